/*
 * Runs a service action at once and then again on every tick of a WPF DispatcherTimer, under a
 * string key, until that key is stopped. There are two separate registries: start/stop without a
 * retry flag use bare timers, while the overloads with a flag keep a RetryableServiceInfo so stop
 * can return the flag and action. Re-starting a key stops its earlier timer first, so each
 * registry holds at most one timer per key. It also issues rolling command ids.
 */
using VELDEVAN.Foundation;
using System;
using System.Collections.Generic;
using System.Windows.Threading;

namespace VELDEVAN.Services.Impls
{
    public class RetryableServiceInfo
    {
        public bool retry { get; set; }
        public Action service { get; set; }
        public System.Windows.Threading.DispatcherTimer timer { get; set; }
    }

    public class RetryableServiceProxy
    {

        static Dictionary<string, DispatcherTimer> _timerDict = new Dictionary<string, DispatcherTimer>();
        static Dictionary<string, RetryableServiceInfo> _dict = new Dictionary<string, RetryableServiceInfo>();

        const int GETNEXTEVENTS_TIMEOUT = 40;


        public static bool retry(string key)
        {
            // An unknown key gives false rather than throwing.
            return _dict.ContainsKey(key) && _dict[key].retry;
        }

        public static void start(string key, Action action)
        {
            // Event-polling keys repeat every 40 seconds; others use ConnectionTimeOut times 60
            // plus 10, so a setting of 2 gives 130 seconds.
            start(key == "getNextEvents" 
                || key.Contains("RemoteService_getNextRemoteStatusEvents")
                ? GETNEXTEVENTS_TIMEOUT : ServiceSettings.Current.ConnectionTimeOut * 60 + 10,
                key, action);
        }

        static uint _cmdId = 1;

        public static uint cmdId
        {
            get
            {
                // Returns the current value, then advances it; at MaxValue - 1 the counter wraps
                // to 1, so ids run from 1 to MaxValue - 1 and never 0.
                var id = _cmdId;
                if (++_cmdId >= uint.MaxValue)
                {
                    _cmdId = 1;
                }
                return id;
            }
        }

        public static void start(int sec, string key, Action service)
        {
            // Without this, Add below would throw on a duplicate key.
            if (_timerDict.ContainsKey(key)) { stop(key); }

            var timer = new System.Windows.Threading.DispatcherTimer();
            timer.Interval = new System.TimeSpan(0, 0, sec);
            timer.Tick += (sender, e) =>
            {
                Logger.Info("retry service (" + key + ")");
                service();
            };
            // The first call is synchronous; if it throws, no timer is registered or started.
            service();

            _timerDict.Add(key, timer);

            timer.Start();
        }

        public static void stop(string key)
        {
            if (!_timerDict.ContainsKey(key)) { return; }

            var timer = _timerDict[key];
            timer?.Stop();
            timer = null;
            _timerDict.Remove(key);

        }


        public static void start(string key, Action action, bool retry)
        {
            _start(
                key == "getNextEvents"
                    || key.Contains("RemoteService_getNextRemoteStatusEvents")
                    ? GETNEXTEVENTS_TIMEOUT : ServiceSettings.Current.ConnectionTimeOut * 60 + 10,
                key, action, retry);
        }

        static void _start(int sec, string key, Action action, bool retry)
        {
            if (_dict.ContainsKey(key))
            {
                // The returned flag and action are discarded.
                stop(key, out bool dammyR, out Action dammyA);
            }

            var info = new RetryableServiceInfo();
            info.retry = retry;
            info.service = action;

            info.timer = new System.Windows.Threading.DispatcherTimer();
            info.timer.Interval = new System.TimeSpan(0, 0, sec);
            info.timer.Tick += (sender, e) =>
            {
                Logger.Info("retry service (" + key + ")");
                info.service();
            };
            info.service();

            _dict.Add(key, info);

            info.timer.Start();
        }

        public static void stop(string key, out bool retry, out Action action)
        {
            // An unknown key yields false and a no-op action, so callers can invoke it
            // unconditionally.
            if (!_dict.ContainsKey(key)) { retry = false; action = (() => { }); return; }

            var info = _dict[key];

            info?.timer.Stop();

            retry = info.retry;
            action = info.service;

            info.timer = null;
            info = null;
            _dict.Remove(key);
        }
    }
}
