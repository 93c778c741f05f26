using System;

namespace NordeLin.Common
{
    public class UnequipGear_SuccessEventArgs : EventArgs
    {
    }
}
