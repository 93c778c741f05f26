namespace NordeLin.Data
{
    // Row types of the .dat tables in AllData.zip. Their columns are never read by the game.
    public class GearStatus { }
    public class ItemDescription { }
    public class ItemStore { }
    public class ItemUiAtlas { }
    public class LegionLevelingExp { }
    public class LevelDisplay { }
    public class LevelOverview { }
    public class MonsterBattleStatus { }
    public class MonsterLevelingExp { }
    public class MonsterRank { }
    public class MonsterSkill { }
    public class MonsterSubName { }
    public class MonsterUiAtlasMain { }
    public class MonsterUiAtlasSub { }
    public class QuestOverview { }
    public class SkillEffect { }
    public class SkillLevelUpReq { }
    public class SkillUiAtlas { }
    public class StageBattleLayout { }
    public class StageOverview { }
    public class StoreItem { }
    public class SummonerCountUpReq { }
    public class SummonerLevelingReq { }
    public class SummonerUiAtlasMain { }
}
