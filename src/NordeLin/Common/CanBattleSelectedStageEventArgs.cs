/*
 * Passes handlers the integer RemainingAp, which stays zero unless set.
 */
using System;

namespace NordeLin.Common
{
    public class CanBattleSelectedStageEventArgs : EventArgs
    {
        public int RemainingAp { get; set; }
    }
}
