using TalviTec.PPSP.Controls;
using System;
using System.Linq;
using System.Windows.Controls;
using System.Text;
using System.Windows.Input;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability;
using System.Windows.Threading;
using TextBox = TalviTec.PPSP.Controls.TextBox;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// テキスト入力イベントフィルタ
    /// </summary>
    public class TextInputFilter
    {
        // document name/tag name max length.
        public static int RESOURCE_NAME_LENGTH = 48;
        public static int RESOURCE_CUSTOM_NAME_LENGTH = 63;
        // user name/nick name/comment max length.
        public static int USER_NAME_LENGTH = 32;
        /// <summary>
        /// These are static and mutable, so a change affects every user of the class.
        /// </summary>
        public static int USER_COMMENT_LENGTH = 1 * 128;

        bool _isImeInput = false;
        bool _isTextChanged = false;
        Encoding _encoding;

        // コンストラクタ
        public TextInputFilter() : this(null)
        {
        }

        // コンストラクタ
        string _prohibitedChars = "";
        /// <summary>
        /// charSet is not used. The prohibited-character set starts empty until a Set, Add or
        /// Prohibit method fills it.
        /// </summary>
        public TextInputFilter(string charSet)
        {
            _encoding = Encoding.GetEncoding("utf-8");
        }

        /// <summary>
        /// TextBoxに入力フィルタのイベントハンドラを登録します。
        /// </summary>
        /// <param name="t">対象のTextBox。</param>
        public void AddTextChangedEventHander(TextBox t)
        {
            if (t == null) return;

            TextCompositionManager.AddPreviewTextInputHandler(t, OnPreviewTextInput);
            TextCompositionManager.AddPreviewTextInputStartHandler(t, OnPreviewTextInputStart);
            TextCompositionManager.AddPreviewTextInputUpdateHandler(t, OnPreviewTextInputUpdate);
            t.TextChanged += OnTextChanged;
        }


        /// <summary>
        /// TextChangedイベントハンドラです。
        /// 検索最大文字数replace処理。
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータを含んだイベント データ。</param>
        void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // [論理演算不具合対応]日本語入力による値更新をスルーする
            if (_isImeInput)
            {
                return;
            }

            // For Text Change loop
            if (_isTextChanged)
            {
                _isTextChanged = false;
                return;
            }

            TextBox t = sender as TextBox;
            try
            {
                string currentTxt = t.Text;
                // Only the first change is checked. Any further changes in the same event are not
                // inspected.
                TextChange textChange = e.Changes.ElementAt<TextChange>(0);

                int addedLength = textChange.AddedLength;
                int carretIndex = textChange.Offset;

                // 入力された文字(英語だけは対応済み)
                string currentINPUtTxt = currentTxt.Substring(carretIndex, addedLength);

                // ユーザが入力していないテキスト
                string originalTxt = currentTxt.Remove(carretIndex, addedLength);


                // The whole insertion is rejected, with a beep, when any character in it is
                // prohibited. Over-length text has the added characters cut so that it fits.
                if (this.HasProhibitedChar(currentINPUtTxt))
                {
                    currentTxt = originalTxt;
                    System.Console.Beep();
                }
                else
                {
                    int maxLength = t.MaxLength;

                    // Text within MaxLength, or with no MaxLength set, is left as it is.
                    // Otherwise the added characters are cut so that the text fits.
                    if (t == null || maxLength <= 0 || currentTxt.Length <= maxLength)
                        return;
                    int keep = Math.Max(0, Math.Min(addedLength, maxLength - originalTxt.Length));
                    currentTxt = originalTxt.Insert(carretIndex, currentINPUtTxt.Substring(0, keep));
                    carretIndex += keep;
                }

                // For Text Change loop protection
                t.Dispatcher.BeginInvoke(new Action(() =>
                {
                    _isTextChanged = t.Text != currentTxt;
                    t.Text = currentTxt;
                    t.CaretIndex = carretIndex;
                }));

            }
            catch (Exception)
            {
                // Log Write Skip 動作に支障出ない
            }
        }

        /// <summary>
        /// 禁止文字の含有の有無を検査
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        private bool HasProhibitedChar(string txt)
        {
            // An empty set means nothing is prohibited.
            if (this._prohibitedChars.Length <= 0)
                return false;

            if (txt.Length > 0)
            {
                for (int i = 0; i < this._prohibitedChars.Length; i++)
                {
                    char c = this._prohibitedChars[i];

                    if (txt.IndexOf(c) >= 0)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 禁止文字の設定
        /// </summary>
        /// <param name="chars"></param>
        public void SetProhibitedChars(string chars)
        {
            this._prohibitedChars = chars;
        }

        /// <summary>
        /// 禁止文字の追加
        /// </summary>
        /// <param name="chars"></param>
        public void AddProhibitedChars(string chars)
        {
            this._prohibitedChars += chars;
        }

        /// <summary>
        /// 禁止文字として、Windowsファイル、フォルダ使用禁止文字を設定
        /// </summary>
        public void ProhibitWinDefaultChars()
        {
            // Replaces any earlier set rather than adding to it.
            this._prohibitedChars = "\\/:*?\"<>|";
        }

        private void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            this._isImeInput = false;
        }

        private void OnPreviewTextInputStart(object sender, TextCompositionEventArgs e)
        {
            this._isImeInput = true;
        }

        private void OnPreviewTextInputUpdate(object sender, TextCompositionEventArgs e)
        {
            // An empty composition string means the IME has closed without committing, so
            // filtering starts again.
            if (e.TextComposition.CompositionText.Length == 0)
            {
                this._isImeInput = false;
            }
        }

    }
}
