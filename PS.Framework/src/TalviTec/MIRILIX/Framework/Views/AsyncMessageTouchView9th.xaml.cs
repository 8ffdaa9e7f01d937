/*
 * Code-behind for a message dialog. Under the Ninth theme, the constructor fixes the window size
 * and shows title bar buttons only when HasCloseButton is set. Each button handler records a
 * DialogResult and reports the matching AsyncMessageResult through NotifyMessageReply.
 */
using System.Windows;

namespace TalviTec.MIRILIX.Framework.Views
{
    /// <summary>
    /// General dialog for T9's alert
    /// </summary>
    public partial class AsyncMessageTouchView9th
    {        
        public AsyncMessageTouchView9th()
        {
            InitializeComponent();

            // Outside the Ninth theme none of these settings are changed.
            if (SystemConfiguration.Current.Theme == ThemeType.Ninth)
            {
                ResizeMode = ResizeMode.NoResize;

                Titlebar.ButtonVisibility = HasCloseButton ? Visibility.Visible : Visibility.Collapsed;

                IsNinth = true;
            }
        }

        /// <summary>
        /// Only OK and Yes set DialogResult to true; Cancel, No, Ignore, Retry and Stop all set it
        /// to false, so only the reported AsyncMessageResult tells them apart.
        /// </summary>
        protected void OKButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;

            NotifyMessageReply(AsyncMessageResult.OK);
        }

        protected void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;

            NotifyMessageReply(AsyncMessageResult.Cancel);
        }

        protected void YesButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;

            NotifyMessageReply(AsyncMessageResult.Yes);
        }

        protected void NoButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;

            NotifyMessageReply(AsyncMessageResult.No);
        }

        protected void IgnoreButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;

            NotifyMessageReply(AsyncMessageResult.Ignore);
        }

        protected void RetryButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;

            NotifyMessageReply(AsyncMessageResult.Retry);
        }

        protected void StopButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;

            NotifyMessageReply(AsyncMessageResult.Stop);
        }
    }
}
