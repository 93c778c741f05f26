using System;

namespace NordeLin.Common
{
    /// <summary>
    /// Carries mailExist, the flag reported with the mail set.
    /// </summary>
    public class MailSet_SuccessEventArgs : EventArgs
    {
        public bool mailExist { get; set; }
    }
}
