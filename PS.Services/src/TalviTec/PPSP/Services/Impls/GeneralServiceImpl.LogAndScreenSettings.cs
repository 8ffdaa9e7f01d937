/*
 * Wraps seventeen remote settings operations in one asynchronous retry pattern: adding, editing
 * and deleting an LCDS header, plus get, get-default and set calls for logon mode, job log,
 * account, screen and job settings. Each public method builds a key from
 * RetryableServiceProxy.cmdId and passes RetryableServiceProxy.start a delegate that fires the
 * matching ServiceProxy ...Async call with a typed completion lambda. That lambda calls stop with
 * the same key. On error it either restarts through the returned retryAction or reports
 * ServiceResult.Error, and on success it forwards the server's answer to the caller's callback.
 * Getters report a status plus a PropDict, which is null on failure; the other methods report only
 * a ServiceResult.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using System;
namespace TalviTec.PPSP.Services.Impls
{
	public partial class GeneralServiceImpl : ServiceBase, IGeneralService
	{
		/// <summary>
		/// Sends setting to the remote addLcdsHeader operation and reports the outcome through
		/// callback. On a failed call callback gets ServiceResult.Error, unless a retry is started;
		/// then nothing is reported until the retried attempt completes.
		/// </summary>
		public void AddLcdsHeader(PropDict setting, Action<ServiceResult> callback)
		{
			Logger.Debug("calling AddLcdsHeader", new object[0]);
			// The key is built once and captured by both lambdas, so start, stop and the retry all
			// use the same entry. If cmdId formats as 7, the key is SystemSetting_addLcdsHeader_7.
			// The three header methods use the SystemSetting_ prefix; the others use
			// GeneralService_.
			string key = string.Format("SystemSetting_addLcdsHeader_{0}", RetryableServiceProxy.cmdId);
			// The first attempt is started with true; the retry below is started with false. What
			// the flag changes is decided inside RetryableServiceProxy.
			RetryableServiceProxy.start(key, delegate
			{
				// The completion lambda is handed to the Async call itself and reaches key and
				// callback by closure, so nothing else needs to carry them.
				ServiceBase.ServiceProxy.addLcdsHeaderAsync(setting, new Action<addLcdsHeaderCompletedEventArgs>(delegate(addLcdsHeaderCompletedEventArgs e)
				{
					bool canRetry;
					Action retryAction;
					// stop runs before the error check, so the key's entry is ended on success and
					// on failure alike, and it supplies canRetry and retryAction for the error
					// branch.
					RetryableServiceProxy.stop(key, out canRetry, out retryAction);
					if (e.Error != null)
					{
						// Only e.Error is logged; e.Result is never read in this branch.
						Logger.Error(e.Error.ToString(), new object[0]);
						// Example: the first attempt fails and stop reports canRetry as true, so a
						// retry starts and callback is not called now. If the retry's completion
						// also fails, it reports Error or retries again, depending on what stop
						// says for canRetry.
						if (canRetry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							// The same key goes back in, so both attempts log under one command
							// id. retryAction is the delegate given to the first start, which
							// repeats the same remote call with the same captured setting.
							RetryableServiceProxy.start(key, retryAction, false);
							// This return keeps callback from firing twice, once for the failed
							// attempt and again for the retry.
							return;
						}
						// With no retry allowed, the caller sees only ServiceResult.Error; the
						// exception detail reaches the log above and nothing else.
						callback(ServiceResult.Error);
						return;
					}
					else
					{
						// Reached only when Error is null, so the server's ServiceResult is passed
						// on unchanged.
						callback(e.Result);
					}
				}));
			}, true);
		}
		/// <summary>
		/// Expects e.UserState to hold an Action&lt;addLcdsHeaderCompletedEventArgs&gt;, such as
		/// the lambda built in AddLcdsHeader. The as cast yields null for any other value, and
		/// invoking null throws NullReferenceException.
		/// </summary>
		private void ServiceProxy_addLcdsHeaderCompleted(object sender, addLcdsHeaderCompletedEventArgs e)
		{
			(e.UserState as Action<addLcdsHeaderCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Same flow as AddLcdsHeader, against editLcdsHeaderAsync with the given setting.
		/// </summary>
		public void EditLcdsHeader(PropDict setting, Action<ServiceResult> callback)
		{
			Logger.Debug("calling EditLcdsHeader", new object[0]);
			// Each call takes a fresh key from cmdId, so two edits started back to back keep
			// separate start/stop entries as long as cmdId differs between them.
			string key = string.Format("SystemSetting_editLcdsHeader_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				ServiceBase.ServiceProxy.editLcdsHeaderAsync(setting, new Action<editLcdsHeaderCompletedEventArgs>(delegate(editLcdsHeaderCompletedEventArgs e)
				{
					bool canRetry;
					Action retryAction;
					// As in AddLcdsHeader, stop comes first in both branches and provides the
					// retry decision.
					RetryableServiceProxy.stop(key, out canRetry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (canRetry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							// A second failure is reported as Error only if stop then reports
							// canRetry as false.
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						callback(ServiceResult.Error);
						return;
					}
					else
					{
						// Success forwards the server's ServiceResult as is.
						callback(e.Result);
					}
				}));
			}, true);
		}
		/// <summary>
		/// Same UserState cast-and-invoke as the add handler, typed for
		/// editLcdsHeaderCompletedEventArgs; a non-matching UserState throws.
		/// </summary>
		private void ServiceProxy_editLcdsHeaderCompleted(object sender, editLcdsHeaderCompletedEventArgs e)
		{
			(e.UserState as Action<editLcdsHeaderCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Unlike the add and edit calls, this takes a plain headerString instead of a PropDict,
		/// and the retry resends that same string.
		/// </summary>
		public void DeleteLcdsHeader(string headerString, Action<ServiceResult> callback)
		{
			Logger.Debug("calling DeleteLcdsHeader", new object[0]);
			// Example key: SystemSetting_deleteLcdsHeader_7 when cmdId formats as 7.
			string key = string.Format("SystemSetting_deleteLcdsHeader_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				ServiceBase.ServiceProxy.deleteLcdsHeaderAsync(headerString, new Action<deleteLcdsHeaderCompletedEventArgs>(delegate(deleteLcdsHeaderCompletedEventArgs e)
				{
					bool canRetry;
					Action retryAction;
					// stop ends the key's entry before the outcome is examined.
					RetryableServiceProxy.stop(key, out canRetry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (canRetry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						// Final failure gives the caller only the Error status.
						callback(ServiceResult.Error);
						return;
					}
					else
					{
						callback(e.Result);
					}
				}));
			}, true);
		}
		/// <summary>
		/// Typed for deleteLcdsHeaderCompletedEventArgs; UserState must hold that delegate type.
		/// </summary>
		private void ServiceProxy_deleteLcdsHeaderCompleted(object sender, deleteLcdsHeaderCompletedEventArgs e)
		{
			(e.UserState as Action<deleteLcdsHeaderCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Reads logon mode settings; the callback receives a status and a PropDict and runs once
		/// per final outcome.
		/// </summary>
		public void GetLogonModeSettingsInfo(Action<ServiceResult, PropDict> callback)
		{
			Logger.Debug("calling GetLogonModeSettingsInfo", new object[0]);
			// The GeneralService_ prefix keeps these keys apart from the SystemSetting_ header
			// keys even when cmdId is the same.
			string key = string.Format("GeneralService_getLogonModeSettingsInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				// No request data is sent, so a retry repeats an identical call.
				ServiceBase.ServiceProxy.getLogonModeSettingsInfoAsync(new Action<getLogonModeSettingsInfoCompletedEventArgs>(delegate(getLogonModeSettingsInfoCompletedEventArgs e)
				{
					bool canRetry;
					Action retryAction;
					// stop is needed here as in the other methods: it both ends the entry and
					// returns canRetry and retryAction.
					RetryableServiceProxy.stop(key, out canRetry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (canRetry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						// On failure the PropDict argument is null, so callers must check the
						// status before reading the dictionary.
						callback(ServiceResult.Error, null);
						return;
					}
					else
					{
						// Two different fields feed the callback: e.status becomes the reported
						// ServiceResult and e.Result the PropDict payload. Success of the call
						// therefore still depends on the status the server sent.
						callback(e.status, e.Result);
					}
				}));
			}, true);
		}
		/// <summary>
		/// Cast-and-invoke for getLogonModeSettingsInfoCompletedEventArgs; a mismatched UserState
		/// throws NullReferenceException.
		/// </summary>
		private void ServiceProxy_getLogonModeSettingsInfoCompleted(object sender, getLogonModeSettingsInfoCompletedEventArgs e)
		{
			(e.UserState as Action<getLogonModeSettingsInfoCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Sends props to setLogonModeSettingsInfo; the callback gets the server's ServiceResult,
		/// or Error after a failure with no retry left.
		/// </summary>
		public void SetLogonModeSettingsInfo(PropDict props, Action<ServiceResult> callback)
		{
			Logger.Debug("calling SetLogonModeSettingsInfo", new object[0]);
			string key = string.Format("GeneralService_setLogonModeSettingsInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				ServiceBase.ServiceProxy.setLogonModeSettingsInfoAsync(props, new Action<setLogonModeSettingsInfoCompletedEventArgs>(delegate(setLogonModeSettingsInfoCompletedEventArgs e)
				{
					bool canRetry;
					Action retryAction;
					// The entry for this key ends here whether or not the call failed.
					RetryableServiceProxy.stop(key, out canRetry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (canRetry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							// The retry resends the same props object captured by the closure.
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						callback(ServiceResult.Error);
						return;
					}
					else
					{
						// Unlike the getters, e.Result itself is the ServiceResult here.
						callback(e.Result);
					}
				}));
			}, true);
		}
		/// <summary>
		/// Cast-and-invoke typed for setLogonModeSettingsInfoCompletedEventArgs.
		/// </summary>
		private void ServiceProxy_setLogonModeSettingsInfoCompleted(object sender, setLogonModeSettingsInfoCompletedEventArgs e)
		{
			(e.UserState as Action<setLogonModeSettingsInfoCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Reads job log settings and reports them as a status plus a PropDict.
		/// </summary>
		public void GetJobLogSettingInfo(Action<ServiceResult, PropDict> callback)
		{
			Logger.Debug("calling GetJobLogSettingInfo", new object[0]);
			string key = string.Format("GeneralService_getJobLogSettingInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				ServiceBase.ServiceProxy.getJobLogSettingInfoAsync(new Action<getJobLogSettingInfoCompletedEventArgs>(delegate(getJobLogSettingInfoCompletedEventArgs e)
				{
					bool canRetry;
					Action retryAction;
					// stop precedes the error test so both outcomes close the key's entry.
					RetryableServiceProxy.stop(key, out canRetry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (canRetry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						// The null PropDict marks the failure, together with ServiceResult.Error.
						callback(ServiceResult.Error, null);
						return;
					}
					else
					{
						// The status comes from e.status and the dictionary from e.Result.
						callback(e.status, e.Result);
					}
				}));
			}, true);
		}
		/// <summary>
		/// Typed for getJobLogSettingInfoCompletedEventArgs; UserState must hold that delegate
		/// type.
		/// </summary>
		private void ServiceProxy_getJobLogSettingInfoCompleted(object sender, getJobLogSettingInfoCompletedEventArgs e)
		{
			(e.UserState as Action<getJobLogSettingInfoCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Identical to GetJobLogSettingInfo except for the remote operation and the key.
		/// </summary>
		public void GetDefaultJobLogSettingInfo(Action<ServiceResult, PropDict> callback)
		{
			Logger.Debug("calling GetDefaultJobLogSettingInfo", new object[0]);
			string key = string.Format("GeneralService_getDefaultJobLogSettingInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				ServiceBase.ServiceProxy.getDefaultJobLogSettingInfoAsync(new Action<getDefaultJobLogSettingInfoCompletedEventArgs>(delegate(getDefaultJobLogSettingInfoCompletedEventArgs e)
				{
					bool canRetry;
					Action retryAction;
					// Same stop-first ordering as the other methods.
					RetryableServiceProxy.stop(key, out canRetry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (canRetry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						// Failure reports Error with a null PropDict.
						callback(ServiceResult.Error, null);
						return;
					}
					else
					{
						// Success passes the server's status and PropDict on unchanged.
						callback(e.status, e.Result);
					}
				}));
			}, true);
		}
		/// <summary>
		/// Cast-and-invoke typed for getDefaultJobLogSettingInfoCompletedEventArgs.
		/// </summary>
		private void ServiceProxy_getDefaultJobLogSettingInfoCompleted(object sender, getDefaultJobLogSettingInfoCompletedEventArgs e)
		{
			(e.UserState as Action<getDefaultJobLogSettingInfoCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Sends props to setJobLogSettingInfo and reports only a ServiceResult.
		/// </summary>
		public void SetJobLogSettingInfo(PropDict props, Action<ServiceResult> callback)
		{
			Logger.Debug("calling SetJobLogSettingInfo", new object[0]);
			string key = string.Format("GeneralService_setJobLogSettingInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				ServiceBase.ServiceProxy.setJobLogSettingInfoAsync(props, new Action<setJobLogSettingInfoCompletedEventArgs>(delegate(setJobLogSettingInfoCompletedEventArgs e)
				{
					bool canRetry;
					Action retryAction;
					// stop ends the entry and decides whether a retry may start.
					RetryableServiceProxy.stop(key, out canRetry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (canRetry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						// Error is reported only once no retry was started.
						callback(ServiceResult.Error);
						return;
					}
					else
					{
						callback(e.Result);
					}
				}));
			}, true);
		}
		/// <summary>
		/// Typed for setJobLogSettingInfoCompletedEventArgs.
		/// </summary>
		private void ServiceProxy_setJobLogSettingInfoCompleted(object sender, setJobLogSettingInfoCompletedEventArgs e)
		{
			(e.UserState as Action<setJobLogSettingInfoCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Reads account settings as a status plus a PropDict.
		/// </summary>
		public void GetAccountSettingInfo(Action<ServiceResult, PropDict> callback)
		{
			Logger.Debug("calling GetAccountSettingInfo", new object[0]);
			string key = string.Format("GeneralService_getAccountSettingInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				ServiceBase.ServiceProxy.getAccountSettingInfoAsync(new Action<getAccountSettingInfoCompletedEventArgs>(delegate(getAccountSettingInfoCompletedEventArgs e)
				{
					bool canRetry;
					Action retryAction;
					// stop runs before the branch on e.Error.
					RetryableServiceProxy.stop(key, out canRetry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (canRetry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						// The PropDict is null on failure.
						callback(ServiceResult.Error, null);
						return;
					}
					else
					{
						// e.status and e.Result are forwarded as a pair.
						callback(e.status, e.Result);
					}
				}));
			}, true);
		}
		/// <summary>
		/// Typed for getAccountSettingInfoCompletedEventArgs; a wrong UserState type throws.
		/// </summary>
		private void ServiceProxy_getAccountSettingInfoCompleted(object sender, getAccountSettingInfoCompletedEventArgs e)
		{
			(e.UserState as Action<getAccountSettingInfoCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Identical to GetAccountSettingInfo except for the remote operation and the key.
		/// </summary>
		public void GetDefaultAccountSettingInfo(Action<ServiceResult, PropDict> callback)
		{
			Logger.Debug("calling GetDefaultAccountSettingInfo", new object[0]);
			string key = string.Format("GeneralService_getDefaultAccountSettingInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				ServiceBase.ServiceProxy.getDefaultAccountSettingInfoAsync(new Action<getDefaultAccountSettingInfoCompletedEventArgs>(delegate(getDefaultAccountSettingInfoCompletedEventArgs e)
				{
					bool canRetry;
					Action retryAction;
					// Same stop-first ordering.
					RetryableServiceProxy.stop(key, out canRetry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (canRetry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						// Failure: Error and a null PropDict.
						callback(ServiceResult.Error, null);
						return;
					}
					else
					{
						callback(e.status, e.Result);
					}
				}));
			}, true);
		}
		/// <summary>
		/// Typed for getDefaultAccountSettingInfoCompletedEventArgs.
		/// </summary>
		private void ServiceProxy_getDefaultAccountSettingInfoCompleted(object sender, getDefaultAccountSettingInfoCompletedEventArgs e)
		{
			(e.UserState as Action<getDefaultAccountSettingInfoCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Sends props to setAccountSettingInfo and reports only a ServiceResult.
		/// </summary>
		public void SetAccountSettingInfo(PropDict props, Action<ServiceResult> callback)
		{
			Logger.Debug("calling SetAccountSettingInfo", new object[0]);
			string key = string.Format("GeneralService_setAccountSettingInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				ServiceBase.ServiceProxy.setAccountSettingInfoAsync(props, new Action<setAccountSettingInfoCompletedEventArgs>(delegate(setAccountSettingInfoCompletedEventArgs e)
				{
					bool canRetry;
					Action retryAction;
					// stop closes the entry for both outcomes.
					RetryableServiceProxy.stop(key, out canRetry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (canRetry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							// The retry reuses the same key and the same captured props.
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						callback(ServiceResult.Error);
						return;
					}
					else
					{
						callback(e.Result);
					}
				}));
			}, true);
		}
		/// <summary>
		/// Typed for setAccountSettingInfoCompletedEventArgs.
		/// </summary>
		private void ServiceProxy_setAccountSettingInfoCompleted(object sender, setAccountSettingInfoCompletedEventArgs e)
		{
			(e.UserState as Action<setAccountSettingInfoCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Reads screen settings as a status plus a PropDict.
		/// </summary>
		public void GetScreenSettingsInfo(Action<ServiceResult, PropDict> callback)
		{
			Logger.Debug("calling GetScreenSettingsInfo", new object[0]);
			string key = string.Format("GeneralService_getScreenSettingsInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				ServiceBase.ServiceProxy.getScreenSettingsInfoAsync(new Action<getScreenSettingsInfoCompletedEventArgs>(delegate(getScreenSettingsInfoCompletedEventArgs e)
				{
					bool canRetry;
					Action retryAction;
					// stop is called before the outcome is tested.
					RetryableServiceProxy.stop(key, out canRetry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (canRetry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						// A null PropDict comes with Error on failure.
						callback(ServiceResult.Error, null);
						return;
					}
					else
					{
						// Success forwards e.status and e.Result.
						callback(e.status, e.Result);
					}
				}));
			}, true);
		}
		/// <summary>
		/// Typed for getScreenSettingsInfoCompletedEventArgs.
		/// </summary>
		private void ServiceProxy_getScreenSettingsInfoCompleted(object sender, getScreenSettingsInfoCompletedEventArgs e)
		{
			(e.UserState as Action<getScreenSettingsInfoCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Identical to GetScreenSettingsInfo except for the remote operation and the key.
		/// </summary>
		public void GetDefaultScreenSettingsInfo(Action<ServiceResult, PropDict> callback)
		{
			Logger.Debug("calling GetDefaultScreenSettingsInfo", new object[0]);
			string key = string.Format("GeneralService_getDefaultScreenSettingsInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				ServiceBase.ServiceProxy.getDefaultScreenSettingsInfoAsync(new Action<getDefaultScreenSettingsInfoCompletedEventArgs>(delegate(getDefaultScreenSettingsInfoCompletedEventArgs e)
				{
					bool canRetry;
					Action retryAction;
					// Same stop-first ordering.
					RetryableServiceProxy.stop(key, out canRetry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (canRetry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						// Failure: Error and a null PropDict.
						callback(ServiceResult.Error, null);
						return;
					}
					else
					{
						callback(e.status, e.Result);
					}
				}));
			}, true);
		}
		/// <summary>
		/// Typed for getDefaultScreenSettingsInfoCompletedEventArgs.
		/// </summary>
		private void ServiceProxy_getDefaultScreenSettingsInfoCompleted(object sender, getDefaultScreenSettingsInfoCompletedEventArgs e)
		{
			(e.UserState as Action<getDefaultScreenSettingsInfoCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Sends props to setScreenSettingsInfo and reports only a ServiceResult.
		/// </summary>
		public void SetScreenSettingsInfo(PropDict props, Action<ServiceResult> callback)
		{
			Logger.Debug("calling SetScreenSettingsInfo", new object[0]);
			string key = string.Format("GeneralService_setScreenSettingsInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				ServiceBase.ServiceProxy.setScreenSettingsInfoAsync(props, new Action<setScreenSettingsInfoCompletedEventArgs>(delegate(setScreenSettingsInfoCompletedEventArgs e)
				{
					bool canRetry;
					Action retryAction;
					// stop ends the entry and supplies the retry decision.
					RetryableServiceProxy.stop(key, out canRetry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (canRetry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						// Error is reported only when no retry was started.
						callback(ServiceResult.Error);
						return;
					}
					else
					{
						callback(e.Result);
					}
				}));
			}, true);
		}
		/// <summary>
		/// Typed for setScreenSettingsInfoCompletedEventArgs.
		/// </summary>
		private void ServiceProxy_setScreenSettingsInfoCompleted(object sender, setScreenSettingsInfoCompletedEventArgs e)
		{
			(e.UserState as Action<setScreenSettingsInfoCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Reads job settings as a status plus a PropDict.
		/// </summary>
		public void GetJobSettingInfo(Action<ServiceResult, PropDict> callback)
		{
			Logger.Debug("calling GetJobSettingInfo", new object[0]);
			string key = string.Format("GeneralService_getJobSettingInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				ServiceBase.ServiceProxy.getJobSettingInfoAsync(new Action<getJobSettingInfoCompletedEventArgs>(delegate(getJobSettingInfoCompletedEventArgs e)
				{
					bool canRetry;
					Action retryAction;
					// stop is called before the error test.
					RetryableServiceProxy.stop(key, out canRetry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (canRetry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						// The PropDict is null on failure.
						callback(ServiceResult.Error, null);
						return;
					}
					else
					{
						// Success forwards the server's status and dictionary.
						callback(e.status, e.Result);
					}
				}));
			}, true);
		}
		/// <summary>
		/// Typed for getJobSettingInfoCompletedEventArgs.
		/// </summary>
		private void ServiceProxy_getJobSettingInfoCompleted(object sender, getJobSettingInfoCompletedEventArgs e)
		{
			(e.UserState as Action<getJobSettingInfoCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Identical to GetJobSettingInfo except for the remote operation and the key.
		/// </summary>
		public void GetDefaultJobSettingInfo(Action<ServiceResult, PropDict> callback)
		{
			Logger.Debug("calling GetDefaultJobSettingInfo", new object[0]);
			string key = string.Format("GeneralService_getDefaultJobSettingInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				ServiceBase.ServiceProxy.getDefaultJobSettingInfoAsync(new Action<getDefaultJobSettingInfoCompletedEventArgs>(delegate(getDefaultJobSettingInfoCompletedEventArgs e)
				{
					bool canRetry;
					Action retryAction;
					// Same stop-first ordering.
					RetryableServiceProxy.stop(key, out canRetry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (canRetry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						// Failure: Error and a null PropDict.
						callback(ServiceResult.Error, null);
						return;
					}
					else
					{
						callback(e.status, e.Result);
					}
				}));
			}, true);
		}
		/// <summary>
		/// Typed for getDefaultJobSettingInfoCompletedEventArgs.
		/// </summary>
		private void ServiceProxy_getDefaultJobSettingInfoCompleted(object sender, getDefaultJobSettingInfoCompletedEventArgs e)
		{
			(e.UserState as Action<getDefaultJobSettingInfoCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Sends props to setJobSettingInfo and reports only a ServiceResult.
		/// </summary>
		public void SetJobSettingInfo(PropDict props, Action<ServiceResult> callback)
		{
			Logger.Debug("calling SetJobSettingInfo", new object[0]);
			string key = string.Format("GeneralService_setJobSettingInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				ServiceBase.ServiceProxy.setJobSettingInfoAsync(props, new Action<setJobSettingInfoCompletedEventArgs>(delegate(setJobSettingInfoCompletedEventArgs e)
				{
					bool canRetry;
					Action retryAction;
					// stop closes the entry whether or not the call failed.
					RetryableServiceProxy.stop(key, out canRetry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (canRetry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							// The retry resends the same captured props under the same key.
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						callback(ServiceResult.Error);
						return;
					}
					else
					{
						// callback is invoked without a null check here and in every method, so a
						// null callback throws inside the completion lambda.
						callback(e.Result);
					}
				}));
			}, true);
		}
		/// <summary>
		/// Typed for setJobSettingInfoCompletedEventArgs; UserState must hold that delegate type.
		/// </summary>
		private void ServiceProxy_setJobSettingInfoCompleted(object sender, setJobSettingInfoCompletedEventArgs e)
		{
			(e.UserState as Action<setJobSettingInfoCompletedEventArgs>)(e);
		}
	}
}
