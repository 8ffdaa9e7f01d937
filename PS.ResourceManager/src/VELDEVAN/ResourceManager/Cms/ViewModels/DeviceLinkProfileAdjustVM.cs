/*
 * Backs the device link profile adjustment dialog. It is a view model over
 * DeviceLinkProfileAdjustModel that passes bound fields through to the model, turns stored option
 * codes into localized labels, and picks margins and brushes from the current theme. Model change
 * notifications arrive through _model_PropertyChanged and are raised again under the view model's
 * own property names, with extra notifications for the derived label properties. Buttons bind to
 * command objects that are created lazily and all hold the same model. Five of them open
 * sub-dialogs through factories, while Init, Undo and Redo ask the model to do the work and follow
 * its IsInit, IsUndo and IsRedo flags to enable themselves. DeviceLinkAdjustClose decides what
 * closing the window does, based on the model's close flag and its in-progress flags.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using VELDEVAN.ResourceManager.Cms.Views;
using System.Windows.Threading;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// ViewModel
    /// </summary>
    public class DeviceLinkProfileAdjustVM : PropsDialogViewModel<DeviceLinkProfileAdjustModel>
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceLinkProfileAdjustVM(DeviceLinkProfileAdjustModel model) : base(model)
        {
            //プロパティ変更通知の設定
            model.PropertyChanged += new PropertyChangedEventHandler(_model_PropertyChanged);
        }

        /// <summary>
        /// Subscribed in the constructor, this handler runs on every model PropertyChanged and maps
        /// model property names to the names the view binds to. For example, a change of
        /// PureColorCRadio is raised as PureColorCRadioStr, so the bound label text is read again
        /// through PureColorToString.
        /// </summary>
        private void _model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // UI更新通知
            if (string.IsNullOrEmpty(e.PropertyName))
            {
                // A null or empty name means that everything changed. It is passed on as null,
                // which WPF treats as a refresh of every binding on this view model, and the
                // method returns before the switch.
                this.OnPropertyChanged(null);
                return;
            }

            switch (e.PropertyName)
            {
                // For the K one-colour case and the C, M and Y cases, only the Str label name is
                // raised. The model name itself is not raised again here, unlike the three cases
                // below.
                case nameof(this.Model.KOneColorRadio):
                    this.OnPropertyChanged(nameof(this.KOneColorRadioStr));
                    break;
                case nameof(this.Model.PureColorCRadio):
                    this.OnPropertyChanged(nameof(this.PureColorCRadioStr));
                    break;
                case nameof(this.Model.PureColorMRadio):
                    this.OnPropertyChanged(nameof(this.PureColorMRadioStr));
                    break;
                case nameof(this.Model.PureColorYRadio):
                    this.OnPropertyChanged(nameof(this.PureColorYRadioStr));
                    break;
                // BlackPointRadio, KKeepRadio and K100Radio are passed through and also re-raised
                // under their "...Str" label names.
                case nameof(this.Model.BlackPointRadio):
                    this.OnPropertyChanged(e.PropertyName);
                    this.OnPropertyChanged(nameof(this.BlackPointRadioStr));
                    break;
                case nameof(this.Model.KKeepRadio):
                    this.OnPropertyChanged(e.PropertyName);
                    this.OnPropertyChanged(nameof(this.KKeepRadioStr));
                    break;
                case nameof(this.Model.K100Radio):
                    this.OnPropertyChanged(e.PropertyName);
                    this.OnPropertyChanged(nameof(this.K100RadioStr));
                    break;
                // Every other name is passed through unchanged, which only reaches a binding when
                // this view model exposes a property of the same name.
                default:
                    // Model properties with no same-named member here, such as IsInit, IsUndo and
                    // IsRedo, still pass through this branch; the command classes pick those names
                    // up through their own subscriptions.
                    this.OnPropertyChanged(e.PropertyName);
                    break;
            }
        }

        /// <summary>
        /// 適用処理
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Leaves the apply flow entirely to the base dialog view model, which reports the
            // outcome through completed.
            base.Apply(completed);
        }

        /// <summary>
        /// キャンセル処理
        /// </summary>
        public override void Cancel(Action<bool> completed)
        {
            // Unlike Apply, cancelling does not go through the base class. It calls the model's
            // Cancel directly and hands the caller's callback to it.
            base.Model.Cancel(completed);
        }

        #region コマンド

        /// <summary>
        /// パラメータ調整画面表示コマンド Property
        /// </summary>
        private DeviceLinkProfileAdjustAdjustByGridCommand _adjustByGridCommand;
        /// <summary>
        /// プロファイル階調調整画面表示コマンド Property
        /// </summary>
        private DeviceLinkProfileAdjustAdjustByCmykCommand _adjustByCmykCommand;
        /// <summary>
        /// 純色部調整画面表示コマンド Property
        /// </summary>
        private DeviceLinkProfileAdjustKeepPureColorSettingCommand _keepPureColorSettingCommand;
        /// <summary>
        /// 変調カーブの表示コマンド Property
        /// </summary>
        private DeviceLinkProfileAdjustShowLutCommand _showLutCommand;
        /// <summary>
        /// 変調ユーザー調整カーブコマンド関連 Property
        /// </summary>
        private DeviceLinkProfileAdjustUserAdjustmentCurveCommand _userAdjustmentCurveCommand;
        /// <summary>
        /// 初期化ボタンコマンド関連 Property
        /// </summary>
        private DeviceLinkProfileAdjustInitCommand _initCommand;
        /// <summary>
        /// UnDoボタンコマンド関連 Property
        /// </summary>
        private DeviceLinkProfileAdjustUndoCommand _undoCommand;
        /// <summary>
        /// ReDoボタンコマンド関連 Property
        /// </summary>
        private DeviceLinkProfileAdjustRedoCommand _redoCommand;

        /// <summary>
        /// パラメータ調整画面表示コマンド
        /// </summary>
        public DeviceLinkProfileAdjustAdjustByGridCommand AdjustByGridCommand
        {
            get
            {
                // Built on the first read and reused after that, so every binding to this property
                // gets the same command instance over the shared model.
                if (_adjustByGridCommand == null)
                {
                    _adjustByGridCommand = new DeviceLinkProfileAdjustAdjustByGridCommand(
                        base.Model);
                }
                return _adjustByGridCommand;
            }
            // The setter discards assigned values, so the lazily created instance is never
            // replaced from outside. The other command properties below follow the same pattern.
            set { }
        }

        /// <summary>
        /// プロファイル階調調整画面表示コマンド
        /// </summary>
        public DeviceLinkProfileAdjustAdjustByCmykCommand AdjustByCmykCommand
        {
            get
            {
                // Same lazy creation as AdjustByGridCommand; only the command type differs.
                if (_adjustByCmykCommand == null)
                {
                    _adjustByCmykCommand = new DeviceLinkProfileAdjustAdjustByCmykCommand(
                        base.Model);
                }
                return _adjustByCmykCommand;
            }
            set { }
        }

        /// <summary>
        /// 純色部調整画面表示コマンド
        /// </summary>
        public DeviceLinkProfileAdjustKeepPureColorSettingCommand KeepPureColorSettingCommand
        {
            get
            {
                if (_keepPureColorSettingCommand == null)
                {
                    // Created once, like the other commands, and bound to the pure-colour keep
                    // dialog.
                    _keepPureColorSettingCommand = new DeviceLinkProfileAdjustKeepPureColorSettingCommand(
                        base.Model);
                }
                return _keepPureColorSettingCommand;
            }
            set { }
        }

        /// <summary>
        /// 変調カーブの表示
        /// </summary>
        public DeviceLinkProfileAdjustShowLutCommand ShowLutCommand
        {
            get
            {
                if (_showLutCommand == null)
                {
                    _showLutCommand = new DeviceLinkProfileAdjustShowLutCommand(
                        base.Model);
                }

                return _showLutCommand;
            }
            set { }
        }

        /// <summary>
        /// 変調ユーザー調整カーブ画面表示コマンド
        /// </summary>
        public DeviceLinkProfileAdjustUserAdjustmentCurveCommand UserAdjustmentCurveCommand
        {
            get
            {
                if (_userAdjustmentCurveCommand == null)
                {
                    _userAdjustmentCurveCommand = new DeviceLinkProfileAdjustUserAdjustmentCurveCommand(
                        base.Model);
                }
                return _userAdjustmentCurveCommand;
            }
            set { }
        }

        /// <summary>
        /// 初期化ボタンコマンド
        /// </summary>
        public DeviceLinkProfileAdjustInitCommand InitCommand
        {
            get
            {
                if (_initCommand == null)
                {
                    // Creating this only once matters because the command's constructor subscribes
                    // to the model's PropertyChanged. A single instance keeps exactly one handler
                    // for IsInit changes on the model.
                    _initCommand = new DeviceLinkProfileAdjustInitCommand(
                        base.Model);
                }
                return _initCommand;
            }
            set { }
        }

        /// <summary>
        /// UnDoボタンコマンド
        /// </summary>
        public DeviceLinkProfileAdjustUndoCommand UndoCommand
        {
            get
            {
                if (_undoCommand == null)
                {
                    // Single creation here likewise attaches only one IsUndo handler to the model.
                    _undoCommand = new DeviceLinkProfileAdjustUndoCommand(
                        base.Model);
                }
                return _undoCommand;
            }
            set { }
        }

        /// <summary>
        /// ReDoボタンコマンド
        /// </summary>
        public DeviceLinkProfileAdjustRedoCommand RedoCommand
        {
            get
            {
                if (_redoCommand == null)
                {
                    // Single creation here likewise attaches only one IsRedo handler to the model.
                    _redoCommand = new DeviceLinkProfileAdjustRedoCommand(
                        base.Model);
                }
                return _redoCommand;
            }
            set { }
        }
        #endregion コマンド

        #region 各種コントロールに結果データ Bind メソッド
        /// <summary>
        /// リソース名 TextBox 結果データ Bind
        /// </summary>
        public string ResourceName
        {
            // Two-way binding: edits in the resource name box are written straight into the model,
            // and reads always come from it.
            get { return base.Model.ResourceName; }
            set { base.Model.ResourceName = value; }
        }

        /// <summary>
        /// 背景色
        /// </summary>
        public Brush ThemeBackgroundcolor
        {
            get
            {
                // カレントテーマによって背景色を切り替える
                if (SystemConfiguration.Current.Theme == ThemeType.SilverKey)
                {
                    // The SilverKey theme gets an opaque grey background (136,136,136); every
                    // other theme gets the dark (36,38,43). A new brush is created on each read.
                    return new SolidColorBrush(Color.FromArgb(255, 136, 136, 136));
                }
                else
                {
                    return new SolidColorBrush(Color.FromArgb(255, 36, 38, 43));
                }
            }
        }

        /// <summary>
        /// ボーダー色
        /// </summary>
        public Brush ThemeBordercolor
        {
            get
            {
                // カレントテーマによってボーダー色を切り替える
                if (SystemConfiguration.Current.Theme == ThemeType.SilverKey)
                {
                    // SilverKey uses a light grey border. Other themes reuse the same dark colour
                    // as ThemeBackgroundcolor, so the border matches the background.
                    return  new SolidColorBrush(Color.FromArgb(255, 211, 211, 211));
                }
                else
                {
                    return  new SolidColorBrush(Color.FromArgb(255, 36, 38, 43));
                }
            }

        }

        /// <summary>
        /// 機能コメント TextBox 結果データ Bind
        /// </summary>
        public string Comment
        {
            get { return base.Model.Comment; }
            set { base.Model.Comment = value; }
        }

        /// <summary>
        /// 入力ファイル名 Label 結果データ Bind
        /// </summary>
        public string InputFileName
        {
            // Read-only in effect: the setter discards values, so the displayed file name always
            // comes from the model.
            get { return base.Model.InputFileName; }
            set { }
        }
        /// <summary>
        /// 入力ファイルタイプ Label 結果データ Bind
        /// </summary>
        public string InputFileKind
        {
            // The model's numeric kind goes through FileTypeToString. For example, 1 becomes the
            // ICC label, and an unknown value such as 5 shows as an empty string.
            get { return FileTypeToString(base.Model.InputFileKind); }
            set { }
        }

        /// <summary>
        /// 結果ファイル名 Label 結果データ Bind
        /// </summary>
        public string OutputFileName
        {
            get { return base.Model.OutputFileName; }
            set { }
        }

        /// <summary>
        ///　結果ファイルタイプ Label 結果データ Bind
        /// </summary>
        public string OutputFileKind
        {
            get { return FileTypeToString(base.Model.OutputFileKind); }
            set { }
        }

        /// <summary>
        /// 入力パス紙色補正 Checkbox 結果データ Bind
        /// </summary>
        public string PaperColorCorrectRadio
        {
            // Get
            get
            {
                // The getter returns a display label from PaperColorCorrectRadioToString, while
                // the setter stores the assigned value as the model's raw code. The two sides of
                // this property therefore carry different kinds of string.
                return this.PaperColorCorrectRadioToString();
            }

            // Set
            set
            {
                // nullガード
                if (value == null)
                {
                    // A null assignment is dropped, so the model keeps its previous selection.
                    return;
                }

                base.Model.PaperColorCorrectRadio = value;
            }
        }

        /// <summary>
        /// 精度モード Radio 結果データ Bind
        /// </summary>
        public string PrecisionRadio
        {
            // Get
            get
            {
                // Same pattern as PaperColorCorrectRadio: reads give the label from
                // PrecisionRadioToString, and writes store the raw value in the model.
                return this.PrecisionRadioToString();
            }

            // Set
            set
            {
                // As with the other radio setters, null is ignored and the model value stays
                // unchanged.
                if (value == null)
                {
                    return;
                }

                base.Model.PrecisionRadio = value;
            }
        }

        /// <summary>
        /// ガマットマッピング方法 Radio 結果データ Bind
        /// </summary>
        public string GamutCompRadio
        {
            // Get
            get
            {
                // Reads give the gamut mapping label. A stored value other than "0" or "1" shows
                // as the saturation label.
                return this.GamutCompRadioToString();
            }

            // Set
            set
            {
                if (value == null)
                {
                    return;
                }

                base.Model.GamutCompRadio = value;
            }
        }

        /// <summary>
        /// K版黒点保持 Radio 結果データ Bind
        /// </summary>
        public string BlackPointRadio
        {
            // Get
            get
            {
                // Unlike the three properties above, this returns the raw model value. Its display
                // text lives in BlackPointRadioStr.
                return base.Model.BlackPointRadio;
            }

            // Set
            set
            {
                // nullガード
                if (value == null)
                {
                    return;
                }

                base.Model.BlackPointRadio = value;
            }
        }

        /// <summary>
        /// K版黒点保持 Radio 結果データ Bind
        /// </summary>
        public string BlackPointRadioStr
        {
            // Get
            get
            {
                // Reads the raw value through BlackPointRadio. Only "1" gives the keep label;
                // anything else, including null, gives the unkeep label. This is refreshed by the
                // BlackPointRadio case in _model_PropertyChanged.
                return this.PureColorToString(this.BlackPointRadio);
            }

            // Set
            set { }
        }

        /// <summary>
        /// K調整方式 Radio 結果データ Bind
        /// </summary>
        public string KKeepRadio
        {
            // Get
            get
            {
                // Returns the raw K adjustment code; KKeepRadioStr turns it into text.
                return this.Model.KKeepRadio;
            }

            // Set
            set
            {
                // nullガード
                if (value == null)
                {
                    return;
                }

                Model.KKeepRadio = value;
            }
        }

        /// <summary>
        /// K調整方式 Radio 結果データ Bind
        /// </summary>
        public string KKeepRadioStr
        {
            // Get
            get
            {
                // Mapped by KeepKToString: "1" gives colour reproduction, "2" gives tone scale,
                // and any other value gives unkeep. The model value must not be null, because
                // KeepKToString calls Equals on it.
                return this.KeepKToString(this.KKeepRadio);
            }

            // Set
            set { }
        }

        /// <summary>
        /// K版一色保持 Radio 結果データ Bind
        /// </summary>
        public string KOneColorRadio
        {
            // Get
            get
            {
                // Raw code for the K one-colour option; its label comes from KOneColorRadioStr.
                return base.Model.KOneColorRadio;
            }

            // Set
            set
            {
                // nullガード
                if (value == null)
                {
                    return;
                }

                base.Model.KOneColorRadio = value;
            }
        }

        /// <summary>
        /// K版一色保持 Radio 結果データ Bind
        /// </summary>
        public string KOneColorRadioStr
        {
            // Get
            get
            {
                // Uses the same two-way keep or unkeep mapping as BlackPointRadioStr, so only "1"
                // reads as keep.
                return this.PureColorToString(this.KOneColorRadio);
            }

            // Set
            set { }
        }

        /// <summary>
        /// K100%保持 Radio 結果データ Bind
        /// </summary>
        public string K100Radio
        {
            // Get
            get
            {
                // Raw K100 code; unlike the K one-colour option, it has three display states.
                return base.Model.K100Radio;
            }

            // Set
            set
            {
                // nullガード
                if (value == null)
                {
                    return;
                }

                base.Model.K100Radio = value;
            }
        }

        /// <summary>
        /// K100%保持 Radio 結果データ Bind
        /// </summary>
        public string K100RadioStr
        {
            // Get
            get
            {
                // Three-way mapping through KeepK100ToString: "1" gives monochrome, "2" gives
                // mixed, and anything else gives the unkeep label.
                return this.KeepK100ToString(this.K100Radio);
            }

            // Set
            set { }
        }

        /// <summary>
        /// C版一色保持 Radio 結果データ Bind
        /// </summary>
        public string PureColorCRadio
        {
            // Get
            get
            {
                return base.Model.PureColorCRadio;
            }

            // Set
            set
            {
                // nullガード
                if (value == null)
                {
                    return;
                }

                base.Model.PureColorCRadio = value;
            }
        }

        /// <summary>
        /// C版一色保持 Radio 結果データ Bind
        /// </summary>
        public string PureColorCRadioStr
        {
            // Get
            get
            {
                // The C, M and Y labels all use PureColorToString, so "1" reads as keep and any
                // other value as unkeep.
                return this.PureColorToString(this.PureColorCRadio);
            }

            // Set
            set { }
        }

        /// <summary>
        /// M版一色保持 Radio 結果データ Bind
        /// </summary>
        public string PureColorMRadio
        {
            // Get
            get
            {
                return base.Model.PureColorMRadio;
            }

            // Set
            set
            {
                // nullガード
                if (value == null)
                {
                    return;
                }

                base.Model.PureColorMRadio = value;
            }
        }

        /// <summary>
        /// M版一色保持 Radio 結果データ Bind
        /// </summary>
        public string PureColorMRadioStr
        {
            // Get
            get
            {
                // Refreshed when the model raises PureColorMRadio, not when PureColorMRadio is
                // raised on this view model.
                return this.PureColorToString(this.PureColorMRadio);
            }

            // Set
            set { }
        }

        /// <summary>
        /// Y版一色保持 Radio 結果データ Bind
        /// </summary>
        public string PureColorYRadio
        {
            // Get
            get
            {
                return base.Model.PureColorYRadio;
            }

            // Set
            set
            {
                // nullガード
                if (value == null)
                {
                    return;
                }

                base.Model.PureColorYRadio = value;
            }
        }

        /// <summary>
        /// Y版一色保持 Radio 結果データ Bind
        /// </summary>
        public string PureColorYRadioStr
        {
            // Get
            get
            {
                // Refreshed when the model raises PureColorYRadio, through the matching case in
                // _model_PropertyChanged.
                return this.PureColorToString(this.PureColorYRadio);
            }

            // Set
            set { }
        }

        /// <summary>
        /// 設計値調整画面表示フラグ 結果データ Bind
        /// </summary>
        public bool IsModeless
        {
            get
            {
                // Plain pass-through. DeviceLinkAdjustClose clears this through the setter when
                // the model's CloseFlag is set.
                return base.Model.IsModeless;
            }
            set
            {
                base.Model.IsModeless = value;
            }
        }

        /// <summary>
        /// OK/Applyボタン処理中フラグ 結果データ Bind
        /// </summary>
        public bool IsOKApply
        {
            get
            {
                // Checked by DeviceLinkAdjustClose: while this is true, closing the window neither
                // cancels the model nor signals the factory.
                return base.Model.IsOKApply;
            }
            set
            {
                base.Model.IsOKApply = value;
            }
        }

        /// <summary>
        /// Cancelボタン処理中フラグ 結果データ Bind
        /// </summary>
        public bool IsCancleApply
        {
            get
            {
                // Also checked by DeviceLinkAdjustClose. While this is true, a window close adds
                // no second cancel on top of the running one.
                return base.Model.IsCancleApply;
            }
            set
            {
                base.Model.IsCancleApply = value;
            }
        }

        /// <summary>
        /// RIVビューワ Bind
        /// </summary>
        public RasterImageViewerModel RivModel
        {
            // Get
            get
            {
                // Exposes the model's _rivModel field directly. DeviceLinkAdjustClose uses whether
                // that field is null to choose how a close is handled.
                return base.Model._rivModel;
            }

            // Set
            set
            {
                base.Model._rivModel = value;
            }
        }
        #endregion

        #region 各種文字列変換メソッド
        /// <summary>
        /// 入出力ファイルの種別を表示文字列に変換する
        /// </summary>
        private string FileTypeToString(uint type)
        {
            // Starts empty, so any type other than 0, 1 or 2 yields an empty label rather than an
            // error.
            string ret = string.Empty;
            if (type == 0)
            {
                ret = ApplicationStrings.deviceLinkProfile_Filetype_Mes;
            }
            else if (type == 1)
            {
                ret = ApplicationStrings.deviceLinkProfile_Filetype_ICC;
            }
            else if (type == 2)
            {
                ret = ApplicationStrings.deviceLinkProfile_Filetype_Std;
            }
            return ret;
        }

        /// <summary>
        /// 純色部調整のパラメータを表示文字列に変換する
        /// </summary>
        private string PureColorToString(string keep)
        {
            // Null, or any value other than "1", falls through to the unkeep label.
            if (keep == "1")
            {
                return ApplicationStrings.deviceLinkAjst_cmn_keepcolor;
            }
            else
            {
                return ApplicationStrings.deviceLinkAjst_cmn_unkeepcolor;
            }
        }

        /// <summary>
        /// 純色部調整のパラメータを表示文字列に変換する
        /// </summary>
        private string KeepK100ToString(string k100)
        {
            string ret = string.Empty;

            // A switch on a string sends null to default, so null shows the unkeep label like any
            // unknown value.
            switch (k100)
            {
                case "1":
                    {
                        ret = ApplicationStrings.deviceLinkAjst_prop_k100_monochro;
                        break;
                    }
                case "2":
                    {
                        ret = ApplicationStrings.deviceLinkAjst_prop_k100_mixed;
                        break;
                    }
                default:
                    {
                        ret = ApplicationStrings.deviceLinkAjst_cmn_unkeepcolor;
                        break;
                    }
            }
            return ret;
        }

        /// <summary>
        /// 純色部調整のパラメータを表示文字列に変換する
        /// </summary>
        private string KeepKToString(string keep)
        {
            string ret = string.Empty;
            // Equals is called on the argument, so the caller must pass a non-null string; "1" and
            // "2" are the only values with their own labels.
            if (keep.Equals("1"))
            {
                ret = ApplicationStrings.deviceLinkAjst_cmn_Color_Reproduction;
            }
            else if (keep.Equals("2"))
            {
                ret = ApplicationStrings.deviceLinkAjst_cmn_Tone_Scale;
            }
            else
            {
                ret = ApplicationStrings.deviceLinkAjst_cmn_unkeepcolor;
            }

            return ret;
        }

        /// <summary>
        /// 入力パス紙色補正 Radio ボタンの各文字列取得
        /// </summary>
        private string PaperColorCorrectRadioToString()
        {
            string ret = string.Empty;

            // The cases are listed as 1, 3, 2, but the order has no effect. Any value that is not
            // matched, including null or "0", shows the absolute label.
            switch (base.Model.PaperColorCorrectRadio)
            {
                case "1":
                    {
                        ret = ApplicationStrings.deviceLinkNew_PColor_Relative_lbl;
                        break;
                    }
                case "3":
                    {
                        ret = ApplicationStrings.deviceLinkNew_PColor_RelativeMid_lbl;
                        break;
                    }
                case "2":
                    {
                        ret = ApplicationStrings.deviceLinkNew_PColor_AbsoluteWhite_lbl;
                        break;
                    }
                default:
                    {
                        ret = ApplicationStrings.deviceLinkNew_PColor_Absolute_lbl;
                        break;
                    }
            }

            return ret;
        }

        /// <summary>
        /// 精度モード Radio ボタンの各文字列取得
        /// </summary>
        private string PrecisionRadioToString()
        {
            string ret = string.Empty;

            // Only "9" and "17" have labels. Any other stored value leaves the display empty.
            switch (base.Model.PrecisionRadio)
            {
                case "9":
                    {
                        ret = ApplicationStrings.deviceLinkNew_Other_StdMode_lbl;
                        break;
                    }
                case "17":
                    {
                        ret = ApplicationStrings.deviceLinkNew_Other_HighQualityMode_lbl;
                        break;
                    }
                default:
                    {
                        ret = string.Empty;
                        break;
                    }
            }
            return ret;
        }

        /// <summary>
        /// ガマットマッピング方法 Radio ボタンの各文字列取得
        /// </summary>
        private string GamutCompRadioToString()
        {
            string ret = string.Empty;

            // "0" picks perceptual and "1" picks colorimetric. Everything else, including null, is
            // shown as saturation.
            switch (base.Model.GamutCompRadio)
            {
                case "0":
                    {
                        ret = ApplicationStrings.deviceLinkNew_Other_Perceptual_lbl;
                        break;
                    }
                case "1":
                    {
                        ret = ApplicationStrings.deviceLinkNew_Other_Colorimetric_lbl;
                        break;
                    }
                default:
                    {
                        ret = ApplicationStrings.deviceLinkNew_Other_Saturation_lbl;
                        break;
                    }
            }
            return ret;
        }
        #endregion

        #region 各種ボタンクリックイベント
        /// <summary>
        /// デバイスリンクプロファイル調整ウィンドウの小ボタン/最小化/最大化ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DeviceLinkAdjustClose(object sender, EventArgs e)
        {
            // When the model has already marked itself closed, only the modeless flag is cleared.
            // No cancel or factory signal follows.
            if (base.Model.CloseFlag)
            {
                this.IsModeless = false;
                return;
            }

            // If an OK/Apply or Cancel is in progress, closing does nothing more here and the
            // running operation is left to finish.
            if (!this.IsOKApply && !this.IsCancleApply)
            {
                // If a raster viewer model is present, the close is passed to the factory as a
                // "Close" prop with a null value. Otherwise the model is cancelled directly with a
                // callback that ignores the result.
                if (base.Model._rivModel != null)
                {
                    base.Model.Factory.SetFactoryProps("Close", null);
                }
                else
                {
                    // アプリケーションモードレスダイアログボックス表示対応
                    base.Model.Cancel((ret) => { });
                }
            }
        }
        #endregion

        #region 外部変数
        /// <summary>
        /// ラスタビューレイアウトルートのマージン
        /// </summary>
        public Thickness LayoutRootMargin
        {
            get
            {
                // NewBrand shifts the layout root up by 8 units through a negative top margin; all
                // other themes use no margin.
                return SystemConfiguration.Current.Theme == ThemeType.NewBrand ?
                    new Thickness(0.0, -8, 0.0, 0.0) :
                    new Thickness(0.0, 0.0, 0.0, 0.0);
            }
        }

        /// <summary>
        /// 外枠のマージン
        /// </summary>
        public Thickness FrameLineWidth {
            get {
                // The outer frame line is 1 unit wide, except under NewBrand, where it has zero
                // width.
                return SystemConfiguration.Current.Theme == ThemeType.NewBrand ?
                       new Thickness(0.0) :
                       new Thickness(1.0);
            }
        }

        /// <summary>
        /// 外枠の背景色
        /// </summary>
        public SolidColorBrush FrameBgBrush
        {
            get
            {
                // NewBrand gets a fully transparent brush. Otherwise ThemeBackgroundcolor is
                // reused, and the cast holds because that getter always returns a SolidColorBrush.
                return SystemConfiguration.Current.Theme == ThemeType.NewBrand ?
                       new SolidColorBrush(Color.FromArgb(0, 0, 0, 0)) :
                       (SolidColorBrush)ThemeBackgroundcolor;
            }
        }

        /// <summary>
        /// 横線の表示/非表示
        /// </summary>
        public Visibility HorizontalLineVisibility
        {
            get
            {
                // The horizontal rule is collapsed under NewBrand, so it takes no layout space; it
                // is visible for every other theme.
                return SystemConfiguration.Current.Theme == ThemeType.NewBrand ?
                       Visibility.Collapsed :
                       Visibility.Visible;
            }
        }

        /// <summary>
        /// WrapPanelのマージン
        /// </summary>
        public Thickness WrapPanelMargin
        {
            get
            {
                // NewBrand removes all WrapPanel padding; other themes use 5 on the left and 3 on
                // the other sides.
                return SystemConfiguration.Current.Theme == ThemeType.NewBrand ?
                    new Thickness(0.0) :
                    new Thickness(5.0, 3.0, 3.0, 3.0);
            }
        }

        /// <summary>
        /// 仕切り線のマージン
        /// </summary>
        public Thickness PartitionLineMargin
        {
            get {
                // NewBrand doubles the vertical gap around partition lines, 8 instead of 4 above
                // and below.
                return SystemConfiguration.Current.Theme == ThemeType.NewBrand ?
                    new Thickness(0.0, 8.0, 0.0, 8.0) :
                    new Thickness(0.0, 4.0, 0.0, 4.0);
            }
        }

        /// <summary>
        /// 仕切り線の描画色
        /// </summary>
        public SolidColorBrush PartitionBrush
        {
            get
            {
                // This checks ThemeSetting.IsNewBrand, not SystemConfiguration's theme. In the
                // NewBrand case the brush is looked up in application resources by key and must be
                // a SolidColorBrush for the cast to succeed.
                if (!ThemeSetting.IsNewBrand)
                {
                    return new SolidColorBrush(Color.FromArgb(255, 201, 200, 205));
                }
                else
                {
                    return (SolidColorBrush)Application.Current.Resources["SCB_BGD_6"];
                }
            }
        }

        /// <summary>
        /// 色域圧縮入力プロファイルボタンのマージン
        /// </summary>
        public Thickness CmykButtonMargin
        {
            get
            {
                // NewBrand drops this button's margin; other themes push it down by 4 and away
                // from the right edge by 8.
                return SystemConfiguration.Current.Theme == ThemeType.NewBrand ?
                    new Thickness(0.0) :
                    new Thickness(0.0, 4.0, 8.0, 0.0);
            }
        }

        /// <summary>
        /// パラメータ調整ボタンのマージン
        /// </summary>
        public Thickness ButtonMargin
        {
            get
            {
                // NewBrand spacing applies if either the configured theme or
                // ThemeSetting.IsNewBrand says so. For example, SilverKey configured with
                // IsNewBrand true still gets the 8-unit left margin.
                return SystemConfiguration.Current.Theme == ThemeType.NewBrand ||
                                   ThemeSetting.IsNewBrand ?
                    new Thickness(8.0, 0.0, 0.0, 0.0) :
                    new Thickness(3.0, 0.0, 0.0, 0.0);
            }
        }

        /// <summary>
        /// 初期化ボタンのフレーム指定
        /// </summary>
        /// <remarks>NewBrand,New旧ボタンスタイルによって変えるのであれば
        /// ウインドウのボタンスタイルも参照して調整する</remarks>
        public Thickness InitButtonMargin
        {
            get
            {
                // Uses the same either-source test as ButtonMargin, so both flags must be false to
                // get the SilverKey margin.
                return (SystemConfiguration.Current.Theme == ThemeType.NewBrand) ||
                       (ThemeSetting.IsNewBrand)
                       // NewBrand
                       ? new Thickness(9.0, 4.0, 8.0, 0.0)
                       // SilverKey
                       : new Thickness(10.0, 0.0, 0.0, 0.0);
            }
        }

        /// <summary>
        /// 変調表示ボタンのマージン
        /// </summary>
        public Thickness ShowLutButtonMargin
        {
            get
            {
                // NewBrand removes the margin around the curve display button; other themes keep 3
                // above and below and 5 on the right.
                return SystemConfiguration.Current.Theme == ThemeType.NewBrand ?
                    new Thickness(0.0) :
                    new Thickness(0.0, 3.0, 5.0, 3.0);
            }
        }

        /// <summary>
        /// 右スクロールバーの枠線色
        /// </summary>
        public Brush RightScrollFlameColor
        {
            get
            {
                // Same source rule as PartitionBrush: the fixed light grey unless IsNewBrand is
                // set, in which case the resource keyed SCB_FGD_7 is used.
                if (!ThemeSetting.IsNewBrand)
                {
                    return new SolidColorBrush(Color.FromArgb(255, 201, 200, 205));
                }
                else
                {
                    return (SolidColorBrush)Application.Current.Resources["SCB_FGD_7"];
                }
            }
        }
        #endregion

        #region 各種ボタンのコマンドInner Class
        /// <summary>
        /// パラメータ調整画面表示コマンド Inner Class
        /// </summary>
        public class DeviceLinkProfileAdjustAdjustByGridCommand : ICommand
        {
            /// <summary>
            /// The same model instance that the view model wraps, so the opened dialog works on the
            /// live adjustment state.
            /// </summary>
            private DeviceLinkProfileAdjustModel _model;

            public event EventHandler CanExecuteChanged;

            public DeviceLinkProfileAdjustAdjustByGridCommand(DeviceLinkProfileAdjustModel model)
            {
                this._model = model;
            }

            /// <summary>
            /// Lets bound controls query CanExecute again; with no subscribers it does nothing.
            /// </summary>
            public void RaiseCanExecuteChanged()
            {
                if (this.CanExecuteChanged != null)
                {
                    this.CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                // Always enabled; availability is not tied to any model flag.
                return true;
            }

            public void Execute(object parameter)
            {
                // Opens the adjustment sub-dialog in Grid mode. The result flag and dictionary
                // passed to the callback are not used here.
                new DeviceLinkProfileAdjustProfFactory(_model, DeviceLinkProfileAdjustmentBy.Grid)
                        .ShowDialog((result, dict) => { });
            }
        }

        /// <summary>
        /// プロファイル階調調整画面表示コマンド Inner Class
        /// </summary>
        public class DeviceLinkProfileAdjustAdjustByCmykCommand : ICommand
        {
            private DeviceLinkProfileAdjustModel _model;

            public event EventHandler CanExecuteChanged;

            public DeviceLinkProfileAdjustAdjustByCmykCommand(DeviceLinkProfileAdjustModel model)
            {
                this._model = model;
            }

            public void RaiseCanExecuteChanged()
            {
                if (this.CanExecuteChanged != null)
                {
                    this.CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                // Same as the grid command except for the Cmyk mode passed to
                // DeviceLinkProfileAdjustProfFactory.
                new DeviceLinkProfileAdjustProfFactory(_model, DeviceLinkProfileAdjustmentBy.Cmyk)
                        .ShowDialog((result, dict) => { });
            }
        }

        /// <summary>
        /// 純色部調整画面表示コマンド Inner Class
        /// </summary>
        public class DeviceLinkProfileAdjustKeepPureColorSettingCommand : ICommand
        {
            private DeviceLinkProfileAdjustModel _model;

            public event EventHandler CanExecuteChanged;

            public DeviceLinkProfileAdjustKeepPureColorSettingCommand(DeviceLinkProfileAdjustModel model)
            {
                this._model = model;
            }

            public void RaiseCanExecuteChanged()
            {
                if (this.CanExecuteChanged != null)
                {
                    this.CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                // Opens the pure-colour keep dialog over the shared model and discards its result.
                new DeviceLinkProfileAdjustKeepPureColorFactory(_model)
                        .ShowDialog((result, dict) => { });
            }
        }

        /// <summary>
        /// 変調カーブ表示コマンド Inner Class
        /// </summary>
        public class DeviceLinkProfileAdjustShowLutCommand : ICommand
        {
            private DeviceLinkProfileAdjustModel _model;

            public event EventHandler CanExecuteChanged;

            public DeviceLinkProfileAdjustShowLutCommand(DeviceLinkProfileAdjustModel model)
            {
                this._model = model;
            }

            public void RaiseCanExecuteChanged()
            {
                if (this.CanExecuteChanged != null)
                {
                    this.CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                // Shows the curve dialog through DeviceLinkProfileAdjustLutFactory; nothing is
                // done with the callback values.
                new DeviceLinkProfileAdjustLutFactory(_model)
                        .ShowDialog((result, dict) => { });
            }
        }

        /// <summary>
        /// 変調ユーザー調整カーブ画面表示コマンド Inner Class
        /// </summary>
        public class DeviceLinkProfileAdjustUserAdjustmentCurveCommand : ICommand
        {
            private DeviceLinkProfileAdjustModel _model;

            public event EventHandler CanExecuteChanged;

            public DeviceLinkProfileAdjustUserAdjustmentCurveCommand(DeviceLinkProfileAdjustModel model)
            {
                this._model = model;
            }

            public void RaiseCanExecuteChanged()
            {
                if (this.CanExecuteChanged != null)
                {
                    this.CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                // Opens the user adjustment curve dialog with the same shared model and an empty
                // result callback.
                new DeviceLinkProfileAdjustUserAdjustmentCurveFactory(_model).ShowDialog((result, dict) => { });
            }
        }

        /// <summary>
        /// 初期化ボタンコマンド Inner Class
        /// </summary>
        public class DeviceLinkProfileAdjustInitCommand : ICommand
        {
            private DeviceLinkProfileAdjustModel _model;

            public event EventHandler CanExecuteChanged;

            public DeviceLinkProfileAdjustInitCommand(DeviceLinkProfileAdjustModel model)
            {
                // The subscription made here lets the Init button follow the model's IsInit flag
                // without the view model's help.
                this._model = model;

                // 初期化完了通知イベント
                this._model.PropertyChanged +=
                    new PropertyChangedEventHandler(_model_PropertyChanged);
            }

            /// <summary>
            /// 値更新イベント
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            void _model_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                // Only the exact name "IsInit" triggers a new query. Other model changes leave the
                // button state alone, and a null name (all properties) does not match.
                if (e.PropertyName == "IsInit")
                {
                    RaiseCanExecuteChanged();
                }
            }

            public void RaiseCanExecuteChanged()
            {
                if (this.CanExecuteChanged != null)
                {
                    this.CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                // Enabled exactly while the model reports IsInit as true.
                return _model.IsInit;
            }

            public void Execute(object parameter)
            {
                // The reload is handed to the model with a completion callback. Any result other
                // than OK shows the reload error message by its resource key, and OK shows
                // nothing.
                _model.RequestReloadDeviceLinkProfile((completed) =>
                {
                    if (completed != CmsResDlpAdjustResult.OK)
                    {
                        // 失敗メッセージ output
                        AsyncMessage.ShowErrorMessage(null
                                                     , "deviceLinkAjst_reload_error");
                    }
                });
            }
        }

        /// <summary>
        /// UnDoボタンコマンド Inner Class
        /// </summary>
        public class DeviceLinkProfileAdjustUndoCommand : ICommand
        {
            private DeviceLinkProfileAdjustModel _model;

            public event EventHandler CanExecuteChanged;

            public DeviceLinkProfileAdjustUndoCommand(DeviceLinkProfileAdjustModel model)
            {
                this._model = model;

                // UnDO使用可 通知イベント
                this._model.PropertyChanged +=
                    new PropertyChangedEventHandler(_model_PropertyChanged);
            }

            /// <summary>
            /// 値更新イベント
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            void _model_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                // Reacts only to "IsUndo", so the Undo button is re-queried only when that flag
                // changes.
                if (e.PropertyName == "IsUndo")
                {
                    RaiseCanExecuteChanged();
                }
            }

            public void RaiseCanExecuteChanged()
            {
                if (this.CanExecuteChanged != null)
                {
                    this.CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                // Enabled exactly while the model reports that an undo step is available.
                return _model.IsUndo;
            }

            public void Execute(object parameter)
            {
                // The undo runs in the model. A result other than OK shows the undo error message;
                // the button state then follows any IsUndo change the model raises.
                _model.RequestUndoDeviceLinkProfileModified((completed) =>
                {
                    if (completed != CmsResDlpAdjustResult.OK)
                    {
                        // 失敗メッセージ output
                        AsyncMessage.ShowErrorMessage(null
                                                        , "deviceLinkAjst_undo_error");
                    }
                });
            }
        }

        /// <summary>
        /// ReDoボタンコマンド Inner Class
        /// </summary>
        public class DeviceLinkProfileAdjustRedoCommand : ICommand
        {
            private DeviceLinkProfileAdjustModel _model;

            public event EventHandler CanExecuteChanged;

            public DeviceLinkProfileAdjustRedoCommand(DeviceLinkProfileAdjustModel model)
            {
                this._model = model;

                // ReDo使用可 通知イベント
                this._model.PropertyChanged +=
                    new PropertyChangedEventHandler(_model_PropertyChanged);
            }

            /// <summary>
            /// 値更新イベント
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            void _model_PropertyChanged(object sender, PropertyChangedEventArgs e)
            {
                // Reacts only to "IsRedo"; the string must match the model property name exactly,
                // or the button never refreshes.
                if (e.PropertyName == "IsRedo")
                {
                    RaiseCanExecuteChanged();
                }
            }

            public void RaiseCanExecuteChanged()
            {
                if (this.CanExecuteChanged != null)
                {
                    this.CanExecuteChanged(this, EventArgs.Empty);
                }
            }

            public bool CanExecute(object parameter)
            {
                // Enabled exactly while the model's IsRedo flag is true.
                return _model.IsRedo;
            }

            public void Execute(object parameter)
            {
                // Same flow as Undo, with the redo request and the redo error key used when the
                // result is not OK.
                _model.RequestRedoDeviceLinkProfileModified((completed) =>
                {
                    if (completed != CmsResDlpAdjustResult.OK)
                    {
                        // 失敗メッセージ output
                        AsyncMessage.ShowErrorMessage(null
                                                          , "deviceLinkAjst_redo_error");
                    }
                });
            }
        }

        #endregion

    }
}
