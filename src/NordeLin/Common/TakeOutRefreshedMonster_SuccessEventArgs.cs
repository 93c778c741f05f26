using System;

namespace NordeLin.Common
{
    public class TakeOutRefreshedMonster_SuccessEventArgs : EventArgs
    {
        public int Crystal { get; set; }
        public int gold { get; set; }
    }
}
