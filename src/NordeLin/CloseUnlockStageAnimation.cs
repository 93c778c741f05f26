/*
 * Component whose only method deactivates the GameObject assigned to Dummy.
 */
using UnityEngine;

namespace NordeLin{
	public class CloseUnlockStageAnimation : MonoBehaviour {
		
		public GameObject Dummy;
		
		void CloseDummy()
		{
			Dummy.SetActive (false);
		}
	}
}
