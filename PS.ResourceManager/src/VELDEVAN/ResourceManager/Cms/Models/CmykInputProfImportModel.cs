/*
 * Runs the dialog that imports one or more CMYK input profiles, either ICC or MES, into the
 * selected resource set. On Apply it records a console log entry and remembers the source and
 * folder. Client files are first uploaded together to a per-client folder on the server;
 * server-side files are used where they are. The items are then handled one at a time by a
 * callback chain: check the file type, import the file, remove the first item, then recurse. Every
 * ending, whether success, failure or cancel, calls the caller's completion action and hands the
 * list of imported names to the factory.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;

using static VELDEVAN.Services.CommonInfoEnum;
using ARS = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Dialog model whose state is shared across the asynchronous steps. FileItems shrinks as items
    /// are imported, the two overwrite flags carry a user's "apply to all" choice to later items,
    /// and finallyImportNameList gathers the names that were imported.
    /// </summary>
    public class CmykInputProfImportModel : PropsDialogModel
    {
        #region const
        /// <summary>
        /// Keys for the PropDict arguments sent to ResourceProxy. The same FULLPATH and SOURCETYPE
        /// keys are used for both the type check and the import request.
        /// </summary>
        private const string FULLPATH = "FullPath";
        private const string NAME = "Name";
        private const string COMMENT = "Comment";
        private const string BFORCE = "bForce";
        private const string SOURCETYPE = "SourceType";
        /// <summary>
        /// Path segments of the server upload folder, which UpLoadLocalFile builds as
        /// UPLOAD_DIR_PATH_UI + client id + UPLOAD_DIR_PATH_COLORPROFILEUPLOADS.
        /// </summary>
        private const string UPLOAD_DIR_PATH_COLORPROFILEUPLOADS = "/ColorProfileUploads/";
        private const string UPLOAD_DIR_PATH_UI = "/UI/";
        private const string TYPE = "Type";
        private const string MES_PATTERN = "MesPattern";
        #endregion

        #region Factory
        /// <summary>
        /// Receives the imported-name list through SetFactoryProps at the end of every client or
        /// server import run.
        /// </summary>
        CmykInputProfImportFactory _factory = null;
        #endregion

        #region Fields
        /// <summary>
        /// number of all files
        /// </summary>
        public int FileItemsTotalNum = 0;

        /// <summary>
        /// flag of overwrite all
        /// </summary>
        private bool _bOverwriteAll = false;

        /// <summary>
        /// flag of not overwrite all
        /// </summary>
        private bool _bNoOverwriteAll = false;
        /// <summary>
        /// Names are added only when ResourceProxy returns OK, so items skipped on a name conflict
        /// are not listed.
        /// </summary>
        private List<string> finallyImportNameList = new List<string>();
        
        /// <summary>
        /// Starts as Client, so Apply takes the upload path unless the dialog sets SourceType
        /// first.
        /// </summary>
        private VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType _sourceType = VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Client;

        /// <summary>
        /// full-path of selected file
        /// </summary>
        private string _fullPath;
        /// <summary>
        /// uploaded profile name
        /// </summary>
        private string _uploadProfileName = string.Empty;

        /// <summary>
        /// uploaded profile ICC or MES
        /// </summary>
        private VELDEVAN.Services.CommonInfoEnum.COMM_PRFILE_TYPE _profileType = VELDEVAN.Services.CommonInfoEnum.COMM_PRFILE_TYPE.NONEICC;

        /// <summary>
        /// importing file item list
        /// </summary>
        private ObservableCollection<FileItem> _fileItems = new ObservableCollection<FileItem>();

        /// <summary>
        /// BusyState message
        /// </summary>
        private string _busyStateText = ARS.dialogView_busyIndicator_wait_lbl;

        /// <summary>
        /// BusyState Indeterminate flag
        /// </summary>
        private bool _isIndeterminate = true;


        /// <summary>
        /// BusyState progress value
        /// </summary>
        private int _busyStateProgressValue = 0;

        #endregion

        #region Properties

        /// <summary>
        /// name of profile
        /// </summary>
        public string ProfileName { get; set; }

        /// <summary>
        /// comment on profile
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// source type
        /// </summary>
        public VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType SourceType
        {
            get { return _sourceType; }
            set { _sourceType = value; }
        }

        /// <summary>
        /// folder-path including contents
        /// </summary>
        public string FolderPath { get; set; }

        /// <summary>
        /// full-path of selected file
        /// </summary>
        public string FullPath
        {
            get { return _fullPath; }
            set { _fullPath = value; }
        }

        /// <summary>
        /// uploaded profile name
        /// </summary>
        public string UploadProfileName
        {
            get { return _uploadProfileName; }
            set { _uploadProfileName = value; }
        }
        /// <summary>
        /// updated profile  ICC or MES
        /// </summary>
        public VELDEVAN.Services.CommonInfoEnum.COMM_PRFILE_TYPE ProfileType
        {
            get { return _profileType; }
            set { _profileType = value; }
        }

        /// <summary>
        /// importing file item list
        /// </summary>
        public ObservableCollection<FileItem> FileItems
        {
            get { return _fileItems; }
            // Raises a change notice only when a different collection is assigned. Items removed
            // in place during import notify through the ObservableCollection itself.
            set
            {
                if (_fileItems != value)
                {
                    _fileItems = value;

                    OnPropertyChanged(nameof(FileItems));
                }
            }
        }

        /// <summary>
        /// BusyState message
        /// </summary>
        public string BusyStateText
        {
            get { return _busyStateText; }
            set
            {
                _busyStateText = value;
                OnPropertyChanged(nameof(BusyStateText));
            }
        }
        /// <summary>
        /// BusyState Indeterminate flag
        /// </summary>
        public bool IsIndeterminateBusyState
        {
            get { return _isIndeterminate; }
            set
            {
                _isIndeterminate = value;
                OnPropertyChanged(nameof(IsIndeterminateBusyState));
            }
        }


        /// <summary>
        /// BusyState progress value
        /// </summary>
        public int BusyStateProgressValue
        {
            get { return _busyStateProgressValue; }
            set
            {
                _busyStateProgressValue = value;
                OnPropertyChanged(nameof(BusyStateProgressValue));
            }
        }

        #endregion

        #region MES pattern
        /// <summary>
        /// Sent unchanged under the MES_PATTERN key with every import request, for ICC imports as
        /// well as MES imports.
        /// </summary>
        public string SelectedPatternItem { get; set; }
        #endregion MES pattern

        #region Constructor

        /// <summary>
        /// Maps the dialog's CmykProfileType to the service enum. ICC becomes ICC and every other
        /// value becomes NONEICC, which selects the MES proxy call in ImportProfile and the
        /// expected type in CheckSelectedFileType.
        /// </summary>
        public CmykInputProfImportModel(CmykInputProfImportFactory factory, CmykProfileType cmykProfileType)
        {
            _factory = factory;

            if (cmykProfileType == CmykProfileType.ICC)
            {
                ProfileType = COMM_PRFILE_TYPE.ICC;
            }
            else
            {
                ProfileType = COMM_PRFILE_TYPE.NONEICC;
            }
        }

        #endregion

        #region C.R.U.D Methods

        /// <summary>
        /// When Dialog Opened, This Method is Called
        /// </summary>
        /// <param name="completed"></param>
        public override void Load(Action<bool> completed)
        {
            // Nothing to fetch before the dialog shows, so loading reports success at once.
            completed.Invoke(true);
        }

        /// <summary>
        /// When Dialog closed with OK button, This method is called
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // Settings are stored before any import starts, so the chosen source and folder are
            // kept even when the import later fails.
            SaveSourceTypeFolderPath();

            //create consol log param
            List<string> fileNameList = new List<string>();

            // A single file with a typed name is logged under that name. string.Empty.Equals
            // returns false for null, so a null ProfileName also takes this branch.
            if (FileItems.Count == 1 && !string.Empty.Equals(ProfileName))
            {
                fileNameList.Add(ProfileName);
            }
            else
            {
                // Otherwise each file is logged under its file name without extension; for example
                // "Coated.icc" is logged as "Coated".
                foreach (FileItem item in FileItems)
                {
                    var fileName = Path.GetFileNameWithoutExtension(item.Name);
                    fileNameList.Add(fileName);
                }
            }
            var consolLogParam = CmsCommonUtils.SetConsoleLogNames(fileNameList);
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CMYK_INPUTPROFILE_IMPORT, new string[] { consolLogParam });

            // Client files need an upload before import. Any other source type is treated as a
            // file-server path.
            if (SourceType == VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Client)
            {
                ImportCMYKProfileFromClient(completed);
            }
            else
            {
                ImportCMYKProfileFromServer(completed);
            }
        }
        #endregion

        #region Import Profile

        /// <summary>
        /// save SourceType and FolderPath in AppSettings
        /// </summary>
        private void SaveSourceTypeFolderPath()
        {
            // Client and server folders are stored in separate settings, so switching source does
            // not overwrite the other folder.
            if (SourceType == VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Client)
            {
                AppSettings.Current.CmykInputProfSource = "Client";
                AppSettings.Current.CmykInputProfClientFolder = FolderPath;
            }
            else
            {
                AppSettings.Current.CmykInputProfSource = "Server";
                AppSettings.Current.CmykInputProfServerFolder = FolderPath;
            }
        }

        /// <summary>
        /// Import CMYKProfile From FileServer
        /// </summary>
        /// <param name="completed">If called successfully completed => true</param>
        private void ImportCMYKProfileFromServer(Action<bool> completed)
        {
            //reset overwrite flag
            this._bOverwriteAll = false;
            // Reset at the start of every run so an "apply to all" choice from a previous Apply
            // does not carry over.
            this._bNoOverwriteAll = false;

            // A single file keeps the indeterminate busy indicator. Batches switch to a percentage
            // bar, which starts at 0 because nothing has been removed yet.
            if (FileItems.Count != 1)
            {
                IsIndeterminateBusyState = false;
                SetBusyState(FileItems);
            }

            //checkTypeImportProfile
            CheckTypeImportProfile(FileItems, string.Empty, VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.FileServer, completed);
        }
        /// <summary>
        /// Import CMYKProfile From Client
        /// </summary>
        /// <param name="completed">If called successfully completed => true</param>
        private void ImportCMYKProfileFromClient(Action<bool> completed)
        {
            //reset overwrite flag
            this._bOverwriteAll = false;
            this._bNoOverwriteAll = false;

            //upload local file to server
            UpLoadLocalFile(this.FileItems, (uploadPath, uploadResult) =>
            {
                // uploadResult is true only after every file has uploaded, and uploadPath is the
                // server folder they went into.
                if (uploadResult)
                {
                    // The progress bar is shown only for batches, matching the server path.
                    if (FileItems.Count != 1)
                    {
                        IsIndeterminateBusyState = false;
                        SetBusyState(FileItems);
                    }

                    //checkTypeImportProfile
                    CheckTypeImportProfile(this.FileItems, uploadPath, VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Client, completed);
                }
                else
                {
                    // A failed upload ends the run. The error message has already been shown by
                    // UpLoadLocalFile, and the factory still gets the names imported so far.
                    completed.Invoke(false);

                    _factory.SetFactoryProps(null, finallyImportNameList);
                }
            });
        }
        /// <summary>
        /// ImportProfile
        /// </summary>
        /// <param name="fileItems">selected file items</param>
        /// <param name="uploadPath">uploaded server folder path</param>
        /// <param name="sourceType">source type</param>
        /// <param name="completed">If called successfully completed => true</param>
        private void CheckTypeImportProfile(ObservableCollection<FileItem> fileItems, string uploadPath, VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType sourceType, Action<bool> completed)
        {
            // Always works on fileItems[0]. The success branch removes that item and calls this
            // method again, so the collection acts as a queue until it is empty.
            string path = string.Empty;
            if (sourceType == VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Client)
            {
                // Uploaded files sit in the upload folder under their own names, so the server
                // path is the folder plus the item name.
                path = uploadPath + fileItems[0].Name;
            }
            else
            {
                // Server-side items already carry a path the service can read.
                path = fileItems[0].FullName;
            }

            //use default name in profile file
            var name = string.Empty;

            // Checks FileItemsTotalNum rather than the current count, because the count drops as
            // items are removed. The typed ProfileName only applies when exactly one file was
            // chosen.
            if (FileItemsTotalNum == 1 && !string.Empty.Equals(ProfileName))
            {
                //names is string.Empty. set ProfileName 
                name = ProfileName;
            }
            else
            {
                // The resource name is the file name up to its last dot; for example "a.b.icc"
                // becomes "a.b". A name with no dot leaves name empty.
                var lastPos = fileItems[0].Name.LastIndexOf('.');
                if (lastPos >= 0)
                {
                    name = fileItems[0].Name.Substring(0, lastPos);
                }
            }

            //check Selected FileType
            CheckSelectedFileType(path, (uint)SourceType, checkResult =>
            {
                // A false check result ends the whole run. The remaining items are not tried.
                if (checkResult)
                {
                    //Import Profile
                    ImportProfile(CreateInputProps(path, name), (bool ret) =>
                        {
                            // ret is also true when a name conflict was skipped, so a skipped item
                            // is removed and the loop moves on without adding its name.
                            if (ret)
                            {
                                //remove processed item
                                fileItems.RemoveAt(0);

                                // An empty queue means every item has been handled, so cleanup and
                                // completion run once, here.
                                if (fileItems.Count == 0)
                                {
                                    // remove working folder
                                    if (sourceType == VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Client)
                                    {
                                        //remove working folder
                                        ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), res => { });
                                    }

                                    //when all items are completed
                                    Logger.Debug("ImportProfile all of successful.");

                                    // completed is called before the factory is updated with the
                                    // imported names.
                                    completed.Invoke(true);

                                    _factory.SetFactoryProps(null, finallyImportNameList);
                                }
                                else
                                {
                                    //progress
                                    SetBusyState(fileItems);

                                    //continue to next file
                                    CheckTypeImportProfile(fileItems, uploadPath, sourceType, completed);
                                }
                            }
                            else
                            {
                                // remove working folder
                                if (sourceType == VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Client)
                                {
                                    //remove working folder
                                    ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), res => { });
                                }

                                // Any import failure, including the user cancelling the overwrite
                                // question, stops the batch. It removes the upload folder and
                                // reports failure with the names imported before it.
                                Logger.Error("ImportProfile filed.");
                                completed.Invoke(false);

                                _factory.SetFactoryProps(null, finallyImportNameList);
                            }
                        });
                }
                else
                {
                    // remove working folder
                    if (sourceType == VELDEVAN.Framework.Models.FileSelection.FileSelectionSourceType.Client)
                    {
                        //remove working folder
                        ServiceLocator.File.RemoveTempFolder(uploadPath.ToString(), res => { });
                    }

                    // The type-check error message has already been shown by CheckSelectedFileType
                    // before this branch runs.
                    Logger.Error("CheckSelectedFileType filed.");
                    completed(false);

                    _factory.SetFactoryProps(null, finallyImportNameList);
                }
            });
        }

        /// <summary>
        /// SetBusyState
        /// </summary>
        /// <param name="fileItems"></param>
        void SetBusyState(ObservableCollection<FileItem> fileItems)
        {
            // Percent of items done, using integer division. For example, with 5 items in total
            // and 3 left, the bar shows (5-3)*100/5 = 40 and the text shows 2 of 5.
            BusyStateProgressValue = ((FileItemsTotalNum - fileItems.Count) * 100) / FileItemsTotalNum;
            var mess = string.Format(MessageStrings.common_resource_import_progress
                , (FileItemsTotalNum - fileItems.Count).ToString(), FileItemsTotalNum.ToString());
            BusyStateText = mess;
        }

        /// <summary>
        /// CreateInputProps
        /// </summary>
        /// <param name="path"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private PropDict CreateInputProps(string path, string name)
        {
            //set args
            PropDict importParams = new PropDict();

            // Comment is the same for every file in a batch. Only the name and path change per
            // item.
            importParams.Add(NAME, name);
            importParams.Add(COMMENT, this.Comment);
            //Overwrite
            if (_bOverwriteAll)
            {
                // Once the user has chosen overwrite with "same way" ticked, later items are sent
                // with force set from the start and never hit the conflict question.
                importParams.Set(BFORCE, true);
            }
            else
            {
                importParams.Set(BFORCE, false);
            }
            // Cast to uint because the service reads the source type as an unsigned number, as
            // CheckSelectedFileType also does.
            importParams.Add(SOURCETYPE, (uint)SourceType);
            importParams.Add(FULLPATH, path);
            //MES Pattern
            importParams.Add(MES_PATTERN, SelectedPatternItem);

            return importParams;
        }
        /// <summary>
        /// ImportProfile
        /// </summary>
        /// <param name="props">import parameters</param>
        /// <param name="completed">If called successfully completed => true</param>
        private void ImportProfile(PropDict props, Action<bool> completed)
        {
            // The name is read before the request so that the result handlers can show it in
            // messages and add it to the imported list.
            var name = props.Get<string>(NAME);
            // Target resource set is read fresh on each call, including the retries made after an
            // overwrite answer.
            props.Set("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            // ICC and MES use separate proxy calls. Their handlers match except that MES also
            // handles PROFILE_UNMATCH_PATTERN.
            if (this.ProfileType == VELDEVAN.Services.CommonInfoEnum.COMM_PRFILE_TYPE.ICC)
            {
                // icc profile
                ResourceProxy.ImportCMYKInputICCProfile(props, importResult =>
                {
                    switch (importResult)
                    {
                        //success
                        case ResourceResult.OK:
                            // Only confirmed imports go into the list handed to the factory.
                            finallyImportNameList.Add(name);

                            completed(true);
                            break;

                        //name conflict
                        case ResourceResult.ENTRY_NAME_CONFLICT:
                            // The user earlier chose not to overwrite for all. The conflict counts
                            // as handled, so the batch continues without importing this file.
                            if (_bNoOverwriteAll)
                            {
                                completed(true);

                                return;
                            }

                            // FileItems is the same queue being drained, so the last remaining
                            // item of a batch also gets the plain yes/no question instead of the
                            // "same way" option.
                            if (FileItems.Count == 1)
                            {
                                //ask question for overwrite
                                AsyncMessage.ShowWarningMessageYN(
                                    (send, f) =>
                                    {
                                        // Left button means overwrite. The same props are sent
                                        // again with force set, and the result of that retry goes
                                        // to the original completion action.
                                        if (f.result == AsyncMessageResult.bottonLeft)
                                        {
                                            props.Set(BFORCE, true);
                                            ImportProfile(props, completed);
                                        }
                                        else
                                        {
                                            completed(false);
                                        }

                                    }, nameof(Foundation.Resources.Messages.MessageStrings.common_resource_import_already_exist), name);
                            }
                            else
                            {
                                //ask question for overwrite
                                AsyncMessage.ShowWarningMessageWithOption(
                                    (sender, e) =>
                                    {
                                        // The "same way" tick decides whether the choice also
                                        // applies to the later conflicts in this run.
                                        bool sameway = e.sameway;

                                    //overwrite
                                    if (e.result == AsyncMessageResult.bottonLeft)
                                        {
                                            // Overwrite. With the tick set, later items are sent
                                            // with force from the start through CreateInputProps.
                                            _bOverwriteAll = sameway;
                                            props.Set(BFORCE, true);
                                            ImportProfile(props, completed);
                                        }
                                        //not overwrite
                                        else if (e.result == AsyncMessageResult.bottonCenter)
                                        {
                                            // Skip this file. With the tick set, later conflicts
                                            // are skipped without asking, by the check above.
                                            _bNoOverwriteAll = sameway;
                                            completed(true);
                                        }
                                        else
                                        {
                                            // Any other button cancels, and completed(false) ends
                                            // the whole batch.
                                            completed(false);
                                        }
                                    }, nameof(Foundation.Resources.Messages.MessageStrings.common_resource_import_already_exist), name);
                            }
                            break;

                        // Each failure case shows its message first and reports false only after
                        // the user closes it, so the batch stops after the dialog is dismissed.
                        case ResourceResult.NO_PATTERN_SELECTED:
                            AsyncMessage.ShowWarningMessageOK((s, ev) =>
                            {
                                Logger.Error("Profile import failed by RscModifyNG from {0}", name);
                                completed(false);
                            }, nameof(Foundation.Resources.Messages.MessageStrings.profile_import_pattern_notSelect));
                            break;

                        case ResourceResult.RscModifyNG:
                            AsyncMessage.ShowWarningMessageOK((s, ev) =>
                            {
                                Logger.Error("Profile import failed by RscModifyNG from {0}", name);
                                completed(false);
                            }, nameof(Foundation.Resources.Messages.MessageStrings.profile_Modify_NG_Edit_Error), name);
                            break;

                        case ResourceResult.DiskFull:
                            AsyncMessage.ShowWarningMessageOK((s, ev) =>
                            {
                                Logger.Error("Profile import failed by DiskFull from {0}", name);
                                completed(false);
                            }, nameof(Foundation.Resources.Messages.MessageStrings.profile_DiskFull_Add_Error), name);
                            break;

                        // Error and unknown results show the same import-failed message with the
                        // manager title and file name.
                        case ResourceResult.Error:
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Profile import failed by Other from {0}", name);
                                completed(false);
                            }, nameof(Foundation.Resources.Messages.MessageStrings.profile_import_fail), ARS.cmykInputProfile_mgr_title, name);
                            break;

                        case ResourceResult.RscMaxEntry:
                            AsyncMessage.ShowWarningMessageOK((s, ev) =>
                            {
                                Logger.Error("Profile import failed by RscMaxEntry from {0}", name);
                                completed(false);
                            }, nameof(Foundation.Resources.Messages.MessageStrings.profile_MaxEntry_Import_Error), name);
                            break;

                        default:
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Profile import failed by Other from {0}", name);
                                completed(false);
                            }, nameof(Foundation.Resources.Messages.MessageStrings.profile_import_fail), ARS.cmykInputProfile_mgr_title, name);
                            break;
                    }
                });
            }
            else
            {
                // mes profile
                ResourceProxy.ImportCMYKInputMesProfile(props, importResult =>
                {
                    // MES results follow the same rules as the ICC block above: OK adds the name,
                    // conflicts ask or follow the stored choice, and every other result reports
                    // false after its message.
                    switch (importResult)
                    {
                    //success
                    case ResourceResult.OK:
                        finallyImportNameList.Add(name);

                        completed(true);
                        break;

                    //name conflict
                    case ResourceResult.ENTRY_NAME_CONFLICT:
                        // Same skip rule as the ICC branch: with no-overwrite-all set, the
                        // conflict counts as done and the name is not recorded.
                        if (_bNoOverwriteAll)
                        {
                            completed(true);

                            return;
                        }

                        // Yes/no question when one item is left, otherwise the option dialog whose
                        // "same way" tick sets one of the two all-items flags.
                        if (FileItems.Count == 1)
                        {
                            //ask question for overwrite
                            AsyncMessage.ShowWarningMessageYN(
                                (send, f) =>
                                {
                                    if (f.result == AsyncMessageResult.bottonLeft)
                                    {
                                        props.Set(BFORCE, true);
                                        ImportProfile(props, completed);
                                    }
                                    else
                                    {
                                        completed(false);
                                    }

                                }, nameof(Foundation.Resources.Messages.MessageStrings.common_resource_import_already_exist), name);
                        }
                        else
                        {
                            //ask question for overwrite
                            AsyncMessage.ShowWarningMessageWithOption(
                                (sender, e) =>
                                {
                                    bool sameway = e.sameway;

                                    //overwrite
                                    if (e.result == AsyncMessageResult.bottonLeft)
                                    {
                                        _bOverwriteAll = sameway;
                                        props.Set(BFORCE, true);
                                        ImportProfile(props, completed);
                                    }
                                    //not overwrite
                                    else if (e.result == AsyncMessageResult.bottonCenter)
                                    {
                                        _bNoOverwriteAll = sameway;
                                        completed(true);
                                    }
                                    else
                                    {
                                        completed(false);
                                    }
                                }, nameof(Foundation.Resources.Messages.MessageStrings.common_resource_import_already_exist), name);
                        }
                        break;

                    case ResourceResult.NO_PATTERN_SELECTED:
                        AsyncMessage.ShowWarningMessageOK((s, ev) =>
                            {
                                Logger.Error("Profile import pattern not select", name);
                                completed(false);
                            }, nameof(Foundation.Resources.Messages.MessageStrings.profile_import_pattern_notSelect));
                            break;

                        // MES-only result for a profile that does not match the selected pattern.
                        // It fails the item like the other errors.
                        case ResourceResult.PROFILE_UNMATCH_PATTERN:
                            AsyncMessage.ShowWarningMessageOK((s, ev) =>
                                {
                                    Logger.Error("Profile import unmatch patch", name);
                                    completed(false);
                                }, nameof(Foundation.Resources.Messages.MessageStrings.profile_import_unmatchPatch));
                            break;

                        case ResourceResult.RscModifyNG:
                            AsyncMessage.ShowWarningMessageOK((s, ev) =>
                            {
                                Logger.Error("Profile import failed by RscModifyNG from {0}", name);
                                completed(false);
                            }, nameof(Foundation.Resources.Messages.MessageStrings.profile_Modify_NG_Edit_Error), name);
                            break;

                        case ResourceResult.DiskFull:
                            AsyncMessage.ShowWarningMessageOK((s, ev) =>
                            {
                                Logger.Error("Profile import failed by DiskFull from {0}", name);
                                completed(false);
                            }, nameof(Foundation.Resources.Messages.MessageStrings.profile_DiskFull_Add_Error), name);
                            break;

                        case ResourceResult.Error:
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Profile import failed by Other from {0}", name);
                                completed(false);
                            }, nameof(Foundation.Resources.Messages.MessageStrings.profile_import_fail), ARS.cmykInputProfile_mgr_title, name);
                            break;

                        case ResourceResult.RscMaxEntry:
                            AsyncMessage.ShowWarningMessageOK((s, ev) =>
                            {
                                Logger.Error("Profile import failed by RscMaxEntry from {0}", name);
                                completed(false);
                            }, nameof(Foundation.Resources.Messages.MessageStrings.profile_MaxEntry_Import_Error), name);
                            break;

                        default:
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Profile import failed by Other from {0}", name);
                                completed(false);
                            }, nameof(Foundation.Resources.Messages.MessageStrings.profile_import_fail), ARS.cmykInputProfile_mgr_title, name);
                            break;
                    }
                });
            }
        }

        /// <summary>
        /// Upload files to Upload server
        /// </summary>
        /// <param name="fileItems">file items</param>
        /// <param name="uploadResult">upload folder path and true if upload succeeded</param>
        private void UpLoadLocalFile(ObservableCollection<FileItem> fileItems, Action<string, bool> uploadResult)
        {
            // Every file of a run goes into one folder per client, so the import path is that
            // folder plus each item's name.
            StringBuilder _uploadProfileFullPath = new StringBuilder();
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_UI);
            _uploadProfileFullPath.Append(SystemConfiguration.Current.ClientUniqueID.ToString());
            _uploadProfileFullPath.Append(UPLOAD_DIR_PATH_COLORPROFILEUPLOADS);

            // Local full paths are collected in FileItems order, and all of them are passed in a
            // single upload call.
            List<string> uploadFullPaths = new List<string>();
            foreach (FileItem item in fileItems)
            {
                uploadFullPaths.Add(item.FullName);
            }

            // Counts successful results. It also works as the index of the file being uploaded,
            // which the error messages use to name the failing file.
            int counter = 0;
            try
            {
                // The per-file progress callback is ignored. Progress is shown only once uploads
                // are complete and import starts.
                ServiceLocator.File.UploadFiles(
                    _uploadProfileFullPath.ToString(), uploadFullPaths,
                    (progress, curr, total) => { },
                    result =>
                    {
                        // Each OK result raises the counter, and success is reported only when it
                        // reaches the number of items. For example, with 3 files the third OK
                        // calls uploadResult with the folder path.
                        if (result == ServiceResult.OK)
                        {
                            Logger.Debug("template file upload completed.");

                            ++counter;

                            // For batches, resets the bar to "0 of N" before the first import
                            // step.
                            if (fileItems.Count != 1)
                            {
                                IsIndeterminateBusyState = false;
                                BusyStateProgressValue = 0;
                                BusyStateText = string.Format(MessageStrings.common_resource_import_progress, "0", fileItems.Count.ToString());
                            }

                            if (counter == fileItems.Count)
                            {
                                Logger.Debug("Upload completed. count={0}", counter);

                                uploadResult.Invoke(_uploadProfileFullPath.ToString(), true);
                            }
                        }
                        else if (result == ServiceResult.UPLOAD_EXISTS_NO_FILE)
                        {
                            // On this result and the other failures below, the upload folder
                            // removal is started right away, but uploadResult(false) runs only
                            // after the user closes the message.
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("FileNotFound.");
                                uploadResult(string.Empty, false);
                            }, nameof(Foundation.Resources.Messages.MessageStrings.common_import_upload_fail), ARS.cmykInputProfile_mgr_title, FolderPath + fileItems[counter].Name);

                            //remove working folder
                            ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), res => { });
                        }
                        else if (result == ServiceResult.UPLOAD_NG_FILEBUSY)
                        {
                            // Names fileItems[counter], the first file that has not reported OK;
                            // for example, after two OK results it is the third file.
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("FileLockError from {0}", fileItems[counter].Name);
                                uploadResult(string.Empty, false);
                            }, nameof(Foundation.Resources.Messages.MessageStrings.common_file_unauthorizedAccess), fileItems[counter].Name);

                            //remove working folder
                            ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), res => { });
                        }
                        else
                        {
                            // Any other service result is reported as a general error for the
                            // current file.
                            AsyncMessage.ShowErrorMessage((s, ev) =>
                            {
                                Logger.Error("Other failed to import");
                                uploadResult(string.Empty, false);
                            }, nameof(Foundation.Resources.Messages.MessageStrings.common_file_generalException), fileItems[counter].Name);

                            //remove working folder
                            ServiceLocator.File.RemoveTempFolder(_uploadProfileFullPath.ToString(), res => { });
                        }
                    });
            }
            catch (UnauthorizedAccessException)
            {
                // These catches cover exceptions thrown by the UploadFiles call itself. Failures
                // reported through the result callback are handled above.
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    Logger.Error("UnauthorizedAccessException");
                    uploadResult(string.Empty, false);
                }, nameof(Foundation.Resources.Messages.MessageStrings.common_file_unauthorizedAccess), fileItems[counter].Name);
            }
            catch (Exception ex)
            {
                AsyncMessage.ShowErrorMessage((s, ev) =>
                {
                    Logger.Error(ex.StackTrace);
                    uploadResult(string.Empty, false);
                }, nameof(Foundation.Resources.Messages.MessageStrings.common_file_generalException), fileItems[counter].Name);
            }
        }

        /// <summary>
        /// Check the type of the selected file
        /// </summary>
        /// <param name="selectedFileFullName">selected file-path</param>
        /// <param name="sourceType">source type</param>
        /// <param name="checkResult">true if the file type matches the profile type</param>
        private void CheckSelectedFileType(string selectedFileFullName, uint sourceType, Action<bool> checkResult)
        {
            //set args
            PropDict inputParams = new PropDict();

            // Asks the service for the actual profile type of the file at this path before any
            // import is tried.
            inputParams.Add(FULLPATH, selectedFileFullName);
            inputParams.Add(SOURCETYPE, sourceType);
            // The check uses the same resource set that ImportProfile later puts under "RsName".
            inputParams.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            //check profile
            ResourceProxy.CheckSelectedFileType(inputParams, (resultDict, result) =>
            {

                // Only an OK result carries a TYPE value. Any other result is treated as a failed
                // check.
                if (result == ResourceResult.OK)
                {
                    // TYPE is compared as an int with the COMM_PRFILE_TYPE value, so an ICC file
                    // chosen in MES mode, or the other way round, is rejected.
                    var profileType = resultDict.Get<int>(TYPE);

                    //type
                    if ((int)ProfileType != profileType)
                    {
                        //error:selectedFile is not the same as readed profiles
                        AsyncMessage.ShowErrorMessage(
                        null,
                        nameof(Foundation.Resources.Messages.MessageStrings.profile_import_type_error),
                        selectedFileFullName);

                        // The type error message has no callback, so false is reported at once
                        // while the message is still open.
                        checkResult(false);

                        return;
                    }

                    checkResult(true);

                    return;
                }
                else
                {
                    //failed check
                    AsyncMessage.ShowErrorMessage((s, ev) =>
                    {
                        // On a failed check, false is reported only after the user closes the
                        // import-failed message.
                        Logger.Error("selected file type is not right {0}", selectedFileFullName);
                        checkResult(false);
                    }, nameof(Foundation.Resources.Messages.MessageStrings.profile_import_fail), ARS.cmykInputProfile_mgr_title, selectedFileFullName);

                    return;
                }
            });
        }
        #endregion
    }
}
