/*
 * Limits what can be typed into VELDEVAN TextBox controls: an inserted run is dropped if it
 * contains any configured prohibited character, and is cut so the whole text stays within the
 * control's MaxByteLength, counted in the chosen encoding. The constructor picks the encoding from
 * a charset name or, if none is given, from SystemConfiguration.Current.ServerEncoding, and falls
 * back to UTF-8 if either of these throws. AddTextChangedEventHander hooks the IME composition
 * events and TextChanged. The composition handlers keep _isImeInput up to date so that no checks
 * run while a composition is in progress. When a change breaks a rule, OnTextChanged works out
 * corrected text and posts it through the dispatcher, and sets _isTextChanged so the TextChanged
 * event raised by that write is skipped. Both flags belong to the instance, so every TextBox
 * registered with the same filter shares them.
 */
using VELDEVAN.Controls;
using System;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using System.Windows.Input;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// テキスト入力で指定バイト数のみ入力を受け付ける。
    /// </summary>
    public class ByteInputFilter
    {
        #region constant value

        //起動ユーザー名：32byte(S-JIS) 日英混在
        public static int USER_NAME_BYTE_LENGTH = 32;

        //起動ユーザーコメント：128byte(S-JIS)
        public static int USER_COMMENT_BYTE_LENGTH = 128;

        //リソース名称
        public static int RESOURCE_NAME_BYTE_LENGTH = 48;

        //リソースカスタム名称
        public static int RESOURCE_CUSTOM_NAME_BYTE_LENGTH = 63;

        #endregion

        #region variable

        /// <summary>
        /// True from the start of an IME composition until the text is committed or the composition
        /// text becomes empty; while it is true, OnTextChanged does nothing.
        /// </summary>
        private bool _isImeInput = false;

        /// <summary>
        /// Set just before the filter writes corrected text, so that the TextChanged event raised
        /// by that write is skipped once, and then cleared.
        /// </summary>
        private bool _isTextChanged = false;

        // エンコード
        private Encoding _encoding;

        /// <summary>
        /// If the inserted text contains any one of these characters, the whole insertion is
        /// removed; an empty string turns the check off.
        /// </summary>
        private string _prohibitedChars = "";

        #endregion

        #region Constructor
        /// <summary>
        /// Passing null makes the other constructor use the server encoding.
        /// </summary>
        public ByteInputFilter() : this(null)
        {

        }

        public ByteInputFilter(string charSet)
        {
            try
            {
                if (string.IsNullOrEmpty(charSet))
                {
                    this._encoding = SystemConfiguration.Current.ServerEncoding;
                }
                else
                {
                    this._encoding = Encoding.GetEncoding(charSet);
                }
            }
            catch (Exception)
            {
                this._encoding = Encoding.GetEncoding("utf-8");
            }
        }

        #endregion

        #region テキストの変更を監視

        /// <summary>
        /// テキストの変更が行われたときのハンドラを登録
        /// </summary>
        /// <param name="t"></param>
        public void AddTextChangedEventHander(VELDEVAN.Controls.TextBox t)
        {
            if (t == null)
            {
                return;
            }

            // IME入力を監視
            TextCompositionManager.AddPreviewTextInputHandler(t, OnPreviewTextInput);
            TextCompositionManager.AddPreviewTextInputStartHandler(t, OnPreviewTextInputStart);
            TextCompositionManager.AddPreviewTextInputUpdateHandler(t, OnPreviewTextInputUpdate);
            t.TextChanged += OnTextChanged;
        }

        /// <summary>
        /// Only the first entry in e.Changes is examined; its Offset and AddedLength mark where the
        /// inserted run sits in the current text.
        /// </summary>
        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // IME入力対応処理時
            if (this._isImeInput)
            {
                return;
            }

            // 変更の取り消し処理時
            if(this._isTextChanged)
            {
                // The flag is cleared here, so only the single change caused by the filter's own
                // write is ignored.
                _isTextChanged = false;
                return;
            }

            VELDEVAN.Controls.TextBox t = sender as VELDEVAN.Controls.TextBox;
            // Any exception is swallowed and leaves the text as it is, for example when there are
            // no change entries or the sender is not a VELDEVAN TextBox.
            try
            {
                //現在のテキスト
                string restoreText = t.Text;

                //入力されたテキスト
                string inputText = "";

                //入力部分を除いたテキスト
                string removedText = "";

                // 変更履歴取得
                TextChange tc = e.Changes.ElementAt(0);
                var num = tc.AddedLength;       // 入力された文字数
                var offset = tc.Offset;         // カーソル前までの文字数
                // Example: the text is "abXYc" after "XY" is typed at offset 2, so num is 2,
                // inputText is "XY" and removedText is "abc".
                inputText = restoreText.Substring(offset, num);
                removedText = restoreText.Remove(offset, num);

                if (HasProhibitedChar(inputText))
                {
                    // 入力を取り除いた文字列に戻す
                    restoreText = removedText;

                    // エラー用の音が鳴る
                    Console.Beep();
                }
                else
                {
                    // 1 バイト換算での文字数を取得
                    var byteMaxLength = t.MaxByteLength;
                    // If the full text fits, nothing is changed. With Shift-JIS and a
                    // MaxByteLength of 4, "ab" plus "あ" is 4 bytes and is kept, but typing "い"
                    // after it makes 6 bytes and leads to truncation.
                    if (t == null || _encoding.GetByteCount(restoreText) <= byteMaxLength)
                    {
                        return;
                    }

                    // 指定バイト数で切った文字列を作成
                    restoreText = getText(removedText, inputText, offset, byteMaxLength);
                    // エラー用の音が鳴る
                    Console.Beep();
                }

                // The corrected text is applied later through BeginInvoke rather than inside this
                // handler, so the write happens after the current TextChanged handling has
                // returned.
                t.Dispatcher.BeginInvoke(new Action(() =>
                {
                    _isTextChanged = true;
                    // 変更を取り消す
                    t.Text = restoreText;
                    // The caret goes back to the start of the insertion, not to the end of any
                    // part that was kept.
                    t.CaretIndex = offset;
                }));
            }
            catch (Exception)
            {
                
            }

        }

        #endregion

        #region private method

        /// <summary>
        /// 指定バイト数文で切った文字列を取得
        /// </summary>
        /// <param name="target"></param>
        /// <param name="byteCount"></param>
        /// <returns></returns>
        private string getText(string target, int byteCount)
        {
            // Measures each character alone and counts how many leading characters fit within
            // byteCount in total. The sum only grows, so after it first goes over, no more
            // characters are counted. Example in Shift-JIS: "aあb" with a byteCount of 2 gives 1,
            // then 3, then 4 bytes, so the result is "a".
            int num = 0;
            int cnt = 0;
            for (int i = 0; i < target.Length; i++)
            {
                cnt += _encoding.GetByteCount(target.Substring(i, 1));
                if (cnt <= byteCount)
                {
                    num++;
                }
            }
            return target.Substring(0, num);
        }
        private string getText(string orig, string added, int offset, int byteCount)
        {
            int num = 0;
            int cnt = 0;
            // The budget is what is left after the text without the insertion. Example in
            // Shift-JIS: a MaxByteLength of 6, orig "ab" (2 bytes) and added "あいう" give a remain
            // of 4, so "あい" is kept. If orig is already over the limit, remain is negative and
            // nothing is inserted.
            int remain = byteCount - _encoding.GetByteCount(orig);
            for (int i = 0; i < added.Length; i++)
            {
                cnt += _encoding.GetByteCount(added.Substring(i, 1));
                if (cnt <= remain)
                {
                    num++;
                }
            }
            // What is kept of the insertion goes back at its original offset, so the text on
            // either side of it is not changed.
            return orig.Insert(offset, added.Substring(0, num));
        }

        private bool HasProhibitedChar(string txt)
        {
            if (this._prohibitedChars.Length <= 0)
            {
                return false;
            }

            if (txt.Length > 0)
            {
                // Returns true at the first prohibited character found anywhere in txt; an empty
                // txt gives false.
                for (int i = 0; i < this._prohibitedChars.Length; i++)
                {
                    char prohibitedChar = this._prohibitedChars[i];
                    if (txt.IndexOf(prohibitedChar) >= 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        #endregion

        #region Property

        public void SetProhibitedChars(string chars)
        {
            // Replaces the whole set; AddProhibitedChars appends instead, and a character listed
            // twice has no further effect.
            this._prohibitedChars = chars;
        }

        public void AddProhibitedChars(string chars)
        {
            this._prohibitedChars += chars;
        }

        public void ProhibitWinDefaultChars()
        {
            // Replaces any earlier set with the characters Windows does not allow in file names.
            this._prohibitedChars = "\\/:*?\"<>|";
        }
        #endregion

        #region IMEかどうかを監視

        // 入力がIMEであるかどうかをハンドル
        private void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Committed input ends the IME state, so the next TextChanged is checked.
            _isImeInput = false;
        }
        // 入力がIMEであるかどうかをハンドル
        private void OnPreviewTextInputStart(object sender, TextCompositionEventArgs e)
        {
            _isImeInput = true;
        }
        // 入力がIMEであるかどうかをハンドル
        private void OnPreviewTextInputUpdate(object sender, TextCompositionEventArgs e)
        {
            // A composition whose text has become empty also ends the IME state.
            if (e.TextComposition.CompositionText.Length == 0)
            {
                _isImeInput = false;
            }
        }
        #endregion
    }
}
