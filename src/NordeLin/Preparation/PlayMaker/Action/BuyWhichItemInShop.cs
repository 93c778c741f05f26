/*
 * PlayMaker action that buys an item through the ShopModel on the bound GameObject, passing the
 * item id, price and amount from FSM variables, when a DataManager exists.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using NordeLin.Common;
namespace NordeLin.Preparation.PlayMaker.Action
{
	[ActionCategory("[NordeLin] Preparation")]
	[HelpUrl ("")]
	public class BuyWhichItemInShop : FsmStateAction
	{
		[RequiredField]
		[UIHint (UIHint.Variable)]
		public FsmGameObject ShopModel;
		public FsmString ItemId;
		public FsmInt ItemPrice;
		public FsmInt ItemAmount;

		public override void Reset()
		{
			this.ShopModel = null;
			ItemId = null;
			ItemPrice = null;
			ItemAmount = null;
		}
		
		public override void OnEnter()
		{
			DataManager uDM = GameObject.FindObjectOfType<DataManager> ();
			if(uDM != null){
				ShopModel ShopModel = this.ShopModel.Value.GetComponent<ShopModel>();
				// The values are read once at state entry, so later changes to the variables do
				// not affect this purchase.
				ShopModel.BuyShopItem(ItemId.Value,ItemPrice.Value,ItemAmount.Value);
			}
			Finish ();
		}
	}
}
