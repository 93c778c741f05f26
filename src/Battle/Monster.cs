using System.Collections.Generic;
using UnityEngine;
using PathologicalGames;

/// <summary>
/// A fighting monster. While the battle runs it walks toward the nearest enemy at its move speed
/// (allies toward +x, opponents toward -x); within attackDistance it attacks every
/// WaitTimeToDoAttackAttempt seconds: it casts a skill, or sends its type's attack hook to its
/// visual as the attack animation's event would, and FarMonsterAttack forwards it back here.
/// </summary>
public class Monster : BattleUnit
{
    public MagicCircle selfMagicCircle;
    public MonsterType monsterType;

    // Pooled prefabs: the EffectDestroySelf holder carries the Far shot or the Magic effect as child
    // 0; a skill is a SkillProperty with its skill's visual (skill 1 to 3) as child 0.
    public EffectDestroySelf effectPrefab;
    public Transform farShotPrefab;
    public Transform magicEffectPrefab;
    public SkillProperty skillPrefab;
    public List<Transform> skillVisualPrefab = new List<Transform>();

    private static readonly string[] AttackHook = { "NearMonsterAttackSomething", "FarMonsterCreateSomething", "NearMonsterAttackSomething", "MagicMonsterCreateSomething" };

    private MonsterPreparation _preparation;
    private MonsterSkillPropertyData _skill;
    private BattleUnit _target;
    private float _attackWait, _addAtt, _buffEnd;
    private float[] _skillReady;

    public void Init(BattleContext battleContext, MonsterPreparationData data, MonsterSkillPropertyData skill, SideType side, MonsterType type, GameObject visualPrefab, Transform hpBarPrefab)
    {
        _preparation = GetComponent<MonsterPreparation>();
        _preparation.CopyFrom(data);
        _skill = skill;
        _skillReady = new float[3];
        monsterType = type;
        Setup(battleContext, side, data.selfHp, data.selfHpMax, data.selfDodge, data.selfEffectFight, visualPrefab, battleContext.Pools.RefMonsterPool, hpBarPrefab);
        Visual.GetComponent<FarMonsterAttack>().selfMonster = this;
        GetComponent<SkillAttack>().selfMonster = this;
    }

    // Attack = (att + circle bonus), and def, each raised by skill 1's fraction while it lasts.
    private float Att { get { return (_preparation.selfAtt + _addAtt) * (1 + (Buffed ? _skill.skillAddAtt01 : 0)); } }

    protected override float Def { get { return _preparation.selfDef * (1 + (Buffed ? _skill.skillAddDef01 : 0)); } }

    private bool Buffed { get { return _battleContext.battleTime < _buffEnd; } }

    private void Update()
    {
        if (!_battleContext.IsFighting)
        {
            return;
        }
        List<BattleUnit> enemies = _battleContext.EnemiesByDistance(this);
        if (enemies.Count == 0)
        {
            return;
        }
        Vector3 toEnemy = enemies[0].transform.position - transform.position;
        float distance = toEnemy.magnitude;
        _attackWait += Time.deltaTime;
        // The margin keeps float rounding from leaving a monster just out of range yet unable to step closer.
        if (distance > _preparation.attackDistance + 0.01f)
        {
            transform.position += toEnemy / distance * Mathf.Min(_preparation.moveSpeed * Time.deltaTime, distance - _preparation.attackDistance);
        }
        else if (_attackWait >= _preparation.WaitTimeToDoAttackAttempt)
        {
            _attackWait = 0;
            _target = enemies[0];
            if (!CastSkill(enemies))
            {
                Visual.gameObject.SendMessage(AttackHook[(int)monsterType]);
            }
        }
    }

    public void NearMonsterAttackSomething()
    {
        Strike(null);
    }

    public void FarMonsterCreateSomething()
    {
        Strike(farShotPrefab);
    }

    public void MagicMonsterCreateSomething()
    {
        Strike(magicEffectPrefab);
    }

    private void Strike(Transform effectVisual)
    {
        if (_target.Hp <= 0)
        {
            return;
        }
        if (effectVisual)
        {
            SpawnPool pool = _battleContext.Pools.RefEffectPool;
            Transform holder = pool.Spawn(effectPrefab.transform, _target.transform.position, Quaternion.identity);
            pool.Spawn(effectVisual, holder.position, holder.rotation).parent = holder;
        }
        _target.TakeHit(Att, _preparation.selfLucky);
    }

    /// <summary>
    /// At an attack moment a learned skill (level above 0) that is off cooldown is cast instead of
    /// the attack with chance useRatio, skill 3 first. Skill 1 raises att and def by its fractions
    /// for its play time; skills 2 and 3 put a SkillProperty of their range on the target (skill 2
    /// on up to targetCount enemies), and the enemies' SkillAttack take its hits.
    /// </summary>
    private bool CastSkill(List<BattleUnit> enemies)
    {
        MonsterSkillPropertyData k = _skill;
        if (SkillReady(2, k.skillLevel03, k.skillUseRatio03, k.skillCoolDownValue03))
        {
            SpawnSkill(3, k.skillLevel03, _target, k.skillHitRatio03, k.skillHitCount03, k.skillAtt03, k.skillPlayTime03, k.skillHitTime03, k.skillRange03, 1);
            return true;
        }
        if (SkillReady(1, k.skillLevel02, k.skillUseRatio02, k.skillCoolDownValue02))
        {
            for (int i = 0; i < Mathf.Min(Mathf.Max(1, k.skillTargetCount02), enemies.Count); i++)
            {
                SpawnSkill(2, k.skillLevel02, enemies[i], k.skillHitRatio02, k.skillHitCount02, k.skillAtt02, k.skillPlayTime02, k.skillHitTime02, k.skillRange02, k.skillTargetCount02);
            }
            return true;
        }
        if (SkillReady(0, k.skillLevel01, k.skillUseRatio01, k.skillCoolDownValue01))
        {
            _buffEnd = _battleContext.battleTime + k.skillPlayTime01;
            SkillProperty buff = SpawnSkill(1, k.skillLevel01, this, 0, 0, 0, k.skillPlayTime01, 0, 0, 0);
            buff.skillAddAtt = k.skillAddAtt01;
            buff.SkillAddDef = k.skillAddDef01;
            return true;
        }
        return false;
    }

    private bool SkillReady(int index, int level, float useRatio, float coolDown)
    {
        if (level <= 0 || _battleContext.battleTime < _skillReady[index] || Random.Range(0f, 1f) >= useRatio)
        {
            return false;
        }
        _skillReady[index] = _battleContext.battleTime + coolDown;
        return true;
    }

    private SkillProperty SpawnSkill(int number, int level, BattleUnit on, float hitRatio, int hitCount, float att, float playTime, float hitTime, float range, int targetCount)
    {
        SpawnPool pool = _battleContext.Pools.RefEffectPool;
        Transform t = pool.Spawn(skillPrefab.transform, on.transform.position, Quaternion.identity);
        pool.Spawn(skillVisualPrefab[number - 1], t.position, t.rotation).parent = t;
        if (range > 0)
        {
            // The skill's trigger reaches as far as its range.
            t.localScale = Vector3.one * range;
        }
        SkillProperty skill = t.GetComponent<SkillProperty>();
        skill.whichSide = whichSide;
        skill.monsterLv = _preparation.selfLv;
        skill.skillName = "Skill0" + number;
        skill.skillNumber = number;
        skill.skillLv = level;
        skill.skillHitRatio = hitRatio;
        skill.skillHitCount = hitCount;
        skill.skillAtt = att;
        skill.skillPlayTime = playTime;
        skill.skillHitTime = hitTime;
        skill.skillRange = range;
        skill.skillTargetCount = targetCount;
        skill.skillTarget = on.gameObject;
        return skill;
    }

    /// <summary>
    /// A circle's attack buff; it lasts for the rest of the monster's life.
    /// </summary>
    public void AddAttack(float value)
    {
        _addAtt += value;
    }

    /// <summary>
    /// A circle's heal, up to the monster's max HP.
    /// </summary>
    public void AddHp(float value)
    {
        float gain = Mathf.Min(value, _hpMax - _hp);
        if (_hp <= 0 || gain <= 0)
        {
            return;
        }
        _hp += gain;
        _battleContext.ChangeHp(whichSide, gain, false);
        ShowHp();
    }

    /// <summary>
    /// There are no animations: idling restarts the wait before the next attack.
    /// </summary>
    public void PlayIdle()
    {
        _attackWait = 0;
    }

    protected override void Die()
    {
        _battleContext.Circles.RemoveTargetMonster(this);
        if (_preparation.selfIsCaptian)
        {
            _battleContext.Ui.SetCaptainDie(whichSide);
        }
        Leave();
    }
}
