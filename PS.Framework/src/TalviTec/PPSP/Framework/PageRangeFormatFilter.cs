using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Controls;
using TextBox = TalviTec.PPSP.Controls.TextBox;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// Filter for TextBox used to input page ranges.
    /// </summary>
    public class PageRangeFormatFilter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PageRangeFormatFilter"/> class.
        /// </summary>
        public PageRangeFormatFilter()
            : this(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PageRangeFormatFilter"/> class.
        /// </summary>
        /// <param name="charSet">charset encoding name</param>
        public PageRangeFormatFilter(string charSet)
        {
            try
            {
                if (string.IsNullOrEmpty(charSet))
                {
                    // A null or empty charset uses the server encoding. Any failure falls back to
                    // UTF-8.
                    _encoding = SystemConfiguration.Current.ServerEncoding;
                }
                else
                {
                    _encoding = System.Text.Encoding.GetEncoding(charSet);
                }
            }
            catch (Exception)
            {
                _encoding = System.Text.Encoding.GetEncoding("utf-8");
            }
        }

        #region field
        /// <summary>
        /// whether ime input
        /// </summary>
        private bool _isImeInput;

        /// <summary>
        /// whether text changed
        /// </summary>
        private bool _isTextChanged;

        /// <summary>
        /// encoding
        /// </summary>
        private System.Text.Encoding _encoding;
        #endregion

        #region Method
        /// <summary>
        /// Adds the text changed event hander.
        /// </summary>
        /// <param name="t">The Target TextBox</param>
        public void AddTextChangedEventHander(TextBox t)
        {
            if (t == null)
            {
                return;
            }

            TextCompositionManager.AddPreviewTextInputHandler(t, OnPreviewTextInput);
            TextCompositionManager.AddPreviewTextInputStartHandler(t, OnPreviewTextInputStart);
            TextCompositionManager.AddPreviewTextInputUpdateHandler(t, OnPreviewTextInputUpdate);

            // Some special characters may be pasted into the text field. Listen for changes and force out any such prohibited characters.
            t.TextChanged += OnTextChanged;
        }

        /// <summary>
        /// Called when [text changed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Controls.TextChangedEventArgs"/> instance containing the event data.</param>
        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            if (_isImeInput)
            {
                // Text change stems from IME entry. For now, full IME entry is also available.
                // Technically this includes IME entry during composition, and may be able to remove prohibited characters at this stage,
                // but doing something like that will make IME entry look a little weird. Wait until entry is complete and clean it up then.
                // Doing things this way will also commit the pre-edit-string whenever user moves focus away from the field during IME conversion.
                return;
            }

            // This flag skips the TextChanged raised by the deferred restore below.
            if (_isTextChanged)
            {
                _isTextChanged = false;
                return;
            }

            TextBox t = sender as TextBox;

            try
            {
                // calculate added text
                string currentTxt = t.Text;
                // Only the first change is examined. The whole resulting text is validated.
                var change = e.Changes.ElementAt(0);
                var charsUpdatedAmount = change.AddedLength;
                var startIndex = change.Offset;
                // This holds the text with the inserted run removed, which is what gets restored
                // when the result is invalid.
                string addedTxt = currentTxt.Remove(startIndex, charsUpdatedAmount);

                if (HasProhibitedChar(currentTxt))
                {
                    currentTxt = addedTxt;
                    Console.Beep();
                }
                else
                {
                    return;
                }

                // set filterd txt
                t.Dispatcher.BeginInvoke(((Action)(delegate
                {
                    _isTextChanged = t.Text != currentTxt;
                    t.Text = currentTxt;
                    t.CaretIndex = startIndex;
                })));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checks for prohibited char.
        /// </summary>
        /// <param name="txt">The current TXT.</param>
        /// <returns></returns>
        private bool HasProhibitedChar(string txt)
        {
            //No Zero at first number in page range
            var FirstZeroRegex = new System.Text.RegularExpressions.Regex(@"^0|^,|^-,");
            // Text may not start with "0", ",", or "-,". An empty string passes.
            bool FirstZero = FirstZeroRegex.IsMatch(txt);

            //.. match
            var EmptyPageRangeRegex = new System.Text.RegularExpressions.Regex(@",,|--|,-,|,0|-0|-[0-9]*-");
            // This rejects empty or malformed ranges: doubled separators, a page starting with 0
            // after a separator, or a second "-" within one range. For example "1-3-5" is
            // rejected, while "1-3,5" is accepted.
            bool EmptyPageRange = EmptyPageRangeRegex.IsMatch(txt);

            //Number, -,  match
            var ValidCharRegex = new System.Text.RegularExpressions.Regex(@"^[0-9-,]*$");
            // Only digits, "-" and "," are allowed.
            bool ValidChar = ValidCharRegex.IsMatch(txt);

            if (FirstZero || EmptyPageRange || !ValidChar)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Called when [preview text input].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Input.TextCompositionEventArgs"/> instance containing the event data.</param>
        private void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            _isImeInput = false;
        }

        /// <summary>
        /// Called when [preview text input start].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Input.TextCompositionEventArgs"/> instance containing the event data.</param>
        private void OnPreviewTextInputStart(object sender, TextCompositionEventArgs e)
        {
            _isImeInput = true;
        }

        /// <summary>
        /// Called when [preview text input update].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Input.TextCompositionEventArgs"/> instance containing the event data.</param>
        private void OnPreviewTextInputUpdate(object sender, TextCompositionEventArgs e)
        {
            if (e.TextComposition.CompositionText.Length == 0)
            {
                // editing is finished
                _isImeInput = false;
            }
        }
        #endregion
    }
}
