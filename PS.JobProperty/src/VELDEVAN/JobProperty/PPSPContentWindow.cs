using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace VELDEVAN.JobProperty
{
    /// <summary>
    /// A plain WPF window that hosts dialog content where the Telerik window is not used.
    /// </summary>
    public class PPSPContentWindow : Window
    {
    }

    /// <summary>
    /// A picture of a window as it is drawn when it opens, for overlays drawn over it later.
    /// </summary>
    public class OverlayBackgroundCapture
    {
        /// <summary>The picture taken, or null before CaptureRenderImage or for an empty window.</summary>
        public BitmapSource Image { get; private set; }

        /// <summary>
        /// Draws the window's content at 96 dpi into Image. A window with no content or no size yet
        /// leaves Image null.
        /// </summary>
        public void CaptureRenderImage(Window window)
        {
            Image = null;
            var visual = window == null ? null : window.Content as Visual;
            var element = visual as FrameworkElement;
            if (element == null || element.ActualWidth < 1 || element.ActualHeight < 1) return;
            var bitmap = new RenderTargetBitmap((int)element.ActualWidth, (int)element.ActualHeight, 96, 96, PixelFormats.Pbgra32);
            bitmap.Render(visual);
            bitmap.Freeze();
            Image = bitmap;
        }
    }

    /// <summary>
    /// Finds the native window that owns the job property windows: the main window of the
    /// process they run in.
    /// </summary>
    public class NamespaceObject
    {
        /// <summary>The owner's window handle, or IntPtr.Zero when the process has no main window.</summary>
        public IntPtr Resolve()
        {
            using (var process = Process.GetCurrentProcess())
            {
                return process.MainWindowHandle;
            }
        }
    }
}
