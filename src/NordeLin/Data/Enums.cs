namespace NordeLin.Data
{
    public enum EItemKind
    {
        Gear,
        Normal,
        Chest,
        Raw,
        Potion
    }

    /// <summary>
    /// Matches the server's stage "mode" values.
    /// </summary>
    public enum ELevelMode
    {
        Normal = 0,
        Elite = 1
    }

    /// <summary>
    /// Reward kinds as the news and quest rewards number them.
    /// </summary>
    public enum ItemKind
    {
        Item = 1,
        Currency = 2,
        Stone = 3,
        ItemBank = 4
    }
}
