/*
 * Bindable row for one skill slot of an offered monster. MythGateModel creates three per monster
 * as placeholders and later fills them from skill tables, setting HasSkill false for empty slots.
 * SelectSkill sends the stored monster and skill slot indices back to the model, which marks this
 * row selected.
 */
using UnityEngine;
using EZData;

namespace NordeLin
{
	public class UncontractedMonsterSkillItem:Context
	{
		private readonly Property<bool> _privateHasSkillProperty = new Property<bool>();
        
        public Property<bool> HasSkillProperty
        {
            get{ return this._privateHasSkillProperty; }
        }
        
		/// <summary>
		/// False when the monster's skill id in this slot is 0. The text fields are not cleared in
		/// that case, so they keep earlier values.
		/// </summary>
		public bool HasSkill
		{
			get { return this.HasSkillProperty.GetValue(); }
			set { this.HasSkillProperty.SetValue(value); }
		}
					
		private readonly Property<string> _privateSkillIdProperty = new Property<string>();
        
        public Property<string> SkillIdProperty
        {
            get{ return this._privateSkillIdProperty; }
        }
        
		/// <summary>
		/// Holds the numeric skill id as a decimal string.
		/// </summary>
		public string SkillId
		{
			get { return this.SkillIdProperty.GetValue(); }
			set { this.SkillIdProperty.SetValue(value); }
		}
		
		private readonly Property<string> _privateNameProperty = new Property<string>();
        
        public Property<string> NameProperty
        {
            get{ return this._privateNameProperty; }
        }
        
		public string Name
		{
			get { return this.NameProperty.GetValue(); }
			set { this.NameProperty.SetValue(value); }
		}
		
		private readonly Property<string> _privateDescriptionProperty = new Property<string>();
        
        public Property<string> DescriptionProperty
        {
            get{ return this._privateDescriptionProperty; }
        }
        
		public string Description
		{
			get { return this.DescriptionProperty.GetValue(); }
			set { this.DescriptionProperty.SetValue(value); }
		}		
		
		private readonly Property<int> _privateLevelProperty = new Property<int>();
		
		public Property<int> LevelProperty
		{
			get{ return this._privateLevelProperty; }
		}
		
		/// <summary>
		/// SetMythGate always writes 1 here, matching the level-1 description it loads.
		/// </summary>
		public int Level
		{
			get { return this.LevelProperty.GetValue(); }
			set { this.LevelProperty.SetValue(value); }
		}
		
		private readonly Property<string> _privateIconAtlasNameProperty = new Property<string>();
        
        public Property<string> IconAtlasNameProperty
        {
            get{ return this._privateIconAtlasNameProperty; }
        }
        
		public string IconAtlasName
		{
			get { return this.IconAtlasNameProperty.GetValue(); }
			set { this.IconAtlasNameProperty.SetValue(value); }
		}
		
		/// <summary>
		/// Both indices are fixed at creation, each from 0 to 2, and are not bindable.
		/// </summary>
		public int SkillIndex {get;set;}
		public int MonsterIndex {get;set;}
		
		public MythGateModel Model {get;set;}
		
		public void SelectSkill()
		{
			this.Model.SelectSkill(MonsterIndex, SkillIndex);
		}
	}
}
