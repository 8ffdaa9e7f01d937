/*
 * Wires GeneralServiceImpl, the type named by the ServiceImpl attribute on IGeneralService, to its
 * service proxy: the constructor attaches 115 handler methods, one to each of 115 distinct
 * completion events on ServiceProxy. No request is sent and no reply is read here; the code only
 * decides which handler runs when the proxy raises each event. Because the attachments sit in the
 * constructor body, they follow the base constructor and are in place before any method of a
 * finished instance can send a request.
 */
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Impls
{
    public partial class GeneralServiceImpl : ServiceBase
    {
        /// <summary>
        /// Attaches each completion handler of this service to its proxy event, once per
        /// instance. Each handler invokes the continuation passed as user state, so a reply
        /// reaches the request that made it.
        /// </summary>
        public GeneralServiceImpl() : base()
        {
            // The base constructor has already run when this executes; if ServiceProxy were null
            // at this point, this += would throw NullReferenceException and none of the later
            // handlers would be attached.
            ServiceProxy.getGatewayStatusCompleted += this.ServiceProxy_getGatewayStatusCompleted;
            // Reads and writes of a settings area complete on separate events, each with its own
            // handler, so the handler attached to a set event is not the one attached to the
            // matching get event.
            ServiceProxy.getWorkingFolderSettingsInfoCompleted += this.ServiceProxy_getWorkingFolderSettingsInfoCompleted;
            ServiceProxy.setWorkingFolderSettingsInfoCompleted += this.ServiceProxy_setWorkingFolderSettingsInfoCompleted;
            ServiceProxy.getAuthenticationInfoCompleted += this.ServiceProxy_getAuthenticationInfoCompleted;
            ServiceProxy.setAuthenticationInfoCompleted += this.ServiceProxy_setAuthenticationInfoCompleted;
            ServiceProxy.getMaintenanceInfoCompleted += this.ServiceProxy_getMaintenanceInfoCompleted;
            ServiceProxy.setMaintenanceInfoCompleted += this.ServiceProxy_setMaintenanceInfoCompleted;
            ServiceProxy.getInspectionSettingsInfoCompleted += this.ServiceProxy_getInspectionSettingsInfoCompleted;
            ServiceProxy.setInspectionSettingsInfoCompleted += this.ServiceProxy_setInspectionSettingsInfoCompleted;
            ServiceProxy.getPrinterAddressInfoCompleted += this.ServiceProxy_getPrinterAddressInfoCompleted;
            ServiceProxy.setPrinterAddressInfoCompleted += this.ServiceProxy_setPrinterAddressInfoCompleted;
            ServiceProxy.getPrintServerSettingsInfoCompleted += this.ServiceProxy_getPrintServerSettingsInfoCompleted;
            ServiceProxy.setPrintServerSettingsInfoCompleted += this.ServiceProxy_setPrintServerSettingsInfoCompleted;
            ServiceProxy.getPrintServerNetworkSettingsInfoCompleted += this.ServiceProxy_getPrintServerNetworkSettingsInfoCompleted;
            ServiceProxy.setPrintServerNetworkSettingsInfoCompleted += this.ServiceProxy_setPrintServerNetworkSettingsInfoCompleted;
            ServiceProxy.getServerCommunicationSettingsInfoCompleted += this.ServiceProxy_getServerCommunicationSettingsInfoCompleted;
            ServiceProxy.setServerCommunicationSettingsInfoCompleted += this.ServiceProxy_setServerCommunicationSettingsInfoCompleted;
            // Events and handlers are joined by the exact, case-sensitive names written here:
            // getDefaultInfoCompleted goes to ServiceProxy_GetDefaultInfoCompleted, and renaming
            // either side without changing this line fails to compile.
            ServiceProxy.getDefaultInfoCompleted += this.ServiceProxy_GetDefaultInfoCompleted;
            ServiceProxy.getUserInfoCompleted += this.ServiceProxy_GetUserInfoCompleted;
            ServiceProxy.setUserInfoCompleted += this.ServiceProxy_setUserInfoCompleted;
            ServiceProxy.getJdfNetworkSettingsInfoCompleted += this.ServiceProxy_getJdfNetworkSettingsInfoCompleted;
            ServiceProxy.setJdfNetworkSettingsInfoCompleted += this.ServiceProxy_setJdfNetworkSettingsInfoCompleted;
            ServiceProxy.getFtpSettingsInfoCompleted += this.ServiceProxy_getFtpSettingsInfoCompleted;
            ServiceProxy.setFtpSettingsInfoCompleted += this.ServiceProxy_setFtpSettingsInfoCompleted;
            ServiceProxy.getFtpClientSettingsInfoCompleted += this.ServiceProxy_getFtpClientSettingsInfoCompleted;
            ServiceProxy.setFtpClientSettingsInfoCompleted += this.ServiceProxy_setFtpClientSettingsInfoCompleted;
            ServiceProxy.getOneBitTiffSettingsInfoCompleted += this.ServiceProxy_getOneBitTiffSettingsInfoCompleted;
            ServiceProxy.setOneBitTiffSettingsInfoCompleted += this.ServiceProxy_setOneBitTiffSettingsInfoCompleted;
            ServiceProxy.getLprSettingsInfoCompleted += this.ServiceProxy_getLprSettingsInfoCompleted;
            ServiceProxy.setLprSettingsInfoCompleted += this.ServiceProxy_setLprSettingsInfoCompleted;
            ServiceProxy.getRawSettingsInfoCompleted += this.ServiceProxy_getRawSettingsInfoCompleted;
            ServiceProxy.setRawSettingsInfoCompleted += this.ServiceProxy_setRawSettingsInfoCompleted;
            ServiceProxy.getSnmpSettingsInfoCompleted += this.ServiceProxy_getSnmpSettingsInfoCompleted;
            ServiceProxy.setSnmpSettingsInfoCompleted += this.ServiceProxy_setSnmpSettingsInfoCompleted;
            ServiceProxy.getIppSettingsInfoCompleted += this.ServiceProxy_getIppSettingsInfoCompleted;
            ServiceProxy.setIppSettingsInfoCompleted += this.ServiceProxy_setIppSettingsInfoCompleted;
            ServiceProxy.getBonjourSettingsInfoCompleted += this.ServiceProxy_getBonjourSettingsInfoCompleted;
            ServiceProxy.setBonjourSettingsInfoCompleted += this.ServiceProxy_setBonjourSettingsInfoCompleted;
            // The Ipds settings use six events: read, set-all, set, add, edit and delete. Each
            // gets a separate handler, so a set-all reply runs only the set-all handler, and a
            // further Ipds operation needs its own line here.
            ServiceProxy.getIpdsSettingsInfoCompleted += this.ServiceProxy_getIpdsSettingsInfoCompleted;
            ServiceProxy.setAllIpdsSettingsInfoCompleted += this.ServiceProxy_setAllIpdsSettingsInfoCompleted;
            ServiceProxy.setIpdsSettingsInfoCompleted += this.ServiceProxy_setIpdsSettingsInfoCompleted;
            ServiceProxy.addIpdsSettingsInfoCompleted += this.ServiceProxy_addIpdsSettingsInfoCompleted;
            ServiceProxy.editIpdsSettingsInfoCompleted += this.ServiceProxy_editIpdsSettingsInfoCompleted;
            ServiceProxy.deleteIpdsSettingsInfoCompleted += this.ServiceProxy_deleteIpdsSettingsInfoCompleted;
            ServiceProxy.getAppleTalkSettingsInfoCompleted += this.ServiceProxy_getAppleTalkSettingsInfoCompleted;
            ServiceProxy.setAppleTalkSettingsInfoCompleted += this.ServiceProxy_setAppleTalkSettingsInfoCompleted;
            // Lcds headers are kept as a list, with four events in all: the list read plus add,
            // edit and delete, each attached once.
            ServiceProxy.getLcdsHeaderListCompleted += this.ServiceProxy_getLcdsHeaderListCompleted;
            ServiceProxy.addLcdsHeaderCompleted += this.ServiceProxy_addLcdsHeaderCompleted;
            ServiceProxy.editLcdsHeaderCompleted += this.ServiceProxy_editLcdsHeaderCompleted;
            ServiceProxy.deleteLcdsHeaderCompleted += this.ServiceProxy_deleteLcdsHeaderCompleted;
            ServiceProxy.getLogonModeSettingsInfoCompleted += this.ServiceProxy_getLogonModeSettingsInfoCompleted;
            ServiceProxy.setLogonModeSettingsInfoCompleted += this.ServiceProxy_setLogonModeSettingsInfoCompleted;
            // From here several areas use three events: current values, defaults and the write. A
            // default read completes on its own event and so runs a handler separate from the
            // current-value read.
            ServiceProxy.getJobLogSettingInfoCompleted += this.ServiceProxy_getJobLogSettingInfoCompleted;
            ServiceProxy.getDefaultJobLogSettingInfoCompleted += this.ServiceProxy_getDefaultJobLogSettingInfoCompleted;
            ServiceProxy.setJobLogSettingInfoCompleted += this.ServiceProxy_setJobLogSettingInfoCompleted;
            ServiceProxy.getAccountSettingInfoCompleted += this.ServiceProxy_getAccountSettingInfoCompleted;
            ServiceProxy.getDefaultAccountSettingInfoCompleted += this.ServiceProxy_getDefaultAccountSettingInfoCompleted;
            ServiceProxy.setAccountSettingInfoCompleted += this.ServiceProxy_setAccountSettingInfoCompleted;
            ServiceProxy.getScreenSettingsInfoCompleted += this.ServiceProxy_getScreenSettingsInfoCompleted;
            ServiceProxy.getDefaultScreenSettingsInfoCompleted += this.ServiceProxy_getDefaultScreenSettingsInfoCompleted;
            ServiceProxy.setScreenSettingsInfoCompleted += this.ServiceProxy_setScreenSettingsInfoCompleted;
            ServiceProxy.getJobSettingInfoCompleted += this.ServiceProxy_getJobSettingInfoCompleted;
            ServiceProxy.getDefaultJobSettingInfoCompleted += this.ServiceProxy_getDefaultJobSettingInfoCompleted;
            ServiceProxy.setJobSettingInfoCompleted += this.ServiceProxy_setJobSettingInfoCompleted;
            ServiceProxy.getPrinterPreferenceInfoCompleted += this.ServiceProxy_getPrinterPreferenceInfoCompleted;
            ServiceProxy.getDefaultPrinterPreferenceInfoCompleted += this.ServiceProxy_getDefaultPrinterPreferenceInfoCompleted;
            ServiceProxy.setPrinterPreferenceInfoCompleted += this.ServiceProxy_setPrinterPreferenceInfoCompleted;
            // The mail server has only get and set events, while send and receive mail each add a
            // default read, eight events across the three.
            ServiceProxy.getMailServerInfoCompleted += this.ServiceProxy_getMailServerInfoCompleted;
            ServiceProxy.setMailServerInfoCompleted += this.ServiceProxy_setMailServerInfoCompleted;
            ServiceProxy.getSendMailInfoCompleted += this.ServiceProxy_getSendMailInfoCompleted;
            ServiceProxy.getDefaultSendMailInfoCompleted += this.ServiceProxy_getDefaultSendMailInfoCompleted;
            ServiceProxy.setSendMailInfoCompleted += this.ServiceProxy_setSendMailInfoCompleted;
            ServiceProxy.getReceiveMailInfoCompleted += this.ServiceProxy_getReceiveMailInfoCompleted;
            ServiceProxy.getDefaultReceiveMailInfoCompleted += this.ServiceProxy_getDefaultReceiveMailInfoCompleted;
            ServiceProxy.setReceiveMailInfoCompleted += this.ServiceProxy_setReceiveMailInfoCompleted;
            ServiceProxy.getScanSettingsInfoCompleted += this.ServiceProxy_getScanSettingsInfoCompleted;
            ServiceProxy.getDefaultScanSettingsInfoCompleted += this.ServiceProxy_getDefaultScanSettingsInfoCompleted;
            ServiceProxy.setScanSettingsInfoCompleted += this.ServiceProxy_setScanSettingsInfoCompleted;
            ServiceProxy.getInkEstimationSettingsInfoCompleted += this.ServiceProxy_getInkEstimationSettingsInfoCompleted;
            ServiceProxy.getDefaultInkEstimationSettingsInfoCompleted += this.ServiceProxy_getDefaultInkEstimationSettingsInfoCompleted;
            ServiceProxy.setInkEstimationSettingsInfoCompleted += this.ServiceProxy_setInkEstimationSettingsInfoCompleted;
            // Patlite entries use list, add, edit and remove, four events that follow the Lcds
            // header group but with remove in place of delete.
            ServiceProxy.getPatliteListCompleted += this.ServiceProxy_getPatliteListCompleted;
            ServiceProxy.addPatliteCompleted += this.ServiceProxy_addPatliteCompleted;
            ServiceProxy.editPatliteCompleted += this.ServiceProxy_editPatliteCompleted;
            ServiceProxy.removePatliteCompleted += this.ServiceProxy_removePatliteCompleted;
            // The three forced-removal events are attached separately, so each kind of forced
            // removal finishes in its own handler and none of them shares a handler with another.
            ServiceProxy.removeForceCompleted += this.ServiceProxy_removeForceCompleted;
            ServiceProxy.removeForceSecureCompleted += this.ServiceProxy_removeForceSecureCompleted;
            ServiceProxy.removeDirForceCompleted += this.ServiceProxy_removeDirForceCompleted;
            ServiceProxy.notifyJobErrorRequestCompleted += this.ServiceProxy_notifyJobErrorRequestCompleted;
            // GetUserMemoDataCompleted and PutUserMemoDataCompleted are spelled with a capital
            // first letter on the proxy, unlike most events here; C# matches member names exactly,
            // so that casing has to stay.
            ServiceProxy.GetUserMemoDataCompleted += this.ServiceProxy_GetUserMemoDataCompleted;
            ServiceProxy.PutUserMemoDataCompleted += this.ServiceProxy_PutUserMemoDataCompleted;
            ServiceProxy.setUserGroupCompleted += this.ServiceProxy_setUserGroupCompleted;
            ServiceProxy.removeUserGroupCompleted += this.ServiceProxy_removeUserGroupCompleted;
            // The five lifecycle events, from exit through printer shutdown, get one handler each;
            // attachment order matters only among subscribers of the same event, and no event
            // appears twice in this constructor.
            ServiceProxy.exitUICompleted += this.ServiceProxy_exitUICompleted;
            ServiceProxy.restartServiceCompleted += this.ServiceProxy_restartServiceCompleted;
            ServiceProxy.restartServerCompleted += this.ServiceProxy_restartServerCompleted;
            ServiceProxy.shutdownServerCompleted += this.ServiceProxy_shutdownServerCompleted;
            ServiceProxy.shutdownPrinterCompleted += this.ServiceProxy_shutdowPrinterCompleted;
            // Unit configuration and search-host replies arrive on five events; setting and
            // removing a search host complete separately, so each needs its own line.
            ServiceProxy.collectUnitConfigCompleted += this.ServiceProxy_collectUnitConfigCompleted;
            ServiceProxy.changeUnitConfigCompleted += this.ServiceProxy_changeUnitConfigCompleted;
            ServiceProxy.setUnitSearchHostCompleted += this.ServiceProxy_setUnitSearchHostCompleted;
            ServiceProxy.removeUnitSearchHostCompleted += this.ServiceProxy_removeUnitSearchHostCompleted;
            ServiceProxy.getUnitSearchHostListCompleted += this.ServiceProxy_getUnitSearchHostListCompleted;
            // Reply messages use three events: sending a reply, sending an error reply and listing
            // replies; the error reply has its own handler instead of sharing the normal reply's.
            ServiceProxy.sendReplyMessageCompleted += this.ServiceProxy_sendReplyMessageCompleted;
            ServiceProxy.sendErrorReplyCompleted += this.ServiceProxy_sendErrorReplyCompleted;
            ServiceProxy.getReplyMessageListCompleted += this.ServiceProxy_getReplyMessageListCompleted;
            ServiceProxy.getExistingConsoleLogEventsCompleted += this.ServiceProxy_getExistingConsoleLogEventsCompleted;
            ServiceProxy.getFaultJobRecoveryListCompleted += this.ServiceProxy_getFaultJobRecoveryListCompleted;
            // The events from here to the end have names that match IGeneralService members such
            // as SaveConsoleLog, GetVersionInfo and Logon, the interface whose ServiceImpl
            // attribute names this class.
            ServiceProxy.saveConsoleLogCompleted += this.ServiceProxy_saveConsoleLogCompleted;
            ServiceProxy.deleteAllPlatformResponseInfoCompleted += this.ServiceProxy_deleteAllPlatformResponseInfoCompleted;
            ServiceProxy.getVersionInfoCompleted += this.ServiceProxy_getVersionInfoCompleted;
            ServiceProxy.getAllPlatformInfoCompleted += this.ServiceProxy_getAllPlatformInfoCompleted;
            ServiceProxy.getPlatformInfoCompleted += this.ServiceProxy_getPlatformInfoCompleted;
            ServiceProxy.addConsoleLogCompleted += this.ServiceProxy_addConsoleLogCompleted;
            // After this last attachment each of the 115 events holds a delegate to this instance,
            // and a subscription keeps its subscriber reachable for as long as the publisher is.
            // Each instance adds its own set, so two instances on one proxy would both run for
            // every reply.
            ServiceProxy.logonCompleted += this.ServiceProxy_logonCompleted;
        }
    }
}
