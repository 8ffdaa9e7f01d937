/*
 * Collects validation errors across a series of checks. Each Validate method returns true or false
 * and, on failure, appends one line to a shared error text and increments the count. Most failures
 * look up their message by key in the ValidationStrings resources, while ValidatePageRange appends
 * its msg as given. ShowResult then returns Error and shows every collected line in one warning
 * when the count is not zero, and otherwise returns OK. No method here clears the text, so one
 * instance accumulates every check run on it.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using VELDEVAN.Foundation.Resources.Messages;


namespace VELDEVAN.Framework
{

    /// <summary>
    /// プロパティチェック用ヘルパークラス.
    /// </summary>
    public class PropertyValidator
    {
        // エラー文字列格納変数
        private StringBuilder _errStr = new StringBuilder("");

        // エラー総件数
        private int _errCnt = 0;

        /// <summary>
        /// エラー文字列
        /// </summary>
        protected StringBuilder ErrorString
        {
            get { return _errStr; }
            set { _errStr = value; }
        }

        /// <summary>
        /// エラー総件数
        /// </summary>
        public int Count
        {
            // A caller can set the count to zero, but the error text keeps its lines, so the next
            // shown message still includes them.
            get { return _errCnt; }
            set { _errCnt = value; }
        }

        /// <summary>
        /// チェック結果を返す
        /// </summary>
        /// <returns>結果.エラーがあればERR</returns>
        public ValidationResult ShowResult()
        {
            // The result is decided by Count, not by whether the text holds anything.
            if (this.Count != 0)
            {
                ShowErrorMessages();
                return ValidationResult.Error;
            }
            else
            {
                return ValidationResult.OK;
            }
        }

        /// <summary>
        /// エラーメッセージ表示
        /// </summary>
        public void ShowErrorMessages()
        {
            // All collected lines go in as one argument to the dialog_resolve_errors message.
            AsyncMessage.ShowWarningMessageOK(null, "dialog_resolve_errors", _errStr.ToString());
        }

        /// <summary>
        /// エラー文字列追記
        /// </summary>
        /// <param name="err">エラーメッセージ</param>
        public virtual void AddErrorString(string err)
        {
            // err is a resource key, not message text. A missing key makes GetString return null,
            // and AppendLine then adds an empty line but still counts it as an error.
            _errStr.AppendLine(ValidationStrings.ResourceManager.GetString(err));
            _errCnt++;
        }

        /// <summary>
        /// エラー文字列追記
        /// </summary>
        /// <param name="err">エラーメッセージ</param>
        /// <param name="arg0">引数0</param>
        public virtual void AddErrorString(string err, object arg0)
        {
            // The resource text is used as a format string with {0} filled from arg0. A missing
            // key gives a null format, and string.Format then throws.
            _errStr.AppendLine(string.Format(ValidationStrings.ResourceManager.GetString(err), arg0));
            _errCnt++;
        }

        /// <summary>
        /// エラー文字列追記
        /// </summary>
        /// <param name="err">エラーメッセージ</param>
        /// <param name="arg0">引数0</param>
        /// <param name="arg1">引数1</param>
        public virtual void AddErrorString(string err, object arg0, object arg1)
        {
            // This is the same as the one-argument overload, with {1} filled from arg1.
            _errStr.AppendLine(string.Format(ValidationStrings.ResourceManager.GetString(err), arg0, arg1));
            _errCnt++;
        }

        /// <summary>
        /// 必須チェック
        /// </summary>
        /// <param name="str">対象文字列</param>
        /// <param name="msg">メッセージ文字列</param>
        /// <returns>true：空文字ではない、false：空文字</returns>
        public bool ValidateMandatory(string str, string msg)
        {
            // Null and empty fail, but whitespace-only text passes. ValidateWhiteSpace rejects
            // that case.
            if (string.IsNullOrEmpty(str))
            {
                AddErrorString(msg);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 必須チェック
        /// </summary>
        /// <param name="str">対象文字列</param>
        /// <param name="msg">メッセージ文字列</param>
        /// <param name="arg0">引数</param>
        /// <returns>true：空文字ではない、false：空文字</returns>
        public bool ValidateMandatory(string str, string msg, object arg0)
        {
            if (string.IsNullOrEmpty(str))
            {
                AddErrorString(msg, arg0);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 必須チェック（空白文字はNG）
        /// </summary>
        /// <param name="str">対象文字列</param>
        /// <param name="msg">メッセージ文字列</param>
        /// <returns>true：OK(空文字ではない)、false：NG(空文字)</returns>
        public bool ValidateWhiteSpace(string str, string msg)
        {
            // This also rejects strings made only of spaces, tabs or line breaks.
            if (string.IsNullOrWhiteSpace(str))
            {
                AddErrorString(msg);
                return false;
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// 範囲チェック
        /// </summary>
        /// <param name="num">チェック対象の値</param>
        /// <param name="min">下限</param>
        /// <param name="max">上限</param>
        /// <param name="msg">メッセージ文字列</param>
        /// <returns>true：OK、false：NG</returns>
        public bool ValidateRange(int num, int min, int max, string msg)
        {
            // Both bounds are inclusive. With min 1 and max 10, the values 1 and 10 pass, while 0
            // and 11 fail.
            if (num > max || num < min)
            {
                AddErrorString(msg);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 範囲チェック
        /// </summary>
        /// <param name="num">チェック対象の値</param>
        /// <param name="min">下限</param>
        /// <param name="max">上限</param>
        /// <param name="msg">メッセージ文字列</param>
        /// <returns>true：OK、false：NG</returns>
        public bool ValidateRange(double num, double min, double max, string msg)
        {
            // NaN compares false against both bounds, so a NaN value passes this check.
            if (num > max || num < min)
            {
                AddErrorString(msg);
                return false;
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// 範囲チェック
        /// </summary>
        /// <param name="time">チェック対象の値は文字列のため「yyyMMdd」形式の文字列で入力を行う。v1.0.0</param>
        /// <param name="min">下限（初期値 : 19700101）</param>
        /// <param name="max">上限（初期値 : System時刻）</param>
        /// <param name="msg">メッセージ文字列</param>
        /// <returns>true：OK、false：NG</returns>
        public bool ValidateRange(DateTime time, string min, string max, string msg)
        {
            // アプリケーションに表示している日付は、サーバ日付ではなくローカル日付に変更したため、
            // ローカル日付にチェック判定を依頼した。v1.0.0
            if (time.ToLocalTime() > DateTime.Parse(max) 
                || time.ToLocalTime() < DateTime.Parse(min))
            {
                // This is reached when the local-time value lies outside the bounds, and both
                // bounds are inclusive. min and max are parsed with DateTime.Parse under the
                // current culture on every call, so an unparsable string throws FormatException.
                AddErrorString(msg);
                return false;
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// 文字数範囲チェック
        /// </summary>
        /// <param name="str">対象文字列</param>
        /// <param name="max">文字数最大値</param>
        /// <param name="msg">メッセージ文字列</param>
        /// <returns>true：OK、false：NG</returns>
        public bool ValidateStringLength(string str, int max, string msg)
        {
            // str must not be null. Length counts UTF-16 code units, so a character outside the
            // Basic Multilingual Plane counts as 2.
            if (str.Length > max)
            {
                AddErrorString(msg);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 文字数範囲チェック
        /// </summary>
        /// <param name="str">対象文字列</param>
        /// <param name="min">文字数最小値</param>
        /// <param name="max">文字数最大値</param>
        /// <param name="msg">メッセージ文字列</param>
        /// <returns>true：OK、false：NG</returns>
        public bool ValidateStringLengthRange(string str, int min, int max, string msg)
        {
            // Both bounds are inclusive. With min 2 and max 4, "ab" and "abcd" pass, while "a"
            // fails.
            if (str.Length > max || str.Length < min)
            {
                AddErrorString(msg);
                return false;
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// バイト数チェック
        /// </summary>
        /// <param name="str">対象文字列</param>
        /// <param name="max">バイト数</param>
        /// <param name="msg">メッセージ文字列</param>
        /// <returns>true：OK、false：NG</returns>
        public bool ValidateByteCount(string str, int max, string msg)
        {
            // サーバエンコードを使用してバイト数を計算するためのリクエストに変更 v1.0.0
            int byteCount = SystemConfiguration.Current.ServerEncoding.GetByteCount(str);
            Console.WriteLine(byteCount);
            // The limit is in bytes of the server encoding, so the same text can pass or fail
            // depending on that encoding.
            if (byteCount > max)
            {
                AddErrorString(msg);
                return false;
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// 禁止文字列チェック
        /// </summary>
        /// <param name="str">対象文字列</param>
        /// <param name="prohibits">禁止文字列</param>
        /// <param name="msg">メッセージ文字列</param>
        /// <returns>true：OK、false：NG</returns>
        public bool ValidateProhibitCharacters(string str, string prohibits, string msg)
        {
            char[] chars = prohibits.ToCharArray();
            // Splitting on the prohibited characters yields exactly one piece only when none of
            // them occurs. For example, prohibits "/:" and text "a/b" give two pieces and fail.
            // With an empty prohibits string the separator array is empty, and String.Split then
            // splits on whitespace, so any whitespace fails.
            if (str.Split(chars).Length != 1)
            {
                AddErrorString(msg);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 使用可能文字チェック
        /// </summary>
        /// <param name="str">対象文字列</param>
        /// <param name="usables">使用可能文字</param>
        /// <param name="msg">メッセージ文字列</param>
        /// <returns>true：OK、false：NG</returns>
        public bool ValidateUsableCharacters(string str, string usables, string msg)
        {
            // An empty usables string or an empty str passes without checking. Otherwise the first
            // character not found in usables fails.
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
        /// マルチバイト文字チェック (UTF-8)
        /// </summary>
        /// <param name="str">対象文字列</param>
        /// <param name="msg">メッセージ文字列</param>
        /// <returns>true：OK、false：NG(半角文字)</returns>
        public bool ValidateMultiByteChar(string str, string msg)
        {
            if (str.Length < 1)
            {
                return true;
            }

            for (int i = 0; i < str.Length; i++)
            {
                // Each UTF-16 unit is encoded on its own, so any character beyond U+007F, which
                // needs more than one UTF-8 byte, fails. As a result, only ASCII text passes.
                Encoding charSet = Encoding.GetEncoding("utf-8");
                string txt = str.Substring(i, 1);
                if (1 < charSet.GetByteCount(txt))
                {
                    AddErrorString(msg);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// PageRange書式チェック
        /// </summary>
        /// <param name="str">対象文字列</param>
        /// <param name="msg">メッセージ文字列</param>
        /// <returns>true：OK、false：NG</returns>
        public bool ValidatePageRangeFormat(string str, string msg)
        {
            // These patterns match the filter's checks, except that first no longer flags a
            // leading "-,". fifth finds each "digits-hyphen-digits" range, and fifth_inner splits
            // a range into its two numbers.
            Regex first = new Regex("^0|^,");
            Regex second = new Regex(",,|--|,-,|,0|-0|-[0-9]*-");
            Regex fourth = new Regex(",-|-,");
            Regex fifth = new Regex(@"([0-9]+-[0-9]+)");
            Regex fifth_inner = new Regex(@"[0-9]+");
            Regex third = new Regex("^[0-9-,]*$");

            bool firstResult = first.IsMatch(str);
            bool secondResult = second.IsMatch(str);
            bool thirdResult = third.IsMatch(str);
            bool fourthResult = false;

            // 手動指定確認：ハイフン指定の場合、後ろからの数値チェック
            MatchCollection mc = fifth.Matches(str);
            // A range fails when its start is greater than its end. For example, "5-3" fails,
            // while "3-5" and "3-3" pass.
            if (mc.Count > 0)
            {
                for (int i = 0; i < mc.Count; i++)
                {
                    string comp = mc[i].Value;
                    MatchCollection innerMatch = fifth_inner.Matches(comp);
                    // Each fifth match is digits, a hyphen, then digits, so innerMatch always
                    // holds exactly two numbers.
                    if (CompareStrSize(innerMatch[0].ToString(), innerMatch[1].ToString()))
                    {
                        fourthResult = true;
                        break;
                    }
                }
            }

            // 手動チェック（-で始まる時は終われない）
            mc = fourth.Matches(str);
            // Only a ",-" or "-," pair at the very end of the text sets the error in this loop.
            // For example, "1,-" fails here, while "1,-3" is not rejected by this loop.
            if (mc.Count > 0)
            {
                for (int i = 0; i < mc.Count; i++)
                {
                    if ((mc.Count == 1) && ((str.Substring(str.Length - 2, 2) == ",-") || (str.Substring(str.Length - 2, 2) == ",-")))
                    {
                        fourthResult = true;
                        break;
                    }
                    else if (str.Length - 2 == mc[i].Index)
                    {
                        fourthResult = true;
                        break;
                    }
                }
            }

            if (str.Length > 0)
            {
                // A trailing comma fails, and so does a text that is only "-". For example, "1,2,"
                // fails.
                if (str.Substring(str.Length - 1, 1) == "," || (str.Length == 1 && str.Substring(str.Length - 1, 1) == "-"))
                {
                    fourthResult = true;
                }
            }

            // Panel側NumericBoxより先にテキストボックス内に入力できる文字が0-9のみの限定している。
            // 従って、NumericBoxのエラー処理に引っかかることは無いため、Textboxのみで実装する

            if (firstResult || secondResult || !thirdResult || fourthResult)
            {
                // Any one of the four results fails the whole string. Empty text passes every test
                // and returns true.
                AddErrorString(msg);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 二つの文字列のサイズを比較する
        /// </summary>
        private bool CompareStrSize(string strA, string strB)
        {
            // This returns true only when strA is numerically greater than strB, and it never
            // parses, so digit runs longer than int can hold still compare. Leading zeros are
            // trimmed, and then the longer string is the greater. For example, "012" against "9"
            // becomes "12" against "9", which is true, while "35" against "35" is false. Both
            // inputs are expected to be digits only.
            string a = strA.TrimStart('0');
            string b = strB.TrimStart('0');

            if (a.Length > b.Length)
            {
                return true;
            }

            if (a.Length == b.Length)
            {
                for (int i = 0; i < a.Length; i++)
                {
                    // For equal lengths, the digits are compared from the left, so runs of any
                    // length are compared without parsing.
                    if (a[i] > b[i])
                    {
                        return true;
                    }
                    else if (a[i] < b[i])
                    {
                        return false;
                    }
                }

                return false;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        ///  ページ範囲最大値チェック
        /// </summary>
        /// <param name="str">対象文字列</param>
        /// <param name="max">最大値</param>
        /// <param name="msg">メッセージ文字列</param>
        /// <returns>true：OK、false：NG</returns>
        public bool ValidatePageRange(string str, int max, string msg)
        {
            // Every digit run in str is compared with max, and the first run larger than max fails
            // the check. For example, with max 10, "1-12" fails because of 12, while "1-10"
            // passes.
            Regex fifth_inner = new Regex(@"[0-9]+");

            // 各数値最大値チェック
            bool thirdResult = false;
            MatchCollection mc = fifth_inner.Matches(str);
            if (mc.Count > 0)
            {
                for (int i = 0; i < mc.Count; i++)
                {
                    if (CompareStrSize(mc[i].ToString(), max.ToString()))
                    {
                        thirdResult = true;
                        break;
                    }
                }
            }

            if (thirdResult)
            {
                // Unlike AddErrorString, this appends msg word for word instead of looking it up
                // as a resource key.
                _errStr.AppendLine(msg);
                _errCnt++;
                return false;
            }

            return true;
        }

    }
}
