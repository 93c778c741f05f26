using UnityEngine;

/// <summary>
/// The creation data of the monster on the same GameObject (copied in by BattleContext.CreateMonster).
/// </summary>
public class MonsterPreparation : MonoBehaviour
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

    public void CopyFrom(MonsterPreparationData d)
    {
        selfRank = d.selfRank;
        selfLv = d.selfLv;
        selfDodge = d.selfDodge;
        selfLucky = d.selfLucky;
        selfAtt = d.selfAtt;
        selfDef = d.selfDef;
        selfHp = d.selfHp;
        selfHpMax = d.selfHpMax;
        selfEffectFight = d.selfEffectFight;
        attackDistance = d.attackDistance;
        monsterContextNumber = d.monsterContextNumber;
        selfIsCaptian = d.selfIsCaptian;
        number = d.number;
        formationNumber = d.formationNumber;
        moveSpeed = d.moveSpeed;
        WaitTimeToDoAttackAttempt = d.WaitTimeToDoAttackAttempt;
    }
}
