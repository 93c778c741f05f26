/*
 * Event data carrying a DataCollection of PlayerStageRecord entries to handlers; it stays null
 * until set.
 */
using System;
using NordeLin.Data;
using NordeLin.ParseData.Player;

namespace NordeLin.Common
{
    public class PlayerStageRecordRetrievedEventArgs : EventArgs
    {
        public DataCollection<PlayerStageRecord> PlayerStageRecordCollection { get; set; }
    }
}
