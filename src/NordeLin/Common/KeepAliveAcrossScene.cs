/*
 * Keeps its GameObject from being destroyed when another scene loads.
 */
using UnityEngine;

namespace NordeLin.Common
{
    public class KeepAliveAcrossScene : MonoBehaviour
    {
        void Awake()
        {
            DontDestroyOnLoad(gameObject);
        }
    }
}
