/*
 * Backs a dialog for editing named page patterns, each a comma-separated list of page numbers and
 * ranges such as "1-3,5". The constructor copies each incoming pattern into a new item, so edits
 * made here do not change the caller's items. Apply only checks the list: it must not be empty,
 * names must be unique, no pattern may repeat a page entry, and a pattern's ranges must not
 * overlap those of any later pattern. On success it sets IsOKButtonWindowClose. Cancel packs the
 * list, the selection index and two flags into a PropDict and hands it to the factory. The helpers
 * parse page strings into sorted PageRangeItem lists and check format and maximum page numbers as
 * digit strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.InspectionEquipment;
using VELDEVAN.Services;
using System.Collections;
using System.Windows.Interactivity;
using System.Collections.ObjectModel;

using System.Windows.Threading;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Models;

// パターン設定で使用するメソッドを整理
namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    /// <summary>
    /// The InspectionPatternSelection dialog model class.
    /// </summary>
    public class InspectionPatternSelectionModel : PropsDialogModel
    {
        #region Const

        /// <summary>
        /// 最小ページ範囲 標準
        /// </summary>
        public static int EXCEPTION_MIN_PAGERANGE = 1;
        #endregion
        #region Fields

        public bool _isJobProp = false;

        private int _pageCount = 0;

        public bool _isLcdsJob = false;
        #endregion

        /// <summary>
        /// 選択件数
        /// </summary>
        private int _selectCount = 0;

        /// <summary>
        /// コンボボックスでの選択値
        /// </summary>
        private PatternDataItemModel _selectedItem;

        /// <summary>
        /// コンボボックスのインデックス
        /// </summary>
        private int _patternComboBoxSelectedIndex;

        /// <summary>
        /// OK押下前の値
        /// </summary>
        private int _orgPatternComboBoxSelectedIndex;

        /// <summary>
        /// 選択数リストのインデックス
        /// </summary>
        private int _selectedIndex;

        /// <summary>
        /// 繰り返し実行 チェックボタン
        /// </summary>
        private Boolean _inspectionRepeat;

        /// <summary>
        /// ページ単位で配置
        /// </summary>
        private Boolean _inspectionApplyPerReport = true;

        /// <summary>
        /// Default mode only; the constructor always replaces it.
        /// </summary>
        private InspectionMode _inspectionMode = InspectionMode.New;

        /// <summary>
        /// パターン設定のリスト
        /// </summary>
        ObservableCollection<PatternDataItemModel> _patternList = new ObservableCollection<PatternDataItemModel>();

        /// <summary>
        /// OKボタンでWindowを閉じるか判断
        /// </summary>
        Boolean _isOKButtonWindowClose = false;

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="InspectionPatternSelectionModel"/> class.
        /// </summary>
        public InspectionPatternSelectionModel(ObservableCollection<PatternDataItemModel> dictList, int patternSelectedIndex, Boolean repeat, Boolean applyPerReport, bool isJobProp, int pageCount, InspectionMode inspectionMode, InspectionPatternSelectionFactory factory, bool isLcdsJob)
        {
            // Each item is rebuilt through a PropDict, so PatternDataItemModel's constructor reads
            // PatternName, PatternValue and PatternIndex from it.
            this._patternList = new ObservableCollection<PatternDataItemModel>();

            foreach (PatternDataItemModel item in dictList)
            {
                PropDict inputItemModel = new PropDict();
                inputItemModel.Add<string>("PatternName", item.PatternName);
                inputItemModel.Add<string>("PatternValue", item.PatternValue);
                inputItemModel.Add<int>("PatternIndex", item.PatternIndex);
                PatternDataItemModel itemModel = new PatternDataItemModel(inputItemModel);
                this._patternList.Add(itemModel);

            }

            this._isJobProp = isJobProp;
            this._isLcdsJob = isLcdsJob;
            this._pageCount = pageCount;
            this._inspectionMode = inspectionMode;
            // One incoming index seeds three fields; OrgPatternComboBoxSelectedIndex keeps the
            // value from before OK.
            this._selectedIndex = patternSelectedIndex;
            this._patternComboBoxSelectedIndex = patternSelectedIndex;
            this._orgPatternComboBoxSelectedIndex = patternSelectedIndex;
            // Resets the shared combo-changed flag that Cancel reads to choose which selection to
            // return.
            InspectionCommon.Current.isPatternComboBoxChange = false;
            this._inspectionRepeat = repeat;
            this._inspectionApplyPerReport = applyPerReport;
            this.Factory = factory;
        }
        #endregion
        #region Properties

        /// <summary>
        /// Gets or sets the InspectionPatternSelection factory.
        /// </summary>
        public InspectionPatternSelectionFactory Factory { get; set; }

        /// <summary>
        /// 選択件数
        /// </summary>
        public int SelectCount
        {
            get { return this._selectCount; }
            set { this._selectCount = value; }
        }

        /// <summary>
        /// InspectionMode
        /// </summary>
        public InspectionMode InspectionMode
        {
            get { return this._inspectionMode; }
            set { this._inspectionMode = value; }
        }

        /// <summary>
        /// パターン設定 リスト
        /// </summary>
        public ObservableCollection<PatternDataItemModel> PatternList
        {
            get { return this._patternList; }
            set
            {
                this._patternList = value;
                this.OnPropertyChanged("PatternList");
            }
        }

        /// <summary>
        /// パターンコンボボックスで選択した値
        /// </summary>
        public PatternDataItemModel SelectedItem
        {
            get { return this._selectedItem; }
            set
            {
                this._selectedItem = value;
                this.OnPropertyChanged("SelectedItem");
            }
        }

        /// <summary>
        /// コンボボックスのインデックス
        /// </summary>
        public int PatternComboBoxSelectedIndex
        {
            get { return this._patternComboBoxSelectedIndex; }
            set { this._patternComboBoxSelectedIndex = value; }
        }

        /// <summary>
        /// OK押下前の値
        /// </summary>
        public int OrgPatternComboBoxSelectedIndex
        {
            get { return this._orgPatternComboBoxSelectedIndex; }
            set { this._orgPatternComboBoxSelectedIndex = value; }
        }

        /// <summary>
        /// 選択数リスト インデックス
        /// </summary>
        public int SelectedIndex
        {
            get { return this._selectedIndex; }
            set
            {
                // An index of -1 is ignored, so a cleared selection keeps the last row;
                // PropertyChanged is raised even when nothing changed.
                if (this._selectedIndex != value)
                {
                    if (value != -1)
                    {
                        this._selectedIndex = value;
                    }
                }
                this.OnPropertyChanged("SelectedIndex");
            }
        }

        /// <summary>
        /// 繰り返し実行 ボタン
        /// </summary>
        public bool InspectionRepeat
        {
            get { return this._inspectionRepeat; }
            set { this._inspectionRepeat = value; }
        }

        /// <summary>
        /// ページ単位で配置
        /// </summary>
        public bool InspectionApplyPerReport
        {
            get { return this._inspectionApplyPerReport; }
            set { this._inspectionApplyPerReport = value; }
        }

        /// <summary>
        /// OKボタンでWindowを閉じるか判断
        /// </summary>
        public bool IsOKButtonWindowClose
        {
            get { return this._isOKButtonWindowClose; }
            set { this._isOKButtonWindowClose = value; }
        }
        #endregion

        /// <summary>
        /// Loads the model sync.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }
        /// <summary>
        /// 選択数変更の確定 ページ処理
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            ObservableCollection<PatternDataItemModel> patterndataitemmodels = this.PatternList;
            Int32 patternCnt = 0;

            // An empty pattern list cannot be confirmed.
            if (patterndataitemmodels.Count == 0)
            {
                AsyncMessage.ShowWarningMessageOK(null, "pattern_count_zero_error");
                completed(false);
                return;
            }

            // Each pattern i is checked in turn, first for name clashes and then for page clashes.
            for (Int32 i = 0; i < patterndataitemmodels.Count; i++)
            {
                PatternDataItemModel patterndataitemmodel;

                patterndataitemmodel = patterndataitemmodels[i];

                // patternCnt tracks the inner loop's position, so a matching name at another
                // position is a duplicate. Example: names A, B, A fail at i = 0 when the third row
                // matches, and row 0 is selected.
                patternCnt = 0;
                #region 設定したパターン名に重複がないかチェック
                foreach (PatternDataItemModel item in PatternList)
                {
                    if (patterndataitemmodel.PatternName == item.PatternName)
                    {
                        if (patternCnt != i)
                        {
                            AsyncMessage.ShowWarningMessageOK(null, "pattern_name_repeat_check_msg", patterndataitemmodel.PatternName);
                            SelectedIndex = i;
                            completed(false);
                            return;
                        }
                    }
                    patternCnt++;
                }
                #endregion
                #region Page範囲（実数値）のチェック
                // 選択したパターンとかぶる
                bool checkFlg = true;

                // Entries are split on commas without trimming, so GetInputPageRangeList receives
                // them as typed.
                string[] patternPageList = patterndataitemmodel.PatternValue.Split(',');

                // 選択したパターンをlistで
                List<PageRangeItem> inputPageRangeList = this.GetInputPageRangeList(patternPageList);

                patternCnt = 0;
                Boolean repeatFlg = false;
                foreach (PatternDataItemModel patternData in PatternList)
                {

                    string[] pageValues = patternData.PatternValue.Split(',');

                    // Every pattern's own entries are checked for repeats on each pass of the
                    // outer loop, whatever its position.
                    repeatFlg = IsRepeat(pageValues);

                    // 出力済みの内容と比較
                    List<PageRangeItem> itemPageRangeList = this.GetInputPageRangeList(pageValues);

                    // Only patterns after i are compared, so each pair of patterns is tested once.
                    if (i < patternCnt)
                    {
                        foreach (PageRangeItem inputVal in inputPageRangeList)
                        {
                                foreach (PageRangeItem pageVal in itemPageRangeList)
                                {
                                    // The flag is reset for each pair of ranges. Traces: 1-5
                                    // against 3-8 overlaps because 5 >= 3; 1-2 against 3-8 does
                                    // not; 6 against 3-8 overlaps because 6 <= 8; 9-10 against 3-8
                                    // does not.
                                    checkFlg = true;
                                    if (inputVal.Min == pageVal.Min)
                                    {
                                        checkFlg = false;
                                        break;
                                    }
                                    else if (inputVal.Min < pageVal.Min)
                                    {
                                        if (inputVal.Max >= pageVal.Min)
                                        {
                                            checkFlg = false;
                                            break;
                                        }
                                        else if (inputVal.Max < pageVal.Max)
                                        {
                                            continue;
                                        }
                                        else
                                        {
                                            checkFlg = false;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        if (inputVal.Min <= pageVal.Max)
                                        {
                                            checkFlg = false;
                                            break;
                                        }
                                        else
                                        {
                                            if (inputVal.Max <= pageVal.Max)
                                            {
                                                checkFlg = false;
                                                break;
                                            }
                                        }
                                    }
                                }
                                if (!checkFlg)
                                {
                                    break;
                                }

                        }
                        // The comparison stops at the first overlapping range, so any overlap in
                        // this pattern is checked here.
                        if (!checkFlg)
                        {
                            // The message names both clashing patterns, and the row of pattern i
                            // is selected.
                            AsyncMessage.ShowWarningMessageOK(null, "pattern_value_check_msg", string.Format(ApplicationStrings.pattern_msg_page_string, patterndataitemmodel.PatternName, patternData.PatternName));
                            SelectedIndex = i;
                            completed(false);
                            return;
                        }
                    }
                    // 設定したパターンページ数重複確認
                    if (repeatFlg)
                    {
                        // A repeated entry inside one pattern is reported with that pattern's name
                        // twice, without moving the selection.
                        AsyncMessage.ShowWarningMessageOK(null, "pattern_value_check_msg", string.Format(ApplicationStrings.pattern_msg_page_string, patternData.PatternName, patternData.PatternName));
                        completed(false);
                        return;
                    }
                    patternCnt++;
                }
                #endregion
            }

            //OK押下時、Windowを閉じる
            IsOKButtonWindowClose = true;
            // Reached only when every check passed; Apply hands nothing to the factory, which
            // happens only in Cancel.
            completed(true);
        }

        /// <summary>
        /// 選択数設定のキャンセル
        /// </summary>
        /// <returns></returns>
        public void Cancel(Action<bool> completed)
        {
            // Cancel is the path that returns the pattern list, the selection and both flags to
            // the factory.
            PropDict itemModel = new PropDict();

            itemModel.Add<ObservableCollection<PatternDataItemModel>>("PatternList", this.PatternList);

            // If the combo box changed, the first row is returned; otherwise the combo index is
            // used, set back to 0 when it is past the last row (index 3 with two patterns gives
            // 0).
            if (InspectionCommon.Current.isPatternComboBoxChange)
            {
                SelectedIndex = 0;
            }
            else
            {
                if (this.PatternComboBoxSelectedIndex > this.PatternList.Count - 1)
                {
                    this.PatternComboBoxSelectedIndex = 0;
                }
                SelectedIndex = PatternComboBoxSelectedIndex;
            }

            itemModel.Add<int>("SelectedIndex", this.SelectedIndex);
            itemModel.Add<bool>("InspectionRepeat", this.InspectionRepeat);
            itemModel.Add<bool>("InspectionApplyPerReport", this.InspectionApplyPerReport);

            //リターンファクトリーに情報を渡す
            this.Factory.SetFactoryProps(null, itemModel);

            completed(true);
        }

        /// <summary>
        /// PageリストからBackPage以外を抽出する
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public List<int> GetPages(string str)
        {
            // Spaces are removed, then each entry is either one page or an inclusive range
            // expanded page by page. Example: "2-4,7" gives 2, 3, 4, 7, and "-3" starts at 0,
            // giving 0 to 3. int.Parse throws FormatException on any part that is not a number,
            // including the empty end of "5-".
            List<int> numList = new List<int>();

            str = str.Replace(" ", "");

            string[] valList = str.Split(',');

            for (int i = 0; i < valList.GetLength(0); i++)
            {
                if (valList[i].IndexOf("-") > -1)
                {
                    int sPos = 0;

                    string[] arrowList = valList[i].Split('-');

                    if (arrowList[0] != "")
                    {
                        sPos = int.Parse(arrowList[0]);
                    }

                    for (int j = sPos; j <= int.Parse(arrowList[1]); j++)
                    {
                        numList.Add(j);
                    }
                }
                else
                {
                    numList.Add(int.Parse(valList[i]));
                }
            }

            return numList;
        }

        /// <summary>
        /// 図柄ページの最大値を超えていないかチェックする
        /// </summary>
        /// <param name="str"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        public Boolean ValidatePageRange(string str, int max)
        {
            // Each run of digits is compared with max as a string through CompareStrSize, so very
            // long numbers cannot overflow. Example: "1-120" with max 100 returns false because
            // "120" exceeds "100". A string with no digits returns true.
            Regex r = new Regex(@"[0-9]+");
            Boolean flg = false;
            MatchCollection ret = r.Matches(str);
            if (0 < ret.Count)
            {
                for (int j = 0; j < ret.Count; j++)
                {
                    if (this.CompareStrSize(ret[j].ToString(), max.ToString()))
                    {
                        flg = true;
                        break;
                    }
                }
            }
            if (flg)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// False ⇒ strA ≦ strBの場合
        /// </summary>
        /// <param name="strA"></param>
        /// <param name="strB"></param>
        /// <returns></returns>
        private Boolean CompareStrSize(string strA, string strB)
        {
            // Leading zeros are dropped first, so "007" equals "7"; a longer digit string is
            // larger, and equal lengths are compared digit by digit. Returns true only when strA
            // is strictly larger.
            string s_A = strA.TrimStart('0');
            string s_B = strB.TrimStart('0');

            if (s_A.Length > s_B.Length)
            {
                return true;
            }
            else if (s_A.Length == s_B.Length)
            {
                for (int i = 0; i < s_A.Length; i++)
                {
                    // Digits are compared one by one, so no length limit applies.
                    if (s_A[i] > s_B[i])
                    {
                        return true;
                    }
                    else if (s_A[i] < s_B[i])
                    {
                        return false;
                    }
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// ページ範囲リストの書式をチェックする
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public Boolean ValidatePageRangeFormat(string str)
        {
            // r1 rejects a leading 0 or comma; r2 rejects doubled separators, a zero right after a
            // separator and two hyphens in one entry; r6 allows only digits, hyphens and commas.
            Regex r1 = new Regex(@"^0|^,");
            Regex r2 = new Regex(@",,|--|,-,|,0|-0|-[0-9]*-");
            Regex r3 = new Regex(@",-|-,");
            Regex r4 = new Regex(@"([0-9]+-[0-9]+)");
            Regex r5 = new Regex(@"[0-9]+");
            Regex r6 = new Regex(@"^[0-9-,]*$");

            Boolean flg1 = r1.IsMatch(str);
            Boolean flg2 = r2.IsMatch(str);
            Boolean flg6 = r6.IsMatch(str);
            Boolean flg4 = false;
            // Each "a-b" pair is tested with CompareStrSize, so a reversed range such as "5-3"
            // fails.
            MatchCollection ret = r4.Matches(str);
            if (0 < ret.Count)
            {
                for (int i = 0; i < ret.Count; i++)
                {
                    string match = ret[i].Value;
                    MatchCollection val = r5.Matches(match);

                    if (this.CompareStrSize(val[0].ToString(), val[1].ToString()))
                    {
                        flg4 = true;
                        break;
                    }
                }
            }

            // A comma next to a hyphen fails only at the end of the string: "1,-" fails because
            // the match sits in the last two characters.
            ret = r3.Matches(str);
            if (0 < ret.Count)
            {
                for (int i = 0; i < ret.Count; i++)
                {   
                    if (ret.Count == 1 && ((str.Substring(str.Length-2 , 2) == ",-" || str.Substring(str.Length - 2, 2) == ",-"))
                        || str.Length - 2 == ret[i].Index)
                    {
                        flg4 = true;
                        break;
                    }
                }
            }

            // A trailing comma such as "1,2," fails, as does a lone "-".
            if (str.Length > 0)
            {
                if (str.Substring(str.Length - 1, 1) == "," || (str.Length == 1 && str.Substring(str.Length - 1, 1) == "-"))
                {
                    flg4 = true;
                }
            }
            
            // Any failing rule rejects the string; an empty string matches no rejecting pattern
            // and passes r6, so it is accepted.
            if (flg1 || flg2 || !flg6 || flg4)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// IDの入力値をページ範囲の整数リストに変換する
        /// </summary>
        /// <param name="pagePositionArray"></param>
        /// <returns></returns>
        private List<PageRangeItem> GetInputPageRangeList(string[] pagePositionArray)
        {
            // A plain number gives Min = Max; "-b" gives Min = EXCEPTION_MIN_PAGERANGE and
            // rewrites Value as "1-b"; "a-" takes Max from DocumentPageRange; "a-b" gives both
            // ends. A caught parse failure breaks the whole loop, so that entry and all later ones
            // are left out. Example: "2,x,5" yields only 2. Min is parsed without a catch, so a
            // bad start value throws.
            List<PageRangeItem> pageRangeList = new List<PageRangeItem>();

            foreach (string pagePosition in pagePositionArray)
            {
                PageRangeItem item = new PageRangeItem();

                //元の値
                item.Value = pagePosition;

                // ハイフンの位置を取得
                int pos = pagePosition.IndexOf("-");

                // ""-*
                if (pos < 0)
                {
                    // 最大値
                    try
                    {
                        item.Max = Int32.Parse(pagePosition);
                    }
                    catch
                    {
                        break;
                    }

                    // 最小値
                    item.Min = Int32.Parse(pagePosition);
                }

                //-Min
                if (pos == 0)
                {
                    // 最大値
                    try
                    {
                        item.Max = Int32.Parse(pagePosition.Substring(pos + 1));
                    }
                    catch
                    {
                        break;
                    }

                    item.Min = EXCEPTION_MIN_PAGERANGE;

                    item.Value = item.Min + "-" + item.Max;
                }

                //Min1-*Max1
                if (pos > 0)
                {
                    if (pos == pagePosition.Length - 1)
                    {
                        // 最大値
                        try
                        {
                            item.Max = SystemConfiguration.Current.DocumentPageRange;
                        }
                        catch
                        {
                            break;
                        }

                        // 最小値
                        item.Min = Int32.Parse(pagePosition.Substring(0, pos));

                    }
                    else
                    {
                        // 最小値
                        item.Min = Int32.Parse(pagePosition.Substring(0, pos));

                        // 最大値
                        try
                        {
                            item.Max = Int32.Parse(pagePosition.Substring(pos + 1));
                        }
                        catch
                        {
                            break;
                        }
                    }
                }
                pageRangeList.Add(item);
            }

            // リストでソートする
            pageRangeList.Sort(new PageRangeComparer());

            // The list is returned sorted by Min, then Max, by PageRangeComparer.
            return pageRangeList;
        }

        /// <summary>
        /// 前回の図柄ページと被っているかどうか確認する
        /// </summary>
        /// <param name="pageValues"></param>
        /// <returns></returns>
        public Boolean IsRepeat(string[] pageValues)
        {

            // Only identical entry strings count as repeats: ["1","2","1"] returns true, but "3"
            // and "03", or "2" and "1-3", do not. The Contains check also keeps Hashtable.Add from
            // throwing on a duplicate key.
            Hashtable pageHashTable = new Hashtable();
            for (int i = 0; i < pageValues.Length; i++)
            {
                if (pageHashTable.Contains(pageValues[i]))
                {
                    return true;
                }
                pageHashTable.Add(pageValues[i], pageValues[i]);
            }

            return false;
        }
    }

    /// <summary>
    /// パターン設定 アイテム
    /// </summary>
    public class PatternDataItemModel : ItemModel
    {
        public string PatternName { get; set; }
        public string PatternValue { get; set; }
        public int PatternIndex { get; set; }

        /// <summary>
        /// Only the three known keys are read and others are ignored; a missing key leaves null or
        /// 0.
        /// </summary>
        public PatternDataItemModel(PropDict props)
        {
            // 全て表示候補で
            if (props.item == null)
            {
                return;
            }
            foreach (PropKeyValue kv in props.item)
            {
                switch (kv.key)
                {
                    case "PatternName":
                        this.PatternName = (string)kv.val;
                        break;
                    case "PatternValue":
                        this.PatternValue = (string)kv.val;
                        break;
                    case "PatternIndex":
                        this.PatternIndex = (int)kv.val;
                        break;
                }
            }
        }
    }

    /// <summary>
    /// ページ範囲 class
    /// </summary>
    public class PageRangeItem : ItemModel
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageRangeItem()
        {
            // Every new range starts in Point mode, and nothing in this code changes it.
            this.Mode = CommonInfoEnum.COMM_PAGE_RANGE.Point;
        }

        /// <summary>
        /// 数値ページ範囲
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// 最大値
        /// </summary>
        public int Max { get; set; }

        /// <summary>
        /// 最小値
        /// </summary>
        public int Min { get; set; }

        /// <summary>
        /// 指定ページ範囲モード
        /// </summary>
        public CommonInfoEnum.COMM_PAGE_RANGE Mode { get; set; }
    }

    /// <summary>
    /// ページ範囲 比較 class
    /// </summary>
    public class PageRangeComparer : IComparer<PageRangeItem>
    {
        /// <summary>
        /// ソート関数
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public int Compare(PageRangeItem x, PageRangeItem y)
        {
            // 最小値で比較
            int ret = x.Min.CompareTo(y.Min);

            // Ranges with the same start are ordered by their end, so 3-5 comes before 3-8.
            if (ret == 0)
            {
                // 最大値で比較
                ret = x.Max.CompareTo(y.Max);
            }

            return ret;
        }
    }
}
