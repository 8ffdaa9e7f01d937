/*
 * Loads the pagination job resources of a resource set and models the settings of each one.
 * PaginationListModel.LoadAsync takes the resource set from its PaginationModel and asks the job
 * service for the list. It then replaces its contents with PaginationItemModel objects numbered
 * from 1 and announces the refresh through the event service. PaginationItemModel unpacks a server
 * PropDict into typed page-range, text, font, background, position and offset properties, and its
 * enums name error codes, item fields, print positions, colors and font sizes. CompareSort orders
 * items by JobRecListName in the direction set by _nSort.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Framework;
using VELDEVAN.Framework.ResourceSet;
using System;
using System.Linq;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class PaginationListModel : ListModel<PaginationItemModel>
    {
        /// <summary>
        /// Supplies the resource set choice and receives the detail code when a load is refused;
        /// when it is null, LoadAsync reports failure.
        /// </summary>
        private PaginationModel _model;

        /// <summary>
        /// Starts as an item built from a new PropDict, so the getter returns a non-null item until
        /// a caller assigns null.
        /// </summary>
        private PaginationItemModel _JobRecPaginationItem;
        /// <summary>
        /// Sort direction for CompareSort: 1 means ascending and any other value means descending.
        /// Nothing in this class changes it.
        /// </summary>
        private int _nSort = 1;

        public PaginationItemModel JobRecPaginationItem
        {
            set { _JobRecPaginationItem = value; }
            get { return _JobRecPaginationItem; }
        }

        public PaginationListModel(PaginationModel model)
        {
            _model = model;

            _JobRecPaginationItem = new PaginationItemModel(new PropDict());
        }


        override public void LoadAsync(Action<bool> completed)
        {
            // Without a callback there is nobody to notify, so no request is made.
            if (null == completed) { return; }

            String strResSet = "";
            if (_model != null)
            {
                // While a job's properties are being edited, that job's own resource set is used
                // instead of the set selected in the resource set list.
                if (_model.IsJobProp)
                {
                    strResSet = _model.JobPropResourceSet;       // ジョブプロパティ編集時リソースセット
                }
                else
                {
                    strResSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                }

                // An empty set name, or a null _model, reports failure without loading.
                if (strResSet != "")
                {
                    // Resource type code sent to GetJobResourceList.
                    int Type = 14;
                    // The callback receives the list, a call-success flag and a detail code. They
                    // are checked in that order, and only a successful call with detail 0 changes
                    // the list.
                    ServiceLocator.Job.GetJobResourceList(Type, strResSet, (result, bRes, nDetail) =>
                    {
                        if (!bRes)
                        {
                            AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                            completed(false);
                            return;
                        }

                        // A nonzero detail is stored on the model for the caller to inspect, and
                        // the current items are left as they were.
                        if (nDetail != 0)
                        {
                            ///////////////// ジョブリソースアクセスグループ外 /////////////////
                            _model.nResultDetail = nDetail;
                            completed(false);
                            return;
                        }

                        if (0 != result.Length)
                        {
                            // The projection is lazy, so items are built while the loops below
                            // enumerate it, after Clear; enumerating it again would build new
                            // objects.
                            var query = result.item.Select(x => new PaginationItemModel((PropDict)x));
                            this.Clear();
                            // Ids are reassigned 1..n in display order, so with name sorting a
                            // list received as C, A, B ends up as A=1, B=2, C=3.
                            int nIndex = 1;
                            if (SystemConfiguration.Current.IsResourceListSortByName)
                            {
                                // OrderBy is stable and compares names with the default string
                                // comparer for the current culture.
                                foreach (var item in query.OrderBy(d => d.JobRecListName))
                                {
                                    item.JobRecListId = nIndex;
                                    this.Add(item);
                                    ++nIndex;
                                }
                            }
                            else
                            {
                                foreach (var item in query)
                                {
                                    item.JobRecListId = nIndex;
                                    this.Add(item);
                                    ++nIndex;
                                }
                            }
                        }
                        else
                        {
                            // An empty reply empties the list but still counts as success.
                            this.Clear();
                        }
                        // The refresh event is sent in both the filled and the emptied case, just
                        // before completed(true).
                        PrintService.ServerEvent evt = new PrintService.ServerEvent
                        {
                            type = "JobResourceListCountRefresh",
                        };
                        ServiceLocator.Event.DispatchEvent(evt);
                        if (null != completed) { completed(true); }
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

        /// <summary>
        /// Null items sort before all others when _nSort is 1, and after them otherwise; two nulls
        /// are equal. Non-null items compare by JobRecListName, with the operands swapped for
        /// descending order, so A against B gives a negative result ascending and a positive one
        /// descending.
        /// </summary>
        private int CompareSort(PaginationItemModel x, PaginationItemModel y)
        {
            int nRetCompare = 0;

            if (x == null)
            {
                if (y == null)
                {
                    // If x is null and y is null, they're
                    // equal. 
                    nRetCompare = 0;
                }
                else if (_nSort == 1)
                {
                    // If x is null and y is not null, y
                    // is greater. 
                    nRetCompare = -1;
                }
                else
                {
                    // In descending order, a null x moves after y.
                    nRetCompare = 1;
                }
            }
            else
            {
                // If x is not null...
                //
                if (y == null)
                {
                    if (_nSort == 1)
                    {
                        // ...and y is null, x is greater.
                        nRetCompare = 1;
                    }
                    else
                    {
                        nRetCompare = -1;
                    }
                }
                else if (_nSort == 1)
                {
                    nRetCompare = x.JobRecListName.CompareTo(y.JobRecListName);
                }
                else
                {
                    nRetCompare = y.JobRecListName.CompareTo(x.JobRecListName);
                }
            }
            return nRetCompare;
        }
    }

    public class PaginationItemModel : JobResourceItemModel
    {
        /// <summary>
        /// Explicit values fix these codes to 7080, 7081 and 7090, whatever the member order.
        /// </summary>
        public enum PAGINATION_ERROR_ID
        {
            JOB_RESOURCE_ALREADY = 7080,
            INPUT_JOB_RESOURCE_NAME = 7081,
            FONT_AND_BACK_COLOR_SAME = 7090
        }

        /// <summary>
        /// Members count from 0 in declaration order, from SIDE1 = 0 through BACKGROUND = 13.
        /// </summary>
        public enum PAGINATION_ITEM_ID
        {
            SIDE1,
            SIDE2,
            OFFSET_X,
            OFFSET_Y,
            STARTPAGE,
            ENDPAGE,
            STARTNUMBER,
            ALLPAGENUMBER,
            PRESET,
            POSTSET,
            FONTNAME,
            FONTSIZE,
            FONTCOLOR,
            BACKGROUND
        };

        /// <summary>
        /// LEFT_BOTTOM is 0 and each following member adds one, bottom row then top row, up to
        /// RIGHT_TOP = 5.
        /// </summary>
        public enum PAGINATION_PRINT_POS
        {
            LEFT_BOTTOM = 0,
            CENTER_BOTTOM,
            RIGHT_BOTTOM,
            LEFT_TOP,
            CENTER_TOP,
            RIGHT_TOP,
        };

        /// <summary>
        /// Values run from BLACK = 0 through YELLOW = 7 in declaration order.
        /// </summary>
        public enum PAGINATION_COLOR_ID
        {
            BLACK = 0,
            WHITE,
            RED,
            GREEN,
            BLUE,
            CYAN,
            MAGENTA,
            YELLOW
        };

        /// <summary>
        /// Each value equals the point size in its name. Point7 to Point12 continue from Point6 =
        /// 6, so Point9 is 9, and the larger sizes, which skip steps, are set explicitly.
        /// </summary>
        public enum PAGINATION_FONTSIZE_ID
        {
            Point6 = 6,
            Point7,
            Point8,
            Point9,
            Point10,
            Point11,
            Point12,
            Point14 = 14,
            Point16 = 16,
            Point18 = 18,
            Point20 = 20,
            Point24 = 24,
            Point28 = 28,
            Point32 = 32,
        }

        public int StartPage { get; set; }

        public int EndPage { get; set; }

        public int StartNumber { get; set; }

        public bool IsAllPage { get; set; }

        public string PresetString { get; set; }

        public string PostsetString { get; set; }

        public string FontName { get; set; }

        public int FontSizeId { get; set; }

        public int FontColorId { get; set; }

        public int FontColor_C { get; set; }

        public int FontColor_M { get; set; }

        public int FontColor_Y { get; set; }

        public int FontColor_K { get; set; }
        public int BackTransId { get; set; }

        public bool IsBackTrans { get; set; }
        public bool IsBackColor { get; set; }

        public int BackColorId { get; set; }

        public int BackColor_C { get; set; }

        public int BackColor_M { get; set; }

        public int BackColor_Y { get; set; }

        public int BackColor_K { get; set; }

        public int PrintPos_Side1 { get; set; }

        public int PrintPos_Side2 { get; set; }

        public int PageOffset_X { get; set; }
        public int PageOffset_Y { get; set; }

        /// <summary>
        /// Keys missing from props leave their properties at 0, false or null, and unknown keys are
        /// ignored. A repeated key keeps its last value. A value whose boxed type differs from the
        /// cast, such as a long for an Int32 property, throws InvalidCastException.
        /// </summary>
        public PaginationItemModel(PropDict props)
        {
            // With no item collection the constructor returns before DisplayName and
            // DisplayComment are assigned, so neither is set here.
            if (props.item == null) { return; }

            foreach (var keyval in props.item)
            {
                switch (keyval.key)
                {
                    // JobRecListName, JobRecListComment and JobRecListDateTimeValue are inherited
                    // properties; the remaining keys fill this class's own properties.
                    case "JobRecListName":
                        JobRecListName = (string)keyval.val;
                        break;
                    case "JobRecListComment":
                        JobRecListComment = (string)keyval.val;
                        break;
                    case "JobRecListDateTimeValue":
                        JobRecListDateTimeValue = (Int32)keyval.val;
                        break;
                    case "StartPage":
                        StartPage = (Int32)keyval.val;
                        break;
                    case "EndPage":
                        EndPage = (Int32)keyval.val;
                        break;
                    case "StartNumber":
                        StartNumber = (Int32)keyval.val;
                        break;
                    case "IsAllPage":
                        IsAllPage = (bool)keyval.val;
                        break;
                    case "PresetString":
                        PresetString = (string)keyval.val;
                        break;
                    case "PostsetString":
                        PostsetString = (string)keyval.val;
                        break;
                    case "FontName":
                        FontName = (string)keyval.val;
                        break;
                    case "FontSizeId":
                        FontSizeId = (Int32)keyval.val;
                        break;
                    case "FontColorId":
                        FontColorId = (Int32)keyval.val;
                        break;
                    case "FontColor_C":
                        FontColor_C = (Int32)keyval.val;
                        break;
                    case "FontColor_M":
                        FontColor_M = (Int32)keyval.val;
                        break;
                    case "FontColor_Y":
                        FontColor_Y = (Int32)keyval.val;
                        break;
                    case "FontColor_K":
                        FontColor_K = (Int32)keyval.val;
                        break;
                    case "BackTransId":
                        BackTransId = (Int32)keyval.val;
                        break;
                    case "IsBackTrans":
                        IsBackTrans = (bool)keyval.val;
                        break;
                    case "IsBackColor":
                        IsBackColor = (bool)keyval.val;
                        break;
                    case "BackColorId":
                        BackColorId = (Int32)keyval.val;
                        break;
                    case "BackColor_C":
                        BackColor_C = (Int32)keyval.val;
                        break;
                    case "BackColor_M":
                        BackColor_M = (Int32)keyval.val;
                        break;
                    case "BackColor_Y":
                        BackColor_Y = (Int32)keyval.val;
                        break;
                    case "BackColor_K":
                        BackColor_K = (Int32)keyval.val;
                        break;
                    case "PrintPos_Side1":
                        PrintPos_Side1 = (Int32)keyval.val;
                        break;
                    case "PrintPos_Side2":
                        PrintPos_Side2 = (Int32)keyval.val;
                        break;
                    case "PageOffset_X":
                        PageOffset_X = (Int32)keyval.val;
                        break;
                    case "PageOffset_Y":
                        PageOffset_Y = (Int32)keyval.val;
                        break;

                    default:
                        break;
                }
            }
            // These are copied after the loop, so the display text reflects the final name and
            // comment taken from props.
            this.DisplayName = this.JobRecListName;
            this.DisplayComment = this.JobRecListComment;
        }
    }



}
