/*
 * Keeps a shared, static list of printer devices. For each device it stores the engine, feed,
 * colour, speed, media and unit values, plus tray, destination and consumable list models that are
 * built on demand. One of the two Initialize overloads must run first. Each overload replaces
 * Items with a new collection and fills every new DeviceInfo. It then registers that device's
 * per-engine layout resource files with the application's items-settings manager and reinitializes
 * ProductDependValues. Callers then find devices through Items or FindDeviceById and read names
 * built from EngineType, MaxColorSpped and VariantType.
 */
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;

using PrintServiceImpl = TalviTec.PPSP.PrintService;
using UPRTStructuresEnum = TalviTec.PPSP.Services.UPRTStructuresEnum;
namespace TalviTec.PPSP.Framework.Printer
{
    /// <summary>
    /// The constructor is private, so instances come only from the Initialize methods, which also
    /// set every property through its private setter.
    /// </summary>
    public class DeviceInfo
    {
        /// <summary>
        /// Slot value meaning no special toner is loaded. A device counts as SpTonerSupported when
        /// any of its four SpToner slots reports a different value.
        /// </summary>
        readonly int UPD_SPCOL_NOLOAD = 7;

        #region メンバー変数

        /// <summary>
        /// Each list-model field below starts null. The matching property creates it on first read,
        /// passing this device's Id, and keeps it for the life of the instance.
        /// </summary>
        private Printer.Models.PrinterStatusModel _printerStatusModel;

        private Printer.Models.FeederTrayListModel _feederListModel;

        private Printer.Models.SyteRoListModel _syteRoListModel;

        private Printer.Models.AutoTrayListModel _autoTrayListModel;

        private Printer.Models.InsertTrayListModel _insertTrayListModel;

        private Printer.Models.FirstPageTrayListModel _firstPageTrayListModel;

        private Printer.Models.SpesialPageTrayListModel _spesialPageTrayListModel;

        private Printer.Models.ExceptionPageTrayListModel _exceptionPageTrayListModel;

        private Printer.Models.CoverPageTrayListModel _coverPageTrayListModel;

        private Printer.Models.PreflightTrayListModel _preflightTrayListModel;

        private Printer.Models.CoverPageJobTrayListModel _coverPageJobTrayListModel;

        private Printer.Models.CoverPageJobTrayLcdsListModel _coverPageJobTrayLcdsListModel;

        private Printer.Models.RecoveryTrayListModel _recoveryTrayListModel;

        private Printer.Models.AllTrayListModel _allSyteRos;

        private Printer.Models.OutputTrayListModel _outputTrayListModel;

        private Printer.Models.PaperDestinationListModel _paperDestListModel;

        private Printer.Models.OverwriteDestinationListModel _overwriteDestListModel;

        private Printer.Models.LcdsDestinationListModel _lcdsDestListModel;

        private Printer.Models.CalibOutputListModel _calibOutputListModel;

        private Printer.Models.AllDestinationListModel _allPaperDestinations;

        private Printer.Models.InkUsageListModel _inkUsageListModel;

        // 機能追加対応 2012/09/27
        private Printer.Models.WasteBottleAndDrumInfoListModel _WasteBottleAndDrumInfoListModel;
        private Printer.Models.DustboxInfoListModel _DustboxInfoListModel;
        private Printer.Models.OtherConsumerableListModel _OtherConsumerableListModel;
        private Printer.Models.DiskUsageListModel _DiskUsageListModel;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// 稼働中のプリンターのインスタンスを生成します。
        /// </summary>
        private DeviceInfo()
        {
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// Null until an Initialize overload runs. Each later call replaces the collection instead
        /// of clearing it, so code holding the earlier collection still sees the old devices.
        /// </summary>
        public static ObservableCollection<DeviceInfo> Items
        {
            get;
            private set;
        }

        /// <summary>
        /// Sets up a single device with Id 1 from only an engine code. Every other property keeps
        /// its default, so Colors is 0, IsColor is false and the mono resource files are chosen. No
        /// list models are built here.
        /// </summary>
        public static void Initialize(uint engineType)
        {
            Items = new ObservableCollection<DeviceInfo>();
            DeviceInfo device = new DeviceInfo();
            device.Id = 1;
            // The raw code is cast without a range check. An undefined value still converts, and
            // StringEngineType then gives its number as text.
            device.EngineType = (UPRTStructuresEnum.UPD_ENGINE)engineType;
            Items.Add(device);

            //プリンター独自の言語リソースを新しいプリンタと入れ替える
            device.CreateItemsSettings();

            // Runs only after the device is in Items and its resource files have been handed to
            // the items-settings manager.
            ProductDependValues.Current.Initialize();
        }

        /// <summary>
        /// Builds one device per array entry, in array order. Keys read without a Contains check
        /// are expected in every entry. The optional keys (the four SpToner slots, IsBustle,
        /// VariantType, IsDuplex, UpperUnitId, LowerUnitId) leave their property at 0 or false when
        /// absent. An empty array leaves Items empty and registers no resources.
        /// </summary>
        public static void Initialize(PrintServiceImpl.PropArray devices, bool autoGenerateList = true)
        {
            int count = devices.Length;
            Items = new ObservableCollection<DeviceInfo>();

            for (int i = 0; i < count; i++)
            {
                // Each element of the array's object[] item is cast to a property dictionary
                // holding one device's attributes.
                PrintServiceImpl.PropDict attributes = (PrintServiceImpl.PropDict)((object[])devices.item)[i];

                DeviceInfo device = new DeviceInfo();

                // The device is added before any attribute is read, so Items already holds it
                // while its properties are filled and its list models are built.
                Items.Add(device);

                // Id is set first because every list model built further down receives it in its
                // constructor.
                device.Id = attributes.Get<uint>("Id");

                device.EngineType = (UPRTStructuresEnum.UPD_ENGINE)attributes.Get<uint>("EngineType");

                device.FeedType = (UPRTStructuresEnum.UPD_FEED)attributes.Get<uint>("FeedType");
                device.Sides = attributes.Get<uint>("Sides");
                device.Colors = attributes.Get<uint>("Colors");
                // uppper/loverの同時取得不能のため不達の場合もfalse
                if (attributes.Contains("SpToner1") && attributes.Contains("SpToner2") &&
                    attributes.Contains("SpToner3") && attributes.Contains("SpToner4"))
                {
                    // True when at least one slot differs from UPD_SPCOL_NOLOAD. For example, one
                    // slot with another value and three no-load slots give true, while all four
                    // no-load give false.
                    device.SpTonerSupported = (attributes.Get<uint>("SpToner1") != device.UPD_SPCOL_NOLOAD ||
                                          attributes.Get<uint>("SpToner2") != device.UPD_SPCOL_NOLOAD ||
                                          attributes.Get<uint>("SpToner3") != device.UPD_SPCOL_NOLOAD ||
                                          attributes.Get<uint>("SpToner4") != device.UPD_SPCOL_NOLOAD);
                }
                else
                {
                    // A missing key makes the result false, even when the slots that are present
                    // report loaded toner.
                    device.SpTonerSupported = false;
                }
                if (attributes.Contains("IsBustle"))
                {
                    device.IsBustle = attributes.Get<bool>("IsBustle");
                }

                if (attributes.Contains("VariantType"))
                {
                    device.VariantType = attributes.Get<uint>("VariantType");
                }

                Logger.Debug("engine={0}, feed={1} sides={2} colors={3} bustle={4} variant={5}", device.EngineType, device.FeedType, device.Sides, device.Colors,device.IsBustle,device.VariantType );

                device.MaxMonoSpped = attributes.Get<uint>("MaxMonoSpped");
                // Copied unchanged. MaxColorSpped later also decides which CHMX display name
                // GetDeviceDisplayName returns.
                device.MaxColorSpped = attributes.Get<uint>("MaxColorSpped");
                device.MaxCFSpped = attributes.Get<uint>("MaxCFSpped");

                device.MinMediaWeight = attributes.Get<uint>("MinMediaWeight");
                device.MaxMediaWeight = attributes.Get<uint>("MaxMediaWeight");
                device.IsMediaWeightRangeSupported = attributes.Get<bool>("IsMediaWeightRangeSupported");

                device.MinMediaX = attributes.Get<uint>("MinMediaX");
                device.MaxMediaX = attributes.Get<uint>("MaxMediaX");
                device.MinMediaY = attributes.Get<uint>("MinMediaY");
                device.MaxMediaY = attributes.Get<uint>("MaxMediaY");

                device.UpperBanArea = attributes.Get<uint>("UpperBanArea");
                device.LowerBanArea = attributes.Get<uint>("LowerBanArea");
                device.LeftBanArea = attributes.Get<uint>("LeftBanArea");
                device.RightBanArea = attributes.Get<uint>("RightBanArea");

                device.DiaNumDevice = attributes.Get<uint>("DiaNumDevice");
                device.DiaNumAssign = attributes.Get<uint>("DiaNumAssign");

                if (attributes.Contains("IsDuplex"))
                {
                    device.IsDuplex = attributes.Get<bool>("IsDuplex");
                }

                if (attributes.Contains("UpperUnitId"))
                {
                    device.UpperUnitId = attributes.Get<uint>("UpperUnitId");
                }

                if (attributes.Contains("LowerUnitId"))
                {
                    device.LowerUnitId = attributes.Get<uint>("LowerUnitId");
                }

                // Reading each property forces its list model to be created now, so the logged
                // counts describe this device. Status, CoverPageJobTrayLcds and the consumable and
                // disk lists are not read here, so they stay unbuilt until first use.
                if (autoGenerateList)
                {
                    var feedTray = device.FeederTrays;
                    var outputTray = device.OutputTrays;
                    var paperSrc = device.SyteRos;
                    var autoTray = device.AutoTrays;
                    var insertTray = device.InsertTrays;
                    var specialPageTray = device.SpecialPageTray;
                    var exceptionPageTray = device.ExceptionPageTray;
                    var firstPageTray = device.FirstPageTray;
                    var coverPageTray = device.CoverPageTray;
                    // Reading PaperDestinations here creates it in load mode, so a later
                    // CreatePaperDestinationsNoLoad call on this device has no effect.
                    var paperDest = device.PaperDestinations;
                    var calibTray = device.CalibOutputTrays;
                    var inkList = device.InkUsages;

                    var preflightTray = device.PreflightTray;
                    var coverPageJobTray = device.CoverPageJobTray;
                    var recoveryTray = device.RecoveryTray;
                    var overwriteDst = device.OverwritePaperDestinations;
                    var lcdsDst = device.LcdsPaperDestinations;
                    var allTray = device.AllSyteRos;
                    var allDest = device.AllPaperDestinations;

                    Logger.Debug("feedTray={0}, outputTray={1}, paperSrc={2}, autoTray={3}, insertTray={4}, specialPageTray={5}, paperDest={6}, inkList={7}, coverPageTray={8}, exceptionPageTray={9}, preflightTray={10}, coverPageJobTray={11}, recoveryTray={12}, overwriteDst={13}, lcdsDst={14}, allTray={15}, allDest{16}", feedTray.Count, outputTray.Count, paperSrc.Count, autoTray.Count, insertTray.Count, specialPageTray.Count, paperDest.Count, inkList.Count, coverPageTray.Count, exceptionPageTray.Count, preflightTray.Count, coverPageJobTray.Count, recoveryTray.Count, overwriteDst.Count, lcdsDst.Count, allTray.Count, allDest.Count);
                }

                //このデバイス独自の言語リソースを作成して保存
                device.CreateItemsSettings();

                //デバイス固有の値を初期化
                ProductDependValues.Current.Initialize();
            }
        }

        //プリンター独自の言語リソースを作成して、アプリケーションのメモリが保持するリソースに追加します。
        private void CreateItemsSettings()
        {
            // Any exception is logged and swallowed, so device setup continues without the
            // resources. That includes Application.Current not implementing IItemsSettingsManager,
            // where the as-cast gives null.
            try
            {
                // The files are registered under StringEngineType, so HOUH and HOUC devices use
                // the same key, HOUX.
                Collection<string> files = GetItemsSettingsFiles();
                (Application.Current as IItemsSettingsManager).ItemsSettingsDict.AddFiles(StringEngineType, files);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the base file for each route followed by one variant per type, so 19 routes
        /// times 9 names gives 171 resource names. Example:
        /// "TalviTec.PPSP.ClientAsset.Configs.GridItemsSettings_color.xml".
        /// </summary>
        private Collection<string> GetItemsSettingsFiles()
        {
            // Names are added in route order: each route's base file first, then its typed
            // variants in the order of the types array.
            Collection<string> files = new Collection<string>();
            string ext = ".xml";
            string joiner = "_";
            // Common prefix of every returned name. Route strings may add further dot-separated
            // segments, as the JobProperty routes do.
            string dir = "TalviTec.PPSP.ClientAsset.Configs.";
            string[] routes =
            {
                "AccordionItemsSettings",
                "ComboBoxItemsSettings",
                "GridItemsSettings",
                "MenuItemsSettings",
                "TabItemsSettings",
                "TreeItemsSettings",
                "ListBoxItemsSettings",
                "JobProperty.AccordionItemsSettings",
                "JobProperty.ComboBoxItemsSettings",
                "JobProperty.GridItemsSettings",
                "JobProperty.MenuItemsSettings",
                "JobProperty.TabItemsSettings",
                "JobProperty.TreeItemsSettings",
                "JobProperty.ListBoxItemsSettings",
                "JobProperty.JobPropertySettings",
                "JobProperty.JobPropertyUnitConstituents",
                "JobProperty.SummaryConstituents",
                "JobProperty.SummaryConstituentsLcds",
                "SystemItemsSettings",
            };
            // Each suffix comes from device state or the current SystemConfiguration. For example,
            // a four-colour cut-sheet HOUC device gives color, cut and HOUX. These are followed by
            // the theme, the pointing device, HOUX_ plus the pointing device, the market region,
            // and the theme_ plus the pointing device.
            string[] types =
            {
                IsColor ? "color" : "mono",
                IsCutSheet ? "cut" : "cf",
                StringEngineType,
                SystemConfiguration.Current.Theme.ToString(),
                SystemConfiguration.Current.PointingDevice.ToString(),
                StringEngineType + "_" + SystemConfiguration.Current.PointingDevice.ToString(),
                SystemConfiguration.Current.MarketRegion.ToString(),
                SystemConfiguration.Current.Theme.ToString() + "_" + SystemConfiguration.Current.PointingDevice.ToString()
            };
            foreach (string route in routes)
            {
                files.Add(dir + route + ext);
                foreach (string type in types)
                {
                    // Example: route JobProperty.TabItemsSettings with type cf gives
                    // TalviTec.PPSP.ClientAsset.Configs.JobProperty.TabItemsSettings_cf.xml.
                    files.Add(dir + route + joiner + type + ext);
                }
            }
            return files;
        }

        /// <summary>
        /// Returns the first device whose Id matches, or null when none does. Items must already be
        /// set by Initialize, because Where throws on a null source.
        /// </summary>
        public static DeviceInfo FindDeviceById(uint iotId)
        {
            return Items.Where(x => x.Id == iotId).FirstOrDefault();
        }

        public uint Id
        {
            get;
            private set;
        }

        public UPRTStructuresEnum.UPD_ENGINE EngineType
        {
            get;
            private set;
        }

        /// <summary>
        /// Used as the resource key and as a file-name suffix. HOUH and HOUC both map to HOUX, and
        /// every other engine uses its enum name.
        /// </summary>
        public string StringEngineType
        {
            get
            {
                switch (EngineType)
                {
                    // IotMimic処理できないフィールドに大して、固定値で対応する。
                    case UPRTStructuresEnum.UPD_ENGINE.HOUH:
                    case UPRTStructuresEnum.UPD_ENGINE.HOUC:
                        return "HOUX";
                    default:
                        return this.EngineType.ToString();
                }
            }
        }

        /// <summary>
        /// Engines without a case here, such as SABA, CHMX or SKSM, give ???. HOUH and HOUC both
        /// give HOU.
        /// </summary>
        public string ShortEngineType
        {
            get
            {
                switch (EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.EPH:
                        return "EPH";
                    case UPRTStructuresEnum.UPD_ENGINE.EPM:
                        return "EPM";
                    case UPRTStructuresEnum.UPD_ENGINE.RIS:
                        return "RIS";
                    case UPRTStructuresEnum.UPD_ENGINE.SED:
                        //②SEDの略称
                        return "SED";
                    case UPRTStructuresEnum.UPD_ENGINE.DAI:
                        return "DAI";
                    case UPRTStructuresEnum.UPD_ENGINE.HOUH:
                    case UPRTStructuresEnum.UPD_ENGINE.HOUC:
                        return "HOU";
                    case UPRTStructuresEnum.UPD_ENGINE.FMA:
                        return "FMA";
                    case UPRTStructuresEnum.UPD_ENGINE.CH2:
                        return "CH2";
                    case UPRTStructuresEnum.UPD_ENGINE.STN:
                        return "STN";
                    case UPRTStructuresEnum.UPD_ENGINE.JET:
                        return "JET";
                    case UPRTStructuresEnum.UPD_ENGINE.PRS:
                        return "PRS";
                    case UPRTStructuresEnum.UPD_ENGINE.ASK:
                        return "ASK";
                    default:
                        return "???";
                }
            }
        }

        /// <summary>
        /// Cast from the raw FeedType attribute. It alone decides IsCutSheet and IsContinuousSheet.
        /// </summary>
        public UPRTStructuresEnum.UPD_FEED FeedType
        {
            get;
            private set;
        }

        public uint Sides
        {
            get;
            private set;
        }

        public uint Colors
        {
            get;
            private set;
        }

        /// <summary>
        /// More than one colour counts as colour: Colors 1 gives false and 4 gives true. The 0 left
        /// by the single-engine Initialize also gives false.
        /// </summary>
        public bool IsColor
        {
            get { return Colors > 1; }
        }

        //SPToner装着可能を判定するためのプロパティ
        public bool SpTonerSupported
        {
            get;
            private set;
        }

        /// <summary>
        /// Only FDSHT counts as cut sheet. Any other feed makes the resource-file suffix cf.
        /// </summary>
        public bool IsCutSheet
        {
            get { return FeedType == UPRTStructuresEnum.UPD_FEED.FDSHT; }
        }

        /// <summary>
        /// A FeedType that is neither FDSHT nor FDROL makes both this property and IsCutSheet
        /// false.
        /// </summary>
        public bool IsContinuousSheet
        {
            //連帳時はtrueが返る。それ以外はfalseが返る。
            get { return FeedType == UPRTStructuresEnum.UPD_FEED.FDROL; }
        }

        /// <summary>
        /// Set only when the entry carries an IsDuplex key, otherwise false.
        /// </summary>
        public bool IsDuplex
        {
            get;
            private set;
        }

        /// <summary>
        /// Set only when the entry carries an IsBustle key, otherwise false.
        /// </summary>
        public bool IsBustle
        {
            get;
            private set;
        }

        /// <summary>
        /// 0 when the key is absent. GetDeviceDisplayName treats any nonzero value as the
        /// alternative EPH or EPM model.
        /// </summary>
        public uint VariantType
        {
            get;
            private set;
        }

        /// <summary>
        /// UpperUnitId and LowerUnitId stay 0 when the device entry lacks their keys.
        /// </summary>
        public uint UpperUnitId
        {
            get;
            private set;
        }

        public uint LowerUnitId
        {
            get;
            private set;
        }

        /// <summary>
        /// Core.cの定義に準拠する値をセットする。
        /// 最大印字速度のCurrent値はCore.iの定義による。
        /// </summary>

        public uint MaxMonoSpped { get; private set; }

        /// <summary>
        /// Besides its own use, it picks the CHMX display name. Exactly 100 or 80 select the
        /// specific names, and any other value selects the generic one.
        /// </summary>
        public uint MaxColorSpped { get; private set; }

        public uint MaxCFSpped { get; private set; }

        public uint MaxMediaWeight
        {
            get;
            private set;
        }

        public uint MinMediaWeight
        {
            get;
            private set;
        }

        public bool IsMediaWeightRangeSupported
        {
            get;
            private set;
        }

        public uint MaxMediaX
        {
            get;
            private set;
        }

        public uint MinMediaX
        {
            get;
            private set;
        }

        public uint MaxMediaY
        {
            get;
            private set;
        }

        public uint MinMediaY
        {
            get;
            private set;
        }

        public uint UpperBanArea
        {
            get;
            private set;
        }

        public uint LowerBanArea
        {
            get;
            private set;
        }

        public uint LeftBanArea
        {
            get;
            private set;
        }

        public uint RightBanArea
        {
            get;
            private set;
        }

        public uint DiaNumDevice
        {
            get;
            private set;
        }

        public uint DiaNumAssign
        {
            get;
            private set;
        }
        #endregion
        #region メソッド

        /// <summary>
        /// Recomputed on every read from EngineType, MaxColorSpped and VariantType.
        /// </summary>
        public string DeviceName
        {
            get
            {
                return GetDeviceDisplayName(EngineType, MaxColorSpped, VariantType);
            }
        }

        /// <summary>
        /// Static, so a name can be built from raw values without a device. Engines without a case,
        /// such as CH2, STN, JET, PRS or ASK, give the literal Unknown. For example, CHMX with
        /// speed 90 gives the generic CHMX name, and EPM with variant 2 gives the EPM 180 name.
        /// </summary>
        public static string GetDeviceDisplayName(UPRTStructuresEnum.UPD_ENGINE engineType, uint maxColorSpeed, uint variantType = 0)
        {
            switch (engineType)
            {
                case UPRTStructuresEnum.UPD_ENGINE.SABA:
                    return TalviTec.PPSP.Foundation.Resources.Messages.ProductNameStrings.productName_SABA;
                case UPRTStructuresEnum.UPD_ENGINE.CHMX:
                    if (maxColorSpeed == 100)
                    {
                        return TalviTec.PPSP.Foundation.Resources.Messages.ProductNameStrings.productName_CHMX_1000;
                    }
                    else if (maxColorSpeed == 80)
                    {
                        return TalviTec.PPSP.Foundation.Resources.Messages.ProductNameStrings.productName_CHMX_800;
                    }
                    return TalviTec.PPSP.Foundation.Resources.Messages.ProductNameStrings.productName_CHMX;
                case UPRTStructuresEnum.UPD_ENGINE.EPH:
                    if (variantType == 0)
                    {
                        return TalviTec.PPSP.Foundation.Resources.Messages.ProductNameStrings.productName_EPCH;
                    }
                    else // variantType Intermediate type 
                    {
                        return TalviTec.PPSP.Foundation.Resources.Messages.ProductNameStrings.productName_EPCH_3100;
                    }
                case UPRTStructuresEnum.UPD_ENGINE.EPM:
                    if (variantType == 0)
                    {
                        return TalviTec.PPSP.Foundation.Resources.Messages.ProductNameStrings.productName_EPCM;
                    }
                    else // variantType Intermediate type 
                    {
                        return TalviTec.PPSP.Foundation.Resources.Messages.ProductNameStrings.productName_EPCM_180;
                    }
                case UPRTStructuresEnum.UPD_ENGINE.SKSM:
                    return TalviTec.PPSP.Foundation.Resources.Messages.ProductNameStrings.productName_SKSM;
                case UPRTStructuresEnum.UPD_ENGINE.RIS:
                    return TalviTec.PPSP.Foundation.Resources.Messages.ProductNameStrings.productName_RISR;
                case UPRTStructuresEnum.UPD_ENGINE.DAI:
                    return TalviTec.PPSP.Foundation.Resources.Messages.ProductNameStrings.productName_DISN;
                case UPRTStructuresEnum.UPD_ENGINE.SED:
                    return TalviTec.PPSP.Foundation.Resources.Messages.ProductNameStrings.productName_SED;
                case UPRTStructuresEnum.UPD_ENGINE.HOUH:
                    return TalviTec.PPSP.Foundation.Resources.Messages.ProductNameStrings.productName_HOUH;
                case UPRTStructuresEnum.UPD_ENGINE.HOUC:
                    return TalviTec.PPSP.Foundation.Resources.Messages.ProductNameStrings.productName_HOUC;
                case UPRTStructuresEnum.UPD_ENGINE.FMA:
                    return TalviTec.PPSP.Foundation.Resources.Messages.ProductNameStrings.productName_FUMA;
                default:
                    return "Unknown";
            }
        }

        public string DisplayName
        {
            get
            {
                // The ApplicationStrings format receives DeviceName as argument 0 and Id as
                // argument 1.
                return string.Format(TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.iotMimic_printerName, this.DeviceName, this.Id);
            }
        }

        /// <summary>
        /// Anything that turns a DeviceInfo into text gets DisplayName.
        /// </summary>
        public override string ToString()
        {
            return this.DisplayName;
        }

        /// <summary>
        /// Built on first read with this device's Id and reused afterwards. Each list property
        /// below follows the same pattern, so Id must already be set when any of them is first
        /// read.
        /// </summary>
        public Printer.Models.PrinterStatusModel Status
        {
            get
            {
                if (this._printerStatusModel == null)
                {
                    this._printerStatusModel = new Printer.Models.PrinterStatusModel(this.Id);
                }

                return this._printerStatusModel;
            }
        }
        public Printer.Models.FeederTrayListModel FeederTrays
        {
            get
            {
                if (this._feederListModel == null)
                {
                    this._feederListModel = new Printer.Models.FeederTrayListModel(this.Id);
                }
                return this._feederListModel;
            }
        }

        public Printer.Models.SyteRoListModel SyteRos
        {
            get
            {
                if (this._syteRoListModel == null)
                {
                    this._syteRoListModel = new Printer.Models.SyteRoListModel(this.Id);
                }
                return this._syteRoListModel;
            }
        }

        public Printer.Models.AutoTrayListModel AutoTrays
        {
            get
            {
                if (this._autoTrayListModel == null)
                {
                    this._autoTrayListModel = new Printer.Models.AutoTrayListModel(this.Id);
                }
                return this._autoTrayListModel;
            }
        }

        public Printer.Models.InsertTrayListModel InsertTrays
        {
            get
            {
                if (this._insertTrayListModel == null)
                {
                    this._insertTrayListModel = new Printer.Models.InsertTrayListModel(this.Id);
                }
                return this._insertTrayListModel;
            }
        }

        public Printer.Models.FirstPageTrayListModel FirstPageTray
        {
            get
            {
                if (this._firstPageTrayListModel == null)
                {
                    this._firstPageTrayListModel = new Printer.Models.FirstPageTrayListModel(this.Id);
                }
                return this._firstPageTrayListModel;
            }
        }

        public Printer.Models.SpesialPageTrayListModel SpecialPageTray
        {
            get
            {
                if (this._spesialPageTrayListModel == null)
                {
                    this._spesialPageTrayListModel = new Printer.Models.SpesialPageTrayListModel(this.Id);
                }
                return this._spesialPageTrayListModel;
            }
        }

        public Printer.Models.ExceptionPageTrayListModel ExceptionPageTray
        {
            get
            {
                if (this._exceptionPageTrayListModel == null)
                {
                    this._exceptionPageTrayListModel = new Printer.Models.ExceptionPageTrayListModel(this.Id);
                }
                return this._exceptionPageTrayListModel;
            }
        }

        public Printer.Models.CoverPageTrayListModel CoverPageTray
        {
            get
            {
                if (this._coverPageTrayListModel == null)
                {
                    this._coverPageTrayListModel = new Printer.Models.CoverPageTrayListModel(this.Id);
                }
                return this._coverPageTrayListModel;
            }
        }

        public Printer.Models.PreflightTrayListModel PreflightTray
        {
            get
            {
                if (this._preflightTrayListModel == null)
                {
                    this._preflightTrayListModel = new Printer.Models.PreflightTrayListModel(this.Id);
                }
                return this._preflightTrayListModel;
            }
        }

        public Printer.Models.CoverPageJobTrayListModel CoverPageJobTray
        {
            get
            {
                if (this._coverPageJobTrayListModel == null)
                {
                    this._coverPageJobTrayListModel = new Printer.Models.CoverPageJobTrayListModel(this.Id);
                }
                return this._coverPageJobTrayListModel;
            }
        }

        public Printer.Models.CoverPageJobTrayLcdsListModel CoverPageJobTrayLcds
        {
            get
            {
                if (this._coverPageJobTrayLcdsListModel == null)
                {
                    this._coverPageJobTrayLcdsListModel = new Printer.Models.CoverPageJobTrayLcdsListModel(this.Id);
                }
                return this._coverPageJobTrayLcdsListModel;
            }
        }

        public Printer.Models.RecoveryTrayListModel RecoveryTray
        {
            get
            {
                if (this._recoveryTrayListModel == null)
                {
                    this._recoveryTrayListModel = new Printer.Models.RecoveryTrayListModel(this.Id);
                }
                return this._recoveryTrayListModel;
            }
        }

        public Printer.Models.AllTrayListModel AllSyteRos
        {
            get
            {
                if (this._allSyteRos == null)
                {
                    this._allSyteRos = new Printer.Models.AllTrayListModel(this.Id);
                }
                return this._allSyteRos;
            }
        }

        public Printer.Models.OutputTrayListModel OutputTrays
        {
            get
            {
                if (this._outputTrayListModel == null)
                {
                    this._outputTrayListModel = new Printer.Models.OutputTrayListModel(this.Id);
                }
                return this._outputTrayListModel;
            }
        }

        public Printer.Models.PaperDestinationListModel PaperDestinations
        {
            get
            {
                if (this._paperDestListModel == null)
                {
                    // Built in load mode, with the second argument false. Whichever runs first,
                    // this getter or CreatePaperDestinationsNoLoad, fixes the mode for the life of
                    // the device.
                    this._paperDestListModel = new Printer.Models.PaperDestinationListModel(this.Id, false /* no load */, false);
                }
                return this._paperDestListModel;
            }
        }

        /// <summary>
        /// Creates the destination list in no-load mode only if none exists yet. It must run before
        /// anything reads PaperDestinations, including Initialize with autoGenerateList true, or it
        /// does nothing.
        /// </summary>
        public void CreatePaperDestinationsNoLoad()
        {
            if (this._paperDestListModel == null)
            {
                this._paperDestListModel = new Printer.Models.PaperDestinationListModel(this.Id, true /* no load */, false);
            }
        }

        public Printer.Models.OverwriteDestinationListModel OverwritePaperDestinations
        {
            get
            {
                if (this._overwriteDestListModel == null)
                {
                    this._overwriteDestListModel = new Printer.Models.OverwriteDestinationListModel(this.Id);
                }
                return this._overwriteDestListModel;
            }
        }

        public Printer.Models.LcdsDestinationListModel LcdsPaperDestinations
        {
            get
            {
                if (this._lcdsDestListModel == null)
                {
                    this._lcdsDestListModel = new Printer.Models.LcdsDestinationListModel(this.Id);
                }
                return this._lcdsDestListModel;
            }
        }

        public Printer.Models.CalibOutputListModel CalibOutputTrays
        {
            get
            {
                if (this._calibOutputListModel == null)
                {
                    this._calibOutputListModel = new Printer.Models.CalibOutputListModel(this.Id);
                }
                return this._calibOutputListModel;
            }
        }

        public Printer.Models.AllDestinationListModel AllPaperDestinations
        {
            get
            {
                if (this._allPaperDestinations == null)
                {
                    this._allPaperDestinations = new Printer.Models.AllDestinationListModel(this.Id);
                }
                return this._allPaperDestinations;
            }
        }

        public Printer.Models.InkUsageListModel InkUsages
        {
            get
            {
                if (this._inkUsageListModel == null)
                {
                    this._inkUsageListModel = new Printer.Models.InkUsageListModel(this.Id);
                }
                return this._inkUsageListModel;
            }
        }

        // 機能追加対応 2012/09/27
        public Printer.Models.WasteBottleAndDrumInfoListModel WasteBottleAndDrumInfos
        {
            get
            {
                if (this._WasteBottleAndDrumInfoListModel == null)
                {
                    this._WasteBottleAndDrumInfoListModel = new Printer.Models.WasteBottleAndDrumInfoListModel(this.Id);
                }
                return this._WasteBottleAndDrumInfoListModel;
            }
        }

        public Printer.Models.DustboxInfoListModel DustboxInfos
        {
            get
            {
                if (this._DustboxInfoListModel == null)
                {
                    this._DustboxInfoListModel = new Printer.Models.DustboxInfoListModel(this.Id);
                }
                return this._DustboxInfoListModel;
            }
        }

        public Printer.Models.OtherConsumerableListModel OtherConsumerables
        {
            get
            {
                if (this._OtherConsumerableListModel == null)
                {
                    this._OtherConsumerableListModel = new Printer.Models.OtherConsumerableListModel(this.Id);
                }
                return this._OtherConsumerableListModel;
            }
        }

        public Printer.Models.DiskUsageListModel DiskUsages
        {
            get
            {
                if (this._DiskUsageListModel == null)
                {
                    // The only list model here that is built without the device Id.
                    this._DiskUsageListModel = new Printer.Models.DiskUsageListModel();
                }
                return this._DiskUsageListModel;
            }
        }
        #endregion
    }
}
