/*
 * Carries RemainingAp, an integer count, to handlers of this event.
 */
using System;

namespace NordeLin.Common
{
    public class AddAp_SuccessEventArgs : EventArgs
    {
        public int RemainingAp { get; set; }
    }
}
