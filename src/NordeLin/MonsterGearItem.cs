/*
 * Holds the bindable display state of one gear slot for one monster, and passes the player's gear
 * actions on to a TempleModel. Each displayed value lives in a readonly EZData Property with a
 * plain accessor that reads and writes through it. The indices and the model are plain
 * auto-properties that whoever creates the item sets. SelectGear, AddGear and RemoveGear call the
 * model with the item's indices and object ids. ChangeGear and AddGear work as a pair through the
 * PlayerPrefs key CurrentGearObjectId: the first stores this row's gear id, and the second reads
 * it back and clears it.
 */
using UnityEngine;
using EZData;

namespace NordeLin
{
	/// <summary>
	/// Derives from EZData Context so its Property members can serve as binding sources for a view;
	/// TempleHudContext keeps a list of these rows in GearInfos.
	/// </summary>
	public class MonsterGearItem : Context
	{
		//////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
		//											
		//											Properties 
		//
		//////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
		public int GearKind {
			get;
			set;
		}
		/// <summary>
		/// GearIndex and MonsterIndex are plain auto-properties, not Property wrappers, so changing
		/// them notifies no binding. SelectGear, AddGear and RemoveGear all read GearIndex, and
		/// only SelectGear reads MonsterIndex.
		/// </summary>
		public int GearIndex {
			get;
			set;
		}
		public int MonsterIndex {
			get;
			set;
		}

		/// <summary>
		/// Every action method dereferences Model directly, so it has to be assigned before any of
		/// them runs, or the call throws NullReferenceException.
		/// </summary>
		public TempleModel Model {
			get;
			set;
		}

		/// <summary>
		/// Each Property field is readonly and created with the item, so a binding attached to
		/// GearObjectIdProperty stays attached for the item's whole life; the same holds for every
		/// field and accessor pair below.
		/// </summary>
		private readonly Property<string> _privateGearObjectIdProperty = new Property<string>();
		public Property<string> GearObjectIdProperty
		{
			get { return _privateGearObjectIdProperty; }
		}
		/// <summary>
		/// The id that RemoveGear and AddGear send to the model, and that ChangeGear saves in
		/// PlayerPrefs for a later AddGear.
		/// </summary>
		public string GearObjectId {
			get { return GearObjectIdProperty.GetValue(); }
			set { GearObjectIdProperty.SetValue(value); }
		}

		private readonly Property<string> _privateMonsterObjectIdProperty = new Property<string>();
		public Property<string> MonsterObjectIdProperty
		{
			get { return _privateMonsterObjectIdProperty; }
		}
		/// <summary>
		/// Sent with every model call in this class next to GearIndex, so a row must carry its
		/// monster's object id before any action runs.
		/// </summary>
		public string MonsterObjectId {
			get { return MonsterObjectIdProperty.GetValue(); }
			set { MonsterObjectIdProperty.SetValue(value); }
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
		/// <summary>
		/// Color is a struct, so NameColor returns a copy; changing a channel on that copy does not
		/// reach the Property, and a whole new Color has to be assigned through the setter.
		/// </summary>
		public Color NameColor {
			get { return NameColorProperty.GetValue(); }
			set { NameColorProperty.SetValue(value); }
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

		private readonly Property<string> _privateIconAtlasNameProperty = new Property<string>();
		public Property<string> IconAtlasNameProperty
		{
			get { return _privateIconAtlasNameProperty; }
		}
		public string IconAtlasName {
			get { return IconAtlasNameProperty.GetValue(); }
			set { IconAtlasNameProperty.SetValue(value); }
		}

		private readonly Property<string> _privateIconFrameAtlasNameProperty = new Property<string>();
		public Property<string> IconFrameAtlasNameProperty
		{
			get { return _privateIconFrameAtlasNameProperty; }
		}
		public string IconFrameAtlasName {
			get { return IconFrameAtlasNameProperty.GetValue(); }
			set { IconFrameAtlasNameProperty.SetValue(value); }
		}

		/// <summary>
		/// Stored for display only; none of the action methods read it, so SelectGear, AddGear and
		/// RemoveGear run whatever its value.
		/// </summary>
		private readonly Property<bool> _privateIsEquipProperty = new Property<bool>();
		public Property<bool> IsEquipProperty
		{
			get { return _privateIsEquipProperty; }
		}
		public bool IsEquip {
			get { return IsEquipProperty.GetValue(); }
			set { IsEquipProperty.SetValue(value); }
		}

		/// <summary>
		/// Each stat comes as four values: the value, its Different counterpart, and a Color for
		/// each. The values are strings, so any number formatting, sign or unit is applied before
		/// they are set, and nothing here parses them back.
		/// </summary>
		private readonly Property<string> _privateHpProperty = new Property<string>();
		public Property<string> HpProperty
		{
			get { return _privateHpProperty; }
		}
		public string Hp {
			get { return HpProperty.GetValue(); }
			set { HpProperty.SetValue(value); }
		}

		private readonly Property<string> _privateHpDifferentProperty = new Property<string>();
		public Property<string> HpDifferentProperty
		{
			get { return _privateHpDifferentProperty; }
		}
		public string HpDifferent {
			get { return HpDifferentProperty.GetValue(); }
			set { HpDifferentProperty.SetValue(value); }
		}

		private readonly Property<Color> _privateHpColorProperty = new Property<Color>();
		public Property<Color> HpColorProperty
		{
			get { return _privateHpColorProperty; }
		}
		public Color HpColor {
			get { return HpColorProperty.GetValue(); }
			set { HpColorProperty.SetValue(value); }
		}

		private readonly Property<Color> _privateHpDifferentColorProperty = new Property<Color>();
		public Property<Color> HpDifferentColorProperty
		{
			get { return _privateHpDifferentColorProperty; }
		}
		public Color HpDifferentColor {
			get { return HpDifferentColorProperty.GetValue(); }
			set { HpDifferentColorProperty.SetValue(value); }
		}

		private readonly Property<string> _privateAttackProperty = new Property<string>();
		public Property<string> AttackProperty
		{
			get { return _privateAttackProperty; }
		}
		public string Attack {
			get { return AttackProperty.GetValue(); }
			set { AttackProperty.SetValue(value); }
		}

		private readonly Property<string> _privateAttackDifferentProperty = new Property<string>();
		public Property<string> AttackDifferentProperty
		{
			get { return _privateAttackDifferentProperty; }
		}
		public string AttackDifferent {
			get { return AttackDifferentProperty.GetValue(); }
			set { AttackDifferentProperty.SetValue(value); }
		}

		private readonly Property<Color> _privateAttackColorProperty = new Property<Color>();
		public Property<Color> AttackColorProperty
		{
			get { return _privateAttackColorProperty; }
		}
		public Color AttackColor {
			get { return AttackColorProperty.GetValue(); }
			set { AttackColorProperty.SetValue(value); }
		}

		private readonly Property<Color> _privateAttackDifferentColorProperty = new Property<Color>();
		public Property<Color> AttackDifferentColorProperty
		{
			get { return _privateAttackDifferentColorProperty; }
		}
		public Color AttackDifferentColor {
			get { return AttackDifferentColorProperty.GetValue(); }
			set { AttackDifferentColorProperty.SetValue(value); }
		}
		         
		private readonly Property<string> _privateDefenseProperty = new Property<string>();
		public Property<string> DefenseProperty
		{
			get { return _privateDefenseProperty; }
		}
		public string Defense {
			get { return DefenseProperty.GetValue(); }
			set { DefenseProperty.SetValue(value); }
		}
		
		private readonly Property<string> _privateDefenseDifferentProperty = new Property<string>();
		public Property<string> DefenseDifferentProperty
		{
			get { return _privateDefenseDifferentProperty; }
		}
		public string DefenseDifferent {
			get { return DefenseDifferentProperty.GetValue(); }
			set { DefenseDifferentProperty.SetValue(value); }
		}
		
		private readonly Property<Color> _privateDefenseColorProperty = new Property<Color>();
		public Property<Color> DefenseColorProperty
		{
			get { return _privateDefenseColorProperty; }
		}
		public Color DefenseColor {
			get { return DefenseColorProperty.GetValue(); }
			set { DefenseColorProperty.SetValue(value); }
		}
		
		private readonly Property<Color> _privateDefenseDifferentColorProperty = new Property<Color>();
		public Property<Color> DefenseDifferentColorProperty
		{
			get { return _privateDefenseDifferentColorProperty; }
		}
		public Color DefenseDifferentColor {
			get { return DefenseDifferentColorProperty.GetValue(); }
			set { DefenseDifferentColorProperty.SetValue(value); }
		}
		
		private readonly Property<string> _privateLuckProperty = new Property<string>();
		public Property<string> LuckProperty
		{
			get { return _privateLuckProperty; }
		}
		public string Luck {
			get { return LuckProperty.GetValue(); }
			set { LuckProperty.SetValue(value); }
		}
		
		private readonly Property<string> _privateLuckDifferentProperty = new Property<string>();
		public Property<string> LuckDifferentProperty
		{
			get { return _privateLuckDifferentProperty; }
		}
		public string LuckDifferent {
			get { return LuckDifferentProperty.GetValue(); }
			set { LuckDifferentProperty.SetValue(value); }
		}
		
		private readonly Property<Color> _privateLuckColorProperty = new Property<Color>();
		public Property<Color> LuckColorProperty
		{
			get { return _privateLuckColorProperty; }
		}
		public Color LuckColor {
			get { return LuckColorProperty.GetValue(); }
			set { LuckColorProperty.SetValue(value); }
		}
		
		private readonly Property<Color> _privateLuckDifferentColorProperty = new Property<Color>();
		public Property<Color> LuckDifferentColorProperty
		{
			get { return _privateLuckDifferentColorProperty; }
		}
		public Color LuckDifferentColor {
			get { return LuckDifferentColorProperty.GetValue(); }
			set { LuckDifferentColorProperty.SetValue(value); }
		}
		
		private readonly Property<string> _privateDodgeProperty = new Property<string>();
		public Property<string> DodgeProperty
		{
			get { return _privateDodgeProperty; }
		}
		public string Dodge {
			get { return DodgeProperty.GetValue(); }
			set { DodgeProperty.SetValue(value); }
		}
		
		private readonly Property<string> _privateDodgeDifferentProperty = new Property<string>();
		public Property<string> DodgeDifferentProperty
		{
			get { return _privateDodgeDifferentProperty; }
		}
		public string DodgeDifferent {
			get { return DodgeDifferentProperty.GetValue(); }
			set { DodgeDifferentProperty.SetValue(value); }
		}
		
		private readonly Property<Color> _privateDodgeColorProperty = new Property<Color>();
		public Property<Color> DodgeColorProperty
		{
			get { return _privateDodgeColorProperty; }
		}
		public Color DodgeColor {
			get { return DodgeColorProperty.GetValue(); }
			set { DodgeColorProperty.SetValue(value); }
		}
		
		private readonly Property<Color> _privateDodgeDifferentColorProperty = new Property<Color>();
		public Property<Color> DodgeDifferentColorProperty
		{
			get { return _privateDodgeDifferentColorProperty; }
		}
		public Color DodgeDifferentColor {
			get { return DodgeDifferentColorProperty.GetValue(); }
			set { DodgeDifferentColorProperty.SetValue(value); }
		}
		
		private readonly Property<bool> _privateCanSeeProperty = new Property<bool>();
		public Property<bool> CanSeeProperty
		{
			get { return _privateCanSeeProperty; }
		}
		public bool CanSee {
			get { return CanSeeProperty.GetValue(); }
			set { CanSeeProperty.SetValue(value); }
		}

		//////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
		//											
		//											Functions 
		//
		//////////////////////////////////////////////////////////////////////////////////////////////////////////////////////
		public void SelectGear()
		{
			// Two model calls in a fixed order, SetTempleGear before SelectGear. The index order
			// differs between them: the first call takes GearIndex then the monster id, while the
			// second takes MonsterIndex then GearIndex. If the first call throws, the second never
			// runs.
			Model.SetTempleGear(GearIndex, MonsterObjectId);
			Model.SelectGear(MonsterIndex, GearIndex);
		}

		public void AddGear()
		{
			// Reads the id that an earlier ChangeGear stored. If no ChangeGear has run, GetString
			// returns its default for a missing key, and that default is what reaches the model.
			string tempGearObjId = PlayerPrefs.GetString("CurrentGearObjectId");
			// Sends this row's gear id and the stored one together. For example, ChangeGear on a
			// row with id A and then AddGear on a row with id B gives the model B as GearObjectId
			// and A as tempGearObjId.
			Model.AddGear(GearIndex, MonsterObjectId, GearObjectId, tempGearObjId);
			// Clearing after the model call keeps a second AddGear without a new ChangeGear from
			// resending the old id; if Model.AddGear throws, this line is skipped and the stored
			// id stays.
			PlayerPrefs.SetString("CurrentGearObjectId", string.Empty);
		}

		public void RemoveGear()
		{
			// Unlike AddGear, this neither reads nor clears the PlayerPrefs key, so an id stored
			// by ChangeGear survives a removal and a later AddGear still uses it.
			Model.RemoveGear(GearIndex, MonsterObjectId, GearObjectId);
		}

		public void ChangeGear()
		{
			// Only records this row's gear id in PlayerPrefs, Unity's persistent key-value store.
			// No model call happens here; the id is consumed when AddGear runs on any item,
			// possibly a different one.
			PlayerPrefs.SetString("CurrentGearObjectId", GearObjectId);
		}
		
	}

}
