/*
 * PlayMaker action that asks the FormationModel on the bound GameObject to change the formation
 * between two indices, both read from FSM variables, provided a DataManager is present.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using NordeLin.Common;

namespace NordeLin.Preparation.PlayMaker.Action
{
	[ActionCategory("[NordeLin] Preparation")]
	[HelpUrl ("")]
	public class  AssignChangeInFormation : FsmStateAction
	{
		[UIHint (UIHint.Variable)]
		[RequiredField]
		public FsmGameObject FormationModel;
		public FsmInt AssignedFormationIndex;
		public FsmInt AssignedFormationIndexOther;


		public override void Reset()
		{
			FormationModel = null;
			AssignedFormationIndex = null;
			AssignedFormationIndexOther = null;

		}
		public override void OnEnter()
		{
			DataManager uDM = GameObject.FindObjectOfType<DataManager> ();
			if(uDM != null){
				// The model comes from the required GameObject variable rather than a scene
				// search, so that object must carry a FormationModel component; the result is used
				// without a null check.
				FormationModel FormationModel = this.FormationModel.Value.GetComponent<FormationModel> ();
				FormationModel.AssignChangeInFormation(AssignedFormationIndex.Value,AssignedFormationIndexOther.Value);
			}
			Finish ();
		}
	}
}
