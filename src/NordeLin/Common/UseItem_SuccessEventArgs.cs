using System;

namespace NordeLin.Common
{
    public class UseItem_SuccessEventArgs : EventArgs
    {
    }
}
