using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using VELDEVAN.Framework.Views;

namespace VELDEVAN.Framework.ViewModels
{
    /// <summary>
    /// Base of the view models that a DialogFactory shows in a dialog frame. OK applies and Cancel
    /// cancels through the derived class; each closes the frame when it reports success.
    /// </summary>
    public abstract class DialogViewModel : ViewModelBase
    {
        public abstract bool Modified { get; }
        public abstract void Apply(Action<bool> completed);
        public abstract void Reset(Action<bool> completed);
        public abstract void Cancel(Action<bool> completed);

        #region Frame settings (set by DialogFactory)

        public bool OnModelessDialog { get; set; }
        public DialogFactoryManager.ModelessDialogTypes ModelessDialogType { get; set; }

        /// <summary>
        /// Position among the open dialogs of the same group: 1 for the first modal dialog, 2 for
        /// one opened over it, and 0 for a modeless dialog.
        /// </summary>
        public int DialogIndex { get; set; }

        private string _dialogTitle;
        public string DialogTitle { get { return _dialogTitle; } set { _dialogTitle = value; OnPropertyChanged("DialogTitle"); } }
        public string DialogTitleTrimming { get; set; }
        public ImageSource DialogTitleIcon { get; set; }
        public Style TitleBarStyle { get; set; }
        public string OkButtonText { get; set; }
        public string CancelButtonText { get; set; }
        public Visibility IsVisibleError { get; set; } = Visibility.Collapsed;
        public Visibility IsVisibleInfo { get; set; } = Visibility.Collapsed;
        public Visibility IsVisibleWarning { get; set; } = Visibility.Collapsed;
        public Visibility IsVisibleNormal { get; set; } = Visibility.Collapsed;
        public Visibility MaxBtnVisibility { get; set; } = Visibility.Visible;

        #endregion

        #region Enable state

        private bool _enableWindow = true;
        public bool EnableWindow { get { return _enableWindow; } private set { _enableWindow = value; OnPropertyChanged("EnableWindow"); } }

        /// <summary>
        /// Only the topmost dialog of its group takes input: a modal dialog while its index equals
        /// the number of open modal dialogs, a child of a modeless dialog while its index equals
        /// the count of open children of that type, and a modeless dialog while no child of its
        /// type is open.
        /// </summary>
        public void UpdateEnableWindow()
        {
            var manager = DialogFactoryManager.Instance;
            if (DialogIndex == 0)
                EnableWindow = manager.EnableModelessDialog(ModelessDialogType);
            else if (OnModelessDialog)
                EnableWindow = DialogIndex == manager.GetOnModelessDialogCount(ModelessDialogType);
            else
                EnableWindow = DialogIndex == manager.NumOfOpenedOnModal;
        }

        #endregion

        #region Buttons

        public ICommand OkCommand { get { return new DelegateCommand<DialogViewBase>(view => Apply(result => Close(view, result, true))); } }
        public ICommand CancelCommand { get { return new DelegateCommand<DialogViewBase>(view => Cancel(result => Close(view, result, false))); } }

        /// <summary>
        /// Runs the command given to setThirdExtraButton, with this view model as parameter.
        /// </summary>
        public ICommand ThirdExtraCommand { get { return new DelegateCommand<DialogViewBase>(view => { if (ThirdExtraButtonCommand != null) ThirdExtraButtonCommand.Execute(this); }); } }

        private static void Close(DialogViewBase view, bool result, bool dialogResult)
        {
            if (result && view != null)
            {
                view.DialogResult = dialogResult;
                view.CloseDialog();
            }
        }

        public string FirstExtraButtonText { get; private set; }
        public ICommand FirstExtraButtonCommand { get; private set; }
        public Visibility FirstExtraButtonVisibility { get { return FirstExtraButtonCommand == null ? Visibility.Collapsed : Visibility.Visible; } }
        public string SecondExtraButtonText { get; private set; }
        public ICommand SecondExtraButtonCommand { get; private set; }
        public Visibility SecondExtraButtonVisibility { get { return SecondExtraButtonCommand == null ? Visibility.Collapsed : Visibility.Visible; } }
        public string ThirdExtraButtonText { get; private set; }
        public ICommand ThirdExtraButtonCommand { get; private set; }
        public Visibility ThirdExtraButtonVisibility { get { return ThirdExtraButtonCommand == null ? Visibility.Collapsed : Visibility.Visible; } }

        /// <summary>
        /// Places of the Reset, Cancel and OK buttons in the dialog's button row; a dialog may move them.
        /// </summary>
        public int ResetButtonColumn { get; set; } = 5;
        public int CancelButtonColumn { get; set; } = 6;
        public int OkButtonColumn { get; set; } = 4;
        /// <summary>
        /// Width of the dialog's standard buttons.
        /// </summary>
        public int StandardWidth { get; set; }
        /// <summary>
        /// Whether the dialog prints (its OK button prints), and the style of that button.
        /// </summary>
        public bool IsPrintDialog { get; set; }
        public Style OKButtonStyle { get; set; }

        public void setFirstExtraButton(string text, ICommand command)
        {
            FirstExtraButtonText = text;
            FirstExtraButtonCommand = command;
            OnPropertyChanged(null);
        }

        public void setSecondExtraButton(string text, ICommand command)
        {
            SecondExtraButtonText = text;
            SecondExtraButtonCommand = command;
            OnPropertyChanged(null);
        }

        public void setThirdExtraButton(string text, ICommand command)
        {
            ThirdExtraButtonText = text;
            ThirdExtraButtonCommand = command;
            OnPropertyChanged(null);
        }

        #endregion

        private bool _isBusyState;

        /// <summary>
        /// While set, the dialog shows its busy indicator over its content.
        /// </summary>
        public bool IsBusyState { get { return _isBusyState; } set { _isBusyState = value; OnPropertyChanged("IsBusyState"); } }

        /// <summary>
        /// Called once the dialog showing this view model has closed.
        /// </summary>
        public virtual void OnClosed()
        {
        }
    }
}
