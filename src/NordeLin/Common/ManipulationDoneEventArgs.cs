/*
 * Event payload carrying, as a list set by whoever raises the event, the worker objects of a
 * finished batch.
 */
using System;
using System.Collections.Generic;

using Frankfort.Threading;

namespace NordeLin.Common
{
    public class ManipulationDoneEventArgs : EventArgs
    {
        public ManipulationDoneEventArgs()
        {
        }

        public List<IThreadWorkerObject> ThreadWorkerObjects
        {
            get;
            set;
        }
    }
}
