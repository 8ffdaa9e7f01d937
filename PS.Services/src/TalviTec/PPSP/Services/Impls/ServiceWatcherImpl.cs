/*
 * Implements the printer watcher over a SOAP client: one-shot status and information queries, plus
 * long-running polling for server events. Initialize must run first, because every async call
 * passes the caller's lambda as its user state and only the Completed handlers it subscribes cast
 * that state back and invoke it. Each query registers its call with RetryableServiceProxy under a
 * key made unique by cmdId. The completion handler stops that timer, and on an error reruns the
 * call at most once before reporting failure. Event polling reissues getNextRemoteStatusEvents
 * after every completion while _pollEvent is set. It raises ConnectError and ConnectResume events,
 * and after a failure it waits 60 seconds before polling again.
 */
using System;
using System.ServiceModel;
using System.Windows.Threading;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.Mocks;

namespace TalviTec.PPSP.Services.Impls
{
	public class ServiceWatcherImpl : EventServiceBase, IServiceWatcher, IEventService
	{

		private ServiceWatcherMock _mock;
		private ServiceWatcherMock Mock
		{
			get
			{
				if (this._mock == null){
					this._mock = new ServiceWatcherMock();
				}
				return this._mock;
			}
		}
		#region public interfaces

		/// <summary>
		/// 接続先のURLを取得または設定します
		/// </summary>
		public Uri Uri { get; set; }

		/// <summary>
		/// 初期化処理を行います
		/// </summary>
		public void Initialize()
		{
			// Without these subscriptions the lambdas handed to the async calls never run, so no
			// callback or retry decision would happen.
			RemoteServiceProxy.getNextRemoteStatusEventsCompleted += new EventHandler<getNextRemoteStatusEventsCompletedEventArgs>(RemoteServiceProxy_getNextRemoteStatusEventsCompleted);
			RemoteServiceProxy.getDeviceInfoCompleted += new EventHandler<getDeviceInfoCompletedEventArgs>(RemoteServiceProxy_getDeviceInfoCompleted);
			RemoteServiceProxy.getRemotePlatformInfoCompleted += new EventHandler<getRemotePlatformInfoCompletedEventArgs>(RemoteServiceProxy_getRemotePlatformInfoCompleted);
			RemoteServiceProxy.getPrinterStatusCompleted += new EventHandler<getPrinterStatusCompletedEventArgs>(RemoteServiceProxy_getPrinterStatusCompleted);
			RemoteServiceProxy.getFuserStatusCompleted += new EventHandler<getFuserStatusCompletedEventArgs>(RemoteServiceProxy_getFuserStatusCompleted);
			RemoteServiceProxy.getFeederInfoListCompleted += new EventHandler<getFeederInfoListCompletedEventArgs>(RemoteServiceProxy_getFeederInfoListCompleted);
			RemoteServiceProxy.getStackerInfoListCompleted += new EventHandler<getStackerInfoListCompletedEventArgs>(RemoteServiceProxy_getStackerInfoListCompleted);
			RemoteServiceProxy.getInkUsageInfoListCompleted += new EventHandler<getInkUsageInfoListCompletedEventArgs>(RemoteServiceProxy_getInkUsageInfoListCompleted);
		}

		/// <summary>
		/// RemotePlatformInfoサービスを呼び出します
		/// </summary>
		public void GetRemotePlatformInfo(Action<ServiceResult, PropDict> callback)
		{
			// The cmdId suffix keeps concurrent calls of the same kind from replacing each other's
			// timers.
			string key = string.Format("RemoteService_getRemotePlatformInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				RemoteServiceProxy.getRemotePlatformInfoAsync(new Action<getRemotePlatformInfoCompletedEventArgs>((e) => 
				{
					bool _retry = false;
					Action _act = null;
					// Stopping first ends the repeating timer and reads whether this attempt may
					// still be retried.
					RetryableServiceProxy.stop(key, out _retry, out _act);
					if (e.Error != null){
						Logger.Warn("connection error: host={0} : {1}", Uri.Host, e.Error.GetType().Name);

						// Only the first failure restarts; the restart passes retry false, so a
						// second failure reaches the callback with ServiceResult.Error and null.
						if (_retry){
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, _act, false);
							return;

						}

						callback(ServiceResult.Error, null);
						return ;
					}
					callback(e.status, e.Result);
				}));
			}, true);
			// start has already issued the first call synchronously by the time this log line
			// runs.
			Logger.Debug("calling getRemotePlatformInfo: host={0}", Uri.Host);
		}
		/// <summary>
		/// Every Completed handler below follows this pattern: UserState is the Action given to the
		/// matching async call.
		/// </summary>
		void RemoteServiceProxy_getRemotePlatformInfoCompleted(object sender, getRemotePlatformInfoCompletedEventArgs e)
		{
			((Action<getRemotePlatformInfoCompletedEventArgs>)(e.UserState)).Invoke(e);
		}

		/// <summary>
		/// Highest event id dispatched so far; it is sent with each poll, and the code sets it to
		/// -1 on resume and after LostEvent, and to 0 after ServerProblem.
		/// </summary>
		private int _lastEventId = -1;
		/// <summary>
		/// Set by StartEventDispatch and cleared by StopEventDispatch; every re-poll and every
		/// retry tick checks it.
		/// </summary>
		private bool _pollEvent;
		/// <summary>
		/// Set by a failed poll and cleared by the next successful one, which raises ConnectResume.
		/// </summary>
		private bool _isError;
		private string _retryTimerKeyName = string.Empty;
		/// <summary>
		/// The pending 60-second retry timer after a failed poll; a tick from a timer that is no
		/// longer stored here does nothing.
		/// </summary>
		private System.Windows.Threading.DispatcherTimer _retryTimer;
		const int RETRY_INTERVAL_SEC = 60;

		/// <summary>
		/// サーバイベントの監視を開始します
		/// </summary>
		/// <param name="clientUniqueId">イベントを受け付けるクライアントの一意なId</param>
		public override void StartEventDispatch(int clientUniqueId)
		{
			Logger.Info("start event polling: host={0}", Uri.Host);

			_pollEvent = true;

			// The key includes "RemoteService_getNextRemoteStatusEvents", so RetryableServiceProxy
			// repeats this poll every 40 seconds until a completion stops it.
			_retryTimerKeyName = string.Format("RemoteService_getNextRemoteStatusEvents_{0}", Uri.Host);
			RetryableServiceProxy.start(_retryTimerKeyName, () =>
			{
				// The completion handler never reads UserState for this call, so the callback
				// passed is a no-op.
				Action<ServiceResult> callback = new Action<ServiceResult>((result) => {});
				RemoteServiceProxy.getNextRemoteStatusEventsAsync(this._lastEventId, callback);
			});
		}

		/// <summary>
		/// サーバイベントの監視を停止します
		/// </summary>
		public override void StopEventDispatch()
		{
			Logger.Info("stop event polling: host={0}", Uri.Host);

			// Clearing the flag first means a poll that completes later neither re-polls nor
			// schedules a retry.
			_pollEvent = false;
			if (_retryTimer != null)
			{
				_retryTimer.Stop();
				_retryTimer = null;
			}
			RetryableServiceProxy.stop(_retryTimerKeyName);
		}

		void RemoteServiceProxy_getNextRemoteStatusEventsCompleted(object sender, getNextRemoteStatusEventsCompletedEventArgs e)
		{
			// Each completion ends the 40-second repeat; a new one starts only if polling goes on.
			RetryableServiceProxy.stop(_retryTimerKeyName);

			string uri = Uri.ToString();

			if(e.Error != null) {
				Logger.Warn("connection error: host={0} : {1}", Uri.Host, e.Error.GetType().Name);
				// Marks the failure so the next successful poll raises ConnectResume.
				_isError = true;

				PropDict dict = new PropDict();
				dict.Add("Uri", uri);
				ServerEvent evt = new ServerEvent() { type = "ConnectError", args = dict };
				DispatchEvent(evt);

				if (_pollEvent)
				{
					// Instead of re-polling at once, waits RETRY_INTERVAL_SEC (60) seconds before
					// polling again.
					System.Windows.Threading.DispatcherTimer retryTimer = new System.Windows.Threading.DispatcherTimer();
					retryTimer.Interval = new TimeSpan( 0, 0, 0, RETRY_INTERVAL_SEC, 0 );
					retryTimer.Tick += (sender2, e2)=>{
						// The timer fires only once; it is stopped at the start of its first tick.
						retryTimer.Stop();
						// Skips the retry if polling was stopped or a newer retry timer has
						// replaced this one.
						if (!_pollEvent || _retryTimer != retryTimer)
						{
							return;
						}
						_retryTimer = null;
						RetryableServiceProxy.start(_retryTimerKeyName, () =>
						{
							Action<ServiceResult> callback = new Action<ServiceResult>((result) => { });
							RemoteServiceProxy.getNextRemoteStatusEventsAsync(this._lastEventId, callback);
						});
					};
					_retryTimer = retryTimer;
					retryTimer.Start();
				}
				return;
			}

			// リトライ中の場合、接続再開のイベントを上げる
			if (this._isError)
			{
				// リトライ中に発生していたポーリングでのエラーを解除
				Logger.Debug("connection resumed: host={0}", Uri.Host);
				this._isError = false;
				// After a connection outage, polling restarts from -1 rather than from the last
				// dispatched id.
				this._lastEventId = -1;

				PropDict dict = new PropDict();
				dict.Add("Uri", uri);
				ServerEvent evt = new ServerEvent() { type = "ConnectResume", args = dict };
				DispatchEvent(evt);
			}

			// ServerEventStatusの場合の対処
			if (e.status==ServerEventStatus.Empty)
			{
			}
			else if (e.status == ServerEventStatus.ServerProblem)
			{
				Logger.Error("server problem detected. incorrect event id: host={0}", Uri.Host);
				// Sets the id to 0 after ServerProblem, unlike the -1 used for resume and
				// LostEvent.
				this._lastEventId = 0;
			}
			else if (e.status == ServerEventStatus.LostEvent)
			{
				Logger.Error("event problem detected. lost old events");
				this._lastEventId = -1;
			}
			else
			{
				foreach (ServerEvent evt in e.Result)
				{
					Logger.Debug("dispatch event id={0} type={1} host={2}", evt.id, evt.type, Uri.Host);
					// Each dispatched event carries the source Uri in its args so listeners can
					// tell hosts apart.
					evt.args.Add("Uri", Uri.ToString());
          // An exception from a listener is logged and swallowed, so the remaining events are
          // still dispatched and the poll is still reissued.
          try{
          DispatchEvent(evt);
          }catch(Exception ex){
					Logger.Error(ex.ToString());
          }

					// Keeps the largest id even if events arrive out of order, e.g. ids 7 then 5
					// leave 7.
					this._lastEventId = Math.Max(evt.id, this._lastEventId);
				}
			}

			// Reissues the poll right away after every successful completion, forming a continuous
			// loop until StopEventDispatch.
			if (_pollEvent)
			{
				RetryableServiceProxy.start(_retryTimerKeyName, () =>
				{
					Action<ServiceResult> callback = new Action<ServiceResult>((result) => { });
					RemoteServiceProxy.getNextRemoteStatusEventsAsync(this._lastEventId, callback);
				});
			}
		}


		/// <summary>
		/// DeviceInfoサービスを呼び出します
		/// </summary>
		public void GetDeviceInfo(Action<ServiceResult, PropArray> callback)
		{
			Logger.Debug("calling getDeviceInfoAsync: host={0}", Uri.Host);
			// Non-polling keys get a ConnectionTimeOut*60+10 second repeat interval and retry
			// true.
			string key = string.Format("RemoteService_getDeviceInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				RemoteServiceProxy.getDeviceInfoAsync(new Action<getDeviceInfoCompletedEventArgs>((e) =>	bkGetDeviceInfo(key, callback, e)));
			}, true);
		}

		/// <summary>
		/// Follows the same completion pattern as GetRemotePlatformInfo: stop the timer, retry once
		/// on error, then report failure.
		/// </summary>
		private void bkGetDeviceInfo(string key, Action<ServiceResult, PropArray> callback, getDeviceInfoCompletedEventArgs e)
		{
			bool _retry = false;
			Action _act = null;
			RetryableServiceProxy.stop(key, out _retry, out _act);

			if(e.Error!=null) {

				Logger.Error(e.Error.ToString());
				if (_retry){
					Logger.Info("{0} retry(only once)", key);
					RetryableServiceProxy.start(key, _act, false);
					return;
				}

				// The failure reaches the caller as ServiceResult.Error with a null array.
				callback(ServiceResult.Error, null);
				return;
			}
			callback(e.status, e.Result);
		}


		void RemoteServiceProxy_getDeviceInfoCompleted(object sender, getDeviceInfoCompletedEventArgs e)
		{
			((Action<getDeviceInfoCompletedEventArgs>)(e.UserState)).Invoke(e);
		}

		/// <summary>
		/// PrinterStatusサービスを呼び出します
		/// </summary>
		public void GetPrinterStatus(uint iotId, Action<PrinterStatus, SystemStatus, bool, bool, bool, bool> callback)
		{
			Logger.Debug("calling getPrinterStatus: host={0}", Uri.Host);
			// The iotId is captured by the lambda, so the retry and every timer repeat query the
			// same unit.
			string key = string.Format("RemoteService_getPrinterStatus_{0}", RetryableServiceProxy.cmdId);

			RetryableServiceProxy.start(key, () =>
			{
				RemoteServiceProxy.getPrinterStatusAsync(iotId, new Action<getPrinterStatusCompletedEventArgs>((e)=> bkGetPrinterStatus(key, callback, e)));
			}, true);
		}
		private void bkGetPrinterStatus(string key, Action<PrinterStatus, SystemStatus, bool, bool, bool, bool> callback, getPrinterStatusCompletedEventArgs e)
		{
			bool _retry = false;
			Action _act = null;
			RetryableServiceProxy.stop(key, out _retry, out _act);

			if (e.Error != null){

				Logger.Error(e.Error.ToString());
				if (_retry){
					Logger.Info("{0} retry(only once)", key);
					RetryableServiceProxy.start(key, _act, false);
					return;
				}

				// Each flag is reported as false and both statuses as Unknown when the call fails
				// twice or cannot be retried.
				callback(PrinterStatus.Unknown, SystemStatus.Unknown, false, false, false,false);
				return;
			}
			callback(e.Result, e.systemStatus, e.jobProcessStop, e.fontDownload, e.backupRestore, e.emergency);
		}

		void RemoteServiceProxy_getPrinterStatusCompleted(object sender, getPrinterStatusCompletedEventArgs e)
		{
			((Action<getPrinterStatusCompletedEventArgs>)(e.UserState)).Invoke(e);
		}

		/// <summary>
		/// FuserStatusサービスを呼び出します
		/// </summary>
		public void GetFuserStatus(uint iotId, Action<PropDict, ServiceResult> callback)
		{
			Logger.Debug("calling getFuserStatus: host={0}", Uri.Host);
			// Same once-only retry flow as the other queries; a final failure calls back with null
			// and ServiceResult.Error.
			string key = string.Format("RemoteService_getFuserStatus_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				RemoteServiceProxy.getFuserStatusAsync(iotId, new Action<getFuserStatusCompletedEventArgs>((e) => bkGetFuserStatus(key, callback, e)));
			}, true);
		}

		private void bkGetFuserStatus(string key, Action<PropDict, ServiceResult> callback, getFuserStatusCompletedEventArgs e)
		{
			bool _retry = false;
			Action _act = null;
			RetryableServiceProxy.stop(key, out _retry, out _act);

			if (e.Error != null){

				Logger.Error(e.Error.ToString());
				if (_retry){
					Logger.Info("{0} retry(only once)", key);
					RetryableServiceProxy.start(key, _act, false);
					return;
				}

				callback(null, ServiceResult.Error);
				return;
			}
			callback(e.Result, e.status);
		}

		void RemoteServiceProxy_getFuserStatusCompleted(object sender, getFuserStatusCompletedEventArgs e)
		{
			((Action<getFuserStatusCompletedEventArgs>)(e.UserState)).Invoke(e);
		}

		/// <summary>
		/// FeederInfoListサービスを呼び出します
		/// </summary>
		public void GetFeederInfoList(uint iotId, Action<PropArray> callback)
		{
			Logger.Debug("calling getFeederInfoListAsync: host={0}", Uri.Host);
			// A final failure calls back with null, so callers must handle a null array.
			string key = string.Format("RemoteService_getFeederInfoList_{0}", RetryableServiceProxy.cmdId);

			RetryableServiceProxy.start(key, () =>
			{
				RemoteServiceProxy.getFeederInfoListAsync(iotId, new Action<getFeederInfoListCompletedEventArgs>((e)=> bkGetFeederInfoList(key, callback, e)));
			}, true);
		}

		private void bkGetFeederInfoList(string key, Action<PropArray> callback, getFeederInfoListCompletedEventArgs e)
		{
			bool _retry = false;
			Action _act = null;
			RetryableServiceProxy.stop(key, out _retry, out _act);

			if (e.Error != null){

				Logger.Error(e.Error.ToString());
				if (_retry){
					Logger.Info("{0} retry(only once)", key);
					RetryableServiceProxy.start(key, _act, false);
					return;
				}

				callback(null);
				return;
			}
			callback(e.Result);
		}

		void RemoteServiceProxy_getFeederInfoListCompleted(object sender, getFeederInfoListCompletedEventArgs e)
		{
			((Action<getFeederInfoListCompletedEventArgs>)(e.UserState)).Invoke(e);
		}

		/// <summary>
		/// StackerInfoListサービスを呼び出します
		/// </summary>
		public void GetStackerInfoList(uint iotId, Action<PropArray> callback)
		{
			Logger.Debug("calling getStackerInfoListAsync: host={0}", Uri.Host);
			// Retries once on error like the other queries; a final failure gives the callback
			// null.
			string key = string.Format("RemoteService_getStackerInfoList_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				RemoteServiceProxy.getStackerInfoListAsync(iotId, new Action<getStackerInfoListCompletedEventArgs>((e)=> bkGetStackerInfoList(key, callback, e)));
			}, true);
		}

		private void bkGetStackerInfoList(string key, Action<PropArray> callback, getStackerInfoListCompletedEventArgs e)
		{
			bool _retry = false;
			Action _act = null;
			RetryableServiceProxy.stop(key, out _retry, out _act);

			if (e.Error != null){

				Logger.Error(e.Error.ToString());
				if (_retry){
					Logger.Info("{0} retry(only once)", key);
					RetryableServiceProxy.start(key, _act, false);
					return;
				}

				callback(null);
				return;
			}
			callback(e.Result);
		}

		void RemoteServiceProxy_getStackerInfoListCompleted(object sender, getStackerInfoListCompletedEventArgs e)
		{
			((Action<getStackerInfoListCompletedEventArgs>)(e.UserState)).Invoke(e);
		}



		public void GetInkUsageInfoList(uint iotId, Action<PropArray> callback)
		{
			Logger.Debug("calling getInkUsageInfoListAsync: host={0}", Uri.Host);
			// Retries once on error like the other queries.
			string key = string.Format("RemoteService_getInkUsageInfoList_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				RemoteServiceProxy.getInkUsageInfoListAsync(iotId, new Action<getInkUsageInfoListCompletedEventArgs>((e)=> bkGetInkUsageInfoList(key, callback, e)));
			}, true);
		}

		private void bkGetInkUsageInfoList(string key, Action<PropArray> callback, getInkUsageInfoListCompletedEventArgs e)
		{
			bool _retry = false;
			Action _act = null;
			RetryableServiceProxy.stop(key, out _retry, out _act);

			if (e.Error != null){

				Logger.Error(e.Error.ToString());

				if (_retry){
					Logger.Info("{0} retry(only once)", key);
					RetryableServiceProxy.start(key, _act, false);
					return;
				}
                    
				// A second failure, or an untracked key, ends with a null array.
				callback(null);
				return;
			}
			callback(e.Result);
		}

		void RemoteServiceProxy_getInkUsageInfoListCompleted(object sender, getInkUsageInfoListCompletedEventArgs e)
		{
			((Action<getInkUsageInfoListCompletedEventArgs>)(e.UserState)).Invoke(e);

		}

		#endregion

		#region private variables

		PrintServicePortTypeClient _remoteServiceProxy;

		#endregion


		#region private functions

		/// <summary>
		/// Built on first access from the current Uri; a later change to Uri does not change the
		/// endpoint of the client already created, so Uri must be set before any call.
		/// </summary>
		private PrintServicePortTypeClient RemoteServiceProxy
		{
			get
			{
				if(_remoteServiceProxy == null) {
					_remoteServiceProxy = new PrintServicePortTypeClient();
					_remoteServiceProxy.Endpoint.Address = new EndpointAddress(this.Uri.ToString());
					// Uses the shared basic HTTP binding from ServiceBase rather than
					// configuration-file settings.
					_remoteServiceProxy.Endpoint.Binding = ServiceBase.CreateBasicHttpBinding();
				}
				return _remoteServiceProxy;
			}
		}

		#endregion

	}
}
