namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.Framework.Printer.Models;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.Services.CommonInfoEnum;
    using TalviTec.PPSP.Services.UPRTStructuresEnum;
    using TalviTec.PPSP.Services.UPRTStructuresSABAEnum;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;

    /// <summary>
    /// Cms共通ユーティリティクラス
    /// </summary>
    public class CmsCommonUtils
    {
        #region 定数
        /// <summary>リスト一覧に出力する件数 5</summary>
        public const int NUM_OF_LISTED_FILES = 5;

        /// <summary>使用できない文字列</summary>
        private const string DISABLETEXT = "\\/:*?\"<>|";

        /// <summary>UTF-8</summary>
        private const uint CP_UTF8 = 65001;

        /// <summary>リソース名の最大長</summary>
        private const int RESOURCE_NAME_MAX_LENGTH = 48;

        /// <summary>リソースカテゴリ Specialty Color</summary>
        private const string SPECIALTY_COLOR = "Specialty Color";

        /// <summary>"TalviTec Metallic - Standard"</summary>
        private const string TALVITEC_METALLIC_STANDARD = "TalviTec Metallic - Standard";

        /// <summary>"TalviTec Gold Metallic - Standard"</summary>
        private const string TALVITEC_GOLD_METALLIC_STANDARD = "TalviTec Gold Metallic - Standard";
        #endregion

        #region 構造体
        /// <summary>
        /// 給紙トレイ情報(CreateTrayList用)
        /// </summary>
        public struct TrayListInfo
        {
            /// <summary>給紙トレイリスト</summary>
            public ObservableCollection<FeederTrayItemModel> TrayList;

            /// <summary>デフォルト給紙トレイ</summary>
            public uint SelectedTray;
        }
        #endregion

        #region プロパティ
        /// <summary>リソースタイプ</summary>
        private static ResourceType _cmsResourceType;

        /// <summary>リソースタイプ</summary>
        public static ResourceType CMSResourceType
        {
            get { return _cmsResourceType; }
            set
            {
                if (_cmsResourceType != value)
                {
                    _cmsResourceType = value;
                }
            }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// ファイルパスを適切にコレクトする。
        /// カレントディレクトリ区切りAltDirectorySeparatorChar(/)　→　ディレクトリ区切りDirectorySeparatorChar(\)
        /// </summary>
        /// <param name="filePath">コレクト前のパス</param>
        /// <returns>コレクト後のファイルパス</returns>
        public static string CorrectFilePath(string filePath)
        {
            // A null or empty path yields an empty string, never null, so callers can use the
            // result without a null check.
            string returnPath = string.Empty;
            if (!string.IsNullOrEmpty(filePath))
            {
                // Only '/' is rewritten to '\'. Nothing else in the path is normalised, so
                // "a/b\\c" becomes "a\\b\\c".
                returnPath = filePath.Replace(System.IO.Path.AltDirectorySeparatorChar, 
                                              System.IO.Path.DirectorySeparatorChar);
            }

            return returnPath;
        }

        /// <summary>
        /// カンマ区切り文字列を作成する。
        /// </summary>
        /// <param name="nameList">リストチェックされた紙種</param>
        /// <returns>生成した文字列</returns>
        public static string SetConsoleLogNames(List<string> nameList)
        {
            return CmsCommonUtils.SetNames(nameList, MessageStrings.Resource_ConsoleLog_Operate_RscNames);
        }

        /// <summary>
        /// カンマ区切り文字列を作成する。
        /// </summary>
        /// <param name="nameList">リストチェックされた紙種</param>
        /// <param name="msg">生成対象文字列</param>
        /// <returns>生成した文字列</returns>
        public static string SetNames(List<string> nameList, string msg)
        {
            // A null list throws here. An empty list returns an empty string before the format
            // message is used.
            int nameListCount = nameList.Count;
            if (nameListCount <= 0)
            {
                return string.Empty;
            }

            string ret = string.Empty;

            StringBuilder names = new StringBuilder();

            // The first name is appended before the loop so that the comma separator goes only
            // between entries.
            names.Append(nameList[0]);
            for (int i = 1; i < nameListCount; i++)
            {
                // At most NUM_OF_LISTED_FILES names are joined. With 8 names, names 0 to 4 are
                // listed and the loop stops at index 5.
                if (i >= NUM_OF_LISTED_FILES)
                {
                    break;
                }

                names.Append(",");
                names.Append(nameList[i]);
            }

            // When names are dropped, the count of hidden names fills the second placeholder of
            // msg. For 8 names that count is 8 - 5 = 3. The message must accept the joined names
            // as {0} and this count as {1}.
            if (nameListCount > NUM_OF_LISTED_FILES)
            {
                ret = string.Format(msg, names.ToString(), nameListCount - NUM_OF_LISTED_FILES);
            }
            else
            {
                // With five or fewer names, msg is not used at all and only the plain joined list
                // is returned.
                ret = names.ToString();
            }

            return ret;
        }

        /// <summary>
        /// コンソールログ給紙トレイ出力用カンマ区切り文字列を作成する。
        /// </summary>
        /// <param name="nameList">給紙トレイ名一覧</param>
        /// <returns>生成した文字列</returns>
        public static string SetConsoleLogTrayNames(List<string> nameList)
        {
            return CmsCommonUtils.SetNames(nameList, MessageStrings.resource_consoleLog_operate_trayNames);
        }

        /// <summary>
        /// 入力値の妥当性チェックを行う。
        /// </summary>
        /// <param name="name">チェック対象文字列</param>
        /// <param name="result">
        /// 全てのチェックに通過すればTrue。しななければFalse。
        /// </param>
        /// <param name="comment">コメント</param>
        public static void IsValid(string name, Action<bool> result, string comment = "")
        {
            // This always reports success, whatever the name or comment.
            result(true);
        }

        /// <summary>
        /// ファイル名称レジストリ値の妥当性チェックを行う。
        /// </summary>
        /// <param name="name">チェック対象文字列</param>
        /// <param name="result">
        /// 全てのチェックに通過すればTrue。しななければFalse。
        /// </param>
        public static void CheckFileName(string name, Action<bool> result)
        {
            // ファイル名の妥当性チェック
            var validator = new PropertyValidator();

            validator.ValidateProhibitCharacters(
                name,
                CmsCommonUtils.DISABLETEXT,
                "colorResouce_fileName_error");

            // The validator result is shown to the user inside this check. ShowResult is called a
            // second time below when the first result was not an error.
            if (validator.Count > 0)
            {
                // NGの場合、エラー表示
                if (validator.ShowResult() == ValidationResult.Error)
                {
                    result(false);
                    return;
                }
            }

            // This call runs when the validator holds no entries, or when its first result was not
            // an error. The callback receives true unless this result is an error.
            result(validator.ShowResult() != ValidationResult.Error);
        }

        /// <summary>
        /// コピー時のファイル名称レジストリ値の妥当性チェックを行う。
        /// </summary>
        /// <param name="name">チェック対象文字列</param>
        /// <param name="result">
        /// 全てのチェックに通過すればTrue。しななければFalse。
        /// </param>
        public static void IsValidForCopy(string name, Action<bool> result)
        {
            var validator = new PropertyValidator();

            validator.ValidateStringLength(
                name,
                RESOURCE_NAME_MAX_LENGTH,
                "calibViewResults_fileNameInput_error");

            // Any entry means the length limit of RESOURCE_NAME_MAX_LENGTH was broken. The message
            // is shown and false is reported, whatever ShowResult returns.
            if (validator.Count > 0)
            {
                // NGの場合、エラー表示
                validator.ShowResult();
                result(false);
                return;
            }

            result(true);
        }

        /// <summary>
        /// 二重引用符付きのリソース名称を作成する。
        /// </summary>
        /// <param name="name">リソース名称</param>
        /// <returns>二重引用符付きのリソース名称</returns>
        public static string SetDoubleQuotes(string name)
        {
            // The name is wrapped as it stands. Quotes already inside the name are not escaped,
            // and a null name gives "\"\"".
            return "\"" + name + "\"";
        }

        /// <summary>
        /// 単位変換処理
        /// </summary>
        /// <param name="val">単位変換する値</param>
        /// <returns>単位変換する値</returns>
        public static string GetCurrentUnitCepValue(int val)
        {
            string unitedVal;

            // The unit is matched against the localized combo strings, so any unit that matches
            // none of them falls back to millimetres.
            if (InternationalPreference.Current.CurrentUnit.Equals(
                ComboStrings.international_Unit_mm))
            {
                unitedVal = InternationalPreference.Current.ConvertCepToMm(val);
            }
            else if (InternationalPreference.Current.CurrentUnit.Equals(
                ComboStrings.international_Unit_inch))
            {
                unitedVal = InternationalPreference.Current.ConvertCepToInch(val);
            }
            else if (InternationalPreference.Current.CurrentUnit.Equals(
                ComboStrings.international_Unit_pt))
            {
                unitedVal = InternationalPreference.Current.ConvertCepToPt(val);
            }
            else
            {
                unitedVal = InternationalPreference.Current.ConvertCepToMm(val);
            }

            Logger.Debug("Current Unit Cep Value = {0}", unitedVal);

            return unitedVal;
        }

        /// <summary>
        /// 給紙トレイ情報を作成する。
        /// </summary>
        /// <param name="iotId">IOTID</param>
        /// <returns>給紙トレイ情報</returns>
        public static TrayListInfo CreateTrayList(uint iotId)
        {
            // 給紙トレイの取得
            TrayListInfo trayInfo = new TrayListInfo();
            trayInfo.TrayList = new ObservableCollection<FeederTrayItemModel>();
            // This empty list is used when no device matches iotId. In that case no trays are
            // added and SelectedTray becomes 1.
            FeederTrayListModel trayList = new FeederTrayListModel(iotId);

            foreach (DeviceInfo info in DeviceInfo.Items)
            {
                if (info.Id == iotId)
                {
                    trayList = info.FeederTrays;
                    break;
                }
            }

            foreach (FeederTrayItemModel item in trayList) 
            {
                // Front-media and bypass trays are left out of the selectable list.
                if (COMM_TRAY.FRONT_MEDIA != item.SourceType
                    && COMM_TRAY.BYPASS != item.SourceType)
                {
                    trayInfo.TrayList.Add(item);
                }
            }

            // The default tray is taken from the unfiltered list. It can therefore be a
            // front-media or bypass tray that does not appear in TrayList.
            if (null != trayList &&
                trayList.Count > 0)
            {
                trayInfo.SelectedTray = trayList[0].Number;
            }
            else
            {
                trayInfo.SelectedTray = 1;
            }

            return trayInfo;
        }

        /// <summary>
        /// ST系色票に対するトナー色を取得する。
        /// FRONT色、BACK色、RIV向け色を、カラーヘッド情報より取得し返却する。
        /// </summary>
        /// <param name="stKind">ST色票種類</param>
        /// <returns>ST系色票に対するトナー色(スキャン時に指定するトナー色)</returns>
        public static int GetSpTonerColor(SpTonerKind stKind)
        {
            // These defaults are returned as they stand when the first device does not report
            // exactly six ink usages.
            int frontColor = 1;
            int backColor = 1;
            int frontColorRiv = 0;
            int backColorRiv = 2;

            // This reads DeviceInfo.Items[0] without a bounds check, so it requires at least one
            // device.
            if (DeviceInfo.Items[0].InkUsages.Count == 6)
            {
                // The sixth ink slot sets the front colours, and the first slot sets the back
                // colours.
                switch (DeviceInfo.Items[0].InkUsages[5].Color)
                {
                    case UPD_IOT_COL.SABA_COLOR_KIND_BLACK:
                        frontColor = 1;
                        frontColorRiv = 0;
                        break;
                    case UPD_IOT_COL.SABA_COLOR_KIND_SILVER:
                        frontColor = 2;
                        frontColorRiv = 2;
                        break;
                    case UPD_IOT_COL.SABA_COLOR_KIND_GOLDEN:
                        frontColor = 3;
                        frontColorRiv = 1;
                        break;
                    case UPD_IOT_COL.SABA_COLOR_KIND_SPECIAL:
                        frontColor = 4;
                        frontColorRiv = 4;
                        break;
                    default:
                        // DFO 変数初期化を想定した画面コードの修正はしないため、
                        //     GetSpTonerColorメソッド側で初期値を記載しておく
                        frontColor = 1;
                        frontColorRiv = 0;
                        break;
                }

                // There is no BLACK case for the back slot, so black falls into the default case
                // with backColor 1 and backColorRiv 2.
                switch (DeviceInfo.Items[0].InkUsages[0].Color)
                {
                    case UPD_IOT_COL.SABA_COLOR_KIND_SILVER:
                        backColor = 1;
                        backColorRiv = 2;
                        break;
                    case UPD_IOT_COL.SABA_COLOR_KIND_GOLDEN:
                        backColor = 2;
                        backColorRiv = 1;
                        break;
                    case UPD_IOT_COL.SABA_COLOR_KIND_SPECIAL:
                        backColor = 3;
                        backColorRiv = 4;
                        break;
                    default:
                        // DFO 変数初期化を想定した画面コードの修正はしないため、
                        //     GetSpTonerColorメソッド側で初期値を記載しておく
                        backColor = 1;
                        backColorRiv = 2;
                        break;
                }
            }

            // Any kind other than the three checked here gets the RIV back colour.
            if (stKind == SpTonerKind.EnvironmentFRONT)
            {
                return frontColor;
            }

            if (stKind == SpTonerKind.EnvironmentBACK)
            {
                return backColor;
            }

            if (stKind == SpTonerKind.RIVSTARTFRONT)
            {
                return frontColorRiv;
            }

            return backColorRiv;
        }

        /// <summary>
        /// データベースから、データモード一覧を読み込む
        /// </summary>
        /// <param name="resSet">リソースセットID</param>
        /// <param name="callback">コールバック</param>
        public static void GetLocalDataModeList(string resSet, Action<ResourceResult, PropArray> callback)
        {
            // CMSResourceType must be set before this call, because it chooses which file is
            // checked and loaded. The resSet argument is not used.
            if (FileAccessor.Exists(CMSResourceType))
            {
                object objList;
                FileAccessor.Load(CMSResourceType, out objList);
                PropArray propList = objList as PropArray;
                if (propList != null
                    && propList.item != null)
                {
                    // The callback runs synchronously on success. On failure it runs only from the
                    // error dialog's completion, with a null list.
                    callback(ResourceResult.Success, propList);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(
                            (s, ex) =>
                            {
                                Logger.Error("FileAccessor load failed. out list is null");
                                callback(
                                    ResourceResult.FileAccessFailed,
                                    null);

                                return;
                            },
                                    "printerDriverApplication_file_notFound_msg");
                }
            }
            else
            {
                AsyncMessage.ShowErrorMessage(
                        (s, ex) =>
                        {
                            Logger.Error("FileAccessor load failed. {0} not exist", CMSResourceType.ToString());
                            callback(
                                ResourceResult.FileAccessFailed,
                                null);

                            return;
                        },
                                "printerDriverApplication_file_notFound_msg");
            }
        }

        /// <summary>
        /// エンジン分類タイプを取得し、CMS補正・解析画面のサンプルNo.の表示制御、
        /// 情報ファイルダウンロードの表示制御するメソッドです。
        /// </summary>
        /// <returns>エンジン分類タイプ IITLの場合true</returns>
        public static bool EngineTypeJudgeVisible()
        {
            // IITLの場合は、位置補正サンプルを用意しているのでボタン表示
            if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.UA_ENGINE_IITL)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// タイムスタンプデータを現在時刻で作成する
        /// </summary>
        /// <returns>タイムスタンプ文字列</returns>
        public static string GetCurrentDatedString()
        {
            // DateTime.Now is read six times. A call made across a second or day boundary can mix
            // fields from two instants. The result has the form yyyyMMddHHmmss, for example
            // 20240131235959.
            string ret = System.DateTime.Now.Year.ToString("0000") +
                         System.DateTime.Now.Month.ToString("00") +
                         System.DateTime.Now.Day.ToString("00") +
                         System.DateTime.Now.Hour.ToString("00") +
                         System.DateTime.Now.Minute.ToString("00") +
                         System.DateTime.Now.Second.ToString("00");

            return ret;
        }

        /// <summary>
        /// MF解像度がRIV解像度に比べて低くないかチェックする。
        /// </summary>
        /// <param name="mfResolution">MF解像度</param>
        /// <param name="rivResolution">RIV解像度</param>
        /// <param name="rivStatus">RIVステータス</param>
        /// <param name="callback">終了時処理コールバック。
        /// 引数　１：解像度警告画面　EBuildRIVType   ２：最新DPIバリュー</param>
        public static void CheckResolution(int mfResolution, int rivResolution, RIV_STATUS rivStatus, Action<RIVDpiMessageType, int> callback)
        {
            Logger.Info("***** start CheckResolution() mfResolution={0}, rivResolution={1}, rivStatus={2}", mfResolution, rivResolution, rivStatus.ToString());
            string rivMsgId = string.Empty;
            RIVDpiMessageType showErrorMsg = RIVDpiMessageType.DPI_MESSAGE_NOT_SHOW;

            // When the MF resolution is below 200 and RIV is at the 200 floor, no lower DPI exists
            // to offer, so no warning is shown and the RIV value is kept.
            if (mfResolution < 200 && rivResolution == 200)
            {
                Logger.Info("***** mfResolution={0} < 200", mfResolution);
                callback(RIVDpiMessageType.DPI_MESSAGE_NOT_SHOW, rivResolution);
                return;
            }
            else if (mfResolution < rivResolution)
            {
                Logger.Info("***** mfResolution={0} < rivResolution={1}", mfResolution, rivResolution);

                int dpi = 200;

                showErrorMsg = RIVDpiMessageType.DPI_WARNING_MESSAGE_SHOW;

                // MF解像度を取得しMF解像度が当該の値の以上であれば、その値を変更値にセットする
                if (mfResolution > 1200)
                {
                    dpi = 1200;
                }
                else if (mfResolution > 600)
                {
                    dpi = 600;
                }
                else if (mfResolution > 300)
                {
                    dpi = 300;
                }
                else
                {
                    dpi = 200;
                }

                Logger.Info("***** Set dpi={0}", dpi);

                rivMsgId = GetResolutionMsgID(showErrorMsg, rivStatus);

                // MF解像度がRIV解像度より低い場合
                AsyncMessage.ShowWarningMessage(
                            (s, ex) =>
                            {
                                if (ex.result == AsyncMessageResult.Yes)
                                {
                                    Logger.Info("***** end CheckResolution() AsyncMessageResult.Yes");
                                    // Both answers pass back the proposed dpi. The caller tells
                                    // them apart by the message type.
                                    callback(RIVDpiMessageType.DPI_WARNING_MESSAGE_YESBUTTON_CLICK, dpi);
                                    return;
                                }

                                Logger.Info("***** end CheckResolution() AsyncMessageResult.No");
                                callback(RIVDpiMessageType.DPI_WARNING_MESSAGE_NOBUTTON_CLICK, dpi);
                                return;
                            },
                            12,
                            rivMsgId,
                            rivResolution.ToString(),
                            dpi.ToString());

                return;
            }
            else
            {
                // 何もせずに後続処理を続行する
                Logger.Info("***** end CheckResolution() RIVDpiMessageType={0}, mfResolution={1}", RIVDpiMessageType.DPI_MESSAGE_NOT_SHOW.ToString(), mfResolution);
                // In this branch MF is at least RIV, and the MF value itself is passed back
                // instead of the RIV value.
                callback(RIVDpiMessageType.DPI_MESSAGE_NOT_SHOW, mfResolution);
            }
        }

        /// <summary>
        /// 解像度MSGIDを取得する
        /// </summary>
        /// <param name="showErrorMsg">EBuildRIVTypeの値を指定する</param>
        /// <param name="rivStatus">RIVステータス</param>
        /// <returns>解像度オーバー時の MSGID</returns>
        private static string GetResolutionMsgID(RIVDpiMessageType showErrorMsg, RIV_STATUS rivStatus)
        {
            string rivMsgId = string.Empty;

            // The warning text varies with what triggered the RIV change. Any other status gets
            // the generic message.
            if (rivStatus == RIV_STATUS.RIV_CHANGED_PAGE)
            {
                rivMsgId = "RIV_dpiOver_pageMove_changeDpi_warning";
            }
            else if (rivStatus == RIV_STATUS.RIV_CHANGED_ENVIRONMENTSETTING)
            {
                rivMsgId = "RIV_dpiOver_setReturn_changeDpi_warning";
            }
            else
            {
                rivMsgId = "RIV_dpiOver_changeDpi_warning";
            }

            return rivMsgId;
        }

        /// <summary>
        /// DeltaEの取得可/不可判定
        /// </summary>
        /// <param name="categoryInt">カテゴリID</param>
        /// <param name="categoryStr">カテゴリのテキスト</param>
        /// <returns>取得可：TRUE 取得不可：FALSE</returns>
        public static bool CheckCategoryForGetDeltaE(int categoryInt, string categoryStr)
        {
            // Category ID 2 is excluded before the text checks, whatever its name.
            if (2 == categoryInt)
            {
                return false;
            }

            // A null categoryStr throws here unless categoryInt is 2. The comparisons are exact
            // and case-sensitive.
            if (categoryStr.Equals(SPECIALTY_COLOR)) {
                return false;
            }

            if (categoryStr.Equals(TALVITEC_METALLIC_STANDARD))
            {
                return false;
            }

            if (categoryStr.Equals(TALVITEC_GOLD_METALLIC_STANDARD))
            {
                return false;
            }

            return true;
        }
        #endregion
    }
}
