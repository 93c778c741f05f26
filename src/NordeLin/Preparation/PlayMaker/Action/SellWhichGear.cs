/*
 * PlayMaker action that, when a DataManager is present, looks up the StorehouseModel on the bound
 * game object as its state is entered, then finishes.
 */
using System;
using UnityEngine;
using NordeLin.Common;
using HutongGames.PlayMaker;

namespace NordeLin.Preparation.PlayMaker.Action
{
    [ActionCategory("[NordeLin] Preparation")]
    [HelpUrl("")]
    public class SellWhichGear : FsmStateAction
    {
        [UIHint(UIHint.Variable)]
        [RequiredField]
        public FsmGameObject StorehouseModel;
 
        public override void Reset()
        {
        	StorehouseModel = null;
        }
 
        public override void OnEnter()
        {
            // FindObjectOfType returns null when no active DataManager is loaded, and the action
            // then only finishes.
            DataManager dataManager = UnityEngine.Object.FindObjectOfType<DataManager>();
            
            if (dataManager != null)            
            {
				
				var storehouseModel = StorehouseModel.Value.GetComponent<StorehouseModel>();
            }
            
            Finish();
        }
    }
}
