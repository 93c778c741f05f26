/*
 * Extension methods return fixed first and last layout IDs; the receiver's value is ignored, so
 * any ID gives the same pair.
 */
using UnityEngine;

public static partial class LevelMonsterLayoutVIIDBExtensions
{
    public static LevelMonsterLayoutVIIDB.LevelMonsterLayoutVIIDBID First(
        this LevelMonsterLayoutVIIDB.LevelMonsterLayoutVIIDBID e )
    {
        return LevelMonsterLayoutVIIDB.LevelMonsterLayoutVIIDBID.R1;
    }

    public static LevelMonsterLayoutVIIDB.LevelMonsterLayoutVIIDBID Last(
        this LevelMonsterLayoutVIIDB.LevelMonsterLayoutVIIDBID e )
    {
        // The upper end of the pair; First supplies the lower end.
        return LevelMonsterLayoutVIIDB.LevelMonsterLayoutVIIDBID.R500;
    }
}
