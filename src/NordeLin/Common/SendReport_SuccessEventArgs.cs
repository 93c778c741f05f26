using System;

namespace NordeLin.Common
{
    public class SendReport_SuccessEventArgs : EventArgs
    {
    }
}
