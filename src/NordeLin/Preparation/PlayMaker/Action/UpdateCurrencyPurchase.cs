/*
 * PlayMaker action that asks the scene's CurrencyPurchaseModel to run SetCurrencyPurchase when
 * entering its state, provided a DataManager exists.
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
    public class UpdateCurrencyPurchase : FsmStateAction
    {
 
        public override void OnEnter()
        {
            DataManager dataManager = UnityEngine.Object.FindObjectOfType<DataManager>();
            
            if (dataManager != null)
            {
                // Found by scene search rather than through a bound variable; if none is loaded
                // the call is skipped and the action still finishes.
                CurrencyPurchaseModel currencyPurchaseModel = UnityEngine.Object.FindObjectOfType<CurrencyPurchaseModel>();                

                if (currencyPurchaseModel != null)            
                {                   
                    currencyPurchaseModel.SetCurrencyPurchase();
                }
                
            }
            
            Finish();
        }
    }
}
