/*
 * Defines a WCF client proxy for the PrintServicePortType service contract. The class gets channel
 * creation and lifetime from ClientBase and implements the contract interface itself, so callers
 * can hold it either as the concrete client or as PrintServicePortType. The constructors only
 * decide how the endpoint is found: from a named configuration entry, from that entry with an
 * overriding address, or from an explicit Binding and EndpointAddress. The rest of the class is a
 * long list of completion events, one per service operation, each typed with its own
 * CompletedEventArgs class so a subscriber receives that operation's result shape. Following the
 * event-based asynchronous naming, a subscriber attaches to the Completed event of the operation
 * whose outcome it wants.
 */
namespace TalviTec.PPSP.PrintService {
    
    
    public partial class PrintServicePortTypeClient : global::System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        /// <summary>
        /// Calls the parameterless ClientBase constructor, which looks in the application's
        /// configuration for the single client endpoint whose contract is PrintServicePortType. If
        /// there is no such endpoint, or more than one, ClientBase cannot pick one and throws. When
        /// the configuration lists several endpoints for this contract, use one of the named
        /// overloads below instead.
        /// </summary>
        public PrintServicePortTypeClient() {
        }
        
        /// <summary>
        /// Selects the endpoint element by its name attribute, so the binding, address and
        /// behaviors all come from that one configuration entry. The name must match exactly,
        /// otherwise ClientBase throws because no endpoint is found. This is the form to use when
        /// the configuration holds several endpoints for the same contract.
        /// </summary>
        public PrintServicePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Takes the binding and behaviors from the named configuration entry but replaces its
        /// address with remoteAddress, which is parsed as a URI. For example, one named entry can
        /// target a test host or a production host just by passing different address strings. A
        /// malformed address string fails as a URI format error while the client is being
        /// constructed.
        /// </summary>
        public PrintServicePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Behaves like the string-address overload, but the caller builds the EndpointAddress, so
        /// it can also carry an endpoint identity or address headers that a plain string cannot.
        /// The address written in the named configuration entry is not used.
        /// </summary>
        public PrintServicePortTypeClient(string endpointConfigurationName, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Builds the client with no configuration lookup: the caller's Binding fixes transport,
        /// encoding and security, and remoteAddress fixes the target. Use this overload when
        /// endpoints are set up in code. The binding's transport scheme must agree with the
        /// address; for example, an https address paired with a binding that expects http makes
        /// channel creation fail. A ClientBase instance whose channel has faulted cannot be reused;
        /// it must be aborted and a new client built through one of these constructors.
        /// </summary>
        public PrintServicePortTypeClient(global::System.ServiceModel.Channels.Binding binding, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Field-like event: it is null until a handler is added, and each += appends a delegate,
        /// so adding the same handler twice makes it run twice per completion. Remove a handler
        /// with -= using the same delegate instance. This event and the next two cover the
        /// removeForce, removeForceSecure and removeDirForce operations, each with its own argument
        /// type.
        /// </summary>
        public event System.EventHandler<removeForceCompletedEventArgs> removeForceCompleted;
        
        public event System.EventHandler<removeForceSecureCompletedEventArgs> removeForceSecureCompleted;
        
        public event System.EventHandler<removeDirForceCompletedEventArgs> removeDirForceCompleted;
        
        /// <summary>
        /// The platform-info events for local, remote and all platforms are separate. A handler
        /// attached to getPlatformInfoCompleted receives nothing when getRemotePlatformInfo or
        /// getAllPlatformInfo finishes, so subscribe to each event whose result is needed.
        /// </summary>
        public event System.EventHandler<getPlatformInfoCompletedEventArgs> getPlatformInfoCompleted;
        
        public event System.EventHandler<getRemotePlatformInfoCompletedEventArgs> getRemotePlatformInfoCompleted;
        
        public event System.EventHandler<getAllPlatformInfoCompletedEventArgs> getAllPlatformInfoCompleted;
        
        /// <summary>
        /// Version info and startup status each have their own event. Unlike the platform-info
        /// events above, the delete event between them is its own operation and shares no argument
        /// type with any get.
        /// </summary>
        public event System.EventHandler<getVersionInfoCompletedEventArgs> getVersionInfoCompleted;
        
        public event System.EventHandler<deleteAllPlatformResponseInfoCompletedEventArgs> deleteAllPlatformResponseInfoCompleted;
        
        public event System.EventHandler<getStartupStatusInfoCompletedEventArgs> getStartupStatusInfoCompleted;
        
        /// <summary>
        /// logon, autoLogon and logoff each raise their own event, so a program that only listens
        /// to logonCompleted does not see the outcome of autoLogon. Multicast invocation runs
        /// handlers in the order they were added. If one handler throws, the handlers added after
        /// it do not run, so handlers that update session state should not throw.
        /// </summary>
        public event System.EventHandler<logonCompletedEventArgs> logonCompleted;
        
        public event System.EventHandler<autoLogonCompletedEventArgs> autoLogonCompleted;
        
        public event System.EventHandler<logoffCompletedEventArgs> logoffCompleted;
        
        /// <summary>
        /// User and group administration events follow. removeUser and removeUserEx are distinct
        /// operations with distinct argument types, so code that switches from one to the other has
        /// to move its subscription as well.
        /// </summary>
        public event System.EventHandler<addUserCompletedEventArgs> addUserCompleted;
        
        public event System.EventHandler<editUserCompletedEventArgs> editUserCompleted;
        
        public event System.EventHandler<removeUserCompletedEventArgs> removeUserCompleted;
        
        public event System.EventHandler<removeUserExCompletedEventArgs> removeUserExCompleted;
        
        public event System.EventHandler<changeUserPasswordCompletedEventArgs> changeUserPasswordCompleted;
        
        /// <summary>
        /// The user list and the group list arrive on separate events. A screen that shows both has
        /// to handle two completions, which can arrive in either order.
        /// </summary>
        public event System.EventHandler<getUserListCompletedEventArgs> getUserListCompleted;
        
        public event System.EventHandler<getGroupListCompletedEventArgs> getGroupListCompleted;
        
        public event System.EventHandler<removeUserGroupCompletedEventArgs> removeUserGroupCompleted;
        
        public event System.EventHandler<setUserGroupCompletedEventArgs> setUserGroupCompleted;
        
        /// <summary>
        /// notifyJobErrorRequest has its own completion event, separate from the job error queries
        /// getJobErrorInfo and getJobErrorInfoEx further down.
        /// </summary>
        public event System.EventHandler<notifyJobErrorRequestCompletedEventArgs> notifyJobErrorRequestCompleted;
        
        /// <summary>
        /// Service and server lifecycle events (exitUI, restartService, restartServer,
        /// shutdownServer) are grouped here. If the far side goes down and this client's channel
        /// faults, that instance cannot be reused; a fresh client must be constructed before
        /// further calls.
        /// </summary>
        public event System.EventHandler<exitUICompletedEventArgs> exitUICompleted;
        
        public event System.EventHandler<restartServiceCompletedEventArgs> restartServiceCompleted;
        
        public event System.EventHandler<restartServerCompletedEventArgs> restartServerCompleted;
        
        public event System.EventHandler<shutdownServerCompletedEventArgs> shutdownServerCompleted;
        
        /// <summary>
        /// collectUnitConfig and changeUnitConfig report separately. A handler that applies a
        /// change does not receive the collected configuration unless it also handles
        /// collectUnitConfigCompleted.
        /// </summary>
        public event System.EventHandler<collectUnitConfigCompletedEventArgs> collectUnitConfigCompleted;
        
        public event System.EventHandler<changeUnitConfigCompletedEventArgs> changeUnitConfigCompleted;
        
        /// <summary>
        /// Search hosts follow a set, remove and list shape. The list event is the only one of the
        /// three whose result describes the whole collection.
        /// </summary>
        public event System.EventHandler<setUnitSearchHostCompletedEventArgs> setUnitSearchHostCompleted;
        
        public event System.EventHandler<removeUnitSearchHostCompletedEventArgs> removeUnitSearchHostCompleted;
        
        public event System.EventHandler<getUnitSearchHostListCompletedEventArgs> getUnitSearchHostListCompleted;
        
        /// <summary>
        /// The Patlite entries follow a full add, edit, remove and list set. Each mutating event
        /// reports only its own operation, so a list shown to the user reflects changes only once
        /// getPatliteListCompleted fires again.
        /// </summary>
        public event System.EventHandler<addPatliteCompletedEventArgs> addPatliteCompleted;
        
        public event System.EventHandler<editPatliteCompletedEventArgs> editPatliteCompleted;
        
        public event System.EventHandler<removePatliteCompletedEventArgs> removePatliteCompleted;
        
        public event System.EventHandler<getPatliteListCompletedEventArgs> getPatliteListCompleted;
        
        /// <summary>
        /// Backup exposes start, cancel, end and continue completions, each on its own event. A
        /// handler that drives a multi-step sequence has to subscribe to every step it waits for
        /// rather than to startBackupCompleted alone.
        /// </summary>
        public event System.EventHandler<startBackupCompletedEventArgs> startBackupCompleted;
        
        public event System.EventHandler<cancelBackupCompletedEventArgs> cancelBackupCompleted;
        
        public event System.EventHandler<endBackupCompletedEventArgs> endBackupCompleted;
        
        public event System.EventHandler<continueBackupCompletedEventArgs> continueBackupCompleted;
        
        /// <summary>
        /// Restore mirrors the backup steps and adds getRestoreFiles in front of them. The file
        /// list arrives on its own event, separate from startRestoreCompleted.
        /// </summary>
        public event System.EventHandler<getRestoreFilesCompletedEventArgs> getRestoreFilesCompleted;
        
        public event System.EventHandler<startRestoreCompletedEventArgs> startRestoreCompleted;
        
        public event System.EventHandler<cancelRestoreCompletedEventArgs> cancelRestoreCompleted;
        
        public event System.EventHandler<endRestoreCompletedEventArgs> endRestoreCompleted;
        
        public event System.EventHandler<continueRestoreCompletedEventArgs> continueRestoreCompleted;
        
        /// <summary>
        /// echoDict and echoArray each have a completion event with its own argument type, so
        /// dictionary-shaped and array-shaped results cannot be confused.
        /// </summary>
        public event System.EventHandler<echoDictCompletedEventArgs> echoDictCompleted;
        
        public event System.EventHandler<echoArrayCompletedEventArgs> echoArrayCompleted;
        
        /// <summary>
        /// writeClientLog, addConsoleLog and saveConsoleLog are separate operations. Adding console
        /// log entries and saving the console log each report on their own event.
        /// </summary>
        public event System.EventHandler<writeClientLogCompletedEventArgs> writeClientLogCompleted;
        
        public event System.EventHandler<addConsoleLogCompletedEventArgs> addConsoleLogCompleted;
        
        public event System.EventHandler<saveConsoleLogCompletedEventArgs> saveConsoleLogCompleted;
        
        /// <summary>
        /// From here, most settings areas come as get and set event pairs. The get and set events
        /// of a pair are independent: a handler on the set event is not given the stored values,
        /// which arrive only through the matching get event.
        /// </summary>
        public event System.EventHandler<getWorkingFolderSettingsInfoCompletedEventArgs> getWorkingFolderSettingsInfoCompleted;
        
        public event System.EventHandler<setWorkingFolderSettingsInfoCompletedEventArgs> setWorkingFolderSettingsInfoCompleted;
        
        public event System.EventHandler<getAuthenticationInfoCompletedEventArgs> getAuthenticationInfoCompleted;
        
        public event System.EventHandler<setAuthenticationInfoCompletedEventArgs> setAuthenticationInfoCompleted;
        
        public event System.EventHandler<getServerCommunicationSettingsInfoCompletedEventArgs> getServerCommunicationSettingsInfoCompleted;
        
        public event System.EventHandler<setServerCommunicationSettingsInfoCompletedEventArgs> setServerCommunicationSettingsInfoCompleted;
        
        public event System.EventHandler<getPrinterAddressInfoCompletedEventArgs> getPrinterAddressInfoCompleted;
        
        public event System.EventHandler<setPrinterAddressInfoCompletedEventArgs> setPrinterAddressInfoCompleted;
        
        /// <summary>
        /// The Dfe settings and the Dfe network settings are separate pairs, and the Jdf network
        /// settings form a third. A handler for one pair sees none of the others.
        /// </summary>
        public event System.EventHandler<getDfeSettingsInfoCompletedEventArgs> getDfeSettingsInfoCompleted;
        
        public event System.EventHandler<setDfeSettingsInfoCompletedEventArgs> setDfeSettingsInfoCompleted;
        
        public event System.EventHandler<getDfeNetworkSettingsInfoCompletedEventArgs> getDfeNetworkSettingsInfoCompleted;
        
        public event System.EventHandler<setDfeNetworkSettingsInfoCompletedEventArgs> setDfeNetworkSettingsInfoCompleted;
        
        public event System.EventHandler<getJdfNetworkSettingsInfoCompletedEventArgs> getJdfNetworkSettingsInfoCompleted;
        
        public event System.EventHandler<setJdfNetworkSettingsInfoCompletedEventArgs> setJdfNetworkSettingsInfoCompleted;
        
        /// <summary>
        /// FTP server settings and FTP client settings are distinct pairs with distinct argument
        /// types. Subscribing to getFtpSettingsInfoCompleted does not deliver the client-side
        /// values.
        /// </summary>
        public event System.EventHandler<getFtpSettingsInfoCompletedEventArgs> getFtpSettingsInfoCompleted;
        
        public event System.EventHandler<setFtpSettingsInfoCompletedEventArgs> setFtpSettingsInfoCompleted;
        
        public event System.EventHandler<getFtpClientSettingsInfoCompletedEventArgs> getFtpClientSettingsInfoCompleted;
        
        public event System.EventHandler<setFtpClientSettingsInfoCompletedEventArgs> setFtpClientSettingsInfoCompleted;
        
        /// <summary>
        /// Lpr, Snmp, Ipp and Bonjour settings each follow the same get/set pair shape, one pair
        /// per protocol.
        /// </summary>
        public event System.EventHandler<getLprSettingsInfoCompletedEventArgs> getLprSettingsInfoCompleted;
        
        public event System.EventHandler<setLprSettingsInfoCompletedEventArgs> setLprSettingsInfoCompleted;
        
        public event System.EventHandler<getSnmpSettingsInfoCompletedEventArgs> getSnmpSettingsInfoCompleted;
        
        public event System.EventHandler<setSnmpSettingsInfoCompletedEventArgs> setSnmpSettingsInfoCompleted;
        
        public event System.EventHandler<getIppSettingsInfoCompletedEventArgs> getIppSettingsInfoCompleted;
        
        public event System.EventHandler<setIppSettingsInfoCompletedEventArgs> setIppSettingsInfoCompleted;
        
        public event System.EventHandler<getBonjourSettingsInfoCompletedEventArgs> getBonjourSettingsInfoCompleted;
        
        public event System.EventHandler<setBonjourSettingsInfoCompletedEventArgs> setBonjourSettingsInfoCompleted;
        
        /// <summary>
        /// Ipds settings have the get/set pair plus add, edit and delete, five events in all.
        /// Entry-level changes report on the add, edit and delete events, not on
        /// setIpdsSettingsInfoCompleted.
        /// </summary>
        public event System.EventHandler<getIpdsSettingsInfoCompletedEventArgs> getIpdsSettingsInfoCompleted;
        
        public event System.EventHandler<setIpdsSettingsInfoCompletedEventArgs> setIpdsSettingsInfoCompleted;
        
        public event System.EventHandler<addIpdsSettingsInfoCompletedEventArgs> addIpdsSettingsInfoCompleted;
        
        public event System.EventHandler<editIpdsSettingsInfoCompletedEventArgs> editIpdsSettingsInfoCompleted;
        
        public event System.EventHandler<deleteIpdsSettingsInfoCompletedEventArgs> deleteIpdsSettingsInfoCompleted;
        
        /// <summary>
        /// AppleTalk settings use a plain get/set pair.
        /// </summary>
        public event System.EventHandler<getAppleTalkSettingsInfoCompletedEventArgs> getAppleTalkSettingsInfoCompleted;
        
        public event System.EventHandler<setAppleTalkSettingsInfoCompletedEventArgs> setAppleTalkSettingsInfoCompleted;
        
        /// <summary>
        /// Lcds headers are managed as a list with add, edit and delete. As with the other
        /// list-managed items, each mutation reports only its own result.
        /// </summary>
        public event System.EventHandler<getLcdsHeaderListCompletedEventArgs> getLcdsHeaderListCompleted;
        
        public event System.EventHandler<addLcdsHeaderCompletedEventArgs> addLcdsHeaderCompleted;
        
        public event System.EventHandler<editLcdsHeaderCompletedEventArgs> editLcdsHeaderCompleted;
        
        public event System.EventHandler<deleteLcdsHeaderCompletedEventArgs> deleteLcdsHeaderCompleted;
        
        /// <summary>
        /// Logon mode settings form a get/set pair of their own, separate from the logon and
        /// autoLogon operations above.
        /// </summary>
        public event System.EventHandler<getLogonModeSettingsInfoCompletedEventArgs> getLogonModeSettingsInfoCompleted;
        
        public event System.EventHandler<setLogonModeSettingsInfoCompletedEventArgs> setLogonModeSettingsInfoCompleted;
        
        /// <summary>
        /// JobLog, Account, Screen, Job, PrinterPreference, SendMail, ReceiveMail, Scan and
        /// InkEstimation settings each add a getDefault event between get and set, making triples.
        /// getDefault and get are separate events, so code that resets values to defaults must
        /// attach to the getDefault event of that area.
        /// </summary>
        public event System.EventHandler<getJobLogSettingInfoCompletedEventArgs> getJobLogSettingInfoCompleted;
        
        public event System.EventHandler<getDefaultJobLogSettingInfoCompletedEventArgs> getDefaultJobLogSettingInfoCompleted;
        
        public event System.EventHandler<setJobLogSettingInfoCompletedEventArgs> setJobLogSettingInfoCompleted;
        
        public event System.EventHandler<getAccountSettingInfoCompletedEventArgs> getAccountSettingInfoCompleted;
        
        public event System.EventHandler<getDefaultAccountSettingInfoCompletedEventArgs> getDefaultAccountSettingInfoCompleted;
        
        public event System.EventHandler<setAccountSettingInfoCompletedEventArgs> setAccountSettingInfoCompleted;
        
        public event System.EventHandler<getScreenSettingsInfoCompletedEventArgs> getScreenSettingsInfoCompleted;
        
        public event System.EventHandler<getDefaultScreenSettingsInfoCompletedEventArgs> getDefaultScreenSettingsInfoCompleted;
        
        public event System.EventHandler<setScreenSettingsInfoCompletedEventArgs> setScreenSettingsInfoCompleted;
        
        public event System.EventHandler<getJobSettingInfoCompletedEventArgs> getJobSettingInfoCompleted;
        
        public event System.EventHandler<getDefaultJobSettingInfoCompletedEventArgs> getDefaultJobSettingInfoCompleted;
        
        public event System.EventHandler<setJobSettingInfoCompletedEventArgs> setJobSettingInfoCompleted;
        
        public event System.EventHandler<getPrinterPreferenceInfoCompletedEventArgs> getPrinterPreferenceInfoCompleted;
        
        public event System.EventHandler<getDefaultPrinterPreferenceInfoCompletedEventArgs> getDefaultPrinterPreferenceInfoCompleted;
        
        public event System.EventHandler<setPrinterPreferenceInfoCompletedEventArgs> setPrinterPreferenceInfoCompleted;
        
        /// <summary>
        /// Mail server settings have only get and set, with no default event, unlike the send and
        /// receive mail triples around them.
        /// </summary>
        public event System.EventHandler<getMailServerInfoCompletedEventArgs> getMailServerInfoCompleted;
        
        public event System.EventHandler<setMailServerInfoCompletedEventArgs> setMailServerInfoCompleted;
        
        public event System.EventHandler<getSendMailInfoCompletedEventArgs> getSendMailInfoCompleted;
        
        public event System.EventHandler<getDefaultSendMailInfoCompletedEventArgs> getDefaultSendMailInfoCompleted;
        
        public event System.EventHandler<setSendMailInfoCompletedEventArgs> setSendMailInfoCompleted;
        
        public event System.EventHandler<getReceiveMailInfoCompletedEventArgs> getReceiveMailInfoCompleted;
        
        public event System.EventHandler<getDefaultReceiveMailInfoCompletedEventArgs> getDefaultReceiveMailInfoCompleted;
        
        public event System.EventHandler<setReceiveMailInfoCompletedEventArgs> setReceiveMailInfoCompleted;
        
        public event System.EventHandler<getScanSettingsInfoCompletedEventArgs> getScanSettingsInfoCompleted;
        
        public event System.EventHandler<getDefaultScanSettingsInfoCompletedEventArgs> getDefaultScanSettingsInfoCompleted;
        
        public event System.EventHandler<setScanSettingsInfoCompletedEventArgs> setScanSettingsInfoCompleted;
        
        public event System.EventHandler<getInkEstimationSettingsInfoCompletedEventArgs> getInkEstimationSettingsInfoCompleted;
        
        public event System.EventHandler<getDefaultInkEstimationSettingsInfoCompletedEventArgs> getDefaultInkEstimationSettingsInfoCompleted;
        
        public event System.EventHandler<setInkEstimationSettingsInfoCompletedEventArgs> setInkEstimationSettingsInfoCompleted;
        
        /// <summary>
        /// getDefaultInfo stands alone and is not paired with a set event.
        /// </summary>
        public event System.EventHandler<getDefaultInfoCompletedEventArgs> getDefaultInfoCompleted;
        
        /// <summary>
        /// User info, output tray and alignment adjustment each follow the get/set pair shape.
        /// </summary>
        public event System.EventHandler<getUserInfoCompletedEventArgs> getUserInfoCompleted;
        
        public event System.EventHandler<setUserInfoCompletedEventArgs> setUserInfoCompleted;
        
        public event System.EventHandler<getOutputTrayInfoCompletedEventArgs> getOutputTrayInfoCompleted;
        
        public event System.EventHandler<setOutputTrayInfoCompletedEventArgs> setOutputTrayInfoCompleted;
        
        public event System.EventHandler<getAlignmentAdjustmentCompletedEventArgs> getAlignmentAdjustmentCompleted;
        
        public event System.EventHandler<setAlignmentAdjustmentCompletedEventArgs> setAlignmentAdjustmentCompleted;
        
        /// <summary>
        /// Device info, printer status and fuser status are read-only queries with no set
        /// counterpart.
        /// </summary>
        public event System.EventHandler<getDeviceInfoCompletedEventArgs> getDeviceInfoCompleted;
        
        public event System.EventHandler<getPrinterStatusCompletedEventArgs> getPrinterStatusCompleted;
        
        public event System.EventHandler<getFuserStatusCompletedEventArgs> getFuserStatusCompleted;
        
        /// <summary>
        /// Printer control operations (pause, resume, reset, cancel, eject, wakeup,
        /// outputSamplePage) each complete on their own event. Pause and resume are separate, so a
        /// toggle control has to handle both events.
        /// </summary>
        public event System.EventHandler<pausePrinterCompletedEventArgs> pausePrinterCompleted;
        
        public event System.EventHandler<resumePrinterCompletedEventArgs> resumePrinterCompleted;
        
        public event System.EventHandler<resetPrinterCompletedEventArgs> resetPrinterCompleted;
        
        public event System.EventHandler<cancelPrinterCompletedEventArgs> cancelPrinterCompleted;
        
        public event System.EventHandler<ejectPrinterCompletedEventArgs> ejectPrinterCompleted;
        
        public event System.EventHandler<wakeupPrinterCompletedEventArgs> wakeupPrinterCompleted;
        
        public event System.EventHandler<outputSamplePageCompletedEventArgs> outputSamplePageCompleted;
        
        /// <summary>
        /// Feeder and stacker lists each have a plain and a getAll event with different argument
        /// types. A handler for one does not receive the other.
        /// </summary>
        public event System.EventHandler<getFeederInfoListCompletedEventArgs> getFeederInfoListCompleted;
        
        public event System.EventHandler<getStackerInfoListCompletedEventArgs> getStackerInfoListCompleted;
        
        public event System.EventHandler<getAllFeederInfoListCompletedEventArgs> getAllFeederInfoListCompleted;
        
        public event System.EventHandler<getAllStackerInfoListCompletedEventArgs> getAllStackerInfoListCompleted;
        
        /// <summary>
        /// Pre/post devices and consumable reports (ink usage, waste bottle and drum, dustbox) each
        /// report separately.
        /// </summary>
        public event System.EventHandler<getPrePostDeviceListCompletedEventArgs> getPrePostDeviceListCompleted;
        
        public event System.EventHandler<getInkUsageInfoListCompletedEventArgs> getInkUsageInfoListCompleted;
        
        public event System.EventHandler<getWasteBottleAndDrumInfoListCompletedEventArgs> getWasteBottleAndDrumInfoListCompleted;
        
        public event System.EventHandler<getDustboxInfoListCompletedEventArgs> getDustboxInfoListCompleted;
        
        /// <summary>
        /// Disk usage, getAuthentificationMode and secure delete status are read-only queries. The
        /// name getAuthentificationMode is spelled as declared, and subscriptions must use exactly
        /// that spelling.
        /// </summary>
        public event System.EventHandler<getDiskUsageInfoCompletedEventArgs> getDiskUsageInfoCompleted;
        
        public event System.EventHandler<getAuthentificationModeCompletedEventArgs> getAuthentificationModeCompleted;
        
        public event System.EventHandler<getSecureDeleteStatusCompletedEventArgs> getSecureDeleteStatusCompleted;
        
        /// <summary>
        /// Job operations start here: delete, cancel, release and restart each complete on their
        /// own event.
        /// </summary>
        public event System.EventHandler<deleteJobCompletedEventArgs> deleteJobCompleted;
        
        public event System.EventHandler<cancelJobCompletedEventArgs> cancelJobCompleted;
        
        public event System.EventHandler<releaseJobCompletedEventArgs> releaseJobCompleted;
        
        public event System.EventHandler<restartJobCompletedEventArgs> restartJobCompleted;
        
        /// <summary>
        /// copyJob and waitCopyJob are separate operations with separate events. A handler on
        /// copyJobCompleted is not called when waitCopyJob finishes.
        /// </summary>
        public event System.EventHandler<copyJobCompletedEventArgs> copyJobCompleted;
        
        public event System.EventHandler<waitCopyJobCompletedEventArgs> waitCopyJobCompleted;
        
        /// <summary>
        /// promoteJob, raiseJobPriority and lowerJobPriority each report separately, so code that
        /// tracks queue order has to handle all three.
        /// </summary>
        public event System.EventHandler<promoteJobCompletedEventArgs> promoteJobCompleted;
        
        public event System.EventHandler<raiseJobPriorityCompletedEventArgs> raiseJobPriorityCompleted;
        
        public event System.EventHandler<lowerJobPriorityCompletedEventArgs> lowerJobPriorityCompleted;
        
        /// <summary>
        /// Proof, rush and force print each complete on their own event.
        /// </summary>
        public event System.EventHandler<proofPrintCompletedEventArgs> proofPrintCompleted;
        
        public event System.EventHandler<rushPrintCompletedEventArgs> rushPrintCompleted;
        
        public event System.EventHandler<forcePrintCompletedEventArgs> forcePrintCompleted;
        
        /// <summary>
        /// createRipData and createRivRipData are distinct operations with distinct argument types.
        /// deleteRipData reports separately from both.
        /// </summary>
        public event System.EventHandler<createRipDataCompletedEventArgs> createRipDataCompleted;
        
        public event System.EventHandler<createRivRipDataCompletedEventArgs> createRivRipDataCompleted;
        
        public event System.EventHandler<deleteRipDataCompletedEventArgs> deleteRipDataCompleted;
        
        /// <summary>
        /// The preflight steps (make, get report, regist spot color, print, save file) each report
        /// on their own event, so a multi-step preflight flow needs a handler for every step it
        /// waits on.
        /// </summary>
        public event System.EventHandler<makePSPreflightCompletedEventArgs> makePSPreflightCompleted;
        
        public event System.EventHandler<getPSPreflightReportCompletedEventArgs> getPSPreflightReportCompleted;
        
        public event System.EventHandler<registPreflightSpotColorCompletedEventArgs> registPreflightSpotColorCompleted;
        
        public event System.EventHandler<printPSPreflightCompletedEventArgs> printPSPreflightCompleted;
        
        public event System.EventHandler<saveFilePreflightCompletedEventArgs> saveFilePreflightCompleted;
        
        /// <summary>
        /// resetPageOrder and calibrationCheckPrint complete on their own events.
        /// </summary>
        public event System.EventHandler<resetPageOrderCompletedEventArgs> resetPageOrderCompleted;
        
        public event System.EventHandler<calibrationCheckPrintCompletedEventArgs> calibrationCheckPrintCompleted;
        
        /// <summary>
        /// stopJobProcessing and resumeJobProcessing are separate events, like pausePrinter and
        /// resumePrinter above.
        /// </summary>
        public event System.EventHandler<stopJobProcessingCompletedEventArgs> stopJobProcessingCompleted;
        
        public event System.EventHandler<resumeJobProcessingCompletedEventArgs> resumeJobProcessingCompleted;
        
        /// <summary>
        /// resetJobID has its own completion event.
        /// </summary>
        public event System.EventHandler<resetJobIDCompletedEventArgs> resetJobIDCompleted;
        
        /// <summary>
        /// Job password and job history password confirmation are separate operations. Confirming
        /// one does not raise the other's event.
        /// </summary>
        public event System.EventHandler<confirmJobPasswordCompletedEventArgs> confirmJobPasswordCompleted;
        
        public event System.EventHandler<confirmJobHistoryPasswordCompletedEventArgs> confirmJobHistoryPasswordCompleted;
        
        /// <summary>
        /// moveCompletedJobToHeldList, updateTag and setFolder each report separately.
        /// </summary>
        public event System.EventHandler<moveCompletedJobToHeldListCompletedEventArgs> moveCompletedJobToHeldListCompleted;
        
        public event System.EventHandler<updateTagCompletedEventArgs> updateTagCompleted;
        
        public event System.EventHandler<setFolderCompletedEventArgs> setFolderCompleted;
        
        /// <summary>
        /// getServerEncodedName has its own completion event.
        /// </summary>
        public event System.EventHandler<getServerEncodedNameCompletedEventArgs> getServerEncodedNameCompleted;
        
        /// <summary>
        /// Sheet break pages have get, set and remove events. remove is its own operation, not a
        /// set with an empty value.
        /// </summary>
        public event System.EventHandler<getHaveSheetBreakPageCompletedEventArgs> getHaveSheetBreakPageCompleted;
        
        public event System.EventHandler<setHaveSheetBreakPageCompletedEventArgs> setHaveSheetBreakPageCompleted;
        
        public event System.EventHandler<removeSheetBreakPageCompletedEventArgs> removeSheetBreakPageCompleted;
        
        /// <summary>
        /// Build job events follow. createBuildJob is preceded by canCreateBuildJob, and the two
        /// report on different events, so a caller that checks first has to handle the can event
        /// before issuing the create.
        /// </summary>
        public event System.EventHandler<createBuildJobCompletedEventArgs> createBuildJobCompleted;
        
        public event System.EventHandler<canCreateBuildJobCompletedEventArgs> canCreateBuildJobCompleted;
        
        public event System.EventHandler<getBuildJobCompletedEventArgs> getBuildJobCompleted;
        
        /// <summary>
        /// getJobCount and setJobBasicInfo each complete on their own event.
        /// </summary>
        public event System.EventHandler<getJobCountCompletedEventArgs> getJobCountCompleted;
        
        public event System.EventHandler<setJobBasicInfoCompletedEventArgs> setJobBasicInfoCompleted;
        
        /// <summary>
        /// Build job members come with paired check-then-act events (canAdd/add, canMove/move,
        /// canCopy/copy). Each check and each action has its own argument type.
        /// deleteBuildJobMember has no matching check event.
        /// </summary>
        public event System.EventHandler<canAddBuildJobMemberCompletedEventArgs> canAddBuildJobMemberCompleted;
        
        public event System.EventHandler<canCopyBuildJobMemberCompletedEventArgs> canCopyBuildJobMemberCompleted;
        
        public event System.EventHandler<addBuildJobMemberCompletedEventArgs> addBuildJobMemberCompleted;
        
        public event System.EventHandler<canMoveBuildJobMemberCompletedEventArgs> canMoveBuildJobMemberCompleted;
        
        public event System.EventHandler<moveBuildJobMemberCompletedEventArgs> moveBuildJobMemberCompleted;
        
        public event System.EventHandler<deleteBuildJobMemberCompletedEventArgs> deleteBuildJobMemberCompleted;
        
        public event System.EventHandler<copyBuildJobMemberCompletedEventArgs> copyBuildJobMemberCompleted;
        
        /// <summary>
        /// isAvailableRippedData, transformToBuildJob and getBuildJobPrintData are separate
        /// operations with their own events.
        /// </summary>
        public event System.EventHandler<isAvailableRippedDataCompletedEventArgs> isAvailableRippedDataCompleted;
        
        public event System.EventHandler<transformToBuildJobCompletedEventArgs> transformToBuildJobCompleted;
        
        public event System.EventHandler<getBuildJobPrintDataCompletedEventArgs> getBuildJobPrintDataCompleted;
        
        /// <summary>
        /// Job list, job history, consumption history and search each report separately with
        /// different argument types.
        /// </summary>
        public event System.EventHandler<getJobListCompletedEventArgs> getJobListCompleted;
        
        public event System.EventHandler<getJobHistoryCompletedEventArgs> getJobHistoryCompleted;
        
        public event System.EventHandler<getJobConsumptionHistoryCompletedEventArgs> getJobConsumptionHistoryCompleted;
        
        public event System.EventHandler<searchJobCompletedEventArgs> searchJobCompleted;
        
        /// <summary>
        /// Job file load, save and upload each have their own event, and load and save each have a
        /// matching cancel event. A cancel completion arrives on the cancel event, not on the event
        /// of the operation that was cancelled.
        /// </summary>
        public event System.EventHandler<loadJobFileCompletedEventArgs> loadJobFileCompleted;
        
        public event System.EventHandler<saveJobFileCompletedEventArgs> saveJobFileCompleted;
        
        public event System.EventHandler<uploadJobFileCompletedEventArgs> uploadJobFileCompleted;
        
        public event System.EventHandler<cancelJobLoadCompletedEventArgs> cancelJobLoadCompleted;
        
        public event System.EventHandler<cancelJobSaveCompletedEventArgs> cancelJobSaveCompleted;
        
        /// <summary>
        /// Job analysis data saving has the same save and cancel pairing as the job file
        /// operations.
        /// </summary>
        public event System.EventHandler<saveJobAnalysisDataCompletedEventArgs> saveJobAnalysisDataCompleted;
        
        public event System.EventHandler<cancelSaveJobAnalysisDataCompletedEventArgs> cancelSaveJobAnalysisDataCompleted;
        
        /// <summary>
        /// sendToServerJob, transferJob and sendMailJob each complete on their own event.
        /// </summary>
        public event System.EventHandler<sendToServerJobCompletedEventArgs> sendToServerJobCompleted;
        
        public event System.EventHandler<transferJobCompletedEventArgs> transferJobCompleted;
        
        public event System.EventHandler<sendMailJobCompletedEventArgs> sendMailJobCompleted;
        
        /// <summary>
        /// Job history printing and saving report separately. History settings have save and load
        /// events rather than get and set.
        /// </summary>
        public event System.EventHandler<printJobHistoryCompletedEventArgs> printJobHistoryCompleted;
        
        public event System.EventHandler<saveJobHistoryCompletedEventArgs> saveJobHistoryCompleted;
        
        public event System.EventHandler<saveJobHistorySettingCompletedEventArgs> saveJobHistorySettingCompleted;
        
        public event System.EventHandler<loadJobHistorySettingCompletedEventArgs> loadJobHistorySettingCompleted;
        
        /// <summary>
        /// Job basic info, job thumbnail count and status thumbnail count are separate queries with
        /// distinct argument types.
        /// </summary>
        public event System.EventHandler<getJobBasicInfoCompletedEventArgs> getJobBasicInfoCompleted;
        
        public event System.EventHandler<getJobThumbImageCountCompletedEventArgs> getJobThumbImageCountCompleted;
        
        public event System.EventHandler<getStatusThumbImageCountCompletedEventArgs> getStatusThumbImageCountCompleted;
        
        /// <summary>
        /// Job props have get and set events, and setJobPropsWithTemplate is a distinct operation
        /// with its own event. Job history props are read-only here.
        /// </summary>
        public event System.EventHandler<getJobPropsCompletedEventArgs> getJobPropsCompleted;
        
        public event System.EventHandler<getJobHistoryPropsCompletedEventArgs> getJobHistoryPropsCompleted;
        
        public event System.EventHandler<setJobPropsCompletedEventArgs> setJobPropsCompleted;
        
        public event System.EventHandler<setJobPropsWithTemplateCompletedEventArgs> setJobPropsWithTemplateCompleted;
        
        /// <summary>
        /// Special pages props use a get/set pair.
        /// </summary>
        public event System.EventHandler<getSpecialPagesPropsCompletedEventArgs> getSpecialPagesPropsCompleted;
        
        public event System.EventHandler<setSpecialPagesPropsCompletedEventArgs> setSpecialPagesPropsCompleted;
        
        /// <summary>
        /// Jdf job info, job error info and getJobErrorInfoEx each report separately. A handler on
        /// getJobErrorInfoCompleted is not called for the Ex variant.
        /// </summary>
        public event System.EventHandler<getJdfJobInfoCompletedEventArgs> getJdfJobInfoCompleted;
        
        public event System.EventHandler<getJobErrorInfoCompletedEventArgs> getJobErrorInfoCompleted;
        
        public event System.EventHandler<getJobErrorInfoExCompletedEventArgs> getJobErrorInfoExCompleted;
        
        /// <summary>
        /// Context help availability, imposition default job props and My settings (get and
        /// getDefault) each have their own events.
        /// </summary>
        public event System.EventHandler<getContextHelpAvailableCompletedEventArgs> getContextHelpAvailableCompleted;
        
        public event System.EventHandler<getImpositionDefaultJobPropsCompletedEventArgs> getImpositionDefaultJobPropsCompleted;
        
        public event System.EventHandler<getMySettingsInfoCompletedEventArgs> getMySettingsInfoCompleted;
        
        public event System.EventHandler<getDefaultMySettingsInfoCompletedEventArgs> getDefaultMySettingsInfoCompleted;
        
        /// <summary>
        /// Default editable property info, thumbnail availability, print option props and page
        /// count each complete on their own event.
        /// </summary>
        public event System.EventHandler<getDefaultEditablePropertyInfoCompletedEventArgs> getDefaultEditablePropertyInfoCompleted;
        
        public event System.EventHandler<getHaveThumbnailInfoCompletedEventArgs> getHaveThumbnailInfoCompleted;
        
        public event System.EventHandler<setJobPrintOptionPropsCompletedEventArgs> setJobPrintOptionPropsCompleted;
        
        public event System.EventHandler<setNumOfPagesCompletedEventArgs> setNumOfPagesCompleted;
        
        /// <summary>
        /// getJobTagListWithColor and getJobTagList are separate queries with different argument
        /// types. Tag add, delete and update each report separately.
        /// </summary>
        public event System.EventHandler<getJobTagListWithColorCompletedEventArgs> getJobTagListWithColorCompleted;
        
        public event System.EventHandler<getJobTagListCompletedEventArgs> getJobTagListCompleted;
        
        public event System.EventHandler<addJobTagCompletedEventArgs> addJobTagCompleted;
        
        public event System.EventHandler<deleteJobTagCompletedEventArgs> deleteJobTagCompleted;
        
        public event System.EventHandler<updateJobTagCompletedEventArgs> updateJobTagCompleted;
        
        /// <summary>
        /// Job folders have list, add, delete and rename events. Renaming reports on its own event
        /// rather than as a delete followed by an add.
        /// </summary>
        public event System.EventHandler<getJobFolderListCompletedEventArgs> getJobFolderListCompleted;
        
        public event System.EventHandler<addJobFolderCompletedEventArgs> addJobFolderCompleted;
        
        public event System.EventHandler<deleteJobFolderCompletedEventArgs> deleteJobFolderCompleted;
        
        public event System.EventHandler<renameJobFolderCompletedEventArgs> renameJobFolderCompleted;
        
        /// <summary>
        /// Logical printer ignore setting uses a get/set pair. Job confirm setting is read-only.
        /// </summary>
        public event System.EventHandler<getLogicalPrinterIgnoreSettingCompletedEventArgs> getLogicalPrinterIgnoreSettingCompleted;
        
        public event System.EventHandler<setLogicalPrinterIgnoreSettingCompletedEventArgs> setLogicalPrinterIgnoreSettingCompleted;
        
        public event System.EventHandler<getJobConfirmSettingCompletedEventArgs> getJobConfirmSettingCompleted;
        
        /// <summary>
        /// Locking comes in single-job and multi-job forms, each with lock and unlock events. A
        /// handler on lockJobCompleted is not called for lockMultiJobs.
        /// </summary>
        public event System.EventHandler<lockJobCompletedEventArgs> lockJobCompleted;
        
        public event System.EventHandler<unlockJobCompletedEventArgs> unlockJobCompleted;
        
        public event System.EventHandler<lockMultiJobsCompletedEventArgs> lockMultiJobsCompleted;
        
        public event System.EventHandler<unlockMultiJobsCompletedEventArgs> unlockMultiJobsCompleted;
        
        /// <summary>
        /// JobEstimationExec starts with an upper-case letter, unlike most events above. C# names
        /// are case-sensitive, so subscriptions must match this exact spelling.
        /// </summary>
        public event System.EventHandler<JobEstimationExecCompletedEventArgs> JobEstimationExecCompleted;
        
        /// <summary>
        /// Lcds conversion has start, abort and delete events. The report list, operation info and
        /// operation info history queries follow with their own argument types.
        /// </summary>
        public event System.EventHandler<lcdsConvertStartCompletedEventArgs> lcdsConvertStartCompleted;
        
        public event System.EventHandler<lcdsConvertAbortCompletedEventArgs> lcdsConvertAbortCompleted;
        
        public event System.EventHandler<lcdsConvertDeleteCompletedEventArgs> lcdsConvertDeleteCompleted;
        
        public event System.EventHandler<getLcdsReportListCompletedEventArgs> getLcdsReportListCompleted;
        
        public event System.EventHandler<getLcdsOpeInfoCompletedEventArgs> getLcdsOpeInfoCompleted;
        
        public event System.EventHandler<getLcdsOpeInfoHistoryCompletedEventArgs> getLcdsOpeInfoHistoryCompleted;
        
        /// <summary>
        /// notifyOTEXTRequest and replyOTEXT are separate operations with separate events.
        /// </summary>
        public event System.EventHandler<notifyOTEXTRequestCompletedEventArgs> notifyOTEXTRequestCompleted;
        
        public event System.EventHandler<replyOTEXTCompletedEventArgs> replyOTEXTCompleted;
        
        /// <summary>
        /// Account log get, save and delete each report on their own event.
        /// </summary>
        public event System.EventHandler<getAccountLogCompletedEventArgs> getAccountLogCompleted;
        
        public event System.EventHandler<saveAccountLogCompletedEventArgs> saveAccountLogCompleted;
        
        public event System.EventHandler<deleteAccountLogCompletedEventArgs> deleteAccountLogCompleted;
        
        /// <summary>
        /// Job resource sets use PascalCase names. They have list, set, edit, delete, copy,
        /// selected-set, backup and restore events, each with its own argument type.
        /// </summary>
        public event System.EventHandler<GetJobResourceSetListCompletedEventArgs> GetJobResourceSetListCompleted;
        
        public event System.EventHandler<SetJobResourceSetCompletedEventArgs> SetJobResourceSetCompleted;
        
        public event System.EventHandler<EditJobResourceSetCompletedEventArgs> EditJobResourceSetCompleted;
        
        public event System.EventHandler<JobResourceSetDeleteCompletedEventArgs> JobResourceSetDeleteCompleted;
        
        public event System.EventHandler<JobResourceSetCopyCompletedEventArgs> JobResourceSetCopyCompleted;
        
        public event System.EventHandler<GetSelectJobResourceSetCompletedEventArgs> GetSelectJobResourceSetCompleted;
        
        public event System.EventHandler<JobResourceSetBackupCompletedEventArgs> JobResourceSetBackupCompleted;
        
        public event System.EventHandler<JobResourceSetRestoreCompletedEventArgs> JobResourceSetRestoreCompleted;
        
        /// <summary>
        /// Job resource lists, the JDL resource list, JDE names and print mark properties follow.
        /// Default and selected resource lists are distinct queries.
        /// </summary>
        public event System.EventHandler<GetJobResourceListCompletedEventArgs> GetJobResourceListCompleted;
        
        public event System.EventHandler<GetJDLResourceListCompletedEventArgs> GetJDLResourceListCompleted;
        
        public event System.EventHandler<GetJDENameListCompletedEventArgs> GetJDENameListCompleted;
        
        public event System.EventHandler<GetPrintMarkPropertyCompletedEventArgs> GetPrintMarkPropertyCompleted;
        
        public event System.EventHandler<GetDefaultJobResourceListCompletedEventArgs> GetDefaultJobResourceListCompleted;
        
        public event System.EventHandler<GetSelectJobResourceListCompletedEventArgs> GetSelectJobResourceListCompleted;
        
        /// <summary>
        /// Resource list set and edit report separately from the delete and copy operations below.
        /// </summary>
        public event System.EventHandler<SetJobResourceListCompletedEventArgs> SetJobResourceListCompleted;
        
        public event System.EventHandler<EditJobResourceListCompletedEventArgs> EditJobResourceListCompleted;
        
        /// <summary>
        /// Delete and copy each come in single and Multi forms with separate events. A handler on
        /// JobResourceListDeleteCompleted is not called for JobResourceListMultiDelete.
        /// </summary>
        public event System.EventHandler<JobResourceListDeleteCompletedEventArgs> JobResourceListDeleteCompleted;
        
        public event System.EventHandler<JobResourceListMultiDeleteCompletedEventArgs> JobResourceListMultiDeleteCompleted;
        
        public event System.EventHandler<JobResourceListCopyCompletedEventArgs> JobResourceListCopyCompleted;
        
        public event System.EventHandler<JobResourceListMultiCopyCompletedEventArgs> JobResourceListMultiCopyCompleted;
        
        /// <summary>
        /// Resource list export and import each complete on their own event.
        /// </summary>
        public event System.EventHandler<JobResourceListExportCompletedEventArgs> JobResourceListExportCompleted;
        
        public event System.EventHandler<JobResourceListImportCompletedEventArgs> JobResourceListImportCompleted;
        
        /// <summary>
        /// The ink list and job list queries for job resources close the event list, each with its
        /// own argument type.
        /// </summary>
        public event System.EventHandler<GetJobResourceInkListCompletedEventArgs> GetJobResourceInkListCompleted;
        
        public event System.EventHandler<GetJobResourceJobListCompletedEventArgs> GetJobResourceJobListCompleted;
    }
}
