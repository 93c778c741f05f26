/// <summary>
/// The stats a monster is created with; luck and dodge are fractions (0.15 = 15 %).
/// </summary>
public class MonsterPreparationData
{
    public int selfRank;
    public int selfLv;
    public float selfDodge;
    public float selfLucky;
    public float selfAtt;
    public float selfDef;
    public float selfHp;
    public float selfHpMax;
    public float selfEffectFight;
    public float attackDistance;
    public int monsterContextNumber;
    public bool selfIsCaptian;
    public int number;
    public int formationNumber;
    public float moveSpeed;
    public float WaitTimeToDoAttackAttempt;
}
