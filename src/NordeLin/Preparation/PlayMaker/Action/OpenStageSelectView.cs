/*
 * PlayMaker action that restores the saved level selection on the scene's MapLevelModel, then
 * broadcasts the global event that switches the stage-selection view on.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using NordeLin.Common;
namespace NordeLin.Preparation.PlayMaker.Action
{
	[ActionCategory("[NordeLin] Preparation")]
	[HelpUrl ("")]
	public class OpenStageSelectView : FsmStateAction
	{
		public override void OnEnter()
		{
			DataManager uDM = GameObject.FindObjectOfType<DataManager> ();
			if(uDM != null){
				MapLevelModel MapLevelModel = GameObject.FindObjectOfType<MapLevelModel>();
				// An unset LevelIndex preference reads as 0, so index 0 is selected; a
				// MapLevelModel must exist, since it is used without a null check.
				int SelectIndex = PlayerPrefs.GetInt("LevelIndex");
				MapLevelModel.LevelSelected(SelectIndex);
				PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ View/ StageSelectionON");
			}
			Finish ();
		}
	}
}
