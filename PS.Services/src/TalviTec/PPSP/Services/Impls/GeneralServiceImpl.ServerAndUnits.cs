/*
 * Provides callback-style wrappers around remote operations on a ServiceProxy. Every public method
 * builds a key from the operation name and cmdId, passes RetryableServiceProxy.start a lambda that
 * calls the matching ServiceProxy ...Async method, and returns before the remote call finishes. A
 * typed completion delegate goes in as the async call's last (userState) argument. The paired
 * private ...Completed handler casts UserState back to that delegate and invokes it. The delegate
 * calls RetryableServiceProxy.stop with the same key, then does one of three things: starts the
 * returned retry action again, reports ServiceResult.Error, or passes the proxy's result fields to
 * the caller's callback.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Impls {
    public partial class GeneralServiceImpl : ServiceBase, IGeneralService {
        /// <summary>
        /// The result reaches the caller only through callback, never as a return value. On a
        /// retried failure the callback is not called in this pass, so any result has to come
        /// through the restarted action.
        /// </summary>
        public void RestartService(Action<ServiceResult> callback)
        {
            Logger.Debug("calling restartService");
            // cmdId makes the key specific to this instance's command id. For example, a cmdId of
            // 7 gives "GeneralService_restartService_7". The same string must be used for start
            // and stop so both refer to the same entry.
            String key = String.Format("GeneralService_restartService_{0}",cmdId);
            // The remote call is wrapped in a lambda and handed to start under the key instead of
            // being issued directly.
            RetryableServiceProxy.start(key,()=>{
            // The delegate is passed as the userState argument of the generated async call. It
            // comes back as e.UserState in ServiceProxy_restartServiceCompleted, which invokes it.
            ServiceProxy.restartServiceAsync(new Action<restartServiceCompletedEventArgs>((e)=>
	        {
                bool isretry;Action retryAction;
                // stop runs before the error check, so the key's entry is closed on success as
                // well as on failure. It also supplies isretry and the action to rerun.
                RetryableServiceProxy.stop(key,out isretry,out retryAction);
		        // In generated completed-event args, reading Result while Error is set throws. The
		        // error branch must therefore return before any result field is touched.
		        if (e.Error != null)
		        {
                    Logger.Error(e.Error.ToString());
                    // The retry is started with false as a third argument, unlike the first start
                    // call. The log text marks it as the single allowed retry.
                    if (isretry){
                        Logger.Info("{0} retry(only once)",key);
                        RetryableServiceProxy.start(key,retryAction,false);
                    }else{
			            // Without a retry, the failure reaches the caller as ServiceResult.Error.
			            // The exception text goes only to the log.
			            callback(ServiceResult.Error);
                    }
			        // Returning here keeps the success line from running after an error, so the
			        // callback is invoked at most once per completion.
			        return;
		        }
		        // For this operation, e.Result is already the ServiceResult, so it is forwarded
		        // unchanged.
		        callback(e.Result);
	        }));});
        }

        /// <summary>
        /// Invoked with the completed-event args. UserState must be exactly an
        /// Action&lt;restartServiceCompletedEventArgs&gt;; otherwise the as-cast yields null and
        /// the invocation throws NullReferenceException.
        /// </summary>
        private void ServiceProxy_restartServiceCompleted(object sender, restartServiceCompletedEventArgs e)
        {
            (e.UserState as Action<restartServiceCompletedEventArgs>)(e);
        }
        /// <summary>
        /// Uses the same start, stop, retry and report sequence as RestartService, with only the
        /// key and proxy method changed. A change to the retry handling must be repeated in every
        /// method of this class.
        /// </summary>
        public void RestartServer(Action<ServiceResult> callback)
        {
            Logger.Debug("calling restartSystem");
            // The key's middle part must match this operation so that stop in the completion below
            // finds the same entry.
            String key = String.Format("GeneralService_restartServer_{0}",cmdId);
            RetryableServiceProxy.start(key,()=>{
            ServiceProxy.restartServerAsync(new Action<restartServerCompletedEventArgs>((e)=>
	        {
                bool isretry;Action retryAction;
                RetryableServiceProxy.stop(key,out isretry,out retryAction);
		        if (e.Error != null)
		        {
                    Logger.Error(e.Error.ToString());
                    if (isretry){
                        Logger.Info("{0} retry(only once)",key);
                        RetryableServiceProxy.start(key,retryAction,false);
                    }else{
			            callback(ServiceResult.Error);
                    }
			        return;
		        }
		        callback(e.Result);
	        }));});
        }

        /// <summary>
        /// Relays the completed event to the delegate carried in UserState, under the same type
        /// requirement as the other handlers.
        /// </summary>
        private void ServiceProxy_restartServerCompleted(object sender, restartServerCompletedEventArgs e)
        {
            (e.UserState as Action<restartServerCompletedEventArgs>)(e);
        }
        /// <summary>
        /// Follows the single-retry pattern. The callback gets one ServiceResult, taken from
        /// e.Result on success or set to Error after a non-retried failure.
        /// </summary>
        public void ShutdownServer(Action<ServiceResult> callback)
        {
            Logger.Debug("calling shutdownServer");
            String key = String.Format("GeneralService_shutdownServer_{0}",cmdId);
            RetryableServiceProxy.start(key,()=>{
            ServiceProxy.shutdownServerAsync(new Action<shutdownServerCompletedEventArgs>((e)=>
	        {
                bool isretry;Action retryAction;
                RetryableServiceProxy.stop(key,out isretry,out retryAction);
		        if (e.Error != null)
		        {
                    Logger.Error(e.Error.ToString());
                    if (isretry){
                        Logger.Info("{0} retry(only once)",key);
                        RetryableServiceProxy.start(key,retryAction,false);
                    }else{
			            callback(ServiceResult.Error);
                    }
			        return;
		        }
		        callback(e.Result);
	        }));});
        }

        private void ServiceProxy_shutdownServerCompleted(object sender, shutdownServerCompletedEventArgs e)
        {
            (e.UserState as Action<shutdownServerCompletedEventArgs>)(e);
        }
        /// <summary>
        /// The callback receives three values: the UInt64 from e.Result, the unit list, and a
        /// separate status.
        /// </summary>
        public void CollectUnitConfig(Action<UInt64, PropArray, ServiceResult> callback)
        {
            Logger.Debug("collect unit config");
            String key = String.Format("GeneralService_collectUnitConfig_{0}",cmdId);
            RetryableServiceProxy.start(key,()=>{
            ServiceProxy.collectUnitConfigAsync(new Action<collectUnitConfigCompletedEventArgs>((e)=>
	        {
                bool isretry;Action retryAction;
                RetryableServiceProxy.stop(key,out isretry,out retryAction);
		        if (e.Error != null)
		        {
                    Logger.Error(e.Error.ToString());
                    if (isretry){
                        Logger.Info("{0} retry(only once)",key);
                        RetryableServiceProxy.start(key,retryAction,false);
                    }else{
			            // On failure the number is 0 and the list is null. Callers must check the
			            // ServiceResult before using either, since 0 and null are not
			            // distinguished from real values otherwise.
			            callback(0, null, ServiceResult.Error);
                    }
			        return;
		        }
		        // Here e.Result is the numeric value rather than the outcome. The outcome comes
		        // from e.status.
		        callback(e.Result, e.unitList, e.status);
	        }));});
        }

        private void ServiceProxy_collectUnitConfigCompleted(object sender, collectUnitConfigCompletedEventArgs e)
        {
            (e.UserState as Action<collectUnitConfigCompletedEventArgs>)(e);
        }
        /// <summary>
        /// infoVersion and unitList are captured by the lambda given to start. The PropArray is
        /// captured by reference, so changes made to it before the lambda runs are seen by the
        /// remote call.
        /// </summary>
        public void ChangeUnitConfig(UInt64 infoVersion, PropArray unitList, Action<ServiceResult> callback)
        {
            Logger.Debug("change unit config");
            String key = String.Format("GeneralService_changeUnitConfig_{0}",cmdId);
            RetryableServiceProxy.start(key,()=>{
            // The inputs go to the proxy unchanged; this method does no validation of version or
            // list.
            ServiceProxy.changeUnitConfigAsync(infoVersion,unitList,new Action<changeUnitConfigCompletedEventArgs>((e)=>
	        {
                bool isretry;Action retryAction;
                RetryableServiceProxy.stop(key,out isretry,out retryAction);
		        if (e.Error != null)
		        {
                    Logger.Error(e.Error.ToString());
                    if (isretry){
                        Logger.Info("{0} retry(only once)",key);
                        RetryableServiceProxy.start(key,retryAction,false);
                    }else{
			            callback(ServiceResult.Error);
                    }
			        return;
		        }
		        // Success forwards e.Result, which for this call is the ServiceResult itself.
		        callback(e.Result);
	        }));});
        }

        private void ServiceProxy_changeUnitConfigCompleted(object sender, changeUnitConfigCompletedEventArgs e)
        {
            (e.UserState as Action<changeUnitConfigCompletedEventArgs>)(e);
        }
        /// <summary>
        /// All four values are passed through to setUnitSearchHostAsync as given. Their ranges and
        /// meanings are enforced, if at all, on the remote side.
        /// </summary>
        public void SetUnitSearchHost(String address, UInt32 type, UInt32 autoSearch, String comment, Action<ServiceResult> callback)
        {
            Logger.Debug("set unit search host");
            String key = String.Format("GeneralService_setUnitSearchHost_{0}",cmdId);
            RetryableServiceProxy.start(key,()=>{
            ServiceProxy.setUnitSearchHostAsync(address,type,autoSearch,comment,new Action<setUnitSearchHostCompletedEventArgs>((e)=>
	        {
                bool isretry;Action retryAction;
                RetryableServiceProxy.stop(key,out isretry,out retryAction);
		        if (e.Error != null)
		        {
                    Logger.Error(e.Error.ToString());
                    if (isretry){
                        Logger.Info("{0} retry(only once)",key);
                        RetryableServiceProxy.start(key,retryAction,false);
                    }else{
			            callback(ServiceResult.Error);
                    }
			        return;
		        }
		        // Success forwards e.Result as the outcome.
		        callback(e.Result);
	        }));});
        }

        private void ServiceProxy_setUnitSearchHostCompleted(object sender, setUnitSearchHostCompletedEventArgs e)
        {
            (e.UserState as Action<setUnitSearchHostCompletedEventArgs>)(e);
        }
        /// <summary>
        /// Only the address is sent. Error and retry handling match the other single-result
        /// methods.
        /// </summary>
        public void RemoveUnitSearchHost(String address, Action<ServiceResult> callback)
        {
            Logger.Debug("remove unit search host");
            String key = String.Format("GeneralService_removeUnitSearchHost_{0}",cmdId);
            RetryableServiceProxy.start(key,()=>{
            ServiceProxy.removeUnitSearchHostAsync(address,new Action<removeUnitSearchHostCompletedEventArgs>((e)=>
	        {
                bool isretry;Action retryAction;
                RetryableServiceProxy.stop(key,out isretry,out retryAction);
		        if (e.Error != null)
		        {
                    Logger.Error(e.Error.ToString());
                    if (isretry){
                        Logger.Info("{0} retry(only once)",key);
                        RetryableServiceProxy.start(key,retryAction,false);
                    }else{
			            callback(ServiceResult.Error);
                    }
			        return;
		        }
		        callback(e.Result);
	        }));});
        }

        /// <summary>
        /// Runs the delegate stored in UserState for this operation. A mismatched UserState type
        /// leads to a NullReferenceException.
        /// </summary>
        private void ServiceProxy_removeUnitSearchHostCompleted(object sender, removeUnitSearchHostCompletedEventArgs e)
        {
            (e.UserState as Action<removeUnitSearchHostCompletedEventArgs>)(e);
        }
        /// <summary>
        /// The list and the status come from separate fields: the list from e.Result and the
        /// outcome from e.status.
        /// </summary>
        public void GetUnitSearchHostList(Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("get unit search host list");
            String key = String.Format("GeneralService_getUnitSearchHostList_{0}",cmdId);
            RetryableServiceProxy.start(key,()=>{
            ServiceProxy.getUnitSearchHostListAsync(new Action<getUnitSearchHostListCompletedEventArgs>((e)=>
	        {
                bool isretry;Action retryAction;
                RetryableServiceProxy.stop(key,out isretry,out retryAction);
		        if (e.Error != null)
		        {
                    Logger.Error(e.Error.ToString());
                    if (isretry){
                        Logger.Info("{0} retry(only once)",key);
                        RetryableServiceProxy.start(key,retryAction,false);
                    }else{
			            // A failed call yields a null list with ServiceResult.Error. Callers must
			            // test the status before iterating.
			            callback(null, ServiceResult.Error);
                    }
			        return;
		        }
		        // The callback's parameter order is data first, then status.
		        callback(e.Result, e.status);
	        }));});
        }

        private void ServiceProxy_getUnitSearchHostListCompleted(object sender, getUnitSearchHostListCompletedEventArgs e)
        {
            (e.UserState as Action<getUnitSearchHostListCompletedEventArgs>)(e);
        }
        /// <summary>
        /// replyDict is captured by the lambda and passed to sendReplyMessageAsync without being
        /// copied or checked here.
        /// </summary>
        public void SendReplyMessage(PropDict replyDict, Action<ServiceResult> callback)
        {
            Logger.Debug("calling sendReplyMessage");
            String key = String.Format("GeneralService_sendReplyMessage_{0}",cmdId);
            RetryableServiceProxy.start(key,()=>{
            ServiceProxy.sendReplyMessageAsync(replyDict,new Action<sendReplyMessageCompletedEventArgs>((e)=>
	        {
                bool isretry;Action retryAction;
                RetryableServiceProxy.stop(key,out isretry,out retryAction);
		        if (e.Error != null)
		        {
                    Logger.Error(e.Error.ToString());
                    if (isretry){
                        Logger.Info("{0} retry(only once)",key);
                        RetryableServiceProxy.start(key,retryAction,false);
                    }else{
			            callback(ServiceResult.Error);
                    }
			        return;
		        }
		        // The outcome is read from e.Result.
		        callback(e.Result);
	        }));});
        }

        private void ServiceProxy_sendReplyMessageCompleted(object sender, sendReplyMessageCompletedEventArgs e)
        {
            (e.UserState as Action<sendReplyMessageCompletedEventArgs>)(e);
        }
        /// <summary>
        /// Mirrors SendReplyMessage, including reading the outcome from e.Result, but calls
        /// sendErrorReplyAsync under its own key.
        /// </summary>
        public void SendErrorReply(PropDict replyDict, Action<ServiceResult> callback)
        {
            Logger.Debug("calling sendErrorReply");
            String key = String.Format("GeneralService_sendErrorReply_{0}",cmdId);
            RetryableServiceProxy.start(key,()=>{
            ServiceProxy.sendErrorReplyAsync(replyDict,new Action<sendErrorReplyCompletedEventArgs>((e)=>
	        {
                bool isretry;Action retryAction;
                RetryableServiceProxy.stop(key,out isretry,out retryAction);
		        if (e.Error != null)
		        {
                    Logger.Error(e.Error.ToString());
                    if (isretry){
                        Logger.Info("{0} retry(only once)",key);
                        RetryableServiceProxy.start(key,retryAction,false);
                    }else{
			            callback(ServiceResult.Error);
                    }
			        return;
		        }
		        callback(e.Result);
	        }));});
        }

        private void ServiceProxy_sendErrorReplyCompleted(object sender, sendErrorReplyCompletedEventArgs e)
        {
            (e.UserState as Action<sendErrorReplyCompletedEventArgs>)(e);
        }
        /// <summary>
        /// Returns the list in e.Result and the outcome in e.status, following the same shape as
        /// GetUnitSearchHostList.
        /// </summary>
        public void GetReplyMessageList(Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("calling getReplyMessageList");
            String key = String.Format("GeneralService_getReplyMessageList_{0}",cmdId);
            RetryableServiceProxy.start(key,()=>{
            ServiceProxy.getReplyMessageListAsync(new Action<getReplyMessageListCompletedEventArgs>((e)=>
	        {
                bool isretry;Action retryAction;
                RetryableServiceProxy.stop(key,out isretry,out retryAction);
		        if (e.Error != null)
		        {
                    Logger.Error(e.Error.ToString());
                    if (isretry){
                        Logger.Info("{0} retry(only once)",key);
                        RetryableServiceProxy.start(key,retryAction,false);
                    }else{
			            // A null list with ServiceResult.Error marks a failure that was not
			            // retried.
			            callback(null, ServiceResult.Error);
                    }
			        return;
		        }
		        callback(e.Result, e.status);
	        }));});
        }

        private void ServiceProxy_getReplyMessageListCompleted(object sender, getReplyMessageListCompletedEventArgs e)
        {
            (e.UserState as Action<getReplyMessageListCompletedEventArgs>)(e);
        }
        /// <summary>
        /// The callback's first parameter is a ServerEvent array rather than a PropArray. It is
        /// null when the call fails without a retry.
        /// </summary>
        public void GetExistingConsoleLogEvents(Action<ServerEvent[], ServiceResult> callback)
        {
            Logger.Debug("calling getExistingConsoleLogEvents");
            String key = String.Format("GeneralService_getExistingConsoleLogEvents_{0}",cmdId);
            RetryableServiceProxy.start(key,()=>{
            ServiceProxy.getExistingConsoleLogEventsAsync(new Action<getExistingConsoleLogEventsCompletedEventArgs>((e)=>
	        {
                bool isretry;Action retryAction;
                RetryableServiceProxy.stop(key,out isretry,out retryAction);
		        if (e.Error != null)
		        {
                    Logger.Error(e.Error.ToString());
                    if (isretry){
                        Logger.Info("{0} retry(only once)",key);
                        RetryableServiceProxy.start(key,retryAction,false);
                    }else{
			            callback(null, ServiceResult.Error);
                    }
			        return;
		        }
		        // The array is passed from e.Result and the outcome from e.status.
		        callback(e.Result, e.status);
	        }));});
        }

        private void ServiceProxy_getExistingConsoleLogEventsCompleted(object sender, getExistingConsoleLogEventsCompletedEventArgs e)
        {
            (e.UserState as Action<getExistingConsoleLogEventsCompletedEventArgs>)(e);
        }
        /// <summary>
        /// Sends props and returns a PropDict. The data returned comes from e.props, not e.Result.
        /// </summary>
        public void SaveConsoleLog(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling saveConsoleLog");
            String key = String.Format("GeneralService_saveConsoleLog_{0}",cmdId);
            RetryableServiceProxy.start(key,()=>{
            ServiceProxy.saveConsoleLogAsync(props,new Action<saveConsoleLogCompletedEventArgs>((e)=>
	        {
                bool isretry;Action retryAction;
                RetryableServiceProxy.stop(key,out isretry,out retryAction);
		        if (e.Error != null)
		        {
                    Logger.Error(e.Error.ToString());
                    if (isretry){
                        Logger.Info("{0} retry(only once)",key);
                        RetryableServiceProxy.start(key,retryAction,false);
                    }else{
			            // On failure null is handed back alongside the error status, as in the
			            // other methods.
			            callback(null, ServiceResult.Error);
                    }
			        return;
		        }
		        // On success the PropDict from e.props is paired with e.status, not with e.Result.
		        callback(e.props, e.status);
	        }));});
        }

        private void ServiceProxy_saveConsoleLogCompleted(object sender, saveConsoleLogCompletedEventArgs e)
        {
            (e.UserState as Action<saveConsoleLogCompletedEventArgs>)(e);
        }
        /// <summary>
        /// The callback's parameter order is reversed compared with the list getters above: the
        /// ServiceResult comes first, then the PropArray.
        /// </summary>
        public void GetGatewayStatus(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getGatewayStatus");
            String key = String.Format("GeneralService_getGatewayStatus_{0}",cmdId);
            RetryableServiceProxy.start(key,()=>{
            ServiceProxy.getGatewayStatusAsync(new Action<getGatewayStatusCompletedEventArgs>((e)=>
	        {
                bool isretry;Action retryAction;
                RetryableServiceProxy.stop(key,out isretry,out retryAction);
		        if (e.Error != null)
		        {
                    Logger.Error(e.Error.ToString());
                    if (isretry){
                        Logger.Info("{0} retry(only once)",key);
                        RetryableServiceProxy.start(key,retryAction,false);
                    }else{
			            // The error path keeps the same order, Error first and a null array
			            // second.
			            callback(ServiceResult.Error, null);
                    }
			        return;
		        }
		        // The status argument is e.status and the data is e.Result. Swapping them would
		        // not compile, because the callback's parameter types differ.
		        callback(e.status, e.Result);
	        }));});
        }

        private void ServiceProxy_getGatewayStatusCompleted(object sender, getGatewayStatusCompletedEventArgs e)
        {
            (e.UserState as Action<getGatewayStatusCompletedEventArgs>)(e);
        }
        /// <summary>
        /// Uses the status-first order, with the PropDict taken from e.Result.
        /// </summary>
        public void GetWorkingFolderSettingsInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetWorkingFolderSettingsInfo");
            String key = String.Format("GeneralService_getWorkingFolderSettingsInfo_{0}",cmdId);
            RetryableServiceProxy.start(key,()=>{
            ServiceProxy.getWorkingFolderSettingsInfoAsync(new Action<getWorkingFolderSettingsInfoCompletedEventArgs>((e)=>
	        {
                bool isretry;Action retryAction;
                RetryableServiceProxy.stop(key,out isretry,out retryAction);
		        if (e.Error != null)
		        {
                    Logger.Error(e.Error.ToString());
                    if (isretry){
                        Logger.Info("{0} retry(only once)",key);
                        RetryableServiceProxy.start(key,retryAction,false);
                    }else{
			            // The PropDict is null after a failure that is not retried.
			            callback(ServiceResult.Error, null);
                    }
			        return;
		        }
		        // Status first, then the settings dictionary, matching the callback's declared
		        // parameter order.
		        callback(e.status, e.Result);
	        }));});
        }

        private void ServiceProxy_getWorkingFolderSettingsInfoCompleted(object sender, getWorkingFolderSettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getWorkingFolderSettingsInfoCompletedEventArgs>)(e);
        }
        /// <summary>
        /// props is sent unchanged. Only a ServiceResult is returned, read from e.Result.
        /// </summary>
        public void SetWorkingFolderSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetWorkingFolderSettingsInfo");
            String key = String.Format("GeneralService_setWorkingFolderSettingsInfo_{0}",cmdId);
            RetryableServiceProxy.start(key,()=>{
            ServiceProxy.setWorkingFolderSettingsInfoAsync(props,new Action<setWorkingFolderSettingsInfoCompletedEventArgs>((e)=>
	        {
                bool isretry;Action retryAction;
                RetryableServiceProxy.stop(key,out isretry,out retryAction);
		        if (e.Error != null)
		        {
                    Logger.Error(e.Error.ToString());
                    if (isretry){
                        Logger.Info("{0} retry(only once)",key);
                        RetryableServiceProxy.start(key,retryAction,false);
                    }else{
			            callback(ServiceResult.Error);
                    }
			        return;
		        }
		        callback(e.Result);
	        }));});
        }

        private void ServiceProxy_setWorkingFolderSettingsInfoCompleted(object sender, setWorkingFolderSettingsInfoCompletedEventArgs e)
        {
            (e.UserState as Action<setWorkingFolderSettingsInfoCompletedEventArgs>)(e);
        }
        /// <summary>
        /// Same shape as GetWorkingFolderSettingsInfo: status first, then a PropDict that is null
        /// on failure.
        /// </summary>
        public void GetAuthenticationInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetAuthenticationInfo");
            String key = String.Format("GeneralService_getAuthenticationInfo_{0}",cmdId);
            RetryableServiceProxy.start(key,()=>{
            ServiceProxy.getAuthenticationInfoAsync(new Action<getAuthenticationInfoCompletedEventArgs>((e)=>
	        {
                bool isretry;Action retryAction;
                RetryableServiceProxy.stop(key,out isretry,out retryAction);
		        if (e.Error != null)
		        {
                    Logger.Error(e.Error.ToString());
                    if (isretry){
                        Logger.Info("{0} retry(only once)",key);
                        RetryableServiceProxy.start(key,retryAction,false);
                    }else{
			            callback(ServiceResult.Error, null);
                    }
			        return;
		        }
		        // Status from e.status and the dictionary from e.Result.
		        callback(e.status, e.Result);
	        }));});
        }

        private void ServiceProxy_getAuthenticationInfoCompleted(object sender, getAuthenticationInfoCompletedEventArgs e)
        {
            (e.UserState as Action<getAuthenticationInfoCompletedEventArgs>)(e);
        }
        /// <summary>
        /// The counterpart setter. props goes to setAuthenticationInfoAsync and the outcome is read
        /// from e.Result.
        /// </summary>
        public void SetAuthenticationInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetAuthenticationInfo");
            String key = String.Format("GeneralService_setAuthenticationInfo_{0}",cmdId);
            RetryableServiceProxy.start(key,()=>{
            ServiceProxy.setAuthenticationInfoAsync(props,new Action<setAuthenticationInfoCompletedEventArgs>((e)=>
	        {
                bool isretry;Action retryAction;
                RetryableServiceProxy.stop(key,out isretry,out retryAction);
		        if (e.Error != null)
		        {
                    Logger.Error(e.Error.ToString());
                    if (isretry){
                        Logger.Info("{0} retry(only once)",key);
                        RetryableServiceProxy.start(key,retryAction,false);
                    }else{
			            callback(ServiceResult.Error);
                    }
			        return;
		        }
		        // e.Result is used only on this path, after the error check has returned on
		        // failure.
		        callback(e.Result);
	        }));});
        }

        /// <summary>
        /// Last relay handler. Like the others, it depends on UserState holding the delegate built
        /// in SetAuthenticationInfo.
        /// </summary>
        private void ServiceProxy_setAuthenticationInfoCompleted(object sender, setAuthenticationInfoCompletedEventArgs e)
        {
            (e.UserState as Action<setAuthenticationInfoCompletedEventArgs>)(e);
        }
    }
}
