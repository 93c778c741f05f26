/*
 * One shop row, filled by ShopModel.FillInData and bound to the view through its Property fields,
 * each with a plain wrapper. ItemKind and Index locate the row among ShopHudContext's three lists,
 * so Select and BuyShopItem can hand them to the shared ShopModel. Both methods need Model to be
 * set, which FillInData does for each row it writes.
 */
using EZData;
using UnityEngine;
using NordeLin.Data;

namespace NordeLin
{
    public class ShopItemInfoItem : Context
    {
        /// <summary>
        /// Display name taken from the item data in FillInData.
        /// </summary>
        private readonly Property<string> _privateNameProperty = new Property<string>();
        public Property<string> NameProperty
        {
            get { return _privateNameProperty; }
        }
        public string Name
        {
            get { return NameProperty.GetValue(); }
            set { NameProperty.SetValue(value); }
        }
        /// <summary>
        /// Set for gear only, from the rank digit of the item id: ranks 1 to 5 each get a fixed
        /// color, and any other rank gets white.
        /// </summary>
        private readonly Property<Color> _privateNameColorProperty = new Property<Color>();

        public Property<Color> NameColorProperty
        {
            get { return _privateNameColorProperty; }
        }

        public Color NameColor
        {
            get { return NameColorProperty.GetValue(); }
            set { NameColorProperty.SetValue(value); }
        }

        /// <summary>
        /// Item id as text; BuyShopItem passes it to ShopModel.BuyShopItem, and ShopModel converts
        /// it back to an integer to pick the gear frame.
        /// </summary>
        private readonly Property<string> _privateItemIdProperty = new Property<string>();

        public Property<string> ItemIdProperty
        {
            get { return _privateItemIdProperty; }
        }

        public string ItemId
        {
            get { return ItemIdProperty.GetValue(); }
            set { ItemIdProperty.SetValue(value); }
        }
        /// <summary>
        /// Gear only: "Rank Star_" followed by the rank as two digits, so rank 3 gives "Rank
        /// Star_03".
        /// </summary>
        private readonly Property<string> _privateRankAtlasNameProperty = new Property<string>();

        public Property<string> RankAtlasNameProperty
        {
            get { return _privateRankAtlasNameProperty; }
        }

        public string RankAtlasName
        {
            get { return RankAtlasNameProperty.GetValue(); }
            set { RankAtlasNameProperty.SetValue(value); }
        }

        /// <summary>
        /// Sprite name of the item icon, copied from the item data.
        /// </summary>
        private readonly Property<string> _privateIconAtlasNameProperty = new Property<string>();
        public Property<string> IconAtlasNameProperty
        {
            get { return _privateIconAtlasNameProperty; }
        }
        public string IconAtlasName
        {
            get { return IconAtlasNameProperty.GetValue(); }
            set { IconAtlasNameProperty.SetValue(value); }
        }

        /// <summary>
        /// Frame sprite chosen by kind, and for gear by rank; ranks outside 1 to 5 fall back to the
        /// gray frame.
        /// </summary>
        private readonly Property<string> _privateIconFrameAtlasNameProperty = new Property<string>();

        public Property<string> IconFrameAtlasNameProperty
        {
            get { return _privateIconFrameAtlasNameProperty; }
        }
        
        public string IconFrameAtlasName
        {
            get { return IconFrameAtlasNameProperty.GetValue(); }
            set { IconFrameAtlasNameProperty.SetValue(value); }
        }
        
        /// <summary>
        /// Unit price in crystals; ShopModel.BuyShopItem multiplies it by the amount, which this
        /// class always passes as 1.
        /// </summary>
        private readonly Property<int> _privatePriceProperty = new Property<int>();
        
        public Property<int> PriceProperty
        {
            get { return _privatePriceProperty; }
        }

        public int Price
        {
            get { return PriceProperty.GetValue(); }
            set { PriceProperty.SetValue(value); }
        }

        /// <summary>
        /// Functionality text taken from the item data.
        /// </summary>
        private readonly Property<string> _privateDescriptionProperty = new Property<string>();
        public Property<string> DescriptionProperty
        {
            get { return _privateDescriptionProperty; }
        }
        public string Description
        {
            get { return DescriptionProperty.GetValue(); }
            set { DescriptionProperty.SetValue(value); }
        }

        /// <summary>
        /// How many of this item the player owns, looked up by id in FillInData; TestSetShop sets a
        /// random value from 1 to 49 instead.
        /// </summary>
        private readonly Property<int> _privateAmountProperty = new Property<int>();
        public Property<int> AmountProperty
        {
            get { return _privateAmountProperty; }
        }
        public int Amount
        {
            get { return AmountProperty.GetValue(); }
            set { AmountProperty.SetValue(value); }
        }

        /// <summary>
        /// Stat values are strings. FillInData writes the number for gear stats above zero and
        /// "----" otherwise, and sets Hp, Attack, Defense, Luck and Dodge only for gear.
        /// </summary>
        private readonly Property<string> _privateHpProperty = new Property<string>();

        public Property<string> HpProperty
        {
            get { return _privateHpProperty; }
        }

        public string Hp
        {
            get { return HpProperty.GetValue(); }
            set { HpProperty.SetValue(value); }
        }

        /// <summary>
        /// The stat color properties are bindable like the others, but ShopModel does not write
        /// them.
        /// </summary>
        private readonly Property<Color> _privateHpColorProperty = new Property<Color>();

        public Property<Color> HpColorProperty
        {
            get { return _privateHpColorProperty; }
        }

        public Color HpColor
        {
            get { return HpColorProperty.GetValue(); }
            set { HpColorProperty.SetValue(value); }
        }

        private readonly Property<string> _privateAttackProperty = new Property<string>();
        public Property<string> AttackProperty
        {
            get { return _privateAttackProperty; }
        }
        public string Attack
        {
            get { return AttackProperty.GetValue(); }
            set { AttackProperty.SetValue(value); }
        }

        private readonly Property<Color> _privateAttackColorProperty = new Property<Color>();
        public Property<Color> AttackColorProperty
        {
            get { return _privateAttackColorProperty; }
        }
        public Color AttackColor
        {
            get { return AttackColorProperty.GetValue(); }
            set { AttackColorProperty.SetValue(value); }
        }

        private readonly Property<string> _privateDefenseProperty = new Property<string>();

        public Property<string> DefenseProperty
        {
            get { return _privateDefenseProperty; }
        }

        public string Defense
        {
            get { return DefenseProperty.GetValue(); }
            set { DefenseProperty.SetValue(value); }
        }

        private readonly Property<Color> _privateDefenseColorProperty = new Property<Color>();

        public Property<Color> DefenseColorProperty
        {
            get { return _privateDefenseColorProperty; }
        }

        public Color DefenseColor
        {
            get { return DefenseColorProperty.GetValue(); }
            set { DefenseColorProperty.SetValue(value); }
        }

        private readonly Property<string> _privateLuckProperty = new Property<string>();
        public Property<string> LuckProperty
        {
            get { return _privateLuckProperty; }
        }
        public string Luck
        {
            get { return LuckProperty.GetValue(); }
            set { LuckProperty.SetValue(value); }
        }

        private readonly Property<Color> _privateLuckColorProperty = new Property<Color>();

        public Property<Color> LuckColorProperty
        {
            get { return _privateLuckColorProperty; }
        }

        public Color LuckColor
        {
            get { return LuckColorProperty.GetValue(); }
            set { LuckColorProperty.SetValue(value); }
        }

        private readonly Property<string> _privateDodgeProperty = new Property<string>();

        public Property<string> DodgeProperty
        {
            get { return _privateDodgeProperty; }
        }

        public string Dodge
        {
            get { return DodgeProperty.GetValue(); }
            set { DodgeProperty.SetValue(value); }
        }

        private readonly Property<Color> _privateDodgeColorProperty = new Property<Color>();

        public Property<Color> DodgeColorProperty
        {
            get { return _privateDodgeColorProperty; }
        }

        public Color DodgeColor
        {
            get { return DodgeColorProperty.GetValue(); }
            set { DodgeColorProperty.SetValue(value); }
        }

        /// <summary>
        /// Position within the list chosen by ItemKind; Select uses the pair to pick the row in the
        /// matching list.
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// Gear, Normal or Chest as assigned by FillInData; it decides which list the row belongs
        /// to and whether buying is allowed from here.
        /// </summary>
        public EItemKind ItemKind { get; set; }
        public ShopModel Model { get; set; }

        /// <summary>
        /// Passes kind and index so ShopModel selects this row in the list that matches the kind;
        /// kinds other than the three shop kinds select nothing.
        /// </summary>
        public void Select()
        {
            Model.Select(ItemKind, Index);
        }

        /// <summary>
        /// Only gear rows can buy from here, one unit at the stored price; for other kinds the call
        /// does nothing.
        /// </summary>
        public void BuyShopItem()
        {
            if (ItemKind == EItemKind.Gear)
                Model.BuyShopItem(ItemId, Price, 1);
        }
    }
}
