using System;
using System.Windows;
using System.Windows.Interop;
using Telerik.Windows.Controls;
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.ViewModels;
using VELDEVAN.Foundation;
using VELDEVAN.JobProperty.Views;


namespace VELDEVAN.JobProperty
{
    /// <summary>
	/// This class is used for error guidance dialog window.
	/// Because of using Telerik dialog window has black form issue.
	/// </summary>
    public partial class JobPropsHostWindow : PPSPContentWindow
    {
        public JobPropsHostWindow(NotificationObject viewModel)
        {
            InitializeComponent();

            DataContext = viewModel;

#region workaround for dialog frame problem
			// The owner is set through WindowInteropHelper because the parent is a native window
			// handle, not a WPF Window, so the Owner property cannot take it.
			NamespaceObject nmoNamespaceObject = new NamespaceObject();
			IntPtr hWndOwner = nmoNamespaceObject.Resolve();
			WindowInteropHelper helper = new WindowInteropHelper(this);
			helper.Owner = hWndOwner;
			// Centering on the screen rather than the owner keeps placement independent of the
			// native parent's bounds.
			WindowStartupLocation = WindowStartupLocation.CenterScreen;
#endregion
        }

		/// <summary>
		/// Save background when window is opened.
		/// background will be used for overlay children.
		/// </summary>
		/// <param name="e">parameters to be used by base class.</param>
		protected override void OnSourceInitialized(EventArgs e)
		{
			// The capture runs after the base call, once the window has an HWND, so there is a
			// render target to grab.
			base.OnSourceInitialized(e);
			// The snapshot is taken once at open time; later changes to the window are not
			// reflected in BackgroundCapture.
			_backgroundCapture = new OverlayBackgroundCapture();
			_backgroundCapture.CaptureRenderImage(this);
		}

		/// <summary>
		/// Background image when window is opened.
		/// </summary>
		protected OverlayBackgroundCapture BackgroundCapture
		{
			get { return _backgroundCapture; }
		}

		/// <summary>
		/// Background image when window is opened.
		/// </summary>
		private OverlayBackgroundCapture _backgroundCapture;
    }
}
