using System;
using System.Windows;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// Implementation of a simple progress dialog with a progress bar and messages above and below it.
    /// </summary>
    public class ProgressDialogFactory : DialogFactory<ProgressDialogModel, ProgressDialogViewModel, ProgressDialogView>
    {
        /// <summary>
        /// ProgressDialogModel
        /// </summary>
        private ProgressDialogModel _model = null;

        /// <summary>
        /// ProgressDialogViewModel
        /// </summary>
        private ProgressDialogViewModel _vm = null;

        /// <summary>
        /// whether Dialog is closed.
        /// </summary>
        private bool _isClosed = false;

        /// <summary>
        /// CanceledHandler
        /// </summary>
        public EventHandler CanceledHandler;

        /// <summary>
        /// Initializes a new instance of the ProgressDialog class with default settings.
        /// </summary>
        public ProgressDialogFactory()
        {
            // No buttons are shown by default. The visibility methods add them one at a time.
            Buttons = 0;
            _model = new ProgressDialogModel();
            _vm = new ProgressDialogViewModel(_model);
            // The dialog starts indeterminate, with the default message and title.
            _vm.IsIndeterminate = true;
            _vm.preMessage = ApplicationStrings.progress_default_msg;
            this.Title = ApplicationStrings.progress_title_msg;
            this.Width = 400.0;
        }

        /// <summary>
        /// Gets a value indicating whether the dialog is closed.
        /// </summary>
        public bool IsClosed
        {
            get
            {
                return _isClosed;
            }
        }

        /// <summary>
        /// Sets the title for the progress dialog window.
        /// </summary>
        /// <param name="title">The title for the progress dialog window.</param>
        public void SetTitle(string title)
        {
            Title = title;
        }

        /// <summary>
        /// Sets the message above the progress bar.
        /// </summary>
        /// <param name="pre">The message above the progress bar.</param>
        /// <param name="post">The message below the progress bar.</param>
        public void SetMessage(string pre, string post)
        {
            _vm.preMessage = pre;
            _vm.postMessage = post;
        }

        /// <summary>
        /// Sets the message below the progress bar.
        /// </summary>
        /// <param name="msg">The message below the progress bar.</param>
        public void SetMessagePost(string msg)
        {
            _vm.postMessage = msg;
        }

        /// <summary>
        /// Sets the message above the progress bar.
        /// </summary>
        /// <param name="msg">The message above the progress bar.</param>
        public void SetMessagePre(string msg)
        {
            _vm.preMessage = msg;
        }

        /// <summary>
        /// Sets whether the progress value is indeterminate.
        /// </summary>
        /// <param name="b">If true, makes the progress value indeterminate. Otherwise, the progress value is determinate.</param>
        public void IsIndeterminate(bool b)
        {
            _vm.IsIndeterminate = b;
        }

        /// <summary>
        /// Sets the current progress value of the progress bar.
        /// </summary>
        /// <param name="value">Progress value.</param>
        public void SetProgressValue(long value)
        {
            _vm.CurrentValue = value;
        }

        /// <summary>
        /// Makes the Cancel button visible or invisible.
        /// </summary>
        /// <param name="b">true to show, false to hide.</param>
        public void CancelButtonsVisibility(bool b)
        {
            if (b)
            {
                // The flag is added with +=, not OR. Calling this twice adds the value twice and
                // corrupts the button mask. Passing false never removes a button.
                this.Buttons += (int)DialogButtons.Cancel;
            }
        }

        /// <summary>
        /// Makes the Close button visible or invisible.
        /// </summary>
        /// <param name="b">true to show, false to hide.</param>
        public void CloseButtonsVisibility(bool b)
        {
            if (b)
            {
                this.Buttons += (int)DialogButtons.Close;
            }
        }

        /// <summary>
        /// Makes the Ok button visible or invisible.
        /// </summary>
        /// <param name="b">true to show, false to hide.</param>
        public void OKButtonsVisibility(bool b)
        {
            if (b)
            {
                this.Buttons += (int)DialogButtons.OK;
            }
        }

        /// <summary>
        /// Show dialog.
        /// </summary>
        /// <param name="window">window</param>
        public void ShowDialog(Window window = null)
        {
            this.CreateDialogView(this._vm, null, false, window);
            // A close event from any source marks the dialog closed, so Close does not close it
            // again.
            this._dialogView.Closed += (sender, e) =>
            {
                this._isClosed = true;
            };

            if (this.CanceledHandler != null)
            {
                // CanceledHandler is read only at show time, so it must be assigned before
                // ShowDialog is called.
                this._dialogView.Closed += this.CanceledHandler;
            }
        }

        /// <summary>
        /// Show dialog.
        /// </summary>
        /// <param name="window">window</param>
        public void Show(Window window = null)
        {
            ShowDialog(window);
        }

        /// <summary>
        /// Closes the progress dialog window.
        /// </summary>
        public void Close()
        {
            // The cancel handler is detached first, so a programmatic close does not report a
            // cancel. Calling Close before Show throws, because there is no view yet.
            if (this.CanceledHandler != null)
            {
                this._dialogView.Closed -= this.CanceledHandler;
            }

            if (!this._isClosed)
            {
                this._dialogView.Close();
            }
        }
    }
}
