using System;

namespace NordeLin.Common
{
    public class ReChangeName_SuccessEventArgs : EventArgs
    {
        public string changeName { get; set; }
        public bool enoughCrystal { get; set; }
        public int crystal { get; set; }
    }
}
