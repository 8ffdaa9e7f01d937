using System;
using System.Collections.Generic;

namespace TalviTec.PPSP.ResourceManager.Common
{
    /// <summary>
    /// List of adapters
    /// </summary>
    public static class ResourceAdapter
    {
        /// <summary>
        /// Root window busy setting processing
        /// </summary>
        public static Action<bool> SetRootBusyStateHandler;

        /// <summary>
        /// Tab switch processing
        /// </summary>
        public static Action<string> UpdateTabSelectedStateHandler;

        /// <summary>
        /// Root window busy setting method
        /// </summary>
        /// <param name="state">true:busy, false:not busy</param>
        public static void SetRootBusyState(bool state)
        {
            // Handlers are set from outside; while none is set, the call does nothing.
            if (SetRootBusyStateHandler != null)
            {
                // true marks the root window busy and false clears it.
                SetRootBusyStateHandler(state);
            }
        }

        /// <summary>
        /// Tab switch
        /// </summary>
        /// <param name="key">Tab Key(ParentKey|ChildKey)</param>
        public static void UpdateTabSelectedState(string key)
        {
            // Does nothing until a handler is set.
            if (UpdateTabSelectedStateHandler != null)
            {
                // The key has the form ParentKey|ChildKey.
                UpdateTabSelectedStateHandler(key);
            }
        }
    }
}
