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
    /// Filter for TextBox used to input multi bytes.
    /// </summary>
    public class MultiByteFilter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MultiByteFilter"/> class.
        /// </summary>
        public MultiByteFilter() : this ("utf-8")
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="MultiByteFilter"/> class.
        /// </summary>
        /// <param name="charSet">charset encoding name</param>
        public MultiByteFilter(string charSet)
        {
            try
            {
               // An unknown charset name falls back to UTF-8.
               _encoding = System.Text.Encoding.GetEncoding(charSet);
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
                // Only the first change in the event is examined.
                var change = e.Changes.ElementAt(0);
                var charsUpdatedAmount = change.AddedLength;
                var startIndex = change.Offset;
                // This is the inserted run taken from the new text, so only the newly typed or
                // pasted characters are checked, not the existing ones.
                string addedTxt = currentTxt.Substring(startIndex, charsUpdatedAmount);
                // This is the text with the inserted run removed, which is restored if the run is
                // rejected.
                string removedTxt = currentTxt.Remove(startIndex, charsUpdatedAmount);

                // If any inserted character encodes to more than one byte, the whole insertion is
                // dropped. For example, in UTF-8 "a" is 1 byte and "é" is 2 bytes, so "é" is
                // rejected.
                if (HasProhibitedChar(addedTxt))
                {
                    currentTxt = removedTxt;
                    Console.Beep();
                }
                else
                {
                    return;
                }

                // set filterd txt
                t.Dispatcher.BeginInvoke(((Action)(delegate
                {
                    // This flag makes the handler skip the TextChanged raised by the restore.
                    _isTextChanged = true;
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
        /// <param name="addedTxt">The added TXT.</param>
        /// <returns></returns>
        private bool HasProhibitedChar(string addedTxt)
        {
            // A deletion has an empty inserted run and is never prohibited.
            if (1 == addedTxt.Length)
            {
                if (1 < _encoding.GetByteCount(addedTxt))
                {
                    return true;
                }
                return false;
            }
            else if (1 < addedTxt.Length)
            {
                for (int i = 0; i < addedTxt.Length; i++)
                {
                    // Each char is measured on its own. A surrogate half measured alone is not a
                    // complete character, so the byte count the encoding reports for it depends on
                    // the encoding.
                    if (1 < _encoding.GetByteCount(addedTxt.Substring(i, 1)))
                    {
                        return true;
                    }
                }
                return false;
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
            if(e.TextComposition.CompositionText.Length == 0)
            {
                // editing is finished
                _isImeInput = false;
            }
        }
        #endregion
    }
}
