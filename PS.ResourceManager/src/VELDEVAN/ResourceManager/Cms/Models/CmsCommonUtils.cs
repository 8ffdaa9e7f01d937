/*
 * Static helpers shared by the CMS resource screens. They turn name lists into console-log text,
 * check names and comments with a PropertyValidator, and map the first device's special-toner ink
 * to environment, RIV and calibration indices. They also load the data mode list, check RIV
 * resolution, validate RIP data, apply locale formatting, map color reader results and build tray
 * lists. Most results go to a caller-supplied callback, sometimes only after an asynchronous
 * message is dismissed. CMSResourceType is static state that must be set before
 * GetLocalDataModeList runs, and several methods read DeviceInfo.Items[0], so at least one device
 * must be registered.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using UPD_IOT_COL = VELDEVAN.Services.UPRTStructuresSABAEnum.UPD_IOT_COL;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// CMS共通ユーティリティ
    /// </summary>
    public class CmsCommonUtils
    {
        #region "メンバ変数"
        /// <summary>
        /// Upper bound on how many names SetNames and SetNamesCommon write out in full; any names
        /// beyond it are only counted in the "and N more" message.
        /// </summary>
        public const int NUM_OF_LISTED_FILES = 5;

        /// <summary>
        /// Verbatim string in which "" is one double quote, so the prohibited set is backslash,
        /// slash, colon, asterisk, question mark, double quote, less-than, greater-than and
        /// vertical bar; ValidateColorResource and CheckFileName pass it to
        /// ValidateProhibitCharacters.
        /// </summary>
        private const string DISABLETEXT = @"\/:*?""<>|";                                                   // 禁止文字

        private const uint CP_UTF8 = 65001;                                                                 // 文字コード

        /// <summary>
        /// Shared limit for resource names in ValidateColorResource and IsValidForCopy.
        /// </summary>
        private const int RESOURCE_NAME_MAX_LENGTH = 48;                                                    // リソース名 (/P? - xxx)最大文字数

        /// <summary>
        /// These three category strings are matched exactly, case included, in
        /// CheckCategoryForGetDeltaE; changing their text changes which resources skip DeltaE.
        /// </summary>
        private const string SPECIALTY_COLOR = "Specialty Color";
        private const string FF_BI_METALLIC_STANDARD = "DRAVONOR Business Innovation Metallic - Standard";
        private const string FF_BI_GOLD_METALLIC_STANDARD = "DRAVONOR Business Innovation Gold Metallic - Standard";

        /// <summary>
        /// DataAccess Resource用Function CMS に使用しているResoruce Type種を取得用
        /// </summary>
        private static ResourceType _cmsResourceType;

        /// <summary>
        /// lb0047:CMSに使用しているResourceType種を取得用プロパティ
        /// </summary>
        public static ResourceType CMSResourceType
        {
            get
            {
                // GetLocalDataModeList reads this through the property for the existence check and
                // load, and reads the backing field directly for its error log; both see the same
                // value.
                return _cmsResourceType;
            }
            set
            {
                // The value is only stored when it differs; no other side effect follows a set, so
                // the check only skips a same-value write.
                if (_cmsResourceType != value)
                {
                    _cmsResourceType = value;
                }
            }
        }
        #endregion


        /// <summary>
        /// アプリケーションのフォルダパスが渡された場合ファイルパスに修正する
        /// </summary>
        /// <param name="filePath">修正対象パス</param>
        /// <returns>ファイルパス</returns>
        public static string CorrectFilePath(string filePath)
        {
            // Starts as empty so that null or empty input yields string.Empty, never null.
            string ret = string.Empty;

            if (!string.IsNullOrEmpty(filePath))
            {
                // Turns alternate separators into the primary one; on Windows "C:/data/a.icc"
                // becomes "C:\data\a.icc", while on platforms where both separators are '/' the
                // string is unchanged.
                ret = filePath.Replace(System.IO.Path.AltDirectorySeparatorChar, System.IO.Path.DirectorySeparatorChar);
            }

            return ret;
        }

        /// <summary>
        /// 指定したリソース名リストをコンソールログの表示用文字列に変換します
        /// </summary>
        /// <param name="nameList">ソース名リスト</param>
        /// <returns>表示用文字列</returns>
        public static string SetConsoleLogNames(List<string> nameList)
        {
            // The resource-name format string is passed to SetNames, which fills {0} with the
            // joined names and {1} with the count left out.
            return SetNames(nameList, MessageStrings.Resource_ConsoleLog_Operate_RscNames);
        }

        /// <summary>
        /// 指定した名前リストをコンソールログの表示用文字列に変換します
        /// </summary>
        /// <param name="nameList">名前リスト</param>
        /// <returns>表示用文字列</returns>
        public static string SetNames(List<string> nameList, string msg)
        {
            // Reads Count directly, so the list must not be null; an empty list returns
            // string.Empty before any formatting.
            int totalNum = nameList.Count;

            if (totalNum <= 0)
            {
                return string.Empty;
            }

            string shortName = string.Empty;
            StringBuilder longNameBuffer = new StringBuilder();
            // The first name is added before the loop so that commas only go between names, never
            // at the start.
            longNameBuffer.Append(nameList[0]);

            for (int i = 1; i < totalNum; i++)
            {
                // Stops at index NUM_OF_LISTED_FILES, so no more than five names are joined.
                if (i >= NUM_OF_LISTED_FILES)
                {
                    break;
                }

                longNameBuffer.Append(",");
                longNameBuffer.Append(nameList[i]);
            }
            // 5件 より小さいか等しい場合は、省略表示のない
            // 5件 より大きい場合は、省略表示
            if (totalNum > NUM_OF_LISTED_FILES)
            {
                // For 7 names the buffer holds "a,b,c,d,e" and 7 - 5 = 2 is passed as {1}; msg
                // must therefore take two placeholders.
                shortName = string.Format(msg, longNameBuffer.ToString(), totalNum - NUM_OF_LISTED_FILES);
            }
            else
            {
                // With five names or fewer the plain comma list is returned and msg is never used.
                shortName = longNameBuffer.ToString();
            }
            return shortName;
        }

        /// <summary>
        /// lb0047:選択ファイル名をコンソールログの表示用文字列に変換します
        /// </summary>
        /// <param name="fileItems">選択ファイル情報リスト</param>
        /// <param name="msg">file.foreach追加用固定メッセージ</param>
        /// <returns>表示用文字列</returns>
        public static string SetConsoleLogNamesCommon(ObservableCollection<FileItem> FileItems, string msg)
        {
            // Same output as SetNamesCommon; the wrapper only gives the console-log call site its
            // own name.
            return SetNamesCommon(FileItems, msg);
        }

        /// <summary>
        /// lb0047:選択ファイル情報リストをコンソールログの表示用文字列に変換します
        /// </summary>
        /// <param name="nameList">選択ファイル情報リスト</param>
        /// <param name="msg">file.foreach追加用固定メッセージ</param>
        /// <returns>表示用文字列</returns>
        public static string SetNamesCommon(ObservableCollection<FileItem> FileItems, string msg)
        {

            // Every full name is prefixed with "\n", so a non-empty result starts with a line
            // break and shows one name per line; an empty collection yields "".
            string log_strings = "";
            int num = 0;

            foreach (FileItem rsc in FileItems)
            {
                log_strings = log_strings + "\n" + rsc.FullName;

                num++;
                // Counts names written and stops after the fifth, so at most five lines are
                // produced.
                if (num == NUM_OF_LISTED_FILES)
                {
                    break;
                }
            }

            if (FileItems.Count > NUM_OF_LISTED_FILES)
            {
                // Unlike SetNames, msg here takes only {0}, the number of items left out; 8 items
                // give 8 - 5 = 3, appended after a space on the last line.
                log_strings = log_strings + " " + string.Format(msg, FileItems.Count - NUM_OF_LISTED_FILES);
            }

            return log_strings;

        }

        /// <summary>
        /// 指定した印刷トレイ名リストをコンソールログの表示用文字列に変換します
        /// </summary>
        /// <param name="nameList">印刷トレイ名リスト</param>
        /// <returns>表示用文字列</returns>
        public static string SetConsoleLogTrayNames(List<string> nameList)
        {
            return SetNames(nameList, MessageStrings.resource_consoleLog_operate_trayNames);
        }

        /// <summary>
        /// 入力した値が有効かどうかを判定する
        /// </summary>
        /// <param name="value">入力した値</param>
        /// <param name="result">判定結果</param>
        /// <param name="comment">コメントを入力</param>
        public static void IsValid(string name, Action<bool> result, string comment = "")
        {

            // Only leading or trailing half-width spaces are checked here; null or empty names add
            // no error and report success.
            PropertyValidator validator = new PropertyValidator();

            // resource name startswithとendswith
            if (!string.IsNullOrEmpty(name))
            {
                // Compares only the ASCII space character, so tabs or full-width spaces at either
                // end are not flagged.
                if (name[0].Equals(' ') || name[name.Length - 1].Equals(' '))
                {
                    validator.AddErrorString("Common_halfspace_invalid");
                }
            }

            // 判定
            var ret = validator.ShowResult() == ValidationResult.OK;

            // invoke判定
            result(ret);
        }

        /// <summary>
        /// カラーリソースの文字チェック
        /// </summary>
        /// <param name="name">検証するリソース名</param>
        /// <param name="comment">検証するコメント</param>
        /// <param name="nValidCheck">改行チェックの有無</param>
        /// <param name="result">invokeメッセージ出力用</param>
        public static void ValidateColorResource(string name, string comment, int nValidCheck, Action<bool> result)
        {

            // Maximum length for the comment text, checked last, after all name checks.
            int commentLength = 80;                                                    // コメントの最大文字列
            PropertyValidator validator = new PropertyValidator();

            //保存ボタン用の検証
            if (nValidCheck == 1)
            {
                // When nValidCheck is 1 no check runs, so the callback receives the result of a
                // validator with nothing added.
                result(validator.ShowResult() == ValidationResult.OK);
                return;
            }

            // 入力さリソース名の文字列を検証する(文字数チェック)
            validator.ValidateStringLength(name, RESOURCE_NAME_MAX_LENGTH, "colorRes_Name_length_invalid");

            // 入力されたリソース名の文字列を検証する(空文字列チェック)
            validator.ValidateMandatory(name, "colorRes_Name_empty_invalid");


            // 禁止文字チェック
            validator.ValidateProhibitCharacters(name, DISABLETEXT, "colorRes_Name_invalid");

            // スペースのチェック.
            // 先頭と末尾にある場合はNG.
            int nameLength = name.Length;
            // Only positions 0 and Length-1 matter, so spaces inside the name are allowed; "ab "
            // fails at cnt 2 and " ab" at cnt 0.
            for (int cnt = 0; cnt < nameLength; cnt++)
            {
                // name.Length above is read after the validator calls, so a null name throws there
                // instead of being reported as an error.
                if (name[cnt].CompareTo(' ') == 0)
                {
                    if (cnt == 0 || cnt == nameLength - 1)
                    {
                        validator.AddErrorString("colorRes_Name_halfspace_invalid");
                        // Stops at the first edge space so the error is added once even when both
                        // ends have spaces.
                        break;
                    }
                }
            }

            // コメントの文字列を検証する(文字数チェック)
            validator.ValidateStringLength(comment, commentLength, "colorRes_Comment_length_invalid");

            // All errors from the length, mandatory, prohibited-character, space and comment
            // checks collect in one validator and are reported together here.
            result(validator.ShowResult() == ValidationResult.OK);

        }

        /// <summary>
        /// CMSのファイル名の検証
        /// </summary>
        /// <param name="name">検証するリソース名</param>
        /// <param name="result">invokeメッセージ出力用</param>
        public static void CheckFileName(string name, Action<bool> result)
        {
            // Only the prohibited-character rule applies to file names; length and spaces are not
            // checked.
            PropertyValidator validator = new PropertyValidator();


            //ファイル名の文字列を検証する(禁止文字チェック)
            validator.ValidateProhibitCharacters(name, DISABLETEXT, "colorResouce_fileName_error");

            // If errors were added and ShowResult reports Error, the callback gets false and the
            // method returns.
            if((validator.Count > 0) && (validator.ShowResult() == ValidationResult.Error))
            {
                result(false);
                return;
            }

            // Otherwise the callback gets true unless ShowResult reports Error.
            result(!(validator.ShowResult() == ValidationResult.Error));
        }

        /// <summary>
        /// リソースの文字チェック
        /// </summary>
        /// <param name="name">検証するリソース名</param>
        /// <param name="result">invokeメッセージ出力用</param>
        public static void IsValidForCopy(string name, Action<bool> result)
        {
            // Only the 48-character length rule is checked before a copy.
            PropertyValidator validator = new PropertyValidator();

            // resource nameの検証（文字数チェック)
            validator.ValidateStringLength(name, RESOURCE_NAME_MAX_LENGTH, "calibViewResults_fileNameInput_error");

            // 判定
            if ( validator.Count > 0 )
            {
                // The ShowResult return value is not used; the outcome depends only on whether the
                // validator holds any error.
                validator.ShowResult();

                result(false);

                return;
            }

            // No error was added, so the name is accepted.
            result(true);
        }

        /// <summary>
        /// 二重引用符を設定した文字列を返却する
        /// <param name="name">文字列</param>
        /// <returns>二重引用符を付けた文字列</returns>
        /// </summary>
        public static string SetDoubleQuotes(string name)
        {
            // Embedded quotes are not escaped; a null name gives two quote characters with nothing
            // between them, because concatenation treats null as empty.
            return "\"" + name + "\"";
        }

        /// <summary>
        /// 現在の表示単位に対するCcpValue
        /// </summary>
        /// <param name="val">当初値</param>
        /// <returns>String型</returns>
        public static string GetCurrentUnitCepValue(int val)
        {
            // The unit is matched against the localized combo-box strings, so it must hold one of
            // those exact texts.
            string ret;

            if (InternationalPreference.Current.CurrentUnit.Equals(ComboStrings.international_Unit_mm))
            {
                // Each converter gets 2 decimal places and the "N" numeric format, so the result
                // includes group separators.
                ret = InternationalPreference.Current.ConvertCepToMm(val, 2, "N");
            }
            else if (InternationalPreference.Current.CurrentUnit.Equals(ComboStrings.international_Unit_inch))
            {
                ret = InternationalPreference.Current.ConvertCepToInch(val, 2, "N");
            }
            else if (InternationalPreference.Current.CurrentUnit.Equals(ComboStrings.international_Unit_pt))
            {
                ret = InternationalPreference.Current.ConvertCepToPt(val, 2, "N");
            }
            else
            {
                // An unrecognized unit falls back to millimetres rather than failing.
                ret = InternationalPreference.Current.ConvertCepToMm(val, 2, "N");
            }

            // The formatted text, not the raw value, is logged.
            VELDEVAN.Foundation.Logger.Debug("Current Unit Cep Value = {0}", ret);
            return ret;
        }

        /// <summary>
        /// SpTonerカラー情報取得
        /// </summary>
        public static int GetSpTonerColor(SpTonerKind stKind)
        {
            // Defaults returned when there is no device, special toner is unsupported, or a side
            // is unsupported: environment 1 for both sides, RIV start 0 front and 2 back,
            // calibration 255 for both sides.
            int tonerEnv = 1;
            int tonerEnvBack = 1;
            int tonerRIVStart = 0;
            int tonerRIVStartBack = 2;
            int tonerCalibFront = 255;
            int tonerCalibBack = 255;

            // Only the first registered device is consulted; the side checks below run only when
            // it reports special-toner support.
            if((DeviceInfo.Items.Count > 0) && (DeviceInfo.Items [0].SpTonerSupported == true))
            {
                if ((DeviceInfo.Items[0].SpTonerSupportedFront == true) && (DeviceInfo.Items[0].InkUsages.Count > 0))
                {
                    // The front side is decided by the last entry in InkUsages, while the back
                    // side below uses the first entry.
                    int inkCount = DeviceInfo.Items[0].InkUsages.Count - 1;
                    UPD_IOT_COL printerColor = DeviceInfo.Items[0].InkUsages[inkCount].Color;
                    // Each front ink color fixes all three front values; for example a last ink of
                    // C gives environment 3, RIV start 1 and calibration 1.
                    switch (printerColor)
                    {
                        case UPD_IOT_COL.K:
                            tonerEnv = 1;
                            tonerRIVStart = 0;
                            tonerCalibFront = 0;
                            break;

                        case UPD_IOT_COL.BLUE:
                            tonerEnv = 2;
                            tonerRIVStart = 2;
                            tonerCalibFront = 2;
                            break;

                        case UPD_IOT_COL.C:
                            tonerEnv = 3;
                            tonerRIVStart = 1;
                            tonerCalibFront = 1;
                            break;

                        case UPD_IOT_COL.M:
                            tonerEnv = 4;
                            tonerRIVStart = 4;
                            tonerCalibFront = 4;
                            break;

                        case UPD_IOT_COL.Y:
                            tonerEnv = 5;
                            tonerRIVStart = 5;
                            tonerCalibFront = 5;
                            break;

                        case UPD_IOT_COL.RED:
                            tonerEnv = 6;
                            tonerRIVStart = 3;
                            tonerCalibFront = 3;
                            break;

                        case UPD_IOT_COL.LIGHT_MAGENTA:
                            // Light magenta only gets its own indices when KPTonerEnable is set;
                            // otherwise it is treated like K (1, 0, 0).
                            if (SystemConfiguration.Current.KPTonerEnable)
                            {
                                tonerEnv = 12;
                                tonerRIVStart = 6;
                                tonerCalibFront = 6;
                            }
                            else
                            {
                                tonerEnv = 1;
                                tonerRIVStart = 0;
                                tonerCalibFront = 0;
                            }
                            break;

                        case UPD_IOT_COL.LIGHT_CYAN:
                            tonerEnv = 16;
                            tonerRIVStart = 7;
                            tonerCalibFront = 7;
                            break;
                        // An unlisted color keeps the K environment and RIV values but sets
                        // calibration to 255, matching the no-support default.
                        default:
                            tonerEnv = 1;
                            tonerRIVStart = 0;
                            tonerCalibFront = 255;
                            break;
                    }
                }

                // Both sides are worked out on every call, whichever kind is requested.
                if ((DeviceInfo.Items[0].SpTonerSupportedBack == true) && (DeviceInfo.Items[0].InkUsages.Count > 0))
                {
                    UPD_IOT_COL printerColor = DeviceInfo.Items[0].InkUsages[0].Color;
                    // Back-side environment numbers differ from the front ones (BLUE 1, C 2, M 3
                    // here against 2, 3, 4 in front), and K, Y, RED and LIGHT_CYAN have no case,
                    // so they take the default.
                    switch (printerColor)
                    {

                        case UPD_IOT_COL.BLUE:
                            tonerEnvBack = 1;
                            tonerRIVStartBack = 2;
                            tonerCalibBack = 2;
                            break;

                        case UPD_IOT_COL.C:
                            tonerEnvBack = 2;
                            tonerRIVStartBack = 1;
                            tonerCalibBack = 1;
                            break;

                        case UPD_IOT_COL.M:
                            tonerEnvBack = 3;
                            tonerRIVStartBack = 4;
                            tonerCalibBack = 4;
                            break;

                        case UPD_IOT_COL.LIGHT_MAGENTA:
                            if (SystemConfiguration.Current.KPTonerEnable)
                            {
                                tonerEnvBack = 12;
                                tonerRIVStartBack = 6;
                                tonerCalibBack = 6;
                            }
                            else
                            {
                                tonerEnvBack = 1;
                                tonerRIVStartBack = 0;
                                tonerCalibBack = 0;
                            }
                            break;

                        // The default keeps the back defaults for environment and RIV start and
                        // sets calibration to 255.
                        default:
                            tonerEnvBack = 1;
                            tonerRIVStartBack = 2;
                            tonerCalibBack = 255;
                            break;
                    }
                }
            }

            // Returns the value for the requested kind; CALIBBACK and any kind not listed here get
            // tonerCalibBack.
            if (stKind == SpTonerKind.EnvironmentFRONT)
            {
                return tonerEnv;
            }
            else if (stKind == SpTonerKind.EnvironmentBACK)
            {
                return tonerEnvBack;
            }
            else if (stKind == SpTonerKind.RIVSTARTFRONT)
            {
                return tonerRIVStart;
            }
            else if (stKind == SpTonerKind.RIVSTARTBACK)
            {
                return tonerRIVStartBack;
            }
            else if (stKind == SpTonerKind.CALIBFRONT)
            {
                return tonerCalibFront;
            }

            return tonerCalibBack;

        }

        /// <summary>
        /// キャリブSpTonerカラー情報取得
        /// </summary>
        /// <param name="tonerTarget">SPカラー面</param>
        public static uint GetCalibSpTonerColor(uint tonerTarget)
        {
            // Any target other than 2, including 0 or 1, selects the front calibration value.
            SpTonerKind spkind = SpTonerKind.CALIBFRONT;

            // 2:裏面
            if ( tonerTarget == 2 )
            {
                spkind = SpTonerKind.CALIBBACK;
            }

            int ret = GetSpTonerColor(spkind);

            // Every value GetSpTonerColor can return is between 0 and 255, so the cast to uint
            // keeps the number unchanged.
            return (uint)ret;
        }

        /// <summary>
        /// SA.xmlファイルを取得して、データモードリストを取得する
        /// </summary>
        /// <param name="resSet">ResourceSet名</param>
        /// <param name="callback">メソッドをコールするDelegate</param>
        public static void GetLocalDataModeList(string resSet, Action<ResourceResult, PropArray> callback)
        {

            // CMSResourceType must be set first; if its file is absent an error message is shown,
            // and the callback runs from the message handler with RscNotExist and null.
            if (!FileAccessor.Exists(CMSResourceType))
            {
                AsyncMessage.ShowErrorMessage(
                (sender, e) =>
                {
                    Logger.Error("FileAccessor load failed. {0} not exist", _cmsResourceType.ToString());
                    callback(ResourceResult.RscNotExist, null);
                },
                "printerDriverApplication_file_notFound_msg");

                return;
            }

            object document;
            // The loaded object is accepted only if it is a PropArray whose item is not null.
            FileAccessor.Load(CMSResourceType, out document);

            PropArray outlist = document as PropArray;
            if (outlist != null && outlist.item != null)
            {
                // On success the callback runs at once and no message is shown.
                callback(ResourceResult.OK, outlist);
                return;
            }

            // outlistがnullなら必ずMessageが表示されるから、ロジックはいらない
            AsyncMessage.ShowErrorMessage(
                (sender, e) =>
                {
                    Logger.Error("FileAccessor load failed. out list is null");
                    callback(ResourceResult.RscNotExist, null);
                },
                "printerDriverApplication_file_notFound_msg");
        }

        /// <summary>
        /// エンジンタイプ判定用メソッド
        /// </summary>
        /// <returns></returns>
        public static bool EngineTypeJudgeVisible()
        {

            // The first device must exist; a monochrome engine returns true and a color engine
            // returns false.
            if ((DeviceInfo.Items[0].IsColor == false))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 日付には / を使用しないように変更
        /// </summary>
        /// <returns></returns>
        public static string GetCurrentDatedString()
        {
            // Builds year, month, day, hour, minute and second as fixed-width digits with no
            // separators, giving a 14-digit string that is usable in file names.
            return System.DateTime.Now.Year.ToString("0000") + System.DateTime.Now.Month.ToString("00") + System.DateTime.Now.Day.ToString("00") +
                System.DateTime.Now.Hour.ToString("00") + System.DateTime.Now.Minute.ToString("00") + System.DateTime.Now.Second.ToString("00");
        }

        /// <summary>
        /// RIVダイアログChange解像度機能用メソッド
        /// </summary>
        /// <param name="mfResolution">MF解像度</param>
        /// <param name="rivResolution">サーバー解像度</param>
        /// <Param name="rivStatus">引継ぎステータス 0:ページ切替、1:環境優先度設定から復帰、2:それ以外</Param>
        /// <returns></returns>
        public static void CheckResolution(int mfResolution, int rivResolution, RIV_STATUS rivStatus, Action<RIVDpiMessageType, int> callback)
        {
            // The result always goes through the callback as a message type and the resolution to
            // use, either immediately or after the user answers a warning.
            int dpi;

            Logger.Info("***** start CheckResolution() mfResolution={0}, rivResolution={1}, rivStatus={2}", mfResolution, rivResolution, rivStatus.ToString());

            string MsgID = string.Empty;
            RIVDpiMessageType showErrorMsg = RIVDpiMessageType.DPI_MESSAGE_NOT_SHOW;

            //mfresolutionが200よりも低いため、何もしない
            if (mfResolution < 200 && rivResolution == 200)
            {
                Logger.Info("***** mfResolution={0} < 200", mfResolution);
                callback(RIVDpiMessageType.DPI_MESSAGE_NOT_SHOW, rivResolution);
                return;
            }

            // When the RIV resolution exceeds what the engine supports, a lower resolution is
            // chosen and the user is warned.
            if (mfResolution < rivResolution)
            {
                Logger.Info("***** mfResolution={0} < rivResolution={1}", mfResolution, rivResolution);
                // Set here and again in the ladder below, which replaces it in every branch.
                dpi = 200;

                //CV0001
                showErrorMsg = RIVDpiMessageType.DPI_WARNING_MESSAGE_SHOW;

                // Picks the highest enum step strictly below mfResolution; because the comparisons
                // are strict, an mfResolution equal to a step value falls to the next lower step,
                // and anything at or below DPI_300 gives 200.
                if (mfResolution > (int)RESOLUTION_VALUE.DPI_1200)
                {
                    dpi = (int)RESOLUTION_VALUE.DPI_1200;
                }
                else if (mfResolution > (int)RESOLUTION_VALUE.DPI_600)
                {
                    dpi = (int)RESOLUTION_VALUE.DPI_600;
                }
                else if (mfResolution > (int)RESOLUTION_VALUE.DPI_300)
                {
                    dpi = (int)RESOLUTION_VALUE.DPI_300;
                }
                else
                {
                    dpi = 200;
                }
                Logger.Info("***** Set dpi={0}", dpi);

                // The message text depends on how the dialog was reached, through
                // GetResolutionMsgID.
                MsgID = GetResolutionMsgID(showErrorMsg, rivStatus);
                // The message is filled with the current RIV resolution and the proposed dpi; the
                // callback waits for the user's answer.
                AsyncMessage.ShowWarningMessage(
                (s, ex) =>
                {
                    // Only Yes counts as accepting; every other answer reports the No-button type,
                    // and both carry the proposed dpi.
                    if (ex.result == AsyncMessageResult.Yes)
                    {
                        Logger.Info("***** end CheckResolution() AsyncMessageResult.Yes");
                        callback(RIVDpiMessageType.DPI_WARNING_MESSAGE_YESBUTTON_CLICK, dpi);
                    }
                    else
                    {
                        Logger.Info("***** end CheckResolution() AsyncMessageResult.No");
                        callback(RIVDpiMessageType.DPI_WARNING_MESSAGE_NOBUTTON_CLICK, dpi);
                    }
                },
                12,
                MsgID,
                rivResolution.ToString(),
                dpi.ToString());
            }
            else
            {
                Logger.Info("***** end CheckResolution() RIVDpiMessageType={0}, mfResolution={1}", RIVDpiMessageType.DPI_MESSAGE_NOT_SHOW.ToString(), mfResolution);
                // When the engine meets or exceeds the RIV resolution, the engine's own value is
                // returned, not rivResolution; for example 600 and 600 return 600.
                callback(RIVDpiMessageType.DPI_MESSAGE_NOT_SHOW, mfResolution);
            }
        }

        /// <summary>
        /// 引継ぎステータスに応じた解像度警告メッセージIDを取得する
        /// </summary>
        /// <param name="showErrorMsg"></param>
        /// <param name="rivStatus"></param>
        /// <returns></returns>
        private static string GetResolutionMsgID(RIVDpiMessageType showErrorMsg, RIV_STATUS rivStatus)
        {
            // The page-change and environment-setting return states have their own message IDs;
            // any other status uses the general one.
            string MsgID = string.Empty;

            if (rivStatus == RIV_STATUS.RIV_CHANGED_PAGE)
            {
                MsgID = "RIV_dpiOver_pageMove_changeDpi_warning";
            }
            else if (rivStatus == RIV_STATUS.RIV_CHANGED_ENVIRONMENTSETTING)
            {
                MsgID = "RIV_dpiOver_setReturn_changeDpi_warning";
            }
            else
            {
                MsgID = "RIV_dpiOver_changeDpi_warning";
            }
            return MsgID;
        }

        /// <summary>
        /// DeltaE取得するかをチェック
        /// </summary>
        /// <param name="categoryInt"></param>
        /// <param name="categoryStr"></param>
        /// <returns></returns>
        public static bool CheckCategoryForGetDeltaE(int categoryInt, string categoryStr)
        {
            // Class T(2)のときはDeltaE取得しない
            if (2 == categoryInt)
            {
                // Category 2 is rejected before categoryStr is read, so a null string does not
                // matter in this case only.
                return false;
            }

            //Class Sかつ+spカラーのリソースはDeltaEを取得しないためfalse
            if (categoryStr.Equals(SPECIALTY_COLOR))
            {
                // From here on categoryStr must not be null; the match is exact and
                // case-sensitive.
                return false;
            }

            //Class Sかつ+メタリックのリソースはDeltaEを取得しないためfalse
            if (categoryStr.Equals(FF_BI_METALLIC_STANDARD))
            {
                return false;
            }

            //Class Sかつ+ゴールドメタリックのリソースはDeltaEを取得しないためfalse
            if (categoryStr.Equals(FF_BI_GOLD_METALLIC_STANDARD))
            {
                return false;
            }

            // Any other category and string combination gets DeltaE.
            return true;
        }

        /// <summary>
        /// RIPデータを検証する
        /// </summary>
        /// <param name="JobId">ジョブID</param>
        /// <param name="completed">リソース種別、リソース名、DDZ不正の有無を返すDelegate</param>
        public static void ValidateRipData(uint JobId, Action<string, string, bool> completed)
        {
            //func.validateRipDataを呼び出す
            PropDict dict = new PropDict();
            // The job ID is sent under the key "JobId" in the request dictionary.
            dict.Add("JobId", JobId);

            // The service answers asynchronously; completed is called exactly once from this
            // handler, on each of its three paths.
            ServiceLocator.Job.validateRipData(dict, (dict2, Result) =>
            {
                if (Result == ResourceResult.OK)
                {
                    //rscTypeとrscNameがあるかを確認する
                    if (dict2.Contains("rscType") && dict2.Contains("rscName"))
                    {
                        string strMessage = string.Empty;
                        // Zero means no mapping in this family, so a mapped enum value of 0 would
                        // be treated as unmapped.
                        uint RSC_SYS_TYPE = 0;
                        uint RSC_COLOR_TYPE = 0;
                        uint RSC_EXT_TYPE = 0;

                        // Cases from three enum families share one switch, so their uint values
                        // must all differ, or the compiler rejects duplicate case labels.
                        switch (dict2.Get<uint>("rscType"))
                        {
                            case (uint)ResourceDefine.CATEGORY_TYPE.CATEGORY_TYPE_TEMPLATE:
                                RSC_SYS_TYPE = (uint)CmsCommonDefines.RSC_SYS_TYPE.IMPOSITION_TEMPLATE;
                                break;
                            case (uint)ResourceDefine.CATEGORY_TYPE.CATEGORY_TYPE_WATERMARK:
                                RSC_SYS_TYPE = (uint)CmsCommonDefines.RSC_SYS_TYPE.WATERMARK;
                                break;
                            case (uint)ResourceDefine.CATEGORY_TYPE.CATEGORY_TYPE_SP_TONER_PATTERN:
                                RSC_SYS_TYPE = (uint)CmsCommonDefines.RSC_SYS_TYPE.SP_TONER_PATTERN;
                                break;
                            case (uint)ResourceDefine.CATEGORY_TYPE.CATEGORY_TYPE_CONDITION:
                                RSC_SYS_TYPE = (uint)CmsCommonDefines.RSC_SYS_TYPE.PRINTMARK;
                                break;
                            case (uint)ResourceDefine.CATEGORY_TYPE.CATEGORY_TYPE_FORM:
                                RSC_SYS_TYPE = (uint)CmsCommonDefines.RSC_SYS_TYPE.FORM;
                                break;
                            case (uint)ResourceDefine.CATEGORY_TYPE.CATEGORY_TYPE_PAGE_NO:
                                RSC_SYS_TYPE = (uint)CmsCommonDefines.RSC_SYS_TYPE.PAGENO;
                                break;
                            case (uint)ResourceDefine.CATEGORY_TYPE.CATEGORY_TYPE_CUSTOM_MEMO:
                                RSC_SYS_TYPE = (uint)CmsCommonDefines.RSC_SYS_TYPE.CUSTOM_MEMO;
                                break;
                            case (uint)ResourceDefine.CATEGORY_TYPE.CATEGORY_TYPE_OPTION_MEMO:
                                RSC_SYS_TYPE = (uint)CmsCommonDefines.RSC_SYS_TYPE.OPTION_MEMO;
                                break;
                            case (uint)ResourceDefine.CATEGORY_TYPE.CATEGORY_TYPE_COLOR_PATCH:
                                RSC_SYS_TYPE = (uint)CmsCommonDefines.RSC_SYS_TYPE.COLOR_PATCH;
                                break;
                            case (uint)ResourceDefine.CATEGORY_TYPE.CATEGORY_TPYE_MEDIA:
                                RSC_SYS_TYPE = (uint)CmsCommonDefines.RSC_SYS_TYPE.MEDIA;
                                break;
                            case (uint)ResourceDefine.CATEGORY_TYPE_COLOR.CATEGORY_TYPE_COLOR_SUBST:
                                RSC_COLOR_TYPE = (uint)CmsCommonDefines.RSC_COLOR_TYPE.COLOR_SUBST;
                                break;
                            case (uint)ResourceDefine.CATEGORY_TYPE_COLOR.CATEGORY_TYPE_TRAPPING:
                                RSC_COLOR_TYPE = (uint)CmsCommonDefines.RSC_COLOR_TYPE.TRAPPING;
                                break;
                            case (uint)ResourceDefine.CATEGORY_TYPE_COLOR.CATEGORY_TYPE_CMYK_DLP:
                                RSC_COLOR_TYPE = (uint)CmsCommonDefines.RSC_COLOR_TYPE.CMYK_DLP;
                                break;
                            case (uint)ResourceDefine.CATEGORY_TYPE_COLOR.CATEGORY_TYPE_CMYK_TARGET_ICC:
                                RSC_COLOR_TYPE = (uint)CmsCommonDefines.RSC_COLOR_TYPE.CMYK_TARGET_ICC;
                                break;
                            case (uint)ResourceDefine.CATEGORY_TYPE_COLOR.CATEGORY_TYPE_CMYK_TARGET_MES:
                                RSC_COLOR_TYPE = (uint)CmsCommonDefines.RSC_COLOR_TYPE.CMYK_TARGET_MES;
                                break;
                            case (uint)ResourceDefine.CATEGORY_TYPE_COLOR.CATEGORY_TYPE_RGB_TARGET_ICC:
                                RSC_COLOR_TYPE = (uint)CmsCommonDefines.RSC_COLOR_TYPE.RGB_TARGET_ICC;
                                break;
                            case (uint)ResourceDefine.CATEGORY_TYPE_COLOR.CATEGORY_TYPE_RGB_TARGET_MES:
                                RSC_COLOR_TYPE = (uint)CmsCommonDefines.RSC_COLOR_TYPE.RGB_TARGET_MES;
                                break;
                            case (uint)ResourceDefine.CATEGORY_TYPE_COLOR.CATEGORY_TYPE_ICC_PRINTER:
                                RSC_COLOR_TYPE = (uint)CmsCommonDefines.RSC_COLOR_TYPE.PRINTER_ICC;
                                break;
                            case (uint)ResourceDefine.CATEGORY_TYPE_COLOR.CATEGORY_TYPE_MES_PRINTER:
                                RSC_COLOR_TYPE = (uint)CmsCommonDefines.RSC_COLOR_TYPE.PRINTER_MES;
                                break;
                            case (uint)ResourceDefine.CATEGORY_TYPE_EXTENSION.CATEGORY_TYPE_SYSTEM_SETTING:
                                RSC_EXT_TYPE = (uint)CmsCommonDefines.RSC_EXT_TYPE.SYSTEM_SETTING;
                                break;
                            // An unlisted type leaves all three values at zero, which gives an
                            // empty message below.
                            default:
                                break;
                        }

                        //SYSTEM_TYPEの場合
                        if (RSC_SYS_TYPE != 0)
                        {
                            // System types are checked first, then color, then extension; only one
                            // can be non-zero because each case sets a single variable.
                            strMessage = EnumUtility.GetString((CmsCommonDefines.RSC_SYS_TYPE)RSC_SYS_TYPE);
                        }
                        else if (RSC_COLOR_TYPE != 0)
                        {
                            strMessage = EnumUtility.GetString((CmsCommonDefines.RSC_COLOR_TYPE)RSC_COLOR_TYPE);
                        }
                        else if (RSC_EXT_TYPE != 0)
                        {
                            // Extension types use the raw enum name instead of the EnumUtility
                            // text.
                            strMessage = ((CmsCommonDefines.RSC_EXT_TYPE)RSC_EXT_TYPE).ToString();
                        }
                        //上記以外はstrMessageはstring.Emptyとなる
                        completed(strMessage, dict2.Get<string>("rscName"), false);
                        return;
                    }

                    //rscTypeとrscNameがないということはDDZのファイルがおかしい
                    completed(null, null, true);
                    return;
                }

                //ValidateRipDataが失敗
                completed(null, null, false);
                return;
            });
        }



        /// <summary>
        /// ロケールに応じたパーセント表記を取得する
        /// (ドイツ語とスペイン語では%の前に半角スペースを入れる)
        /// </summary>
        /// <returns>表示文字</returns>
        public static string ConvertPercentFormat()
        {
            //%を書く
            string retStr = "%";

            // The locale comes from InternationalPreference, while RecoveryFormat reads
            // AppSettings; the two can differ.
            switch (InternationalPreference.Current.CurrentLocale)
            {
                //以下の言語には半角スペースを入れない
                case "ja-JP":   //日本
                case "en-US":   //USの場合
                case "zh-TW":   //zh-tw
                case "zh-CN":   //中国
                case "ko-KR":   //韓国
                case "th-TH":   //タイ
                case "fr-FR":   //フランス
                case "it-IT":   //イタリア
                case "pt-PT":   //ポルトガル
                case "ar":      //アラビア
                    return retStr;
                //ドイツ語とスペイン語には半角スペースを入れる
                case "de-DE":   //ドイツ語
                case "es-ES":   //スペイン語
                    // Only German and Spanish get a space before the sign, so 50 is shown as "50
                    // %" there and "50%" elsewhere.
                    retStr = " " + retStr;
                    break;
                //他言語の場合
                default:
                    return retStr;
            }

            return retStr;
        }

        /// <summary>
        /// ロケールに応じて区切り記号の.(dot)を,(comma)に置き換える
        /// </summary>
        /// <param name="str">変換対象のString</param>
        /// <returns>String</returns>
        public static string RecoveryFormat(string str)
        {
            string retStr = str;
            // Locale is read from AppSettings, not InternationalPreference.
            switch (AppSettings.Current.CurrentLocale)
            {
                //以下の言語は置き換えない
                case "ja-JP":   //日本
                case "en-US":   //USの場合
                case "zh-TW":   //zh-tw
                case "zh-CN":   //中国
                case "ko-KR":   //韓国
                case "th-TH":   //タイ
                case "ar":      //アラビア語
                case "pt-PT":   //ポルトガル語
                    // These locales and any unlisted locale return the input unchanged, including
                    // null.
                    return retStr;

                // '.' -> ','
                case "fr-FR":   //フランス語
                case "it-IT":   //イタリア語
                case "de-DE":   //ドイツ語
                case "es-ES":   //スペイン語
                    // Every '.' becomes ',', so "12.5" becomes "12,5"; a null str throws here for
                    // these four locales.
                    retStr = str.Replace('.', ',');
                    break;
                //他言語の場合
                default:
                    return retStr;
            }

            return retStr;
        }


        /// <summary>
        /// 値に応じてメッセージを出力する
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static void SetColorReaderReturnMessage(ColorReaderResult value, Action<string, bool> completed)
        {
            // completed receives a message ID (empty when no message is to be shown) and a success
            // flag; only Finished reports success.
            switch (value)
            {
                case ColorReaderResult.Finished:
                    completed(string.Empty, true);
                    break;
                case ColorReaderResult.Cancel:
                    Logger.Error("The color measurement has canceled.");
                    completed(string.Empty, false);
                    break;
                case ColorReaderResult.Interrupted:
                    Logger.Error("Interrupted.");
                    completed(string.Empty, false);
                    break;
                case ColorReaderResult.Failure:
                    Logger.Error("Failed to Colorimetric.");
                    // Failure, BadUserSetting, StartError, UnknownError and unknown values carry a
                    // message ID; the remaining failures only log.
                    completed("colorReaderReturnValue_failure_error", false);
                    break;
                case ColorReaderResult.RfileWritingF:
                    Logger.Error("Failed to write the result file.");
                    completed(string.Empty, false);
                    break;
                case ColorReaderResult.BadUserSetting:
                    Logger.Error("Parameter setting is incorrect.");
                    completed("eyeOneReturnValue_unexpected_error", false);
                    break;
                case ColorReaderResult.DeviceNotFound:
                    Logger.Error("i1 device not found. Or conneting failed.");
                    completed(string.Empty, false);
                    break;
                case ColorReaderResult.DeviceRemoved:
                    Logger.Error("i1 device has been removed.");
                    completed(string.Empty, false);
                    break;
                case ColorReaderResult.StartError:
                    Logger.Error("Device Start error.");
                    completed("eyeOneReturnValue_start_error", false);
                    break;
                case ColorReaderResult.UnknownError:
                    Logger.Error("Unexpected problems occurred.");
                    completed("eyeOneReturnValue_unexpected_error", false);
                    break;
                default:
                    Logger.Error("Should not be reached.");
                    completed("eyeOneReturnValue_unexpected_error", false);
                    break;
            }
        }

        /// <summary>
        /// 環境設定で取得したSPTONERSupportが有りかつ、DIA機種がでない場合にTrueを返します。
        /// </summary>
        /// <param name="type">画面から渡されるマルチチェック条件(FrontBack)</param>
        public static bool IsSpTonerAndNotDIA(SPTONERSUPPORT_TYPE type)
        {
            // FRONT_BACK requires support on both sides; every other type needs only general
            // special-toner support. Both forms need Items[0] to exist and the device not to be
            // KoOlinaDIA.
            if (type == SPTONERSUPPORT_TYPE.FRONT_BACK)
            {
                return DeviceInfo.Items[0].SpTonerSupported
                        && DeviceInfo.Items[0].SpTonerSupportedFront
                        && DeviceInfo.Items[0].SpTonerSupportedBack
                        && !DeviceInfo.Items[0].KoOlinaDIA;
            }
            else
            {
                return DeviceInfo.Items[0].SpTonerSupported
                        && !DeviceInfo.Items[0].KoOlinaDIA;
            }
        }


        /// <summary>
        /// Trays a chart can be printed from, and the tray chosen at first.
        /// </summary>
        public class TrayListInfo
        {
            /// <summary>
            /// Initialized so that TrayList is never null, even when no device matches.
            /// </summary>
            public ObservableCollection<FeederTrayItemModel> TrayList { get; set; } = new ObservableCollection<FeederTrayItemModel>();

            /// <summary>
            /// Tray number to select at first; CreateTrayList sets it to 1 unless the device has
            /// trays.
            /// </summary>
            public uint SelectedTray { get; set; }
        }

        /// <summary>
        /// The feeder trays of the printer iotId, less the single sheet feeder and the dual roll,
        /// with its first tray chosen (tray 1 when the printer has none).
        /// </summary>
        public static TrayListInfo CreateTrayList(uint iotId)
        {
            // Tray 1 is the fallback selection when the device is missing or has no trays.
            var info = new TrayListInfo { SelectedTray = 0x01 };
            // Matches by device Id rather than taking Items[0], so an unknown iotId returns an
            // empty list.
            var device = DeviceInfo.Items.FirstOrDefault(d => d.Id == iotId);
            if (device == null || device.FeederTrays == null)
            {
                return info;
            }
            foreach (FeederTrayItemModel item in device.FeederTrays)
            {
                // Single-sheet feeder and dual-roll trays are left out of the list; every other
                // source type is kept in device order.
                if (CommonInfoEnum.COMM_TRAY.COMM_TRAY_SINGLEPAPERFEEDERTRAY != item.SourceType &&
                    CommonInfoEnum.COMM_TRAY.COMM_TRAY_ROLLDUALROLL != item.SourceType)
                {
                    info.TrayList.Add(item);
                }
            }
            // The selection comes from the unfiltered tray list, so if the first tray is an
            // excluded type its number will not appear in TrayList.
            if (device.FeederTrays.Count() > 0)
            {
                info.SelectedTray = device.FeederTrays[0].Number;
            }
            return info;
        }
    }
}
