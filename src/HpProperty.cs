/*
 * Drives a pooled number display. GetAllComponent caches the digit sprites found two levels below
 * the first child. Once 1.5 seconds have passed, Update hides the digits, clears the cache and
 * despawns the object together with its first child. Clearing numberAll is what lets the next
 * GetAllComponent call on a reused instance rebuild the lists.
 */
using UnityEngine;
using System.Collections.Generic;
using PathologicalGames;

public class HpProperty : MonoBehaviour
{
    #region Reference
    public List<Sprite> numberSpriteList = new List<Sprite>();
    #endregion

    #region Value Type

    #endregion

    #region Field
    private List<Transform> numberTransformList = new List<Transform>();

    public List<SpriteRenderer> numberSpriteComponentList = new List<SpriteRenderer>();

    private Transform numberAll;

    private Transform dummy;

    private float elapsedTime;
    #endregion

    #region Predefine

    #endregion

    #region PublicMethod
    public void GetAllComponent()
    {
        // Guarded by numberAll so repeated calls do not append the same digits twice; numberAll
        // must have a child, since dummy is read from it without a check.
        if (!numberAll)
        {
            if (transform.childCount > 0)
            {
                numberAll = transform.GetChild(0);
            }

            if (numberAll)
            {
                dummy = numberAll.transform.GetChild(0);

                if (dummy)
                {
                    for (int i = 0; i < dummy.transform.childCount; i++)
                    {
                        numberTransformList.Add(dummy.transform.GetChild(i));

                        // Both lists grow together, so index i refers to the same digit in each.
                        numberSpriteComponentList.Add(numberTransformList[i].GetComponent<SpriteRenderer>());
                    }
                }
            }
        }
    }
    #endregion

    #region PrivateMethod
    private void Update()
    {
        elapsedTime += Time.deltaTime;

        if (elapsedTime >= 1.5f)
        {
            CleanData();

            DestroySelf();
        }
    }

    private void CleanData()
    {
        for (int i = 0; i < numberSpriteComponentList.Count; i++)
        {
            // Digits are deactivated before the lists are emptied, so a reused display starts with
            // them hidden.
            numberSpriteComponentList[i].gameObject.SetActive(false);
        }

        numberAll = null;

        dummy = null;

        numberTransformList.RemoveRange(0, numberTransformList.Count);

        numberSpriteComponentList.RemoveRange(0, numberSpriteComponentList.Count);

        elapsedTime = 0;
    }

    private void DestroySelf()
    {

        GameObject gamePlayPoolManagerObj = GameObject.FindGameObjectWithTag("PoolManager");

        GamePlayPoolManager gamePlayPoolManagerComponent = gamePlayPoolManagerObj.GetComponent<GamePlayPoolManager>();

        if (transform.childCount > 0)
        {
            Transform t = transform.GetChild(0);

            t.parent = gamePlayPoolManagerComponent.RefEffectPool.transform;

            // The first child is reset to scale (2,2,1) before it returns to the pool.
            t.transform.localScale = new Vector3(2, 2, 1);

            gamePlayPoolManagerComponent.RefEffectPool.Despawn(t.transform);
        }

        gamePlayPoolManagerComponent.RefEffectPool.Despawn(transform);

    }
    #endregion

    #region Event Handler

    #endregion

    #region Event Register/Unregister

    #endregion

    #region Unity Method

    #endregion
}
