using System;

namespace NordeLin.Common
{
    public class GainCrystal_SuccessEventArgs : EventArgs
    {
        /// <summary>
        /// Carries the integer TotalCrystalCount, zero until set, to handlers.
        /// </summary>
        public int TotalCrystalCount { get; set; }
    }
}
