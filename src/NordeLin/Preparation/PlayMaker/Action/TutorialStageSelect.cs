/*
 * PlayMaker action that selects a stage and a level mode on the scene's StageSelectionModel and
 * then applies the selection; it does nothing when either that model or a DataManager is missing.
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
    public class TutorialStageSelect : FsmStateAction
    {
        public FsmInt StageIndex;
        public FsmInt ModeIndex;
 
        public override void Reset()
        {
            StageIndex = null;
            ModeIndex = null;
        }
 
        public override void OnEnter()
        {
            DataManager dataManager = UnityEngine.Object.FindObjectOfType<DataManager>();
            
            if (dataManager != null)            
            {
                
                StageSelectionModel stageSelectionModel = UnityEngine.Object.FindObjectOfType<StageSelectionModel>();
                
                if (stageSelectionModel != null)
                {

					stageSelectionModel.SelectStage(StageIndex.Value);
					
					// Only exactly 1 picks Elite; any other ModeIndex, such as 0, 2 or -1, falls
					// back to Normal.
					if (ModeIndex.Value == 1)
						stageSelectionModel.SelectedMode = ELevelMode.Elite;
					else
						stageSelectionModel.SelectedMode = ELevelMode.Normal;

						
                	// Runs after both the stage and the mode are assigned, so it is called with
                	// the final choice.
                	stageSelectionModel.SetStageSelection();

                }
            }
            
            Finish();
        }
    }
}
