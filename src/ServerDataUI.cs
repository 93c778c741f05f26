/*
 * Fills the post-battle result panel from the DataManager found in the scene: the player and stage
 * names and flags, the stage's fixed rewards, one icon per formation monster with a predicted
 * level, and a preview of the next prestige level. Start runs these fillers once, in a fixed
 * order, and only if Awake found a DataManager. Each filler reads the selected level, mode and
 * stage from the DataManager and looks up the stage reward record itself. Later, server responses
 * call the public methods to correct monster levels on the icons made at Start and to add loot
 * icons to the loot grid. Two helpers turn the digits of an item id into frame and rank sprite
 * names.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

using NordeLin.ParseData.Player;
using NordeLin.Data;
using NordeLin.Common;

/// <summary>
/// Server data UI.
/// 
/// This class is the control center of GamePlayResult panel.
/// 
/// Things it does are name, flag, stage info, reward info, monster info, prestige info.
/// 
/// </summary>
public class ServerDataUI : MonoBehaviour {

    
#region OUTER DEFINITION
    
    
    /// <summary>
    /// Table that receives one clone of allMonsterIconChild for each monster in the formation.
    /// </summary>
    public UITable allMonsterIcon;
    public MonsterIconTemplate allMonsterIconChild;
    
    /// <summary>
    /// Enemy and player names and flags each come in two copies, and GetBothNameAndFlag writes the
    /// same value into both labels or sprites of a pair.
    /// </summary>
    public UILabel enemyName;
    public UILabel enemyName2;
    public UISprite enemyFlag;
    public UISprite enemyFlag2;

    public UILabel playerName;
    public UILabel playerName2;
    public UISprite playerFlag;
    public UISprite playerFlag2;

    
    /// <summary>
    /// Stage reward labels, filled once by GetStageBasicReward.
    /// </summary>
    public UILabel prestigeExp;
    public UILabel monsterExp;
    public UILabel stageMoney;
    public UILabel dailyMonsterLootItem;
    
    
    /// <summary>
    /// Prestige preview labels, each showing "current &gt;&gt; next" text built in
    /// GetPrestigeUpdateInfo.
    /// </summary>
    public UILabel prestigeInfo;
    public UILabel apInfo;
    public UILabel summonerLevelInfo;
    public UILabel monsterMaxInfo;
    public UILabel formationMaxInfo;

    /// <summary>
    /// GetCanNotReplay hides replayButton and moves returnCampButton. Both prestige buttons are
    /// turned on only when a prestige level-up is predicted.
    /// </summary>
    public GameObject replayButton;
    public GameObject returnCampButton;
    public GameObject prestigeButton;
    public GameObject prestigeButton2;

    /// <summary>
    /// Three result panels. A predicted prestige level-up shows the prestige panel and hides the
    /// other two.
    /// </summary>
    public GameObject gamePlayResultPrestige;
    public GameObject gamePlayResultReward;
    public GameObject gamePlayResultMonster;
    
    /// <summary>
    /// Row containers for the prestige preview. A row is hidden when its before and after values
    /// are equal.
    /// </summary>
    public GameObject prestigeAll;
    public GameObject apAll;
    public GameObject summonerLevelAll;
    public GameObject monsterMaxAll;
    public GameObject formationMaxAll;


    /// <summary>
    /// Grid for loot icons. The loot methods expect each child to have children named Loot, Amount,
    /// Frame and Rank. GetStageLootFromServer clones lootGridChild into it.
    /// </summary>
    public UIGrid lootGrid;
    public GameObject lootGridChild;    
    
    #endregion


    /// <summary>
    /// Holds one entry per icon created at Start, so that GetMonsterLevelUpFromServer can find an
    /// icon by monster object id.
    /// </summary>
    private List<MonsterIconTemplate> monsterIconTemplateList = new List<MonsterIconTemplate>();

    private DataManager RefDataManager;
    











    #region MAIN
    
    /// <summary>
    /// FindObjectOfType returns null when no active DataManager exists, and then Start skips all
    /// filling.
    /// </summary>
    void Awake() {
    
        RefDataManager = FindObjectOfType<DataManager>();
    
    }
    
    
    void Start() {
                
        
        if(RefDataManager) {
            
            // GetPrestigeUpdateInfo runs after the reward and monster fillers, and it may then
            // hide their panels in favour of the prestige panel.
            GetBothNameAndFlag();
            GetStageBasicReward();  
            GetMonsterIconInFormation();
            GetPrestigeUpdateInfo();
            GetCanNotReplay();
            
        }
    
    
    }
    #endregion


    #region NAME FLAG STAGE
    void GetBothNameAndFlag() {
    
        PlayerBasic playerBasic = RefDataManager.PlayerBasic;
        
        // levelInfoList is indexed with selectedLevel - 1, so SelectedLevel counts from 1: level 1
        // reads entry 0.
        List<LevelInfoClient> levelInfoList = RefDataManager.GetLevelInfoAll();
        int selectedLevel = RefDataManager.SelectedLevel;       
        int selectedModeInt = RefDataManager.SelectedMode;
        int selectedStage = RefDataManager.SelectedStage;
        ELevelMode selectedMode = ELevelMode.Normal;
        
        // Mode 0 maps to Normal and mode 1 to Elite; any other value stays Normal. The reward
        // lookup receives the raw integer, not this enum.
        if(selectedModeInt == 0) {
            selectedMode = ELevelMode.Normal;
        } else if(selectedModeInt == 1) {
            selectedMode = ELevelMode.Elite;
        }
        
        
        LevelStageRewardClient levelStageReward = RefDataManager.GetLevelStageRewardAll(selectedLevel, selectedModeInt, selectedStage);

        playerName.text = playerBasic.DisplayName;
        playerName2.text = playerBasic.DisplayName;
        // Both player flags use the sprite name looked up by the player's Flag value.
        playerFlag.spriteName = RefDataManager.GetFlagInfoAll(playerBasic.Flag).FlagSpriteName;
        playerFlag2.spriteName = RefDataManager.GetFlagInfoAll(playerBasic.Flag).FlagSpriteName;
        
        
        // The enemy side is shown with the stage title as its name and the level's default flag as
        // its flag.
        enemyName.text = levelStageReward.StageTitle;
        enemyName2.text = levelStageReward.StageTitle;
        enemyFlag.spriteName = levelInfoList[selectedLevel - 1].DefaultFlagSpriteName;
        enemyFlag2.spriteName = levelInfoList[selectedLevel - 1].DefaultFlagSpriteName;

        
    }



    void GetStageBasicReward() {
    
        int selectedLevel = RefDataManager.SelectedLevel;       
        int selectedModeInt = RefDataManager.SelectedMode;
        int selectedStage = RefDataManager.SelectedStage;
        ELevelMode selectedMode = ELevelMode.Normal;
        
        if(selectedModeInt == 0) {
            selectedMode = ELevelMode.Normal;
        } else if(selectedModeInt == 1) {
            selectedMode = ELevelMode.Elite;
        }
        LevelStageRewardClient levelStageRewardInfo = RefDataManager.GetLevelStageRewardAll(selectedLevel, selectedModeInt, selectedStage);
        
        // Reward numbers are written as plain integers. The EXP text says it applies to each
        // monster, which matches how GetMonsterIconInFormation adds the same EXP to every monster.
        prestigeExp.text = levelStageRewardInfo.Prestige.ToString();
        monsterExp.text = levelStageRewardInfo.EXP.ToString() + " FOR EACH MONSTER";
        stageMoney.text = levelStageRewardInfo.Gold.ToString();
        
        dailyMonsterLootItem.text = levelStageRewardInfo.RewardItemAmount.ToString();
        
        
    }
    #endregion



    #region PRESTIGE
    void GetMonsterIconInFormation() {
        
        // Builds icons in list order. An empty list creates no icons, but the table is still told
        // to reposition.
        List<PlayerOwnedMonster> monsterList = RefDataManager.GetPlayerInFormationMonsterList();

        int selectedLevel = RefDataManager.SelectedLevel;       
        int selectedModeInt = RefDataManager.SelectedMode;
        int selectedStage = RefDataManager.SelectedStage;
        ELevelMode selectedMode = ELevelMode.Normal;
        
        if(selectedModeInt == 0) {
            selectedMode = ELevelMode.Normal;
        } else if(selectedModeInt == 1) {
            selectedMode = ELevelMode.Elite;
        }
        
        LevelStageRewardClient levelStageReward = RefDataManager.GetLevelStageRewardAll(selectedLevel, selectedModeInt, selectedStage);
        
        
        foreach(var item in monsterList) {
            
            var instanceObject = Instantiate(allMonsterIconChild) as MonsterIconTemplate;
            // Setting transform.parent keeps the world transform, so local scale is reset to 1 to
            // cancel the parent's scaling.
            instanceObject.transform.parent = allMonsterIcon.transform;
            instanceObject.transform.localScale = new Vector3(1,1,1);
            
            string monsterId = item.BasicMonsterId;
            // Convert.ToInt32 throws FormatException for non-numeric text and returns 0 for a null
            // id.
            int monsterIdInt = System.Convert.ToInt32(monsterId);
            MonsterAbilityClient monsterAbility = RefDataManager.GetMonsterAbilityAll(monsterIdInt);
            string monsterIconSpriteName = monsterAbility.IconSpriteName;
            
            int monsterLevel = item.BasicLevel;
            int getMonsterLevel = monsterLevel + 1;
            
            int currentExp = item.BasicExp;
            // This is the experience threshold for the monster's current level, and the prediction
            // below compares against it.
            int maxExp = RefDataManager.GetMonsterLevelUpgradeExpAll(monsterLevel);
            
            
            
            
            instanceObject.monsterObjectId = item.ObjectId;
            instanceObject.iconSprite.spriteName = monsterIconSpriteName;
            instanceObject.iconGameObject.SetActive(true);
            
            
            // Predicts at most one level. With BasicExp 80, stage EXP 30 and a threshold of 100,
            // the sum 110 >= 100 shows level + 1 and the level-up marker. With BasicExp 60 the sum
            // is 90, so the current level is shown. The server may later overwrite this number.
            if(currentExp + levelStageReward.EXP >= maxExp) {
                
                instanceObject.levelUpGameObject.SetActive(true);
                instanceObject.levelString.text = getMonsterLevel.ToString();
                
                
            } else {
            
                instanceObject.levelString.text = monsterLevel.ToString();
                
            }
            
            
            instanceObject.levelGameObject.SetActive(true);
            
            
            
            
            
            
            
            // The stored template lets the server's level result reach this icon later.
            monsterIconTemplateList.Add(instanceObject);
            
            
            
            
        }
        
        // repositionNow asks the table to lay out its children again after all icons have been
        // added.
        allMonsterIcon.repositionNow = true;
        
        
    }
    
    
    
    
    void GetPrestigeUpdateInfo() {
        
        int selectedLevel = RefDataManager.SelectedLevel;       
        int selectedModeInt = RefDataManager.SelectedMode;
        int selectedStage = RefDataManager.SelectedStage;
        ELevelMode selectedMode = ELevelMode.Normal;
        
        if(selectedModeInt == 0) {
            selectedMode = ELevelMode.Normal;
        } else if(selectedModeInt == 1) {
            selectedMode = ELevelMode.Elite;
        }
        LevelStageRewardClient levelStageRewardClient = RefDataManager.GetLevelStageRewardAll(selectedLevel, selectedModeInt, selectedStage);
        
        PlayerBasic playerBasicInfo = RefDataManager.PlayerBasic;
        
        // Prestige prediction works like the monster one. PlayerBasic.Level is the current
        // prestige level and CurrentExp is the progress within it. The current legion's LegionEXP
        // is the threshold. Example: 900 + 150 = 1050 >= 1000 switches to the prestige panel.
        int getPrestige = levelStageRewardClient.Prestige;
        
        int currentPrestige = playerBasicInfo.Level;
        int getPrestigeLevel = currentPrestige + 1;
        
        int currentExp = playerBasicInfo.CurrentExp;
        int maxExp = RefDataManager.GetLegionAll(currentPrestige).LegionEXP;
        

        if(currentExp + getPrestige >= maxExp) {
            
            prestigeButton.SetActive(true);
            prestigeButton2.SetActive(true);
            
            gamePlayResultPrestige.SetActive(true);
            gamePlayResultReward.SetActive(false);
            gamePlayResultMonster.SetActive(false);
            
        }        
        
        
        
        // The next level's legion is read whether or not a level-up is predicted, so the preview
        // rows always compare the current level with the one after it.
        LegionClient fromLegion =  RefDataManager.GetLegionAll(currentPrestige);
        LegionClient toLegion = RefDataManager.GetLegionAll(getPrestigeLevel);
        
        
        int currentAp = playerBasicInfo.RemainingAp;
        // The AP preview adds a flat 50 to the remaining AP, for example 30 >> 80.
        int getAp = currentAp + 50;
    
        int currentSummonerLevelLimitRank = fromLegion.SummonerLevelLimit;
        int toSummonerLevelLimitRank = toLegion.SummonerLevelLimit;     
    
        int currentMonsterOwnLimit = fromLegion.MonsterOwnLimit;
        int toMonsterOwnLimit = toLegion.MonsterOwnLimit;
    
        int currentMonsterDeployableLimit = fromLegion.MonsterDeployableLimit;
        int toMonsterDeployableLimit = toLegion.MonsterDeployableLimit;
        
        
        if(currentPrestige == getPrestigeLevel) {
            prestigeAll.SetActive(false);
        }
        
        if(currentAp == getAp) {
            apAll.SetActive(false);
        }
        
        // A row is hidden when its limit does not change between the two legion levels. For
        // example, a MonsterOwnLimit of 40 at both levels hides monsterMaxAll.
        if(currentSummonerLevelLimitRank == toSummonerLevelLimitRank) {
            summonerLevelAll.SetActive(false);
        }
    
        if(currentMonsterOwnLimit == toMonsterOwnLimit) {
            monsterMaxAll.SetActive(false);
        }
    
        if(currentMonsterDeployableLimit == toMonsterDeployableLimit) {
            formationMaxAll.SetActive(false);
        }
        
        
        
        // Each label reads "name = current >> next", using the values compared above.
        prestigeInfo.text = "Prestige Level = " + currentPrestige.ToString() + " >> " + getPrestigeLevel.ToString();
        apInfo.text = "Action Points = " + currentAp.ToString() + " >> " + getAp.ToString();
        
        summonerLevelInfo.text = "Summoner Lv Limit = " + currentSummonerLevelLimitRank.ToString() + " >> " + toSummonerLevelLimitRank.ToString();
        monsterMaxInfo.text = "Monster Sealable Limit = " + currentMonsterOwnLimit.ToString() + " >> " + toMonsterOwnLimit.ToString();
        formationMaxInfo.text = "Monster Deployable = " + currentMonsterDeployableLimit.ToString() + " >> " + toMonsterDeployableLimit.ToString();                
        
        
        
    }
    #endregion



    #region LOOT
    /// <summary>
    /// Fills loot slots that already exist in lootGrid from the stage's LootItemList, matching slot
    /// i to list entry i. Entries with a LootId of 0 or less are skipped and leave their slot
    /// unchanged. Every index with a positive id needs a child at that index.
    /// </summary>
    void GetCurrentStageLoots() {
    
        int selectedLevel = RefDataManager.SelectedLevel;
        
        int selectedModeInt = RefDataManager.SelectedMode;

        int selectedStage = RefDataManager.SelectedStage;
        ELevelMode selectedMode = ELevelMode.Normal;
        
        if(selectedModeInt == 0) {
            selectedMode = ELevelMode.Normal;
        } else if(selectedModeInt == 1) {
            selectedMode = ELevelMode.Elite;
        }
            
        LevelStageRewardClient levelStageReward = RefDataManager.GetLevelStageRewardAll(selectedLevel, selectedModeInt, selectedStage);
        List<LootItemClient> lootItemList = levelStageReward.LootItemList;

        for(int i = 0; i < lootItemList.Count; i++) {
            
            LootItemClient lootItem = lootItemList[i];

            if(lootItem.LootId > 0) {
                Transform getLoots = lootGrid.transform.GetChild(i);
                // The slot is renamed to the loot id.
                getLoots.name = lootItem.LootId.ToString();


                int itemId = lootItem.LootId;
                int itemAmount = lootItem.LootAmount;
                string itemIconAtlas = RefDataManager.GetItemAll(itemId).AtlasName;


                if(getLoots != null) {

                    UISprite lootIcon = getLoots.FindChild("Loot").GetComponent<UISprite>();
                    UILabel lootAmount = getLoots.FindChild("Amount").GetComponent<UILabel>();
                    UISprite lootFrame = getLoots.FindChild("Frame").GetComponent<UISprite>();
                    UISprite rank = getLoots.FindChild("Rank").GetComponent<UISprite>();

                    lootIcon.spriteName = itemIconAtlas;
                    lootAmount.text = itemAmount.ToString();
                    lootFrame.spriteName = GetIconFrameAtlasName(itemId.ToString());
                    // The sprites come from digits of the item id. For id 13045 the family (id /
                    // 10000) is 1 and the rarity digit ((id / 1000) % 10) is 3, which gives "Item
                    // Frame_Blue" and "Rank Star_03".
                    rank.spriteName = GetRankAtlasNameAccordingToRank((itemId / 1000) % 10);

                    // Family 1 items show rank stars instead of an amount. All other families show
                    // the amount and hide the rank.
                    if(itemId / 10000 == 1) {
                        rank.gameObject.SetActive(true);
                        lootAmount.gameObject.SetActive(false);
                    } else {
                        rank.gameObject.SetActive(false);
                        lootAmount.gameObject.SetActive(true);                    
                    }



                }            
            }
        }    
    }
    
    /// <summary>
    /// Overwrites the level text of every icon whose monsterObjectId matches; if nothing matches,
    /// nothing changes. The level-up marker set at Start is left as it is.
    /// </summary>
    public void GetMonsterLevelUpFromServer(string monsterObjectId, int toLevel) {
        
        foreach(MonsterIconTemplate monsterIcon in monsterIconTemplateList) {
            
            if(monsterIcon.monsterObjectId == monsterObjectId) {
                monsterIcon.levelString.text = toLevel.ToString();
                
            }
        }
    }
    
    
    /// <summary>
    /// Adds at most one loot icon per call, then repositions the grid and moves it according to
    /// lootCount. Item id 22110 gets no icon, but the grid is still repositioned and moved.
    /// </summary>
    public void GetStageLootFromServer(string lootItemId, int lootItemAmount, int lootCount) {


        
        if(lootItemId != "22110") {

            GameObject instanceLoot = Instantiate(lootGridChild) as GameObject;
            instanceLoot.transform.parent = lootGrid.transform;
            instanceLoot.transform.localScale = new Vector3(1, 1, 1);       


            // The id must be numeric here, because Convert.ToInt32 throws on other text.
            int lootItemIdInt = System.Convert.ToInt32(lootItemId);
            string lootItemIconAtlasName = RefDataManager.GetItemAll(lootItemIdInt).AtlasName;
        
            UISprite lootIcon = instanceLoot.transform.FindChild("Loot").GetComponent<UISprite>();
            UILabel lootAmount = instanceLoot.transform.FindChild("Amount").GetComponent<UILabel>();
            UISprite lootFrame = instanceLoot.transform.FindChild("Frame").GetComponent<UISprite>();
            UISprite rank = instanceLoot.transform.FindChild("Rank").GetComponent<UISprite>();
        
            lootIcon.spriteName = lootItemIconAtlasName;
            lootAmount.text = lootItemAmount.ToString();
            lootFrame.spriteName = GetIconFrameAtlasName(lootItemIdInt.ToString());
            rank.spriteName = GetRankAtlasNameAccordingToRank((lootItemIdInt / 1000) % 10);
        
        
            if(lootItemIdInt / 10000 == 1) {
                rank.gameObject.SetActive(true);
                lootAmount.gameObject.SetActive(false);
            } else {
                rank.gameObject.SetActive(false);
                lootAmount.gameObject.SetActive(true);                    
            }
        }

        lootGrid.repositionNow = true;
        
        
        // lootCount values 1, 2 and 3 place the grid at x -3, -55 and -103. Any other count leaves
        // the position unchanged.
        if(lootCount == 1) {
            lootGrid.transform.localPosition = new Vector3(-3, -57, 0);
        } else if(lootCount == 2) {
            lootGrid.transform.localPosition = new Vector3(-55, -57, 0);
        } else if(lootCount == 3) {   
            lootGrid.transform.localPosition = new Vector3(-103, -57, 0);
        }
        
    }
    #endregion



    #region HELPING AND AN EXCEPTION
    /// <summary>
    /// Hides replay when the remaining AP minus one win's cost is below that cost, that is, when
    /// the AP is under twice the cost. Example: with 15 AP and a cost of 10, 5 &lt; 10 hides the
    /// button; with 20 AP, 10 is not below 10, so it stays. Replay is also hidden once the win
    /// count reaches BattleLimit.
    /// </summary>
    void GetCanNotReplay() {
        
        int selectedLevel = RefDataManager.SelectedLevel;
        
        int selectedModeInt = RefDataManager.SelectedMode;

        int selectedStage = RefDataManager.SelectedStage;
        
        LevelStageRewardClient levelStageReward = RefDataManager.GetLevelStageRewardAll(selectedLevel, selectedModeInt, selectedStage);

        // Only the first stage record is read, so the record list for the selected stage must hold
        // at least one entry.
        PlayerStageRecord playerStageRecord = RefDataManager.GetPlayerStageRecord(selectedLevel, selectedModeInt, selectedStage)[0];
        if((RefDataManager.PlayerBasic.RemainingAp - levelStageReward.WinAPCost < levelStageReward.WinAPCost) ||
            playerStageRecord.WinCount >= levelStageReward.BattleLimit) {
                
            replayButton.SetActive(false);
            // With replay hidden, the return button moves to the position given here.
            returnCampButton.transform.localPosition = new Vector3(0, -255, 0);
            
        }   
        
    }
    
    #endregion

    
    
    
    
    
    #region SPRITE NAME HANDLER
    /// <summary>
    /// D2 pads the number to at least two digits: 3 becomes "Rank Star_03" and 12 stays "Rank
    /// Star_12".
    /// </summary>
    string GetRankAtlasNameAccordingToRank(int rank) {
    
        string retRankAtlasName = string.Format("Rank Star_{0:D2}", rank);
        return retRankAtlasName;

    }
    
    
    
    
    /// <summary>
    /// Chooses a frame by the family digit (id / 10000). Family 1 is split further by the rarity
    /// digit ((id / 1000) % 10) from 1 to 5. Other families and other rarities get "Item
    /// Frame_Gray". The id is parsed before any check, so empty or non-numeric text throws.
    /// </summary>
    string GetIconFrameAtlasName(string itemId) {

        string retIconFrameAtlasName = "Item Frame_Gray";
        
        int itemIdInt = System.Convert.ToInt32(itemId);
        int itemFamily = itemIdInt / 10000;
        
        
        if(itemFamily == 1) {

            int itemRarity = 1;
            
            if(itemId != System.String.Empty) {
                
                itemRarity = System.Convert.ToInt32(itemId);
                
                itemRarity = (itemRarity / 1000) % 10;
            }
            
            if(itemRarity == 1) {
                
                retIconFrameAtlasName = "Item Frame_Gray";
                
            } else if(itemRarity == 2) {
                
                retIconFrameAtlasName = "Item Frame_Green";
                
            } else if(itemRarity == 3) {
                
                retIconFrameAtlasName = "Item Frame_Blue";
                
            } else if(itemRarity == 4) {
                
                retIconFrameAtlasName = "Item Frame_Purple";
                
            } else if(itemRarity == 5) {
                
                retIconFrameAtlasName = "Item Frame_Orange";
                
            }
        } else if(itemFamily == 2) {
            // Families 2 to 5 each have one fixed frame, whatever their rarity digit.
            retIconFrameAtlasName = "Item Frame_White";
        } else if(itemFamily == 3) {
            retIconFrameAtlasName = "Item Frame_Pink";
        } else if(itemFamily == 4) {
            retIconFrameAtlasName = "Item Frame_Black";
        } else if(itemFamily == 5) {
            retIconFrameAtlasName = "Item Frame_Red";
        }
        
        
        
        
        return retIconFrameAtlasName;
        
        
        
    }
    
    #endregion









    
    
    
    
    
    
    
}
