namespace VELDEVAN.Foundation.States
{
	/// <summary>
	/// How the client runs: as an application (out of browser, local or remote, or in a browser),
	/// as a printer driver, or as the drop utility.
	/// </summary>
	public enum ConnectionType
	{
		LocalOOBApplication,
		RemoteOOBApplication,
		WebBrowserApplication,
		PSDriver,
		PDFDriver,
		DropUtility,
	}

	/// <summary>
	/// The client's operating system.
	/// </summary>
	public enum PlatformType
	{
		Windows,
		MacOSX,
	}
}
