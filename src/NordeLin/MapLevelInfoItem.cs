/*
 * Describes one level entry on the world map as an EZData context. It holds the unlock state, flag
 * and island sprite names, star rank and its maximum, and whether the level is owned, each in a
 * readonly Property with a plain wrapper. MapLevelModel.FillInData fills these together with Index
 * and Model, and LevelSelected sends Index back to that model.
 */
#region using

using EZData;
using NordeLin.Common;
using NordeLin.Data.Monster;
using NordeLin.ParseData.Tutorial;
using UnityEngine;

#endregion

namespace NordeLin
{
    public class MapLevelInfoItem : Context
    {
        private readonly Property<bool> _privateUnlockedProperty = new Property<bool>();

        public Property<bool> UnlockedProperty
        {
            get { return _privateUnlockedProperty; }
        }

        public bool Unlocked
        {
            get { return UnlockedProperty.GetValue(); }
            set { UnlockedProperty.SetValue(value); }
        }

        private readonly Property<string> _privateFlagAtlasNameProperty = new Property<string>();

        public Property<string> FlagAtlasNameProperty
        {
            get { return _privateFlagAtlasNameProperty; }
        }

        public string FlagAtlasName
        {
            get { return FlagAtlasNameProperty.GetValue(); }
            set { FlagAtlasNameProperty.SetValue(value); }
        }

        private readonly Property<string> _privateIslandAtlasNameProperty = new Property<string>();

        public Property<string> IslandAtlasNameProperty
        {
            get { return _privateIslandAtlasNameProperty; }
        }

        public string IslandAtlasName
        {
            get { return IslandAtlasNameProperty.GetValue(); }
            set { IslandAtlasNameProperty.SetValue(value); }
        }

        private readonly Property<int> _privateRankProperty = new Property<int>();

        public Property<int> RankProperty
        {
            get { return _privateRankProperty; }
        }

        /// <summary>
        /// FillInData sets this to the sum of normal and elite stage ranks for the level, for
        /// example 30 + 18 = 48 against a MaxRank of 60.
        /// </summary>
        public int Rank
        {
            get { return RankProperty.GetValue(); }
            set { RankProperty.SetValue(value); }
        }

        private readonly Property<int> _privateMaxRankProperty = new Property<int>();

        public Property<int> MaxRankProperty
        {
            get { return _privateMaxRankProperty; }
        }

        public int MaxRank
        {
            get { return MaxRankProperty.GetValue(); }
            set { MaxRankProperty.SetValue(value); }
        }

        private readonly Property<bool> _privateOwnThisLevelProperty = new Property<bool>();

        public Property<bool> OwnThisLevelProperty
        {
            get { return _privateOwnThisLevelProperty; }
        }

        /// <summary>
        /// FillInData sets this true when Rank reaches 60, which also swaps FlagAtlasName for the
        /// player's flag sprite.
        /// </summary>
        public bool OwnThisLevel
        {
            get { return OwnThisLevelProperty.GetValue(); }
            set { OwnThisLevelProperty.SetValue(value); }
        }

        /// <summary>
        /// Plain value, not bound; holds the record's LevelIndex rather than the item's position in
        /// the collection.
        /// </summary>
        public int Index { get; set; }

        public MapLevelModel Model { get; set; }

        /// <summary>
        /// Needs Model set; placeholder items created by MapLevelModel have no model until
        /// FillInData assigns one.
        /// </summary>
        public void LevelSelected()
        {
            Model.LevelSelected(Index);
        }
    }
}
