/*
 * Holds each printer device's reported capabilities and works out the names, feature flags and
 * paper-size limits that the UI uses for it. Calling either static Initialize overload replaces
 * the shared Items list. The engine-only overload adds one entry. The PropArray overload copies
 * each device dictionary into a new instance, then applies engine-specific spot-toner overrides
 * and derives the KEYK configuration. It can optionally build the lazy tray and destination
 * models, and it registers the per-engine XML settings files before calling ProductDependValues.
 * Most other members are switch tables over EngineType that return limits in cep, with string
 * variants formatted through InternationalPreference. Several size members read Items[0] rather
 * than the instance, so Initialize must have added at least one device before they are read.
 */
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Linq;

namespace VELDEVAN.Framework.Printer
{
    /// <summary>
    /// Instances come only from Initialize through the private constructor, and nearly every
    /// property has a private setter. Values therefore change only during Initialize, through the
    /// few Set methods, or through the public heater options. Every lazily built list model
    /// captures Id when it is constructed, so Id has to be assigned before any of those models is
    /// first read.
    /// </summary>
    public class DeviceInfo
    {
        /// <summary>
        /// Starts at 4 and changes only through SetHeadModuleNum. Any reader of HeadModuleNum
        /// before that call sees 4.
        /// </summary>
        private int _HeadModuleNum = 4;    // HOUX/HOUC OTLP 2 Lane数対応 2016/3/22

        #region constructor

        /// <summary>
        /// Private, so the Initialize overloads are the only place instances are created and filled
        /// before the settings files are chosen from their values.
        /// </summary>
        private DeviceInfo() { }

        #endregion

        #region static members

        /// <summary>
        /// Stays null until an Initialize overload runs. Each call assigns a brand-new collection,
        /// so anything still holding the previous collection does not see the new devices.
        /// FindDeviceById and every member that indexes Items[0] depend on this list.
        /// </summary>
        public static ObservableCollection<DeviceInfo> Items { get; private set; }

        /// <summary>
        /// Builds a one-entry list from an engine type alone. Only Id 1 and EngineType are set, and
        /// every other property keeps its default. For example, Colors stays 0, which makes IsColor
        /// false and selects the mono settings suffix. SrvHwInfo stays null and the spot-toner
        /// flags stay false. The entry is added to Items, and its settings files are then
        /// registered under its StringEngineType. ProductDependValues is initialized last.
        /// </summary>
        public static void Initialize(UInt32 engineType)
        {
            Items = new ObservableCollection<DeviceInfo>();

            // Default DeviceInfo for DetailView Design
            var di = new DeviceInfo();
            // Common
            di.Id = 1;
            // The raw number is cast to UPD_ENGINE without any range check. A value with no named
            // member still casts; StringEngineType then returns that number as text, and
            // ShortEngineType returns "???".
            di.EngineType = (UPRTStructuresEnum.UPD_ENGINE)engineType;
            Items.Add(di);

            // Create SettingsItemsDictionary resources
            di.CreateItemsSettings();

            // At the end of generate device info with always load db
            ProductDependValues.Current.Initialize();

        }

        // Initialize with always load db, for without application draft load in maintenance
        public static void Initialize(PropArray devices, bool autoGenerateList = true)
        {
            // Length is read once, so the loop covers the array as it stood on entry. Items is
            // replaced before any device is read, and each new instance is appended before its
            // fields are filled. If a read throws part way through, Items keeps the entries added
            // so far, including the partly filled one.
            int deviceCount = devices.Length;
            Items = new ObservableCollection<DeviceInfo>();

            for (int i = 0; i < deviceCount; i++)
            {
                // A hard cast, so an element that is not a PropDict throws InvalidCastException
                // instead of being skipped.
                PropDict device = (PropDict)devices.item[i];
                var di = new DeviceInfo();
                Items.Add(di);

                // Common
                di.Id = device.Get<UInt32>("Id");
                // Id, EngineType, FeedType, Sides and Colors are read without a Contains check,
                // unlike the optional keys below, so every device dictionary is treated as
                // carrying them. FeedType and EngineType are cast from UInt32 in the same
                // unchecked way as in the other overload.
                di.EngineType = (UPRTStructuresEnum.UPD_ENGINE)device.Get<UInt32>("EngineType");
                di.FeedType = (UPRTStructuresEnum.UPD_FEED)device.Get<UInt32>("FeedType");
                di.Sides = device.Get<UInt32>("Sides");
                di.Colors = device.Get<UInt32>("Colors");

                // 20161206 OTLP123 ANM連動色調整
                if (device.Contains("SpToner1") && device.Contains("SpToner2") && device.Contains("SpToner3") && device.Contains("SpToner4"))
                {
                    // The overall flag is true when any of the four slots differs from
                    // UPD_SPCOL_NOLOAD (7). Front follows slot 1 only and Back follows slot 2
                    // only, so slots 3 and 4 affect only the overall flag. For example, slots 7,
                    // 7, 3, 7 give SpTonerSupported true but both Front and Back false.
                    di.SpTonerSupported = device.Get<UInt32>("SpToner1") != di.UPD_SPCOL_NOLOAD ||
                                          device.Get<UInt32>("SpToner2") != di.UPD_SPCOL_NOLOAD ||
                                          device.Get<UInt32>("SpToner3") != di.UPD_SPCOL_NOLOAD ||
                                          device.Get<UInt32>("SpToner4") != di.UPD_SPCOL_NOLOAD;
                    // OTLP_MDA_121-1 feature icon (Spot toner) 2017/1/17 
                    di.SpTonerSupportedFront = device.Get<UInt32>("SpToner1") != di.UPD_SPCOL_NOLOAD;
                    di.SpTonerSupportedBack = device.Get<UInt32>("SpToner2") != di.UPD_SPCOL_NOLOAD;
                }
                else
                {
                    // When any of the four keys is missing, only the overall flag is set here.
                    // Front and Back keep the false default of the new instance.
                    di.SpTonerSupported = false;
                }

                // MONO OTLP123 Fix SpTonerSupported by Engine only 2016/11/28
                // CH2
                if (di.EngineType == UPRTStructuresEnum.UPD_ENGINE.CHM2)
                {
                    // These engine checks run after the slot readings and overwrite them, so for
                    // CHM2, NEBU and GION the slot values make no difference. CHM2 reports both
                    // sides, while NEBU and GION report the front only. Moving this block above
                    // the slot reading would let the slots win instead.
                    di.SpTonerSupported = true;
                    di.SpTonerSupportedFront = true; // OTLP_MDA_121-1 feature icon (Spot toner) 2017/1/17 
                    di.SpTonerSupportedBack = true; // OTLP_MDA_121-1 feature icon (Spot toner) 2017/1/17 
                }
                // NEBU
                if (di.EngineType == UPRTStructuresEnum.UPD_ENGINE.NEBU)
                {
                    di.SpTonerSupported = true;
                    di.SpTonerSupportedFront = true; // OTLP_MDA_121-1 feature icon (Spot toner) 2017/1/17 
                    di.SpTonerSupportedBack = false; // OTLP_MDA_121-1 feature icon (Spot toner) 2017/1/17 
                }
                // GRON
                if (di.EngineType == UPRTStructuresEnum.UPD_ENGINE.GION)
                {
                    di.SpTonerSupported = true;
                    di.SpTonerSupportedFront = true; // OTLP_MDA_121-1 feature icon (Spot toner) 2017/1/17 
                    di.SpTonerSupportedBack = false; // OTLP_MDA_121-1 feature icon (Spot toner) 2017/1/17 
                }

                // IsBustle and VariantType are set only when their keys are present; otherwise
                // they keep false and 0. VariantType 0 is the value that selects the base product
                // name for EPCH and EPCM in GetDeviceDisplayName.
                if (device.Contains("IsBustle"))
                {
                    di.IsBustle = device.Get<bool>("IsBustle");
                }
                if (device.Contains("VariantType"))
                {
                    di.VariantType = device.Get<UInt32>("VariantType");
                }

                // OTLP_MDA_339(2017241590) - Stacker Device Control
                if (device.Contains("IsISMConnected"))
                {
                    // The else branch writes the same false that a new instance already holds. The
                    // purge-device block below follows the same present-or-false pattern.
                    di.IsISMConnected = device.Get<bool>("IsISMConnected");
                }
                else
                {
                    // Default value
                    di.IsISMConnected = false;
                }

                // OTLP_MDA_616(2017241960) - [AR]Add Purge device
                if (device.Contains("IsPurgeConnected"))
                {
                    di.IsPurgeConnected = device.Get<bool>("IsPurgeConnected");
                }
                else
                {
                    // Default value
                    di.IsPurgeConnected = false;
                }

                // IsDuplex must be read before the PLA block, because KeykCurrentConfig is chosen
                // from it there. If this read came later, every device would get one of the
                // simplex values, 0 or 1.
                if (device.Contains("IsDuplex"))
                {
                    di.IsDuplex = device.Get<bool>("IsDuplex");
                }
                // OTLP123 PLA feature support
                if (device.Contains("IsPLAConnected"))
                {
                    // The KEYK data below is read whenever the IsPLAConnected key exists, whatever
                    // its value. Without that key, KeykConfigInfo and KeykConfigPsidOrder keep the
                    // PropArrays from their property initializers, and KeykCurrentConfig stays 0.
                    di.IsPLAConnected = device.Get<bool>("IsPLAConnected");

                    // OTLP_MDA_444(2017241741) [10R2][国内リーク]サイズ補正メディアにて厚い用紙（216g×2）の場合にKEYKの用紙パスが"THで一方通行"になる
                    if(device.Contains("KeykConfigInfo"))
                    {
                        di.KeykConfigInfo = device.Get<PropArray>("KeykConfigInfo");
                    }

                    if (device.Contains("KeykConfigPsidOrder"))
                    {
                        di.KeykConfigPsidOrder = device.Get<PropArray>("KeykConfigPsidOrder");
                    }

                    // A configuration is chosen only when the reported connection count is above
                    // 1. With 0 or 1, or with the key missing, KeykCurrentConfig keeps 0 from the
                    // new instance.
                    if (device.Contains("KeykConfigNumConnect") && device.Get<UInt32>("KeykConfigNumConnect") > 1) //N-up connected
                    {
                        var connected = new List<uint>();
                        // Walks KeykConfigInfo, which the code just above replaced only if its key
                        // was present; otherwise this is the PropArray from the property
                        // initializer. Each entry is read as a PropDict, and its deviceType is
                        // collected only when its configured flag is true. Duplicate types are
                        // kept, which does not matter to the Contains checks that follow.
                        for (int coufigIdx = 0; coufigIdx < di.KeykConfigInfo.Length; coufigIdx++)
                        {
                            PropDict coufigResult = di.KeykConfigInfo.Get<PropDict>(coufigIdx);
                            uint deviceType = coufigResult.Get<uint>("deviceType");
                            if (coufigResult.Get<bool>("configured"))
                            {
                                connected.Add(deviceType);
                            }
                        }

                        //multiple = RUND/UFUN
                        bool multiple = connected.Contains(2) && connected.Contains(3);
                        // multiple needs both device type 2 and device type 3 among the configured
                        // entries. Duplex adds 2 and multiple adds 1: duplex with both types gives
                        // 3, duplex alone gives 2, simplex with both gives 1, and simplex alone
                        // gives 0. For example, configured types {2, 3, 2} on a simplex device
                        // give 1.
                        if (di.IsDuplex)
                        {
                            di.KeykCurrentConfig = multiple ? 3 : 2;
                        }
                        else
                        {
                            di.KeykCurrentConfig = multiple ? 1 : 0; //simplex
                        }
                    }
                }
                else
                {
                    // Default value
                    di.IsPLAConnected = false;
                }

                // Logged only after the identity fields, duplex and PLA data are set, so the line
                // shows the values that later code will use.
                Logger.Debug(
                    "engine={0}, feed={1} sides={2} colors={3} bustle={4} variant={5} duplex={6} PLA={7}",
                    di.EngineType,
                    di.FeedType,
                    di.Sides,
                    di.Colors,
                    di.IsBustle,
                    di.VariantType,
                    di.IsDuplex,
                    di.IsPLAConnected);

                // Speed
                di.MaxMonoSpped = device.Get<UInt32>("MaxMonoSpped");
                // The speed, media, banned-area and Dia values are all read without Contains
                // checks, so these keys are required in the same way as the identity fields at the
                // top of the loop.
                di.MaxColorSpped = device.Get<UInt32>("MaxColorSpped");
                di.MaxCFSpped = device.Get<UInt32>("MaxCFSpped");

                // Media
                di.MinMediaWeight = device.Get<UInt32>("MinMediaWeight");
                di.MaxMediaWeight = device.Get<UInt32>("MaxMediaWeight");
                di.IsMediaWeightRangeSupported = device.Get<bool>("IsMediaWeightRangeSupported");
                di.MinMediaX = device.Get<UInt32>("MinMediaX");
                di.MaxMediaX = device.Get<UInt32>("MaxMediaX");
                di.MinMediaY = device.Get<UInt32>("MinMediaY");
                di.MaxMediaY = device.Get<UInt32>("MaxMediaY");

                // Paper Area
                di.UpperBanArea = device.Get<UInt32>("UpperBanArea");
                di.LowerBanArea = device.Get<UInt32>("LowerBanArea");
                di.LeftBanArea = device.Get<UInt32>("LeftBanArea");
                di.RightBanArea = device.Get<UInt32>("RightBanArea");

                // Dia
                di.DiaNumDevice = device.Get<UInt32>("DiaNumDevice");
                di.DiaNumAssign = device.Get<UInt32>("DiaNumAssign");

                // Upper and lower unit ids stay 0 when their keys are missing.
                if (device.Contains("UpperUnitId"))
                {
                    di.UpperUnitId = device.Get<UInt32>("UpperUnitId");
                }

                if (device.Contains("LowerUnitId"))
                {
                    di.LowerUnitId = device.Get<UInt32>("LowerUnitId");
                }

                if (device.Contains("LowerUnitArray"))
                {
                    // LowerUnitArray is appended to, not replaced. A new instance starts with an
                    // empty collection, so it ends up holding the reported values in array order.
                    PropArray lowerArray = device.Get<PropArray>("LowerUnitArray");
                    for (int j = 0; j < lowerArray.Length; ++j)
                    {
                        di.LowerUnitArray.Add(lowerArray.Get<UInt32>(j));
                    }
                }
                //Support feasibility of settings in Media is On JQ codes OTLP 8638
                //To get the Max and Min supported value by Media.
                if (device.Contains("MediaType"))
                {
                    // MediaType and CustomTypeNumber keep their defaults when the device does not
                    // report them.
                    di.MediaType = (UPRTStructuresEnum.UPD_STKTYPE)device.Get<UInt32>("MediaType");
                }
                if (device.Contains("CustomTypeNumber"))
                {
                    di.CustomTypeNumber = device.Get<bool>("CustomTypeNumber");
                }
                // SR-OTLP-665 Support new UI of Calibration feature 2016/9/7
                if (device.Contains("MaxFoldSheetNum"))
                {
                    di.MaxFoldSheetNum = device.Get<UInt32>("MaxFoldSheetNum");
                }
                else
                {
                    // 15 is used when the device does not report a fold sheet count.
                    di.MaxFoldSheetNum = 15;
                }

                // Reading each lazy property constructs its list model with this device's Id; the
                // locals only feed the count log. The NoCustom getters are read here for the first
                // time, so they build their lists without removing Tray25, and the next read
                // anywhere else removes it. PaperDestinations is built here with its loading
                // flags, so a later CreatePaperDestinationsNoLoad does nothing. With
                // autoGenerateList false, none of these models exist yet and each one is created
                // on first use.
                if (autoGenerateList)
                {
                    // OTLP-8487 工場用のオプションと日本向けオプションの自動生成を禁止する(固定以外のすべて)
                    // Selector Building
                    var feeds = di.FeederTrays;
                    var outputs = di.OutputTrays;
                    var sources = di.SyteRos;
                    var autos = di.AutoTrays;
                    var inserts = di.InsertTrays;
                    var specialPage = di.SpecialPageTray;
                    var exceptionPage = di.ExceptionPageTray;
                    var firstPageTray = di.FirstPageTray;
                    var coverPageTray = di.CoverPageTray;
                    var destinations = di.PaperDestinations;
                    var calibOutputs = di.CalibOutputTrays; // SR-OTLP-665 
                    var inks = di.InkUsages;
                    var preflight = di.PreflightTray;
                    var preflightJob = di.CoverPageJobTray;
                    var recovery = di.RecoveryTray;
                    var overwrite = di.OverwritePaperDestinations;
                    var lcdsDest = di.LcdsPaperDestinations;
                    var allTray = di.AllSyteRos;
                    var allDest = di.AllPaperDestinations;

                    var autosNoCustom = di.AutoTraysNoCustom;
                    var insertsNoCustom = di.InsertTraysNoCustom;
                    var firstPageTrayNoCustom = di.FirstPageTrayNoCustom;
                    var specialPageNoCustom = di.SpecialPageTrayNoCustom;
                    var exceptionPageNoCustom = di.ExceptionPageTrayNoCustom;
                    var preflightJobNoCustom = di.CoverPageJobTrayNoCustom;

                    // The format has seventeen placeholders, {0} to {16}, filled in order by the
                    // seventeen counts. Adding a list means adding both a placeholder and an
                    // argument, or the labels shift.
                    Logger.Debug(
                        "feedTray={0}, outputTray={1}, paperSrc={2}, autoTray={3}, insertTray={4}, specialPageTray={5}, paperDest={6}, inkList={7}, coverPageTray={8}, exceptionPageTray={9}, preflightTray={10}, coverPageJobTray={11}, recoveryTray={12}, overwriteDst={13}, lcdsDst={14}, allTray={15}, allDest{16}",
                        feeds.Count, outputs.Count, sources.Count, autos.Count, inserts.Count, specialPage.Count, destinations.Count, inks.Count, coverPageTray.Count, exceptionPage.Count, preflight.Count, 
                        preflightJob.Count, recovery.Count, overwrite.Count, lcdsDest.Count, allTray.Count, allDest.Count);
                }

                // For new UI models check
                di.SrvHwInfo = device.Contains("SrvHwInfo") ? device.Get<string>("SrvHwInfo") : "";

                // The settings file names come from IsColor, IsCutSheet, StringEngineType and the
                // full-screen check on EngineType, so this call must follow all the reads above.
                // SrvHwInfo, set just before, falls back to an empty string, which keeps
                // KoOlinaDIA false for devices that do not report it.
                di.CreateItemsSettings(); // After GotValue of devices info

                // REMOVE_10_D_MODEL
                if (AppSettings.Current.IsStandaloneMode)
                {
                    // In standalone mode, both verification values become 1 when inspection is
                    // enabled and 0 otherwise. Outside standalone mode they stay 0 unless the
                    // setter methods are called later.
                    di.SetVerificationConnect(AppSettings.Current.IsInspectionEnable ? 1 : 0);
                    di.SetVerificationInfo(AppSettings.Current.IsInspectionEnable ? 1 : 0);
                }

                // At the end of generate device info
                ProductDependValues.Current.Initialize();
            }
        }
        
        #endregion

        /// <summary>
        /// Registers the file names under StringEngineType with the settings dictionary that the
        /// running WPF application exposes. The as cast yields null when Application.Current is
        /// null or does not implement IItemsSettingsManager. The resulting NullReferenceException,
        /// like any other failure, including one while building the names, is only logged, so
        /// Initialize carries on without these settings.
        /// </summary>
        private void CreateItemsSettings()
        {
            try
            {
                var files = GetItemsSettingsFiles();
                ((System.Windows.Application.Current) as VELDEVAN.Controls.Helper.DependencyInjection.IItemsSettingsManager).ItemsSettingsDict.AddFiles(StringEngineType, files);
            }
            catch(Exception e)
            {
                Logger.Error(e.ToString());
            }
        }

        /// <summary>
        /// Crosses every base name with every suffix. Each base yields the prefix, the base and
        /// ".xml", followed by one name per suffix joined with an underscore. With 23 base names
        /// and 10 suffixes, the result holds 253 names, grouped by base in the order of the arrays
        /// below.
        /// </summary>
        private Collection<string> GetItemsSettingsFiles()
        {
            Collection<string> fileName = new Collection<string>();

            // Generate device combination, 
            // Focus on call SettingsDictionary 1 has loaded once, cannot be call twice
            // Only focus on API IPXK not APIs from IPXM

            // FileList
            string extention = ".xml";
            // File names use an underscore between the base name and each suffix, for example
            // "VELDEVAN.ClientAsset.Configs.GridItemsSettings_color.xml".
            string underScreen = "_";
            string prefix = "VELDEVAN.ClientAsset.Configs.";
            // The order of this array sets the order of the groups in the returned collection.
            // Entries that contain a dot simply add another segment between the prefix and the
            // suffix.
            string[] common = new string[]
            {
                "AccordionItemsSettings",
                "ComboBoxItemsSettings",
                "GridItemsSettings",
                "MenuItemsSettings",
                "TabItemsSettings",
                "TreeItemsSettings",
                "ListBoxItemsSettings",

                // Job Property
                "JobProperty.AccordionItemsSettings",
                "JobProperty.ComboBoxItemsSettings",
                "JobProperty.GridItemsSettings",
                "JobProperty.MenuItemsSettings",
                "JobProperty.TabItemsSettings",
                "JobProperty.TreeItemsSettings",
                "JobProperty.ListBoxItemsSettings",
                // Panel group
                "JobProperty.JobPropertySettings",
                "JobProperty.JobPropertyUnitConstituents",
                "JobProperty.SummaryConstituents",
                "JobProperty.SummaryConstituentsLcds",
                "JobProperty.SummaryConstituentsIpds",
                "JobProperty.SummaryConstituentsAfpds",
                "JobProperty.SummaryConstituentsOneBitTiff",
                "JobProperty.SummaryConstituentsFIMP",

                "SystemItemsSettings"
            };

            // The theme comes from the system configuration unless ThemeSetting.IsNewBrand is set.
            // In that case NBWing replaces it in the plain theme suffix and in both combined theme
            // suffixes.
            string theme = SystemConfiguration.Current.Theme.ToString();
            if (ThemeSetting.IsNewBrand)
            {
                theme = ThemeType.NBWing.ToString();
            }

            // Additions
            string[] complexs = new string[]
            {
                IsColor ? "color" : "mono",
                IsCutSheet ? "cut" : "cf",
                StringEngineType,
                theme,
                OtherDeviceConfig(),
                SystemConfiguration.Current.PointingDevice.ToString(),

                theme + underScreen + SystemConfiguration.Current.PointingDevice.ToString(),
                theme + underScreen + StringEngineType,
                StringEngineType + underScreen + SystemConfiguration.Current.PointingDevice.ToString(),
                SystemConfiguration.Current.MarketRegion.ToString(),

            };

            // Worked example for base GridItemsSettings on a device with Colors above 1, a cut
            // feed and engine HOUH. The collection gains GridItemsSettings.xml, then
            // GridItemsSettings_color.xml, GridItemsSettings_cut.xml and
            // GridItemsSettings_HOUX.xml, and so on, each with the prefix. When OtherDeviceConfig
            // returns an empty string, the fifth suffixed name ends in "_.xml".
            foreach (string c in common)
            {
                fileName.Add(prefix + c + extention);

                foreach (string comp in complexs)
                {
                    fileName.Add(prefix + c + underScreen + comp + extention);
                }
            }

            // Desktop load common and complexs pss
            return fileName;
        }

        /// <summary>
        /// Adds "Touch" as an extra suffix when the full-screen view is in use but the configured
        /// device is not Touch, so such setups also pick up the touch files. Traced: Hybrid makes
        /// UseFullScreenView true and returns "Touch"; Mouse makes it false and returns an empty
        /// string. Touch itself returns an empty string because its name is already one of the
        /// suffixes.
        /// </summary>
        private string OtherDeviceConfig()
        {
            if (SystemConfiguration.Current.PointingDevice != PointingDeviceType.Touch && UseFullScreenView)
            {
                return PointingDeviceType.Touch.ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Hybrid always gets the full-screen view. Any device other than Mouse gets it only on
        /// engines in fenviroTouchViewBaseEngine. For example, Touch on ASKS gives true, Touch on
        /// KEYK gives false, and Mouse gives false on every engine. The result is read live from
        /// SystemConfiguration on each access.
        /// </summary>
        public bool UseFullScreenView 
        { 
            get
            {
                return
                SystemConfiguration.Current.PointingDevice == PointingDeviceType.Hybrid ||
                (
                  SystemConfiguration.Current.PointingDevice != PointingDeviceType.Mouse 
                  && IsFenviroTouchViewBaseEngine
                );

            } 
        }

        /// <summary>
        /// Each instance has its own copy of this engine list. Only IsFenviroTouchViewBaseEngine
        /// reads it, and nothing here changes it after construction.
        /// </summary>
        List<UPRTStructuresEnum.UPD_ENGINE> fenviroTouchViewBaseEngine = new List<UPRTStructuresEnum.UPD_ENGINE>()
        {
          UPRTStructuresEnum.UPD_ENGINE.SARO
        , UPRTStructuresEnum.UPD_ENGINE.RAUS
        , UPRTStructuresEnum.UPD_ENGINE.ASKS 
        };

        public bool IsFenviroTouchViewBaseEngine
        {
            get
            {
                return fenviroTouchViewBaseEngine.Contains(EngineType);
            }
        }

        #region propertyies

        /// <summary>
        /// Returns the first device with a matching Id, or null when none matches. Items must
        /// already be assigned by Initialize, because Where on a null source throws
        /// ArgumentNullException.
        /// </summary>
        public static DeviceInfo FindDeviceById(UInt32 iotId)
        {
            return Items.Where(x => x.Id == iotId).FirstOrDefault();
        }

        /// <summary>
        /// Set once per device during Initialize. Every list model built below is constructed with
        /// this value, so the models stay tied to the Id they first saw.
        /// </summary>
        public UInt32 Id { get; private set; }

        public UPRTStructuresEnum.UPD_ENGINE EngineType { get; private set; }

        /// <summary>
        /// HOUH and HOUC both map to "HOUX", so the two engines share the same settings files and
        /// the same dictionary key in CreateItemsSettings. Every other engine uses its enum name,
        /// or its number when the value has no name.
        /// </summary>
        public String StringEngineType
        {
            get
            {
                // PM - HOU　～1_L(HOUX3), 2_C(HOUX4)
                switch (EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.HOUH:
                    case UPRTStructuresEnum.UPD_ENGINE.HOUC:
                        return "HOUX";

                    default:
                        return EngineType.ToString();
                }
            }
        }

        /// <summary>
        /// 1010 EP-Inii3対応の工場出荷用資材構築 (設定画像) エンジンタイプと機種名対応
        /// </summary>
        public String ShortEngineType
        {
            // Maps each engine to a short code. HOUH and HOUC share one code, as in
            // StringEngineType, and PRDA returns a longer name than the others. Engines that are
            // not listed, SKSM and JETP being two, return "???".
            get
            {
                switch (EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.NONE:
                        return "NON";

                    // TH
                    case UPRTStructuresEnum.UPD_ENGINE.EPCH:
                        return "EPH";
                    case UPRTStructuresEnum.UPD_ENGINE.EPCM:
                        return "EPM";

                    // PREMIER
                    case UPRTStructuresEnum.UPD_ENGINE.RISR:
                        return "RIS";
                        
                    // PREMIER ILS
                    case UPRTStructuresEnum.UPD_ENGINE.SED:
                        return "SED";

                    // OB10 
                    case UPRTStructuresEnum.UPD_ENGINE.DISN:
                        return "DAI";

                    // OB10 モノかカラー
                    case UPRTStructuresEnum.UPD_ENGINE.HOUH:
                    case UPRTStructuresEnum.UPD_ENGINE.HOUC:
                        return "HOU";

                    // INKJET HT ENGINE
                    case UPRTStructuresEnum.UPD_ENGINE.FUMA:
                        return "FMA";

                    case UPRTStructuresEnum.UPD_ENGINE.CHM2:
                        return "CH2";
                    case UPRTStructuresEnum.UPD_ENGINE.STAN:
                        return "STN";
                    case UPRTStructuresEnum.UPD_ENGINE.JETP:
                        return "JET";
                    case UPRTStructuresEnum.UPD_ENGINE.PRSM:
                        return "PRS";
                   
                    case UPRTStructuresEnum.UPD_ENGINE.ASKS:
                        return "ASK";
                    case UPRTStructuresEnum.UPD_ENGINE.KEYK:
                        return "KYK";
                    
                    case UPRTStructuresEnum.UPD_ENGINE.DEFE:
                        return "DFD";
                    case UPRTStructuresEnum.UPD_ENGINE.MATE:
                        return "MTE";
                    case UPRTStructuresEnum.UPD_ENGINE.GRIF:
                        return "GRF";
                    case UPRTStructuresEnum.UPD_ENGINE.SHOB:
                        return "SHB";
                    case UPRTStructuresEnum.UPD_ENGINE.PRDA:
                        return "VELLENEX";
                    case UPRTStructuresEnum.UPD_ENGINE.NEBU:
                        return "NEB";
                    case UPRTStructuresEnum.UPD_ENGINE.GION:
                        return "GON";
                    // OACIS3
                    case UPRTStructuresEnum.UPD_ENGINE.SARO:
                        return "SAR";
                    case UPRTStructuresEnum.UPD_ENGINE.RAUS:
                        return "RAU";
                    case UPRTStructuresEnum.UPD_ENGINE.FUDO:
                        return "FDO";

                    default:
                        return "???";
                }
            }
        }

        public UPRTStructuresEnum.UPD_FEED FeedType { get; private set; }
        public UInt32 Sides { get; private set; }
        public UInt32 Colors { get; private set; }

        /// <summary>
        /// Any count above 1 counts as colour, so Colors 1 and Colors 0 both read as mono. The
        /// engine-only Initialize leaves Colors at 0, so its entry always loads the mono settings.
        /// </summary>
        public bool IsColor { get { return Colors > 1; } }

        /// <summary>
        /// Filled from the toner slots and then forced for CHM2, NEBU and GION during Initialize.
        /// Whether a particular colour is allowed is answered separately by SpTonerSupportedColor.
        /// </summary>
        public bool SpTonerSupported { get; private set; }

        // OTLP_MDA_121-1 feature icon (Spot toner) 2017/1/17 
        public bool SpTonerSupportedFront { get; private set; }
        public bool SpTonerSupportedBack { get; private set; }

        /// <summary>
        /// Decides from EngineType alone and ignores the slots and flags above. CHM2 accepts eight
        /// colours: the six that NEBU and GION accept, plus pink and barcode toner. Every other
        /// engine returns false for every colour. For example, Dic_TC_Pink is true on CHM2 and
        /// false on NEBU.
        /// </summary>
        public bool SpTonerSupportedColor(CommonInfoEnum.COMM_SP_TONER_COLOR color)
        {
            // CH2
            if (EngineType == UPRTStructuresEnum.UPD_ENGINE.CHM2)
            {
                // MONO
                switch (color)
                {
                    case CommonInfoEnum.COMM_SP_TONER_COLOR.GOLD:
                    case CommonInfoEnum.COMM_SP_TONER_COLOR.SILVER:
                    case CommonInfoEnum.COMM_SP_TONER_COLOR.Dic_TC_Pearl:
                    case CommonInfoEnum.COMM_SP_TONER_COLOR.WHITE:
                    case CommonInfoEnum.COMM_SP_TONER_COLOR.Dic_TC_Pink:
                    case CommonInfoEnum.COMM_SP_TONER_COLOR.Dic_TC_Blue:
                    case CommonInfoEnum.COMM_SP_TONER_COLOR.Dic_TC_ElectroConductive:
                    case CommonInfoEnum.COMM_SP_TONER_COLOR.Dic_TC_BarcodeToner:
                        return true;
                    default:
                        break;
                }
                return false;
            }

            // NEBU
            // GRON
            if (EngineType == UPRTStructuresEnum.UPD_ENGINE.NEBU || EngineType == UPRTStructuresEnum.UPD_ENGINE.GION)
            {
                // COLOR
                switch (color)
                {
                    case CommonInfoEnum.COMM_SP_TONER_COLOR.GOLD:
                    case CommonInfoEnum.COMM_SP_TONER_COLOR.SILVER:
                    case CommonInfoEnum.COMM_SP_TONER_COLOR.Dic_TC_Pearl:
                    case CommonInfoEnum.COMM_SP_TONER_COLOR.WHITE:
                    case CommonInfoEnum.COMM_SP_TONER_COLOR.Dic_TC_Blue:
                    case CommonInfoEnum.COMM_SP_TONER_COLOR.Dic_TC_ElectroConductive:
                        return true;
                    default:
                        break;
                }
            }

            return false;
        }

        /// <summary>
        /// Each compares FeedType with exactly one member, so a feed type that is neither CUT nor
        /// CONT makes both false. The finished-size members branch only on IsContinuousSheet, so
        /// such a device takes their cut-sheet path.
        /// </summary>
        public bool IsCutSheet { get { return FeedType == UPRTStructuresEnum.UPD_FEED.CUT; } }
        public bool IsContinuousSheet { get { return FeedType == UPRTStructuresEnum.UPD_FEED.CONT; } }

        /// <summary>
        /// Set only when the device reports it and false otherwise. A false value sends KEYK
        /// devices to the simplex KeykCurrentConfig values and turns IsMediaLibEnable off for KEYK.
        /// </summary>
        public bool IsDuplex { get; private set; }

        // OTLP123 PLA feature support
        public bool IsPLAConnected { get; private set; }

        //Default SRV don't support of KEYK Media Lib,so force to disable.This is acc to GRAF Medialib Spec
        public bool IsMediaLibEnable
        {
            // KEYK follows IsDuplex and FUDO is always off. Every other engine, including NONE,
            // returns true.
            get
            {
                switch (EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.KEYK: return IsDuplex;
                    // REMOVE_10_D_MODEL
                    case UPRTStructuresEnum.UPD_ENGINE.FUDO: return false;
                    default: return true;
                }
            }
        }

        /// <summary>
        /// Holds 0 to 3 as derived in Initialize. It stays 0 unless the device reports PLA data
        /// with a connection count above 1.
        /// </summary>
        public int KeykCurrentConfig { get; private set; }

        public bool IsBustle { get; private set; }

        public uint VariantType { get; private set; }

        // OTLP_MDA_339(2017241590) - Stacker Device Control
        public bool IsISMConnected { get; private set; }

        // OTLP_MDA_616(2017241960) - [AR]Add Purge device
        public bool IsPurgeConnected { get; private set; }

        public uint UpperUnitId { get; private set; }
        public uint LowerUnitId { get; private set; }

        public UInt32 MaxMonoSpped { get; private set; }
        public UInt32 MaxColorSpped { get; private set; }
        public UInt32 MaxCFSpped { get; private set; }
        public UPRTStructuresEnum.UPD_STKTYPE MediaType { get; private set; }
        public Boolean CustomTypeNumber { get; private set; }

        /// <summary>
        /// Holds 15 when the device does not report a fold sheet count.
        /// </summary>
        public uint MaxFoldSheetNum { get; private set; }

        // Media
        public Boolean IsUseWeightVisible
        {
            // True only for STAN; the feed type plays no part.
            get
            {
                if (EngineType == UPRTStructuresEnum.UPD_ENGINE.STAN)
                {
                    return true;
                }

                return false;
            }
        }

        public UInt32 MaxMediaWeight { get; private set; }
        public UInt32 MinMediaWeight { get; private set; }
        public Boolean IsMediaWeightRangeSupported { get; private set; }

        // Not always show, only show in STN, SHOB
        public Boolean IsMediaWeightInvisible
        {
            // A continuous feed returns false before the engine is checked. On any other feed,
            // STAN and SHOB return true and all other engines return false.
            get
            {
                if (IsContinuousSheet)
                {
                    return false;
                }

                switch (EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.STAN:
                    case UPRTStructuresEnum.UPD_ENGINE.SHOB:
                        return true;

                    default:
                        break;
                }

                return false;
            }
        }

        // Not always show, only show in STN, PRS, MTE, GRIF, SHOB, NEBU
        public Boolean IsMediaCoatInvisible
        {
            // Uses the same continuous-feed check as IsMediaWeightInvisible with a wider set of
            // engines: STAN, PRSM, MATE, GRIF, SHOB and NEBU. GION is not in this set, although it
            // shares NEBU's size limits elsewhere.
            get
            {
                if (IsContinuousSheet)
                {
                    return false;
                }

                switch (EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.STAN:
                    case UPRTStructuresEnum.UPD_ENGINE.PRSM:
                    case UPRTStructuresEnum.UPD_ENGINE.MATE:
                    case UPRTStructuresEnum.UPD_ENGINE.GRIF:
                    case UPRTStructuresEnum.UPD_ENGINE.SHOB:
                    case UPRTStructuresEnum.UPD_ENGINE.NEBU:
                        return true;

                    default:
                        break;
                }

                return false;
            }
        }

        // Not always show, only show in STN, PRS, MTE, GRIF, SHOB, PRDA, NEBU
        public Boolean IsMediaDrilledTypeInvisible
        {
            // Adds PRDA to the coat set. Its engine set and continuous-feed rule are the same as
            // IsMediaGrainInvisible.
            get
            {
                if (IsContinuousSheet)
                {
                    return false;
                }

                switch (EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.STAN:
                    case UPRTStructuresEnum.UPD_ENGINE.PRSM:
                    case UPRTStructuresEnum.UPD_ENGINE.MATE:
                    case UPRTStructuresEnum.UPD_ENGINE.GRIF:
                    case UPRTStructuresEnum.UPD_ENGINE.SHOB:
                    case UPRTStructuresEnum.UPD_ENGINE.PRDA:
                    case UPRTStructuresEnum.UPD_ENGINE.NEBU:
                        return true;

                    default:
                        break;
                }

                return false;
            }
        }

        // Always show in EPCH, EPCM, DFD, GRON
        public Boolean IsMediaPreprintInvisible
        {
            // Unlike the neighbouring members, this ignores the feed type and reverses the
            // pattern: the four listed engines return false and every other engine returns true.
            get
            {
                switch (EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.EPCH:
                    case UPRTStructuresEnum.UPD_ENGINE.EPCM:
                    case UPRTStructuresEnum.UPD_ENGINE.DEFE:
                    case UPRTStructuresEnum.UPD_ENGINE.GION:
                        return false;

                    default:
                        break;
                }

                return true;
            }
        }

        // Not always show
        public Boolean IsMediaGrainInvisible
        {
            get
            {
                if (IsContinuousSheet)
                {
                    return false;
                }

                switch (EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.STAN:
                    case UPRTStructuresEnum.UPD_ENGINE.PRSM:
                    case UPRTStructuresEnum.UPD_ENGINE.MATE:
                    case UPRTStructuresEnum.UPD_ENGINE.GRIF:
                    case UPRTStructuresEnum.UPD_ENGINE.SHOB:
                    case UPRTStructuresEnum.UPD_ENGINE.PRDA:
                    case UPRTStructuresEnum.UPD_ENGINE.NEBU:
                        return true;

                    default:
                        break;
                }

                return false;
            }
        }

        public UInt32 MaxMediaX { get; private set; }
        public UInt32 MinMediaX { get; private set; }
        public UInt32 MaxMediaY { get; private set; }
        public UInt32 MinMediaY { get; private set; }

        // Support for G3 standard ISRF
        public UInt32 UpperBanArea { get; private set; }
        public UInt32 LowerBanArea { get; private set; }
        public UInt32 LeftBanArea { get; private set; }
        public UInt32 RightBanArea { get; private set; }
        public UInt32 DiaNumDevice { get; private set; }
        public UInt32 DiaNumAssign { get; private set; }

        #region Device Select based on EngineType
        public string DeviceName
        {
            get
            {
                // Passes this device's engine, colour speed and variant to the static lookup, so
                // the shown product name changes with VariantType for EPCH and EPCM.
                return GetDeviceDisplayName(EngineType, MaxColorSpped, VariantType);
            }
        }

        /// <summary>
        /// Static, so an engine can be named without a DeviceInfo. EPCH and EPCM return their base
        /// name for variant 0 and a second name for any other variant, and seven more engines each
        /// map to one fixed resource string. Any other engine, CHM2 for example, gets the literal
        /// "Unknown", which does not come from the resource strings.
        /// </summary>
        public static string GetDeviceDisplayName(UPRTStructuresEnum.UPD_ENGINE engineType, uint maxColorSpeed, uint variantType = 0)
        {
            switch (engineType)
            {
                case UPRTStructuresEnum.UPD_ENGINE.EPCH:
                    if (variantType == 0)
                    {
                        return ProductNameStrings.productName_EPCH;
                    }
                    else
                    {
                        return ProductNameStrings.productName_EPCH_3100;
                    }
                   
                case UPRTStructuresEnum.UPD_ENGINE.EPCM:
                    if (variantType == 0)
                    {
                        return ProductNameStrings.productName_EPCM;
                    }
                    else
                    { 
                        // REMOVE_10_D_MODEL
                        return ProductNameStrings.productName_EPCM_180;
                    }
                case UPRTStructuresEnum.UPD_ENGINE.SKSM:
                    return ProductNameStrings.productName_SKSM;
                case UPRTStructuresEnum.UPD_ENGINE.RISR:
                    return ProductNameStrings.productName_RISR;
                case UPRTStructuresEnum.UPD_ENGINE.DISN:
                    return ProductNameStrings.productName_DISN;
                case UPRTStructuresEnum.UPD_ENGINE.SED:
                    return ProductNameStrings.productName_SED;
                case UPRTStructuresEnum.UPD_ENGINE.HOUH:
                    return ProductNameStrings.productName_HOUH;
                case UPRTStructuresEnum.UPD_ENGINE.HOUC:
                    return ProductNameStrings.productName_HOUC;
                case UPRTStructuresEnum.UPD_ENGINE.FUMA:
                    return ProductNameStrings.productName_FUMA;
                default:
                    return "Unknown";
            }
        }

        public String DisplayName
        {
            get
            {
                // Inserts DeviceName and Id into the localized printer-name format. ToString
                // returns the same text, so any control that shows Items through ToString displays
                // this name.
                return string.Format(ApplicationStrings.iotMimic_printerName, DeviceName, Id);
            }
        }

        public override string ToString()
        {
            return DisplayName;
        }
        #endregion

        private PrinterStatusModel _printerStatusModel;
        public PrinterStatusModel Status
        {
            get
            {
                // Built on first read with this device's Id and reused after that. Most list-model
                // properties below follow the same lazy pattern.
                if (_printerStatusModel == null)
                {
                    _printerStatusModel = new PrinterStatusModel(Id);
                }
                return _printerStatusModel;
            }
        }

        // Job Tray
        private FeederTrayListModel _feederListModel;
        public FeederTrayListModel FeederTrays
        {
            get
            {
                if (_feederListModel == null)
                {
                    _feederListModel = new FeederTrayListModel(Id);
                }
                return _feederListModel;
            }
        }

        private PaperTrayListModel _paperTrayListModel;
        public PaperTrayListModel SyteRos
        {
            get
            {
                if (_paperTrayListModel == null)
                {
                    _paperTrayListModel = new PaperTrayListModel(Id);
                }
                return _paperTrayListModel;
            }
        }

        // うらカバ
        private CmsTrayListModel _cmsTrayListModel;
        public CmsTrayListModel CmsTrays
        {
            get
            {
                if (_cmsTrayListModel == null)
                {
                    _cmsTrayListModel = new CmsTrayListModel(Id);
                }
                return _cmsTrayListModel;
            }
        }

        private AutoTrayListModel _autoTrayListModel;
        /// <summary>
        /// A separate instance from AutoTraysNoCustom, so removals made through that property never
        /// touch this list.
        /// </summary>
        public AutoTrayListModel AutoTrays
        {
            get
            {
                if (_autoTrayListModel == null)
                {
                    _autoTrayListModel = new AutoTrayListModel(Id);
                }
                    return _autoTrayListModel;
            }
        }

        private AutoTrayListModel _autoTrayNoCustomListModel;
        /// <summary>
        /// Only the first read returns the list as built. Every later read looks for an entry whose
        /// SourceType is Tray25 and removes the first one it finds. Initialize with
        /// autoGenerateList reads this once, so the first read by other code already gets the list
        /// without that entry. The insert, first-page, special-page, exception-page and
        /// cover-page-job lists have NoCustom twins that work the same way.
        /// </summary>
        public AutoTrayListModel AutoTraysNoCustom
        {
            get
            {
                if (_autoTrayNoCustomListModel == null)
                {
                    _autoTrayNoCustomListModel = new AutoTrayListModel(Id);
                }
                else
                {
                    _autoTrayNoCustomListModel.Remove(_autoTrayNoCustomListModel.FirstOrDefault(x => x.SourceType == CommonInfoEnum.COMM_TRAY.Tray25));
                }
                return _autoTrayNoCustomListModel;
            }
        }

        private InsertTrayListModel _insertTrayListModel;
        public InsertTrayListModel InsertTrays
        {
            get
            {
                if (_insertTrayListModel == null)
                {
                    _insertTrayListModel = new InsertTrayListModel(Id);
                }
                return _insertTrayListModel;
            }
        }

        private InsertTrayListModel _insertTrayNoCustomListModel;
        /// <summary>
        /// Uses the same build-then-remove pattern as AutoTraysNoCustom on its own list, so
        /// InsertTrays keeps its Tray25 entry.
        /// </summary>
        public InsertTrayListModel InsertTraysNoCustom
        {
            get
            {
                if (_insertTrayNoCustomListModel == null)
                {
                    _insertTrayNoCustomListModel = new InsertTrayListModel(Id);
                }
                else
                {
                    _insertTrayNoCustomListModel.Remove(_insertTrayNoCustomListModel.FirstOrDefault(x => x.SourceType == CommonInfoEnum.COMM_TRAY.Tray25));
                }
                return _insertTrayNoCustomListModel;
            }
        }

        private FirstPageTrayListModel _firstPageTrayListModel;
        public FirstPageTrayListModel FirstPageTray
        {
            get
            {
                if (_firstPageTrayListModel == null)
                {
                    _firstPageTrayListModel = new FirstPageTrayListModel(Id);
                }
                return _firstPageTrayListModel;
            }
        }

        private FirstPageTrayListModel _firstPageTrayNoCustomListModel;
        /// <summary>
        /// Same build-then-remove pattern. FirstPageTray is a separate instance and is not
        /// affected.
        /// </summary>
        public FirstPageTrayListModel FirstPageTrayNoCustom
        {
            get
            {
                if (_firstPageTrayNoCustomListModel == null)
                {
                    _firstPageTrayNoCustomListModel = new FirstPageTrayListModel(Id);
                }
                else
                {
                    _firstPageTrayNoCustomListModel.Remove(_firstPageTrayNoCustomListModel.FirstOrDefault(x => x.SourceType == CommonInfoEnum.COMM_TRAY.Tray25));
                }
                return _firstPageTrayNoCustomListModel;
            }
        }

        private SpesialPageTrayListModel _spesialPageTrayListModel;
        public SpesialPageTrayListModel SpecialPageTray
        {
            get
            {
                if (_spesialPageTrayListModel == null)
                {
                    _spesialPageTrayListModel = new SpesialPageTrayListModel(Id);
                }
                    return _spesialPageTrayListModel;
            }
        }

        private SpesialPageTrayListModel _spesialPageTrayNoCustomListModel;
        /// <summary>
        /// Same build-then-remove pattern on a list kept apart from SpecialPageTray.
        /// </summary>
        public SpesialPageTrayListModel SpecialPageTrayNoCustom
        {
            get
            {
                if (_spesialPageTrayNoCustomListModel == null)
                {
                    _spesialPageTrayNoCustomListModel = new SpesialPageTrayListModel(Id);
                }
                else
                {
                    _spesialPageTrayNoCustomListModel.Remove(_spesialPageTrayNoCustomListModel.FirstOrDefault(x => x.SourceType == CommonInfoEnum.COMM_TRAY.Tray25));
                }
                return _spesialPageTrayNoCustomListModel;
            }
        }

        private ExceptionPageTrayListModel _exceptionPageTrayListModel;
        public ExceptionPageTrayListModel ExceptionPageTray
        {
            get
            {
                if (_exceptionPageTrayListModel == null)
                {
                    _exceptionPageTrayListModel = new ExceptionPageTrayListModel(Id);
                }
                    return _exceptionPageTrayListModel;
            }
        }

        private ExceptionPageTrayListModel _exceptionPageTrayNoCustomListModel;
        /// <summary>
        /// Same build-then-remove pattern on a list kept apart from ExceptionPageTray.
        /// </summary>
        public ExceptionPageTrayListModel ExceptionPageTrayNoCustom
        {
            get
            {
                if (_exceptionPageTrayNoCustomListModel == null)
                {
                    _exceptionPageTrayNoCustomListModel = new ExceptionPageTrayListModel(Id);
                }
                else
                {
                    _exceptionPageTrayNoCustomListModel.Remove(_exceptionPageTrayNoCustomListModel.FirstOrDefault(x => x.SourceType == CommonInfoEnum.COMM_TRAY.Tray25));
                }
                return _exceptionPageTrayNoCustomListModel;
            }
        }

        private CoverPageTrayListModel _coverPageTrayListModel;
        public CoverPageTrayListModel CoverPageTray
        {
            get
            {
                if (_coverPageTrayListModel == null)
                {
                    _coverPageTrayListModel = new CoverPageTrayListModel(Id);
                }
                return _coverPageTrayListModel;
            }
        }

        private PreflightTrayListModel _preflightTrayListModel;
        public PreflightTrayListModel PreflightTray
        {
            get
            {
                if (_preflightTrayListModel == null)
                {
                    _preflightTrayListModel = new PreflightTrayListModel(Id);
                }
                return _preflightTrayListModel;
            }
        }

        private CoverPageJobTrayListModel _coverPageJobTrayListModel;
        public CoverPageJobTrayListModel CoverPageJobTray
        {
            get
            {
                if (_coverPageJobTrayListModel == null)
                {
                    _coverPageJobTrayListModel = new CoverPageJobTrayListModel(Id);
                }
                return _coverPageJobTrayListModel;
            }
        }

        private CoverPageJobTrayListModel _coverPageJobTrayNoCustomListModel;
        /// <summary>
        /// Same build-then-remove pattern on a list kept apart from CoverPageJobTray.
        /// CoverPageJobTrayLcds is a different model type and is never stripped.
        /// </summary>
        public CoverPageJobTrayListModel CoverPageJobTrayNoCustom
        {
            get
            {
                if (_coverPageJobTrayNoCustomListModel == null)
                {
                    _coverPageJobTrayNoCustomListModel = new CoverPageJobTrayListModel(Id);
                }
                else
                {
                    _coverPageJobTrayNoCustomListModel.Remove(_coverPageJobTrayNoCustomListModel.FirstOrDefault(x => x.SourceType == CommonInfoEnum.COMM_TRAY.Tray25));
                }
                return _coverPageJobTrayNoCustomListModel;
            }
        }

        private CoverPageJobTrayLcdsListModel _coverPageJobTrayLcdsListModel;
        public CoverPageJobTrayLcdsListModel CoverPageJobTrayLcds
        {
            get
            {
                if (_coverPageJobTrayLcdsListModel == null)
                {
                    _coverPageJobTrayLcdsListModel = new CoverPageJobTrayLcdsListModel(Id);
                }
                return _coverPageJobTrayLcdsListModel;
            }
        }

        private RecoveryTrayListModel _recoveryTrayListModel;
        public RecoveryTrayListModel RecoveryTray
        {
            get
            {
                if (_recoveryTrayListModel == null)
                {
                    _recoveryTrayListModel = new RecoveryTrayListModel(Id);
                }
                return _recoveryTrayListModel;
            }
        }        

        private AllTrayListModel _allSyteRos;
        public AllTrayListModel AllSyteRos
        {
            get
            {
                if (_allSyteRos == null)
                {
                    _allSyteRos = new AllTrayListModel(Id);
                }
                return _allSyteRos;
            }
        }

        private OutputTrayListModel _outputTrayListModel;
        public OutputTrayListModel OutputTrays
        {
            get
            {
                if (_outputTrayListModel == null)
                {
                    _outputTrayListModel = new OutputTrayListModel(Id);
                }
                return _outputTrayListModel;
            }
        }

        private PaperDestinationListModel _paperDestListModel;

        // MAC ADD - to avoid the nomparable exception call once else its splitter close
        public void CreatePaperDestinationsNoLoad()
        {
            // Builds the shared _paperDestListModel with the no-load flags only when nothing has
            // built it yet. If PaperDestinations created its loading instance first, this call
            // does nothing; if this call runs first, PaperDestinations returns the no-load
            // instance from then on.
            if (_paperDestListModel == null)
            {
                this._paperDestListModel = new Models.PaperDestinationListModel(this.Id, true, false); //No load//, No addOncloseLoad
            }
        }

        public PaperDestinationListModel PaperDestinations
        {
            get
            {
                // Whichever runs first, this getter or CreatePaperDestinationsNoLoad, decides
                // which constructor flags the single shared instance keeps for the life of the
                // device.
                if (_paperDestListModel == null)
                {                    
                        this._paperDestListModel = new Models.PaperDestinationListModel(this.Id, false, false); //Load with freeze/frozen, No addOncloseLoad
                }
                

                return _paperDestListModel;
            }
        }

        private OverwriteDestinationListModel _overwriteDestListModel;
        public OverwriteDestinationListModel OverwritePaperDestinations
        {
            get
            {
                if (_overwriteDestListModel == null)
                {
                    _overwriteDestListModel = new OverwriteDestinationListModel(Id);
                }
                return _overwriteDestListModel;
            }
        }

        private LcdsDestinationListModel _lcdsDestListModel;
        public LcdsDestinationListModel LcdsPaperDestinations
        {
            get
            {
                if (_lcdsDestListModel == null)
                {
                    _lcdsDestListModel = new LcdsDestinationListModel(Id);
                }
                return _lcdsDestListModel;
            }
        }


        // SR-OTLP-665 Support new UI of Calibration feature 2016/9/7 >
        private CalibOutputListModel _calibOutputListModel;
        public CalibOutputListModel CalibOutputTrays
        {
            get
            {
                if (_calibOutputListModel == null)
                {
                    _calibOutputListModel = new CalibOutputListModel(Id);
                }
                return _calibOutputListModel;
            }
        }
        // < SR-OTLP-665 Support new UI of Calibration feature 2016/9/7 

        private AllDestinationListModel _allPaperDestinations;
        public AllDestinationListModel AllPaperDestinations
        {
            get
            {
                if (_allPaperDestinations == null)
                {
                    _allPaperDestinations = new AllDestinationListModel(Id);
                }
                return _allPaperDestinations;
            }
        }

        // maintenance

        private InkUsageListModel _inkUsageListModel;
        public InkUsageListModel InkUsages
        {
            get
            {
                if (_inkUsageListModel == null)
                {
                    _inkUsageListModel = new InkUsageListModel(Id);
                }
                return _inkUsageListModel;
            }
        }

        private WasteBottleAndDrumInfoListModel _WasteBottleAndDrumInfoListModel;
        public WasteBottleAndDrumInfoListModel WasteBottleAndDrumInfos
        {
            get
            {
                if (_WasteBottleAndDrumInfoListModel == null)
                {
                    _WasteBottleAndDrumInfoListModel = new WasteBottleAndDrumInfoListModel(Id);
                }
                return _WasteBottleAndDrumInfoListModel;
            }
        }

        private DustboxInfoListModel _DustboxInfoListModel;
        public DustboxInfoListModel DustboxInfos
        {
            get
            {
                if (_DustboxInfoListModel == null)
                {
                    _DustboxInfoListModel = new DustboxInfoListModel(Id);
                }
                return _DustboxInfoListModel;
            }
        }


        private OtherConsumerableListModel _OtherConsumerableListModel;
        public OtherConsumerableListModel OtherConsumerables
        {
            get
            {
                if (_OtherConsumerableListModel == null)
                {
                    _OtherConsumerableListModel = new OtherConsumerableListModel(Id);
                }
                return _OtherConsumerableListModel;
            }
        }

        // Disk Usage
        private DiskUsageListModel _DiskUsageListModel;
        public DiskUsageListModel DiskUsages
        {
            get
            {
                if (_DiskUsageListModel == null)
                {
                    // Unlike the other list models, this one is constructed without the device Id.
                    _DiskUsageListModel = new DiskUsageListModel();
                }
                return _DiskUsageListModel;
            }
        }
        #endregion

        #region Size

        /// <summary>
        /// These width and length defaults are returned by DefaultCustomPaperSizeWidth and
        /// DefaultCustomPaperSizeLength for every first-device engine except PRDA.
        /// </summary>
        const int DefaultCustomPaperSizeWidthCommon = 168378;                                       // Custom side feed fixed 
        const int DefaultCustomPaperSizeLengthCommon = 119055;
        public const int ReferenceSizeOfCalclatingNumberOfSheets = 80;                              // REFERENCE_SIZE_OF_CALCLATING_NUMBER_OF_SHEETS               // OTLP 3189
        public const int ReferenceSizeOfCalclatingNumberOfSheets_PRKI = 60;                         //Referense size of PRKI 2015/06/18
        public const int DefaultSheetSizeOfDefaultImposition = 0;                                   //Refernece default page size for calculate the number of N-up/Fold by default imposition. Num 1, Unit is cep. 


        //SRV原点角度から見て縦方向の幅。
        private const int PAPERSIZE_WIDTH_MIN = 55559;
        private const int PAPERSIZE_WIDTH_MIN_STAN = 56692;	//4.008inch
        private const int PAPERSIZE_WIDTH_MIN_SHOB = 50457;	//4.008inch
        private const int PAPERSIZE_WIDTH_MIN_ASKS = 86400;  //6inch
        private const int PAPERSIZE_WIDTH_MIN_KEYK = 93600;  //6.614inch
        private const int PAPERSIZE_WIDTH_MIN_FUDO = 93600;  //6.614inch
        private const int PAPERSIZE_WIDTH_MIN_PRDA = 206362; //14.569inch
        
        private const int PAPERSIZE_WIDTH_MIN_NEBU = 51024;  //3.60inch
        private const int PAPERSIZE_WIDTH_MIN_WIDE = 237600; //16.8inch

        /// <summary>
        /// These are the upper width bounds that PaperSizeWidthMax picks from by engine. The _WIDE
        /// value is also used directly by WidePaperSizeWidthMaxString.
        /// </summary>
        private const int PAPERSIZE_WIDTH_MAX = 187200; 	//13.228inch
        private const int PAPERSIZE_WIDTH_MAX_SHOB = 187087; //13.228inch
        private const int PAPERSIZE_WIDTH_MAX_ASKS = 295200;  //20.866inch
        private const int PAPERSIZE_WIDTH_MAX_KEYK = 280800;  //19.843inch
        private const int PAPERSIZE_WIDTH_MAX_FUDO = 259200; 	//18.307inch
        private const int PAPERSIZE_WIDTH_MAX_PRDA = 425197; //30.039inch
        private const int PAPERSIZE_WIDTH_MAX_WIDE = 309600;  //21.878inch

        //SRV原点角度から見て横方向の幅。
        private const int PAPERSIZE_HEIGHT_MIN = 82771;	//5.846inch
        private const int PAPERSIZE_HEIGHT_MIN_SHOB = 55559; //3.925inch
        private const int PAPERSIZE_HEIGHT_MIN_ASKS = 57600;  //4.07inch
        private const int PAPERSIZE_HEIGHT_MIN_KEYK = 43200; 	//3.05inch
        private const int PAPERSIZE_HEIGHT_MIN_PRDA = 265890; //18.787inch
        /// <summary>
        /// The default height maximum. PaperSizeHeightMax switches EPCH and EPCM to
        /// PAPERSIZE_MAXIMUM_EX instead when PaperSizeLimitBreak is on.
        /// </summary>
        private const int PAPERSIZE_HEIGHT_MAX = 374400;	//26.456inch

        //Maximum to support the Paper side limit break function 
        private const int PAPERSIZE_MAXIMUM_EX = 680315;	//48.062inch		rainbow limit

        //>> Limit break specifications in HYBRID mode( SKSM_UI, RISR_UI, DISN_UI,SED_UI mode is S&L Mode)
        private const int PAPERSIZE_HEIGHT_MAX_GRIF = 737008; 	//52.063inch

        private const int PAPERSIZE_HEIGHT_MAX_SHOB = 680315; //48.062inch		rainbow limit
        private const int PAPERSIZE_HEIGHT_MAX_ASKS = 504000;  //35.591inch
        private const int PAPERSIZE_HEIGHT_MAX_KEYK = 403200;  //28.472inch
        private const int PAPERSIZE_HEIGHT_MAX_PRDA = 375308;  //26.512inch
        
        private const int PAPERSIZE_HEIGHT_MAX_NEBU = 737008;  //52.063inch

        //Minimum custom size
        private const int PAPERSIZE_CUSTOM_3MM = 1701;

        /// <summary>
        /// These bounds are for cut-sheet feeds in the FinishedSize members.
        /// FinishedSizeHeight_Max_EX replaces every engine's cut-sheet height maximum while
        /// PaperSizeLimitBreak is on.
        /// </summary>
        const int FinishedSizeHeight_Min = 1700; 	//EPCM							
        const int FinishedSizeHeight_Max = 374400;  //EPCM	N-up
        const int FinishedSizeHeight_Max_EX = 680315; //EPCM	Fold
        const int FinishedSizeHeight_Default = 168378; //EPCM

        // CH2 
        const int FinishedSizeHeight_CH2_Min = 1700; 	//CH2
        const int FinishedSizeHeight_CH2_Max = 680315;  //CH2	Fold
        const int FinishedSizeHeight_CH2_Default = 168378; //CH2

        //DEFE MATE
        const int FinishedSizeHeight_DEFE_MATE_Min = 1700;	//DEFE MATE

        //GRIF
        const int FinishedSizeHeight_GRIF_Max = 737008;   //GRIF 	Fold

        //SHOB_Z
        const int FinishedSizeHeight_SHOB_Max = 680315; //FinishedSizeHeight_Max_EX

        //PRDA_Z
        const int FinishedSizeHeight_PRDA_Max = 375308;		// FOMAXP:92365-100

        //NEBU
        const int FinishedSizeHeight_NEBU_Max = 737008;  //GRIF 	Fold

        const int FinishedSizeWidth_Min = 1700; 		//EPCM							
        const int FinishedSizeWidth_Max = 187200;  //EPCM	Order pages
        const int FinishedSizeWidth_Max_EX = 680315; //EPCM	Finisher Fold
        const int FinishedSizeWidth_Default = 119055; //EPCM

        //SHOB_Z
        const int FinishedSizeWidth_SHOB_Max = 181418;		//SHOB Z200 (7INCH)		//FOMAXPH       //SHOB Z100 :47.4MM * 2.54 CM *  240(HFINI_XSIZE) 

        //XS61-LC
        const int FinishedSizeWidth_PRDA_Max = 425197;              //FOMAXP

        //Custom Fold Value for RISR DISN
        const int CustomFinishedSizeHeight_RISR_DISN_Min = 43200;    //3.05inch, This height includes Master sheet height and Returned sheet height.
        const int CustomFinishedSizeHeight_RISR_DISN_Max = 504000;    //35.591in
        /// <summary>
        /// The RISR/DISN minimum and default are also the fallbacks for engines without their own
        /// entry. FinishedSizeHeightMin returns the minimum for other continuous-feed engines, and
        /// DefaultOfFinishedSizeHeight returns the default for engines other than ASKS, KEYK and
        /// FUDO.
        /// </summary>
        const int CustomFinishedSizeHeight_RISR_DISN_Default = 43200;   //3.05inch                              //ｹｲｻｲｻｲｽﾞｸﾀｲﾎﾟ

        //Custom Fold Value for HOUX
        const int CustomFinishedSizeHeight_HOUX_Min = 43200;    //Value by jq 2016/7/14
        const int CustomFinishedSizeHeight_HOUX_Max = 439200;    // 31.023in
        const int CustomFinishedSizeHeight_HOUX_Default = 43200;   //3.05inch

        //Custom Fold Value for ASKS
        const int CustomFinishedSizeHeight_ASKS_Default = 168378;  //11.78inch

        //Custom Fold Value for KEYK
        const int CustomFinishedSizeHeight_KEYK_Min = 43200;    //3.05inch
        const int CustomFinishedSizeHeight_KEYK_Max = 403200;    //28.44inch
        const int CustomFinishedSizeHeight_KEYK_Default = 168378;  //11.78inch

        //Custom Fold value FUDO
        const int CustomFinishedSizeHeight_FUDO_Max = 259200;    //18.307in

        //Custom Fold Value for RISR_DISN
        const int CustomFinishedSizeWidth_RISR_DISN_Min = 43200;  //3.05inch
        const int CustomFinishedSizeWidth_RISR_DISN_Max = 309600;  //21.88inch
        const int CustomFinishedSizeWidthRISR_DISN_Default = 64800;  //4.575inch

        //Custom Fold Value for HOUX
        const int CustomFinishedSizeWidth_HOUX_Min = 43200;   //3.05inch,jq values 2016/7/14
        const int CustomFinishedSizeWidth_HOUX_Max = 280800;
        const int CustomFinishedSizeWidth_HOUX_Default = 64800;

        //Custom Fold Value for ASKS
        const int CustomFinishedSizeWidth_ASKS_Min = 43200;   //3.05inch
        const int CustomFinishedSizeWidth_ASKS_Max = 295200;  //20.87inch
        const int CustomFinishedSizeWidth_ASKS_Default = 119055;  //8.41inch

        //Custom Fold Value for KEYK
        const int CustomFinishedSizeWidth_KEYK_Min = 43200;   //3.05inch
        const int CustomFinishedSizeWidth_KEYK_Max = 280800;   //19.84inch
        const int CustomFinishedSizeWidth_KEYK_Default = 119055;  //8.41inch

        //Custom Fold Value for FUDO
        const int CustomFinishedSizeWidth_FUDO_Max = 259200;    //259200(Cep) ==	18.31inch

        //CUSTOMSIZE HEIGHT
        const int CustomSizeHeight_RISR_DISN_Min = 57600;    //4.07inch
        const int CustomSizeHeight_RISR_DISN_Max = 504000;    //35.591inch
        const int CustomSizeHeight_RISR_DISN_Default = 172800;   //(12,余白5mm)

        //CUSTOMSIZE HEIGHT
        const int CustomSizeHeight_HOUX_Min = 43200;
        const int CustomSizeHeight_HOUX_Max = 439200;
        const int CustomSizeHeight_HOUX_Default = 172800;   //(12,余白5mm)

        //CUSTOMSIZE HEIGHT
        const int CustomSizeHeight_KEYK_Min = 43200;    //3.05inch
        const int CustomSizeHeight_KEYK_Max = 403200;    //28.44inch
        const int CustomSizeHeight_KEYK_Default = 172800;   //(12,余白5mm)

        //Custom Size Width RISR_DISN
        const int CustomSizeWidth_RISR_DISN_Min = 86400;  //6.1inch
        const int CustomSizeWidth_RISR_DISN_Max = 309600;  //21.88inch
        const int CustomSizeWidth_RISR_DISN_Default = 259200;  //18.31inch

        //Custom Size Width ASKS
        const int CustomSizeWidth_ASKS_Min = 86400;   //6.1inch
        const int CustomSizeWidth_ASKS_Max = 295200;  //20.87inch
        const int CustomSizeWidth_ASKS_Default = 259200;  //18.31inch

        //Custom Size Width for HOUX
        const int CustomSizeWidth_HOUX_Min = 93600; //6.61inch
        const int CustomSizeWidth_HOUX_Max = 280800;
        const int CustomSizeWidth_HOUX_Default = 259200; //18.31inch
        
        //Custom Size Width for KEYK
        const int CustomSizeWidth_KEYK_Min = 93600; //6.61inch
        const int CustomSizeWidth_KEYK_Max = 280800;   //19.84inch
        const int CustomSizeWidth_KEYK_Default = 259200;  //18.31inch

        /// <summary>
        /// Each spot-toner slot is compared against this value in Initialize, and a slot equal to
        /// it does not count toward support. The field initializer runs during construction, so the
        /// value is in place before Initialize reads it.
        /// </summary>
        readonly int UPD_SPCOL_NOLOAD = 7;

        /// <summary>
        /// Starts as a new PropArray, so the KEYK loop in Initialize never reads a null reference.
        /// Initialize replaces it only when the device reports this key alongside PLA data.
        /// </summary>
        public PropArray KeykConfigInfo { get; private set; } = new PropArray();

        public PropArray KeykConfigPsidOrder { get; private set; } = new PropArray();

        /// <summary>
        /// True from the initializer. The setter is private and nothing in this class assigns it.
        /// </summary>
        public bool IsPaperSettingEnable { get; private set; } = true; //ADD for with out paper setting and untop eye

        //EPCM AOFM
        public Collection<uint> LowerUnitArray = new System.Collections.ObjectModel.Collection<uint>();

        /// <summary>
        /// Minimum width in cep for each engine. Many listed engines return the same value as the
        /// default. Only STAN, PRSM and GRIF; SHOB; ASKS, SARO and RAUS; KEYK; FUDO; PRDA; and NEBU
        /// with GION get their own limits. Unlisted engines fall back to PAPERSIZE_WIDTH_MIN.
        /// </summary>
        public int PaperSizeWidthMin
        {
            get
            {
                switch (EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.RISR:                    
                    case UPRTStructuresEnum.UPD_ENGINE.SKSM:
                    case UPRTStructuresEnum.UPD_ENGINE.DISN:
                    case UPRTStructuresEnum.UPD_ENGINE.JETP:
                    case UPRTStructuresEnum.UPD_ENGINE.SED:
                        return PAPERSIZE_WIDTH_MIN;
                    case UPRTStructuresEnum.UPD_ENGINE.HOUH:
                    case UPRTStructuresEnum.UPD_ENGINE.HOUC:
                        return PAPERSIZE_WIDTH_MIN;
                    case UPRTStructuresEnum.UPD_ENGINE.FUMA:
                        return PAPERSIZE_WIDTH_MIN;    
                    case UPRTStructuresEnum.UPD_ENGINE.PRSM:
                        return PAPERSIZE_WIDTH_MIN_STAN;
                    case UPRTStructuresEnum.UPD_ENGINE.STAN:
                        return PAPERSIZE_WIDTH_MIN_STAN;
                    case UPRTStructuresEnum.UPD_ENGINE.CHM2:
                        return PAPERSIZE_WIDTH_MIN;
                    case UPRTStructuresEnum.UPD_ENGINE.SHOB:
                        return PAPERSIZE_WIDTH_MIN_SHOB;
                    case UPRTStructuresEnum.UPD_ENGINE.ASKS:
                    case UPRTStructuresEnum.UPD_ENGINE.SARO:
                    case UPRTStructuresEnum.UPD_ENGINE.RAUS:
                        return PAPERSIZE_WIDTH_MIN_ASKS;
                    case UPRTStructuresEnum.UPD_ENGINE.KEYK:
                        return PAPERSIZE_WIDTH_MIN_KEYK;
                    case UPRTStructuresEnum.UPD_ENGINE.FUDO:
                        return PAPERSIZE_WIDTH_MIN_FUDO;
                    case UPRTStructuresEnum.UPD_ENGINE.PRDA:
                        return PAPERSIZE_WIDTH_MIN_PRDA;

                    case UPRTStructuresEnum.UPD_ENGINE.DEFE:
                    case UPRTStructuresEnum.UPD_ENGINE.MATE:
                        return PAPERSIZE_WIDTH_MIN;
                    case UPRTStructuresEnum.UPD_ENGINE.GRIF:	//is 80mm : 56692 cep
                        return PAPERSIZE_WIDTH_MIN_STAN;
                                       
                    case UPRTStructuresEnum.UPD_ENGINE.NEBU:
                    case UPRTStructuresEnum.UPD_ENGINE.GION:
                        return PAPERSIZE_WIDTH_MIN_NEBU;
                  
                    default:
                        return PAPERSIZE_WIDTH_MIN;
                }
            }
        }

        /// <summary>
        /// Paper of the minimum value at the time of wide（by cep） 2017/1/25  
        /// </summary>
        public int WidePaperSizeWidthMin
        {
            // The switch has only a default, so every engine gets PAPERSIZE_WIDTH_MIN_WIDE.
            get
            {
                switch (EngineType)
                {
                    default:
                        return PAPERSIZE_WIDTH_MIN_WIDE;
                }
            }
        }

        /// <summary>
        /// For Default Custom setting or OTHER COVER min/max/Default
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public string GetPaperSizeWidthStringForOld(string type = "Max", bool useWide = false, bool IsMediaLib = false)
        {
            // Only the exact string "Max" selects the maximum; any other value, including "max" or
            // "Min", returns the minimum. Maxima go through the round-down converter and minima
            // through the round-up one, both at two decimals, so the shown range stays inside the
            // cep limits. IsMediaLib matters only for the non-wide maximum, where it uses
            // PaperSizeWidthMaxForMedia. That value differs only for ASKS, SARO and RAUS while
            // wide paper is valid.
            if (type == "Max")
            {
                if (useWide)
                {
                    return InternationalPreference.Current.ConvertCepToInchRoundDown(WidePaperSizeWidthMax, 2);
                }
                else
                {
                    int max = IsMediaLib ? PaperSizeWidthMaxForMedia : PaperSizeWidthMax;
                    return InternationalPreference.Current.ConvertCepToInchRoundDown(max, 2);
                }
            }
            else
            {
                if (useWide)
                {
                    return InternationalPreference.Current.ConvertCepToInchRoundUp(WidePaperSizeWidthMin, 2);
                }
                else
                {
                    return InternationalPreference.Current.ConvertCepToInchRoundUp(PaperSizeWidthMin, 2);
                }
            }
        }

        /// <summary>
        /// Uses the same "Max"-or-anything-else rule as the width version, with no wide or media
        /// variant.
        /// </summary>
        public string GetPaperSizeHeightStringForOld(string type = "Max")
        {
            if (type == "Max")
            {
                return InternationalPreference.Current.ConvertCepToInchRoundDown(PaperSizeHeightMax, 2);
            }
            else
            {
                return InternationalPreference.Current.ConvertCepToInchRoundUp(PaperSizeHeightMin, 2);
            }
        }

        public String PaperSizeWidthMinString
        {
            get
            {
                // Inch text gets two decimals and every other unit gets one; each string member
                // below repeats this rule. Minimum strings use the round-up converter and maximum
                // strings the round-down one.
                uint precision = 0;
                if (InternationalPreference.Current.CurrentUnit == "inch")
                {
                    precision = 2;
                }
                else
                {
                    precision = 1;
                }

                return InternationalPreference.Current.ConvertCepToUiRoundUp(PaperSizeWidthMin, precision);
            }
        }

        /// <summary>
        /// Converts the wide constant directly rather than calling WidePaperSizeWidthMin, which
        /// returns that same constant for every engine.
        /// </summary>
        public String WidePaperSizeWidthMinString
        {
            get
            {
                uint precision = 0;
                if (InternationalPreference.Current.CurrentUnit == "inch")
                {
                    precision = 2;
                }
                else
                {
                    precision = 1;
                }

                return InternationalPreference.Current.ConvertCepToUiRoundUp(PAPERSIZE_WIDTH_MIN_WIDE, precision);
            }
        }

        /// <summary>
        /// The custom minimum comes from FinishedSizeWidthMin, which reads Items[0]. The text
        /// therefore reflects the first device even when read on another instance.
        /// </summary>
        public String CustomPaperSizeWidthMinString
        {
            get
            {
                uint precision = 0;
                if (InternationalPreference.Current.CurrentUnit == "inch")
                {
                    precision = 2;
                }
                else
                {
                    precision = 1;
                }

                return InternationalPreference.Current.ConvertCepToUiRoundUp(FinishedSizeWidthMin, precision);
            }
        }

        /// <summary>
        /// For ASKS, SARO and RAUS the result depends on WidePaperValid at the moment it is read,
        /// so it can change without reinitializing. RISR falls through to the default return. The
        /// PRDA case written after the default still matches PRDA, because a C# switch uses its
        /// default only when no case matches.
        /// </summary>
        public int PaperSizeWidthMax
        {
            get
            {
                switch (EngineType)
                {                    
                    case UPRTStructuresEnum.UPD_ENGINE.SHOB:
                        return PAPERSIZE_WIDTH_MAX_SHOB;
                    case UPRTStructuresEnum.UPD_ENGINE.FUDO:
                        return PAPERSIZE_WIDTH_MAX_FUDO;
                    case UPRTStructuresEnum.UPD_ENGINE.KEYK:
                        return PAPERSIZE_WIDTH_MAX_KEYK;
                    // OACIS
                    case UPRTStructuresEnum.UPD_ENGINE.ASKS:
                    case UPRTStructuresEnum.UPD_ENGINE.SARO:
                    case UPRTStructuresEnum.UPD_ENGINE.RAUS:
                        if (SystemConfiguration.Current.WidePaperValid)
                        {
                            return WidePaperSizeWidthMax;
                        }
                        else
                        {
                            return PAPERSIZE_WIDTH_MAX_ASKS;
                        }

                    // Use this value in display histories,but OACIS3 supports ASKS value.
                    // Because of history has been collected data with RISR 
                    case UPRTStructuresEnum.UPD_ENGINE.RISR:
                    default:
                        return PAPERSIZE_WIDTH_MAX;
                    //LC-x
                    case UPRTStructuresEnum.UPD_ENGINE.PRDA:
                        return PAPERSIZE_WIDTH_MAX_PRDA;
                }
            }
        }

        /// <summary>
        /// Keeps ASKS, SARO and RAUS at their non-wide maximum even while wide paper is valid. For
        /// example, with wide paper on, ASKS gives 309600 from PaperSizeWidthMax but 295200 here.
        /// Every other engine returns PaperSizeWidthMax unchanged.
        /// </summary>
        public int PaperSizeWidthMaxForMedia
        {
            get
            {
                switch (EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.ASKS:    // OACIS
                    // OACIS3
                    case UPRTStructuresEnum.UPD_ENGINE.SARO:
                    case UPRTStructuresEnum.UPD_ENGINE.RAUS:
                        return PAPERSIZE_WIDTH_MAX_ASKS;
                    default:
                        return PaperSizeWidthMax;
                }
            }
        }

        /// <summary>
        /// Paper of the maximum value at the time of wide 
        /// </summary>
        public int WidePaperSizeWidthMax
        {
            // Returns the literal 309600 for every engine. This equals PAPERSIZE_WIDTH_MAX_WIDE,
            // which WidePaperSizeWidthMaxString converts instead.
            get
            {
                switch (EngineType)
                {
                    default:
                        return 309600;
                }

            }
        }

        
        //For SED , RISR, DISN, connected with Finish-U 
        //Define here because there are workflow ，and so cannot to modify OBT_ini.
        //Longer than printer capacity were set to 48 inch the limit on ECO 
        public string PaperSizeWidthMaxString
        {
            get
            {
                uint precision = 0;
                if (InternationalPreference.Current.CurrentUnit == "inch")
                {
                    precision = 2;
                }
                else
                {
                    precision = 1;
                }

                return InternationalPreference.Current.ConvertCepToUiRoundDown(PaperSizeWidthMax, precision);
            }
        }

        public string PaperSizeWidthMaxStringForMedia
        {
            get
            {
                uint precision = 0;
                if (InternationalPreference.Current.CurrentUnit == "inch")
                {
                    precision = 2;
                }
                else
                {
                    precision = 1;
                }

                return InternationalPreference.Current.ConvertCepToUiRoundDown(PaperSizeWidthMaxForMedia, precision);
            }
        }

        public String WidePaperSizeWidthMaxString
        {
            get
            {
                uint precision = 0;
                if (InternationalPreference.Current.CurrentUnit == "inch")
                {
                    precision = 2;
                }
                else
                {
                    precision = 1;
                }
                   
                return InternationalPreference.Current.ConvertCepToUiRoundDown(PAPERSIZE_WIDTH_MAX_WIDE, precision);
            }
        }

        public String CustomPaperSizeWidthMaxString
        {
            get
            {
                // While wide paper is valid, the custom maximum is the wide text for every engine
                // and feed. Otherwise it is the first device's FinishedSizeWidthMax, rounded down.
                if (SystemConfiguration.Current.WidePaperValid)
                {
                    return WidePaperSizeWidthMaxString;
                }
                else
                {
                    uint precision = 0;
                    if (InternationalPreference.Current.CurrentUnit == "inch")
                    {
                        precision = 2;
                    }
                    else
                    {
                        precision = 1;
                    }
                    return InternationalPreference.Current.ConvertCepToUiRoundDown(FinishedSizeWidthMax, precision);
                }
            }
        }

        public String PaperSizeWidthRange
        {
            get
            {
                // The minimum and maximum strings are substituted in that order into the range
                // format, so swapping the arguments would reverse how the range reads.
                return String.Format(ApplicationStrings.jobRes_pagination_Offset_Range, PaperSizeWidthMinString, PaperSizeWidthMaxString);
            }
        }

        public String CustomPaperSizeWidthRange
        {
            get
            {
                return String.Format(ApplicationStrings.jobRes_pagination_Offset_Range, CustomPaperSizeWidthMinString, CustomPaperSizeWidthMaxString);
            }
        }

        /// <summary>
        /// KEYK and FUDO share one minimum height, and SARO and RAUS share ASKS's. Unlisted engines
        /// use PAPERSIZE_HEIGHT_MIN.
        /// </summary>
        public int PaperSizeHeightMin
        {
            get
            {
                switch (EngineType)
                {                                    
                    case UPRTStructuresEnum.UPD_ENGINE.SHOB:
                        return PAPERSIZE_HEIGHT_MIN_SHOB;
                    case UPRTStructuresEnum.UPD_ENGINE.ASKS:
                    // OACIS3
                    case UPRTStructuresEnum.UPD_ENGINE.SARO:
                    case UPRTStructuresEnum.UPD_ENGINE.RAUS:
                        return PAPERSIZE_HEIGHT_MIN_ASKS;
                    case UPRTStructuresEnum.UPD_ENGINE.KEYK:
                    // REMOVE_10_D_MODEL
                    case UPRTStructuresEnum.UPD_ENGINE.FUDO:
                        return PAPERSIZE_HEIGHT_MIN_KEYK;
                        
                    case UPRTStructuresEnum.UPD_ENGINE.PRDA:
                        return PAPERSIZE_HEIGHT_MIN_PRDA;
                    default:
                        return PAPERSIZE_HEIGHT_MIN;
                }
            }
        }

        public String PaperSizeHeightMinString
        {
            get
            {
                uint precision = 0;
                if (InternationalPreference.Current.CurrentUnit == "inch")
                {
                    precision = 2;
                }
                else
                {
                    precision = 1;
                }

                return InternationalPreference.Current.ConvertCepToUiRoundUp(PaperSizeHeightMin, precision);
            }
        }

        public String CustomPaperSizeHeightMinString
        {
            get
            {
                uint precision = 0;
                if (InternationalPreference.Current.CurrentUnit == "inch")
                {
                    precision = 2;
                }
                else
                {
                    precision = 1;
                }

                return InternationalPreference.Current.ConvertCepToUiRoundUp(FinishedSizeHeightMin, precision);
            }
        }

        //Finished size height max && Custom size height max
        //Define here because there are workflow ，and so could not to modify OBT_ini.
        public int PaperSizeHeightMax
        {
            // EPCH and EPCM are the only engines whose limit depends on PaperSizeLimitBreak, which
            // gives PAPERSIZE_MAXIMUM_EX while it is on. DEFE, MATE and NONE get that extended
            // value regardless of the setting. FUDO returns its custom fold maximum, and SARO and
            // RAUS share ASKS's limit.
            get
            {
                switch (EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.CHM2:
                        return FinishedSizeHeight_CH2_Max;	//Rainbow limit (extended)

                    case UPRTStructuresEnum.UPD_ENGINE.DEFE:
                    case UPRTStructuresEnum.UPD_ENGINE.MATE:
                    case UPRTStructuresEnum.UPD_ENGINE.NONE:
                        return PAPERSIZE_MAXIMUM_EX;

                    case UPRTStructuresEnum.UPD_ENGINE.GRIF:
                        return PAPERSIZE_HEIGHT_MAX_GRIF;
                    case UPRTStructuresEnum.UPD_ENGINE.SHOB:
                        return PAPERSIZE_HEIGHT_MAX_SHOB;
                        
                    case UPRTStructuresEnum.UPD_ENGINE.ASKS:
                        return PAPERSIZE_HEIGHT_MAX_ASKS;
                    // OACIS3
                    case UPRTStructuresEnum.UPD_ENGINE.SARO:
                    case UPRTStructuresEnum.UPD_ENGINE.RAUS:
                        return PAPERSIZE_HEIGHT_MAX_ASKS;
                    case UPRTStructuresEnum.UPD_ENGINE.KEYK:
                        return PAPERSIZE_HEIGHT_MAX_KEYK;
                    // REMOVE_10_D_MODEL
                    case UPRTStructuresEnum.UPD_ENGINE.FUDO:
                        return CustomFinishedSizeHeight_FUDO_Max;
                    case UPRTStructuresEnum.UPD_ENGINE.PRDA:
                        return PAPERSIZE_HEIGHT_MAX_PRDA;

                    case UPRTStructuresEnum.UPD_ENGINE.NEBU:
                    case UPRTStructuresEnum.UPD_ENGINE.GION:
                        return PAPERSIZE_HEIGHT_MAX_NEBU;
                        
                    case UPRTStructuresEnum.UPD_ENGINE.EPCH:
                    case UPRTStructuresEnum.UPD_ENGINE.EPCM:
                        if (SystemConfiguration.Current.PaperSizeLimitBreak)
                        {
                            return PAPERSIZE_MAXIMUM_EX;	//Rainbow limit (extended)
                        }
                        else
                        {
                            return PAPERSIZE_HEIGHT_MAX;
                        }

                    default:
                        return PAPERSIZE_HEIGHT_MAX;
                }
            }
        }

        public String PaperSizeHeightMaxString
        {
            get
            {
                uint precision = 0;
                if (InternationalPreference.Current.CurrentUnit == "inch")
                {
                    precision = 2;
                }
                else
                {
                    precision = 1;
                }

                return InternationalPreference.Current.ConvertCepToUiRoundDown(PaperSizeHeightMax, precision);
            }
        }

        /// <summary>
        /// Reads FinishedSizeHeightMax, so the text follows the first device's feed type and engine
        /// and, for cut sheets, the limit-break setting.
        /// </summary>
        public String CustomPaperSizeHeightMaxString
        {
            get
            {
                uint precision = 0;
                if (InternationalPreference.Current.CurrentUnit == "inch")
                {
                    precision = 2;
                }
                else
                {
                    precision = 1;
                }

                return InternationalPreference.Current.ConvertCepToUiRoundDown(FinishedSizeHeightMax, precision);
            }
        }

        public String PaperSizeHeightRange
        {
            get
            {
                return String.Format(ApplicationStrings.jobRes_pagination_Offset_Range, PaperSizeHeightMinString, PaperSizeHeightMaxString);
            }
        }

        public String CustomPaperSizeHeightRange
        {
            get
            {
                return String.Format(ApplicationStrings.jobRes_pagination_Offset_Range, CustomPaperSizeHeightMinString, CustomPaperSizeHeightMaxString);
            }
        }

        /// <summary>
        /// Reads Items[0] instead of this instance, so every DeviceInfo returns the first device's
        /// value, and an empty Items throws ArgumentOutOfRangeException. A continuous feed returns
        /// an engine value and ignores PaperSizeLimitBreak. On other feeds, an enabled limit break
        /// returns FinishedSizeHeight_Max_EX before the engine is checked. GRIF, for example, gets
        /// 680315 with the break on and 737008 with it off.
        /// </summary>
        public int FinishedSizeHeightMax
        {
            get
            {
                var engine = DeviceInfo.Items[0].EngineType;
                if (Items[0].IsContinuousSheet)
                    switch (engine)
                    {
                        case UPRTStructuresEnum.UPD_ENGINE.HOUH:
                        case UPRTStructuresEnum.UPD_ENGINE.HOUC:
                            return CustomFinishedSizeHeight_HOUX_Max; //conf jq value

                        case UPRTStructuresEnum.UPD_ENGINE.KEYK:
                            return 403200; //conf jq value

                        // REMOVE_10_D_MODEL
                        case UPRTStructuresEnum.UPD_ENGINE.FUDO:
                            return 259200; //conf jq value

                        default:
                            return 504000; //conf jq value
                    }

                //Not limit up to 80 inch for others EVEN after connected with Finish-U 
                if (SystemConfiguration.Current.PaperSizeLimitBreak)
                {
                    return FinishedSizeHeight_Max_EX; //Rainbow limit
                }

                // This switch is reached only for non-continuous feeds with the limit break off.
                // NEBU and GION share a maximum equal to GRIF's.
                switch (engine)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.CHM2:
                        return FinishedSizeHeight_CH2_Max;
                    //MaxHeight of OTLP for PRK1
                    case UPRTStructuresEnum.UPD_ENGINE.GRIF:
                        return FinishedSizeHeight_GRIF_Max;                    
                    case UPRTStructuresEnum.UPD_ENGINE.SHOB:
                        return FinishedSizeHeight_SHOB_Max;                    
                    case UPRTStructuresEnum.UPD_ENGINE.PRDA:
                        return FinishedSizeHeight_PRDA_Max;                    
                    case UPRTStructuresEnum.UPD_ENGINE.NEBU:
                    case UPRTStructuresEnum.UPD_ENGINE.GION:
                        return FinishedSizeHeight_NEBU_Max;                    

                    default:
                    return FinishedSizeHeight_Max;
                }
            }
        }

        /// <summary>
        /// Also reads Items[0]. On non-continuous feeds both branches of the engine switch return
        /// FinishedSizeHeight_Min, so the engine makes no difference there.
        /// </summary>
        public int FinishedSizeHeightMin
        {
            get
            {
                var item = Items[0];
                
                if (item.IsContinuousSheet)
                    switch (item.EngineType)
                    {
                        case UPRTStructuresEnum.UPD_ENGINE.HOUH:
                        case UPRTStructuresEnum.UPD_ENGINE.HOUC:
                            return CustomFinishedSizeHeight_HOUX_Min;

                        case UPRTStructuresEnum.UPD_ENGINE.KEYK:
                        // REMOVE_10_D_MODEL
                        case UPRTStructuresEnum.UPD_ENGINE.FUDO:
                            return CustomFinishedSizeHeight_KEYK_Min;

                        default:
                            return CustomFinishedSizeHeight_RISR_DISN_Min;
                    }
                
                // OTLP_MDA_193(2017241465) - SR[MDA]5m位置調整機能を追加する
                switch (item.EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.DEFE:
                    case UPRTStructuresEnum.UPD_ENGINE.MATE:
                        return FinishedSizeHeight_Min;

                    default:
                        return FinishedSizeHeight_Min;
                }
            }
        }

        /// <summary>
        /// Items[0] decides both the feed and the engine. On a continuous feed, ASKS, SARO and RAUS
        /// follow WidePaperValid as PaperSizeWidthMax does, and other engines get fixed values. On
        /// other feeds only SHOB and PRDA differ from FinishedSizeWidth_Max.
        /// </summary>
        public int FinishedSizeWidthMax
        {
            get
            {
                var item = Items[0];
                
                if (item.IsContinuousSheet)
                    switch (item.EngineType)
                    {
                        case UPRTStructuresEnum.UPD_ENGINE.HOUH:
                        case UPRTStructuresEnum.UPD_ENGINE.HOUC:
                            return 280800; //conf jq value

                        case UPRTStructuresEnum.UPD_ENGINE.ASKS:
                        // OACIS3
                        case UPRTStructuresEnum.UPD_ENGINE.SARO:
                        case UPRTStructuresEnum.UPD_ENGINE.RAUS:
                            if (SystemConfiguration.Current.WidePaperValid)
                            {
                                return WidePaperSizeWidthMax;
                            }
                            else
                            {
                                return 295200; //conf jq value
                            }

                        case UPRTStructuresEnum.UPD_ENGINE.KEYK:                        
                            return 280800; //conf jq value

                        case UPRTStructuresEnum.UPD_ENGINE.FUDO:
                            return 259200; //conf jq value
                        
                        default:
                            return 309600; //conf jq value
                    }
                else //CF with no limit, conf Jq value 
                    switch (item.EngineType)
                    {
                        case UPRTStructuresEnum.UPD_ENGINE.SHOB:
                            return FinishedSizeWidth_SHOB_Max;
                        case UPRTStructuresEnum.UPD_ENGINE.PRDA:
                            return FinishedSizeWidth_PRDA_Max;
                        default:
                            return FinishedSizeWidth_Max;
                    }
            }
        }

        /// <summary>
        /// On a continuous feed, HOUH with HOUC, ASKS, KEYK with FUDO, and the fallback each return
        /// a fixed minimum. SARO and RAUS land in the fallback here, unlike in
        /// FinishedSizeWidthMax. Any other feed returns FinishedSizeWidth_Min.
        /// </summary>
        public int FinishedSizeWidthMin
        {
            get
            {
                var item = Items[0];
                
                if (item.IsContinuousSheet)
                    switch (item.EngineType)
                    {
                        case UPRTStructuresEnum.UPD_ENGINE.HOUH:
                        case UPRTStructuresEnum.UPD_ENGINE.HOUC:
                            return CustomFinishedSizeWidth_HOUX_Min;

                        case UPRTStructuresEnum.UPD_ENGINE.ASKS:
                            return CustomFinishedSizeWidth_ASKS_Min;

                        case UPRTStructuresEnum.UPD_ENGINE.KEYK:
                        // REMOVE_10_D_MODEL
                        case UPRTStructuresEnum.UPD_ENGINE.FUDO:
                            return CustomFinishedSizeWidth_KEYK_Min;

                        default: //RIS, DIS, SED
                            return CustomFinishedSizeWidth_RISR_DISN_Min;
                    }

                // OTLP_MDA_193(2017241465) - SR[MDA]5m位置調整機能を追加する
                return FinishedSizeWidth_Min;
            }
        }

        /// <summary>
        /// Static and reads Items[0]. Every path, including the continuous-feed cases for each
        /// listed engine, returns 172800, so the result is the same for all devices.
        /// </summary>
        public static int DefaultOfCustomLayoutHeight
        {
            get
            {
                var engine = DeviceInfo.Items[0].EngineType;
                
                if (DeviceInfo.Items[0].IsContinuousSheet)
                    switch (engine)
                    {
                        case UPRTStructuresEnum.UPD_ENGINE.HOUH:
                        case UPRTStructuresEnum.UPD_ENGINE.HOUC:
                            return 172800;

                        case UPRTStructuresEnum.UPD_ENGINE.ASKS:
                            return 172800;

                        case UPRTStructuresEnum.UPD_ENGINE.KEYK:
                        // REMOVE_10_D_MODEL
                        case UPRTStructuresEnum.UPD_ENGINE.FUDO:
                            return 172800;
                    }

                //else using returned default value
                return 172800; //conf jq value, RISR, DISN, SED
                
            }
        }

        /// <summary>
        /// Every engine, listed or not, returns 259200, so the result does not depend on the first
        /// device's engine.
        /// </summary>
        public static int DefaultOfCustomLayoutWidth
        {
            get
            {
                switch (DeviceInfo.Items[0].EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.HOUH:
                    case UPRTStructuresEnum.UPD_ENGINE.HOUC:
                        return 259200; //conf jq value

                    case UPRTStructuresEnum.UPD_ENGINE.ASKS:
                        return 259200; //conf jq value

                    case UPRTStructuresEnum.UPD_ENGINE.KEYK:
                    // REMOVE_10_D_MODEL
                    case UPRTStructuresEnum.UPD_ENGINE.FUDO:
                        return 259200; //conf jq value

                    //RIS, DIS, SED
                    default:
                        return 259200; //conf jq value
                }
            }
        }

        /// <summary>
        /// ASKS, KEYK and FUDO get FinishedSizeHeight_Default. Every other engine, whatever its
        /// feed, gets the RISR/DISN custom fold default.
        /// </summary>
        public static int DefaultOfFinishedSizeHeight
        {
            get
            {
                var doc = DeviceInfo.Items[0];
                if (doc.EngineType == UPRTStructuresEnum.UPD_ENGINE.ASKS)
                {
                    return FinishedSizeHeight_Default;
                }
                else if (doc.EngineType == UPRTStructuresEnum.UPD_ENGINE.KEYK
                    // REMOVE_10_D_MODEL
                    || doc.EngineType == UPRTStructuresEnum.UPD_ENGINE.FUDO)
                {
                    return FinishedSizeHeight_Default;
                }

                return CustomFinishedSizeHeight_RISR_DISN_Default;
            }
        }

        /// <summary>
        /// Follows the same grouping as the height: ASKS, KEYK and FUDO get
        /// FinishedSizeWidth_Default, and every other engine gets the RISR/DISN width default.
        /// </summary>
        public static int DefaultOfFinishedSizeWidth
        {
            get
            {
                switch (DeviceInfo.Items[0].EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.ASKS:
                        return FinishedSizeWidth_Default;

                    case UPRTStructuresEnum.UPD_ENGINE.KEYK:
                    // REMOVE_10_D_MODEL
                    case UPRTStructuresEnum.UPD_ENGINE.FUDO:
                        return FinishedSizeWidth_Default;

                    default:
                        return CustomFinishedSizeWidthRISR_DISN_Default;
                }
            }
        }

        /// <summary>
        /// An instance property that reads Items[0]. A PRDA first device gets the PRDA maximum
        /// width, and any other engine gets the common default. DefaultCustomPaperSizeLength below
        /// applies the same rule, using the PRDA finished height.
        /// </summary>
        public int DefaultCustomPaperSizeWidth { get { return (Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.PRDA) ? PAPERSIZE_WIDTH_MAX_PRDA : DefaultCustomPaperSizeWidthCommon; } }

        //For cut的が来た Added in the latest SRVMnt
        public int DefaultCustomPaperSizeLength { get { return (Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.PRDA) ? FinishedSizeHeight_PRDA_Max : DefaultCustomPaperSizeLengthCommon; } }

        //option sub  add heater
        public int SubHeaterOption { get; set; }

        /// <summary>
        /// AddHeaterOption, like SubHeaterOption above, is a plain settable value with no logic
        /// here. Initialize does not fill either one, so both stay 0 until set.
        /// </summary>
        public int AddHeaterOption { get; set; }

        #endregion

        /// <summary>
        /// Returns 4 until SetHeadModuleNum changes it.
        /// </summary>
        public int HeadModuleNum { get { return _HeadModuleNum; } }     // HOUX/HOUC OTLP 2 Lane数対応 2016/3/22

        // HOUX/HOUC OTLP 2 Lane数対応 2016/3/22 >
        public void SetHeadModuleNum(int value)
        {
            _HeadModuleNum = value;
        }
        // < HOUX/HOUC OTLP 2 Lane数対応 2016/3/22

        public bool IsILSExixt
        {
            // True only for ASKS. SARO and RAUS, which share ASKS's limits elsewhere, return
            // false.
            get
            {
                if (EngineType == UPRTStructuresEnum.UPD_ENGINE.ASKS)
                {
                    return true;
                }
                return false;
            }
        }

        public bool IsBadNozzleCorrect 
        { 
            get 
            {
                // True only for SARO and RAUS.
                switch (EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.SARO:
                    case UPRTStructuresEnum.UPD_ENGINE.RAUS:
                        return true;

                    default:
                        break;
                }

                return false;
            }
        }

        public bool IsUIControlAttentionLight
        {
            get
            {
                // False only for FUDO; every other engine, including NONE, returns true.
                if (EngineType == UPRTStructuresEnum.UPD_ENGINE.FUDO)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// After Initialize(PropArray) this holds an empty string when the device does not report
        /// the key. The engine-only Initialize leaves it null.
        /// </summary>
        public string SrvHwInfo { get; private set; }

        public bool KoOlinaDIA 
        { 
            get 
            {
                // Needs both CHM2 and an exact, case-sensitive match of SrvHwInfo to "V1_K". A
                // null or empty SrvHwInfo gives false.
                return EngineType == UPRTStructuresEnum.UPD_ENGINE.CHM2 && SrvHwInfo == "V1_K";
            }
        }

        public bool IsEnableHotFolderCombinedJob
        {
            get
            {
                // False only for CHM2; every other engine returns true.
                switch (EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.CHM2:
                        return false;

                    default:
                        break;
                }

                return true;
            }
        }

        /// <summary>
        /// Holds 0 by default. Initialize sets it only in standalone mode, and this setter method
        /// is the only other way to change it.
        /// </summary>
        public int VerificationConnect { get; private set; }

        public void SetVerificationConnect(int value)
        {
            VerificationConnect = value;
        }

        public int VerificationInfo { get; private set; }

        /// <summary>
        /// Set together with VerificationConnect in standalone mode, and it holds the same 0-or-1
        /// value there.
        /// </summary>
        public void SetVerificationInfo(int value)
        {
            VerificationInfo = value;
        }
    }

}
