/*
 * Reads, writes and deletes values under HKEY_CURRENT_USER, opening the target subkey on each call
 * and closing it in finally. Failures are logged through CLogger and not thrown, so callers see
 * only a null result, a 0, or no effect. Keys are never created here: a write to a missing key is
 * dropped with a debug log line. The four table pairs map a keyword number to a DWORD value under
 * "key\Table".
 */
using System;
using Microsoft.Win32;

namespace Common
{
	public class RegistrySetting
	{
		public static unsafe char* DLL_NAME;
	
		public RegistrySetting()
		{
		}

		/// <summary>
		/// Opens the parent writable and removes the named subkey with all its descendants; a
		/// missing subkey makes DeleteSubKeyTree throw, which is logged as fatal.
		/// </summary>
		public void DeleteRegistrySubKey(String registryKeyName, String key)
		{
			RegistryKey regKey = null;
			try
			{
				regKey = Registry.CurrentUser;
				regKey = regKey.OpenSubKey(registryKeyName, true);
				if (regKey != null)
				{
					regKey.DeleteSubKeyTree(key);
				}
				else
				{
					CLogger.Error("RegistrySetting.cpp", 160, "Common::RegistrySetting::DeleteRegistrySubKey", "Registry Key Open Failed");
				}
			}
			catch (Exception e)
			{
				CLogger.Fatal("RegistrySetting.cpp", 164, "Common::RegistrySetting::DeleteRegistrySubKey", e.Message);
			}
			finally
			{
				if (regKey != null)
				{
					regKey.Close();
				}
			}
		}

		/// <summary>
		/// Returns null when the key is missing, when the value is missing, or when reading throws.
		/// </summary>
		public Object GetRegistryKeyValue(String registryKeyName, String name)
		{
			RegistryKey regKey = null;
			Object val = null;
			try
			{
				regKey = Registry.CurrentUser.OpenSubKey(registryKeyName);
				if (regKey == null)
				{
					CLogger.Debug("RegistrySetting.cpp", 191, "Common::RegistrySetting::GetRegistryKeyValue", "RegistryKeyName:" + registryKeyName + " name:" + name);
					return val;
				}

				val = regKey.GetValue(name);
			}
			catch (Exception e)
			{
				CLogger.Fatal("RegistrySetting.cpp", 200, "Common::RegistrySetting::GetRegistryKeyValue", e.Message);
			}
			finally
			{
				if (regKey != null)
				{
					regKey.Close();
				}
			}
			return val;
		}

		/// <summary>
		/// Only String, DWord and QWord are written; any other kind is ignored without a log line.
		/// Data that cannot convert to the chosen kind throws inside SetValue and is logged as
		/// fatal.
		/// </summary>
		public void SetRegistryKeyValue(String registryKeyName, String name, Object data, RegistryValueKind kind)
		{
			RegistryKey regKey = null;
			try
			{
				regKey = Registry.CurrentUser.OpenSubKey(registryKeyName, true);
				if (regKey == null)
				{
					CLogger.Debug("RegistrySetting.cpp", 268, "Common::RegistrySetting::SetRegistryKeyValue", "return");
					return;
				}

				switch (kind)
				{
				case RegistryValueKind.String:
					regKey.SetValue(name, data, RegistryValueKind.String);
					break;

				case RegistryValueKind.DWord:
					regKey.SetValue(name, data, RegistryValueKind.DWord);
					break;

				case RegistryValueKind.QWord:
					regKey.SetValue(name, data, RegistryValueKind.QWord);
					break;
				}
			}
			catch (Exception e)
			{
				CLogger.Fatal("RegistrySetting.cpp", 294, "Common::RegistrySetting::SetRegistryKeyValue", e.Message);
			}
			finally
			{
				if (regKey != null)
				{
					regKey.Close();
				}
			}
		}

		/// <summary>
		/// The registry kind is inferred from the runtime type of data, so an int becomes a DWORD
		/// and a string a String value. data must not be null: its ToString call runs before the
		/// try block and would throw to the caller.
		/// </summary>
		public void SetRegistryKeyValue(String registryKeyName, String name, Object data)
		{
			RegistryKey regKey = null;
			CLogger.Debug("RegistrySetting.cpp", 221, "Common::RegistrySetting::SetRegistryKeyValue", "RegistryKeyName=" + registryKeyName + "/name=" + name + "/data=" + data.ToString());
			try
			{
				regKey = Registry.CurrentUser.OpenSubKey(registryKeyName, true);
				if (regKey != null)
				{
					regKey.SetValue(name, data);
				}
			}
			catch (Exception e)
			{
				CLogger.Fatal("RegistrySetting.cpp", 238, "Common::RegistrySetting::SetRegistryKeyValue", e.Message);
			}
			finally
			{
				if (regKey != null)
				{
					regKey.Close();
				}
			}
		}
		
		/// <summary>
		/// Each table (current, default, preview, favorite) is a subkey of the setting key, with one
		/// DWORD value a keyword, named by its number; a missing value reads as 0.
		/// </summary>
		void SetTableValue(String registryKeyName, String table, int kw, UInt32 val)
		{
			// The unchecked cast keeps the bit pattern: 4294967295 is stored as int -1, which the
			// registry holds as DWORD 0xFFFFFFFF.
			SetRegistryKeyValue(registryKeyName + "\\" + table, kw.ToString(), unchecked((int)val), RegistryValueKind.DWord);
		}

		UInt32 GetTableValue(String registryKeyName, String table, int kw)
		{
			Object val = GetRegistryKeyValue(registryKeyName + "\\" + table, kw.ToString());
			// Read back, -1 becomes 4294967295 again; since a missing value also gives 0, a stored
			// 0 and an absent keyword cannot be told apart.
			return (val == null) ? 0 : unchecked((UInt32)Convert.ToInt32(val));
		}

		/// <summary>
		/// The table subkey names are fixed strings; a keyword such as 12 becomes the value name
		/// "12".
		/// </summary>
		public void SetCurrentValue(String registryKeyName, int kw, UInt32 val) { SetTableValue(registryKeyName, "Current", kw, val); }
		public UInt32 GetCurValue(String registryKeyName, int kw) { return GetTableValue(registryKeyName, "Current", kw); }
		public void SetDefValue(String registryKeyName, int kw, UInt32 val) { SetTableValue(registryKeyName, "Default", kw, val); }
		public UInt32 GetDefValue(String registryKeyName, int kw) { return GetTableValue(registryKeyName, "Default", kw); }
		public void SetPrevValue(String registryKeyName, int kw, UInt32 val) { SetTableValue(registryKeyName, "Preview", kw, val); }
		public UInt32 GetPrevValue(String registryKeyName, int kw) { return GetTableValue(registryKeyName, "Preview", kw); }
		public void SetFavoriteValue(String registryKeyName, int kw, UInt32 val) { SetTableValue(registryKeyName, "Favorite", kw, val); }
		public UInt32 GetFavoriteValue(String registryKeyName, int kw) { return GetTableValue(registryKeyName, "Favorite", kw); }
	}
}
