using System.Collections.Generic;
using System.Windows;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.Framework.ViewModels
{
    /// <summary>
    /// View model of the message windows that AsyncMessage opens: the title and text, which of
    /// the AsyncMessageButton buttons show, the "same for all" option and the radio choices.
    /// </summary>
    public class AsyncMessageVM : ViewModelBase
    {
        /// <summary>
        /// One radio choice of a single-selection message.
        /// </summary>
        public class RadioBottonInfo
        {
            public int Index { get; set; }
            public string Text { get; set; }
            public bool IsChecked { get; set; }
        }

        private int _buttons;

        public string MessageTitle { get; private set; }
        public string MessageText { get; private set; }

        /// <summary>
        /// The option check box's text; the box shows only when SetMessageParams asked for it.
        /// </summary>
        public string OptionMessage { get; private set; }
        public Visibility SameOptionVisibility { get; private set; } = Visibility.Collapsed;
        public bool SameOption { get; set; }

        public List<RadioBottonInfo> RadioInfoList { get; set; }
        public Visibility SingleOptionVisibility { get; set; } = Visibility.Collapsed;

        public Visibility IsIndicatorVisible { get; set; } = Visibility.Collapsed;
        public bool IsBusyState { get; set; }

        public bool OnModelessDialog { get; set; }
        public int DialogIndex { get; set; }
        public DialogFactoryManager.ModelessDialogTypes ModelessDialogType { get; set; }

        /// <summary>
        /// Without a title tag the title follows the message type.
        /// </summary>
        public void SetMessageParams(AsyncMessageType type, int btn, int defaultBtn, string titleTag, string msg, bool sameOption, string optionMsgTag)
        {
            _buttons = btn;
            MessageText = msg;
            if (titleTag != null)
                MessageTitle = MessageUtil.FormattedApplicationString(titleTag);
            else if (type == AsyncMessageType.Error)
                MessageTitle = ApplicationStrings.errorList_level_error;
            else if (type == AsyncMessageType.Warn)
                MessageTitle = ApplicationStrings.errorList_level_warning;
            else
                MessageTitle = ApplicationStrings.errorList_level_info;
            if (sameOption)
            {
                SameOptionVisibility = Visibility.Visible;
                OptionMessage = optionMsgTag == null ? null : MessageUtil.FormattedMessageString(optionMsgTag);
            }
            OnPropertyChanged(null);
        }

        public Visibility OKButtonVisibility { get { return ButtonVisibility(AsyncMessageButton.OK_BTN); } }
        public Visibility CancelButtonVisibility { get { return ButtonVisibility(AsyncMessageButton.CANCEL_BTN); } }
        public Visibility YesButtonVisibility { get { return ButtonVisibility(AsyncMessageButton.YES_BTN); } }
        public Visibility NoButtonVisibility { get { return ButtonVisibility(AsyncMessageButton.NO_BTN); } }
        public Visibility RetryButtonVisibility { get { return ButtonVisibility(AsyncMessageButton.RETRY_BTN); } }
        public Visibility StopButtonVisibility { get { return ButtonVisibility(AsyncMessageButton.STOP_BTN); } }
        public Visibility IgnoreButtonVisibility { get { return ButtonVisibility(AsyncMessageButton.IGNORE_BTN); } }
        public Visibility CloseButtonVisibility { get { return ButtonVisibility(AsyncMessageButton.CLOSE_BTN); } }

        private Visibility ButtonVisibility(int button)
        {
            return (_buttons & button) != 0 ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Called when the message window has closed: the busy indicator stops.
        /// </summary>
        public void MessageClosed()
        {
            IsBusyState = false;
            IsIndicatorVisible = Visibility.Collapsed;
            OnPropertyChanged(null);
        }
    }
}
