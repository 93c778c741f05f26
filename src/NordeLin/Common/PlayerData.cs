namespace NordeLin.Common
{
    /// <summary>
    /// The camp header values that the GetPlayerData action copies into its FSM variables.
    /// </summary>
    public class PlayerData
    {
        public int Level { get; set; }
        public int CurrentExp { get; set; }
        public int ToNextLevelExp { get; set; }
        public int CurrentEnergy { get; set; }
        public int MaxEnergy { get; set; }
        public int CoinAmount { get; set; }
        public int CrystalAmount { get; set; }
    }
}
