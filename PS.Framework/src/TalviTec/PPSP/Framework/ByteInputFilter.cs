/*
 * Limits what a TalviTec TextBox accepts by checking each text change after it happens. If the
 * inserted text contains a prohibited character, it is removed; if the whole text exceeds the
 * box's MaxByteLength in the chosen encoding, the insertion is cut to fit, with a beep in either
 * case. The encoding is the server encoding when no charset is given, and UTF-8 when the named
 * charset cannot be loaded. AddTextChangedEventHander wires the composition previews and
 * TextChanged. _isImeInput pauses checking during an IME composition, and _isTextChanged makes the
 * handler skip the change caused by its own rewrite.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TalviTec.PPSP.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// バイトサイズを考慮したTextBoxオブジェクトの文字種制限を行う
    /// </summary>
    public class ByteInputFilter
    {
        /// <summary>
        /// This is true from composition start until a text input or an empty composition update
        /// clears it, and it suspends all checking.
        /// </summary>
        private bool _isImeInput;
        /// <summary>
        /// This is set right before the deferred rewrite, so the next TextChanged, caused by that
        /// rewrite, is skipped exactly once.
        /// </summary>
        private bool _isTextChanged = false;
        private Encoding _encoding;
        /// <summary>
        /// コンストラクタ
        /// サーバーのエンコーディングでバイト数を数えて、禁則文字もなし
        /// </summary>
        public ByteInputFilter() : this(null)
        {
        }

        //////////////////////////////////////////////////
        // 定数群
        //////////////////////////////////////////////////
        /// <summary>
        /// リソース名のバイト数
        /// </summary>
        public static int RESOURCE_NAME_BYTE_LENGTH = 48;
        /// <summary>
        /// リソースのカスタム名のバイト数
        /// </summary>
        public static int RESOURCE_CUSTOM_NAME_BYTE_LENGTH = 63;
        /// <summary>
        /// ユーザ名のバイト数
        /// </summary>
        public static int USER_NAME_BYTE_LENGTH = 32;
        /// <summary>
        /// ユーザ(付箋)コメントのバイト数
        /// </summary>
        public static int USER_COMMENT_BYTE_LENGTH = 128;

        //////////////////////////////////////////////////
        // メンバー変数
        //////////////////////////////////////////////////
        /// <summary>
        /// 禁則文字列
        /// </summary>
        private string _prohibitedChars = "";

        //////////////////////////////////////////////////
        // 公開関数
        //////////////////////////////////////////////////
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ByteInputFilter(string charSet)
        {
            try
            {
                if (String.IsNullOrEmpty(charSet))
                {
                    // With a null or empty charset, the byte count follows the server's encoding
                    // from SystemConfiguration.
                    _encoding = SystemConfiguration.Current.ServerEncoding;
                }
                else
                {
                    // GetEncoding throws for an unknown name, which sends control to the UTF-8
                    // fallback.
                    _encoding = Encoding.GetEncoding(charSet);
                }
            }
            catch (Exception)
            {
                // 未実装の文字コードが指定された、UTF8にしとこう
                _encoding = Encoding.GetEncoding("utf-8");
            }
        }
        /// <summary>
        /// イベントハンドラを追加
        /// </summary>
        public void AddTextChangedEventHander(TalviTec.PPSP.Controls.TextBox t)
        {
            if (null == t)
            {
                // nullはしかたがない、無視
                return;
            }

            TextCompositionManager.AddPreviewTextInputHandler(t, OnPreviewTextInput);
            TextCompositionManager.AddPreviewTextInputStartHandler(t, OnPreviewTextInputStart);
            TextCompositionManager.AddPreviewTextInputUpdateHandler(t, OnPreviewTextInputUpdate);
           t.TextChanged += new TextChangedEventHandler(OnTextChanged);
            // AddHandlerで追加しようとしたが、TextCompostionManager独自のイベントにはうまくできなかった
        }

        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Intermediate composition text is not checked; the final text is checked on the first
            // change after the composition ends.
            if (_isImeInput)
            {
                return;
            }
            if (_isTextChanged)
            {
                _isTextChanged = false;
                return;
            }

            TalviTec.PPSP.Controls.TextBox t = sender as TalviTec.PPSP.Controls.TextBox;
            try
            {
                string currentTxt = t.Text;
                // Only the first change in the event is examined. An event with no changes throws
                // here and is swallowed by the catch.
                TextChange tc = e.Changes.ElementAt(0);

                int addLength = tc.AddedLength;
                int offset = tc.Offset;

                // The inserted part is cut out of the current text. For example, with "abXYc",
                // offset 2 and length 2, added is "XY" and orig is "abc".
                string added = currentTxt.Substring(offset,addLength);
                string orig = currentTxt.Remove(offset,addLength);

                if (HasProhibitedChar(added))
                {
                    currentTxt = orig;
                    System.Console.Beep();
                }
                else
                {
                    // The limit is per box, so each TextBox keeps its own MaxByteLength.
                    int maxByteSize = t.MaxByteLength;
                    if (null != t && _encoding.GetByteCount(currentTxt) > maxByteSize)
                    {
                        // 収まるだけ入力して後は切り捨てる
                        currentTxt = getText(orig, added, offset, maxByteSize);
                        System.Console.Beep();
                    }
                    else
                    {
                        // とくに問題なし
                        return;
                    }
                }

                // TextBoxを更新するため BeginInvokeを使う
                t.Dispatcher.BeginInvoke(new Action(()
                    =>
                    {
                        // The flag is set just before the assignment so that the TextChanged it
                        // raises returns early. The caret goes back to the start of the insertion.
                        _isTextChanged = true;
                        t.Text = currentTxt;
                        t.CaretIndex = offset;
                    }));
            }
            catch (Exception)
            {
                // 文字列がなかったり、オフセットなどが入っていなかったりしたら
                // それは問題にしたくないので、
                // 握りつぶす
            }
        }

        /// <summary>
        /// 指定したバイト数までの文字列を取得する
        /// </summary>
        private string getText(string target, int byteCount)
        {
            // This counts the leading characters whose running byte total stays within byteCount.
            // Because the total only grows, no character is counted after the first one that
            // exceeds the limit.
            int charCount = 0;
            int curByteCount = 0;
            for (int i = 0; i < target.Length; i++)
            {
                curByteCount += _encoding.GetByteCount(target.Substring(i,1));
                if (curByteCount <= byteCount)
                {
                    charCount++;
                }
            }
            return target.Substring(0, charCount);
        }

        private string getText(string orig, string added, int offset, int byteCount)
        {
            int charCount = 0;
            int curByteCount = 0;

            // The byte budget left for the insertion is what remains after the text that was
            // already there. For example, with a limit of 10 bytes in UTF-8 and orig "abcd" (4
            // bytes), 6 bytes remain, so "あいう" keeps "あい".
            int remainByteCount = byteCount - _encoding.GetByteCount(orig);

            for (int i = 0; i < added.Length; i++)
            {
                curByteCount += _encoding.GetByteCount(added.Substring(i,1));
                // If orig alone already exceeds the limit, remainByteCount is negative and nothing
                // is inserted.
                if (curByteCount <= remainByteCount)
                {
                    charCount++;
                }
            }
            return orig.Insert(offset, added.Substring(0, charCount));
        }

        private bool HasProhibitedChar(string txt)
        {
            // 禁則文字チェック
            if (_prohibitedChars.Length > 0)
            {
                // An empty insertion never matches. Otherwise each prohibited character is
                // searched for in turn, and the first hit returns true.
                if (txt.Length > 0)
                {
                    for (int i = 0; i < _prohibitedChars.Length; ++i)
                    {
                        char c = _prohibitedChars[i];
                        if (txt.IndexOf(c) >= 0)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 禁則文字を指定する
        /// 単純に順に並べてください （A,B,あ,C,小とか）
        /// 既存の禁則文字が消えるので、注意!!
        /// </summary>
        public void SetProhibitedChars(string chars)
        {
            // This replaces the whole list, so characters set earlier or by
            // ProhibitWinDefaultChars are lost.
            _prohibitedChars = chars;
        }
        /// <summary>
        /// 禁則文字を追加する
        /// 単純に順に並べてください （A,B,あ,C,小とか）
        /// </summary>
        public void AddProhibitedChars(string chars)
        {
            // This appends to the existing list; a duplicate character only repeats a search and
            // changes no result.
            _prohibitedChars += chars;
        }

        /// <summary>
        /// Windowsの標準的な禁則文字のみを禁則として扱う
        /// </summary>
        public void ProhibitWinDefaultChars()
        {
            // These are the nine characters Windows does not allow in file names, and they replace
            // any list set before.
            _prohibitedChars = "\\/:*?\"<>|";
        }

        //////////////////////////////////////////////////
        // プライベート関数群
        //////////////////////////////////////////////////

        /// <summary>
        /// IMEによる入力状態を解除する
        /// </summary>
        private void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // The final committed input ends the IME state, so the change that follows is checked.
            _isImeInput = false;
        }

        /// <summary>
        /// IMEによる入力の有効化
        /// </summary>
        private void OnPreviewTextInputStart(object sender, TextCompositionEventArgs e)
        {
            // Checking is suspended as soon as a composition starts.
            _isImeInput = true;
        }

        /// <summary>
        /// 文字列変換終了のチェック
        /// </summary>
        private void OnPreviewTextInputUpdate(object sender, TextCompositionEventArgs e)
        {
            // 文字列が入力されていなければ、ImeInputをfalseにする
            if (e.TextComposition.CompositionText.Length == 0)
            {
                // An empty composition means the user cleared or cancelled the conversion, so
                // checking resumes.
                _isImeInput = false;
            }
        }

    }
}
