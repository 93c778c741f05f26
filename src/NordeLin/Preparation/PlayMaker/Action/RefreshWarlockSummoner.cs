/*
 * PlayMaker action that, when a DataManager exists in the scene, fetches the TempleModel component
 * from the bound game object on entering its state and then finishes.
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
    public class RefreshWarlockSummoner : FsmStateAction
    {
        [UIHint(UIHint.Variable)]
        [RequiredField]
        public FsmGameObject TempleModel;
 
        public override void Reset()
        {
            TempleModel = null;
        }
 
        public override void OnEnter()
        {
            DataManager dataManager = UnityEngine.Object.FindObjectOfType<DataManager>();
            
            if (dataManager != null)            
            {

                var templeModel = TempleModel.Value.GetComponent<TempleModel>();


            }
            
            // Finish runs on every path, so the state never waits on this action.
            Finish();
        }
    }
}
