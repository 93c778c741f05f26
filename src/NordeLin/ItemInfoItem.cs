/*
 * Carries the data for one storehouse entry and its actions: ids, names and descriptions for the
 * entry and a paired key, atlas names for icons, counts, prices, stat text with matching colors,
 * and kind flags. Each value sits in a readonly EZData Property, reachable both as that Property
 * object and through a plain C# property that calls GetValue and SetValue. The action methods read
 * these values at call time and pass them to the StorehouseModel held in Model, so each call sends
 * whatever was last set.
 */
using EZData;
using UnityEngine;

namespace NordeLin
{
    public class ItemInfoItem : Context
    {
        /// <summary>
        /// Each backing Property is readonly, so the instance handed out by its public ...Property
        /// getter never changes for the life of the item. SetValue replaces the value inside it, so
        /// anything that kept a reference to the Property keeps reaching current data.
        /// </summary>
        readonly Property<bool> _privateCanUseProperty = new Property<bool>();
        readonly Property<bool> _privateIsGearProperty = new Property<bool>();
        /// <summary>
        /// ObjectId and KeyObjectId are the ids the model calls below take. OpenChestWithKey sends
        /// both, while SellItem, UseItem and BuyKeyFromChest send only ObjectId.
        /// </summary>
        readonly Property<string> _privateObjectIdProperty = new Property<string>();
        readonly Property<string> _privateKeyObjectIdProperty = new Property<string>();
        readonly Property<string> _privateNameProperty = new Property<string>();
        readonly Property<Color> _privateNameColorProperty = new Property<Color>();
        readonly Property<string> _privateKeyNameProperty = new Property<string>();
        readonly Property<string> _privateDescriptionProperty = new Property<string>();
        readonly Property<string> _privateKeyDescriptionProperty = new Property<string>();
        /// <summary>
        /// ItemId and KeyId are separate from the object ids above. In this class only ItemId
        /// reaches a model call, as the third argument of OpenChestWithKey.
        /// </summary>
        readonly Property<string> _privateItemIdProperty = new Property<string>();
        readonly Property<string> _privateKeyIdProperty = new Property<string>();
        /// <summary>
        /// The four atlas names are only stored here, and no method in this class reads them.
        /// </summary>
        readonly Property<string> _privateRankAtlasNameProperty = new Property<string>();
        readonly Property<string> _privateIconAtlasNameProperty = new Property<string>();
        readonly Property<string> _privateIconKeyAtlasNameProperty = new Property<string>();
        readonly Property<string> _privateIconFrameAtlasNameProperty = new Property<string>();
        readonly Property<bool> _privateSlotedProperty = new Property<bool>();
        /// <summary>
        /// Amount is read by OpenChestWithKey and UseItem. KeyAmount, like the price fields below,
        /// is only stored here, and no method in this class sends it.
        /// </summary>
        readonly Property<int> _privateAmountProperty = new Property<int>();
        readonly Property<int> _privateKeyAmountProperty = new Property<int>();
        readonly Property<bool> _privateOwnChestAndKeyProperty = new Property<bool>();
        readonly Property<int> _privateChestKindProperty = new Property<int>();
        readonly Property<int> _privateSalePriceProperty = new Property<int>();
        readonly Property<int> _privaterCrystalPriceProperty = new Property<int>();
        readonly Property<int> _privateKeyCrystalPriceProperty = new Property<int>();
        /// <summary>
        /// Stat values are strings, each with its own Color property, so any number formatting and
        /// color choice is done by the code that fills the item. Nothing here parses or compares
        /// them.
        /// </summary>
        readonly Property<string> _privateHpProperty = new Property<string>();
        readonly Property<Color> _privateHpColorProperty = new Property<Color>();
        readonly Property<string> _privateAttackProperty = new Property<string>();
        readonly Property<Color> _privateAttackColorProperty = new Property<Color>();
        readonly Property<string> _privateDefenseProperty = new Property<string>();
        readonly Property<Color> _privateDefenseColorProperty = new Property<Color>();
        readonly Property<string> _privateLuckProperty = new Property<string>();
        readonly Property<Color> _privateLuckColorProperty = new Property<Color>();
        readonly Property<string> _privateDodgeProperty = new Property<string>();
        readonly Property<Color> _privateDodgeColorProperty = new Property<Color>();
        /// <summary>
        /// ItemKind goes to the model together with Index in Select, as the first of the two
        /// arguments.
        /// </summary>
        readonly Property<int> _privateItemKindProperty = new Property<int>();

        /// <summary>
        /// Every public pair below follows this shape: the ...Property getter returns the backing
        /// object, and the same-named plain property forwards to its GetValue and SetValue. Writing
        /// through either route changes one stored value.
        /// </summary>
        public Property<bool> CanUseProperty { get { return _privateCanUseProperty; } }
        public bool CanUse { get { return CanUseProperty.GetValue(); } set { CanUseProperty.SetValue(value); } }

        public Property<bool> IsGearProperty { get { return _privateIsGearProperty; } }
        public bool IsGear { get { return IsGearProperty.GetValue(); } set { IsGearProperty.SetValue(value); } }

        public Property<string> ObjectIdProperty { get { return _privateObjectIdProperty; } }
        public string ObjectId { get { return ObjectIdProperty.GetValue(); } set{ ObjectIdProperty.SetValue(value);} }

        public Property<string> KeyObjectIdProperty { get { return _privateKeyObjectIdProperty; } }
        public string KeyObjectId { get { return KeyObjectIdProperty.GetValue(); } set{ KeyObjectIdProperty.SetValue(value);} }

        public Property<string> NameProperty { get { return _privateNameProperty; } }
        public string Name { get { return NameProperty.GetValue(); } set { NameProperty.SetValue(value); } }
        
        public Property<Color> NameColorProperty { get { return _privateNameColorProperty; } }
        public Color NameColor { get { return NameColorProperty.GetValue(); } set { NameColorProperty.SetValue(value); } }
        
        public Property<string> KeyNameProperty { get { return _privateKeyNameProperty; } }
        public string KeyName { get { return KeyNameProperty.GetValue(); } set{ KeyNameProperty.SetValue(value);} }

        public Property<string> DescriptionProperty { get { return _privateDescriptionProperty; } }
        public string Description { get { return DescriptionProperty.GetValue(); } set{ DescriptionProperty.SetValue(value);} }

        public Property<string> KeyDescriptionProperty { get { return _privateKeyDescriptionProperty; } }
        public string KeyDescription { get { return KeyDescriptionProperty.GetValue(); } set{ KeyDescriptionProperty.SetValue(value);} }

        public Property<string> ItemIdProperty { get { return _privateItemIdProperty; } }
        public string ItemId { get { return ItemIdProperty.GetValue(); } set{ ItemIdProperty.SetValue(value);} }

        public Property<string> KeyIdProperty { get { return _privateKeyIdProperty; } }
        public string KeyId { get { return KeyIdProperty.GetValue(); } set{ KeyIdProperty.SetValue(value);} }

        public Property<string> RankAtlasNameProperty { get { return _privateRankAtlasNameProperty; } }
        public string RankAtlasName { get { return RankAtlasNameProperty.GetValue(); } set{ RankAtlasNameProperty.SetValue(value);} }

        public Property<string> IconAtlasNameProperty { get { return _privateIconAtlasNameProperty; } }
        public string IconAtlasName { get { return IconAtlasNameProperty.GetValue(); } set{ IconAtlasNameProperty.SetValue(value);} }

        public Property<string> IconKeyAtlasNameProperty { get { return _privateIconKeyAtlasNameProperty; } }
        public string IconKeyAtlasName { get { return IconKeyAtlasNameProperty.GetValue(); } set{ IconKeyAtlasNameProperty.SetValue(value);} }

        public Property<string> IconFrameAtlasNameProperty { get { return _privateIconFrameAtlasNameProperty; } }
        public string IconFrameAtlasName { get { return IconFrameAtlasNameProperty.GetValue(); } set{ IconFrameAtlasNameProperty.SetValue(value);} }

        public Property<bool> SlotedProperty { get { return _privateSlotedProperty; } }
        public bool Sloted { get { return SlotedProperty.GetValue(); } set { SlotedProperty.SetValue(value); } }

        public Property<int> AmountProperty { get { return _privateAmountProperty; } }
        public int Amount { get { return AmountProperty.GetValue(); } set { AmountProperty.SetValue(value); } }

        public Property<int> KeyAmountProperty { get { return _privateKeyAmountProperty; } }
        public int KeyAmount { get { return KeyAmountProperty.GetValue(); } set{ KeyAmountProperty.SetValue(value);} }

        public Property<bool> OwnChestAndKeyProperty { get { return _privateOwnChestAndKeyProperty; } }
        public bool OwnChestAndKey { get { return OwnChestAndKeyProperty.GetValue(); } set{ OwnChestAndKeyProperty.SetValue(value);} }

        public Property<int> ChestKindProperty { get { return _privateChestKindProperty; } }
        public int ChestKind { get { return ChestKindProperty.GetValue(); } set{ ChestKindProperty.SetValue(value);} }
        
        public Property<int> SalePriceProperty { get { return _privateSalePriceProperty; } }
        public int SalePrice { get { return SalePriceProperty.GetValue(); } set{ SalePriceProperty.SetValue(value);} }

        public Property<int> CrystalPriceProperty { get { return _privaterCrystalPriceProperty; } }
        public int CrystalPrice { get { return CrystalPriceProperty.GetValue(); } set{ CrystalPriceProperty.SetValue(value);} }

        public Property<int> KeyCrystalPriceProperty { get { return _privateKeyCrystalPriceProperty; } }
        public int KeyCrystalPrice { get { return KeyCrystalPriceProperty.GetValue(); } set{ KeyCrystalPriceProperty.SetValue(value);} }

        public Property<string> HpProperty { get { return _privateHpProperty; } }
        public string Hp { get { return HpProperty.GetValue(); } set { HpProperty.SetValue(value); } }
        public Property<Color> HpColorProperty { get { return _privateHpColorProperty; } }
        public Color HpColor { get { return HpColorProperty.GetValue(); } set { HpColorProperty.SetValue(value); } }

        public Property<string> AttackProperty { get { return _privateAttackProperty; } }
        public string Attack { get { return AttackProperty.GetValue(); } set { AttackProperty.SetValue(value); } }
        public Property<Color> AttackColorProperty { get { return _privateAttackColorProperty; } }
        public Color AttackColor { get { return AttackColorProperty.GetValue(); } set { AttackColorProperty.SetValue(value); } }

        public Property<string> DefenseProperty { get { return _privateDefenseProperty; } }
        public string Defense { get { return DefenseProperty.GetValue(); } set { DefenseProperty.SetValue(value); } }
        public Property<Color> DefenseColorProperty { get { return _privateDefenseColorProperty; } }
        public Color DefenseColor { get { return DefenseColorProperty.GetValue(); } set { DefenseColorProperty.SetValue(value); } }

        public Property<string> LuckProperty { get { return _privateLuckProperty; } }
        public string Luck { get { return LuckProperty.GetValue(); } set { LuckProperty.SetValue(value); } }
        public Property<Color> LuckColorProperty { get { return _privateLuckColorProperty; } }
        public Color LuckColor { get { return LuckColorProperty.GetValue(); } set { LuckColorProperty.SetValue(value); } }

        public Property<string> DodgeProperty { get { return _privateDodgeProperty; } }
        public string Dodge { get { return DodgeProperty.GetValue(); } set { DodgeProperty.SetValue(value); } }
        public Property<Color> DodgeColorProperty { get { return _privateDodgeColorProperty; } }
        public Color DodgeColor { get { return DodgeColorProperty.GetValue(); } set { DodgeColorProperty.SetValue(value); } }
        
        public Property<int> ItemKindProperty { get { return _privateItemKindProperty; } }
        public int ItemKind { get { return ItemKindProperty.GetValue(); } set{ ItemKindProperty.SetValue(value);} }

        /// <summary>
        /// Index and Model are plain auto properties, not EZData Properties, so setting them goes
        /// through no Property. Index starts at 0 and Model at null, and the code that creates the
        /// item has to assign both.
        /// </summary>
        public int Index {get; set;}
        public StorehouseModel Model {get; set;}

        /// <summary>
        /// Sends ItemKind, then Index. Like the other methods here that call Model, it dereferences
        /// Model, so a null Model throws NullReferenceException.
        /// </summary>
        public void Select(){
            Model.Select(ItemKind, Index);
        }

        /// <summary>
        /// Sends only ObjectId, and no amount or price from this item goes with it.
        /// </summary>
        public void SellItem(){
            Model.SellItem(ObjectId);
        }

        /// <summary>
        /// Sends ObjectId, KeyObjectId, ItemId and Amount in that order, each read at the moment of
        /// the call, so all four should be set before this runs.
        /// </summary>
        public void OpenChestWithKey(){
            Model.OpenChestWithKey(ObjectId, KeyObjectId, ItemId, Amount);
        }

        public void BuyItem(){

        }

        /// <summary>
        /// Sends ObjectId with whatever Amount holds when the call is made.
        /// </summary>
        public void UseItem(){
            Model.UseItem(ObjectId, Amount);
        }

        public void BuyKey(){
            Model.CleanBuyKeyFromChest();
        }

        /// <summary>
        /// Sends ObjectId, not KeyObjectId, as its single argument.
        /// </summary>
        public void BuyKeyFromChest(){
            Model.BuyKeyFromChest(ObjectId);
        }
    }
}
