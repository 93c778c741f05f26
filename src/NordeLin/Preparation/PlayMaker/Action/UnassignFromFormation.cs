/*
 * PlayMaker action that, on entering its state with a DataManager present, calls
 * UnassignFromFormation on the FormationModel of the bound game object, passing the
 * AssignedFormationIndex value.
 */
using System;
using UnityEngine;
using NordeLin.Common;
using HutongGames.PlayMaker;

namespace NordeLin.Preparation.PlayMaker.Action
{
    [ActionCategory("[NordeLin] Preparation")]
    [HelpUrl("")]
    public class UnassignFromFormation : FsmStateAction
    {
        [RequiredField]
     	[UIHint(UIHint.Variable)]
		public FsmGameObject FormationModel;
		
		public FsmInt AssignedFormationIndex;
 
        public override void Reset()
        {
        	FormationModel = null;
        	AssignedFormationIndex = null;
        }
 
        public override void OnEnter()
        {
            DataManager dataManager = UnityEngine.Object.FindObjectOfType<DataManager>();
            
            if (dataManager != null)            
            {

                // The bound object must carry FormationModel; an empty variable or a missing
                // component throws here or on the next line, before Finish is reached.
                var formationModel = FormationModel.Value.GetComponent<FormationModel>();
                formationModel.UnassignFromFormation(AssignedFormationIndex.Value);                                
            }
            
            Finish();
        }
    }
}
