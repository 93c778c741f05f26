using System;

namespace NordeLin.Common
{
    public class SyncAp_SuccessEventArgs : EventArgs
    {
        public int RemainingAp { get; set; }
        public int remainingSec { get; set; }
    }
}
