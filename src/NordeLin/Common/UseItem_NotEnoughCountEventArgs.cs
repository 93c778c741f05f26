using System;

namespace NordeLin.Common
{
    public class UseItem_NotEnoughCountEventArgs : EventArgs
    {
    }
}
