/*
 * PlayMaker action that reads the HaveThisGear player preference and broadcasts a global event:
 * the temple gear confirm event for 1, the need-more-gear message for 0.
 */
using UnityEngine;
using HutongGames.PlayMaker;
using NordeLin.Common;
namespace NordeLin.Preparation.PlayMaker.Action
{
	[ActionCategory("[NordeLin] Preparation")]
	[HelpUrl ("")]
	public class MonsterGearCheck : FsmStateAction
	{
		public override void OnEnter()
		{
			DataManager uDM = GameObject.FindObjectOfType<DataManager> ();
			if(uDM != null){
				int k = PlayerPrefs.GetInt("HaveThisGear");
				// An unset key reads as 0 and therefore broadcasts NeedMoreGear, while any value
				// other than 0 or 1 broadcasts nothing.
				if(k == 1)
				{
					PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Temple/ MonsterGearCheckConfirm");
				}
				else if(k == 0){
					PlayMakerFSM.BroadcastEvent("[G] HUD/ Preparation/ Message/ NeedMoreGear");
				}
			}
			Finish ();
		}
	}
}
