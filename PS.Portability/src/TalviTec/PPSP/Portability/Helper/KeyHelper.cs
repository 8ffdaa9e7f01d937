/*
 * Classifies WPF keys: IsUnknownKey always returns false, and the Ctrl and Shift checks accept
 * both the left and the right key. GetPlatformKeyCode returns the WPF Key enum value, such as 44
 * for Key.A, not a Win32 virtual-key code.
 */
using System;
using System.Windows.Input;

namespace TalviTec.PPSP.Portability.Helper
{
    public class KeyHelper
    {
        public static bool IsUnknownKey(Key key)
        {
            return false;
        }

        public static bool IsCtrlKey(Key key)
        {
            if (key.Equals(Key.LeftCtrl) || key.Equals(Key.RightCtrl))
            {
                return true;
            }
            return false;
        }

        public static bool IsShiftKey(Key key)
        {
            if (key.Equals(Key.LeftShift) || key.Equals(Key.RightShift))
            {
                return true;
            }
            return false;
        }

        public static int GetPlatformKeyCode(KeyEventArgs args)
        {
            return (int)args.Key;
        }
    }
}
