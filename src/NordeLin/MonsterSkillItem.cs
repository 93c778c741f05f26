/*
 * Holds the display state of one monster skill as an EZData binding context. Each value is kept in
 * a Property<T> holder and is also exposed as a plain typed property that reads and writes through
 * it. Its three action methods do no work themselves: they forward the stored indices, ids, counts
 * and gold cost to the TempleModel in Model. Model, SkillIndex and MonsterIndex must therefore be
 * assigned before any action is invoked.
 */
using EZData;
using UnityEngine;

namespace NordeLin
{
    /// <summary>
    /// The constructor does no setup, so all values, including the item and cost fields, come from
    /// whoever fills the item.
    /// </summary>
    public class MonsterSkillItem : Context
    {
        public MonsterSkillItem()
        {
        }

        Property<bool> _privateHasSkillProperty = new Property<bool>();
        public Property<bool> HasSkillProperty { get { return this._privateHasSkillProperty; } }
        public bool HasSkill { get { return this.HasSkillProperty.GetValue(); } set { this.HasSkillProperty.SetValue(value); } }

        Property<string> _privateNameProperty = new Property<string>();
        public Property<string> NameProperty { get { return this._privateNameProperty; } }
        public string Name { get { return this.NameProperty.GetValue(); } set { this.NameProperty.SetValue(value); } }

        Property<string> _privateDescriptionProperty = new Property<string>();
        public Property<string> DescriptionProperty { get { return this._privateDescriptionProperty; } }
        public string Description { get { return this.DescriptionProperty.GetValue(); } set { this.DescriptionProperty.SetValue(value); } }

        Property<string> _privateUpgradeDescriptionProperty = new Property<string>();
        public Property<string> UpgradeDescriptionProperty { get { return this._privateUpgradeDescriptionProperty; } }
        public string UpgradeDescription { get { return this.UpgradeDescriptionProperty.GetValue(); } set { this.UpgradeDescriptionProperty.SetValue(value); } }

        /// <summary>
        /// Level and LevelNext are stored separately; nothing here computes the next level from the
        /// current one.
        /// </summary>
        Property<int> _privateLevelProperty = new Property<int>();
        public Property<int> LevelProperty { get { return this._privateLevelProperty; } }
        public int Level { get { return this.LevelProperty.GetValue(); } set { this.LevelProperty.SetValue(value); } }

        Property<int> _privateLevelNextProperty = new Property<int>();
        public Property<int> LevelNextProperty { get { return this._privateLevelNextProperty; } }
        public int LevelNext { get { return this.LevelNextProperty.GetValue(); } set { this.LevelNextProperty.SetValue(value); } }

        Property<string> _privateIconAtlasNameProperty = new Property<string>();
        public Property<string> IconAtlasNameProperty { get { return this._privateIconAtlasNameProperty; } }
        public string IconAtlasName { get { return this.IconAtlasNameProperty.GetValue(); } set { this.IconAtlasNameProperty.SetValue(value); } }

        /// <summary>
        /// UpgradeSkill forwards GoldNeed, while no method in this class reads CrystalNeed.
        /// </summary>
        Property<int> _privateGoldNeedProperty = new Property<int>();
        public Property<int> GoldNeedProperty { get { return this._privateGoldNeedProperty; } }
        public int GoldNeed { get { return this.GoldNeedProperty.GetValue(); } set { this.GoldNeedProperty.SetValue(value); } }
        
        Property<int> _privateCrystalNeedProperty = new Property<int>();
        public Property<int> CrystalNeedProperty { get { return this._privateCrystalNeedProperty; } }
        public int CrystalNeed{ get { return this.CrystalNeedProperty.GetValue(); } set { this.CrystalNeedProperty.SetValue(value); } }

        /// <summary>
        /// Two different item ids live side by side: BuyLackItem sends ItemItemId, while
        /// UpgradeSkill sends ItemObjectId. The two must not be swapped when filling the item.
        /// </summary>
        Property<string> _privateItemItemIdProperty = new Property<string>();
        public Property<string> ItemItemIdProperty { get { return this._privateItemItemIdProperty; } }
        public string ItemItemId { get { return this.ItemItemIdProperty.GetValue(); } set { this.ItemItemIdProperty.SetValue(value); } }

        Property<string> _privateItemIconAtlasNameProperty = new Property<string>();
        public Property<string> ItemIconAtlasNameProperty { get { return this._privateItemIconAtlasNameProperty; } }
        public string ItemIconAtlasName { get { return this.ItemIconAtlasNameProperty.GetValue(); } set { this.ItemIconAtlasNameProperty.SetValue(value); } }

        Property<string> _privateMonsterObjectIdProperty = new Property<string>();
        public Property<string> MonsterObjectIdProperty { get { return this._privateMonsterObjectIdProperty; } }
        public string MonsterObjectId { get { return this.MonsterObjectIdProperty.GetValue(); } set { this.MonsterObjectIdProperty.SetValue(value); } }

        Property<string> _privateItemObjectIdProperty = new Property<string>();
        public Property<string> ItemObjectIdProperty { get { return this._privateItemObjectIdProperty; } }
        public string ItemObjectId { get { return this.ItemObjectIdProperty.GetValue(); } set { this.ItemObjectIdProperty.SetValue(value); } }

        /// <summary>
        /// The own, need and lack amounts and IsItemLack are independent stored values. This class
        /// never computes lack as need minus own. For example, own 2 and need 5 only show a lack of
        /// 3 if the filler sets ItemLackAmount to 3 itself.
        /// </summary>
        Property<int> _privateItemOwnAmountProperty = new Property<int>();
        public Property<int> ItemOwnAmountProperty { get { return this._privateItemOwnAmountProperty; } }
        public int ItemOwnAmount { get { return this.ItemOwnAmountProperty.GetValue(); } set { this.ItemOwnAmountProperty.SetValue(value); } }

        Property<int> _privateItemNeedAmountProperty = new Property<int>();
        public Property<int> ItemNeedAmountProperty { get { return this._privateItemNeedAmountProperty; } }
        public int ItemNeedAmount { get { return this.ItemNeedAmountProperty.GetValue(); } set { this.ItemNeedAmountProperty.SetValue(value); } }

        Property<int> _privateItemLackAmountProperty = new Property<int>();
        public Property<int> ItemLackAmountProperty { get { return this._privateItemLackAmountProperty; } }
        public int ItemLackAmount { get { return this.ItemLackAmountProperty.GetValue(); } set { this.ItemLackAmountProperty.SetValue(value); } }

        Property<bool> _privateIsItemLackProperty = new Property<bool>();
        public Property<bool> IsItemLackProperty { get { return this._privateIsItemLackProperty; } }
        public bool IsItemLack { get { return this.IsItemLackProperty.GetValue(); } set { this.IsItemLackProperty.SetValue(value); } }

        /// <summary>
        /// CanLevelUp is an int rather than a bool, and nothing in this class sets or reads it.
        /// </summary>
        Property<int> _privateCanLevelUpProperty = new Property<int>();
        public Property<int> CanLevelUpProperty { get { return this._privateCanLevelUpProperty; } }
        public int CanLevelUp { get { return this.CanLevelUpProperty.GetValue(); } set { this.CanLevelUpProperty.SetValue(value); } }


        /// <summary>
        /// These are plain auto-properties with no Property holder. SelectSkill needs both, while
        /// UpgradeSkill uses SkillIndex but not MonsterIndex, identifying the monster by
        /// MonsterObjectId instead.
        /// </summary>
        public int SkillIndex { get; set; }
        public int MonsterIndex { get; set; }

        public TempleModel Model { get; set; }

        /// <summary>
        /// Selection is by the pair of indices, not by object ids.
        /// </summary>
        public void SelectSkill()
        {
            Model.SelectSkill(MonsterIndex, SkillIndex);
        }

        /// <summary>
        /// Passes ItemLackAmount as the quantity, so the amount bought is whatever was stored, not
        /// recomputed from the own and need counts.
        /// </summary>
        public void BuyLackItem()
        {
            Model.BuyLackItem(ItemItemId, ItemLackAmount, MonsterObjectId);
        }

        /// <summary>
        /// Forwards six values in this order: monster object id, item object id, skill index, owned
        /// amount, needed amount and gold cost. Any comparison of owned against needed is left to
        /// the model.
        /// </summary>
        public void UpgradeSkill()
        {
            Model.UpgradeSkill(MonsterObjectId,ItemObjectId, SkillIndex,ItemOwnAmount,ItemNeedAmount, GoldNeed );
        }
    }
}
