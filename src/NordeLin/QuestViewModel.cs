/*
 * Creates the quest HUD context in Awake from the inspector-assigned model and binds it to the
 * view.
 */
using UnityEngine;

namespace NordeLin
{
	public class QuestViewModel : MonoBehaviour
	{
		public NguiRootContext view;

		public QuestModel model;

		public QuestHudContext HudContext { get; private set; }

		void Awake()
		{
			HudContext = new QuestHudContext(model);
			view.SetContext(HudContext);
		}
	}
}
