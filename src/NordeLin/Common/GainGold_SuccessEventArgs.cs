using System;

namespace NordeLin.Common
{
    public class GainGold_SuccessEventArgs : EventArgs
    {
        /// <summary>
        /// Carries the integer TotalGoldCount, zero until set, to handlers.
        /// </summary>
        public int TotalGoldCount { get; set; }
    }
}
