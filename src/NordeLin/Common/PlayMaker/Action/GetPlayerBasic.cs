/*
 * PlayMaker action that copies the player's basic profile from the scene's DataManager into FSM
 * variables. OnEnter looks up the DataManager, reads its PlayerBasic, assigns each field to the
 * matching variable and then finishes at once. Without a DataManager, the variables keep their
 * previous values.
 */
using System;

using UnityEngine;

using HutongGames.PlayMaker;
using HutongGames.Utility;
using NordeLin.Common;
using NordeLin.ParseData;
using NordeLin.ParseData.Player;

namespace NordeLin.Common.PlayMaker.Action
{
    [ActionCategory("[NordeLin] Common")]
    [HelpUrl("")]
    public class GetPlayerBasic : FsmStateAction
    {
        [UIHint(UIHint.Variable)]
        public FsmString DisplayName;

        [UIHint(UIHint.Variable)]
        public FsmInt Level;

        [UIHint(UIHint.Variable)]
        public FsmInt CurrentExp;

        [UIHint(UIHint.Variable)]
        public FsmInt RemainingAp;

        [UIHint(UIHint.Variable)]
        public FsmInt Gold;

        [UIHint(UIHint.Variable)]
        public FsmInt Crystal;

        [UIHint(UIHint.Variable)]
        public FsmInt TutorialCompletion;

        /// <summary>
        /// Reset leaves every variable slot unassigned, so each one must be bound again in the
        /// editor.
        /// </summary>
        public override void Reset()
        {
            DisplayName = null;
            Level = null;
            CurrentExp = null;
            RemainingAp = null;
            Gold = null;
            Crystal = null;
            TutorialCompletion = null;
        }

        public override void OnEnter()
        {
            DataManager dataManger = UnityEngine.Object.FindObjectOfType<DataManager>();
            if (dataManger != null)
            {
                PlayerBasic playerBasic = dataManger.PlayerBasic;

                // Every variable slot and PlayerBasic itself must be set here, because each Value
                // is written without a null check.
                DisplayName.Value = playerBasic.DisplayName;
                Level.Value = playerBasic.Level;
                CurrentExp.Value = playerBasic.CurrentExp;
                RemainingAp.Value = playerBasic.RemainingAp;
                Gold.Value = playerBasic.Gold;
                Crystal.Value = playerBasic.Crystal;

                TutorialCompletion.Value = playerBasic.TutorialCompletion;
            }

            // Finish runs whether or not a DataManager was found, so the state never waits on this
            // action.
            Finish();
        }
    }
}
