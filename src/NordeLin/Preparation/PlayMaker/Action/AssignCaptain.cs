/*
 * PlayMaker action that, once a DataManager exists in the scene, finds the scene's FormationModel
 * and has it assign the captain at the formation index taken from the FSM variable.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using NordeLin.Common;

namespace NordeLin.Preparation.PlayMaker.Action
{
	[ActionCategory("[NordeLin] Preparation")]
	[HelpUrl ("")]
	public class AssignCaptain : FsmStateAction
	{
		public FsmInt AssignedFormationIndex;

		public override void Reset()
		{
			AssignedFormationIndex = null;

		}
		public override void OnEnter()
		{
			DataManager uDM = GameObject.FindObjectOfType<DataManager> ();
			if(uDM != null){
				FormationModel FormationModel = GameObject.FindObjectOfType<FormationModel>();
				// With no FormationModel in the scene the call is skipped without error, and the
				// state still finishes.
				if(FormationModel != null){
					FormationModel.AssignCaptain(AssignedFormationIndex.Value);
				}
			}
			Finish ();
		}
	}
}
