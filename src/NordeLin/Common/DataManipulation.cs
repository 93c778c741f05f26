/*
 * Runs a batch of thread worker objects through the thread pool scheduler held by a LoomManager
 * and raises ManipulationDone once the whole batch has finished. The constructor stores both
 * dependencies, and Execute hands the workers to the scheduler. The scheduler then calls back once
 * per worker and once more with the full array, which is wrapped in ManipulationDoneEventArgs for
 * subscribers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

using Frankfort.Threading;

namespace NordeLin.Common
{
    public class DataManipulation : ICommand
    {
        public DataManipulation(LoomManager loomManager, IEnumerable<IThreadWorkerObject> threadWorkerObjects)
        {
            _loomManager = loomManager;
            _threadWorkerObjects = threadWorkerObjects;
        }

        public event EventHandler<ManipulationDoneEventArgs> ManipulationDone;

        public void Execute()
        {
            // With no LoomManager nothing is scheduled, and ManipulationDone is not raised for
            // this call.
            if (_loomManager == null)
            {
                return;
            }
            // The enumerable is materialised into an array on every Execute call, and the
            // concurrency limit comes from LoomManager.MaxThreadCount.
            _loomManager.ThreadPoolScheduler.StartASyncThreads(_threadWorkerObjects.ToArray(), OnDataManipluationThreadWorkComplete, OnDataManipluationWorkerObjectDone, _loomManager.MaxThreadCount);
        }

        /// <summary>
        /// Batch-complete callback; the array it receives is copied into a list so subscribers get
        /// a List rather than the scheduler's array.
        /// </summary>
        private void OnDataManipluationThreadWorkComplete(IThreadWorkerObject[] workerObjects)
        {
            if (ManipulationDone != null)
            {
                ManipulationDoneEventArgs manipulationDoneEventArgs = new ManipulationDoneEventArgs()
                {
                    ThreadWorkerObjects = workerObjects.ToList()
                };
                ManipulationDone(this, manipulationDoneEventArgs);
            }
        }

        private void OnDataManipluationWorkerObjectDone(IThreadWorkerObject workerObject)
        {
        }

        private LoomManager _loomManager;
        private IEnumerable<IThreadWorkerObject> _threadWorkerObjects;
    }
}
