/*
 * Binding context for the leaderboard. RankModel.SetRank resizes and fills RankInfos and writes
 * CurrentPlayerRank, which holds either a 1-based place as text or "100+" when the player is not
 * found.
 */
using EZData;
using UnityEngine;

namespace NordeLin
{
	public class RankHudContext : Context
	{
		private readonly Collection<RankInfoItem> _privateRankInfos = new Collection<RankInfoItem>(false);
		
        public Collection<RankInfoItem> RankInfos {
			get { return _privateRankInfos; }
		}
        
        private readonly Property<string> _privateCurrentPlayerRankProperty = new Property<string>();

        public Property<string> CurrentPlayerRankProperty
        {
			get { return _privateCurrentPlayerRankProperty; }
		}
		
        public string CurrentPlayerRank {
			get { return CurrentPlayerRankProperty.GetValue(); }
			set { CurrentPlayerRankProperty.SetValue(value); }
		}
		
        public RankModel Model { get; set; }

        public RankHudContext(RankModel model)
		{
			Model = model;
		}
	}
}
