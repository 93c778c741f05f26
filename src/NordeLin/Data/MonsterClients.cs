using System.Collections.Generic;

namespace NordeLin.Data
{
    // Monster, skill and summoner rows as DataManager's lookups return them.
    public class BattleMonsterAbilityClient
    {
        public int MonsterID { get; set; }
        public int VisualIndex { get; set; }
        public float MoveSpeed { get; set; }
        public float AttackSpeed { get; set; }
        public int MonsterAttackType { get; set; }
        public int FormationTarget { get; set; }
        public int CloserTarget { get; set; }
        public int MonsterType { get; set; }
        public int SummonerType { get; set; }
        public float ChangeRate { get; set; }
        public float AttackRangeLongest { get; set; }
        public float AttackRangeShortest { get; set; }
        public float AttackRangeMaxAngle { get; set; }
        public float ResummonTime { get; set; }
    }

    public class MonsterAbilityClient
    {
        public int MonsterID { get; set; }
        public string IconSpriteName { get; set; }
        public string ProfileSpriteName { get; set; }
        public string MainDisplayName { get; set; }
        public string RaceTypeSpriteName { get; set; }
        public string AttackTypeSpriteName { get; set; }
        public List<int> SkillIDList { get; set; }
        public int BaseHP { get; set; }
        public int AddHP { get; set; }
        public int BaseATT { get; set; }
        public int AddATT { get; set; }
        public int BaseDEF { get; set; }
        public int AddDEF { get; set; }
        public int Luck { get; set; }
        public int Dodge { get; set; }
    }

    public class MonsterSkillAbilityClient
    {
        public int SkillID { get; set; }
        public int SkillLevel { get; set; }
        public int UseType { get; set; }
        public int UseValue { get; set; }
        public int TargetType { get; set; }
        public float TargetRange { get; set; }
        public int TargetCount { get; set; }
        public float HitRange { get; set; }
        public int HitRate { get; set; }
        public int HitCount { get; set; }
        public int Effect1Type { get; set; }
        public int Effect1Mode { get; set; }
        public int Effect1Value { get; set; }
        public int Effect2Type { get; set; }
        public int Effect2Mode { get; set; }
        public int Effect2Value { get; set; }
        public int TimeCasting { get; set; }
        public int TimeEffect { get; set; }
        public int TimeColdDown { get; set; }
        public string DescriptionCurrent { get; set; }
        public string DescriptionUpgrade { get; set; }
    }

    public class MonsterSkillInfoClient
    {
        public int SkillID { get; set; }
        public string IconSpriteName { get; set; }
        public string DisplayName { get; set; }
        public int SkillLevelMax { get; set; }
    }

    public class MonsterSkillUpgradeClient
    {
        public int SkillLevel { get; set; }
        public int NextLevel { get; set; }
        public int Enable { get; set; }
        public int Requirement1ID { get; set; }
        public int Requirement1Amount { get; set; }
        public int Requirement2ID { get; set; }
        public int Requirement2Amount { get; set; }
    }

    public class SummonerAbilityClient
    {
        public int SummonerID { get; set; }
        public string ProfileAtlasName { get; set; }
        public string IconAtlasName { get; set; }
        public string DescriptionEnglish { get; set; }
        public int BaseHP { get; set; }
        public float AddHP { get; set; }
        public float HPRateRank { get; set; }
        public int BaseMP { get; set; }
        public float AddMP { get; set; }
        public float MPRateRank { get; set; }
        public int BaseDEF { get; set; }
        public float AddDEF { get; set; }
        public float DEFRateRank { get; set; }
        public int SuccessRates { get; set; }
        public int RequireItemID { get; set; }
        public int RequireItemAmount { get; set; }
        public int RecruitedID { get; set; }
        public int Enable { get; set; }
    }

    public class SummonerArrayUpgradeClient
    {
        public int SummonerID { get; set; }
        public int CurrentSize { get; set; }
        public int UpgradeSize { get; set; }
        public int Enable { get; set; }
        public int Requirement1ID { get; set; }
        public int Requirement1Amount { get; set; }
        public int Requirement2ID { get; set; }
        public int Requirement2Amount { get; set; }
    }
}
