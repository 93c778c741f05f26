/*
 * Binding context holding the player's gold and crystal counts as int EZData properties for the
 * currency display; CurrencyInfoModel writes Gold and Crystal, and the view binds to the matching
 * Property objects.
 */
using ObjectUtils;


namespace NordeLin
{
	public class CurrencyInfoHudContext : EZData.Context
	{
		public CurrencyInfoHudContext(CurrencyInfoModel model)
		{
		}
		
		#region LocalProperties
		private readonly EZData.Property<int> _privateGoldProperty = new EZData.Property<int>();
		public EZData.Property<int> GoldProperty
		{
			get
			{
				return _privateGoldProperty;
			}
		}
		/// <summary>
		/// Reads and writes go through GoldProperty, so setting Gold updates anything bound to that
		/// Property.
		/// </summary>
		public int Gold
		{
			get
			{
				return GoldProperty.GetValue();
			}
			set
			{
				GoldProperty.SetValue(value);
			}
		}
		
		private readonly EZData.Property<int> _privateCrystalProperty = new EZData.Property<int>();
		public EZData.Property<int> CrystalProperty
		{
			get
			{
				return _privateCrystalProperty;
			}
		}
		public int Crystal
		{
			get
			{
				return CrystalProperty.GetValue();
			}
			set
			{
				CrystalProperty.SetValue(value);
			}
		}		
		#endregion
	}
}
