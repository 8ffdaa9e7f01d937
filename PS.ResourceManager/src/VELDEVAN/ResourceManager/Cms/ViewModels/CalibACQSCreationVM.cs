using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Forms;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Common;
using VELDEVAN.Services;
using static VELDEVAN.Services.CEPCalibSeqStructures;
using static VELDEVAN.Services.UPRTStructuresEnum;
using CALTAVIA.ResourceManager.PPSP.Cms;
using static VELDEVAN.Services.CEPCalibCntStructures;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// Dialog view model for printing an ACQS calibration chart. Its flow is to check that the
    /// chosen target file is still listed, run the precheck, show progress while printing, then
    /// start the LUT build from the printed file path. Most properties pass straight through to the
    /// model, so the model holds the state.
    /// </summary>
    public class CalibACQSCreationVM : PropsDialogViewModel<VELDEVAN.ResourceManager.Cms.Models.CalibACQSCreationModel>
    {
        #region - Constants -
        /// <summary>
        /// Const variable(None)
        /// </summary>
        private const string NONE = "1";

        private const int NODRP = 0;
        #endregion - Constants -

        #region - Fields -
        private VELDEVAN.ResourceManager.Cms.Models.CalibACQSCreationModel _model;
        /// <summary>
        /// Set while the target-list lookup is in flight, so repeated clicks on the print button
        /// return early instead of stacking requests.
        /// </summary>
        private bool _isOpening = false;
        private CalibrationCommand<CalibACQSCreationVM> _printChartCommand;
        private CalibrationCommand<CalibACQSCreationVM> _targetSelectCommand;
        #endregion - Fields -

        #region - Properties -

        #region - Width -

        #region "0238"
        /// <summary>
        /// Gets Width.
        /// </summary>
        /// <value>
        /// Width value
        /// </value>
        public int Width
        {
            get
            {
                return (int)Model.Width;
            }
        }
        #endregion

        #endregion - Width -

        #region - Height -

        #region "0238"
        /// <summary>
        /// Gets Height.
        /// </summary>
        /// <value>
        /// Height value
        /// </value>
        public int Height
        {
            get
            {
                return (int)Model.Height;
            }
        }
        #endregion

        #endregion - Height -

        #region - LutName -
        /// <summary>
        /// Gets or sets lut name.
        /// </summary>
        /// <value>
        /// The lut name.
        /// </value>
        public string LutName
        {
            get
            {
                return _model.LutName;
            }

            set
            {
                _model.LutName = value;
            }
        }
        #endregion - LutName -

        #region - ImageQuality -
        /// <summary>
        /// Gets or sets a value indicating whether this instance is target.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is target; otherwise, <c>false</c>.
        /// </value>
        public bool IsTarget
        {
            get
            {
                return _model.IsTarget;
            }

            set
            {
                _model.IsTarget = value;
            }
        }
        #endregion

        #region - Starter -
        /// <summary>
        /// Gets or sets starter.
        /// </summary>
        /// <value>
        /// The starter.
        /// </value>
        public CEP_CALIB_CALIBMODE Starter
        {
            get
            {
                return _model.Starter;
            }

            set
            {
                _model.Starter = value;
            }
        }
        #endregion - Starter -

        #region - TargetVisibility -
        /// <summary>
        /// Gets target visibility.
        /// </summary>
        /// <value>
        /// The visibility.
        /// </value>
        public Visibility TargetVisibility
        {
            get
            {
                // The visibility is inverted: the target row is shown only when IsTarget is false.
                if (this.IsTarget == false)
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }
        #endregion - TargetVisibility -

        #region - MesDevice -

        /// <summary>
        /// Gets or sets MesDevice.
        /// </summary>
        /// <value>
        /// MesDevice value
        /// </value>
        public string MesDevice
        {
            get
            {
                return _model.MesDevice;
            }

            set
            {
                _model.MesDevice = value;
            }
        }
        #endregion

        #region ACQSMeasureID
        public string ACQSMeasureID
        {
            get { return this.Model.ACQSMeasureID; }
            set { this.Model.ACQSMeasureID = value; }
        }
        #endregion

        #region - isMesDeviceShow -
        /// <summary>
        /// Gets a value indicating whether this instance is show screen dropdown.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is Drop Down list show; otherwise, <c>false</c>.
        /// </value>
        public Visibility IsMesDeviceShow
        {
            get
            {
                // Always collapsed, whatever MesDevice or MesDeviceItems hold.
                return Visibility.Collapsed;
            }
        }
        #endregion

        #region - isMesDeviceLabelShow -
        /// <summary>
        /// Gets a value indicating whether this instance is show screen dropdown label.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is Drop Down list show label; otherwise, <c>false</c>.
        /// </value>
        public Visibility IsMesDeviceLabelShow
        {
            get
            {
                return Visibility.Collapsed;
            }
        }
        #endregion - isMesDeviceLabelShow -

        #region - ScreenType -
        /// <summary>
        /// Gets or sets the screen type.
        /// </summary>
        /// <value>
        /// The type of the screen.
        /// </value>
        public string ScreenType
        {
            get
            {
                return _model.ScreenType;
            }

            set
            {
                _model.ScreenType = value;
            }
        }
        #endregion - ScreenType -

        #region - Algorithm -
        /// <summary>
        /// Gets or sets the Algorithm Type.
        /// </summary>
        /// <value>
        /// The Algorithm.
        /// </value>
        public string Algorithm
        {
            get
            {
                return _model.Algorithm;
            }

            set
            {
                _model.Algorithm = value;

                #region Copy count and input value for the algorithm
                // An algorithm value of "3" selects the 3D LUT limits; any other value uses the 1D
                // ones. A user print count of 0 means no user value is set, so the default
                // applies. For example, with Lut3DFwaPrintUser = 0 and Lut3DFwaPrintDef = 2,
                // CopyCount becomes 2. InputValue always takes the scan default, never a user
                // value.
                if (value.Equals(3u.ToString()))
                {
                    if (Model.Lut3DFwaPrintUser == 0)
                    {
                        CopyCount = (int)Model.Lut3DFwaPrintDef;
                    }
                    else
                    {
                        CopyCount = (int)Model.Lut3DFwaPrintUser;
                    }
                    InputValue = (int)Model.Lut3DFwaFwaScanDef;
                    // The early return keeps the 3D values from being overwritten by the 1D branch
                    // below.
                    return;
                }

                if (Model.Lut1DFwaPrintUser == 0)
                {
                    CopyCount = (int)Model.Lut1DFwaPrintDef;
                }
                else
                {
                    CopyCount = (int)Model.Lut1DFwaPrintUser;
                }
                InputValue = (int)Model.Lut1DFwaFwaScanDef;
                #endregion
            }
        }
        #endregion - Algorithm -

        #region - IsAlgorithmShow -
        /// <summary>
        /// Gets a value indicating whether this instance is show Algorithm dropdown.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is Algorithm dropdown show; otherwise, <c>false</c>.
        /// </value>
        public Visibility IsAlgorithmShow
        {
            get
            {
                // This reads Items[0], so it assumes at least one device entry and throws if the
                // list is empty. The dropdown is hidden only for a TP engine with DiaNumDevice
                // equal to 0.
                if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.TP
                    && DeviceInfo.Items[0].DiaNumDevice == 0)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        #endregion - IsAlgorithmShow -

        #region - IsAlgorithmLabelShow -
        /// <summary>
        /// Gets a value indicating whether this instance is show Algorithm dropdown.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is Algorithm dropdown show; otherwise, <c>false</c>.
        /// </value>
        public Visibility IsAlgorithmLabelShow
        {
            get
            {
                // Same condition as IsAlgorithmShow, so the label and the dropdown always show or
                // hide together.
                if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.TP
                    && DeviceInfo.Items[0].DiaNumDevice == 0)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
        #endregion - IsAlgorithmLabelShow -

        /// <summary>
        /// Gets or sets targetFile.
        /// </summary>
        /// <value>
        /// targetFile value
        /// </value>
        public string TargetFile
        {
            get
            {
                return _model.TargetFile;
            }

            set
            {
                _model.TargetFile = value;
            }
        }

        /// <summary>
        /// Gets or sets OrgTargetFileName.
        /// </summary>
        /// <value>
        /// OrgTargetFileName value
        /// </value>
        public string OrgTargetFileName
        {
            get
            {
                return _model.OrgTargetFileName;
            }

            set
            {
                _model.OrgTargetFileName = value;
            }
        }

        /// <summary>
        /// Gets or sets TrayMSIProps.
        /// </summary>
        /// <value>
        /// TrayMSIProps value
        /// </value>
        public PropDict TrayMSIProps
        {
            get
            {
                return _model.TrayMSIProps;
            }

            set
            {
                _model.TrayMSIProps = value;
                // Only this setter and ScanAdjustFile raise PropertyChanged themselves. The other
                // pass-through setters rely on DependentPropertyAttribute forwarding the model's
                // changes.
                OnPropertyChanged("TrayMSIProps");
            }
        }

        #region - OutputModeItems -

        /// <summary>
        /// Gets output trays.
        /// </summary>
        /// <value>
        /// The output trays.
        /// </value>
        public PaperDestinationListModel OutputModeItems
        {
            get
            {
                // Also reads Items[0], so it carries the same non-empty device list requirement.
                return DeviceInfo.Items[0].CalibOutputTrays;
            }
        }
        #endregion - OutputModeItems -

        #region - SelectedOutputTrayValue -
        /// <summary>
        /// Gets or sets the selected output tray value.
        /// </summary>
        /// <value>
        /// The selected output tray value.
        /// </value>
        public int SelectedOutputTrayValue
        {
            get
            {
                // The model keeps the value as uint. A value above int.MaxValue wraps to a
                // negative number here, and a negative value set from the UI wraps to a large uint
                // on the way back.
                return (int)_model.SelectedOutputTrayValue;
            }

            set
            {
                _model.SelectedOutputTrayValue = (uint)value;
            }
        }
        #endregion - SelectedOutputTrayValue -

        #region - CopyCount -

        /// <summary>
        /// Gets or sets the copy count.
        /// </summary>
        /// <value>
        /// The copy count.
        /// </value>
        public int CopyCount
        {
            get
            {
                return _model.CopyCount;
            }

            set
            {
                _model.CopyCount = value;
            }
        }
        #endregion - CopyCount -

        #region - Maximum -
        /// <summary>
        /// Gets or sets the max sheet.
        /// </summary>
        /// <value>
        /// The max sheet.
        /// </value>
        [DependentProperty("Algorithm")]
        public int Maximum
        {
            // Declared dependent on Algorithm, so a change of algorithm re-notifies the bounds.
            // Like the Algorithm setter, this compares with "3", so the 3D/1D rule is kept in one
            // form.
            get
            {
                if (this.Algorithm.Equals(3u.ToString()))
                {
                    return (int)_model.Lut3DFwaPrintMax;
                }
                return (int)_model.Lut1DFwaPrintMax;
            }
        }
        #endregion - Maximum -

        #region - Minimum -
        /// <summary>
        /// Gets or sets the minimum.
        /// </summary>
        /// <value>
        /// The minimum.
        /// </value>
        [DependentProperty("Algorithm")]
        public int Minimum
        {
            get
            {
                if (this.Algorithm.Equals(3u.ToString()))
                {
                    return (int)_model.Lut3DFwaPrintMin;
                }
                return (int)_model.Lut1DFwaPrintMin;
            }
        }
        #endregion - Minimum -

        #region - InputValue -

        /// <summary>
        /// Gets or sets the sheet value.
        /// </summary>
        /// <value>
        /// The sheet value.
        /// </value>
        public int InputValue
        {
            get
            {
                return _model.InputValue;
            }

            set
            {
                _model.InputValue = value;
            }
        }
        #endregion - InputValue -

        #region - ScanAdjustFile -
        /// <summary>
        /// Gets or sets the color profile.
        /// </summary>
        /// <value>
        /// The color profile.
        /// </value>
        public string ScanAdjustFile
        {
            get
            {
                return _model.ScanAdjustFile;
            }

            set
            {
                _model.ScanAdjustFile = value;
                this.OnPropertyChanged("ScanAdjustFile");
            }
        }
        #endregion - ScanAdjustFile -

        #region - SelectedScanValue -
        /// <summary>
        /// Gets or sets the selected profile value.
        /// </summary>
        /// <value>
        /// The selected color profile value.
        /// </value>
        public string SelectedScanValue
        {
            get
            {
                return _model.SelectedScanValue;
            }

            set
            {
                _model.SelectedScanValue = value;
            }
        }
        #endregion - SelectedScanValue -

        #region - IsSelectEnabled -
        /// <summary>
        /// Gets a value indicating whether this instance is Color Profile enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is Color Profile; otherwise, <c>false</c>.
        /// </value>
        [DependentProperty("SelectedScanValue"), DependentProperty("Starter")]
        public bool IsSelectEnabled
        {
            get
            {
                // Enabled only when a scan value other than NONE is chosen and the mode is ACQS.
                // Both inputs are listed as dependencies so the binding refreshes when either
                // changes.
                return !NONE.Equals(this.SelectedScanValue) && this.Starter == CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_ACQS;
            }
        }
        #endregion - IsSelectEnabled -

        /// <summary>
        /// Gets a value indicating whether this instance is show Output Location.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is Output Location; otherwise, <c>false</c>.
        /// </value>
        public Visibility IsOutputLocationShow
        {
            get
            {
                // Always collapsed; the output tray choice is not shown in this dialog.
                return Visibility.Collapsed;
            }
        }

        #region - MesDeviceItems -
        /// <summary>
        /// Gets or sets scan device items.
        /// </summary>
        /// <value>
        /// The ILS referencing items.
        /// </value>
        public ObservableCollection<CalibComboboxItemModel> MesDeviceItems
        {
            get
            {
                return _model.MesDeviceItems;
            }

            set
            {
                _model.MesDeviceItems = value;
            }
        }
        #endregion - MesDeviceItems -

        #region - AlgorithmItems -
        /// <summary>
        /// Gets or sets Algorithm items.
        /// </summary>
        /// <value>
        /// The ILS referencing items.
        /// </value>
        public ObservableCollection<CalibComboboxItemModel> AlgorithmItems
        {
            get
            {
                return _model.AlgorithmItems;
            }

            set
            {
                _model.AlgorithmItems = value;
            }
        }
        #endregion - AlgorithmItems -

        #region - FeederTray -

        #region "0238"
        /// <summary>
        /// Gets or sets the feeder tray.
        /// </summary>
        /// <value>
        /// The feeder tray.
        /// </value>
        public FeederTrayListModel FeederTray
        {
            get
            {
                return _model.FeederTray;
            }

            set
            {
                _model.FeederTray = value;
            }
        }

        /// <summary>
        /// Gets or sets the tray collection.
        /// </summary>
        /// <value>
        /// The tray collection.
        /// </value>
        public ObservableCollection<FeederTrayItemModel> TrayCollection
        {
            get
            {
                return _model.TrayCollection;
            }

            set
            {
                _model.TrayCollection = value;
            }
        }

        /// <summary>
        /// Gets or sets the selected tray num.
        /// </summary>
        /// <value>
        /// The selected tray num.
        /// </value>
        public uint SelectedTrayNum
        {
            get
            {
                return _model.SelectedTrayNum;
            }

            set
            {
                _model.SelectedTrayNum = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [screen enabled].
        /// </summary>
        /// <value>
        /// <c>true</c> if [screen enabled]; otherwise, <c>false</c>.
        /// </value>
        public bool ScreenEnabled
        {
            get
            {
                return _model.ScreenEnabled;
            }

            set
            {
                _model.ScreenEnabled = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [preferred enabled].
        /// </summary>
        /// <value>
        /// <c>true</c> if [preferred enabled]; otherwise, <c>false</c>.
        /// </value>
        public bool PreferredEnabled
        {
            get
            {
            return _model.PreferredEnabled;
            }

            set
            {
                _model.PreferredEnabled = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [target enabled].
        /// </summary>
        /// <value>
        /// <c>true</c> if [target enabled]; otherwise, <c>false</c>.
        /// </value>

        public bool TargetEnabled
        {
            get
            {
                return _model.TargetEnabled;
            }

            set
            {
                _model.TargetEnabled = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [tray enabled].
        /// </summary>
        /// <value>
        /// <c>true</c> if [tray enabled]; otherwise, <c>false</c>.
        /// </value>

        public bool TrayEnabled
        {
            get
            {
                return _model.TrayEnabled;
            }

            set
            {
                _model.TrayEnabled = value;
            }
        }
        #endregion
        #endregion - FeederTray -

        #region - PrintChartCommand -
        /// <summary>
        /// Gets the print chart command.
        /// </summary>
        /// <value>
        /// The print chart command.
        /// </value>
        public CalibrationCommand<CalibACQSCreationVM> PrintChartCommand
        {
            get { return _printChartCommand; }
        }
        #endregion - PrintChartCommand -
        #endregion - Properties -

        /// <summary>
        /// Initializes a new instance of the <see cref="CalibACQSCreationVM" /> class.
        /// </summary>
        /// <param name="model">Dialog model.</param>
       public CalibACQSCreationVM(VELDEVAN.ResourceManager.Cms.Models.CalibACQSCreationModel model)
            : base(model)
        {
            _model = model;
            // Both commands are created here and never replaced, so the views can bind to the
            // getters once.
            _printChartCommand = new CalibrationCommand<CalibACQSCreationVM>(this.PrintChartExecute, this.PrintChartCanExecute);
            _targetSelectCommand = new CalibrationCommand<CalibACQSCreationVM>(this.TargetSelectExecute, this.TargetSelectCanExecute);
            // Model property changes are re-raised on this view model under the same name. That is
            // how the pass-through properties and the DependentProperty members refresh.
            DependentPropertyAttribute.Initialize(this, model).PropertyChanged += this.DependentPropertyChanged;
        }

        /// <summary>
        /// Dependents the property changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void DependentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Notify to other RaiseCanExecuteChanged!
            this.OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Prints the chart execute.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public void PrintChartExecute(object parameter)
        {
            // Reset before the re-entry guard, so every press starts with the target marked as not
            // yet confirmed. Only a match in the fresh list below sets it back to true.
            _model.isConTargetFile = false;

            // Alert prevention from press the button continuly
            if (_isOpening == true)
            {
                // A second press while a lookup is pending is only logged; no message is shown to
                // the operator.
                Logger.Warn("another dialog opening is progress");
                return;
            }
            // An empty TargetFile stops here before the guard flag is set, so the flag never stays
            // stuck on this path.
            if (String.Empty.Equals(this.TargetFile))
            {
                AsyncMessage.ShowErrorMessage(null, "calibSettingList_target_notSelect");
                return;
            }
            // Possible to exec dialog
            _isOpening = true;
            PropDict reqDict = new PropDict();
            // The list request is scoped to this dialog's device by IotId.
            reqDict.Add("IotId", this.Model.IotId);
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.OTHERS_GetTargetFileList);
            // The callback runs later, and every path in it clears _isOpening. If the service
            // never calls back, the flag stays set and further presses are ignored.
            ServiceLocator.Cms.GetCalTargetList(
                reqDict,
                (ResourceResult resultTarget, PropArray arry) =>
                {
                    if (resultTarget == ResourceResult.OK)
                    {
                        // A successful result with no items leaves isConTargetFile false, so an
                        // empty list is reported as a missing target.
                        if (arry.item != null)
                        {
                            foreach (PropDict dict in arry.item)
                            {
                                // Matching uses OrgTargetFileName, the name chosen in the
                                // selection dialog, not the display value in TargetFile.
                                if (OrgTargetFileName == dict.Get<string>("FileName"))
                                {
                                    _model.isConTargetFile = true;
                                    break;
                                }
                            }
                        }

                        if (_model.isConTargetFile == false)
                        {
                            // Re-enables target selection so the operator can pick a replacement
                            // for the file that no longer exists.
                            this.TargetEnabled = true;
                            AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error",
                                                          ApplicationStrings.targetFile,
                                                          ApplicationStrings.create);
                            _isOpening = false;
                            return;
                        }
                        // PreCheckPrint only starts asynchronous work. The flag is cleared right
                        // after, so the guard covers only the list lookup, not the precheck or the
                        // print.
                        this.PreCheckPrint();
                        _isOpening = false;
                        return;
                    }
                    Logger.Error("Calibration get target file list failed.");
                    AsyncMessage.ShowErrorMessage(null, "calibTarget_getList_error");
                    _isOpening = false;
                    return;
                });
        }

        /// <summary>
        /// Prechecks the print.
        /// </summary>
        private void PreCheckPrint()
        {
            // When the precheck returns false, nothing is printed and no message is shown here.
            _model.CalcUICalibLutPreCheck((retPrecheck) =>
            {
                if (retPrecheck == true)
                {
                    PropDict reqDict = new PropDict();

                    //出力情報を設定
                    reqDict = _model.GetModifiedDict();

                    // Create mode also sends the LUT name and chart type 2. Every other mode sends
                    // chart type 6 with no name.
                    if (this.Starter == CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_CREATE)
                    {
                        reqDict.Set("lutName", this.LutName);
                        reqDict.Set("chatType", 2u);
                    }
                    else
                    {
                        reqDict.Set("chatType", 6u);
                    }

                    // The progress factory is created and its result handler registered before the
                    // print request starts, so a result that arrives early still has a handler.
                    _model.progressFactory = new CalibProgressFactory(_model.IotId, PROGRESS_TYPE.ACQSCREATION_PRINT, 0u, 8);

                     // プログレスを表示する
                    _model.progressFactory.ShowDialog(
                        (string path, object prop) =>
                        {
                            string errorMessage = "calibCreation_print_error";

                            // A result of 0 is success. The printed file path is kept on the model
                            // and used to start the LUT build.
                            if ((PROGRESS_RESULT)prop == 0)
                            {
                                _model.CalibFilePath = path;
                                _model.StartLUTFile(path,
                                    (bool ret, string name) =>
                                    {
                                        if (ret == true)
                                        {
                                            _model.Factory.DialogView.Close();

                                            _model.Factory.SetFactoryProps(null, name);
                                            return;
                                        }
                                        // On failure or a repeated run the dialog stays open; only
                                        // the target command's enabled state is refreshed.
                                        _targetSelectCommand.RaiseCanExecuteChanged();

                                        Logger.Debug("Repetitive processing or failed.");
                                        return;
                                    });
                                return;
                            }
                            else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELOK)             //キャンセル処理正常
                            {
                                AsyncMessage.ShowInformationMessage(null, "calib_printCancel_success");
                                Logger.Info("Calib print cancel success.");
                                return;
                            }
                            else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.CANCELNG)    //キャンセル処理失敗
                            {
                                AsyncMessage.ShowErrorMessage(null, "calib_printCancel_error");
                                Logger.Error("Calib print cancel failed.");
                                return;
                            }
                            else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.PAPSIZE_INVAL)   //用紙サイズが正しくない
                            {
                                this.ShowPapSizeTooSmallError((e) =>
                                {
                                    // Setting IsAutoWindowClose before Close lets the progress
                                    // window close once the operator dismisses the message. The
                                    // same pair is used in every failure branch.
                                    _model.progressFactory.IsAutoWindowClose = true;
                                    _model.progressFactory.DialogView.Close();
                                });
                                Logger.Error("CalibACQS print Papsize Too Small.");
                                return;
                            }
                            else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ALREADY)
                            {
                                Logger.Warn("Calib print chart is already.");
                                // The numeric argument is passed through to the warning call as it
                                // stands.
                                AsyncMessage.ShowWarningMessage((s, e) =>
                                {
                                    _model.progressFactory.IsAutoWindowClose = true;
                                    _model.progressFactory.DialogView.Close();
                                }, 1, "calibACQS_already_warning");
                                return;
                            }
                            else
                            {
                                if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_ERROR)
                                {
                                    errorMessage = "calibFWA_dev_error";
                                    Logger.Error("Calib print chart is dev error.");
                                }
                                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_FTP_CON)
                                {
                                    errorMessage = "calibFWA_dev_ftp_con_error";
                                    Logger.Error("Error has occurred in the Printer Connect.");
                                }
                                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_FTP_PROC)
                                {
                                    errorMessage = "calibFWA_dev_ftp_proc_error";
                                    Logger.Error("Error has occurred in the Printer Proc.");
                                }
                                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.DEV_CONTROL)
                                {
                                    // DEV_CONTROL reuses the message key of the DEV_FTP_PROC case,
                                    // so the operator sees the same text for both.
                                    errorMessage = "calibFWA_dev_ftp_proc_error";
                                    Logger.Error("Error has occurred in the Printer Control.");
                                }
                                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.PAPTYPE_INVAL)
                                {
                                    errorMessage = "calib_notUse_selectOtherTray";
                                    Logger.Error("Calib confirm print paper type invalid.");
                                }
                                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.MAXPAPSIZE_INVAL)
                                {
                                    Logger.Error("Calib max paper size inval.");
                                    AsyncMessage.ShowErrorMessage((s, e) =>
                                    {
                                        _model.progressFactory.IsAutoWindowClose = true;
                                        _model.progressFactory.DialogView.Close();
                                    }, "calib_maxPaperSizeInval_error", CmsCommonUtils.GetCurrentUnitCepValue(276662), InternationalPreference.Current.CurrentUnit);

                                    // Returns early because this branch shows its own message and
                                    // must skip the shared message below.
                                    return;
                                }
                                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ILS_NOT_CONNECTED)
                                {
                                    // ILS接続で校正を始めるが、接続できなかったら
                                    errorMessage = "calib_ilsNotConnected_error";
                                    Logger.Error("ILS is not connected.");
                                }
                                else if ((PROGRESS_RESULT)prop == PROGRESS_RESULT.ILS_MEASURE_FAILED)
                                {
                                    // ILSで測定しようとしても、測定に失敗だったら
                                    errorMessage = "calib_ilsMeasureFailed_error";
                                    Logger.Error("Failed to measure with ILS.");
                                }
                                else
                                {
                                    errorMessage = "calibCreation_print_error";
                                    // The generic key is passed as the fallback, so a result with
                                    // no common message still shows the print error.
                                    errorMessage = CalibrationUtils.GetCommonErrorMessage((PROGRESS_RESULT)prop, errorMessage);
                                    Logger.Error("Calib Print Chart failed.");
                                }
                            }

                            // Every branch that does not return shares this message, and closing
                            // it also closes the progress window.
                            AsyncMessage.ShowErrorMessage(
                                (s, e) =>
                                {
                                    _model.progressFactory.IsAutoWindowClose = true;
                                    _model.progressFactory.DialogView.Close();
                                },
                                errorMessage);
                        }
                    );

                    // This starts the print after the progress handler is in place. Its own
                    // callback reports only whether the start request was accepted; the printed
                    // result arrives through the progress handler.
                    ResourceProxy.CalibACQSPrintChartStart(
                       reqDict,
                       (CmsResResult printResult, PropDict printDict) =>
                       {
                           if (printResult == CmsResResult.OK)
                           {
                               // On acceptance only the ILSType is set on the progress factory;
                               // the window stays open for progress.
                               _model.progressFactory.ILSType = (uint)CEP_EC.CALIB_ACQS_START_REQ;
                               return;
                           }
                           else if (printResult == CmsResResult.TimeOut)
                           {
                               // A timeout and any other failure both close the progress window
                               // after their message, but they use different message keys.
                               Logger.Error("Calib ACQS print chart timeout.");
                               AsyncMessage.ShowErrorMessage(
                                (s, e) =>
                                {
                                    _model.progressFactory.IsAutoWindowClose = true;
                                    _model.progressFactory.DialogView.Close();
                                },
                                "calib_printTimeOut_error");
                               return;
                           }
                           else
                           {
                               Logger.Error("Calib Print Chart failed.");
                               AsyncMessage.ShowErrorMessage(
                                (s, e) =>
                                {
                                    _model.progressFactory.IsAutoWindowClose = true;
                                    _model.progressFactory.DialogView.Close();
                                },
                                "calibCreation_print_error");
                               return;
                           }
                       }
                   );
                }

                return;
            });
        }

        /// <summary>
        /// Prints the chart can execute.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>
        /// Returns <c>true</c> if execute can; otherwise returns <c>false</c>.
        /// </returns>
        public bool PrintChartCanExecute(object parameter)
        {
            // Always true. Repeated presses are held back by _isOpening, not by this command.
            return true;
        }

        /// <summary>
        /// Shows the pap size too small error.
        /// </summary>
        /// <param name="completed">The completed.</param>
        private void ShowPapSizeTooSmallError(Action<bool> completed)
        {
            // Width and height come from the model as integers and are converted to the operator's
            // unit with the argument 2u.
            string width = string.Empty;
            string height = string.Empty;
            if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_mm)
            {
                width = InternationalPreference.Current.ConvertCepToMm(this.Width, 2u);
                height = InternationalPreference.Current.ConvertCepToMm(this.Height, 2u);
            }
            else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_inch)
            {
                width = InternationalPreference.Current.ConvertCepToInch(this.Width, 2u);
                height = InternationalPreference.Current.ConvertCepToInch(this.Height, 2u);
            }
            else if (InternationalPreference.Current.CurrentUnit == ComboStrings.international_Unit_pt)
            {
                width = InternationalPreference.Current.ConvertCepToPt(this.Width, 2u);
                height = InternationalPreference.Current.ConvertCepToPt(this.Height, 2u);
            }
            else
            {
                // Any unit that is not mm, inch or pt falls back to mm. The unit name shown next
                // to the values is still CurrentUnit itself.
                width = InternationalPreference.Current.ConvertCepToMm(this.Width, 2u);
                height = InternationalPreference.Current.ConvertCepToMm(this.Height, 2u);
            }

            AsyncMessage.ShowErrorMessage((s, e) =>
            {
                // Always reports true once the message is dismissed; the caller uses this to close
                // the progress window.
                completed(true);

                return;
            }, "calib_prtPapsizeTooSmall_error", width, InternationalPreference.Current.CurrentUnit, height);
        }

        /// <summary>
        /// Gets the target select command.
        /// </summary>
        /// <value>
        /// The target select command.
        /// </value>
        public CalibrationCommand<CalibACQSCreationVM> TargetSelectCommand
        {
            get { return _targetSelectCommand; }
        }

        /// <summary>
        /// Targets the select execute.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public void TargetSelectExecute(object parameter)
        {
            // Opens the target list for this device and preselects the current OrgTargetFileName.
            CalibSettingListFactory calibFactory = new CalibSettingListFactory(this._model.IotId, 0u);
            calibFactory.ShowDialog((string result, object dict) =>
            {
                // A null result means no selection was made, and the current target is kept. On a
                // selection, the display value and the file name are stored separately, and
                // PrintChartExecute later matches on the file name.
                if (result != null)
                {
                    this.TargetFile = result;
                    // The second callback argument is assumed to be a CalibFileItemModel; any
                    // other type makes this cast throw.
                    this.OrgTargetFileName = ((CalibFileItemModel)dict).FileName;
                }
            },
            this.OrgTargetFileName);
        }

        /// <summary>
        /// Targets the select can execute.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>
        /// Returns <c>true</c> if execute can; otherwise returns <c>false</c>.
        /// </returns>
        public bool TargetSelectCanExecute(object parameter)
        {
            // Target selection follows TargetEnabled, which PrintChartExecute sets to true when
            // the chosen target is missing from the list.
            if (this.TargetEnabled == false)
            {
                return false;
            }
            return true;
        }

        #region - Cancel -
        /// <summary>
        /// Custom handling canceling segments in the derived class.
        /// </summary>
        /// <param name="completed">Completed action</param>
        public override void Cancel(Action<bool> completed)
        {
            // After the base cancel, the factory gets null props, so callers see the dialog end
            // with no name, the same result shape as on success but empty.
            base.Cancel(completed);
            _model.Factory.SetFactoryProps(null, null);
        }
        #endregion - Cancel -
    }
}
