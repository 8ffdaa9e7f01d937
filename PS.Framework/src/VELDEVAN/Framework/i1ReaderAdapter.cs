/*
 * Runs the external i1_Reader.exe and reports its outcome to subscribers. EyeOneReaderAdapter
 * turns an EyeOneReaderParamater into a command line and clears or creates the local AppData
 * folder that holds the .it8 file it passes first. It then starts the process and maps the exit
 * code, or any failure before launch, to an EyeOneReaderReturnValue raised through
 * EyeOneReaderExited. UploadFile sends a local file to the server's per-client UI folder, and
 * GetChartType asks the CMS service for a chart type, answering with one of the
 * EyeOneCalibrationColorChart names.
 */
using System;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.IO;
using VELDEVAN.Foundation;


namespace VELDEVAN.Framework
{
    /*************************************
    * EyeOneCalibrationColorChart
    *************************************/
    public class EyeOneCalibrationColorChart
    {
        // none select
        public const string SINGLE = "Single";

        // C-Calib
        public const string C_CALIB = "C-Calib";

        //none defalut
        public const string NONE = "None";

        //for CMS_OBJECT_TYPE_IOT
        public const string NONENIGHTYNINE = "None99";

        //PrintServer Series 1188 Chart
        public const string PrintServer1188Chart = "PrintServer Series 1188 Chart";
        // CPMP/Full 1584 Chart
        public const string CPMP1584Chart = "CPMP/Full 1584 Chart";
        // CPMP/ Standard 1188 Chart
        public const string CPMP1188Chart = "CPMP/ Standard 1188 Chart";
        // CPMP/ DRAFT 256 Chart
        public const string CPMP256Chart = "CPMP/ DRAFT 256 Chart";


        /// <summary>
        /// These names are passed quoted as the second command-line argument. GetChartType returns
        /// only the 100, 105, 252 and 288 chart names.
        /// </summary>
        public const string Calib170Chart = "Calibration / 170 Chart";
        public const string Calib96Chart = "Calibration / 96 Chart";
        public const string Calib252Chart = "Calibration / 252 Chart";

        public const string Calib105Chart = "Calibration / 105 Chart";


        public const string Calib100Chart = "Calibration / 100 Chart";
        public const string Calib288Chart = "Calibration / 288 Chart";
    }

    /*************************************
    * EyeOneReaderParamater
    *************************************/
    public struct EyeOneReaderParamater
    {
        /// <summary>
        /// Sent quoted as the second argument, so it may contain spaces like those in the chart
        /// names.
        /// </summary>
        public string colorChart;
        public EyeOneMeasurementMode measuremantMode;
        public bool IsCIELab;
        public bool IsDenstyStatusA;
        public bool IsDensityStatusT;
        public bool IsSpectrum;
        public EyeOneIlluminationConditions illuminationConditions;

        /// <summary>
        /// Computed from the system default LCID on every read and never stored. For example,
        /// 0x0C04 (Chinese, Hong Kong) gives CHT, and any LCID not listed falls back to EnUS.
        /// </summary>
        public EyeOneReaderLanguage language
        {
            get
            {
                switch (Win32ApiInterface.GetSystemDefaultLCID())
                {
                    case 0x0411: // 1041
                        return EyeOneReaderLanguage.Jpn;
                    case 0x0409: // 1033
                        return EyeOneReaderLanguage.EnUS;
                    case 0x0412: // 1042
                        return EyeOneReaderLanguage.KOR;
                    case 0x0804: // 2052
                    case 0x1004: // 4100
                        return EyeOneReaderLanguage.CHS;
                    case 0x0404: // 1028
                    case 0x0c04: // 3076
                    case 0x1404: // 5124
                        return EyeOneReaderLanguage.CHT;
                    default:
                        return EyeOneReaderLanguage.EnUS;
                }
            }
        }
    }

    /*************************************
    * EyeOneReaderEventArgs
    *************************************/
    public class EyeOneReaderEventArgs : EventArgs
    {

        public EyeOneReaderEventArgs()
        {
        }

        private EyeOneReaderReturnValue _eyeOneReaderReturnValue;

        public EyeOneReaderReturnValue EyeOneReaderReturnValue
        {
            get { return _eyeOneReaderReturnValue; }
            set { _eyeOneReaderReturnValue = value; }
        }

    }

    /*************************************
    * EyeOneReaderAdapter
    *************************************/
    public class EyeOneReaderAdapter
    {
        #region Member property

            /// <summary>
            /// The default is i1_Reader\i1_Reader.exe under the application base directory.
            /// GetEyeOneReaderPath can overwrite this same field through the property setter.
            /// </summary>
            private string _eyeOneReaderPath = Portability.Helper.AssemblyHelper.GetBaseDirectory() + @"i1_Reader\i1_Reader.exe";

            /// <summary>
            /// The struct is copied here at construction. Each launch builds its arguments from
            /// this copy, so later changes to the caller's struct have no effect.
            /// </summary>
            private EyeOneReaderParamater _eyeOneParamater;

            /// <summary>
            /// eyeOneReaderPath
            /// </summary>
            public string EyeOneReaderPath
            {
                get { return _eyeOneReaderPath; }
                private set { _eyeOneReaderPath = value; }
            }
            /// <summary>
            /// ClientFilePath
            /// </summary>
            public string ClientFilePath
            {
                get { return _ClientFilePath; }
                private set { _ClientFilePath = value; }
            }
            /// <summary>
            /// FilePath
            /// </summary>
            public string FilePath
            {
                get { return _FilePath; }
                private set { _FilePath = value; }
            }

            /// <summary>
            /// Server-side path of the form
            /// &lt;UiTempDirOnServer&gt;\&lt;ClientUniqueID&gt;\CalibTemp&lt;ClientUniqueID&gt;.it8,
            /// computed once when the adapter is constructed.
            /// </summary>
            private string _FilePath = SystemConfiguration.Current.UiTempDirOnServer + "\\"
                + SystemConfiguration.Current.ClientUniqueID.ToString() + "\\CalibTemp"
                + SystemConfiguration.Current.ClientUniqueID.ToString()
                + ".it8";

            /// <summary>
            /// Local file in the user's AppData named CalibTemp&lt;ClientUniqueID&gt;.it8. It
            /// becomes the first command-line argument and is deleted before a launch if it exists.
            /// </summary>
            private string _ClientFilePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData)
                                         + "\\CalibTemp"
                                         + SystemConfiguration.Current.ClientUniqueID.ToString()
                                         + ".it8";

            private string _ClientFolderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            /// <summary>
            /// {0} is the client file path and {1} the chart name, both quoted; {2}–{8} are mode,
            /// CIELab, StatusA, StatusT, spectrum, language and illumination as integers. For
            /// example, CIELab true with the other flags false yields "…\CalibTemp7.it8"
            /// "Calibration / 100 Chart" m 1 0 0 0 l i.
            /// </summary>
            private string _commandLinePattern = @"""{0}"" ""{1}"" {2} {3} {4} {5} {6} {7} {8}";
            /// <summary>
            /// When set, EyeOneReaderExited handlers are queued on this object's dispatcher. When
            /// null, they run synchronously on whatever thread raises the event.
            /// </summary>
            private System.Windows.Threading.DispatcherObject _dispatcherObject;

            /// <summary>
            /// CommandLinePattern
            /// </summary>
            public string CommandLinePattern
            {
                get { return _commandLinePattern; }
                private set { _commandLinePattern = value; }
            }

            public event EyeOneReaderEventHandler EyeOneReaderExited;

            /// <summary>
            /// The event is copied into a local before the null test, so a handler removed between
            /// the test and the call cannot cause a null invocation. BeginInvoke returns without
            /// waiting for the handlers.
            /// </summary>
            protected virtual void OnEyeOneReaderExited(EyeOneReaderEventArgs e)
            {
                EyeOneReaderEventHandler handler = EyeOneReaderExited;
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

            public System.Windows.Threading.DispatcherObject DispatcherObject
            {
                get { return _dispatcherObject; }
                set {
                    _dispatcherObject = value;
                }
            }

        #endregion

        #region Constructors

        public EyeOneReaderAdapter(EyeOneReaderParamater paramater)
        {
            _eyeOneParamater = paramater;
        }

        #endregion

        #region Private methods
        /// <summary>
        /// GetCommandArgs
        /// </summary>
        /// <param name="paramater">paramater</param>
        private string GetCommandArgs(EyeOneReaderParamater paramater)
        {
            // Convert.ToInt32 writes each enum as its underlying integer and each bool as 1 or 0.
            // Reading language here queries the system LCID at this moment.
            string CommandLine = string.Format(CommandLinePattern,
                                                _ClientFilePath,
                                                paramater.colorChart,
                                                Convert.ToInt32(paramater.measuremantMode),
                                                Convert.ToInt32(paramater.IsCIELab),
                                                Convert.ToInt32(paramater.IsDenstyStatusA),
                                                Convert.ToInt32(paramater.IsDensityStatusT),
                                                Convert.ToInt32(paramater.IsSpectrum),
                                                Convert.ToInt32(paramater.language),
                                                Convert.ToInt32(paramater.illuminationConditions)
                                                );

            return CommandLine;

        }
        #endregion

        #region Public methods

        /// <summary>
        /// Attached as the process Exited handler. With no SynchronizingObject, Process raises it
        /// on a thread-pool thread, so the dispatcher rule in OnEyeOneReaderExited decides where
        /// subscribers run.
        /// </summary>
        public void eyeOneReaderProcess_Exited(object source, System.EventArgs e)
        {
            Process p = null;

            try
            {
                p = (Process)source;

                EyeOneReaderEventArgs eyeOneReaderEventArgs = new EyeOneReaderEventArgs();

                // An exit code that matches a defined EyeOneReaderReturnValue member passes
                // through unchanged. Any other code becomes UnknownError, and so does any
                // exception, for example a source that is not a Process.
                if (Enum.IsDefined(typeof(EyeOneReaderReturnValue), p.ExitCode))
                {
                    eyeOneReaderEventArgs.EyeOneReaderReturnValue = (EyeOneReaderReturnValue)(Enum.ToObject(typeof(EyeOneReaderReturnValue), p.ExitCode));
                }
                else
                {
                    eyeOneReaderEventArgs.EyeOneReaderReturnValue = EyeOneReaderReturnValue.UnknownError;
                }
                OnEyeOneReaderExited(eyeOneReaderEventArgs);
            }
            catch (Exception)
            {
                EyeOneReaderEventArgs eyeOneReaderEventArgs = new EyeOneReaderEventArgs();
                eyeOneReaderEventArgs.EyeOneReaderReturnValue = EyeOneReaderReturnValue.UnknownError;
                OnEyeOneReaderExited(eyeOneReaderEventArgs);
            }
            finally
            {
                // Closes the process object in every case, after the outcome has been raised.
                if(p != null)
                {
                  p.Close();
                }               
            }
        }

        /// <summary>
        /// eyeOneReaderStart
        /// </summary>
        public void eyeOneReaderStart()
        {
            // Each failure before launch is reported through EyeOneReaderExited rather than
            // thrown: BadAppPath when the executable is missing, Interrupted when the AppData
            // folder can't be prepared, and UnknownError when starting throws. After a successful
            // start, the outcome arrives later from the process exit.
            Process p = new Process();

            ProcessStartInfo startInfo = new ProcessStartInfo();


            startInfo.CreateNoWindow = false;

            // Must run before the existence check because it may replace EyeOneReaderPath with the
            // EORPath environment value.
            this.GetEyeOneReaderPath();

            //Check Path
            if (!File.Exists(EyeOneReaderPath))
            {
                EyeOneReaderEventArgs eyeOneReaderEventArgs = new EyeOneReaderEventArgs();
                eyeOneReaderEventArgs.EyeOneReaderReturnValue = EyeOneReaderReturnValue.BadAppPath;
                OnEyeOneReaderExited(eyeOneReaderEventArgs);
                p.Close();

                Logger.Error("This i1 Reader.exe path isn't exist. " + Environment.CurrentDirectory + @"\" + EyeOneReaderPath);
                return;
            }


            startInfo.Arguments = GetCommandArgs(_eyeOneParamater);
            startInfo.FileName = EyeOneReaderPath;

            // Clears a previous local file, or creates the folder, before launch. On failure the
            // user sees an error message and the run is reported as Interrupted.
            if (!this.CreatEyeOneDirectory())
            {
                AsyncMessage.ShowErrorMessage(null, "calibEyeOne_Folder_CreateError");
                EyeOneReaderEventArgs eyeOneReaderEventArgs = new EyeOneReaderEventArgs();
                eyeOneReaderEventArgs.EyeOneReaderReturnValue = EyeOneReaderReturnValue.Interrupted;
                OnEyeOneReaderExited(eyeOneReaderEventArgs);
                p.Close();

                Logger.Error("Create folder failure. " + _ClientFolderPath);
                return;
            }

            try
            {
                // Checks the path field again inside the try, so a file that is gone by now is
                // still reported as BadAppPath before Start is attempted.
                if (!File.Exists(_eyeOneReaderPath))
                {
                    EyeOneReaderEventArgs eyeOneReaderEventArgs = new EyeOneReaderEventArgs();
                    eyeOneReaderEventArgs.EyeOneReaderReturnValue = EyeOneReaderReturnValue.BadAppPath;
                    OnEyeOneReaderExited(eyeOneReaderEventArgs);
                    p.Close();

                    Logger.Error("This default i1 Reader.exe path isn't exist. " + Environment.CurrentDirectory + @"\" + _eyeOneReaderPath);
                    return;
                }
                p.StartInfo = startInfo;

                // The handler is attached and EnableRaisingEvents is set before Start, so even an
                // immediate exit raises Exited.
                p.Exited += new EventHandler(eyeOneReaderProcess_Exited);
                p.EnableRaisingEvents = true;
                p.Start();

                Logger.Debug("CommandLine:" + startInfo.Arguments);
            }
            catch (Exception ex)
            {
                EyeOneReaderEventArgs eyeOneReaderEventArgs = new EyeOneReaderEventArgs();
                eyeOneReaderEventArgs.EyeOneReaderReturnValue = EyeOneReaderReturnValue.UnknownError;
                OnEyeOneReaderExited(eyeOneReaderEventArgs);
                p.Close();

                Logger.Error("An unexpected exception occurred. " + ex.StackTrace.ToString());
            }
        }

        /// <summary>
        /// Create directory when cliend.
        /// </summary>
        /// <returns></returns>
        private bool CreatEyeOneDirectory()
        {
            // Returns true when the missing folder is created, when the folder exists without the
            // local file, or when that file is deleted. Returns false when creating the folder or
            // deleting the file throws.
            bool result;
            if (!Directory.Exists(_ClientFolderPath))
            {
                try
                {
                    Directory.CreateDirectory(_ClientFolderPath);
                    Logger.Debug(_ClientFolderPath);
                    result = true;
                }
                catch (Exception)
                {
                    result = false;
                }
            }
            else
            {
                // Delete temporary file.
                if (File.Exists(_ClientFilePath))
                {
                    Logger.Debug("Client i1 file temporary path: " + _ClientFilePath);
                    try
                    {
                        File.Delete(_ClientFilePath);
                        result = true;
                    }
                    catch (Exception)
                    {
                        Logger.Error("Failed to delete this file: " + _ClientFilePath);
                        result = false;
                    }
                }
                else
                {
                    result = true;
                }
            }
            return result;
        }


        public void UploadFile(string FullName, Action<string, CEP_FSTREAM_EXCEPTION, string> uploadResult)
        {
            // Created outside the try, so an invalid path such as an empty string throws
            // ArgumentException to the caller instead of reaching uploadResult.
            var fileInfo = new FileInfo(FullName);
            try
            {
                // A missing file is reported as ERROR with empty path and detail strings, and
                // nothing is uploaded.
                if (!File.Exists(FullName))
                {
                    uploadResult(string.Empty, CEP_FSTREAM_EXCEPTION.ERROR, string.Empty);
                    return;
                }
                // The upload completion callback disposes this stream once the transfer ends,
                // whether it succeeded or not.
                FileStream rfstream = new FileStream(fileInfo.FullName, FileMode.Open, FileAccess.Read);


                // The target is /UI/<ClientUniqueID>/CalibTemp<ClientUniqueID>.it8 whatever the
                // local file is called; with ID 7 it is /UI/7/CalibTemp7.it8.
                string dirPath = @"/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + @"/";

                string fileName = "CalibTemp"
                    + SystemConfiguration.Current.ClientUniqueID.ToString()
                    + ".it8";
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(dirPath);
                sb.Append(fileName);
                Services.ServiceLocator.File.Upload(sb.ToString(), rfstream,
                    (progress, curr, total) =>
                    {
                        //Function called in the middle of uploading (progress: progress in %, intermediateResult)
                    },
                    (result) =>
                    {
                        rfstream.Dispose();
                        if (result == PrintService.ServiceResult.Success)
                        {
                            Logger.Debug("upload completed {0} into {1}", fileInfo.FullName, dirPath);
                            // The path passed back is the target folder plus the local file's own
                            // name. It equals the uploaded path only when the local file is
                            // already named CalibTemp<ClientUniqueID>.it8.
                            StringBuilder strBulider = new StringBuilder();
                            strBulider.Append(dirPath);
                            strBulider.Append(fileInfo.Name);
                            uploadResult(strBulider.ToString(), CEP_FSTREAM_EXCEPTION.OK, string.Empty);
                        }
                        else
                        {
                            Logger.Debug("upload failed {0} into {1}", fileInfo.FullName, dirPath);
                            uploadResult(string.Empty, CEP_FSTREAM_EXCEPTION.ERROR, string.Empty);
                        }
                    });
            }
            catch (UnauthorizedAccessException)
            {
                // Access-denied errors are reported as UACCESSEXCEPTION with the local full path
                // as the third argument. Other exceptions are logged and reported as EXCEPTION
                // with the same path.
                uploadResult(string.Empty, CEP_FSTREAM_EXCEPTION.UACCESSEXCEPTION, fileInfo.FullName);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.StackTrace);
                uploadResult(string.Empty, CEP_FSTREAM_EXCEPTION.EXCEPTION, fileInfo.FullName);
            }
        }

        /// <summary>
        /// GetEyeOneReaderPath
        /// </summary>
        private void GetEyeOneReaderPath()
        {
            string _key = System.Environment.GetEnvironmentVariable("EORPath");

            // An unset variable yields null, which passes this test; File.Exists(null) then
            // returns false, so the default path stays. A set variable is used only if it names an
            // existing file.
            if (_key != string.Empty)
            {
                if (File.Exists(_key))
                {
                    EyeOneReaderPath = _key;
                }
            }
        }

        /// <summary>
        /// GetChartType
        /// </summary>
        public void GetChartType(uint iotId, uint mesureTool, uint algorithm, Action<bool, string> callback)
        {
            // The three ids are sent as uint properties, and the service answers asynchronously in
            // the lambda below.
            PrintService.PropDict dict = new PrintService.PropDict();
            dict.Add<uint>("IotId", iotId);
            dict.Add<uint>("MesureTool", mesureTool);
            dict.Add<uint>("Algorithm", algorithm);

            Services.ServiceLocator.Cms.GetUIChartType(dict,
                (ret, result) =>
                {
                    if (ret == PrintService.ResourceResult.SUCCESS)
                    {
                        // Four ChartType values are recognised. Any other value, like a failed
                        // request, shows the calib_getChartType_error message and calls back with
                        // false and an empty name; only a failed request is also logged.
                        switch (result.Get<uint>("ChartType"))
                        {
                            case (uint)PrintService.CmsUIChartType.Calibration_100Chart:
                                callback(true, EyeOneCalibrationColorChart.Calib100Chart);
                                break;
                            case (uint)PrintService.CmsUIChartType.Calibration_105Chart:
                                callback(true, EyeOneCalibrationColorChart.Calib105Chart);
                                break;
                            case (uint)PrintService.CmsUIChartType.Calibration_252Chart:
                                callback(true, EyeOneCalibrationColorChart.Calib252Chart);
                                break;
                            case (uint)PrintService.CmsUIChartType.Calibration_288Chart:
                                callback(true, EyeOneCalibrationColorChart.Calib288Chart);
                                break;

                            default:
                                AsyncMessage.ShowErrorMessage(null, "calib_getChartType_error"); 
                                callback(false, string.Empty);
                                break;
                        }
                    }
                    else
                    {
                        Logger.Error("Get ui chart type failed.");
                        AsyncMessage.ShowErrorMessage(null, "calib_getChartType_error");  
                        callback(false, string.Empty);
                    }
                }
            );
        }

        #endregion
    }
}
