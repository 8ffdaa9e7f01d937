/*
 * Runs an external reader executable as a separate process, building its command line from a
 * parameter struct, and reports the outcome to subscribers through the EyeOneReaderExited event.
 * eyeOneReaderStart lets an environment variable override the default executable path, formats the
 * arguments, and prepares the client folder by removing any previous measurement file. It then
 * starts the process with exit events turned on, and eyeOneReaderProcess_Exited maps the exit code
 * to a return value. The failure checks before launch report through the same event, so callers
 * wait on a single completion path that is marshalled through DispatcherObject when one is set.
 * UploadFile sends the measurement file to a per-client UI folder on the server, and GetChartType
 * asks the server for a chart code and maps it to a chart title.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.FSClient;
using TalviTec.PPSP.Portability.Helper;
using System.Windows.Threading;
using TalviTec.PPSP.PrintService;
using System.Xml.Schema;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// Settings that GetCommandArgs turns into command-line arguments: booleans become 1 or 0 and
    /// enums become their integer values.
    /// </summary>
    public struct EyeOneReaderParamater
    {
        public string colorChart;
        public EyeOneMeasurementMode measuremantMode;
        public bool IsCIELab;
        public bool IsDenstyStatusA;
        public bool IsDensityStatusT;
        public bool IsSpectrum;
        public EyeOneIlluminationConditions illuminationConditions;
        public EyeOneReaderLanguage language
        {
            get
            {
                // Language is not stored; it is computed from the system default LCID on every
                // read. An LCID with no matching case, for example 1031, falls through to EnUS.
                switch (Win32ApiInterface.GetSystemDefaultLCID())
                {
                    case 1041:
                        return EyeOneReaderLanguage.Jpn;
                    case 2052:
                    case 4100:
                        return EyeOneReaderLanguage.CHS;
                    case 1028:
                    case 3076:
                    case 5124:
                        return EyeOneReaderLanguage.CHT;
                    case 1042:
                        return EyeOneReaderLanguage.KOR;
                    case 1033:
                    default:
                        return EyeOneReaderLanguage.EnUS;
                }
            }
        }
    }
    /// <summary>
    /// Carries the mapped process result, or a launch failure value, to EyeOneReaderExited
    /// subscribers.
    /// </summary>
    public class EyeOneReaderEventArgs : EventArgs
    {   
        private EyeOneReaderReturnValue _eyeOneReaderReturnValue;

        public EyeOneReaderReturnValue EyeOneReaderReturnValue
        {
            get { return _eyeOneReaderReturnValue; }
            set { _eyeOneReaderReturnValue = value; }
        }
    }
    public class EyeOneReaderAdapter
    {
        /// <summary>
        /// Starts as the default path under the application base directory; GetEyeOneReaderPath can
        /// replace it before launch.
        /// </summary>
        public string EyeOneReaderPath
        {
            get { return _eyeOneReaderPath; }
            private set { _eyeOneReaderPath = value; }
        }

        public string ClientFilePath
        {
            get { return _ClientFilePath; }
            private set { _ClientFilePath = value; }
        }

        /// <summary>
        /// Server-side location built as the UI temp directory, then a folder named after the
        /// client ID, then CalibTemp plus the ID with an .it8 extension.
        /// </summary>
        public string FilePath
        {
            get { return _FilePath; }
            private set { _FilePath = value; }
        }

        public string CommandLinePattern
        {
            get { return _commandLinePattern; }
            private set { _commandLinePattern = value; }
        }

        /// <summary>
        /// When set, the exit event is queued on this object's Dispatcher. When it is null,
        /// handlers run on whichever thread raises the event, which for a process exit can be a
        /// worker thread.
        /// </summary>
        public DispatcherObject DispatcherObject
        {
            get { return _dispatcherObject; }
            set { _dispatcherObject = value; }
        }

        /// <summary>
        /// Default i1 Reader.exe path
        /// </summary>
        private string _eyeOneReaderPath = AssemblyHelper.GetBaseDirectory() + "i1_Reader\\i1_Reader.exe";
        /// <summary>
        /// The path of the calibration temporary file in the UI temp folder on the server
        /// </summary>
        private string _FilePath = SystemConfiguration.Current.UiTempDirOnServer+"\\"+ SystemConfiguration.Current.ClientUniqueID.ToString()+ "\\CalibTemp" + SystemConfiguration.Current.ClientUniqueID.ToString() + ".it8";
        /// <summary>
        /// Local measurement file in the roaming AppData folder. It is passed to the reader as
        /// argument {0}, and CreatEyeOneDirectory deletes it before each launch.
        /// </summary>
        private string _ClientFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\CalibTemp" + SystemConfiguration.Current.ClientUniqueID.ToString() + ".it8";
        /// <summary>
        /// The AppData root itself; it is created only if it does not already exist.
        /// </summary>
        private string _ClientFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        /// <summary>
        /// commond line arguments pattern of i1Reader
        /// {0}: it8 file path
        /// {1}: color chart name
        /// {2}: IEyeOneMeasurementMode(MeasurementMode) the measure mode red/blue tone
        /// {3}: whether measure CIELab (true=1/false=0).
        /// {4}: whether measure density statuss A:1/ false:0
        /// {5}: whether measure density statuss T:1 /false:0
        /// {6}: whether measure spectrum:1/false:0
        /// {7}: language
        /// {8}: IEyeOneIlluminationConditions (illuminationConditions)
        /// </summary>
        private string _commandLinePattern = "\"{0}\" \"{1}\" {2} {3} {4} {5} {6} {7} {8}";

        /// <summary>
        /// The default value is replaced by the constructor argument; since this is a struct, the
        /// adapter keeps its own copy.
        /// </summary>
        private EyeOneReaderParamater _eyeOneParamater = new EyeOneReaderParamater();

        private DispatcherObject _dispatcherObject;
        public EyeOneReaderAdapter(EyeOneReaderParamater paramater)
        {
            _eyeOneParamater = paramater;
        }

        /// <summary>
        /// Get and wrap the command args
        /// </summary>
        /// <returns>command string</returns>
        private string GetCommandArgs(EyeOneReaderParamater paramater)
        {
            string colorChart = paramater.colorChart;
            // Convert.ToInt32 on an enum gives its underlying integer, and on a bool gives 1 or 0.
            // For example, with CIELab on and both densities and spectrum off, arguments {3} to
            // {6} become "1 0 0 0".
            string measuremantMode = Convert.ToInt32(paramater.measuremantMode).ToString();
            string IsCIELab = Convert.ToInt32(paramater.IsCIELab).ToString();
            string IsDenstyStatusA = Convert.ToInt32(paramater.IsDenstyStatusA).ToString();
            string IsDensityStatusT = Convert.ToInt32(paramater.IsDensityStatusT).ToString();
            string IsSpectrum = Convert.ToInt32(paramater.IsSpectrum).ToString();
            string language = Convert.ToInt32(paramater.language).ToString();
            string illuminationConditions = Convert.ToInt32(paramater.illuminationConditions).ToString();
            // Only the file path and the chart title are quoted in the pattern, so titles with
            // spaces such as "Calibration / 100 Chart" stay one argument. The path used is the
            // local _ClientFilePath, not FilePath.
            return string.Format(CommandLinePattern, _ClientFilePath, colorChart, 
                measuremantMode, IsCIELab, IsDenstyStatusA, IsDensityStatusT, IsSpectrum, language, illuminationConditions);
        }
        /// <summary>
        /// Raised both for launch failures in eyeOneReaderStart and for the process exit, so
        /// subscribers handle every outcome in one place.
        /// </summary>
        public event EyeOneReaderEventHandler EyeOneReaderExited;

        protected virtual void OnEyeOneReaderExited(EyeOneReaderEventArgs e)
        {
            // With no subscribers the result is dropped silently.
            if (EyeOneReaderExited != null)
            {
                if (_dispatcherObject == null)
                {
                    EyeOneReaderExited(this, e);
                }
                else
                {
                    // BeginInvoke only queues the call, so this method returns before the handlers
                    // run. The handlers then run on the dispatcher's thread, where UI objects
                    // owned by that dispatcher can be touched.
                    _dispatcherObject.Dispatcher.BeginInvoke(EyeOneReaderExited, this, e);
                }
            }
        }

        /// <summary>
        /// Attached to Process.Exited. An exit code defined in EyeOneReaderReturnValue is cast to
        /// it, and any other code becomes UnknownError. An exception while reading the process also
        /// reports UnknownError, so subscribers always hear back from this handler.
        /// </summary>
        public void eyeOneReaderProcess_Exited(object source, EventArgs e)
        {
            Process eyeOneProcess = null;
            try
            {
                eyeOneProcess = (Process)source;

                EyeOneReaderEventArgs arg = new EyeOneReaderEventArgs();

                if (Enum.IsDefined(typeof(EyeOneReaderReturnValue), eyeOneProcess.ExitCode))
                {
                    arg.EyeOneReaderReturnValue = (EyeOneReaderReturnValue)Enum.ToObject(typeof(EyeOneReaderReturnValue), eyeOneProcess.ExitCode);
                }
                else
                {
                    arg.EyeOneReaderReturnValue = EyeOneReaderReturnValue.UnknownError;
                }

                //使用线程的形式来发送该消息信号
                OnEyeOneReaderExited(arg);
            }
            catch (Exception exp)
            {
                EyeOneReaderEventArgs arg = new EyeOneReaderEventArgs();
                arg.EyeOneReaderReturnValue = EyeOneReaderReturnValue.UnknownError;
                //使用线程的形式来发送该消息信号
                OnEyeOneReaderExited(arg);
            }
            finally
            {
                if (eyeOneProcess != null)
                {
                    // The return value has already been copied into the event args, so closing the
                    // process here is fine even when the dispatcher runs the handlers later.
                    eyeOneProcess.Close();
                }
            }

        }

        /// <summary>
        /// Returns as soon as the process is launched, or as soon as a check fails; the result
        /// always arrives through EyeOneReaderExited, never as a return value.
        /// </summary>
        public void eyeOneReaderStart()
        {
            Process eyeOneProcess = new Process();

            //通过命令行调用程序
            ProcessStartInfo processInfo = new ProcessStartInfo();
            processInfo.CreateNoWindow = false;
            
            // Must run before the existence check so that a valid EORPath override is the path
            // that gets tested and launched.
            GetEyeOneReaderPath();
            // A missing executable reports BadAppPath and stops before any folder work or launch.
            if (!File.Exists(EyeOneReaderPath))
            {
                EyeOneReaderEventArgs arg = new EyeOneReaderEventArgs();
                arg.EyeOneReaderReturnValue = EyeOneReaderReturnValue.BadAppPath;
                OnEyeOneReaderExited(arg);
                eyeOneProcess.Close();
                Logger.Error("This i1 Reader.exe path isn't exist. " + Environment.CurrentDirectory + @"\" + EyeOneReaderPath);
                return;
            }
            processInfo.Arguments = GetCommandArgs(_eyeOneParamater);
            processInfo.FileName = EyeOneReaderPath;
            // Clears a leftover measurement file before launch. If creating the folder or deleting
            // the file fails, the user sees an error and subscribers receive Interrupted.
            if (!CreatEyeOneDirectory())
            {
                AsyncMessage.ShowErrorMessage(null, "calibEyeOne_Folder_CreateError");
                var arg = new EyeOneReaderEventArgs();
                arg.EyeOneReaderReturnValue = EyeOneReaderReturnValue.Interrupted;
                OnEyeOneReaderExited(arg);
                eyeOneProcess.Close();
                Logger.Error("Create folder failure. " + _ClientFolderPath);
                return;
            }
            try
            {
                if (!File.Exists(_eyeOneReaderPath))
                {
                    EyeOneReaderEventArgs arg = new EyeOneReaderEventArgs();
                    arg.EyeOneReaderReturnValue = EyeOneReaderReturnValue.BadAppPath;
                    OnEyeOneReaderExited(arg);
                    eyeOneProcess.Close();
                    Logger.Error("This default i1 Reader.exe path isn't exist. " + Environment.CurrentDirectory + @"\" + _eyeOneReaderPath);
                    return;
                }

                eyeOneProcess.StartInfo = processInfo;

                // The handler is attached and EnableRaisingEvents is set before Start. Without
                // EnableRaisingEvents the Exited event never fires and subscribers would wait
                // forever.
                eyeOneProcess.Exited += new EventHandler(eyeOneReaderProcess_Exited);

                eyeOneProcess.EnableRaisingEvents = true;

                //开启外部进程（执行外部程序）
                eyeOneProcess.Start();
                // Logged only after Start succeeds, so a logged command line means the process was
                // launched.
                Logger.Debug("CommandLine:" + processInfo.Arguments);
            }
            catch (Exception exp)
            {
                // Exceptions from Start, such as a file that cannot be run, are reported as
                // UnknownError.
                EyeOneReaderEventArgs arg = new EyeOneReaderEventArgs();
                arg.EyeOneReaderReturnValue = EyeOneReaderReturnValue.UnknownError;
                OnEyeOneReaderExited(arg);
                eyeOneProcess.Close();
                Logger.Error("An unexpected exception occurred. "+exp.StackTrace.ToString());
            }
        }

        /// <summary>
        /// Returns false only when creating the folder or deleting the old file throws. If the
        /// folder was just created there is no old file to delete. If it already existed, the
        /// previous CalibTemp file is removed, so any file present after the run was written by
        /// this run.
        /// </summary>
        private bool CreatEyeOneDirectory()
        {
            bool result = true;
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
                //删除主机下缓存文件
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
            }

            return result;
        }

        /// <summary>
        /// 上传数据
        /// </summary>
        /// <param name="FullName"></param>
        /// <param name="uploadResult"></param>
        public void UploadFile(string FullName, Action<string, CEP_FSTREAM_EXCEPTION, string> uploadResult)
        {
            // Built before the try so the catch blocks can report fi.FullName.
            FileInfo fi = new FileInfo(FullName);
            try
            {
                // A missing local file reports ERROR with empty strings and uploads nothing.
                if (!File.Exists(FullName))
                {
                    uploadResult(string.Empty, CEP_FSTREAM_EXCEPTION.ERROR, string.Empty);
                    return;
                }

                // The stream stays open while the upload runs and is disposed in the completion
                // callback below, not at the end of this method.
                FileStream inputStream = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);

                // The remote name is fixed per client no matter what the local file is called. For
                // example, client ID 7 uploads to "/UI/7/CalibTemp7.it8".
                string dirPath = "/UI/"+SystemConfiguration.Current.ClientUniqueID.ToString()+"/";
                string fileName = "CalibTemp" + SystemConfiguration.Current.ClientUniqueID.ToString() + ".it8";
                StringBuilder sb = new StringBuilder();
                sb.Append(dirPath);
                sb.Append(fileName);
                ServiceLocator.File
                    .Upload(sb.ToString(), inputStream, (progress, curr, total) => { }, result =>
                    {
                        inputStream.Dispose();
                        if (result == ServiceResult.OK)
                        {
                            Logger.Debug("upload completed {0} into {1}", fi.FullName, dirPath);
                            StringBuilder sb1 = new StringBuilder();
                            sb1.Append(dirPath);
                            // The reported path joins dirPath with the local file name, fi.Name.
                            // It matches the uploaded name when FullName is the client CalibTemp
                            // file.
                            sb1.Append(fi.Name);
                            uploadResult(sb1.ToString(), CEP_FSTREAM_EXCEPTION.OK, string.Empty);
                        }
                        else
                        {
                            Logger.Debug("upload failed {0} into {1}", fi.FullName, dirPath);
                            uploadResult(string.Empty, CEP_FSTREAM_EXCEPTION.ERROR, string.Empty);
                        }
                    });
            }
            catch (UnauthorizedAccessException)
            {
                // These catch blocks only see exceptions thrown before Upload returns, such as
                // opening the file without permission; later failures arrive as a non-OK result in
                // the callback.
                uploadResult(string.Empty, CEP_FSTREAM_EXCEPTION.UACCESSEXCEPTION, fi.FullName);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.StackTrace);
                uploadResult(string.Empty, CEP_FSTREAM_EXCEPTION.EXCEPTION, fi.FullName);
            }
        }

        /// <summary>
        /// Get i1/eyeone Reader.exe the file system path
        /// </summary>
        private void GetEyeOneReaderPath()
        {
            // An unset variable gives null, and File.Exists returns false for null. So the default
            // path is replaced only when EORPath names an existing file.
            string allUserPath = System.Environment.GetEnvironmentVariable("EORPath");
            if (allUserPath != string.Empty)
            {
                if (File.Exists(allUserPath))
                {
                    EyeOneReaderPath = allUserPath;
                }
            }

        }

        /// <summary>
        /// Sends the three IDs to the CMS service and maps the returned ChartType code: 1 gives
        /// 105, 2 gives 100, 3 gives 252 and 4 gives 288. Any other code, or a failed call, shows
        /// an error and calls back with false and an empty string.
        /// </summary>
        public void GetChartType(uint iotId, uint mesureTool, uint algorithm, Action<bool, string> callback)
        {
            PropDict dict = new PropDict();
            dict.Add<uint>("IotId", iotId);
            dict.Add<uint>("MesureTool", mesureTool);
            dict.Add<uint>("Algorithm", algorithm);

            ServiceLocator.Cms.GetUIChartType(dict, (ret, dict2) =>
            {
                if (ret == ResourceResult.OK)
                {
                    switch (dict2.Get<uint>("ChartType"))
                    {
                        case 2:
                            callback(true, EyeOneCalibrationColorChart.Calib100Chart);
                            break;
                        case 1:
                            callback(true, EyeOneCalibrationColorChart.Calib105Chart);
                            break;
                        case 3:
                            callback(true, EyeOneCalibrationColorChart.Calib252Chart);
                            break;
                        case 4:
                            callback(true, EyeOneCalibrationColorChart.Calib288Chart);
                            break;
                        default:
                            AsyncMessage.ShowErrorMessage(null, "calib_getChartType_error");
                            callback(false, string.Empty);
                            break;
                    }
                    // Leaves the lambda so that a successful call never reaches the failure
                    // handling below.
                    return;
                }

                Logger.Error("Get ui chart type failed.");
                AsyncMessage.ShowErrorMessage(null, "calib_getChartType_error");
                callback(false, string.Empty);
            });
        }
    }
}
