/*
 * Exposes product-specific settings from a ProductDependValues instance as read-only properties
 * for WPF data binding. The constructor captures ProductDependValues.Current once. After that,
 * each getter queries that instance by a string key through GetBool, GetInt, GetString or
 * GetDouble on every access, with no caching in this class. Some properties convert the raw value:
 * flags become Visibility.Visible or Collapsed, the head count becomes per-head visibility
 * thresholds, a head type string is compared with a fixed value, and two flags are inverted. The
 * shared instance is fetched from the application resource dictionary under "ProductDepend"
 * through the static Current property, and because no property has a setter and nothing here
 * raises change notifications, a binding sees new values only when it reads a property again.
 */
using System.Text;
using System.Windows;

using VELDEVAN.Foundation;
using VELDEVAN.Framework.Models;


namespace VELDEVAN.Framework.ViewModels
{
    /// <summary>
    /// Derives from NotificationObject but declares no setters and makes no notification calls of
    /// its own. Every public member either returns the shared resource instance or forwards a key
    /// to the model field, sometimes converting the result.
    /// </summary>
    public class ProductDepend : NotificationObject
    {
        /// <summary>
        /// Assigned only in the constructor and never reassigned in this class, so all properties
        /// read the same settings object for the life of this instance. If
        /// ProductDependValues.Current later returns a different object, this instance still reads
        /// the one it captured.
        /// </summary>
        ProductDependValues model;

        /// <summary>
        /// The public parameterless constructor allows the object to be created from XAML markup.
        /// It takes whatever ProductDependValues.Current holds at that moment, so that value must
        /// already be available when this object is built.
        /// </summary>
        public ProductDepend()
        {
            model = ProductDependValues.Current;
        }

        public static ProductDepend Current
        {
            get
            {
                // Returns the object registered in the application resources under "ProductDepend"
                // rather than creating one, so every caller shares that registered instance. The
                // direct cast throws InvalidCastException if the key holds an object of another
                // type. The key string must match the one used where the resource is declared.
                return (ProductDepend)Application.Current.Resources["ProductDepend"];
            }
        }

        public bool InkEstDisplayOnlyK
        {
            // Most getters in this class pass a key string equal to their own property name, so
            // renaming a property does not change which setting it reads; the string literal must
            // keep matching the key stored in the model.
            get { return model.GetBool("InkEstDisplayOnlyK"); }
        }

        public bool FileSaveToUICDrive
        {
            get { return model.GetBool("FileSaveToUICDrive"); }
        }

        public bool IsUsePrinterStatus_HOUX
        {
            get { return model.GetBool("IsUsePrinterStatus_HOUX"); }
        }

        public bool UseProgressDialog
        {
            get { return model.GetBool("UseProgressDialog"); }
        }

        public bool IsPrePrintGrayOut
        {
            get { return model.GetBool("IsPrePrintGrayOut"); }
        }
        /// <summary>
        /// The paper length and width switches are read from separate keys and are not tied
        /// together here, so either can be enabled without the other.
        /// </summary>
        public bool IsPaperLengthEnable
        {
            get { return model.GetBool("IsPaperLengthEnable"); }
        }
        public bool IsPaperWidthEnable
        {
            get { return model.GetBool("IsPaperWidthEnable"); }
        }

        /// <summary>
        /// プリンタの詳細エラー情報の表示有無
        /// </summary> 
        public bool ShowErrorDetail
        {
            get { return model.GetBool("ShowErrorDetail"); }
        }
        
        public bool ShowMaintenance
        {
            get { return model.GetBool("ShowMaintenance"); }
        }

        public bool ShowEjectSelecting
        {
            get { return model.GetBool("ShowEjectSelecting"); }
        }

        public bool ShowEjectSetting
        {
            get { return model.GetBool("ShowEjectSetting"); }
        }

        public bool ShowPrintButton
        {
            get { return model.GetBool("ShowPrintButton"); }
        }

         public bool IsSupportCMS
        {
            get { return model.GetBool("IsSupportCMS"); }
        }

        /// <summary>
        /// Reads the same key as IsSupportCMS, so the menu is Visible exactly when IsSupportCMS is
        /// true. Collapsed removes the element from layout entirely, while Hidden would only hide
        /// it and still reserve its space.
        /// </summary>
        public Visibility ColorResourceMenuVisibility
        {
            get { return model.GetBool("IsSupportCMS") ? Visibility.Visible : Visibility.Collapsed; }
        }

        public bool IsDisplayPrintedJobItem
        {
            get { return model.GetBool("IsDisplayPrintedJobItem"); }
        }

        /// <summary>
        /// プリンタ状態一覧でのタッチUI終了ボタンの表示有無
        /// </summary> 
        public bool ExitTouchUI
        {
            get { return model.GetBool("ExitTouchUI"); }
        }

        public bool LogCollectedShutdownServer
        {
            get { return model.GetBool("LogCollectedShutdownServer"); }
        }

        public string ShutdownServerMessage
        {
            // The message is returned exactly as stored; this class neither formats it nor
            // substitutes anything for a null or empty value.
            get { return model.GetString("ShutdownServerMessage"); }
        }
        /// <summary>
        /// The current speed, maximum, minimum and step come from four separate keys. Nothing here
        /// clamps the current value into the range from PrintDriveSpeedMin to PrintDriveSpeedMax,
        /// or checks that the minimum is not above the maximum or that the step is positive.
        /// </summary>
        public int PrintDriveSpeed
        {
            get { return model.GetInt("PrintDriveSpeed"); }
        }

        public int PrintDriveSpeedMax
        {
            get { return model.GetInt("PrintDriveSpeedMax"); }
        }

        public int PrintDriveSpeedMin
        {
            get { return model.GetInt("PrintDriveSpeedMin"); }
        }

        public int PrintDriveSpeedIncrement
        {
            get { return model.GetInt("PrintDriveSpeedIncrement"); }
        }

        /// <summary>
        /// 電源オフ確認ダイアログ表示有無
        /// </summary> 
        public bool PowerOffCheck
        {
            get { return model.GetBool("PowerOffCheck"); }
        }

        /// <summary>
        /// Head-GSOSの表示制御
        /// </summary> 
        public Visibility HeadOsGsVisibility
        {
            // Compares the HeadType string with "GSOS" using C# string equality, which is ordinal
            // and case-sensitive. Any other value gives Collapsed, including a differently cased
            // "gsos" or a null string.
            get { return model.GetString("HeadType") == "GSOS" ? Visibility.Visible : Visibility.Collapsed; }
        }

        /// <summary>
        /// ヘッド数
        /// </summary>
        public int HeadCount
        {
            // Returned as stored; the same key also drives the ten Head*Visibility properties
            // below, each of which reads it again on its own.
            get { return model.GetInt("HeadCount"); }
        }

        /// <summary>
        /// ヘッド表示制御
        /// headCount分表示される
        /// </summary>
        public Visibility Head1Visibility
        {
            // Head N is Visible when HeadCount is at least N. For example, HeadCount 4 makes Head1
            // to Head4 Visible and Head5 to Head10 Collapsed. A count of 0 or below collapses all
            // ten, and a count above 10 shows all ten, since there is no property for an eleventh
            // head.
            get { return model.GetInt("HeadCount") < 1 ? Visibility.Collapsed : Visibility.Visible; }
        }

        public Visibility Head2Visibility
        {
            // Uses the same pattern with threshold 2. Each Head*Visibility getter calls GetInt
            // separately, so changing the range of supported heads means adding or removing a
            // property and its threshold by hand.
            get { return model.GetInt("HeadCount") < 2 ? Visibility.Collapsed : Visibility.Visible; }
        }

        public Visibility Head3Visibility
        {
            get { return model.GetInt("HeadCount") < 3 ? Visibility.Collapsed : Visibility.Visible; }
        }

        public Visibility Head4Visibility
        {
            get { return model.GetInt("HeadCount") < 4 ? Visibility.Collapsed : Visibility.Visible; }
        }

        public Visibility Head5Visibility
        {
            get { return model.GetInt("HeadCount") < 5 ? Visibility.Collapsed : Visibility.Visible; }
        }

        public Visibility Head6Visibility
        {
            get { return model.GetInt("HeadCount") < 6 ? Visibility.Collapsed : Visibility.Visible; }
        }

        public Visibility Head7Visibility
        {
            get { return model.GetInt("HeadCount") < 7 ? Visibility.Collapsed : Visibility.Visible; }
        }

        public Visibility Head8Visibility
        {
            get { return model.GetInt("HeadCount") < 8 ? Visibility.Collapsed : Visibility.Visible; }
        }

        public Visibility Head9Visibility
        {
            get { return model.GetInt("HeadCount") < 9 ? Visibility.Collapsed : Visibility.Visible; }
        }

        public Visibility Head10Visibility
        {
            // This is the highest threshold; any HeadCount of 10 or more makes it Visible.
            get { return model.GetInt("HeadCount") < 10 ? Visibility.Collapsed : Visibility.Visible; }
        }

        /// <summary>
        /// ヘッド気体圧力表示制御
        /// HEAD_AIR_PRESSURE == trueで表示される
        /// </summary> 
        public Visibility HeadAirPressureVisibilillty
        {
            // Reads the key HeadAirPressure, which differs from the property name. Bindings must
            // use the property name exactly as it is declared here.
            get { return model.GetBool("HeadAirPressure") ? Visibility.Visible : Visibility.Collapsed; }
        }

        /// <summary>
        /// ヘッド液体圧力表示制御
        /// HEAD_VACUUM_PRESSURE == trueで表示される
        /// </summary> 
        public Visibility HeadVacuumPressureVisibility
        {
            // Reads the key HeadVacuumPressure and maps true to Visible and false to Collapsed,
            // the same way as the air pressure property above.
            get { return model.GetBool("HeadVacuumPressure") ? Visibility.Visible : Visibility.Collapsed; }
        }

        /// <summary>
        /// シアンパターン検出センサの活性有無
        /// </summary>
        public bool ReadOnlyMarkSensor
        {
            // Returns the negation of the stored flag. A stored true gives false and a stored
            // false gives true, so the property's value is the opposite of the setting with the
            // same key name.
            get { return !model.GetBool("ReadOnlyMarkSensor"); }
        }

        /// <summary>
        /// プリンタ解像度入力の活性有無
        /// </summary>
        public bool ReadOnlyPrinterResolution
        {
            // Inverted in the same way as ReadOnlyMarkSensor. For example, a stored false for
            // ReadOnlyPrinterResolution makes this property true.
            get { return !model.GetBool("ReadOnlyPrinterResolution"); }
        }

        /// <summary>
        /// 用紙パス長の最小値
        /// </summary>
        public int PaperPathLengthMin
        {
            // The minimum, maximum and default are read from separate keys and are not checked
            // against each other. With Min 100, Max 500 and Default 600, this class still returns
            // all three as stored, even though the default lies outside the range.
            get { return model.GetInt("PaperPathLengthMin"); }
        }

        /// <summary>
        /// 用紙パス長の最大値
        /// </summary>
        public int PaperPathLengthMax
        {
            get { return model.GetInt("PaperPathLengthMax"); }
        }

        /// <summary>
        /// 用紙パス長の初期値
        /// </summary>
        public int PaperPathLengthDefault
        {
            get { return model.GetInt("PaperPathLengthDefault"); }
        }

        /// <summary>
        /// 用紙登録可能枚数最大値
        /// </summary>
        public int PrinterResourceRegistMax
        {
            // Returned unchanged; this class does not compare it with any count of registered
            // items.
            get { return model.GetInt("PrinterResourceRegistMax"); }
        }

        /// <summary>
        /// 印刷用紙バック有無のスイッチ
        /// </summary>
        public bool UpperLowerMerge
        {
            // LowerVisiblity reads the same key, so the raw flag and that visibility always agree.
            get { return model.GetBool("UpperLowerMerge"); }
        }

        /// <summary>
        /// Under部の表示/非表示
        /// UPPER_LOWER_MERGEがtrue:表示,false:非表示
        /// </summary>
        public  Visibility LowerVisiblity
        {
            // Comparing with false is the same as negating the flag: true gives Visible and false
            // gives Collapsed.
            get { return model.GetBool("UpperLowerMerge") == false ? Visibility.Collapsed : Visibility.Visible; }
        }

        /// <summary>
        /// 特殊印刷モードの表示/非表示
        /// </summary>
        public Visibility SpecificSettingsPrintModeVisibility
        {
            // Shares its key with EnablePrintHeadMode, so the print mode section is shown exactly
            // when it can also be changed; these two cannot be configured separately.
            get { return model.GetBool("SpecificSettingsPrintMode") == false ? Visibility.Collapsed : Visibility.Visible; }
        }

        /// <summary>
        /// 特殊印刷モードの変更可/不可
        /// </summary>
        public bool EnablePrintHeadMode
        {
            get { return model.GetBool("SpecificSettingsPrintMode"); }
        }

        /// <summary>
        /// BTowerHeadPower関連の表示
        /// </summary>
        public Visibility BTowerHeadPowerVisibility
        {
            // Maps the flag of the same name to Visible when true and Collapsed when false.
            get { return model.GetBool("BTowerHeadPowerVisibility") == false ? Visibility.Collapsed : Visibility.Visible; }
        }

        /// <summary>
        /// エラー：給紙部故障 表示/非表示
        /// </summary>
        public Visibility PaperPathErrorVisibility
        {
            get { return model.GetBool("PaperPathErrorVisibility") == false ? Visibility.Collapsed : Visibility.Visible; }
        }

        /// <summary>
        /// PaperPathLength画像
        /// </summary>
        public string PaperPathLengthImage
        {
            // The image reference is returned as a plain string. Resolving it into an image is
            // left to whatever binds it, and a null or empty value is passed through unchanged.
            get { return model.GetString("PaperPathLengthImage"); }
        }

        /// <summary>
        /// Red画像
        /// </summary>
        public string RedNoneStatusPicture
        {
            // Each Red*StatusPicture property reads its own key, so every status image can be
            // configured separately. None of them falls back to another image when its own value
            // is missing.
            get { return model.GetString("RedNoneStatusPicture"); }
        }

        public string RedFeedStatusPicture
        {
            get { return model.GetString("RedFeedStatusPicture"); }
        }

        public string RedRollStatusPicture
        {
            get { return model.GetString("RedRollStatusPicture"); }
        }

        public string RedPostProcStatusPicture
        {
            get { return model.GetString("RedPostProcStatusPicture"); }
        }

        public string RedInkJetStatusPicture
        {
            get { return model.GetString("RedInkJetStatusPicture"); }
        }
        public string RedPrintHedCmmStatusPicture
        {
            get { return model.GetString("RedPrintHedCmmStatusPicture"); }
        }
        public string RedPrintHedStatusPicture
        {
            get { return model.GetString("RedPrintHedStatusPicture"); }
        }
        public string RedHeadHeaterStatusPicture
        {
            get { return model.GetString("RedHeadHeaterStatusPicture"); }
        }
        public string RedTankHeaterStatusPicture
        {
            get { return model.GetString("RedTankHeaterStatusPicture"); }
        }
        public string RedDryerStatusPicture
        {
            get { return model.GetString("RedDryerStatusPicture"); }
        }
        public string RedFluidStatusPicture
        {
            get { return model.GetString("RedFluidStatusPicture"); }
        }
        public string RedTcuStatusPicture
        {
            get { return model.GetString("RedTcuStatusPicture"); }
        }
        public string RedServoStatusPicture
        {
            get { return model.GetString("RedServoStatusPicture"); }
        }
        public string RedSystemStatusPicture
        {
            get { return model.GetString("RedSystemStatusPicture"); }
        }
        public string RedStopPicStatusPicture
        {
            get { return model.GetString("RedStopPicStatusPicture"); }
        }
        public string RedProcStatusPicture
        {
            get { return model.GetString("RedProcStatusPicture"); }
        }
        public string RedPrintConditionStatusPicture
        {
            get { return model.GetString("RedPrintConditionStatusPicture"); }
        }
        public string RedPrintServerStatusPicture
        {
            get { return model.GetString("RedPrintServerStatusPicture"); }
        }

        //motorLoadFactorLevel
        #region Motor Load Factor Public Propeties
        /// <summary>
        /// パスローラハンドルのクラス数
        /// </summary>
        public int PullRollerProcess1
        {
            // The PullRoller* values are integers read one key at a time. This class does not
            // relate them to PullRollerCount or to the MotorLoadFactor* flags that share a
            // position name.
            get { return model.GetInt("PullRollerProcess1"); }
        }

        public int PullRollerProcess2
        {
            get { return model.GetInt("PullRollerProcess2"); }
        }

        public int PullRollerProcess3
        {
            get { return model.GetInt("PullRollerProcess3"); }
        }

        public int PullRollerPrintEntr
        {
            get { return model.GetInt("PullRollerPrintEntr"); }
        }

        public int PullRollerATowerEntr
        {
            get { return model.GetInt("PullRollerATowerEntr"); }
        }

        public int PullRollerATowerExit
        {
            get { return model.GetInt("PullRollerATowerExit"); }
        }

        public int PullRollerCooling
        {
            get { return model.GetInt("PullRollerCooling"); }
        }

        public int PullRollerTurnBar
        {
            get { return model.GetInt("PullRollerTurnBar"); }
        }

        public int PullRollerBTowerEntr
        {
            get { return model.GetInt("PullRollerBTowerEntr"); }
        }

        public int PullRollerBTowerExit
        {
            get { return model.GetInt("PullRollerBTowerExit"); }
        }

        public int PullRollerPrintExit
        {
            get { return model.GetInt("PullRollerPrintExit"); }
        }
        public int PullRollerProcess
        {
            get { return model.GetInt("PullRollerProcess"); }
        }
        public int PullRollerCheck
        {
            get { return model.GetInt("PullRollerCheck"); }
        }
        public int PullRollerSlack1
        {
            get { return model.GetInt("PullRollerSlack1"); }
        }
        public int PullRollerSlack2
        {
            get { return model.GetInt("PullRollerSlack2"); }
        }
        public int PullRollerPostProcess1
        {
            get { return model.GetInt("PullRollerPostProcess1"); }
        }
        public int PullRollerPostProcess2
        {
            get { return model.GetInt("PullRollerPostProcess2"); }
        }
        public int PullRollerPostProcesser1
        {
            get { return model.GetInt("PullRollerPostProcesser1"); }
        }

        public int PullRollerPostProcesser2
        {
            get { return model.GetInt("PullRollerPostProcesser2"); }
        }

        /// <summary>
        /// パスローラハンドルの数
        /// </summary>
        public int PullRollerCount
        {
            // Read from its own key rather than counted from the PullRoller* properties above, so
            // it matches them only if the stored settings agree.
            get { return model.GetInt("PullRollerCount"); }
        }

        /// <summary>
        /// モータ負荷率 印刷データ入口 表示有無
        /// </summary>
        public bool MotorLoadFactorPrintEntr
        {
            // Each MotorLoadFactor* flag is returned as a plain bool, not converted to Visibility,
            // so a binding that controls visibility has to convert it itself.
            get { return model.GetBool("MotorLoadFactorPrintEntr"); }
        }

        /// <summary>
        /// モータ負荷率 A塔入口 表示有無
        /// </summary>
        public bool MotorLoadFactorATowerEntr
        {
            get { return model.GetBool("MotorLoadFactorATowerEntr"); }
        }

        /// <summary>
        /// モータ負荷率 A塔出口 表示有無
        /// </summary>
        public bool MotorLoadFactorATowerExit
        {
            get { return model.GetBool("MotorLoadFactorATowerExit"); }
        }

        /// <summary>
        /// モータ負荷率 空冷ゾーン 表示有無
        /// </summary>
        public bool MotorLoadFactorCooling
        {
            get { return model.GetBool("MotorLoadFactorCooling"); }
        }

        /// <summary>
        /// モータ負荷率 第二ラインが上下方向に移動するローラ周り 表示有無
        /// </summary>
        public bool MotorLoadFactorTurnBar
        {
            get { return model.GetBool("MotorLoadFactorTurnBar"); }
        }

        /// <summary>
        /// モータ負荷率 B塔入口 表示有無
        /// </summary>
        public bool MotorLoadFactorBTowerEntr
        {
            get { return model.GetBool("MotorLoadFactorBTowerEntr"); }
        }

        /// <summary>
        /// モータ負荷率 B塔出口 表示有無
        /// </summary>
        public bool MotorLoadFactorBTowerExit
        {
            get { return model.GetBool("MotorLoadFactorBTowerExit"); }
        }

        /// <summary>
        /// モータ負荷率 印刷データ出口 表示有無
        /// </summary>
        public bool MotorLoadFactorPrintExit
        {
            get { return model.GetBool("MotorLoadFactorPrintExit"); }
        }

        /// <summary>
        /// モータ負荷率 インク受け1 表示有無
        /// </summary>
        public bool MotorLoadFactorProcess1
        {
            get { return model.GetBool("MotorLoadFactorProcess1"); }
        }

        /// <summary>
        /// モータ負荷率 インク受け1の一つ隣のローラ 表示有無
        /// </summary>
        public bool MotorLoadFactorProcess2
        {
            get { return model.GetBool("MotorLoadFactorProcess2"); }
        }

        /// <summary>
        /// モータ負荷率 インク受け2に向かうローラ 表示有無
        /// </summary>
        public bool MotorLoadFactorProcess3
        {
            get { return model.GetBool("MotorLoadFactorProcess3"); }
        }

        /// <summary>
        /// モータ負荷率 チェッカーマシン 表示有無
        /// </summary>
        public bool MotorLoadFactorCheck
        {
            get { return model.GetBool("MotorLoadFactorCheck"); }
        }

        /// <summary>
        /// モータ負荷率 ポスプロ1に送るをつかむローラ 表示有無
        /// </summary>
        public bool MotorLoadFactorSlack1
        {
            get { return model.GetBool("MotorLoadFactorSlack1"); }
        }

        /// <summary>
        /// モータ負荷率 ポスプロ2に送るをつかむローラ 表示有無
        /// </summary>
        public bool MotorLoadFactorSlack2
        {
            get { return model.GetBool("MotorLoadFactorSlack2"); }
        }

        /// <summary>
        /// モータ負荷率 ポスプロ1 表示有無
        /// </summary>
        public bool MotorLoadFactorPostProcess1
        {
            get { return model.GetBool("MotorLoadFactorPostProcess1"); }
        }

        /// <summary>
        /// モータ負荷率 ポスプロ2 表示有無
        /// </summary>
        public bool MotorLoadFactorPostProcess2
        {
            get { return model.GetBool("MotorLoadFactorPostProcess2"); }
        }

        /// <summary>
        /// モータ負荷率 ポスプロ1の仕上げ機1 表示有無
        /// </summary>
        public bool MotorLoadFactorPostFinishing1
        {
            get { return model.GetBool("MotorLoadFactorPostFinishing1"); }
        }

        /// <summary>
        /// モータ負荷率 ポスプロ2の仕上げ機2 表示有無
        /// </summary>
        public bool MotorLoadFactorPostFinishing2
        {
            get { return model.GetBool("MotorLoadFactorPostFinishing2"); }
        }

        /// <summary>
        /// モータ負荷率 上記の数
        /// </summary>
        public int MotorLoadFactorCount
        {
            // Stored separately and not computed from the flags above. For example, if only
            // MotorLoadFactorPrintEntr and MotorLoadFactorPrintExit are true, this property still
            // returns whatever the key holds, not 2.
            get { return model.GetInt("MotorLoadFactorCount"); }
        }

        public bool UseIotcommAsyncMotorLoadFactorVer2
        {
            // A separate switch read like the others; this class does not combine it with the
            // per-position flags or the count.
            get { return model.GetBool("UseIotcommAsyncMotorLoadFactorVer2"); }

        }

        #endregion

        //machineImage
        #region Machine Image Public Properties
        /// <summary>
        /// 前処理装置ロール画像
        /// </summary>
        public string PreProcessorPicture
        {
            // The pre- and post-processor pictures are separate keys returned as plain strings;
            // nothing here checks that they refer to existing images.
            get { return model.GetString("PreProcessorPicture"); }
        }

        /// <summary>
        /// 後処理装置ロール画像
        /// </summary>
        public string PostProcessorPicture
        {
            get { return model.GetString("PostProcessorPicture"); }
        }

        /// <summary>
        /// 前処理装置　ローラ静止画像
        /// </summary>
        public string PreProcRollIdleImage
        {
            // The idle image is a single key shared by all roller columns, while each column has
            // its own key for its moving image.
            get { return model.GetString("PreProcRollIdleImage"); }
        }

        /// <summary>
        /// 後処理装置　ローラ静止画像
        /// </summary>
        public string PostProcRollIdleImage
        {
            get { return model.GetString("PostProcRollIdleImage"); }
        }

        /// <summary>
        /// 前処理装置　1列目ローラ動作中
        /// </summary>
        public string PreProcRollMovingImage1
        {
            // The moving images are numbered 1 to 6 with one key each. This class does not choose
            // between the idle and moving images; it only exposes all of them.
            get { return model.GetString("PreProcRollMovingImage1"); }
        }

        /// <summary>
        /// 前処理装置　2列目ローラ動作中
        /// </summary>
        public string PreProcRollMovingImage2
        {
            get { return model.GetString("PreProcRollMovingImage2"); }
        }

        /// <summary>
        /// 前処理装置　3列目ローラ動作中
        /// </summary>
        public string PreProcRollMovingImage3
        {
            get { return model.GetString("PreProcRollMovingImage3"); }
        }

        /// <summary>
        /// 前処理装置　4列目ローラ動作中
        /// </summary>
        public string PreProcRollMovingImage4
        {
            get { return model.GetString("PreProcRollMovingImage4"); }
        }

        /// <summary>
        /// 前処理装置　5列目ローラ動作中
        /// </summary>
        public string PreProcRollMovingImage5
        {
            get { return model.GetString("PreProcRollMovingImage5"); }
        }

        /// <summary>
        /// 前処理装置　6列目ローラ動作中
        /// </summary>
        public string PreProcRollMovingImage6
        {
            get { return model.GetString("PreProcRollMovingImage6"); }
        }

        /// <summary>
        /// 後処理装置　1列目ローラ動作中
        /// </summary>
        public string PostProcRollMovingImage1
        {
            // The post-processor images mirror the pre-processor set, also numbered 1 to 6, and
            // are read independently of it.
            get { return model.GetString("PostProcRollMovingImage1"); }
        }

        /// <summary>
        /// 後処理装置　2列目ローラ動作中
        /// </summary>
        public string PostProcRollMovingImage2
        {
            get { return model.GetString("PostProcRollMovingImage2"); }
        }

        /// <summary>
        /// 後処理装置　3列目ローラ動作中
        /// </summary>
        public string PostProcRollMovingImage3
        {
            get { return model.GetString("PostProcRollMovingImage3"); }
        }

        /// <summary>
        /// 後処理装置　4列目ローラ動作中
        /// </summary>
        public string PostProcRollMovingImage4
        {
            get { return model.GetString("PostProcRollMovingImage4"); }
        }

        /// <summary>
        /// 後処理装置　5列目ローラ動作中
        /// </summary>
        public string PostProcRollMovingImage5
        {
            get { return model.GetString("PostProcRollMovingImage5"); }
        }

        /// <summary>
        /// 後処理装置　6列目ローラ動作中
        /// </summary>
        public string PostProcRollMovingImage6
        {
            get { return model.GetString("PostProcRollMovingImage6"); }
        }

        #endregion

        /// <summary>
        /// 自動パーディング回数
        /// </summary>
        public int AutomaticPurgeColorWidth
        {
            // Returned as stored, with no range check in this class.
            get { return model.GetInt("AutomaticPurgeColorWidth"); }
        }

        /// <summary>
        /// 給紙勾配設定の表示/非表示
        /// </summary>
        public Visibility VisibilityPaperOffset
        {
            // Uses the same mapping as the other flag-based Visibility properties: true gives
            // Visible and false gives Collapsed.
            get { return model.GetBool("VisibilityPaperOffset") == false ? Visibility.Collapsed : Visibility.Visible; }
        }

        /// <summary>
        /// インク濃度設定の表示/非表示
        /// </summary>
        public Visibility VisibilityDensity
        {
            get { return model.GetBool("VisibilityDensity") == false ? Visibility.Collapsed : Visibility.Visible; }
        }

        /// <summary>
        /// 実行中ジョブキャンセル・中止要求を行うかどうか
        /// OCUIバージョンアップ対応
        /// </summary>
        public bool NeedStopIotJob
        {
            // Returned as stored; any decision based on it is made by the code that reads this
            // property.
            get { return model.GetBool("NeedStopIotJob"); }
        }

        /// <summary>
        /// インク分別頁印刷の表示/非表示
        /// </summary>
        public Visibility InkSeparatorPageVisibility
        {
            // Maps the flag to Visible or Collapsed in the same way as the properties above.
            get { return model.GetBool("InkSeparatorPageVisibility") == false ? Visibility.Collapsed : Visibility.Visible; }
        }

        /// <summary>
        /// Cueシグナル選択の表示/非表示
        /// </summary>
        public Visibility CueSignalSelectVisibility
        {
            get { return model.GetBool("CueSignalSelectVisibility") == false ? Visibility.Collapsed : Visibility.Visible; }
        }

        /// <summary>
        /// 用紙種類名の表示/非表示
        /// </summary>
        public Visibility ConductorTypeVisibility
        {
            get { return model.GetBool("ConductorTypeVisibility") == false ? Visibility.Collapsed : Visibility.Visible; }
        }

        /// <summary>
        /// マットコート用紙設定の表示/非表示
        /// </summary>
        public Visibility SetSheetNumVisibility
        {
            get { return model.GetBool("SetSheetNumVisibility") == false ? Visibility.Collapsed : Visibility.Visible; }
        }

        /// <summary>
        /// PinHoleの表示/非表示
        /// </summary>
        public Visibility PinHoleVisibility
        {
            get { return model.GetBool("PinHoleVisibility") == false ? Visibility.Collapsed : Visibility.Visible; }
        }

        /// <summary>
        /// 用紙厚み設定の表示/非表示
        /// </summary>
        public Visibility PaperThicknessVisibility
        {
            // Like the other Visibility flags here, this one reads a key of the same name and
            // never yields Hidden.
            get { return model.GetBool("PaperThicknessVisibility") == false ? Visibility.Collapsed : Visibility.Visible; }
        }

        /// <summary>
        /// 媒体ライブラリ作成支援縦方向用紙長最大値表示用
        /// </summary>
        public double ShowMediaLibPaperLengthMax
        {
            // Kept apart from MediaLibPaperLengthMax, so the maximum shown to the user and the one
            // returned by MediaLibPaperLengthMax can differ; this class does not compare them.
            get { return model.GetDouble("ShowMediaLibPaperLengthMax"); }
        }

        /// <summary>
        /// 媒体ライブラリ作成支援縦方向用紙長最大値
        /// </summary>
        public double MediaLibPaperLengthMax
        {
            // The media library length and width limits are doubles read by key. The minimum and
            // maximum pairs are not checked against each other here, so a minimum above its
            // maximum is returned as is.
            get { return model.GetDouble("MediaLibPaperLengthMax"); }
        }

        /// <summary>
        /// 媒体ライブラリ作成支援縦方向用紙長最小値
        /// </summary>
        public double MediaLibPaperLengthMin
        {
            get { return model.GetDouble("MediaLibPaperLengthMin"); }
        }

        /// <summary>
        /// 媒体ライブラリ作成支援横方向用紙長最大値
        /// </summary>
        public double MediaLibPaperWidthMax
        {
            get { return model.GetDouble("MediaLibPaperWidthMax"); }
        }

        /// <summary>
        /// 媒体ライブラリ作成支援横方向用紙長最小値
        /// </summary>
        public double MediaLibPaperWidthMin
        {
            get { return model.GetDouble("MediaLibPaperWidthMin"); }
        }

        /// <summary>
        /// 両面印刷の表示/非表示
        /// </summary>
        public bool IsDuplexSupport
        {
            // Returned as a plain bool, even though some other show or hide settings in this class
            // are exposed as Visibility.
            get { return model.GetBool("IsDuplexSupport"); }
        }

        /// <summary>
        /// レジマークの利用可否
        /// </summary>
        public bool RegistMarkUse
        {
            // Each mark type has its own flag. They are independent here, and none of them implies
            // or disables another.
            get { return model.GetBool("RegistMarkUse"); }
        }

        /// <summary>
        /// トンボマークの利用可否
        /// </summary>
        public bool TomboMarkUse
        {
            get { return model.GetBool("TomboMarkUse"); }
        }

        /// <summary>
        /// 検証コードの利用可否
        /// </summary>
        public bool VerifyCodeUse
        {
            get { return model.GetBool("VerifyCodeUse"); }
        }

        /// <summary>
        /// ページ番号の利用可否
        /// </summary>
        public bool PageNumberUse
        {
            get { return model.GetBool("PageNumberUse"); }
        }

        /// <summary>
        /// TOFマークの利用可否
        /// </summary>
        public bool TOFMarkUse
        {
            get { return model.GetBool("TOFMarkUse"); }
        }

        /// <summary>
        /// ROFマークの利用可否
        /// </summary>
        public bool ROFMarkUse
        {
            get { return model.GetBool("ROFMarkUse"); }
        }

        /// <summary>
        /// DUPマークの利用可否
        /// </summary>
        public bool DUPMarkUse
        {
            get { return model.GetBool("DUPMarkUse"); }
        }

        /// <summary>
        /// ユニットモード誘発
        /// </summary>
        public bool IsDisableUnitMode
        {
            // Returned as stored, without the inversion applied to the ReadOnly* properties, so a
            // true setting gives true.
            get { return model.GetBool("IsDisableUnitMode"); }
        }

        /// <summary>
        /// インク定着支援画面の表示/非表示
        /// </summary>
        public Visibility CoatTypeVisibility
        {
            // This is the last flag-to-Visibility mapping; true gives Visible and false gives
            // Collapsed.
            get { return model.GetBool("CoatTypeVisibility") == false ? Visibility.Collapsed : Visibility.Visible; }
        }
    }
}
