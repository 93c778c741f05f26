using System;

namespace NordeLin.Common
{
    public class UpgradeSummonerCount_NoEnoughItemEventArgs : EventArgs
    {
    }
}
