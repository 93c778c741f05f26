using System;

/// <summary>
/// BattleResultStar is 0 to 3 on a win and -1 on a loss.
/// </summary>
public class BattleOverEventArgs : EventArgs
{
    public bool IsBattleOver { get; set; }
    public int BattleResultStar { get; set; }
}
