/*
 * PlayMaker action that calls SetQuest on the QuestModel found in the scene, provided a
 * DataManager is also present, then finishes.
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
    public class UpdateQuestData : FsmStateAction
    {
 
 
        public override void OnEnter()
        {
            DataManager dataManager = UnityEngine.Object.FindObjectOfType<DataManager>();
            
            if (dataManager != null)            
            {
                QuestModel questDataModel = UnityEngine.Object.FindObjectOfType<QuestModel>();                

                // A missing QuestModel skips the call without error.
                if (questDataModel != null)            
                {                   
                	questDataModel.SetQuest();
				}
            }
            
            Finish();
        }
    }
}
