/*
 * Creates an EventStageHudContext around the assigned model in Awake and hands it to the NGUI view
 * through SetContext.
 */
using UnityEngine;

namespace NordeLin
{
	public class EventStageViewModel : MonoBehaviour 
	{
		public NguiRootContext view;
		public EventStageModel model;
		
		void Awake()
		{
			HudContext = new EventStageHudContext(model);
			view.SetContext(HudContext);
		}

		public EventStageHudContext HudContext
		{
			get;
			private set;
		}
	}
}
