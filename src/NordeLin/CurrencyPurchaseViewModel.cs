/*
 * Creates a CurrencyPurchaseHudContext around the assigned model in Awake and hands it to the NGUI
 * view through SetContext.
 */
using UnityEngine;

namespace NordeLin
{
	public class CurrencyPurchaseViewModel : MonoBehaviour 
	{
		public NguiRootContext view;
		public CurrencyPurchaseModel model;
		
		void Awake()
		{
			HudContext = new CurrencyPurchaseHudContext(model);
			view.SetContext(HudContext);
		}
		
		
		public CurrencyPurchaseHudContext HudContext
		{
			get;
			private set;
		}
	}
}
