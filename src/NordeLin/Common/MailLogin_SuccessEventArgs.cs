using System;

namespace NordeLin.Common
{
    /// <summary>
    /// There is no data; the event alone reports that the mail login succeeded.
    /// </summary>
    public class MailLogin_SuccessEventArgs : EventArgs
    {
    }
}
