/*
 * Component that either broadcasts the global event confirming the store-house chest opening or
 * deactivates its Target object.
 */
using UnityEngine;

namespace NordeLin
{
	public class CloseOpenChestAnimation : MonoBehaviour {

		public GameObject Target;

		void OpenItemGot()
		{
			PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ StoreHouse/ OpenChestAnimationConfirm");
		}
		void CloseTarget()
		{
			Target.SetActive (false);
		}
	}
}
