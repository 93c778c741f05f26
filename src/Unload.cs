/*
 * Frees unreferenced assets, then forces a garbage collection, once at Start.
 */
using UnityEngine;
using System;

public class Unload : MonoBehaviour
{
    void Start()
    {
        Resources.UnloadUnusedAssets();
		GC.Collect();
    }

    void Update()
    {

    }

}
