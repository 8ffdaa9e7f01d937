/*
 * Models the AFPDS job resources: a copy dialog model, an item built from a property dictionary, a
 * list filled from the job service, and resolution enums with their conversions.
 * AFPDSListModel.LoadAsync asks the job service for the resource list, turns each returned
 * PropDict into an AFPDSItemModel, numbers the items, and raises a refresh event. AFPDSCopyModel
 * reads the selection and record list of an IPDSModel and derives destination names that do not
 * clash. It adds a numbered suffix when needed, then passes the source and destination names to
 * the inherited copy calls. IpdsAttachmentEnum converts between dpi values and the 1/2/3
 * resolution codes.
 */
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Queue.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Models
{
    /// <summary>
    /// Dialog model for copying one or more AFPDS records. The constructor proposes a free
    /// destination name for a single copy. Apply copies either that one name or, for a multiple
    /// selection, a freshly computed name for each selected record.
    /// </summary>
    class AFPDSCopyModel : SettingCommonModel
    {
        /// <summary>
        /// コピーダイアログのモデル
        /// </summary>
        public IPDSModel _afpdsModel;

        /// <summary>
        /// コピーダイアログのモデル
        /// </summary>
        public AFPDSItemModel _afpdsItem;

        /// <summary>
        /// リストモデル
        /// </summary>
        public AFPDSListModel _afpdsList = null;

        /// <summary>
        /// コピー先のジョブレコードリスト名
        /// </summary>
        string _CopyJobRecListName_Dist = "";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AFPDSCopyModel(AFPDSItemModel item, IPDSModel model)
        {
            _afpdsItem = item;
            _afpdsModel = model;
            // A null item is replaced by an empty one, so the name formatting below still has a
            // JobRecListName to use.
            if (_afpdsItem == null)
            {
                _afpdsItem = new AFPDSItemModel(new PropDict());
                _afpdsItem.JobRecListName = "";
                _afpdsItem.JobRecListComment = "";
                _afpdsItem.JobRecListDateTime = "";
            }
            _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName, _afpdsItem.JobRecListName);
            // The numbered fallback name in CopyRscNameCheck is built from CopyJobRecListName_Src,
            // the selected record of the model, not from _afpdsItem.
            CopyRscNameCheck();
        }

        /// <summary>
        /// There is nothing to load, so success is reported at once.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// ジョブリソースコピー実行
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Suffix counter for numbered copy names; it starts at 1 and is reset for each source
            // name.
            int index = 1;
            int type = (int)JOB_RESOURCE_ID.FLAT_AFPDS;
            List<string> nameSet = new List<string> { };
            List<string> nameSet_Dist = new List<string> { };

            //デフォルトコピーチェック
            foreach (AFPDSItemModel item in _afpdsModel.JobRscListSelectedItems)
            {
                nameSet.Add(item.JobRecListName);
            }
            string newName = "";
            // Zero or one selected record takes this path, using the single destination name
            // prepared by the constructor or edited in the dialog.
            if (nameSet.Count < 2)
            {
                //単一選択の場合
                nameSet_Dist.Add(_CopyJobRecListName_Dist);
                // The destination set is the one chosen in CopyJobRecSetSelect, and the callback
                // result is passed straight to completed.
                CopyJobResourceCall(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetSelect.ResourceSetName, nameSet_Dist, false, result => 
                {
                    if (result)
                    {
                        completed(true);
                    }
                    else
                    {
                        completed(false);
                    }
                });
                // Returning here keeps the multiple-selection code below from running as well.
                return;
            }

            //複数選択の場合
            _afpdsList = new AFPDSListModel(new IPDSModel());
            _afpdsList.LoadAsync(result =>
            {
                foreach (string name in nameSet)
                {
                    // For a source name N, the first candidate is jobRes_copyName formatted with
                    // N. If it exists, the candidates become jobRes_copyName2 with N and 1, then N
                    // and 2, and so on.
                    newName = string.Format(ApplicationStrings.jobRes_copyName, name);
                    // As in CopyRscNameCheck, the scan restarts after a rename, so a numbered
                    // name matching a record earlier in the list is caught too.
                    bool renamed;
                    do
                    {
                        renamed = false;
                        foreach (AFPDSItemModel description in _afpdsList)
                        {
                            if (newName.Equals(description.JobRecListName))
                            {
                                newName = string.Format(ApplicationStrings.jobRes_copyName2, name, index);
                                renamed = true;
                                index++;
                            }
                        }
                    } while (renamed);
                    nameSet_Dist.Add(newName);
                    index = 1;
                }

                // All names go in one call, with the destination set taken from
                // CopyJobRecSetName_Dist rather than from the single-selection choice.
                CopyJobResource(type, CopyJobRecSetName_Src, nameSet, CopyJobRecSetName_Dist, nameSet_Dist, false);

                // Success is reported here without reading any result from the copy call.
                completed(true);

            });
        }

        /// <summary>
        /// ResourceNameのバリデーション
        /// </summary>
        private void CopyRscNameCheck()
        {
            // The numbering starts at 1 again each time the constructor runs this check.
            int index = 1;
            int count = _afpdsModel.jobRecList.Count();
            string recName = string.Empty;
            for (int i = 0; i < count; i++)
            {
                recName = _afpdsModel.jobRecList[i].JobRecListName;
                if (_CopyJobRecListName_Dist.Equals(recName))
                {
                    _CopyJobRecListName_Dist = string.Format(ApplicationStrings.jobRes_copyName2, CopyJobRecListName_Src, index);
                    index++;
                    // Setting i to -1 restarts the scan at index 0 after the loop increment.
                    // Example: with records X and X1 in either order, X becomes X1, then X1
                    // matches and becomes X2.
                    i = -1;
                }
            }
        }

        /// <summary>
        /// コピー用 Source 用
        /// </summary>
        public string CopyJobRecSetName_Src
        {
            // Always reads the currently selected resource set; the empty setter discards any
            // assigned value.
            get { return ResourceSetInfo.Current.RscSetList.SelectedResourceSet; }
            set { }
        }

        public string CopyJobRecListName_Src
        {
            // Reads the name of the record selected in the model; assigned values are ignored.
            get { return _afpdsModel.JobRscListSelect.JobRecListName; }
            set { }
        }

        /// <summary>
        /// コピー用 Destination 用
        /// </summary>
        public ResourceSetItemModel CopyJobRecSetSelect
        {
            // An out-of-range index falls back to the first entry, so CopyJobRecSetAll must hold
            // at least one item.
            get { return JobRecSetIndex < CopyJobRecSetAll.Count ? CopyJobRecSetAll[JobRecSetIndex] : CopyJobRecSetAll[0]; }
        }

        /// <summary>
        /// コピー先のジョブレコードリスト名 ダイアログ用
        /// </summary>
        public string CopyJobRecListName_Dist
        {
            // Dialog binding; a value written here is the destination name used by a
            // single-selection Apply.
            get { return _CopyJobRecListName_Dist; }
            set { _CopyJobRecListName_Dist = value; }
        }
    }

    /// <summary>
    /// AFPDS Initial Settings: ジョブリソースアイテムモデル
    /// </summary>
    public class AFPDSItemModel : JobResourceItemModel
    {
        /// <summary>
        /// Identifiers for the three settings below; the enum values run from 0 to 2 in declaration
        /// order.
        /// </summary>
        public enum AFPDS_ITEM_ID : int
        {
            RESOLUTION,
            ForceLandscape,
            PostProcessingUnit,
        };

        /// <summary>
        /// The constructor does not fill these settings or the two collections; they keep their
        /// defaults until set elsewhere.
        /// </summary>
        public uint Resolution { get; set; }
        public bool IsMaintenance { get; set; }
        public uint PostProcessingUnit { get; set; }
        public bool ForceLandscape { get; set; }

        private ObservableCollection<BarcodeItemModel> _barcodeitem = new ObservableCollection<BarcodeItemModel>();
        public ObservableCollection<BarcodeItemModel> BarcodeItems { get { return _barcodeitem; } set { _barcodeitem = value; } }

        private ObservableCollection<ColorItemModel> _coloritem = new ObservableCollection<ColorItemModel>();
        public ObservableCollection<ColorItemModel> ColorItems { get { return _coloritem; } set { _coloritem = value; } }

        public AFPDSItemModel(PropDict props)
        {
            // Without entries the constructor returns early, so DisplayName and DisplayComment are
            // left unset.
            if (props.item == null)
            {
                return;
            }

            foreach (var obj in props.item)
            {
                
                // Only these three keys are read and any other key is ignored. A value of another
                // type makes the cast throw InvalidCastException.
                switch (obj.key)
                {
                    case "JobRecListName":
                        JobRecListName = (string)obj.val;
                        break;
                    case "JobRecListComment":
                        JobRecListComment = (string)obj.val;
                        break;
                    case "JobRecListDateTimeValue":
                        JobRecListDateTimeValue = (int)obj.val;
                        break;
                    default:
                        break;
                }
            }

            var model = new TemplateItemModel();
            // The display name and comment are resolved through TemplateItemModel from the same
            // PropDict, using the raw name and comment read above.
            DisplayName = model.GetCurrentLocaleName(props, JobRecListName); ;
            DisplayComment = model.GetCurrentLocaleComment(props, JobRecListComment);
        }
    }

    /// <summary>
    /// AFPDS Initial Settings: ジョブリソースリストモデル
    /// </summary>
    public class AFPDSListModel : ListModel<AFPDSItemModel>
    {
        /// <summary>
        /// Decides which resource set to query and receives nResultDetail when the service reports
        /// a detail code.
        /// </summary>
        private IPDSModel _model;
        private AFPDSItemModel _JobRecAfpdsItem;
        public AFPDSItemModel JobRecAfpdsItem
        {
            get { return _JobRecAfpdsItem; }
            set { _JobRecAfpdsItem = value; }
        }

        public AFPDSListModel(IPDSModel model)
        {
            _model = model;
            // Starts with an empty placeholder item, so JobRecAfpdsItem is never null after
            // construction.
            _JobRecAfpdsItem = new AFPDSItemModel(new PropDict());
        }

        public override void LoadAsync(Action<bool> completed)
        {
            // With a null callback nothing is requested at all.
            if (completed != null)
            {
                string resourceSet = "";
                if (_model != null)
                {
                    // A job-property model queries its own resource set; any other model queries
                    // the set currently selected in the application.
                    if (_model.IsJobProp)
                    {
                        resourceSet = _model.JobPropResourceSet;
                    }
                    else
                    {
                        resourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                    }


                    // With an empty resource set, or a null model, no request is made and
                    // false is reported.
                    if (resourceSet != "")
                    {
                        int resourceType = (int)SettingCommonModel.JOB_RESOURCE_ID.FLAT_AFPDS;
                        ServiceLocator.Job.GetJobResourceList(resourceType, resourceSet, (result, bRes, nDetail) =>
                        {
                            // A false bRes means the service call itself failed, so an error
                            // message is shown before false is reported.
                            if (!bRes)
                            {

                                AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                completed(false);
                                return;
                            }

                            // A zero detail code means success. Any other code is stored on the
                            // model and false is reported without changing the list.
                            if (nDetail == 0)
                            {
                                if (result.Length != 0)
                                {
                                    var JobRecRows = new List<AFPDSItemModel>();
                                    if (result.item != null && result.item.Length != 0)
                                        result.item.ToList().ForEach(x =>
                                        {
                                            JobRecRows.Add(new AFPDSItemModel(x as PropDict));
                                        });

                                    // The list is cleared before refilling, so each load replaces
                                    // earlier contents instead of adding to them.
                                    this.Clear();
                                    // Ids are 1-based in the order the items are added. Example:
                                    // names C, A, B sorted by name give A=1, B=2, C=3; unsorted
                                    // they give C=1, A=2, B=3.
                                    int count = 1;
                                    if (SystemConfiguration.Current.IsResourceListSortByName)
                                    {
                                        foreach (var val2 in JobRecRows.OrderBy(v => v.JobRecListName))
                                        {
                                            val2.JobRecListId = count;
                                            this.Add(val2);
                                            count++;
                                        }
                                    }
                                    else
                                    {
                                        foreach (var val2 in JobRecRows)
                                        {
                                            val2.JobRecListId = count;
                                            this.Add(val2);
                                            count++;
                                        }
                                    }
                                }
                                else
                                {
                                    this.Clear();
                                }

                                // Raised after both the empty and the non-empty success paths so
                                // that record counts elsewhere refresh.
                                var serverEvent = new ServerEvent() { type = "JobResourceListCountRefresh" };
                                ServiceLocator.Event.DispatchEvent(serverEvent);
                                if (completed != null)
                                {
                                    completed(true);
                                }
                            }
                            else
                            {
                                _model.nResultDetail = nDetail;
                                completed(false);
                            }
                        });
                    }
                    else
                    {
                        completed(false);
                    }
                }
                else
                {
                    completed(false);
                }
            }
        }

        /// <summary>
        /// Sort direction for CompareSort: 1 means ascending, and any other value means descending.
        /// </summary>
        private int _nSort = 1;

        /// <summary>
        /// In ascending order a null item sorts before any item; in descending order it sorts
        /// after. Two non-null items compare by JobRecListName.
        /// </summary>
        private int CompareSort(AFPDSItemModel x, AFPDSItemModel y)
        {
            int nRes = 0;
            if (x == null)
            {
                if (y == null)
                    nRes = 0; // 両方 null --> 同値とする。
                else
                {
                    if (_nSort == 1)
                        nRes = -1;
                    else
                        nRes = 1;
                }
            }
            else
            {
                if (y == null)
                {
                    if (_nSort == 1)
                        nRes = 1;
                    else
                        nRes = -1;
                }
                else
                {
                    if (_nSort == 1)
                        nRes = x.JobRecListName.CompareTo(y.JobRecListName);
                    else
                        nRes = y.JobRecListName.CompareTo(x.JobRecListName);
                }
            }
            return nRes;
        }
    }

    /// <summary>
    /// ipds_attachment.hの列挙型定義を移行
    /// </summary>
    public class IpdsAttachmentEnum
    {
        /// <summary>
        /// Resolution codes: 1 and 2 stand for 240 and 300 dpi, and 3 for automatic.
        /// </summary>
        public enum SerectedReso : int   // プリセットモードで選択した解像度
        {
            RESO_NONE = 0,
            RESO_240 = 1,
            RESO_300 = 2,
            RESO_AUTO = 3
        }

        /// <summary>
        /// The same choices held as dpi values, with 0 for automatic.
        /// </summary>
        public enum IpdsSerectedReso : int   // プリセットモードで選択した解像度
        {
            RESO_AUTO = 0,
            RESO_240 = 240,
            RESO_300 = 300
        }

        public enum BARCODE_TYPE
        { 
	        CEP_RDRCFG_BC_CODE39		= 0,	//	CEP_RDRCFG_BC_CODE39
	        CEP_RDRCFG_BC_MSI			= 1,	//	CEP_RDRCFG_BC_MSI
	        CEP_RDRCFG_BC_UPCVA			= 2,	//	UPCVAパターン
	        CEP_RDRCFG_BC_UPCVB			= 3,	//	UPCVBパターン
	        CEP_RDRCFG_BC_UPC2D			= 4,	//	2featureパターン
	        CEP_RDRCFG_BC_UPC5D			= 5,	//	5featureパターン
	        CEP_RDRCFG_BC_EAN8			= 6,	//	CEP_RDRCFG_BC_EAN8
	        CEP_RDRCFG_BC_EAN13			= 7,	//	CEP_RDRCFG_BC_EAN13
	        CEP_RDRCFG_BC_Industrial	= 8,	//	CEP_RDRCFG_BC_Industrial
	        CEP_RDRCFG_BC_Matrix		= 9,	//	CEP_RDRCFG_BC_Matrix
	        CEP_RDRCFG_BC_Interleaved	= 10,	//	CEP_RDRCFG_BC_Interleaved
	        CEP_RDRCFG_BC_Codabar		= 11,	//	CEP_RDRCFG_BC_Codabar
	        CEP_RDRCFG_BC_Code128		= 12,	//	CEP_RDRCFG_BC_Code128
	        CEP_RDRCFG_BC_EAN2D			= 13,	//	EAN2バーコード
	        CEP_RDRCFG_BC_EAN5D			= 14,	//	EAN5バーコード
	        CEP_RDRCFG_BC_POSTNET		= 15,	//	POSTNETパターン
	        CEP_RDRCFG_BC_RM4SCC		= 16,	//	RM4SCCパターン
	        CEP_RDRCFG_BC_JPostal		= 17,	//	JapanPPSパターン
	        CEP_RDRCFG_BC_APost			= 18,	//	AlstpPPSパターン
        };

        /// <summary>
        /// Maps 240 to 1 and 300 to 2. Any other value, 0 included, gives 3, which is RESO_AUTO.
        /// </summary>
        public static uint ToAfpdsResolution(uint orgValue)
        {
            if (orgValue == 240)
            {
                return 1;
            }
            else if (orgValue == 300)
            {
                return 2;
            }
            else
            {
                return 3;
            }

        }

        /// <summary>
        /// Maps 1 to 240 and 2 to 300. Any other code, both 3 and RESO_NONE's 0 included, gives 0.
        /// So an automatic value round-trips as 0 to 3 to 0.
        /// </summary>
        public static uint ToIpdsResolution(uint orgValue)
        {
            if (orgValue == 1)
            {
                return 240;
            }
            else if (orgValue == 2)
            {
                return 300;
            }
            else
            {
                return 0;
            }

        }

    }
}
