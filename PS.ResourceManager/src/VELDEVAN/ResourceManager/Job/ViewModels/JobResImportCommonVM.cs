/*
 * Backs the dialog that imports job resource files. It picks a file-dialog filter by the model's
 * record type, builds a file-selection view model, and keeps the resource name in step with the
 * chosen file. When exactly one file is selected, its name without the extension becomes the
 * proposed name and editing is allowed; with several or no files the name is cleared and locked.
 * Most properties forward straight to JobResImportCommonModel. Apply copies the source type,
 * folder and file list into the model, putting .FNT files first, and then hands off to the model's
 * Apply.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;

using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models.FileSelection;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.ViewModels
{
    public class JobResImportCommonVM : PropsDialogViewModel<JobResImportCommonModel>
    {
        /// <summary>
        /// Keeps the model given to the constructor, which is also passed to the base class.
        /// </summary>
        private JobResImportCommonModel _importModel;

        /// <summary>
        /// Indexed by the model's record type. Each entry is a file-dialog filter made of
        /// description|pattern pairs, and an empty string gives no filter text for that type. The
        /// last entry begins with an all-types pattern, followed by one pair per extension.
        /// </summary>
        private string[] ChangeFilter = { 	"",																			// System.Printer.JobRes.Record(Umn) = 0, 
											"", 																		// System.Printer.JobRes.Record(RecJDF) = 1, 
											ApplicationStrings.Imposition_Resource_Import_FileSelect + "|*.imp",   	// System.Printer.JobRes.Record(Imposition) = 2, 
											"|*.nrm", 																	// System.Printer.JobRes.Record(Normal) = 3, 
											ApplicationStrings.Trapping_Resource_Import_FileSelect + "|*.trp",   	// System.Printer.JobRes.Record(Trapping) = 4, 
											ApplicationStrings.UserRegistmark_Resource_Import_FileSelect + "|*.tif;*.tiff;*.pmk",    // System.Printer.JobRes.Record(UserRegistmark) = 5, 
											ApplicationStrings.Watermark_Resource_Import_FileSelect + "|*.ps;*.pdf;*.tif;*.tiff;*.wmk",// System.Printer.JobRes.Record(WaterMark) = 6, 
											ApplicationStrings.SpTonerPattern_Resource_Import_FileSelect + "|*.ps;*.pdf;*.tif;*.tiff;*.stp",     // System.Printer.JobRes.Record(SpTonerPattern) = 7, 
											"", 																		// System.Printer.JobRes.Record(NetworkspecificAttr) = 8, 
											ApplicationStrings.Form_Resource_Import_FileSelect + "|*.ps;*.pdf;*.tif;*.tiff;*.frm",  	// System.Printer.JobRes.Record(Form) = 9, 
											"|*.pft", 																	// System.Printer.JobRes.Record(PartitionForm) = 10, 
											"", 																		// System.Printer.JobRes.Record(NeutralJDT) = 11,
											"", 																		// System.Printer.JobRes.Record(JDTSet) = 12,
											"", 																		// System.Printer.JobRes.Record(JDTSetList) = 13, 
											ApplicationStrings.Pagination_Resource_Import_FileSelect + "|*.pgn",  	// System.Printer.JobRes.Record(Pagination) = 14, 
											ApplicationStrings.CustomNote_Resource_Import_FileSelect + "|*.ps;*.cmm",   // System.Printer.JobRes.Record(CustomMessage) = 15, 
											ApplicationStrings.Note_Resource_Import_FileSelect + "|*.omm",  	        // System.Printer.JobRes.Record(Note) = 16,
											ApplicationStrings.ColorPatch_Resource_Import_FileSelect + "|*.eps;*.tif;*.tiff;*.clp",     // System.Printer.JobRes.Record(ColorPatch) = 17,
											ApplicationStrings.LCDS_Resource_Import_FileSelect_All+"|*.FNT;*.FRM;*.IMG;*.LGO;*.TIL;*.JDL;*.PDE;*.CME;*.TST;*.SYS;*.JSL;*.FSL|"+
                                            ApplicationStrings.LCDS_Resource_Import_FileSelect_FNT+"|*.FNT|"+
                                            ApplicationStrings.LCDS_Resource_Import_FileSelect_FRM+"|*.FRM|"+
                                            ApplicationStrings.LCDS_Resource_Import_FileSelect_IMG+"|*.IMG|"+
                                            ApplicationStrings.LCDS_Resource_Import_FileSelect_LGO+"|*.LGO|"+
                                            ApplicationStrings.LCDS_Resource_Import_FileSelect_TIL+"|*.TIL|"+
                                            ApplicationStrings.LCDS_Resource_Import_FileSelect_JDL+"|*.JDL|"+
                                            ApplicationStrings.LCDS_Resource_Import_FileSelect_PDE+"|*.PDE|"+ 
                                            ApplicationStrings.LCDS_Resource_Import_FileSelect_CME+"|*.CME|"+
                                            ApplicationStrings.LCDS_Resource_Import_FileSelect_TST+"|*.TST|"+
                                            ApplicationStrings.LCDS_Resource_Import_FileSelect_SYS+"|*.SYS|"+
                                            ApplicationStrings.LCDS_Resource_Import_FileSelect_JSL+"|*.JSL|"+
                                            ApplicationStrings.LCDS_Resource_Import_FileSelect_FSL+"|*.FSL"               // System.Printer.JobRes.Record(AccelFont) = 18,
										 };

        public JobResImportCommonVM(JobResImportCommonModel model)
            : base(model)
        {
            _importModel = model;
            // nRecType selects the filter directly, so it must be a valid index into ChangeFilter.
            var dlgFilter = ChangeFilter[_importModel.nRecType];
            // The file-name predicate is installed only for this record type; for every other type
            // FilterAction stays null when it is passed to the file selection.
            if (_importModel.nRecType == (int)SettingCommonModel.JOB_RESOURCE_ID.LCDS)
            {
                FilterAction = delegate(string str)
                {
                    // Accepts names whose last dot is at index 6 or earlier, and names with no dot
                    // (index -1). For example, "ABCDEF.FNT" passes and "ABCDEFG.FNT" does not.
                    if (str.LastIndexOf('.') <=6)
                    {
                        return true;
                    }
                    return false;
                };
            }
            // A file-type pointing device, or an unknown device on a loopback connection, limits
            // the choice to client files; otherwise both client and server sources are offered.
            // All other arguments are the same in both branches.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.File ||
                (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Unknown && ServiceBase.IsLoopback))
            {
                FileSelection = new OpenFileSelectionViewModel(dlgFilter, true, FileSelectionViewModel.SelectableSourceType.Client, true, None, UtfBomOption.None, FilterAction);
            }
            else
            {
                FileSelection = new OpenFileSelectionViewModel(dlgFilter, true, FileSelectionViewModel.SelectableSourceType.Both, true, None, UtfBomOption.None, FilterAction);
            }
            // The source type is set to File after construction, whichever sources are allowed.
            FileSelection.SourceType = FileSelectionSourceType.File;
            FileSelection.InitialFolderPathServer = @"C:\Users\";
            FileSelection.PropertyChanged += FileSelect_PropertyChanged;
            }

        private void FileSelect_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only changes to SelectedFileName are handled, and nothing happens while
            // SelectedFilePath is null.
            if (e.PropertyName == "SelectedFileName")
            {
                int index = 0;

                if (FileSelection.SelectedFilePath != null)
                {
                    if (FileSelection.SelectedFileItems.Count == 1)
                    {
                        // An empty file name leaves both the name and its edit state unchanged.
                        if (FileSelection.SelectedFileName != "")
                        {
                            // The name is cut at the last dot, so "logo.v2.tif" gives "logo.v2". A
                            // leading-dot name such as ".trp" has its dot at index 0 and is kept
                            // whole.
                            index = FileSelection.SelectedFileName.LastIndexOf(".");
                            if (index > 0)
                            {
                                JobRecListNameProp = FileSelection.SelectedFileName.Substring(0, index);
                            } else {
                                JobRecListNameProp = FileSelection.SelectedFileName;
                            }
                            NameCannotEdit = false;
                            OnPropertyChanged("JobRecListNameProp");
                        }
                    }
                    else
                    {
                        // Zero or several selected files lock the name and clear it, because there
                        // is no single file to name it after.
                        NameCannotEdit = true;
                        JobRecListNameProp = "";
                        OnPropertyChanged("JobRecListNameProp");
                    }
                }
            }
        }

        public string JobRecSetName
        {
            get
            {
                return _importModel.JobRecSetName;
            }
            set
            {
                _importModel.JobRecSetName = value;
            }
        }

        public int JobRecSetIndex
        {
            get { return _importModel.JobRecSetIndex; }
            set
            {
                int index = value;

                if (index >= 0) // cancelで更新されないように変更
                {
                    if (_importModel.JobRecSetIndex != index)
                    {
                        _importModel.JobRecSetIndex = index;
                    }
                }
            }
        }

        /// <summary>
        /// The setter ignores assignments; the collection always comes from the model.
        /// </summary>
        public ObservableCollection<ResourceSetItemModel> ImportJobRecSetAll
        {
            get
            {
                return this._importModel.ImportJobRecSetAll;
            }
            set
            {

            }
        }

        /// <summary>
        /// The setter raises no change itself, so code in this class calls OnPropertyChanged after
        /// writing the value.
        /// </summary>
        public string JobRecListNameProp
        {
            get
            {
                return _importModel.JobRecListNameProp;
            }
            set
            {
                _importModel.JobRecListNameProp = value;
            }
        }

        /// <summary>
        /// Starts as false, so the name stays editable until a selection event changes it.
        /// </summary>
        private bool _cannotEdit = false;

        public bool NameCannotEdit
        {
            get
            {
                return this._cannotEdit;
            }
            set
            {
                this._cannotEdit = value;
                this.OnPropertyChanged("NameCannotEdit");
            }
        }

        public string JobRecListCommentProp
        {
            get
            {
                return _importModel.JobRecListCommentProp;
            }
            set
            {
                _importModel.JobRecListCommentProp = value;
            }
        }

        public FileSelectionViewModel FileSelection { get; set; }

        /// <summary>
        /// Assignments are ignored here too; the template list always comes from the model.
        /// </summary>
        public ObservableCollection<string> TemplateAll
        {
            get
            {
                return this._importModel.TemplateAll;
            }
            set
            {
            }
        }

        public string TemplateName
        {
            get
            {
                return  this._importModel.TemplateName;
            }
            set
            {
                _importModel.TemplateName = value;
            }
        }

        public int TemplateIndex
        {
            get
            {
                return this._importModel.TemplateIndex;
            }
            set
            {
                _importModel.TemplateIndex = value;
            }
        }

        public Visibility IsVisibilityTemplate
        {
            get 
            { 
                return _importModel.IsVisibilityTemplate;
            }
            set
            {
                _importModel.IsVisibilityTemplate = value;
            }
        }

        /// <summary>
        /// Reads only the first device entry, so DeviceInfo.Items must hold at least one item. The
        /// panel is visible when that device uses continuous sheets.
        /// </summary>
        public Visibility IsResSetSettingVisible
        {
            get
            {
                return DeviceInfo.Items[0].IsContinuousSheet ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// These three busy-state values are read from the model; this class raises no change
        /// notification for them.
        /// </summary>
        public string BusyStateText
        {
            get { return Model.BusyStateText; }
        }


        public bool IsIndeterminateBusyState
        {
            get { return Model.IsIndeterminateBusyState; }
        }

        public int BusyStateProgressValue
        {
            get { return Model.BusyStateProgressValue; }
        }

        public override void Apply(Action<bool> completed)
        {
            Model.SourceType = FileSelection.SourceType;

            // With no folder selected, this shows an error and reports false before the model's
            // file list is touched.
            if (FileSelection.SelectedFolderItem == null)
            {
                AsyncMessage.ShowErrorMessage(null, "jobRes_import_no_folder");
                completed(false);
                return;
            }
            Model.SelectedFolderPath = FileSelection.SelectedFolderItem.FullName;

            // The list is cleared on each Apply so that repeated applies do not pile up file
            // names.
            Model.SelectedFiles.Clear();
            if (FileSelection.SelectedFileItems != null)
            {
                foreach (FileItem file in FileSelection.SelectedFileItems)
                {
                    // Extensions are compared ignoring case. Each .FNT file is inserted at index
                    // 0, so several of them end up in reverse selection order: A.FRM, B.FNT, C.FNT
                    // becomes C.FNT, B.FNT, A.FRM.
                    if (String.Compare(Path.GetExtension(file.Name), ".FNT", true) == 0)
                    {
                        Model.SelectedFiles.Insert(0, file.Name);
                    }
                    else
                    {
                        Model.SelectedFiles.Add(file.Name);
                    }
                }
            }
            // Completion is reported through the model's Apply on this path.
            base.Model.Apply(completed);
        }

        public Visibility CommentVisible
        {
            get { return _importModel.IsVisibilityComment; }
        }


        /// <summary>
        /// The constructor reads this before anything can assign it, so the file selection always
        /// receives the enum's default value.
        /// </summary>
        public FileSelectionViewModel.CharCodeType None { get; set; }

        /// <summary>
        /// This is null unless the record type is LCDS; it is passed to the file selection as a
        /// file-name predicate.
        /// </summary>
        public Func<string, bool> FilterAction;
    }
}
