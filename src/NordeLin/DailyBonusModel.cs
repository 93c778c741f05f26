/*
 * Builds the seven daily bonus slots from the player's basic data each time DataManager raises
 * PlayerBasicUpdated. SetDailyBonus first grows or shrinks DailyBonusInfos to seven items.
 * FillInData then looks up each slot's reward and fills its kind, amount and sprite names, and any
 * BasicInfoModel in the scene is then asked to refresh its daily bonus flag. FillInData also
 * records in the HasDailyBonus preference whether the bonus is still untaken, and GetDailyBonus
 * passes a claim to the DataManager.
 */
using UnityEngine;
using NordeLin.Common;
using NordeLin.Data;
using NordeLin.ParseData.Player;
using System;
using ObjectUtils;

namespace NordeLin
{
	public class DailyBonusModel : MonoBehaviour
	{
		public DailyBonusViewModel dailyBonusViewModel;

		private DailyBonusHudContext HudContext
		{
			get
			{
				return dailyBonusViewModel.HudContext;
			}
		}
		private DataManager _cachedDataManager;
		
		void Awake()
		{
			_cachedDataManager = FindObjectOfType<DataManager>();
			_cachedDataManager.UnregisterWithDataManager += HandleUnregisterWithDataManager;
			_cachedDataManager.PlayerBasicUpdated += HandlePlayerBasicUpdated;
		}

		private void HandleUnregisterWithDataManager (object sender, EventArgs e)
		{
			_cachedDataManager.UnregisterWithDataManager -= HandleUnregisterWithDataManager;
			_cachedDataManager.PlayerBasicUpdated -= HandlePlayerBasicUpdated;
		}

		private void HandlePlayerBasicUpdated (object sender, EventArgs e)
		{
			SetDailyBonus();
		}

		private void SetDailyBonus()
		{
			EZData.Collection<DailyBonusInfoItem> bonusInfos = HudContext.DailyBonusInfos;
			// Example: with 4 items present the count is 3 and three are added; with 9 it is -2
			// and two are removed; with 7 nothing changes.
			int placeHolderCount = 7 - bonusInfos.Count;

			if (placeHolderCount != 0)
			{
				AddOrRemoveItemInfoPlaceHolder(bonusInfos, placeHolderCount);
			}
			
			FillInData(bonusInfos);

			BasicInfoModel basicInfoModel = FindObjectOfType<BasicInfoModel>();
			if(basicInfoModel != null)
			{
				basicInfoModel.UpdateHasDailyBonus();
			}
		}

		private void AddOrRemoveItemInfoPlaceHolder(EZData.Collection<DailyBonusInfoItem> bonusInfos, int count)
		{
			if (count > 0)
			{
				for (int index = 0; index < count; index++)
				{
					DailyBonusInfoItem bonusInfoItem = new DailyBonusInfoItem
					{
						Index = index,
						Model = this
					};
					
					bonusInfos.Add(bonusInfoItem);
				}
			}
			else
			{
				int amountNeedingRemove = Mathf.Abs(count);
				int collectionCount = bonusInfos.Count;
				
				// Items are removed one at a time from the end, and only when the collection holds
				// at least as many as need removing.
				if (collectionCount >= amountNeedingRemove)
				{
					for (int index = 0; index < amountNeedingRemove; index++)
					{
						bonusInfos.Remove(bonusInfos.Count - 1);
					}
				}
			}
		}
		
		private void FillInData(EZData.Collection<DailyBonusInfoItem> bonusInfos)
		{
			// Reset to 0 first, then set to 1 only when DailyTaken is false, so it ends as 1
			// exactly when the bonus has not been taken; this happens before UpdateHasDailyBonus
			// is called.
			PlayerPrefs.SetInt("HasDailyBonus",0);
			PlayerBasic playerBasic = _cachedDataManager.PlayerBasic;
			
			HudContext.ComboDayCount = playerBasic.ComboDay - 1;
			HudContext.IsGet = playerBasic.DailyTaken;
			if (playerBasic.DailyTaken == false)
			{
				PlayerPrefs.SetInt("HasDailyBonus",1);
			}

			if (playerBasic.ComboDay == 6 && playerBasic.DailyTaken)
			{
				HudContext.IsGetExtra = true;
			}
			else
			{
				HudContext.IsGetExtra = false;
			}

			for (int index = 0; index < bonusInfos.Count; index++)
			{

				DailyBonusInfoItem bonusInfo = bonusInfos.GetItem(index);
				int itemId = 99999;
				int itemAmount = 1;
				
				if (index < 6)
				{
					// Daily ids wrap past 76. Example: DailyID 74 gives ids 74, 75, 76, 1, 2, 3
					// for slots 0 to 5; one subtraction covers sums up to 152.
					int dayId = playerBasic.DailyID + index;
					if(dayId > 76)
					{
						dayId -= 76;
					}
					DailyBonusClient dailyBonusClient = _cachedDataManager.GetDailyBonusAll(dayId);
					itemId = dailyBonusClient.Bonus1ID;
					itemAmount = dailyBonusClient.Bonus1Amount;
				}
				else
				{
					// Slots from index 6 on use the combo extra bonus; with seven slots, that is
					// only the last one.
					int comboId = playerBasic.ComboID;
					ExtraBonusClient extraBonusClient = _cachedDataManager.GetExtraBonusAll(comboId);
					itemId = extraBonusClient.Bonus1ID;
					itemAmount = extraBonusClient.Bonus1Amount;
				}
				
				
				// Kind by id range: 0 is ItemBank, 1 to 999 Stone, 10000 to 89999 Item, 90000 and
				// up Currency; ids from 1000 to 9999 or below 0 keep the slot's earlier BonusKind.
				if (itemId == 0)
				{
					bonusInfo.BonusKind = (int)ItemKind.ItemBank;
				}
				else if (itemId > 0 && itemId < 1000)
				{
					bonusInfo.BonusKind = (int)ItemKind.Stone;
				}
				else if (itemId >= 10000 && itemId < 90000)
				{
					bonusInfo.BonusKind = (int)ItemKind.Item;
				}
				else if (itemId >= 90000)
				{
					bonusInfo.BonusKind = (int)ItemKind.Currency;
				}

				bonusInfo.Amount = itemAmount;
				
				if (bonusInfo.BonusKind == (int)ItemKind.Item)
				{
					ItemClient item = _cachedDataManager.GetItemAll(itemId);
					
					bonusInfo.IconAtlasName = item.AtlasName;
					bonusInfo.IconFrameAtlasName = item.IconFrame;
					
					
					bonusInfo.IsGear = false;
					// Ids 10000 to 19999 are gear, and the thousands digit is the rank. Example:
					// id 13045 gives 13045 / 1000 = 13, 13 % 10 = 3, and the sprite name Rank
					// Star_03.
					if (itemId / 10000 == 1)
					{
						bonusInfo.IsGear = true;
						bonusInfo.RankAtlasName = GetRankAtlasNameAccordingToRank(itemId / 1000 % 10);
					}
				}
				else if (bonusInfo.BonusKind == (int)ItemKind.Currency)
				{
					// Only 91000 and 99999 get an icon; other currency ids keep whatever
					// IconAtlasName the slot already had.
					if (itemId == 91000)
					{
						bonusInfo.IconAtlasName = "Mini Icon_Gold";
					}
					else if (itemId == 99999)
					{
						bonusInfo.IconAtlasName = "Mini Icon_Crystal";
					}
					
				}
				else if (bonusInfo.BonusKind == (int)ItemKind.Stone)
				{
					MonsterAbilityClient monster = _cachedDataManager.GetMonsterAbilityAll(itemId);
					bonusInfo.IconAtlasName = monster.IconSpriteName;
					bonusInfo.RankAtlasName = GetRankAtlasNameAccordingMonsterId(itemId);
				}
			}
		}
		
		private string GetRankAtlasNameAccordingMonsterId(int monsterId)
		{
			// The last digit of the monster id is its rank. Example: id 254 gives rank 4 and "Rank
			// Star_04"; the D2 format pads single digits to two.
			int rank = monsterId % 10;
			string rankAtlasName = string.Format("Rank Star_{0:D2}", rank);
			return rankAtlasName;
		}
		
		private string GetRankAtlasNameAccordingToRank(int rank)
		{
			string rankAtlasName = string.Format("Rank Star_{0:D2}", rank);
			return rankAtlasName;
		}

		public void GetDailyBonus()
		{
			// Nothing on the HUD changes here; it refreshes on the next PlayerBasicUpdated.
			_cachedDataManager.DailyTaken(0);
		}
	}	
}
