/*
 * Runs an external colour measurement program and sends its result file to the server.
 * colorReaderStart picks the executable and turns the parameters given to the constructor into
 * settings through GetParamater. It writes those settings into a copy of UserSetting.xml in a
 * per-client folder under roaming application data, then launches the program with that file's
 * path as its argument. The process exit and each early failure end in OnColorReaderExited, which
 * raises ColorReaderExited, on the DispatcherObject's thread when one is set. UploadFile sends a
 * measurement file to the server's UI folder and clears the temp folder, while GetChartType and
 * GetOutputType map a measure tool to a chart name and an output type.
 */
using VELDEVAN.Foundation;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Portability.Helper;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using static VELDEVAN.Services.CEPCalibSeqStructures;
using static VELDEVAN.Services.UPRTStructuresEnum;
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Threading;
using System.Xml.Linq;
using ServicesAsyncMessage = VELDEVAN.Framework.Views.AsyncMessageViewBase;
namespace VELDEVAN.Framework
{
    public class ColorReaderAdapter
    {
        /// <summary>
        /// These are file and folder name parts. CALIBTEMP plus the client ID names both the local
        /// temp folder and the measurement files; for example, client ID 42 gives CalibTemp42.
        /// </summary>
        private const string CALIBTEMP = "CalibTemp"; 
		private const string IT8 = ".it8";
        private const string COLORREADER = "ColorReader";
        private const string USERSETTINGXML = "UserSetting.xml";
        private const string EXEFILE = "ColorMeasurementUtility.exe";

        /// <summary>
        /// Static fields are evaluated once per type, so a later change to SystemConfiguration does
        /// not reach the paths built from them.
        /// </summary>
        private static string _baseDirectory = AssemblyHelper.GetBaseDirectory();
        private static string _appFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\";
        private static string _dirOnServer = SystemConfiguration.Current.UiTempDirOnServer + "\\";
        private static string _clientID = SystemConfiguration.Current.ClientUniqueID.ToString();
        private static string _calibtempID = CALIBTEMP + SystemConfiguration.Current.ClientUniqueID.ToString();
       
        /// <summary>
        /// GetParamater fills this inside colorReaderStart. UploadFile reads its OutputTypeValue,
        /// so a start must have reached that step before any upload.
        /// </summary>
        private ColorReaderUserSettingProperty _colorUserSettingProperty;
        private ColorReaderParamater _colorParamater;
        /// <summary>
        /// This is the default executable in the application's ColorReader folder.
        /// GetColorReaderPath may replace it with the EORPath environment value.
        /// </summary>
        private string _colorReaderPath = Path.Combine(_baseDirectory, COLORREADER, EXEFILE);
        /// <summary>
        /// The template settings file is only read; the filled copy is written to
        /// _clientFolderPath.
        /// </summary>
        private string _userSettingPath = Path.Combine(_baseDirectory, COLORREADER, USERSETTINGXML);
        /// <summary>
        /// This is the output path handed to the program, for example
        /// AppData\CalibTemp42\CalibTemp42.it8 for client ID 42.
        /// </summary>
        private string _outputPath = Path.Combine(_appFolderPath, _calibtempID, _calibtempID + IT8);
        /// <summary>
        /// This is the per-client temp folder that holds the settings copy and the measurement
        /// files. DeleteDirectory removes it after failed runs and after uploads.
        /// </summary>
        private string _clientFolderPath = Path.Combine(_appFolderPath, _calibtempID);
        /// <summary>
        /// The engine type of the first listed device is read once per instance. GetChartType uses
        /// it to pick the Ver2 chart names for the ITALY engine.
        /// </summary>
        private UPD_ENGINE _engineType = DeviceInfo.FindDeviceById(DeviceInfo.Items[0].Id).EngineType;

        //It`s color client path for save measure file
        string _clientColorimetryFile = Path.Combine(_appFolderPath, _calibtempID);
        /// <summary>
        /// This starts as the client folder path. Once colorReaderStart has built the name it
        /// becomes the full file path, for example ...\CalibTemp42\CalibTemp42_M0.it8.
        /// </summary>
        public string ClientColorimetryFile
        {
            get { return _clientColorimetryFile; }
            private set { _clientColorimetryFile = value; }
        }
        /// <summary>
        /// Raised with the program's exit result, or with the reason a start attempt stopped before
        /// the launch.
        /// </summary>
        public event ColorReaderEventHandler ColorReaderExited;
        DispatcherObject _dispatcherObject;
        /// <summary>
        /// Gets/sets the parent dispatcher object to switch to the original thread context in which the
        /// object was created.
        /// </summary>
        public DispatcherObject DispatcherObject
        {
            get { return _dispatcherObject; }
            set { _dispatcherObject = value; }
        }
        /// <summary>
        /// Process.Exited fires on a worker thread. With a dispatcher set, the handler is queued to
        /// that dispatcher's thread through BeginInvoke and this call returns without waiting; with
        /// no dispatcher, the handler runs on the calling thread.
        /// </summary>
        protected virtual void OnColorReaderExited(ColorReaderEventArgs e)
        {
            // The handler is copied to a local so that an unsubscribe between the null check and
            // the call cannot leave it null.
            ColorReaderEventHandler handler = ColorReaderExited;
            if (handler != null)
            {
                if (_dispatcherObject == null)
                {
                    handler(this, e);
                }
                else
                {
                    _dispatcherObject.Dispatcher.BeginInvoke(handler, this, e);
                }
            }
        }
        /// <summary>
        /// The server path of the measurement file
        /// </summary>
        string _serverColorimetryFile = Path.Combine(_dirOnServer, _clientID, _calibtempID);
        /// <summary>
        /// This starts as &lt;server temp dir&gt;\&lt;client ID&gt;\CalibTemp&lt;client ID&gt;, and
        /// colorReaderStart appends _&lt;output type&gt;.it8 to it.
        /// </summary>
        public string ServerColorimetryFile
        {
            get { return _serverColorimetryFile; }
            private set { _serverColorimetryFile = value; }
        }
        /// <summary>
        /// The temp folder is created at construction. On failure the constructor shows an error
        /// and logs it, but the object is still built, and colorReaderStart tries to create the
        /// folder again.
        /// </summary>
        public ColorReaderAdapter(ColorReaderParamater paramater)
        {
            _colorParamater = paramater;
            if (!CreatColorDirectory())
            {
                AsyncMessage.ShowErrorMessage(null, "calibEyeOne_Folder_CreateError");
                Logger.Error("Create folder failure. "+ _clientFolderPath);
                return;
            }
        }
        /// <summary>
        /// Get paramater value
        /// </summary>
        /// <param name="paramater">ColorReaderParamater</param>
        private void GetParamater(ColorReaderParamater paramater)
        {
            // Turns the parameters into the settings that UserSettingReader writes. meterType is
            // compared with the decimal text of a CEP_MEASURETOOL value.
            this._colorUserSettingProperty = new ColorReaderUserSettingProperty();
            this._colorUserSettingProperty.LanguageValue = paramater.language;
            // Auto negotiation is Yes only for the seven EYE_ONE_PLUS variants listed here and No
            // for every other meter type.
            if (paramater.meterType.Equals(((int)CEP_MEASURETOOL.EYE_ONE_PLUS_IT8).ToString())
                || paramater.meterType.Equals(((int)CEP_MEASURETOOL.EYE_ONE_PLUS_XRITE_ANA).ToString())
                || paramater.meterType.Equals(((int)CEP_MEASURETOOL.EYE_ONE_PLUS_XRITE_VIS).ToString())
                || paramater.meterType.Equals(((int)CEP_MEASURETOOL.EYE_ONE_PLUS_IT8_ANA).ToString())
                || paramater.meterType.Equals(((int)CEP_MEASURETOOL.EYE_ONE_PLUS_IT8_VIS).ToString())
                || paramater.meterType.Equals(((int)CEP_MEASURETOOL.EYE_ONE_PLUS_EFI_ANA).ToString())
                || paramater.meterType.Equals(((int)CEP_MEASURETOOL.EYE_ONE_PLUS_EFI_VIS).ToString()))
            {
                this._colorUserSettingProperty.AutoNegotiationValue = ColorInfo.Yes.ToString();
            }
            else
            {
                this._colorUserSettingProperty.AutoNegotiationValue = ColorInfo.No.ToString();
            }
            // Meter type and rotation are chosen by tool family. These three EYE_ONE_PLUS variants
            // and any unlisted tool get i1Pro2 with No_Rotation. IO2 tools get i1IO2(i1Pro2), ISIS
            // tools get i1iSis and ISIS2 tools get i1iSis2, and these three families take their
            // rotation from the chart.
            if (paramater.meterType.Equals(((int)CEP_MEASURETOOL.EYE_ONE_PLUS_IT8_VIS).ToString())
                || paramater.meterType.Equals(((int)CEP_MEASURETOOL.EYE_ONE_PLUS_EFI_ANA).ToString())
                || paramater.meterType.Equals(((int)CEP_MEASURETOOL.EYE_ONE_PLUS_EFI_VIS).ToString()))
            {
                this._colorUserSettingProperty.MeterTypeValue = "i1Pro2";
                this._colorUserSettingProperty.OutputRotationValue = "No_Rotation";
            }
            else if (paramater.meterType.Equals(((int)CEP_MEASURETOOL.I1_IO2_I1PRO1).ToString())
                || paramater.meterType.Equals(((int)CEP_MEASURETOOL.I1_IO2_I1PRO2).ToString())
                || paramater.meterType.Equals(((int)CEP_MEASURETOOL.IO2_EFI_FC).ToString())
                || paramater.meterType.Equals(((int)CEP_MEASURETOOL.IO2_GRACOL).ToString()))
            {
                this._colorUserSettingProperty.MeterTypeValue = "i1IO2(i1Pro2)";               
                // For IO2 tools, the 9, 12 chart names that GetChartType produces are rewritten to
                // 12, 9, and the new name is later stored as ChartValue. For example, Calibration
                // / 288 Chart, 9, 12, 3 becomes Calibration / 288 Chart, 12, 9, 3, which the
                // rotation lookup maps to YDirection_CalibILS.
                if ("Calibration / 100 Chart, 9, 12, 1".Equals(paramater.chart))
                {
                    paramater.chart = "Calibration / 100 Chart, 12, 9, 1";
                }
                else if ("Calibration / 288 Chart, 9, 12, 3".Equals(paramater.chart))
                {
                    paramater.chart = "Calibration / 288 Chart, 12, 9, 3";
                }
                else if ("Calibration / 100 Chart Ver2, 9, 12, 1".Equals(paramater.chart))
                {
                    paramater.chart = "Calibration / 100 Chart Ver2, 12, 9, 1";
                }
                else if ("Calibration / 288 Chart Ver2, 9, 12, 3".Equals(paramater.chart))
                {
                    paramater.chart = "Calibration / 288 Chart Ver2, 12, 9, 3";
                }

                this._colorUserSettingProperty.OutputRotationValue = GetIOTWOOutputRotationValue(paramater.chart);
            }
            else if (paramater.meterType.Equals(((int)CEP_MEASURETOOL.ISIS_IO2_GRACOL).ToString())
                || paramater.meterType.Equals(((int)CEP_MEASURETOOL.ISIS_IO2_FC).ToString())
                || paramater.meterType.Equals(((int)CEP_MEASURETOOL.ISIS_IO2_CAL).ToString()))
            {
                // ISIS and ISIS2 tools use the chart name unchanged, so a 9, 12 chart falls to the
                // rotation default.
                this._colorUserSettingProperty.MeterTypeValue = "i1iSis";
                this._colorUserSettingProperty.OutputRotationValue = GetIOTWOOutputRotationValue(paramater.chart);
            }
            else if (paramater.meterType.Equals(((int)CEP_MEASURETOOL.ISIS2_IO2_GRACOL_2).ToString())
                || paramater.meterType.Equals(((int)CEP_MEASURETOOL.ISIS2_IO2_FC_2).ToString())
                || paramater.meterType.Equals(((int)CEP_MEASURETOOL.ISIS2_IO2_CAL_2).ToString())
                || paramater.meterType.Equals(((int)CEP_MEASURETOOL.ISIS2_IO2_RANGE_2).ToString()))
            {
                this._colorUserSettingProperty.MeterTypeValue = "i1iSis2";
                this._colorUserSettingProperty.OutputRotationValue = GetIOTWOOutputRotationValue(paramater.chart);
            }
            else
            {
                this._colorUserSettingProperty.MeterTypeValue = "i1Pro2";
                this._colorUserSettingProperty.OutputRotationValue = "No_Rotation";
            }
            // The remaining settings are copied through as given, except OutputPathValue, which is
            // always this instance's _outputPath.
            this._colorUserSettingProperty.OutputTypeValue = paramater.outputType;
            this._colorUserSettingProperty.StripValue = paramater.strip;
            this._colorUserSettingProperty.OutputPathValue = _outputPath;
            this._colorUserSettingProperty.LabValue = paramater.lab;
            this._colorUserSettingProperty.DensityValue = paramater.density;
            this._colorUserSettingProperty.SpectrumValue = paramater.spectrum;
            this._colorUserSettingProperty.ChartValue = paramater.chart;
            this._colorUserSettingProperty.SaveAndExitValue = paramater.saveAndExit;
            this._colorUserSettingProperty.MeasuredValuesValue = paramater.measuredValues;
        }

        /// <summary>
        /// Get Output Rotation value
        /// </summary>
        /// <param name="chart">Chart type</param>
        /// <returns>Output rotation</returns>
        private string GetIOTWOOutputRotationValue(string chart)
        {
            // Maps an exact chart name to a rotation setting. Any name that matches no label,
            // including null and the 9, 12 layouts, gets YDirection_CalibILS; for example, CPMP
            // Full 1584 (A4), 24, 33, 2 gives YDirection_Page.
            string iotwoOutputRotationValue = "YDirection_Page";
            switch (chart)
            {
                case "Calibration / 100 Chart, 12, 9, 1":
                case "Calibration / 100 Chart Ver2, 12, 9, 1":
                    iotwoOutputRotationValue = "YDirection_CalibILS";
                    break;
                case "Calibration / 105 Chart, 21, 5, 1":
                    iotwoOutputRotationValue = "No_Rotation";
                    break;
                case "Calibration / 252 Chart, 21, 12, 1":
                    iotwoOutputRotationValue = "No_Rotation";
                    break;
                case "Calibration / 288 Chart, 12, 9, 3":
                case "Calibration / 288 Chart Ver2, 12, 9, 3":
                    iotwoOutputRotationValue = "YDirection_CalibILS";
                    break;
                case "CPMP Full 1584 (V2.0), 33, 24, 2":
                    iotwoOutputRotationValue = "YDirection_Chart";
                    break;
                case "CPMP Draft 256, 16, 16, 1":
                    iotwoOutputRotationValue = "No_Rotation";
                    break;
                case "CPMP Full 1584, 22, 18, 4":
                    iotwoOutputRotationValue = "No_Rotation";
                    break;
                case "CPMP Standard 1188, 22, 18, 3":
                    iotwoOutputRotationValue = "No_Rotation";
                    break;
                case "CPMP Full 1584 (A4), 24, 33, 2":
                    iotwoOutputRotationValue = "YDirection_Page";
                    break;
                case "CPMP Full 1584 (A3), 36, 44, 1":
                    iotwoOutputRotationValue = "YDirection_Page";
                    break;
                default:
                    iotwoOutputRotationValue = "YDirection_CalibILS";
                    break;
            }
            return iotwoOutputRotationValue;
        }
        /// <summary>
        /// Exited after action of Delegate
        /// </summary>
        /// <param name="source">process object</param>
        /// <param name="e">EventArgs</param>
        public void colorReaderProcess_Exited(object source, EventArgs e)
        {
            // Reads the exit code as a ColorReaderResult before raising ColorReaderExited. Only
            // Finished keeps the temp folder and its measurement file. Any other defined code, an
            // undefined code or an exception deletes the folder first.
            Process process = null;
            try
            {
                process = (Process)source;
                ColorReaderEventArgs c = new ColorReaderEventArgs();
                // IsDefined guards the cast, so an exit code with no matching member becomes
                // UnknownError rather than an unnamed enum value.
                if (Enum.IsDefined(typeof(ColorReaderResult), process.ExitCode))
                {
                    c.ColorReaderResult = (ColorReaderResult)Enum.ToObject(typeof(ColorReaderResult), process.ExitCode);
                    if (c.ColorReaderResult != ColorReaderResult.Finished)
                    {
                        DeleteDirectory(_clientFolderPath);
                    }
                }
                else
                {
                    c.ColorReaderResult = ColorReaderResult.UnknownError;
                    DeleteDirectory(_clientFolderPath);
                }
                OnColorReaderExited(c);
            }
            catch (Exception)
            {
                ColorReaderEventArgs c = new ColorReaderEventArgs();
                c.ColorReaderResult = ColorReaderResult.UnknownError;
                DeleteDirectory(_clientFolderPath);
                OnColorReaderExited(c);
            }
            finally
            {
                // Close releases the Process object's resources after the exit code has been read;
                // the program itself has already ended.
                if (process != null)
                {
                    process.Close();
                }
            }
        }
        /// <summary>
        /// Start ColorReader.EXE process
        /// </summary>       
        public void colorReaderStart()
        {
            // Four checks run before the launch, in order: the executable, the template XML, the
            // settings copy and the temp folder. Each failure raises ColorReaderExited with its
            // own result (Failure, BadUserSetting, RfileWritingF or Interrupted), closes
            // colorProcess and returns.
            Process colorProcess = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.CreateNoWindow = false;
            // This runs before the existence check, so an EORPath override is the path being
            // tested.
            GetColorReaderPath();
            if (!File.Exists(_colorReaderPath))
            {
                ColorReaderEventArgs c = new ColorReaderEventArgs();
                c.ColorReaderResult = ColorReaderResult.Failure;
                OnColorReaderExited(c);
                colorProcess.Close();
                Logger.Error("This exe file path isn't exist. " + Environment.CurrentDirectory + "\\" + _colorReaderPath);
                return;
            }
            if (!File.Exists(_userSettingPath))
            {
                ColorReaderEventArgs c = new ColorReaderEventArgs();
                c.ColorReaderResult = ColorReaderResult.BadUserSetting;
                OnColorReaderExited(c);
                colorProcess.Close();
                Logger.Error("This xml file path isn't exist. " + Environment.CurrentDirectory + "\\" + _userSettingPath);
                return;
            }
            // GetParamater must run before UserSettingReader, which reads every value from
            // _colorUserSettingProperty.
            GetParamater(_colorParamater);
            startInfo.Arguments = UserSettingReader();
            // An empty path means the settings copy was not saved. In that case the failure event
            // is raised only from the error message's callback.
            if (startInfo.Arguments.Equals(string.Empty))
            {
                AsyncMessage.ShowErrorMessage((s, e) =>
                {
                    ColorReaderEventArgs c = new ColorReaderEventArgs();
                    c.ColorReaderResult = ColorReaderResult.RfileWritingF;
                    OnColorReaderExited(c);
                    colorProcess.Close();
                }, "common_file_unauthorizedAccess_read",USERSETTINGXML);
                return;
            }
            // The settings path is quoted so that a path containing spaces reaches the program as
            // one argument.
            startInfo.Arguments = "\"" + startInfo.Arguments + "\"";
            startInfo.FileName = _colorReaderPath;
            //It`s color client path for save measure file
            _clientColorimetryFile = Path.Combine(_clientColorimetryFile, _calibtempID + "_" + _colorUserSettingProperty.OutputTypeValue + IT8);
            //Server path of the measurement file
             _serverColorimetryFile = _serverColorimetryFile + "_" + _colorUserSettingProperty.OutputTypeValue + IT8;
            // The folder check runs after the client file name is final, so a leftover file with
            // that name, for example CalibTemp42_M0.it8, is deleted before the new run.
            if (!CreatColorDirectory())
            {
                AsyncMessage.ShowErrorMessage(null, "calibEyeOne_Folder_CreateError");
                ColorReaderEventArgs c = new ColorReaderEventArgs();
                c.ColorReaderResult = ColorReaderResult.Interrupted;
                OnColorReaderExited(c);
                colorProcess.Close();
                Logger.Error("Create folder failure. " + _clientFolderPath);
                return;
            }
            try
            {
                // A second existence check just before Start reports Failure the same way as the
                // first.
                if (!File.Exists(_colorReaderPath))
                {
                    ColorReaderEventArgs c = new ColorReaderEventArgs();
                    c.ColorReaderResult = ColorReaderResult.Failure;
                    OnColorReaderExited(c);
                    colorProcess.Close();
                    Logger.Error("This default color Reader.exe path isn't exist. " + Environment.CurrentDirectory + "\\" + _colorReaderPath);
                    return;
                }
                colorProcess.StartInfo = startInfo;
                // The handler is attached and EnableRaisingEvents is set before Start; without
                // EnableRaisingEvents, Exited is not raised.
                colorProcess.Exited += new EventHandler(colorReaderProcess_Exited);
                colorProcess.EnableRaisingEvents = true;
                colorProcess.Start();
                Logger.Debug("CommandLine:" + startInfo.Arguments);
            }
            catch (Exception ex)
            {
                // An exception thrown by Start is reported as UnknownError and its stack trace is
                // logged.
                ColorReaderEventArgs c = new ColorReaderEventArgs();
                c.ColorReaderResult = ColorReaderResult.UnknownError;
                OnColorReaderExited(c);
                colorProcess.Close();
                Logger.Error("An unexpected exception occurred. " + ex.StackTrace.ToString());
            }
        }
        /// <summary>
        /// Create the temporary folder
        /// </summary>
        /// <returns> create result for true or false</returns>
        private bool CreatColorDirectory()
        {
            // Returns true when the folder exists or was created. When the folder already existed,
            // any leftover file at _clientColorimetryFile is deleted, and false is returned if the
            // creation or the delete throws. Until colorReaderStart names the file, that path is
            // the folder itself, so File.Exists is false and nothing is deleted.
            bool result = true;
            if (!Directory.Exists(_clientFolderPath))
            {
                try
                {
                    Directory.CreateDirectory(_clientFolderPath);
                    Logger.Debug(_clientFolderPath);
                    result = true;
                }
                catch (Exception)
                {
                    result = false;
                }
            }
            else if (File.Exists(_clientColorimetryFile))
            {
                Logger.Debug("Client i1 file temporary path: "+_clientColorimetryFile);
                try
                {
                    File.Delete(_clientColorimetryFile);
                    result = true;
                }
                catch (Exception)
                {
                    Logger.Error("Failed to delete this file: " + _clientColorimetryFile);
                    result = false;
                }
            }
            return result;
        }
		/// <summary>
		/// Upload the *.it8 file to the server
		/// </summary>
		public void UploadFile(string FullName, Action<string, COLOR_CEP_FSTREAM_EXCEPTION, string> uploadResult)
		{
			// Uploads the file to /UI/<client ID>/CalibTemp<client ID>_<output type>.it8, for
			// example /UI/42/CalibTemp42_M0.it8. A missing file reports COLORERROR at once, and
			// access errors and other exceptions report their own codes together with the local
			// path.
			FileInfo fi = new FileInfo(FullName);
			try
			{
				if (!File.Exists(FullName))
				{
					uploadResult(string.Empty, COLOR_CEP_FSTREAM_EXCEPTION.COLORERROR, string.Empty);
					DeleteDirectory(_clientFolderPath);
					return;
				}
				// The stream stays open across the upload and is disposed only in the completion
				// callback.
				FileStream file = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
				string dirPath = "/UI/" + _clientID + "/";
				string fileName = _calibtempID + "_" + _colorUserSettingProperty.OutputTypeValue + IT8;
				StringBuilder pathBuilder = new StringBuilder();
				pathBuilder.Append(dirPath);
				pathBuilder.Append(fileName);
				// Progress reports are ignored; only the final result is handled.
				ServiceLocator.File.Upload(pathBuilder.ToString(), file, (progress, curr, total) => { },
					result =>
					{
						file.Dispose();
						if (result == ServiceResult.OK)
						{
							Logger.Debug("upload completed {0} into {1}", fi.FullName, dirPath);
							StringBuilder pathaBuilder = new StringBuilder();
							pathaBuilder.Append(dirPath);
							// On success the caller receives the server directory joined with the
							// local file's name. The temp folder is deleted before that callback
							// runs.
							pathaBuilder.Append(fi.Name);
							DeleteDirectory(_clientFolderPath);
							uploadResult(pathaBuilder.ToString(), COLOR_CEP_FSTREAM_EXCEPTION.COLOROK, string.Empty);
						}
						else
						{
							Logger.Debug("upload failed {0} into {1}", fi.FullName, dirPath);
							uploadResult(string.Empty, COLOR_CEP_FSTREAM_EXCEPTION.COLORERROR, string.Empty);
						}
					});
			}
			catch (UnauthorizedAccessException)
			{
				uploadResult(string.Empty, COLOR_CEP_FSTREAM_EXCEPTION.COLORUACCESSEXCEPTION, fi.FullName);
			}
			catch (Exception ex)
			{
                Logger.Error(ex.StackTrace);
				uploadResult(string.Empty, COLOR_CEP_FSTREAM_EXCEPTION.COLOREXCEPTION, fi.FullName);
			}
            finally
            {
                // The temp folder is deleted on every path once the Upload call has returned.
                DeleteDirectory(_clientFolderPath);
            }


        }
        /// <summary>
        /// Get the full path of the color colorimeter software
        /// </summary>
        private void GetColorReaderPath()
        {
            // EORPath replaces the default executable only when it names an existing file. An
            // unset variable gives null, and File.Exists returns false for null, so the default
            // stays.
            string colorReaderPath = Environment.GetEnvironmentVariable("EORPath");
            if (colorReaderPath != string.Empty)
            {
                if (File.Exists(colorReaderPath))
                {
                    _colorReaderPath = colorReaderPath;
                }
            }
        }
        /// <summary>
        /// Xml write and Save
        /// </summary>
        /// <returns></returns>    
        private string UserSettingReader()
        {
            // Loads the template, sets thirteen elements under UserSetting, and saves the copy as
            // UserSetting.xml in the temp folder. It returns that path, or an empty string when
            // the save throws.
            string dirXmlPath = Path.Combine(_clientFolderPath, USERSETTINGXML);
            XDocument document = XDocument.Load(_userSettingPath);
            XElement userSetting = document.Element("UserSetting");
            userSetting.Element("Language").Value = _colorUserSettingProperty.LanguageValue;
            userSetting.Element("AutoNegotiation").Value = _colorUserSettingProperty.AutoNegotiationValue;
            userSetting.Element("MeterType").Value = _colorUserSettingProperty.MeterTypeValue;
            userSetting.Element("OutputType").Value = _colorUserSettingProperty.OutputTypeValue;
            userSetting.Element("Strip").Value = _colorUserSettingProperty.StripValue;
            userSetting.Element("OutputPath").Value = _colorUserSettingProperty.OutputPathValue;
            userSetting.Element("Lab").Value = _colorUserSettingProperty.LabValue;
            userSetting.Element("Density").Value = _colorUserSettingProperty.DensityValue;
            userSetting.Element("Spectrum").Value = _colorUserSettingProperty.SpectrumValue;
            userSetting.Element("Chart").Value = _colorUserSettingProperty.ChartValue;
            userSetting.Element("OutputRotation").Value = _colorUserSettingProperty.OutputRotationValue;
            userSetting.Element("SaveAndExit").Value = _colorUserSettingProperty.SaveAndExitValue;
            userSetting.Element("MeasuredValues").Value = _colorUserSettingProperty.MeasuredValuesValue;
            try
            {
                document.Save(dirXmlPath);
            }
            catch (Exception)
            {
                Logger.Error("xml doc save fail.");
                dirXmlPath = string.Empty;
            }
            return dirXmlPath;
        }
        /// <summary>
        /// Get chartType based on measuretool which printer supports
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="mesureTool"></param>
        /// <param name="algorithm"></param>
        /// <param name="callback"></param>
        public void GetChartType(uint iotId, uint mesureTool, uint algorithm, System.Action<bool, string> callback)
        {
            //Get the chart type
            PropDict dict = new PropDict();
            // Asks the Cms service for the chart type that matches a printer, tool and algorithm.
            // It answers through the callback with a chart name, or with false and an empty string
            // after showing an error when the call fails or the ID is not handled.
            dict.Add("IotId", iotId);           
            dict.Add("MesureTool", mesureTool);
            dict.Add("Algorithm", algorithm);
            ServiceLocator.Cms.GetUIChartType(dict, ((ret, d) =>
            {
                if (ret == ResourceResult.OK)
                {
                    uint chartid = d.Get<uint>("ChartType");
                    // For the I1_IO2_I1PRO1 tool, the 100 and 288 chart IDs are moved to 5 and 6,
                    // which the switches below turn into the 12, 9 layouts.
                    if (COLOR_CEP_CALIB_MESCHART.I1PRO_TYPE_100.ToString().Equals(chartid.ToString()))
                    {
                        if(CEP_MEASURETOOL.I1_IO2_I1PRO1.ToString().Equals(mesureTool.ToString()))
                        {
                            chartid = 5;
                        }
                    }
                    if (COLOR_CEP_CALIB_MESCHART.I1PRO_TYPE_288.ToString().Equals(chartid.ToString()))
                    {
                        if (CEP_MEASURETOOL.I1_IO2_I1PRO1.ToString().Equals(mesureTool.ToString()))
                        {
                            chartid = 6;
                        }
                    }
                    // The ITALY engine gets the Ver2 names for the 100 and 288 charts, while IDs 1
                    // and 3 give the same names on both branches. For example, ID 4 gives
                    // Calibration / 288 Chart Ver2, 9, 12, 3 here and Calibration / 288 Chart, 9,
                    // 12, 3 otherwise.
                    if (_engineType == UPD_ENGINE.ITALY)
                    {
                        switch (chartid)
                        {
                            case (2):
                                callback(true, "Calibration / 100 Chart Ver2, 9, 12, 1");
                                break;
                            case (1):
                                callback(true, "Calibration / 105 Chart, 21, 5, 1");
                                break;
                            case (3):
                                callback(true, "Calibration / 252 Chart, 21, 12, 1");
                                break;
                            case (4):
                                callback(true, "Calibration / 288 Chart Ver2, 9, 12, 3");
                                break;
                            case (5):
                                callback(true, "Calibration / 100 Chart Ver2, 12, 9, 1");
                                break;
                            case (6):
                                callback(true, "Calibration / 288 Chart Ver2, 12, 9, 3");
                                break;
                            default:
                                AsyncMessage.ShowErrorMessage(null, "calib_getChartType_error");
                                callback(false, string.Empty);
                                break;
                        }
                    }
                    else
                    {
                        switch (chartid)
                        {
                            case (2):
                                callback(true, "Calibration / 100 Chart, 9, 12, 1");
                                break;
                            case (1):
                                callback(true, "Calibration / 105 Chart, 21, 5, 1");
                                break;
                            case (3):
                                callback(true, "Calibration / 252 Chart, 21, 12, 1");
                                break;
                            case (4):
                                callback(true, "Calibration / 288 Chart, 9, 12, 3");
                                break;
                            case (5):
                                callback(true, "Calibration / 100 Chart, 12, 9, 1");
                                break;
                            case (6):
                                callback(true, "Calibration / 288 Chart, 12, 9, 3");
                                break;
                            default:
                                AsyncMessage.ShowErrorMessage(null, "calib_getChartType_error");
                                callback(false, string.Empty);
                                break;
                        }
                    }
                }
                else
                {
                    Logger.Error("Get ui chart type failed.");
                    AsyncMessage.ShowErrorMessage(null, "calib_getChartType_error");
                    callback(false, string.Empty);
                }
            }));
        }
        /// <summary>
        /// Get output type
        /// </summary>
        /// <returns>output type</returns>
        public string GetOutputType(string mesDevice)
        {           
            // EYE_ONE_PLUS_EFI_VIS and IO2_GRACOL give M2, and every other value, including the
            // ones named in the M0 branches, gives M0. mesDevice is compared with the decimal text
            // of each tool value.
            string outputType = ColorOutputType.M0.ToString();
            if (mesDevice.Equals(((int)CEP_MEASURETOOL.EYE_ONE_PLUS_IT8_VIS).ToString()))
            {
                outputType = ColorOutputType.M0.ToString();
            }
            else if (mesDevice.Equals(((int)CEP_MEASURETOOL.EYE_ONE_PLUS_EFI_VIS).ToString()))
            {
                outputType = ColorOutputType.M2.ToString();
            }
            else if (mesDevice.Equals(((int)CEP_MEASURETOOL.I1_IO2_I1PRO2).ToString()))
            {
                outputType = ColorOutputType.M0.ToString();
            }
            else if (mesDevice.Equals(((int)CEP_MEASURETOOL.IO2_GRACOL).ToString()))
            {
                outputType = ColorOutputType.M2.ToString();
            }
            else
            {
                outputType = ColorOutputType.M0.ToString();
            }
            return outputType;
        }
        /// <summary>
        /// Remove the temporary folder
        /// </summary>
        /// <param name="folderPath">folder path</param>
        private void DeleteDirectory(string folderPath)
        {
            // Removes the folder and everything in it if the folder exists. Failures are only
            // logged, so callers carry on either way.
            DirectoryInfo folder = new DirectoryInfo(folderPath);
            try
            {
                if (folder.Exists)
                {
                    folder.Delete(true);
                }
            }
            catch (Exception)
            {
                Logger.Error("folder delete failed.");
            }
        }
    }
}
