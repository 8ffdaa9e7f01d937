using System;
using System.Collections.Generic;
using System.Linq;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.Services;
using VELDEVAN.PrintService;
using System.Collections.ObjectModel;
using VELDEVAN.Framework.Models.FileSelection;
using System.IO;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Job;
using VELDEVAN.Foundation;
using System.Windows;
using VELDEVAN.Framework.Queue;
using VELDEVAN.Foundation.Resources;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// One instance serves one import dialog for the resource type and set given to the
    /// constructor. nRecType is fixed there and decides the template requirement, the name-empty
    /// message, the log type, whether a progress dialog is shown and where the folder is
    /// remembered. The per-batch state lives in fields, which the asynchronous callbacks of each
    /// file step read and change in turn.
    /// </summary>
    public class JobResImportCommonModel : PropsDialogModel
    {
        #region Members

        /// <summary>
        /// Resource type as the integer value of SettingCommonModel.JOB_RESOURCE_ID. It indexes
        /// ResourceName_Import_Empty, is the key into JobResImpLogType, is sent as the type in the
        /// server import and cancel calls, and is the event id in ListRefresh, so all of these must
        /// follow the same numbering.
        /// </summary>
        public int nRecType;

        #endregion

        #region Fields

        /// <summary>
        /// Name of the resource set the files go into. It is sent with every import request, shown
        /// as extra text when the server reports a set-name error, and is replaced when
        /// JobRecSetIndex is given a new index.
        /// </summary>
        private string _JobRecSetName = "";
        /// <summary>
        /// Busy text shown until an import path replaces it with the formatted done and total
        /// counts.
        /// </summary>
        private string _busyStateText = ApplicationStrings.dialogView_busyIndicator_wait_lbl;
        // BUSY TEXT
        public string BusyStateText
        {
            get { return _busyStateText; }
            // The change event is raised on every set, even when the value is the same.
            set
            {
                _busyStateText = value;
                OnPropertyChanged("BusyStateText");
            }
        }

        /// <summary>
        /// Starts true. Both import paths set it to false before they compute a real percentage,
        /// and nothing in this class sets it back to true.
        /// </summary>
        private bool _isIndeterminate = true;
        // ISINDETERMINATE
        public bool IsIndeterminateBusyState
        {
            get { return _isIndeterminate; }
            set
            {
                _isIndeterminate = value;
                OnPropertyChanged("IsIndeterminateBusyState");
            }
        }

        /// <summary>
        /// Percentage of files finished. The formula used in both import paths keeps it between 0
        /// and 100.
        /// </summary>
        private int _busyStateProgressValue;

        // BUSY PROGRESS VALUE
        public int BusyStateProgressValue
        {
            get { return _busyStateProgressValue; }
            set
            {
                _busyStateProgressValue = value;
                OnPropertyChanged("BusyStateProgressValue");
            }
        }

        #endregion

        /// <summary>
        /// Template names copied once in the constructor from QueueInfo.Current.Templates. Only the
        /// names are kept, so later changes to the queue templates do not show up here, and the
        /// TemplateAll setter discards any assigned value.
        /// </summary>
        private ObservableCollection<string> _TemplateAll = new ObservableCollection<string>();
        /// <summary>
        /// Passed unchanged to the progress factory and to every cancel request; this class never
        /// changes it.
        /// </summary>
        private uint _iotId = 1;

        /// <summary>
        /// Where the selected files live. Together with ServiceBase.IsLoopback it chooses between
        /// the upload path and the direct server path in Apply and decides whether the size limit
        /// in SelectedFileNameCheck applies. StoreFolderSettings saves it per resource type.
        /// </summary>
        public FileSelectionSourceType SourceType = FileSelectionSourceType.Server;
        /// <summary>
        /// Folder joined to each file name by plain string concatenation, with no separator added,
        /// both for FileInfo and for the path sent to the server. It must therefore already end
        /// with a separator.
        /// </summary>
        public string SelectedFolderPath = string.Empty;
        /// <summary>
        /// File names relative to SelectedFolderPath, in the order they are validated and imported.
        /// Apply refuses an empty list before any check.
        /// </summary>
        public List<string> SelectedFiles = new List<string>();
        // For multi-import
        private List<string> _fileNames;
        // Last imported resource
        private string _lastImportedResource = string.Empty;

        /// <summary>
        /// Sent as the overwrite flag of every import request. It becomes true when the user picks
        /// overwrite, is cleared after each successful file unless "same way" was ticked, and is
        /// reset at the end of a successful batch and again at each Apply.
        /// </summary>
        private bool _bOverwriteAll;

        /// <summary>
        /// Number of files that passed validation, fixed for the batch. The remaining count is
        /// _fileNames.Count, so the number of finished files is _totalCount - _fileNames.Count
        /// throughout the import paths.
        /// </summary>
        private int _totalCount;

        /// <summary>
        /// Last value of the "same way" option on a skip or overwrite question. While it is true,
        /// later conflicts and errors in the batch are handled like the earlier answer, and no
        /// question is asked.
        /// </summary>
        private bool unShowAsk;

        /// <summary>
        /// Stores the type and set name, finds the set's position in ResourceInfo.Items, copies the
        /// queue template names and decides whether the template selector is visible. The index is
        /// written to the backing field directly, so the JobRecSetIndex setter, which would replace
        /// the set name from another list, does not run here.
        /// </summary>
        public JobResImportCommonModel( int type , string recset)
        {
            nRecType = type;
            _JobRecSetName = recset;
            // The index stays -1 when no set has this name.
            for (int i = 0, n = ResourceInfo.Items.Count; i < n; i++)
            {
                // string.CompareTo is a culture-sensitive comparison, and 0 means the names are
                // equal under the current culture. The first match wins because of the break.
                if (ResourceInfo.Items[i].Name.CompareTo( _JobRecSetName ) == 0)
                {
                    this._JobRecSetIndex = i;
                    OnPropertyChanged("JobRecSetIndex");
                    break;
                }
            }
            
            // Gets the Queue template group
            foreach (var tmpl in QueueInfo.Current.Templates)
            {
                _TemplateAll.Add(tmpl.Name);
            }

            // The template selector is shown only for the types whose DataCheck requires a
            // template.
            if ((nRecType == (int)SettingCommonModel.JOB_RESOURCE_ID.WATERMARK) ||
                (nRecType == (int)SettingCommonModel.JOB_RESOURCE_ID.FORM) ||
                (nRecType == (int)SettingCommonModel.JOB_RESOURCE_ID.SPECIAL_TONER))
            {
                // Visibility is decided once here from the type; the property setter later raises
                // no change notice, so this value is what the view first sees.
                _IsVisibilityTemplate = Visibility.Visible;
            }
            else
            {
                _IsVisibilityTemplate = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Nothing is loaded; the caller is told success at once, and all data comes from the
        /// constructor and the shared lists.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Runs the whole import for the current selection. completed gets false when DataCheck
        /// fails, the file list is empty, name validation fails or a fatal error ends the batch,
        /// and true when the batch finishes or the user stops it after it has started.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            Boolean needImport = true;
            int nErrorCode = 0;
            // The folder is saved before any check, so it is remembered even when the import is
            // then refused.
            StoreFolderSettings();
            // DataCheck errors always stop the import. viewMessage only shows the message and
            // returns false.
            nErrorCode = this.DataCheck(this.SelectedFolderPath);
            if (nErrorCode != 0 )
            {
                // With the check failed, needImport turns false and the else branch at the end
                // reports false to the caller.
                needImport = this.viewMessage(nErrorCode);
            }

            // File list
            _fileNames = new List<string>();

            // A fresh _fileNames list is needed before SelectedFileNameCheck, which appends to it,
            // so a previous batch's leftovers are not imported again.
            if (needImport)
            {
                // A folder may be chosen with no file ticked. That case is refused here before any
                // check or upload.
                if ( this.SelectedFiles.Count == 0 )
                {
                    // The caller's completed is called only after the user presses OK on this
                    // error.
                    AsyncMessage.ShowErrorMessage(( sender, result ) => {if (result.result == AsyncMessageResult.OK) {completed(false);}},
								 "jobRes_ResourceName_Import_Empty");
                    return;
                }

                // Validation runs before any upload or registration. On failure the dialog gets
                // false and nothing is imported; on success the lambda goes on to set up the
                // batch.
                SelectedFileNameCheck( (result, strRscNames) =>
                {
                    if (!result)
                    {
                        completed(false);
                        return;
                    }
                    // Init Progress
                    _bOverwriteAll = false;
                    unShowAsk = false;
                    _lastImportedResource = string.Empty;
                    _totalCount = _fileNames.Count;
                    // Clearing the factory makes ImportResource build a new one for the first
                    // file, with a new progress dialog for the types that have one.
                    _jobresProgressFactory = null;
                    // Trailing commas are trimmed before the names are put into the log message.
                    strRscNames = strRscNames.TrimEnd(',');
                    // When more than five files are involved, the count of the rest is added. For
                    // example, 8 files gives a remainder of 3.
                    if (_totalCount > 5)
                    {
                        strRscNames = string.Format(MessageStrings.Resource_ConsoleLog_Operate_RscNames, 
                                                                strRscNames, (_totalCount - 5));
                    }

                    // Only types present in the log table are written to the console log.
                    if (JobResImpLogType.ContainsKey(nRecType))
                    {
                        // The entry is written before the import starts, so it is logged even if
                        // every file later fails.
                        ConsoleLogGenerator.Current.AddLog(JobResImpLogType[nRecType], strRscNames);
                    }
                    
                    // Only a client source on a non-loopback connection needs an upload first. On
                    // loopback the client path is also readable by the server, so the server-side
                    // import is used with the same path.
                    if (SourceType == FileSelectionSourceType.Client && !ServiceBase.IsLoopback)
                    {
                        // The upload path handles one file per call and calls itself again for the
                        // next one until _fileNames is empty.
                        ImportResourceFromClient(completed);
                    }
                    else
                    {
                        // The server reads each file from SelectedFolderPath itself, so nothing is
                        // uploaded on this path.
                        this.ImportResourceFromServer(completed);
                    }
                });
            }
            else
            {
                // Reached after a DataCheck error; no file is validated or imported.
                completed(false);
            }
        }

        /// <summary>
        /// Checks each selected file in order and calls completed once: with false at the first
        /// failure, or with true inside the last iteration when every file passed. With an empty
        /// SelectedFiles the callback would never run, which Apply rules out before calling. Files
        /// are appended to _fileNames as they are reached, so Apply must have replaced that list
        /// beforehand.
        /// </summary>
        private void SelectedFileNameCheck(Action<bool, string> completed)
        {
            var result = true;
            var completeCount = 0;
            string strRscName = string.Empty;

            foreach (var file in SelectedFiles)
            {
                // File path
                FileInfo fi = new FileInfo(SelectedFolderPath + file);
                if (SourceType == FileSelectionSourceType.Client && !ServiceBase.IsLoopback)
                {
                    // 4294967295 bytes is 2^32 - 1, one byte under 4 GiB. Files at or above that
                    // size are refused, but only when they must be uploaded, which is for the
                    // client source on a non-loopback connection. On the first refusal the whole
                    // check stops and no file is imported.
                    if (fi.Length > 4294967295L)
                    {
                        // The size error is shown with no callback, and completed(false) follows
                        // at once without waiting for the user.
                        AsyncMessage.ShowErrorMessage(null, "common_upload_filesize_max_error", file);
                        completed(false, strRscName);
                        return;
                    }
                }
                // _fileNames collects files as they pass, and later drives the import queue.
                _fileNames.Add(file);

                // A new validator for each file keeps one file's errors apart from the next
                // file's.
                var validator = new PropertyValidator();
                string resName = string.Empty;
                // A single file takes the name typed by the user. In a batch each resource is
                // named after its file without the extension.
                if (SelectedFiles.Count == 1)
                {
                    // With one file the typed name is used as it is, so the checks below apply to
                    // exactly what the user entered.
                    resName = _JobRecListName;
                }
                else
                {
                    // The name is cut at the last dot. For example, "logo.v2.frm" gives "logo.v2".
                    // A file name without a dot is taken whole.
                    resName = file.LastIndexOf('.') < 0 ? file : file.Substring(0, file.LastIndexOf('.'));// FileName without extension
                }
                // Length check
                validator.ValidateStringLength(resName, 48,"jobRscName_length_invalid");
                // Empty check
                String messageCode = ResourceName_Import_Empty[nRecType];
                // The mandatory-name message is looked up on the line above by nRecType, which
                // needs nRecType to lie between 0 and 18, the 19 entries of
                // ResourceName_Import_Empty; a larger type value throws there.
                validator.ValidateMandatory(resName, messageCode);
                // Char valid
                validator.ValidateProhibitCharacters(resName, "\\/:*?\"<>|", "jobRscName_invalid");
                // Space check
                int len = resName.Length;
				// Each space is tested for its position, and the loop stops at the first one found
				// at an edge.
				for (int index = 0; index < len; index++)
				{
					var c = resName[index];
					if (c.CompareTo(' ') == 0)
					{
						// Spaces are allowed inside a name but not as the first or last character.
						// For example, " a" and "a " are refused, and "a b" is accepted.
						if ((index == 0) || ((index + 1) == len))
						{
							// The break keeps this to one error entry even when the name both
							// starts and ends with a space, as in " a ".
							validator.AddErrorString("jobRscName_halfspace_invalid");
							break;
						}
					}
				}
	            // Comment check
                validator.ValidateStringLength(JobRecListCommentProp, 80, "jobRscComment_length_invalid");

                // The first file that fails validation ends the check with false. Later files are
                // not examined.
                if (validator.ShowResult() != ValidationResult.OK)
                {
                    result = false;
                    completed(result, strRscName);
                    return;
                }

                // completeCount counts only files that passed, so it can reach SelectedFiles.Count
                // only when every file did.
                completeCount = completeCount + 1;
                // The callback runs once, after the last file has passed.
                if (completeCount == SelectedFiles.Count)
                {
                    // For example, with 3 files the callback runs inside the third iteration,
                    // after that file's checks have passed.
                    completed(result, strRscName);
                }
            }
        }
        
        /// <summary>
        /// Setting the name here neither updates JobRecSetIndex nor raises a change notice.
        /// </summary>
        public string JobRecSetName
        {
            get { return _JobRecSetName; }
            set
            {
                _JobRecSetName = value;
            }
        }

		/// <summary>
		/// Position in ImportJobRecSetAll; -1 means the constructor found no set with the given
		/// name.
		/// </summary>
		public int JobRecSetIndex
		{
            get { return _JobRecSetIndex; }
            set
            {
                int ix = value;
                // Negative values and the current index are ignored. Any other value also replaces
                // the set name from the list at that index.
                if (ix >= 0 && ix != _JobRecSetIndex)
                {
                    _JobRecSetIndex = ix;
                    // A new index also replaces the set name the next import will use. Only
                    // JobRecSetName is announced; no change notice is raised for JobRecSetIndex
                    // itself.
                    this._JobRecSetName = ImportJobRecSetAll[ix].ResourceSetName;
                    OnPropertyChanged("JobRecSetName");
                }
            } 
		}

        /// <summary>
        /// Live view of the shared resource set list in ResourceSetInfo.Current. The setter ignores
        /// assignments, so a binding cannot replace the list.
        /// </summary>
        public ObservableCollection<Framework.ResourceSet.Models.ResourceSetItemModel> ImportJobRecSetAll
        {
            get
            {
                // The list comes from ResourceSetInfo rather than from ResourceInfo.Items, which
                // the constructor searched.
                return Framework.ResourceSet.ResourceSetInfo.Current.RscSetList;
            }
            set
            {
            }
        }

        /// <summary>
        /// Suffixes are indexed by recipe type value, so the order must follow the type numbering.
        /// </summary>
        private string[] ChangeSufix =
            new string[] { ""/*item*/, ""/*102*/, ".imp"/*Imposition*/, ".nrm"/*Normalizer*/,
							 ".trp"/*Trapping*/, ".pft"/*User Regist Mark*/, ".wmk"/*Watermark*/,".stp"/*Special Toner*/,
							 ""/*PDL*/, ".frm"/*Form*/, ""/*JobTemplate*/, ""/*Printing Queue*/,
							 ""/*PDF Post Script*/, ""/*Beftset*/, ".pgn"/*Pagination*/,
                             ".cmm"/*Custom Note*/,".omm"/*Note*/,".clp"/*Color Patch*/ };
   		// Job recipe list
		private string _JobRecListName = "";
        /// <summary>
        /// The name used when exactly one file is selected. SelectedFileNameCheck and both import
        /// paths read the backing field, and only in that one-file case; in a batch each name comes
        /// from its file.
        /// </summary>
        public string JobRecListNameProp
		{
            get { return _JobRecListName; }
            set
            {
                _JobRecListName = value;
                // Input longer than RESOURCE_NAME_LENGTH is cut, not refused.
                if (_JobRecListName.Length > TextInputFilter.RESOURCE_NAME_LENGTH)
                {
                    // The cut happens before validation, so the later 48-character length check
                    // sees at most RESOURCE_NAME_LENGTH characters of typed input.
                    _JobRecListName = _JobRecListName.Substring(0, TextInputFilter.RESOURCE_NAME_LENGTH);
                }
            }
		}

		// Job recipe list
		private string _JobRecListCommentProp = "";
        /// <summary>
        /// Comment sent with every file of the batch. It is not cut here; SelectedFileNameCheck
        /// refuses more than 80 characters for each file.
        /// </summary>
        public string JobRecListCommentProp
		{
            get { return _JobRecListCommentProp; }
            set
            {
                _JobRecListCommentProp = value;
            }
		}

        /// <summary>
        /// The setter discards assignments; the list is filled only in the constructor.
        /// </summary>
        public ObservableCollection<string> TemplateAll
        {
            get { return _TemplateAll; }
            set
            {
            }
        }

        private string _TemplateName = string.Empty;
        /// <summary>
        /// Sent with every import request. It starts as string.Empty, and DataCheck refuses an
        /// empty value for the types that need a template.
        /// </summary>
        public string TemplateName
		{
            get { return _TemplateName; }
            set
            {
                _TemplateName = value;
            }
		}

        private int _TemplateIndex = -1;
		/// <summary>
		/// Kept for the view; the import request sends TemplateName, not this index.
		/// </summary>
		public int TemplateIndex
		{
			get { return _TemplateIndex; }
            set
            {
                _TemplateIndex = value;
            }
		} 

        private Visibility _IsVisibilityTemplate = Visibility.Collapsed;
		/// <summary>
		/// Set by the constructor from the type; the setter raises no change notice.
		/// </summary>
		public Visibility IsVisibilityTemplate
		{
			get { return _IsVisibilityTemplate; }
			set { _IsVisibilityTemplate = value; }
		} 
        
        /// <summary>
        /// Messages are indexed by recipe type value, so the order must follow the type numbering.
        /// </summary>
        private string[] ResourceName_Import_Empty = new string[] { ""/*item*/, ""/*102*/, "jobRes_ResourceName_Import_Empty_Imp", ""/*Normalizer*/,
							 "jobRes_ResourceName_Import_Empty_Trp", ""/*User Regist Mark*/, "jobRes_ResourceName_Import_Empty_Wmk","jobRes_ResourceName_Import_Empty_Stp",
							 ""/*PDL*/, "jobRes_ResourceName_Import_Empty_Frm", ""/*JobTemplate*/, ""/*Printing Queue*/,
							 ""/*PDF Post Script*/, ""/*Beftset*/, "jobRes_ResourceName_Import_Empty_Pgn",
                             "jobRes_ResourceName_Import_Empty_Cmm","jobRes_ResourceName_Import_Empty_Omm","jobRes_ResourceName_Import_Empty_Clp","jobRes_ResourceName_Import_Empty_LCDS" };

        /// <summary>
        /// The comment field is hidden only for the LCDS type. The comment length check still runs
        /// on whatever JobRecListCommentProp holds.
        /// </summary>
        public Visibility IsVisibilityComment
        {
            get
            {
                if (nRecType == (int)SettingCommonModel.JOB_RESOURCE_ID.LCDS)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Maps 11 resource types to their console log entry type. Apply writes a log entry only
        /// when nRecType is a key here; NORMALIZER and PDF_PREFLIGHT, which StoreFolderSettings
        /// does handle, are not keys.
        /// </summary>
        private Dictionary<int, ConsoleLogType> JobResImpLogType = new Dictionary<int, ConsoleLogType>
        {
            { (int)SettingCommonModel.JOB_RESOURCE_ID.IMPOSITION, ConsoleLogType.JobResourceImportImposition}          ,
            { (int)SettingCommonModel.JOB_RESOURCE_ID.TRAPPING, ConsoleLogType.JobResourceImportTrapping}              ,
            { (int)SettingCommonModel.JOB_RESOURCE_ID.USER_REGISTMARK, ConsoleLogType.JobResourceImportUserRegistMark}       ,
            { (int)SettingCommonModel.JOB_RESOURCE_ID.WATERMARK, ConsoleLogType.JobResourceImportWatermark}                ,
            { (int)SettingCommonModel.JOB_RESOURCE_ID.FORM, ConsoleLogType.JobResourceImportForm}                   ,
            { (int)SettingCommonModel.JOB_RESOURCE_ID.PAGINATION, ConsoleLogType.JobResourceImportBackground}              ,
            { (int)SettingCommonModel.JOB_RESOURCE_ID.CUSTOM_NOTE, ConsoleLogType.JobResourceImportCustomNote}              ,
            { (int)SettingCommonModel.JOB_RESOURCE_ID.NOTE, ConsoleLogType.JobResourceImportNote}                          ,
            { (int)SettingCommonModel.JOB_RESOURCE_ID.COLOR_PATCH, ConsoleLogType.JobResourceImportColorPatch}              ,
            { (int)SettingCommonModel.JOB_RESOURCE_ID.SPECIAL_TONER, ConsoleLogType.JobResourceImportSpecialToner}          ,
            { (int)SettingCommonModel.JOB_RESOURCE_ID.LCDS, ConsoleLogType.JobResourceImportLcds}                          ,
        };


		// Import RecipeCommon Error
        private enum IMPORT_ERROR_ID : int
        {
            /// <summary>
            /// DataCheck returns one of these codes, or 0 for no error, and viewMessage turns each
            /// code into a type-specific message key.
            /// </summary>
            JOB_RESOURCE_ALREADY = 7080,
            INPUT_JOB_RESOURCE_NAME = 7081,
            NOT_SELECT_FILE = 7082,
            NOT_SELECT_TEMPLATE = 7083,
            NOT_SELECT_FOLDER = 7084,
        };

        /// <summary>
        /// Progress status
        /// </summary>
		private enum PROGRESS_STATUS : int
		{
			/// <summary>
			/// Status values reported by the progress dialog. ProgressShow turns each one into a
			/// Utils.ReturnCode value, except DISKFULL, which is passed on as its own number.
			/// </summary>
			CEP_JOBRESOURCE_CREATE_END			    = 0,
			CEP_JOBRESOURCE_CREATE_RUN			    = 1,
			CEP_JOBRESOURCE_CREATE_CANCEL		    = 2,
			CEP_JOBRESOURCE_CREATE_CANCEL_FAIL	    = 3,
			CEP_JOBRESOURCE_CREATE_ERROR		    = 4,
			/// <summary>
			/// This value is used twice: as a dialog status in ProgressShow and, cast to
			/// Utils.ReturnCode, as a case in both error switches.
			/// </summary>
			CEP_JOBRESOURCE_CREATE_DISKFULL		    = 36,
			CEP_JOBRESOURCE_CREATE_OUT_OF_PAGE_RANGE= 55,
            CEP_JOBRESOURCE_CREATE_NO_PAGE          = 56,
            CEP_JOBRESOURCE_LCDS_CNV_NO_FRM_RESOURCE = 2002,
		}

        /// <summary>
        /// Imports the head of _fileNames by uploading it to a temporary folder for this client and
        /// then registering it through ImportResource. Each outcome either removes the head and
        /// calls this method again for the next file, calls it again with the same head after an
        /// overwrite answer, or ends the batch by closing the progress dialog, calling completed
        /// and refreshing the list.
        /// </summary>
        private void ImportResourceFromClient(Action<bool> completed)
        {
            bool bOverwrite = false;
            // The file at the head of _fileNames is the one handled in this call; it stays at the
            // head until it is finished or skipped.
            FileInfo fi = new FileInfo(SelectedFolderPath + _fileNames[0]);
            string resName = string.Empty;

            // A single file takes the name typed by the user. In a batch each resource is named
            // after its file.
            if (_totalCount == 1)
            {
                resName = _JobRecListName;
            }
            else
            {
                // In a batch the name is derived the same way as in SelectedFileNameCheck, so it
                // matches the name that was validated.
                resName = _fileNames[0].LastIndexOf('.') < 0 ? _fileNames[0] : _fileNames[0].Substring(0, _fileNames[0].LastIndexOf('.'));// FileName without extension
            }

            // Do not start new import if cancellation is in progress
            if (_jobresProgressFactory != null && _jobresProgressFactory.Canceled)
            {
                // Terminate the progress ui
                _jobresProgressFactory.Canceled = false;
                // This check runs before the next file is opened, so a cancel pressed during the
                // previous file stops the batch here. Canceled is cleared first so a later check
                // does not report the same cancel again.
                AsyncMessage.ShowInformationMessage((sender, result) =>
                {
                    if (result.result == AsyncMessageResult.OK)
                    {
                        completed(true);
                        if (_lastImportedResource != string.Empty)
                        {
                            ListRefresh(_lastImportedResource);
                        }
                    }
                }, "jobRes_ResourceList_Cancel_Import", resName);
                return;
            }

            try
            {
                // FileStream errors land in the catches below. Access denied gets its own message,
                // and anything else is reported as file not found.
                FileStream fs = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read);
                // The temporary upload folder is keyed by the client id, so clients do not
                // overwrite each other's uploads.
                var tempfilepath = "/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/";
                // The file goes to the per-client folder under its own name, and the later import
                // request passes only fi.Name with isLocal false. The progress callback ignores
                // its values, so no upload progress is shown.
                ServiceLocator.File.Upload(tempfilepath + fi.Name, fs,
                    (progress, curr, total) =>{},
                    (result_upload) =>
                    {
                        // The stream is released once the upload reports back, whatever the
                        // result.
                        fs.Dispose();
                        // Only a successful upload goes on to registration; any other result ends
                        // the batch in the else branch below with false.
                        if (result_upload == ServiceResult.OK)
                        {
                            // No need to import more resource if cancelled
                            if (_jobresProgressFactory != null && _jobresProgressFactory.Canceled)
                            {
                                // Terminate the progress ui
                                _jobresProgressFactory.Canceled = false;
                                // A cancel set while the upload was running is caught here, before
                                // registration starts for this file.
                                AsyncMessage.ShowInformationMessage((sender, r) =>
                                {
                                    if (r.result == AsyncMessageResult.OK)
                                    {
                                        if (_jobresProgressFactory != null)
                                        {
                                            _jobresProgressFactory.AutoClose = true;
                                            _jobresProgressFactory.CloseDialog(() => { });
                                        }
                                        completed(true);
                                        if (_lastImportedResource != string.Empty)
                                        {
                                            ListRefresh(_lastImportedResource);
                                        }
                                    }
                                }, "jobRes_ResourceList_Cancel_Import", resName);
                                // The temporary folder is removed right away, without waiting for
                                // the user to close the message, and the removal result is
                                // ignored.
                                ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/", result => { });
                                return;
                            }
                            else
                            {
                                // The position passed in is the number of files already finished,
                                // (total - remaining). For example, the third of 5 files is passed
                                // as 2.
                                ImportResource(fi.Name, resName, false, _totalCount - _fileNames.Count, _totalCount, (saveResult, errDetail, targetName) =>
                                {
                                    // Extra debug output is written only for the LCDS type.
                                    if (nRecType == (int)SettingCommonModel.JOB_RESOURCE_ID.LCDS)
                                    {
                                        Logger.Debug("saveResult = |{0}|, errDetail = |{1}|, targetName = |{2}|", saveResult, errDetail, targetName);
                                    }
                                    if (!saveResult)
                                    {
                                        string msg = "jobRes_Resource_Import_Regist_Error";
                                        string extMsg = string.Empty;
                                        // The error code is turned into a message key and optional
                                        // extra text. Only CJ_RESOURCE_EXIST sets bOverwrite, so
                                        // only a name conflict leads to an overwrite question;
                                        // every other code is handled as an error below.
                                        switch ((Utils.ReturnCode)errDetail)
                                        {
                                            case Utils.ReturnCode.CJ_RESOURCE_EXIST:
                                                bOverwrite = true;
                                                msg = "common_resource_import_already_exist";
                                                break;
                                            case Utils.ReturnCode.CJ_RESOURCE_SETNAME_ERROR:
                                                bOverwrite = false;
                                                msg = "jobRes_ResourceList_Recset_NotExist_Import_Error";
                                                // The set name is passed as extra text so the
                                                // message can name the set that was not found.
                                                extMsg = _JobRecSetName;
                                                break;
                                            case Utils.ReturnCode.CPE_RESOURCE_RESCHANGE_ERR:
                                                bOverwrite = false;
                                                msg = "jobRes_ResourceList_Modify_NG_Import_Error";
                                                break;
                                            case Utils.ReturnCode.CPE_CM_JOB_RESOURCE_LOCKED:
                                                bOverwrite = false;
                                                msg = "jobRes_ResourceList_RscLocked_Import_Error";
                                                break;
                                            case Utils.ReturnCode.CJ_RESOURCE_MAX_ERROR:
                                                bOverwrite = false;
                                                msg = "jobRes_ResourceList_MaxEntry_Import_Error";
                                                break;
                                            case Utils.ReturnCode.CJ_RESOURCE_VERSION_NOT_COMPATIBLE:
                                                bOverwrite = false;
                                                msg = "jobRes_ResourceList_MissMatchVersion_Import_Error";
                                                break;
                                            case Utils.ReturnCode.CM_CANCEL:
                                                bOverwrite = false;
                                                msg = "jobRes_ResourceList_Cancel_Import";
                                                break;
                                            case Utils.ReturnCode.CJ_RESOURCE_TYPE_ERROR:
                                                bOverwrite = false;
                                                msg = "jobRes_ResourceList_RscType_Import_Error";
                                                // The "continue with next" hint is only added while
                                                // other files remain after this one.
                                                if (_fileNames.Count > 1)
                                                {
                                                    extMsg = MessageStrings.jobProps_confirm_next_import;
                                                }
                                                break;
                                            case Utils.ReturnCode.CJ_RESOURCE_LCDS_CNV_NO_FRM_RESOURCE:
                                                bOverwrite = false;
                                                msg = "jobRes_ResourceList_Lcds_Cnv_No_Frm_Import_Error";
                                                break;
                                            // The disk-full progress status (36) is cast into the
                                            // return-code space. This matches the raw value that
                                            // ProgressShow passes on for disk full.
                                            case (Utils.ReturnCode)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                                                bOverwrite = false;
                                                msg = "jobRes_ResourceList_DiskFull_Import_Error";
                                                break;
                                            case Utils.ReturnCode.CM_PD_OUT_OF_PAGE_RANGE:
                                                bOverwrite = false;
                                                msg = "jobRes_ResourceList_OutOfPage_Import_Error";
                                                break;
                                            case Utils.ReturnCode.CM_NO_PAGE:
                                                bOverwrite = false;
                                                msg = "jobRes_ResourceList_NoPage_Import_Error";
                                                break;
                                            case Utils.ReturnCode.CM_CANCEL_FAIL:
                                                bOverwrite = false;
                                                msg = "jobRes_ResourceList_Cancel_Import_Error";
                                                break;
                                            default:
                                                bOverwrite = false;
                                                msg = "jobRes_Resource_Import_Regist_Error";
                                                break;
                                        }

                                        // With more files left, the user may skip or stop. With
                                        // only this file, an error ends the batch.
                                        if (_fileNames.Count > 1)
                                        {
                                            // A name conflict while more files are left: the user
                                            // is asked whether to overwrite, skip or stop, unless
                                            // "same way" was ticked earlier in this batch.
                                            if (bOverwrite)
                                            {
                                                if (!unShowAsk)
                                                {
                                                    // Second means overwrite this file, Third means skip
                                                    // it, and any other answer stops the batch. The
                                                    // "same way" tick is stored first, so it applies to
                                                    // whichever answer was given.
                                                    AsyncMessage.ShowQuestionMessageWithOption((sender, r) =>
                                                    {
                                                        unShowAsk = r.sameway;
                                                        if (r.result == AsyncMessageResult.Second)
                                                        {
                                                            _bOverwriteAll = true;
                                                            // The current file stays at the head of _fileNames,
                                                            // so calling again retries the same file with
                                                            // overwrite on.
                                                            ImportResourceFromClient(completed);
                                                            return;
                                                        }
                                                        if (r.result == AsyncMessageResult.Third)
                                                        {
                                                            _bOverwriteAll = false;
                                                            // Skipping removes the head and then either ends the
                                                            // batch or moves on to the next file.
                                                            _fileNames.RemoveAt(0);
                                                            // Close if no more files exist
                                                            if (_fileNames.Count == 0)
                                                            {
                                                                if (_jobresProgressFactory != null)
                                                                {
                                                                    _jobresProgressFactory.AutoClose = true;
                                                                    _jobresProgressFactory.CloseDialog(() => { });
                                                                }
                                                                completed(true);
                                                                if (_lastImportedResource != string.Empty)
                                                                {
                                                                    ListRefresh(_lastImportedResource);
                                                                }
                                                                ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/", removeResult => { });
                                                            }
                                                            else
                                                            {
                                                                if (_jobresProgressFactory != null)
                                                                {
                                                                    // For example, with 5 files in total and 3 left
                                                                    // after the removal, the dialog shows 2 done and the
                                                                    // next file's name.
                                                                    _jobresProgressFactory.CurrentCount = _totalCount - _fileNames.Count;
                                                                    _jobresProgressFactory.ResName = _fileNames[0];
                                                                }
                                                                ImportResourceFromClient(completed);// Import the next resource
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Close if cancel 
                                                            if (_jobresProgressFactory != null)
                                                            {
                                                                // Stopping closes the progress dialog and still
                                                                // reports true to the caller; the list refresh
                                                                // selects the last imported resource if any file got
                                                                // through.
                                                                _jobresProgressFactory.AutoClose = true;
                                                                _jobresProgressFactory.CloseDialog(() => { });
                                                            }
                                                            completed(true);
                                                            if (_lastImportedResource != string.Empty)
                                                            {
                                                                ListRefresh(_lastImportedResource);
                                                            }
                                                            ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/", removeResult => { });
                                                        }
                                                    }, msg, targetName);
                                                }
                                                else
                                                {
                                                    // "Same way" was chosen earlier, so the conflict is
                                                    // overwritten or skipped without asking again.
                                                    if (!_bOverwriteAll)
                                                    {
                                                        // The removal leaves at least one file, because this
                                                        // branch needs more than one, so reading
                                                        // _fileNames[0] below stays within the list.
                                                        _fileNames.RemoveAt(0);
                                                        if (_jobresProgressFactory != null)
                                                        {
                                                            _jobresProgressFactory.CurrentCount = _totalCount - _fileNames.Count;
                                                            _jobresProgressFactory.ResName = _fileNames[0];
                                                        }
                                                    }
                                                    // With _bOverwriteAll true this retries the same
                                                    // file with overwrite on; otherwise it starts the
                                                    // next file.
                                                    ImportResourceFromClient(completed);
                                                }
                                            }
                                            else
                                            {
                                                if (!unShowAsk)
                                                {
                                                    // A cancel ends the batch instead of offering
                                                    // "next". The dialog is only shown when the factory
                                                    // still reports the cancel.
                                                    if (errDetail == (int)Utils.ReturnCode.CM_CANCEL)
                                                    {
                                                        // Terminate the progress ui
                                                        if (_jobresProgressFactory.Canceled)
                                                        {
                                                            // Canceled is cleared before the message, so the
                                                            // next cancel check does not report this cancel a
                                                            // second time.
                                                            _jobresProgressFactory.Canceled = false;
                                                            AsyncMessage.ShowInformationMessage((sender, r) =>
                                                            {
                                                                if (r.result == AsyncMessageResult.OK)
                                                                {
                                                                    if (_jobresProgressFactory != null)
                                                                    {
                                                                        _jobresProgressFactory.AutoClose = true;
                                                                        _jobresProgressFactory.CloseDialog(() => { });
                                                                    }
                                                                    completed(true);
                                                                    if (_lastImportedResource != string.Empty)
                                                                    {
                                                                        ListRefresh(_lastImportedResource);
                                                                    }
                                                                }
                                                            }, msg, targetName);
                                                            ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/", removeResult => { });
                                                            return;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Second moves on to the next file and Third stops
                                                        // the batch. targetName and extMsg are passed on as
                                                        // message arguments, and the "same way" tick is
                                                        // stored before either choice is acted on.
                                                        AsyncMessage.ShowWarningMessageWithCustomArgsOption((sender, r) =>
                                                        {
                                                            unShowAsk = r.sameway;
                                                            if (r.result == AsyncMessageResult.Second)
                                                            {
                                                                // The failed file is dropped; it is not retried
                                                                // later in the batch.
                                                                _fileNames.RemoveAt(0);
                                                                // Close if no more files exist
                                                                if (_fileNames.Count == 0)
                                                                {
                                                                    if (_jobresProgressFactory != null)
                                                                    {
                                                                        _jobresProgressFactory.AutoClose = true;
                                                                        _jobresProgressFactory.CloseDialog(() => { });
                                                                    }
                                                                    completed(true);
                                                                    if (_lastImportedResource != string.Empty)
                                                                    {
                                                                        ListRefresh(_lastImportedResource);
                                                                    }
                                                                    ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/", removeResult => { });
                                                                }
                                                                else
                                                                {
                                                                    if (_jobresProgressFactory != null)
                                                                    {

                                                                        _jobresProgressFactory.CurrentCount = _totalCount - _fileNames.Count;
                                                                        _jobresProgressFactory.ResName = _fileNames[0];
                                                                    }
                                                                    ImportResourceFromClient(completed);
                                                                }
                                                            }
                                                            else if (r.result == AsyncMessageResult.Third)
                                                            {
                                                                if (_jobresProgressFactory != null)
                                                                {
                                                                    _jobresProgressFactory.AutoClose = true;
                                                                    _jobresProgressFactory.CloseDialog(() => { });
                                                                }
                                                                completed(true);
                                                                if (_lastImportedResource != string.Empty)
                                                                {
                                                                    ListRefresh(_lastImportedResource);
                                                                }
                                                                ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/", removeResult => { });
                                                            }
                                                        }, msg, "jobProps_no_view_warn_next", targetName, extMsg);
                                                        return;
                                                    }
                                                }
                                                else
                                                {
                                                    // "Same way" was chosen for errors, so the failing
                                                    // file is skipped silently.
                                                    _fileNames.RemoveAt(0);
                                                    // Close if no more files exist
                                                    if (_fileNames.Count == 0)
                                                    {
                                                        if (_jobresProgressFactory != null)
                                                        {
                                                            _jobresProgressFactory.AutoClose = true;
                                                            _jobresProgressFactory.CloseDialog(() => { });
                                                        }
                                                        completed(true);
                                                        if (_lastImportedResource != string.Empty)
                                                        {
                                                            ListRefresh(_lastImportedResource);
                                                        }
                                                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/", removeResult => { });
                                                    }
                                                    else
                                                    {
                                                        if (_jobresProgressFactory != null)
                                                        {
                                                            _jobresProgressFactory.CurrentCount = _totalCount - _fileNames.Count;
                                                            _jobresProgressFactory.ResName = _fileNames[0];
                                                        }
                                                        ImportResourceFromClient(completed);
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Only this file is left, so no skip is offered: a
                                            // conflict asks overwrite or stop, and any other error
                                            // ends the batch with a warning.
                                            if (bOverwrite)
                                            {
                                                if (!unShowAsk)
                                                {
                                                    // Second retries this file with overwrite on; any
                                                    // other answer closes the dialog and ends the batch
                                                    // with true.
                                                    AsyncMessage.ShowMessageQuestion((sender, r) =>
                                                    {
                                                        if (r.result == AsyncMessageResult.Second)
                                                        {
                                                            _bOverwriteAll = true;
                                                            ImportResourceFromClient(completed);
                                                        }
                                                        else
                                                        {
                                                            if (_jobresProgressFactory != null)
                                                            {
                                                                _jobresProgressFactory.AutoClose = true;
                                                                _jobresProgressFactory.CloseDialog(() => { });
                                                            }
                                                            completed(true);
                                                            if (_lastImportedResource != string.Empty)
                                                            {
                                                                ListRefresh(_lastImportedResource);
                                                            }
                                                            ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/", removeResult => { });
                                                        }
                                                    }, msg, targetName);
                                                }
                                                else
                                                {
                                                    // With "same way" already answered, a single file is
                                                    // overwritten only if overwrite-all was chosen.
                                                    // Otherwise the batch ends.
                                                    if (_bOverwriteAll)
                                                    {
                                                        // Reached when "same way" was ticked earlier in this
                                                        // batch with overwrite chosen, so the last file is
                                                        // overwritten without a question.
                                                        ImportResourceFromClient(completed);
                                                    }
                                                    else
                                                    {
                                                        // With skip chosen the same way earlier, the last
                                                        // conflicting file is left out and the batch ends
                                                        // with true.
                                                        completed(true);
                                                        if (_lastImportedResource != string.Empty)
                                                        {
                                                            ListRefresh(_lastImportedResource);
                                                        }
                                                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/", removeResult => { });
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // The dialog closes before the warning, so the
                                                // warning is not hidden behind it.
                                                if (_jobresProgressFactory != null)
                                                {
                                                    _jobresProgressFactory.AutoClose = true;
                                                    _jobresProgressFactory.CloseDialog(() => { });
                                                }
                                                AsyncMessage.ShowWarningMessage((sender, r) =>
                                                {
                                                    if (r.result == AsyncMessageResult.OK)
                                                    {
                                                        // The caller gets false, and only after the user
                                                        // presses OK on the warning.
                                                        completed(false);
                                                        if (_lastImportedResource != string.Empty)
                                                        {
                                                            ListRefresh(_lastImportedResource);
                                                        }
                                                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/", removeResult => { });
                                                    }
                                                }, 1, msg, targetName, extMsg);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Success: the finished file leaves the list first, so
                                        // every count below already includes it.
                                        _fileNames.RemoveAt(0);
                                        // When the user ticked "same way" on the overwrite
                                        // question, _bOverwriteAll is kept for the following
                                        // files. Otherwise each new conflict asks again.
                                        if (!unShowAsk)
                                        {
                                            _bOverwriteAll = false;
                                        }
                                        // Close if no more files exist
                                        if (_fileNames.Count == 0)
                                        {
                                            if (_jobresProgressFactory != null)
                                            {
                                                _jobresProgressFactory.AutoClose = true;
                                                _jobresProgressFactory.CloseDialog(() => { });
                                            }
                                            // Both flags are reset at the end of the batch, so the
                                            // next Apply starts by asking again.
                                            unShowAsk = false;
                                            _bOverwriteAll = false;
                                            completed(true);
                                            if (_lastImportedResource != string.Empty)
                                            {
                                                ListRefresh(_lastImportedResource);
                                            }
                                            ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/", removeResult => { });
                                        }
                                        else
                                        {
                                            // No need to import more resource if cancelled
                                            if (_jobresProgressFactory.Canceled)
                                            {
                                                // Terminate the progress ui
                                                _jobresProgressFactory.Canceled = false;
                                                // A cancel pressed while the file just finished was
                                                // being created ends the batch here instead of
                                                // starting the next file.
                                                AsyncMessage.ShowInformationMessage((sender, r) =>
                                                {
                                                    if (r.result == AsyncMessageResult.OK)
                                                    {
                                                        completed(true);
                                                        if (_lastImportedResource != string.Empty)
                                                        {
                                                            ListRefresh(_lastImportedResource);
                                                        }
                                                    }
                                                }, "jobRes_ResourceList_Cancel_Import", resName);
                                                ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/", removeResult => { });
                                                return;
                                            }
                                            // The bar leaves indeterminate mode on this path only
                                            // after a file has finished.
                                            IsIndeterminateBusyState = false;
                                            // This is the integer percentage of files already
                                            // done. For example, with 4 files in total and 3 still
                                            // in the list, the result is (4 - 3) * 100 / 4 = 25.
                                            // _totalCount is at least 1 here, so the division is
                                            // defined.
                                            BusyStateProgressValue = (((_totalCount - _fileNames.Count) * 100) / _totalCount);
                                            // For example, with 4 files and 3 still listed the
                                            // text shows 1 of 4.
                                            BusyStateText = string.Format(MessageStrings.common_resource_import_progress,
                                                (_totalCount - _fileNames.Count).ToString(), _totalCount.ToString());
                                            // Update the progress UI
                                            if (_jobresProgressFactory != null)
                                            {
                                                // The dialog gets the new count and the next file's
                                                // name before that file's upload starts.
                                                _jobresProgressFactory.CurrentCount = _totalCount - _fileNames.Count;
                                                _jobresProgressFactory.ResName = _fileNames[0];
                                            }
                                            ImportResourceFromClient(completed);// Import the next resource
                                        }
                                    }
                                });
                            }
                        }
                        else
                        {
                            // Upload failed: the dialog, if any, is closed and the batch ends with
                            // false whichever button closes the warning; the message shows the
                            // full client path.
                            if (_jobresProgressFactory != null)
                            {
                                _jobresProgressFactory.AutoClose = true;
                                _jobresProgressFactory.CloseDialog(() => { });
                            }
                            AsyncMessage.ShowWarningMessage((sender, result) =>
                            {
                                completed(false);
                                if (_lastImportedResource != string.Empty)
                                {
                                    ListRefresh(_lastImportedResource);
                                }
                            }, "jobRes_ResourceList_Import_Error", fi.FullName);
                        }
                    });
            }
            catch (UnauthorizedAccessException e)
            {
                // Only the stack trace is logged; the message shown to the user names the file.
                Logger.Error(e.StackTrace);
                AsyncMessage.ShowErrorMessage((sender, result) =>
                {
                    completed(false);
                    if (_lastImportedResource != string.Empty)
                    {
                        ListRefresh(_lastImportedResource);
                    }
                }, "common_file_unauthorizedAccess_read", fi.FullName);
            }
            catch (Exception e)
            {
                // Any other failure while opening the file or starting the upload ends up here
                // with the not-found message.
                Logger.Error(e.StackTrace);
                AsyncMessage.ShowErrorMessage((sender, result) =>
                {
                    completed(false);
                    if (_lastImportedResource != string.Empty)
                    {
                        ListRefresh(_lastImportedResource);
                    }
                }, "common_file_NotFound", fi.FullName);
            }
        }
        /// <summary>
        /// -1 until the constructor finds the set name; the JobRecSetIndex setter ignores negative
        /// values, so it cannot be set back to -1.
        /// </summary>
        int _JobRecSetIndex = -1;

        /// <summary>
        /// Server-side counterpart of ImportResourceFromClient. It imports the head of _fileNames
        /// straight from SelectedFolderPath, passing the full path with isLocal true, and handles
        /// each result with the same switch and the same skip, overwrite and stop rules, calling
        /// itself again for the next file.
        /// </summary>
        private void ImportResourceFromServer( Action<bool> completed )
        {
            string resName = string.Empty;
            if (_totalCount == 1)
            {
                resName = _JobRecListName;
            }
            else
            {
                resName = _fileNames[0].LastIndexOf('.') < 0 ? _fileNames[0] : _fileNames[0].Substring(0, _fileNames[0].LastIndexOf('.'));// FileName without extension
            }
            // Do not start new import if cancellation is in progress
            if (_jobresProgressFactory != null && _jobresProgressFactory.Canceled)
            {
                // Terminate the progress ui
                _jobresProgressFactory.Canceled = false;
                // The same cancel check as the client path; here the progress dialog is closed
                // once the user presses OK.
                AsyncMessage.ShowInformationMessage((sender, r) =>
                {
                    if (r.result == AsyncMessageResult.OK)
                    {
                        if (_jobresProgressFactory != null)
                        {
                            _jobresProgressFactory.AutoClose = true;
                            _jobresProgressFactory.CloseDialog(() => { });
                        }
                        completed(true);
                        if (_lastImportedResource != string.Empty)
                        {
                            ListRefresh(_lastImportedResource);
                        }
                    }
                }, "jobRes_ResourceList_Cancel_Import", resName);
                ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/", removeResult => { });
                return;
            }

            // On this path the bar leaves indeterminate mode before each file is sent, including
            // the first, while the client path does so only after a file has finished.
            IsIndeterminateBusyState = false;
            // The same integer percentage as the client path. Before the first file it is 0,
            // because nothing has been removed from _fileNames yet.
            BusyStateProgressValue = (((_totalCount - _fileNames.Count) * 100) / _totalCount);
            // For example, the first of 4 files shows 0 of 4 and the third shows 2 of 4.
            BusyStateText = string.Format(MessageStrings.common_resource_import_progress,
                (_totalCount - _fileNames.Count).ToString(), _totalCount.ToString());
            // Local to this call and read only in the result callback below; a retry gets a fresh
            // value.
            bool bOverwrite = false;
            // The position passed is the number of files already finished, as on the client path;
            // ImportResource uses it only when it creates the factory.
            ImportResource(SelectedFolderPath + _fileNames[0], resName, true, _totalCount - _fileNames.Count, _totalCount, (saveResult, errDetail, targetName) =>
            {
                if (nRecType == (int)SettingCommonModel.JOB_RESOURCE_ID.LCDS)
                {
                    Logger.Debug("saveResult = |{0}|, errDetail = |{1}|, targetName = |{2}|", saveResult, errDetail, targetName);
                }
                if (!saveResult)
                {
                    string msg = "jobRes_Resource_Import_Regist_Error";
                    string extMsg = string.Empty;
                    // The same mapping as on the client path; a change to one switch needs the
                    // same change to the other.
                    switch ((Utils.ReturnCode)errDetail)
                    {
                        case Utils.ReturnCode.CJ_RESOURCE_EXIST:
                            bOverwrite = true;
                            msg = "common_resource_import_already_exist";
                            break;
                        case Utils.ReturnCode.CJ_RESOURCE_SETNAME_ERROR:
                            bOverwrite = false;
                            msg = "jobRes_ResourceList_Recset_NotExist_Import_Error";
                            extMsg = _JobRecSetName;
                            break;
                        case Utils.ReturnCode.CPE_RESOURCE_RESCHANGE_ERR:
                            bOverwrite = false;
                            msg = "jobRes_ResourceList_Modify_NG_Import_Error";
                            break;
                        case Utils.ReturnCode.CPE_CM_JOB_RESOURCE_LOCKED:
                            bOverwrite = false;
                            msg = "jobRes_ResourceList_RscLocked_Import_Error";
                            break;
                        case Utils.ReturnCode.CJ_RESOURCE_MAX_ERROR:
                            bOverwrite = false;
                            msg = "jobRes_ResourceList_MaxEntry_Import_Error";
                            break;
                        case Utils.ReturnCode.CJ_RESOURCE_VERSION_NOT_COMPATIBLE:
                            bOverwrite = false;
                            msg = "jobRes_ResourceList_MissMatchVersion_Import_Error";
                            break;
                        case Utils.ReturnCode.CM_CANCEL:
                            bOverwrite = false;
                            msg = "jobRes_ResourceList_Cancel_Import";
                            break;
                        case Utils.ReturnCode.CJ_RESOURCE_TYPE_ERROR:
                            bOverwrite = false;
                            msg = "jobRes_ResourceList_RscType_Import_Error";
                            if (_fileNames.Count > 1)
                            {
                                extMsg = MessageStrings.jobProps_confirm_next_import;
                            }
                            break;
                        case Utils.ReturnCode.CJ_RESOURCE_LCDS_CNV_NO_FRM_RESOURCE:
                            bOverwrite = false;
                            msg = "jobRes_ResourceList_Lcds_Cnv_No_Frm_Import_Error";
                            break;
                        // The disk-full progress status (36) is cast into the return-code space.
                        // This matches the raw value that ProgressShow passes on for disk full.
                        case (Utils.ReturnCode)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                            bOverwrite = false;
                            msg = "jobRes_ResourceList_DiskFull_Import_Error";
                            break;
                        case Utils.ReturnCode.CM_PD_OUT_OF_PAGE_RANGE:
                            bOverwrite = false;
                            msg = "jobRes_ResourceList_OutOfPage_Import_Error";
                            break;
                        case Utils.ReturnCode.CM_NO_PAGE:
                            bOverwrite = false;
                            msg = "jobRes_ResourceList_NoPage_Import_Error";
                            break;
                        case Utils.ReturnCode.CM_CANCEL_FAIL:
                            bOverwrite = false;
                            msg = "jobRes_ResourceList_Cancel_Import_Error";
                            break;
                        default:
                            bOverwrite = false;
                            msg = "jobRes_Resource_Import_Regist_Error";
                            break;
                    }

                    // With more files left, the user may skip or stop. With only this file, an
                    // error ends the batch.
                    if ( _fileNames.Count > 1 )
                    {
                        if (bOverwrite)
                        {
                            if (!unShowAsk)
                            {
                                // The same three-way question as on the client path: Second
                                // overwrites, Third skips, and any other answer stops the batch.
                                AsyncMessage.ShowQuestionMessageWithOption((sender, r) =>
                                {
                                    unShowAsk = r.sameway;
                                    if (r.result == AsyncMessageResult.Second)
                                    {
                                        _bOverwriteAll = true;
                                        // The current file has not been removed, so this retries
                                        // it with _bOverwriteAll set.
                                        ImportResourceFromServer( completed );
                                        return;
                                    }
                                    if (r.result == AsyncMessageResult.Third)
                                    {
                                        _bOverwriteAll = false;
                                        _fileNames.RemoveAt(0);
                                        // Close if no more files exist
                                        if (_fileNames.Count == 0)
                                        {
                                            if (_jobresProgressFactory != null)
                                            {
                                                _jobresProgressFactory.AutoClose = true;
                                                _jobresProgressFactory.CloseDialog(() => { });
                                            }
                                            completed( true );
                                            if (_lastImportedResource != string.Empty)
                                            {
                                                ListRefresh(_lastImportedResource);
                                            }
                                        }
                                        else
                                        {
                                            if (_jobresProgressFactory != null)
                                            {
                                                _jobresProgressFactory.CurrentCount = _totalCount - _fileNames.Count;
                                                _jobresProgressFactory.ResName = _fileNames[0];
                                            }
                                            ImportResourceFromServer(completed);// Import the next resource
                                        }
                                    }
                                    else
                                    {
                                        // Close if cancel 
                                        if (_jobresProgressFactory != null)
                                        {
                                            _jobresProgressFactory.AutoClose = true;
                                            _jobresProgressFactory.CloseDialog(() => { });
                                        }
                                        completed( true );
                                    }
                                }, msg, targetName);
                            }
                            else
                            {
                                // With "same way" ticked and overwrite-all off, the conflicting
                                // file is skipped without a question. The removal leaves at least
                                // one file, because this branch needs more than one.
                                if (!_bOverwriteAll)
                                {
                                    _fileNames.RemoveAt(0);
                                    if (_jobresProgressFactory != null)
                                    {
                                        _jobresProgressFactory.CurrentCount = _totalCount - _fileNames.Count;
                                        _jobresProgressFactory.ResName = _fileNames[0];
                                    }
                                }
                                // Either the same file with overwrite on, or the next file after a
                                // skip.
                                ImportResourceFromServer(completed);
                            }
                        }
                        else
                        {
                            if (!unShowAsk)
                            {
                                // A cancel ends the batch instead of offering "next". The dialog
                                // is only shown when the factory still reports the cancel.
                                if (errDetail == (int)Utils.ReturnCode.CM_CANCEL)
                                {
                                    // Terminate the progress ui
                                    if (_jobresProgressFactory.Canceled)
                                    {
                                        // Canceled is cleared before the message so the same
                                        // cancel is not reported twice.
                                        _jobresProgressFactory.Canceled = false;
                                        AsyncMessage.ShowInformationMessage((sender, r) =>
                                        {
                                            if (r.result == AsyncMessageResult.OK)
                                            {
                                                if (_jobresProgressFactory != null)
                                                {
                                                    _jobresProgressFactory.AutoClose = true;
                                                    _jobresProgressFactory.CloseDialog(() => { });
                                                }
                                                completed(true);
                                                if (_lastImportedResource != string.Empty)
                                                {
                                                    ListRefresh(_lastImportedResource);
                                                }
                                            }
                                        }, msg, targetName);
                                        ServiceLocator.File.RemoveTempFolder("/UI/" + SystemConfiguration.Current.ClientUniqueID.ToString() + "/JobResImport/", removeResult => { });
                                        return;
                                    }
                                }
                                else
                                {
                                    // Second skips to the next file and Third stops the batch; the
                                    // "same way" tick is stored before either is acted on.
                                    AsyncMessage.ShowWarningMessageWithCustomArgsOption((sender, r) =>
                                    {
                                        unShowAsk = r.sameway;
                                        if (r.result == AsyncMessageResult.Second)
                                        {
                                            _fileNames.RemoveAt(0);
                                            // Close if no more files exist
                                            if (_fileNames.Count == 0)
                                            {
                                                if (_jobresProgressFactory != null)
                                                {
                                                    _jobresProgressFactory.AutoClose = true;
                                                    _jobresProgressFactory.CloseDialog(() => { });
                                                }
                                                completed(true);
                                                if (_lastImportedResource != string.Empty)
                                                {
                                                    ListRefresh(_lastImportedResource);
                                                }
                                            }
                                            else
                                            {
                                                if (_jobresProgressFactory != null)
                                                {
                                                    _jobresProgressFactory.CurrentCount = _totalCount - _fileNames.Count;
                                                    _jobresProgressFactory.ResName = _fileNames[0];
                                                }
                                                ImportResourceFromServer(completed);
                                            }
                                        }
                                        else if (r.result == AsyncMessageResult.Third)
                                        {
                                            if (_jobresProgressFactory != null)
                                            {
                                                _jobresProgressFactory.AutoClose = true;
                                                _jobresProgressFactory.CloseDialog(() => { });
                                            }
                                            completed(true);
                                            if (_lastImportedResource != string.Empty)
                                            {
                                                ListRefresh(_lastImportedResource);
                                            }
                                        }
                                    }, msg, "jobProps_no_view_warn_next", targetName, extMsg);
                                    return;
                                }
                            }
                            else
                            {
                                // "Same way" was chosen for errors, so the failing file is skipped
                                // silently.
                                _fileNames.RemoveAt(0);
                                // Close if no more files exist
                                if (_fileNames.Count == 0)
                                {
                                    // With no files left after the skip, the batch ends with true.
                                    if (_jobresProgressFactory != null)
                                    {
                                        _jobresProgressFactory.AutoClose = true;
                                        _jobresProgressFactory.CloseDialog(() => { });
                                    }
                                    completed(true);
                                    if (_lastImportedResource != string.Empty)
                                    {
                                        ListRefresh(_lastImportedResource);
                                    }
                                }
                                else
                                {
                                    if (_jobresProgressFactory != null)
                                    {
                                        _jobresProgressFactory.CurrentCount = _totalCount - _fileNames.Count;
                                        _jobresProgressFactory.ResName = _fileNames[0];
                                    }
                                    ImportResourceFromServer(completed);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (bOverwrite)
                        {
                            if (!unShowAsk)
                            {
                                // Second retries the last file with overwrite on; any other answer
                                // ends the batch with true.
                                AsyncMessage.ShowMessageQuestion((sender, r) =>
                                {
                                    if (r.result == AsyncMessageResult.Second)
                                    {
                                        _bOverwriteAll = true;
                                        ImportResourceFromServer(completed);
                                    }
                                    else
                                    {
                                        if (_jobresProgressFactory != null)
                                        {
                                            _jobresProgressFactory.AutoClose = true;
                                            _jobresProgressFactory.CloseDialog(() => { });
                                        }
                                        completed(true);
                                        if (_lastImportedResource != string.Empty)
                                        {
                                            ListRefresh(_lastImportedResource);
                                        }
                                    }
                                }, msg, targetName);
                            }
                            else
                            {
                                // With "same way" already answered, a single file is overwritten
                                // only if overwrite-all was chosen. Otherwise the batch ends.
                                if (_bOverwriteAll)
                                {
                                    // Overwrite was chosen the same way earlier, so the last file
                                    // is retried with overwrite on and no question.
                                    ImportResourceFromServer(completed);
                                }
                                else
                                {
                                    // Skip was chosen the same way earlier, so the last
                                    // conflicting file is left out and the batch ends.
                                    completed(true);
                                    if (_lastImportedResource != string.Empty)
                                    {
                                        ListRefresh(_lastImportedResource);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The dialog closes before the warning, so the warning is not hidden
                            // behind it.
                            if (_jobresProgressFactory != null)
                            {
                                _jobresProgressFactory.AutoClose = true;
                                _jobresProgressFactory.CloseDialog(() => { });
                            }
                            // The caller gets false, and only after the user presses OK on the
                            // warning.
                            AsyncMessage.ShowWarningMessage((sender, r) =>
                            {
                                if (r.result == AsyncMessageResult.OK)
                                {
                                    completed(false);
                                    if (_lastImportedResource != string.Empty)
                                    {
                                        ListRefresh(_lastImportedResource);
                                    }
                                }
                            }, 1, msg, targetName, extMsg);
                        }
                    }
                }
                else
                {
                    // Success: the finished file is removed first, so the counts below include it.
                    _fileNames.RemoveAt(0);
                    if (!unShowAsk)
                    {
                        _bOverwriteAll = false;
                    }
                    // Close if no more files exist
                    if (_fileNames.Count == 0)
                    {
                        if (_jobresProgressFactory != null)
                        {
                            _jobresProgressFactory.AutoClose = true;
                            _jobresProgressFactory.CloseDialog(() => { });
                        }
                        // Both flags are reset at the end of the batch, so the next Apply starts
                        // by asking again.
                        unShowAsk = false;
                        _bOverwriteAll = false;
                        completed(true);
                        if (_lastImportedResource != string.Empty)
                        {
                            ListRefresh(_lastImportedResource);
                        }
                    }
                    else
                    {
                        // Update the progress UI
                        if (_jobresProgressFactory != null)
                        {
                            // The dialog gets the new count and the next file's name before that
                            // file is sent.
                            _jobresProgressFactory.CurrentCount = _totalCount - _fileNames.Count;
                            _jobresProgressFactory.ResName = _fileNames[0];
                        }
                        ImportResourceFromServer(completed);// Import the next resource
                    }
                }
            });
        }

        /// <summary>
        /// Progress dialog state for the whole batch. Its Canceled flag is how a user cancel
        /// reaches both import paths, and its TicketId names the running creation for a cancel
        /// request. Apply sets it to null before each batch, and ImportResource creates it for the
        /// first file.
        /// </summary>
        private JobResourceProgressFactory _jobresProgressFactory;

        /// <summary>
        /// Registers one file on the server and reports through callback with a success flag, a
        /// code and a name. A failed registration calls back at once with the server's detail code.
        /// Success is reported directly only when the detail equals CPE_SUCCESS; for the six types
        /// with a progress dialog the result also arrives through ProgressShow. current is read
        /// only when the factory is created.
        /// </summary>
        private void ImportResource(String filename, String resName, Boolean isLocal, int current, int total, Action<bool, int, string> callback )
        {
            bool bRet = true;
            int nRet = 0;

            // One progress factory serves the whole batch. Apply sets it to null before the first
            // file, and later files reuse it. Only its count and name are updated between files.
            if (_jobresProgressFactory == null)
            {
                // The factory is built with the type, _iotId, the first resource name and the
                // batch total.
                _jobresProgressFactory = new JobResourceProgressFactory(nRecType, _iotId, resName, total);
                // This type list must stay equal to the one below. Only these types get a progress
                // dialog and the StatusFirstAction call. For other types the factory exists but no
                // dialog is shown.
                if (nRecType == (int)SettingCommonModel.JOB_RESOURCE_ID.FORM
                    || nRecType == (int)SettingCommonModel.JOB_RESOURCE_ID.WATERMARK
                    || nRecType == (int)SettingCommonModel.JOB_RESOURCE_ID.COLOR_PATCH
                    || nRecType == (int)SettingCommonModel.JOB_RESOURCE_ID.USER_REGISTMARK
                    || nRecType == (int)SettingCommonModel.JOB_RESOURCE_ID.SPECIAL_TONER
                    || nRecType == (int)SettingCommonModel.JOB_RESOURCE_ID.LCDS)
                {
                    // ProgressShow is attached only here, when the factory is created for the
                    // first file of the batch, so its reports go to the callback of that first
                    // ImportResource call.
                    ProgressShow(_jobresProgressFactory, showResult =>
                    {
                        if (!showResult.Get<bool>("bResult"))
                        {
                            // A failed status passes its mapped reason code, together with the
                            // name the factory holds at that moment.
                            callback(false, showResult.Get<int>("nReason"), _jobresProgressFactory.ResName);
                        }
                        else
                        {
                            // The ticket id is cleared once creation has ended, so a later cancel
                            // does not target a finished ticket.
                            _jobresProgressFactory.TicketId = 0;
                            // The success branch passes 0 as the code.
                            callback(showResult.Get<bool>("bResult"), 0, _jobresProgressFactory.ResName);
                        }
                    });

                    // The first file's position and name are stored on the factory; for later
                    // files the import paths update these two fields themselves.
                    _jobresProgressFactory.CurrentCount = current;
                    _jobresProgressFactory.ResName = resName;
                }
            }

            // _bOverwriteAll is sent as the server's overwrite flag. The first try is therefore
            // without overwrite unless the user already chose it.
            ServiceLocator.Job.JobResourceListImport(nRecType, _JobRecSetName, resName, _JobRecListCommentProp, filename, TemplateName, _bOverwriteAll,
                isLocal, SystemConfiguration.Current.ClientUniqueID, result =>
                {
                    // bResult and nDetail are read from the service's property dictionary; nDetail
                    // is an error code on failure and a ticket id on success.
                    bRet = result.Get<bool>("bResult");
                    nRet = result.Get<int>("nDetail");

                    // A failed registration is reported at once with its code, and no ticket is
                    // kept.
                    if (!bRet)
                    {
                        // The name passed back here is the requested resName, not the factory's
                        // ResName.
                        callback(bRet, nRet, resName);
                        return;
                    }

                    // On success nDetail carries the server ticket id, not an error code. It is
                    // kept so a later cancel can name the running creation.
                    _jobresProgressFactory.TicketId = (uint)nRet;
                    // This name is selected when the list is refreshed after the batch.
                    _lastImportedResource = resName;

                    // Post operation if cancelled while registration
                    if (_jobresProgressFactory.Canceled)
                    {
                        // The cancel request names the creation by _iotId and the ticket id just
                        // received.
                        PropDict outDic = new PropDict();
                        outDic.Add<uint>("IotId", _iotId);
                        outDic.Add<uint>("TicketId", (uint)nRet);//TicketId
                        ServiceLocator.Job.CancelCreateJobResource(nRecType, outDic,
                            (cancelRes) =>
                            {
                                // The outcome goes to the factory as a progress status. If the
                                // dialog reports these statuses back, ProgressShow maps them to
                                // CM_CANCEL and CM_CANCEL_FAIL, which the import paths show as
                                // cancel messages.
                                if (cancelRes == ResourceResult.OK)
                                { // CANCEL SUCCESSFUL -> EVENT
                                    _jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                                }
                                else
                                { // CANCEL FAILED -> EVENT
                                    _jobresProgressFactory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                                }
                            });
                    }

                    // This must list the same types as the dialog creation above.
                    // StatusFirstAction is only meaningful when a dialog is shown.
                    if (nRecType == (int)SettingCommonModel.JOB_RESOURCE_ID.FORM
                    || nRecType == (int)SettingCommonModel.JOB_RESOURCE_ID.WATERMARK
                    || nRecType == (int)SettingCommonModel.JOB_RESOURCE_ID.COLOR_PATCH
                    || nRecType == (int)SettingCommonModel.JOB_RESOURCE_ID.USER_REGISTMARK
                    || nRecType == (int)SettingCommonModel.JOB_RESOURCE_ID.SPECIAL_TONER
                    || nRecType == (int)SettingCommonModel.JOB_RESOURCE_ID.LCDS)
                    {
                        // StatusFirstAction receives the ticket id only while the factory's
                        // bStatusFirst flag is set.
                        if (_jobresProgressFactory.bStatusFirst)
                        {
                            _jobresProgressFactory.StatusFirstAction(nRet);
                        }
                    }

                    // On success the finished result comes from the progress dialog through
                    // ProgressShow, not from here. This direct callback fires only when nDetail
                    // equals CPE_SUCCESS itself. Any other success value is treated as a ticket id
                    // and waits for the dialog.
                    if (nRet == (int)Utils.ReturnCode.CPE_SUCCESS)
                    {
                        // 0 is passed as the code, as in the success branch of the ProgressShow
                        // callback.
                        callback(bRet, 0, resName);
                    }
                 });
        }

        /// <summary>
        /// The list view reloads through an event keyed by recipe type. SelResName may be null when
        /// nothing was imported.
        /// </summary>
        private void ListRefresh(string SelResName = null)
        {
            // The name to select travels under the key SelResName; a null name is put in as it is.
            PropDict prop = new PropDict();
            prop.Add<string>("SelResName", SelResName);
            var evt = new ServerEvent
            {
                type = "JobResourceListRefresh",
                id = nRecType,
                args = prop
            };
            // The event type is fixed, and id carries nRecType, so the listeners can tell which
            // resource type's list to reload.
            ServiceLocator.Event.DispatchEvent(evt);
        }
        
		/// <summary>
		/// Check the parameter
		/// </summary>
		private int DataCheck( String folder )
		{
			// Returns 0 when all needed input is present, or the code for the first missing item.
			// The folder is checked before the template, so a missing folder is reported even when
			// the template is also missing.
			int nErrorCode = 0;

            // Both null and "" count as no folder.
            if (folder == "" || folder == null)
		    { // Not select folder
				nErrorCode = (int)IMPORT_ERROR_ID.NOT_SELECT_FOLDER;
				return nErrorCode;
            }
			// These three types need a template. They match the types for which the constructor
			// shows the template selector.
			if ( (nRecType == (int)SettingCommonModel.JOB_RESOURCE_ID.FORM ) ||
                 (nRecType == (int)SettingCommonModel.JOB_RESOURCE_ID.WATERMARK     ) ||
                 (nRecType == (int)SettingCommonModel.JOB_RESOURCE_ID.SPECIAL_TONER  )
			   )
            {
				// TemplateName starts as string.Empty, so this also fires when no template was
				// ever chosen.
				if( this.TemplateName == "" )
				{ // Not select template
					nErrorCode = (int)IMPORT_ERROR_ID.NOT_SELECT_TEMPLATE;
					return nErrorCode;
				}
            }

            return nErrorCode;
        }

        /// <summary>
        /// Shows the error message for a DataCheck code, with the message key chosen by resource
        /// type. The first switch only picks keys, and the second shows one of them; a code outside
        /// the three known ones shows nothing.
        /// </summary>
        private Boolean viewMessage( int code )
        {
            Boolean bOverwrite = false;
            String strMessage = "";
            String strExtMessage = "";
	        String strExtMessage2 = "";

            // FORM, WATERMARK and SPECIAL_TONER get a template key; the other listed types have
            // none, as DataCheck never reports a missing template for them.
            switch ( nRecType )
            { // Add import string message ID of each warning message
            case (int)SettingCommonModel.JOB_RESOURCE_ID.FORM :
                strMessage = "jobRes_Form_NotSelect"; // File name not selected
		        strExtMessage = "jobRes_Form_Template_NotSelect"; // Template not selected
		        strExtMessage2 = "jobRes_import_no_folder"; // Import destination not specified
                break;
            case (int)SettingCommonModel.JOB_RESOURCE_ID.WATERMARK     :
                strMessage = "jobRes_Watermark_NotSelect"; // File name not selected
		        strExtMessage = "jobRes_Watermark_Template_NotSelect"; // Template not selected
		        strExtMessage2 = "jobRes_import_no_folder"; // Import destination not specified
                break;
            case (int)SettingCommonModel.JOB_RESOURCE_ID.SPECIAL_TONER  :
                strMessage = "jobRes_SpecialToner_NotSelect";
		        strExtMessage = "jobRes_SpecialToner_Template_NotSelect";
		        strExtMessage2 = "jobRes_import_no_folder";
                break;
            case (int)SettingCommonModel.JOB_RESOURCE_ID.COLOR_PATCH    :
                strMessage = "jobRes_ColorPatch_NotSelect"; // File name not selected
                strExtMessage = ""; // Template not selected
                strExtMessage2 = "jobRes_import_no_folder"; // Import destination not specified
                break;
            case (int)SettingCommonModel.JOB_RESOURCE_ID.CUSTOM_NOTE    :
                strMessage = "jobRes_CustomNote_NotSelect"; // File name not selected
                strExtMessage = ""; // Template not selected
                strExtMessage2 = "jobRes_import_no_folder"; // Import destination not specified
                break;
            case (int)SettingCommonModel.JOB_RESOURCE_ID.NOTE          :
                strMessage = "jobRes_Note_NotSelect"; // File name not selected
                strExtMessage = ""; // Template not selected
                strExtMessage2 = "jobRes_import_no_folder"; // Import destination not specified
                break;
            case (int)SettingCommonModel.JOB_RESOURCE_ID.USER_REGISTMARK:
                strMessage = "jobRes_UserRegistMark_NotSelect"; // File name not selected
                strExtMessage = ""; // Template not selected
                strExtMessage2 = "jobRes_import_no_folder"; // Import destination not specified
                break;
            case (int)SettingCommonModel.JOB_RESOURCE_ID.IMPOSITION:
                strMessage = "jobRes_Imposition_NotSelect"; // File name not selected
                strExtMessage = ""; // Template not selected
                strExtMessage2 = "jobRes_import_no_folder"; // Import destination not specified
                break;
            case (int)SettingCommonModel.JOB_RESOURCE_ID.PAGINATION    :
                strMessage = "jobRes_Pagination_NotSelect"; // File name not selected
                strExtMessage = ""; // Template not selected
                strExtMessage2 = "jobRes_import_no_folder"; // Import destination not specified
                break;
            case (int)SettingCommonModel.JOB_RESOURCE_ID.TRAPPING  :
                strMessage = "jobRes_Trappong_NotSelect"; // File name not selected
                strExtMessage = ""; // Template not selected
                strExtMessage2 = "jobRes_import_no_folder"; // Import destination not specified
                break;
            default                          :
                strMessage = "";
                strExtMessage = "";
                strExtMessage2 = "";
                break;
            }

            // Only the key that matches the code is shown. The folder key is the same for every
            // listed type.
            switch ( code )
            {
            case (int)IMPORT_ERROR_ID.NOT_SELECT_FILE :
                AsyncMessage.ShowErrorMessage((sender, result) => { }, strMessage );
                break;
            case (int)IMPORT_ERROR_ID.NOT_SELECT_TEMPLATE : 
                AsyncMessage.ShowErrorMessage((sender, result) => { }, strExtMessage );
                break;
            case (int)IMPORT_ERROR_ID.NOT_SELECT_FOLDER :
                AsyncMessage.ShowErrorMessage((sender, result) => { }, strExtMessage2 );
                break;
            default:
                break;
            }
        
            // This is never set in the method, so the result is always false.
            return bOverwrite;
        }

        /// <summary>
        /// Opens the factory's progress dialog. When the dialog reports a status, it is turned into
        /// a property dictionary with bResult and nReason, which ImportResource reads.
        /// </summary>
        private void ProgressShow(JobResourceProgressFactory jobresProgressFactory, Action<PropDict> completed)
        {
            jobresProgressFactory.ShowDialog((str, result) =>
            {
                PropDict outDic = new PropDict();
                // Progress statuses are mapped into return codes, so the callers' error switch
                // handles both sources. Unknown statuses become CM_FAIL.
                switch ((PROGRESS_STATUS)result)
                {
                    // Only END counts as success; every other status reports failure.
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END:
                        outDic.Add<bool>("bResult", true);
                        outDic.Add<int>("nReason", (int)Utils.ReturnCode.CPE_SUCCESS);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL:
                        outDic.Add<bool>("bResult", false);
                        outDic.Add<int>("nReason", (int)Utils.ReturnCode.CM_CANCEL);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL:
                        outDic.Add<bool>("bResult", false);
                        outDic.Add<int>("nReason", (int)Utils.ReturnCode.CM_CANCEL_FAIL);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                        outDic.Add<bool>("bResult", false);
                        // Disk full keeps its raw progress value, which the callers' switch
                        // matches by casting.
                        outDic.Add<int>("nReason", (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_OUT_OF_PAGE_RANGE:
                        outDic.Add<bool>("bResult", false);
                        outDic.Add<int>("nReason", (int)Utils.ReturnCode.CM_PD_OUT_OF_PAGE_RANGE);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE:
                        outDic.Add<bool>("bResult", false);
                        outDic.Add<int>("nReason", (int)Utils.ReturnCode.CM_NO_PAGE);
                        break;
                    case PROGRESS_STATUS.CEP_JOBRESOURCE_LCDS_CNV_NO_FRM_RESOURCE:
                        outDic.Add<bool>("bResult", false);
                        outDic.Add<int>("nReason", (int)Utils.ReturnCode.CJ_RESOURCE_LCDS_CNV_NO_FRM_RESOURCE);
                        break;
                    // Any status without its own case, such as RUN and ERROR, becomes the generic
                    // CM_FAIL.
                    default:
                        outDic.Add<bool>("bResult", false);
                        outDic.Add<int>("nReason", (int)Utils.ReturnCode.CM_FAIL);
                        break;
                }
                // completed is called once for each dialog report, with the mapped pair.
                completed (outDic);
            });
        }

        // The setting store the SourceType and SelectedFolderPath
        private void StoreFolderSettings()
        {
            // Only the folder for the current source is stored, so the remembered folder for the
            // other source is kept.
            string SourceType = null;
            string ClientFolder = null;
            string ServerFolder = null;

            // The local SourceType string declared above hides the field of the same name, so the
            // field is read as this.SourceType. The local holds the text "Client" or "Server" that
            // gets stored.
            if (this.SourceType == FileSelectionSourceType.Client)
            {
                SourceType = "Client";
                // A null path leaves the stored folder for this source unchanged; only the source
                // text is updated.
                if (SelectedFolderPath != null)
                {
                    ClientFolder = this.SelectedFolderPath;
                }
            }
            else
            {
                SourceType = "Server";
                if (SelectedFolderPath != null)
                {
                    ServerFolder = this.SelectedFolderPath;
                }
            }

            // Types without a case here store nothing.
            switch ( nRecType)
            {
                // Every case follows the same pattern: the source text, then only the folder for
                // the current source. A new type needs its own three AppSettings properties and a
                // case here.
                case (int)SettingCommonModel.JOB_RESOURCE_ID.IMPOSITION:
                    AppSettings.Current.ImpositionSource = SourceType;
                    if (ClientFolder != null)
                    {
                        AppSettings.Current.ImpositionClientFolder = ClientFolder;
                    }
                    if (ServerFolder != null)
                    {
                        AppSettings.Current.ImpositionServerFolder = ServerFolder;
                    }
                    break;
                case (int)SettingCommonModel.JOB_RESOURCE_ID.NORMALIZER:
                    AppSettings.Current.NormalizerSource = SourceType;
                    if (ClientFolder != null)
                    {
                        AppSettings.Current.NormalizerClientFolder = ClientFolder;
                    }
                    if (ServerFolder != null)
                    {
                        AppSettings.Current.NormalizerServerFolder = ServerFolder;
                    }
                    break;
                case (int)SettingCommonModel.JOB_RESOURCE_ID.TRAPPING:
                    AppSettings.Current.TrappingSource = SourceType;
                    if (ClientFolder != null)
                    {
                        AppSettings.Current.TrappingClientFolder = ClientFolder;
                    }
                    if (ServerFolder != null)
                    {
                        AppSettings.Current.TrappingServerFolder = ServerFolder;
                    }
                    break;
                case (int)SettingCommonModel.JOB_RESOURCE_ID.USER_REGISTMARK:
                    AppSettings.Current.UserRegistmarkSource = SourceType;
                    if (ClientFolder != null)
                    {
                        AppSettings.Current.UserRegistmarkClientFolder = ClientFolder;
                    }
                    if (ServerFolder != null)
                    {
                        AppSettings.Current.UserRegistmarkServerFolder = ServerFolder;
                    }
                    break;
                case (int)SettingCommonModel.JOB_RESOURCE_ID.WATERMARK:
                    AppSettings.Current.WatermarkSource = SourceType;
                    if (ClientFolder != null)
                    {
                        AppSettings.Current.WatermarkClientFolder = ClientFolder;
                    }
                    if (ServerFolder != null)
                    {
                        AppSettings.Current.WatermarkServerFolder = ServerFolder;
                    }
                    break;
                case (int)SettingCommonModel.JOB_RESOURCE_ID.SPECIAL_TONER:
                    AppSettings.Current.SpecialTonerSource = SourceType;
                    if (ClientFolder != null)
                    {
                        AppSettings.Current.SpecialTonerClientFolder = ClientFolder;
                    }
                    if (ServerFolder != null)
                    {
                        AppSettings.Current.SpecialTonerServerFolder = ServerFolder;
                    }
                    break;
                // PDF_PREFLIGHT is remembered here even though JobResImpLogType has no console log
                // entry for it.
                case (int)SettingCommonModel.JOB_RESOURCE_ID.PDF_PREFLIGHT:
                    AppSettings.Current.PDFPreflightSource = SourceType;
                    if (ClientFolder != null)
                    {
                        AppSettings.Current.PDFPreflightClientFolder = ClientFolder;
                    }
                    if (ServerFolder != null)
                    {
                        AppSettings.Current.PDFPreflightServerFolder = ServerFolder;
                    }
                    break;
                case (int)SettingCommonModel.JOB_RESOURCE_ID.FORM:
                    AppSettings.Current.FormSource = SourceType;
                    if (ClientFolder != null)
                    {
                        AppSettings.Current.FormClientFolder = ClientFolder;
                    }
                    if (ServerFolder != null)
                    {
                        AppSettings.Current.FormServerFolder = ServerFolder;
                    }
                    break;
                case (int)SettingCommonModel.JOB_RESOURCE_ID.PAGINATION:
                    AppSettings.Current.PaginationSource = SourceType;
                    if (ClientFolder != null)
                    {
                        AppSettings.Current.PaginationClientFolder = ClientFolder;
                    }
                    if (ServerFolder != null)
                    {
                        AppSettings.Current.PaginationServerFolder = ServerFolder;
                    }
                    break;
                case (int)SettingCommonModel.JOB_RESOURCE_ID.CUSTOM_NOTE:
                    AppSettings.Current.CustomNoteSource = SourceType;
                    if (ClientFolder != null)
                    {
                        AppSettings.Current.CustomNoteClientFolder = ClientFolder;
                    }
                    if (ServerFolder != null)
                    {
                        AppSettings.Current.CustomNoteServerFolder = ServerFolder;
                    }
                    break;
                case (int)SettingCommonModel.JOB_RESOURCE_ID.NOTE:
                    AppSettings.Current.NoteSource = SourceType;
                    if (ClientFolder != null)
                    {
                        AppSettings.Current.NoteClientFolder = ClientFolder;
                    }
                    if (ServerFolder != null)
                    {
                        AppSettings.Current.NoteServerFolder = ServerFolder;
                    }
                    break;
                case (int)SettingCommonModel.JOB_RESOURCE_ID.COLOR_PATCH:
                    AppSettings.Current.ColorPatchSource = SourceType;
                    if (ClientFolder != null)
                    {
                        AppSettings.Current.ColorPatchClientFolder = ClientFolder;
                    }
                    if (ServerFolder != null)
                    {
                        AppSettings.Current.ColorPatchServerFolder = ServerFolder;
                    }
                    break;
                case (int)SettingCommonModel.JOB_RESOURCE_ID.LCDS:
                    AppSettings.Current.LcdsSource = SourceType;
                    if (ClientFolder != null)
                    {
                        AppSettings.Current.LcdsClientFolder = ClientFolder;
                    }
                    if (ServerFolder != null)
                    {
                        AppSettings.Current.LcdsServerFolder = ServerFolder;
                    }
                    break;
            }
        }

        /// <summary>
        /// The factory that opened the import dialog, when it was opened with a caller callback.
        /// </summary>
        public JobResImportFactory _factory;
    }
}
