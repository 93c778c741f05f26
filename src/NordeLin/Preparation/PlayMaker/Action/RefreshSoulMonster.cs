/*
 * PlayMaker action that, on entering its state, calls Refresh(2) on the MythGateModel component of
 * the bound game object, but only when a DataManager is found in the loaded scene.
 */
using System;
using UnityEngine;
using NordeLin.Common;
using NordeLin.Data;
using HutongGames.PlayMaker;

namespace NordeLin.Preparation.PlayMaker.Action
{
    [ActionCategory("[NordeLin] Preparation")]
    [HelpUrl("")]
    public class RefreshSoulMonster : FsmStateAction
    {
        [RequiredField]
        [UIHint(UIHint.Variable)]
        public FsmGameObject MythGateModel;
 
        public override void Reset()
        {
            MythGateModel = null;
        }
 
        public override void OnEnter()
        {
            DataManager dataManager = UnityEngine.Object.FindObjectOfType<DataManager>();
            
            if (dataManager != null)            
            {

                // Requires the bound object to carry MythGateModel; otherwise GetComponent returns
                // null and the Refresh call throws.
                var mythGateModel = MythGateModel.Value.GetComponent<MythGateModel>();
                mythGateModel.Refresh(2);

                

            }
            
            Finish();
        }
    }
}
