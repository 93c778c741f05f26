/*
 * Holds the bindable display state of one summoner and passes the player's summoner actions on to
 * a TempleModel. Those actions are selecting, raising level, amount or rank, buying a lacking item
 * and linking to a monster. Every displayed value is a readonly EZData Property with a plain
 * accessor over it, while SummonerIndex, MonsterIndex and Model are plain auto-properties. Each
 * action method reads the item's current values and passes them to a model method, and
 * UpgradeSummonerRank first reselects the summoner. No checks or arithmetic happen here, so the
 * model gets exactly what the item holds at the moment of the call.
 */
using UnityEngine;
using EZData;

namespace NordeLin
{
	/// <summary>
	/// An EZData Context whose Property members can be bound from a view; no member of this class
	/// sets its own displayed values, so they are filled in from outside.
	/// </summary>
	public class SummonerInfoItem : Context
	{
		//////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
		//											
		//											Properties 
		//
		//////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
		public int SummonerIndex {
			get;
			set;
		}
		/// <summary>
		/// SummonerIndex and MonsterIndex are plain ints without Property wrappers. SelectSummoner
		/// and UpgradeSummonerRank send them to the model monster first, as MonsterIndex then
		/// SummonerIndex.
		/// </summary>
		public int MonsterIndex {
			get;
			set;
		}

		/// <summary>
		/// Every action method dereferences Model, so it has to be assigned before any of them
		/// runs, or a NullReferenceException follows.
		/// </summary>
		public TempleModel Model {
			get;
			set;
		}

		/// <summary>
		/// AssignSummonerWithMonster neither reads nor sets this flag, so linking through this item
		/// leaves it as it was until other code writes it.
		/// </summary>
		private readonly Property<bool> _privateLinkWithMonsterProperty = new Property<bool>();
		public Property<bool> LinkWithMonsterProperty
		{
			get { return _privateLinkWithMonsterProperty; }
		}
		public bool LinkWithMonster {
			get { return LinkWithMonsterProperty.GetValue(); }
			set { LinkWithMonsterProperty.SetValue(value); }
		}

		/// <summary>
		/// The summoner id sent to the model by UpgradeSummonerAmount, UpgradeSummonerLevel,
		/// UpgradeSummonerRank and AssignSummonerWithMonster.
		/// </summary>
		private readonly Property<string> _privateSummonerObjectIdProperty = new Property<string>();
		public Property<string> SummonerObjectIdProperty
		{
			get { return _privateSummonerObjectIdProperty; }
		}
		public string SummonerObjectId {
			get { return SummonerObjectIdProperty.GetValue(); }
			set { SummonerObjectIdProperty.SetValue(value); }
		}

		/// <summary>
		/// Read by BuyLackItem and AssignSummonerWithMonster, so each summoner row carries the
		/// monster's object id as well as its own.
		/// </summary>
		private readonly Property<string> _privateMonsterObjectIdProperty = new Property<string>();
		public Property<string> MonsterObjectIdProperty
		{
			get { return _privateMonsterObjectIdProperty; }
		}
		public string MonsterObjectId {
			get { return MonsterObjectIdProperty.GetValue(); }
			set { MonsterObjectIdProperty.SetValue(value); }
		}

		private readonly Property<string> _privateSummonerIdProperty = new Property<string>();
		public Property<string> SummonerIdProperty
		{
			get { return _privateSummonerIdProperty; }
		}
		public string SummonerId {
			get { return SummonerIdProperty.GetValue(); }
			set { SummonerIdProperty.SetValue(value); }
		}

		private readonly Property<string> _privateNameProperty = new Property<string>();
		public Property<string> NameProperty
		{
			get { return _privateNameProperty; }
		}
		public string Name {
			get { return NameProperty.GetValue(); }
			set { NameProperty.SetValue(value); }
		}
		
		private readonly Property<Color> _privateNameColorProperty = new Property<Color>();
		public Property<Color> NameColorProperty
		{
			get { return _privateNameColorProperty; }
		}
		public Color NameColor {
			get { return NameColorProperty.GetValue(); }
			set { NameColorProperty.SetValue(value); }
		}

		private readonly Property<string> _privateIconAtlasNameProperty = new Property<string>();
		public Property<string> IconAtlasNameProperty
		{
			get { return _privateIconAtlasNameProperty; }
		}
		public string IconAtlasName {
			get { return IconAtlasNameProperty.GetValue(); }
			set { IconAtlasNameProperty.SetValue(value); }
		}

		private readonly Property<string> _privateProfileAtlasName = new Property<string>();
		public Property<string> ProfileAtlasNameProperty
		{
			get { return _privateProfileAtlasName; }
		}
		public string ProfileAtlasName {
			get { return ProfileAtlasNameProperty.GetValue(); }
			set { ProfileAtlasNameProperty.SetValue(value); }
		}
		
		private readonly Property<string> _privateSubTitleProperty = new Property<string>();
		public Property<string> SubTitleProperty
		{
			get { return _privateSubTitleProperty; }
		}
		public string SubTitle {
			get { return SubTitleProperty.GetValue(); }
			set { SubTitleProperty.SetValue(value); }
		}
		
		private readonly Property<string> _privateDescriptionProperty = new Property<string>();
		public Property<string> DescriptionProperty
		{
			get { return _privateDescriptionProperty; }
		}
		public string Description {
			get { return DescriptionProperty.GetValue(); }
			set { DescriptionProperty.SetValue(value); }
		}

		private readonly Property<int> _privateRankProperty = new Property<int>();
		public Property<int> RankProperty
		{
			get { return _privateRankProperty; }
		}
		public int Rank {
			get { return RankProperty.GetValue(); }
			set { RankProperty.SetValue(value); }
		}

		private readonly Property<string> _privateRankAtlasNameProperty = new Property<string>();
		public Property<string> RankAtlasNameProperty
		{
			get { return _privateRankAtlasNameProperty; }
		}
		public string RankAtlasName {
			get { return RankAtlasNameProperty.GetValue(); }
			set { RankAtlasNameProperty.SetValue(value); }
		}

		/// <summary>
		/// Level, LevelNext and LevelMax are set independently; nothing here keeps LevelNext at
		/// Level plus one or within LevelMax. UpgradeSummonerLevel sends LevelNext, so a row
		/// showing Level 4 and LevelNext 5 passes 5 to the model whatever LevelMax holds.
		/// </summary>
		private readonly Property<int> _privateLevelProperty = new Property<int>();
		public Property<int> LevelProperty
		{
			get { return _privateLevelProperty; }
		}
		public int Level {
			get { return LevelProperty.GetValue(); }
			set { LevelProperty.SetValue(value); }
		}

		private readonly Property<int> _privateLevelNextProperty = new Property<int>();
		public Property<int> LevelNextProperty
		{
			get { return _privateLevelNextProperty; }
		}
		public int LevelNext {
			get { return LevelNextProperty.GetValue(); }
			set { LevelNextProperty.SetValue(value); }
		}

		private readonly Property<int> _privateLevelMaxProperty = new Property<int>();
		public Property<int> LevelMaxProperty
		{
			get { return _privateLevelMaxProperty; }
		}
		public int LevelMax {
			get { return LevelMaxProperty.GetValue(); }
			set { LevelMaxProperty.SetValue(value); }
		}

		/// <summary>
		/// UpgradeSummonerAmount sends AmountNext, not Amount, so the target value has to be filled
		/// in before the call.
		/// </summary>
		private readonly Property<int> _privateAmountProperty = new Property<int>();
		public Property<int> AmountProperty
		{
			get { return _privateAmountProperty; }
		}
		public int Amount {
			get { return AmountProperty.GetValue(); }
			set { AmountProperty.SetValue(value); }
		}

		private readonly Property<int> _privateAmountNextProperty = new Property<int>();
		public Property<int> AmountNextProperty
		{
			get { return _privateAmountNextProperty; }
		}
		public int AmountNext {
			get { return AmountNextProperty.GetValue(); }
			set { AmountNextProperty.SetValue(value); }
		}

		/// <summary>
		/// These int stats and their Add counterparts are for display; no action method below reads
		/// them.
		/// </summary>
		private readonly Property<int> _privateHpProperty = new Property<int>();
		public Property<int> HpProperty
		{
			get { return _privateHpProperty; }
		}
		public int Hp {
			get { return HpProperty.GetValue(); }
			set { HpProperty.SetValue(value); }
		}

		private readonly Property<int> _privateHpAddProperty = new Property<int>();
		public Property<int> HpAddProperty
		{
			get { return _privateHpAddProperty; }
		}
		public int HpAdd {
			get { return HpAddProperty.GetValue(); }
			set { HpAddProperty.SetValue(value); }
		}

		private readonly Property<int> _privateMpProperty = new Property<int>();
		public Property<int> MpProperty
		{
			get { return _privateMpProperty; }
		}
		public int Mp {
			get { return MpProperty.GetValue(); }
			set { MpProperty.SetValue(value); }
		}

		private readonly Property<int> _privateMpAddProperty = new Property<int>();
		public Property<int> MpAddProperty
		{
			get { return _privateMpAddProperty; }
		}
		public int MpAdd {
			get { return MpAddProperty.GetValue(); }
			set { MpAddProperty.SetValue(value); }
		}

		private readonly Property<int> _privateDefenseProperty = new Property<int>();
		public Property<int> DefenseProperty
		{
			get { return _privateDefenseProperty; }
		}
		public int Defense {
			get { return DefenseProperty.GetValue(); }
			set { DefenseProperty.SetValue(value); }
		}

		private readonly Property<int> _privateDefenseAddProperty = new Property<int>();
		public Property<int> DefenseAddProperty
		{
			get { return _privateDefenseAddProperty; }
		}
		public int DefenseAdd {
			get { return DefenseAddProperty.GetValue(); }
			set { DefenseAddProperty.SetValue(value); }
		}

		/// <summary>
		/// Two separate gold costs: GoldNeedUpgrade goes with UpgradeSummonerLevel and GoldNeed
		/// with UpgradeSummonerAmount. Filling the wrong one sends the wrong cost to the model.
		/// </summary>
		private readonly Property<int> _privateGoldNeedUpgradeProperty = new Property<int>();
		public Property<int> GoldNeedUpgradeProperty
		{
			get { return _privateGoldNeedUpgradeProperty; }
		}
		public int GoldNeedUpgrade {
			get { return GoldNeedUpgradeProperty.GetValue(); }
			set { GoldNeedUpgradeProperty.SetValue(value); }
		}

		private readonly Property<int> _privateGoldNeedProperty = new Property<int>();
		public Property<int> GoldNeedProperty
		{
			get { return _privateGoldNeedProperty; }
		}
		public int GoldNeed {
			get { return GoldNeedProperty.GetValue(); }
			set { GoldNeedProperty.SetValue(value); }
		}

		private readonly Property<int> _privateCrystalNeedProperty = new Property<int>();
		public Property<int> CrystalNeedProperty
		{
			get { return _privateCrystalNeedProperty; }
		}
		public int CrystalNeed {
			get { return CrystalNeedProperty.GetValue(); }
			set { CrystalNeedProperty.SetValue(value); }
		}

		/// <summary>
		/// ItemObjectId, ItemOwnAmount and ItemNeedAmount feed UpgradeSummonerAmount, while
		/// ItemItemId and ItemLackAmount feed BuyLackItem. ItemItemId and ItemObjectId are distinct
		/// ids, and each call takes a specific one.
		/// </summary>
		private readonly Property<string> _privateItemItemIdProperty = new Property<string>();
		public Property<string> ItemItemIdProperty
		{
			get { return _privateItemItemIdProperty; }
		}
		public string ItemItemId {
			get { return ItemItemIdProperty.GetValue(); }
			set { ItemItemIdProperty.SetValue(value); }
		}

		private readonly Property<string> _privateItemIconAtlasNameProperty = new Property<string>();
		public Property<string> ItemIconAtlasNameProperty
		{
			get { return _privateItemIconAtlasNameProperty; }
		}
		public string ItemIconAtlasName {
			get { return ItemIconAtlasNameProperty.GetValue(); }
			set { ItemIconAtlasNameProperty.SetValue(value); }
		}

		private readonly Property<string> _privateItemObjectIdProperty = new Property<string>();
		public Property<string> ItemObjectIdProperty
		{
			get { return _privateItemObjectIdProperty; }
		}
		public string ItemObjectId {
			get { return ItemObjectIdProperty.GetValue(); }
			set { ItemObjectIdProperty.SetValue(value); }
		}

		private readonly Property<int> _privateItemOwnAmountProperty = new Property<int>();
		public Property<int> ItemOwnAmountProperty
		{
			get { return _privateItemOwnAmountProperty; }
		}
		public int ItemOwnAmount {
			get { return ItemOwnAmountProperty.GetValue(); }
			set { ItemOwnAmountProperty.SetValue(value); }
		}

		private readonly Property<int> _privateItemNeedAmountProperty = new Property<int>();
		public Property<int> ItemNeedAmountProperty
		{
			get { return _privateItemNeedAmountProperty; }
		}
		public int ItemNeedAmount {
			get { return ItemNeedAmountProperty.GetValue(); }
			set { ItemNeedAmountProperty.SetValue(value); }
		}

		/// <summary>
		/// ItemLackAmount and IsItemLack are set directly, not derived here from the need and own
		/// amounts, and BuyLackItem forwards ItemLackAmount as it stands without looking at
		/// IsItemLack.
		/// </summary>
		private readonly Property<int> _privateItemLackAmountProperty = new Property<int>();
		public Property<int> ItemLackAmountProperty
		{
			get { return _privateItemLackAmountProperty; }
		}
		public int ItemLackAmount {
			get { return ItemLackAmountProperty.GetValue(); }
			set { ItemLackAmountProperty.SetValue(value); }
		}

		private readonly Property<bool> _privateIsItemLackProperty = new Property<bool>();
		public Property<bool> IsItemLackProperty
		{
			get { return _privateIsItemLackProperty; }
		}
		public bool IsItemLack {
			get { return IsItemLackProperty.GetValue(); }
			set { IsItemLackProperty.SetValue(value); }
		}

		/// <summary>
		/// These flags gate nothing in this class; the upgrade methods forward to the model
		/// whatever they hold.
		/// </summary>
		private readonly Property<bool> _privateCanLevelUpProperty = new Property<bool>();
		public Property<bool> CanLevelUpProperty
		{
			get { return _privateCanLevelUpProperty; }
		}
		public bool CanLevelUp {
			get { return CanLevelUpProperty.GetValue(); }
			set { CanLevelUpProperty.SetValue(value); }
		}
		
		private readonly Property<bool> _privateCanArrayUpProperty = new Property<bool>();
		public Property<bool> CanArrayUpProperty
		{
			get { return _privateCanArrayUpProperty; }
		}
		public bool CanArrayUp {
			get { return CanArrayUpProperty.GetValue(); }
			set { CanArrayUpProperty.SetValue(value); }
		}

		/// <summary>
		/// RecruitObjectId, RecruitOwnAmount and RecruitNeedAmount are the values
		/// UpgradeSummonerRank sends; the icon atlas name is only displayed.
		/// </summary>
		private readonly Property<string> _privateRecruitIconAtlasNameProperty = new Property<string>();
		public Property<string> RecruitIconAtlasNameProperty
		{
			get { return _privateRecruitIconAtlasNameProperty; }
		}
		public string RecruitIconAtlasName {
			get { return RecruitIconAtlasNameProperty.GetValue(); }
			set { RecruitIconAtlasNameProperty.SetValue(value); }
		}

		private readonly Property<int> _privateRecruitNeedAmountProperty = new Property<int>();
		public Property<int> RecruitNeedAmountProperty
		{
			get { return _privateRecruitNeedAmountProperty; }
		}
		public int RecruitNeedAmount {
			get { return RecruitNeedAmountProperty.GetValue(); }
			set { RecruitNeedAmountProperty.SetValue(value); }
		}

		private readonly Property<int> _privateRecruitOwnAmountProperty = new Property<int>();
		public Property<int> RecruitOwnAmountProperty
		{
			get { return _privateRecruitOwnAmountProperty; }
		}
		public int RecruitOwnAmount {
			get { return RecruitOwnAmountProperty.GetValue(); }
			set { RecruitOwnAmountProperty.SetValue(value); }
		}

		private readonly Property<string> _privateRecruitObjectIdProperty = new Property<string>();
		public Property<string> RecruitObjectIdProperty
		{
			get { return _privateRecruitObjectIdProperty; }
		}
		public string RecruitObjectId {
			get { return RecruitObjectIdProperty.GetValue(); }
			set { RecruitObjectIdProperty.SetValue(value); }
		}

		private readonly Property<int> _privateCanRecruitUpProperty = new Property<int>();
		public Property<int> CanRecruitUpProperty
		{
			get { return _privateCanRecruitUpProperty; }
		}
		public int CanRecruitUp {
			get { return CanRecruitUpProperty.GetValue(); }
			set { CanRecruitUpProperty.SetValue(value); }
		}

		//////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
		//											
		//											Functions 
		//
		//////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
		public void SelectSummoner()
		{
			// Argument order is monster index, then summoner index, the reverse of how the two
			// properties are declared.
			Model.SelectSummoner(MonsterIndex, SummonerIndex);
		}

		public void BuyLackItem()
		{
			// Passes ItemItemId, not ItemObjectId, together with the lack amount and this row's
			// monster id.
			Model.BuyLackItem(ItemItemId, ItemLackAmount, MonsterObjectId);
		}

		public void UpgradeSummonerAmount()
		{
			// Sends the summoner id, the item object id, the target AmountNext, the owned and
			// needed item counts and GoldNeed, in that order. Nothing here compares owned against
			// needed before the call.
			Model.UpgradeSummonerAmount(SummonerObjectId, ItemObjectId, 
			                            AmountNext, ItemOwnAmount, ItemNeedAmount, GoldNeed);
		}

		public void UpgradeSummonerLevel()
		{
			// Sends LevelNext as the target and GoldNeedUpgrade as the cost; the current Level is
			// not passed.
			Model.UpgradeSummonerLevel(SummonerObjectId, LevelNext, GoldNeedUpgrade);
		}

		public void UpgradeSummonerRank()
		{
			// Makes the same selection call as SelectSummoner before the rank call, so this row is
			// the model's selection when UpgradeSummonerRank runs; dropping or moving this line
			// changes that.
			Model.SelectSummoner(MonsterIndex, SummonerIndex);
			Model.UpgradeSummonerRank(SummonerObjectId, 
			                          RecruitObjectId, RecruitOwnAmount, RecruitNeedAmount);
		}

		public void AssignSummonerWithMonster()
		{
			// A single call to the model with monster id first and summoner id second, both taken
			// from this row.
			Model.AssignSummonerWithMonster(MonsterObjectId, SummonerObjectId);
		}
	}
	
}
