/*
 * Lets client code call a print service through a WCF ClientBase proxy for the
 * PrintServicePortType contract. Each operation comes in three forms: a blocking call, a Begin/End
 * pair using the IAsyncResult pattern, and an event-based Async method that reports through a
 * Completed event. All three forms end at base.Channel, the channel proxy that ClientBase builds
 * for the contract. The event-based form goes through ClientBase.InvokeAsync with three delegates:
 * an OnBegin adapter that unpacks an object[] of arguments, an OnEnd adapter that packs the reply
 * into an object[], and a SendOrPostCallback that wraps those results in typed event args. Only
 * removeForce uses request and response wrapper types; explicit interface members pass these to
 * the channel, while public overloads take and return plain values.
 */
namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Begin adapter for removeForceAsync. It stays null until the first removeForceAsync call
        /// creates it, and that same instance is passed to InvokeAsync on every later call.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginremoveForceDelegate;
        
        /// <summary>
        /// End adapter for removeForceAsync. It turns the finished IAsyncResult into the object[]
        /// that ClientBase passes on as Results, with the ServiceResult at index 0.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndremoveForceDelegate;
        
        /// <summary>
        /// Completion callback that ClientBase posts through the synchronization context captured
        /// when removeForceAsync started. In a UI app with a context, the Completed handler
        /// therefore runs on the thread that made the call.
        /// </summary>
        private System.Threading.SendOrPostCallback onremoveForceCompletedDelegate;
        
        /// <summary>
        /// The three removeForceSecure adapters follow the same lazy, reuse-once-created scheme as
        /// the removeForce fields above. Their single argument is a PropDict, not a file path.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginremoveForceSecureDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndremoveForceSecureDelegate;
        
        private System.Threading.SendOrPostCallback onremoveForceSecureCompletedDelegate;
        
        /// <summary>
        /// Adapters for removeDirForceAsync. They are created on its first call and reused
        /// afterwards; the argument array holds one PropDict.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginremoveDirForceDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndremoveDirForceDelegate;
        
        private System.Threading.SendOrPostCallback onremoveDirForceCompletedDelegate;
        
        /// <summary>
        /// Adapters for getPlatformInfoAsync. The end adapter here returns two values, status and
        /// PropDict, so Results has two entries instead of one.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegingetPlatformInfoDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndgetPlatformInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetPlatformInfoCompletedDelegate;
        
        /// <summary>
        /// Adapters for getRemotePlatformInfoAsync. This operation takes no arguments, so its begin
        /// adapter never reads the argument array.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegingetRemotePlatformInfoDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndgetRemotePlatformInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetRemotePlatformInfoCompletedDelegate;
        
        /// <summary>
        /// Completion events for the event-based Async forms, one per operation, each typed by its
        /// own CompletedEventArgs class. In the pattern below, the event fires with the client as
        /// sender and args built from Results, Error, Cancelled and the caller's userState.
        /// Subscribe before calling the Async method so the reply is not missed.
        /// </summary>
        public event System.EventHandler<getUserTrcProfileListCompletedEventArgs> getUserTrcProfileListCompleted;
        
        public event System.EventHandler<importUserTrcProfileCompletedEventArgs> importUserTrcProfileCompleted;
        
        public event System.EventHandler<deleteUserTrcProfileCompletedEventArgs> deleteUserTrcProfileCompleted;
        
        public event System.EventHandler<copyUserTrcProfileCompletedEventArgs> copyUserTrcProfileCompleted;
        
        public event System.EventHandler<exportUserTrcProfileCompletedEventArgs> exportUserTrcProfileCompleted;
        
        public event System.EventHandler<getUserTrcProfileCompletedEventArgs> getUserTrcProfileCompleted;
        
        public event System.EventHandler<updateUserTrcProfileCompletedEventArgs> updateUserTrcProfileCompleted;
        
        public event System.EventHandler<getDensityAdjustProfileListCompletedEventArgs> getDensityAdjustProfileListCompleted;
        
        public event System.EventHandler<deleteDensityAdjustProfileCompletedEventArgs> deleteDensityAdjustProfileCompleted;
        
        public event System.EventHandler<copyDensityAdjustProfileCompletedEventArgs> copyDensityAdjustProfileCompleted;
        
        public event System.EventHandler<importDensityAdjustProfileCompletedEventArgs> importDensityAdjustProfileCompleted;
        
        public event System.EventHandler<exportDensityAdjustProfileCompletedEventArgs> exportDensityAdjustProfileCompleted;
        
        public event System.EventHandler<updateDensityAdjustProfileCompletedEventArgs> updateDensityAdjustProfileCompleted;
        
        public event System.EventHandler<getDensityAdjustProfileCompletedEventArgs> getDensityAdjustProfileCompleted;
        
        public event System.EventHandler<getRootFolderListCompletedEventArgs> getRootFolderListCompleted;
        
        public event System.EventHandler<getFolderListCompletedEventArgs> getFolderListCompleted;
        
        public event System.EventHandler<getFileListCompletedEventArgs> getFileListCompleted;
        
        public event System.EventHandler<removeTempFolderCompletedEventArgs> removeTempFolderCompleted;
        
        public event System.EventHandler<getImageDecodePixelSizeCompletedEventArgs> getImageDecodePixelSizeCompleted;
        
        public event System.EventHandler<getNetworkFolderListCompletedEventArgs> getNetworkFolderListCompleted;
        
        public event System.EventHandler<connectNetworkFolderCompletedEventArgs> connectNetworkFolderCompleted;
        
        public event System.EventHandler<disconnectNetworkFolderCompletedEventArgs> disconnectNetworkFolderCompleted;
        
        public event System.EventHandler<getMsgLogCompletedEventArgs> getMsgLogCompleted;
        
        public event System.EventHandler<removeFilesCompletedEventArgs> removeFilesCompleted;
        
        public event System.EventHandler<exportFilesCompletedEventArgs> exportFilesCompleted;
        
        public event System.EventHandler<getNextEventsCompletedEventArgs> getNextEventsCompleted;
        
        public event System.EventHandler<getNextRemoteStatusEventsCompletedEventArgs> getNextRemoteStatusEventsCompleted;
        
        public event System.EventHandler<sendReplyMessageCompletedEventArgs> sendReplyMessageCompleted;
        
        public event System.EventHandler<sendErrorReplyCompletedEventArgs> sendErrorReplyCompleted;
        
        public event System.EventHandler<getReplyMessageListCompletedEventArgs> getReplyMessageListCompleted;
        
        public event System.EventHandler<getExistingConsoleLogEventsCompletedEventArgs> getExistingConsoleLogEventsCompleted;
        
        public event System.EventHandler<requestErrorListCompletedEventArgs> requestErrorListCompleted;
        
        public event System.EventHandler<resetDeviceErrorCompletedEventArgs> resetDeviceErrorCompleted;
        
        public event System.EventHandler<resetTaskErrorCompletedEventArgs> resetTaskErrorCompleted;
        
        public event System.EventHandler<resetAllErrorCompletedEventArgs> resetAllErrorCompleted;
        
        public event System.EventHandler<dummyEnumFuncCompletedEventArgs> dummyEnumFuncCompleted;
        
        public event System.EventHandler<getReadTintCurveListCompletedEventArgs> getReadTintCurveListCompleted;
        
        public event System.EventHandler<createSpotColorUserTintCompletedEventArgs> createSpotColorUserTintCompleted;
        
        public event System.EventHandler<deleteSpotColorUserTintCompletedEventArgs> deleteSpotColorUserTintCompleted;
        
        public event System.EventHandler<copySpotColorUserTintCompletedEventArgs> copySpotColorUserTintCompleted;
        
        public event System.EventHandler<spotDataInitCompletedEventArgs> spotDataInitCompleted;
        
        public event System.EventHandler<spotDataEndCompletedEventArgs> spotDataEndCompleted;
        
        public event System.EventHandler<deleteCmsSpotDataCompletedEventArgs> deleteCmsSpotDataCompleted;
        
        public event System.EventHandler<createCmsSpotDataCompletedEventArgs> createCmsSpotDataCompleted;
        
        public event System.EventHandler<getCmsSpotSingleDataCompletedEventArgs> getCmsSpotSingleDataCompleted;
        
        public event System.EventHandler<updateCmsSpotDataCompletedEventArgs> updateCmsSpotDataCompleted;
        
        public event System.EventHandler<rivBeginPageInfoCompletedEventArgs> rivBeginPageInfoCompleted;
        
        public event System.EventHandler<endPageInfoCompletedEventArgs> endPageInfoCompleted;
        
        public event System.EventHandler<collectPageInfoCompletedEventArgs> collectPageInfoCompleted;
        
        public event System.EventHandler<getJobPropatyInfoCompletedEventArgs> getJobPropatyInfoCompleted;
        
        public event System.EventHandler<getTrcFileCompletedEventArgs> getTrcFileCompleted;
        
        public event System.EventHandler<getSpotColorUserTintListDataCompletedEventArgs> getSpotColorUserTintListDataCompleted;
        
        public event System.EventHandler<getSpotColorAllInfoListDataCompletedEventArgs> getSpotColorAllInfoListDataCompleted;
        
        public event System.EventHandler<getCmsSpotGetAllListDataCompletedEventArgs> getCmsSpotGetAllListDataCompleted;
        
        public event System.EventHandler<getTwoColorPressSimulationSpotCompletedEventArgs> getTwoColorPressSimulationSpotCompleted;
        
        public event System.EventHandler<restoreCmsSpotDataCompletedEventArgs> restoreCmsSpotDataCompleted;
        
        public event System.EventHandler<spotPrintValiationChartCompletedEventArgs> spotPrintValiationChartCompleted;
        
        public event System.EventHandler<createPaletteDataCompletedEventArgs> createPaletteDataCompleted;
        
        public event System.EventHandler<updatePaletteDataCompletedEventArgs> updatePaletteDataCompleted;
        
        public event System.EventHandler<spotPrintColorChartCompletedEventArgs> spotPrintColorChartCompleted;
        
        public event System.EventHandler<spotGetCMYKColorInfoCompletedEventArgs> spotGetCMYKColorInfoCompleted;
        
        public event System.EventHandler<getDeltaECompletedEventArgs> getDeltaECompleted;
        
        public event System.EventHandler<spotEndCompletedEventArgs> spotEndCompleted;
        
        public event System.EventHandler<readColorimetryInfoCompletedEventArgs> readColorimetryInfoCompleted;
        
        public event System.EventHandler<getProfilePathInfoCompletedEventArgs> getProfilePathInfoCompleted;
        
        public event System.EventHandler<getColorSubstListDataCompletedEventArgs> getColorSubstListDataCompleted;
        
        public event System.EventHandler<deleteColorSubstDataCompletedEventArgs> deleteColorSubstDataCompleted;
        
        public event System.EventHandler<copyColorSubstDataCompletedEventArgs> copyColorSubstDataCompleted;
        
        public event System.EventHandler<importColorSubstProfileCompletedEventArgs> importColorSubstProfileCompleted;
        
        public event System.EventHandler<exportColorSubstProfileCompletedEventArgs> exportColorSubstProfileCompleted;
        
        public event System.EventHandler<createColorSubstDataCompletedEventArgs> createColorSubstDataCompleted;
        
        public event System.EventHandler<getColorSubstLoadDataCompletedEventArgs> getColorSubstLoadDataCompleted;
        
        public event System.EventHandler<getBuildMemberListInfoCompletedEventArgs> getBuildMemberListInfoCompleted;
        
        public event System.EventHandler<savePageTrcInfoCompletedEventArgs> savePageTrcInfoCompleted;
        
        public event System.EventHandler<readyRivPrintCompletedEventArgs> readyRivPrintCompleted;
        
        public event System.EventHandler<rivPrintCompletedEventArgs> rivPrintCompleted;
        
        public event System.EventHandler<rivCancelPrintJobCompletedEventArgs> rivCancelPrintJobCompleted;
        
        public event System.EventHandler<rivDeletePrintJobCompletedEventArgs> rivDeletePrintJobCompleted;
        
        public event System.EventHandler<rivGetProfilePathInfoCompletedEventArgs> rivGetProfilePathInfoCompleted;
        
        public event System.EventHandler<getCMYKDLPDataFormatCompletedEventArgs> getCMYKDLPDataFormatCompleted;
        
        public event System.EventHandler<editDeviceLinkProfilePropertyCompletedEventArgs> editDeviceLinkProfilePropertyCompleted;
        
        public event System.EventHandler<getFeedBackProfileListCompletedEventArgs> getFeedBackProfileListCompleted;
        
        public event System.EventHandler<makeCMYKDeviceLinkProfileFBDifferenceCompletedEventArgs> makeCMYKDeviceLinkProfileFBDifferenceCompleted;
        
        public event System.EventHandler<getFeedBackInfoDataCompletedEventArgs> getFeedBackInfoDataCompleted;
        
        public event System.EventHandler<createCMYKDeviceLinkProfileCompletedEventArgs> createCMYKDeviceLinkProfileCompleted;
        
        public event System.EventHandler<saveCMYKDeviceLinkProfileAsTxtFileCompletedEventArgs> saveCMYKDeviceLinkProfileAsTxtFileCompleted;
        
        public event System.EventHandler<makeCMYKDeviceLinkProfileFBCompletedEventArgs> makeCMYKDeviceLinkProfileFBCompleted;
        
        public event System.EventHandler<makeCMYKDeviceLinkProfileFBEndCompletedEventArgs> makeCMYKDeviceLinkProfileFBEndCompleted;
        
        public event System.EventHandler<cancelMakeCMYKDeviceLinkProfileCompletedEventArgs> cancelMakeCMYKDeviceLinkProfileCompleted;
        
        public event System.EventHandler<createAdjustCMYKTargetCompletedEventArgs> createAdjustCMYKTargetCompleted;
        
        public event System.EventHandler<cancelAdjustCMYKTargetCompletedEventArgs> cancelAdjustCMYKTargetCompleted;
        
        public event System.EventHandler<checkSelectedFileTypeCompletedEventArgs> checkSelectedFileTypeCompleted;
        
        public event System.EventHandler<deleteSingleDeviceLinkProfileCompletedEventArgs> deleteSingleDeviceLinkProfileCompleted;
        
        public event System.EventHandler<deleteSingleRgbInputProfileCompletedEventArgs> deleteSingleRgbInputProfileCompleted;
        
        public event System.EventHandler<deleteSingleCMYKInputProfileCompletedEventArgs> deleteSingleCMYKInputProfileCompleted;
        
        public event System.EventHandler<deleteSingleOutputProfileCompletedEventArgs> deleteSingleOutputProfileCompleted;
        
        public event System.EventHandler<createOutputProfileCompletedEventArgs> createOutputProfileCompleted;
        
        public event System.EventHandler<cancelCreateOutputProfileCompletedEventArgs> cancelCreateOutputProfileCompleted;
        
        public event System.EventHandler<editOutputPropertiesCompletedEventArgs> editOutputPropertiesCompleted;
        
        public event System.EventHandler<getRivOutputPageNumberCompletedEventArgs> getRivOutputPageNumberCompleted;
        
        public event System.EventHandler<convertTextIntoUtfCompletedEventArgs> convertTextIntoUtfCompleted;
        
        public event System.EventHandler<GetIotCommInfoCompletedEventArgs> GetIotCommInfoCompleted;
        
        public event System.EventHandler<OperateIotCommCompletedEventArgs> OperateIotCommCompleted;
        
        public event System.EventHandler<SetIotCommInfoCompletedEventArgs> SetIotCommInfoCompleted;
        
        public event System.EventHandler<NotifyIotCommASYNCCompletedEventArgs> NotifyIotCommASYNCCompleted;
        
        public event System.EventHandler<releaseNotifyIotCommASYNCCompletedEventArgs> releaseNotifyIotCommASYNCCompleted;
        
        public event System.EventHandler<StartPrintCompletedEventArgs> StartPrintCompleted;
        
        public event System.EventHandler<stopIotJobProcessingCompletedEventArgs> stopIotJobProcessingCompleted;
        
        public event System.EventHandler<resumeIotJobProcessingCompletedEventArgs> resumeIotJobProcessingCompleted;
        
        public event System.EventHandler<saveTextFileCompletedEventArgs> saveTextFileCompleted;
        
        public event System.EventHandler<getConsumeExchangedHistoryCompletedEventArgs> getConsumeExchangedHistoryCompleted;
        
        public event System.EventHandler<editConsumeExchangedCommentCompletedEventArgs> editConsumeExchangedCommentCompleted;
        
        public event System.EventHandler<UpdatePrintResourceProfileCompletedEventArgs> UpdatePrintResourceProfileCompleted;
        
        public event System.EventHandler<DeletePrintResourceProfileCompletedEventArgs> DeletePrintResourceProfileCompleted;
        
        public event System.EventHandler<CopyPrintResourceProfileCompletedEventArgs> CopyPrintResourceProfileCompleted;
        
        public event System.EventHandler<ExportPrintResourceProfileCompletedEventArgs> ExportPrintResourceProfileCompleted;
        
        public event System.EventHandler<importPrintResourceProfileCompletedEventArgs> importPrintResourceProfileCompleted;
        
        public event System.EventHandler<GetPrinterMesTonerInfoCompletedEventArgs> GetPrinterMesTonerInfoCompleted;
        
        public event System.EventHandler<GetPrinterInfoCompletedEventArgs> GetPrinterInfoCompleted;
        
        public event System.EventHandler<getLargePreviewInfoCompletedEventArgs> getLargePreviewInfoCompleted;
        
        public event System.EventHandler<dischargeCompletedEventArgs> dischargeCompleted;
        
        public event System.EventHandler<getClientListIPDSCompletedEventArgs> getClientListIPDSCompleted;
        
        public event System.EventHandler<setClientIPDSCompletedEventArgs> setClientIPDSCompleted;
        
        public event System.EventHandler<deleteJobOptionDataCompletedEventArgs> deleteJobOptionDataCompleted;
        
        public event System.EventHandler<getPageTrcExistCompletedEventArgs> getPageTrcExistCompleted;
        
        public event System.EventHandler<copySpecialPagesCompletedEventArgs> copySpecialPagesCompleted;
        
        public event System.EventHandler<checkRscPasswordCompletedEventArgs> checkRscPasswordCompleted;
        
        public event System.EventHandler<GetResourceSetListCompletedEventArgs> GetResourceSetListCompleted;
        
        public event System.EventHandler<SetResourceSetCompletedEventArgs> SetResourceSetCompleted;
        
        public event System.EventHandler<EditResourceSetCompletedEventArgs> EditResourceSetCompleted;
        
        public event System.EventHandler<ResourceSetDeleteCompletedEventArgs> ResourceSetDeleteCompleted;
        
        public event System.EventHandler<ResourceSetCopyCompletedEventArgs> ResourceSetCopyCompleted;
        
        public event System.EventHandler<CancelResourceSetCopyCompletedEventArgs> CancelResourceSetCopyCompleted;
        
        public event System.EventHandler<getTimelineHistoryCompletedEventArgs> getTimelineHistoryCompleted;
        
        public event System.EventHandler<updateJobPropertyCompletedEventArgs> updateJobPropertyCompleted;
        
        public event System.EventHandler<GetUserMemoDataCompletedEventArgs> GetUserMemoDataCompleted;
        
        public event System.EventHandler<PutUserMemoDataCompletedEventArgs> PutUserMemoDataCompleted;
        
        public event System.EventHandler<AddSearchConditionCompletedEventArgs> AddSearchConditionCompleted;
        
        public event System.EventHandler<EditSearchConditionCompletedEventArgs> EditSearchConditionCompleted;
        
        public event System.EventHandler<DeleteSearchConditionCompletedEventArgs> DeleteSearchConditionCompleted;
        
        public event System.EventHandler<GetSearchConditionListCompletedEventArgs> GetSearchConditionListCompleted;

        /// <summary>
        /// Explicit implementation of the wrapped-message contract member. It passes the whole
        /// removeForceRequest to the channel and returns the whole removeForceResponse unchanged.
        /// It can only be reached through a PrintServicePortType reference, and the Advanced
        /// browsable state hides it from default IntelliSense listings.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.removeForceResponse TalviTec.PPSP.PrintService.PrintServicePortType.removeForce(TalviTec.PPSP.PrintService.removeForceRequest request) {
            return base.Channel.removeForce(request);
        }
        
        /// <summary>
        /// Blocking form that takes a plain path. It builds a removeForceRequest, sends it through
        /// the explicit member, and hands back only the ServiceResult. The call waits for the
        /// reply. A service fault or communication failure comes out as an exception from the
        /// channel, not as a value in the returned ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult removeForce(string filePath) {
            TalviTec.PPSP.PrintService.removeForceRequest inValue = new TalviTec.PPSP.PrintService.removeForceRequest();
            inValue.filePath = filePath;
            // The cast to the contract interface is required because the overload that takes a
            // removeForceRequest exists only as an explicit interface member. Without the cast it
            // is not visible on the class type.
            TalviTec.PPSP.PrintService.removeForceResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).removeForce(inValue);
            // Unwraps the response so callers deal with a ServiceResult and never see the
            // removeForceResponse type.
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin member for the wrapped form. It starts the channel call with the request
        /// object and returns the channel's IAsyncResult without waiting.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginremoveForce(TalviTec.PPSP.PrintService.removeForceRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginremoveForce(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload that takes a plain path. The caller's callback and asyncState go
        /// to the channel untouched, so asyncState comes back on the IAsyncResult. That same
        /// IAsyncResult must later be passed to EndremoveForce to collect the outcome.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveForce(string filePath, System.AsyncCallback callback, object asyncState) {
            // Wraps the path in a new request for each call, so requests are never shared between
            // overlapping Begin calls.
            TalviTec.PPSP.PrintService.removeForceRequest inValue = new TalviTec.PPSP.PrintService.removeForceRequest();
            inValue.filePath = filePath;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginremoveForce(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member. It returns the full removeForceResponse for an IAsyncResult that
        /// came from BeginremoveForce. The channel's End call waits if the operation is still
        /// running and rethrows any failure from it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.removeForceResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndremoveForce(System.IAsyncResult result) {
            return base.Channel.EndremoveForce(result);
        }
        
        /// <summary>
        /// Public End overload. It calls the explicit End through the interface cast and returns
        /// the response's result field, mirroring how the blocking removeForce unwraps its reply.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndremoveForce(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.removeForceResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndremoveForce(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin adapter used by InvokeAsync. inValues is the one-element array built in
        /// removeForceAsync, so index 0 is filePath. The string cast lets a null path through, and
        /// it is sent to the service as null.
        /// </summary>
        private System.IAsyncResult OnBeginremoveForce(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string filePath = ((string)(inValues[0]));
            return this.BeginremoveForce(filePath, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter. It places the ServiceResult at index 0 of a new one-element array, which
        /// ClientBase hands to the completion callback as Results. Any exception from
        /// EndremoveForce propagates out of this method, and ClientBase records it as the
        /// completion Error.
        /// </summary>
        private object[] OnEndremoveForce(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndremoveForce(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted completion callback. state carries the InvokeAsyncCompletedEventArgs that
        /// ClientBase assembled. With no subscriber, the outcome, including any Error, is dropped
        /// without notice.
        /// </summary>
        private void OnremoveForceCompleted(object state) {
            if ((this.removeForceCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into the typed args. A failed
                // call reaches the handler through Error, and in that case Results does not hold a
                // ServiceResult.
                this.removeForceCompleted(this, new removeForceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState; it passes null, so the completion event reports a null
        /// UserState.
        /// </summary>
        public void removeForceAsync(string filePath) {
            this.removeForceAsync(filePath, null);
        }
        
        /// <summary>
        /// Starts removeForce without blocking and returns immediately; the outcome arrives only
        /// through removeForceCompleted. userState lets a handler tell apart several calls that
        /// overlap, for example by passing a distinct object with each one.
        /// </summary>
        public void removeForceAsync(string filePath, object userState) {
            // The three adapters are created on first use only. Reusing them avoids building new
            // delegates every time removeForceAsync is called.
            if ((this.onBeginremoveForceDelegate == null)) {
                this.onBeginremoveForceDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginremoveForce);
            }
            if ((this.onEndremoveForceDelegate == null)) {
                this.onEndremoveForceDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndremoveForce);
            }
            if ((this.onremoveForceCompletedDelegate == null)) {
                this.onremoveForceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveForceCompleted);
            }
            // InvokeAsync calls the begin adapter with this argument array, calls the end adapter
            // when the channel finishes, then posts the completion callback with the results and
            // userState. The array order must match the index the begin adapter reads.
            base.InvokeAsync(this.onBeginremoveForceDelegate, new object[] {
                        filePath}, this.onEndremoveForceDelegate, this.onremoveForceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that passes the PropDict straight to the channel and returns its
        /// ServiceResult directly. Unlike removeForce, there is no request or response wrapper to
        /// build or unwrap.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult removeForceSecure(TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.removeForceSecure(props);
        }
        
        /// <summary>
        /// Begin form of removeForceSecure. props, callback and asyncState go to the channel
        /// unchanged, and the returned IAsyncResult must later be passed to EndremoveForceSecure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveForceSecure(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginremoveForceSecure(props, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ServiceResult for a finished or pending BeginremoveForceSecure call, waiting
        /// if needed. Failures are rethrown here, not returned.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndremoveForceSecure(System.IAsyncResult result) {
            return base.Channel.EndremoveForceSecure(result);
        }
        
        /// <summary>
        /// Begin adapter. Index 0 of inValues is the PropDict placed there by
        /// removeForceSecureAsync; a null props passes the cast and is forwarded as null.
        /// </summary>
        private System.IAsyncResult OnBeginremoveForceSecure(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginremoveForceSecure(props, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the ServiceResult at index 0 of the Results array that the completion callback
        /// receives.
        /// </summary>
        private object[] OnEndremoveForceSecure(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndremoveForceSecure(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises removeForceSecureCompleted on the captured context. Without subscribers the
        /// result and any Error are discarded.
        /// </summary>
        private void OnremoveForceSecureCompleted(object state) {
            if ((this.removeForceSecureCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Error and Cancelled travel with Results, so handlers should check Error before
                // reading the result.
                this.removeForceSecureCompleted(this, new removeForceSecureCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState; the completion event then reports a null UserState.
        /// </summary>
        public void removeForceSecureAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.removeForceSecureAsync(props, null);
        }
        
        /// <summary>
        /// Event-based start of removeForceSecure. It returns at once, and the outcome comes only
        /// through removeForceSecureCompleted.
        /// </summary>
        public void removeForceSecureAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            // Adapter delegates are created once on the first call and reused by every later call.
            if ((this.onBeginremoveForceSecureDelegate == null)) {
                this.onBeginremoveForceSecureDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginremoveForceSecure);
            }
            if ((this.onEndremoveForceSecureDelegate == null)) {
                this.onEndremoveForceSecureDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndremoveForceSecure);
            }
            if ((this.onremoveForceSecureCompletedDelegate == null)) {
                this.onremoveForceSecureCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveForceSecureCompleted);
            }
            // props is the only entry in the argument array, matching the index 0 read in
            // OnBeginremoveForceSecure.
            base.InvokeAsync(this.onBeginremoveForceSecureDelegate, new object[] {
                        props}, this.onEndremoveForceSecureDelegate, this.onremoveForceSecureCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends the PropDict to the channel and returns its ServiceResult. It
        /// has the same shape as removeForceSecure and needs no message wrappers.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult removeDirForce(TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.removeDirForce(props);
        }
        
        /// <summary>
        /// Begin form of removeDirForce. It returns the channel's IAsyncResult, which must be
        /// handed to EndremoveDirForce to get the outcome.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveDirForce(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginremoveDirForce(props, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the ServiceResult for a BeginremoveDirForce call, waiting if it has not
        /// finished and rethrowing any failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndremoveDirForce(System.IAsyncResult result) {
            return base.Channel.EndremoveDirForce(result);
        }
        
        /// <summary>
        /// Begin adapter that reads the PropDict from index 0 of the argument array built by
        /// removeDirForceAsync.
        /// </summary>
        private System.IAsyncResult OnBeginremoveDirForce(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginremoveDirForce(props, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ServiceResult as the single entry of Results.
        /// </summary>
        private object[] OnEndremoveDirForce(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndremoveDirForce(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for removeDirForceAsync. It does nothing when
        /// removeDirForceCompleted has no handlers.
        /// </summary>
        private void OnremoveDirForceCompleted(object state) {
            if ((this.removeDirForceCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Builds the typed args from the ClientBase completion state, keeping the caller's
                // UserState so a handler can match the reply to its call.
                this.removeDirForceCompleted(this, new removeDirForceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState; it passes null through.
        /// </summary>
        public void removeDirForceAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.removeDirForceAsync(props, null);
        }
        
        /// <summary>
        /// Starts removeDirForce without blocking; the outcome arrives only via
        /// removeDirForceCompleted.
        /// </summary>
        public void removeDirForceAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            // Lazily creates the three adapters so that later calls reuse the same delegates.
            if ((this.onBeginremoveDirForceDelegate == null)) {
                this.onBeginremoveDirForceDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginremoveDirForce);
            }
            if ((this.onEndremoveDirForceDelegate == null)) {
                this.onEndremoveDirForceDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndremoveDirForce);
            }
            if ((this.onremoveDirForceCompletedDelegate == null)) {
                this.onremoveDirForceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveDirForceCompleted);
            }
            // Passes props as the one-element argument array that OnBeginremoveDirForce unpacks at
            // index 0.
            base.InvokeAsync(this.onBeginremoveDirForceDelegate, new object[] {
                        props}, this.onEndremoveDirForceDelegate, this.onremoveDirForceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with two outputs: the PropDict as the return value and the ServiceResult
        /// through status. If the channel throws, the exception propagates and the caller never
        /// gets a status value.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getPlatformInfo(out TalviTec.PPSP.PrintService.ServiceResult status, TalviTec.PPSP.PrintService.ClientType clientType) {
            return base.Channel.getPlatformInfo(out status, clientType);
        }
        
        /// <summary>
        /// Begin form. Only clientType is sent; status is not known until EndgetPlatformInfo.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPlatformInfo(TalviTec.PPSP.PrintService.ClientType clientType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPlatformInfo(clientType, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call started by BegingetPlatformInfo if needed. It returns the PropDict
        /// and sets status from the reply, or rethrows the failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetPlatformInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetPlatformInfo(out status, result);
        }
        
        /// <summary>
        /// Begin adapter. The cast unboxes clientType from index 0, where getPlatformInfoAsync
        /// boxed it. An entry of another type or a null would make the cast throw.
        /// </summary>
        private System.IAsyncResult OnBegingetPlatformInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.ClientType clientType = ((TalviTec.PPSP.PrintService.ClientType)(inValues[0]));
            return this.BegingetPlatformInfo(clientType, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter with two outputs. The local receives the out status so both values can be
        /// put in the array.
        /// </summary>
        private object[] OnEndgetPlatformInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status;
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetPlatformInfo(out status, result);
            // Results order is status at index 0 and PropDict at index 1. Code that reads Results
            // for this operation has to use this order, which differs from the method's
            // return-first signature.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for getPlatformInfoAsync; it skips raising when no handler is
        /// subscribed.
        /// </summary>
        private void OngetPlatformInfoCompleted(object state) {
            if ((this.getPlatformInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Hands the two-entry Results array to the typed args along with Error, Cancelled
                // and UserState.
                this.getPlatformInfoCompleted(this, new getPlatformInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState; the completion event reports a null UserState.
        /// </summary>
        public void getPlatformInfoAsync(TalviTec.PPSP.PrintService.ClientType clientType) {
            this.getPlatformInfoAsync(clientType, null);
        }
        
        /// <summary>
        /// Event-based start of getPlatformInfo. clientType is boxed into the argument array, and
        /// the reply arrives through getPlatformInfoCompleted.
        /// </summary>
        public void getPlatformInfoAsync(TalviTec.PPSP.PrintService.ClientType clientType, object userState) {
            // Each adapter is built on the first call only and reused after that.
            if ((this.onBegingetPlatformInfoDelegate == null)) {
                this.onBegingetPlatformInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetPlatformInfo);
            }
            if ((this.onEndgetPlatformInfoDelegate == null)) {
                this.onEndgetPlatformInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetPlatformInfo);
            }
            if ((this.ongetPlatformInfoCompletedDelegate == null)) {
                this.ongetPlatformInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPlatformInfoCompleted);
            }
            // The single-entry array matches the index 0 unboxing in OnBegingetPlatformInfo.
            base.InvokeAsync(this.onBegingetPlatformInfoDelegate, new object[] {
                        clientType}, this.onEndgetPlatformInfoDelegate, this.ongetPlatformInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call with no arguments. It returns the PropDict and reports the ServiceResult
        /// through status; any failure is thrown and status is never set.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getRemotePlatformInfo(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getRemotePlatformInfo(out status);
        }
        
        /// <summary>
        /// Begin form that sends no arguments and passes only callback and asyncState to the
        /// channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetRemotePlatformInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetRemotePlatformInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the PropDict and sets status for a BegingetRemotePlatformInfo call, waiting if
        /// it is still running.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetRemotePlatformInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetRemotePlatformInfo(out status, result);
        }
        
        /// <summary>
        /// The argument array is not read because the operation takes no parameters;
        /// getRemotePlatformInfoAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBegingetRemotePlatformInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetRemotePlatformInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Collects status and PropDict for the completion callback.
        /// </summary>
        private object[] OnEndgetRemotePlatformInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status;
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetRemotePlatformInfo(out status, result);
            // Same order as getPlatformInfo: status at index 0, PropDict at index 1.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getRemotePlatformInfoCompleted on the captured context, or drops the outcome when
        /// no handler is attached.
        /// </summary>
        private void OngetRemotePlatformInfoCompleted(object state) {
            if ((this.getRemotePlatformInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getRemotePlatformInfoCompleted(this, new getRemotePlatformInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState; it forwards null.
        /// </summary>
        public void getRemotePlatformInfoAsync() {
            this.getRemotePlatformInfoAsync(null);
        }
        
        /// <summary>
        /// Starts getRemotePlatformInfo without blocking; the outcome is reported only through
        /// getRemotePlatformInfoCompleted.
        /// </summary>
        public void getRemotePlatformInfoAsync(object userState) {
            // Adapters are created lazily and kept for later calls.
            if ((this.onBegingetRemotePlatformInfoDelegate == null)) {
                this.onBegingetRemotePlatformInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetRemotePlatformInfo);
            }
            if ((this.onEndgetRemotePlatformInfoDelegate == null)) {
                this.onEndgetRemotePlatformInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetRemotePlatformInfo);
            }
            if ((this.ongetRemotePlatformInfoCompletedDelegate == null)) {
                this.ongetRemotePlatformInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRemotePlatformInfoCompleted);
            }
            // null is passed as the argument array because OnBegingetRemotePlatformInfo ignores it
            // and no arguments go to the service.
            base.InvokeAsync(this.onBegingetRemotePlatformInfoDelegate, null, this.onEndgetRemotePlatformInfoDelegate, this.ongetRemotePlatformInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends paramDict and returns a PropDict, with the ServiceResult in
        /// status. Like the other calls, it waits for the reply and throws on failure.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getAllPlatformInfo(out TalviTec.PPSP.PrintService.ServiceResult status, TalviTec.PPSP.PrintService.PropDict paramDict) {
            return base.Channel.getAllPlatformInfo(out status, paramDict);
        }
        
        /// <summary>
        /// Begin form. paramDict, callback and asyncState go to the channel unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAllPlatformInfo(TalviTec.PPSP.PrintService.PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAllPlatformInfo(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the PropDict and sets status for a BegingetAllPlatformInfo call, waiting if
        /// needed and rethrowing any failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetAllPlatformInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetAllPlatformInfo(out status, result);
        }
        
        /// <summary>
        /// Begin adapter that reads paramDict from index 0 of the argument array supplied to
        /// InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetAllPlatformInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict paramDict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetAllPlatformInfo(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter that builds a two-entry result array from the End call.
        /// </summary>
        private object[] OnEndgetAllPlatformInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status;
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetAllPlatformInfo(out status, result);
            // status goes at index 0 and the PropDict at index 1, the same layout the other
            // platform-info adapters use.
            return new object[] {
                    status,
                    retVal};
        }
    }
}
