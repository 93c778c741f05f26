/// <summary>
/// How a monster attacks: Near and Charge hit in melee, Far fires a shot, Magic casts an effect.
/// </summary>
public enum MonsterType
{
    Near,
    Far,
    Charge,
    Magic
}
