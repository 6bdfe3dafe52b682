/*
 * Runs the attached ActionFunction handlers on a background worker whenever a request is pending,
 * merging repeated requests into one. Add marks a request, and a 10 ms timer polls for it. When
 * the worker is idle, the timer starts it; the worker clears the request and calls the handlers on
 * its own thread.
 */
using System;
using System.ComponentModel;
using System.Timers;

namespace Imaging.SDK.Tools
{
    public class ActionQueue
    {
        public delegate void ActionQueueRun(object sender, EventArgs e);
        private event ActionQueueRun ActionFunctions;
        public event ActionQueueRun ActionFunction
        {
            add
            {
                ActionFunctions += value;
            }

            remove
            {
                ActionFunctions -= value;
            }
        }

        private Timer ActionTimer = new Timer();

        private BackgroundWorker ActionWorker = new BackgroundWorker();

        /// <summary>
        /// Stays at 0 or 1: Add caps it at 1 and the worker's finally block floors it at 0.
        /// </summary>
        private int QueueRequests = 0;
        private bool isDoing = false;
        private long wait = 0;
        private long ddd = 0;

        public ActionQueue()
        {
            ActionTimer.Interval = 10;
            ActionTimer.Elapsed += timer_Elapsed;
            ActionTimer.Enabled = true;

            ActionWorker.DoWork += ActionWorker_DoWork;
            ActionWorker.WorkerSupportsCancellation = true;
        }

        void ActionWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (this.ActionFunctions != null)
                {
                    isDoing = true;
                    // The request is taken before the handlers run, so an Add made during a run
                    // queues one more run afterwards. With no handlers attached, the request is
                    // never taken.
                    QueueRequests -= 1;
                    this.ActionFunctions(this, new EventArgs());
                }
            }
            finally
            {
                if (QueueRequests < 0) QueueRequests = 0;
                isDoing = false;
            }
        }

        void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // System.Timers.Timer raises Elapsed on thread-pool threads, so disabling it during
            // the check keeps ticks from overlapping.
            ActionTimer.Enabled = false;





            if (QueueRequests > 0)
            {
                // While a run is still going, the request stays pending and the next tick tries
                // again.
                if (ActionWorker.IsBusy || isDoing)
                {
                    ActionTimer.Enabled = true;
                    return;
                }

                ActionWorker.RunWorkerAsync();


            }
            ActionTimer.Enabled = true;

        }

        public void Stop()
        {
            ActionTimer.Enabled = false;
        }

        public void Add()
        {
            QueueRequests += 1;
            // Any number of Add calls before the next run still produce a single run.
            if (QueueRequests > 1) QueueRequests = 1;
        }

        public int GetCount()
        {
            return QueueRequests;
        }

        public bool isBusy()
        {
            return ActionWorker.IsBusy;
        }
    }
}
