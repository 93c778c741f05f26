/*
 * Holds the formation screen's bindable state as an EZData context: six int values, plus three
 * AttackUnitInfoItem collections for prepared, selected and captain units. Each int lives in a
 * readonly Property<int> exposed for binding, with a plain property that reads and writes through
 * GetValue and SetValue, so both routes share one value. Deploy and RemoveCaptain pass straight to
 * the FormationModel given at construction.
 */
#region using

using EZData;
using Common.Log;
using NordeLin.Common;
using NordeLin.Data.Skill;
using NordeLin.Data.Tutorial;
using LitJson;
using SkillInfo = NordeLin.Data.Skill.SkillInfo;

#endregion

namespace NordeLin
{
    public class FormationHudContext : Context
    {
        /// <summary>
        /// The model is kept as given; Deploy and RemoveCaptain dereference it, so it must be
        /// non-null before either is called.
        /// </summary>
        public FormationHudContext(FormationModel model)
        {
            Model = model;
        }

        #region EZ Property

        /// <summary>
        /// Property fields are readonly, so the object a view binds to stays the same for the
        /// context's lifetime and values change only through SetValue.
        /// </summary>
        private readonly Property<int> _privatePreparedAttackUnitCountProperty = new Property<int>();

        public Property<int> PreparedAttackUnitCountProperty
        {
            get { return _privatePreparedAttackUnitCountProperty; }
        }

        /// <summary>
        /// Reads and writes go to the same Property object that PreparedAttackUnitCountProperty
        /// returns; the other int pairs below follow this pattern.
        /// </summary>
        public int PreparedAttackUnitCount
        {
            get { return PreparedAttackUnitCountProperty.GetValue(); }
            set { PreparedAttackUnitCountProperty.SetValue(value); }
        }

        private readonly Property<int> _privateMaxDeployedAttackUnitCountProperty = new Property<int>();

        public Property<int> MaxDeployedAttackUnitCountProperty
        {
            get { return _privateMaxDeployedAttackUnitCountProperty; }
        }

        public int MaxDeployedAttackUnitCount
        {
            get { return MaxDeployedAttackUnitCountProperty.GetValue(); }
            set { MaxDeployedAttackUnitCountProperty.SetValue(value); }
        }

        private readonly Property<int> _privateCurrentDeployedAttackUnitCountProperty = new Property<int>();

        public Property<int> CurrentDeployedAttackUnitCountProperty
        {
            get { return _privateCurrentDeployedAttackUnitCountProperty; }
        }

        public int CurrentDeployedAttackUnitCount
        {
            get { return CurrentDeployedAttackUnitCountProperty.GetValue(); }
            set { CurrentDeployedAttackUnitCountProperty.SetValue(value); }
        }

        private readonly Property<int> _privateAttackPowerProperty = new Property<int>();

        public Property<int> AttackPowerProperty
        {
            get { return _privateAttackPowerProperty; }
        }

        public int AttackPower
        {
            get { return AttackPowerProperty.GetValue(); }
            set { AttackPowerProperty.SetValue(value); }
        }

        private readonly Property<int> _privateCanSelectMoreProperty = new Property<int>();

        public Property<int> CanSelectMoreProperty
        {
            get { return _privateCanSelectMoreProperty; }
        }

        public int CanSelectMore
        {
            get { return CanSelectMoreProperty.GetValue(); }
            set { CanSelectMoreProperty.SetValue(value); }
        }

        private readonly Property<int> _privateFormationRankProperty = new Property<int>();

        public Property<int> FormationRankProperty
        {
            get { return _privateFormationRankProperty; }
        }

        public int FormationRank
        {
            get { return FormationRankProperty.GetValue(); }
            set { FormationRankProperty.SetValue(value); }
        }

        /// <summary>
        /// Collections are readonly too: their contents change in place while the instance a view
        /// binds to stays fixed.
        /// </summary>
        private readonly Collection<AttackUnitInfoItem> _privatePreparedAttackUnitInfos =
            new Collection<AttackUnitInfoItem>(false);

        public Collection<AttackUnitInfoItem> PreparedAttackUnitInfos
        {
            get { return _privatePreparedAttackUnitInfos; }
        }

        private readonly Collection<AttackUnitInfoItem> _privateSelectedAttackUnitInfos =
            new Collection<AttackUnitInfoItem>(false);

        public Collection<AttackUnitInfoItem> SelectedAttackUnitInfos
        {
            get { return _privateSelectedAttackUnitInfos; }
        }

        private readonly Collection<AttackUnitInfoItem> _privateCaptainAttackUnitInfos =
            new Collection<AttackUnitInfoItem>(false);

        public Collection<AttackUnitInfoItem> CaptainAttackUnitInfos
        {
            get { return _privateCaptainAttackUnitInfos; }
        }

        #endregion

        #region Model

        /// <summary>
        /// The public setter lets the model be replaced after construction; the Function methods
        /// use whichever model is set when they run.
        /// </summary>
        public FormationModel Model { get; set; }

        #endregion

        #region Function

        /// <summary>
        /// Forwards to the model's DeployCaptain; no value held in this context is changed here.
        /// </summary>
        public void Deploy()
        {
            Model.DeployCaptain();
        }

        /// <summary>
        /// Forwards directly to the model; this context changes none of its own values here.
        /// </summary>
        public void RemoveCaptain()
        {
            Model.RemoveCaptain();
        }

        #endregion
    }
}
