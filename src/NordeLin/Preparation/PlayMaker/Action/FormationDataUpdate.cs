/*
 * PlayMaker action that calls Deploy on the FormationModel attached to the bound GameObject when a
 * DataManager exists in the scene, then finishes the state.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using NordeLin.Common;

namespace NordeLin.Preparation.PlayMaker.Action
{
	[ActionCategory("[NordeLin] Preparation")]
	[HelpUrl ("")]
	public class FormationDataUpdate : FsmStateAction
	{
		[RequiredField]
		[UIHint (UIHint.Variable)]
		public FsmGameObject FormationModel;

		public override void Reset()
		{
			this.FormationModel = null;
		}
		public override void OnEnter()
		{
			DataManager uDM = GameObject.FindObjectOfType<DataManager> ();
			if(uDM != null){
				FormationModel FormationModel = this.FormationModel.Value.GetComponent<FormationModel>();
				// The bound object must carry a FormationModel, because the component is used
				// without a null check.
				FormationModel.Deploy();
			}
			Finish ();
		}
	}
}
