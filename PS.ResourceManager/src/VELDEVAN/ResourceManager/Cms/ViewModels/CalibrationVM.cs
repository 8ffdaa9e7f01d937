/*
 * Backs the calibration resource dialog. It exposes the model's calibration file list, a
 * keyword-filtered view of that list and the feeder tray list, and it turns grid selections into
 * command availability. Each command that creates, re-enters, restores or confirms a calibration
 * first asks the Cms service to stop calibration scheduling. It then runs a dialog or a resource
 * call, reloads the model, reselects the returned file and asks for scheduling to start again.
 * Deletion and tray assignment walk a list one name or tray at a time, calling themselves from
 * each asynchronous callback so that only one request is outstanding. The constructor builds every
 * command before anything else runs, because the selection setters re-query those commands.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.Services;
using static VELDEVAN.Services.CEPCalibSeqStructures;
using CALTAVIA.ResourceManager.PPSP.Cms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// The constructor passes its model both to the base class and into _model. The members below
    /// reach it through base.Model and through _model.
    /// </summary>
    public class CalibrationVM : PropsDialogViewModel<CalibrationModel>
    {
        private const int FIVEFILES = 5;
        private const int ONE_ITEM = 1;

        #region private parameter
        /// <summary>
        /// IotId, Printer, EngineType and the Load calls in the commands are read through this
        /// field, while FileList and TrayList go through base.Model.
        /// </summary>
        private CalibrationModel _model;
        /// <summary>
        /// Set to true when a delete run starts, and set back to false once the final step of that
        /// run has reloaded the model.
        /// </summary>
        private bool _isBusyState = false;

        /// <summary>
        /// Created on the first read of FilteredList and reused from then on, so the filter and the
        /// event wiring are set up only once.
        /// </summary>
        private FilteredCollection<CalibFileItemModel> _filteredList;

        /// <summary>
        /// The grid's current row, as opposed to the whole multi-selection in _selectedItems. The
        /// CanExecute methods compare the two so that single-file actions are allowed only when at
        /// most one file is selected.
        /// </summary>
        private CalibFileItemModel _selectedItem;
        private IList _selectedItems;

        /// <summary>
        /// Tray-grid counterparts of the file selection: the current tray row and the full set of
        /// selected trays, which allocation and de-assignment iterate.
        /// </summary>
        private FeederTrayItemModel _traySelectedItem;
        private IList _traySelectedItems;

        // Calibration Command
        private CalibrationCommand<CalibrationVM> _newCommand;
        /// <summary>
        /// Each command pairs one of the Execute methods below with a CanExecute method. All of
        /// them are built in the constructor, and the selection setters dereference them.
        /// </summary>
        private CalibrationCommand<CalibrationVM> _updateCommand;
        private CalibrationCommand<CalibrationVM> _returnCommand;
        private CalibrationCommand<CalibrationVM> _allocateCommand;
        private CalibrationCommand<CalibrationVM> _allAllocateCommand;
        private CalibrationCommand<CalibrationVM> _deleteCommand;
        private CalibrationCommand<CalibrationVM> _confirmCommand;
        private CalibrationCommand<CalibrationVM> _propertiesCommand;
        private CalibrationCommand<CalibrationVM> _redisplayCommand;
        private CalibrationCommand<CalibrationVM> _defaultCommand;
        #endregion


        #region public parameter
        /// <summary>
        /// Raises the change notification on every assignment, even when the value does not change.
        /// </summary>
        public bool IsBusyState
        {
            get { return _isBusyState; }
            set
            {
                _isBusyState = value;
                this.OnPropertyChanged("IsBusyState");
            }
        }

        /// <summary>
        /// A straight pass-through to the model's collection. FilteredList wraps this same
        /// collection rather than a copy held here.
        /// </summary>
        public ObservableCollection<CalibFileItemModel> FileList
        {
            get
            {
                return base.Model.FileList;
            }
        }

        public FilteredCollection<CalibFileItemModel> FilteredList
        {
            get
            {
                // Lazy creation: the wrapper and its handlers are attached on the first access
                // only.
                if (_filteredList == null)
                {
                    _filteredList = new FilteredCollection<CalibFileItemModel>(FileList);
                    // Any change in the filtered view re-raises both FilteredList and
                    // CalibrationCount. As a result, the count label follows the filter as well as
                    // additions and removals in the underlying list.
                    _filteredList.CollectionChanged += (sender, ev) =>
                    {
                        this.OnPropertyChanged("FilteredList");
                        this.OnPropertyChanged("CalibrationCount");
                    };
                    // A file passes when the keyword is null or empty, or when the keyword appears
                    // anywhere in FileName, PaperType, ScreenType or Comment. The match ignores
                    // case under the current culture. For example, the keyword "gloss" keeps a
                    // file whose PaperType is "Coated Gloss".
                    _filteredList.FilterAction = (CalibFileItemModel item, string kwd) =>
                    {

                        return string.IsNullOrEmpty(kwd) ||
                            item.FileName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1 ||
                            item.PaperType.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1 ||
                            item.ScreenType.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1 ||
                            item.Comment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
                    };
                }
                return _filteredList;
            }
        }

        /// <summary>
        /// Pass-through to the model's tray list. AllAllocateCanExecute checks it for null and for
        /// an empty count.
        /// </summary>
        public CalibTrayListModel TrayList
        {
            get
            {
                return base.Model.TrayList;
            }
        }

        /// <summary>
        /// Gets FileList Count string.
        /// </summary>
        [DependentProperty("FileList")]
        public string CalibrationCount
        {
            get
            {
                // Counts FilteredList, not FileList. With 3 of 10 files matching the keyword, the
                // string "3" plus common_resource_count_lbl is placed into the composite format
                // next to the calibration button label.
                return string.Format(ApplicationStrings.colorRes_composite_lbl, ApplicationStrings.colorRes_Calibration_btn_lbl, FilteredList.Count.ToString() + ApplicationStrings.common_resource_count_lbl);
            }
        }

        public CalibFileItemModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                // The commands are re-queried only when a different item is assigned, but the
                // property change below is raised on every assignment.
                if (_selectedItem != value)
                {
                    this._selectedItem = value;
                    // SetCommandsSelectable re-queries the file commands. AllAllocate is left out
                    // of it and is refreshed right after, only from the two file-selection
                    // setters.
                    this.SetCommandsSelectable();
                    // only this command only for DataGrid event.
                    this._allAllocateCommand.RaiseCanExecuteChanged();
                }
                this.OnPropertyChanged("SelectedItem");
            }
        }

        public IList SelectedItems
        {
            get
            {
                return _selectedItems;
            }

            // There is no equality check and no property-change event. Every assignment re-queries
            // the commands, whose CanExecute methods read this list's Count to reject
            // multi-selections.
            set
            {
                _selectedItems = value;
                this.SetCommandsSelectable();
                // only this command only for DataGrid event.
                this._allAllocateCommand.RaiseCanExecuteChanged();
            }
        }

        public FeederTrayItemModel TraySelectedItem
        {
            get
            {
                return _traySelectedItem;
            }
            set
            {
                // A tray change also affects AllocateCanExecute, which needs both a file row and a
                // tray row, so the file commands are re-queried along with the tray command.
                if (_traySelectedItem != value)
                {
                    this._traySelectedItem = value;
                    this.SetCommandsSelectable();
                    this.SetTrayCommandsSelectable();
                }
                this.OnPropertyChanged("TraySelectedItem");
            }
        }

        /// <summary>
        /// Reads and writes the model's EngineType directly. This class raises no change
        /// notification for it.
        /// </summary>
        public UPRTStructuresEnum.UPD_ENGINE EngineType
        {
            get { return _model.EngineType; }
            set { _model.EngineType = value; }
        }

        public IList TraySelectedItems
        {
            get
            {
                return _traySelectedItems;
            }

            // Assigning this re-queries the file commands but not AllAllocate or the Default
            // command's tray refresh.
            set
            {
                _traySelectedItems = value;
                this.SetCommandsSelectable();
            }
        }
        #endregion

        #region private method
        /// <summary>
        /// Asks nine commands to re-evaluate their CanExecute. _allAllocateCommand is the only one
        /// of the ten that is not included.
        /// </summary>
        private void SetCommandsSelectable()
        {
            // Alocate, Properties, Delete, Default, Return: default property is disabled.
            this._newCommand.RaiseCanExecuteChanged();
            this._updateCommand.RaiseCanExecuteChanged();
            this._allocateCommand.RaiseCanExecuteChanged();
            this._confirmCommand.RaiseCanExecuteChanged();
            this._propertiesCommand.RaiseCanExecuteChanged();
            this._deleteCommand.RaiseCanExecuteChanged();
            this._redisplayCommand.RaiseCanExecuteChanged();
            this._defaultCommand.RaiseCanExecuteChanged();
            this._returnCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Shared CanExecute for New and Redisplay. Both stay enabled regardless of the selection
        /// or the parameter.
        /// </summary>
        public bool AlwaysEnableCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Refreshes only the Default command, whose availability depends on the current tray row.
        /// </summary>
        private void SetTrayCommandsSelectable()
        {
            // only this command only for TrayList's DataGrid event.
            this._defaultCommand.RaiseCanExecuteChanged();
        }

        #endregion

        #region Command
        #region Initialize
        /// <summary>
        /// AssignCalib sends this value as IotId for both the media request and the tray request,
        /// in place of the _model.IotId used by the other commands.
        /// </summary>
        private uint IOT_ID_TEMP = 1;

        private List<string> errorList = new List<string>();
        /// <summary>
        /// The commands must exist before anything assigns a selection property, since those
        /// setters call RaiseCanExecuteChanged on them.
        /// </summary>
        public CalibrationVM(CalibrationModel model)
            : base(model)
        {
            _model = model;

            #region Command
            this._newCommand = new CalibrationCommand<CalibrationVM>(this.NewExecute, this.AlwaysEnableCanExecute);
            this._updateCommand = new CalibrationCommand<CalibrationVM>(this.UpdateExecute, this.UpdateCanExecute);
            this._allocateCommand = new CalibrationCommand<CalibrationVM>(this.AllocateExecute, this.AllocateCanExecute);
            this._allAllocateCommand = new CalibrationCommand<CalibrationVM>(this.AllAllocateExecute, this.AllAllocateCanExecute);
            this._confirmCommand = new CalibrationCommand<CalibrationVM>(this.ConfirmExecute, this.ConfirmCanExecute);
            this._propertiesCommand = new CalibrationCommand<CalibrationVM>(this.PropertiesExecute, this.PropertiesCanExecute);
            this._deleteCommand = new CalibrationCommand<CalibrationVM>(this.DeleteExecute, this.DeleteCanExecute);

            this._redisplayCommand = new CalibrationCommand<CalibrationVM>(this.RedisplayExecute, this.AlwaysEnableCanExecute);
            this._defaultCommand = new CalibrationCommand<CalibrationVM>(this.DefaultExecute, this.DefaultCanExecute);

            this._returnCommand = new CalibrationCommand<CalibrationVM>(this.ReturnExecute, this.ReturnCanExecute);
            #endregion

            // Every PropertyChanged event from the object returned by Initialize is re-raised on
            // this view model under the same property name.
            DependentPropertyAttribute.Initialize(this, _model).PropertyChanged += new PropertyChangedEventHandler(CalibrationVM_PropertyChanged);

            #region Receive Event
            // Server events named CalibrationListRefresh are delivered to
            // CalibrationRefreshEventReceived, which filters them by id.
            ServiceLocator.Event.AddEventHandler("CalibrationListRefresh", CalibrationRefreshEventReceived);
            #endregion
        }

        private void CalibrationVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }
        #endregion

        #region NewCommand

        public CalibrationCommand<CalibrationVM> NewCommand
        {
            get { return this._newCommand; }
        }

        // 新規作成
        public void NewExecute(object parameter)
        {
            // pros is built once and reused for the stop request, the master query, the dialog's
            // reload and the final restart. Every call therefore sees the same IotId, client ID
            // and Category.
            PropDict pros = new PropDict();
            pros.Add("IotId", this._model.IotId);
            pros.Add("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            pros.Add("Category", "Calibration");

            // Nothing else happens until scheduling has stopped. Each stop failure only logs and
            // shows its own message.
            ServiceLocator.Cms.StopCalibSchedule(pros, (res) =>
            {
                if (res == ServiceResult.OK)
                {
                    // The master data decides which dialog opens. If the query fails, the error
                    // message's callback restarts scheduling instead.
                    ServiceLocator.Cms.GetNotifyCalibrationMaster(pros, (result, dict) =>
                    {
                        if (result == CmsResResult.OK)
                        {
                            // Defaults apply when keys are missing: not registered, and device
                            // type 6. A reported type of 0 is also turned into 6. So with
                            // RegistColorDevice true and ColorDeviceType 0, the 5-or-6 branch
                            // below opens CalibCreationFactory.
                            bool isRegist = false;
                            uint deviceType = 6;
                            if (dict.Contains("RegistColorDevice"))
                            {
                                isRegist = dict.Get<bool>("RegistColorDevice");
                            }
                            if (dict.Contains("ColorDeviceType"))
                            {
                                deviceType = dict.Get<UInt32>("ColorDeviceType");
                                if (deviceType.Equals(0))
                                {
                                    deviceType = 6; 
                                }
                            }

                            // Without a registered color device, the reader-selection dialog opens
                            // instead of a creation dialog. Closing it reloads and restarts
                            // scheduling the same way. Its result value is not read, only the
                            // returned file name.
                            if (!isRegist)
                            {
                                CalibSelectReaderFactory selectReaderFactory = new CalibSelectReaderFactory(this._model.IotId, this._model.Printer);
                                selectReaderFactory.ShowDialog((result1, fileName) =>
                                {
                                    ReloadModal(fileName, pros);
                                });
                            }
                            else
                            {
                                // Types 5 and 6, and types 7 to 9 in the next branch, construct
                                // CalibCreationFactory with identical arguments, in EACH mode and
                                // with an empty file name. Any other type is resolved through
                                // CalibrationUtils.GetCalibStartMode, which is called once for
                                // each mode tested below.
                                if (deviceType == 5 || deviceType == 6)
                                {
                                    CalibCreationFactory creationFactory = new CalibCreationFactory(false, CEP_CALIB_CALIBMODE.CEP_CALIB_MODE_EACH, this._model.IotId, this._model.Printer, "", isRegist);
                                    creationFactory.ShowDialog((result2, fileName) =>
                                    {
                                        ReloadModal(fileName, pros);
                                    });
                                }
                                else if (deviceType == 7 || deviceType == 8 || deviceType == 9)
                                {
                                    CalibCreationFactory FWACreationFactory = new CalibCreationFactory(false, CEP_CALIB_CALIBMODE.CEP_CALIB_MODE_EACH, this._model.IotId, this._model.Printer, "", isRegist);
                                    FWACreationFactory.ShowDialog((result3, fileName) =>
                                    {
                                        ReloadModal(fileName, pros);
                                    });
                                }
                                else if (CalibrationUtils.GetCalibStartMode(this._model.IotId, deviceType) == CALIB_TYPE.FWA)
                                {
                                    CalibFWACreationFactory FWACreationFactory = new CalibFWACreationFactory(false, CEP_CALIB_CALIBMODE.CEP_CALIB_MODE_EACH, this._model.IotId, this._model.Printer, CALIB_TYPE.FWA, "", isRegist);
                                    FWACreationFactory.ShowDialog((result4, fileName) =>
                                    {
                                        ReloadModal(fileName, pros);
                                    });
                                }
                                else if (CalibrationUtils.GetCalibStartMode(this._model.IotId, deviceType) == CALIB_TYPE.PLATEN)
                                {
                                    CalibPlatenCreationFactory platenCreationFactory = new CalibPlatenCreationFactory(false, CEP_CALIB_CALIBMODE.CEP_CALIB_MODE_EACH, this._model.IotId, this._model.Printer, CALIB_TYPE.PLATEN, "", isRegist);
                                    platenCreationFactory.ShowDialog((result5, fileName) =>
                                    {
                                        ReloadModal(fileName, pros);
                                    });
                                }
                                else if (CalibrationUtils.GetCalibStartMode(this._model.IotId, deviceType) == CALIB_TYPE.ACQS)
                                {
                                    CalibACQSCreationFactory acqsCreationFactory = new CalibACQSCreationFactory(false, CEP_CALIB_CALIBMODE.CEP_CALIB_MODE_EACH, this._model.IotId, this._model.Printer, CALIB_TYPE.ACQS, "", isRegist);
                                    acqsCreationFactory.ShowDialog((result7, fileName) =>
                                    {
                                        ReloadModal(fileName, pros);
                                    });
                                }
                                else
                                {
                                    // When the start mode matches none of FWA, PLATEN or ACQS, no
                                    // dialog opens and scheduling is restarted at once.
                                    ServiceLocator.Cms.StartCalibSchedule(pros, (ret2) =>
                                    {
                                        if (ret2 != ServiceResult.OK)
                                        {
                                            AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
                                        }
                                    });
                                }
                            }
                        }
                        else
                        {
                            Logger.Error("Get notify calibration master failed by Other from {0}", result);

                            // The restart is placed in the callback given to ShowErrorMessage
                            // rather than issued directly after showing the message.
                            AsyncMessage.ShowErrorMessage((s, e) =>
                            {
                                ServiceLocator.Cms.StartCalibSchedule(pros, (ret) =>
                                {
                                    if (ret != ServiceResult.OK)
                                    {
                                        AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
                                    }
                                });
                            }, "calibNote_getValue_error");
                        }
                    });
                }
                else if (res == ServiceResult.CalibErrorStopScheduling_ExistJobs)
                {
                    // None of the three stop-failure branches calls StartCalibSchedule.
                    // UpdateExecute, ReturnExecute and ConfirmExecute handle these results the
                    // same way.
                    Logger.Error("Calib stopScheduling jobs exist failed: result={0}", res);
                    AsyncMessage.ShowErrorMessage(null, "calib_stopScheduling_jobs_exist_fail");
                }
                else if (res == ServiceResult.CalibErrorStopScheduling_ColorManagement)
                {
                    Logger.Error("Calib stopScheduling ColorManagement failed: result={0}", res);
                    AsyncMessage.ShowErrorMessage(null, "calib_stopModeCalibration_error");
                }
                else
                {
                    Logger.Error("StopScheduling failed: result={0}", res);
                    AsyncMessage.ShowErrorMessage(null, "calib_stopScheduling_fail");
                }
            });
        }

        /// <summary>
        /// Shared close handler for the creation and reader dialogs. It first reloads the model.
        /// Inside the load callback, so that the new list is in place, it selects the file the
        /// dialog returned, if any. Finally it restarts the scheduling that was stopped before the
        /// dialog opened. A null fileName still triggers both the reload and the restart.
        /// </summary>
        private void ReloadModal(object fileName, PropDict pros)
        {
            this._model.Load((completed) =>
            {
                if (fileName != null)
                {
                    PitchOnSelectedItem((string)fileName);
                }

                ServiceLocator.Cms.StartCalibSchedule(pros, (ret) =>
                {
                    if (ret != ServiceResult.OK)
                    {
                        AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
                    }
                });
            });
        }
        #endregion

        #region UpdateCommand
        public CalibrationCommand<CalibrationVM> UpdateCommand
        {
            get { return this._updateCommand; }
        }

        public void UpdateExecute(object parameter)
        {
            // Performs re-entry of the selected calibration, inside the same stop and restart
            // envelope as NewExecute. The dialog is chosen from the mesDeviceId stored in the
            // selected file's UI calibration LUT info, and it opens in REENTRY mode with that
            // file's name.
            PropDict pros = new PropDict();
            pros.Add("IotId", this._model.IotId);
            pros.Add("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            pros.Add("Category", "Calibration");

            ServiceLocator.Cms.StopCalibSchedule(pros, (res) =>
            {
                if (res == ServiceResult.OK)
                {
                    //1列单选中的场合、读取UI_calib_lut.xml进行判断。
                    int MesDevice = 0;

                    // lutName and StatMode are added to the same pros that StartCalibSchedule
                    // later receives, so the restart request carries these keys too. SelectedItem
                    // is read when the stop callback runs, not when the command was invoked.
                    pros.Add("lutName", SelectedItem.FileName);
                    pros.Set("StatMode", (UInt32)AppSettings.Current.CurrentStatMode);
                    ResourceProxy.GetUICalibLutInfo(pros, (resu, dict) =>
                    {
                        //获取ui_lut_calib文件成功的情况
                        if (resu.Equals(ResourceResult.OK) && dict != null)
                        {
                            //获取MesDeviceID
                            MesDevice = dict.Get<Int32>("mesDeviceId");
                            // Mapping: 151 and 152 open the FWA dialog, 101 to 104 open the platen
                            // dialog, 153 and 154 open the ACQS dialog, and any other id,
                            // including 0, opens the normal creation dialog. For example,
                            // mesDeviceId 103 opens CalibPlatenCreationFactory.
                            if (151 == MesDevice || 152 == MesDevice)
                            {
                                //FWA校正创建界面
                                CalibFWACreationFactory FWACreationFactory = new CalibFWACreationFactory(false, CEP_CALIB_CALIBMODE.CEP_CALIB_MODE_REENTRY, this._model.IotId, this._model.Printer, CALIB_TYPE.FWA, SelectedItem.FileName, false);
                                FWACreationFactory.ShowDialog((result, fileName) =>
                                {
                                    ReloadModal(fileName, pros);
                                });
                            }
                            else if (102 == MesDevice || 101 == MesDevice || 103 == MesDevice || 104 == MesDevice)
                            {
                                //平台校正创建界面
                                CalibPlatenCreationFactory platenCreationFactory = new CalibPlatenCreationFactory(false, CEP_CALIB_CALIBMODE.CEP_CALIB_MODE_REENTRY, this._model.IotId, this._model.Printer, CALIB_TYPE.PLATEN, SelectedItem.FileName, false);
                                platenCreationFactory.ShowDialog((result, fileName) =>
                                {
                                    ReloadModal(fileName, pros);
                                });
                            }
                            else if (153 == MesDevice || 154 == MesDevice)
                            {
                                //ACQS校正创建界面
                                CalibACQSCreationFactory acqsCreationFactory = new CalibACQSCreationFactory(false, CEP_CALIB_CALIBMODE.CEP_CALIB_MODE_REENTRY, this._model.IotId, this._model.Printer, CALIB_TYPE.ACQS, SelectedItem.FileName, false);
                                acqsCreationFactory.ShowDialog((result, fileName) =>
                                {
                                    ReloadModal(fileName, pros);
                                });
                            }
                            else
                            {
                                //通常的校正画面
                                CalibCreationFactory creationFactory = new CalibCreationFactory(false, CEP_CALIB_CALIBMODE.CEP_CALIB_MODE_REENTRY, this._model.IotId, this._model.Printer, SelectedItem.FileName, false);
                                creationFactory.ShowDialog((result, fileName) =>
                                {
                                    ReloadModal(fileName, pros);
                                });
                            }

                            Logger.Info("Get ui calib lut info success.");
                        }
                        else
                        {
                            //获取ui_lut_calib文件失败的情况
                            AsyncMessage.ShowErrorMessage((s, e) =>
                            {
                                // Reached when the LUT info result is not OK or the dictionary is
                                // null. No dialog opens, and scheduling is restarted from the
                                // error message's callback.
                                ServiceLocator.Cms.StartCalibSchedule(pros, (ret) =>
                                {
                                    if (ret != ServiceResult.OK)
                                    {
                                        AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
                                    }
                                });
                            }, "calib_creation_error");
                        }
                    });


                }
                else if (res == ServiceResult.CalibErrorStopScheduling_ExistJobs)
                {
                    Logger.Error("Calib stopScheduling jobs exist failed: result={0}", res);
                    AsyncMessage.ShowErrorMessage(null, "calib_stopScheduling_jobs_exist_fail");
                }
                else if (res == ServiceResult.CalibErrorStopScheduling_ColorManagement)
                {
                    Logger.Error("Calib stopScheduling ColorManagement failed: result={0}", res);
                    AsyncMessage.ShowErrorMessage(null, "calib_stopModeCalibration_error");
                }
                else
                {
                    Logger.Error("StopScheduling failed: result={0}", res);
                    AsyncMessage.ShowErrorMessage(null, "calib_stopScheduling_fail");
                }
            });
        }

        /// <summary>
        /// Enabled only for a non-null parameter, a current row and at most one selected file. A
        /// null SelectedItems passes as a single selection, while two selected rows give Count 2
        /// and disable the command.
        /// </summary>
        public bool UpdateCanExecute(object parameter)
        {
            if (parameter == null)
            {
                return false;
            }
            if (SelectedItem == null)
            {
                return false;
            }
            if (SelectedItems != null)
            {
                if (SelectedItems.Count > 1)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region ReturnCommand
        public CalibrationCommand<CalibrationVM> ReturnCommand
        {
            get { return this._returnCommand; }
        }

        public void ReturnExecute(object parameter)
        {
            // The console log entry is written before scheduling is stopped or the question is
            // shown, so it is recorded whatever the user answers.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CALIBRATION_UPDATERESTOER_UNDO, SelectedItem.FileName);

            PropDict pros = new PropDict();
            pros.Add("IotId", this._model.IotId);
            pros.Add("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);

            ServiceLocator.Cms.StopCalibSchedule(pros, (res) =>
            {
                if (res == ServiceResult.OK)
                {
                    AsyncMessage.ShowMessageQuestion((send, f) =>
                        {
                            if (f.result == AsyncMessageResult.Yes)
                            {
                                // A separate dictionary carries IotId and FileName for the
                                // restore. After a successful restore, the model reloads and the
                                // file is selected again using the name stored in that dictionary.
                                PropDict props = new PropDict();
                                props.Add("IotId", this._model.IotId);
                                props.Add("FileName", SelectedItem.FileName);
                                ResourceProxy.RestoreCalibLutFile(props, (result, dict) =>
                                {
                                    // RscNotExist gets its own message. Any other non-OK result
                                    // gets the general undo error, and neither case reloads the
                                    // model.
                                    if (result == CmsResResult.OK)
                                    {
                                        Logger.Debug("Restore calib lut file succeeded.");
                                        this._model.Load((completed) =>
                                        {
                                            PitchOnSelectedItem(props.Get<string>("FileName"));
                                        });
                                    }
                                    else if (result == CmsResResult.RscNotExist)
                                    {
                                        Logger.Error("Restore calib lut file is not exist.");
                                        AsyncMessage.ShowErrorMessage(null, "calibUpdateRestore_undo_notexist_error");
                                    }
                                    else
                                    {
                                        Logger.Error("Restore calib lut file failed.");
                                        AsyncMessage.ShowErrorMessage(null, "calibUpdateRestore_undo_other_error");
                                    }
                                });
                            }
                        }
                        , "calibUpdateRestore_undo_confirm");
                    ServiceLocator.Cms.StartCalibSchedule(pros, (resu) =>
                    {
                        if (resu != ServiceResult.OK)
                        {
                            AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
                        }
                    });
                }
                else if (res == ServiceResult.CalibErrorStopScheduling_ExistJobs)
                {
                    Logger.Error("Calib stopScheduling jobs exist failed: result={0}", res);
                    AsyncMessage.ShowErrorMessage(null, "calib_stopScheduling_jobs_exist_fail");
                }
                else if (res == ServiceResult.CalibErrorStopScheduling_ColorManagement)
                {
                    Logger.Error("Calib stopScheduling ColorManagement failed: result={0}", res);
                    AsyncMessage.ShowErrorMessage(null, "calib_stopModeCalibration_error");
                }
                else
                {
                    Logger.Error("StopScheduling failed: result={0}", res);
                    AsyncMessage.ShowErrorMessage(null, "calib_stopScheduling_fail");
                }
            });
        }

        /// <summary>
        /// Same rule as UpdateCanExecute: a parameter, a current row and no more than one selected
        /// file.
        /// </summary>
        public bool ReturnCanExecute(object parameter)
        {
            if (parameter == null)
            {
                return false;
            }
            if (SelectedItem == null)
            {
                return false;
            }
            if (SelectedItems != null)
            {
                if (SelectedItems.Count > 1)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion


        #region AllocateCommand
        public CalibrationCommand<CalibrationVM> AllocateCommand
        {
            get { return this._allocateCommand; }
        }

        public void AllocateExecute(object parameter)
        {
            // Allocate and AllAllocate share this body. They differ only in when each command is
            // enabled.
            CommonAllocateExecute();
        }

        /// <summary>
        /// Needs a parameter, at most one selected file, a current file row and a current tray row.
        /// Because the count check comes first, a multi-selection disables the command even when
        /// both rows are set.
        /// </summary>
        public bool AllocateCanExecute(object parameter)
        {
            if (parameter == null)
            {
                return false;
            }
            if (SelectedItems != null)
            {
                if (SelectedItems.Count > 1)
                {
                    return false;
                }
            }
            if(SelectedItem != null && TraySelectedItem != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Assigns SelectedItem's calibration to every selected tray after confirmation. It does
        /// nothing when no trays are selected. The whole run is abandoned at the first DUPLEX or
        /// DECK tray, before any question is asked and before anything is assigned.
        /// </summary>
        private void CommonAllocateExecute()
        {
            if (TraySelectedItems != null && TraySelectedItems.Count > 0)
            {
                List<string> names = new List<string>();
                // Operation2
                List<FeederTrayItemModel> list = new List<FeederTrayItemModel>();
                StringBuilder message2 = new StringBuilder();
                string showName = string.Empty;
                string stockName = string.Empty;

                foreach (FeederTrayItemModel item in TraySelectedItems)
                {
                    if (item.SourceType == CommonInfoEnum.COMM_TRAY.DUPLEX || item.SourceType == CommonInfoEnum.COMM_TRAY.DECK)
                    {
                        // Tray1, Tray2 only
                        AsyncMessage.ShowErrorMessage(null, "calibration_assign_tray_Error", item.ShortDisplayName);
                        return;
                    }
                    // Operation2
                    list.Add(item);

                    // A tray without media shows the no-media label in the confirmation text. The
                    // label is for display only and is not what AssignCalib sends.
                    if (!string.IsNullOrEmpty(item.MediaName))
                    {
                        stockName = item.MediaName;
                    }
                    else
                    {
                        stockName = ApplicationStrings.calib_assign_no_media;
                    }
                    showName = item.ShortDisplayName;
                    // Adds one line per tray, built from the tray's short name and stock name
                    // through deviceLink_Progress_StepView.
                    message2.AppendLine(string.Format(ApplicationStrings.deviceLink_Progress_StepView, showName, stockName));
                    names.Add(item.ShortDisplayName);
                }

                // Drops the last two characters to remove the line break that AppendLine added
                // after the final tray; the newline is two characters when it is \r\n. At least
                // one line exists here, since every tray either aborted the run or appended a
                // line.
                string tray = message2.ToString(0, message2.Length - 2);

                // Only a Yes answer logs the allocation and starts AssignCalib. SelectedItem is
                // read again inside this callback.
                AsyncMessage.ShowMessageQuestion((Send, Result) =>
                {
                    if (Result.result == AsyncMessageResult.Yes)
                    {
                        string trayNames = CmsCommonUtils.SetConsoleLogTrayNames(names);
                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CALIBRATION_ALLOCATE_FILE, SelectedItem.FileName, trayNames);
                        AssignCalib(SelectedItem, list);
                    }
                }, "calibration_allocate_Comfirm", SelectedItem.FileName, tray);
            }
        }
        #endregion

        #region AllAllocateCommand
        public CalibrationCommand<CalibrationVM> AllAllocateCommand
        {
            get { return this._allAllocateCommand; }
        }

        public void AllAllocateExecute(object parameter)
        {
            CommonAllocateExecute();
        }

        /// <summary>
        /// Unlike AllocateCanExecute, this ignores SelectedItem and TraySelectedItem. It needs
        /// SelectedItems to be set with exactly one entry, and a non-empty TrayList. A null
        /// SelectedItems disables it, whereas the other single-file checks accept null.
        /// </summary>
        public bool AllAllocateCanExecute(object parameter)
        {
            if (parameter == null)
            {
                return false;
            }
            if (SelectedItems != null)
            {
                if (SelectedItems.Count != 1)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            if (TrayList == null || TrayList.Count == 0)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region DeleteCommand
        public CalibrationCommand<CalibrationVM> DeleteCommand
        {
            get { return this._deleteCommand; }
        }

        public void DeleteExecute(object parameter)
        {
            // The parameter must be a CalibrationVM, and the files deleted are that object's
            // SelectedItems. The console log is written before the warning appears, so it records
            // the request even if the user declines.
            IList items = ((CalibrationVM)parameter).SelectedItems;
            int itemsCount = items.Count;
            if (itemsCount > 0)
            {
                List<string> names = new List<string>();
                foreach (CalibFileItemModel item in items)
                {
                    names.Add(item.FileName);
                }
                string consoleNames = CmsCommonUtils.SetConsoleLogNames(names);
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CALIBRATION_DELETE_FILE, consoleNames);
                AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        // On Yes, the busy flag is raised and the run starts with no forcing and
                        // all three "same for the rest" flags off.
                        IsBusyState = true;
                        this.DeletecalibrationSelectedItems(names, false, false, false, false, false);
                    }
                },
                "colorResource_delete",
                "profileManager_colorResource_delete_more",
                names, itemsCount);

            }
        }

        /// <summary>
        /// Deletes names one at a time from the front of the list, which it mutates, and calls
        /// itself from each asynchronous result so only one delete is in flight. force applies only
        /// to the current head name. The unShow flags remember a "same for the rest" choice for
        /// in-use, locked and other errors. IsDelete makes an in-use file under unShowAskUsing be
        /// forced rather than skipped.
        /// </summary>
        public void DeletecalibrationSelectedItems(List<string> names, bool force, bool unShowAskUsing, bool unShowAskLock, bool unShowError, bool IsDelete = false)
        {
            if (names.Count > 0)
            {
                PropDict paramDict = new PropDict();
                // Uses the first entry of DeviceInfo.Items as IotId, not _model.IotId.
                paramDict.Add("IotId", DeviceInfo.Items[0].Id);
                paramDict.Add("Force", force);
                paramDict.Add("Name", names[0]);

                ResourceProxy.DelCalibLutInfo(paramDict, result =>
                {
                    if (result == ResourceResult.OK)
                    {
                        // On success, the head is dropped and the run continues with force reset
                        // to false for the next name.
                        names.RemoveAt(0);
                        this.DeletecalibrationSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                        return;
                    }

                    // The message text is a newline followed by the failed file's name, read back
                    // from paramDict.
                    StringBuilder str = new StringBuilder();
                    str.Append("\n");
                    str.Append(paramDict.Get<string>("Name"));

                    // Example: names is [A, B, C] and B is in use. A succeeds, leaving [B, C]. B
                    // returns RscUsing with force false, and two names remain, so the warning with
                    // the option appears. Answering Yes with the option ticked retries B with
                    // force and IsDelete true, so C, if also in use, is forced without asking.
                    // Answering No with the option ticked drops B and skips C silently.
                    if (!force && result == ResourceResult.RscUsing)
                    {
                        if (unShowAskUsing)
                        {
                            if (IsDelete)
                            {
                                this.DeletecalibrationSelectedItems(names, true, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                            else
                            {
                                names.RemoveAt(0);
                                this.DeletecalibrationSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                            return;
                        }

                        // With more than one name left, the warning offers both the "same for the
                        // rest" option and a No choice. Any answer other than Yes or No cancels
                        // the remaining names and reloads.
                        if (names.Count > 1)
                        {
                            AsyncMessage.ShowWarningMessageWithOption((s, e) =>
                            {
                                bool checkUnshow = e.sameway;
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    this.DeletecalibrationSelectedItems(names, true, checkUnshow, unShowAskLock, unShowError, true);
                                }
                                else if (e.result == AsyncMessageResult.No)
                                {
                                    names.RemoveAt(0);
                                    this.DeletecalibrationSelectedItems(names, false, checkUnshow, unShowAskLock, unShowError);
                                }
                                else
                                {
                                    base.Load((completed) =>
                                    {
                                        this.IsBusyState = false;
                                    });
                                }
                            }, "calibration_using_delete_Comfirm", str.ToString());
                        }
                        else
                        {
                            // For the last name, a plain warning appears: Yes forces this file,
                            // and anything else reloads and ends the run.
                            AsyncMessage.ShowWarningMessage((s, e) =>
                            {
                                bool checkUnshow = e.sameway;
                                if (e.result == AsyncMessageResult.Yes)
                                {
                                    this.DeletecalibrationSelectedItems(names, true, checkUnshow, unShowAskLock, unShowError, true);
                                }
                                else
                                {
                                    base.Load((completed) =>
                                    {
                                        this.IsBusyState = false;
                                    });
                                }
                            }, 12, "calibration_using_delete_Comfirm", str.ToString());
                        }
                    }
                    else if (!force && result == ResourceResult.RscLocked)
                    {
                        // Locked files are never forced. With unShowAskLock they are skipped
                        // silently. Otherwise, OK skips this file and continues, while any other
                        // answer stops the run.
                        if (unShowAskLock)
                        {
                            names.RemoveAt(0);
                            this.DeletecalibrationSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            return;
                        }

                        if (names.Count > 1)
                        {
                            AsyncMessage.ShowErrorMessageWithOption((s, e) =>
                            {
                                bool checkUnshow = e.sameway;
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    names.RemoveAt(0);
                                    this.DeletecalibrationSelectedItems(names, false, unShowAskUsing, checkUnshow, unShowError, IsDelete);
                                }
                                else
                                {
                                    base.Load((completed) =>
                                    {
                                        this.IsBusyState = false;
                                    });
                                }
                            }, "file_delete_locked_more", str.ToString());
                        }
                        else
                        {
                            // In the single-name case, the lock is only reported and the run ends.
                            AsyncMessage.ShowErrorMessage(null, "file_delete_locked", str.ToString());
                            base.Load((completed) =>
                                    {
                                        this.IsBusyState = false;
                                    });
                        }

                    }
                    else
                    {
                        // Reached for results other than OK, in-use or locked, and for in-use or
                        // locked results after force was already true. These files are skipped and
                        // never retried.
                        if (unShowError)
                        {
                            names.RemoveAt(0);
                            this.DeletecalibrationSelectedItems(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            return;
                        }

                        if (names.Count > 1)
                        {
                            AsyncMessage.ShowErrorMessageWithOption((s, e) =>
                            {
                                bool checkUnshow = e.sameway;
                                if (e.result == AsyncMessageResult.OK)
                                {
                                    names.RemoveAt(0);
                                    this.DeletecalibrationSelectedItems(names, false, unShowAskUsing, unShowAskLock, checkUnshow, IsDelete);
                                }
                                else
                                {
                                    base.Load((completed) =>
                                    {
                                        this.IsBusyState = false;
                                    });
                                }
                            }, "file_delete_error_more", str.ToString());
                        }
                        else
                        {
                            AsyncMessage.ShowErrorMessage(null, "profile_delete_error", str.ToString());
                            base.Load((completed) =>
                            {
                                this.IsBusyState = false;
                            });
                        }
                    }
                });
            }
            else
            {
                // An empty list means the run is finished, so the model is reloaded and the busy
                // flag cleared. DeleteExecute starts a run only with at least one name.
                base.Load((completed) =>
                {
                    this.IsBusyState = false;
                });
            }
        }

        /// <summary>
        /// Unlike the single-file commands, this allows a multi-selection. It needs only a
        /// parameter and a current row.
        /// </summary>
        public bool DeleteCanExecute(object parameter)
        {
            if (parameter == null)
            {
                return false;
            }
            if (SelectedItem == null)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region ConfirmCommand
        public CalibrationCommand<CalibrationVM> ConfirmCommand
        {
            get { return this._confirmCommand; }
        }

        public void ConfirmExecute(object parameter)
        {
            PropDict pros = new PropDict();
            pros.Add("IotId", this._model.IotId);
            pros.Add("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);

            ServiceLocator.Cms.StopCalibSchedule(pros, (res) =>
            {
                if (res == ServiceResult.OK)
                {
                    // Follows the same stop, dialog, reload, reselect and restart sequence as
                    // ReloadModal, written inline around CalibConfirmFactory for the selected
                    // file.
                    CalibConfirmFactory confirmFactory = new CalibConfirmFactory(SelectedItem, this._model.Printer, this._model.IotId);
                    confirmFactory.ShowDialog((result, fileName) =>
                    {
                        this._model.Load((completed) =>
                            {
                                if (fileName != null)
                                {
                                    PitchOnSelectedItem((string)fileName);
                                }

                                ServiceLocator.Cms.StartCalibSchedule(pros, (ret) =>
                                {
                                    if (ret != ServiceResult.OK)
                                    {
                                        AsyncMessage.ShowErrorMessage(null, "calib_startScheduling_fail");
                                    }
                                });
                            });
                    });
                }
                else if (res == ServiceResult.CalibErrorStopScheduling_ExistJobs)
                {
                    Logger.Error("Calib stopScheduling jobs exist failed: result={0}", res);
                    AsyncMessage.ShowErrorMessage(null, "calib_stopScheduling_jobs_exist_fail");
                }
                else if (res == ServiceResult.CalibErrorStopScheduling_ColorManagement)
                {
                    Logger.Error("Calib stopScheduling ColorManagement failed: result={0}", res);
                    AsyncMessage.ShowErrorMessage(null, "calib_stopModeCalibration_error");
                }
                else
                {
                    Logger.Error("StopScheduling failed: result={0}", res);
                    AsyncMessage.ShowErrorMessage(null, "calib_stopScheduling_fail");
                }
            });
        }

        /// <summary>
        /// Same single-file rule as UpdateCanExecute and ReturnCanExecute.
        /// </summary>
        public bool ConfirmCanExecute(object parameter)
        {
            if (parameter == null)
            {
                return false;
            }
            if (SelectedItem == null)
            {
                return false;
            }
            if (SelectedItems != null)
            {
                if (SelectedItems.Count > 1)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region PropertiesCommand
        public CalibrationCommand<CalibrationVM> PropertiesCommand
        {
            get { return this._propertiesCommand; }
        }

        public void PropertiesExecute(object parameter)
        {
            // Opens the properties dialog for SelectedItem without stopping or restarting
            // calibration scheduling. On close, the model is reloaded and the returned file, if
            // any, is reselected.
            CalibrationPropertiesFactory propertiesFactory = new CalibrationPropertiesFactory(SelectedItem, this._model.Printer, this._model.IotId);
            propertiesFactory.ShowDialog((result, fileName) =>
            {
                base.Model.Load((completed) =>
                {
                    if (fileName != null)
                    {
                        PitchOnSelectedItem((string)fileName);
                    }
                });
            });
        }

        /// <summary>
        /// Same single-file rule, so ShowPropDialog only succeeds here when a single row is
        /// current.
        /// </summary>
        public bool PropertiesCanExecute(object parameter)
        {
            if (parameter == null)
            {
                return false;
            }
            if (SelectedItem == null)
            {
                return false;
            }
            if (SelectedItems != null)
            {
                if (SelectedItems.Count > 1)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region Redisplay
        public CalibrationCommand<CalibrationVM> RedisplayCommand
        {
            get { return this._redisplayCommand; }
        }

        public void RedisplayExecute(object parameter)
        {
            // Reloads the model with an empty completion callback, so the previous selection is
            // not restored.
            base.Model.Load((completed) =>
            {
            });
        }
        #endregion

        #region Default Command
        public CalibrationCommand<CalibrationVM> DefaultCommand
        {
            get { return this._defaultCommand; }
        }

        public void DefaultExecute(object parameter)
        {
            // Clears the calibration on the selected trays. It applies the same tray validation
            // and builds the same confirmation text as CommonAllocateExecute.
            if (TraySelectedItems.Count > 0)
            {
                List<string> names = new List<string>();
                // Operation1
                List<FeederTrayItemModel> list = new List<FeederTrayItemModel>();
                StringBuilder message = new StringBuilder();
                string showName = string.Empty;
                string stockName = string.Empty;

                foreach (FeederTrayItemModel item in TraySelectedItems)
                {
                    if (item.SourceType == CommonInfoEnum.COMM_TRAY.DUPLEX || item.SourceType == CommonInfoEnum.COMM_TRAY.DECK)
                    {
                        // Tray1, Tray2 only
                        AsyncMessage.ShowErrorMessage(null, "calibration_assign_tray_Error", item.ShortDisplayName);
                        return;
                    }
                    // Operation2
                    list.Add(item);

                    if (!string.IsNullOrEmpty(item.MediaName))
                    {
                        stockName = item.MediaName;
                    }
                    else
                    {
                        stockName = ApplicationStrings.calib_assign_no_media;
                    }
                    showName = item.ShortDisplayName;
                    message.AppendLine(string.Format(ApplicationStrings.deviceLink_Progress_StepView, showName, stockName));
                    names.Add(item.ShortDisplayName);
                }

                // Trims the final two-character line break, as in CommonAllocateExecute.
                string tray = message.ToString(0, message.Length - 2);
                string trayNames = CmsCommonUtils.SetConsoleLogNames(names);

                // Unlike allocation, the log entry is added before the question and is built with
                // SetConsoleLogNames rather than SetConsoleLogTrayNames.
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CALIBRATION_DEASSIGN, trayNames);

                AsyncMessage.ShowMessageQuestion((Send, Result) =>
                {
                    if (Result.result == AsyncMessageResult.Yes)
                    {
                        // A null file makes AssignCalib send an empty CalibName for every tray in
                        // the list.
                        AssignCalib(null, list);
                    }
                }, "calibration_deassign", tray);
            }
        }

        /// <summary>
        /// Depends only on the parameter and a current tray row, not on any file selection.
        /// </summary>
        public bool DefaultCanExecute(object parameter)
        {
            if (parameter == null)
            {
                return false;
            }
            if (TraySelectedItem == null)
            {
                return false;
            }
            return true;
        }
        #endregion


        public void ShowPropDialog()
        {
            // Passes this view model as the parameter. PropertiesExecute does not read the
            // parameter.
            PropertiesExecute(this);
        }

        #region AssignCalib
        /// <summary>
        /// Second step for the head tray. On success, the head is removed and AssignCalib continues
        /// with the next tray. On failure, the chain stops with an error and the remaining trays
        /// are left unprocessed.
        /// </summary>
        private void AssignCalibToTray(PropDict args, string shortDisplayName, CalibFileItemModel file, List<FeederTrayItemModel> list)
        {
            ResourceProxy.AssignCalibToTray(args, (result) =>
            {
                if (result == CmsResResult.OK)
                {
                    // RemoveAt(0) mutates the caller's list, so after a complete run the list
                    // passed to AssignCalib is empty.
                    list.RemoveAt(0);
                    if (list.Count > 0)
                    {
                        AssignCalib(file, list);
                    }
                    else
                    {
                        Logger.Debug("Assign Calibration end");
                    }
                }
                else
                {
                    Logger.Error("Assign Calibration failed by {0}", shortDisplayName);
                    AsyncMessage.ShowErrorMessage(null, "calibration_assignError", shortDisplayName);
                }
            });
        }

        /// <summary>
        /// Handles list[0] only. AssignCalibToTray removes it and calls back here, and an empty
        /// list does nothing.
        /// </summary>
        private void AssignCalib(CalibFileItemModel file, List<FeederTrayItemModel> list)
        {
            if (list.Count > 0)
            {
                FeederTrayItemModel item = list[0];
                PropDict args = new PropDict();
                args.Set("IotId", IOT_ID_TEMP);
                if (file == null)
                {
                    args.Set("CalibName", "");
                }
                else
                {
                    args.Set("CalibName", file.FileName);
                }
                args.Set("TrayId", item.Number);

                string stockName = item.MediaName;
                string shortDisplayName = item.ShortDisplayName;
                // A tray with a non-empty media name other than the grid's "none" string gets the
                // calibration assigned to that stock first. The tray step runs only after the
                // media step returns OK. args is shared, so the tray request also carries
                // StockName. Example: for [T1 with stock M, T2 without], T1 gets a media request
                // then a tray request, T2 gets a tray request only, and then the end is logged.
                if (!string.IsNullOrEmpty(stockName) && !stockName.Equals(DataGridStrings.resource_Media_None))
                {
                    args.Set("StockName", stockName);
                    ResourceProxy.AssignCalibToMedia(args, (stockResult) =>
                    {
                        if (stockResult == CmsResResult.OK)
                        {
                            AssignCalibToTray(args, shortDisplayName, file, list);
                        }
                        else
                        {
                            Logger.Error("Assign Calibration failed by {0}", item.MediaName);
                            AsyncMessage.ShowErrorMessage(null, "calibration_assignStockError", item.MediaName);
                        }
                    });
                }
                else
                {
                    AssignCalibToTray(args, shortDisplayName, file, list);
                }
            }
        }
        #endregion

        #region Pitch On SelectedItem
        /// <summary>
        /// Selects the first file whose FileName equals name under string.Equals, which is
        /// case-sensitive. If nothing matches, the current selection is left as it was.
        /// </summary>
        private void PitchOnSelectedItem(string name)
        {
            foreach (CalibFileItemModel item in FileList)
            {
                if (name.Equals(item.FileName))
                {
                    this.SelectedItem = item;
                    this.OnPropertyChanged("SelectedItem");
                    break;
                }
            }
        }
        #endregion

        

        #region Calibration List Refresh server event received
        /// <summary>
        /// Calibration List Refresh
        /// </summary>
        /// <param name="e"></param>
        public void CalibrationRefreshEventReceived(ServerEventArgs e)
        {
            // Only event id 4 reloads the model, with an empty completion callback. Any other id
            // is ignored.
            switch (e.id)
            {
                case 4/*Calibration refresh*/:
                    {
                        this._model.Load(completed =>
                        {
                        });
                        break;
                    }
                default:
                    break;
            }
        }

        #endregion
        #endregion //command

        /// <summary>
        /// Takes the grid's selection.
        /// </summary>
        public void SetSelectedItems(IList selectedItems)
        {
            // Goes through the SelectedItems setter, so each call re-queries the file commands and
            // AllAllocate.
            SelectedItems = selectedItems;
        }
    }
}
