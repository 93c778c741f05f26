/*
 * Receives the camp screen's Select calls from CampHudContext; Start runs a coroutine that waits
 * 0.3 seconds and then logs a message only if campViewModel has been assigned.
 */
using UnityEngine;
using System.Collections;

namespace NordeLin
{
	public class CampModel : MonoBehaviour
	{
		public CampViewModel campViewModel;

		void Start()
		{
			StartCoroutine(TestSetCamp());
		}

		public void SelectFormation()
		{
		}
		public void SelectTemple()
		{
		}
		public void SelectStorehouse()
		{
		}
		public void SelectMythGate()
		{
		}
		public void SelectMageAlley()
		{
		}
		public void SelectShop()
		{
		}
		private IEnumerator TestSetCamp()
		{
			yield return new WaitForSeconds(0.3f);

			if (campViewModel != null)
			{
				Debug.Log("TestSetCamp");
			}
		}
	}
	
}
