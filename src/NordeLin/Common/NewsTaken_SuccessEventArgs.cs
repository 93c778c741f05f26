using System;

namespace NordeLin.Common
{
    public class NewsTaken_SuccessEventArgs : EventArgs
    {
        public int crystal { get; set; }
        public int gold { get; set; }
    }
}
