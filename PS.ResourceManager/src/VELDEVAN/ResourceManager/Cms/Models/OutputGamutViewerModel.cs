/*
 * Backs a dialog that shows one printer output profile in an external gamut viewer program,
 * optionally next to a second profile. Load must run first: it asks the resource service for the
 * selected profile's path, downloads that file into a per-client folder and keeps the local file
 * name. Apply then builds a command line from the selected and compare-target fields and passes it
 * to ExecuteGamutViewer. ExecuteGamutViewer locks the dialog, runs the viewer on a background
 * thread, and closes the dialog when the viewer exits, or unlocks it if the launch throws. The
 * compare check box and the category setter share the rule that decides whether the target-file
 * picker is shown.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Portability.Controls;
using VELDEVAN.Portability.Helper;
using VELDEVAN.Services;
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using FrameworkElement = System.Windows.FrameworkElement;
using Grid = System.Windows.Controls.Grid;
using System.Windows.Controls;
using System.Windows.Media;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// OutputGamutViewerModel DataContext
    /// </summary>
    public class OutputGamutViewerModel : PropsDialogModel
    {
        /// <summary>
        /// Factory that owns the dialog view; its DialogView is locked, unlocked and closed from
        /// this model, so it must be set before Apply runs.
        /// </summary>
        private OutputGamutViewerFactory _factory;

        /// <summary>
        /// Query string key - profile type
        /// </summary>
        private const string TYPE = "Type";

        /// <summary>
        /// Query string key - profile name
        /// </summary>
        private const string NAME = "Name";

        /// <summary>
        /// Query string key - iotID
        /// </summary>
        private const string IOTID = "IotId";

        /// <summary>
        /// Query string key - profile path
        /// </summary>
        private const string PATH = "Path";

        /// <summary>
        /// Profile type key
        /// </summary>
        private const string strICC = "ICC";
        /// <summary>
        /// Values stored in _selectedFileType and compared against CompareTargetFileType: 1 when
        /// the item's Type is exactly "ICC", 2 for any other type. They select the /t1 or /t2 flag
        /// value, 0 for 1 and 1 for 2, in the viewer arguments.
        /// </summary>
        private const uint valICC = 1;
        private const uint valMes = 2;

        /// <summary>
        /// Gets the GamutViewer execution path.
        /// </summary>
        private string GmtPath
        {
            get
            {
                // The viewer executable is expected in the application's base directory;
                // ExecuteGamutViewer reads this path before its worker thread starts.
                return AssemblyHelper.GetBaseDirectory() + "GamutViewer.exe";
            }
        }

        /// <summary>
        /// The Printer Id
        /// </summary>
        private uint iotId = DeviceInfo.Items[0].Id;

        /// <summary>
        /// file selection data
        /// </summary>
        private ProFileItemModel _selectedItem;
        /// <summary>
        /// Resource name and file path of the profile shown first. Load fills both, and after a
        /// successful download the path holds the local file name rather than the server path.
        /// </summary>
        private string _selectedFileRscName = "";
        private string _selectedFilePath = "";
        private uint _selectedFileType;

        /// <summary>
        /// Compare-target state, edited through the properties below. Categories "0" and "1" need a
        /// target resource name, while category "2" runs the viewer with the selected profile only.
        /// </summary>
        private bool _isCompareWithOtherFileCheck;
        private string _compareTargetFileCategorySelected = "0";
        private string _compareTargetRscName = "";
        private string _compareTargetFilePath = "";
        private uint _compareTargetFileType;

        /// <summary>
        /// Caller function location type
        /// </summary>
        private WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT;

        /// <summary>
        /// Starts collapsed and becomes Visible only when comparison is checked and the category is
        /// not "2".
        /// </summary>
        private Visibility _compTargetFileVisibility = System.Windows.Visibility.Collapsed;

        /// <summary>
        /// Dialog lock object
        /// </summary>
        private Border _dialogViewLockObject = new Border() { Opacity = 0, Background = new SolidColorBrush(Colors.White), Name = "DialogViewLock" };

        #region Properties
        /// <summary>
        /// Must be set before Load, which reads its Type and Name without a null check.
        /// </summary>
        public ProFileItemModel SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; }
        }

        public string SelectedFileRscName
        {
            get { return _selectedFileRscName; }
            set { _selectedFileRscName = value; }
        }

        public string SelectedFilePath
        {
            get { return _selectedFilePath; }
            set { _selectedFilePath = value; }
        }

        public uint SelectedFileType
        {
            get { return _selectedFileType; }
            set { _selectedFileType = value; }
        }

        /// <summary>
        /// Gets or sets the comparison object change Format of the file selection
        /// </summary>
        public bool IsCompareWithOtherFileCheck
        {
            get { return _isCompareWithOtherFileCheck; }
            // The visibility rule is repeated here and in CompareTargetFileCategorySelected, so a
            // change to either value re-evaluates it. For example, checking the box with category
            // "1" makes the picker Visible, while with "2" it stays Collapsed.
            set
            {
                this._isCompareWithOtherFileCheck = value;
                if (this._isCompareWithOtherFileCheck && this.CompareTargetFileCategorySelected != "2")
                {
                    CompTargetFileVisibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    CompTargetFileVisibility = System.Windows.Visibility.Collapsed;
                }
                this.OnPropertyChanged("IsCompareWithOtherFileCheck");
            }
        }

        /// <summary>
        /// the property of comperison target file category combobox
        /// </summary>
        public string CompareTargetFileCategorySelected
        {
            get { return _compareTargetFileCategorySelected; }
            set
            {
                // A null value is ignored, which keeps the previous category and target name. Any
                // accepted value clears the target name, so a name picked under one category does
                // not carry over to another.
                if (value != null)
                {
                    this._compareTargetFileCategorySelected = value;
                    this.CompareTargetRscName = "";
                    if (this._isCompareWithOtherFileCheck && this.CompareTargetFileCategorySelected != "2")
                    {
                        CompTargetFileVisibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        CompTargetFileVisibility = System.Windows.Visibility.Collapsed;
                    }
                }
            }
        }

        public string CompareTargetRscName
        {
            get { return _compareTargetRscName; }
            set
            {
                this._compareTargetRscName = value;
                OnPropertyChanged("CompareTargetRscName");
            }
        }

        public string CompareTargetFilePath
        {
            get { return _compareTargetFilePath; }
            set { _compareTargetFilePath = value; }
        }

        public uint CompareTargetFileType
        {
            get { return _compareTargetFileType; }
            set { _compareTargetFileType = value; ; }
        }

        /// <summary>
        ///  Caller function location type
        /// </summary>
        public WHERE_FROM_ENUM WhereFrom { get { return this._whereFrom; } set { this._whereFrom = value; } }

        public Visibility CompTargetFileVisibility
        {
            get { return this._compTargetFileVisibility; }
            set
            {
                this._compTargetFileVisibility = value;
                OnPropertyChanged("CompTargetFileVisibility");
            }
        }
        #endregion

        /// <summary>
        /// Keeps the factory so the dialog view it owns can be locked, unlocked and closed later.
        /// </summary>
        public OutputGamutViewerModel(OutputGamutViewerFactory factory)
        {
            _factory = factory;
        }

        public override void Load(Action<bool> completed)
        {
            // The path request carries the profile type, the profile name, the printer id, a
            // per-client download folder under UI/GamutViewer and the current resource set name.
            PropDict prop = new PropDict();
            prop.Add(TYPE, this.SelectedItem.Type);
            prop.Add(NAME, this.SelectedItem.Name);
            prop.Add(IOTID, this.iotId);
            prop.Add("BaseDir", "UI/GamutViewer/" + SystemConfiguration.Current.ClientUniqueID.ToString());
            prop.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            this._selectedFileRscName = SelectedItem.Name;
            // Only an exact "ICC" type maps to 1; every other type, including null, maps to 2.
            string Type = SelectedItem.Type;
            if (Type == strICC)
            {
                this._selectedFileType = valICC;
            }
            else
            {
                this._selectedFileType = valMes;
            }
            // Two asynchronous steps run in order: first the server path of the profile is
            // fetched, then that file is downloaded into the same per-client folder.
            // completed(true) is reported only when both steps succeed; every failure logs and
            // reports false.
            ResourceProxy.GetOutputProfilePath(prop,
                    (result, resinfo) =>
                    {
                        if (result == ResourceResult.OK)
                        {
                            // The server path is kept for now, but it is replaced by the local
                            // file name once the download succeeds.
                            this._selectedFilePath = resinfo.Get<string>(PATH);
                            string filename = resinfo.Get<string>("FileName");
                            string targetFolder = "UI/GamutViewer/" + SystemConfiguration.Current.ClientUniqueID.ToString();
                            ServiceLocator.File.GetCMYKProfile(true, targetFolder, filename, null,
                                (downLoadFileResult, fileName) =>
                                {
                                    if (downLoadFileResult == ServiceResult.OK)
                                    {
                                        // From here on, the viewer is given the downloaded local
                                        // file instead of the server path.
                                        this._selectedFilePath = fileName;
                                        completed(true);

                                    }
                                    else if (downLoadFileResult == ServiceResult.CommunicationError)
                                    {
                                        Logger.Error("Failed to get Cmyk input profile path {0}", downLoadFileResult);
                                        completed(false);
                                    }
                                    else if (downLoadFileResult == ServiceResult.ServerMemoryOverflow)
                                    {
                                        Logger.Error("Failed to get Cmyk input profile path {0}", downLoadFileResult);
                                        completed(false);
                                    }
                                    else if (downLoadFileResult == ServiceResult.UnknownError && fileName != String.Empty)
                                    {
                                        Logger.Error("Failed to get Cmyk input profile path {0}", downLoadFileResult);
                                        completed(false);
                                    }
                                    else
                                    {
                                        // Reached for any other result, including UnknownError
                                        // with an empty file name. Like the branches above it
                                        // reports false; only the logged text differs.
                                        Logger.Error("Failed to get OutputProfile path {0}", downLoadFileResult);
                                        completed(false);
                                    }
                                });
                        }
                        else
                        {
                            Logger.Error("Failed to get OutputProfile path {0}", result);
                            completed(false);
                        }
                    });
        }

        /// <summary>
        /// Execute Gamut Viewer
        /// </summary>
        /// <param name="completed"> The callback function completed. </param>
        public override void Apply(Action<bool> completed)
        {
            // The console log entry type depends on whether the dialog was opened from the CMS
            // output tab or from elsewhere; both types record the selected resource name.
            if (this.WhereFrom == WHERE_FROM_ENUM.CMSTAB_OUTPUT)
            {
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.Cms_GamutViewer,
                    this.SelectedFileRscName);
            }
            else
            {
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CalibProfile_GamutViewer,
                    this.SelectedFileRscName);
            }

            if (this.IsCompareWithOtherFileCheck)
            {
                //When the comparison file category selected
                switch (this.CompareTargetFileCategorySelected)
                {
                    // Categories "0" and "1" compare against a named resource; if no name is
                    // chosen, a warning is shown and no viewer starts.
                    case "0":
                    case "1":

                        if (this.CompareTargetRscName == "")
                        {
                            AsyncMessage.ShowWarningMessage(null, 1,
                                "GamutViewer_not_file_selected_error");
                            completed(false);
                        }
                        else
                        {
                            GamutViewerExeDoComp();
                        }

                        break;

                    case "2":
                        // Category "2" launches the viewer with the selected profile only, and
                        // without the /do2 flag that is added when comparison is off.
                        GamutViewerExeDoCompOther();
                        break;

                    // Any other category starts nothing.
                    default:
                        break;
                }
            }
            else
            {
                // Execute Gamut Viewer without comparison
                GamutViewerExeCompNone();
            }

            // The viewer runs on a background thread, so this line is reached before the viewer
            // exits. The dialog is closed afterwards by ExecuteGamutViewer, not through this
            // callback.
            completed(false);
            return;
        }

        /// <summary>
        /// Execute Gamut Viewer without comparison
        /// </summary>
        private void GamutViewerExeCompNone()
        {
            string strArgs1 = "";
            string strArgs02 = "";

            // Load stores only 1 or 2, so one case matches. If Load has not run, the field is 0
            // and the first part of the arguments stays empty.
            switch (this._selectedFileType)
            {
                case valICC:
                    // Builds "/r1 <name> /f1 <path> /t1 0 /df1", with the name and path each
                    // passed through SetDoubleQuotes. The other case differs only in using /t1 1;
                    // the same pattern recurs in the two methods below.
                    strArgs1 = string.Format("/r1 {0} /f1 {1} /t1 0 /df1", CmsCommonUtils.SetDoubleQuotes(this._selectedFileRscName), CmsCommonUtils.SetDoubleQuotes(_selectedFilePath));      // CMYK
                    break;

                case valMes:
                    strArgs1 = string.Format("/r1 {0} /f1 {1} /t1 1 /df1", CmsCommonUtils.SetDoubleQuotes(this._selectedFileRscName), CmsCommonUtils.SetDoubleQuotes(_selectedFilePath));      // OutputProfile
                    break;
            }

            // Appends /do2 and the log folder, giving "<first part> /do2 /log <LogFolder>".
            strArgs02 = string.Format("{0} /do2 /log {1}", strArgs1, Logger.LogFolder);
            this.ExecuteGamutViewer(strArgs02);
        }

        /// <summary>
        /// Execute GamutViewer(compare with other file)
        /// </summary>
        private void GamutViewerExeDoComp()
        {
            string strArgs1 = "";
            string strArgs2 = "";
            string strArgs03 = "";

            switch (this._selectedFileType)
            {
                case valICC:
                    strArgs1 = string.Format("/r1 {0} /f1 {1} /t1 0 /df1", CmsCommonUtils.SetDoubleQuotes(this._selectedFileRscName), CmsCommonUtils.SetDoubleQuotes(_selectedFilePath));      // CMYK
                    break;

                case valMes:
                    strArgs1 = string.Format("/r1 {0} /f1 {1} /t1 1 /df1", CmsCommonUtils.SetDoubleQuotes(this._selectedFileRscName), CmsCommonUtils.SetDoubleQuotes(_selectedFilePath));      // OutputProfile
                    break;
            }

            // The target type comes from the CompareTargetFileType property. It uses the same 1/2
            // values, which map to /t2 0 or /t2 1.
            switch (this.CompareTargetFileType)
            {
                case valICC:
                    strArgs2 = string.Format("/r2 {0} /f2 {1} /t2 0 /df2", CmsCommonUtils.SetDoubleQuotes(this.CompareTargetRscName), _compareTargetFilePath);      // CMYK
                    break;

                case valMes:
                    strArgs2 = string.Format("/r2 {0} /f2 {1} /t2 1 /df2", CmsCommonUtils.SetDoubleQuotes(this.CompareTargetRscName), _compareTargetFilePath);      // OutputProfile
                    break;
            }

            // The result is "<first part> <second part> /log <LogFolder>". If either type matches
            // no case, its part is empty and only the other profile's flags remain.
            strArgs03 = string.Format("{0} {1} /log {2}", strArgs1, strArgs2, Logger.LogFolder);
            this.ExecuteGamutViewer(strArgs03);
        }

        /// <summary>
        /// Execute GamutViewer(compare with other file)
        /// </summary>
        private void GamutViewerExeDoCompOther()
        {
            string strArgs1 = "";
            string strArgs02 = "";

            switch (this._selectedFileType)
            {
                case valICC:
                    strArgs1 = string.Format("/r1 {0} /f1 {1} /t1 0 /df1", CmsCommonUtils.SetDoubleQuotes(this._selectedFileRscName), CmsCommonUtils.SetDoubleQuotes(_selectedFilePath));      // CMYK
                    break;

                case valMes:
                    strArgs1 = string.Format("/r1 {0} /f1 {1} /t1 1 /df1", CmsCommonUtils.SetDoubleQuotes(this._selectedFileRscName), CmsCommonUtils.SetDoubleQuotes(_selectedFilePath));      // OutputProfile
                    break;
            }

            // Same first part as in GamutViewerExeCompNone, but without /do2.
            strArgs02 = string.Format("{0} /log {1}", strArgs1, Logger.LogFolder);
            this.ExecuteGamutViewer(strArgs02);
        }

        /// <summary>
        /// Gamut Viewer Startup
        /// </summary>
        /// <param name="args"> Starting argument</param>
        private void ExecuteGamutViewer(string args)
        {

            //Dialog Lock
            this.LockDialogView();

            // Read here, before the thread starts, so the worker only uses the captured string.
            var gmtPath = this.GmtPath;

            // A separate thread blocks on WaitForExit so the UI thread stays free while the viewer
            // is open; the dialog stays locked for that whole time.
            new Thread(o =>
            {
                using (Process cmdP = new Process())
                {
                    try
                    {
                        cmdP.StartInfo.FileName = gmtPath; ;
                        cmdP.StartInfo.Arguments = args;
                        cmdP.Start();
                        cmdP.WaitForExit();
                        cmdP.Close();
                        cmdP.Dispose();

                        // When the viewer exits normally, the dialog is closed. Close must go
                        // through the view's dispatcher because this code runs on the worker
                        // thread.
                        if (this._factory.DialogView != null)
                        {
                            _factory.DialogView.Dispatcher.BeginInvoke(
                                new System.Action(() =>
                            {
                                _factory.DialogView.Close();
                            }));
                        }
                    }
                    catch (Exception e)
                    {
                        // If the process fails to start or wait, for example because the
                        // executable is missing, the message is logged. The dialog is then
                        // unlocked on the UI thread so the user can close it again.
                        Logger.Error("Exception Error in GamutViewerExeCompNone() Message:{0}", e.Message);
                        if (this._factory.DialogView != null)
                        {
                            _factory.DialogView.Dispatcher.BeginInvoke(
                                new System.Action(() =>
                            {
                                // DialogView Unlock
                                this.UnLockDialogView();
                            }));
                        }
                    }
                }
            }).Start();


        }

        /// <summary>
        /// Get the current locale.
        /// </summary>
        /// <returns>Returns current locale.
        /// If Japanese is selected, return "JPN", if English is selected, can be used in the execution of the Gamut Browser for "ENU".</returns>
        private string GetCurrentLocale()
        {
            switch (AppSettings.Current.CurrentLocale)
            {
                case "ja-JP":
                    return "JPN";
                case "en-US":
                    return "ENU";
                case "zh-CN":
                    return "CHS";
                case "zh-TW":
                    return "CHT";
                case "ko-KR":
                    return "KOR";
                case "th-TH":
                    return "THA";
                // The following languages are not supported by GamutViewer,
                // Set Japanese.
                case "fr-FR":
                case "de-DE":
                case "es-ES":
                case "pt-PT":
                case "ar":
                default:
                    return "JPN";
            }
        }


        /// <summary>
        /// lock GamutViewerDialog
        /// </summary>
        private void LockDialogView()
        {
            // Adds the invisible white border to the grid named LayoutRoot only once, guarded by
            // the Contains check. It spans 10 rows so it covers the layout and takes its input.
            // The cast below assumes DialogView is a ChildWindow; hiding its close button keeps
            // the dialog open while the viewer runs.
            Grid layoutRoot = _factory.DialogView.FindName("LayoutRoot") as Grid;
            if (layoutRoot != null
                && layoutRoot.Children.Contains(this._dialogViewLockObject) == false)
            {
                layoutRoot.Children.Add(this._dialogViewLockObject);
                Grid.SetRowSpan(this._dialogViewLockObject, 10);
            }
            ((ChildWindow)this._factory.DialogView).HasCloseButton = false;

        }

        /// <summary>
        /// unlock GamutViewerDialog
        /// </summary>
        private void UnLockDialogView()
        {
            // Collapses the cover border instead of removing it, then shows the close button
            // again.
            if (this._dialogViewLockObject != null)
            {
                this._dialogViewLockObject.Visibility = System.Windows.Visibility.Collapsed;
            }
            ((ChildWindow)this._factory.DialogView).HasCloseButton = true;
        }
    }
}
