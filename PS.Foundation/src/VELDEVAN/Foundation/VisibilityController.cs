/*
 * Decides which UI controls are visible, keyed by control name, from XML files in a settings
 * folder under the application base directory. Feature settings are read first and record which
 * keys belong to enabled features; logon-level settings then set visibility for the current logon
 * level, skipping keys whose features are all disabled; remote settings run last and only hide
 * controls for the current connection or platform. Reload repeats this with an extra per-engine
 * logon-level file and runs whenever the logon level or logon status changes. VisibilityState and
 * IsEnabledState hold the results, with indexers that fall back to a default for unknown keys.
 */
using System;
using System.Windows;
using System.Xml.Linq;
using System.Resources;
using System.Collections.Generic;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Foundation.Resources.Messages.JobProperty;
using VELDEVAN.Foundation.States;

using VELDEVAN.Portability.Helper;

namespace VELDEVAN.Foundation
{
	public class VisibilityController : NotificationObject
	{
		/// <summary>
		/// Key name to whether any feature listing it is enabled; rebuilt on each feature-file load
		/// and read by the logon-level loader, so the feature file must be loaded first.
		/// </summary>
		Dictionary<string, bool> controlKeyCollection;
		string _settingsDir;
		const string LOGONLEVEL_SETTINGS = "LogonLevelSettings";
		const string FEATURE_SETTINGS = "FeatureSettings.xml";
		const string REMOTE_SETTINGS = "RemoteSettings.xml";

		public IsEnabledStateCollection IsEnabledState { get; private set; }

		public VisibilityStateCollection VisibilityState { get; private set; }

		public VisibilityController(string settingsDir)
		{
			// Joined by plain concatenation, with no separator added.
			_settingsDir = AssemblyHelper.GetBaseDirectory() + settingsDir;
			Logger.Debug("read xml from {0}", _settingsDir);

			this.IsEnabledState = new IsEnabledStateCollection(true);
			this.VisibilityState = new VisibilityStateCollection(true);

			// The feature file must come first because it builds controlKeyCollection, and the
			// remote pass comes last so its hiding overrides the others. The per-engine file is
			// read only by Reload.
			LoadFeatureSettingFile();
			LoadLogonLevelSettingFile();
			LoadRemoteSettingFile();

			SystemState.LogonState.PropertyChanged += (sender, e) =>
			{
				if ((e.PropertyName == "CurrentLevel") || (e.PropertyName == "IsLogon"))
				{
					this.Reload();
				}
			};
			// A feature change only re-raises the VisibilityState notification; no file is
			// reloaded.
			SystemState.FeatureState.PropertyChanged += (sender, e) =>
			{
				this.OnPropertyChanged("VisibilityState");
			};

		}

		public void Reload()
		{
			LoadFeatureSettingFile();
			LoadLogonLevelSettingFile();
			// Read after the generic logon-level file, so its Setting for the current level
			// overrides visibilities set there for the same keys.
			LoadProductLogonLevelSettingFile();
			LoadRemoteSettingFile();

			this.OnPropertyChanged("IsEnabledState");
			this.OnPropertyChanged("VisibilityState");
		}


		private void LoadLogonLevelSettingFile()
		{
			string settingFile = _settingsDir + "/" + LOGONLEVEL_SETTINGS + ".xml";
			_loadLogonLevelSettingFile(settingFile);
		}
		public string CurrentEngineType
		{
			get;
			set;
		}
		public void LoadProductLogonLevelSettingFile()
		{
			// CurrentEngineType "A" gives LogonLevelSettings_A.xml; if the file is missing, the
			// loader skips it silently.
			string settingFile = _settingsDir + "/" + LOGONLEVEL_SETTINGS + "_" + CurrentEngineType + ".xml";
			_loadLogonLevelSettingFile(settingFile);
		}

		/// <summary>
		/// Applies only the first Setting whose Level matches the current state: logoff when not
		/// logged on, otherwise user, operator, administrator or engineer; any other logon level
		/// applies nothing. In that Setting, each Control sets its key visible unless the XML says
		/// Visible="false", subject to the authority and feature checks below. Keys it does not
		/// name keep their previous visibility.
		/// </summary>
		private void _loadLogonLevelSettingFile(string settingFileUri)
		{
			Logger.Debug("Loading {0}", settingFileUri);

			XDocument doc = null;

			try
			{
				doc = XDocument.Load(settingFileUri);
			}
			catch (Exception)
			{
				return; // skip silently
			}

			if (doc != null)
			{
				foreach (XElement el in doc.Descendants("Setting"))
				{
					XAttribute levelElement = el.Attribute("Level");
					if (levelElement == null)
					{
						Logger.Error("Level not found in Control element");
						continue;
					}
					if (SystemState.LogonState.IsLogon == false)
					{ // if not login

						if (levelElement.Value != "logoff") continue;

					}
					else if (SystemState.LogonState.CurrentLevel == LogonLevel.User)
					{ // if User

						if (levelElement.Value != "user") continue;

					}
					else if (SystemState.LogonState.CurrentLevel == LogonLevel.Operator)
					{ // if Operator

						if (levelElement.Value != "operator") continue;

					}
					else if (SystemState.LogonState.CurrentLevel == LogonLevel.Administrator)
					{ // if Administrator

						if (levelElement.Value != "administrator") continue;

					}
					else if (SystemState.LogonState.CurrentLevel == LogonLevel.Engineer)
					{ // if Engineer

						if (levelElement.Value != "engineer")
							continue;
					}
					else
						continue;

					foreach (XElement item in el.Descendants("Control"))
					{

						XAttribute keyElement = item.Attribute("KeyName");
						if (keyElement == null)
						{
							Logger.Error("KeyName not found in Control element");
							continue;
						}

						// A key whose features are all disabled is skipped, so logon settings
						// cannot show it; keys under no feature are always processed.
						if (controlKeyCollection.ContainsKey(keyElement.Value))
						{
							bool isValid;

							if (!controlKeyCollection.TryGetValue(keyElement.Value, out isValid))
							{
								Logger.Error("KeyName attribute not found in Control collection");
							}
							else if (!isValid)
							{
								// skip due to false
								continue;
							}
						}

						bool visible = true;
						XAttribute visibleElement = item.Attribute("Visible");
						if (visibleElement != null)
						{ // explicitly set visibility by xml
							// Boolean.Parse accepts only true or false, ignoring case; any other
							// value throws, and the throw is outside the try around loading.
							visible = Boolean.Parse(visibleElement.Value);
						}

						XAttribute typeElement = item.Attribute("Type");

						if (typeElement != null) // use authorities
						{
							// allow if any matched authority are existed
							if (!visible)
							{
								// A Visible="false" from the XML is lifted when the user's
								// AddAuthorities contains the Type value.
								visible = SystemState.LogonState.AddAuthorities.Contains(typeElement.Value);
							}

							// ResourceOpe authority hides ResourceRef controls
							if ((typeElement.Value == "ResourceRef") && SystemState.LogonState.AddAuthorities.Contains("ResourceOpe"))
							{
								visible = false;
							}
						}

						VisibilityState.SetVisible(keyElement.Value, visible);

					} // foreach (XElement item in el.Descendants("Control"))

					// Stops after the first matching Setting, so later Settings for the same level
					// are ignored.
					break;
				} // foreach (XElement el in doc.Descendants("Setting"))

			}
		}





		/// <summary>
		/// Resets controlKeyCollection and registers each Feature ID in FeatureState the first time
		/// it is seen, enabled, with its name and comment resolved from resources. IDs already
		/// present keep their stored validation across reloads. A load failure here is not caught
		/// and reaches the constructor or Reload caller.
		/// </summary>
		private void LoadFeatureSettingFile()
		{
			string settingFile = _settingsDir + "/" + FEATURE_SETTINGS;

			Logger.Debug("Loading {0}", settingFile);

			controlKeyCollection = new Dictionary<string, bool>();

			XDocument doc = XDocument.Load(settingFile);
			if (doc != null)
			{
				foreach (XElement el in doc.Descendants("Feature"))
				{

					XAttribute idElement = el.Attribute("ID");
					XAttribute nameElement = el.Attribute("Name");
					XAttribute commentElement = el.Attribute("Comment");
					if (idElement == null)
					{
						Logger.Error("Type attribute not found in Feature element");
					}
					else
					{
						if (!SystemState.FeatureState.ContainsKey(idElement.Value))
						{
							SystemState.FeatureState.SetValidation(idElement.Value, true);
							SystemState.FeatureState.SetName(idElement.Value, GetStringsOfResources(nameElement.Value));
							SystemState.FeatureState.SetComment(idElement.Value, GetStringsOfResources(commentElement.Value));
						}
						bool visible = SystemState.FeatureState.GetValidation(idElement.Value);

						// Elements, not Descendants: only direct Control children of the Feature
						// are read.
						foreach (XElement item in el.Elements("Control"))
						{

							XAttribute keyElement = item.Attribute("KeyName");
							if (keyElement == null)
							{
								Logger.Error("KeyName attribute not found in Control element");
							}
							else
							{
								// A key's first feature sets its visibility, and later features
								// can only switch it from hidden to visible. So key K under
								// disabled feature A and enabled feature B ends up visible in
								// either order.
								if (!controlKeyCollection.ContainsKey(keyElement.Value))
								{
									controlKeyCollection.Add(keyElement.Value, visible);
									VisibilityState.SetVisible(keyElement.Value, visible);

								}
								else // set only the key doesn't be visible
								{
									bool isValid;

									if (!controlKeyCollection.TryGetValue(keyElement.Value, out isValid))
									{
										Logger.Error("KeyName attribute not found in Control collection");
									}
									else if (!isValid)
									{
										controlKeyCollection[keyElement.Value] = visible;
										VisibilityState.SetVisible(keyElement.Value, visible);
									}
								}
							}

						}
					}
				}
			}
		}
		/// <summary>
		/// Resolves a reference of the form Set.Name, so ApplicationStrings.Title looks up Title in
		/// ApplicationStrings. Any other number of dot-separated parts, or an unknown set name,
		/// gives an empty string.
		/// </summary>
		private string GetStringsOfResources(string str)
		{
			string result = "";
			string[] strs = str.Split('.');

			if (strs.Length == 2)
			{
				switch (strs[0])
				{
					case "ApplicationStrings":
						result = ApplicationStrings.ResourceManager.GetString(strs[1]);
						break;
					case "DataGridStrings":
						result = DataGridStrings.ResourceManager.GetString(strs[1]);
						break;
					case "JobPropertyStrings":
						result = JobPropertyStrings.ResourceManager.GetString(strs[1]);
						break;

				}
			}
			return result;
		}

		/// <summary>
		/// The presence of an attribute, not its value, marks when the control is hidden: Local
		/// hides it when the application is not remote, Silverlight when not running under WPF,
		/// Non64bit when not 64-bit, and each of the other attributes when the matching
		/// ConnectionState flag is true. This pass never makes a control visible.
		/// </summary>
		private void LoadRemoteSettingFile()
		{
			string settingFile = _settingsDir + "/" + REMOTE_SETTINGS;

			Logger.Debug("Loading {0}", settingFile);

			XDocument doc = XDocument.Load(settingFile);

			if (doc != null)
			{
				foreach (XElement item in doc.Descendants("Control"))
				{
					XAttribute keyElement = item.Attribute("KeyName");
					if (keyElement == null)
					{
						Logger.Error("KeyName attribute not found in Control element");
					}
					else
					{
						if (item.Attribute("Local") != null)
						{
							if (!SystemState.ConnectionState.IsRemoteApplication)
								VisibilityState.SetVisible(keyElement.Value, false);
						}
						if (item.Attribute("Remote") != null)
						{
							if (SystemState.ConnectionState.IsRemoteApplication)
								VisibilityState.SetVisible(keyElement.Value, false);
						}
						if (item.Attribute("Web") != null)
						{
							if (SystemState.ConnectionState.IsWebBrowserApplication)
								VisibilityState.SetVisible(keyElement.Value, false);
						}
						if (item.Attribute("Driver") != null)
						{
							if (SystemState.ConnectionState.IsDriver)
								VisibilityState.SetVisible(keyElement.Value, false);
						}
						if (item.Attribute("Utility") != null)
						{
							if (SystemState.ConnectionState.IsUtility)
								VisibilityState.SetVisible(keyElement.Value, false);
						}
						if (item.Attribute("Win") != null)
						{
							if (SystemState.ConnectionState.IsWindows)
								VisibilityState.SetVisible(keyElement.Value, false);
						}
						if (item.Attribute("Mac") != null)
						{
							if (SystemState.ConnectionState.IsMacOSX)
								VisibilityState.SetVisible(keyElement.Value, false);
						}
						if (item.Attribute("Silverlight") != null)
						{
							if (!Portability.Application.IsWpf)
								VisibilityState.SetVisible(keyElement.Value, false);
						}
						if (item.Attribute("Non64bit") != null)
						{
							if (!SystemState.ConnectionState.Is64bit)
								VisibilityState.SetVisible(keyElement.Value, false);
						}
					}
				}
			}
		}




		// set IsEnabled
		public class IsEnabledStateCollection
		{
			bool _default;
			IDictionary<string, bool> _dict = new Dictionary<string, bool>();

			public IsEnabledStateCollection(bool defaultEnable)
			{
				_default = defaultEnable;
			}

			/// <summary>
			/// Unlike the indexer, throws KeyNotFoundException for a key that was never set.
			/// </summary>
			public bool GetLevel(string key)
			{
				return _dict[key];
			}

			public void SetEnable(string key, bool enable)
			{
				_dict[key] = enable;
			}

			public bool ContainsKey(string key)
			{
				return _dict.ContainsKey(key);
			}

			public bool this[string key]
			{
				get
				{
					if (_dict.ContainsKey(key))
					{
						return _dict[key];
					}
					else
					{
						return _default;
					}
				}
			}


		} // IsEnabledStateCollection




		// set IsVisible
		public class VisibilityStateCollection
		{
			/// <summary>
			/// Visible when constructed with true, otherwise Collapsed; the indexer returns it for
			/// unknown keys.
			/// </summary>
			Visibility _default;
			IDictionary<string, Visibility> _dict = new Dictionary<string, Visibility>();

			public VisibilityStateCollection(bool defaultVisible)
			{
				_default = defaultVisible ? Visibility.Visible : Visibility.Collapsed;
			}

			/// <summary>
			/// Throws KeyNotFoundException for a key that was never set; the indexer gives a lookup
			/// that falls back to the default.
			/// </summary>
			public bool GetVisible(string key)
			{
				return _dict[key] == Visibility.Visible;
			}

			public void SetVisible(string key, bool visible)
			{
				_dict[key] = visible ? Visibility.Visible : Visibility.Collapsed;
			}

			public bool ContainsKey(string key)
			{
				return _dict.ContainsKey(key);
			}

			/// <summary>
			/// Returns the WPF Visibility value directly, so it can be bound to a control's
			/// Visibility.
			/// </summary>
			public Visibility this[string key]
			{
				get
				{
					if (_dict.ContainsKey(key))
					{
						return _dict[key];
					}
					else
					{
						return _default;
					}
				}
			}


		} // VisibilityStateCollection

	}
}
