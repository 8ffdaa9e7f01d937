/*
 * Code-behind for a fixed-size message window, where each button handler records a dialog result
 * and reports the matching AsyncMessageResult through NotifyMessageReply. A handler does nothing
 * once a result is already set, so only the first click answers.
 */
using System.Windows;
using VELDEVAN.Framework;

namespace VELDEVAN.Framework.Views
{
    /// <summary>
    /// AsyncMessageTouch の相互作用ロジック
    /// </summary>
    public partial class AsyncMessageTouchView : AsyncMessageViewBase
    {
        public AsyncMessageTouchView()
        {
            this.InitializeComponent();
            // NoResize keeps the window at the size its markup gives.
            this.ResizeMode = ResizeMode.NoResize;
        }

        /// <summary>
        /// OK ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // A second click, or a click on another button afterwards, finds DialogResult already
            // set and returns, so NotifyMessageReply runs at most once per window through these
            // handlers.
            if (this.DialogResult.HasValue)
            {
                return;
            }
            // The result is set before the reply is sent, so any code reacting to the reply
            // already sees it.
            this.DialogResult = true;
            this.NotifyMessageReply(AsyncMessageResult.OK);
        }

        /// <summary>
        /// Cancel ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.DialogResult.HasValue)
            {
                return;
            }
            // Only OK and Yes give a true result. Cancel, No, Ignore, Retry and Stop all give
            // false and are told apart only by the value passed to NotifyMessageReply.
            this.DialogResult = false;
            this.NotifyMessageReply(AsyncMessageResult.Cancel);
        }

        /// <summary>
        /// Yes ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void YesButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.DialogResult.HasValue)
            {
                return;
            }
            this.DialogResult = true;
            this.NotifyMessageReply(AsyncMessageResult.Yes);
        }

        /// <summary>
        /// No ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void NoButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.DialogResult.HasValue)
            {
                return;
            }
            this.DialogResult = false;
            this.NotifyMessageReply(AsyncMessageResult.No);
        }

        /// <summary>
        /// Ignore
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void IgnoreButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.DialogResult.HasValue)
            {
                return;
            }
            // Ignore is reported as a false result, the same as Retry and Stop below.
            this.DialogResult = false;
            this.NotifyMessageReply(AsyncMessageResult.Ignore);
        }

        /// <summary>
        /// Retry
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void RetryButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.DialogResult.HasValue)
            {
                return;
            }
            this.DialogResult = false;
            this.NotifyMessageReply(AsyncMessageResult.Retry);
        }

        /// <summary>
        /// Stop
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void StopButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.DialogResult.HasValue)
            {
                return;
            }
            this.DialogResult = false;
            this.NotifyMessageReply(AsyncMessageResult.Stop);
        }
    }
}
