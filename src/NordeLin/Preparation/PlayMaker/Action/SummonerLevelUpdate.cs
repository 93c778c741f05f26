/*
 * PlayMaker action that forwards three integers to TempleModel.SelectSummonerUpgradeLevel on the
 * bound game object when its state is entered, provided a DataManager is present in the scene.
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
    public class SummonerLevelUpdate : FsmStateAction
    {
        [UIHint(UIHint.Variable)]
        [RequiredField]
        public FsmGameObject TempleModel;
        
        public FsmInt MonsterIndex;
        public FsmInt SummonerIndex;
        public FsmInt SummonerLevel;
 
        public override void Reset()
        {
            TempleModel = null;
            MonsterIndex = null;
            SummonerIndex = null;
            SummonerLevel = null;
        }
 
        public override void OnEnter()
        {
            DataManager dataManager = UnityEngine.Object.FindObjectOfType<DataManager>();
            
            if (dataManager != null)            
            {

                // Throws if the variable is empty or the object lacks TempleModel, and Finish is
                // then never reached.
                var templeModel = TempleModel.Value.GetComponent<TempleModel>();
                // Arguments are positional: monster index, summoner index, then level, so the
                // three FsmInt bindings must follow that order.
                templeModel.SelectSummonerUpgradeLevel(MonsterIndex.Value, SummonerIndex.Value, SummonerLevel.Value);

            }
            
            Finish();
        }
    }
}
