/// <summary>
/// The two sides of a battle.
/// </summary>
public enum SideType
{
    Ally,
    Opponent
}
