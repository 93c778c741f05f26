/*
 * PlayMaker action that, when a DataManager exists, moves a monster from an index outside the
 * formation into an assigned formation slot through the FormationModel on the bound GameObject.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using NordeLin.Common;

namespace NordeLin.Preparation.PlayMaker.Action
{
	[ActionCategory("[NordeLin] Preparation")]
	[HelpUrl ("")]
	public class  AssignIntoFormation : FsmStateAction
	{
		[RequiredField]
		[UIHint (UIHint.Variable)]
		public FsmGameObject FormationModel;
		public FsmInt OutsideFormationIndex;
		public FsmInt AssignedFormationIndex;


		public override void Reset()
		{
			FormationModel = null;
			OutsideFormationIndex = null;
			AssignedFormationIndex = null;

		}
		public override void OnEnter()
		{
			DataManager uDM = GameObject.FindObjectOfType<DataManager> ();
			if(uDM != null){
				FormationModel FormationModel = this.FormationModel.Value.GetComponent<FormationModel> ();
				// Argument order matters here: the outside index is passed first and the formation
				// slot second, just as the fields are declared.
				FormationModel.AssignMonsterIntoFormation(OutsideFormationIndex.Value,AssignedFormationIndex.Value);
			}
			Finish ();
		}
	}
}
