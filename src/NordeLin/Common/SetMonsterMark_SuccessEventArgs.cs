using System;

namespace NordeLin.Common
{
    public class SetMonsterMark_SuccessEventArgs : EventArgs
    {
    }
}
