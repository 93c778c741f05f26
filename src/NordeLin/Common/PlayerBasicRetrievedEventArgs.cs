/*
 * Event data passing one PlayerBasic to handlers, shaped like PlayerBasicOnlyRetrievedEventArgs.
 */
using System;
using NordeLin.ParseData.Player;

namespace NordeLin.Common
{
    public class PlayerBasicRetrievedEventArgs : EventArgs
    {
        public PlayerBasic PlayerBasic { get; set; }
    }
}
