using System;

namespace NordeLin.Common
{
    public class WinBattleMore_SuccessEventArgs : EventArgs
    {
        public int LevelIndex { get; set; }
        public int Mode { get; set; }
    }
}
