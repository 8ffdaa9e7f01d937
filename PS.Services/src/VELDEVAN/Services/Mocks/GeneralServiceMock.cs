using System;
using System.Collections.Generic;
using System.IO;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Mocks
{
    /// <summary>
    /// The general service mock: the platform, version, job and print server settings that the
    /// callers read, and the user info that SetUserInfo stores for GetUserInfo. The other
    /// requests report success.
    /// </summary>
    public class GeneralServiceMock : IGeneralService
    {
        /// <summary>
        /// The resource lists that the product drop utility saves from GetAllPlatformInfo.
        /// </summary>
        private static readonly string[] ResourceListNames = new string[]
        {
            "Imposition", "Form", "Pagination", "Watermark", "ColorPatch", "Note", "CustomNote",
            "Trapping", "SpecialToner", "Media", "UserTrc", "DensityAdjust", "DeviceLink",
            "CMYKInput", "RGBInput", "Output", "Calib", "ColorSubst",
        };

        /// <summary>
        /// The stored user info, one record for each logon level and user.
        /// </summary>
        private readonly Dictionary<string, PropDict> _userInfo = new Dictionary<string, PropDict>();

        public void GetVersionInfo(PropDict propDict, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("returning mock version info");
            callback(ServiceResult.OK, new PropDict());
        }

        /// <summary>
        /// The platform info with the device, tray, finisher, font, paper size, tag, job property
        /// and context help data of the other mocks, as the product drop utility reads it, and
        /// an empty list of each resource that it saves.
        /// </summary>
        public void GetAllPlatformInfo(PropDict paramDict, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("returning mock all platform info");
            var props = new PropDict();
            props.Add("Platform", CreatePlatformInfo());
            foreach (var name in ResourceListNames)
            {
                props.Add(name, new PropArray());
            }
            // The device info comes back later, on the dispatcher; the other mocks answer at once.
            ServiceLocator.Printer.GetDeviceInfo((res, devices) =>
            {
                props.Add("Device", devices);
                ServiceLocator.Printer.GetFeederInfoList(1, (feeders, res2) => props.Add("Feeder", feeders));
                ServiceLocator.Printer.GetStackerInfoList(1, (stackers, res2) => props.Add("Stacker", stackers));
                ServiceLocator.Printer.GetPrePostDeviceList(1, (finisher, res2) => props.Add("Finisher", finisher));
                ServiceLocator.Printer.GetPaperSizeInfoList(1, paperSizes => props.Add("PaperSize", paperSizes));
                ServiceLocator.SystemSetting.GetFontList(paramDict.Get<string>("CurrentLocale"), (res2, standardFonts, optionFonts) =>
                {
                    props.Add("StandardFont", standardFonts);
                    props.Add("OptionFont", optionFonts);
                });
                ServiceLocator.Job.GetTagList((res2, tags) => props.Add("Tags", tags));
                ServiceLocator.Job.GetDefaultMySettings((res2, mySettings) => props.Add("DefaultMySettings", mySettings));
                ServiceLocator.Job.GetContextHelpAvailable((res2, available) => props.Add("ContextHelpAvailable", available));
                ServiceLocator.Queue.GetTemplateJobProps(paramDict.Get<PropDict>("TemplateInfo"), (res2, jobProps) => props.Add("TemplatejobProps", jobProps));
                callback(res, props);
            });
        }

        public void GetPlatformInfo(ClientType clientType, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("returning mock platform info for {0}", clientType);
            callback(ServiceResult.OK, CreatePlatformInfo());
        }

        /// <summary>
        /// The keys that SystemConfiguration.Initialize requires; the server here is this machine.
        /// </summary>
        private static PropDict CreatePlatformInfo()
        {
            var dict = new PropDict();
            dict.Add("MarketRegion", "JP");
            dict.Add("VersionName", "0.0");
            dict.Add("ServerLocale", "en-US");
            dict.Add("ClientUniqueID", 1);
            dict.Add("AutoLogonEnabled", false);
            dict.Add("AutoLogonLevel", 0);
            dict.Add("AllowChecked", false);
            dict.Add("TempDirOnServer", Path.GetTempPath());
            dict.Add("PrintServerName", Environment.MachineName);
            dict.Add("PaperSizeLimitBreak", false);
            return dict;
        }

        public void DeleteAllPlatformResponseInfo(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void AddConsoleLog(string section, uint msgNum, PropArray param, Action<ServiceResult> callback)
        {
            Logger.Debug("console log {0} {1}", section, msgNum);
            if (callback != null)
            {
                callback(ServiceResult.OK);
            }
        }

        public void Logon(string username, string password, Action<ServiceResult, uint> callback)
        {
            callback(ServiceResult.OK, 0);
        }

        public void RestartService(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void SaveConsoleLog(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            callback(new PropDict(), ServiceResult.OK);
        }

        /// <summary>
        /// The user's stored record: an empty one until SetUserInfo stores something.
        /// </summary>
        public void GetUserInfo(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            var result = new PropDict();
            PropDict record;
            if (_userInfo.TryGetValue(UserKey(props), out record))
            {
                result.Merge(record);
            }
            callback(result, ServiceResult.OK);
        }

        public void SetUserInfo(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            string key = UserKey(props);
            if (!_userInfo.ContainsKey(key))
            {
                _userInfo[key] = new PropDict();
            }
            _userInfo[key].Merge(props);
            callback(new PropDict(), ServiceResult.OK);
        }

        private static string UserKey(PropDict props)
        {
            return props.Get<uint>("LogonLevel") + "," + props.Get<string>("LogonUser");
        }

        public void GetJobSettingInfo(Action<ServiceResult, PropDict> callback)
        {
            var dict = new PropDict();
            dict.Add("AutoCalcImposition", false);
            dict.Add("SelectedCreateSave", "1");
            callback(ServiceResult.OK, dict);
        }

        /// <summary>
        /// The print server's language, date and number formats, by the ids of
        /// InternationalPreference.GetLocaleString: en-US, as ServerLocale.
        /// </summary>
        public void GetPrintServerSettingsInfo(Action<ServiceResult, PropDict> callback)
        {
            var dict = new PropDict();
            dict.Add("LangSelected", "1");
            dict.Add("DateSelected", "1");
            dict.Add("NumSelected", "1");
            callback(ServiceResult.OK, dict);
        }

        public void RemoveFileForce(string filePath, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void RemoveForceSecure(PropDict dict, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        public void RemoveDirForce(PropDict dict, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }
    }
}
