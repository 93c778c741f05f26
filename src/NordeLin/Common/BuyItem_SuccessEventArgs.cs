/*
 * Carries Crystal and Gold integers, both zero until set, to handlers.
 */
using System;

namespace NordeLin.Common
{
    public class BuyItem_SuccessEventArgs : EventArgs
    {
        public int Crystal { get; set; }
        public int Gold { get; set; }
    }
}
