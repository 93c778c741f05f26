/*
 * PlayMaker action with a required store-house GameObject plus chest and key id variables. On
 * entry, when a DataManager exists, it resolves the StorehouseModel from that object and finishes
 * the state.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using NordeLin.Common;
namespace NordeLin.Preparation.PlayMaker.Action
{
	[ActionCategory("[NordeLin] Preparation")]
	[HelpUrl ("")]
	public class OpenChestWithKey : FsmStateAction
	{
		[RequiredField]
		[UIHint (UIHint.Variable)]
		public FsmGameObject StorehouseModel;
		public FsmString ChestId;
		public FsmString KeyId;
		
		public override void Reset()
		{
			this.StorehouseModel = null;
			ChestId = null;
			KeyId = null;
		}

		public override void OnEnter()
		{
			DataManager uDM = GameObject.FindObjectOfType<DataManager> ();
			if(uDM != null){
				StorehouseModel StorehouseModel = this.StorehouseModel.Value.GetComponent<StorehouseModel>();
			}
			Finish ();
		}
	}
}
