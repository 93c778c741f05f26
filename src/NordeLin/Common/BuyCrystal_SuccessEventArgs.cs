/*
 * Carries a single crystal count, zero until set, to handlers.
 */
using System;

namespace NordeLin.Common
{
    public class BuyCrystal_SuccessEventArgs : EventArgs
    {
        public int crystal { get; set; }
    }
}
