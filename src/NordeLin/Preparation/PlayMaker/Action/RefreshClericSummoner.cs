/*
 * PlayMaker action that, when a DataManager is in the scene, resolves the TempleModel component
 * from the GameObject bound in the required variable, then finishes the state.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using NordeLin.Common;

namespace NordeLin.Preparation.PlayMaker.Action
{
	[ActionCategory("[NordeLin] Preparation")]
	[HelpUrl ("")]
	public class RefreshClericSummoner : FsmStateAction
	{
		[UIHint (UIHint.Variable)]
		[RequiredField]
		public FsmGameObject TempleModel;
		
		public override void Reset()
		{
			this.TempleModel = null;
		}
		public override void OnEnter()
		{
			DataManager uDM = GameObject.FindObjectOfType<DataManager> ();
			if(uDM != null){
				TempleModel TempleModel = this.TempleModel.Value.GetComponent<TempleModel>();
			}
			Finish ();
		}
	}
}
