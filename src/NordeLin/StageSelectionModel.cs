/*
 * Drives the stage selection HUD for one level and mode: it turns DataManager records into the
 * stage cards, level reward rows and star totals of StageSelectionHudContext, and turns HUD
 * actions into DataManager requests or PlayMaker events. Awake caches the DataManager and
 * subscribes to its events; stage and level record updates rebuild the whole screen through
 * SetStageSelection, and an unregister event removes all four subscriptions. SetStageSelection
 * must run before the selection and battle methods, because they read collection items and star
 * totals it creates and fills. StartBattling reads the chosen stage back from the selection in the
 * HUD's stage collection.
 */
namespace NordeLin {
  using System;
  using System.Collections.Generic;
  using Common;
  using Data;
  using EZData;
  using HutongGames.PlayMaker;
  using ParseData;
  using ParseData.Player;
  using UnityEngine;

  public class StageSelectionModel : MonoBehaviour {
    #region Fields
    /// <summary>
    /// stageSelectionViewModel is read on every HudContext access, so it must be assigned before
    /// any HUD method runs.
    /// </summary>
    public StageSelectionViewModel stageSelectionViewModel;
    /// <summary>
    /// _cachedDataManager is found once in Awake; every other method assumes a DataManager exists
    /// in the scene.
    /// </summary>
    private DataManager _cachedDataManager;
    #endregion

    #region Private Properties
    private StageSelectionHudContext HudContext { get { return this.stageSelectionViewModel.HudContext; } }
    #endregion
    
    #region Data Manager Properties
    private DataCollection<PlayerStageRecord> PlayerStageRecordCollection { get { return this._cachedDataManager.PlayerStageRecordCollection; } }
    #endregion
    
    #region Monobehaviour Functions
    private void Awake() {
      // FindObjectOfType returns an active DataManager; the subscriptions below attach to that one
      // instance.
      this._cachedDataManager = FindObjectOfType<DataManager>();

      this._cachedDataManager.UnregisterWithDataManager += this.HandleUnregisterWithDataManager;
      this._cachedDataManager.PlayerStageRecordUpdated += this.HandlePlayerStageRecordUpdated;
      this._cachedDataManager.PlayerLevelRecordUpdated += this.HandlePlayerLevelRecordUpdated;
      this._cachedDataManager.CanBattleSelectedStage += this.HandleCanBattleSelectedStage;
    }
    #endregion

    #region DataManager Event Handlers
    private void HandleUnregisterWithDataManager(object sender, EventArgs e) {
      // Removes all four handlers, this one included, so the model stops reacting to the
      // DataManager that raised the event.
      this._cachedDataManager.UnregisterWithDataManager -= this.HandleUnregisterWithDataManager;
      this._cachedDataManager.PlayerStageRecordUpdated -= this.HandlePlayerStageRecordUpdated;
      this._cachedDataManager.PlayerLevelRecordUpdated -= this.HandlePlayerLevelRecordUpdated;
      this._cachedDataManager.CanBattleSelectedStage -= this.HandleCanBattleSelectedStage;
    }

    /// <summary>
    /// A full rebuild is needed because unlock state, star totals and ownership all derive from the
    /// whole record lists.
    /// </summary>
    private void HandlePlayerStageRecordUpdated(object sender, EventArgs e) {
      this.SetStageSelection();
    }

    private void HandlePlayerLevelRecordUpdated(object sender, EventArgs e) {
      this.SetStageSelection();
    }

    private void HandleCanBattleSelectedStage(object sender, CanBattleSelectedStageEventArgs e) {
      // Once the DataManager reports the selected stage can be fought, the Battle scene is loaded.
      Application.LoadLevel("Battle");
    }
    #endregion
    
    #region HUD Events
    /// <summary>
    /// Rebuilds the HUD in steps whose order matters: make sure three level reward rows and ten
    /// placeholder stages exist, reset amounts and loot presence, then write current data. Clearing
    /// before filling stops loot from a previous level or mode showing in slots the new data leaves
    /// empty.
    /// </summary>
    public void SetStageSelection() {
      // Get collection
      var stageInfos = this.HudContext.StageInfos;
      var levelRewardItems = HudContext.LevelRewardInfos;

      // Reward rows and stage cards are created only when empty, so later calls reuse the same
      // item instances.
      if(levelRewardItems.Count == 0) {
        for(var i = 0; i < 3; i++) {
          var levelRewardItem = new LevelRewardItem();
          levelRewardItems.Add(levelRewardItem);
        }
      }

      // Create placeholder stages when the collection is empty
      if(stageInfos.Count == 0) {
        this.CreateStagePlaceHolder(stageInfos);
      }

      this.HudContext.CanAttack = true;

      // Clear
      this.CleanupData(stageInfos);

      // Fill in data
      this.FillInData(stageInfos);
    }

    /// <summary>
    /// Creates ten locked stages, each with four reward items and two loot slots holding a random
    /// amount from 1 to 8, since the integer Random.Range excludes its upper bound. CleanupData and
    /// FillInData index into exactly these counts.
    /// </summary>
    private void CreateStagePlaceHolder(Collection<StageInfoItem> stageInfos) {
      for(int stageIndex = 0; stageIndex < 10; stageIndex++) {
        var stageInfo = new StageInfoItem() {
          Unlocked = false,
        };

        var stageLootCollection = stageInfo.StageLoots;
        var stageRewardCollection = stageInfo.StageRewards;

        for(var i = 0; i < 4; i++) {
          var stageRewardItem = new StageRewardItem() { Amount = UnityEngine.Random.Range(1, 9) };
          stageRewardCollection.Add(stageRewardItem);
        }

        for(var i = 0; i < 2; i++) {
          var stageLootItem = new StageLootItem() { Amount = UnityEngine.Random.Range(1, 9) };
          stageLootCollection.Add(stageLootItem);
        }

        stageInfos.Add(stageInfo);
      }
    }

    /// <summary>
    /// Zeroes reward amounts and hides loot slots for the first ten stages; it relies on at least
    /// ten stages with four rewards and two loots each, the layout CreateStagePlaceHolder builds.
    /// </summary>
    private void CleanupData(Collection<StageInfoItem> stageInfos) {
      for(var stageIndex = 0; stageIndex < 10; stageIndex++) {
        var stageInfo = stageInfos.GetItem(stageIndex);

        var stageLootCollection = stageInfo.StageLoots;
        var stageRewardCollection = stageInfo.StageRewards;

        for(var i = 0; i < 4; i++) {
          var stageRewardItem = stageRewardCollection.GetItem(i);
          stageRewardItem.Amount = 0;
        }
        for(var i = 0; i < 2; i++) {
          var stageLootItem = stageLootCollection.GetItem(i);
          stageLootItem.IsPresent = false;
        }
      }
    }

    /// <summary>
    /// SelectedMode is sent to the DataManager as an int; mode 1 gets the elite background and
    /// colours, and crystal costs scale by mode + 1.
    /// </summary>
    public ELevelMode SelectedMode { get; set; }

    /// <summary>
    /// Writes the selected level's data into the HUD: level info, AP and refill cost, the three
    /// level reward rows, star totals, ownership, then each of the ten stage cards. Stage records
    /// for the selected mode are read by position, so record n is taken to belong to stage n and
    /// only the first playerStageCount stages unlock.
    /// </summary>
    private void FillInData(Collection<StageInfoItem> stageInfos) {
      PlayerBasic playerBasic            = this._cachedDataManager.PlayerBasic;
      int levelIndex = this._cachedDataManager.SelectedLevel;

      //定義第一關為預設開始關卡
      if ( levelIndex == 0 )
      {
      levelIndex = 1;
      }

      // Define contant
      //playerLevelRecords 為玩家該模式玩過的level
      //playerStageRecords中用modeId只抓到玩過的level,用levelId且模式兩個條件才有玩過的level的stage
      List<LevelStageRewardClient> levelRewardList        = _cachedDataManager.GetLevelStageRewardListAll(levelIndex, (int) SelectedMode);
      // playerStageRecords follows SelectedMode, while the _n and _el lists ask for modes 0 and 1
      // directly, so both totals are filled whichever mode is shown.
      List<PlayerStageRecord>      playerStageRecords     = _cachedDataManager.GetPlayerStageRecordList(levelIndex, (int) SelectedMode);
      List<PlayerStageRecord>      playerStageRecords_n   = _cachedDataManager.GetPlayerStageRecordList(levelIndex, 0);
      List<PlayerStageRecord>      playerStageRecords_el  = _cachedDataManager.GetPlayerStageRecordList(levelIndex, 1);
      int                          playerStageCount       = playerStageRecords.Count;
      List<PlayerLevelRecord>      allPlayerLevelRecords  = _cachedDataManager.PlayerLevelRecordCollection.Datas;
      List<PlayerStageRecord>      allPlayerStageRecords  = _cachedDataManager.PlayerStageRecordCollection.Datas;

      LevelStarBonusClient         allLevelStarBonusList            = _cachedDataManager.GetLevelStarBonusAll(levelIndex, (int) SelectedMode);
      List<LevelInfoClient>        allLevelInfoAll        = _cachedDataManager.GetLevelInfoAll();

      // Level info is stored from level 1 at index 0, hence levelIndex - 1; the flag set here can
      // be replaced below when the level is owned.
      this.HudContext.Title                   = allLevelInfoAll [levelIndex - 1].LevelTitle;
      this.HudContext.FlagAtlasName           = allLevelInfoAll [levelIndex - 1].DefaultFlagSpriteName;
      this.HudContext.IslandAtlasName         = allLevelInfoAll [levelIndex - 1].DefaultIslandSpriteName;
      this.HudContext.CurrentAp               = this._cachedDataManager.PlayerBasic.RemainingAp;
      //一般或菁英模式第x關領取獎勵進度1/0/0
      this.HudContext.LevelRewardState = 0;
      // If several level records match, the last one in the list decides the reward state; with
      // none it stays 0.
      foreach(PlayerLevelRecord allPlayerLevelRecord in allPlayerLevelRecords) {
        if (allPlayerLevelRecord.LevelIndex == levelIndex &&  allPlayerLevelRecord.Mode == (int) SelectedMode) {
          this.HudContext.LevelRewardState = allPlayerLevelRecord.RewardStep;
        }
      }

      // The crystal cost of an AP refill grows with refills already done: counts 0 to 3 give 10,
      // 20, 50 and 150; any other count leaves the previous amount in place.
      if ( this._cachedDataManager.PlayerBasic.RefillApCount == 0 ) {
        this.HudContext.RefillApCrystalAmount             = 10;
      }
      else if ( this._cachedDataManager.PlayerBasic.RefillApCount == 1 ) {
        this.HudContext.RefillApCrystalAmount             = 20;
      }
      else if ( this._cachedDataManager.PlayerBasic.RefillApCount == 2 ) {
        this.HudContext.RefillApCrystalAmount             = 50;
      } 
      else if (this._cachedDataManager.PlayerBasic.RefillApCount == 3  ) {
        this.HudContext.RefillApCrystalAmount             = 150;
      }

      this.HudContext.RefillApCount = this._cachedDataManager.PlayerBasic.RefillApCount;

          // Row 0 shows one reward from Claim1List, rows 1 and 2 show two each from Claim2List and
          // Claim3List, so those lists need at least one, two and two entries and
          // OwnedStarClaimList at least three.
          for(var i = 0; i < 3; i++) {
            LevelRewardItem levelRewardItem = this.HudContext.LevelRewardInfos.GetItem(i);

            if (i == 0) {
              int rID = allLevelStarBonusList.Claim1List [0].LootId;
              levelRewardItem.IconAtlasName = _cachedDataManager.GetItemAll (rID).AtlasName;
              levelRewardItem.Amount        = allLevelStarBonusList.Claim1List [0].LootAmount;
            }
            else if ( i == 1) {
              int rID  = allLevelStarBonusList.Claim2List [0].LootId;
              int rID2 = allLevelStarBonusList.Claim2List [1].LootId;
              levelRewardItem.IconAtlasName   = _cachedDataManager.GetItemAll (rID).AtlasName;
              levelRewardItem.IconAtlasName2  = _cachedDataManager.GetItemAll (rID2).AtlasName;
              levelRewardItem.Amount          = allLevelStarBonusList.Claim2List [0].LootAmount;
              levelRewardItem.Amount2         = allLevelStarBonusList.Claim2List [1].LootAmount;   
            }
            else if ( i == 2) {
              int rID   = allLevelStarBonusList.Claim3List [0].LootId;
              int rID2  = allLevelStarBonusList.Claim3List [1].LootId;
              levelRewardItem.IconAtlasName   = _cachedDataManager.GetItemAll (rID).AtlasName;
              levelRewardItem.IconAtlasName2  = _cachedDataManager.GetItemAll (rID2).AtlasName;      
              levelRewardItem.Amount          = allLevelStarBonusList.Claim3List [0].LootAmount;      
              levelRewardItem.Amount2         = allLevelStarBonusList.Claim3List [1].LootAmount;      
            }
             levelRewardItem.StarAmount = allLevelStarBonusList.OwnedStarClaimList[i];
          }

      //一般模式目前等級所有關卡星數
      int starCount_n                     = 0;
      this.HudContext.LevelNormalStarAmount   = 0;
      // LevelNormalStarAmount starts at 0, so with no normal records it shows 0, as the elite
      // branch below does.
      foreach(PlayerStageRecord playerStageRecord_n in playerStageRecords_n) {
        // Rank values are summed, so after the last record the property holds the total; it is
        // rewritten on every pass.
        starCount_n                      += playerStageRecord_n.Rank;
        this.HudContext.LevelNormalStarAmount   = starCount_n;
      }

      //菁英模式目前等級所有關卡星數
      int starCount_el                    = 0;
      if (playerStageRecords_el.Count > 0) {
        foreach(PlayerStageRecord playerStageRecord_el in playerStageRecords_el) {
          starCount_el                     += playerStageRecord_el.Rank;
          this.HudContext.LevelEliteStarAmount    = starCount_el;
        } 
      }
      else {
        this.HudContext.LevelEliteStarAmount      = 0;
      }

      //目前等級所有星數
      int starCount                      = 0;
      // Unlike the mode totals, this sums every stage record of the level whatever its mode.
      foreach(PlayerStageRecord allPlayerStageRecord in allPlayerStageRecords) {
        if (allPlayerStageRecord.LevelIndex == levelIndex) {
          starCount                     += allPlayerStageRecord.Rank;
        }
      }
      // Reaching 60 stars in the level marks it owned and swaps the default flag for the player's
      // own flag sprite.
      if ( starCount >= 60 ) {
        this.HudContext.OwnThisLevel              = true;
        this.HudContext.FlagAtlasName       = _cachedDataManager.GetFlagInfoAll(playerBasic.Flag).FlagSpriteName;
      }
      else {
        this.HudContext.OwnThisLevel              =  false;
      }

          // get star count in this level
          int locLevelStarCount = 0;
          // LevelCurrentModeStarAmount is reset before the loop so a level with no records in this
          // mode shows 0.
          this.HudContext.LevelCurrentModeStarAmount      = 0;

          // levelRewardList must hold at least ten entries, one for each stage card.
          for(var stageIndex = 0; stageIndex < 10; stageIndex++) {
            // Get reward step
            LevelStageRewardClient levelReward        = levelRewardList[stageIndex];
            StageInfoItem          stageInfo          = stageInfos.GetItem(stageIndex);

            // Build data
            if(stageIndex <= playerStageCount - 1) {
              PlayerStageRecord playerStageRecord       = playerStageRecords[stageIndex];
              locLevelStarCount                        += playerStageRecord.Rank;
              this.HudContext.LevelCurrentModeStarAmount      = locLevelStarCount;
              stageInfo.Unlocked                        = true;
              stageInfo.LevelIndex                      = levelReward.LevelID;
              stageInfo.StageIndex                      = levelReward.StageID;
              stageInfo.Mode                            = levelReward.LevelMode;
              stageInfo.Title                           = levelReward.StageTitle;
              stageInfo.TitleColor                      = this.GetTitleColor(stageInfo.Unlocked, stageInfo.Mode, stageInfo.Title);
              stageInfo.MaxBattleCount                  = levelReward.BattleLimit;
              stageInfo.CostAp                          = levelReward.WinAPCost;
              stageInfo.RemainingBattleCount            = playerStageRecord.WinCount;
              // The cast makes this a float division: 3 wins out of a limit of 5 gives 0.6 instead
              // of 0.
              stageInfo.BattleCompletionPercentage      = (float)playerStageRecord.WinCount / levelReward.BattleLimit;
             
              //定義當攻打超過時banner效果
              if ( levelReward.BattleLimit - playerStageRecord.WinCount <= 0 ) {
                stageInfo.OverAttackCount               = true;
                stageInfo.RemainingBattleCount          = levelReward.BattleLimit;
              }
              else {
                stageInfo.OverAttackCount               = false;
              }
 
              //花費鑽石
              if ( playerStageRecord.ResetCount == 0 )       {  stageInfo.CostCrystal = 5 * ((int)SelectedMode + 1);  }
              else if ( playerStageRecord.ResetCount == 1 )  {  stageInfo.CostCrystal = 10 * ((int)SelectedMode + 1);  }
              else if ( playerStageRecord.ResetCount == 2 )  {  stageInfo.CostCrystal = 20 * ((int)SelectedMode + 1);  }
              else if ( playerStageRecord.ResetCount == 3 )  {  stageInfo.CostCrystal = 50 * ((int)SelectedMode + 1);  }

              // CostCrystal, set just above, grows with resets already made and is multiplied by
              // mode + 1: ResetCount 1 in mode 1 costs 10 × 2 = 20; counts above 3 keep the value
              // from an earlier fill.
              stageInfo.CostCrystalCount                = playerStageRecord.ResetCount;
              stageInfo.RankAtlasName                   = this.GetRankAtlasName(playerStageRecord.Rank);
              stageInfo.BackgroundAtlasName             = this.GetBackgroundAtlasName(stageInfo.Unlocked, stageInfo.Mode, stageInfo.Title);
              stageInfo.BackgroundColor                 = this.GetBackgroundColor(stageInfo.Unlocked, stageInfo.Mode, stageInfo.Title);

              // Get stage reward and loot collections
              var stageRewardCollection = stageInfo.StageRewards;
              var stageLootCollection = stageInfo.StageLoots;

              // Get objects
              StageRewardItem stageReward1Item = stageRewardCollection.GetItem(0);
              StageRewardItem stageReward2Item = stageRewardCollection.GetItem(1);
              StageRewardItem stageReward3Item = stageRewardCollection.GetItem(2);
              StageRewardItem stageReward4Item = stageRewardCollection.GetItem(3);

              // Fill in rewards data, this.hard code for fast build
              stageReward1Item.IconAtlasName = "Mini Icon_Prestige";
              // Rewards 1 to 4 pair a hard-coded icon with prestige, gold, EXP and reward item
              // amount, in that order, filling the four slots the placeholder made.
              stageReward1Item.Amount = levelReward.Prestige;

              stageReward2Item.IconAtlasName = "Mini Icon_Gold";
              stageReward2Item.Amount = levelReward.Gold;

              stageReward3Item.IconAtlasName = "Mini Icon_EXP";
              stageReward3Item.Amount = levelReward.EXP;

              stageReward4Item.IconAtlasName = "Mini Icon_Summon";
              stageReward4Item.Amount = levelReward.RewardItemAmount;

              // Fill in loots data
              List<LootItemClient> lootItems = levelReward.LootItemList;
              // Loot entries are written to slots by position, so the list must not have more
              // entries than the two slots each stage holds; a LootId of 0 or less leaves the slot
              // hidden.
              for(var lootIndex = 0; lootIndex < lootItems.Count; lootIndex++) {
                LootItemClient lootItem = lootItems[lootIndex];
                bool isPresent = lootItem.LootId > 0;

                StageLootItem stageLootItem = stageLootCollection.GetItem(lootIndex);

                if(isPresent) {
                  string loots = lootItem.LootId.ToString();
                  int itemId =Convert.ToInt32(loots); //帶帽號為十進制如020101 為 20101

                  ItemClient itemInfoAll = _cachedDataManager.GetItemAll (itemId);

                  stageLootItem.IsPresent = true;
                  stageLootItem.IconAtlasName = itemInfoAll.AtlasName;
                  stageLootItem.Amount = lootItem.LootAmount;
                  stageLootItem.ItemId = loots;
                  stageLootItem.IconFrameAtlasName = this.GetIconFrameAtlasName(loots);
                  stageLootItem.Name = itemInfoAll.ItemDisplayName; 
                  stageLootItem.Description = itemInfoAll.FunctionalityDescription;

                  // The ten-thousands digit gives the item type and type 1 is gear; for 12345,
                  // 12345 / 10000 = 1 and the rank digit (12345 / 1000) % 10 = 2.
                  if (itemId / 10000 != 1 ) { // not a gear
                    stageLootItem.NameColor = Color.white;
                    stageLootItem.IsGear = false;
                  }
                  else if (itemId / 10000 == 1) { // a gear
                    int rank = ((itemId / 1000) % 10);
                    stageLootItem.NameColor = GetColorAccordingToRank(rank);

                    stageLootItem.Hp = this.GetGearPropertyIsZero(itemInfoAll.HpValue);

                    stageLootItem.Attack = this.GetGearPropertyIsZero(itemInfoAll.AttackValue);

                    stageLootItem.Defense = this.GetGearPropertyIsZero(itemInfoAll.DefenseValue);

                    stageLootItem.Luck = this.GetGearPropertyIsZero(itemInfoAll.LuckValue);

                    stageLootItem.Dodge = this.GetGearPropertyIsZero(itemInfoAll.DodgeValue);

                    stageLootItem.RankAtlasName = this.GetGearRankAtlasNameAccordingToRank(rank);
                    stageLootItem.IsGear = true;
                }
                } else {
                  stageLootItem.IsPresent = false;
                }

                // Fill in generic data
                stageLootItem.StageIndex = stageIndex;
                // Indices and Model are written for every loot entry, present or not, so a click
                // on any filled slot can reach this model.
                stageLootItem.LootIndex = lootIndex;
                stageLootItem.Model = this;
              }
              stageInfo.Model = this;
            } else {
                // Locked stages only get a title and the locked title colour; their rewards stay
                // at the zero amounts CleanupData left and their Model is not set here.
                stageInfo.Unlocked = false;
                stageInfo.Title = levelReward.StageTitle;
                stageInfo.TitleColor = this.GetTitleColor(stageInfo.Unlocked, 0, stageInfo.Title);
              }
            }
          }

    /// <summary>
    /// Maps a gear rank of 1 to 5 to a fixed name colour; any other rank stays white.
    /// </summary>
    private Color GetColorAccordingToRank(int rank) {
      var color = UnityEngine.Color.white;
      if(rank == 1) { color = new Color(0.6666667f, 0.6666667f, 0.6666667f); } else
      if(rank == 2) { color = new Color(0.3529412f, 0.8627451f, 0.23529412f); } else
      if(rank == 3) { color = new Color(0.23529412f, 0.54901963f, 1f); } else
      if(rank == 4) { color = new Color( 0.9607843f, 0.3137255f, 1f); } else
      if(rank == 5) { color = new Color(1f, 0.49803922f, 0f); }

      return color;
    }

    /// <summary>
    /// Returns the stat as text when it is above zero and "----" for zero or negative stats, e.g.
    /// 35 gives "35" and 0 gives "----".
    /// </summary>
    private string GetGearPropertyIsZero(int currentProperty) {
      var sValue = "----";

      if(currentProperty > 0) { sValue = currentProperty.ToString();}
   
      return sValue;
    }

    private Color GetGearPropertyColor(int value) {
      var color = UnityEngine.Color.white;
      if(value == 0) { color = UnityEngine.Color.gray; }
      return color;
    }

    /// <summary>
    /// Picks a frame from the item type, itemId / 10000: gear uses its rank digit for gray through
    /// orange, types 2 to 5 have one frame each and anything else keeps gray. For 23456 the type is
    /// 2 and the frame is "Item Frame_White"; for 14321 the rank digit is 4, giving purple.
    /// </summary>
    private string GetIconFrameAtlasName(string itemId) {
      var frameAtlasName = "Item Frame_Gray";

      int itemID = Convert.ToInt32(itemId);
      var itemType = itemID / 10000;
      if(itemType == 1) {
        int index = 1;
        if(itemId != string.Empty) {
          index = Convert.ToInt32(itemId);
          index = ((index / 1000) % 10);
        }

        if(index == 1) { frameAtlasName = "Item Frame_Gray"; } else
        if(index == 2) { frameAtlasName = "Item Frame_Green"; } else
        if(index == 3) { frameAtlasName = "Item Frame_Blue"; } else
        if(index == 4) { frameAtlasName = "Item Frame_Purple"; } else
        if(index == 5) { frameAtlasName = "Item Frame_Orange"; }
      } else if(itemType == 2) {
        frameAtlasName = "Item Frame_White";
      } else if(itemType == 3) {
        frameAtlasName = "Item Frame_Pink";
      } else if(itemType == 4) {
        frameAtlasName = "Item Frame_Black";
      } else if(itemType == 5) {
        frameAtlasName = "Item Frame_Red";
      }

      return frameAtlasName;
    }

    /// <summary>
    /// Maps a stage rank of 0 to 3 to its star sprite; ranks outside that range fall back to
    /// Star_00.
    /// </summary>
    private string GetRankAtlasName(int rank) {
      if(rank == 0) { return "Star_00"; }
      if(rank == 1) { return "Star_01"; }
      if(rank == 2) { return "Star_02"; }
      if(rank == 3) { return "Star_03"; }
      
      return "Star_00";
    }

    private string GetGearRankAtlasNameAccordingToRank(int rank) {
      // D2 pads to two digits: rank 3 gives "Rank Star_03" and rank 12 gives "Rank Star_12".
      return string.Format("Rank Star_{0:D2}", rank);
    }

    /// <summary>
    /// Precedence is locked, then a title containing "boss" in any case, then mode 1; a boss stage
    /// in mode 1 therefore gets the boss background.
    /// </summary>
    private string GetBackgroundAtlasName(bool unlocked, int mode, string title) {
      if(!unlocked) { return "Stage_Normal"; }

      // For boss
      if(title.ToLower().Contains("boss")) { return "Stage_Boss"; }

      if(mode == 1) { return "Stage_Elite"; }

      return "Stage_Normal";
    }

    /// <summary>
    /// Uses the same precedence as GetBackgroundAtlasName: locked and plain stages are white, boss
    /// titles and mode 1 each get their own tint.
    /// </summary>
    private Color GetBackgroundColor(bool unlocked, int mode, string title)
    {
      var color = Color.white;
      if(!unlocked) { color = new Color(1F, 1F, 1F); } else

      // For boss
      if(title.ToLower().Contains("boss")) { color = new Color(1F, 0.39215687F, 0.39215687F); } else

      if(mode == 1) { color = new Color(1F, 0.7058824F, 1F); }
      
      return color;
    }

    /// <summary>
    /// Locked and plain stages share one title colour; boss titles, then mode 1, override it.
    /// </summary>
    private Color GetTitleColor(bool unlocked, int mode, string title) {
      var color = new Color(0.14117648F, 0.14117648F, 0.14117648F);

      if(!unlocked) { color = new Color(0.14117648F, 0.14117648F, 0.14117648F); } else
      // For boss
      if(title.ToLower().Contains("boss")) { color = new Color(0.19607843f, 0f, 0f); } else
      if(mode == 1) { color = new Color(0.19607843F, 0F, 0.19607843F); }
      
      return color;
    }

    /// <summary>
    /// Stores level, record counts and star totals in PlayerPrefs before a battle starts; the star
    /// values come from the last FillInData, so SetStageSelection must have run first.
    /// </summary>
    private void SaveDataBeforeBattle() {
      PlayerPrefs.SetInt("LockLegionLevel",     this._cachedDataManager.PlayerBasic.Level);
      PlayerPrefs.SetInt("LockStageAmount",     this._cachedDataManager.PlayerStageRecordCollection.Datas.Count);
      PlayerPrefs.SetInt("LockLevelAmount",     this._cachedDataManager.PlayerLevelRecordCollection.Datas.Count);
      PlayerPrefs.SetInt("LockNormalStarAmount",this.HudContext.LevelNormalStarAmount);
      PlayerPrefs.SetInt("LockLevelStarAmount", this.HudContext.LevelNormalStarAmount + this.HudContext.LevelEliteStarAmount);
    }

    /// <summary>
    /// stageIndex is 1-based here: the collection selects stageIndex - 1, and the same 0-based
    /// index is placed in Fsm.EventData before the broadcast so listeners can read it.
    /// </summary>
    public void SelectStage(int stageIndex) {
      var stageInfoCollection = this.HudContext.StageInfos;
      stageInfoCollection.SelectItem(stageIndex - 1);

      // Send stage category
      Fsm.EventData.IntData = (stageIndex - 1);
      PlayMakerFSM.BroadcastEvent(@"[G] HUD/ Preparation/ Toggle/ LevelStage");
    }

    /// <summary>
    /// Records the mode and stage in the DataManager before checking AP, so those choices are set
    /// even when AP runs short.
    /// </summary>
    public void StartBattling() {
      var stageInfoCollection = this.HudContext.StageInfos;
      int stageIndex = stageInfoCollection.SelectedIndex;

      // Set the world of the stage to battle
      this._cachedDataManager.ModeSelected((int) this.SelectedMode);

      // Save the index is index + 1 so that we can avoid some conditionals check in server side
      this._cachedDataManager.StageSelected(stageIndex + 1);

      StageInfoItem stageInfo = stageInfoCollection.GetItem(stageIndex);

      if(this._cachedDataManager.PlayerBasic.RemainingAp >= stageInfo.CostAp) {   
      //有足夠ap
      //開戰
        //必須同步體力
        int needSyncAp = 0;
        // NeedSyncAp 0 passes false and 1 passes true as the sync flag to StartBattle; any other
        // stored value starts no battle.
        needSyncAp = PlayerPrefs.GetInt("NeedSyncAp");
    
        this.SaveDataBeforeBattle();

        //不需同步體力,資料不需從伺服器抓，直接使用
        if ( needSyncAp == 0 ) {
          this._cachedDataManager.StartBattle(this._cachedDataManager.SelectedLevel, this._cachedDataManager.SelectedMode, this._cachedDataManager.SelectedStage,false, 0);
        } else if ( needSyncAp == 1 ) {
          this._cachedDataManager.StartBattle(this._cachedDataManager.SelectedLevel, this._cachedDataManager.SelectedMode, this._cachedDataManager.SelectedStage,true, 0);
        }

      } else {
      //體力不足
      //要求補充體力
        PlayMakerFSM.BroadcastEvent(@"[G] HUD/ Preparation/ StageMenu/ NeedMoreEnergy");
      }
    }

    //領取關卡獎勵
    public void ClaimLevelReward(int rewardStep) {
      // rewardStep is 0-based from the HUD and sent as rewardStep + 1; the level index is written
      // to PlayerPrefs before the request.
      int levelSelect = this._cachedDataManager.SelectedLevel;
      //選擇等級轉換物件
      PlayerPrefs.SetInt("LevelSwtich",1);
      PlayerPrefs.SetInt("LevelSwitchIndex",levelSelect);
      //選擇道具向server要求，處理完後協同player stage資料
      this._cachedDataManager.TakeLevelReward(levelSelect, (int)this.SelectedMode, rewardStep + 1, 0);
    }

    /// <summary>
    /// stageIndex and lootIndex are 0-based, matching StageLootItem.StageIndex and LootIndex.
    /// </summary>
    public void SelectLootItem(int stageIndex, int lootIndex) {
      var stageLootCollection = this.HudContext.StageInfos.GetItem(stageIndex).StageLoots;
      stageLootCollection.SelectItem(lootIndex);
    }


    /// <summary>
    /// Sets CurrentAp to a fixed 120 rather than reading PlayerBasic.RemainingAp as FillInData
    /// does.
    /// </summary>
    public void UpdateCurrentAp() {
      // Update value
      this.HudContext.CurrentAp = 120;
    }

    /// <summary>
    /// The crystal cost is written to PlayerPrefs before the balance check, so it is stored even
    /// when the reset is refused; an equal balance is enough.
    /// </summary>
    public void ResetStageWinCount(int levelIndex, int modeIndex, int stageIndex, int needCrystal) {
      PlayerPrefs.SetInt("CousumeCrystal", needCrystal);
      int currentCrystal = this._cachedDataManager.PlayerBasic.Crystal;

      if ( currentCrystal >= needCrystal ) {
        this._cachedDataManager.stageReset(levelIndex, modeIndex, stageIndex, 0);
      } else {
        PlayMakerFSM.BroadcastEvent(@"[G] HUD/ Preparation/ Dialogue/ NeedMoreCrystal");
      }
    }

    /// <summary>
    /// Same pattern as ResetStageWinCount: store the cost, then either request the refill or
    /// broadcast the need-more-crystal event.
    /// </summary>
    public void RefillAp(int needCrystal) {
      PlayerPrefs.SetInt("CousumeCrystal", needCrystal);
      int currentCrystal = this._cachedDataManager.PlayerBasic.Crystal;

      if ( currentCrystal >= needCrystal ) {
        this._cachedDataManager.RefillAp(0);
      } else {
        PlayMakerFSM.BroadcastEvent(@"[G] HUD/ Preparation/ Dialogue/ NeedMoreCrystal");
      }

    }
    #endregion
  }
}
