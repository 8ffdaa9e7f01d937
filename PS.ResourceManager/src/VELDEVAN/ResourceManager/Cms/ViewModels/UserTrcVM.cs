/*
 * Backs a list screen of user TRC resources: it holds the loaded Files, a keyword-filtered view of
 * them, the current selection and commands to create, edit, copy, refresh, import and export
 * entries. Each command opens a dialog through a factory, then reloads the list with Load and
 * reselects an entry by name in the completion callback, so selection always happens after the
 * reload has finished. Copying depends on the first device: a continuous-sheet device copies one
 * entry through a copy dialog, and any other device copies entries one after another through
 * chained service callbacks, overwriting existing targets. StartFrom, taken from the model,
 * decides header and count visibility and the selection mode. When the screen is opened from the
 * raster image viewer, its dialog is hidden and shown around New, and the outcome is reported back
 * on close through SetFactoryProps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Telerik.Windows;
using Telerik.Windows.Controls;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Portability.Controls;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Cms;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.UserTRC.Models;
using VELDEVAN.ResourceManager.Cms.UserTRC.ViewModels;
using VELDEVAN.ResourceManager.Common;
using VELDEVAN.ResourceManager.Common.Models;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// UserTrcVM.
    /// </summary>
    public class UserTrcVM : ColorResourceManagerVM
    {
        #region Private Members
        /// <summary>
        /// Key to save frame width and height
        /// </summary>
        private string _KeyName = "UserTrcManagerView";

        /// <summary>
        /// NAME
        /// </summary>
        private readonly string NAME = "Name";

        /// <summary>
        /// BFORCE
        /// </summary>
        private readonly string BFORCE = "bForce";

        /// <summary>
        /// COMMENT
        /// </summary>
        private readonly string COMMENT = "Comment";

        /// <summary>
        /// UPDATED
        /// </summary>
        private readonly string UPDATED = "Updated";

        /// <summary>
        /// FROM NAME
        /// </summary>
        private readonly string FROMNAME = "FromName";

        /// <summary>
        /// TO NAME
        /// </summary>
        private readonly string TONAME = "ToName";

        /// <summary>
        /// SHOW PAGE KIND
        /// </summary>
        private readonly string SHOWPAGEKIND = "ShowPageKind";

        /// <summary>
        /// USER TRC MODEL
        /// </summary>
        private readonly string USERTRCMODEL = "UserTrcModel";

        /// <summary>
        /// PAGE FROM
        /// </summary>
        private readonly string PAGEFROM = "PageFrom";

        /// <summary>
        /// selected item
        /// </summary>
        private readonly string SELECTEDITEM = "SelectedItem";

        /// <summary>
        /// selected items
        /// </summary>
        private readonly string SELECTEDITEMS = "SelectedItems";

        /// <summary>
        /// Five Files
        /// </summary>
        private readonly int FIVEFILES = 5;

        /// <summary>
        /// One Item
        /// </summary>
        private readonly int ONE_ITEM = 1;

        /// <summary>
        /// model
        /// </summary>
        private UserTrcModel _model;

        /// <summary>
        /// riv model
        /// </summary>
        private RasterImageViewerModel _rivModel;

        /// <summary>
        /// whether is apply operation
        /// </summary>
        private bool isApply;

        /// <summary>
        /// FilteredList.
        /// </summary>
        private FilteredCollection<ColorResourceListItemModel> _filteredList;

        /// <summary>
        /// Copy Name
        /// </summary>
        private string CopyName = string.Empty;

        /// <summary>
        /// Playback Warning List
        /// </summary>
        private List<string> errorList = new List<string>();

        /// <summary>
        /// whether created new
        /// </summary>
        private string createdNew = string.Empty;

        /// <summary>
        /// ResPropPane.
        /// </summary>
        private Visibility _resPropPane;

        /// <summary>
        /// Backing field for IsModeless. NewExecute passes it to UserTrcPropFactory and forces it
        /// to false before doing so when the screen was opened from the raster image viewer.
        /// </summary>
        private bool _isModeless;

        /// <summary>
        /// Hides the base event with the same name. It starts with an empty handler, so the Invoke
        /// in PitchOnSelectedItems works even when nobody has subscribed.
        /// </summary>
        public new event EventHandler<LayoutItemOrderChangedEventArgs> OnSelectedItemsChanged = (a, b) =>
        {
        };

        #endregion

        /// <summary>
        /// UserTrcVM
        /// </summary>
        /// <param name="model"></param>

        public UserTrcVM(UserTrcModel model)
            : base(model)
        {
            // Keeps the model as a UserTrcModel so that members can reach StartFrom,
            // UserTrcFactory, IsJobProp and the other type-specific state.
            _model = model;
            KeyName = _KeyName;
            // Each constructed instance registers for the refresh event.
            // ColorResourceRefreshEventReceived reloads only for events whose id is 1.
            ServiceLocator.Event.AddEventHandler("ColorResourceListRefresh", ColorResourceRefreshEventReceived);
        }

        /// <summary>
        /// UserTrcVM
        /// </summary>
        /// <param name="model"></param>
        /// <param name="buttons"></param>
        /// <param name="bret"></param>

        public UserTrcVM(UserTrcModel model, int buttons, bool bret) : base(model, buttons, bret)
        {
            // Same set-up as the one-argument constructor, with the button layout and flag passed
            // to the base.
            _model = model;
            KeyName = _KeyName;
            ServiceLocator.Event.AddEventHandler("ColorResourceListRefresh", ColorResourceRefreshEventReceived);
        }

        /// <summary>
        /// UserTrcVM
        /// </summary>
        /// <param name="model"></param>
        /// <param name="buttons"></param>
        /// <param name="bret"></param>
        /// <param name="rivModel"></param>
        public UserTrcVM(UserTrcModel model, int buttons, bool bret, RasterImageViewerModel rivModel)
            : base(model, buttons, bret)
        {
            _model = model;
            KeyName = _KeyName;
            ServiceLocator.Event.AddEventHandler("ColorResourceListRefresh", ColorResourceRefreshEventReceived);
            // Only this constructor sets _rivModel, so it stays null otherwise. NewExecute
            // dereferences it on the raster image viewer path, so that path needs this
            // constructor.
            _rivModel = rivModel;
        }

        #region Common

        /// <summary>
        /// FilteredList.
        /// </summary>
        public FilteredCollection<ColorResourceListItemModel> FilteredList
        {
            get
            {
                // Created lazily on first access and then reused, wrapping Files so that the
                // filter works on whatever Files holds.
                if (_filteredList == null)
                {
                    _filteredList = new FilteredCollection<ColorResourceListItemModel>(this.Files);
                    // The count texts are derived from FilteredList.Count, so they must be
                    // re-notified whenever the filtered view changes, not just the list itself.
                    _filteredList.CollectionChanged += (sender, ev) =>
                    {
                        OnPropertyChanged("FilteredList");
                        OnPropertyChanged("ColorResourceFileCount");
                        OnPropertyChanged("HeadListCount");
                    };

                    // A null or empty keyword matches every item. Otherwise the keyword matches as
                    // a case-insensitive substring of Name or Comment under the current culture;
                    // for example, "gam" matches an item named "Gamma2".
                    _filteredList.FilterAction = (item, kwd)
                        => string.IsNullOrEmpty(kwd)
                        || item.Name.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                        || (item.Comment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1);
                }

                return _filteredList;
            }
        }

        /// <summary>
        /// ColorResourceFileCount.
        /// </summary>
        [DependentProperty("FileList")]
        public string ColorResourceFileCount
        {
            get
            {
                // Inserts the filtered count, not the full Files count, into the localized count
                // format.
                return string.Format(Foundation.Resources.Messages.ApplicationStrings.qwert_name_nums, FilteredList.Count.ToString());
            }
        }

        /// <summary>
        /// StartFrom property for IsModeless in ITG Support Routine for Hyper Real Time Map
        /// </summary>
        public WHERE_FROM_ENUM StartFrom
        {
            get
            {
                return _model.StartFrom;
            }
        }

        /// <summary>
        /// HeadListCount.
        /// </summary>
        public string HeadListCount
        {
            get
            {
                // Builds the header text from the title and the filtered count followed by the
                // count label.
                return string.Format(Foundation.Resources.Messages.ApplicationStrings.colorRes_composite_lbl,
                    Foundation.Resources.Messages.ApplicationStrings.userTrc_mgr_title, FilteredList.Count.ToString() + Foundation.Resources.Messages.ApplicationStrings.common_resource_count_lbl);
            }
        }

        /// <summary>
        /// IsHeadVisibility.
        /// </summary>
        public Visibility IsHeadVisibility
        {
            get
            {
                // Uses the same condition as IsCountVisibility with the results swapped, so
                // exactly one of the header and the count text is visible at any time.
                if (StartFrom == WHERE_FROM_ENUM.DEF || StartFrom == WHERE_FROM_ENUM.JOBPROPERTY || StartFrom == WHERE_FROM_ENUM.RASTERIMAGEVIEWER || IsLocalDataMode)
                {
                    return Visibility.Visible;
                }

                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// HeadTextVisibility.
        /// </summary>
        public Visibility IsCountVisibility
        {
            get
            {
                if (StartFrom == WHERE_FROM_ENUM.DEF || StartFrom == WHERE_FROM_ENUM.JOBPROPERTY ||  StartFrom == WHERE_FROM_ENUM.RASTERIMAGEVIEWER || IsLocalDataMode)
                {
                    return Visibility.Collapsed;
                }

                return Visibility.Visible;
            }
        }


        /// <summary>
        /// SelectionMode.
        /// </summary>
        public DataGridSelectionMode SelectionMode
        {
            get
            {
                // Multi-selection is allowed only when the screen was opened from DEF; every other
                // start location limits the grid to one row.
                return (StartFrom == WHERE_FROM_ENUM.DEF) ? DataGridSelectionMode.Extended : DataGridSelectionMode.Single;
            }
        }

        /// <summary>
        /// HeadListMargin.
        /// </summary>
        public Thickness HeadListMargin
        {
            get
            {
                // The negative top margin applies only when EngineTypeJudgeVisible returns true.
                if (CmsCommonUtils.EngineTypeJudgeVisible())
                {
                    return new Thickness(0, -30, 0, 7);
                }
                else
                {
                    return new Thickness(0, 4, 0, 7);
                }
            }
        }

        /// <summary>
        /// PitchOnSelectedItem
        /// </summary>
        /// <param name="name"></param>
        public void PitchOnSelectedItem(string name)
        {
            // Searches Files, not the filtered view, and stops at the first exact, case-sensitive
            // name match. If nothing matches, the current selection stays. Because name.Equals is
            // called on each item, name must not be null when Files is non-empty.
            foreach (ColorResourceListItemModel item in Files)
            {
                if (name.Equals(item.Name))
                {
                    SelectedItem = item;
                    OnPropertyChanged(SELECTEDITEM);
                    break;
                }
            }
        }

        /// <summary>
        /// PitchOnSelectedItems
        /// </summary>
        /// <param name="nameList"></param>
        public void PitchOnSelectedItems(List<string> nameList)
        {
            // Collects the Files entries whose names appear in nameList, in Files order. Matched
            // names are removed from the caller's list, so each name selects at most one item. For
            // example, names [A, B] with Files [B, C, A] give context [B, A]; SelectedItem becomes
            // A and the event carries both.
            var context = new List<ColorResourceListItemModel>();

            foreach (ColorResourceListItemModel item in Files)
            {
                // The outer loop ends early once every requested name has been matched.
                if (nameList.Count == 0)
                {
                    break;
                }

                foreach (string name in nameList)
                {
                    if (item.Name.Equals(name))
                    {
                        context.Add(item);
                        // Removing from nameList while it is being enumerated is allowed here only
                        // because the break that follows leaves that foreach at once; continuing
                        // the enumeration would throw.
                        nameList.Remove(name);
                        break;
                    }
                }
            }
            // The last matched item becomes the single selection. If none of the names match the
            // loaded Files, the selection is left as it is.
            if (context.Count == 0)
            {
                return;
            }

            SelectedItem = context[context.Count - 1];
            // Subscribers receive every matched item through MovedItemd, not just the single
            // SelectedItem.
            OnSelectedItemsChanged.Invoke(this, new LayoutItemOrderChangedEventArgs() { MovedItemd = context });
        }
        /// <summary>
        /// UserTrcPropInfo
        /// </summary>
        public UserTrcPropInfoVM UserTrcPropInfo
        {
            get
            {
                // UserTrcPropInfo and ColorResourcePropInfo read and write the same model
                // property, and neither setter raises a change notification.
                return this._model.UserTrcPropInfo;
            }

            set
            {
                this._model.UserTrcPropInfo = value;
            }
        }


        /// <summary>
        /// ColorResourcePropInfo.
        /// </summary>
        public UserTrcPropInfoVM ColorResourcePropInfo
        {
            get
            {
                return this._model.UserTrcPropInfo;
            }

            set
            {
                this._model.UserTrcPropInfo = value;
            }
        }


        /// <summary>
        /// _resourceExpanded
        /// </summary>
        private bool _resourceExpanded = true;

        /// <summary>
        /// ResourceExpanded.
        /// </summary>
        public bool ResourceExpanded
        {
            get
            {
                return this._resourceExpanded;
            }

            set
            {
                this._resourceExpanded = value;
                OnPropertyChanged("ResourceExpanded");
            }
        }



        /// <summary>
        /// ResPropPane.
        /// </summary>
        public Visibility ResPropPane
        {
            get
            {
                // In local data mode the pane is collapsed whatever value was stored. The setter
                // still stores and notifies, so the stored value takes effect once local data mode
                // is off.
                if (IsLocalDataMode)
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return this._resPropPane;
                }
            }

            set
            {
                this._resPropPane = value;
                OnPropertyChanged("ResPropPane");
            }
        }

        public bool IsLocalDataMode
        {
            get
            {
                // Stored on the model. IsHeadVisibility, IsCountVisibility and ResPropPane read it
                // on every get.
                return _model.IsLocalDataMode;
            }

            set
            {
                _model.IsLocalDataMode = value;
            }
        }

        public bool IsModeless
        {
            get
            {
                return this._isModeless;
            }
            set
            {
                this._isModeless = value;
                OnPropertyChanged("IsModeless");
            }
        }

        #endregion

        #region New

        /// <summary>
        /// CreateNewCommand.
        /// </summary>
        public override void CreateNewCommand()
        {
            // Binds the New command to NewExecute and NewCanExecute; the command is always
            // enabled.
            _newCommand = new RelayCommand<ColorResourceManagerVM>(this.NewExecute, this.NewCanExecute);
        }

        /// <summary>
        /// NewExecute.
        /// </summary>
        /// <param name="parameter">object.</param>
        public void NewExecute(object parameter)
        {
            // Hide Raster ImageViewer (same as Orchestration) ,ITG Support Routine for Hyper Real Time Map
            if (StartFrom == WHERE_FROM_ENUM.RASTERIMAGEVIEWER)
            {
                // From the raster image viewer, the host dialog is hidden and the property dialog
                // is forced modal. The dialog callback shows the host dialog again.
                _model.UserTrcFactory.DialogView.Hide();
                _rivModel.IsFromlUserTrcProp = true;
                _rivModel.IsModeless = false;
                IsModeless = false;
            }
            int pageKind = (int)ShowPageKind.NEW;//new
            // The cast keeps the numeric value, so each WHERE_FROM_ENUM value maps to the PageFrom
            // that has the same underlying number.
            PageFrom pageFrom = (PageFrom)StartFrom;
            // Uses the currently selected resource set unless the screen serves job properties, in
            // which case the model's job-property resource set is used.
            string resourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            if (_model.IsJobProp)
            {
                resourceSet = _model.JobPropResourceSet;
            }
            // No name or list item is passed, because the dialog creates a new resource.
            var factory = new UserTrcPropFactory((ShowPageKind)pageKind, pageFrom, string.Empty, null, _rivModel, IsModeless);
            factory.SetJobPropRecSetName(resourceSet);
            factory.TrcModel = _model;
            factory.ShowDialog((result, dict) =>
            {
                // ITG Support Routine for Hyper Real Time Map
                if (StartFrom == WHERE_FROM_ENUM.RASTERIMAGEVIEWER)
                {
                    // Shows the host dialog again before reloading, whatever result the property
                    // dialog returned.
                    _model.UserTrcFactory.DialogView.Show(false, null, true);
                }

                this.Load((completed) =>
                {
                    // dict carries the created resource's name as a string. When it is null,
                    // nothing is selected and no refresh event is sent.
                    if (dict != null)
                    {
                        this.PitchOnSelectedItem((string)dict);

                        // Records that a resource was created. UserTrcClose passes this marker to
                        // SetFactoryProps when the screen closes without an applied selection.
                        createdNew = "Created";
                        _added_item = (string)dict;
                        // Registers a handler that runs on the next UTRCListRefreshed, then
                        // dispatches UTRC_SaveAs_Refresh, so the new name can be selected again
                        // once that refresh happens.
                        UTRCListRefreshed += OnUTRCListRefreshed;
                        var evt = new PrintService.ServerEvent
                        {
                            type = "UTRC_SaveAs_Refresh",
                        };

                        ServiceLocator.Event.DispatchEvent(evt);
                    }
                });
            });


        }
        private void OnUTRCListRefreshed(object sender, EventArgs args)
        {
            // Selects the created item again, then unsubscribes so the handler runs only once, and
            // clears the stored name.
            this.PitchOnSelectedItem(_added_item);
            UTRCListRefreshed -= OnUTRCListRefreshed;
            _added_item = "";
        }

        private string _added_item = "";

        /// <summary>
        /// NewCanExecute.
        /// </summary>
        /// <param name="parameter">object.</param>
        /// <returns>bool.</returns>
        public bool NewCanExecute(object parameter)
        {
            return true;
        }
        #endregion

        #region Edit

        /// <summary>
        /// CreateEditCommand.
        /// </summary>
        public override void CreateEditCommand()
        {
            _editCommand = new RelayCommand<ColorResourceManagerVM>(this.EditExecute, this.EditCanExecute);
        }

        /// <summary>
        /// EditExecute.
        /// </summary>
        /// <param name="parameter">object.</param>
        public void EditExecute(object parameter)
        {
            // The parameter must be a ColorResourceManagerVM whose SelectedItem is a
            // ColorResourceListItemModel. EditCanExecute keeps the command disabled when the
            // parameter or the selection is null.
            string name = ((ColorResourceListItemModel)((ColorResourceManagerVM)parameter).SelectedItem).Name;
            int pageKind = (int)ShowPageKind.EDIT;//edit            
            UserTrcPropFactory factory = null;
            // Factories opened from the raster image viewer or from job properties open the
            // property page as RASTERIMAGEVIEW; any other start location opens it as USERTRC. Both
            // paths pass the selected item, no raster model and modal mode.
            if (_model.UserTrcFactory.PageFrom == WHERE_FROM_ENUM.RASTERIMAGEVIEWER || _model.UserTrcFactory.PageFrom == WHERE_FROM_ENUM.JOBPROPERTY)
            {
                var pageFrom = PageFrom.RASTERIMAGEVIEW;
                factory = new UserTrcPropFactory((ShowPageKind)pageKind, pageFrom, name, (ColorResourceListItemModel)this.SelectedItem, null, false);
            }
            else
            {
                var pageFrom = PageFrom.USERTRC;
                factory = new UserTrcPropFactory((ShowPageKind)pageKind, pageFrom, name, (ColorResourceListItemModel)this.SelectedItem, null, false);
            }
            factory.TrcModel = _model;
            // After the dialog closes, the list is reloaded and the name returned by the dialog is
            // selected, which may differ from the name before editing.
            factory.ShowDialog((result, dict) =>
            {
                this.Load((completed) =>
                {
                    if (dict != null)
                    {
                        this.PitchOnSelectedItem((string)dict);
                    }
                });
            });
        }

        /// <summary>
        /// EditCanExecute.
        /// </summary>
        /// <param name="parameter">object.</param>
        /// <returns>bool.</returns>
        public bool EditCanExecute(object parameter)
        {
            // Requires a parameter and a selection, and at most one selected row when
            // multi-selection is active.
            if (parameter == null || this.SelectedItem == null)
            {
                return false;
            }

            if (this.SelectedItems != null && this.SelectedItems.Count > 1)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region Copy

        /// <summary>
        /// CreateCopyCommand.
        /// </summary>
        public override void CreateCopyCommand()
        {
            _copyCommand = new RelayCommand<ColorResourceManagerVM>(this.CopyExecute, this.CopyCanExecute);
        }

        /// <summary>
        /// CopyExecute.
        /// </summary>
        /// <param name="parameter">object.</param>
        public void CopyExecute(object parameter)
        {
            // Takes the entries from SelectedItems when that collection exists and from
            // SelectedItem otherwise, and logs their names under the copy log type.
            var _copyList = new List<ColorResourceListItemModel>();
            List<string> nameList = new List<string>();
            if (SelectedItems != null)
            {
                for (int i = 0; i < SelectedItems.Count; i++)
                {
                    _copyList.Add((ColorResourceListItemModel)(SelectedItems[i]));
                    nameList.Add(((ColorResourceListItemModel)(SelectedItems[i])).Name);
                }
                var ConsoleLogStr = CmsCommonUtils.SetConsoleLogNames(nameList);
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.userTrc_Copy, ConsoleLogStr);
            }
            else
            {
                _copyList.Add((ColorResourceListItemModel)SelectedItem);
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.userTrc_Copy, ((ColorResourceListItemModel)SelectedItem).Name);
            }
            // Clears the error list and the model's name list before the copy starts.
            errorList.Clear();
            _model.NameList.Clear();
            // On success the list is reloaded through the model, and the entry named CopyName is
            // selected. CopyName holds the last name generated by CreateCopyName, which is the
            // last entry copied.
            CopyFiles(_copyList, (result) =>
            {
                if (result == ServiceResult.OK)
                {
                    _model.Load((completed) =>
                    {
                        foreach (ColorResourceListItemModel item in Files)
                        {
                            if (CopyName.Equals(item.Name))
                            {
                                SelectedItem = item;
                                break;
                            }
                        }
                    });
                }
            });

        }
        

        /// <summary>
        /// CopyCanExecute.
        /// </summary>
        /// <param name="parameter">object.</param>
        /// <returns>bool.</returns>
        public bool CopyCanExecute(object parameter)
        {
            // Same rule as EditCanExecute: a parameter and exactly one selection.
            if (parameter == null || this.SelectedItem == null)
            {
                return false;
            }

            if (this.SelectedItems != null && this.SelectedItems.Count > 1)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// CopyFiles.
        /// </summary>
        /// <param name="_copyList">List.</param>
        /// <param name="completeCallback">Action.</param>
        private void CopyFiles(List<ColorResourceListItemModel> _copyList, Action<ServiceResult> completeCallback)
        {
            var enumerable = _copyList as IEnumerable<ColorResourceListItemModel>;
            // On a continuous-sheet first device, only the first entry is copied, through a
            // dialog. On any other device every entry in the list is copied in turn.
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                _CopySingleFile_Cont(_copyList[0], completeCallback);
                return;
            }

            var _enumerator = enumerable.GetEnumerator();
            _CopySingleFile_Cut(_enumerator, completeCallback);
        }

        /// <summary>
        /// Copies one file on a continuous sheet device through the copy dialog.
        /// </summary>
        /// <param name="item">ColorResourceListItemModel.</param>
        /// <param name="completeCallback">Action.</param>
        private void _CopySingleFile_Cont(ColorResourceListItemModel item, Action<ServiceResult> completeCallback)
        {
            // CreateCopyName fills the CopyName field, which becomes the target name in the copy
            // dialog's model. The copy service method is handed to the dialog to perform the copy.
            CreateCopyName(item.Name);
            var model = new CMSCopyModel();
            model.LogType = ConsoleLogType.userTrc_Copy;
            model.serviceMethod = ResourceProxy.CopyUserTrcProfile;
            model.SrcRscName = item.Name;
            model.DstRscName = CopyName;
            model.Comment = item.Comment;

            var factory = new ResourceCopyFactory();
            // completeCallback runs only when the dialog closes with a true result. On cancel it
            // is never called, so CopyExecute does not reload.
            factory.CloseHandler += (s, args) =>
            {
                var dialog = (ChildWindow)factory.DialogView;
                if (dialog.DialogResult.HasValue && dialog.DialogResult.Value)
                {
                    completeCallback(ServiceResult.OK);
                }
            };
            factory.ShowDialog(Foundation.Resources.Messages.ApplicationStrings.userTrcProp_copy_title, model);
        }

        /// <summary>
        /// Copies the files of the enumerator one after another.
        /// </summary>
        /// <param name="enumerator">IEnumerator.</param>
        /// <param name="completeCallback">Action.</param>
        private void _CopySingleFile_Cut(IEnumerator<ColorResourceListItemModel> enumerator, Action<ServiceResult> completeCallback)
        {
            // Each step advances the enumerator and starts the next copy only from the previous
            // copy's success callback, so copies run strictly one after another. Reaching the end
            // reports OK, and any error stops the chain, leaving the remaining entries uncopied.
            if (!enumerator.MoveNext())
            {
                Foundation.Logger.Debug("all copy completed");
                completeCallback(ServiceResult.OK);
                return;
            }

            ColorResourceListItemModel item = enumerator.Current;
            CreateCopyName(item.Name);
            var props = new PropDict();
            props.Add<string>(FROMNAME, item.Name);
            props.Add<string>(TONAME, CopyName);
            props.Add<string>(COMMENT, item.Comment);
            // Stamps the copy with the current local time, formatted as text by the current
            // culture.
            props.Add<string>(UPDATED, DateTime.Now.ToString());
            // The first attempt does not overwrite. An existing target (RscExist) triggers a
            // second attempt with overwrite enabled.
            props.Add<bool>(BFORCE, false);
            props.Add<string>("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);

            // An invalid name reports Error and ends the chain; no message is shown here.
            CmsCommonUtils.IsValidForCopy(CopyName, (isValid) =>
            {
                if (!isValid)
                {
                    completeCallback(ServiceResult.Error);
                    return;
                }

                ResourceProxy.CopyUserTrcProfile(props, (result) =>
                {
                    switch (result)
                    {
                        case ResourceResult.OK:
                            _CopySingleFile_Cut(enumerator, completeCallback);
                            break;

                        case ResourceResult.RscExist:
                            // The retry reuses the same properties, with bForce switched to true.
                            props.Set<bool>(BFORCE, true);
                            ResourceProxy.CopyUserTrcProfile(props, (forcedResult) =>
                            {
                                switch (forcedResult)
                                {
                                    case ResourceResult.OK:
                                        Foundation.Logger.Debug("UserTrcProfile copy succeeded from {0}", forcedResult);
                                        _CopySingleFile_Cut(enumerator, completeCallback);
                                        break;

                                    case ResourceResult.RscModifyNG:
                                        Foundation.Logger.Error("UserTrcProfile copy failed by RscModifyNG from {0}", result);
                                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", CopyName);
                                        completeCallback(ServiceResult.Error);
                                        break;

                                    case ResourceResult.DiskFull:
                                        Foundation.Logger.Error("UserTrcProfile copy failed by DiskFull from {0}", result);
                                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", CopyName);
                                        completeCallback(ServiceResult.Error);
                                        break;

                                    default:
                                        Foundation.Logger.Error("UserTrcProfile copy failed by Other from {0}", forcedResult);
                                        AsyncMessage.ShowErrorMessage(null, "colorReplace_Copy_error");
                                        completeCallback(ServiceResult.Error);
                                        break;
                                }
                            });
                            break;

                        case ResourceResult.RscModifyNG:
                            Foundation.Logger.Error("UserTrcProfile copy failed by RscModifyNG from {0}", result);
                            AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Modify_NG_Edit_Error", CopyName);
                            completeCallback(ServiceResult.Error);
                            break;

                        case ResourceResult.DiskFull:
                            Foundation.Logger.Error("UserTrcProfile copy failed by DiskFull from {0}", result);
                            AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_DiskFull_Add_Error", CopyName);
                            completeCallback(ServiceResult.Error);
                            break;

                        // A maximum-entry result gets its own message only on the first attempt;
                        // on the forced retry it falls into the default branch.
                        case ResourceResult.RscMaxEntry:
                            Foundation.Logger.Error("UserTrcProfile copy failed by Other from {0}", result);
                            AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_MaxEntry_Copy_Error", CopyName);
                            completeCallback(ServiceResult.Error);
                            break;

                        default:
                            Foundation.Logger.Error("UserTrcProfile copy failed by Other from {0}", result);
                            AsyncMessage.ShowErrorMessage(null, "colorReplace_Copy_error");
                            completeCallback(ServiceResult.Error);
                            break;
                    }
                });
            });
        }

        /// <summary>
        /// CreateCopyName.
        /// </summary>
        /// <param name="selectedItemName">string.</param>
        private void CreateCopyName(string selectedItemName)
        {
            // Builds the first candidate name from the jobRes_copyName format applied to the
            // source name. FindName then resolves clashes with existing names.
            string _copyName = string.Format(Foundation.Resources.Messages.ApplicationStrings.jobRes_copyName, selectedItemName);
            FindName(Files, selectedItemName, _copyName);
        }

        /// <summary>
        /// FindName.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="nameKey"></param>
        /// <param name="copyName"></param>
        private void FindName(ObservableCollection<ColorResourceListItemModel> list, string nameKey, string copyName)
        {
            // Repeats until no entry in Files has the candidate name, comparing case-sensitively.
            // On each clash the candidate is rebuilt from jobRes_copyName2 with the source name
            // and an index starting at 1. For example, if the first candidate and the index-1
            // candidate both exist, the loop ends with the index-2 candidate.
            bool flag = false;
            int index = 1;
            do
            {
                flag = false;
                for (int i = 0; i < list.Count; i++)
                {
                    if (copyName.Equals(list[i].Name))
                    {
                        copyName = string.Format(Foundation.Resources.Messages.ApplicationStrings.jobRes_copyName2, nameKey, index);
                        index++;
                        flag = true;
                        break;
                    }
                }
            }
            while (flag);

            // Stores the result in the shared CopyName field, which the copy steps and
            // CopyExecute's completion callback read.
            CopyName = copyName;
        }

        #endregion

        #region Refresh

        /// <summary>
        /// CreateRefreshCommand.
        /// </summary>
        public override void CreateRefreshCommand()
        {
            _refreshCommand = new RelayCommand<ColorResourceManagerVM>(this.RefreshExecute, this.RefreshCanExecute);
        }

        /// <summary>
        /// RefreshExecute.
        /// </summary>
        /// <param name="parameter">object.</param>
        public void RefreshExecute(object parameter)
        {
            // Reloads from the source and notifies Files so that bindings pick up the new list.
            this.Load((completed) =>
            {
                OnPropertyChanged("Files");
                return;
            });
        }

        public void ColorResourceRefreshEventReceived(ServerEventArgs e)
        {
            // Events with any id other than 1 are ignored.
            if (e.id == 1)
            {
                this.Load((completed) =>
                {
                    OnPropertyChanged("Files");
                    return;
                });
            }

        }

        /// <summary>
        /// RefreshCanExecute.
        /// </summary>
        /// <param name="parameter">object.</param>
        /// <returns>bool.</returns>
        public bool RefreshCanExecute(object parameter)
        {
            return true;
        }

        #endregion

        #region Import

        /// <summary>
        /// CreateImportCommand.
        /// </summary>
        public override void CreateImportCommand()
        {
            _importCommand = new RelayCommand<ColorResourceManagerVM>(this.ImportExecute, this.ImportCanExecute);
        }

        /// <summary>
        /// ImportExecute.
        /// </summary>
        /// <param name="parameter">object.</param>
        public void ImportExecute(object parameter)
        {
            // The dialog returns the imported names. One name selects that entry; several names go
            // to PitchOnSelectedItems, which consumes the list; a null or empty list selects
            // nothing.
            UserTrcImportFactory factory = new UserTrcImportFactory();
            factory.ShowDialog((result, nameList) =>
            {
                this.Load((completed) =>
                {
                    if (nameList != null)
                    {
                        var _list = (List<string>)nameList;
                        if (_list.Count == ONE_ITEM)
                        {
                            this.PitchOnSelectedItem(_list[0]);
                        }
                        else if (_list.Count > ONE_ITEM)
                        {
                            this.PitchOnSelectedItems(_list);
                        }
                    }
                });
            });
        }

        /// <summary>
        /// ImportCanExecute.
        /// </summary>
        /// <param name="parameter">object.</param>
        /// <returns>bool.</returns>
        public bool ImportCanExecute(object parameter)
        {
            return true;
        }

        #endregion

        #region Export

        /// <summary>
        /// CreateExportCommand.
        /// </summary>
        public override void CreateExportCommand()
        {
            _exportCommand = new RelayCommand<ColorResourceManagerVM>(this.ExportExecute, this.ExportCanExecute);
        }

        /// <summary>
        /// ExportExecute.
        /// </summary>
        /// <param name="parameter">object.</param>
        public void ExportExecute(object parameter)
        {
            var trcVM = (UserTrcVM)parameter;
            // Exports the model's selected items, keeping only those that are
            // UserTrcListItemModel, and tags the export with the first device's id.
            var _list = _model.SelectedItems.OfType<UserTrcListItemModel>().ToList();
            var _factory = new UserTrcExportFactory(_list, DeviceInfo.Items[0].Id);
            _factory.ShowDialog((result, dict) =>
            {
                // Reloads after the dialog closes, whatever its result.
                this.Load((completed) =>
                {
                    return;
                });
            });
        }

        /// <summary>
        /// ExportCanExecute.
        /// </summary>
        /// <param name="parameter">object.</param>
        /// <returns>bool.</returns>
        public bool ExportCanExecute(object parameter)
        {
            // Unlike Edit and Copy, Export allows several selected rows.
            if (parameter == null || this.SelectedItem == null)
            {
                return false;
            }

            return true;
        }

        #endregion

        /// <summary>
        /// SetSelectedItem.
        /// </summary>
        /// <param name="name">string.</param>
        public void SetSelectedItem(string name)
        {
            // Matches names case-insensitively by comparing their upper-case forms, unlike
            // PitchOnSelectedItem, and raises no notification itself. Every item in Files must be
            // a UserTrcListItemModel, or the foreach cast throws.
            foreach (UserTrcListItemModel item in Files)
            {
                if (name.ToUpper().Equals(item.Name.ToUpper()))
                {
                    SelectedItem = item;
                    break;
                }
            }
        }

        /// <summary>
        /// ShowPropDialog.
        /// </summary>
        public void ShowPropDialog()
        {
            // Opens the edit dialog only in Single button mode, passing this view model as the
            // parameter. EditExecute reads SelectedItem from it, so a selection must exist.
            if (this.ButtonProperty == FixedButtonProperty.Single)
            {
                EditExecute(this);
            }
        }

        /// <summary>
        /// ExportImportVisibility
        /// </summary>
        public Visibility ExportImportVisibility
        {
            get
            {
                return Visibility.Visible;
            }
        }


        // ITG-Support Routine;Hyper real time maps
        /// <summary>
        /// UserTrcClose
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void UserTrcClose(object sender, EventArgs e)
        {
            // After a successful Apply, the factory receives the selected entry's name. Otherwise,
            // only when opened from the raster image viewer, it receives createdNew, which is
            // "Created" if New made a resource and empty if not.
            if (isApply)
            {
                if (SelectedItem != null && _model.UserTrcFactory != null)
                    _model.UserTrcFactory.SetFactoryProps(null, ((UserTrcListItemModel)SelectedItem).Name);
            }
            else
            {
                if (_model.StartFrom == WHERE_FROM_ENUM.RASTERIMAGEVIEWER)
                {
                    _model.UserTrcFactory.SetFactoryProps(createdNew, null);
                }
            }
        }

        /// <summary>
        /// Apply
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            base.Apply((ret) =>
            {
                // Records the base Apply result before completing, so that UserTrcClose can tell
                // an applied close from any other.
                isApply = ret;
                completed(ret);
            });
        }

        /// <summary>
        /// Cancel
        /// </summary>
        /// <param name="completed"></param>
        public override void Cancel(Action<bool> completed)
        {
            base.Cancel((ret) =>
            {
                // Completes first, then closes the host dialog when the screen was opened from the
                // raster image viewer.
                completed(ret);
                //ITG-Support Routine;Hyper real time maps
                if (_model.StartFrom == WHERE_FROM_ENUM.RASTERIMAGEVIEWER)
                {
                    _model.UserTrcFactory.DialogView.Close();
                }
            });
        }
    }
}
