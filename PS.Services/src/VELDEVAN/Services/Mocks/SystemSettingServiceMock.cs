using VELDEVAN.PrintService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;

namespace VELDEVAN.Services.Mocks
{
    using Foundation;

    /// <summary>
    /// Implements ISystemSettingService over fixed sample data. Each method invokes its callback
    /// exactly once and synchronously on the calling thread, so a caller's continuation runs before
    /// the service method returns. Two start and stop methods for font download mode also block
    /// that thread for three seconds before the callback runs.
    /// </summary>
    public class SystemSettingServiceMock : ServiceBase, ISystemSettingService
    {
        /// <summary>
        /// Communication log settings exposed by GetComLogsSetting; SetComLogsSetting overwrites
        /// only the keys it is given, as Int32 values.
        /// </summary>
        private PropDict _comLogSettingDict;
        /// <summary>
        /// Send, receive and transfer log samples; they are only read, never changed after
        /// construction.
        /// </summary>
        private PropArray _sendLogsArray;
        private PropArray _receiveLogsArray;
        private PropArray _transLogsArray;

        /// <summary>
        /// Backup selection returned by GetBackupItems; SaveBackupFile swaps the whole dictionary
        /// for the caller's, so keys the caller omits are gone afterwards.
        /// </summary>
        private PropDict _backupItems;
        /// <summary>
        /// Font disks keyed by DiskNumber; AddFontDisk picks the lowest unused number from 1
        /// upward, and ChangeFontDisk and DeleteFontDisk move drive letters between this list and
        /// _freeDriveArray.
        /// </summary>
        private PropArray _fontDiskArray;
        /// <summary>
        /// Drive letters not holding a font disk; DeleteFontDisk returns a drive here and
        /// ChangeFontDisk swaps one out.
        /// </summary>
        private PropArray _freeDriveArray;
        private PropArray _packageArray;
        private PropArray _optionArray;
        private PropArray _licFileArray;

        /// <summary>
        /// Mixed destination list where Type 0 entries are handled by the FTP methods and Type 1
        /// entries by the Windows share methods; lookups always match DestName together with Type.
        /// </summary>
        private PropArray _destinationArray;
        /// <summary>
        /// Drive and host pairs; AddVippRemoteHost appends and DeleteVippRemoteHost removes the
        /// first pair with a matching drive.
        /// </summary>
        private PropArray _vippRemoteHostArray;

        /// <summary>
        /// Read by GetFontList, which drops the first entry on every call until three standard and
        /// one option font remain.
        /// </summary>
        private PropArray _standardFontArray;
        private PropArray _optionFontArray;

        /// <summary>
        /// Created empty and never filled, so GetRestoreFiles always returns an empty dictionary.
        /// </summary>
        private PropDict _restoreFilesDict;

        /// <summary>
        /// Fifteen certificate lists rebuilt from scratch on every GetCertificateList call; only
        /// index 0 is ever filled.
        /// </summary>
        private PropArray[] RecListAry;
        /// <summary>
        /// Starts at the int default of 0; CertificatesDelete sets it to 1, and once it is 1
        /// GetCertificateList returns DelAry instead of the fresh list. The shown code never sets
        /// it back to 0.
        /// </summary>
        private int ReloadMarkNo;
        /// <summary>
        /// Working certificate list that CertificatesDelete removes from; it stays null until the
        /// first GetCertificateList call while ReloadMarkNo is 0.
        /// </summary>
        private PropArray DelAry;

        /// <summary>
        /// Reported by GetFontDownloadMode; the start and stop methods do not change it, so it
        /// always reads 1.
        /// </summary>
        private int _fontDownloadMode = 1;

        public SystemSettingServiceMock()
            : base()
        {
            // Communication Log Setting
            _comLogSettingDict = new PropDict();
            // Three integer settings boxed as int; SetComLogsSetting writes back Int32 values, so
            // the stored type stays the same after an update.
            _comLogSettingDict.Add("SaveType", 1);
            _comLogSettingDict.Add("KeepDays", 30);
            _comLogSettingDict.Add("KeepHistories", 1000);

            // 送信ログ
            _sendLogsArray = new PropArray();
            PropDict log1 = new PropDict();
            log1.Add("Address", "AAA@mail.example");
            log1.Add("Subject", "Subject01");
            // The first send log has DateTime.MaxValue as its start time. Any display or sort of
            // start times must cope with that extreme value alongside the normal parsed dates.
            log1.Add("StartTime", DateTime.MaxValue);
            // Numeric fields are cast explicitly so that each key has one type across all log
            // entries: RequiredTime is UInt64, Nums and Result are UInt32, and ErrorNumber stays
            // int.
            log1.Add("RequiredTime", (UInt64)0);
            log1.Add("Nums", (UInt32)25);
            log1.Add("Result", (UInt32)1);
            log1.Add("ErrorNumber", 0);
            _sendLogsArray.Add(log1);
            PropDict log2 = new PropDict();
            log2.Add("Address", "BBB@mail.example");
            log2.Add("Subject", "Subject02");
            // DateTime.Parse reads these year-first strings using the current culture settings.
            log2.Add("StartTime", DateTime.Parse("2010/12/02 12:00:00"));
            log2.Add("RequiredTime", (UInt64)0);
            log2.Add("Nums", (UInt32)5);
            log2.Add("Result", (UInt32)2);
            log2.Add("ErrorNumber", 0);
            _sendLogsArray.Add(log2);
            PropDict log3 = new PropDict();
            log3.Add("Address", "CCC@mail.example");
            log3.Add("Subject", "SubjectXXX");
            log3.Add("StartTime", DateTime.Parse("2010/10/30 15:02:30"));
            log3.Add("RequiredTime", (UInt64)150);
            log3.Add("Nums", (UInt32)10);
            log3.Add("Result", (UInt32)3);
            log3.Add("ErrorNumber", 0);
            _sendLogsArray.Add(log3);
            PropDict log4 = new PropDict();
            log4.Add("Address", "DDD@mail.example");
            log4.Add("Subject", "SubjectDDDD");
            log4.Add("StartTime", DateTime.Parse("2010/10/30 14:35:05"));
            log4.Add("RequiredTime", (UInt64)358);
            log4.Add("Nums", (UInt32)55);
            log4.Add("Result", (UInt32)5);
            log4.Add("ErrorNumber", 122);
            _sendLogsArray.Add(log4);

            // 受信ログ
            _receiveLogsArray = new PropArray();
            PropDict log5 = new PropDict();
            log5.Add("Sender", "HHH@mail.example");
            log5.Add("Subject", "Subject01");
            log5.Add("StartTime", DateTime.Parse("2011/10/01 12:00:00"));
            log5.Add("RequiredTime", (UInt64)0);
            log5.Add("Nums", (UInt32)0);
            log5.Add("Result", (UInt32)1);
            log5.Add("ErrorNumber", 0);
            _receiveLogsArray.Add(log5);
            PropDict log6 = new PropDict();
            log6.Add("Sender", "III@mail.example");
            log6.Add("Subject", "Subject02");
            log6.Add("StartTime", DateTime.Parse("2011/11/01 12:00:00"));
            log6.Add("RequiredTime", (UInt64)0);
            log6.Add("Nums", (UInt32)3);
            log6.Add("Result", (UInt32)2);
            log6.Add("ErrorNumber", 0);
            _receiveLogsArray.Add(log6);
            PropDict log7 = new PropDict();
            log7.Add("Sender", "III@mail.example");
            log7.Add("Subject", "Subject02");
            log7.Add("StartTime", DateTime.Parse("2011/11/01 12:00:00"));
            log7.Add("RequiredTime", (UInt64)0);
            log7.Add("Nums", (UInt32)7);
            // This receive log repeats the sender, subject and start time of the previous entry
            // and differs in Nums, Result and ErrorNumber. Consumers therefore cannot treat those
            // three fields as a unique key.
            log7.Add("Result", (UInt32)6);
            log7.Add("ErrorNumber", 353);
            _receiveLogsArray.Add(log7);

            // 転送ログ
            _transLogsArray = new PropArray();
            PropDict log8 = new PropDict();
            log8.Add("Destination", "FTPServer3.example");
            // Two file names share one FileName value, separated by a newline; any code that lists
            // transferred files has to split on it.
            log8.Add("FileName", "File001\nFile002");
            log8.Add("StartTime", DateTime.Parse("2011/10/01 12:00:00"));
            log8.Add("RequiredTime", (UInt64)0);
            log8.Add("Result", (UInt32)1);
            log8.Add("ErrorNumber", 0);
            _transLogsArray.Add(log8);
            PropDict log9 = new PropDict();
            log9.Add("Destination", "FTPServer1.example");
            log9.Add("FileName", "File003");
            log9.Add("StartTime", DateTime.Parse("2011/11/01 12:00:00"));
            log9.Add("RequiredTime", (UInt64)0);
            log9.Add("Result", (UInt32)2);
            log9.Add("ErrorNumber", 0);
            _transLogsArray.Add(log9);
            PropDict log10 = new PropDict();
            log10.Add("Destination", "FTPServer2.example");
            log10.Add("FileName", "File002");
            log10.Add("StartTime", DateTime.Parse("2012/03/01 12:15:00"));
            log10.Add("RequiredTime", (UInt64)800);
            log10.Add("Result", (UInt32)3);
            log10.Add("ErrorNumber", 158);
            _transLogsArray.Add(log10);

            // Backup Items
            _backupItems = new PropDict();
            // Each backup category maps to a bool; the same dictionary also carries a SetPassword
            // flag and a Password string, and SaveBackupFile replaces both along with the rest.
            _backupItems.Add("Setting", true);
            _backupItems.Add("Font", false);
            _backupItems.Add("License", false);
            _backupItems.Add("ProccessingJobs", false);
            _backupItems.Add("HoldJobs", true);
            _backupItems.Add("ErrorJobs", true);
            _backupItems.Add("PreviewBox", true);
            _backupItems.Add("ScanBox", false);
            _backupItems.Add("MailBox", false);
            _backupItems.Add("SetPassword", true);
            _backupItems.Add("Password", "ABC");

            // Font Keeping Disk
            _fontDiskArray = new PropArray();
            PropDict disk = new PropDict();
            // Numbers 0 and 1 are taken, so the first AddFontDisk call assigns DiskNumber 2.
            disk.Add("DiskNumber", 0);
            disk.Add("Drive", "C:");
            disk.Add("Path", "\\Font");
            _fontDiskArray.Add(disk);
            disk = new PropDict();
            disk.Add("DiskNumber", 1);
            disk.Add("Drive", "D:");
            disk.Add("Path", "\\Font");
            _fontDiskArray.Add(disk);

            // Free Drive List
            _freeDriveArray = new PropArray();
            // Free drives E:, F: and G:. ChangeFontDisk overwrites one of them with the disk's
            // previous drive, and DeleteFontDisk appends the freed drive.
            PropDict drive = new PropDict();
            drive.Add("Drive", "E:");
            _freeDriveArray.Add(drive);
            drive = new PropDict();
            drive.Add("Drive", "F:");
            _freeDriveArray.Add(drive);
            drive = new PropDict();
            drive.Add("Drive", "G:");
            _freeDriveArray.Add(drive);

            // License Package List
            _packageArray = new PropArray();
            // Each package entry has Package, Version, three flags and two date strings.
            PropDict license = new PropDict();
            license.Add("Package", "CPP");
            license.Add("Version", "V1.0.2");
            license.Add("IsOption", false);
            license.Add("IsEnable", true);
            license.Add("IsDemo", false);
            // Install and expiry values are plain strings. ExpireDate is not always a date: later
            // entries use the words permanent and limited, so it must not be parsed as one.
            license.Add("InstallDate", "01-Jan-2011");
            license.Add("ExpireDate", "31-Dec-2020");
            _packageArray.Add(license);
            license = new PropDict();
            license.Add("Package", "IPP");
            license.Add("Version", "V1.0.2");
            license.Add("IsOption", false);
            license.Add("IsEnable", true);
            license.Add("IsDemo", false);
            license.Add("InstallDate", "01-Jan-2011");
            license.Add("ExpireDate", "31-Dec-2020");
            _packageArray.Add(license);
            license = new PropDict();
            license.Add("Package", "PS/PDF");
            license.Add("Version", "V1.2");
            license.Add("IsOption", true);
            license.Add("IsEnable", true);
            license.Add("IsDemo", false);
            license.Add("InstallDate", "01-Jan-2011");
            license.Add("ExpireDate", "31-Dec-2020");
            _packageArray.Add(license);
            license = new PropDict();
            license.Add("Package", "PS_JFont");
            license.Add("Version", "V1.0.0");
            license.Add("IsOption", true);
            license.Add("IsEnable", true);
            license.Add("IsDemo", false);
            license.Add("InstallDate", "01-Jan-2011");
            license.Add("ExpireDate", "permanent");
            _packageArray.Add(license);
            license = new PropDict();
            license.Add("Package", "IPDS");
            license.Add("Version", "V2.2.1");
            license.Add("IsOption", true);
            // IPDS is the only package with IsEnable false, and it is also the one name for which
            // InstallFromDirectInput and Uninstall report Error.
            license.Add("IsEnable", false);
            license.Add("IsDemo", false);
            license.Add("InstallDate", "01-Jan-2011");
            license.Add("ExpireDate", "limited");
            _packageArray.Add(license);

            // License Option List
            _optionArray = new PropArray();
            // Option names match the Package values whose IsOption flag is true in _packageArray.
            _optionArray.Add("PS/PDF");
            _optionArray.Add("PS_JFont");
            _optionArray.Add("IPDS");

            // License File List
            _licFileArray = new PropArray();
            // License file entries hold a name, a parsed modification time and an Int64 size.
            PropDict file = new PropDict();
            file.Add("FileName", "license.dat");
            file.Add("ModifiedTime", DateTime.Parse("2012/10/22 19:10:00"));
            file.Add("Size", (Int64)5000);
            _licFileArray.Add(file);
            file = new PropDict();
            file.Add("FileName", "123456789.dat");
            file.Add("ModifiedTime", DateTime.Parse("2012/5/3 00:00:00"));
            file.Add("Size", (Int64)453464);
            _licFileArray.Add(file);
            file = new PropDict();
            file.Add("FileName", "DEF.DAT");
            file.Add("ModifiedTime", DateTime.Parse("2012/9/20 00:56:03"));
            file.Add("Size", (Int64)33);
            _licFileArray.Add(file);
            file = new PropDict();
            file.Add("FileName", "GHI.DAT");
            file.Add("ModifiedTime", DateTime.Parse("2010/1/1 00:00:00"));
            file.Add("Size", (Int64)60000);
            _licFileArray.Add(file);
            file = new PropDict();
            file.Add("FileName", "ABC.DAT");
            file.Add("ModifiedTime", DateTime.Parse("2011/12/9 08:15:30"));
            file.Add("Size", (Int64)45646477);
            _licFileArray.Add(file);

            // Destination
            _destinationArray = new PropArray();
            PropDict destination = new PropDict();
            destination.Add("DestName", "FTP Server #01");
            // Type 0 entries fill Address and UsePASV and leave HostName and DomainName empty.
            destination.Add("Type", 0);
            destination.Add("Address", "ftp01.example");
            destination.Add("HostName", "");
            destination.Add("DomainName", "");
            destination.Add("FolderName", "tmp");
            destination.Add("UserName", "ftpuser01");
            destination.Add("Password", "xxxxx");
            destination.Add("UsePASV", true);
            destination.Add("JDFRemoteHost", false);
            destination.Add("JobLoad", false);
            _destinationArray.Add(destination);
            destination = new PropDict();
            destination.Add("DestName", "FTP Server #02");
            destination.Add("Type", 0);
            destination.Add("Address", "ftp02.example");
            destination.Add("HostName", "");
            destination.Add("DomainName", "");
            destination.Add("FolderName", "/export/home/ftpuser02");
            destination.Add("UserName", "ftpuser02");
            destination.Add("Password", "yyyyyyyyy");
            destination.Add("UsePASV", false);
            destination.Add("JDFRemoteHost", false);
            destination.Add("JobLoad", false);
            _destinationArray.Add(destination);
            destination = new PropDict();
            destination.Add("DestName", "Windows Server #01");
            // Type 1 entries are the opposite of Type 0: Address is empty, and HostName and
            // DomainName identify the share.
            destination.Add("Type", 1);
            destination.Add("Address", "");
            destination.Add("HostName", "WinServ01");
            destination.Add("DomainName", "WORKGROUP01");
            destination.Add("FolderName", "share01");
            destination.Add("UserName", "winuser01");
            destination.Add("Password", "yyyyyyyyy");
            destination.Add("UsePASV", false);
            // This is the only destination with JDFRemoteHost and JobLoad set to true.
            destination.Add("JDFRemoteHost", true);
            destination.Add("JobLoad", true);
            _destinationArray.Add(destination);
            destination = new PropDict();
            destination.Add("DestName", "Windows Server #02");
            destination.Add("Type", 1);
            destination.Add("Address", "");
            destination.Add("HostName", "WinServ02");
            destination.Add("DomainName", "WORKGROUP02");
            destination.Add("FolderName", "share01");
            destination.Add("UserName", "winuser02");
            destination.Add("Password", "aaaaa");
            destination.Add("UsePASV", false);
            destination.Add("JDFRemoteHost", false);
            destination.Add("JobLoad", false);
            _destinationArray.Add(destination);

            //Virtual Printer Printing Remote Host List
            _vippRemoteHostArray = new PropArray();
            // Reuses the destination variable for a new dictionary. Host values here equal
            // DestName values of the Type 1 destinations, although nothing keeps the two lists in
            // step.
            destination = new PropDict();
            destination.Add("Drive", "Z:");
            destination.Add("Host", "Windows Server #01");
            _vippRemoteHostArray.Add(destination);
            destination = new PropDict();
            destination.Add("Drive", "W:");
            destination.Add("Host", "Windows Server #02");
            _vippRemoteHostArray.Add(destination);

            // Standard Font
            _standardFontArray = new PropArray();
            PropDict stdFont = new PropDict();
            stdFont.Add("DisplayName", "Arial");
            stdFont.Add("FontName", "Arial");
            // IsValid marks whether a font is usable; Arial-Italic is the invalid standard font
            // and GothicBBB-Medium the invalid option font. These are the same two names that
            // UpdateFontList returns.
            stdFont.Add("IsValid", true);
            _standardFontArray.Add(stdFont);
            stdFont = new PropDict();
            stdFont.Add("DisplayName", "Arial-Bold");
            stdFont.Add("FontName", "Arial-Bold");
            stdFont.Add("IsValid", true);
            _standardFontArray.Add(stdFont);
            stdFont = new PropDict();
            stdFont.Add("DisplayName", "Arial-Italic");
            stdFont.Add("FontName", "Arial-Italic");
            stdFont.Add("IsValid", false);
            _standardFontArray.Add(stdFont);
            stdFont = new PropDict();
            stdFont.Add("DisplayName", "Courier");
            stdFont.Add("FontName", "Courier");
            stdFont.Add("IsValid", true);
            _standardFontArray.Add(stdFont);
            stdFont = new PropDict();
            stdFont.Add("DisplayName", "Courier-Bold");
            stdFont.Add("FontName", "Courier-Bold");
            stdFont.Add("IsValid", true);
            _standardFontArray.Add(stdFont);
            stdFont = new PropDict();
            stdFont.Add("DisplayName", "Courier-Italic");
            stdFont.Add("FontName", "Courier-Italic");
            stdFont.Add("IsValid", true);
            _standardFontArray.Add(stdFont);

            // Option Font
            _optionFontArray = new PropArray();
            stdFont = new PropDict();
            stdFont.Add("DisplayName", "Ryumin-Light");
            stdFont.Add("FontName", "Ryumin-Light");
            stdFont.Add("IsValid", true);
            _optionFontArray.Add(stdFont);
            stdFont = new PropDict();
            stdFont.Add("DisplayName", "GothicBBB-Medium");
            stdFont.Add("FontName", "GothicBBB-Medium");
            stdFont.Add("IsValid", false);
            _optionFontArray.Add(stdFont);
            stdFont = new PropDict();
            stdFont.Add("DisplayName", "KozMinPr6N-Regular");
            stdFont.Add("FontName", "KozMinPr6N-Regular");
            stdFont.Add("IsValid", true);
            _optionFontArray.Add(stdFont);
            stdFont = new PropDict();
            stdFont.Add("DisplayName", "KozGoPr6N-Medium");
            stdFont.Add("FontName", "KozGoPr6N-Medium");
            stdFont.Add("IsValid", true);
            _optionFontArray.Add(stdFont);

            _restoreFilesDict = new PropDict();
        }

        /// <summary>
        /// Ignores the tray and reports OK at once.
        /// </summary>
        public void PrintStartupPage(UInt32 tray, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void PrintDiagChart(UInt32 chartNo, UInt32 tray, UInt32 side, UInt32 colormode, UInt32 density, Action<ServiceResult, PropDict> callback)
        {
            // Returns a new dictionary with a fixed JobId of 1 and an InfoFile string; none of the
            // chart parameters change the result.
            PropDict infosDict = new PropDict();
            infosDict.Add<int>("JobId", 1);
            infosDict.Add<string>("InfoFile", "d:\aa");
            callback(ServiceResult.OK, infosDict);
        }

        /// <summary>
        /// Returns OK for every cancel and upload call, with no state to check.
        /// </summary>
        public void CancelPrintDiagChart(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void UploadDiagChart(UInt32 jobNo, string infoFile, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void CancelUploadDiagChart(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void SaveErrorInfo(int requestID, string path, bool isLocal, DateTime startDate, DateTime endDate, UInt32 jobHistoryId, bool saveHWLog, bool saveIOTLog, Action<ServiceResult> callback)
        {
            // The OK callback runs before the timer is created, so the caller sees the result
            // first and the LogCollectEnd event afterwards. All request parameters are ignored.
            callback(ServiceResult.OK);

            // 1秒後に進捗100%のイベントを投げる
            DispatcherTimer dt = new DispatcherTimer();
            // DispatcherTimer raises Tick on the dispatcher of the thread that created it, so this
            // method must be called from a thread that runs a dispatcher for the event to fire.
            dt.Interval = TimeSpan.FromMilliseconds(1000);

            dt.Tick += (s, e) =>
            {
                // Stopping inside the first tick makes the timer one-shot; without it the event
                // would repeat every second.
                dt.Stop();
                PropDict dict = new PropDict();
                dict.Add("Result", 0);  // 成功
                ServerEvent evt = new ServerEvent()
                {
                    type = "LogCollectEnd",
                    args = dict
                };
                // The event goes through the ServiceLocator's event dispatcher, not through the
                // callback, so listeners must be registered there before the second passes.
                ServiceLocator.Event.DispatchEvent(evt);
            };
            dt.Start();
        }

        /// <summary>
        /// Like the other error-info methods that follow, this only reports OK and records nothing.
        /// </summary>
        public void SaveErrorInfoAuto(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void SaveErrorInfoManual(DateTime startDate, DateTime endDate, UInt32 jobHistoryId, bool saveHWLog, bool saveIOTLog, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void CancelSaveErrorInfo(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void SendErrorInfoToCloud(int requestID, string comment, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void CancelSendErrorInfoToCloud(int requestID, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Returns the settings field itself, so values set by earlier SetComLogsSetting calls are
        /// visible.
        /// </summary>
        public void GetComLogsSetting(Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, _comLogSettingDict);
        }

        public void SetComLogsSetting(PropDict setting, Action<ServiceResult> callback)
        {
            // Each key is optional; an empty setting dictionary leaves all three values untouched
            // and still reports OK.
            if (setting.Contains("SaveType"))
            {
                _comLogSettingDict.Set("SaveType", setting.Get<Int32>("SaveType"));
            }
            if (setting.Contains("KeepDays"))
            {
                _comLogSettingDict.Set("KeepDays", setting.Get<Int32>("KeepDays"));
            }
            if (setting.Contains("KeepHistories"))
            {
                _comLogSettingDict.Set("KeepHistories", setting.Get<Int32>("KeepHistories"));
            }
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// The three log getters return their constructor-built arrays unchanged on every call.
        /// </summary>
        public void GetSendLogs(Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, _sendLogsArray);
        }

        public void GetReceiveLogs(Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, _receiveLogsArray);
        }

        public void GetTransferLogs(Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, _transLogsArray);
        }

        /// <summary>
        /// Both SaveComLogs overloads, with and without a delimiter, return OK and write nothing.
        /// </summary>
        public void SaveComLogs(int requestID, UInt32 type, string folderPath, string fileName, UInt32 code, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void SaveComLogs(int requestID, UInt32 type, string folderPath, string fileName, UInt32 code, sbyte delimiter, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Ignores type and tray and reports OK.
        /// </summary>
        public void PrintComLogs(UInt32 type, UInt32 tray, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void SaveBackupFile(PropDict backupItemps, string path, Action<ServiceResult> callback)
        {
            // The path is ignored, so a later GetBackupItems with any path gets back this
            // dictionary.
            _backupItems = backupItemps;
            callback(ServiceResult.OK);
        }

        public void GetBackupItems(string path, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, _backupItems);
        }

        /// <summary>
        /// Restore ignores its items and path and reports OK; it does not touch _backupItems.
        /// </summary>
        public void RestoreBackupFile(PropDict restoreItemps, string path, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void GetFontDiskList(Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, _fontDiskArray);
        }

        /// <summary>
        /// Lists the drives currently free for a font disk, including any freed by DeleteFontDisk.
        /// </summary>
        public void GetNoFontDiskDriveList(Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, _freeDriveArray);
        }

        public void AddFontDisk(string drive, Action<ServiceResult> callback)
        {
            // The search starts at 1, so DiskNumber 0 is never handed out again even if it becomes
            // free.
            Int32 number = 1;
            bool isDouble = false;
            while (!isDouble)
            {
                // Each pass assumes the current number is free; a collision raises it by one and
                // rescans the whole list from the start. With disks 0 and 1, number 1 collides, 2
                // is free, and 2 is used; with disks 0 and 2, number 1 is used.
                isDouble = true;
                for (int i = 0; i < _fontDiskArray.Length; i++)
                {
                    PropDict disk = (PropDict)_fontDiskArray.item[i];
                    if (number == disk.Get<Int32>("DiskNumber"))
                    {
                        number++;
                        isDouble = false;
                        break;
                    }
                }
            }
            PropDict fontDisk = new PropDict();
            fontDisk.Add("DiskNumber", number);
            // The drive is added as given; _freeDriveArray is not changed here.
            fontDisk.Add("Drive", drive);
            // Every added disk gets the same \Font path as the constructor's disks.
            fontDisk.Add("Path", "\\Font");
            _fontDiskArray.Add(fontDisk);
            callback(ServiceResult.OK);
        }

        public void ChangeFontDisk(Int32 diskNumber, string drive, Action<ServiceResult> callback)
        {
            // Stays empty if no disk has diskNumber; in that case the drive set in the next loop
            // is not changed.
            string preDrive = "";
            for (int i = 0; i < _fontDiskArray.Length; i++)
            {
                PropDict disk = (PropDict)_fontDiskArray.item[i];
                if (diskNumber == disk.Get<Int32>("DiskNumber"))
                {
                    // The old drive is saved before it is overwritten so that it can go back into
                    // the free list.
                    preDrive = disk.Get<string>("Drive");
                    disk.Set("Drive", drive);
                    break;
                }
            }
            // Swaps drives between the two lists. Moving disk 1 from D: to E: turns the free entry
            // E: into D:. If the new drive is not in the free list, nothing there changes.
            for (int i = 0; i < _freeDriveArray.Length; i++)
            {
                PropDict freeDrive = (PropDict)_freeDriveArray.item[i];
                if (drive.Equals(freeDrive.Get<string>("Drive")))
                {
                    freeDrive.Set("Drive", preDrive);
                    break;
                }
            }
            callback(ServiceResult.OK);
        }

        public void DeleteFontDisk(Int32 diskNumber, Action<ServiceResult> callback)
        {
            // If no disk matches, this stays empty, and a free-drive entry with an empty Drive is
            // still appended below.
            string drive = "";
            for (int i = 0; i < _fontDiskArray.Length; i++)
            {
                PropDict disk = (PropDict)_fontDiskArray.item[i];
                if (diskNumber == disk.Get<Int32>("DiskNumber"))
                {
                    drive = disk.Get<string>("Drive");
                    // Removal happens at the found index, and the loop stops at once so the
                    // shifted indexes are not read.
                    _fontDiskArray.Remove(i);
                    break;
                }
            }
            // The removed disk's drive becomes available again, at the end of the free list.
            PropDict freeDrive = new PropDict();
            freeDrive.Add("Drive", drive);
            _freeDriveArray.Add(freeDrive);
            callback(ServiceResult.OK);
        }

        public void GetFontDownloadMode(Action<ServiceResult, int> callback)
        {
            callback(ServiceResult.OK, _fontDownloadMode);
        }

        public void StartFontDownloadMode(Action<ServiceResult> callback)
        {
            // Blocks the calling thread for three seconds before answering; a UI thread will
            // freeze for that time.
            System.Threading.Thread.Sleep(3000);
            callback(ServiceResult.OK);
        }

        public void StopFontDownloadMode(Action<ServiceResult> callback)
        {
            System.Threading.Thread.Sleep(3000);
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Returns a fixed pair of names, which are the two fonts marked IsValid false in the
        /// constructor.
        /// </summary>
        public void UpdateFontList(Action<ServiceResult, PropArray> callback)
        {
            PropArray fontArray = new PropArray();
            fontArray.Add("Arial-Italic");
            fontArray.Add("GothicBBB-Medium");
            callback(ServiceResult.OK, fontArray);
        }

        /// <summary>
        /// Returns a new dictionary with a fixed HostID on every call.
        /// </summary>
        public void GetHostID(Action<ServiceResult, PropDict> callback)
        {
            PropDict propDict = new PropDict();
            propDict.Add("HostID", "1234abcd");
            callback(ServiceResult.OK, propDict);
        }

        /// <summary>
        /// The package, option and license file getters return constructor-built arrays that no
        /// method changes.
        /// </summary>
        public void GetPackageList(Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, _packageArray);
        }

        public void GetOptionList(Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, _optionArray);
        }

        public void GetLicenseFileList(Action<ServiceResult, PropArray> callback)
        {
            callback(ServiceResult.OK, _licFileArray);
        }

        /// <summary>
        /// Ignores path and file name and reports OK without changing the package list.
        /// </summary>
        public void InstallFromFile(string path, bool isLocal, string filename, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void InstallFromDirectInput(string package, string key, bool isDefinite, int year, int month, int day, System.Action<ServiceResult> callback)
        {
            // Rejects only the exact name IPDS with Error; every other package is accepted, though
            // neither branch updates _packageArray.
            if (package == "IPDS")
            {
                callback(ServiceResult.Error);
            }
            else
            {
                callback(ServiceResult.OK);
            }
        }

        /// <summary>
        /// Same rule as direct install: IPDS gives Error, every other name gives OK, and the
        /// package list stays as it is.
        /// </summary>
        public void Uninstall(string package, Action<ServiceResult> callback)
        {
            if (package == "IPDS")
            {
                callback(ServiceResult.Error);
            }
            else
            {
                callback(ServiceResult.OK);
            }
        }

        public void GetDestinationList(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("get DestinationList");
            callback(ServiceResult.OK, _destinationArray);
        }

        public void AddFtpServer(PropDict setting, Action<ServiceResult> callback)
        {
            Logger.Debug("add ftpServer: destName:{0}", setting.Get<string>("DestName"));
            // Pairs each element with its PropDict cast and looks for an existing Type 0 entry
            // with the same DestName. Every element must be a PropDict for Get to be callable. The
            // same name under Type 1 does not count, so an FTP entry may share a name with a
            // Windows share.
            if (_destinationArray.item.Select(u => new { u, d = u as PropDict })
                .Where(d => (d.d.Get<string>("DestName") == setting.Get<string>("DestName")
                    && d.d.Get<Int32>("Type") == 0)).Select(d => d.d).FirstOrDefault() != null)
            {
                callback(ServiceResult.UserAlreadyExist);
                return;
            }
            // The duplicate check runs first, so an empty name that already exists reports
            // UserAlreadyExist rather than BadUserName.
            if (string.IsNullOrEmpty(setting.Get<string>("DestName")))
            {
                callback(ServiceResult.BadUserName);
                return;
            }
            // The caller's dictionary is stored as given, without setting Type. Later FTP edits
            // and deletes only find it if the caller supplied Type 0.
            _destinationArray.Add(setting);
            callback(ServiceResult.OK);
        }

        public void AddWinShareFolder(PropDict setting, Action<ServiceResult> callback)
        {
            Logger.Debug("add winShareFolder: destName:{0}", setting.Get<string>("DestName"));

            // Forces Type to 1 on the caller's dictionary before the duplicate check, so the entry
            // is always found by the Windows share edit and delete methods.
            setting.Set("Type", 1);
            // Rejects a second Type 1 entry with the same DestName, such as Windows Server #01; an
            // FTP entry with that name does not block it.
            if (_destinationArray.item.Select(u => new { u, d = u as PropDict })
                .Where(d => (d.d.Get<string>("DestName") == setting.Get<string>("DestName")
                    && d.d.Get<Int32>("Type") == 1)).Select(d => d.d).FirstOrDefault() != null)
            {
                callback(ServiceResult.UserAlreadyExist);
                return;
            }
            if (string.IsNullOrEmpty(setting.Get<string>("DestName")))
            {
                callback(ServiceResult.BadUserName);
                return;
            }
            _destinationArray.Add(setting);
            callback(ServiceResult.OK);
        }

        public void EditFtpServer(PropDict setting, Action<ServiceResult> callback)
        {
            Logger.Debug("edit ftpServer: destName={0}", setting.Get<string>("DestName"));
            // Finds the first Type 0 destination with the same DestName; the name acts as the key
            // and cannot be changed through an edit.
            var destination = _destinationArray.item.Select(u => new { u, d = u as PropDict })
                .Where(d => (d.d.Get<string>("DestName") == setting.Get<string>("DestName")
                    && d.d.Get<Int32>("Type") == 0)).Select(d => d.d).FirstOrDefault();
            if (destination != null)
            {
                // Merges the given keys into the stored dictionary, so keys the caller leaves out
                // keep their earlier values.
                destination.Merge(setting);
                callback(ServiceResult.OK);
            }
            else
            {
                // An unknown name, or a name that exists only as Type 1, reports BadUserName.
                callback(ServiceResult.BadUserName);
            }
        }

        public void EditWinShareFolder(PropDict setting, Action<ServiceResult> callback)
        {
            Logger.Debug("edit winShareFolder: destName={0}", setting.Get<string>("DestName"));
            // Same lookup as the FTP edit but for Type 1, so an FTP entry with this name is never
            // edited here.
            var destination = _destinationArray.item.Select(u => new { u, d = u as PropDict })
                .Where(d => (d.d.Get<string>("DestName") == setting.Get<string>("DestName")
                    && d.d.Get<Int32>("Type") == 1)).Select(d => d.d).FirstOrDefault();
            if (destination != null)
            {
                destination.Merge(setting);
                callback(ServiceResult.OK);
            }
            else
            {
                callback(ServiceResult.BadUserName);
            }
        }

        public void DeleteFtpServer(string destName, Action<ServiceResult> callback)
        {
            Logger.Debug("delete ftpServer: destName={0}", destName);
            // Matches on name and Type 0, then removes the first match at its current index.
            var destination = _destinationArray.item.Select(u => new { u, d = u as PropDict })
                .Where(d => (d.d.Get<string>("DestName") == destName && d.d.Get<Int32>("Type") == 0)).Select(d => d.d).FirstOrDefault();
            if (destination != null)
            {
                _destinationArray.Remove(_destinationArray.IndexOf(destination));
                callback(ServiceResult.OK);
            }
            else
            {
                callback(ServiceResult.BadUserName);
            }
        }

        public void DeleteWinShareFolder(string destName, Action<ServiceResult> callback)
        {
            Logger.Debug("delete winShareFolder: destName={0}", destName);
            // Removes only a Type 1 entry; an unknown name, or one that exists only as FTP,
            // reports BadUserName.
            var destination = _destinationArray.item.Select(u => new { u, d = u as PropDict })
                .Where(d => (d.d.Get<string>("DestName") == destName && d.d.Get<Int32>("Type") == 1)).Select(d => d.d).FirstOrDefault();
            if (destination != null)
            {
                _destinationArray.Remove(_destinationArray.IndexOf(destination));
                callback(ServiceResult.OK);
            }
            else
            {
                callback(ServiceResult.BadUserName);
            }
        }

        public void GetVippRemoteHostList(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("get VippRemoteHostList");
            callback(ServiceResult.OK, _vippRemoteHostArray);
        }

        public void AddVippRemoteHost(string drive, string host, Action<ServiceResult> callback)
        {
            // Appends without checking for duplicates, so the same drive can appear more than
            // once.
            Logger.Debug("add VippRemoteHost: drive={0}, host={1}", drive, host);
            PropDict dest = new PropDict();
            dest.Add("Drive", drive);
            dest.Add("Host", host);
            _vippRemoteHostArray.Add(dest);
            callback(ServiceResult.OK);
        }

        public void DeleteVippRemoteHost(string drive, string host, Action<ServiceResult> callback)
        {
            Logger.Debug("delete PGS0357SGPRemoteHost: drive={0}, host={1}", drive, host);
            for (int i = 0; i < _vippRemoteHostArray.Length; i++)
            {
                // Matches on Drive only; the host argument is logged but not compared. Only the
                // first matching pair is removed, and OK is reported even when nothing matched.
                if (((PropDict)_vippRemoteHostArray.item[i]).Get<string>("Drive") == drive)
                {
                    _vippRemoteHostArray.Remove(i);
                    break;
                }
            }
            callback(ServiceResult.OK);
        }

        #region OnlineHelp

        public void GetDir(string path, Action<ServiceResult, PropArray> callback)
        {
            Random rnd = new Random();
            // Random.Next excludes its upper bound, so there are 1 to 4 folders, 1 to 9 zip files
            // and 2 to 9 each of log and doc files.
            int countDir = rnd.Next(1, 5);
            int countFile1 = rnd.Next(1, 10);
            int countFile2 = rnd.Next(2, 10);
            int countFile3 = rnd.Next(2, 10);
            PropArray arrProp = new PropArray();
            // Only the exact empty string gives the drive list. Any other path, null included,
            // gets random contents that do not depend on the path.
            if (path != "")
            {
                for (int i = 0; i < countDir; i++)
                {
                    PropDict propDict = new PropDict();
                    propDict.Add("FileName", "Folder_" + i);
                    // FileType 2 marks folders and 3 marks files, while the root branch uses 1 for
                    // drives.
                    propDict.Add("FileType", 2);
                    DateTime dtModified = DateTime.Now;
                    // The modified time is the current time plus up to 999,999 seconds and 1 to
                    // 999 days, so every generated entry is dated in the future.
                    dtModified = dtModified.AddSeconds(rnd.Next(1, 1000000));
                    dtModified = dtModified.AddDays(rnd.Next(1, 1000));
                    propDict.Add("ModifiedTime", dtModified);
                    propDict.Add("Size", (Int64)rnd.Next(1, 1000000));
                    arrProp.Add(propDict);
                }

                // Entries are added in the order folders, log files, doc files, zip files. Because
                // the counts are random, two calls with the same path give different listings.
                for (int i = 0; i < countFile2; i++)
                {
                    PropDict propDict = new PropDict();
                    propDict.Add("FileName", "LOG_" + i + ".log");
                    propDict.Add("FileType", 3);
                    DateTime dtModified = DateTime.Now;
                    dtModified = dtModified.AddSeconds(rnd.Next(1, 1000000));
                    dtModified = dtModified.AddDays(rnd.Next(1, 1000));
                    propDict.Add("ModifiedTime", dtModified);
                    propDict.Add("Size", (Int64)rnd.Next(1, 1000000));
                    arrProp.Add(propDict);
                }

                for (int i = 0; i < countFile3; i++)
                {
                    PropDict propDict = new PropDict();
                    propDict.Add("FileName", "DOC_" + i + ".doc");
                    propDict.Add("FileType", 3);
                    DateTime dtModified = DateTime.Now;
                    dtModified = dtModified.AddSeconds(rnd.Next(1, 1000000));
                    dtModified = dtModified.AddDays(rnd.Next(1, 1000));
                    propDict.Add("ModifiedTime", dtModified);
                    propDict.Add("Size", (Int64)rnd.Next(1, 1000000));
                    arrProp.Add(propDict);
                }

                for (int i = 0; i < countFile1; i++)
                {
                    PropDict propDict = new PropDict();
                    propDict.Add("FileName", "ZIP_" + i + ".zip");
                    propDict.Add("FileType", 3);
                    DateTime dtModified = DateTime.Now;
                    dtModified = dtModified.AddSeconds(rnd.Next(1, 1000000));
                    dtModified = dtModified.AddDays(rnd.Next(1, 1000));
                    propDict.Add("ModifiedTime", dtModified);
                    propDict.Add("Size", (Int64)rnd.Next(1, 1000000));
                    arrProp.Add(propDict);
                }
            }
            else
            {
                // An empty path gives two drives, C: and D:, each with DateTime.MinValue and size
                // 0, because drives have no time or size.
                PropDict propDict = new PropDict();
                propDict.Add("FileName", "C:");
                propDict.Add("FileType", 1);
                propDict.Add("ModifiedTime", DateTime.MinValue);
                propDict.Add("Size", (Int64)0);
                arrProp.Add(propDict);

                propDict = new PropDict();
                propDict.Add("FileName", "D:");
                propDict.Add("FileType", 1);
                propDict.Add("ModifiedTime", DateTime.MinValue);
                propDict.Add("Size", (Int64)0);
                arrProp.Add(propDict);
            }
            callback(ServiceResult.OK, arrProp);
        }

        public void GetFontList(string language, Action<ServiceResult, PropArray, PropArray> callback)
        {
            // デモ用なのでフォント消しをやってみる
            if (_standardFontArray.Length > 3)
            {
                // Each call removes the first standard font until three remain. Six fonts give 5,
                // 4, 3 over the first three calls and stay at three after that. The language
                // argument is not used.
                _standardFontArray.Remove(0);
            }
            if (_optionFontArray.Length > 1)
            {
                // The option list shrinks the same way down to one font: 4, 3, 2, 1.
                _optionFontArray.Remove(0);
            }
            callback(ServiceResult.OK, _standardFontArray, _optionFontArray);
        }

        /// <summary>
        /// All print flags and the tray are ignored.
        /// </summary>
        public void PrintFontList(Boolean printStdFont, Boolean printAddFont, Boolean printSample, Boolean printInvalidFont, UInt32 tray, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        #endregion

        /// <summary>
        /// Always reports DefaultAll, since SetSelectedCategory does not store its argument.
        /// </summary>
        public void GetSelectedCategory(Action<ServiceResult, PropDict> callback)
        {
            PropDict propDict = new PropDict();
            propDict.Add("Category", "DefaultAll");
            callback(ServiceResult.OK, propDict);
        }

        public void SetSelectedCategory(string category, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void GetFeatureSelection(string category, Action<ServiceResult, PropDict> callback)
        {
            PropDict propDict = new PropDict();
            // Only the exact name Default1 gets the restricted set: 20 keys, six of them true.
            if (category == "Default1")
            {
                propDict.Add("JobHandle", false);
                propDict.Add("JobSecurity", true);
                propDict.Add("AutoHandle", true);
                propDict.Add("WarningDetection", false);
                propDict.Add("Record", false);
                propDict.Add("PaperInsert", false);
                propDict.Add("SpPage", false);
                propDict.Add("OutPut", false);
                propDict.Add("PrintPosition", false);
                propDict.Add("Imposition", false);
                propDict.Add("ColorPro", false);
                propDict.Add("ColorSub", true);
                propDict.Add("Rgb", true);
                propDict.Add("CmsProfile", false);
                propDict.Add("SpotColor", false);
                propDict.Add("Simulation", false);
                propDict.Add("ImagePro", false);
                propDict.Add("Image", true);
                propDict.Add("ImageAdd", false);
                propDict.Add("InsertPrint", true);
            }
            else
            {
                // Every other category, including unknown names, gets 23 keys all set to true.
                // ImagePrint, JointJob and CMYK appear only in this set, so consumers must handle
                // keys that Default1 lacks.
                propDict.Add("ImagePrint", true);
                propDict.Add("JobHandle", true);
                propDict.Add("JobSecurity", true);
                propDict.Add("AutoHandle", true);
                propDict.Add("WarningDetection", true);
                propDict.Add("Record", true);
                propDict.Add("PaperInsert", true);
                propDict.Add("SpPage", true);
                propDict.Add("JointJob", true);
                propDict.Add("OutPut", true);
                propDict.Add("PrintPosition", true);
                propDict.Add("Imposition", true);
                propDict.Add("ColorPro", true);
                propDict.Add("ColorSub", true);
                propDict.Add("Rgb", true);
                propDict.Add("CmsProfile", true);
                propDict.Add("CMYK", true);
                propDict.Add("SpotColor", true);
                propDict.Add("Simulation", true);
                propDict.Add("ImagePro", true);
                propDict.Add("Image", true);
                propDict.Add("ImageAdd", true);
                propDict.Add("InsertPrint", true);
            }
            callback(ServiceResult.OK, propDict);
        }

        /// <summary>
        /// Ignores both the category and its flags, so GetFeatureSelection keeps returning its
        /// fixed sets.
        /// </summary>
        public void SetFeatureSelection(string category, PropDict dict, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void GetFeatureCategory(Action<ServiceResult, PropArray> callback)
        {
            // Builds seven categories anew on each call. Copy, edit and delete do not change them,
            // so this list never grows or shrinks.
            PropArray propArray = new PropArray();
            PropDict propDict = new PropDict();
            propDict.Add("Category", "Default1");
            propDict.Add("Comment", "default1");
            propArray.Add(propDict);
            propDict = new PropDict();
            propDict.Add("Category", "Default2");
            propDict.Add("Comment", "default2");
            propArray.Add(propDict);
            propDict = new PropDict();
            propDict.Add("Category", "Default3");
            propDict.Add("Comment", "default3");
            propArray.Add(propDict);
            propDict = new PropDict();
            propDict.Add("Category", "Default4");
            propDict.Add("Comment", "default4");
            propArray.Add(propDict);
            propDict = new PropDict();
            propDict.Add("Category", "DefaultE");
            propDict.Add("Comment", "defaultE");
            propArray.Add(propDict);
            propDict = new PropDict();
            // DefaultAll is the category that GetSelectedCategory always reports.
            propDict.Add("Category", "DefaultAll");
            propDict.Add("Comment", "defaultAll");
            propArray.Add(propDict);
            propDict = new PropDict();
            propDict.Add("Category", "カスタム1");
            propDict.Add("Comment", "カスタム");
            propArray.Add(propDict);
            callback(ServiceResult.OK, propArray);
        }

        public void CopyFeatureCategory(string key, string category, string comment, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void EditFeatureCategory(string key, string comment, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void DeleteFeatureCategory(string key, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// The backup and restore step methods report OK in any order and keep no progress state.
        /// </summary>
        public void StartBackup(PropDict dict, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void ContinueBackup(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void CancelBackup(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Always the empty dictionary from the constructor, whatever the path.
        /// </summary>
        public void GetRestoreFiles(string path, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, _restoreFilesDict);
        }

        public void StartRestore(PropDict props, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void SkipRestore(bool skipAll, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void CancelRestore(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void GetMessageSettingList(Action<ServiceResult, PropArray> callback)
        {
            PropArray arrProp = new PropArray();
            // The loop runs for i from 0 to 6, giving seven entries with MessageItemTitleId 1 to
            // 7.
            for (int i = 0; i <= 6; i++)
            {
                PropDict propDict = new PropDict();
                propDict.Add("MessageItemTitleId", (UInt32)(i + 1));
                // Even i is true, so ids 1, 3, 5 and 7 are on and 2, 4 and 6 are off.
                if (i % 2 == 0)
                {
                    propDict.Add("MessageSettingValue", true);
                }
                else
                {
                    propDict.Add("MessageSettingValue", false);
                }
                arrProp.Add(propDict);
            }
            callback(ServiceResult.OK, arrProp);
        }

        /// <summary>
        /// Reports OK and 0 without storing anything, so the next GetMessageSettingList gives the
        /// same pattern.
        /// </summary>
        public void SetMessageSettingList(UInt32 select, Boolean bValue, Action<ServiceResult, int> callback)
        {
            callback(ServiceResult.OK, 0);
        }

        public void GetIotTrcMode(Action<ServiceResult, UInt32> callback)
        {
            // This getter and the other Get*Mode and Get*Check methods return fixed values; their
            // setters report 0 and store nothing, so a set is never seen by the matching get.
            UInt32 nValue = 1;
            callback(ServiceResult.OK, nValue);
        }

        public void SetIotTrcMode(UInt32 nValue, Action<ServiceResult, int> callback)
        {
            callback(ServiceResult.OK, 0);
        }

        public void GetShipCheckMode(Action<ServiceResult, UInt32> callback)
        {
            UInt32 nValue = 1;
            callback(ServiceResult.OK, nValue);
        }

        public void SetShipCheckMode(UInt32 nValue, Action<ServiceResult, int> callback)
        {
            callback(ServiceResult.OK, 0);
        }

        public void GetAdjustNumOfPrtCheck(Action<ServiceResult, UInt32> callback)
        {
            UInt32 nValue = 0;
            callback(ServiceResult.OK, nValue);
        }

        public void SetAdjustNumOfPrtCheck(UInt32 nValue, Action<ServiceResult, int> callback)
        {
            callback(ServiceResult.OK, 0);
        }

        public void GetDetectingDischarge(Action<ServiceResult, bool> callback)
        {
            bool bValue = true;
            callback(ServiceResult.OK, bValue);
        }

        public void SetDetectingDischarge(Boolean bValue, Action<ServiceResult, int> callback)
        {
            callback(ServiceResult.OK, 0);
        }

        /// <summary>
        /// Returns true and false for every code page and name.
        /// </summary>
        public void CheckDBCSLeadByteEx(uint nCodePage, string name, System.Action<ServiceResult, bool, bool> callback)
        {
            callback(ServiceResult.OK, true, false);
        }

        public void GetCertificateList(PropDict propDict, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("GetCertificateList mock list data");

            PropArray propArray = new PropArray();
            // Clearing the field first means the null check below always succeeds, so all fifteen
            // lists are rebuilt on every call.
            RecListAry = null;

            if (RecListAry == null)
            {
                RecListAry = new PropArray[15];
                for (int i = 0; i < 15; i++)
                {
                    RecListAry[i] = new PropArray();
                }
            }

            uint selectCategory = 1;
            // Category defaults to 1 and is read as UInt32 when present; every generated entry
            // carries this value.
            if (propDict.Contains("Category"))
            {
                selectCategory = propDict.Get<UInt32>("Category");
            }

            {
                // Generates 20 certificates with Key 0 to 19 and every text field ending in the
                // same number, such as IssueFrom3 and SerialNumber3.
                int dataMaxCount = 20;
                for (int count = 0; count < dataMaxCount; count++)
                {
                    PropDict infosDict = new PropDict();
                    infosDict.Add("Key", count.ToString());
                    infosDict.Add("Category", selectCategory);
                    // Odd counts convert to true, so certificates 1, 3, 5 and so on have Config
                    // and Availability true, and even ones false.
                    if (Convert.ToBoolean(count % 2))
                    {
                        infosDict.Add("Config", true);
                        infosDict.Add("Availability", true);
                    }
                    else
                    {
                        infosDict.Add("Config", false);
                        infosDict.Add("Availability", false);
                    }
                    infosDict.Add("IssueFrom", "IssueFrom" + count.ToString());
                    infosDict.Add("IssueTo", "IssueTo" + count.ToString());
                    infosDict.Add("SerialNumber", "SerialNumber" + count.ToString());
                    infosDict.Add("SignatureAlgorithm", "SignatureAlgorithm" + count.ToString());
                    // Key size and purpose_status both equal the count; purpose_status parses the
                    // count's own string back to UInt32.
                    infosDict.Add("public_keysize", (UInt64)count);
                    infosDict.Add("elliptic_curve", "elliptic_curve" + count.ToString());
                    infosDict.Set("NotBefore", DateTime.Parse("2022/01/21 12:00:00"));
                    infosDict.Set("NotAfter", DateTime.Parse("2022/01/25 12:00:00"));
                    infosDict.Set("purpose_status", UInt32.Parse(count.ToString()));

                    PropArray usageOIDInfoArray = new PropArray();
                    // Purposes run from 0 for counts below 10 and from 10 otherwise, up to the
                    // count itself. Count 3 gives four purposes, 0 to 3, and count 12 gives three,
                    // 10 to 12.
                    int purposeCount = count < 10 ? 0 : 10;
                    for (; purposeCount < (count + 1); purposeCount++)
                    {
                        usageOIDInfoArray.Add(("目的" + purposeCount.ToString()));
                    }
                    infosDict.Add("UsageOIDInfo", usageOIDInfoArray);

                    // Only index 0 of the fifteen lists is filled; the other fourteen stay empty.
                    RecListAry[0].Add(infosDict);
                }
            }

            {
                // After any delete, the freshly built list is discarded and a copy of DelAry is
                // returned, so earlier deletions persist. Those entries keep the Category of the
                // call that built DelAry, not the category requested now.
                if (ReloadMarkNo != 0)
                {
                    PropArray propChild = new PropArray();
                    foreach (var item in DelAry.item)
                    {
                        propChild.Add((PropDict)item);
                    }
                    propArray = propChild;
                }
                else
                {
                    PropArray prop = RecListAry[0];
                    PropArray propChild = new PropArray();
                    // While no delete has happened, DelAry is rebuilt on each call with the same
                    // entries as the returned list, giving CertificatesDelete a current working
                    // set.
                    DelAry = new PropArray();
                    foreach (var item in prop.item)
                    {
                        propChild.Add((PropDict)item);
                        DelAry.Add((PropDict)item);
                    }
                    propArray = propChild;
                }
            }

            // The caller receives a new array of entries, not DelAry or RecListAry themselves, so
            // adding to or removing from it does not change the stored lists.
            callback(ServiceResult.OK, propArray);
        }

        /// <summary>
        /// Import and export report OK and leave the certificate lists as they are.
        /// </summary>
        public void CertificatesImport(PropDict props, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void CertificatesExport(PropDict props, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void CertificatesDelete(PropDict propDict, Action<ServiceResult> result)
        {
            // Before any GetCertificateList call, DelAry is null, nothing is flagged, and OK is
            // still reported.
            if (DelAry != null)
            {
                // The reload flag is set even if no certificate matches below, so from now on
                // listings come from DelAry.
                ReloadMarkNo = 1;
                // Missing Issued or Serialno keys fall back to empty strings, which match none of
                // the generated certificates.
                string selectIssued = string.Empty;
                if (propDict.Contains("Issued"))
                {
                    selectIssued = propDict.Get<string>("Issued");
                }
                string selectSerialno = string.Empty;
                if (propDict.Contains("Serialno"))
                {
                    selectSerialno = propDict.Get<string>("Serialno");
                }


                foreach (var item in DelAry.item)
                {
                    // Compares values by position in the entry's item rather than by key.
                    // GetCertificateList adds IssueFrom fifth and SerialNumber seventh, so Issued
                    // IssueFrom3 with Serialno SerialNumber3 removes certificate 3.
                    if (selectIssued.Equals((item as PropDict).item[4].val) && selectSerialno.Equals((item as PropDict).item[6].val))
                    {
                        DelAry.Remove(DelAry.IndexOf((PropDict)item));
                        // The method returns right after the removal, so the loop never continues
                        // over the changed list, and at most one certificate goes per call.
                        result(ServiceResult.OK);
                        return;
                    }
                }
            }
            // No match is still reported as OK, so callers cannot tell from the result whether
            // anything was deleted.
            result(ServiceResult.OK);
            return;
        }

        /// <summary>
        /// Both generate methods return a new empty dictionary and add nothing to the certificate
        /// lists.
        /// </summary>
        public void CertificatesGenerate(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        public void CertificatesGenerateCsr(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            callback(ServiceResult.OK, new PropDict());
        }

        /// <summary>
        /// Ends the backup with OK whatever doCompress is.
        /// </summary>
        public void EndBackup(bool doCompress, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Continue and end restore report OK without using the file name or tracking state.
        /// </summary>
        public void ContinueRestore(string fileName, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void EndRestore(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }
    }
}
