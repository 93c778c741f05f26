using System;

namespace NordeLin.Common
{
    /// <summary>
    /// Carries no details; handlers get only this event type.
    /// </summary>
    public class GainCrystal_UnknownErrorEventArgs : EventArgs
    {
    }
}
