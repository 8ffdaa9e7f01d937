/*
 * Wraps one ProgressView that is created on first use and reused, showing progress with messages,
 * a title and either indeterminate or value-driven progress. Start resets and shows the view. End
 * closes it and logs any exception at debug level.
 */
using System;

using VELDEVAN.Portability.Controls;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;

namespace VELDEVAN.Framework
{
    public class ProgressDialog
    {
        private ProgressView view;
        private void Init()
        {
            if (view == null)
                view = new ProgressView();
        }

        /// <summary>
        /// Indeterminate mode with no messages or title.
        /// </summary>
        public void Start()
        {
            Start(null, null, null, true);
        }

        /// <summary>
        /// Determinate mode, where CurrentProgress then sets the bar's value.
        /// </summary>
        public void StartDetarminate()
        {
            Start(null, null, null, false);
        }

        public void Start(string pre, string post, string title, bool isIndeterminate)
        {
            Init();
            // The settings are cleared before new ones are applied, so nothing from an earlier run
            // remains.
            view.ClearSetting();
            view.SetMessage(pre, post);
            view.SetTitle(title);
            view.IsIndeterminate(isIndeterminate);
            view.Show(false);
        }

        public void End()
        {
            // If Start was never called, view is null here and the exception is only logged.
            try
            {
                view.DialogResult = true;
                view.ClearSetting();
                view.Close();
            }
            catch (Exception e)
            {
                Logger.Debug(e.Message);
            }
        }

        /// <summary>
        /// These setters do not call Init, so they need an earlier Start.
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
            // Calls Init so that it can be used before Start.
            Init();
            view.okButton.Visibility = System.Windows.Visibility.Visible;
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
