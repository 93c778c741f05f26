/*
 * Keeps the world map's level list in step with DataManager and raises unlock popups after
 * battles. Awake caches DataManager and subscribes to three of its events, and
 * UnregisterWithDataManager removes all three. A level record update rebuilds
 * HudContext.MapLevelInfos through SetMapLevel, which resizes the collection and then fills it. A
 * stage record update with StageSelection set to 1 runs LoadDataAfterBattleFirst, which compares
 * current progress with Lock* values in PlayerPrefs and schedules PlayMaker broadcasts through
 * Invoke. LevelSelected passes the choice to DataManager and drives the stage menu from the
 * StageSelection and LevelSwtich preferences.
 */
#region using

using EZData;
using HutongGames.PlayMaker;
using NordeLin.Common;
using NordeLin.Data;
using NordeLin.Data.Monster;
using NordeLin.ParseData.Monster;
using NordeLin.ParseData.Player;
using NordeLin.ParseData.Tutorial;
using System.Collections.Generic;
using UnityEngine;

#endregion

namespace NordeLin
{
    public class MapLevelModel : MonoBehaviour
    {
        #region Hud Context

        /// <summary>
        /// Must be assigned in the inspector; HudContext reads through it each time it is used.
        /// </summary>
        public MapLevelViewModel mapLevelViewModel;

        #endregion

        private MapLevelHudContext HudContext
        {
            get { return mapLevelViewModel.HudContext; }
        }

        #region Data Collection

        /// <summary>
        /// Reads through the DataManager cached in Awake, so it is usable only after Awake has run.
        /// </summary>
        private DataCollection<PlayerLevelRecord> PlayerLevelRecordCollection
        {
            get { return _cachedDataManager.PlayerLevelRecordCollection; }
        }

        #endregion

        #region cached object

        private DataManager _cachedDataManager;

        #endregion

        #region initialize

        private void Awake()
        {
            // Awake dereferences the result at once, so a DataManager must already be in the scene
            // when this object wakes.
            _cachedDataManager = FindObjectOfType<DataManager>();
            _cachedDataManager.UnregisterWithDataManager += HandleUnregisterWithDataManager;
            _cachedDataManager.PlayerLevelRecordUpdated += HandlePlayerLevelRecordUpdated;
            _cachedDataManager.PlayerStageRecordUpdated += HandlePlayerStageRecordUpdated;
        }

        /// <summary>
        /// Detaches all three handlers, this one included, so later DataManager events no longer
        /// reach this model.
        /// </summary>
        private void HandleUnregisterWithDataManager(object sender, System.EventArgs e)
        {
            _cachedDataManager.UnregisterWithDataManager -= HandleUnregisterWithDataManager;
            _cachedDataManager.PlayerLevelRecordUpdated -= HandlePlayerLevelRecordUpdated;
            _cachedDataManager.PlayerStageRecordUpdated -= HandlePlayerStageRecordUpdated;
        }

        /// <summary>
        /// The list is rebuilt first; LoadDataAfterBattleSecond then compares the level record
        /// count with LockLevelAmount.
        /// </summary>
        private void HandlePlayerLevelRecordUpdated(object sender, System.EventArgs e)
        {
            SetMapLevel();
            LoadDataAfterBattleSecond();
        }

        private void HandlePlayerStageRecordUpdated(object sender, System.EventArgs e)
        {

            // PlayerPrefs.GetInt returns 0 for a missing key, so the after-battle checks run only
            // when StageSelection was stored as 1.
            var stageSelection = PlayerPrefs.GetInt("StageSelection");
            if (stageSelection == 1)
            { LoadDataAfterBattleFirst(); }
        }

        #endregion

        /// <summary>
        /// Brings MapLevelInfos to one item per Normal-mode level record with LevelIndex below 11,
        /// refills the items, then reselects a level when the LevelSwtich flag is 1.
        /// </summary>
        public void SetMapLevel()
        {
            EZData.Collection<MapLevelInfoItem> mapLevelInfoCollection = HudContext.MapLevelInfos;

            int levelCount = 0;
            List<PlayerLevelRecord> playerLevelRecordCollection = PlayerLevelRecordCollection.Datas;
            foreach (var eachRecord in playerLevelRecordCollection)
            {
                // This filter must match the one in FillInData, which fills items by position in
                // the same filtered list.
                if (eachRecord.Mode == (int)ELevelMode.Normal && eachRecord.LevelIndex < 11)
                {
                    levelCount = levelCount + 1;
                }
            }

            // A positive value adds items and a negative value removes them: 4 qualifying records
            // against 6 items gives -2, which removes two items from the end.
            int adjustCount = levelCount - mapLevelInfoCollection.Count;
            if (adjustCount != 0)
            {
                AddOrRemoveMapLevelInfoPlaceHolder(mapLevelInfoCollection, adjustCount);
            }

            FillInData(mapLevelInfoCollection);

            // The key is spelled LevelSwtich here and in LevelSelected; the reads and the reset
            // must all use the same spelling.
            var levelSwitchFlag = PlayerPrefs.GetInt("LevelSwtich");
            var levelSwitchIndex = PlayerPrefs.GetInt("LevelSwitchIndex");
            // LevelSelected clears this flag when StageSelection is 0, so the switch happens only
            // once in that case.
            if (levelSwitchFlag == 1)
            {
                LevelSelected(levelSwitchIndex);
            }
        }

        /// <summary>
        /// A count above zero appends that many empty items. A count below zero removes that many
        /// from the end, but only when the collection holds at least that many; otherwise nothing
        /// is removed. Zero changes nothing.
        /// </summary>
        private void AddOrRemoveMapLevelInfoPlaceHolder(Collection<MapLevelInfoItem> mapLevelInfos, int count)
        {
            if (count > 0)
            {
                for (int index = 0; index < count; index++)
                {
                    var item = new MapLevelInfoItem();
                    mapLevelInfos.Add(item);
                }
            }
            else
            {
                var removeCount = Mathf.Abs(count);
                var existCount = mapLevelInfos.Count;

                if (existCount >= removeCount)
                {
                    for (int index = 0; index < removeCount; index++)
                    {
                        // Each pass passes the current last index, so items are removed from the
                        // end.
                        mapLevelInfos.Remove(mapLevelInfos.Count - 1);
                    }
                }
            }
        }

        /// <summary>
        /// Fills each item from the filtered Normal records, level info and stage ranks, and sets
        /// HudContext.WorldState.
        /// </summary>
        private void FillInData(Collection<MapLevelInfoItem> mapLevelInfos)
        {
            var playerInfoRecord = _cachedDataManager.PlayerBasic;
            var playerLevelRecordCollection = PlayerLevelRecordCollection.Datas;
            var levelInfoCollection = _cachedDataManager.GetLevelInfoAll();
            var playerNormalLevelRecordCollection = new List<PlayerLevelRecord>();

            foreach (var eachRecord in playerLevelRecordCollection)
            {
                if (eachRecord.Mode == (int)ELevelMode.Normal && eachRecord.LevelIndex < 11)
                {
                    playerNormalLevelRecordCollection.Add(eachRecord);
                }
            }

            // WorldState is 1 unless a level record of any mode has LevelIndex 11 or more, which
            // makes it 2.
            HudContext.WorldState = 1;
            foreach (var eachRocord in playerLevelRecordCollection)
            {
                if (eachRocord.LevelIndex >= 11)
                { HudContext.WorldState = 2; }
            }

            // Lookups go by position: the item at position 0 uses level number 1 for stage records
            // and levelInfoCollection[0], so the filtered records must run in level order from
            // level 1, and level info needs at least that many entries.
            for (int index = 0; index < playerNormalLevelRecordCollection.Count; index++)
            {
                var stageRecordListNormal = _cachedDataManager.GetPlayerStageRecordList(index + 1, (int)ELevelMode.Normal);
                var stageRecordListElite = _cachedDataManager.GetPlayerStageRecordList(index + 1, (int)ELevelMode.Elite);
                var combinedRankNormal = 0;
                var combinedRankElite = 0;
                foreach (var eachRecord in stageRecordListNormal)
                {
                    combinedRankNormal += eachRecord.Rank;
                }
                foreach (var eachRecord in stageRecordListElite)
                {
                    combinedRankElite += eachRecord.Rank;
                }

                var mapLevelInfoItem = mapLevelInfos.GetItem(index);
                mapLevelInfoItem.Unlocked = true;
                mapLevelInfoItem.FlagAtlasName = levelInfoCollection[index].DefaultFlagSpriteName;
                mapLevelInfoItem.IslandAtlasName = levelInfoCollection[index].DefaultIslandSpriteName;
                // Example: normal stages summing to 30 and elite stages to 30 give 60, equal to
                // MaxRank, which marks the level as owned below.
                mapLevelInfoItem.Rank = combinedRankNormal + combinedRankElite;
                mapLevelInfoItem.MaxRank = 60;
                mapLevelInfoItem.OwnThisLevel = false;

                //覚醒
                if (combinedRankNormal + combinedRankElite == 60)
                {
                    // An owned level shows the sprite of the player's chosen flag instead of the
                    // level default.
                    mapLevelInfoItem.OwnThisLevel = true;
                    mapLevelInfoItem.FlagAtlasName = _cachedDataManager.GetFlagInfoAll(playerInfoRecord.Flag).FlagSpriteName;
                }

                // Index carries the record's LevelIndex, which MapLevelInfoItem.LevelSelected
                // passes back to LevelSelected.
                mapLevelInfoItem.Index = playerNormalLevelRecordCollection[index].LevelIndex;
                mapLevelInfoItem.Model = this;
            }
        }

        /// <summary>
        /// Compares progress after a battle with the Lock* values in PlayerPrefs and schedules an
        /// unlock popup for each threshold crossed.
        /// </summary>
        private void LoadDataAfterBattleFirst()
        {
            int _beforeBattleSelectedLevel = _cachedDataManager.SelectedLevel;
            int _beforeBattleSelectedStage = _cachedDataManager.SelectedStage;

            var LockLegionLevel = PlayerPrefs.GetInt("LockLegionLevel");
            var LockStageAmount = PlayerPrefs.GetInt("LockStageAmount");
            var LockLevelAmount = PlayerPrefs.GetInt("LockLevelAmount");
            var LockNormalStarAmount = PlayerPrefs.GetInt("LockNormalStarAmount");
            var LockLevelStarAmount = PlayerPrefs.GetInt("LockLevelStarAmount");

            int _nowLevel = _cachedDataManager.PlayerBasic.Level;
            int _nowStageAmount = _cachedDataManager.PlayerStageRecordCollection.Datas.Count;
            int _nowLevelAmount = _cachedDataManager.PlayerLevelRecordCollection.Datas.Count;

            // Stars for the level just fought, summed across Normal and Elite stages, feed the
            // elite-unlock and own-level checks below.
            var stageRecordListNormal = _cachedDataManager.GetPlayerStageRecordList(_beforeBattleSelectedLevel, (int)ELevelMode.Normal);
            var stageRecordListElite = _cachedDataManager.GetPlayerStageRecordList(_beforeBattleSelectedLevel, (int)ELevelMode.Elite);
            var combinedRankNormal = 0;
            var combinedRankElite = 0;
            foreach (var eachRecord in stageRecordListNormal)
            {
                combinedRankNormal += eachRecord.Rank;
            }
            foreach (var eachRecord in stageRecordListElite)
            {
                combinedRankElite += eachRecord.Rank;
            }

            int _nowCombinedRank = combinedRankNormal + combinedRankElite;

            // unlock amount check
            float delayTimeDebounce = 0.05f;

            // Each popup that fires takes the current delay and pushes the next one 0.05 s later,
            // so popups open in order. Going from level 2 to 6 crosses 3 and 5, scheduling Shop at
            // 0.05 s and Temple at 0.10 s.
            if (_nowLevel > LockLegionLevel)
            {
                // A threshold fires only when the old level was below it and the new level has
                // reached it.
                if (_nowLevel >= 3 && LockLegionLevel < 3)
                {
                    Invoke("DelayOpenUnlockShop", delayTimeDebounce);
                    delayTimeDebounce += 0.05f;
                }

                if (_nowLevel >= 5 && LockLegionLevel < 5)
                {
                    Invoke("DelayOpenUnlockTemple", delayTimeDebounce);
                    delayTimeDebounce += 0.05f;
                }

                if (_nowLevel >= 7 && LockLegionLevel < 7)
                {
                    Invoke("DelayOpenUnlockTempleGear", delayTimeDebounce);
                    delayTimeDebounce += 0.05f;
                }

                if (_nowLevel >= 9 && LockLegionLevel < 9)
                {
                    Invoke("DelayOpenUnlockTempleSkill", delayTimeDebounce);
                    delayTimeDebounce += 0.05f;
                }

                if (_nowLevel >= 11 && LockLegionLevel < 11)
                {
                    Invoke("DelayOpenUnlockQuest", delayTimeDebounce);
                    delayTimeDebounce += 0.05f;
                }

                if (_nowLevel >= 13 && LockLegionLevel < 13)
                {
                    Invoke("DelayOpenUnlockTempleSummoner", delayTimeDebounce);
                    delayTimeDebounce += 0.05f;
                }

                if (_nowLevel >= 15 && LockLegionLevel < 15)
                {

                    Invoke("DelayOpenUnlockRank", delayTimeDebounce);
                    delayTimeDebounce += 0.05f;
                }

                if (_nowLevel >= 30 && LockLegionLevel < 30)
                {
                    Invoke("DelayOpenUnlockSummonerSorcerer", delayTimeDebounce);
                    delayTimeDebounce += 0.05f;
                }
            }

            // unlock new stage
            if (_nowStageAmount > LockStageAmount
                && _beforeBattleSelectedStage != 10)
            {
                // IntData is set before the broadcast so receiving FSMs read the number of the
                // newly unlocked stage; nothing fires when the battle was on stage 10.
                Fsm.EventData.IntData = _beforeBattleSelectedStage + 1;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ StageMenu/ OpenStageUnlockAnimation");
            }

            // unlock elite mode of the level
            if (combinedRankNormal > LockNormalStarAmount && combinedRankNormal == 30)
            {
                // Fires when normal stars have risen and now total exactly 30. It uses the current
                // delay without advancing it, so it can share a start time with the own-level
                // popup.
                Invoke("DelayOpenUnlockLevelElite", delayTimeDebounce);
            }

            // own the level
            if (_nowCombinedRank > LockLevelStarAmount && _nowCombinedRank == 60)
            {
                // Fires when total stars have risen and now equal exactly 60.
                Invoke("DelayOpenOwnThisLevel", delayTimeDebounce);
            }
        }

        /// <summary>
        /// Only logs when the level record count exceeds LockLevelAmount.
        /// </summary>
        private void LoadDataAfterBattleSecond()
        {
            var LockLevelAmount = PlayerPrefs.GetInt("LockLevelAmount");
            int _nowLevelAmount = _cachedDataManager.PlayerLevelRecordCollection.Datas.Count;

            if (_nowLevelAmount > LockLevelAmount)
            {
                Debug.Log("<<< unlock new level");
            }
        }

        /// <summary>
        /// The Delay* methods are called by name through Invoke, so renaming one requires changing
        /// its Invoke string too.
        /// </summary>
        private void DelayOpenUnlockTemple()
        {
            PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ StageMenu/ OpenUnlockTemple");
        }

        private void DelayOpenUnlockTempleGear()
        {
            PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ StageMenu/ OpenUnlockTempleGear");
        }

        private void DelayOpenUnlockShop()
        {
            PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ StageMenu/ OpenUnlockShop");
        }

        private void DelayOpenUnlockTempleSkill()
        {
            PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ StageMenu/ OpenUnlockTempleSkill");
        }

        private void DelayOpenUnlockQuest()
        {
            PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ StageMenu/ OpenUnlockQuest");
        }

        private void DelayOpenUnlockTempleSummoner()
        {
            PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ StageMenu/ OpenUnlockTempleSummoner");
        }

        private void DelayOpenUnlockRank()
        {
            PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ StageMenu/ OpenUnlockRank");
        }

        private void DelayOpenUnlockSummonerSorcerer()
        {
            PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ StageMenu/ OpenUnlockSummonerSorcerer");
        }

        private void DelayOpenUnlockSummonerWarlock()
        {
            PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ StageMenu/ OpenUnlockSummonerWarlock");
        }

        private void DelayOpenUnlockLevelElite()
        {
            PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ StageMenu/ OpenUnlockLevelElite");
        }

        private void DelayOpenOwnThisLevel()
        {
            PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ StageMenu/ OpenOwnThisLevel");
        }

        /// <summary>
        /// Tells DataManager which level is selected, then drives the stage menu according to
        /// StageSelection.
        /// </summary>
        public void LevelSelected(int levelIndex)
        {
            _cachedDataManager.LevelSelected(levelIndex);

            var stageSelection = PlayerPrefs.GetInt("StageSelection");
            // With StageSelection 0 and no pending level switch, the last stage is toggled with
            // IntData 0; with a pending switch, the flag is only cleared.
            if (stageSelection == 0)
            {
                var levelSwitchFlag = PlayerPrefs.GetInt("LevelSwtich");
                if (levelSwitchFlag == 0)
                {
                    Fsm.EventData.IntData = 0;
                    PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ StageMenu/ ToggleLastStage");
                }
                else if (levelSwitchFlag == 1)
                {
                    PlayerPrefs.SetInt("LevelSwtich", 0);
                }
            }
            else if (stageSelection == 1)
            {
                // Mode 0 is Normal and 1 is Elite; IntData passes the mode to the FSMs handling
                // the tab toggle.
                var selectedMode = _cachedDataManager.SelectedMode;
                var selectedStage = _cachedDataManager.SelectedStage;
                Fsm.EventData.IntData = selectedMode;
                PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Toggle/ LevelStageTab");

                // When no StageSelectionModel exists, only the tab broadcast happens. Otherwise
                // the model gets the stage and, for mode values 0 or 1, the matching mode, and is
                // then refreshed.
                var stageSelectionModel = FindObjectOfType<StageSelectionModel>();
                if (stageSelectionModel != null)
                {
                    stageSelectionModel.SelectStage(selectedStage);
                    if (selectedMode == 0)
                    {
                        stageSelectionModel.SelectedMode = ELevelMode.Normal;
                    }
                    else if (selectedMode == 1)
                    {
                        stageSelectionModel.SelectedMode = ELevelMode.Elite;
                    }
                    stageSelectionModel.SetStageSelection();
                }
            }
        }
    }
}
