/*
 * Returns a pooled effect and its first child to the effect pool once destroyTime seconds have
 * passed, timed in Update and finished in DestroySelf.
 */
using UnityEngine;
using PathologicalGames;

public class EffectDestroySelf : MonoBehaviour
{
    #region Reference
    #endregion

    #region Value Type

    #endregion

    #region Field
    private float _currentTime;
    public float destroyTime = 5;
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
    private void Update()
    {
        _currentTime += Time.deltaTime;

        if (_currentTime > destroyTime)
        {
            // Resetting before the despawn lets a reused instance count from zero again.
            _currentTime = 0;

            DestroySelf();
        }
    }

    private void DestroySelf()
    {

        GameObject gamePlayPoolManagerObj = GameObject.FindGameObjectWithTag("PoolManager");

        GamePlayPoolManager gamePlayPoolManagerComponent = gamePlayPoolManagerObj.GetComponent<GamePlayPoolManager>();

        // The object must have at least one child; for the born effect, MagicCircle parents the
        // visual effect here first.
        Transform t = transform.GetChild(0);

        t.parent = gamePlayPoolManagerComponent.RefEffectPool.transform;

        gamePlayPoolManagerComponent.RefEffectPool.Despawn(t.transform);

        gamePlayPoolManagerComponent.RefEffectPool.Despawn(transform);

    }
    #endregion
}
