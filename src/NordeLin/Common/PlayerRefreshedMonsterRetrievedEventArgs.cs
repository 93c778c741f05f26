/*
 * Event data passing one PlayerRefreshedMonster object, not a collection, to handlers.
 */
using System;
using NordeLin.ParseData.Player;

namespace NordeLin.Common
{
    public class PlayerRefreshedMonsterRetrievedEventArgs : EventArgs
    {
        public PlayerRefreshedMonster PlayerRefreshedMonster { get; set; }
    }
}
