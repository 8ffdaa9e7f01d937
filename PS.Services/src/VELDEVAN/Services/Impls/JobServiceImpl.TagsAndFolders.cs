/*
 * Wraps print-service calls for job tags, job folders, logical-printer ignore settings, saved
 * search conditions, the job confirm setting, job option data, page-trc existence and drag-drop
 * settings, all in one shared retry pattern. Each public method builds a command name from a fixed
 * prefix and RetryableServiceProxy.cmdId, then passes RetryableServiceProxy.start a delegate that
 * fills a request object and calls the matching ServiceProxy Async method. The completion lambda
 * always calls RetryableServiceProxy.stop first. On error it either restarts the command once
 * through the returned retry delegate or reports ServiceResult.Error, and on success it forwards
 * the server's fields. The private ServiceProxy_*Completed handlers take the continuation out of
 * the event's UserState and invoke it.
 */
using System;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        /// <summary>
        /// Deletes a tag by name. The callback gets the server's result code on success, or
        /// ServiceResult.Error when the call failed and stop allows no retry. On an error that is
        /// retried, this pass does not invoke the callback.
        /// </summary>
        public void DeleteTag(string tag, Action<ServiceResult> callback)
        {
            // The name is a fixed prefix plus the current cmdId value, so if cmdId is 7 the name
            // is "JobService_deleteJobTag_7". The same string is used by start, stop and any
            // retry, which is how they refer to one command.
            string cmdName = string.Format("JobService_deleteJobTag_{0}", RetryableServiceProxy.cmdId);
            // The trailing true marks the first attempt, and the retry below passes false. The
            // delegate only builds the request and fires the async call, and its result arrives
            // later in the lambda.
            RetryableServiceProxy.start(cmdName, delegate
            {
                deleteJobTag deleteJobTag = new deleteJobTag();
                deleteJobTag.tagName = tag;
                // The lambda passed as the second argument is the continuation.
                // ServiceProxy_deleteJobTagCompleted later reads it from UserState and invokes it.
                ServiceProxy.deleteJobTagAsync(deleteJobTag, new Action<deleteJobTagCompletedEventArgs>(delegate(deleteJobTagCompletedEventArgs e)
                {
                    bool canRetry;
                    Action retryCallback;
                    // stop runs on every completion, success or error, before any branching. It
                    // closes the command under cmdName and hands back both whether one more
                    // attempt is allowed and the delegate to rerun for it.
                    RetryableServiceProxy.stop(cmdName, out canRetry, out retryCallback);
                    // e.Result is touched only when e.Error is null. Transport-level failures
                    // never reach the Result fields.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            // The log text records that the retry path is taken. Whether a later
                            // failure can retry again is decided by what stop returns for the
                            // restarted command.
                            Logger.Info("{0} retry(only once)", cmdName);
                            // The retry reuses the same cmdName, so the next stop call on
                            // completion matches this restart. Passing false instead of true marks
                            // it as a retry.
                            RetryableServiceProxy.start(cmdName, retryCallback, false);
                        }
                        else
                        {
                            // This is the terminal failure: retries are exhausted or not allowed,
                            // so the caller receives ServiceResult.Error with no other data.
                            callback.Invoke(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // A failure reported by the server itself comes through here as
                        // e.Result.result rather than through e.Error, so callers must still check
                        // the value.
                        callback.Invoke(e.Result.result);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_deleteJobTagCompleted(object sender, deleteJobTagCompletedEventArgs e)
        {
            // If UserState is not an Action of exactly this type, `as` yields null and the next
            // line throws NullReferenceException.
            Action<deleteJobTagCompletedEventArgs> action = e.UserState as Action<deleteJobTagCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Updates a job tag described entirely by the PropDict. The request carries the caller's
        /// PropDict instance as given, because no copy is made here.
        /// </summary>
        public void UpdateJobTag(PropDict props, Action<ServiceResult> callback)
        {
            string cmdName = string.Format("JobService_updateJobTag_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, delegate
            {
                updateJobTag updateJobTag = new updateJobTag();
                // This assigns the reference, so the request holds the same PropDict object the
                // caller passed in.
                updateJobTag.props = props;
                ServiceProxy.updateJobTagAsync(updateJobTag, new Action<updateJobTagCompletedEventArgs>(delegate(updateJobTagCompletedEventArgs e)
                {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(cmdName, out canRetry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmdName);
                            // The retry path mirrors DeleteTag: the same cmdName, false for the
                            // second argument, and no callback on this pass.
                            RetryableServiceProxy.start(cmdName, retryCallback, false);
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // On success the server's result code is forwarded unchanged, and nothing
                        // else comes back from an update.
                        callback.Invoke(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// This handler routes the update-tag completion to the continuation stored in UserState,
        /// the same way as the other handlers here.
        /// </summary>
        private void ServiceProxy_updateJobTagCompleted(object sender, updateJobTagCompletedEventArgs e)
        {
            Action<updateJobTagCompletedEventArgs> action = e.UserState as Action<updateJobTagCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Sets the tag string of one job. The job is identified by the pair clientID and jobID,
        /// not by jobID alone.
        /// </summary>
        public void UpdateTag(int clientID, uint jobID, string tag, Action<ServiceResult> callback)
        {
            string cmdName = string.Format("JobService_updateTag_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, delegate
            {
                VELDEVAN.PrintService.updateTag updateTag = new VELDEVAN.PrintService.updateTag();
                // All three request fields are filled in one statement. jobID stays a uint and is
                // passed unchanged into jobId.
                updateTag.clientID = clientID; updateTag.jobId = jobID; updateTag.tagString = tag;
                ServiceProxy.updateTagAsync(updateTag, new Action<updateTagCompletedEventArgs>(delegate(updateTagCompletedEventArgs e)
                {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(cmdName, out canRetry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmdName);
                            RetryableServiceProxy.start(cmdName, retryCallback, false);
                        }
                        else
                        {
                            // When the failure can't be retried, the caller gets
                            // ServiceResult.Error and no tag data.
                            callback.Invoke(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.Result.result);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_updateTagCompleted(object sender, updateTagCompletedEventArgs e)
        {
            Action<updateTagCompletedEventArgs> action = e.UserState as Action<updateTagCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Assigns a job, identified by clientID and jobID, to the folder named by the folder
        /// string. The result code comes back through the callback.
        /// </summary>
        public void SetFolder(int clientID, uint jobID, string folder, Action<ServiceResult> callback)
        {
			string cmdName = string.Format("JobService_setFolder_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, delegate
            {
                setFolder setFolder = new setFolder();
                setFolder.clientID = clientID;
				setFolder.jobId = jobID;
				setFolder.folderString = folder;
				// The folder string is sent as given. This code does no trimming, validation or
				// empty check, so any empty or unknown name is left to the server.
				ServiceProxy.setFolderAsync (setFolder,  new Action<setFolderCompletedEventArgs>(delegate(setFolderCompletedEventArgs e)
                {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(cmdName, out canRetry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmdName);
                            RetryableServiceProxy.start(cmdName, retryCallback, false);
                        }
                        else
                        {
                            // Error is reported only after stop denies a retry, so a transient
                            // failure costs at most the single retry seen here before the caller
                            // hears of it.
                            callback.Invoke(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.Result.result);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_setFolderCompleted(object sender, setFolderCompletedEventArgs e)
        {
            Action<setFolderCompletedEventArgs> action = e.UserState as Action<setFolderCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Asks the server for its encoded form of a name. Unlike the other getters, the callback
        /// takes the string first and the ServiceResult second.
        /// </summary>
        public void GetServerEncodedName(string name, Action<string, ServiceResult> callback)
        {
			string cmdName = string.Format("JobService_getServerEncodedName_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, delegate
            {
                getServerEncodedName getServerEncodedName = new getServerEncodedName();
                getServerEncodedName.name =  name;
				// The name is the only input. An empty or null name is sent as is, and the reply
				// is left to the server.
				ServiceProxy.getServerEncodedNameAsync (getServerEncodedName, new Action<getServerEncodedNameCompletedEventArgs>(delegate(getServerEncodedNameCompletedEventArgs e)
                {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(cmdName, out canRetry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmdName);
                            RetryableServiceProxy.start(cmdName, retryCallback, false);
                        }
                        else
                        {
                            // On failure the name is null, so callers must test the ServiceResult
                            // before using the string.
                            callback.Invoke(null, ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // Both the encoded name and the result code come from the reply. A
                        // server-reported failure may still carry a name value, so the result code
                        // is the thing to check.
                        callback.Invoke(e.Result.name, e.Result.result);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_getServerEncodedNameCompleted(object sender, getServerEncodedNameCompletedEventArgs e)
        {
            Action<getServerEncodedNameCompletedEventArgs> action = e.UserState as Action<getServerEncodedNameCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Fetches the job folder list as a PropDict. The callback order is status first and then
        /// the dictionary, the reverse of GetServerEncodedName.
        /// </summary>
        public void GetFolderList(Action<ServiceResult, PropDict> callback)
        {
            string cmdName = string.Format("JobService_GetFolderList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, delegate
            {
                // The request has no fields and is sent empty, so the server decides the whole
                // contents of the list.
                getJobFolderList getJobFolderList = new getJobFolderList();

                ServiceProxy.getJobFolderListAsync(getJobFolderList, new Action<getJobFolderListCompletedEventArgs>(delegate(getJobFolderListCompletedEventArgs e)
                {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(cmdName, out canRetry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmdName);
                            RetryableServiceProxy.start(cmdName, retryCallback, false);
                        }
                        else
                        {
                            // On failure the dictionary argument is null, so consumers must not
                            // dereference it without checking the status.
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // This reads the reply's status field rather than a result field. The
                        // field names differ between reply types, and each method must read the
                        // one its reply defines.
                        callback.Invoke(e.Result.status, e.Result.dict);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_getJobFolderListCompleted(object sender, getJobFolderListCompletedEventArgs e)
        {
            Action<getJobFolderListCompletedEventArgs> action = e.UserState as Action<getJobFolderListCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Creates a folder with the given name. Its command name uses the prefix
        /// "JobService_addFolderTag_", so log lines for this call carry that prefix and not the
        /// request type's name.
        /// </summary>
        public void AddFolder(string folder, Action<ServiceResult> callback)
        {
            string cmdName = string.Format("JobService_addFolderTag_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, delegate
            {
                addJobFolder addJobFolder = new addJobFolder();
                addJobFolder.folderName = folder;
                ServiceProxy.addJobFolderAsync(addJobFolder, new Action<addJobFolderCompletedEventArgs>(delegate(addJobFolderCompletedEventArgs e)
                {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(cmdName, out canRetry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmdName);
                            RetryableServiceProxy.start(cmdName, retryCallback, false);
                        }
                        else
                        {
                            // This is the terminal failure for folder creation. A retried attempt
                            // reports through the restarted command instead.
                            callback.Invoke(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.Result.result);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_addJobFolderCompleted(object sender, addJobFolderCompletedEventArgs e)
        {
            Action<addJobFolderCompletedEventArgs> action = e.UserState as Action<addJobFolderCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Deletes a folder by name. Only the name is sent, so anything that happens to jobs in
        /// that folder is left to the server.
        /// </summary>
        public void DeleteFolder(string folder, Action<ServiceResult> callback)
        {
            string cmdName = string.Format("JobService_deleteJobFolder_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, delegate
            {
				// The type is named with its full namespace. The request object is built fresh for
				// each attempt because the whole delegate reruns on retry.
				VELDEVAN.PrintService.deleteJobFolder deleteJobFolder = new VELDEVAN.PrintService.deleteJobFolder();
                deleteJobFolder.folderName = folder;


                ServiceProxy.deleteJobFolderAsync(deleteJobFolder, new Action<deleteJobFolderCompletedEventArgs>(delegate(deleteJobFolderCompletedEventArgs e)
                {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(cmdName, out canRetry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmdName);
                            RetryableServiceProxy.start(cmdName, retryCallback, false);
                        }
                        else
                        {
                            // The caller gets ServiceResult.Error only when stop denies a retry.
                            callback.Invoke(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.Result.result);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_deleteJobFolderCompleted(object sender, deleteJobFolderCompletedEventArgs e)
        {
            Action<deleteJobFolderCompletedEventArgs> action = e.UserState as Action<deleteJobFolderCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Renames a folder by sending the old and new names in a single request.
        /// </summary>
        public void RenameFolder(string oldFolder, string newFolder, Action<ServiceResult> callback)
        {
            string cmdName = string.Format("JobService_renameJobFolder_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, delegate
            {
				VELDEVAN.PrintService.renameJobFolder renameJobFolder = new VELDEVAN.PrintService.renameJobFolder();
                renameJobFolder.oldFolderName = oldFolder;
                // Both names are sent as given, and this code does no check for equal names or for
                // a name already in use.
                renameJobFolder.newFolderName = newFolder;
                ServiceProxy.renameJobFolderAsync(renameJobFolder, new Action<renameJobFolderCompletedEventArgs>(delegate(renameJobFolderCompletedEventArgs e)
                {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(cmdName, out canRetry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmdName);
                            RetryableServiceProxy.start(cmdName, retryCallback, false);
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // Only the server's result code comes back, and no refreshed folder list
                        // is returned.
                        callback.Invoke(e.Result.result);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_renameJobFolderCompleted(object sender, renameJobFolderCompletedEventArgs e)
        {
            Action<renameJobFolderCompletedEventArgs> action = e.UserState as Action<renameJobFolderCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Reads the logical-printer ignore setting. The callback gets the status, the ignore list
        /// and the ignore-other flag, in that order.
        /// </summary>
        public void GetLogicalPrinterIgnoreSetting(Action<ServiceResult, PropArray, bool> callback)
        {
            string cmdName = string.Format("JobService_getLogicalPrinterIgnoreSetting_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, delegate
            {
                // The request is built inline with no fields set, because the getter takes no
                // parameters.
                ServiceProxy.getLogicalPrinterIgnoreSettingAsync(new getLogicalPrinterIgnoreSetting(), new Action<getLogicalPrinterIgnoreSettingCompletedEventArgs>(delegate(getLogicalPrinterIgnoreSettingCompletedEventArgs e)
                {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(cmdName, out canRetry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmdName);
                            RetryableServiceProxy.start(cmdName, retryCallback, false);
                        }
                        else
                        {
                            // On failure the list is null and the flag is false, so a false flag
                            // means something only when the status is checked first.
                            callback.Invoke(ServiceResult.Error, null, false);
                        }
                    }
                    else
                    {
                        // All three values come straight from the reply, and a server-side failure
                        // is visible only in status.
                        callback.Invoke(e.Result.status, e.Result.ignoreList, e.Result.ignoreOther);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_getLogicalPrinterIgnoreSettingCompleted(object sender, getLogicalPrinterIgnoreSettingCompletedEventArgs e)
        {
            Action<getLogicalPrinterIgnoreSettingCompletedEventArgs> action = e.UserState as Action<getLogicalPrinterIgnoreSettingCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Writes the ignore setting: the PropArray is sent as the list and the bool as the
        /// ignore-other flag. The PropArray is passed by reference, not copied here.
        /// </summary>
        public void SetLogicalPrinterIgnoreSetting(PropArray ignoreArray, bool ignoreOtherPrinter, Action<ServiceResult> callback)
        {
            string cmdName = string.Format("JobService_setLogicalPrinterIgnoreSetting_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, delegate
            {
                setLogicalPrinterIgnoreSetting setLogicalPrinterIgnoreSetting = new setLogicalPrinterIgnoreSetting();
                setLogicalPrinterIgnoreSetting.ignoreList = ignoreArray;
                setLogicalPrinterIgnoreSetting.ignoreOther = ignoreOtherPrinter;
                ServiceProxy.setLogicalPrinterIgnoreSettingAsync(setLogicalPrinterIgnoreSetting, new Action<setLogicalPrinterIgnoreSettingCompletedEventArgs>(delegate(setLogicalPrinterIgnoreSettingCompletedEventArgs e)
                {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(cmdName, out canRetry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmdName);
                            RetryableServiceProxy.start(cmdName, retryCallback, false);
                        }
                        else
                        {
                            // A failed write reports only ServiceResult.Error, and no current
                            // setting is returned.
                            callback.Invoke(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback.Invoke(e.Result.result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// This handler follows the shared routing pattern: it takes the typed continuation from
        /// UserState and invokes it with the event args.
        /// </summary>
        private void ServiceProxy_setLogicalPrinterIgnoreSettingCompleted(object sender, setLogicalPrinterIgnoreSettingCompletedEventArgs e)
        {
            Action<setLogicalPrinterIgnoreSettingCompletedEventArgs> action = e.UserState as Action<setLogicalPrinterIgnoreSettingCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Fetches the saved search conditions as a PropArray, with the status first and the list
        /// second.
        /// </summary>
        public void GetSearchConditionList(Action<ServiceResult, PropArray> callback)
        {
            string cmdName = string.Format("JobService_GetSearchConditionList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, delegate
            {
                GetSearchConditionList getSearchConditionList = new GetSearchConditionList();

                ServiceProxy.GetSearchConditionListAsync(getSearchConditionList, new Action<GetSearchConditionListCompletedEventArgs>(delegate(GetSearchConditionListCompletedEventArgs e)
                {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(cmdName, out canRetry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmdName);
                            RetryableServiceProxy.start(cmdName, retryCallback, false);
                        }
                        else
                        {
                            // On failure the list argument is null.
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The list comes from the reply's list field and the result code from
                        // status.
                        callback.Invoke(e.Result.status, e.Result.list);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_GetSearchConditionListCompleted(object sender, GetSearchConditionListCompletedEventArgs e)
        {
            Action<GetSearchConditionListCompletedEventArgs> action = e.UserState as Action<GetSearchConditionListCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Saves a search condition under a name, with its settings in the PropDict. Name and props
        /// go in one request.
        /// </summary>
        public void AddSearchCondition(string name, PropDict dict, Action<ServiceResult> callback)
        {
            string cmdName = string.Format("JobService_addSearchCondition_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, delegate
            {
                AddSearchCondition addSearchCondition = new AddSearchCondition();
                addSearchCondition.name = name;
                addSearchCondition.props = dict;
                ServiceProxy.AddSearchConditionAsync(addSearchCondition, new Action<AddSearchConditionCompletedEventArgs>(delegate(AddSearchConditionCompletedEventArgs e)
                {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(cmdName, out canRetry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmdName);
                            RetryableServiceProxy.start(cmdName, retryCallback, false);
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // Search-condition replies report through status rather than result, so
                        // this forwards e.Result.status.
                        callback.Invoke(e.Result.status);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_AddSearchConditionCompleted(object sender, AddSearchConditionCompletedEventArgs e)
        {
            Action<AddSearchConditionCompletedEventArgs> action = e.UserState as Action<AddSearchConditionCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Deletes a saved search condition by name. The outcome comes from the reply's status
        /// field.
        /// </summary>
        public void DeleteSearchCondition(string name, Action<ServiceResult> callback)
        {
            string cmdName = string.Format("JobService_DeleteSearchCondition_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, delegate
            {
                DeleteSearchCondition deleteSearchCondition = new DeleteSearchCondition();
                deleteSearchCondition.name = name;

                ServiceProxy.DeleteSearchConditionAsync(deleteSearchCondition, new Action<DeleteSearchConditionCompletedEventArgs>(delegate(DeleteSearchConditionCompletedEventArgs e)
                {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(cmdName, out canRetry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmdName);
                            RetryableServiceProxy.start(cmdName, retryCallback, false);
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // A name the server does not recognise is reported through this status and
                        // not through e.Error.
                        callback.Invoke(e.Result.status);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_DeleteSearchConditionCompleted(object sender, DeleteSearchConditionCompletedEventArgs e)
        {
            Action<DeleteSearchConditionCompletedEventArgs> action = e.UserState as Action<DeleteSearchConditionCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Edits a saved search condition. oldName selects it, and newName and the PropDict are
        /// sent together in the same request.
        /// </summary>
        public void EditSearchCondition(string oldName, string newName, PropDict dict, Action<ServiceResult> callback)
        {
            string cmdName = string.Format("JobService_EditSearchCondition_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, delegate
            {
                EditSearchCondition editSearchCondition = new EditSearchCondition();
                editSearchCondition.oldName = oldName;
                editSearchCondition.newName = newName;
                editSearchCondition.props = dict;
                ServiceProxy.EditSearchConditionAsync(editSearchCondition, new Action<EditSearchConditionCompletedEventArgs>(delegate(EditSearchConditionCompletedEventArgs e)
                {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(cmdName, out canRetry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmdName);
                            RetryableServiceProxy.start(cmdName, retryCallback, false);
                        }
                        else
                        {
                            callback.Invoke(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // Only the status comes back, and the edited condition is not returned.
                        callback.Invoke(e.Result.status);
                    }
                }));
            }, true);
        }

        private void ServiceProxy_EditSearchConditionCompleted(object sender, EditSearchConditionCompletedEventArgs e)
        {
            Action<EditSearchConditionCompletedEventArgs> action = e.UserState as Action<EditSearchConditionCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Reads the job confirm setting as a bool. The callback is invoked directly instead of
        /// through Invoke, which behaves the same.
        /// </summary>
        public void GetJobConfirmSetting(Action<ServiceResult, bool> callback)
	    {
		    string cmdName = string.Format("JobService_getJobConfirmSetting_{0}", RetryableServiceProxy.cmdId);
		    RetryableServiceProxy.start(cmdName,
		        delegate {
					getJobConfirmSetting getJobConfirmSetting = new getJobConfirmSetting();
                    ServiceProxy.getJobConfirmSettingAsync(getJobConfirmSetting,
                        new Action<getJobConfirmSettingCompletedEventArgs>(delegate(getJobConfirmSettingCompletedEventArgs e)
                            {
                                bool canRetry; Action retryCallback;
                                RetryableServiceProxy.stop(cmdName, out canRetry, out retryCallback);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (canRetry)
                                    {
                                        Logger.Info("{0} retry(only once)", cmdName);
                                        RetryableServiceProxy.start(cmdName, retryCallback, false);
                                    }
                                    else
                                    {
                                        // On failure confirm is reported as false, which matches a
                                        // real false setting, so callers must check the
                                        // ServiceResult first.
                                        callback(ServiceResult.Error, false);
                                    }
                                }
                                else
                                {
                                    // Both the status and the confirm flag come from the reply.
                                    callback(e.Result.status, e.Result.confirm);
                                }
                            }));
                }, true);
        }

        private void ServiceProxy_getJobConfirmSettingCompleted(object sender, getJobConfirmSettingCompletedEventArgs e)
        {
            Action<getJobConfirmSettingCompletedEventArgs> action = e.UserState as Action<getJobConfirmSettingCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Deletes option data for one job, identified by clientID and jobId. deleteOption is a
        /// uint passed unchanged to the server. The command name here has no "JobService_" prefix.
        /// </summary>
        public void deleteJobOptionData(int clientID, uint jobId, uint deleteOption, Action<ServiceResult> callback)
        {
            string cmdName = string.Format("deleteJobOptionData_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName,
                 delegate {
                    // The local variable name is only a local, and the request type is
                    // deleteJobOptionData.
                    deleteJobOptionData deleteJobTrcOption = new deleteJobOptionData();
                    deleteJobTrcOption.clientID = clientID;
                    deleteJobTrcOption.jobId = jobId;
                    deleteJobTrcOption.deleteOption = deleteOption;
                    ServiceProxy.deleteJobOptionDataAsync(deleteJobTrcOption,
                        new Action<deleteJobOptionDataCompletedEventArgs>(
                            delegate (deleteJobOptionDataCompletedEventArgs e)
                            {
                                bool canRetry; Action retryCallback;
                                RetryableServiceProxy.stop(cmdName, out canRetry, out retryCallback);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (canRetry)
                                    {
                                        Logger.Info("{0} retry(only once)", cmdName);
                                        RetryableServiceProxy.start(cmdName, retryCallback, false);
                                    }
                                    else
                                    {
                                        // When the failure can't be retried, the caller gets
                                        // ServiceResult.Error.
                                        callback(ServiceResult.Error);
                                    }
                                }
                                else
                                {
                                    callback(e.Result.result);
                                }
                            }));
                    }, true);
        }

        private void ServiceProxy_deleteJobOptionDataCompleted(object sender, deleteJobOptionDataCompletedEventArgs e)
        {
            Action<deleteJobOptionDataCompletedEventArgs> action = e.UserState as Action<deleteJobOptionDataCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Asks whether page-trc data exists for a job. The job is identified by jobId alone, with
        /// no clientID, and the answer comes back as a PropDict.
        /// </summary>
        public void getPageTrcExist(uint jobId, Action<ServiceResult, PropDict> callback)
        {
            string cmdName = string.Format("getPageTrcExist_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName,
                 delegate {
                     // Despite its local name, this object is a getPageTrcExist request, and only
                     // jobId is set on it.
                     getPageTrcExist deleteJobTrcOption = new getPageTrcExist();
                     deleteJobTrcOption.jobId = jobId;
                     ServiceProxy.getPageTrcExistAsync(deleteJobTrcOption,
                        new Action<getPageTrcExistCompletedEventArgs>(
                            delegate (getPageTrcExistCompletedEventArgs e)
                            {
                                bool canRetry; Action retryCallback;
                                RetryableServiceProxy.stop(cmdName, out canRetry, out retryCallback);
                                if (e.Error != null)
                                {
                                    Logger.Error(e.Error.ToString());
                                    if (canRetry)
                                    {
                                        Logger.Info("{0} retry(only once)", cmdName);
                                        RetryableServiceProxy.start(cmdName, retryCallback, false);
                                    }
                                    else
                                    {
                                        // On failure the PropDict is null.
                                        callback(ServiceResult.Error, null);
                                    }
                                }
                                else
                                {
                                    // The status and the props dictionary are forwarded as the
                                    // server returned them.
                                    callback(e.Result.status, e.Result.props);
                                }
                            }));
                }, true);
        }

        private void ServiceProxy_getPageTrcExistCompleted(object sender, getPageTrcExistCompletedEventArgs e)
        {
            Action<getPageTrcExistCompletedEventArgs> action = e.UserState as Action<getPageTrcExistCompletedEventArgs>;
            action(e);
        }

        /// <summary>
        /// Reads the job-list drag-drop setting as a PropDict. The request is empty and the shape
        /// of the dictionary is defined by the server.
        /// </summary>
        public void GetJobListDragDropSetting(Action<ServiceResult, PropDict> callback)
        {
            string cmdName = string.Format("JobService_getJobListDragDropSetting_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmdName, delegate
            {
				getJobListDragDropSetting getJobListDragDropSetting = new getJobListDragDropSetting();

                ServiceProxy.getJobListDragDropSettingAsync(getJobListDragDropSetting, new Action<getJobListDragDropSettingCompletedEventArgs>(delegate(getJobListDragDropSettingCompletedEventArgs e)
                {
                    bool canRetry;
                    Action retryCallback;
                    RetryableServiceProxy.stop(cmdName, out canRetry, out retryCallback);
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (canRetry)
                        {
                            Logger.Info("{0} retry(only once)", cmdName);
                            RetryableServiceProxy.start(cmdName, retryCallback, false);
                        }
                        else
                        {
                            // On failure the callback gets ServiceResult.Error with a null
                            // dictionary, matching the other PropDict getters in this class.
                            callback.Invoke(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The setting is read from the reply's props field and the outcome from
                        // status.
                        callback.Invoke(e.Result.status, e.Result.props);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// This handler routes the drag-drop setting completion to its continuation the same way as
        /// every other handler here.
        /// </summary>
        private void ServiceProxy_getJobListDragDropSettingCompleted(object sender, getJobListDragDropSettingCompletedEventArgs e)
        {
            Action<getJobListDragDropSettingCompletedEventArgs> action = e.UserState as Action<getJobListDragDropSettingCompletedEventArgs>;
            action(e);
        }
    }
}
