/*
 * Runs a service call at once and then keeps calling it again on a dispatcher timer until the
 * caller stops it by key. Each key has at most one running timer. start(key, action) and stop(key)
 * keep their timers in one dictionary. start(key, action, retry) and stop(key, out retry, out
 * action) keep theirs in another, along with a retry flag and the action, so a completion handler
 * can stop the timer and decide whether to run the call once more. cmdId hands out numbers that
 * callers use to make keys unique.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.Channels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using System.ServiceModel;
using System.Windows.Threading;
namespace TalviTec.PPSP.Services.Impls
{
	/// <summary>
	/// サービスの再呼出を行うためのラッパーです
	/// </summary>
			public   class   RetryableServiceInfo
		{
				
				/// <summary>
				/// When true, the handler that stops this entry may restart it once with retry set
				/// to false.
				/// </summary>
				public   bool   retry { get; set; }
				
				public   Action   service { get; set; }
				
				public   DispatcherTimer   timer { get; set; }
		}
		
		public   class   RetryableServiceProxy
		{
				private   const   int   GETNEXTEVENTS_TIMEOUT = 40;
				/// <summary>
				/// Holds the timers of the two-argument start; only stop(string) looks here, so
				/// these entries are invisible to the three-argument stop.
				/// </summary>
				private   static   Dictionary<string ,   DispatcherTimer> _timerDict = new Dictionary<string, DispatcherTimer>();
				
				/// <summary>
				/// Holds the entries of the retry-aware start; only the three-argument stop reads
				/// and removes them.
				/// </summary>
				private   static   Dictionary<string ,   RetryableServiceInfo> _dict = new Dictionary<string, RetryableServiceInfo>();
				
				private   static   uint   _cmdId = 1;
        public static uint cmdId
        {
          // Each read returns the current value and advances the counter. When it reaches
          // uint.MaxValue it wraps to 1, so 0 and uint.MaxValue are never returned.
          get {
            uint ret = _cmdId;
            _cmdId++;
            if (_cmdId >= uint.MaxValue){
              _cmdId = 1;
            }
            return ret;
          }
        }
				
				public static void start(string key,  Action action)
				{
						// Event-polling keys repeat every 40 seconds; any other key uses
						// ConnectionTimeOut minutes plus 10 seconds, e.g. ConnectionTimeOut 2
						// gives 2*60+10 = 130 seconds.
						start((key == "getNextEvents" || key.Contains("RemoteService_getNextRemoteStatusEvents")) ? RetryableServiceProxy.GETNEXTEVENTS_TIMEOUT : (ServiceSettings.Current.ConnectionTimeOut * 60 + 10), key, action);
				}
				
				public static void start(int sec, string key, Action service)
				{
						// Stops and removes an existing timer under the same key first, so the Add
						// below cannot throw for a duplicate key.
						if (_timerDict.ContainsKey(key)){
								stop(key);
						}
						//  接続タイムアウト判定(分→秒へ変換)
						DispatcherTimer timer = new DispatcherTimer();
						timer.Interval = new TimeSpan(0, 0, sec);
						timer.Tick += delegate(object sender, EventArgs e) {
								Logger.Info("retry service (" + key + ")", new object[0  ]);
								service.Invoke();
						};
						// The service runs synchronously here, before the timer is registered and
						// started; the timer then repeats the call every sec seconds until
						// stop(key) runs.
						service.Invoke();
						_timerDict.Add(key, timer);
						timer.Start();
				}
				
				public static void stop(string key)
				{
						if (! _timerDict.ContainsKey(key)){
								return;
						}
						DispatcherTimer timer = _timerDict[key];
						if (timer != null){
								timer.Stop();
						}
						timer = null;
						_timerDict.Remove(key);
				}
				
				
				
				public static void start(string key, Action action, bool retry)
				{
						_start((key == "getNextEvents" || key.Contains("RemoteService_getNextRemoteStatusEvents")) ? GETNEXTEVENTS_TIMEOUT : (ServiceSettings.Current.ConnectionTimeOut * 60 + 10), key, action, retry);
				}
				
				private static void _start(int sec, string key, Action action, bool retry)
				{
						// Replaces any live entry for this key; the returned flag and action are
						// discarded.
						if (_dict.ContainsKey(key)){
								bool b;
								Action act;
								stop(key, out b, out act);
						}
						RetryableServiceInfo info = new RetryableServiceInfo();
						info.retry = retry;
						info.service = action;
						info.timer = new DispatcherTimer();
						info.timer.Interval = new TimeSpan(0, 0, sec);
						info.timer.Tick += delegate(object sender, EventArgs e) {
								Logger.Info("retry service (" + key + ")", new object[0  ]);
								info.service.Invoke();
						};
						// Same order as the two-argument start: one immediate call, then repeats
						// on every tick until the entry is stopped.
						info.service.Invoke();
						_dict.Add(key, info);
						info.timer.Start();
				}
				
				
				public static void stop(string key, out bool retry, out Action action)
				{
						// An unknown key gives retry false and a do-nothing action, so callers
						// always receive a non-null action.
						if (! _dict.ContainsKey(key)){
								retry = false;
								action = delegate {
								};
								return;
						}
						RetryableServiceInfo info = _dict[key];
						if (info != null){
								info.timer.Stop();
						}
						retry = info.retry;
						action = info.service;
						info.timer = null;
						info = null;
						_dict.Remove(key);
				}
		}
}
