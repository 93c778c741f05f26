/*
 * PlayMaker action that renames the player through the BasicInfoModel on the bound GameObject,
 * passing the NewName variable, when a DataManager exists.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using NordeLin.Common;
namespace NordeLin.Preparation.PlayMaker.Action
{
	[ActionCategory("[NordeLin] Preparation")]
	[HelpUrl ("")]
	public class PlayerNameRename : FsmStateAction
	{
		[RequiredField]
		[UIHint (UIHint.Variable)]
		public FsmGameObject BasicInfoModel;
		public FsmString NewName;
		
		public override void Reset()
		{
			this.BasicInfoModel = null;
			NewName = null;
		}

		public override void OnEnter()
		{
			DataManager uDM = GameObject.FindObjectOfType<DataManager> ();
			if(uDM != null){
				BasicInfoModel BasicInfoModel = this.BasicInfoModel.Value.GetComponent<BasicInfoModel>();
				// Unlike the crystal-based rename, this call passes no crystal amount, only the
				// new name.
				BasicInfoModel.PlayerNameRename(NewName.Value);
			}
			Finish ();
		}
	}
}
