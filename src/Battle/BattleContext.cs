using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The battle, on the "Battle Manager" object: creates the monsters, keeps each side's living units
/// and HP total, starts the battle and ends it.
/// End rule: a side's total counts its living monsters and summoners, and a side is beaten when it
/// reaches 0 (no unit left). On a win BattleResultStar is 3, 2, 1 or 0 as the ally total is at least
/// 75, 50 or 25 % of its total at the start; a loss gives -1.
/// </summary>
public class BattleContext : MonoBehaviour
{
    public event EventHandler<BattleStartEventArgs> BattleStart;
    public event EventHandler<BattleOverEventArgs> BattleOver;

    public float battleTime;
    public float opponentTotalAtt;
    public float _allyHpCurrent;
    public float _opponentHpCurrent;

    private readonly List<BattleUnit> _units = new List<BattleUnit>();
    private float _allyHpStart;
    private bool _started, _over;
    private MagicCircleManager _circles;
    private GamePlayPoolManager _pools;
    private BattleUI _ui;

    internal bool IsFighting { get { return _started && !_over; } }

    internal MagicCircleManager Circles { get { return _circles ? _circles : _circles = FindObjectOfType<MagicCircleManager>(); } }

    internal GamePlayPoolManager Pools { get { return _pools ? _pools : _pools = GameObject.FindGameObjectWithTag("PoolManager").GetComponent<GamePlayPoolManager>(); } }

    internal BattleUI Ui { get { return _ui ? _ui : _ui = FindObjectOfType<BattleUI>(); } }

    private void Update()
    {
        if (IsFighting)
        {
            battleTime += Time.deltaTime;
        }
    }

    public void GamePlayStart()
    {
        if (_started)
        {
            return;
        }
        _started = true;
        _allyHpStart = _allyHpCurrent;
        EventHandler<BattleStartEventArgs> handler = BattleStart;
        if (handler != null)
        {
            handler(this, new BattleStartEventArgs { IsBattleStart = true });
        }
        CheckBattleOver();
    }

    public List<Monster> GetMonsterList(SideType side)
    {
        List<Monster> monsters = new List<Monster>();
        foreach (BattleUnit unit in _units)
        {
            if (unit is Monster && unit.whichSide == side)
            {
                monsters.Add((Monster)unit);
            }
        }
        return monsters;
    }

    /// <summary>
    /// A deck monster (fromDeck) is bound to the circle of its formation slot and stands 3 units
    /// ahead of it; a reborn one stands at createPoint and its circle binds it.
    /// </summary>
    public Monster CreateMonster(MonsterPreparationData data, Monster prefab, MonsterSkillPropertyData skill, GameObject visual, Vector3 createPoint, string name, SideType side, MonsterType type, int visualNumber, bool fromDeck, Transform hpBar, int formation)
    {
        MagicCircle circle = fromDeck ? Circles.allMagicCircle[formation] : null;
        Monster monster = Instantiate(prefab) as Monster;
        monster.gameObject.SetActive(true);
        monster.name = name;
        monster.transform.position = fromDeck ? circle.transform.position + new Vector3(side == SideType.Ally ? 3 : -3, 0, 0) : createPoint;
        monster.Init(this, data, skill, side, type, visual, hpBar);
        if (fromDeck)
        {
            circle.targetMonster = monster;
            monster.selfMagicCircle = circle;
            if (side == SideType.Opponent)
            {
                // Attack power as FormationModel counts it: hp + att + def + 5 per % of luck and
                // dodge + half of 100, 150 and 200 per level of skills 1, 2 and 3.
                opponentTotalAtt += data.selfHpMax + data.selfAtt + data.selfDef + (data.selfLucky + data.selfDodge) * 500
                    + (skill.skillLevel01 * 100 + skill.skillLevel02 * 150 + skill.skillLevel03 * 200) / 2;
            }
        }
        else if (data.selfIsCaptian)
        {
            Ui.SetCaptainRebirth(side);
        }
        AddUnit(monster, data.selfHp);
        return monster;
    }

    internal void AddUnit(BattleUnit unit, float hp)
    {
        _units.Add(unit);
        ChangeHp(unit.whichSide, hp, true);
    }

    internal void RemoveUnit(BattleUnit unit)
    {
        _units.Remove(unit);
        CheckBattleOver();
    }

    /// <summary>
    /// Keeps the side's total in step and, once the battle runs, tells BattleUI as a boxed float:
    /// damage, a heal, or the HP of a reborn monster (summon).
    /// </summary>
    internal void ChangeHp(SideType side, float delta, bool summon)
    {
        bool ally = side == SideType.Ally;
        if (ally)
        {
            _allyHpCurrent += delta;
        }
        else
        {
            _opponentHpCurrent += delta;
        }
        if (!_started)
        {
            return;
        }
        object value = Mathf.Abs(delta);
        if (delta < 0)
        {
            if (ally) Ui.AllyHpChanged(value); else Ui.OpponentHpChanged(value);
        }
        else if (summon)
        {
            if (ally) Ui.AllyHpAddWhenMonsterSummon(value); else Ui.OpponentHpAddWhenMonsterSummon(value);
        }
        else
        {
            if (ally) Ui.AllyHpAdd(value); else Ui.OpponentHpAdd(value);
        }
    }

    internal List<BattleUnit> EnemiesByDistance(BattleUnit unit)
    {
        Vector3 from = unit.transform.position;
        List<BattleUnit> enemies = _units.FindAll(u => u.whichSide != unit.whichSide);
        enemies.Sort((a, b) => (a.transform.position - from).sqrMagnitude.CompareTo((b.transform.position - from).sqrMagnitude));
        return enemies;
    }

    private void CheckBattleOver()
    {
        bool allyLeft = _units.Exists(u => u.whichSide == SideType.Ally);
        bool opponentLeft = _units.Exists(u => u.whichSide == SideType.Opponent);
        if (!IsFighting || (allyLeft && opponentLeft))
        {
            return;
        }
        _over = true;
        float kept = _allyHpCurrent / _allyHpStart;
        int star = !allyLeft ? -1 : kept >= 0.75f ? 3 : kept >= 0.5f ? 2 : kept >= 0.25f ? 1 : 0;
        EventHandler<BattleOverEventArgs> handler = BattleOver;
        if (handler != null)
        {
            handler(this, new BattleOverEventArgs { IsBattleOver = true, BattleResultStar = star });
        }
    }
}
