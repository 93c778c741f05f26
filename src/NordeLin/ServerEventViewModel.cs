/*
 * Builds the server event context from the assigned model in Awake and binds it to the view.
 */
using UnityEngine;

namespace NordeLin
{
	public class ServerEventViewModel : MonoBehaviour
	{
		public NguiRootContext view;

		public ServerEventModel model;

		public ServerEventHudContext HudContext { get; private set; }

		void Awake()
		{
			HudContext = new ServerEventHudContext(model);
			view.SetContext(HudContext);
		}
	}
}
