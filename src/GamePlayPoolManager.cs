/*
 * Holds the scene's SpawnPool references, set in the inspector; other components find it by the
 * PoolManager tag, or, in MagicCircleManager, hold it directly.
 */
using UnityEngine;
using PathologicalGames;

public class GamePlayPoolManager : MonoBehaviour
{
    #region Reference

    /// <summary>
    /// Receives the effects and number displays spawned and despawned by the other classes.
    /// </summary>
    public SpawnPool RefEffectPool;
    public SpawnPool RefMagicCirclePool;
    public SpawnPool RefMonsterPool;
    public SpawnPool RefOtherPool;
    public SpawnPool RefSummonerPool;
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
}
