/*
 * Refuses text that the server locale's code page cannot represent, as well as any characters
 * listed in _permittedChars, for a VELDEVAN TextBox. The constructor maps SystemConfiguration's
 * server locale to a LANG_TYPE. HasProhibitedChar first scans for listed characters and then
 * encodes each character with the locale's code page, or with ISO-8859-1 for EN_US and unmatched
 * locales. OnTextChanged uses the same composition and self-change flags as the other filters. It
 * also remembers the last accepted text in _lastText and restores that text on refusal.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using VELDEVAN.Controls;

namespace VELDEVAN.Framework
{
	public class LocalLanguageFilter
	{
		public enum LANG_TYPE
		{
			JA_JP,
			EN_US,
			KO_KR,
			ZH_CN,
			ZH_TW,
		};

		private const string SJIS = "shift_jis";		// 일본어
		private const string KSC = "ks_c_5601-1987";	// 한국어
		private const string BIG = "big5";		// 중국어번체
		private const string GB = "gb2312";		// 중국어간체
		private const string ISO = "iso-8859-1";
		/// <summary>
		/// A one-byte encoding result equal to this value makes CheckEncode and CheckISO refuse the
		/// character.
		/// </summary>
		private const int PROHIBITED = 0x3F;

		public LocalLanguageFilter()
		{
            if (SystemConfiguration.Current.ServerLocale == "ja-JP")
                _inType = LANG_TYPE.JA_JP;
            else if (SystemConfiguration.Current.ServerLocale == "zh-CN")
                _inType = LANG_TYPE.ZH_CN;
            else if (SystemConfiguration.Current.ServerLocale == "zh-TW")
                _inType = LANG_TYPE.ZH_TW;
            else if (SystemConfiguration.Current.ServerLocale == "ko-KR")
                _inType = LANG_TYPE.KO_KR;
            else
                _inType = LANG_TYPE.EN_US;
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
				string removedTxt;
				// For a replacement, removing the inserted span cannot bring back the replaced
				// characters, so the last accepted text is used instead.
				if (change.RemovedLength > 0)
				{
					removedTxt = _lastText;
				}
				else
				{
					removedTxt = currentTxt.Remove(offset, addedLength);
				}

				// An empty text is always accepted and becomes _lastText.
				if (!string.IsNullOrEmpty(currentTxt) && HasProhibitedChar(currentTxt))
				{
					currentTxt = removedTxt;
					if (change.RemovedLength > 0)
					{
						// The restored text holds the replaced characters again, so the caret
						// moves past them; replacing 2 characters at offset 3 puts the caret at 5.
						offset += change.RemovedLength;
					}
					Console.Beep();
				}
				else
				{
					_lastText = currentTxt;
					return;
				}

				t.Dispatcher.BeginInvoke(new Action(
				() =>
				{
					_isTextChanged = true;
					// The text written back is _lastText, not currentTxt, whose length only bounds
					// the caret. When the last accepted text was empty, the box receives
					// getCurrentDatedString's value instead; clearing the box and then typing a
					// refused character therefore fills it with that value.
					if (_lastText.Equals(string.Empty))
					{
						t.Text = InternationalPreference.Current.getCurrentDatedString();
					}
					else
					{
						t.Text = _lastText;
					}
					if (offset > currentTxt.Length)
					{
						t.CaretIndex = currentTxt.Length;
					}
					else if(offset < 0)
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
		/// The argument is the whole current text. Despite its name, _permittedChars lists
		/// characters to refuse: if any of them is present, the text is prohibited before the
		/// encoding check runs.
		/// </summary>
		bool HasProhibitedChar(string addedTxt)
		{
			if (_permittedChars.Length > 0 && addedTxt.Length > 0)
			{
				for (int i = 0; i < _permittedChars.Length; ++i)
				{
					Char prohibitedChar = _permittedChars[i];

					if (addedTxt.IndexOf(prohibitedChar) >= 0)
					{
						return true;
					}
				}
			}
			
			switch (_inType)
			{
				case LANG_TYPE.JA_JP:	return CheckEncode(addedTxt, SJIS);
				case LANG_TYPE.ZH_CN:	return CheckEncode(addedTxt, GB);
				case LANG_TYPE.ZH_TW:	return CheckEncode(addedTxt, BIG);
				case LANG_TYPE.KO_KR:	return CheckEncode(addedTxt, KSC);
				default:				return CheckISO(addedTxt);
			}
		}

		public void SetPermittedChars(string chars)
		{
			// Appends to the refused set. ProhibitWinDefaultChars replaces the whole set, so
			// calling it after this method discards what was added, while the reverse order keeps
			// both.
			_permittedChars += chars;
		}

		public void ProhibitWinDefaultChars()
		{
			_permittedChars = "\\/:*?\"<>|";
		}

		/// <summary>
		/// Encodes key with the named code page and returns each byte as an int from 0 to 255. A
		/// character that encodes to two bytes yields two entries, and an empty key yields an empty
		/// list. An unknown encoding name throws from Encoding.GetEncoding.
		/// </summary>
		public System.Collections.Generic.List<int> GetEncodeBytes(string key, string encode)
		{
			if (key == "")
			{
				return new System.Collections.Generic.List<int>();
			}
			Encoding cp932 = Encoding.GetEncoding(encode);
			byte[] bytes = cp932.GetBytes(key);

			System.Collections.Generic.List<int> getList = new System.Collections.Generic.List<int>();
			foreach (int b in bytes)
			{
				int val = int.Parse(string.Format("{0:d}", b));
				getList.Add(val);
			}
			return getList;
		}

		/// <summary>
		/// Each character must encode to exactly one byte that is not PROHIBITED and lies within
		/// 0x20–0x7E or 0x80–0xFF. Bytes 0x00–0x1F and 0x7F, and any multi-byte result, refuse the
		/// text. The loop stops at the first refused character.
		/// </summary>
		bool CheckISO(string key)
		{
			string encode = ISO;
			bool hasProhibitedChar = false;
			foreach (Char c in key.ToCharArray())
			{
				System.Collections.Generic.List<int> tmp = GetEncodeBytes(c.ToString(), encode);
				if (tmp.Count == 1)
				{
					if (tmp[0] == PROHIBITED)
					{
						return true;
					}
					else if ((tmp[0] >= 0x20 && tmp[0] <= 0x7E)
						|| (tmp[0] >= 0x80 && tmp[0] <= 0xFF))
					{
						hasProhibitedChar = false;
					}
					else
					{
						return true;
					}
				}
				else
				{
					return true;
				}
			}
			return hasProhibitedChar;
		}

		/// <summary>
		/// Only a one-byte result equal to PROHIBITED refuses a character; multi-byte results are
		/// accepted without further checks.
		/// </summary>
		bool CheckEncode(string key, string encode)
		{
			bool hasProhibitedChar = false;
			foreach (Char c in key.ToCharArray())
			{
				System.Collections.Generic.List<int> tmp = GetEncodeBytes(c.ToString(), encode);
				if (tmp.Count == 1)
				{
					if (tmp[0] == PROHIBITED)
					{
						return true;
					}
					else
					{
						hasProhibitedChar = false;
					}
				}
				else
				{
					hasProhibitedChar = false;
				}
			}
			// Reaching the end means no character was refused, so the result is false.
			return hasProhibitedChar;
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
		string _permittedChars = "";
		LANG_TYPE _inType = LANG_TYPE.EN_US;
		/// <summary>
		/// Starts as getCurrentDatedString's value, so a refusal before any text has been accepted
		/// restores that value.
		/// </summary>
		string _lastText = InternationalPreference.Current.getCurrentDatedString();
	}
}
