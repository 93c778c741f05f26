/*
 * Carries one checkAll flag, false until set, to handlers.
 */
using System;

namespace NordeLin.Common
{
    public class CheckAllItemExist_SuccessEventArgs : EventArgs
    {
        public bool checkAll { get; set; }
    }
}
