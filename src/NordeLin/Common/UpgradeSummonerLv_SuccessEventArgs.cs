using System;

namespace NordeLin.Common
{
    public class UpgradeSummonerLv_SuccessEventArgs : EventArgs
    {
        public int Gold { get; set; }
    }
}
