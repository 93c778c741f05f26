using System.Collections.Generic;

namespace NordeLin.Data
{
    // Legion, map level and stage rows as DataManager's lookups return them.
    public class FlagInfoClient
    {
        public int FlagIndex { get; set; }
        public string FlagSpriteName { get; set; }
    }

    public class LegionClient
    {
        public int LegionLevel { get; set; }
        public int LegionEXP { get; set; }
        public int MonsterOwnLimit { get; set; }
        public int MonsterDeployableLimit { get; set; }
        public int SummonerLevelLimit { get; set; }
    }

    public class LevelInfoClient
    {
        public int LevelID { get; set; }
        public string LevelTitle { get; set; }
        public string DefaultFlagSpriteName { get; set; }
        public string DefaultIslandSpriteName { get; set; }
    }

    public class LevelMonsterLayoutClient
    {
        public int Mode { get; set; }
        public int Level { get; set; }
        public int Stage { get; set; }
        public int Position { get; set; }
        public int MonsterType { get; set; }
        public int MonsterLv { get; set; }
        public List<int> GearSlotList { get; set; }
        public List<int> SkillLvList { get; set; }
        public int SummonerType { get; set; }
        public int SummonerLv { get; set; }
        public int SummonerArraySize { get; set; }
    }

    public class LevelStageRewardClient
    {
        public int LevelMode { get; set; }
        public int LevelID { get; set; }
        public int StageID { get; set; }
        public string StageTitle { get; set; }
        public int BattleLimit { get; set; }
        public int WinAPCost { get; set; }
        public int Prestige { get; set; }
        public int Gold { get; set; }
        public int EXP { get; set; }
        public int RewardItemID { get; set; }
        public int RewardItemAmount { get; set; }
        public List<LootItemClient> LootItemList { get; set; }
    }

    public class LevelStarBonusClient
    {
        public int LevelMode { get; set; }
        public int LevelID { get; set; }
        public List<int> OwnedStarClaimList { get; set; }
        public List<LootItemClient> Claim1List { get; set; }
        public List<LootItemClient> Claim2List { get; set; }
        public List<LootItemClient> Claim3List { get; set; }
    }
}
