using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TalviTec.PPSP.Framework.Models;
using System.Windows;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Services.CEPCalibSeqStructures;
using System.Collections.ObjectModel;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Localizability;
using System.Runtime.InteropServices;
using TalviTec.ResourceManager.PPSP.Cms;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services.CommonInfoEnum;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Dialog model for creating an ACQS calibration LUT. It loads the saved settings, runs the
    /// precheck and the calculation, loops through feedback passes, and hands off to save/assign.
    /// </summary>
    public class CalibACQSCreationModel : PropsDialogModel
    {
        [System.Runtime.InteropServices.DllImport("user32.dll", SetLastError = false)]
        public static extern IntPtr GetActiveWindow();

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern IntPtr SetActiveWindow(IntPtr window);
        #region Constants
        /// <summary>
        /// Button and scan-selection values are compared as strings; NONE and SELECTED match the
        /// scan-adjust radio values.
        /// </summary>
        private const string OK = "OK";
        private const string RETURN = "Return";
        private const string NONE = "1";
        private const string SELECTED = "2";
        private const string VALUE200DOT = "5";

        #endregion
        #region Fields
        /// <summary>
        /// Set when the chosen target file is confirmed to be in the printer's target list.
        /// </summary>
        public bool isConTargetFile = false;
        public CalibProgressFactory progressFactory;
        private uint _orgMesDevice;
        private string _comment = string.Empty;
        /// <summary>
        /// Feedback pass count; it starts at 0 and is replaced by the count the results dialog
        /// returns.
        /// </summary>
        private uint _fbNum;
        #region Error
        private const int ERROR_MEASUREDATA_WHITEDIFF = 5031;
        private const int ERROR_TIFF_REGIMARK = 5203;
        private const int DIFF_PAPER_WHITE = 5501;
        private const int ERROR_3D_TARGET_FILE = 5502;
        private const int ERROR_3D_MEASURE_FILE_READ = 5503;
        private const int ERROR_3D_MEASURE_IOT = 5504;
        private const int ERROR_OUTOFRANGE_HUE = 5992;
        private const int ERROR_OUTOFRANGE_LAB = 5995;
        private const int TARGET_MISMATCH = 6017;
        private const int READ_TARGETFILE = 8104;
        #endregion

        private string _printer = string.Empty;
        private CALIB_TYPE _type = CALIB_TYPE.ACQS;
        private bool _isPrevSave = false;
        private CalibACQSCreationFactory _factory;
        /// <summary>
        /// Default size in twips, replaced by the FWA minimum size from init data when it is
        /// present.
        /// </summary>
        private uint _width = 119055;
        private uint _height = 158400;
        private ObservableCollection<CalibComboboxItemModel> _mesDeviceItems = new ObservableCollection<CalibComboboxItemModel>();
        private ObservableCollection<CalibComboboxItemModel> _algorithmItems = new ObservableCollection<CalibComboboxItemModel>();
        private string _orgTargetFileName = string.Empty;
        private string _displayTargetFileName = string.Empty;
        private uint _lut1DFwaPrintMax;
        private uint _lut1DFwaPrintMin;
        private uint _lut1DFwaPrintDef;
        private uint _lut1DFwaPrintUser;
        private uint _lut1DFwaFwaScanDef;
        private uint _lut3DFwaPrintMax;
        private uint _lut3DFwaPrintMin;
        private uint _lut3DFwaPrintDef;
        private uint _lut3DFwaPrintUser;
        private uint _lut3DFwaFwaScanDef;
        private FeederTrayListModel _feederTray = new FeederTrayListModel(1u);
        private ObservableCollection<FeederTrayItemModel> _trayCollection = new ObservableCollection<FeederTrayItemModel>();
        private bool _screenEnabled = true;
        private bool _preferredEnabled = true;
        private bool _targetEnabled = true;
        private bool _trayEnabled = true;
        private string _selectedScanValue = NONE;
        private CEP_CALIB_CALIBMODE _starter = CEP_CALIB_CALIBMODE.ULTRA_ACQ;
        #endregion

        #region Constructor
        public CalibACQSCreationModel(bool isTarget, CalibACQSCreationFactory factory, UInt32 iotId, CEP_CALIB_CALIBMODE startType, string printer, CALIB_TYPE calibType, string lutName = "")
        {
            this.InitParams(isTarget, factory, iotId, startType, printer, calibType, lutName);
        }
        #endregion



        #region Method
        /// <summary>
        /// Merges the loaded settings into the edited dictionary without overwriting keys the user
        /// has already changed. It then stamps the feedback count, the original target name and the
        /// current stat mode. Both "FeedbackNum" and "fbNum" carry the same value.
        /// </summary>
        public PropDict GetModifiedDict()
        {
            if (this._originalDict.item != null)
            {
                foreach (PropKeyValue item in this._originalDict.item)
                {
                    if (!this._modifiedDict.Contains(item.key))
                    {
                        this._modifiedDict.Add(item.key, item.val);
                    }
                }
            }

            // Written on every call, so the count from the latest results dialog reaches the
            // service.
            this._modifiedDict.Set<UInt32>("FeedbackNum", this._fbNum);

            this._modifiedDict.Set<string>("TargetFile", this.OrgTargetFileName);
            this._modifiedDict.Set<uint>("fbNum", this._fbNum);
            // After a feedback pass, the mode is lowered so the next calculation runs as a repeat.
            // ULTRA_ACQ becomes ACQ and TEL_ACQ becomes CALIB. This permanently changes
            // CalibModeId on the model, not only in the returned dictionary.
            if (_fbNum > 0 && CalibModeId == (uint)CEP_CALIB_CALIBMODE.ULTRA_ACQ)
            {
                CalibModeId = (uint)CEP_CALIB_CALIBMODE.ACQ;
            }
            else if (_fbNum > 0 && CalibModeId == (uint)CEP_CALIB_CALIBMODE.TEL_ACQ)
            {
                CalibModeId = (uint)CEP_CALIB_CALIBMODE.CALIB;
            }
            this._modifiedDict.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);
            return this._modifiedDict;
        }
        #endregion

        #region Override Method

        /// <summary>
        /// Loads the target list first and then the init data, so the second request can check the
        /// saved target name against the list. completed is called once per path except when init
        /// data succeeds with a null item dictionary; in that case it is never called.
        /// </summary>
        public override void Load(Action<bool> completed)
        {

            var reqInfo = new PropDict();
            reqInfo.Add<bool>("IsTarget", this.IsTarget);
            reqInfo.Add<uint>("IotId", this.IotId);
            PropDict reqInfoTarget = new PropDict();
            reqInfoTarget.Add<uint>("IotId", this.IotId);
            ServiceLocator.Cms.GetCalTargetList(reqInfoTarget, (resultTarget, arry) =>
            {
                if (resultTarget == ResourceResult.Success)
                {
                    ServiceLocator.Cms.GetCalibInitData(reqInfo, (result, dict) =>
                    {
                        if (result == CmsResResult.Success)
                        {
                            if (dict.item != null)
                            {
                                // Device, algorithm, tray, target and copy-count defaults are
                                // filled from the init data only when not in target mode.
                                if (!this.IsTarget)
                                {
                                    this.MesDeviceItems.Clear();
                                    switch (this._type)
                                    {
                                        case CALIB_TYPE.ACQS:
                                            {
                                                PropDict dicItemAcq = new PropDict();
                                                dicItemAcq = new PropDict();
                                                dicItemAcq.Add<string>("Value", ((uint)CEP_MEASURETOOL.MES_SPECTROSCAN).ToString());
                                                dicItemAcq.Add<string>("Name", EnumUtility.GetString(CEP_MEASURETOOL.MES_SPECTROSCAN));
                                                this.MesDeviceItems.Add(new CalibComboboxItemModel(dicItemAcq));
                                            }
                                            break;
                                    }

                                    if (this.MesDeviceItems.Count > 0)
                                    {
                                        this.MesDevice = this.MesDeviceItems[0].Value;
                                    }

                                    // The stored device id is fixed to SPECTROSCAN, independent of
                                    // the combobox selection. SetCalibUIParams sends this value.
                                    this.OrgMesDevice = (uint)CEP_MEASURETOOL.MES_SPECTROSCAN;

                                    this.AlgorithmItems.Clear();
                                    uint uiAlgorithmId = dict.Get<UInt32>("CalibAlgoId");
                                    bool exist = false;
                                    PropArray Algorithm = dict.Get<PropArray>("Algorithm");

                                    if (Algorithm != null && Algorithm.Length > 0)
                                    {
                                        IEnumerable<string> Algorithm_str = Algorithm.item.Select(x => ((uint)x).ToString());
                                        PropDict dicItem = new PropDict();

                                        foreach (string item in Algorithm_str)
                                        {
                                            dicItem = new PropDict();
                                            dicItem.Add<string>("Value", item);
                                            dicItem.Add<string>("Name", EnumUtility.GetString((CEP_CALIB_CALIBALGO)UInt32.Parse(item)));
                                            this.AlgorithmItems.Add(new CalibComboboxItemModel(dicItem));

                                            if (uiAlgorithmId == UInt32.Parse(item))
                                            {
                                                this.Algorithm = uiAlgorithmId.ToString();
                                                exist = true;
                                            }
                                        }
                                    }

                                    // If the saved algorithm id is not in the offered list, the
                                    // first item is used. This throws when the list is empty.
                                    if (!exist)
                                    {
                                        this.Algorithm = this.AlgorithmItems[0].Value;
                                    }

                                    this.ScreenType = dict.Get<UInt32>("ScreenId").ToString();
                                    this.SelectedTrayNum = dict.Get<UInt32>("TrayId");
                                    this.TargetFile = dict.Get<string>("TargetName");
                                    this.OrgTargetFileName = dict.Get<string>("TargetName");
                                    // An empty saved target name falls back to the coated-paper
                                    // default for this printer.
                                    if (string.Empty.Equals(this.TargetFile))
                                    {
                                        this.TargetFile = CalibrationUtils.GetCoatedPaperType(IotId);
                                        this.OrgTargetFileName = CalibrationUtils.GetCoatedPaperType(IotId);
                                    }

                                    this.ScanAdjustFile = dict.Get<string>("ScanAdjustName");
                                    // An empty scan-adjust name means "none" ("1"); any other name
                                    // means "selected" ("2").
                                    if (string.Empty.Equals(this.ScanAdjustFile))
                                    {
                                        this.SelectedScanValue = NONE;
                                    }
                                    else
                                    {
                                        this.SelectedScanValue = SELECTED;
                                    }

                                    this.SelectedOutputTrayValue = dict.Get<UInt32>("OutputTypeId");

                                    this.Lut3DFwaPrintMax = dict.Get<UInt32>("Lut3DFwaPrintMax");
                                    this.Lut3DFwaPrintMin = dict.Get<UInt32>("Lut3DFwaPrintMin");
                                    this.Lut3DFwaPrintDef = dict.Get<UInt32>("Lut3DFwaPrintDef");
                                    this.Lut3DFwaPrintUser = dict.Get<UInt32>("Lut3DFwaPrintUser");
                                    this.Lut3DFwaFwaScanDef = dict.Get<UInt32>("Lut3DFwaFwaScanDef");

                                    this.Lut1DFwaPrintMax = dict.Get<UInt32>("Lut1DFwaPrintMax");
                                    this.Lut1DFwaPrintMin = dict.Get<UInt32>("Lut1DFwaPrintMin");
                                    this.Lut1DFwaPrintDef = dict.Get<UInt32>("Lut1DFwaPrintDef");
                                    this.Lut1DFwaPrintUser = dict.Get<UInt32>("Lut1DFwaPrintUser");
                                    this.Lut1DFwaFwaScanDef = dict.Get<UInt32>("Lut1DFwaFwaScanDef");

                                    // DLUT_3D reads the 3D copy and scan defaults; every other
                                    // algorithm uses the 1D ones. A user value of 0 means unset,
                                    // so the default is used instead.
                                    if (this.Algorithm.Equals(((uint)CEP_CALIB_CALIBALGO.DLUT_3D).ToString()))
                                    {
                                        if (this.Lut3DFwaPrintUser == 0)
                                        {
                                            this.CopyCount = (int)this.Lut3DFwaPrintDef;
                                        }
                                        else
                                        {
                                            this.CopyCount = (int)this.Lut3DFwaPrintUser;
                                        }

                                        this.InputValue = (int)this.Lut3DFwaFwaScanDef;
                                    }
                                    else
                                    {
                                        if (this.Lut1DFwaPrintUser == 0)
                                        {
                                            this.CopyCount = (int)this.Lut1DFwaPrintDef;
                                        }
                                        else
                                        {
                                            this.CopyCount = (int)this.Lut1DFwaPrintUser;
                                        }
                                        this.InputValue = (int)this.Lut1DFwaFwaScanDef;
                                    }
                                }

                                // For ULTRA_ACQ, a saved target is kept only if it appears in the
                                // printer's target list. If it is missing, the target is cleared
                                // and enabled for reselection, and loading still reports success.
                                if (CalibModeId == (UInt32)CEP_CALIB_CALIBMODE.ULTRA_ACQ)
                                {
                                    if (string.Empty.Equals(this.TargetFile))
                                    {
                                        this.isConTargetFile = true;
                                    }
                                    else if (arry.item != null)
                                    {
                                        foreach (PropDict item in arry.item)
                                        {
                                            if (OrgTargetFileName == item.Get<string>("FileName"))
                                            {
                                                this.isConTargetFile = true;
                                                this.TargetFile = OrgTargetFileName;
                                                break;
                                            }
                                        }
                                    }
                                    // In the non-ULTRA_ACQ branch a missing target fails the load;
                                    // here it does not.
                                    if (!this.isConTargetFile)
                                    {
                                        this.TargetEnabled = true;
                                        this.TargetFile = string.Empty;
                                        this.OrgTargetFileName = string.Empty;
                                        Logger.Error("TargetFile is not exist.");
                                        completed(true);
                                    }
                                    else
                                    {
                                        completed(true);
                                    }
                                }
                                else
                                {
                                    // Other modes take screen, algorithm, target and tray from the
                                    // existing LUT named LutName. This overrides the values set
                                    // above.
                                    PropDict stpro = new PropDict();
                                    stpro.Add<UInt32>("IotId", this.IotId);
                                    stpro.Add<string>("lutName", LutName);
                                    stpro.Add<PropArray>("arryTargetFile", arry);
                                    GetCalibLutInfo(stpro, (getInfoRet) =>
                                    {
                                        // isConTargetFile is set even on failure, so later code
                                        // does not see the target as missing; the load still
                                        // reports failure.
                                        if (!getInfoRet)
                                        {
                                            this.isConTargetFile = true;
                                            Logger.Error("Get UI Calib Lut Info failed.");
                                            completed(false);
                                        }
                                        else if (!this.isConTargetFile)
                                        {
                                            Logger.Error("TargetFile is not exist.");
                                            completed(false);
                                        }
                                        else
                                        {
                                            completed(true);
                                        }
                                    });
                                }

                                // This runs right after the target-check branch has started its
                                // callbacks. Width and height can therefore change after completed
                                // has already been called in the ULTRA_ACQ path.
                                if (dict.Contains("FWAminSize100X"))
                                {
                                    // Converts hundredths of a millimetre to twips: 1440 twips per
                                    // inch over 254 hundredths of a millimetre per inch. For
                                    // example, 21000 (210 mm) gives 21000 * 1440 / 254 = 119055,
                                    // the default width.
                                    this._width = dict.Get<UInt32>("FWAminSize100X") * 1440 / 254;
                                }

                                if (dict.Contains("FWAminSize100Y"))
                                {
                                    this._height = dict.Get<UInt32>("FWAminSize100Y") * 1440 / 254;
                                }
                            }
                        }
                        else
                        {
                            Logger.Error("Get calib init data failed.");
                            completed(false);
                        }
                    });
                }
                else
                {
                    Logger.Error("Get UI Calib Lut Info failed.");
                    completed(false);
                }
            });
        }

        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Rebuilds the request and asks the service to validate it before calculation.
        /// callback(true) means "proceed". Warnings return true only if the user answers Yes. Each
        /// error result shows its own message and returns false.
        /// </summary>
        public void CalcUICalibLutPreCheck(Action<bool> callback)
        {
            // The dictionary is rebuilt on each run, so the precheck sees current UI values.
            this._modifiedDict = this.GetModifiedDict();
            ResourceProxy.CalcUICalibLutPreCheck(this._modifiedDict, (preChecktResult, dict) =>
                {
                    //precheck success
                    if (preChecktResult == ResourceResult.Success)
                    {
                        if (dict.Contains("WarnList") && dict.Get<PropArray>("WarnList").Length > 0)
                        {
                            PropArray WarnList = dict.Get<PropArray>("WarnList");
                            // Each warning id is cast to CalibCalcMismatchType through int, so ids
                            // must fit in the enum's range.
                            var mismatchTypeIds = (WarnList.item).Select(x => (uint)x);
                            StringBuilder warnStrings = new StringBuilder();
                            foreach (var mismatchType in mismatchTypeIds)
                            {
                                warnStrings.Append(EnumUtility.GetString((CalibCalcMismatchType)(int)mismatchType));
                                // A warning id that equals the last one in the list gets no
                                // trailing comma, so a repeated final id also loses its separator.
                                // For ids 3, 7, 3 the text reads "A3" + "B7" + ", " + "C3" with no
                                // comma after the first entry.
                                if (mismatchType != (uint)WarnList.item[WarnList.Length - 1])
                                {
                                    warnStrings.Append(ApplicationStrings.punctuation_Comma);
                                }
                            }
                            AsyncMessage.ShowWarningMessage((send, e) =>
                            {
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    callback(true);
                                }
                                else
                                {
                                    Logger.Warn("Calculation LUT settings again.");
                                    callback(false);
                                }
                            }, 12, "calibCreation_TargetFile_Matching_warning",
                             new object[] { warnStrings.ToString() });
                        }
                        else
                        {
                            callback(true);
                        }
                    }
                    else if (preChecktResult == ResourceResult.CalibReaTfileFailure)
                    {
                        Logger.Error("Calculation LUT precheck failed.");
                        AsyncMessage.ShowErrorMessage(null, "calib_readTargetFileFailed_error");
                        callback(false);
                    }
                    else if (preChecktResult == ResourceResult.CalibResGetBaseInfoFailure)
                    {
                        Logger.Error("Calculation LUT precheck failed.");
                        AsyncMessage.ShowErrorMessage(null, "calib_gettingInfoFailed_error");
                        callback(false);
                    }
                    else if (preChecktResult == ResourceResult.CalibResCheckMeasureColorFailure)
                    {
                        Logger.Error("Calculation LUT precheck failed.");
                        AsyncMessage.ShowErrorMessage(null, "calib_colorMeasurementNotClear");
                        callback(false);
                    }
                    else if (preChecktResult == ResourceResult.CalibResReadScanAdjustFileFailure)
                    {
                        Logger.Error("Calculation LUT CalibResReadScanAdjustFile failed.");
                        AsyncMessage.ShowErrorMessage(null, "calib_scanAdjustFileFailed_error");
                        callback(false);
                    }
                    else if (preChecktResult == ResourceResult.CalibCalcTargetMismatch)
                    {
                        Logger.Error("Calculation LUT CalibCalcTargetMismatch failed.");
                        AsyncMessage.ShowErrorMessage(null, "calib_targetMismatch_error");
                        callback(false);
                    }
                    else if (preChecktResult == ResourceResult.CalibMesAlgoMidmatchScanadj)
                    {
                        Logger.Error("Calculation LUT CalibMesAlgoMidmatchScanadj failed.");
                        AsyncMessage.ShowErrorMessage(null, "calib_mesAlgoMismatchScanadj_error");
                        callback(false);
                    }
                    else if (preChecktResult == ResourceResult.CalibResReadScannerFileFailure)
                    {
                        Logger.Error("Calculation LUT CalibResReadScannerFile failed.");
                        AsyncMessage.ShowErrorMessage(null, "calib_readScannerfileFailed_error");
                        callback(false);
                    }
                    else if (preChecktResult == ResourceResult.CalibPrtMsiFeed)
                    {
                        Logger.Error("Calculation LUT CalibPrtMsiFeed failed.");
                        AsyncMessage.ShowErrorMessage(null, "calib_ilsBypassTraySelected_error");
                        callback(false);
                    }
                    else
                    {
                        Logger.Error("Calculation LUT precheck failed.");
                        AsyncMessage.ShowErrorMessage(null, "calib_precheck_error");
                        callback(false);
                    }
                });
        }

        /// <summary>
        /// Runs the calculation, closes the progress dialog, and shows the results. A requested
        /// feedback pass stores the new count, locks screen, preferred and target, and returns
        /// (false, null) so the caller can run again. Otherwise it opens save/assign and returns
        /// the saved file name, or null when nothing was saved.
        /// </summary>
        public void StartLUTFile(string path, Action<bool, string> callback)
        {
            this._modifiedDict = this.GetModifiedDict();
            this._modifiedDict.Set<string>("ColorimetryFilePath", path);
            ResourceProxy.CalibStartCalc(this._modifiedDict, (startResult, dict) =>
            {
                if (startResult == ResourceResult.Success)
                {
                    if (this.progressFactory != null)
                    {
                        this.progressFactory.IsAutoWindowClose = true;
                        ((Window)this.progressFactory.DialogView).Close();
                    }
                    new CalibViewResultsFactory(this.IotId, dict, _fbNum, CalibModeId)
                        .ShowDialog((resultRet, RepeatFbNum) =>
                        {
                            if (!BUTTON_TYPE.CANCEL.ToString().Equals(resultRet))
                            {
                                if (BUTTON_TYPE.PREVSAVE.ToString().Equals(resultRet))
                                {
                                    this.IsPrevSave = true;
                                }
                                else if (BUTTON_TYPE.SAVE.ToString().Equals(resultRet))
                                {
                                    this.IsPrevSave = false;
                                }

                                if (RepeatFbNum != null)
                                {
                                    // Locking these fields keeps the later feedback passes on the
                                    // same screen and target as the first run; only the tray stays
                                    // editable.
                                    this._fbNum = (uint)RepeatFbNum;
                                    this.ScreenEnabled = false;
                                    this.PreferredEnabled = false;
                                    this.TargetEnabled = false;
                                    this.TrayEnabled = true;
                                    callback(false, null);
                                }
                                else
                                {
                                    var ScreenType = EnumUtility.GetString((COMM_SCREEN_TYPE)UInt32.Parse(this.ScreenType));
                                    var CalibAlgoId = EnumUtility.GetString((CEP_CALIB_CALIBALGO)UInt32.Parse(this.Algorithm));
                                    var TrayId = EnumUtility.GetString((COMM_TRAY)this.SelectedTrayNum);
                                    var measureTool = EnumUtility.GetString((CEP_MEASURETOOL)UInt32.Parse(this.MesDevice));
                                    var saveFactory = new CalibSaveAssignFactory(this.IotId, _printer, ScreenType, CalibAlgoId,
        this.DisplayTargetFileName, TrayId, this.SelectedTrayNum, this.CalibModeId, this._fbNum, this._isPrevSave, measureTool, this.ScanAdjustFile, this.MesDevice,
        this.SetCalibUIParams(), this.LutName, this._comment);
                                    // The save dialog can leave another window active, so the
                                    // previous one is restored when it closes.
                                    var activeDialog = GetActiveWindow();
                                    saveFactory.ShowDialog((saveRet, fileName) =>
                                    {
                                        SetActiveWindow(activeDialog);
                                        if (fileName != null)
                                        {
                                            callback(true, (string)fileName);
                                        }
                                        else
                                        {
                                            // Return from the save dialog re-runs the whole
                                            // calculation with the same colorimetry path, which
                                            // shows the results again.
                                            if (BUTTON_TYPE.RETURN.ToString().Equals(saveRet))
                                            {
                                                this.StartLUTFile(path, (ret, name) =>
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
                    Logger.Error("Calib start calc failed.");
                    // Error codes are checked in order: target mismatch first (key
                    // "Target_Mismatch"), then "calcResult". Any other code, or a null dictionary,
                    // shows the generic calculation error.
                    string errorMessage = "calibCreation_Target_Mismatch_error";
                    if (dict != null && dict.Contains("Target_Mismatch") && dict.Get<int>("Target_Mismatch") == TARGET_MISMATCH)
                    {
                        errorMessage = "calibCreation_Target_Mismatch_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == DIFF_PAPER_WHITE)
                    {
                        errorMessage = "calibCreation_diffPaperWhite_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_MEASUREDATA_WHITEDIFF)
                    {
                        errorMessage = "calibCreation_measureDataWhiteDiff_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_TIFF_REGIMARK)
                    {
                        errorMessage = "calibCreation_tiffRegiMark_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_OUTOFRANGE_LAB)
                    {
                        errorMessage = "calibCreation_outOfRangeLab_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_OUTOFRANGE_HUE)
                    {
                        errorMessage = "calibCreation_outOfRangeHue_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_3D_TARGET_FILE)
                    {
                        errorMessage = "calibCreation_3dTargetFile_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_3D_MEASURE_FILE_READ)
                    {
                        errorMessage = "calibCreation_3dMeasureFileRead_error";
                    }
                    else if (dict != null && dict.Contains("calcResult") && dict.Get<int>("calcResult") == ERROR_3D_MEASURE_IOT)
                    {
                        errorMessage = "calibCreation_3dMeasureIot_error";
                    }
                    else
                    {
                        errorMessage = "calibCreation_calcUICalibLut_error";
                    }
                    // The progress dialog is closed only after the user dismisses the error, so it
                    // stays behind the message.
                    AsyncMessage.ShowErrorMessage((s, e) =>
                    {
                        if (this.progressFactory != null)
                        {
                            this.progressFactory.IsAutoWindowClose = true;
                            ((Window)this.progressFactory.DialogView).Close();
                        }
                        callback(false, null);
                    }, errorMessage);
                }
            });
        }

        /// <summary>
        /// Fetches the saved settings of an existing LUT. isConTargetFile is set when the LUT's
        /// target name is in "arryTargetFile". props must contain that key, or Get returns no
        /// array.
        /// </summary>
        private void GetCalibLutInfo(PropDict props, Action<bool> callback)
        {
            props.Set<uint>("StatMode", (uint)AppSettings.Current.CurrentStatMode);
            ResourceProxy.GetUICalibLutInfo(props, (result, dict) =>
            {
                if (result.Equals(ResourceResult.Success))
                {
                    if (dict != null)
                    {
                        this.ScreenType = dict.Get<UInt32>("screenId").ToString();
                        this.Algorithm = dict.Get<UInt32>("CalibAlgoId").ToString();
                        this.TargetFile = dict.Get<string>("TargetFileName");
                        this.OrgTargetFileName = dict.Get<string>("TargetFileName");
                        if (null != props.Get<PropArray>("arryTargetFile").item)
                        {
                            foreach (PropDict tmpProp in props.Get<PropArray>("arryTargetFile").item)
                            {
                                if (OrgTargetFileName.Equals(tmpProp.Get<string>("FileName")))
                                {
                                    isConTargetFile = true;
                                    this.TargetFile = this.OrgTargetFileName;
                                }
                            }
                        }
                        // Raised explicitly because TargetFile may have been set to the same
                        // value; this forces a refresh of the view.
                        this.OnPropertyChanged("TargetFile");
                        this.SelectedTrayNum = dict.Get<UInt32>("paperTrayId");
                        this._comment = dict.Get<string>("Comment");
                    }
                    Logger.Info("Get ui calib lut info success.");
                    callback(true);
                }
                else
                {
                    Logger.Error("Get UI Calib Lut Info failed.");
                    callback(false);
                }
            });
        }

        #endregion

        #region Method
        /// <summary>
        /// Sets defaults before Load replaces them: output tray 2, copy count 11, input value 3,
        /// screen "5". Setting Starter also sets the enabled flags for the start mode.
        /// </summary>
        private void InitParams(bool isTarget, CalibACQSCreationFactory factory, UInt32 iotId, CEP_CALIB_CALIBMODE startType, string printer, CALIB_TYPE calibType, string lutName = "")
        {
            this.IsTarget = isTarget;
            this.Factory = factory;
            this.IotId = iotId;
            this.CalibModeId = (UInt32)startType;
            this.Starter = startType;
            this._printer = printer;
            this._type = calibType;
            this.LutName = lutName;
            this.SelectedOutputTrayValue = 2;
            this.CopyCount = 11;
            this.InputValue = 3;
            this.CalibFilePath = string.Empty;
            this.TrayMSIProps = new PropDict();
            this.ScanAdjustFile = string.Empty;
            this.MesDevice = string.Empty;
            this.ScreenType = VALUE200DOT;
            this.Algorithm = string.Empty;
            this.TargetFile = string.Empty;
            this.ACQSMeasureID = CalibrationUtils.GetMeasureToolID(IotId);
            // FeederTray keeps its initial one-tray list if no device matches IotId.
            foreach (var item in DeviceInfo.Items)
            {
                if (item.Id.Equals(this.IotId))
                {
                    this.FeederTray = item.FeederTrays;
                    break;
                }

            }
            // Tray types Trays_Max_1 and Trays_Max_5 are kept in FeederTray but left out of the
            // selectable tray list.
            foreach (var item in FeederTray)
            {
                if (CommonInfoEnum.COMM_TRAY.Trays_Max_1 != item.SourceType && CommonInfoEnum.COMM_TRAY.Trays_Max_5 != item.SourceType)
                {
                    this.TrayCollection.Add(item);
                }
            }
            // The first tray comes from FeederTray, not TrayCollection, so it can be a tray that
            // is hidden from the list.
            if (null != FeederTray && FeederTray.Count > 0)
            {
                this.SelectedTrayNum = this.FeederTray[0].Number;
            }
            else
            {
                this.SelectedTrayNum = 1u;
            }
        }

        /// <summary>
        /// Builds the settings that are stored with the saved LUT. Algorithm and ScreenType must be
        /// numeric strings or Parse throws. The copy count is written as both the default and the
        /// user value, so a later load uses it.
        /// </summary>
        private PropDict SetCalibUIParams()
        {
            PropDict fbProps = new PropDict();
            fbProps.Set<uint>("CalibAlgoId", UInt32.Parse(this.Algorithm));
            fbProps.Set<uint>("MesDeviceId", this.OrgMesDevice);
            fbProps.Set<uint>("ScreenId", UInt32.Parse(this.ScreenType));
            fbProps.Set<uint>("TrayId", this.SelectedTrayNum);
            fbProps.Set<uint>("OutputTypeId", this.SelectedOutputTrayValue);
            fbProps.Set<string>("ScanAdjustName", this.ScanAdjustFile);
            fbProps.Set<string>("TargetName", this.OrgTargetFileName);
            fbProps.Set<uint>("DensityType", (uint)AppSettings.Current.CurrentStatMode);
            fbProps.Set<bool>("IsEyeOneReaderUse", false);

            fbProps.Set<uint>("CalibType", 3u);

            if (this.Algorithm.Equals(((uint)CEP_CALIB_CALIBALGO.DLUT_3D).ToString()))
            {
                fbProps.Set<uint>("Lut3DFwaPrintDef", (UInt32)this.CopyCount);
                fbProps.Set<uint>("Lut3DFwaPrintUser", (UInt32)this.CopyCount);
                fbProps.Set<uint>("Lut3DFwaFwaScanDef", (UInt32)this.InputValue);
            }
            else
            {
                fbProps.Set<uint>("Lut1DFwaPrintDef", (UInt32)this.CopyCount);
                fbProps.Set<uint>("Lut1DFwaPrintUser", (UInt32)this.CopyCount);
                fbProps.Set<uint>("Lut1DFwaFwaScanDef", (UInt32)this.InputValue);
            }
            return fbProps;
        }
        #endregion

        #region Property
        public uint Width
        {
            get
            {
                return _width;
            }

            set
            {
                this._width = value;
                this.OnPropertyChanged("Width");
            }
        }

        public uint Height
        {
            get
            {
                return this._height;
            }

            set
            {
                this._height = value;
                this.OnPropertyChanged("Height");
            }
        }

        public bool IsPrevSave
        {
            get
            {
                return this._isPrevSave;
            }

            set
            {
                this._isPrevSave = value;
            }
        }

        public CalibACQSCreationFactory Factory
        {
            get
            {
                return this._factory;
            }

            set
            {
                this._factory = value;
            }
        }
        public UInt32 CalibModeId
        {
            get
            {
                return this.Get<UInt32>("CalibModeId");
            }

            set
            {
                this.Set<UInt32>("CalibModeId", value);
            }
        }

        public string LutName
        {
            get
            {
                return this.Get<string>("LutName");
            }

            set
            {
                this.Set<string>("LutName", value);
            }
        }

        public bool IsTarget
        {
            get
            {
                return this.Get<bool>("IsTarget");
            }

            set
            {
                this.Set<bool>("IsTarget", value);
            }
        }

        public uint IotId
        {
            get
            {
                return this.Get<uint>("IotId");
            }

            set
            {
                this.Set<uint>("IotId", value);
            }
        }

        public uint SelectedOutputTrayValue
        {
            get
            {
                return this.Get<uint>("SelectedOutputTrayValue");
            }

            set
            {
                this.Set<uint>("SelectedOutputTrayValue", value);
            }
        }

        public int CopyCount
        {
            get
            {
                return this.Get<int>("CopyCount");
            }

            set
            {
                this.Set<int>("CopyCount", value);
            }
        }

        public int InputValue
        {
            get
            {
                return this.Get<int>("InputValue");
            }

            set
            {
                this.Set<int>("InputValue", value);
            }
        }

        public string CalibFilePath
        {
            get
            {
                return this.Get<string>("CalibFilePath");
            }

            set
            {
                this.Set<string>("CalibFilePath", value);
            }
        }

        public string MesDevice
        {
            get
            {
                return this.Get<string>("MesDevice");
            }

            set
            {
                this.Set<string>("MesDevice", value);
            }
        }

        public uint OrgMesDevice
        {
            get { return this._orgMesDevice; }
            set
            {
                this._orgMesDevice = value;
                this.OnPropertyChanged("OrgMesDevice");
            }
        }

        public string ACQSMeasureID
        {
            get
            {
                return this.Get<string>("ACQSMeasureID");
            }

            set
            {
                this.Set<string>("ACQSMeasureID", value);
            }
        }

        public ObservableCollection<CalibComboboxItemModel> MesDeviceItems
        {
            get
            {
                return this._mesDeviceItems;
            }

            set
            {
                this._mesDeviceItems = value;
            }
        }

        public string ScreenType
        {
            get
            {
                return this.Get<string>("ScreenType");
            }

            set
            {
                this.Set<string>("ScreenType", value);
            }
        }

        public string Algorithm
        {
            get
            {
                return this.Get<string>("Algorithm");
            }

            set
            {
                this.Set<string>("Algorithm", value);
            }
        }

        public ObservableCollection<CalibComboboxItemModel> AlgorithmItems
        {
            get
            {
                return this._algorithmItems;
            }

            set
            {
                this._algorithmItems = value;
            }
        }

        public string TargetFile
        {
            get
            {
                return this.Get<string>("TargetFile");
            }

            // Every target change also updates the displayed name, which is what save/assign
            // shows.
            set
            {
                this.Set<string>("TargetFile", value);
                this.DisplayTargetFileName = value;
            }
        }

        public string OrgTargetFileName
        {
            get
            {
                return this._orgTargetFileName;
            }
            set
            {
                this._orgTargetFileName = value;
            }
        }

        public string DisplayTargetFileName
        {
            get
            {
                return this._displayTargetFileName;
            }
            set
            {
                this._displayTargetFileName = value;
            }
        }

        /// <summary>
        /// Backed by key "TrayId", the same key sent to the service in the modified dictionary.
        /// </summary>
        public uint SelectedTrayNum
        {
            get
            {
                return this.Get<uint>("TrayId");
            }

            set
            {
                this.Set<uint>("TrayId", value);
            }
        }

        public FeederTrayListModel FeederTray
        {
            get
            {
                return this._feederTray;
            }

            set
            {
                this._feederTray = value;
            }
        }

        public ObservableCollection<FeederTrayItemModel> TrayCollection
        {
            get
            {
                return this._trayCollection;
            }
            set
            {
                this._trayCollection = value;
            }
        }

        public bool ScreenEnabled
        {
            get
            {
                return this._screenEnabled;
            }

            set
            {
                this._screenEnabled = value;
                this.OnPropertyChanged("ScreenEnabled");
            }
        }

        public bool PreferredEnabled
        {
            get
            {
                return this._preferredEnabled;
            }

            set
            {
                this._preferredEnabled = value;
                this.OnPropertyChanged("PreferredEnabled");
            }
        }

        public bool TargetEnabled
        {
            get
            {
                return this._targetEnabled;
            }

            set
            {
                this._targetEnabled = value;
                this.OnPropertyChanged("TargetEnabled");
            }
        }

        public bool TrayEnabled
        {
            get
            {
                return this._trayEnabled;
            }

            set
            {
                this._trayEnabled = value;
                this.OnPropertyChanged("TrayEnabled");
            }
        }

        public PropDict TrayMSIProps
        {
            get
            {
                return this.Get<PropDict>("TrayMSIProps");
            }

            set
            {
                this.Set<PropDict>("TrayMSIProps", value);
            }
        }

        public string ScanAdjustFile
        {
            get
            {
                return this.Get<string>("ScanAdjustFile");
            }

            set
            {
                this.Set<string>("ScanAdjustFile", value);
            }
        }

        public string SelectedScanValue
        {
            get
            {
                return this._selectedScanValue;
            }
            set
            {
                this._selectedScanValue = value;
                OnPropertyChanged("SelectedScanValue");
            }
        }
        /// <summary>
        /// Setting the start mode sets which fields can be edited. TEL modes lock screen, preferred
        /// and target; any other mode leaves the flags unchanged.
        /// </summary>
        public CEP_CALIB_CALIBMODE Starter
        {
            get
            {
                return this._starter;
            }
            set
            {
                this._starter = value;
                OnPropertyChanged("Starter");
                switch (this.Starter)
                {
                    case CEP_CALIB_CALIBMODE.ULTRA_ACQ:
                        this.ScreenEnabled = true;
                        this.PreferredEnabled = true;
                        this.TargetEnabled = true;
                        this.TrayEnabled = true;
                        break;

                    case CEP_CALIB_CALIBMODE.TEL_ACQ:
                        this.ScreenEnabled = false;
                        this.PreferredEnabled = false;
                        this.TargetEnabled = false;
                        this.TrayEnabled = true;
                        break;

                    case CEP_CALIB_CALIBMODE.TEL_CALIB:
                        this.ScreenEnabled = false;
                        this.PreferredEnabled = false;
                        this.TargetEnabled = false;
                        this.TrayEnabled = true;
                        break;
                }
            }
        }
        public uint Lut1DFwaPrintMax
        {
            get
            {
                return this._lut1DFwaPrintMax;
            }

            set
            {
                this._lut1DFwaPrintMax = value;
                this.OnPropertyChanged("Lut1DFwaPrintMax");
            }
        }

        public uint Lut1DFwaPrintMin
        {
            get
            {
                return this._lut1DFwaPrintMin;
            }

            set
            {
                this._lut1DFwaPrintMin = value;
                this.OnPropertyChanged("Lut1DFwaPrintMin");
            }
        }

        public uint Lut1DFwaPrintDef
        {
            get
            {
                return this._lut1DFwaPrintDef;
            }

            set
            {
                this._lut1DFwaPrintDef = value;
                this.OnPropertyChanged("Lut1DFwaPrintDef");
            }
        }

        public uint Lut1DFwaPrintUser
        {
            get
            {
                return this._lut1DFwaPrintUser;
            }

            set
            {
                this._lut1DFwaPrintUser = value;
                this.OnPropertyChanged("Lut1DFwaPrintUser");
            }
        }

        public uint Lut1DFwaFwaScanDef
        {
            get
            {
                return this._lut1DFwaFwaScanDef;
            }

            set
            {
                this._lut1DFwaFwaScanDef = value;
                this.OnPropertyChanged("Lut1DFwaFwaScanDef");
            }
        }

        public uint Lut3DFwaPrintMax
        {
            get
            {
                return this._lut3DFwaPrintMax;
            }

            set
            {
                this._lut3DFwaPrintMax = value;
                this.OnPropertyChanged("Lut3DFwaPrintMax");
            }
        }

        public uint Lut3DFwaPrintMin
        {
            get
            {
                return this._lut3DFwaPrintMin;
            }

            set
            {
                this._lut3DFwaPrintMin = value;
                this.OnPropertyChanged("Lut3DFwaPrintMin");
            }
        }

        public uint Lut3DFwaPrintDef
        {
            get
            {
                return this._lut3DFwaPrintDef;
            }

            set
            {
                this._lut3DFwaPrintDef = value;
                this.OnPropertyChanged("Lut3DFwaPrintDef");
            }
        }

        public uint Lut3DFwaPrintUser
        {
            get
            {
                return this._lut3DFwaPrintUser;
            }

            set
            {
                this._lut3DFwaPrintUser = value;
                this.OnPropertyChanged("Lut3DFwaPrintUser");
            }
        }

        public uint Lut3DFwaFwaScanDef
        {
            get
            {
                return this._lut3DFwaFwaScanDef;
            }

            set
            {
                this._lut3DFwaFwaScanDef = value;
                this.OnPropertyChanged("Lut3DFwaFwaScanDef");
            }
        }

        #endregion
    }
}
