/*
 * View model for the density-adjust resource list. It keeps a keyword-filtered view over Files and
 * builds the New, Edit, Copy, Refresh, Import and Export commands through the base class's Create
 * overrides. Each dialog-based command opens a factory dialog, reloads the model when the dialog
 * closes, and then reselects items by the name or names the dialog returned. Copy works through
 * the selected items one at a time: each step picks an unused copy name, checks it, sends the copy
 * request, and resends it with the force flag when the resource already exists. A server event
 * named ColorResourceListRefresh with id 2 also triggers a reload.
 */
using VELDEVAN.Foundation.Collections;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.Imposition;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager.Cms.DensityAdjust;
using VELDEVAN.ResourceManager.Cms.DensityAdjust.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using System.Collections.ObjectModel;
using System.Windows;
using VELDEVAN.ResourceManager.Cms.UserTRC.Models;


namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public class DensityAdjustVM : ColorResourceManagerVM
    {
        /// <summary>
        /// String keys for PropDict entries and for property-change notifications.
        /// </summary>
        private const string NAME = "Name";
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
        /// Threshold that separates a single selection or import from a multiple one.
        /// </summary>
        private const int ONE_ITEM = 1;

        /// <summary>
        /// Typed reference to the same model passed to the base, used to reach density-adjust
        /// members such as PageFrom, IsLocalDataMode and the model's SelectedItem.
        /// </summary>
        public DensityAdjustModel model;
        /// <summary>
        /// Subscribes to the ColorResourceListRefresh server event so a matching event reloads this
        /// list. Reading FilteredList to seed FilteredListCount also creates the filtered view over
        /// Files and attaches its handlers.
        /// </summary>
        public DensityAdjustVM(DensityAdjustModel model) : base(model)
        {
            this.model = model;
            this.KeyName = this._KeyName;
            ServiceLocator.Event.AddEventHandler("ColorResourceListRefresh", this.ColorResourceRefreshEventReceived);
            this.FilteredListCount = this.FilteredList.Count;
        }

        /// <summary>
        /// Same setup as the first constructor, but passes the button set and false to the base
        /// constructor.
        /// </summary>
        public DensityAdjustVM(DensityAdjustModel model, int buttons) : base(model, buttons, false)
        {
            this.model = model;
            this.KeyName = this._KeyName;
            ServiceLocator.Event.AddEventHandler("ColorResourceListRefresh", this.ColorResourceRefreshEventReceived);
            this.FilteredListCount = this.FilteredList.Count;
        }

        /// <summary>
        /// Target name of the copy in progress. FindName writes it, the copy request sends it as
        /// ToName, and CopyExecute uses it to reselect after the reload.
        /// </summary>
        private string CopyName = string.Empty;
        private string _KeyName = "DensityAdjustManagerView";

        private FilteredCollection<ColorResourceListItemModel> _filteredList;
        public FilteredCollection<ColorResourceListItemModel> FilteredList
        {
            get
            {
                // Created lazily, so the change handler and the filter are attached exactly once.
                if (_filteredList == null)
                {
                    _filteredList = new FilteredCollection<ColorResourceListItemModel>(Files);

                    // Every change to the filtered view re-raises the list, the file-count text
                    // and the header, and updates FilteredListCount so HeadListCount shows the new
                    // number.
                    _filteredList.CollectionChanged += (sender, ev) =>
                    {
                        OnPropertyChanged("FilteredList");

                        OnPropertyChanged("ColorResourceFileCount");

                        this.FilteredListCount = this.FilteredList.Count;

                        OnPropertyChanged("HeadListCount");
                    };

                    // An empty or null keyword keeps every item. Otherwise an item passes when the
                    // keyword occurs anywhere in Name or in Comment, ignoring case under the
                    // current culture; for example, keyword "cy" keeps an item named "Cyan_A".
                    _filteredList.FilterAction = (item, kwd) =>
                    {
                        return (
                                string.IsNullOrEmpty(kwd) ||
                                item.Name.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1 ||
                                item.Comment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                               );
                    };
                }

                return _filteredList;
            }
        }

        /// <summary>
        /// Formats the filtered item count into the localized count string. The attribute ties this
        /// property to FileList changes.
        /// </summary>
        [VELDEVAN.Framework.ViewModels.DependentProperty("FileList")]
        public string ColorResourceFileCount
        {
            get
            {
                return string.Format(ApplicationStrings.qwert_name_nums, this.FilteredList.Count.ToString());
            }

        }

        /// <summary>
        /// Searches the full Files list, not the filtered view, and uses case-sensitive Equals. The
        /// first exact match becomes SelectedItem; with no match the selection is left unchanged.
        /// </summary>
        public void PitchOnSelectedItem(string name)
        {
            foreach (ColorResourceListItemModel item in this.Files)
            {
                if (name.Equals(item.Name))
                {
                    this.SelectedItem = item;
                    OnPropertyChanged(SELECTEDITEM);
                    break;
                }
            }
        }

        /// <summary>
        /// Collects the files whose names appear in nameList, in Files order. Each matched name is
        /// removed from the caller's list, so a name selects at most one file and the outer loop
        /// stops once every name has been found. Example: names [B, A] over files A, C, B gives
        /// moveItems [A, B] and SelectedItem B.
        /// </summary>
        public void PitchOnSelectedItems(List<string> nameList)
        {
            List<ColorResourceListItemModel> moveItems = new List<ColorResourceListItemModel>();
            foreach (ColorResourceListItemModel _currFile in this.Files)
            {
                if (nameList.Count == 0)
                {
                    break;
                }
                foreach (string _name in nameList)
                {
                    if (_currFile.Name.Equals(_name))
                    {
                        moveItems.Add(_currFile);
                        // Removing inside the foreach works only because the break right after it
                        // leaves that enumeration before it can advance again.
                        nameList.Remove(_name);
                        break;
                    }
                }
            }
            // The last matched item becomes the single SelectedItem. With no match the selection
            // is left as it is.
            if (moveItems.Count == 0)
            {
                return;
            }
            this.SelectedItem = moveItems[moveItems.Count - 1];
            // Passes every matched item, not just the last one, to the listeners so the view can
            // mark all imported rows.
            this.OnSelectedItemsChanged(this, new LayoutItemOrderChangedEventArgs() { MovedItemd = moveItems });
        }

        /// <summary>
        /// Initialised with an empty delegate, so raising the event without subscribers does not
        /// throw.
        /// </summary>
        public event EventHandler<LayoutItemOrderChangedEventArgs> OnSelectedItemsChanged = delegate { };
        #region Properties

        /// <summary>
        /// Stored on the model. It decides the grid's selection mode and which count and header
        /// elements are shown.
        /// </summary>
        public WHERE_FROM_ENUM PageFrom
        {
            get
            {
                return model.PageFrom;
            }

            set
            {
                model.PageFrom = value;
            }
        }

        /// <summary>
        /// Multiple rows can be selected only when PageFrom is NONE; any other origin limits the
        /// grid to a single row.
        /// </summary>
        public DataGridSelectionMode SelectionMode
        {
            get
            {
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

        /// <summary>
        /// Collapsed for NONE, for JOBPROPERTY and in local data mode. IsHeadVisibility returns the
        /// exact opposite, so exactly one of the two is visible.
        /// </summary>
        public Visibility IsCountVisibility
        {
            get
            {
                if (PageFrom == WHERE_FROM_ENUM.NONE
                    || PageFrom == WHERE_FROM_ENUM.JOBPROPERTY
                    || this.IsLocalDataMode)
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
        /// Combines the density-adjust title with FilteredListCount followed by the count label.
        /// The filtered view's change handler raises this name, so the header follows the filter.
        /// </summary>
        public string HeadListCount
        {
            get
            {
                return string.Format(ApplicationStrings.colorRes_composite_lbl, ApplicationStrings.densityAdjust_mgr_title, this.FilteredListCount + ApplicationStrings.common_resource_count_lbl); //Density adjust
            }
        }

        public Visibility IsHeadVisibility
        {
            get
            {
                if (PageFrom == WHERE_FROM_ENUM.NONE
                    || PageFrom == WHERE_FROM_ENUM.JOBPROPERTY
                    || this.IsLocalDataMode)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }
        }
        /// <summary>
        /// Property-panel view model, held on the model.
        /// </summary>
        public DensityAdjustPropInfoVM DensityAdjustPropInfo
        {
            get
            {
                return model.DensityAdjustPropInfo;
            }

            set
            {
                model.DensityAdjustPropInfo = value;
            }
        }
        /// <summary>
        /// A second name for the same value: both get and set use model.DensityAdjustPropInfo, just
        /// like DensityAdjustPropInfo.
        /// </summary>
        public DensityAdjustPropInfoVM ColorResourcePropInfo
        {
            get
            {
                return model.DensityAdjustPropInfo;
            }

            set
            {
                model.DensityAdjustPropInfo = value;
            }
        }

        /// <summary>
        /// The resource section starts expanded.
        /// </summary>
        private bool _resourceExpanded = true;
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

        private Visibility _resPropPane;
        /// <summary>
        /// Local data mode forces Collapsed whatever was stored. The setter still keeps the value,
        /// so it takes effect again once local data mode is off.
        /// </summary>
        public Visibility ResPropPane
        {
            get
            {
                if (IsLocalDataMode)
                {
                    return System.Windows.Visibility.Collapsed;
                }
                else
                {
                    return _resPropPane;
                }
            }
            set
            {
                _resPropPane = value;
                OnPropertyChanged("ResPropPane");
            }
        }

        public Thickness Button_Margin
        {
            get
            {
                return ResourceLayoutSetting.Button_Margin;
            }
        }

        /// <summary>
        /// Held on the model. It is read by IsCountVisibility, IsHeadVisibility and ResPropPane.
        /// </summary>
        public bool IsLocalDataMode
        {
            get
            {
                return model.IsLocalDataMode;
            }
            set
            {
                model.IsLocalDataMode = value;
            }
        }
        #endregion Properties
        #region NewCommand

        public override void CreateNewCommand()
        {
            this._newCommand = new RelayCommand<ColorResourceManagerVM>(this.NewExecute, this.NewCanExecute);
        }

        /// <summary>
        /// Opens the property dialog in NEW mode and reloads the model when the dialog closes,
        /// whatever the result. When the dialog hands back a name, selection is deferred: the name
        /// is stored and a UTRC_SaveAs_Refresh event is dispatched, and OnUTRCListRefreshed selects
        /// it once that refresh reports back.
        /// </summary>
        public void NewExecute(object parameter)
        {
            PropDict props = new PropDict();
            props.Add(SHOWPAGEKIND, ShowPageKind.NEW);
            DensityAdjustPropFactory f = new DensityAdjustPropFactory(ShowPageKind.NEW, string.Empty, null, VELDEVAN.ResourceManager.Cms.UserTRC.Models.PageFrom.DENSITYADJUST);
            f.ShowDialog((result, dict) =>
            {
                model.Load((completed) =>
                {
                    if (dict != null)
                    {
                        // The dialog's result object is cast to the saved resource's name.
                        this._added_item = (string)dict;
                        UTRCListRefreshed += OnUTRCListRefreshed;
                        ServerEvent e = new ServerEvent()
                        {
                            type = "UTRC_SaveAs_Refresh"
                        };
                        ServiceLocator.Event.DispatchEvent(e);
                    }
                });
            });
        }

        private string _added_item = string.Empty;
        /// <summary>
        /// One-shot handler. It selects the pending name, detaches itself and clears the name, so
        /// later refreshes do not move the selection.
        /// </summary>
        private void OnUTRCListRefreshed(object sender, System.EventArgs args)
        {
            this.PitchOnSelectedItem(this._added_item);
            UTRCListRefreshed -= OnUTRCListRefreshed;
            _added_item = string.Empty;
        }

        public bool NewCanExecute(object parameter)
        {
            return true;
        }
        #endregion NewCommand

        #region EditCommand
        public override void CreateEditCommand()
        {
            this._editCommand = new RelayCommand<ColorResourceManagerVM>(this.EditExecute, this.EditCanExecute);
        }

        /// <summary>
        /// Opens the property dialog in EDIT mode for SelectedItem. The casts need a non-null
        /// selection, which EditCanExecute requires. After the reload, the name returned by the
        /// dialog is reselected.
        /// </summary>
        public void EditExecute(object parameter)
        {
            DensityAdjustPropFactory f = new DensityAdjustPropFactory(ShowPageKind.EDIT, ((ColorResourceListItemModel)SelectedItem).Name, ((ColorResourceListItemModel)SelectedItem), VELDEVAN.ResourceManager.Cms.UserTRC.Models.PageFrom.DENSITYADJUST);
            f.ShowDialog((result, dict) =>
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

        /// <summary>
        /// Disabled when there is no command parameter, no selection, or more than one selected
        /// row. It is also disabled when the first device's engine is JET_250 and the selected item
        /// is a default entry. Example: two selected rows give Count 2, which is more than
        /// ONE_ITEM, so the result is false.
        /// </summary>
        public bool EditCanExecute(object parameter)
        {
            if (parameter == null)
            {
                return false;
            }

            if (this.SelectedItem ==null)
            {

                return false;
            }

            // Checks only the first entry of DeviceInfo.Items, and casts SelectedItem to
            // DensityAdjustListItemModel, so the selected row must be of that type.
            if ((UPRTStructuresEnum.UPD_ENGINE.JET_250 == DeviceInfo.Items[0].EngineType) && ((VELDEVAN.ResourceManager.Cms.Models.DensityAdjustListItemModel)this.SelectedItem).DefaultFlag)
            {
                return false;
            }

            if(SelectedItems != null && SelectedItems.Count > ONE_ITEM)
            {
                return false;
            }
            return true;
        }
        #endregion EditCommand

        #region CopyCommand
        public override void CreateCopyCommand()
        {
            this._copyCommand = new RelayCommand<ColorResourceManagerVM>(new Action<ColorResourceManagerVM>(this.CopyExecute), this.CopyCanExecute);
        }

        /// <summary>
        /// Copies every item in SelectedItems when that list is set, otherwise only SelectedItem.
        /// The display names are written to the console log before the copy starts.
        /// </summary>
        public void CopyExecute(object parameter)
        {
            var copyName = new List<string>();
            var copyItemList = new List<ColorResourceListItemModel>();
            if (SelectedItems != null)
            {
                for (int i = 0; i < SelectedItems.Count; i++)
                {
                    copyItemList.Add((ColorResourceListItemModel)SelectedItems[i]);
                    copyName.Add(((ColorResourceListItemModel)SelectedItems[i]).DisplayName);
                }
            }
            else
            {
                copyItemList.Add((ColorResourceListItemModel)this.SelectedItem);
                copyName.Add(((ColorResourceListItemModel)this.SelectedItem).DisplayName);
            }
            errorList.Clear();
            var targetnames = CmsCommonUtils.SetConsoleLogNames(copyName);
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.CONLOG_DensityCopy, targetnames);
            CopyFiles(copyItemList, result =>
            {
                if (result == ServiceResult.OK)
                {
                    // Runs only when the whole chain reports OK. Because each step overwrites
                    // CopyName, the item reselected after the reload is the copy of the last
                    // source item.
                    base.Model.Load((completed) =>
                    {

                        //pitch on the copy_file again
                        foreach (ColorResourceListItemModel list_file in this.Files)
                        {
                            if (this.CopyName.Equals(list_file.Name))
                            {
                                this.SelectedItem = list_file;
                                break;
                            }
                        }
                    });
                }
            });
        }

        /// <summary>
        /// Same rules as EditCanExecute: a parameter and exactly one selected item are required,
        /// and a default entry on a JET_250 engine is excluded.
        /// </summary>
        public bool CopyCanExecute(object parameter)
        {
            if (parameter == null)
            {
                return false;
            }
            if (this.SelectedItem == null)
            {
                return false;
            }

            if(SelectedItems != null && SelectedItems.Count > ONE_ITEM)
            {
                return false;
            }
            if ((UPRTStructuresEnum.UPD_ENGINE.JET_250 == DeviceInfo.Items[0].EngineType) && ((VELDEVAN.ResourceManager.Cms.Models.DensityAdjustListItemModel)this.SelectedItem).DefaultFlag)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Shares one enumerator across the chain. Each copy request is sent only from the callback
        /// of the previous one, so copies run strictly in list order and never overlap.
        /// </summary>
        private void CopyFiles(List<ColorResourceListItemModel> _copyList, Action<ServiceResult> completeCallback)
        {
            IEnumerator<ColorResourceListItemModel> enumerator = _copyList.GetEnumerator();

            _CopySingleFile(enumerator, completeCallback);
        }

        /// <summary>
        /// Handles one item per call. It picks a free copy name, builds the request and checks the
        /// name. On OK it calls itself again for the next item. RscExist leads to one forced retry.
        /// Every failure shows a warning where one is coded, calls completeCallback and ends the
        /// chain, leaving the remaining items uncopied. When the enumerator has no more items, the
        /// chain reports OK.
        /// </summary>
        private void _CopySingleFile(IEnumerator<ColorResourceListItemModel> enumerator, Action<ServiceResult> completeCallback)
        {
            if (enumerator.MoveNext())
            {
                var e = enumerator.Current;
                CreateCopyName(e.Name);
                PropDict props = new PropDict();
                props.Add(FROMNAME, e.Name);
                props.Add(TONAME, this.CopyName);
                props.Add(COMMENT, e.Comment);
                // The timestamp is the local time, formatted under the current culture.
                props.Add(UPDATED, DateTime.Now.ToString());
                // The first attempt is never forced, so an existing resource comes back as
                // RscExist instead of being replaced.
                props.Add(BFORCE, false);

                CmsCommonUtils.IsValidForCopy(this.CopyName, (result_data) =>
                {
                    // A name that fails the validity check aborts the whole chain; no message is
                    // shown here.
                    if (!result_data) { completeCallback(ServiceResult.Aborted); return; };
                    ResourceProxy.CopyDensityAdjustProfile(props, (result) =>
                    {
                        switch (result)
                        {
                            case ResourceResult.OK:
                                {
                                    this._CopySingleFile(enumerator, completeCallback);

                                    break;
                                }
                            case ResourceResult.RscExist:
                                {
                                    // Sends the same request again with bForce set to true. This
                                    // is tried only once; any result other than OK from the retry
                                    // aborts the chain.
                                    props.Set(BFORCE, true);
                                    ResourceProxy.CopyDensityAdjustProfile(props, (result1) =>
                                     {
                                         switch (result1)
                                         {
                                             case ResourceResult.OK:
                                                 {
                                                     Logger.Debug("DensityAdjustProfile copy succeeded from {0}", result1);
                                                     this._CopySingleFile(enumerator, completeCallback);
                                                     break;
                                                 }
                                             case ResourceResult.RscModifyNG:
                                                 AsyncMessage.ShowWarningMessageOK(null, "file_Modify_NG_Edit_Error", this.CopyName);
                                                 Logger.Error("Profile import failed by RscModifyNG from {0}", result1);
                                                 completeCallback(ServiceResult.Aborted);
                                                 break;
                                             case ResourceResult.DiskFull:
                                                 AsyncMessage.ShowWarningMessageOK(null, "file_DiskFull_Add_Error", this.CopyName);
                                                 Logger.Error("Profile import failed by DiskFull from {0}", result1);
                                                 completeCallback(ServiceResult.Aborted);
                                                 break;
                                             default:
                                                 Logger.Error("DensityAdjustProfile copy failed by Other from {0}", result1);
                                                 AsyncMessage.ShowWarningMessageOK(null, "colorReplace_Copy_error");
                                                 completeCallback(ServiceResult.Aborted);
                                                 break;
                                         }
                                     });
                                    break;
                                }
                            // Failures on the first attempt report Error, while the retry and
                            // unknown results report Aborted. CopyExecute acts only on OK, so in
                            // every failure case the list is not reloaded.
                            case ResourceResult.RscMaxEntry:
                                {
                                    Logger.Error("DensityAdjustProfile copy failed by Other from {0}", result);
                                    AsyncMessage.ShowWarningMessageOK(null, "file_MaxEntry_Copy_Error", e.Name);
                                    completeCallback(ServiceResult.Error);
                                    break;
                                }
                            case ResourceResult.RscModifyNG:
                                {
                                    AsyncMessage.ShowWarningMessageOK(null, "file_Modify_NG_Edit_Error", this.CopyName);
                                    Logger.Error("DensityAdjustProfile copy failed by RscModifyNG from {0}", result);
                                    completeCallback(ServiceResult.Error);
                                    break;
                                }
                            case ResourceResult.DiskFull:
                                {
                                    AsyncMessage.ShowWarningMessageOK(null, "file_DiskFull_Add_Error", this.CopyName);
                                    Logger.Error("DensityAdjustProfile copy failed by DiskFull from {0}", result);
                                    completeCallback(ServiceResult.Error);
                                    break;
                                }
                            default:
                                {
                                    Logger.Error("DensityAdjustProfile copy failed by Other from {0}", result);
                                    AsyncMessage.ShowWarningMessageOK(null, "colorReplace_Copy_error");
                                    completeCallback(ServiceResult.Aborted);
                                    break;
                                }
                        }
                    });
                });
            }
            else
            {
                // Reached once every item has been copied. An empty selection list also ends up
                // here at once, with OK.
                Logger.Debug("all copy completed");
                completeCallback(ServiceResult.OK);
            }
        }
        /// <summary>
        /// Builds the first candidate from the jobRes_copyName pattern, then lets FindName replace
        /// it until it is unused.
        /// </summary>
        private void CreateCopyName(string selectedItemName)
        {
            string copyName = string.Format(ApplicationStrings.jobRes_copyName, selectedItemName);
            FindName(this.Files, selectedItemName, copyName);
        }

        /// <summary>
        /// Checks the candidate against the loaded Files list with case-sensitive Equals. On each
        /// collision it switches to the jobRes_copyName2 pattern with the source name and a counter
        /// starting at 1, then rescans from the start. If the first candidate and the name built
        /// with counter 1 are both taken, the result uses 2. The result goes to CopyName rather
        /// than being returned.
        /// </summary>
        private void FindName(ObservableCollection<ColorResourceListItemModel> list, string _nameKey, string _copyName)
        {
            bool nameIsDuplicated = false;
            int count = 1;
            do
            {
                nameIsDuplicated = false;
                for (int i = 0; i < list.Count; i++)
                {
                    if (_copyName.Equals(list[i].Name))
                    {
                        _copyName = string.Format(ApplicationStrings.jobRes_copyName2, _nameKey, count);
                        count++;
                        nameIsDuplicated = true;
                        break;
                    }
                }
            } while (nameIsDuplicated);
            this.CopyName = _copyName;
        }
        #endregion CopyCommand
        #region RefreshCommand
        public override void CreateRefreshCommand()
        {
            this._refreshCommand = new RelayCommand<ColorResourceManagerVM>(this.RefreshExecute, this.RefreshCanExecute);
        }

        /// <summary>
        /// Reloads through the base class and raises a change on Files.
        /// </summary>
        public void RefreshExecute(object parameter)
        {
            base.Load((result) =>
            {
                OnPropertyChanged("Files");
            });
        }

        public bool RefreshCanExecute(object parameter)
        {
            return true;
        }
        #endregion RefreshCommand

        #region ImportCommand
        public override void CreateImportCommand()
        {
            this._importCommand = new RelayCommand<ColorResourceManagerVM>(this.ImportExecute, this.ImportCanExecute);
        }

        /// <summary>
        /// Reloads after the import dialog closes. One returned name selects that item, several are
        /// passed to PitchOnSelectedItems, and an empty or null list leaves the selection
        /// unchanged.
        /// </summary>
        public void ImportExecute(object parameter)
        {
            DensityAdjustImportFactory f = new DensityAdjustImportFactory();
            f.ShowDialog((result, nameList) =>
            {
                base.Load((completed) =>
                {
                    if (nameList != null)
                    {
                        List<string> _names = (List<string>)nameList;
                        if (_names.Count == ONE_ITEM)
                        {
                            this.PitchOnSelectedItem(_names[0]);
                        }
                        else if (_names.Count > ONE_ITEM)
                        {
                            this.PitchOnSelectedItems(_names);
                        }
                    }
                });
            });
        }

        public bool ImportCanExecute(object parameter)
        {
            return true;
        }
        #endregion ImportCommand

        #region ExportCommand
        public override void CreateExportCommand()
        {
            this._exportCommand = new RelayCommand<ColorResourceManagerVM>(this.ExportExecute, this.ExportCanExecute);
        }

        /// <summary>
        /// Uses SelectedItems when it is set, otherwise a one-element array holding SelectedItem.
        /// OfType keeps only DensityAdjustListItemModel entries, which also drops a null selection.
        /// The first device's Id goes to the export dialog, and the list is reloaded after the
        /// dialog closes.
        /// </summary>
        public void ExportExecute(object parameter)
        {
            var device = VELDEVAN.Framework.Printer.DeviceInfo.Items[0];
            var vm = (DensityAdjustVM)parameter;
            DensityAdjustExportFactory f = new DensityAdjustExportFactory((SelectedItems ?? new object[] { this.SelectedItem }).OfType<VELDEVAN.ResourceManager.Cms.Models.DensityAdjustListItemModel>().ToList(), device.Id);
            f.ShowDialog((result, nameList) =>
            {
                base.Load((completed) =>
                {
                });
            });
        }

        /// <summary>
        /// Unlike Edit and Copy, this allows several selected rows. The default-entry check runs
        /// first and is guarded against a null SelectedItem. After that, both a parameter and the
        /// model's own SelectedItem are required.
        /// </summary>
        public bool ExportCanExecute(object parameter)
        {
            if ((UPRTStructuresEnum.UPD_ENGINE.JET_250 == DeviceInfo.Items[0].EngineType) && this.SelectedItem!=null && ((VELDEVAN.ResourceManager.Cms.Models.DensityAdjustListItemModel)this.SelectedItem).DefaultFlag)
            {
                return false;
            }
            if (parameter == null)
            {
                return false;
            }

            if(this.model.SelectedItem == null)
            {
                return false;
            }
            return true;
        }
        #endregion ExportCommand

        private List<string> errorList = new List<string>();
        /// <summary>
        /// Compares names case-insensitively with ToUpper, unlike PitchOnSelectedItem. Each Files
        /// entry is cast to DensityAdjustListItemModel by the foreach, so every entry must be of
        /// that type. The first match is selected; with no match the selection stays unchanged.
        /// </summary>
        public void SetSelectedItem(string name)
        {
            foreach (DensityAdjustListItemModel listItem in this.Files)
            {
                if (name.ToUpper().Equals(listItem.Name.ToUpper()))
                {
                    this.SelectedItem = listItem;
                    break;
                }

            }
        }

        /// <summary>
        /// Stores the given list reference. Edit, Copy and Export read its Count and its items.
        /// </summary>
        public void SetSelectedItems(System.Collections.IList selects)
        {
            this.SelectedItems = selects;
        }

        /// <summary>
        /// Same flow as EditExecute, without the EditCanExecute checks, so SelectedItem must
        /// already be set before calling this.
        /// </summary>
        public void ShowPropDialog()
        {
            DensityAdjustPropFactory f = new DensityAdjustPropFactory(ShowPageKind.EDIT, ((ColorResourceListItemModel)SelectedItem).Name, ((ColorResourceListItemModel)SelectedItem), VELDEVAN.ResourceManager.Cms.UserTRC.Models.PageFrom.DENSITYADJUST);

            f.ShowDialog((result, dict) =>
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

        /// <summary>
        /// Only events whose id is 2 reload the list; any other id is ignored.
        /// </summary>
        public void ColorResourceRefreshEventReceived(ServerEventArgs e)
        {
            if (e.id == 2)
            {
                base.Load((result) =>
                {
                    OnPropertyChanged("Files");
                });
            }
        }
    }
}
