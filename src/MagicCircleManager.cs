/*
 * Builds magic circles at formation points and serves them while the battle runs. Awake finds the
 * SummonerManager and Battle Manager objects by name, collects formation points and hooks one-shot
 * battle events. At battle start these enable every circle; at battle over they flag and disable
 * them. CreateMagicCircle assembles each circle from three pooled parts, and the remaining methods
 * let circles pick monsters, create monsters and visuals through SetMonsterValue, and drop a dead
 * target.
 */
using UnityEngine;
using System.Collections.Generic;

public class MagicCircleManager : MonoBehaviour
{
    #region Reference
    public GamePlayPoolManager RefGamePlayPoolManager;

    public List<MagicCircle> allMagicCircle = new List<MagicCircle>();

    private List<Monster> _allyMonsterList = new List<Monster>();

    private List<Monster> _opponentMonsterList = new List<Monster>();

    // self magic circle
    public List<MagicCircle> _allyMagicCircle = new List<MagicCircle>();
    public List<MagicCircle> _opponentMagicCircle = new List<MagicCircle>();

    // other magic circle
    public List<MagicCircle> RefAllyMagicCircle = new List<MagicCircle>();
    public List<MagicCircle> RefOpponentMagicCircle = new List<MagicCircle>();

    // formation point
    public Transform RefFormationPoint;

    private List<Transform> _allFormationPoint = new List<Transform>();

    private SummonerManager _summonerManager;

    private BattleContext _battleContext;

    private SetMonsterValue _setMonsterValue;
    #endregion

    #region Value Type
    #endregion

    #region Field
    #endregion

    #region Predefine
    #endregion

    #region PublicMethod
    void Awake()
    {
        GameObject summonerManagerObj = GameObject.Find("SummonerManager");

        _summonerManager = summonerManagerObj.GetComponent<SummonerManager>();

        GameObject battleManagerObj = GameObject.Find("Battle Manager");

        _battleContext = battleManagerObj.GetComponent<BattleContext>();

        _setMonsterValue = battleManagerObj.GetComponent<SetMonsterValue>();

        // Formation points are the direct children of RefFormationPoint in hierarchy order;
        // formationNumber in CreateMagicCircle indexes this list, so it must be below
        // childrenCount.
        int childrenCount= RefFormationPoint.childCount;

        for (int i = 0; i < childrenCount; i++)
        {
            _allFormationPoint.Add(RefFormationPoint.GetChild(i));
        }

        // Both handlers unsubscribe themselves after their first call, so each runs once.
        RegisterStartEventFromBattleContext(_battleContext);

        RegisterOverEventFromBattleContext(_battleContext);
    }

    private void RegisterStartEventFromBattleContext(BattleContext battleContext)
    {
        battleContext.BattleStart += HandleBattleStart;
    }

    private void HandleBattleStart(object sender, BattleStartEventArgs e)
    {
        BattleContext battleContext = sender as BattleContext;

        if (e.IsBattleStart)
        {
            // Enabling lets each circle's Update run; circles created after this call are not
            // affected by it.
            allMagicCircle.ForEach(delegate(MagicCircle magicCircle)
            {
                magicCircle.enabled = true;
            });
        }

        UnregisterStartEventFromBattleContext(battleContext);
    }

    private void UnregisterStartEventFromBattleContext(BattleContext battleContext)
    {
        battleContext.BattleStart -= HandleBattleStart;
    }

    private void RegisterOverEventFromBattleContext(BattleContext battleContext)
    {
        battleContext.BattleOver += HandleBattleOver;
    }

    private void HandleBattleOver(object sender, BattleOverEventArgs e)
    {
        BattleContext battleContext = sender as BattleContext;

        if (e.IsBattleOver)
        {
            allMagicCircle.ForEach(delegate(MagicCircle magicCircle)
            {
                // isBattleOver is set as well as enabled=false because disabling a component does
                // not stop its running coroutine, which polls this flag.
                magicCircle.isBattleOver = true;

                magicCircle.enabled = false;
            });
        }

        UnregisterOverEventFromBattleContext(battleContext);
    }

    private void UnregisterOverEventFromBattleContext(BattleContext battleContext)
    {
        battleContext.BattleOver -= HandleBattleOver;
    }



    public void CreateMagicCircle(MagicCircle magicCirclePrefab, Transform magicCircleVisualPrefab, Transform magicCircleChildPosition, SideType whichSide, int formationNumber)
    {
        // The circle is placed at the chosen formation point with the manager's own rotation; the
        // visual and position parts then copy the circle's pose.
        Vector3 targetFormationPosition = _allFormationPoint[formationNumber].position;

        Transform t = RefGamePlayPoolManager.RefMagicCirclePool.Spawn(magicCirclePrefab.transform, targetFormationPosition, transform.rotation);

        MagicCircle magicCircle = t.GetComponent<MagicCircle>();

        magicCircle.RefMagicCircleManager = this;

        magicCircle.whichSide = whichSide;

        Transform tV = RefGamePlayPoolManager.RefMagicCirclePool.Spawn(magicCircleVisualPrefab, magicCircle.transform.position, magicCircle.transform.rotation);

        tV.transform.parent = magicCircle.transform;

        // The Animator comes from the visual part, and PlayIdle and PlayOpenMagicCircle drive it.
        magicCircle.animator = tV.GetComponent<Animator>();

        Transform tP = RefGamePlayPoolManager.RefMagicCirclePool.Spawn(magicCircleChildPosition, magicCircle.transform.position, magicCircle.transform.rotation);

        tP.transform.parent = magicCircle.transform;

        int childCount = tP.childCount;

        // The position part's children are appended to allTeamPositionList in hierarchy order.
        for (int i = 0; i < childCount; i++)
        {
            magicCircle.allTeamPositionList.Add(tP.GetChild(i));
        }

        // Only allMagicCircle receives the new circle; the side lists returned by
        // GetMagicCircleList are not filled here.
        allMagicCircle.Add(magicCircle);
    }
    #endregion

    #region PrivateMethod
    #endregion

    #region MagicCircleUse
    public Monster GetMonster(SideType whichSide)
    {
        if (whichSide == SideType.Ally)
        {
            // Each call replaces the cached list with BattleContext's current one. Random.Range
            // with ints excludes the upper bound, so a list of 4 yields index 0 to 3.
            _allyMonsterList = _battleContext.GetMonsterList(whichSide);

            if (_allyMonsterList.Count > 0)
            {
                Monster monster = _allyMonsterList[Random.Range(0, _allyMonsterList.Count)];

                return monster;
            }
        }
        else if (whichSide == SideType.Opponent)
        {
            _opponentMonsterList = _battleContext.GetMonsterList(whichSide);

            if (_opponentMonsterList.Count > 0)
            {
                Monster monster = _opponentMonsterList[Random.Range(0, _opponentMonsterList.Count)];

                return monster;
            }
        }

        // Reached when the side's list is empty or the side is neither Ally nor Opponent.
        return null;
    }

    public List<MagicCircle> GetMagicCircleList(SideType whichSide)
    {
        if (whichSide == SideType.Ally)
        {
            return _allyMagicCircle;
        }
        else if (whichSide == SideType.Opponent)
        {
            return _opponentMagicCircle;
        }

        return null;
    }


    public Monster CreateMonsterFromMagicCircle(Vector3 createPoint, SideType whichSide, int monsterNumber)
    {
        // Delegates to SetMonsterValue; MagicCircle sets the monster's circle back-reference
        // afterwards.
        Monster m = _setMonsterValue.CreateMonster(createPoint, whichSide, monsterNumber);

        return m;
    }

    public void RemoveTargetMonster(Monster monster)
    {
        // Every circle aimed at the monster loses it, so on its next coroutine tick it takes the
        // no-monster path and starts rebuilding the same kind from its cached numbers.
        allMagicCircle.ForEach(delegate(MagicCircle magicCircle)
        {
            if (magicCircle.targetMonster == monster)
            {
                magicCircle.targetMonster = null;
            }
        });
    }

    public Transform CreateMonsterVisualFromMagicCircle(int monsterVisualNumber)
    {
        Transform t = _setMonsterValue.CreateMonsterVisual(monsterVisualNumber);

        return t;
    }
    #endregion
}
