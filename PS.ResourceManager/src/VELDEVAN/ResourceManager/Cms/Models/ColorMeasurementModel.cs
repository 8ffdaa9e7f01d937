/*
 * Runs a color measurement for a calibration dialog and saves its result file. Load fills the
 * device choices, the chart type and the save folder from stored app settings, choosing the Output
 * or HighDefinition set of settings by WhereFrom, so WhereFrom must be set before Load. Apply
 * checks the file name, builds reader parameters from the chosen device and chart, starts a
 * ColorReaderAdapter and keeps its callback. The adapter's exit event then reports the outcome
 * through that callback. On a finished run, the result file is copied into the save folder under a
 * name with an output-type suffix, settings and factory props are updated, and the temporary
 * folder is deleted.
 */
using System;
using System.Windows.Threading;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.PrintService;
using static VELDEVAN.Services.CEPCalibSeqStructures;
using System.Collections.ObjectModel;
using System.IO;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// ColorMeasurement Model.
    /// </summary>
    public class ColorMeasurementModel : PropsDialogModel
    {
        /// <summary>
        /// Fallback save folder, used by SetSaveFolderPath when the stored folder path is null or
        /// empty.
        /// </summary>
        private static string _defaultFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        private static string _appFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\";
        /// <summary>
        /// Temporary folder name made from the client unique ID. The folder sits under the
        /// application-data path and is deleted after every copy attempt.
        /// </summary>
        private static string _calibtempID = @"CalibTemp" + SystemConfiguration.Current.ClientUniqueID.ToString();
        private static string _clientID = SystemConfiguration.Current.ClientUniqueID.ToString();
        /// <summary>
        /// _appFolderPath already ends in a backslash, so Path.Combine inserts no second separator.
        /// </summary>
        private static string ClabTempFolderPath = Path.Combine(_appFolderPath, _calibtempID);

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="factory">Calibration Color Measurement Factory.</param>
        /// <param name="iotId">IOTID.</param>
        public ColorMeasurementModel(ColorMeasurementFactory factory, uint iotId)
        {
            // The factory supplies the dialog view that is handed to the reader adapter, and it
            // receives the chosen values after a successful save.
            this._factory = factory;
            this._iotId = iotId;
        }

        /// <summary>
        /// Gets or sets IOT ID.
        /// </summary>
        public uint IotId
        {
            get
            {
                return _iotId;
            }

            set
            {
                // Unlike most setters here, this one raises no change notification.
                _iotId = value;
            }
        }

        /// <summary>
        /// Gets or sets ComboBox Item Model Collection for MesDevice ComboBox.
        /// </summary>
        public ObservableCollection<CalibComboboxItemModel> MesDeviceItems
        {
            get
            {
                // SetMesDeviceVaule clears and refills this same instance rather than replacing
                // it, so anything bound to it sees the new items.
                return _mesDeviceItems;
            }
            set
            {
                _mesDeviceItems = value;
                OnPropertyChanged("MesDeviceItems");
            }
        }

        /// <summary>
        /// Gets or sets MeasurementTools.
        /// </summary>
        public string MesDevice
        {
            get
            {
                // Holds the numeric Value string of a CEP_MEASURETOOL member, not its display
                // name. ColorReader_Exited parses it back into the enum, so it must stay a number.
                return _mesDevice;
            }
            set
            {
                _mesDevice = value;
                OnPropertyChanged("MesDevice");
            }
        }

        /// <summary>
        /// Gets or sets SaveFolderPath.
        /// </summary>
        public string SaveFolderPath
        {
            get
            {
                return _saveFolderPath;
            }
            set
            {
                _saveFolderPath = value;
                OnPropertyChanged("SaveFolderPath");
            }
        }

        /// <summary>
        /// Gets or sets SaveFileName.
        /// </summary>
        public string SaveFileName
        {
            get
            {
                // Starts as a dated string plus ".it8". FileCopy overwrites it with the suffixed
                // name once the copy succeeds.
                return _saveFileName;
            }
            set
            {
                _saveFileName = value;
                OnPropertyChanged("SaveFileName");
            }
        }

        /// <summary>
        /// Gets or sets WhereFrom.
        /// </summary>
        public WHERE_FROM_ENUM WhereFrom
        {
            get
            {
                // CMSTAB_OUTPUT selects the Output settings. Any other value selects the
                // HighDefinition settings in every method that reads settings. The setter raises
                // no notification.
                return _whereFrom;
            }
            set
            {
                _whereFrom = value;
            }
        }

        /// <summary>
        /// Model Load.
        /// </summary>
        /// <param name="completed">Callback method</param>
        public override void Load(Action<bool> completed)
        {
            // Initialize MeasurementTools
            SetMesDeviceVaule();

            // Get ChartType
            GetChartType();

            // Get SaveFolderPath
            SetSaveFolderPath();

            // Load always reports success. If any of the three steps above throws, completed is
            // never called.
            Logger.Debug("Color Measurement Open Succeeded.");
            completed(true);
        }

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed">Callback method.</param>
        public override void Apply(Action<bool> completed)
        {
            // The callback is kept because the result arrives later in ColorReader_Exited, not
            // within this call.
            _applyCompleted = completed;

            // An empty name is rejected before any reader starts, so no temporary file or folder
            // is created.
            if (string.IsNullOrEmpty(SaveFileName))
            {
                AsyncMessage.ShowErrorMessage(null, "colorMeasurement_fileNameEmpty_error");
                completed(false);
                return;
            }

            // The try covers only building and starting the reader. Failures after the start
            // arrive as results of the exit event.
            try
            {
                // Set ColorReaderParamater
                ColorReaderParamater param = new ColorReaderParamater();

                // Set MesDevice.
                GetOutputType(MesDevice);
                // GetOutputType, called just above, sets _outputType for the reader and
                // _outputTypeName for the saved file's suffix. For example, the MESUREVALUEM1
                // value gives "M1" for both.
                param.autoNegotiation = ColorInfo.Skip.ToString();
                param.meterType = MesDevice;
                param.outputType = _outputType;
                param.strip = ColorStrip.CompareThreeStrips.ToString();
                param.lab = ColorInfo.Skip.ToString();
                param.density = ColorDensity.twoDecimalPlaces.ToString();
                param.spectrum = ColorInfo.Execute.ToString();

                // Set Chart Type.
                param.chart = _chartType;

                param.saveAndExit = ColorInfo.Execute.ToString();
                param.measuredValues = ColorInfo.Execute.ToString();

                // Colorimetric.
                eoa = new ColorReaderAdapter(param);
                eoa.DispatcherObject = _factory.DialogView;
                // The handler is attached before the start call, so an exit raised during start is
                // still delivered.
                eoa.ColorReaderExited += ColorReader_Exited;
                // On this path Apply returns without calling completed. Success or failure is
                // reported only from ColorReader_Exited.
                eoa.colorReaderStart();
            }
            catch (Exception ex)
            {
                // Any exception while building or starting the reader ends the run at once with
                // false.
                Logger.Error("ColorMeasuremet is failed.");
                completed(false);
                return;
            }
        }

        // ColorReaderAdapter
        private ColorReaderAdapter eoa;

        /// <summary>
        /// Setting MesDevice Parameter.
        /// </summary>
        private void SetMesDeviceVaule()
        {
            // Reset MesDevice
            this.MesDeviceItems.Clear();

            // Stored device value. It is kept only if it equals a Value in the list built for the
            // current chart type; otherwise a branch-specific default is used.
            string mesDeviceValue = string.Empty;
            string saveChartType = string.Empty;
            if (WhereFrom.Equals(WHERE_FROM_ENUM.CMSTAB_OUTPUT))
            {
                // Get AppSettings Values of Output
                saveChartType = AppSettings.Current.OutputPrintChartType;
                mesDeviceValue = AppSettings.Current.OutputMesDeviceValue;
            }
            else
            {
                // Get AppSettings Values of HighTransfer
                saveChartType = AppSettings.Current.HighDefinitionPrintChartType;
                mesDeviceValue = AppSettings.Current.HighDefinitionMesDevice;
            }

            // Chart Tpye is CPMP_Full_i1iO
            if (saveChartType.Equals("CPMP_Full_i1iO"))
            {
                // Items are added in a fixed order, M0, M1, M2, because the fallback below picks
                // an item by index. Value is the enum's number as a string, and Name is whatever
                // GetString returns for that member.
                PropDict props0 = new PropDict();
                props0.Add<string>("Value", ((uint)CEP_MEASURETOOL.MESUREVALUEM0).ToString());
                props0.Add<string>("Name", CEP_MEASURETOOL.MESUREVALUEM0.GetString());
                MesDeviceItems.Add(new CalibComboboxItemModel(props0));

                PropDict props1 = new PropDict();
                props1.Add<string>("Value", ((uint)CEP_MEASURETOOL.MESUREVALUEM1).ToString());
                props1.Add<string>("Name", CEP_MEASURETOOL.MESUREVALUEM1.GetString());
                MesDeviceItems.Add(new CalibComboboxItemModel(props1));

                PropDict props2 = new PropDict();
                props2.Add<string>("Value", ((uint)CEP_MEASURETOOL.MESUREVALUEM2).ToString());
                props2.Add<string>("Name", CEP_MEASURETOOL.MESUREVALUEM2.GetString());
                MesDeviceItems.Add(new CalibComboboxItemModel(props2));

                // A value saved under a different chart type is replaced by item 0 unless it
                // matches one of these three Values.
                if (!string.IsNullOrEmpty(mesDeviceValue))
                {
                    // Check value can be set.
                    if (!MesDeviceItems[0].Value.Equals(mesDeviceValue)
                        && !MesDeviceItems[1].Value.Equals(mesDeviceValue)
                        && !MesDeviceItems[2].Value.Equals(mesDeviceValue))
                    {
                        // 0:Set M0
                        mesDeviceValue = MesDeviceItems[0].Value;
                    }
                }
                else
                {
                    // 0:Set M0
                    mesDeviceValue = MesDeviceItems[0].Value;
                }
            }
            // Chart Tpye is CPMP_Full_iSis and CPMP_Full_iSisXL
            else if (saveChartType.Equals("CPMP_Full_iSis") || saveChartType.Equals("CPMP_Full_iSisXL"))
            {
                // Both keys share one five-item list, in the order ISISMR_M0, ISISMR_M2, _M0, _M1,
                // _M2. The default is index 2, not index 0.
                PropDict props0 = new PropDict();
                props0.Add<string>("Value", ((uint)CEP_MEASURETOOL.MESUREVALUEISISMR_M0).ToString());
                props0.Add<string>("Name", CEP_MEASURETOOL.MESUREVALUEISISMR_M0.GetString());

                MesDeviceItems.Add(new CalibComboboxItemModel(props0));

                PropDict props1 = new PropDict();
                props1.Add<string>("Value", ((uint)CEP_MEASURETOOL.MESUREVALUEISISMR_M2).ToString());
                props1.Add<string>("Name", CEP_MEASURETOOL.MESUREVALUEISISMR_M2.GetString());
                MesDeviceItems.Add(new CalibComboboxItemModel(props1));

                PropDict props2 = new PropDict();
                props2.Add<string>("Value", ((uint)CEP_MEASURETOOL.MESUREVALUE_M0).ToString());
                props2.Add<string>("Name", CEP_MEASURETOOL.MESUREVALUE_M0.GetString());
                MesDeviceItems.Add(new CalibComboboxItemModel(props2));

                PropDict props3 = new PropDict();
                props3.Add<string>("Value", ((uint)CEP_MEASURETOOL.MESUREVALUE_M1).ToString());
                props3.Add<string>("Name", CEP_MEASURETOOL.MESUREVALUE_M1.GetString());
                MesDeviceItems.Add(new CalibComboboxItemModel(props3));

                PropDict props4 = new PropDict();
                props4.Add<string>("Value", ((uint)CEP_MEASURETOOL.MESUREVALUE_M2).ToString());
                props4.Add<string>("Name", CEP_MEASURETOOL.MESUREVALUE_M2.GetString());
                MesDeviceItems.Add(new CalibComboboxItemModel(props4));

                // All five Values are checked. If none matches, or nothing was stored, index 2
                // (MESUREVALUE_M0) is used.
                if (!string.IsNullOrEmpty(mesDeviceValue))
                {
                    // Check value can be set.
                    if (!MesDeviceItems[0].Value.Equals(mesDeviceValue)
                        && !MesDeviceItems[1].Value.Equals(mesDeviceValue)
                        && !MesDeviceItems[2].Value.Equals(mesDeviceValue)
                        && !MesDeviceItems[3].Value.Equals(mesDeviceValue)
                        && !MesDeviceItems[4].Value.Equals(mesDeviceValue))
                    {
                        // Index of MesDevice is 2:Set MesDevice_M0
                        mesDeviceValue = MesDeviceItems[2].Value;
                    }
                }
                else
                {
                    // Index of MesDevice is 2:Set MesDevice_M0
                    mesDeviceValue = MesDeviceItems[2].Value;
                }
            }
            else
            {
                // Create PropsDict for eyeOne.
                PropDict props0 = new PropDict();
                // Any other key, including an empty one, gets the three MR items. The default is
                // index 0.
                props0.Add<string>("Value", ((uint)CEP_MEASURETOOL.MESUREVALUEMR_M0).ToString());
                props0.Add<string>("Name", CEP_MEASURETOOL.MESUREVALUEMR_M0.GetString());
                MesDeviceItems.Add(new CalibComboboxItemModel(props0));

                PropDict props1 = new PropDict();
                props1.Add<string>("Value", ((uint)CEP_MEASURETOOL.MESUREVALUEMR_M1).ToString());
                props1.Add<string>("Name", CEP_MEASURETOOL.MESUREVALUEMR_M1.GetString());
                MesDeviceItems.Add(new CalibComboboxItemModel(props1));

                PropDict props2 = new PropDict();
                props2.Add<string>("Value", ((uint)CEP_MEASURETOOL.MESUREVALUEMR_M2).ToString());
                props2.Add<string>("Name", CEP_MEASURETOOL.MESUREVALUEMR_M2.GetString());
                MesDeviceItems.Add(new CalibComboboxItemModel(props2));

                // The same rule applies here: a stored value outside these three Values falls back
                // to MESUREVALUEMR_M0.
                if (!string.IsNullOrEmpty(mesDeviceValue))
                {
                    // Check value can be set.
                    if (!MesDeviceItems[0].Value.Equals(mesDeviceValue)
                        && !MesDeviceItems[1].Value.Equals(mesDeviceValue)
                        && !MesDeviceItems[2].Value.Equals(mesDeviceValue))
                    {
                        // Index of MesDevice is 0:Set MesDeviceR_M0
                        mesDeviceValue = MesDeviceItems[0].Value;
                    }
                }
                else
                {
                    // Index of MesDevice is 0:Set MesDeviceR_M0
                    mesDeviceValue = MesDeviceItems[0].Value;
                }
            }

            // Set MesDevice.
            MesDevice = mesDeviceValue;
        }

        /// <summary>
        /// Get ChartType.
        /// </summary>
        private void GetChartType()
        {
            // The value stays empty when the switch matches no case, so an unknown key produces an
            // empty chart in Apply.
            string folderSaveChartType = string.Empty;
            string saveChartType = string.Empty;

            // Get ChartType via Previously retained value.
            if (WhereFrom.Equals(WHERE_FROM_ENUM.CMSTAB_OUTPUT))
            {
                // Get AppSettings Values of Output
                saveChartType = AppSettings.Current.OutputPrintChartType;
            }
            else
            {
                // Get AppSettings Values of HighTransfer
                saveChartType = AppSettings.Current.HighDefinitionPrintChartType;
            }

            // The stored key is trimmed before matching. Each mapped string is passed unchanged to
            // the reader as param.chart.
            switch (saveChartType.Trim())
            {
                // Draft 256
                case "CPMP_Draft_i1":
                    folderSaveChartType = "CPMP Draft 256, 16, 16, 1";
                    break;
                // Full 1584
                case "CPMP_Full_i1":
                    folderSaveChartType = "CPMP Full 1584, 22, 18, 4";
                    break;
                // Standard 1188
                case "CPMP_Standard_i1":
                    folderSaveChartType = "CPMP Standard 1188, 22, 18, 3";
                    break;
                // i1(iO-37M) Full 1584
                case "CPMP_Full_i1iO":
                    folderSaveChartType = "CPMP Full 1584 (V2.0), 33, 24, 2";
                    break;
                // iSis(A4) Full 1584
                case "CPMP_Full_iSis":
                    folderSaveChartType = "CPMP Full 1584 (A4), 24, 33, 2";
                    break;
                // iSis(A3) Full 1584
                case "CPMP_Full_iSisXL":
                    folderSaveChartType = "CPMP Full 1584 (A3), 36, 44, 1";
                    break;
            }

            // Set ChartType
            _chartType = folderSaveChartType;
        }

        /// <summary>
        /// Get SaveFolderPath.
        /// </summary>
        private void SetSaveFolderPath()
        {
            // Despite its name, this variable holds the stored folder path, not a chart type.
            string saveChartType = string.Empty;

            // Get FolderPath via Previously retained value.
            if (WhereFrom.Equals(WHERE_FROM_ENUM.CMSTAB_OUTPUT))
            {
                // Get AppSettings Values of Output
                saveChartType = AppSettings.Current.SaveOutputFolderPath;
            }
            else
            {
                // Get AppSettings Values of HighTransfer
                saveChartType = AppSettings.Current.SaveHighDefinitionFolderPath;
            }

            // A folder stored earlier is reused as is, without checking that it still exists.
            // Otherwise the Personal folder is used.
            if (!string.IsNullOrEmpty(saveChartType))
            {
                SaveFolderPath = saveChartType;
            }
            else
            {
                SaveFolderPath = _defaultFolderPath;
            }
        }

        // ApplyCompleted
        private Action<bool> _applyCompleted;

        // ChartType
        private string _chartType = string.Empty;

        // Colorimetry Factory.
        private ColorMeasurementFactory _factory;
        /// <summary>
        /// Reader output type, set by GetOutputType in Apply and passed as param.outputType.
        /// </summary>
        private string _outputType = string.Empty;
        /// <summary>
        /// Suffix set by GetOutputType and appended to the saved file name by FileCopy.
        /// </summary>
        private string _outputTypeName = string.Empty;

        // Upload File Fullpath
        private string _uploadFullPath = string.Empty;

        // Export File Fullpath
        private string _exportFilePath = string.Empty;

        // IOT ID
        private uint _iotId = Framework.Printer.DeviceInfo.Items[0].Id;

        // MesDevice Collection
        private ObservableCollection<CalibComboboxItemModel> _mesDeviceItems = new ObservableCollection<CalibComboboxItemModel>();

        // MesDevice
        private string _mesDevice = string.Empty;

        // SaveFolderPath
        private string _saveFolderPath = string.Empty;

        // SaveFileName
        private string _saveFileName = InternationalPreference.Current.getCurrentDatedString() + ".it8";

        // WhereFrom
        private WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT;
        
        /// <summary>
        /// Method for Callback when Start button resent value of i1.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">ColorReaderEventArgs.</param>
        private void ColorReader_Exited(object sender, ColorReaderEventArgs e)
        {
            // The sender is the adapter that Apply created, so its ClientColorimetryFile is the
            // reader's result file.
            ColorReaderAdapter cra = (ColorReaderAdapter)sender;
            // Every non-normal result reports failure once, in its own case below.
            switch (e.ColorReaderResult)
            {
                // A Finished result is still checked: the result file must exist before anything
                // is copied.
                case ColorReaderResult.Finished:

                    // Check no file exit.
                    if (!System.IO.File.Exists(cra.ClientColorimetryFile))
                    {
                        // The callback is told false before the error message is shown, so it does
                        // not wait on the message.
                        _applyCompleted(false);
                        AsyncMessage.ShowErrorMessage(null, "common_file_generalException", cra.ClientColorimetryFile);
                        return;
                    }

                    // Check exist file name.
                    CmsCommonUtils.IsValid(Path.GetFileNameWithoutExtension(SaveFileName), (result_data) => 
                    {
                        // This is the callback from CmsCommonUtils.IsValid for the name without
                        // its extension. A false result ends the run with false and shows no
                        // message here.
                        if (result_data == false)
                        {
                            _applyCompleted(false);
                            return;
                        }

                        // Move file from temporary folder to the target folder.
                        try
                        {
                            // FileCopy reports through its own callback, and that result becomes
                            // the final Apply result.
                            FileCopy( (fileCopyRet) =>
                            {
                                if (fileCopyRet)
                                {
                                    // Initialize dynamic elements for output.
                                    PropDict props = new PropDict();
                                    props.Add<string>("MesDeviceValue", MesDevice);
                                    // MesDevice is parsed back into the enum to get the display
                                    // name. For example, "2" becomes the CEP_MEASURETOOL member
                                    // whose value is 2.
                                    props.Add<string>("MesDeviceName", ((CEP_MEASURETOOL)Enum.ToObject(typeof(CEP_MEASURETOOL), Convert.ToInt32(MesDevice))).GetString());
                                    props.Add<string>("SaveOutputFolderPath", SaveFolderPath);
                                    props.Add<string>("SaveOutputFile", SaveFileName);
                                    props.Add<bool>("IsStartButtonClicked", true);
                                    // The factory receives the device, folder and final suffixed
                                    // file name only after a successful copy.
                                    _factory.SetFactoryProps(null, props);
                                }

                                // Called for both copy outcomes. On success the factory props are
                                // already set by this point.
                                _applyCompleted(fileCopyRet);
                            });
                        }
                        catch (Exception ex)
                        {
                            // Only exceptions thrown directly out of FileCopy land here. FileCopy
                            // already handles its own copy errors.
                            AsyncMessage.ShowErrorMessage(null, "file_new_error");

                            // The temporary folder is deleted again here, since a throw may have
                            // skipped FileCopy's own cleanup.
                            DeleteDirectory(ClabTempFolderPath);

                            _applyCompleted(false);
                        }
                    }, "");
                    break;

                // Interrupted, RfileWritingF, DeviceRemoved and DeviceNotFound only log.
                // BadUserSetting, Failure, UnknownError and the default case also show a message.
                case ColorReaderResult.Interrupted:
                    Logger.Error("Interrupted.");
                    _applyCompleted(false);
                    break;

                case ColorReaderResult.BadUserSetting:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Parameter setting is incorrect.");
                    _applyCompleted(false);
                    break;

                case ColorReaderResult.RfileWritingF:
                    Logger.Error("Failed to write the result file.");
                    _applyCompleted(false);
                    break;

                case ColorReaderResult.DeviceRemoved:
                    Logger.Error("i1 device has been removed.");
                    _applyCompleted(false);
                    break;

                case ColorReaderResult.Failure:
                    AsyncMessage.ShowErrorMessage(null, "colorReaderReturnValue_failure_error");
                    Logger.Error("Failed to Colorimetric.");
                    _applyCompleted(false);
                    break;

                case ColorReaderResult.DeviceNotFound:
                    Logger.Error("i1 device not found. Or conneting failed.");
                    _applyCompleted(false);
                    break;

                case ColorReaderResult.UnknownError:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Unexpected problems occurred.");
                    _applyCompleted(false);
                    break;

                // Any result value not listed above is treated like UnknownError.
                default:
                    AsyncMessage.ShowErrorMessage(null, "eyeOneReturnValue_unexpected_error");
                    Logger.Error("Unexpected problems occurred.");
                    _applyCompleted(false);
                    break;
            }
        }

        /// <summary>
        /// Builds the target file name by inserting "_" and the output-type suffix before the
        /// extension. For example, "abc.it8" with "M1" gives "abc_M1.it8" inside SaveFolderPath.
        /// </summary>
        private void FileCopy(Action<bool> completed)
        {
            bool isClientOrServer = IsClientOrServer();

            String tmpInPath = Path.Combine(SaveFolderPath, SaveFileName);
            string fileName = Path.GetFileNameWithoutExtension(tmpInPath);
            string extention = Path.GetExtension(tmpInPath);
            string fileSaveName = fileName + "_" + _outputTypeName + extention;
            // Despite its name, this is the full target file path, not a folder.
            string fileSaveFolder = Path.Combine(SaveFolderPath, fileSaveName);
            string tempFolderPath = Path.Combine(_appFolderPath, _calibtempID, fileSaveName);
            try
            {
                // Copy the file.
                System.IO.File.Copy(eoa.ClientColorimetryFile, fileSaveFolder, true);

                // Save Target Filename
                SaveFileName = fileSaveName;
                // The saved name is written to the settings slot that matches the current
                // WhereFrom, either Output or HighDefinition.
                if (WhereFrom.Equals(WHERE_FROM_ENUM.CMSTAB_OUTPUT))
                {
                    // Save AppSettings.
                    AppSettings.Current.SaveOutputFile = fileSaveName;
                }
                else
                {
                    // Save AppSettings.
                    AppSettings.Current.SaveHighDefinitionFile = fileSaveName;
                }

                // Return Sucessfully
                completed(true);
            }
            catch (FileNotFoundException ex)
            {
                // Each catch reports false from the message's callback instead of calling
                // completed directly.
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    completed(false);
                }, "common_file_NotFound", eoa.ClientColorimetryFile);
            }
            catch (UnauthorizedAccessException ex)
            {
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    completed(false);
                }, "common_file_unauthorizedAccess_read", eoa.ClientColorimetryFile);
            }
            catch (ArgumentNullException ex)
            {
                // This message and the next one name the target path. The two messages above name
                // the reader's source file.
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    completed(false);
                }, "common_file_generalException", fileSaveFolder);
            }
            catch (Exception ex)
            {
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    completed(false);
                }, "common_file_generalException", fileSaveFolder);
            }
            finally
            {
                // Runs on every outcome. DeleteDirectory catches its own errors, so this cleanup
                // cannot replace the copy's result with a new exception.
                DeleteDirectory(ClabTempFolderPath);
            }
        }

        /// <summary>
        /// Determine whether save is Shared or Transfer.
        /// </summary>
        /// <returns>bool result value.</returns>
        private bool IsClientOrServer()
        {
            // Returns true only when the stored source is exactly "Client". The == comparison is
            // ordinal and case-sensitive, and null gives false.
            bool isClientOrServer = false;

            // Measurement Where
            if (WhereFrom == WHERE_FROM_ENUM.CMSTAB_OUTPUT)
            {
                if ("Client" == AppSettings.Current.OutputProFileSource)
                {
                    isClientOrServer = true;
                }
            }
            else
            {
                if ("Client" == AppSettings.Current.HighDefinitionProFileSource)
                {
                    isClientOrServer = true;
                }
            }

            return isClientOrServer;
        }

        /// <summary>
        /// Maps each device value from the three lists to M0, M1 or M2, whichever device family it
        /// belongs to. Any value not matched, including an empty one, falls back to M2. The int
        /// casts here yield the same text as the uint casts used for item Values whenever the enum
        /// value fits in an int.
        /// </summary>
        private void GetOutputType(string mesDevice)
        {
            // M0.
            if (mesDevice.Equals(((int)CEP_MEASURETOOL.MESUREVALUEMR_M0).ToString()))
            {
                _outputType = ColorOutputType.M0.ToString();
                _outputTypeName = METERTYPE_M0;
            }
            // M1.
            else if (mesDevice.Equals(((int)CEP_MEASURETOOL.MESUREVALUEMR_M1).ToString()))
            {
                _outputType = ColorOutputType.M1.ToString();
                _outputTypeName = METERTYPE_M1;
            }
            // M2.
            else if (mesDevice.Equals(((int)CEP_MEASURETOOL.MESUREVALUEMR_M2).ToString()))
            {
                _outputType = ColorOutputType.M2.ToString();
                _outputTypeName = METERTYPE_M2;
            }
            // iO_M0.
            else if (mesDevice.Equals(((int)CEP_MEASURETOOL.MESUREVALUEM0).ToString()))
            {
                _outputType = ColorOutputType.M0.ToString();
                _outputTypeName = METERTYPE_M0;
            }
            // iO_M1.
            else if (mesDevice.Equals(((int)CEP_MEASURETOOL.MESUREVALUEM1).ToString()))
            {
                _outputType = ColorOutputType.M1.ToString();
                _outputTypeName = METERTYPE_M1;
            }
            // iO_M2.
            else if (mesDevice.Equals(((int)CEP_MEASURETOOL.MESUREVALUEM2).ToString()))
            {
                _outputType = ColorOutputType.M2.ToString();
                _outputTypeName = METERTYPE_M2;
            }
            // iSisMR_M0.
            else if (mesDevice.Equals(((int)CEP_MEASURETOOL.MESUREVALUEISISMR_M0).ToString()))
            {
                _outputType = ColorOutputType.M0.ToString();
                _outputTypeName = METERTYPE_M0;
            }
            // iSisMR_M2.
            else if (mesDevice.Equals(((int)CEP_MEASURETOOL.MESUREVALUEISISMR_M2).ToString()))
            {
                _outputType = ColorOutputType.M2.ToString();
                _outputTypeName = METERTYPE_M2;
            }
            // iSisM_M0.
            else if (mesDevice.Equals(((int)CEP_MEASURETOOL.MESUREVALUE_M0).ToString()))
            {
                _outputType = ColorOutputType.M0.ToString();
                _outputTypeName = METERTYPE_M0;
            }
            // iSisM_M1.
            else if (mesDevice.Equals(((int)CEP_MEASURETOOL.MESUREVALUE_M1).ToString()))
            {
                _outputType = ColorOutputType.M1.ToString();
                _outputTypeName = METERTYPE_M1;
            }
            // iSisM_M2.
            else if (mesDevice.Equals(((int)CEP_MEASURETOOL.MESUREVALUE_M2).ToString()))
            {
                _outputType = ColorOutputType.M2.ToString();
                _outputTypeName = METERTYPE_M2;
            }
            // Else M2.
            else
            {
                _outputType = ColorOutputType.M2.ToString();
                _outputTypeName = METERTYPE_M2;
            }
        }

        private void DeleteDirectory(string folderPath)
        {
            // A missing folder is a no-op. Delete(true) removes the folder's contents as well. A
            // failure is only logged, so callers go on either way.
            DirectoryInfo folder = new DirectoryInfo(folderPath);
            try
            {
                if (folder.Exists)
                {
                    folder.Delete(true);
                }
            }
            catch (Exception ex)
            {
                Logger.Error("folder delete failed.");
            }
        }

        /// <summary>
        /// These are the suffixes that FileCopy inserts into saved file names.
        /// </summary>
        const string METERTYPE_M0 = "M0";
        const string METERTYPE_M1 = "M1";
        const string METERTYPE_M2 = "M2";

        /// <summary>
        /// Hide Button.
        /// </summary>
        const int HIDEBUTTON = 0;
    }
}
