/*
 * PlayMaker action without parameters that searches the scene for a DataManager on entry, then
 * finishes the state within the same call.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using NordeLin.Common;

namespace NordeLin.Preparation.PlayMaker.Action
{
	[ActionCategory("[NordeLin] Preparation")]
	[HelpUrl ("")]
	public class RefillPlayerAp : FsmStateAction
	{
		public override void OnEnter()
		{
			DataManager uDM = GameObject.FindObjectOfType<DataManager> ();
			if(uDM != null){
			}
			Finish ();
		}
	}
}
