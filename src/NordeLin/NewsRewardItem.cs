/*
 * Binding context for one reward slot of a news row. NewsModel creates two per row and fills them
 * only when the row has a reward. RewardKind selects how the slot is shown: 4 for an empty slot, 1
 * for an item id, 3 for a monster ability id, and 2 for ids of 90000 and above. Kind-2 slots get
 * fixed icon names.
 */
using EZData;

namespace NordeLin
{
	public class NewsRewardItem : Context
	{	
		// ╔═╗┬─┐┬┬  ┬┌─┐┌┬┐┌─┐  ╔═╗┬─┐┌─┐┌─┐┌─┐┬─┐┌┬┐┬┌─┐┌─┐  
		// ╠═╝├┬┘│└┐┌┘├─┤ │ ├┤   ╠═╝├┬┘│ │├─┘├┤ ├┬┘ │ │├┤ └─┐  
		// ╩  ┴└─┴ └┘ ┴ ┴ ┴ └─┘  ╩  ┴└─└─┘┴  └─┘┴└─ ┴ ┴└─┘└─┘
		readonly Property<int> _privateRewardKindProperty = new Property<int>();
		readonly Property<int> _privateAmountProperty = new Property<int>();
		readonly Property<string> _privateIconAtlasNameProperty = new Property<string>();
		/// <summary>
		/// Set only for kind-1 item rewards. Other kinds keep the previous value.
		/// </summary>
		readonly Property<string> _privateIconFrameAtlasNameProperty = new Property<string>();
		/// <summary>
		/// Holds a "Rank Star_NN" name, written only for gear items and monster abilities. Other
		/// rewards keep the previous value.
		/// </summary>
		readonly Property<string> _privateRankAtlasNameProperty = new Property<string>();
		/// <summary>
		/// Written only for kind-1 slots: true for ids 10000 to 19999, false otherwise.
		/// </summary>
		readonly Property<bool> _privateIsGearProperty = new Property<bool>();
		
		
		
		// ┌─┐ ┬ ┬┌─┐┌┐ ┌─┐┌┬┐  ╔═╗┬─┐┌─┐┌─┐┌─┐┬─┐┌┬┐┬┌─┐┌─┐  
		// │─┼┐│ │┌─┘├┴┐└─┐ │   ╠═╝├┬┘│ │├─┘├┤ ├┬┘ │ │├┤ └─┐  
		// └─┘└└─┘└─┘└─┘└─┘ ┴   ╩  ┴└─└─┘┴  └─┘┴└─ ┴ ┴└─┘└─┘
		public Property<int> RewardKindProperty { get { return _privateRewardKindProperty; } }
		public int RewardKind { get { return RewardKindProperty.GetValue(); } set { RewardKindProperty.SetValue(value); } }
		public Property<int> AmountProperty { get { return _privateAmountProperty; } }
		public int Amount { get { return AmountProperty.GetValue(); } set { AmountProperty.SetValue(value); } }
		public Property<string> IconAtlasNameProperty { get { return _privateIconAtlasNameProperty; } }
		public string IconAtlasName { get { return IconAtlasNameProperty.GetValue(); } set { IconAtlasNameProperty.SetValue(value); } }
		public Property<string> IconFrameAtlasNameProperty { get { return _privateIconFrameAtlasNameProperty; } }
		public string IconFrameAtlasName { get { return IconFrameAtlasNameProperty.GetValue(); } set { IconFrameAtlasNameProperty.SetValue(value); } }
		public Property<string> RankAtlasNameProperty { get { return _privateRankAtlasNameProperty; } }
		public string RankAtlasName { get { return RankAtlasNameProperty.GetValue(); } set { RankAtlasNameProperty.SetValue(value); } }
		public Property<bool> IsGearProperty { get { return _privateIsGearProperty; } }
		public bool IsGear { get { return IsGearProperty.GetValue(); } set { IsGearProperty.SetValue(value); } }
		/// <summary>
		/// NewsIndex and RewardIndex are set when the slot is created, to the row position and the
		/// slot position 0 or 1.
		/// </summary>
		public int NewsIndex { get; set; }
		public int RewardIndex { get; set; }
		public NewsModel Model { get; set; }
		// ┌─┐┌┐┌┌┬┐  ╔═╗┬─┐┌─┐┌─┐┌─┐┬─┐┌┬┐┬┌─┐┌─┐  
		// ├┤ │││ │   ╠═╝├┬┘│ │├─┘├┤ ├┬┘ │ │├┤ └─┐  
		// └─┘┘└┘ ┴   ╩  ┴└─└─┘┴  └─┘┴└─ ┴ ┴└─┘└─┘
		
	}
}
