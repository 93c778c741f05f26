/*
 * PlayMaker action that writes the player's owned count of the given item id into the Amount
 * variable, reading the count from the scene's DataManager.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using NordeLin.Common;
namespace NordeLin.Preparation.PlayMaker.Action
{
	[ActionCategory("[NordeLin] Common")]
	[HelpUrl ("")]
	public class CheckOwnedItem : FsmStateAction
	{
		[RequiredField]
		public FsmString ItemId;
		[UIHint (UIHint.Variable)]
		public FsmInt Amount;
		
		public override void Reset()
		{
			ItemId = null;
			Amount = null;
		}
		public override void OnEnter()
		{
			DataManager uDM = GameObject.FindObjectOfType<DataManager> ();
			if(uDM != null){
				// When no DataManager is found, Amount keeps whatever value it held before.
				Amount.Value = uDM.GetPlayerOwnedItemCount(ItemId.Value);
			}
			Finish ();
		}
	}
}
