/*
 * Drives the special toner calibration creation dialog. It turns the user's selections into a
 * PropDict of calibration parameters, starts the LUT calculation through ResourceProxy, and then
 * chains the results dialog and the save/assign dialog through nested callbacks. Each branch of
 * those callbacks ends in a call to the caller's callback. It passes false only when a repeat is
 * started or the calculation fails. SpTonerColor is written by SetCalibUIParams and read back by
 * StartLUTFile when it fills the result dictionary.
 */
using CALTAVIA.ResourceManager.PPSP.Cms;
using System;
using System.Windows;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using EnumSet = VELDEVAN.Services.CommonInfoEnum;
using CEPCalibSeqSet = VELDEVAN.Services.CEPCalibSeqStructures;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Foundation.Localizability;

namespace VELDEVAN.ResourceManager.Cms.Calibration.CalibSpecialToner.ViewModels
{
    /// <summary>
    /// Most of the state this class reads and resets comes from CalibCreationCommonVM: Algorithm,
    /// TonerTarget, the step counter and the enable flags.
    /// </summary>
    public class CalibSpecialTonerCreationVM : CalibCreationCommonVM
    {
        /// <summary>
        /// This is the same object passed to the base constructor, kept here with its concrete type
        /// so StartLUTFile can call GetModifiedDict and read IotId.
        /// </summary>
        private CalibSpecialTonerCreationModel _model;

        public CalibSpecialTonerCreationVM(CalibSpecialTonerCreationModel model) : base(model)
        {
            this._model = model;
            // Factory is read right after the base constructor has run, so it has to be available
            // by then.
            this.DialogView = this.Factory.DialogView;
        }

        /// <summary>
        /// SpecialToner UI label msg
        /// </summary>
        public string TargetTitle
        {
            get { return ApplicationStrings.calibCreation_spToner_target_lbl; }
        }

        /// <summary>
        /// Get Target file select UI width
        /// </summary>
        public int SubViewWidth
        {
            get
            {
                // de-DE gets 664 and it-IT gets 680. Every other locale, fr-FR included, gets 614.
                if (AppSettings.Current.CurrentLocale == "de-DE")
                {
                    return 664;
                }
                else if (AppSettings.Current.CurrentLocale == "it-IT")
                {
                    return 680;
                }
                else
                {
                    return 614;
                }
            }
        }

        /// <summary>
        /// Algorithm item visiable
        /// </summary>
        public Visibility AlgorithmVisibility
        {
            get
            {
                // This is always collapsed, so the algorithm selector stays hidden for special
                // toner even though SetCalibUIParams still parses Algorithm.
                return Visibility.Collapsed;
            }
        }

        public override void Cancel(Action<bool> completed)
        {
            base.Cancel(completed);
        }
        public void CloseDialogView(string name)
        {
            // The dialog is closed first, then name is handed to the factory with a null first
            // argument.
            Factory.DialogView.Close();
            this.Factory.SetFactoryProps(null, name);
        }

        /// <summary>
        /// Get Calibration basic UI parameter
        /// </summary>
        /// <returns></returns>
        public override PropDict SetCalibUIParams()
        {
            PropDict dict = new PropDict();
            // Algorithm, TonerTarget, MesDevice and ScreenType are held as numeric strings.
            // uint.Parse throws if any of them is null, empty or not a non-negative integer, so
            // all four must be set before this runs.
            dict.Set<uint>(PropDictKeys.CalibAlgoId, uint.Parse(Algorithm));
            dict.Set<uint>(PropDictKeys.TonerTarget, uint.Parse(TonerTarget));
            dict.Set<uint>(PropDictKeys.MesDeviceId, uint.Parse(MesDevice));
            dict.Set<uint>(PropDictKeys.ScreenId, uint.Parse(ScreenType));
            dict.Set<uint>(PropDictKeys.TrayId, SelectedTrayNum);
            dict.Set<uint>(PropDictKeys.OutputTypeId, SelectedOutputTrayValue);
            dict.Set<string>(PropDictKeys.ScanAdjustName, this.ScanAdjustFile);
            dict.Set<string>(PropDictKeys.TargetName, this.OrgTargetFileName);
            dict.Set<uint>(PropDictKeys.DensityType, (uint)AppSettings.Current.CurrentStatMode);
            // The EyeOne reader flag is the inverse of IsFileSelected, so choosing a measurement
            // file turns reader use off.
            dict.Set<bool>(PropDictKeys.IsEyeOneReaderUse, !IsFileSelected);
            dict.Set<uint>(PropDictKeys.CalibType, 0);
            // Only the exact string "3" selects the Lut3D copy-count keys, and any other value
            // such as "1" writes the Lut1D keys. The default key and the user key get the same
            // CopyCount.
            if (Algorithm.Equals("3"))
            {
                dict.Set<uint>(PropDictKeys.Lut3Di1Pro2PrintDef, (uint)CopyCount);
                dict.Set<uint>(PropDictKeys.Lut3Di1Pro2PrintUser, (uint)CopyCount);
            }
            else
            {
                dict.Set<uint>(PropDictKeys.Lut1Di1Pro2PrintDef, (uint)CopyCount);
                dict.Set<uint>(PropDictKeys.Lut1Di1Pro2PrintUser, (uint)CopyCount);
            }
            // Set Sp Toner Color
            if (CmsCommonUtils.IsSpTonerAndNotDIA(SPTONERSUPPORT_TYPE.SPTONER))
            {
                this.SpTonerColor = CmsCommonUtils.GetCalibSpTonerColor(uint.Parse(TonerTarget));
            }
            else
            {
                this.SpTonerColor = 0;
            }
            dict.Set<uint>(PropDictKeys.SpTonerColor, this.SpTonerColor);
            return dict;
        }

        public override void StartLUTFile(string path,bool isReturn,CalibProgressFactory progressFactory,Action<bool,string> callback)
        {
            // The progress text is set only on the first pass. The RETURN re-run further down
            // passes isReturn true and a null factory.
            if (!isReturn && progressFactory != null)
            {
                progressFactory.ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl,
                    ApplicationStrings.calibProgress_calculation_txt);
            }
            var _modifiedDict = new PropDict();

            // The request is the model's modified values plus the colorimetry file path. IsPRPM is
            // added only for PRPM platens; otherwise the key is left absent rather than set to
            // false.
            _modifiedDict = _model.GetModifiedDict();
            _modifiedDict.Set(PropDictKeys.ColorimetryFilePath, path);
            if (CalibrationUtils.CheckPlatenIsPRPM(_model.IotId))
            {
                _modifiedDict.Set(PropDictKeys.IsPRPM, true);
            }
            // The call is asynchronous, so every outcome reaches the caller only through callback,
            // never through a return value.
            ResourceProxy.CalibStartCalc(_modifiedDict, (startResult, dict) =>
            {
                if (startResult == ResourceResult.OK)
                {
                    // IsAutoWindowClose is set before Close is called. The RETURN re-run has no
                    // progress factory, so it skips this step.
                    if (progressFactory != null)
                    {
                        progressFactory.IsAutoWindowClose = true;//窗口允许关闭
                        progressFactory.DialogView.Close();
                    }
                    // Request values are merged into the calculation result, then SpTonerColor and
                    // TonerTarget are set on it explicitly before the results dialog sees it.
                    dict.Merge(_modifiedDict);
                    dict.Set(PropDictKeys.SpTonerColor, SpTonerColor);
                    dict.Set(PropDictKeys.TonerTarget, uint.Parse(TonerTarget));
                    new CalibViewSpecialTonerResultsFactory(IotId, dict, FBNum, CalibModeId).ShowDialog((resultRet, RepeatFbNum) =>
                    {
                        // resultRet is a button name string. CANCEL and CLOSE end with
                        // callback(true, null), and PREVSAVE and SAVE set IsPrevSave before
                        // continuing. Any other value continues with IsPrevSave unchanged.
                        if (!BUTTON_TYPE.CANCEL.ToString().Equals(resultRet))
                        {
                            if (BUTTON_TYPE.PREVSAVE.ToString().Equals(resultRet))
                            {
                                IsPrevSave = true;
                            }
                            else if (BUTTON_TYPE.SAVE.ToString().Equals(resultRet))
                            {
                                IsPrevSave = false;
                            }
                            else if (BUTTON_TYPE.CLOSE.ToString().Equals(resultRet))
                            {
                                callback(true,null);
                                return;
                            }

                            // A non-null RepeatFbNum starts a repeat. FBNum takes the new number,
                            // every choice but the tray is locked, and the wizard goes back to
                            // step 1 with its visibility bindings and step commands refreshed. It
                            // then reports callback(false, null).
                            if (RepeatFbNum != null)
                            {
                                // Repeat calibration.
                                FBNum = (uint)RepeatFbNum;
                                SpecialTonerEnabled = false;
                                DeviceEnabled = false;
                                ScreenEnabled = false;
                                PreferredEnabled = false;
                                TargetEnabled = false;
                                TargetSelectCommand.RaiseCanExecuteChanged();
                                TrayEnabled = true;
                                CurrentStep = 1;
                                OnPropertyChanged("CurrentStep");
                                OnPropertyChanged("IsStep1Visiable");
                                OnPropertyChanged("IsStep2Visiable");
                                OnPropertyChanged("IsStep3Visiable");
                                OnPropertyChanged("IsNextButtonVisiable");
                                _preStepCommand.RaiseCanExecuteChanged();
                                _nextStepCommand.RaiseCanExecuteChanged();
                                Logger.Debug("Calib start repeat.");
                                callback(false, null);
                            }
                            else
                            {
                                // The value 33 is used only when the result lacks MesDeviceId;
                                // otherwise the result's value wins over the MesDevice selection.
                                uint deviceid = 33;//45032 add
                                if (dict.Contains(PropDictKeys.MesDeviceId))
                                {
                                    deviceid = dict.Get<uint>(PropDictKeys.MesDeviceId);
                                }
                                // Numeric ids are cast to their enums to get display strings for
                                // the save dialog. ScreenType and Algorithm are parsed again here,
                                // so the same parse rules as in SetCalibUIParams apply.
                                string MesDeviceStr = EnumUtility.GetString((CEPCalibSeqSet.CEP_MEASURETOOL)(int)deviceid);
                                string ScreenType1 = EnumUtility.GetString((EnumSet.COMM_SCREEN_TYPE)(int)uint.Parse(ScreenType));
                                string Algorithm1 = EnumUtility.GetString((CEPCalibSeqSet.CEP_CALIB_CALIBALGO)(int)uint.Parse(Algorithm));
                                string OutputTray = EnumUtility.GetString((EnumSet.COMM_TRAY)(int)SelectedTrayNum);
                                // Show result dialog
                                var factory = new CalibSpecialTonerSaveAssignFactory(IotId,
                                    Printer,
                                    ScreenType1,
                                    Algorithm1,
                                    DisplayTargetFileName,
                                    OutputTray,
                                    this.SelectedTrayNum,
                                    this.CalibModeId,
                                    this.FBNum,
                                    this.IsPrevSave,
                                    MesDeviceStr,
                                    String.Empty,
                                    MesDevice,
                                    SetCalibUIParams(),
                                    this.LutName,
                                    this.Comment);
                                // The active window is captured before the save dialog opens and
                                // restored first thing in its callback.
                                var activeDialog = GetActiveWindow();
                                factory.ShowDialog((saveRet, fileName) =>
                                {
                                    SetActiveWindow(activeDialog);
                                    // A non-null fileName is passed on to callback together with
                                    // true.
                                    if (fileName != null)
                                    {
                                        callback(true, (string)fileName);
                                    }
                                    else
                                    {
                                        if (BUTTON_TYPE.RETURN.ToString().Equals(saveRet))
                                        {
                                            // RETURN reruns the whole calculation on the same path
                                            // with isReturn true and no progress factory, so no
                                            // progress text is set and no progress window is
                                            // closed. The rerun's result is forwarded unchanged.
                                            StartLUTFile(path, true, null, (ret, name) =>
                                            {
                                                callback(ret, name);
                                            });
                                        }
                                        else
                                        {
                                            callback(true, null);
                                        }
                                    }
                                });
                            }
                        }
                        else
                        {
                            callback(true, null);
                        }
                    });
                }
                else
                {
                    VELDEVAN.Foundation.Logger.Error("Calib start calc failed.");
                    // A null dict means a timeout. Otherwise Target_Mismatch equal to 6017 is
                    // checked first, then each calcResult code in order, and anything unmatched
                    // gets the generic calculation error. For example, a dict holding calcResult
                    // 5031 gives calibCreation_measureDataWhiteDiff_error, and an empty dict gives
                    // calibCreation_calcUICalibLut_error. A Target_Mismatch value other than 6017
                    // falls through to the calcResult checks.
                    string strError = "calibCreation_Target_Mismatch_error";
                    if (dict == null)
                    {
                        strError = "calib_timeOut_error";
                    }
                    else
                    {
                        if (dict.Contains("Target_Mismatch") && dict.Get<int>("Target_Mismatch") == 6017)
                        {
                            strError = "calibCreation_Target_Mismatch_error";
                        }
                        else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == 5501)
                        {
                            strError = "calibCreation_diffPaperWhite_error";
                        }
                        else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == 5031)
                        {
                            strError = "calibCreation_measureDataWhiteDiff_error";
                        }
                        else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == 5203)
                        {
                            strError = "calibCreation_tiffRegiMark_error";
                        }
                        else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == 5995)
                        {
                            strError = "calibCreation_outOfRangeLab_error";
                        }
                        else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == 5992)
                        {
                            strError = "calibCreation_outOfRangeHue_error";
                        }
                        else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == 5502)
                        {
                            strError = "calibCreation_3dTargetFile_error";
                        }
                        else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == 5503)
                        {
                            strError = "calibCreation_3dMeasureFileRead_error";
                        }
                        else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == 5504)
                        {
                            strError = "calibCreation_3dMeasureIot_error";
                        }
                        else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == 5103)
                        {
                            strError = "calibCreation_ILSMeasurefileAdjustmode_error";
                        }
                        else
                        {
                            strError = "calibCreation_calcUICalibLut_error";
                        }
                    }
                    // The progress window is closed, and callback(false, null) is called, only
                    // from inside the error message's callback.
                    AsyncMessage.ShowErrorMessage((s, e) =>
                    {
                        //Close progress
                        if (progressFactory != null)
                        {
                            progressFactory.IsAutoWindowClose = true;//窗口允许关闭
                            progressFactory.DialogView.Close();
                        }
                        callback(false, null);
                    }, strError);
                }
            });
        }
    }

}
