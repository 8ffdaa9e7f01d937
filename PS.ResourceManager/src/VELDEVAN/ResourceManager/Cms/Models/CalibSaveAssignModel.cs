/*
 * Drives a dialog that saves calibration results as a LUT file and can then assign that
 * calibration to a printer tray and its stock. The constructor stores the printer, tray and
 * measuring-device context. Load resolves the tray's stock name, builds the read-only Condition
 * summary and proposes a file name. Apply checks the name and comment, then calls SaveLutFile.
 * SaveLutFile sends the save request and, on a name clash, asks whether to overwrite and resends
 * it with Force set. After a successful save with TrayCheck on, AssignCalib assigns the
 * calibration to the stock and then to the tray; SetResult runs only when every step succeeds.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Views;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using System;
using VELDEVAN.Foundation;
using VELDEVAN.Services;
using VELDEVAN.Framework.Printer.Models;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Dialog model whose Load and Apply are driven by the PropsDialogModel base; all printer and
    /// tray work goes through ResourceProxy callbacks, and each path ends by calling the completed
    /// callback once with the outcome.
    /// </summary>
    public class CalibSaveAssignModel : PropsDialogModel
    {
        /// <summary>
        /// Receives the saved file name through SetResult when the dialog finishes successfully.
        /// </summary>
        private CalibSaveAssignFactory _factory;
        /// <summary>
        /// Device ID matched against DeviceInfo.Items when looking up the tray, and sent as IotId
        /// in both the save and the assign requests.
        /// </summary>
        private uint _iotId = 1;
        private string _printer = string.Empty;
        private string _screenType = string.Empty;
        private string _algorithm = string.Empty;
        private string _targetFile = string.Empty;
        /// <summary>
        /// Compared with each feeder tray's Number to find the tray whose media name and display
        /// name are used; also sent as TrayId when assigning.
        /// </summary>
        private uint _selectedTrayNum = 0;
        /// <summary>
        /// Name proposed by the caller; when left empty, Load fills FileName with a dated string
        /// instead.
        /// </summary>
        private string _lutName = string.Empty;
        private string _trayItem = string.Empty;
        private string _mesDevice = string.Empty;
        private string _mesID = string.Empty;
        private bool _isPrevSave = false;
        private uint _fbNum;
        /// <summary>
        /// Shown only in the Condition text used for measuring devices 151 and 152; Load replaces
        /// an empty value with a default label before formatting.
        /// </summary>
        private string _scanAdjustFile = string.Empty;
        /// <summary>
        /// Filled by GetSelectedStockName; stays empty when no matching device or tray is found,
        /// and AssignCalib then skips the media assignment.
        /// </summary>
        private string _stockName = string.Empty;
        /// <summary>
        /// Tray name used in the error message when assigning to the tray fails; only
        /// GetSelectedStockName sets it.
        /// </summary>
        private string _shortDisplayName = string.Empty;
        /// <summary>
        /// Extra calibration data passed through unchanged under the CalibParams key of the save
        /// request.
        /// </summary>
        private PropDict _calibParams = new PropDict();

        private string _condition = string.Empty;
        private string _fileName = string.Empty;
        private string _fileComment = string.Empty;
        /// <summary>
        /// True by default, so a successful save is followed by tray assignment unless the view
        /// clears it.
        /// </summary>
        private bool _trayCheck = true;
        private bool _boolClose = false;
        /// <summary>
        /// Also sets the Force flag of the first save request, so when it is false a name clash
        /// asks the user before overwriting.
        /// </summary>
        private bool _isFileNameEnable = true;
        
        /// <summary>
        /// Leaves every field at its initializer, so _factory stays null until the Factory property
        /// is set.
        /// </summary>
        public CalibSaveAssignModel()
        {
        }
        
        /// <summary>
        /// starType is not stored; it only decides _isFileNameEnable. _shortDisplayName and
        /// _stockName stay empty until GetSelectedStockName runs.
        /// </summary>
        public CalibSaveAssignModel(uint iotId, CalibSaveAssignFactory factory, string printer, string screenType,
                                   string algorithm, string targetFile, string trayItem, uint selectedTrayNum,
                                   uint starType, uint fbnum, bool IsPrevSave, string mesdevice, string scanadjustfile,
                                   string mesID , PropDict calibParams, string lutName = "" , string comment = "")
        {
            this._iotId = iotId;
            this._factory = factory;
            this._printer = printer;
            this._screenType = screenType;
            this._algorithm = algorithm;
            this._targetFile = targetFile;
            this._selectedTrayNum = selectedTrayNum;
            this._trayItem = trayItem;
            this._fbNum = fbnum;
            this._isPrevSave = IsPrevSave;
            this._lutName = lutName;

            // Only starType 6 or 7 enables the file name, which also makes the first save request
            // forced; every other value disables it.
            if(starType == 6 ||
               starType == 7)
            {
                _isFileNameEnable = true;
            }
            else
            {
                _isFileNameEnable = false;
            }

            this._mesDevice = mesdevice;
            this._scanAdjustFile = scanadjustfile;
            this._mesID = mesID;
            // Assigned through the property rather than the field, so a FileComment change
            // notification is raised during construction.
            this.FileComment = comment;
            this._calibParams = calibParams;
       }

        #region Properties

        /// <summary>
        /// Sent as IsPrevSave in the save request; the setter raises no change notification.
        /// </summary>
        public bool IsPrevSave
        {
            get { return _isPrevSave; }
            set { _isPrevSave = value; }
        }

        public uint FbNum
        {
            get { return _fbNum; }
            set 
            {
                _fbNum = value;
                OnPropertyChanged("FbNum");
            }
        }

        /// <summary>
        /// Summary text built by Load from the printer, device, screen, algorithm, tray, stock and
        /// target file; the setter raises no change notification.
        /// </summary>
        public string Condition
        {
            get
            {
                return _condition;

            }
            set
            {
                _condition = value;
            }
        }

        /// <summary>
        /// Sent as both the LUT name and the calibration name, and passed to SetResult on success.
        /// </summary>
        public string FileName
        {
            get
            {
                return _fileName;

            }
            set
            {
                _fileName = value;
                this.OnPropertyChanged("FileName");
            }
        }

        public string FileComment
        {
            get
            {
                return _fileComment;

            }
            set
            {
                _fileComment = value;
                this.OnPropertyChanged("FileComment");
            }
        }

        /// <summary>
        /// Decides whether a successful save is followed by AssignCalib; the setter raises no
        /// change notification.
        /// </summary>
        public bool TrayCheck
        {
            get
            {
                return _trayCheck;

            }
            set
            {
                _trayCheck = value;
            }
        }

        public CalibSaveAssignFactory Factory
        {
            get
            {
                return _factory;
            }
            set
            {
                _factory = value;
                this.OnPropertyChanged("Factory");
            }
        }

        /// <summary>
        /// SaveLutFile writes the backing field directly on success, so no BoolClose change
        /// notification is raised from that path.
        /// </summary>
        public bool BoolClose
        {
            get
            {
                return _boolClose;
            }
            set
            {
                _boolClose = value;
                this.OnPropertyChanged("BoolClose");
            }
        }

        /// <summary>
        /// The setter raises no change notification, and changing it after construction affects the
        /// Force flag of the next save.
        /// </summary>
        public bool IsFileNameEnable
        {
            get
            {
                return _isFileNameEnable;

            }
            set 
            {
                _isFileNameEnable = value;
            }
        }
                
        #endregion

        /// <summary>
        /// Runs its steps one after another and calls completed(true) before returning; the stock
        /// name must be resolved first because both Condition formats include it.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            GetSelectedStockName();

            // For measuring device IDs 151 and 152 the FWA format is used, which takes an eighth
            // argument for the scan adjust file; any other ID uses the seven-argument format.
            if( _mesID.Equals("152") ||
                _mesID.Equals("151") )
            {
                if(_scanAdjustFile == string.Empty)
                {
                    _scanAdjustFile = ApplicationStrings.calibration_scanAdjustFile;
                }

                Condition = string.Format(ApplicationStrings.calibSaveAssign_conditionFWA,
                                               _printer,
                                               _mesDevice,
                                               _screenType,
                                               _algorithm,
                                               _trayItem,
                                               _stockName,
                                               _targetFile,
                                               _scanAdjustFile);
            }
            else
            {
                Condition = string.Format(ApplicationStrings.calibSaveAssign_condition,
                                               _printer,
                                               _mesDevice,
                                               _screenType,
                                               _algorithm,
                                               _trayItem,
                                               _stockName,
                                               _targetFile);
            }

            // When no LUT name was supplied, the proposed name is the current dated string from
            // InternationalPreference.
            if (string.Empty.Equals(_lutName))
            {
                FileName = InternationalPreference.Current.getCurrentDatedString();
            }
            else
            {
                FileName = _lutName;
            }

            completed(true);
        }

        /// <summary>
        /// With an empty name, a Yes/No warning is shown; Yes only fills in a dated name, and Apply
        /// still reports false, so the user must apply again. Otherwise the name and comment are
        /// checked by CmsCommonUtils.IsValid, and only a valid pair goes on to SaveLutFile.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {

            if (string.Empty.Equals(FileName))
            {
                AsyncMessage.ShowWarningMessage((s, f) =>
                {
                    if (f.result == AsyncMessageResult.Yes)
                    {
                        FileName = InternationalPreference.Current.getCurrentDatedString();
                    }
                }
                , (int)ASyncMessageButtons.YesNo
                , "calibViewResults_fileNamenone_error");
                completed(false);
                return;
            }

            // The comment is passed as the last argument so that both values are checked in one
            // call; a false result ends Apply without saving.
            CmsCommonUtils.IsValid(FileName, result_data => 
            {
                if (!result_data)
                {
                    completed(false);
                    return;
                }


                SaveLutFile(completed);
            }, FileComment);

            
        }

        #region functions

        /// <summary>
        /// Builds one PropDict and sends it to ResourceProxy.CalibSaveLutFile. RscExist asks
        /// whether to overwrite and resends the same dictionary with Force set to true. OK goes on
        /// to tray assignment when TrayCheck is set. Each error result shows its own message and
        /// reports false.
        /// </summary>
        private void SaveLutFile(Action<bool> completed)
        {
            PropDict props = new PropDict();
            props.Add(Define.CalibPropKey.IotId, _iotId);
            props.Add(Define.CalibPropKey.Name, FileName);
            props.Add(Define.CalibPropKey.Comment, FileComment);
            props.Add(Define.CalibPropKey.FBNum, _fbNum);
            props.Add(Define.CalibPropKey.IsPrevSave, IsPrevSave);
            props.Add(Define.CalibPropKey.MesDeviceId, _mesID);

            // Force mirrors _isFileNameEnable, so for starType 6 or 7 an existing file of the same
            // name is replaced without asking.
            if (_isFileNameEnable)
            {
                props.Add(Define.CalibPropKey.Force, true);
            }
            else
            {
                props.Add(Define.CalibPropKey.Force, false);
            }
            //add other data to dictionary, for Gen1.
            props.Set(Define.CalibPropKey.CalibParams, _calibParams);
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CALIBRATION_StartSaveAssignment, FileName);
            ResourceProxy.CalibSaveLutFile(props, (result, dict) =>
            {
                switch (result)
                {
                    //same name lut file
                    case CmsResResult.RscExist:
                        // Asks whether to overwrite the existing LUT; No reports false without
                        // sending again.
                        AsyncMessage.ShowWarningMessage((s, f) =>
                        {
                            if (f.result == AsyncMessageResult.Yes)
                            {
                                // Reuses the first request's dictionary, so every field but Force
                                // is identical in the second request.
                                props.Set(Define.CalibPropKey.Force, true);
                                ResourceProxy.CalibSaveLutFile(props, (secondResult, secondDict) =>
                                {                        
                                    if (secondResult == CmsResResult.OK)
                                    {
                                        Logger.Debug("Save lut file succeeded from {0}", FileName);
                                        if (TrayCheck)
                                        {
                                            // A failed assignment after an overwrite shows the
                                            // general save error and reports false.
                                            AssignCalib(ret =>
                                            {
                                                if (ret)
                                                {
                                                    _boolClose = true;
                                                    completed(true);
                                                    // completed(true) is raised before the factory
                                                    // receives the file name.
                                                    SetResult(FileName);
                                                }
                                                else
                                                {
                                                    AsyncMessage.ShowErrorMessage(null, "calibSaveAssign_save_error");
                                                    completed(false);
                                                }
                                            });
                                        }
                                        else
                                        {
                                            _boolClose = true;
                                            completed(true);
                                            SetResult(FileName);
                                        }
                                    }
                                    else if (secondResult == CmsResResult.RscModifyNG)
                                    {
                                        Logger.Error("Save lut file failed by RscModifyNG from {0}", FileName);
                                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", FileName);
                                        completed(false);
                                    }
                                    else if (secondResult == CmsResResult.DiskFull)
                                    {
                                        Logger.Error("Save lut file failed by DiskFull from {0}", FileName);
                                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", FileName);
                                        completed(false);
                                    }
                                    else if (secondResult == CmsResResult.RscLocked)
                                    {
                                        Logger.Error("Save lut file failed by DiskFull from {0}", FileName);
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            completed(false);
                                        }, "stockRes_ResourceList_Locked_Edit_Error", FileName);
                                    }
                                    else if (secondResult == CmsResResult.RscMaxEntry)
                                    {
                                        Logger.Error("Save lut file failed by DiskFull from {0}", FileName);
                                        AsyncMessage.ShowErrorMessage((sender, e) =>
                                        {
                                            completed(false);
                                        }, "jobRes_ResourceList_MaxEntry_Add_Error", FileName);
                                    }
                                    else
                                    {
                                        Logger.Error("Save lut file failed by Other from {0}", FileName);
                                        AsyncMessage.ShowErrorMessage(null, "calibSaveAssign_save_error");
                                        completed(false);
                                    }
                                });
                            }
                            else
                            {
                                completed(false);
                            }
                        }
                        , (int)ASyncMessageButtons.YesNo
                        , "clibSaveAssign_save_same_override");
                        break;
                    //Ok
                    case CmsResResult.OK:
                        // On a first-time save the outcome of AssignCalib decides the result; a
                        // failed assignment is only logged here, because AssignCalib has already
                        // shown its own message.
                        if (TrayCheck)
                        {
                            AssignCalib(ret =>
                            {
                                if (ret)
                                {
                                    _boolClose = true;
                                    completed(true);
                                    SetResult(FileName);
                                }
                                else
                                {
                                    completed(false);
                                    Logger.Error("Assign Calibration failed by Other from {0}", FileName);
                                }
                            });
                        }
                        else
                        {
                            _boolClose = true;
                            completed(true);
                            SetResult(FileName);
                        }
                        break;
                    //resource list modify NG
                    case CmsResResult.RscModifyNG:
                        Logger.Error("Save lut file failed by Other from {0}", FileName);
                        AsyncMessage.ShowErrorMessage((s, f) =>
                        {
                            if (f.result == AsyncMessageResult.OK)
                            {
                                completed(false);
                            }
                        }, "jobRes_ResourceList_Modify_NG_Edit_Error", FileName);
                        break;
                    //resource list disk full
                    case CmsResResult.DiskFull:
                        Logger.Error("Save lut file failed by Other from {0}", FileName);
                        AsyncMessage.ShowErrorMessage((s, f) =>
                        {
                            if (f.result == AsyncMessageResult.OK)
                            {
                                completed(false);
                            }
                        }, "jobRes_ResourceList_DiskFull_Add_Error", FileName);
                        break;

                    case CmsResResult.RscLocked:
                        Logger.Error("Save lut file failed by Other from {0}", FileName);
                        AsyncMessage.ShowErrorMessage((s, f) =>
                        {
                            if (f.result == AsyncMessageResult.OK)
                            {
                                completed(false);
                            }
                        }, "stockRes_ResourceList_Locked_Edit_Error", FileName);
                        break;

                    case CmsResResult.RscMaxEntry:
                        Logger.Error("Save lut file failed by Other from {0}", FileName);
                        AsyncMessage.ShowErrorMessage((s, f) =>
                        {
                            if (f.result == AsyncMessageResult.OK)
                            {
                                completed(false);
                            }
                        }, "jobRes_ResourceList_MaxEntry_Add_Error", FileName);
                        break;
                   //other NG
                    default:
                        Logger.Error("Save lut file failed by Other from {0}", FileName);
                        AsyncMessage.ShowErrorMessage(null, "calibSaveAssign_save_error");
                        completed(false);
                        break;
                }
            });
        }

        /// <summary>
        /// Finds the device whose Id is _iotId and, inside it, the feeder tray whose Number is
        /// _selectedTrayNum, stopping at the first match of each. If nothing matches, _stockName
        /// and _shortDisplayName keep their earlier values.
        /// </summary>
        public void GetSelectedStockName()
        {
            foreach (var info in DeviceInfo.Items)
            {

                if (info.Id == this._iotId)
                {
                    foreach (var feederTray in info.FeederTrays)
                    {
                        if (feederTray.Number == this._selectedTrayNum)
                        {
                            _stockName = feederTray.MediaName;

                            // A tray with an empty media name gets the no-media label, which
                            // AssignCalib then treats as having no stock.
                            if (feederTray.MediaName.Length == 0)
                            {
                                _stockName = ApplicationStrings.calib_assign_no_media;
                            }
                            _shortDisplayName = feederTray.ShortDisplayName;
                            break;
                        }
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Looks up the tray again, because tray contents may have changed since Load. With a real
        /// stock name it assigns the calibration to the media first and to the tray only when that
        /// succeeds. With an empty name or the no-media label it assigns to the tray only.
        /// </summary>
        private void AssignCalib(Action<bool> completed)
        {
            PropDict args = new PropDict();

            GetSelectedStockName();

            args.Set(Define.CalibPropKey.TrayId, _selectedTrayNum);
            args.Set(Define.CalibPropKey.IotId, _iotId);
            args.Set(Define.CalibPropKey.CalibName, FileName);
            args.Set(Define.CalibPropKey.MesDeviceId, _mesID);
            
            // Example: an empty MediaName becomes calib_assign_no_media in GetSelectedStockName,
            // so this test fails and the StockName key is never set.
            if (!string.IsNullOrEmpty(_stockName) && !_stockName.Equals(ApplicationStrings.calib_assign_no_media))
            {
                args.Set(Define.CalibPropKey.StockName, _stockName);

                ResourceProxy.AssignCalibToMedia(args, stockResult =>
                {
                    if (stockResult == CmsResResult.OK)
                    {
                        AssignCalibToTray(args, ret =>
                        {
                            completed(ret);
                        });
                    }
                    else
                    {
                        // On a media failure the tray is not assigned; completed(false) is raised
                        // before the error message is shown.
                        completed(false);
                        AsyncMessage.ShowErrorMessage(null, "calibration_assignStockError", _stockName);
                    }
                });
            }
            else
            {
                AssignCalibToTray(args, ret =>
                {
                    completed(ret);
                });
            }
        }

        /// <summary>
        /// Sends the same arguments used for the media step, and reports true only when the result
        /// is OK; any other result shows an error naming the tray.
        /// </summary>
        private void AssignCalibToTray(PropDict args, Action<bool> completed)
        {
            ResourceProxy.AssignCalibToTray(args, result =>
            {
                if (result == CmsResResult.OK)
                {
                    completed(true);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "calibration_assignError", _shortDisplayName);
                    completed(false);
                }
            });
        }

        #endregion

        /// <summary>
        /// Hands the saved calibration's file name to the dialog's caller.
        /// </summary>
        protected virtual void SetResult(string fileName)
        {
            // Passes null as the first argument and only the file name as the result.
            _factory.SetFactoryProps(null, fileName);
        }
    }
}
