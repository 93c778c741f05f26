/*
 * Holds the display data for one loot slot on a stage card and lets that slot report a click back
 * to the stage selection model. Each value is stored in a readonly EZData Property field and
 * exposed twice: as the Property itself and as a plain get/set wrapper over it.
 * StageSelectionModel creates these items as placeholders, clears IsPresent on every refresh, then
 * fills them and sets StageIndex, LootIndex and Model. SelectLootItem passes those indices back so
 * the model can select this slot in its stage's loot collection.
 */
namespace NordeLin {
  using EZData;
  using UnityEngine;

  public class StageLootItem : Context {
    #region Fields
    /// <summary>
    /// IsGear is set true when itemId / 10000 equals 1, as for 12345, and false otherwise; the
    /// model writes the stat strings and rank atlas only in the gear case, so they are not written
    /// for other items.
    /// </summary>
    private readonly Property<bool> _privateIsGearProperty = new Property<bool>();
    /// <summary>
    /// IsPresent is false for an empty slot: the model resets it on every refresh and sets it true
    /// only for a loot id above zero.
    /// </summary>
    private readonly Property<bool> _privateIsPresentProperty = new Property<bool>();
    /// <summary>
    /// NameColor is white for non-gear items and, for gear, follows the rank digit (itemId / 1000)
    /// % 10; 12345 gives rank 2.
    /// </summary>
    private readonly Property<string> _privateNameProperty = new Property<string>();
    private readonly Property<Color> _privateNameColorProperty = new Property<Color>();
    private readonly Property<string> _privateDescriptionProperty = new Property<string>();
    /// <summary>
    /// RankAtlasName is only written for gear and is "Rank Star_" followed by the two-digit rank,
    /// such as "Rank Star_03".
    /// </summary>
    private readonly Property<string> _privateRankAtlasNameProperty = new Property<string>();
    private readonly Property<string> _privateIconAtlasNameProperty = new Property<string>();
    /// <summary>
    /// IconFrameAtlasName comes from the item type, itemId / 10000, and for gear from the rank
    /// digit as well; unknown types get the gray frame.
    /// </summary>
    private readonly Property<string> _privateIconFrameAtlasNameProperty = new Property<string>();
    /// <summary>
    /// Amount is a random value from 1 to 8 on placeholders and the loot amount once a real loot
    /// fills the slot.
    /// </summary>
    private readonly Property<int> _privateAmountProperty = new Property<int>();
    /// <summary>
    /// ItemId holds the loot id as decimal text, the same string used to pick the frame.
    /// </summary>
    private readonly Property<string> _privateItemIdProperty = new Property<string>();
    /// <summary>
    /// Stat values are strings so that a stat of zero or below can be shown as "----" instead of a
    /// number.
    /// </summary>
    private readonly Property<string> _privateHpProperty = new Property<string>();
    private readonly Property<Color> _privateHpColorProperty = new Property<Color>();
    private readonly Property<string> _privateAttackProperty = new Property<string>();
    private readonly Property<Color> _privateAttackColorProperty = new Property<Color>();
    private readonly Property<string> _privateDefenseProperty = new Property<string>();
    private readonly Property<Color> _privateDefenseColorProperty = new Property<Color>();
    private readonly Property<string> _privateLuckProperty = new Property<string>();
    private readonly Property<Color> _privateLuckColorProperty = new Property<Color>();
    private readonly Property<string> _privateDodgeProperty = new Property<string>();
    private readonly Property<Color> _privateDodgeColorProperty = new Property<Color>();
    #endregion

    #region Constructors
    /// <summary>
    /// The parameterless constructor lets placeholder creation set Amount through an object
    /// initializer.
    /// </summary>
    public StageLootItem() { }
    #endregion

    #region Properties
    /// <summary>
    /// Every value follows this pair: the Property getter returns the same readonly instance each
    /// time, so a view can bind to it once, and the plain property reads and writes that instance,
    /// so both routes act on one stored value.
    /// </summary>
    public Property<bool> IsGearProperty {
      get { return this._privateIsGearProperty; }
    }

    public bool IsGear {
      get { return this.IsGearProperty.GetValue(); }
      set { this.IsGearProperty.SetValue(value); }
    }

    public Property<bool> IsPresentProperty {
      get { return this._privateIsPresentProperty; }
    }

    public bool IsPresent {
      get { return this.IsPresentProperty.GetValue(); }
      set { this.IsPresentProperty.SetValue(value); }
    }

    public Property<string> NameProperty {
      get { return this._privateNameProperty; }
    }

    public string Name {
      get { return this.NameProperty.GetValue(); }
      set { this.NameProperty.SetValue(value); }
    }

    public Property<Color> NameColorProperty {
      get { return this._privateNameColorProperty; }
    }

    public Color NameColor {
      get { return this.NameColorProperty.GetValue(); }
      set { this.NameColorProperty.SetValue(value); }
    }

    public Property<string> DescriptionProperty {
      get { return this._privateDescriptionProperty; }
    }

    public string Description {
      get { return this.DescriptionProperty.GetValue(); }
      set { this.DescriptionProperty.SetValue(value); }
    }

    public Property<string> RankAtlasNameProperty {
      get { return this._privateRankAtlasNameProperty; }
    }

    public string RankAtlasName {
      get { return this.RankAtlasNameProperty.GetValue(); }
      set { this.RankAtlasNameProperty.SetValue(value); }
    }

    public Property<string> IconAtlasNameProperty {
      get { return this._privateIconAtlasNameProperty; }
    }

    public string IconAtlasName {
      get { return this.IconAtlasNameProperty.GetValue(); }
      set { this.IconAtlasNameProperty.SetValue(value); }
    }

    public Property<string> IconFrameAtlasNameProperty {
      get { return this._privateIconFrameAtlasNameProperty; }
    }

    public string IconFrameAtlasName {
      get { return this.IconFrameAtlasNameProperty.GetValue(); }
      set { this.IconFrameAtlasNameProperty.SetValue(value); }
    }

    public Property<int> AmountProperty {
      get { return this._privateAmountProperty; }
    }

    public int Amount {
      get { return this.AmountProperty.GetValue(); }
      set { this.AmountProperty.SetValue(value); }
    }

    public Property<string> ItemIdProperty {
      get { return this._privateItemIdProperty; }
    }

    public string ItemId {
      get { return this.ItemIdProperty.GetValue(); }
      set { this.ItemIdProperty.SetValue(value); }
    }

    public Property<string> HpProperty {
      get { return this._privateHpProperty; }
    }

    public string Hp {
      get { return this.HpProperty.GetValue(); }
      set { this.HpProperty.SetValue(value); }
    }

    public Property<Color> HpColorProperty {
      get { return this._privateHpColorProperty; }
    }

    public Color HpColor {
      get { return this.HpColorProperty.GetValue(); }
      set { this.HpColorProperty.SetValue(value); }
    }

    public Property<string> AttackProperty {
      get { return this._privateAttackProperty; }
    }

    public string Attack {
      get { return this.AttackProperty.GetValue(); }
      set { this.AttackProperty.SetValue(value); }
    }

    public Property<Color> AttackColorProperty {
      get { return this._privateAttackColorProperty; }
    }

    public Color AttackColor {
      get { return this.AttackColorProperty.GetValue(); }
      set { this.AttackColorProperty.SetValue(value); }
    }

    public Property<string> DefenseProperty {
      get { return this._privateDefenseProperty; }
    }

    public string Defense {
      get { return this.DefenseProperty.GetValue(); }
      set { this.DefenseProperty.SetValue(value); }
    }

    public Property<Color> DefenseColorProperty {
      get { return this._privateDefenseColorProperty; }
    }

    public Color DefenseColor {
      get { return this.DefenseColorProperty.GetValue(); }
      set { this.DefenseColorProperty.SetValue(value); }
    }

    public Property<string> LuckProperty {
      get { return this._privateLuckProperty; }
    }

    public string Luck {
      get { return this.LuckProperty.GetValue(); }
      set { this.LuckProperty.SetValue(value); }
    }

    public Property<Color> LuckColorProperty {
      get { return this._privateLuckColorProperty; }
    }

    public Color LuckColor {
      get { return this.LuckColorProperty.GetValue(); }
      set { this.LuckColorProperty.SetValue(value); }
    }

    public Property<string> DodgeProperty {
      get { return this._privateDodgeProperty; }
    }

    public string Dodge {
      get { return this.DodgeProperty.GetValue(); }
      set { this.DodgeProperty.SetValue(value); }
    }

    public Property<Color> DodgeColorProperty {
      get { return this._privateDodgeColorProperty; }
    }

    public Color DodgeColor {
      get { return this.DodgeColorProperty.GetValue(); }
      set { this.DodgeColorProperty.SetValue(value); }
    }

    #endregion

    #region Registered from view model
    /// <summary>
    /// StageIndex and LootIndex are zero-based positions: the stage in HudContext.StageInfos and
    /// the slot in that stage's StageLoots. Both are written for each slot that a loot entry of an
    /// unlocked stage reaches.
    /// </summary>
    public int StageIndex { get; set; }
    public int LootIndex { get; set; }
    /// <summary>
    /// Model is assigned only when the slot's stage is unlocked and has a loot entry for the slot;
    /// SelectLootItem needs it set.
    /// </summary>
    public StageSelectionModel Model { get; set; }
    #endregion

    #region Public Functions
    /// <summary>
    /// Sends this slot's indices to the model, which looks up the stage by StageIndex and selects
    /// LootIndex within its loot collection.
    /// </summary>
    public void SelectLootItem() {
      this.Model.SelectLootItem(this.StageIndex, this.LootIndex);
    }
    #endregion
  }
}
