/*
 * Validates the two-color press simulation spot-color string from the job properties and, if it
 * passes, opens the spot color print simulation dialog with the parsed entries. Execute first
 * calls LoadNTfilter to pick the entry separator and CMYK value patterns for the current locale,
 * then clears four shared lists and runs CheckSpotName. That method splits the string into entries
 * and checks each with CheckBeginOrEndIsEqualMark, CheckDoubleEqualMark and, for "==" entries,
 * CheckCMYKFormat. Accepted entries go into the parallel original, mark and destination lists. Any
 * failure maps to one warning; otherwise the lists feed the dialog, whose result replaces the spot
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Text;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;

namespace VELDEVAN.JobProperty.ViewModels.Commands
{
    /// <summary>
    /// 指定色を Command 管理クラスです。
    /// </summary>
    public class BothColorPrintSimulationsSpotColorCommand : System.Windows.Input.ICommand
    {
        /// <summary>
        /// チェック結果の enum
        /// </summary>
        private enum CHECK_RESULT
        {
            /// <summary>
            /// OK
            /// </summary>
            OK = 1,

            /// <summary>
            /// "=xxx" 形式エラー
            /// </summary>
            EQUALMARK_ERR = 2,

            /// <summary>
            ///  "xxx,xxx" 形式エラー
            /// </summary>
            COMMAMARK_ERR = 3,

            /// <summary>
            ///  "xxx==xxx" 形式エラー
            /// </summary>
            DOUBLEEQUALMARK_ERR = 4,

            /// <summary>
            ///  指定色名同じエラー
            /// </summary>
            SAME_ERR = 5,

            /// <summary>
            ///  CMYK=xxx 形式エラー
            /// </summary>
            CMYKEQUALMARK_ERR = 6,

            ///<summary>
            /// 510 byte以上チェック
            ///</summary>
            MAXBYTELENGTH_ERR = 7
        }

        #region define

        /// <summary>
        /// "^="
        /// </summary>
        private const string BEGIN_EQUAL_MARK = "^=";

        /// <summary>
        /// "=$"
        /// </summary>
        private const string END_EQUAL_MARK = "=$";

        /// <summary>
        /// "="
        /// </summary>
        private const string EQUAL_MARK = "=";

        /// <summary>
        /// '='
        /// </summary>
        private const char EQUAL_MARK_CHAR = '=';

        /// <summary>
        /// "=="
        /// </summary>
        private const string DOUBLE_EQUAL_MARK = "==";

        ///<summary>
        ///CMYK最大値
        ///</summary>
        private const int CMYK_MAX = 100;
        #endregion define

        /// <summary>
        /// JobPropsViewModel
        /// </summary>
        private JobPropsViewModel _model = null;

        //15.x対応 カンマ・ピリオド問題対応 指定色の入力方法ダイアログ
        /// <summary>
        /// 各言語のカラーマークの区切り文字
        /// </summary>
        private char COMMA_CHAR = ',';

        //15.x対応 カンマ・ピリオド問題対応 指定色の入力方法ダイアログ
        /// <summary>
        /// 各言語のカラーマーク文字 Cyan
        /// </summary>
        private string C_MARK = "(C[0-9]+(\\.[0-9]{1,2})?|c[0-9]+(\\.[0-9]{1,2})?)";
        
        //15.x対応 カンマ・ピリオド問題対応 指定色の入力方法ダイアログ
        /// <summary>
        /// 各言語のカラーマーク文字 Magenta
        /// </summary>
        private string M_MARK = "(M[0-9]+(\\.[0-9]{1,2})?|m[0-9]+(\\.[0-9]{1,2})?)";

        //15.x対応 カンマ・ピリオド問題対応 指定色の入力方法ダイアログ
        /// <summary>
        /// 各言語のカラーマーク文字 Yellow
        /// </summary>
        private string Y_MARK = "(Y[0-9]+(\\.[0-9]{1,2})?|y[0-9]+(\\.[0-9]{1,2})?)";

        //15.x対応 カンマ・ピリオド問題対応 指定色の入力方法ダイアログ
        /// <summary>
        /// 各言語のカラーマーク文字 Key
        /// </summary>
        private string K_MARK = "(K[0-9]+(\\.[0-9]{1,2})?|k[0-9]+(\\.[0-9]{1,2})?)";

        /// <summary>
        /// 指定色入力文字列
        /// </summary>
        private string _value = string.Empty;

        /// <summary>
        /// 指定色表示名一時領域
        /// </summary>
        private List<string> _tempValueList = new List<string>();

        /// <summary>
        /// CMSに渡す指定色Original一時領域
        /// </summary>
        private List<string> _originalList = new List<string>();

        /// <summary>
        /// CMSに渡す指定色Destination一時領域
        /// </summary>
        private List<string> _destinationList = new List<string>();

        /// <summary>
        /// CMSに渡す指定色Mark一時領域
        /// </summary>
        private List<string> _markList = new List<string>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">JobPropsViewModel</param>
        public BothColorPrintSimulationsSpotColorCommand(JobPropsViewModel model)
        {
            // The view model is read for the spot name and enable flags, and written when the
            // dialog returns a new spot name.
            _model = model;
        }

        /// <summary>
        /// CanExecuteChangedイベント
        /// </summary>
        public event System.EventHandler CanExecuteChanged;

        /// <summary>
        /// 引数は使わない
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            // Notifies any attached handlers, with empty event args, that CanExecute may now
            // return a different value; with no handlers attached it does nothing.
            if (CanExecuteChanged != null)
            {
                CanExecuteChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// このコマンドが実行できるかどうか
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public bool CanExecute(object parameter)
        {
            // Enabled only when the unit is enabled and both the two-color simulation and its
            // spot-plate option are on; any false flag disables the button.
            if (!_model.IsBothColorPrintSimulationsUnitEnabled)
            {
                return false;
            }

            return _model != null
               && _model.TwoColorPressSimulation     //15.x対応 2色刷りシミュレーション設定対応
                && _model.TwoColorPressSimulationSpotPlate;
        }

        /// <summary>
        /// このコマンドの処理
        /// </summary>
        /// <param name="parameter"></param>
        public void Execute(object parameter)
        {
            // Must run before CheckSpotName, because it sets COMMA_CHAR and the four CMYK patterns
            // from the current locale, and those fields keep their values between calls.
            LoadNTfilter();

            // Fresh lists on every run, so names accepted earlier neither cause a false SAME_ERR
            // nor reach the dialog; a run that fails part way leaves partial entries that the next
            // run discards.
            _tempValueList = new List<string>();
            _originalList = new List<string>();
            _destinationList = new List<string>();
            _markList = new List<string>();

            // A null or empty spot name skips validation and opens the dialog with the three lists
            // still empty.
            if (!string.IsNullOrEmpty(_model.TwoColorPressSimulationSpotSpotName))
            {
                CHECK_RESULT checkResult = CheckSpotName(_model.TwoColorPressSimulationSpotSpotName);

                // Only OK opens the dialog; every other result shows exactly one warning, keyed by
                // a message resource name, and leaves the spot name unchanged.
                switch (checkResult)
                {
                    case CHECK_RESULT.OK:   // OK
                        {
                            OpenSpotColorPrintSimulationDialog(_model.IsLocalDataMode);
                        }
                        break;
                    case CHECK_RESULT.SAME_ERR: //指定色名の重複がNG
                        VELDEVAN.Framework.AsyncMessage.ShowWarningMessage(null, 1,
                            "BothColorPrintSimulationsSpotColor_Same_Err");
                        break;
                    case CHECK_RESULT.CMYKEQUALMARK_ERR:    //(CMYK=xx)がNG
                        VELDEVAN.Framework.AsyncMessage.ShowWarningMessage(null, 1,
                            "BothColorPrintSimulationsSpotColor_CMYKEqualMark_Err");
                        break;
                    case CHECK_RESULT.COMMAMARK_ERR: //カンマ区切りがNG
                        //15.x対応 カンマ・ピリオド問題対応 指定色の入力方法ダイアログ
                        string localeCode = VELDEVAN.Framework.AppSettings.Current.CurrentLocale;

                        // These are the same four locales for which LoadNTfilter switches the
                        // separator to ';', so the warning's example matches the separator the
                        // split actually used.
                        if (localeCode == "de-DE" || localeCode == "es-ES" || localeCode == "it-IT" || localeCode == "fr-FR") //小数点ピリオド採用の欧州対応
                        {
                            //「指定色はカンマで区切ってください。例：Red;Blue;Green」
                            VELDEVAN.Framework.AsyncMessage.ShowWarningMessage(null, 1,
                                "BothColorPrintSimulationsSpotColor_Europe_CommaMark_Err");
                        }
                        else
                        {
                            //「指定色はカンマで区切ってください。例：Red,Blue,Green」
                            VELDEVAN.Framework.AsyncMessage.ShowWarningMessage(null, 1,
                                "BothColorPrintSimulationsSpotColor_CommaMark_Err");
                        }
                        break;
                    case CHECK_RESULT.DOUBLEEQUALMARK_ERR:  //(xxx==xxx)がNG
                        VELDEVAN.Framework.AsyncMessage.ShowWarningMessage(null, 1,
                            "BothColorPrintSimulationsSpotColor_DoubleEqualMark_Err");
                        break;
                    case CHECK_RESULT.EQUALMARK_ERR:        //(^=xxx)(xxx=$)がNG
                        VELDEVAN.Framework.AsyncMessage.ShowWarningMessage(null, 1,
                            "BothColorPrintSimulationsSpotColor_EqualMark_Err");
                        break;
                    case CHECK_RESULT.MAXBYTELENGTH_ERR: //最大byte数超え
                        VELDEVAN.Framework.AsyncMessage.ShowWarningMessage(null, 1,
                            "BothColorPrintSimulationsSpotColor_maxbyte_warning");
                        break;

                    default:break;
                }
            }
            else
            {
                OpenSpotColorPrintSimulationDialog(_model.IsLocalDataMode);
            }
        }

        private void OpenSpotColorPrintSimulationDialog(bool isLocalDataMode)
        {
            // Passes the current spot name and the three parallel lists built by CheckSpotName,
            // plus the job resource set, ids, option kind cast to uint and the profile settings.
            SpotColorPrintSimulationDialogFactory factory = new SpotColorPrintSimulationDialogFactory(_model.TwoColorPressSimulationSpotSpotName,
                _originalList, _destinationList, _markList, isLocalDataMode, _model.JobRscSetName, _model.Id, _model.Model.MemberId,
                (uint)_model.Model.OptionKind, _model.ProfileName, _model.ProfileType, _model.SpotColorCorrectionIntentData);

            factory.ShowDialog((str, res) =>
            {
                // A null result leaves the spot name untouched; any other result is cast to string
                // before being stored.
                if (res != null)
                {
                    _model.TwoColorPressSimulationSpotSpotName = (string)res;
                }
            });
        }

        /// <summary>
        /// 指定色名チェック
        /// </summary>
        /// <param name="spotName">指定色名</param>
        /// <returns></returns>
        private CHECK_RESULT CheckSpotName(string spotName)
        {
            // Checks run in a fixed order and stop at the first failure: length, leading or
            // trailing '=' on the whole string, then per entry the same '=' check, the '=' or '=='
            // form, and duplicates.
            CHECK_RESULT result = CHECK_RESULT.OK;

            // Compares the character count, not an encoded byte count, against 510; a
            // 511-character string fails before any other check.
            if (spotName.Length > 510)
            {
                result = CHECK_RESULT.MAXBYTELENGTH_ERR;
                return result;
            }
            //「^=」「=$」処理
            result = CheckBeginOrEndIsEqualMark(spotName);
            if (result != CHECK_RESULT.OK) return result;

            // A string without the locale separator is treated as a single entry; with ',' as
            // separator, "Red,Blue=Cyan" becomes the entries "Red" and "Blue=Cyan".
            if (spotName.Contains(COMMA_CHAR))
            {
                // Splits the model's spot name, the same string Execute passed in, into
                // _tempValueList; an empty entry returns COMMAMARK_ERR before any entry is
                // checked.
                result = CheckCommaMark(_model.TwoColorPressSimulationSpotSpotName, ref _tempValueList);

                if (result == CHECK_RESULT.OK)
                {
                    foreach (string value in _tempValueList)
                    {
                        // Entries containing '=' are mappings; CheckDoubleEqualMark validates them
                        // and itself appends to the three lists.
                        if (value.Contains(EQUAL_MARK))
                        {
                            result = CheckBeginOrEndIsEqualMark(value);
                            if (result != CHECK_RESULT.OK)
                            {
                                return result;
                            }
                            result = CheckDoubleEqualMark(value);

                            if (result != CHECK_RESULT.OK)
                            {
                                return result;
                            }
                        }
                        else
                        {
                            // Plain names are compared case-sensitively with every name accepted
                            // so far, including left sides of earlier mappings, so "Red=Blue,Red"
                            // gives SAME_ERR.
                            if (_originalList.Contains(value))
                            {
                                return CHECK_RESULT.SAME_ERR;
                            }
                            else
                            {
                                // Each accepted entry adds one item to all three lists so they
                                // stay index-aligned; plain names get an empty mark and
                                // destination.
                                _originalList.Add(value);
                                _markList.Add(string.Empty);
                                _destinationList.Add(string.Empty);
                            }
                        }
                    }
                    // Reached only after every entry passed, so the result here is OK.
                    return result;
                }
                else
                {
                    return result;
                }
            }
            else
            {
                // The single-entry path applies the same rules as the loop above to the whole
                // string.
                if (spotName.Contains(EQUAL_MARK))
                {
                    result = CheckBeginOrEndIsEqualMark(spotName);
                    if (result != CHECK_RESULT.OK)
                    {
                        return result;
                    }
                    result = CheckDoubleEqualMark(spotName);

                    if (result != CHECK_RESULT.OK)
                    {
                        return result;
                    }
                }
                else
                {
                    if (_originalList.Contains(spotName))
                    {
                        return CHECK_RESULT.SAME_ERR;
                    }
                    else
                    {
                        _originalList.Add(spotName);
                        _markList.Add(string.Empty);
                        _destinationList.Add(string.Empty);
                    }
                }
                return CHECK_RESULT.OK;
            }
        }

        /// <summary>
        /// ("^="と"=$")チェック
        /// </summary>
        /// <param name="value">文字列</param>
        /// <returns></returns>
        private CHECK_RESULT CheckBeginOrEndIsEqualMark(string value)
        {
            // '^=' and '=$' are regular expression anchors, so the value fails when it starts or
            // ends with '=', as in "=Red" or "Red=".
            var regex1 = new Regex(BEGIN_EQUAL_MARK);
            var regex2 = new Regex(END_EQUAL_MARK);
            if (regex1.IsMatch(value) || regex2.IsMatch(value))
            {
                return CHECK_RESULT.EQUALMARK_ERR;
            }
            return CHECK_RESULT.OK;
        }

        /// <summary>
        /// 区切り文字チェック
        /// </summary>
        /// <param name="value"></param>
        /// <param name="stringList"></param>
        /// <returns></returns>
        private CHECK_RESULT CheckCommaMark(string value, ref List<string> stringList)
        {
            // Splits without dropping empty parts and returns the list through the ref parameter;
            // "Red,,Blue" yields three items, the middle one empty, while whitespace-only items
            // count as non-empty.
            stringList = value.Split(COMMA_CHAR).ToList();

            bool checkResult = false;
            for (int listCount = 0; listCount < stringList.Count; listCount++)
            {
                // An empty item comes from two adjacent separators or one at either end, so
                // ",Red", "Red,,Blue" and "Red," all fail.
                if (string.IsNullOrEmpty(stringList[listCount]))
                {
                    checkResult = true;
                    break;
                }
            }

            if (checkResult)
            {
                return CHECK_RESULT.COMMAMARK_ERR;
            }
            else
            {
                if (!string.IsNullOrEmpty(stringList[0]) &&
                    !string.IsNullOrEmpty(stringList[stringList.Count - 1]))
                {
                    return CHECK_RESULT.OK;
                }
                else
                {
                    return CHECK_RESULT.COMMAMARK_ERR;
                }
            }
        }

        /// <summary>
        /// ("="と"==")チェック
        /// </summary>
        /// <param name="value">文字列</param>
        /// <returns></returns>
        private CHECK_RESULT CheckDoubleEqualMark(string value)
        {
            // Called only after CheckBeginOrEndIsEqualMark, so the value contains '=' but not at
            // either end, and both sides of the split are non-empty.
            if (value.Contains(DOUBLE_EQUAL_MARK))
            {
                CHECK_RESULT result = CHECK_RESULT.OK;
                StringBuilder str = new StringBuilder();
                // More than one "==" fails; "A==B==C" splits into three parts.
                if (value.Split(new string[] { DOUBLE_EQUAL_MARK }, StringSplitOptions.None).Length > 2)
                {
                    return CHECK_RESULT.DOUBLEEQUALMARK_ERR;
                }
                else
                {
                    // A stray '=' beside "==" also fails; "A===C10" splits into "A" and "=C10".
                    foreach (string field in value.Split(new string[] { DOUBLE_EQUAL_MARK }, StringSplitOptions.None))
                    {
                        if (field.Contains(EQUAL_MARK))
                        {
                            return CHECK_RESULT.DOUBLEEQUALMARK_ERR;
                        }
                    }
                }

                // The right side loses each matched plate value in C, M, Y, K order while the
                // matches are appended to str, so "M20C10" becomes the destination "C10M20" when
                // both values pass.
                string checkValue = value.Split(new string[] { DOUBLE_EQUAL_MARK }, StringSplitOptions.None)[1];

                result = CheckCMYKFormat(ref checkValue, C_MARK, JobPropertyStrings.WithSpecifiedPlates_C, ref str);
                if (result != CHECK_RESULT.OK) return result;
                result = CheckCMYKFormat(ref checkValue, M_MARK, JobPropertyStrings.WithSpecifiedPlates_M, ref str);
                if (result != CHECK_RESULT.OK) return result;
                result = CheckCMYKFormat(ref checkValue, Y_MARK, JobPropertyStrings.WithSpecifiedPlates_Y, ref str);
                if (result != CHECK_RESULT.OK) return result;
                result = CheckCMYKFormat(ref checkValue, K_MARK, JobPropertyStrings.WithSpecifiedPlates_K, ref str);
                if (result != CHECK_RESULT.OK) return result;

                // Anything left once the four plate values are removed, such as the "X" in "C10X",
                // makes the mapping invalid.
                if (!string.IsNullOrEmpty(checkValue.Trim()))
                {
                    return CHECK_RESULT.CMYKEQUALMARK_ERR;
                }

                // 重複チェック
                if (_originalList.Contains(value.Split(new string[] { DOUBLE_EQUAL_MARK }, StringSplitOptions.None)[0]))
                {
                    return CHECK_RESULT.SAME_ERR;
                }
                else
                {
                    // The name left of "==" is stored with mark "==" and the rebuilt plate string
                    // as its destination, keeping the three lists aligned.
                    _originalList.Add(value.Split(new string[] { DOUBLE_EQUAL_MARK }, StringSplitOptions.None)[0]);
                    _markList.Add(DOUBLE_EQUAL_MARK);
                    _destinationList.Add(str.ToString());
                }
                return CHECK_RESULT.OK;
            }
            else
            {
                // Single-'=' form: "A=B=C" has three parts and fails, while "Blue=Cyan" stores
                // "Blue", mark "=" and destination "Cyan".
                if (value.Split(EQUAL_MARK_CHAR).Length > 2)
                {
                    return CHECK_RESULT.DOUBLEEQUALMARK_ERR;
                }
                else
                {
                    if (_originalList.Contains(value.Split(EQUAL_MARK_CHAR)[0]))
                    {
                        return CHECK_RESULT.SAME_ERR;
                    }
                    else
                    {
                        _originalList.Add(value.Split(EQUAL_MARK_CHAR)[0]);
                        _markList.Add(EQUAL_MARK);
                        _destinationList.Add(value.Split(EQUAL_MARK_CHAR)[1]);
                    }
                    return CHECK_RESULT.OK;
                }
            }
        }

        /// <summary>
        /// ("==")後の '色名==cxxmxxyxxkxx' が"色名==cxxmxxyxxkxx"チェック
        /// </summary>
        /// <param name="value"></param>
        /// <param name="rule"></param>
        /// <param name="colorType"></param>
        /// <param name="resultValue"></param>
        /// <returns></returns>
        private CHECK_RESULT CheckCMYKFormat(ref string value, string rule, string colorType, ref StringBuilder resultValue)
        {
            // Handles one plate: the pattern matches its letter in either case, then digits and up
            // to two decimals, using '.' or, for the four European locales, ','.
            int matchCount = 0;
            var regex1 = new Regex(rule);
            MatchCollection points = regex1.Matches(value);

            matchCount = points.Count;

            // No match means the plate is absent and is accepted; two or more matches, as in
            // "C10C20", return CMYKEQUALMARK_ERR.
            if (matchCount == 0)
            {
                return CHECK_RESULT.OK;
            }
            else if (matchCount == 1)
            {
                // The match is upper-cased and the colorType resource text removed before parsing;
                // if what remains parses, 100 passes and 100.5 or 150 fails, and any parse
                // exception also gives CMYKEQUALMARK_ERR.
                try
                {
                    //15.x対応 カンマ・ピリオド問題対応 指定色の入力方法ダイアログ
                    if (double.Parse(points[0].Value.ToUpper().Replace(colorType, string.Empty)) > CMYK_MAX)
                    {
                        return CHECK_RESULT.CMYKEQUALMARK_ERR;
                    }
                    else
                    {
                        resultValue.Append(points[0].Value);
                        // The matched text is removed from the caller's string through the ref
                        // parameter, so later plates and the leftover check see only unmatched
                        // text.
                        value = value.Replace(points[0].Value, string.Empty);
                        return CHECK_RESULT.OK;
                    }
                }
                catch
                {
                    return CHECK_RESULT.CMYKEQUALMARK_ERR;
                }
            }
            else
            {
                return CHECK_RESULT.CMYKEQUALMARK_ERR;
            }
        }

        //15.x対応 カンマ・ピリオド問題対応 指定色の入力方法ダイアログ
        /// <summary>
        /// 指定色入力ダイアログ内で各言語に合わせたチェック用のNTFilter用フィールドをセットする処理
        /// </summary>
        private void LoadNTfilter()
        {
            // The four European locales use ';' between entries and ',' as the decimal mark in
            // plate values; every other locale, listed or not, falls to the default of ',' and
            // '.'.
            switch (VELDEVAN.Framework.AppSettings.Current.CurrentLocale)
            {
                case "de-DE":
                case "es-ES":
                case "it-IT":
                case "fr-FR": //小数値がピリオドの欧州に対応
                    COMMA_CHAR = ';';
                    C_MARK = "(C[0-9]+(,[0-9]{1,2})?|c[0-9]+(,[0-9]{1,2})?)";
                    M_MARK = "(M[0-9]+(,[0-9]{1,2})?|m[0-9]+(,[0-9]{1,2})?)";
                    Y_MARK = "(Y[0-9]+(,[0-9]{1,2})?|y[0-9]+(,[0-9]{1,2})?)";
                    K_MARK = "(K[0-9]+(,[0-9]{1,2})?|k[0-9]+(,[0-9]{1,2})?)";
                    break;
                case "ja-JP":
                case "en-US":
                case "zh-TW":
                case "ko-KR":
                case "th-TH":
                case "zh-CN":
                case "pt-PT":
                case "ar":
                default:
                    COMMA_CHAR = ',';
                    C_MARK = "(C[0-9]+(\\.[0-9]{1,2})?|c[0-9]+(\\.[0-9]{1,2})?)";
                    M_MARK = "(M[0-9]+(\\.[0-9]{1,2})?|m[0-9]+(\\.[0-9]{1,2})?)";
                    Y_MARK = "(Y[0-9]+(\\.[0-9]{1,2})?|y[0-9]+(\\.[0-9]{1,2})?)";
                    K_MARK = "(K[0-9]+(\\.[0-9]{1,2})?|k[0-9]+(\\.[0-9]{1,2})?)";
                    break;
            }
        }

    }
}
