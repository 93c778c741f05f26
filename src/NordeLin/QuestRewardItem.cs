/*
 * Holds the bindable data for one reward slot of a quest row. Each value lives in an
 * EZData.Property that the view can bind to, with a plain typed property that reads and writes
 * through it. QuestModel creates these slots in fixed numbers and later fills them in place, so
 * the same objects stay bound across refreshes. Which fields matter depends on RewardKind: item
 * rewards fill the name, icon, frame and gear stat text; monster rewards fill the profile, race,
 * attack type, monster stats and skill slots; and currency rewards fill only the icon and amount.
 */
using UnityEngine;

namespace NordeLin
{
	public class QuestRewardItem : EZData.Context
	{
		/// <summary>
		/// The backing properties are readonly, so the bound instances never change and only their
		/// values are replaced.
		/// </summary>
		private readonly EZData.Property<int> _privateAmountProperty = new EZData.Property<int>();		
		/// <summary>
		/// RewardKind as QuestModel sets it: 1 for an item, 2 for currency, 3 for a monster, and 4
		/// for a zero loot id and for freshly made slots.
		/// </summary>
		private readonly EZData.Property<int> _privateRewardKindProperty = new EZData.Property<int>();		
		private readonly EZData.Property<string> _privateAttackTypeAtlasName = new EZData.Property<string>();		
		private readonly EZData.Property<string> _privateRaceAtlasName = new EZData.Property<string>();		
		private readonly EZData.Property<string> _privateIconAtlasNameProperty = new EZData.Property<string>();		
		private readonly EZData.Property<string> _privateProfileAtlasName = new EZData.Property<string>();		
		private readonly EZData.Property<string> _privateNameProperty = new EZData.Property<string>();				
		/// <summary>
		/// The name color follows the rank digit for gear and monsters, and is white for other
		/// items.
		/// </summary>
		private readonly EZData.Property<Color> _privateNameColorProperty = new EZData.Property<Color>();		
 		/// <summary>
 		/// Holds a sprite name such as Rank Star_03, built from the rank digit.
 		/// </summary>
 		private readonly EZData.Property<string> _privateRankAtlasNameProperty = new EZData.Property<string>();		
		/// <summary>
		/// Monster stats are ints filled from level-1 status data, while the gear stats below are
		/// strings so that a zero can display as ----.
		/// </summary>
		private readonly EZData.Property<int> _privateMonsterHpProperty = new EZData.Property<int>();		
		private readonly EZData.Property<int> _privateMonsterAttackProperty = new EZData.Property<int>();		
		private readonly EZData.Property<int> _privateMonsterDefenseProperty = new EZData.Property<int>();		
		private readonly EZData.Property<int> _privateMonsterLuckProperty = new EZData.Property<int>();		
		private readonly EZData.Property<int> _privateMonsterDodgeProperty = new EZData.Property<int>();
		private readonly EZData.Property<string> _privateIconFrameAtlasNameProperty = new EZData.Property<string>();
		/// <summary>
		/// QuestModel sets this true for item rewards in the gear id group and false for other
		/// items; monster and currency rewards leave it unchanged.
		/// </summary>
		private readonly EZData.Property<bool> _privateIsGearProperty = new EZData.Property<bool>();
		private readonly EZData.Property<string> _privateGearHpProperty = new EZData.Property<string>();
		private readonly EZData.Property<string> _privateGearAttackProperty = new EZData.Property<string>();
		private readonly EZData.Property<string> _privateGearDefenseProperty = new EZData.Property<string>();
		private readonly EZData.Property<string> _privateGearLuckProperty = new EZData.Property<string>();
		private readonly EZData.Property<string> _privateGearDodgeProperty = new EZData.Property<string>();
		private readonly EZData.Property<string> _privateDescriptionProperty = new EZData.Property<string>();
		/// <summary>
		/// Number of non-zero skill ids among the first three, which shows how many of the three
		/// skill slots carry data.
		/// </summary>
		private readonly EZData.Property<int> _privateSkillAmountProperty = new EZData.Property<int>();
		/// <summary>
		/// QuestModel gives this collection three child slots when it creates the reward slot.
		/// </summary>
		private readonly EZData.Collection<QuestRewardSkillItem> _privateQuestRewardSkills = new EZData.Collection<QuestRewardSkillItem>(false);
		
		/// <summary>
		/// Each pair exposes the Property for binding and a value wrapper that goes through
		/// GetValue and SetValue, so assignments in QuestModel reach the bound object.
		/// </summary>
		public EZData.Property<int> AmountProperty { get { return _privateAmountProperty; } }
		public int Amount { get { return AmountProperty.GetValue(); } set { AmountProperty.SetValue(value); } }
		
		public EZData.Property<int> RewardKindProperty { get { return _privateRewardKindProperty; } }
		public int RewardKind { get { return RewardKindProperty.GetValue(); } set { RewardKindProperty.SetValue(value); } }
		
		public EZData.Property<string> AttackTypeAtlasNameProperty { get { return _privateAttackTypeAtlasName; } }
		public string AttackTypeAtlasName { get { return AttackTypeAtlasNameProperty.GetValue(); } set { AttackTypeAtlasNameProperty.SetValue(value); } }
		
		public EZData.Property<string> RaceAtlasNameProperty { get { return _privateRaceAtlasName; } }
		public string RaceAtlasName { get { return RaceAtlasNameProperty.GetValue(); } set { RaceAtlasNameProperty.SetValue(value); } }
			
		public EZData.Property<string> IconAtlasNameProperty { get { return _privateIconAtlasNameProperty; } }
		public string IconAtlasName { get { return IconAtlasNameProperty.GetValue(); } set { IconAtlasNameProperty.SetValue(value); } }
			
		public EZData.Property<string> ProfileAtlasNameProperty { get { return _privateProfileAtlasName; } }
		public string ProfileAtlasName { get { return ProfileAtlasNameProperty.GetValue(); } set { ProfileAtlasNameProperty.SetValue(value); } }
			
		public EZData.Property<string> NameProperty { get { return _privateNameProperty; } }
		public string Name { get { return NameProperty.GetValue(); } set { NameProperty.SetValue(value); } }
			
		public EZData.Property<Color> NameColorProperty { get { return _privateNameColorProperty; } }
		public Color NameColor { get { return NameColorProperty.GetValue(); } set { NameColorProperty.SetValue(value); } }
			
		public EZData.Property<string> RankAtlasNameProperty { get { return _privateRankAtlasNameProperty; } }
		public string RankAtlasName { get { return RankAtlasNameProperty.GetValue(); } set { RankAtlasNameProperty.SetValue(value); } }
		
		public EZData.Property<int> MonsterHpProperty { get { return _privateMonsterHpProperty; } }
		public int MonsterHp { get { return MonsterHpProperty.GetValue(); } set { MonsterHpProperty.SetValue(value); } }
			
		public EZData.Property<int> MonsterAttackProperty { get { return _privateMonsterAttackProperty; } }
		public int MonsterAttack { get { return MonsterAttackProperty.GetValue(); } set { MonsterAttackProperty.SetValue(value); } }
			
		public EZData.Property<int> MonsterDefenseProperty { get { return _privateMonsterDefenseProperty; } }
		public int MonsterDefense { get { return MonsterDefenseProperty.GetValue(); } set { MonsterDefenseProperty.SetValue(value); } }
			
		public EZData.Property<int> MonsterLuckProperty { get { return _privateMonsterLuckProperty; } }
		public int MonsterLuck { get { return MonsterLuckProperty.GetValue(); } set { MonsterLuckProperty.SetValue(value); } }
			
		public EZData.Property<int> MonsterDodgeProperty { get { return _privateMonsterDodgeProperty; } }
		public int MonsterDodge { get { return MonsterDodgeProperty.GetValue(); } set { MonsterDodgeProperty.SetValue(value); } }
		
		public EZData.Property<string> IconFrameAtlasNameProperty { get { return _privateIconFrameAtlasNameProperty; } }
		public string IconFrameAtlasName { get { return IconFrameAtlasNameProperty.GetValue(); } set { IconFrameAtlasNameProperty.SetValue(value); } }
		
		public EZData.Property<bool> IsGearProperty { get { return _privateIsGearProperty; } }
		public bool IsGear { get { return IsGearProperty.GetValue(); } set { IsGearProperty.SetValue(value); } }
			
		public EZData.Property<string> GearHpProperty { get { return _privateGearHpProperty; } }
		public string GearHp { get { return GearHpProperty.GetValue(); } set { GearHpProperty.SetValue(value); } }
		
		public EZData.Property<string> GearAttackProperty { get { return _privateGearAttackProperty; } }
		public string GearAttack { get { return GearAttackProperty.GetValue(); } set { GearAttackProperty.SetValue(value); } }
			
		public EZData.Property<string> GearDefenseProperty { get { return _privateGearDefenseProperty; } }
		public string GearDefense { get { return GearDefenseProperty.GetValue(); } set { GearDefenseProperty.SetValue(value); } }
			
		public EZData.Property<string> GearLuckProperty { get { return _privateGearLuckProperty; } }
		public string GearLuck { get { return GearLuckProperty.GetValue(); } set { GearLuckProperty.SetValue(value); } }
			
		public EZData.Property<string> GearDodgeProperty { get { return _privateGearDodgeProperty; } }
		public string GearDodge { get { return GearDodgeProperty.GetValue(); } set { GearDodgeProperty.SetValue(value); } }
		
		public EZData.Property<string> DescriptionProperty { get { return _privateDescriptionProperty; } }
		public string Description { get { return DescriptionProperty.GetValue(); } set { DescriptionProperty.SetValue(value); } }
		
		public EZData.Property<int> SkillAmountProperty { get { return _privateSkillAmountProperty; } }
		public int SkillAmount { get { return SkillAmountProperty.GetValue(); } set { SkillAmountProperty.SetValue(value); } }
		
		public EZData.Collection<QuestRewardSkillItem> QuestRewardSkills { get { return _privateQuestRewardSkills; } }
			
		/// <summary>
		/// Plain auto-properties, not bindable, set once at creation to the slot's position; they
		/// stay correct only while slots are trimmed from the end.
		/// </summary>
		public int QuestIndex { get; set; }
		
		public int RewardIndex { get; set; }
			
		/// <summary>
		/// Back-reference that routes selection to the model that created this slot.
		/// </summary>
		public QuestModel Model { get; set; }
		
        /// <summary>
        /// Selects the owning quest first and then this reward within it, so both levels of the
        /// list reflect the click.
        /// </summary>
        public void SelectReward()
        {
            Model.SelectQuest(QuestIndex);
			Model.SelectReward(QuestIndex, RewardIndex);
        }
	}	
}
