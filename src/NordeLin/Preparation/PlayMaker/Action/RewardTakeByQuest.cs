/*
 * PlayMaker action that, on entering its state and only when a DataManager exists in the scene,
 * fetches the QuestModel component from the bound game object and then finishes immediately.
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
    public class RewardTakeByQuest : FsmStateAction
    {
        [UIHint(UIHint.Variable)]
        [RequiredField]
        public FsmGameObject QuestModel;
        
        public FsmString QuestId;
 
        public override void Reset()
        {
            QuestModel = null;
            QuestId = null;
        }
 
        public override void OnEnter()
        {
            DataManager dataManager = UnityEngine.Object.FindObjectOfType<DataManager>();
            
            if (dataManager != null)            
            {

                // The bound object must carry QuestModel; if the variable is empty, the
                // GetComponent call on it throws.
                var questDataModel = QuestModel.Value.GetComponent<QuestModel>();


            }
            
            Finish();
        }
    }
}
