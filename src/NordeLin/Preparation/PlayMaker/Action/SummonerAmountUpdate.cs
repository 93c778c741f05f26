/*
 * PlayMaker action that holds a bound temple object and an integer summoner amount; on entering
 * its state it fetches the TempleModel component when a DataManager exists, then finishes.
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
    public class SummonerAmountUpdate : FsmStateAction
    {
        [RequiredField]
        [UIHint(UIHint.Variable)]
        public FsmGameObject TempleModel;
        
        public FsmInt SummonerAmount;
 
        /// <summary>
        /// Resets both fields to null so a fresh action has no variables bound.
        /// </summary>
        public override void Reset()
        {
            TempleModel = null;
            SummonerAmount = null;
        }
 
        public override void OnEnter()
        {
            DataManager dataManager = UnityEngine.Object.FindObjectOfType<DataManager>();
            
            if (dataManager != null)            
            {

                var templeModel = TempleModel.Value.GetComponent<TempleModel>();

            }
            
            Finish();
        }
    }
}
