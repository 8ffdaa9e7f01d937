using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Controls;
using VELDEVAN.Foundation;

namespace VELDEVAN.Framework.Views
{
    /// <summary>
    /// Frame window of the dialogs that a DialogFactory shows (DialogView, DialogTouchView). It
    /// always opens without blocking: a modal dialog is kept modal by the DialogFactoryManager
    /// counting, which locks every dialog but the topmost one.
    /// </summary>
    public abstract class DialogViewBase : ChildWindow
    {
        /// <summary>
        /// The modal dialog that owns the next dialog opened without an owner.
        /// </summary>
        private static DialogViewBase _lastModalDialog;

        private bool _isClosed;
        private Action _factoryProps;

        public abstract UIElement DialogContent { get; set; }

        public DialogFactoryManager.ModelessDialogTypes ModelessDialogType { get; set; }
        public bool ShowAutoCloseDialog { get; set; }
        public bool isLastModalDialogUpdate { get; set; }

        /// <summary>
        /// False keeps the frame for reuse (DialogFactory.ReuseViewObjects): closing only hides it.
        /// </summary>
        public bool AutoDestroyOnClose { get; set; } = true;

        /// <summary>
        /// Raised when the user asks to close the window.
        /// </summary>
        public event EventHandler WindowClose;

        protected DialogViewBase()
        {
            Closing += (s, e) =>
            {
                ClosingHandler?.Invoke(this, e);
                if (!e.Cancel)
                    WindowClose?.Invoke(this, EventArgs.Empty);
                if (!e.Cancel && !AutoDestroyOnClose)
                {
                    e.Cancel = true;
                    Hide();
                    _isClosed = true;
                    OnClosed(EventArgs.Empty);
                }
            };
            Closed += (s, e) =>
            {
                _isClosed = true;
                if (_lastModalDialog == this)
                    _lastModalDialog = null;
                _factoryProps?.Invoke();
                _factoryProps = null;
            };
        }

        public virtual new bool HasCloseButton
        {
            get { return base.HasCloseButton; }
            set { base.HasCloseButton = value; }
        }

        public new string Title
        {
            get { return base.Title; }
            set { base.Title = value; UpdateTitle(); }
        }

        public virtual void UpdateTitle()
        {
        }

        /// <summary>
        /// Opens the frame. Without an owner it is owned by the last modal dialog, else by the main
        /// window.
        /// </summary>
        public void Show(bool isModeless, Window owner = null, bool topmost = false)
        {
            IsModeless = isModeless;
            Topmost = topmost;
            var mainWindow = VELDEVAN.Portability.Application.Current == null ? null : VELDEVAN.Portability.Application.Current.MainWindow;
            owner = owner ?? (Window)_lastModalDialog ?? mainWindow;
            if (owner != null && owner != this && owner.IsLoaded)
                Owner = owner;
            _isClosed = false;
            if (!isModeless && isLastModalDialogUpdate)
                UpdateLastModalDialog();
            Show();
        }

        public void UpdateLastModalDialog()
        {
            _lastModalDialog = this;
        }

        public void CloseDialog()
        {
            if (!_isClosed)
                Close();
        }

        /// <summary>
        /// Closes the frame and runs closed once it has closed (at once when it is closed
        /// already).
        /// </summary>
        public void CloseDialog(Action closed)
        {
            if (_isClosed)
            {
                closed?.Invoke();
                return;
            }
            EventHandler handler = null;
            handler = (s, e) =>
            {
                Closed -= handler;
                closed?.Invoke();
            };
            Closed += handler;
            Close();
        }

        /// <summary>
        /// The factory's callback runs once this frame has closed.
        /// </summary>
        public void SetFactoryProps(Action<string, object> callback, string result, object dict)
        {
            _factoryProps = () => callback(result, dict);
        }

        /// <summary>
        /// Disables the content where the logon level's settings turn the view's key off.
        /// </summary>
        public void DisableContentExecute(UIElement content, string keyName)
        {
            if (content != null && keyName != null && !SystemState.VisibilityController.IsEnabledState[keyName])
                content.IsEnabled = false;
        }

        /// <summary>
        /// Shows the buttons whose DialogViewButton flags are set in buttons. Close stands for
        /// Cancel with a Close label.
        /// </summary>
        protected void ButtonVisibility(int buttons)
        {
            SetButton("OKButton", buttons & DialogViewButton.OK_BTN);
            SetButton("ApplyButton", buttons & DialogViewButton.APPLY_BTN);
            SetButton("ResetButton", buttons & DialogViewButton.RESET_BTN);
            SetButton("CancelButton", buttons & (DialogViewButton.CANCEL_BTN | DialogViewButton.CLOSE_BTN));
            SetButton("HelpButton", buttons & DialogViewButton.HELP_BTN);
            if ((buttons & DialogViewButton.CLOSE_BTN) != 0 && (buttons & DialogViewButton.CANCEL_BTN) == 0 && FindName("CancelButton") is ContentControl cancel)
                cancel.Content = "Close";
        }

        private void SetButton(string name, int shown)
        {
            if (FindName(name) is UIElement button)
                button.Visibility = shown != 0 ? Visibility.Visible : Visibility.Collapsed;
        }

        private static readonly Dictionary<int, string> ButtonNames = new Dictionary<int, string>
        {
            { DialogViewButton.OK_BTN, "OKButton" }, { DialogViewButton.APPLY_BTN, "ApplyButton" },
            { DialogViewButton.RESET_BTN, "ResetButton" }, { DialogViewButton.CANCEL_BTN, "CancelButton" },
            { DialogViewButton.HELP_BTN, "HelpButton" }, { DialogViewButton.CLOSE_BTN, "CancelButton" },
        };

        /// <summary>
        /// Enables or disables the frame's button whose DialogViewButton flag is button; other
        /// values are ignored.
        /// </summary>
        public void EnableButton(int button, bool isEnable)
        {
            if (ButtonNames.TryGetValue(button, out var name) && FindName(name) is UIElement element)
                element.IsEnabled = isEnable;
        }

        /// <summary>
        /// Makes the frame's button whose DialogViewButton flag is button the default (Enter) one.
        /// </summary>
        public void SetDefaultButton(int button)
        {
            foreach (var name in ButtonNames.Values.Distinct())
            {
                if (FindName(name) is System.Windows.Controls.Button element)
                    element.IsDefault = ButtonNames.TryGetValue(button, out var wanted) && wanted == name;
            }
        }

        /// <summary>
        /// Relabels buttons, keyed by their DialogViewButton flag; the label is a message id.
        /// </summary>
        public void CustomizeButtonLabel(Dictionary<int, string> labels)
        {
            foreach (var label in labels.Where(l => ButtonNames.ContainsKey(l.Key)))
            {
                if (FindName(ButtonNames[label.Key]) is ContentControl button)
                    button.Content = MessageUtil.FormattedApplicationString(label.Value) ?? label.Value;
            }
        }

        /// <summary>
        /// Called before the view model closes the frame. The frame hooks no window messages, so
        /// there is nothing to detach.
        /// </summary>
        protected void RemoveHwndSource()
        {
        }
    }
}
