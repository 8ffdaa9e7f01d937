/*
 * Loads a library of paper stock (media) resources, either from the printer service or from a
 * local file, and shows it as a list that a keyword filter narrows. Selecting one stock triggers a
 * server existence check and then fills a property table and a scaled, rotated preview with paper
 * colour, type image and pin holes. The selection count also decides which Edit, Delete, Copy and
 * Export buttons are enabled. Deletes, copies, tray assignments and tray releases go to printer
 * service calls whose callbacks chain the next step, and multi-item work removes the head of a
 * list and recurses. Most state lives in the shared `MediaLibMgrModel`, and the view model's plain
 * setters raise no notifications, so every change is followed by explicit `OnPropertyChanged`
 * calls by name.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Text;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Collections;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Portability.Controls;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Common;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.ResourceManager.Printer.Models;
using VELDEVAN.ResourceManager.Printer.Views;
using VELDEVAN.Services;
using COMM_CONV_MEDIA_TYPE = VELDEVAN.Services.CommonInfoEnum.COMM_CONV_MEDIA_TYPE;
using COMM_MEDIA_DRILLED = VELDEVAN.Services.CommonInfoEnum.COMM_MEDIA_DRILLED;
using COMM_MEDIA_SIZE = VELDEVAN.Services.CommonInfoEnum.COMM_MEDIA_SIZE;
using COMM_MEDIA_COLOR = VELDEVAN.Services.CommonInfoEnum.COMM_MEDIA_COLOR;
using COMM_MEDIA_COATING_MATERIAL = VELDEVAN.Services.CommonInfoEnum.COMM_MEDIA_COATING_MATERIAL;
using COMM_MEDIA_PREPRINTED = VELDEVAN.Services.CommonInfoEnum.COMM_MEDIA_PREPRINTED;
using COMM_MEDIA_GRAIN = VELDEVAN.Services.CommonInfoEnum.COMM_MEDIA_GRAIN;

namespace VELDEVAN.ResourceManager.Printer.ViewModels
{
    /// <summary>
    /// Every decision that depends on the printer reads `DeviceInfo.Items[0]`, so the class needs
    /// at least one device entry. The detail and preview fields it holds itself have plain setters,
    /// so any code that changes them must raise `OnPropertyChanged` with the property name or the
    /// bound view keeps showing old values.
    /// </summary>
    public class MediaLibMgrVM : VELDEVAN.Framework.ViewModels.PropsDialogViewModel<VELDEVAN.Framework.Models.PropsDialogModel>
    {
        /// <summary>
        /// The shared model holds the stock list, the selection, the selected-items list and the
        /// Edit/Delete/Copy/Export/New/Import flags, so most public properties here only forward to
        /// it.
        /// </summary>
        private MediaLibMgrModel _model;
        /// <summary>
        /// Passed as the first argument of the stock list query, the delete call and the tray
        /// release delegate. The copy path uses its own local value of 1 instead.
        /// </summary>
        private uint _iotid = 1;
        /// <summary>
        /// Guards `ReleaseStockToTray`. It is cleared while job processing is stopped and a tray
        /// release runs, and set again inside the resume callback, so a call arriving in between
        /// does nothing.
        /// </summary>
        private bool bOperate = true;
        /// <summary>
        /// Holds the message key shown when a delete needs forcing. The constructor sets it only
        /// for continuous-sheet, SHEETFEEDER and STANDARD engines, and for any other engine it
        /// stays empty.
        /// </summary>
        private string stock_delete_using_error = string.Empty;
        
        /// <summary>
        /// Raised by `PitchOnSelectedItems` with every item that matched an imported name. It
        /// starts with an empty delegate, so raising it needs no null check even with no
        /// subscribers.
        /// </summary>
        public event EventHandler<LayoutItemOrderChangedEventArgs> OnSelectedItemsChanged = delegate { };
        #region Constructor
        //  Constructors
        private const int ONE_ITEM = 1;
        /// <summary>
        /// Set to ONE_ITEM only when the constructor gets `showButtons` false. Every IsXxxVisible
        /// getter except `IsReLoadVisible` then returns Collapsed, whatever the user's authority.
        /// </summary>
        private int _StockListCall;

        
        /// <summary>
        /// Rebuilt over `FilteredList` after each server load in `GetStockList`, even when the load
        /// failed. It stays null until the first server load and is never built in local data mode.
        /// </summary>
        public System.Windows.Data.ListCollectionView pcv;
        /// <summary>
        /// The constructor works in a fixed order. It sets the engine-dependent flags and column
        /// widths, then subscribes to service events and logon changes, then creates the three tray
        /// commands, and last wraps `StockList` in the keyword filter. No data is loaded here, so
        /// `GetStockList` must be called afterwards.
        /// </summary>
        public MediaLibMgrVM(MediaLibMgrModel model, bool showButtons, string selectName = null)
            : base(model)
        {
            _model = model;
            _selectName = selectName;

            

            // A false `showButtons` marks the list as a picker, which hides the management buttons
            // through `_StockListCall`.
            if(showButtons == false)
            {
                _StockListCall = ONE_ITEM;
            }

            // A300 and A_SHEETFEEDER engines collapse `ButtonVisibility`. The New, Copy, Delete,
            // Export and Import getters return that value, while Edit and Reference ignore it and
            // stay visible.
            ButtonVisibility = 
                (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_TYPE_UPO_A300 || DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_TYPE_UPO_A_SHEETFEEDER)
                ? Visibility.Collapsed
                : Visibility.Visible;  //BugHunt12225

            // Continuous-sheet, SHEETFEEDER and STANDARD engines may create and import stock, and
            // the property pane is shown for them. Every other engine goes to the else branch,
            // which disables both actions and leaves only the stock list column.
            if (DeviceInfo.Items[0].IsContinuousSheet ||
                DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_TYPE_UPO_SHEETFEEDER ||
                DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_TYPE_UPO_STANDARD)
            {
                this.IsNewStock = true;
                this.IsImportStock = true;
                this.IsVisibleContent = Visibility.Visible;

                // Only SHEETFEEDER and STANDARD can show the tray assignment pane, and only when
                // the buttons are shown.
                if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_TYPE_UPO_SHEETFEEDER ||
                   DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_TYPE_UPO_STANDARD)
                {
                    if (showButtons == true)
                    {
                        this.IsVisibleStockAssign = Visibility.Visible;
                        // The two star widths split the grid by ratio, so 6.5* and 3.5* give the
                        // stock list 65% of the width and the assignment list 35%.
                        this.StockListColumnWidth = "6.5*";
                        this.StockAsignListColumnWidth = "3.5*";
                    }
                    else
                    {
                        this.IsVisibleStockAssign = Visibility.Collapsed;
                        // A 15* list column next to a 0 assignment column lets the list take the
                        // whole width.
                        this.StockListColumnWidth = "15*";
                        this.StockAsignListColumnWidth = "0";
                    }
                    // This key names the error shown by the force-delete prompt in
                    // `DeleteStockResource`.
                    stock_delete_using_error = "prtResTray_StockList_Delete_Using_Error";
                }
                else
                {
                    // A continuous-sheet engine that is neither SHEETFEEDER nor STANDARD hides
                    // both the assignment pane and the property content.
                    this.IsVisibleStockAssign = Visibility.Collapsed;
                    this.IsVisibleContent = Visibility.Collapsed;
                    this.StockListColumnWidth = "15*";
                    this.StockAsignListColumnWidth = "0";
                    stock_delete_using_error = "prtRes_StockList_Delete_Using_Error";
                }
            }
            else
            {
                this.IsNewStock = false;
                this.IsImportStock = false;
                this.IsVisibleStockAssign = Visibility.Collapsed;
                this.StockListColumnWidth = "15*";
                this.StockAsignListColumnWidth = "0";

                // StockLibMgr環境判断処理追加
                // StockLibMgr環境であるならば、新規作成ボタンは非活性で問題ないため、ここで判断を行う。
                string slmPath = System.Environment.GetEnvironmentVariable("SLM_Path", EnvironmentVariableTarget.User);
                // A non-null, non-empty user-level SLM_Path variable turns `IsStockLibMgr` on. The
                // same test is repeated on every logon change, so an edit to the variable is
                // picked up at the next logon event.
                if (slmPath != null && slmPath != string.Empty)
                {
                    _IsStockLibMgr = true;
                }
                else
                {
                    _IsStockLibMgr = false;
                }
                // `_IsStockLibMgr` is written through the field, so the change is announced by
                // hand.
                this.OnPropertyChanged("IsStockLibMgr");
            }
            // The "MediaLib_Refresh" service event reloads the list, selecting an imported item
            // when one is named. The "RscPropExpand" event only re-announces `ResourceExpanded`.
            ServiceLocator.Event.AddEventHandler("MediaLib_Refresh", StockLibListRefresh);
            ServiceLocator.Event.AddEventHandler("RscPropExpand", RscPropExpand);

            // `select_name` stays empty unless a name was passed in. `SetSelectStock` relies on
            // this to choose between selecting by name and clearing the selection.
            if (selectName != null)
            {
                select_name = selectName;
            }

            // The visibility getters call `HasAuthority` each time they are read, so a logon
            // change only needs to re-announce them for the view to re-query the new user's
            // rights.
            SystemState.LogonState.PropertyChanged +=
                delegate {
                    OnPropertyChanged("IsNewVisible");   //BugHunt11399
                      OnPropertyChanged("IsEditVisible");
                      OnPropertyChanged("IsReferenceVisible");
                      OnPropertyChanged("IsCopyVisible");
                      OnPropertyChanged("IsDeleteVisible");
                      OnPropertyChanged("IsExportVisible");
                      OnPropertyChanged("IsImportVisible");
                      OnPropertyChanged("IsReLoadVisible");

                      // StockLibMgr環境判断処理追加
                      // StockLibMgr環境であるならばこの状態になるので、ここでisCreateNewStockを切り替える。
                      string slmPath = System.Environment.GetEnvironmentVariable("SLM_Path", EnvironmentVariableTarget.User);
                      if (slmPath != null && slmPath != string.Empty)
                      {
                          _IsStockLibMgr = true;
                      }
                      else
                      {
                          _IsStockLibMgr = false;
                      }
                      this.OnPropertyChanged("IsStockLibMgr");
                };

            // Each command pairs an execute method with its can-execute test.
            // `SetCommandsSelectable` and `SetTrayCommandsSelectable` raise `CanExecuteChanged` so
            // buttons re-evaluate when the stock or tray selection changes.
            _allocateCommand = new StockLibCommand<MediaLibMgrVM>(AllocateExecute, AllocateCanExecute);
            _traystockCommand = new StockLibCommand<MediaLibMgrVM>(TrayStockExecute, TrayStockCanExecute);
            _defaultCommand = new StockLibCommand<MediaLibMgrVM>(DefaultExecute, DefaultCanExecute);

            // The filter keeps every item for a null or empty keyword. Otherwise it keeps an item
            // whose name, paper size or comment contains the keyword, ignoring case under the
            // current culture. For example, the keyword "a4" keeps an item whose PaperSize is "A4
            // ...".
            FilteredList = new FilteredCollection<MediaResourceListItemModel>(StockList);
            FilteredList.FilterAction = (item, kwd) =>
            {
                return string.IsNullOrEmpty(kwd)
                    || item.StockName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                    || item.PaperSize.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                    || item.StockComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
            };
            // `listCount` reads the model's count, so any change in the filtered view re-announces
            // it to keep the displayed count in step.
            FilteredList.CollectionChanged += (ev, a) =>
            {
                OnPropertyChanged("listCount");
            };
        }
        #endregion

        #region Methods

        /// <summary>
        /// In server mode the list is loaded asynchronously and `completed` is then called with
        /// true whatever the load result. In local data mode the model reads the local resource
        /// list and `completed` is not invoked. There the `_selectName` passed to the constructor
        /// is selected instead.
        /// </summary>
        public void GetStockList(Action<bool> completed)
        {
            if (!_model.IsLocalDataMode)
            {
                StockList.LoadAsync((result) =>
                    {
                        // `listCount` is only updated on a successful load. A failed load keeps
                        // the previous count.
                        if (result == true)
                        {
                            listCount = StockList.Count;
                            OnPropertyChanged("listCount");
                        }

                        pcv = new System.Windows.Data.ListCollectionView(FilteredList);
                        completed(true);
                    });
            }
            else
            {
                // ローカルデータの場合、初期表示でリソースリストを取得
                if (FileAccessor.Exists(ResourceType.Paper))
                {
                    _model.GetLocalResourceList((result) =>
                        {
                            //新規の場合はここで選択状態セットする
                            if (result)
                            {
                                // The matched item is set through the `StockListSelect` setter,
                                // which in local mode only copies name and comment. `_index`
                                // counts the position in `StockList` so the index and the item
                                // stay in agreement.
                                if (_selectName != null && StockList != null)
                                {
                                    int _index = 0;
                                    foreach (var stock in StockList)
                                    {
                                        if (stock.StockName == _selectName)
                                        {
                                            StockListSelect = stock;
                                            StockListIndex = _index;
                                            this.OnPropertyChanged("StockListSelect");
                                            this.OnPropertyChanged("StockListIndex");
                                            break;
                                        }
                                        _index++;
                                    }
                                }
                            }
                        });
                }
            }
        }

        /// <summary>
        /// `select_name` is non-empty only when the constructor got a name, and `_selectName` then
        /// holds that same name, so the loop looks for it. When no item matches, the selection is
        /// left as it was. Without a name, assigning null runs the setter's null branch, which
        /// turns off the Edit, Delete, Copy and Export flags.
        /// </summary>
        public void SetSelectStock()
        {
            if (select_name != string.Empty)
            {
                int _index = 0;
                foreach (var stock in StockList)
                {
                    if (stock.StockName == _selectName)
                    {
                        StockListSelect = stock;
                        StockListIndex = _index;
                        this.OnPropertyChanged("StockListSelect");
                        this.OnPropertyChanged("StockListIndex");
                        break;
                    }
                    _index++;
                }
            }
            else
            {
                StockListSelect = null;
            }

            this.OnPropertyChanged("StockListSelect");
        }

        // Method to assign a event handler that watches it when there is a resource list of the expansion
        public void AssignEventHandler()
        {
            // Subscribing twice would make each resource set change reload the list twice, so each
            // call must be paired with `RemoveEventHandler`.
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += OnResourceSetChanged;
        }

        // Method to delete the event handler that watches it when there is an expansion resource list
        public void RemoveEventHandler()
        {
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged -= OnResourceSetChanged;
        }

        // Eventhandler to monitor the expansion of the resource list
        public void OnResourceSetChanged(object sender, EventArgs e)
        {
            // A change of resource set reloads the list with no item to reselect.
            StockListRefresh();
        }

        /// <summary>
        /// The event arguments may carry "SelResName" and "FinallyImportNameList". With more than
        /// one imported name (ONE_ITEM is 1), all of them are highlighted. Otherwise the list is
        /// reloaded and `SelResName` is selected, so a single-item import of "X" arrives here as a
        /// reload selecting "X" by its `SelResName`.
        /// </summary>
        private void StockLibListRefresh(ServerEventArgs e)
        {
            string selResName = null;
            List<string> lstFinallyImportName = new List<string>();

            if (e.args != null)
            {
                selResName = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;
                // A missing key replaces the list with null, which is why the test below checks
                // for null before counting.
                lstFinallyImportName = e.args.Contains("FinallyImportNameList") ? e.args.Get<List<string>>("FinallyImportNameList") : null;
            }

            if (lstFinallyImportName != null && lstFinallyImportName.Count > ONE_ITEM)
            {
                PitchOnSelectedItems(lstFinallyImportName);
            }
            else
            {
                GetStockLibListReload(selResName);
            }
        }


        private void RscPropExpand(ServerEventArgs e)
        {
            OnPropertyChanged("ResourceExpanded");
        }

        /// <summary>
        /// Only a non-WPF host can hide export and import, and only when `FileSaveToUICDrive` is on
        /// and full server access is not allowed. A WPF host always shows them.
        /// </summary>
        public Visibility ExportImportVisibility
        {
            get
            {
                if (!Portability.Application.IsWpf)
                {
                    if (ProductDepend.Current.FileSaveToUICDrive && !SystemConfiguration.Current.AllowServerFullAccess)
                        return Visibility.Collapsed;  //Fixed By BugHunt11377
                    else
                        return Visibility.Visible;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// The list is reloaded and `FilteredList` is walked, so items hidden by the current
        /// keyword are never matched. Each matched name is removed from `nameList`, so the caller's
        /// list is consumed and a duplicate name matches only one item. For example, names [B, D]
        /// over A, B, C, D give changedList [B, D] and select D. Selection goes through the
        /// `StockListSelect` setter, which starts the server existence check.
        /// </summary>
        public void PitchOnSelectedItems(List<string> nameList)
        {
            this.IsBusyState = true;
            _model.StockList.LoadAsync((result) =>
            {
                this.IsBusyState = false;
                if (result)
                {
                    List<MediaResourceListItemModel> changedList = new List<MediaResourceListItemModel>();
                    foreach (MediaResourceListItemModel stockRscListItem in FilteredList)
                    {
                        // The walk stops early once every requested name has been found.
                        if (nameList.Count == 0)
                        {
                            break;
                        }

                        foreach (string name in nameList)
                        {
                            if (stockRscListItem.StockName.Equals(name))
                            {
                                changedList.Add(stockRscListItem);
                                nameList.Remove(name);
                                break;
                            }
                        }
                    }
                    if (changedList.Count > 0)
                    {
                        // The last matched item becomes the single selected stock, and all matched
                        // items go to subscribers through the event so they can highlight the
                        // whole set.
                        StockListSelect = changedList[changedList.Count - 1];  //between NDA445
                        this.OnPropertyChanged("StockListSelect");

                        OnSelectedItemsChanged(this, new LayoutItemOrderChangedEventArgs()
                        {
                            MovedItemd = changedList,
                        });  //BugHunt10078
                    }
                }
            });
        }

        /// <summary>
        /// The list is reloaded, and then the Edit and Export flags are cleared so no button acts
        /// on a stale selection. The item to select is `SelResName` when given, otherwise the
        /// model's `orgSelItem`. The match is written straight to `_model.StockListSelect`, which
        /// skips the setter's server check, and the property rows and preview are rebuilt for it.
        /// </summary>
        public void GetStockLibListReload(string SelResName = null)
        {
            this.IsBusyState = true;
            _model.StockList.LoadAsync((result) =>
            {
                this.IsBusyState = false;
                if (result == true)
                {
                    listCount = _model.StockList.Count;
                    // These flags are set on the model directly, so they are announced by name
                    // below.
                    _model.IsEditStock = false;
                    _model.IsExportStock = false; // BugHunt11388
                    this.OnPropertyChanged("StockList");
                    this.OnPropertyChanged("listCount");
                    this.OnPropertyChanged("IsEditStock");
                    this.OnPropertyChanged("IsBtnExportPaperSize");

                    // Edit/Delete/Copy/Export Button
                    string selNodeName = null;
                    if (SelResName != null)
                    {
                        selNodeName = SelResName;
                    }
                    else if (_model.orgSelItem != null)
                    {
                        selNodeName = _model.orgSelItem.StockName;
                    }

                    // When no name is available, the four pin holes are collapsed so the preview
                    // shows none.
                    if (selNodeName != null)
                    {
                        int count = 0;

                        //BugHunt11437
                        foreach (MediaResourceListItemModel stock in _model.StockList)
                        {
                            // Names are compared with ordinal `Equals`, so the match is
                            // case-sensitive.
                            if (stock.StockName.Equals(selNodeName))
                            {
                                _model.StockListSelect = stock;
                                _StockName = _model.StockListSelect.DisplayName;
                                _StockComment = _model.StockListSelect.DisplayComment;
                                // `SetRecPropList` also sets the preview size, colour, type image
                                // and hole heights as side effects, so it must run before the
                                // preview notifications below.
                                SetRecPropList(_model.StockListSelect);
                                IsPaperPreview = Visibility.Visible;
                                IsVisibleHole1 = Visibility.Visible;
                                IsVisibleHole2 = Visibility.Visible;
                                IsVisibleHole3 = Visibility.Visible;
                                IsVisibleHole4 = Visibility.Visible;
                                this.OnPropertyChanged("StockName");
                                this.OnPropertyChanged("StockComment");
                                this.OnPropertyChanged("RecPropList");
                                break;
                            }
                            count++;
                        }

                        // The index and selection are announced even when no item matched, so the
                        // view re-reads whatever the model now holds.
                        this.OnPropertyChanged("StockListIndex");
                        this.OnPropertyChanged("StockListSelect");
                    }
                    else
                    {
                        IsVisibleHole1 = Visibility.Collapsed;
                        IsVisibleHole2 = Visibility.Collapsed;
                        IsVisibleHole3 = Visibility.Collapsed;
                        IsVisibleHole4 = Visibility.Collapsed;
                    }

                    // Preview

                    this.OnPropertyChanged("PaperWidthValue");
                    // These preview notifications run after every successful reload, whether or
                    // not an item was selected.
                    this.OnPropertyChanged("PaperLengthValue");

                    this.OnPropertyChanged("IsPaperPreview");

                    this.OnPropertyChanged("PaperWidth");
                    this.OnPropertyChanged("PaperLength");
                    this.OnPropertyChanged("ArrowWidthValue");
                    this.OnPropertyChanged("ArrowLengthValue");
                    this.OnPropertyChanged("PaperColor");
                    this.OnPropertyChanged("StockPaperType");
                    this.OnPropertyChanged("Hole1_Height");
                    this.OnPropertyChanged("Hole2_Height");
                    this.OnPropertyChanged("Hole3_Height");
                    this.OnPropertyChanged("Hole4_Height");
                    this.OnPropertyChanged("IsVisibleHole1");
                    this.OnPropertyChanged("IsVisibleHole2");
                    this.OnPropertyChanged("IsVisibleHole3");
                    this.OnPropertyChanged("IsVisibleHole4");
                }
            });
        }

        /// <summary>
        /// Forwards to the model, so this view model and the model always share the same list
        /// instance.
        /// </summary>
        public MediaLibMgrListModel StockList
        {
            get
            {
                return _model.StockList;
            }
            set
            {
                this._model.StockList = value;
            }
        }

        // Filtered List
        public FilteredCollection<MediaResourceListItemModel> FilteredList { get; private set; }


        // List Cnt
        public int listCount
        {
            // Lower-case name kept as the binding and notification name. It reads and writes the
            // model's `StockListCount`.
            get
            {
                return _model.StockListCount;
            }
            set
            {
                _model.StockListCount = value;
            }
        }


        // stock list select
        public void GetStockResource(string name, Action<bool> result)
        {
            bool bResult = false;
            _select = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            ServiceLocator.Printer.GetStkResourceList(_iotid, _select, (res, ret) =>
                {
                    if (ret == false)
                    {
                        result(bResult);
                        return;
                    }
                    PropArray array = res;
                    // `cnf` holds the raw entries of the returned property array. Each entry is
                    // expected to be a `PropDict`.
                    object[] cnf = array != null ? array.item : null;
                    if (array != null && cnf != null)
                    {
                        foreach (var ary in cnf)
                        {
                            MediaResourceListItemModel tempData = new MediaResourceListItemModel(ary as PropDict);
                            if (tempData.StockName == name)
                            {
                                bResult = true;
                                break;
                            }
                        }
                        result(bResult);
                    }
                });
        }

        /// <summary>
        /// The model is updated first. For a non-null value in server mode, the stock is then
        /// checked on the server. If it still exists, Edit is enabled and the details and preview
        /// are filled. If not, a warning is shown and the list reloads after OK. In local data mode
        /// only the name and comment are copied, with no notifications. A null value disables all
        /// four action buttons at once.
        /// </summary>
        public MediaResourceListItemModel StockListSelect
        {
            get
            {
                return _model.StockListSelect;
            }
            set
            {
                _model.StockListSelect = value;
                // 多少異なろと、一旦在庫を見に行く
                if (value != null)
                {
                    if (!_model.IsLocalDataMode)
                    {
                        GetStockResource(value.StockName, (result) =>
                        {
                            if (result)
                            {
                                // The selection may have been cleared while the server call was
                                // running, so the details are only filled if something is still
                                // selected.
                                if (_model.StockListSelect != null)
                                {
                                    _model.IsEditStock = true;
                                    // Delete, Copy and Export are only enabled for
                                    // continuous-sheet, SHEETFEEDER and STANDARD engines. Other
                                    // engines can only edit.
                                    if (DeviceInfo.Items[0].IsContinuousSheet ||
                                            DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_TYPE_UPO_SHEETFEEDER ||
                                            DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_TYPE_UPO_STANDARD)
                                    {
                                        _model.IsDeleteStock = true;
                                        _model.IsCopyStock = true;  
                                        _model.IsExportStock = true;
                                    }
                                    else
                                    {
                                        _model.IsDeleteStock = false;
                                        _model.IsCopyStock = false;
                                        _model.IsExportStock = false;
                                    }

                                    _StockName = _model.StockListSelect.DisplayName;
                                    _StockComment = _model.StockListSelect.DisplayComment;
                                    SetRecPropList(_model.StockListSelect);
                                    IsPaperPreview = Visibility.Visible;
                                    this.OnPropertyChanged("StockName");
                                    this.OnPropertyChanged("StockComment");
                                    this.OnPropertyChanged("RecPropList");

                                    // Preview
                                    this.OnPropertyChanged("PaperWidthValue");
                                    this.OnPropertyChanged("PaperLengthValue");

                                    this.OnPropertyChanged("IsPaperPreview");

                                    this.OnPropertyChanged("PaperWidth");
                                    this.OnPropertyChanged("PaperLength");
                                    this.OnPropertyChanged("ArrowWidthValue");
                                    this.OnPropertyChanged("ArrowLengthValue");
                                    this.OnPropertyChanged("PaperColor");
                                    this.OnPropertyChanged("StockPaperType");
                                    this.OnPropertyChanged("Hole1_Height");
                                    this.OnPropertyChanged("Hole2_Height");
                                    this.OnPropertyChanged("Hole3_Height");
                                    this.OnPropertyChanged("Hole4_Height");
                                    this.OnPropertyChanged("IsVisibleHole1");
                                    this.OnPropertyChanged("IsVisibleHole2");
                                    this.OnPropertyChanged("IsVisibleHole3");
                                    this.OnPropertyChanged("IsVisibleHole4");
                                }
                            }
                            else  //オブジェクトチェックでNG
                            {
                                // The warning is asynchronous, so the flag resets after it run as
                                // soon as it is shown. The details are only cleared, and the list
                                // only reloaded, once the user presses OK.
                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        _StockName = string.Empty;
                                        _StockComment = string.Empty;
                                        RecPropList = null;
                                        IsPaperPreview = Visibility.Collapsed;
                                        IsVisibleHole1 = Visibility.Collapsed;
                                        IsVisibleHole2 = Visibility.Collapsed;
                                        IsVisibleHole3 = Visibility.Collapsed;
                                        IsVisibleHole4 = Visibility.Collapsed;
                                        this.OnPropertyChanged("PaperSizeName");
                                        this.OnPropertyChanged("PaperSizeComment");
                                        this.OnPropertyChanged("RecPropList");
                                        this.OnPropertyChanged("IsVisibleHole1");
                                        this.OnPropertyChanged("IsVisibleHole2");
                                        this.OnPropertyChanged("IsVisibleHole3");
                                        this.OnPropertyChanged("IsVisibleHole4");
                                        this.OnPropertyChanged("IsPaperPreview");

                                        GetStockLibListReload();
                                    }
                                    return;
                                }, (int)ASyncMessageButtons.OK, "common_resource_property_failed");

                                _model.IsEditStock = false;
                                _model.IsDeleteStock = false;
                                _model.IsCopyStock = false;
                                _model.IsExportStock = false;
                            }

                            // The four flags are announced on both the found and not-found paths,
                            // because both changed them on the model.
                            this.OnPropertyChanged("IsEditStock");
                            this.OnPropertyChanged("IsDeleteStock");
                            this.OnPropertyChanged("IsCopyStock");
                            this.OnPropertyChanged("IsExportStock");
                        });
                    }
                    else
                    {
                        _StockName = _model.StockListSelect.DisplayName;
                        _StockComment = _model.StockListSelect.DisplayComment;
                    }
                }
                else
                {
                    this._model.IsEditStock = false;
                    this._model.IsDeleteStock = false;
                    this._model.IsCopyStock = false;
                    this._model.IsExportStock = false;
                    this.OnPropertyChanged("IsEditStock");
                    this.OnPropertyChanged("IsDeleteStock");
                    this.OnPropertyChanged("IsCopyStock");
                    this.OnPropertyChanged("IsExportStock");
                }
            }
        }
        // stock list select

        private void SetRecPropList(MediaResourceListItemModel recitem)
        {
            RecPropList = new ObservableCollection<PrinterResourcePropItemModel>();
            if ((DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_TYPE_UPO_A300) ||
                (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_TYPE_UPO_SHEETFEEDER) ||
                (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_TYPE_UPO_A_SHEETFEEDER))
            {
                for (int i = 0; i < StockPropListItem.Length; i++)
                {
                    PrinterResourcePropItemModel newPropItem = new PrinterResourcePropItemModel();
                    newPropItem.ItemName = StockPropListItem[i];
                    // Index `i` is the same index `SetRecPropValue` switches on, so the label
                    // order of the array must match the cases there.
                    newPropItem.ItemValue = SetRecPropValue(recitem, i);
                    RecPropList.Add(newPropItem);
                }
            }
            else if (DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_TYPE_UPO_STANDARD)
            {
                for (int i = 0; i < StockPropListItem_STAN.Length; i++)
                {
                    if(i != 7)
                    {
                        PrinterResourcePropItemModel newPropItem = new PrinterResourcePropItemModel();
                        newPropItem.ItemName = StockPropListItem_STAN[i];
                        newPropItem.ItemValue = SetRecPropValue(recitem, i);
                        RecPropList.Add(newPropItem);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the display text for one property row and updates preview state as a side
        /// effect. Index 0 sets size and arrows, 1 the type image, 3 the colour brush and 6 the
        /// hole heights and visibility. Index 6 divides `PaperLengthValue`, so it relies on index 0
        /// having run first in the same pass.
        /// </summary>
        private string SetRecPropValue(MediaResourceListItemModel propitem, int itemindex)
        {
            string itemValue = string.Empty;
            switch (itemindex)
            {
                case 0:
                    // For PaperSizeId 20 the size name is followed by the width and length and the
                    // current unit, giving a value of the form "name(WxL<unit>)". Other ids show
                    // the name only.
                    if (propitem.PaperSizeId == 20)
                    {
                        itemValue = PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeNameWithDirection((COMM_MEDIA_SIZE)propitem.PaperSizeId)
                            + "(" + propitem.PaperWidth + "x" + propitem.PaperLength + InternationalPreference.Current.CurrentUnit + ")";
                    }
                    else
                    {
                        itemValue = PaperSizeInfo.Current.AllPaperSizesWithCustom.GetOutputPaperSizeNameWithDirection((COMM_MEDIA_SIZE)propitem.PaperSizeId);
                    }

                    // Preview is shown rotated
                    PaperWidth = propitem.PaperLength + InternationalPreference.Current.CurrentUnit;
                    // Traced with a PaperLengthValue of 172800, the double arithmetic gives 172800
                    // × 25.4 = 4389120, then ÷ 14400 = 304.8, then × 7 ÷ 10 = 213.36, which
                    // truncates to 213. Results above 420 are clamped to 420.
                    PaperWidthValue = (uint)(propitem.PaperLengthValue * 25.4 / 14400 * 7 / 10);
                    if (PaperWidthValue > 420)
                    {
                        PaperWidthValue = 420;
                    }
                    // For widths up to 81 the arrow is 2. Above that it is (width − 80) / 2 + 4 in
                    // integer arithmetic, so a width of 213 gives 133 / 2 = 66 and then 66 + 4 =
                    // 70.
                    if (PaperWidthValue <= 81)
                    {
                        ArrowWidthValue = 2;
                    }
                    else
                    {
                        ArrowWidthValue = (PaperWidthValue - 80) / 2 + 4;
                    }

                    PaperLength = propitem.PaperWidth + InternationalPreference.Current.CurrentUnit;
                    // The same scaling, fed from `PaperWidthValue`, is clamped at 350. For example
                    // 121920 × 25.4 ÷ 14400 × 7 ÷ 10 = 150.54, which becomes 150.
                    PaperLengthValue = (uint)(propitem.PaperWidthValue * 25.4 / 14400 * 7 / 10);
                    if (PaperLengthValue > 350)
                    {
                        PaperLengthValue = 350;
                    }
                    // The arrow length is half of what remains after taking 40 off the length, so
                    // a length of 150 gives (150 − 40) / 2 = 55.
                    ArrowLengthValue = (PaperLengthValue - 40) / 2;
                    break;

                case 1:
                    // The type name comes from the enum's string resource. The preview image path
                    // is looked up in `PaperTypeImagePath`, whose indexer throws
                    // `KeyNotFoundException` for a type with no entry.
                    itemValue = EnumUtility.GetString<COMM_CONV_MEDIA_TYPE>((COMM_CONV_MEDIA_TYPE)propitem.PaperType, null);
                    StockPaperType = PaperTypeImagePath[(COMM_CONV_MEDIA_TYPE)propitem.PaperType];
                    break;

                case 2:
                    itemValue = propitem.PaperNumName;
                    break;

                case 3:
                    SolidColorBrush brush = new SolidColorBrush();
                    // PaperColor 0 shows the user-entered custom colour name. Other values show
                    // the enum's display string.
                    if (propitem.PaperColor == 0)
                    {
                        itemValue = propitem.PaperColorCustom;
                    }
                    else
                    {
                        itemValue = EnumUtility.GetString<COMM_MEDIA_COLOR>((COMM_MEDIA_COLOR)propitem.PaperColor, null);
                    }
                    // The row of `PaperColorTable` picked by PaperColor supplies four bytes,
                    // passed in order as alpha, red, green and blue. A PaperColor beyond the last
                    // row throws `IndexOutOfRangeException`.
                    brush.Color = Color.FromArgb(PaperColorTable[(int)propitem.PaperColor, 0],
                                                 PaperColorTable[(int)propitem.PaperColor, 1],
                                                 PaperColorTable[(int)propitem.PaperColor, 2],
                                                 PaperColorTable[(int)propitem.PaperColor, 3]);
                    PaperColor = brush;
                    break;

                case 4:
                    // `PaperTypeEnabledTable` is indexed by paper type and a column. Column 6
                    // gates the weight row here, and columns 2, 3 and 5 gate the coat, drilled and
                    // preprint rows below. Any disabled row shows "-".
                    if (_model.PaperTypeEnabledTable[(int)propitem.PaperType, 6])
                    {
                        // The gsm range name is placed into the localized weight format string.
                        itemValue = string.Format(VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.feederList_weight, propitem.PaperGsmRangeName);
                    }
                    else
                    {
                        itemValue = "-";
                    }
                    break;

                case 5:
                    if (_model.PaperTypeEnabledTable[(int)propitem.PaperType, 2])
                    {
                        itemValue = EnumUtility.GetString<COMM_MEDIA_COATING_MATERIAL>((COMM_MEDIA_COATING_MATERIAL)propitem.PaperCoatType, null);
                    }
                    else
                    {
                        itemValue = "-";
                    }
                    break;

                case 6:
                    if (_model.PaperTypeEnabledTable[(int)propitem.PaperType, 3])
                    {
                        itemValue = EnumUtility.GetString<COMM_MEDIA_DRILLED>((COMM_MEDIA_DRILLED)propitem.PaperPinHole, null);
                        // The heights are computed first from `PaperLengthValue`. The row of
                        // `PaperPinHoleCheck` selected by the pin hole value then decides which of
                        // the four holes are drawn.
                        PaperPinHoleHeight((COMM_MEDIA_DRILLED)propitem.PaperPinHole);
                        IsVisibleHole1 = PaperPinHoleCheck[(int)propitem.PaperPinHole, 0];
                        IsVisibleHole2 = PaperPinHoleCheck[(int)propitem.PaperPinHole, 1];
                        IsVisibleHole3 = PaperPinHoleCheck[(int)propitem.PaperPinHole, 2];
                        IsVisibleHole4 = PaperPinHoleCheck[(int)propitem.PaperPinHole, 3];
                    }
                    else
                    {
                        // A paper type without drilling hides every hole, so holes from a previous
                        // selection do not linger.
                        itemValue = "-";
                        IsVisibleHole1 = Visibility.Collapsed;
                        IsVisibleHole2 = Visibility.Collapsed;
                        IsVisibleHole3 = Visibility.Collapsed;
                        IsVisibleHole4 = Visibility.Collapsed;
                    }
                    break;

                case 7:
                    if (_model.PaperTypeEnabledTable[(int)propitem.PaperType, 5])
                    {
                        itemValue = EnumUtility.GetString<COMM_MEDIA_PREPRINTED>((COMM_MEDIA_PREPRINTED)propitem.PrePrintUse, null);
                    }
                    else
                    {
                        itemValue = "-";
                    }
                    break;

                case 8:
                    itemValue = EnumUtility.GetString<COMM_MEDIA_GRAIN>((COMM_MEDIA_GRAIN)propitem.PaperGrain, null);
                    break;

                case 9:
                    itemValue = propitem.CalibName;
                    break;
            }
            return itemValue;
        }

        /// <summary>
        /// A negative index means nothing is selected, so the four action flags are turned off. All
        /// four are announced on every set, including non-negative ones, so the view re-reads the
        /// current model flags.
        /// </summary>
        public int StockListIndex
        {
            get
            {
                return _model.StockListIndex;
            }
            set
            {
                _model.StockListIndex = value;
                if (_model.StockListIndex < 0)
                {
                    _model.IsEditStock = false;
                    _model.IsDeleteStock = false;
                    _model.IsCopyStock = false;
                    _model.IsExportStock = false;
                }
                this.OnPropertyChanged("IsEditStock");
                this.OnPropertyChanged("IsDeleteStock");
                this.OnPropertyChanged("IsCopyStock");
                this.OnPropertyChanged("IsExportStock");
            }
        }

        /// <summary>
        /// After storing the list, the tray commands re-check their state. With no items or more
        /// than one item selected, the name, comment, property rows and preview are cleared,
        /// because details are only shown for exactly one stock.
        /// </summary>
        public IList StockListSelectedItems
        {
            get
            {
                return _model.StockListSelectedItems;
            }
            set
            {
                _model.StockListSelectedItems = value;
                SetCommandsSelectable();
                if (_model.StockListSelectedItems.Count > 1 || _model.StockListSelectedItems.Count == 0)
                {
                    _StockName = string.Empty;
                    _StockComment = string.Empty;
                    RecPropList = null;
                    IsPaperPreview = Visibility.Collapsed;
                    IsVisibleHole1 = Visibility.Collapsed;
                    IsVisibleHole2 = Visibility.Collapsed;
                    IsVisibleHole3 = Visibility.Collapsed;
                    IsVisibleHole4 = Visibility.Collapsed;
                    this.OnPropertyChanged("StockName");
                    this.OnPropertyChanged("StockComment");
                    this.OnPropertyChanged("RecPropList");
                    this.OnPropertyChanged("IsVisibleHole1");
                    this.OnPropertyChanged("IsVisibleHole2");
                    this.OnPropertyChanged("IsVisibleHole3");
                    this.OnPropertyChanged("IsVisibleHole4");
                    this.OnPropertyChanged("IsPaperPreview");
                }
            }
        }

        /// <summary>
        /// 0 selected disables everything. More than one selected enables only Delete and Export,
        /// since Edit and Copy act on one stock. Exactly 1 enables all four. For example, selecting
        /// 3 stocks leaves Delete and Export on and clears the details and preview.
        /// </summary>
        public int StockListSelectedCount
        {
            get
            {
                return _model.StockListSelectedCount;
            }
            set
            {
                _model.StockListSelectedCount = value;
                if (_model.StockListSelectedCount > 1 || _model.StockListSelectedCount <= 0)
                {
                    _model.IsEditStock = false;
                    if (_model.StockListSelectedCount == 0)
                    {
                        _model.IsDeleteStock = false;
                        _model.IsExportStock = false;
                    }
                    else
                    {
                        _model.IsDeleteStock = true;
                        _model.IsExportStock = true;
                    }
                    _model.IsCopyStock = false;
                    _StockName = string.Empty;
                    _StockComment = string.Empty;
                    RecPropList = null;
                    IsPaperPreview = Visibility.Collapsed;
                    IsVisibleHole1 = Visibility.Collapsed;
                    IsVisibleHole2 = Visibility.Collapsed;
                    IsVisibleHole3 = Visibility.Collapsed;
                    IsVisibleHole4 = Visibility.Collapsed;
                    this.OnPropertyChanged("StockName");
                    this.OnPropertyChanged("StockComment");
                    this.OnPropertyChanged("RecPropList");
                }
                else
                {
                    _model.IsEditStock = true;
                    _model.IsDeleteStock = true;
                    _model.IsCopyStock = true;
                    _model.IsExportStock = true;
                }
                this.OnPropertyChanged("IsEditStock");
                this.OnPropertyChanged("IsDeleteStock");
                this.OnPropertyChanged("IsCopyStock");
                this.OnPropertyChanged("IsExportStock");
            }
        }


        /// <summary>
        /// Row labels in the order `SetRecPropValue` expects: index 0 size, 1 type, 2 sequence, 3
        /// colour, 4 weight, 5 coat, 6 drilled, 7 preprint, 8 grain, 9 calibration name.
        /// </summary>
        private string[] StockPropListItem = new[] {VELDEVAN.Foundation.Resources.Messages.DataGridStrings.resource_paper_size,
                                                                      VELDEVAN.Foundation.Resources.Messages.DataGridStrings.resource_paper_type,
                                                                      VELDEVAN.Foundation.Resources.Messages.DataGridStrings.resource_sequence,
                                                                      VELDEVAN.Foundation.Resources.Messages.DataGridStrings.resource_paper_color,
                                                                      VELDEVAN.Foundation.Resources.Messages.DataGridStrings.resource_paper_weight,
                                                                      VELDEVAN.Foundation.Resources.Messages.DataGridStrings.resource_coat_type,
                                                                      VELDEVAN.Foundation.Resources.Messages.DataGridStrings.resource_drilled,
                                                                      VELDEVAN.Foundation.Resources.Messages.DataGridStrings.resource_preprint,
                                                                      VELDEVAN.Foundation.Resources.Messages.DataGridStrings.resource_paper_grain,
                                                                      VELDEVAN.Foundation.Resources.Messages.DataGridStrings.resource_calib_name};

        //Stand alone case
        private string[] StockPropListItem_STAN = new[] {VELDEVAN.Foundation.Resources.Messages.DataGridStrings.resource_paper_size,
                                                                               VELDEVAN.Foundation.Resources.Messages.DataGridStrings.resource_paper_type,
                                                                               VELDEVAN.Foundation.Resources.Messages.DataGridStrings.resource_sequence,
                                                                               VELDEVAN.Foundation.Resources.Messages.DataGridStrings.resource_paper_color};


        /// <summary>
        /// One row per PaperColor value and four columns read in order as the alpha, red, green and
        /// blue arguments of `Color.FromArgb`.
        /// </summary>
        private byte[,] PaperColorTable = new byte[,] {    {0x00, 0x00, 0x00, 0x00}, {0xff, 0xff, 0xff, 0xff}, {0x40, 0x63, 0xff, 0xff}, 
                                                                            {0x40, 0xff, 0xff, 0x70}, {0x40, 0x94, 0xff, 0x9c}, {0x80, 0xff, 0xce, 0xff}, 
                                                                            {0xff, 0xff, 0xff, 0xc3}, {0xff, 0xd8, 0xd8, 0xd8}, {0xff, 0xff, 0xec, 0x9c}, 
                                                                            {0xff, 0xff, 0xc6, 0x00}, {0x40, 0xff, 0x00, 0x00}, {0x80, 0xff, 0x84, 0x00}, 
                                                                            {0x40, 0xde, 0xe7, 0xef}, {0xff, 0xff, 0xff, 0xff}, {0xff, 0xff, 0xff, 0xff}, 
                                                                            {0xff, 0xff, 0xff, 0xff}, {0xff, 0xff, 0xff, 0xff}, {0xff, 0xff, 0xff, 0xff}, 
                                                                            {0xff, 0xff, 0xff, 0xff}, {0xff, 0x00, 0x00, 0x00}};  //BugHunt12150

        // NDA800 StockLibMgr
        private Dictionary<COMM_CONV_MEDIA_TYPE, string> PaperTypeImagePath = new Dictionary<COMM_CONV_MEDIA_TYPE, string>()
            {
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_PLAIN,"/PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB382_1.png"},                          // Normal(Plain Paper)
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_RECYCLED,"/PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB386_1.png"},                      // Normal(Recycle)
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_OHP_FILM,"/PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB383_1.png"},                     // OHP
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_LABEL,"/PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB387_1.png"},                          // Label
                {COMM_CONV_MEDIA_TYPE.TAB_PAPER,"/PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB388_1.png"},                      // Tab
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_CORRUGATED,"/PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB385_1.png"},                     // Embossed
                {COMM_CONV_MEDIA_TYPE.TRANSFER_PAPER,"/PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB384_1.png"},        // Transfer Paper
                {COMM_CONV_MEDIA_TYPE.POST_CARD,"/PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB389_1.png"},                     // Postcard
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_WATER_MARK,"/PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB390_1.png"},                  // Watermark Pattern             
                {COMM_CONV_MEDIA_TYPE.CUSTOM,"PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB398_1.png"},                                // Others
                {COMM_CONV_MEDIA_TYPE.INDEX,"/PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB391_1.png"},                              // Index                
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_INDEX_CORRUGATED, "/PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB392_1.png"},          // Index Embossed                 
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_FULL_CUT, "PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB393_1.png"},               // Full-cut 
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_FULL_CUT_CORRUGATED, "PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB394_1.png"},     // Full-cut Embossed               
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_SEQUENCED, "PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB395_1.png"},                  // Sequenced
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_SEQUENCED_CORRUGATED, "PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB396_1.png"},  // Sequenced Embossed
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_PRODUCED_RECYCLED, "PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB397_1.png"},        // Produced Recycled
                {COMM_CONV_MEDIA_TYPE.FULL_CUT_RECYCLED, "PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB399_1.png"},        // Full-cut Recycled                                 
                {COMM_CONV_MEDIA_TYPE.SEQUENCED_RECYCLED, "PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB400_1.png"},       // Sequenced Recycled
                {COMM_CONV_MEDIA_TYPE.INDEX_RECYCLED,"/PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB435_1.png"},           // Index Recycled                
                {COMM_CONV_MEDIA_TYPE.LETTERHEAD, "/PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB382_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_HIGH_QUALITY, "PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB438_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_RECYCLED_OFFICE,"/PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB386_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_PB_BACKING_SHEET, "PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB441_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_PERFORATED_PREPRINT,"PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB442_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_COATED_CHFS, "PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB440_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_SVS1,"PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB439_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_SVS2,"PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB439_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_IVS1,"PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB439_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_IVS2,"PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB439_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_MECA1,"PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB443_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_MECA2,"PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB443_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_SPECIAL1,"PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB443_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_SPECIAL2,"PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB443_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_LABEL1,"/PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB387_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_LABEL2,"/PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB387_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_INDEX_CORRUGATED1, "/PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB391_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_INDEX_CORRUGATED2, "/PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB391_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_OLABEL, "PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB444_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_OLABEL1, "PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB445_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_OLABEL2, "PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB446_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_LOGO1, "PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB446_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_LOGO2, "PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB446_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_STANDARD1, "PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB446_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_COATED_LETTERHEAD, "/PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB382_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_HIGH_QUALITY_COATED, "PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB438_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_RECYCLED_OFFICE_COATED,  "/PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB386_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_COATED_PB_BACKING_SHEET, "PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB441_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_SVS3,"PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB439_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_SVS4,"PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB439_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_IVS3,"PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB439_1.png"},                
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_IVS4,"PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB439_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_COATED_SPECIAL1,"PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB443_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_COATED_SPECIAL2,"PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB443_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_COATED_OLABEL, "PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB444_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_COATED_OLABEL2, "PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB446_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_COATED_LOGO1, "PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB446_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_COATED_LOGO2, "PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB446_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_COATED_STANDARD1, "PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB446_1.png"},
                {COMM_CONV_MEDIA_TYPE.COMM_CONV_MEDIA_TYPE_METALLIC_PAPER, "PS.ClientAsset;component/Images/ResourceManager/Printer/I_FB447_1.png"}
            };

        /// <summary>
        /// One row per pin hole value and one column per preview hole. Rows 1, 2 and 3 show the
        /// first two, three and four holes, and every other row hides all four.
        /// </summary>
        private Visibility[,] PaperPinHoleCheck = new[,] {{Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed},
                                                                              {Visibility.Visible, Visibility.Visible, Visibility.Collapsed, Visibility.Collapsed},
                                                                              {Visibility.Visible, Visibility.Visible, Visibility.Visible, Visibility.Collapsed},
                                                                              {Visibility.Visible, Visibility.Visible, Visibility.Visible, Visibility.Visible},
                                                                              {Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed},
                                                                              {Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed},
                                                                              {Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed},
                                                                              {Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed},
                                                                              {Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed},
                                                                              {Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed},
                                                                              {Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed},
                                                                              {Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed, Visibility.Collapsed}};
        #endregion

        /// <summary>
        /// Resource set name used for the stock existence query. `GetStockResource` overwrites it
        /// with the currently selected set before each call.
        /// </summary>
        private string _select = "SYSTEM_DEFAULT";

        /// <summary>
        /// Both hold the name given to the constructor. `_selectName` may be null, while
        /// `select_name` stays empty unless a name was passed, so the two hold the same name
        /// whenever `select_name` is non-empty.
        /// </summary>
        private string _selectName = string.Empty;
        private string select_name = string.Empty;

        #region Stock List
        /// <summary>
        /// Details of the selected stock. `_StockName` and `_StockComment` are set from the item's
        /// display name and comment, and are emptied whenever the selection is not exactly one
        /// item.
        /// </summary>
        private string _StockName = string.Empty;
        private string _StockComment = string.Empty;
        private Visibility _IsVisibleContent = Visibility.Collapsed;
        private Visibility _IsPaperPreview = Visibility.Collapsed;


        /// <summary>
        /// Preview sizes in the scaled units computed by `SetRecPropValue`, with width at most 420
        /// and length at most 350. The arrow values derive from them.
        /// </summary>
        private uint _PaperWidthValue;
        private uint _PaperLengthValue;
        private uint _ArrowWidthValue;
        private uint _ArrowLengthValue;
        private string _PaperWidth = string.Empty;
        private string _PaperLength = string.Empty;
        private Brush _PaperColor;
        private string _StockPaperType = string.Empty;
        private Visibility _IsVisibleHole1 = Visibility.Collapsed;
        private Visibility _IsVisibleHole2 = Visibility.Collapsed;
        private Visibility _IsVisibleHole3 = Visibility.Collapsed;
        private Visibility _IsVisibleHole4 = Visibility.Collapsed;
        /// <summary>
        /// Spacing for the preview holes. `PaperPinHoleHeight` computes them as equal shares of
        /// `PaperLengthValue`.
        /// </summary>
        private uint _Hole1_Height;
        private uint _Hole2_Height;
        private uint _Hole3_Height;
        private uint _Hole4_Height;

        /// <summary>
        /// True when the user-level SLM_Path variable is non-empty. It is re-read on every logon
        /// change.
        /// </summary>
        private bool _IsStockLibMgr;
        /// <summary>
        /// Starts true and drives three properties: `ButtonsVisibility`, the opposite
        /// `HButtonsVisibility`, and Extended versus Single `SelectionMode`.
        /// </summary>
        private bool _buttonsVisibility = true;

        /// <summary>
        /// Plain get and set with no notification. Callers assign the field and raise "StockName"
        /// themselves.
        /// </summary>
        public string StockName
        {
            get
            {
                return _StockName;
            }
            set
            {
                _StockName = value;
            }
        }

        public string StockComment
        {
            get
            {
                return _StockComment;
            }
            set
            {
                _StockComment = value;
            }
        }

        public Visibility IsVisibleContent
        {
            get
            {
                return _IsVisibleContent;
            }
            set
            {
                _IsVisibleContent = value;
            }
        }

        public Visibility IsPaperPreview
        {
            get
            {
                return _IsPaperPreview;
            }
            set
            {
                _IsPaperPreview = value;
            }
        }

        public uint PaperWidthValue
        {
            get
            {
                return _PaperWidthValue;
            }
            set
            {
                _PaperWidthValue = value;
            }
        }

        public uint PaperLengthValue
        {
            get
            {
                return _PaperLengthValue;
            }
            set
            {
                _PaperLengthValue = value;
            }
        }

        public uint ArrowWidthValue
        {
            get
            {
                return _ArrowWidthValue;
            }
            set
            {
                _ArrowWidthValue = value;
            }
        }

        public uint ArrowLengthValue
        {
            get
            {
                return _ArrowLengthValue;
            }
            set
            {
                _ArrowLengthValue = value;
            }
        }

        public string PaperWidth
        {
            get
            {
                return _PaperWidth;
            }
            set
            {
                _PaperWidth = value;
            }
        }

        public string PaperLength
        {
            get
            {
                return _PaperLength;
            }
            set
            {
                _PaperLength = value;
            }
        }

        public Brush PaperColor
        {
            get
            {
                return _PaperColor;
            }
            set
            {
                _PaperColor = value;
            }
        }

        public string StockPaperType
        {
            get
            {
                return _StockPaperType;
            }
            set
            {
                _StockPaperType = value;
            }
        }

        public Visibility IsVisibleHole1
        {
            get
            {
                return _IsVisibleHole1;
            }
            set
            {
                _IsVisibleHole1 = value;
            }
        }

        public Visibility IsVisibleHole2
        {
            get
            {
                return _IsVisibleHole2;
            }
            set
            {
                _IsVisibleHole2 = value;
            }
        }

        public Visibility IsVisibleHole3
        {
            get
            {
                return _IsVisibleHole3;
            }
            set
            {
                _IsVisibleHole3 = value;
            }
        }

        public Visibility IsVisibleHole4
        {
            get
            {
                return _IsVisibleHole4;
            }
            set
            {
                _IsVisibleHole4 = value;
            }
        }

        public uint Hole1_Height
        {
            get
            {
                return _Hole1_Height;
            }
            set
            {
                _Hole1_Height = value;
            }
        }

        public uint Hole2_Height
        {
            get
            {
                return _Hole2_Height;
            }
            set
            {
                _Hole2_Height = value;
            }
        }

        public uint Hole3_Height
        {
            get
            {
                return _Hole3_Height;
            }
            set
            {
                _Hole3_Height = value;
            }
        }

        public uint Hole4_Height
        {
            get
            {
                return _Hole4_Height;
            }
            set
            {
                _Hole4_Height = value;
            }
        }

        /// <summary>
        /// The action flags only forward to the model. The Select, Index and Count setters write
        /// the model fields directly, and then raise these names so the buttons refresh.
        /// </summary>
        public bool IsNewStock
        {
            get
            {
                return _model.IsNewStock;

            }
            set
            {
                _model.IsNewStock = value;
            }
        }

        public bool IsEditStock
        {
            get
            {
                return _model.IsEditStock;

            }
            set
            {
                _model.IsEditStock = value;
            }
        }

        public bool IsDeleteStock
        {
            get
            {
                return _model.IsDeleteStock;

            }
            set
            {
                _model.IsDeleteStock = value;
            }
        }

        public bool IsCopyStock
        {
            get
            {
                return _model.IsCopyStock;

            }
            set
            {
                _model.IsCopyStock = value;
            }
        }

        public bool IsImportStock
        {
            get
            {
                return _model.IsImportStock;

            }
            set
            {
                _model.IsImportStock = value;
            }
        }
        public bool IsExportStock
        {
            get
            {
                return _model.IsExportStock;

            }
            set
            {
                _model.IsExportStock = value;
            }
        }

        /// <summary>
        /// Set by the constructor and the logon handler, each of which announces it after writing
        /// the field.
        /// </summary>
        public bool IsStockLibMgr
        {
            get
            {
                return _IsStockLibMgr;

            }
            set
            {
                _IsStockLibMgr = value;
            }
        }


        /// <summary>
        /// Get the visibility of buttons
        /// </summary>
        public Visibility ButtonsVisibility
        {
            // Buttons show when `_buttonsVisibility` is true.
            get
            {
                if (_buttonsVisibility)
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
        /// Three checks apply in order. A missing "StockLibMgrView_New" authority hides the button,
        /// picker mode hides it, and otherwise the engine-based `ButtonVisibility` decides.
        /// </summary>
        public Visibility IsNewVisible
        {
            get
            {
                if (!SystemState.LogonState.HasAuthority("StockLibMgrView_New"))
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    if (_StockListCall == ONE_ITEM)
                    {
                        return Visibility.Collapsed;
                    }
                    else
                    {
                        return this.ButtonVisibility;
                    }
                }
            }
        }

        //BugHunt11399
        public Visibility IsEditVisible
        {
            // Unlike New, this getter does not consult `ButtonVisibility`, so Edit stays visible
            // on A300 and A_SHEETFEEDER when authority allows it and the dialog is not a picker.
            get
            {
                if (!SystemState.LogonState.HasAuthority("StockLibMgrView_Edit"))
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    if (_StockListCall == ONE_ITEM)
                    {
                        return Visibility.Collapsed;
                    }
                    else
                    {
                        return Visibility.Visible;
                    }
                }
            }
        }


        public Visibility IsReferenceVisible
        {
            // Visible whenever the user has "StockLibMgrView_Reference" authority and the dialog
            // is not a picker. The engine type plays no part.
            get
            {
                if (!SystemState.LogonState.HasAuthority("StockLibMgrView_Reference"))
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    if (_StockListCall == ONE_ITEM)
                    {
                        return Visibility.Collapsed;
                    }

                    return Visibility.Visible;
                }
            }
        }

        //BugHunt11403
        public Visibility IsCopyVisible
        {
            // Authority first, then picker mode, then the engine-based `ButtonVisibility`.
            get
            {
                if (!SystemState.LogonState.HasAuthority("StockLibMgrView_Copy"))
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    if (_StockListCall == ONE_ITEM)
                    {
                        return Visibility.Collapsed;
                    }
                    else
                    {
                        return this.ButtonVisibility;
                    }
                }
            }
        }

        public Visibility IsDeleteVisible
        {
            // Needs "StockLibMgrView_Delete" authority, hidden in picker mode, and otherwise
            // follows `ButtonVisibility`.
            get
            {
                if (!SystemState.LogonState.HasAuthority("StockLibMgrView_Delete"))
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    if (_StockListCall == ONE_ITEM)
                    {
                        return Visibility.Collapsed;
                    }
                    else
                    {
                        return this.ButtonVisibility;
                    }
                }
            }
        }


        //BugHunt11388
        public Visibility IsExportVisible
        {
            get
            {
                // The host check comes first. On a non-WPF host with `FileSaveToUICDrive` on and
                // no full server access, export is hidden before authority is even checked.
                if (!Portability.Application.IsWpf)
                {
                    if (ProductDepend.Current.FileSaveToUICDrive && !SystemConfiguration.Current.AllowServerFullAccess)
                        return Visibility.Collapsed;  //Fixed By BugHunt11377
                }

                if (!SystemState.LogonState.HasAuthority("StockLibMgrView_Export"))
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    if (_StockListCall == ONE_ITEM)
                    {
                        return Visibility.Collapsed;
                    }
                    else
                    {
                        return this.ButtonVisibility;
                    }
                }
            }
        }
        public Visibility IsImportVisible
        {
            get
            {
                // Same host restriction as export, followed by the "StockLibMgrView_Import"
                // authority, picker mode and `ButtonVisibility`.
                if (!Portability.Application.IsWpf)
                {
                    if (ProductDepend.Current.FileSaveToUICDrive && !SystemConfiguration.Current.AllowServerFullAccess)
                        return Visibility.Collapsed;  //Fixed By BugHunt11377
                }

                if (!SystemState.LogonState.HasAuthority("StockLibMgrView_Import"))
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    if (_StockListCall == ONE_ITEM)
                    {
                        return Visibility.Collapsed;
                    }
                    else
                    {
                        return this.ButtonVisibility;
                    }
                }
            }
        }

        public Visibility IsReLoadVisible
        {
            // Picker mode does not affect reload. It needs "StockLibMgrView_ReLoad" authority and
            // is hidden whenever the list comes from local data or a job property.
            get
            {
                if (!SystemState.LogonState.HasAuthority("StockLibMgrView_ReLoad"))
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    // ローカルデータを参照にしている場合は再読み込みしない
                    if (_model.IsLocalDataMode || _model.IsJobProp)
                    {
                        return Visibility.Collapsed;
                    }
                    else
                    {
                        return Visibility.Visible;
                    }
                }
            }
            set
            {

            }
        }

        /// <summary>
        /// Get visibility of buttons above the list
        /// </summary>
        public Visibility IsStkLibMgrVisible
        {
            // Visible only when all of these hold: server data, an A300 engine, a loopback service
            // connection and not a job property context.
            get
            {
                // 対象が Local HDD or NV-RAM 内参照の場合は外部ツールを起動しない
                if (_model.IsLocalDataMode)
                {
                    return Visibility.Collapsed;
                }
                // 本体によるチェックをした上で真となる条件でしか起動しない
                if ((DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_TYPE_UPO_A300) && (ServiceBase.IsLoopback == true)
                    && !_model.IsJobProp) // JobProp条件を追加
                {
                    return Visibility.Visible;
                }
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Other buttons between Assign buttons
        /// </summary>
        public Visibility HButtonsVisibility
        {
            // The exact opposite of `ButtonsVisibility`, so exactly one of the two button groups
            // is shown.
            get
            {
                if (!_buttonsVisibility)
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
        /// Get the Visibility to show button 
        /// </summary>
        public Visibility ButtonVisibility { get; set; }

        /// <summary>
        /// Get the visibility of the expanded resource pane
        /// </summary>
        public Visibility ResPropPane  //PSRCINI
        {
            // Read from the model each time. No change notification is raised here.
            get
            {
                return _model.ResPropPane;
            }
        }
        /// <summary>
        /// Selection mode(Single/Extend)
        /// </summary>
        public DataGridSelectionMode SelectionMode
        {
            // Extended allows multi-select for delete and export. Single is used when
            // `_buttonsVisibility` is false.
            get
            {
                if (_buttonsVisibility)
                {
                    return DataGridSelectionMode.Extended;
                }
                else
                {
                    return DataGridSelectionMode.Single;
                }
            }
        }


        /// <summary>
        /// The list is reloaded and, on failure, a service error is shown and no selection is
        /// changed. When `selItem` is given, the item with that exact name is written straight to
        /// the model, skipping the setter's server check. If no item has that name, the old
        /// selection stays but "StockListSelect" is still raised.
        /// </summary>
        public void StockListRefresh(string selItem = null)
        {
            this.IsBusyState = true;
            StockList.LoadAsync((result) =>
            {
                this.IsBusyState = false;

                if (!result)
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    return;
                }

                if (selItem != null)
                {
                    foreach (MediaResourceListItemModel item in _model.StockList)
                    {
                        if (item.StockName.Equals(selItem))
                        {
                            _model.StockListSelect = item;
                            break;
                        }
                    }
                    this.OnPropertyChanged("StockListSelect");

                }
                this.OnPropertyChanged("listCount");
            });
        }

        public void DeleteStockList()
        {
            // The names are copied out of the selection before the confirmation, so the list
            // passed on does not change if the selection changes while the dialog is open.
            int selectCount = _model.StockListSelectedItems.Count;
            if (selectCount > 0)
            {
                List<string> names = new List<string>();
                foreach (MediaResourceListItemModel item in _model.StockListSelectedItems)
                {
                    names.Add(item.StockName);
                }
                // The dialog shows the names and their count. Only a Yes answer starts the
                // deletion.
                AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        DeleteStockList(names);
                    }
                },
                "jobRes_ResourceList_Delete",
                "jobRes_ResourceList_Multi_Main",
                names,
                selectCount);
            }
        }


        /// <summary>
        /// An operation log entry is written and then the deletion chain starts with force, ask and
        /// error suppression all off. The log text lists at most five names joined by commas. For
        /// seven names it is "a,b,c,d,e", and the remaining count 2 goes into the localized format
        /// string.
        /// </summary>
        public void DeleteStockList(List<string> lists)
        {
            int selectCount = StockListSelectedItems.Count;
            string execNames = string.Empty;

            if (selectCount > 0)
            {
                this.IsBusyState = true;

                for (int i = 0; i < selectCount; i++)
                {
                    if (i < 5)
                    {
                        execNames += lists[i] + ",";
                    }
                }
                // `TrimEnd` drops the comma appended after the last listed name.
                execNames = execNames.TrimEnd(',');
                if (selectCount > 5)
                {
                    execNames = string.Format(VELDEVAN.Foundation.Resources.Messages.MessageStrings.Resource_ConsoleLog_Operate_RscNames, execNames, selectCount - 5);
                }
                ConsoleLogGenerator.Current.AddLog(ConsoleLogType.STOCK_DELETE, execNames);
                DeleteStockResource(lists, false, false, false);
            }
        }


        /// <summary>
        /// Deletes one stock per call, always the head of `selNodes`, and recurses from the service
        /// callback so deletions run strictly one after another. `bForce` forces the head,
        /// `unShowAsk` reuses the user's force answer for later items, and `unShowError` skips
        /// failed items silently. `IsDelete` decides whether a remembered force answer means retry
        /// forced or skip. An empty list ends the chain by reloading the stock and tray lists.
        /// </summary>
        public void DeleteStockResource(List<string> selNodes, bool bForce, bool unShowAsk, bool unShowError, bool IsDelete = false)  //BugHunt11403
        {
            bool bRet = true;
            int nRet = 0;

            if (selNodes.Count > 0)
            {
                string srcSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                // Only the head name is sent. The callback result carries "bResult" for success
                // and "nDetail" for the service error code.
                ServiceLocator.Printer.StkCfResourceListDelete(_iotid, srcSet, selNodes[0], bForce, (result) =>
                    {
                        bRet = result.Get<bool>("bResult");
                        nRet = result.Get<int>("nDetail");
                        if (bRet == true)
                        {
                            // On success the head is dropped. `bForce` carries over only while
                            // `unShowAsk` is set, so after a remembered Yes the remaining items
                            // are sent forced straight away. The recursive call passes no
                            // `IsDelete`, so it falls back to false.
                            selNodes.RemoveAt(0);
                            if (!unShowAsk)
                            {
                                bForce = false;
                            }

                            DeleteStockResource(selNodes, bForce, unShowAsk, unShowError);
                        }
                        else
                        {
                            // The error text is a newline followed by the failing name, appended
                            // to the localized message.
                            StringBuilder sbErrorText = new StringBuilder();
                            sbErrorText.Append("\n");
                            sbErrorText.Append(selNodes[0]);
                            switch (nRet)
                            {
                                // Object no longer exists. With errors suppressed, the item is
                                // skipped. When more than one item remains, the option dialog's
                                // "same way" check box becomes the new `unShowError`, and OK skips
                                // while any other answer stops and reloads. For the last item, an
                                // error is shown and the list reloads.
                                case (int)UPRTServiceException.UPRT_SERVICE_ERROR_OBJ_NOEXIST:
                                    if (unShowError)
                                    {
                                        selNodes.RemoveAt(0);
                                        DeleteStockResource(selNodes, false, unShowAsk, unShowError);
                                    }
                                    else
                                    {
                                        if (selNodes.Count > ONE_ITEM)
                                        {
                                            AsyncMessage.ShowWarningMessageWithOption(
                                                (sender, e) =>
                                                {
                                                    bool wUnShowError = e.sameway;

                                                    if (e.result == AsyncMessageResult.OK)
                                                    {
                                                        selNodes.RemoveAt(0);
                                                        DeleteStockResource(selNodes, false, unShowAsk, wUnShowError);
                                                    }
                                                    else
                                                    {
                                                        this.StockListRefresh();
                                                    }
                                                    return;
                                                },
                                                "jobRes_ResourceList_Multi_Delete_NoExist_Error",
                                                sbErrorText.ToString());
                                        }
                                        else
                                        {
                                            AsyncMessage.ShowErrorMessage(
                                                (sender, e) =>
                                                {
                                                    this.StockListRefresh();
                                                    return;
                                                },
                                                "jobRes_ResourceList_Delete_NoExist_Error",
                                                sbErrorText.ToString());
                                        }
                                    }
                                    break;

                                // Same handling as the missing-object case, with the resource
                                // error messages instead.
                                case (int)UPRTServiceException.UPRT_SERVICE_ERROR_OBJ_TOOL:
                                    if (unShowError)
                                    {
                                        selNodes.RemoveAt(0);
                                        DeleteStockResource(selNodes, false, unShowAsk, unShowError);
                                    }
                                    else
                                    {
                                        if (selNodes.Count > ONE_ITEM)
                                        {
                                            AsyncMessage.ShowWarningMessageWithOption(
                                                (sender, e) =>
                                                {
                                                    bool wUnShowError = e.sameway;

                                                    if (e.result == AsyncMessageResult.OK)
                                                    {
                                                        selNodes.RemoveAt(0);
                                                        DeleteStockResource(selNodes, false, unShowAsk, wUnShowError);
                                                    }
                                                    else
                                                    {
                                                        this.StockListRefresh();
                                                    }
                                                    return;
                                                },
                                                "jobRes_ResourceList_Multi_Delete_ResError",
                                                sbErrorText.ToString());
                                        }
                                        else
                                        {
                                            AsyncMessage.ShowErrorMessage(
                                                (sender, e) =>
                                                {
                                                    this.StockListRefresh();
                                                    return;
                                                },
                                                "jobRes_ResourceList_Delete_ResError",
                                                sbErrorText.ToString());
                                        }
                                    }
                                    break;

                                // The stock is in use and needs forcing. With a remembered answer,
                                // `IsDelete` true retries the same head forced, and false skips
                                // it. Otherwise, when several items remain, the user picks Yes to
                                // retry forced, No to skip or any other answer to stop. The "same
                                // way" check box becomes the new `unShowAsk`.
                                case (int)UPRTServiceException.UPRT_SERVICE_ERROR_NEED_FORCE:
                                    if (unShowAsk)
                                    {
                                        if (IsDelete)  //BugHunt11403
                                        {
                                            this.DeleteStockResource(selNodes, true, unShowAsk, unShowError, IsDelete);
                                        }
                                        else
                                        {
                                            selNodes.RemoveAt(0);
                                            this.DeleteStockResource(selNodes, false, unShowAsk, unShowError, IsDelete);
                                        }
                                    }
                                    else
                                    {
                                        if (selNodes.Count > ONE_ITEM)
                                        {
                                            AsyncMessage.ShowWarningMessageWithOption(
                                                (sender, e) =>
                                                {
                                                    bool wUnShowAsk = e.sameway;

                                                    if (e.result == AsyncMessageResult.Yes)
                                                    {
                                                        DeleteStockResource(selNodes, true, wUnShowAsk, unShowError, true);
                                                    }

                                                    else if (e.result == AsyncMessageResult.No)
                                                    {
                                                        selNodes.RemoveAt(0);
                                                        DeleteStockResource(selNodes, false, wUnShowAsk, unShowError, false);
                                                    }

                                                    else
                                                    {
                                                        this.StockListRefresh();
                                                    }

                                                    return;
                                                },
                                                this.stock_delete_using_error,
                                                sbErrorText.ToString());
                                        }
                                        else
                                        {
                                            // With only this item left, a Yes/No warning offers a
                                            // forced retry. Any answer other than Yes stops the
                                            // chain and reloads the list.
                                            AsyncMessage.ShowWarningMessage(
                                                (sender, e) =>
                                                {
                                                    bool wUnShowAsk = e.sameway;

                                                    if (e.result == AsyncMessageResult.Yes)
                                                    {
                                                        DeleteStockResource(selNodes, true, wUnShowAsk, unShowError, true);
                                                    }
                                                    else
                                                    {
                                                        this.StockListRefresh();
                                                    }

                                                    return;
                                                },
                                               (int)ASyncMessageButtons.YesNo,
                                               this.stock_delete_using_error,
                                               sbErrorText.ToString());
                                        }
                                    }
                                    break;

                                // Locked object. Skipped silently when errors are suppressed.
                                // Otherwise the user can skip it and continue or stop, and for the
                                // last item an error is shown and the list reloads.
                                case (int)UPRTServiceException.UPRT_SERVICE_ERROR_OBJ_LOCKED:
                                    if (unShowError)
                                    {
                                        selNodes.RemoveAt(0);
                                        DeleteStockResource(selNodes, false, unShowAsk, unShowError);
                                    }
                                    else
                                    {
                                        if (selNodes.Count > ONE_ITEM)
                                        {
                                            AsyncMessage.ShowErrorMessageWithOption((sender, e) =>
                                            {
                                                bool wUnShowError = e.sameway;

                                                if (e.result == AsyncMessageResult.OK)
                                                {
                                                    selNodes.RemoveAt(0);
                                                    DeleteStockResource(selNodes, false, unShowAsk, wUnShowError);
                                                }
                                                else
                                                {
                                                    this.StockListRefresh();
                                                }
                                                return;
                                            },
                                            "prtRes_ResourceList_Multi_Delete_Locked_Error",
                                            sbErrorText.ToString());
                                        }
                                        else
                                        {
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                this.StockListRefresh();
                                                return;
                                            },
                                            "prtRes_ResourceList_Delete_Locked_Error",
                                            sbErrorText.ToString());
                                        }
                                    }
                                    break;

                                // Any other error code. With several items left, Yes retries the
                                // head forced, No skips it and any other answer stops. With one
                                // item left, an error is shown and the list reloads.
                                default:
                                    if (unShowError)
                                    {
                                        selNodes.RemoveAt(0);
                                        DeleteStockResource(selNodes, false, unShowAsk, unShowError);
                                    }
                                    else
                                    {
                                        if (selNodes.Count > ONE_ITEM)
                                        {
                                            AsyncMessage.ShowWarningMessageWithOption((sender, e) =>
                                            {
                                                bool wUnShowAsk = e.sameway;

                                                if (e.result == AsyncMessageResult.Yes)
                                                {
                                                    DeleteStockResource(selNodes, true, wUnShowAsk, unShowError, false);
                                                }
                                                else if (e.result == AsyncMessageResult.No)
                                                {
                                                    selNodes.RemoveAt(0);
                                                    DeleteStockResource(selNodes, false, wUnShowAsk, unShowError, false);
                                                }
                                                else
                                                {
                                                    this.StockListRefresh();
                                                }
                                                return;
                                            },
                                            "jobRes_ResourceList_Multi_Delete_ResError",
                                            sbErrorText.ToString());
                                        }
                                        else
                                        {
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                this.StockListRefresh();
                                                return;
                                            },
                                            "jobRes_ResourceList_Delete_ResError",
                                            sbErrorText.ToString());
                                        }
                                    }
                                    break;
                            }
                        }
                    });
            }
            else
            {
                // Reached once every name has been handled. Both lists are reloaded so deleted
                // stocks and any tray assignments that referred to them disappear.
                this.StockListRefresh();

                this.TrayList.LoadAsync(result2 =>
                {
                    // none
                });
            }
        }

        /// <summary>
        /// Copy the resource
        /// </summary>
        public void CopyStockList()
        {
            // Continuous-sheet devices copy through a dialog where the user can edit the copy.
            // Other devices copy directly on the server under a generated name.
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                // the case of Low End
                CopyStockList_Cont();
            }
            else
            {
                CopyStockList_Cut();
            }
        }

        /// <summary>
        /// Copy the resource of the guillotine
        /// </summary>
        public void CopyStockList_Cut()
        {
            // Copies the selected stock on the server under a generated free name. The list is
            // reloaded first so the name check sees current data. The new name is validated, the
            // operation is logged and the copy is requested. On success the list is refreshed with
            // the copy selected, and each known error code shows its own message naming the source
            // or the target.
            int i = ONE_ITEM;
            uint iotid = 1;
            string strOrg = "";
            string strRes = "";
            string strSrcSet;
            string strDistSet;
            MediaResourceListItemModel selItem = new MediaResourceListItemModel(new PropDict());

            // The selection is captured before the asynchronous load, so the copy uses the stock
            // selected when the command ran. The object created on the declaration line is
            // replaced at once.
            selItem = StockListSelect;
            StockList.LoadAsync((result) =>
            {
                if (result == true)
                {
                    strOrg = selItem.StockName;
                    strRes = string.Format(VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.jobRes_copyName, strOrg); //Fixed By BugHunt11355

                    // The first candidate comes from `jobRes_copyName`. Each time an existing item
                    // carries the current candidate, a new one is built from `jobRes_copyName2`
                    // with a counter starting at 1. The list is walked once in order.
                    foreach (MediaResourceListItemModel stockChild in _model.StockList)
                    {
                        if (strRes.Equals(stockChild.StockName))
                        {
                            strRes = string.Format(VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.jobRes_copyName2, strOrg, i++); //Fixed By BugHunt11355
                        }
                    }

                    // Source and destination are both the currently selected resource set, so the
                    // copy stays in the same set.
                    strSrcSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                    strDistSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

                    // An empty comment is passed, so only the name rules can fail here. A failed
                    // validation shows its messages and nothing is copied.
                    ValidateStockResource(strRes, string.Empty, (result_validate) =>
                    {
                        if (result_validate == true)
                        {
                            // operation log
                            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.STOCK_COPY, strRes);
                            ServiceLocator.Printer.StkCfResourceListCopy(iotid, strSrcSet, strOrg, strDistSet, strRes, false, (result_copy) =>
                            {
                                bool bRet = result_copy.Get<bool>("bResult");
                                int nRet = result_copy.Get<int>("nDetail");
                                if (bRet == true)
                                {
                                    // Refreshing with the new name selects the copy in the list.
                                    StockListRefresh(strRes);
                                }
                                else
                                {
                                    switch (nRet)
                                    {
                                        case (int)UPRTServiceException.UPRT_SERVICE_ERROR_OBJ_INVALID:
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                return;
                                            },
                                            "jobRes_ResourceList_SrcName_Copy_Error",
                                            strOrg);
                                            break;

                                        case (int)UPRTServiceException.UPRT_SERVICE_ERROR_OBJ_EXIST:
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                return;
                                            },
                                            "jobRes_ResourceList_DistName_Copy_Error",
                                            strRes);
                                            break;

                                        case (int)UPRTServiceException.UPRT_SERVICE_ERROR_OBJ_MAXCNT:
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                return;
                                            },
                                            "jobRes_ResourceList_MaxEntry_Copy_Error",
                                            strRes);
                                            break;

                                        case (int)UPRTServiceException.UPRT_SERVICE_ERROR_OBJ_NOEXIST:
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                return;
                                            },
                                            "jobRes_ResourceList_NotExist_Copy_Error",
                                            strOrg);
                                            break;

                                        case (int)UPRTServiceException.UPRT_SERVICE_ERROR_NEED_FORCE:
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                return;
                                            },
                                            "jobRes_ResourceList_Using_Copy_Error",
                                            strOrg);
                                            break;

                                        case (int)UPRTServiceException.UPRT_SERVICE_ERROR_OBJ_REFER:
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                return;
                                            },
                                            "jobRes_ResourceList_Refer_Copy_Error",
                                            strOrg);
                                            break;

                                        case (int)UPRTServiceException.UPRT_SERVICE_ERROR_IO:
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                return;
                                            },
                                            "jobRes_ResourceList_DiskFull_Copy_Error",
                                            strOrg);
                                            break;

                                        default:
                                            AsyncMessage.ShowErrorMessage((sender, e) =>
                                            {
                                                return;
                                            },
                                            "jobRes_ResourceList_Copy_Error",
                                            strRes);
                                            break;
                                    }
                                }
                            });
                        }
                    }
                    );
                }
            });
        }

        /// <summary>
        /// Copy the resource of the sheet
        /// </summary>
        public void CopyStockList_Cont()
        {
            // The copy name is generated the same way as in the direct copy, but it only prefills
            // a copy dialog. The list is refreshed with the copy selected only when the dialog
            // closes with a true result.
            int i = ONE_ITEM;
            uint iotid = 1;
            string strOrg = "";
            string strRes = "";
            MediaResourceListItemModel selItem = new MediaResourceListItemModel(new PropDict());

            selItem = StockListSelect;
            StockList.LoadAsync((result) =>
            {
                if (result == true)
                {
                    strOrg = selItem.StockName;
                    strRes = string.Format(VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.jobRes_copyName, strOrg); //Fixed By BugHunt11355

                    foreach (MediaResourceListItemModel stockChild in StockList)
                    {
                        if (strRes.Equals(stockChild.StockName))
                        {
                            strRes = string.Format(VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.jobRes_copyName2, strOrg, i++); //Fixed By BugHunt11355
                        }
                    }

                    var resourceData = new MediaLibCopyModel(iotid);
                    resourceData.SrcRscName = strOrg;
                    resourceData.DstRscName = strRes;
                    var factory = new ResourceCopyFactory();
                    factory.CloseHandler += (s, e) =>
                    {
                        if (factory.DialogView.DialogResult == true)
                        {
                            this.StockListRefresh(strRes);
                        }
                    };
                    factory.ShowDialog(VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.MediaLib_Resource_Copy_Title, resourceData);
                }
            });
        }

        /// <summary>
        /// Validation of the resource
        /// </summary>
        /// <param name="name">Paper name</param>
        /// <param name="comment">Paper comment</param>
        /// <param name="result">Result</param>
        private void ValidateStockResource(string name, string comment, Action<bool> result)
        {
            // All rules run and collect their errors before `ShowResult` reports them together.
            // The name must be non-empty, at most 64 characters, free of \ / : * ? " < > | and
            // must not start or end with a space. The comment must be at most 80 characters.
            // `result` gets true only when no rule failed.
            PropertyValidator validator = new PropertyValidator();
            validator.ValidateStringLength(name, 64, "stockRscName_max_length_invalid");
            validator.ValidateMandatory(name, "stockRscName_empty_invalid");
            validator.ValidateProhibitCharacters(name, "\\" + "/" + ":" + "*" + "?" + "\"" + "<" + ">" + "|", "stockRscName_invalid"); //Fixed By BugHunt11355

            int max = name.Length;
            for (int i = 0; i < max; i++)
            {
                // Only a space at the first or last position fails, and the loop stops at the
                // first one found. "A B" passes, while " A" and "A " fail.
                if (name[i].CompareTo(' ') == 0)
                {
                    if (i == 0 || i == max - 1)
                    {
                        validator.AddErrorString("stockRscName_halfspace_invalid");
                        break;
                    }
                }
            }

            validator.ValidateStringLength(comment, 80, "stockRscComment_length_invalid"); //Fixed By BugHunt11355
            result(validator.ShowResult() == VELDEVAN.Framework.ValidationResult.OK);
        }

        #endregion

        #region Stock Assignment
        /// <summary>
        /// Initial values only. The constructor always sets all three according to engine type and
        /// `showButtons`.
        /// </summary>
        private Visibility _IsVisibleStockAssign = Visibility.Collapsed;
        private string _StockListColumnWidth = "15*";
        private string _StockAsignListColumnWidth = "3.5*";



        public Visibility IsVisibleStockAssign
        {
            get
            {
                return _IsVisibleStockAssign;
            }
            set
            {
                _IsVisibleStockAssign = value;
            }
        }

        public string StockListColumnWidth
        {
            get
            {
                return _StockListColumnWidth;
            }
            set
            {
                _StockListColumnWidth = value;
            }
        }


        public string StockAsignListColumnWidth
        {
            get
            {
                return _StockAsignListColumnWidth;
            }
            set
            {
                _StockAsignListColumnWidth = value;
            }
        }
        #endregion

        #region Tray Assignment
        /// <summary>
        /// Read-only view of the model's feeder tray list. The delete chain and the tray release
        /// reload it when they finish.
        /// </summary>
        public VELDEVAN.Framework.Printer.Models.FeederTrayListModel TrayList
        {
            get
            {
                return _model.TrayList;
            }
        }

        private IList _traySelectedItems;
        public IList TraySelectedItems
        {
            get
            {

                return _traySelectedItems;
            }
            // A new tray selection changes what the assign, properties and release commands allow,
            // so all three re-check.
            set
            {
                _traySelectedItems = value;
                SetCommandsSelectable();
            }
        }

        private VELDEVAN.Framework.Printer.Models.FeederTrayItemModel _traySelectedItem;
        public VELDEVAN.Framework.Printer.Models.FeederTrayItemModel TraySelectedItem
        {
            get
            {
                return _traySelectedItem;
            }
            set
            {
                // Commands are only re-evaluated when the selected tray actually changes.
                if (_traySelectedItem != value)
                {
                    _traySelectedItem = value;
                    SetCommandsSelectable();
                    SetTrayCommandsSelectable();
                }
            }
        }

        /// <summary>
        /// Raises `CanExecuteChanged` on all three tray commands so bound buttons re-query their
        /// can-execute methods.
        /// </summary>
        private void SetCommandsSelectable()
        {
            _allocateCommand.RaiseCanExecuteChanged();
            _traystockCommand.RaiseCanExecuteChanged();
            _defaultCommand.RaiseCanExecuteChanged();
        }

        private void SetTrayCommandsSelectable()
        {
            _traystockCommand.RaiseCanExecuteChanged();
            _defaultCommand.RaiseCanExecuteChanged();
        }

        #region AllocateCommand
        private StockLibCommand<MediaLibMgrVM> _allocateCommand;
        public StockLibCommand<MediaLibMgrVM> AllocateCommand
        {
            get
            {
                return _allocateCommand;
            }
        }

        /// <summary>
        /// The selected trays are collected, the user is asked to confirm assigning the selected
        /// stock to them, and on Yes the model assigns it by media name. The tray names are joined
        /// with "/": trays T1 and T2 build "/T1/T2", and `ToString(1, Length - 1)` drops the
        /// leading slash to give "T1/T2".
        /// </summary>
        public void AllocateExecute(object parameter)
        {
            if (TraySelectedItems.Count > 0)
            {
                List<VELDEVAN.Framework.Printer.Models.FeederTrayItemModel> trays = new List<VELDEVAN.Framework.Printer.Models.FeederTrayItemModel>();
                StringBuilder buf = new StringBuilder();
                foreach (VELDEVAN.Framework.Printer.Models.FeederTrayItemModel item in TraySelectedItems)
                {
                    trays.Add(item);
                    buf.Append("/");
                    buf.Append(item.ShortDisplayName);
                }
                string trayNames = buf.ToString(1, buf.Length - 1);

                AsyncMessage.ShowMessageQuestion((Send, Result) =>
                {
                    if (Result.result == AsyncMessageResult.Yes)
                    {
                        VELDEVAN.PrintService.PropDict dict = new VELDEVAN.PrintService.PropDict();
                        dict.Add("MediaName", this.StockListSelect.StockName);
                        _model.AssignStockToTray(dict, trays);
                    }
                }, "stock_allocate_Comfirm", StockListSelect.StockName, trayNames);
            }
        }

        /// <summary>
        /// The command needs a non-null parameter, exactly one selected stock and a selected tray.
        /// A selected stock alongside more than one selected item disables it even when a tray is
        /// selected.
        /// </summary>
        public bool AllocateCanExecute(object parameter)
        {
            if (parameter == null)
            {
                return false;
            }

            if (this.StockListSelect != null)
            {
                if (this.StockListSelectedItems.Count > 1)
                {
                    return false;
                }
            }

            if (this.StockListSelect != null &&
                this.TraySelectedItem != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region TrayStockCommand
        private StockLibCommand<MediaLibMgrVM> _traystockCommand;

        public StockLibCommand<MediaLibMgrVM> TrayStockCommand
        {
            get
            {
                return _traystockCommand;
            }
        }

        /// <summary>
        /// A property model is built for the selected tray with the library model. After it loads
        /// successfully, the stock property dialog is shown at the fixed `DIALOG_WIDTH` ×
        /// `DIALOG_HEIGHT` size. The Closed handler is attached after `Show` is called.
        /// </summary>
        public void TrayStockExecute(object parameter)
        {
            if (TraySelectedItems.Count > 0)
            { 
                _propModel = new StockLibPropModel(null, _model, _traySelectedItem);
                _propModel.Load(result =>
                {
                    if (result == true)
                    {
                        _propVM = new StockLibPropVM(_propModel);
                        dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                        _propView = new MediaLibPropView();
                        dialogView.DialogContent = _propView;
                        dialogView.DataContext = _propVM;
                        dialogView.Height = DIALOG_HEIGHT;
                        dialogView.Width = DIALOG_WIDTH;
                        dialogView.Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.MediaLib_Resource_New_Title;
                        dialogView.Show(false, null, true);
                        dialogView.Closed += new System.EventHandler(addDialog_Closed);
                    }
                });
            }
        }

        /// <summary>
        /// Needs a non-null parameter and a selected tray. When a multi-selection list exists, it
        /// must hold exactly one tray.
        /// </summary>
        public bool TrayStockCanExecute(object parameter)
        {
            if (parameter == null || this.TraySelectedItem == null)
            {
                return false;
            }

            if (TraySelectedItems != null && TraySelectedItems.Count != 1)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds event arguments carrying the dialog result and a modified flag. Any exception is
        /// logged at debug level with its stack trace instead of propagating from the Closed event.
        /// </summary>
        private void addDialog_Closed(object sender, System.EventArgs e)
        {
            try
            {
                ServerEventArgs args = new ServerEventArgs(true);
                args.ArgsAdd("result", dialogView.DialogResult == true);
                args.ArgsAdd("modified", true);
            }
            catch (Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }

        #endregion

        #region DefaultCommand
        private StockLibCommand<MediaLibMgrVM> _defaultCommand;

        public StockLibCommand<MediaLibMgrVM> DefaultCommand
        {
            get
            {
                return _defaultCommand;
            }
        }

        /// <summary>
        /// Tray names are joined with "/" the same way as for assignment. After the user confirms,
        /// stock is released from the trays one at a time.
        /// </summary>
        public void DefaultExecute(object parameter)
        {
            if (TraySelectedItems.Count > 0)
            {
                List<VELDEVAN.Framework.Printer.Models.FeederTrayItemModel> trays = new List<VELDEVAN.Framework.Printer.Models.FeederTrayItemModel>();
                StringBuilder buf = new StringBuilder();
                foreach (VELDEVAN.Framework.Printer.Models.FeederTrayItemModel item in TraySelectedItems)
                {
                    trays.Add(item);
                    buf.Append("/");
                    buf.Append(item.ShortDisplayName);
                }
                string trayNames = buf.ToString(1, buf.Length - 1);

                AsyncMessage.ShowMessageQuestion((Send, Result) =>
                {
                    if (Result.result == AsyncMessageResult.Yes)
                    {
                        this.ReleaseStockToTray(trays);
                    }
                }, "stock_release_Comfirm", trayNames);
            }
        }
        /// <summary>
        /// Releases stock from the head tray, then recurses on the rest. Job processing is stopped
        /// around each release and always resumed, and `bOperate` is reset inside the resume
        /// callback so the recursive call passes the guard. When the list empties, the tray list
        /// reloads. A failed release or a failed stop shows an error, and only OK continues with
        /// the next tray.
        /// </summary>
        private void ReleaseStockToTray(System.Collections.Generic.List<VELDEVAN.Framework.Printer.Models.FeederTrayItemModel> list)
        {
            if (list.Count > 0)
            {
                VELDEVAN.Framework.Printer.Models.FeederTrayItemModel item = list[0];

                // Specific release the assigned tray resources.
                uint _trayId = item.Number;
                // The delegate points at `ResourceProxy.ReleaseTrayInfo` and matches
                // `ReleaseStockDelegate`. It is called with the device id, the tray number and a
                // callback receiving "bResult" and "nDetail".
                ReleaseStockDelegate releaseDelegate = ResourceProxy.ReleaseTrayInfo;

                bool bRet = true;
                int nRet = 0;
                // A call arriving while a release is still in progress does nothing, so two chains
                // never stop and resume job processing over each other.
                if (this.bOperate == true)
                {
                    this.bOperate = false;
                    ServiceLocator.Iot.stopIotJobProcessing((result_check) =>
                        {
                            if (result_check == ServiceResult.Success)
                            {
                                releaseDelegate(this._iotid, _trayId, (result) =>
                                    {
                                        bRet = result.Get<bool>("bResult");
                                        nRet = result.Get<int>("nDetail");
                                        // Processing is resumed before the result is examined, so
                                        // it restarts whether the release succeeded or failed.
                                        ServiceLocator.Iot.resumeIotJobProcessing((result2) =>
                                        {
                                            this.bOperate = true;
                                            if (bRet == true)
                                            {
                                                list.RemoveAt(0);
                                                if (list.Count > 0)
                                                {
                                                    ReleaseStockToTray(list);
                                                }
                                                else
                                                {
                                                    this.TrayList.LoadAsync(result3 =>
                                                    {
                                                        // none
                                                    });
                                                }
                                            }
                                            else
                                            {
                                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                                {
                                                    if (e.result == AsyncMessageResult.OK)
                                                    {
                                                        list.RemoveAt(0);
                                                        if (list.Count > 0)
                                                        {
                                                            ReleaseStockToTray(list);
                                                        }
                                                        else
                                                        {
                                                            this.TrayList.LoadAsync(result3 =>
                                                            {
                                                            // none
                                                            });
                                                        }
                                                    }
                                                }, "stock_release_error", item.ShortDisplayName);
                                            }
                                        });
                                    });
                            }
                            else
                            {
                                // Stopping job processing failed, so nothing was released.
                                // Processing is resumed anyway, and the error names the tray whose
                                // release was refused.
                                ServiceLocator.Iot.resumeIotJobProcessing((result2) =>
                                {
                                    this.bOperate = true;
                                    AsyncMessage.ShowErrorMessage((sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            list.RemoveAt(0);
                                            if (list.Count > 0)
                                            {
                                                ReleaseStockToTray(list);
                                            }
                                            else
                                            {
                                                this.TrayList.LoadAsync(result3 =>
                                                {
                                                    // none
                                                });
                                            }
                                        }
                                    }, "stock_release_active_job_error", item.ShortDisplayName);
                                });
                            }
                        });
                }
            }
        }

        /// <summary>
        /// Signature of the tray release call: device id, tray number and a callback receiving the
        /// result dictionary.
        /// </summary>
        private delegate void ReleaseStockDelegate(uint iotid, uint tray, Action<PropDict> callback);

        /// <summary>
        /// Release only needs a non-null parameter and a selected tray. It does not depend on the
        /// stock selection.
        /// </summary>
        public bool DefaultCanExecute(object parameter)
        {
            if (parameter == null || this.TraySelectedItem == null)
            {
                return false;
            }
            return true;
        }

        #endregion
        #endregion

        #region Properties
        /// <summary>
        /// Stored in `AppSettings.Current`, so the expanded state of the resource pane is shared
        /// through application settings. The setter and the "RscPropExpand" event both announce it.
        /// </summary>
        public bool ResourceExpanded
        {
            get
            {
                return AppSettings.Current.ResourcePropExpanded;
            }
            set
            {
                AppSettings.Current.ResourcePropExpanded = value;
                this.OnPropertyChanged("ResourceExpanded");
            }
        }
        #endregion

        /// <summary>
        /// Size of the stock property dialog opened by `TrayStockExecute`.
        /// </summary>
        private const int DIALOG_HEIGHT = 750;
        private const int DIALOG_HEIGHT_SL = 780;//BugHunt14298
        private const int DIALOG_WIDTH = 670;
        private StockLibPropModel _propModel;
        private StockLibPropVM _propVM;
        private DialogView dialogView;
        private MediaLibPropView _propView;

        #region PRResourceProp
        /// <summary>
        /// Replaced with a new collection by `SetRecPropList` and set to null when the selection is
        /// not a single existing stock. The auto property raises no notification, so "RecPropList"
        /// is raised by hand after each change.
        /// </summary>
        public ObservableCollection<PrinterResourcePropItemModel> RecPropList { get; set; }

        /// <summary>
        /// Splits the scaled preview length evenly among the drilled holes using integer division.
        /// A length of 150 gives 75 per hole for two holes, 50 for three and 37 for four. No
        /// drilling, or any unlisted value, sets all four to 0. `PaperLengthValue` must already
        /// hold the current stock's value.
        /// </summary>
        private void PaperPinHoleHeight(COMM_MEDIA_DRILLED nPinHole)
        {
            switch (nPinHole)
            {
                case COMM_MEDIA_DRILLED.DRILLED_NONE:
                    Hole1_Height = 0;
                    Hole2_Height = 0;
                    Hole3_Height = 0;
                    Hole4_Height = 0;
                    break;

                case COMM_MEDIA_DRILLED.COMM_MEDIA_DRILLED_2HOLE:
                    Hole1_Height = PaperLengthValue / 2;
                    Hole2_Height = PaperLengthValue / 2;
                    Hole3_Height = 0;
                    Hole4_Height = 0;
                    break;

                case COMM_MEDIA_DRILLED.COMM_MEDIA_DRILLED_3HOLE:
                    Hole1_Height = PaperLengthValue / 3;
                    Hole2_Height = PaperLengthValue / 3;
                    Hole3_Height = PaperLengthValue / 3;
                    Hole4_Height = 0;
                    break;

                case COMM_MEDIA_DRILLED.COMM_MEDIA_DRILLED_4HOLE:
                    Hole1_Height = PaperLengthValue / 4;
                    Hole2_Height = PaperLengthValue / 4;
                    Hole3_Height = PaperLengthValue / 4;
                    Hole4_Height = PaperLengthValue / 4;
                    break;

                default:
                    Hole1_Height = 0;
                    Hole2_Height = 0;
                    Hole3_Height = 0;
                    Hole4_Height = 0;
                    break;
            }
        }
        #endregion

        /// <summary>
        /// The media's nozzle information changed on the printer: the list is read again with the
        /// media selected.
        /// </summary>
        public void updateIlsInfo(MediaResourceListItemModel item)
        {
            // The refresh writes the item with this exact name straight to the model's selection,
            // so the setter's server existence check is not repeated.
            StockListRefresh(item.StockName);
        }
    }
}
