using System;
using System.Runtime.InteropServices;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// The members of the touch keyboard manager (src/TalviTec/MIRILIX/Controls/SoftKeyboardManager.cs,
    /// which opens the Windows touch keyboard, TabTip) that its callers use and that file does not hold.
    /// </summary>
    public partial class TouchKeyboardManager
    {
        /// <summary>Whether text fields open the touch keyboard; set by the application.</summary>
        public bool ShowTouchKeyboard { get; set; }

        /// <summary>The popover that is open while the keyboard shows; set by PS.Framework's PopoverFactory.</summary>
        public System.Windows.Controls.Primitives.Popup PopoverObject { get; set; }

        public void Show(System.Windows.Controls.TextBox target, Action closedHandler)
        {
            Show(target, KeyCategory.All, closedHandler);
        }

        /// <summary>The touch keyboard host's COM class, whose ITipInvocation toggles the keyboard.</summary>
        [ComImport]
        [Guid("4ce576fa-83dc-4F88-951c-9d0782b4e376")]
        private class UIHostNoLaunch
        {
        }
    }
}
