/*
 * PlayMaker action that calls Refresh with 0 on the MythGateModel of the bound GameObject when a
 * DataManager exists, then finishes; the blood-monster refresh passes 1 instead.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using NordeLin.Common;
namespace NordeLin.Preparation.PlayMaker.Action
{
	[ActionCategory("[NordeLin] Preparation")]
	[HelpUrl ("")]
	public class RefreshDailyMonster : FsmStateAction
	{
		[RequiredField]
		[UIHint (UIHint.Variable)]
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
				MythGateModel.Refresh(0);
			}
			Finish ();
		}
	}
}
