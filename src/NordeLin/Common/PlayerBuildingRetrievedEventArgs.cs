/*
 * Event data passing one PlayerBuilding to handlers; it stays null until assigned.
 */
using System;
using NordeLin.ParseData.Player;

namespace NordeLin.Common
{
    public class PlayerBuildingRetrievedEventArgs : EventArgs
    {
        public PlayerBuilding PlayerBuilding { get; set; }
    }
}
