/*
 * Binding context for the camp screen, holding two bool flags the view can bind to and six Select
 * methods that forward straight to the CampModel given to the constructor. Each flag is stored in
 * an EZData.Property, and its plain bool wrapper reads and writes that same Property, so setting
 * HasNewQuest or HasNewSereverAlert goes through SetValue and reaches whatever is bound to the
 * Property.
 */
using ObjectUtils;


namespace NordeLin
{
	public class CampHudContext : EZData.Context
	{
		public CampHudContext(CampModel model)
		{
			Model = model;
		}
		
		#region LocalProperties
		private readonly EZData.Property<bool> _privateHasNewQuestProperty = new EZData.Property<bool>();
		public EZData.Property<bool> HasNewQuestProperty
		{
			get
			{
				return _privateHasNewQuestProperty;
			}
		}
		public bool HasNewQuest
		{
			get
			{
				return HasNewQuestProperty.GetValue();
			}
			set
			{
				HasNewQuestProperty.SetValue(value);
			}
		}
		
		private readonly EZData.Property<bool> _privateHasNewSereverAlertProperty = new EZData.Property<bool>();
		public EZData.Property<bool> HasNewSereverAlertProperty
		{
			get
			{
				return _privateHasNewSereverAlertProperty;
			}
		}
		public bool HasNewSereverAlert
		{
			get
			{
				return HasNewSereverAlertProperty.GetValue();
			}
			set
			{
				HasNewSereverAlertProperty.SetValue(value);
			}
		}		
		#endregion
		public CampModel Model
		{
			get;
			set;
		}

		/// <summary>
		/// Each Select method dereferences Model, so Model must be non-null by the time the view
		/// calls it; it holds whatever the constructor received.
		/// </summary>
		public void SelectFormation()
		{
			Model.SelectFormation();
		}
		public void SelectTemple()
		{
			Model.SelectTemple();
		}
		public void SelectStorehouse()
		{
			Model.SelectStorehouse();
		}
		public void SelectMythGate()
		{
			Model.SelectMythGate();
		}
		public void SelectMageAlley()
		{
			Model.SelectMageAlley();
		}
		public void SelectShop()
		{
			Model.SelectShop();
		}
	}
}
