/// <summary>
/// A monster's three skills. Skill 1 is a self-buff (att/def raised by fractions for its play time);
/// skills 2 and 3 hit (hit ratio, hit count, attack, range; only skill 2 has a target count).
/// A skill with level 0 is not learned.
/// </summary>
public class MonsterSkillPropertyData
{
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
}
