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
    /// Filter for TextBox used to input magnification.
    /// </summary>
    public class MagnificationFilter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MagnificationFilter"/> class.
        /// </summary>
        public MagnificationFilter() : this(null)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="MagnificationFilter"/> class.
        /// </summary>
        /// <param name="charSet">charset encoding name</param>
        public MagnificationFilter(string charSet)
        {
            // Any failure to resolve an encoding, whether from the configuration or from an
            // unknown charset name, falls back to UTF-8, so the filter is always usable.
            try
            {
                // A null or empty charset means the server encoding from the system configuration
                // is used.
                if (string.IsNullOrEmpty(charSet))
                {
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
        /// <summary>
        /// text of each TextBox as of its last text change
        /// </summary>
        private readonly System.Runtime.CompilerServices.ConditionalWeakTable<TextBox, string> _previousTexts = new System.Runtime.CompilerServices.ConditionalWeakTable<TextBox, string>();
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
            // Preview composition events are hooked so the IME state is known before TextChanged
            // fires.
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
            TextBox t = sender as TextBox;
            string previousTxt = null;
            if (t != null)
            {
                _previousTexts.TryGetValue(t, out previousTxt);
                _previousTexts.Remove(t);
                _previousTexts.Add(t, t.Text);
            }
            // While an IME composition is open, the text is left alone and is only checked once
            // the composition ends.
            if (_isImeInput)
            {
                // Text change stems from IME entry. For now, full IME entry is also available.
                // Technically this includes IME entry during composition, and may be able to remove prohibited characters at this stage,
                // but doing something like that will make IME entry look a little weird. Wait until entry is complete and clean it up then.
                // Doing things this way will also commit the pre-edit-string whenever user moves focus away from the field during IME conversion.
                return;
            }
            // This flag is set by the deferred write-back below. It lets the TextChanged raised by
            // that write pass through once without being checked again.
            if (_isTextChanged)
            {
                _isTextChanged = false;
                return;
            }
            try
            {
                // calculate added text
                string currentTxt = t.Text;
                // Only the first change in the event is used. Later changes in the same event are
                // not examined.
                var change = e.Changes.ElementAt(0);
                var charsUpdatedAmount = change.AddedLength;
                var startIndex = change.Offset;
                // Despite the name, this is the text with the inserted run removed, i.e. the text
                // as it was before the insertion. For example, "12" plus "a" inserted at offset 2
                // gives "12a", and removing that run gives back "12".
                string addedTxt = currentTxt.Remove(startIndex, charsUpdatedAmount);
                if (charsUpdatedAmount > 0 && previousTxt != null && previousTxt.Length == addedTxt.Length + change.RemovedLength)
                {
                    addedTxt = addedTxt.Insert(startIndex, previousTxt.Substring(startIndex, change.RemovedLength));
                }

                // The whole resulting text is validated, not only the inserted characters, so a
                // paste that makes the text invalid as a whole is undone.
                if (HasProhibitedChar(currentTxt))
                {
                    currentTxt = addedTxt;
                    Console.Beep();
                }
                else
                {
                    // Valid text is kept as typed and nothing is queued.
                    return;
                }

                // set filterd txt
                t.Dispatcher.BeginInvoke(((Action)(delegate
                {
                    _isTextChanged = t.Text != currentTxt;
                    t.Text = currentTxt;
                    // The caret is returned to where the rejected insertion started.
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
        /// <param name="currentTxt">The current TXT.</param>
        /// <returns></returns>
        private bool HasProhibitedChar(string currentTxt)
        {
            //Full % match
            var fullPercentageStartRegex = new System.Text.RegularExpressions.Regex(@"^\d+\.{0,1}\d*%$");
            bool fullPercentageStart = fullPercentageStartRegex.IsMatch(currentTxt);

            //Full number match
            var fullNumberStartRegex = new System.Text.RegularExpressions.Regex(@"^\d+\.{0,1}\d*$");
            bool FullNumberStart = fullNumberStartRegex.IsMatch(currentTxt);

            //% at start match
            var perStartRegex = new System.Text.RegularExpressions.Regex(@"^%");
            bool perStart = perStartRegex.IsMatch(currentTxt);

            bool lengthMoreThanMax = false;

            if (currentTxt.Length > 8)
                lengthMoreThanMax = true;

            // Text is accepted only as digits with at most one dot, optionally followed by a final
            // "%", and at most 8 characters in total. For example "123.5%" passes, while "1.2.3"
            // or "123456789" are rejected. Empty text matches neither pattern, so it counts as
            // prohibited.
            if ((!fullPercentageStart && !FullNumberStart) || lengthMoreThanMax)
            {
                return true;
            }

            // This check can never change the result, because a leading "%" already fails both
            // anchored patterns above.
            if (perStart)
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
            // Composition has started, so the following TextChanged events are skipped.
            _isImeInput = true;
        }

        /// <summary>
        /// Called when [preview text input update].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Input.TextCompositionEventArgs"/> instance containing the event data.</param>
        private void OnPreviewTextInputUpdate(object sender, TextCompositionEventArgs e)
        {
            // An empty composition string means the IME edit was committed or cancelled.
            if(e.TextComposition.CompositionText.Length == 0)
            {
                // editing is finished
                _isImeInput = false;
            }
        }
        #endregion
    }
}
