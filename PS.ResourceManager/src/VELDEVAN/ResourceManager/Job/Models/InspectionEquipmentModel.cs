/*
 * Drives the inspection template tab of the job resource screen. It keeps the list of stored
 * inspection templates for the selected resource set, tracks which of them the user has selected,
 * and shows the selected template's page-by-page properties. Server refresh events and resource
 * set changes lead into JobResourceListRefresh, which reloads the list model and then either
 * reselects an item by name or clears the selection through JobRscListSelectedCount. Setting that
 * count to exactly one starts the detail path: GetJobResource, then a template request to
 * ServiceLocator.Job, then SetRecPropList to build the display rows. Apply hands the resource set
 * name and the selected template name to the factory, and the constructors reset colour tables
 * held in the shared InspectionCommon.Current.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Linq;

using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using static VELDEVAN.Services.CommonInfoEnum;

using VELDEVAN.ResourceManager.Job.InspectionEquipment;
using VELDEVAN.ResourceManager.Job.Views;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Inspection equipment model.
    /// </summary>
    public class InspectionEquipmentModel : SettingCommonModel
    {
        /**
         * @brief	Default constructor.
         */
        public InspectionEquipmentModel()
        {
            // The same type number is sent as Type in the template request and compared against
            // the id of incoming refresh events, so events for other resource types are ignored.
            JobRecType = 22;
            ResourceTitle = TabStrings.JobResource_Inspection;
            // Backing fields are written directly, bypassing the notifying setters, so no
            // PropertyChanged is raised for these starting values.
            _IsVisibleRecPropList = Visibility.Visible;
            _IsVisibleInspectionThumbNail = Visibility.Visible;
            _IsVisibleRecPropText = Visibility.Collapsed;
            _IsVisibleTemplate = Visibility.Collapsed;
            _ThumbNailHeight = 242;
            _InspectionThumbNailHeight = 242;
            // Always true in a fresh instance, so the list model is created here; Load then loads
            // this existing list model.
            if (inspectionEquipmentListModel is null)
            {
                inspectionEquipmentListModel = new InspectionEquipmentListModel(this);
            }
            // Jobリソース更新
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", new Action<ServerEventArgs>(this.JobResourceListRefresh));
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", new Action<ServerEventArgs>(this.JobResourceListCountRefresh));
            // The ResourceSetChanged subscription stores a reference to this instance in the
            // shared resource set list. RemoveEventHandler undoes all three subscriptions; until
            // it runs, refreshes keep reaching this model.
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler(this.RscSetList_ResourceSetChanged);

            // Both start at 0, so IndexString yields an empty string until a page count of at
            // least 1 is set.
            this.PageNo = 0;
            this.PageCount = 0;

            // 検査エリア色情報初期化
            InspectionCommon.Current.inspectionAreaColorArray = InspectionCommon.Current.InitAreaColor();
            // InspectionCommon.Current is shared, so each new model, whichever constructor builds
            // it, reinitialises the three area colour arrays and the area type colours for every
            // user of that object.
            InspectionCommon.Current.exclusionAreaColorArray = InspectionCommon.Current.InitAreaColor();
            InspectionCommon.Current.decodeAreaColorArray = InspectionCommon.Current.InitAreaColor();

            // エリアタイプ色情報初期化
            InspectionCommon.Current.InitAreaTypeColor();

            // 図形の余白距離初期化
            InspectionCommon.Current.SetShapeMargin();

            // The list belongs to this instance, so these four entries are added once per model:
            // an empty entry at index 0, then the inspection, exclusion and decode variable labels
            // at indexes 1 to 3.
            VariableCollection.Add("");
            VariableCollection.Add(ApplicationStrings.Variable_Inspection);
            VariableCollection.Add(ApplicationStrings.Variable_Exclusion);
            VariableCollection.Add(ApplicationStrings.Variable_InspectionDecode);
        }

        /**
         * @brief	Constructor that takes a factory for creating the inspection equipment.
         *
         * @param 	inspectionEquipmentFactory	Factory for creating the inspection equipment.
         * @param 	bMode						(Optional) True to mode.
         */
        public InspectionEquipmentModel(InspectionEquipmentFactory inspectionEquipmentFactory, bool bMode = false)
        {
            // Unlike the default constructor, this one does not create the list model (Load
            // creates it on first use) and does not call SetShapeMargin. It stores the factory
            // that Apply uses and starts outside edit mode.
            JobRecType = 22;

            this.IsLocalDataMode = bMode;

            ResourceTitle = TabStrings.JobResource_Inspection;

            _IsVisibleRecPropList = Visibility.Visible;
            // In local data mode the template thumbnail is hidden; the rest of the setup is the
            // same in both modes.
            if (!this.IsLocalDataMode)
            {
                _IsVisibleInspectionThumbNail = Visibility.Visible;
            }
            else
            {
                _IsVisibleInspectionThumbNail = Visibility.Collapsed;
            }

            IsCopyVisibleMode = Visibility.Collapsed;

            _IsVisibleRecPropText = Visibility.Collapsed;
            _IsVisibleTemplate = Visibility.Collapsed;
            _ThumbNailHeight = 242;
            _InspectionThumbNailHeight = 242;
            this._inspectionEquipmentFactory = inspectionEquipmentFactory;
            // With bEditMode false, JobResourceListRefresh disables the New and Load buttons and
            // clears the selection after reloading instead of reselecting.
            this.bEditMode = false;
            this.IsVisibleMode = Visibility.Collapsed;

            this.RecListSelectMode = SelectionMode.Single;

            // Jobリソース更新
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", new Action<ServerEventArgs>(this.JobResourceListRefresh));
            ServiceLocator.Event.AddEventHandler("JobResourceListCountRefresh", new Action<ServerEventArgs>(this.JobResourceListCountRefresh));
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged += new EventHandler(this.RscSetList_ResourceSetChanged);

            this.PageNo = 0;
            this.PageCount = 0;

            // 検査エリア色情報初期化
            InspectionCommon.Current.inspectionAreaColorArray = InspectionCommon.Current.InitAreaColor();
            InspectionCommon.Current.exclusionAreaColorArray = InspectionCommon.Current.InitAreaColor();
            InspectionCommon.Current.decodeAreaColorArray = InspectionCommon.Current.InitAreaColor();

            // エリアタイプ色情報初期化
            InspectionCommon.Current.InitAreaTypeColor();

            // These are the same four entries in the same order as the default constructor, so
            // index positions match on both construction paths.
            VariableCollection.Add("");
            VariableCollection.Add(ApplicationStrings.Variable_Inspection);
            VariableCollection.Add(ApplicationStrings.Variable_Exclusion);
            VariableCollection.Add(ApplicationStrings.Variable_InspectionDecode);
        }

        /// <summary>
        /// リソースセットリストの変更
        /// </summary>
        private void RscSetList_ResourceSetChanged(object sender, EventArgs e)
        {
            // Passing no name makes the refresh fall back to orgSelItem, so a resource set change
            // tries to reselect the last singly selected template by name.
            JobResourceListRefresh();
        }

        /// <summary>
        /// 登録済みJobリソースセット情報削除.
        /// </summary>
        public void RemoveEventHandler()
        {
            // A fresh delegate detaches the earlier one because delegates compare equal when they
            // share target and method. The event names and handlers here must stay in step with
            // both constructors.
            ServiceLocator.Event.RemoveEventHandler("JobResourceListRefresh", new Action<ServerEventArgs>(this.JobResourceListRefresh));
            ServiceLocator.Event.RemoveEventHandler("JobResourceListCountRefresh", new Action<ServerEventArgs>(this.JobResourceListCountRefresh));
            ResourceSetInfo.Current.RscSetList.ResourceSetChanged -= new EventHandler(this.RscSetList_ResourceSetChanged);
        }

        /**
         * @brief	Sets a view.
         *
         * @param 	view	The view.
         */
        public void SetView(InspectionEquipmentView view)
        {
            // When set, a successful reselect in JobResourceListRefresh scrolls this view to the
            // selected item; when null, the scroll is skipped.
            this._inspectionEquipmentView = view;
        }

        /**
         * @brief	Job resource list refresh.
         *
         * @param 	e	The Server Event Arguments.
         */
        private void JobResourceListRefresh(ServerEventArgs e)
        {
            // The optional SelResName argument names the template to select after the reload. For
            // example, an event with id 22 and SelResName "A" reloads the list and selects the
            // item named "A".
            if (e.id == this.JobRecType)
            {
                string newSelResName = null;
                if (e.args != null)
                {
                    newSelResName = e.args.Contains("SelResName") ? e.args.Get<string>("SelResName") : null;
                }
                JobResourceListRefresh(newSelResName);
            }
        }

        /// <summary>
        /// Job resource list count refresh.
        /// </summary>
        /// <param name="e"></param>
        private void JobResourceListCountRefresh(ServerEventArgs e)
        {
            // Only notifies. JobRecListCount reads the current list model count when the binding
            // asks for it.
            OnPropertyChanged("JobRecListCount");
        }
        
        /// <summary>
        /// Creates the list model when none exists yet, then loads it. A failed
        /// first load is retried once and completed(true) is reported either way.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // The null check matters for the factory constructor, which leaves the list model
            // unset until this point.
            if (inspectionEquipmentListModel is null)
            {
                this.inspectionEquipmentListModel = new InspectionEquipmentListModel(this);
            }
            {
                this.inspectionEquipmentListModel.LoadAsync
                (
                    (result) =>
                    {
                        if (!result)
                        {
                            this.inspectionEquipmentListModel.LoadAsync
                            (
                                (result2) =>
                                {
                                    completed(true);
                                }
                            );
                        }
                        else
                        {
                            completed(true);
                        }
                    }
                );
            }
        }
        
        public override void Apply(Action<bool> completed)
        {
            // Builds the factory arguments as a two-item list, with the resource set name first
            // and the selected template name second. With no selected template it shows a warning,
            // reports false and leaves the factory untouched.
            string resSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
            List<string> itemsName = new List<string>();
            itemsName.Add(resSetName);

            if (this._inspectionEquipmentItem != null)
            {
                itemsName.Add(this._inspectionEquipmentItem.JobRecListName);
            }
            else
            {
                AsyncMessage.ShowWarningMessage(null, 1, "cmykInputProfile_notSelect", new object[0]);
                completed(false);
                return;
            }
            
            // The first argument is an empty string; only the name list carries the selection.
            this._inspectionEquipmentFactory.SetFactoryProps("", itemsName);
            completed(true);
        }

        /**
         * @brief	Job resource list refresh.
         *
         * @param	SelResName (Optional)	Name of the sel resource.
         */
        public void JobResourceListRefresh(string SelResName = null)
        {
            // In edit mode the list is reloaded and then a template is reselected. An explicit
            // SelResName takes priority over the name of orgSelItem, the last template selected
            // singly.
            if (bEditMode)
            {
                IsBtnRscNew = true;
                IsBtnRscLoad = true;

                // With no resource set selected nothing is reloaded; only the button flags change.
                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    this.inspectionEquipmentListModel.LoadAsync
                    (
                        (result) =>
                        {
                            if (result)
                            {

                                string strSelName = null;
                                // orgSelItem starts as an item built from an empty PropDict, so
                                // this fallback applies even before any selection, using whatever
                                // name that empty item carries.
                                if (SelResName != null)
                                    strSelName = SelResName;
                                else if (orgSelItem != null)
                                    strSelName = orgSelItem.JobRecListName;

                                if (strSelName != null)
                                {
                                    foreach (InspectionEquipmentItemModel item in inspectionEquipmentListModel)
                                    {
                                        // Names are compared with ordinal, case-sensitive Equals,
                                        // and the first match wins. If no item matches,
                                        // JobRscListSelect keeps its previous value and the
                                        // notification below still fires.
                                        if (item.JobRecListName.Equals(strSelName))
                                        {
                                            this.JobRscListSelect = item;
                                            break;
                                        }
                                    }
                                    this.OnPropertyChanged("JobRscListSelect");

                                    if (_inspectionEquipmentView != null) _inspectionEquipmentView.ScrollSelectView();
                                }
                                else
                                {
                                    // With no name to reselect, a count of 0 runs the clearing
                                    // branch of JobRscListSelectedCount, which disables the edit
                                    // buttons and empties the detail rows.
                                    JobRscListSelectedCount = 0;
                                    this.OnPropertyChanged("JobRscListSelectedCount");
                                }

                            }
                            else
                            {
                                // A failed reload is retried once. Whatever the retry returns, the
                                // selection is cleared and both counts are announced.
                                this.inspectionEquipmentListModel.LoadAsync
                                (
                                    (result2) =>
                                    {
                                        JobRscListSelectedCount = 0;
                                        this.OnPropertyChanged("JobRscListSelectedCount");
                                        this.OnPropertyChanged("JobRecListCount");
                                    }
                                );
                            }
                            // Raised after both outcomes of the first load so the displayed count
                            // follows the reloaded list; on failure it is raised again after the
                            // retry.
                            this.OnPropertyChanged("JobRecListCount");
                        }
                    );
                }
            }
            else
            {
                // Outside edit mode, when a resource set is selected, the list is reloaded but no
                // item is reselected. The selection is cleared in both outcomes, after one retry
                // if the first load fails.
                IsBtnRscNew = false;
                IsBtnRscLoad = false;

                if (ResourceSetInfo.Current.RscSetList.SelectedResourceSet != null)
                {
                    this.inspectionEquipmentListModel.LoadAsync
                    (
                        (result) =>
                        {
                            if (result)
                            {
                                JobRscListSelectedCount = 0;
                                this.OnPropertyChanged("JobRscListSelectedCount");
                                this.OnPropertyChanged("JobRecListCount");
                            }
                            else
                            {
                                this.inspectionEquipmentListModel.LoadAsync
                                (
                                    (result2) =>
                                    {
                                        JobRscListSelectedCount = 0;
                                        this.OnPropertyChanged("JobRscListSelectedCount");
                                        this.OnPropertyChanged("JobRecListCount");
                                    }
                                );
                            }
                        }
                    );
                }
            }

            // These notifications are raised right after the flags are set, independent of when
            // the reload callbacks run.
            this.OnPropertyChanged("IsBtnRscNew");
            this.OnPropertyChanged("IsBtnRscLoad");
        }

        /**
         * @brief	Gets a job resource.
         *
         * @param 	props	The properties to set data to.
         */
        public void GetJobResource(Action<InspectionEquipmentItemModel, bool> props)
        {
            // Builds a fresh item from an empty PropDict that carries only the name and comment of
            // JobRscListSelect. It hands that item to the callback synchronously, with a result of
            // true.
            PropDict outProps = new PropDict();
            bool outResult = true;

            InspectionEquipmentItemModel inspectionEquipmentItem = new InspectionEquipmentItemModel(outProps);
            inspectionEquipmentItem.JobRecListName = JobRscListSelect.JobRecListName;
            inspectionEquipmentItem.JobRecListComment = JobRscListSelect.JobRecListComment;

            props(inspectionEquipmentItem, outResult);
        }

        /**
         * @brief	Sets a recording property list.
         *
         * @param 	propDict	Dictionary of propers.
         */
        private void SetRecPropList(PropDict propDict)
        {
            // Rebuilds the detail rows from a template's PropDict. For each page pattern in
            // PageList, rows are added in this order: pattern name, paper size, width and height
            // (custom size only), orientation, page range and level setting name. A page with a
            // custom size adds seven rows and any other page five; for example, two pages with one
            // custom give twelve rows.
            this.RecPropList = new ObservableCollection<JobResourcePropItemModel>();

            // The candidate sizes depend on whether the first device uses cut sheets; otherwise
            // the continuous-sheet list is used.
            var paperSizeList = DeviceInfo.Items[0].IsCutSheet ? PaperSizeInfoHelper.GetOutputPaperSizeList() :
                                                        PaperSizeInfoHelper.GetOutputPaperSizeListForContSheet();

            PropArray pageList = propDict.Get<PropArray>("PageList");
            // The raw page array is kept in PageList even when it is null; in that case no page
            // rows are built.
            this.PageList = pageList;

            if (pageList != null)
            {
                for (int idx = 0; idx < pageList.Length; idx++)
                {
                    PropDict pattern = pageList.Get<PropDict>(idx);

                    JobResourcePropItemModel PatternName = new JobResourcePropItemModel();
                    PatternName.ItemName = pattern.Get<string>("PatternName");
                    PatternName.ItemValue = string.Empty;   // Jobリソース作成時にPDLの用紙ｻｲｽﾞに未設定。

                    RecPropList.Add(PatternName);

                    // 出力用紙サイズ
                    JobResourcePropItemModel Media_Size = new JobResourcePropItemModel();
                    Media_Size.ItemName = ApplicationStrings.inkEstimation_paper_size_lbl;
                    // Matched by exact size name against the list chosen above.
                    var pageMedia = paperSizeList.FirstOrDefault(x => x.PaperSizeName == pattern.Get<string>("PageSizeName"));
                    // A size name that is not in the list falls back to the custom size entry only
                    // when the stored size type is custom. In any other case pageMedia stays null
                    // and no size name is shown.
                    if (null == pageMedia &&
                        pattern.Get<uint>("PageSizeType") == (uint)COMM_MEDIA_SIZE.COMM_MEDIA_CUSTOM)
                    {
                        var customMedia = EnumUtility.GetString(COMM_MEDIA_SIZE.COMM_MEDIA_CUSTOM);
                        foreach (var item in paperSizeList)
                        {
                            if (item.PaperSizeName == customMedia)
                            {
                                pageMedia = item;
                                break;
                            }
                        }
                    }
                    // With no match, the size row is still added, with a null value.
                    Media_Size.ItemValue = pageMedia?.DisplayNameWithDirection;
                    RecPropList.Add(Media_Size);

                    // 印刷用紙方向
                    JobResourcePropItemModel Media_Direction = new JobResourcePropItemModel();
                    Media_Direction.ItemName = ApplicationStrings.PreviewOrientation_Title; // PDLの用紙情報設定
                    uint mediaDirection = pattern.Get<uint>("PageSizeDirection");
                    // Width and height rows are added only when the resolved size is the custom
                    // entry, whether it matched by name or through the fallback above.
                    if (pageMedia?.PaperSizeName == EnumUtility.GetString(COMM_MEDIA_SIZE.COMM_MEDIA_CUSTOM))
                    {
                        // ユーザー定義用紙幅
                        JobResourcePropItemModel Media_Width = new JobResourcePropItemModel();
                        Media_Width.ItemName = ApplicationStrings.InspectionPaperWidth;

                        // ユーザー定義用紙高
                        JobResourcePropItemModel Media_Height = new JobResourcePropItemModel();
                        Media_Height.ItemName = ApplicationStrings.InspectionPaperHeight;

                        // 方向が"縦"=0
                        if (mediaDirection == 0)
                        {
                            Media_Width.ItemValue = InspectionCommon.Current.ConvertCepToUi(
                                                        (int)pattern.Get<uint>("PageSizeWidth"),
                                                        2,
                                                        "N");
                            Media_Height.ItemValue = InspectionCommon.Current.ConvertCepToUi(
                                                         (int)pattern.Get<uint>("PageSizeHeight"),
                                                         2,
                                                         "N");
                        }
                        else
                        {
                            // For a non-zero direction the stored height is shown as width and the
                            // stored width as height. For example, stored width 2100 and height
                            // 2970 with direction 1 show the converted 2970 in the width row.
                            Media_Width.ItemValue = InspectionCommon.Current.ConvertCepToUi(
                                                        (int)pattern.Get<uint>("PageSizeHeight"),
                                                        2,
                                                        "N");
                            Media_Height.ItemValue = InspectionCommon.Current.ConvertCepToUi(
                                                         (int)pattern.Get<uint>("PageSizeWidth"),
                                                         2,
                                                         "N");
                        }
                        RecPropList.Add(Media_Width);
                        RecPropList.Add(Media_Height);
                    }

                    // Direction 0 maps to the portrait label and every other value to landscape.
                    // This row is added after the optional width and height rows, even though it
                    // was created before them.
                    if (mediaDirection == 0)
                    {
                        Media_Direction.ItemValue = ApplicationStrings.PreviewOrientation_PaperSetting_Portrait;
                    }
                    else
                    {
                        Media_Direction.ItemValue = ApplicationStrings.PreviewOrientation_PaperSetting_Landscape;
                    }

                    RecPropList.Add(Media_Direction);

                    // Range
                    JobResourcePropItemModel Range = new JobResourcePropItemModel();
                    Range.ItemName = ApplicationStrings.inspection_pattern_value_title;
                    Range.ItemValue = pattern.Get<string>("PageRange");

                    RecPropList.Add(Range);

                    // 検査エリア詳細
                    JobResourcePropItemModel InspectionOnBackground = new JobResourcePropItemModel();
                    InspectionOnBackground.ItemName = ApplicationStrings.Inspection_Level_Title;
                    InspectionOnBackground.ItemValue = pattern.Get<string>("PageLevelSettingName");

                    RecPropList.Add(InspectionOnBackground);
                }
            }

            // Each flag is updated only when its key is present. A template without the key leaves
            // the previous template's value and visibility in place.
            if (propDict.Contains("Repeat"))
            {
                this.InspectionRepeat = propDict.Get<bool>("Repeat");

                if (InspectionRepeat)
                    this.IsReferenceVisible = Visibility.Visible;
                else
                    this.IsReferenceVisible = Visibility.Collapsed;
            }

            if (propDict.Contains("ApplyPerReport"))
            {
                this.InspectionApplyPerReport = propDict.Get<bool>("ApplyPerReport");

                // The per-report option is shown only when the flag is set and the system enables
                // LCDS; a true flag alone keeps it collapsed.
                if (InspectionApplyPerReport && SystemConfiguration.Current.Enable_LCDS)
                    this.IsApplyPerReportVisible = Visibility.Visible;
                else
                    this.IsApplyPerReportVisible = Visibility.Collapsed;
            }
        }
        /// <summary>
        /// Setting the count drives the button states and the detail panel. Above one, Delete is
        /// enabled, Copy, Edit and Save are disabled, and the details are cleared. At zero or less,
        /// all four of those buttons are off and the details are cleared. At exactly one, the first
        /// selected item becomes the current and remembered selection, and its template is fetched
        /// to fill the details.
        /// </summary>
        public override int JobRscListSelectedCount
        {
            get
            {
                return _JobRscListSelectedCount;
            }
            set
            {
                _JobRscListSelectedCount = value;
                if (1 < _JobRscListSelectedCount)
                {
                    IsBtnRscDelete = true;
                    IsBtnRscCopy = false;
                    IsBtnRscEdit = false;
                    IsBtnRscSave = false;

                    JobRecListName = string.Empty;
                    JobRecListComment = string.Empty;
                    RecPropList = null;

                    OnPropertyChanged("IsBtnRscEdit");
                    OnPropertyChanged("IsBtnRscCopy");
                    OnPropertyChanged("IsBtnRscSave");
                    OnPropertyChanged("IsBtnRscDelete");

                    OnPropertyChanged("JobRecListName");
                    OnPropertyChanged("JobRecListComment");
                    OnPropertyChanged("RecPropList");
                }
                else if (_JobRscListSelectedCount <= 0)
                {
                    IsBtnRscEdit = false;
                    IsBtnRscDelete = false;
                    IsBtnRscCopy = false;
                    IsBtnRscSave = false;

                    JobRecListName = string.Empty;
                    JobRecListComment = string.Empty;
                    RecPropList = null;

                    OnPropertyChanged("IsBtnRscEdit");
                    OnPropertyChanged("IsBtnRscDelete");
                    OnPropertyChanged("IsBtnRscCopy");
                    OnPropertyChanged("IsBtnRscSave");

                    OnPropertyChanged("JobRecListName");
                    OnPropertyChanged("JobRecListComment");
                    OnPropertyChanged("RecPropList");
                }
                else
                {
                    // IsBtnRscNew and IsBtnRscLoad change here without a notification of their
                    // own; JobResourceListRefresh raises those two.
                    IsBtnRscNew = true;
                    IsBtnRscDelete = true;
                    IsBtnRscCopy = false;
                    IsBtnRscLoad = true;
                    IsBtnRscEdit = true;
                    IsBtnRscSave = true;

                    OnPropertyChanged("IsBtnRscEdit");
                    OnPropertyChanged("IsBtnRscSave");
                    OnPropertyChanged("IsBtnRscCopy");
                    OnPropertyChanged("IsBtnRscDelete");

                    // Storing the item in orgSelItem as well lets a later refresh without a name
                    // reselect it. Apply checks the same _inspectionEquipmentItem.
                    _inspectionEquipmentItem = JobRscListSelectedItems[0] as InspectionEquipmentItemModel;
                    this.orgSelItem = _inspectionEquipmentItem;

                    JobRecListName = _inspectionEquipmentItem.JobRecListName;
                    JobRecListComment = _inspectionEquipmentItem.JobRecListComment;

                    // GetJobResource calls back immediately with result true, so the template
                    // request is issued from within this setter.
                    GetJobResource
                    (
                        (orgSelItem, result) =>
                        {
                            if (result)
                            {
                                OnPropertyChanged("JobRecListName");
                                OnPropertyChanged("JobRecListComment");

                                PropDict reqProps = new PropDict();
                                int jobRecType = 22;

                                reqProps.Set<int>("ClientID", SystemConfiguration.Current.ClientUniqueID);
                                // The template is requested by client ID, resource set, name,
                                // comment and type 22. The resource set is JobPropResourceSet in
                                // job property mode and the globally selected set otherwise.
                                if (IsJobProp)
                                {
                                    reqProps.Set<string>("RecSetName", JobPropResourceSet);
                                }
                                else
                                {
                                    reqProps.Set<string>("RecSetName", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                                }
                                reqProps.Set<string>("Name", JobRscListSelect.JobRecListName);
                                reqProps.Set<string>("Comment", JobRscListSelect.JobRecListComment);
                                reqProps.Set<int>("Type", jobRecType);

                                ServiceLocator.Job.GetInspectionTemplate
                                (
                                    reqProps,
                                    (PrintService.ResourceResult res, PropDict propDict) =>
                                    {
                                        // The name and comment are read again from
                                        // JobRscListSelect when the reply arrives, so they follow
                                        // whatever is selected at that time.
                                        if (res == ResourceResult.OK)
                                        {
                                            JobRecListName = JobRscListSelect.JobRecListName;
                                            JobRecListComment = JobRscListSelect.JobRecListComment;

                                            SetRecPropList(propDict);
                                            
                                            OnPropertyChanged("JobRecListName");
                                            OnPropertyChanged("JobRecListComment");
                                            OnPropertyChanged("RecPropList");
                                        }
                                        else
                                        {
                                            JobRecListName = string.Empty;
                                            JobRecListComment = string.Empty;
                                            RecPropList = null;
                                        }
                                    }
                                );
                            }
                            else
                            {
                                // Only after the user confirms the warning with OK are the details
                                // cleared and the list refreshed; in edit mode that refresh
                                // reselects by orgSelItem's name.
                                AsyncMessage.ShowWarningMessage
                                (
                                    (sender, e) =>
                                    {
                                        if (e.result == AsyncMessageResult.OK)
                                        {
                                            JobRecListName = string.Empty;
                                            JobRecListComment = string.Empty;
                                            RecPropList = null;
                                            
                                            OnPropertyChanged("JobRecListName");
                                            OnPropertyChanged("JobRecListComment");
                                            OnPropertyChanged("RecPropList");

                                            this.JobResourceListRefresh();
                                        }
                                    }, 1, "common_resource_property_failed"
                                );
                            }
                        }
                    );
                }
            }
        }

        /// <summary>
        /// Shares its backing field with Apply's selection check, so an assignment from
        /// JobResourceListRefresh also changes what Apply sends to the factory.
        /// </summary>
        public InspectionEquipmentItemModel JobRscListSelect
        {
            get { return _inspectionEquipmentItem; }
            set { _inspectionEquipmentItem = value; }
        }

        /// <summary>
        /// Alias for the public inspectionEquipmentListModel field; replacing it here also changes
        /// what Load and JobResourceListRefresh reload.
        /// </summary>
        public InspectionEquipmentListModel jobRecList
        {
            get
            {
                return inspectionEquipmentListModel;
            }
            set
            {
                inspectionEquipmentListModel = value;
            }
        }

        /// <summary>
        /// Returned as text, and "0" while no list model exists.
        /// </summary>
        public string JobRecListCount
        {
            get 
            {
                int nCount = 0;
                if (inspectionEquipmentListModel != null)
                {
                    nCount = inspectionEquipmentListModel.Count;
                }
                return nCount.ToString();
            }
            // The setter discards any value, so the count changes only through the list model.
            set {}
        }

        public bool InspectionRepeat
        {
            get { return _inspectionRepeat; }
            set
            {
                this._inspectionRepeat = value;
                // IsReferenceVisible is not derived from this setter; it follows the flag only
                // where SetRecPropList sets both.
                this.OnPropertyChanged("InspectionRepeat");
            }
        }

        public bool InspectionApplyPerReport
        {
            get { return _inspectionApplyPerReport; }
            set
            {
                this._inspectionApplyPerReport = value;
                this.OnPropertyChanged("InspectionApplyPerReport");
            }
        }

        public PropArray PageList
        {
            get;
            set;
        }

        /// <summary>
        /// 総ページ数
        /// </summary>
        public int PageCount
        {
            get
            {
                return _pageCount;
            }
            set
            {
                this._pageCount = value;
                this.OnPropertyChanged("PageCount");
                this.OnPropertyChanged("IndexString");
            }
        }

        /// <summary>
        /// ページ番号
        /// </summary>
        public int PageNo
        {
            get
            {
                return _pageNo;
            }
            set
            {
                // Also updates PageNoString and announces IndexString; for example, page 3 of 10
                // pages shows "3 / 10" there.
                this._pageNo = value;
                this.PageNoString = value.ToString();
                this.OnPropertyChanged("PageNo");
                this.OnPropertyChanged("IndexString");
            }
        }

        /// <summary>
        /// 「ページ番号」/「総ページ数」
        /// </summary>
        public string IndexString
        {
            get
            {
                if (this == null)
                {
                    return "";
                }

                // With fewer than one page nothing is shown, which hides the "0 / 0" that
                // construction would otherwise produce.
                if (this.PageCount < 1)
                {
                    return "";
                }

                return this.PageNo.ToString() + " / " + this.PageCount.ToString();
            }
        }

        /// <summary>
        /// ページ番号文字列
        /// </summary>
        public string PageNoString
        {
            get
            {
                return _pageNoString;
            }
            set
            {
                this._pageNoString = value;
                this.OnPropertyChanged("PageNoString");
            }
        }

        /// <summary>
        /// Filled by the constructors. The setter can swap the list object and raises no
        /// notification.
        /// </summary>
        public List<string> VariableCollection
        {
            get { return _variableCollection; }
            set { _variableCollection = value; }
        }

        #region
        /**
         * @brief	The inspection equipment item model
         */
        private InspectionEquipmentItemModel _inspectionEquipmentItem;

        /**
         * @brief	The inspection equipment list model
         */
        public InspectionEquipmentListModel inspectionEquipmentListModel;

        /**
         * @brief	The inspection equipment factory
         */
        private InspectionEquipmentFactory _inspectionEquipmentFactory;

        /**
         * @brief	The inspection equipment view
         */
        private InspectionEquipmentView _inspectionEquipmentView;
        private int _JobRscListSelectedCount;

        /// <summary>
        /// Starts as an item built from an empty PropDict and is overwritten on each single
        /// selection. JobResourceListRefresh reads its name to reselect after a reload.
        /// </summary>
        public InspectionEquipmentItemModel orgSelItem = new InspectionEquipmentItemModel(new PropDict());

        /// <summary>
        /// インスペクションリピートフラグ
        /// </summary>
        private bool _inspectionRepeat;

        /// <summary>
        /// ページ別設定反映フラグ
        /// </summary>
        private bool _inspectionApplyPerReport;

        /// <summary>
        /// 総ページ数
        /// </summary>
        private int _pageCount;

        /// <summary>
        /// ページ番号
        /// </summary>
        private int _pageNo;

        /// <summary>
        /// ページ番号文字列
        /// </summary>
        private string _pageNoString = string.Empty;

        /// <summary>
        /// 変数種別名リスト
        /// </summary>
        private List<string> _variableCollection = new List<string>();
        #endregion

        /// <summary>
        /// Visibility and height of the inspection template thumbnail in the resource list.
        /// </summary>
        public Visibility _IsVisibleInspectionThumbNail = Visibility.Collapsed;
        /// <summary>
        /// The constructors write the backing field directly; only later assignments through this
        /// property notify bindings.
        /// </summary>
        public Visibility IsVisibleInspectionThumbNail
        {
            get { return _IsVisibleInspectionThumbNail; }
            set
            {
                _IsVisibleInspectionThumbNail = value;
                OnPropertyChanged("IsVisibleInspectionThumbNail");
            }
        }

        /// <summary>
        /// Set to 242 by both constructors. As a public field, changes to it raise no notification.
        /// </summary>
        public int _InspectionThumbNailHeight;

        private Visibility _isReferenceVisible = Visibility.Collapsed;
        /// <summary>
        /// Driven by SetRecPropList from the Repeat flag: visible when the template repeats,
        /// collapsed otherwise.
        /// </summary>
        public Visibility IsReferenceVisible
        {
            get { return _isReferenceVisible; }
            set
            {
                _isReferenceVisible = value;
                OnPropertyChanged("IsReferenceVisible");
            }
        }

        private Visibility _isApplyPerReportVisible = Visibility.Collapsed;
        /// <summary>
        /// Collapsed by default. SetRecPropList makes it visible only for a template with
        /// ApplyPerReport set on an LCDS-enabled system.
        /// </summary>
        public Visibility IsApplyPerReportVisible
        {
            get { return _isApplyPerReportVisible; }
            set
            {
                _isApplyPerReportVisible = value;
                OnPropertyChanged("IsApplyPerReportVisible");
            }
        }

    }
}
