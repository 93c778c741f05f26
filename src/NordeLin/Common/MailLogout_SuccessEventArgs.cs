using System;

namespace NordeLin.Common
{
    /// <summary>
    /// There is no data; the event alone reports that the mail logout succeeded.
    /// </summary>
    public class MailLogout_SuccessEventArgs : EventArgs
    {
    }
}
