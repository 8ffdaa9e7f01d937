/*
 * Code-behind for a message window whose button handlers fade the window out and only then, in the
 * callback handed to AnimationFadeOut, set the dialog result and send the matching
 * AsyncMessageResult through NotifyMessageReply. The constructor switches to a fixed-size,
 * scaling-fade presentation only under the Ninth theme; other themes keep the settings from the
 * markup.
 */
using System.Windows;
using VELDEVAN.Framework;

namespace VELDEVAN.Framework.Views
{
    /// <summary>
    /// AsyncMessageTouch の相互作用ロジック
    /// </summary>
    public partial class AsyncMessageTouchViewFenviro : AsyncMessageViewBase
    {
        /// <summary>
        /// コンストラクタです
        /// </summary>
        public AsyncMessageTouchViewFenviro()
        {
            this.InitializeComponent();

            // The theme is read once at construction, so a later theme change does not affect a
            // window already created.
            if (SystemConfiguration.Current.Theme == ThemeType.Ninth)
            {
                this.ResizeMode = ResizeMode.NoResize;
                this.IsNinth = true;
                // IsScalingFadeView is a base-class setting; under other themes it and IsNinth
                // keep their defaults.
                base.IsScalingFadeView = true;
            }
        }

        /// <summary>
        /// OK ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // The result and reply are passed as a callback, so nothing is set at the moment of
            // the click.
            this.AnimationFadeOut(() =>
            {
                // OK and Yes set a true result, and every other button sets false.
                this.DialogResult = true;
                this.NotifyMessageReply(AsyncMessageResult.OK);
            });
        }

        /// <summary>
        /// Cancel ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.AnimationFadeOut(() =>
            {
                // Cancel reports a false result and is told apart from No, Ignore, Retry and Stop
                // only by the reply value.
                this.DialogResult = false;
                this.NotifyMessageReply(AsyncMessageResult.Cancel);
            });
        }

        /// <summary>
        /// Yes ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void YesButton_Click(object sender, RoutedEventArgs e)
        {
            this.AnimationFadeOut(() =>
            {
                this.DialogResult = true;
                this.NotifyMessageReply(AsyncMessageResult.Yes);
            });
        }

        /// <summary>
        /// No ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void NoButton_Click(object sender, RoutedEventArgs e)
        {
            this.AnimationFadeOut(() =>
            {
                this.DialogResult = false;
                this.NotifyMessageReply(AsyncMessageResult.No);
            });
        }

        /// <summary>
        /// Ignore
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void IgnoreButton_Click(object sender, RoutedEventArgs e)
        {
            this.AnimationFadeOut(() =>
            {
                this.DialogResult = false;
                this.NotifyMessageReply(AsyncMessageResult.Ignore);
            });
        }

        /// <summary>
        /// Retry
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void RetryButton_Click(object sender, RoutedEventArgs e)
        {
            this.AnimationFadeOut(() =>
            {
                this.DialogResult = false;
                this.NotifyMessageReply(AsyncMessageResult.Retry);
            });
        }

        /// <summary>
        /// Stop
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void StopButton_Click(object sender, RoutedEventArgs e)
        {
            this.AnimationFadeOut(() =>
            {
                this.DialogResult = false;
                this.NotifyMessageReply(AsyncMessageResult.Stop);
            });
        }
    }
}
