using System;
using System.Collections.Generic;
using System.Threading;
using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    /// <summary>
    /// One worker thread that runs queued jobs in order (the native engine's graphics thread).
    /// Invoke waits for its job and passes on its exception; BeginInvoke only queues it. A call made
    /// on the worker thread itself runs at once.
    /// </summary>
    public class WorkerDispatcher
    {
        private readonly string name;
        private readonly Queue<Action> jobs = new Queue<Action>();
        private Thread thread;
        private bool shutdown;

        public WorkerDispatcher(string name)
        {
            this.name = name;
        }

        /// <summary> Starts the worker thread. </summary>
        public void Run()
        {
            thread = new Thread(Loop) { Name = name, IsBackground = true };
            thread.Start();
        }

        public void Invoke(DispatcherPriority priority, Action job)
        {
            if (Thread.CurrentThread == thread)
            {
                job();
                return;
            }
            Exception failure = null;
            using (var done = new ManualResetEventSlim())
            {
                Enqueue(() =>
                {
                    try { job(); }
                    catch (Exception e) { failure = e; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (failure != null)
                throw failure;
        }

        public void BeginInvoke(DispatcherPriority priority, Action job)
        {
            Enqueue(job);
        }

        /// <summary> Stops the worker thread after the job it is running; queued jobs are dropped. </summary>
        public void InvokeShutdown()
        {
            lock (jobs)
            {
                shutdown = true;
                jobs.Clear();
                Monitor.PulseAll(jobs);
            }
            if (thread != null && Thread.CurrentThread != thread)
                thread.Join();
        }

        private void Enqueue(Action job)
        {
            lock (jobs)
            {
                if (shutdown || thread == null)
                    throw new InvalidOperationException("The dispatcher " + name + " is not running.");
                jobs.Enqueue(job);
                Monitor.Pulse(jobs);
            }
        }

        private void Loop()
        {
            while (true)
            {
                Action job;
                lock (jobs)
                {
                    while (jobs.Count == 0 && !shutdown)
                        Monitor.Wait(jobs);
                    if (shutdown)
                        return;
                    job = jobs.Dequeue();
                }
                try { job(); }
                catch (Exception) { }
            }
        }
    }
}
