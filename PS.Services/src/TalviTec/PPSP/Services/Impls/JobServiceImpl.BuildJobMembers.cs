/*
 * Wraps asynchronous print-service job operations in one shared retry pattern: build-job member
 * add, move, delete and copy, ripped-data checks, job locking, ink estimation and PostScript
 * preflight. Each public method builds a key from its operation name and
 * RetryableServiceProxy.cmdId. It hands RetryableServiceProxy.start a delegate that issues the
 * ServiceProxy call, and that call gets a completion delegate as its last argument. When the
 * completion runs it first calls stop with the same key, then forwards the reply to the caller's
 * callback, restarts the attempt, or reports a fixed failure value. The private
 * ServiceProxy_*Completed handlers take the completion delegate back out of the event's UserState
 * and invoke it, which routes each reply to the closure holding the caller's callback.
 */
namespace TalviTec.PPSP.Services.Impls
{
	using System;
	using TalviTec.PPSP.Foundation;
	using TalviTec.PPSP.PrintService;

	public partial class JobServiceImpl : ServiceBase, IJobService
	{
		/// <summary>
		/// Asks the service to add the members in ary to job jobId for clientID. If an error cannot
		/// be retried, the caller receives ServiceResult.CommunicationError; otherwise the callback
		/// gets the ServiceResult the service returned.
		/// </summary>
		public void AddBuildJobMember(int clientID, uint jobId, PropArray ary, Action<ServiceResult> callback)
		{
			// The key pairs this attempt's start with its stop. It embeds cmdId as read at this
			// moment, and the completion below reuses this captured string rather than reading
			// cmdId again.
			string key = string.Format("JobService_addBuildJobMember_{0}", RetryableServiceProxy.cmdId);

			// The delegate is not run directly here; start receives it with the flag true, the
			// value every method in this file passes on a first attempt.
			RetryableServiceProxy.start(key, delegate {
				// The completion delegate is passed to the async call as its user state and
				// returns through ServiceProxy_addBuildJobMemberCompleted, which casts UserState
				// back to this exact delegate type.
				ServiceProxy.addBuildJobMemberAsync(clientID, jobId, ary, new Action<addBuildJobMemberCompletedEventArgs>(delegate(addBuildJobMemberCompletedEventArgs e) {
					bool retryable;
					Action retry;
					// stop runs before the error check, so the key is released on success and on
					// failure alike. It also reports whether one more attempt is permitted and
					// which action to rerun.
					RetryableServiceProxy.stop(key, out retryable, out retry);

					// Error is the exception carried by the completed-event arguments; its full
					// text is logged before the retry decision is made.
					if (e.Error != null) {
						Logger.Error(e.Error.ToString());

						// retryable comes from stop, not from the exception type, so every kind of
						// error gets the same treatment here.
						if (retryable) {
							Logger.Info("{0} retry(only once)", key);

							// Restarts under the same key with the flag false instead of true. The
							// caller's callback is not invoked on this path, so what the caller
							// finally sees depends on the rerun action.
							RetryableServiceProxy.start(key, retry, false);
						} else {
							// The caller learns of the failure only through this fixed value; the
							// exception itself is only logged.
							callback(ServiceResult.CommunicationError);
						}
						return;
					}

					// A reply with no Error is passed on unchanged, even when its ServiceResult
					// reports a failure code.
					callback(e.Result);
				}));
			}, true);
		}

		/// <summary>
		/// Bridges the proxy's completed event to the closure created in AddBuildJobMember. The
		/// UserState has to be the Action&lt;addBuildJobMemberCompletedEventArgs&gt; that method
		/// supplied, because the as-cast yields null for anything else.
		/// </summary>
		void ServiceProxy_addBuildJobMemberCompleted(object sender, addBuildJobMemberCompletedEventArgs e)
		{
			var callback = e.UserState as Action<addBuildJobMemberCompletedEventArgs>;
			// Running the delegate here is what calls stop for the key and eventually reaches the
			// caller's callback.
			callback(e);
		}

		/// <summary>
		/// Asks the service whether the move described by props is allowed. A non-retryable failure
		/// yields ServiceResult.Error with a null dictionary, so callers need to handle null.
		/// </summary>
		public void CanMoveBuildJobMember(PropDict props, Action<ServiceResult, PropDict> callback)
		{
			string key = string.Format("JobService_canMoveBuildJobMember_{0}", RetryableServiceProxy.cmdId);

			RetryableServiceProxy.start(key, delegate {
				// Only props and the completion delegate are sent; this query takes no clientID.
				ServiceProxy.canMoveBuildJobMemberAsync(props, new Action<canMoveBuildJobMemberCompletedEventArgs>(delegate(canMoveBuildJobMemberCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());

						if (retryable) {
							Logger.Info("{0} retry(only once)", key);

							// This is the same single restart as in AddBuildJobMember, and no
							// result is delivered from this branch.
							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error, null);
						}
						return;
					}

					// Here e.status is the ServiceResult and e.Result is the PropDict, so the
					// callback receives the status first and then the data.
					callback(e.status, e.Result);
				}));
			}, true);
		}

		/// <summary>
		/// Recovers the completion delegate from UserState and invokes it with the unchanged event
		/// arguments.
		/// </summary>
		void ServiceProxy_canMoveBuildJobMemberCompleted(object sender, canMoveBuildJobMemberCompletedEventArgs e)
		{
			var callback = e.UserState as Action<canMoveBuildJobMemberCompletedEventArgs>;
			callback(e);
		}

		/// <summary>
		/// Moves the members listed in ary for clientID, with no job id sent. When the attempt ends
		/// in an error it cannot retry, the result is ServiceResult.Error, not the
		/// CommunicationError used by AddBuildJobMember.
		/// </summary>
		public void MoveBuildJobMember(int clientID, PropArray ary, Action<ServiceResult> callback)
		{
			string key = string.Format("JobService_moveBuildJobMember_{0}", RetryableServiceProxy.cmdId);

			RetryableServiceProxy.start(key, delegate {
				ServiceProxy.moveBuildJobMemberAsync(clientID, ary, new Action<moveBuildJobMemberCompletedEventArgs>(delegate(moveBuildJobMemberCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());

						if (retryable) {
							Logger.Info("{0} retry(only once)", key);

							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error);
						}
						return;
					}

					// A reply without Error forwards the service's ServiceResult unchanged.
					callback(e.Result);
				}));
			}, true);
		}

		void ServiceProxy_moveBuildJobMemberCompleted(object sender, moveBuildJobMemberCompletedEventArgs e)
		{
			var callback = e.UserState as Action<moveBuildJobMemberCompletedEventArgs>;
			callback(e);
		}

		/// <summary>
		/// Deletes the members in ary for clientID. It follows the same start, stop and
		/// single-restart sequence as MoveBuildJobMember, with ServiceResult.Error as the final
		/// failure value.
		/// </summary>
		public void DeleteBuildJobMember(int clientID, PropArray ary, Action<ServiceResult> callback)
		{
			string key = string.Format("JobService_deleteBuildJobMember_{0}", RetryableServiceProxy.cmdId);

			RetryableServiceProxy.start(key, delegate {
				ServiceProxy.deleteBuildJobMemberAsync(clientID, ary, new Action<deleteBuildJobMemberCompletedEventArgs>(delegate(deleteBuildJobMemberCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());

						if (retryable) {
							Logger.Info("{0} retry(only once)", key);

							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error);
						}
						return;
					}

					callback(e.Result);
				}));
			}, true);
		}

		void ServiceProxy_deleteBuildJobMemberCompleted(object sender, deleteBuildJobMemberCompletedEventArgs e)
		{
			var callback = e.UserState as Action<deleteBuildJobMemberCompletedEventArgs>;
			callback(e);
		}

		/// <summary>
		/// Copies the members in ary into job jobId for clientID. The signature matches
		/// AddBuildJobMember, but an error that cannot be retried reports ServiceResult.Error
		/// rather than CommunicationError.
		/// </summary>
		public void CopyBuildJobMember(int clientID, uint jobId, PropArray ary, Action<ServiceResult> callback)
		{
			string key = string.Format("JobService_copyBuildJobMember_{0}", RetryableServiceProxy.cmdId);

			RetryableServiceProxy.start(key, delegate {
				ServiceProxy.copyBuildJobMemberAsync(clientID, jobId, ary, new Action<copyBuildJobMemberCompletedEventArgs>(delegate(copyBuildJobMemberCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());

						if (retryable) {
							Logger.Info("{0} retry(only once)", key);

							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error);
						}
						return;
					}

					callback(e.Result);
				}));
			}, true);
		}

		void ServiceProxy_copyBuildJobMemberCompleted(object sender, copyBuildJobMemberCompletedEventArgs e)
		{
			var callback = e.UserState as Action<copyBuildJobMemberCompletedEventArgs>;
			callback(e);
		}

		/// <summary>
		/// Asks whether ripped data exists for jobId. On final failure the callback gets
		/// ServiceResult.Error with false, so callers should check the status before trusting a
		/// false answer.
		/// </summary>
		public void IsAvailableRippedData(uint jobId, Action<ServiceResult, bool> callback)
		{
			string key = string.Format("JobService_isAvailableRippedData_{0}", RetryableServiceProxy.cmdId);

			RetryableServiceProxy.start(key, delegate {
				ServiceProxy.isAvailableRippedDataAsync(jobId, new Action<isAvailableRippedDataCompletedEventArgs>(delegate(isAvailableRippedDataCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());

						if (retryable) {
							Logger.Info("{0} retry(only once)", key);

							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error, false);
						}
						return;
					}

					// e.status holds the ServiceResult and e.Result holds the boolean answer.
					callback(e.status, e.Result);
				}));
			}, true);
		}

		/// <summary>
		/// Like every completed handler here, it passes the event arguments to the delegate without
		/// looking at Error; the delegate decides between restart, failure and success.
		/// </summary>
		void ServiceProxy_isAvailableRippedDataCompleted(object sender, isAvailableRippedDataCompletedEventArgs e)
		{
			var callback = e.UserState as Action<isAvailableRippedDataCompletedEventArgs>;
			callback(e);
		}

		/// <summary>
		/// Calls the transformToBuildJob operation for job jobId and clientID. The callback's bool
		/// is the service's Result, and the final failure path reports false with
		/// ServiceResult.Error.
		/// </summary>
		public void TransformToBuildJob(int clientID, uint jobId, Action<ServiceResult, bool> callback)
		{
			string key = string.Format("JobService_transformToBuildJob_{0}", RetryableServiceProxy.cmdId);

			RetryableServiceProxy.start(key, delegate {
				ServiceProxy.transformToBuildJobAsync(clientID, jobId, new Action<transformToBuildJobCompletedEventArgs>(delegate(transformToBuildJobCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());

						if (retryable) {
							Logger.Info("{0} retry(only once)", key);

							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error, false);
						}
						return;
					}

					// The order is status first, then the service's boolean, matching
					// Action<ServiceResult, bool>.
					callback(e.status, e.Result);
				}));
			}, true);
		}

		void ServiceProxy_transformToBuildJobCompleted(object sender, transformToBuildJobCompletedEventArgs e)
		{
			var callback = e.UserState as Action<transformToBuildJobCompletedEventArgs>;
			callback(e);
		}

		/// <summary>
		/// Locks a single job by id for clientID. A non-retryable error reports
		/// ServiceResult.CommunicationError, matching UnlockJob and both multi-job variants.
		/// </summary>
		public void LockJob(int clientID, uint id, Action<ServiceResult> callback)
		{
			string key = string.Format("JobService_lockJob_{0}", RetryableServiceProxy.cmdId);

			RetryableServiceProxy.start(key, delegate {
				ServiceProxy.lockJobAsync(clientID, id, new Action<lockJobCompletedEventArgs>(delegate(lockJobCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());

						if (retryable) {
							Logger.Info("{0} retry(only once)", key);

							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.CommunicationError);
						}
						return;
					}

					callback(e.Result);
				}));
			}, true);
		}

		void ServiceProxy_lockJobCompleted(object sender, lockJobCompletedEventArgs e)
		{
			var callback = e.UserState as Action<lockJobCompletedEventArgs>;
			callback(e);
		}

		public void UnlockJob(int clientID, uint id, Action<ServiceResult> callback)
		{
			// The key text spells the operation "UnlockJob" with a capital U, unlike the lowercase
			// names in the other keys, so log searches need this spelling.
			string key = string.Format("JobService_UnlockJob_{0}", RetryableServiceProxy.cmdId);

			RetryableServiceProxy.start(key, delegate {
				ServiceProxy.unlockJobAsync(clientID, id, new Action<unlockJobCompletedEventArgs>(delegate(unlockJobCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());

						if (retryable) {
							Logger.Info("{0} retry(only once)", key);

							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.CommunicationError);
						}
						return;
					}

					callback(e.Result);
				}));
			}, true);
		}

		void ServiceProxy_unlockJobCompleted(object sender, unlockJobCompletedEventArgs e)
		{
			var callback = e.UserState as Action<unlockJobCompletedEventArgs>;
			callback(e);
		}

		/// <summary>
		/// Locks the jobs in ary for clientID. The callback takes the uint from e.Result first and
		/// the ServiceResult from e.status second. On final failure it receives 0 with
		/// CommunicationError.
		/// </summary>
		public void LockMultiJobs(int clientID, PropArray ary, Action<uint, ServiceResult> callback)
		{
			string key = string.Format("JobService_lockMultiJobs_{0}", RetryableServiceProxy.cmdId);

			RetryableServiceProxy.start(key, delegate {
				ServiceProxy.lockMultiJobsAsync(clientID, ary, new Action<lockMultiJobsCompletedEventArgs>(delegate(lockMultiJobsCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());

						if (retryable) {
							Logger.Info("{0} retry(only once)", key);

							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(0, ServiceResult.CommunicationError);
						}
						return;
					}

					// e.Result, a uint, comes before e.status, following the Action<uint,
					// ServiceResult> signature.
					callback(e.Result, e.status);
				}));
			}, true);
		}

		void ServiceProxy_lockMultiJobsCompleted(object sender, lockMultiJobsCompletedEventArgs e)
		{
			var callback = e.UserState as Action<lockMultiJobsCompletedEventArgs>;
			callback(e);
		}

		/// <summary>
		/// Unlocks the jobs in ary for clientID, with the same argument order and the same failure
		/// values as LockMultiJobs: 0 and CommunicationError.
		/// </summary>
		public void UnlockMultiJobs(int clientID, PropArray ary, Action<uint, ServiceResult> callback)
		{
			// As in UnlockJob, this key uses a capital U ("UnlockMultiJobs"), which differs from
			// the lowercase operation name in the call below.
			string key = string.Format("JobService_UnlockMultiJobs_{0}", RetryableServiceProxy.cmdId);

			RetryableServiceProxy.start(key, delegate {
				ServiceProxy.unlockMultiJobsAsync(clientID, ary, new Action<unlockMultiJobsCompletedEventArgs>(delegate(unlockMultiJobsCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());

						if (retryable) {
							Logger.Info("{0} retry(only once)", key);

							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(0, ServiceResult.CommunicationError);
						}
						return;
					}

					callback(e.Result, e.status);
				}));
			}, true);
		}

		void ServiceProxy_unlockMultiJobsCompleted(object sender, unlockMultiJobsCompletedEventArgs e)
		{
			var callback = e.UserState as Action<unlockMultiJobsCompletedEventArgs>;
			callback(e);
		}

		/// <summary>
		/// Fetches ink estimation information for jobId. Here e.Result is the ServiceResult and
		/// e.props is the PropDict, the reverse of CanMoveBuildJobMember, where Result holds the
		/// dictionary. On final failure the dictionary is null.
		/// </summary>
		public void GetInkEstimationJobInfo(uint jobId, Action<ServiceResult, PropDict> callback)
		{
			string key = string.Format("JobService_getInkEstimationJobInfo_{0}", RetryableServiceProxy.cmdId);

			RetryableServiceProxy.start(key, delegate {
				ServiceProxy.getInkEstimationJobInfoAsync(jobId, new Action<getInkEstimationJobInfoCompletedEventArgs>(delegate(getInkEstimationJobInfoCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());

						if (retryable) {
							Logger.Info("{0} retry(only once)", key);

							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error, null);
						}
						return;
					}

					callback(e.Result, e.props);
				}));
			}, true);
		}

		void ServiceProxy_getInkEstimationJobInfoCompleted(object sender, getInkEstimationJobInfoCompletedEventArgs e)
		{
			var callback = e.UserState as Action<getInkEstimationJobInfoCompletedEventArgs>;
			callback(e);
		}

		/// <summary>
		/// Passes props to the collectJobInkEstimation operation. It returns a status and a
		/// PropDict in the same shape as GetInkEstimationJobInfo, with null on final failure.
		/// </summary>
		public void CollectJobInkEstimation(PropDict props, Action<ServiceResult, PropDict> callback)
		{
			string key = string.Format("JobService_collectJobInkEstimation_{0}", RetryableServiceProxy.cmdId);

			RetryableServiceProxy.start(key, delegate {
				ServiceProxy.collectJobInkEstimationAsync(props, new Action<collectJobInkEstimationCompletedEventArgs>(delegate(collectJobInkEstimationCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());

						if (retryable) {
							Logger.Info("{0} retry(only once)", key);

							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error, null);
						}
						return;
					}

					callback(e.Result, e.props);
				}));
			}, true);
		}

		void ServiceProxy_collectJobInkEstimationCompleted(object sender, collectJobInkEstimationCompletedEventArgs e)
		{
			var callback = e.UserState as Action<collectJobInkEstimationCompletedEventArgs>;
			callback(e);
		}

		/// <summary>
		/// Uses the same props-in, status-and-props-out form. A failure that cannot be retried
		/// hands back Error and null rather than a dictionary.
		/// </summary>
		public void CancelCollectJobInkEstimation(PropDict props, Action<ServiceResult, PropDict> callback)
		{
			string key = string.Format("JobService_cancelCollectJobInkEstimation_{0}", RetryableServiceProxy.cmdId);

			RetryableServiceProxy.start(key, delegate {
				ServiceProxy.cancelCollectJobInkEstimationAsync(props, new Action<cancelCollectJobInkEstimationCompletedEventArgs>(delegate(cancelCollectJobInkEstimationCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());

						if (retryable) {
							Logger.Info("{0} retry(only once)", key);

							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error, null);
						}
						return;
					}

					callback(e.Result, e.props);
				}));
			}, true);
		}

		void ServiceProxy_cancelCollectJobInkEstimationCompleted(object sender, cancelCollectJobInkEstimationCompletedEventArgs e)
		{
			var callback = e.UserState as Action<cancelCollectJobInkEstimationCompletedEventArgs>;
			callback(e);
		}

		/// <summary>
		/// Has the same shape as the other ink estimation calls: props are sent, and e.Result and
		/// e.props come back.
		/// </summary>
		public void RemoveCollectJobInkEstimationImage(PropDict props, Action<ServiceResult, PropDict> callback)
		{
			string key = string.Format("JobService_removeCollectJobInkEstimationImage_{0}", RetryableServiceProxy.cmdId);

			RetryableServiceProxy.start(key, delegate {
				ServiceProxy.removeCollectJobInkEstimationImageAsync(props, new Action<removeCollectJobInkEstimationImageCompletedEventArgs>(delegate(removeCollectJobInkEstimationImageCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());

						if (retryable) {
							Logger.Info("{0} retry(only once)", key);

							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error, null);
						}
						return;
					}

					callback(e.Result, e.props);
				}));
			}, true);
		}

		void ServiceProxy_removeCollectJobInkEstimationImageCompleted(object sender, removeCollectJobInkEstimationImageCompletedEventArgs e)
		{
			var callback = e.UserState as Action<removeCollectJobInkEstimationImageCompletedEventArgs>;
			callback(e);
		}

		/// <summary>
		/// Follows the same pattern again. A reply without Error may still carry a non-success
		/// ServiceResult in e.Result, and it is passed through as is.
		/// </summary>
		public void SaveJobInkEstimationCoverageFile(PropDict props, Action<ServiceResult, PropDict> callback)
		{
			string key = string.Format("JobService_saveJobInkEstimationCoverageFile_{0}", RetryableServiceProxy.cmdId);

			RetryableServiceProxy.start(key, delegate {
				ServiceProxy.saveJobInkEstimationCoverageFileAsync(props, new Action<saveJobInkEstimationCoverageFileCompletedEventArgs>(delegate(saveJobInkEstimationCoverageFileCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());

						if (retryable) {
							Logger.Info("{0} retry(only once)", key);

							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error, null);
						}
						return;
					}

					callback(e.Result, e.props);
				}));
			}, true);
		}

		void ServiceProxy_saveJobInkEstimationCoverageFileCompleted(object sender, saveJobInkEstimationCoverageFileCompletedEventArgs e)
		{
			var callback = e.UserState as Action<saveJobInkEstimationCoverageFileCompletedEventArgs>;
			callback(e);
		}

		/// <summary>
		/// The public name says Create, but both the proxy call and the logged key use
		/// makePSPreflight, which is the name to search for in logs. Final failure reports
		/// ServiceResult.Error.
		/// </summary>
		public void CreatePSPreflight(uint jobId, Action<ServiceResult> callback)
		{
			string key = string.Format("JobService_makePSPreflight_{0}", RetryableServiceProxy.cmdId);

			RetryableServiceProxy.start(key, delegate {
				ServiceProxy.makePSPreflightAsync(jobId, new Action<makePSPreflightCompletedEventArgs>(delegate(makePSPreflightCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());

						if (retryable) {
							Logger.Info("{0} retry(only once)", key);

							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error);
						}
						return;
					}

					callback(e.Result);
				}));
			}, true);
		}

		void ServiceProxy_makePSPreflightCompleted(object sender, makePSPreflightCompletedEventArgs e)
		{
			var callback = e.UserState as Action<makePSPreflightCompletedEventArgs>;
			callback(e);
		}

		/// <summary>
		/// Runs the printPSPreflight operation for jobId. The callback receives only a
		/// ServiceResult, and final failure gives ServiceResult.Error.
		/// </summary>
		public void PrintPSPreflight(uint jobId, Action<ServiceResult> callback)
		{
			string key = string.Format("JobService_printPSPreflight_{0}", RetryableServiceProxy.cmdId);

			RetryableServiceProxy.start(key, delegate {
				ServiceProxy.printPSPreflightAsync(jobId, new Action<printPSPreflightCompletedEventArgs>(delegate(printPSPreflightCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());

						if (retryable) {
							Logger.Info("{0} retry(only once)", key);

							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error);
						}
						return;
					}

					callback(e.Result);
				}));
			}, true);
		}

		void ServiceProxy_printPSPreflightCompleted(object sender, printPSPreflightCompletedEventArgs e)
		{
			var callback = e.UserState as Action<printPSPreflightCompletedEventArgs>;
			callback(e);
		}

		/// <summary>
		/// Returns the preflight report for jobId. The event arguments differ from every other
		/// method here: the ServiceResult is in result1 and the PropDict is in Result. Final
		/// failure gives Error with a null dictionary.
		/// </summary>
		public void GetPSPreflightReport(uint jobId, Action<ServiceResult, PropDict> callback)
		{
			string key = string.Format("JobService_getPSPreflightReport_{0}", RetryableServiceProxy.cmdId);

			RetryableServiceProxy.start(key, delegate {
				ServiceProxy.getPSPreflightReportAsync(jobId, new Action<getPSPreflightReportCompletedEventArgs>(delegate(getPSPreflightReportCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());

						if (retryable) {
							Logger.Info("{0} retry(only once)", key);

							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error, null);
						}
						return;
					}

					// result1 is the status and Result is the report, matching the callback's
					// ServiceResult, PropDict order.
					callback(e.result1, e.Result);
				}));
			}, true);
		}

		/// <summary>
		/// Last of the completed handlers; it recovers the
		/// Action&lt;getPSPreflightReportCompletedEventArgs&gt; from UserState and invokes it with
		/// the event arguments.
		/// </summary>
		void ServiceProxy_getPSPreflightReportCompleted(object sender, getPSPreflightReportCompletedEventArgs e)
		{
			var callback = e.UserState as Action<getPSPreflightReportCompletedEventArgs>;
			callback(e);
		}
	}
}
