/*
 * Holds the bindable name, icon and description for one of the three skill slots under a monster
 * reward, plus the quest, reward and skill indexes that locate it. SelectSkill passes those
 * indexes to QuestModel to highlight this slot.
 */
using UnityEngine;

namespace NordeLin
{
	public class QuestRewardSkillItem : EZData.Context
	{
		private readonly EZData.Property<string> _privateNameProperty = new EZData.Property<string>();
		private readonly EZData.Property<string> _privateIconAtlasNameProperty = new EZData.Property<string>();		
		private readonly EZData.Property<string> _privateDescriptionProperty = new EZData.Property<string>();
		
		public EZData.Property<string> NameProperty { get { return _privateNameProperty; } }
		public string Name { get { return NameProperty.GetValue(); } set { NameProperty.SetValue(value); } }
		
		public EZData.Property<string> IconAtlasNameProperty { get { return _privateIconAtlasNameProperty; } }
		public string IconAtlasName { get { return IconAtlasNameProperty.GetValue(); } set { IconAtlasNameProperty.SetValue(value); } }
		
		public EZData.Property<string> DescriptionProperty { get { return _privateDescriptionProperty; } }
		public string Description { get { return DescriptionProperty.GetValue(); } set { DescriptionProperty.SetValue(value); } }
			
		public int QuestIndex { get; set; }
		
		public int RewardIndex { get; set; }
		
		public int SkillIndex { get; set; }
			
		public QuestModel Model { get; set; }
		
        /// <summary>
        /// The indexes are fixed at creation and match the positions as long as the list is only
        /// trimmed from the end.
        /// </summary>
        public void SelectSkill()
        {
            Model.SelectSkill(QuestIndex, RewardIndex, SkillIndex);
        }
	}	
}
