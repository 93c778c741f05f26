using System;

namespace NordeLin.Common
{
    public class TakeLevelReward_SuccessEventArgs : EventArgs
    {
    }
}
