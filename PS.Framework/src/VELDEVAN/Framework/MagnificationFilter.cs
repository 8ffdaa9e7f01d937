/*
 * Keeps a TextBox holding at most eight characters: digits with one optional decimal separator and
 * an optional trailing percent sign, where the separator depends on the current locale.
 * Composition events mark when an IME is composing, and changes made during composition are not
 * checked. After any other change the whole text is validated. If it fails, the filter beeps and
 * posts a rollback through the dispatcher that removes the inserted text and restores the
 * characters it replaced. The flags belong to the filter instance, so every TextBox registered
 * with one filter shares them.
 */
using VELDEVAN.Controls;
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using System.Windows.Input;

namespace VELDEVAN.Framework
{
    public class MagnificationFilter
    {
        private bool _isImeInput = false;
        private bool _isTextChanged = false;
        private Encoding _encoding;
        // Text of each TextBox as of its last text change.
        private readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, string> _previousTexts = new System.Runtime.CompilerServices.ConditionalWeakTable<object, string>();

        public MagnificationFilter() : this(null)
        {
        }

        /// <summary>
        /// Uses the server encoding when no charSet is given, otherwise the named encoding; any
        /// failure falls back to UTF-8.
        /// </summary>
        public MagnificationFilter(string charSet)
        {
            try
            {
                if (String.IsNullOrEmpty(charSet))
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
            VELDEVAN.Controls.TextBox t = sender as VELDEVAN.Controls.TextBox;
            string previousTxt = null;
            if (t != null)
            {
                // The stored text is updated before the IME and rollback checks, so it follows
                // every change, including the rollback's own. previousTxt is therefore the text
                // just before this change.
                _previousTexts.TryGetValue(t, out previousTxt);
                _previousTexts.Remove(t);
                _previousTexts.Add(t, t.Text);
            }
            if (_isImeInput)
            {
                return;
            }

            // Skips the single TextChanged raised by the rollback assignment below.
            if (_isTextChanged)
            {
                _isTextChanged = false;
                return;
            }
            // A sender of another type leaves t null. t.Text then throws, and the empty catch ends
            // the handler without any change.
            try
            {
                string currentTxt = t.Text;

                // Only the first change is rolled back; the inserted text is removed and the
                // replaced characters are restored from the text before the change.
                TextChange change = e.Changes.ElementAt(0);
                Int32 addedLength = change.AddedLength;
                Int32 offset = change.Offset;

                string rollbackTxt = currentTxt.Remove(offset, addedLength);
                // Restores the replaced characters only when the old length matches. For example,
                // "12" with the 2 selected and replaced by "a" gives current "1a", offset 1 and
                // removed 1, so the rollback is "1" plus the old "2". A pure deletion leaves
                // rollbackTxt equal to the current text.
                if (addedLength > 0 && previousTxt != null && previousTxt.Length == rollbackTxt.Length + change.RemovedLength)
                {
                    rollbackTxt = rollbackTxt.Insert(offset, previousTxt.Substring(offset, change.RemovedLength));
                }

                if (HasProhibitedChar(currentTxt))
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
                    // The flag is raised only when the assignment alters the text, so the handler
                    // skips just the change that assignment causes. The caret goes back to where
                    // the change began.
                    _isTextChanged = t.Text != currentTxt;

                    t.Text = currentTxt;
                    t.CaretIndex = offset;

                }));


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// de-DE, es-ES and fr-FR use a comma separator, and their first pattern allows one
        /// trailing whitespace character. it-IT uses a comma, and every other locale uses a dot.
        /// </summary>
        private void ConvertRegex(ref string reg1, ref string reg2, ref string reg3)
        {
            switch (AppSettings.Current.CurrentLocale)
            {
                case "de-DE":
                case "es-ES":
                case "fr-FR":
                    reg1 = @"^\d+\,{0,1}\d*\s$";
                    reg2 = @"^\d+\,{0,1}\d*\s*%$";
                    reg3 = @"^\d+\,{0,1}\d*$";
                    break;
                case "it-IT":
                    reg1 = @"^\d+\,{0,1}\d*$";
                    reg2 = @"^\d+\,{0,1}\d*%$";
                    reg3 = @"^\d+\,{0,1}\d*$";
                    break;
                default:
                    reg1 = @"^\d+\.{0,1}\d*$";
                    reg2 = @"^\d+\.{0,1}\d*%$";
                    reg3 = @"^\d+\.{0,1}\d*$";
                    break;
            };
        }

        private bool HasProhibitedChar(string txt)
        {
            string strRegex1 = @"^\d+\.{0,1}\d*$";
            string strRegex2 = @"^\d+\.{0,1}\d*%$";
            string strRegex3 = @"^\d+\.{0,1}\d*$";

            ConvertRegex(ref strRegex1, ref strRegex2, ref strRegex3);

            Regex re1 = new Regex(strRegex1);
            bool isOkFormat1 = re1.IsMatch(txt);

            Regex re2 = new Regex(strRegex2);
            bool isOkFormat2 = re2.IsMatch(txt);

            Regex re3 = new Regex(strRegex3);
            bool isOkFormat3 = re3.IsMatch(txt);

            bool isMultiByte = false;

            Regex re_percent = new Regex(@"^%");
            bool isBeginWithPercent = re_percent.IsMatch(txt);


            // Text is accepted when any pattern matches, it is at most 8 characters long and it
            // does not begin with %. For example, "150%" passes, while "1.2.3" and "123456789"
            // fail.
            if (txt.Length > 8)
            {
                isMultiByte = true;
            }

            if (((!isOkFormat1 && !isOkFormat2 && !isOkFormat3) || isMultiByte))
            {
                return true;
            }

            if (isBeginWithPercent)
            {
                return true;
            }


            return false;
        }

        /// <summary>
        /// _isImeInput is set when composition starts and cleared when text input arrives or the
        /// composition text becomes empty.
        /// </summary>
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
