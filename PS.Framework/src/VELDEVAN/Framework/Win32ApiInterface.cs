using System.Runtime.InteropServices;

namespace VELDEVAN.Framework
{
    /// <summary>
    /// Defines Win32 API interface for this program.
    /// </summary>
    internal class Win32ApiInterface
    {
        /// <summary>
        /// Gets the system default locale identifier.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint="GetSystemDefaultLCID", CharSet=CharSet.Auto)]
            internal static extern int GetSystemDefaultLCID();
    }

}
