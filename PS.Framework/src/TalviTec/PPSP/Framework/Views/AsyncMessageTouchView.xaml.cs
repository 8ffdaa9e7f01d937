/*
 * Turns each button press in a touch message view into a reply. Every handler first sets
 * DialogResult and then passes the matching AsyncMessageResult to the base class's
 * NotifyMessageReply. Only OK and Yes give a true DialogResult.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.Framework.Views
{
    /// <summary>
    /// Interaction logic for AsyncMessageTouchView.xaml
    /// </summary>
    public partial class AsyncMessageTouchView : AsyncMessageViewBase
    {
        public AsyncMessageTouchView()
        {
            // Loads the XAML half of this partial class; it must run before any element from it is
            // used.
            InitializeComponent();
        }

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
            // Ignore, Retry and Stop share false with Cancel and No, so only the
            // AsyncMessageResult passed next tells these buttons apart.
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
