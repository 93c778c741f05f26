/*
 * Creates a CurrencyInfoHudContext around the assigned model in Awake and hands it to the NGUI
 * view through SetContext.
 */
using UnityEngine;

namespace NordeLin
{
	public class CurrencyInfoViewModel : MonoBehaviour 
	{
		public NguiRootContext view;
		public CurrencyInfoModel model;
		
		void Awake()
		{
			HudContext = new CurrencyInfoHudContext(model);
			view.SetContext(HudContext);
		}
		
		
		public CurrencyInfoHudContext HudContext
		{
			get;
			private set;
		}
	}
}
