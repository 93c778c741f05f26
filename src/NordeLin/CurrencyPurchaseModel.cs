/*
 * Drives the crystal purchase screen from the DataManager's quest data. Awake finds the
 * DataManager and subscribes to AllDataLoaded, which triggers a single SyncAp(0) guarded by
 * syncApSwitch, and to PlayerOwnedQuestUpdated, which refreshes the HUD through
 * SetCurrencyPurchase. That refresh finds the owned quest with id "99" and copies its required
 * amount, first reward, enable value and step into the HudContext, setting CanGet when the
 * player's crystals meet the requirement. GetCrystal stores "99" under the QuestSwitch preference
 * and asks the DataManager to complete the next step.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using NordeLin.Common;
using System;
using NordeLin.Data;
using NordeLin.ParseData.Player;
using ObjectUtils;

namespace NordeLin
{
	public class CurrencyPurchaseModel : MonoBehaviour
	{
		public CurrencyPurchaseViewModel currencyPurchaseViewModel;

		private CurrencyPurchaseHudContext HudContext
		{
			get
			{
				return currencyPurchaseViewModel.HudContext;
			}
		}
		private DataManager _cachedDataManager;
		/// <summary>
		/// Starts true and is cleared after the first AllDataLoaded, so later loads do not call
		/// SyncAp again.
		/// </summary>
		private bool syncApSwitch = true;
		void Awake()
		{
			_cachedDataManager = FindObjectOfType<DataManager>();
			_cachedDataManager.UnregisterWithDataManager += HandleUnregisterWithDataManager;
			_cachedDataManager.AllDataLoaded += HandleAllDataLoaded;
			_cachedDataManager.PlayerOwnedQuestUpdated += HandlePlayerOwnedQuestUpdated;
		}

		private void HandleUnregisterWithDataManager (object sender, EventArgs e)
		{
			_cachedDataManager.UnregisterWithDataManager -= HandleUnregisterWithDataManager;
			_cachedDataManager.AllDataLoaded -= HandleAllDataLoaded;
			_cachedDataManager.PlayerOwnedQuestUpdated -= HandlePlayerOwnedQuestUpdated;
		}

		private void HandleAllDataLoaded (object sender, EventArgs e)
		{
			if(syncApSwitch)
			{
			_cachedDataManager.SyncAp (0);
			syncApSwitch = false ;
			}
		}

		private void HandlePlayerOwnedQuestUpdated(object sender, EventArgs e)
		{
			SetCurrencyPurchase();
		}

		public void SetCurrencyPurchase()
		{
			// If no owned quest has id "99", the HUD keeps its previous values; if several did,
			// the last one read would win.
			List<PlayerOwnedQuest> playerOwnedQuestCollection = _cachedDataManager.PlayerOwnedQuestCollection.Datas;
			foreach(PlayerOwnedQuest questValue in playerOwnedQuestCollection)
			{
				if(questValue.QuestId == "99")
				{
					int QuestId = Convert.ToInt32(questValue.QuestId);
					QuestClient QuestAll = _cachedDataManager.GetQuestAll(QuestId,questValue.Step);
					int playercrystalcount = _cachedDataManager.PlayerBasic.Crystal;

					HudContext.NeedAmount = QuestAll.Questvalue;
					// Only the first reward is shown, so RewardList must hold at least one entry.
					HudContext.GetAmount = QuestAll.RewardList[0].LootAmount;
					HudContext.IsEnable = QuestAll.Enable;
					HudContext.Step = questValue.Step;
					// Equality counts as enough. Example: with 100 crystals and a Questvalue of
					// 100, CanGet becomes true; with 99 it becomes false.
					if(playercrystalcount >= QuestAll.Questvalue)
					{
						HudContext.CanGet = true;
					}
					else
					{
						HudContext.CanGet = false;
					}
				}
			}
		}
		
		private void Start()
		{
		}

		public void Purchase(int PriceTier)
		{
		}

		/// <summary>
		/// Fills CurrencyInfos with eight entries priced 0.99 to 7.99 in steps of one, with
		/// PriceTier 1 to 8 and Index 0 to 7, each pointing back to this model.
		/// </summary>
		private IEnumerator TestSetCurrencyPurchase()
		{
			yield return new WaitForSeconds(0.3f);
			
			if (currencyPurchaseViewModel != null)
			{
				EZData.Collection<CurrencyInfoItem> currencyInfos = currencyPurchaseViewModel.HudContext.CurrencyInfos;
				CurrencyInfoItem currencyInfo01 = new CurrencyInfoItem
				{
					Price = 0.99f,
					PriceTier = 1,
					Index = 0,
					Model = this
				};
				CurrencyInfoItem currencyInfo02 = new CurrencyInfoItem
				{
					Price = 1.99f,
					PriceTier = 2,
					Index = 1,
					Model = this
				};
				CurrencyInfoItem currencyInfo03 = new CurrencyInfoItem
				{
					Price = 2.99f,
					PriceTier = 3,
					Index = 2,
					Model = this
				};
				CurrencyInfoItem currencyInfo04 = new CurrencyInfoItem
				{
					Price = 3.99f,
					PriceTier = 4,
					Index = 3,
					Model = this
				};
				CurrencyInfoItem currencyInfo05 = new CurrencyInfoItem
				{
					Price = 4.99f,
					PriceTier = 5,
					Index = 4,
					Model = this
				};
				CurrencyInfoItem currencyInfo06 = new CurrencyInfoItem
				{
					Price = 5.99f,
					PriceTier = 6,
					Index = 5,
					Model = this
				};
				CurrencyInfoItem currencyInfo07 = new CurrencyInfoItem
				{
					Price = 6.99f,
					PriceTier = 7,
					Index = 6,
					Model = this
				};
				CurrencyInfoItem currencyInfo08 = new CurrencyInfoItem
				{
					Price = 7.99f,
					PriceTier = 8,
					Index = 7,
					Model = this
				};

				currencyInfos.Add(currencyInfo01);
				currencyInfos.Add(currencyInfo02);
				currencyInfos.Add(currencyInfo03);
				currencyInfos.Add(currencyInfo04);
				currencyInfos.Add(currencyInfo05);
				currencyInfos.Add(currencyInfo06);
				currencyInfos.Add(currencyInfo07);
				currencyInfos.Add(currencyInfo08);
			}
		}

		public void GetCrystal(int currentStep)
		{
			// The preference is written before CompleteQuest runs. Example: if the HUD's Step is
			// 2, CompleteQuest receives 3 as its step argument.
			PlayerPrefs.SetString("QuestSwitch", "99");
			_cachedDataManager.CompleteQuest("99",currentStep + 1,0);
		}
	}	
}
