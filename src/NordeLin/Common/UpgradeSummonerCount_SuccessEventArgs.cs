using System;

namespace NordeLin.Common
{
    public class UpgradeSummonerCount_SuccessEventArgs : EventArgs
    {
        public int ToSize { get; set; }
        public int Gold { get; set; }
    }
}
