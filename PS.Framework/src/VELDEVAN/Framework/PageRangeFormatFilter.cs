/*
 * Filters page-range text typed into a TextBox. After each text change it checks the whole text
 * and, if the text is invalid, beeps and restores the text as it was before the last insertion.
 * Three text-composition handlers track whether an IME composition is in progress, and no
 * filtering happens while one is. A second flag marks the TextChanged event raised by the filter's
 * own write-back, so that event is skipped once.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using System.Windows.Input;
using VELDEVAN.Controls;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// ページ範囲フォーマットフィルタクラス
    /// </summary>
    public class PageRangeFormatFilter
    {
        /// <summary>
        /// This is true from the start of a composition until its text is committed or becomes
        /// empty. While it is true, OnTextChanged returns at once.
        /// </summary>
        private bool _isImeInput;
        /// <summary>
        /// Set just before the filter writes text back, so the next TextChanged is treated as its
        /// own and ignored once.
        /// </summary>
        private bool _isTextChanged;
        private Encoding _encoding;

        public PageRangeFormatFilter()
            : this(null)
        {
        }

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        /// <param name="charSet">使用エンコーディング</param>
        public PageRangeFormatFilter(string charSet)
        {
            // A null or empty charSet takes the server encoding. An unknown name makes
            // Encoding.GetEncoding throw, and the catch falls back to UTF-8.
            try
            {
                if (string.IsNullOrEmpty(charSet))
                {
                    _encoding = SystemConfiguration.Current.ServerEncoding;
                }
                else
                {
                    _encoding = Encoding.GetEncoding(charSet);
                }

            }
            catch (Exception)
            {
                _encoding = Encoding.GetEncoding("utf-8");
            }
        }

        /// <summary>
        /// ページ範囲TextBox入力フィルターをセットする
        /// </summary>
        /// <param name="t">フィルターをかけるTextBoxオブジェクト</param>
        public void AddTextChangedEventHander(VELDEVAN.Controls.TextBox t)
        {
            // A null box is ignored, so no handlers are attached.
            if (t == null)
            {
                return;
            }

            // 日本語入力は使用ないため回避
            TextCompositionManager.AddPreviewTextInputHandler(t, OnPreviewTextInput);
            TextCompositionManager.AddPreviewTextInputStartHandler(t, OnPreviewTextInputStart);
            TextCompositionManager.AddPreviewTextInputUpdateHandler(t, OnPreviewTextInputUpdate);
            t.TextChanged += OnTextChanged;
        }

        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {

            if (_isImeInput)
            {
                return;
            }

            if (_isTextChanged)
            {
                // from self update event
                _isTextChanged = false;
                return;
            }

            var t = sender as VELDEVAN.Controls.TextBox;
            try
            {

                // コントロール内の文字列決定
                // e.Changes 解析
                // textのOffsetはスタート位置からのカウント
                // Offset=0 で入力開始。

                string currentTxt = t.Text;
                // Only the first change is examined. Removing AddedLength characters at its Offset
                // rebuilds the text before this insertion. For example, "1,2a" with offset 3 and
                // added length 1 gives "1,2".
                var change = e.Changes.ElementAt(0);
                int length = change.AddedLength;
                int offset = change.Offset;
                string prvTxt = currentTxt.Remove(offset, length);

                // Valid text returns in the else branch, so only invalid text reaches the deferred
                // write-back.
                if (HasProhibitedChar(currentTxt))
                {
                    // 文字列不正時は、直近の入力をキャンセルする

                    currentTxt = prvTxt;

                    // エラー時は警告ビープ
                    Console.Beep();
                }
                else
                {
                    return;
                }

                // The write-back is queued on the dispatcher rather than made inside the
                // TextChanged handler itself.
                t.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // The flag is raised only when the assignment will actually change the text,
                    // because assigning an equal string does not change the value. Otherwise the
                    // flag would stay set and swallow the next real edit.
                    _isTextChanged = t.Text != currentTxt;
                    t.Text = currentTxt;

                    // The caret returns to the change offset, clamped to the range from 0 to the
                    // length of the restored text.
                    if (offset > currentTxt.Length)
                    {
                        t.CaretIndex = currentTxt.Length;
                    }
                    else if (offset < 0)
                    {
                        t.CaretIndex = 0;
                    }
                    else
                    {
                        t.CaretIndex = offset;
                    }
                }));

            }
            catch (Exception)
            {
                // nop
            }
        }

        /// <summary>
        /// The text is prohibited if it starts with 0, "," or "-,"; if it contains ",,", "--",
        /// ",-,", a 0 right after a comma or hyphen, or two hyphens with only digits between them
        /// (as in "1-3-5"); or if it has any character other than digits, hyphen and comma. Empty
        /// text passes all three tests. For example, "1-3,5" passes, while "01" and "1,,2" fail.
        /// </summary>
        private bool HasProhibitedChar(string txt)
        {

            Regex first = new Regex("^0|^,|^-,");
            Regex second = new Regex(",,|--|,-,|,0|-0|-[0-9]*-");
            Regex third = new Regex("^[0-9-,]*$");

            bool firstResult = first.IsMatch(txt);
            bool secondResult = second.IsMatch(txt);
            bool thirdResult = third.IsMatch(txt);

            // 不正な書式の場合はtrue
            if (firstResult || secondResult || !thirdResult)
            {
                return true;
            }

            return false;

        }

        private void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            _isImeInput = false;
        }

        private void OnPreviewTextInputStart(object sender, TextCompositionEventArgs e)
        {
            _isImeInput = true;
        }

        /// <summary>
        /// An empty composition string means the composition was cleared, so filtering resumes.
        /// </summary>
        private void OnPreviewTextInputUpdate(object sender, TextCompositionEventArgs e)
        {
            if (e.TextComposition.CompositionText.Length == 0)
            {
                _isImeInput = false;
            }
        }


    }
}
