/*
 * Event data carrying a DataCollection of PlayerOwnedItem entries to handlers; it stays null until
 * set.
 */
using System;
using NordeLin.Data;
using NordeLin.ParseData.Player;

namespace NordeLin.Common
{
    public class PlayerOwnedItemRetrievedEventArgs : EventArgs
    {
        public DataCollection<PlayerOwnedItem> PlayerOwnedItemCollection { get; set; }
    }
}
