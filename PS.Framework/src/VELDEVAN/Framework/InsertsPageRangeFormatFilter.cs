/*
 * Keeps a TextBox's text to a comma-separated list of page numbers, using the same wiring as the
 * other filters. Composition events pause checking, and OnTextChanged tests the whole text with
 * HasProhibitedChar. A refusal beeps and, through the dispatcher, writes back the text without the
 * inserted span. The constructor also resolves an Encoding from a charset name into _encoding.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using VELDEVAN.Controls;

namespace VELDEVAN.Framework
{
	public class InsertsPageRangeFormatFilter
	{
		public InsertsPageRangeFormatFilter() : this(null)
		{
		}

		/// <summary>
		/// A null or empty charSet takes the server encoding from SystemConfiguration. Any
		/// exception, such as one from an unknown charset name, falls back to UTF-8.
		/// </summary>
		public InsertsPageRangeFormatFilter(string charSet)
		{
			try
			{
				if (string.IsNullOrEmpty(charSet))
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
			if (t == null) return;

			TextCompositionManager.AddPreviewTextInputHandler(t, new TextCompositionEventHandler(OnPreviewTextInput));
			TextCompositionManager.AddPreviewTextInputStartHandler(t, new TextCompositionEventHandler(OnPreviewTextInputStart));
			TextCompositionManager.AddPreviewTextInputUpdateHandler(t, new TextCompositionEventHandler(OnPreviewTextInputUpdate));
			t.TextChanged += new TextChangedEventHandler(OnTextChanged);
		}

		void OnTextChanged(object sender, TextChangedEventArgs e)
		{
			if (_isImeInput) return;

			if (_isTextChanged)
			{
				_isTextChanged = false;
				return;
			}

			VELDEVAN.Controls.TextBox t = sender as VELDEVAN.Controls.TextBox;

			try
			{
				string currentTxt = t.Text;

				var change = e.Changes.ElementAt(0);
				int addedLength = change.AddedLength;
				int offset = change.Offset;
				// Removing the added span gives the earlier text after a pure insertion; after a
				// replacement, the replaced characters are not restored.
				string removedTxt = currentTxt.Remove(offset, addedLength);

				// Deletions are checked too. Because nothing was added, removedTxt then equals the
				// current text, so a deletion that leaves "01" from "1,01" only beeps.
				if (HasProhibitedChar(currentTxt))
				{
					currentTxt = removedTxt;
					Console.Beep();
				}
				else
				{
					return;
				}

				t.Dispatcher.BeginInvoke(new Action(
					() =>
					{
						// The skip flag is set only when the assignment changes Text, since only
						// then does a TextChanged follow for it to absorb.
						_isTextChanged = t.Text != currentTxt;
						t.Text = currentTxt;
						// The offset is clamped to the bounds of the shortened text before it
						// becomes the caret index.
						if (offset > currentTxt.Length)
						{
							t.CaretIndex = currentTxt.Length;
						}
						else if (offset < 0)
						{
							t.CaretIndex = 0;
						}
						else
						{
							t.CaretIndex = offset;
						}
					}));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Refuses text that starts with 0 or a comma, contains ",," or ",0", or contains any
		/// character other than digits and commas. "1,3,10" and "1," pass, the trailing comma
		/// letting the next number be typed. "01", "1,,3" and "1,05" are refused, and an empty text
		/// passes.
		/// </summary>
		bool HasProhibitedChar(string txt)
		{
			Regex regex_first = new Regex("^0|^,");
			Regex regex_second = new Regex(",,|,0");
			Regex regex_third = new Regex("^[0-9,]*$");

			bool match_first = regex_first.IsMatch(txt);
			bool match_second = regex_second.IsMatch(txt);
			bool match_third = regex_third.IsMatch(txt);

			if (match_first || match_second || !match_third)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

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
			if (e.TextComposition.CompositionText.Length == 0)
			{
				_isImeInput = false;
			}
		}

		bool _isImeInput;
		bool _isTextChanged;
		System.Text.Encoding _encoding;
	}
}
