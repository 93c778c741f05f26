/*
 * Creates a DailyBonusHudContext around the assigned model in Awake and hands it to the NGUI view
 * through SetContext.
 */
using UnityEngine;

namespace NordeLin
{
	public class DailyBonusViewModel : MonoBehaviour 
	{
		public NguiRootContext view;
		public DailyBonusModel model;
		
		void Awake()
		{
			HudContext = new DailyBonusHudContext(model);
			view.SetContext(HudContext);
		}
		
		
		public DailyBonusHudContext HudContext
		{
			get;
			private set;
		}
	}
}
