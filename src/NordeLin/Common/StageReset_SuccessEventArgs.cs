using System;

namespace NordeLin.Common
{
    public class StageReset_SuccessEventArgs : EventArgs
    {
        public int crystal { get; set; }
    }
}
