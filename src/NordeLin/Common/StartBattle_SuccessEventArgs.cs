using System;

namespace NordeLin.Common
{
    public class StartBattle_SuccessEventArgs : EventArgs
    {
        public int RemainingAp { get; set; }
    }
}
