/*
 * Exposes the print service's error-list request and three error-reset operations as callback
 * methods that share one retry path. The constructor subscribes one handler per operation to the
 * proxy's completion events. Each public method starts a keyed call through RetryableServiceProxy
 * and passes a completion lambda as user state, and the handler hands the event arguments back to
 * that lambda. The lambda stops the key, then restarts the call, reports ServiceResult.Error, or
 * forwards e.Result.
 */
using System;
using System.ServiceModel;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Services.Impls
{
	public class ErrorServiceImpl : ServiceBase, IErrorService
	{
		/// <summary>
		/// Each handler wired here is what runs the lambda passed as user state, so a call's
		/// callback depends on its subscription being in place before the call completes.
		/// </summary>
		public ErrorServiceImpl()
		{
			ServiceProxy.requestErrorListCompleted += 
				new EventHandler<requestErrorListCompletedEventArgs>(ServiceProxy_requestErrorListCompleted);
			ServiceProxy.resetDeviceErrorCompleted += 
				new EventHandler<resetDeviceErrorCompletedEventArgs>(ServiceProxy_resetDeviceErrorCompleted);
			ServiceProxy.resetTaskErrorCompleted += 
				new EventHandler<resetTaskErrorCompletedEventArgs>(ServiceProxy_resetTaskErrorCompleted);
			ServiceProxy.resetAllErrorCompleted += 
				new EventHandler<resetAllErrorCompletedEventArgs>(ServiceProxy_resetAllErrorCompleted);
		}

		/// <summary>
		/// Requests the error list for iotId. The callback receives only a ServiceResult, never the
		/// list itself.
		/// </summary>
		public void RequestErrorList(uint iotId, Action<PrintService.ServiceResult> callback)
		{
			Logger.Debug("calling requestErrorListAsync");
			// For example, a cmdId of 3 gives the key ErrorService_requestErrorList_3, which is
			// reused by stop and by any restart.
			var key = string.Format("ErrorService_requestErrorList_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.requestErrorListAsync(iotId, new Action<requestErrorListCompletedEventArgs>((e) =>
				{
					bool retry; Action retryCallback;
					// stop is called before the error check, so the key is closed on both the
					// success path and the failure path.
					RetryableServiceProxy.stop(key, out retry, out retryCallback);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							// The restart passes false rather than true, and the caller hears
							// nothing until the restarted call completes.
							RetryableServiceProxy.start(key, retryCallback, false);
						}
						else
						{
							// After a final failure the caller gets
							// PrintService.ServiceResult.Error; on success the server's e.Result
							// is passed on.
							callback(PrintService.ServiceResult.Error);
						}
					}
					else
					{
						callback(e.Result);
					}
				}
				));
			}, true);
		}

		/// <summary>
		/// Casts UserState back to the RequestErrorList lambda and runs it. A UserState of any
		/// other type makes the cast null and the call throw.
		/// </summary>
		private void ServiceProxy_requestErrorListCompleted(object sender, requestErrorListCompletedEventArgs e)
		{
			(e.UserState as Action<requestErrorListCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Resets the device errors listed in errAry for iotId. errAry is sent to the server as
		/// given.
		/// </summary>
		public void ResetDeviceError(uint iotId, PropArray errAry, Action<PrintService.ServiceResult> callback)
		{
			Logger.Debug("calling resetDeviceErrorAsync");
			var key = string.Format("ErrorService_resetDeviceError_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.resetDeviceErrorAsync(iotId, errAry, new Action<resetDeviceErrorCompletedEventArgs>((e) =>
				{
					bool retry; Action retryCallback;
					RetryableServiceProxy.stop(key, out retry, out retryCallback);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCallback, false);
						}
						else
						{
							callback(PrintService.ServiceResult.Error);
						}
					}
					else
					{
						callback(e.Result);
					}
				}
				));
			}, true);
		}

		private void ServiceProxy_resetDeviceErrorCompleted(object sender, resetDeviceErrorCompletedEventArgs e)
		{
			(e.UserState as Action<resetDeviceErrorCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Resets task errors for iotId. It has the same arguments, key scheme and retry path as
		/// ResetDeviceError.
		/// </summary>
		public void ResetTaskError(uint iotId, PropArray errAry, Action<PrintService.ServiceResult> callback)
		{
			Logger.Debug("calling resetTaskErrorAsync");
			var key = string.Format("ErrorService_resetTaskError_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.resetTaskErrorAsync(iotId, errAry, new Action<resetTaskErrorCompletedEventArgs>((e) =>
				{
					bool retry; Action retryCallback;
					RetryableServiceProxy.stop(key, out retry, out retryCallback);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCallback, false);
						}
						else
						{
							callback(PrintService.ServiceResult.Error);
						}
					}
					else
					{
						callback(e.Result);
					}
				}
				));
			}, true);
		}

		private void ServiceProxy_resetTaskErrorCompleted(object sender, resetTaskErrorCompletedEventArgs e)
		{
			(e.UserState as Action<resetTaskErrorCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Resets all errors for iotId. It still takes errAry and passes it to the server alongside
		/// iotId.
		/// </summary>
		public void ResetAllError(uint iotId, PropArray errAry, Action<PrintService.ServiceResult> callback)
		{
			Logger.Debug("calling resetAllErrorAsync");
			var key = string.Format("ErrorService_resetAllError_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.resetAllErrorAsync(iotId, errAry, new Action<resetAllErrorCompletedEventArgs>((e) =>
				{
					bool retry; Action retryCallback;
					RetryableServiceProxy.stop(key, out retry, out retryCallback);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCallback, false);
						}
						else
						{
							callback(PrintService.ServiceResult.Error);
						}
					}
					else
					{
						callback(e.Result);
					}
				}
				));
			}, true);
		}

		/// <summary>
		/// Runs the lambda stored as UserState by ResetAllError.
		/// </summary>
		private void ServiceProxy_resetAllErrorCompleted(object sender, resetAllErrorCompletedEventArgs e)
		{
			(e.UserState as Action<resetAllErrorCompletedEventArgs>)(e);
		}
	}
}
