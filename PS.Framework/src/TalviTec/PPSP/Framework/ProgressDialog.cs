/*
 * Wraps one ProgressView window for showing progress. Start creates the view once, clears and sets
 * its message, title and mode, then shows it. The setters update the text, progress value and OK
 * button, and End closes the view by setting DialogResult.
 */
using System;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation;
using System.Windows;
using System.Windows.Threading;
using TalviTec.PPSP.Portability.Controls;


namespace TalviTec.PPSP.Framework
{
    public class ProgressDialog
    {
        private ProgressView view;

        /// <summary>
        /// One view is created lazily and reused by later Start calls.
        /// </summary>
        private void Init()
        {
            if (this.view == null)
            {
                view = new ProgressView();
            }
        }

        /// <summary>
        /// Start uses an indeterminate bar with no texts; StartDetarminate uses a determinate one
        /// driven by CurrentProgress.
        /// </summary>
        public void Start()
        {
            Start(null, null, null, true);
        }

        public void StartDetarminate()
        {
            Start(null, null, null, false);
        }

        public void Start(string pre, string post, string title, bool isIndeterminate)
        {
            this.Init();

            view.ClearSetting();
            view.SetMessage(pre, post);
            view.SetTitle(title);
            view.IsIndeterminate(isIndeterminate);

            view.Show(false, null, true);
        }

        /// <summary>
        /// Any exception while closing, including the one raised when the view was never created,
        /// is logged at debug level and dropped.
        /// </summary>
        public void End()
        {
            try
            {
                view.DialogResult = true;
                view.ClearSetting();
            }
            catch (Exception e)
            {
                Logger.Debug(e.Message);
                //無視
            }
        }

        /// <summary>
        /// The message, progress and OKButtonEnabled setters need Start or
        /// OKButtonVisibleButDisable first, since only those create the view.
        /// </summary>
        public void SetPreMessage(string msg)
        {
            view.SetMessagePre(msg);
        }

        public void SetPostMessage(string msg)
        {
            view.SetMessagePost(msg);
        }

        public void OKButtonVisibleButDisable()
        {
            this.Init();
            view.okButton.Visibility = Visibility.Visible;
            view.okButton.IsEnabled = false;
        }

        public void OKButtonEnabled(bool b)
        {
            view.okButton.IsEnabled = b;
        }

        public void CurrentProgress(double value)
        {
            view.SetProgressValue(value);
        }


    }
}
