using System;

namespace NordeLin.Common
{
    public class checkNews_SuccessEventArgs : EventArgs
    {
    }
}
