/*
 * Event data carrying a DataCollection of PlayerOwnedMonster entries to handlers; it stays null
 * until set.
 */
using System;
using NordeLin.Data;
using NordeLin.ParseData.Player;

namespace NordeLin.Common
{
    public class PlayerOwnedMonsterRetrievedEventArgs : EventArgs
    {
        public DataCollection<PlayerOwnedMonster> PlayerOwnedMonsterCollection { get; set; }
    }
}
