/*
 * Holds client-wide settings in one shared instance reached through Current, which creates it on
 * first access. Initialize fills most properties from a server-supplied PropDict plus the caller's
 * theme, pointing device and animation choice. Some keys are read directly, while optional ones
 * fall back to fixed defaults or keep their earlier value when absent. Any exception during that
 * read is logged and turns into a false return, and the summary is logged only on success.
 * SetTheme, SetServerLocale and UpdateBrandName adjust values afterwards, and ServerEncoding is
 * derived from ServerLocale and cached on first use. Enable_Timeilne and UpdateBrandName read the
 * first DeviceInfo entry, so that data must be loaded before they run.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Text;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.States;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.PrintService;
using System.Windows.Media;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// システムコンフィグ設定情報クラス
    /// </summary>
    public class SystemConfiguration
    {
        /// <summary>
        /// Single instance created lazily by Current; the private constructor leaves Current as the
        /// only way to obtain one.
        /// </summary>
        private static SystemConfiguration _instance;
        /// <summary>
        /// Cached result of ServerEncoding; once set it is not recomputed, even if ServerLocale
        /// changes later.
        /// </summary>
        private Encoding _serverEncoding;

        /// <summary>
        /// シングルトンパターン
        /// </summary>
        private SystemConfiguration()
        {
        }

        /// <summary>
        /// 現在インスタンス取得
        /// </summary>
        public static SystemConfiguration Current { get { return _instance ?? (_instance = new SystemConfiguration()); } }

        /// <summary>
        /// 1cコンフィグ環境か取得
        /// </summary>
        public bool Is1cConfig { get; private set; }
        /// <summary>
        /// platformName
        /// </summary>
        public string PlatformName { get { return ApplicationStrings.splash_platformName_lbl; } }

        /// <summary>
        /// フォント表示のカラーを取得および設定する。
        /// </summary>
        /// <returns>フォントカラー情報を返却する。</returns>
        public Color ThemeFontColor
        {
            get
            {
                // Black unless Theme is FFOEM, which gives white. Before Initialize or SetTheme
                // runs, Theme holds its default value.
                var color = Colors.Black;        // ブラック
                if (Theme == ThemeType.FFOEM)
                {
                    color = Colors.White;       // ホワイト
                }
                return color;
            }
        }

        /// <summary>
        /// MarketRegion
        /// </summary>
        public MarketRegionType MarketRegion { get; private set; }

        /// <summary>
        /// PrinterModel
        /// </summary>
        public PrinterModelType PrinterModel { get; private set; }

        /// <summary>
        /// RatedSpeed
        /// </summary>
        public RatedSpeedType RatedSpeed { get; private set; }

        /// <summary>
        /// Branding
        /// </summary>
        public BrandingType Branding { get; private set; }

        /// <summary>
        /// DfeBrandName
        /// </summary>
        public string DfeBrandName { get; private set; }

        /// <summary>
        /// DfeShortBrandName
        /// </summary>
        public string DfeShortBrandName { get; private set; }

        /// <summary>
        /// PrinterBrandName
        /// </summary>
        public string PrinterBrandName { get; private set; }

        /// <summary>
        /// Theme
        /// </summary>
        public ThemeType Theme { get; private set; }

        /// <summary>
        /// EnableAnimation
        /// </summary>
        public bool EnableAnimation { get; private set; }

        /// <summary>
        /// PointingDevice
        /// </summary>
        public PointingDeviceType PointingDevice { get; private set; }
        /// <summary>
        /// ServerLocale
        /// (サーバから取得できるロケールを設定する（ヘリウムでも同じロケールを採用する）)
        /// </summary>
        public String ServerLocale { get; private set; }
        /// <summary>
        /// クライアントID
        /// </summary>
        public int ClientUniqueID { get; private set; }
         /// <summary>
        /// VersionName
        /// </summary>
        public string VersionName { get; private set; }
        /// <summary>
        /// DFE name
        /// </summary>
        public string DFEName { get; private set; }
        /// <summary>
        /// 操作パネル全廃フラグ
        /// </summary>
        public bool AllowRebootAll { get; private set; }
        /// <summary>
        /// コンテキストヘルプ使用有無
        /// </summary>
        public bool ContextHelpAvailable { get; private set; }
        /// <summary>
        /// 自動ログオン有効設定
        /// </summary>
        public bool AutoLogonEnabled { get; private set; }
        /// <summary>
        /// 自動ログオンレベル
        /// </summary>
        public LogonLevel AutoLogonLevel { get; private set; }

        /// <summary>
        /// アプリケーション有効フラグ設定
        /// </summary>
        public bool Enable_PDFExport {get; private set;}
        /// <summary>
        /// These Enable_ flags, like Enable_PDFExport, come from the matching _ENABLE keys in
        /// Initialize and are false when a key is absent.
        /// </summary>
        public bool Enable_JDF {get; private set;}
        public bool Enable_IPDS { get; private set; }
        public bool Enable_APPE { get; private set; }
        public bool Enable_IRT { get; private set; }
        public bool Enable_LCDS { get; private set; }
        /// <summary>
        /// 表示設定
        /// </summary>
        public bool Visible_IPP { get; private set; }
        /// <summary>
        /// Visible_ flags default to true when Initialize finds no matching _VISIBLE key, so a
        /// server that omits them shows every entry.
        /// </summary>
        public bool Visible_LPR { get; private set; }
        public bool Visible_FTP { get; private set; }
        public bool Visible_IPDS { get; private set; }
        public bool Visible_HotFolder { get; private set; }
        public bool Visible_Bonjour { get; private set; }
        /// <summary>
        /// ボタン制御設定
        /// </summary>
        public bool Available_IPP { get; private set; }
        /// <summary>
        /// Available_ flags follow the same rule with the _AVAILABLE keys, defaulting to true.
        /// </summary>
        public bool Available_LPR { get; private set; }
        public bool Available_FTP { get; private set; }
        public bool Available_IPDS { get; private set; }
        public bool Available_HotFolder { get; private set; }
        public bool Available_Bonjour { get; private set; }

        /// <summary>
        /// Set from CONSOLE_ENABLE, and true when that key is absent.
        /// </summary>
        public bool Enable_Console { get; private set; }
        public bool Enable_Timeilne
        {
            // Computed on each read from the first DeviceInfo entry rather than stored by
            // Initialize, so DeviceInfo.Items must hold at least one item when this is read.
            get
            {
                // IRISは印刷タイムラインなし
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_IRIS)
                {
                    return false;
                }
                return true;
            }
        }
    /// <summary>
        /// プロダクトモデル
        /// </summary>
        public uint ProductModel { get; private set; }

        /// <summary>
        /// サーバの全アクセス権を許可するかどうか
        /// </summary>
        public bool AllowServerFullAccess { get; private set; }

        /// <summary>
        /// コピーライトノーティス
        /// </summary>
        public string CopyrightNotice
        {
            get
            {
                AssemblyCopyrightAttribute attr =
                        (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(
                                Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute));
                return null != attr ? attr.Copyright : string.Empty;
            }
        }

        /// <summary>
        /// UIアプリケーションのサーバ上の一時フォルダパス
        /// </summary>
        public string UiTempDirOnServer { get; private set; }

        /// <summary>
        /// PaperSizeのリミットを全解除する設定を取得する
        /// </summary>
        public bool PaperSizeLimitBreak { get; private set; }

        /// <summary>
        /// 紙面速いNupの最大値を取得する。
        /// </summary>
        public int PrintSpeedMax { get; private set; }

        /// <summary>
        /// LFS操作時に全ての階層を表示する設定取得
        /// true----全パス表示
        /// false---100個表示のみ
        /// </summary>
        public bool LoadAllFolders { get; private set; }

        /// <summary>
        /// 表示倍率と表示位置を復元すする仕様へ戻す設定の取得
        /// true   ---- 最後に押したサムネールの表示倍率および、表示位置で表示する
        /// false  ---- ライブラリに戻ってきたときに100%で表示する
        /// </summary>
        public bool RevertOldPositionAndScaleView { get; private set; }
        /// <summary>
        /// ファイルの削除をセキュアデリートにするかどうかを判定する。
        /// </summary>
        public bool SecureDelete { get; private set; }

        /// <summary>
        /// ガジェットの最大表示数
        /// </summary>
        public int GadgetMaximum { get; private set; }

        /// <summary>
        /// IsDebugModeかどうか
        /// </summary>
        public bool IsDebugMode { get; private set; }
        /// <summary>
        /// TrimmerCutSize を全解除する
        /// </summary>
        public bool TrimmerCutSizeLimitBreak { get; private set; }
        /// <summary>
        /// ドラム情報を表示するか
        /// </summary>
        public bool ShowDrumInfo { get; private set; }
        /// <summary>
        /// 10.10.00 で追加
        /// お気に入り保存件数を取得する
        /// </summary>
        public int MaxRegistrableMember { get; private set; } 

        /// <summary>
        /// サーバからの設定値取得＆アプリケーション初期設定値取得処理
        /// </summary>
        public bool Initialize(PropDict dict, ThemeType theme, PointingDeviceType pointingDevice, bool enableAnimation = true)
        {
            try
            {
            // Enum names are matched ignoring case. A missing or unknown name makes Enum.Parse
            // throw, which ends the read in the catch below and returns false.
            MarketRegion = (MarketRegionType)Enum.Parse(typeof(MarketRegionType), dict.Get<string>("MarketRegion"), true);
            Branding = (BrandingType)Enum.Parse(typeof(BrandingType), dict.Get<string>("Branding"), true);
            VersionName = dict.Get<string>("VersionName");
                // PrinterModel and RatedSpeed keep their previous value when the key is absent,
                // and the int is cast without checking that it names a defined member.
                if (dict.Contains("PrinterModel"))
                {
            PrinterModel = (PrinterModelType)dict.Get<int>("PrinterModel");
                }
                if (dict.Contains("RatedSpeed"))
                {
            RatedSpeed = (RatedSpeedType)dict.Get<int>("RatedSpeed");
                }
            // These keys are read without a Contains check, unlike the optional keys further down.
            // ServerLocale is assigned here unconditionally, replacing any value SetServerLocale
            // stored earlier.
            ServerLocale = dict.Get<string>("ServerLocale");
            ClientUniqueID = dict.Get<int>("ClientUniqueID");
            // The theme, pointing device and animation setting come from the caller, not from the
            // dictionary.
            Theme = theme;
            PointingDevice = pointingDevice;
                EnableAnimation = enableAnimation;

            AutoLogonEnabled = dict.Get<bool>("AutoLogonEnabled");
                AutoLogonLevel = (LogonLevel)dict.Get<int>("AutoLogonLevel");
            // AllowRebootAll is taken from the key "AllowChecked".
            AllowRebootAll = dict.Get<bool>("AllowChecked");
                // Context help counts as available when the server sends no value.
                ContextHelpAvailable = dict.Contains("ContextHelpAvailable") ? dict.Get<bool>("ContextHelpAvailable") : true;
            UiTempDirOnServer = dict.Get<string>("TempDirOnServer");
            DFEName = dict.Get<string>("DFEName");


                // A missing key leaves the feature disabled. Each of these lines assigns its flag
                // on every call, so a flag from an earlier Initialize does not survive a later
                // one.
                if (dict.Contains("PDF_EXPORT_ENABLE")) { Enable_PDFExport = dict.Get<bool>("PDF_EXPORT_ENABLE"); } else { Enable_PDFExport = false; }
                if (dict.Contains("JDF_ENABLE")) { Enable_JDF = dict.Get<bool>("JDF_ENABLE"); } else { Enable_JDF = false; }
                if (dict.Contains("IPDS_ENABLE")) { Enable_IPDS = dict.Get<bool>("IPDS_ENABLE"); } else { Enable_IPDS = false; }
                if (dict.Contains("APPE_ENABLE")) { Enable_APPE = dict.Get<bool>("APPE_ENABLE"); } else { Enable_APPE = false; }
                if (dict.Contains("IRT_ENABLE")) { Enable_IRT = dict.Get<bool>("IRT_ENABLE"); } else { Enable_IRT = false; }
                if (dict.Contains("LCDS_ENABLE")) { Enable_LCDS = dict.Get<bool>("LCDS_ENABLE"); } else { Enable_LCDS = false; }

            //VWP
            Visible_IPP = dict.Contains("IPP_VISIBLE")?dict.Get<bool>("IPP_VISIBLE"):true;
            Visible_LPR = dict.Contains("LPR_VISIBLE") ? dict.Get<bool>("LPR_VISIBLE") : true;
            Visible_FTP = dict.Contains("FTP_VISIBLE") ? dict.Get<bool>("FTP_VISIBLE") : true;
                // U3
                Visible_HotFolder = dict.Contains("HOT_FOLDER_VISIBLE") ? dict.Get<bool>("HOT_FOLDER_VISIBLE") : true;
                Visible_IPDS = dict.Contains("IPDS_VISIBLE") ? dict.Get<bool>("IPDS_VISIBLE") : true;
                Visible_Bonjour = dict.Contains("BONJOUR_VISIBLE") ? dict.Get<bool>("BONJOUR_VISIBLE") : true;
            //ナローハイ
            Available_IPP = dict.Contains("IPP_AVAILABLE") ? dict.Get<bool>("IPP_AVAILABLE") : true;
            Available_LPR = dict.Contains("LPR_AVAILABLE") ? dict.Get<bool>("LPR_AVAILABLE") : true;
            Available_FTP = dict.Contains("FTP_AVAILABLE") ? dict.Get<bool>("FTP_AVAILABLE") : true;
                // U3
                Available_HotFolder = dict.Contains("HOT_FOLDER_AVAILABLE") ? dict.Get<bool>("HOT_FOLDER_AVAILABLE") : true;
                Available_IPDS = dict.Contains("IPDS_AVAILABLE") ? dict.Get<bool>("IPDS_AVAILABLE") : true;
                Available_Bonjour = dict.Contains("BONJOUR_AVAILABLE") ? dict.Get<bool>("BONJOUR_AVAILABLE") : true;

                Enable_Console = dict.Contains("CONSOLE_ENABLE") ? dict.Get<bool>("CONSOLE_ENABLE") : true;
                // Read without a Contains check, unlike the keys around it.
                PaperSizeLimitBreak = dict.Get<bool>("PaperSizeLimitBreak");
                // ProductModel resets to 0 when absent. The three brand names below are assigned
                // only when their keys exist and otherwise keep earlier values, such as those set
                // by UpdateBrandName.
                if (dict.Contains("ProductModel"))
                {
                    ProductModel = dict.Get<uint>("ProductModel");
                }
                else
                {
                    ProductModel = 0;
                }
                if (dict.Contains("DfeBrandName"))
                {
                    DfeBrandName = dict.Get<string>("DfeBrandName");
                }
                if (dict.Contains("DfeShortBrandName"))
                {
                    DfeShortBrandName = dict.Get<string>("DfeShortBrandName");
                }
                if (dict.Contains("PrinterBrandName"))
                {
                    PrinterBrandName = dict.Get<string>("PrinterBrandName");
                }
                // Full server access is allowed unless the server sends false.
                if (dict.Contains("AllowServerFullAccess"))
                {
                    AllowServerFullAccess = dict.Get<bool>("AllowServerFullAccess");
                }
                else
                {
                    AllowServerFullAccess = true;
                }

                // Fixed defaults apply when keys are missing: PrintSpeedMax 100, GadgetMaximum 48,
                // MaxRegistrableMember 500 and LoadAllFolders true, with the other flags below
                // false.
                PrintSpeedMax = dict.Contains("PrintSpeedMax") ? dict.Get<int>("PrintSpeedMax") : 100;

                RevertOldPositionAndScaleView = dict.Contains("RevertOldPositionAndScaleView") ? dict.Get<bool>("RevertOldPositionAndScaleView") : false;
                Is1cConfig = dict.Contains("Is1cConfig") ? dict.Get<bool>("Is1cConfig") : false;
                LoadAllFolders = dict.Contains("LoadAllFolders") ? dict.Get<bool>("LoadAllFolders") : true;
                // SecureDelete arrives as an int; any nonzero value, such as 1 or 2, means true.
                SecureDelete = dict.Contains("SecureDelete") ? dict.Get<int>("SecureDelete") != 0 : false;
                GadgetMaximum = dict.Contains("GadgetMaximum") ? dict.Get<int>("GadgetMaximum") : 48;

                IsDebugMode = dict.Contains("IsDebugMode") ? dict.Get<bool>("IsDebugMode") : false;
                TrimmerCutSizeLimitBreak = dict.Contains("TrimmerCutSizeLimitBreak") ? dict.Get<bool>("TrimmerCutSizeLimitBreak") : false;

                ShowDrumInfo = dict.Contains("ShowDrumInfo") ? dict.Get<bool>("ShowDrumInfo") : false;
                MaxRegistrableMember = dict.Contains("MaxRegistrableMember") ? dict.Get<int>("MaxRegistrableMember") : 500;
            }
            catch (Exception ue)
            {
                // Properties assigned before the failing key keep their new values and later ones
                // keep their old values, so a false return can leave a mix of both.
                Logger.Error(ue.ToString());
                return false;
            }

            // Reached only after a complete read, since the catch returns first.
            Logger.Info("versionName={0} marketRegion={1} branding={2} clientID={3} dfename='{4}'",
                VersionName, MarketRegion, Branding, ClientUniqueID, DFEName);
            Logger.Info("theme={0} pointingDevice={1} pdfExp={2} jdf={3} ipds={4} appe={5} irt={6}", Theme, PointingDevice, Enable_PDFExport, Enable_JDF, Enable_IPDS, Enable_APPE, Enable_IRT);
            Logger.Info("serverLocale={0}", ServerLocale);
            return true;
        }

        /// <summary>
        /// テーマ属性・ポインティングデバイスを設定する
        /// </summary>
        public void SetTheme(ThemeType theme, PointingDeviceType pointingDevice) {
            // Changes only these two values; ThemeFontColor follows the new Theme on its next
            // read.
            Theme = theme;
            PointingDevice = pointingDevice;
        }

        /// <summary>
        /// ロケール情報設定
        /// サーバ側の値は設定しない。
        /// （サーバの設定にあわせて、クライアントが動くことは不要なので。）
        /// クライアント起動するタイミングで、ロケールが取得できることを
        /// 検証する。（接続のたびに、ロケールが取得されるのは、無意味なので。）
        /// </summary>
        public void SetServerLocale(string cLocale) {
          // Only the first value is kept: after SetServerLocale("ja-JP"), a later
          // SetServerLocale("en-US") leaves "ja-JP".
          if(ServerLocale == null)
               this.ServerLocale = cLocale;
        }

        /// <summary>
        /// サーバの文字コードを取得する。
        /// </summary>
        public Encoding ServerEncoding
        {
            get
            {
                // Computed on first read and reused. ValidateByteCount in PropertyValidator reads
                // this, so ServerLocale must be set before such a check runs.
                if(_serverEncoding == null){
                    // Uses the locale's ANSI code page, for example 932 for "ja-JP" or 1252 for
                    // "en-US". A null or unknown ServerLocale makes the CultureInfo constructor
                    // throw, and nothing is cached in that case.
                    var cultureInfo = new CultureInfo(this.ServerLocale);
                    _serverEncoding = Encoding.GetEncoding(cultureInfo.TextInfo.ANSICodePage);
                }
                return _serverEncoding;
            }
        }

        public void UpdateBrandName(PropDict dict)
        {
            // Picks the dictionary keys for the brand names from the first DeviceInfo entry. IGEN
            // uses the plain keys for variant 0 and the keys ending in 2 otherwise. BUSTLE with
            // IsBustle uses DfeBrandName3 or DfeBrandName4 with the plain or 2 printer key, and
            // BUSTLE without IsBustle follows the IGEN rule. Any other engine changes nothing, an
            // absent key leaves its property as it was, and DfeShortBrandName is never touched
            // here.
            if (UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_IGEN == DeviceInfo.Items[0].EngineType)
            {
                if (0 == DeviceInfo.Items[0].VariantType)
                {
                    if (dict.Contains("DfeBrandName"))
                    {
                        DfeBrandName = dict.Get<string>("DfeBrandName");
                    }
                    if (dict.Contains("PrinterBrandName"))
                    {
                        PrinterBrandName = dict.Get<string>("PrinterBrandName");
                    }
                }
                else
                {
                    if (dict.Contains("DfeBrandName2"))
                    {
                        DfeBrandName = dict.Get<string>("DfeBrandName2");
                    }
                    if (dict.Contains("PrinterBrandName2"))
                    {
                        PrinterBrandName = dict.Get<string>("PrinterBrandName2");
                    }
                }
            }
            else if (UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_BUSTLE == DeviceInfo.Items[0].EngineType)
            {
                if (DeviceInfo.Items[0].IsBustle)
                {
                    if (0 == DeviceInfo.Items[0].VariantType)
                    {
                        if (dict.Contains("DfeBrandName3"))
                        {
                            // Current is this same single instance, so this sets the same property
                            // the other branches set.
                            Current.DfeBrandName = dict.Get<string>("DfeBrandName3");
                        }
                        if (dict.Contains("PrinterBrandName"))
                        {
                            PrinterBrandName = dict.Get<string>("PrinterBrandName");
                        }
                    }
                    else
                    {
                        if (dict.Contains("DfeBrandName4"))
                        {
                            DfeBrandName = dict.Get<string>("DfeBrandName4");
                        }
                        if (dict.Contains("PrinterBrandName2"))
                        {
                            PrinterBrandName = dict.Get<string>("PrinterBrandName2");
                        }
                    }
                }
                else
                {
                    // Same key choice as the IGEN branch above.
                    if (0 == DeviceInfo.Items[0].VariantType)
                    {
                        if (dict.Contains("DfeBrandName"))
                        {
                            DfeBrandName = dict.Get<string>("DfeBrandName");
                        }
                        if (dict.Contains("PrinterBrandName"))
                        {
                            PrinterBrandName = dict.Get<string>("PrinterBrandName");
                        }
                    }
                    else
                    {
                        if (dict.Contains("DfeBrandName2"))
                        {
                            DfeBrandName = dict.Get<string>("DfeBrandName2");
                        }
                        if (dict.Contains("PrinterBrandName2"))
                        {
                            PrinterBrandName = dict.Get<string>("PrinterBrandName2");
                        }
                    }
                }
            }
        }
    }
}
