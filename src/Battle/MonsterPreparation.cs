/*
 * Keeps on the monster's GameObject part of a MonsterPreparationData, taken over field by field by
 * CopyFrom. Dodge, HP, HP max, fight effect and formation number are left out, because this class
 * has no fields for them.
 */
using UnityEngine;

/// <summary>
/// The creation data of the monster on the same GameObject (copied in by BattleContext.CreateMonster).
/// </summary>
public class MonsterPreparation : MonoBehaviour
{
    public int selfRank;
    public int selfLv;
    public float selfLucky;
    public float selfAtt;
    public float selfDef;
    public float attackDistance;
    public int monsterContextNumber;
    public bool selfIsCaptian;
    public int number;
    public float moveSpeed;
    public float WaitTimeToDoAttackAttempt;

    /// <summary>
    /// A null d throws on its first read, before any field here has changed. Calling CopyFrom again
    /// overwrites every copied field.
    /// </summary>
    public void CopyFrom(MonsterPreparationData d)
    {
        selfRank = d.selfRank;
        selfLv = d.selfLv;
        selfLucky = d.selfLucky;
        selfAtt = d.selfAtt;
        selfDef = d.selfDef;
        attackDistance = d.attackDistance;
        monsterContextNumber = d.monsterContextNumber;
        selfIsCaptian = d.selfIsCaptian;
        number = d.number;
        moveSpeed = d.moveSpeed;
        WaitTimeToDoAttackAttempt = d.WaitTimeToDoAttackAttempt;
    }
}
