/*
 * Binding context for the crystal purchase screen. NeedAmount, GetAmount, IsEnable, CanGet and
 * Step are filled by CurrencyPurchaseModel.SetCurrencyPurchase from the owned quest whose id is
 * "99", and CurrencyInfos holds the CurrencyInfoItem entries listed on the screen. GetCrystal
 * passes the current Step back to the model, which completes the next step of that quest.
 */
using ObjectUtils;


namespace NordeLin
{
	public class CurrencyPurchaseHudContext : EZData.Context
	{
		public CurrencyPurchaseHudContext(CurrencyPurchaseModel model)
		{
			Model = model;
		}
		
		#region LocalProperties
		private readonly EZData.Property<int> _privateNeedAmountProperty = new EZData.Property<int>();
		public EZData.Property<int> NeedAmountProperty
		{
			get
			{
				return _privateNeedAmountProperty;
			}
		}
		public int NeedAmount
		{
			get
			{
				return NeedAmountProperty.GetValue();
			}
			set
			{
				NeedAmountProperty.SetValue(value);
			}
		}
		
		private readonly EZData.Property<int> _privateGetAmountProperty = new EZData.Property<int>();
		public EZData.Property<int> GetAmountProperty
		{
			get
			{
				return _privateGetAmountProperty;
			}
		}
		public int GetAmount
		{
			get
			{
				return GetAmountProperty.GetValue();
			}
			set
			{
				GetAmountProperty.SetValue(value);
			}
		}
		
		/// <summary>
		/// Holds an int, not a bool: SetCurrencyPurchase copies the quest data's Enable value into
		/// it as an int.
		/// </summary>
		private readonly EZData.Property<int> _privateIsEnableProperty = new EZData.Property<int>();
		public EZData.Property<int> IsEnableProperty
		{
			get
			{
				return _privateIsEnableProperty;
			}
		}
		public int IsEnable
		{
			get
			{
				return IsEnableProperty.GetValue();
			}
			set
			{
				IsEnableProperty.SetValue(value);
			}
		}
		
		private readonly EZData.Property<bool> _privateCanGetProperty = new EZData.Property<bool>();
		public EZData.Property<bool> CanGetProperty
		{
			get
			{
				return _privateCanGetProperty;
			}
		}
		public bool CanGet
		{
			get
			{
				return CanGetProperty.GetValue();
			}
			set
			{
				CanGetProperty.SetValue(value);
			}
		}
		
		private readonly EZData.Property<int> _privateStepProperty = new EZData.Property<int>();
		public EZData.Property<int> StepProperty
		{
			get
			{
				return _privateStepProperty;
			}
		}
		public int Step
		{
			get
			{
				return StepProperty.GetValue();
			}
			set
			{
				StepProperty.SetValue(value);
			}
		}		
		#endregion
		#region LocalCollections
		/// <summary>
		/// Entries are appended with Add; the model's test coroutine adds eight, one per price
		/// tier.
		/// </summary>
		private readonly EZData.Collection<CurrencyInfoItem> _privateCurrencyInfos = new EZData.Collection<CurrencyInfoItem>(false);
		public EZData.Collection<CurrencyInfoItem> CurrencyInfos
		{
			get
			{
				return _privateCurrencyInfos;
			}
		}
		#endregion
		public CurrencyPurchaseModel Model
		{
			get;
			set;
		}

		/// <summary>
		/// Sends the Step last written by SetCurrencyPurchase; the model adds one to it when
		/// completing the quest, so Model must be set.
		/// </summary>
		public void GetCrystal()
		{
			Model.GetCrystal(Step);
		}
	}
}
