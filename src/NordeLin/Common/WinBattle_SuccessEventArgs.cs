using System;

namespace NordeLin.Common
{
    public class WinBattle_SuccessEventArgs : EventArgs
    {
        public WinBattle_SuccessEventArgs()
        {
            Result = new WinBattleResult();
        }

        public int LevelIndex { get; set; }
        public int Mode { get; set; }
        public int StageIndex { get; set; }
        public int ClearRank { get; set; }
        public WinBattleResult Result { get; set; }
    }
}
