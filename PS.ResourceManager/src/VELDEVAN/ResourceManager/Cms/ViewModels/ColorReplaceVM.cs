/*
 * Backs a list screen of color replacement resources. It wraps the ColorReplaceModel's collection
 * in a keyword-filtered view, tracks single and multiple selection, and exposes relay commands for
 * new, edit, delete, copy, import, export and refresh. The caller page passed to the constructor
 * decides which commands are created and which buttons and selection modes apply. Logon authority
 * checks further hide buttons. Most commands open a factory dialog, reload the model in its
 * callback and then reselect the affected item by name. Deletion works through a name list one
 * server call at a time, recursing from each reply. Selection changes re-evaluate the edit,
 * delete, copy and export commands and refresh the attribute panel VM.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Common;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.Services;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// ColorReplaceVMクラス
    /// </summary>
    public class ColorReplaceVM : VELDEVAN.Framework.ViewModels.PropsDialogViewModel<ColorReplaceModel>
    {
        /// <summary>
        /// Holds the result of FindName. CreateCopyName sets it and CopySingleFile_CMS reads it
        /// immediately afterwards as the destination name, so those two calls must run in that
        /// order.
        /// </summary>
        private string CopyName = string.Empty;
        /// <summary>
        /// CopyExecute clears this list before copying and passes it to PitchOnSelectedItems after
        /// the reload. That method removes every name it matches, so the list is consumed. Callers
        /// can replace it through NameList.
        /// </summary>
        private List<string> _nameList = new List<string>();


        private const int SELECTED_MAX_COUNT = 5;
        /// <summary>
        /// １処理
        /// </summary>
        private const int ONE_ITEM = 1;

        /// <summary>
        /// 色変換ファイルズ
        /// </summary>
        public ObservableCollection<ProFileItemModel> ColorReplaceCollection
        {
            // The constructor builds FilteredList over this same collection instance, so the
            // grid's filtered view and the model share their items.
            get { return Model.ColorReplaceCollection; }
        }

        /// <summary>
        /// 検索した色変換
        /// </summary>
        public VELDEVAN.Foundation.Collections.FilteredCollection<ProFileItemModel> FilteredList { get; private set; }

        private int _filteredListCount = 0;
        /// <summary>
        /// 検索された色変換ファイルズ
        /// </summary>
        public int FilteredListCount
        {
            get
            {
                return _filteredListCount;
            }
            set
            {
                // The setter notifies on every assignment, even when the value is unchanged.
                // ColorReplaceFileCount is notified as well because its label embeds this count.
                _filteredListCount = value;
                OnPropertyChanged("FilteredListCount");
                OnPropertyChanged("ColorReplaceFileCount");
            }
        }

        /// <summary>
        /// 色変換ファイルズ
        /// </summary>
        [VELDEVAN.Framework.ViewModels.DependentProperty("ColorReplaceCollection")]
        public string ColorReplaceFileCount
        {
            get
            {
                // Fills the composite label format with the feature name and the filtered count
                // followed by the unit string. For example, a count of 3 passes "3" plus the unit
                // text as the third argument.
                return string.Format(Foundation.Resources.Messages.ApplicationStrings.colorRes_composite_lbl,
                        Foundation.Resources.Messages.ApplicationStrings.shortcutBar_ColorReplace_text,
                        FilteredListCount.ToString() + Foundation.Resources.Messages.ApplicationStrings.common_resource_count_lbl);
            }
        }

        private Framework.Models.ItemModel _selectedItem;
        /// <summary>
        /// 選択した色変換ファイル
        /// </summary>
        public Framework.Models.ItemModel SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // The reference check means reassigning the same item does not push it to the
                // model or re-evaluate the commands.
                if (_selectedItem != value)
                {
                    _selectedItem = value;
                    // Mirrored into the model because ExportCanExecute tests Model.SelectedItem
                    // rather than this property.
                    Model.SelectedItem = this._selectedItem;
                    // Commands are re-evaluated before the change notification, so bound buttons
                    // update together with the selection.
                    SetAllCommands();

                    this.OnPropertyChanged("SelectedItem");
                }
            }
        }

        private System.Collections.IList _selectedListItems;
        /// <summary>
        /// DataGrid複数選択情報
        /// </summary>
        public System.Collections.IList SelectedListItems
        {
            get { return _selectedListItems; }
            set
            {
                // Only the list reference is compared, so a grid that mutates the same IList
                // instance raises no notification here.
                if (_selectedListItems != value)
                {
                    _selectedListItems = value;
                    this.OnPropertyChanged("SelectedListItems");
                }

                // This runs on every assignment, even an unchanged one. It reads SelectedItem, not
                // the list, so the panel shows whatever item is selected at that moment. In local
                // data mode ResPropPane is collapsed, so no attributes are loaded.
                if (!IsLocalDataMode)
                {
                    SetPropInfo(SelectedItem);                    
                }
            }
        }

        private int _selectedItemsCount;
        /// <summary>
        /// 選択されたアイテムの数
        /// </summary>
        public int SelectedItemsCount
        {
            get
            {
                return _selectedItemsCount;
            }
            set
            {
                // Commands are re-evaluated only when the count actually changes. SetPropInfo also
                // treats a count of -1 as "nothing to show".
                if (!_selectedItemsCount.Equals(value))
                {
                    _selectedItemsCount = value;
                    SetAllCommands();
                    this.OnPropertyChanged("SelectedItemsCount");
                }
            }
        }
        /// <summary>
        /// 色変換名リスト{get; set;}
        /// </summary>
        public List<string> NameList
        {
            get { return _nameList; }
            set { _nameList = value; }
        }

        /// <summary>
        /// ボタンパネルの表示非表示
        /// </summary>
        public Visibility ButtonsVisibility
        {
            get
            {
                Visibility visibility = Visibility.Visible;
                // When opened from the job property page, the whole button panel is collapsed.
                if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
                {
                    visibility = Visibility.Collapsed;
                }
                return visibility;
            }
        }
        /// <summary>
        /// DataGridの複数選択設定
        /// </summary>
        public DataGridSelectionMode SelectionMode
        {
            get
            {
                // Job property callers pick exactly one item; other callers allow extended
                // multi-selection in the grid.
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
        #region 各ボタンの表示非表示
        /// <summary>
        /// 呼び出し元画面
        /// </summary>
        private WHERE_FROM_ENUM _fromPage { get; set; } = WHERE_FROM_ENUM.OTHER;
        /// <summary>
        /// [ファイル]-[新規]機能
        /// </summary>
        public Visibility NewVisibility
        {
            get
            {
                // Unlike the other buttons, this one is not hidden for JOBPROPERTY. That matches
                // the constructor, which also creates NewCommand for that caller, so only the
                // authority key decides its visibility.
                if (!Foundation.SystemState.LogonState.HasAuthority("ColorReplaceManagerView_New"))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
        /// <summary>
        /// [ファイル]-[編集]機能
        /// </summary>
        public Visibility EditVisibility
        {
            get
            {
                // Each of the remaining button getters follows the same order. They hide the
                // button for the job property caller first, then check their own authority key.
                if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
                {
                    return Visibility.Collapsed;
                }
                if (!Foundation.SystemState.LogonState.HasAuthority("ColorReplaceManagerView_Edit"))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
        /// <summary>
        /// [ファイル]-[削除]機能
        /// </summary>
        public Visibility DeleteVisibility
        {
            get
            {
                if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
                {
                    return Visibility.Collapsed;
                }
                if (!Foundation.SystemState.LogonState.HasAuthority("ColorReplaceManagerView_Delete"))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
        /// <summary>
        /// [ファイル]-[複製]機能
        /// </summary>
        public Visibility CopyVisibility
        {
            get
            {
                if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
                {
                    return Visibility.Collapsed;
                }
                if (!Foundation.SystemState.LogonState.HasAuthority("ColorReplaceManagerView_Copy"))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
        /// <summary>
        /// [ファイル]-[エクスポート]機能
        /// </summary>
        public Visibility ExportVisibility
        {
            get
            {
                if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
                {
                    return Visibility.Collapsed;
                }
                if (!Foundation.SystemState.LogonState.HasAuthority("ColorReplaceManagerView_Export"))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
        /// <summary>
        /// [ファイル]-[インポート]機能
        /// </summary>
        public Visibility ImportVisibility
        {
            get
            {
                if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
                {
                    return Visibility.Collapsed;
                }
                if (!Foundation.SystemState.LogonState.HasAuthority("ColorReplaceManagerView_Import"))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
        /// <summary>
        /// [ファイル]-[更新]機能
        /// </summary>
        public Visibility RefreshVisibility
        {
            get
            {
                if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
                {
                    return Visibility.Collapsed;
                }
                if (!Foundation.SystemState.LogonState.HasAuthority("ColorReplaceManagerView_ReLoad"))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
        #endregion
        #region パネル関係
        /// <summary>
        /// This VM is created once and reused. SetPropInfo either loads it for one item or clears
        /// it.
        /// </summary>
        private ColorReplacePropInfoVM _colorReplacePropInfo = new ColorReplacePropInfoVM();
        /// <summary>
        /// 属性表示用VM
        /// </summary>
        public ColorReplacePropInfoVM ColorReplacePropInfo
        {
            get
            {
                return _colorReplacePropInfo;
            }

            set
            {
                _colorReplacePropInfo = value;
            }
        }

        private bool _resourceExpanded = true;
        /// <summary>
        /// リソース一覧展開状態
        /// </summary>
        public bool ResourceExpanded
        {
            get
            {
                return _resourceExpanded;
            }
            set
            {
                // Notifies on every assignment, without an equality check.
                _resourceExpanded = value;
                OnPropertyChanged("ResourceExpanded");
            }
        }
        private Visibility _resPropPane;
        /// <summary>
        /// 属性表示用UI表示設定
        /// </summary>
        public Visibility ResPropPane
        {
            get
            {
                // Local data mode overrides any stored value, so setting Visible has no effect
                // while that mode is on.
                if (IsLocalDataMode)
                {
                    return Visibility.Collapsed;
                }

                return _resPropPane;
            }
            set
            {
                _resPropPane = value;
                OnPropertyChanged("ResPropPane");
            }
        }

        /// <summary>
        /// 色変換のデータの存在場所getter/setter
        /// </summary>
        public bool IsLocalDataMode
        {
            // Passes straight through to the model. No change notification is raised here, so
            // bindings that depend on it need the model's notification relayed through
            // ColorReplaceVM_PropertyChanged.
            get { return Model.IsLocalDataMode; }
            set { Model.IsLocalDataMode = value; }
        }

        /// <summary>
        /// Initialised with an empty delegate, so PitchOnSelectedItems can raise it without a null
        /// check.
        /// </summary>
        public event EventHandler<LayoutItemOrderChangedEventArgs> OnSelectedItemsChanged = delegate { };

        public Thickness Button_Margin { get { return ResourceLayoutSetting.Button_Margin; } }
        #endregion

        /// <summary>
        /// Which of these fields are assigned depends on the caller. OTHER gets all seven,
        /// JOBPROPERTY gets only new and refresh, and any other caller gets only refresh. The
        /// unassigned ones stay null, which SetAllCommands and the command getters must tolerate.
        /// </summary>
        private RelayCommand<ColorReplaceVM> _newCommand;
        private RelayCommand<ColorReplaceVM> _editCommand;
        private RelayCommand<ColorReplaceVM> _deleteCommand;
        private RelayCommand<ColorReplaceVM> _copyCommand;
        private RelayCommand<ColorReplaceVM> _importCommand;
        private RelayCommand<ColorReplaceVM> _exportCommand;
        private RelayCommand<ColorReplaceVM> _refreshCommand;

        /// <summary>
        /// 色変換属性情報を表示
        /// </summary>
        /// <param name="selectedItem">選択した属性情報</param>
        private void SetPropInfo(Framework.Models.ItemModel selectedItem)
        {
            // Clears the panel when there is no item or the count is -1. It also clears it when
            // more than one row is selected, because attributes are shown for a single item only.
            if (selectedItem == null || SelectedItemsCount == -1)
            {
                ColorReplacePropInfo.ColorReplacePropInfoClear(true);
                return;
            }
            if (SelectedListItems != null && SelectedListItems.Count > ONE_ITEM)
            {
                ColorReplacePropInfo.ColorReplacePropInfoClear(true);
                return;
            }

            // The resource set comes from the model when it is opened for job properties;
            // otherwise the globally selected resource set is used. NewExecute and
            // DeleteColorReplaces use the same rule.
            if (Model.IsJobProp)
            {
                ColorReplacePropInfo.LoadColorReplacePropInfo(selectedItem, Model.JobPropResourceSet);
            }
            else
            {
                ColorReplacePropInfo.LoadColorReplacePropInfo(selectedItem, ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="model"></param>
        public ColorReplaceVM(ColorReplaceModel model)
            : this(model, WHERE_FROM_ENUM.OTHER)
        {
            // Only this constructor subscribes to the save-as refresh event that NewExecute
            // dispatches, so instances built directly with the two-argument constructor do not
            // reload on it.
            VELDEVAN.Services.ServiceLocator.Event.AddEventHandler("ColorReplace_SaveAs_Refresh", this.ColorReplaceListRefresh);
            // The count is assigned again after the chained constructor has already set it; the
            // setter re-raises both label notifications.
            FilteredListCount = FilteredList.Count;
        }

        public ColorReplaceVM(ColorReplaceModel model, WHERE_FROM_ENUM fromPage)
            : base(model)
        {
            // Must be stored before the commands are created, because the branches below and the
            // visibility getters read it.
            _fromPage = fromPage;
            _refreshCommand = new RelayCommand<ColorReplaceVM>(RefreshExecute, RefreshCanExecute);
            if (_fromPage == WHERE_FROM_ENUM.OTHER)
            {
                _newCommand = new RelayCommand<ColorReplaceVM>(NewExecute, NewCanExecute);
                _editCommand = new RelayCommand<ColorReplaceVM>(EditExecute, EditCanExecute);
                _deleteCommand = new RelayCommand<ColorReplaceVM>(DeleteExecute, DeleteCanExecute);
                _copyCommand = new RelayCommand<ColorReplaceVM>(CopyExecute, CopyCanExecute);
                _importCommand = new RelayCommand<ColorReplaceVM>(ImportExecute, ImportCanExecute);
                _exportCommand = new RelayCommand<ColorReplaceVM>(ExportExecute, ExportCanExecute);
            }
            else if (_fromPage == WHERE_FROM_ENUM.JOBPROPERTY)
            {
                _newCommand = new RelayCommand<ColorReplaceVM>(NewExecute, NewCanExecute);
            }

            // Relays the model's property changes through this VM, so view bindings that name
            // model properties receive notifications.
            Framework.ViewModels.DependentPropertyAttribute.Initialize(this, model).PropertyChanged += ColorReplaceVM_PropertyChanged;
            FilteredList = new VELDEVAN.Foundation.Collections.FilteredCollection<ProFileItemModel>(this.ColorReplaceCollection);
            // An empty or null keyword matches every item. Otherwise the keyword is a
            // case-insensitive substring search in Name or Comment; for example, "abc" matches a
            // name "XABCY".
            FilteredList.FilterAction = (item, kwd) => {
                return string.IsNullOrEmpty(kwd) ||
                item.Name.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1 ||
                item.Comment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
            };
            // Keeps the count in step with filtering and collection changes. The setter already
            // raises ColorReplaceFileCount, so that label is notified twice per change.
            FilteredList.CollectionChanged += (sender, ev) => {
                FilteredListCount = FilteredList.Count;
                OnPropertyChanged("ColorReplaceFileCount");
            };
            FilteredListCount = FilteredList.Count;
        }

        /// <summary>
        /// プロパティ変更通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ColorReplaceVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Re-raises the model's property name unchanged on this VM.
            OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// ColorReplaceListを再読み込みする
        /// </summary>
        public void ColorReplaceListRefresh(ServerEventArgs e)
        {
            // Reloads the list. Once loading completes, it selects the item named in the event's
            // "Name" argument, if the event carries one.
            Model.Load(delegate (bool completed)
            {
                if (e.args != null && e.args.Contains("Name"))
                {
                    SetSelectedItem(e.args.Get<string>("Name"));
                }
            });
        }

        #region 新規コマンド
        /// <summary>
        /// 新規コマンド
        /// </summary>
        public RelayCommand<ColorReplaceVM> NewCommand
        {
            get { return _newCommand; }
        }

        /// <summary>
        /// ユーザー作成コマンドの実行イベント
        /// </summary>
        /// <param name="parameter"></param>
        public void NewExecute(Object parameter)
        {
            // Opens the attribute dialog in create mode (false, no item), passing the model's
            // profile settings.
            ColorReplacePropFactory factory = new ColorReplacePropFactory(
                false, null, IsLocalDataMode, _fromPage, Model.ProfileName, Model.ProfileType, Model.SpotColorCorrectionIntent
                );
            // Chooses the resource set the dialog saves into, using the same job-property rule as
            // SetPropInfo.
            string rsSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            if (Model.IsJobProp)
            {
                rsSetName = Model.JobPropResourceSet;
            }
            factory.SetJobPropRecSetName(rsSetName);
            // The callback runs after the dialog closes and reloads the list whatever the result.
            // The dialog's second value is treated as the saved name when it is not null.
            factory.ShowDialog(delegate (string result, object dict)
            {
                Model.Load(delegate (bool completed)
                {
                    if (dict != null)
                    {
                        // Broadcasts the saved name so every instance subscribed to this event
                        // reloads and selects it, then selects it locally as well.
                        ServerEvent svrEvent = new ServerEvent();
                        svrEvent.type = "ColorReplace_SaveAs_Refresh";
                        svrEvent.args = new PropDict();
                        svrEvent.args.Add("Name", (string)dict);
                        ServiceLocator.Event.DispatchEvent(svrEvent);

                        SetSelectedItem((string)dict);
                    }
                });
            });
        }
        /// <summary>
        /// ユーザー作成コマンドが実行できるかどうか判定する
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public bool NewCanExecute(Object parameter)
        {
            return true;
        }
        #endregion

        #region 編集コマンド
        /// <summary>
        /// 編集コマンド
        /// </summary>
        public RelayCommand<ColorReplaceVM> EditCommand
        {
            get { return _editCommand; }
        }

        /// <summary>
        /// ユーザー編集コマンドの実行イベント
        /// </summary>
        /// <param name="parameter"></param>
        public void EditExecute(Object parameter)
        {
            // Opens the same dialog in edit mode on SelectedItem. It sets no resource set name,
            // unlike NewExecute.
            ColorReplacePropFactory colorReplacePropFactory = new ColorReplacePropFactory(
                true,SelectedItem, Model.IsLocalDataMode,_fromPage, Model.ProfileName, Model.ProfileType, Model.SpotColorCorrectionIntent
            );

            // After the dialog closes, reloads and reselects by the returned name, so the edited
            // item stays selected after the collection is refreshed.
            colorReplacePropFactory.ShowDialog(delegate (string result, object dict)
            {
                Model.Load(delegate (bool completed)
                {
                    if (dict != null)
                    {
                        SetSelectedItem((string)dict);
                    }
                });
            });
        }

        /// <summary>
        /// ユーザー編集コマンドが実行できるかどうか判定する
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public bool EditCanExecute(Object parameter)
        {
            // Requires a command parameter and a selected item, and at most one selected row. A
            // null SelectedListItems counts as a single selection.
            if (parameter == null || SelectedItem == null)
            {
                return false;
            }
            if (SelectedListItems != null && SelectedListItems.Count > ONE_ITEM)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region 削除コマンド
        /// <summary>
        /// 削除コマンド
        /// </summary>
        public RelayCommand<ColorReplaceVM> DeleteCommand
        {
            get { return _deleteCommand; }
        }

        /// <summary>
        /// ユーザー削除コマンドの実行イベント
        /// </summary>
        /// <param name="parameter"></param>
        public void DeleteExecute(Object parameter)
        {
            // The command parameter is cast to the VM, and its SelectedListItems must be non-null
            // and hold ProFileItemModel items.
            ColorReplaceVM vm = (ColorReplaceVM)parameter;
            IList selectList = vm.SelectedListItems;
            int selectCount = selectList.Count;

            // An empty selection does nothing. Otherwise the names are collected and the user is
            // asked once for the whole batch before anything is deleted.
            if (selectCount > 0)
            {
                List<string> names = new List<string>();

                foreach (ProFileItemModel compositeModels in selectList)
                {
                    names.Add(compositeModels.Name);
                }

                AsyncMessage.ShowWarningMessageForMultiSelection(delegate (object sender, AsyncMessageNotifyEventArgs e)
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        // After confirmation the VM is marked busy, the batch is logged and
                        // deletion starts with every prompt flag off. Busy is cleared only when
                        // the recursion ends or the user cancels.
                        vm.IsBusyState = true;
                        string logNames = CmsCommonUtils.SetConsoleLogNames(names);
                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.DEL_COLORRESREPLACE, logNames);
                        vm.DeleteColorReplaces(names, false, false, false, false, false);
                    }
                }, "colorResource_delete", "profileManager_colorResource_delete_more", names, selectCount, 12, 8);
            }
        }

        /// <summary>
        /// 色変換削除
        /// </summary>
        /// <param name="names">色変換リスト</param>
        /// <param name="force">是非強制的に削除</param>
        /// <param name="unShowAskUsing">色変換の場合使用中のリソースを削除する時のエラを表示かどうかフラグ</param>
        /// <param name="unShowAskLock">ロック表示フラグ</param>
        /// <param name="unShowError">エラーを表示かどうかのフラグ</param>
        public void DeleteColorReplaces(List<string> names, bool force, bool unShowAskUsing, bool unShowAskLock, bool unShowError, bool IsDelete = false)
        {
            // Deletes names[0] only, then continues from the server callback by recursing on the
            // same list. The list is mutated in place, so the caller's list is consumed and calls
            // never overlap. When the list is empty, the model is reloaded and busy is cleared.
            // The unShow flags remember a "same way" choice so later items of the same kind are
            // handled without asking.
            if (names.Count > 0)
            {
                PropDict paramDict = new PropDict();
                // bForce asks the server to delete even an in-use resource.
                paramDict.Add("bForce", force);
                paramDict.Add("Name", names[0]);
                if (Model.IsJobProp)
                {
                    paramDict.Add("RsName", Model.JobPropResourceSet);
                }
                else
                {
                    paramDict.Add("RsName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                }
                ResourceProxy.DeleteColorSubstData(paramDict, result =>
                {
                    // On success the item is dropped and the next one is tried, with force reset
                    // to false so each item starts unforced.
                    if (result == ResourceResult.OK)
                    {
                        names.RemoveAt(0);
                        DeleteColorReplaces(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                    }
                    else
                    {
                        // Builds the message argument as a line break followed by the failing
                        // name.
                        StringBuilder strNames = new StringBuilder();
                        strNames.Append("\n");
                        strNames.Append(paramDict.Get<string>("Name"));
                        // An in-use result is handled here only when the item was not forced; a
                        // forced attempt that fails falls through to the general error branch.
                        if (force == false && result == ResourceResult.RscUsing)
                        {
                            if (unShowAskUsing)
                            {
                                // A remembered choice applies without a dialog. IsDelete true
                                // retries the same item forced; false skips it.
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
                                // The count still includes the current item, so more than one
                                // means others remain. The dialog then offers a "same way" option.
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowWarningMessageWithOption(delegate (object sender, AsyncMessageNotifyEventArgs e)
                                    {
                                        bool sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            // Example with [A, B, C], where A is in use: Yes with
                                            // same-way checked retries A forced with
                                            // unShowAskUsing and IsDelete true. If B is also in
                                            // use, it is then forced without a prompt.
                                            DeleteColorReplaces(names, true, sameway, unShowAskLock, unShowError,true);
                                        }
                                        else if (e.result == AsyncMessageResult.No)
                                        {
                                            names.RemoveAt(0);
                                            DeleteColorReplaces(names, false, sameway, unShowAskLock, unShowError,false);
                                        }
                                        else
                                        {
                                            // Any other answer stops the batch. The remaining
                                            // names are left undeleted, and the list is reloaded
                                            // before busy is cleared.
                                            Load(delegate (bool completed)
                                            {
                                                IsBusyState = false;
                                            });
                                        }
                                    }, "file_delete_using", strNames.ToString());
                                }
                                else
                                {
                                    // For the last item only Yes/No is asked. No also stops here,
                                    // which has the same effect as skipping because nothing else
                                    // remains.
                                    AsyncMessage.ShowWarningMessageYN(delegate (object sender, AsyncMessageNotifyEventArgs e)
                                    {
                                        bool sameway = e.sameway;
                                        if (e.result == AsyncMessageResult.Yes)
                                        {
                                            DeleteColorReplaces(names, true, sameway, unShowAskLock, unShowError,true);
                                        }
                                        else
                                        {
                                            Load(delegate (bool completed)
                                            {
                                                IsBusyState = false;
                                            });
                                        }
                                    }, "file_delete_using", strNames.ToString());
                                }
                            }
                        }
                        else if (force == false && result == ResourceResult.RscLocked)
                        {
                            // A remembered choice for locked items skips the item without asking.
                            if (unShowAskLock)
                            {
                                names.RemoveAt(0);
                                DeleteColorReplaces(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                            else
                            {
                                if (names.Count > 1)
                                {
                                    // Yes skips the locked item and continues. IsDelete is omitted
                                    // in this call, so it falls back to false for the rest of the
                                    // batch.
                                    AsyncMessage.ShowWarningMessageWithCustomArgsOption(delegate (object sender, AsyncMessageNotifyEventArgs e)
                                   {
                                       bool sameway = e.sameway;
                                       if (e.result == AsyncMessageResult.Yes)
                                       {
                                           names.RemoveAt(0);
                                           DeleteColorReplaces(names, false, unShowAskUsing, sameway, unShowError);
                                       }
                                       else
                                       {
                                           Load(delegate (bool completed)
                                           {
                                               IsBusyState = false;
                                           });
                                       }
                                   }, "file_delete_locked_more", "asyncMsg_sameProcess_warn", strNames.ToString());
                                }
                                else
                                {
                                    // The OK message gets no callback, so the reload starts at
                                    // once without waiting for the dialog to close.
                                    AsyncMessage.ShowWarningMessageOK(null, "file_delete_locked", strNames.ToString());
                                    Load(delegate (bool completed)
                                    {
                                        IsBusyState = false;
                                    });
                                }
                            }
                        }
                        else
                        {
                            // Covers every other failure, including in-use or locked results on a
                            // forced attempt. A remembered choice skips the item silently.
                            if (unShowError)
                            {
                                names.RemoveAt(0);
                                DeleteColorReplaces(names, false, unShowAskUsing, unShowAskLock, unShowError, IsDelete);
                            }
                            else
                            {
                                if (names.Count > 1)
                                {
                                    AsyncMessage.ShowErrorMessageWithOption(delegate (object sender, AsyncMessageNotifyEventArgs e)
                                    {
                                        bool sameway = e.sameway;
                                        // OK skips the failed item and continues. If same-way was
                                        // checked, later errors are skipped without messages.
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            names.RemoveAt(0);
                                            DeleteColorReplaces(names, false, unShowAskUsing, unShowAskLock, sameway, IsDelete);
                                        }
                                        else
                                        {
                                            Load(delegate (bool completed)
                                            {
                                                IsBusyState = false;
                                            });
                                        }
                                    }, "file_delete_error_more", strNames.ToString());
                                }
                                else
                                {
                                    AsyncMessage.ShowErrorMessage(null, "profile_delete_error", strNames.ToString());
                                    Load(delegate (bool completed)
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
                // End of the recursion: an empty list reloads the data and clears the busy state
                // set by DeleteExecute.
                Load(delegate (bool completed)
                {
                    IsBusyState = false;
                });
            }
        }

        /// <summary>
        /// ユーザー削除コマンドが実行できるかどうか判定する
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public bool DeleteCanExecute(Object parameter)
        {
            // Deletion needs only a selected item on the passed VM. Unlike edit and copy, multiple
            // rows are allowed.
            bool hr = true;
            if (parameter == null)
            {
                hr = false;
            }
            else
            {
                ColorReplaceVM vm = (ColorReplaceVM)parameter;
                hr = vm.SelectedItem != null;
            }
            return hr;
        }
        #endregion

        #region コピーコマンド
        /// <summary>
        /// コピーコマンド
        /// </summary>
        public RelayCommand<ColorReplaceVM> CopyCommand
        {
            get { return _copyCommand; }
        }

        /// <summary>
        /// 色変換コピーコマンドの実行イベント
        /// </summary>
        /// <param name="parameter"></param>
        public void CopyExecute(Object parameter)
        {
            // Gathers the selected rows, using display names for the console log.
            List<string> copyNameList = new List<string>();
            List<ProFileItemModel> copyList = new List<ProFileItemModel>();
            for (int i = 0; i < this.SelectedListItems.Count; i++)
                                                           {
                copyList.Add((ProFileItemModel)SelectedListItems[i]);
                copyNameList.Add(((ProFileItemModel)SelectedListItems[i]).DisplayName);
            }

            string names = CmsCommonUtils.SetConsoleLogNames(copyNameList);
            ConsoleLogGenerator.Current.AddLog(ConsoleLogType.COPY_COLORREPLACE, names);
             NameList.Clear();
            // CopyFiles reports OK only when its dialog closes with a true result. The reload then
            // reselects the names held in NameList.
            CopyFiles(copyList, delegate (ServiceResult result)
            {
                if (result == ServiceResult.OK)
                {
                    Model.Load(delegate (bool completed)
                    {
                        PitchOnSelectedItems(NameList);
                    });
                }
            });
        }

        /// <summary>
        /// 新しい名前を作成
        /// </summary>
        /// <param name="selectedItemName">複製対象名前</param>
        private void CreateCopyName(string selectedItemName)
        {
            // Builds the first candidate name from a resource format and the source name, then
            // FindName makes it unique.
            string copyName = string.Format(Foundation.Resources.Messages.ApplicationStrings.jobRes_copyName, selectedItemName);
            FindName(ColorReplaceCollection, selectedItemName, copyName);
        }

        /// <summary>
        /// 既存の名前の確認
        /// </summary>
        /// <param name="list">既存リスト</param>
        /// <param name="_nameKey">複製対象名前</param>
        /// <param name="_copyName">複製名前</param>
        private void FindName(ObservableCollection<ProFileItemModel> list, string _nameKey, string _copyName)
        {
            // Repeats a full scan until no existing Name equals the candidate (ordinal,
            // case-sensitive). Each clash switches to the numbered format with the next counter
            // and restarts the scan. If the first candidate and its counter-1 variant both exist,
            // the result uses counter 2.
            bool retry = false;
            int count = 1;
            do
            {
                retry = false;
                for (int i = 0; i < list.Count; i++)
                {
                    if (_copyName.Equals(list[i].Name))
                    {
                        _copyName = string.Format(Foundation.Resources.Messages.ApplicationStrings.jobRes_copyName2, _nameKey, count);
                        count++;
                        retry = true;
                        break;
                    }
                }
            } while (retry);

            CopyName = _copyName;
        }

        /// <summary>
        /// 色変換ファイルをコピーする。
        /// </summary>
        /// <param name="copyList">複製する複数ファイル（コピー元とコピー先）</param>
        /// <param name="completeCallback"></param>
        private void CopyFiles(List<ProFileItemModel> copyList, Action<ServiceResult> completeCallback)
        {
            // Only the first entry is copied, so copyList must not be empty. CopyCanExecute limits
            // the selection to one row.
            CopySingleFile_CMS(copyList[0], completeCallback);
        }

        /// <summary>
        /// col 色変換ファイルのコピー
        /// </summary>
        /// <param name="e">複製元(Formの場合、プロファイルの名前と複製対象のファイル名と合わせて一つのリスト)</param>
        /// <param name="completeCallback">変換の成否によって、次のCCMの処理を制御するコールバック</param>
        private void CopySingleFile_CMS(ProFileItemModel e, System.Action<ServiceResult> completeCallback)
        {
            // Computes the proposed destination name into CopyName before building the copy
            // request.
            CreateCopyName(e.Name);
            CMSCopyModel model = new CMSCopyModel();
            model.SrcRscName = e.Name;
            model.DstRscName = CopyName;
            model.Comment = e.Comment;
            model.LogType = ConsoleLogType.COPY_COLORREPLACE;
            model.ProfileName = "ColorReplaceProfile";
            // The dialog receives the server copy method through the model, together with the
            // source name, the destination name and the comment.
            model.serviceMethod = ResourceProxy.CopyColorSubstData;
            ResourceCopyFactory factory = new ResourceCopyFactory();
            // completeCallback is called only for a true dialog result. Cancelling or closing with
            // no result calls nothing, so no reload follows.
            factory.CloseHandler += (s, _e) =>
            {
                if (factory.DialogView.DialogResult.HasValue)
                {
                    if (factory.DialogView.DialogResult.Value)
                    {
                        completeCallback(ServiceResult.OK);
                    }
                }
            };
            factory.ShowDialog(Foundation.Resources.Messages.ApplicationStrings.colorReplaceCopy_title, model);
        }

        /// <summary>
        /// 色変換コピーコマンドが実行できるかどうか判定する
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public bool CopyCanExecute(Object parameter)
        {
            // Same rule as EditCanExecute: one selected item and a non-null parameter.
            if (parameter == null || SelectedItem == null)
            {
                return false;
            }
            if (SelectedListItems != null && SelectedListItems.Count > ONE_ITEM)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region インポートコマンド
        /// <summary>
        /// インポートコマンド
        /// </summary>
        public RelayCommand<ColorReplaceVM> ImportCommand
        {
            get { return _importCommand; }
        }

        /// <summary>
        /// インポートコマンドの実行イベント
        /// </summary>
        /// <param name="parameter"></param>
        public void ImportExecute(Object parameter)
        {
            // After the import dialog, the list is reloaded through Load rather than Model.Load.
            ColorReplaceProfImportFactory factory = new ColorReplaceProfImportFactory();

            factory.ShowDialog(delegate (string result, object nameList)
            {
                Load(delegate (bool completed)
                {
                    // The dialog's second value is the list of imported names. One name selects a
                    // single row; several go through PitchOnSelectedItems, which also raises
                    // OnSelectedItemsChanged.
                    if (nameList != null)
                    {
                        List<string> Select = (List<string>)nameList;
                        if (Select.Count == 1)
                        {
                            PitchOnSelectedItem(Select[0]);
                        }
                        else if (Select.Count > 1)
                        {
                            PitchOnSelectedItems(Select);
                        }
                    }
                });
            });
        }
        /// <summary>
        /// インポートコマンドが実行できるかどうか判定する
        /// </summary>      
        public bool ImportCanExecute(Object parameter)
        {
            return true;
        }
        #endregion

        #region エクスポートコマンド
        /// <summary>
        /// エクスポートコマンド
        /// </summary>
        public RelayCommand<ColorReplaceVM> ExportCommand
        {
            get { return _exportCommand; }
        }

        /// <summary>
        /// エクスポートコマンドの実行イベント
        /// </summary>
        /// <param name="parameter"></param>
        public void ExportExecute(Object parameter)
        {   
            // Exports every item in the multi-selection, using the first device in
            // Framework.Printer.DeviceInfo.Items. That collection must not be empty.
            ColorReplaceProfExportFactory factory = new ColorReplaceProfExportFactory(SelectedListItems.OfType<ProFileItemModel>().ToList(), Framework.Printer.DeviceInfo.Items[0].Id);

            // The reload callback does nothing further, so export leaves the selection as the
            // reload leaves it.
            factory.ShowDialog(delegate (string result, object dict)
            {
                Model.Load(delegate (bool completed)
                {

                });
            });
        }

        /// <summary>
        /// エクスポートコマンドが実行できるかどうか判定する
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public bool ExportCanExecute(Object parameter)
        {
            // Reads Model.SelectedItem, which the SelectedItem setter keeps in step. There is no
            // count limit, because export takes the whole multi-selection.
            if (parameter == null || Model.SelectedItem == null)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region 更新コマンド
        /// <summary>
        /// 更新コマンド
        /// </summary>
        public RelayCommand<ColorReplaceVM> RefreshCommand
        {
            get { return _refreshCommand; }
        }

        /// <summary>
        /// ユーザー更新コマンドの実行イベント
        /// </summary>
        /// <param name="parameter"></param>
        public void RefreshExecute(Object parameter)
        {

            // Reloads with an empty callback, so no selection is restored after the refresh.
            Model.Load(delegate (bool completed)
            {

            });

        }

        /// <summary>
        /// ユーザー更新コマンドが実行できるかどうか判定する
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public bool RefreshCanExecute(Object parameter)
        {
            return true;
        }
        #endregion
        #region TopMotion

        /// <summary>
        /// Matches case-insensitively by upper-casing both names, so "abc" selects "ABC". Each
        /// non-matching item before the match sets SelectedItem to null. A name that is not found
        /// therefore leaves nothing selected, unless the collection is empty, in which case the
        /// selection is unchanged.
        /// </summary>
        public void SetSelectedItem(string name)
        {
            foreach (ProFileItemModel models in this.ColorReplaceCollection)
            {
                if (name.ToUpper().Equals(models.Name.ToUpper()))
                {
                    SelectedItem = models;
                    SetAllCommands();
                    break;
                }
                else
                {
                    SelectedItem = null;
                }
            }
        }

        /// <summary>
        /// Sets the list before the count. The list setter reloads the attribute panel from the
        /// current SelectedItem, and the count setter re-evaluates the commands only when the count
        /// differs.
        /// </summary>
        public void SetSelectedItems(IList selects)
        {
            SelectedListItems = selects;
            SelectedItemsCount = selects.Count;
        }

        /// <summary>
        /// インポート画面で選択した色変換ファイルを、ColorReplaceList[MST画面]で選択状態にする
        /// </summary>
        /// <param name="name">色変換ファイル名</param>
        public void PitchOnSelectedItem(string name)
        {
            // Uses an exact, case-sensitive match. A missing name leaves the current selection
            // untouched.
            foreach (ProFileItemModel compositeModels in ColorReplaceCollection)
            {
                if (name.Equals(compositeModels.Name))
                {
                    SelectedItem = compositeModels;
                    break;
                }
            }
        }

        /// <summary>
        /// Consumes nameList and matches each collection item at most once, stopping early once
        /// every name is found. For nameList [B, A] over items [A, B, C], newSelect becomes [A, B]
        /// and SelectedItem becomes B. The event carries every match so the view can apply the
        /// multi-selection.
        /// </summary>
        public void PitchOnSelectedItems(List<string> nameList)
        {
            List<ProFileItemModel> newSelect = new List<ProFileItemModel>();
            foreach (ProFileItemModel compositeModels in this.ColorReplaceCollection)
            {
                if (nameList.Count == 0)
                {
                    break;
                }
                foreach (string name in nameList)
                {
                    if (compositeModels.Name.Equals(name))
                    {
                        newSelect.Add(compositeModels);
                        nameList.Remove(name);
                        break;
                    }
                }
            }

            if (newSelect.Count > 0)
            {
                SelectedItem = newSelect[newSelect.Count - 1];
                OnSelectedItemsChanged(this, new LayoutItemOrderChangedEventArgs() { MovedItemd = newSelect });
            }
        }
        #endregion
        /// <summary>
        /// 各ボタンのCommand情報設定する。
        /// </summary>       
        private void SetAllCommands()
        {
            // Null checks are needed because some command fields are not created for every caller.
            // New, import and refresh are left out because their CanExecute methods return true
            // unconditionally.
            if (_editCommand != null)
            {
                _editCommand.RaiseCanExecuteChanged();
            }
            if (_deleteCommand != null)
            {
                _deleteCommand.RaiseCanExecuteChanged();
            }
            if (_copyCommand != null)
            {
                _copyCommand.RaiseCanExecuteChanged();
            }
            if (_exportCommand != null)
            {
                _exportCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// 属性ダイアログを表示
        /// </summary>
        public void ShowPropDialog()
        {
            // Opens the attribute dialog in edit mode like EditExecute, but without its CanExecute
            // check, so SelectedItem may be null here.
            ColorReplacePropFactory factory = new ColorReplacePropFactory(
                true, SelectedItem, Model.IsLocalDataMode, _fromPage, Model.ProfileName, Model.ProfileType, Model.SpotColorCorrectionIntent
            );
            factory.ShowDialog(delegate (string result, object dict)
            {
                // Reloads after the dialog and reselects by the returned name, if one was
                // returned.
                Model.Load(delegate (bool completed)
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
