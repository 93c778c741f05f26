/*
 * Scene component that owns a thread pool scheduler and exposes the thread limit set in the
 * Inspector. A fresh scheduler is created on Awake and again after each level load.
 */
using UnityEngine;

using Frankfort.Threading;

namespace NordeLin.Common
{
    public class LoomManager : MonoBehaviour
    {
        /// <summary>
        /// Public so it can be edited in the Inspector; callers read it through MaxThreadCount.
        /// </summary>
        public int maxThreadCount = 2;

        public int MaxThreadCount
        {
            get
            {
                return maxThreadCount;
            }
        }

        public ThreadPoolScheduler ThreadPoolScheduler
        {
            get;
            private set;
        }

        void Awake()
        {
            ThreadPoolScheduler = Loom.CreateThreadPoolScheduler();
        }

        void OnLevelWasLoaded(int index)
        {
            ThreadPoolScheduler = Loom.CreateThreadPoolScheduler();
        }
    }
}
