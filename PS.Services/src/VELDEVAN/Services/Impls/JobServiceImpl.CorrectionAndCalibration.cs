/*
 * Wraps five asynchronous print service calls (realtime correction log, get and set custom imposer
 * data, job media calibration info and job calibration info) so that each one hands its outcome to
 * a callback the caller supplies. Every public method builds a key from an operation name and
 * RetryableServiceProxy.cmdId. It then starts the service call through RetryableServiceProxy under
 * that key, passing a completion lambda to the proxy's Async method. The matching
 * ServiceProxy_*Completed handler takes that lambda back out of the event's UserState and runs it.
 * The lambda calls stop with the same key, then either restarts the returned task, reports
 * CommunicationError, or forwards the result's status and payload.
 */
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using System;

namespace VELDEVAN.Services.Impls
{
  public partial class JobServiceImpl : ServiceBase, IJobService
  {
    /// <summary>
    /// Requests the correction log pages for one job history entry. The callback receives the
    /// service status with pageList, or CommunicationError with a null list when the call fails and
    /// no retry is granted.
    /// </summary>
    public void GetRealtimeCorrectionLog(uint jobId, uint jobHistoryId, Action<VELDEVAN.PrintService.ServiceResult, PropArray> callback)
    {
      VELDEVAN.PrintService.PropDict propDict = new VELDEVAN.PrintService.PropDict();
      Logger.Debug("calling GetRealtimeCorrectionLog");
      // The lambdas capture this string, so stop and any restart use exactly the key given to
      // start here, whatever cmdId holds when the reply arrives.
      string key = string.Format("JobService_GetRealtimeCorrectionLog_{0}", RetryableServiceProxy.cmdId);
      // The lambda passed as the second argument is the one the Completed handler finds in
      // UserState. The trailing true is the flag that the restart below passes as false.
      RetryableServiceProxy.start(key, () => ServiceBase.ServiceProxy.getRealtimeCorrectionLogAsync(new getRealtimeCorrectionLog()
      {
        jobId = jobId,
        historyId = jobHistoryId
      }, (Action<getRealtimeCorrectionLogCompletedEventArgs>)(e =>
      {
        bool retry;
        Action task;
        // stop runs before the error check, so it is called for this key on both the failure and
        // the success path. It yields whether a retry is allowed and the task to rerun.
        RetryableServiceProxy.stop(key, out retry, out task);
        // Only a transport-level Error counts as failure here. A reply without Error is forwarded
        // unchanged, so a non-success status still reaches the callback with whatever pageList it
        // carries.
        if (e.Error != null)
        {
          Logger.Error(e.Error.ToString());
          // Only this branch restarts. When retry is false, the caller gets CommunicationError and
          // a null payload instead.
          if (retry)
          {
            Logger.Info("{0} retry(only once)", key);
            // The restart reuses the same key and passes false in place of the first call's true.
            RetryableServiceProxy.start(key, task, false);
          }
          else
            callback.Invoke(VELDEVAN.PrintService.ServiceResult.CommunicationError, null);
        }
        else
          callback.Invoke(e.Result.status, e.Result.pageList);
      })), true);
    }

    /// <summary>
    /// Recovers the completion lambda sent with the request from UserState and runs it. If
    /// UserState is missing or of another type, the as cast yields null and Invoke throws.
    /// </summary>
    private void ServiceProxy_getRealtimeCorrectionLogCompleted(
      object sender,
      getRealtimeCorrectionLogCompletedEventArgs e)
    {
      (e.UserState as Action<getRealtimeCorrectionLogCompletedEventArgs>).Invoke(e);
    }

    /// <summary>
    /// Fetches custom imposer properties. The caller's dictionary is sent as props and the reply's
    /// props are handed back, using the same start, stop and retry flow as above.
    /// </summary>
    public void GetCustomImposerData(VELDEVAN.PrintService.PropDict propDict, Action<VELDEVAN.PrintService.ServiceResult, VELDEVAN.PrintService.PropDict> callback)
    {
      Logger.Debug("calling getCustomImposerData");
      // Keys for the two imposer calls start with GeneralService_ rather than JobService_, so
      // their log lines carry that prefix.
      string key = string.Format("GeneralService_getCustomImposerData_{0}", RetryableServiceProxy.cmdId);
      RetryableServiceProxy.start(key, () => ServiceBase.ServiceProxy.getCustomImposerDataAsync(new getCustomImposerData()
      {
        props = propDict
      }, (Action<getCustomImposerDataCompletedEventArgs>)(e =>
      {
        bool retry;
        Action task;
        RetryableServiceProxy.stop(key, out retry, out task);
        if (e.Error != null)
        {
          Logger.Error(e.Error.ToString());
          if (retry)
          {
            Logger.Info("{0} retry(only once)", key);
            RetryableServiceProxy.start(key, task, false);
          }
          else
            callback.Invoke(VELDEVAN.PrintService.ServiceResult.CommunicationError, null);
        }
        else
          callback.Invoke(e.Result.status, e.Result.props);
      })), true);
    }

    /// <summary>
    /// Dispatches getCustomImposerData replies back to the lambda stored in UserState.
    /// </summary>
    private void ServiceProxy_getCustomImposerDataCompleted(
      object sender,
      getCustomImposerDataCompletedEventArgs e)
    {
      (e.UserState as Action<getCustomImposerDataCompletedEventArgs>).Invoke(e);
    }

    /// <summary>
    /// Sends propDict as props. The callback gets the status and the props dictionary the service
    /// returns, not the one that was sent.
    /// </summary>
    public void SetCustomImposerData(VELDEVAN.PrintService.PropDict propDict, Action<VELDEVAN.PrintService.ServiceResult, VELDEVAN.PrintService.PropDict> callback)
    {
      Logger.Debug("calling setCustomImposerData");
      string key = string.Format("GeneralService_setCustomImposerData_{0}", RetryableServiceProxy.cmdId);
      RetryableServiceProxy.start(key, () => ServiceBase.ServiceProxy.setCustomImposerDataAsync(new setCustomImposerData()
      {
        props = propDict
      }, (Action<setCustomImposerDataCompletedEventArgs>)(e =>
      {
        bool retry;
        Action task;
        RetryableServiceProxy.stop(key, out retry, out task);
        if (e.Error != null)
        {
          Logger.Error(e.Error.ToString());
          if (retry)
          {
            Logger.Info("{0} retry(only once)", key);
            RetryableServiceProxy.start(key, task, false);
          }
          else
            callback.Invoke(VELDEVAN.PrintService.ServiceResult.CommunicationError, null);
        }
        else
          callback.Invoke(e.Result.status, e.Result.props);
      })), true);
    }

    /// <summary>
    /// Dispatches setCustomImposerData replies back to the lambda stored in UserState.
    /// </summary>
    private void ServiceProxy_setCustomImposerDataCompleted(
      object sender,
      setCustomImposerDataCompletedEventArgs e)
    {
      (e.UserState as Action<setCustomImposerDataCompletedEventArgs>).Invoke(e);
    }

    /// <summary>
    /// Sends the caller's dictionary as initDict and returns the reply's props. On failure without
    /// a retry, the callback gets CommunicationError and null.
    /// </summary>
    public void GetJobMediaCalibInfo(VELDEVAN.PrintService.PropDict propDict, Action<VELDEVAN.PrintService.ServiceResult, VELDEVAN.PrintService.PropDict> callback)
    {
      VELDEVAN.PrintService.PropDict propDict1 = new VELDEVAN.PrintService.PropDict();
      Logger.Debug("calling GetJobMediaCalibInfo");
      string key = string.Format("JobService_GetJobMediaCalibInfo_{0}", RetryableServiceProxy.cmdId);
      RetryableServiceProxy.start(key, () => ServiceBase.ServiceProxy.getJobMediaCalibInfoAsync(new getJobMediaCalibInfo()
      {
        initDict = propDict
      }, (Action<getJobMediaCalibInfoCompletedEventArgs>)(e =>
      {
        bool retry;
        Action task;
        RetryableServiceProxy.stop(key, out retry, out task);
        if (e.Error != null)
        {
          Logger.Error(e.Error.ToString());
          if (retry)
          {
            Logger.Info("{0} retry(only once)", key);
            RetryableServiceProxy.start(key, task, false);
          }
          else
            callback.Invoke(VELDEVAN.PrintService.ServiceResult.CommunicationError, null);
        }
        else
          callback.Invoke(e.Result.status, e.Result.props);
      })), true);
    }

    /// <summary>
    /// Dispatches getJobMediaCalibInfo replies back to the lambda stored in UserState.
    /// </summary>
    private void ServiceProxy_getJobMediaCalibInfoCompleted(
      object sender,
      getJobMediaCalibInfoCompletedEventArgs e)
    {
      (e.UserState as Action<getJobMediaCalibInfoCompletedEventArgs>).Invoke(e);
    }

    /// <summary>
    /// Same shape as GetJobMediaCalibInfo, but calls getJobCalibInfoAsync with the dictionary as
    /// initDict and forwards the reply's props.
    /// </summary>
    public void GetJobCalibInfo(VELDEVAN.PrintService.PropDict propDict, Action<VELDEVAN.PrintService.ServiceResult, VELDEVAN.PrintService.PropDict> callback)
    {
      VELDEVAN.PrintService.PropDict propDict1 = new VELDEVAN.PrintService.PropDict();
      Logger.Debug("calling GetJobCalibInfo");
      string key = string.Format("JobService_GetJobCalibInfo_{0}", RetryableServiceProxy.cmdId);
      RetryableServiceProxy.start(key, () => ServiceBase.ServiceProxy.getJobCalibInfoAsync(new getJobCalibInfo()
      {
        initDict = propDict
      }, (Action<getJobCalibInfoCompletedEventArgs>)(e =>
      {
        bool retry;
        Action task;
        RetryableServiceProxy.stop(key, out retry, out task);
        if (e.Error != null)
        {
          Logger.Error(e.Error.ToString());
          if (retry)
          {
            Logger.Info("{0} retry(only once)", key);
            RetryableServiceProxy.start(key, task, false);
          }
          else
            callback.Invoke(VELDEVAN.PrintService.ServiceResult.CommunicationError, null);
        }
        else
          callback.Invoke(e.Result.status, e.Result.props);
      })), true);
    }

    /// <summary>
    /// Dispatches getJobCalibInfo replies back to the lambda stored in UserState, as the other
    /// Completed handlers do.
    /// </summary>
    private void ServiceProxy_getJobCalibInfoCompleted(
      object sender,
      getJobCalibInfoCompletedEventArgs e)
    {
      (e.UserState as Action<getJobCalibInfoCompletedEventArgs>).Invoke(e);
    }
  }
}
