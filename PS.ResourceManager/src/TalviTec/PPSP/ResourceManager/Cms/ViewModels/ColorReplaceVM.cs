/*
 * Drives a list dialog of color replacement resources and the commands that act on it. The model's
 * collection is wrapped in a FilteredCollection. An item passes the filter when the keyword is
 * empty or appears in its Name or Comment, ignoring case, so the keyword "red" keeps an item named
 * "DarkRed". Selecting rows updates SelectedItem and SelectedListItems, which re-query command
 * states and refresh the property pane. Each command opens a factory dialog or calls ResourceProxy
 * asynchronously, then reloads the model and reselects entries by name. Delete and copy work
 * through their names one at a time in callback chains, with CopyName and NameList carrying state
 * between steps.
 */
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views.Dialog;
using TalviTec.PPSP.UI.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Specialized;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services.Localization;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Collections;
using System.IO;
using TalviTec.PPSP.PrintService;
using System.Text;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Printer.Device;
using TalviTec.PPSP.ResourceManager.Job;
using System.ComponentModel;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    public class ColorReplaceVM : PropsDialogViewModel<ColorReplaceModel>
    {
        private const int SELECTED_MAX_COUNT = 5;
        private const int ONE_ITEM = 1;

        /// <summary>
        /// Starts with an empty handler so PitchOnSelectedItems can raise it without a null check.
        /// Listeners receive every item matched by name.
        /// </summary>
        public event EventHandler<LayoutItemOrderChangedEventArgs> OnSelectedItemsChanged = (a, b) => { };
        public ObservableCollection<ProFileItemModel> ColorReplaceCollection
        {
            // Returns the model's collection itself. FilteredList, the name lookups and FindName
            // all read this same instance.
            get { return Model.ColorReplaceCollection; }
        }

        /// <summary>
        /// Gets Filtered ColorReplace list.
        /// </summary>
        public FilteredCollection<ProFileItemModel> FilteredList
        {
            // Set once in the constructor around ColorReplaceCollection. Its Count feeds
            // ColorReplaceFileCount.
            get;
            private set;
        }

        #region Bind values for List comment

        /// <summary>
        /// Gets Display File Count.
        /// </summary>
        [DependentProperty("ColorReplaceCollection")]
        public string ColorReplaceFileCount
        {
            // The count is concatenated with the count suffix string before formatting, so three
            // visible items yield "3" plus the suffix in the second slot. It counts the filtered
            // list, not the whole collection. The DependentProperty link and the CollectionChanged
            // handler set up in the constructor both re-raise this property.
            get { return string.Format(ApplicationStrings.colorRes_composite_lbl, ApplicationStrings.shortcutBar_ColorReplace_text, FilteredList.Count + ApplicationStrings.common_resource_count_lbl); }
        }

        /// <summary>
        /// Backing field for the single focused item. The delete, copy and edit paths read it
        /// through SelectedItem, and ExportCanExecute reads its mirror in the model.
        /// </summary>
        private ItemModel _selectedItem = null;
        /// <summary>
        /// Gets SelectedItem.
        /// </summary>
        public ItemModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // Only a real change has effects: the value is copied to Model.SelectedItem,
                // CanExecute is re-raised for Edit, Delete, Copy and Export, and then the change
                // is announced.
                if (_selectedItem != value)
                {
                    _selectedItem = value;
                    Model.SelectedItem = _selectedItem;
                    SetAllCommands();
                    OnPropertyChanged("SelectedItem");
                }
            }
        }

        /// <summary>
        /// Holds the grid's selected rows as a non-generic list. DeleteExecute, CopyExecute and
        /// ExportExecute cast or filter its elements to ProFileItemModel.
        /// </summary>
        private System.Collections.IList _selectedListItems;
        /// <summary>
        /// Gets Selected CMS list item.
        /// </summary>
        public System.Collections.IList SelectedListItems
        {
            get { return _selectedListItems; }
            set
            {
                if (_selectedListItems != value)
                {
                    _selectedListItems = value;
                    OnPropertyChanged("SelectedListItems");
                }
                // This sits outside the change check, so the property pane is reloaded or cleared
                // on every assignment, even when the same list instance is set again. In local
                // data mode the pane is never loaded, which matches ResPropPane being collapsed
                // there.
                if (!IsLocalDataMode)
                {
                    SetPropInfo(SelectedItem);
                }
            }
        }

        private int _selectedItemsCount = 0;
        /// <summary>
        /// A value of -1 makes SetPropInfo clear the property pane even when an item is selected.
        /// Any change re-raises the command states.
        /// </summary>
        public int SelectedItemsCount
        {
            get
            {
                return this._selectedItemsCount;
            }

            set
            {
                if (!this._selectedItemsCount.Equals(value))
                {
                    this._selectedItemsCount = value;
                    SetAllCommands();
                    this.OnPropertyChanged("SelectedItemsCount");
                }
            }
        }

        /// <summary>
        /// Filename list.
        /// </summary>
        private List<string> _nameList = new List<string>();

        /// <summary>
        /// Gets or sets Filename list.
        /// </summary>
        public List<string> NameList
        {
            get
            {
                // Collects the target name of each successful copy during CopyExecute.
                // PitchOnSelectedItems then removes every name it matches, so after selection this
                // list keeps only the names not found in the collection.
                return this._nameList;
            }

            set
            {
                this._nameList = value;
            }
        }
        #endregion

        #region IF2(EWS) Compatibility
        /// <summary>
        /// If Launched from Job Properties Do not show New button
        /// Else show New button
        /// </summary>
        public Visibility ButtonsVisibility
        {
            get
            {
                // Collapsed only when the dialog was opened from job properties. Every other
                // source shows the buttons.
                Visibility buttonsVisibility = Visibility.Visible;
                if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
                {
                    buttonsVisibility = Visibility.Collapsed;
                }
                return buttonsVisibility;
            }
        }

        /// <summary>
        /// listCopy selectionmode
        /// Job Properties Single select
        /// else: Extended Mutiple select
        /// </summary>
        public DataGridSelectionMode SelectionMode
        {
            get
            {
                // From job properties only one row can be picked. Elsewhere Extended selection
                // allows several rows, which DeleteExecute and ExportExecute can handle.
                if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
                {
                    return DataGridSelectionMode.Single;
                }
                else
                {
                    return DataGridSelectionMode.Extended;
                }
            }
        }

        /// <summary>
        /// fromPage， Whether call from job
        /// </summary>
        private WHERE_FROM_ENUM _fromPage { get; set; }

        /// <summary>
        /// New button Visibility
        /// </summary>
        public Visibility NewVisibility
        {
            get
            {
                // Unlike the other buttons, this one ignores _fromPage. That matches the
                // constructor, which creates the New command for both the OTHER and the
                // JOBPROPERTY sources.
                if (!SystemState.LogonState.HasAuthority("ColorReplaceManagerView_New"))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Edit button Visibility
        /// from job Collapsed
        /// </summary>
        public Visibility EditVisibility
        {
            get
            {
                // Each of the visibility getters below uses the same two checks. Job-properties
                // mode always hides the button; otherwise the logged-on user needs the matching
                // authority key, or the button collapses.
                if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
                {
                    return Visibility.Collapsed;
                }
                if (!SystemState.LogonState.HasAuthority("ColorReplaceManagerView_Edit"))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Delete button Visibility
        /// from job Collapsed
        /// </summary>
        public Visibility DeleteVisibility
        {
            get
            {
                if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
                {
                    return Visibility.Collapsed;
                }
                if (!SystemState.LogonState.HasAuthority("ColorReplaceManagerView_Delete"))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Copy button Visibility
        /// from job Collapsed
        /// </summary>
        public Visibility CopyVisibility
        {
            get
            {
                if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
                {
                    return Visibility.Collapsed;
                }
                if (!SystemState.LogonState.HasAuthority("ColorReplaceManagerView_Copy"))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Export button Visibility
        /// from job Collapsed
        /// </summary>
        public Visibility ExportVisibility
        {
            get
            {
                if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
                {
                    return Visibility.Collapsed;
                }
                if (!SystemState.LogonState.HasAuthority("ColorReplaceManagerView_Export"))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Import button Visibility
        /// from job Collapsed
        /// </summary>
        public Visibility ImportVisibility
        {
            get
            {
                if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
                {
                    return Visibility.Collapsed;
                }
                if (!SystemState.LogonState.HasAuthority("ColorReplaceManagerView_Import"))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// Refresh button Visibility
        /// from job Collapsed
        /// </summary>
        public Visibility RefreshVisibility
        {
            get
            {
                if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
                {
                    return Visibility.Collapsed;
                }
                // The authority key here is "ReLoad", not "Refresh", so granting the refresh right
                // means granting that key.
                if (!SystemState.LogonState.HasAuthority("ColorReplaceManagerView_ReLoad"))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
        #endregion

        /// <summary>
        /// Created up front so SetPropInfo can clear or load it before anything assigns a
        /// replacement through the setter.
        /// </summary>
        private ColorReplacePropInfoVM _colorReplacePropInfo = new ColorReplacePropInfoVM();
        /// <summary>
        /// Gets or sets ColorReplace property information.
        /// </summary>
        public ColorReplacePropInfoVM ColorReplacePropInfo
        {
            get
            {
                return this._colorReplacePropInfo;
            }

            set
            {
                this._colorReplacePropInfo = value;
            }
        }

        private bool _resourceExpanded = true;
        public bool ResourceExpanded
        {
            get
            {
                return this._resourceExpanded;
            }
            set
            {
                // Raises the notification on every assignment, including one that repeats the
                // current value.
                this._resourceExpanded = value;
                this.OnPropertyChanged("ResourceExpanded");
            }
        }

        private Visibility _resPropPane;

        /// <summary>
        /// Gets or sets Sheets Props Pane Visibility, Local/Remote Control.
        /// </summary>
        public Visibility ResPropPane
        {
            get
            {
                // In local data mode the pane is collapsed whatever was stored. The setter still
                // records and announces the stored value, which shows again once the mode turns
                // remote.
                if (IsLocalDataMode) { return Visibility.Collapsed; }
                else { return _resPropPane; }
            }
            set
            {
                _resPropPane = value;
                this.OnPropertyChanged("ResPropPane");
            }
        }

        /// <summary>
        /// Gets or sets Local Or Remote data mode.
        /// </summary>
        public bool IsLocalDataMode
        {
            get
            {
                // Stored in the model, so every reader of Model.IsLocalDataMode, including the
                // factory dialogs, sees the same mode. Setting it raises no notification from this
                // class.
                return Model.IsLocalDataMode;
            }
            set
            {
                Model.IsLocalDataMode = value;
            }
        }

        /// <summary>
        /// Set Properties information
        /// </summary>
        /// <param name="selectedItem">Selected Item</param>
        private void SetPropInfo(ItemModel selectedItem)
        {
            // The pane is cleared when there is no item, when the count holds the -1 marker, or
            // when more than one row is selected. For example, with two rows selected it is
            // cleared even though SelectedItem is set. Only a single selection loads properties.
            if (selectedItem == null || SelectedItemsCount == -1)
            {
                ColorReplacePropInfo.ColorReplacePropInfoClear(true);
                return;
            }
            if (SelectedListItems != null && SelectedListItems.Count > 1)
            {
                ColorReplacePropInfo.ColorReplacePropInfoClear(true);
                return;
            }
            ColorReplacePropInfo.LoadColorReplacePropInfo(selectedItem);
        }

        /// <summary>
        /// Chains to the two-argument constructor with the OTHER source, so all commands exist
        /// before subscribing. Only instances built through this overload listen for the save-as
        /// refresh event.
        /// </summary>
        public ColorReplaceVM(ColorReplaceModel model)
            : this(model, WHERE_FROM_ENUM.OTHER)
        {
            // Event registration
            ServiceLocator.Event.AddEventHandler("ColorReplace_SaveAs_Refresh", ColorReplaceListRefresh);
        }

        /// <summary>
        /// Initializes a new instance of the ColorReplaceVM
        /// </summary>
        public ColorReplaceVM(ColorReplaceModel model, WHERE_FROM_ENUM fromPage)
            : base(model)
        {
            // Must be set before the commands are built, because it decides which ones exist.
            // Refresh is always created. OTHER gets all six of the others; JOBPROPERTY gets New
            // only; any other value leaves the rest null. That is why SetAllCommands checks each
            // one for null.
            _fromPage = fromPage;
            // Initialize commands.
            _refreshCommand = new RelayCommand<ColorReplaceVM>(this.RefreshExecute, this.RefreshCanExecute);
            if (_fromPage == WHERE_FROM_ENUM.OTHER)
            {
                _newCommand = new RelayCommand<ColorReplaceVM>(this.NewExecute, this.NewCanExecute);
                _editCommand = new RelayCommand<ColorReplaceVM>(this.EditExecute, this.EditCanExecute);
                _deleteCommand = new RelayCommand<ColorReplaceVM>(this.DeleteExecute, this.DeleteCanExecute);
                _copyCommand = new RelayCommand<ColorReplaceVM>(this.CopyExecute, this.CopyCanExecute);
                _importCommand = new RelayCommand<ColorReplaceVM>(this.ImportExecute, this.ImportCanExecute);
                _exportCommand = new RelayCommand<ColorReplaceVM>(this.ExportExecute, this.ExportCanExecute);
            }
            else if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
            {
                _newCommand = new RelayCommand<ColorReplaceVM>(this.NewExecute, this.NewCanExecute);
            }

            // Register to the dependent property
            DependentPropertyAttribute.Initialize(this, model as NotificationObject).PropertyChanged += (obj, e) =>
            {
                // Re-raises the model's dependent property changes under the same name on this
                // view model, so bindings to properties such as ColorReplaceFileCount update when
                // the model changes.
                OnPropertyChanged(e.PropertyName);
            };

            // Initialize collections.
            FilteredList = new FilteredCollection<ProFileItemModel>(ColorReplaceCollection);

            // Register filter action delegate.
            FilteredList.FilterAction = (item, kwd) => { return (string.IsNullOrEmpty(kwd) || item.Name.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1 || item.Comment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1); };

            // Register to the collection changed event.
            FilteredList.CollectionChanged += delegate(object sender, NotifyCollectionChangedEventArgs ev)
            {
                // Any add, remove or refilter of the visible list changes its Count, so the count
                // label is re-announced here.
                this.OnPropertyChanged("ColorReplaceFileCount");
            };
        }

        /// <summary>
        /// Handles the server event that NewExecute dispatches. It reloads the model and, only when
        /// the event carries a "Name" argument, selects that entry after the load completes.
        /// Selecting before the load would search the old collection.
        /// </summary>
        public void ColorReplaceListRefresh(ServerEventArgs e)
        {
            ((DialogModel)this.Model).Load((completed) =>
            {
                if (e.args != null && e.args.Contains("Name"))
                {
                    SetSelectedItem(e.args.Get<string>("Name"));
                }
            });
        }

        #region NewCommand
        private RelayCommand<ColorReplaceVM> _newCommand;

        /// <summary>
        /// Gets NewCommand.
        /// </summary>

        public RelayCommand<ColorReplaceVM> NewCommand
        {
            get
            {
                return this._newCommand;
            }
        }

        /// <summary>
        /// NewCommand Execute.
        /// </summary>
        /// <param name="parameter">parameter.</param>
        public void NewExecute(object parameter)
        {
            // The dialog is opened with the edit flag false and no source item. Its callback hands
            // back the saved resource name as dict, which is cast to string. A null dict, such as
            // a cancelled dialog, still reloads the list but selects nothing.
            new ColorReplacePropFactory(false, null, IsLocalDataMode, this._fromPage).ShowDialog((result, dict) =>
            {
                ((DialogModel)Model).Load(completed =>
                {
                    if (dict != null)
                    {

                        // Broadcasts the new name so every list subscribed to this event reloads
                        // and selects the new entry, not only this one.
                        ServiceLocator.Event.DispatchEvent(new PrintService.ServerEvent()
                        {
                            type = "ColorReplace_SaveAs_Refresh",
                            args = new PropDict()
                            {
                                {  "Name", (string)dict }
                            }
                        });
                        SetSelectedItem((string)dict);
                    }
                });
            });
        }

        /// <summary>
        /// NewCommand CanExecute.
        /// </summary>
        /// <param name="parameter">parameter.</param>
        /// <returns>IsCanExecute.</returns>
        public bool NewCanExecute(object parameter)
        {
            // Always enabled. Whether the button appears is decided by NewVisibility alone.
            return true;
        }
        #endregion

        #region EditCommand
        private RelayCommand<ColorReplaceVM> _editCommand;

        /// <summary>
        /// Gets EditCommand.
        /// </summary>
        public RelayCommand<ColorReplaceVM> EditCommand
        {
            get
            {
                return this._editCommand;
            }
        }

        /// <summary>
        /// EditCommand Execute.
        /// </summary>
        /// <param name="parameter">parameter.</param>
        public void EditExecute(object parameter)
        {
            // Passes the edit flag and the current SelectedItem. After the reload, the name
            // returned by the dialog is selected again by a case-insensitive match through
            // SetSelectedItem.
            new ColorReplacePropFactory(true, SelectedItem, base.Model.IsLocalDataMode, _fromPage).ShowDialog((result, dict) =>
            {
                ((DialogModel)Model).Load(completed =>
                {
                    if (dict != null)
                    {
                        SetSelectedItem((string)dict);
                    }
                });
            });
        }

        /// <summary>
        /// EditCommand CanExecute.
        /// </summary>
        /// <param name="parameter">parameter.</param>
        /// <returns>IsCanExecute.</returns>
        public bool EditCanExecute(object parameter)
        {
            // The parameter must be present, one item must be selected, and no more than one row
            // may be selected. Two highlighted rows therefore disable Edit even though
            // SelectedItem is set.
            if (parameter == null || SelectedItem == null)
            {
                return false;
            }
            if (SelectedListItems != null && SelectedListItems.Count > 1)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region DeleteCommand
        private RelayCommand<ColorReplaceVM> _deleteCommand;

        /// <summary>
        /// Gets DeleteCommand.
        /// </summary>
        public RelayCommand<ColorReplaceVM> DeleteCommand
        {
            get
            {
                return this._deleteCommand;
            }
        }

        /// <summary>
        /// DeleteCommand Execute.
        /// </summary>
        /// <param name="parameter">parameter.</param>
        public void DeleteExecute(object parameter)
        {
            // The command parameter is expected to be a ColorReplaceVM, and the selection is read
            // from it rather than from this instance.
            ColorReplaceVM cm = (ColorReplaceVM)parameter;
            System.Collections.IList selectedColorLists = cm.SelectedListItems;
            int i = selectedColorLists.Count;
            if (i > 0)
            {
                List<string> names = new List<string>();
                foreach (ProFileItemModel item in selectedColorLists)
                {
                    names.Add(item.Name);
                }
                // The confirmation receives both the names and their count. Only a YES answer sets
                // the busy state, logs the names and starts the deletion chain with forcing and
                // all remembered choices off.
                AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.YES)
                    {
                        cm.IsBusyState = true;
                        string sourceFilesLog = CmsCommonUtils.SetConsoleLogNames(names);
                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ResourcePropertyProfile_CmsList_Delete, sourceFilesLog);
                        cm.DeleteColorReplaces(names, false, false, false, false, false);
                    }
                }, "colorResource_delete", "profileManager_colorResource_delete_more", names, i);
            }
        }

        /// <summary>
        /// Delete resource.
        /// </summary>
        /// <param name="names">The name list.</param>
        /// <param name="force">Is forced deletion.</param>
        /// <param name="unShowAskUsing">last time  unShowAskUsing</param>
        /// <param name="unShowAskLock">last time unShowAskLock</param>
        /// <param name="unShowError">last time unShowError</param>
        /// <param name="IsDelete">last time IsDelete</param>
        public void DeleteColorReplaces(List<string> names, bool force, bool unShowAskUsing, bool unShowAskLock, bool unShowError, bool IsDelete = false)
        {
            // Deletes names[0], then calls itself for what remains, so the caller's list shrinks
            // as the chain advances. The flags carry "do the same for the rest" choices between
            // steps, and IsDelete records whether the remembered in-use choice was a forced
            // delete. Example: for [A, B], A is in use and the user picks ForceDelete with
            // same-way checked. A is retried with force on and then removed. B starts unforced,
            // and if B is in use it is retried with force without a prompt.
            if (names.Count > 0)
            {
                PropDict paramDict = new PropDict();
                // bForce is true only when retrying the same name after a force decision. A
                // successful delete passes false for the next name, so forcing never carries over
                // by itself.
                paramDict.Add("bForce", force);
                paramDict.Add("Name", names[0]);
                ResourceProxy.DeleteColorSubstData(paramDict, (result) =>
                {
                    if (result == ResourceResult.OK)
                    {
                        names.RemoveAt(0);
                        DeleteColorReplaces(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                    }
                    else
                    {
                        // The prompt text is a newline followed by the failing name, shared by
                        // every dialog in this branch.
                        StringBuilder message = new StringBuilder();
                        message.Append("\n");
                        message.Append(paramDict.Get<string>("Name"));
                        // This branch and the locked branch run only for unforced attempts. A
                        // forced retry that still fails falls through to the general error branch.
                        if (!force && result == ResourceResult.BUSY_ForResourceUsed)
                        {// If resource is being used.
                            // A remembered in-use choice skips the prompt. If that choice was
                            // ForceDelete, the same name is retried with force; otherwise the name
                            // is dropped and the chain moves on.
                            if (unShowAskUsing)
                            {
                                if (IsDelete)
                                {
                                    DeleteColorReplaces(names, true, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                }
                                else
                                {
                                    names.RemoveAt(0);
                                    DeleteColorReplaces(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                                }
                            }
                            else
                            {
                                // With more names left, the dialog offers a same-way option.
                                // ForceDelete retries this name with force, NO drops it and
                                // continues, and any other answer stops the chain by reloading and
                                // clearing the busy state.
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                    {
                                        bool sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.ForceDelete)
                                        {
                                            this.DeleteColorReplaces(names, true, sameway, unShowAskLock, unShowError, true);
                                        }
                                        else if (e.result == AsyncMessageResult.NO)
                                        {
                                            names.RemoveAt(0);
                                            this.DeleteColorReplaces(names, false, sameway, unShowAskLock, unShowError, false);
                                        }
                                        else
                                        {
                                            this.Load((completed) =>
                                            {
                                                IsBusyState = false;
                                            });
                                        }
                                    }, "file_delete_using", message.ToString());
                                }
                                else
                                {
                                    // For the last name a yes/no dialog is used. ForceDelete
                                    // retries with force; any other answer stops the chain and
                                    // reloads.
                                    AsyncMessage.ShowWarningMessage((sender, e) =>
                                    {
                                        bool sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.ForceDelete)
                                        {
                                            this.DeleteColorReplaces(names, true, sameway, unShowAskLock, unShowError, true);
                                        }
                                        else
                                        {
                                            this.Load((completed) =>
                                            {
                                                IsBusyState = false;
                                            });
                                        }
                                    }, AsyncMessageViewBase.YESNO, "file_delete_using", message.ToString());
                                }
                            }
                        }
                        else if (!force && result == ResourceResult.Error_LockedByOtherProcess)
                        {
                            //ResourceResult.Error_LockedByOtherProcess
                            if (unShowAskLock)
                            {
                                // A remembered choice for locked resources drops the name without
                                // asking.
                                names.RemoveAt(0);
                                DeleteColorReplaces(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                            else
                            {
                                // With more names left, OK drops the name and stores the same-way
                                // answer as the locked-resource choice, and IsDelete is reset to
                                // false. Any other answer stops the chain. For the last name, the
                                // error is shown and the reload starts without waiting for the
                                // dialog to close.
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowErrorMessageWithOption((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            names.RemoveAt(0);
                                            this.DeleteColorReplaces(names, false, unShowAskUsing, e.sameway, unShowError, false);
                                        }
                                        else
                                        {
                                            this.Load((completed) =>
                                            {
                                                IsBusyState = false;
                                            });
                                        }
                                    }, "file_delete_locked_more", message.ToString());
                                }
                                else
                                {
                                    AsyncMessage.ShowErrorMessage(null, "file_delete_locked", message.ToString());
                                    this.Load((completed) =>
                                    {
                                        IsBusyState = false;
                                    });
                                }
                            }
                        }
                        else  //ResourceResult.Error_Other
                        {
                            // Other failures follow the same pattern as locked ones, except that
                            // IsDelete is kept and the same-way answer becomes the general error
                            // choice.
                            if (unShowError)
                            {
                                names.RemoveAt(0);
                                DeleteColorReplaces(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                            else
                            {
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowErrorMessageWithOption((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            names.RemoveAt(0);
                                            this.DeleteColorReplaces(names, false, unShowAskUsing, unShowAskLock, e.sameway, IsDelete);
                                        }
                                        else
                                        {
                                            this.Load((completed) =>
                                            {
                                                IsBusyState = false;
                                            });
                                        }
                                    }, "file_delete_error_more", message.ToString());
                                }
                                else
                                {
                                    AsyncMessage.ShowErrorMessage(null, "profile_delete_error", message.ToString());
                                    this.Load((completed) =>
                                    {
                                        IsBusyState = false;
                                    });
                                }
                            }
                        }
                    }
                });
            }
            else
            {
                // Refresh the list view
                this.Load((completed) =>
                {
                    // An empty list ends the chain. That covers both the normal finish and an
                    // empty first call. The list is reloaded and the busy state set by
                    // DeleteExecute is cleared.
                    IsBusyState = false;
                });
            }
        }

        /// <summary>
        /// DeleteCommand CanExecute.
        /// </summary>
        /// <param name="parameter">parameter.</param>
        /// <returns>IsCanExecute.</returns>
        public bool DeleteCanExecute(object parameter)
        {
            // Only requires a selected item on the parameter's view model. Unlike Edit and Copy,
            // several selected rows are allowed.
            bool result = true;
            if (parameter == null)
            {
                result = false;
            }
            else
            {
                result = ((ColorReplaceVM)parameter).SelectedItem != null;
            }
            return result;
        }
        #endregion

        #region CopyCommand

        /// <summary>
        /// Holds the target name for the item being copied. CreateCopyName overwrites it at the
        /// start of each step, and the callbacks of that step read it. The next step begins only
        /// from a successful callback, so the value does not change while a step is still running.
        /// </summary>
        private string CopyName = string.Empty;
        private RelayCommand<ColorReplaceVM> _copyCommand;

        /// <summary>
        /// Gets CopyCommand.
        /// </summary>
        public RelayCommand<ColorReplaceVM> CopyCommand
        {
            get
            {
                return this._copyCommand;
            }
        }

        /// <summary>
        /// CopyCommand Execute.
        /// </summary>
        /// <param name="parameter">parameter.</param>
        public void CopyExecute(object parameter)
        {
            // Copies every selected row, though CopyCanExecute allows just one. DisplayName is
            // used only for the console log, while copying works from Name. NameList is cleared so
            // it holds only this run's results.
            List<string> names = new List<string>();
            List<ProFileItemModel> srcObjList = new List<ProFileItemModel>();
            for (int i = 0; i < SelectedListItems.Count; i++)
            {
                srcObjList.Add((ProFileItemModel)SelectedListItems[i]);
                names.Add(((ProFileItemModel)SelectedListItems[i]).DisplayName);
            }
            string sourceFilesLog = CmsCommonUtils.SetConsoleLogNames(names);
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.ResourcePropertyProfile_CmsList_Copy, sourceFilesLog);
            NameList.Clear();
            // Use the recursion method Separate copy
            CopyFiles(srcObjList, (ServiceResult result) =>
            {
                // Only a chain that finishes with OK reloads and selects the copies. After a
                // CANCEL or NG result, even copies that already succeeded are not reloaded or
                // selected by this path.
                if (result == ServiceResult.OK)
                {
                    ((DialogModel)Model).Load(completed =>
                    {
                        PitchOnSelectedItems(NameList);
                    });
                }
            });
        }

        private void CreateCopyName(string selectedItemName)
        {
            // The first candidate is the copy-name format applied to the source name. FindName
            // receives the source name as its second argument and this candidate as its third.
            string nameKey = string.Format(ApplicationStrings.jobRes_copyName, selectedItemName);
            FindName(ColorReplaceCollection, selectedItemName, nameKey);
        }

        /// <summary>
        /// Find copy name.
        /// </summary>
        /// <param name="list">List.</param>
        /// <param name="_nameKey">_NameKey.</param>
        /// <param name="_copyName">_CopyName.</param>
        private void FindName(ObservableCollection<ProFileItemModel> list, string _nameKey, string _copyName)
        {

            // Scans the list for the candidate. On a hit, it builds the next candidate with the
            // numbered format from the source name and a counter starting at 1, then rescans from
            // the start. It stops after a full pass with no exact, case-sensitive match. Example:
            // if the first candidate and the name for 1 both exist, the result is the name built
            // with 2.
            bool NameHit = false;
            int i = 1;

            do
            {
                NameHit = false;

                for (int j = 0; j < list.Count; j++)
                {
                    if (_copyName.Equals(list[j].Name))
                    {
                        _copyName = string.Format(ApplicationStrings.jobRes_copyName2, _nameKey, i);
                        i++;
                        NameHit = true;
                        break;
                    }
                }
            } while (NameHit);

            CopyName = _copyName;
        }

        private void CopyFiles(List<ProFileItemModel> copyList, Action<ServiceResult> completeCallback)
        {
            // A List enumerator is a struct. It is boxed once when passed to CopySingleFile, and
            // that same box travels through every callback, so each MoveNext advances one shared
            // position. Copying the struct again would restart or fork the walk.
            var enumerator = copyList.GetEnumerator();
            CopySingleFile(enumerator, completeCallback);
        }

        private void CopySingleFile(IEnumerator<ProFileItemModel> enumerator, Action<ServiceResult> completeCallback)
        {
            // Each copy starts only from the previous copy's callback, so the copies run strictly
            // in list order. When MoveNext finds nothing left, the chain reports OK.
            if (enumerator.MoveNext())
            {
                ProFileItemModel selectedItem = enumerator.Current;
                CreateCopyName(selectedItem.Name);
                PropDict props = new PropDict();
                props.Add("FrmName", selectedItem.Name);
                props.Add("ToName", CopyName);
                props.Add("Comment", selectedItem.Comment);
                props.Add("bForce", false);
                // The Updated value is the current local time, converted to a short date-time
                // string by the user's international preferences.
                props.Add("Updated", InternationalPreference.Current.ConvertShortDateTimeString(TimeZoneInfo.ConvertTime(System.DateTime.Now, TimeZoneInfo.Local)));
                // The candidate name is validated before any server call. A false result ends the
                // whole chain with CANCEL and no message is shown here.
                CmsCommonUtils.IsValidForCopy(CopyName, (bool result_data) =>
                {
                    if (!result_data)
                    {
                        completeCallback(ServiceResult.CANCEL);
                        return;
                    }
                    ResourceProxy.CopyColorSubstData(props, (result) =>
                    {
                        // OK records the new name and continues with the next item. A busy source
                        // is retried once with bForce set. The known errors show a message and
                        // stop with CANCEL, except the upper-limit error, which stops with NG.
                        switch (result)
                        {
                            case ResourceResult.OK:
                                this.NameList.Add(CopyName);
                                this.CopySingleFile(enumerator, completeCallback);
                                break;
                            case ResourceResult.BUSY_SrcFileBusy:
                                // The same props are reused with only bForce changed, so the retry
                                // asks for the same source and target names. If the retry reports
                                // busy again, it lands in the default case.
                                props.Set("bForce", true);
                                ResourceProxy.CopyColorSubstData(props, (result1) =>
                                {
                                    switch (result1)
                                    {
                                        case ResourceResult.OK:
                                            Logger.Debug("ColorSubst copy succeeded from {0}", result1);
                                            this.NameList.Add(CopyName);
                                            this.CopySingleFile(enumerator, completeCallback);
                                            break;
                                        case ResourceResult.Error_NotFound:
                                            Logger.Error("ColorSubst copy failed by RscModifyNG from {0}", result);
                                            AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", CopyName);
                                            completeCallback(ServiceResult.CANCEL);
                                            break;
                                        case ResourceResult.Error_DiskFull:
                                            Logger.Error("ColorSubst copy failed by DiskFull from {0}", result);
                                            AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", CopyName);
                                            completeCallback(ServiceResult.CANCEL);
                                            break;
                                        default:
                                            Logger.Error("ColorSubst copy failed by Other from {0}", result1);
                                            AsyncMessage.ShowErrorMessage(null, "colorReplace_Copy_error");
                                            completeCallback(ServiceResult.CANCEL);
                                            break;
                                    }
                                });
                                break;
                            case ResourceResult.Error_NotFound:
                                Logger.Error("ColorSubst copy failed by RscModifyNG from {0}", result);
                                AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", CopyName);
                                completeCallback(ServiceResult.CANCEL);
                                break;
                            case ResourceResult.Error_DiskFull:
                                Logger.Error("ColorSubst copy failed by DiskFull from {0}", result);
                                AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", CopyName);
                                completeCallback(ServiceResult.CANCEL);
                                break;
                            case ResourceResult.Error_UpperLimit:
                                Logger.Error("ColorSubst copy failed by Other from {0}", result);
                                AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_MaxEntry_Copy_Error", CopyName);
                                completeCallback(ServiceResult.NG);
                                break;
                            default:
                                Logger.Error("ColorSubst copy failed by Other from {0}", result);
                                AsyncMessage.ShowErrorMessage(null, "colorReplace_Copy_error");
                                completeCallback(ServiceResult.CANCEL);
                                break;
                        }

                    });
                });
            }
            else
            {
                // This branch is reached after the last item, or at once for an empty list. Either
                // way CopyExecute reloads and selects the names gathered in NameList.
                Logger.Debug("all copy completed");
                completeCallback(ServiceResult.OK);
            }
        }

        /// <summary>
        /// CopyCommand CanExecute.
        /// </summary>

        public bool CopyCanExecute(object parameter)
        {
            // Needs a parameter, one selected item and at most one highlighted row, the same test
            // as EditCanExecute.
            if (parameter == null || SelectedItem == null)
            {
                return false;
            }
            else
            {
                if (SelectedListItems != null && SelectedListItems.Count > 1)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region ImportCommand
        private RelayCommand<ColorReplaceVM> _importCommand;

        /// <summary>
        /// Gets ImportCommand.
        /// </summary>
        public RelayCommand<ColorReplaceVM> ImportCommand
        {
            get
            {
                return this._importCommand;
            }
        }

        /// <summary>
        /// ImportCommand Execute.
        /// </summary>
        /// <param name="parameter">parameter.</param>
        public void ImportExecute(object parameter)
        {
            // The import dialog returns the imported names as a List of strings. One name selects
            // that entry; several go through PitchOnSelectedItems; a null or empty list only
            // reloads.
            new ColorReplaceProfImportFactory().ShowDialog((result, nameList) =>
            {
                Load((completed) =>
                {
                    if (nameList != null)
                    {
                        List<string> list = (List<string>)nameList;

                        if (list.Count == 1)
                        {
                            PitchOnSelectedItem(list[0]);//pitch on
                        }
                        else if (list.Count > 1)
                        {
                            PitchOnSelectedItems(list);
                        }
                    }
                });
            });
        }

        /// <summary>
        /// ImportCommand CanExecute.
        /// </summary>
        /// <param name="parameter">parameter.</param>
        /// <returns>IsCanExecute.</returns>
        public bool ImportCanExecute(object parameter)
        {
            return true;
        }
        #endregion

        #region ExportCommand
        private RelayCommand<ColorReplaceVM> _exportCommand;

        /// <summary>
        /// Gets ExportCommand.
        /// </summary>
        public RelayCommand<ColorReplaceVM> ExportCommand
        {
            get
            {
                return this._exportCommand;
            }
        }

        /// <summary>
        /// ExportCommand Execute.
        /// </summary>
        /// <param name="parameter">parameter.</param>
        public void ExportExecute(object parameter)
        {
            ColorReplaceVM cm = (ColorReplaceVM)parameter;

            // Exports the highlighted rows that are ProFileItemModel, together with the Id of the
            // first entry in DeviceInfo.Items. The list is reloaded whatever the dialog returns.
            new ColorReplaceProfExportFactory(
                SelectedListItems.OfType<ProFileItemModel>().ToList(), DeviceInfo.Items[0].Id).ShowDialog((result, dict) =>
                {
                    ((DialogModel)Model).Load(completed =>
                    {
                    });
                });
        }

        /// <summary>
        /// ExportCommand CanExecute.
        /// </summary>
        /// <param name="parameter">parameter.</param>
        /// <returns>IsCanExecute.</returns>
        public bool ExportCanExecute(object parameter)
        {
            // Reads the model's selection, which the SelectedItem setter keeps in step. Several
            // highlighted rows are allowed.
            if (parameter == null || Model.SelectedItem == null)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region RefreshCommand
        private RelayCommand<ColorReplaceVM> _refreshCommand;

        /// <summary>
        /// Gets RefreshCommand.
        /// </summary>
        public RelayCommand<ColorReplaceVM> RefreshCommand
        {
            get
            {
                return this._refreshCommand;
            }
        }

        /// <summary>
        /// RefreshCommand Execute.
        /// </summary>
        /// <param name="parameter">parameter.</param>
        public void RefreshExecute(object parameter)
        {
            ((DialogModel)Model).Load((completed) =>
            {
            });
        }

        /// <summary>
        /// RefreshCommand CanExecute.
        /// </summary>
        /// <param name="parameter">parameter.</param>
        /// <returns>IsCanExecute.</returns>
        public bool RefreshCanExecute(object parameter)
        {
            // Always enabled. The button's presence is controlled by RefreshVisibility.
            return true;
        }
        #endregion

        public void SetSelectedItem(string name)
        {
            // Matching ignores case through ToUpper. Each non-matching item passed before a match
            // sets SelectedItem to null, so a name that matches nothing leaves no selection. An
            // empty collection leaves the selection unchanged. Example: with [X, Y] and name "y",
            // the selection becomes null at X and then Y.
            foreach (ProFileItemModel item in ColorReplaceCollection)
            {
                if (name.ToUpper().Equals(item.Name.ToUpper()))
                {
                    SelectedItem = item;
                    SetAllCommands();
                    return;
                }
                SelectedItem = null;
            }
        }
        public void PitchOnSelectedItem(string name)
        {
            // Unlike SetSelectedItem, this match is exact and case-sensitive, and a miss leaves
            // the current selection unchanged.
            foreach (ProFileItemModel item in ColorReplaceCollection)
            {
                if (name.Equals(item.Name))
                {
                    SelectedItem = item;
                    return;
                }
            }
        }

        /// <summary>
        /// Picth on resource list data。
        /// </summary>
        /// <param name="nameList">file name list</param>
        public void PitchOnSelectedItems(List<string> nameList)
        {
            // Walks the collection in its own order, taking the first unmatched name equal to each
            // item's Name and removing it from the caller's list. Example: with items [A, B, C]
            // and names [C, A], the result is [A, C] and the name list ends empty.
            List<ProFileItemModel> modelList = new List<ProFileItemModel>();

            foreach (ProFileItemModel item in ColorReplaceCollection)
            {
                // Once every name has been matched, the rest of the collection is skipped.
                if (nameList.Count == 0)
                {
                    break;
                }
                foreach (string name in nameList)
                {
                    if (item.Name.Equals(name))
                    {
                        modelList.Add(item);
                        // Removing from nameList inside its own foreach is allowed only because
                        // the break follows at once. Taking another step of that enumerator after
                        // the removal would throw.
                        nameList.Remove(name);
                        break;
                    }
                }
            }
            // The last matched item in collection order becomes the single SelectedItem. Listeners
            // receive every match through OnSelectedItemsChanged. With no match the selection is
            // left as it is.
            if (modelList.Count == 0)
            {
                return;
            }
            SelectedItem = modelList[modelList.Count - 1];
            OnSelectedItemsChanged(this, new LayoutItemOrderChangedEventArgs()
            {
                MovedItemd = modelList
            });
        }

        // Set all command state.
        private void SetAllCommands()
        {
            // Edit, Delete, Copy and Export each null-checked because they may not exist for the
            // current source. New and Refresh are left out since their CanExecute always returns
            // true.
            if (_editCommand != null) { _editCommand.RaiseCanExecuteChanged(); }
            if (_deleteCommand != null) { _deleteCommand.RaiseCanExecuteChanged(); }
            if (_copyCommand != null) { _copyCommand.RaiseCanExecuteChanged(); }
            if (_exportCommand != null) { _exportCommand.RaiseCanExecuteChanged(); }
        }
        /// <summary>
        /// Display editing menu.
        /// </summary>
        public void ShowPropDialog()
        {
            // Follows the same flow as EditExecute but does not consult EditCanExecute. It opens
            // even when several rows are highlighted, using whatever SelectedItem holds.
            new ColorReplacePropFactory(true, SelectedItem, base.Model.IsLocalDataMode, _fromPage).ShowDialog((result, dict) =>
            {
                ((DialogModel)Model).Load(completed =>
                {
                    if (dict != null)
                    {
                        SetSelectedItem((string)dict);
                    }
                });
            });
        }
    }
}
