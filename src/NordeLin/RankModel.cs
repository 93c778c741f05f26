/*
 * Turns a list of top players into leaderboard rows. SetRank first grows or shrinks
 * RankHudContext.RankInfos to the list's length, and then FillInData writes each row. FillInData
 * also finds the local player by name and experience and broadcasts a PlayMaker event once all
 * rows are written. The context comes from RankViewModel, so SetRank must not run before that view
 * model's Awake has created it.
 */
using System.Collections.Generic;
using EZData;
using NordeLin.Common;
using NordeLin.ParseData.Player;
using UnityEngine;
using HutongGames.PlayMaker;

namespace NordeLin
{
    public class RankModel : MonoBehaviour
    {
        private RankHudContext HudContext
        {
            get { return rankViewModel.HudContext; }
        }

        public RankViewModel rankViewModel;
        private DataManager _cachedDataManager;

        void Awake()
        {
            _cachedDataManager = FindObjectOfType<DataManager>();
        }

        public void SetRank(List<TopPlayer> topPlayers)
        {
            var rankInfos = HudContext.RankInfos;
            
            // A positive count adds empty rows and a negative one removes rows from the end; for
            // example, 5 players and 8 rows gives -3, so three rows are removed.
            var count = topPlayers.Count - rankInfos.Count;
            if (count != 0)
                AddOrRemoveItemInfoPlaceHolder(rankInfos, count);

            FillInData(topPlayers, rankInfos);
        }

        void AddOrRemoveItemInfoPlaceHolder(Collection<RankInfoItem> rankInfos, int count)
        {
            if (count > 0)
            {
                for (var i = 0; i < count; i++)
                {
                    var rankInfo = new RankInfoItem();
                    rankInfos.Add(rankInfo);
                }
            }
            else
            {
                var removeCount = Mathf.Abs(count);
                var originalCount = rankInfos.Count;
                if (originalCount >= removeCount)
                {
                    for (var i = 0; i < removeCount; i++)
                    {
                        // Removes the last item on each pass, so the first rows keep their objects
                        // and only their data is overwritten afterwards.
                        rankInfos.Remove(rankInfos.Count - 1);
                    }
                }
            }
        }

        void FillInData(List<TopPlayer> topPlayers, Collection<RankInfoItem> rankInfos)
        {
            var player = _cachedDataManager.PlayerBasic;

            HudContext.CurrentPlayerRank = "100+";

            // Stays 101 when no row matches, which leaves CurrentPlayerRank at "100+".
            var findMyIndex = 101;
            for (var i = 0; i < rankInfos.Count; i++)
            {
                var topPlayer = topPlayers[i];
                // A match needs both display name and experience to be equal, and the first match
                // wins; for example, a match at i = 4 sets the rank to "5".
                if (player.DisplayName == topPlayer.DisplayName && player.CurrentExp == topPlayer.CurrentExp)
                {
                    HudContext.CurrentPlayerRank = (i + 1).ToString();
                    findMyIndex = i;
                    break;
                }
            }

            for (var i = 0; i < rankInfos.Count; i++)
            {
                var topPlayer = topPlayers[i];
                
                var rankInfo = rankInfos.GetItem(i);
                rankInfo.Name = topPlayer.DisplayName;
                rankInfo.CurrentExp = topPlayer.CurrentExp;
                // The place is 1-based, so row i = 0 shows 1.
                rankInfo.TopThree = i + 1;

                if (i == 0)
                {
                    rankInfo.RankAtlasName = "Crown_01";
                }
                else if (i == 1)
                {
                    rankInfo.RankAtlasName = "Crown_02";
                }
                else if (i == 2)
                {
                    rankInfo.RankAtlasName = "Crown_03";
                }

                if (i == findMyIndex)
                {
                    rankInfo.IsYou = true;
                }
                else
                {
                    rankInfo.IsYou = false;
                }

                rankInfo.Index = i + 1;
                rankInfo.Model = this;
            }

            // Sent after every row is written, so listeners see the complete list.
            PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Rank/ TopPlayersConfirm");
        }
    }
}
