/*
 * One leaderboard row, filled by RankModel.FillInData and bound to the view through its Property
 * fields.
 */
using EZData;
using UnityEngine;
using System;

namespace NordeLin
{
	public class RankInfoItem : Context
	{
        private readonly Property<string> _privateNameProperty = new Property<string>();
		
        public Property<string> NameProperty {
			get { return _privateNameProperty; }
		}
		
        public string Name {
			get { return NameProperty.GetValue(); }
			set { NameProperty.SetValue(value); }
		}
        
        /// <summary>
        /// Experience copied from the top-player entry; FillInData also uses it to match the local
        /// player's row.
        /// </summary>
        private readonly Property<int> _privateCurrentExpProperty = new Property<int>();
        
        public Property<int> CurrentExpProperty {
            get { return _privateCurrentExpProperty; }
        }
        
        public int CurrentExp {
            get { return CurrentExpProperty.GetValue(); }
            set { CurrentExpProperty.SetValue(value); }
        }

        /// <summary>
        /// Holds the 1-based place of the row (i + 1) and is set for every row, not just the first
        /// three.
        /// </summary>
        private readonly Property<int> _privateTopThreeProperty = new Property<int>();
        
        public Property<int> TopThreeProperty
        {
            get { return _privateTopThreeProperty; }
        }
        
        public int TopThree
        {
            get { return TopThreeProperty.GetValue(); }
            set { TopThreeProperty.SetValue(value); }
        }

        /// <summary>
        /// Crown sprite name, set to Crown_01 through Crown_03 for the first three rows only.
        /// </summary>
        private readonly Property<string> _privateRankAtlasNameProperty = new Property<string>();

        public Property<string> RankAtlasNameProperty
        {
            get { return _privateRankAtlasNameProperty; }
        }

        public string RankAtlasName
        {
            get { return RankAtlasNameProperty.GetValue(); }
            set { RankAtlasNameProperty.SetValue(value); }
        }

        /// <summary>
        /// True for at most one row: the one whose name and experience both match the local player.
        /// </summary>
        private readonly Property<bool> _privateIsYouProperty = new Property<bool>();

        public Property<bool> IsYouProperty
        {
            get { return _privateIsYouProperty; }
        }

        public bool IsYou
        {
            get { return IsYouProperty.GetValue(); }
            set { IsYouProperty.SetValue(value); }
        }

        /// <summary>
        /// Index repeats the 1-based place; Model points back to the RankModel that filled the row.
        /// </summary>
        public int Index { get; set; }

        public RankModel Model { get; set; }
    }
}
