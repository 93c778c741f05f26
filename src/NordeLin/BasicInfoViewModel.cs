/*
 * Creates a BasicInfoHudContext around the assigned model in Awake and hands it to the NGUI view
 * through SetContext.
 */
using UnityEngine;

namespace NordeLin
{
	public class BasicInfoViewModel : MonoBehaviour 
	{
		public NguiRootContext view;
		public BasicInfoModel model;
		
		void Awake()
		{
			HudContext = new BasicInfoHudContext(model);
			view.SetContext(HudContext);
		}
		
		
		public BasicInfoHudContext HudContext
		{
			get;
			private set;
		}
	}
}
