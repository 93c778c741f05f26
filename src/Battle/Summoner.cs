using UnityEngine;

/// <summary>
/// A summoner standing at its place in its monster's circle. It has no Update of its own: the circle
/// calls FakeUpdate every frame while the battle runs. Once the circle has reached its monster it
/// chants summonerAttackSpeed times a second, into a living monster (the buff of its type) or, with
/// none, toward summoning the next one.
/// </summary>
public class Summoner : BattleUnit
{
    public Monster targetMonster;
    public SummonerType summonerType;

    private MagicCircle _magicCircle;
    private Transform _place;
    private float _selfDef, _selfMp, _chantSpeed, _chant;
    private int _selfLv;

    public void Init(BattleContext battleContext, SummonerPropertyData property, SideType side, SummonerType type, MagicCircle magicCircle, GameObject visualPrefab, Transform hpBarPrefab)
    {
        summonerType = type;
        _selfDef = property.selfDef;
        _selfMp = property.selfMp;
        _selfLv = property.selfLv;
        _chantSpeed = property.summonerAttackSpeed;
        _magicCircle = magicCircle;
        _place = magicCircle.allTeamPositionList[magicCircle._summonerHole.Count % magicCircle.allTeamPositionList.Count];
        transform.position = _place.position;
        Setup(battleContext, side, property.selfHpCurrent, property.selfHpMax, 0f, property.selfEffectFight, visualPrefab, battleContext.Pools.RefSummonerPool, hpBarPrefab);
        GetComponent<SkillAttack>().selfSummoner = this;
        magicCircle.AddSummonerToHoleList(this);
        targetMonster = magicCircle.targetMonster;
    }

    protected override float Def { get { return _selfDef; } }

    public void FakeUpdate(bool moveToMonsterFinish)
    {
        transform.position = _place.position;
        if (!moveToMonsterFinish)
        {
            return;
        }
        for (_chant += Time.deltaTime * _chantSpeed; _chant >= 1f; _chant -= 1f)
        {
            if (targetMonster)
            {
                _magicCircle.SummonerSingToEnhanceMonster(_selfMp, summonerType);
            }
            else
            {
                _magicCircle.SummonerSingToCreateMonster(_selfLv);
            }
        }
    }

    protected override void Die()
    {
        _magicCircle.RemoveSummonerFromHoleList(this);
        Leave();
    }
}
