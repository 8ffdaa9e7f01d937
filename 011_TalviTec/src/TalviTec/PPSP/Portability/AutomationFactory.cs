using System.Runtime.InteropServices;

namespace TalviTec.PPSP.Portability
{
    public class AutomationFactory
    {
        public static bool IsAvailable { get { return true; } }

        /// <summary>
        /// This attaches to an already running COM object for the ProgID instead of starting a new
        /// one, so it fails when none is running.
        /// </summary>
        public static object CreateObject(string progId)
        {
            return Marshal.GetActiveObject(progId);
        }
    }
}
