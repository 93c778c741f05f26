/*
 * In Awake, wraps the model field in a TempleHudContext and sets it as the view's context.
 */
using UnityEngine;
using EZData;

namespace NordeLin {
	public class TempleViewModel : MonoBehaviour
	{
		public NguiRootContext view;
		public TempleModel model;

		public TempleHudContext HudContext {
			get;
			private set;
		}
		
		void Awake()
		{
			HudContext = new TempleHudContext(model);
			view.SetContext(HudContext);
		}
	}
	
}
