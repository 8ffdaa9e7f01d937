/*
 * Rejects inserted characters that take more than one byte in a chosen encoding, UTF-8 by default.
 * Composition events keep text being composed in an IME unchecked. After any other change only the
 * inserted text is tested; on failure the filter beeps and posts an assignment that removes it.
 * _isTextChanged makes the handler skip the change that assignment causes. Both flags are shared
 * by every TextBox registered with the same instance.
 */
using System;
using System.Linq;
using System.Text;
using VELDEVAN.Controls;
using System.Windows.Controls;
using System.Windows.Input;

namespace VELDEVAN.Framework
{
    public class MultiByteFilter
    {
        private bool _isImeInput = false;
        private bool _isTextChanged = false;
        private Encoding _encoding;

        public MultiByteFilter() : this("utf-8")
        {
        }

        public MultiByteFilter(string charSet)
        {
            try
            {
                // An unknown charSet makes GetEncoding throw, and UTF-8 is used instead.
                _encoding = Encoding.GetEncoding(charSet);
            }
            catch (Exception)
            {
                _encoding = Encoding.GetEncoding("utf-8");
            }
        }

        public void AddTextChangedEventHander(VELDEVAN.Controls.TextBox t)
        {
            if (t == null)
            {
                return;
            }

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
            VELDEVAN.Controls.TextBox t = sender as VELDEVAN.Controls.TextBox;
            try
            {
                string currentTxt = t.Text;

                // Only the first change is checked, and replaced characters are not restored. For
                // example, "ab" with b replaced by "é" gives "aé" under UTF-8, which rolls back to
                // "a".
                TextChange change = e.Changes.ElementAt(0);
                Int32 addedLength = change.AddedLength;
                Int32 offset = change.Offset;

                string addedTxt = currentTxt.Substring(offset, addedLength);
                string rollbackTxt = currentTxt.Remove(offset, addedLength);

                if (HasProhibitedChar(addedTxt))
                {
                    currentTxt = rollbackTxt;
                    Console.Beep();
                }
                else
                {
                    return;
                }

                t.Dispatcher.BeginInvoke(new Action(() =>
                {
                    _isTextChanged = true;

                    t.Text = currentTxt;
                    t.CaretIndex = offset;

                }));


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each character is measured on its own, so "a" (one byte) passes and "é" (two bytes in
        /// UTF-8) fails. An insertion with no characters, as from a deletion, always passes.
        /// </summary>
        private bool HasProhibitedChar(string addedTxt)
        {
            if (1 == addedTxt.Length)
            {
                if (1 < _encoding.GetByteCount(addedTxt))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else if (1 < addedTxt.Length)
            {
                for (int i = 0; i < addedTxt.Length; i++)
                {
                    if (1 < _encoding.GetByteCount(addedTxt.Substring(i,1)))
                    {
                        return true;
                    }
                }
                return false;
            }
            else
            {
                return false;
            }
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
            if (e.TextComposition.CompositionText.Length == 0)
            {
                _isImeInput = false;
            }
        }
    }
}
