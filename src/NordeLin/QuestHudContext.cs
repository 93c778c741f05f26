/*
 * Binding context for the quest HUD: it exposes a list of quest rows and two completion flags, and
 * forwards the two quest-kind buttons to QuestModel. Each button stores a kind number in the
 * model's SelectQuestKind and then calls SetQuest, so the kind is always in place before SetQuest
 * runs.
 */
using EZData;
using UnityEngine;

namespace NordeLin
{
	public class QuestHudContext : Context
	{
		private readonly Collection<QuestInfoItem> _privateQuestInfos = new Collection<QuestInfoItem>(false);
		public Collection<QuestInfoItem> QuestInfos {
			get { return _privateQuestInfos; }
		}
		private readonly Property<bool> _privateHasLegendCompletionProperty = new Property<bool>();
		public Property<bool> HasLegendCompletionProperty {
			get { return _privateHasLegendCompletionProperty; }
		}
		public bool HasLegendCompletion {
			get { return HasLegendCompletionProperty.GetValue(); }
			set { HasLegendCompletionProperty.SetValue(value); }
		}
		private readonly Property<bool> _privateHasRoutineCompletionProperty = new Property<bool>();
		public Property<bool> HasRoutineCompletionProperty {
			get { return _privateHasRoutineCompletionProperty; }
		}
		public bool HasRoutineCompletion {
			get { return HasRoutineCompletionProperty.GetValue(); }
			set { HasRoutineCompletionProperty.SetValue(value); }
		}
		public QuestModel Model { get; set; }

        public QuestHudContext(QuestModel model)
		{
			Model = model;
		}

		/// <summary>
		/// Stores kind 0 on the model and then calls SetQuest; RoutineQuestSelect does the same
		/// with kind 1.
		/// </summary>
		public void LegendQuestSelect()
		{
            Model.SelectQuestKind = 0;
            Model.SetQuest();
		}

		public void RoutineQuestSelect()
		{
            Model.SelectQuestKind = 1;
            Model.SetQuest();
		}
	}
}
