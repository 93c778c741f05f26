/*
 * PlayMaker action that fills seven integer FSM variables with the player's level, experience,
 * energy and currency values. OnEnter finds the scene's PlayerDataManager, gets the current
 * PlayerData through RetrievePlayerData and passes a non-null result to AssignValue. In every case
 * it then calls Finish, so the action completes on the frame it starts. A missing manager or a
 * null PlayerData leaves the variables untouched.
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
    public class GetPlayerData : FsmStateAction
    {
        [UIHint(UIHint.Variable)]
        public FsmInt Level;

        [UIHint(UIHint.Variable)]
        public FsmInt CurrentExp;

        [UIHint(UIHint.Variable)]
        public FsmInt ToNextLevelExp;

        [UIHint(UIHint.Variable)]
        public FsmInt CurrentEnergy;

        [UIHint(UIHint.Variable)]
        public FsmInt MaxEnergy;

        [UIHint(UIHint.Variable)]
        public FsmInt CoinAmount;

        [UIHint(UIHint.Variable)]
        public FsmInt CrystalAmount;

        public override void Reset()
        {
            Level = null;
            CurrentExp = null;
            ToNextLevelExp = null;
            CurrentEnergy = null;
            MaxEnergy = null;
            CoinAmount = null;
            CrystalAmount = null;
        }

        public override void OnEnter()
        {
            // The non-generic FindObjectOfType searches the scene for an active instance, and the
            // cast yields null when none is found.
            PlayerDataManager playerDataManager = UnityEngine.Object.FindObjectOfType(typeof(PlayerDataManager)) as PlayerDataManager;
            if (playerDataManager != null)
            {
                var playerData = RetrievePlayerData(playerDataManager);
                if (playerData != null)
                {
                    AssignValue(playerData);
                }
            }

            Finish();
        }

        private PlayerData RetrievePlayerData(PlayerDataManager playerDataManager)
        {
            PlayerData playerData = playerDataManager.GetPlayerData();
            return playerData;
        }

        /// <summary>
        /// Every variable slot must be assigned, since each Value is written without a null check.
        /// </summary>
        private void AssignValue(PlayerData playerData)
        {
            Level.Value = playerData.Level;
            CurrentExp.Value = playerData.CurrentExp;
            ToNextLevelExp.Value = playerData.ToNextLevelExp;
            CurrentEnergy.Value = playerData.CurrentEnergy;
            MaxEnergy.Value = playerData.MaxEnergy;
            CoinAmount.Value = playerData.CoinAmount;
            CrystalAmount.Value = playerData.CrystalAmount;
        }
    }
}
