/*
 * Holds one monster's display data for the formation screen as an EZData context. Each observable
 * value lives in a Property<T> that bound UI reads, with a plain get/set wrapper over it.
 * FormationModel creates these items as slots in the HUD collections and fills them from player
 * monster data. It moves units between slots by copying values with SetValue or the copy
 * constructor rather than moving objects. Index, Model and ObjectId are plain auto-properties, so
 * changes to them raise nothing through EZData.
 */
using UnityEngine;
using EZData;

namespace NordeLin {
    public class AttackUnitInfoItem : Context {

        /// <summary>
        /// Each backing Property is readonly and created once per item, so bindings made against it
        /// stay valid while the setters only change the value it carries. FormationModel reads Mode
        /// as 1 for an occupied formation slot and 0 for an empty one.
        /// </summary>
        private readonly Property<int> _privateModeProperty = new Property<int>();
        private readonly Property<string> _privateNameProperty = new Property<string>();
        private readonly Property<Color> _privateNameColorProperty = new Property<Color>();
        private readonly Property<string> _privateSubTitleProperty = new Property<string>();
        private readonly Property<string> _privateIconAtlasNameProperty = new Property<string>();
        private readonly Property<string> _privateDescriptionProperty = new Property<string>();
        private readonly Property<int> _privateRankProperty = new Property<int>();
        private readonly Property<string> _privateRankAtlasNameProperty = new Property<string>();
        private readonly Property<int> _privateLevelProperty = new Property<int>();
        private readonly Property<int> _privateAttackPowerProperty = new Property<int>();
        /// <summary>
        /// SpecialKind is filled from a monster's Mark; FormationModel treats 1 as the captain flag
        /// and clears it on the other slots when a captain is chosen.
        /// </summary>
        private readonly Property<int> _privateSpecialKindProperty = new Property<int>();

        public AttackUnitInfoItem () { }

        /// <summary>
        /// Builds a detached snapshot of another item: values are read through the getters and
        /// written into this item's own Property objects, so later edits to either item do not show
        /// in the other. FormationModel uses this as the temporary in a swap and to create a
        /// reserve entry from a formation slot.
        /// </summary>
        public AttackUnitInfoItem(AttackUnitInfoItem other) { 
            this.Name = other.Name;
            this.SubTitle = other.SubTitle;
            this.Description = other.Description;
            this.SubTitle = other.SubTitle;
            this.IconAtlasName = other.IconAtlasName;
            this.Rank = other.Rank;
            this.RankAtlasName = other.RankAtlasName;
            this.NameColor = other.NameColor;
            this.Level = other.Level;
            this.Mode = other.Mode;
            this.AttackPower = other.AttackPower;
            this.SpecialKind = other.SpecialKind;
            this.Index = other.Index;
            this.Model = other.Model;
            this.ObjectId = other.ObjectId;
        }

        public Property<int> ModeProperty { get { return _privateModeProperty; } }
        public int Mode {
            get { return ModeProperty.GetValue(); }
            set { ModeProperty.SetValue(value); }
        }

        public Property<string> NameProperty { get { return _privateNameProperty; } }
        public string Name {
            get { return NameProperty.GetValue(); }
            set { NameProperty.SetValue(value); }
        }

        public Property<Color> NameColorProperty { get { return _privateNameColorProperty; } }
        public Color NameColor {
            get { return NameColorProperty.GetValue(); }
            set { NameColorProperty.SetValue(value); }
        }

        public Property<string> SubTitleProperty { get { return _privateSubTitleProperty; } }
        public string SubTitle {
            get { return SubTitleProperty.GetValue(); }
            set { SubTitleProperty.SetValue(value); }
        }

        public Property<string> IconAtlasNameProperty { get { return _privateIconAtlasNameProperty; } }
        public string IconAtlasName {
            get { return IconAtlasNameProperty.GetValue(); }
            set { IconAtlasNameProperty.SetValue(value); }
        }

        public Property<string> DescriptionProperty { get { return _privateDescriptionProperty; } }
        public string Description {
            get { return DescriptionProperty.GetValue(); }
            set { DescriptionProperty.SetValue(value); }
        }

        public Property<int> RankProperty { get { return _privateRankProperty; } }
        public int Rank {
            get { return RankProperty.GetValue(); }
            set { RankProperty.SetValue(value); }
        }

        public Property<string> RankAtlasNameProperty { get { return _privateRankAtlasNameProperty; } }
        public string RankAtlasName {
            get { return RankAtlasNameProperty.GetValue(); }
            set { RankAtlasNameProperty.SetValue(value); }
        }

        public Property<int> LevelProperty { get { return _privateLevelProperty; } }
        public int Level {
            get { return LevelProperty.GetValue(); }
            set { LevelProperty.SetValue(value); }
        }

        public Property<int> AttackPowerProperty { get { return _privateAttackPowerProperty; } }
        public int AttackPower {
            get { return AttackPowerProperty.GetValue(); }
            set { AttackPowerProperty.SetValue(value); }
        }

        public Property<int> SpecialKindProperty { get { return _privateSpecialKindProperty; } }
        public int SpecialKind {
            get { return SpecialKindProperty.GetValue(); }
            set { SpecialKindProperty.SetValue(value); }
        }

        /// <summary>
        /// Position of the item inside its HUD collection; FormationModel rewrites it after
        /// removals and swaps because SetValue carries the source's Index across.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Set to the FormationModel that filled the item.
        /// </summary>
        public FormationModel Model { get; set; }

        /// <summary>
        /// Identifier of the player monster shown; Deploy and DeployCaptain pass it to DataManager.
        /// </summary>
        public string ObjectId { get; set; }

        /// <summary>
        /// Overwrites this item in place with another item's values, Index and Model included. The
        /// object already sitting in a bound collection keeps its identity while its displayed
        /// content changes.
        /// </summary>
        public void SetValue (AttackUnitInfoItem other) {
            this.Name = other.Name;
            this.SubTitle = other.SubTitle;
            this.Description = other.Description;
            this.SubTitle = other.SubTitle;
            this.IconAtlasName = other.IconAtlasName;
            this.Rank = other.Rank;
            this.RankAtlasName = other.RankAtlasName;
            this.NameColor = other.NameColor;
            this.Level = other.Level;
            this.Mode = other.Mode;
            this.AttackPower = other.AttackPower;
            this.SpecialKind = other.SpecialKind;
            this.Index = other.Index;
            this.Model = other.Model;
            this.ObjectId = other.ObjectId;
        }
    }
}
