/*
 * Backs an editor dialog for an inspection pattern: it holds a pattern name and a page
 * specification string, checks them when the dialog is confirmed, and passes the accepted values
 * to its factory. Values arrive through the constructor's PropDict and are edited through
 * change-notifying properties. Apply runs its checks in a fixed order and stops at the first
 * failure with a warning and completed(false). A page specification is a comma-separated list of
 * single pages "N", ranges "A-B", leading ranges "-B" (1 to B) and open ranges "A-" (A to the
 * configured document page count).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Models
{
    public class InspectionPatternEditorModel : PropsDialogModel
    {
        /// <summary>
        /// Read once from the constructor's PropDict and exposed read-only; it only affects
        /// CheckEndPageRepeat.
        /// </summary>
        private bool _inspectionRepeat;
        private string _patternName = "";
        private string _patternPage = "1";

        /// <summary>
        /// Copies the initial name, page text and repeat flag out of dict by key; the factory is
        /// kept so Apply can pass the accepted values to it.
        /// </summary>
        public InspectionPatternEditorModel(PropDict dict, InspectionPatternEditorFactory factory)
        {
            Factory = factory;
            _patternName = dict.Get<string>("PatternName");
            _patternPage = dict.Get<string>("PatternPage");
            _inspectionRepeat = dict.Get<bool>("InspectionRepeat");
        }

        public InspectionPatternEditorFactory Factory { get; set; }

        public string PatternName
        {
            get { return _patternName; }
            // Raises a change notification for the bound field; no validation happens here, only
            // in Apply.
            set
            {
                _patternName = value;
                OnPropertyChanged("PatternName");
            }
        }

        public string PatternPage
        {
            get { return _patternPage; }
            set
            {
                _patternPage = value;
                OnPropertyChanged("PatternPage");
            }
        }

        public bool InspectionRepeat
        {
            get { return _inspectionRepeat; }
        }

        /// <summary>
        /// Nothing to fetch, so success is reported at once and the dialog opens with the
        /// constructor's values.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// OK button이 클릭되었을 때 invoke되는 메서드
        /// 속성값에 대한 유효성 체크는 이 메서드에서 실행 하도록 한다.
        /// </summary>
        /// <param name="completed"></param>
        public override void Apply(Action<bool> completed)
        {
            // Each check shows its warning key, reports false through completed and returns, so
            // only the first failing rule is reported and SetFactoryProps is never reached.
            if (!InspectionCommon.Current.EmptyCharacters(PatternName))
            {
                AsyncMessage.ShowWarningMessageOK(null, "pattern_name_null_check_msg", new object[0]);
                completed(false);
                return;
            }

            if (!InspectionCommon.Current.EmptyCharacters(PatternPage))
            {
                AsyncMessage.ShowWarningMessageOK(null, "pattern_page_null_check_msg", new object[0]);
                completed(false);
                return;
            }


            var PropertyValidator = new PropertyValidator();

            // Syntax, ordering, duplicates and overlaps are checked before the page limit.
            if (!ValidatePageRangeFormat(PatternPage))
            {
                AsyncMessage.ShowWarningMessageOK(null, "pattern_PageRange_err_msg", new object[0]);
                completed(false);
                return;
            }

            // The limit is passed as the message's only argument so the warning can show the
            // allowed page count.
            int docPages = SystemConfiguration.Current.DocumentPageRange;
            if (!ValidatePageRange(PatternPage, docPages))
            {
                AsyncMessage.ShowWarningMessageOK(null, "pattern_Max_PageRange_err_msg", new object[] { docPages });
                completed(false);
                return;
            }
            

            // An open range such as "3-" passes the format check but is refused here when
            // InspectionRepeat is set.
            if (!CheckEndPageRepeat(PatternPage))
            {
                AsyncMessage.ShowWarningMessageOK(null, "pattern_InspectionRepeat_EndPage_err_msg", new object[0]);
                completed(false);
                return;
            }

            // Only the name and page text are passed on; InspectionRepeat is not written back.
            PropDict dic = new PropDict();
            dic.Add("PatternName", PatternName);
            dic.Add("PatternPage", PatternPage);


            Factory.SetFactoryProps(null, dic);
            // Success is reported only after SetFactoryProps has been called.
            completed(true);
        }

        /// <summary>
        /// 페이지 range 형식 체크
        /// ,  ,,   ,,,  ,,,,   ,,,,,
        /// -  --    ---  ----   -----
        /// page번호로 "0"시작  페이지로 시작하거나 끝나는 경우
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public bool ValidatePageRangeFormat(string str)
        {
            // Rejected shapes: text starting with 0 or a comma (notStart); doubled separators,
            // ",-,", a number starting with 0 after a separator, or a chain like "1-3-5"
            // (errFormat1); and any character other than digits, commas and hyphens (formatCheck).
            Regex notStart = new Regex(@"^0|^,");
            Regex errFormat1 = new Regex(@",,|--|,-,|,0|-0|-[0-9]*-");
            Regex errFormat2 = new Regex(@",-|-,");
            Regex repeat1 = new Regex(@"([0-9]+-[0-9]+)");
            Regex repeat2 = new Regex(@"[0-9]+");
            Regex formatCheck = new Regex(@"^[0-9-,]*$");

            bool notStartZeroChk = notStart.IsMatch(str);
            bool errChk1 = errFormat1.IsMatch(str);
            bool CheckSum = formatCheck.IsMatch(str);
            bool errChk2 = false;
            bool repeatChk = false;

            // Each "A-B" pair is split into its two digit runs, and the entry fails if A is
            // numerically greater than B, e.g. "7-3".
            MatchCollection repeatStr = repeat1.Matches(str);

            if (0 < repeatStr.Count)
            {

                for (int i = 0; i < repeatStr.Count; i++)
                {
                    string temp = repeatStr[i].Value;
                    MatchCollection temp2 = repeat2.Matches(temp);
                    if (CompareStrSize(temp2[0].ToString(), temp2[1].ToString()))
                    {
                        errChk2 = true;
                        break;
                    }
                }
            }

            // A ",-" or "-," is an error only at the very end of the text: "1,-" fails, while
            // "3-,5" (open range, then page 5) and "1,-5" (leading range) get through here.
            repeatStr = errFormat2.Matches(str);
            if (0 < repeatStr.Count)
            {
                for (int i = 0; i < repeatStr.Count; i++)
                {
                    if ((repeatStr.Count == 1 &&
                        (str.Substring(str.Length - 2, 2) == ",-" || str.Substring(str.Length - 2, 2) == ",-"))
                        || (str.Length - 2 == repeatStr[i].Index))
                    {
                        errChk2 = true;
                        break;
                    }
                }
            }

            // A trailing comma such as "1," or a lone "-" is rejected; a trailing hyphen after a
            // number is kept because "3-" is an open range.
            if (0 < str.Length)
            {
                if (str.Substring(str.Length - 1, 1) == "," || (str.Length == 1 && str.Substring(str.Length - 1, 1) == "-"))
                {
                    errChk2 = true;
                }
            }

            // Duplicates and overlaps are checked whatever the earlier checks found.
            string[] pagePositionStringArray = str.Split(',');

            repeatChk = CheckInputPageRangeList(pagePositionStringArray);


            if ((notStartZeroChk || errChk1 || !CheckSum || errChk2 || repeatChk))
            {
                return false;
            }
            else
            {
                return true;
            }
        }


        /// <summary>
        /// Compares every digit run in str, range ends included, with max as digit strings, so long
        /// numbers cannot overflow; with max 500, "1-600" fails because "600" has the same length
        /// and '6' &gt; '5'. Text with no digits returns true.
        /// </summary>
        public bool ValidatePageRange(string str, int max)
        {

            Regex repeat2 = new Regex(@"[0-9]+");
            bool errChk1 = false;

            MatchCollection repeatStr = repeat2.Matches(str);
            if (0 < repeatStr.Count)
            {
                for (int i = 0; i < repeatStr.Count; i++)
                {
                    if (CompareStrSize(repeatStr[i].ToString(), max.ToString()))
                    {
                        errChk1 = true;
                        break;
                    }
                }
            }

            if (errChk1)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Returns true only when strA is numerically greater than strB, both being digit strings;
        /// leading zeros are trimmed first, so "007" and "7" compare equal.
        /// </summary>
        private bool CompareStrSize(string strA, string strB)
        {
            string runA = strA.TrimStart('0');
            string runB = strB.TrimStart('0');

            // After trimming, the longer run is the larger number, e.g. "1000" > "999".
            if (runA.Length > runB.Length)
            {
                return true;
            }

            // Equal-length runs are compared digit by digit. The first differing digit decides,
            // and equal runs return false, so a page equal to the limit passes.
            if (runA.Length == runB.Length)
            {
                for (int i = 0; i < runA.Length; i++)
                {
                    if (runA[i] > runB[i])
                    {
                        return true;
                    }
                    else if (runA[i] < runB[i])
                    {
                        return false;
                    }
                }

                return false;
            }
            else
            {
                // A shorter run is the smaller number.
                return false;
            }
        }

        /// <summary>
        /// 지정 페이지 중복 체크
        /// </summary>
        /// <param name="pageValues"></param>
        /// <returns></returns>
        public bool IsRepeat(string[] pageValues)
        {
            // Entries are compared after trimming hyphens from both ends, so "3", "3-" and "-3"
            // count as the same entry; Contains is checked before Add, which would throw on a
            // repeated key.
            Hashtable ht = new Hashtable();

            for (int i = 0; i < pageValues.Length; i++)
            {
                if (ht.Contains(pageValues[i].ToString().Trim('-')))
                { return true; }
                else
                {
                    ht.Add(pageValues[i].ToString().Trim('-'), pageValues[i].ToString().Trim('-'));
                }
            }
            return false;
        }

        /// <summary>
        /// 입력한 페이지 range를 시작, 끝 으로 나눈 element 목록
        /// </summary>
        /// <param name="pagePositionArray"></param>
        /// <returns></returns>
        private List<PageRangeItem> GetInputPageRangeList(string[] pagePositionArray)
        {
            // Each entry becomes a Min/Max pair: "N" gives N..N, "-B" gives 1..B with Value
            // rewritten to "1-B", "A-" gives A..DocumentPageRange, and "A-B" gives A..B.
            List<PageRangeItem> pageRangeList = new List<PageRangeItem>();
            foreach (string thisValue in pagePositionArray)
            {
                PageRangeItem pageRangeItem = new PageRangeItem();
                pageRangeItem.Value = thisValue;
                int index = thisValue.IndexOf("-");

                //startPage
                if (index < 0)
                {
                    try
                    {
                        pageRangeItem.Max = int.Parse(thisValue);
                    }
                    catch
                    {
                        // A parse failure uses break, not continue, so this entry and all entries
                        // after it are left out of the list.
                        break;
                    }

                    // The same text has already parsed for Max, so this parse cannot fail.
                    pageRangeItem.Min = int.Parse(thisValue);

                }

                //endPage
                if (index == 0)
                {
                    try
                    {
                        pageRangeItem.Max = int.Parse(thisValue.Substring(index + 1));

                    }
                    catch
                    {
                        break;
                    }
                    pageRangeItem.Min = 1;
                    pageRangeItem.Value = pageRangeItem.Min.ToString() + "-" + pageRangeItem.Max.ToString();
                }


                if (index > 0)
                {
                    // A hyphen in last position means an open range running to the configured page
                    // count.
                    if (index == thisValue.Length - 1)
                    {
                        try
                        {
                            pageRangeItem.Max = SystemConfiguration.Current.DocumentPageRange;

                        }
                        catch
                        {
                            break;
                        }
                        int minValue;
                        if (!int.TryParse(thisValue.Substring(0, index), out minValue))
                        {
                            break;
                        }
                        pageRangeItem.Min = minValue;

                    }

                    else
                    {
                        int minValue;
                        if (!int.TryParse(thisValue.Substring(0, index), out minValue))
                        {
                            break;
                        }
                        pageRangeItem.Min = minValue;
                        try
                        {
                            pageRangeItem.Max = int.Parse(thisValue.Substring(index + 1));

                        }
                        catch
                        {
                            break;
                        }
                    }

                }

                pageRangeList.Add(pageRangeItem);


            }

            
            pageRangeList.Sort(new PageRangeComparer());

            return pageRangeList;

        }

        /// <summary>
        /// 입력한 지정 페이지 list 중 ,를 이용한 기준을 벗어 나는 페이지 체크 (1-7 이면 3이 list에 없어야 함 )
        /// </summary>
        /// <param name="pagePositionArray"></param>
        /// <returns></returns>
        private bool CheckInputPageRangeList(string[] pagePositionArray)
        {
            bool rtn = false;

            // A single entry cannot repeat or overlap another, so only lists of two or more are
            // checked.
            if (pagePositionArray.Length > 1)
            {
                if (IsRepeat(pagePositionArray))
                {
                    return true;
                }

                List<PageRangeItem> pageRangeList = GetInputPageRangeList(pagePositionArray);

                foreach (PageRangeItem page in pageRangeList)
                {

                    // Only entries with a hyphen act as containers: if another entry's Min lies
                    // inside this range, as in "1-7,3" or "3-6,5-7", the list is rejected. Two
                    // intervals overlap exactly when one's start lies inside the other, so any
                    // overlap with a range is found.
                    if (page.Value.IndexOf("-") >= 0)
                    {
                        // Other entries are excluded by reference, and rtn is never reset, so one
                        // hit makes the result true.
                        pageRangeList.Where(o => o != page).Select(p => p.Min).ToList().ForEach(m => { if (m >= page.Min && m <= page.Max) { rtn = true; } });
                    }
                }

            }

            return rtn;
        }

        /// <summary>
        /// '-'조건에서 마지막 페이지에 대한 title repeat 조건 
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private bool CheckEndPageRepeat(string str)
        {
            // Returns false as soon as any entry is an open range "A-" while InspectionRepeat is
            // true; a leading range "-B" has its hyphen at index 0 and is allowed.
            string[] pagePositionArray = str.Split(',');

            foreach (string thisValue in pagePositionArray)
            {
                PageRangeItem pageRangeItem = new PageRangeItem();
                pageRangeItem.Value = thisValue;
                int index = thisValue.IndexOf("-");

                if (index > 0 && index == thisValue.Length - 1 && InspectionRepeat)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
