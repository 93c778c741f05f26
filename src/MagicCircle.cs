/*
 * A circle that follows a target monster and, once that monster is gone, collects summoner sing
 * calls until it can create a replacement. Summoners join through AddSummonerToHoleList, and their
 * calls to SummonerSingToCreateMonster or SummonerSingToEnhanceMonster add to counters and set the
 * animator's Open Magic Circle bool. Update keeps the circle three units beside the target and
 * ticks every summoner through FakeUpdate. A coroutine started in Start calls HandleExistCase
 * every waitTimeToDoSomething seconds to spend the counters. That bool is the shared gate:
 * counters are applied only while it is true, and PlayIdle clears it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MagicCircle : MonoBehaviour
{
    #region Reference
    public MagicCircleManager RefMagicCircleManager;

    public Monster targetMonster;

    public SideType whichSide;

    public Animator animator;

    public EffectDestroySelf monsterBronEffectPrefab;

    public GameObject monsterBronVisualEffectPrefab;

    public List<Transform> monsterBronIdleVisualEffectPrefab;

    public Transform summonMonsterEffectPrefab;

    public Sprite magicCircleVusialFive;
    #endregion

    #region Value Type
    /// <summary>
    /// Ends the coroutine loop and stops the FakeUpdate calls once set.
    /// </summary>
    public bool isBattleOver;
    #endregion

    #region Field

    public float waitTimeToDoSomething = 1f;

    public List<Transform> allTeamPositionList = new List<Transform>();

    /// <summary>
    /// True when the circle is within 3 units of its target or has no target; passed to each
    /// summoner's FakeUpdate.
    /// </summary>
    public bool _moveToMonsterFinish;

    public float _canCreateMonsterCount;

    public float  canCreateMonsterValue = 1000;

    public int summonBaseValue = 1, addAttBaseValue = 100, addHpBaseValue = 20;

    public float summonAddValue = 0.1f, summonFactor = 1f, addAttFactor = 0.2f, addHpFactor = 0.05f ;

    private float _totalAddAtt;

    private float _totalAddHp;

    /// <summary>
    /// Cached from the target's MonsterPreparation while it lives, then used after it is gone to
    /// create a monster and a preview of the same kind and to choose the summon sound.
    /// </summary>
    public int targetMonsterNumber;

    public int targetMonsterVisualNumber;

    private int _updateCount;

    /// <summary>
    /// Set once the preview effects and tempMonster exist, so later ticks do not spawn them again.
    /// </summary>
    private bool firstMagicCollect;

    public List<Summoner> _summonerHole = new List<Summoner>();

    private Transform magicCollect;

    private Transform tempMonster;

    private Transform monsterBronIdleVisualEffect;
    #endregion

    #region Predefine

    #endregion

    #region PublicMethod

    #endregion

    #region PrivateMethod

    #endregion

    #region Event Handler

    #endregion

    #region Event Register/Unregister

    #endregion

    #region Unity Method

    private void Start()
    {
        if (targetMonster != null)
        {
            MonsterPreparation targetMonsterPreparation = targetMonster.GetComponent<MonsterPreparation>();

            int monsterRank = targetMonsterPreparation.selfRank;

            // Rank 5 targets get magicCircleVusialFive on the sprite found by following the first
            // child three levels down.
            if (monsterRank == 5)
            {
                SpriteRenderer magicCircleSprite = transform.GetChild(0).GetChild(0).GetChild(0).GetComponent<SpriteRenderer>();
                magicCircleSprite.sprite = magicCircleVusialFive;
            }
        }

        StartCoroutine(ToDoSomething());
    }

    IEnumerator ToDoSomething()
    {
        // The first HandleExistCase runs at once, then once every waitTimeToDoSomething seconds (1
        // by default).
        while (!isBattleOver)
        {
            HandleExistCase();
            yield return new WaitForSeconds(waitTimeToDoSomething);
        }
    }

    private void Update()
    {
        if (targetMonster)
        {
            // Distance is measured in 3D, but the snap position only offsets x: 3 left of the
            // target for Ally and 3 right for Opponent. Example: an Ally target at x=10 with the
            // circle at x=2 is 8 away, so the circle jumps to x=7; the distance is then exactly 3,
            // so the next frame marks the move finished.
            float distance = (transform.position - targetMonster.transform.position).magnitude;

            Vector3 targetPosition = targetMonster.transform.position;

            Vector3 position = new Vector3();

            if (whichSide == SideType.Ally)
            {
                position = new Vector3(targetPosition.x - 3, targetPosition.y, targetPosition.z);

            }
            else if (whichSide == SideType.Opponent)
            {
                position = new Vector3(targetPosition.x + 3, targetPosition.y, targetPosition.z);

            }

            if (distance > 3)
            {
                // Out of range, the circle is held closed, which keeps the coroutine from applying
                // bonuses.
                _moveToMonsterFinish = false;
                PlayIdle();
                if (transform.position != position)
                {
                    transform.position = position;
                    PlayIdle();
                }
            }
            else
            {
                _moveToMonsterFinish = true;
            }
        }
        else
        {
            // With no target there is nothing to follow, so summoners are told the circle is in
            // place.
            _moveToMonsterFinish = true;
        }

        if (_summonerHole.Count == 0)
        {
            PlayIdle();
        }

        if (!isBattleOver)
        {
            for (int i = 0; i < _summonerHole.Count; i++)
            {
                _summonerHole[i].FakeUpdate(_moveToMonsterFinish);
            }
        }
    }

    public void SummonerSingToCreateMonster(int summonerLv)
    {
        // Each call adds summonBaseValue + summonAddValue*(level-1), scaled by summonFactor. With
        // the defaults a level 3 summoner adds 1.2, so 834 such calls reach the 1000 threshold.
        float canCreateMonster = summonBaseValue + summonAddValue * (summonerLv - 1);

        _canCreateMonsterCount += canCreateMonster * summonFactor;

        PlayOpenMagicCircle();
    }

    public void SummonerSingToEnhanceMonster(float summonerMp, SummonerType whichSummoner)
    {
        PlayOpenMagicCircle();

        if (whichSummoner == SummonerType.Worker)
        {
            // With the defaults, Worker calls add 100 + mp*0.2, and the total is capped at that
            // same call's value times the summoner count. Example: mp 50 gives 110; with 2
            // summoners the cap is 220, so a third unspent call leaves 220, not 330. With no
            // summoners the cap is 0.
            float addAtt = addAttBaseValue + summonerMp * addAttFactor;

            _totalAddAtt += addAtt;

            float addAttCap = addAtt * _summonerHole.Count;

            if (_totalAddAtt > addAttCap)
            {
                _totalAddAtt = addAttCap;
            }
        }
        else if (whichSummoner == SummonerType.Warlock)
        {
            // With the defaults, Warlock calls add 20 + mp*0.05 with no cap, so mp 200 adds 30.
            float addHp = addHpBaseValue + summonerMp * addHpFactor;

            _totalAddHp += addHp;
        }
    }

    private void HandleExistCase()
    {
        if (targetMonster)
        {
            HandleMonsterExistCase();
        }
        else
        {
            HandleMonsterNotExistCase();
        }
    }

    private void HandleMonsterExistCase()
    {
        if (targetMonster)
        {
            targetMonsterNumber = targetMonster.transform.GetComponent<MonsterPreparation>().monsterContextNumber;

            targetMonsterVisualNumber = targetMonster.transform.GetComponent<MonsterPreparation>().number;
        }

        if (_summonerHole.Count > 0)
        {
            bool isPlaying = animator.GetBool("Open Magic Circle");

            // Bonuses gathered since the last tick are handed to the target and zeroed only while
            // the circle is open; otherwise they keep accumulating.
            if (isPlaying)
            {

                targetMonster.AddAttack(_totalAddAtt);

                _totalAddAtt = 0;

                targetMonster.AddHp(_totalAddHp);

                _totalAddHp = 0;
            }
        }
    }

    private void HandleMonsterNotExistCase()
    {
        // The preview is built on the first tick that has summoners and no tempMonster: a collect
        // effect, a side-specific idle effect (index 0 for Ally, 1 for Opponent) and a monster
        // visual from targetMonsterVisualNumber.
        if (!firstMagicCollect && _summonerHole.Count > 0 && !tempMonster)
        {
            magicCollect = RefMagicCircleManager.RefGamePlayPoolManager.RefEffectPool.Spawn(summonMonsterEffectPrefab, transform.position, transform.rotation);

            firstMagicCollect = true;

            if (whichSide == SideType.Ally)
            {
                monsterBronIdleVisualEffect = RefMagicCircleManager.RefGamePlayPoolManager.RefEffectPool.Spawn(monsterBronIdleVisualEffectPrefab[0], transform.position, transform.rotation);
            }
            else if (whichSide == SideType.Opponent)
            {
                monsterBronIdleVisualEffect = RefMagicCircleManager.RefGamePlayPoolManager.RefEffectPool.Spawn(monsterBronIdleVisualEffectPrefab[1], transform.position, transform.rotation);
            }

            Transform monsterPrefabVisual = RefMagicCircleManager.CreateMonsterVisualFromMagicCircle(targetMonsterVisualNumber);

            tempMonster = RefMagicCircleManager.RefGamePlayPoolManager.RefMonsterPool.Spawn(monsterPrefabVisual, transform.position, transform.rotation);

            // Opponent previews are mirrored with an x scale of -1.
            if (whichSide == SideType.Ally)
            {
                tempMonster.transform.localScale = new Vector3(1, 1);
            }
            else if (whichSide == SideType.Opponent)
            {
                tempMonster.transform.localScale = new Vector3(-1, 1);
            }
        }

        if (_summonerHole.Count > 0) // have summoner
        {
            bool isPlaying = animator.GetBool("Open Magic Circle");

            // A monster is created only when the circle is open and the total has reached
            // canCreateMonsterValue; otherwise the tick changes nothing.
            if (isPlaying && _canCreateMonsterCount >= canCreateMonsterValue)
            {

                PlaySoundForSummonMonster();

                targetMonster = RefMagicCircleManager.CreateMonsterFromMagicCircle(transform.position, whichSide, targetMonsterNumber);

                targetMonster.PlayIdle();

                // The back-reference and every summoner's targetMonster now point at the new
                // monster, so the next tick takes the monster-exists path.
                targetMonster.selfMagicCircle = this;

                if (_summonerHole.Count > 0)
                {
                    _summonerHole.ForEach(delegate(Summoner summoner)
                    {
                        summoner.targetMonster = targetMonster;
                    });
                }

                // Resetting the counter and flag and despawning the three preview objects returns
                // the circle to its starting state for the next replacement.
                _canCreateMonsterCount = 0;

                firstMagicCollect = false;

                RefMagicCircleManager.RefGamePlayPoolManager.RefEffectPool.Despawn(magicCollect);

                magicCollect = null;

                RefMagicCircleManager.RefGamePlayPoolManager.RefEffectPool.Despawn(monsterBronIdleVisualEffect);

                monsterBronIdleVisualEffect = null;

                RefMagicCircleManager.RefGamePlayPoolManager.RefMonsterPool.Despawn(tempMonster);

                tempMonster = null;

                Transform monsterEffect = RefMagicCircleManager.RefGamePlayPoolManager.RefEffectPool.Spawn(monsterBronEffectPrefab.transform, transform.position, transform.rotation);

                EffectDestroySelf bornEffect = monsterEffect.GetComponent<EffectDestroySelf>();

                // The visual effect is parented under the born effect, whose EffectDestroySelf
                // later returns both to the pool.
                Transform t = RefMagicCircleManager.RefGamePlayPoolManager.RefEffectPool.Spawn(monsterBronVisualEffectPrefab.transform, bornEffect.transform.position, bornEffect.transform.rotation);

                t.transform.parent = bornEffect.transform;

                PlayIdle();

            }
        }
        else // no summoner
        {
            // When every summoner has left, a partly built preview is taken down; magicCollect
            // stands for all three objects because they are spawned together.
            if (magicCollect)
            {
                RefMagicCircleManager.RefGamePlayPoolManager.RefEffectPool.Despawn(magicCollect);

                magicCollect = null;

                RefMagicCircleManager.RefGamePlayPoolManager.RefEffectPool.Despawn(monsterBronIdleVisualEffect);

                monsterBronIdleVisualEffect = null;

                RefMagicCircleManager.RefGamePlayPoolManager.RefMonsterPool.Despawn(tempMonster);

                tempMonster = null;

                firstMagicCollect = false;

                PlayIdle();
            }
        }
    }


    public void AddSummonerToHoleList(Summoner summoner)
    {
        _summonerHole.Add(summoner);
    }

    public void RemoveSummonerFromHoleList(Summoner summoner)
    {
        _summonerHole.Remove(summoner);
    }

    void PlaySoundForSummonMonster()
    {
        // Values 0 to 7 each pick one MasterAudio sound; any other number plays nothing.
        switch (targetMonsterVisualNumber)
        {
            case 0:
                
                MasterAudio.PlaySoundAndForget("Battle_Lamia_Summon");

                break;
            case 1:

                MasterAudio.PlaySoundAndForget("Battle_Anubis_Summon");

                break;
            case 2:

                MasterAudio.PlaySoundAndForget("Battle_Cerberus_Summon");

                break;
            case 3:

                MasterAudio.PlaySoundAndForget("Battle_Manticore_Summon");

                break;
            case 4:

                MasterAudio.PlaySoundAndForget("Battle_Griffin_Summon");

                break;
            case 5:

                MasterAudio.PlaySoundAndForget("Battle_Balor_Summon");

                break;
            case 6:

                MasterAudio.PlaySoundAndForget("Battle_Athena_Summon");

                break;
            case 7:

                MasterAudio.PlaySoundAndForget("Battle_Golam_Summon");

                break;
        }
    }

    private void PlayIdle()
    {
        animator.SetBool("Open Magic Circle", false);
    }

    private void PlayOpenMagicCircle()
    {
        animator.SetBool("Open Magic Circle", true);
    }

    #endregion
}
