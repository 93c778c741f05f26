/*
 * Bindable row for one offered monster that is not yet contracted. It holds display text, colours,
 * rank, prices, base stats, sprite names and a nested collection of three skill rows. Each
 * bindable value is a Property<T> with a plain wrapper property, while Index and Model are plain
 * values set at creation. MythGateModel fills the row from game data, and the row's command
 * methods call back into the model with its slot index and the prices currently stored on it.
 */
using UnityEngine;
using System;
using EZData;

namespace NordeLin
{	
	public class UncontractedMonsterInfoItem:Context
	{
		private readonly Property<string> _privateNameProperty = new Property<string>();
		
		public Property<string> NameProperty
		{
			get{ return this._privateNameProperty; }
		}
		
		/// <summary>
		/// Set from the monster's MainDisplayName; the test coroutine instead writes a generated
		/// label such as "Monster 01".
		/// </summary>
		public string Name
		{
			get { return this.NameProperty.GetValue(); }
			set { this.NameProperty.SetValue(value); }
		}
		
		private readonly Property<Color> _privateNameColorProperty = new Property<Color>();
		
		public Property<Color> NameColorProperty
		{
			get{ return this._privateNameColorProperty; }
		}
		
		/// <summary>
		/// Chosen from the rank: ranks 1 to 5 map to fixed RGBA values, and any other rank leaves
		/// white.
		/// </summary>
		public Color NameColor
		{
			get { return this.NameColorProperty.GetValue(); }
			set { this.NameColorProperty.SetValue(value); }
		}
		
		private readonly Property<string> _privateSubTitleProperty = new Property<string>();
		
		public Property<string> SubTitleProperty
		{
			get{ return this._privateSubTitleProperty; }
		}
		
		/// <summary>
		/// No code here writes SubTitle or Description, so they keep the Property default unless
		/// assigned.
		/// </summary>
		public string SubTitle
		{
			get { return this.SubTitleProperty.GetValue(); }
			set { this.SubTitleProperty.SetValue(value); }
		}
		
		private readonly Property<string> _privateDescriptionProperty = new Property<string>();
		
		public Property<string> DescriptionProperty
		{
			get{ return this._privateDescriptionProperty; }
		}
		
		public string Description
		{
			get { return this.DescriptionProperty.GetValue(); }
			set { this.DescriptionProperty.SetValue(value); }
		}
		
		private readonly Property<int> _privateRankProperty = new Property<int>();
		
		public Property<int> RankProperty
		{
			get{ return this._privateRankProperty; }
		}
		
		/// <summary>
		/// Rank is the last decimal digit of the monster id, so id 1234 gives rank 4. The prices,
		/// name colour and rank sprite name are all derived from it.
		/// </summary>
		public int Rank
		{
			get { return this.RankProperty.GetValue(); }
			set { this.RankProperty.SetValue(value); }
		}
		
		private readonly Property<int> _privatePriceProperty = new Property<int>();
		
		public Property<int> PriceProperty
		{
			get{ return this._privatePriceProperty; }
		}
		
		/// <summary>
		/// Crystal price from the rank table: 1, 3, 10, 30 or 100 for ranks 1 to 5, and 0
		/// otherwise. TakeOut sends this value to the model, which compares it with the player's
		/// crystal.
		/// </summary>
		public int Price
		{
			get { return this.PriceProperty.GetValue(); }
			set { this.PriceProperty.SetValue(value); }
		}
		
		private readonly Property<int> _privateGoldPriceProperty = new Property<int>();
		
		public Property<int> GoldPriceProperty
		{
			get{ return this._privateGoldPriceProperty; }
		}
		
		/// <summary>
		/// Gold price is 10 raised to the rank for ranks 1 to 5, such as 1000 for rank 3, and 0 for
		/// any other rank.
		/// </summary>
		public int GoldPrice
		{
			get { return this.GoldPriceProperty.GetValue(); }
			set { this.GoldPriceProperty.SetValue(value); }
		}
		
		private readonly Property<int> _privateLevelProperty = new Property<int>();		
		
		public Property<int> LevelProperty
		{
			get{ return this._privateLevelProperty; }
		}
		
		/// <summary>
		/// Only the test coroutine writes Level, with a random value from 1 to 49.
		/// </summary>
		public int Level
		{
			get { return this.LevelProperty.GetValue(); }
			set { this.LevelProperty.SetValue(value); }
		}
		
		private readonly Property<int> _privateHpProperty = new Property<int>();
		
		public Property<int> HpProperty
		{
			get{ return this._privateHpProperty; }
		}
		
		/// <summary>
		/// Hp and the stats below come from the monster's level-1 status entry; SetMythGate does
		/// not write the matching colour properties.
		/// </summary>
		public int Hp
		{
			get { return this.HpProperty.GetValue(); }
			set { this.HpProperty.SetValue(value); }
		}
		
		private readonly Property<Color> _privateHpColorProperty = new Property<Color>();
		
		public Property<Color> HpColorProperty
		{
			get{ return this._privateHpColorProperty; }
		}
		
		public Color HpColor
		{
			get { return this.HpColorProperty.GetValue(); }
			set { this.HpColorProperty.SetValue(value); }
		}
		
		private readonly Property<int> _privateAttackProperty = new Property<int>();
		
		public Property<int> AttackProperty
		{
			get{ return this._privateAttackProperty; }
		}
		
		public int Attack
		{
			get { return this.AttackProperty.GetValue(); }
			set { this.AttackProperty.SetValue(value); }
		}
		
		private readonly Property<Color> _privateAttackColorProperty = new Property<Color>();
		
		public Property<Color> AttackColorProperty
		{
			get{ return this._privateAttackColorProperty; }
		}
		
		public Color AttackColor
		{
			get { return this.AttackColorProperty.GetValue(); }
			set { this.AttackColorProperty.SetValue(value); }
		}
		
		private readonly Property<int> _privateDefenseProperty = new Property<int>();
		
		public Property<int> DefenseProperty
		{
			get{ return this._privateDefenseProperty; }
		}
		
		public int Defense
		{
			get { return this.DefenseProperty.GetValue(); }
			set { this.DefenseProperty.SetValue(value); }
		}
		
		private readonly Property<Color> _privateDefenseColorProperty = new Property<Color>();
		
		public Property<Color> DefenseColorProperty
		{
			get{ return this._privateDefenseColorProperty; }
		}
		
		public Color DefenseColor
		{
			get { return this.DefenseColorProperty.GetValue(); }
			set { this.DefenseColorProperty.SetValue(value); }
		}
			
		private readonly Property<int> _privateLuckProperty = new Property<int>();
		
		public Property<int> LuckProperty
		{
			get{ return this._privateLuckProperty; }
		}
		
		public int Luck
		{
			get { return this.LuckProperty.GetValue(); }
			set { this.LuckProperty.SetValue(value); }
		}
		
		private readonly Property<Color> _privateLuckColorProperty = new Property<Color>();
		
		public Property<Color> LuckColorProperty
		{
			get{ return this._privateLuckColorProperty; }
		}
		
		public Color LuckColor
		{
			get { return this.LuckColorProperty.GetValue(); }
			set { this.LuckColorProperty.SetValue(value); }
		}	
		
		private readonly Property<int> _privateDodgeProperty = new Property<int>();
		
		public Property<int> DodgeProperty
		{
			get{ return this._privateDodgeProperty; }
		}
		
		public int Dodge
		{
			get { return this.DodgeProperty.GetValue(); }
			set { this.DodgeProperty.SetValue(value); }
		}
		
		private readonly Property<Color> _privateDodgeColorProperty = new Property<Color>();
		
		public Property<Color> DodgeColorProperty
		{
			get{ return this._privateDodgeColorProperty; }
		}
		
		public Color DodgeColor
		{
			get { return this.DodgeColorProperty.GetValue(); }
			set { this.DodgeColorProperty.SetValue(value); }
		}
				
		private readonly Property<bool> _privateCanGetProperty = new Property<bool>();
		
		public Property<bool> CanGetProperty
		{
			get{ return this._privateCanGetProperty; }
		}
		
		/// <summary>
		/// Placeholders start false; SetMythGate then copies the refreshed monster's CanGet flag.
		/// </summary>
		public bool CanGet
		{
			get { return this.CanGetProperty.GetValue(); }
			set { this.CanGetProperty.SetValue(value); }
		}		
		
		private readonly Property<string> _privateRankAtlasNameProperty = new Property<string>();
		
		public Property<string> RankAtlasNameProperty
		{
			get{ return this._privateRankAtlasNameProperty; }
		}
		
		/// <summary>
		/// Formatted as "Rank Star_" plus the rank padded to two digits, for example "Rank Star_03"
		/// for rank 3.
		/// </summary>
		public string RankAtlasName
		{
			get { return this.RankAtlasNameProperty.GetValue(); }
			set { this.RankAtlasNameProperty.SetValue(value); }
		}
		
		private readonly Property<string> _privateProfileAtlasNameProperty = new Property<string>();
		
		public Property<string> ProfileAtlasNameProperty
		{
			get{ return this._privateProfileAtlasNameProperty; }
		}
		
		public string ProfileAtlasName
		{
			get { return this.ProfileAtlasNameProperty.GetValue(); }
			set { this.ProfileAtlasNameProperty.SetValue(value); }
		}
		
		private readonly Property<string> _privateAttackTypeAtlasName = new Property<string>();
		
		public Property<string> AttackTypeAtlasNameProperty
		{
			get{ return this._privateAttackTypeAtlasName; }
		}
		
		public string AttackTypeAtlasName
		{
			get { return this.AttackTypeAtlasNameProperty.GetValue(); }
			set { this.AttackTypeAtlasNameProperty.SetValue(value); }
		}
		
		private readonly Property<string> _privateRaceAtlasName = new Property<string>();
		
		public Property<string> RaceAtlasNameProperty
		{
			get{ return this._privateRaceAtlasName; }
		}
		
		public string RaceAtlasName
		{
			get { return this.RaceAtlasNameProperty.GetValue(); }
			set { this.RaceAtlasNameProperty.SetValue(value); }
		}		
		
		private readonly Property<int> _privateSkillAmountProperty = new Property<int>();
		
		public Property<int> SkillAmountProperty
		{
			get{ return this._privateSkillAmountProperty; }
		}
		
		/// <summary>
		/// Number of non-zero ids among the monster's first three skill ids, from 0 to 3.
		/// </summary>
		public int SkillAmount
		{
			get { return this.SkillAmountProperty.GetValue(); }
			set { this.SkillAmountProperty.SetValue(value); }
		}			
		
		/// <summary>
		/// Holds three skill rows from placeholder creation onward. SetMythGate reads them by
		/// position 0 to 2, and SelectSkill looks them up by the same index.
		/// </summary>
		private readonly Collection<UncontractedMonsterSkillItem> _privateUncontractedMonsterSkillInfos = new Collection<UncontractedMonsterSkillItem>(false);
		
		public Collection<UncontractedMonsterSkillItem> UncontractedMonsterSkillInfos
		{
			get{ return this._privateUncontractedMonsterSkillInfos; }
		}
		
		/// <summary>
		/// Slot position 0 to 2 in the context's list; it is the index passed to each model call
		/// below.
		/// </summary>
		public int Index {get;set;}
		public MythGateModel Model {get;set;}
		
		/// <summary>
		/// Only indices 0, 1 and 2 trigger a refresh request; any other index does nothing in the
		/// model.
		/// </summary>
		public void Refresh()
		{
			this.Model.Refresh(Index);
		}
		
		/// <summary>
		/// Sends the crystal Price currently on the row, so a placeholder that was never filled
		/// sends 0.
		/// </summary>
		public void TakeOut()
		{
			this.Model.TakeOut(Index, this.Price);
		}
		
		public void TakeOutByGold()
		{
			this.Model.TakeOutByGold(Index, this.GoldPrice);
		}
		
		/// <summary>
		/// Marks this row as the selected item of the context's monster collection.
		/// </summary>
		public void SelectMonster()
		{
			this.Model.SelectMonster(Index);
		}
	}
}
