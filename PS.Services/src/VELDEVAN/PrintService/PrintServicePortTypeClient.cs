/*
 * Turns off the warning for public members without XML documentation, then declares a client class
 * that derives from ClientBase<PrintServicePortType> and also implements that same contract, so it
 * can be passed wherever the contract interface is expected. Its constructors add no logic: each
 * hands a configuration name, an address or a binding straight to ClientBase, which builds the
 * channel. The class then declares many events, each typed with its own argument class, to which
 * callers attach handlers for the operations they start. The warning is restored after the
 * namespace closes, so the suppression reaches no further than this class.
 */
#pragma warning disable 1591

namespace VELDEVAN.PrintService {
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Reads the binding and address from the one client endpoint for this contract in the
        /// application configuration. If no such endpoint exists, or more than one does, ClientBase
        /// throws when constructed.
        /// </summary>
        public PrintServicePortTypeClient() {
        }
        
        /// <summary>
        /// Picks the client endpoint element with this name in the configuration. The name must
        /// match exactly, or construction throws.
        /// </summary>
        public PrintServicePortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Uses the named configuration endpoint but replaces its address with this string. The
        /// string must be a well-formed absolute URI, or the EndpointAddress conversion throws.
        /// </summary>
        public PrintServicePortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Same as the string form, but the address object can also carry identity and headers that
        /// a plain URI string cannot.
        /// </summary>
        public PrintServicePortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Needs no configuration file. The binding and the address must agree on scheme, so an
        /// https address needs a binding with transport security.
        /// </summary>
        public PrintServicePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Each event below fires once per completed asynchronous call of the operation it is named
        /// after. A handler must check the Error and Cancelled properties of the arguments before
        /// reading any result, because reading a result from a failed call rethrows that failure.
        /// When no handler is attached, a failure goes unnoticed.
        /// </summary>
        public event System.EventHandler<removeForceCompletedEventArgs> removeForceCompleted;
        
        /// <summary>
        /// This event's argument class differs from the one used by removeForceCompleted. A single
        /// method can therefore serve both events only if its second parameter has a type that both
        /// argument classes convert to implicitly. A method whose parameter is exactly one of the
        /// two classes can be attached to the matching event only.
        /// </summary>
        public event System.EventHandler<removeForceSecureCompletedEventArgs> removeForceSecureCompleted;
        
        /// <summary>
        /// This is a field-like event. Code outside the class can only add and remove handlers with
        /// += and -=. It cannot raise the event, read the handler list or clear it, so a test that
        /// needs a handler to run has to drive a real call.
        /// </summary>
        public event System.EventHandler<removeDirForceCompletedEventArgs> removeDirForceCompleted;
        
        /// <summary>
        /// Each client instance keeps its own handler lists. A handler attached here on one
        /// instance is never called for calls started on a different instance. Code that replaces a
        /// client, for example after its channel faults, must attach every handler again on the new
        /// instance.
        /// </summary>
        public event System.EventHandler<getPlatformInfoCompletedEventArgs> getPlatformInfoCompleted;
        
        /// <summary>
        /// An attached handler keeps the object it belongs to reachable for as long as this client
        /// is reachable. A window or view model that subscribes and is then discarded stays in
        /// memory, and keeps reacting to completions, until it removes its handler or the client
        /// itself becomes unreachable.
        /// </summary>
        public event System.EventHandler<getRemotePlatformInfoCompletedEventArgs> getRemotePlatformInfoCompleted;
        
        /// <summary>
        /// Attaching the same handler twice makes it run twice on each raise. With A and B attached
        /// and then A again, one raise runs A, B, A. A single -= A removes the last A and leaves A,
        /// B. Removing a handler that was never attached changes nothing and does not throw.
        /// </summary>
        public event System.EventHandler<getAllPlatformInfoCompletedEventArgs> getAllPlatformInfoCompleted;
        
        /// <summary>
        /// When the handler list is invoked, the handlers run one after another in the order they
        /// were attached. If one of them throws, the handlers after it do not run for that raise
        /// and the exception leaves the invocation. A handler that can fail should therefore catch
        /// its own exceptions so it does not starve the others.
        /// </summary>
        public event System.EventHandler<getVersionInfoCompletedEventArgs> getVersionInfoCompleted;
        
        /// <summary>
        /// A lambda attached here cannot be removed by writing the same lambda text again after -=.
        /// Each lambda expression in source becomes its own method, so the second delegate never
        /// equals the first and nothing is removed. Store the delegate in a field or variable and
        /// pass that same instance to both += and -=.
        /// </summary>
        public event System.EventHandler<deleteAllPlatformResponseInfoCompletedEventArgs> deleteAllPlatformResponseInfoCompleted;
        
        /// <summary>
        /// The handler list is read once at the moment the event is raised. A handler added during
        /// a raise first runs on the next raise. Removing a handler during a raise, even one that
        /// removes itself, does not stop it or any other handler in that captured list from running
        /// in the current raise.
        /// </summary>
        public event System.EventHandler<getStartupStatusInfoCompletedEventArgs> getStartupStatusInfoCompleted;
        
        /// <summary>
        /// A handler attached after the call has already finished is never invoked. Attach it
        /// before starting the call.
        /// </summary>
        public event System.EventHandler<logonCompletedEventArgs> logonCompleted;
        
        /// <summary>
        /// Credentials that the binding sends, such as a user name and password set on
        /// ClientCredentials, must be in place before the first call opens the channel. Once the
        /// client is open they become read-only, and setting them at that point throws
        /// InvalidOperationException.
        /// </summary>
        public event System.EventHandler<autoLogonCompletedEventArgs> autoLogonCompleted;
        
        /// <summary>
        /// After a communication failure the channel can be left in the Faulted state. A faulted
        /// ClientBase cannot be used again, because every further call throws at once. The client
        /// must be aborted and a new instance constructed, with its handlers attached again.
        /// </summary>
        public event System.EventHandler<logoffCompletedEventArgs> logoffCompleted;
        
        /// <summary>
        /// Closing or disposing a faulted client also throws, because Dispose calls Close. Code
        /// that ends the client's use should check State, call Abort when it is Faulted and call
        /// Close otherwise. A using block around a faulted client can replace the original error
        /// with the one thrown by Close.
        /// </summary>
        public event System.EventHandler<addUserCompletedEventArgs> addUserCompleted;
        
        /// <summary>
        /// FaultException derives from CommunicationException, but TimeoutException does not. When
        /// a handler classifies the Error of its arguments, it should test for
        /// FaultException&lt;T&gt; first, then FaultException, then CommunicationException. Testing
        /// the base class first takes every fault down that branch and loses the details the
        /// service returned.
        /// </summary>
        public event System.EventHandler<editUserCompletedEventArgs> editUserCompleted;
        
        /// <summary>
        /// A FaultException means a reply came back, so the service received the request. A
        /// CommunicationException that is not a fault leaves the server-side outcome unknown.
        /// Repeating the same call blindly may apply its change twice, or fail because the change
        /// already happened.
        /// </summary>
        public event System.EventHandler<removeUserCompletedEventArgs> removeUserCompleted;
        
        /// <summary>
        /// A call that does not finish within the binding's send timeout, or within the channel's
        /// OperationTimeout, completes with a TimeoutException as its error. The server may still
        /// carry out the request after the client has given up, so a timeout does not prove that
        /// nothing changed.
        /// </summary>
        public event System.EventHandler<removeUserExCompletedEventArgs> removeUserExCompleted;
        
        public event System.EventHandler<changeUserPasswordCompletedEventArgs> changeUserPasswordCompleted;
        
        public event System.EventHandler<setInitialPasswordCompletedEventArgs> setInitialPasswordCompleted;
        
        /// <summary>
        /// A reply larger than the binding's MaxReceivedMessageSize fails on the client with a
        /// communication error; it does not arrive truncated. With that quota set to 65,536 bytes,
        /// a 100,000-byte list reply is rejected whole. Replies that grow with the amount of stored
        /// data need that quota sized for their largest expected case.
        /// </summary>
        public event System.EventHandler<getUserListCompletedEventArgs> getUserListCompleted;
        
        /// <summary>
        /// Besides the overall message size, the binding's reader quotas limit the length of single
        /// strings and arrays and the depth of nesting in a reply. Exceeding any one of them also
        /// fails the whole call, even when the message as a whole fits within
        /// MaxReceivedMessageSize.
        /// </summary>
        public event System.EventHandler<getGroupListCompletedEventArgs> getGroupListCompleted;
        
        public event System.EventHandler<removeUserGroupCompletedEventArgs> removeUserGroupCompleted;
        
        public event System.EventHandler<setUserGroupCompletedEventArgs> setUserGroupCompleted;
        
        public event System.EventHandler<notifyJobErrorRequestCompletedEventArgs> notifyJobErrorRequestCompleted;
        
        public event System.EventHandler<exitUICompletedEventArgs> exitUICompleted;
        
        public event System.EventHandler<restartServiceCompletedEventArgs> restartServiceCompleted;
        
        /// <summary>
        /// A call that stops the remote service or server may still raise its completion with an
        /// Error, because the channel can drop before the reply arrives.
        /// </summary>
        public event System.EventHandler<restartServerCompletedEventArgs> restartServerCompleted;
        
        /// <summary>
        /// Treat a communication error here with the same care as for restartServer, since the
        /// server may stop before it answers.
        /// </summary>
        public event System.EventHandler<shutdownServerCompletedEventArgs> shutdownServerCompleted;
        
        public event System.EventHandler<shutdownPrinterCompletedEventArgs> shutdownPrinterCompleted;
        
        public event System.EventHandler<collectUnitConfigCompletedEventArgs> collectUnitConfigCompleted;
        
        public event System.EventHandler<changeUnitConfigCompletedEventArgs> changeUnitConfigCompleted;
        
        public event System.EventHandler<setUnitSearchHostCompletedEventArgs> setUnitSearchHostCompleted;
        
        public event System.EventHandler<removeUnitSearchHostCompletedEventArgs> removeUnitSearchHostCompleted;
        
        public event System.EventHandler<getUnitSearchHostListCompletedEventArgs> getUnitSearchHostListCompleted;
        
        public event System.EventHandler<addPatliteCompletedEventArgs> addPatliteCompleted;
        
        public event System.EventHandler<editPatliteCompletedEventArgs> editPatliteCompleted;
        
        public event System.EventHandler<removePatliteCompletedEventArgs> removePatliteCompleted;
        
        public event System.EventHandler<getPatliteListCompletedEventArgs> getPatliteListCompleted;
        
        /// <summary>
        /// A backup or restore completion usually reports only that the request was accepted.
        /// Whether the work itself finished has to be learned through a later status query.
        /// </summary>
        public event System.EventHandler<startBackupCompletedEventArgs> startBackupCompleted;
        
        /// <summary>
        /// Start, cancel, continue and end each raise a separate event. A handler that steps
        /// through a sequence must be attached to every event it waits for. Code attached only to
        /// the start event learns nothing about how the later steps ended.
        /// </summary>
        public event System.EventHandler<cancelBackupCompletedEventArgs> cancelBackupCompleted;
        
        public event System.EventHandler<continueBackupCompletedEventArgs> continueBackupCompleted;
        
        public event System.EventHandler<endBackupCompletedEventArgs> endBackupCompleted;
        
        public event System.EventHandler<continueRestoreCompletedEventArgs> continueRestoreCompleted;
        
        public event System.EventHandler<endRestoreCompletedEventArgs> endRestoreCompleted;
        
        public event System.EventHandler<getRestoreFilesCompletedEventArgs> getRestoreFilesCompleted;
        
        public event System.EventHandler<startRestoreCompletedEventArgs> startRestoreCompleted;
        
        public event System.EventHandler<cancelRestoreCompletedEventArgs> cancelRestoreCompleted;
        
        public event System.EventHandler<skipRestoreCompletedEventArgs> skipRestoreCompleted;
        
        public event System.EventHandler<echoDictCompletedEventArgs> echoDictCompleted;
        
        public event System.EventHandler<echoArrayCompletedEventArgs> echoArrayCompleted;
        
        /// <summary>
        /// Starting a new call from inside a completion handler throws at once if this client's
        /// channel has already faulted. A handler that reports an error should not count on this
        /// same client to carry that report; it needs another way to record it, or a fresh client.
        /// </summary>
        public event System.EventHandler<writeClientLogCompletedEventArgs> writeClientLogCompleted;
        
        public event System.EventHandler<addConsoleLogCompletedEventArgs> addConsoleLogCompleted;
        
        public event System.EventHandler<addConsoleLogExCompletedEventArgs> addConsoleLogExCompleted;
        
        public event System.EventHandler<addConsoleLogForDuplexCompletedEventArgs> addConsoleLogForDuplexCompleted;
        
        public event System.EventHandler<saveConsoleLogCompletedEventArgs> saveConsoleLogCompleted;
        
        /// <summary>
        /// The get and set forms are separate events. A handler on the get event does not run when
        /// the matching set call completes, and the reverse also holds. A screen that reloads its
        /// values after saving has to start a new get call from its set handler.
        /// </summary>
        public event System.EventHandler<getWorkingFolderSettingsInfoCompletedEventArgs> getWorkingFolderSettingsInfoCompleted;
        
        public event System.EventHandler<setWorkingFolderSettingsInfoCompletedEventArgs> setWorkingFolderSettingsInfoCompleted;
        
        public event System.EventHandler<getAuthenticationInfoCompletedEventArgs> getAuthenticationInfoCompleted;
        
        public event System.EventHandler<setAuthenticationInfoCompletedEventArgs> setAuthenticationInfoCompleted;
        
        public event System.EventHandler<getMaintenanceInfoCompletedEventArgs> getMaintenanceInfoCompleted;
        
        public event System.EventHandler<setMaintenanceInfoCompletedEventArgs> setMaintenanceInfoCompleted;
        
        public event System.EventHandler<getServerCommunicationSettingsInfoCompletedEventArgs> getServerCommunicationSettingsInfoCompleted;
        
        /// <summary>
        /// Settings changed on the server have no effect on the address or binding of a client that
        /// has already opened, because those are fixed once the channel opens. If the way this
        /// client reaches the server has to change, build a new client with the new address or
        /// binding.
        /// </summary>
        public event System.EventHandler<setServerCommunicationSettingsInfoCompletedEventArgs> setServerCommunicationSettingsInfoCompleted;
        
        public event System.EventHandler<getPrinterAddressInfoCompletedEventArgs> getPrinterAddressInfoCompleted;
        
        public event System.EventHandler<setPrinterAddressInfoCompletedEventArgs> setPrinterAddressInfoCompleted;
        
        public event System.EventHandler<getPrintServerSettingsInfoCompletedEventArgs> getPrintServerSettingsInfoCompleted;
        
        public event System.EventHandler<setPrintServerSettingsInfoCompletedEventArgs> setPrintServerSettingsInfoCompleted;
        
        public event System.EventHandler<getPrintServerNetworkSettingsInfoCompletedEventArgs> getPrintServerNetworkSettingsInfoCompleted;
        
        public event System.EventHandler<setPrintServerNetworkSettingsInfoCompletedEventArgs> setPrintServerNetworkSettingsInfoCompleted;
        
        public event System.EventHandler<getJdfNetworkSettingsInfoCompletedEventArgs> getJdfNetworkSettingsInfoCompleted;
        
        public event System.EventHandler<setJdfNetworkSettingsInfoCompletedEventArgs> setJdfNetworkSettingsInfoCompleted;
        
        public event System.EventHandler<getFtpSettingsInfoCompletedEventArgs> getFtpSettingsInfoCompleted;
        
        public event System.EventHandler<setFtpSettingsInfoCompletedEventArgs> setFtpSettingsInfoCompleted;
        
        public event System.EventHandler<getFtpClientSettingsInfoCompletedEventArgs> getFtpClientSettingsInfoCompleted;
        
        public event System.EventHandler<setFtpClientSettingsInfoCompletedEventArgs> setFtpClientSettingsInfoCompleted;
        
        public event System.EventHandler<getLprSettingsInfoCompletedEventArgs> getLprSettingsInfoCompleted;
        
        public event System.EventHandler<setLprSettingsInfoCompletedEventArgs> setLprSettingsInfoCompleted;
        
        public event System.EventHandler<getRawSettingsInfoCompletedEventArgs> getRawSettingsInfoCompleted;
        
        public event System.EventHandler<setRawSettingsInfoCompletedEventArgs> setRawSettingsInfoCompleted;
        
        public event System.EventHandler<getSnmpSettingsInfoCompletedEventArgs> getSnmpSettingsInfoCompleted;
        
        public event System.EventHandler<setSnmpSettingsInfoCompletedEventArgs> setSnmpSettingsInfoCompleted;
        
        public event System.EventHandler<getIppSettingsInfoCompletedEventArgs> getIppSettingsInfoCompleted;
        
        public event System.EventHandler<setIppSettingsInfoCompletedEventArgs> setIppSettingsInfoCompleted;
        
        public event System.EventHandler<getBonjourSettingsInfoCompletedEventArgs> getBonjourSettingsInfoCompleted;
        
        public event System.EventHandler<setBonjourSettingsInfoCompletedEventArgs> setBonjourSettingsInfoCompleted;
        
        public event System.EventHandler<getIpdsSettingsInfoCompletedEventArgs> getIpdsSettingsInfoCompleted;
        
        public event System.EventHandler<setAllIpdsSettingsInfoCompletedEventArgs> setAllIpdsSettingsInfoCompleted;
        
        public event System.EventHandler<setIpdsSettingsInfoCompletedEventArgs> setIpdsSettingsInfoCompleted;
        
        public event System.EventHandler<addIpdsSettingsInfoCompletedEventArgs> addIpdsSettingsInfoCompleted;
        
        public event System.EventHandler<editIpdsSettingsInfoCompletedEventArgs> editIpdsSettingsInfoCompleted;
        
        public event System.EventHandler<deleteIpdsSettingsInfoCompletedEventArgs> deleteIpdsSettingsInfoCompleted;
        
        public event System.EventHandler<getAppleTalkSettingsInfoCompletedEventArgs> getAppleTalkSettingsInfoCompleted;
        
        public event System.EventHandler<setAppleTalkSettingsInfoCompletedEventArgs> setAppleTalkSettingsInfoCompleted;
        
        public event System.EventHandler<getInspectionSettingsInfoCompletedEventArgs> getInspectionSettingsInfoCompleted;
        
        public event System.EventHandler<setInspectionSettingsInfoCompletedEventArgs> setInspectionSettingsInfoCompleted;
        
        public event System.EventHandler<getOneBitTiffSettingsInfoCompletedEventArgs> getOneBitTiffSettingsInfoCompleted;
        
        public event System.EventHandler<setOneBitTiffSettingsInfoCompletedEventArgs> setOneBitTiffSettingsInfoCompleted;
        
        public event System.EventHandler<getLcdsHeaderListCompletedEventArgs> getLcdsHeaderListCompleted;
        
        public event System.EventHandler<addLcdsHeaderCompletedEventArgs> addLcdsHeaderCompleted;
        
        public event System.EventHandler<editLcdsHeaderCompletedEventArgs> editLcdsHeaderCompleted;
        
        public event System.EventHandler<deleteLcdsHeaderCompletedEventArgs> deleteLcdsHeaderCompleted;
        
        public event System.EventHandler<getLogonModeSettingsInfoCompletedEventArgs> getLogonModeSettingsInfoCompleted;
        
        public event System.EventHandler<setLogonModeSettingsInfoCompletedEventArgs> setLogonModeSettingsInfoCompleted;
        
        public event System.EventHandler<getJobLogSettingInfoCompletedEventArgs> getJobLogSettingInfoCompleted;
        
        /// <summary>
        /// This default-reading event is separate from the plain get event next to it. A screen
        /// offering a return to defaults must attach its handler here, because a handler on the get
        /// event never sees the reply to this call.
        /// </summary>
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
        
        public event System.EventHandler<getDefaultInfoCompletedEventArgs> getDefaultInfoCompleted;
        
        public event System.EventHandler<getUserInfoCompletedEventArgs> getUserInfoCompleted;
        
        public event System.EventHandler<setUserInfoCompletedEventArgs> setUserInfoCompleted;
        
        public event System.EventHandler<getOutputTrayInfoCompletedEventArgs> getOutputTrayInfoCompleted;
        
        public event System.EventHandler<setOutputTrayInfoCompletedEventArgs> setOutputTrayInfoCompleted;
        
        public event System.EventHandler<getAlignmentAdjustmentCompletedEventArgs> getAlignmentAdjustmentCompleted;
        
        public event System.EventHandler<setAlignmentAdjustmentCompletedEventArgs> setAlignmentAdjustmentCompleted;
        
        public event System.EventHandler<getDeviceInfoCompletedEventArgs> getDeviceInfoCompleted;
        
        /// <summary>
        /// A status that is polled over and over is best requested again from inside the completion
        /// handler rather than on a timer. That keeps at most one request outstanding, so replies
        /// cannot pile up against the timeout or arrive in an order that shows an older status
        /// after a newer one.
        /// </summary>
        public event System.EventHandler<getPrinterStatusCompletedEventArgs> getPrinterStatusCompleted;
        
        public event System.EventHandler<getPrinterStatusDuplexCompletedEventArgs> getPrinterStatusDuplexCompleted;
        
        public event System.EventHandler<getFuserStatusCompletedEventArgs> getFuserStatusCompleted;
        
        public event System.EventHandler<pausePrinterCompletedEventArgs> pausePrinterCompleted;
        
        public event System.EventHandler<resumePrinterCompletedEventArgs> resumePrinterCompleted;
        
        public event System.EventHandler<resetPrinterCompletedEventArgs> resetPrinterCompleted;
        
        public event System.EventHandler<cancelPrinterCompletedEventArgs> cancelPrinterCompleted;
        
        public event System.EventHandler<ejectPrinterCompletedEventArgs> ejectPrinterCompleted;
        
        public event System.EventHandler<ejectPrinterPageNoCompletedEventArgs> ejectPrinterPageNoCompleted;
        
        public event System.EventHandler<drainPrinterCompletedEventArgs> drainPrinterCompleted;
        
        public event System.EventHandler<wakeupPrinterCompletedEventArgs> wakeupPrinterCompleted;
        
        public event System.EventHandler<outputSamplePageCompletedEventArgs> outputSamplePageCompleted;
        
        public event System.EventHandler<getFeederInfoListCompletedEventArgs> getFeederInfoListCompleted;
        
        public event System.EventHandler<getStackerInfoListCompletedEventArgs> getStackerInfoListCompleted;
        
        public event System.EventHandler<getAllFeederInfoListCompletedEventArgs> getAllFeederInfoListCompleted;
        
        public event System.EventHandler<getAllStackerInfoListCompletedEventArgs> getAllStackerInfoListCompleted;
        
        public event System.EventHandler<getPrePostDeviceListCompletedEventArgs> getPrePostDeviceListCompleted;
        
        public event System.EventHandler<getInkUsageInfoListCompletedEventArgs> getInkUsageInfoListCompleted;
        
        public event System.EventHandler<getTonerCoverageInfoListCompletedEventArgs> getTonerCoverageInfoListCompleted;
        
        public event System.EventHandler<getWasteBottleAndDrumInfoListCompletedEventArgs> getWasteBottleAndDrumInfoListCompleted;
        
        public event System.EventHandler<getDustboxInfoListCompletedEventArgs> getDustboxInfoListCompleted;
        
        /// <summary>
        /// When a completion reports an error, this client's Endpoint.Address shows the address the
        /// call actually used after any override passed to the constructor. Checking it helps tell
        /// a wrong address apart from a failure that happened on the server.
        /// </summary>
        public event System.EventHandler<getDiskUsageInfoCompletedEventArgs> getDiskUsageInfoCompleted;
        
        public event System.EventHandler<getAuthentificationModeCompletedEventArgs> getAuthentificationModeCompleted;
        
        public event System.EventHandler<getSecureDeleteStatusCompletedEventArgs> getSecureDeleteStatusCompleted;
        
        /// <summary>
        /// Completions can arrive in any order when several job operations are outstanding at once.
        /// A handler should match each one by the user state it was started with, not by arrival
        /// order.
        /// </summary>
        public event System.EventHandler<deleteJobCompletedEventArgs> deleteJobCompleted;
        
        /// <summary>
        /// Only a client whose State is Created or Opened can take a new call. A client in the
        /// Created state opens itself on its first call. A client that is Faulted, Closing or
        /// Closed rejects the call, so check State before starting a batch of job operations.
        /// </summary>
        public event System.EventHandler<cancelJobCompletedEventArgs> cancelJobCompleted;
        
        public event System.EventHandler<releaseJobCompletedEventArgs> releaseJobCompleted;
        
        public event System.EventHandler<printAndHoldJobCompletedEventArgs> printAndHoldJobCompleted;
        
        public event System.EventHandler<restartJobCompletedEventArgs> restartJobCompleted;
        
        public event System.EventHandler<copyJobCompletedEventArgs> copyJobCompleted;
        
        public event System.EventHandler<waitCopyJobCompletedEventArgs> waitCopyJobCompleted;
        
        public event System.EventHandler<promoteJobCompletedEventArgs> promoteJobCompleted;
        
        public event System.EventHandler<raiseJobPriorityCompletedEventArgs> raiseJobPriorityCompleted;
        
        public event System.EventHandler<lowerJobPriorityCompletedEventArgs> lowerJobPriorityCompleted;
        
        public event System.EventHandler<proofPrintCompletedEventArgs> proofPrintCompleted;
        
        public event System.EventHandler<rushPrintCompletedEventArgs> rushPrintCompleted;
        
        public event System.EventHandler<rushPrintMultiCompletedEventArgs> rushPrintMultiCompleted;
        
        public event System.EventHandler<forcePrintCompletedEventArgs> forcePrintCompleted;
        
        public event System.EventHandler<createRipDataCompletedEventArgs> createRipDataCompleted;
        
        public event System.EventHandler<createRivRipDataCompletedEventArgs> createRivRipDataCompleted;
        
        public event System.EventHandler<validateRipDataCompletedEventArgs> validateRipDataCompleted;
        
        public event System.EventHandler<deleteRipDataCompletedEventArgs> deleteRipDataCompleted;
        
        public event System.EventHandler<makePSPreflightCompletedEventArgs> makePSPreflightCompleted;
        
        public event System.EventHandler<getPSPreflightReportCompletedEventArgs> getPSPreflightReportCompleted;
        
        public event System.EventHandler<registPreflightSpotColorCompletedEventArgs> registPreflightSpotColorCompleted;
        
        public event System.EventHandler<printPSPreflightCompletedEventArgs> printPSPreflightCompleted;
        
        public event System.EventHandler<saveFilePreflightCompletedEventArgs> saveFilePreflightCompleted;
        
        public event System.EventHandler<resetPageOrderCompletedEventArgs> resetPageOrderCompleted;
        
        public event System.EventHandler<calibrationCheckPrintCompletedEventArgs> calibrationCheckPrintCompleted;
        
        public event System.EventHandler<stopJobProcessingCompletedEventArgs> stopJobProcessingCompleted;
        
        public event System.EventHandler<resumeJobProcessingCompletedEventArgs> resumeJobProcessingCompleted;
        
        public event System.EventHandler<resetJobIDCompletedEventArgs> resetJobIDCompleted;
        
        public event System.EventHandler<confirmJobPasswordCompletedEventArgs> confirmJobPasswordCompleted;
        
        public event System.EventHandler<confirmJobHistoryPasswordCompletedEventArgs> confirmJobHistoryPasswordCompleted;
        
        public event System.EventHandler<moveCompletedJobToHeldListCompletedEventArgs> moveCompletedJobToHeldListCompleted;
        
        public event System.EventHandler<updateTagCompletedEventArgs> updateTagCompleted;
        
        public event System.EventHandler<setFolderCompletedEventArgs> setFolderCompleted;
        
        public event System.EventHandler<getServerEncodedNameCompletedEventArgs> getServerEncodedNameCompleted;
        
        public event System.EventHandler<getHaveSheetBreakPageCompletedEventArgs> getHaveSheetBreakPageCompleted;
        
        public event System.EventHandler<setHaveSheetBreakPageCompletedEventArgs> setHaveSheetBreakPageCompleted;
        
        public event System.EventHandler<removeSheetBreakPageCompletedEventArgs> removeSheetBreakPageCompleted;
        
        public event System.EventHandler<createJointJobCompletedEventArgs> createJointJobCompleted;
        
        public event System.EventHandler<createJointJobWithSpPagesCompletedEventArgs> createJointJobWithSpPagesCompleted;
        
        /// <summary>
        /// A check call and the action that follows it are separate round trips. The server's state
        /// can change between the two completions, so an action started after a positive check can
        /// still fail, and its own completion must be examined on its own terms.
        /// </summary>
        public event System.EventHandler<canCreateJointJobCompletedEventArgs> canCreateJointJobCompleted;
        
        public event System.EventHandler<canCreateJointJobWithSpPagesCompletedEventArgs> canCreateJointJobWithSpPagesCompleted;
        
        public event System.EventHandler<getJointJobCompletedEventArgs> getJointJobCompleted;
        
        public event System.EventHandler<getJobCountCompletedEventArgs> getJobCountCompleted;
        
        public event System.EventHandler<setJobBasicInfoCompletedEventArgs> setJobBasicInfoCompleted;
        
        public event System.EventHandler<canAddJointJobMemberCompletedEventArgs> canAddJointJobMemberCompleted;
        
        public event System.EventHandler<canCopyJointJobMemberCompletedEventArgs> canCopyJointJobMemberCompleted;
        
        public event System.EventHandler<addJointJobMemberCompletedEventArgs> addJointJobMemberCompleted;
        
        public event System.EventHandler<addJointJobMemberWithSpPagesCompletedEventArgs> addJointJobMemberWithSpPagesCompleted;
        
        public event System.EventHandler<canMoveJointJobMemberCompletedEventArgs> canMoveJointJobMemberCompleted;
        
        public event System.EventHandler<moveJointJobMemberCompletedEventArgs> moveJointJobMemberCompleted;
        
        public event System.EventHandler<deleteJointJobMemberCompletedEventArgs> deleteJointJobMemberCompleted;
        
        public event System.EventHandler<copyJointJobMemberCompletedEventArgs> copyJointJobMemberCompleted;
        
        public event System.EventHandler<isAvailableRippedDataCompletedEventArgs> isAvailableRippedDataCompleted;
        
        public event System.EventHandler<transformToJointJobCompletedEventArgs> transformToJointJobCompleted;
        
        public event System.EventHandler<getJointJobPrintDataCompletedEventArgs> getJointJobPrintDataCompleted;
        
        public event System.EventHandler<getJobListCompletedEventArgs> getJobListCompleted;
        
        public event System.EventHandler<getJobHistoryCompletedEventArgs> getJobHistoryCompleted;
        
        public event System.EventHandler<getJobConsumptionHistoryCompletedEventArgs> getJobConsumptionHistoryCompleted;
        
        public event System.EventHandler<searchJobCompletedEventArgs> searchJobCompleted;
        
        public event System.EventHandler<loadJobFileCompletedEventArgs> loadJobFileCompleted;
        
        public event System.EventHandler<saveJobFileCompletedEventArgs> saveJobFileCompleted;
        
        /// <summary>
        /// MaxReceivedMessageSize on this client limits only the replies it receives, not the
        /// requests it sends. A large upload is bounded by the receiving side's own quota instead,
        /// and a request refused there comes back to this event as a communication error.
        /// </summary>
        public event System.EventHandler<uploadJobFileCompletedEventArgs> uploadJobFileCompleted;
        
        public event System.EventHandler<cancelJobLoadCompletedEventArgs> cancelJobLoadCompleted;
        
        public event System.EventHandler<cancelJobSaveCompletedEventArgs> cancelJobSaveCompleted;
        
        public event System.EventHandler<saveJobAnalysisDataCompletedEventArgs> saveJobAnalysisDataCompleted;
        
        public event System.EventHandler<cancelSaveJobAnalysisDataCompletedEventArgs> cancelSaveJobAnalysisDataCompleted;
        
        public event System.EventHandler<sendToServerJobCompletedEventArgs> sendToServerJobCompleted;
        
        public event System.EventHandler<transferJobCompletedEventArgs> transferJobCompleted;
        
        public event System.EventHandler<sendMailJobCompletedEventArgs> sendMailJobCompleted;
        
        public event System.EventHandler<printJobHistoryCompletedEventArgs> printJobHistoryCompleted;
        
        public event System.EventHandler<saveJobHistoryCompletedEventArgs> saveJobHistoryCompleted;
        
        public event System.EventHandler<saveJobHistoryWithDelimiterCompletedEventArgs> saveJobHistoryWithDelimiterCompleted;
        
        public event System.EventHandler<saveJobHistorySettingCompletedEventArgs> saveJobHistorySettingCompleted;
        
        public event System.EventHandler<loadJobHistorySettingCompletedEventArgs> loadJobHistorySettingCompleted;
        
        public event System.EventHandler<getJobBasicInfoCompletedEventArgs> getJobBasicInfoCompleted;
        
        public event System.EventHandler<getJobThumbImageCountCompletedEventArgs> getJobThumbImageCountCompleted;
        
        public event System.EventHandler<getStatusThumbImageCountCompletedEventArgs> getStatusThumbImageCountCompleted;
        
        public event System.EventHandler<getJobPropsCompletedEventArgs> getJobPropsCompleted;
        
        public event System.EventHandler<getJobMediaCalibInfoCompletedEventArgs> getJobMediaCalibInfoCompleted;
        
        public event System.EventHandler<getJobCalibInfoCompletedEventArgs> getJobCalibInfoCompleted;
        
        public event System.EventHandler<getJobHistoryPropsCompletedEventArgs> getJobHistoryPropsCompleted;
        
        public event System.EventHandler<setJobPropsCompletedEventArgs> setJobPropsCompleted;
        
        public event System.EventHandler<setJobPropsWithTemplateCompletedEventArgs> setJobPropsWithTemplateCompleted;
        
        public event System.EventHandler<setJobPropsWithTemplateWithTypeCompletedEventArgs> setJobPropsWithTemplateWithTypeCompleted;
        
        public event System.EventHandler<getSpecialPagesPropsCompletedEventArgs> getSpecialPagesPropsCompleted;
        
        public event System.EventHandler<getHistorySpecialPagesCompletedEventArgs> getHistorySpecialPagesCompleted;
        
        public event System.EventHandler<setSpecialPagesPropsCompletedEventArgs> setSpecialPagesPropsCompleted;
        
        public event System.EventHandler<getJdfJobInfoCompletedEventArgs> getJdfJobInfoCompleted;
        
        public event System.EventHandler<getJobErrorInfoCompletedEventArgs> getJobErrorInfoCompleted;
        
        public event System.EventHandler<getJobErrorInfoExCompletedEventArgs> getJobErrorInfoExCompleted;
        
        public event System.EventHandler<getJobHistoryErrorInfoCompletedEventArgs> getJobHistoryErrorInfoCompleted;
        
        public event System.EventHandler<getJobHistoryErrorInfoExCompletedEventArgs> getJobHistoryErrorInfoExCompleted;
        
        public event System.EventHandler<getContextHelpAvailableCompletedEventArgs> getContextHelpAvailableCompleted;
        
        public event System.EventHandler<getImpositionDefaultJobPropsCompletedEventArgs> getImpositionDefaultJobPropsCompleted;
        
        public event System.EventHandler<getMySettingsInfoCompletedEventArgs> getMySettingsInfoCompleted;
        
        public event System.EventHandler<getDefaultMySettingsInfoCompletedEventArgs> getDefaultMySettingsInfoCompleted;
        
        public event System.EventHandler<getDefaultEditablePropertyInfoCompletedEventArgs> getDefaultEditablePropertyInfoCompleted;
        
        public event System.EventHandler<getHaveThumbnailInfoCompletedEventArgs> getHaveThumbnailInfoCompleted;
        
        public event System.EventHandler<setJobPrintOptionPropsCompletedEventArgs> setJobPrintOptionPropsCompleted;
        
        public event System.EventHandler<setNumOfPagesCompletedEventArgs> setNumOfPagesCompleted;
        
        public event System.EventHandler<getJobTagListWithColorCompletedEventArgs> getJobTagListWithColorCompleted;
        
        public event System.EventHandler<getJobTagListCompletedEventArgs> getJobTagListCompleted;
        
        /// <summary>
        /// Adding, renaming and deleting each raise a different event. A view that mirrors the
        /// server's list must either attach to all of these events or read the list again after
        /// each change. Otherwise it drifts out of step whenever the change is started from a
        /// different place.
        /// </summary>
        public event System.EventHandler<addJobTagCompletedEventArgs> addJobTagCompleted;
        
        public event System.EventHandler<renameJobTagCompletedEventArgs> renameJobTagCompleted;
        
        public event System.EventHandler<deleteJobTagCompletedEventArgs> deleteJobTagCompleted;
        
        public event System.EventHandler<updateJobTagCompletedEventArgs> updateJobTagCompleted;
        
        public event System.EventHandler<getJobFolderListCompletedEventArgs> getJobFolderListCompleted;
        
        public event System.EventHandler<addJobFolderCompletedEventArgs> addJobFolderCompleted;
        
        public event System.EventHandler<deleteJobFolderCompletedEventArgs> deleteJobFolderCompleted;
        
        public event System.EventHandler<renameJobFolderCompletedEventArgs> renameJobFolderCompleted;
        
        public event System.EventHandler<getLogicalPrinterIgnoreSettingCompletedEventArgs> getLogicalPrinterIgnoreSettingCompleted;
        
        public event System.EventHandler<setLogicalPrinterIgnoreSettingCompletedEventArgs> setLogicalPrinterIgnoreSettingCompleted;
        
        public event System.EventHandler<getJobConfirmSettingCompletedEventArgs> getJobConfirmSettingCompleted;
        
        /// <summary>
        /// Completions for lock and unlock can arrive in any order. When both are outstanding for
        /// the same job, the last to complete does not necessarily show the server's final state.
        /// </summary>
        public event System.EventHandler<lockJobCompletedEventArgs> lockJobCompleted;
        
        public event System.EventHandler<unlockJobCompletedEventArgs> unlockJobCompleted;
        
        public event System.EventHandler<lockMultiJobsCompletedEventArgs> lockMultiJobsCompleted;
        
        public event System.EventHandler<unlockMultiJobsCompletedEventArgs> unlockMultiJobsCompleted;
        
        /// <summary>
        /// Handlers are checked at compile time against the argument class of the event they are
        /// attached to. Changing the argument class of this event therefore changes the signature
        /// every attached method must have, and each subscription has to be updated along with it.
        /// </summary>
        public event System.EventHandler<JobEstimationExecCompletedEventArgs> JobEstimationExecCompleted;
        
        public event System.EventHandler<lcdsConvertStartCompletedEventArgs> lcdsConvertStartCompleted;
        
        public event System.EventHandler<lcdsConvertAbortCompletedEventArgs> lcdsConvertAbortCompleted;
        
        public event System.EventHandler<lcdsConvertDeleteCompletedEventArgs> lcdsConvertDeleteCompleted;
        
        public event System.EventHandler<getLcdsReportListCompletedEventArgs> getLcdsReportListCompleted;
        
        /// <summary>
        /// Handlers run on the synchronization context captured when the call was started. A call
        /// started on a UI thread therefore completes on that thread, and blocking that thread
        /// while waiting for the result deadlocks.
        /// </summary>
        public event System.EventHandler<getIpdsReportListCompletedEventArgs> getIpdsReportListCompleted;
    }
}
#pragma warning restore 1591
