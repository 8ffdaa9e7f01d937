using VELDEVAN.Services.Attrs;
using VELDEVAN.Services.Impls;
using VELDEVAN.Services.Mocks;
using VELDEVAN.PrintService;
using System;

namespace VELDEVAN.Services
{
    /// <summary>
    /// It is to control and operate the function of PS SystemSetting modem.
    /// </summary>
    [ServiceImpl(typeof(SystemSettingServiceImpl))]
    [ServiceMock(typeof(SystemSettingServiceMock))]
    public interface ISystemSettingService
    {
        /// <summary>
        /// Print Startup page.
        /// </summary>
        /// <param name="tray">PAPERM_ENGINE_TRAY that identifies the tray to which the print paper is loaded.</param>
        /// <param name="callback">The result after invoking this method.</param>
        void PrintStartupPage(uint tray, Action<ServiceResult> callback);

        /// <summary>
        /// Print Diag Chart.
        /// </summary>
        /// <param name="chartNo">DIAG_CHART_NO with a constant defined in PAPER_PRNSHIT.IDL.</param>
        /// <param name="tray">PAPERM_ENGINE_TRAY that identifies the tray to which the print paper is loaded.</param>
        /// <param name="side">PAPER_PRNSHIT_SIDE_TYPE with a constant defined in PAPERM UIDL.</param>
        /// <param name="colormode">PAPERM_COLOR_MODE with a constant defined in PAPERM UIDL.</param>
        /// <param name="density">PAPERM_DENSITY with a constant defined in PAPERM UIDL.</param>
        /// <param name="callback">The result after invoking this method.</param>
        void PrintDiagChart(uint chartNo, uint tray, uint side, uint colormode, uint density, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// Cancel PrintDiagChart.
        /// </summary>
        /// <param name="callback">The result after invoking this method.</param>
        /// <Spec>PS will give "CancelPrintDiagChart".</Spec>
        void CancelPrintDiagChart(Action<ServiceResult> callback);

        /// <summary>
        /// Upload Diag Chart.
        /// </summary>
        /// <param name="jobNo">The job number issued when scanning was requested.</param>
        /// <param name="infoFile">Necessary information to identify a scanned image.</param>
        /// <param name="callback">The result after invoking this method.</param>
        void UploadDiagChart(uint jobNo, string infoFile, Action<ServiceResult> callback);

        /// <summary>
        /// Cancel UploadDiagChart.
        /// </summary>
        /// <param name="callback">The result after invoking this method.</param>
        /// <Spec>PS will give "CancelUploadDiagChart".</Spec>
        void CancelUploadDiagChart(Action<ServiceResult> callback);

        /// <summary>
        /// Save error information.
        /// </summary>
        /// <param name="requestID">The request id to cancel this request.</param>
        /// <param name="path">The full path to save error information.</param>
        /// <param name="isLocal">True if the folder is local, otherwise false.</param>
        /// <param name="startDate">The start of the error period.</param>
        /// <param name="endDate">The end of the error period.</param>
        /// <param name="jobHistoryId">The id of the job which caused error.</param>
        /// <param name="saveHWLog">True if HW log is to be saved, otherwise false.</param>
        /// <param name="saveIOTLog">True if IoT log is to be saved, otherwise false.</param>
        /// <param name="callback">The result after invoking this method.</param>
        void SaveErrorInfo(int requestID, string path, bool isLocal, DateTime startDate, DateTime endDate, uint jobHistoryId, bool saveHWLog, bool saveIOTLog, Action<ServiceResult> callback);

        /// <summary>
        /// Save error information automatically.
        /// </summary>
        /// <param name="callback">The result after invoking this method.</param>
        void SaveErrorInfoAuto(Action<ServiceResult> callback);

        /// <summary>
        /// Save error information manually (requested by user).
        /// </summary>
        /// <param name="startDate">The start of the error period.</param>
        /// <param name="endDate">The end of the error period.</param>
        /// <param name="jobHistoryId">The id of the job which caused error.</param>
        /// <param name="saveHWLog">True if HW log is to be saved, otherwise false.</param>
        /// <param name="saveIOTLog">True if IoT log is to be saved, otherwise false.</param>
        /// <param name="callback">The result after invoking this method.</param>
        void SaveErrorInfoManual(DateTime startDate, DateTime endDate, uint jobHistoryId, bool saveHWLog, bool saveIOTLog, Action<ServiceResult> callback);

        /// <summary>
        /// Cancel SaveErrorInfo.
        /// </summary>
        /// <param name="callback">The result after invoking this method.</param>
        /// <Spec>PS will give "CancelSaveErrorinfo".</Spec>
        void CancelSaveErrorInfo(Action<ServiceResult> callback);

        /// <summary>
        /// Send error information to cloud.
        /// </summary>
        /// <param name="requestID">The request id to cancel this request.</param>
        /// <param name="comment">The optional comment for error information.</param>
        /// <param name="callback">The result after invoking this method.</param>
        void SendErrorInfoToCloud(int requestID, string comment, Action<ServiceResult> callback);

        /// <summary>
        /// Cancel SendErrorInfoToCloud.
        /// </summary>
        /// <param name="requestID">The request id to be cancelled.</param>
        /// <param name="callback">The result after invoking this method.</param>
        /// <Spec>PS will give "CancelSendErrorInfoToCloud".</Spec>
        void CancelSendErrorInfoToCloud(int requestID, Action<ServiceResult> callback);

        /// <summary>
        /// Get communication log setting
        /// </summary>
        /// <param name="callback">The result after invoking this method.</param>
        void GetComLogsSetting(Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// Set communication log setting.
        /// </summary>
        /// <param name="setting">See a detail at PS_SYSTEMSETTING_COMMLOG_PROP.</param>
        /// <param name="callback">The result after invoking this method.</param>
        void SetComLogsSetting(PropDict setting, Action<ServiceResult> callback);

        /// <summary>
        /// Get send log.
        /// </summary>
        /// <param name="callback">The result after invoking this method.</param>
        void GetSendLogs(Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// Get Receive Logs.
        /// </summary>
        /// <param name="callback">List of the receive log file.</param>
        void GetReceiveLogs(Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// Get Transfer Logs.
        /// </summary>
        /// <param name="callback">List of the transferlog file.</param>
        void GetTransferLogs(Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// Save Logs.
        /// </summary>
        /// <param name="type">Required type. Support DATA_JOBLOG_TYPE_SEND or DATA_JOBLOG_TYPE_RECEIVE.</param>
        /// <param name="folderPath">Path</param>
        /// <param name="fileName">The log file name for backup(excluding extension).</param>
        /// <param name="code">See a detail at DATA_JOBLOG_SAVE_CODE.</param>
        /// <param name="callback">The result after invoking this method.</param>
        void SaveComLogs(int requestID, uint type, string folderPath, string fileName, uint code, Action<ServiceResult> callback);

        /// <summary>
        /// Save Logs.
        /// </summary>
        /// <param name="type">Required type. Support DATA_JOBLOG_TYPE_SEND or DATA_JOBLOG_TYPE_RECEIVE.</param>
        /// <param name="folderPath">Path</param>
        /// <param name="fileName">The log file name for backup(excluding extension).</param>
        /// <param name="code">See a detail at DATA_JOBLOG_SAVE_CODE.</param>
        /// <param name="delimiter">Specify the divider written as text.</param>
        /// <param name="callback">The result after invoking this method.</param>
        void SaveComLogs(int requestID, uint type, string folderPath, string fileName, uint code, sbyte delimiter, Action<ServiceResult> callback);

        /// <summary>
        /// Print Communication history list.
        /// </summary>
        /// <param name="type">For the list to be printed.（See "PAPERM_SERVICE_PRINTLIST_TYPE"）</param>
        /// <param name="tray">The destination paper for printing.（See "PAPERM_ENGINE_TRAY"）</param>
        /// <param name="callback">The result after invoking this method.</param>
        void PrintComLogs(uint type, uint tray, Action<ServiceResult> callback);

        /// <summary>
        /// Save Backup file.
        /// </summary>
        /// <param name="backupItemps">See the detail at BACKUP_ITEM .Specify the settings to be backuped list.</param>
        /// <param name="path">The folder path saved.</param>
        /// <param name="callback">The result after invoking this method.</param>
        void SaveBackupFile( PropDict backupItemps, string path,  Action<ServiceResult> callback);

        /// <summary>
        /// Get Backup Items.
        /// </summary>
        /// <param name="path">The path to backup file folder.</param>
        /// <param name="callback">The result after invoking this method.</param>
        void GetBackupItems(  string path,  Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// Restore Backup file.
        /// </summary>
        /// <param name="restoreItemps">See the detail at BACKUP_ITEM.Specify the settings to be restored list.</param>
        /// <param name="path">The folder path saved.</param>
        /// <param name="callback">The result after invoking this method.</param>
        void RestoreBackupFile( PropDict restoreItemps, string path,  Action<ServiceResult> callback);

        /// <summary>
        /// Get Font Disk List.
        /// </summary>
        /// <param name="callback">List of the font disk number and system drive number.</param>
        void GetFontDiskList(Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// Get No ExistDisk Drive List.
        /// </summary>
        /// <param name="callback">List of the no exist disk drive number.</param>
        void GetNoFontDiskDriveList(Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// Add font disk.
        /// </summary>
        /// <param name="drive">The system drive number to be connected.</param>
        /// <param name="callback">The result after invoking this method.</param>
        void AddFontDisk(string drive,  Action<ServiceResult> callback);

        /// <summary>
        /// Change font disk.
        /// </summary>
        /// <param name="diskNumber">The font disk number to be changed.</param>
        /// <param name="drive">The system drive number to be connected.</param>
        /// <param name="callback">The result after invoking this method.</param>
        void ChangeFontDisk(int diskNumber, string drive,  Action<ServiceResult> callback);

        /// <summary>
        /// Exec Delete font disk.
        /// </summary>
        /// <param name="diskNumber">The font disk number to be deleted.</param>
        /// <param name="callback">The result after invoking this method.</param>
        void DeleteFontDisk(int diskNumber,  Action<ServiceResult> callback);

        /// <summary>
        /// Get Font download mode.
        /// </summary>
        /// <param name="callback">PAPERM_SERVICE_FONTMODE_MODE_START or PAPERM_SERVICE_FONTMODE_MODE_STOP (Respectively means stop/start)</param>
        void GetFontDownloadMode(Action<ServiceResult, int> callback);

        /// <summary>
        /// Start Font Download Mode.
        /// </summary>
        /// <param name="callback">The result after invoking this method.</param>
        void StartFontDownloadMode(Action<ServiceResult> callback);

        /// <summary>
        /// Stop Font Download Mode.
        /// </summary>
        /// <param name="callback">The result after invoking this method.</param>
        void StopFontDownloadMode(Action<ServiceResult> callback);

        /// <summary>
        /// UpDate Font List.
        /// </summary>
        /// <param name="callback">List of font install disk.</param>
        void UpdateFontList(Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// Get HostID
        /// </summary>
        /// <param name="callback">The result after invoking this method.</param>
        void GetHostID(Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// Get Installed Package List.
        /// </summary>
        /// <param name="callback">List of the package name</param>
        void GetPackageList(Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// Get Installed Option List.
        /// </summary>
        /// <param name="callback">List of the option name</param>
        void GetOptionList(Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// Get License File List
        /// </summary>
        /// <param name="callback">List of the path name</param> 
        void GetLicenseFileList(Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// Exec From File (LicenseInput)
        /// </summary>
        /// <param name="path">Path to select File</param>
        /// <param name="isLocal">Local:true,Other:false</param>
        /// <param name="filename">File name</param>
        /// <param name="callback">The result after invoking this method.</param>
        void InstallFromFile(string path, bool isLocal, string filename, Action<ServiceResult> callback);

        /// <summary>
        /// Exec From DirectInput (LicenseInput)
        /// </summary>
        /// <param name="package">Package name</param>
        /// <param name="key">License key</param>
        /// <param name="isDefinite">Definite Limit Term</param>
        /// <param name="year">Year of limit term</param>
        /// <param name="month">Month of limit term</param>
        /// <param name="day">Day of limit term</param>
        /// <param name="callback">The result after invoking this method.</param>
        void InstallFromDirectInput(string package, string key, bool isDefinite, int year, int month, int day, Action<ServiceResult> callback);

        /// <summary>
        /// Uninstall (LicenseUninstall)
        /// </summary>
        /// <param name="package">Package name</param>
        /// <param name="callback">The result after invoking this method.</param>
        void Uninstall(string package, Action<ServiceResult> callback);

        /// <summary>
        /// Get Destination List.
        /// </summary>
        /// <param name="callback">List of destination information</param>
        void GetDestinationList(Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// Add FTP server.
        /// </summary>
        /// <param name="setting">Setting of FTP server</param>
        /// <param name="callback">The result after invoking this method.</param>
        void AddFtpServer(PropDict setting, Action<ServiceResult> callback);

        /// <summary>
        /// Add WinShareFolder.
        /// </summary>
        /// <param name="setting">Setting of WinShareFolder server</param>
        /// <param name="callback">The result after invoking this method.</param>
        void AddWinShareFolder(PropDict setting, Action<ServiceResult> callback);

        /// <summary>
        /// Edit FtpServer.
        /// </summary>
        /// <param name="setting">Setting of FTP Server</param>
        /// <param name="callback">The result after invoking this method.</param>
        void EditFtpServer(PropDict setting, Action<ServiceResult> callback);

        /// <summary>
        /// Edit WinShareFolder.
        /// </summary>
        /// <param name="setting">Setting of WinShareFolder Server</param>
        /// <param name="callback">The result after invoking this method.</param>
        void EditWinShareFolder(PropDict setting, Action<ServiceResult> callback);

        /// <summary>
        /// Del FtpServer.
        /// </summary>
        /// <param name="destName">The setting name of FTP Server.</param>
        /// <param name="callback">The result after invoking this method.</param>
        void DeleteFtpServer(string destName, Action<ServiceResult> callback);

        /// <summary>
        /// Del WinShareFolder.
        /// </summary>
        /// <param name="destName">WinShareFolder Server.</param>
        /// <param name="callback">The result after invoking this method.</param>
        void DeleteWinShareFolder(string destName, Action<ServiceResult> callback);

        /// <summary>
        /// Get the List of the Vipp Host.
        /// </summary>
        /// <param name="callback">List of Vipp host</param>
        void GetVippRemoteHostList(Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// Add Vipp Host. 
        /// </summary>
        /// <param name="drive">Drive</param>
        /// <param name="host">Add Vipp host</param>
        /// <param name="callback">The result after invoking this method.</param>
        void AddVippRemoteHost(string drive, string host, Action<ServiceResult> callback);

        /// <summary>
        /// Delete Vipp Host.
        /// </summary>
        /// <param name="drive">Drive</param>
        /// <param name="host">Address of the host to be deleted</param>
        /// <param name="callback">The result after invoking this method.</param>
        void DeleteVippRemoteHost(string drive, string host, Action<ServiceResult> callback);

        /// <summary>
        /// Get Directory.
        /// </summary>
        /// <param name="callback">List of the directory</param>
        void GetDir(string path, Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// Get List of the font information.
        /// </summary>
        /// <param name="language">PAPERM_SS_FONTLIST_REGIONAL_SETTING</param>
        /// <param name="callback">List of the Std font information and list of the Additional font information</param>
        void GetFontList(string language, Action<ServiceResult, PropArray, PropArray> callback);

        /// <summary>
        /// Print List of the Font.
        /// </summary>
        /// <param name="printStdFont">True ot print standard font , otherwise false.</param>
        /// <param name="printAddFont">True ot print standard and additional font , otherwise false.</param>
        /// <param name="printSample">True ot print with sample, otherwise false</param>
        /// <param name="printInvalidFont">True ot print invalid font , otherwise false.</param>
        /// <param name="tray">PAPERM_ENGINE_TRAY that identifies the tray to which the print paper is loaded.</param>
        /// <param name="callback">The result after invoking this method.</param>
        void PrintFontList( bool printStdFont, bool printAddFont, bool printSample, bool printInvalidFont, uint tray, Action<ServiceResult> callback);

        /// <summary>
        /// Get selection category.
        /// </summary>
        void GetSelectedCategory(Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// Set selection category.
        /// </summary>
        /// <param name="category">The category name need to set.</param>
        /// <param name="callback">The result after invoking this method.</param>
        void SetSelectedCategory(string category, Action<ServiceResult> callback);

        /// <summary>
        /// Get feature selection.
        /// </summary>
        /// <param name="category">The category name need to set.</param>
        void GetFeatureSelection(string category, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// Set feature selection.
        /// </summary>
        /// <param name="category">The category name need to set.</param>
        /// <param name="callback">The result after invoking this method.</param>
        void SetFeatureSelection(string category, PropDict dict, Action<ServiceResult> callback);

        /// <summary>
        /// Get feature category.
        /// </summary>
        /// <param name="callback">List of feature category.</param>
        void GetFeatureCategory(Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// Copy feature category.
        /// </summary>
        /// <param name="key">PAPERM_SS_FEATURE_KEY</param>
        /// <param name="category">PAPERM_SS_FEATURE_CATEGORY</param>
        /// <param name="comment">PAPERM_SS_FEATURE_COMMENT</param>
        /// <param name="callback">The result after invoking this method.</param>
        void CopyFeatureCategory(string key, string category, string comment, Action<ServiceResult> callback);

        /// <summary>
        /// Edit feature category.
        /// </summary>
        /// <param name="key">PAPERM_SS_FEATURE_KEY</param>
        /// <param name="comment">PAPERM_SS_FEATURE_COMMENT</param>
        /// <param name="callback">The result after invoking this method.</param>
        void EditFeatureCategory(string key, string comment, Action<ServiceResult> callback);

        /// <summary>
        /// Delete feature category.
        /// </summary>
        /// <param name="key">PAPERM_SS_FEATURE_KEY</param>
        /// <param name="callback">The result after invoking this method.</param>
        void DeleteFeatureCategory(string key, Action<ServiceResult> callback);

        /// <summary>
        /// Start backup
        /// </summary>
        /// <param name="callback">The result after invoking this method.</param>
        void StartBackup(PropDict dict, Action<ServiceResult> callback);

        /// <summary>
        /// AbortBackup
        /// </summary>
        /// <param name="callback">The result after invoking this method.</param>
        void CancelBackup(Action<ServiceResult> callback);

        /// <summary>
        /// Get restore file
        /// </summary>
        /// <param name="path">Directory containing the restored data file</param>
        /// <param name="callback">The result after invoking this method.</param>
        void GetRestoreFiles(string path, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// Start restore
        /// </summary>
        /// <param name="callback">The result after invoking this method.</param>
        void StartRestore(PropDict props, Action<ServiceResult> callback);

        /// <summary>
        /// Skip restore
        /// </summary>
        /// <param name="callback">The result after invoking this method.</param>
        void SkipRestore(bool skipAll, Action<ServiceResult> callback);

        /// <summary>
        /// Abort restore
        /// </summary>
        /// <param name="callback">The result after invoking this method.</param>
        void CancelRestore(Action<ServiceResult> callback);

        /// <summary>
        /// Get Message Setting List
        /// </summary>
        void GetMessageSettingList(Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// Set Message Setting List
        /// </summary>
        void SetMessageSettingList(uint select, bool bValue, Action<ServiceResult, int> callback);

        /// <summary>
        /// Get IoT Trace Mode
        /// </summary>
        void GetIotTrcMode(Action<ServiceResult, uint> callback);

        /// <summary>
        /// Set IoT Trace Mode
        /// </summary>
        void SetIotTrcMode(uint nValue,Action<ServiceResult, int> callback);

        /// <summary>
        /// Get Ship Check Mode
        /// </summary>
        void GetShipCheckMode(Action<ServiceResult, uint> callback);

        /// <summary>
        /// Set Ship Check Mode
        /// </summary>
        void SetShipCheckMode(uint nValue,Action<ServiceResult, int> callback);

        /// <summary>
        /// Get Adjusting the number of prints
        /// </summary>
        void GetAdjustNumOfPrtCheck(Action<ServiceResult, uint> callback);

        /// <summary>
        /// Set Adjusting the number of prints
        /// </summary>
        void SetAdjustNumOfPrtCheck(uint nValue,Action<ServiceResult, int> callback);

        /// <summary>
        /// Get Detecting Discharge
        /// </summary>
        void GetDetectingDischarge(Action<ServiceResult, bool> callback);

        /// <summary>
        /// Set Detecting Discharge
        /// </summary>
        void SetDetectingDischarge(bool bValue, Action<ServiceResult, int> callback);

        /// <summary>
        /// Check DBCS Lead Byte Support
        /// </summary>
        void CheckDBCSLeadByteEx(uint nCodePage, string name, Action<ServiceResult, bool, bool> callback);

        /// <summary>
        /// Get Finisher device certificate list
        /// </summary>
        /// <param name="props">
        /// { "map:Certificates" = {
        ///      htípd = "PropArray"
        ///      subjIndex = {
        ///          index = Number
        ///      }
        /// } }
        /// </param>
        void GetCertificateList(PropDict props, Action<ServiceResult, PropArray> callback);

        /// <summary>
        /// Import Finisher device certificate 
        /// </summary>
        /// <param name="props">
        /// { "map:Certificates" = {
        ///      htípd = "PropDict"
        ///      subjIndex = {
        ///          index = Number 
        ///          v:Index = Number
        ///          keyPath = String
        ///          keyPass = String
        ///          certPath = String
        ///      }
        /// } }
        /// </param>
        void CertificatesImport(PropDict props, Action<ServiceResult> result);

        /// <summary>
        /// Export Finisher device certificate
        /// </summary>
        /// <param name="props">
        /// { "map:Certificates" = {
        ///      htípd = "PropDict"
        ///      subjIndex = {
        ///          index = Number 
        ///          v:Index = Number
        ///          certPath = String
        ///      }
        /// } }
        /// </param>
        void CertificatesExport(PropDict props, Action<ServiceResult> result);

        /// <summary>
        /// Delete Finisher device certificate
        /// </summary>
        /// <param name="props">
        /// { "map:Certificates" = {
        ///      htípd = "PropDict"
        ///      subjIndex = {
        ///          index = Number 
        ///          v:Index = Number
        ///      }
        /// } }
        /// </param>
        void CertificatesDelete(PropDict props, Action<ServiceResult> result);

        /// <summary>
        /// Generate Finisher device certificate
        /// </summary>
        /// <param name="props">
        /// { "map:Certificates" = {
        ///      htípd = "PropDict"
        ///      subjIndex = {
        ///          index = Number 
        ///          v:Index = Number
        ///      }
        /// } }
        /// </param>
        void CertificatesGenerate(PropDict props, Action<ServiceResult, PropDict> callback);
        /// <summary>
        /// Generate Csr Finisher device certificate
        /// </summary>
        /// <param name="props">
        /// { "map:Certificates" = {
        ///      htípd = "PropDict"
        ///      subjIndex = {
        ///          index = Number 
        ///          v:Index = Number
        ///          csrCountryName = String
        ///          csrStateOrProvinceName = String
        ///          csrLocalityName = String
        ///          csrOrganizationName = String
        ///          csrUnitName = String
        ///          csrCommonName = String
        ///      }
        /// } }
        /// </param>
        void CertificatesGenerateCsr(PropDict props, Action<ServiceResult, PropDict> callback);

        /// <summary>
        /// Continue backup with the next resource of the backup that was started
        /// </summary>
        /// <param name="callback">The result after invoking this method.</param>
        void ContinueBackup(Action<ServiceResult> callback);

        /// <summary>
        /// End backup
        /// </summary>
        /// <param name="doCompress">Whether the backup files are put into one archive.</param>
        /// <param name="callback">The result after invoking this method.</param>
        void EndBackup(bool doCompress, Action<ServiceResult> callback);

        /// <summary>
        /// Continue restore with the next file
        /// </summary>
        /// <param name="fileName">The next file to restore.</param>
        /// <param name="callback">The result after invoking this method.</param>
        void ContinueRestore(string fileName, Action<ServiceResult> callback);

        /// <summary>
        /// End restore
        /// </summary>
        /// <param name="callback">The result after invoking this method.</param>
        void EndRestore(Action<ServiceResult> callback);
    }
}
