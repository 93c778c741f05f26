    /*
     * Extension methods give the fixed bounds of the LevelMonsterLayoutIIIDBID range, returning
     * the same constant whatever value they are called on.
     */
    using LevelMonsterLayoutIIIDBID = LevelMonsterLayoutIIIDB.LevelMonsterLayoutIIIDBID;

public static partial class LevelMonsterLayoutIIIDBExtensions
{
    public static LevelMonsterLayoutIIIDBID First(this LevelMonsterLayoutIIIDBID e)
    {
        return LevelMonsterLayoutIIIDBID.R1;
    }

    public static LevelMonsterLayoutIIIDBID Last(this LevelMonsterLayoutIIIDBID e)
    {
        // The upper bound is hard-coded and does not follow changes to the enum's members.
        return LevelMonsterLayoutIIIDBID.R500;
    }
}
