/*
 * Event data passing a DataCollection of PlayerLevelRecord entries to handlers; it stays null
 * until set.
 */
using System;
using NordeLin.Data;
using NordeLin.ParseData.Player;

namespace NordeLin.Common
{
    public class PlayerLevelRecordRetrievedEventArgs : EventArgs
    {
        public DataCollection<PlayerLevelRecord> PlayerLevelRecordCollection { get; set; }
    }
}
