using System;

namespace NordeLin.Common
{
    public class RefillAp_SuccessEventArgs : EventArgs
    {
        public int crystal { get; set; }
    }
}
