/*
 * PlayMaker action that forwards the email and password variables to OptionModel.SignIn when both
 * a DataManager and an OptionModel exist in the scene, then finishes.
 */
using System;
using UnityEngine;
using NordeLin.Common;
using HutongGames.PlayMaker;

namespace NordeLin.Preparation.PlayMaker.Action
{
    [ActionCategory("[NordeLin] Preparation")]
    [HelpUrl("")]
    public class SignIn : FsmStateAction
    {
        public FsmString EMailAddress;
        public FsmString PassWord;
 
        public override void Reset()
        {
            EMailAddress = null;
            PassWord = null;
        }
 
        public override void OnEnter()
        {
            DataManager dataManager = UnityEngine.Object.FindObjectOfType<DataManager>();
            
            if (dataManager != null)            
            {

                OptionModel optionModel = UnityEngine.Object.FindObjectOfType<OptionModel>();
                
				// OptionModel is found by scene search, not through a bound variable, so a missing
				// one silently skips the sign-in.
				if (optionModel != null)            
					optionModel.SignIn(EMailAddress.Value, PassWord.Value);
            }
            
            Finish();
        }
    }
}
