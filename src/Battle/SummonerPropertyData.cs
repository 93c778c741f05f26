/// <summary>
/// The stats a summoner is created with; summonerAttackSpeed is its chants per second.
/// </summary>
public class SummonerPropertyData
{
    public int selfLv;
    public float selfHpCurrent;
    public float selfHpMax;
    public float selfMp;
    public float selfDef;
    public float selfEffectFight;
    public int summonerAmount;
    public int summonerNumber;
    public float summonerAttackSpeed;
}
