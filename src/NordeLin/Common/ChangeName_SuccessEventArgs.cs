/*
 * Carries a DisplayName string, null until set, to handlers.
 */
using System;

namespace NordeLin.Common
{
    public class ChangeName_SuccessEventArgs : EventArgs
    {
        public string DisplayName { get; set; }
    }
}
