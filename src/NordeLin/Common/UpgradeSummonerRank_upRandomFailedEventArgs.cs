using System;

namespace NordeLin.Common
{
    public class UpgradeSummonerRank_upRandomFailedEventArgs : EventArgs
    {
    }
}
