/// <summary>
/// One monster of a team with its summoners, as CreateAll builds it. Luck and dodge are fractions.
/// The presets fill a random test team (no DataManager): one monster preset and one summoner preset
/// per tier (10, 30, 60), then Skill01; CreateAll sets formation, side and context itself.
/// </summary>
public class MonsterAndSummonerContext
{
    public int monsterFormation;
    /// <summary>
    /// The presets set this per type: Near 2, Far 0, Magic 1, Charge 3. That differs from the
    /// MonsterType enum order, so it cannot be got by casting monsterType.
    /// </summary>
    public int monsterNumber;
    public float monsterMoveSpeed;
    public float monsterAttackSpeed;
    public float monsterAttackDistance;
    public MonsterType monsterType;
    /// <summary>
    /// No preset sets monsterId, so it stays null until something else fills it.
    /// </summary>
    public string monsterId;
    public int monsterRank;
    public int monsterLv;
    /// <summary>
    /// Within a tier, HP is a fixed share of Near's: Far 3/4, Magic 2/3, Charge 5/6. At tier 10
    /// that gives 1560, 1170, 1040 and 1300.
    /// </summary>
    public float monsterHpMax;
    public bool monsterIsCaptain;
    /// <summary>
    /// Near and Far share 480, 1080 and 1980 per tier; Magic and Charge get more.
    /// </summary>
    public float monsterAtt;
    public float monsterDef;
    /// <summary>
    /// All four types use the same luck and dodge per tier: 0.15/0.05 at 10, 0.2/0.05 at 30 and
    /// 0.25/0.1 at 60.
    /// </summary>
    public float monsterLucky;
    public float monsterDodge;
    public int monsterContext;
    public SideType monsterSide;
    public float monsterEffectFight;

    /// <summary>
    /// Skill01 sets all three levels to 1; without that call every level stays 0.
    /// </summary>
    public int skillLevel01;
    public float skillUseRatio01;
    public float skillPlayTime01;
    public float skillAddAtt01;
    public float skillAddDef01;
    public float skillCoolDownValue01;
    public int skillLevel02;
    public float skillUseRatio02;
    public float skillHitRatio02;
    public int skillHitCount02;
    public float skillAtt02;
    public float skillPlayTime02;
    public float skillHitTime02;
    public float skillRange02;
    public int skillTargetCount02;
    public float skillCoolDownValue02;
    public int skillLevel03;
    public float skillUseRatio03;
    public float skillHitRatio03;
    public int skillHitCount03;
    public float skillAtt03;
    public float skillPlayTime03;
    public float skillHitTime03;
    public float skillRange03;
    public float skillCoolDownValue03;

    public int summonerNumber;
    public float summonerMoveSpeed;
    /// <summary>
    /// Chants per second: with Summoner10's 1.6, a 1 s frame gives one chant and carries 0.6 to the
    /// next frame.
    /// </summary>
    public float summonerAttackSpeed;
    /// <summary>
    /// Among the presets, only Summoner60 picks a type whose chant acts on a living monster:
    /// Warlock heals it.
    /// </summary>
    public SummonerType summonerType;
    public int summonerLv;
    public float summonerHpMax;
    public float summonerMp;
    public float summonerDef;
    public int summonerContext;
    public int summonerFormation;
    public SideType summonerSide;
    public float summonerEffectFight;
    /// <summary>
    /// The presets give 2, 2 and 3 by tier.
    /// </summary>
    public int summonerAmount;

    // Near: sturdy melee; Far: shoots from 6 units; Magic: strong, slow casts from 5 units; Charge: fast melee.
    public void NearMonster10() { SetMonster(MonsterType.Near, 2, 10, 1560, 480, 170, 0.15f, 0.05f, 1.2f, 1.2f, 1.5f); }
    public void NearMonster30() { SetMonster(MonsterType.Near, 2, 30, 3840, 1080, 360, 0.2f, 0.05f, 1.2f, 1.2f, 1.5f); }
    public void NearMonster60() { SetMonster(MonsterType.Near, 2, 60, 7200, 1980, 650, 0.25f, 0.1f, 1.2f, 1.2f, 1.5f); }
    public void FarMonster10() { SetMonster(MonsterType.Far, 0, 10, 1170, 480, 110, 0.15f, 0.05f, 1f, 1.6f, 6f); }
    public void FarMonster30() { SetMonster(MonsterType.Far, 0, 30, 2880, 1080, 240, 0.2f, 0.05f, 1f, 1.6f, 6f); }
    public void FarMonster60() { SetMonster(MonsterType.Far, 0, 60, 5400, 1980, 430, 0.25f, 0.1f, 1f, 1.6f, 6f); }
    public void MagicMonster10() { SetMonster(MonsterType.Magic, 1, 10, 1040, 620, 100, 0.15f, 0.05f, 0.9f, 2f, 5f); }
    public void MagicMonster30() { SetMonster(MonsterType.Magic, 1, 30, 2560, 1400, 210, 0.2f, 0.05f, 0.9f, 2f, 5f); }
    public void MagicMonster60() { SetMonster(MonsterType.Magic, 1, 60, 4800, 2570, 380, 0.25f, 0.1f, 0.9f, 2f, 5f); }
    public void ChargeMonster10() { SetMonster(MonsterType.Charge, 3, 10, 1300, 530, 140, 0.15f, 0.05f, 1.6f, 1f, 1.5f); }
    public void ChargeMonster30() { SetMonster(MonsterType.Charge, 3, 30, 3200, 1190, 300, 0.2f, 0.05f, 1.6f, 1f, 1.5f); }
    public void ChargeMonster60() { SetMonster(MonsterType.Charge, 3, 60, 6000, 2180, 540, 0.25f, 0.1f, 1.6f, 1f, 1.5f); }

    // The summoner numbers follow SetSummonerValue's map: 0 Shaman, 4 Sorcerer, 5 Warlock.
    public void Summoner10() { SetSummoner(0, SummonerType.Shaman, 10, 150, 340, 60, 1.6f, 2); }
    /// <summary>
    /// On the opponent side, SummonerManager adds (hp + mp + def) / 10 * 7 to opponentTotalAtt.
    /// Summoner10's 550 gives 385, this preset's 870 gives 609, and Summoner60's 1280 gives 896.
    /// </summary>
    public void Summoner30() { SetSummoner(4, SummonerType.Sorcerer, 30, 350, 430, 90, 1f, 2); }
    public void Summoner60() { SetSummoner(5, SummonerType.Warlock, 60, 600, 550, 130, 1f, 3); }

    // Skill 1: +20 % att and def for 5 s. Skill 2: 2 hits of 300 within 2 units around up to 2
    // enemies. Skill 3: one hit of 500 within 3 units.
    public void Skill01()
    {
        // Skill01 and SetMonster touch different fields, so they can be called in either order.
        // The skills are the same whichever monster preset was chosen.
        skillLevel01 = 1; skillUseRatio01 = 0.3f; skillPlayTime01 = 5f; skillAddAtt01 = 0.2f; skillAddDef01 = 0.2f; skillCoolDownValue01 = 12f;
        skillLevel02 = 1; skillUseRatio02 = 0.25f; skillHitRatio02 = 0.8f; skillHitCount02 = 2; skillAtt02 = 300; skillPlayTime02 = 1f;
        skillHitTime02 = 1f; skillRange02 = 2f; skillTargetCount02 = 2; skillCoolDownValue02 = 8f;
        skillLevel03 = 1; skillUseRatio03 = 0.15f; skillHitRatio03 = 0.9f; skillHitCount03 = 1; skillAtt03 = 500; skillPlayTime03 = 1f;
        skillHitTime03 = 1f; skillRange03 = 3f; skillCoolDownValue03 = 15f;
    }

    /// <summary>
    /// Fills the stats every monster preset shares: rank 1, fight effect 0.15 and not captain. The
    /// float arguments are positional, so swapping luck and dodge, or speed and distance, still
    /// compiles. Formation, side, context, id and skills are left as they were.
    /// </summary>
    private void SetMonster(MonsterType type, int number, int lv, float hp, float att, float def, float lucky, float dodge, float moveSpeed, float attackSpeed, float distance)
    {
        monsterType = type; monsterNumber = number; monsterRank = 1; monsterLv = lv; monsterHpMax = hp; monsterAtt = att; monsterDef = def;
        monsterLucky = lucky; monsterDodge = dodge; monsterMoveSpeed = moveSpeed; monsterAttackSpeed = attackSpeed;
        monsterAttackDistance = distance; monsterEffectFight = 0.15f; monsterIsCaptain = false;
    }

    /// <summary>
    /// Every summoner preset moves at 0.75 and gets fight effect 0.15. Formation, side and context
    /// are left untouched.
    /// </summary>
    private void SetSummoner(int number, SummonerType type, int lv, float hp, float mp, float def, float attackSpeed, int amount)
    {
        summonerNumber = number; summonerType = type; summonerLv = lv; summonerHpMax = hp; summonerMp = mp; summonerDef = def;
        summonerMoveSpeed = 0.75f; summonerAttackSpeed = attackSpeed; summonerEffectFight = 0.15f; summonerAmount = amount;
    }
}
