/*
 * Holds the data that backs the stage selection HUD as bindable contexts. The root context carries
 * the values for the selected level and two collections: one of stage items and one of
 * level-reward items. Each stage item in turn holds its own loot and reward collections. Every
 * value lives in a Property<T> field and is read or written through a plain accessor that calls
 * GetValue or SetValue. The handler methods on the root and on stage items do no work of their
 * own: they pass the current property values to a StageSelectionModel, which must be assigned
 * before any handler runs.
 */
namespace NordeLin
{
    using EZData;
    using NordeLin.Data;

    /// <summary>
    /// One reward entry in a stage item's StageRewards collection, made up of a text, an icon
    /// sprite name and an amount. The class only stores these values. It does not validate them, so
    /// a negative or zero Amount is kept exactly as it is set.
    /// </summary>
    public class StageRewardItem : Context
    {
        /// <summary>
        /// These fields are readonly, so each Property instance is created once with its context
        /// and never replaced. Anything that holds a reference to one of them keeps pointing at the
        /// same object for the whole lifetime of the context.
        /// </summary>
        private readonly Property<string> _privateDescriptionProperty = new Property<string>();
        private readonly Property<string> _privateIconAtlasNameProperty = new Property<string>();
        private readonly Property<int> _privateAmountProperty = new Property<int>();

        /// <summary>
        /// Exposes the Property object itself rather than its value. Code that binds to the context
        /// uses this object, while normal code uses Description below. Both routes reach the same
        /// field.
        /// </summary>
        public Property<string> DescriptionProperty
        {
            get
            {
                return _privateDescriptionProperty;
            }
        }
        /// <summary>
        /// Reads and writes go through DescriptionProperty, so this accessor and the exposed
        /// Property object can never hold different values. A null string is passed on to SetValue
        /// unchanged.
        /// </summary>
        public string Description
        {
            get
            {
                return DescriptionProperty.GetValue();
            }
            set
            {
                DescriptionProperty.SetValue(value);
            }
        }
        public Property<string> IconAtlasNameProperty
        {
            get
            {
                return _privateIconAtlasNameProperty;
            }
        }

        public string IconAtlasName
        {
            get
            {
                return IconAtlasNameProperty.GetValue();
            }
            set
            {
                IconAtlasNameProperty.SetValue(value);
            }
        }
        public Property<int> AmountProperty
        {
            get
            {
                return _privateAmountProperty;
            }
        }

        /// <summary>
        /// The int is stored exactly as given, with no clamping. Any range rule for reward counts
        /// must be enforced by whatever code fills this item.
        /// </summary>
        public int Amount
        {
            get
            {
                return AmountProperty.GetValue();
            }
            set
            {
                AmountProperty.SetValue(value);
            }
        }
    }
    /// <summary>
    /// One level-reward entry in the root context's LevelRewardInfos. It holds two
    /// description/icon/amount slots plus a star amount. Every slot is independent, and nothing
    /// here checks that the second slot is filled when the first one is.
    /// </summary>
    public class LevelRewardItem : Context
    {
        private readonly Property<string> _privateDescriptionProperty = new Property<string>();
        /// <summary>
        /// The fields with the suffix 2 mirror the unsuffixed ones one-for-one and use the same
        /// Property pattern. Setting one member of a pair never changes the other.
        /// </summary>
        private readonly Property<string> _privateDescription2Property = new Property<string>();
        private readonly Property<string> _privateIconAtlasNameProperty = new Property<string>();
        private readonly Property<string> _privateIconAtlasName2Property = new Property<string>();
        private readonly Property<int> _privateAmountProperty = new Property<int>();
        private readonly Property<int> _privateAmount2Property = new Property<int>();
        /// <summary>
        /// Kept as its own int, separate from the root context's star totals. Nothing in this class
        /// compares it with those totals.
        /// </summary>
        private readonly Property<int> _privateStarAmountProperty = new Property<int>();

        public Property<string> DescriptionProperty
        {
            get
            {
                return _privateDescriptionProperty;
            }
        }
        public string Description
        {
            get
            {
                return DescriptionProperty.GetValue();
            }
            set
            {
                DescriptionProperty.SetValue(value);
            }
        }
        /// <summary>
        /// Accessor for the second description slot. It follows the same GetValue/SetValue route as
        /// Description, backed by a separate Property object.
        /// </summary>
        public Property<string> Description2Property
        {
            get
            {
                return _privateDescription2Property;
            }
        }
        public string Description2
        {
            get
            {
                return Description2Property.GetValue();
            }
            set
            {
                Description2Property.SetValue(value);
            }
        }
        public Property<string> IconAtlasNameProperty
        {
            get
            {
                return _privateIconAtlasNameProperty;
            }
        }

        public string IconAtlasName
        {
            get
            {
                return IconAtlasNameProperty.GetValue();
            }
            set
            {
                IconAtlasNameProperty.SetValue(value);
            }
        }
        public Property<string> IconAtlasName2Property
        {
            get
            {
                return _privateIconAtlasName2Property;
            }
        }

        public string IconAtlasName2
        {
            get
            {
                return IconAtlasName2Property.GetValue();
            }
            set
            {
                IconAtlasName2Property.SetValue(value);
            }
        }
        public Property<int> AmountProperty
        {
            get
            {
                return _privateAmountProperty;
            }
        }

        public int Amount
        {
            get
            {
                return AmountProperty.GetValue();
            }
            set
            {
                AmountProperty.SetValue(value);
            }
        }
        public Property<int> Amount2Property
        {
            get
            {
                return _privateAmount2Property;
            }
        }

        public int Amount2
        {
            get
            {
                return Amount2Property.GetValue();
            }
            set
            {
                Amount2Property.SetValue(value);
            }
        }
        public Property<int> StarAmountProperty
        {
            get
            {
                return _privateStarAmountProperty;
            }
        }

        public int StarAmount
        {
            get
            {
                return StarAmountProperty.GetValue();
            }
            set
            {
                StarAmountProperty.SetValue(value);
            }
        }
    }
        /// <summary>
        /// One stage row inside StageSelectionHudContext.StageInfos. It carries display values,
        /// cost values and battle counters, plus loot and reward collections. It also keeps its own
        /// Model reference so that its handlers can call the model directly, without going back
        /// through the root context.
        /// </summary>
        public class StageInfoItem : Context
    {
        private readonly Property<string> _privateTitleProperty = new Property<string>();
        /// <summary>
        /// Colors are stored as UnityEngine.Color values. Until a value is set, GetValue returns
        /// whatever default the Property holds.
        /// </summary>
        private readonly Property<UnityEngine.Color> _privateTitleColorProperty = new Property<UnityEngine.Color>();
        private readonly Property<string> _privateDescriptionProperty = new Property<string>();
        /// <summary>
        /// LevelIndex and StageIndex are kept per item because the handlers below send them to the
        /// model. SelectStage uses only StageIndex, while ResetStageWinCount sends both.
        /// </summary>
        private readonly Property<int> _privateLevelIndexProperty = new Property<int>();
        private readonly Property<int> _privateStageIndexProperty = new Property<int>();
		private readonly Property<int> _privateRankProperty = new Property<int>();
        private readonly Property<string> _privateRankAtlasNameProperty = new Property<string>();
        /// <summary>
        /// CostCrystal is the value that ResetStageWinCount passes to the model as its last
        /// argument. CostAp and CostCrystalCount are only stored here.
        /// </summary>
        private readonly Property<int> _privateCostApProperty = new Property<int>();
        private readonly Property<int> _privateCostCrystalProperty = new Property<int>();
        private readonly Property<int> _privateCostCrystalCountProperty = new Property<int>();
        /// <summary>
        /// The remaining, current and maximum battle counts and the completion percentage are four
        /// independent properties. None of them is derived from another in this class, so whoever
        /// sets them must keep them consistent. For example, setting CurrentBattleCount to 3 does
        /// not update RemainingBattleCount.
        /// </summary>
        private readonly Property<int> _privateRemainingBattleCountProperty = new Property<int>();
        private readonly Property<int> _privateCurrentBattleCountProperty = new Property<int>();
        private readonly Property<int> _privateMaxBattleCountProperty = new Property<int>();
        private readonly Property<float> _privateBattleCompletionPercentageProperty = new Property<float>();
        /// <summary>
        /// Unlocked and OverAttackCount are plain flags. No method in this class reads them before
        /// forwarding a handler call to the model.
        /// </summary>
        private readonly Property<bool> _privateUnlockedProperty = new Property<bool>();
        private readonly Property<bool> _privateOverAttackCountProperty = new Property<bool>();
        /// <summary>
        /// Mode is an int here, while the root context's handlers assign an ELevelMode to the
        /// model. ResetStageWinCount sends this int on unchanged, together with the level and stage
        /// indexes.
        /// </summary>
        private readonly Property<int> _privateModeProperty = new Property<int>();
        private readonly Property<string> _privateBackgroundAtlasNameProperty = new Property<string>();
        private readonly Property<UnityEngine.Color> _privateBackgroundColorProperty = new Property<UnityEngine.Color>();
        private readonly Property<int> _privatePlayerEarnedExpProperty = new Property<int>();
        private readonly Property<int> _privateMonsterEarnedExpProperty = new Property<int>();
        /// <summary>
        /// Both collections are created once in readonly fields and exposed only through getters.
        /// Callers therefore change their contents instead of replacing them. The meaning of the
        /// false constructor argument is defined by the library.
        /// </summary>
        private readonly Collection<StageLootItem> _privateStageLoots = new Collection<StageLootItem>(false);
        private readonly Collection<StageRewardItem> _privateStageRewards = new Collection<StageRewardItem>(false);

        public Property<string> TitleProperty
        {
            get
            {
                return _privateTitleProperty;
            }
        }
        public string Title
        {
            get
            {
                return TitleProperty.GetValue();
            }
            set
            {
                TitleProperty.SetValue(value);
            }
        }
        public Property<UnityEngine.Color> TitleColorProperty
        {
            get
            {
                return _privateTitleColorProperty;
            }
        }
        public UnityEngine.Color TitleColor
        {
            get
            {
                return TitleColorProperty.GetValue();
            }
            set
            {
                TitleColorProperty.SetValue(value);
            }
        }
        public Property<string> DescriptionProperty
        {
            get
            {
                return _privateDescriptionProperty;
            }
        }
        public string Description
        {
            get
            {
                return DescriptionProperty.GetValue();
            }
            set
            {
                DescriptionProperty.SetValue(value);
            }
        }
        public Property<int> LevelIndexProperty
        {
            get
            {
                return _privateLevelIndexProperty;
            }
        }
        /// <summary>
        /// Stored per stage item, independently of the root context's LevelIndex. Nothing here
        /// keeps the two in step.
        /// </summary>
        public int LevelIndex
        {
            get
            {
                return LevelIndexProperty.GetValue();
            }
            set
            {
                LevelIndexProperty.SetValue(value);
            }
        }
        public Property<int> StageIndexProperty
        {
            get
            {
                return _privateStageIndexProperty;
            }
        }
        public int StageIndex
        {
            get
            {
                return StageIndexProperty.GetValue();
            }
            set
            {
                StageIndexProperty.SetValue(value);
            }
        }
	    public Property<int> RankProperty
        {
            get
            {
                return _privateRankProperty;
            }
        }
        public int Rank
        {
            get
            {
                return RankProperty.GetValue();
            }
            set
            {
                RankProperty.SetValue(value);
            }
        }
        public Property<string> RankAtlasNameProperty
        {
            get
            {
                return _privateRankAtlasNameProperty;
            }
        }
        public string RankAtlasName
        {
            get
            {
                return RankAtlasNameProperty.GetValue();
            }
            set
            {
                RankAtlasNameProperty.SetValue(value);
            }
        }
        public Property<int> CostApProperty
        {
            get
            {
                return _privateCostApProperty;
            }
        }
        public int CostAp
        {
            get
            {
                return CostApProperty.GetValue();
            }
            set
            {
                CostApProperty.SetValue(value);
            }
        }
        public Property<int> CostCrystalProperty
        {
            get
            {
                return _privateCostCrystalProperty;
            }
        }
        public int CostCrystal
        {
            get
            {
                return CostCrystalProperty.GetValue();
            }
            set
            {
                CostCrystalProperty.SetValue(value);
            }
        }
        public Property<int> CostCrystalCountProperty
        {
            get
            {
                return _privateCostCrystalCountProperty;
            }
        }
        public int CostCrystalCount
        {
            get
            {
                return CostCrystalCountProperty.GetValue();
            }
            set
            {
                CostCrystalCountProperty.SetValue(value);
            }
        }
        public Property<int> RemainingBattleCountProperty
        {
            get
            {
                return _privateRemainingBattleCountProperty;
            }
        }
        public int RemainingBattleCount
        {
            get
            {
                return RemainingBattleCountProperty.GetValue();
            }
            set
            {
                RemainingBattleCountProperty.SetValue(value);
            }
        }
        public Property<int> CurrentBattleCountProperty
        {
            get
            {
                return _privateCurrentBattleCountProperty;
            }
        }
        public int CurrentBattleCount
        {
            get
            {
                return CurrentBattleCountProperty.GetValue();
            }
            set
            {
                CurrentBattleCountProperty.SetValue(value);
            }
        }
        public Property<int> MaxBattleCountProperty
        {
            get
            {
                return _privateMaxBattleCountProperty;
            }
        }
        public int MaxBattleCount
        {
            get
            {
                return MaxBattleCountProperty.GetValue();
            }
            set
            {
                MaxBattleCountProperty.SetValue(value);
            }
        }
        public Property<float> BattleCompletionPercentageProperty
        {
            get
            {
                return _privateBattleCompletionPercentageProperty;
            }
        }
        /// <summary>
        /// Stored as a float with no range enforced. A value above 100 or below 0 is kept as set.
        /// </summary>
        public float BattleCompletionPercentage
        {
            get
            {
                return BattleCompletionPercentageProperty.GetValue(); 
            }
            set 
            {
                BattleCompletionPercentageProperty.SetValue(value);
            }
        }
        public Property<bool> UnlockedProperty
        {
            get
            {
                return _privateUnlockedProperty;
            }
        }
        public bool Unlocked
        {
            get
            {
                return UnlockedProperty.GetValue();
            }
            set
            {
                UnlockedProperty.SetValue(value);
            }
        }

        public Property<bool> OverAttackCountProperty
        {
            get
            {
                return _privateOverAttackCountProperty;
            }
        }
        public bool OverAttackCount
        {
            get
            {
                return OverAttackCountProperty.GetValue();
            }
            set
            {
                OverAttackCountProperty.SetValue(value);
            }
        }

        public Property<int> ModeProperty
        {
            get
            {
                return _privateModeProperty;
            }
        }

        public int Mode
        {
            get
            {
                return ModeProperty.GetValue();
            }
            set
            {
                ModeProperty.SetValue(value);
            }
        }
        
        public Property<string> BackgroundAtlasNameProperty
        {
            get
            {
                return _privateBackgroundAtlasNameProperty;
            }
        }

        public string BackgroundAtlasName
        {
            get
            {
                return BackgroundAtlasNameProperty.GetValue();
            }
            set
            {
                BackgroundAtlasNameProperty.SetValue(value);
            }
        }

        public Property<UnityEngine.Color> BackgroundColorProperty
        {
            get
            {
                return _privateBackgroundColorProperty;
            }
        }

        public UnityEngine.Color BackgroundColor
        {
            get
            {
                return BackgroundColorProperty.GetValue();
            }
            set
            {
                BackgroundColorProperty.SetValue(value);
            }
        }

        public Property<int> PlayerEarnedExpProperty
        {
            get
            {
                return _privatePlayerEarnedExpProperty;
            }
        }

        public int PlayerEarnedExp
        {
            get
            {
                return PlayerEarnedExpProperty.GetValue();
            }
            set
            {
                PlayerEarnedExpProperty.SetValue(value);
            }
        }

        public Property<int> MonsterEarnedExpProperty
        {
            get
            {
                return _privateMonsterEarnedExpProperty;
            }
        }

        public int MonsterEarnedExp
        {
            get
            {
                return MonsterEarnedExpProperty.GetValue();
            }
            set
            {
                MonsterEarnedExpProperty.SetValue(value);
            }
        }

        /// <summary>
        /// Returns the same Collection instance every time, so a reference held by a binding stays
        /// valid while items are added to it or removed from it.
        /// </summary>
        public Collection<StageLootItem> StageLoots
        {
            get
            {
                return _privateStageLoots;
            }
        }

        public Collection<StageRewardItem> StageRewards
        {
            get
            {
                return _privateStageRewards;
            }
        }

        /// <summary>
        /// Starts out null and is not set by this class. SelectStage and ResetStageWinCount
        /// dereference it, so calling either one before a model is assigned throws a
        /// NullReferenceException.
        /// </summary>
        public StageSelectionModel Model { get; set; }
        /// <summary>
        /// Sends only this item's StageIndex to the model. LevelIndex and Mode are not passed, so
        /// the model has to work out the level and mode from its own state.
        /// </summary>
        public void SelectStage()
        {
            Model.SelectStage(StageIndex);
        }
        /// <summary>
        /// Passes four values read from this item at call time: LevelIndex, Mode, StageIndex and
        /// CostCrystal. For example, an item with level 2, mode 1, stage 5 and crystal cost 30
        /// calls the model with (2, 1, 5, 30).
        /// </summary>
        public void ResetStageWinCount()
        {
            Model.ResetStageWinCount(LevelIndex, Mode, StageIndex, CostCrystal);
        }
    }

    /// <summary>
    /// Root context for the stage selection HUD. It holds the selected level's display values, star
    /// totals, reward state, AP values, and the stage and level-reward collections. Its handler
    /// methods turn HUD actions into calls on the StageSelectionModel given to the constructor.
    /// </summary>
    public class StageSelectionHudContext : Context
    {
        private readonly Property<string> _privateTitleProperty = new Property<string>();
        private readonly Property<string> _privateDescriptionProperty = new Property<string>();
        private readonly Property<int> _privateLevelIndexProperty = new Property<int>();
        private readonly Property<string> _privateFlagAtlasNameProperty = new Property<string>();
        private readonly Property<string> _privateIslandAtlasNameProperty = new Property<string>();
        private readonly Property<bool> _privateCanAttackProperty = new Property<bool>();
        private readonly Property<int> _privateLevelNormalStarAmountProperty = new Property<int>();
        private readonly Property<int> _privateLevelEliteStarAmountProperty = new Property<int>();
        /// <summary>
        /// A third star total, separate from the normal and elite totals. This class never copies
        /// either of those into it when the mode changes, so whoever fills the context must update
        /// it.
        /// </summary>
        private readonly Property<int> _privateLevelCurrentModeStarAmountProperty = new Property<int>();
        private readonly Property<int> _privateLevelRewardStateProperty = new Property<int>();
        private readonly Property<bool> _privateCanGetLevelRewardProperty = new Property<bool>();
        /// <summary>
        /// The AP refill values are plain ints. RefillApCrystalAmount is the only one a handler
        /// reads; it is sent to the model as shown when RefillAp runs.
        /// </summary>
        private readonly Property<int> _privateRefillApCrystalAmountProperty = new Property<int>();
        private readonly Property<int> _privateRefillApCountProperty = new Property<int>();
        private readonly Property<int> _privateCurrentApProperty = new Property<int>();
        private readonly Property<bool> _privateOwnThisLevelProperty = new Property<bool>();

        /// <summary>
        /// These readonly collections are the lists the HUD shows for stages and level rewards.
        /// Each StageInfoItem placed in StageInfos needs its own Model set before its handlers are
        /// used.
        /// </summary>
        private readonly Collection<StageInfoItem> _privateStageInfos = new Collection<StageInfoItem>(false);
        private readonly Collection<LevelRewardItem> _privateLevelRewardInfos = new Collection<LevelRewardItem>(false);
        #region properties

        /// <summary>
        /// The model is stored right away, so the mode, battle, reward and refill handlers can run
        /// as soon as the context exists, as long as a non-null model was passed in.
        /// </summary>
        public StageSelectionHudContext(StageSelectionModel model)
        {
            Model = model;
        }

        public Property<string> TitleProperty
        {
            get
            {
                return _privateTitleProperty;
            }
        }
        public string Title
        {
            get
            {
                return TitleProperty.GetValue();
            }
            set
            {
                TitleProperty.SetValue(value);
            }
        }
        public Property<string> DescriptionProperty
        {
            get
            {
                return _privateDescriptionProperty;
            }
        }
        public string Description
        {
            get
            {
                return DescriptionProperty.GetValue();
            }
            set
            {
                DescriptionProperty.SetValue(value);
            }
        }
        public Property<int> LevelIndexProperty
        {
            get
            {
                return _privateLevelIndexProperty;
            }
        }
        public int LevelIndex
        {
            get
            {
                return LevelIndexProperty.GetValue();
            }
            set
            {
                LevelIndexProperty.SetValue(value);
            }
        }
        public Property<string> FlagAtlasNameProperty
        {
            get
            {
                return _privateFlagAtlasNameProperty;
            }
        }

        public string FlagAtlasName
        {
            get
            {
                return FlagAtlasNameProperty.GetValue();
            }
            set
            {
                FlagAtlasNameProperty.SetValue(value);
            }
        }
        public Property<string> IslandAtlasNameProperty
        {
            get
            {
                return _privateIslandAtlasNameProperty;
            }
        }

        public string IslandAtlasName
        {
            get
            {
                return IslandAtlasNameProperty.GetValue();
            }
            set
            {
                IslandAtlasNameProperty.SetValue(value);
            }
        }
        public Property<bool> CanAttackProperty
        {
            get
            {
                return _privateCanAttackProperty;
            }
        }

        public bool CanAttack
        {
            get
            {
                return CanAttackProperty.GetValue();
            }
            set
            {
                CanAttackProperty.SetValue(value);
            }
        }
        public Property<int> LevelNormalStarAmountProperty
        {
            get
            {
                return _privateLevelNormalStarAmountProperty;
            }
        }
        public int LevelNormalStarAmount
        {
            get
            {
                return LevelNormalStarAmountProperty.GetValue();
            }
            set
            {
                LevelNormalStarAmountProperty.SetValue(value);
            }
        }
        public Property<int> LevelEliteStarAmountProperty
        {
            get
            {
                return _privateLevelEliteStarAmountProperty;
            }
        }

        public int LevelEliteStarAmount
        {
            get
            {
                return LevelEliteStarAmountProperty.GetValue();
            }
            set
            {
                LevelEliteStarAmountProperty.SetValue(value);
            }
        }

        public Property<int> LevelCurrentModeStarAmountProperty
        {
            get
            {
                return _privateLevelCurrentModeStarAmountProperty;
            }
        }

        public int LevelCurrentModeStarAmount
        {
            get
            {
                return LevelCurrentModeStarAmountProperty.GetValue();
            }
            set
            {
                LevelCurrentModeStarAmountProperty.SetValue(value);
            }
        }

        public Property<int> LevelRewardStateProperty
        {
            get
            {
                return _privateLevelRewardStateProperty;
            }
        }

        public int LevelRewardState
        {
            get
            {
                return LevelRewardStateProperty.GetValue();
            }
            set
            {
                LevelRewardStateProperty.SetValue(value);
            }
        }

        public Property<bool> CanGetLevelRewardProperty
        {
            get
            {
                return _privateCanGetLevelRewardProperty;
            }
        }

        public bool CanGetLevelReward
        {
            get
            {
                return CanGetLevelRewardProperty.GetValue();
            }
            set
            {
                CanGetLevelRewardProperty.SetValue(value);
            }
        }

        public Property<int> RefillApCrystalAmountProperty
        {
            get
            {
                return _privateRefillApCrystalAmountProperty;
            }
        }

        public int RefillApCrystalAmount
        {
            get
            {
                return RefillApCrystalAmountProperty.GetValue();
            }
            set
            {
                RefillApCrystalAmountProperty.SetValue(value);
            }
        }
        public Property<int> RefillApCountProperty
        {
            get
            {
                return _privateRefillApCountProperty;
            }
        }
        public int RefillApCount
        {
            get
            {
                return RefillApCountProperty.GetValue();
            }
            set
            {
                RefillApCountProperty.SetValue(value);
            }
        }
        public Property<int> CurrentApProperty
        {
            get
            {
                return _privateCurrentApProperty;
            }
        }

        public int CurrentAp
        {
            get
            {
                return CurrentApProperty.GetValue();
            }
            set
            {
                CurrentApProperty.SetValue(value);
            }
        }
        public Property<bool> OwnThisLevelProperty
        {
            get
            {
                return _privateOwnThisLevelProperty;
            }
        }

        public bool OwnThisLevel
        {
            get
            {
                return OwnThisLevelProperty.GetValue();
            }
            set
            {
                OwnThisLevelProperty.SetValue(value);
            }
        }
        public Collection<StageInfoItem> StageInfos
        {
            get
            {
                return _privateStageInfos;
            }
        }
        public Collection<LevelRewardItem> LevelRewardInfos
        {
            get
            {
                return _privateLevelRewardInfos;
            }
        }
        /// <summary>
        /// Has a public setter, so the model can be replaced after construction. Every handler
        /// below reads this property at call time and uses whichever model is current.
        /// </summary>
        public StageSelectionModel Model { get; set; }
        #endregion
        #region event handler
        /// <summary>
        /// The mode is written to the model before SetStageSelection is called, so the new mode is
        /// already in place on the model when that call runs.
        /// </summary>
        public void NormalModeSelected()
        {
            Model.SelectedMode = ELevelMode.Normal;
            Model.SetStageSelection();
        }

        /// <summary>
        /// Same order as NormalModeSelected, with the elite mode assigned instead.
        /// </summary>
        public void EliteModeSelected()
        {
            Model.SelectedMode = ELevelMode.Elite;
            Model.SetStageSelection();
        }

        /// <summary>
        /// Forwards the call without any arguments. Whatever stage or mode the battle uses must
        /// already be on the model.
        /// </summary>
        public void StartBattling()
        {
            Model.StartBattling();
        }

        /// <summary>
        /// Sends the current LevelRewardState value to the model, not a stored copy. Whatever the
        /// property holds when the handler fires is what the model receives.
        /// </summary>
        public void ClaimLevelReward()
        {
            Model.ClaimLevelReward(LevelRewardState);
        }

        /// <summary>
        /// Sends the crystal amount the HUD is showing at the moment the handler fires.
        /// RefillApCount and CurrentAp are not sent along.
        /// </summary>
        public void RefillAp()
        {
            Model.RefillAp(RefillApCrystalAmount);
        }
        #endregion

    }
}
