/*
 * Keeps the news panel's rows in step with DataManager's player news. Awake finds the DataManager
 * and subscribes to PlayerNewsUpdated. Each update does three things in order: it grows or shrinks
 * NewsHudContext.NewsInfos to the news count, refills every row by position while recomputing the
 * PlayerPrefs "HasNews" flag, and asks BasicInfoModel to refresh. Rows call back through
 * SelectNews, which records the news as opened in PlayerPrefs, and through GetNewsReward, which
 * forwards to DataManager. Both subscriptions are dropped when DataManager raises
 * UnregisterWithDataManager.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using NordeLin.Common;
using NordeLin.ParseData;
using NordeLin.ParseData.Player;

namespace NordeLin
{
	public class NewsModel : MonoBehaviour
	{	
		// ╦═╗┌─┐┌─┐┬  ┌─┐┌─┐┌─┐  ╔═╗┬─┐┌─┐┌─┐┌─┐┬─┐┌┬┐┬┌─┐┌─┐  
		// ╠╦╝├┤ ├┤ │  ├─┤│  ├┤   ╠═╝├┬┘│ │├─┘├┤ ├┬┘ │ │├┤ └─┐  
		// ╩╚═└─┘└  ┴─┘┴ ┴└─┘└─┘  ╩  ┴└─└─┘┴  └─┘┴└─ ┴ ┴└─┘└─┘
		public NewsViewModel newsViewModel;
		
		// ┌─┐┌─┐┌┬┐┌─┐┬  ┬┌┬┐  ╔═╗┌─┐┌─┐┬┌─ ┌─┐┌─┐┌─┐┬ ┬┌─┐  ┬─┐┌─┐┌─┐┌─┐┬─┐┌─┐┌─┐┌─┐
		// ├─┘├─┤ │ ├┤ │  └┐┌┘ │   ╠╣ ├┤ ├┤ ├┴┐ │  ├─┤│  ├─┤├┤   ├┬┘├┤ ├┤ ├─┤├┬┘├┤ ├┤ └─┐
		// ┴  ┴ ┴ ┴ └─┘┴─┘ └┘  ┴   ╚  └─┘└─┘┴ ┴ └─┘┴ ┴└─┘┴ ┴└─┘  ┴└─└  └─┘┴ ┴┴└─└  └─┘└─┘
		DataManager _cachedDataManager;
		



		// ┌─┐ ┬ ┬┌─┐┌┐ ┌─┐┌┬┐
		// │─┼┐│ │┌─┘├┴┐└─┐ │ 
		// └─┘└└─┘└─┘└─┘└─┘ ┴ 
		private NewsHudContext HudContext { get { return newsViewModel.HudContext; } }

		
		// ┌─┐┬ ┬┌┐┌┌─┐┌┬┐┬┌─┐┌┐┌┌─┐  ┌┬┐┌─┐┌┬┐┬ ┬┌─┐┌┬┐┌─┐
		// ├┤ │ │││││   │ ││ ││││└─┐   │ ├┤  │││ │├─┘ │ └─┐
		// └  └─┘┘└┘└─┘ ┴ ┴└─┘┘└┘└─┘   ┴ └─┘─┴┘└─┘┴   ┴ └─┘
		
		//  ┬  ┬┌─┐┌┐┌┌┬┐
		//  │  │├┤ │││ │ 
		//  ┴─┘┴└  ┘└┘ ┴ 

		private void Awake () {
			// If no DataManager is in the scene this is null, and the subscriptions on the next
			// lines throw.
			_cachedDataManager = FindObjectOfType<DataManager>();
			_cachedDataManager.UnregisterWithDataManager += HandleUnregisterWithDataManager;
			_cachedDataManager.PlayerNewsUpdated += HandlePlayerNewsUpdated;
		}

		/// <summary>
		/// Removes both handlers, so DataManager no longer calls into this component.
		/// </summary>
		private void HandleUnregisterWithDataManager (object sender, EventArgs e)
		{
			_cachedDataManager.UnregisterWithDataManager -= HandleUnregisterWithDataManager;
			_cachedDataManager.PlayerNewsUpdated -= HandlePlayerNewsUpdated;
		}
		
		// ┌─┐┌┬┐┬ ┬┌─┐┬─┐  
		// │ │ │ ├─┤├┤ ├┬┘  
		// └─┘ ┴ ┴ ┴└─┘┴└─  
		// ┬ ┬┌─┐┌┐┌┌┬┐┬  ┌─┐┬─┐┌─┐
		// ├─┤├─┤│││ ││││  ├┤ ├┬┘└─┐
		// ┴ ┴┴ ┴┘└┘─┴┘┴─┘└─┘┴└─└─┘

		private void HandlePlayerNewsUpdated (object sender, EventArgs e)
		{
			SetNews ();
		}



		private void SetNews()
		{
			List<NordeLin.ParseData.Player.PlayerNews> newses = _cachedDataManager.PlayerNewsCollection.Datas;
			EZData.Collection<NewsInfoItem> newsInfos = HudContext.NewsInfos;
			// A positive difference adds rows and a negative one removes rows from the end. For
			// example, 5 news and 3 rows give +2, which adds rows with Index 3 and 4.
			int countDifference = newses.Count - newsInfos.Count;
			if (countDifference != 0)
			{
				// extra news already ended. clean up.
				AddOrRemoveItemInfoPlaceHolder (newsInfos, countDifference);
			}
			// This must run after resizing, because FillInData reads newses[i] for every row index
			// and needs the counts to match.
			FillInData(newsInfos);
			// BasicInfoModel is looked up on every update. If none is in the scene, the refresh is
			// skipped.
			BasicInfoModel basicInfoModel = FindObjectOfType<BasicInfoModel>();
			if (basicInfoModel != null)
			{
				basicInfoModel.UpdateHasNews();
			}
		}
		
		private void AddOrRemoveItemInfoPlaceHolder(EZData.Collection<NewsInfoItem> newsInfos, int count)
		{
			if (count > 0)
			{
				int startIndex = newsInfos.Count;
				for (int i = 0; i < count; i ++)
				{
					// Index continues after the rows already present, so it matches the row's position.
					NewsInfoItem newsInfoItem = new NewsInfoItem(){Index = startIndex + i, Model = this};
					newsInfos.Add(newsInfoItem);
					EZData.Collection<NewsRewardItem> newsRewards = newsInfoItem.NewsRewards;
					// Each row gets two slots, starting as kind 4, so FillInData can always read
					// GetItem(0) and GetItem(1).
					for (int j = 0;j < 2; j ++)
					{
						NewsRewardItem newsRewardItem = new NewsRewardItem(){RewardKind = 4, RewardIndex = j, NewsIndex = startIndex + i, Model = this};
						newsRewards.Add(newsRewardItem);
					}
				}
			}
			else 
			{ 
				int beDeleted = Mathf.Abs(count);
				int oldNumber = newsInfos.Count;
				// In SetNews the count comes from a difference of two counts, so the amount to
				// delete never exceeds the rows present.
				if (oldNumber >= beDeleted)
				{
					for (int i = 0; i < beDeleted; i ++)
					{
						// Removing the last row on each pass keeps the remaining rows' Index equal
						// to their positions.
						newsInfos.Remove(newsInfos.Count - 1);
					}
				}
			}
		}
		
		private void FillInData(EZData.Collection<NewsInfoItem> newsInfos)
		{
			// The flag is reset here and set to 1 if any row is unopened or has an untaken reward.
			// With no rows it stays 0.
			PlayerPrefs.SetInt("HasNews",0);

			List<NordeLin.ParseData.Player.PlayerNews> newses = _cachedDataManager.PlayerNewsCollection.Datas;
			for (int i = 0; i < newsInfos.Count; i ++)
			{
				NewsInfoItem newsInfoItem = newsInfos.GetItem(i);
				NordeLin.ParseData.Player.PlayerNews news = newses[i];
				NordeLin.ParseData.Player.PostNews newsOverview = _cachedDataManager.GetNewsOverview(news.NewsId);
				
				newsInfoItem.NewsId = news.NewsId;
				newsInfoItem.Name = newsOverview.Title;
				newsInfoItem.IsOpen = GetIsNewsOpen(news.NewsId);
				newsInfoItem.Description = newsOverview.Text;
				if (newsOverview.Bonus1ID > 0 ||newsOverview.Bonus2ID > 0)
				{ 
					newsInfoItem.HasReward = 1;
				}
				else { 
					newsInfoItem.HasReward = 0;
				}
				if (newsInfoItem.HasReward == 1&&!news.Taken) 
				{ 
					newsInfoItem.IsGet = false;
				} 
				else 
				{ 
					newsInfoItem.IsGet = true;
				}
				if (newsInfoItem.IsOpen == 0 || !newsInfoItem.IsGet)
				{
					PlayerPrefs.SetInt("HasNews" , 1);
				}
				// Rows without a reward leave their two slots as they were.
				if (newsInfoItem.HasReward == 1)
				{
					EZData.Collection<NewsRewardItem> newsRewards = newsInfoItem.NewsRewards;
					for (int j = 0;j < 2; j ++)
					{
						NewsRewardItem newsRewardItem = newsRewards.GetItem(j);
						int rewardId = 0;
						int rewardAmount = 0;
						if (j == 0)
						{
							rewardId = newsOverview.Bonus1ID;
							rewardAmount = newsOverview.Bonus1Amount;
						}
						else if (j == 1)
						{
							rewardId = newsOverview.Bonus2ID;
							rewardAmount = newsOverview.Bonus2Amount;
						}
						// Bonus ids map to slot kinds. 0 gives 4, 1 to 999 gives 3, 10000 to 89999
						// gives 1, and 90000 and above gives 2; for example, 12345 gives 1. Ids
						// from 1000 to 9999, or negative ids, keep the slot's previous kind.
						if(rewardId == 0)
						{
							newsRewardItem.RewardKind = 4;
						}
						else if (rewardId > 0 && rewardId < 1000)
						{
							newsRewardItem.RewardKind = 3;
						}
						else if (rewardId >= 10000 && rewardId < 90000)
						{
							newsRewardItem.RewardKind = 1;
						}
						else if (rewardId >= 90000)
						{
							newsRewardItem.RewardKind = 2;
						}
						
						newsRewardItem.Amount = rewardAmount;
						if (newsRewardItem.RewardKind == 1)
						{
							NordeLin.Data.ItemClient item = _cachedDataManager.GetItemAll(rewardId);
							newsRewardItem.IconAtlasName = item.AtlasName;
							newsRewardItem.IconFrameAtlasName = item.IconFrame;
							// Item ids 10000 to 19999 count as gear, and the thousands digit is
							// the rank. For 13456, 13456 / 1000 is 13 and 13 % 10 is 3, giving
							// "Rank Star_03".
							if (rewardId / 10000 == 1)
							{
								newsRewardItem.IsGear = true;
								newsRewardItem.RankAtlasName = GetGearRankAtlasNameAccordingToRank(rewardId / 1000 % 10);
							}
							else 
							{ 
								newsRewardItem.IsGear = false;
							}
						}
						else if (newsRewardItem.RewardKind == 2)
						{
							// Other kind-2 ids keep whatever icon name the slot already had.
							if (rewardId == 91000)
							{
								newsRewardItem.IconAtlasName = "Mini Icon_Gold";
							}
							else if (rewardId == 99999)
							{
								newsRewardItem.IconAtlasName = "Mini Icon_Crystal";
							}
						}
						else if (newsRewardItem.RewardKind == 3)
						{
							NordeLin.Data.MonsterAbilityClient monsterAbility = _cachedDataManager.GetMonsterAbilityAll(rewardId);
							newsRewardItem.IconAtlasName = monsterAbility.IconSpriteName;
							// The last digit of the id is the rank. For 257 that is 7, giving
							// "Rank Star_07".
							newsRewardItem.RankAtlasName = GetRankAtlasNameAccordingMonsterId(rewardId);
						}
					}
						
				}
			}
		}

		
		private int GetIsNewsOpen(int newsId)
		{
			int isOpen = 0;
			string newsIsOpenKey = "News" + newsId.ToString();
			int newsInfo = PlayerPrefs.GetInt(newsIsOpenKey);
			isOpen = newsInfo;
			return isOpen;
		}

		private string GetRankAtlasNameAccordingMonsterId(int monsterId)
		{
			int rank = monsterId % 10;
			// D2 pads the rank to two digits, so 3 becomes "03".
			string outputRankAtlasName = string.Format("Rank Star_{0:D2}", rank);
			return outputRankAtlasName;
		}

		private string GetGearRankAtlasNameAccordingToRank(int rank)
		{	
			string outputRankAtlasName = string.Format("Rank Star_{0:D2}", rank);
			return outputRankAtlasName;
		}
		// ┌─┐┬ ┬┌┐┌┌─┐┌┬┐┬┌─┐┌┐┌┌─┐  ╔═╗┌─┐┬  ┬  ╔╗  ┌─┐┌─┐┌─┐┬┌─┐
		// ├┤ │ │││││   │ ││ ││││└─┐  ║  ├─┤│  │  ╠╩╗ ├─┤└─┐││  
		// └  └─┘┘└┘└─┘ ┴ ┴└─┘┘└┘└─┘  ╚═╝┴ ┴┴─┘┴─┘╚═╝ ┴ ┴└─┘┴└─┘
		
		public void SelectNews(int index, int newsId)
		{
			// The row is marked opened both in PlayerPrefs and directly on the row. The view
			// updates now, and later fills read the same value back through GetIsNewsOpen.
			EZData.Collection<NewsInfoItem> newsInfos = newsViewModel.HudContext.NewsInfos;
			newsInfos.SelectItem(index);
			
			string newsIsOpenKey = "News" + newsId.ToString();
			PlayerPrefs.SetInt(newsIsOpenKey, 1);
			newsInfos.GetItem(index).IsOpen = 1;
		}
		
		public void GetNewsReward(int newsId)
		{
			_cachedDataManager.NewsTaken(newsId, 0);
		}



	}
}
