/*
 * Builds the quest list shown in the HUD from the player's owned quests and the game's quest
 * tables, and handles the view's select and claim actions. Awake hooks DataManager change events
 * so that a quest, item, summoner or monster update calls SetQuest again. SetQuest filters and
 * orders the quests, then resizes the bound QuestInfos collection with
 * AddOrRemoveItemInfoPlaceHolder. FillInData then writes each slot's text, progress, claim state
 * and reward details in place. Progress comes from GetQuestCurrentCompletionCount, which reads
 * either PlayerPrefs counters or live DataManager collections, and the completion flags in
 * PlayerPrefs and on the HUD context are cleared and raised again on each refresh.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using NordeLin.Common;
using UnityEngine;
using NordeLin.ParseData.Player;
using NordeLin.Data;
using Parse.Unity;
using NordeLin.Internal.Server;
using Mad.Data;
using NordeLin;

namespace NordeLin
{
	public class QuestModel : MonoBehaviour
	{
		/// <summary>
		/// Assigned from outside; its HudContext holds the bound collections that SetQuest and the
		/// selection methods read and write, so it must be set before SetQuest runs.
		/// </summary>
		public QuestViewModel questViewModel;				
		private DataManager _cachedDataManager;
		
		/// <summary>
		/// Chooses which quests SetQuest lists: 0 keeps quest ids below 60, 1 keeps ids 60 and
		/// above, and any other value leaves the list empty. Change it before calling SetQuest.
		/// </summary>
		public int SelectQuestKind { get; set; }
		
		/// <summary>
		/// Shortcut to the view model's context, read again through questViewModel on every access.
		/// </summary>
		private QuestHudContext HudContext
    	{
      		get { return questViewModel.HudContext; }
    	}
		
		// Use this for initialization
		void Awake()
		{
			// Expects a DataManager in the scene; this cached reference serves every table and
			// player-data lookup in the class.
			_cachedDataManager = FindObjectOfType<DataManager>();
			// Each data-change event below leads to a full SetQuest rebuild, since progress for
			// several quests is computed from summoner and monster data rather than stored
			// counters.
			_cachedDataManager.UnregisterWithDataManager += HandleUnregisterWithDataManager;			
			_cachedDataManager.PlayerOwnedQuestUpdated += HandlePlayerOwnedQuestUpdated;
			_cachedDataManager.PlayerOwnedItemUpdated += HandlePlayerOwnedItemUpdated;
			_cachedDataManager.PlayerOwnedSummonerUpdated += HandlePlayerOwnedSummonerUpdated;
			_cachedDataManager.PlayerOwnedMonsterUpdated += HandlePlayerOwnedMonsterUpdated;
		}
		
		/// <summary>
		/// Detaches all five handlers, itself included, so the DataManager stops calling into this
		/// component.
		/// </summary>
		private void HandleUnregisterWithDataManager(object sender, EventArgs e)
		{
			_cachedDataManager.UnregisterWithDataManager -= HandleUnregisterWithDataManager;			
			_cachedDataManager.PlayerOwnedQuestUpdated -= HandlePlayerOwnedQuestUpdated;
			_cachedDataManager.PlayerOwnedItemUpdated -= HandlePlayerOwnedItemUpdated;
			_cachedDataManager.PlayerOwnedSummonerUpdated -= HandlePlayerOwnedSummonerUpdated;
			_cachedDataManager.PlayerOwnedMonsterUpdated -= HandlePlayerOwnedMonsterUpdated;
		}
		
		/// <summary>
		/// All four update handlers do the same thing and rebuild the whole list, without checking
		/// what changed.
		/// </summary>
		private void HandlePlayerOwnedQuestUpdated(object sender, EventArgs e)
		{
			SetQuest();
		}
		
		private void HandlePlayerOwnedItemUpdated(object sender, EventArgs e)
		{
			SetQuest();
		}
		
		private void HandlePlayerOwnedSummonerUpdated(object sender, EventArgs e)
		{
			SetQuest();
		}
		
		private void HandlePlayerOwnedMonsterUpdated(object sender, EventArgs e)
		{
			SetQuest();
		}
		
		/// <summary>
		/// Public so callers can refresh after changing SelectQuestKind.
		/// </summary>
		public void SetQuest()
		{
			List<PlayerOwnedQuest> playerOwnedQuestCollection = _cachedDataManager.PlayerOwnedQuestCollection.Datas;		
			EZData.Collection<QuestInfoItem> questInfos = HudContext.QuestInfos;		
			
			List<PlayerOwnedQuest> newQuestInfos = new List<PlayerOwnedQuest>();
			
			// Two passes fix the order: pass 0 keeps claimable quests (current count at or above
			// the target) and pass 1 keeps unfinished ones. Example with kind 0 and owned quests
			// 10 done, 11 unfinished, 12 done: pass 0 adds 10 and 12, pass 1 adds 11, giving 10,
			// 12, 11.
			for(int j=0; j<2; j++)
			{
				foreach(PlayerOwnedQuest playerOwnedQuestInfo in playerOwnedQuestCollection)
				{					
					// Quest ids are held as strings; the numeric form is needed for the below-60
					// and 60-and-up split and for the table lookup.
					int tempQuestId = System.Convert.ToInt32(playerOwnedQuestInfo.QuestId);					
					
					QuestClient questAll = _cachedDataManager.GetQuestAll(tempQuestId, playerOwnedQuestInfo.Step);
					
					int maxCompletionCount = questAll.Questvalue;
					
					int currentCompletionCount = GetQuestCurrentCompletionCount(playerOwnedQuestInfo.QuestId);
					
					if( SelectQuestKind == 0 )
					{
						// Quest 99 is left out of both kinds, and quests whose table entry has
						// Enable other than 1 never appear.
						if( tempQuestId < 60 && playerOwnedQuestInfo.QuestId != "99" && questAll.Enable == 1 && j == 0 && currentCompletionCount >= maxCompletionCount )
						{
							newQuestInfos.Add(playerOwnedQuestInfo);
						}
						else if( tempQuestId < 60 && playerOwnedQuestInfo.QuestId != "99" && questAll.Enable == 1 && j == 1 && currentCompletionCount < maxCompletionCount )
						{
							newQuestInfos.Add(playerOwnedQuestInfo);
						}
					}
					else if( SelectQuestKind == 1 )
					{
						if( tempQuestId >= 60 && playerOwnedQuestInfo.QuestId != "99" && questAll.Enable == 1 && j == 0 && currentCompletionCount >= maxCompletionCount )
						{
							newQuestInfos.Add(playerOwnedQuestInfo);
						}
						else if( tempQuestId >= 60 && playerOwnedQuestInfo.QuestId != "99" && questAll.Enable == 1 && j == 1 && currentCompletionCount < maxCompletionCount )
						{
							newQuestInfos.Add(playerOwnedQuestInfo);
						}
					}
				}
			}
			
			// Positive when more quests qualify than slots exist, negative when fewer. After the
			// resize the slot count equals newQuestInfos.Count, which FillInData relies on to pair
			// slot i with quest i.
			int numberOfUpdateCount = newQuestInfos.Count - questInfos.Count;
			
			if(numberOfUpdateCount != 0)
			{
				AddOrRemoveItemInfoPlaceHolder(questInfos, numberOfUpdateCount);
			}
			
			// Flags are cleared before FillInData so they end up raised only if a listed quest is
			// claimable in this refresh; quests of the other kind are not listed, so they cannot
			// raise a flag here.
			PlayerPrefs.SetInt("HasQuestCompletion", 0);
			HudContext.HasLegendCompletion = false;
			HudContext.HasRoutineCompletion = false;			
			FillInData(newQuestInfos, questInfos);
			
			// Notified after the flags are final so it sees this refresh's result; skipped when no
			// BasicInfoModel exists.
			BasicInfoModel bm = FindObjectOfType<BasicInfoModel>();
			if(bm != null)
			{
				bm.UpdateHasQuestCompletion();
			}
		}
		
		/// <summary>
		/// Grows or shrinks the bound collection to the wanted size without rebuilding existing
		/// slots. New slots get an Index that continues from the current count, so 3 existing slots
		/// and count 2 give indexes 3 and 4.
		/// </summary>
		private void AddOrRemoveItemInfoPlaceHolder(EZData.Collection<QuestInfoItem> questInfos, int count)
		{			
			if(count > 0)
			{
				int startIndex = questInfos.Count;
				
				for(int i=0; i<count; i++)
				{
					int questIndex = startIndex + i;
					
					QuestInfoItem questInfoItem = new QuestInfoItem() { Index = questIndex, Model = this };					
					questInfos.Add(questInfoItem);
					
					EZData.Collection<QuestRewardItem> questRewards = questInfoItem.QuestRewards;
					
					// Each new quest slot gets two reward slots preset to kind 4, and each reward
					// slot gets three skill slots; FillInData only writes into these existing
					// slots.
					for(int j=0; j<2; j++)
					{
						QuestRewardItem questRewardItem = new QuestRewardItem() { RewardKind = 4, RewardIndex = j, QuestIndex = questIndex, Model = this };	
						questRewards.Add(questRewardItem);
						
						EZData.Collection<QuestRewardSkillItem> questRewardSkills = questRewardItem.QuestRewardSkills;
						
						for(int k=0; k<3; k++)
						{
							QuestRewardSkillItem questRewardSkillItem = new QuestRewardSkillItem() { SkillIndex = k, RewardIndex = j, QuestIndex = questIndex, Model = this };
							questRewardSkills.Add(questRewardSkillItem);
						}
					}
				}
			}
			else
			{
				// A negative count means shrink. SetQuest never asks to remove more slots than
				// exist, so the guard below holds for its calls.
				int removeCount = Mathf.Abs(count);
				int currentCount = questInfos.Count;
					
				if(currentCount >= removeCount)
				{
					for(int i=0; i<removeCount; i++)
					{
						// Passes the last index each time, trimming from the end so the indexes
						// stored in the remaining items still match their positions.
						questInfos.Remove(questInfos.Count - 1);
					}
				}
			}
		}
		
		/// <summary>
		/// Expects both lists to have the same length and order, because slot i shows quest i.
		/// </summary>
		private void FillInData(List<PlayerOwnedQuest> playerOwnedQuestCollection, EZData.Collection<QuestInfoItem> questInfos)
		{
			for(int i=0; i<questInfos.Count; i++)
			{
				QuestInfoItem questInfoItem = questInfos.GetItem(i);
					
				PlayerOwnedQuest playerOwnedQuestInfo = playerOwnedQuestCollection[i];
								
				int tempQuestId = System.Convert.ToInt32(playerOwnedQuestInfo.QuestId);
				
				QuestClient questAll = _cachedDataManager.GetQuestAll(tempQuestId, playerOwnedQuestInfo.Step);
				
				questInfoItem.QuestId = playerOwnedQuestInfo.QuestId;
				
				questInfoItem.QuestStep = playerOwnedQuestInfo.Step;
				
				questInfoItem.Title = questAll.DisplayName;
				
				questInfoItem.Description = questAll.Description;
				
				questInfoItem.MaxCompletionCount = questAll.Questvalue;
				
				questInfoItem.CurrentCompletionCount = GetQuestCurrentCompletionCount(playerOwnedQuestInfo.QuestId);
				
				// Example: a count of 3 against a target of 5 gives 0.6, and a count above the
				// target gives a value above 1.
				questInfoItem.CompletionPercentage = (float)(questInfoItem.CurrentCompletionCount) / (float)(questInfoItem.MaxCompletionCount);
				
				// A claimable quest also sets the shared PlayerPrefs flag and the HUD flag for its
				// group: ids below 60 set the legend flag, and ids 60 and above set the routine
				// flag.
				if (questInfoItem.CurrentCompletionCount >= questInfoItem.MaxCompletionCount)
				{
					questInfoItem.CanClaim = true;
					
					PlayerPrefs.SetInt("HasQuestCompletion", 1);
					
					if( tempQuestId < 60 && tempQuestId != 99 )
					{
						HudContext.HasLegendCompletion = true;
					}
					else if( tempQuestId >= 60 && tempQuestId != 99 )
					{
						HudContext.HasRoutineCompletion = true;
					}
				}
				else
				{
					questInfoItem.CanClaim = false;
				}
				
				EZData.Collection<QuestRewardItem> questRewards = questInfoItem.QuestRewards;
				
				List<LootItemClient> rewardList = questAll.RewardList;
				
				// Reward slot j mirrors loot entry j of the quest's reward list and is written
				// into the slots made by AddOrRemoveItemInfoPlaceHolder.
				for(int j=0; j<rewardList.Count; j++)
				{
					QuestRewardItem questRewardItem = questRewards.GetItem(j);                   
					
					LootItemClient lootItemClient = rewardList[j];
					
					string lootIdStr = lootItemClient.LootId.ToString();
					
					int tempLootId = System.Convert.ToInt32(lootIdStr);
					
					// Loot id ranges choose the reward kind: 0 gives 4, 1 to 999 gives 3 (monster
					// lookups), 10000 to 89999 gives 1 (item lookups), and 90000 and above gives
					// 2. Ids from 1000 to 9999 or below 0 match no branch, so the slot keeps its
					// earlier kind.
					if(tempLootId == 0)
					{
						questRewardItem.RewardKind = 4;
					}
					else if(tempLootId > 0 && tempLootId < 1000)
					{
						questRewardItem.RewardKind = 3;
					}
					else if(tempLootId >= 10000 && tempLootId < 90000)
					{
						questRewardItem.RewardKind = 1;
					}
					else if(tempLootId >= 90000)
					{
						questRewardItem.RewardKind = 2;
					}
					
					questRewardItem.Amount = lootItemClient.LootAmount;
					
					if(questRewardItem.RewardKind == 1)
					{
						ItemClient itemAll = _cachedDataManager.GetItemAll(tempLootId);
						
						// In the gear group the thousands digit is the rank: 13205 gives lootKind
						// 1 and rank 3, so a blue name, Rank Star_03 and the blue frame. Other
						// item ids use rank 6, which falls through to white.
						int lootKind = tempLootId / 10000;
						
						if(lootKind == 1)
						{
							int rank = ((tempLootId / 1000) % 10);						
							
							questRewardItem.NameColor = GetColorAccordingToRank(rank);
							
							// Gear stats are stored as text so that zero or negative values show
							// as ----.
							questRewardItem.GearHp = GetGearPropertyIsZero(itemAll.HpValue);
							
							questRewardItem.GearAttack = GetGearPropertyIsZero(itemAll.AttackValue);
							
							questRewardItem.GearDefense = GetGearPropertyIsZero(itemAll.DefenseValue);
							
							questRewardItem.GearLuck = GetGearPropertyIsZero(itemAll.LuckValue);
							
							questRewardItem.GearDodge = GetGearPropertyIsZero(itemAll.DodgeValue);
							
							questRewardItem.RankAtlasName = GetRankAtlasNameAccordingToRank(rank);
							
							questRewardItem.IsGear = true;
						}
						else
						{
							questRewardItem.NameColor = GetColorAccordingToRank(6);
							
							questRewardItem.IsGear = false;
						}
						
						questRewardItem.Description = itemAll.FunctionalityDescription;
						
						questRewardItem.IconAtlasName = itemAll.AtlasName;
						
						questRewardItem.Name = itemAll.ItemDisplayName;
						
						questRewardItem.IconFrameAtlasName = GetIconFrameAtlasName(lootIdStr);
					}
					else if(questRewardItem.RewardKind == 2)
					{
						// Only these two ids get an icon here; other currency ids keep the slot's
						// previous icon name.
						if(tempLootId == 91000)
						{
							questRewardItem.IconAtlasName = "Mini Icon_Gold";
						}
						else if(tempLootId == 99999)
						{
							questRewardItem.IconAtlasName = "Mini Icon_Crystal";
						}
					}
					else if(questRewardItem.RewardKind == 3)
					{
						MonsterAbilityClient monsterAbiltiyAll = _cachedDataManager.GetMonsterAbilityAll(tempLootId);
						
						// Monster loot uses its last digit as rank, so 104 gives rank 4 and
						// purple. The stats shown are those at level 1.
						int rank = (tempLootId % 10);
						
						MonsterLevelStatus monsterLevelStatus = _cachedDataManager.GetMonsterLevelStatusAll(tempLootId, 1);
						
						List<int> SkillIDList = monsterAbiltiyAll.SkillIDList;
						
						questRewardItem.RankAtlasName = GetRankAtlasNameAccordingToRank(rank);
						
						questRewardItem.IconAtlasName = monsterAbiltiyAll.IconSpriteName;
						
						questRewardItem.ProfileAtlasName = monsterAbiltiyAll.ProfileSpriteName;
						
						questRewardItem.RaceAtlasName = monsterAbiltiyAll.RaceTypeSpriteName;
						
						questRewardItem.AttackTypeAtlasName = monsterAbiltiyAll.AttackTypeSpriteName;
						
						questRewardItem.Name = monsterAbiltiyAll.MainDisplayName;
						
						questRewardItem.NameColor = GetColorAccordingToRank(rank);
						
						questRewardItem.MonsterHp = monsterLevelStatus.Hp;
						
						questRewardItem.MonsterAttack = monsterLevelStatus.Attack;
						
						questRewardItem.MonsterDefense = monsterLevelStatus.Defense;
						
						questRewardItem.MonsterLuck = monsterLevelStatus.Luck;
						
						questRewardItem.MonsterDodge = monsterLevelStatus.Dodge;
						
						int count = 0;
						
						// Counts the non-zero skill ids among the first three entries, so
						// SkillIDList is expected to hold at least three.
						for(int k=0; k<3; k++)
						{
							if(SkillIDList[k] != 0)
							{
								count++;
							}
						}
						
						questRewardItem.SkillAmount = count;
						
						EZData.Collection<QuestRewardSkillItem> questRewardSkills = questRewardItem.QuestRewardSkills;
						
						// Skill slots whose id is 0 are left untouched and keep any text from an
						// earlier refresh; SkillAmount records how many ids are set.
						for(int k=0; k<questRewardSkills.Count; k++)
						{
							QuestRewardSkillItem questRewardSkillItem = questRewardSkills.GetItem(k);
							
							int skillId = SkillIDList[k];
							
							if( skillId != 0 )
							{
								MonsterSkillInfoClient monsterSkillInfoAll = _cachedDataManager.GetMonsterSkillInfoAll(skillId);
							
								questRewardSkillItem.Name = monsterSkillInfoAll.DisplayName;
								
								questRewardSkillItem.IconAtlasName = monsterSkillInfoAll.IconSpriteName;
								
								MonsterSkillAbilityClient monsterSelectSkillAblityInfo = _cachedDataManager.GetMonsterSkillAbilityAll(skillId, 1);
								
								questRewardSkillItem.Description = monsterSelectSkillAblityInfo.DescriptionCurrent;
							}
						}
					}					
				}
			}
		}
		
		/// <summary>
		/// Maps a quest id to its progress value, and ids not listed here return 0. Counters kept
		/// in PlayerPrefs read 0 when the key was never saved, while the other quests compute
		/// progress from live DataManager data.
		/// </summary>
		private int GetQuestCurrentCompletionCount(string questId)
		{
			int count = 0;
			
			if(questId == "10")
			{
				int distanceInt = PlayerPrefs.GetInt("Quest10");
				
				count = distanceInt;
			}
			else if(questId == "11")
			{				
				int playedCountInt = PlayerPrefs.GetInt("Quest11");
				
				count = playedCountInt;
			}
			else if(questId == "12")
			{	
				// Progress is the highest BasicLevel among owned monsters, or 0 when there are
				// none.
				List<PlayerOwnedMonster> playerOwnedMonsterCollection = _cachedDataManager.PlayerOwnedMonsterCollection.Datas;
				
				int reachLevel = 0;
				
				foreach(PlayerOwnedMonster playerOwnedMonster in playerOwnedMonsterCollection)
				{
					if(playerOwnedMonster.BasicLevel > reachLevel)
					{
						reachLevel = playerOwnedMonster.BasicLevel;
					}
				}
				
				count = reachLevel;
			}
			else if(questId == "13")
			{	
				int attackPower = PlayerPrefs.GetInt("TotalAttackPower");
				
				count = attackPower;
			}
			else if(questId == "14")
			{	
				PlayerBasic playerBasic = _cachedDataManager.PlayerBasic;
				
				count = playerBasic.Level;
			}
			else if(questId == "15")
			{
				List<PlayerOwnedSummoner> playerOwnedSummonerCollection = _cachedDataManager.PlayerOwnedSummonerCollection.Datas;
				
				int reachLevel = 0;
				
				foreach(PlayerOwnedSummoner playerOwnedSummoner in playerOwnedSummonerCollection)
				{
					if(playerOwnedSummoner.Level > reachLevel)
					{
						reachLevel = playerOwnedSummoner.Level;
					}
				}
				
				count = reachLevel;
			}
			else if(questId == "16")
			{
				List<PlayerOwnedMonster> playerOwnedMonsterCollection = _cachedDataManager.PlayerOwnedMonsterCollection.Datas;
				
				int reachLevel = 0;
				
				foreach(PlayerOwnedMonster playerOwnedMonster in playerOwnedMonsterCollection)
				{					
					// Takes the highest skill level found in any skill list of any owned monster.
					ICollection<IList<int>> skillLevelLists = playerOwnedMonster.Skill.Values;
					
					foreach (IList<int> skillLevels in skillLevelLists)
			        {
			        	foreach (int skillLevel in skillLevels)
				        {						        			
				            if(skillLevel > reachLevel)
				            {
				            	reachLevel = skillLevel;
				            }
				        }
			        }
				}
				
				count = reachLevel;
			}
			else if(questId == "17")
			{
				List<PlayerOwnedMonster> playerOwnedMonsterCollection = _cachedDataManager.PlayerOwnedMonsterCollection.Datas;
				
				int count4 = 0;
				
				foreach(PlayerOwnedMonster playerOwnedMonster in playerOwnedMonsterCollection)
				{					
					string gasha_id = playerOwnedMonster.BasicMonsterId;
					
					int gasha_id_int = System.Convert.ToInt32(gasha_id);
					
					// Rank is the last digit of the monster id, so owned ids 1054, 2034 and 3015
					// give 2 for quest 17 and 1 for quest 18.
					int rank = gasha_id_int % 10;
					
					if(rank == 4)
					{
						count4++;
					}
				}
				
				count = count4;
			}
			else if(questId == "18")
			{
				List<PlayerOwnedMonster> playerOwnedMonsterCollection = _cachedDataManager.PlayerOwnedMonsterCollection.Datas;
				
				int count5 = 0;
				
				foreach(PlayerOwnedMonster playerOwnedMonster in playerOwnedMonsterCollection)
				{					
					string gasha_id = playerOwnedMonster.BasicMonsterId;
					
					int gasha_id_int = System.Convert.ToInt32(gasha_id);
					
					int rank = gasha_id_int % 10;
					
					if(rank == 5)
					{
						count5++;
					}
				}
				
				count = count5;
			}
			else if(questId == "19")
			{
				int resurrectionCount = PlayerPrefs.GetInt("Quest19");
				
				count = resurrectionCount;
			}
			else if(questId == "20")
			{
				List<PlayerOwnedMonster> playerOwnedMonsterCollection = _cachedDataManager.PlayerOwnedMonsterCollection.Datas;
				
				int winCount = 0;
				
				// Progress is the highest win count of any single monster, not a total.
				foreach(PlayerOwnedMonster playerOwnedMonster in playerOwnedMonsterCollection)
				{	
					if(playerOwnedMonster.WinCount > winCount)
					{
						winCount = playerOwnedMonster.WinCount;
					}
				}
				
				count = winCount;
			}
			else if(questId == "21")
			{
				// Progress is the number of monsters currently in the formation.
				count = _cachedDataManager.GetPlayerInFormationMonsterList().Count;
			}
			else if(questId == "60")
			{
				int distanceInt = PlayerPrefs.GetInt("Quest60");
				
				count = distanceInt;
			}
			else if(questId == "61")
			{				
				int playedCountInt = PlayerPrefs.GetInt("Quest61");
				
				count = playedCountInt;
			}
			else if(questId == "62")
			{				
				int win5timesCountInt = PlayerPrefs.GetInt("Quest62");
				
				count = win5timesCountInt;
			}
			else if(questId == "63")
			{				
				int win10timesCountInt = PlayerPrefs.GetInt("Quest63");
				
				count = win10timesCountInt;
			}
			else if(questId == "64")
			{				
				int win30timesCountInt = PlayerPrefs.GetInt("Quest64");
				
				count = win30timesCountInt;
			}
			else if(questId == "65")
			{				
				int win50timesCountInt = PlayerPrefs.GetInt("Quest65");
				
				count = win50timesCountInt;
			}
			else if(questId == "66")
			{				
				int win70timesCountInt = PlayerPrefs.GetInt("Quest66");
				
				count = win70timesCountInt;
			}
			else if(questId == "67")
			{				
				int dead5timesCountInt = PlayerPrefs.GetInt("Quest67");
				
				count = dead5timesCountInt;
			}
			else if(questId == "68")
			{				
				int dead10timesCountInt = PlayerPrefs.GetInt("Quest68");
				
				count = dead10timesCountInt;
			}
			else if(questId == "69")
			{				
				int dead25timesCountInt = PlayerPrefs.GetInt("Quest69");
				
				count = dead25timesCountInt;
			}
			else if(questId == "70")
			{				
				int playedCountInt = PlayerPrefs.GetInt("Quest70");
				
				count = playedCountInt;
			}
			else if(questId == "71")
			{				
				int playedCountInt = PlayerPrefs.GetInt("Quest71");
				
				count = playedCountInt;
			}
			
			return count;
		}
		
		private string GetRankAtlasNameAccordingToRank(int rank)
		{
			// D2 pads the rank to two digits, so rank 3 gives Rank Star_03.
			string rankAtlasName = "Rank Star_" + string.Format("{0:D2}", rank);
			
			return rankAtlasName;
		}
		
		private Color GetColorAccordingToRank(int rank)
		{
			// Ranks outside 1 to 5, such as the 6 used for non-gear items, stay white.
			Color color = Color.white;
			
			if(rank == 1)
			{
				color = new Color(170.0f / 255.0f, 170.0f / 255.0f, 170.0f/ 255.0f); // gray
			}
			else if(rank == 2)
			{
				color = new Color(90.0f / 255.0f, 220.0f / 255.0f, 60.0f/ 255.0f); // green
			}
			else if(rank == 3)
			{
				color = new Color(60.0f / 255.0f, 140.0f / 255.0f, 1.0f); // blue
			}
			else if(rank == 4)
			{
				color = new Color(245.0f / 255.0f, 80.0f / 255.0f, 1.0f); // purple
			}
			else if(rank == 5)
			{
				color = new Color(1.0f, 127.0f / 255.0f, 0f); // orange
			}
			
			return color;
		}
		
		/// <summary>
		/// Turns a stat into display text, showing ---- for 0 or negative values.
		/// </summary>
		private string GetGearPropertyIsZero(int currentProperty)
		{
			string tempProperty = "----";
			
			if(currentProperty > 0)
			{
				tempProperty = currentProperty.ToString();
			}
			
			return tempProperty;
		}
		
		private string GetIconFrameAtlasName(string itemId)
		{
			string itemIconFrameAtlasName = "Item Frame_Gray";
			
			int itemIdInt = System.Convert.ToInt32(itemId);
				
			// The ten-thousands group picks the frame family, and ids below 10000 or in unlisted
			// groups keep the gray default. Gear example: 14500 gives rank 4 and the purple frame.
			int lootKind = itemIdInt / 10000;
			
			if(lootKind == 1)
			{
				int rank = 1;
				
				if(itemId != string.Empty)
				{
					rank = System.Convert.ToInt32(itemId);	
					rank = (rank / 1000) % 10;
				}
				
				if(rank == 1)
				{
					itemIconFrameAtlasName = "Item Frame_Gray";
				}
				else if(rank == 2)
				{
					itemIconFrameAtlasName = "Item Frame_Green";
				}
				else if(rank == 3)
				{
					itemIconFrameAtlasName = "Item Frame_Blue";
				}
				else if(rank == 4)
				{
					itemIconFrameAtlasName = "Item Frame_Purple";
				}
				else if(rank == 5)
				{
					itemIconFrameAtlasName = "Item Frame_Orange";
				}
			}
			else if(lootKind == 2 || lootKind == 9)
			{
				itemIconFrameAtlasName = "Item Frame_White";
			}
			else if(lootKind == 3)
			{
				itemIconFrameAtlasName = "Item Frame_Pink";
			}
			else if(lootKind == 4)
			{
				itemIconFrameAtlasName = "Item Frame_Black";
			}
			else if(lootKind == 5)
			{
				itemIconFrameAtlasName = "Item Frame_Red";
			}
			
			return itemIconFrameAtlasName;
		}
		
		// Indicating the view when user clicked skill on a element.
		public void SelectSkill(int questIndex, int rewardIndex, int skillIndex)
		{
			// Walks from quest to reward to skill by the indexes stored on the items when they
			// were created, so those indexes must match the current positions in the collections.
			EZData.Collection<QuestRewardSkillItem> questRewardSkills = questViewModel.HudContext.QuestInfos.GetItem(questIndex).QuestRewards.GetItem(rewardIndex).QuestRewardSkills;
			questRewardSkills.SelectItem(skillIndex);
		}
				
		// Indicating the view when user clicked Item Reward on a element.
		public void SelectReward(int questIndex, int rewardIndex)
		{				
			EZData.Collection<QuestRewardItem> questRewards = questViewModel.HudContext.QuestInfos.GetItem(questIndex).QuestRewards;
			questRewards.SelectItem(rewardIndex);
		}
		
		// Indicating the view when user clicked a element.
		public void SelectQuest(int index)
		{
			EZData.Collection<QuestInfoItem> questInfos = questViewModel.HudContext.QuestInfos;
			questInfos.SelectItem(index);
		}
		
		/// <summary>
		/// Records the claimed id under QuestSwitch, then asks DataManager to complete the quest,
		/// passing the step that follows the current one in the quest table.
		/// </summary>
		public void ClaimReward(string questId, int questStep)
		{
			PlayerPrefs.SetString("QuestSwitch", questId);
			
			int tempQuestId = System.Convert.ToInt32(questId);
			
			QuestClient questAll = _cachedDataManager.GetQuestAll(tempQuestId, questStep);
			
			_cachedDataManager.CompleteQuest(questId, questAll.NextStep, 0);
		}
	}
}
