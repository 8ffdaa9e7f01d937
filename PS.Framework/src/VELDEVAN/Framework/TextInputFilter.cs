/*
 * Filters text typed or pasted into a TextBox after each change, so the text can be restored. Text
 * added in a change is rejected if it would exceed MaxLinesForFilter or contains a prohibited
 * character. Otherwise it is cut so the text stays within MaxLength. The corrected text is written
 * back later through the dispatcher. The IME handlers set a flag while a composition is in
 * progress, and filtering waits until the composition is committed. The class also holds shared
 * length constants for resource, user and file names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using System.Windows.Input;
using VELDEVAN.Portability;

using VELDEVAN.Controls;
using TextBox = VELDEVAN.Controls.TextBox;

namespace VELDEVAN.Framework
{
    public class TextInputFilter
    {
        /// <summary>
        /// Set from composition start until the composition is committed or emptied; TextChanged
        /// does nothing while it is set.
        /// </summary>
        private bool _isImeInput = false;
        /// <summary>
        /// Set before the filter writes text back, so the TextChanged caused by that write skips
        /// filtering.
        /// </summary>
        private bool _isTextChanged = false;
        private System.Text.Encoding _encoding = null;

        public TextInputFilter()
            :this(null)
        {
        }
        /// <summary>
        /// Empty means no character is prohibited.
        /// </summary>
        private string _prohibitedChars = "";
        public TextInputFilter(string charSet)
        {
            _encoding = System.Text.Encoding.GetEncoding("utf-8");
        }

        public void AddTextChangedEventHander(TextBox t)
        {
            if (t == null)
            {
                return;
            }

            // InProgressテキストが反映できない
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
                _isTextChanged = false;
                return;
            }
            TextBox t = sender as TextBox;
            try
            {
                string currentTxt = t.Text;
                // Only the first change is examined. strChanged is the added text and
                // strNotChanged is the text with that addition taken out.
                var c = e.Changes.ElementAt(0);
                int i = c.AddedLength;
                int offset = c.Offset;
                string strChanged = currentTxt.Substring(offset, i);
                string strNotChanged = currentTxt.Remove(offset, i);

                // 行数制限チェック（最大行数を超えることになる文字要素を取り除く）
                int maxLinesForFilter = t.MaxLinesForFilter;
                if (maxLinesForFilter > 0)
                {
                    // （変換後の文章の）行数
                    int noChangedLines = strNotChanged.Count(ch => ch == '\n');
                    // 変換行（改行だけ、＋単語すべて変換した場合の改行なのでこのルーチンで正しい）
                    int changedLines = strChanged.Count(ch => ch == '\n');
                    // The addition is rejected if the total newline count exceeds the maximum
                    // minus one. For example, with a maximum of 3, existing text with 2 newlines
                    // plus pasted text with 1 gives 3, which is more than 2.
                    if (noChangedLines + changedLines > maxLinesForFilter - 1)
                    {
                        currentTxt = strNotChanged;
                        Console.Beep();
                        // The write-back is deferred through the dispatcher until after the
                        // current change, with the caret placed where the rejected text began.
                        t.Dispatcher.BeginInvoke(new Action(
                            () =>
                            {
                                _isTextChanged = true;
                                t.Text = currentTxt;
                                t.CaretIndex = offset;
                            }));
                        return;
                    }

                }

                // 禁則文字チェック
                if( HasProhibitedChar(strChanged) )
                {
                    currentTxt = strNotChanged;
                    Console.Beep();
                }
                else
                {
                    int maxLength = t.MaxLength;
                    // Text within MaxLength, or with no MaxLength set, is accepted as is; longer
                    // text has the added characters cut so that it fits.
                    if (t == null || maxLength <= 0 || currentTxt.Length <= maxLength)
                    {
                        return;
                    }
                    // Keeps as many added characters as fit, clamped from 0 to the added length.
                    // For example, with MaxLength 10, 8 existing characters and 5 pasted at offset
                    // 3, keep is 2, and the caret moves to 5.
                    int keep = Math.Max(0, Math.Min(i, maxLength - strNotChanged.Length));
                    currentTxt = strNotChanged.Insert(offset, strChanged.Substring(0, keep));
                    offset += keep;
                }
                t.Dispatcher.BeginInvoke(new Action(
                    () =>
                    {
                        _isTextChanged = true;
                        t.Text = currentTxt;
                        _isTextChanged = false;
                        t.CaretIndex = offset;
                    }));
            }
            catch (Exception)
            {
                // nop
            }
        }

        private bool HasProhibitedChar(string txt)
        {
            // Each prohibited character is searched for in the text, and the first match returns
            // true.
            if (_prohibitedChars.Length <= 0)
                return false;

            if (txt.Length > 0)
            {
                for (int i = 0; i < _prohibitedChars.Length; i++)
                {
                    char chr = _prohibitedChars[i];
                    if (txt.IndexOf(chr) >= 0) return true;
                }
            }
            return false;
        }

        // 入力を禁じる文字の設定
        public void SetProhibitedChars(string chars)
        {
            // Replaces the set; AddProhibitedChars appends to it instead, and duplicate characters
            // do no harm.
            _prohibitedChars = chars;
        }

        public void AddProhibitedChars(string chars)
        {
            _prohibitedChars += chars;
        }

        // Windowsファイルに使用できない、禁じる文字の設定
        public void ProhibitWinDefaultChars()
        {
            // Replaces any earlier set with the nine characters that Windows file names cannot
            // contain.
            _prohibitedChars = "\\/:*?\"<>|";
        }

        private void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            _isImeInput = false;
        }

        private void OnPreviewTextInputStart(object sender, TextCompositionEventArgs e)
        {
            _isImeInput = true;
        }

        private void OnPreviewTextInputUpdate(object sender, TextCompositionEventArgs e)
        {
            // An empty composition text ends the IME state, so filtering resumes.
            if (e.TextComposition.CompositionText.Length == 0)
            {
                _isImeInput = false;
            }
        }

        #region Const
        /// <summary>
        /// リソース名（後方互換のため。リソース位置をKeyにしたので使用はしない）
        /// </summary>
        public static int RESOURCE_NAME_LENGTH = 48;
        /// <summary>
        /// カスタムリソース名（26 * 2 byte = 52 byte）
        /// カスタム名称が省略時のリソース名が48 byte ＋ユーザ名が(32 -1) * 2 byte = 32byte ＝ 合計80 byte （デバイス再編時に利用する）
        /// </summary>
        public static int RESOURCE_CUSTOM_NAME_LENGTH = 63;//48から63へ変更
        public static int RESOURCE_CUSTOM_NAME_LENGTH_GRIF = 60;

        /// <summary>
        /// ユーザ名（認可機能ありで利用）
        /// </summary>
        public static int USER_NAME_LENGTH = 32;
        /// <summary>
        /// ユーザIDコメント（2 byte * 64 文字 = 128 byte）
        /// </summary>
        public static int USER_COMMENT_LENGTH = 128;

        /// <summary>
        /// Windowsファイル名最大
        /// </summary>
        public static int WINDOWS_FILE_MAXLENGTH = 255;

        /// <summary>
        /// Resource comment length, as InputFilter holds it (callers reach it through this class too).
        /// </summary>
        public static int RESOURCE_COMMENT_LETTER_LENGTH => InputFilter.RESOURCE_COMMENT_LETTER_LENGTH;
        #endregion Const
    }
}
