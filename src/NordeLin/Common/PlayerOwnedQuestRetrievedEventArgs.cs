/*
 * Event data carrying a DataCollection of PlayerOwnedQuest entries to handlers; it stays null
 * until set.
 */
using System;
using NordeLin.Data;
using NordeLin.ParseData.Player;

namespace NordeLin.Common
{
    public class PlayerOwnedQuestRetrievedEventArgs : EventArgs
    {
        public DataCollection<PlayerOwnedQuest> PlayerOwnedQuestCollection { get; set; }
    }
}
