/*
 * One row of the quest list held in QuestHudContext.QuestInfos. Each displayed field is a bindable
 * Property with a plain get/set wrapper that reads and writes through it. A nested collection
 * holds the row's rewards. ClaimReward hands the row's quest id and step to the shared QuestModel,
 * which must be assigned to Model first.
 */
using EZData;
using UnityEngine;
using HutongGames.PlayMaker;

namespace NordeLin
{
	public class QuestInfoItem : Context
	{
		private readonly Property<string> _privateQuestIdProperty = new Property<string>();
		public Property<string> QuestIdProperty {
			get { return _privateQuestIdProperty; }
		}
		/// <summary>
		/// Passed to QuestModel.ClaimReward together with QuestStep, so both must describe the same
		/// quest.
		/// </summary>
		public string QuestId {
			get { return QuestIdProperty.GetValue(); }
			set { QuestIdProperty.SetValue(value); }
		}
		private readonly Property<int> _privateQuestStepProperty = new Property<int>();
		public Property<int> QuestStepProperty {
			get { return _privateQuestStepProperty; }
		}
		public int QuestStep {
			get { return QuestStepProperty.GetValue(); }
			set { QuestStepProperty.SetValue(value); }
		}
		private readonly Property<string> _privateTitleProperty = new Property<string>();
		public Property<string> TitleProperty {
			get { return _privateTitleProperty; }
		}
		public string Title {
			get { return TitleProperty.GetValue(); }
			set { TitleProperty.SetValue(value); }
		}
		private readonly Property<string> _privateDescriptionProperty = new Property<string>();
		public Property<string> DescriptionProperty {
			get { return _privateDescriptionProperty; }
		}
		public string Description {
			get { return DescriptionProperty.GetValue(); }
			set { DescriptionProperty.SetValue(value); }
		}
		/// <summary>
		/// Shown alongside MaxCompletionCount; CompletionPercentage is a separate value and is not
		/// derived from these two in this class.
		/// </summary>
		private readonly Property<int> _privateCurrentCompletionCountProperty = new Property<int>();
		public Property<int> CurrentCompletionCountProperty {
			get { return _privateCurrentCompletionCountProperty; }
		}
		public int CurrentCompletionCount {
			get { return CurrentCompletionCountProperty.GetValue(); }
			set { CurrentCompletionCountProperty.SetValue(value); }
		}
		private readonly Property<int> _privateMaxCompletionCountProperty = new Property<int>();
		public Property<int> MaxCompletionCountProperty {
			get { return _privateMaxCompletionCountProperty; }
		}
		public int MaxCompletionCount {
			get { return MaxCompletionCountProperty.GetValue(); }
			set { MaxCompletionCountProperty.SetValue(value); }
		}
		private readonly Property<float> _privateCompletionPercentageProperty = new Property<float>();
		public Property<float> CompletionPercentageProperty {
			get { return _privateCompletionPercentageProperty; }
		}
		public float CompletionPercentage {
			get { return CompletionPercentageProperty.GetValue(); }
			set { CompletionPercentageProperty.SetValue(value); }
		}
		/// <summary>
		/// A flag the view can bind to; ClaimReward itself does not read it.
		/// </summary>
		private readonly Property<bool> _privateCanClaimProperty = new Property<bool>();
		public Property<bool> CanClaimProperty {
			get { return _privateCanClaimProperty; }
		}
		public bool CanClaim {
			get { return CanClaimProperty.GetValue(); }
			set { CanClaimProperty.SetValue(value); }
		}
		/// <summary>
		/// Rewards for this row, bound as a nested list inside the row.
		/// </summary>
		private readonly Collection<QuestRewardItem> _privateQuestRewards = new Collection<QuestRewardItem>(false);
		public Collection<QuestRewardItem> QuestRewards {
			get { return _privateQuestRewards; }
		}
		/// <summary>
		/// Index and Model have no Property object behind them, so they serve code such as
		/// ClaimReward rather than bound widgets.
		/// </summary>
		public int Index { get; set; }
		public QuestModel Model { get; set; }

		/// <summary>
		/// Requires Model to be set; with it unset, the call throws a NullReferenceException.
		/// </summary>
		public void ClaimReward()
		{
            Model.ClaimReward(QuestId, QuestStep);
		}
	}
}
