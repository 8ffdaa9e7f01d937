using System.Windows.Controls;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System;
using System.Windows.Forms;
using System.Drawing.Printing;

using VELDEVAN.PrintService;
using VELDEVAN.Portability;
using VELDEVAN.Services;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Printer;
using VELDEVAN.Framework.Printer.Models;
using VELDEVAN.Framework.Controls;
using VELDEVAN.Framework.Views;
using VELDEVAN.Foundation;

using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.ResourceManager.Job.CustomImposer.ViewModels;

using VELDEVAN.ResourceManager.Job.ThumbnailEditor.Models;
using VELDEVAN.Framework.ResourceSet;

using VELDEVAN.ResourceManager.Job.Imposition.Preview.Models;
using VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.ViewModels;
using System.Linq;
using VELDEVAN.ResourceManager.Compare;

namespace VELDEVAN.ResourceManager.Job.CustomImposer.Models
{
    /// <summary>
    /// Dialog model for the template editor; IsJointJob, MemberArray, PageArray and PageCount are
    /// read and written by key through the inherited Get/Set, while the page and member
    /// collections, thumbnail request state and undo/redo stacks are held in fields of this class.
    /// </summary>
    public class CustomImposerModel : VELDEVAN.Framework.Models.PropsDialogModel
    {
        
        /// <summary>
        /// Job id sent with every service request; when it is 0 at load time,
        /// SetImpositionTemplateJobId replaces it with the template job id returned by the server.
        /// </summary>
        public uint SelectedId { get; private set; }

        public string SelectedName { get; set; }
        /// <summary>
        /// Clipboard for cut pages: CutPage stores the selection here, PastePage inserts clones of
        /// what it holds, and HaveTempData reports whether anything is stored.
        /// </summary>
        private readonly ThumbnailTemporaryStrage TempStrage;
        /// <summary>
        /// View model that Apply hands saving to; AddNewPage calls DesiredItemSizeChange on it, so
        /// it must be assigned before pages are added.
        /// </summary>
        public CustomImposerViewModel vm;

        #region Properties
        /// <summary>
        /// Sole source of the Modified override, and one of the two flags Cancel checks before
        /// asking whether to save.
        /// </summary>
        public bool IsModified { get; set; }
        private PropDict _customImposerSettingData = new PropDict();
        private string _customImposerName;
        private string _customImposerComment;
        public bool IsUseTemplate { get; set; }
        /// <summary>
        /// Set only on the new-template path of Load, from CustomImposerSettingData just after
        /// SetCustomImposerData has filled it with the generated default settings.
        /// </summary>
        public PropDict ResetInspectioData { get; set; }
        /// <summary>
        /// Baseline for the rename-only check in SaveCustomImposerTemplate; SetCustomImposerData
        /// assigns it from the loaded settings and adds the loaded canvas thumbnail array to it
        /// under CustomImposerCanvasThumbDataArray, the key IsCheckSaveDataChange compares against.
        /// </summary>
        public PropDict InitialCustamImpositionData { get; set; }
        public bool IsOverWrite { get; set; }
        public bool IsCustomTemplate { get; set; }
        /// <summary>
        /// One inner collection per canvas, each holding the thumbnail placement dictionaries of
        /// that canvas; SetCustomImposerData fills it and SetupPageCollection reads the
        /// LayoutPageNo of every entry to build the page list.
        /// </summary>
        private ObservableCollection<ObservableCollection<PropDict>> _templateCanvasThumbDataCollection = new ObservableCollection<ObservableCollection<PropDict>>();
        public uint MaxPagePattern { get; set; }
        /// <summary>
        /// While true, ApplyCreateRequest gives every range the NoImage status instead of a request
        /// status; CopyPage sets it only around the call that registers the copied pages.
        /// </summary>
        private bool _processedByImport;
        /// <summary>
        /// Page limit per confirmation round: the first value of _createThumbnailCheckPage and the
        /// step IncrementCreateThumbnailCheckPage adds each time the user agrees to continue.
        /// </summary>
        private uint _maxCreateThumbnailImage;
        /// <summary>
        /// Number of created pages up to which ranges are requested in parallel rather than
        /// serially.
        /// </summary>
        private uint _maxParallelRequestPage;
        /// <summary>
        /// Largest range, in pages, sent as a single parallel request; longer ranges are split at
        /// this size.
        /// </summary>
        private uint _parallelRequestPageUnit;
        /// <summary>
        /// Largest range, in pages, sent as a single serial request; longer ranges are split at
        /// this size.
        /// </summary>
        private uint _serialRequestPageUnit;
        /// <summary>
        /// Running limit of created pages; once _createdImage reaches it and ranges still have no
        /// image, the create event asks the user before requesting more.
        /// </summary>
        private uint _createThumbnailCheckPage;
        /// <summary>
        /// Count of download callbacks that succeeded since the last call to the parameterless
        /// DownloadImage; when it equals _totalThumbnailImages the end of the preview is logged.
        /// </summary>
        private uint _downloadedImage;
        private uint _totalThumbnailImages;
        private uint _totalCreateThumbnailImages;
        /// <summary>
        /// Set by CancelCreateImage before the cancel request goes out, so that the cancel event
        /// which follows is handled as this client's own cancel and not as one from another user.
        /// </summary>
        private bool _requestedCancel;
        /// <summary>
        /// Total pages reported created so far; the create event adds each finished batch, and the
        /// value is the starting count whenever ranges are assigned statuses again.
        /// </summary>
        private uint _createdImage;
        /// <summary>
        /// Sent as CepId with the thumbnail property, create and cancel requests.
        /// </summary>
        private uint cepId;
        /// <summary>
        /// The one or two ranges sent by the latest CreateImage call, or null when none are
        /// pending; create events that match no entry here are ignored.
        /// </summary>
        private List<CreateThumbnailImageItem> _requestedList;
        /// <summary>
        /// Every thumbnail range of the job with its status; built by
        /// InitialCreateThumbnailImageList and extended when pages are copied.
        /// </summary>
        private List<CreateThumbnailImageItem> _createThumbnailImageList;
        /// <summary>
        /// True while UpdateToHighResolutionImage is working through a list; requests that arrive
        /// meanwhile are held in _nextReq.
        /// </summary>
        private bool _isProcessing;
        private bool _thumbnailModified;
        public bool IsSaveAsNewTemplate { get; set; } = true;
        /// <summary>
        /// Backing field of ThumbnailMemberItemData; it is null until Load creates the collection,
        /// and SetupPageCollection and InitialCreateThumbnailImageList both need it to exist.
        /// </summary>
        private ObservableCollection<ThumbnailMemberItemModel> memberCollection;
        /// <summary>
        /// Member ids in display order with id 0 left out, built by SetSortedMembers and sent by
        /// ResetPageOrder.
        /// </summary>
        private PropArray memberSortedCollection;
        //GETS_0002_ポストスクリプトに対応する(2023/11/29) --ST--
        //  カスタムイメージポジションのサムネイル表示補間が間違っている
        private InterpolationMode? _interpolationMode;
        /// <summary>
        /// Reduction value passed to the reduced-thumbnail service for every page download.
        /// </summary>
        public int ReduceRatio = -1;
        /// <summary>
        /// Snapshots for Undo, created with a limit of 5; SaveState pushes, Undo pops, and Redo
        /// pushes the state it replaces.
        /// </summary>
        private StackWithLimit<ThumbnailEditItemTuple> UndoStack = new StackWithLimit<ThumbnailEditItemTuple>(5);
        private StackWithLimit<ThumbnailEditItemTuple> RedoStack = new StackWithLimit<ThumbnailEditItemTuple>(5);

        /// <summary>
        /// Keeps the passed name both as the current name and as OriginalCustomImposerName, so a
        /// later save can be compared with the name the dialog opened with.
        /// </summary>
        public CustomImposerModel(uint _SelectedId, string _SelectedName)
        {
            SelectedId = _SelectedId;
            OriginalCustomImposerName = _SelectedName;
            SelectedName = _SelectedName;
            TempStrage = new ThumbnailTemporaryStrage();
        }

        /// <summary>
        /// Resolves the job id first, then fetches the template data; the completion callback
        /// receives true only when the data was applied and the preview setting has been read.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            //ジョブプロパティからPageCountを取得する必要性は無い。
            //  理由：サムネイル編集を開いた直後はサムネイル編集の設定は適用されていないので.
            //        実際にヘッダーが削除等されているかはわからない.
            SetImpositionTemplateJobId((sres) =>
            {
                // A failed job id lookup ends loading with false before any data request is sent.
                if (!sres) { completed(false); return; }

                PropDict param = new PropDict();
                param.Add<uint>("JobId", SelectedId);
                param.Add<int>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
                param.Add<string>("CustomImposerTemplateName", SelectedName);
                param.Add<string>("Select", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                // Both paths mark the data as a custom template, and SaveCustomImposerTemplate
                // sends this flag with the save request.
                IsCustomTemplate = true;

                // This one fixed id selects the new-template path: the settings come from
                // CustomImpositionNewDataCreate, and the server response supplies only
                // MaxPagePattern.
                if (SelectedId == 1000100u)
                {
                    ServiceLocator.Job.GetCustomImposerData(param, (result, resp) =>
                    {
                        // The generated data holds an empty canvas array, so
                        // TemplateCanvasThumbDataCollection ends up empty and no pages exist until
                        // AddNewPage creates them.
                        SetCustomImposerData(CustomImpositionNewDataCreate(resp));
                        ResetInspectioData = this.CustomImposerSettingData;
                        AddThumbnailEventHandler();

                        // The collections must exist before anything reads them; memberCollection
                        // starts as null and SetupPageCollection builds a dictionary from it.
                        this.ThumbnailMemberItemData = new ObservableCollection<ThumbnailMemberItemModel>();
                        this.ThumbnailPageItemData = new ObservableCollection<ThumbnailPageItemModel>();
                        memberSortedCollection = new PropArray();
                        SetConfigCreatAndHoldPreview((ret) =>
                        {
                            completed(ret);
                        });
                    });
                    return;
                }
                // An existing template is saved as an edit; SaveCustomImposerTemplate sends this
                // flag and picks its log type and error messages from it.
                IsSaveAsNewTemplate = false;
                ServiceLocator.Job.GetCustomImposerData(param, (result, resp) =>
                {
                    if (result == ServiceResult.OK)
                    {
                        // A successful reply without CustomImposerSettingData is treated as a
                        // failed load.
                        if (resp.Contains("CustomImposerSettingData"))
                        {
                            SetCustomImposerData(resp);
                            AddThumbnailEventHandler();

                            this.ThumbnailMemberItemData = new ObservableCollection<ThumbnailMemberItemModel>();
                            this.ThumbnailPageItemData = new ObservableCollection<ThumbnailPageItemModel>();
                            memberSortedCollection = new PropArray();
                            SetConfigCreatAndHoldPreview((ret) =>
                            {
                                // The order matters: SortMembers orders members by the MemberIds
                                // of the pages that SetupPageCollection has just built, and
                                // SetSortedMembers reads the member order that SortMembers leaves.
                                SetupPageCollection();
                                SortMembers();
                                SetSortedMembers();
                                this.OnPropertyChanged("ThumbnailPageItemData");
                                // SetConfigCreatAndHoldPreview always reports true, so once the
                                // data has been applied this path completes with true.
                                completed(true);
                            });
                            return;
                        }
                        completed(false);
                        return;
                    }
                    completed(false);
                });
            });

        }

      

        /// <summary>
        /// Replaced wholesale by SetCustomImposerData and raises no change notification;
        /// RepeatPageRange may be rewritten in it after loading.
        /// </summary>
        public PropDict CustomImposerSettingData {
            get { return this._customImposerSettingData; }
            set { this._customImposerSettingData = value; }
        }

      

        public ObservableCollection<ObservableCollection<PropDict>> TemplateCanvasThumbDataCollection {
            get { return this._templateCanvasThumbDataCollection; }
            set { this._templateCanvasThumbDataCollection = value; }
        }

        /// <summary>
        /// Raises a change notification so the bound name field updates when SetCustomImposerData
        /// assigns a loaded or generated name.
        /// </summary>
        public string CustomImposerName {
            get { return this._customImposerName; }
            set {
                this._customImposerName = value;
                OnPropertyChanged("CustomImposerName");
            }
        }

        public string CustomImposerComment {
            get { return this._customImposerComment; }
            set { this._customImposerComment = value;
                OnPropertyChanged("CustomImposerComment");
            }
        }
        #region Event
        public event EventHandler CreateThumbnailContinueDialogShowing;
        public event EventHandler<CanceledCreateThumbnailImageEventArgs> CanceledCreateThumbnailImage;
        public event EventHandler<ThumbnailImageLoadedEventArgs> PreviewLoadedEventHandler;
        public string OriginalCustomImposerName { get; set; } = string.Empty;
        #endregion

        #endregion


        #region ThumbnailEditor Prop
        public bool IsJointJob
        {
            get { return Get<bool>("IsJointJob"); }
            set { Set<bool>("IsJointJob", value); }
        }

        /// <summary>
        /// [メンバー配列]
        /// </summary>
        public PropArray ThumbnailEditMemberArray
        {
            get { return Get<PropArray>("MemberArray"); }
            set { Set<PropArray>("MemberArray", value); }
        }

        //サムネイルメンバーリスト
        public ObservableCollection<ThumbnailMemberItemModel> ThumbnailMemberItemData
        {
            get { return memberCollection; }
            set
            {
                memberCollection = value;
                OnPropertyChanged("ThumbnailMemberItemData");
            }
        }

        /// <summary>
        /// [ページ配列]
        /// </summary>
        public PropArray ThumbnailEditPageArray
        {
            get { return Get<PropArray>("PageArray"); }
            set { Set<PropArray>("PageArray", value); }
        }

        public uint PageCount
        {
            get { return Get<uint>("PageCount"); }
            set { Set<uint>("PageCount", value); }
        }
        /// <summary>
        /// Subscribes to the server events that drive thumbnail creation; it runs on every
        /// successful Load, and RemoveThumnailEventHandler removes the same two handlers.
        /// </summary>
        private void AddThumbnailEventHandler()
        {
            VELDEVAN.Services.ServiceLocator.Event.AddEventHandler("CreateThumbnail", createThumbnailImageEventReceived);
            VELDEVAN.Services.ServiceLocator.Event.AddEventHandler("CancelCreateThumbnail", cancelCreateThumbnailImageEventReceived);
        }
        public void RemoveThumnailEventHandler()
        {
            VELDEVAN.Services.ServiceLocator.Event.RemoveEventHandler("CreateThumbnail", createThumbnailImageEventReceived);
            VELDEVAN.Services.ServiceLocator.Event.RemoveEventHandler("CancelCreateThumbnail", cancelCreateThumbnailImageEventReceived);
        }
        /// <summary>
        /// サムネイル作成プレビューの切り替え
        /// </summary>
        /// <param name="completed"></param>
        private void SetConfigCreatAndHoldPreview(Action<bool> completed)
        {
            if (ServiceLocator.Standalone)
            {
                this.EnablePreview = true;
                completed(true);
                return;
            }
            VELDEVAN.Services.ServiceLocator.General.GetJobSettingInfo((ret, dc) =>
            {
                if (ret == ServiceResult.OK)
                {
                    var CreateSave = dc.Get<string>("SelectedCreateSave");
                    this.EnablePreview = (CreateSave == "1");
                }
                completed(true);
            });
        }
        
        /// <summary>
        /// [サムネイル編集のジョブプロパティを取得する]
        /// </summary>
        private void GetThumbnailEditPropData(Action<bool> completed)
        {
            ResourceProxy.GetThumbnailEditPropData(
                SelectedId, cepId,
                (result, dict) =>
                {
                    if (result != ServiceResult.OK)
                    {
                        // ダイアログは表示しない。
                        completed(false);
                        return;
                    }

                    if (dict.Length == 0)
                    {
                        completed(false);
                        return;
                    }

                    bool isNeedToUpdateLogicalPage = false;
                    // The page count is compared before the dictionary is replaced: for example, a
                    // stored count of 10 and a returned count of 12, or a count missing on either
                    // side, will raise PageCountChangedEventHandler.
                    if (!Contains("PageCount") || !dict.Contains("PageCount") || Get<uint>("PageCount") != dict.Get<uint>("PageCount"))
                    {
                        isNeedToUpdateLogicalPage = true;
                    }
                    SetOriginalDict(dict);

                    if (isNeedToUpdateLogicalPage)
                    {
                        // Raised after SetOriginalDict, so handlers already read the new
                        // PageCount.
                        RaisePageCountChanged();
                    }

                    completed(true);
                });
        }

        //ページ数変更時のイベント
        public event EventHandler PageCountChangedEventHandler;
        private void RaisePageCountChanged()
        {
            if (this.PageCountChangedEventHandler != null)
            {
                PageCountChangedEventHandler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Viewに持たせる，メンバー情報の初期化を行います
        /// </summary>
        private void SetUpMemberCollection()
        {
            IEnumerable<ThumbnailMemberItemModel> data =
            from x in (object[])ThumbnailEditMemberArray.item select new
            ThumbnailMemberItemModel((PropDict)x, IsJointJob);

            this.ThumbnailMemberItemData.Clear();
            foreach (var item in data)
            {
                this.ThumbnailMemberItemData.Add(item);
            }
        }
        /// <summary>
        /// サムネイルプレビューのイメージをセットアップする
        /// インポーズ編集とサムネイル編集の違い部分
        /// </summary>
        public void SetupPageCollection()
        {
            List<ThumbnailPageItemModel> lst = new List<ThumbnailPageItemModel>();
            List<uint> tmpL = new List<uint>();
            ThumbnailPageItemModel clone_Tmodel = null;

            if (TemplateCanvasThumbDataCollection != null)
            {
                // Canvases without placements are skipped; a page placed on several canvases is
                // kept only once, from the first canvas that has it.
                var tempUseCanvasThumbDataCollection = TemplateCanvasThumbDataCollection.Where(t => t.Count > 0).ToList();
                foreach (var pDictThumbDataCollection in tempUseCanvasThumbDataCollection)
                {

                    for (int i = 0; i < pDictThumbDataCollection.Count; i++)
                    {
                        //同一ページがあった場合、1枚にする。
                        uint getPageNo = pDictThumbDataCollection[i].Get<uint>("LayoutPageNo");

                        if (!tmpL.Contains(getPageNo))
                        {
                            lst.Add(new ThumbnailPageItemModel(pDictThumbDataCollection[i]));

                            // Keeps the model with the lowest page number found so far as the copy
                            // source; it is set with the first page added, so it is never null
                            // when the gap loop below needs it.
                            if (tmpL.Count == 0 || getPageNo < tmpL.Min())
                            {
                                clone_Tmodel = lst.Last();
                            }
                            tmpL.Add(getPageNo);
                        }
                    }
                }
            }

            //CustomImposerを作成する際にPageが無いのでMaxページだけ作る。
            uint maxPage = tmpL.Count == 0 ? 0 : tmpL.Max();
            for (int i = 1; i <= maxPage; i++)
            {
                if (!tmpL.Contains((uint)i))
                {
                    ThumbnailPageItemModel tmpModel = new ThumbnailPageItemModel(clone_Tmodel);
                    tmpModel.OrgPageNumber = (uint)i;
                    lst.Insert(i - 1, tmpModel);
                }
                else
                {
                    // Where the page number exists, the element at index i - 1 becomes the copy
                    // source for the gaps that follow it.
                    clone_Tmodel = lst[i - 1];
                }
            }


            this.ThumbnailPageItemData.Clear();
            if (lst != null)
            {
                // Maps member ids to job names so each page can show its member's name;
                // ToDictionary throws when two members share an id, so member ids must be unique.
                var svMemberIDData = this.ThumbnailMemberItemData.ToDictionary(t => t.MemberId, t => t.JobName);
                // Sorting by OrgPageNumber puts the gap copies in place whatever order the
                // placements arrived in.
                lst.Sort(Compare.Compare.OrderByOrgPageNumber);

                uint i = 1;
                foreach (ThumbnailPageItemModel pModel in lst)
                {
                    //シートブレークページは存在しないはずなので、なければ削除する。
                    if (pModel.BlankPageType != BlankPageTypes.SheetBreak)
                    {
                        if (svMemberIDData.ContainsKey(pModel.MemberId))
                        {
                            pModel.MemberName = svMemberIDData[pModel.MemberId];
                        }

                        pModel.PageNumber = i++;
                        this.ThumbnailPageItemData.Add(pModel);
                    }
                }
            }
            OnPropertyChanged("ThumbnailPageItemData");
        }

        /// <summary>
        /// [メンバーを並び替える]
        /// [参照渡しなので、ObservableCollection型のthumbnailEditMemberListはこのメソッド終了後に並び変わっている]
        /// </summary>
        public void SortMembers()
        {
            // ThumbnailPageItemDataに出現するグループID群
            List<uint> appearedGroupIdList = ThumbnailPageItemData.Select(p => p.MemberId).Distinct().ToList();

            List<ThumbnailMemberItemModel> temp = ThumbnailMemberItemData.ToList();

            // 先出力可能な列挙
            ThumbnailMemberItemData.Clear();
            appearedGroupIdList.ForEach(i =>
            {
                // SingleOrDefault throws if two members share the id, so the member list must not
                // hold duplicate ids.
                var t = temp.SingleOrDefault(t1 => t1.MemberId == i);
                if (t != null)
                {
                    ThumbnailMemberItemData.Add(t);
                    temp.Remove(t);
                }
            });


            // 残りの出力不可能な列挙を結合
            if (temp.Any() == false)
            {
                return;
            }

            // In a joint job the first member that owns no pages goes to the front; the remaining
            // ones are appended after the ordered members.
            if (IsJointJob)
            {
                ThumbnailMemberItemData.Insert(0, temp[0]);
                temp.Remove(temp[0]);
            }

            ThumbnailEditExtension.AddItems(ThumbnailMemberItemData, temp);
        }

        /// <summary>
        /// [グループ配列をリストで保持する]
        /// </summary>
        public void SetSortedMembers()
        {

            // ここで,thumbnailMemberProp(Userコントロールに渡すメンバープロパティ)を作成する
            PropArray mPropArray = new PropArray();
            foreach (var model in this.ThumbnailMemberItemData)
            {
                if (model.MemberId != 0)
                {
                    mPropArray.Add<uint>(model.MemberId);
                }
            }

            memberSortedCollection = mPropArray;
        }
        /// <summary>
        /// 編集中にしか判断出来ない事項の更新
        /// </summary>
        public void UpdatePropHasOtherJobPages()
        {
            if (!IsJointJob) { return; }

            foreach (var ar in ThumbnailMemberItemData.Where(t => t.MemberId != 0))
            {
                ar.IsParentJob = ContainOtherJobPages(ar.MemberId);
            }
        }


        /// <summary>
        /// 指定メンバーIdの出力ページに，他ジョブのページが含まれるかを判定します
        /// <para>連続した物理ページ組込の場合に使用 </para>
        /// </summary>
        /// <param name="memberId"></param>
        /// <returns></returns>
        private bool ContainOtherJobPages(uint memberId)
        {
            List<uint> pageNumbers = ThumbnailPageItemData.Where(t => t.MemberId == memberId).Select(t => t.PageNumber).ToList();
            bool res = false;
            for (int i = 0; i < pageNumbers.Count; i++)
            {
                if (i == pageNumbers.Count - 1) { break; }
                if (pageNumbers[i] == pageNumbers[i + 1] - 1) { continue; }

                res = true;
                break;
            }
            return res;
        }

        #region CreateThumbnailImageList
        /// <summary>
        /// 初回の「サムネイル編集を開いた直後」の「ブレークページを除外しない」前提のサムネイル一覧を作成する。
        /// </summary>
        /// <param name="completed"></param>
        private void InitialCreateThumbnailImageList(Action<bool> completed)
        {
            PropDict req = new PropDict();
            req.Add<uint>("JobId", SelectedId);
            ResourceProxy.GetCreateThumbnailImageSettings(req, (result, res) =>
            {
                if (result != ServiceResult.OK || res.Length == 0)
                {
                    completed(false);
                    return;
                }

                _maxCreateThumbnailImage = res.Get<uint>("MaxCreateThumbnailImage");
                _maxParallelRequestPage = res.Get<uint>("MaxParallelRequestPage");
                _parallelRequestPageUnit = res.Get<uint>("ParallelRequestPageUnit");
                _serialRequestPageUnit = res.Get<uint>("SerialRequestPageUnit");
                // The first confirmation round ends after one full limit of pages has been
                // created.
                _createThumbnailCheckPage = _maxCreateThumbnailImage;

                req = new PropDict();
                req.Add<bool>("IsJointJob", IsJointJob);
                req.Add<uint>("JobId", SelectedId);
                PropArray memberIdArray = new PropArray();
                for (int i = 0; i < memberCollection.Count; i++)
                {
                    // In a joint job member 0 is not asked about; in other jobs every member id is
                    // sent, 0 included.
                    if (IsJointJob && memberCollection[i].MemberId == 0) continue;
                    memberIdArray.Add<uint>(memberCollection[i].MemberId);
                }
                req.Add<PropArray>("MemberIdArray", memberIdArray);

                ResourceProxy.GetCreatedThumbnailImagePage(req, (result2, res2) =>
                {
                    if (result2 != ServiceResult.OK || res2.Length == 0)
                    {
                        completed(false);
                        return;
                    }
                    _createThumbnailImageList = new List<CreateThumbnailImageItem>();
                    // Download ranges are added first, because AddCreateItem skips every page that
                    // an existing range at or past Created already covers.
                    AddDownloadItem(res2.Get<PropArray>("LastThumbnailExistentPageArray"));
                    AddCreateItem();
                    CalcTotalThumbnailImagePages();
                    CalcTotalCreateThumbnailImagePages();
                    completed(true);
                });
            });
        }

        /// <summary>
        /// For each member whose last existing thumbnail page is above 0, collects its non-blank
        /// pages up to that page, one model per OrgPageNumber, sorts them and adds one range per
        /// consecutive run. For example, pages [1, 2, 3, 5] give ranges 1–3 and 5–5. With preview
        /// off the ranges count as Created; otherwise they are marked for download.
        /// </summary>
        private void AddDownloadItem(PropArray lastThumbnailExistentPageArray)
        {
            int count = lastThumbnailExistentPageArray.Length;
            CreateThumbnailImageStatus status = (EnablePreview == false ? CreateThumbnailImageStatus.Created : CreateThumbnailImageStatus.RequestDownload);
            for (int i = 0; i < count; i++)
            {
                PropDict existentPage = lastThumbnailExistentPageArray.Get<PropDict>(i);
                uint lastThumbnailExistentPage = existentPage.Get<uint>("LastThumbnailExistentPage");
                if (lastThumbnailExistentPage == 0) continue;
                uint memberId = existentPage.Get<uint>("MemberId");

                List<ThumbnailPageItemModel> list = new List<ThumbnailPageItemModel>();
                foreach (ThumbnailPageItemModel item in ThumbnailPageItemData)
                {
                    if (item.BlankPageType == BlankPageTypes.NotBlank
                        && item.MemberId == memberId
                        && list.FirstOrDefault(m => m.OrgPageNumber == item.OrgPageNumber) == null
                        && item.OrgPageNumber <= lastThumbnailExistentPage)
                    {
                        list.Add(new ThumbnailPageItemModel(item));
                    }
                }
                if (list.Count == 0) continue;

                list.Sort(Compare.Compare.OrderByOrgPageNumber);

                uint from, to;
                if (list.Count > 1)
                {
                    from = to = 0;
                    int cnt = 1;
                    int standardIndex = 0;
                    for (int i1 = 1; i1 < list.Count; i1++)
                    {
                        if (cnt == 1)
                        {
                            from = to = list[standardIndex].OrgPageNumber;
                        }
                        // The sorted list is compared with the first page of the current run: when
                        // the page is cnt pages past that start, the run grows; otherwise the run
                        // so far is added and a new run starts at this page.
                        if (list[i1].OrgPageNumber - list[standardIndex].OrgPageNumber == cnt)
                        {
                            to = list[i1].OrgPageNumber;
                            ++cnt;
                            if (i1 == list.Count - 1)
                            {
                                //最終まで連続和である
                                AddDownloadItemImpl(status, memberId, from, to, ref _createThumbnailImageList);
                            }
                        }
                        else
                        {
                            //連続和ではなくなった時
                            AddDownloadItemImpl(status, memberId, from, to, ref _createThumbnailImageList);

                            cnt = 1; // カウンタを初期化する.
                            standardIndex = i1;

                            if (i1 == list.Count - 1)
                            {
                                //最後のインデックスだった場合
                                from = to = list[i1].OrgPageNumber;
                                AddDownloadItemImpl(status, memberId, from, to, ref _createThumbnailImageList);
                            }
                        }
                    }
                }
                else
                {
                    from = to = list[0].OrgPageNumber;
                    AddDownloadItemImpl(status, memberId, from, to, ref _createThumbnailImageList);
                }
            }
        }

        /// <summary>
        /// Adds one range with the given status and PageNumber 0; InitialDownloadCollection
        /// prepares the per-page download flags that the download callback later sets to true.
        /// </summary>
        private void AddDownloadItemImpl(CreateThumbnailImageStatus status, uint memberId, uint from, uint to, ref List<CreateThumbnailImageItem> list)
        {
            CreateThumbnailImageItem item = new CreateThumbnailImageItem
            {
                Status = status,
                MemberId = memberId,
                From = from,
                To = to,
                PageNumber = 0,
                DownloadCollection = new Dictionary<uint, bool>()
            };
            item.InitialDownloadCollection();
            list.Add(item);
        }

        /// <summary>
        /// Creates ranges for all current pages, leaving out pages already covered by ranges whose
        /// status is ordered at or after Created, such as the download ranges added just before.
        /// </summary>
        private void AddCreateItem()
        {
            List<CreateThumbnailImageItem> notApplicableItems = _createThumbnailImageList.Where(item => item.Status >= CreateThumbnailImageStatus.Created).ToList();
            AddCreateItemImpl(0, pageCollection.ToList(), notApplicableItems);
        }

        /// <summary>
        /// Groups non-blank target pages by member, skips pages already covered by the excluded
        /// ranges, keeps one model per OrgPageNumber, and splits each member's sorted pages into
        /// consecutive runs, each a NoImage range. ApplyCreateRequest then gives them statuses
        /// starting from createdImage, and the ranges are appended to the master list.
        /// </summary>
        private void AddCreateItemImpl(uint createdImage, List<ThumbnailPageItemModel> targetItems, List<CreateThumbnailImageItem> notApplicableItems = null)
        {
            Dictionary<uint, List<ThumbnailPageItemModel>> dictionary = new Dictionary<uint, List<ThumbnailPageItemModel>>();
            foreach (ThumbnailPageItemModel thumbModel in targetItems)
            {
                if (thumbModel.BlankPageType == BlankPageTypes.NotBlank)
                {
                    if (notApplicableItems != null
                        && notApplicableItems.FirstOrDefault(item => item.MemberId == thumbModel.MemberId
                        && item.From <= thumbModel.OrgPageNumber
                        && thumbModel.OrgPageNumber <= item.To) != null) continue;

                    if (!dictionary.ContainsKey(thumbModel.MemberId))
                    {
                        dictionary[thumbModel.MemberId] = new List<ThumbnailPageItemModel>();
                    }
                    List<ThumbnailPageItemModel> dupChk = dictionary[thumbModel.MemberId];
                    if (dupChk.FirstOrDefault(model => model.OrgPageNumber == thumbModel.OrgPageNumber) == null)
                    {
                        dupChk.Add(thumbModel);
                    }
                }
            }

            List<CreateThumbnailImageItem> list = new List<CreateThumbnailImageItem>();
            foreach (KeyValuePair<uint, List<ThumbnailPageItemModel>> pair in dictionary)
            {
                List<ThumbnailPageItemModel> item = pair.Value;
                item.Sort(Compare.Compare.OrderByOrgPageNumber);

                if (item.Count > 1)
                {
                    uint from, to, pageNumber;
                    from = to = pageNumber = 0;
                    int cnt = 1;
                    int standardIndex = 0;
                    for (int i = 1; i < item.Count; i++)
                    {
                        if (cnt == 1)
                        {
                            from = to = item[standardIndex].OrgPageNumber;
                            pageNumber = item[standardIndex].PageNumber;
                        }
                        if (item[i].OrgPageNumber - item[standardIndex].OrgPageNumber == cnt)
                        {
                            to = item[i].OrgPageNumber;
                            ++cnt;
                            // Tracks the lowest display number in the run; every range is reset to
                            // PageNumber 0 before it leaves this method.
                            if (item[i].PageNumber < pageNumber)
                            {
                                pageNumber = item[i].PageNumber;
                            }
                            if (i == item.Count - 1)
                            {
                                //最終まで連続和である
                                CreateThumbnailImageItem dlItem = new CreateThumbnailImageItem
                                {
                                    Status = CreateThumbnailImageStatus.NoImage,
                                    MemberId = pair.Key,
                                    From = from,
                                    To = to,
                                    PageNumber = pageNumber,
                                    DownloadCollection = new Dictionary<uint, bool>()
                                };
                                dlItem.InitialDownloadCollection();
                                list.Add(dlItem);
                            }
                        }
                        else
                        {
                            //連続和ではなくなった時
                            CreateThumbnailImageItem dlItem = new CreateThumbnailImageItem
                            {
                                Status = CreateThumbnailImageStatus.NoImage,
                                MemberId = pair.Key,
                                From = from,
                                To = to,
                                PageNumber = pageNumber,
                                DownloadCollection = new Dictionary<uint, bool>()
                            };
                            dlItem.InitialDownloadCollection();
                            list.Add(dlItem);

                            cnt = 1;
                            standardIndex = i;

                            // When the break happens on the last page, that page forms its own
                            // one-page range, because the loop ends before it could start a new
                            // run.
                            if (i == item.Count - 1)
                            {
                                //最後のインデックスだった場合
                                dlItem = new CreateThumbnailImageItem
                                {
                                    Status = CreateThumbnailImageStatus.NoImage,
                                    MemberId = pair.Key,
                                    From = item[i].OrgPageNumber,
                                    To = item[i].OrgPageNumber,
                                    PageNumber = item[i].PageNumber,
                                    DownloadCollection = new Dictionary<uint, bool>()
                                };
                                dlItem.InitialDownloadCollection();
                                list.Add(dlItem);
                            }
                        }
                    }

                }
                else
                {
                    CreateThumbnailImageItem dlItem = new CreateThumbnailImageItem
                    {
                        Status = CreateThumbnailImageStatus.NoImage,
                        MemberId = pair.Key,
                        From = item[0].OrgPageNumber,
                        To = item[0].OrgPageNumber,
                        PageNumber = item[0].PageNumber,
                        DownloadCollection = new Dictionary<uint, bool>()
                    };
                    dlItem.InitialDownloadCollection();
                    list.Add(dlItem);
                }
            }

            list.ForEach(item => item.PageNumber = 0);
            // Statuses are applied to the local list first, so ranges split here are inserted next
            // to their source before the whole list is appended.
            ApplyCreateRequest(createdImage, 0, ref list);
            _createThumbnailImageList.AddRange(list);
        }

        /// <summary>
        /// Walks the ranges from applyIndex, splits any range that is too long and gives each a
        /// status from the running count of created pages. For example, with parallel limit 4,
        /// parallel unit 2, serial unit 3, check limit 10 and a count of 0, the range 1–12 becomes
        /// 1–2 and 3–4 as parallel, 5–7 and 8–10 as serial, and 11–12 as NoImage.
        /// </summary>
        private void ApplyCreateRequest(uint createdImage, int applyIndex, ref List<CreateThumbnailImageItem> list)
        {
            CreateThumbnailImageStatus parallel = CreateThumbnailImageStatus.RequestCreateInParallel;
            CreateThumbnailImageStatus serial = CreateThumbnailImageStatus.RequestCreateInSerial;
            // With preview off, or while copied pages are registered, both request statuses become
            // NoImage, so ranges are still split but nothing is requested.
            if (EnablePreview == false || _processedByImport == true)
            {
                parallel = serial = CreateThumbnailImageStatus.NoImage;
            }
            for (int i = applyIndex; i < list.Count; i++)
            {
                CreateThumbnailImageItem item = list[i];
                uint requireNum = item.To - item.From + 1;
                uint addNum = requireNum;
                // The whole range fits under the parallel limit; it is split only when it is
                // longer than one parallel unit, and the remainder is handled on the next pass of
                // the loop.
                if (createdImage + requireNum <= _maxParallelRequestPage)
                {
                    if (requireNum > _parallelRequestPageUnit)
                    {
                        addNum = ParseAndInsertNoImageItem(item.From + _parallelRequestPageUnit - 1, ref item, i + 1, ref list);
                    }
                    createdImage += addNum;
                    item.Status = parallel;
                }
                else
                {
                    // The parallel limit is only partly used: the range is cut to the room left
                    // under that limit, at most one parallel unit, so the cut always leaves a
                    // non-empty remainder.
                    if (createdImage < _maxParallelRequestPage)
                    {
                        requireNum = _maxParallelRequestPage - createdImage;
                        if (requireNum > _parallelRequestPageUnit)
                        {
                            requireNum = _parallelRequestPageUnit;
                        }
                        addNum = ParseAndInsertNoImageItem(item.From + requireNum - 1, ref item, i + 1, ref list);
                        item.Status = parallel;
                    }
                    else if (createdImage + requireNum <= _createThumbnailCheckPage)
                    {
                        if (requireNum > _serialRequestPageUnit)
                        {
                            addNum = ParseAndInsertNoImageItem(item.From + _serialRequestPageUnit - 1, ref item, i + 1, ref list);
                        }
                    }
                    else if (createdImage < _createThumbnailCheckPage)
                    {
                        requireNum = _createThumbnailCheckPage - createdImage;
                        if (requireNum > _serialRequestPageUnit)
                        {
                            requireNum = _serialRequestPageUnit;
                        }
                        addNum = ParseAndInsertNoImageItem(item.From + requireNum - 1, ref item, i + 1, ref list);
                        item.Status = serial;
                    }
                    else
                    {
                        if (requireNum > _serialRequestPageUnit)
                        {
                            addNum = ParseAndInsertNoImageItem(item.From + _serialRequestPageUnit - 1, ref item, i + 1, ref list);
                        }
                    }
                    createdImage += addNum;
                    // Ranges still NoImage that end at or under the check limit become serial;
                    // those past the limit keep NoImage.
                    if (createdImage <= _createThumbnailCheckPage && item.Status == CreateThumbnailImageStatus.NoImage)
                    {
                        item.Status = serial;
                    }
                }
            }
        }

        /// <summary>
        /// Splits a range after page "to" and inserts the rest as a NoImage range; the ranges after
        /// it are then handled by the calling loop.
        /// </summary>
        private uint ParseAndInsertNoImageItem(uint to, ref CreateThumbnailImageItem parseItem, int insertIndex, ref List<CreateThumbnailImageItem> list)
        {
            return ParseAndInsertItemImpl(to, ref parseItem, insertIndex, CreateThumbnailImageStatus.NoImage, ref list);
        }

        /// <summary>
        /// Cuts parseItem to From…to, rebuilds its download flags, and inserts a new range from to
        /// + 1 up to the previous end at insertIndex with the same member and PageNumber; it
        /// returns the length of the cut range. For example, 5–12 cut at 7 becomes 5–7, a new range
        /// 8–12 is inserted, and the result is 3.
        /// </summary>
        private uint ParseAndInsertItemImpl(uint to, ref CreateThumbnailImageItem parseItem, int insertIndex, CreateThumbnailImageStatus status, ref List<CreateThumbnailImageItem> list)
        {
            uint originalTo = parseItem.To;
            parseItem.To = to;
            parseItem.RebuildDownloadCollection();
            uint createItemCnt = parseItem.To - parseItem.From + 1;
            CreateThumbnailImageItem newItem = new CreateThumbnailImageItem
            {
                Status = status,
                PageNumber = parseItem.PageNumber,
                MemberId = parseItem.MemberId,
                From = parseItem.To + 1,
                To = originalTo,
                DownloadCollection = new Dictionary<uint, bool>()
            };
            newItem.InitialDownloadCollection();
            list.Insert(insertIndex, newItem);

            return createItemCnt;
        }

        /// <summary>
        /// Sums the page counts of every range; the download callback compares its success count
        /// with this total.
        /// </summary>
        private void CalcTotalThumbnailImagePages()
        {
            uint total = 0;
            foreach (CreateThumbnailImageItem item in _createThumbnailImageList)
            {
                total += item.To - item.From + 1;
            }
            _totalThumbnailImages = total;
        }

        /// <summary>
        /// Sums only the ranges ordered before Created, that is the pages that still need creating;
        /// the create event compares this total with the check limit.
        /// </summary>
        private void CalcTotalCreateThumbnailImagePages()
        {
            uint total = 0;
            foreach (CreateThumbnailImageItem item in _createThumbnailImageList.Where(i => i.Status < CreateThumbnailImageStatus.Created).ToList())
            {
                total += item.To - item.From + 1;
            }
            _totalCreateThumbnailImages = total;
        }

        /// <summary>
        /// 第2フェーズ：一部プレビュー
        /// </summary>
        /// <param name="callback"></param>
        public void CreateImage(Action<bool> callback = null)
        {
            List<CreateThumbnailImageItem> list = _createThumbnailImageList.Where(item => item.Status == CreateThumbnailImageStatus.RequestCreateInParallel ||
                item.Status == CreateThumbnailImageStatus.RequestCreateInSerial).ToList();
            if (list.Count == 0)
            {
                if (callback != null) callback(true);
                return;
            }

            _requestedList = new List<CreateThumbnailImageItem>();
            _requestedList.Add(list[0]);
            if (list[0].Status == CreateThumbnailImageStatus.RequestCreateInParallel && list.Count > 1 && list[1].Status == CreateThumbnailImageStatus.RequestCreateInParallel)
            {
                _requestedList.Add(list[1]);
            }

            List<bool> requestList = new List<bool>();
            foreach (CreateThumbnailImageItem item in _requestedList)
            {
                PropDict req = new PropDict();
                req.Add<uint>("JobId", SelectedId);
                req.Add<uint>("CepId", cepId);
                req.Add<uint>("MemberId", (IsJointJob ? item.MemberId : 0));
                req.Add<uint>("StartPage", item.From);
                req.Add<uint>("EndPage", item.To);
                // The status moves to its Requested form before the call, so the range is not
                // picked again and IsCreatingImage sees it as in progress.
                item.Status = (item.Status == CreateThumbnailImageStatus.RequestCreateInParallel ? CreateThumbnailImageStatus.RequestedCreateInParallel : CreateThumbnailImageStatus.RequestedCreateInSerial);
                ResourceProxy.CreateThumbnailImage(req, (result, resp) =>
                {
                    if (result != ServiceResult.OK)
                    {
                        Logger.Error("CreateThumbnailImage failed");
                    }
                    requestList.Add(result == ServiceResult.OK);
                    if (_requestedList != null && _requestedList.Count == requestList.Count && callback != null)
                    {
                        callback(requestList.Count(b => b) == requestList.Count);
                    }
                });
                RaiseCreateThumbnailStateChangedEvent();
            }
        }

        public void getPageCountFromJobProperty(Action<bool> completed)
        {
            ServiceLocator.Job.GetJobProps(SelectedId, 0, (res, props) =>
            {
                if (res == ServiceResult.OK)
                {
                    completed(true);
                }
            });
        }

        /// <summary>
        /// Handles the server's message that a range was created. The range is matched by member,
        /// start and end among the pending ones; when the whole batch is done, its ranges are
        /// queued for download and the next batch is sent, unless the check limit has been reached,
        /// in which case the user is asked first.
        /// </summary>
        private void createThumbnailImageEventReceived(ServerEventArgs e)
        {
            Logger.Debug("createThumbnailImageEventReceived()");
            PropDict dict = e.args;
            // A failed completion code is only logged; the matching range is still marked Created
            // below.
            if (dict.Get<uint>("CompleteCode") != 1)
            {
                Logger.Error("create thumbnail failed. completecode={0}", dict.Get<uint>("CompleteCode"));
            }
            uint jobId = dict.Get<uint>("JobId");
            if (this.SelectedId != jobId) return;   // other job
            // Outside joint jobs the event's range is matched with member id 1.
            uint memberId = (IsJointJob ? dict.Get<uint>("MemberId") : 1);
            int from = (int)dict.Get<uint>("StartPage");
            int to = (int)dict.Get<uint>("EndPage");
            Logger.Debug("from=" + from + " to=" + to);

            // With no pending batch, events for this job are ignored; this includes events that
            // arrive after a suspend has cleared the batch.
            if (_requestedList == null) return; // Events (from common service)

            CreateThumbnailImageItem target = _requestedList.FirstOrDefault(i => i.MemberId == memberId && i.From == from && i.To == to);
            if (target == null) return; // requested other job

            target.Status = CreateThumbnailImageStatus.Created;
            RaiseCreateThumbnailStateChangedEvent();

            int count = _requestedList.Count(i => i.Status == CreateThumbnailImageStatus.Created);
            if (_requestedList.Count != count) return;

            _requestedList.ForEach(i => i.Status = CreateThumbnailImageStatus.RequestDownload);
            foreach (CreateThumbnailImageItem item in _requestedList)
            {
                // Adds the finished ranges to the running count that the check-limit tests below
                // use.
                _createdImage += item.To - item.From + 1;
            }
            _requestedList = null;
            DownloadImage();
            // When the total still to create fits under the check limit, no confirmation is ever
            // needed and creation simply continues.
            if (_totalCreateThumbnailImages <= _createThumbnailCheckPage)
            {
                CreateImage();
                return;
            }
            // For example, with a limit of 100 and 250 pages to create, once 100 are created the
            // user is asked; a Yes raises the limit to 200, applies statuses again from the first
            // NoImage range and sends the next batch.
            if (_createThumbnailCheckPage <= _createdImage)
            {
                
                List<CreateThumbnailImageItem> items = _createThumbnailImageList.Where(i => i.Status == CreateThumbnailImageStatus.NoImage).ToList();
                if (items.Count > 0)
                {
                    RaiseCreateThumbnailContinueDialogShowingEvent();
                    AsyncMessage.ShowMessageQuestion(delegate(object sender, AsyncMessageNotifyEventArgs evt)
                    {
                        if (evt.result == AsyncMessageResult.Yes)
                        {
                            IncrementCreateThumbnailCheckPage();
                            int index = _createThumbnailImageList.IndexOf(items[0]);
                            ApplyCreateRequest(_createdImage, index, ref _createThumbnailImageList);
                            CreateImage();
                        }
                    }, "thumbnailEdit_createImage_continue_question", _createdImage, _maxCreateThumbnailImage);
                }
            }
            else
            {
                CreateImage();
            }
        }
        private void RaiseCreateThumbnailContinueDialogShowingEvent()
        {
            if (this.CreateThumbnailContinueDialogShowing != null)
            {
                this.CreateThumbnailContinueDialogShowing(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Raises the running check limit by one more full limit of pages.
        /// </summary>
        public void IncrementCreateThumbnailCheckPage()
        {
            _createThumbnailCheckPage = _createThumbnailCheckPage + _maxCreateThumbnailImage;
        }

        /// <summary>
        /// Handles the server's cancel message. When this client did not request a cancel and the
        /// job is the open one, another user cancelled: local requests are reset and an information
        /// message is shown, and the canceled event is not raised. Otherwise the own-cancel flag is
        /// cleared and the canceled event carries the job id and whether the completion code was 1.
        /// </summary>
        private void cancelCreateThumbnailImageEventReceived(ServerEventArgs e)
        {
            Logger.Debug("cancel create thumbnail");
            PropDict dict = e.args;
            uint jobId = dict.Get<uint>("JobId");

            // 別ユーザー
            if (!_requestedCancel && this.SelectedId == jobId)
            {
                SuspendCreateThumbnailImageImpl();
                AsyncMessage.ShowInformationMessage(delegate(object sender, AsyncMessageNotifyEventArgs evt)
                {
                }, "thumbnailEdit_createImage_cancel_otheruser", this.SelectedId);
                return;
            }

            if (_requestedCancel)
            {
                _requestedCancel = false;
            }

            var responseCode = dict.Get<uint>("CompleteCode");
            if (responseCode != 1)
            {
                Logger.Error("cancel create thumbnail failed. completecode={0}", responseCode);
            }

            RaiseCanceledCreateThumbnailImageEvent(jobId, responseCode == 1);
        }
        private void RaiseCanceledCreateThumbnailImageEvent(uint jobId, bool canceled)
        {
            if (this.CanceledCreateThumbnailImage != null)
            {
                var e = new CanceledCreateThumbnailImageEventArgs(jobId, canceled);
                this.CanceledCreateThumbnailImage(this, e);
            }
        }

        /// <summary>
        /// Returns every range that is waiting for or undergoing creation to NoImage, rebuilds its
        /// download flags and drops the pending batch, so create events that arrive later match
        /// nothing.
        /// </summary>
        private void SuspendCreateThumbnailImageImpl(Action<bool> callback = null)
        {
            _createThumbnailImageList.ForEach(item =>
            {
                if (item.Status == CreateThumbnailImageStatus.RequestedCreateInParallel || item.Status == CreateThumbnailImageStatus.RequestedCreateInSerial ||
                item.Status == CreateThumbnailImageStatus.RequestCreateInParallel || item.Status == CreateThumbnailImageStatus.RequestCreateInSerial)
                {
                    item.Status = CreateThumbnailImageStatus.NoImage;
                    item.RebuildDownloadCollection();
                }
            });
            _requestedList = null;
            RaiseCreateThumbnailStateChangedEvent();
        }
        #endregion

        #region DownloadImageAndUpdatePage
        /// <summary>
        /// Resets the success count, requests every range that is marked for download and marks it
        /// Requested, then also requests each page of the page list on its own.
        /// </summary>
        private void DownloadImage()
        {
            _downloadedImage = 0;
            List<CreateThumbnailImageItem> list = _createThumbnailImageList.Where(item => item.Status == CreateThumbnailImageStatus.RequestDownload).ToList();
            foreach (CreateThumbnailImageItem item in list)
            {
                DownloadImage(SelectedId, item.MemberId, (int)item.From, (int)item.To);
                item.Status = CreateThumbnailImageStatus.RequestedDownload;
                RaiseCreateThumbnailStateChangedEvent();
            }
            foreach (ThumbnailPageItemModel model in ThumbnailPageItemData)
            {
                DownloadImage(SelectedId, model.MemberId, (int)model.OrgPageNumber, (int)model.OrgPageNumber);
            }
        }

        //GETS_0002_ポストスクリプトに対応する(2023/11/29) --ST--
        //  カスタムイメージポジションのサムネイル表示補間が間違っている
        public InterpolationMode InterpolationMode
        {
            get
            {
                if (this._interpolationMode.HasValue)
                    return this._interpolationMode.Value;
                return InterpolationMode.Mitchell;
            }

            set
            {
                this._interpolationMode = value;
            }

        }
        //GETS_0002_ポストスクリプトに対応する(2023/11/29) --ED--
        
        public void DownloadImage(uint jobId, uint memberId, int from, int to)
        {
            ServiceLocator.File.GetReducedJobThumbnailImage(jobId, memberId, from, to, ReduceRatio, InterpolationMode, (result, page, bmp) =>
            {
                if (this.SelectedId != jobId)
                {
                    // 他ジョブ アプリは別ジョブに切り替わったと判断してここでは何もしない。
                    return;
                }
                if (result == ServiceResult.OK)
                {
                    foreach (ThumbnailPageItemModel model in pageCollection)
                    {
                        if (model.MemberId == memberId && model.OrgPageNumber == page)
                        {
                            if (bmp != null)
                            {
                                model.PageBitMapImage = bmp.DecodeSource;
                            }
                            else
                            {
                                model.PageBitMapImage = System.Windows.Application.Current.Resources["Icon_Job_NoThumb"] as System.Windows.Media.Imaging.BitmapImage;
                            }
                            // The display setting is applied again so the new image shows in the
                            // current display mode, and listeners learn the page's display number.
                            model.ChangeDisplaySetting(PageDisplayMode);
                            PreviewLoaded((int)(model.PageNumber));
                        }
                    }
                    this.OnPropertyChanged("ThumbnailPageItemData");

                    _downloadedImage++;
                    var createItem = _createThumbnailImageList.FirstOrDefault(item => item.Status == CreateThumbnailImageStatus.RequestedDownload &&
                        item.MemberId == memberId && item.From <= page && page <= item.To);
                    if (createItem != null)
                    {
                        createItem.DownloadCollection[(uint)page] = true;
                        if (createItem.DownloadCollection.Count(pair => pair.Value) == createItem.DownloadCollection.Count)
                        {
                            createItem.Status = CreateThumbnailImageStatus.Downloaded;
                            RaiseCreateThumbnailStateChangedEvent();
                        }
                    }
                    if (_downloadedImage == _totalThumbnailImages)
                    {
                        OperationLogger.OnImposerStart_End_Preview();
                    }
                }
            });
        }

        public event EventHandler CreateThumbnailStateChanged;
        private void RaiseCreateThumbnailStateChangedEvent()
        {
            if (this.CreateThumbnailStateChanged != null)
            {
                this.CreateThumbnailStateChanged(this, EventArgs.Empty);
            }
        }

        private void PreviewLoaded(int pageNo)
        {
            if (this.PreviewLoadedEventHandler != null)
            {
                this.PreviewLoadedEventHandler(this, new ThumbnailImageLoadedEventArgs(pageNo));
            }
        }

        /// <summary>
        /// Sends a cancel only while some range is waiting for or undergoing creation.
        /// </summary>
        public void StopCreateThumbnailImageIfNecessary()
        {
            if (IsCreatingImage)
            {
                SuspendCreateThumbnailImage();
            }
        }

        /// <summary>
        /// True when any range is waiting for or undergoing creation; false when the list has not
        /// been built.
        /// </summary>
        public bool IsCreatingImage
        {
            get
            {
                if (_createThumbnailImageList != null)
                {
                    var requestedItem = _createThumbnailImageList.FirstOrDefault(item => item.Status == CreateThumbnailImageStatus.RequestedCreateInParallel ||
                        item.Status == CreateThumbnailImageStatus.RequestedCreateInSerial ||
                        item.Status == CreateThumbnailImageStatus.RequestCreateInParallel ||
                        item.Status == CreateThumbnailImageStatus.RequestCreateInSerial);
                    if (requestedItem == null)
                    {
                        return false;
                    }
                    return true;
                }
                return false;
            }
            private set { }
        }

        /// <summary>
        /// Resets local state before the server cancel, so the pending batch is already dropped
        /// when later create events arrive.
        /// </summary>
        public void SuspendCreateThumbnailImage(Action<bool> callback = null)
        {
            SuspendCreateThumbnailImageImpl(callback);
            CancelCreateImage(callback);
        }
        /// <summary>
        /// The flag is set before the request, so the cancel event that follows is handled as this
        /// client's own.
        /// </summary>
        private void CancelCreateImage(Action<bool> callback = null)
        {
            PropDict req = new PropDict();
            req.Add<uint>("JobId", SelectedId);
            req.Add<uint>("CepId", cepId);
            _requestedCancel = true;
            ResourceProxy.CancelCreateThumbnailImage(req, (result, resp) =>
            {
                if (result != ServiceResult.OK)
                {
                    Logger.Error("CancelCreateThumbnailImage failed");
                }
                if (callback != null) callback(result == ServiceResult.OK);
            });
        }

        public void DeployedJobs_StopCreateThumbnailImageIfNecessary()
        {
            // ThumbnailPageItemData にはない
        }

        /// <summary>
        /// Moves the pages to index moveTo in the list as it was before their removal; each moved
        /// page that sat before the target moves the target one place back. For example, with five
        /// pages, moving pages 1 and 2 to index 4 gives an insert index of 2 in the remaining
        /// three, so the order becomes p3, p4, p1, p2, p5.
        /// </summary>
        public void MovePage(int moveTo, List<ThumbnailPageItemModel> list)
        {
            var tempIndex = moveTo;
            list.ForEach(l =>
            {
                ThumbnailPageItemData.Remove(l);
                // PageNumber still holds the 1-based position from before the move, because
                // renumbering only happens after the insert.
                if (tempIndex > l.PageNumber - 1)
                {
                    moveTo--;
                }
            });

            moveTo = AdjustPageInsertIndex(moveTo);
            if (moveTo >= ThumbnailPageItemData.Count)
            {
                ThumbnailPageItemData.AddItems(list);
            }
            else
            {
                ThumbnailPageItemData.InsertItems(moveTo, list);
            }

            SetPageNumber();
            SortMembers();
            UpdatePropHasOtherJobPages();
            // Renumbering, member order, parent flags and rebinding follow every structural edit,
            // in the same order as in DeletePages and PastePage.
            InitPageCollection();
        }

        /// <summary>
        /// Inserts clones of the pages at the clamped index and copies each source's large preview
        /// onto its clone, for pages that are not blank and have one. Source pages that have no
        /// thumbnail are then registered for creation with NoImage status, so copying never starts
        /// a creation request.
        /// </summary>
        public void CopyPage(int moveTo, IList<ThumbnailPageItemModel> list)
        {
            moveTo = AdjustPageInsertIndex(moveTo);
            IList<ThumbnailPageItemModel> clone = list.FastCloneItems();
            if (moveTo >= ThumbnailPageItemData.Count)
            {
                ThumbnailPageItemData.AddItems(clone);
            }
            else
            {
                ThumbnailPageItemData.InsertItems(moveTo, clone);
            }

            for (int i = 0; i < list.Count; i++)
            {
                ThumbnailPageItemModel orgItem = list[i];
                ThumbnailPageItemModel cloneItem = clone.ElementAt(i);
                if (orgItem.IsBlankPage == false && orgItem.HasLargeImage)
                {
                    cloneItem.SetLargeImage(orgItem.LargeBitMapImage);
                }
            }

            _processedByImport = true;
            AddCopyJobItem_ToCreateThumbnailImageList(list.ToList());
            _processedByImport = false;

            SetPageNumber();
            SortMembers();
            UpdatePropHasOtherJobPages();
            InitPageCollection();
        }

        /// <summary>
        /// Clamps an insert position into 0…Count, where Count means append; for example, -3
        /// becomes 0, and 10 with six pages becomes 6.
        /// </summary>
        private int AdjustPageInsertIndex(int index)
        {
            if (index < 0) return 0;
            if (index >= ThumbnailPageItemData.Count) return ThumbnailPageItemData.Count;
            return index;
        }

        /// <summary>
        /// Registers pages that have no bitmap as creation ranges counted from the created total,
        /// recomputes the page total and adds the number of pages, not ranges, to the count still
        /// to create.
        /// </summary>
        private void AddCopyJobItem_ToCreateThumbnailImageList(List<ThumbnailPageItemModel> copyItems)
        {
            ChangeDisplayMode(PageDisplayMode);
            List<ThumbnailPageItemModel> targetItems = copyItems.Where(m => m.PageBitMapImage == null).ToList();
            AddCreateItemImpl(_createdImage, targetItems);
            CalcTotalThumbnailImagePages();
            _totalCreateThumbnailImages += (uint)targetItems.Count();
            RaiseCreateThumbnailStateChangedEvent();
        }
        #endregion

        /// <summary>
        /// Numbers every page 1…n in collection order, sheet-break and blank pages included.
        /// </summary>
        public void SetPageNumber()
        {
            uint tempIndex = 0;

            foreach (ThumbnailPageItemModel model in ThumbnailPageItemData)
            {
                model.PageNumber = ++tempIndex;
            }
            OnPropertyChanged("ThumbnailPageItemData");
            OnPropertyChanged("ThumbnailPageItemData");
        }
        /// <summary>
        /// Replaces the collection with a new one holding the same models, so bound views rebind to
        /// it through the change notification.
        /// </summary>
        private void InitPageCollection()
        {
            ThumbnailPageItemData = new ObservableCollection<ThumbnailPageItemModel>(ThumbnailPageItemData);
        }

        /// <summary>
        /// Goes through the PageDisplayMode setter, so with preview off each page gets the
        /// page-number mode whatever mode was asked for.
        /// </summary>
        public void ChangeDisplayMode(DISPLAY_MODE mode)
        {
            this.PageDisplayMode = mode;

            foreach (ThumbnailPageItemModel model in ThumbnailPageItemData)
            {
                model.ChangeDisplaySetting(PageDisplayMode);
            }
            this.OnPropertyChanged("ThumbnailPageItemData");
            this.OnPropertyChanged("EnablePreview");
        }

        public bool ThumbnailModified
        {
            // Also reports a change whenever any page has its sheet break turned on, even if the
            // flag was never set.
            get { return _thumbnailModified || HasSheetBreak; }
            set { _thumbnailModified = value; }
        }

        public bool HasSheetBreak
        {
            get
            {
                return ThumbnailPageItemData.Any(p => p.SheetBreakType == SheetBreakTypes.On);
            }
        }
        #endregion

        #region UndoRedoStack Impl.

        public event EventHandler UndoStackStateChanged;
        public event EventHandler RedoStackStateChanged;

        /// <summary>
        /// Must be called before an edit: it clears the redo history and pushes a cloned snapshot
        /// of the current members and pages, then tells listeners that Undo is available.
        /// </summary>
        public void SaveState()
        {
            RedoStack.Clear();
            ThumbnailEditItemTuple tuple = new ThumbnailEditItemTuple(ThumbnailMemberItemData, this.ThumbnailPageItemData);
            UndoStack.Push(tuple);
            
            if (UndoStackStateChanged != null)
            {
                UndoStackStateChanged(this, new StackStateChangedEventArgs() { LatestChange = true, Execute = this.Undo });
            }
        }

        /// <summary>
        /// Same as SaveState, but also fetches the job's special page list and stores it in the
        /// snapshot that was just pushed; listeners are told after that fetch returns, and only a
        /// successful reply that holds the list updates the snapshot.
        /// </summary>
        public void SaveStateForDeletePage()
        {
            RedoStack.Clear();
            ThumbnailEditItemTuple tuple = new ThumbnailEditItemTuple(ThumbnailMemberItemData, this.ThumbnailPageItemData);
            UndoStack.Push(tuple);

            ImpositionEditSpecialPageModel.GetImpositionSpecialPageList(SelectedId, (b, dict) =>
            {
                if (dict.Contains("SpecialPageList") & b)
                {
                    tuple.SetSpecialPageList(dict.Get<PropArray>("SpecialPageList"));
                }
                if (UndoStackStateChanged != null)
                {
                    UndoStackStateChanged(this, new StackStateChangedEventArgs() { LatestChange = true, Execute = this.Undo });
                }
            });      
        }

        public event EventHandler PageOrderChanged;
        public event EventHandler StackCleared;

        /// <summary>
        /// Pushes the current state for Redo, restores the latest snapshot and marks the thumbnails
        /// modified. When the snapshot holds a special page list, the list is also stored in the
        /// redo snapshot and sent to the server, and PageOrderChanged is raised from that server
        /// callback.
        /// </summary>
        public void Undo()
        {
            if (!this.CanUndo()) return;

            var pushTuple = new ThumbnailEditItemTuple(ThumbnailMemberItemData, ThumbnailPageItemData);
            RedoStack.Push(pushTuple);
            if (RedoStackStateChanged != null)
            {
                RedoStackStateChanged(this, new StackStateChangedEventArgs() { Execute = this.Redo });
            }

            // High-resolution tracking is dropped because the restored page models are new clones,
            // not the ones it refers to.
            currentHighResolutionPages.Clear();
            ThumbnailEditItemTuple popTuple = UndoStack.Pop();
            UpdateCollectionState(popTuple);

            this.ThumbnailModified = true;

            PropArray ary = popTuple.GetSpecialPageList();
            if (ary.Length != 0)
            {
                pushTuple.SetSpecialPageList(ary);

                ImpositionEditSpecialPageModel.SetImpositionSpecialPageList(SelectedId, ary, (ret, res) =>
                {
                    if (PageOrderChanged != null)
                    {
                        PageOrderChanged(this, EventArgs.Empty);
                    }
                });
                return;
            }
            else
            {
                if (PageOrderChanged != null)
                {
                    PageOrderChanged(this, EventArgs.Empty);
                }
            }

            //サイズ変更をやらないと、表示がおかしくなる。
            PageMagnification = PageMagnification;
        }

        /// <summary>
        /// The mirror of Undo; a special page list in the restored snapshot is copied to the undo
        /// snapshot, and PageOrderChanged is raised right away because nothing is sent to the
        /// server here.
        /// </summary>
        public void Redo()
        {
            if (!this.CanRedo()) return;

            currentHighResolutionPages.Clear();
            var pushTuple = new ThumbnailEditItemTuple(ThumbnailMemberItemData, ThumbnailPageItemData);
            UndoStack.Push(pushTuple);
            if (UndoStackStateChanged != null)
            {
                UndoStackStateChanged(this, new StackStateChangedEventArgs() { Execute = this.Undo });
            }

            ThumbnailEditItemTuple popTuple = RedoStack.Pop();
            UpdateCollectionState(popTuple);

            this.ThumbnailModified = true;

            PropArray ary = popTuple.GetSpecialPageList();
            if (ary.Length != 0)
            {
                pushTuple.SetSpecialPageList(ary);
            }

            if (PageOrderChanged != null)
            {
                PageOrderChanged(this, EventArgs.Empty);
            }

            //サイズ変更をやらないと、表示がおかしくなる。
            PageMagnification = PageMagnification;
        }

        /// <summary>
        /// Refills the existing collection instances rather than replacing them, using fresh clones
        /// from the snapshot so the snapshot can be restored again later.
        /// </summary>
        private void UpdateCollectionState(ThumbnailEditItemTuple pop)
        {
            if (pop != null)
            {
                this.ThumbnailMemberItemData.Clear();
                this.ThumbnailMemberItemData.AddItems<ThumbnailMemberItemModel>(pop.GetMemberItem());
                this.ThumbnailPageItemData.Clear();
                this.ThumbnailPageItemData.AddItems<ThumbnailPageItemModel>(pop.getPageItem());
            }
            OnPropertyChanged("ThumbnailPageItemData");
        }

        public bool CanUndo()
        {
            return UndoStack.Any();
        }

        public bool CanRedo()
        {
            return RedoStack.Any();
        }

        /// <summary>
        /// Clears both histories; StackCleared is raised with null sender and arguments.
        /// </summary>
        public void DeleteUndoRedo()
        {
            UndoStack.Clear();
            RedoStack.Clear();
            if (StackCleared != null)
            {
                StackCleared(null, null);
            }
        }


        public void RiseDiscardChangesEvent()
        {
            if (this.DiscardChangesEvent != null) { this.DiscardChangesEvent(this, EventArgs.Empty); }
        }

        public event EventHandler DiscardChangesEvent;

        #endregion



        #region ThumbnailVM.Command


        /// <summary>
        /// Stores the selection in the clipboard before deleting it; if storing or deleting fails,
        /// an error message is shown and false is reported once the message closes.
        /// </summary>
        public void CutPage(IList<ThumbnailPageItemModel> list, Action<bool> completed)
        {
            if (!this.TempStrage.Set<ThumbnailPageItemModel>(list))
            {
                NotifyFailToCutPage(completed);
                return;
            }
            DeletePages(list.ToList(), res =>
            {
                if (!res)
                {
                    NotifyFailToCutPage(completed);
                    return;
                }
                completed(true);
            });
        }

        private static void NotifyFailToCutPage(Action<bool> completed)
        {
#pragma warning disable 618
            AsyncMessage.ShowErrorMessage((s, e) => completed(false), "thumbnailEdit_cut_fail");
#pragma warning restore 618
        }

        /// <summary>
        /// Rejects a list that HasValue reports as having no value, then removes the pages and
        /// renumbers, re-sorts members, updates parent flags and rebinds.
        /// </summary>
        public void DeletePages(List<ThumbnailPageItemModel> list, Action<bool> completed)
        {
            if (!list.HasValue())
            {
                completed(false);
                return;
            }

            list.ForEach(p => ThumbnailPageItemData.Remove(p));

            SetPageNumber();

            SortMembers();

            UpdatePropHasOtherJobPages();

            InitPageCollection();

            completed(true);
        }


        public bool HaveTempData() { return TempStrage.ContainsData; }

        /// <summary>
        /// Pastes clones, so the same clipboard contents can be pasted more than once; a negative
        /// index appends at the end.
        /// </summary>
        public void PastePage(int index, Action<bool> completed)
        {
            if (!TempStrage.ContainsData)
            {
#pragma warning disable 618
                AsyncMessage.ShowErrorMessage((s, e) => completed(false), "thumbnailEdit_paste_fail");
#pragma warning restore 618
                return;
            }

            var postedItem = TempStrage.Get<ThumbnailPageItemModel>();

            if (index < 0)
            { ThumbnailPageItemData.AddItems(postedItem.FastCloneItems()); }
            else
            { ThumbnailPageItemData.InsertItems(index, postedItem.FastCloneItems()); }

            SetPageNumber();

            SortMembers();

            UpdatePropHasOtherJobPages();

            InitPageCollection();

            completed(true);
        }

        /// <summary>
        /// Sends the member order kept by SetSortedMembers, so that order must be current before
        /// the reset; a failure is logged and shown to the user.
        /// </summary>
        public void ResetPageOrder(Action<bool> completed)
        {
            ServiceLocator.Job.ResetPageOrder(SystemConfiguration.Current.ClientUniqueID, this.SelectedId, IsJointJob, this.memberSortedCollection, result =>
            {
                if (result == ServiceResult.OK)
                {
                    VELDEVAN.Foundation.Logger.Debug("job {0} delete Page Order", this.SelectedId);
                }
                else
                {
                    VELDEVAN.Foundation.Logger.Error("job {0}delete Page Order failed", this.SelectedId);
                    AsyncMessage.ShowErrorMessage(null, "jobList_resetPageOrder_failed");
                }
                completed(result == ServiceResult.OK);
            });

        }

        /// <summary>
        /// Drops the undo history first, so no snapshot of the discarded edits survives, then
        /// reloads; the job property update after the reload does not change the result.
        /// </summary>
        public void DiscardChanges(Action<bool> completed)
        {
            DeleteUndoRedo();
            RiseDiscardChangesEvent();
            Reload(res =>
            {
                ServiceLocator.Job.UpdateJobProperty(SelectedId, ret => { });
                completed(res);
            });
        }

        /// <summary>
        /// A failed load shows an error and reports false once the message closes; on success
        /// normal blank pages get the current display setting again.
        /// </summary>
        private void Reload(Action<bool> completed)
        {
            currentHighResolutionPages.Clear();
            Load(res =>
            {
                if (!res)
                {
#pragma warning disable 618
                    AsyncMessage.ShowErrorMessage((s, e) => completed(res), "thumbnailEdit_load_fail");
#pragma warning restore 618
                    return;
                }
                ThumbnailPageItemData.Where(p => p.BlankPageType == BlankPageTypes.NormalBlank).ToList()
                    .ForEach(p => p.ChangeDisplaySetting(PageDisplayMode));
                completed(res);
            });
        }
        #endregion

        public ObservableCollection<ThumbnailPageItemModel> ThumbnailPageItemData
        {
            get { return pageCollection; }
            set
            {
                this.pageCollection = value;
                this.OnPropertyChanged("ThumbnailPageItemData");
                this.OnPropertyChanged("ThumbnailPageItemData");
            }
        }

        /// <summary>
        /// ページ表示倍率
        /// </summary>
        public double PageMagnification
        {
            get { return pageMagnification; }
            set
            {
                pageMagnification = value;
                ResizePage(value);
                this.OnPropertyChanged("PageMagnification");

            }
        }

        private ObservableCollection<ThumbnailPageItemModel> pageCollection = new ObservableCollection<ThumbnailPageItemModel>();
        private double pageMagnification = 100;

        /// <summary>
        /// ディスプレイ表示modeを変更する
        /// </summary>
        /// <param name="magnification"></param>
        private void ResizePage(double magnification)
        {
            foreach (ThumbnailPageItemModel model in ThumbnailPageItemData)
            {
                model.Magnification = magnification / 100;
            }
        }

        public bool EnablePreview { get; set; }
        private DISPLAY_MODE _pageDisplayMode = DISPLAY_MODE.THUMBNAIL;
        /// <summary>
        /// With preview off any value is stored as PAGE_NUMBER, so EnablePreview must be set before
        /// the mode.
        /// </summary>
        public DISPLAY_MODE PageDisplayMode
        {
            get { return _pageDisplayMode; }
            set
            {
                if (EnablePreview == false)
                {
                    _pageDisplayMode = DISPLAY_MODE.PAGE_NUMBER;
                }
                else
                {
                    _pageDisplayMode = value;
                }
                this.OnPropertyChanged("PageDisplayMode");
            }
        }
        /// <summary>
        /// Also true while the range list is missing or empty; RequestToHighResolutionThumbnail
        /// does nothing while this is true.
        /// </summary>
        public bool IsProcessingThumbnail
        {
            get
            {
                if (_createThumbnailImageList == null) { return true; }
                if (_createThumbnailImageList.Count == 0) { return true; }
                return _createThumbnailImageList.Any(x => x.Status != CreateThumbnailImageStatus.Downloaded);
            }
        }
        private List<ThumbnailPageItemModel> currentHighResolutionPages = new List<ThumbnailPageItemModel>();
        private int _preResolution;
        //リクエスト中に新しいリクエストが飛んできた際に保持しておくスタック
        public class HighResolutionRequestStack
        {
            public List<ThumbnailPageItemModel> pages;
            public int index;
            public int resolution;
            public HighResolutionRequestStack() { }
        }
        private HighResolutionRequestStack _nextReq = null;
        /// <summary>
        /// 倍率に合わせて表示画像を切り替える
        /// </summary>
        /// <param name="newList"></param>
        /// <param name="startIndex"></param>
        /// <param name="resolution"></param>
        public void RequestToHighResolutionThumbnail(List<ThumbnailPageItemModel> newList, int startIndex, int resolution)
        {
            if (IsProcessingThumbnail) { return; }

            if (newList == null || newList.Count == 0) { return; }

            if (this._isProcessing == true)
            {
                _nextReq = new HighResolutionRequestStack
                {
                    pages = newList,
                    index = startIndex,
                    resolution = resolution
                };
                return;
            }
            //15.4 高倍率プレビューが表示されない不具合 -----str----
            //リクエスト対象になったので一旦除外キューから削除してリクエストを再度投げる
            List<ThumbnailPageItemModel> alreadyUpdateList = new List<ThumbnailPageItemModel>();
            currentHighResolutionPages.ForEach(x =>
            {
                if (!newList.Contains(x))
                {
                    x.ClearLargePreview();
                }
                else
                {
                    alreadyUpdateList.Add(x);
                }
            });
            currentHighResolutionPages = newList;
            if (this._preResolution == resolution)
            {
                alreadyUpdateList.ForEach(x => newList.Remove(x));
            }
            else
            {
                this.ThumbnailPageItemData.ToList().ForEach(x => x.ClearLargePreview());
            }
            //15.4 高倍率プレビューが表示されない不具合 -----end----
            if (newList.Count == 0) { return; }
            // Each of the first startIndex positions has its current item moved to the end; for
            // example, [a, b, c, d] with startIndex 2 becomes [b, d, a, c].
            for (int i = 0; i < startIndex; i++)
            {
                if (i < newList.Count)
                {
                    ThumbnailPageItemModel item = newList[i];
                    newList.Remove(item);
                    newList.Add(item);
                }
            }
            this._preResolution = resolution;
            this._isProcessing = true;
            UpdateToHighResolutionImage(newList, 0, resolution, () => {
                _isProcessing = false;
                if (_nextReq != null)
                {
                    RequestToHighResolutionThumbnail(_nextReq.pages, _nextReq.index, _nextReq.resolution);
                    _nextReq = null;
                }
            });
        }

        /// <summary>
        /// Loads pages one after another by calling itself from each callback; pages that already
        /// have a large image and blank pages are skipped, and a null image leaves the page as it
        /// was.
        /// </summary>
        public void UpdateToHighResolutionImage(List<ThumbnailPageItemModel> newList, int index, int resolution, Action completed)
        {
            if (index >= newList.Count) { completed(); return; };
            ThumbnailPageItemModel curItem = newList[index];
            if (curItem.HasLargeImage || curItem.IsBlankPage)
            {
                UpdateToHighResolutionImage(newList, ++index, resolution, completed);
                return;
            }
            GetJobThumbnailImage(SelectedId, curItem.MemberId, (int)curItem.OrgPageNumber, (int)curItem.OrgPageNumber, resolution,
                (ret, a, img) =>
                {
                    if (img != null)
                    {
                        curItem.SetLargeImage(img.DecodeSource);
                    }
                    UpdateToHighResolutionImage(newList, ++index, resolution, completed);
                }
            );
        }

        /// <summary>
        /// A resolution of 100 requests the full thumbnail; any other value requests a reduced one
        /// with nearest-neighbour scaling, not the InterpolationMode property.
        /// </summary>
        public void GetJobThumbnailImage(uint jobId, uint grpid, int fromPage, int toPage, int resolution, Action<ServiceResult, int, BitmapImage> completeCallback)
        {
            if (resolution == 100)
            {
                ServiceLocator.File.GetJobThumbnailImage(jobId, grpid, fromPage, toPage, null, completeCallback);
            }
            else
            {
                ServiceLocator.File.GetReducedJobThumbnailImage(jobId, grpid, fromPage, toPage, resolution, InterpolationMode.NearestNeighbor, completeCallback);
            }
        }
        public double OriginCanvasSizeWidth { get; set; }
        public double OriginCanvasSizeHeight { get; set; }

        #region Apply Impl.
        /// <summary>
        /// Saving goes through the window's view model, which holds the placements; without one
        /// there is nothing to save.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            if (vm == null)
            {
                completed(true);
                return;
            }
            vm.Save(completed);
        }
        #endregion

        #region Model Impl.
        /// <summary>
        /// Reflects only IsModified.
        /// </summary>
        public override bool Modified
        {
            get { return this.IsModified; }
            
        }

        public override void Reset()
        {
            base.Reset();
        }

        #endregion

        #region Save Impl.

        //Delegate 独自カスタムイメージポジションファイルの保存
        public void SaveCustomImposerTemplate(CustomImpositionManagerVM vm, string originalName, string name, string comment, PropDict saveData, Action<bool> completed, bool saveAsNewTemplate = true)
        {
            PropDict req = new PropDict();
            req.Add<uint>("JobId", SelectedId);
            req.Add<int>("ClientUniqueID", SystemConfiguration.Current.ClientUniqueID);
            req.Add<string>("Select", ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            req.Add<string>("OriginalName", originalName);
            req.Add<string>("CustomImposerName", name);
            req.Add<string>("CustomImposerComment", comment == null ? "" : comment);
            req.Add<bool>("IsUseTemplate", IsUseTemplate);
            req.Add<PropDict>("CustomImposerSaveData", saveData);
            req.Add<bool>("SaveAsNewTemplate", IsSaveAsNewTemplate);
            req.Add<bool>("IsOverWrite", IsOverWrite);
            req.Add<bool>("IsCustomTemplate", IsCustomTemplate);

            //名称変更のみ実施のフラグ isRenameOnly
            if (!IsSaveAsNewTemplate && originalName != name && InitialCustamImpositionData.Get<string>("CustomImposerComment") == req.Get<string>("CustomImposerComment"))
            {
                req.Add<bool>("IsRenameOnly", IsCheckSaveDataChange(InitialCustamImpositionData, saveData) ? false : true);
            }

            ServiceLocator.Job.SetCustomImposerData(req, (result, resp) =>
            {
                if (result == ServiceResult.OK)
                {
                    if (IsSaveAsNewTemplate)
                    {
                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.jobRes_ResourceList_Add, name);
                    }
                    else
                    {
                        ConsoleLogGenerator.Current.AddLog(ConsoleLogType.jobRes_ResourceList_Edit, name);
                    }
                    vm.RedispCommandExecute();
                    completed(true);
                }
                else
                {
                    SettingCommonModel.JOB_RESOURCE_ERROR errorDetail =
                    resp.Get<SettingCommonModel.JOB_RESOURCE_ERROR>("nDetail");
                    string msg = "";
                    if (IsSaveAsNewTemplate)
                    {
                        switch (errorDetail)
                        {
                            case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_EXIST:
                                msg = "jobRes_ResourceList_Already";
                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        IsOverWrite = true;
                                        SaveCustomImposerTemplate(vm, originalName, name, comment, saveData, completed);
                                        return;
                                    }
                                    completed(false);

                                }, msg, name);
                                break;
                            case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MAXENTRY:
                                msg = "jobRes_ResourceList_MaxEntry_Add_Error";
                                AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                {
                                    completed(false);
                                    return;
                                }, msg, name);
                                break;

                            case SettingCommonModel.JOB_RESOURCE_ERROR.DISKFULL:
                                msg = "jobRes_ResourceList_DiskFull_Add_Error";
                                AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                {
                                    completed(false);
                                    return;
                                }, msg, name);
                                break;
                            default:
                                msg = "jobRes_ResourceList_Add_Error";
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        completed(false);
                                        return;
                                    }

                                }, msg, name);
                                break;

                        }
                    }
                    else
                    {
                        switch (errorDetail)
                        {
                            case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_EXIST:
                                msg = "jobRes_ResourceList_Already";
                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        IsOverWrite = true;
                                        SaveCustomImposerTemplate(vm, originalName, name, comment, saveData, completed);
                                        return;
                                    }
                                    completed(false);

                                }, msg, name);
                                break;
                            case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_LOCKED:
                                msg = "jobRes_ResourceList_Locked_Edit_Error";
                                AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                {
                                    completed(false);
                                    return;
                                }, msg, name);
                                break;
                            case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_USING:
                                msg = "jobRes_ResourceList_RscUsing_Force_Edit";
                                AsyncMessage.ShowWarningMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        IsOverWrite = true;
                                        SaveCustomImposerTemplate(vm, originalName, name, comment, saveData, completed);
                                        return;
                                    }
                                    completed(false);

                                }, msg, originalName);
                                break;
                            case SettingCommonModel.JOB_RESOURCE_ERROR.RSC_MODIFY_NG:
                                msg = "jobRes_ResourceList_Modify_NG_Edit_Error";
                                AsyncMessage.ShowWarningMessageOK((sender, e) =>
                                {
                                    completed(false);
                                    return;
                                }, msg, name);
                                break;
                            default:
                                msg = "jobRes_ResourceList_Edit_Error";
                                AsyncMessage.ShowErrorMessage((sender, e) =>
                                {
                                    if (e.result == AsyncMessageResult.OK)
                                    {
                                        completed(false);
                                        return;
                                    }

                                }, msg, name);
                                break;

                        }

                    }
                }
                // Every response callback ends by clearing the flag; the confirm handlers set it
                // to true right before building the retry request.
                IsOverWrite = false;
            });

          
        }

        #endregion


        /// <summary>
        /// Opens the new-page dialog with this model; closing the dialog needs no action here.
        /// </summary>
        public void NewCreatePage()
        {
            CustomImposerNewPageFactory factory = new CustomImposerNewPageFactory(this);
            factory.CloseHandler += delegate(object s, EventArgs w)
            {
            };
            factory.ShowDialog();
        }

        /// <summary>
        /// Builds a page template from the dialog's sheet, with width and height swapped for
        /// landscape, and a paper size replaced by its pairing size when the size's own direction
        /// matches the sheet direction and a pairing exists. It then appends a copy for each page
        /// number from 1 up to requested + current count that is still unused. For example,
        /// existing pages 1–3 with 2 requested add pages 4 and 5.
        /// </summary>
        public void AddNewPage(CustomImposerNewPageModel customImposerNewPageModel)
        {
            PropDict pDict = new PropDict();
            pDict.Add<uint>("JobId", this.SelectedId);
            if (customImposerNewPageModel.SheetDirection == CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT)
            {
                pDict.Add<double>("Width", customImposerNewPageModel.SheetSizeWidth);
                pDict.Add<double>("Height", customImposerNewPageModel.SheetSizeHeight);
            }
            else
            {
                pDict.Add<double>("Width", customImposerNewPageModel.SheetSizeHeight);
                pDict.Add<double>("Height", customImposerNewPageModel.SheetSizeWidth);
            }

            CommonInfoEnum.COMM_MEDIA_SIZE pageSize = customImposerNewPageModel.SelectedOutputPaperSize.PaperSizeValue;
            if (pageSize != CommonInfoEnum.COMM_MEDIA_SIZE.SIZE_OTHER)
            {
                MediaSizeInfo info = MediaSizeInfo.GetInfo(pageSize);
                if (info.Direction == XYZ_RSC_PAPERSIZE_DIRECTION.PORTRAIT && customImposerNewPageModel.SheetDirection == CommonInfoEnum.COMM_SHEET_DIRECTION.PORTRAIT
                || info.Direction == XYZ_RSC_PAPERSIZE_DIRECTION.LANDSCAPE && customImposerNewPageModel.SheetDirection == CommonInfoEnum.COMM_SHEET_DIRECTION.LANDSCAPE)
                {
                    CommonInfoEnum.COMM_MEDIA_SIZE pairingSize = MediaSizeInfo.GetPairingSize(pageSize);
                    if (pairingSize != 0)
                    {
                        pageSize = pairingSize;
                    }
                }
            }
            pDict.Add<uint>("PaperSize", (uint)pageSize);
            pDict.Add<uint>("SheetDirection", (uint)customImposerNewPageModel.SheetDirection);

            ThumbnailPageItemModel newPageItem = new ThumbnailPageItemModel(pDict);
            // Gaps count toward the target, so existing pages 1 and 3 with one page requested add
            // only page 2, appended at the end of the list.
            long targetCount = customImposerNewPageModel.PageNumber + ThumbnailPageItemData.Count;
            List<uint> sv = ThumbnailPageItemData.Select(i => i.OrgPageNumber).ToList();
            for (int i = 1; i <= targetCount; i++)
            {
                if (!sv.Contains((uint)i))
                {
                    ThumbnailPageItemModel tempItem = new ThumbnailPageItemModel(newPageItem);
                    tempItem.OrgPageNumber = (uint)i;
                    tempItem.PageNumber = (uint)i;
                    ThumbnailPageItemData.Add(tempItem);
                }
            }

            vm.DesiredItemSizeChange();

            OnPropertyChanged("ThumbnailPageItemData");
        }

        /// <summary>
        /// Removes a single page by index without renumbering the pages that remain.
        /// </summary>
        public void DeletePage(int index)
        {
            ThumbnailPageItemData.RemoveAt(index);
            OnPropertyChanged("ThumbnailPageItemData");
        }

        /// <summary>
        /// Yes saves through Apply, No closes without saving, and any other answer reports false so
        /// the dialog stays open.
        /// </summary>
        public void Cancel(Action<bool> completed)
        {
            if (Modified || IsModified)
            {
                AsyncMessage.ShowMessage((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        Apply(completed);
                    }
                    else if (e.result == AsyncMessageResult.No)
                    {
                        completed(true);
                    }
                    else
                    {
                        completed(false);
                    }
                }, AsyncMessageType.Question, 14, null, "imposition_beforeCancel_confirm");
                return;
            }
            completed(true);
        }

        /// <summary>
        /// Checks the template name (length argument 48, not empty, none of \ / : * ? " &lt; &gt;
        /// |, no space at the start or end) and requires at least one canvas with placed content.
        /// The normal canvases are checked when there is no book binding, otherwise the left and
        /// right pages of the book preview. The callback gets true only when the validator shows no
        /// errors.
        /// </summary>
        public void ValidateJobResource(string name,uint bookbind,ObservableCollection<ObservableCollection<System.Windows.Controls.ContentControl>> NormalCanvasInfoCollection,ObservableCollection<CustomImposerBookPreviewModel> pages, Action<bool> result)
        {
            PropertyValidator validator = new PropertyValidator();
            validator.ValidateStringLength(name, 48, "jobRscName_length_invalid");
            validator.ValidateMandatory(name, "jobRscName_empty_invalid");
            validator.ValidateProhibitCharacters(name, "\\/:*?\"<>|", "jobRscName_invalid");
            int lnth = name.Length;
            for (int i = 0; i < lnth; i++)
            {
                // Only the first and last characters are tested, so " abc" and "abc " fail while
                // "a b" passes.
                if (name[i].CompareTo(' ') == 0 && (i == 0 || i == (lnth - 1)))
                {
                    validator.AddErrorString("jobRscName_halfspace_invalid");
                    break;
                }
            }

            //カスタムテンプレートのデータチェック
            //データが存在するかをチェックする
            bool isExecute = true;
            if (bookbind == (uint)VELDEVAN.ResourceManager.Job.Imposition.BookletAndCalendar.Services.BookBind.CalenderTempleteBookBind.CalenderTempleteBookBind_None)
            {
                foreach (ObservableCollection<ContentControl> tempCanvasInfo in NormalCanvasInfoCollection)
                {
                    if (tempCanvasInfo.Count != 0)
                    {
                        isExecute = false;
                    }
                }
            }
            else
            {
                foreach (CustomImposerBookPreviewModel tempCanvasInfo in pages)
                {
                    if (tempCanvasInfo.BookLeftCanvasInfo.Count != 0 || tempCanvasInfo.BookRightCanvasInfo.Count != 0)
                    {
                        isExecute = false;
                    }
                }
            }
            if (isExecute)
            {
                validator.AddErrorString("LogicalPage_not_deploy");
            }
            result(validator.ShowResult() == VELDEVAN.Framework.ValidationResult.OK);
        }

        /// <summary>
        /// Applies the loaded data: the settings, the template name and comment, or a timestamp
        /// name with an empty comment when no template exists, and one collection of placements per
        /// canvas. When RepeatPageRange is 0 it is set to the highest LayoutPageNo found, for
        /// example 3 for placements on pages 1, 2 and 3.
        /// </summary>
        public void SetCustomImposerData(PropDict customImposerData)
        {
            this.TemplateCanvasThumbDataCollection = new ObservableCollection<ObservableCollection<PropDict>>();
            this.CustomImposerSettingData = customImposerData.Get<PropDict>("CustomImposerSettingData");
            this.InitialCustamImpositionData = this.CustomImposerSettingData;
            IsUseTemplate = CustomImposerSettingData.Get<bool>("HasCustomImposerTemplate");
            MaxPagePattern = CustomImposerSettingData.Get<uint>("MaxPagePattern");
            if (!IsUseTemplate)
            {
                this.CustomImposerName = DateTime.Now.ToString("yyyyMMdd-HHmmss");
                this.CustomImposerComment = "";
            }
            else
            {
                this.CustomImposerName = CustomImposerSettingData.Get<string>("CustomImposerName");
                this.CustomImposerComment = CustomImposerSettingData.Get<string>("CustomImposerComment");
            }
            ObservableCollection<ObservableCollection<PropDict>> canvasThumbDataCollection = new ObservableCollection<ObservableCollection<PropDict>>();
            ObservableCollection<PropDict> thumbDataCollection = new ObservableCollection<PropDict>();
            uint maxPageNo = 0;


            if (customImposerData.Contains("CustomImposerCanvasThumbDataArray"))
            {
                PropArray tmpAry = customImposerData.Get<PropArray>("CustomImposerCanvasThumbDataArray");
                // The loaded placements are added to the baseline under the same key the save data
                // uses, so IsCheckSaveDataChange can compare them.
                InitialCustamImpositionData.Add<PropArray>("CustomImposerCanvasThumbDataArray", tmpAry);

                if (tmpAry.Length > 0)
                {
                    canvasThumbDataCollection = new ObservableCollection<ObservableCollection<PropDict>>();
                    tmpAry.item.ToList().ForEach(canvasThumbData =>
                    {
                        PropArray thumbDataArray = ((PropDict)canvasThumbData).Get<PropArray>("customImposerThumbDataArray");

                        thumbDataCollection = new ObservableCollection<PropDict>();
                        if (thumbDataArray.Length > 0)
                        {
                            thumbDataArray.item.ToList().ForEach(thumbData =>
                            {
                                thumbDataCollection.Add((PropDict)thumbData);
                                maxPageNo = Math.Max(maxPageNo, ((PropDict)thumbData).Get<uint>("LayoutPageNo"));
                            });
                        }

                        // Canvases without placements still get an empty collection, so the canvas
                        // positions stay aligned; SetupPageCollection skips the empty ones.
                        canvasThumbDataCollection.Add(thumbDataCollection);
                    });
                }
                TemplateCanvasThumbDataCollection = canvasThumbDataCollection;
            }
            if (CustomImposerSettingData.Get<uint>("RepeatPageRange") == 0)
            {
                CustomImposerSettingData.Set<uint>("RepeatPageRange", maxPageNo);
            }
        }

        //保存する内容を比較し、差異があるかどうかを判定
        public bool IsCheckSaveDataChange(PropDict initialData, PropDict saveData)
        {
            //saveDataの項目のみ比較
            foreach (PropKeyValue pr in saveData.item)
            {
                if (initialData.Contains(pr.key))
                {
                    switch (pr.val.GetType().Name)
                    {
                        case "Boolean":
                            if (initialData.Get<bool>(pr.key) != saveData.Get<bool>(pr.key)) return true;
                            break;
                        case "Double":
                            if (initialData.Get<double>(pr.key) != saveData.Get<double>(pr.key)) return true;
                            break;
                        case "String":
                            if (initialData.Get<string>(pr.key) != saveData.Get<string>(pr.key)) return true;
                            break;
                        case "DateTime":
                            if (initialData.Get<DateTime>(pr.key) != saveData.Get<DateTime>(pr.key)) return true;
                            break;
                        case "Int32":
                            if (initialData.Get<Int32>(pr.key) != saveData.Get<Int32>(pr.key)) return true;
                            break;
                        case "PropArray":
                            var initialPages = initialData.Get<PropArray>(pr.key).item;
                            var savePages = saveData.Get<PropArray>(pr.key).item;

                            //裏面のページ数もブックを追加したときのみカウントして比較する
                            int AddBookPages = 0;
                            // With a book binding the saved array holds twice as many pages as the
                            // loaded one, and save page AddBookPages + i is compared with loaded
                            // page i; for example, 2 loaded pages expect 4 saved pages and are
                            // compared with saved pages 2 and 3.
                            if (saveData.Get<uint>("BookBind") != (uint)VELDEVAN.ResourceManager.Job.Imposition.BookletAndCalendar.Services.BookBind.CalenderTempleteBookBind.CalenderTempleteBookBind_None)
                            {
                                AddBookPages = initialPages.Length;
                            }

                            if ((initialPages.Length + AddBookPages) != savePages.Length) return true;
                            for (int i = 0; i < initialPages.Length; i++)
                            {
                                PropDict initialPage = (PropDict)initialPages[i];
                                PropArray savePage = (PropArray)savePages[AddBookPages + i];

                                var initialThumbs = initialPage.Get<PropArray>("customImposerThumbDataArray");

                                // Placements are compared one by one, recursively, only when the
                                // loaded and saved counts for the page are equal.
                                if (initialThumbs.Length == savePage.Length && initialThumbs.item != null && savePage.item != null)
                                {
                                    for (int j = 0; j < savePage.Length; j++)
                                    {
                                        if (IsCheckSaveDataChange((PropDict)initialThumbs.item[j], (PropDict)savePage.item[j]))
                                        {
                                            return true;
                                        }
                                    }
                                }
                            }
                            break;
                        case "UInt32":
                            // Position, size and magnification keys are stored as a double in the
                            // loaded data but as a uint in the save data; both are converted to UI
                            // units at 2 decimals and parsed, so they are compared at display
                            // precision.
                            if (pr.key == "OffsetX" || pr.key == "OffsetY" || pr.key == "Width" || pr.key == "Height" || pr.key == "ImpositionMagnificationW" || pr.key == "ImpositionMagnificationH")
                            {
                                var a = double.Parse(InternationalPreference.Current.ConvertCepToUi(initialData.Get<double>(pr.key), 2));
                                var b = double.Parse(InternationalPreference.Current.ConvertCepToUi(saveData.Get<uint>(pr.key), 2));
                                if (a != b) return true;
                            }
                            else
                            {
                                if (initialData.Get<uint>(pr.key) != saveData.Get<uint>(pr.key)) return true;
                            }
                            break;
                        default:
                            break;

                    }
                }
            }
            return false;
        }

        //初期表示時に必要な情報で構築する
        public PropDict CustomImpositionNewDataCreate(PropDict customImposerData)
        {
            PropDict pRequiredComponent = new PropDict();
            string customName = (this.CustomImposerName != null ? this.CustomImposerName : DateTime.Now.ToString("yyMMdd-HHmmss"));
            PropDict CustomImposerData = new PropDict();
            CustomImposerData.Add<bool>("HasCustomImposerTemplate", true);
            CustomImposerData.Add<string>("CustomImposerName", customName);
            CustomImposerData.Add<string>("CustomImposerComment", "");
            CustomImposerData.Add<uint>("BookBind", (uint)VELDEVAN.ResourceManager.Job.Imposition.BookletAndCalendar.Services.BookBind.CalenderTempleteBookBind.CalenderTempleteBookBind_None);
            CustomImposerData.Add<uint>("FixedForm", 0x1);
            CustomImposerData.Add<uint>("SizeWidth", 29700);
            CustomImposerData.Add<uint>("SizeHeight", 42000);
            CustomImposerData.Add<uint>("BindOrientation", (uint)CommonInfoEnum.COMM_BOOK_ORIENTATION.CENTERBINDING);
            CustomImposerData.Add<uint>("SheetDirection", (uint)CommonInfoEnum.COMM_SHEET_DIRECTION.LANDSCAPE);
            CustomImposerData.Add<uint>("PageNumber", 0x10);

            // 20分追加 -Start
            CustomImposerData.Add<bool>("IsTemplateRepeat", false);
            CustomImposerData.Add<uint>("RepeatPageRange", 0xC8);
            // 20分追加 -End

            if (customImposerData == null)
            {
                CustomImposerData.Add<uint>("MaxPagePattern", 0xC8); // default 200
            }
            else
            {
                PropDict settingData = customImposerData.Get<PropDict>("CustomImposerSettingData");
                CustomImposerData.Add<uint>("MaxPagePattern", settingData.Get<uint>("MaxPagePattern"));
            }
            pRequiredComponent.Add<PropDict>("CustomImposerSettingData", CustomImposerData);

            PropArray templateCanvasThumbDataCollection = new PropArray();
            pRequiredComponent.Add<PropArray>("CustomImposerCanvasThumbDataArray", templateCanvasThumbDataCollection);
            return pRequiredComponent;
        }

        //独自カスタムイメージポジション：ジョブ基本情報の取得リクエスト
        public void SetImpositionTemplateJobId(Action<bool> completed)
        {
            ResourceProxy.GetImpositionTemplateJobId((result, resp) =>
            {
                if (result == ServiceResult.OK)
                {
                    if (SelectedId == 0)
                    {
                        //独自カスタムイメージポジション
                        var ImpositionTemplateJobId = resp.Get<uint>("ImpositionTemplateJobId");
                        SelectedId = ImpositionTemplateJobId;
                    }
                    completed(true);
                }
                else
                {
                    completed(false);
                }

            });

        }

        //独自カスタムイメージポジション：ジョブプロパティ保存形式の作成
        public void CustomImpositionSaveDataCreate(PropDict props)
        {
        }

        /// <summary>
        /// Undo/redo snapshot that clones the member and page collections when created and again on
        /// every read, so restoring never shares page models with the live collections; it can also
        /// carry the job's special page list.
        /// </summary>
        private class ThumbnailEditItemTuple
        {
            private ICollection<ThumbnailMemberItemModel> _memberCollection;
            private ICollection<ThumbnailPageItemModel> _pageCollection;
            private PropArray _specialPageList = new PropArray();

            public ThumbnailEditItemTuple(ICollection<ThumbnailMemberItemModel> mCollection, ICollection<ThumbnailPageItemModel> pCollection)
            {
                _memberCollection = mCollection.FastCloneItems();
                _pageCollection = pCollection.FastCloneItems();
            }

            public void SetSpecialPageList(PropArray ary)
            {
                _specialPageList = ary;
            }

            public PropArray GetSpecialPageList()
            {
                return _specialPageList;
            }

            public ICollection<ThumbnailMemberItemModel> GetMemberItem()
            {
                return _memberCollection.FastCloneItems();
            }

            public ICollection<ThumbnailPageItemModel> getPageItem()
            {
                return _pageCollection.FastCloneItems();
            }
        }
    }

}
