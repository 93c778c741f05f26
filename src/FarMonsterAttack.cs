/*
 * Relays parameterless private calls to the methods of the same name on selfMonster, letting that
 * Monster act from this component's object.
 */
using UnityEngine;

public class FarMonsterAttack : MonoBehaviour
{
    #region Reference
    /// <summary>
    /// Must be assigned before any relay runs, or the calls throw.
    /// </summary>
    public Monster selfMonster;
    #endregion

    #region Value Type

    #endregion

    #region Field

    #endregion

    #region Predefine

    #endregion

    #region PublicMethod

    #endregion

    #region PrivateMethod

    #endregion

    #region Event Handler

    #endregion

    #region Event Register/Unregister

    #endregion

    #region Unity Method

    #endregion

    private void FarMonsterCreateSomething()
    {
        selfMonster.FarMonsterCreateSomething();
    }

    private void MagicMonsterCreateSomething()
    {
        selfMonster.MagicMonsterCreateSomething();
    }

    private void MagicMonsterAttackSomething()
    {
  
    }

    private void NearMonsterAttackSomething()
    {
        selfMonster.NearMonsterAttackSomething();
    }
}
