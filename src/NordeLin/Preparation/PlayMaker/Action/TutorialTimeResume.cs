/*
 * PlayMaker action that, when a DataManager is present, restores time from a full pause to a scale
 * of 0.7.
 */
using System;
using UnityEngine;
using NordeLin.Common;
using HutongGames.PlayMaker;

namespace NordeLin.Preparation.PlayMaker.Action
{
    [ActionCategory("[NordeLin] Preparation")]
    [HelpUrl("")]
    public class TutorialTimeResume : FsmStateAction
    {
        public override void OnEnter()
        {
            DataManager dataManager = UnityEngine.Object.FindObjectOfType<DataManager>();
            
            if (dataManager != null)            
            {

				// Only an exact zero is changed; a scale of 1 or 0.5 is left alone.
				if (Time.timeScale == 0.0f)
					Time.timeScale = 0.7f;
            }
            
            Finish();
        }
    }
}
