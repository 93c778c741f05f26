// The Battle scene, built in code: the game's battle components on the objects its code looks up
// ("Battle Manager", "SummonerManager", the "PoolManager" tag), the HUD widgets BattleUI and
// ServerDataUI write into, and the prefabs as plain GameObjects kept under an inactive holder.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using PathologicalGames;
using UnityEngine;

public static partial class Scenes
{
    /// <summary>
    /// Builds the scene in one pass: prefabs first, then the scene objects that reference them.
    /// Components whose Awake needs their fields go on objects made inactive, get wired, and are
    /// only then activated.
    /// </summary>
    public static void BuildBattle()
    {
        // The active flag is set before parenting. A child of the inactive Prefabs holder stays
        // inactive in the hierarchy whatever its own flag, so its components stay asleep while
        // copies are spawned from it.
        GameObject Make(string name, Transform parent = null, bool active = true)
        {
            GameObject go = new GameObject(name);
            go.SetActive(active);
            go.transform.parent = parent;
            return go;
        }

        // Makes a named child object carrying only T and returns that component, not the
        // GameObject.
        T Part<T>(string name, Transform parent) where T : Component
        {
            return Make(name, parent).AddComponent<T>();
        }

        // Each unit or skill gets a trigger collider. The skill uses radius 1.5 and monsters and
        // summoners use 0.5.
        Collider Body(GameObject go, float radius)
        {
            Collider collider = go.AddComponent<Collider>();
            collider.isTrigger = true;
            collider.radius = radius;
            return collider;
        }

        // Gives every unset public widget field (GameObject, NGUI widget, Animator) an object of its
        // own under the component (or under parent), named after the field.
        void Widgets(MonoBehaviour owner, Transform parent = null)
        {
            // Public instance fields are listed, inherited ones included. A field set before the
            // call is kept, such as battleUI.easyTouchManager, which is assigned just above the
            // Widgets(battleUI) call.
            foreach (FieldInfo field in owner.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                System.Type type = field.FieldType;
                bool widget = type == typeof(GameObject) || type == typeof(UILabel) || type == typeof(UISprite) || type == typeof(UISlider)
                    || type == typeof(UITable) || type == typeof(UIGrid) || type == typeof(Animator);
                if (!widget || field.GetValue(owner) != null)
                {
                    continue;
                }
                // The Unity bool test on parent sends a missing parent to the owner's own
                // transform. ServerDataUI passes gamePlayResultAll instead, so its widgets live on
                // the result panel.
                GameObject go = Make(field.Name, parent ? parent : owner.transform);
                // A GameObject field gets the new object itself. Any other field gets a fresh
                // component of exactly its field type, boxed so both cases fit SetValue.
                field.SetValue(owner, type == typeof(GameObject) ? (object)go : go.AddComponent(type));
            }
        }

        // ---- prefabs ----
        Transform prefabs = Make("Prefabs", null, false).transform;
        // Every monster visual needs FarMonsterAttack. Monster.Init fetches it from the spawned
        // visual to route attack hooks back, so a visual without it would fail there.
        List<GameObject> monsterVisuals = new List<GameObject>();
        foreach (string name in new[] { "Lamia", "Anubis", "Cerberus", "Manticore", "Griffin", "Balor", "Athena", "Golam" })
        {
            GameObject visual = Make(name, prefabs);
            visual.AddComponent<SpriteRenderer>();
            visual.AddComponent<FarMonsterAttack>();
            monsterVisuals.Add(visual);
        }
        List<GameObject> allySummonerVisuals = new List<GameObject>(), opponentSummonerVisuals = new List<GameObject>();
        for (int i = 0; i < 6; i++)
        {
            allySummonerVisuals.Add(Part<SpriteRenderer>("AllySummoner" + i, prefabs).gameObject);
            opponentSummonerVisuals.Add(Part<SpriteRenderer>("OpponentSummoner" + i, prefabs).gameObject);
        }
        // The same two-bar list is handed to both SetMonsterValue and SetSummonerValue.
        List<Transform> hpBars = new List<Transform> { Part<SpriteRenderer>("AllyHpBar", prefabs).transform, Part<SpriteRenderer>("OpponentHpBar", prefabs).transform };

        EffectDestroySelf attackEffect = Part<EffectDestroySelf>("AttackEffect", prefabs);
        attackEffect.destroyTime = 0.5f;
        EffectDestroySelf monsterBornEffect = Part<EffectDestroySelf>("MonsterBornEffect", prefabs);
        monsterBornEffect.destroyTime = 1.5f;

        // HpProperty holder for damage numbers, spawned by BattleUnit.ShowDamage.
        HpProperty hpNumber = Part<HpProperty>("HpNumber", prefabs);
        for (int i = 0; i < 10; i++)
        {
            // The list is indexed by digit value (digits[i] - '0'), so entry i must be digit i. A
            // damage of 37 picks Number3, then Number7.
            hpNumber.numberSpriteList.Add(new Sprite { name = "Number" + i });
        }
        Transform hpDigits = Make("HpDigits", prefabs).transform;
        // Five digit slots in one row. ShowDamage hides the slots past the number's length.
        Transform digitRow = Make("Dummy", hpDigits).transform;
        for (int i = 0; i < 5; i++)
        {
            Part<SpriteRenderer>("Digit" + i, digitRow);
        }

        SkillProperty skill = Part<SkillProperty>("Skill", prefabs);
        // Monster.SpawnSkill scales a spawned skill by its range when range > 0, so this radius
        // grows with it.
        Body(skill.gameObject, 1.5f);

        // Monster, MonsterPreparation and SkillAttack must share one object. Monster.Init looks up
        // the other two with GetComponent.
        Monster monster = Make("Monster", prefabs).AddComponent<Monster>();
        Body(monster.gameObject, 0.5f);
        monster.gameObject.AddComponent<MonsterPreparation>();
        monster.gameObject.AddComponent<SkillAttack>();
        monster.effectPrefab = attackEffect;
        monster.farShotPrefab = Make("FarShot", prefabs).transform;
        monster.magicEffectPrefab = Make("MagicHit", prefabs).transform;
        monster.skillPrefab = skill;
        // Index 0 to 2 holds the visuals of skills 1 to 3, because SpawnSkill reads
        // skillVisualPrefab[number - 1].
        for (int i = 1; i <= 3; i++)
        {
            monster.skillVisualPrefab.Add(Make("Skill" + i + "Visual", prefabs).transform);
        }
        // Monsters and summoners share one damage-number holder and digit row.
        monster.hpNumberPrefab = hpNumber;
        monster.hpDigitPrefab = hpDigits;

        // Summoner gets SkillAttack so enemy skills can hit it, but no MonsterPreparation.
        Summoner summoner = Make("Summoner", prefabs).AddComponent<Summoner>();
        Body(summoner.gameObject, 0.5f);
        summoner.gameObject.AddComponent<SkillAttack>();
        summoner.hpNumberPrefab = hpNumber;
        summoner.hpDigitPrefab = hpDigits;

        // A circle starts disabled; the battle start enables it. Its summon factor is the scene's:
        // two level-10 summoners bring a monster back in about 16 s.
        MagicCircle circle = Make("MagicCircle", prefabs).AddComponent<MagicCircle>();
        circle.enabled = false;
        circle.summonFactor = 10f;
        circle.gameObject.AddComponent<MagicCircleUI>();
        circle.monsterBronEffectPrefab = monsterBornEffect;
        circle.monsterBronVisualEffectPrefab = Make("MonsterBornVisual", prefabs);
        circle.monsterBronIdleVisualEffectPrefab = new List<Transform> { Make("AllyMonsterBornIdle", prefabs).transform, Make("OpponentMonsterBornIdle", prefabs).transform };
        circle.summonMonsterEffectPrefab = Make("SummonMonsterEffect", prefabs).transform;
        circle.magicCircleVusialFive = new Sprite { name = "MagicCircleRank5" };
        List<Transform> circleVisuals = new List<Transform>();
        foreach (string name in new[] { "AllyMagicCircleVisual", "OpponentMagicCircleVisual" })
        {
            GameObject visual = Make(name, prefabs);
            visual.AddComponent<Animator>();
            Part<SpriteRenderer>("Sprite", Make("Circle", visual.transform).transform);
            circleVisuals.Add(visual.transform);
        }
        Transform summonerPlaces = Make("SummonerPlaces", prefabs).transform;
        // Five child positions 0.8 units above, below, left and right of the centre, plus the
        // centre itself.
        foreach (Vector3 place in new[] { new Vector3(0, 0.8f), new Vector3(0, -0.8f), new Vector3(-0.8f, 0), new Vector3(0.8f, 0), new Vector3(0, 0) })
        {
            Make("Place", summonerPlaces).transform.localPosition = place;
        }

        MonsterIconTemplate monsterIcon = Make("MonsterIcon", prefabs).AddComponent<MonsterIconTemplate>();
        Widgets(monsterIcon);
        // These three are GameObject widgets made by the Widgets call, so none is null here.
        foreach (GameObject hidden in new[] { monsterIcon.iconGameObject, monsterIcon.levelUpGameObject, monsterIcon.levelGameObject })
        {
            hidden.SetActive(false);
        }
        GameObject lootCell = Make("LootCell", prefabs);
        Part<UISprite>("Loot", lootCell.transform);
        Part<UILabel>("Amount", lootCell.transform);
        Part<UISprite>("Frame", lootCell.transform);
        Part<UISprite>("Rank", lootCell.transform);

        // ---- scene objects ----
        GameObject camera = Make("Main Camera");
        // The MainCamera tag is what Camera.main looks for.
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();

        GameObject poolManager = Make("PoolManager");
        // BattleContext.Pools finds this object by this tag, so the tag and the
        // GamePlayPoolManager on it are both required.
        poolManager.tag = "PoolManager";
        GamePlayPoolManager pools = poolManager.AddComponent<GamePlayPoolManager>();
        pools.RefEffectPool = Part<SpawnPool>("EffectPool", poolManager.transform);
        pools.RefMagicCirclePool = Part<SpawnPool>("MagicCirclePool", poolManager.transform);
        pools.RefMonsterPool = Part<SpawnPool>("MonsterPool", poolManager.transform);
        pools.RefOtherPool = Part<SpawnPool>("OtherPool", poolManager.transform);
        pools.RefSummonerPool = Part<SpawnPool>("SummonerPool", poolManager.transform);

        GameObject battleManager = Make("Battle Manager");
        // BattleContext, SetMonsterValue and the BattleManager tag share this object, which
        // BattleUI receives as _battleManager.
        battleManager.tag = "BattleManager";
        battleManager.AddComponent<BattleContext>();
        SetMonsterValue setMonsterValue = battleManager.AddComponent<SetMonsterValue>();
        setMonsterValue.monsterPrefab = monster;
        setMonsterValue.monsterVisual = monsterVisuals;
        setMonsterValue.hpBarVisual = hpBars;

        GameObject summonerManager = Make("SummonerManager");
        summonerManager.AddComponent<SummonerManager>();
        SetSummonerValue setSummonerValue = summonerManager.AddComponent<SetSummonerValue>();
        setSummonerValue.summonerPrefab = summoner;
        setSummonerValue.allySummonerVisualPrefab = allySummonerVisuals;
        setSummonerValue.opponentSummonerVisualPrefab = opponentSummonerVisuals;
        setSummonerValue.hpBarVisual = hpBars;

        // Formation slots 0-24 (allies, left) and 25-49 (opponents, right), five rows of five.
        Transform formation = Make("FormationPoint").transform;
        for (int i = 0; i < 50; i++)
        {
            // For i = 32: i % 25 = 7, so column 2 and row 1, giving (8 + 4, 4 - 2) = (12, 2). Ally
            // 0 sits at (-8, 4) and ally 24 at (-16, -4).
            int column = i % 25 % 5, row = i % 25 / 5;
            Make("Point" + i, formation).transform.localPosition = new Vector3((i < 25 ? -1 : 1) * (8 + 2 * column), 4 - 2 * row);
        }

        // Made inactive so MagicCircleManager and SetMagicCircleValue first wake with the pool,
        // formation and prefab references already set.
        GameObject circleManagerObject = Make("MagicCircleManager", null, false);
        MagicCircleManager circleManager = circleManagerObject.AddComponent<MagicCircleManager>();
        circleManager.RefGamePlayPoolManager = pools;
        circleManager.RefFormationPoint = formation;
        SetMagicCircleValue setMagicCircleValue = circleManagerObject.AddComponent<SetMagicCircleValue>();
        setMagicCircleValue.magicCirclePrefab = circle;
        setMagicCircleValue.magicCircleVisualPrefab = circleVisuals;
        setMagicCircleValue.magicCircleChildPositionPrefab = summonerPlaces;
        circleManagerObject.SetActive(true);

        GameObject easyTouch = Make("EasyTouchManager");
        easyTouch.AddComponent<EasyTouchManager>();

        GameObject uiObject = Make("BattleUI", null, false);
        BattleUI battleUI = uiObject.AddComponent<BattleUI>();
        // Set before Widgets, so Widgets keeps these GameObjects instead of making new ones.
        battleUI.easyTouchManager = easyTouch;
        battleUI._battleManager = battleManager;
        Widgets(battleUI);
        // BattleHudAnimations waits for startVisual, then for winVisual or loseVisual, to become
        // active. These must start hidden, or it would move on at once.
        foreach (GameObject hidden in new[] { battleUI.startVisual, battleUI.winVisual, battleUI.loseVisual, battleUI.gamePlayResultAll,
            battleUI.gamePlayResultLose, battleUI.star01, battleUI.star02, battleUI.star03, battleUI.resumeAll, battleUI.gamePlayAll,
            battleUI.gamePlayResultPrestige, battleUI.gamePlayResultMonster, battleUI.loadingHud, battleUI.playerCaptainIcon01.gameObject,
            battleUI.playerCaptainIcon02.gameObject, battleUI.enemyCaptainIcon01.gameObject, battleUI.enemyCaptainIcon02.gameObject })
        {
            hidden.SetActive(false);
        }
        // ServerDataUI stays active (the win reply finds it with FindObjectOfType before the result
        // panel shows); its widgets are on the panel.
        ServerDataUI serverDataUI = Part<ServerDataUI>("ServerDataUI", uiObject.transform);
        serverDataUI.allMonsterIconChild = monsterIcon;
        serverDataUI.lootGridChild = lootCell;
        // The same result widgets as BattleUI, assigned before Widgets so they are shared instead
        // of duplicated.
        serverDataUI.gamePlayResultPrestige = battleUI.gamePlayResultPrestige;
        serverDataUI.gamePlayResultReward = battleUI.gamePlayResultReward;
        serverDataUI.gamePlayResultMonster = battleUI.gamePlayResultMonster;
        Widgets(serverDataUI, battleUI.gamePlayResultAll.transform);
        // Activating now wakes BattleUI and ServerDataUI with every widget field filled.
        uiObject.SetActive(true);
        // The field is set right after AddComponent, before Start first runs.
        Make("HudAnimations").AddComponent<BattleHudAnimations>().battleUI = battleUI;

        CreateAll createAll = Make("CreateAll").AddComponent<CreateAll>();
        createAll.RefSetMagicCircleValue = setMagicCircleValue;
        createAll.RefSetMonsterValue = setMonsterValue;
        createAll.RefSetSummonerValue = setSummonerValue;
        // Both sides start at level 10. Program's test battle may overwrite these from its
        // arguments before the first frame step.
        createAll.playerLv = 10;
        createAll.enemyLv = 10;

        Make("Unload").AddComponent<Unload>();
    }
}

/// <summary>
/// Plays the HUD animations, whose events call BattleUI: the start visual's end starts the game;
/// the win visual leads to the result panel and its three stars; either result ends in GamePlayOver.
/// </summary>
public class BattleHudAnimations : MonoBehaviour
{
    /// <summary>
    /// Must be set before Start runs, because Start reads it at once.
    /// </summary>
    public BattleUI battleUI;
    /// <summary>
    /// Seconds the start or result visual stays up before the next step.
    /// </summary>
    public float showTime = 1f;

    /// <summary>
    /// Unity runs an IEnumerator Start as a coroutine, so the waits below span frames.
    /// </summary>
    private IEnumerator Start()
    {
        // Polls once a frame until something else shows the start visual.
        while (!battleUI.startVisual.activeSelf)
        {
            yield return null;
        }
        yield return new WaitForSeconds(showTime);
        battleUI.startVisual.SetActive(false);
        battleUI.GamePlayStart();
        // The loop ends when either result visual turns on.
        while (!battleUI.winVisual.activeSelf && !battleUI.loseVisual.activeSelf)
        {
            yield return null;
        }
        // The result is read before the wait, so the branch stays fixed even if the visuals change
        // meanwhile.
        bool won = battleUI.winVisual.activeSelf;
        yield return new WaitForSeconds(showTime);
        if (won)
        {
            // SendMessage reaches DisplayGamePlayResult by name on the components of BattleUI's
            // own object.
            battleUI.SendMessage("DisplayGamePlayResult");
            // Calls GamePlayStar three times, 0.3 s apart, so the stars come 0.9 s after the
            // panel.
            for (int i = 0; i < 3; i++)
            {
                yield return new WaitForSeconds(0.3f);
                battleUI.GamePlayStar();
            }
        }
        // A win reaches this after the stars, and a loss right after showTime.
        battleUI.GamePlayOver();
    }
}
