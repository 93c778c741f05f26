/*
 * Builds a CampHudContext from the assigned model in Awake and sets it as the NGUI view's context.
 */
using UnityEngine;

namespace NordeLin
{
	public class CampViewModel : MonoBehaviour
	{
		public NguiRootContext view;
		public CampModel model;
		
		void Awake()
		{
			HudContext = new CampHudContext(model);
			view.SetContext(HudContext);
		}
		
		
		public CampHudContext HudContext
		{
			get;
			private set;
		}
	}
}
