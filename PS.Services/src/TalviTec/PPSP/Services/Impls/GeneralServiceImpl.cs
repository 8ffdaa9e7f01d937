/*
 * Adapts the SOAP client proxy from ServiceBase to the IGeneralService contract. It covers
 * platform and version queries, logon and user administration, service and server restarts, and
 * unit configuration. It also covers console logs and reply messages, many get and set settings
 * pairs, LCDS headers, patlite entries, forced removals and user memo data. The constructor is the
 * single place where the class joins the proxy, pairing every asynchronous Completed event with
 * one forwarding handler. Separately, a GeneralServiceMock is held per instance and built on
 * demand through the private Mock property.
 */
namespace TalviTec.PPSP.Services.Impls
{
    using System;
    using System.Windows;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Services.Mocks;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.SSoapService;

    public partial class GeneralServiceImpl : ServiceBase, IGeneralService
    {
        #region Properties

        /// <summary>
        /// Stays null until Mock is first read, so code that needs the mock should go through the
        /// property rather than this field, which may still be unset.
        /// </summary>
        private GeneralServiceMock _mock;
        /// <summary>
        /// Has only a getter and is private, so the mock can be obtained only inside this class.
        /// Because the getter uses ??, repeated reads return the same object, and any state the
        /// mock keeps between calls survives for the life of this service instance.
        /// </summary>
        private GeneralServiceMock Mock
        {
            get
            {
                // The mock is created lazily on first access and then kept for the life of this
                // instance.
                return this._mock = this._mock ?? new GeneralServiceMock();
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Subscribes one forwarding handler per proxy completion event. Each operation's Completed
        /// event must have its handler attached here, or the continuation passed as user state is
        /// never invoked and the caller's callback never fires. ServiceProxy comes from
        /// ServiceBase, so the base constructor has to have made it available before these
        /// subscriptions run.
        /// </summary>
        public GeneralServiceImpl()
            : base()
        {
            // Each line from here on attaches one handler to one proxy event, and no two lines
            // touch the same event, so their order does not matter. Attaching the same handler a
            // second time would make it run twice for a single completion, so adding a new
            // operation takes exactly one new line.
            ServiceProxy.deleteAllPlatformResponseInfoCompleted += this.ServiceProxy_deleteAllPlatformResponseInfoCompleted;
            ServiceProxy.getVersionInfoCompleted += this.ServiceProxy_getVersionInfoCompleted;
            ServiceProxy.getAllPlatformInfoCompleted += this.ServiceProxy_getAllPlatformInfoCompleted;
            ServiceProxy.getPlatformInfoCompleted += this.ServiceProxy_getPlatformInfoCompleted;
            ServiceProxy.getStartupStatusInfoCompleted += this.ServiceProxy_getStartupStatusInfoCompleted;
            ServiceProxy.writeClientLogCompleted += this.ServiceProxy_writeClientLogCompleted;
            ServiceProxy.addConsoleLogCompleted += this.ServiceProxy_addConsoleLogCompleted;
            // Session operations: logon, automatic logon and logoff each complete through their
            // own handler, so a result from one is never delivered as the result of another.
            ServiceProxy.logonCompleted += this.ServiceProxy_logonCompleted;
            ServiceProxy.autoLogonCompleted += this.ServiceProxy_autoLogonCompleted;
            ServiceProxy.logoffCompleted += this.ServiceProxy_logoffCompleted;
            // In the user management group, removeUser and removeUserEx are separate proxy events
            // with separate handlers, so a completion of one never reaches a callback waiting on
            // the other.
            ServiceProxy.addUserCompleted += this.ServiceProxy_addUserCompleted;
            ServiceProxy.editUserCompleted += this.ServiceProxy_editUserCompleted;
            ServiceProxy.removeUserCompleted += this.ServiceProxy_removeUserCompleted;
            ServiceProxy.removeUserExCompleted += this.ServiceProxy_removeUserExCompleted;
            ServiceProxy.changeUserPasswordCompleted += this.ServiceProxy_changeUserPasswordCompleted;
            ServiceProxy.getUserListCompleted += this.ServiceProxy_getUserListCompleted;
            ServiceProxy.setUserGroupCompleted += this.ServiceProxy_setUserGroupCompleted;
            ServiceProxy.removeUserGroupCompleted += this.ServiceProxy_removeUserGroupCompleted;
            // The event is getGroupListCompleted, but the handler is named for the user group
            // list.
            ServiceProxy.getGroupListCompleted += this.ServiceProxy_getUserGroupListCompleted;
            // The four lifecycle calls, exitUI, restartService, restartServer and shutdownServer,
            // are separate events with separate handlers, so waiting on a restart is not satisfied
            // by a shutdown completion.
            ServiceProxy.exitUICompleted += this.ServiceProxy_exitUICompleted;
            ServiceProxy.restartServiceCompleted += this.ServiceProxy_restartServiceCompleted;
            ServiceProxy.restartServerCompleted += this.ServiceProxy_restartServerCompleted;
            ServiceProxy.shutdownServerCompleted += this.ServiceProxy_shutdownServerCompleted;
            // Unit configuration has collect and change calls, plus a search-host list that is
            // kept through set, remove and get-list events.
            ServiceProxy.collectUnitConfigCompleted += this.ServiceProxy_collectUnitConfigCompleted;
            ServiceProxy.changeUnitConfigCompleted += this.ServiceProxy_changeUnitConfigCompleted;
            ServiceProxy.setUnitSearchHostCompleted += this.ServiceProxy_setUnitSearchHostCompleted;
            ServiceProxy.removeUnitSearchHostCompleted += this.ServiceProxy_removeUnitSearchHostCompleted;
            ServiceProxy.getUnitSearchHostListCompleted += this.ServiceProxy_getUnitSearchHostListCompleted;
            // Reply handling distinguishes sendReplyMessage from sendErrorReply, and console log
            // reading (getExistingConsoleLogEvents) from saving (saveConsoleLog), each with a
            // handler of its own.
            ServiceProxy.sendReplyMessageCompleted += this.ServiceProxy_sendReplyMessageCompleted;
            ServiceProxy.getReplyMessageListCompleted += this.ServiceProxy_getReplyMessageListCompleted;
            ServiceProxy.getExistingConsoleLogEventsCompleted += this.ServiceProxy_getExistingConsoleLogEventsCompleted;
            ServiceProxy.saveConsoleLogCompleted += this.ServiceProxy_saveConsoleLogCompleted;
            ServiceProxy.sendErrorReplyCompleted += this.ServiceProxy_sendErrorReplyCompleted;
            ServiceProxy.getGatewayStatusCompleted += this.ServiceProxy_getGatewayStatusCompleted;
            // From here the settings operations mostly come in pairs, a get event and a set event
            // per settings area, and some areas also have a getDefault event. Each of the three is
            // a distinct operation with its own handler, so default values and current values
            // reach callers along different paths and must not be confused when a new area is
            // added.
            ServiceProxy.getWorkingFolderSettingsInfoCompleted += this.ServiceProxy_getWorkingFolderSettingsInfoCompleted;
            ServiceProxy.setWorkingFolderSettingsInfoCompleted += this.ServiceProxy_setWorkingFolderSettingsInfoCompleted;
            ServiceProxy.getAuthenticationInfoCompleted += this.ServiceProxy_getAuthenticationInfoCompleted;
            ServiceProxy.setAuthenticationInfoCompleted += this.ServiceProxy_setAuthenticationInfoCompleted;
            ServiceProxy.getPrinterAddressInfoCompleted += this.ServiceProxy_getPrinterAddressInfoCompleted;
            ServiceProxy.setPrinterAddressInfoCompleted += this.ServiceProxy_setPrinterAddressInfoCompleted;
            ServiceProxy.getDfeSettingsInfoCompleted += this.ServiceProxy_getDfeSettingsInfoCompleted;
            ServiceProxy.setDfeSettingsInfoCompleted += this.ServiceProxy_setDfeSettingsInfoCompleted;
            ServiceProxy.getDfeNetworkSettingsInfoCompleted += this.ServiceProxy_getDfeNetworkSettingsInfoCompleted;
            ServiceProxy.setDfeNetworkSettingsInfoCompleted += this.ServiceProxy_setDfeNetworkSettingsInfoCompleted;
            ServiceProxy.getJdfNetworkSettingsInfoCompleted += this.ServiceProxy_getJdfNetworkSettingsInfoCompleted;
            ServiceProxy.setJdfNetworkSettingsInfoCompleted += this.ServiceProxy_setJdfNetworkSettingsInfoCompleted;
            ServiceProxy.getFtpSettingsInfoCompleted += this.ServiceProxy_getFtpSettingsInfoCompleted;
            ServiceProxy.setFtpSettingsInfoCompleted += this.ServiceProxy_setFtpSettingsInfoCompleted;
            ServiceProxy.getFtpClientSettingsInfoCompleted += this.ServiceProxy_getFtpClientSettingsInfoCompleted;
            ServiceProxy.setFtpClientSettingsInfoCompleted += this.ServiceProxy_setFtpClientSettingsInfoCompleted;
            ServiceProxy.getLprSettingsInfoCompleted += this.ServiceProxy_getLprSettingsInfoCompleted;
            ServiceProxy.setLprSettingsInfoCompleted += this.ServiceProxy_setLprSettingsInfoCompleted;
            ServiceProxy.getSnmpSettingsInfoCompleted += this.ServiceProxy_getSnmpSettingsInfoCompleted;
            ServiceProxy.setSnmpSettingsInfoCompleted += this.ServiceProxy_setSnmpSettingsInfoCompleted;
            ServiceProxy.getIppSettingsInfoCompleted += this.ServiceProxy_getIppSettingsInfoCompleted;
            ServiceProxy.setIppSettingsInfoCompleted += this.ServiceProxy_setIppSettingsInfoCompleted;
            ServiceProxy.getBonjourSettingsInfoCompleted += this.ServiceProxy_getBonjourSettingsInfoCompleted;
            ServiceProxy.setBonjourSettingsInfoCompleted += this.ServiceProxy_setBonjourSettingsInfoCompleted;
            ServiceProxy.getIpdsSettingsInfoCompleted += this.ServiceProxy_getIpdsSettingsInfoCompleted;
            ServiceProxy.setIpdsSettingsInfoCompleted += this.ServiceProxy_setIpdsSettingsInfoCompleted;
            // IPDS settings also have add, edit and delete events besides get and set, giving five
            // handlers for that one area, because its settings are handled as entries that can be
            // created and removed as well as read and written.
            ServiceProxy.addIpdsSettingsInfoCompleted += this.ServiceProxy_addIpdsSettingsInfoCompleted;
            ServiceProxy.editIpdsSettingsInfoCompleted += this.ServiceProxy_editIpdsSettingsInfoCompleted;
            ServiceProxy.deleteIpdsSettingsInfoCompleted += this.ServiceProxy_deleteIpdsSettingsInfoCompleted;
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
            ServiceProxy.getLogonModeSettingsInfoCompleted += this.ServiceProxy_getLogonModeSettingsInfoCompleted;
            ServiceProxy.setLogonModeSettingsInfoCompleted += this.ServiceProxy_setLogonModeSettingsInfoCompleted;
            ServiceProxy.getServerCommunicationSettingsInfoCompleted += this.ServiceProxy_getServerCommunicationSettingsInfoCompleted;
            ServiceProxy.setServerCommunicationSettingsInfoCompleted += this.ServiceProxy_setServerCommunicationSettingsInfoCompleted;
            ServiceProxy.getAppleTalkSettingsInfoCompleted += this.ServiceProxy_getAppleTalkSettingsInfoCompleted;
            ServiceProxy.setAppleTalkSettingsInfoCompleted += this.ServiceProxy_setAppleTalkSettingsInfoCompleted;
            ServiceProxy.getInkEstimationSettingsInfoCompleted += this.ServiceProxy_getInkEstimationSettingsInfoCompleted;
            ServiceProxy.getDefaultInkEstimationSettingsInfoCompleted += this.ServiceProxy_getDefaultInkEstimationSettingsInfoCompleted;
            ServiceProxy.setInkEstimationSettingsInfoCompleted += this.ServiceProxy_setInkEstimationSettingsInfoCompleted;
            // LCDS headers follow a list pattern: one event returns the list, and one event each
            // covers adding, editing and deleting a header.
            ServiceProxy.getLcdsHeaderListCompleted += this.ServiceProxy_getLcdsHeaderListCompleted;
            ServiceProxy.addLcdsHeaderCompleted += this.ServiceProxy_addLcdsHeaderCompleted;
            ServiceProxy.editLcdsHeaderCompleted += this.ServiceProxy_editLcdsHeaderCompleted;
            ServiceProxy.deleteLcdsHeaderCompleted += this.ServiceProxy_deleteLcdsHeaderCompleted;
            // These two handler names begin with a capital G while their events begin with a
            // lowercase get, so a search for the handler has to use that spelling.
            ServiceProxy.getDefaultInfoCompleted += this.ServiceProxy_GetDefaultInfoCompleted;
            ServiceProxy.getUserInfoCompleted += this.ServiceProxy_GetUserInfoCompleted;
            ServiceProxy.setUserInfoCompleted += this.ServiceProxy_setUserInfoCompleted;
            // Patlite entries use the same list pattern as LCDS headers, with get-list, add, edit
            // and remove events, each routed to its own handler.
            ServiceProxy.getPatliteListCompleted += this.ServiceProxy_getPatliteListCompleted;
            ServiceProxy.addPatliteCompleted += this.ServiceProxy_addPatliteCompleted;
            ServiceProxy.editPatliteCompleted += this.ServiceProxy_editPatliteCompleted;
            ServiceProxy.removePatliteCompleted += this.ServiceProxy_removePatliteCompleted;
            // Three forced-removal events, plain, secure and directory, are wired separately, so
            // each kind of removal reports its completion only to its own handler.
            ServiceProxy.removeForceCompleted += this.ServiceProxy_removeForceCompleted;
            ServiceProxy.removeForceSecureCompleted += this.ServiceProxy_removeForceSecureCompleted;
            ServiceProxy.removeDirForceCompleted += this.ServiceProxy_removeDirForceCompleted;
            // The job error notification request completes through its own handler, like every
            // other operation wired here.
            ServiceProxy.notifyJobErrorRequestCompleted += this.ServiceProxy_notifyJobErrorRequestCompleted;
            // Unlike the other events, these two proxy event names begin with a capital letter,
            // matching their handler names.
            ServiceProxy.GetUserMemoDataCompleted += this.ServiceProxy_GetUserMemoDataCompleted;
            ServiceProxy.PutUserMemoDataCompleted += this.ServiceProxy_PutUserMemoDataCompleted;
        }

        #endregion

        #region Delete All Platform Response Information

        #endregion
    }
}
