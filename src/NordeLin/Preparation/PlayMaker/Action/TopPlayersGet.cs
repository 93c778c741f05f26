/*
 * PlayMaker action that calls RankPlayer(0) on the scene's DataManager when its state is entered,
 * then finishes.
 */
using System;
using UnityEngine;
using NordeLin.Common;
using HutongGames.PlayMaker;

namespace NordeLin.Preparation.PlayMaker.Action
{
    [ActionCategory("[NordeLin] Preparation")]
    [HelpUrl("")]
    public class TopPlayersGet : FsmStateAction
    {
        public override void OnEnter()
        {
            DataManager dataManager = UnityEngine.Object.FindObjectOfType<DataManager>();
            
            if (dataManager != null)            
            {
                // Skipped entirely when no DataManager is loaded.
                dataManager.RankPlayer(0);
            }

            Finish();
        }       
    }
}
