using System;

namespace NordeLin.Common
{
    public class ReqTest_SuccessEventArgs : EventArgs
    {
    }
}
