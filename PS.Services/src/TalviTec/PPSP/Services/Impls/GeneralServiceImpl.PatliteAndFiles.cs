/*
 * Wraps each remote call for patlite entries, forced file and directory removal, job-error
 * notification and user memo data in one shared retry pattern. Each public method builds a slot
 * key from an operation prefix and RetryableServiceProxy.cmdId, then hands a starter lambda to
 * RetryableServiceProxy.start. That lambda calls the matching ServiceProxy ...Async method and
 * passes a completion lambda as its last argument. The private ...Completed handlers recover that
 * lambda from e.UserState and run it. The completion lambda stops the slot, then restarts it when
 * a retry is allowed, reports ServiceResult.Error, or forwards the service's result to the
 * caller's callback.
 */
using System;

using TalviTec.PPSP.Services;

using psc = TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class GeneralServiceImpl : ServiceBase, IGeneralService
    {
        /// <summary>
        /// Delivers the patlite list as a PropArray plus a ServiceResult. On an unretried transport
        /// error the array is null and the result is ServiceResult.Error. The callback must be
        /// non-null, since it is invoked without a null check.
        /// </summary>
        public void GetPatliteList(Action< psc.PropArray , psc.ServiceResult> callback)
        {
            Logger.Debug( "calling getPatliteList" );
            // With cmdId 7 the slot is GeneralService_getPatliteList_7. The same string goes to
            // start, to stop and to the retry start, so all three calls refer to one slot.
            var slot = string.Format("GeneralService_getPatliteList_{0}", RetryableServiceProxy.cmdId);
            // The remote call happens inside this lambda, so RetryableServiceProxy decides when it
            // is issued. The third argument is true here and false on the retry below.
            RetryableServiceProxy.start(slot, () =>
            {
                // The completion lambda travels as the call's user state.
                // ServiceProxy_getPatliteListCompleted casts e.UserState back to exactly this
                // Action type and invokes it.
                ServiceProxy.getPatliteListAsync( new Action< psc.getPatliteListCompletedEventArgs >( e =>
                     {
                         bool retryFlag;
                         Action retryAction;
                         // stop runs before the error check on every completion, so the slot is
                         // stopped on success as well as on failure. Its out values decide the
                         // error branch: whether to retry, and what to rerun.
                         RetryableServiceProxy.stop(slot, out retryFlag, out retryAction);

                         //Checks for service access errors
                         if (e.Error != null)
                         {
                            // A non-null Error means the call itself failed, so e.Result is never
                            // read on this path. In generated completed-event args, reading Result
                            // while Error is set rethrows the error.
                            Logger.Error(e.Error.ToString());
                            if (retryFlag)
                             {
                                Logger.Info("{0} retry(only once)", slot);
                                // Restarts the same slot with retryAction and false instead of the
                                // initial true, which the log text calls a single retry. The
                                // caller's callback is not invoked on this path.
                                RetryableServiceProxy.start(slot, retryAction, false);
                             }
                             else
                             {
                                // Without a retry the caller sees only a null list and
                                // ServiceResult.Error. The exception text goes to the log alone.
                                callback.Invoke(null, psc.ServiceResult.Error);
                             }
                            // Returning here stops the success line from also invoking the
                            // callback, so one completion invokes it at most once.
                            return;
                         }

                         // On success both values are passed on unchanged: e.Result as the list
                         // and e.status as the code, even when that code is not a success.
                         callback.Invoke( e.Result , e.status   );
                     }
                ) );
            }, true);
        }

        /// <summary>
        /// Completion handler for getPatliteList. If UserState is not an Action of this exact type,
        /// the as-cast yields null and the invocation throws NullReferenceException.
        /// </summary>
        void ServiceProxy_getPatliteListCompleted(object sender, psc.getPatliteListCompletedEventArgs e)
        {
            // completeイベントのコールバック
            (e.UserState as Action<psc.getPatliteListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends a patlite entry built from addr, port, enabled and iotId, and reports a single
        /// ServiceResult. That result is e.Result on success and ServiceResult.Error on an
        /// unretried transport error.
        /// </summary>
        public void AddPatlite(string addr, uint port, bool enabled, uint iotId, Action<psc.ServiceResult> callback)
        {
            Logger.Debug( "calling addPatlite" );
            var slot = string.Format("GeneralService_addPatlite_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(slot, () =>
            {
                // The four values reach the service as given. No null or range check is made here,
                // so an empty addr or a port of 0 is sent unchanged.
                ServiceProxy.addPatliteAsync(addr, port, enabled, iotId, new Action< psc.addPatliteCompletedEventArgs >( e =>
                     {
                         bool retryFlag;
                         Action retryAction;
                         // Same ordering as in GetPatliteList: stop first, so the retry decision
                         // is known before the error branch runs.
                         RetryableServiceProxy.stop(slot, out retryFlag, out retryAction);

                         //Checks for service access errors
                         if (e.Error != null)
                         {
                            Logger.Error(e.Error.ToString());
                            if (retryFlag)
                             {
                                Logger.Info("{0} retry(only once)", slot);
                                RetryableServiceProxy.start(slot, retryAction, false);
                             }
                             else
                             {
                                // Only the single-argument callback exists here, so a failure
                                // carries no data, only ServiceResult.Error.
                                callback.Invoke(psc.ServiceResult.Error);
                             }
                            return;
                         }

                         // The code comes from e.Result itself rather than a separate status
                         // field, unlike the list and memo reads.
                         callback.Invoke( e.Result   );
                     }
                ) );
            }, true);
        }

        /// <summary>
        /// Same UserState cast as the other handlers; a missing or mismatched user state throws
        /// when invoked.
        /// </summary>
        void ServiceProxy_addPatliteCompleted(object sender, psc.addPatliteCompletedEventArgs e)
        {
            // completeイベントのコールバック
            (e.UserState as Action<psc.addPatliteCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Takes the same four values as AddPatlite and follows the same slot, retry and callback
        /// path, but calls editPatliteAsync.
        /// </summary>
        public void EditPatlite(string addr, uint port, bool enabled, uint iotId, Action<psc.ServiceResult> callback)
        {
            Logger.Debug( "calling editPatlite" );
            // With cmdId 12 the slot is GeneralService_editPatlite_12, distinct from the add slot,
            // so the two operations never share a key.
            var slot = string.Format("GeneralService_editPatlite_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(slot, () =>
            {
                ServiceProxy.editPatliteAsync(addr, port, enabled, iotId, new Action< psc.editPatliteCompletedEventArgs >( e =>
                     {
                        bool retryFlag;
                        Action retryAction;
                        RetryableServiceProxy.stop(slot, out retryFlag, out retryAction);

                        //Checks for service access errors
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryFlag)
                            {
                                Logger.Info("{0} retry(only once)", slot);
                                // A failed edit is re-sent once through retryAction; if that also
                                // fails, stop is consulted again to decide.
                                RetryableServiceProxy.start(slot, retryAction, false);
                            }
                            else
                            {
                                callback.Invoke(psc.ServiceResult.Error);
                            }
                            return;
                        }

                        callback.Invoke( e.Result   );
                     }
                ) );
            }, true);
        }

        void ServiceProxy_editPatliteCompleted(object sender, psc.editPatliteCompletedEventArgs e)
        {
            // completeイベントのコールバック
            (e.UserState as Action<psc.editPatliteCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Removes by addr alone. Slot keys read GeneralService_removePatlite_ followed by cmdId,
        /// while the debug line logs removePalite.
        /// </summary>
        public void RemovePalite(string addr, Action<psc.ServiceResult> callback)
        {
            Logger.Debug( "calling removePalite" );
            var slot = string.Format("GeneralService_removePatlite_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(slot, () =>
            {
                ServiceProxy.removePatliteAsync(addr, new Action< psc.removePatliteCompletedEventArgs >( e =>
                     {
                        bool retryFlag;
                        Action retryAction;
                        // Stopping happens before any branch, so the slot is stopped even when the
                        // service reports a failure code.
                        RetryableServiceProxy.stop(slot, out retryFlag, out retryAction);

                        //Checks for service access errors
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryFlag)
                            {
                                Logger.Info("{0} retry(only once)", slot);
                                RetryableServiceProxy.start(slot, retryAction, false);
                            }
                            else
                            {
                                callback.Invoke(psc.ServiceResult.Error);
                            }
                            return;
                        }

                        // The caller must inspect this ServiceResult; success of the call does not
                        // imply the entry was removed.
                        callback.Invoke( e.Result   );
                     }
                ) );
            }, true);
        }

        void ServiceProxy_removePatliteCompleted(object sender, psc.removePatliteCompletedEventArgs e)
        {
            // completeイベントのコールバック
            (e.UserState as Action<psc.removePatliteCompletedEventArgs>)(e);
        }


        /// <summary>
        /// Unlike the patlite methods, no debug line is written before starting. Only the error and
        /// retry lines in the log mark this call.
        /// </summary>
        public void RemoveFileForce(string filePath, Action<psc.ServiceResult> callback)
        {
            var slot = string.Format("GeneralService_removeForce_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(slot, () =>
            {
                // filePath is passed through as given; an empty or null path is left for the
                // service to judge.
                ServiceProxy.removeForceAsync( filePath , new Action< psc.removeForceCompletedEventArgs >( e =>
                {
                    bool retryFlag;
                    Action retryAction;
                    RetryableServiceProxy.stop(slot, out retryFlag, out retryAction);
        
                    //Checks for service access errors
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryFlag)
                        {
                            Logger.Info("{0} retry(only once)", slot);
                            RetryableServiceProxy.start(slot, retryAction, false);
                        }
                        else
                        {
                            callback.Invoke(psc.ServiceResult.Error);
                        }
                        return;
                    }
        
                    // The caller receives only the service's code; the path is not echoed back.
                    callback.Invoke(e.Result);
                }) );
            }, true);
        }

        void ServiceProxy_removeForceCompleted(object sender, psc.removeForceCompletedEventArgs e)
        {
            // completeイベントのコールバック
            (e.UserState as Action<psc.removeForceCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Takes a PropDict instead of a plain path and passes it to removeForceSecureAsync without
        /// reading or copying any entry.
        /// </summary>
        public void RemoveForceSecure( psc.PropDict dict, Action<psc.ServiceResult> callback)
        {
            var slot = string.Format("GeneralService_removeForceSecure_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(slot, () =>
            {
                ServiceProxy.removeForceSecureAsync( dict , new Action< psc.removeForceSecureCompletedEventArgs >( e =>
                {
                    bool retryFlag;
                    Action retryAction;
                    // Shares the retry contract above: a true retryFlag restarts the slot with
                    // false, otherwise the caller gets ServiceResult.Error.
                    RetryableServiceProxy.stop(slot, out retryFlag, out retryAction);
        
                    //Checks for service access errors
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryFlag)
                        {
                            Logger.Info("{0} retry(only once)", slot);
                            RetryableServiceProxy.start(slot, retryAction, false);
                        }
                        else
                        {
                            callback.Invoke(psc.ServiceResult.Error);
                        }
                        return;
                    }
        
                    callback.Invoke(e.Result);
                }) );
            }, true);
        }

        void ServiceProxy_removeForceSecureCompleted(object sender, psc.removeForceSecureCompletedEventArgs e)
        {
            // completeイベントのコールバック
            (e.UserState as Action<psc.removeForceSecureCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Takes a PropDict like RemoveForceSecure and follows the same path, calling
        /// removeDirForceAsync.
        /// </summary>
        public void RemoveDirForce( psc.PropDict dict, Action<psc.ServiceResult> callback)
        {
            var slot = string.Format("GeneralService_removeDirForce_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(slot, () =>
            {
                ServiceProxy.removeDirForceAsync( dict , new Action< psc.removeDirForceCompletedEventArgs >( e =>
                {
                    bool retryFlag;
                    Action retryAction;
                    RetryableServiceProxy.stop(slot, out retryFlag, out retryAction);
        
                    //Checks for service access errors
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retryFlag)
                        {
                            Logger.Info("{0} retry(only once)", slot);
                            RetryableServiceProxy.start(slot, retryAction, false);
                        }
                        else
                        {
                            callback.Invoke(psc.ServiceResult.Error);
                        }
                        return;
                    }
        
                    // On success e.Result is forwarded directly; no status field is involved for
                    // this call.
                    callback.Invoke(e.Result);
                }) );
            }, true);
        }

        void ServiceProxy_removeDirForceCompleted(object sender, psc.removeDirForceCompletedEventArgs e)
        {
            // completeイベントのコールバック
            (e.UserState as Action<psc.removeDirForceCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends a request with no arguments and reports only a ServiceResult.
        /// </summary>
        public void notifyJobErrorRequest(Action<psc.ServiceResult> callback)
        {
            // This slot has no GeneralService_ prefix; with cmdId 5 it reads
            // notifyJobErrorRequest_5.
            var slot = string.Format("notifyJobErrorRequest_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(slot, () =>
            {
                ServiceProxy.notifyJobErrorRequestAsync( new Action< psc.notifyJobErrorRequestCompletedEventArgs >( e =>
                     {
                        bool retryFlag;
                        Action retryAction;
                        RetryableServiceProxy.stop(slot, out retryFlag, out retryAction);

                        //Checks for service access errors
                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());
                            if (retryFlag)
                            {
                                Logger.Info("{0} retry(only once)", slot);
                                RetryableServiceProxy.start(slot, retryAction, false);
                            }
                            else
                            {
                                callback.Invoke(psc.ServiceResult.Error);
                            }
                            return;
                        }

                        // Any code the service returns, including a failure, goes straight to the
                        // caller.
                        callback.Invoke( e.Result   );
                     }
                ) );
            }, true);
        }

        void ServiceProxy_notifyJobErrorRequestCompleted(object sender, psc.notifyJobErrorRequestCompletedEventArgs e)
        {
            // completeイベントのコールバック
            (e.UserState as Action<psc.notifyJobErrorRequestCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Reads memo data selected by props and delivers it as a PropDict plus a ServiceResult.
        /// Its completion handler appears at the end of the class.
        /// </summary>
        public void GetUserMemoData(psc.PropDict props, Action<psc.PropDict, psc.ServiceResult> callback)
        {
            Logger.Debug( "calling GetUserMemoData" );
            // This prefix also omits GeneralService_, so with cmdId 3 the slot reads
            // GetUserMemoData_3.
            var slot = string.Format("GetUserMemoData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(slot, () =>
            {
                ServiceProxy.GetUserMemoDataAsync(props, new Action< psc.GetUserMemoDataCompletedEventArgs >( e =>
                    {
                        bool retryFlag;
                        Action retryAction;
                        RetryableServiceProxy.stop(slot, out retryFlag, out retryAction);

                        //Checks for service access errors
                        if (e.Error != null)
                        {
                           Logger.Error(e.Error.ToString());
                           if (retryFlag)
                            {
                               Logger.Info("{0} retry(only once)", slot);
                               RetryableServiceProxy.start(slot, retryAction, false);
                            }
                            else
                            {
                               // On an unretried transport error the dictionary is null, so
                               // callers must check the result before reading it.
                               callback.Invoke(null, psc.ServiceResult.Error);
                            }
                           return;
                        }
                        // As with the patlite list, data comes from e.Result and the code from
                        // e.status.
                        callback.Invoke(e.Result, e.status);
                    }
                ) );
            }, true);
        }

        /// <summary>
        /// Writes the memo entries in props and reports only the service's ServiceResult.
        /// </summary>
        public void PutUserMemoData(psc.PropDict props, Action<psc.ServiceResult> callback)
        {
            Logger.Debug( "calling PutUserMemoData" );
            var slot = string.Format("PutUserMemoData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(slot, () =>
            {
                ServiceProxy.PutUserMemoDataAsync(props, new Action< psc.PutUserMemoDataCompletedEventArgs >( e =>
                    {
                        bool retryFlag;
                        Action retryAction;
                        RetryableServiceProxy.stop(slot, out retryFlag, out retryAction);

                        //Checks for service access errors
                        if (e.Error != null)
                        {
                           Logger.Error(e.Error.ToString());
                           if (retryFlag)
                            {
                               Logger.Info("{0} retry(only once)", slot);
                               // Retrying a write reissues it under the same slot, so one
                               // PutUserMemoData call can send the data to the service twice.
                               RetryableServiceProxy.start(slot, retryAction, false);
                            }
                            else
                            {
                               callback.Invoke(psc.ServiceResult.Error);
                            }
                           return;
                        }
                        // Success here means the call completed without a transport error; the
                        // returned code still says whether the write was accepted.
                        callback.Invoke(e.Result);
                    }
                ) );
            }, true);
        }

        /// <summary>
        /// Completion handler for GetUserMemoData. The same UserState cast applies: a mismatched
        /// type throws on invocation.
        /// </summary>
        void ServiceProxy_GetUserMemoDataCompleted(object sender, psc.GetUserMemoDataCompletedEventArgs e)
        {
            // completeイベントのコールバック
            (e.UserState as Action<psc.GetUserMemoDataCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Completion handler for PutUserMemoData. The cast targets
        /// Action&lt;PutUserMemoDataCompletedEventArgs&gt;, matching the lambda built in
        /// PutUserMemoData.
        /// </summary>
        void ServiceProxy_PutUserMemoDataCompleted(object sender, psc.PutUserMemoDataCompletedEventArgs e)
        {
            // completeイベントのコールバック
            (e.UserState as Action<psc.PutUserMemoDataCompletedEventArgs>)(e);
        }
    }
}
