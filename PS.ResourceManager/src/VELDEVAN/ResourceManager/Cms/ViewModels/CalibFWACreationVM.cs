/*
 * Backs a calibration-chart creation dialog: it exposes model fields as bindable properties,
 * derives print-count limits from the selected algorithm and runs the print flow.
 * PrintChartExecute checks that a target file is chosen and still listed by the Cms service. When
 * scan adjustment is in use, it also checks the scan adjustment file against a second list. It
 * then calls PreCheckPrint, which runs the model precheck, attaches a result handler to a progress
 * dialog and only then starts the ILS print chart. The _isOpening flag blocks re-entry while the
 * list checks are pending, and every branch of their callbacks clears it. Changing the target
 * clears the chosen scan adjustment file, and DependentProperty attributes re-raise change notices
 * for computed properties.
 */
using System;
using System.Windows;
using VELDEVAN.Services;
using VELDEVAN.Framework;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.PrintService;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.Views;
using CALTAVIA.ResourceManager.PPSP.Cms;
using CEP_CALIB_CALIBMODE = VELDEVAN.Services.CEPCalibSeqStructures.CEP_CALIB_CALIBMODE;
using static VELDEVAN.Services.CEPCalibCntStructures;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// CalibFWA Creation画面のviewModel
    /// </summary>
    public class CalibFWACreationVM : PropsDialogViewModel<CalibFWACreationModel>
    {
        #region fields
        /// <summary>
        /// SelectedScanValue is compared with this value: when they are equal, IsSelectEnabled and
        /// ScanSelectCanExecute give false and the print flow skips the scan adjustment list check.
        /// The TargetFile setter resets the selection to it.
        /// </summary>
        private const string NONE = "1";            // スキャンRB不使用値
        private const int NODRP = 0;

        /// <summary>
        /// Holds the model passed to the constructor, which is also handed to the base class;
        /// properties read from either _model or base.Model.
        /// </summary>
        private CalibFWACreationModel _model;
        /// <summary>
        /// Set true once PrintChartExecute passes its synchronous checks and cleared on every exit
        /// of the target and scan list callbacks; while it is true, a second press only logs a
        /// warning.
        /// </summary>
        private bool _isOpening = false;            // 2重に開くの制限

        private CalibrationCommand<CalibFWACreationVM> _printChartCommand;    // プリントチャート出力コマンド
        private CalibrationCommand<CalibFWACreationVM> _targetSelectCommand;  // ターゲット選択コマンド
        /// <summary>
        /// Its enablement depends on IsScanEnabled and SelectedScanValue, so RaiseCanExecuteChanged
        /// is called wherever either of them changes.
        /// </summary>
        private CalibrationCommand<CalibFWACreationVM> _scanSelectCommand;    // スキャン調整値選択コマンド
        #endregion

        #region constructors
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">CalibFWA Creation画面のデータ</param>
        public CalibFWACreationVM(CalibFWACreationModel model)
            : base(model)
        {
            this._model = model;

            // コマンドの初期化 
            this._printChartCommand = new CalibrationCommand<CalibFWACreationVM>(this.PrintChartExecute, this.PrintChartCanExecute);
            // The SelectedScanValue setter calls _scanSelectCommand, so the commands are built
            // here before any property can be set.
            this._targetSelectCommand = new CalibrationCommand<CalibFWACreationVM>(this.TargetSelectExecute, this.TargetSelectCanExecute);
            this._scanSelectCommand = new CalibrationCommand<CalibFWACreationVM>(this.ScanSelectExecute, this.ScanSelectCanExecute);

            //Algorithm項目の依存関係登録
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += this.DependentPropertyChanged;
        }

        /// <summary>
        /// 依存関係のある項目の変更イベントを通知します
        /// </summary>
        private void DependentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Re-raises on this view-model each property name that the dependency helper reports,
            // so bindings to those names refresh without their getters raising anything
            // themselves.
            OnPropertyChanged(e.PropertyName);
        }
        #endregion

        #region properties

        /// <summary>
        /// CalibComboboxItemModelコレクション(Width)
        /// </summary>
        public int Width
        {
            get
            {
                // Cast to int; ShowPapSizeTooSmallError converts this value into the current
                // display unit.
                return (int)base.Model.Width;
            }
        }

        /// <summary>
        /// CalibComboboxItemModelコレクション(Height)
        /// </summary>
        public int Height
        {
            get
            {
                return (int)base.Model.Height;
            }
        }

        /// <summary>
        /// 生成時入力欄(FWAランク調整lut値)
        /// </summary>
        public string LutName
        {
            get { return _model.LutName; }
            set { _model.LutName = value; }
        }

        /// <summary>
        /// 生成時入力欄(ターゲットファイルを使用)
        /// </summary>
        public bool IsTarget
        {
            get { return _model.IsTarget; }
            set { _model.IsTarget = value; }
        }

        /// <summary>
        /// 開始元
        /// </summary>
        public CEP_CALIB_CALIBMODE Starter
        {
            get { return _model.Starter; }
            set { _model.Starter = value; }
        }

        /// <summary>
        /// プリント不可の時の表示
        /// </summary>
        public Visibility TargetVisibility
        {
            get
            {
                // Inverse of IsTarget: with IsTarget true the element is Collapsed; with false it
                // is Visible.
                if (!IsTarget)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// 使用デバイス
        /// </summary>
        public string MesDevice
        {
            get { return _model.MesDevice; }
            set { _model.MesDevice = value; }
        }

        /// <summary>
        /// デバイスコンボボックス表示設定
        /// </summary>
        public Visibility IsMesDeviceShow
        {
            get
            {
                // Constant, so the device combo box stays hidden whatever the model holds.
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// アナライザコンボボックスラベル表示設定
        /// </summary>
        public Visibility IsMesDeviceLabelShow
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 生成時入力欄(計測ID)
        /// </summary>
        public string FWAMeasureID
        {
            get { return base.Model.FWAMeasureID; }
            set { base.Model.FWAMeasureID = value; }
        }

        /// <summary>
        /// スクリーンタイプ
        /// </summary>
        public string ScreenType
        {
            get { return _model.ScreenType; }
            set { _model.ScreenType = value; }
        }

        /// <summary>
        /// FWAアルゴリズム
        /// </summary>
        public string Algorithm
        {
            get { return _model.Algorithm; }
            set
            {
                _model.Algorithm = value;

                // When the value is "3", the copy count and scan input come from the Lut3D model
                // fields; any other value uses the Lut1D fields. The model is written first, so a
                // null value reaches the model and then throws here.
                if (value.Equals("3"))
                {
                    // A user count of zero falls back to the default: User 0 and Def 5 gives
                    // CopyCount 5, while User 7 gives 7.
                    if (_model.Lut3DFwaPrintUser == 0)
                    {
                        this.CopyCount = (int)_model.Lut3DFwaPrintDef;
                    }
                    else
                    {
                        this.CopyCount = (int)_model.Lut3DFwaPrintUser;
                    }

                    // The scan input is always reset to the default, with no user override as
                    // there is for the copy count.
                    this.InputValue = (int)_model.Lut3DFwaFwaScanDef;

                    // Returning here keeps the Lut1D assignments below from overwriting the values
                    // just set.
                    return;
                }

                // Same fallback rule as above, applied to the Lut1D fields.
                if (_model.Lut1DFwaPrintUser == 0)
                {
                    this.CopyCount = (int)_model.Lut1DFwaPrintDef;
                }
                else
                {
                    this.CopyCount = (int)_model.Lut1DFwaPrintUser;
                }

                this.InputValue = (int)_model.Lut1DFwaFwaScanDef;
            }
        }

        /// <summary>
        /// FWAアルゴリズム
        /// </summary>
        public Visibility IsAlgorithmShow
        {
            get
            {
                // Reads only the first device entry, so DeviceInfo.Items must hold at least one
                // item. The combo is hidden only when the engine type matches and DiaNumDevice is
                // zero; any other combination shows it.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_VERSANT &&
                    DeviceInfo.Items[0].DiaNumDevice == 0)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// FWAアルゴリズム
        /// </summary>
        public Visibility IsAlgorithmLabelShow
        {
            get
            {
                // Uses the same test as IsAlgorithmShow, so the label and its combo box are hidden
                // together.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_VERSANT &&
                    DeviceInfo.Items[0].DiaNumDevice == 0)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// 生成時入力欄(ターゲットファイル)
        /// </summary>
        public string TargetFile
        {
            get { return _model.TargetFile; }
            set
            {
                //TargetFile項目に変更がある場合、スキャン調整ファイルをクリアする
                if (string.Empty.Equals(value) || this.TargetFile != value)
                {
                    this.ScanAdjustFile = string.Empty;
                    // Going through the property setter also raises CanExecuteChanged on the scan
                    // select command, which disables it.
                    this.SelectedScanValue = NONE;
                    this.OnPropertyChanged("ScanAdjustFile");
                }

                _model.TargetFile = value;
            }
        }

        /// <summary>
        /// ターゲットファイルのオリジナル名
        /// </summary>
        public string OrgTargetFileName
        {
            get { return _model.OrgTargetFileName; }
            set
            {
                _model.OrgTargetFileName = value;

                //TargetFile項目に変更がある場合、スキャン調整ファイルをクリアする
                if (string.Empty.Equals(value) || this.OrgTargetFileName != value)
                {
                    this.ScanAdjustFile = string.Empty;
                    this.SelectedScanValue = NONE;
                    this.OnPropertyChanged("ScanAdjustFile");
                }
            }
        }

        /// <summary>
        /// 出力時プロパティ情報
        /// </summary>
        public PropDict TrayMSIProps
        {
            get { return _model.TrayMSIProps; }
            set
            {
                _model.TrayMSIProps = value;
                // Unlike most pass-through setters here, this one raises a change notice, so
                // bindings see the new dictionary.
                OnPropertyChanged("TrayMSIProps");
            }
        }

        /// <summary>
        /// FWA ランク調整値/スキャン読み取り値
        /// </summary>
        public string Explain
        {
            get
            {
                return ApplicationStrings.calibFWACreation_explain_lbl;
            }
        }

        /// <summary>
        /// 出力枚数ラベル
        /// </summary>
        public string OutputNumLab
        {
            get { return ApplicationStrings.calibFWACreation_outputNum_lbl; }
        }

        /// <summary>
        /// 印刷範囲
        /// </summary>
        [DependentProperty("Algorithm")]
        public string OutputRange
        {
            get
            {
                // Placeholders are filled with Minimum, Maximum and DefalutValue in that order;
                // for example 1, 10 and 3 are passed for a range of 1 to 10 with a default of 3.
                // The attribute ties its refresh to Algorithm.
                return
                   string.Format
                   (
                       ApplicationStrings.calib_printRange_lbl,
                       Minimum,
                       Maximum,
                       DefalutValue
                   );
            }
        }
        /// <summary>
        /// 出力確認領域表示設定
        /// </summary>
        public Visibility IsOutputShow
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 出力枚数領域表示設定
        /// </summary>
        public Visibility IsScanShow
        {
            get
            {
                // Constant, so the scan area is shown in every state, while the output
                // confirmation and output location areas stay collapsed.
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// 用紙トレイコレクション(ターゲット用紙-本体トレイ)(FWAPrintのみ)
        /// </summary>
        public PaperDestinationListModel OutputModeItems
        {
            get
            {
                // Taken from the first device entry, like the algorithm visibility checks.
                return DeviceInfo.Items[0].CalibOutputTrays;
            }
        }

        /// <summary>
        /// 選択中の用紙トレイ(ターゲット用紙-本体トレイ)(FWAPrintのみ)
        /// </summary>
        public int SelectedOutputTrayValue
        {
            // The model stores a uint. Under default unchecked arithmetic, a value above
            // int.MaxValue reads back negative, and a negative input is stored as a large uint.
            get { return (int)_model.SelectedOutputTrayValue; }
            set { _model.SelectedOutputTrayValue = (uint)value; }
        }

        /// <summary>
        /// 出力枚数
        /// </summary>
        public int CopyCount
        {
            get { return _model.CopyCount; }
            // Written by the Algorithm setter; nothing here clamps it to Minimum or Maximum.
            set { _model.CopyCount = value; }
        }

        /// <summary>
        /// 出力枚数MAX
        /// </summary>
        [DependentProperty("Algorithm")]
        public int Maximum
        {
            get
            {
                // Uses the same "3" test as the Algorithm setter, so the limits always match the
                // fields that setter used for the default.
                if (Algorithm.Equals("3"))
                {
                    return (int)_model.Lut3DFwaPrintMax;
                }
                else
                {
                    return (int)_model.Lut1DFwaPrintMax;
                }
            }
        }

        /// <summary>
        /// 出力枚数MIN
        /// </summary>
        [DependentProperty("Algorithm")]
        public int Minimum
        {
            get
            {
                if (Algorithm.Equals("3"))
                {
                    return (int)_model.Lut3DFwaPrintMin;
                }
                else
                {
                    return (int)_model.Lut1DFwaPrintMin;
                }
            }
        }

        /// <summary>
        /// デフォルト枚数のa値
        /// </summary>
        [DependentProperty("Algorithm")]
        public int DefalutValue
        {
            get
            {
                if (Algorithm.Equals("3"))
                {
                    return (int)_model.Lut3DFwaPrintDef;
                }
                else
                {
                    return (int)_model.Lut1DFwaPrintDef;
                }
            }
        }

        /// <summary>
        /// ファイルスキャン(入力枚数)
        /// </summary>
        public int InputValue
        {
            // Reset to the scan default each time Algorithm is set.
            get { return _model.InputValue; }
            set { _model.InputValue = value; }
        }

        /// <summary>
        /// 読取用調整値ファイル
        /// </summary>
        public string ScanAdjustFile
        {
            get { return _model.ScanAdjustFile; }
            set
            {
                _model.ScanAdjustFile = value;
                // Raises its own notice, so setting it from the selection dialog or clearing it
                // from TargetFile refreshes the bound field.
                OnPropertyChanged("ScanAdjustFile");
            }
        }

        /// <summary>
        /// コントロールFLG(FWAスキャンRB)
        /// </summary>
        public string SelectedScanValue
        {
            get { return _model.SelectedScanValue; }
            set
            {
                _model.SelectedScanValue = value;
                // ScanSelectCanExecute reads this value, so the button's enablement has to be
                // re-queried after each change.
                _scanSelectCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// ファイルを選択ボタンの有効無効判定
        /// </summary>
        [DependentProperty("SelectedScanValue")]
        [DependentProperty("Starter")]
        public bool IsSelectEnabled
        {
            get
            {
                // Both conditions must hold: scan adjustment in use and the starter mode being
                // FWASCAN. With SelectedScanValue equal to NONE, the result is false whatever the
                // starter is.
                return !NONE.Equals(this.SelectedScanValue) && (this.Starter == CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_FWASCAN);
            }
        }

        /// <summary>
        /// 出力場所表示設定
        /// </summary>
        public Visibility IsOutputLocationShow
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Scanボタン活性設定
        /// </summary>
        public bool IsScanEnabled
        {
            // This setter raises no notice and does not refresh the scan command, so the print
            // flow calls RaiseCanExecuteChanged itself after setting it.
            get { return _model.IsScanEnabled; }
            set { _model.IsScanEnabled = value; }
        }

        /// <summary>
        /// CalibComboboxItemModelコレクション(デバイス)
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<CalibComboboxItemModel> MesDeviceItems
        {
            get { return _model.MesDeviceItems; }
            set { _model.MesDeviceItems = value; }
        }

        /// <summary>
        /// CalibComboboxItemModelコレクション(アルゴリズム)
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<CalibComboboxItemModel> AlgorithmItems
        {
            get { return _model.AlgorithmItems; }
            set { _model.AlgorithmItems = value; }
        }
        
        /// <summary>
        /// CalibCreationで選択したTray
        /// </summary>
        public FeederTrayListModel FeederTray
        {
            get { return _model.FeederTray; }
            set { _model.FeederTray = value; }
        }

        /// <summary>
        /// MSI給紙トレイ
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<FeederTrayItemModel> TrayCollection
        {
            get { return _model.TrayCollection; }
            set { _model.TrayCollection = value; }
        }

        /// <summary>
        /// 現在選択しているトレーの番号
        /// </summary>
        public uint SelectedTrayNum
        {
            get { return _model.SelectedTrayNum; }
            set { _model.SelectedTrayNum = value; }
        }

        /// <summary>
        /// 計測デバイスEnabled
        /// </summary>
        public bool DeviceEnabled
        {
            get { return _model.DeviceEnabled; }
            set { _model.DeviceEnabled = value; }
        }

        /// <summary>
        /// スクリーンEnabled
        /// </summary>
        public bool ScreenEnabled
        {
            get { return _model.ScreenEnabled; }
            set { _model.ScreenEnabled = value; }
        }

        /// <summary>
        /// カラーマネジメントポリシーEnabled
        /// </summary>
        public bool PreferredEnabled
        {
            get { return _model.PreferredEnabled; }
            set { _model.PreferredEnabled = value; }
        }

        /// <summary>
        /// ターゲットファイルEnabled
        /// </summary>
        public bool TargetEnabled
        {
            // TargetSelectCanExecute reads this; the print flow sets it true when the chosen
            // target is no longer listed.
            get { return _model.TargetEnabled; }
            set { _model.TargetEnabled = value; }
        }

        /// <summary>
        /// 出力トレイEnabled
        /// </summary>
        public bool TrayEnabled
        {
            get { return _model.TrayEnabled; }
            set { _model.TrayEnabled = value; }
        }

        #endregion
        #region commands
        public CalibrationCommand<CalibFWACreationVM> PrintChartCommand
        {
            get { return this._printChartCommand; }
        }

        public void PrintChartExecute(object parameter)
        {
            // Both flags are cleared first, so a match found in an earlier run cannot let this run
            // pass its list checks.
            base.Model.isConTargetFile = false;
            base.Model.isConScan = false;

            // The flags above are reset even when this guard returns early.
            if (_isOpening)
            {
                Logger.Warn("another dialog opening is progress");
                return;
            }
            // ターゲットファイル未選択の場合
            if (string.Empty.Equals(this.TargetFile))
            {             
                // The guard is not yet set on this path, so there is nothing to clear before
                // returning.
                AsyncMessage.ShowErrorMessage(null,
                        "calibSettingList_target_notSelect");

                return;
            }

            // Set only after the synchronous checks, so their early returns need not reset it;
            // from here on, every callback branch must clear it.
            _isOpening = true;

            //ターゲットのコンテキスト取得
            PropDict req = new PropDict();
            // The target list is requested for this model's IotId; the answer arrives
            // asynchronously in the callback below.
            req.Add<uint>("IotId", base.Model.IotId);
            PropDict reqScanInfo = new PropDict();
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.XR_CONSOLE_LOG_ID_016, new string[]
            {
             });
            ServiceLocator.Cms.GetCalTargetList(req, (resultTarget, arry) =>
            {
                //取れた?
                if (resultTarget == ResourceResult.OK)
                {
                    if (arry.item != null)
                    {
                        // Matches on OrgTargetFileName, not TargetFile, against each entry's
                        // FileName and stops at the first match.
                        foreach (PropDict item in arry.item)
                        {
                            //カバーしきった?
                            if (this.OrgTargetFileName == item.Get<string>("FileName"))
                            {
                                base.Model.isConTargetFile = true;

                                break;
                            }
                        }
                    }

                    //検出できなかった?
                    if (!base.Model.isConTargetFile)
                    {
                        // Re-enables the target selection so TargetSelectCanExecute returns true
                        // and another target can be chosen.
                        this.TargetEnabled = true;

                        AsyncMessage.ShowErrorMessage(null,
                                "calib_oneInfoNotExist_run_error",
                                ApplicationStrings.targetFile, ApplicationStrings.create);

                        _isOpening = false;
                        return;
                    }

                    //チェック成功で先に進みます
                    PropertyValidator validator = new PropertyValidator();

                    //スキャンRB不使用じゃない場合
                    if (!NONE.Equals(this.SelectedScanValue))
                    {
                        //スキャン調整ファイルチェック
                        validator.ValidateMandatory(this.ScanAdjustFile, "calibSettingList_scan_notSelect");

                        // An empty scan adjustment file produces a validation error; the flow
                        // stops and clears the guard.
                        if (validator.ShowResult() == ValidationResult.Error)
                        {
                            _isOpening = false;
                            return;
                        }
                        //コンテキスト取得
                        reqScanInfo.Add<uint>("IotId", base.Model.IotId);
                        // The scan adjustment list is scoped to the original target name and
                        // requested with the ALLLIST starter type.
                        reqScanInfo.Add<string>("TargetFileName", this.OrgTargetFileName);
                        reqScanInfo.Add<uint>("StarterType", (uint)SCANLIST_STARTERTYPE.ALLLIST);

                        ServiceLocator.Cms.GetCalScanAdjustList(reqScanInfo, (resultScan, arryScan) =>
                        {
                            //取れた?
                            if (resultScan == ResourceResult.OK)
                            {
                                if (arryScan.item != null)
                                {
                                    // ScanAdjustFile must match a FileName in the returned list
                                    // exactly; the first match ends the loop.
                                    foreach (PropDict item2 in arryScan.item)
                                    {
                                        //カバーしきった?
                                        if (this.ScanAdjustFile == item2.Get<string>("FileName"))
                                        {
                                            base.Model.isConScan = true;

                                            break;
                                        }
                                    }
                                }

                                if (!base.Model.isConScan)
                                {
                                    // The setter does not refresh the command, so
                                    // RaiseCanExecuteChanged follows explicitly.
                                    this.IsScanEnabled = true;
                                    _scanSelectCommand.RaiseCanExecuteChanged();

                                    AsyncMessage.ShowErrorMessage(null,
                                             "calib_oneInfoNotExist_run_error",
                                             ApplicationStrings.calibFWACreation_scanAdjustFile_lbl, ApplicationStrings.create);

                                    _isOpening = false;
                                    return;
                                }

                                // PreCheckPrint only starts further async work, so the guard is
                                // cleared as soon as it returns; it covers the list checks, not
                                // the print itself.
                                PreCheckPrint();
                                _isOpening = false;
                                return;
                            }
                            else
                            {
                                Logger.Error("Calibration get calScanAdjust file list failed.");

                                AsyncMessage.ShowErrorMessage(null, "serviceCall_error");

                                _isOpening = false;
                                return;
                            }
                        });
                    }
                    else
                    {
                        // With scan adjustment not in use, the flow goes straight from the target
                        // check to the precheck.
                        PreCheckPrint();
                        _isOpening = false;
                        return;
                    }
                }
                else
                {
                    // A failed target list request shows its own message and clears the guard, the
                    // same as the other exits.
                    Logger.Error("Calibration get target file list failed.");

                    AsyncMessage.ShowErrorMessage(null, "calibTarget_getList_error");

                    _isOpening = false;
                    return;
                }
            });
        }

        /// <summary>
        /// 印刷チェック処理を行います
        /// </summary>
        private void PreCheckPrint()
        {
            // Nothing further happens when the model precheck reports false; no message is shown
            // from here.
            _model.CalcUICalibLutPreCheck(retPrecheck => 
            {
                if (retPrecheck)
                {
                    // The empty dictionary is replaced at once by the model's modified values,
                    // which form the print request.
                    PropDict modDict = new PropDict();
                    modDict = this._model.GetModifiedDict();

                    // The named-color starter sends chatType 2 together with the LUT name; every
                    // other starter sends chatType 6 with no name.
                    if (Starter == CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_CREATENAMEDCOLORLUT)
                    {
                        modDict.Set<string>("lutName", LutName);
                        modDict.Set<uint>("chatType", 2);
                    }
                    else
                    {
                        modDict.Set<uint>("chatType", 6);
                    }
                    // Stored on the model so that every result and error handler below can close
                    // the same progress dialog.
                    _model.progressFactory = new CalibProgressFactory(this._model.IotId, PROGRESS_TYPE.FWACREATION_PRINT, 0, 8);

                    // The result handler is attached before CalibILSPrintChartStart is called.
                    // Every outcome of the print, from OK to ILS failures, is reported through the
                    // prop value passed to this handler.
                    _model.progressFactory.ShowDialog(
                        (path, prop) =>
                        {
                    // Default message, overwritten by the device and ILS branches before the
                    // shared error dialog below.
                    string msgCep = "calibCreation_print_error";

                    if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.OK)
                    {
                        // The returned path is kept on the model before StartLUTFile runs on it.
                        this._model.CalibFilePath = path;

                        _model.StartLUTFile(path, (ret, name) =>
                        {
                            if (ret)
                            {
                                // On success, the model's factory dialog is closed and the name
                                // from StartLUTFile is handed to the factory.
                                _model.Factory.DialogView.Close();
                                _model.Factory.SetFactoryProps(null, name);
                                return;
                            }
                            else
                            {
                                // On failure, only the target command's enablement is refreshed
                                // and the case is logged at debug level.
                                _targetSelectCommand.RaiseCanExecuteChanged();

                                Logger.Debug("Repetitive processing or failed.");
                            }
                        });
                        return;
                    }

                    // Cancel results show their message and return without closing the progress
                    // dialog from this handler.
                    if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELOK)
                    {
                        AsyncMessage.ShowInformationMessage(null, "calib_printCancel_success");
                        Logger.Info("Calib print cancel success.");
                        return;
                    }

                    if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELNG)
                    {
                        AsyncMessage.ShowErrorMessage(null, "calib_printCancel_error");
                        Logger.Error("Calib print cancel failed.");
                        return;
                    }

                    if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.PAPSIZE_INVAL)
                    {
                        // IsAutoWindowClose is set before Close in this and the other dismiss
                        // handlers, so the progress dialog closes once the error dialog is
                        // dismissed.
                        this.ShowPapSizeTooSmallError((e) => {
                            _model.progressFactory.IsAutoWindowClose = true;
                            _model.progressFactory.DialogView.Close();
                        });

                        Logger.Error("CalibFWA print Papsize Too Small.");
                        return;
                    }

                    // An already-running print shows a warning instead of an error, and it also
                    // closes the progress dialog when dismissed.
                    if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ALREADY)
                    {
                        Logger.Warn("Calib print chart is already.");
                        AsyncMessage.ShowWarningMessage(
                        (s, e) => { 
                            _model.progressFactory.IsAutoWindowClose = true;
                            _model.progressFactory.DialogView.Close(); 
                        }, 
                        1, 
                        "calibFWA_already_warning");
                        return;
                    }

                    // This chain only chooses a message and log line; apart from MAXPAPSIZE_INVAL,
                    // each branch falls through to the shared error dialog at the end.
                    if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_ERROR)
                    {
                        msgCep = "calibFWA_dev_error";
                        Logger.Error("Calib print chart is dev error.");
                    }
                    else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_FTP_CON)
                    {
                        msgCep = "calibFWA_dev_ftp_con_error";
                        Logger.Error("Error has occurred in the Printer Connect.");
                    }
                    else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_FTP_PROC)
                    {
                        msgCep = "calibFWA_dev_ftp_proc_error";
                        Logger.Error("Error has occurred in the Printer Proc.");
                    }
                    else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_CONTROL)
                    {
                        // DEV_CONTROL reuses the DEV_FTP_PROC message and differs only in its log
                        // line.
                        msgCep = "calibFWA_dev_ftp_proc_error";
                        Logger.Error("Error has occurred in the Printer Control.");
                    }
                    else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.PAPTYPE_INVAL)
                    {
                        msgCep = "calib_notUse_selectOtherTray";
                        Logger.Error("Calib confirm print paper type invalid.");
                    }
                    else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.MAXPAPSIZE_INVAL)
                    {
                        // This case has its own dialog, showing a converted value and the current
                        // unit, and returns before the shared dialog.
                        Logger.Error("Calib max paper size inval.");

                        AsyncMessage.ShowErrorMessage(
                            (s, e) => { 
                                _model.progressFactory.IsAutoWindowClose = true;
                                _model.progressFactory.DialogView.Close(); 
                            }, 
                            "calib_maxPaperSizeInval_error", 
                            CmsCommonUtils.GetCurrentUnitCepValue(276662),
                            InternationalPreference.Current.CurrentUnit);
                        return;
                    }
                    else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ILS_NOT_CONNECTED)
                    {
                        msgCep = "calib_ilsNotConnected_error";
                        Logger.Error("ILS is not connected.");
                    }
                    else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ILS_MEASURE_FAILED)
                    {
                        msgCep = "calib_ilsMeasureFailed_error";
                        Logger.Error("Failed to measure with ILS.");
                    }
                    else
                    {
                        // Any result not matched above ends here with the generic print error.
                        msgCep = "calibCreation_print_error";
                        Logger.Error("Calib Print Chart failed.");
                    }

                    // Shared error dialog for the branches above; dismissing it closes the
                    // progress dialog.
                    AsyncMessage.ShowErrorMessage(
                        (s, e) => { 
                            _model.progressFactory.IsAutoWindowClose = true;
                            _model.progressFactory.DialogView.Close(); 
                        }, 
                        msgCep);
                        });

                    // Called only after the handler is attached. An OK reply just records the ILS
                    // type, while timeouts and other failures reported here show their own
                    // messages and close the progress dialog.
                    ResourceProxy.CalibILSPrintChartStart(modDict, (printResult, printDict) =>
                    {
                        if (printResult == CmsResResult.OK)
                        {
                            _model.progressFactory.ILSType = (uint)CEP_EC.CALIB_ILS_START_REQ;
                        }
                        else
                        {
                            if (printResult == CmsResResult.TimeOut)
                            {
                                Logger.Error("Calib FWA print chart timeout.");

                                AsyncMessage.ShowErrorMessage(
                                    (s, e) => { 
                                        _model.progressFactory.IsAutoWindowClose = true;
                                        _model.progressFactory.DialogView.Close(); 
                                    }, 
                                    "calib_printTimeOut_error");
                            }
                            else
                            {
                                Logger.Error("Calib Print Chart failed.");

                                AsyncMessage.ShowErrorMessage(
                                    (s, e) => { 
                                        _model.progressFactory.IsAutoWindowClose = true;
                                        _model.progressFactory.DialogView.Close(); 
                                        }, 
                                    "calibCreation_print_error");
                            }
                        }
                    });
                }
            });
        }

        /// <summary>
        /// PrintChartコマンドのCanExecuteメソッド
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public bool PrintChartCanExecute(object parameter)
        {
            // Always enabled; repeated presses are handled by the _isOpening check inside
            // PrintChartExecute.
            return true;
        }

        /// <summary>
        /// 用紙サイズ異常のメッセージ
        /// </summary>
        /// <param name="completed">エラーダイヤログを閉じる処理</param>
        private void ShowPapSizeTooSmallError(Action<bool> completed)
        {
            string width = string.Empty;
            string height = string.Empty;

            // Width and Height are converted to the unit currently selected; any unit that is not
            // mm, inch or pt falls back to mm.
            if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm)
            {
                width = InternationalPreference.Current.ConvertCepToMm(this.Width, 2);
                height = InternationalPreference.Current.ConvertCepToMm(this.Height, 2);
            }
            else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
            {
                width = InternationalPreference.Current.ConvertCepToInch(this.Width, 2);
                height = InternationalPreference.Current.ConvertCepToInch(this.Height, 2);
            }
            else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
            {
                width = InternationalPreference.Current.ConvertCepToPt(this.Width, 2);
                height = InternationalPreference.Current.ConvertCepToPt(this.Height, 2);
            }
            else
            {
                //デフォルト表示単位：mm
                width = InternationalPreference.Current.ConvertCepToMm(this.Width, 2);
                height = InternationalPreference.Current.ConvertCepToMm(this.Height, 2);
            }

            // The message gets width, unit and height in that order; dismissing it calls completed
            // with true.
            AsyncMessage.ShowErrorMessage((s, e) => completed(true), "calib_prtPapsizeTooSmall_error",
                width, InternationalPreference.Current.CurrentUnit, height);
        }
        /// <summary>
        /// 選択ボタンの押下
        /// </summary>
        public CalibrationCommand<CalibFWACreationVM> TargetSelectCommand
        {
            get { return this._targetSelectCommand; }
        }

        public void TargetSelectExecute(object parameter)
        {
            // The selection dialog is built with mode 0 here and mode 1 for scan selection, and
            // the current original target name is passed as the preselected entry.
            CalibSettingListFactory targetSelectFactory = new CalibSettingListFactory(this._model.IotId, 0);
            targetSelectFactory.ShowDialog((result, dict) =>
            {
                if (result != null)
                {
                    // A null result leaves everything unchanged. TargetFile is set first, so a
                    // changed target clears the scan adjustment file before the original name is
                    // updated.
                    this.TargetFile = result;
                    this.OrgTargetFileName = ((CalibFileItemModel)dict).FileName;
                }
            }, this.OrgTargetFileName);
        }

        public bool TargetSelectCanExecute(object parameter)
        {
            //ターゲットボタン非活性時
            if (!this.TargetEnabled)
            {
                // Mirrors TargetEnabled, which the print flow sets again when the chosen target is
                // no longer listed.
                return false;
            }
            return true;
        }

        /// <summary>
        /// FWAスキャンRB
        /// </summary>
        public CalibrationCommand<CalibFWACreationVM> ScanSelectCommand
        {
            get { return this._scanSelectCommand; }
        }

        public void ScanSelectExecute(object parameter)
        {
            //ターゲット未選択の場合
            if (string.Empty.Equals(this.TargetFile))
            {
                // Same empty-target check as the print flow, because the scan list is filtered by
                // the chosen target.
                AsyncMessage.ShowErrorMessage(null, "calibSettingList_target_notSelect");
                return;
            }

            CalibSettingListFactory fwaSelectFactory = new CalibSettingListFactory(this._model.IotId, 1);
            // Limits the listed scan adjustment files to those for the chosen original target
            // name.
            fwaSelectFactory.TargetFileName = OrgTargetFileName;
            fwaSelectFactory.ShowDialog((result, dict) =>
            {
                if (result != null)
                {
                    // A null result, such as a cancelled dialog, keeps the current file.
                    this.ScanAdjustFile = result;
                }
            }, this.ScanAdjustFile);
        }

        /// <summary>
        /// Disabled when scanning is switched off or when the scan selection equals NONE; both must
        /// pass for the button to be active.
        /// </summary>
        public bool ScanSelectCanExecute(object parameter)
        {
            //スキャンRB非活性時
            if (!IsScanEnabled)
            {
                return false;
            }

            //スキャンRB不使用の場合
            if (NONE.Equals(this.SelectedScanValue))
            {
                return false;
            }

            return true;
        }
        #endregion
        public override void Cancel(Action<bool> completed)
        {
            // After the base cancel runs, the factory properties are set to null, so the caller
            // receives no result.
            base.Cancel(completed);

            _model.Factory.SetFactoryProps(null, null);
        }
    }
}
