/*
 * Builds and shows a dialog frame window around a content view of type TView bound to a view
 * model, using the size, title, button and handler settings put on the factory before the call.
 * Subclasses implement ShowDialog and call a CreateDialogView overload, which captures the focused
 * control, builds or reuses the frame through CreateDialogViewPre, shows it, then lets
 * InitDialogViewModelSetting give the view model its modeless state and stacking index.
 * StartOpening and CancelOpening bracket an opening with a busy flag and a wait cursor, and the
 * frame's Opened event clears the flag. Handlers and button labels take effect only when a new
 * frame is built.
 */
using VELDEVAN.Controls;
using VELDEVAN.Controls.Helper.DependencyInjection;
using static VELDEVAN.Controls.Theme;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Portability;
using Telerik.Windows.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Documents.Serialization;
using VELDEVAN.Portability.Helper;

namespace VELDEVAN.Framework
{
    public abstract class DialogFactory<TDialogModel, TDialogViewModel, TView>
        where TDialogModel : DialogModel
        where TDialogViewModel : DialogViewModel
        where TView : FrameworkElement, new()
    {
        /// <summary>
        /// The frame window from the last CreateDialogView call. It stays set after close, so
        /// HideDialog and UpdateLastModalDialog act on it, and CreateDialogViewPre reuses it when
        /// ReuseViewObjects is true.
        /// </summary>
        protected DialogViewBase _dialogView;
        /// <summary>
        /// Pairs of button flag and label id, created on first use and passed to the frame only
        /// when a new frame is built.
        /// </summary>
        private Dictionary<int, string> _customizedButtonLabels;

        private const DialogViewButtons DEFAULT_BUTTON = DialogViewButtons.OKCancel;

        /// <summary>
        /// Dialog pixel sizes for each device and theme; the constructor reads the medium touch
        /// width.
        /// </summary>
        public const int DIALOG_FENVIRO_TOUCH_SMALL_WIDTH = 720;
        public const int DIALOG_FENVIRO_TOUCH_SMALL_MIN_HEIGHT = 184;
        public const int DIALOG_FENVIRO_TOUCH_SMALL_MAX_HEIGHT = 1032;

        public const int DIALOG_FENVIRO_TOUCH_MEDIUM_WIDTH = 1368;
        public const int DIALOG_FENVIRO_TOUCH_MEDIUM_MIN_HEIGHT = 184;
        public const int DIALOG_FENVIRO_TOUCH_MEDIUM_MAX_HEIGHT = 1032;

        public const int DIALOG_FENVIRO_TOUCH_FULL_WIDTH = 1600;
        public const int DIALOG_FENVIRO_TOUCH_FULL_HEIGHT = 900;

        public const int DIALOG_NB_TOUCH_FULL_WIDTH = 1024;
        public const int DIALOG_NB_TOUCH_FULL_HEIGHT = 768;

        public const int DIALOG_NB_WIDTH = 1074;

        #region PROPERTIES

        public string Title { get; set; }
        public ImageSource TitleIcon { get; set; }
        public Style TitleBarStyle { get; set; }
        public double Width { get; set; }
        public double MinWidth { get; set; }
        public double Height { get; set; }
        public double MinHeight { get; set; }
        public WindowState WindowState { get; set; }
        public EventHandler WindowStateChanged { get; set; }
        public SizeChangedEventHandler SizeChanged { get; set; }
        public int Buttons { get; set; }
        public string OkButtonText { get; set; }
        public string CancelButtonText { get; set; }

        public string EngineType { get; set; }


        public bool HasCloseButton { get; set; }
        public EventHandler CloseHandler { get; set; }
        public CancelEventHandler ClosingHandler { get; set; }
        public EventHandler ClosedHandler { get; set; }
        public EventHandler OpenHandler { get; set; }

        public bool ShowInTaskbar { get; set; }
        public bool Topmost { get; set; }

        /// <summary>
        /// Adding a label for a button already in the map throws ArgumentException, because
        /// Dictionary.Add rejects duplicate keys.
        /// </summary>
        public void CustomizedButtonLabels(int button, string id)
        {
            _customizedButtonLabels = _customizedButtonLabels ?? (_customizedButtonLabels = new Dictionary<int, string>());
            _customizedButtonLabels.Add(button, id);
        }
        #endregion
        /// <summary>
        /// Modeless ì²˜ë¦¬í•  íƒ€ìž… ì„¤ì • ..
        /// </summary>
        public DialogFactoryManager.ModelessDialogTypes ModelessDialogType { get; set; } = DialogFactoryManager.ModelessDialogTypes.None;

        /// <summary>
        /// Zero sizes mean "not set": CreateDialogViewPre copies only values above zero, so the
        /// frame keeps its own size unless a caller assigns one. When IsFenviroTouch holds, the
        /// width starts at 1368 instead.
        /// </summary>
        public DialogFactory()
        {
            this.Buttons = (int)DEFAULT_BUTTON;
            this.Width = 0;
            this.Height = 0;
            this.MinWidth = 0;
            this.MinHeight = 0;

            // fenviro ì¼ ê²½ìš° Medium ì‚¬ì´ì¦ˆ ì ìš©
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                this.Width = DIALOG_FENVIRO_TOUCH_MEDIUM_WIDTH;
            }

            this.HasCloseButton = true;
            this.ShowInTaskbar = false;
            this.Topmost = false;
        }

        public abstract void ShowDialog();

        /// <summary>
        /// Does nothing before a frame exists; otherwise it marks the result as false before
        /// closing.
        /// </summary>
        public void HideDialog()
        {
            if (_dialogView != null)
            {
                _dialogView.DialogResult = false;
                _dialogView.CloseDialog();
            }
        }

        /// <summary>
        /// Does nothing before a frame exists.
        /// </summary>
        public void UpdateLastModalDialog()
        {
            if(_dialogView != null)
                _dialogView.UpdateLastModalDialog();
        }

        private static bool _isOpening = false;
        /// <summary>
        /// Returns true when an opening is already under way, which tells the caller to stop;
        /// otherwise it sets the wait cursor, marks the opening and returns false. The flag is a
        /// static field of a generic class, so each set of type arguments has its own flag, and
        /// factories of different closed types do not block each other. The frame's Opened handler
        /// or CancelOpening clears it.
        /// </summary>
        public bool StartOpening()
        {
            if (_isOpening)
            {
                Logger.Warn("another dialog opening is progress");
                return true;
            }
            else
            {
                MouseHelper.OverrideCursor = Cursors.Wait;
                Logger.Info("dialog opening is started");
                _isOpening = true;
                return false;
            }
        }

        /// <summary>
        /// Undoes StartOpening when a caller stops before showing a frame, by clearing both the
        /// flag and the wait cursor.
        /// </summary>
        public void CancelOpening()
        {
            Logger.Info("dialog opening is canceled");
            _isOpening = false;
            MouseHelper.OverrideCursor = null;
        }

        protected void CreateDialogView(TDialogViewModel viewModel, Action<string, object> callerback = null, bool isModeless = false, Window OwnerWindow = null, bool ShowAutoCloseDialog = false, bool isLastModalDialogUpdate=false)
        {
            CreateDialogView(viewModel, null, callerback, isModeless, OwnerWindow, ShowAutoCloseDialog, isLastModalDialogUpdate);
        }

        /// <summary>
        /// The control that had focus under the root visual when the dialog was requested. It is
        /// disabled while the dialog is open, then re-enabled and cleared on close.
        /// </summary>
        public System.Windows.Controls.Control lastFocusContent;

        /// <summary>
        /// Captures the focused control first, builds or reuses the frame, wires a one-shot Opened
        /// handler and shows the frame. InitDialogViewModelSetting runs after Show, so it sees the
        /// frame as shown with OwnerWindow and isModeless.
        /// </summary>
        protected void CreateDialogView(TDialogViewModel viewModel, TView view, Action<string, object> callerback = null, bool isModeless = false, Window OwnerWindow = null, bool ShowAutoCloseDialog = false, bool isLastModalDialogUpdate = false)
        {
            UIElement rootVisual = Portability.Application.Current.RootVisual;
            if (rootVisual != null)
                lastFocusContent = FocusManagerHelper.GetFocusedElement(rootVisual) as System.Windows.Controls.Control;

            CreateDialogViewPre(viewModel, view, callerback, isModeless);

            if (this._dialogView != null)
            {
                _dialogView.ShowAutoCloseDialog = ShowAutoCloseDialog;
                _dialogView.isLastModalDialogUpdate = isLastModalDialogUpdate;

                EventHandler openedHandler = null;
                // The handler removes itself, so it runs once per call even on a reused frame, and
                // it clears the busy flag set by StartOpening. A focused control that was already
                // disabled is forgotten so that closing will not enable it; an enabled one is
                // disabled until the frame closes.
                openedHandler = (s, e) =>
                {
                    _dialogView.Opened -= openedHandler;
                    DialogFactory<TDialogModel, TDialogViewModel, TView>._isOpening = false;
                    if (lastFocusContent != null)
                    {
                        if (!lastFocusContent.IsEnabled)
                        {
                            lastFocusContent = null;
                        }
                        else
                        {
                            lastFocusContent.IsEnabled = false;
                        }
                    }

                    // Attached only after the frame has opened, so a frame that never opens never
                    // touches the control.
                    _dialogView.Closed += (cs, ce) =>
                    {
                        if (lastFocusContent != null)
                        {
                            lastFocusContent.IsEnabled = true;
                            lastFocusContent = null;
                        }
                    };
                };
                _dialogView.Opened += openedHandler;
            }

            _dialogView.Show(isModeless, OwnerWindow, Topmost);

            InitDialogViewModelSetting(viewModel);
        }

        /// <summary>
        /// Works like the view-less overload but takes an authority key. The auto-close and
        /// last-modal-update options are not applied here.
        /// </summary>
        protected void CreateDialogView(TDialogViewModel viewModel, string KeyName,  Action<string, object> callerback = null, bool isModeless = false, Window OwnerWindow = null)
        {
            CreateDialogView(viewModel, null, KeyName, callerback, isModeless , OwnerWindow);
        }

        protected void CreateDialogView(TDialogViewModel viewModel, TView view, string KeyName, Action<string, object> callerback = null, bool isModeless = false, Window OwnerWindow = null)
        {
            UIElement rootVisual = Portability.Application.Current.RootVisual;
            lastFocusContent = FocusManagerHelper.GetFocusedElement(rootVisual) as System.Windows.Controls.Control;

            CreateDialogViewPre(viewModel, view, callerback, isModeless);
            // The frame disables content according to KeyName before the authority check below.
            _dialogView.DisableContentExecute(_dialogView.DialogContent, KeyName);

            if (!SystemState.LogonState.HasAuthority(KeyName))
            {
                NegateDisableContent();
            }

            if (this._dialogView != null)
            {
                EventHandler openedHandler = null;
                openedHandler = (s, e) =>
                {
                    _dialogView.Opened -= openedHandler;
                    DialogFactory<TDialogModel, TDialogViewModel, TView>._isOpening = false;
                    if (lastFocusContent != null)
                    {
                        if (!lastFocusContent.IsEnabled)
                        {
                            lastFocusContent = null;
                        }
                        else
                        {
                            lastFocusContent.IsEnabled = false;
                        }
                    }

                    _dialogView.Closed += (cs, ce) =>
                    {
                        if (lastFocusContent != null)
                        {
                            lastFocusContent.IsEnabled = true;
                            lastFocusContent = null;
                        }
                    };
                };
                _dialogView.Opened += openedHandler;
            }

            _dialogView.Show(isModeless, OwnerWindow, Topmost);

            InitDialogViewModelSetting(viewModel);
        }

        /// <summary>
        /// Shows the dialog and returns true only when type is NoEnableControl; any other type
        /// returns false with nothing built or shown. Unlike the other overloads, it does not
        /// disable the previously focused control. The type only gates the call, and the frame's
        /// modeless type still comes from the ModelessDialogType property when isModeless is true.
        /// Passing maxIcon as false hides the maximise button when a Title is set.
        /// </summary>
        protected bool CreateDialogView(TDialogViewModel viewModel, DialogFactoryManager.ModelessDialogTypes type,  bool maxIcon = true,
            Action<string, object> callerback = null, bool isModeless = false, Window OwnerWindow = null, bool ShowAutoCloseDialog = false)
        {

            if (type != DialogFactoryManager.ModelessDialogTypes.NoEnableControl)
                return false;
            UIElement rootVisual = Portability.Application.Current.RootVisual;
            if(rootVisual != null)
                lastFocusContent = FocusManagerHelper.GetFocusedElement(rootVisual) as System.Windows.Controls.Control;

            CreateDialogViewPre(viewModel, null, callerback, isModeless, maxIcon);

            if (this._dialogView != null)
            {
                _dialogView.ShowAutoCloseDialog = ShowAutoCloseDialog;
                // Clears the busy flag from StartOpening once the frame opens.
                _dialogView.Opened += (s, e) =>
                {
                    DialogFactory<TDialogModel, TDialogViewModel, TView>._isOpening = false;

                    _dialogView.Closed += (cs, ce) =>
                    {
                    };
                };
            }

            _dialogView.Show(isModeless, OwnerWindow, Topmost);

            InitDialogViewModelSetting(viewModel);

            return true;
        }
        /// <summary>
        /// Skipped for a null view model.
        /// </summary>
        private void InitDialogViewModelSetting(DialogViewModel vm)
        {
            if (vm == null)
                return;
            // DialogFactoryManager.OnModelessDialog reports whether the owner chain reaches a
            // modeless or typed frame before it reaches the main window.
            vm.OnModelessDialog = DialogFactoryManager.OnModelessDialog(this._dialogView);
            if (_dialogView.IsModeless)
                vm.ModelessDialogType = _dialogView.ModelessDialogType;
            if (vm.OnModelessDialog)
            {
                // Parent ì˜ ModalssDialogType ì„ ë°›ëŠ”ë‹¤..
                if (_dialogView.Owner is DialogViewBase dlg)
                {
                    // A dialog opened from a modeless dialog takes its owner's modeless type on
                    // both the frame and the view model, so the index below counts dialogs of that
                    // owner's type.
                    _dialogView.ModelessDialogType = vm.ModelessDialogType = dlg.ModelessDialogType;
                }
            }

            // The position within its stack is 0 for a modeless frame. A dialog on a modeless
            // dialog gets the open count for its type plus one, and any other dialog gets the open
            // modal count plus one. Example: with NumOfOpenedOnModal at 2, a plain modal dialog
            // gets index 3.
            vm.DialogIndex = _dialogView.IsModeless ? 0 : (vm.OnModelessDialog ? DialogFactoryManager.Instance.GetOnModelessDialogCount(vm.ModelessDialogType) + 1 : DialogFactoryManager.Instance.NumOfOpenedOnModal + 1);
            // The view model hears once that its dialog has closed.
            var view = _dialogView;
            EventHandler closed = null;
            closed = (s, e) => { view.Closed -= closed; vm.OnClosed(); };
            view.Closed += closed;
        }

        /// <summary>
        /// Builds a new frame only when none exists or ReuseViewObjects is false. A reused frame
        /// keeps its earlier handlers, content and button labels, while title, texts, sizes and the
        /// view model are applied on every call.
        /// </summary>
        private void CreateDialogViewPre(TDialogViewModel viewModel, TView view, Action<string, object> callerback = null, bool isModeless = false, bool maxIcon = true)
        {
            var startTick = Environment.TickCount;
            MouseHelper.OverrideCursor = Cursors.Wait;
            if (this._dialogView == null || !ReuseViewObjects)
            {
                // EngineType is pushed to the application before the content view is created.
                if (EngineType != null)
                {
                    (System.Windows.Application.Current as IItemsSettingsManager).CurrentEngineType = EngineType;
                }

                // Mouse or hybrid devices get the standard frame, and touch devices get the touch
                // frame, with a separate variant for the Ninth theme.
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse ||
                    SystemConfiguration.Current.PointingDevice == PointingDeviceType.Hybrid)
                {
                    this._dialogView = new DialogView(Buttons);
                }
                else
                {
                    if (SystemConfiguration.Current.Theme == ThemeType.Ninth)
                        _dialogView = new DialogTouchViewFenviro(Buttons);
                    else
                        _dialogView = new DialogTouchView(Buttons);
                }
                Logger.Debug("created dialog frame view ({0} ms)", Environment.TickCount - startTick);

                // Each handler is moved onto the frame and the property is cleared, so a later
                // rebuild of the frame does not attach it again.
                if (CloseHandler != null)
                {
                    _dialogView.WindowClose += CloseHandler;
                    CloseHandler = null;
                }

                _dialogView.ClosingHandler += ClosingHandler;
                ClosingHandler = null;

                if (ClosedHandler != null)
                {
                    _dialogView.Closed += ClosedHandler;
                    ClosedHandler = null;
                }

                if (OpenHandler != null)
                {
                    _dialogView.Opened += OpenHandler;
                    OpenHandler = null;
                }

                if (!HasCloseButton)
                {
                    _dialogView.HasCloseButton = false;
                }

                if (ShowInTaskbar)
                {
                    _dialogView.ShowInTaskbar = true;
                }

                // When no view is supplied, a new TView is created through its parameterless
                // constructor.
                if (view == null)
                {
                    _dialogView.DialogContent = Activator.CreateInstance<TView>();
                }
                else
                {
                    _dialogView.DialogContent = view;
                }

                // Content of this library's UserControl type takes the dialog theme colour only
                // when it has none set already.
                if (_dialogView.DialogContent is VELDEVAN.Controls.UserControl ucontrol)
                {
                    if (!ucontrol.ThemeColor.HasValue)
                    {
                        ucontrol.ThemeColor = DialogThemeColor.CurrentThemeColor;
                    }
                }

                Logger.Debug("created dialog content view ({0} ms)", Environment.TickCount - startTick);

                if (_customizedButtonLabels != null && _customizedButtonLabels.Count > 0)
                {
                    _dialogView.CustomizeButtonLabel(_customizedButtonLabels);
                }

                // Clears the wait cursor set above once the frame opens, and logs the time elapsed
                // since this build began.
                _dialogView.Opened += (sender, evt) =>
                    {
                        MouseHelper.OverrideCursor = null;
                        Logger.Debug("show dialog completed ({0} ms)", Environment.TickCount - startTick);
                    };

                // A frame meant for reuse is kept rather than destroyed on close, so the next call
                // can show it again.
                if (ReuseViewObjects)
                {
                    _dialogView.AutoDestroyOnClose = false;
                }

            }
            Logger.Debug("opening dialog {0} ({1} ms)",  _dialogView.DialogContent.GetType().Name , Environment.TickCount - startTick);

            // A null callback keeps the one stored by an earlier call.
            if (callerback != null)
            {
                _callerback = callerback;
            }

            if (Title != null)
            {
                this._dialogView.Title = Title;
            }
            // Settings driven by the title apply only when both a Title and a view model exist,
            // and maxIcon is read only here.
            if (Title != null && viewModel != null)
            {
                viewModel.DialogTitle = Title;
                // ì–˜ê¸°ì¸ì§€ í‹€ë¦°ì• ì¸ì§€ ì§€ì •
                viewModel.DialogTitleTrimming = TextTrimming.CharacterEllipsis.ToString();

                if (Title == ApplicationStrings.errorList_level_error)
                {
                    viewModel.IsVisibleError = Visibility.Visible;
                }
                if (Title == ApplicationStrings.errorList_level_info)
                {
                    viewModel.IsVisibleInfo = Visibility.Visible;
                }
                if (Title == ApplicationStrings.errorList_level_warning)
                {
                    viewModel.IsVisibleWarning = Visibility.Visible;
                }
                if (Title == ApplicationStrings.errorList_level_fatal)
                {
                    viewModel.IsVisibleError = Visibility.Visible;
                }
                else
                {
                    viewModel.IsVisibleNormal = Visibility.Visible;
                }

                if (!maxIcon)
                {
                    viewModel.MaxBtnVisibility = Visibility.Collapsed;
                }
            }

            if (OkButtonText != null && viewModel != null)
            {
                viewModel.OkButtonText = OkButtonText;
            }
            if (CancelButtonText != null && viewModel != null)
            {
                viewModel.CancelButtonText = CancelButtonText;
            }

            if (TitleIcon != null && viewModel != null)
            {
                viewModel.DialogTitleIcon = TitleIcon;
            }

            if (TitleBarStyle != null && viewModel != null)
            {
                viewModel.TitleBarStyle = TitleBarStyle;
            }

            // Only positive values are copied, so the zero defaults leave the frame's own sizes
            // alone.
            if (Width > 0)
            {
                this._dialogView.Width = Width;
            }

            if (Height > 0)
            {
                this._dialogView.Height = Height;
            }

            if (MinWidth > 0)
            {
                this._dialogView.MinWidth = MinWidth;
            }

            if (MinHeight > 0)
            {
                this._dialogView.MinHeight = MinHeight;
            }

            if (WindowState == WindowState.Maximized)   // Maximized í•œê°œì™¸ ì‚¬ìš©ê²½ìš° ì—†ìŒ
            {
                this._dialogView.WindowState = WindowState.Maximized;
            }

            if (WindowStateChanged != null)
            {
                this._dialogView.StateChanged += WindowStateChanged;
            }

            if (SizeChanged != null)
            {
                this._dialogView.SizeChanged += SizeChanged;
            }

            // On touch devices a width or height that has been set is fixed by making min and max
            // equal. For example, Width 1368 gives MinWidth = MaxWidth = 1368, which replaces the
            // MinWidth copied above.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                if (Width > 0)
                    this._dialogView.MinWidth = this._dialogView.MaxWidth = Width;

                if (Height > 0)
                    this._dialogView.MinHeight = this._dialogView.MaxHeight = Height;
            }

            this._dialogView.DataContext = viewModel;

            Logger.Debug("show dialog as modal ({0} ms)", Environment.TickCount - startTick);

            // On touch devices the soft keyboard is hidden when the dialog opens, unless it has
            // already started closing.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                // open ì´í›„
                this._dialogView.Opened += (s, e) =>
                {
                    if (SoftKeyboardManager.Instance.IsShowWindow)
                    {
                        if (!SoftKeyboardManager.Instance.IsCloseStart)
                            SoftKeyboardManager.Instance.Hide();
                    }
                };
            }
            // Modeless ê°’ì— ì„¤ì •
            if (isModeless)
                this._dialogView.ModelessDialogType = ModelessDialogType;
        
        }


        #region Begin  disable content access and execution - 2020.10.25

        /// <summary>
        /// Hook called by the KeyName overload when the logon state lacks authority for the key; it
        /// is empty here.
        /// </summary>
        public virtual void NegateDisableContent()
        {}
        #endregion

        private Action<string, object> _callerback;
        /// <summary>
        /// Passes a result straight to the callback stored by CreateDialogViewPre; nothing happens
        /// when no callback was given.
        /// </summary>
        public void SetFactoryProps(string result, object dict)
        {
            if (_callerback != null)
            {
                _callerback(result, dict);
            }
        }

        /// <summary>
        /// Does the same, but routes the callback, result and data through the frame. A stored
        /// callback implies that a frame was built, since CreateDialogViewPre sets both.
        /// </summary>
        public void SetFactoryPropsEX(string result, object dict)
        {
            if (_callerback != null)
            {
                _dialogView.SetFactoryProps(_callerback, result, dict);
            }
        }

        /// <summary>
        /// Does nothing unless a subclass overrides it.
        /// </summary>
        public virtual void ShowDialog(Action<string, object> callerback)
        {
        }

        /// <summary>
        /// A property for reusing Dialog view after the user closes it.
        /// By default, it is set to false.
        /// </summary>
        public bool ReuseViewObjects { get; set; }

        /// <summary>
        /// The current frame, or null before the first CreateDialogView call.
        /// </summary>
        public VELDEVAN.Framework.Views.DialogViewBase DialogView
        {
            get { return _dialogView; }
        }

        public void ShowEmptyDialog()
        {
            // Passes a null view model, so the setting steps that write to the view model skip it.
            CreateDialogView(default(TDialogViewModel), null, null, false, null, false, false);
        }
    }
}
