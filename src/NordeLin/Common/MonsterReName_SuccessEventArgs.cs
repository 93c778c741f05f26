using System;

namespace NordeLin.Common
{
    /// <summary>
    /// Carries the gold count reported with the monster rename.
    /// </summary>
    public class MonsterReName_SuccessEventArgs : EventArgs
    {
        public int gold { get; set; }
    }
}
