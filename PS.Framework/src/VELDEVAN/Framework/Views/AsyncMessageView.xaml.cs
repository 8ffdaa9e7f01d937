/*
 * Shows an asynchronous message window in which the first button click closes it and reports a
 * specific AsyncMessageResult. Each click handler checks DialogResult first, so only the first
 * click counts. It then sets a true or false DialogResult and passes the finer-grained result to
 * NotifyMessageReply in the base class, which fades the window out and raises NotifyEvent.
 */
namespace VELDEVAN.Framework.Views
{
	#region USING REGIONS
	#region WPF USING REGIONS

	using System.Windows;			// FrameworkElement
	using System.Windows.Controls;	// UserControl : WPF에서는 System.Windows.Controls에 소속
	using System.Windows.Input;		// KeyboardNavigation : WPF에서는 System.Windows.Input에 소속
	using VELDEVAN.Controls;
	using VELDEVAN.Framework.ViewModels;

	#endregion
	#endregion
	public partial class AsyncMessageView : AsyncMessageViewBase
	{
		#region CONSTRUCTOR REGION

		public AsyncMessageView()
		{
			InitializeComponent();

			// The theme is read once here; IsNinth does not follow a theme change made after
			// construction.
			if (SystemConfiguration.Current.Theme == ThemeType.Ninth)
			{
				this.IsNinth = true;
			}

			this.ResizeMode = ResizeMode.NoResize;
			// The close button's visibility is taken from HasCloseButton as it stands during
			// construction, and this class does not refresh it if the value changes later.
			Titlebar.ButtonVisibility = HasCloseButton ? Visibility.Visible : Visibility.Collapsed;
		}
		#endregion
		#region ELEMENT EVENTS
		protected void OKButton_Click(object sender, RoutedEventArgs e)
		{
			// DialogResult를 중복해서 설정하지 않도록 한다.
			if (this.DialogResult != null)
			{
				return;
			}
			// OK, Yes and Close map to a true DialogResult; Cancel, No, Ignore, Retry and Stop map
			// to false, so a caller that needs the exact choice must read the notified result
			// instead.
			this.DialogResult = true;
			NotifyMessageReply(AsyncMessageResult.OK);
		}
		protected void CancelButton_Click(object sender, RoutedEventArgs e)
		{
			// DialogResult를 중복해서 설정하지 않도록 한다.
			if (this.DialogResult != null)
			{
				return;
			}
			this.DialogResult = false;
			NotifyMessageReply(AsyncMessageResult.Cancel);
		}
		protected void YesButton_Click(object sender, RoutedEventArgs e)
		{
			// DialogResult를 중복해서 설정하지 않도록 한다.
			if (this.DialogResult != null)
			{
				return;
			}
			this.DialogResult = true;
			NotifyMessageReply(AsyncMessageResult.Yes);
		}
		protected void NoButton_Click(object sender, RoutedEventArgs e)
		{
			// DialogResult를 중복해서 설정하지 않도록 한다.
			if (this.DialogResult != null)
			{
				return;
			}
			this.DialogResult = false;
			NotifyMessageReply(AsyncMessageResult.No);
		}
		protected void IgnoreButton_Click(object sender, RoutedEventArgs e)
		{
			// DialogResult를 중복해서 설정하지 않도록 한다.
			if (this.DialogResult != null)
			{
				return;
			}
			this.DialogResult = false;
			NotifyMessageReply(AsyncMessageResult.Ignore);
		}
		protected void RetryButton_Click(object sender, RoutedEventArgs e)
		{
			// DialogResult를 중복해서 설정하지 않도록 한다.
			if (this.DialogResult != null)
			{
				return;
			}
			this.DialogResult = false;
			NotifyMessageReply(AsyncMessageResult.Retry);
		}
		protected void StopButton_Click(object sender, RoutedEventArgs e)
		{
			// DialogResult를 중복해서 설정하지 않도록 한다.
			if (this.DialogResult != null)
			{
				return;
			}
			this.DialogResult = false;
			NotifyMessageReply(AsyncMessageResult.Stop);
		}
		protected void CloseButton_Click(object sender, RoutedEventArgs e)
		{
			// DialogResult를 중복해서 설정하지 않도록 한다.
			if (this.DialogResult != null)
			{
				return;
			}
			this.DialogResult = true;
			NotifyMessageReply(AsyncMessageResult.Close);
		}
		#endregion
	}
}
