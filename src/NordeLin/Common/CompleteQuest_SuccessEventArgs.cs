/*
 * Carries crystal and gold integer amounts to handlers of this event.
 */
using System;

namespace NordeLin.Common
{
    public class CompleteQuest_SuccessEventArgs : EventArgs
    {
        public int crystal { get; set; }
        public int gold { get; set; }
    }
}
