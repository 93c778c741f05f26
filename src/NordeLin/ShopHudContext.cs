/*
 * Binding context for the shop. ShopModel.SetShop splits the day's items by shop type into three
 * lists: type 1 goes to ItemInfo1s as gear, type 2 to ItemInfo2s as normal items, and type 3 to
 * ItemInfo3s as chests. ShopModel.Select picks rows using the same mapping. ShopRank holds the
 * shop building value copied from the player's building data.
 */
using EZData;
using NordeLin.Data;

namespace NordeLin
{
    public class ShopHudContext : Context
    {
        private readonly Collection<ShopItemInfoItem> _privateItemInfo1s = new Collection<ShopItemInfoItem>(false);
        public Collection<ShopItemInfoItem> ItemInfo1s
        {
            get { return _privateItemInfo1s; }
        }
        private readonly Collection<ShopItemInfoItem> _privateItemInfo2s = new Collection<ShopItemInfoItem>(false);
        public Collection<ShopItemInfoItem> ItemInfo2s
        {
            get { return _privateItemInfo2s; }
        }
        private readonly Collection<ShopItemInfoItem> _privateItemInfo3s = new Collection<ShopItemInfoItem>(false);
        public Collection<ShopItemInfoItem> ItemInfo3s
        {
            get { return _privateItemInfo3s; }
        }
        private readonly Property<int> _privateShopRankProperty = new Property<int>();
        public Property<int> ShopRankProperty
        {
            get { return _privateShopRankProperty; }
        }
        public int ShopRank
        {
            get { return ShopRankProperty.GetValue(); }
            set { ShopRankProperty.SetValue(value); }
        }
    }
}
