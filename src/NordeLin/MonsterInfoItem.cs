/*
 * Holds the display state of one monster as a data-binding context. Each shown value sits in an
 * EZData Property<T> holder. That holder is exposed both as itself, through the ...Property getter
 * used for binding, and as a plain typed property that reads and writes through GetValue and
 * SetValue. Gear, skill and summoner lists are held as EZData collections of child items. The
 * action methods add only one kind of guard of their own: they gather this item's ObjectId,
 * MonsterId, Index and Level and hand them to the TempleModel in Model, so Model and Index must be
 * set by whoever creates the item before any action is invoked.
 */
using EZData;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace NordeLin
{
    /// <summary>
    /// Derives from EZData Context so its Property and Collection members can be bound. The
    /// constructor does no setup, so every value comes from whoever fills the item after
    /// construction.
    /// </summary>
    public class MonsterInfoItem : Context
    {
        public MonsterInfoItem()
        {
        }

        /// <summary>
        /// Each holder object is created once with the item and nothing in this class reassigns it,
        /// so a binding taken from ObjectIdProperty stays attached to the same holder for the
        /// item's lifetime. The same pattern repeats for every value below.
        /// </summary>
        Property<string> _privateObjectIdProperty = new Property<string>();
        public Property<string> ObjectIdProperty { get { return this._privateObjectIdProperty; } }
        /// <summary>
        /// String id of the monster object. UnsealMonster, the UseBook methods, RemoveAllGear and
        /// AddAllGear send it to Model, whereas SelectMonster uses Index instead.
        /// </summary>
        public string ObjectId { get { return this.ObjectIdProperty.GetValue(); } set { this.ObjectIdProperty.SetValue(value); } }

        Property<int> _privateMonsterIdProperty = new Property<int>();
        public Property<int> MonsterIdProperty { get { return this._privateMonsterIdProperty; } }
        /// <summary>
        /// Integer id kept separate from ObjectId. Among the actions here, only the UseBook methods
        /// pass it on, as their last argument.
        /// </summary>
        public int MonsterId { get { return this.MonsterIdProperty.GetValue(); } set { this.MonsterIdProperty.SetValue(value); } }

        /// <summary>
        /// The gear, skill and summoner lists are created once and exposed through get-only
        /// properties. Callers therefore fill or clear these same collection instances rather than
        /// assigning new ones.
        /// </summary>
        Collection<MonsterGearItem> _privateGears = new Collection<MonsterGearItem>(false);
        public Collection<MonsterGearItem> Gears { get { return this._privateGears; } }
        
        Collection<MonsterSkillItem> _privateMonsterSkillInfos = new Collection<MonsterSkillItem>(false);
        public Collection<MonsterSkillItem> Skills { get { return this._privateMonsterSkillInfos; } }
        
        Collection<SummonerInfoItem> _privateSummonerInfos = new Collection<SummonerInfoItem>(false);
        public Collection<SummonerInfoItem> SummonerInfos { get { return this._privateSummonerInfos; } }

        Property<string> _privateNameProperty = new Property<string>();
        public Property<string> NameProperty { get { return this._privateNameProperty; } }
        public string Name { get { return this.NameProperty.GetValue(); } set { this.NameProperty.SetValue(value); } }

        Property<UnityEngine.Color> _privateNameColorProperty = new Property<UnityEngine.Color>();
        public Property<UnityEngine.Color> NameColorProperty { get { return this._privateNameColorProperty; } }
        public UnityEngine.Color NameColor { get { return this.NameColorProperty.GetValue(); } set { this.NameColorProperty.SetValue(value); } }

        Property<string> _privateSubTitleProperty = new Property<string>();
        public Property<string> SubTitleProperty { get { return this._privateSubTitleProperty; } }
        public string SubTitle { get { return this.SubTitleProperty.GetValue(); } set { this.SubTitleProperty.SetValue(value); } }

        Property<int> _privateWinCountProperty = new Property<int>();
        public Property<int> WinCountProperty { get { return this._privateWinCountProperty; } }
        public int WinCount { get { return this.WinCountProperty.GetValue(); } set { this.WinCountProperty.SetValue(value); } }

        Property<string> _privateDescriptionProperty = new Property<string>();
        public Property<string> DescriptionProperty { get { return this._privateDescriptionProperty; } }
        public string Description { get { return this.DescriptionProperty.GetValue(); } set { this.DescriptionProperty.SetValue(value); } }

        Property<int> _privateRankProperty = new Property<int>();
        public Property<int> RankProperty { get { return this._privateRankProperty; } }
        public int Rank { get { return this.RankProperty.GetValue(); } set { this.RankProperty.SetValue(value); } }

        Property<int> _privateLevelProperty = new Property<int>();
        public Property<int> LevelProperty { get { return this._privateLevelProperty; } }
        public int Level { get { return this.LevelProperty.GetValue(); } set { this.LevelProperty.SetValue(value); } }

        Property<string> _privateIconAtlasNameProperty = new Property<string>();
        public Property<string> IconAtlasNameProperty { get { return this._privateIconAtlasNameProperty; } }
        public string IconAtlasName { get { return this.IconAtlasNameProperty.GetValue(); } set { this.IconAtlasNameProperty.SetValue(value); } }

        Property<string> _privateRankAtlasNameProperty = new Property<string>();
        public Property<string> RankAtlasNameProperty { get { return this._privateRankAtlasNameProperty; } }
        public string RankAtlasName { get { return this.RankAtlasNameProperty.GetValue(); } set { this.RankAtlasNameProperty.SetValue(value); } }

        Property<string> _privateProfileAtlasName = new Property<string>();
        public Property<string> ProfileAtlasNameProperty { get { return this._privateProfileAtlasName; } }
        public string ProfileAtlasName { get { return this.ProfileAtlasNameProperty.GetValue(); } set { this.ProfileAtlasNameProperty.SetValue(value); } }

        Property<string> _privateAttackTypeAtlasName = new Property<string>();
        public Property<string> AttackTypeAtlasNameProperty { get { return this._privateAttackTypeAtlasName; } }
        public string AttackTypeAtlasName { get { return this.AttackTypeAtlasNameProperty.GetValue(); } set { this.AttackTypeAtlasNameProperty.SetValue(value); } }

        Property<string> _privateRaceAtlasName = new Property<string>();
        public Property<string> RaceAtlasNameProperty { get { return this._privateRaceAtlasName; } }
        public string RaceAtlasName { get { return this.RaceAtlasNameProperty.GetValue(); } set { this.RaceAtlasNameProperty.SetValue(value); } }

        /// <summary>
        /// CurrentExp, ToNextLevelExp and ExpPercentage are three independent stored values.
        /// Nothing in this class computes the percentage from the other two, so whoever fills the
        /// item must set all three together to keep them consistent.
        /// </summary>
        Property<int> _privateCurrentExpProperty = new Property<int>();
        public Property<int> CurrentExpProperty { get { return this._privateCurrentExpProperty; } }
        public int CurrentExp { get { return this.CurrentExpProperty.GetValue(); } set { this.CurrentExpProperty.SetValue(value); } }

        Property<int> _privateToNextLevelExpProperty = new Property<int>();
        public Property<int> ToNextLevelExpProperty { get { return this._privateToNextLevelExpProperty; } }
        public int ToNextLevelExp { get { return this.ToNextLevelExpProperty.GetValue(); } set { this.ToNextLevelExpProperty.SetValue(value); } }
        
        Property<float> _privateExpPercentageProperty = new Property<float>();
        public Property<float> ExpPercentageProperty { get { return this._privateExpPercentageProperty; } }
        public float ExpPercentage { get { return this.ExpPercentageProperty.GetValue(); } set { this.ExpPercentageProperty.SetValue(value); } }

        /// <summary>
        /// Hp, Attack and Defense each come as a group of current, Original and Add values plus a
        /// Color, while Luck and Dodge have only a value and a Color. All are stored as given, and
        /// none is derived from another here.
        /// </summary>
        Property<int> _privateHpProperty = new Property<int>();
        public Property<int> HpProperty { get { return this._privateHpProperty; } }
        public int Hp { get { return this.HpProperty.GetValue(); } set { this.HpProperty.SetValue(value); } }

        Property<int> _privateHpOriginalProperty = new Property<int>();
        public Property<int> HpOriginalProperty { get { return this._privateHpOriginalProperty; } }
        public int HpOriginal { get { return this.HpOriginalProperty.GetValue(); } set { this.HpOriginalProperty.SetValue(value); } }

        Property<int> _privateHpAddProperty = new Property<int>();
        public Property<int> HpAddProperty { get { return this._privateHpAddProperty; } }
        public int HpAdd { get { return this.HpAddProperty.GetValue(); } set { this.HpAddProperty.SetValue(value); } }

        Property<UnityEngine.Color> _privateHpColorProperty = new Property<UnityEngine.Color>();
        public Property<UnityEngine.Color> HpColorProperty { get { return this._privateHpColorProperty; } }
        public UnityEngine.Color HpColor { get { return this.HpColorProperty.GetValue(); } set { this.HpColorProperty.SetValue(value); } }

        Property<int> _privateAttackProperty = new Property<int>();
        public Property<int> AttackProperty { get { return this._privateAttackProperty; } }
        public int Attack { get { return this.AttackProperty.GetValue(); } set { this.AttackProperty.SetValue(value); } }

        Property<int> _privateAttackOriginalProperty = new Property<int>();
        public Property<int> AttackOriginalProperty { get { return this._privateAttackOriginalProperty; } }
        public int AttackOriginal { get { return this.AttackOriginalProperty.GetValue(); } set { this.AttackOriginalProperty.SetValue(value); } }

        Property<int> _privateAttackAddProperty = new Property<int>();
        public Property<int> AttackAddProperty { get { return this._privateAttackAddProperty; } }
        public int AttackAdd { get { return this.AttackAddProperty.GetValue(); } set { this.AttackAddProperty.SetValue(value); } }

        Property<UnityEngine.Color> _privateAttackColorProperty = new Property<UnityEngine.Color>();
        public Property<UnityEngine.Color> AttackColorProperty { get { return this._privateAttackColorProperty; } }
        public UnityEngine.Color AttackColor { get { return this.AttackColorProperty.GetValue(); } set { this.AttackColorProperty.SetValue(value); } }

        Property<int> _privateDefenseProperty = new Property<int>();
        public Property<int> DefenseProperty { get { return this._privateDefenseProperty; } }
        public int Defense { get { return this.DefenseProperty.GetValue(); } set { this.DefenseProperty.SetValue(value); } }

        Property<int> _privateDefenseOriginalProperty = new Property<int>();
        public Property<int> DefenseOriginalProperty { get { return this._privateDefenseOriginalProperty; } }
        public int DefenseOriginal { get { return this.DefenseOriginalProperty.GetValue(); } set { this.DefenseOriginalProperty.SetValue(value); } }

        Property<int> _privateDefenseAddProperty = new Property<int>();
        public Property<int> DefenseAddProperty { get { return this._privateDefenseAddProperty; } }
        public int DefenseAdd { get { return this.DefenseAddProperty.GetValue(); } set { this.DefenseAddProperty.SetValue(value); } }

        Property<UnityEngine.Color> _privateDefenseColorProperty = new Property<UnityEngine.Color>();
        public Property<UnityEngine.Color> DefenseColorProperty { get { return this._privateDefenseColorProperty; } }
        public UnityEngine.Color DefenseColor { get { return this.DefenseColorProperty.GetValue(); } set { this.DefenseColorProperty.SetValue(value); } }

        Property<int> _privateLuckProperty = new Property<int>();
        public Property<int> LuckProperty { get { return this._privateLuckProperty; } }
        public int Luck { get { return this.LuckProperty.GetValue(); } set { this.LuckProperty.SetValue(value); } }

        Property<UnityEngine.Color> _privateLuckColorProperty = new Property<UnityEngine.Color>();
        public Property<UnityEngine.Color> LuckColorProperty { get { return this._privateLuckColorProperty; } }
        public UnityEngine.Color LuckColor { get { return this.LuckColorProperty.GetValue(); } set { this.LuckColorProperty.SetValue(value); } }

        Property<int> _privateDodgeProperty = new Property<int>();
        public Property<int> DodgeProperty { get { return this._privateDodgeProperty; } }
        public int Dodge { get { return this.DodgeProperty.GetValue(); } set { this.DodgeProperty.SetValue(value); } }

        Property<UnityEngine.Color> _privateDodgeColorProperty = new Property<UnityEngine.Color>();
        public Property<UnityEngine.Color> DodgeColorProperty { get { return this._privateDodgeColorProperty; } }
        public UnityEngine.Color DodgeColor { get { return this.DodgeColorProperty.GetValue(); } set { this.DodgeColorProperty.SetValue(value); } }

        Property<bool> _privateAssignedProperty = new Property<bool>();
        public Property<bool> AssignedProperty { get { return this._privateAssignedProperty; } }
        public bool Assigned { get { return this.AssignedProperty.GetValue(); } set { this.AssignedProperty.SetValue(value); } }

        Property<bool> _privateIsCaptainProperty = new Property<bool>();
        public Property<bool> IsCaptainProperty { get { return this._privateIsCaptainProperty; } }
        public bool IsCaptain { get { return this.IsCaptainProperty.GetValue(); } set { this.IsCaptainProperty.SetValue(value); } }

        /// <summary>
        /// Current and max summoner group amounts are stored as given; this class does not compare
        /// them.
        /// </summary>
        Property<int> _privateCurrentSummonerGroupAmountProperty = new Property<int>();
        public Property<int> CurrentSummonerGroupAmountProperty { get { return this._privateCurrentSummonerGroupAmountProperty; } }
        public int CurrentSummonerGroupAmount { get { return this.CurrentSummonerGroupAmountProperty.GetValue(); } set { this.CurrentSummonerGroupAmountProperty.SetValue(value); } }
        
        Property<int> _privateMaxSummonerGroupAmountProperty = new Property<int>();
        public Property<int> MaxSummonerGroupAmountProperty { get { return this._privateMaxSummonerGroupAmountProperty; } }
        public int MaxSummonerGroupAmount { get { return this.MaxSummonerGroupAmountProperty.GetValue(); } set { this.MaxSummonerGroupAmountProperty.SetValue(value); } }

        /// <summary>
        /// There are three numbered book slots. UseBookN hands ExpBookObjectIdN to Model.UseBook,
        /// but only when IncreaseExpItem0N is above zero. Slot numbers must therefore line up
        /// across the two sets of properties.
        /// </summary>
        Property<string> _privateExpBookObjectId1Property = new Property<string>();
        public Property<string> ExpBookObjectId1Property { get { return this._privateExpBookObjectId1Property; } }
        public string ExpBookObjectId1 { get { return this.ExpBookObjectId1Property.GetValue(); } set { this.ExpBookObjectId1Property.SetValue(value); } }

        Property<string> _privateExpBookObjectId2Property = new Property<string>();
        public Property<string> ExpBookObjectId2Property { get { return this._privateExpBookObjectId2Property; } }
        public string ExpBookObjectId2 { get { return this.ExpBookObjectId2Property.GetValue(); } set { this.ExpBookObjectId2Property.SetValue(value); } }

        Property<string> _privateExpBookObjectId3Property = new Property<string>();
        public Property<string> ExpBookObjectId3Property { get { return this._privateExpBookObjectId3Property; } }
        public string ExpBookObjectId3 { get { return this.ExpBookObjectId3Property.GetValue(); } set { this.ExpBookObjectId3Property.SetValue(value); } }

        Property<int> _privateIncreaseExpItem01Property = new Property<int>();
        public Property<int> IncreaseExpItem01Property { get { return this._privateIncreaseExpItem01Property; } }
        public int IncreaseExpItem01 { get { return this.IncreaseExpItem01Property.GetValue(); } set { this.IncreaseExpItem01Property.SetValue(value); } }

        Property<int> _privateIncreaseExpItem02Property = new Property<int>();
        public Property<int> IncreaseExpItem02Property { get { return this._privateIncreaseExpItem02Property; } }
        public int IncreaseExpItem02 { get { return this.IncreaseExpItem02Property.GetValue(); } set { this.IncreaseExpItem02Property.SetValue(value); } }

        Property<int> _privateIncreaseExpItem03Property = new Property<int>();
        public Property<int> IncreaseExpItem03Property { get { return this._privateIncreaseExpItem03Property; } }
        public int IncreaseExpItem03 { get { return this.IncreaseExpItem03Property.GetValue(); } set { this.IncreaseExpItem03Property.SetValue(value); } }

        /// <summary>
        /// These two flags are not checked here. RemoveAllGear and AddAllGear pass them to Model as
        /// arguments, leaving the decision to the model.
        /// </summary>
        Property<bool> _privateCanRemoveAllGearPropert = new Property<bool>();
        public Property<bool> CanRemoveAllGearProperty { get { return this._privateCanRemoveAllGearPropert; } }
        public bool CanRemoveAllGear { get { return this.CanRemoveAllGearProperty.GetValue(); } set { this.CanRemoveAllGearProperty.SetValue(value); } }

        Property<bool> _privateCanAddAllGearProperty = new Property<bool>();
        public Property<bool> CanAddAllGearProperty { get { return this._privateCanAddAllGearProperty; } }
        public bool CanAddAllGear { get { return this.CanAddAllGearProperty.GetValue(); } set { this.CanAddAllGearProperty.SetValue(value); } }


        /// <summary>
        /// Position of this item, passed to Model.SelectMonster, Model.UseBook and
        /// Model.SelectAddGear. Unlike the values above, it is a plain auto-property with no
        /// Property holder, so setting it only stores the number.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Receives every action. It is not set by the constructor, so any action method called
        /// before it is assigned throws a NullReferenceException.
        /// </summary>
        public TempleModel Model { get; set; }

        /// <summary>
        /// Selects by Index rather than by ObjectId, so Index must already hold the value the model
        /// expects for this monster.
        /// </summary>
        public void SelectMonster()
        {
            Model.SelectMonster(Index);
        }

        public void UnsealMonster()
        {
            Model.UnsealMonster(ObjectId);
        }

        /// <summary>
        /// Stores slot number 1 under the ExpBookSwitch key in PlayerPrefs before the count check,
        /// so the choice is saved even when nothing is used. Example: with IncreaseExpItem01 at 0,
        /// the key becomes 1 and Model.UseBook is skipped. With it at 3, the key also becomes 1 and
        /// UseBook receives ObjectId, ExpBookObjectId1, Level, Index and MonsterId in that order.
        /// </summary>
        public void UseBook1()
        {
            PlayerPrefs.SetInt("ExpBookSwitch", 1);
            if (IncreaseExpItem01 > 0) Model.UseBook(ObjectId, ExpBookObjectId1, Level, Index,MonsterId);
        }

        /// <summary>
        /// Same as UseBook1 but for slot 2: it writes 2 to ExpBookSwitch, then calls UseBook with
        /// ExpBookObjectId2 only when IncreaseExpItem02 is positive. A negative count is treated
        /// like zero.
        /// </summary>
        public void UseBook2()
        {
            PlayerPrefs.SetInt("ExpBookSwitch", 2);
            if (IncreaseExpItem02 > 0) Model.UseBook(ObjectId, ExpBookObjectId2, Level, Index, MonsterId);
        }

        /// <summary>
        /// Slot 3 version: it writes 3 first, then checks IncreaseExpItem03 before calling UseBook
        /// with ExpBookObjectId3.
        /// </summary>
        public void UseBook3()
        {
            PlayerPrefs.SetInt("ExpBookSwitch", 3);
            if (IncreaseExpItem03 > 0) Model.UseBook(ObjectId, ExpBookObjectId3, Level, Index, MonsterId);
        }

        public void MonsterRename()
        {
        }

        /// <summary>
        /// Hands ObjectId and the current CanRemoveAllGear flag to Model. The flag is read at call
        /// time, so it must be updated before the action runs for the model to see the new state.
        /// </summary>
        public void RemoveAllGear()
        {
            Model.RemoveAllGear(ObjectId,CanRemoveAllGear);
        }

        /// <summary>
        /// Works in two steps in a fixed order. SelectAddGear first turns Index into a list of
        /// string ids, then AddAllGearFirst receives that list together with ObjectId and
        /// CanAddAllGear. The list is thus built from this item's Index just before it is used.
        /// </summary>
        public void AddAllGear()
        {
            List<string> list = Model.SelectAddGear(Index);
            Model.AddAllGearFirst(ObjectId,list,CanAddAllGear);
        }
    }
}
