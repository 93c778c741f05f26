/*
 * Creates the leaderboard context from the assigned RankModel in Awake and binds it to the view.
 */
using UnityEngine;

namespace NordeLin
{
	public class RankViewModel : MonoBehaviour
	{
		public NguiRootContext view;

		public RankModel model;

		public RankHudContext HudContext { get; private set; }

		void Awake()
		{
			HudContext = new RankHudContext(model);
			view.SetContext(HudContext);
		}
	}
}
