/*
 * A view model that lists spot colors grouped by category, with a keyword filter that runs after a
 * delay. The constructor stores the model and calls InitData, which fetches the categories through
 * ResourceProxy and puts a synthetic "all" entry first. InitData then assigns the default category
 * to SelectedCategory, whose setter requests the color list and fills both the origin and the
 * current collection. Typing into InputKeyword restarts a timer; when it fires,
 * SpotColorApplyFilter rebuilds the current collection from the origin collection. The visibility
 * properties combine logon authority with dialog mode, and setting SpotColorFileCount also
 * recomputes SpotColorCount.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ViewModels;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.SpotColor.Models;
using VELDEVAN.Services;
using VELDEVAN.Framework;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Cms.ViewModels
{
    public partial class SpotColorManagerVM : ListViewModel<SpotColorManagerModel, SpotColorListItemModel>
    {

        /// <summary>
        /// Typed reference to the model passed to the base constructor; it holds the categories,
        /// the category-name dictionaries and both spot color collections used below.
        /// </summary>
        private SpotColorManagerModel model;
        /// <summary>
        /// Starts empty rather than null, because the InputKeyword setter calls Equals on it.
        /// </summary>
        private string _inputKeyword = string.Empty;
        /// <summary>
        /// Created lazily by DelayedSearch and reused for every later keystroke.
        /// </summary>
        private DispatcherTimer _timer;
        /// <summary>
        /// Quiet period in milliseconds between the last keyword change and the filter run.
        /// </summary>
        public const int SEARCH_DELAY_MILLISECONDS = 500;

        private int _selectedItemsCount = 0;

        /// <summary>
        /// Starts with a count of 0 so the label shows before the first list response arrives.
        /// </summary>
        private string _spotColorFileCount = string.Format(ApplicationStrings.qwert_name_nums, 0); 

        /// <summary>
        /// Built the same way as the SpotColorFileCount setter builds it, so an empty list shows
        /// the same text before and after loading.
        /// </summary>
        private string _spotColorCount = string.Format(ApplicationStrings.colorRes_composite_lbl, ApplicationStrings.spotColorManager_colorReplace_title, "0" + ApplicationStrings.common_resource_count_lbl); 

        private bool _isDialog = false;
        /// <summary>
        /// Set once in the constructor; in dialog mode the command panel is hidden and the
        /// selection-only controls are shown.
        /// </summary>
        public System.Windows.Visibility CommandPanelVisibility
        {
            get {
                return _isDialog ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Each authority-based property collapses when the logon state lacks its key, and
        /// otherwise defers to CommandPanelVisibility, so a permitted command is still hidden in
        /// dialog mode.
        /// </summary>
        public System.Windows.Visibility IsNewVisible
        {
            get
            {
                if (!VELDEVAN.Foundation.SystemState.LogonState.HasAuthority("SpotColorManagerView_New"))
                {
                    return Visibility.Collapsed;
                }
                return this.CommandPanelVisibility;
            }
        }

        public System.Windows.Visibility IsEditVisible
        {
            get
            {
                if (!VELDEVAN.Foundation.SystemState.LogonState.HasAuthority("SpotColorManagerView_Edit"))
                {
                    return Visibility.Collapsed;
                }
                return this.CommandPanelVisibility;
            }
        }

        public System.Windows.Visibility IsReferenceVisible
        {
            get
            {
                if (!VELDEVAN.Foundation.SystemState.LogonState.HasAuthority("SpotColorManagerView_Reference"))
                {
                    return Visibility.Collapsed;
                }
                return this.CommandPanelVisibility;
            }
        }

        public System.Windows.Visibility IsDeleteVisible
        {
            get
            {
                if (!VELDEVAN.Foundation.SystemState.LogonState.HasAuthority("SpotColorManagerView_Delete"))
                {
                    return Visibility.Collapsed;
                }
                return this.CommandPanelVisibility;
            }
        }

        public System.Windows.Visibility IsPaletVisible
        {
            get
            {
                if (!VELDEVAN.Foundation.SystemState.LogonState.HasAuthority("SpotColorManagerView_Palet"))
                {
                    return Visibility.Collapsed;
                }
                return this.CommandPanelVisibility;
            }
        }

        public System.Windows.Visibility IsChartPrintVisible
        {
            get
            {
                if (!VELDEVAN.Foundation.SystemState.LogonState.HasAuthority("SpotColorManagerView_ChartPrint"))
                {
                    return Visibility.Collapsed;
                }
                return this.CommandPanelVisibility;
            }
        }

        public System.Windows.Visibility IsRevertStandardVisible
        {
            get
            {
                if (!VELDEVAN.Foundation.SystemState.LogonState.HasAuthority("SpotColorManagerView_RevertStandard"))
                {
                    return Visibility.Collapsed;
                }
                return this.CommandPanelVisibility;
            }
        }

        public System.Windows.Visibility IsPreferencesVisible
        {
            get
            {
                if (!VELDEVAN.Foundation.SystemState.LogonState.HasAuthority("SpotColorManagerView_Preferences"))
                {
                    return Visibility.Collapsed;
                }
                return this.CommandPanelVisibility;
            }
        }

        public System.Windows.Visibility IsTintCurveVisible
        {
            get
            {
                if (!VELDEVAN.Foundation.SystemState.LogonState.HasAuthority("SpotColorManagerView_TintCurve"))
                {
                    return Visibility.Collapsed;
                }
                return this.CommandPanelVisibility;
            }
        }

        /// <summary>
        /// Unlike the other authority properties, this one ignores dialog mode; it is hidden only
        /// by missing authority or when opened from a job property page.
        /// </summary>
        public System.Windows.Visibility IsReLoadVisible
        {
            get
            {
                if (!VELDEVAN.Foundation.SystemState.LogonState.HasAuthority("SpotColorManagerView_ReLoad"))
                {
                    return Visibility.Collapsed;
                }
                if (IsFromPage == WHERE_FROM_ENUM.JOBPROPERTY)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        /// <summary>
        /// The reverse of CommandPanelVisibility: visible only in dialog mode, and always collapsed
        /// when opened from a job property page.
        /// </summary>
        public System.Windows.Visibility CommandVisibility {
            get {
                if (IsFromPage == WHERE_FROM_ENUM.JOBPROPERTY)
                {
                    return Visibility.Collapsed;
                }
                return _isDialog ? Visibility.Visible : Visibility.Collapsed; 
            }
        }
        /// <summary>
        /// Returns Collapsed for every state, so the file-count label is never shown.
        /// </summary>
        public System.Windows.Visibility SpotColorFileCountVisibility {
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// A dialog allows one selected row; the normal view allows multi-row selection.
        /// </summary>
        public System.Windows.Controls.DataGridSelectionMode IsExtended {
            get { return _isDialog ? System.Windows.Controls.DataGridSelectionMode.Single : System.Windows.Controls.DataGridSelectionMode.Extended; }
        }

        public ObservableCollection<SpotColorCategoryItemModel> SpotColorCategoryAllInfo
        {
            get { return model.SpotColorCategoryAllInfo; }
            set { model.SpotColorCategoryAllInfo = value; OnPropertyChanged("SpotColorCategoryAllInfo"); }
        }

        public SpotColorCategoryItemModel SelectedCategoryItem
        {
            get { return model.SelectedCategoryItem; }
            set { model.SelectedCategoryItem = value; OnPropertyChanged("SelectedCategoryItem"); }
        }

        /// <summary>
        /// Setting a category clears the keyword, rebuilds the request parameters from the stored
        /// preferences, and reloads the list for that category, or for every category when the
        /// "all" value is chosen.
        /// </summary>
        public string SelectedCategory
        {
            get { return model.SelectedCategory; }
            set
            {
                model.SelectedCategory = value;
                // If the keyword was not empty, this schedules a delayed filter;
                // model.SelectedCategory is already updated, so that filter uses the new category.
                InputKeyword = string.Empty;
                if (value != null)
                {
                    PropDict propInfo = new PropDict();
                    propInfo.Add<string>("Print", AppSettings.Current.PreferencesPrinter);
                    // The stored color mode must be an integer string, because int.Parse throws
                    // FormatException on anything else.
                    propInfo.Add<int>("ColorMode", int.Parse(AppSettings.Current.PreferencesColorMode));
                    string profileText = AppSettings.Current.PreferencesProfileText;
                    char o = '-';
                    // The text is split at its first hyphen, and the part after it starts two
                    // characters later, skipping the hyphen and the character after it; for "ABC -
                    // XYZ", gap is 4, ProfileType is "ABC" and ProfileName is Substring(6), "XYZ".
                    if (profileText != null && !"".Equals(profileText) && profileText.Split(new char[] { o }).Length >= 2)
                    {
                        int gap = profileText.IndexOf(o);
                        string profilePre = profileText.Substring(0, gap);
                        string profileAfter = profileText.Substring(gap + 2);
                        propInfo.Add<string>("ProfileType", profilePre.Trim());
                        propInfo.Add<string>("ProfileName", profileAfter.Trim());
                    }
                    else
                    {
                        propInfo.Add<string>("ProfileType", string.Empty);
                        propInfo.Add<string>("ProfileName", string.Empty);
                    }
                    propInfo.Add<int>("Intent", AppSettings.Current.SpotColorPreferencesIntent);

                    // Any nonzero startup type makes the request ask for IsWithoutDelete.
                    if (this.model.startupType != 0)
                    {
                        propInfo.Set<bool>("IsWithoutDelete", true);
                    }else
                    {
                        propInfo.Set<bool>("IsWithoutDelete", false);
                    }

                    // Earlier selections wrote the keys CategoryName0 to CategoryName(n-1) with no
                    // gaps, so removing by index up to the current Length clears them all before
                    // new keys are written.
                    int count = model.categoryNameProp.Length;
                    for (int j = 0; j < count; j++)
                    {
                        model.categoryNameProp.Remove("CategoryName" + j.ToString());
                    }

                    // For "all", every raw category name collected by InitData is copied in the
                    // same index order, including hidden categories; any other value sends that
                    // single category as CategoryName0.
                    if (value.Equals(ApplicationStrings.spotColorManager_Category_All_Selected_Value))
                    {
                        for (int j = 0; j < model.categoryNameAll.Length; j++)
                        {
                            model.categoryNameProp.Set<string>("CategoryName" + j.ToString(), model.categoryNameAll.Get<string>("CategoryName" + j.ToString()));
                        }
                    }
                    else
                    {
                        model.categoryNameProp.Set<string>("CategoryName0", value);
                    }

                    propInfo.Set<PropDict>("CategoryNameProp", model.categoryNameProp);
                    ResourceProxy.GetCmsSpotGetAllListData(propInfo,
                        (result, aryOrigin) =>
                        {
                            // Rows with an empty SpotColorName are dropped. The same item
                            // instances go into both collections, so the filter can later rebuild
                            // the current list from the origin list without reloading.
                            if (result == ServiceResult.OK)
                            {
                                // リソース配列から田を格納するTintCurveNameを取得する
                                string tintCurveName = ((PropDict)aryOrigin.item[0]).Get<string>("TintCurveName");

                                model.SpotColorCurrentCollection.Clear();
                                model.SpotColorOriginCollection.Clear();

                                // 先頭要素は１つ目はリソース数、2つ目以降がリソースの配列なので先頭要素を飛ばして生成を行う
                                for (int i = 1; i < aryOrigin.Length; i++)
                                {
                                    // ItemModel内でPropDictから格納するべきデータはModel側で取得するようにした
                                    SpotColorListItemModel item = new SpotColorListItemModel((PropDict)aryOrigin.item[i], tintCurveName);
                                    if (!string.Empty.Equals(item.SpotColorName))
                                    {
                                        model.SpotColorCurrentCollection.Add(item);
                                        model.SpotColorOriginCollection.Add(item);
                                    }
                                }

                                // Setting this label also recomputes SpotColorCount from the new
                                // current collection.
                                SpotColorFileCount = string.Format(ApplicationStrings.qwert_name_nums, model.SpotColorCurrentCollection.Count.ToString());
                            }
                            else if (result == ServiceResult.ERROR_RESOURCE_PREFERENTIAL_WRONG)
                            {
                                //デフォルトのカラーチップ
                                AppSettings.Current.PreferencesProfileText = string.Empty;
                                // When the stored preference profile is rejected, the saved
                                // profile is reset to the default, and the captured propInfo is
                                // changed to match before the retry.
                                AppSettings.Current.PreferencesProfileValue = "DEFAULT";
                                propInfo.Set<string>("ProfileType", string.Empty);
                                propInfo.Set<string>("ProfileName", string.Empty);
                                propInfo.Set<bool>("IsWithoutDelete", true);

                                // The retry reuses the same propInfo and runs only after the user
                                // confirms the warning; a non-OK retry result leaves both
                                // collections as they were.
                                AsyncMessage.ShowWarningMessage(
                                    (sender, erg) =>
                                    {
                                        if (erg.result == AsyncMessageResult.OK)
                                        {
                                            ResourceProxy.GetCmsSpotGetAllListData(propInfo,
                                            (ret, arry) =>
                                            {
                                                if (ret == ServiceResult.OK)
                                                {
                                                    // リソース配列から田を格納するTintCurveNameを取得する
                                                    string tintCurveName = ((PropDict)arry.item[0]).Get<string>("TintCurveName");

                                                    model.SpotColorCurrentCollection.Clear();
                                                    model.SpotColorOriginCollection.Clear();

                                                    // 先頭要素は１つ目はリソース数、2つ目以降がリソースの配列なので先頭要素を飛ばして生成を行う
                                                    for (int i = 1; i < arry.Length; i++)
                                                    {
                                                        // ItemModel内でPropDictから格納するべきデータはModel側で取得するようにした
                                                        SpotColorListItemModel item = new SpotColorListItemModel((PropDict)arry.item[i], tintCurveName);
                                                        if (!string.Empty.Equals(item.SpotColorName))
                                                        {
                                                            model.SpotColorCurrentCollection.Add(item);
                                                            model.SpotColorOriginCollection.Add(item);
                                                        }
                                                    }

                                                    SpotColorFileCount = string.Format(ApplicationStrings.qwert_name_nums, model.SpotColorCurrentCollection.Count.ToString());
                                                }
                                            });
                                        }
                                    }, AsyncMessageButton.OK_BTN, "spotColor_preference_notExist_error"); 
                            }

                            // Raised after every response, whatever the result, so bindings
                            // re-read the selection after the list is replaced.
                            this.OnPropertyChanged("SelectedListItem");
                        });
                }
                // Raised directly in the setter, separately from the request callback.
                this.OnPropertyChanged("SelectedCategory");
                this.OnPropertyChanged("SpotColorFileCount");
            }
        }

        /// <summary>
        /// Compares names without regard to case by upper-casing both sides, and stops at the first
        /// match. Each non-matching item passed before it clears the selection, so no match leaves
        /// SelectedListItem null; an empty collection leaves it unchanged.
        /// </summary>
        public void SetSelectedItem(String name) {
            foreach (var i in this.SpotColorCurrentCollection)
            {
                if (name.ToUpper().Equals(i.SpotColorName.ToUpper()))
                {
                    this.SelectedListItem = i;
                    this.SetCommandsSelectable();

                    return;
                }
                else {
                    this.SelectedListItem = null;
                }
            }
        }

        /// <summary>
        /// Every assignment refreshes the command states before notifying the view.
        /// </summary>
        public ItemModel SelectedListItem
        {
            get { return model.SelectedListItem; }
            set
            {
                model.SelectedListItem = value;
                SetCommandsSelectable();
                this.OnPropertyChanged("SelectedListItem");
            }
        }

        public System.Collections.IList SelectedListItems {
            get { return model.SelectedListItems; }
            set { model.SelectedListItems = value; }
        }

        /// <summary>
        /// Commands are re-evaluated only when the count actually changes.
        /// </summary>
        public int SelectedItemsCount {
            get { return _selectedItemsCount; }
            set { if (!_selectedItemsCount.Equals(value)) { _selectedItemsCount = value; SetCommandsSelectable(); OnPropertyChanged("SelectedItemsCount"); } }
        }

        public string InputKeyword
        {
            get { return _inputKeyword; }
            // Only a real change notifies the view and restarts the delayed search.
            set { if(!_inputKeyword.Equals(value)){ _inputKeyword = value; OnPropertyChanged("InputKeyword"); DelayedSearch(); } }
        }

        /// <summary>
        /// The unfiltered list from the last load; SpotColorApplyFilter reads it and never changes
        /// it.
        /// </summary>
        public ObservableCollection<SpotColorListItemModel> SpotColorOriginCollection
        {
            get { return model.SpotColorOriginCollection; }
            set { model.SpotColorOriginCollection = value; OnPropertyChanged("SpotColorOriginCollection"); }
        }

        /// <summary>
        /// Replacing the collection raises the label notifications but does not recompute the label
        /// text, which happens only through the SpotColorFileCount setter.
        /// </summary>
        public ObservableCollection<SpotColorListItemModel> SpotColorCurrentCollection {
            get { return model.SpotColorCurrentCollection; }
            set { 
                model.SpotColorCurrentCollection = value;
                OnPropertyChanged("SpotColorCurrentCollection");
                OnPropertyChanged("SpotColorFileCount");
                OnPropertyChanged("SpotColorCount");
            }
        }

        /// <summary>
        /// The setter ignores the passed value when building SpotColorCount and uses the current
        /// collection's count, so callers set this after the collection has changed.
        /// </summary>
        public string SpotColorFileCount
        {
            get { return _spotColorFileCount; }
            set
            {
                _spotColorFileCount = value;
                OnPropertyChanged("SpotColorFileCount");
                this.SpotColorCount = string.Format(ApplicationStrings.colorRes_composite_lbl, ApplicationStrings.spotColorManager_colorReplace_title, SpotColorCurrentCollection.Count.ToString() + ApplicationStrings.common_resource_count_lbl); 
            }
        }

        /// <summary>
        /// ダイアログで使われているか
        /// </summary>
        public bool ForDialog
        {
            get { return _isDialog; }
        }

        /// <summary>
        /// スポットカラーのプロパティ情報
        /// </summary>
        public SpotColorPropInfoVM SpotColorPropInfo {
            get{return _model.SpotColorPropInfo;}
            set{_model.SpotColorPropInfo = value;}
        }

        [DependentProperty("SpotColorFileCount")]
        public string SpotColorCount
        {
            get { return _spotColorCount; }
            set 
            {
                _spotColorCount = value;
                OnPropertyChanged("SpotColorCount"); 
            }
        }
        
        private bool _resourceExpanded = true;
            
        public bool ResourceExpanded
        {
            get { return _resourceExpanded; }
            set { _resourceExpanded = value; OnPropertyChanged("ResourceExpanded"); }
        }

        private System.Windows.Visibility _resPropPane;

        /// <summary>
        /// Local data mode forces the pane closed; the stored value is kept and returned again once
        /// that mode is off.
        /// </summary>
        public System.Windows.Visibility ResPropPane
        {
            get
            {
                return (IsLocalDataMode) ? Visibility.Collapsed : _resPropPane;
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
                return Model.IsLocalDataMode;
            }
            set
            {
                Model.IsLocalDataMode = value;
            }
        }

        private VELDEVAN.ResourceManager.Cms.Models.WHERE_FROM_ENUM _isFromPage = WHERE_FROM_ENUM.OTHER;
        /// <summary>
        /// Defaults to OTHER; JOBPROPERTY hides the reload command and the dialog command area.
        /// </summary>
        public VELDEVAN.ResourceManager.Cms.Models.WHERE_FROM_ENUM IsFromPage
        {
            get { return _isFromPage; }
            set { _isFromPage = value; }
        }

        #region BusyState
        /// <summary>
        /// 処理中かどうか
        /// </summary>
        private bool _isBusyState = false;

        /// <summary>
        /// 処理中かどうかを取得・設定します.
        /// </summary>
        public bool IsBusyState
        {
            get { return _isBusyState; }
            set
            {
                if (_isBusyState != value)
                {
                    _isBusyState = value;
                    OnPropertyChanged("IsBusyState");
                }
            }
        }

        private bool _isIndeterminateBusyState = true;
        public bool IsIndeterminateBusyState
        {
            get { return _isIndeterminateBusyState; }
            set
            {
                if (_isIndeterminateBusyState != value)
                {
                    _isIndeterminateBusyState = value;
                    OnPropertyChanged("IsIndeterminateBusyState");
                }
            }
        }

        private int _busyStateProgressValue = 0;
        /// <summary>
        /// Also raises BusyStateText, because the progress text includes this value.
        /// </summary>
        public int BusyStateProgressValue
        {
            get { return _busyStateProgressValue; }
            set
            {
                if (_busyStateProgressValue != value)
                {
                    _busyStateProgressValue = value;
                    OnPropertyChanged("BusyStateProgressValue");
                    OnPropertyChanged("BusyStateText");
                }
            }
        }

        private string _busyStateText = null;
        /// <summary>
        /// In indeterminate mode the text is returned as it is. Otherwise it is a format string
        /// with the progress in place of {0}: with custom text "{0}%" and progress 40, the result
        /// is "40%". With no custom text, the default wait or progress label is used.
        /// </summary>
        public string BusyStateText
        {
            get
            {
                if (_busyStateText != null)
                {
                    return _isIndeterminateBusyState ? _busyStateText : string.Format(_busyStateText, _busyStateProgressValue);
                }
                else
                {
                    return _isIndeterminateBusyState ? ApplicationStrings.dialogView_busyIndicator_wait_lbl : string.Format(ApplicationStrings.dialogView_busyIndicator_progress_lbl, _busyStateProgressValue);
                }
            }
            set
            {
                if (_busyStateText != value)
                {
                    _busyStateText = value;
                    OnPropertyChanged("BusyStateText");
                }
            }
        }
        #endregion BusyState

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">モデルインスタンス</param>
        public SpotColorManagerVM(SpotColorManagerModel model, bool isDialog)
            : base(model)
        {
            // The field must be set before InitData, because InitData's callback and the
            // SelectedCategory setter read this.model.
            this.model = model;
            this._isDialog = isDialog;
            InitData();
            // A login refresh event reloads the list through SColorListRefresh.
            ServiceLocator.Event.AddEventHandler("SColor_LogIn_Refresh", SColorListRefresh);

            // The authority-based visibility getters read the logon state on each call, so any
            // logon change re-raises all ten of them.
            SystemState.LogonState.PropertyChanged += (sender, e) =>
            {
                this.OnPropertyChanged("IsNewVisible");
                this.OnPropertyChanged("IsEditVisible");
                this.OnPropertyChanged("IsReferenceVisible");
                this.OnPropertyChanged("IsDeleteVisible");
                this.OnPropertyChanged("IsPaletVisible");
                this.OnPropertyChanged("IsChartPrintVisible");
                this.OnPropertyChanged("IsRevertStandardVisible");
                this.OnPropertyChanged("IsPreferencesVisible");
                this.OnPropertyChanged("IsTintCurveVisible");
                this.OnPropertyChanged("IsReLoadVisible");  
            };
        }

        /// <summary>
        /// Updates the label from the current count at once, then reloads through the model and
        /// updates the label again when loading completes.
        /// </summary>
        public void SColorListRefresh(ServerEventArgs e)
        {
            SpotColorFileCount = string.Format(ApplicationStrings.qwert_name_nums, model.SpotColorCurrentCollection.Count.ToString());
            model.LoadAsync(completed =>
            {
                SpotColorFileCount = string.Format(ApplicationStrings.qwert_name_nums, model.SpotColorCurrentCollection.Count.ToString());
            });
        }

        private void InitData()
        {
            // Bindings get an empty collection first; it is filled only when the service returns
            // OK.
            this.SpotColorCategoryAllInfo = new ObservableCollection<SpotColorCategoryItemModel>();

            // 担当のプロキシを通じて、サービスを呼び出す。      
            PropDict comProDict = new PropDict();
            ResourceProxy.GetSpotColorAllInfoListData(comProDict,
            (result, array) =>
            {
                if (result == ResourceResult.OK)
                {
                    // カテゴリ情報の初期化
                    this.SpotColorCategoryAllInfo.Clear();

                    // カテゴリ情報配列のサイズが0なら以降の処理は不要
                    if (array.Length != 0)
                    {
                        // The synthetic "all" entry goes first and is marked with
                        // SelectedCategoryType 4, which GetCategoryList uses to leave it out.
                        SpotColorCategoryItemModel allSelected = new SpotColorCategoryItemModel(new PropDict());
                        allSelected.Name = ApplicationStrings.spotColorManager_Category_All_Display_Value;
                        allSelected.Value = ApplicationStrings.spotColorManager_Category_All_Selected_Value;
                        allSelected.SelectedCategoryType = 4;
                        this.SpotColorCategoryAllInfo.Add(allSelected);

                        // カテゴリ情報用のPropDictコレクションを取得し、コレクション初期化用のLambda式を用いて
                        // SpotColorCategoryItemModelコレクションを初期化する
                        // なお、この時先頭要素は先ほど追加したカテゴリ情報（全てが格納されている状態）なので格納しない
                        IEnumerable<SpotColorCategoryItemModel> spotColorNameList = array.item.Select(x => new SpotColorCategoryItemModel((PropDict)x));

                        int categoryLoopIndex = 0;
                        foreach (SpotColorCategoryItemModel model in spotColorNameList)
                        {
                            // This.model is written out because the loop variable model hides the
                            // field. Value keeps the raw name before any display renaming, and
                            // categoryNameAll stores raw names under contiguous indexes in fetched
                            // order.
                            model.Value = model.Name;
                            this.model.categoryNameAll.Set<string>("CategoryName" + categoryLoopIndex.ToString(), model.Name);
                            categoryLoopIndex++;

                            // SpotType(この属性の値によって、カテゴリ名の再翻訳が必要であるものと必要ではないものがある)が3なら再翻訳を行う
                            if (model.SpotType == 3)
                            {
                                // Only the display name changes; Value and categoryNameAll keep
                                // the raw name, so requests still use it.
                                model.Name = ApplicationStrings.spotColorManager_category_user_display_value;
                            }
                            // SpotTypeが2のカテゴリは表示しない。
                            if (model.SpotType != 2)
                            {
                                // SpotType 2 categories are left out of the list but stay in
                                // categoryNameAll, so an "all" request still includes them.
                                this.SpotColorCategoryAllInfo.Add(model);
                            }
                        }

                        // 初期化の一番最初はデフォルトカテゴリになる
                        this.SelectedCategory = ApplicationStrings.spotColorManager_Category_Dic_Selected_Value;
                    }
                }
            });
        }

        #region commands
        /// <summary>
        /// Each command is created on its first get and cached in its field; Edit, Palette, Delete
        /// and SpotRestore also receive this view model.
        /// </summary>
        NewCommandImpl _newCommand;
        public NewCommandImpl NewCommand
        {
            get { return _newCommand = (_newCommand != null) ? _newCommand : new NewCommandImpl(this.Model); }
        }
        EditCommandImpl _editCommand;
        public EditCommandImpl EditCommand
        {
            get { return _editCommand = (_editCommand != null) ? _editCommand : new EditCommandImpl(this, Model); }
        }

        PaletteCommandImpl _paletteCommand;
        public PaletteCommandImpl PaletteCommand
        {
            get { return _paletteCommand = (_paletteCommand != null) ? _paletteCommand : new PaletteCommandImpl(this, Model); }
        }

        PrintChartCommandImpl _printChartCommand;
        public PrintChartCommandImpl PrintChartCommand
        {
            get { return _printChartCommand = (_printChartCommand != null) ? _printChartCommand : new PrintChartCommandImpl(this.Model); }
        }

        DeleteCommandImpl _deleteCommand;
        public DeleteCommandImpl DeleteCommand
        {
            get { return _deleteCommand = (_deleteCommand != null) ? _deleteCommand : new DeleteCommandImpl(this, Model); }
        }

        SpotRestoreCommandImpl _spotRestoreCommand;
        public SpotRestoreCommandImpl SpotRestoreCommand
        {
            get { return _spotRestoreCommand = (_spotRestoreCommand != null) ? _spotRestoreCommand : new SpotRestoreCommandImpl(this, Model); }
        }

        SpotPrefCommandImpl _spotPrefCommand;
        public SpotPrefCommandImpl SpotPrefCommand
        {
            get { return _spotPrefCommand = (_spotPrefCommand != null) ? _spotPrefCommand : new SpotPrefCommandImpl(this.Model); }
        }

        SpotReloadCommandImpl _spotReloadCommand;
        public SpotReloadCommandImpl SpotReloadCommand
        {
            get { return _spotReloadCommand = (_spotReloadCommand != null) ? _spotReloadCommand : new SpotReloadCommandImpl(this.Model); }
        }

        HalftoneCommandImpl _halftoneCommand;
        public HalftoneCommandImpl HalftoneCommand
        {
            get { return _halftoneCommand = (_halftoneCommand != null) ? _halftoneCommand : new HalftoneCommandImpl(this.Model); }
        }
        
        /// <summary>
        /// Re-queries CanExecute on the four commands that are built with this view model, after a
        /// change of selection or selection count.
        /// </summary>
        public void SetCommandsSelectable()
        {
            _editCommand.RaiseCanExecuteChanged();
            _paletteCommand.RaiseCanExecuteChanged();
            _deleteCommand.RaiseCanExecuteChanged();
            _spotRestoreCommand.RaiseCanExecuteChanged(); 
        }


        #endregion

        /// <summary>
        /// 検索文字列の入力を待ち受けるための遅延呼び出しタイマー
        /// </summary>
        private void DelayedSearch()
        {
            // The first call creates the timer and attaches the tick handler once; later calls
            // stop it and start it again, so the filter runs 500 ms after the last keyword change.
            if (_timer == null)
            {
                _timer = new DispatcherTimer();
                _timer.Interval = new TimeSpan(0, 0, 0, 0, SEARCH_DELAY_MILLISECONDS);
                _timer.Tick += (sender, e) =>
                {
                    SpotColorApplyFilter();
                    // Stopping inside the tick makes each burst of typing run the filter once.
                    _timer.Stop();
                };
            }
            else { _timer.Stop(); }
            _timer.Start();
        }

        /// <summary>
        /// Rebuilds the current list from the origin list. Matching ignores case by upper-casing
        /// both sides, so the keyword "red" matches "RED 01", and an empty keyword matches every
        /// name.
        /// </summary>
        private void SpotColorApplyFilter()
        {
            SpotColorCurrentCollection.Clear();
            // For a specific category, items must also belong to it; for "all", only the keyword
            // applies.
            if (!ApplicationStrings.spotColorManager_Category_All_Selected_Value.Equals(model.SelectedCategory))
            {
                foreach (SpotColorListItemModel item in SpotColorOriginCollection.Where(x => x.SpotColorName.ToUpper().Contains(InputKeyword.ToUpper()) && x.SpotColorCategory == model.SelectedCategory))
                {
                    SpotColorCurrentCollection.Add(item);
                }
            }
            else
            {     
                foreach (SpotColorListItemModel item in SpotColorOriginCollection.Where(x => x.SpotColorName.ToUpper().Contains(InputKeyword.ToUpper())))
                {
                    SpotColorCurrentCollection.Add(item);
                }
            }            
            // Updates both count labels for the filtered result.
            SpotColorFileCount = string.Format(ApplicationStrings.qwert_name_nums, model.SpotColorCurrentCollection.Count.ToString());
        }

        /// <summary>
        /// ViewModelで使用しているListオブジェクトに対してフィルター処理を適用する。
        /// </summary>
        /// <returns>絞り込みの結果、表示対象であればtrue、それ以外はfalse</returns>
        public override bool FilterItem(SpotColorListItemModel item)
        {
            // The base filter lets every item through; filtering is done instead by rebuilding
            // SpotColorCurrentCollection.
            return true;
        }

        /// <summary>
        /// Replaces the factory's categories with this view's list. SpotType 3 entries are inserted
        /// at the front, so each one goes ahead of those already inserted, and entries marked
        /// SelectedCategoryType 4 are skipped. For [All, A(type 1), U(type 3), B(type 1)], where
        /// All's SpotType is not 3, the result is [U, A, B].
        /// </summary>
        public void GetCategoryList(SpotColorEditFactory factory)
        {
            factory.SpotColorCategoryAllInfo.Clear();
            foreach (SpotColorCategoryItemModel model in SpotColorCategoryAllInfo) {
                if (model.SpotType == 3)
                {
                    factory.SpotColorCategoryAllInfo.Insert(0, model);
                }
                else
                {
                    if (model.SelectedCategoryType != 4)
                    {
                        factory.SpotColorCategoryAllInfo.Add(model);
                    }
                }
            }
        }
    }
}
