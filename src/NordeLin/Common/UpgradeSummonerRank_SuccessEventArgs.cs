using System;

namespace NordeLin.Common
{
    public class UpgradeSummonerRank_SuccessEventArgs : EventArgs
    {
    }
}
