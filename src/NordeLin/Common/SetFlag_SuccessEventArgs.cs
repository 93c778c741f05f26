using System;

namespace NordeLin.Common
{
    public class SetFlag_SuccessEventArgs : EventArgs
    {
        public int crystal { get; set; }
        public bool enoughCrystal { get; set; }
        public int flagID { get; set; }
    }
}
