/*
 * Event data carrying a DataCollection of PlayerNews entries; it stays null until assigned.
 */
using System;
using NordeLin.Data;
using NordeLin.ParseData.Player;

namespace NordeLin.Common
{
    public class PlayerNewsRetrievedEventArgs : EventArgs
    {
        public DataCollection<PlayerNews> PlayerNewsCollection { get; set; }
    }
}
