/*
 * Drives the density-adjust profile list: it filters the Files collection by keyword, sets
 * selection and header display by page origin, and runs the new, edit, copy, import, export and
 * refresh commands. Each command opens a dialog or calls the resource proxy, then reloads the list
 * and reselects the affected profile by name through PitchOnSelectedItem or PitchOnSelectedItems.
 * Copying walks the chosen items one at a time through a callback chain that shares the CopyName
 * field, so each copy's name is fixed before its request is sent. A server refresh event with id 2
 * also triggers a reload.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.Models;
using TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models;
using TalviTec.PPSP.ResourceManager.Cms.UserTRC.ViewModels;
using System.Windows.Controls;
using TalviTec.PPSP.Services;
using System.Collections;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Imposition;


namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// DensityAdjust View Model
    /// </summary>
    public class DensityAdjustVM : ColorResourceManagerVM
    {
        #region const property keyname
        private const string NAME = "Name";
        /// <summary>
        /// Keys for the PropDict entries that _CopySingleFile sends with each copy request;
        /// SHOWPAGEKIND and SELECTEDITEM name a dialog setting and a change notification.
        /// </summary>
        private const string BFORCE = "bForce";
        private const string COMMENT = "Comment";
        private const string UPDATED = "Updated";
        private const string FROMNAME = "FromName";
        private const string TONAME = "ToName";
        private const string SHOWPAGEKIND = "ShowPageKind";
        private const string SELECTEDITEM = "SelectedItem";
        private const string SELECTEDITEMS = "SelectedItems";
        private const int FIVEFILES = 5;
        /// <summary>
        /// Threshold for the can-execute checks and ImportExecute: more than one selected or
        /// imported item switches to multi-item handling or disables the command.
        /// </summary>
        private const int ONE_ITEM = 1;

        /// <summary>
        /// Starts with an empty handler so PitchOnSelectedItems can raise it without a null check,
        /// even when nothing has subscribed.
        /// </summary>
        public event EventHandler<LayoutItemOrderChangedEventArgs> OnSelectedItemsChanged = (a, b) => { };
#endregion
        #region member
        /// <summary>
        /// Name chosen by FindName for the item being copied; it is overwritten for each item and
        /// read afterwards by the error messages and by CopyExecute to select the last copy.
        /// </summary>
        private string CopyName = string.Empty;
        private string _KeyName = "DensityAdjustManagerView";
        public DensityAdjustModel model;
        private List<string> errorList = new List<string>();
        #endregion

        private bool _resourceExpanded = true;
        private FilteredCollection<ColorResourceListItemModel> _filteredList;
        private System.Windows.Visibility _resPropPane;
        /// <summary>
        /// Name returned by the new-profile dialog, held until OnUTRCListRefreshed selects it and
        /// resets it to empty.
        /// </summary>
        private string _added_item = string.Empty;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model"></param>
        public DensityAdjustVM(DensityAdjustModel model) : base(model)
        {
            this.model = model;
            KeyName = _KeyName;
            // Subscribes to list-refresh server events; ColorResourceRefreshEventReceived reloads
            // only for events with id 2.
            ServiceLocator.Event.AddEventHandler("ColorResourceListRefresh", ColorResourceRefreshEventReceived);
        }

        /// <summary>
        /// Same setup as the first constructor, but passes the button set and false on to the base
        /// class.
        /// </summary>
        public DensityAdjustVM(DensityAdjustModel model, int buttons) : base(model, buttons, false)
        {
            this.model = model;
            KeyName = _KeyName;
            ServiceLocator.Event.AddEventHandler("ColorResourceListRefresh", ColorResourceRefreshEventReceived);
        }

        public FilteredCollection<ColorResourceListItemModel> FilteredList
        {
            get
            {
                // Built once, on first read, over Files, so later reads return the same filtered
                // view and the handlers below are attached only once.
                if (_filteredList == null)
                {

                    _filteredList = new FilteredCollection<ColorResourceListItemModel>(Files);

                    _filteredList.CollectionChanged += (sender, ev) =>
                    {
                        // Any change to the filtered view also refreshes both count labels, since
                        // they read FilteredList.Count.
                        OnPropertyChanged("FilteredList");
                        OnPropertyChanged("ColorResourceFileCount");
                        OnPropertyChanged("HeadListCount");
                    };

                    _filteredList.FilterAction = (ColorResourceListItemModel item, string kwd) =>
                    {
                        // An empty or null keyword keeps every item; otherwise an item stays when
                        // its name or comment contains the keyword, ignoring case under the
                        // current culture. For example, the keyword "std" keeps an item named
                        // "MyStd".
                        return (string.IsNullOrEmpty(kwd) || item.Name.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1 ||
                            (item.Comment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1));
                    };
                }

                return _filteredList;
            }
        }


        [DependentProperty("FileList")]
        public string ColorResourceFileCount
        {
            get
            {
                // Shows the number of items left after filtering, not the size of Files.
                return string.Format(ApplicationStrings.qwert_name_nums, FilteredList.Count.ToString());
            }
        }


        public void PitchOnSelectedItem(string name)
        {
            // Matches names exactly and case-sensitively and stops at the first match; if nothing
            // matches, the selection is left as it is and no notification is raised.
            foreach (var item in this.Files)
            {
                if (name.Equals(item.Name))
                {
                    SelectedItem = item;
                    OnPropertyChanged(SELECTEDITEM);
                    return;
                }
            }
        }

        public void PitchOnSelectedItems(List<string> nameList)
        {
            List<ColorResourceListItemModel> movedItems = new List<ColorResourceListItemModel>();
            // Each matched name is removed from nameList, so a name selects at most one item and
            // the caller's list loses every name that was found. Example: Files [A, B, C] with
            // names [C, A] gives movedItems [A, C], and the loop ends early once the list is
            // empty.
            foreach (var item in this.Files)
            {
                if (nameList.Count == 0)
                    break;
                foreach (var name in nameList)
                {
                    if (item.Name.Equals(name))
                    {
                        movedItems.Add(item);
                        nameList.Remove(name);
                        break;
                    }
                }
            }
            // Selects the last match in Files order; when no name matches, the selection is left as
            // it is.
            if (movedItems.Count == 0)
                return;
            SelectedItem = movedItems[movedItems.Count - 1];
            // Listeners receive every matched item, in Files order.
            OnSelectedItemsChanged(this, new LayoutItemOrderChangedEventArgs() { MovedItemd = movedItems });
        }

        public WHERE_FROM_ENUM PageFrom { get { return model.PageFrom; } set { model.PageFrom = value; } }

        public System.Windows.Controls.DataGridSelectionMode SelectionMode
        {
            get
            {
                // Multi-row selection is allowed only when PageFrom is NONE; every other origin
                // limits the grid to one row.
                if (PageFrom == WHERE_FROM_ENUM.NONE)
                {
                    return System.Windows.Controls.DataGridSelectionMode.Extended;
                }
                else
                {
                    return System.Windows.Controls.DataGridSelectionMode.Single;
                }
            }
        }

        public System.Windows.Visibility IsCountVisibility
        {
            get
            {
                // The count is hidden in exactly the cases where IsHeadVisibility shows the
                // header, so only one of the two is visible at a time.
                if (PageFrom == WHERE_FROM_ENUM.NONE || PageFrom == WHERE_FROM_ENUM.JOBPROPERTY || this.IsLocalDataMode)
                {
                    return System.Windows.Visibility.Collapsed;
                }
                else
                {
                    return System.Windows.Visibility.Visible;
                }
            }
        }

        public string HeadListCount
        {
            get
            {
                // Combines the manager title with the filtered count and the count label text,
                // formatted through the composite resource string.
                return string.Format(ApplicationStrings.colorRes_composite_lbl, ApplicationStrings.densityAdjust_mgr_title, FilteredList.Count.ToString() + ApplicationStrings.common_resource_count_lbl);
            }
        }

        public System.Windows.Visibility IsHeadVisibility
        {
            get
            {
                if (PageFrom == WHERE_FROM_ENUM.NONE || PageFrom == WHERE_FROM_ENUM.JOBPROPERTY || this.IsLocalDataMode)
                {
                    return System.Windows.Visibility.Visible;
                }
                else
                {
                    return System.Windows.Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Properties
        /// </summary>
        public DensityAdjustPropInfoVM DensityAdjustPropInfo
        {
            get { return model.DensityAdjustPropInfo; }
            set { model.DensityAdjustPropInfo = value; }
        }

        /// <summary>
        /// Properties
        /// </summary>
        public DensityAdjustPropInfoVM ColorResourcePropInfo
        {
            // Reads and writes the same model property as DensityAdjustPropInfo, so setting either
            // one changes the other.
            get { return model.DensityAdjustPropInfo; }
            set { model.DensityAdjustPropInfo = value; }
        }

        public bool ResourceExpanded
        {
            get
            {
                return _resourceExpanded;
            }
            set
            {
                _resourceExpanded = value;
                OnPropertyChanged("ResourceExpanded");
            }
        }

        public System.Windows.Visibility ResPropPane
        {
            get
            {
                // In local data mode the pane is collapsed whatever value was last set; the stored
                // value returns once the mode is switched off.
                if (IsLocalDataMode)
                {
                    return System.Windows.Visibility.Collapsed;
                }
                return _resPropPane;
            }

            set
            {
                _resPropPane = value;
                OnPropertyChanged("ResPropPane");
            }
        }

        public bool IsLocalDataMode
        {
            get
            {
                return this.model.IsLocalDataMode;
            }

            set
            {
                this.model.IsLocalDataMode = value;
            }
        }

        public override void CreateNewCommand()
        {
            _newCommand = new RelayCommand<ColorResourceManagerVM>(NewExecute, NewCanExecute);
        }

        /// <summary>
        /// Create New
        /// </summary>
        public void NewExecute(object parameter)
        {
            PropDict dict = new PropDict();
            dict.Add<ShowPageKind>(SHOWPAGEKIND, ShowPageKind.NEW);
            // Opens the properties dialog in NEW mode with no source item.
            DensityAdjustPropFactory factory = new DensityAdjustPropFactory(ShowPageKind.NEW, string.Empty, null, UserTRC.Models.PageFrom.DENSITYADJUST);
            factory.ShowDialog((result, dict1) =>
            {
                // The list is reloaded whatever the dialog result; a non-null second argument is
                // read as the new profile's name.
                model.Load((completed) =>
                {
                    if (dict1 != null)
                    {
                        _added_item = (string)dict1;
                        // Selection waits for UTRCListRefreshed instead of happening here, because
                        // the refreshed list is what gets searched.
                        UTRCListRefreshed += OnUTRCListRefreshed;
                        // The handler is attached before the event is dispatched, so a refresh
                        // raised in response to it is not missed.
                        ServerEvent evt = new ServerEvent() { type = "UTRC_SaveAs_Refresh" };
                        ServiceLocator.Event.DispatchEvent(evt);
                    }
                });
            });
        }

        private void OnUTRCListRefreshed(object sender, EventArgs args)
        {
            this.PitchOnSelectedItem(_added_item);
            // Removing the handler makes it run once per new profile; without this, each later
            // refresh would call it again and each new profile would add another subscription.
            UTRCListRefreshed -= OnUTRCListRefreshed;
            _added_item = string.Empty;
        }

        public bool NewCanExecute(object parameter)
        {
            return true;
        }

        public override void CreateEditCommand()
        {
            _editCommand = new RelayCommand<ColorResourceManagerVM>(EditExecute, EditCanExecute);
        }

        /// <summary>
        /// Edit function
        /// </summary>
        public void EditExecute(object parameter)
        {
            // Edits the single selected item; EditCanExecute ensures that SelectedItem is set and
            // that at most one item is selected.
            DensityAdjustPropFactory factory = new DensityAdjustPropFactory(ShowPageKind.EDIT, ((ColorResourceListItemModel)SelectedItem).Name, (ColorResourceListItemModel)SelectedItem, UserTRC.Models.PageFrom.DENSITYADJUST);
            factory.ShowDialog((result, dict) =>
            {
                model.Load((completed) =>
                {
                    if (dict != null)
                    {
                        this.PitchOnSelectedItem((string)dict);
                    }
                });
            });
        }

        public bool EditCanExecute(object parameter)
        {

            // Enabled only with a command parameter, a selected item, at most one selected item,
            // and not for a default profile on the engine type checked below.
            if (parameter == null || this.SelectedItem == null)
            {

                return false;
            }
            else
            {
                // Casts SelectedItem to DensityAdjustListItemModel to read DefaultFlag; default
                // profiles cannot be edited when the first entry of DeviceInfo.Items has this
                // engine type.
                if (UPRTStructuresEnum.UPD_ENGINE.BrianHolt == DeviceInfo.Items[0].EngineType && ((DensityAdjustListItemModel)this.SelectedItem).DefaultFlag)
                {
                    return false;
                }

                if (this.SelectedItems != null && this.SelectedItems.Count > ONE_ITEM)
                {
                    return false;
                }
            }
            return true;
        }

        public override void CreateCopyCommand()
        {
            _copyCommand = new RelayCommand<ColorResourceManagerVM>(CopyExecute, CopyCanExecute);
        }

        /// <summary>
        /// Copy function
        /// </summary>
        public void CopyExecute(object parameter)
        {
            //operation log, get names of selected profile
            List<string> selectedItemNames = new List<string>();
            List<ColorResourceListItemModel> _copyList = new List<ColorResourceListItemModel>();

            // Copies every entry of SelectedItems when it is set, otherwise only SelectedItem;
            // CopyCanExecute limits SelectedItems to at most one entry.
            if (this.SelectedItems != null)
            {
                for (int i = 0; i < this.SelectedItems.Count; i++)
                {
                    _copyList.Add((ColorResourceListItemModel)this.SelectedItems[i]);
                    selectedItemNames.Add(((ColorResourceListItemModel)this.SelectedItems[i]).DisplayName);
                }
            }
            else
            {
                _copyList.Add(((ColorResourceListItemModel)this.SelectedItem));
                selectedItemNames.Add(((ColorResourceListItemModel)this.SelectedItem).DisplayName);
            }

            //operation log, get names of selected profile
            errorList.Clear();
            string selectedNames = CmsCommonUtils.SetConsoleLogNames(selectedItemNames);
            // The console log records the source names before any copy is attempted, so the entry
            // is written even when a copy fails.
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.DensityMapping_Copy, selectedNames);

            //Copy Files one by one
            CopyFiles(_copyList, (ServiceResult result) =>
            {
                if (result == ServiceResult.SUCCESS)
                {
                    // After a fully successful chain the list is reloaded and the item named
                    // CopyName is selected; because CopyName is overwritten for each item, this is
                    // the last copy made. On failure nothing is reloaded here.
                    model.Load((completed) =>
                     {
                         foreach (ColorResourceListItemModel item in this.Files)
                         {
                             if (CopyName.Equals(item.Name))
                             {
                                 this.SelectedItem = item;
                                 return;
                             }
                         }
                     });
                }
            });
        }

        public bool CopyCanExecute(object parameter)
        {
            // Same conditions as EditCanExecute, checked in a different order.
            if (parameter == null || this.SelectedItem == null)
            {
                return false;
            }
            if (this.SelectedItems != null && this.SelectedItems.Count > ONE_ITEM)
            {
                return false;
            }
            if (UPRTStructuresEnum.UPD_ENGINE.BrianHolt == DeviceInfo.Items[0].EngineType &&
                ((DensityAdjustListItemModel)this.SelectedItem).DefaultFlag)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Create Copy Files
        /// </summary>
        private void CopyFiles(List<ColorResourceListItemModel> _copyList, Action<ServiceResult> completeCallback)
        {
            // One enumerator is shared across all asynchronous steps of _CopySingleFile, which
            // advances it by one item per successful copy.
            IEnumerator<ColorResourceListItemModel> enumerator = _copyList.GetEnumerator();
            _CopySingleFile(enumerator, completeCallback);
        }
        /// <summary>
        /// Copy one Density Adjust Profile
        /// </summary>
        private void _CopySingleFile(IEnumerator<ColorResourceListItemModel> enumerator, Action<ServiceResult> completeCallback)
        {
            // Each success calls this method again to move to the next item, so items are copied
            // strictly one after another; the first failure calls completeCallback once, and the
            // remaining items are not copied.
            if (enumerator.MoveNext())
            {
                ColorResourceListItemModel _selectedItem = enumerator.Current;
                //make copy name
                CreateCopyName(_selectedItem.Name);
                //Set props
                PropDict props = new PropDict();
                // The request copies FromName to ToName, keeps the source comment, stamps Updated
                // with the local time as text, and first tries without forcing.
                props.Add<string>(FROMNAME, _selectedItem.Name);
                props.Add<string>(TONAME, this.CopyName);
                props.Add<string>(COMMENT, _selectedItem.Comment);
                props.Add<string>(UPDATED, System.DateTime.Now.ToString());
                props.Add<bool>(BFORCE, false);
                //Check valid copy name
                CmsCommonUtils.IsValidForCopy(this.CopyName, (result_data) => {
                    // When the name check fails, the chain ends with SYSERROR and this method
                    // shows no message.
                    if (result_data)
                    {
                        //Copy profile
                        ResourceProxy.CopyDensityAdjustProfile(props, (result1) =>
                        {
                            switch (result1)
                            {
                                case ResourceResult.SUCCESS:
                                    Logger.Debug("DensityAdjustProfile copy succeeded from {0}", result1);
                                    _CopySingleFile(enumerator, completeCallback);
                                    break;
                                // On MAX_ENTRY the same request is sent once more with bForce set
                                // to true; a second MAX_ENTRY ends the chain with an error message
                                // instead of retrying again.
                                case ResourceResult.MAX_ENTRY:
                                    //over 129 Profiles
                                    props.Set<bool>(BFORCE, true);
                                    ResourceProxy.CopyDensityAdjustProfile(props, (result) =>
                                    {
                                        switch (result)
                                        {
                                            case ResourceResult.SUCCESS:
                                                _CopySingleFile(enumerator, completeCallback);
                                                break;
                                            // In the forced retry, CONFLICT and SPACE end the
                                            // chain with FAILURE, while the first attempt reports
                                            // the same cases as SYSERROR; only SUCCESS continues
                                            // the chain.
                                            case ResourceResult.CONFLICT:
                                                AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", CopyName);
                                                Logger.Error("DensityAdjustProfile copy failed by RscModifyNG from {0}", result);
                                                completeCallback(ServiceResult.FAILURE);
                                                break;
                                            case ResourceResult.SPACE:
                                                AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", CopyName);
                                                Logger.Error("DensityAdjustProfile copy failed by DiskFull from {0}", result);
                                                completeCallback(ServiceResult.FAILURE);
                                                break;
                                            case ResourceResult.MAX_ENTRY:
                                                Logger.Error("DensityAdjustProfile copy failed by Other from {0}", result);
                                                AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_MaxEntry_Copy_Error", CopyName);
                                                completeCallback(ServiceResult.FAILURE);
                                                break;
                                            default:
                                                Logger.Error("DensityAdjustProfile copy failed by Other from {0}", result);
                                                AsyncMessage.ShowErrorMessage(null, "colorReplace_Copy_error");
                                                completeCallback(ServiceResult.SYSERROR);
                                                break;
                                        }
                                    });
                                    break;
                                case ResourceResult.CONFLICT:
                                    AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", CopyName);
                                    Logger.Error("Profile import failed by RscModifyNG from {0}", result1);
                                    completeCallback(ServiceResult.SYSERROR);
                                    break;
                                case ResourceResult.SPACE:
                                    AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", CopyName);
                                    Logger.Error("Profile import failed by DiskFull from {0}", result1);
                                    completeCallback(ServiceResult.SYSERROR);
                                    break;
                                // Any other result shows a generic copy error and ends the chain
                                // with SYSERROR.
                                default:
                                    Logger.Error("DensityAdjustProfile copy failed by Other from {0}", result1);
                                    AsyncMessage.ShowErrorMessage(null, "colorReplace_Copy_error");
                                    completeCallback(ServiceResult.SYSERROR);
                                    break;
                            }
                        });
                    }
                    else {
                        completeCallback(ServiceResult.SYSERROR);
                    }
                });
            }
            else
            {
                // Reached when the enumerator is exhausted, including for an empty copy list,
                // which reports SUCCESS without sending any request.
                Logger.Debug("all copy completed");
                completeCallback(ServiceResult.SUCCESS);
            }
        }

        /// <summary>
        /// Make copy name
        /// </summary>
        private void CreateCopyName(string selectedItemName)
        {
            // Starts from the copy-name resource format applied to the source name, then FindName
            // makes the name unique against the current list.
            string _copyName = string.Format(ApplicationStrings.jobRes_copyName, selectedItemName);
            FindName(this.Files, selectedItemName, _copyName);
        }

        private void FindName(ObservableCollection<ColorResourceListItemModel> list, string _nameKey, string _copyName)
        {
            // Retries with the second format and a rising index until no name in the list equals
            // the candidate, comparing exactly and case-sensitively. Example: if the first
            // candidate and the index-1 candidate both exist, the loop ends with the index-2
            // candidate.
            bool find = false;
            int index = 1;
            do
            {
                find = false;
                for (int i = 0; i < list.Count; i++)
                {
                    if (_copyName.Equals(list[i].Name))
                    {
                        _copyName = string.Format(ApplicationStrings.jobRes_copyName2, _nameKey, index);
                        index++;
                        find = true;
                        break;
                    }
                }
            } while (find);
            // The result is passed back through the CopyName field rather than a return value.
            this.CopyName = _copyName;
        }

        public override void CreateRefreshCommand()
        {
            _refreshCommand = new RelayCommand<ColorResourceManagerVM>(RefreshExecute, RefreshCanExecute);
        }
        /// <summary>
        /// Refresh function
        /// </summary>
        public void RefreshExecute(object parameter)
        {
            // The Files change is raised only after the load completes, so the view rebinds to the
            // reloaded data.
            Load((result) =>
            {
                OnPropertyChanged("Files");
            });

        }
        public bool RefreshCanExecute(object parameter)
        {
            return true;
        }

        public override void CreateImportCommand()
        {
            _importCommand = new RelayCommand<ColorResourceManagerVM>(ImportExecute, ImportCanExecute);
        }

        /// <summary>
        /// Import function
        /// </summary>
        public void ImportExecute(object parameter)
        {
            DensityAdjustImportFactory factory = new DensityAdjustImportFactory();
            // The list is reloaded whatever the dialog result; a non-null second argument is read
            // as the list of imported names.
            factory.ShowDialog((result, nameList) =>
            {
                Load((completed) =>
                {
                    if (nameList != null)
                    {
                        var densityNameList = (List<string>)nameList;
                        // One name selects that item; several names go to PitchOnSelectedItems,
                        // which also raises OnSelectedItemsChanged and removes the matched names
                        // from the list; an empty list selects nothing.
                        if (densityNameList.Count == ONE_ITEM)
                        {
                            this.PitchOnSelectedItem(densityNameList[0]);
                        }
                        else if (densityNameList.Count > ONE_ITEM)
                        {
                            this.PitchOnSelectedItems(densityNameList);
                        }
                    }
                });
            });
        }
        public bool ImportCanExecute(object parameter)
        {
            return true;
        }



        public override void CreateExportCommand()
        {
            _exportCommand = new RelayCommand<ColorResourceManagerVM>(ExportExecute, ExportCanExecute);
        }
        /// <summary>
        /// Export function
        /// </summary>
        public void ExportExecute(object parameter)
        {
            DensityAdjustVM vm = (DensityAdjustVM)parameter;
            // Exports every selected item, or just SelectedItem when SelectedItems is null; OfType
            // drops entries that are not DensityAdjustListItemModel, including a null
            // SelectedItem.
            List<DensityAdjustListItemModel> saveItems = (SelectedItems ?? new object[] { SelectedItem }).OfType<DensityAdjustListItemModel>().ToList();
            // The export targets the id of the first entry of DeviceInfo.Items.
            DensityAdjustExportFactory factory = new DensityAdjustExportFactory(saveItems, DeviceInfo.Items[0].Id);
            factory.ShowDialog((result, nameList) =>
            {
                // The list is reloaded after the dialog closes, whatever its result.
                Load((completed) =>
                {
                });
            });
        }

        public bool ExportCanExecute(object parameter)
        {
            // Default profiles cannot be exported on the checked engine type; the null check on
            // SelectedItem comes before the cast, so the cast is never reached without a
            // selection.
            if (UPRTStructuresEnum.UPD_ENGINE.BrianHolt == DeviceInfo.Items[0].EngineType &&
                 this.SelectedItem != null &&
                 ((DensityAdjustListItemModel)this.SelectedItem).DefaultFlag)
            {
                return false;
            }
            // This check reads the model's SelectedItem, not the view model's.
            if (parameter == null || model.SelectedItem == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Set selected item by name
        /// </summary>
        /// <param name="name"></param>
        public void SetSelectedItem(string name)
        {
            // Unlike PitchOnSelectedItem, this compares names case-insensitively through ToUpper
            // and raises no explicit SELECTEDITEM notification.
            foreach (DensityAdjustListItemModel item in Files)
            {
                if (name.ToUpper().Equals(item.Name.ToUpper()))
                {
                    SelectedItem = item;
                    break;
                }
            }
        }

        /// <summary>
        /// DoubleClick to open DensityAdjust props dialog
        /// </summary>
        public void ShowPropDialog()
        {
            // Same flow as EditExecute, but without its can-execute checks, so SelectedItem must
            // not be null when this is called.
            DensityAdjustPropFactory factory = new DensityAdjustPropFactory(ShowPageKind.EDIT, ((ColorResourceListItemModel)SelectedItem).Name, (ColorResourceListItemModel)SelectedItem, UserTRC.Models.PageFrom.DENSITYADJUST);
            factory.ShowDialog((result, dict) =>
            {
                model.Load((completed) =>
                {
                    if (dict != null)
                    {
                        this.PitchOnSelectedItem((string)dict);
                    }
                });
            });
        }

        public void ColorResourceRefreshEventReceived(ServerEventArgs e)
        {
            // Only events whose id is 2 trigger a reload; all others are ignored.
            if
                (e.id == 2)
            {
                Load((result) =>
                {
                    OnPropertyChanged("Files");
                });
            }
        }
    }
}
