/*
 * One reward slot on the daily bonus screen. DailyBonusModel.FillInData writes BonusKind as an
 * ItemKind cast to int, the Amount, and icon, frame and rank sprite names chosen by that kind.
 * IsGear is written only for Item-kind rewards. Index counts from 0 within the batch of
 * placeholders that created the slot, so it matches the slot's position only when the collection
 * started empty; Model points back to the creating DailyBonusModel.
 */
using System;

namespace NordeLin
{
	public class DailyBonusInfoItem : EZData.Context
	{
        public DailyBonusInfoItem()
        {

        }

		#region LocalProperties
		private readonly EZData.Property<int> _privateBonusKindProperty = new EZData.Property<int>();
		public EZData.Property<int> BonusKindProperty
		{
			get
			{
				return _privateBonusKindProperty;
			}
		}
		/// <summary>
		/// If a reward id falls in no kind range, such as 1000 to 9999 or below 0, FillInData
		/// leaves the previous value here.
		/// </summary>
		public int BonusKind
		{
			get
			{
				return BonusKindProperty.GetValue();
			}
			set
			{
				BonusKindProperty.SetValue(value);
			}
		}
		
		private readonly EZData.Property<int> _privateAmountProperty = new EZData.Property<int>();
		public EZData.Property<int> AmountProperty
		{
			get
			{
				return _privateAmountProperty;
			}
		}
		public int Amount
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
		
		private readonly EZData.Property<string> _privateIconAtlasNameProperty = new EZData.Property<string>();
		public EZData.Property<string> IconAtlasNameProperty
		{
			get
			{
				return _privateIconAtlasNameProperty;
			}
		}
		/// <summary>
		/// Set to the item's AtlasName, the monster's IconSpriteName, or a fixed Mini Icon name for
		/// the gold and crystal currency ids.
		/// </summary>
		public string IconAtlasName
		{
			get
			{
				return IconAtlasNameProperty.GetValue();
			}
			set
			{
				IconAtlasNameProperty.SetValue(value);
			}
		}
		
		private readonly EZData.Property<string> _privateIconFrameAtlasNameProperty = new EZData.Property<string>();
		public EZData.Property<string> IconFrameAtlasNameProperty
		{
			get
			{
				return _privateIconFrameAtlasNameProperty;
			}
		}
		public string IconFrameAtlasName
		{
			get
			{
				return IconFrameAtlasNameProperty.GetValue();
			}
			set
			{
				IconFrameAtlasNameProperty.SetValue(value);
			}
		}
		
		private readonly EZData.Property<string> _privateRankAtlasNameProperty = new EZData.Property<string>();
		public EZData.Property<string> RankAtlasNameProperty
		{
			get
			{
				return _privateRankAtlasNameProperty;
			}
		}
		/// <summary>
		/// A "Rank Star_" name with a two-digit rank, written for gear items and stones only.
		/// </summary>
		public string RankAtlasName
		{
			get
			{
				return RankAtlasNameProperty.GetValue();
			}
			set
			{
				RankAtlasNameProperty.SetValue(value);
			}
		}
		
		private readonly EZData.Property<bool> _privateIsGearProperty = new EZData.Property<bool>();
		public EZData.Property<bool> IsGearProperty
		{
			get
			{
				return _privateIsGearProperty;
			}
		}
		/// <summary>
		/// True for Item-kind ids from 10000 to 19999, false for other Item-kind ids.
		/// </summary>
		public bool IsGear
		{
			get
			{
				return IsGearProperty.GetValue();
			}
			set
			{
				IsGearProperty.SetValue(value);
			}
		}		
		#endregion
		public int Index
		{
			get;
			set;
		}
		public DailyBonusModel Model
		{
			get;
			set;
		}
	}
}
