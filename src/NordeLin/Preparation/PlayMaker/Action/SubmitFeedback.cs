/*
 * PlayMaker action that sends an integer issue type and the issue text to
 * OptionModel.SubmitFeedback, found by scene search, once a DataManager is confirmed present.
 */
using System;
using UnityEngine;
using NordeLin.Common;
using HutongGames.PlayMaker;

namespace NordeLin.Preparation.PlayMaker.Action
{
    [ActionCategory("[NordeLin] Preparation")]
    [HelpUrl("")]
    public class SubmitFeedback : FsmStateAction
    {
		public FsmInt IssueType;
		public FsmString IssueText;
        public override void Reset()
        {
			IssueType = null;
			IssueText = null;
        }
 
        public override void OnEnter()
        {
            DataManager dataManager = UnityEngine.Object.FindObjectOfType<DataManager>();
            
            if (dataManager != null)            
            {

                OptionModel optionModel = UnityEngine.Object.FindObjectOfType<OptionModel>();
                
				// The values go in the order type, then text; with no OptionModel loaded the
				// feedback is dropped and the action still finishes.
				if (optionModel != null)            
					optionModel.SubmitFeedback(IssueType.Value, IssueText.Value);
            }
            
            Finish();
        }
    }
}
