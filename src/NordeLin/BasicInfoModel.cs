/*
 * Keeps the basic-info HUD context in step with player data held by a DataManager found in the
 * scene, and handles the HUD's purchase and upgrade requests. Awake subscribes to DataManager
 * events. Player-basic updates refill name, level, experience, AP and refill cost, while
 * stage-record and building updates recompute earned points, building ranks, upgrade flags and the
 * flag list. Requests check the crystal balance or free points, broadcast PlayMaker events for
 * loading or messages, and call DataManager to make the change. Several values travel through
 * PlayerPrefs keys, and the HUD context is reached through basicInfoViewModel, which must be
 * assigned before any event arrives.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using HutongGames.PlayMaker;
using NordeLin.Common;
using NordeLin.Data;
using NordeLin.ParseData.Player;

namespace NordeLin
{
	/// <summary>
	/// Basic information.
	/// </summary>
	public class BasicInfoModel : MonoBehaviour
	{
		/// <summary>
		/// Source of HudContext; every HudContext read goes through this field, so it must be set
		/// before the subscribed events fire.
		/// </summary>
		public BasicInfoViewModel		basicInfoViewModel;
		
		private DataManager				_cachedDataManager;
		private BasicInfoHudContext		HudContext		{ get { return basicInfoViewModel.HudContext; } }
		/// <summary>
		/// Read anew from the data manager on each access, so changes that DataManager makes are
		/// seen without re-caching.
		/// </summary>
		private PlayerBasic				PlayerBasic		{ get { return _cachedDataManager.PlayerBasic; } }
		
		
		/// <summary>
		/// Caches the data manager and subscribes to its events.
		/// </summary>
		private void Awake()
		{
			// FindObjectOfType runs once here; a DataManager must exist in the scene when this
			// component wakes, or the subscriptions that follow fail.
			_cachedDataManager = FindObjectOfType<DataManager>();
			_cachedDataManager.UnregisterWithDataManager		+= HandleUnregisterWithDataManager;
			_cachedDataManager.PlayerBasicUpdated				+= HandlePlayerBasicUpdated;
			_cachedDataManager.PlayerStageRecordUpdated			+= HandlePlayerStageRecordUpdated;
			_cachedDataManager.PlayerBuildingUpdated			+= HandlePlayerBuildingUpdated;
		}
		/// <summary>
		/// Handles the unregister with data manager.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
		private void HandleUnregisterWithDataManager(object sender , EventArgs e)
		{
			// Detaches all four handlers, including this one, so the data manager keeps no
			// reference to this component after it signals unregistration.
			_cachedDataManager.UnregisterWithDataManager		-= HandleUnregisterWithDataManager;
			_cachedDataManager.PlayerBasicUpdated				-= HandlePlayerBasicUpdated;
			_cachedDataManager.PlayerStageRecordUpdated			-= HandlePlayerStageRecordUpdated;
			_cachedDataManager.PlayerBuildingUpdated			-= HandlePlayerBuildingUpdated;
		}
		/// <summary>
		/// Handles the player basic updated.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
		private void HandlePlayerBasicUpdated(object sender , EventArgs e) 
		{
			SetBasicInfo();
		}
		/// <summary>
		/// Handles the player stage record updated.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
		private void HandlePlayerStageRecordUpdated(object sender , EventArgs e) 
		{
			SetUnlockLegionFunction();
		}
		/// <summary>
		/// Handles the player building updated.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
		private void HandlePlayerBuildingUpdated(object sender , EventArgs e) 
		{
			SetUnlockLegionFunction();
		}
		/// <summary>
		/// Sets the basic info.
		/// </summary>
		private void SetBasicInfo()
		{
			// Looked up with the current level; its LegionEXP is used as the total experience
			// needed to leave that level.
			LegionClient nextLegion = _cachedDataManager.GetLegionAll(PlayerBasic.Level);

			// An empty display name asks the HUD flow for a name; once a name exists, the tutorial
			// step key is written as 1.
			if(PlayerBasic.DisplayName == string.Empty)
			{
				PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Camp/ NeedLegionName");
			}
			else
			{
				PlayerPrefs.SetInt("TutorialBattleStep" , 1);
			}

			HudContext.Name = PlayerBasic.DisplayName;
			HudContext.Level = PlayerBasic.Level;
			HudContext.FlagAtlasName = _cachedDataManager.GetFlagInfoAll(PlayerBasic.Flag).FlagSpriteName;

			// Costs rise with the refills used; counts above 3 match no branch and keep the last
			// cost.
			if(PlayerBasic.RefillApCount == 0)
			{
				HudContext.RefillApCrystalAmount = 10;
			}
			else if(PlayerBasic.RefillApCount == 1)
			{
				HudContext.RefillApCrystalAmount = 20;
			}
			else if(PlayerBasic.RefillApCount == 2)
			{
				HudContext.RefillApCrystalAmount = 50;
			}
			else if(PlayerBasic.RefillApCount == 3)
			{
				HudContext.RefillApCrystalAmount = 150;
			}

			HudContext.RefillApCount = PlayerBasic.RefillApCount;

			// Level 1 has no previous table entry, so its ratio is total experience over the level
			// 1 threshold, e.g. 30 of 100 gives 0.3.
			if(PlayerBasic.Level == 1)
			{
				HudContext.CurrentExp = PlayerBasic.CurrentExp;
				HudContext.ToNextLevelExp = nextLegion.LegionEXP;
				HudContext.ToNextLevelExpPercentage = (float)PlayerBasic.CurrentExp / (float)nextLegion.LegionEXP;
			}
			else
			{
				// Higher levels measure progress inside the level band: 310 total with thresholds
				// 250 and 400 gives 60 / 150 = 0.4, while the shown numbers stay the totals.
				LegionClient previousLegion = _cachedDataManager.GetLegionAll(PlayerBasic.Level - 1);

				int currentExp = PlayerBasic.CurrentExp - previousLegion.LegionEXP;
				int toNextLevelExp = nextLegion.LegionEXP - previousLegion.LegionEXP;

				HudContext.CurrentExp = PlayerBasic.CurrentExp;
				HudContext.ToNextLevelExp = nextLegion.LegionEXP;
				HudContext.ToNextLevelExpPercentage = (float)currentExp / (float)toNextLevelExp;
			}

			HudContext.RemainingAp = PlayerBasic.RemainingAp;
			// The AP cap is fixed at 120 here and in CurrentApAdd.
			HudContext.MaxAp = 120;
			HudContext.ApPercentage = (float)PlayerBasic.RemainingAp / 120f;

			// The quest-completion badge is refreshed with every player-basic update; news and
			// daily bonus change only when their own methods are called.
			UpdateHasQuestCompletion();
		}
		/// <summary>
		/// Sets the unlock legion function.
		/// </summary>
		private void SetUnlockLegionFunction()
		{
			List<PlayerLevelRecord> playerLevelRecordCollection = _cachedDataManager.PlayerLevelRecordCollection.Datas;
			PlayerBuilding playerBuilding = _cachedDataManager.PlayerBuilding;
			
			// With no level records, the previous unlock flag and owned-point count stay as they
			// were; otherwise both restart from false and 0.
			if(playerLevelRecordCollection.Count > 0)
			{
				HudContext.UnlockLegionFunction = false;
				HudContext.OwnLevelAmount = 0;
				
				foreach(PlayerLevelRecord level in playerLevelRecordCollection)
				{
					// Only mode 1 records count; for each one, the stage ranks of that level in
					// difficulty 0 and 1 are summed.
					if(level.Mode == 1)
					{
						int levelIndex = level.LevelIndex;
						List<PlayerStageRecord> normalStageRecord = _cachedDataManager.GetPlayerStageRecordList(levelIndex , 0);
						List<PlayerStageRecord> difficultStageRecord = _cachedDataManager.GetPlayerStageRecordList(levelIndex , 1);
						
						int normalRank = 0;
						
						foreach(PlayerStageRecord record in normalStageRecord)
						{
							normalRank += record.Rank;
						}
						
						int difficultRank = 0;
						
						foreach(PlayerStageRecord record in difficultStageRecord)
						{
							difficultRank += record.Rank;
						}
						
						// Each qualifying level adds one owned point, e.g. normal 35 plus
						// difficult 25 reaches 60 and counts.
						if(normalRank + difficultRank >= 60) 
						{
							HudContext.UnlockLegionFunction = true;
							HudContext.OwnLevelAmount++;
						}
					}
				}
			}

			// The rename price is set here, with the building refresh, not in SetBasicInfo.
			HudContext.ChangeNameCrystal = 100;

			HudContext.TempleRank = playerBuilding.Temple;
			HudContext.TempleRankAtlas = GetRankAtlasNameAccordingToRank(HudContext.TempleRank);
			
			HudContext.MythRank = playerBuilding.MythGate;
			HudContext.MythRankAtlas = GetRankAtlasNameAccordingToRank(HudContext.MythRank);

			HudContext.FormationRank = playerBuilding.Formation;
			HudContext.FormationRankAtlas = GetRankAtlasNameAccordingToRank(HudContext.FormationRank);

			HudContext.StorehouseRank = playerBuilding.StoreHouse;
			HudContext.StorehouseRankAtlas = GetRankAtlasNameAccordingToRank(HudContext.StorehouseRank);
			
			HudContext.ShopRank = playerBuilding.MerlinsShop;
			HudContext.ShopRankAtlas = GetRankAtlasNameAccordingToRank(HudContext.ShopRank);

			// The reset price is ten crystals per rank point: ranks 1, 0, 0, 1, 0 give 20.
			HudContext.ResetRankCrystal = (HudContext.TempleRank + HudContext.MythRank + HudContext.FormationRank + HudContext.StorehouseRank + HudContext.ShopRank) * 10;

			// Free points are owned points minus all ranks; the result goes negative when ranks
			// exceed owned points, and UpgradeBuildingRank needs it above 0.
			HudContext.FreeLevelAmount = HudContext.OwnLevelAmount - (HudContext.TempleRank + HudContext.MythRank + HudContext.FormationRank + HudContext.StorehouseRank + HudContext.ShopRank);
			
			// The upgrade flags start true and are cleared by the rank checks below.
			HudContext.CanUpgradeTemple = true;
			HudContext.CanUpgradeMyth = true;
			HudContext.CanUpgradeFormation = true;
			HudContext.CanUpgradeStorehouse = true;
			HudContext.CanUpgradeShop = true;

			if(HudContext.TempleRank >= 1)
			{
				HudContext.CanUpgradeTemple = false;
			}
			
			if(HudContext.MythRank >= 0)
			{
				HudContext.CanUpgradeMyth = false;
			}
			
			if(HudContext.FormationRank >= 0)
			{
				HudContext.CanUpgradeFormation = false;
			}
			
			if(HudContext.StorehouseRank >= 1)
			{
				HudContext.CanUpgradeStorehouse = false;
			}
			
			if(HudContext.ShopRank >= 0)
			{
				HudContext.CanUpgradeShop = false;
			}

			EZData.Collection<FlagInfoItem> items = HudContext.FlagInfos;
			// The flag list is held at 11 items: a positive difference adds placeholders, and a
			// negative one trims from the end.
			int placeHolderCount = 11 - items.Count;
			
			if(placeHolderCount != 0)
			{
				AddOrRemoveItemInfoPlaceHolder(items , placeHolderCount);
			}

			FillInFlagData(items);
		}
		/// <summary>
		/// Adds the or remove item info place holder.
		/// </summary>
		/// <param name="flagInfos">Flag infos.</param>
		/// <param name="count">Count.</param>
		private void AddOrRemoveItemInfoPlaceHolder(EZData.Collection<FlagInfoItem> flagInfos , int count)
		{
			// New items take the loop counter as Index and this model as owner, so a list grown
			// from empty numbers its items 0 to 10.
			if(count > 0)
			{
				for(int i = 0 ; i < count ; i++)
				{
					FlagInfoItem item = new FlagInfoItem();
					item.Index = i; 
					item.Model = this;
					
					flagInfos.Add(item);
				}
			}
			else
			{
				int removeCount = Mathf.Abs(count);
				int itemsCount = flagInfos.Count;
				
				// Trimming happens only when the list holds at least as many items as must go;
				// each pass removes the current last index.
				if(itemsCount >= removeCount)
				{
					for(int i = 0 ; i < removeCount ; i++)
					{
						flagInfos.Remove(flagInfos.Count - 1);
					}
				}
			}
		}
		/// <summary>
		/// Fills the in flag data.
		/// </summary>
		/// <param name="flagInfos">Flag infos.</param>
		private void FillInFlagData(EZData.Collection<FlagInfoItem> flagInfos)
		{
			// Item i is filled from flag table entry i, and every item gets the same change price
			// of 50.
			for(int i = 0 ; i < flagInfos.Count ; i++)
			{
				FlagInfoItem item = flagInfos.GetItem(i);
				FlagInfoClient flag = _cachedDataManager.GetFlagInfoAll(i);

				item.FlagAtlasName = flag.FlagSpriteName;
				item.ChangeFlagCrystal = 50;
			}

			// Selecting entry 0 after each refresh replaces any earlier choice; an empty list
			// selects nothing.
			if(flagInfos.Count > 0)
			{
				HudContext.FlagInfos.SelectItem(0);
			}
		}
		/// <summary>
		/// Gets the rank atlas name according to rank.
		/// </summary>
		/// <returns>The rank atlas name according to rank.</returns>
		/// <param name="rank">Rank.</param>
		private string GetRankAtlasNameAccordingToRank(int rank)
		{
			// D2 pads to two digits, so rank 3 gives "Rank Star_03" and rank 12 gives "Rank
			// Star_12".
			string name = string.Format("Rank Star_{0:D2}" , rank) ;
			return name;
		}
		/// <summary>
		/// Selects the flag.
		/// </summary>
		/// <param name="index">Index.</param>
		public void SelectFlag(int index)
		{
			HudContext.FlagInfos.SelectItem(index);
		}
		/// <summary>
		/// Currents the ap add.
		/// </summary>
		public void CurrentApAdd()
		{
			// Adds one AP only below the 120 cap and then sets NeedSyncAp to 1 in PlayerPrefs; the
			// HUD value is copied in either case.
			if(PlayerBasic.RemainingAp < 120)
			{
				PlayerBasic.RemainingAp ++;
				PlayerPrefs.SetInt("NeedSyncAp" , 1);
			}
			
			HudContext.RemainingAp = PlayerBasic.RemainingAp;
		}
		/// <summary>
		/// Players the name rename.
		/// </summary>
		/// <param name="newName">New name.</param>
		public void PlayerNameRename(string newName)
		{
			// Sends the rename with a zero crystal amount and updates the local name right after
			// the call.
			_cachedDataManager.ChangeName(newName , 0);
			PlayerBasic.DisplayName = newName;
		}
		/// <summary>
		/// Players the rename by crystal.
		/// </summary>
		/// <param name="newName">New name.</param>
		public void PlayerRenameByCrystal(string newName , int needCrystal)
		{
			// The cost is stored under CousumeCrystal before the balance check, so it is written
			// even when the request is refused.
			PlayerPrefs.SetInt("CousumeCrystal" , needCrystal);
			
			if(PlayerBasic.Crystal >= needCrystal)
			{
				_cachedDataManager.ReChangeName(newName , needCrystal , 0);
			}
			else
			{
				PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Dialogue/ NeedMoreCrystal");
			}
		}
		/// <summary>
		/// Players the reflag by crystal.
		/// </summary>
		/// <param name="flagIndex">Flag index.</param>
		/// <param name="needCrystal">Need crystal.</param>
		public void PlayerReflagByCrystal(int flagIndex , int needCrystal)
		{
			PlayerPrefs.SetInt("CousumeCrystal" , needCrystal);
			
			// Choosing the current flag shows a message, plays a cancel sound and returns before
			// any crystal check or request.
			if(flagIndex == PlayerBasic.Flag)
			{
				Fsm.EventData.IntData = 312;
				PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ View/ ShowMessage");
				MasterAudio.PlaySoundAndForget("UI_DropCancel", 1f, 1f, 0f, string.Empty);
				return;
			}

			if(PlayerBasic.Crystal >= needCrystal)
			{
				// BoolData is set before the loading broadcast so that listeners reading the
				// shared event data see it.
				Fsm.EventData.BoolData = true;
				PlayMakerFSM.BroadcastEvent("[G] HUD/ Common/ LoadingM/ DataLoading");
				_cachedDataManager.SetFlag(flagIndex , needCrystal , 0);
			}
			else
			{
				PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Dialogue/ NeedMoreCrystal");
			}
		}
		/// <summary>
		/// Resets the rank point.
		/// </summary>
		public void ResetRankPoint(int needCrystal)
		{
			PlayerPrefs.SetInt("CousumeCrystal" , needCrystal);
			
			if(PlayerBasic.Crystal >= needCrystal)
			{
				Fsm.EventData.BoolData = true;
				PlayMakerFSM.BroadcastEvent("[G] HUD/ Common/ LoadingM/ DataLoading");
				// needCrystal is used only for the balance check; BuildingReset receives 0 as its
				// only argument.
				_cachedDataManager.BuildingReset(0);
			}
			else
			{
				PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Dialogue/ NeedMoreCrystal");
			}
		}
		/// <summary>
		/// Upgrades the building rank.
		/// </summary>
		/// <param name="buildType">Build type.</param>
		/// <param name="currentRank">Current rank.</param>
		/// <param name="freePoint">Free point.</param>
		public void UpgradeBuildingRank(string buildType , int currentRank , int freePoint)
		{
			// freePoint is the HUD's FreeLevelAmount; at 0 or below an error message and sound
			// play instead, and otherwise the next rank is requested, e.g. rank 2 asks for 3.
			if(freePoint > 0)
			{
				Fsm.EventData.BoolData = true;
				PlayMakerFSM.BroadcastEvent("[G] HUD/ Common/ LoadingM/ DataLoading");
				_cachedDataManager.BuildingUpgrade(buildType , currentRank + 1 , 0);
			}
			else
			{
				Fsm.EventData.IntData = 133;
				PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ View/ ShowMessage");
				MasterAudio.PlaySoundAndForget("UI_Error", 1f, 1f, 0f, string.Empty);
			}
		}
		/// <summary>
		/// Updates the has quest completion.
		/// </summary>
		public void UpdateHasQuestCompletion()
		{
			// GetInt returns 0 for a missing key, so an unset key reads as no completed quest.
			int hasQuestCompletion = PlayerPrefs.GetInt("HasQuestCompletion");
			
			if(hasQuestCompletion == 1)
			{
				HudContext.HasCompletionQuest = true;
			}
			else
			{
				HudContext.HasCompletionQuest = false;
			}
		}
		/// <summary>
		/// Updates the has news.
		/// </summary>
		public void UpdateHasNews()
		{
			int hasNews = PlayerPrefs.GetInt("HasNews");
			if(hasNews == 1)
			{
				HudContext.HasNews = true;
			}
			else
			{
				HudContext.HasNews = false;
			}
		}
		/// <summary>
		/// Updates the has daily bonus.
		/// </summary>
		public void UpdateHasDailyBonus()
		{
			int hasDailyBonus = PlayerPrefs.GetInt("HasDailyBonus");
			if(hasDailyBonus == 1)
			{
				HudContext.HasDailyBonus = true;
			}
			else
			{
				HudContext.HasDailyBonus = false;
			}
		}
		/// <summary>
		/// Refills the ap.
		/// </summary>
		/// <param name="needCrystal">Need crystal.</param>
		public void RefillAp(int needCrystal)
		{
			PlayerPrefs.SetInt("CousumeCrystal" , needCrystal);
			
			if(PlayerBasic.Crystal >= needCrystal)
			{
				// Only the balance check uses needCrystal; DataManager.RefillAp receives 0.
				_cachedDataManager.RefillAp(0);
			}
			else
			{
				PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Dialogue/ NeedMoreCrystal");
			}
		}
		/// <summary>
		/// Temples the disable.
		/// </summary>
		public void TempleDisable()
		{
			// The shared event data is written before the broadcast so that the message view reads
			// this value.
			Fsm.EventData.IntData = 115;
			PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ View/ ShowMessage");
			MasterAudio.PlaySoundAndForget("UI_Error", 1f, 1f, 0f, string.Empty);
		}
		/// <summary>
		/// Shops the disable.
		/// </summary>
		public void ShopDisable()
		{
			Fsm.EventData.IntData = 130;
			PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ View/ ShowMessage");
			MasterAudio.PlaySoundAndForget("UI_Error", 1f, 1f, 0f, string.Empty);
		}
		/// <summary>
		/// Quests the disable.
		/// </summary>
		public void QuestDisable()
		{
			Fsm.EventData.IntData = 121;
			PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ View/ ShowMessage");
			MasterAudio.PlaySoundAndForget("UI_Error", 1f, 1f, 0f, string.Empty);
		}
		/// <summary>
		/// Ranks the disable.
		/// </summary>
		public void RankDisable()
		{
			Fsm.EventData.IntData = 123;
			PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ View/ ShowMessage");
			MasterAudio.PlaySoundAndForget("UI_Error", 1f, 1f, 0f, string.Empty);
		}
	}
}
