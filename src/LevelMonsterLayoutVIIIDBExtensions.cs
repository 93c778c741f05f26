public static partial class LevelMonsterLayoutVIIIDBExtensions {
    /// <summary>
    /// Ignores the receiver e and always returns R1, so any value, default included, gives the same
    /// result.
    /// </summary>
    public static LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID First(
        this LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID e) {
        return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R1;
    }

    /// <summary>
    /// Like First, ignores e and always returns the fixed member R500.
    /// </summary>
    public static LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID Last(
        this LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID e) {
        return LevelMonsterLayoutVIIIDB.LevelMonsterLayoutVIIIDBID.R500;
    }
}
