/*
 * Closes the in-frame touch dialog held in static state by animating its margin, then cleans up.
 * The host registers AddInFrameDialog and RemoveInFrameDialog, sets _InFrameDialog, IsMaximum and
 * _ClosedCallback, and CloseInFrameDialog runs the close animation. When the animation completes,
 * it runs the callbacks, removes the panel and resets all state.
 */
using System;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using System.Windows.Media.Animation;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Foundation.SystemState;
using TalviTec.PPSP.Foundation.States;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Controls.Helper.DependencyInjection;


namespace TalviTec.PPSP.Framework
{
    public class InFrameTouchDialogFactoryHelper
    {
        public static bool IsShowInFrameDialog { get; set; }
        public static bool IsMaximum { get; set; }

        public static WrapPanel _InFrameDialog;
        public static Action _ClosedCallback;

        public delegate void AddInFrameDialogFunc(Panel inFrameDialog);
        public static AddInFrameDialogFunc AddInFrameDialog;

        public delegate void RemoveInFrameDialogFunc(Panel inFrameDialog);
        public static RemoveInFrameDialogFunc RemoveInFrameDialog;


        public static void CloseInFrameDialog(Action callback)
        {
            // Held in a local so the completion handler removes this panel even if the static
            // field is replaced meanwhile.
            var dialog = _InFrameDialog;

            Storyboard s = new Storyboard();
            ThicknessAnimation t2 = new ThicknessAnimation();
            t2.From = dialog.Margin;
            // Only the bottom margin changes, moving to minus the panel height minus 55; for a
            // height of 300, the bottom goes to -355.
            t2.To = new Thickness(dialog.Margin.Left, dialog.Margin.Top, dialog.Margin.Right, -(dialog.Height + 55));
            t2.Duration = IsMaximum ? TimeSpan.FromMilliseconds(1200) : TimeSpan.FromMilliseconds(600);
            s.Children.Add(t2);
            Storyboard.SetTarget(t2, dialog);
            Storyboard.SetTargetProperty(t2, new PropertyPath(FrameworkElement.MarginProperty));
            // The completion order is the stored closed callback, then the caller's callback, then
            // removal by the host delegate, then the reset of every static field.
            s.Completed += (s2, e2) =>
            {
                if (_ClosedCallback != null)
                {
                    _ClosedCallback();
                }

                if (callback != null)
                {
                    callback();
                }

                RemoveInFrameDialog(dialog);

                _InFrameDialog = null;
                _ClosedCallback = null;
                IsMaximum = false;
                IsShowInFrameDialog = false;
            };
            s.Begin();
        }
    }
}
