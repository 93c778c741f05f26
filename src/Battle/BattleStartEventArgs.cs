/*
 * Event data that BattleContext raises with IsBattleStart true when a battle begins.
 */
using System;

public class BattleStartEventArgs : EventArgs
{
    public bool IsBattleStart { get; set; }
}
