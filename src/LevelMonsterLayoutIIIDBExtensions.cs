    using DarkestDungeonLayoutID = LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID;

public static partial class LevelMonsterLayoutIIIDBExtensions
{
    /// <summary>
    /// Ignores the receiver value; every identifier yields the same fixed bounds R1 and R500.
    /// </summary>
    public static DarkestDungeonLayoutID First(this DarkestDungeonLayoutID e)
    {
        return DarkestDungeonLayoutID.R1;
    }

    /// <summary>
    /// Returned bound is inclusive, so callers stepping the range should include R500.
    /// </summary>
    public static DarkestDungeonLayoutID Last(this DarkestDungeonLayoutID e)
    {
        return DarkestDungeonLayoutID.R500;
    }
}
