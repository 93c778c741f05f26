namespace NordeLin.Common
{
    /// <summary>
    /// A monster object id paired with the level it goes to.
    /// </summary>
    public class LeveledMonster
    {
        public string MonsterObjectId { get; set; }
        public int ToLevel { get; set; }
    }
}
