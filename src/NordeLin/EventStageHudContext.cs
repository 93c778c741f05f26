/*
 * Binding context for the event stage view, holding only a reference to its EventStageModel.
 */
using ObjectUtils;

namespace NordeLin
{
	public class EventStageHudContext : EZData.Context
	{
		public EventStageHudContext(EventStageModel model)
		{
			Model = model;
		}

		public EventStageModel Model
		{
			get;
			set;
		}	
	}
}
