/*
 * Wraps the print service's device-link-profile, print-profile, output-profile and
 * calibration-target operations as callback-style methods, each of which sends one asynchronous
 * request and reports the outcome through the caller's delegate. Each public method tags its call
 * with a transaction id built from an operation prefix and RetryableServiceProxy.cmdId. It then
 * hands RetryableServiceProxy.start an action that builds a fresh request object and calls the
 * matching Async method on the shared, statically reached ServiceBase.ServiceProxy. The completion
 * lambda travels as that call's user state, and the private ServiceProxy_…Completed handlers cast
 * it back and invoke it. On completion the lambda closes the transaction with
 * RetryableServiceProxy.stop and reruns the returned action when stop reports a usable ticket.
 * Otherwise it gives the callback an Error status with a null or zero payload; on success it
 * forwards the reply's fields.
 */
using System;
using System.Security.Authentication;
using System.ServiceModel;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Impls
{
  /// <summary>
  /// Provide CMS(Color Management System) service
  /// </summary>
  public partial class CmsServiceImpl : ServiceBase, ICmsService
  {
    /// <summary>
    /// Set device link profile initialization data - callback handler
    /// </summary>
    /// <param name='sender'>
    /// Sender.
    /// </param>
    /// <param name='e'>
    /// E.
    /// </param>
    private void ServiceProxy_setDeviceLinkProfileInitDataCompleted(object sender, VELDEVAN.PrintService.setDeviceLinkProfileInitDataCompletedEventArgs e)
    {
      (e.UserState as Action<setDeviceLinkProfileInitDataCompletedEventArgs>)(e);
    }
	
  	/// <summary>
  	/// Get print profile data
    /// </summary>
    /// <param name='inData'>
    /// in value
    /// </param>
    /// <param name='callback'>
    /// Action delegate of (CmsResResult,PropDict)
    /// </param>
    public void GetPrintProfileData(PropDict inData, Action<CmsResResult, PropDict> callback)
    {
      // The id is fixed once per call from the prefix and the current cmdId; for example, with
      // cmdId 7 it reads "CmsService_getPrintProfileData_7". The same string is reused for stop
      // and for any retry, so the first attempt and its rerun are tracked under one key.
      String transactionId = String.Format("CmsService_getPrintProfileData_{0}", RetryableServiceProxy.cmdId);

      // start receives the work as a lambda rather than a finished request. This first attempt
      // passes true, while the retry path below passes false for the same id, so that flag is what
      // tells the two apart.
      RetryableServiceProxy.start(transactionId,
                  () => {
                    // A new request object is built each time the lambda runs. A retry therefore
                    // sends a fresh getPrintProfileData holding the same captured inData
                    // reference, so changes the caller makes to that PropDict before the retry are
                    // sent as well.
                    getPrintProfileData arg = new getPrintProfileData();
                    arg.inData = inData;
                    // The completion lambda is passed as the async call's user state.
                    // ServiceProxy_getPrintProfileDataCompleted casts UserState back to
                    // Action<getPrintProfileDataCompletedEventArgs> and invokes it, so the
                    // delegate type built here must match that cast exactly.
                    ServiceBase.ServiceProxy.getPrintProfileDataAsync(arg,
                                       new Action<getPrintProfileDataCompletedEventArgs>(e => {
                                        bool usableTicket;
                                        Action retryAction;
                                        // stop runs before the error check, so the transaction is
                                        // closed on success and failure alike. Its out values say
                                        // whether one more attempt may be made and which action to
                                        // rerun for it.
                                        RetryableServiceProxy.stop(transactionId, out usableTicket, out retryAction);
                                        // e.Result is read only on the success path; a non-null
                                        // Error sends control into the logging and retry branch
                                        // instead.
                                        if (e.Error != null)
                                        {
                                        // The full exception text is logged before the retry
                                        // decision, so each failed attempt, including one that is
                                        // about to be retried, leaves its own error entry.
                                        Logger.Error(e.Error.ToString());
                                        if (usableTicket)
                                        {
                                            // The info entry marks that this failure is being
                                            // retried rather than reported, which separates it in
                                            // the log from the final error below.
                                            Logger.Info("{0} retry(only once)", transactionId);
                                            // The same transaction id is restarted with the action
                                            // that stop handed back, passing false where the first
                                            // attempt passed true.
                                            RetryableServiceProxy.start(transactionId, retryAction, false);
                                            // Returning here keeps the caller's callback from
                                            // firing for this failed attempt. Reporting is left to
                                            // the completion of the retried attempt, which runs
                                            // this same lambda again.
                                            return;
                                        }
                                        // With no usable ticket the caller receives
                                        // CmsResResult.Error and a null PropDict, so callers must
                                        // test the status before touching the dictionary.
                                        callback(CmsResResult.Error, null);
                                        }
                                        else
                                        {
                                        // On success both values come straight from the reply. A
                                        // non-error completion can still carry a failure status
                                        // from the service, which is passed through unchanged
                                        // along with whatever props came back.
                                        callback(e.Result.status, e.Result.props);
                                        }
                                       }));
                  }, true
      );
    }
	
    /// <summary>
    /// Get print profile data - callback handler
    /// </summary>
    /// <param name='sender'>
    /// Sender.
    /// </param>
    /// <param name='e'>
    /// E.
    /// </param>
    private void ServiceProxy_getPrintProfileDataCompleted(object sender, VELDEVAN.PrintService.getPrintProfileDataCompletedEventArgs e)
    {
      (e.UserState as Action<getPrintProfileDataCompletedEventArgs>)(e);
    }
    /// <summary>
    /// Get output profile PCF path
    /// </summary>
    /// <param name='props'>
    /// in value
    /// </param>
    /// <param name='callback'>
    /// Action delegate of (ResourceResult,PropDict)
    /// </param>
    public void GetOutputProfilePCFPath(PropDict props, Action<ResourceResult, PropDict> callback)
    {
      // With cmdId 12, for instance, the id becomes "CmsService_getOutputProfilePCFPath_12"; the
      // same value keys start, stop and the one possible restart.
      String transactionId = String.Format("CmsService_getOutputProfilePCFPath_{0}", RetryableServiceProxy.cmdId);

      RetryableServiceProxy.start(transactionId,
                  () => {
                    // Built inside the lambda, so a retry constructs its own request object rather
                    // than resending one that already went out.
                    getOutputProfilePCFPath arg = new getOutputProfilePCFPath();
                    // props is captured by reference; the retried request carries the same
                    // PropDict instance as the first attempt.
                    arg.props = props;
                    // The user-state delegate type must equal the cast in
                    // ServiceProxy_getOutputProfilePCFPathCompleted, or that handler cannot
                    // recover and run this lambda.
                    ServiceBase.ServiceProxy.getOutputProfilePCFPathAsync(arg,
                                       new Action<getOutputProfilePCFPathCompletedEventArgs>(e => {
                                        bool usableTicket;
                                        Action retryAction;
                                        // Closing the transaction first means a retry starts from
                                        // a stopped state under the same id, not on top of a
                                        // running one.
                                        RetryableServiceProxy.stop(transactionId, out usableTicket, out retryAction);
                                        if (e.Error != null)
                                        {
                                        Logger.Error(e.Error.ToString());
                                        // A faulted call is retried only when stop reports a
                                        // usable ticket; otherwise the error is reported to the
                                        // caller below.
                                        if (usableTicket)
                                        {
                                            Logger.Info("{0} retry(only once)", transactionId);
                                            // The false flag marks this start as the rerun, unlike
                                            // the true passed when the method first began.
                                            RetryableServiceProxy.start(transactionId, retryAction, false);
                                            return;
                                        }
                                        // The failure value is ResourceResult.Error, matching this
                                        // callback's first type parameter, and the PropDict is
                                        // null.
                                        callback(ResourceResult.Error, null);
                                        }
                                        else
                                        {
                                        // The reply's status and props are forwarded as the
                                        // service returned them, with no checks added here.
                                        callback(e.Result.status, e.Result.props);
                                        }
                                       }));
                  }, true
      );
    }
	
    /// <summary>
    /// Get output profile PCF path - callback handler
    /// </summary>
    /// <param name='sender'>
    /// Sender.
    /// </param>
    /// <param name='e'>
    /// E.
    /// </param>
    private void ServiceProxy_getOutputProfilePCFPathCompleted(object sender, VELDEVAN.PrintService.getOutputProfilePCFPathCompletedEventArgs e)
    {
      (e.UserState as Action<getOutputProfilePCFPathCompletedEventArgs>)(e);
    }
    /// <summary>
    /// Get device link profile default data
    /// </summary>
    /// <param name='inData'>
    /// in value
    /// </param>
    /// <param name='callback'>
    /// Action delegate of (ResourceResult,PropDict)
    /// </param>
    public void GetDeviceLinkProfileDefaultData(PropDict inData, Action<ResourceResult, PropDict> callback)
    {
      // With cmdId 3 the id reads "CmsService_getDeviceLinkProfileDefaultData_3"; only the prefix
      // differs from the sibling methods.
      String transactionId = String.Format("CmsService_getDeviceLinkProfileDefaultData_{0}", RetryableServiceProxy.cmdId);

      RetryableServiceProxy.start(transactionId,
                  () => {
                    getDeviceLinkProfileDefaultData arg = new getDeviceLinkProfileDefaultData();
                    // The captured inData goes into the request's inData field, the same field
                    // name GetPrintProfileData uses.
                    arg.inData = inData;
                    // The matching ServiceProxy_getDeviceLinkProfileDefaultDataCompleted handler
                    // turns UserState back into this lambda and invokes it.
                    ServiceBase.ServiceProxy.getDeviceLinkProfileDefaultDataAsync(arg,
                                       new Action<getDeviceLinkProfileDefaultDataCompletedEventArgs>(e => {
                                        bool usableTicket;
                                        Action retryAction;
                                        // usableTicket and retryAction are filled only by stop;
                                        // they are read below only when the call faulted.
                                        RetryableServiceProxy.stop(transactionId, out usableTicket, out retryAction);
                                        if (e.Error != null)
                                        {
                                        Logger.Error(e.Error.ToString());
                                        if (usableTicket)
                                        {
                                            // Logged with the transaction id, so a retried
                                            // default-data request can be matched to its earlier
                                            // error entry.
                                            Logger.Info("{0} retry(only once)", transactionId);
                                            RetryableServiceProxy.start(transactionId, retryAction, false);
                                            // Without this return the code would fall through and
                                            // report Error while the retry is still pending.
                                            return;
                                        }
                                        // Caller gets ResourceResult.Error with a null PropDict
                                        // and must check the status first.
                                        callback(ResourceResult.Error, null);
                                        }
                                        else
                                        {
                                        // Status and props from the reply are passed through
                                        // untouched.
                                        callback(e.Result.status, e.Result.props);
                                        }
                                       }));
                  }, true
      );
    }
	
    /// <summary>
    /// Get device link profile default data - callback handler
    /// </summary>
    /// <param name='sender'>
    /// Sender.
    /// </param>
    /// <param name='e'>
    /// E.
    /// </param>
    private void ServiceProxy_getDeviceLinkProfileDefaultDataCompleted(object sender, VELDEVAN.PrintService.getDeviceLinkProfileDefaultDataCompletedEventArgs e)
    {
      (e.UserState as Action<getDeviceLinkProfileDefaultDataCompletedEventArgs>)(e);
    }
    /// <summary>
    /// Get device link profile attribute
    /// </summary>
    /// <param name='props'>
    /// in value
    /// </param>
    /// <param name='callback'>
    /// Action delegate of (ServiceResult,PropDict)
    /// </param>
    public void GetDeviceLinkProfileAttribute(PropDict props, Action<ServiceResult, PropDict> callback)
    {
      // Logs at debug level before the transaction starts, so an entry exists even if the request
      // never completes.
      Logger.Debug("calling GetDeviceLinkProfileAttribute: props=%s", props);
      // The device id is a fixed 1 in this method; the lambda captures it, so the first attempt
      // and any retry send the same value.
      uint iotId = 1;

      // For example, cmdId 5 gives "CmsService_getDeviceLinkProfileAttribute_5".
      String transactionId = String.Format("CmsService_getDeviceLinkProfileAttribute_{0}", RetryableServiceProxy.cmdId);

      RetryableServiceProxy.start(transactionId,
                  () => {
                    getDeviceLinkProfileAttribute arg = new getDeviceLinkProfileAttribute();
                    // This request carries iotId alongside props, unlike the print-profile and
                    // default-data requests above, which carry only a dictionary.
                    arg.iotId = iotId;
                    arg.props = props;
                    // ServiceProxy_getDeviceLinkProfileAttributeCompleted casts the user state
                    // back to Action<getDeviceLinkProfileAttributeCompletedEventArgs>; the two
                    // types must stay in step.
                    ServiceBase.ServiceProxy.getDeviceLinkProfileAttributeAsync(arg,
                                       new Action<getDeviceLinkProfileAttributeCompletedEventArgs>(e => {
                                        bool usableTicket;
                                        Action retryAction;
                                        // stop is called on every completion, so the transaction
                                        // id never stays open after the reply arrives.
                                        RetryableServiceProxy.stop(transactionId, out usableTicket, out retryAction);
                                        if (e.Error != null)
                                        {
                                        Logger.Error(e.Error.ToString());
                                        if (usableTicket)
                                        {
                                            Logger.Info("{0} retry(only once)", transactionId);
                                            // Restarts with the returned action and false; the
                                            // same fixed iotId and props travel again.
                                            RetryableServiceProxy.start(transactionId, retryAction, false);
                                            return;
                                        }
                                        // On final failure the callback gets ServiceResult.Error,
                                        // this method's own result type, and a null PropDict.
                                        callback(ServiceResult.Error, null);
                                        }
                                        else
                                        {
                                        // The second callback argument comes from the reply's
                                        // resInfo field, not a props field as in the neighbouring
                                        // getters.
                                        callback(e.Result.status, e.Result.resInfo);
                                        }
                                       }));
                  }, true
      );
    }
	
    /// <summary>
    /// Get device link profile attribute - callback handler
    /// </summary>
    /// <param name='sender'>
    /// Sender.
    /// </param>
    /// <param name='e'>
    /// E.
    /// </param>
    private void ServiceProxy_getDeviceLinkProfileAttributeCompleted(object sender, VELDEVAN.PrintService.getDeviceLinkProfileAttributeCompletedEventArgs e)
    {
      (e.UserState as Action<getDeviceLinkProfileAttributeCompletedEventArgs>)(e);
    }
    /// <summary>
    /// Update device link profile
    /// </summary>
    /// <param name='resSet'>
    /// in value
    /// </param>
    /// <param name='bForce'>
    /// in value
    /// </param>
    /// <param name='updateFlag'>
    /// in value
    /// </param>
    /// <param name='rscName'>
    /// in value
    /// </param>
    /// <param name='props'>
    /// in value
    /// </param>
    /// <param name='callback'>
    /// Action delegate of CmsResResult
    /// </param>
    public void UpdateDeviceLinkProfile(string resSet, bool bForce, bool updateFlag, string rscName, PropDict props, Action<CmsResResult> callback)
    {
      // Debug entry written before the request is built; it appears once per call, not once per
      // attempt.
      Logger.Debug("calling UpdateDeviceLinkProfile: resSet=%s, bForce=%d", resSet, bForce);
      // Fixed device id 1, captured by the lambda below and sent unchanged on a retry.
      uint iotId = 1;

      // With cmdId 9 this reads "CmsService_updateDeviceLinkProfile_9".
      String transactionId = String.Format("CmsService_updateDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);

      RetryableServiceProxy.start(transactionId,
                  () => {
                    // The request carries iotId, both flags, the resource name and props, all
                    // captured at call time.
                    updateDeviceLinkProfile arg = new updateDeviceLinkProfile();
                    arg.iotId = iotId;
                    // bForce and updateFlag are value types, captured by the closure, so a retry
                    // sends exactly the booleans this call received.
                    arg.bForce = bForce;
                    arg.updateFlag = updateFlag;
                    // rscName is forwarded as given, including null.
                    arg.rscName = rscName;
                    arg.props = props;
                    // ServiceProxy_updateDeviceLinkProfileCompleted casts the user state to
                    // Action<updateDeviceLinkProfileCompletedEventArgs>, so the types must match.
                    ServiceBase.ServiceProxy.updateDeviceLinkProfileAsync(arg,
                                       new Action<updateDeviceLinkProfileCompletedEventArgs>(e => {
                                        bool usableTicket;
                                        Action retryAction;
                                        // The transaction is stopped before any outcome is
                                        // reported or retried.
                                        RetryableServiceProxy.stop(transactionId, out usableTicket, out retryAction);
                                        if (e.Error != null)
                                        {
                                        Logger.Error(e.Error.ToString());
                                        if (usableTicket)
                                        {
                                            Logger.Info("{0} retry(only once)", transactionId);
                                            // A retried update sends the same captured arguments a
                                            // second time under the same id.
                                            RetryableServiceProxy.start(transactionId, retryAction, false);
                                            return;
                                        }
                                        // This callback takes only a status, so failure is
                                        // reported as CmsResResult.Error alone.
                                        callback(CmsResResult.Error);
                                        }
                                        else
                                        {
                                        // The reply exposes its outcome as result, not status; it
                                        // is forwarded unchanged.
                                        callback(e.Result.result);
                                        }
                                       }));
                  }, true
      );
    }
	
    /// <summary>
    /// Update device link profile - callback handler
    /// </summary>
    /// <param name='sender'>
    /// Sender.
    /// </param>
    /// <param name='e'>
    /// E.
    /// </param>
    private void ServiceProxy_updateDeviceLinkProfileCompleted(object sender, VELDEVAN.PrintService.updateDeviceLinkProfileCompletedEventArgs e)
    {
      (e.UserState as Action<updateDeviceLinkProfileCompletedEventArgs>)(e);
    }
    /// <summary>
    /// Copy device link profile
    /// </summary>
    /// <param name='resSet'>
    /// in value
    /// </param>
    /// <param name='bForce'>
    /// in value
    /// </param>
    /// <param name='props'>
    /// in value
    /// </param>
    /// <param name='callback'>
    /// Action delegate of CmsResResult
    /// </param>
    public void CopyDeviceLinkProfile(string resSet, bool bForce, PropDict props, Action<CmsResResult> callback)
    {
      // Logged once per call before the transaction starts.
      Logger.Debug("calling CopyDeviceLinkProfile: resSet=%s, bForce=%d", resSet, bForce);
      // Fixed device id 1, captured for the first attempt and any retry.
      uint iotId = 1;

      // For example, cmdId 4 yields "CmsService_copyDeviceLinkProfile_4".
      String transactionId = String.Format("CmsService_copyDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);

      RetryableServiceProxy.start(transactionId,
                  () => {
                    // The copy request carries iotId, bForce and props, all captured from this
                    // call.
                    copyDeviceLinkProfile arg = new copyDeviceLinkProfile();
                    arg.iotId = iotId;
                    arg.bForce = bForce;
                    arg.props = props;
                    // ServiceProxy_copyDeviceLinkProfileCompleted recovers this lambda from
                    // UserState by casting to Action<copyDeviceLinkProfileCompletedEventArgs>.
                    ServiceBase.ServiceProxy.copyDeviceLinkProfileAsync(arg,
                                       new Action<copyDeviceLinkProfileCompletedEventArgs>(e => {
                                        bool usableTicket;
                                        Action retryAction;
                                        // Closes the copy transaction before the error check, as
                                        // in every method here.
                                        RetryableServiceProxy.stop(transactionId, out usableTicket, out retryAction);
                                        if (e.Error != null)
                                        {
                                        Logger.Error(e.Error.ToString());
                                        if (usableTicket)
                                        {
                                            Logger.Info("{0} retry(only once)", transactionId);
                                            // The returned action is restarted under the same id
                                            // with false, so the copy request is sent once more.
                                            RetryableServiceProxy.start(transactionId, retryAction, false);
                                            return;
                                        }
                                        // Final failure gives the status-only callback
                                        // CmsResResult.Error.
                                        callback(CmsResResult.Error);
                                        }
                                        else
                                        {
                                        // Success forwards the reply's result field as the status.
                                        callback(e.Result.result);
                                        }
                                       }));
                  }, true
      );
    }
	
    /// <summary>
    /// Copy device link profile - callback handler
    /// </summary>
    /// <param name='sender'>
    /// Sender.
    /// </param>
    /// <param name='e'>
    /// E.
    /// </param>
    private void ServiceProxy_copyDeviceLinkProfileCompleted(object sender, VELDEVAN.PrintService.copyDeviceLinkProfileCompletedEventArgs e)
    {
      (e.UserState as Action<copyDeviceLinkProfileCompletedEventArgs>)(e);
    }
    /// <summary>
    /// Delete device link profile
    /// </summary>
    /// <param name='resSet'>
    /// in value
    /// </param>
    /// <param name='bForce'>
    /// in value
    /// </param>
    /// <param name='fileList'>
    /// in value
    /// </param>
    /// <param name='callback'>
    /// Action delegate of CmsResResult
    /// </param>
    public void DeleteDeviceLinkProfile(string resSet, bool bForce, PropArray fileList, Action<CmsResResult> callback)
    {
      // Debug entry written before the request is prepared.
      Logger.Debug("calling DeleteDeviceLinkProfile: resSet=%s, bForce=%d", resSet, bForce);
      // Device id fixed at 1 and captured by the lambda.
      uint iotId = 1;

      // With cmdId 6 the id is "CmsService_deleteDeviceLinkProfile_6".
      String transactionId = String.Format("CmsService_deleteDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);

      RetryableServiceProxy.start(transactionId,
                  () => {
                    deleteDeviceLinkProfile arg = new deleteDeviceLinkProfile();
                    arg.iotId = iotId;
                    arg.bForce = bForce;
                    // fileList is a PropArray captured by reference, so a retry sends that same
                    // instance, including any changes made to it in the meantime.
                    arg.fileList = fileList;
                    // The user-state type must match the cast in
                    // ServiceProxy_deleteDeviceLinkProfileCompleted.
                    ServiceBase.ServiceProxy.deleteDeviceLinkProfileAsync(arg,
                                       new Action<deleteDeviceLinkProfileCompletedEventArgs>(e => {
                                        bool usableTicket;
                                        Action retryAction;
                                        // stop reports whether a retry is allowed for this delete
                                        // transaction.
                                        RetryableServiceProxy.stop(transactionId, out usableTicket, out retryAction);
                                        if (e.Error != null)
                                        {
                                        Logger.Error(e.Error.ToString());
                                        if (usableTicket)
                                        {
                                            Logger.Info("{0} retry(only once)", transactionId);
                                            // Reruns the delete with the same captured fileList
                                            // and flag.
                                            RetryableServiceProxy.start(transactionId, retryAction, false);
                                            return;
                                        }
                                        // The callback receives CmsResResult.Error when no retry
                                        // is available.
                                        callback(CmsResResult.Error);
                                        }
                                        else
                                        {
                                        // The reply's result is forwarded as the delete outcome.
                                        callback(e.Result.result);
                                        }
                                       }));
                  }, true
      );
    }
	
    /// <summary>
    /// Delete device link profile - callback handler
    /// </summary>
    /// <param name='sender'>
    /// Sender.
    /// </param>
    /// <param name='e'>
    /// E.
    /// </param>
    private void ServiceProxy_deleteDeviceLinkProfileCompleted(object sender, VELDEVAN.PrintService.deleteDeviceLinkProfileCompletedEventArgs e)
    {
      (e.UserState as Action<deleteDeviceLinkProfileCompletedEventArgs>)(e);
    }
    /// <summary>
    /// Delete single device link profile
    /// </summary>
    /// <param name='paramDict'>
    /// in value
    /// </param>
    /// <param name='callback'>
    /// Action delegate of ResourceResult
    /// </param>
    public void DeleteSingleDeviceLinkProfile(PropDict paramDict, Action<ResourceResult> callback)
    {
      // Logs the parameter dictionary at debug level before the transaction starts.
      Logger.Debug("calling DeleteSingleDeviceLinkProfile: props=%s", paramDict);

      // With cmdId 2 the id reads "CmsService_deleteSingleDeviceLinkProfile_2".
      String transactionId = String.Format("CmsService_deleteSingleDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);

      RetryableServiceProxy.start(transactionId,
                  () => {
                    deleteSingleDeviceLinkProfile arg = new deleteSingleDeviceLinkProfile();
                    // This request has no iotId; the whole dictionary goes into paramDict.
                    arg.paramDict = paramDict;
                    // ServiceProxy_deleteSingleDeviceLinkProfileCompleted casts UserState back to
                    // Action<deleteSingleDeviceLinkProfileCompletedEventArgs> and runs it.
                    ServiceBase.ServiceProxy.deleteSingleDeviceLinkProfileAsync(arg,
                                       new Action<deleteSingleDeviceLinkProfileCompletedEventArgs>(e => {
                                        bool usableTicket;
                                        Action retryAction;
                                        // The transaction is stopped before the outcome is
                                        // examined.
                                        RetryableServiceProxy.stop(transactionId, out usableTicket, out retryAction);
                                        if (e.Error != null)
                                        {
                                        Logger.Error(e.Error.ToString());
                                        if (usableTicket)
                                        {
                                            Logger.Info("{0} retry(only once)", transactionId);
                                            // The restart reuses the id, with false marking it as
                                            // the rerun.
                                            RetryableServiceProxy.start(transactionId, retryAction, false);
                                            return;
                                        }
                                        // Failure is reported as ResourceResult.Error with no
                                        // payload.
                                        callback(ResourceResult.Error);
                                        }
                                        else
                                        {
                                        // This reply's outcome field is status, unlike the sibling
                                        // delete, whose reply uses result.
                                        callback(e.Result.status);
                                        }
                                       }));
                  }, true
      );
    }
	
    /// <summary>
    /// Delete single device link profile - callback handler
    /// </summary>
    /// <param name='sender'>
    /// Sender.
    /// </param>
    /// <param name='e'>
    /// E.
    /// </param>
    private void ServiceProxy_deleteSingleDeviceLinkProfileCompleted(object sender, VELDEVAN.PrintService.deleteSingleDeviceLinkProfileCompletedEventArgs e)
    {
      (e.UserState as Action<deleteSingleDeviceLinkProfileCompletedEventArgs>)(e);
    }
    /// <summary>
    /// Save device link profile
    /// </summary>
    /// <param name='props'>
    /// in value
    /// </param>
    /// <param name='callback'>
    /// Action delegate of ResourceResult
    /// </param>
    public void SaveDeviceLinkProfile(PropDict props, Action<ResourceResult> callback)
    {
      // Unlike most methods here, this debug entry does not include the props being saved.
      Logger.Debug("calling SaveDeviceLinkProfile");

      // For example, cmdId 8 gives "CmsService_saveDeviceLinkProfile_8".
      String transactionId = String.Format("CmsService_saveDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);

      RetryableServiceProxy.start(transactionId,
                  () => {
                    saveDeviceLinkProfile arg = new saveDeviceLinkProfile();
                    // The props reference is captured, so a retried save sends the dictionary's
                    // contents as they are at retry time.
                    arg.props = props;
                    // The lambda type must match the cast in
                    // ServiceProxy_saveDeviceLinkProfileCompleted.
                    ServiceBase.ServiceProxy.saveDeviceLinkProfileAsync(arg,
                                       new Action<saveDeviceLinkProfileCompletedEventArgs>(e => {
                                        bool usableTicket;
                                        Action retryAction;
                                        // Closing the save transaction first lets the retry reopen
                                        // it under the same id.
                                        RetryableServiceProxy.stop(transactionId, out usableTicket, out retryAction);
                                        if (e.Error != null)
                                        {
                                        Logger.Error(e.Error.ToString());
                                        if (usableTicket)
                                        {
                                            Logger.Info("{0} retry(only once)", transactionId);
                                            // Sends the save once more with the returned action.
                                            RetryableServiceProxy.start(transactionId, retryAction, false);
                                            return;
                                        }
                                        // Final failure reports ResourceResult.Error alone.
                                        callback(ResourceResult.Error);
                                        }
                                        else
                                        {
                                        // The reply's result field becomes the callback's status.
                                        callback(e.Result.result);
                                        }
                                       }));
                  }, true
      );
    }
	
    /// <summary>
    /// Save device link profile - callback handler
    /// </summary>
    /// <param name='sender'>
    /// Sender.
    /// </param>
    /// <param name='e'>
    /// E.
    /// </param>
    private void ServiceProxy_saveDeviceLinkProfileCompleted(object sender, VELDEVAN.PrintService.saveDeviceLinkProfileCompletedEventArgs e)
    {
      (e.UserState as Action<saveDeviceLinkProfileCompletedEventArgs>)(e);
    }
    /// <summary>
    /// Import device link profile
    /// </summary>
    /// <param name='resSet'>
    /// in value
    /// </param>
    /// <param name='bForce'>
    /// in value
    /// </param>
    /// <param name='fileList'>
    /// in value
    /// </param>
    /// <param name='callback'>
    /// Action delegate of CmsResResult
    /// </param>
    public void ImportDeviceLinkProfile(string resSet, bool bForce, PropArray fileList, Action<CmsResResult> callback)
    {
      // Debug entry written once per call, before the request is built.
      Logger.Debug("calling ImportDeviceLinkProfile: resSet=%s, bForce=%d", resSet, bForce);
      // Fixed device id 1, captured and resent unchanged on a retry.
      uint iotId = 1;

      // With cmdId 10 the id reads "CmsService_importDeviceLinkProfile_10".
      String transactionId = String.Format("CmsService_importDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);

      RetryableServiceProxy.start(transactionId,
                  () => {
                    importDeviceLinkProfile arg = new importDeviceLinkProfile();
                    arg.iotId = iotId;
                    arg.bForce = bForce;
                    // The file list is passed by reference; both attempts send the same PropArray
                    // instance.
                    arg.fileList = fileList;
                    // ServiceProxy_importDeviceLinkProfileCompleted casts UserState to
                    // Action<importDeviceLinkProfileCompletedEventArgs>, matching this delegate.
                    ServiceBase.ServiceProxy.importDeviceLinkProfileAsync(arg,
                                       new Action<importDeviceLinkProfileCompletedEventArgs>(e => {
                                        bool usableTicket;
                                        Action retryAction;
                                        // stop decides, through usableTicket, whether this failed
                                        // import may run again.
                                        RetryableServiceProxy.stop(transactionId, out usableTicket, out retryAction);
                                        if (e.Error != null)
                                        {
                                        Logger.Error(e.Error.ToString());
                                        if (usableTicket)
                                        {
                                            Logger.Info("{0} retry(only once)", transactionId);
                                            // Restarts the import under the same id with the
                                            // action stop returned.
                                            RetryableServiceProxy.start(transactionId, retryAction, false);
                                            return;
                                        }
                                        // CmsResResult.Error is reported when no retry remains.
                                        callback(CmsResResult.Error);
                                        }
                                        else
                                        {
                                        // The import outcome comes from the reply's result field.
                                        callback(e.Result.result);
                                        }
                                       }));
                  }, true
      );
    }
	
    /// <summary>
    /// Import device link profile - callback handler
    /// </summary>
    /// <param name='sender'>
    /// Sender.
    /// </param>
    /// <param name='e'>
    /// E.
    /// </param>
    private void ServiceProxy_importDeviceLinkProfileCompleted(object sender, VELDEVAN.PrintService.importDeviceLinkProfileCompletedEventArgs e)
    {
      (e.UserState as Action<importDeviceLinkProfileCompletedEventArgs>)(e);
    }
    /// <summary>
    /// Import calibration target
    /// </summary>
    /// <param name='paramDict'>
    /// in value
    /// </param>
    /// <param name='callback'>
    /// Action delegate of ResourceResult
    /// </param>
    public void importCalibTaget(PropDict paramDict, Action<ResourceResult> callback)
    {
      // The debug entry names only the operation, not its parameters.
      Logger.Debug("calling importCalibTaget");

      // For example, cmdId 11 gives "CmsService_importCalibTaget_11".
      String transactionId = String.Format("CmsService_importCalibTaget_{0}", RetryableServiceProxy.cmdId);

      RetryableServiceProxy.start(transactionId,
                  () => {
                    // Inside new, importCalibTaget names the generated request type, not this
                    // method of the same name.
                    importCalibTaget arg = new importCalibTaget();
                    // The caller's paramDict is stored in the request's props field.
                    arg.props = paramDict;
                    // ServiceProxy_importCalibTagetCompleted casts the user state back to
                    // Action<importCalibTagetCompletedEventArgs>.
                    ServiceBase.ServiceProxy.importCalibTagetAsync(arg,
                                       new Action<importCalibTagetCompletedEventArgs>(e => {
                                        bool usableTicket;
                                        Action retryAction;
                                        // The transaction is stopped before the outcome is looked
                                        // at.
                                        RetryableServiceProxy.stop(transactionId, out usableTicket, out retryAction);
                                        if (e.Error != null)
                                        {
                                        Logger.Error(e.Error.ToString());
                                        if (usableTicket)
                                        {
                                            Logger.Info("{0} retry(only once)", transactionId);
                                            // Reruns the import with false, under the same id.
                                            RetryableServiceProxy.start(transactionId, retryAction, false);
                                            return;
                                        }
                                        // Final failure gives ResourceResult.Error.
                                        callback(ResourceResult.Error);
                                        }
                                        else
                                        {
                                        // Success forwards the reply's result field.
                                        callback(e.Result.result);
                                        }
                                       }));
                  }, true
      );
    }
	
    /// <summary>
    /// Import calibration target - callback handler
    /// </summary>
    /// <param name='sender'>
    /// Sender.
    /// </param>
    /// <param name='e'>
    /// E.
    /// </param>
    private void ServiceProxy_importCalibTagetCompleted(object sender, VELDEVAN.PrintService.importCalibTagetCompletedEventArgs e)
    {
      (e.UserState as Action<importCalibTagetCompletedEventArgs>)(e);
    }
    /// <summary>
    /// Export calibration target
    /// </summary>
    /// <param name='paramDict'>
    /// in value
    /// </param>
    /// <param name='callback'>
    /// Action delegate of ResourceResult
    /// </param>
    public void exportCalibTaget(PropDict paramDict, Action<ResourceResult> callback)
    {
      // Logs only the operation name at debug level.
      Logger.Debug("calling exportCalibTaget");

      // With cmdId 13 the id reads "CmsService_exportCalibTaget_13".
      String transactionId = String.Format("CmsService_exportCalibTaget_{0}", RetryableServiceProxy.cmdId);

      RetryableServiceProxy.start(transactionId,
                  () => {
                    // As with the import above, the name here refers to the request type, not to
                    // this method.
                    exportCalibTaget arg = new exportCalibTaget();
                    // paramDict travels in the request's props field.
                    arg.props = paramDict;
                    // The delegate type must match the cast in
                    // ServiceProxy_exportCalibTagetCompleted.
                    ServiceBase.ServiceProxy.exportCalibTagetAsync(arg,
                                       new Action<exportCalibTagetCompletedEventArgs>(e => {
                                        bool usableTicket;
                                        Action retryAction;
                                        // stop closes the export transaction and reports whether a
                                        // retry is allowed.
                                        RetryableServiceProxy.stop(transactionId, out usableTicket, out retryAction);
                                        if (e.Error != null)
                                        {
                                        Logger.Error(e.Error.ToString());
                                        if (usableTicket)
                                        {
                                            Logger.Info("{0} retry(only once)", transactionId);
                                            // The export is sent again with the returned action.
                                            RetryableServiceProxy.start(transactionId, retryAction, false);
                                            return;
                                        }
                                        // ResourceResult.Error is reported when no retry is
                                        // available.
                                        callback(ResourceResult.Error);
                                        }
                                        else
                                        {
                                        // The reply's result field becomes the callback's status.
                                        callback(e.Result.result);
                                        }
                                       }));
                  }, true
      );
    }
	
    /// <summary>
    /// Export calibration target - callback handler
    /// </summary>
    /// <param name='sender'>
    /// Sender.
    /// </param>
    /// <param name='e'>
    /// E.
    /// </param>
    private void ServiceProxy_exportCalibTagetCompleted(object sender, VELDEVAN.PrintService.exportCalibTagetCompletedEventArgs e)
    {
      (e.UserState as Action<exportCalibTagetCompletedEventArgs>)(e);
    }
    /// <summary>
    /// Get CMYK DLP data format
    /// </summary>
    /// <param name='profileDict'>
    /// in value
    /// </param>
    /// <param name='callback'>
    /// Action delegate of (uint,ResourceResult)
    /// </param>
    public void GetCMYKDLPDataFormat(PropDict profileDict, Action<uint, ResourceResult> callback)
    {
      // Logs the profile dictionary before the transaction starts.
      Logger.Debug("calling GetCMYKDLPDataFormat: profileDict=%s", profileDict);

      // For example, cmdId 14 gives "CmsService_getCMYKDLPDataFormat_14".
      String transactionId = String.Format("CmsService_getCMYKDLPDataFormat_{0}", RetryableServiceProxy.cmdId);

      RetryableServiceProxy.start(transactionId,
                  () => {
                    getCMYKDLPDataFormat arg = new getCMYKDLPDataFormat();
                    // The caller's dictionary goes into the request's profileDict field.
                    arg.profileDict = profileDict;
                    // ServiceProxy_getCMYKDLPDataFormatCompleted casts UserState to
                    // Action<getCMYKDLPDataFormatCompletedEventArgs>.
                    ServiceBase.ServiceProxy.getCMYKDLPDataFormatAsync(arg,
                                       new Action<getCMYKDLPDataFormatCompletedEventArgs>(e => {
                                        bool usableTicket;
                                        Action retryAction;
                                        // Stopped before the error check, as in every method here.
                                        RetryableServiceProxy.stop(transactionId, out usableTicket, out retryAction);
                                        if (e.Error != null)
                                        {
                                        Logger.Error(e.Error.ToString());
                                        if (usableTicket)
                                        {
                                            Logger.Info("{0} retry(only once)", transactionId);
                                            // Restarts the format query under the same id with
                                            // false.
                                            RetryableServiceProxy.start(transactionId, retryAction, false);
                                            return;
                                        }
                                        // The format argument is 0 on failure, so callers must
                                        // read the status before using the format value.
                                        callback(0, ResourceResult.Error);
                                        }
                                        else
                                        {
                                        // The argument order is format first, then status, the
                                        // reverse of the other callbacks here, which take the
                                        // status first.
                                        callback(e.Result.format, e.Result.status);
                                        }
                                       }));
                  }, true
      );
    }
	
    /// <summary>
    /// Get CMYK DLP data format - callback handler
    /// </summary>
    /// <param name='sender'>
    /// Sender.
    /// </param>
    /// <param name='e'>
    /// E.
    /// </param>
    private void ServiceProxy_getCMYKDLPDataFormatCompleted(object sender, VELDEVAN.PrintService.getCMYKDLPDataFormatCompletedEventArgs e)
    {
      (e.UserState as Action<getCMYKDLPDataFormatCompletedEventArgs>)(e);
    }
    /// <summary>
    /// Edit device link profile property
    /// </summary>
    /// <param name='props'>
    /// in value
    /// </param>
    public void EditDeviceLinkProfileProperty(PropDict props, Action<ResourceResult> callback)
    {
      // Logs the incoming props at debug level before the request is built.
      Logger.Debug("calling EditDeviceLinkProfileProperty: profileDict=%s", props);

      // With cmdId 15 the id reads "CmsService_editDeviceLinkProfileProperty_15".
      String transactionId = String.Format("CmsService_editDeviceLinkProfileProperty_{0}", RetryableServiceProxy.cmdId);

      RetryableServiceProxy.start(transactionId,
                  () => {
                    editDeviceLinkProfileProperty arg = new editDeviceLinkProfileProperty();
                    // The caller's props go into the request's profileDict field.
                    arg.profileDict = props;
                    // ServiceProxy_editDeviceLinkProfilePropertyCompleted casts the user state
                    // back to Action<editDeviceLinkProfilePropertyCompletedEventArgs> and invokes
                    // it.
                    ServiceBase.ServiceProxy.editDeviceLinkProfilePropertyAsync(arg,
                                       new Action<editDeviceLinkProfilePropertyCompletedEventArgs>(e => {
                                        bool usableTicket;
                                        Action retryAction;
                                        // The edit transaction is closed before the outcome is
                                        // checked.
                                        RetryableServiceProxy.stop(transactionId, out usableTicket, out retryAction);
                                        if (e.Error != null)
                                        {
                                        Logger.Error(e.Error.ToString());
                                        if (usableTicket)
                                        {
                                            Logger.Info("{0} retry(only once)", transactionId);
                                            // Reruns the edit with the returned action and false.
                                            RetryableServiceProxy.start(transactionId, retryAction, false);
                                            return;
                                        }
                                        // Final failure reports ResourceResult.Error with no
                                        // payload.
                                        callback(ResourceResult.Error);
                                        }
                                        else
                                        {
                                        // The reply's result field is forwarded as the status.
                                        callback(e.Result.result);
                                        }
                                       }));
                  }, true
      );
    }
	
    /// <summary>
    /// Edit device link profile property - callback handler
    /// </summary>
    /// <param name='sender'>
    /// Sender.
    /// </param>
    /// <param name='e'>
    /// E.
    /// </param>
    private void ServiceProxy_editDeviceLinkProfilePropertyCompleted(object sender, VELDEVAN.PrintService.editDeviceLinkProfilePropertyCompletedEventArgs e)
    {
      (e.UserState as Action<editDeviceLinkProfilePropertyCompletedEventArgs>)(e);
    }

    /// <summary>
    /// Get device link profile
    /// </summary>
    /// <param name='props'>
    /// in value
    /// </param>
    /// <param name='callback'>
    /// Action delegate of (CmsResDlpAdjustResult,PropDict)
    /// </param>
    public void GetDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
    {
      // Debug entry written once per call, before the transaction starts.
      Logger.Debug("calling GetDeviceLinkProfile: props=%s", props);
      // Fixed device id 1, captured and sent on every attempt.
      uint iotId = 1;

          // For example, cmdId 16 gives "CmsService_getDeviceLinkProfile_16".
          String transactionId = String.Format("CmsService_getDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);

          RetryableServiceProxy.start(transactionId,
                      () => {
                        getDeviceLinkProfile arg = new getDeviceLinkProfile();
                        arg.iotId = iotId;
                        // props is captured by reference and carried by both attempts.
                        arg.props = props;
                        // The delegate type must match the cast in
                        // ServiceProxy_getDeviceLinkProfileCompleted.
                        ServiceBase.ServiceProxy.getDeviceLinkProfileAsync(arg,
                                           new Action<getDeviceLinkProfileCompletedEventArgs>(e => {
                                            bool usableTicket;
                                            Action retryAction;
                                            // stop reports whether this failed fetch may be
                                            // retried.
                                            RetryableServiceProxy.stop(transactionId, out usableTicket, out retryAction);
                                            if (e.Error != null)
                                            {
                                            Logger.Error(e.Error.ToString());
                                            if (usableTicket)
                                            {
                                                Logger.Info("{0} retry(only once)", transactionId);
                                                // Sends the fetch again under the same id.
                                                RetryableServiceProxy.start(transactionId, retryAction, false);
                                                return;
                                            }
                                            // Failure yields CmsResDlpAdjustResult.Error with a
                                            // null PropDict; check the status before using the
                                            // dictionary.
                                            callback(CmsResDlpAdjustResult.Error, null);
                                            }
                                            else
                                            {
                                            // Status and props are forwarded from the reply
                                            // unchanged.
                                            callback(e.Result.status, e.Result.props);
                                            }
                                           }));
                      }, true
          );
    }
	
    /// <summary>
    /// Get device link profile - callback handler
    /// </summary>
    /// <param name='sender'>
    /// Sender.
    /// </param>
    /// <param name='e'>
    /// E.
    /// </param>
    private void ServiceProxy_getDeviceLinkProfileCompleted(object sender, VELDEVAN.PrintService.getDeviceLinkProfileCompletedEventArgs e)
    {
      (e.UserState as Action<getDeviceLinkProfileCompletedEventArgs>)(e);
    }
    /// <summary>
    /// Set device link profile
    /// </summary>
    /// <param name='props'>
    /// in value
    /// </param>
    /// <param name='callback'>
    /// Action delegate of (CmsResDlpAdjustResult,PropDict)
    /// </param>
    public void SetDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
    {
      // Logs the props once per call before the request goes out.
      Logger.Debug("calling SetDeviceLinkProfile: props=%s", props);
      // Fixed device id 1, captured for the first attempt and the retry.
      uint iotId = 1;

      // With cmdId 17 the id reads "CmsService_setDeviceLinkProfile_17".
      String transactionId = String.Format("CmsService_setDeviceLinkProfile_{0}", RetryableServiceProxy.cmdId);

      RetryableServiceProxy.start(transactionId,
                  () => {
                    // Built fresh on each run of the lambda, carrying the fixed iotId and the
                    // captured props.
                    setDeviceLinkProfile arg = new setDeviceLinkProfile();
                    arg.iotId = iotId;
                    arg.props = props;
                    // ServiceProxy_setDeviceLinkProfileCompleted casts UserState back to
                    // Action<setDeviceLinkProfileCompletedEventArgs> and invokes it.
                    ServiceBase.ServiceProxy.setDeviceLinkProfileAsync(arg,
                                       new Action<setDeviceLinkProfileCompletedEventArgs>(e => {
                                        bool usableTicket;
                                        Action retryAction;
                                        // The transaction is stopped before the reply is examined.
                                        RetryableServiceProxy.stop(transactionId, out usableTicket, out retryAction);
                                        if (e.Error != null)
                                        {
                                        Logger.Error(e.Error.ToString());
                                        if (usableTicket)
                                        {
                                            Logger.Info("{0} retry(only once)", transactionId);
                                            // Restarts the set request under the same id with
                                            // false.
                                            RetryableServiceProxy.start(transactionId, retryAction, false);
                                            return;
                                        }
                                        // Final failure gives CmsResDlpAdjustResult.Error and a
                                        // null PropDict.
                                        callback(CmsResDlpAdjustResult.Error, null);
                                        }
                                        else
                                        {
                                        // Success passes the reply's status and returned props to
                                        // the caller unchanged.
                                        callback(e.Result.status, e.Result.props);
                                        }
                                       }));
                  }, true
      );
    }

    /// <summary>
    /// Set device link profile - callback handler
    /// </summary>
    /// <param name='sender'>
    /// Sender.
    /// </param>
    /// <param name='e'>
    /// E.
    /// </param>
    private void ServiceProxy_setDeviceLinkProfileCompleted(object sender, VELDEVAN.PrintService.setDeviceLinkProfileCompletedEventArgs e)
    {
      (e.UserState as Action<setDeviceLinkProfileCompletedEventArgs>)(e);
    }
  }
}
