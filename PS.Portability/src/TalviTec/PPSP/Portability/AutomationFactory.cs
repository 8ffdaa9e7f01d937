using System;
using System.Runtime.InteropServices;

namespace TalviTec.PPSP.Portability
{
    public class AutomationFactory
    {
        public static bool IsAvailable { get { return true; } }

        /// <summary>
        /// This starts a new COM object for the ProgID.
        /// </summary>
        public static object CreateObject(string progId)
        {
            Type type = Type.GetTypeFromProgID(progId, true);
            return Activator.CreateInstance(type);
        }
    }
}
