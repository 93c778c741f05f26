/*
 * Event data carrying a DataCollection of PlayerOwnedSummoner entries to handlers; it stays null
 * until set.
 */
using System;
using NordeLin.Data;
using NordeLin.ParseData.Player;

namespace NordeLin.Common
{
    public class PlayerOwnedSummonerRetrievedEventArgs : EventArgs
    {
        public DataCollection<PlayerOwnedSummoner> PlayerOwnedSummonerCollection { get; set; }
    }
}
