/*
 * Backs the device-link profile adjustment dialog. It passes the model's settings to the view,
 * turns raw radio codes and file-type numbers into localized label texts, and supplies the
 * dialog's commands. Every nested command holds the same model, handed over by the view model's
 * lazily created command properties. Five of the commands open a further dialog through a factory
 * and ignore its result. Init, Undo and Redo instead call an asynchronous request on the model and
 * show an error message when it reports anything but NoError. Model change events are re-raised
 * under the names the view binds, and the theme-dependent brushes and margins are rebuilt on every
 * read.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Input;
using System.ComponentModel;

using TalviTec.PPSP.ResourceManager.Cms.Models;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// View model for the adjustment dialog. Nearly every property reads or writes through
    /// base.Model, so the only state this class keeps is the cached command instances.
    /// </summary>
    public class DeviceLinkProfileAdjustVM : PropsDialogViewModel<DeviceLinkProfileAdjustModel>
    {
        // コマンド
         /// <summary>
        /// DeviceLinkProfile AdjustByGridコマンド定義クラス
        /// </summary>
        public class DeviceLinkProfileAdjustAdjustByGridCommand : ICommand
        {
            /// <summary>
            /// Model that the opened dialog works on; set once by the constructor.
            /// </summary>
            private DeviceLinkProfileAdjustModel _model;

            public DeviceLinkProfileAdjustAdjustByGridCommand(DeviceLinkProfileAdjustModel model)
            {
                _model = model;
            }

            /// <summary>
            /// Raises CanExecuteChanged only when a handler is attached. CanExecute here is
            /// constant, so nothing in this class calls it.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    this.CanExecuteChanged.Invoke(this, EventArgs.Empty);
                }
            }

            /// <summary>
            /// Always enabled: the grid dialog can be opened whatever the model's init, undo or
            /// redo state is.
            /// </summary>
            public bool CanExecute(object parameter)
            {
                return true;
                
            }

            /// <summary>
            /// Kept for ICommand; raised only through RaiseCanExecuteChanged.
            /// </summary>
            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                // Opens the adjustment dialog in Grid mode on the shared model. The completion
                // callback is empty, so the result and the returned dictionary are discarded and
                // this command does nothing after the dialog closes.
                new DeviceLinkProfileAdjustProfFactory( _model, DeviceLinkProfileAdjustmentBy.Grid).ShowDialog((result, dict) =>
                    {
                    });
            }
        }

        /// <summary>
        /// DeviceLinkProfile AdjustByCmykコマンド定義クラス
        /// </summary>
        public class DeviceLinkProfileAdjustAdjustByCmykCommand : ICommand
        {
            private DeviceLinkProfileAdjustModel _model;

            public DeviceLinkProfileAdjustAdjustByCmykCommand(DeviceLinkProfileAdjustModel model)
            {
                _model = model;
            }

            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    this.CanExecuteChanged.Invoke(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                return true;

            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                // Same flow as the grid command, but the factory is told to adjust by CMYK. The
                // DeviceLinkProfileAdjustmentBy value is the only difference between the two
                // commands.
                new DeviceLinkProfileAdjustProfFactory(_model, DeviceLinkProfileAdjustmentBy.Cmyk).ShowDialog((result, dict) =>
                {
                });
            }
        }

        /// <summary>
        /// DeviceLinkProfile KeepPureColorSettingコマンド定義クラス
        /// </summary>
        public class DeviceLinkProfileAdjustKeepPureColorSettingCommand : ICommand
        {
            private DeviceLinkProfileAdjustModel _model;

            public DeviceLinkProfileAdjustKeepPureColorSettingCommand(DeviceLinkProfileAdjustModel model)
            {
                _model = model;
            }

            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    this.CanExecuteChanged.Invoke(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                return true;

            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                // Opens the pure-colour keeping dialog through its own factory, which takes only
                // the model; the callback ignores the outcome.
                new DeviceLinkProfileAdjustKeepPureColorFactory(_model).ShowDialog((result, dict) =>
                {
                });
            }
        }

        /// <summary>
        /// DeviceLinkProfile ShowLutコマンド定義クラス
        /// </summary>
        public class DeviceLinkProfileAdjustShowLutCommand : ICommand
        {
            private DeviceLinkProfileAdjustModel _model;

            public DeviceLinkProfileAdjustShowLutCommand(DeviceLinkProfileAdjustModel model)
            {
                _model = model;
            }

            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    this.CanExecuteChanged.Invoke(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                return true;

            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                // Opens the LUT dialog for the current model. As with the other dialog commands,
                // nothing happens here when that dialog closes.
                new DeviceLinkProfileAdjustLutFactory(_model).ShowDialog((result, dict) =>
                {
                });
            }
        }

        /// <summary>
        /// DeviceLinkProfile UserAdjustmentCurveコマンド定義クラス
        /// </summary>
        public class DeviceLinkProfileAdjustUserAdjustmentCurveCommand : ICommand
        {
            private DeviceLinkProfileAdjustModel _model;

            public DeviceLinkProfileAdjustUserAdjustmentCurveCommand(DeviceLinkProfileAdjustModel model)
            {
                _model = model;
            }

            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    this.CanExecuteChanged.Invoke(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                return true;

            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                // Opens the user adjustment curve dialog; its result is ignored here.
                new DeviceLinkProfileAdjustUserAdjustmentCurveFactory(_model).ShowDialog((result, dict) =>
                {
                });
            }
        }

        /// <summary>
        /// DeviceLinkProfile InitCommand コマンド定義クラス
        /// </summary>
        public class DeviceLinkProfileAdjustInitCommand : ICommand
        {
            /// <summary>
            /// Shared model; its IsInit flag decides whether this command is enabled.
            /// </summary>
            private DeviceLinkProfileAdjustModel _model;

            public DeviceLinkProfileAdjustInitCommand(DeviceLinkProfileAdjustModel model)
            {
                _model = model;
                // Subscribing in the constructor ties the enabled state to the model from the
                // moment InitCommand is first read. Nothing here detaches the handler, so the
                // model keeps a reference to this command for as long as the model lives.
                _model.PropertyChanged += new PropertyChangedEventHandler(_model_PropertyChanged);
            }

            private void _model_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                // Only an IsInit change can alter CanExecute, so other notifications are ignored.
                // The string must match the model's property name exactly, or the button state
                // stops following the model.
                if (e.PropertyName == "IsInit")
                {
                    RaiseCanExecuteChanged();
                }
            }

            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    this.CanExecuteChanged.Invoke(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                // Read fresh on every query, so a control that re-queries after CanExecuteChanged
                // sees the model's current flag.
                bool canExecute = _model.IsInit;
                return canExecute;

            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                // Asks the model to reload the profile. The callback receives the outcome; any
                // result other than NoError shows the reload error message, and success is silent
                // here.
                _model.RequestReloadDeviceLinkProfile((CmsResDlpAdjustResult completed) =>
                    {
                        if (completed != CmsResDlpAdjustResult.NoError)
                        {
                            AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_reload_error");
                        }
                    });
            }

        }

        /// <summary>
        /// DeviceLinkProfile UndoCommand コマンド定義クラス
        /// </summary>
        public class DeviceLinkProfileAdjustUndoCommand : ICommand
        {
            private DeviceLinkProfileAdjustModel _model;

            public DeviceLinkProfileAdjustUndoCommand(DeviceLinkProfileAdjustModel model)
            {
                _model = model;
                _model.PropertyChanged += new PropertyChangedEventHandler(_model_PropertyChanged);
            }

            private void _model_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                // Same pattern as InitCommand, but following IsUndo, so the Undo button enables
                // and disables as the model toggles that flag.
                if (e.PropertyName == "IsUndo")
                {
                    RaiseCanExecuteChanged();
                }
            }

            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    this.CanExecuteChanged.Invoke(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                // Enabled exactly while the model reports IsUndo as true.
                bool canExecute = _model.IsUndo;
                return canExecute;

            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                // Requests an undo on the model. A result other than NoError shows the undo error
                // message; a successful undo reports nothing here.
                _model.RequestUndoDeviceLinkProfileModified((CmsResDlpAdjustResult completed) =>
                {
                    if (completed != CmsResDlpAdjustResult.NoError)
                    {
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_undo_error");
                    }
                });
            }
        }

        /// <summary>
        /// DeviceLinkProfile RedoCommand コマンド定義クラス
        /// </summary>
        public class DeviceLinkProfileAdjustRedoCommand : ICommand
        {
            private DeviceLinkProfileAdjustModel _model;

            public DeviceLinkProfileAdjustRedoCommand(DeviceLinkProfileAdjustModel model)
            {
                _model = model;
                _model.PropertyChanged += new PropertyChangedEventHandler(_model_PropertyChanged);
            }

            private void _model_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                // Follows IsRedo only; other model notifications leave the Redo button state
                // untouched.
                if (e.PropertyName == "IsRedo")
                {
                    RaiseCanExecuteChanged();
                }
            }

            public void RaiseCanExecuteChanged()
            {
                if (CanExecuteChanged != null)
                {
                    this.CanExecuteChanged.Invoke(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                bool canExecute = _model.IsRedo;
                return canExecute;

            }

            public event EventHandler CanExecuteChanged;

            public void Execute(object parameter)
            {
                // Requests a redo. Only a non-NoError result has a visible effect, the redo error
                // message.
                _model.RequestRedoDeviceLinkProfileModified((CmsResDlpAdjustResult completed) =>
                {
                    if (completed != CmsResDlpAdjustResult.NoError)
                    {
                        AsyncMessage.ShowErrorMessage(null, "deviceLinkAjst_redo_error");
                    }
                });
            }
        }

        // コマンド実体
        private DeviceLinkProfileAdjustAdjustByGridCommand _adjustByGridCommand;
        /// <summary>
        /// Caches for the command properties below. Each stays null until its property is first
        /// read, then holds the single instance the view binds to.
        /// </summary>
        private DeviceLinkProfileAdjustAdjustByCmykCommand _adjustByCmykCommand;
        private DeviceLinkProfileAdjustKeepPureColorSettingCommand _keepPureColorSettingCommand;
        private DeviceLinkProfileAdjustShowLutCommand _showLutCommand;
        private DeviceLinkProfileAdjustUserAdjustmentCurveCommand _userAdjustmentCurveCommand;
        private DeviceLinkProfileAdjustInitCommand _initCommand;
        private DeviceLinkProfileAdjustUndoCommand _undoCommand;
        private DeviceLinkProfileAdjustRedoCommand _redoCommand;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">model</param>
        public DeviceLinkProfileAdjustVM(DeviceLinkProfileAdjustModel model)
            : base(model)
        {
            // The view model listens to the model for its whole lifetime. The handler below
            // decides under which names each change is re-raised to the view.
            model.PropertyChanged += new PropertyChangedEventHandler(_model_PropertyChanged);
        }

        #region プロパティ変更通知

        /// <summary>
        /// プロパティ変更通知ハンドラ
        /// </summary>
        /// <param name="sender">DeviceLinkProfileAdjustModel</param>
        /// <param name="e">PropertyChangedEventArgs</param>
        private void _model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A null or empty name means every property may have changed. Re-raising with null
            // makes the view refresh every binding, including the label and theme properties that
            // compute their value on each read.
            if (String.IsNullOrEmpty(e.PropertyName))
            {
                // null or empty的な＝＞全て変更したものとみなして通知
                OnPropertyChanged(null);
            }
            else
            {
                // The model raises the raw radio names, but the view binds the "Str" texts, so
                // those four are renamed before being forwarded. BlackPointRadio, KKeepRadio and
                // K100Radio are passed through under their own names, and their "Str" bindings are
                // refreshed as well.
                switch (e.PropertyName)
                {
                    case "BlackPointRadio": OnPropertyChanged(e.PropertyName); OnPropertyChanged("BlackPointRadioStr"); break;
                    case "KKeepRadio": OnPropertyChanged(e.PropertyName); OnPropertyChanged("KKeepRadioStr"); break;
                    case "K100Radio": OnPropertyChanged(e.PropertyName); OnPropertyChanged("K100RadioStr"); break;
                    // Because only the Str name is raised for these four, a view element bound
                    // directly to KOneColorRadio or PureColorC/M/YRadio is not told when the model
                    // changes that value.
                    case "KOneColorRadio": OnPropertyChanged("KOneColorRadioStr"); break;
                    case "PureColorCRadio": OnPropertyChanged("PureColorCRadioStr"); break;
                    case "PureColorMRadio": OnPropertyChanged("PureColorMRadioStr"); break;
                    case "PureColorYRadio": OnPropertyChanged("PureColorYRadioStr"); break;
                    // PaperColorCorrectRadio, PrecisionRadio and GamutCompRadio fall through to
                    // here under their own names. That works because the properties of those names
                    // in this class already return label text.
                    default: OnPropertyChanged(e.PropertyName); break;
                }
            }
        }
        #endregion

        /// <summary>
        ///  適用処理
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Apply is left to the base class, and completed is passed straight through.
            base.Apply(completed);
        }

        /// <summary>
        ///  キャンセル処理
        /// </summary>
        public override void Cancel(Action<bool> completed)
        {
            // Cancel skips base.Cancel and hands the callback to the model, so any cancel handling
            // in the base class is not run.
            base.Model.Cancel(completed);
        }

        #region コマンドプロパティ

        /// <summary>
        /// コマンド: DeviceLinkProfileAdjustByGridCommand
        /// </summary>
        public DeviceLinkProfileAdjustAdjustByGridCommand AdjustByGridCommand
        {
            get
            {
                // Created on first read and reused afterwards. Every binding therefore gets the
                // same instance, and its CanExecuteChanged subscribers stay attached.
                if (_adjustByGridCommand == null)
                {
                    _adjustByGridCommand = new DeviceLinkProfileAdjustAdjustByGridCommand(base.Model);
                }
                return _adjustByGridCommand;
            }
            // Empty setter: assignments, for example from a binding, are accepted and ignored.
            set
            {
            }
        }

        /// <summary>
        /// コマンド: DeviceLinkProfileAdjustByCmykCommand
        /// </summary>
        public DeviceLinkProfileAdjustAdjustByCmykCommand AdjustByCmykCommand
        {
            get
            {
                if (_adjustByCmykCommand == null)
                {
                    _adjustByCmykCommand = new DeviceLinkProfileAdjustAdjustByCmykCommand(base.Model);
                }
                return _adjustByCmykCommand;
            }
            set
            {
            }
        }

        /// <summary>
        /// コマンド: DeviceLinkProfileKeepPureColorSettingCommand
        /// </summary>
        public DeviceLinkProfileAdjustKeepPureColorSettingCommand KeepPureColorSettingCommand
        {
            get
            {
                if (_keepPureColorSettingCommand == null)
                {
                    _keepPureColorSettingCommand = new DeviceLinkProfileAdjustKeepPureColorSettingCommand(base.Model);
                }
                return _keepPureColorSettingCommand;
            }
            set
            {
            }
        }

        /// <summary>
        /// コマンド: DeviceLinkProfileShowLutCommand
        /// </summary>
        public DeviceLinkProfileAdjustShowLutCommand ShowLutCommand
        {
            get
            {
                if (_showLutCommand == null)
                {
                    _showLutCommand = new DeviceLinkProfileAdjustShowLutCommand(base.Model);
                }
                return _showLutCommand;
            }
            set
            {
            }
        }

        /// <summary>
        /// コマンド: DeviceLinkProfileUserAdjustmentCurveCommand
        /// </summary>
        public DeviceLinkProfileAdjustUserAdjustmentCurveCommand UserAdjustmentCurveCommand
        {
            get
            {
                if (_userAdjustmentCurveCommand == null)
                {
                    _userAdjustmentCurveCommand = new DeviceLinkProfileAdjustUserAdjustmentCurveCommand(base.Model);
                }
                return _userAdjustmentCurveCommand;
            }
            set
            {
            }
        }

        /// <summary>
        /// コマンド: DeviceLinkProfile InitCommand
        /// </summary>
        public DeviceLinkProfileAdjustInitCommand InitCommand
        {
            get
            {
                if (_initCommand == null)
                {
                    // Creating the command here is also when it starts listening for IsInit
                    // changes, since its constructor does the subscribing.
                    _initCommand = new DeviceLinkProfileAdjustInitCommand(base.Model);
                }
                return _initCommand;
            }
            set
            {
            }
        }

        /// <summary>
        /// コマンド: DeviceLinkProfile UndoCommand
        /// </summary>
        public DeviceLinkProfileAdjustUndoCommand UndoCommand
        {
            get
            {
                if (_undoCommand == null)
                {
                    // The first read of UndoCommand is when the command begins following IsUndo.
                    _undoCommand = new DeviceLinkProfileAdjustUndoCommand(base.Model);
                }
                return _undoCommand;
            }
            set
            {
            }
        }

        /// <summary>
        /// コマンド: DeviceLinkProfile RedoCommand
        /// </summary>
        public DeviceLinkProfileAdjustRedoCommand RedoCommand
        {
            get
            {
                if (_redoCommand == null)
                {
                    _redoCommand = new DeviceLinkProfileAdjustRedoCommand(base.Model);
                }
                return _redoCommand;
            }
            set
            {
            }
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// プロパティ: ResourceName
        /// </summary>
        public string ResourceName
        {
            get { return base.Model.ResourceName; }
            set { base.Model.ResourceName = value; }
        }

        /// <summary>
        /// プロパティ: ThemeBackgroundcolor
        /// </summary>
        public Brush ThemeBackgroundcolor
        {
            get
            {
                // A new brush is built on every read, and this property raises no notification of
                // its own. Blue gets a darker gray (136,136,136) than the light gray (246,246,246)
                // used for every other theme.
                if (SystemConfiguration.Current.Theme == ThemeType.Blue)
                {
                    return new SolidColorBrush(Color.FromArgb(255, 136, 136, 136));
                }
                else
                {
                    return new SolidColorBrush(Color.FromArgb(255, 246, 246, 246));
                }
            }
        }

        /// <summary>
        /// プロパティ: ThemeBordercolor
        /// </summary>
        public Brush ThemeBordercolor
        {
            get
            {
                // The reverse of the background pair: Blue gets a light border (211) and every
                // other theme a dark one (68).
                if (SystemConfiguration.Current.Theme == ThemeType.Blue)
                {
                    return new SolidColorBrush(Color.FromArgb(255, 211, 211, 211));
                }
                else
                {
                    return new SolidColorBrush(Color.FromArgb(255, 68, 68, 68));
                }
            }
        }
        /// <summary>
        /// プロパティ: DLP Comment
        /// </summary>
        public string Comment
        {
            get { return base.Model.Comment; }
            set { base.Model.Comment = value; }
        }

        /// <summary>
        /// プロパティ:Input File Name
        /// </summary>
        public string InputFileName
        {
            get
            {
                return base.Model.InputFileName;
            }
            // Empty setter: the file names are shown but cannot be changed from the view.
            set
            {
            }
        }

        /// <summary>
        /// プロパティ:Input File Kind
        /// </summary>
        public string InputFileKind
        {
            get
            {
                // Shows the localized label for the model's numeric kind rather than the number;
                // FileTypeToString holds the mapping.
                return FileTypeToString(base.Model.InputFileKind);
            }
            set
            {
            }
        }

        /// <summary>
        /// プロパティ:Output File Name
        /// </summary>
        public string OutputFileName
        {
            get
            {
                return base.Model.OutputFileName;
            }
            set
            {
            }
        }

        /// <summary>
        /// プロパティ:Output File Kind
        /// </summary>
        public string OutputFileKind
        {
            get
            {
                return FileTypeToString(base.Model.OutputFileKind);
            }
            set
            {
            }
        }

        /// <summary>
        /// プロパティ: PaperColorCorrectRadio
        /// </summary>
        public string PaperColorCorrectRadio
        {
            // The getter and setter use different forms. The setter stores a raw code in the
            // model, while the getter returns the label for the stored code; for example, after
            // setting "3" the property reads back as the relative-mid label.
            get { return PaperColorCorrectRadioToString(); }
            set
            {
                // A null value leaves the model's code unchanged.
                if (value != null)
                    base.Model.PaperColorCorrectRadio = value;
            }
        }

        /// <summary>
        /// プロパティ: PrecisionRadio
        /// </summary>
        public string PrecisionRadio
        {
            // Same split as PaperColorCorrectRadio: setting "17" stores the code and reading
            // returns the high-quality label. A code other than "9" or "17" reads back as an empty
            // string.
            get { return PrecisionRadioToString(); }
            set
            {
                if (value != null)
                    base.Model.PrecisionRadio = value;
            }
        }

        /// <summary>
        /// プロパティ: GamutCompRadio
        /// </summary>
        public string GamutCompRadio
        {
            // Setting "0" stores the code and reading returns the perceptual label. Any code other
            // than "0" or "1" reads as the saturation label.
            get { return GamutCompRadioToString(); }
            set
            {
                if (value != null)
                    base.Model.GamutCompRadio = value;
            }
        }

        /// <summary>
        /// プロパティ: BlackPointRadio
        /// </summary>
        public string BlackPointRadio
        {
            // Unlike the three properties above, this getter returns the raw code; the label is in
            // BlackPointRadioStr.
            get { return base.Model.BlackPointRadio; }
            set
            {
                if (value != null)
                    base.Model.BlackPointRadio = value;
            }
        }

        /// <summary>
        /// プロパティ: BlackPointRadio String
        /// </summary>
        public string BlackPointRadioStr
        {
            // Uses the keep/unkeep mapping, so only "1" reads as keep. The empty setter ignores
            // writes.
            get { return PureColorToString(BlackPointRadio); }
            set {
            }
        }

        /// <summary>
        /// プロパティ: KKeepRadio
        /// </summary>
        public string KKeepRadio
        {
            get { return base.Model.KKeepRadio; }
            set
            {
                if (value != null)
                    base.Model.KKeepRadio = value;
            }
        }

        /// <summary>
        /// プロパティ: KKeepRadio String
        /// </summary>
        public string KKeepRadioStr
        {
            // Refreshed when the model reports KKeepRadio, through the forwarding switch.
            get { return PureColorToString(KKeepRadio); }
            set
            {
            }
        }

        /// <summary>
        /// プロパティ: KOneColorRadio
        /// </summary>
        public string KOneColorRadio
        {
            get { return base.Model.KOneColorRadio; }
            set
            {
                if (value != null)
                    base.Model.KOneColorRadio = value;
            }
        }

        /// <summary>
        /// プロパティ: KOneColorRadio String
        /// </summary>
        public string KOneColorRadioStr
        {
            // Raised directly by the forwarding switch when the model reports KOneColorRadio.
            get { return PureColorToString(KOneColorRadio); }
            set
            {
            }
        }

        /// <summary>
        /// プロパティ: K100Radio
        /// </summary>
        public string K100Radio
        {
            get { return base.Model.K100Radio; }
            set
            {
                if (value != null)
                    base.Model.K100Radio = value;
            }
        }

        /// <summary>
        /// プロパティ: K100Radio String
        /// </summary>
        public string K100RadioStr
        {
            // Uses the three-way K100 mapping instead of keep/unkeep: "1" gives monochrome, "2"
            // gives mixed, and anything else gives the unkeep text.
            get { return KeepK100ToString(K100Radio); }
            set
            {
            }
        }

        /// <summary>
        /// プロパティ: PureColorCRadio
        /// </summary>
        public string PureColorCRadio
        {
            get { return base.Model.PureColorCRadio; }
            set
            {
                if (value != null)
                    base.Model.PureColorCRadio = value;
            }
        }

        /// <summary>
        /// プロパティ: PureColorCRadio String
        /// </summary>
        public string PureColorCRadioStr
        {
            get { return PureColorToString(PureColorCRadio); }
            set
            {
            }
        }

        /// <summary>
        /// プロパティ: PureColorMRadio
        /// </summary>
        public string PureColorMRadio
        {
            get { return base.Model.PureColorMRadio; }
            set
            {
                if (value != null)
                    base.Model.PureColorMRadio = value;
            }
        }

        /// <summary>
        /// プロパティ: PureColorMRadio String
        /// </summary>
        public string PureColorMRadioStr
        {
            get { return PureColorToString(PureColorMRadio); }
            set
            {
            }
        }

        /// <summary>
        /// プロパティ: PureColorYRadio
        /// </summary>
        public string PureColorYRadio
        {
            get { return base.Model.PureColorYRadio; }
            set
            {
                if (value != null)
                    base.Model.PureColorYRadio = value;
            }
        }

        /// <summary>
        /// プロパティ: PureColorYRadio String
        /// </summary>
        public string PureColorYRadioStr
        {
            get { return PureColorToString(PureColorYRadio); }
            set
            {
            }
        }

        /// <summary>
        /// プロパティ: IsModeless
        /// </summary>
        public bool IsModeless
        {
            // Written by DeviceLinkAdjustClose as well as by the view.
            get { return base.Model.IsModeless; }
            set 
            { 
                base.Model.IsModeless = value; 
            }
        }

        /// <summary>
        /// プロパティ: IsOKApply
        /// </summary>
        public bool IsOKApply
        {
            // Read by DeviceLinkAdjustClose, together with IsCancleApply, to decide whether a
            // close is sent to the factory.
            get { return base.Model.IsOKApply; }
            set { base.Model.IsOKApply = value; }
        }

        /// <summary>
        /// プロパティ: IsCancleApply
        /// </summary>
        public bool IsCancleApply
        {
            get { return base.Model.IsCancleApply; }
            set { base.Model.IsCancleApply = value; }
        }
        
        /// <summary>
        /// プロパティ: RasterImageViewer Model
        /// </summary>
        public RasterImageViewerModel RivModel
        {
            // Exposes the model's _rivModel field directly. Setting it replaces the model's
            // instance without raising any change notification.
            get { return base.Model._rivModel; }
            set { base.Model._rivModel = value; }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 文字列に変換
        /// </summary>
         private string FileTypeToString( UInt32 type)
         {
             // Starts empty, so an unrecognized kind yields an empty label.
             string rstr = string.Empty;

             // Codes 0, 1 and 2 map to the Mes, ICC and Std file-type labels. For example, 1u
             // returns the ICC text and 5u returns an empty string.
             if (type == 0u)
             {
                 rstr = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.deviceLinkProfile_Filetype_Mes;
             }
             else if (type == 1u)
             {
                 rstr = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.deviceLinkProfile_Filetype_ICC;
             }
             else if (type == 2u)
             {
                 rstr = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.deviceLinkProfile_Filetype_Std;
             } 
             return rstr;
         }

        /// <summary>
        /// 文字列に変換
        /// </summary>
        private string PureColorToString(string keep)
        {
            //Keep = 1, UnKeep = 0
            if (keep == "1")
            {
                // Exact string comparison: only "1" gives the keep text. "0", null, "" or any
                // other code give the unkeep text.
                return TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.deviceLinkAjst_cmn_keepcolor;
            }
            else
            {
                return TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.deviceLinkAjst_cmn_unkeepcolor;
            }
        }

        /// <summary>
        /// 文字列に変換
        /// </summary>
        private string KeepK100ToString(string k100)
        {
            string rstr = string.Empty;

            //0x00=UnKeep, 0x01=Monochro, 0x02=Mixed
            switch (k100)
            {
                case "1":
                    rstr = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.deviceLinkAjst_prop_k100_monochro;
                    break;

                case "2":
                    rstr = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.deviceLinkAjst_prop_k100_mixed;
                    break;

                // "0" and every unrecognized code, such as null or "3", reuse the common unkeep
                // text, so no K100 value shows a blank label.
                default:
                     rstr = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.deviceLinkAjst_cmn_unkeepcolor;
                     break;
            }
            return rstr;
        }

        /// <summary>
        /// 文字列に変換 
        /// </summary> 
        private string PaperColorCorrectRadioToString()
        {
            string rstr = string.Empty;

            // Codes are strings, and the case order 1, 3, 2 carries no meaning; only the value is
            // matched.
            switch (base.Model.PaperColorCorrectRadio)
            {
                case "1":
                    rstr = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.deviceLinkNew_PColor_Relative_lbl;
                    break;

                case "3":
                    rstr = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.deviceLinkNew_PColor_RelativeMid_lbl;
                    break;

                case "2":
                    rstr = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.deviceLinkNew_PColor_AbsoluteWhite_lbl;
                    break;

                // Anything not matched, such as "0" or null, shows the absolute label.
                default:
                    rstr = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.deviceLinkNew_PColor_Absolute_lbl;
                    break;
            }

            return rstr;
        }

        /// <summary>
        /// 文字列に変換 
        /// </summary> 
        private string PrecisionRadioToString()
        {
            string rstr = string.Empty;

            // Only "9" and "17" have labels. Any other precision code is shown as an empty string,
            // which leaves the field blank.
            switch (base.Model.PrecisionRadio)
            {
                case "9":
                    rstr = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.deviceLinkNew_Other_StdMode_lbl;
                    break;

                case "17":
                    rstr = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.deviceLinkNew_Other_HighQualityMode_lbl;
                    break;

                default:
                    rstr = string.Empty;
                    break;
            }

            return rstr;
        }

        /// <summary>
        /// 文字列に変換 
        /// </summary> 
        private string GamutCompRadioToString()
        {
            string rstr = string.Empty;

            switch (base.Model.GamutCompRadio)
            {
                case "0":
                    rstr = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.deviceLinkNew_Other_Perceptual_lbl;
                    break;

                case "1":
                    rstr = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.deviceLinkNew_Other_Colorimetric_lbl;
                    break;

                // Code "2" and every unrecognized code share the saturation label, so an unknown
                // value shows as saturation rather than blank.
                case "2":
                default:
                    rstr = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.deviceLinkNew_Other_Saturation_lbl;
                    break;
            }

            return rstr;
        }

        /// <summary>
        /// Handler for the dialog closing. If the model's CloseFlag is set, it only clears
        /// IsModeless, which writes through to the model. Otherwise it may send Close to the
        /// factory, depending on the two apply flags.
        /// </summary>
        public void DeviceLinkAdjustClose(object sender, EventArgs e)
        {
            if (base.Model.CloseFlag)
            {
                IsModeless = false;
            }
            else
            {
                // Both flags false means neither OK nor Cancel has applied. Only in that case is
                // "Close" sent to the model's factory, with a null value.
                if (IsOKApply == false && IsCancleApply == false)
                {
                    base.Model.Factory.SetFactoryProps("Close", null);
                }
            }
        }

        #region デザイン変更Margin

        /// <summary>
        /// The layout values below switch only on the Red theme; every other theme, including Blue,
        /// takes the second branch. Each read builds a fresh value.
        /// </summary>
        public Thickness LayoutRootMargin
        {
            get
            {
                if (SystemConfiguration.Current.Theme == ThemeType.Red)
                {
                    // Under Red, a negative top margin pulls the layout up by 8 units.
                    return new Thickness(0, -8, 0, 0);
                }
                else
                {
                    return new Thickness(0, 0, 0, 0);
                }
            }
        }

        /// <summary>
        /// Zero border under Red and one unit otherwise. This pairs with FrameBgBrush, which is
        /// transparent under Red.
        /// </summary>
        public Thickness FrameLineWidth
        {
            get
            {
                if (SystemConfiguration.Current.Theme == ThemeType.Red)
                {
                    return new Thickness(0);
                }
                else
                {
                    return new Thickness(1);
                }
            }
        }

        public SolidColorBrush FrameBgBrush
        {
            get
            {
                if (SystemConfiguration.Current.Theme == ThemeType.Red)
                {
                    // Alpha 0 makes the frame background fully transparent under Red.
                    return new SolidColorBrush(Color.FromArgb(0, 0, 0, 0));
                }
                else
                {
                    // Requires an application resource keyed ThemeBackgroundcolor that holds a
                    // Color. The cast to Color throws if the key is missing or holds another type.
                    return new SolidColorBrush((Color)Application.Current.Resources["ThemeBackgroundcolor"]);
                }
            }
        }

        public Visibility HorizontalLineVisibility
        {
            get
            {
                if (SystemConfiguration.Current.Theme == ThemeType.Red)
                {
                    // Collapsed rather than Hidden, so the line takes no layout space under Red.
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        public Thickness WrapPanelMargin
        {
            get 
            {
                if (SystemConfiguration.Current.Theme == ThemeType.Red)
                {
                    return new Thickness(0);
                }
                else
                {
                    return new Thickness(5, 3, 3, 3);
                }
            }
        }

        public Thickness PartitionLineMargin
        {
            get
            {
                if (SystemConfiguration.Current.Theme == ThemeType.Red)
                {
                    return new Thickness(0, 8, 0, 8);
                }
                else
                {
                    return new Thickness(0);
                }
            }
        }

        public SolidColorBrush PartitionBrush
        {
            get
            {
                if (SystemConfiguration.Current.Theme == ThemeType.Red)
                {
                    // Red uses a custom light gray; other themes use the named LightGray.
                    return new SolidColorBrush(Color.FromArgb(255, 201, 200, 205));
                }
                else
                {
                    return new SolidColorBrush(Colors.LightGray);
                }
            }
        }

        public Thickness CmykButtonMargin
        {
            get
            {
                if (SystemConfiguration.Current.Theme == ThemeType.Red)
                {
                    return new Thickness(0);
                }
                else
                { 
                    return new Thickness(3, 0, 0, 0); 
                }
            }
        }

        public Thickness ButtonMargin
        {
            get
            {
                if (SystemConfiguration.Current.Theme == ThemeType.Red)
                {
                    return new Thickness(8, 0, 0, 0);
                }
                else
                {
                    return new Thickness(3, 0, 0, 0);
                }
            }
        }

        public Thickness InitButtonMargin
        {
            get
            {
                if (SystemConfiguration.Current.Theme == ThemeType.Red)
                {
                    // Under Red, the Init button is set further from its neighbour (17 against 10
                    // units) than the general buttons are (8 against 3).
                    return new Thickness(17, 0, 0, 0);
                }
                else
                {
                    return new Thickness(10, 0, 0, 0);
                }
            }
        }

        public Thickness ShowLutButtonMargin
        {
            get
            {
                if (SystemConfiguration.Current.Theme == ThemeType.Red)
                {
                    return new Thickness(0, 0, 0, 0);
                }
                else
                {
                    return new Thickness(0, 3, 5, 3);
                }
            }
        }

        #endregion

        #endregion
    }
}
