/*
 * Static hooks that let other code react to root busy state and tab selection; each call forwards
 * to its assigned handler and does nothing while that handler is null.
 */
using System;

namespace VELDEVAN.ResourceManager.Common
{
    public static class ResourceAdapter
    {
        public static Action<bool> SetRootBusyStateHandler;

        public static Action<string> UpdateTabSelectedStateHandler;


        public static void SetRootBusyState(bool state)
        {
            if (SetRootBusyStateHandler != null)
            {
                SetRootBusyStateHandler(state);
            }
        }

        public static void UpdateTabSelectedState(string key)
        {
            if (UpdateTabSelectedStateHandler != null)
            {
                UpdateTabSelectedStateHandler(key);
            }
        }
    }
}
