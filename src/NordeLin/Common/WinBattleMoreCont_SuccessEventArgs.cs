using System;

namespace NordeLin.Common
{
    public class WinBattleMoreCont_SuccessEventArgs : EventArgs
    {
        public bool EliteLevelUnlocked { get; set; }
        public int WhichLevel { get; set; }
    }
}
