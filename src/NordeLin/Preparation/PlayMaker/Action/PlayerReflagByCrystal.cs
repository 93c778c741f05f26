/*
 * PlayMaker action that finds the scene's BasicInfoModel and passes it a new flag index and a
 * crystal amount from FSM variables, skipping the call when either the DataManager or the model is
 * missing.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using NordeLin.Common;
namespace NordeLin.Preparation.PlayMaker.Action
{
	[ActionCategory("[NordeLin] Preparation")]
	[HelpUrl ("")]
	public class PlayerReflagByCrystal : FsmStateAction
	{
		public FsmInt NewFlagIndex;
		public FsmInt NeedCrystal;
		
		public override void Reset()
		{
			NewFlagIndex = null;
			NeedCrystal = null;
		}

		public override void OnEnter()
		{
			DataManager uDM = GameObject.FindObjectOfType<DataManager> ();
			if(uDM != null){
				BasicInfoModel BasicInfoModel = GameObject.FindObjectOfType<BasicInfoModel>();
				if(BasicInfoModel != null){
					// The flag index comes first and the crystal amount second.
					BasicInfoModel.PlayerReflagByCrystal(NewFlagIndex.Value,NeedCrystal.Value);
				}
			}
			Finish ();
		}
	}
}
