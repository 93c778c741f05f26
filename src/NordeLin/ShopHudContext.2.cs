/*
 * Holds the data a shop HUD binds to: four lists of shop item info, a shop rank kept in a bindable
 * integer property, and the ShopModel the context was built with. ShopViewModel creates it in
 * Awake and hands it to the view.
 */
namespace NordeLin {
  using EZData;

  /// <summary>
  /// Hud's context
  /// </summary>
  public class ShopHudContext : Context {
    #region Fields
    /// <summary>
    /// The collection fields are readonly, so bound views keep the same four instances; refresh
    /// them by changing their contents.
    /// </summary>
    private readonly Collection<ShopItemInfoItem> _privateItemInfo1s = new Collection<ShopItemInfoItem>(false);
    private readonly Collection<ShopItemInfoItem> _privateItemInfo2s = new Collection<ShopItemInfoItem>(false);
    private readonly Collection<ShopItemInfoItem> _privateItemInfo3s = new Collection<ShopItemInfoItem>(false);
    private readonly Collection<ShopItemInfoItem> _privateItemInfo4s = new Collection<ShopItemInfoItem>(false);

    private readonly Property<int> _privateShopRankProperty = new Property<int>();
    #endregion

    #region Constructors
    public ShopHudContext(ShopModel model) {
      this.Model = model;
    }
    #endregion

    #region Properties
    public Collection<ShopItemInfoItem> ItemInfo1s {
      get { return this._privateItemInfo1s; }
    }

    public Collection<ShopItemInfoItem> ItemInfo2s {
      get { return this._privateItemInfo2s; }
    }

    public Collection<ShopItemInfoItem> ItemInfo3s {
      get { return this._privateItemInfo3s; }
    }

    public Collection<ShopItemInfoItem> ItemInfo4s {
      get { return this._privateItemInfo4s; }
    }	

    public Property<int> ShopRankProperty {
      get { return this._privateShopRankProperty; }
    }

    /// <summary>
    /// ShopRank reads and writes the same Property instance that ShopRankProperty exposes.
    /// </summary>
    public int ShopRank {
      get { return this.ShopRankProperty.GetValue(); }
      set { this.ShopRankProperty.SetValue(value); }
    }
    #endregion

    #region Registered from view model
    public ShopModel Model { get; set; }
    #endregion
  }
}
