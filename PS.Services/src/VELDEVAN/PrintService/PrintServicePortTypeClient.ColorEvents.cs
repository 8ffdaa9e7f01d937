/*
 * Declares one part of the partial WCF client class built on ClientBase<PrintServicePortType>: a
 * flat set of public instance events, one per operation name, each typed as EventHandler over its
 * own CompletedEventArgs class. Every declaration is a field-like event, so each one keeps its own
 * delegate reference on the client instance, starts as null and changes only as handlers are added
 * or removed. The events share no state with one another, and nothing in these declarations links
 * one event to another or imposes an order of calls. Other parts of the class must agree with the
 * ClientBase base class named here.
 */
namespace VELDEVAN.PrintService {
    using System.ServiceModel;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// As a field-like event, this has a private delegate behind it that stays null until the
        /// first handler is added, so any code inside the class that raises it has to test for null
        /// first. Invoking it with no subscribers would throw NullReferenceException. Every other
        /// event declared below follows the same rule.
        /// </summary>
        public event System.EventHandler<calibSaveTargetFileCompletedEventArgs> calibSaveTargetFileCompleted;
        /// <summary>
        /// Code outside the class can only add (+=) or remove (-=) handlers on this event. Only
        /// code in some part of this partial class can invoke it or assign it directly. Subscribers
        /// therefore cannot fire a completion themselves or clear other subscribers' handlers.
        /// </summary>
        public event System.EventHandler<assignCalibToTrayCompletedEventArgs> assignCalibToTrayCompleted;
        /// <summary>
        /// Adding the same handler twice makes it run twice per raise. A single -= then removes
        /// only the most recently added copy, so one earlier copy is still attached afterwards.
        /// </summary>
        public event System.EventHandler<assignCalibToMediaCompletedEventArgs> assignCalibToMediaCompleted;
        /// <summary>
        /// Removing a handler that was never added does nothing and throws nothing. If the last
        /// attached handler is removed, the backing delegate goes back to null, and the raiser's
        /// null test then skips the call.
        /// </summary>
        public event System.EventHandler<assignCalibToMediaListCompletedEventArgs> assignCalibToMediaListCompleted;
        /// <summary>
        /// A lambda or anonymous method added here can only be removed later through a delegate
        /// instance that compares equal to it. In practice the subscriber must keep the delegate in
        /// a variable, because writing the same lambda again in a -= does not detach the first one.
        /// </summary>
        public event System.EventHandler<calibILSPrintChartStartCompletedEventArgs> calibILSPrintChartStartCompleted;
        public event System.EventHandler<calibACQSPrintChartStartCompletedEventArgs> calibACQSPrintChartStartCompleted;
        /// <summary>
        /// When several handlers are attached, one invocation calls them one after another in the
        /// order they were added, on the thread doing the raising. If a handler throws, the
        /// handlers after it are not called, and the exception reaches whoever raised the event.
        /// </summary>
        public event System.EventHandler<cancelCalibILSCompletedEventArgs> cancelCalibILSCompleted;
        public event System.EventHandler<cancelCalibACQSCompletedEventArgs> cancelCalibACQSCompleted;
        /// <summary>
        /// A handler receives the sender as object plus the typed args. A subscriber that needs the
        /// client itself must cast the sender back to PrintServicePortTypeClient.
        /// </summary>
        public event System.EventHandler<endCalibILSCompletedEventArgs> endCalibILSCompleted;
        public event System.EventHandler<endCalibACQSCompletedEventArgs> endCalibACQSCompleted;
        /// <summary>
        /// While a handler is attached, the event holds a reference to that handler's target
        /// object. That object stays reachable for as long as this client instance does. A
        /// subscriber that outlives its use but not the client should detach with -= to let that
        /// object be collected.
        /// </summary>
        public event System.EventHandler<setCalibConcentrationCompletedEventArgs> setCalibConcentrationCompleted;
        public event System.EventHandler<getUICalibScanAdjustFileListCompletedEventArgs> getUICalibScanAdjustFileListCompleted;
        /// <summary>
        /// Delegates are immutable, so adding or removing handlers while this event is being raised
        /// has no effect on the invocation already in progress. A handler added by another handler
        /// runs only from the next raise onward.
        /// </summary>
        public event System.EventHandler<calibPlatenPrintChartStartCompletedEventArgs> calibPlatenPrintChartStartCompleted;
        public event System.EventHandler<cancelCalibPlatenCompletedEventArgs> cancelCalibPlatenCompleted;
        /// <summary>
        /// These are instance events, not static ones. Handlers attached on one client object
        /// receive nothing raised on another client object, even when both talk to the same
        /// service.
        /// </summary>
        public event System.EventHandler<endCalibPlatenCompletedEventArgs> endCalibPlatenCompleted;
        public event System.EventHandler<saveUICalibScanAdjustFileCompletedEventArgs> saveUICalibScanAdjustFileCompleted;
        /// <summary>
        /// Each event uses its own args type, so a method written for one event's args cannot be
        /// attached to a different event here. That holds unless its second parameter type is one
        /// that both args types convert to by reference, which the shown declarations do not
        /// establish.
        /// </summary>
        public event System.EventHandler<calcUIScanAdjustCompletedEventArgs> calcUIScanAdjustCompleted;
        public event System.EventHandler<getCalibScanAttributeCompletedEventArgs> getCalibScanAttributeCompleted;
        /// <summary>
        /// The event name and its args type are public surface. Renaming this or any sibling event,
        /// or changing its type argument, breaks every subscriber that uses it at compile time, not
        /// at run time.
        /// </summary>
        public event System.EventHandler<setCalScanAdjustAttributeCompletedEventArgs> setCalScanAdjustAttributeCompleted;
        public event System.EventHandler<getCalTargetAttributeCompletedEventArgs> getCalTargetAttributeCompleted;
        /// <summary>
        /// C# names are case sensitive, so a subscriber must spell each event exactly as declared
        /// here, down to the first letter. For example, getUIChartTypeCompleted and a
        /// GetUIChartTypeCompleted would be two different members.
        /// </summary>
        public event System.EventHandler<getUIChartTypeCompletedEventArgs> getUIChartTypeCompleted;
        public event System.EventHandler<saveCalibScannerAdjustFileCompletedEventArgs> saveCalibScannerAdjustFileCompleted;
        public event System.EventHandler<calcUIScannerAdjustParamCompletedEventArgs> calcUIScannerAdjustParamCompleted;
        /// <summary>
        /// The events in this stretch are separate declarations with no shared backing state. A
        /// handler on the list event sees nothing raised by the neighbouring delete, save or
        /// attribute events unless it is attached to each of them separately.
        /// </summary>
        public event System.EventHandler<getCalScannerAdjustListCompletedEventArgs> getCalScannerAdjustListCompleted;
        public event System.EventHandler<delCalScannerAdjustCompletedEventArgs> delCalScannerAdjustCompleted;
        public event System.EventHandler<getCalibScannerAttributeCompletedEventArgs> getCalibScannerAttributeCompleted;
        public event System.EventHandler<setCalScannerAttributeCompletedEventArgs> setCalScannerAttributeCompleted;
        /// <summary>
        /// The paired stop and start events on the adjacent lines are independent of each other.
        /// Nothing in these declarations makes one raise before the other or requires a subscriber
        /// to attach to both.
        /// </summary>
        public event System.EventHandler<stopCalibScheduleCompletedEventArgs> stopCalibScheduleCompleted;
        public event System.EventHandler<startCalibScheduleCompletedEventArgs> startCalibScheduleCompleted;
        public event System.EventHandler<importCalibTagetCompletedEventArgs> importCalibTagetCompleted;
        public event System.EventHandler<exportCalibTagetCompletedEventArgs> exportCalibTagetCompleted;
        /// <summary>
        /// Every declaration from here through the device link group below has the same shape as
        /// the ones above it. Each adds one delegate reference field to every client instance, and
        /// the field stays null while unused.
        /// </summary>
        public event System.EventHandler<getDeviceLinkProfileInitDataCompletedEventArgs> getDeviceLinkProfileInitDataCompleted;
        public event System.EventHandler<getPrintProfileDataCompletedEventArgs> getPrintProfileDataCompleted;
        public event System.EventHandler<getOutputProfilePCFPathCompletedEventArgs> getOutputProfilePCFPathCompleted;
        public event System.EventHandler<getDeviceLinkProfileDefaultDataCompletedEventArgs> getDeviceLinkProfileDefaultDataCompleted;
        public event System.EventHandler<setDeviceLinkProfileInitDataCompletedEventArgs> setDeviceLinkProfileInitDataCompleted;
        public event System.EventHandler<getDeviceLinkFileListCompletedEventArgs> getDeviceLinkFileListCompleted;
        /// <summary>
        /// Save, import, delete, copy and update here each have their own event. A subscriber
        /// wanting to react to every change must attach a handler to each of them, because no
        /// combined event exists among these declarations.
        /// </summary>
        public event System.EventHandler<saveDeviceLinkProfileCompletedEventArgs> saveDeviceLinkProfileCompleted;
        public event System.EventHandler<importDeviceLinkProfileCompletedEventArgs> importDeviceLinkProfileCompleted;
        public event System.EventHandler<deleteDeviceLinkProfileCompletedEventArgs> deleteDeviceLinkProfileCompleted;
        public event System.EventHandler<copyDeviceLinkProfileCompletedEventArgs> copyDeviceLinkProfileCompleted;
        public event System.EventHandler<updateDeviceLinkProfileCompletedEventArgs> updateDeviceLinkProfileCompleted;
        public event System.EventHandler<getDeviceLinkProfileAttributeCompletedEventArgs> getDeviceLinkProfileAttributeCompleted;
        public event System.EventHandler<getDeviceLinkProfileCompletedEventArgs> getDeviceLinkProfileCompleted;
        public event System.EventHandler<setDeviceLinkProfileCompletedEventArgs> setDeviceLinkProfileCompleted;
        /// <summary>
        /// The two calculation events on adjacent lines take different args types. One handler
        /// method cannot be attached to both unless it is written to accept each of those types.
        /// </summary>
        public event System.EventHandler<calcInputOutputCMYKCompletedEventArgs> calcInputOutputCMYKCompleted;
        public event System.EventHandler<calcOutputCMYKCompletedEventArgs> calcOutputCMYKCompleted;
        public event System.EventHandler<adjustDeviceLinkProfileByGridCompletedEventArgs> adjustDeviceLinkProfileByGridCompleted;
        public event System.EventHandler<adjustDeviceLinkProfileByCMYKCompletedEventArgs> adjustDeviceLinkProfileByCMYKCompleted;
        /// <summary>
        /// Because raising is restricted to the class, a subscriber on this or any neighbouring
        /// event cannot tell from the declaration alone which thread calls it. Handlers that touch
        /// thread-bound state should not assume a particular thread.
        /// </summary>
        public event System.EventHandler<getSelectUserAdjustmentCurveCompletedEventArgs> getSelectUserAdjustmentCurveCompleted;
        public event System.EventHandler<compositeUserAdjustmentCurveCompletedEventArgs> compositeUserAdjustmentCurveCompleted;
        public event System.EventHandler<setKeepPureColorCompletedEventArgs> setKeepPureColorCompleted;
        /// <summary>
        /// The reload, undo, redo and end events that follow are four distinct members with no
        /// shared handler list. Detaching from one leaves the other three subscriptions untouched.
        /// </summary>
        public event System.EventHandler<reloadDeviceLinkProfileCompletedEventArgs> reloadDeviceLinkProfileCompleted;
        public event System.EventHandler<undoDeviceLinkProfileModifiedCompletedEventArgs> undoDeviceLinkProfileModifiedCompleted;
        public event System.EventHandler<redoDeviceLinkProfileModifiedCompletedEventArgs> redoDeviceLinkProfileModifiedCompleted;
        public event System.EventHandler<endModifierDeviceLinkProfileCompletedEventArgs> endModifierDeviceLinkProfileCompleted;
        public event System.EventHandler<getCMSChartFileNameCompletedEventArgs> getCMSChartFileNameCompleted;
        public event System.EventHandler<printDeviceLinkChartCompletedEventArgs> printDeviceLinkChartCompleted;
        /// <summary>
        /// The events from here through the user TRC and density adjust groups follow the same
        /// per-name rules: one event per name, one args type per event, and no ordering tied to the
        /// declarations.
        /// </summary>
        public event System.EventHandler<getSpotColorListCompletedEventArgs> getSpotColorListCompleted;
        public event System.EventHandler<saveColorMeasurementUtilityFileCompletedEventArgs> saveColorMeasurementUtilityFileCompleted;
        public event System.EventHandler<extractSpotColorAllCompletedEventArgs> extractSpotColorAllCompleted;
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
        /// <summary>
        /// The folder and file listing events below are raised only from within the class. A
        /// subscriber that attaches late does not receive any raise that happened before its +=
        /// ran, because events keep no history.
        /// </summary>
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
        /// <summary>
        /// The next-events and reply-message events are ordinary field-like events like the rest.
        /// Adding a handler returns nothing and does not itself trigger a raise.
        /// </summary>
        public event System.EventHandler<getNextEventsCompletedEventArgs> getNextEventsCompleted;
        public event System.EventHandler<getNextRemoteStatusEventsCompletedEventArgs> getNextRemoteStatusEventsCompleted;
        public event System.EventHandler<sendReplyMessageCompletedEventArgs> sendReplyMessageCompleted;
        public event System.EventHandler<sendErrorReplyCompletedEventArgs> sendErrorReplyCompleted;
        public event System.EventHandler<getReplyMessageListCompletedEventArgs> getReplyMessageListCompleted;
        public event System.EventHandler<getExistingConsoleLogEventsCompletedEventArgs> getExistingConsoleLogEventsCompleted;
        public event System.EventHandler<getFaultJobRecoveryListCompletedEventArgs> getFaultJobRecoveryListCompleted;
        /// <summary>
        /// The three reset events after this one each take their own args type. A handler attached
        /// to one of them sees only that operation's raises, not the others'.
        /// </summary>
        public event System.EventHandler<requestErrorListCompletedEventArgs> requestErrorListCompleted;
        public event System.EventHandler<resetDeviceErrorCompletedEventArgs> resetDeviceErrorCompleted;
        public event System.EventHandler<resetTaskErrorCompletedEventArgs> resetTaskErrorCompleted;
        public event System.EventHandler<resetAllErrorCompletedEventArgs> resetAllErrorCompleted;
        /// <summary>
        /// This declaration follows the same pattern as the others, with its own args type and its
        /// own null-until-subscribed delegate.
        /// </summary>
        public event System.EventHandler<dummyEnumFuncCompletedEventArgs> dummyEnumFuncCompleted;
        public event System.EventHandler<getReadTintCurveListCompletedEventArgs> getReadTintCurveListCompleted;
        public event System.EventHandler<createSpotColorUserTintCompletedEventArgs> createSpotColorUserTintCompleted;
        public event System.EventHandler<deleteSpotColorUserTintCompletedEventArgs> deleteSpotColorUserTintCompleted;
        public event System.EventHandler<copySpotColorUserTintCompletedEventArgs> copySpotColorUserTintCompleted;
        /// <summary>
        /// The init and end spot data events that follow are independent members. Nothing here
        /// prevents a subscriber from attaching to the end event without the init one.
        /// </summary>
        public event System.EventHandler<spotDataInitCompletedEventArgs> spotDataInitCompleted;
        public event System.EventHandler<spotDataEndCompletedEventArgs> spotDataEndCompleted;
        public event System.EventHandler<deleteCmsSpotDataCompletedEventArgs> deleteCmsSpotDataCompleted;
        public event System.EventHandler<createCmsSpotDataCompletedEventArgs> createCmsSpotDataCompleted;
        public event System.EventHandler<getCmsSpotSingleDataCompletedEventArgs> getCmsSpotSingleDataCompleted;
        public event System.EventHandler<updateCmsSpotDataCompletedEventArgs> updateCmsSpotDataCompleted;
        public event System.EventHandler<importSpotColorFileCompletedEventArgs> importSpotColorFileCompleted;
        public event System.EventHandler<importTintCurveFileCompletedEventArgs> importTintCurveFileCompleted;
        public event System.EventHandler<exportSpotColorCompletedEventArgs> exportSpotColorCompleted;
        /// <summary>
        /// The begin, end and collect page info events are three separate delegates. A handler
        /// attached to all three is called once per raise of each, not once overall.
        /// </summary>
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
        /// <summary>
        /// The create and update palette events come in plain and Sp forms, each with its own args
        /// type. A handler written for one form's args cannot be attached to the other form's
        /// event.
        /// </summary>
        public event System.EventHandler<createPaletteDataCompletedEventArgs> createPaletteDataCompleted;
        public event System.EventHandler<createPaletteDataSpCompletedEventArgs> createPaletteDataSpCompleted;
        public event System.EventHandler<updatePaletteDataCompletedEventArgs> updatePaletteDataCompleted;
        public event System.EventHandler<updatePaletteDataSpCompletedEventArgs> updatePaletteDataSpCompleted;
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
        public event System.EventHandler<getJointMemberListInfoCompletedEventArgs> getJointMemberListInfoCompleted;
        public event System.EventHandler<savePageTrcInfoCompletedEventArgs> savePageTrcInfoCompleted;
        /// <summary>
        /// The print job events from here on each keep their own handler list. Removing a handler
        /// from the print event leaves it attached to the cancel and delete events if it was added
        /// there.
        /// </summary>
        public event System.EventHandler<readyRivPrintCompletedEventArgs> readyRivPrintCompleted;
        public event System.EventHandler<rivPrintCompletedEventArgs> rivPrintCompleted;
        public event System.EventHandler<rivCancelPrintJobCompletedEventArgs> rivCancelPrintJobCompleted;
        public event System.EventHandler<rivDeletePrintJobCompletedEventArgs> rivDeletePrintJobCompleted;
        public event System.EventHandler<rivGetProfilePathInfoCompletedEventArgs> rivGetProfilePathInfoCompleted;
        public event System.EventHandler<getCMYKDLPDataFormatCompletedEventArgs> getCMYKDLPDataFormatCompleted;
        public event System.EventHandler<editDeviceLinkProfilePropertyCompletedEventArgs> editDeviceLinkProfilePropertyCompleted;
        public event System.EventHandler<getFeedBackProfileListCompletedEventArgs> getFeedBackProfileListCompleted;
        /// <summary>
        /// The make, end and cancel events in this device link group share no state. A subscriber
        /// keeping progress across them has to hold that state in its own object.
        /// </summary>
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
        /// <summary>
        /// Names in this stretch begin with upper or lower case letters, and the difference is part
        /// of the identifier. Subscribing code must use the exact casing shown, or it will not
        /// compile.
        /// </summary>
        public event System.EventHandler<GetIotCommInfoCompletedEventArgs> GetIotCommInfoCompleted;
        public event System.EventHandler<OperateIotCommCompletedEventArgs> OperateIotCommCompleted;
        public event System.EventHandler<SetIotCommInfoCompletedEventArgs> SetIotCommInfoCompleted;
        public event System.EventHandler<NotifyIotCommASYNCCompletedEventArgs> NotifyIotCommASYNCCompleted;
        public event System.EventHandler<releaseNotifyIotCommASYNCCompletedEventArgs> releaseNotifyIotCommASYNCCompleted;
        /// <summary>
        /// This event is declared exactly like the others, so attaching a handler here only
        /// registers a callback. It does not start anything.
        /// </summary>
        public event System.EventHandler<StartPrintCompletedEventArgs> StartPrintCompleted;
        public event System.EventHandler<stopIotJobMaintenanceCompletedEventArgs> stopIotJobMaintenanceCompleted;
        public event System.EventHandler<resumeIotJobMaintenanceCompletedEventArgs> resumeIotJobMaintenanceCompleted;
        public event System.EventHandler<stopIotJobProcessingCompletedEventArgs> stopIotJobProcessingCompleted;
        public event System.EventHandler<resumeIotJobProcessingCompletedEventArgs> resumeIotJobProcessingCompleted;
        public event System.EventHandler<saveTextFileCompletedEventArgs> saveTextFileCompleted;
        public event System.EventHandler<getConsumeExchangedHistoryCompletedEventArgs> getConsumeExchangedHistoryCompleted;
        public event System.EventHandler<editConsumeExchangedCommentCompletedEventArgs> editConsumeExchangedCommentCompleted;
        /// <summary>
        /// The four uppercase profile events and the lowercase import event beside them are five
        /// unrelated members as far as these declarations go. Each needs its own subscription.
        /// </summary>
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
        public event System.EventHandler<IpdsStatusReplyCompletedEventArgs> IpdsStatusReplyCompleted;
        public event System.EventHandler<deleteJobOptionDataCompletedEventArgs> deleteJobOptionDataCompleted;
        public event System.EventHandler<getPageTrcExistCompletedEventArgs> getPageTrcExistCompleted;
        public event System.EventHandler<copySpecialPagesCompletedEventArgs> copySpecialPagesCompleted;
        public event System.EventHandler<checkRscPasswordCompletedEventArgs> checkRscPasswordCompleted;
        /// <summary>
        /// The resource set events below follow the same rules. Each one has its own handler list,
        /// is null while unused, and can be raised only from inside the class.
        /// </summary>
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
        /// The start, end and cancel chart print events are separate. Having handlers on the start
        /// event does not cause any end or cancel handler to run.
        /// </summary>
        public event System.EventHandler<ChartPrintStartReqCompletedEventArgs> ChartPrintStartReqCompleted;
        public event System.EventHandler<ChartPrintEndReqCompletedEventArgs> ChartPrintEndReqCompleted;
        public event System.EventHandler<ChartPrintCancelReqCompletedEventArgs> ChartPrintCancelReqCompleted;
        public event System.EventHandler<UpdateUnevenAdjustLutCompletedEventArgs> UpdateUnevenAdjustLutCompleted;
        public event System.EventHandler<UpdateFtnDetectCompletedEventArgs> UpdateFtnDetectCompleted;
        public event System.EventHandler<stopChartJobProcessingCompletedEventArgs> stopChartJobProcessingCompleted;
        public event System.EventHandler<resumeChartJobProcessingCompletedEventArgs> resumeChartJobProcessingCompleted;
        public event System.EventHandler<getFtnLastModifiedCompletedEventArgs> getFtnLastModifiedCompleted;
        public event System.EventHandler<getUnevenLastModifiedCompletedEventArgs> getUnevenLastModifiedCompleted;
        /// <summary>
        /// The start and result estimation events come in pairs, but each member of a pair is a
        /// distinct event with its own args type. One handler method serves both only if it is
        /// written to accept both types.
        /// </summary>
        public event System.EventHandler<startJobEstimationCompletedEventArgs> startJobEstimationCompleted;
        public event System.EventHandler<getJobEstimationResultCompletedEventArgs> getJobEstimationResultCompleted;
        public event System.EventHandler<startCoverageEstimationCompletedEventArgs> startCoverageEstimationCompleted;
        public event System.EventHandler<getCoverageEstimationResultCompletedEventArgs> getCoverageEstimationResultCompleted;
        public event System.EventHandler<getInspectionSummaryCompletedEventArgs> getInspectionSummaryCompleted;
        public event System.EventHandler<getInspectionDataCompletedEventArgs> getInspectionDataCompleted;
        /// <summary>
        /// The printer configuration template events from here through the current-name pair keep
        /// independent delegates. Clearing subscriptions means issuing one -= per event a handler
        /// was added to.
        /// </summary>
        public event System.EventHandler<getPrinterConfTemplateListCompletedEventArgs> getPrinterConfTemplateListCompleted;
        public event System.EventHandler<getPrinterConfTemplateDefaultCompletedEventArgs> getPrinterConfTemplateDefaultCompleted;
        public event System.EventHandler<getPrinterConfTemplateCompletedEventArgs> getPrinterConfTemplateCompleted;
        public event System.EventHandler<setPrinterConfTemplateCompletedEventArgs> setPrinterConfTemplateCompleted;
        public event System.EventHandler<deletePrinterConfTemplateCompletedEventArgs> deletePrinterConfTemplateCompleted;
        public event System.EventHandler<copyPrinterConfTemplateCompletedEventArgs> copyPrinterConfTemplateCompleted;
        public event System.EventHandler<importPrinterConfTemplateCompletedEventArgs> importPrinterConfTemplateCompleted;
        public event System.EventHandler<exportPrinterConfTemplateCompletedEventArgs> exportPrinterConfTemplateCompleted;
        public event System.EventHandler<getCurrentPrinterConfTemplateNameCompletedEventArgs> getCurrentPrinterConfTemplateNameCompleted;
        public event System.EventHandler<setCurrentPrinterConfTemplateNameCompletedEventArgs> setCurrentPrinterConfTemplateNameCompleted;
        /// <summary>
        /// The setting, commit and rollback events are three distinct members. A handler on the
        /// commit event is not called for a rollback raise.
        /// </summary>
        public event System.EventHandler<setPaperSettingCompletedEventArgs> setPaperSettingCompleted;
        public event System.EventHandler<setPaperSettingCommitCompletedEventArgs> setPaperSettingCommitCompleted;
        public event System.EventHandler<setPaperSettingRollbackCompletedEventArgs> setPaperSettingRollbackCompleted;
        public event System.EventHandler<getSavedIotMemoryCompletedEventArgs> getSavedIotMemoryCompleted;
        public event System.EventHandler<getPlaInfoCompletedEventArgs> getPlaInfoCompleted;
        public event System.EventHandler<getDeviceStructureCompletedEventArgs> getDeviceStructureCompleted;
        public event System.EventHandler<setDeviceStructureCompletedEventArgs> setDeviceStructureCompleted;
        /// <summary>
        /// The scanner profile events that follow share nothing but their declaring class. Each
        /// stays null until subscribed and forgets its handlers only through explicit -=.
        /// </summary>
        public event System.EventHandler<getScannerProfileListCompletedEventArgs> getScannerProfileListCompleted;
        public event System.EventHandler<deleteScannerProfileCompletedEventArgs> deleteScannerProfileCompleted;
        public event System.EventHandler<updateScannerProfileCompletedEventArgs> updateScannerProfileCompleted;
        public event System.EventHandler<getScannerPropertiesCompletedEventArgs> getScannerPropertiesCompleted;
        public event System.EventHandler<scannerProfilePrintChartCompletedEventArgs> scannerProfilePrintChartCompleted;
        public event System.EventHandler<scannerProfileScanCompletedEventArgs> scannerProfileScanCompleted;
        public event System.EventHandler<cancelScannerProfileCompletedEventArgs> cancelScannerProfileCompleted;
        public event System.EventHandler<scannerProfileScanUicmCompletedEventArgs> scannerProfileScanUicmCompleted;
        public event System.EventHandler<cancelUicmScanCompletedEventArgs> cancelUicmScanCompleted;
        public event System.EventHandler<createScannerProfileCompletedEventArgs> createScannerProfileCompleted;
        public event System.EventHandler<createRippedTiffDataCompletedEventArgs> createRippedTiffDataCompleted;
        public event System.EventHandler<saveScannerProfileCompletedEventArgs> saveScannerProfileCompleted;
        public event System.EventHandler<importScannerProfileCompletedEventArgs> importScannerProfileCompleted;
        public event System.EventHandler<exportScannerProfileCompletedEventArgs> exportScannerProfileCompleted;
        public event System.EventHandler<saveUicmProfileCompletedEventArgs> saveUicmProfileCompleted;
        public event System.EventHandler<checkFileIsExistCompletedEventArgs> checkFileIsExistCompleted;
        public event System.EventHandler<getPdfReportCompletedEventArgs> getPdfReportCompleted;
        /// <summary>
        /// Each certificate event below keeps its own subscribers. As with every event here, a
        /// handler that throws stops later handlers on that same event and passes the exception to
        /// the raiser.
        /// </summary>
        public event System.EventHandler<getCertificateListCompletedEventArgs> getCertificateListCompleted;
        public event System.EventHandler<certificatesImportCompletedEventArgs> certificatesImportCompleted;
        public event System.EventHandler<certificatesExportCompletedEventArgs> certificatesExportCompleted;
        public event System.EventHandler<certificatesDeleteCompletedEventArgs> certificatesDeleteCompleted;
        public event System.EventHandler<certificatesGenerateCompletedEventArgs> certificatesGenerateCompleted;
        public event System.EventHandler<certificatesGenerateCsrCompletedEventArgs> certificatesGenerateCsrCompleted;
        public event System.EventHandler<printSystemChartCffCompletedEventArgs> printSystemChartCffCompleted;
        public event System.EventHandler<getBadNozzleInfoCompletedEventArgs> getBadNozzleInfoCompleted;
        public event System.EventHandler<reprintInspectionJobCompletedEventArgs> reprintInspectionJobCompleted;
        /// <summary>
        /// Long event names are used exactly as written. Subscribers refer to them by the full
        /// name, and the matching args type has the same stem followed by CompletedEventArgs.
        /// </summary>
        public event System.EventHandler<getFormThumbnailPathListSpecifyPagesByIndexCompletedEventArgs> getFormThumbnailPathListSpecifyPagesByIndexCompleted;
        public event System.EventHandler<getSpTonerPatternThumbnailPathListSpecifyPagesByIndexCompletedEventArgs> getSpTonerPatternThumbnailPathListSpecifyPagesByIndexCompleted;
        public event System.EventHandler<getCustomImposerDataCompletedEventArgs> getCustomImposerDataCompleted;
        public event System.EventHandler<setCustomImposerDataCompletedEventArgs> setCustomImposerDataCompleted;
        public event System.EventHandler<getDecodeSummaryCSVCompletedEventArgs> getDecodeSummaryCSVCompleted;
        public event System.EventHandler<getLcdsInspectionPagesCompletedEventArgs> getLcdsInspectionPagesCompleted;
        /// <summary>
        /// This is the last event in this part of the class. It follows the same field-like rules
        /// as every declaration above it.
        /// </summary>
        public event System.EventHandler<writeCompareResultItemListCompletedEventArgs> writeCompareResultItemListCompleted;
    }
}
