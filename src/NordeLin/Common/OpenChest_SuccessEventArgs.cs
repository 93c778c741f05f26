using System;

namespace NordeLin.Common
{
    public class OpenChest_SuccessEventArgs : EventArgs
    {
        public string ItemId { get; set; }
        public int Amount { get; set; }
    }
}
