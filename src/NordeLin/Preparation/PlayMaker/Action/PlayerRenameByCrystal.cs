/*
 * PlayMaker action that finds the scene's BasicInfoModel and passes it the new player name with
 * the crystal amount needed, skipping the call when no DataManager or no model is found.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using NordeLin.Common;
namespace NordeLin.Preparation.PlayMaker.Action
{
	[ActionCategory("[NordeLin] Preparation")]
	[HelpUrl ("")]
	public class PlayerRenameByCrystal : FsmStateAction
	{
		public FsmString NewName;
		public FsmInt NeedCrystal;
		
		public override void Reset()
		{
			NewName = null;
			NeedCrystal = null;
		}

		public override void OnEnter()
		{
			DataManager uDM = GameObject.FindObjectOfType<DataManager> ();
			if(uDM != null){
				BasicInfoModel BasicInfoModel = GameObject.FindObjectOfType<BasicInfoModel>();
				if(BasicInfoModel != null){
					BasicInfoModel.PlayerRenameByCrystal(NewName.Value,NeedCrystal.Value);
				}
			}
			Finish ();
		}
	}
}
