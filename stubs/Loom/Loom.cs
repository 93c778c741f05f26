// Stand-in for the Loom threading plug-in: main-thread dispatch queue (run by the frame loop) and a worker scheduler.
using System;
using System.Collections.Concurrent;
using System.Threading;
using Frankfort.Threading;
using UnityEngine;

public static class Loom
{
    private static readonly ConcurrentQueue<ThreadDispatchDelegate> Queue = new ConcurrentQueue<ThreadDispatchDelegate>();
    internal static int BusyWorkers;

    static Loom()
    {
        Engine.FramePump += RunQueue;
        Engine.OnReset += () => { while (Queue.TryDequeue(out _)) { } };
    }

    public static void DispatchToMainThread(ThreadDispatchDelegate dispatchCall) { Queue.Enqueue(dispatchCall); }

    public static ThreadPoolScheduler CreateThreadPoolScheduler()
    {
        return new GameObject("ThreadPoolScheduler").AddComponent<ThreadPoolScheduler>();
    }

    internal static void Report(Exception e)
    {
        lock (Engine.Exceptions) Engine.Exceptions.Add(e);
        Debug.LogException(e);
    }

    private static void RunQueue()
    {
        if (Volatile.Read(ref BusyWorkers) > 0) Thread.Sleep(1);
        for (int n = Queue.Count; n > 0 && Queue.TryDequeue(out ThreadDispatchDelegate call); n--)
        {
            try { call(); }
            catch (Exception e) { Report(e); }
        }
    }
}

namespace Frankfort.Threading
{
    public delegate void ThreadDispatchDelegate();
    public delegate void ThreadPoolSchedulerEvent(IThreadWorkerObject[] workerObjects);
    public delegate void ThreadedWorkCompleteEvent(IThreadWorkerObject finishedObject);

    public interface IThreadWorkerObject
    {
        void ExecuteThreadedWork();
    }

    public class ThreadPoolScheduler : MonoBehaviour
    {
        public void StartASyncThreads(IThreadWorkerObject[] workerObjects, ThreadPoolSchedulerEvent onCompleteCallBack, ThreadedWorkCompleteEvent onPackageExecuted = null, int maxThreads = -1)
        {
            int threads = maxThreads > 0 ? maxThreads : Environment.ProcessorCount;
            int next = -1, remaining = workerObjects.Length;
            Interlocked.Add(ref Loom.BusyWorkers, workerObjects.Length);
            if (remaining == 0) Loom.DispatchToMainThread(() => onCompleteCallBack(workerObjects));
            for (int t = 0; t < Math.Min(threads, workerObjects.Length); t++)
            {
                new Thread(() =>
                {
                    int i;
                    while ((i = Interlocked.Increment(ref next)) < workerObjects.Length)
                    {
                        IThreadWorkerObject worker = workerObjects[i];
                        try { worker.ExecuteThreadedWork(); }
                        catch (Exception e) { Loom.DispatchToMainThread(() => Loom.Report(e)); }
                        if (onPackageExecuted != null) Loom.DispatchToMainThread(() => onPackageExecuted(worker));
                        if (Interlocked.Decrement(ref remaining) == 0) Loom.DispatchToMainThread(() => onCompleteCallBack(workerObjects));
                        Interlocked.Decrement(ref Loom.BusyWorkers);
                    }
                }) { IsBackground = true }.Start();
            }
        }
    }
}
