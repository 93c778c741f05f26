using System;

namespace NordeLin.Common
{
    public class UpgradeLegion_SuccessEventArgs : EventArgs
    {
    }
}
