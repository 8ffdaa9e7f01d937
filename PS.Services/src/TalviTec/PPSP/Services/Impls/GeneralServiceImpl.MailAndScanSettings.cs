/*
 * Wraps the asynchronous service proxy calls that read, read defaults for, and write printer
 * preference, mail server, send-mail, receive-mail, scan and ink estimation settings, turning each
 * completion into a plain callback. Every public method builds a key from the operation name and
 * RetryableServiceProxy.cmdId. It then hands RetryableServiceProxy.start a closure that issues the
 * proxy call with a completion lambda, and that lambda first calls stop for the same key. On a
 * completion error, stop's canRetry chooses between restarting the returned retry action and
 * reporting ServiceResult.Error with null data. Without an error, the service's status and data go
 * straight to the caller. The private Completed handlers take the completion lambda back out of
 * UserState and run it.
 */
using System;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Impls
{
	public partial class GeneralServiceImpl : ServiceBase, IGeneralService
	{
		/// <summary>
		/// Asks the service for the printer preferences of several devices at once. The callback
		/// receives the service status and its PropArray, or ServiceResult.Error and null after a
		/// failure that is not retried. The reply arrives asynchronously, so the method returns
		/// before the callback runs.
		/// </summary>
		public void GetPrinterPreferenceInfo(ObservableCollection<int> iotIdCollection, Action<ServiceResult, PropArray> callback)
		{
			Logger.Debug("calling GetPrinterPreferenceInfo");
			// The request array holds one PropDict per id, each with the single entry IotId, in
			// the collection's enumeration order; ids 3 and 5 become [{IotId:3},{IotId:5}]. An
			// empty collection still sends an empty array, and a null collection throws in the
			// foreach before anything is started.
			PropArray iotArray = new PropArray();
			foreach (var iotId in iotIdCollection)
			{
				PropDict iot = new PropDict();
				iot.Add("IotId", iotId);
				iotArray.Add(iot);
			}

			// cmdId is read once here, so the key stays fixed for this request and the retry below
			// reuses it; with cmdId 7 the key is GeneralService_getPrinterPreferenceInfo_7. The
			// completion lambda passes this same string to stop, pairing it with this start.
			var key = string.Format("GeneralService_getPrinterPreferenceInfo_{0}", RetryableServiceProxy.cmdId);
			// The array is built outside the closure, so every run of the closure, including a
			// retry, sends the same iotArray instance rather than rebuilding it.
			RetryableServiceProxy.start(key, () =>
			{
				// The completion lambda is the last argument; under the event-based async pattern
				// that value comes back as UserState on the Completed event, where
				// ServiceProxy_getPrinterPreferenceInfoCompleted casts it back and invokes it.
				ServiceProxy.getPrinterPreferenceInfoAsync(iotArray, new Action<getPrinterPreferenceInfoCompletedEventArgs>(
				                                           e =>
				                                           {
				                                           	bool canRetry;
				                                           	Action retryAction;
				                                           	// stop runs before the error check, so the key is
				                                           	// closed out on both success and failure; it also
				                                           	// reports whether another attempt is allowed and
				                                           	// which action to rerun for this key.
				                                           	RetryableServiceProxy.stop(key, out canRetry, out retryAction);

				                                           	if (e.Error != null)
				                                           	{
				                                           		Logger.Error(e.Error.ToString());
				                                           		// When canRetry is set, the caller's callback is not
				                                           		// invoked now; it runs only later, from the
				                                           		// completion of the restarted call.
				                                           		if (canRetry)
				                                           		{
				                                           			Logger.Info("{0} retry(only once)", key);
				                                           			// The restart reuses the same key and passes false
				                                           			// as a third argument, which the first start call
				                                           			// omits; what that flag changes is decided inside
				                                           			// RetryableServiceProxy.
				                                           			RetryableServiceProxy.start(key, retryAction, false);
				                                           		}
				                                           		else
				                                           		{
				                                           			// Final failure: the error has already been logged,
				                                           			// and the caller sees only ServiceResult.Error with
				                                           			// no array.
				                                           			callback(ServiceResult.Error, null);
				                                           		}
				                                           	}
				                                           	else
				                                           	{
				                                           		// No transport error: the service's own status is
				                                           		// passed through unchecked, so a non-success status
				                                           		// can still arrive together with whatever e.Result
				                                           		// holds.
				                                           		callback(e.status, e.Result);
				                                           	}
				                                           }
				                                           ));
			});
		}


		/// <summary>
		/// Recovers the completion lambda stored as UserState for the printer preference query. If
		/// UserState is not an Action of this event-args type, the as cast yields null and the
		/// invocation throws NullReferenceException.
		/// </summary>
		void ServiceProxy_getPrinterPreferenceInfoCompleted(object sender, getPrinterPreferenceInfoCompletedEventArgs e)
		{
			var action = e.UserState as Action<getPrinterPreferenceInfoCompletedEventArgs>;
			action(e);
		}

		/// <summary>
		/// Fetches the default printer preferences for one device id. Unlike
		/// GetPrinterPreferenceInfo, it sends the plain int, and a successful reply carries a
		/// single PropDict rather than an array.
		/// </summary>
		public void GetDefaultPrinterPreferenceInfo(int iotId, Action<ServiceResult, PropDict> callback)
		{
			Logger.Debug("calling GetDefaultPrinterPreferenceInfo");

			// Built like the key in GetPrinterPreferenceInfo but with its own operation name, so
			// keys of different operations never collide even when cmdId holds the same value.
			var key = string.Format("GeneralService_getDefaultPrinterPreferenceInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				// iotId is captured by value in the closure, so a retry queries the same device.
				ServiceProxy.getDefaultPrinterPreferenceInfoAsync(iotId, new Action<getDefaultPrinterPreferenceInfoCompletedEventArgs>(
				                                           e =>
				                                           {
				                                           	bool canRetry;
				                                           		Action retryAction;
				                                           	// The retry decision below relies only on the
				                                           	// canRetry and retryAction values that stop hands
				                                           	// back; this method keeps no state of its own
				                                           	// between attempts.
				                                           	RetryableServiceProxy.stop(key, out canRetry, out retryAction);

				                                           	if (e.Error != null)
				                                           	{
				                                           		Logger.Error(e.Error.ToString());
				                                           		if (canRetry)
				                                           		{
				                                           			Logger.Info("{0} retry(only once)", key);
				                                           			// Retry path: no callback is made here, and the
				                                           			// caller hears the outcome from the retried call's
				                                           			// completion.
				                                           			RetryableServiceProxy.start(key, retryAction, false);
				                                           		}
				                                           		else
				                                           		{
				                                           			// Gives up with ServiceResult.Error and a null
				                                           			// PropDict, so callers must check the status before
				                                           			// reading the dictionary.
				                                           			callback(ServiceResult.Error, null);
				                                           		}
				                                           	}
				                                           	else
				                                           	{
				                                           		// The success path forwards e.status and e.Result as
				                                           		// they are.
				                                           		callback(e.status, e.Result);
				                                           	}
				                                           }
				                                           ));
			});
		}

		/// <summary>
		/// Dispatches the default preference completion to its stored lambda; a UserState of any
		/// other type makes the cast yield null and the call throw.
		/// </summary>
		void ServiceProxy_getDefaultPrinterPreferenceInfoCompleted(object sender, getDefaultPrinterPreferenceInfoCompletedEventArgs e)
		{
			var action = e.UserState as Action<getDefaultPrinterPreferenceInfoCompletedEventArgs>;
			action(e);
		}

		/// <summary>
		/// Writes printer preferences. pArray is sent exactly as the caller built it, and the
		/// callback gets only a ServiceResult.
		/// </summary>
		public void SetPrinterPreferenceInfo(PropArray pArray, Action<ServiceResult> callback)
		{
			Logger.Debug("calling SetPrinterPreferenceInfo");

			var key = string.Format("GeneralService_setPrinterPreferenceInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				// pArray is captured by the closure, so a retried write sends the same pArray that
				// the first attempt sent.
				ServiceProxy.setPrinterPreferenceInfoAsync(pArray, new Action<setPrinterPreferenceInfoCompletedEventArgs>(
				                                           e =>
				                                           {
				                                           	bool canRetry;
				                                           	Action retryAction;
				                                           	// Closing the key here, before the outcome is known,
				                                           	// lets the retry branch call start again with the
				                                           	// same key.
				                                           	RetryableServiceProxy.stop(key, out canRetry, out retryAction);

				                                           	if (e.Error != null)
				                                           	{
				                                           		Logger.Error(e.Error.ToString());
				                                           		if (canRetry)
				                                           		{
				                                           			Logger.Info("{0} retry(only once)", key);
				                                           			RetryableServiceProxy.start(key, retryAction, false);
				                                           		}
				                                           		else
				                                           		{
				                                           			// Setters report a final failure with
				                                           			// ServiceResult.Error alone, since they have no data
				                                           			// to null out.
				                                           			callback(ServiceResult.Error);
				                                           		}
				                                           	}
				                                           	else
				                                           	{
				                                           		// For setters, the service's result value is itself
				                                           		// the ServiceResult, so it is handed over directly
				                                           		// instead of a separate status.
				                                           		callback(e.Result);
				                                           	}
				                                           }
				                                           ));
			});
		}

		/// <summary>
		/// Unpacks the completion lambda for the printer preference write from UserState and runs
		/// it with the event args.
		/// </summary>
		void ServiceProxy_setPrinterPreferenceInfoCompleted(object sender, setPrinterPreferenceInfoCompletedEventArgs e)
		{
			var action = e.UserState as Action<setPrinterPreferenceInfoCompletedEventArgs>;
			action(e);
		}

		/// <summary>
		/// Reads the mail server settings. It takes no input besides the callback, so the proxy
		/// call carries only the completion lambda.
		/// </summary>
		public void GetMailServerInfo(Action<ServiceResult, PropDict> callback)
		{
			Logger.Debug("calling GetMailServerInfo");

			// Example: with cmdId 12 this key is GeneralService_getMailServerInfo_12; the same
			// string later goes to stop and, on a retry, to start again.
			var key = string.Format("GeneralService_getMailServerInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.getMailServerInfoAsync(new Action<getMailServerInfoCompletedEventArgs>(
				                                           e =>
				                                           {
				                                           	bool canRetry;
				                                           	Action retryAction;
				                                           	RetryableServiceProxy.stop(key, out canRetry, out retryAction);

				                                           	// Only a transport-level error reaches this branch;
				                                           	// a service that answers with a failure status takes
				                                           	// the else path instead.
				                                           	if (e.Error != null)
				                                           	{
				                                           		Logger.Error(e.Error.ToString());

				                                           		if (canRetry)
				                                           		{
				                                           			Logger.Info("{0} retry(only once)", key);
				                                           			// Runs retryAction, the action stop returned for
				                                           			// this key, so the retried request goes through this
				                                           			// same completion lambda again.
				                                           			RetryableServiceProxy.start(key, retryAction, false);
				                                           		}
				                                           		else
				                                           		{
				                                           			// A null PropDict goes with ServiceResult.Error;
				                                           			// callers that read the dictionary without checking
				                                           			// the status would fail here.
				                                           			callback(ServiceResult.Error, null);
				                                           		}
				                                           	}
				                                           	else
				                                           	{
				                                           		callback(e.status, e.Result);
				                                           	}
				                                           }
				                                           ));
			});
		}

		/// <summary>
		/// Hands the mail server read completion back to the lambda carried in UserState.
		/// </summary>
		void ServiceProxy_getMailServerInfoCompleted(object sender, getMailServerInfoCompletedEventArgs e)
		{
			var action = e.UserState as Action<getMailServerInfoCompletedEventArgs>;
			action(e);
		}

		/// <summary>
		/// Saves the mail server PropDict. The callback receives the service's ServiceResult, or
		/// ServiceResult.Error when the call failed and no retry was allowed.
		/// </summary>
		public void SetMailServerInfo(PropDict props, Action<ServiceResult> callback)
		{
			Logger.Debug("calling SetMailServerInfo");

			var key = string.Format("GeneralService_setMailServerInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.setMailServerInfoAsync(props, new Action<setMailServerInfoCompletedEventArgs>(
				                                           	e =>
				                                           	{
				                                           		bool canRetry;
				                                           		Action retryAction;
				                                           		// stop ends the tracked request and supplies
				                                           		// retryAction. When canRetry is false, control goes
				                                           		// to the error callback instead of a restart.
				                                           		RetryableServiceProxy.stop(key, out canRetry, out retryAction);

				                                           		if (e.Error != null)
				                                           		{
				                                           			Logger.Error(e.Error.ToString());
				                                           			if (canRetry)
				                                           			{
				                                           				Logger.Info("{0} retry(only once)", key);
				                                           				// The retried write resends the props captured by
				                                           				// the closure and reports through this same lambda.
				                                           				RetryableServiceProxy.start(key, retryAction, false);
				                                           			}
				                                           			else
				                                           			{
				                                           				callback(ServiceResult.Error);
				                                           			}
				                                           		}
				                                           		else
				                                           		{
				                                           			// On success, the ServiceResult from the service is
				                                           			// the only thing the caller receives.
				                                           			callback(e.Result);
				                                           		}
				                                           	}
				                                       	));
			});
		}

		/// <summary>
		/// Hands the mail server write completion back to the lambda stored in UserState.
		/// </summary>
		void ServiceProxy_setMailServerInfoCompleted(object sender, setMailServerInfoCompletedEventArgs e)
		{
			var action = e.UserState as Action<setMailServerInfoCompletedEventArgs>;
			action(e);
		}

		/// <summary>
		/// Reads the send-mail settings as a PropDict. It follows the same start, stop and retry
		/// order as GetMailServerInfo, under its own key name.
		/// </summary>
		public void GetSendMailInfo(Action<ServiceResult, PropDict> callback)
		{
			Logger.Debug("calling GetSendMailInfo");

			var key = string.Format("GeneralService_getSendMailInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.getSendMailInfoAsync(new Action<getSendMailInfoCompletedEventArgs>(
				                                           e =>
				                                           {
				                                           	bool canRetry;
				                                           	Action retryAction;
				                                           	// Must run before either branch: the retry branch
				                                           	// below starts the same key again, and doing that
				                                           	// before stop would leave two starts for one key.
				                                           	RetryableServiceProxy.stop(key, out canRetry, out retryAction);

				                                           	if (e.Error != null)
				                                           	{
				                                           		Logger.Error(e.Error.ToString());

				                                           		if (canRetry)
				                                           		{
				                                           			Logger.Info("{0} retry(only once)", key);
				                                           			RetryableServiceProxy.start(key, retryAction, false);
				                                           		}
				                                           		else
				                                           		{
				                                           			// The caller gets ServiceResult.Error and a null
				                                           			// dictionary once no retry remains.
				                                           			callback(ServiceResult.Error, null);
				                                           		}
				                                           	}
				                                           	else
				                                           	{
				                                           		// The service status is passed on as received,
				                                           		// together with the send-mail PropDict.
				                                           		callback(e.status, e.Result);
				                                           	}
				                                           }
				                                           ));
			});
		}

		/// <summary>
		/// Runs the send-mail read completion lambda recovered from UserState.
		/// </summary>
		void ServiceProxy_getSendMailInfoCompleted(object sender, getSendMailInfoCompletedEventArgs e)
		{
			var action = e.UserState as Action<getSendMailInfoCompletedEventArgs>;
			action(e);
		}

		/// <summary>
		/// Same flow as GetSendMailInfo against the defaults call. Both deliver a PropDict that is
		/// null on final failure.
		/// </summary>
		public void GetDefaultSendMailInfo(Action<ServiceResult, PropDict> callback)
		{
			Logger.Debug("calling GetDefaultSendMailInfo");

			// Its own operation name keeps this key apart from GetSendMailInfo's even when both
			// read the same cmdId.
			var key = string.Format("GeneralService_getDefaultSendMailInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.getDefaultSendMailInfoAsync(new Action<getDefaultSendMailInfoCompletedEventArgs>(
				                                           e =>
				                                           {
				                                           	bool canRetry;
				                                           	Action retryAction;
				                                           	RetryableServiceProxy.stop(key, out canRetry, out retryAction);

				                                           	if (e.Error != null)
				                                           	{
				                                           		Logger.Error(e.Error.ToString());

				                                           		if (canRetry)
				                                           		{
				                                           			Logger.Info("{0} retry(only once)", key);
				                                           			// Retrying the defaults read reuses the same key and
				                                           			// lambda, so a second error again consults stop's
				                                           			// canRetry.
				                                           			RetryableServiceProxy.start(key, retryAction, false);
				                                           		}
				                                           		else
				                                           		{
				                                           			callback(ServiceResult.Error, null);
				                                           		}
				                                           	}
				                                           	else
				                                           	{
				                                           		// Default values arrive in e.Result with the service
				                                           		// status beside them.
				                                           		callback(e.status, e.Result);
				                                           	}
				                                           }
				                                           ));
			});
		}

		/// <summary>
		/// Routes the default send-mail completion to the lambda stored in UserState.
		/// </summary>
		void ServiceProxy_getDefaultSendMailInfoCompleted(object sender, getDefaultSendMailInfoCompletedEventArgs e)
		{
			var action = e.UserState as Action<getDefaultSendMailInfoCompletedEventArgs>;
			action(e);
		}

		/// <summary>
		/// Writes the send-mail PropDict and reports only a ServiceResult.
		/// </summary>
		public void SetSendMailInfo(PropDict props, Action<ServiceResult> callback)
		{
			Logger.Debug("calling SetSendMailInfo");

			var key = string.Format("GeneralService_setSendMailInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.setSendMailInfoAsync(props, new Action<setSendMailInfoCompletedEventArgs>(
				                                           e =>
				                                           {
				                                           	bool canRetry;
				                                           	Action retryAction;
				                                           	// The key built from this call's cmdId is the one
				                                           	// stopped here, so overlapping calls with different
				                                           	// cmdId values are tracked separately.
				                                           	RetryableServiceProxy.stop(key, out canRetry, out retryAction);

				                                           	if (e.Error != null)
				                                           	{
				                                           		Logger.Error(e.Error.ToString());

				                                           		if (canRetry)
				                                           		{
				                                           			Logger.Info("{0} retry(only once)", key);
				                                           			RetryableServiceProxy.start(key, retryAction, false);
				                                           		}
				                                           		else
				                                           		{
				                                           			// No retry left: the write is reported as
				                                           			// ServiceResult.Error.
				                                           			callback(ServiceResult.Error);
				                                           		}
				                                           	}
				                                           	else
				                                           	{
				                                           		// The service's own result for the write is passed
				                                           		// through.
				                                           		callback(e.Result);
				                                           	}
				                                           }
				                                           ));
			});
		}

		/// <summary>
		/// Invokes the send-mail write completion lambda taken from UserState.
		/// </summary>
		void ServiceProxy_setSendMailInfoCompleted(object sender, setSendMailInfoCompletedEventArgs e)
		{
			var action = e.UserState as Action<setSendMailInfoCompletedEventArgs>;
			action(e);
		}

		/// <summary>
		/// Receive-mail settings come in two parts: a PropDict from e.Result and a PropArray from
		/// e.pArray, passed to the callback in that order after the status.
		/// </summary>
		public void GetReceiveMailInfo(Action<ServiceResult, PropDict, PropArray> callback)
		{
			Logger.Debug("calling GetReceiveMailInfo");

			var key = string.Format("GeneralService_getReceiveMailInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.getReceiveMailInfoAsync(new Action<getReceiveMailInfoCompletedEventArgs>(
				                                           e =>
				                                           {
				                                           	bool canRetry;
				                                           	Action retryAction;
				                                           	// Like every completion here, it releases the key
				                                           	// before looking at e.Error.
				                                           	RetryableServiceProxy.stop(key, out canRetry, out retryAction);

				                                           	if (e.Error != null)
				                                           	{
				                                           		Logger.Error(e.Error.ToString());

				                                           		if (canRetry)
				                                           		{
				                                           			Logger.Info("{0} retry(only once)", key);
				                                           			RetryableServiceProxy.start(key, retryAction, false);
				                                           		}
				                                           		else
				                                           		{
				                                           			// Both data arguments are null on final failure, so
				                                           			// callers must test the status before touching
				                                           			// either one.
				                                           			callback(ServiceResult.Error, null, null);
				                                           		}
				                                           	}
				                                           	else
				                                           	{
				                                           		// e.pArray is passed alongside e.Result and
				                                           		// e.status; neither value is checked for null.
				                                           		callback(e.status, e.Result, e.pArray);
				                                           	}
				                                           }
				                                           ));
			});
		}

		/// <summary>
		/// Invokes the receive-mail read completion lambda carried in UserState.
		/// </summary>
		void ServiceProxy_getReceiveMailInfoCompleted(object sender, getReceiveMailInfoCompletedEventArgs e)
		{
			var action = e.UserState as Action<getReceiveMailInfoCompletedEventArgs>;
			action(e);
		}

		/// <summary>
		/// Defaults counterpart of GetReceiveMailInfo, with the same two-part result shape and the
		/// same null pair on final failure.
		/// </summary>
		public void GetDefaultReceiveMailInfo(Action<ServiceResult, PropDict, PropArray> callback)
		{
			Logger.Debug("calling GetDefaultReceiveMailInfo");

			var key = string.Format("GeneralService_getDefaultReceiveMailInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.getDefaultReceiveMailInfoAsync(new Action<getDefaultReceiveMailInfoCompletedEventArgs>(
				                                           e =>
				                                           {
				                                           	bool canRetry;
				                                           	Action retryAction;
				                                           	RetryableServiceProxy.stop(key, out canRetry, out retryAction);

				                                           	if (e.Error != null)
				                                           	{
				                                           		Logger.Error(e.Error.ToString());

				                                           		if (canRetry)
				                                           		{
				                                           			Logger.Info("{0} retry(only once)", key);
				                                           			// Restarts with retryAction, so the callback fires
				                                           			// only from the retried completion.
				                                           			RetryableServiceProxy.start(key, retryAction, false);
				                                           		}
				                                           		else
				                                           		{
				                                           			// Dictionary and array are both null here.
				                                           			callback(ServiceResult.Error, null, null);
				                                           		}
				                                           	}
				                                           	else
				                                           	{
				                                           		// Forwards the default dictionary and array exactly
				                                           		// as the service returned them.
				                                           		callback(e.status, e.Result, e.pArray);
				                                           	}
				                                           }
				                                           ));
			});
		}

		/// <summary>
		/// Routes the default receive-mail completion to its stored lambda.
		/// </summary>
		void ServiceProxy_getDefaultReceiveMailInfoCompleted(object sender, getDefaultReceiveMailInfoCompletedEventArgs e)
		{
			var action = e.UserState as Action<getDefaultReceiveMailInfoCompletedEventArgs>;
			action(e);
		}

		/// <summary>
		/// Writes both parts that GetReceiveMailInfo reads, the PropDict and the PropArray, in a
		/// single call; the callback receives one ServiceResult for the pair.
		/// </summary>
		public void SetReceiveMailInfo(PropDict props, PropArray array, Action<ServiceResult> callback)
		{
			Logger.Debug("calling SetReceiveMailInfo");

			var key = string.Format("GeneralService_setReceiveMailInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				// props and array are captured together, so a retry resends the same pair in the
				// same argument order.
				ServiceProxy.setReceiveMailInfoAsync(props, array, new Action<setReceiveMailInfoCompletedEventArgs>(
				                                           e =>
				                                           {
				                                           	bool canRetry;
				                                           	Action retryAction;
				                                           	RetryableServiceProxy.stop(key, out canRetry, out retryAction);

				                                           	if (e.Error != null)
				                                           	{
				                                           		Logger.Error(e.Error.ToString());

				                                           		if (canRetry)
				                                           		{
				                                           			Logger.Info("{0} retry(only once)", key);
				                                           			RetryableServiceProxy.start(key, retryAction, false);
				                                           		}
				                                           		else
				                                           		{
				                                           			// Final failure of the combined write yields
				                                           			// ServiceResult.Error; the result gives no way to
				                                           			// tell which part was affected.
				                                           			callback(ServiceResult.Error);
				                                           		}
				                                           	}
				                                           	else
				                                           	{
				                                           		callback(e.Result);
				                                           	}
				                                           }
				                                           ));
			});
		}

		/// <summary>
		/// Runs the receive-mail write completion lambda recovered from UserState.
		/// </summary>
		void ServiceProxy_setReceiveMailInfoCompleted(object sender, setReceiveMailInfoCompletedEventArgs e)
		{
			var action = e.UserState as Action<setReceiveMailInfoCompletedEventArgs>;
			action(e);
		}

		/// <summary>
		/// Reads the scan settings as a PropDict through the same keyed start, stop and optional
		/// single restart as the mail reads.
		/// </summary>
		public void GetScanSettingsInfo(Action<ServiceResult, PropDict> callback)
		{
			Logger.Debug("calling GetScanSettingsInfo");

			var key = string.Format("GeneralService_getScanSettingsInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.getScanSettingsInfoAsync(new Action<getScanSettingsInfoCompletedEventArgs>(
				                                           e =>
				                                           {
				                                           	bool canRetry;
				                                           	Action retryAction;
				                                           	// stop's outputs are the only inputs to the retry
				                                           	// choice; the error itself is only logged, not
				                                           	// inspected.
				                                           	RetryableServiceProxy.stop(key, out canRetry, out retryAction);

				                                           	if (e.Error != null)
				                                           	{
				                                           		Logger.Error(e.Error.ToString());

				                                           		if (canRetry)
				                                           		{
				                                           			Logger.Info("{0} retry(only once)", key);
				                                           			RetryableServiceProxy.start(key, retryAction, false);
				                                           		}
				                                           		else
				                                           		{
				                                           			// Ends with ServiceResult.Error and a null
				                                           			// dictionary.
				                                           			callback(ServiceResult.Error, null);
				                                           		}
				                                           	}
				                                           	else
				                                           	{
				                                           		callback(e.status, e.Result);
				                                           	}
				                                           }
				                                           ));
			});
		}

		/// <summary>
		/// Hands the scan settings read completion back to its lambda.
		/// </summary>
		void ServiceProxy_getScanSettingsInfoCompleted(object sender, getScanSettingsInfoCompletedEventArgs e)
		{
			var action = e.UserState as Action<getScanSettingsInfoCompletedEventArgs>;
			action(e);
		}

		/// <summary>
		/// Reads the default scan settings; the result shape matches GetScanSettingsInfo, so
		/// callers can treat the two alike.
		/// </summary>
		public void GetDefaultScanSettingsInfo(Action<ServiceResult, PropDict> callback)
		{
			Logger.Debug("calling GetDefaultScanSettingsInfo");

			var key = string.Format("GeneralService_getDefaultScanSettingsInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.getDefaultScanSettingsInfoAsync(new Action<getDefaultScanSettingsInfoCompletedEventArgs>(
				                                           e =>
				                                           {
				                                           	bool canRetry;
				                                           	Action retryAction;
				                                           	RetryableServiceProxy.stop(key, out canRetry, out retryAction);

				                                           	if (e.Error != null)
				                                           	{
				                                           		Logger.Error(e.Error.ToString());

				                                           		if (canRetry)
				                                           		{
				                                           			Logger.Info("{0} retry(only once)", key);
				                                           			RetryableServiceProxy.start(key, retryAction, false);
				                                           		}
				                                           		else
				                                           		{
				                                           			// Final failure gives ServiceResult.Error and null.
				                                           			callback(ServiceResult.Error, null);
				                                           		}
				                                           	}
				                                           	else
				                                           	{
				                                           		callback(e.status, e.Result);
				                                           	}
				                                           }
				                                           ));
			});
		}

		/// <summary>
		/// Runs the default scan settings completion lambda from UserState.
		/// </summary>
		void ServiceProxy_getDefaultScanSettingsInfoCompleted(object sender, getDefaultScanSettingsInfoCompletedEventArgs e)
		{
			var action = e.UserState as Action<getDefaultScanSettingsInfoCompletedEventArgs>;
			action(e);
		}

		/// <summary>
		/// Writes the scan settings PropDict, reporting a ServiceResult only.
		/// </summary>
		public void SetScanSettingsInfo(PropDict props, Action<ServiceResult> callback)
		{
			Logger.Debug("calling SetScanSettingsInfo");

			var key = string.Format("GeneralService_setScanSettingsInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.setScanSettingsInfoAsync(props, new Action<setScanSettingsInfoCompletedEventArgs>(
				                                           e =>
				                                           {
				                                           	bool canRetry;
				                                           	Action retryAction;
				                                           	RetryableServiceProxy.stop(key, out canRetry, out retryAction);

				                                           	if (e.Error != null)
				                                           	{
				                                           		Logger.Error(e.Error.ToString());

				                                           		if (canRetry)
				                                           		{
				                                           			Logger.Info("{0} retry(only once)", key);
				                                           			// The retried write resends the captured props under
				                                           			// the same key.
				                                           			RetryableServiceProxy.start(key, retryAction, false);
				                                           		}
				                                           		else
				                                           		{
				                                           			callback(ServiceResult.Error);
				                                           		}
				                                           	}
				                                           	else
				                                           	{
				                                           		callback(e.Result);
				                                           	}
				                                           }
				                                           ));
			});
		}

		/// <summary>
		/// Invokes the scan settings write completion lambda carried in UserState.
		/// </summary>
		void ServiceProxy_setScanSettingsInfoCompleted(object sender, setScanSettingsInfoCompletedEventArgs e)
		{
			var action = e.UserState as Action<setScanSettingsInfoCompletedEventArgs>;
			action(e);
		}

		/// <summary>
		/// Reads the ink estimation settings as a PropDict. Status and data reach the callback only
		/// after the proxy completes.
		/// </summary>
		public void GetInkEstimationSettingsInfo(Action<ServiceResult, PropDict> callback)
		{
			Logger.Debug("calling GetInkEstimationSettingsInfo");

			var key = string.Format("GeneralService_getInkEstimationSettingsInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.getInkEstimationSettingsInfoAsync(new Action<getInkEstimationSettingsInfoCompletedEventArgs>(
				                                           e =>
				                                           {
				                                           	bool canRetry;
				                                           	Action retryAction;
				                                           	// Released before the branch so that the restart
				                                           	// below can start the same key again.
				                                           	RetryableServiceProxy.stop(key, out canRetry, out retryAction);

				                                           	if (e.Error != null)
				                                           	{
				                                           		Logger.Error(e.Error.ToString());

				                                           		if (canRetry)
				                                           		{
				                                           			Logger.Info("{0} retry(only once)", key);
				                                           			RetryableServiceProxy.start(key, retryAction, false);
				                                           		}
				                                           		else
				                                           		{
				                                           			// ServiceResult.Error with a null dictionary marks
				                                           			// the end of this request.
				                                           			callback(ServiceResult.Error, null);
				                                           		}
				                                           	}
				                                           	else
				                                           	{
				                                           		callback(e.status, e.Result);
				                                           	}
				                                           }
				                                           ));
			});
		}

		/// <summary>
		/// Routes the ink estimation read completion to its stored lambda.
		/// </summary>
		void ServiceProxy_getInkEstimationSettingsInfoCompleted(object sender, getInkEstimationSettingsInfoCompletedEventArgs e)
		{
			var action = e.UserState as Action<getInkEstimationSettingsInfoCompletedEventArgs>;
			action(e);
		}

		/// <summary>
		/// Defaults counterpart of GetInkEstimationSettingsInfo, with the same callback shape.
		/// </summary>
		public void GetDefaultInkEstimationSettingsInfo(Action<ServiceResult, PropDict> callback)
		{
			Logger.Debug("calling GetDefaultInkEstimationSettingsInfo");

			var key = string.Format("GeneralService_getDefaultInkEstimationSettingsInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.getDefaultInkEstimationSettingsInfoAsync(new Action<getDefaultInkEstimationSettingsInfoCompletedEventArgs>(
				                                           e =>
				                                           {
				                                           	bool canRetry;
				                                           	Action retryAction;
				                                           	RetryableServiceProxy.stop(key, out canRetry, out retryAction);

				                                           	if (e.Error != null)
				                                           	{
				                                           		Logger.Error(e.Error.ToString());

				                                           		if (canRetry)
				                                           		{
				                                           			Logger.Info("{0} retry(only once)", key);
				                                           			RetryableServiceProxy.start(key, retryAction, false);
				                                           		}
				                                           		else
				                                           		{
				                                           			// Once no retry is left, the defaults read reports
				                                           			// ServiceResult.Error and null.
				                                           			callback(ServiceResult.Error, null);
				                                           		}
				                                           	}
				                                           	else
				                                           	{
				                                           		callback(e.status, e.Result);
				                                           	}
				                                           }
				                                           ));
			});
		}

		/// <summary>
		/// Runs the default ink estimation completion lambda from UserState.
		/// </summary>
		void ServiceProxy_getDefaultInkEstimationSettingsInfoCompleted(object sender, getDefaultInkEstimationSettingsInfoCompletedEventArgs e)
		{
			var action = e.UserState as Action<getDefaultInkEstimationSettingsInfoCompletedEventArgs>;
			action(e);
		}

		/// <summary>
		/// Writes the ink estimation PropDict. The ServiceResult passed to the callback comes
		/// either from the service or, after a failed final attempt, is ServiceResult.Error.
		/// </summary>
		public void SetInkEstimationSettingsInfo(PropDict props, Action<ServiceResult> callback)
		{
			Logger.Debug("calling SetInkEstimationSettingsInfo");

			var key = string.Format("GeneralService_setInkEstimationSettingsInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, () =>
			{
				ServiceProxy.setInkEstimationSettingsInfoAsync(props, new Action<setInkEstimationSettingsInfoCompletedEventArgs>(
				                                           e =>
				                                           {
				                                           	bool canRetry;
				                                           	Action retryAction;
				                                           	RetryableServiceProxy.stop(key, out canRetry, out retryAction);

				                                           	if (e.Error != null)
				                                           	{
				                                           		Logger.Error(e.Error.ToString());

				                                           		if (canRetry)
				                                           		{
				                                           			Logger.Info("{0} retry(only once)", key);
				                                           			// The restart passes the false flag like every retry
				                                           			// in this class; the caller waits for that attempt's
				                                           			// completion.
				                                           			RetryableServiceProxy.start(key, retryAction, false);
				                                           		}
				                                           		else
				                                           		{
				                                           			callback(ServiceResult.Error);
				                                           		}
				                                           	}
				                                           	else
				                                           	{
				                                           		// Passes the service's ServiceResult for the write
				                                           		// straight to the caller.
				                                           		callback(e.Result);
				                                           	}
				                                           }
				                                           ));
			});
		}

		/// <summary>
		/// Unpacks and runs the ink estimation write completion lambda from UserState; any other
		/// UserState type leaves action null and the call throws.
		/// </summary>
		void ServiceProxy_setInkEstimationSettingsInfoCompleted(object sender, setInkEstimationSettingsInfoCompletedEventArgs e)
		{
			var action = e.UserState as Action<setInkEstimationSettingsInfoCompletedEventArgs>;
			action(e);
		}
	}
}
