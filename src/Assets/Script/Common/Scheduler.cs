/*
 * Keeps one shared list of timers and one of per-frame callbacks. Each Update runs every updator
 * first, then fires the timers whose time has come on Time.time. Both loops walk a copy and check
 * membership again, so a callback may add or remove entries during Update: removed ones are
 * skipped, and new ones wait for the next call.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Script.Common
{
    /// <summary>
    /// Timers and per-frame updators, driven by Boot.Update through Update.
    /// </summary>
    public class Scheduler
    {
        public delegate void OnScheduler();

        private class Timer
        {
            public float Interval;
            public bool Repeat;
            public float Next;
            public OnScheduler Callback;
        }

        /// <summary>
        /// Created on the first read of Instance.
        /// </summary>
        private static Scheduler _instance;
        private readonly List<Timer> _timers = new List<Timer>();
        private readonly List<OnScheduler> _updators = new List<OnScheduler>();

        public static Scheduler Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new Scheduler();
                }
                return _instance;
            }
        }

        // A callback holds one timer at a time: adding it again restarts it.
        public void AddTimer(float interval, bool repeat, OnScheduler callback)
        {
            RemoveTimer(callback);
            Timer timer = new Timer();
            timer.Interval = interval;
            timer.Repeat = repeat;
            timer.Next = Time.time + interval;
            timer.Callback = callback;
            _timers.Add(timer);
        }

        public void RemoveTimer(OnScheduler callback)
        {
            // Walks backwards so that RemoveAt does not skip the entry after a removed one.
            for (int i = _timers.Count - 1; i >= 0; i--)
            {
                if (_timers[i].Callback == callback)
                {
                    _timers.RemoveAt(i);
                }
            }
        }

        public void AddUpdator(OnScheduler callback)
        {
            // An updator added twice still runs once per frame, and a single RemoveUpdator drops
            // it.
            if (!_updators.Contains(callback))
            {
                _updators.Add(callback);
            }
        }

        public void RemoveUpdator(OnScheduler callback)
        {
            _updators.Remove(callback);
        }

        public void Update()
        {
            foreach (OnScheduler updator in _updators.ToArray())
            {
                if (_updators.Contains(updator))
                {
                    updator();
                }
            }
            foreach (Timer timer in _timers.ToArray())
            {
                if (!_timers.Contains(timer) || Time.time < timer.Next)
                {
                    continue;
                }
                if (timer.Repeat)
                {
                    // Advances from the due time, not from now: with interval 1 and Next 5, a
                    // frame at 5.3 sets Next to 6. A timer several intervals late fires once per
                    // Update until it catches up, and an interval of 0 fires on every Update.
                    timer.Next += timer.Interval;
                }
                else
                {
                    // Removed before the callback runs, so the callback can add itself again
                    // without that new timer being dropped.
                    _timers.Remove(timer);
                }
                timer.Callback();
            }
        }
    }
}
