/*
 * Restricts what a VELDEVAN TextBox accepts according to a TYPE: ASCII letters and digits, or
 * integer and decimal numbers with an optional upper limit. AddTextChangedEventHander hooks the
 * box's text-composition events and TextChanged. OnTextChanged takes the first change, asks
 * HasProhibitedChar about it, and on refusal beeps and, through the dispatcher, writes back the
 * text without the inserted span. The _isImeInput flag suspends checking while a composition is
 * open, and _isTextChanged lets the handler skip the TextChanged its own rewrite causes. Boxes
 * attached to the same instance share both flags.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using VELDEVAN.Controls;

namespace VELDEVAN.Framework
{
	public class AlphaNumericFilter
	{
		/// <summary>
		/// Only ALPHANUMERIC, NUMBER_INT, NUMBER_DOUBLE, NUMBER_THREE and NUMBER_SIX have rules in
		/// HasProhibitedChar; with any other member every non-empty insertion is refused.
		/// AlphaNumeric has the same value as ALPHANUMERIC, so it follows the same rule.
		/// </summary>
		public enum TYPE
		{
			ALPHANUMERIC,
			NUMBER_INT,
			NUMBER_DOUBLE,
            NUMBER_THREE,
            NUMBER_SIX,
			DEVICELINKADJUST_CMYK_VALUE,
			GRID_ID,
			NUMBER,
			NUMERIC,
			TYPE_1,
			// Members the job property screens name (PS.JobProperty).
			AlphaNumeric = ALPHANUMERIC,
		}

		/// <summary>
		/// maxValue is kept only when its runtime type is exactly int for NUMBER_INT, or exactly
		/// double for NUMBER_DOUBLE and NUMBER_SIX. For example, an int 100 passed with
		/// NUMBER_DOUBLE is ignored and the limit stays Double.MaxValue.
		/// </summary>
		public AlphaNumericFilter(TYPE type, object maxValue = null)
		{
			_inFlag = type;

            switch (type)
            {
                case TYPE.NUMBER_INT:
                    if (maxValue != null && maxValue.GetType().Equals(typeof(int)))
                    {
                        _maxIntVal = (int)maxValue;
                    }
                    break;
                case TYPE.NUMBER_DOUBLE:
                    if (maxValue != null && maxValue.GetType().Equals(typeof(double)))
                    {
                        _maxDoubleVal = (double)maxValue;
                    }
                    break;
                case TYPE.NUMBER_SIX:
                    if (maxValue != null && maxValue.GetType().Equals(typeof(double)))
                    {
                        _maxDoubleVal = (double)maxValue;
                    }
                    break;
            }
		}

		public void AddTextChangedEventHander(VELDEVAN.Controls.TextBox t)
		{
			if (t == null) return;

			TextCompositionManager.AddPreviewTextInputHandler(t, new TextCompositionEventHandler(OnPreviewTextInput));
			TextCompositionManager.AddPreviewTextInputStartHandler(t, new TextCompositionEventHandler(OnPreviewTextInputStart));
			TextCompositionManager.AddPreviewTextInputUpdateHandler(t, new TextCompositionEventHandler(OnPreviewTextInputUpdate));
			t.TextChanged += new TextChangedEventHandler(OnTextChanged);
		}

		void OnTextChanged(object sender, TextChangedEventArgs e)
		{
			// Uncommitted composition text is not checked; the committed text is checked on the
			// TextChanged that follows PreviewTextInput, which clears the flag.
			if (_isImeInput) return;
			
			// Consumes the one TextChanged raised by this handler's own rewrite below, so the
			// restored text is not checked again.
			if (_isTextChanged)
			{
				_isTextChanged = false;
				return;
			}

			VELDEVAN.Controls.TextBox t = sender as VELDEVAN.Controls.TextBox;

			try
			{
				string currentTxt = t.Text;

				// Only the first change is examined. If 'a' is typed at offset 2 of "12", Text is
				// "12a", addedTxt is "a" and removedTxt is "12", and a refusal restores "12" with
				// the caret at 2. An empty change list or a null sender throws, and the catch
				// leaves the text as it is.
				var change = e.Changes.ElementAt(0);
				int addedLength = change.AddedLength;
				int offset = change.Offset;
				string addedTxt = currentTxt.Substring(offset, addedLength);
				string removedTxt = currentTxt.Remove(offset, addedLength);

				// Pure deletions add nothing and are never checked.
				if (!string.IsNullOrEmpty(addedTxt))
				{
					if (HasProhibitedChar(addedTxt, currentTxt))
					{
						currentTxt = removedTxt;
						Console.Beep();
						// The rewrite is queued on the dispatcher so that Text is not reassigned
						// while the box is still raising this TextChanged. The flag is set inside
						// the callback, just before the assignment it absorbs.
						t.Dispatcher.BeginInvoke(new Action(
						() =>
						{
							_isTextChanged = true;
							t.Text = currentTxt;
							t.CaretIndex = offset;
						}));
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Puts the current UI culture's decimal separator into the pattern for the decimal types.
		/// With a comma separator, NUMBER_SIX becomes ^-?[0-9]*[,]?[0-9]{0,6}$. Other types leave
		/// reg unchanged.
		/// </summary>
		void ConvertRegex(TYPE type, ref string reg)
		{
			string decimalSep = System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
			if (TYPE.NUMBER_DOUBLE == type)
            {
				reg = "^-?[0-9]*[" + decimalSep + "]?[0-9]*$";
            }
            else if (TYPE.NUMBER_THREE == type)
            {
                reg = @"^([0-9]\d*\" + decimalSep + @"\d{4})$";
            }
            else if (TYPE.NUMBER_SIX == type)
			{
				reg = "^-?[0-9]*[" + decimalSep + "]?[0-9]{0,6}$";
			}
		}

		/// <summary>
		/// ALPHANUMERIC judges only the inserted characters. The numeric types judge the whole
		/// resulting text, because a separator or a digit is legal or not only in context.
		/// </summary>
		bool HasProhibitedChar(string addedTxt, string currentTxt)
		{
			// Each inserted character must be an ASCII letter or digit, or appear in
			// _permittedChars. After SetPermittedChars("-_"), inserting "a_b" passes and "a b" is
			// refused at the space.
			if (TYPE.ALPHANUMERIC == _inFlag)
			{
				Regex regex = new Regex("^[A-Za-z0-9]+$");
				
				int len = addedTxt.Length;
				for (int i = 0; i < len; ++i)
				{
					string tmp = addedTxt.Substring(i, 1);

					if (!regex.IsMatch(tmp))
					{
						if (string.IsNullOrEmpty(_permittedChars))
						{
					
							return true;
						}

						if (_permittedChars.Contains(tmp) == false)
						{
						
							return true;
						}
					}
				}
				return false;
			}
			if (TYPE.NUMBER_INT == _inFlag)
			{
				Regex regex = new Regex("^-?[0-9]*$");
				// A lone "-" matches here. int.Parse then throws FormatException, which
				// checkMaxIntValue does not catch, so OnTextChanged's catch keeps the text.
				if (!regex.IsMatch(currentTxt)) return true;
				return checkMaxIntValue(currentTxt);
			}
			else if (TYPE.NUMBER_DOUBLE == _inFlag)
			{
				string reg = "^-?[0-9]*[.]?[0-9]*$";
				ConvertRegex(_inFlag, ref reg);

				Regex regex = new Regex(reg);
				// With a "." separator, "-1.5" matches and goes on to the limit check, while
				// "1.2.3" is refused. A lone "-" or "." throws FormatException in double.Parse and
				// stays in the box through OnTextChanged's catch.
				if (!regex.IsMatch(currentTxt)) return true;

				return checkMaxDoubleValue(currentTxt);
			}
            else if (TYPE.NUMBER_THREE == _inFlag)
            {
                string reg = @"^([0-9]\d*\.\d{4})$";
	        	ConvertRegex(_inFlag, ref reg);

                bool match = Regex.IsMatch(currentTxt, reg);
	        	if ("." .Equals(addedTxt))
	       	    {	      
		            if (currentTxt.IndexOf('.') != currentTxt.Length - 1 || 0 == currentTxt.IndexOf('.') || match == true )
		            {
			            match = true;
		                return match;
		            }
	            }
                else if ("," .Equals(addedTxt))
	    		{
			    		if (currentTxt.IndexOf(',') != currentTxt.Length - 1 || 0 == currentTxt.IndexOf(',') || match == true )
			    		{
				    		match = true;
				    		return match;
			    		}
    			}

	    		return match;
            }
			else if (TYPE.NUMBER_SIX == _inFlag)
			{
				string reg = "^-?[0-9]*[.]?[0-9]{0,6}$";
				ConvertRegex(_inFlag, ref reg);

				Regex regex = new Regex(reg);
				// At most six digits may follow the separator: "1.123456" goes on to the limit
				// check and "1.1234567" is refused.
				if (!regex.IsMatch(currentTxt)) return true;

				return checkMaxDoubleValue(currentTxt);
			}
            else
            {
                return true;
            }
			
		}

		public void SetPermittedChars(string chars)
		{
			_permittedChars = chars;
		}

		/// <summary>
		/// Returns true, meaning refuse, when the value exceeds _maxIntVal or does not fit in an
		/// int. With a limit of 100, "100" passes, and "101" and "99999999999" are refused.
		/// </summary>
		bool checkMaxIntValue(string currentTxt)
		{
			try
			{
				if (int.Parse(currentTxt) > _maxIntVal)
					return true;

				return false;
			}
			catch (OverflowException)
			{
				return true;
			}
		}

		bool checkMaxDoubleValue(string currentTxt)
		{
            try
            {
                // Values that go past double range are reported as over the limit through
                // OverflowException.
                if (double.Parse(currentTxt) > _maxDoubleVal)
                    return true;

                return false;
            }
			catch (OverflowException)
			{
				return true;
			}
		}

		/// <summary>
		/// PreviewTextInput carries committed text, so the composition is over and the next
		/// TextChanged is checked.
		/// </summary>
		void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
		{
			_isImeInput = false;
		}

		void OnPreviewTextInputStart(object sender, TextCompositionEventArgs e)
		{
			_isImeInput = true;
		}

		void OnPreviewTextInputUpdate(object sender, TextCompositionEventArgs e)
		{
			// An update with empty composition text ends the pause, so checking resumes.
			if (e.TextComposition.CompositionText.Length == 0)
			{
				_isImeInput = false;
			}
		}

		bool _isImeInput;
		bool _isTextChanged;
		TYPE _inFlag;
		string _permittedChars = "";
		/// <summary>
		/// These defaults mean no upper limit until the constructor sets one.
		/// </summary>
		double _maxDoubleVal = Double.MaxValue;
		int _maxIntVal = Int32.MaxValue;
	}
}
