using System.Collections.Generic;

namespace NordeLin.Data
{
    // Item, shop, bonus and quest rows as DataManager's lookups return them.
    public class ItemClient
    {
        public int ItemID { get; set; }
        public string ItemDisplayName { get; set; }
        public string FunctionalityDescription { get; set; }
        public string IconFrame { get; set; }
        public string AtlasName { get; set; }
        public string PurchaseCurrency { get; set; }
        public int PurchasePrice { get; set; }
        public string SellCurrency { get; set; }
        public int SellPrice { get; set; }
        public float BaseChance { get; set; }
        public int HpValue { get; set; }
        public int AttackValue { get; set; }
        public int DefenseValue { get; set; }
        public int LuckValue { get; set; }
        public int DodgeValue { get; set; }
    }

    public class LootItemClient
    {
        public int LootId { get; set; }
        public int LootAmount { get; set; }
    }

    public class MerlinShopClient
    {
        public int MerlinShopType { get; set; }
        public int Week { get; set; }
        public int ItemID { get; set; }
        public int ItemCaps { get; set; }
    }

    public class DailyBonusClient
    {
        public int DailyStep { get; set; }
        public int Bonus1ID { get; set; }
        public int Bonus1Amount { get; set; }
    }

    public class ExtraBonusClient
    {
        public int ExtraStep { get; set; }
        public int Bonus1ID { get; set; }
        public int Bonus1Amount { get; set; }
    }

    public class QuestClient
    {
        public int QuestID { get; set; }
        public int Step { get; set; }
        public int NextStep { get; set; }
        public int Enable { get; set; }
        public int Questvalue { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public List<LootItemClient> RewardList { get; set; }
    }
}
