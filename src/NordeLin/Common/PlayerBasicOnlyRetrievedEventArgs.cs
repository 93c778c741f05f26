/*
 * Event data that hands one PlayerBasic to handlers; it stays null until assigned.
 */
using System;
using Parse;
using NordeLin.ParseData.Player;

namespace NordeLin.Common
{
    public class PlayerBasicOnlyRetrievedEventArgs : EventArgs
    {
        public PlayerBasic PlayerBasic { get; set; }
    }
}
