/*
 * PlayMaker action that hands the linkAddress string to Application.OpenURL and finishes at once,
 * without checking for a DataManager.
 */
using UnityEngine;
using HutongGames.PlayMaker;

namespace NordeLin.Preparation.PlayMaker.Action
{
	[ActionCategory("[NordeLin] Preparation")]
	[HelpUrl ("")]
	public class OpenUrlInBrowser : FsmStateAction
	{
		[RequiredField]
		public FsmString linkAddress;

		public override void Reset()
		{
			linkAddress = null;
		}
		public override void OnEnter()
		{
			Application.OpenURL (linkAddress.Value);
			Finish();
		}
	}
}
