/*
 * Filters text typed into a TalviTec TextBox by undoing any change that breaks the chosen mode:
 * alphanumeric characters plus optional extra permitted characters, a signed integer up to a
 * maximum, or a signed decimal up to a maximum. The constructor fixes the mode and the cap, and
 * AddTextChangedEventHander hooks the box's preview text-composition events and its TextChanged
 * event. The composition handlers keep _isImeInput set while an IME composition is in progress, so
 * checks are skipped until it ends. OnTextChanged takes the first change, asks HasProhibitedChar
 * about it and, if it is rejected, schedules a dispatcher callback that writes back the text
 * without the added part.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Text.RegularExpressions;
using System.Windows.Input;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// オン・テキスト入力フィルタ
    /// </summary>
	public class AlphaNumericFilter
	{
        /// <summary>
        ///　オン入力フィルタ列挙型
        /// </summary>
		public enum TYPE : int
		{
			ALPHANUMERIC = 0,
			NUMBER_INT,
            NUMBER_DOUBLE
		};

        /// <summary>
        /// True between the start of an IME composition and its end; while it is set OnTextChanged
        /// checks nothing.
        /// </summary>
        private bool _isImeInput = false;
        /// <summary>
        /// Set just before the filter writes the restored text, so the TextChanged event that write
        /// raises clears it and returns instead of being checked again.
        /// </summary>
        private bool _isTextChanged = false;
        /// <summary>
        /// テキスト入力フィルタのタイプ
        /// </summary>
		private TYPE _inFlag;

        /// <summary>
        /// 入力可能な文字
        /// </summary>
        private string _permittedChars = "";

       /// <summary>
       /// 少数の最大値
       /// </summary>
        private Double _maxDoubleVal = Double.MaxValue;

       /// <summary>
       /// 整数の最大値
       /// </summary>
        private int _maxIntVal= Int32.MaxValue;
	
	    /// <summary>
	    /// Constructor
	    /// </summary>
        /// <param name="type">オン・テキスト入力フィルタ列挙型</param>
        /// <param type="object" name="maxValue"> 最大値 デフォルトはno max value </param>
        public AlphaNumericFilter(TYPE type , object maxValue = null)
		{
		    _inFlag = type;
            switch (type)
            {
                case TYPE.NUMBER_INT:
                    // The cap is taken only from a boxed int; a long such as 100L is ignored and
                    // the cap stays Int32.MaxValue.
                    if (maxValue != null && maxValue.GetType().Equals(typeof(int)))
                    {
                        _maxIntVal = (int)maxValue;
                    }

                    break;
                case TYPE.NUMBER_DOUBLE:

                    // Likewise only a boxed Double is taken, so an int 100 passed here leaves the
                    // cap at Double.MaxValue.
                    if (maxValue != null && maxValue.GetType().Equals(typeof(Double)))
                    {
                        _maxDoubleVal = (Double)maxValue;
                    }

                    break;
                default: 
                    break;
            }
        }

 
        /// <summary>
        /// Add the text changed event handler for handling text input 
        /// </summary>
        /// <param name="t">TextBox control</param>
        public void AddTextChangedEventHander(TalviTec.PPSP.Controls.TextBox t)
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
        /// <summary>
        /// Any exception inside the try, such as a null sender or an empty change list, is
        /// swallowed and the text stays as typed.
        /// </summary>
        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            if (_isImeInput)
            {
                return; // not Check IME Input
            }
            if (_isTextChanged)
            {
                _isTextChanged = false;
                return;
            }
            TalviTec.PPSP.Controls.TextBox t = sender as TalviTec.PPSP.Controls.TextBox;
            try
            {
                string _currentTxt = t.Text;
                // Only the first change is examined; e.g. for text "ab1" with offset 2 and added
                // length 1, addedTxt is "1" and _lastTxt is "ab".
                TextChange textChange = e.Changes.ElementAt(0);
                int _addedLength = textChange.AddedLength;
                int _offset = textChange.Offset;
                string addedTxt = _currentTxt.Substring(_offset, _addedLength);
                string _lastTxt = _currentTxt.Remove(_offset, _addedLength);
                
                // Pure deletions give an empty addedTxt and are never rejected.
                if ((!string.IsNullOrEmpty(addedTxt)) && HasProhibitedChar(addedTxt, _currentTxt))
                {
                    _currentTxt =  _lastTxt;
                    System.Console.Beep();
                    // The restore is queued on the dispatcher instead of running inside this
                    // handler, and the caret goes back to where the insertion began.
                    t.Dispatcher.BeginInvoke(
                        new Action(() =>
                        {
                            _isTextChanged = true;
                            t.Text = _currentTxt;
                            t.CaretIndex = _offset;
                        }));

                }
            }
            catch (Exception )
            {
            }
            
        }
        /// <summary>
        /// the characters only accept a - z , A - Z , 0 - 9
        /// </summary>
        /// <returns>returns true when have a input error</returns>
        private bool HasProhibitedChar(string addedTxt, string currentTxt)
        {
            // Each added character is tested on its own; e.g. adding "a-" passes only if "-" is in
            // _permittedChars, otherwise the method returns true at "-".
            if (_inFlag == TYPE.ALPHANUMERIC) // only accept ASCII
            {
                Regex charRegex = new Regex("^[A-Za-z0-9]+$");
                for (int i = 0; i < addedTxt.Length; i++)
                {
                    string tmp = addedTxt.Substring(i, 1);
                    if (!charRegex.IsMatch(tmp))
                    {
                        if(string.IsNullOrEmpty( _permittedChars)){
                            return true;
                        }else {
                            if(!_permittedChars.Contains(tmp)){
                                return true;
                            }
                        }
                    }
                }
                return false;
            }else if(TYPE.NUMBER_INT == _inFlag)
            {
                // The whole current text is checked, not just the added part; a lone "-" or an
                // empty text matches the pattern, and int.Parse then throws a FormatException that
                // this method does not catch, so it reaches OnTextChanged's catch.
                Regex charRegex = new Regex("^-?[0-9]*$");
                if (!charRegex.IsMatch(currentTxt)) // we have all the text in this case to create check 
                {
                    return true;
                }
                return checkMaxIntValue(currentTxt);
            }else if(TYPE.NUMBER_DOUBLE == _inFlag)
            {
                // At most one dot is allowed; "-12.5" and "3." match, while "1.2.3" does not.
                Regex charRegex = new Regex("^-?[0-9]*[.]?[0-9]*$");
                if (!charRegex.IsMatch(currentTxt)) // we have all the text in this case to create check 
                {
                    return true;
                }
                return checkMaxDoubleValue(currentTxt);
            }
            // A mode value outside the three enum members rejects every addition.
            return true;

        }

        /// <summary>
        /// Set permitted strings.
        /// </summary>
        /// <param type="string">String that permitted</param>
        public void SetPermittedChars(string chars)
        {
            // Consulted only in ALPHANUMERIC mode; each character of chars is accepted in addition
            // to A-Z, a-z and 0-9.
            _permittedChars = chars;
        }
        /// <summary>
        /// int values and max value is _maxIntVal
        /// </summary>
        /// <param type="string">current text</param>
        private bool checkMaxIntValue(string currentTxt)
        {
            try
            {
                // With a cap of 100, "101" gives true; "99999999999" throws OverflowException,
                // which also gives true. Negative values never exceed a non-negative cap.
                if (int.Parse(currentTxt) > _maxIntVal)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (OverflowException )
            {
                return true;
            }
        }

        /// <summary>
        /// double values and max value is _maxDoubleVal
        /// </summary>
        /// <param name="currentTxt"></param>
        /// <returns></returns>
        private bool checkMaxDoubleValue(string currentTxt)
        {
            try
            {
                // The invariant culture makes "." the decimal separator whatever the system locale
                // is, matching the pattern checked before.
                if (double.Parse(currentTxt, System.Globalization.CultureInfo.InvariantCulture) > _maxDoubleVal)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (OverflowException )
            {
                return true;
            }
        }
       private void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Committed text ends any composition, so later TextChanged events are checked again.
            _isImeInput = false;
        }
        private void OnPreviewTextInputStart(object sender, TextCompositionEventArgs e)
        {
            _isImeInput = true;
        }
        private void OnPreviewTextInputUpdate(object sender, TextCompositionEventArgs e)
        {
            // An update with empty composition text means the composition was cleared, so
            // filtering resumes.
            if (e.TextComposition.CompositionText.Length == 0)
            {
                _isImeInput = false;
            }
        }
	}
}
