/*
 * Holds the signed-in user's name, display name, password and authentication mode, and each setter
 * raises PropertyChanged only when the value actually changes. Reset goes through the setters, so
 * clearing the fields notifies listeners just as individual edits do. AuthentificationChanged is
 * separate and fires only when OnAuthenficationChanged is called.
 */
using System;

namespace VELDEVAN.Foundation.States
{
	public class AuthentificationState : NotificationObject
	{
		string _userName;
		string _displayName;
		string _password;
		AuthentificationMode _mode;

		/// <summary>
		/// Internal, so only code in this assembly can create instances.
		/// </summary>
		internal AuthentificationState()
		{
			_userName = "";
			_displayName = "";
			_password = "";
			_mode = AuthentificationMode.None;
		}

		public void Reset()
		{
			UserName = "";
			DisplayName = "";
			Password = "";
			Mode = AuthentificationMode.None;
		}

		public string UserName
		{
			get
			{
				return _userName;
			}
			set
			{
				if (value != _userName)
				{
					_userName = value;
					OnPropertyChanged("UserName");
				}
			}
		}

		public string DisplayName
		{
			get
			{
				return _displayName;
			}
			set
			{
				if (value != _displayName)
				{
					_displayName = value;
					OnPropertyChanged("DisplayName");
				}
			}
		}

		/// <summary>
		/// Prefers the display name only in Printer mode and only when it is non-empty; raises no
		/// change notification of its own.
		/// </summary>
		public string UserNameForDisplay
		{
			get
			{
				if (Mode == AuthentificationMode.Printer && !string.IsNullOrEmpty(_displayName))
				{
					return _displayName;
				}
				return _userName;
			}
		}

		public string Password
		{
			get
			{
				return _password;
			}
			set
			{
				if (value != _password)
				{
					_password = value;
					OnPropertyChanged("Password");
				}
			}
		}

		public AuthentificationMode Mode
		{
			get
			{
				return _mode;
			}
			set
			{
				if (value != _mode)
				{
					_mode = value;
					OnPropertyChanged("Mode");
				}
			}
		}

		public enum AuthentificationMode
		{
			None,
			Printer,
			Server
		}

		public event EventHandler AuthentificationChanged;

		public void OnAuthenficationChanged()
		{
			if (AuthentificationChanged != null)
			{
				AuthentificationChanged(this, System.EventArgs.Empty);
			}
		}

	}
}
