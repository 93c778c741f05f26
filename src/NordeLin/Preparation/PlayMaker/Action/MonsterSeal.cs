/*
 * PlayMaker action that, when a DataManager exists in the scene, resolves the MythGateModel
 * component from the GameObject bound in the required variable, then finishes the state.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using NordeLin.Common;

namespace NordeLin.Preparation.PlayMaker.Action
{
	[ActionCategory("[NordeLin] Preparation")]
	[HelpUrl ("")]
	public class MonsterSeal : FsmStateAction
	{
		[UIHint (UIHint.Variable)]
		[RequiredField]
		public FsmGameObject MythGateModel;
		public override void Reset()
		{
			this.MythGateModel = null;
		}

		public override void OnEnter()
		{
			DataManager uDM = GameObject.FindObjectOfType<DataManager> ();
			if(uDM != null){
				MythGateModel MythGateModel = this.MythGateModel.Value.GetComponent<MythGateModel>();
			}
			Finish ();	
		}
	}
}
