/*
 * PlayMaker action that stores, in one integer variable, the number of equipment collections the
 * player owns as reported by the scene's PlayerDataManager. Without a manager the variable keeps
 * its value, and the action finishes on entry either way.
 */
using System;

using UnityEngine;

using HutongGames.PlayMaker;
using HutongGames.Utility;
using NordeLin.Common;

namespace NordeLin.Common.PlayMaker.Action
{
    [ActionCategory("[NordeLin] Common")]
    [HelpUrl("")]
    public class GetPlayerOwnedEquipmentCollectionCount : FsmStateAction
    {
        [UIHint(UIHint.Variable)]
        public FsmInt Count;

        public override void Reset()
        {
            Count = null;
        }

        public override void OnEnter()
        {
            PlayerDataManager playerDataManager = UnityEngine.Object.FindObjectOfType(typeof(PlayerDataManager)) as PlayerDataManager;
            if (playerDataManager != null)
            {
                int count = playerDataManager.GetPlayerOwnedEquipmentCollectionCount();
                AssignValue(count);
            }

            Finish();
        }

        /// <summary>
        /// Count must be bound to a variable, since its Value is written without a check.
        /// </summary>
        private void AssignValue(int count)
        {
            Count.Value = count;
        }
    }
}
