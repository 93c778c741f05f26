/*
 * PlayMaker action that renames a monster: it finds the scene's TempleModel and passes it the
 * monster object id and the new name from FSM variables, provided a DataManager exists.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using NordeLin.Common;
namespace NordeLin.Preparation.PlayMaker.Action
{
	[ActionCategory("[NordeLin] Preparation")]
	[HelpUrl ("")]
	public class MonsterSubNameRename : FsmStateAction
	{
		public FsmString MonsterObjectId;
		public FsmString NewName;
		
		public override void Reset()
		{
			MonsterObjectId = null;
			NewName = null;
		}
		public override void OnEnter()
		{
			DataManager uDM = GameObject.FindObjectOfType<DataManager> ();
			if(uDM != null){
				TempleModel TempleModel = GameObject.FindObjectOfType<TempleModel> ();
				// If there is no TempleModel, no rename happens, but the state still finishes.
				if(TempleModel != null){
					TempleModel.MonsterRename(MonsterObjectId.Value,NewName.Value);
				}
			}
			Finish ();
		}
	}
}
