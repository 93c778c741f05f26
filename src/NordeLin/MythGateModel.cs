/*
 * Keeps the myth gate screen in step with player data held by DataManager and sends the screen's
 * monster requests back to it. On Awake it finds the DataManager and subscribes to its update
 * events. Each event rewrites part of the context owned by MythGateViewModel, such as item counts,
 * owned monster count, gate rank, or the three offered monster rows and their skills. Offered rows
 * are created once as placeholders and then filled in place by slot index. Refresh, TakeOut and
 * TakeOutByGold check limits or balances, store a slot in PlayerPrefs and call DataManager.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

using EZData;
using NordeLin.ParseData.Player;
using NordeLin.Data;
using NordeLin.Common;

namespace NordeLin
{
	public class MythGateModel:MonoBehaviour
	{
		public MythGateViewModel mythGateViewModel;
		
		/// <summary>
		/// A DataManager must exist in the scene when Awake runs; otherwise FindObjectOfType
		/// returns null and the subscriptions that follow would throw.
		/// </summary>
		private DataManager _cachedDataManager;
		
		/// <summary>
		/// Reads the context created in MythGateViewModel.Awake, so the handlers need
		/// mythGateViewModel assigned and awake before the first event arrives.
		/// </summary>
		private MythGateHudContext HudContext
		{
			get { return this.mythGateViewModel.HudContext; }
		}
		
		void Awake()
		{
			this._cachedDataManager = GameObject.FindObjectOfType<DataManager>();
			this._cachedDataManager.UnregisterWithDataManager += HandleUnregisterWithDataManager;
			this._cachedDataManager.PlayerRefreshedMonsterUpdated += HandlePlayerRefreshedMonsterUpdated;
			this._cachedDataManager.PlayerOwnedItemUpdated += HandlePlayerOwnedItemUpdated;
			this._cachedDataManager.PlayerOwnedMonsterUpdated += HandlePlayerOwnedMonsterUpdated;
			this._cachedDataManager.PlayerBuildingUpdated += HandlePlayerBuildingUpdated;
		}
		
		/// <summary>
		/// Removes all five subscriptions, including this one, so DataManager stops calling into
		/// this component once it asks to unregister.
		/// </summary>
		void HandleUnregisterWithDataManager (object sender, EventArgs e)
		{
			this._cachedDataManager.UnregisterWithDataManager -= HandleUnregisterWithDataManager;
			this._cachedDataManager.PlayerRefreshedMonsterUpdated -= HandlePlayerRefreshedMonsterUpdated;
			this._cachedDataManager.PlayerOwnedItemUpdated -= HandlePlayerOwnedItemUpdated;
			this._cachedDataManager.PlayerOwnedMonsterUpdated -= HandlePlayerOwnedMonsterUpdated;
			this._cachedDataManager.PlayerBuildingUpdated -= HandlePlayerBuildingUpdated;
		}
		
		void HandlePlayerBuildingUpdated (object sender, EventArgs e)
		{
			SetBuildingUnlock();
		}
		
		void HandlePlayerOwnedMonsterUpdated (object sender, EventArgs e)
		{
			UpdateOwnMonsterCount();
		}
		
		void HandlePlayerOwnedItemUpdated (object sender, EventArgs e)
		{
			UpdateSummonMonsterItem();
		}
		
		/// <summary>
		/// Placeholders are created only when the list is empty, so repeated refresh events reuse
		/// the same three rows. SetMythGate depends on this because it fetches rows with GetItem by
		/// index.
		/// </summary>
		void HandlePlayerRefreshedMonsterUpdated (object sender, EventArgs e)
		{
			var uncontractedMonsterInfos = this.HudContext.UncontractedMonsterInfos;
			if(uncontractedMonsterInfos.Count==0)
			{
				CreateUnContractedMonsterPlaceHolder(uncontractedMonsterInfos);
			}
			
			SetMythGate();
		}
		
		private void SetBuildingUnlock()
		{
			var playerBuilding = this._cachedDataManager.PlayerBuilding;
			this.HudContext.MythRank = playerBuilding.MythGate;
		}
		
		private void UpdateOwnMonsterCount()
		{
			this.HudContext.OwnMonsterCurrent = this._cachedDataManager.PlayerOwnedMonsterCollection.Datas.Count;
		}
		
		private void UpdateSummonMonsterItem()
		{
			// Each owned-item count goes into its own context property; the item ids are passed to
			// GetPlayerOwnedItemCount as strings.
			this.HudContext.SoulAmount = this._cachedDataManager.GetPlayerOwnedItemCount("22310");
			this.HudContext.BloodAmount = this._cachedDataManager.GetPlayerOwnedItemCount("22210");
			this.HudContext.DailyAmount = this._cachedDataManager.GetPlayerOwnedItemCount("22110");
		}
		
		/// <summary>
		/// Builds three monster rows, each with three skill rows. Every row points back at this
		/// model and knows its slot indices. CanGet starts false until real data arrives.
		/// </summary>
		private void CreateUnContractedMonsterPlaceHolder(Collection<UncontractedMonsterInfoItem> uncontractedMonsterInfoItems)
		{
			for(var index=0; index<3; index++)
			{
				var uncontractedMonsterInfo = new UncontractedMonsterInfoItem()
				{
					CanGet = false,
					Index = index,
					Model = this,
				};
				
				uncontractedMonsterInfoItems.Add(uncontractedMonsterInfo);
				
				var skillItems = uncontractedMonsterInfo.UncontractedMonsterSkillInfos;
				for(var skillIndex=0; skillIndex<3; skillIndex++)
				{
					var skillInfo = new UncontractedMonsterSkillItem()
					{
						MonsterIndex = index,
						SkillIndex = skillIndex,
						Model = this,
					};	
					
					skillItems.Add(skillInfo);
				}
			}
		}
		
		/// <summary>
		/// Fills the offered monster rows from the refreshed monster list and sets the monster
		/// capacity from the legion entry for the player's level.
		/// </summary>
		private void SetMythGate()
		{
			//uncontracted monsters
			var uncontractedMonsterInfos = this.HudContext.UncontractedMonsterInfos;
			
			var refreshedMonster = this._cachedDataManager.PlayerRefreshedMonster;
			var monsters = refreshedMonster.RefreshedMonsters;
			
			var playerLevel = this._cachedDataManager.PlayerBasic.Level;			
			var ownedMonsters = this._cachedDataManager.PlayerOwnedMonsterCollection;			
			this.HudContext.OwnMonsterMax = this._cachedDataManager.GetLegionAll(playerLevel).MonsterOwnLimit;
						
			// The lambda captures index and increments it for every element, so only the first
			// three refreshed monsters are written. A row with no matching monster keeps its
			// earlier values.
			int index = 0;
			monsters.ForEach(x =>
			{				
				if(index<3)
				{
					var monsterInfo = uncontractedMonsterInfos.GetItem(index);
					
					var monsterIdStr = x.MonsterId;					
					var monsterId = 101;

                    // An id of "0" or an empty string falls back to 101. Any other string goes
                    // through Convert.ToInt32, which throws on non-numeric text.
                    if (monsterIdStr == "0" || monsterIdStr == string.Empty)
                    {
                        monsterIdStr = "101";
                    }
                    else
                    {
                        monsterId = Convert.ToInt32(monsterIdStr);
                    }
					
					var monsterAbility = this._cachedDataManager.GetMonsterAbilityAll(monsterId);
					// Rank is the last decimal digit of the id: id 101 gives rank 1, and id 2345
					// gives rank 5.
					var monsterRank = monsterId % 10;
					var baseMonsterStatus = this._cachedDataManager.GetMonsterLevelStatusAll(monsterId, 1);
					
					var monsterSkillIds = monsterAbility.SkillIDList;
					
					var monsterSkillAmount = 0;
					// Only the first three entries of SkillIDList are read, so the list needs at
					// least three. Zero marks an empty slot; for ids {5, 0, 7} the count is 2.
					for(var i=0; i<3; i++)
					{
						if(monsterSkillIds[i]!=0)
						{
							monsterSkillAmount++;
						} 
					}
					
					var rank = monsterRank;
					
					var rankSpriteName = this.GetRankAtlasNameAccordingToRank(rank);
					
					monsterInfo.SkillAmount = monsterSkillAmount;
					monsterInfo.Name = monsterAbility.MainDisplayName;
					monsterInfo.NameColor = this.GetColorAccordingToRank(rank);
					monsterInfo.ProfileAtlasName = monsterAbility.ProfileSpriteName;
					monsterInfo.AttackTypeAtlasName = monsterAbility.AttackTypeSpriteName;
					monsterInfo.RaceAtlasName = monsterAbility.RaceTypeSpriteName;
					monsterInfo.RankAtlasName = rankSpriteName;
					monsterInfo.Rank = rank;
					monsterInfo.Price = this.GetPriceAccordingToRank(rank);
					monsterInfo.GoldPrice = this.GetGoldPriceAccordingToRank(rank);
					monsterInfo.Hp = baseMonsterStatus.Hp;
					monsterInfo.Attack = baseMonsterStatus.Attack;
					monsterInfo.Defense = baseMonsterStatus.Defense;
					monsterInfo.Luck = baseMonsterStatus.Luck;
					monsterInfo.Dodge = baseMonsterStatus.Dodge;
					monsterInfo.CanGet = x.CanGet;
					
					// Each skill slot is rewritten by position. For an empty slot only HasSkill is
					// cleared and the previous text stays. Filled slots load the skill info and
					// its level-1 description.
					for(var i=0; i<3; i++)
					{
						var skillItem = monsterInfo.UncontractedMonsterSkillInfos.GetItem(i);
						var skillId = monsterSkillIds[i];						
						var hasSkill = (skillId!=0)?true:false;
						
						if(hasSkill)
						{						
							var skillInfo = this._cachedDataManager.GetMonsterSkillInfoAll(skillId);
						
							skillItem.SkillId = skillId.ToString();
							skillItem.IconAtlasName = skillInfo.IconSpriteName;
							skillItem.Name = skillInfo.DisplayName;
							skillItem.Level = 1;
							skillItem.HasSkill = true;
							
							var skillAbility = this._cachedDataManager.GetMonsterSkillAbilityAll(skillId,1);
							skillItem.Description = skillAbility.DescriptionCurrent;
						}
						else
						{
							skillItem.HasSkill = false;
						}
					}
					
				}
				index++;
			});
			
		}
		
		private string GetRankAtlasNameAccordingToRank(int rank)
		{
			// D2 pads to two digits: rank 4 gives "Rank Star_04", and rank 12 gives "Rank
			// Star_12".
			var rankAtlasName = string.Format("Rank Star_{0:D2}", rank);
			return rankAtlasName;
		}
		
		/// <summary>
		/// Ranks outside 1 to 5 are priced at 0, including rank 0 from ids ending in 0.
		/// </summary>
		private int GetPriceAccordingToRank(int rank)
		{
			var price = 0;
			
			if(rank==1)
			{
				price = 1;
			}
			else if(rank==2)
			{
				price = 3;
			}
			else if(rank==3)
			{
				price = 10;
			}
			else if(rank==4)
			{
				price = 30;
			}
			else if(rank==5)
			{
				price = 100;
			}			
			
			return price;
		}
		
		/// <summary>
		/// The price grows tenfold per rank, from 10 at rank 1 to 100000 at rank 5; other ranks
		/// give 0.
		/// </summary>
		private int GetGoldPriceAccordingToRank(int rank)
		{
			var price = 0;
			
			if(rank==1)
			{
				price = 10;
			}
			else if(rank==2)
			{
				price = 100;
			}
			else if(rank==3)
			{
				price = 1000;
			}
			else if(rank==4)
			{
				price = 10000;
			}
			else if(rank==5)
			{
				price = 100000;
			}			
			
			return price;
		}
		
		/// <summary>
		/// Ranks 1 to 5 get fixed RGBA name colours; any other rank stays white.
		/// </summary>
		private Color GetColorAccordingToRank(int rank)
		{
			var color = Color.white;
			
			if(rank==1)
			{
				color = new Color(0.6666667f,0.6666667f,0.6666667f,1.0f);
			}
			else if(rank==2)
			{
				color = new Color(0.3529412f,0.8627451f,0.23529412f,1.0f);
			}
			else if(rank==3)
			{
				color = new Color(0.23529412f,0.54901963f,1.0f,1.0f);
			}
			else if(rank==4)
			{
				color = new Color(0.9607843f,0.3137255f,1.0f,1.0f);
			}
			else if(rank==5)
			{
				color = new Color(1.0f,0.49803922f,0.0f,1.0f);
			}
			
			return color;
		}
		
		void Start()
		{
		}
		
		/// <summary>
		/// Coroutine that waits 0.3 seconds, clears the offered list and adds two sample rows with
		/// a random level from 1 to 49 and a random rank from 0 to 3. The integer Random.Range
		/// excludes its upper bound.
		/// </summary>
		IEnumerator TestSetMythGate()
		{
	        yield return new WaitForSeconds(0.3f);
	        
	        if(this.mythGateViewModel!=null)
	        {
		        var uncontractedMonsterInfos = this.mythGateViewModel.HudContext.UncontractedMonsterInfos;
		        uncontractedMonsterInfos.Clear();
		        
		        for(var i=0; i<2; i++)
		        {
			        var monsterName = string.Format("Monster {0:D2}", (i + 1));
			
			        var uncontractedMonsterInfo = new UncontractedMonsterInfoItem()
			        {
				        Name = monsterName,
				        Level = UnityEngine.Random.Range(1, 50),
				        Rank = UnityEngine.Random.Range(0, 4),
						Index = i,		
				        Model = this,
			        };
			
			        uncontractedMonsterInfos.Add(uncontractedMonsterInfo);
		        }	        	
	        }
		}
		
		public void DailyMonsterRefresh()
		{
			Debug.Log("DailyMonsterRefresh");
		}
		
		/// <summary>
		/// Each slot 0 to 2 asks DataManager for a refresh with a second argument of 0 and records
		/// the slot under LootMonsterSwitch. Other indices are ignored.
		/// </summary>
		public void Refresh(int index)
		{			
			if(index==0)
			{
				this._cachedDataManager.RefreshMonsterInGeneral(index, 0);
				PlayerPrefs.SetInt("LootMonsterSwitch", 0);
			}
			else if(index==1)
			{
				this._cachedDataManager.RefreshMonsterInGeneral(index, 0);
				PlayerPrefs.SetInt("LootMonsterSwitch", 1);
			}
			else if(index==2)
			{
				this._cachedDataManager.RefreshMonsterInGeneral(index, 0);
				PlayerPrefs.SetInt("LootMonsterSwitch", 2);
			}
		}
		
		/// <summary>
		/// Stops with a log message when the owned count has reached the legion limit for the
		/// player's level. The price is stored first, then the slot under TakeMonsterSwitch. The
		/// request is sent only if the player's crystal covers the price, so PlayerPrefs can change
		/// without any request being sent.
		/// </summary>
		public void TakeOut(int index, int price)
		{
			PlayerPrefs.SetInt("CousumeCrystal", price);
			
			var playerBasic = this._cachedDataManager.PlayerBasic;
			var crystal = playerBasic.Crystal;
			
			var ownedMonsters = this._cachedDataManager.PlayerOwnedMonsterCollection;
			
			var playerLevel = playerBasic.Level;		
			var playerLevelIndex = playerLevel - 1;
			var legion = this._cachedDataManager.GetLegionAll(playerLevel);
			var monsterOwnLimit = legion.MonsterOwnLimit;
			
			var ownedMonsterCount = ownedMonsters.Datas.Count;
			if(ownedMonsterCount>=monsterOwnLimit)
			{
				Debug.Log("Player has too many monsters already");
				return;
			}
			
			if(index==0)
			{
				PlayerPrefs.SetInt("TakeMonsterSwitch", 0);
			}
			else if(index==1)
			{
				PlayerPrefs.SetInt("TakeMonsterSwitch", 1);
			}
			else if(index==2)
			{
				PlayerPrefs.SetInt("TakeMonsterSwitch", 2);
			}
			
			if(crystal>=price)
			{
				this._cachedDataManager.TakOutMonster(index, "crystal", 0);
			}
		}
		
		/// <summary>
		/// Follows the same flow as TakeOut but checks gold against goldPrice, stores 0 under
		/// CousumeCrystal and sends the request with "gold" as the currency.
		/// </summary>
		public void TakeOutByGold(int index, int goldPrice)
		{
			PlayerPrefs.SetInt("CousumeCrystal", 0);
			
			var playerBasic = this._cachedDataManager.PlayerBasic;
			var gold = playerBasic.Gold;
			
			var ownedMonsters = this._cachedDataManager.PlayerOwnedMonsterCollection;
			
			var playerLevel = playerBasic.Level;
			var playerLevelIndex = playerLevel - 1;
			var legion = this._cachedDataManager.GetLegionAll(playerLevel);
			var monsterOwnLimit = legion.MonsterOwnLimit;
			
			var ownedMonsterCount = ownedMonsters.Datas.Count;
			if(ownedMonsterCount>=monsterOwnLimit)
			{
				Debug.Log("Player has too many monsters already");
				return;
			}
			
			if(index==0)
			{
				PlayerPrefs.SetInt("TakeMonsterSwitch", 0);
			}
			else if(index==1)
			{
				PlayerPrefs.SetInt("TakeMonsterSwitch", 1);
			}
			else if(index==2)
			{
				PlayerPrefs.SetInt("TakeMonsterSwitch", 2);
			}
			
			if(gold>=goldPrice)
			{
				this._cachedDataManager.TakOutMonster(index, "gold", 0);				
			}			
		}
		
		/// <summary>
		/// Uses mythGateViewModel's context directly, which is the same context HudContext returns.
		/// </summary>
		public void SelectMonster(int index)
		{
			var monsterInfo = this.mythGateViewModel.HudContext.UncontractedMonsterInfos;
			monsterInfo.SelectItem(index);			
		}
		
		/// <summary>
		/// monsterIndex and skillIndex come from the skill row, and the selection is made within
		/// that monster's own skill collection.
		/// </summary>
		public void SelectSkill(int monsterIndex, int skillIndex)
		{
			var monsterInfo = this.mythGateViewModel.HudContext.UncontractedMonsterInfos.GetItem(monsterIndex);
			var skillInfo = monsterInfo.UncontractedMonsterSkillInfos;
			skillInfo.SelectItem(skillIndex);
		}
	}
}
