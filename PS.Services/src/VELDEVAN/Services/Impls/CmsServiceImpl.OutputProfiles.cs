/*
 * Forwards output-profile, device-link and related colour-management requests to a remote service
 * through asynchronous ServiceProxy calls, each wrapped in the same retry pattern. Each public
 * method builds a key from the operation name plus RetryableServiceProxy.cmdId. It wraps request
 * construction and the Async call in an action and hands that action to
 * RetryableServiceProxy.start with true. The completion delegate first calls stop for that key,
 * then restarts the returned action with false, reports an Error value, or forwards the service's
 * status and payload to the caller's callback. The ServiceProxy_*Completed handlers pull that
 * delegate out of the event's UserState and invoke it.
 */
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Linq;

namespace VELDEVAN.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        /// <summary>
        /// Asks the service to delete the output profiles in fileList, sending a fixed iotId of 1
        /// and the caller's bForce flag, and reports the outcome through callback. The callback is
        /// not invoked when stop reports isLast; in that case the same request is sent again under
        /// the same key, and the later completion decides what the caller receives. A null callback
        /// would throw inside the completion delegate rather than here.
        /// </summary>
        public void DeleteOutputProfile(bool bForce, PropArray fileList, System.Action<ResourceResult> callback)
        {
            Logger.Debug("calling DeleteOutputProfile: bForce=%d", bForce);
            // Captured by the action below, so a restarted attempt sends the same iotId of 1 as
            // the first one.
            uint iotId = 1;
            // The key is computed once per call and captured by both the action and the completion
            // delegate, so stop and the restart act on the same entry. For example, if cmdId reads
            // 7, the key is "CmsService_deleteOutputProfile_7".
            String key = String.Format("CmsService_deleteOutputProfile_{0}", RetryableServiceProxy.cmdId);
            // The request object is built inside the action, so every run, first or restarted,
            // creates a fresh request from the same captured arguments.
            System.Action act = delegate () {
                deleteOutputProfile request = new deleteOutputProfile();
                request.iotId = iotId;
                request.bForce = bForce;
                request.fileList = fileList;
                // ServiceProxy_deleteOutputProfileCompleted casts UserState back to exactly this
                // delegate type, so this argument must stay an
                // Action<deleteOutputProfileCompletedEventArgs>.
                ServiceProxy.deleteOutputProfileAsync(request, new Action<deleteOutputProfileCompletedEventArgs>(delegate (deleteOutputProfileCompletedEventArgs e)
                  {
                      bool isLast; System.Action callable;
                      // stop runs before the outcome is inspected, so the key's entry is closed on
                      // success and failure alike. It also hands back isLast and the action stored
                      // under the key, which the retry branch reuses.
                      RetryableServiceProxy.stop(key, out isLast, out callable);
                      // e.Result is read only on the branch where Error is null, so a failed call
                      // never touches the result payload.
                      if (null != e.Error)
                      {
                          Logger.Error(e.Error.ToString());
                          // When stop reports isLast, the stored action is started again with
                          // false and the method returns without calling back. The caller
                          // therefore hears only from the restarted attempt.
                          if (isLast)
                          {
                              Logger.Info("{0} retry(only once)", key);
                              RetryableServiceProxy.start(key, callable, false);
                              return;
                          }
                          else
                          {
                              // When there is no restart, the failure reaches the caller as
                              // ResourceResult.Error and the exception text appears only in the
                              // log.
                              callback(ResourceResult.Error);
                          }
                      }
                      else
                      {
                          // On success the service's own result value is passed through unchanged,
                          // so it may still be a non-success ResourceResult that the caller must
                          // check.
                          callback(e.Result.result);
                      }
                  }));
            };
            // The first start passes true, while the retry branch inside the completion delegate
            // passes false.
            RetryableServiceProxy.start(key, act, true);
        }

        /// <summary>
        /// Dispatches a completed deleteOutputProfile call to the delegate carried in UserState. If
        /// UserState is not an Action&lt;deleteOutputProfileCompletedEventArgs&gt;, the as-cast
        /// yields null and the invocation throws NullReferenceException.
        /// </summary>
        void ServiceProxy_deleteOutputProfileCompleted(object sender, deleteOutputProfileCompletedEventArgs e)
        {
            (e.UserState as Action<deleteOutputProfileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Deletes one output profile described by paramDict and follows the same stop, retry,
        /// error and success flow as DeleteOutputProfile. Unlike that method it sends no iotId or
        /// force flag, and on success it reports e.Result.status rather than e.Result.result.
        /// </summary>
        public void DeleteSingleOutputProfile(PropDict paramDict, System.Action<ResourceResult> callback)
        {
            Logger.Debug("calling DeleteSingleOutputkProfile: props=%s", paramDict);
            // The key uses the operation name and the cmdId read at call time, so concurrent calls
            // differ only if cmdId differs between them.
            String key = String.Format("CmsService_deleteSingleOutputProfile_{0}", RetryableServiceProxy.cmdId); 
            System.Action act = delegate ()
            {
                deleteSingleOutputProfile request = new deleteSingleOutputProfile();
                // paramDict is captured by reference, so changes the caller makes before a
                // restarted attempt runs would be sent on that attempt.
                request.paramDict = paramDict;
                ServiceProxy.deleteSingleOutputProfileAsync(request, new Action<deleteSingleOutputProfileCompletedEventArgs>(delegate (deleteSingleOutputProfileCompletedEventArgs e)
                {
                    bool isLast; System.Action callable;
                    RetryableServiceProxy.stop(key, out isLast, out callable);
                    if (null != e.Error)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isLast)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The restart reuses the action returned by stop rather than act, and
                            // passes false to mark it as the repeated start.
                            RetryableServiceProxy.start(key, callable, false);                            
                            return;
                        }
                        else
                        {
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // Success maps e.Result.status, not a field named result, into the
                        // ResourceResult callback.
                        callback(e.Result.status);
                    }
                }));
            };
            RetryableServiceProxy.start(key, act, true);
        }

        /// <summary>
        /// Unwraps the Action&lt;deleteSingleOutputProfileCompletedEventArgs&gt; stored as
        /// UserState and invokes it with the event arguments; any other UserState makes the call
        /// throw.
        /// </summary>
        void ServiceProxy_deleteSingleOutputProfileCompleted(object sender, deleteSingleOutputProfileCompletedEventArgs e)
        {
            (e.UserState as Action<deleteSingleOutputProfileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Updates the output profile named rscName with props, sending iotId 1 together with
        /// bForce and updateFlag. The outcome is reported through callback as e.Result.result, or
        /// as ResourceResult.Error when the call fails and no restart is made.
        /// </summary>
        public void UpdateOutputProfile(bool bForce, bool updateFlag, String rscName, PropDict props, System.Action<ResourceResult> callback)
        {
            Logger.Debug("calling updateOutputProfile: bForce=%d", bForce);
            // Captured with the other arguments so the restarted request carries the same fixed
            // iotId of 1.
            uint iotId = 1;
            String key = String.Format("CmsService_updateOutputProfile_{0}", RetryableServiceProxy.cmdId); 
            System.Action act = delegate () {
                // All five request fields are filled from values captured when UpdateOutputProfile
                // was called, not when the action runs.
                updateOutputProfile request = new updateOutputProfile();
                request.iotId = iotId;
                request.bForce = bForce;
                request.updateFlag = updateFlag;
                request.rscName = rscName;
                request.props = props;
                ServiceProxy.updateOutputProfileAsync(request, new Action<updateOutputProfileCompletedEventArgs>(delegate (updateOutputProfileCompletedEventArgs e)
                  {
                      bool isLast; System.Action callable;
                      // As in every method here, stop must run before the error branch because it
                      // supplies both isLast and the action to restart.
                      RetryableServiceProxy.stop(key, out isLast, out callable);
                      if (null != e.Error)
                      {
                          Logger.Error(e.Error.ToString());
                          if (isLast)
                          {
                              Logger.Info("{0} retry(only once)", key);
                              // Restarting returns early, so on this path the caller's callback is
                              // not invoked until a later completion arrives.
                              RetryableServiceProxy.start(key, callable, false);
                              return;
                          }
                          else
                          {
                              callback(ResourceResult.Error);
                          }
                      }
                      else
                      {
                          // The service result is forwarded as is; a successful transport does not
                          // imply a successful update.
                          callback(e.Result.result);
                      }
                  }));
            };
            RetryableServiceProxy.start(key, act, true);
        }

        /// <summary>
        /// Routes a completed updateOutputProfile call to its completion delegate via UserState.
        /// </summary>
        void ServiceProxy_updateOutputProfileCompleted(object sender, updateOutputProfileCompletedEventArgs e)
        {
            (e.UserState as Action<updateOutputProfileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Queries output properties described by props and passes the caller both a status and a
        /// PropDict taken from e.Result.resInfo. On a failure that is not restarted, the PropDict
        /// argument is null, so callers must check the status before using it.
        /// </summary>
        public void GetOutputProperties(PropDict props, System.Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetOutputProperties: props=%s", props);
            String key = String.Format("CmsService_getOutputProperties_{0}", RetryableServiceProxy.cmdId); 
            System.Action act = delegate () {
                // A fresh getOutputProperties request is built on each run of the action, with the
                // caller's props set on it.
                getOutputProperties request = new getOutputProperties();
                request.props = props;
                ServiceProxy.getOutputPropertiesAsync(request, new Action<getOutputPropertiesCompletedEventArgs>(delegate (getOutputPropertiesCompletedEventArgs e)
                  {
                      bool isLast; System.Action callable;
                      // Closes the key's entry and fetches isLast and the stored action before
                      // deciding between retry, error and success.
                      RetryableServiceProxy.stop(key, out isLast, out callable);
                      if (null != e.Error)
                      {
                          Logger.Error(e.Error.ToString());
                          if (isLast)
                          {
                              Logger.Info("{0} retry(only once)", key);
                              // The same key is reused for the restart, so the second completion's
                              // stop finds the entry started here.
                              RetryableServiceProxy.start(key, callable, false);
                              return;
                          }
                          else
                          {
                              // The error path supplies null for the PropDict, never an empty
                              // dictionary.
                              callback(ResourceResult.Error, null);
                          }
                      }
                      else
                      {
                          // Success pairs e.Result.status with e.Result.resInfo, both passed
                          // straight from the service response.
                          callback(e.Result.status, e.Result.resInfo);
                      }
                  }));
            };
            RetryableServiceProxy.start(key, act, true);
        }

        /// <summary>
        /// Invokes the Action&lt;getOutputPropertiesCompletedEventArgs&gt; carried in UserState for
        /// a completed getOutputProperties call.
        /// </summary>
        void ServiceProxy_getOutputPropertiesCompleted(object sender, getOutputPropertiesCompletedEventArgs e)
        {
            (e.UserState as Action<getOutputPropertiesCompletedEventArgs>)(e);
        }


        /// <summary>
        /// Imports an output ICC profile described by props and reports only a ResourceResult,
        /// taken from e.Result.result on success. The debug log omits props, unlike most methods
        /// here.
        /// </summary>
        public void ImportOutputICCProfile(PropDict props, System.Action<ResourceResult> callback)
        {
            Logger.Debug("calling ImportOutputICCProfile");
            String key = String.Format("CmsService_importOutputICCProfile_{0}", RetryableServiceProxy.cmdId);
            System.Action act = delegate () {
                importOutputICCProfile request = new importOutputICCProfile();
                // props is the only field set on the request; no iotId is added here, unlike
                // DeleteOutputProfile, UpdateOutputProfile and ExportOutputProfile.
                request.props = props;
                ServiceProxy.importOutputICCProfileAsync(request, new Action<importOutputICCProfileCompletedEventArgs>(delegate (importOutputICCProfileCompletedEventArgs e)
                  {
                      bool isLast; System.Action callable;
                      RetryableServiceProxy.stop(key, out isLast, out callable);
                      if (null != e.Error)
                      {
                          Logger.Error(e.Error.ToString());
                          if (isLast)
                          {
                              Logger.Info("{0} retry(only once)", key);
                              // A failed import is sent again with the action returned by stop
                              // when isLast is reported, and no callback fires on this pass.
                              RetryableServiceProxy.start(key, callable, false);
                              return;
                          }
                          else
                          {
                              callback(ResourceResult.Error);
                          }
                      }
                      else
                      {
                          // The service's result is passed through unchanged.
                          callback(e.Result.result);
                      }
                  }));
            };
            RetryableServiceProxy.start(key, act, true);
        }

        /// <summary>
        /// Hands a completed importOutputICCProfile call to the completion delegate stored in
        /// UserState.
        /// </summary>
        void ServiceProxy_importOutputICCProfileCompleted(object sender, importOutputICCProfileCompletedEventArgs e)
        {
            (e.UserState as Action<importOutputICCProfileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Fetches profile-creation parameters for props and returns status plus e.Result.resInfo.
        /// It shares its completion flow with GetOutputProperties, including null for the PropDict
        /// on an unrestarted failure.
        /// </summary>
        public void GetOutputProfCreationParam(PropDict props, System.Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetOutputProfCreationParam: props=%s", props);
            String key = String.Format("CmsService_getOutputProfCreationParam_{0}", RetryableServiceProxy.cmdId); 
            System.Action act = delegate () {
                getOutputProfCreationParam request = new getOutputProfCreationParam();
                request.props = props;
                // The inline delegate is both the completion logic and the UserState that
                // ServiceProxy_getOutputProfCreationParamCompleted expects.
                ServiceProxy.getOutputProfCreationParamAsync(request, new Action<getOutputProfCreationParamCompletedEventArgs>(delegate (getOutputProfCreationParamCompletedEventArgs e)
                  {
                      bool isLast; System.Action callable;
                      RetryableServiceProxy.stop(key, out isLast, out callable);
                      if (null != e.Error)
                      {
                          Logger.Error(e.Error.ToString());
                          if (isLast)
                          {
                              Logger.Info("{0} retry(only once)", key);
                              RetryableServiceProxy.start(key, callable, false);
                              return;
                          }
                          else
                          {
                              // Callers receive ResourceResult.Error with a null PropDict and must
                              // not dereference it.
                              callback(ResourceResult.Error, null);
                          }
                      }
                      else
                      {
                          // Both values come from the response, with resInfo carrying the creation
                          // parameters.
                          callback(e.Result.status, e.Result.resInfo);
                      }
                  }));
            };
            RetryableServiceProxy.start(key, act, true);
        }

        /// <summary>
        /// Invokes the Action&lt;getOutputProfCreationParamCompletedEventArgs&gt; found in
        /// UserState.
        /// </summary>
        void ServiceProxy_getOutputProfCreationParamCompleted(object sender, getOutputProfCreationParamCompletedEventArgs e)
        {
            (e.UserState as Action<getOutputProfCreationParamCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Requests creation-setting information for props and passes back status and
        /// e.Result.resInfo, or Error with null when the call fails without a restart.
        /// </summary>
        public void GetCreationSettingInfo(PropDict props, System.Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetCreationSettingInfo: props=%s", props);
            String key = String.Format("CmsService_getCreationSettingInfo_{0}", RetryableServiceProxy.cmdId);
            System.Action act = delegate () {
                getCreationSettingInfo request = new getCreationSettingInfo();
                request.props = props;
                ServiceProxy.getCreationSettingInfoAsync(request, new Action<getCreationSettingInfoCompletedEventArgs>(delegate (getCreationSettingInfoCompletedEventArgs e)
                  {
                      bool isLast; System.Action callable;
                      // Must run first in the completion delegate; isLast decides whether this
                      // failure is retried or reported.
                      RetryableServiceProxy.stop(key, out isLast, out callable);
                      if (null != e.Error)
                      {
                          Logger.Error(e.Error.ToString());
                          if (isLast)
                          {
                              Logger.Info("{0} retry(only once)", key);
                              // The retried action carries the same captured props as the first
                              // attempt.
                              RetryableServiceProxy.start(key, callable, false);
                              return;
                          }
                          else
                          {
                              callback(ResourceResult.Error, null);
                          }
                      }
                      else
                      {
                          // Status and resInfo go to the caller exactly as the service returned
                          // them.
                          callback(e.Result.status, e.Result.resInfo);
                      }
                  }));
            };
            RetryableServiceProxy.start(key, act, true);
        }

        /// <summary>
        /// Routes a completed getCreationSettingInfo call to its delegate through UserState.
        /// </summary>
        void ServiceProxy_getCreationSettingInfoCompleted(object sender, getCreationSettingInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getCreationSettingInfoCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Asks the service for an output profile path described by props and returns the status
        /// with e.Result.resInfo. On an unrestarted failure the PropDict passed on is null.
        /// </summary>
        public void GetOutputProfilePath(PropDict props, System.Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling GetOutputProfilePath: props=%s", props);
            String key = String.Format("CmsService_getOutputProfilePath_{0}", RetryableServiceProxy.cmdId); 
            System.Action act = delegate () {
                getOutputProfilePath request = new getOutputProfilePath();
                request.props = props;
                ServiceProxy.getOutputProfilePathAsync(request, new Action<getOutputProfilePathCompletedEventArgs>(delegate (getOutputProfilePathCompletedEventArgs e)
                  {
                      bool isLast; System.Action callable;
                      // stop is called for this call's key whether the call succeeded or not.
                      RetryableServiceProxy.stop(key, out isLast, out callable);
                      if (null != e.Error)
                      {
                          Logger.Error(e.Error.ToString());
                          if (isLast)
                          {
                              Logger.Info("{0} retry(only once)", key);
                              RetryableServiceProxy.start(key, callable, false);
                              return;
                          }
                          else
                          {
                              // The path information is absent on this branch; the callback gets
                              // Error and null.
                              callback(ResourceResult.Error, null);
                          }
                      }
                      else
                      {
                          // The path data arrives in resInfo and is forwarded together with the
                          // service status.
                          callback(e.Result.status, e.Result.resInfo);
                      }
                  }));
            };
            RetryableServiceProxy.start(key, act, true);
        }

        /// <summary>
        /// Invokes the Action&lt;getOutputProfilePathCompletedEventArgs&gt; stored as UserState.
        /// </summary>
        void ServiceProxy_getOutputProfilePathCompleted(object sender, getOutputProfilePathCompletedEventArgs e)
        {
            (e.UserState as Action<getOutputProfilePathCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Exports an output profile described by dict after making sure it carries an iotId, then
        /// reports e.Result.result or ResourceResult.Error through callback.
        /// </summary>
        public void ExportOutputProfile(PropDict dict, System.Action<ResourceResult> callback)
        {
            Logger.Debug("calling ExportOutputProfile");
            // The caller's dictionary is changed in place: an absent "iotId" entry is added with
            // the unsigned value 1u, while an existing entry is left untouched. For example, a
            // dict holding only a profile name is sent with that name plus iotId 1. This runs
            // once, before the action is built, so a restart sends the already-amended dict.
            if (!dict.Contains("iotId"))
            {
                dict.Add("iotId", 1u);
            }
            String key = String.Format("CmsService_exportOutputProfile_{0}", RetryableServiceProxy.cmdId);
            System.Action act = delegate () {
                exportOutputProfile request = new exportOutputProfile();
                // The request holds the same dict instance the caller passed in, now with the
                // iotId entry.
                request.dict = dict;
                ServiceProxy.exportOutputProfileAsync(request, new Action<exportOutputProfileCompletedEventArgs>(delegate (exportOutputProfileCompletedEventArgs e)
                  {
                      bool isLast; System.Action callable;
                      RetryableServiceProxy.stop(key, out isLast, out callable);
                      if (null != e.Error)
                      {
                          Logger.Error(e.Error.ToString());
                          if (isLast)
                          {
                              Logger.Info("{0} retry(only once)", key);
                              // On a reported isLast, the export is started again under the same
                              // key with false and the caller waits for that attempt.
                              RetryableServiceProxy.start(key, callable, false);
                              return;
                          }
                          else
                          {
                              callback(ResourceResult.Error);
                          }
                      }
                      else
                      {
                          // The result from the service is returned unchanged.
                          callback(e.Result.result);
                      }
                  }));
            };
            RetryableServiceProxy.start(key, act, true);
        }

        /// <summary>
        /// Dispatches a completed exportOutputProfile call to the delegate in UserState.
        /// </summary>
        void ServiceProxy_exportOutputProfileCompleted(object sender, exportOutputProfileCompletedEventArgs e)
        {
            (e.UserState as Action<exportOutputProfileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Starts creation of an output profile from props and returns the status with the PropDict
        /// in e.Result.result. Here the field named result holds the dictionary, not the status.
        /// </summary>
        public void CreateOutputProfile(PropDict props, System.Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling CreateOutputProfile: props=%s", props);
            String key = String.Format("CmsService_createOutputProfile_{0}", RetryableServiceProxy.cmdId); 
            System.Action act = delegate () {
                createOutputProfile request = new createOutputProfile();
                // The caller's props go into the request's paramDict field.
                request.paramDict = props;
                ServiceProxy.createOutputProfileAsync(request, new Action<createOutputProfileCompletedEventArgs>(delegate (createOutputProfileCompletedEventArgs e)
                  {
                      bool isLast; System.Action callable;
                      RetryableServiceProxy.stop(key, out isLast, out callable);
                      if (null != e.Error)
                      {
                          Logger.Error(e.Error.ToString());
                          if (isLast)
                          {
                              Logger.Info("{0} retry(only once)", key);
                              // A failed creation request is restarted through the action from
                              // stop when isLast is set, so the request may reach the service
                              // twice.
                              RetryableServiceProxy.start(key, callable, false);
                              return;
                          }
                          else
                          {
                              // Failure without a restart yields ResourceResult.Error and a null
                              // PropDict.
                              callback(ResourceResult.Error, null);
                          }
                      }
                      else
                      {
                          // The second argument is e.Result.result, the PropDict returned by
                          // creation.
                          callback(e.Result.status, e.Result.result);
                      }
                  }));
            };
            RetryableServiceProxy.start(key, act, true);
        }

        /// <summary>
        /// Invokes the Action&lt;createOutputProfileCompletedEventArgs&gt; carried in UserState.
        /// </summary>
        void ServiceProxy_createOutputProfileCompleted(object sender, createOutputProfileCompletedEventArgs e)
        {
            (e.UserState as Action<createOutputProfileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Sends a cancel request for output-profile creation with paramDict and reports only a
        /// ResourceResult, taken from e.Result.status on success.
        /// </summary>
        public void CancelCreateOutputProfile(PropDict paramDict, System.Action<ResourceResult> callback)
        {
            Logger.Debug("calling CancelCreateOutputProfile: props=%s", paramDict);
            String key = String.Format("CmsService_cancelCreateOutputProfile_{0}", RetryableServiceProxy.cmdId);
            System.Action act = delegate () {
                cancelCreateOutputProfile request = new cancelCreateOutputProfile();
                request.paramDict = paramDict;
                ServiceProxy.cancelCreateOutputProfileAsync(request, new Action<cancelCreateOutputProfileCompletedEventArgs>(delegate (cancelCreateOutputProfileCompletedEventArgs e)
                  {
                      bool isLast; System.Action callable;
                      // As elsewhere, stop closes this call's key entry and decides through isLast
                      // whether the failure is retried.
                      RetryableServiceProxy.stop(key, out isLast, out callable);
                      if (null != e.Error)
                      {
                          Logger.Error(e.Error.ToString());
                          if (isLast)
                          {
                              Logger.Info("{0} retry(only once)", key);
                              // The cancel request is repeated with the same paramDict when
                              // restarted.
                              RetryableServiceProxy.start(key, callable, false);
                              return;
                          }
                          else
                          {
                              callback(ResourceResult.Error);
                          }
                      }
                      else
                      {
                          // The cancel outcome is taken from status, not result.
                          callback(e.Result.status);
                      }
                  }));
            };
            RetryableServiceProxy.start(key, act, true);
        }

        /// <summary>
        /// Routes a completed cancelCreateOutputProfile call to its delegate via UserState.
        /// </summary>
        void ServiceProxy_cancelCreateOutputProfileCompleted(object sender, cancelCreateOutputProfileCompletedEventArgs e)
        {
            (e.UserState as Action<cancelCreateOutputProfileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Submits edits to output properties in paramDict and returns status with the PropDict
        /// from e.Result.result, or Error with null on an unrestarted failure.
        /// </summary>
        public void EditOutputProperties(PropDict paramDict, System.Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling EditOutputProperties: props=%s", paramDict);
            String key = String.Format("CmsService_editOutputProperties_{0}", RetryableServiceProxy.cmdId); 
            System.Action act = delegate () {
                editOutputProperties request = new editOutputProperties();
                request.paramDict = paramDict;
                ServiceProxy.editOutputPropertiesAsync(request, new Action<editOutputPropertiesCompletedEventArgs>(delegate (editOutputPropertiesCompletedEventArgs e)
                  {
                      bool isLast; System.Action callable;
                      // Must precede the error check, because the retry branch needs the callable
                      // that stop returns.
                      RetryableServiceProxy.stop(key, out isLast, out callable);
                      if (null != e.Error)
                      {
                          Logger.Error(e.Error.ToString());
                          if (isLast)
                          {
                              Logger.Info("{0} retry(only once)", key);
                              // The edit is sent again under the same key when stop reports
                              // isLast.
                              RetryableServiceProxy.start(key, callable, false);
                              return;
                          }
                          else
                          {
                              callback(ResourceResult.Error, null);
                          }
                      }
                      else
                      {
                          // Like CreateOutputProfile, the returned dictionary sits in the result
                          // field.
                          callback(e.Result.status, e.Result.result);
                      }
                  }));
            };
            RetryableServiceProxy.start(key, act, true);
        }

        /// <summary>
        /// Invokes the Action&lt;editOutputPropertiesCompletedEventArgs&gt; stored in UserState.
        /// </summary>
        void ServiceProxy_editOutputPropertiesCompleted(object sender, editOutputPropertiesCompletedEventArgs e)
        {
            (e.UserState as Action<editOutputPropertiesCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Lists device-link profile resources for reqInfo, reporting a CmsResResult and a
        /// PropArray rather than a ResourceResult and a PropDict. The key and request use the
        /// getDeviceLinkFileList operation name, not the public method name.
        /// </summary>
        public void GetDeviceLinkProfileResourceList(PropDict reqInfo, System.Action<CmsResResult, PropArray> callback)
        {
            String key = String.Format("CmsService_getDeviceLinkFileList_{0}", RetryableServiceProxy.cmdId); 
            System.Action act = delegate () {
                getDeviceLinkFileList request = new getDeviceLinkFileList();
                // reqInfo is set on the request's initDict field.
                request.initDict = reqInfo;
                ServiceProxy.getDeviceLinkFileListAsync(request, new Action<getDeviceLinkFileListCompletedEventArgs>(delegate (getDeviceLinkFileListCompletedEventArgs e)
                  {
                      bool isLast; System.Action callable;
                      RetryableServiceProxy.stop(key, out isLast, out callable);
                      if (null != e.Error)
                      {
                          Logger.Error(e.Error.ToString());
                          if (isLast)
                          {
                              Logger.Info("{0} retry(only once)", key);
                              // When restarted, the list request runs again under the
                              // getDeviceLinkFileList key.
                              RetryableServiceProxy.start(key, callable, false);
                              return;
                          }
                          else
                          {
                              // The failure value is CmsResResult.Error and the array is null.
                              callback(CmsResResult.Error, null);
                          }
                      }
                      else
                      {
                          // The resource list comes from e.Result.arry and is forwarded with the
                          // status.
                          callback(e.Result.status, e.Result.arry);
                      }
                  }));
            };
            RetryableServiceProxy.start(key, act, true);
        }

        /// <summary>
        /// Hands a completed getDeviceLinkFileList call to the delegate in UserState; a different
        /// UserState type makes the invocation throw.
        /// </summary>
        void ServiceProxy_getDeviceLinkFileListCompleted(object sender, getDeviceLinkFileListCompletedEventArgs e)
        {
            (e.UserState as Action<getDeviceLinkFileListCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Reads device-link profile initial data for inData and returns a CmsResResult with the
        /// PropDict in e.Result.props. It logs nothing at debug level before starting.
        /// </summary>
        public void GetDeviceLinkProfileInitData(PropDict inData, System.Action<CmsResResult, PropDict> callback)
        {
            String key = String.Format("CmsService_getDeviceLinkProfileInitData_{0}", RetryableServiceProxy.cmdId); 
            System.Action act = delegate () {
                getDeviceLinkProfileInitData request = new getDeviceLinkProfileInitData();
                // The captured inData is set on the request's inData field on every run of the
                // action.
                request.inData = inData;
                ServiceProxy.getDeviceLinkProfileInitDataAsync(request, new Action<getDeviceLinkProfileInitDataCompletedEventArgs>(delegate (getDeviceLinkProfileInitDataCompletedEventArgs e)
                  {
                      bool isLast; System.Action callable;
                      RetryableServiceProxy.stop(key, out isLast, out callable);
                      if (null != e.Error)
                      {
                          Logger.Error(e.Error.ToString());
                          if (isLast)
                          {
                              Logger.Info("{0} retry(only once)", key);
                              // A retry reuses the action returned by stop under the same key.
                              RetryableServiceProxy.start(key, callable, false);
                              return;
                          }
                          else
                          {
                              // Callers receive CmsResResult.Error and null when the request fails
                              // and is not restarted.
                              callback(CmsResResult.Error, null);
                          }
                      }
                      else
                      {
                          // The initial data is read from props, unlike the resInfo field used by
                          // the ResourceResult queries.
                          callback(e.Result.status, e.Result.props);
                      }
                  }));
            };
            RetryableServiceProxy.start(key, act, true);
        }

        /// <summary>
        /// Invokes the Action&lt;getDeviceLinkProfileInitDataCompletedEventArgs&gt; carried as
        /// UserState.
        /// </summary>
        void ServiceProxy_getDeviceLinkProfileInitDataCompleted(object sender, getDeviceLinkProfileInitDataCompletedEventArgs e)
        {
            (e.UserState as Action<getDeviceLinkProfileInitDataCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Requests toner information for inData and returns a ResourceResult with
        /// e.Result.resInfo. The request type is written fully qualified, and the proxy method and
        /// event-args names start with an upper-case letter.
        /// </summary>
        public void GetPrinterMesTonerInfo(PropDict inData, System.Action<ResourceResult, PropDict> callback)
        {
            String key = String.Format("CmsService_getPrinterMesTonerInfo_{0}", RetryableServiceProxy.cmdId);
            System.Action act = delegate () {
                VELDEVAN.PrintService.GetPrinterMesTonerInfo request = new VELDEVAN.PrintService.GetPrinterMesTonerInfo();
                request.inData = inData;
                ServiceProxy.GetPrinterMesTonerInfoAsync(request, new Action<GetPrinterMesTonerInfoCompletedEventArgs>(delegate (GetPrinterMesTonerInfoCompletedEventArgs e)
                {
                    bool isLast; System.Action callable;
                    // stop for this call's key runs before the error check, as in the other
                    // methods.
                    RetryableServiceProxy.stop(key, out isLast, out callable);
                    if (null != e.Error)
                    {
                        Logger.Error(e.Error.ToString());
                        if (isLast)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, callable, false);
                            return;
                        }
                        else
                        {
                            // Error is reported with a null PropDict.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        // Status and resInfo pass straight through from the service.
                        callback(e.Result.status, e.Result.resInfo);
                    }
                }));
            };
            RetryableServiceProxy.start(key, act, true);
        }

        /// <summary>
        /// Routes a completed GetPrinterMesTonerInfo call to the delegate held in UserState.
        /// </summary>
        void ServiceProxy_getPrinterMesTonerInfoCompleted(object sender, GetPrinterMesTonerInfoCompletedEventArgs e)
        {
            (e.UserState as Action<GetPrinterMesTonerInfoCompletedEventArgs>)(e);
        }
        /// <summary>
        /// Saves a colour-measurement utility file described by inData and returns status plus
        /// e.Result.props, or Error with null when the call fails and no restart is made.
        /// </summary>
        public void SaveColorMeasurementUtilityFile(PropDict inData, System.Action<ResourceResult, PropDict> callback)
        {
            String key = String.Format("CmsService_saveColorMeasurementUtilityFile_{0}", RetryableServiceProxy.cmdId);
            System.Action act = delegate () {
                saveColorMeasurementUtilityFile request = new saveColorMeasurementUtilityFile();
                // The caller's inData is placed in the request's props field.
                request.props = inData;
                ServiceProxy.saveColorMeasurementUtilityFileAsync(request, new Action<saveColorMeasurementUtilityFileCompletedEventArgs>(delegate (saveColorMeasurementUtilityFileCompletedEventArgs e)
                  {
                      bool isLast; System.Action callable;
                      RetryableServiceProxy.stop(key, out isLast, out callable);
                      if (null != e.Error)
                      {
                          Logger.Error(e.Error.ToString());
                          if (isLast)
                          {
                              Logger.Info("{0} retry(only once)", key);
                              // The save request is issued again with false when stop reports
                              // isLast, and the caller is not called back on this pass.
                              RetryableServiceProxy.start(key, callable, false);
                              return;
                          }
                          else
                          {
                              callback(ResourceResult.Error, null);
                          }
                      }
                      else
                      {
                          // The returned PropDict comes from e.Result.props.
                          callback(e.Result.status, e.Result.props);
                      }
                  }));
            };
            RetryableServiceProxy.start(key, act, true);
        }
        /// <summary>
        /// Invokes the Action&lt;saveColorMeasurementUtilityFileCompletedEventArgs&gt; found in
        /// UserState.
        /// </summary>
        void ServiceProxy_saveColorMeasurementUtilityFileCompleted(object sender, saveColorMeasurementUtilityFileCompletedEventArgs e)
        {
            (e.UserState as Action<saveColorMeasurementUtilityFileCompletedEventArgs>)(e);
        }

        /// <summary>
        /// Stores device-link profile initial data from inData and reports only a CmsResResult.
        /// Success gives e.Result.result; a failure without a restart gives CmsResResult.Error.
        /// </summary>
        public void SetDeviceLinkProfileInitData(PropDict inData, System.Action<CmsResResult> callback)
        {
            String key = String.Format("CmsService_setDeviceLinkProfileInitData_{0}", RetryableServiceProxy.cmdId); 
            System.Action act = delegate () {
                setDeviceLinkProfileInitData request = new setDeviceLinkProfileInitData();
                // inData goes into initDict, the same field name GetDeviceLinkProfileResourceList
                // uses for its input.
                request.initDict = inData;
                ServiceProxy.setDeviceLinkProfileInitDataAsync(request, new Action<setDeviceLinkProfileInitDataCompletedEventArgs>(delegate (setDeviceLinkProfileInitDataCompletedEventArgs e)
                  {
                      bool isLast; System.Action callable;
                      RetryableServiceProxy.stop(key, out isLast, out callable);
                      if (null != e.Error)
                      {
                          Logger.Error(e.Error.ToString());
                          if (isLast)
                          {
                              Logger.Info("{0} retry(only once)", key);
                              // A failed set is restarted under the same key with false and no
                              // callback on this pass.
                              RetryableServiceProxy.start(key, callable, false);
                              return;
                          }
                          else
                          {
                              callback(CmsResResult.Error);
                          }
                      }
                      else
                      {
                          // The result value from the service is forwarded unchanged.
                          callback(e.Result.result);
                      }
                  }));
            };
            RetryableServiceProxy.start(key, act, true);
        }

    }
}
