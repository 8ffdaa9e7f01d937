/*
 * Builds a snapshot of where and on what the application runs. The constructor classifies the
 * hosting mode from the out-of-browser flag and source URI, reads the OS platform, bitness,
 * cultures and local time zone, queries WMI for processor and memory data, then logs the results.
 * ConnectionType is the only value that can change; SetDriver replaces it. The Is* flags and
 * ServiceHost read ConnectionType on every access, so they follow that change, while the hardware
 * and culture values stay as first captured.
 */
using System;
using System.Globalization;
using System.Management;

using VELDEVAN.Portability;
using static VELDEVAN.Portability.Browser;
using VELDEVAN.Portability.Helper;

namespace VELDEVAN.Foundation.States
{
	/// <summary>
	/// Host facts are fixed at construction, except ConnectionType, which SetDriver can replace.
	/// </summary>
	public class ConnectionState
	{
		public ConnectionState()
		{
			// Out-of-browser from a file URL or from a loopback host counts as local; any other
			// host counts as remote.
			if (Application.Current.IsRunningOutOfBrowser)
			{
				if (Application.Current.Host.Source.Scheme == "file")
				{
					this.ConnectionType = ConnectionType.LocalOOBApplication;
				}
				else if (Application.Current.Host.Source.Host == "127.0.0.1" || Application.Current.Host.Source.Host == "localhost")
				{
					this.ConnectionType = ConnectionType.LocalOOBApplication;
				}
				else
				{
					this.ConnectionType = ConnectionType.RemoteOOBApplication;
				}
			}
			else
			{
				this.ConnectionType = ConnectionType.WebBrowserApplication;
			}

			// An unsupported platform throws here, before the culture, time zone or hardware
			// fields are filled, so no object is returned.
			switch (System.Environment.OSVersion.Platform)
			{
				case PlatformID.Win32NT:
					this.ConnectionPlatform = PlatformType.Windows;
					break;
				case PlatformID.MacOSX:
					this.ConnectionPlatform = PlatformType.MacOSX;
					break;
				default:
					// Any platform other than Win32NT or MacOSX fails construction.
					throw new NotImplementedException("unsupported platform: " + System.Environment.OSVersion.Platform.ToString());
			}
			// Reports the operating system's bitness, not the process's, so a 32-bit process on
			// 64-bit Windows still gives true.
			this.Is64bit = System.Environment.Is64BitOperatingSystem;

			ConnectionCulture = CultureInfo.CurrentCulture;
			ConnectionUICulture = CultureInfo.CurrentUICulture;
			ConnectionTimeZone = TimeZoneInfo.Local;

			try
			{
				ManagementClass mClass = new ManagementClass("Win32_Processor");
				ManagementObjectCollection mObjects = mClass.GetInstances();
				// With several processors, name and clock come from the last instance listed.
				foreach (ManagementObject mObj in mObjects)
				{
					ConnectionCpuName = String.Format("{0}", mObj["Name"].ToString());
					// MaxClockSpeed is a megahertz number from WMI, so a value of 3400 becomes the
					// text "3400 MHz".
					ConnectionCpuMaxClockSpeed = String.Format("{0} MHz", mObj["MaxClockSpeed"].ToString());
				}
				// Counts Win32_Processor instances, which WMI gives per processor socket rather
				// than per core, so a single quad-core chip gives 1.
				ConnectionProcessorCount = mObjects.Count;

				// The memory total starts from the property's default of 0, so two modules of
				// 4294967296 bytes add up to 8589934592.
				ManagementClass mClass2 = new ManagementClass("Win32_PhysicalMemory");
				using (ManagementObjectCollection mObjects2 = mClass2.GetInstances())
				{
					foreach (ManagementObject mObj2 in mObjects2)
					{
						// Sum of all memory modules in bytes; any WMI failure resets every
						// hardware field to unknown or 0.
						ConnectionMemSize += (ulong)mObj2["Capacity"];
					}
				}

			}
			catch (Exception e)
			{
				// Only the stack trace is logged, not the message. The fallback values below
				// overwrite any partial results, so a failure partway through the memory loop
				// leaves 0 rather than a partial sum.
				Logger.Error(e.StackTrace);

				ConnectionCpuName = "unknown";
				ConnectionCpuMaxClockSpeed = "unknown";
				ConnectionProcessorCount = 0;
				ConnectionMemSize = 0;
			}

			Logger.Info("ConnectionType={0}", this.ConnectionType);
			Logger.Info("ConnectionPlatform={0}", this.ConnectionPlatform);
			// ServiceHost throws NotSupportedException for driver or utility types; it is safe
			// here only because SetDriver cannot have run yet.
			Logger.Info("ServiceHost={0}", this.ServiceHost);
			Logger.Info("Is64bit={0}", this.Is64bit.ToString());
			Logger.Info("PlatformDetail='{0}'", this.PlatformDetail);
		}
		/// <summary>
		/// Accepts any ConnectionType, including the driver and utility types; after such a call
		/// ServiceHost throws NotSupportedException, and the Is* flags reflect the new type at
		/// once.
		/// </summary>
		public void SetDriver(ConnectionType type)
		{
			this.ConnectionType = type;
			Logger.Info("ConnectionType={0}", this.ConnectionType);

		}
		/// <summary>
		/// Read from the environment on every access rather than stored at construction.
		/// </summary>
		public string PlatformDetail
		{
			get
			{
				return System.Environment.OSVersion.VersionString;
			}
		}

		public ConnectionType ConnectionType
		{
			get;
			private set;
		}

		/// <summary>
		/// False for PSDriver, PDFDriver and DropUtility, which neither of the two flags covers.
		/// </summary>
		public bool IsApplication
		{
			get
			{
				return this.IsOOBApplication || this.IsWebBrowserApplication;
			}
		}

		public bool IsOOBApplication
		{
			get
			{
				return this.ConnectionType == ConnectionType.LocalOOBApplication || this.ConnectionType == ConnectionType.RemoteOOBApplication;
			}
		}

		public bool IsWebBrowserApplication
		{
			get
			{
				return this.ConnectionType == ConnectionType.WebBrowserApplication;
			}
		}

		public bool IsLocalApplication
		{
			get
			{
				return this.ConnectionType == ConnectionType.LocalOOBApplication;
			}
		}

		public bool IsRemoteApplication
		{
			get
			{
				// The web-browser case counts as remote too, so "Remote" settings also hide
				// controls there.
				return this.ConnectionType == ConnectionType.RemoteOOBApplication || this.ConnectionType == ConnectionType.WebBrowserApplication;
			}
		}

		public bool IsDriver
		{
			get
			{
				return this.ConnectionType == ConnectionType.PSDriver || this.ConnectionType == ConnectionType.PDFDriver;
			}
		}
		public bool IsUtility
		{
			get
			{
				return this.ConnectionType == ConnectionType.DropUtility;
			}
		}

		public PlatformType ConnectionPlatform
		{
			get;
			private set;
		}

		public CultureInfo ConnectionCulture
		{
			get;
			private set;
		}

		public CultureInfo ConnectionUICulture
		{
			get;
			private set;
		}

		public TimeZoneInfo ConnectionTimeZone
		{
			get;
			private set;
		}

		public string ConnectionCpuName
		{
			get;
			private set;
		}

		public string ConnectionCpuMaxClockSpeed
		{
			get;
			private set;
		}

		public int ConnectionProcessorCount
		{
			get;
			private set;
		}

		public ulong ConnectionMemSize
		{
			get;
			private set;
		}
		public bool Is64bit
		{
			get;
			private set;
		}

		public bool IsWindows
		{
			get
			{
				return ConnectionPlatform == PlatformType.Windows;
			}
		}
		public bool IsMacOSX
		{
			get
			{
				return ConnectionPlatform == PlatformType.MacOSX;
			}
		}

		/// <summary>
		/// Local out-of-browser gives null, so callers must check for it. Remote out-of-browser
		/// gives the URI the application was loaded from, and the web-browser case gives the
		/// hosting page's URI.
		/// </summary>
		public Uri ServiceHost
		{
			get
			{
				switch (this.ConnectionType)
				{
					case ConnectionType.LocalOOBApplication:
						return null;
					case ConnectionType.RemoteOOBApplication:
						return Application.Current.Host.Source;
					case ConnectionType.WebBrowserApplication:
						return HtmlPage.Document.DocumentUri;
					default:
						throw new NotSupportedException();
				}
			}
		}

	}
}
