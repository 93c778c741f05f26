/// <summary>
/// What a summoner's chant does to a living monster: Warlock heals it, Worker raises its attack,
/// Shaman and Sorcerer only open the circle.
/// </summary>
public enum SummonerType
{
    Shaman,
    Sorcerer,
    Warlock,
    Worker
}
