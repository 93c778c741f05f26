using UnityEngine;
using NordeLin.ParseData.Player;

namespace NordeLin.Common
{
    /// <summary>
    /// Answers the PlayMaker actions GetPlayerData and GetPlayerOwnedEquipmentCollectionCount from
    /// the player data that DataManager holds.
    /// </summary>
    public class PlayerDataManager : MonoBehaviour
    {
        private const int MaxEnergy = 120;

        /// <summary>
        /// Null until DataManager has the player's PlayerBasic.
        /// </summary>
        public PlayerData GetPlayerData()
        {
            DataManager dataManager = FindObjectOfType<DataManager>();
            if (dataManager == null || dataManager.PlayerBasic == null)
            {
                return null;
            }

            PlayerBasic playerBasic = dataManager.PlayerBasic;
            return new PlayerData()
            {
                Level = playerBasic.Level,
                CurrentExp = playerBasic.CurrentExp,
                ToNextLevelExp = dataManager.GetLegionAll(playerBasic.Level).LegionEXP,
                CurrentEnergy = playerBasic.RemainingAp,
                MaxEnergy = MaxEnergy,
                CoinAmount = playerBasic.Gold,
                CrystalAmount = playerBasic.Crystal
            };
        }

        /// <summary>
        /// The number of gear pieces the player owns; 0 without a DataManager.
        /// </summary>
        public int GetPlayerOwnedEquipmentCollectionCount()
        {
            DataManager dataManager = FindObjectOfType<DataManager>();
            if (dataManager == null)
            {
                return 0;
            }
            return dataManager.GetPlayerOwnedGearList().Count;
        }
    }
}
