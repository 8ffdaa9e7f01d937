using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Text;
using System.Windows.Media;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.States;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using CB = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// Provides system configuration settings.
    /// </summary>
    /// <remarks>
    /// This type is a singleton. 
    /// Application root will invoke the private constructor to build the instance.
    /// </remarks>
    public class SystemConfiguration
    {
        //singlton instance
        private static SystemConfiguration _instance = null;

        private bool _widePaperValid;

        private System.Text.Encoding _serverEncoding;

        private bool _available_IPP = true;

        /// <summary>
        /// In order to prevent initialization explicitly, intialize the default value here.
        /// </summary>
        private SystemConfiguration()
        {
        }

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        public static SystemConfiguration Current
        {
            get
            {
                // Lazy creation with no lock: two threads that reach this getter before the
                // instance exists can each build one, and one of them wins. Everything below
                // assumes a single instance, so read Current once from the UI thread during
                // start-up before other threads touch it.
                return _instance ?? (_instance = new SystemConfiguration());
            }
        }

        /// <summary>
        /// The active sensor option available.
        /// When active sensor unit is installed, this property is set as true.
        /// </summary>
        /// <value>
        /// The active sensor option available.
        /// </value>
        public bool ActiveSensorOptionAvailable { get; set; }

        /// <summary>
        /// 1cインストール状態を表す
        /// true:インストール済み
        /// false:インストールされていない
        /// </summary>
        /// <value>
        /// <c>true</c> if 1c is installed; otherwise, <c>false</c>.
        /// </value>
        public bool Is1cConfig { get; private set; }

        /// <summary>
        /// Gets the platform name.
        /// </summary>
        /// <value>
        /// The platform name.
        /// </value>
        public string PlatformName
        {
            get
            {
                return CB.splash_platformName_lbl;
            }
        }

        /// <summary>
        /// Gets the market region like JP, US... used for adjusting theme by region.
        /// </summary>
        /// <value>
        /// The market region like JP, US...
        /// </value>
        public MarketRegionType MarketRegion { get; private set; }

        /// <summary>
        /// Gets the printer model like Auriga, Spica... used for adjusting theme.
        /// </summary>
        /// <value>
        /// The printer model like Auriga, Spica...
        /// </value>
        public PrinterModelType PrinterModel { get; private set; }

        /// <summary>
        /// Gets the rated speed type used for adjusting theme.
        /// </summary>
        /// <value>
        /// The rated speed type.
        /// </value>
        public RatedSpeedType RatedSpeed { get; private set; }

        /// <summary>
        /// Gets the name of the PrintServerBrand.
        /// </summary>
        /// <value>
        /// The name of the PrintServerBrand.
        /// </value>
        public string PrintServerBrandName { get; private set; }

        /// <summary>
        /// Gets the short name of the PrintServerBrand.
        /// </summary>
        /// <value>
        /// The short name of the PrintServerBrand.
        /// </value>
        public string PrintServerShortBrandName { get; private set; }

        /// <summary>
        /// Gets the name of the PrinterBrand.
        /// </summary>
        /// <value>
        /// The name of the PrinterBrandName.
        /// </value>
        public string PrinterBrandName { get; private set; }

        /// <summary>
        /// Gets the theme.
        /// </summary>
        /// <value>
        /// The theme.
        /// </value>
        public ThemeType Theme { get; private set; }
        public Color ThemeFontColor
        {
            get
            {
                if (Theme == ThemeType.FFOEM)
                {
                    return Colors.White;
                }
                return Colors.Black;
            }
        }

        /// <summary>
        /// Gets a value indicating whether to enable animation.
        /// </summary>
        /// <remark>
        /// This is used to control animation specially for live video.
        /// </remark>
        /// <value>
        ///   <c>true</c> if enable animation; otherwise, <c>false</c>.
        /// </value>
        public bool EnableAnimation { get; private set; }

        /// <summary>
        /// Gets the pointing device type of the touch screen device.
        /// </summary>
        /// <value>
        /// The pointing device type.
        /// </value>
        public PointingDeviceType PointingDevice { get; private set; }

        /// <summary>
        /// Gets the unit type of the touch screen device when autostack is avaiable.
        /// </summary>
        /// <value>
        /// The unit type which determines if it is upper unit (normally for operation) or lower unit (for scan).
        /// </value>
        public UnitType Unit { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this instance is upper Unit.
        /// </summary>
        public bool IsUpperUnit
        {
            get
            {
                return Unit == UnitType.Upper;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is lower Unit.
        /// </summary>
        public bool IsLowerUnit
        {
            get
            {
                return Unit == UnitType.Lower;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is megatoki engine.
        /// </summary>
        public bool IsRegacyContinuousFeedEngine
        {
            // True for eight specific engine types and false for every other one. A new
            // continuous-feed engine type counts only once it is added to this list.
            get {
                // Reads Items[0] with no null or count check, unlike IsFenviroTouch, so this getter
                // throws if the device list is null or empty. Call it only after
                // Printer.DeviceInfo has been filled.
                if (Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_SEAL)
                {
                    return true;
                } else if (Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_SGLN)
                {
                    return true;
                }
                else if (Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_SGLY)
                {
                    return true;
                }
                else if (Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_SSKY)
                {
                    return true;
                }
                else if (Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_SGRN)
                {
                    return true;
                }
                else if (Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_SGRY)
                {
                    return true;
                }
                else if (Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_SKEK)
                {
                    return true;
                }
                else if (Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_SKIK)
                {
                    return true;
                }
                else {
                    return false;
                }
            }  
        }
 
        /// <summary>
        /// Gets a value indicating whether this instance is kyoto server.
        /// </summary>
        public bool IsFenviroTouch
        {
            get
            {
                // This is the one engine-based getter that guards against a null or empty Items
                // list. In that case full-screen view counts as false, so the result depends only
                // on theme and pointing device.
                var FullScreen = (Printer.DeviceInfo.Items != null 
                    && Printer.DeviceInfo.Items.Count > 0)
                    ? Printer.DeviceInfo.Items[0].UseFullScreenView : false;
                // Two routes give true: the Ninth theme combined with touch input, or the device
                // reporting full-screen view. For example, a mouse-driven console whose device
                // sets UseFullScreenView is still treated as touch-style here.
                return (Theme == ThemeType.Ninth && PointingDevice == PointingDeviceType.Touch) || FullScreen  ;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is hybrid.
        /// </summary>
        public bool IsHyBrid
        {
            get
            {
                return PointingDevice == PointingDeviceType.Hybrid;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is non-brand.
        /// </summary>
        public bool IsNonBrand
        {
            get
            {
                return Theme == ThemeType.NonBrand;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is ALTABEX touch.
        /// </summary>
        public bool IsAltabexTouch
        {
            get
            {
                return Theme == ThemeType.White && PointingDevice == PointingDeviceType.Touch;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is NB Theme and Touch.
        /// </summary>
        public bool IsNBTouch
        {
            get
            {
                return (Theme == ThemeType.NBWing || Theme == ThemeType.NonBrand)
                    && PointingDevice == PointingDeviceType.Touch;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is KEYK.
        /// </summary>
        public bool IsNBTouchKEYK
        {
            get
            {
                // IsNBTouch is evaluated first, so Items[0] is read only when the theme and
                // pointing device match. Even so, the list must not be empty at that point.
                return IsNBTouch && Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.KEYK;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is FenviroTouchASKS.
        /// </summary>
        public bool IsFenviroTouchASKS
        {
            get
            {
                // IsFenviroTouch guards Items itself, but this second read of Items[0] does not, so
                // it throws on an empty list once IsFenviroTouch is true because of the theme.
                return IsFenviroTouch 
                    && Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.ASKS;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is TouchOrASKS. (True means Nung-boon or Nine-Wing)
        /// </summary>
        public bool IsTouchOrASKS
        {
            get
            {
                // Because of the OR, a touch device returns true without reading Items. Any other
                // pointing device reads Items[0], which must exist.
                return PointingDevice == PointingDeviceType.Touch || Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.ASKS;
            }
        }

        /// <summary>
        /// Gets the language locale code from print server such as "en-US", "ja-JP".
        /// </summary>
        /// <value>
        /// The locale code from print server, "en-US", "ja-JP"...
        /// </value>
        public string ServerLocale { get; private set; }

        /// <summary>
        /// Gets the language locale code from print server dongle such as "en-US", "ja-JP".
        /// </summary>
        /// <value>
        /// The locale code from print server dongle, "en-US", "ja-JP"...
        /// </value>
        public UPRTStructuresEnum.UPD_LANG DongleLocale { get; private set; }

        /// <summary>
        /// Gets the unique id of this device instance
        /// </summary>
        public int ClientUniqueID { get; private set; }

        /// <summary>
        /// Gets the name of the version.
        /// </summary>
        /// <value>
        /// The name of the version.
        /// </value>
        public string VersionName { get; private set; }

        /// <summary>
        /// Gets the name of the print server.
        /// </summary>
        /// <value>
        /// The name of the print server.
        /// </value>
        public string PrintServerName { get; private set; }

        /// <summary>
        /// Gets a value indicating whether "all" reboot which implies reboot all CSes related to the print server.
        /// </summary>
        /// <value>
        /// <c>true</c> if [allow reboot all]; otherwise, <c>false</c>.
        /// </value>
        public bool AllowRebootAll { get; private set; }

        /// <summary>
        /// Gets a value indicating whether contexther help is available.
        /// </summary>
        /// <value>
        ///   <c>true</c> if contextHelpAvailable; otherwise, <c>false</c>.
        /// </value>
        public bool ContextHelpAvailable { get; private set; }

        /// <summary>
        /// Gets a value indicating whether Auto Logon is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Auto Logon is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool AutoLogonEnabled { get; private set; }
        
        /// <summary>
        /// Gets the auto logon level.
        /// </summary>
        /// <value>
        /// The auto logon level.
        /// </value>
        public LogonLevel AutoLogonLevel { get; private set; }

        /// <summary>
        /// FFPVIQ特有の出力モードのON/OFFフラグ
        /// true:ジョブログ−で表示され表示される ＋ PDF出力可能
        /// false:ジョブログ−では非表示＆PDF出力ボタンは常に非活性
        /// </summary>
        /// <value>
        ///   <c>true</c> if PDFExport; otherwise, <c>false</c>.
        /// </value>
        public bool Enable_PDFExport { get; private set; }

        /// <summary>
        /// Gets a value indicating whether JDF.
        /// </summary>
        /// <value>
        ///   <c>true</c> if JDF; otherwise, <c>false</c>.
        /// </value>
        public bool Enable_JDF { get; private set; }

        /// <summary>
        /// Gets a value indicating whether IPDS.
        /// </summary>
        /// <value>
        ///   <c>true</c> if IPDS; otherwise, <c>false</c>.
        /// </value>
        public bool Enable_IPDS { get; private set; }

        /// <summary>
        /// Gets a value indicating whether APPE.
        /// </summary>
        /// <value>
        ///   <c>true</c> if APPE; otherwise, <c>false</c>.
        /// </value>
        public bool Enable_APPE { get; private set; }

        /// <summary>
        /// Gets a value indicating whether IRT.
        /// </summary>
        /// <value>
        ///   <c>true</c> if IRT; otherwise, <c>false</c>.
        /// </value>
        public bool Enable_IRT { get; private set; }

        /// <summary>
        /// Gets a value indicating whether Light Cartridge Data Stream.
        /// </summary>
        /// <value>
        ///   <c>true</c> if LCDS; otherwise, <c>false</c>.
        /// </value>
        public bool Enable_LCDS { get; private set; }

        /// <summary>
        /// Gets a value indicating whether AFP Data Stream.
        /// </summary>
        /// <value>
        ///   <c>true</c> if AFPDS; otherwise, <c>false</c>.
        /// </value>
        public bool Enable_AFPDS { get; private set; }

        /// <summary>
        /// Gets a value indicating whether PCL enable.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Enable_PCL; otherwise, <c>false</c>.
        /// </value>
        public bool Enable_PCL { get; private set; }

        /// <summary>
        /// Gets a value indicating whether ONEBITTIFF enable.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Enable_ONEBITTIFF; otherwise, <c>false</c>.
        /// </value>
        public bool Enable_ONEBITTIFF { get; private set; }

        public bool ModeX { get; private set; }
        public bool Visible_IPP { get; private set; }
        public bool Visible_LPR { get; private set; }
        public bool Visible_FTP { get; private set; }
        public bool Visible_IPDS { get; private set; }
        public bool Visible_HotFolder { get; private set; }
        public bool Visible_Bonjour { get; private set; }
        public bool Visible_RDS { get; private set; }

        // SRSアカウント設定では利用不可、それ以外はModeXに依存。 IPPをUseModeXで判定している箇所があると IPP 以外でウィンドウが表示されてしまうので
        public bool Available_IPP { get => ModeX && _available_IPP;
            // Only _available_IPP is set here. The getter's result still depends on ModeX at read
            // time, so the order in which Initialize assigns the two does not change what this
            // returns.
            private set => _available_IPP = value; }
        public bool Available_LPR { get; private set; }
        public bool Available_FTP { get; private set; }
        public bool Available_IPDS { get; private set; }
        public bool Available_HotFolder { get; private set; }
        public bool Available_Bonjour { get; private set; }
        public bool Available_RDS { get; private set; }
        public bool Enable_Console { get; private set; }
        public bool Enable_Timeilne 
        {
            get
            {
                // Reads Items[0] without a guard. The timeline is off only for the ACCUROFOLD
                // engine and on for every other engine.
                if (Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_ACCUROFOLD)
                {
                    return false;
                }
                return true;
            }
        }

        public uint ProductModel { get; private set; }

        /// <summary>
        /// Gets a value indicating whether full access to the print server is allowed.
        /// </summary>
        /// <value>
        ///   <c>true</c> if full access is allowed; otherwise, <c>false</c>.
        /// </value>
        public bool AllowServerFullAccess { get; private set; }

        /// <summary>
        /// Gets the copyright notice.
        /// </summary>
        /// <value>
        /// The copyright notice.
        /// </value>
        public string CopyrightNotice
        {
            get
            {
                AssemblyCopyrightAttribute attribute = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(
                        Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute));
                if (attribute != null)
                {
                    return attribute.Copyright;
                }
                return String.Empty;
            }
        }

        public string UiTempDirOnServer { get; private set; }

        /// <summary>
        /// Gets a value indicating whether to break paper size limits.
        /// This value is true if Media switching is enabled.
        /// </summary>
        /// <value>
        /// The flag of paper size limit break.
        /// </value>
        public bool PaperSizeLimitBreak { get; private set; }

        /// <summary>
        /// Gets the max print speed.
        /// </summary>
        /// <value>
        /// The print speed max.
        /// </value>
        public int PrintSpeedMax { get; private set; }

        /// <summary>
        /// Gets a value indicating whether color regi sensor is Installed.
        /// </summary>
        /// <value> </value>
        public bool Installed_ColorRegiSensor { get; set; }

        /// <summary>
        /// 初期表示でフォルダー一覧情報取得フラグ
        /// </summary>
        public bool LoadAllFolders { get; private set; }

        /// <summary>
        /// 旧ディスプレイ表示位置、拡縮表示モードに戻すフラグ
        /// </summary>
        public bool RevertOldPositionAndScaleView { get; private set; }

        /// <summary>
        /// 完全削除フラグ
        /// </summary>
        public bool SecureDelete { get; private set; }

        /// <summary>
        /// ガジェットの最大表示数
        /// </summary>
        public int GadgetMaximum { get; private set; }

        /// <summary>
        /// デバッグモードフラグ
        /// </summary>
        public bool IsDebugMode { get; private set; }

        /// <summary>
        /// トリマ切断サイズ上限解除の有無
        /// </summary>
        public bool TrimmerCutSizeLimitBreak { get; private set; }

        /// <summary>
        /// テンプレートの想定加工後サイズを利用するか(PDF)
        /// </summary>
        public UseTemplateBehaviorEnum UseTemplateBehavior { get; private set; }

        /// <summary>
        /// テンプレートの想定加工後サイズを利用するか(LCDS)
        /// </summary>
        public UseTemplateBehaviorEnum UseTemplateBehaviorLCDS { get; private set; }

        /// <summary>
        /// テンプレートの想定加工後サイズを利用するか(AFPDS)
        /// </summary>
        public UseTemplateBehaviorEnum UseTemplateBehaviorAFPDS { get; private set; }

        /// <summary>
        /// テンプレートの想定加工後サイズを利用するか(OneBitTiff)
        /// </summary>
        public UseTemplateBehaviorEnum UseTemplateBehaviorOneBitTiff { get; private set; }

        /// <summary>
        /// テンプレートの上書き保存を実施する際に名称変更時処理を利用するか
        /// </summary>
        public bool UseTemplateOverwriteNameChange { get; private set; }

        /// <summary>
        /// 抜きあわせ、出力モードへの命令禁止を解除するか
        /// </summary>
        public bool RemoveOutputModeProhibition { get; private set; }

        /// <summary>
        /// 	ドラム情報機能を表示するか
        ///  </summary>
        public bool ShowDrumInfo { get; private set; }

        /// <summary>
        /// 追加送り先登録の上限値
        /// </summary>
        public int MaxRegistrableMember { get; private set; }

        /// <summary>
        /// Duplex Speed Difference Corresponding Presence or absence
        /// 片面・両面スピード差対応の有無
        /// </summary>
        public bool ExistBepSpool { get; private set; }

        /// <summary>
        /// CAC-Spool　SSD-Model Determination
        /// CAC-Spool　SSD機種の判定
        /// </summary>
        public bool CepSpoolSSD { get; private set; }

        /// <summary>
        /// Spool　SSD-Model Determination (General Line Only)
        /// BEP-Spool　SSD機種の判定（一般ラインのみ）
        /// </summary>
        public bool BepSpoolSSD { get; private set; }

        /// <summary>
        /// RIP-Spool　SSD-Model Determination (General Line Only)
        /// RIP-Spool　SSD機種の判定（一般ラインのみ）
        /// </summary>
        public bool RipSpoolSSD { get; private set; }

        /// <summary>
        /// RIP-Spool　Share-Model Determination (Order of process or max user control line only)
        /// RIP-Spool　共有機種の判定（工順または最大ユーザ管理ラインのみ）
        /// </summary>
        public bool RipSpoolShared { get; private set; }

        /// <summary>
        /// Resource List Default Sort Method
        /// リソース一覧の並び順デフォルト設定
        /// 1:Ordered by Name
        /// 2:Ordered by Date
        /// </summary>
        public uint ResourceListDefaultSortMethod { get; private set; }

        /// <summary>
        /// 用紙名順にソートする
        /// </summary>
        public bool IsResourceListSortByName => ResourceListDefaultSortMethod == 1;

        /// <summary>
        /// 操作日時の新しい順にソートする
        /// </summary>
        public bool IsResourceListSortByDate => ResourceListDefaultSortMethod == 2;

        /// <summary>
        /// Enable for K/P Toner.
        /// </summary>
        public bool KPTonerEnable { get; private set; }

        /// <summary>
        /// Patlight Device Name.
        /// </summary>
        public string PatlightDeviceName { get; private set; }

        /// <summary>
        /// Gets a value indicating whether perform toner outflow check.
        /// TonerOutflowCheckEnable
        /// </summary>
        /// <value> </value>
        public bool TonerOutflowCheckEnable { get; private set; }

        /// <summary>
        /// 追加工程設定タブ順次使用フラグ
        /// </summary>
        public bool MediaTabSequenceEnable { get; private set; }

        /// <summary>
        /// メディアアサイン
        /// </summary>
        public bool MediaAssignEnable { get; private set; }

        /// <summary>
        /// Imposition印刷可能領域サイズ考慮を行うか
        /// </summary>
        public bool CheckImpositionPrintableAreaSize { get; private set; }

        /// <summary>
        /// 後処理エラー解除禁止(R08で対応)
        /// </summary>
        public string InhibitJobContinueMode { get; private set; }

        /// <summary>
        /// 後処理エラー解除禁止において禁止するエラーのリスト(R08で対応)
        /// </summary>
        public Collection<string> InhibitJobContinueErrorList { get; private set; }

        public bool EnableMediaExchange { get; private set; }
        public bool EnablePrintSummary { get; private set; }
        public bool EnableJDFExport { get; private set; }

        /// <summary>
        /// Gets a value indicating inspection area minimum width.
        /// </summary>
        /// <value> </value>
        public uint InspectionAreaMinimumWidth { get; private set; }

        /// <summary>
        /// Gets a value indicating inspection area minimum length.
        /// </summary>
        /// <value> </value>
        public uint InspectionAreaMinimumLength { get; private set; }

        /// <summary>
        /// Gets a value indicating inspection area minimum Code128Width.
        /// </summary>
        /// <value> </value>
        public double InspectionAreaMinimumCode128Width { get; private set; }

        /// <summary>
        /// Gets a value indicating inspection area minimum Code128Length.
        /// </summary>
        /// <value> </value>
        public double InspectionAreaMinimumCode128Length { get; private set; }

        /// <summary>
        /// Gets a value indicating inspection area minimum Code39Width.
        /// </summary>
        /// <value> </value>
        public double InspectionAreaMinimumCode39Width { get; private set; }

        /// <summary>
        /// Gets a value indicating inspection area minimum Code39Length.
        /// </summary>
        /// <value> </value>
        public double InspectionAreaMinimumCode39Length { get; private set; }

        /// <summary>
        /// Gets a value indicating inspection area minimum QRCodeWidth.
        /// </summary>
        /// <value> </value>
        public double InspectionAreaMinimumQRCodeWidth { get; private set; }

        /// <summary>
        /// Gets a value indicating inspection area minimum QRCodeLength.
        /// </summary>
        /// <value> </value>
        public double InspectionAreaMinimumQRCodeLength { get; private set; }

        /// <summary>
        /// Gets a value indicating inspection area minimum DataMatrixWidth.
        /// </summary>
        /// <value> </value>
        public double InspectionAreaMinimumDataMatrixWidth { get; private set; }

        /// <summary>
        /// Gets a value indicating inspection area minimum DataMatrixLength.
        /// </summary>
        /// <value> </value>
        public double InspectionAreaMinimumDataMatrixLength { get; private set; }

        /// <summary>
        /// Gets a value indicating inspection area minimum OCRWidth.
        /// </summary>
        /// <value> </value>
        public double InspectionAreaMinimumOCRWidth { get; private set; }

        /// <summary>
        /// Gets a value indicating inspection area minimum NW7Width.
        /// </summary>
        /// <value> </value>
        public double InspectionAreaMinimumNW7Width { get; private set; }

        /// <summary>
        /// Gets a value indicating inspection area minimum NW7Length.
        /// </summary>
        /// <value> </value>
        public double InspectionAreaMinimumNW7Length { get; private set; }

        /// <summary>
        /// Gets a value indicating inspection area minimum EAN8Width.
        /// </summary>
        /// <value> </value>
        public double InspectionAreaMinimumEAN8Width { get; private set; }

        /// <summary>
        /// Gets a value indicating inspection area minimum EAN8Length.
        /// </summary>
        /// <value> </value>
        public double InspectionAreaMinimumEAN8Length { get; private set; }

        /// <summary>
        /// Gets a value indicating inspection area minimum EAN13Width.
        /// </summary>
        /// <value> </value>
        public double InspectionAreaMinimumEAN13Width { get; private set; }

        /// <summary>
        /// Gets a value indicating inspection area minimum EAN13Length.
        /// </summary>
        /// <value> </value>
        public double InspectionAreaMinimumEAN13Length { get; private set; }

        /// <summary>
        /// Gets a value indicating inspection area minimum ITFWidth.
        /// </summary>
        /// <value> </value>
        public double InspectionAreaMinimumITFWidth { get; private set; }

        /// <summary>
        /// Gets a value indicating inspection area minimum ITFLength.
        /// </summary>
        /// <value> </value>
        public double InspectionAreaMinimumITFLength { get; private set; }

        /// <summary>
        /// Gets a value indicating inspection area minimum OCRLenght.
        /// </summary>
        /// <value> </value>
        public double InspectionAreaMinimumOCRLength { get; private set; }

        /// <summary>
        /// Gets a value indicating inspection area minimum width is Contains.
        /// </summary>
        /// <value> </value>
        public bool IsInspectionAreaMinimumWidthContains { get; private set; }

        /// <summary>
        /// Gets a value indicating inspection area minimum length is Contains.
        /// </summary>
        /// <value> </value>
        public bool IsInspectionAreaMinimumLengthContains { get; private set; }

        /// <summary>
        /// Gets a shape margin.
        /// </summary>
        /// <value> </value>
        public double ShapeMargin { get; private set; }
        public bool IsInspectionEnable { get; private set; }
        public bool IsAirPrintEnable { get; private set; }

        public bool WidePaperValid
        {
            get
            {
                return _widePaperValid;
            }
        }
        /// <summary>
        /// This is the only way to change WidePaperValid, and Initialize never sets it, so it stays
        /// false until some caller sets it.
        /// </summary>
        public void SetWidePaperValid(bool valid)
        {
            _widePaperValid = valid;
        }

        /// <summary>
        /// Gets a value indicating whether the CF ink type is enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if the CF ink type is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool CfInkTypeEnable
        {
            get
            {
                // Reads Items[0] without a guard. For XHTK only OIL counts as enabled. For XHTL
                // any type except NONE counts. ASKS is always enabled, whatever CfInkType holds.
                switch (Printer.DeviceInfo.Items[0].EngineType)
                {
                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_XHTK:
                        // CfInkType is assigned only when the key is present, so if the key is
                        // absent it keeps its earlier value, which is 0 on a fresh instance.
                        return CfInkType == (uint)UPD_CF_INK_TYPE.UPD_CF_INK_TYPE_OIL;

                    case UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_XHTL:
                        return (CfInkType != (uint)UPD_CF_INK_TYPE.UPD_CF_INK_TYPE_NONE);

                    case UPRTStructuresEnum.UPD_ENGINE.ASKS:
                        return true;

                    default: // 上記以外はSelect false固定
                        return false;
                }
            }
        }

        /// <summary>
        /// Gets the CF ink type.
        /// </summary>
        /// <value>
        /// The CF ink type.
        /// </value>
        public uint CfInkType { get; private set; }

        /// <summary>
        /// Gets a value indicating whether RECS operation log is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if RECS operation log is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsValidRECSOpeLog { get; private set; }

        /// <summary>
        /// Gets a value indicating whether RECS trouble log is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if RECS trouble log is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsValidRECSTroubleLog { get; private set; }

        /// <summary>
        /// Gets a value indicating whether Enable Diagnostics Chart is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Enable Diagnostics Chart is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool EnableDiagChart { get; private set; }

        /// <summary>
        /// Gets the document Page range.
        /// </summary>
        public int DocumentPageRange { get; private set; }

        /// <summary>
        /// Gets the output Sheet range.
        /// </summary>
        public int OutputSheetRange { get; private set; }

        /// <summary>
        /// Gets a value indicating whether Coverage Estimation is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if Coverage Estimation is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool EnableCoverageEstimation { get; private set; }

        public uint MinPasswordLength { get; set; }

        public int ItemsShown { get; set; }

        /// <summary>
        /// Initializes the SystemConfiguration instance.
        /// </summary>
        /// <param name="dict">The dictionary.</param>
        /// <param name="theme">The theme.</param>
        /// <param name="pointingDevice">The pointing device.</param>
        /// <param name="enableAnimation">if set to <c>true</c> [enable animation].</param>
        /// <param name="unit">The unit.</param>
        /// <returns>True if this instance is initialized successfully.</returns>
        public bool Initialize(PropDict dict, ThemeType theme, PointingDeviceType pointingDevice, bool enableAnimation = true, UnitType unit = UnitType.Upper)
        {
            // Any exception in the steps below, such as a missing required key, a failed Get
            // conversion or Enum.Parse rejecting the region, is logged and turns into a false
            // return. Properties assigned before the failure keep their new values, and the ones
            // after it keep their old values.
            try
            {

                // The comparison ignores case, so "jp" and "JP" both parse. A missing key or an
                // unknown name throws and makes Initialize return false.
                MarketRegion = (MarketRegionType)Enum.Parse(typeof(MarketRegionType), dict.Get<string>("MarketRegion"), true);
                VersionName = dict.Get<string>("VersionName");
                // PrinterModel and RatedSpeed are optional. When the key is absent they keep their
                // previous value, which is the enum default on a fresh instance.
                if (dict.Contains("PrinterModel"))
                {
                    PrinterModel = (PrinterModelType)dict.Get<int>("PrinterModel");
                }
                if (dict.Contains("RatedSpeed"))
                {
                    RatedSpeed = (RatedSpeedType)dict.Get<int>("RatedSpeed");
                }
                ServerLocale = dict.Get<string>("ServerLocale");
                // If the dongle reports no language, JP is assumed.
                DongleLocale = dict.Contains("DongleLocale") ? dict.Get<UPRTStructuresEnum.UPD_LANG>("DongleLocale") : UPRTStructuresEnum.UPD_LANG.JAPANESE;
                ClientUniqueID = dict.Get<int>("ClientUniqueID");
                Theme = theme;
                PointingDevice = pointingDevice;
                Unit = unit;
                // Animation is always off for the NBWing and NonBrand themes, whatever the caller
                // passes. For any other theme the argument is used as given.
                EnableAnimation = (Theme != ThemeType.NBWing && Theme != ThemeType.NonBrand) ? enableAnimation : false;
                AutoLogonEnabled = dict.Get<bool>("AutoLogonEnabled");
                AutoLogonLevel = (LogonLevel)dict.Get<int>("AutoLogonLevel");
                // The key name differs from the property name. AllowRebootAll is read from
                // "AllowChecked".
                AllowRebootAll = dict.Get<bool>("AllowChecked");
                // Context help is on unless the server explicitly sends false.
                ContextHelpAvailable = dict.Contains("ContextHelpAvailable") ? dict.Get<bool>("ContextHelpAvailable") : true;
                UiTempDirOnServer = dict.Get<string>("TempDirOnServer");
                PrintServerName = dict.Get<string>("PrintServerName");

                //追加PDF出力有無判定
                if (dict.Contains("PDF_EXPORT_ENABLE"))
                {
                    Enable_PDFExport = dict.Get<bool>("PDF_EXPORT_ENABLE");
                }
                else
                {
                    Enable_PDFExport = false;
                }
                //追加JDF有無判定
                if (dict.Contains("JDF_ENABLE"))
                {
                    Enable_JDF = dict.Get<bool>("JDF_ENABLE");
                }
                else
                {
                    Enable_JDF = false;
                }
                //追加IPDS有無判定
                if (dict.Contains("IPDS_ENABLE"))
                {
                    Enable_IPDS = dict.Get<bool>("IPDS_ENABLE");
                }
                else
                {
                    Enable_IPDS = false;
                }
                //追加APPE有無判定
                if (dict.Contains("APPE_ENABLE"))
                {
                    Enable_APPE = dict.Get<bool>("APPE_ENABLE");
                }
                else
                {
                    Enable_APPE = false;
                }
                //IRT追加
                if (dict.Contains("IRT_ENABLE"))
                {
                    Enable_IRT = dict.Get<bool>("IRT_ENABLE");
                }
                else
                {
                    Enable_IRT = false;
                }

                //LCDS追加
                if (dict.Contains("LCDS_ENABLE"))
                {
                    Enable_LCDS = dict.Get<bool>("LCDS_ENABLE");
                }
                else
                {
                    Enable_LCDS = false;
                }
                //AFPDS追加
                if (dict.Contains("AFPDS_ENABLE"))
                {
                    Enable_AFPDS = dict.Get<bool>("AFPDS_ENABLE");
                }
                else
                {
                    Enable_AFPDS = false;
                }
                //PCL追加
                if (dict.Contains("PCL_ENABLE"))
                {
                    Enable_PCL = dict.Get<bool>("PCL_ENABLE");
                }
                else
                {
                    Enable_PCL = false;
                }

                //Inspection
                if(dict.Contains("INSPECTION_ENABLE"))
                {
                    IsInspectionEnable = dict.Get<bool>("INSPECTION_ENABLE");
                }
                else
                {
                    IsInspectionEnable = false;
                }

                // AirPrint
                if(dict.Contains("AIRPRINT_ENABLE"))
                {
                    IsAirPrintEnable = dict.Get<bool>("AIRPRINT_ENABLE");
                }
                else
                {
                    IsAirPrintEnable = false;
                    // The standalone-mode override applies only when the server sent no
                    // AIRPRINT_ENABLE. A value from the server always takes priority over
                    // AppSettings here.
                    if (AppSettings.Current.IsStandaloneMode)
                    {
                        IsAirPrintEnable = AppSettings.Current.IsAirPrintEnable;
                    }
                }

                // CfInkType
                if (dict.Contains("CfInkType"))
                {
                    // There is no else branch, so a repeated Initialize without this key keeps the
                    // previous CfInkType.
                    CfInkType = dict.Get<uint>("CfInkType");
                }

                // ModeX
                if (dict.Contains("ModeX"))
                {
                    ModeX = dict.Get<bool>("ModeX");
                }
                else
                {
                    // With no ModeX key, ModeX defaults to on, which also leaves Available_IPP
                    // governed by IPP_AVAILABLE alone.
                    ModeX = true;
                }
                // ItemsShown
                ItemsShown = (dict.Contains("ItemsShown"))
                            ? dict.Get<int>("ItemsShown") : 200;

                //ONEBITTIFF追加
                Enable_ONEBITTIFF = dict.Contains("ONEBITTIFF_ENABLE")
                            ? dict.Get<bool>("ONEBITTIFF_ENABLE") : false;

                // Visible_IPP IPP機能の表示フラグ、ポートモニタからの情報伝達用
                Visible_IPP = dict.Contains("IPP_VISIBLE")
                            ? dict.Get<bool>("IPP_VISIBLE") : true;

                // Visible_LPR LPR機能の表示フラグ、ポートモニタからの情報伝達用
                Visible_LPR = dict.Contains("LPR_VISIBLE")
                            ? dict.Get<bool>("LPR_VISIBLE") : true;

                // Visible_FTP FTP機能の表示フラグ、ポートモニタからの情報伝達用
                Visible_FTP = dict.Contains("FTP_VISIBLE")
                            ? dict.Get<bool>("FTP_VISIBLE") : true;

                // Visible_HotFolder HotFolder機能の表示フラグ、ポートモニタからの情報伝達用
                Visible_HotFolder = dict.Contains("HOT_FOLDER_VISIBLE")
                            ? dict.Get<bool>("HOT_FOLDER_VISIBLE") : true;

                // Visible_IPDS IPDS Printのの表示フラグ、ポートモニタからの情報伝達用
                Visible_IPDS = dict.Contains("IPDS_VISIBLE")
                            ? dict.Get<bool>("IPDS_VISIBLE") : true;

                // Visible_Bonjour Bonjour機能の表示フラグ、ポートモニタからの情報伝達用
                Visible_Bonjour = dict.Contains("BONJOUR_VISIBLE")
                            ? dict.Get<bool>("BONJOUR_VISIBLE") : true;

                // Visible_RDS RDS機能の表示フラグ、ポートモニタからの情報伝達用
                Visible_RDS = dict.Contains("RDS_VISIBLE")
                            ? dict.Get<bool>("RDS_VISIBLE") : true;

                // Available_IPP IPP機能の利用可、不可フラグ、ランチャからの情報伝達用
                Available_IPP = dict.Contains("IPP_AVAILABLE")
                            ? dict.Get<bool>("IPP_AVAILABLE") : true;

                // Available_LPR LPR機能の利用可、不可フラグ、ランチャからの情報伝達用
                Available_LPR = dict.Contains("LPR_AVAILABLE")
                            ? dict.Get<bool>("LPR_AVAILABLE") : true;

                // Available_FTP FTP機能の利用可、不可フラグ、ランチャからの情報伝達用
                Available_FTP = dict.Contains("FTP_AVAILABLE")
                            ? dict.Get<bool>("FTP_AVAILABLE") : true;

                // Available_HotFolder HotFolder機能の利用可、不可フラグ、ランチャからの情報伝達用
                Available_HotFolder = dict.Contains("HOT_FOLDER_AVAILABLE")
                            ? dict.Get<bool>("HOT_FOLDER_AVAILABLE") : true;

                // Available_IPDS IPDS機能の利用可、不可フラグ、ランチャからの情報伝達用
                Available_IPDS = dict.Contains("IPDS_AVAILABLE")
                            ? dict.Get<bool>("IPDS_AVAILABLE") : true;

                // Available_Bonjour Bonjour機能の利用可、不可フラグ、ランチャからの情報伝達用
                Available_Bonjour = dict.Contains("BONJOUR_AVAILABLE")
                            ? dict.Get<bool>("BONJOUR_AVAILABLE") : true;

                // Available_RDS RDS機能の利用可、不可フラグ、ランチャからの情報伝達用
                Available_RDS = dict.Contains("RDS_AVAILABLE")
                            ? dict.Get<bool>("RDS_AVAILABLE") : true;

                // Enable_Console Controlによるコンソール操作不可機種.
                Enable_Console = dict.Contains("CONSOLE_ENABLE")
                            ? dict.Get<bool>("CONSOLE_ENABLE") : true;

                // This key is required, unlike most keys here. If it is absent, Get throws, and
                // Initialize returns false with the later settings left unset.
                PaperSizeLimitBreak = dict.Get<bool>("PaperSizeLimitBreak");

                //ProductModel FFPVIQ特有フラグ
                //プロダクトモデルコード
                if (dict.Contains("ProductModel"))
                {
                    ProductModel = dict.Get<uint>("ProductModel");
                }
                else
                {
                    ProductModel = 0;
                }

                //印刷サーバブランド
                if (dict.Contains("PrintServerBrandName"))
                {
                    // The three brand names keep any earlier value, possibly null, when their key
                    // is absent. UpdateBrandName may replace them later based on the engine.
                    PrintServerBrandName = dict.Get<string>("PrintServerBrandName");
                }
                //印刷サーバブランド略称
                if (dict.Contains("PrintServerShortBrandName"))
                {
                    PrintServerShortBrandName = dict.Get<string>("PrintServerShortBrandName");
                }
                //印刷機ブランド
                if (dict.Contains("PrinterBrandName"))
                {
                    PrinterBrandName = dict.Get<string>("PrinterBrandName");
                }
                //詳細アクセス権制御フラグ
                if (dict.Contains("AllowServerFullAccess"))
                {
                    AllowServerFullAccess = dict.Get<bool>("AllowServerFullAccess");
                }
                else
                {
                    // If the server sends no AllowServerFullAccess, full access is granted.
                    AllowServerFullAccess = true;
                }

                // Print max speed if not set "print speed max" then value set default 100
                PrintSpeedMax = (dict.Contains("PrintSpeedMax"))
                            ? dict.Get<int>("PrintSpeedMax") : 100;

                // Revert Old position and Scale view. When property doesn't exist then default value should be false.
                RevertOldPositionAndScaleView = (dict.Contains("RevertOldPositionAndScaleView"))
                    ? dict.Get<bool>("RevertOldPositionAndScaleView") : false;

                // 1cのインストール状態取得
                // 以下でのみ使用想定　
                // ・UI表示 リコンパイルや電源再起動までは使わない想定
                // ⇒pccsrv上ですでにチェックしており、オープン時には状態が固定の為、起動毎に
                // 取得でいいと想定。
                Is1cConfig = (dict.Contains("Is1cConfig"))
                             ? dict.Get<bool>("Is1cConfig") : false;

                // 初期表示でフォルダー一覧情報取得フラグ
                LoadAllFolders = (dict.Contains("LoadAllFolders"))
                    ? dict.Get<bool>("LoadAllFolders") : true;

                // 完全削除フラグ
                SecureDelete = (dict.Contains("SecureDelete")) ? dict.Get<int>("SecureDelete") != 0 : false;

                // ガジェットの最大表示数
                GadgetMaximum = (dict.Contains("GadgetMaximum")) ? dict.Get<int>("GadgetMaximum") : 48;

                // デバッグモードフラグ
                IsDebugMode = dict.Contains("IsDebugMode") ? dict.Get<bool>("IsDebugMode") : false;

                // トリマ切断サイズ上限解除の有無
                TrimmerCutSizeLimitBreak = (dict.Contains("TrimmerCutSizeLimitBreak")) ? dict.Get<bool>("TrimmerCutSizeLimitBreak") : false;
                // テンプレートの想定加工後サイズを利用するか
                UseTemplateBehavior = (dict.Contains("UseTemplateBehavior")) ? (UseTemplateBehaviorEnum)dict.Get<uint>("UseTemplateBehavior") : UseTemplateBehaviorEnum.UseTemplateBehaviorOutputProsses;
                // テンプレートの想定加工後サイズを利用するか(LCDS)
                UseTemplateBehaviorLCDS = (dict.Contains("UseTemplateBehaviorLCDS")) ? (UseTemplateBehaviorEnum)dict.Get<uint>("UseTemplateBehaviorLCDS") : UseTemplateBehaviorEnum.UseTemplateBehaviorOutputProsses;
                // テンプレートの想定加工後サイズを利用するか(AFPDS)
                UseTemplateBehaviorAFPDS = (dict.Contains("UseTemplateBehaviorAFPDS")) ? (UseTemplateBehaviorEnum)dict.Get<uint>("UseTemplateBehaviorAFPDS") : UseTemplateBehaviorEnum.UseTemplateBehaviorOutputProsses;
                // テンプレートの想定加工後サイズを利用するか(OneBitTiff)
                UseTemplateBehaviorOneBitTiff = (dict.Contains("UseTemplateBehaviorOneBitTiff")) ? (UseTemplateBehaviorEnum)dict.Get<uint>("UseTemplateBehaviorOneBitTiff") : UseTemplateBehaviorEnum.UseTemplateBehaviorOutputProsses;
                // テンプレートの上書き保存を実施する際に名称変更時処理を利用するか
                UseTemplateOverwriteNameChange = (dict.Contains("UseTemplateOverwriteNameChange")) ? dict.Get<bool>("UseTemplateOverwriteNameChange") : false;
                // 抜きあわせ、出力モードへの命令禁止を解除するか
                RemoveOutputModeProhibition = (dict.Contains("RemoveOutputModeProhibition")) ? dict.Get<bool>("RemoveOutputModeProhibition") : false;
                // 	ドラム情報機能を表示するか
                ShowDrumInfo = (dict.Contains("ShowDrumInfo")) ? dict.Get<bool>("ShowDrumInfo") : false;
                // ジョブポケット登録件数の上限を設定
                MaxRegistrableMember = (dict.Contains("MaxRegistrableMember")) ? dict.Get<int>("MaxRegistrableMember") : 500;
                // Duplex Speed Difference Corresponding Presence or absence
                ExistBepSpool = (dict.Contains("IsExistBepSpool")) ? dict.Get<bool>("IsExistBepSpool") : false;
                // CAC-Spool　SSD-Model Determination
                CepSpoolSSD = (dict.Contains("IsCepSpoolSSD")) ? dict.Get<bool>("IsCepSpoolSSD") : false;
                // Spool　SSD-Model Determination (General Line Only)
                BepSpoolSSD = (dict.Contains("IsBepSpoolSSD")) ? dict.Get<bool>("IsBepSpoolSSD") : false;
                // RIP-Spool　SSD-Model Determination (General Line Only)
                RipSpoolSSD = (dict.Contains("IsRipSpoolSSD")) ? dict.Get<bool>("IsRipSpoolSSD") : false;
                // RIP-Spool　Share-Model Determination (Order of process or max user control line only)
                RipSpoolShared = (dict.Contains("IsRipSpoolShared")) ? dict.Get<bool>("IsRipSpoolShared") : false;
                // ResourceListDefaultSortMethod
                ResourceListDefaultSortMethod = (dict.Contains("ResourceListDefaultSortMethod")) ? dict.Get<uint>("ResourceListDefaultSortMethod") : 1;
                // K/P Toner
                KPTonerEnable = dict.Contains("KPTonerEnable") ? dict.Get<bool>("KPTonerEnable") : false;
                // Patlight Device Name
                PatlightDeviceName = dict.Contains("PatlightDeviceName") ? dict.Get<string>("PatlightDeviceName") : "DIO001";
                // Toner Outflow Check Enable
                TonerOutflowCheckEnable = dict.Contains("TonerOutflowCheckEnable") ? dict.Get<bool>("TonerOutflowCheckEnable") : false;
                // Enable for K/P Toner
                KPTonerEnable = dict.Contains("KPTonerEnable") ? dict.Get<bool>("KPTonerEnable") : false;
                // 追加工程設定タブ順次使用可否
                MediaTabSequenceEnable = dict.Contains("MediaTabSequenceEnable") ? dict.Get<bool>("MediaTabSequenceEnable") : false;
                // メディアアサイン Enable
                MediaAssignEnable = dict.Contains("MediaAssignEnable") ? dict.Get<bool>("MediaAssignEnable") : false;
                // Imposition印刷可能領域サイズ考慮を行うか
                CheckImpositionPrintableAreaSize = dict.Contains("CheckImpositionPrintableAreaSize") ? dict.Get<bool>("CheckImpositionPrintableAreaSize") : false;
                EnableMediaExchange = dict.Contains("EnableMediaExchange") ? dict.Get<bool>("EnableMediaExchange") : false;
                EnablePrintSummary = dict.Contains("EnablePrintSummary") ? dict.Get<bool>("EnablePrintSummary") : false;
                EnableJDFExport = dict.Contains("EnableJDFExport") ? dict.Get<bool>("EnableJDFExport") : false;

                // Inspaction
                InspectionAreaMinimumWidth = (dict.Contains("InspectionAreaMinimumWidth")) ? dict.Get<uint>("InspectionAreaMinimumWidth") : 8;
                InspectionAreaMinimumLength = (dict.Contains("InspectionAreaMinimumLength")) ? dict.Get<uint>("InspectionAreaMinimumLength") : 8;
                InspectionAreaMinimumCode128Width = (dict.Contains("InspectionAreaMinimumCode128Width")) ? dict.Get<double>("InspectionAreaMinimumCode128Width") : 15;
                InspectionAreaMinimumCode128Length = (dict.Contains("InspectionAreaMinimumCode128Length")) ? dict.Get<double>("InspectionAreaMinimumCode128Length") : 5;
                InspectionAreaMinimumCode39Width = (dict.Contains("InspectionAreaMinimumCode39Width")) ? dict.Get<double>("InspectionAreaMinimumCode39Width") : 15;
                InspectionAreaMinimumCode39Length = (dict.Contains("InspectionAreaMinimumCode39Length")) ? dict.Get<double>("InspectionAreaMinimumCode39Length") : 5;
                InspectionAreaMinimumQRCodeWidth = (dict.Contains("InspectionAreaMinimumQRCodeWidth")) ? dict.Get<double>("InspectionAreaMinimumQRCodeWidth") : 7.35;
                InspectionAreaMinimumQRCodeLength = (dict.Contains("InspectionAreaMinimumQRCodeLength")) ? dict.Get<double>("InspectionAreaMinimumQRCodeLength") : 7.35;
                InspectionAreaMinimumDataMatrixWidth = (dict.Contains("InspectionAreaMinimumDataMatrixWidth")) ? dict.Get<double>("InspectionAreaMinimumDataMatrixWidth") : 3.5;
                InspectionAreaMinimumDataMatrixLength = (dict.Contains("InspectionAreaMinimumDataMatrixLength")) ? dict.Get<double>("InspectionAreaMinimumDataMatrixLength") : 3.5;
                InspectionAreaMinimumOCRWidth = (dict.Contains("InspectionAreaMinimumOCRWidth")) ? dict.Get<double>("InspectionAreaMinimumOCRWidth") : 2;
                InspectionAreaMinimumOCRLength = (dict.Contains("InspectionAreaMinimumOCRLength")) ? dict.Get<double>("InspectionAreaMinimumOCRLength") : 2;
                InspectionAreaMinimumNW7Width = (dict.Contains("InspectionAreaMinimumNW7Width")) ? dict.Get<double>("InspectionAreaMinimumNW7Width") : 15;
                InspectionAreaMinimumNW7Length = (dict.Contains("InspectionAreaMinimumNW7Length")) ? dict.Get<double>("InspectionAreaMinimumNW7Length") : 5;
                InspectionAreaMinimumEAN8Width = (dict.Contains("InspectionAreaMinimumEAN8Width")) ? dict.Get<double>("InspectionAreaMinimumEAN8Width") : 21;
                InspectionAreaMinimumEAN8Length = (dict.Contains("InspectionAreaMinimumEAN8Length")) ? dict.Get<double>("InspectionAreaMinimumEAN8Length") : 5;
                InspectionAreaMinimumEAN13Width = (dict.Contains("InspectionAreaMinimumEAN13Width")) ? dict.Get<double>("InspectionAreaMinimumEAN13Width") : 30;
                InspectionAreaMinimumEAN13Length = (dict.Contains("InspectionAreaMinimumEAN13Length")) ? dict.Get<double>("InspectionAreaMinimumEAN13Length") : 5;
                InspectionAreaMinimumITFWidth = (dict.Contains("InspectionAreaMinimumITFWidth")) ? dict.Get<double>("InspectionAreaMinimumITFWidth") : 15;
                InspectionAreaMinimumITFLength = (dict.Contains("InspectionAreaMinimumITFLength")) ? dict.Get<double>("InspectionAreaMinimumITFLength") : 5;
                // These two record whether the server sent the general minimums, so callers can
                // tell a value of 8 that came from the server apart from the default 8.
                IsInspectionAreaMinimumWidthContains = dict.Contains("InspectionAreaMinimumWidth");
                IsInspectionAreaMinimumLengthContains = dict.Contains("InspectionAreaMinimumLength");
                // The key name differs from the property name. ShapeMargin comes from
                // "BarcodeOCRInspectionAreaOutsideSize" and defaults to 2.5.
                ShapeMargin = (dict.Contains("BarcodeOCRInspectionAreaOutsideSize")) ? dict.Get<double>("BarcodeOCRInspectionAreaOutsideSize") : 2.5;

                // Inspectionのスタンドアロン機（AppSettingsの場合は上書き）
                if (AppSettings.Current.IsStandaloneMode)
                {
                    // Unlike AirPrint, in standalone mode this replaces whatever INSPECTION_ENABLE
                    // the server sent.
                    IsInspectionEnable = AppSettings.Current.IsInspectionEnable;
                }

                //RECS操作ログ有効フラグ
                IsValidRECSOpeLog = dict.Contains("IsValidRECSOpeLog")
                            ? dict.Get<bool>("IsValidRECSOpeLog") : false;

                //RECSトラブルログ有効フラグ
                IsValidRECSTroubleLog = dict.Contains("IsValidRECSTroubleLog")
                            ? dict.Get<bool>("IsValidRECSTroubleLog") : false;

                //診断チャート有効フラグ
                EnableDiagChart = dict.Contains("EnableDiagChart")
                            ? dict.Get<bool>("EnableDiagChart") : false;

                // 後処理エラー解除禁止(R08で対応)
                InhibitJobContinueMode = dict.Contains("InhibitJobContinueMode")
                            ? dict.Get<string>("InhibitJobContinueMode") : "";

                // 後処理エラー解除禁止において禁止するエラーのリスト
                InhibitJobContinueErrorList = new Collection<string>();
                if (dict.Contains("InhibitJobContinueErrorList"))
                {
                    // Each element is cast to string as the loop enumerates it. An element of
                    // another type throws, which makes Initialize return false.
                    foreach (String str in dict.Get<PropArray>("InhibitJobContinueErrorList").item)
                    {
                        InhibitJobContinueErrorList.Add(str);
                    }
                }

                if (dict.Contains("DocumentPageRange"))
                {
                    DocumentPageRange = dict.Get<int>("DocumentPageRange");
                }
                else
                {
                    Logger.Error("[DocumentPageRange] not found. set default.");
                    // A missing key is logged as an error but does not fail initialization. The
                    // limit falls back to 200000, and OutputSheetRange below follows the same
                    // rule.
                    DocumentPageRange = 200000;
                }

                if (dict.Contains("OutputSheetRange"))
                {
                    OutputSheetRange = dict.Get<int>("OutputSheetRange");
                }
                else
                {
                    Logger.Error("[OutputSheetRange] not found. set default.");
                    OutputSheetRange = 200000;
                }

                EnableCoverageEstimation = dict.Contains("EnableCoverageEstimation") ? dict.Get<bool>("EnableCoverageEstimation") : false;
                // The minimum password length is 9 when the server does not set one.
                MinPasswordLength = dict.Contains("MinPasswordLength") ? dict.Get<uint>("MinPasswordLength") : 9;
            }
            catch (Exception e)
            {
                Logger.Error(e.ToString());
                return false;
            }

            // These lines are logged only on success, because the catch returns before reaching
            // them.
            Logger.Info("theme={0} pointingDevice={1} unit={2}, pdfExp={3} jdf={4} ipds={5} appe={6} irt={7}", Theme, PointingDevice, Unit, Enable_PDFExport, Enable_JDF, Enable_IPDS, Enable_APPE, Enable_IRT);
            Logger.Info("serverLocale={0}", ServerLocale);

            return true;
        }

        /// <summary>
        /// To set theme type and pointing device type
        /// </summary>
        /// <param name="theme">theme type</param>
        /// <param name="pointingDevice">pointing device type</param>
        public void SetTheme(ThemeType theme, PointingDeviceType pointingDevice)
        {
            // Derived properties such as IsFenviroTouch, IsNBTouch and ThemeFontColor change as soon
            // as these are set. EnableAnimation is not recomputed here; it keeps the value
            // Initialize gave it.
            Theme = theme;
            PointingDevice = pointingDevice;
        }

        public void SetServerLocale(string cLocale)
        {
            // The first locale set wins. This has no effect once Initialize or an earlier call has
            // set ServerLocale, so calling it again cannot overwrite the value.
            if (ServerLocale == null)
            {
                ServerLocale = cLocale;
            }
        }

        /// <summary>
        /// Gets the encoding of the print server.
        /// </summary>
        /// <value>
        /// The encoding of the print server.
        /// </value>
        public Encoding ServerEncoding 
        {
            get 
            {
                // The encoding is computed once and cached. A later change to ServerLocale does
                // not change it. A null or unknown ServerLocale makes the CultureInfo constructor
                // throw.
                if (_serverEncoding == null)
                {
                    var cultureInfo = new System.Globalization.CultureInfo(ServerLocale);
                    // Uses the ANSI code page of the server's culture. For example, a server on
                    // "en-US" gives code page 1252.
                    _serverEncoding = Encoding.GetEncoding(cultureInfo.TextInfo.ANSICodePage);
                }
                return _serverEncoding; 
            }
        }

        /// <summary>
        /// Current version uses brand by boot status.
        /// This data update method so,not use it except TopPage initiation process.
        /// </summary>
        /// <param name="dict">The dictionary.</param>
        public void UpdateBrandName(PropDict dict)
        {
            // The brand names are picked from numbered keys according to engine, variant, bustle
            // and speed. Each key is applied only if present, so a missing key leaves the name
            // from Initialize in place. Engines not listed here change nothing. Items[0] must
            // exist.
            if (UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_BALTAC == Printer.DeviceInfo.Items[0].EngineType)
            {
                if (Printer.DeviceInfo.Items[0].VariantType == 0)
                {
                    //印刷サーバブランド
                    if (dict.Contains("PrintServerBrandName"))
                    {
                        PrintServerBrandName = dict.Get<string>("PrintServerBrandName");
                    }
                    //印刷機ブランド
                    if (dict.Contains("PrinterBrandName"))
                    {
                        PrinterBrandName = dict.Get<string>("PrinterBrandName");
                    }
                }
                else
                {
                    //印刷サーバブランド
                    if (dict.Contains("PrintServerBrandName2"))
                    {
                        PrintServerBrandName = dict.Get<string>("PrintServerBrandName2");
                    }
                    //印刷機ブランド
                    if (dict.Contains("PrinterBrandName2"))
                    {
                        PrinterBrandName = dict.Get<string>("PrinterBrandName2");
                    }
                }
            }
            else if (UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_HAIKU == Printer.DeviceInfo.Items[0].EngineType)
            {
                if (Printer.DeviceInfo.Items[0].IsBustle)
                {
                    if (Printer.DeviceInfo.Items[0].VariantType == 0)
                    {
                        //印刷サーバブランド
                        if (dict.Contains("PrintServerBrandName3"))
                        {
                            // This goes through SystemConfiguration.Current rather than this
                            // instance. The result is the same only while this object is the
                            // singleton.
                            SystemConfiguration.Current.PrintServerBrandName = dict.Get<string>("PrintServerBrandName3");
                        }
                        //印刷機ブランド
                        if (dict.Contains("PrinterBrandName"))
                        {
                            PrinterBrandName = dict.Get<string>("PrinterBrandName");
                        }
                    }
                    else
                    {
                        //印刷サーバブランド
                        if (dict.Contains("PrintServerBrandName4"))
                        {
                            PrintServerBrandName = dict.Get<string>("PrintServerBrandName4");
                        }
                        //印刷機ブランド
                        if (dict.Contains("PrinterBrandName2"))
                        {
                            PrinterBrandName = dict.Get<string>("PrinterBrandName2");
                        }
                    }
                }
                else
                {
                    if (Printer.DeviceInfo.Items[0].VariantType == 0)
                    {
                        //印刷サーバブランド
                        if (dict.Contains("PrintServerBrandName"))
                        {
                            PrintServerBrandName = dict.Get<string>("PrintServerBrandName");
                        }
                        //印刷機ブランド
                        if (dict.Contains("PrinterBrandName"))
                        {
                            PrinterBrandName = dict.Get<string>("PrinterBrandName");
                        }
                    }
                    else
                    {
                        //印刷サーバブランド
                        if (dict.Contains("PrintServerBrandName2"))
                        {
                            PrintServerBrandName = dict.Get<string>("PrintServerBrandName2");
                        }
                        //印刷機ブランド
                        if (dict.Contains("PrinterBrandName2"))
                        {
                            PrinterBrandName = dict.Get<string>("PrinterBrandName2");
                        }
                    }
                }
            }
            else if (UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_SEALS == Printer.DeviceInfo.Items[0].EngineType)
            {
                // Only a maximum color speed of exactly 70 selects the base brand keys. Every
                // other speed uses the "2" keys.
                if (Printer.DeviceInfo.Items[0].MaxColorSpped == 70)
                {
                    //印刷サーバブランド
                    if (dict.Contains("PrintServerBrandName"))
                    {
                        PrintServerBrandName = dict.Get<string>("PrintServerBrandName");
                    }
                    //印刷機ブランド
                    if (dict.Contains("PrinterBrandName"))
                    {
                        PrinterBrandName = dict.Get<string>("PrinterBrandName");
                    }
                }
                else
                {
                    //印刷サーバブランド
                    if (dict.Contains("PrintServerBrandName2"))
                    {
                        PrintServerBrandName = dict.Get<string>("PrintServerBrandName2");
                    }
                    //印刷機ブランド
                    if (dict.Contains("PrinterBrandName2"))
                    {
                        PrinterBrandName = dict.Get<string>("PrinterBrandName2");
                    }
                }
            }
            else if (UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_SPICA == Printer.DeviceInfo.Items[0].EngineType)
            {
                // For SPICA, only bustle devices change anything. The short brand name is updated
                // here, while PrinterBrandName is left as it was.
                if (Printer.DeviceInfo.Items[0].IsBustle)
                {
                    //印刷サーバブランド
                    if (dict.Contains("PrintServerBrandName2"))
                    {
                        PrintServerBrandName = dict.Get<string>("PrintServerBrandName2");
                    }
                    //印刷サーバ略語
                    if (dict.Contains("PrintServerShortBrandName2"))
                    {
                        PrintServerShortBrandName = dict.Get<string>("PrintServerShortBrandName2");
                    }
                }
            }
            else if (UPRTStructuresEnum.UPD_ENGINE.KEYK == Printer.DeviceInfo.Items[0].EngineType)
            {
                // Only a maximum mono speed of exactly 602 selects the base keys. Any other speed
                // uses the "2" keys.
                if (Printer.DeviceInfo.Items[0].MaxMonoSpped == 602)
                {
                    //印刷サーバブランド
                    if (dict.Contains("PrintServerBrandName"))
                    {
                        PrintServerBrandName = dict.Get<string>("PrintServerBrandName");
                    }
                    //印刷機ブランド
                    if (dict.Contains("PrinterBrandName"))
                    {
                        PrinterBrandName = dict.Get<string>("PrinterBrandName");
                    }
                }
                else
                {
                    //印刷サーバブランド
                    if (dict.Contains("PrintServerBrandName2"))
                    {
                        PrintServerBrandName = dict.Get<string>("PrintServerBrandName2");
                    }
                    //印刷機ブランド
                    if (dict.Contains("PrinterBrandName2"))
                    {
                        PrinterBrandName = dict.Get<string>("PrinterBrandName2");
                    }
                }
            }
        }

        /// <summary>
        /// The NB theme on a touch device, as the FSAKT products use it; which engines those are the code
        /// does not say, so every NB touch device counts.
        /// </summary>
        public bool IsNBTouchFSAKT
        {
            get { return IsNBTouch; }
        }
    }
}
