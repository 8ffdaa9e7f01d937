/*
 * Wraps the job service's special-page, print, job-transfer, mail and tag operations as
 * asynchronous calls that report through callbacks supplied by the caller. Most methods build a
 * key from the operation name and RetryableServiceProxy.cmdId. Each then hands
 * RetryableServiceProxy.start a delegate that fills a request object and calls the matching
 * ServiceProxy ...Async method. When that call completes, stop runs first, and then the code
 * chooses a retry, an error result or the server's result. SendToServerJob and TransferJob call
 * ServiceProxy directly, with no key, logging or retry. The ServiceProxy_...Completed handlers
 * cast the event's UserState back to an Action of the matching event-args type and invoke it, and
 * the completion delegates built here have exactly those types.
 */
using System;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Impls
{
	public partial class JobServiceImpl : ServiceBase, IJobService
	{
		/// <summary>
		/// Sends props as a setImpositionSpecialPages request and passes the server's status and
		/// props to callback. After a failed call that is not retried, callback gets
		/// ServiceResult.Error and a null PropDict, so callers must accept null props.
		/// </summary>
		public void SetImpositionSpecialPages(PropDict props, Action<ServiceResult, PropDict> callback)
		{
			// The key is formatted once, outside the delegate, so the later stop and any retry use
			// the same string even if cmdId changes in the meantime. If cmdId were 7, the key
			// would read JobService_SetImpositionSpecialPages_7.
			string key = string.Format("JobService_SetImpositionSpecialPages_{0}", RetryableServiceProxy.cmdId);
			// True is passed on this first start, while the retry below passes false for the same
			// key. The delegate builds a new request object each time it runs.
			RetryableServiceProxy.start(key, delegate ()
			{
				setImpositionSpecialPages setImpositionSpecialPages = new setImpositionSpecialPages();
				setImpositionSpecialPages.props = props;
				// The completion delegate is the second argument.
				// ServiceProxy_SetImpositionSpecialPagesCompleted expects to find it as the
				// event's UserState and invokes it with the event args.
				ServiceProxy.setImpositionSpecialPagesAsync(setImpositionSpecialPages, new Action<setImpositionSpecialPagesCompletedEventArgs>(delegate (setImpositionSpecialPagesCompletedEventArgs e)
				{
					bool retry;
					Action retryAction;
					// stop must run before the error is checked. It ends the attempt registered
					// under this key and reports through retry whether a retry is allowed and,
					// through retryAction, what to re-run. Skipping it would leave the attempt
					// registered and give no action to retry with.
					RetryableServiceProxy.stop(key, out retry, out retryAction);
					// A set e.Error means the call itself failed. e.Result is read only in the
					// other branch.
					if (e.Error != null)
					{
						// The full exception, stack trace included, is logged before the retry
						// decision, so a failure is logged whether or not it is retried.
						Logger.Error(e.Error.ToString(), new object[0]);
						if (retry)
						{
							// The message says only once, but this code does not count attempts.
							// It follows the retry flag that stop returns.
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							// Restarts the same key with the action stop returned and false
							// instead of true, then returns without calling callback, leaving that
							// to the rerun's completion.
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						// With no retry, the caller gets ServiceResult.Error and null props, and
						// the exception text goes only to the log.
						callback(ServiceResult.Error, null);
						return;
					}
					else
					{
						// A call that completed without a transport error can still carry a
						// failure. e.Result.status is forwarded unchanged and may itself be a
						// non-success value from the server.
						callback(e.Result.status, e.Result.props);
						return;
					}
				}));
			}, true);
		}

		/// <summary>
		/// Because the cast uses as, a UserState that is not an Action of this event-args type
		/// becomes null, and invoking it throws NullReferenceException.
		/// </summary>
		public void ServiceProxy_SetImpositionSpecialPagesCompleted(object sender, setImpositionSpecialPagesCompletedEventArgs e)
		{
			(e.UserState as Action<setImpositionSpecialPagesCompletedEventArgs>)(e);
		}
		/// <summary>
		/// Same flow as SetImpositionSpecialPages with a getImpositionSpecialPageList request. The
		/// list comes back as the PropDict passed to callback, or as null after a failure that is
		/// not retried.
		/// </summary>
		public void GetImpositionSpecialPageList(PropDict props, Action<ServiceResult, PropDict> callback)
		{
			string key = string.Format("JobService_GetImpositionSpecialPageList_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate ()
			{
				getImpositionSpecialPageList getImpositionSpecialPageList = new getImpositionSpecialPageList();
				getImpositionSpecialPageList.props = props;
				ServiceProxy.getImpositionSpecialPageListAsync(getImpositionSpecialPageList, new Action<getImpositionSpecialPageListCompletedEventArgs>(delegate (getImpositionSpecialPageListCompletedEventArgs e)
				{
					bool retry;
					Action retryAction;
					// stop runs before the error check, so the attempt under this key has ended
					// before a retry registers the same key again.
					RetryableServiceProxy.stop(key, out retry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (retry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							// The rerun registers under the same key. Its own completion calls
							// stop again and decides afresh from the retry value it gets then.
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						callback(ServiceResult.Error, null);
						return;
					}
					else
					{
						callback(e.Result.status, e.Result.props);
						return;
					}
				}));
			}, true);
		}

		/// <summary>
		/// Routes the getImpositionSpecialPageList completion to the delegate carried in UserState,
		/// under the same cast rule as the handler above.
		/// </summary>
		public void ServiceProxy_GetImpositionSpecialPageListCompleted(object sender, getImpositionSpecialPageListCompletedEventArgs e)
		{
			(e.UserState as Action<getImpositionSpecialPageListCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Sends props as a setImpositionSpecialPageList request. The result, retry and null-props
		/// rules are the same as for the other PropDict-returning calls in this class.
		/// </summary>
		public void SetImpositionSpecialPageList(PropDict props, Action<ServiceResult, PropDict> callback)
		{
			string key = string.Format("JobService_SetImpositionSpecialPageList_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate ()
			{
				setImpositionSpecialPageList setImpositionSpecialPageList = new setImpositionSpecialPageList();
				setImpositionSpecialPageList.props = props;
				ServiceProxy.setImpositionSpecialPageListAsync(setImpositionSpecialPageList, new Action<setImpositionSpecialPageListCompletedEventArgs>(delegate (setImpositionSpecialPageListCompletedEventArgs e)
				{
					bool retry;
					Action retryAction;
					// Ends this attempt before any branch runs, so a later start with this key
					// begins from a stopped state.
					RetryableServiceProxy.stop(key, out retry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (retry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						callback(ServiceResult.Error, null);
						return;
					}
					else
					{
						callback(e.Result.status, e.Result.props);
						return;
					}
				}));
			}, true);
		}

		/// <summary>
		/// Invokes the completion delegate that SetImpositionSpecialPageList built, taken from
		/// UserState.
		/// </summary>
		public void ServiceProxy_SetImpositionSpecialPageListCompleted(object sender, setImpositionSpecialPageListCompletedEventArgs e)
		{
			(e.UserState as Action<setImpositionSpecialPageListCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Sends props as a deleteImpositionSpecialPages request and forwards the server's status
		/// and props. The caller sees ServiceResult.Error with null props only when the call fails
		/// and no retry is allowed.
		/// </summary>
		public void DeleteImpositionSpecialPages(PropDict props, Action<ServiceResult, PropDict> callback)
		{
			string key = string.Format("JobService_DeleteImpositionSpecialPages_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate ()
			{
				deleteImpositionSpecialPages deleteImpositionSpecialPages = new deleteImpositionSpecialPages();
				deleteImpositionSpecialPages.props = props;
				ServiceProxy.deleteImpositionSpecialPagesAsync(deleteImpositionSpecialPages, new Action<deleteImpositionSpecialPagesCompletedEventArgs>(delegate (deleteImpositionSpecialPagesCompletedEventArgs e)
				{
					bool retry;
					Action retryAction;
					RetryableServiceProxy.stop(key, out retry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (retry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							// A retried delete runs the returned action again, so the same request
							// can reach the server a second time.
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						callback(ServiceResult.Error, null);
						return;
					}
					else
					{
						callback(e.Result.status, e.Result.props);
						return;
					}
				}));
			}, true);
		}

		/// <summary>
		/// Hands the deleteImpositionSpecialPages completion to the delegate carried in UserState.
		/// </summary>
		public void ServiceProxy_DeleteImpositionSpecialPagesCompleted(object sender, deleteImpositionSpecialPagesCompletedEventArgs e)
		{
			(e.UserState as Action<deleteImpositionSpecialPagesCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Sends props as a saveImpositionSpecialPages request. Success or failure of the save is
		/// read from e.Result.status, not from the absence of e.Error.
		/// </summary>
		public void SaveImpositionSpecialPages(PropDict props, Action<ServiceResult, PropDict> callback)
		{
			string key = string.Format("JobService_SaveImpositionSpecialPages_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate ()
			{
				saveImpositionSpecialPages saveImpositionSpecialPages = new saveImpositionSpecialPages();
				saveImpositionSpecialPages.props = props;
				ServiceProxy.saveImpositionSpecialPagesAsync(saveImpositionSpecialPages, new Action<saveImpositionSpecialPagesCompletedEventArgs>(delegate (saveImpositionSpecialPagesCompletedEventArgs e)
				{
					bool retry;
					Action retryAction;
					RetryableServiceProxy.stop(key, out retry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (retry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						callback(ServiceResult.Error, null);
						return;
					}
					else
					{
						callback(e.Result.status, e.Result.props);
						return;
					}
				}));
			}, true);
		}

		/// <summary>
		/// Invokes the SaveImpositionSpecialPages completion delegate taken from UserState.
		/// </summary>
		public void ServiceProxy_SaveImpositionSpecialPagesCompleted(object sender, saveImpositionSpecialPagesCompletedEventArgs e)
		{
			(e.UserState as Action<saveImpositionSpecialPagesCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Sends props as a clearImpositionSpecialPageSetting request and follows the same start,
		/// stop and retry sequence as the other special-page calls.
		/// </summary>
		public void ClearImpositionSpecialPageSetting(PropDict props, Action<ServiceResult, PropDict> callback)
		{
			string key = string.Format("JobService_ClearImpositionSpecialPageSetting_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate ()
			{
				clearImpositionSpecialPageSetting clearImpositionSpecialPageSetting = new clearImpositionSpecialPageSetting();
				clearImpositionSpecialPageSetting.props = props;
				ServiceProxy.clearImpositionSpecialPageSettingAsync(clearImpositionSpecialPageSetting, new Action<clearImpositionSpecialPageSettingCompletedEventArgs>(delegate (clearImpositionSpecialPageSettingCompletedEventArgs e)
				{
					bool retry;
					Action retryAction;
					RetryableServiceProxy.stop(key, out retry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (retry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						callback(ServiceResult.Error, null);
						return;
					}
					else
					{
						callback(e.Result.status, e.Result.props);
						return;
					}
				}));
			}, true);
		}

		/// <summary>
		/// Invokes the ClearImpositionSpecialPageSetting completion delegate taken from UserState.
		/// </summary>
		public void ServiceProxy_ClearImpositionSpecialPageSettingCompleted(object sender, clearImpositionSpecialPageSettingCompletedEventArgs e)
		{
			(e.UserState as Action<clearImpositionSpecialPageSettingCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Sends props as a validateCyclingSpecialPage request. The validation outcome reaches
		/// callback as e.Result.status and props, while a transport failure with no retry reaches
		/// it as ServiceResult.Error with null props.
		/// </summary>
		public void ValidateCyclingSpecialPage(PropDict props, Action<ServiceResult, PropDict> callback)
		{
			string key = string.Format("JobService_ValidateCyclingSpecialPage_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate ()
			{
				validateCyclingSpecialPage validateCyclingSpecialPage = new validateCyclingSpecialPage();
				validateCyclingSpecialPage.props = props;
				ServiceProxy.validateCyclingSpecialPageAsync(validateCyclingSpecialPage, new Action<validateCyclingSpecialPageCompletedEventArgs>(delegate (validateCyclingSpecialPageCompletedEventArgs e)
				{
					bool retry;
					Action retryAction;
					RetryableServiceProxy.stop(key, out retry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (retry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						callback(ServiceResult.Error, null);
						return;
					}
					else
					{
						callback(e.Result.status, e.Result.props);
						return;
					}
				}));
			}, true);
		}

		/// <summary>
		/// Invokes the ValidateCyclingSpecialPage completion delegate taken from UserState.
		/// </summary>
		public void ServiceProxy_ValidateCyclingSpecialPageCompleted(object sender, validateCyclingSpecialPageCompletedEventArgs e)
		{
			(e.UserState as Action<validateCyclingSpecialPageCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Unlike the props-only calls, this also sends clientID. props goes into the request's
		/// printInfoDict field rather than a props field.
		/// </summary>
		public void ReadyPrint(int clientID, PropDict props, Action<ServiceResult, PropDict> callback)
		{
			string key = string.Format("JobService_ReadyPrint_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate ()
			{
				readyPrint readyPrint = new readyPrint();
				readyPrint.clientID = clientID;
				// clientID and props are read when the delegate runs, which may be a retry after
				// this method has returned.
				readyPrint.printInfoDict = props;
				ServiceProxy.readyPrintAsync(readyPrint, new Action<readyPrintCompletedEventArgs>(delegate (readyPrintCompletedEventArgs e)
				{
					bool retry;
					Action retryAction;
					RetryableServiceProxy.stop(key, out retry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (retry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						callback(ServiceResult.Error, null);
						return;
					}
					else
					{
						callback(e.Result.status, e.Result.props);
						return;
					}
				}));
			}, true);
		}

		/// <summary>
		/// Invokes the ReadyPrint completion delegate taken from UserState.
		/// </summary>
		public void ServiceProxy_ReadyPrintCompleted(object sender, readyPrintCompletedEventArgs e)
		{
			(e.UserState as Action<readyPrintCompletedEventArgs>)(e);
		}

		/// <summary>
		/// The callback takes only a ServiceResult. On completion without error it forwards
		/// e.Result.result, and there is no PropDict to pass back.
		/// </summary>
		public void Print(uint jobId, Action<ServiceResult> callback)
		{
			string key = string.Format("JobService_Print_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate ()
			{
				print print = new print();
				// jobId is a uint, so negative ids cannot be sent from here.
				print.jobId = jobId;
				ServiceProxy.printAsync(print, new Action<printCompletedEventArgs>(delegate (printCompletedEventArgs e)
				{
					bool retry;
					Action retryAction;
					RetryableServiceProxy.stop(key, out retry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (retry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						// With no retry left, the caller gets ServiceResult.Error, and the
						// exception detail stays in the log.
						callback(ServiceResult.Error);
						return;
					}
					else
					{
						callback(e.Result.result);
						return;
					}
				}));
			}, true);
		}

		/// <summary>
		/// Invokes the Print completion delegate taken from UserState.
		/// </summary>
		public void ServiceProxy_PrintCompleted(object sender, printCompletedEventArgs e)
		{
			(e.UserState as Action<printCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Sends jobId as a cancelPrintJob request and reports e.Result.result, or
		/// ServiceResult.Error after a failure that is not retried.
		/// </summary>
		public void CancelPrintJob(uint jobId, Action<ServiceResult> callback)
		{
			string key = string.Format("JobService_CancelPrintJob_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate ()
			{
				cancelPrintJob cancelPrintJob = new cancelPrintJob();
				cancelPrintJob.jobId = jobId;
				ServiceProxy.cancelPrintJobAsync(cancelPrintJob, new Action<cancelPrintJobCompletedEventArgs>(delegate (cancelPrintJobCompletedEventArgs e)
				{
					bool retry;
					Action retryAction;
					RetryableServiceProxy.stop(key, out retry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (retry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						callback(ServiceResult.Error);
						return;
					}
					else
					{
						callback(e.Result.result);
						return;
					}
				}));
			}, true);
		}

		/// <summary>
		/// Invokes the CancelPrintJob completion delegate taken from UserState.
		/// </summary>
		public void ServiceProxy_CancelPrintJobCompleted(object sender, cancelPrintJobCompletedEventArgs e)
		{
			(e.UserState as Action<cancelPrintJobCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Sends jobId as a deletePrintJob request, using the same single-result callback shape as
		/// Print and CancelPrintJob.
		/// </summary>
		public void DeletePrintJob(uint jobId, Action<ServiceResult> callback)
		{
			string key = string.Format("JobService_DeletePrintJob_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate ()
			{
				deletePrintJob deletePrintJob = new deletePrintJob();
				deletePrintJob.jobId = jobId;
				ServiceProxy.deletePrintJobAsync(deletePrintJob, new Action<deletePrintJobCompletedEventArgs>(delegate (deletePrintJobCompletedEventArgs e)
				{
					bool retry;
					Action retryAction;
					RetryableServiceProxy.stop(key, out retry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (retry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						callback(ServiceResult.Error);
						return;
					}
					else
					{
						callback(e.Result.result);
						return;
					}
				}));
			}, true);
		}

		/// <summary>
		/// Invokes the DeletePrintJob completion delegate taken from UserState.
		/// </summary>
		public void ServiceProxy_DeletePrintJobCompleted(object sender, deletePrintJobCompletedEventArgs e)
		{
			(e.UserState as Action<deletePrintJobCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Sends id as the request's jobId and returns status and props. The key's operation
		/// segment is spelled getJointJobPrintData, so log lines for this call show that spelling
		/// rather than the method name.
		/// </summary>
		public void GetJointJobPrintData(uint id, Action<ServiceResult, PropDict> callback)
		{
			string key = string.Format("JobService_getJointJobPrintData_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate ()
			{
				getJointJobPrintData getJointJobPrintData = new getJointJobPrintData();
				getJointJobPrintData.jobId = id;
				ServiceProxy.getJointJobPrintDataAsync(getJointJobPrintData, new Action<getJointJobPrintDataCompletedEventArgs>(delegate (getJointJobPrintDataCompletedEventArgs e)
				{
					bool retry;
					Action retryAction;
					RetryableServiceProxy.stop(key, out retry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (retry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						callback(ServiceResult.Error, null);
						return;
					}
					else
					{
						callback(e.Result.status, e.Result.props);
						return;
					}
				}));
			}, true);
		}

		/// <summary>
		/// A private handler with the same UserState cast and invoke as the public ones above.
		/// </summary>
		private void ServiceProxy_getJointJobPrintDataCompleted(object sender, getJointJobPrintDataCompletedEventArgs e)
		{
			(e.UserState as Action<getJointJobPrintDataCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Skips RetryableServiceProxy entirely, so there is no key, stop, log or retry. Each
		/// argument is copied into the request, with type going to destType and Delete to del.
		/// </summary>
		public void SendToServerJob(int clientID, int requestID, PropArray Jobs, string Name, string Address, JobLoadDestinationType type, bool Delete, Action<ServiceResult> callback)
		{
			sendToServerJob sendToServerJob = new sendToServerJob();
			sendToServerJob.clientID = clientID;
			sendToServerJob.requestID = requestID;
			sendToServerJob.jobs = Jobs;
			sendToServerJob.name = Name;
			sendToServerJob.address = Address;
			sendToServerJob.destType = type;
			sendToServerJob.del = Delete;
			ServiceProxy.sendToServerJobAsync(sendToServerJob, new Action<sendToServerJobCompletedEventArgs>(delegate (sendToServerJobCompletedEventArgs e)
			{
				if (e.Error != null)
				{
					// A failed call reports ServiceResult.CommunicationError, not the
					// ServiceResult.Error that the retried methods use, and the exception is
					// neither logged nor passed on.
					callback(ServiceResult.CommunicationError);
					return;
				}
				// When there is no error, the server's result is forwarded unchanged, whether it
				// is success or failure.
				callback(e.Result.result);
			}));
		}

		/// <summary>
		/// Invokes the SendToServerJob completion delegate taken from UserState.
		/// </summary>
		private void ServiceProxy_sendToServerJobCompleted(object sender, sendToServerJobCompletedEventArgs e)
		{
			(e.UserState as Action<sendToServerJobCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Follows the direct, unretried pattern of SendToServerJob. The folder, protocol,
		/// destination, mail fields, compress flag and delete flag are copied from the arguments
		/// into the transfer request.
		/// </summary>
		public void TransferJob(PropArray Jobs, string Folder, transferJobProtocol Protocol, string Dest, bool SendMail, PropArray To, string Subject, string MailContents, bool Compress, bool Delete, Action<ServiceResult> callback)
		{
			transferJob transferJob = new transferJob();
			transferJob.jobs = Jobs;
			transferJob.folder = Folder;
			transferJob.protocol = Protocol;
			transferJob.dest = Dest;
			transferJob.sendMail = SendMail;
			transferJob.to = To;
			transferJob.subject = Subject;
			transferJob.mailContents = MailContents;
			transferJob.compress = Compress;
			transferJob.del = Delete;
			ServiceProxy.transferJobAsync(transferJob, new Action<transferJobCompletedEventArgs>(delegate (transferJobCompletedEventArgs e)
			{
				if (e.Error != null)
				{
					// A transport failure maps to CommunicationError, and one failure ends the
					// call with no second attempt.
					callback(ServiceResult.CommunicationError);
					return;
				}
				callback(e.Result.result);
			}));
		}

		/// <summary>
		/// Invokes the TransferJob completion delegate taken from UserState.
		/// </summary>
		private void ServiceProxy_transferJobCompleted(object sender, transferJobCompletedEventArgs e)
		{
			(e.UserState as Action<transferJobCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Retried like the other key-based methods. The timer fields Timer, Hour and minute go
		/// into the request together with Notify and Delete.
		/// </summary>
		public void SendMailJob(PropArray Jobs, PropArray To, string Subject, string MailContents, bool Compress, bool Timer, int Hour, int minute, bool Notify, bool Delete, Action<ServiceResult> callback)
		{
			// The operation segment of the key is sendMailJob, in lowercase form.
			string key = string.Format("JobService_sendMailJob_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate ()
			{
				sendMailJob sendMailJob = new sendMailJob();
				sendMailJob.jobs = Jobs;
				sendMailJob.to = To;
				sendMailJob.subject = Subject;
				sendMailJob.mailContents = MailContents;
				sendMailJob.timer = Timer;
				sendMailJob.hour = Hour;
				sendMailJob.minute = minute;
				sendMailJob.notify = Notify;
				sendMailJob.del = Delete;
				ServiceProxy.sendMailJobAsync(sendMailJob, new Action<sendMailJobCompletedEventArgs>(delegate (sendMailJobCompletedEventArgs e)
				{
					bool retry;
					Action retryAction;
					RetryableServiceProxy.stop(key, out retry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (retry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						callback(ServiceResult.Error);
						return;
					}
					else
					{
						callback(e.Result.result);
						return;
					}
				}));
			}, true);
		}

		/// <summary>
		/// Invokes the SendMailJob completion delegate taken from UserState.
		/// </summary>
		private void ServiceProxy_sendMailJobCompleted(object sender, sendMailJobCompletedEventArgs e)
		{
			(e.UserState as Action<sendMailJobCompletedEventArgs>)(e);
		}

		public void GetRasterImageViewerData(string strJobId, int intPageNo, Action<ServiceResult, PropDict> callback)
		{
		}

		/// <summary>
		/// Takes no input and sends a default-constructed getJobTagListWithColor request. The key
		/// names getJobTagList, although the operation called is the WithColor one.
		/// </summary>
		public void GetTagList(Action<ServiceResult, PropDict> callback)
		{
			string key = string.Format("JobService_getJobTagList_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate ()
			{
				// The request is created inside the delegate, so a retry also sends a fresh
				// default request.
				ServiceProxy.getJobTagListWithColorAsync(new getJobTagListWithColor(), new Action<getJobTagListWithColorCompletedEventArgs>(delegate (getJobTagListWithColorCompletedEventArgs e)
				{
					bool retry;
					Action retryAction;
					RetryableServiceProxy.stop(key, out retry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (retry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						callback(ServiceResult.Error, null);
						return;
					}
					else
					{
						// The tag list arrives as e.Result.props, and e.Result.status is forwarded
						// next to it.
						callback(e.Result.status, e.Result.props);
						return;
					}
				}));
			}, true);
		}

		/// <summary>
		/// Invokes the GetTagList completion delegate taken from UserState.
		/// </summary>
		private void ServiceProxy_getJobTagListWithColorCompleted(object sender, getJobTagListWithColorCompletedEventArgs e)
		{
			(e.UserState as Action<getJobTagListWithColorCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Sends tag as tagName. The outcome is e.Result.result, or ServiceResult.Error when the
		/// call fails and is not retried.
		/// </summary>
		public void AddTag(string tag, Action<ServiceResult> callback)
		{
			string key = string.Format("JobService_addJobTag_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate ()
			{
				addJobTag addJobTag = new addJobTag();
				// tag is sent as given, with no check here for null or empty input.
				addJobTag.tagName = tag;
				ServiceProxy.addJobTagAsync(addJobTag, new Action<addJobTagCompletedEventArgs>(delegate (addJobTagCompletedEventArgs e)
				{
					bool retry;
					Action retryAction;
					RetryableServiceProxy.stop(key, out retry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (retry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						callback(ServiceResult.Error);
						return;
					}
					else
					{
						callback(e.Result.result);
						return;
					}
				}));
			}, true);
		}

		/// <summary>
		/// Invokes the AddTag completion delegate taken from UserState.
		/// </summary>
		private void ServiceProxy_addJobTagCompleted(object sender, addJobTagCompletedEventArgs e)
		{
			(e.UserState as Action<addJobTagCompletedEventArgs>)(e);
		}

		/// <summary>
		/// oldTag and newTag go to oldTagName and newTagName. Both are sent as given, with no check
		/// here for null, empty or equal names.
		/// </summary>
		public void RenameTag(string oldTag, string newTag, Action<ServiceResult> callback)
		{
			string key = string.Format("JobService_renameJobTag_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate ()
			{
				renameJobTag renameJobTag = new renameJobTag();
				renameJobTag.oldTagName = oldTag;
				renameJobTag.newTagName = newTag;
				ServiceProxy.renameJobTagAsync(renameJobTag, new Action<renameJobTagCompletedEventArgs>(delegate (renameJobTagCompletedEventArgs e)
				{
					bool retry;
					Action retryAction;
					RetryableServiceProxy.stop(key, out retry, out retryAction);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString(), new object[0]);
						if (retry)
						{
							Logger.Info("{0} retry(only once)", new object[]
							{
								key
							});
							// A rename that is retried sends the same old and new names again.
							RetryableServiceProxy.start(key, retryAction, false);
							return;
						}
						callback(ServiceResult.Error);
						return;
					}
					else
					{
						callback(e.Result.result);
						return;
					}
				}));
			}, true);
		}

		/// <summary>
		/// Invokes the RenameTag completion delegate taken from UserState, under the same cast rule
		/// as every handler in this class.
		/// </summary>
		private void ServiceProxy_renameJobTagCompleted(object sender, renameJobTagCompletedEventArgs e)
		{
			(e.UserState as Action<renameJobTagCompletedEventArgs>)(e);
		}
	}
}
