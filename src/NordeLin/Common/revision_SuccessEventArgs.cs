using System;

namespace NordeLin.Common
{
    public class revision_SuccessEventArgs : EventArgs
    {
        public bool clientUpgrade { get; set; }
        public int restrain { get; set; }
    }
}
