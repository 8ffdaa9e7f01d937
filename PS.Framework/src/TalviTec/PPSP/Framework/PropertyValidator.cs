/*
 * Collects validation failures for input values. Each Validate method tests one condition and,
 * when it fails, records a message line and raises an error count before returning false. Callers
 * can branch per field while failures pile up on the same instance. Messages are looked up by
 * resource key in ValidationStrings and optionally formatted with arguments through the
 * AddErrorString overloads. After all checks, ShowResult decides from the count whether to show
 * the joined messages as a warning, and returns Error or OK. The page-range checks read strings
 * such as "1-3,5" with regular expressions and compare digit runs as text through CompareStrSize,
 * so long numbers cannot overflow.
 */
using System;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Views.DialogViews;
using System.Text.RegularExpressions;
using System.Text;

namespace TalviTec.PPSP.Framework
{
    public class PropertyValidator
    {
        /// <summary>
        /// Number of recorded failures. ShowResult relies only on this being nonzero, and the
        /// public Count setter can change it without touching the message text.
        /// </summary>
        private int _errCnt = 0;

        /// <summary>
        /// Message text, one line per failure, in the order the checks ran. Nothing in this class
        /// clears it, so it grows for the life of the instance.
        /// </summary>
        private StringBuilder _errStr = new StringBuilder("");

        /// <summary>
        /// Lets subclasses read or replace the builder; replacing it does not reset Count.
        /// </summary>
        protected System.Text.StringBuilder ErrorString
        {
            get
            {
                return _errStr;
            }
            set
            {
                _errStr = value;
            }
        }

        public int Count
        {
            get
            {
                return _errCnt;
            }
            set
            {
                _errCnt = value;
            }
        }

        #region Error
        /// <summary>
        /// Decides only by Count. If Count was set nonzero with no text recorded, the warning is
        /// still shown, just with empty text.
        /// </summary>
        public ValidationResult ShowResult()
        {
            if (Count != 0)
            {
                ShowErrorMessages();
                return ValidationResult.Error;
            }
            return ValidationResult.OK;
        }

        public void ShowErrorMessages()
        {
            // Shows the whole accumulated text and leaves it in place, so a second call shows the
            // same lines again.
            AsyncMessage.ShowWarningMessage(null, 1, "dialog_resolve_errors", _errStr.ToString());
        }

        /// <summary>
        /// err is a resource key, not message text. The overloads are virtual so a subclass can
        /// change how failures are recorded, and every validator here except ValidatePageRange
        /// records through them.
        /// </summary>
        public virtual void AddErrorString(String err)
        {
            _errStr.AppendLine(ValidationStrings.ResourceManager.GetString(err));
            _errCnt++;
        }

        public virtual void AddErrorString(String err, Object arg0)
        {
            // The resource text is used as a format string; for example a text of "{0} is
            // required" with arg0 "Name" gives the line "Name is required".
            _errStr.AppendLine(String.Format(ValidationStrings.ResourceManager.GetString(err), arg0));
            _errCnt++;
        }

        public virtual void AddErrorString(String err, Object arg0, Object arg1)
        {
            _errStr.AppendLine(String.Format(ValidationStrings.ResourceManager.GetString(err), arg0, arg1));
            _errCnt++;
        }

        #endregion

        #region Mandatory
        /// <summary>
        /// Fails only on null or empty; a string of spaces passes here but fails
        /// ValidateWhiteSpace.
        /// </summary>
        public bool ValidateMandatory(string str, string msg)
        {
            if (String.IsNullOrEmpty(str))
            {
                AddErrorString(msg);
                return false;
            }
            return true;
        }

        public bool ValidateMandatory(string str, string msg, Object arg0)
        {
            if (String.IsNullOrEmpty(str))
            {
                AddErrorString(msg, arg0);
                return false;
            }
            return true;
        }
        #endregion

        #region White space
        /// <summary>
        /// Also fails on strings made only of white space, such as two spaces or a tab.
        /// </summary>
        public bool ValidateWhiteSpace(string str, string msg)
        {
            if (String.IsNullOrWhiteSpace(str))
            {
                AddErrorString(msg);
                return false;
            }
            return true;
        }
        #endregion

        #region Range

        /// <summary>
        /// Both bounds are inclusive: with min 1 and max 10, the values 1 and 10 pass while 0 and
        /// 11 fail.
        /// </summary>
        public bool ValidateRange(int num, int min, int max, String msg)
        {
            if (num > max || num < min)
            {
                AddErrorString(msg);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same inclusive bounds; NaN compares false against both bounds, so it passes.
        /// </summary>
        public bool ValidateRange(double num, double min, double max, String msg)
        {
            if (num > max || num < min)
            {
                AddErrorString(msg);
                return false;
            }
            return true;
        }
        public bool ValidateRange(DateTime time, String min, String max, String msg)
        {
            // The bounds are strings parsed with DateTime.Parse under the current culture on each
            // call, so a bound that cannot be parsed throws instead of recording an error. time is
            // first converted with ToLocalTime, which treats an unspecified kind as UTC.
            if (time.ToLocalTime() > DateTime.Parse(max) || time.ToLocalTime() < DateTime.Parse(min))
            {
                AddErrorString(msg);
                return false;
            }
            return true;
        }
        #endregion

        #region Length

        /// <summary>
        /// Length counts UTF-16 code units; a null str throws.
        /// </summary>
        public bool ValidateStringLength(string str, int max, string msg)
        {
            if (str.Length > max)
            {
                AddErrorString(msg);
                return false;
            }
            return true;
        }

        public bool ValidateStringLengthRange(string str, int min, int max, string msg)
        {
            if (str.Length > max || str.Length < min)
            {
                AddErrorString(msg);
                return false;
            }
            return true;
        }

        public bool ValidateByteCount(string str, int max, string msg)
        {
            // Counts bytes in the server encoding, so the limit depends on ServerLocale. Under
            // code page 932 a kana character counts 2 bytes while an ASCII letter counts 1.
            int byteCount = SystemConfiguration.Current.ServerEncoding.GetByteCount(str);
            System.Console.WriteLine(byteCount);
            if (byteCount > max)
            {
                AddErrorString(msg);
                return false;
            }
            return true;
        }
        #endregion

        #region Character
        public bool ValidateProhibitCharacters(string str, string prohibits, string msg)
        {
            Char[] chars = prohibits.ToCharArray();
            // Splitting on the prohibited characters gives a single piece only when none of them
            // occurs. "a/b" with "/" gives two pieces and fails, and an empty str gives one piece
            // and passes. With an empty prohibits, Split falls back to white-space separators, so
            // spaces are rejected.
            if (str.Split(chars).Length!=1)
            {
                AddErrorString(msg);
                return false;
            }
            return true;
        }

        public bool ValidateUsableCharacters(string str, string usables, string msg)
        {
            // An empty usables list or an empty str passes. Otherwise the first character missing
            // from usables adds one error and stops the scan.
            if (usables.Length > 0 && str.Length > 0)
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (usables.IndexOf(str[i]) < 0)
                    {
                        AddErrorString(msg);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 多バイト文字が含まれた場合はfalseを返す。
        /// </summary>
        public bool ValidateMultiByteChar(string str, String msg)
        {
            int i;

            for (i = 0; i < str.Length; i++)
            {
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("utf-8");

                // Each UTF-16 unit is measured alone, so any character above U+007F fails: "é"
                // takes 2 bytes, and each half of a surrogate pair encodes as a 3-byte
                // replacement, so it fails too.
                string convertStr = str.Substring(i, 1);

                if (1 < enc.GetByteCount(convertStr))
                {
                    AddErrorString(msg);
                    return false;
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// ページ範囲のバリデーションチェック
        /// </summary>
        public bool ValidatePageRangeFormat(string str, string msg)
        {
            // Text starting with 0 or a comma is rejected.
            Regex re_start0 = new Regex(@"^0|^,");
            // Rejected patterns: doubled separators, a 0 right after a separator, and a segment
            // with two hyphens such as "1-3-5".
            Regex re_0 = new Regex(@",,|--|,-,|,0|-0|-[0-9]*-");
            // A hyphen next to a comma; it is judged below by its position.
            Regex re_comma_hyphen = new Regex(@",-|-,");
            // Each closed range a-b; its two digit runs are compared below.
            Regex re_expression = new Regex(@"([0-9]+-[0-9]+)");
            Regex re_expression2 = new Regex(@"[0-9]+");
            // Only digits, hyphens and commas are allowed. The empty string matches, and since no
            // other check fires on it, an empty input is accepted.
            Regex re_numeric = new Regex(@"^[0-9-,]*$");

            bool isMatch_start0 = re_start0.IsMatch(str);
            bool isMatch_0 = re_0.IsMatch(str);
            bool isMatch_numeric = re_numeric.IsMatch(str);

            bool isCompareStrSize = false;
            //範囲の逆転有り
            MatchCollection mc = re_expression.Matches(str);
            if (0 < mc.Count)
            {
                for (int i = 0; i < mc.Count; i++)
                {
                    string val = mc[i].Value;

                    MatchCollection mc2 = re_expression2.Matches(val);

                    // A reversed range fails: "5-3" gives CompareStrSize("5","3") true, while
                    // "3-5" and "3-3" pass.
                    if (CompareStrSize(mc2[0].ToString(), mc2[1].ToString()))
                    {
                        isCompareStrSize = true;
                        break;
                    }
                }
            }

            // A comma-hyphen pair fails only when it ends the text: "1,-" fails, while "1,-5" and
            // "5-,7" pass this step. Open ranges such as "-5" or "3-" are accepted overall.
            mc = re_comma_hyphen.Matches(str);//-が途中にあるかどうか
            if (0 < mc.Count)
            {
                for (int i = 0; i < mc.Count; i++)
                {
                    //-が最後にある場合はエラー 一つだけならエラーにする
                    if ((mc.Count == 1 && (str.Substring(str.Length - 2, 2) == ",-" || str.Substring(str.Length - 2, 2) == ",-")) ||//一つだけ、最後にある場合
                        str.Length - 2 == mc[i].Index)//　最後にある場合
                    {
                        isCompareStrSize = true;
                        break;
                    }
                }
            }
            //末尾が,の場合はエラー
            if (0 < str.Length)
            {
                // A trailing comma fails, as does a lone "-"; a trailing hyphen after a digit, as
                // in "3-", does not.
                if (str.Substring(str.Length - 1, 1) == "," || (str.Length == 1 && str.Substring(str.Length - 1, 1) == "-"))
                {
                    isCompareStrSize = true;
                }
            }

            // Any flag fails the whole text with a single error; for example "1-3,5,7-9" passes
            // every check, while "10-2" fails as reversed.
            if (isMatch_start0 || isMatch_0 || !(isMatch_numeric) || isCompareStrSize)
            {
                AddErrorString(msg);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 文字列の数を比較
        /// </summary>
        private bool CompareStrSize(string strA, string strB)
        {
            // Compares two digit strings by numeric value without parsing the whole number, so it
            // cannot overflow: leading zeros are dropped, a longer string is larger, and equal
            // lengths are compared digit by digit. For example "12" against "9" gives true.
            string a = strA.TrimStart('0');
            string b = strB.TrimStart('0');

            // An all-zero string trims to empty, so "00" against "0" compares as equal and gives
            // false.
            int intA = a.Length;
            int intB = b.Length;

            if (a.Length > b.Length)
            {
                return true;
            }
            else if (intA == intB)
            {
                for (int i = 0; i < a.Length; i++)
                {
                    if (a[i] > b[i])
                        return true;

                    if (a[i] < b[i])
                        return false;
                }
                return false;
            }

            return false;
        }
        /// <summary>
        /// ページ範囲の数字列の上限を下限を図る
        /// </summary>
        public bool ValidatePageRange(string str, int max, string msg)
        {
            // Fails if any digit run in str is greater than max, compared as text through
            // CompareStrSize: with max 15, "1-12,20" fails on 20.
            Regex re_expression2 = new Regex(@"[0-9]+");
            bool isCompareStrSize = false;
            //範囲の逆転有り
            MatchCollection mc = re_expression2.Matches(str);
            if (0 < mc.Count)
            {
                for (int i = 0; i < mc.Count; i++)
                {
                    if (CompareStrSize(mc[i].ToString(), max.ToString()))
                    {
                        isCompareStrSize = true;
                        break;
                    }
                }
            }
            if (isCompareStrSize)
            {
                // msg is appended as given, not looked up as a resource key, and the count is
                // raised directly, so an AddErrorString override does not see this failure.
                _errStr.AppendLine(msg);
                _errCnt++;
                return false;
            }
            return true;

        }
    }
}
