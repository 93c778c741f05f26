/*
 * Top-level binding context for the storehouse screen. It holds a bindable mode, a rank and four
 * Has flags, plus five collections of ItemInfoItem entries, alongside a StorehouseModel that its
 * command methods call into. The model arrives through the constructor, and the public Model
 * setter can replace that reference later. The two gear filter commands set the model's
 * SelectGearKind, call SetStorehouse and then call Select(2, 0), in that order.
 */
using EZData;

namespace NordeLin
{
    public class StorehouseHudContext : Context
    {
        readonly Property<int> _privateModeProperty = new Property<int>();
        readonly Property<bool> _privateHasGearProperty = new Property<bool>();
        readonly Property<bool> _privateHasItemProperty = new Property<bool>();
        readonly Property<bool> _privateHasChestProperty = new Property<bool>();
        readonly Property<bool> _privateHasMaterialProperty = new Property<bool>();
        readonly Property<int> _privateStorehouseRankProperty = new Property<int>();
        /// <summary>
        /// The collections are readonly and created once with the argument false, so callers change
        /// their contents rather than replacing them.
        /// </summary>
        readonly Collection<ItemInfoItem> _privateChestGotInfo = new Collection<ItemInfoItem>(false);
        readonly Collection<ItemInfoItem> _privateItemInfo1s = new Collection<ItemInfoItem>(false);
        readonly Collection<ItemInfoItem> _privateItemInfo2s = new Collection<ItemInfoItem>(false);
        readonly Collection<ItemInfoItem> _privateItemInfo3s = new Collection<ItemInfoItem>(false);
        readonly Collection<ItemInfoItem> _privateItemInfo4s = new Collection<ItemInfoItem>(false);

        /// <summary>
        /// Stores the model. The collections and properties are already built by their field
        /// initializers before this body runs.
        /// </summary>
        public StorehouseHudContext(StorehouseModel model)
        {
            Model = model;
        }

        public Property<int> ModeProperty { get { return _privateModeProperty; } }
        public int Mode { get { return ModeProperty.GetValue(); } set { ModeProperty.SetValue(value); } }

        public Property<bool> HasGearProperty { get { return _privateHasGearProperty; } }
        public bool HasGear { get { return HasGearProperty.GetValue(); } set { HasGearProperty.SetValue(value); } }

        public Property<bool> HasItemProperty { get { return _privateHasItemProperty; } }
        public bool HasItem { get { return HasItemProperty.GetValue(); } set { HasItemProperty.SetValue(value); } }

        public Property<bool> HasChestProperty { get { return _privateHasChestProperty; } }
        public bool HasChest { get { return HasChestProperty.GetValue(); } set { HasChestProperty.SetValue(value); } }

        public Property<bool> HasMaterialProperty { get { return _privateHasMaterialProperty; } }
        public bool HasMaterial { get { return HasMaterialProperty.GetValue(); } set { HasMaterialProperty.SetValue(value); } }

        public Property<int> StorehouseRankProperty { get { return _privateStorehouseRankProperty; } }
        public int StorehouseRank { get { return StorehouseRankProperty.GetValue(); } set { StorehouseRankProperty.SetValue(value); } }

        public Collection<ItemInfoItem> ChestGotInfo { get { return _privateChestGotInfo; } }
        public Collection<ItemInfoItem> ItemInfo1s { get { return _privateItemInfo1s; } }
        public Collection<ItemInfoItem> ItemInfo2s { get { return _privateItemInfo2s; } }
        public Collection<ItemInfoItem> ItemInfo3s { get { return _privateItemInfo3s; } }
        public Collection<ItemInfoItem> ItemInfo4s { get { return _privateItemInfo4s; } }

        public void CleanChestGotInfo(){
            Model.CleanChestGotInfo();
        }

        public StorehouseModel Model {get; set;}

        /// <summary>
        /// SelectGearKind is set before SetStorehouse so that call can read the new value, and
        /// Select runs last. Passing 2 and 0 follows the kind-then-index order that
        /// ItemInfoItem.Select uses.
        /// </summary>
        public void AllGearSelect(){
            Model.SelectGearKind = 0;
            Model.SetStorehouse();
            Model.Select(2, 0);
        }

        /// <summary>
        /// Same sequence as AllGearSelect, with SelectGearKind set to 1 instead of 0.
        /// </summary>
        public void FreeGearSelect(){
            Model.SelectGearKind = 1;
            Model.SetStorehouse();
            Model.Select(2, 0);
        }

    }
}
