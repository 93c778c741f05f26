/*
 * Builds both teams for a battle scene and spawns their monsters and summoners. Start takes one of
 * two paths. When a DataManager exists, opponents come from the layout for the selected level,
 * mode and stage, and allies come from the player's in-formation monsters. Otherwise both teams
 * are generated at random from the inspector levels playerLv and enemyLv. Either path fills a list
 * of MonsterAndSummonerContext records, hands the list to SetMonsterValue, and then splits each
 * record into monster, skill and summoner property objects that are spawned through
 * SetMonsterValue and SetSummonerValue. Opponents are always built and spawned before allies.
 */
using System;
using System.Collections.Generic;
using HutongGames.PlayMaker;
using NordeLin.Common;
using Parse;
using UnityEngine;
using NordeLin.ParseData;
using NordeLin.ParseData.Player;
using NordeLin.Data;

/// <summary>
/// Scene component. Awake finds the DataManager, and Start then does all building and spawning in a
/// single pass.
/// </summary>
public class CreateAll : MonoBehaviour
{
    /// <summary>
    /// Inspector references. Start calls into all three without null checks, so each must be
    /// assigned before the scene runs.
    /// </summary>
    public SetMagicCircleValue RefSetMagicCircleValue;
    public SetMonsterValue RefSetMonsterValue;
    public SetSummonerValue RefSetSummonerValue;

    /// <summary>
    /// Free formation slots for each side, filled with 0 to 24 in Start. The random builders remove
    /// each slot they hand out, so a random side can hold at most 25 units and no two units on a
    /// side share a slot.
    /// </summary>
    private List<int> monsterFormationList = new List<int>();
    private List<int> opponentFormationList = new List<int>();
    /// <summary>
    /// Battle records for each side. The builders append to them, then each list is assigned to
    /// SetMonsterValue and also walked by the spawn methods.
    /// </summary>
    private List<MonsterAndSummonerContext> monsterAndSummonerContextList = new List<MonsterAndSummonerContext>();
    private List<MonsterAndSummonerContext> opponentAndSummonerContextList = new List<MonsterAndSummonerContext>();

    /// <summary>
    /// Unit counts used only by the random path, derived from playerLv and enemyLv in Start. Any
    /// level other than 10, 30 or 60 leaves them at zero, so that side gets no units.
    /// </summary>
    private int teamNumber;
    private int opponentNumber;
    /// <summary>
    /// Levels for the random path, set in the inspector. Only 10, 30 and 60 select a team size and
    /// a stat preset.
    /// </summary>
    public int playerLv;
    public int enemyLv;

    /// <summary>
    /// Looked up once in Awake. Whether it is null decides in Start whether teams come from game
    /// data or are generated at random.
    /// </summary>
    private DataManager RefDataManager;

    // Use this for initialization
    private void Awake()
    {
        // FindObjectOfType gives null when no active DataManager is in the scene, and that null
        // selects the random path.
        RefDataManager = FindObjectOfType<DataManager>();
    }

    // Use this for initialization
    void Start ()
	{
        // make formation list
	    for (int i = 0; i <= 24; i++)
	    {
            // Both pools get the same 25 indices, 0 through 24, because the loop bound is
            // inclusive. That is enough for the largest random team of 25.
            monsterFormationList.Add(i);
            opponentFormationList.Add(i);
	    }

        // send value data
        RefSetMagicCircleValue.SendMagicCircleValue();

        // Random path: with no DataManager, both teams are generated from the inspector levels.
        // For example, enemyLv 30 gives 11 opponents, each in its own randomly drawn slot.
        if (RefDataManager == null)
        {
            // make monster number
            if (enemyLv == 10)
            {
                // Team size by level: 10 gives 7 units, 30 gives 11, and 60 gives 25, which uses
                // every formation slot.
                opponentNumber = 7;
            }
            else if (enemyLv == 30)
            {
                opponentNumber = 11;
            }
            else if (enemyLv == 60)
            {
                opponentNumber = 25;
            }
            // Each call builds one random record with the loop index as its context number and
            // removes one slot from opponentFormationList.
            for (int i = 0; i < opponentNumber; i++)
            {
                CreateOpponentAndSummonerData(i);
            }
            // The list is handed to SetMonsterValue before spawning, so SetMonsterValue holds the
            // same list object that the spawn loop then walks.
            RefSetMonsterValue.RefOpponentAndSummonerContext = opponentAndSummonerContextList;
            CreateOpponentAndSummoner(opponentAndSummonerContextList);

            // make monster number
            if (playerLv == 10)
            {
                // Same size table as for opponents, but keyed on playerLv.
                teamNumber = 7;
            }
            else if (playerLv == 30)
            {
                teamNumber = 11;
            }
            else if (playerLv == 60)
            {
                teamNumber = 25; 
            }
            // Each call builds one random ally record and takes one slot from
            // monsterFormationList, which is separate from the opponent pool.
            for (int i = 0; i < teamNumber; i++)
            {
                CreateMonsterAndSummonerData(i);
            }
            // As for opponents, the ally list is assigned to SetMonsterValue before the spawn loop
            // runs.
            RefSetMonsterValue.RefMonsterAndSummonerContext = monsterAndSummonerContextList;
            CreateMonsterAndSummoner(monsterAndSummonerContextList);
        }
        else if (RefDataManager != null)
        {
            // Data path: the selected level is written to PlayerPrefs under LevelIndex before
            // either team is built.
            int selectedLevel = RefDataManager.SelectedLevel;
            PlayerPrefs.SetInt("LevelIndex", selectedLevel);
            // Opponent records are built from the layout, including the random captain choice, and
            // spawned before any ally work starts.
            GetOpponentAndSummonerDataClient();
            RefSetMonsterValue.RefOpponentAndSummonerContext = opponentAndSummonerContextList;
            CreateOpponentAndSummoner(opponentAndSummonerContextList);

            // Get member data
            GetMonsterAndSummonerData();
            // Ally records come from the saved formation, and the captain is whichever monster
            // carries Mark 1.
            RefSetMonsterValue.RefMonsterAndSummonerContext = monsterAndSummonerContextList;
            CreateMonsterAndSummoner(monsterAndSummonerContextList);

            // pm
            Fsm.EventData.BoolData = false;
            // After both teams exist, this event is broadcast to every PlayMaker FSM, with the
            // event bool payload cleared just before. The BattleUI countdown starts only if a
            // BattleUI is found.
            PlayMakerFSM.BroadcastEvent("[G] HUD/ Common/ LoadingM/ SceneLoading");
            BattleUI RefBattleUI = FindObjectOfType<BattleUI>();
            if (RefBattleUI)
            {
                RefBattleUI.AutoStartCountStart();
            }
        }

        // Runs on both paths: switches the battle playlist controller to the battle music and sets
        // the MonsterSound bus to volume 1.
        MasterAudio.ChangePlaylistByName("PlaylistController-Battle", "BGM Battle", true);
        MasterAudio.SetBusVolumeByName("MonsterSound", 1);
	}

    // 상대팀 상세 데이터를 가져온다
    private void GetOpponentAndSummonerDataClient()
    {
        // The current selection is read from DataManager, and the layout rows for that level, mode
        // and stage are fetched. Each row describes one opponent monster and its summoner.
        int selectedLevelIndex = RefDataManager.SelectedLevel;
        int selectedMode = RefDataManager.SelectedMode;
        int selectedStage = RefDataManager.SelectedStage;

        List<LevelMonsterLayoutClient> layoutData = RefDataManager.GetLevelMonsterLayoutAll(selectedLevelIndex, selectedMode, selectedStage);
        // Counts only rows that pass the filter below, so context numbers run 0, 1, 2 and so on
        // without gaps even when rows are skipped.
        int contextNumber = 0; 

        layoutData.ForEach(x =>
        {
            // Rows with a zero or negative monster type or level are skipped. They add no record
            // and take no context number.
            if (x.MonsterType > 0 && x.MonsterLv > 0)
            {
                // The layout position is used directly as the slot for both monster and summoner.
                // This path does not draw from opponentFormationList.
                int addFormation = x.Position;

                int monsterId = x.MonsterType;
                int monsterLevel = x.MonsterLv;
                List<int> gearSlotList = x.GearSlotList;
                List<int> skillLevelList = x.SkillLvList;

                int summonerId = x.SummonerType;
                int summonerLevel = x.SummonerLv;
                int amount = x.SummonerArraySize;

                // Base stats come from the level tables. Monster stats are later raised by gear
                // bonuses, while summoner stats are used exactly as looked up.
                MonsterLevelStatus monsterLevelStatus = RefDataManager.GetMonsterLevelStatusAll(monsterId, monsterLevel);
                SummonerLevelStatus summonerLevelStatus = RefDataManager.GetSummonerLevelStatusAll(summonerId, summonerLevel);

                // skill
                MonsterAbilityClient monsterAbilityClient = RefDataManager.GetMonsterAbilityAll(monsterId);
                // The ability's skill ids and the row's skill levels are both read at indices 0 to
                // 2, so each list needs at least three entries.
                List<int> skillList = monsterAbilityClient.SkillIDList;
                // Each slot starts as a fresh default object and is replaced only when both its
                // skill id and its level are positive. An empty slot still gives the copies below
                // an object to read.
                MonsterSkillAbilityClient monsterSkillAbilityClient01 = new MonsterSkillAbilityClient();
                MonsterSkillAbilityClient monsterSkillAbilityClient02 = new MonsterSkillAbilityClient();
                MonsterSkillAbilityClient monsterSkillAbilityClient03 = new MonsterSkillAbilityClient();
                // The index checks make this loop three independent lookups, one per skill slot.
                for (int i = 0; i < 3; i++)
                {
                    if (i == 0 && skillList[i] > 0 && skillLevelList[i] > 0)
                    {
                        monsterSkillAbilityClient01 = RefDataManager.GetMonsterSkillAbilityAll(skillList[i], skillLevelList[i]);
                    }
                    else if (i == 1 && skillList[i] > 0 && skillLevelList[i] > 0)
                    {
                        monsterSkillAbilityClient02 = RefDataManager.GetMonsterSkillAbilityAll(skillList[i], skillLevelList[i]);
                    }
                    else if (i == 2 && skillList[i] > 0 && skillLevelList[i] > 0)
                    {
                        monsterSkillAbilityClient03 = RefDataManager.GetMonsterSkillAbilityAll(skillList[i], skillLevelList[i]);
                    }
                }

                // get item value
                int bonusHp = 0;
                int bonusAtt = 0;
                int bonusDef = 0;
                int bonusLucky = 0;
                int bonusDodge = 0;
                // Six gear slots are read. A positive item id adds that item's five stat values;
                // for example, items with HP 50 and 30 give bonusHp 80. The row's gear list
                // therefore needs at least six entries.
                for (int i = 0; i < 6; i++)
                {
                    if (gearSlotList[i] > 0)
                    {
                        ItemClient itemData = RefDataManager.GetItemAll(gearSlotList[i]);
                        bonusHp += itemData.HpValue;
                        bonusAtt += itemData.AttackValue;
                        bonusDef += itemData.DefenseValue;
                        bonusLucky += itemData.LuckValue;
                        bonusDodge += itemData.DodgeValue;
                    }
                }

                MonsterAndSummonerContext contextData = new MonsterAndSummonerContext();
                contextData.monsterFormation = addFormation;
                // The rank is the last decimal digit of the monster id. For example, id 1234 gives
                // rank 4.
                int monsterLastNumber = monsterId%10;
                BattleMonsterAbilityClient battleAbility = RefDataManager.GetBattleMonsterAbilityAll(monsterId);
                // The visual index picks the model. Move speed, attack speed and attack range each
                // get a random offset from -0.1 to 0.1, so a base move speed of 1.0 becomes a
                // value between 0.9 and 1.1.
                contextData.monsterNumber = battleAbility.VisualIndex;
                contextData.monsterMoveSpeed = battleAbility.MoveSpeed + UnityEngine.Random.Range(-0.1f, 0.1f);
                contextData.monsterAttackSpeed = battleAbility.AttackSpeed + UnityEngine.Random.Range(-0.1f, 0.1f);
                contextData.monsterAttackDistance = battleAbility.AttackRangeLongest + UnityEngine.Random.Range(-0.1f, 0.1f);
                // Attack types 0, 1 and 2 map to Near, Far and Charge. Every other value,
                // including negative ones, falls through to Magic.
                if (battleAbility.MonsterAttackType == 0)
                {
                    contextData.monsterType = MonsterType.Near;
                }
                else if (battleAbility.MonsterAttackType == 1)
                {
                    contextData.monsterType = MonsterType.Far;
                }
                else if (battleAbility.MonsterAttackType == 2)
                {
                    contextData.monsterType = MonsterType.Charge;
                }
                else
                {
                    contextData.monsterType = MonsterType.Magic;
                }
                // The id is stored as a string. The captain step below converts it back with
                // Convert.ToInt32 to fetch the icon.
                contextData.monsterId = monsterId.ToString();
                contextData.monsterRank = monsterLastNumber;
                contextData.monsterLv = monsterLevel;
                // HP, attack and defense are base plus gear. Luck and dodge are summed and divided
                // by 100; for example, luck 5 with bonus 10 becomes 0.15.
                contextData.monsterHpMax = monsterLevelStatus.Hp + bonusHp;
                // Every opponent starts as a non-captain. Exactly one is promoted after all rows
                // are read.
                contextData.monsterIsCaptain = false;
                contextData.monsterAtt = monsterLevelStatus.Attack + bonusAtt;
                contextData.monsterDef = monsterLevelStatus.Defense + bonusDef;
                contextData.monsterLucky = (monsterLevelStatus.Luck + bonusLucky) / 100f;
                contextData.monsterDodge = (monsterLevelStatus.Dodge + bonusDodge) / 100f;
                contextData.monsterContext = contextNumber;
                contextData.monsterSide = SideType.Opponent;
                // The fight effect is fixed at 0.15 for every monster and summoner built from game
                // data.
                contextData.monsterEffectFight = 0.15f;
                contextData.skillLevel01 = skillLevelList[0];
                // Skill 1 stores its use ratio, cast time, attack and defense bonuses as fractions
                // of 100, plus its cooldown. Skills 2 and 3 store hit rate, hit count, damage,
                // range and duration instead, with the hit time fixed at 1.
                contextData.skillUseRatio01 = monsterSkillAbilityClient01.UseValue / 100f;
                contextData.skillPlayTime01 = monsterSkillAbilityClient01.TimeCasting;
                contextData.skillAddAtt01 = monsterSkillAbilityClient01.Effect1Value / 100f;
                contextData.skillAddDef01 = monsterSkillAbilityClient01.Effect2Value / 100f;
                contextData.skillCoolDownValue01 = monsterSkillAbilityClient01.TimeColdDown;
                contextData.skillLevel02 = skillLevelList[1];
                contextData.skillUseRatio02 = monsterSkillAbilityClient02.UseValue / 100f;
                contextData.skillHitRatio02 = monsterSkillAbilityClient02.HitRate / 100f;
                contextData.skillHitCount02 = monsterSkillAbilityClient02.HitCount;
                contextData.skillAtt02 = monsterSkillAbilityClient02.Effect1Value;
                contextData.skillPlayTime02 = monsterSkillAbilityClient02.TimeEffect;
                contextData.skillHitTime02 = 1f;
                contextData.skillRange02 = monsterSkillAbilityClient02.HitRange;
                // Only skill 2 carries a target count. No target count is set for skill 3.
                contextData.skillTargetCount02 = monsterSkillAbilityClient02.TargetCount;
                contextData.skillCoolDownValue02 = monsterSkillAbilityClient02.TimeColdDown;
                contextData.skillLevel03 = skillLevelList[2];
                contextData.skillUseRatio03 = monsterSkillAbilityClient03.UseValue / 100f;
                contextData.skillHitRatio03 = monsterSkillAbilityClient03.HitRate / 100f;
                contextData.skillHitCount03 = monsterSkillAbilityClient03.HitCount;
                contextData.skillAtt03 = monsterSkillAbilityClient03.Effect1Value;
                contextData.skillPlayTime03 = monsterSkillAbilityClient03.TimeEffect;
                contextData.skillHitTime03 = 1f;
                contextData.skillRange03 = monsterSkillAbilityClient03.HitRange;
                contextData.skillCoolDownValue03 = monsterSkillAbilityClient03.TimeColdDown;

                // Summoner ids map to a model number and class: 101-102 Warlock 2, 103-105 Warlock
                // 5, 701-702 Sorcerer 1, 703-705 Sorcerer 4, 401-402 Shaman 0, 403-405 Shaman 3.
                // Shamans draw attack speed from 1.5-1.7 instead of 0.9-1.1. An unlisted id leaves
                // these fields as the new context holds them.
                switch (summonerId)
                {
                    case 101:
                    case 102:
                        contextData.summonerNumber = 2;
                        contextData.summonerMoveSpeed = UnityEngine.Random.Range(0.5f, 1f);
                        contextData.summonerAttackSpeed = UnityEngine.Random.Range(0.9f, 1.1f);
                        contextData.summonerType = SummonerType.Warlock;
                        break;
                    case 103:
                    case 104:
                    case 105:
                        contextData.summonerNumber = 5;
                        contextData.summonerMoveSpeed = UnityEngine.Random.Range(0.5f, 1f);
                        contextData.summonerAttackSpeed = UnityEngine.Random.Range(0.9f, 1.1f);
                        contextData.summonerType = SummonerType.Warlock;
                        break;
                    case 701:
                    case 702:
                        contextData.summonerNumber = 1;
                        contextData.summonerMoveSpeed = UnityEngine.Random.Range(0.5f, 1f);
                        contextData.summonerAttackSpeed = UnityEngine.Random.Range(0.9f, 1.1f);
                        contextData.summonerType = SummonerType.Sorcerer;
                        break;
                    case 703:
                    case 704:
                    case 705:
                        contextData.summonerNumber = 4;
                        contextData.summonerMoveSpeed = UnityEngine.Random.Range(0.5f, 1f);
                        contextData.summonerAttackSpeed = UnityEngine.Random.Range(0.9f, 1.1f);
                        contextData.summonerType = SummonerType.Sorcerer;
                        break;
                    case 401:
                    case 402:
                        contextData.summonerNumber = 0;
                        contextData.summonerMoveSpeed = UnityEngine.Random.Range(0.5f, 1f);
                        contextData.summonerAttackSpeed = UnityEngine.Random.Range(1.5f, 1.7f);
                        contextData.summonerType = SummonerType.Shaman;
                        break;
                    case 403:
                    case 404:
                    case 405:
                        contextData.summonerNumber = 3;
                        contextData.summonerMoveSpeed = UnityEngine.Random.Range(0.5f, 1f);
                        contextData.summonerAttackSpeed = UnityEngine.Random.Range(1.5f, 1.7f);
                        contextData.summonerType = SummonerType.Shaman;
                        break;
                }
                // The summoner shares the monster's slot, side and context number, so both can be
                // matched by that index.
                contextData.summonerLv = summonerLevel;
                contextData.summonerHpMax = summonerLevelStatus.Hp;
                contextData.summonerMp = summonerLevelStatus.Mp;
                contextData.summonerDef = summonerLevelStatus.Defense;
                contextData.summonerContext = contextNumber;
                contextData.summonerFormation = addFormation;
                contextData.summonerSide = SideType.Opponent;
                contextData.summonerEffectFight = 0.15f;
                // summonerAmount is the number of summoner objects the spawn loop creates for this
                // record.
                contextData.summonerAmount = amount;

                opponentAndSummonerContextList.Add(contextData);
                contextNumber++;
            }
        });

        // One opponent record is picked at random as captain. Integer Random.Range excludes its
        // upper bound, so any index from 0 to Count-1 can come up.
        int bossIndex = UnityEngine.Random.Range(0, opponentAndSummonerContextList.Count);
        // Mode 0 doubles the captain's HP and mode 1 quadruples it; for example, 500 becomes 1000
        // or 2000. Any other mode keeps the HP but still marks the captain.
        if (selectedMode == 0)
        {
            opponentAndSummonerContextList[bossIndex].monsterHpMax = opponentAndSummonerContextList[bossIndex].monsterHpMax * 2;
        }
        else if (selectedMode == 1)
        {
            opponentAndSummonerContextList[bossIndex].monsterHpMax = opponentAndSummonerContextList[bossIndex].monsterHpMax * 4;
        }
        opponentAndSummonerContextList[bossIndex].monsterIsCaptain = true;
        // The captain's icon name comes from its ability entry. It is shown on the opponent side
        // of BattleUI when a BattleUI exists.
        string strMonsterID = opponentAndSummonerContextList[bossIndex].monsterId;
        int intMonsterId = Convert.ToInt32(strMonsterID);
        string bossIdiconName = RefDataManager.GetMonsterAbilityAll(intMonsterId).IconSpriteName;

        BattleUI RefBattleUI = FindObjectOfType<BattleUI>();
        if (RefBattleUI != null)
        {
            RefBattleUI.SetCaptianIcon(SideType.Opponent, bossIdiconName);
        }
    }

    // Get member data
    private void GetMonsterAndSummonerData()
    {
        // Ally records come from the player's in-formation monsters. The owned summoner collection
        // is scanned once per monster to find a linked summoner.
        List<PlayerOwnedMonster> playerInFormationDataList = RefDataManager.GetPlayerInFormationMonsterList();
        List<PlayerOwnedSummoner> summonerList = RefDataManager.PlayerOwnedSummonerCollection.Datas;
        // Each processed monster gets the next number, so context numbers follow the order of the
        // formation list.
        int contextNumber = 0; 

        foreach (PlayerOwnedMonster monster in playerInFormationDataList)
        {
            string strBasicMonsterId = monster.BasicMonsterId;
            // The basic id is converted for table lookups. ObjectId is kept to match summoners to
            // this particular monster.
            int intBasicMonsterId = Convert.ToInt32(strBasicMonsterId);
            string tempObjectId = monster.ObjectId;

            // The saved formation index is used directly as the slot, and the saved base level
            // selects the level status row.
            int formation = monster.FormationIndex;
            int monsterLevel = monster.BasicLevel;
            var gear = monster.Gear.Values;
            var skillLevel = monster.Skill.Values;

            // getSkillIDList and only 
            MonsterAbilityClient monsterAbilityClient = RefDataManager.GetMonsterAbilityAll(intBasicMonsterId);
            // Skill ids come from the ability entry. The loop below reads indices 0 to 2, so the
            // list needs at least three entries.
            List<int> skillIDList = RefDataManager.GetMonsterAbilityAll(intBasicMonsterId).SkillIDList;

            // Skill levels start at zero and are overwritten from the monster's saved skill data
            // below.
            int skill01Level = 0;
            int skill02Level = 0;
            int skill03Level = 0;
            
            // Defaults used when no linked summoner is found: one summoner with id 101 at level 1.
            int summonAmount = 1;
            int summonLevel = 1;
            string strSummonerId = "101";
            int summonerId = 101;

            //# gear
            List<string> gearList = new List<string>();
            // Gear values are flattened, in the dictionary's enumeration order, into one list of
            // item object ids. The item loop later reads the first six entries.
            foreach (IList<string> gearLayout in gear)
            {
                for (int i = 0; i < gearLayout.Count; i++)
                {
                    gearList.Add(gearLayout[i]);
                }
            }

            // if monster have summoner, get summonerId
            foreach (PlayerOwnedSummoner summoner in summonerList)
            {
                // A summoner counts only when it names this monster's object id and is flagged as
                // linked. If several match, the last one in the collection wins.
                if (summoner.MonsterId == tempObjectId && summoner.LinkedWithMonster == true)
                {
                    summonAmount = summoner.Amount;
                    summonLevel = summoner.Level;
                    strSummonerId = summoner.SummonerId;
                    summonerId = Convert.ToInt32(strSummonerId);
                }
            }

            //# skill
            foreach (IList<int> skillLayout in skillLevel)
            {
                // Each skill layout overwrites all three levels, so with several layouts the last
                // one enumerated decides. Each layout needs at least three values.
                skill01Level = skillLayout[0];
                skill02Level = skillLayout[1];
                skill03Level = skillLayout[2];
            }

            // set use "DataManager ability Data" value
            MonsterLevelStatus monsterLevelStatus = RefDataManager.GetMonsterLevelStatusAll(intBasicMonsterId, monsterLevel);
            // The summoner level row is looked up with either the linked summoner's id and level
            // or the defaults.
            SummonerLevelStatus summonerLevelStatus = RefDataManager.GetSummonerLevelStatusAll(summonerId, summonLevel);
            MonsterSkillAbilityClient monsterSkillAbilityClient01 = new MonsterSkillAbilityClient();
            MonsterSkillAbilityClient monsterSkillAbilityClient02 = new MonsterSkillAbilityClient();
            MonsterSkillAbilityClient monsterSkillAbilityClient03 = new MonsterSkillAbilityClient();
            // A slot is looked up only when both its skill id and level are positive. A zero skill
            // id also forces the stored level to 0, so a level saved for an absent skill is not
            // passed on.
            for (int i = 0; i < 3; i++)
            {
                if (i == 0 && skillIDList[i] > 0 && skill01Level > 0)
                {
                    monsterSkillAbilityClient01 = RefDataManager.GetMonsterSkillAbilityAll(skillIDList[i], skill01Level);
                }
                else if(i == 0 && skillIDList[i] == 0)
                {
                    skill01Level = 0;
                }

                if (i == 1 && skillIDList[i] > 0 && skill02Level > 0)
                {
                    monsterSkillAbilityClient02 = RefDataManager.GetMonsterSkillAbilityAll(skillIDList[i], skill02Level);
                }
                else if (i == 1 && skillIDList[i] == 0)
                {
                    skill02Level = 0;
                }

                if (i == 2 && skillIDList[i] > 0 && skill03Level > 0)
                {
                    monsterSkillAbilityClient03 = RefDataManager.GetMonsterSkillAbilityAll(skillIDList[i], skill03Level);
                }
                else if (i == 2 && skillIDList[i] == 0)
                {
                    skill03Level = 0;
                }
            }

            // get item value
            int bonusHp = 0;
            int bonusAtt = 0;
            int bonusDef = 0;
            int bonusLucky = 0;
            int bonusDodge = 0;
            for (int i = 0; i < 6; i++)
            {
                // An empty string marks a free gear slot. A filled slot holds an object id that
                // GetItemId resolves to an item id string, which is converted to an int for the
                // stat lookup.
                if (gearList[i] != String.Empty)
                {
                    string strItemId = RefDataManager.GetItemId(gearList[i]).ItemId;
                    int intItemId = Convert.ToInt32(strItemId);
                    ItemClient itemData = RefDataManager.GetItemAll(intItemId);
                    bonusHp += itemData.HpValue;
                    bonusAtt += itemData.AttackValue;
                    bonusDef += itemData.DefenseValue;
                    bonusLucky += itemData.LuckValue;
                    bonusDodge += itemData.DodgeValue;
                }
            }

            MonsterAndSummonerContext contextData = new MonsterAndSummonerContext();
            contextData.monsterFormation = formation;
            // Same rank rule as for opponents: the last digit of the basic id, so 2057 gives 7.
            int monsterLastNumber = intBasicMonsterId % 10;
            BattleMonsterAbilityClient battleAbility = RefDataManager.GetBattleMonsterAbilityAll(intBasicMonsterId);
            contextData.monsterNumber = battleAbility.VisualIndex;
            contextData.monsterMoveSpeed = battleAbility.MoveSpeed + UnityEngine.Random.Range(-0.1f, 0.1f);
            contextData.monsterAttackSpeed = battleAbility.AttackSpeed + UnityEngine.Random.Range(-0.1f, 0.1f);
            contextData.monsterAttackDistance = battleAbility.AttackRangeLongest + UnityEngine.Random.Range(-0.1f, 0.1f);
            if (battleAbility.MonsterAttackType == 0)
            {
                contextData.monsterType = MonsterType.Near;
            }
            else if (battleAbility.MonsterAttackType == 1)
            {
                contextData.monsterType = MonsterType.Far;
            }
            else if (battleAbility.MonsterAttackType == 2)
            {
                contextData.monsterType = MonsterType.Charge;
            }
            else
            {
                contextData.monsterType = MonsterType.Magic;
            }
            contextData.monsterRank = monsterLastNumber;
            // Unlike the opponent path, the level comes from the status row rather than from the
            // saved value.
            contextData.monsterLv = monsterLevelStatus.Level;
            contextData.monsterHpMax = monsterLevelStatus.Hp + bonusHp;
            // Mark 1 flags the player's captain. Its HP, gear included, is tripled (for example,
            // 400 becomes 1200), and its icon is set on the ally side of BattleUI.
            if (monster.Mark == 1)
            {
                contextData.monsterHpMax = contextData.monsterHpMax * 3;
                contextData.monsterIsCaptain = true;
                BattleUI RefBattleUI = FindObjectOfType<BattleUI>();
                if (RefBattleUI != null)
                {
                    RefBattleUI.SetCaptianIcon(SideType.Ally, monsterAbilityClient.IconSpriteName);
                }
            }
            else
            {
                // Every unmarked monster stays a non-captain.
                contextData.monsterIsCaptain = false;  
            }
            contextData.monsterAtt = monsterLevelStatus.Attack + bonusAtt;
            contextData.monsterDef = monsterLevelStatus.Defense + bonusDef;
            // Luck and dodge are turned into fractions, as on the opponent side; for example,
            // dodge 20 with no gear gives 0.2.
            contextData.monsterLucky = (monsterLevelStatus.Luck + bonusLucky) / 100f;
            contextData.monsterDodge = (monsterLevelStatus.Dodge + bonusDodge) / 100f;
            contextData.monsterContext = contextNumber;
            contextData.monsterSide = SideType.Ally;
            contextData.monsterEffectFight = 0.15f;
            // The stored levels are the ones after the zeroing step, so a missing skill id always
            // shows level 0.
            contextData.skillLevel01 = skill01Level;
            contextData.skillUseRatio01 = monsterSkillAbilityClient01.UseValue / 100f;
            contextData.skillPlayTime01 = monsterSkillAbilityClient01.TimeCasting;
            contextData.skillAddAtt01 = monsterSkillAbilityClient01.Effect1Value / 100f;
            contextData.skillAddDef01 = monsterSkillAbilityClient01.Effect2Value / 100f;
            contextData.skillCoolDownValue01 = monsterSkillAbilityClient01.TimeColdDown;
            contextData.skillLevel02 = skill02Level;
            contextData.skillUseRatio02 = monsterSkillAbilityClient02.UseValue / 100f;
            contextData.skillHitRatio02 = monsterSkillAbilityClient02.HitRate / 100f;
            contextData.skillHitCount02 = monsterSkillAbilityClient02.HitCount;
            contextData.skillAtt02 = monsterSkillAbilityClient02.Effect1Value;
            contextData.skillPlayTime02 = monsterSkillAbilityClient02.TimeEffect;
            contextData.skillHitTime02 = 1f;
            contextData.skillRange02 = monsterSkillAbilityClient02.HitRange;
            contextData.skillTargetCount02 = monsterSkillAbilityClient02.TargetCount;
            contextData.skillCoolDownValue02 = monsterSkillAbilityClient02.TimeColdDown;
            contextData.skillLevel03 = skill03Level;
            contextData.skillUseRatio03 = monsterSkillAbilityClient03.UseValue / 100f;
            contextData.skillHitRatio03 = monsterSkillAbilityClient03.HitRate / 100f;
            contextData.skillHitCount03 = monsterSkillAbilityClient03.HitCount;
            contextData.skillAtt03 = monsterSkillAbilityClient03.Effect1Value;
            contextData.skillPlayTime03 = monsterSkillAbilityClient03.TimeEffect;
            contextData.skillHitTime03 = 1f;
            contextData.skillRange03 = monsterSkillAbilityClient03.HitRange;
            contextData.skillCoolDownValue03 = monsterSkillAbilityClient03.TimeColdDown;

            // The mapping matches the opponent builder, and the default id 101 gives a Warlock with
            // number 2.
            switch (summonerId)
            {
                case 101:
                case 102:
                    contextData.summonerNumber = 2;
                    contextData.summonerMoveSpeed = UnityEngine.Random.Range(0.5f, 1f);
                    contextData.summonerAttackSpeed = UnityEngine.Random.Range(0.9f, 1.1f);
                    contextData.summonerType = SummonerType.Warlock;
                    break;
                case 103:
                case 104:
                case 105:
                    contextData.summonerNumber = 5;
                    contextData.summonerMoveSpeed = UnityEngine.Random.Range(0.5f, 1f);
                    contextData.summonerAttackSpeed = UnityEngine.Random.Range(0.9f, 1.1f);
                    contextData.summonerType = SummonerType.Warlock;
                    break;
                case 701:
                case 702:
                    contextData.summonerNumber = 1;
                    contextData.summonerMoveSpeed = UnityEngine.Random.Range(0.5f, 1f);
                    contextData.summonerAttackSpeed = UnityEngine.Random.Range(0.9f, 1.1f);
                    contextData.summonerType = SummonerType.Sorcerer;
                    break;
                case 703:
                case 704:
                case 705:
                    contextData.summonerNumber = 4;
                    contextData.summonerMoveSpeed = UnityEngine.Random.Range(0.5f, 1f);
                    contextData.summonerAttackSpeed = UnityEngine.Random.Range(0.9f, 1.1f);
                    contextData.summonerType = SummonerType.Sorcerer;
                    break;
                case 401:
                case 402:
                    contextData.summonerNumber = 0;
                    contextData.summonerMoveSpeed = UnityEngine.Random.Range(0.5f, 1f);
                    contextData.summonerAttackSpeed = UnityEngine.Random.Range(1.5f, 1.7f);
                    contextData.summonerType = SummonerType.Shaman;
                    break;
                case 403:
                case 404:
                case 405:
                    contextData.summonerNumber = 3;
                    contextData.summonerMoveSpeed = UnityEngine.Random.Range(0.5f, 1f);
                    contextData.summonerAttackSpeed = UnityEngine.Random.Range(1.5f, 1.7f);
                    contextData.summonerType = SummonerType.Shaman;
                    break;
            }

            // The summoner level is the linked summoner's level or the default 1. The summoner
            // shares the monster's slot, side and context number.
            contextData.summonerLv = summonLevel;
            contextData.summonerHpMax = summonerLevelStatus.Hp;
            contextData.summonerMp = summonerLevelStatus.Mp;
            contextData.summonerDef = summonerLevelStatus.Defense;
            contextData.summonerContext = contextNumber;
            contextData.summonerFormation = formation;
            contextData.summonerSide = SideType.Ally;
            contextData.summonerEffectFight = 0.15f;
            contextData.summonerAmount = summonAmount;

            monsterAndSummonerContextList.Add(contextData);
            contextNumber++;
        }
    }

    // Make a arrangement random monster and summoner
    private void CreateMonsterAndSummonerData(int contextNumber)
    {
        // Random ally record: Random.Range(1, 5) picks a type from 1 to 4, mapped to the Near,
        // Magic, Far and Charge presets for the current playerLv, followed by the matching
        // summoner preset.
        MonsterAndSummonerContext monsterSummonerData = new MonsterAndSummonerContext();
        int monsterType = UnityEngine.Random.Range(1, 5);

        // For any playerLv other than 10, 30 or 60, no preset is applied. Start never reaches that
        // case, because the team count is then zero.
        if (playerLv == 10)
        {
            if (monsterType == 1)
            {
                monsterSummonerData.NearMonster10();
            }
            else if (monsterType == 2)
            {
                monsterSummonerData.MagicMonster10();
            }
            else if (monsterType == 3)
            {
                monsterSummonerData.FarMonster10();
            }
            else if (monsterType == 4)
            {
                monsterSummonerData.ChargeMonster10();
            }
            monsterSummonerData.Summoner10();
        }
        else if (playerLv == 30)
        {
            if (monsterType == 1)
            {
                monsterSummonerData.NearMonster30();
            }
            else if (monsterType == 2)
            {
                monsterSummonerData.MagicMonster30();
            }
            else if (monsterType == 3)
            {
                monsterSummonerData.FarMonster30();
            }
            else if (monsterType == 4)
            {
                monsterSummonerData.ChargeMonster30();
            }
            monsterSummonerData.Summoner30();
        }
        else if (playerLv == 60)
        {
            if (monsterType == 1)
            {
                monsterSummonerData.NearMonster60();
            }
            else if (monsterType == 2)
            {
                monsterSummonerData.MagicMonster60();
            }
            else if (monsterType == 3)
            {
                monsterSummonerData.FarMonster60();
            }
            else if (monsterType == 4)
            {
                monsterSummonerData.ChargeMonster60();
            }
            monsterSummonerData.Summoner60();
        }

        // Skill01 is applied to every random record regardless of level or type.
        monsterSummonerData.Skill01();
        monsterSummonerData.monsterContext = contextNumber;

        // A slot is drawn from the remaining pool and removed, so each call shrinks
        // monsterFormationList by one; the 25th call takes the last slot.
        int formationNumber = UnityEngine.Random.Range(0, monsterFormationList.Count);
        monsterSummonerData.monsterFormation = monsterFormationList[formationNumber];
        monsterFormationList.RemoveAt(formationNumber);

        monsterSummonerData.monsterSide = SideType.Ally;
        // The summoner copies the monster's slot and side, so both spawn at the same formation
        // index.
        monsterSummonerData.summonerFormation = monsterSummonerData.monsterFormation;
        monsterSummonerData.summonerSide = monsterSummonerData.monsterSide;
        monsterAndSummonerContextList.Add(monsterSummonerData);
    }

    // Set values to Monster 
    private void CreateMonsterAndSummoner(List<MonsterAndSummonerContext> contextList)
    {
        // For each record, the context fields are copied into a MonsterPreparationData, a
        // MonsterSkillPropertyData and a SummonerPropertyData. Then one monster and summonerAmount
        // summoners are spawned.
        contextList.ForEach(data =>
        {
            MonsterPreparationData monsterPreparationData = new MonsterPreparationData();
            monsterPreparationData.selfRank = data.monsterRank;
            monsterPreparationData.selfLv = data.monsterLv;
            monsterPreparationData.selfDodge = data.monsterDodge;
            monsterPreparationData.selfLucky = data.monsterLucky;
            monsterPreparationData.selfAtt = data.monsterAtt;
            monsterPreparationData.selfDef = data.monsterDef;
            // Current and max HP are both set from the record's max, so every monster spawns at
            // full health, including captains with their raised HP.
            monsterPreparationData.selfHp = data.monsterHpMax;
            monsterPreparationData.selfHpMax = data.monsterHpMax;
            monsterPreparationData.selfEffectFight = data.monsterEffectFight;
            monsterPreparationData.attackDistance = data.monsterAttackDistance;
            monsterPreparationData.monsterContextNumber = data.monsterContext;
            monsterPreparationData.selfIsCaptian = data.monsterIsCaptain;

            MonsterSkillPropertyData monsterSkillPropertyData = new MonsterSkillPropertyData();
            monsterSkillPropertyData.skillLevel01 = data.skillLevel01;
            monsterSkillPropertyData.skillUseRatio01 = data.skillUseRatio01;
            monsterSkillPropertyData.skillPlayTime01 = data.skillPlayTime01;
            monsterSkillPropertyData.skillAddAtt01 = data.skillAddAtt01;
            monsterSkillPropertyData.skillAddDef01 = data.skillAddDef01;
            monsterSkillPropertyData.skillCoolDownValue01 = data.skillCoolDownValue01;
            monsterSkillPropertyData.skillLevel02 = data.skillLevel02;
            monsterSkillPropertyData.skillUseRatio02 = data.skillUseRatio02;
            monsterSkillPropertyData.skillHitRatio02 = data.skillHitRatio02;
            monsterSkillPropertyData.skillHitCount02 = data.skillHitCount02;
            monsterSkillPropertyData.skillAtt02 = data.skillAtt02;
            monsterSkillPropertyData.skillPlayTime02 = data.skillPlayTime02;
            monsterSkillPropertyData.skillHitTime02 = data.skillHitTime02;
            monsterSkillPropertyData.skillRange02 = data.skillRange02;
            monsterSkillPropertyData.skillTargetCount02 = data.skillTargetCount02;
            monsterSkillPropertyData.skillCoolDownValue02 = data.skillCoolDownValue02;
            monsterSkillPropertyData.skillLevel03 = data.skillLevel03;
            monsterSkillPropertyData.skillUseRatio03 = data.skillUseRatio03;
            monsterSkillPropertyData.skillHitRatio03 = data.skillHitRatio03;
            monsterSkillPropertyData.skillHitCount03 = data.skillHitCount03;
            monsterSkillPropertyData.skillAtt03 = data.skillAtt03;
            monsterSkillPropertyData.skillPlayTime03 = data.skillPlayTime03;
            monsterSkillPropertyData.skillHitTime03 = data.skillHitTime03;
            monsterSkillPropertyData.skillRange03 = data.skillRange03;
            monsterSkillPropertyData.skillCoolDownValue03 = data.skillCoolDownValue03;

            SummonerPropertyData summonerPropertyData = new SummonerPropertyData();
            summonerPropertyData.selfLv = data.summonerLv;
            // Summoners also start at full health, with current HP equal to max.
            summonerPropertyData.selfHpCurrent = data.summonerHpMax;
            summonerPropertyData.selfHpMax = data.summonerHpMax;
            summonerPropertyData.selfMp = data.summonerMp;
            summonerPropertyData.selfDef = data.summonerDef;
            summonerPropertyData.selfEffectFight = data.summonerEffectFight;
            summonerPropertyData.summonerAmount = data.summonerAmount;
            summonerPropertyData.summonerAttackSpeed = data.summonerAttackSpeed;

            // Along with the split-out property objects, the monster call also receives the whole
            // context record.
            RefSetMonsterValue.CreateMonsterFromServer(data.monsterNumber, data.monsterFormation, data.monsterSide, monsterPreparationData, monsterSkillPropertyData, data);

            // One SummonerPropertyData instance is passed to every summoner of the record. An
            // amount of 0 spawns none, and 3 spawns three at the same slot.
            for (int i = 0; i < data.summonerAmount; i++)
            {
                RefSetSummonerValue.CreateSummonerFromServer(data.summonerNumber, data.summonerFormation, data.summonerSide, summonerPropertyData);
            }
        });
    }

    // Make a arrangement random monster and summoner
    private void CreateOpponentAndSummonerData(int contextNumber)
    {
        // Mirrors the ally builder, but is keyed on enemyLv, draws from opponentFormationList and
        // marks the record Opponent.
        MonsterAndSummonerContext monsterSummonerData = new MonsterAndSummonerContext();
        int monsterType = UnityEngine.Random.Range(1, 5);

        // As on the ally side, an enemyLv other than 10, 30 or 60 applies no preset, and Start
        // then builds no opponents at all.
        if (enemyLv == 10)
        {
            if (monsterType == 1)
            {
                monsterSummonerData.NearMonster10();
            }
            else if (monsterType == 2)
            {
                monsterSummonerData.MagicMonster10();
            }
            else if (monsterType == 3)
            {
                monsterSummonerData.FarMonster10();
            }
            else if (monsterType == 4)
            {
                monsterSummonerData.ChargeMonster10();
            }
            monsterSummonerData.Summoner10();
        }
        else if (enemyLv == 30)
        {
            if (monsterType == 1)
            {
                monsterSummonerData.NearMonster30();
            }
            else if (monsterType == 2)
            {
                monsterSummonerData.MagicMonster30();
            }
            else if (monsterType == 3)
            {
                monsterSummonerData.FarMonster30();
            }
            else if (monsterType == 4)
            {
                monsterSummonerData.ChargeMonster30();
            }
            monsterSummonerData.Summoner30();
        }
        else if (enemyLv == 60)
        {
            if (monsterType == 1)
            {
                monsterSummonerData.NearMonster60();
            }
            else if (monsterType == 2)
            {
                monsterSummonerData.MagicMonster60();
            }
            else if (monsterType == 3)
            {
                monsterSummonerData.FarMonster60();
            }
            else if (monsterType == 4)
            {
                monsterSummonerData.ChargeMonster60();
            }
            monsterSummonerData.Summoner60();
        }

        monsterSummonerData.Skill01();
        monsterSummonerData.monsterContext = contextNumber;

        // The opponent pool is independent of the ally pool, so both sides can use the same slot
        // numbers.
        int formationNumber = UnityEngine.Random.Range(0, opponentFormationList.Count);
        monsterSummonerData.monsterFormation = opponentFormationList[formationNumber];
        opponentFormationList.RemoveAt(formationNumber);

        monsterSummonerData.monsterSide = SideType.Opponent;
        monsterSummonerData.summonerFormation = monsterSummonerData.monsterFormation;
        monsterSummonerData.summonerSide = monsterSummonerData.monsterSide;
        opponentAndSummonerContextList.Add(monsterSummonerData);
    }

    // Set values to Monster 
    private void CreateOpponentAndSummoner(List<MonsterAndSummonerContext> contextList)
    {
        // Same spawning as the ally version.
        contextList.ForEach(data =>
        {
            MonsterPreparationData monsterPreparationData = new MonsterPreparationData();
            // The captain flag is copied first here, but the set of fields copied matches the ally
            // version.
            monsterPreparationData.selfIsCaptian = data.monsterIsCaptain;
            monsterPreparationData.selfRank = data.monsterRank;
            monsterPreparationData.selfLv = data.monsterLv;
            monsterPreparationData.selfDodge = data.monsterDodge;
            monsterPreparationData.selfLucky = data.monsterLucky;
            monsterPreparationData.selfAtt = data.monsterAtt;
            monsterPreparationData.selfDef = data.monsterDef;
            monsterPreparationData.selfHp = data.monsterHpMax;
            monsterPreparationData.selfHpMax = data.monsterHpMax;
            monsterPreparationData.selfEffectFight = data.monsterEffectFight;
            monsterPreparationData.attackDistance = data.monsterAttackDistance;
            monsterPreparationData.monsterContextNumber = data.monsterContext;

            MonsterSkillPropertyData monsterSkillPropertyData = new MonsterSkillPropertyData();
            monsterSkillPropertyData.skillLevel01 = data.skillLevel01;
            monsterSkillPropertyData.skillUseRatio01 = data.skillUseRatio01;
            monsterSkillPropertyData.skillPlayTime01 = data.skillPlayTime01;
            monsterSkillPropertyData.skillAddAtt01 = data.skillAddAtt01;
            monsterSkillPropertyData.skillAddDef01 = data.skillAddDef01;
            monsterSkillPropertyData.skillCoolDownValue01 = data.skillCoolDownValue01;
            monsterSkillPropertyData.skillLevel02 = data.skillLevel02;
            monsterSkillPropertyData.skillUseRatio02 = data.skillUseRatio02;
            monsterSkillPropertyData.skillHitRatio02 = data.skillHitRatio02;
            monsterSkillPropertyData.skillHitCount02 = data.skillHitCount02;
            monsterSkillPropertyData.skillAtt02 = data.skillAtt02;
            monsterSkillPropertyData.skillPlayTime02 = data.skillPlayTime02;
            monsterSkillPropertyData.skillHitTime02 = data.skillHitTime02;
            monsterSkillPropertyData.skillRange02 = data.skillRange02;
            monsterSkillPropertyData.skillTargetCount02 = data.skillTargetCount02;
            monsterSkillPropertyData.skillCoolDownValue02 = data.skillCoolDownValue02;
            monsterSkillPropertyData.skillLevel03 = data.skillLevel03;
            monsterSkillPropertyData.skillUseRatio03 = data.skillUseRatio03;
            monsterSkillPropertyData.skillHitRatio03 = data.skillHitRatio03;
            monsterSkillPropertyData.skillHitCount03 = data.skillHitCount03;
            monsterSkillPropertyData.skillAtt03 = data.skillAtt03;
            monsterSkillPropertyData.skillPlayTime03 = data.skillPlayTime03;
            monsterSkillPropertyData.skillHitTime03 = data.skillHitTime03;
            monsterSkillPropertyData.skillRange03 = data.skillRange03;
            monsterSkillPropertyData.skillCoolDownValue03 = data.skillCoolDownValue03;

            SummonerPropertyData summonerPropertyData = new SummonerPropertyData();
            summonerPropertyData.selfLv = data.summonerLv;
            summonerPropertyData.selfHpCurrent = data.summonerHpMax;
            summonerPropertyData.selfHpMax = data.summonerHpMax;
            summonerPropertyData.selfMp = data.summonerMp;
            summonerPropertyData.selfDef = data.summonerDef;
            summonerPropertyData.selfEffectFight = data.summonerEffectFight;
            summonerPropertyData.summonerAmount = data.summonerAmount;
            summonerPropertyData.summonerAttackSpeed = data.summonerAttackSpeed;

            // Side comes from the record itself, so the same SetMonsterValue call serves both
            // teams.
            RefSetMonsterValue.CreateMonsterFromServer(data.monsterNumber, data.monsterFormation, data.monsterSide, monsterPreparationData, monsterSkillPropertyData, data);

            // As for allies, summonerAmount summoners are spawned at the record's slot, all
            // sharing one property object.
            for (int i = 0; i < data.summonerAmount; i++)
            {
                RefSetSummonerValue.CreateSummonerFromServer(data.summonerNumber, data.summonerFormation, data.summonerSide, summonerPropertyData);
            }
        });
    }
}
