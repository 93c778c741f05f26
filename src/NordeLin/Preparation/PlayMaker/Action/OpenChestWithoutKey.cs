/*
 * PlayMaker action that calls OpenChestWithoutKey on the StorehouseModel of the bound GameObject
 * when a DataManager exists, then finishes the state.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using NordeLin.Common;

namespace NordeLin.Preparation.PlayMaker.Action
{
	[ActionCategory("[NordeLin] Preparation")]
	[HelpUrl ("")]
	public class OpenChestWithoutKey : FsmStateAction
	{
		[RequiredField]
		[UIHint (UIHint.Variable)]
		public FsmGameObject StorehouseModel;
		public FsmString ChestId;

		public override void Reset()
		{
			this.StorehouseModel = null;
			ChestId = null;
		}

		public override void OnEnter()
		{
			DataManager uDM = GameObject.FindObjectOfType<DataManager> ();
			if(uDM != null){
				StorehouseModel StorehouseModel = this.StorehouseModel.Value.GetComponent<StorehouseModel>();
				// The bound object must carry a StorehouseModel, because the component result is
				// used without a null check.
				StorehouseModel.OpenChestWithoutKey();
			}
			Finish ();
		}
	}
}
