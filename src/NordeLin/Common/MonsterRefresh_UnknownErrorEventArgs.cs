using System;

namespace NordeLin.Common
{
    /// <summary>
    /// This is empty; the event type marks an unknown error during a monster refresh.
    /// </summary>
    public class MonsterRefresh_UnknownErrorEventArgs : EventArgs
    {
    }
}
