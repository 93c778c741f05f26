using System;

namespace NordeLin.Common
{
    public class UpgradeSummonerCount_NoSpecificItemFoundEventArgs : EventArgs
    {
    }
}
