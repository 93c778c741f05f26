/*
 * PlayMaker action without parameters that calls CurrentApAdd on the scene's BasicInfoModel,
 * provided both a DataManager and a BasicInfoModel exist; otherwise it simply finishes.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using NordeLin.Common;

namespace NordeLin.Preparation.PlayMaker.Action
{
	[ActionCategory("[NordeLin] Preparation")]
	[HelpUrl ("")]
	public class CurrentApAdd : FsmStateAction
	{
		public override void OnEnter()
		{
			DataManager uDM = GameObject.FindObjectOfType<DataManager> ();
			if(uDM != null){
				BasicInfoModel BasicInfoModel = GameObject.FindObjectOfType<BasicInfoModel>();
				if(BasicInfoModel != null){
					BasicInfoModel.CurrentApAdd();
				}
			}
			Finish ();
		}
	}
}
