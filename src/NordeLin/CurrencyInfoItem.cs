/*
 * One purchasable currency entry in CurrencyPurchaseHudContext's collection. Name, Amount and
 * Price are bindable EZData properties, while PriceTier, Index and Model are plain auto-properties
 * that the view cannot observe through a Property. Purchase forwards PriceTier to the owning
 * CurrencyPurchaseModel.
 */
using System;


namespace NordeLin
{
	public class CurrencyInfoItem : EZData.Context
	{
        public CurrencyInfoItem()
        {

        }

		#region LocalProperties
		private readonly EZData.Property<string> _privateNameProperty = new EZData.Property<string>();
		public EZData.Property<string> NameProperty
		{
			get
			{
				return _privateNameProperty;
			}
		}
		public string Name
		{
			get
			{
				return NameProperty.GetValue();
			}
			set
			{
				NameProperty.SetValue(value);
			}
		}
		
		private readonly EZData.Property<float> _privateAmountProperty = new EZData.Property<float>();
		public EZData.Property<float> AmountProperty
		{
			get
			{
				return _privateAmountProperty;
			}
		}
		public float Amount
		{
			get
			{
				return AmountProperty.GetValue();
			}
			set
			{
				AmountProperty.SetValue(value);
			}
		}
		
		private readonly EZData.Property<float> _privatePriceProperty = new EZData.Property<float>();
		public EZData.Property<float> PriceProperty
		{
			get
			{
				return _privatePriceProperty;
			}
		}
		public float Price
		{
			get
			{
				return PriceProperty.GetValue();
			}
			set
			{
				PriceProperty.SetValue(value);
			}
		}		
		#endregion
		public int PriceTier
		{
			get;
			set;
		}
		public int Index
		{
			get;
			set;
		}
		public CurrencyPurchaseModel Model
		{
			get;
			set;
		}

		/// <summary>
		/// Model must be set before this is called; the entries built by CurrencyPurchaseModel's
		/// test coroutine set it to that model, and PriceTier runs from 1 to 8 there.
		/// </summary>
		public void Purchase()
		{
			Model.Purchase(PriceTier);
		}
	}
}
