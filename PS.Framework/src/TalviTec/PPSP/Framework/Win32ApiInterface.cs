/*
 * Declares a P/Invoke binding to kernel32's GetSystemDefaultLCID, which returns the system default
 * locale identifier.
 */
using System.Runtime.InteropServices;

namespace TalviTec.PPSP.Framework
{
    internal class Win32ApiInterface
    {
        /// <summary>
        /// WindowsのシステムのデフォルトのLCIDを返します。
        /// </summary>
        /// <returns>Windows OSのデフォルトのLCID</returns>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        internal static extern int GetSystemDefaultLCID();
    }
}
