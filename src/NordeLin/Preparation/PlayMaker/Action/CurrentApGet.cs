/*
 * PlayMaker action without parameters that calls SyncAp with 0 on the scene's DataManager, if one
 * exists, then finishes the state.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using NordeLin.Common;
namespace NordeLin.Preparation.PlayMaker.Action
{
	[ActionCategory("[NordeLin] Preparation")]
	[HelpUrl ("")]
	public class CurrentApGet : FsmStateAction
	{
		public override void OnEnter()
		{
			DataManager uDM = GameObject.FindObjectOfType<DataManager> ();
			if(uDM != null){
				uDM.SyncAp(0);
			}
			Finish ();
		}
	}
}
