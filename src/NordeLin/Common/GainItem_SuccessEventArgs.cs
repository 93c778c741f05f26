using System;

namespace NordeLin.Common
{
    /// <summary>
    /// Payload without fields; only its type carries information.
    /// </summary>
    public class GainItem_SuccessEventArgs : EventArgs
    {
    }
}
