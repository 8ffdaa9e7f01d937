/*
 * Wraps asynchronous remote calls that read and write protocol settings (FTP client, LPR, SNMP,
 * IPP, Bonjour, IPDS, AppleTalk) and fetch an LCDS header list, turning each event-style proxy
 * completion into a plain callback. Every public method builds a key from its operation name and
 * RetryableServiceProxy.cmdId. It then gives RetryableServiceProxy.start a lambda that issues the
 * ServiceProxy call with a completion Action, passing true as the last argument. On completion,
 * that Action calls RetryableServiceProxy.stop with the same key, which reports whether to retry
 * and supplies the command to rerun. A retry is started with false; otherwise the caller's
 * callback gets ServiceResult.Error or the returned values. The ServiceProxy_...Completed methods
 * invoke an Action taken from the event's UserState.
 */
using System;

using TalviTec.PPSP;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using System.Runtime.Serialization.Json;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class GeneralServiceImpl : ServiceBase, IGeneralService
    {
        /// <summary>
        /// Sends props and array through setFtpClientSettingsInfoAsync and reports only a
        /// ServiceResult. The method returns before the remote call finishes, so callback runs
        /// later from the completion Action: with e.Result on success, or with ServiceResult.Error
        /// once stop reports no retry.
        /// </summary>
        public void SetFtpClientSettingsInfo(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetFtpClientSettingsInfo");

            // The key is computed once and captured by the completion lambda, so start, stop and
            // any retry all use the same string. It embeds cmdId as read at this moment; for
            // example, a cmdId of 7 gives GeneralService_setFtpClientSettingsInfo_7.
            var key = string.Format("GeneralService_setFtpClientSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            // start receives the proxy call as a deferred Action rather than running it here. The
            // trailing true is what distinguishes this initial start from the retry start below,
            // which passes false.
            RetryableServiceProxy.start(key, () =>
                ServiceProxy.setFtpClientSettingsInfoAsync(props, array, new Action<setFtpClientSettingsInfoCompletedEventArgs>((e) =>
                {
                    bool willRetry;
                    Action doCommand;
                    // stop is called on every completion, successful or not. It alone supplies
                    // willRetry and doCommand, so it must come before the error check that uses
                    // them.
                    RetryableServiceProxy.stop(key, out willRetry, out doCommand);
                    // Only a non-null Error leads to a retry or a failure. On success nothing else
                    // in e is inspected, and the returned values pass through unchanged.
                    if (e.Error != null)
                    {
                        // ToString includes the exception type, message and stack trace. Logging
                        // happens before the retry decision, so every failed attempt is recorded
                        // even when a retry follows.
                        Logger.Error(e.Error.ToString());
                        if (willRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The retry reuses the same key and runs the Action that stop
                            // returned, with false instead of true. The caller's callback is not
                            // called for this failed attempt; reporting is left to the completion
                            // of the rerun command.
                            RetryableServiceProxy.start(key, doCommand, false);
                        }
                        else
                        {
                            // With no retry granted, the caller sees ServiceResult.Error instead
                            // of the exception, which has already been logged above.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // Success path: e.Result is the operation's ServiceResult and is handed to
                        // the caller as is.
                        callback(e.Result);
                        
                    }
                }))
            , true);
        }

        /// <summary>
        /// Invokes the Action&lt;setFtpClientSettingsInfoCompletedEventArgs&gt; stored in UserState
        /// with the event args. If UserState is null or of another type, the as-cast yields null
        /// and the invocation throws NullReferenceException.
        /// </summary>
        void ServiceProxy_setFtpClientSettingsInfoCompleted(object sender, setFtpClientSettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<setFtpClientSettingsInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Reading counterpart with no input, returning three values. Unlike the setters, the
        /// ServiceResult given to callback comes from e.status, while e.Result carries the property
        /// dictionary and e.pArray the property array.
        /// </summary>
        public void GetLprSettingsInfo(Action<ServiceResult, TalviTec.PPSP.PrintService.PropDict, TalviTec.PPSP.PrintService.PropArray> callback)
        {
            Logger.Debug("calling GetLprSettingsInfo");

            // Same key scheme as the setter, with the read operation name, so a get and a set
            // issued with the same cmdId still produce different keys.
            var key = string.Format("GeneralService_getLprSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.getLprSettingsInfoAsync(
                    new Action<getLprSettingsInfoCompletedEventArgs>((e) =>
                {
                    bool willRetry;
                    Action doCommand;
                    // stop precedes the error check here as well; the lambda's only state is the
                    // captured key and callback.
                    RetryableServiceProxy.stop(key, out willRetry, out doCommand);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (willRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // A retry reruns whatever command stop returned under this key. The
                            // three-argument callback stays unused until that rerun completes.
                            RetryableServiceProxy.start(key, doCommand, false);
                        }
                        else
                        {
                            // On final failure both data arguments are null, so a callback must
                            // check the ServiceResult before touching the dictionary or the array.
                            callback(ServiceResult.Error, null, null);
                        }
                    }
                    else
                    {
                        // Argument order matters: status first, then the dictionary from e.Result,
                        // then the array from e.pArray.
                        callback(e.status, e.Result, e.pArray);

                    }
                }))
            , true);
        }

        /// <summary>
        /// Same UserState unwrapping as the other handlers, typed for the LPR read; a missing or
        /// mismatched UserState throws NullReferenceException.
        /// </summary>
        void ServiceProxy_getLprSettingsInfoCompleted(object sender, getLprSettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getLprSettingsInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Writes LPR settings from props and array; it follows the FTP setter step for step,
        /// differing only in the proxy method and the key text.
        /// </summary>
        public void SetLprSettingsInfo(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetLprSettingsInfo");

            // Key text uses setLprSettingsInfo, so it never matches the getLprSettingsInfo key
            // built from the same cmdId.
            var key = string.Format("GeneralService_setLprSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.setLprSettingsInfoAsync(props, array, new Action<setLprSettingsInfoCompletedEventArgs>((e) =>
                {
                    bool willRetry;
                    Action doCommand;
                    // stop must run before the retry decision, because it is the only source of
                    // willRetry and doCommand.
                    RetryableServiceProxy.stop(key, out willRetry, out doCommand);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (willRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, doCommand, false);
                        }
                        else
                        {
                            // Failure reports only ServiceResult.Error. The props and array passed
                            // in are not returned or altered by this method.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                        
                    }
                }))
            , true);
        }

        /// <summary>
        /// Unwraps the setLprSettingsInfo completion Action from UserState and invokes it.
        /// </summary>
        void ServiceProxy_setLprSettingsInfoCompleted(object sender, setLprSettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<setLprSettingsInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// SNMP read: the same three-value shape as the LPR read, with the status in e.status and
        /// the data in e.Result and e.pArray.
        /// </summary>
        public void GetSnmpSettingsInfo(Action<ServiceResult, TalviTec.PPSP.PrintService.PropDict, TalviTec.PPSP.PrintService.PropArray> callback)
        {
            Logger.Debug("calling GetSnmpSettingsInfo");

            var key = string.Format("GeneralService_getSnmpSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.getSnmpSettingsInfoAsync(
                    new Action<getSnmpSettingsInfoCompletedEventArgs>((e) =>
                {
                    bool willRetry;
                    Action doCommand;
                    // stop is consulted first on every completion, so the retry flag reflects this
                    // key's state in RetryableServiceProxy rather than anything in e.
                    RetryableServiceProxy.stop(key, out willRetry, out doCommand);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (willRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, doCommand, false);
                        }
                        else
                        {
                            // Both data slots are null on final failure, matching the other
                            // three-value getters.
                            callback(ServiceResult.Error, null,null);
                        }
                    }
                    else
                    {
                        // Status comes from e.status, not from e.Result, which here is the
                        // dictionary.
                        callback(e.status, e.Result, e.pArray);
                        
                    }
                }))
            , true);
        }

        void ServiceProxy_getSnmpSettingsInfoCompleted(object sender, getSnmpSettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getSnmpSettingsInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// SNMP write: sends props and array and reports only the ServiceResult from e.Result.
        /// </summary>
        public void SetSnmpSettingsInfo(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetSnmpSettingsInfo");

            var key = string.Format("GeneralService_setSnmpSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.setSnmpSettingsInfoAsync(props, array, new Action<setSnmpSettingsInfoCompletedEventArgs>((e) =>
                {
                    bool willRetry;
                    Action doCommand;
                    // Same stop-then-branch order: the retry decision depends on stop's outputs,
                    // not on the error itself.
                    RetryableServiceProxy.stop(key, out willRetry, out doCommand);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (willRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, doCommand, false);
                        }
                        else
                        {
                            // No retry granted, so the exception detail is only in the log and the
                            // caller gets ServiceResult.Error.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                        
                    }
                }))
            , true);
        }

        void ServiceProxy_setSnmpSettingsInfoCompleted(object sender, setSnmpSettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<setSnmpSettingsInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// IPP read, returning status, dictionary and array in that order, like the LPR and SNMP
        /// reads.
        /// </summary>
        public void GetIppSettingsInfo(Action<ServiceResult, TalviTec.PPSP.PrintService.PropDict, TalviTec.PPSP.PrintService.PropArray> callback)
        {
            Logger.Debug("calling GetIppSettingsInfo");

            var key = string.Format("GeneralService_getIppSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.getIppSettingsInfoAsync(
                    new Action<getIppSettingsInfoCompletedEventArgs>((e) =>
                {
                    bool willRetry;
                    Action doCommand;
                    RetryableServiceProxy.stop(key, out willRetry, out doCommand);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (willRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // A retry is started with false and the same key. If stop grants no
                            // further retry when that attempt fails, the failure branch below
                            // finally calls callback.
                            RetryableServiceProxy.start(key, doCommand, false);
                        }
                        else
                        {
                            // Three-argument failure report: the error code plus two nulls.
                            callback(ServiceResult.Error, null, null);
                        }
                    }
                    else
                    {
                        callback(e.status, e.Result, e.pArray);
                        
                    }
                }))
            , true);
        }

        void ServiceProxy_getIppSettingsInfoCompleted(object sender, getIppSettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getIppSettingsInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// IPP write with the same props-plus-array shape as the FTP, LPR and SNMP setters.
        /// </summary>
        public void SetIppSettingsInfo(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetIppSettingsInfo");

            var key = string.Format("GeneralService_setIppSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.setIppSettingsInfoAsync(props, array, new Action<setIppSettingsInfoCompletedEventArgs>((e) =>
                {
                    bool willRetry;
                    Action doCommand;
                    RetryableServiceProxy.stop(key, out willRetry, out doCommand);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (willRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, doCommand, false);
                        }
                        else
                        {
                            // Failure surfaces as ServiceResult.Error; the original exception is
                            // not passed on.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                        
                    }
                }))
            , true);
        }

        void ServiceProxy_setIppSettingsInfoCompleted(object sender, setIppSettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<setIppSettingsInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Bonjour read returns only a ServiceResult and a dictionary, since there is no array in
        /// this callback.
        /// </summary>
        public void GetBonjourSettingsInfo(Action<ServiceResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            Logger.Debug("calling GetBonjourSettingsInfo");

            var key = string.Format("GeneralService_getBonjourSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.getBonjourSettingsInfoAsync(
                    new Action<getBonjourSettingsInfoCompletedEventArgs>((e) =>
                {
                    bool willRetry;
                    Action doCommand;
                    RetryableServiceProxy.stop(key, out willRetry, out doCommand);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (willRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, doCommand, false);
                        }
                        else
                        {
                            // Two-argument failure report: ServiceResult.Error and a null
                            // dictionary.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // e.status supplies the result code and e.Result the dictionary; no array
                        // is read from e.
                        callback(e.status, e.Result);
                        
                    }
                }))
            , true);
        }

        void ServiceProxy_getBonjourSettingsInfoCompleted(object sender, getBonjourSettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getBonjourSettingsInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Bonjour write takes a dictionary only, so the proxy call has no array argument.
        /// </summary>
        public void SetBonjourSettingsInfo(TalviTec.PPSP.PrintService.PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetBonjourSettingsInfo");

            var key = string.Format("GeneralService_setBonjourSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.setBonjourSettingsInfoAsync(props, new Action<setBonjourSettingsInfoCompletedEventArgs>((e) =>
                {
                    bool willRetry;
                    Action doCommand;
                    RetryableServiceProxy.stop(key, out willRetry, out doCommand);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (willRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, doCommand, false);
                        }
                        else
                        {
                            // Same failure handling as the other setters: error logged,
                            // ServiceResult.Error reported.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                        
                    }
                }))
            , true);
        }

        void ServiceProxy_setBonjourSettingsInfoCompleted(object sender, setBonjourSettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<setBonjourSettingsInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// IPDS read, returning status, dictionary and array. It is the read side of the IPDS set,
        /// add, edit and delete methods that follow.
        /// </summary>
        public void GetIpdsSettingsInfo(Action<ServiceResult, TalviTec.PPSP.PrintService.PropDict, TalviTec.PPSP.PrintService.PropArray> callback)
        {
            Logger.Debug("calling GetIpdsSettingsInfo");

            var key = string.Format("GeneralService_getIpdsSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.getIpdsSettingsInfoAsync(
                    new Action<getIpdsSettingsInfoCompletedEventArgs>((e) =>
                {
                    bool willRetry;
                    Action doCommand;
                    RetryableServiceProxy.stop(key, out willRetry, out doCommand);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (willRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, doCommand, false);
                        }
                        else
                        {
                            // On failure the dictionary and array are null, so callers need to
                            // check the result first.
                            callback(ServiceResult.Error, null, null);
                        }
                    }
                    else
                    {
                        // Values are forwarded unchanged; this method does not copy or validate
                        // the dictionary or the array.
                        callback(e.status, e.Result, e.pArray);
                        
                    }
                }))
            , true);
        }

        void ServiceProxy_getIpdsSettingsInfoCompleted(object sender, getIpdsSettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getIpdsSettingsInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// IPDS set takes only an array, unlike the other setters, which all send a dictionary.
        /// </summary>
        public void SetIpdsSettingsInfo(TalviTec.PPSP.PrintService.PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetIpdsSettingsInfo");

            var key = string.Format("GeneralService_setIpdsSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.setIpdsSettingsInfoAsync(array, new Action<setIpdsSettingsInfoCompletedEventArgs>((e) =>
                {
                    bool willRetry;
                    Action doCommand;
                    RetryableServiceProxy.stop(key, out willRetry, out doCommand);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (willRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, doCommand, false);
                        }
                        else
                        {
                            // Failure handling matches the other IPDS writes.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                        
                    }
                }))
            , true);
        }

        void ServiceProxy_setIpdsSettingsInfoCompleted(object sender, setIpdsSettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<setIpdsSettingsInfoCompletedEventArgs>)(e);
        }
        /// <summary>
        /// Sends one props dictionary to addIpdsSettingsInfoAsync. The outcome is only a
        /// ServiceResult from e.Result; no identifier or data comes back.
        /// </summary>
        public void AddIpdsSettingsInfo(TalviTec.PPSP.PrintService.PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling AddIpdsSettingsInfo");

            // The key uses addIpdsSettingsInfo, so add, edit and delete calls issued with the same
            // cmdId each get a distinct key.
            var key = string.Format("GeneralService_addIpdsSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.addIpdsSettingsInfoAsync(props, new Action<addIpdsSettingsInfoCompletedEventArgs>((e) =>
                {
                    bool willRetry;
                    Action doCommand;
                    RetryableServiceProxy.stop(key, out willRetry, out doCommand);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (willRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, doCommand, false);
                        }
                        else
                        {
                            // ServiceResult.Error is the only failure signal; the exception text
                            // is in the log.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                        
                    }
                }))
            , true);
        }

        void ServiceProxy_addIpdsSettingsInfoCompleted(object sender, addIpdsSettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<addIpdsSettingsInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Edit has the same shape as add, a props dictionary in and a ServiceResult out, but goes
        /// through editIpdsSettingsInfoAsync.
        /// </summary>
        public void EditIpdsSettingsInfo(TalviTec.PPSP.PrintService.PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling EditIpdsSettingsInfo");

            var key = string.Format("GeneralService_editIpdsSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.editIpdsSettingsInfoAsync(props, new Action<editIpdsSettingsInfoCompletedEventArgs>((e) =>
                {
                    bool willRetry;
                    Action doCommand;
                    RetryableServiceProxy.stop(key, out willRetry, out doCommand);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (willRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, doCommand, false);
                        }
                        else
                        {
                            // Failure reports ServiceResult.Error after logging, as in add.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                        
                    }
                }))
            , true);
        }

        void ServiceProxy_editIpdsSettingsInfoCompleted(object sender, editIpdsSettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<editIpdsSettingsInfoCompletedEventArgs>)(e);
        }
        /// <summary>
        /// Delete identifies its target by a single name string, passed to
        /// deleteIpdsSettingsInfoAsync unchanged; this method does not check it for null or empty.
        /// </summary>
        public void DeleteIpdsSettingsInfo(string name, Action<ServiceResult> callback)
        {
            Logger.Debug("calling DeleteIpdsSettingsInfo");

            var key = string.Format("GeneralService_deleteIpdsSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.deleteIpdsSettingsInfoAsync(name, new Action<deleteIpdsSettingsInfoCompletedEventArgs>((e) =>
                {
                    bool willRetry;
                    Action doCommand;
                    RetryableServiceProxy.stop(key, out willRetry, out doCommand);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (willRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, doCommand, false);
                        }
                        else
                        {
                            // A failed delete reports ServiceResult.Error once stop grants no
                            // retry.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // Success forwards the server's ServiceResult.
                        callback(e.Result);
                        
                    }
                }))
            , true);
        }

        void ServiceProxy_deleteIpdsSettingsInfoCompleted(object sender, deleteIpdsSettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<deleteIpdsSettingsInfoCompletedEventArgs>)(e);
        }
        /// <summary>
        /// getAppleTalkSettingsInfo
        /// </summary>
        public void GetAppleTalkSettingsInfo(Action<ServiceResult, TalviTec.PPSP.PrintService.PropDict, TalviTec.PPSP.PrintService.PropArray, TalviTec.PPSP.PrintService.PropArray> callback)
        {
            // AppleTalk read returns four values: status, a dictionary and two arrays taken from
            // separate fields of the event args.
            Logger.Debug("calling GetAppleTalkSettingsInfo");

            var key = string.Format("GeneralService_getAppleTalkSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.getAppleTalkSettingsInfoAsync(
                    new Action<getAppleTalkSettingsInfoCompletedEventArgs>((e) =>
                {
                    bool willRetry;
                    Action doCommand;
                    RetryableServiceProxy.stop(key, out willRetry, out doCommand);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (willRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, doCommand, false);
                        }
                        else
                        {
                            // Four-argument failure report: the error code and three nulls.
                            callback(ServiceResult.Error, null, null, null);
                        }
                    }
                    else
                    {
                        // Argument order: e.status, the e.Result dictionary, then e.folderArray
                        // and e.networkArray. Swapping the last two would silently mix up the
                        // arrays.
                        callback(e.status, e.Result, e.folderArray,e.networkArray);

                    }
                }))
            , true);
        }

        void ServiceProxy_getAppleTalkSettingsInfoCompleted(object sender, getAppleTalkSettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getAppleTalkSettingsInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// setAppleTalkSettingsInfo
        /// </summary>
        public void SetAppleTalkSettingsInfo(TalviTec.PPSP.PrintService.PropDict props,TalviTec.PPSP.PrintService.PropArray fArray, Action<ServiceResult> callback)
        {
            // AppleTalk write sends props and one array (fArray). The read returns two arrays, but
            // only one is sent here.
            Logger.Debug("calling SetAppleTalkSettingsInfo");

            var key = string.Format("GeneralService_setAppleTalkSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.setAppleTalkSettingsInfoAsync(props, fArray, new Action<setAppleTalkSettingsInfoCompletedEventArgs>((e) =>
                {
                    bool willRetry;
                    Action doCommand;
                    RetryableServiceProxy.stop(key, out willRetry, out doCommand);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (willRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, doCommand, false);
                        }
                        else
                        {
                            // Failure path is the same as the other setters.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // Success reports e.Result as the ServiceResult.
                        callback(e.Result);

                    }
                }))
            , true);
        }
        /// <summary>
        /// Unwraps the setAppleTalkSettingsInfo completion Action from UserState; a missing or
        /// mismatched value throws NullReferenceException.
        /// </summary>
        void ServiceProxy_setAppleTalkSettingsInfoCompleted(object sender, setAppleTalkSettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<setAppleTalkSettingsInfoCompletedEventArgs>)(e);
        }
        /// <summary>
        /// Fetches the LCDS header list as a single array, with no dictionary.
        /// </summary>
        public void GetLcdsHeaderList(Action<ServiceResult, TalviTec.PPSP.PrintService.PropArray> callback)
        {
            Logger.Debug("calling GetLcdsHeaderList");

            // This key starts with SystemSetting_ rather than the GeneralService_ prefix used by
            // the rest of this class; the retry flow is otherwise the same.
            var key = string.Format("SystemSetting_getLcdsHeaderList_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
                ServiceProxy.getLcdsHeaderListAsync(
                    new Action<getLcdsHeaderListCompletedEventArgs>((e) =>
                    {
                        bool willRetry;
                        Action doCommand;
                        RetryableServiceProxy.stop(key, out willRetry, out doCommand);
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (willRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, doCommand, false);
                            }
                            else
                            {
                                // On final failure the array argument is null.
                                callback(ServiceResult.Error, null);
                            }
                        }
                        else
                        {
                            // Here the status comes from e.result1 and the array from e.Result, an
                            // argument mapping that differs from the getters above.
                            callback(e.result1, e.Result);

                        }
                    }))
            , true);
        }

        /// <summary>
        /// Unwraps the getLcdsHeaderList completion Action from UserState and invokes it with the
        /// event args.
        /// </summary>
        void ServiceProxy_getLcdsHeaderListCompleted(object sender, getLcdsHeaderListCompletedEventArgs e)
        {
            (e.UserState as Action<getLcdsHeaderListCompletedEventArgs>)(e);
        }
    }
}
