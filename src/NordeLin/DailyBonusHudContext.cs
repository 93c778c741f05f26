/*
 * Binding context for the daily bonus screen. DailyBonusModel keeps DailyBonusInfos at seven
 * DailyBonusInfoItem entries and sets ComboDayCount, IsGet and IsGetExtra from the player's basic
 * data each time that data updates. GetDailyBonus forwards the claim to the model passed to the
 * constructor.
 */
using ObjectUtils;


namespace NordeLin
{
	public class DailyBonusHudContext : EZData.Context
	{
		public DailyBonusHudContext(DailyBonusModel model)
		{
			Model = model;
		}
		
		#region LocalCollections
		/// <summary>
		/// Resized to seven entries by DailyBonusModel.SetDailyBonus; the first six hold daily
		/// rewards and the last holds the combo extra reward.
		/// </summary>
		private readonly EZData.Collection<DailyBonusInfoItem> _privateDailyBonusInfos = new EZData.Collection<DailyBonusInfoItem>(false);
		public EZData.Collection<DailyBonusInfoItem> DailyBonusInfos
		{
			get
			{
				return _privateDailyBonusInfos;
			}
		}

		private readonly EZData.Property<int> _privateDailyStepProperty = new EZData.Property<int>();
		public EZData.Property<int> DailyStepProperty
		{
			get
			{
				return _privateDailyStepProperty;
			}
		}
		public int DailyStep
		{
			get
			{
				return DailyStepProperty.GetValue();
			}
			set
			{
				DailyStepProperty.SetValue(value);
			}
		}
		
		private readonly EZData.Property<int> _privateExtraStepProperty = new EZData.Property<int>();
		public EZData.Property<int> ExtraStepProperty
		{
			get
			{
				return _privateExtraStepProperty;
			}
		}
		public int ExtraStep
		{
			get
			{
				return ExtraStepProperty.GetValue();
			}
			set
			{
				ExtraStepProperty.SetValue(value);
			}
		}
		private readonly EZData.Property<int> _privateComboDayCountProperty = new EZData.Property<int>();
		public EZData.Property<int> ComboDayCountProperty
		{
			get
			{
				return _privateComboDayCountProperty;
			}
		}
		/// <summary>
		/// Holds the player's ComboDay minus one, so a ComboDay of 3 is stored as 2.
		/// </summary>
		public int ComboDayCount
		{
			get
			{
				return ComboDayCountProperty.GetValue();
			}
			set
			{
				ComboDayCountProperty.SetValue(value);
			}
		}	
		
		private readonly EZData.Property<bool> _privateIsGetProperty = new EZData.Property<bool>();
		public EZData.Property<bool> IsGetProperty
		{
			get
			{
				return _privateIsGetProperty;
			}
		}
		/// <summary>
		/// Copied from PlayerBasic.DailyTaken on every refresh.
		/// </summary>
		public bool IsGet
		{
			get
			{
				return IsGetProperty.GetValue();
			}
			set
			{
				IsGetProperty.SetValue(value);
			}
		}

		private readonly EZData.Property<bool> _privateIsGetExtraProperty = new EZData.Property<bool>();
		public EZData.Property<bool> IsGetExtraProperty
		{
			get
			{
				return _privateIsGetExtraProperty;
			}
		}
		/// <summary>
		/// True only when ComboDay is 6 and DailyTaken is true; false in every other case.
		/// </summary>
		public bool IsGetExtra
		{
			get
			{
				return IsGetExtraProperty.GetValue();
			}
			set
			{
				IsGetExtraProperty.SetValue(value);
			}
		}
		#endregion
		
		public DailyBonusModel Model
		{
			get;
			set;
		}

		/// <summary>
		/// Model must be set; the model passes the claim on to DataManager.DailyTaken(0) and leaves
		/// the HUD as it is.
		/// </summary>
		public void GetDailyBonus()
		{
			Model.GetDailyBonus();
		}
	}
}
