/*
 * PlayMaker state action holding item id, price and amount variables next to a required
 * store-house GameObject. On entry it resolves that object's StorehouseModel only when a
 * DataManager is in the scene.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using NordeLin.Common;
namespace NordeLin.Preparation.PlayMaker.Action
{
	/// <summary>
	/// Looks the StorehouseModel up and finishes; it sends no purchase.
	/// </summary>
	[ActionCategory("[NordeLin] Preparation")]
	[HelpUrl ("")]
	public class BuyWhichItem : FsmStateAction
	{
		[UIHint (UIHint.Variable)]
		[RequiredField]
		public FsmGameObject StorehouseModel;
		public FsmString ItemId;
		public FsmInt ItemPrice;
		public FsmInt ItemAmount;

		public override void Reset()
		{
			StorehouseModel = null;
			ItemId = null;
			ItemPrice = null;
			ItemAmount = null;
		}

		public override void OnEnter()
		{
			DataManager uDM = GameObject.FindObjectOfType<DataManager> ();
			if(uDM != null){
				StorehouseModel StorehouseModel = this.StorehouseModel.Value.GetComponent<StorehouseModel> ();
			}
			// Finish runs whether or not a DataManager was found, so the state completes within
			// this one entry either way.
			Finish ();
		}
	}
}
