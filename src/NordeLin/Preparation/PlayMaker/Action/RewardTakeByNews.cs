/*
 * PlayMaker action that, on entering its state and only if a DataManager is in the scene, fetches
 * the ServerEventModel component from the bound game object; it finishes within the same call.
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
    public class RewardTakeByNews : FsmStateAction
    {
        [RequiredField]
        [UIHint(UIHint.Variable)]
        public FsmGameObject ServerEventModel;
        
        public FsmString NewsId;
 
        /// <summary>
        /// Clears both fields so a newly added or reset action starts with no variables bound.
        /// </summary>
        public override void Reset()
        {
            ServerEventModel = null;
            NewsId = null;
        }
 
        public override void OnEnter()
        {
            DataManager dataManager = UnityEngine.Object.FindObjectOfType<DataManager>();
            
            if (dataManager != null)            
            {

                var serverEventModel = ServerEventModel.Value.GetComponent<ServerEventModel>();


            }
            
            Finish();
        }
    }
}
