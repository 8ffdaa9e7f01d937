/*
 * Wraps each joint-job and job-info operation of the print service proxy in a callback-style
 * method that runs through RetryableServiceProxy. Every public method takes the same path. It
 * builds a key from the operation name and the current cmdId. It then passes start a delegate that
 * fills a new request object from the captured arguments and calls the matching Async proxy method
 * with a completion Action. That Action calls stop with the same key and logs any error. It then
 * either restarts with the returned retryCall or reports a fallback result, and on success it
 * forwards one field of e.Result. Each private Completed handler runs the Action carried in its
 * event's UserState.
 */
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Services.Impls;
using System;

namespace VELDEVAN.Services.Impls
{
	public partial class JobServiceImpl : ServiceBase, IJobService
	{
		/// <summary>
		/// Sends a resetPageOrder request for job id, its joint-job flag and the member list. The
		/// callback receives e.Result.result on success, or ServiceResult.Error once stop offers no
		/// retry.
		/// </summary>
		public void ResetPageOrder(int clientID, uint id, bool isJointJob, PropArray memberList, Action<ServiceResult> callback)
		{
			// The key links start, stop and any restart, so all three must use this exact string.
			// cmdId is read once, when ResetPageOrder is called, not each time the delegate runs.
			string key = string.Format("JobService_resetPageOrder_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				// The request is built inside the delegate, so every run of the delegate creates a
				// new object from the captured parameters rather than reusing an earlier one.
				resetPageOrder resetPageOrder = new resetPageOrder();
				resetPageOrder.clientID = clientID;
				resetPageOrder.jobId = id;
				resetPageOrder.isJointJob = isJointJob;
				resetPageOrder.memberList = memberList;
				resetPageOrder request = resetPageOrder;
				// The Action passed here handles both outcomes. The paired Completed handler
				// further down runs an Action of this type taken from the event's UserState.
				ServiceBase.ServiceProxy.resetPageOrderAsync(request, new Action<resetPageOrderCompletedEventArgs>(delegate(resetPageOrderCompletedEventArgs e)
				{
					// stop runs before the error check, on success and on failure alike. Its out
					// values drive the error path: retry says whether to try again, and retryCall
					// is what gets restarted.
					RetryableServiceProxy.stop(key, out var retry, out var retryCall);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						// On an error, the full exception text is logged before deciding between a
						// retry and a fallback result, so the detail survives even though the
						// caller only sees a ServiceResult.
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							// The restart reuses the same key and passes false as the last
							// argument, where the first start passed true. callback is not invoked
							// from this branch.
							RetryableServiceProxy.start(key, retryCall, false);
						}
						else
						{
							// Reached only when stop reports retry false. The caller gets the
							// generic ServiceResult.Error, and the real cause exists only in the
							// log line above.
							callback(ServiceResult.Error);
						}
					}
					else
					{
						// On success the service's own result is passed through unchanged, so a
						// non-success ServiceResult can still arrive here with e.Error null.
						callback(e.Result.result);
					}
				}));
			}, true);
		}

		/// <summary>
		/// Runs the completion Action stored in UserState with the same event args. UserState must
		/// hold an Action&lt;resetPageOrderCompletedEventArgs&gt; for the call to reach the lambda
		/// in ResetPageOrder.
		/// </summary>
		private void ServiceProxy_resetPageOrderCompleted(object sender, resetPageOrderCompletedEventArgs e)
		{
			(e.UserState as Action<resetPageOrderCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Requests a calibration check print of pageRange on job id, with separate names for the
		/// calibration-off and calibration-on jobs and extra properties from commentDict. Unlike
		/// ResetPageOrder, a final failure reports ServiceResult.CommunicationError.
		/// </summary>
		public void CalibCheckPrint(int clientID, uint id, string pageRange, string calibOffJobName, string calibOnJobName, PropDict commentDict, Action<ServiceResult> callback)
		{
			// The interpolated string wraps a single string.Format result, so this key has the
			// same shape as the keys built in the other methods.
			string key = $"{string.Format("JobService_calibrationCheckPrint_{0}", RetryableServiceProxy.cmdId)}";
			RetryableServiceProxy.start(key, delegate
			{
				calibrationCheckPrint calibrationCheckPrint = new calibrationCheckPrint();
				calibrationCheckPrint.clientID = clientID;
				calibrationCheckPrint.jobId = id;
				calibrationCheckPrint.pageRange = pageRange;
				// Parameter names differ from request field names here: calibOffJobName goes to
				// offjobName, calibOnJobName to onJobName, and commentDict to props.
				calibrationCheckPrint.offjobName = calibOffJobName;
				calibrationCheckPrint.onJobName = calibOnJobName;
				calibrationCheckPrint.props = commentDict;
				calibrationCheckPrint request = calibrationCheckPrint;
				ServiceBase.ServiceProxy.calibrationCheckPrintAsync(request, new Action<calibrationCheckPrintCompletedEventArgs>(delegate(calibrationCheckPrintCompletedEventArgs e)
				{
					RetryableServiceProxy.stop(key, out var retry, out var retryCall);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCall, false);
						}
						else
						{
							// CommunicationError rather than Error is the fallback here, so
							// callers that compare against ServiceResult.Error will not match a
							// failed calibration print.
							callback(ServiceResult.CommunicationError);
						}
					}
					else
					{
						// Like ResetPageOrder, success forwards e.Result.result. Most other
						// methods in this class forward e.Result.status instead.
						callback(e.Result.result);
					}
				}));
			}, true);
		}

		/// <summary>
		/// Runs the Action&lt;calibrationCheckPrintCompletedEventArgs&gt; carried as UserState; it
		/// must be of that exact type.
		/// </summary>
		private void ServiceProxy_calibrationCheckPrintCompleted(object sender, calibrationCheckPrintCompletedEventArgs e)
		{
			(e.UserState as Action<calibrationCheckPrintCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Creates a joint job named jobName for userName from the jobs in jobAry. The callback
		/// gets e.Result.status, or ServiceResult.Error after a failure with no retry.
		/// </summary>
		public void CreateJointJob(int clientID, string jobName, string userName, PropArray jobAry, Action<ServiceResult> callback)
		{
			string key = string.Format("JobService_createJointJob_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				createJointJob createJointJob = new createJointJob();
				createJointJob.clientID = clientID;
				createJointJob.jobName = jobName;
				createJointJob.userName = userName;
				// jobAry is sent under the request field name jobList.
				createJointJob.jobList = jobAry;
				createJointJob request = createJointJob;
				ServiceBase.ServiceProxy.createJointJobAsync(request, new Action<createJointJobCompletedEventArgs>(delegate(createJointJobCompletedEventArgs e)
				{
					RetryableServiceProxy.stop(key, out var retry, out var retryCall);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCall, false);
						}
						else
						{
							callback(ServiceResult.Error);
						}
					}
					else
					{
						callback(e.Result.status);
					}
				}));
			}, true);
		}

		/// <summary>
		/// Passes the completed event to the Action&lt;createJointJobCompletedEventArgs&gt; held in
		/// UserState.
		/// </summary>
		private void ServiceProxy_createJointJobCompleted(object sender, createJointJobCompletedEventArgs e)
		{
			(e.UserState as Action<createJointJobCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Pre-check for CreateJointJob that sends no clientID. The callback gets a status plus a
		/// detail PropDict. On a final failure that PropDict is null, so callers must test it
		/// before reading.
		/// </summary>
		public void CanCreateJointJob(string jobName, string userName, PropArray jobAry, Action<ServiceResult, PropDict> callback)
		{
			string key = string.Format("JobService_canCreateJointJob_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				canCreateJointJob canCreateJointJob = new canCreateJointJob();
				canCreateJointJob.jobName = jobName;
				canCreateJointJob.userName = userName;
				// Here jobAry keeps its own name in the request, whereas CreateJointJob sends the
				// same kind of array as jobList.
				canCreateJointJob.jobAry = jobAry;
				canCreateJointJob request = canCreateJointJob;
				ServiceBase.ServiceProxy.canCreateJointJobAsync(request, new Action<canCreateJointJobCompletedEventArgs>(delegate(canCreateJointJobCompletedEventArgs e)
				{
					RetryableServiceProxy.stop(key, out var retry, out var retryCall);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCall, false);
						}
						else
						{
							callback(ServiceResult.Error, null);
						}
					}
					else
					{
						// Both values come from the same response, so status and detail always
						// describe one server answer.
						callback(e.Result.status, e.Result.detail);
					}
				}));
			}, true);
		}

		private void ServiceProxy_canCreateJointJobCompleted(object sender, canCreateJointJobCompletedEventArgs e)
		{
			(e.UserState as Action<canCreateJointJobCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Variant of CreateJointJob that also sends mergeSpPages. The key, retry path and status
		/// handling otherwise match CreateJointJob.
		/// </summary>
		public void CreateJointJobWithSpPages(int clientID, string jobName, string userName, PropArray jobAry, bool mergeSpPages, Action<ServiceResult> callback)
		{
			string key = string.Format("JobService_createJointJobWithSpPages_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				createJointJobWithSpPages createJointJobWithSpPages = new createJointJobWithSpPages();
				createJointJobWithSpPages.clientID = clientID;
				createJointJobWithSpPages.jobName = jobName;
				createJointJobWithSpPages.userName = userName;
				createJointJobWithSpPages.jobList = jobAry;
				createJointJobWithSpPages.mergeSpPages = mergeSpPages;
				createJointJobWithSpPages request = createJointJobWithSpPages;
				ServiceBase.ServiceProxy.createJointJobWithSpPagesAsync(request, new Action<createJointJobWithSpPagesCompletedEventArgs>(delegate(createJointJobWithSpPagesCompletedEventArgs e)
				{
					RetryableServiceProxy.stop(key, out var retry, out var retryCall);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCall, false);
						}
						else
						{
							callback(ServiceResult.Error);
						}
					}
					else
					{
						callback(e.Result.status);
					}
				}));
			}, true);
		}

		private void ServiceProxy_createJointJobWithSpPagesCompleted(object sender, createJointJobWithSpPagesCompletedEventArgs e)
		{
			(e.UserState as Action<createJointJobWithSpPagesCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Pre-check paired with CreateJointJobWithSpPages. It takes no mergeSpPages flag, so the
		/// check request carries only jobName, userName and jobAry.
		/// </summary>
		public void CanCreateJointJobWithSpPages(string jobName, string userName, PropArray jobAry, Action<ServiceResult, PropDict> callback)
		{
			string key = string.Format("JobService_canCreateJointJobWithSpPages_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				canCreateJointJobWithSpPages canCreateJointJobWithSpPages = new canCreateJointJobWithSpPages();
				canCreateJointJobWithSpPages.jobName = jobName;
				canCreateJointJobWithSpPages.userName = userName;
				canCreateJointJobWithSpPages.jobAry = jobAry;
				canCreateJointJobWithSpPages request = canCreateJointJobWithSpPages;
				ServiceBase.ServiceProxy.canCreateJointJobWithSpPagesAsync(request, new Action<canCreateJointJobWithSpPagesCompletedEventArgs>(delegate(canCreateJointJobWithSpPagesCompletedEventArgs e)
				{
					RetryableServiceProxy.stop(key, out var retry, out var retryCall);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCall, false);
						}
						else
						{
							// A null detail goes with the error status, the same as in
							// CanCreateJointJob.
							callback(ServiceResult.Error, null);
						}
					}
					else
					{
						callback(e.Result.status, e.Result.detail);
					}
				}));
			}, true);
		}

		private void ServiceProxy_canCreateJointJobWithSpPagesCompleted(object sender, canCreateJointJobWithSpPagesCompletedEventArgs e)
		{
			(e.UserState as Action<canCreateJointJobWithSpPagesCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Reads a joint job by jobId and returns its member list from e.Result.jobList. After a
		/// final failure the PropArray passed to the callback is null.
		/// </summary>
		public void GetJointJob(uint jobId, Action<ServiceResult, PropArray> callback)
		{
			string key = string.Format("JobService_getJointJob_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				getJointJob getJointJob = new getJointJob();
				getJointJob.jobId = jobId;
				getJointJob request = getJointJob;
				ServiceBase.ServiceProxy.getJointJobAsync(request, new Action<getJointJobCompletedEventArgs>(delegate(getJointJobCompletedEventArgs e)
				{
					RetryableServiceProxy.stop(key, out var retry, out var retryCall);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCall, false);
						}
						else
						{
							callback(ServiceResult.Error, null);
						}
					}
					else
					{
						// Success forwards status and jobList together. A non-success status may
						// still come with whatever jobList the service returned.
						callback(e.Result.status, e.Result.jobList);
					}
				}));
			}, true);
		}

		private void ServiceProxy_getJointJobCompleted(object sender, getJointJobCompletedEventArgs e)
		{
			(e.UserState as Action<getJointJobCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Sends the array of jobs to count. The counts come back as a PropDict from
		/// e.Result.numJob, or as null after a final failure.
		/// </summary>
		public void GetJobCount(PropArray ary, Action<ServiceResult, PropDict> callback)
		{
			string key = string.Format("JobService_getJobCount_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				getJobCount getJobCount = new getJobCount();
				getJobCount.jobAry = ary;
				getJobCount request = getJobCount;
				ServiceBase.ServiceProxy.getJobCountAsync(request, new Action<getJobCountCompletedEventArgs>(delegate(getJobCountCompletedEventArgs e)
				{
					RetryableServiceProxy.stop(key, out var retry, out var retryCall);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCall, false);
						}
						else
						{
							callback(ServiceResult.Error, null);
						}
					}
					else
					{
						callback(e.Result.status, e.Result.numJob);
					}
				}));
			}, true);
		}

		private void ServiceProxy_getJobCountCompleted(object sender, getJobCountCompletedEventArgs e)
		{
			(e.UserState as Action<getJobCountCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Sends job properties as one PropDict along with clientID. There is no job id parameter,
		/// so any job reference has to be inside props.
		/// </summary>
		public void SetJobBasicInfo(int clientID, PropDict props, Action<ServiceResult> callback)
		{
			string key = string.Format("JobService_setJobBasicInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				setJobBasicInfo setJobBasicInfo = new setJobBasicInfo();
				setJobBasicInfo.clientID = clientID;
				setJobBasicInfo.props = props;
				setJobBasicInfo request = setJobBasicInfo;
				ServiceBase.ServiceProxy.setJobBasicInfoAsync(request, new Action<setJobBasicInfoCompletedEventArgs>(delegate(setJobBasicInfoCompletedEventArgs e)
				{
					RetryableServiceProxy.stop(key, out var retry, out var retryCall);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCall, false);
						}
						else
						{
							callback(ServiceResult.Error);
						}
					}
					else
					{
						callback(e.Result.status);
					}
				}));
			}, true);
		}

		private void ServiceProxy_setJobBasicInfoCompleted(object sender, setJobBasicInfoCompletedEventArgs e)
		{
			(e.UserState as Action<setJobBasicInfoCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Checks whether the jobs in ary may be added to joint job jobId. It returns a status and
		/// a detail PropDict, and the PropDict is null after a final failure.
		/// </summary>
		public void CanAddJointJobMember(uint jobId, PropArray ary, Action<ServiceResult, PropDict> callback)
		{
			string key = string.Format("JobService_canAddJointJobMember_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				canAddJointJobMember canAddJointJobMember = new canAddJointJobMember();
				canAddJointJobMember.jobId = jobId;
				canAddJointJobMember.jobList = ary;
				canAddJointJobMember request = canAddJointJobMember;
				ServiceBase.ServiceProxy.canAddJointJobMemberAsync(request, new Action<canAddJointJobMemberCompletedEventArgs>(delegate(canAddJointJobMemberCompletedEventArgs e)
				{
					RetryableServiceProxy.stop(key, out var retry, out var retryCall);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCall, false);
						}
						else
						{
							callback(ServiceResult.Error, null);
						}
					}
					else
					{
						callback(e.Result.status, e.Result.detail);
					}
				}));
			}, true);
		}

		private void ServiceProxy_canAddJointJobMemberCompleted(object sender, canAddJointJobMemberCompletedEventArgs e)
		{
			(e.UserState as Action<canAddJointJobMemberCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Adds the jobs in ary to joint job jobId with the mergeSpPages flag. A final failure
		/// reports ServiceResult.CommunicationError, not ServiceResult.Error.
		/// </summary>
		public void AddJointJobMemberWithSpPages(int clientID, uint jobId, PropArray ary, bool mergeSpPages, Action<ServiceResult> callback)
		{
			string key = string.Format("JobService_addJointJobMemberWithSpPages_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				addJointJobMemberWithSpPages addJointJobMemberWithSpPages = new addJointJobMemberWithSpPages();
				addJointJobMemberWithSpPages.clientID = clientID;
				addJointJobMemberWithSpPages.jobId = jobId;
				addJointJobMemberWithSpPages.jobList = ary;
				addJointJobMemberWithSpPages.mergeSpPages = mergeSpPages;
				addJointJobMemberWithSpPages request = addJointJobMemberWithSpPages;
				ServiceBase.ServiceProxy.addJointJobMemberWithSpPagesAsync(request, new Action<addJointJobMemberWithSpPagesCompletedEventArgs>(delegate(addJointJobMemberWithSpPagesCompletedEventArgs e)
				{
					RetryableServiceProxy.stop(key, out var retry, out var retryCall);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCall, false);
						}
						else
						{
							callback(ServiceResult.CommunicationError);
						}
					}
					else
					{
						callback(e.Result.status);
					}
				}));
			}, true);
		}

		/// <summary>
		/// Hands the event to the Action&lt;addJointJobMemberWithSpPagesCompletedEventArgs&gt; in
		/// UserState.
		/// </summary>
		private void ServiceProxy_addJointJobMemberWithSpPagesCompleted(object sender, addJointJobMemberWithSpPagesCompletedEventArgs e)
		{
			(e.UserState as Action<addJointJobMemberWithSpPagesCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Copy counterpart of CanAddJointJobMember, with the same jobId-plus-jobList request shape
		/// and the same null detail on a final failure.
		/// </summary>
		public void CanCopyJointJobMember(uint jobId, PropArray ary, Action<ServiceResult, PropDict> callback)
		{
			string key = string.Format("JobService_canCopyJointJobMember_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				canCopyJointJobMember canCopyJointJobMember = new canCopyJointJobMember();
				canCopyJointJobMember.jobId = jobId;
				canCopyJointJobMember.jobList = ary;
				canCopyJointJobMember request = canCopyJointJobMember;
				ServiceBase.ServiceProxy.canCopyJointJobMemberAsync(request, new Action<canCopyJointJobMemberCompletedEventArgs>(delegate(canCopyJointJobMemberCompletedEventArgs e)
				{
					RetryableServiceProxy.stop(key, out var retry, out var retryCall);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCall, false);
						}
						else
						{
							callback(ServiceResult.Error, null);
						}
					}
					else
					{
						callback(e.Result.status, e.Result.detail);
					}
				}));
			}, true);
		}

		private void ServiceProxy_canCopyJointJobMemberCompleted(object sender, canCopyJointJobMemberCompletedEventArgs e)
		{
			(e.UserState as Action<canCopyJointJobMemberCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Same as AddJointJobMemberWithSpPages but without mergeSpPages. It also falls back to
		/// ServiceResult.CommunicationError.
		/// </summary>
		public void AddJointJobMember(int clientID, uint jobId, PropArray ary, Action<ServiceResult> callback)
		{
			string key = string.Format("JobService_addJointJobMember_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				addJointJobMember addJointJobMember = new addJointJobMember();
				addJointJobMember.clientID = clientID;
				addJointJobMember.jobId = jobId;
				addJointJobMember.jobList = ary;
				addJointJobMember request = addJointJobMember;
				ServiceBase.ServiceProxy.addJointJobMemberAsync(request, new Action<addJointJobMemberCompletedEventArgs>(delegate(addJointJobMemberCompletedEventArgs e)
				{
					RetryableServiceProxy.stop(key, out var retry, out var retryCall);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCall, false);
						}
						else
						{
							callback(ServiceResult.CommunicationError);
						}
					}
					else
					{
						callback(e.Result.status);
					}
				}));
			}, true);
		}

		private void ServiceProxy_addJointJobMemberCompleted(object sender, addJointJobMemberCompletedEventArgs e)
		{
			(e.UserState as Action<addJointJobMemberCompletedEventArgs>)(e);
		}

		/// <summary>
		/// The move check takes a single PropDict rather than a job id and an array, so everything
		/// the check needs must be placed in props by the caller.
		/// </summary>
		public void CanMoveJointJobMember(PropDict props, Action<ServiceResult, PropDict> callback)
		{
			string key = string.Format("JobService_canMoveJointJobMember_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				canMoveJointJobMember canMoveJointJobMember = new canMoveJointJobMember();
				canMoveJointJobMember.props = props;
				canMoveJointJobMember request = canMoveJointJobMember;
				ServiceBase.ServiceProxy.canMoveJointJobMemberAsync(request, new Action<canMoveJointJobMemberCompletedEventArgs>(delegate(canMoveJointJobMemberCompletedEventArgs e)
				{
					RetryableServiceProxy.stop(key, out var retry, out var retryCall);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCall, false);
						}
						else
						{
							callback(ServiceResult.Error, null);
						}
					}
					else
					{
						callback(e.Result.status, e.Result.detail);
					}
				}));
			}, true);
		}

		private void ServiceProxy_canMoveJointJobMemberCompleted(object sender, canMoveJointJobMemberCompletedEventArgs e)
		{
			(e.UserState as Action<canMoveJointJobMemberCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Moves the members listed in ary. Unlike AddJointJobMember and CopyJointJobMember, no job
		/// id parameter is sent.
		/// </summary>
		public void MoveJointJobMember(int clientID, PropArray ary, Action<ServiceResult> callback)
		{
			string key = string.Format("JobService_moveJointJobMember_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				moveJointJobMember moveJointJobMember = new moveJointJobMember();
				moveJointJobMember.clientID = clientID;
				moveJointJobMember.jobList = ary;
				moveJointJobMember request = moveJointJobMember;
				ServiceBase.ServiceProxy.moveJointJobMemberAsync(request, new Action<moveJointJobMemberCompletedEventArgs>(delegate(moveJointJobMemberCompletedEventArgs e)
				{
					RetryableServiceProxy.stop(key, out var retry, out var retryCall);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCall, false);
						}
						else
						{
							callback(ServiceResult.Error);
						}
					}
					else
					{
						callback(e.Result.status);
					}
				}));
			}, true);
		}

		private void ServiceProxy_moveJointJobMemberCompleted(object sender, moveJointJobMemberCompletedEventArgs e)
		{
			(e.UserState as Action<moveJointJobMemberCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Deletes the members listed in ary, using the same clientID-plus-jobList request shape as
		/// MoveJointJobMember.
		/// </summary>
		public void DeleteJointJobMember(int clientID, PropArray ary, Action<ServiceResult> callback)
		{
			string key = string.Format("JobService_deleteJointJobMember_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				deleteJointJobMember deleteJointJobMember = new deleteJointJobMember();
				deleteJointJobMember.clientID = clientID;
				deleteJointJobMember.jobList = ary;
				deleteJointJobMember request = deleteJointJobMember;
				ServiceBase.ServiceProxy.deleteJointJobMemberAsync(request, new Action<deleteJointJobMemberCompletedEventArgs>(delegate(deleteJointJobMemberCompletedEventArgs e)
				{
					RetryableServiceProxy.stop(key, out var retry, out var retryCall);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCall, false);
						}
						else
						{
							// The fallback is ServiceResult.Error. Only CalibCheckPrint,
							// AddJointJobMemberWithSpPages and AddJointJobMember use
							// CommunicationError.
							callback(ServiceResult.Error);
						}
					}
					else
					{
						callback(e.Result.status);
					}
				}));
			}, true);
		}

		private void ServiceProxy_deleteJointJobMemberCompleted(object sender, deleteJointJobMemberCompletedEventArgs e)
		{
			(e.UserState as Action<deleteJointJobMemberCompletedEventArgs>)(e);
		}

		/// <summary>
		/// Copies the jobs in ary into joint job jobId. Its final-failure fallback is
		/// ServiceResult.Error, unlike AddJointJobMember, which sends the same request fields.
		/// </summary>
		public void CopyJointJobMember(int clientID, uint jobId, PropArray ary, Action<ServiceResult> callback)
		{
			string key = string.Format("JobService_copyJointJobMember_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(key, delegate
			{
				copyJointJobMember copyJointJobMember = new copyJointJobMember();
				copyJointJobMember.clientID = clientID;
				copyJointJobMember.jobId = jobId;
				copyJointJobMember.jobList = ary;
				copyJointJobMember request = copyJointJobMember;
				ServiceBase.ServiceProxy.copyJointJobMemberAsync(request, new Action<copyJointJobMemberCompletedEventArgs>(delegate(copyJointJobMemberCompletedEventArgs e)
				{
					RetryableServiceProxy.stop(key, out var retry, out var retryCall);
					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retryCall, false);
						}
						else
						{
							callback(ServiceResult.Error);
						}
					}
					else
					{
						callback(e.Result.status);
					}
				}));
			}, true);
		}

		/// <summary>
		/// Runs the Action&lt;copyJointJobMemberCompletedEventArgs&gt; stored as UserState. As with
		/// every handler here, a UserState of another type will not reach the CopyJointJobMember
		/// lambda.
		/// </summary>
		private void ServiceProxy_copyJointJobMemberCompleted(object sender, copyJointJobMemberCompletedEventArgs e)
		{
			(e.UserState as Action<copyJointJobMemberCompletedEventArgs>)(e);
		}
	}
}
