using System;

namespace NordeLin.Common
{
    public class SellItem_SuccessEventArgs : EventArgs
    {
        public int Crystal { get; set; }
        public int Gold { get; set; }
    }
}
