/*
 * Gives static get and set access to four keyword tables (current, default, preview, favorite)
 * under one registry key, through a single shared RegistrySetting. Initialize must run before any
 * Get or Set, or the shared instance is null and those calls throw. Every call passes
 * m_RegistryKeyName, which nothing here assigns, so callers must set it first.
 */
using System;
using System.Threading;

namespace Common
{
	public class DataManager
	{
		public static Mutex m_Mutex = null;
		/// <summary>
		/// Path under HKEY_CURRENT_USER whose subkeys hold the tables.
		/// </summary>
		public static string m_RegistryKeyName = null;
		private static RegistrySetting m_RegInstance = null;

		public static void Initialize()
		{
			CLogger.Initialize();

			// Repeated Initialize calls keep the first instance and only reset the logger paths.
			if (m_RegInstance == null)
			{
				m_RegInstance = new RegistrySetting();
			}
		}

		public static string GetDataSettingRegistryKeyName()
		{
			return m_RegistryKeyName;
		}

		public static void SetCurrent(int kw, UInt32 val)
		{
			m_RegInstance.SetCurrentValue(m_RegistryKeyName, kw, val);
		}

		public static UInt32 GetCurrent(int kw)
		{
			return m_RegInstance.GetCurValue(m_RegistryKeyName, kw);
		}

		public static void  SetDefault(int kw, UInt32 val)
		{
			m_RegInstance.SetDefValue(m_RegistryKeyName, kw, val);
		}

		public static UInt32  GetDefault( int kw)
		{
			return m_RegInstance.GetDefValue(m_RegistryKeyName, kw);
		}

		public static void  SetPreview(int kw, UInt32 val)
		{
			m_RegInstance.SetPrevValue(m_RegistryKeyName, kw, val);
		}

		public static UInt32  GetPreview( int kw)
		{
			return m_RegInstance.GetPrevValue(m_RegistryKeyName, kw);
		}

		public static void  SetFavorite(int kw, UInt32 val)
		{
			m_RegInstance.SetFavoriteValue(m_RegistryKeyName, kw, val);
		}

		public static UInt32  GetFavorite(int kw)
		{
			return m_RegInstance.GetFavoriteValue(m_RegistryKeyName, kw);
		}
	}
}
