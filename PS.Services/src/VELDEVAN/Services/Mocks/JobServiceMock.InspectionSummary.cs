/*
 * Builds a fixed inspection summary for the mock job service and passes it straight to the
 * callback, so callers of IJobService can be run without a real print service. One PropDict first
 * gets fixed job-level settings. A loop then creates five pages, each with a page dict and a
 * pattern dict stored at the same index of PageList and PatternList. Whether the caller's dict
 * contains RefCSVPath switches to a second data set throughout: NG pages, error codes, copy
 * numbering, extra Decode areas and the decode lists. Pattern details and decode lists are built
 * only when the fixed InspectionMode equals InspectionMode.Source, and the level dict only when it
 * equals InspectionMode.Audit.
 */
#region

using VELDEVAN.PrintService;
using System;
using System.Linq;
using System.Windows;

#endregion

namespace VELDEVAN.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// Reads three keys from propDict: RefCSVPath (presence only), and ClientId and JobId as
        /// uint for the thumbnail paths at the end. Nothing is returned; the result arrives through
        /// callback before the method returns. A fresh result dict is built on each call, so
        /// repeated calls give equal but separate results.
        /// </summary>
        public void GetInspectionSummary(PropDict propDict, Action<ServiceResult, PropDict> callback)
        {
            // Top-level result. The mode and retention keys go in first because the page loop
            // reads InspectionMode back from this dict to decide whether to build pattern details.
            PropDict serviceResultDict = new PropDict();
            // InspectionMode is fixed at 1. Later branches compare it with
            // (uint)InspectionMode.Source and (uint)InspectionMode.Audit, so which of them runs
            // depends only on how that enum numbers its members.
            serviceResultDict.Add("InspectionMode", 1u);
            serviceResultDict.Add("InspectionRetentionCondition", true);
            serviceResultDict.Add("InspectionRetentionPage", 0u);
            bool isAutoIO = false;
            // Only the presence of RefCSVPath is tested; its value is never read. When it is
            // present, isAutoIO becomes true and every later isAutoIO test selects the alternative
            // data set.
            if (propDict.Contains("RefCSVPath")) // FreeIO
            {
                isAutoIO = true;
            }
            // pageList and patternList grow in step, one entry each per pass. Index k of
            // PatternList therefore describes the page at index k of PageList. A page that no
            // pattern branch matches still gets an empty pattern dict, which keeps the two lists
            // aligned.
            PropArray pageList = new PropArray();
            PropArray patternList = new PropArray();
            // i runs from 0 to 4. Most tests use i + 1, the one-based page number, which also
            // becomes FreeId, PatternId, SheetId, TotalPageNumber and TotalSheetNumber.
            for (int i = 0; i < 5; i++)//create 5 page
            {
                PropDict page = new PropDict();
                PropDict pattern = new PropDict();
                page.Add("FreeId", (uint)(i + 1));
                page.Add("PatternId", (uint)(i + 1));
                page.Add("SheetId", (uint)(i + 1));
                // OriginalSheetId is offset from the loop index: page 1 gets 110 and page 5 gets
                // 114.
                page.Add("OriginalSheetId", (uint)(110 + i));
                // PurgeResult appears only on page 2, and only without RefCSVPath. Every other
                // page has no PurgeResult key at all rather than a zero value.
                if ((i + 1 == 2) && !isAutoIO)
                {
                    page.Add("PurgeResult", (uint)1);
                }
                // Every page reports the same composite image size, 3512 by 2480, in both data
                // sets.
                page.Add("CompImageWidth", (uint)3512);
                page.Add("CompImageHeight", (uint)2480);
                // Pages 2 and 3 are flagged NGPage in both data sets, and page 5 is flagged too
                // when isAutoIO is true. Pages that are not flagged carry no NGPage key instead of
                // false.
                if (i + 1 == 2 || i + 1 == 3)
                {
                    page.Add("NGPage", true);
                }
                else if (i + 1 == 5 && isAutoIO)
                {
                    page.Add("NGPage", true);
                }
                page.Add("TotalPageNumber", (uint)(i + 1));
                page.Add("TotalSheetNumber", (uint)(i + 1));
                // Copy numbering. Without RefCSVPath, every page is CopyPageNumber 1. With it,
                // pages 1 to 3 get CopyPageNumber 1, 2 and 3 and no CopyNumber key. Pages 4 and 5
                // carry CopyNumber 2 with CopyPageNumber 1 and 2, so they read as the second
                // copy's first and second page.
                if (!isAutoIO)
                {
                    page.Add("CopyPageNumber", (uint)1);
                }
                else
                {
                    if (i + 1 <= 3)
                    {
                        page.Add("CopyPageNumber", (uint)(i + 1));
                    }
                    else
                    {
                        page.Add("CopyNumber", (uint)2);
                        if (i + 1 == 4)
                        {
                            page.Add("CopyPageNumber", (uint)1);
                        }
                        if (i + 1 == 5)
                        {
                            page.Add("CopyPageNumber", (uint)2);
                        }
                    }

                }
                // Face alternates with the loop index. i = 0, 2 and 4 (pages 1, 3 and 5) get 0,
                // and pages 2 and 4 get 1.
                if (i % 2 == 0)
                {
                    page.Add("Face", (uint)0);
                }
                else
                {
                    page.Add("Face", (uint)1);
                }
                page.Add("ImageRotation", (uint)0);
                // Without RefCSVPath, page 5 (i == 4) gets ErrorCode 60403 and page 2 (i == 1)
                // gets 60405, and neither gets an NGCount key. Every other page, and every page
                // when isAutoIO is true, gets ErrorCode 0 plus NGCount 2.
                if (i == 4 && !isAutoIO)
                {
                    page.Add("ErrorCode", (uint)60403);
                }
                else if (i == 1 && !isAutoIO)
                {
                    page.Add("ErrorCode", (uint)60405);
                }
                else
                {
                    page.Add("ErrorCode", (uint)0);
                    page.Add("NGCount", (uint)2);
                }
                // Pattern details are built only when the mode read back from serviceResultDict is
                // Source; in any other mode all five patterns stay empty dicts. Inside, PatternId
                // chooses the layout: patterns 2 and 3 are always built, and patterns 1, 4 and 5
                // only when isAutoIO.
                if (serviceResultDict.Get<uint>("InspectionMode") == (uint)InspectionMode.Source)
                {
                    // Page 1 gets a pattern only when isAutoIO. It holds a single Decode area
                    // named 領域1, the AreaName that page 1's DecodeList entry uses further down.
                    if (page.Get<uint>("PatternId") == 1 && isAutoIO)
                    {
                        PropDict patternDictA = new PropDict();
                        patternDictA.Set("PageId", (uint)1);
                        patternDictA.Set("PageLevelSettingName", "InspectionLevel1");
                        //get Level 檢查水準對應的值
                        PropDict levelDictA = getInspectionLevelBySummary("InspectionLevel1");
                        // The six level fields are copied only when the lookup returned a
                        // non-empty dict. On an empty one, the pattern dict holds just PageId and
                        // PageLevelSettingName. The same guarded copy is repeated for every
                        // pattern below and for the Audit level dict.
                        if (levelDictA.Length > 0)
                        {
                            patternDictA.Add("SizeNum", levelDictA.Get<int>("SizeNum"));
                            patternDictA.Add("ColorNum", levelDictA.Get<int>("ColorNum"));
                            patternDictA.Add("SizeThreshold", levelDictA.Get<PropArray>("SizeThreshold"));
                            patternDictA.Add("ColorThreshold", levelDictA.Get<PropArray>("ColorThreshold"));
                            patternDictA.Add("DetectLevel", levelDictA.Get<PropDict>("DetectLevel"));
                            patternDictA.Add("DogEarCheck", levelDictA.Get<bool>("DogEarCheck"));
                        }

                        // Each pattern dict gets PatternDict added first and AreaList after it.
                        pattern.Add("PatternDict", patternDictA);
                        PropArray areaListA = new PropArray();
                        //area1 only one
                        PropDict patternA = new PropDict();
                        patternA.Add("Name", "領域1");
                        // Page 1's only area is at (100000, 100000) with size 30000 by 38800. Page
                        // 2 uses the same rectangle for its InspectionTarget, and page 5 uses it
                        // for 領域4.
                        patternA.Add("Area_x", (uint)100000);
                        patternA.Add("Area_y", (uint)100000);
                        patternA.Add("Area_width", (uint)30000);
                        patternA.Add("Area_height", (uint)38800);
                        patternA.Add("Area_type", "Decode");
                        patternA.Add("CodeFormat", "Code39");
                        patternA.Add("CodeInspectionMethod", "Readability");
                        patternA.Add("Rotation", (uint)0);
                        areaListA.Add(patternA);
                        pattern.Add("AreaList", areaListA);
                    }
                    // Page 2's pattern is built in both data sets. It always has a target
                    // rectangle and an exclusion rectangle, and adds a third Decode area when
                    // isAutoIO.
                    if (page.Get<uint>("PatternId") == 2)
                    {
                        //檢查模式Pattern
                        PropDict patternDictB = new PropDict();
                        patternDictB.Set("PageId", (uint)2);
                        patternDictB.Set("PageLevelSettingName", "InspectionLevel1");
                        //get Level 檢查水準對應的值
                        PropDict levelDict = getInspectionLevelBySummary("InspectionLevel1");
                        if (levelDict.Length > 0)
                        {
                            patternDictB.Add("SizeNum", levelDict.Get<int>("SizeNum"));
                            patternDictB.Add("ColorNum", levelDict.Get<int>("ColorNum"));
                            patternDictB.Add("SizeThreshold", levelDict.Get<PropArray>("SizeThreshold"));
                            patternDictB.Add("ColorThreshold", levelDict.Get<PropArray>("ColorThreshold"));
                            patternDictB.Add("DetectLevel", levelDict.Get<PropDict>("DetectLevel"));
                            patternDictB.Add("DogEarCheck", levelDict.Get<bool>("DogEarCheck"));
                        }

                        pattern.Add("PatternDict", patternDictB);
                        PropArray areaListB = new PropArray();
                        // Both areas are named Inspection and differ by Area_type. j == 0 is the
                        // InspectionTarget at (100000, 100000) and j == 1 the InspectionExclusion
                        // at (72600, 26000). Unlike page 3's areas, neither carries CodeFormat,
                        // CodeInspectionMethod or Rotation keys.
                        for (int j = 0; j < 2; j++)//create  2 area
                        {
                            PropDict areaDict = new PropDict();
                            if (j == 0)//檢測系，測定系（CIS）
                            {
                                areaDict.Add("Name", "Inspection");
                                areaDict.Add("Area_x", (uint)100000);
                                areaDict.Add("Area_y", (uint)100000);
                                areaDict.Add("Area_width", (uint)30000);
                                areaDict.Add("Area_height", (uint)38800);
                                areaDict.Add("Area_type", "InspectionTarget");
                            }
                            else
                            {
                                areaDict.Add("Name", "Inspection");
                                areaDict.Add("Area_x", (uint)72600);
                                areaDict.Add("Area_y", (uint)26000);
                                areaDict.Add("Area_width", (uint)50000);
                                areaDict.Add("Area_height", (uint)70000);
                                areaDict.Add("Area_type", "InspectionExclusion");
                            }
                            areaListB.Add(areaDict);
                        }
                        // With RefCSVPath, a Decode area 領域2 is appended after the two fixed
                        // areas, so page 2's AreaList then has three entries. 領域2 is the AreaName
                        // used by page 2's DecodeList entry, and its rectangle matches page 3's
                        // first Decode area.
                        if (isAutoIO)//FreeIO
                        {
                            PropDict patternInspecsionDict = new PropDict();
                            patternInspecsionDict.Add("Name", "領域2");
                            patternInspecsionDict.Add("Area_x", (uint)26000);
                            patternInspecsionDict.Add("Area_y", (uint)72600);
                            patternInspecsionDict.Add("Area_width", (uint)70000);
                            patternInspecsionDict.Add("Area_height", (uint)50000);
                            patternInspecsionDict.Add("Area_type", "Decode");
                            patternInspecsionDict.Add("CodeFormat", "Code39");
                            patternInspecsionDict.Add("CodeInspectionMethod", "Readability");
                            patternInspecsionDict.Add("Rotation", (uint)0);
                            areaListB.Add(patternInspecsionDict);
                        }
                        pattern.Add("AreaList", areaListB);
                    }
                    else if (page.Get<uint>("PatternId") == 3)//定型照合
                    {
                        //檢查模式Pattern
                        PropDict patternDictC = new PropDict();
                        // Page 3 uses InspectionLevel2, as page 5 does. Pages 1, 2 and 4 use
                        // InspectionLevel1.
                        patternDictC.Set("PageId", (uint)3);
                        patternDictC.Set("PageLevelSettingName", "InspectionLevel2");
                        //get Level 檢查水準對應的值
                        PropDict levelDict = getInspectionLevelBySummary("InspectionLevel2");
                        if (levelDict.Length > 0)
                        {
                            patternDictC.Add("SizeNum", levelDict.Get<int>("SizeNum"));
                            patternDictC.Add("ColorNum", levelDict.Get<int>("ColorNum"));
                            patternDictC.Add("SizeThreshold", levelDict.Get<PropArray>("SizeThreshold"));
                            patternDictC.Add("ColorThreshold", levelDict.Get<PropArray>("ColorThreshold"));
                            patternDictC.Add("DetectLevel", levelDict.Get<PropDict>("DetectLevel"));
                            patternDictC.Add("DogEarCheck", levelDict.Get<bool>("DogEarCheck"));
                        }

                        pattern.Add("PatternDict", patternDictC);
                        PropArray areaListC = new PropArray();
                        // Page 3 always has four areas, and each has CodeFormat,
                        // CodeInspectionMethod and Rotation keys. In the first two areas (target
                        // and exclusion), the code fields are empty strings. Only the two Decode
                        // areas change name with isAutoIO: 領域1 and 領域3, or Inspection0 and
                        // Inspection2. These match the AreaName values in page 3's DecodeList
                        // entries.
                        for (int j = 0; j < 4; j++)
                        {
                            PropDict response = new PropDict();
                            if (j == 0)//檢測系，測定系（CIS）
                            {
                                response.Add("Name", "Inspection");
                                response.Add("Area_x", (uint)0);
                                response.Add("Area_y", (uint)0);
                                response.Add("Area_width", (uint)50000);
                                response.Add("Area_height", (uint)58800);
                                response.Add("Area_type", "InspectionTarget");
                                response.Add("CodeFormat", "");
                                response.Add("CodeInspectionMethod", "");
                                response.Add("Rotation", (uint)0);
                            }
                            else if (j == 1)
                            {
                                // j == 1 repeats page 2's exclusion rectangle, while j == 0 is a
                                // target rectangle anchored at the origin (0, 0).
                                response.Add("Name", "Inspection");
                                response.Add("Area_x", (uint)72600);
                                response.Add("Area_y", (uint)26000);
                                response.Add("Area_width", (uint)50000);
                                response.Add("Area_height", (uint)70000);
                                response.Add("Area_type", "InspectionExclusion");
                                response.Add("CodeFormat", "");
                                response.Add("CodeInspectionMethod", "");
                                response.Add("Rotation", (uint)0);
                            }
                            else if (j == 2)
                            {
                                if (isAutoIO)
                                {
                                    response.Add("Name", "領域1");
                                }
                                else
                                {
                                    response.Add("Name", "Inspection0");
                                }

                                response.Add("Area_x", (uint)26000);
                                response.Add("Area_y", (uint)72600);
                                response.Add("Area_width", (uint)70000);
                                response.Add("Area_height", (uint)50000);
                                response.Add("Area_type", "Decode");
                                response.Add("CodeFormat", "Code39");
                                response.Add("CodeInspectionMethod", "Readability");
                                response.Add("Rotation", (uint)0);
                            }
                            else
                            {
                                if (isAutoIO)
                                {
                                    response.Add("Name", "領域3");
                                }
                                else
                                {
                                    response.Add("Name", "Inspection2");
                                }

                                // The fourth area differs from the third in its origin (7260,
                                // 2600), its size of 50000 by 70000, CodeFormat Code128 and
                                // CodeInspectionMethod TwoSides.
                                response.Add("Area_x", (uint)7260);
                                response.Add("Area_y", (uint)2600);
                                response.Add("Area_width", (uint)50000);
                                response.Add("Area_height", (uint)70000);
                                response.Add("Area_type", "Decode");
                                response.Add("CodeFormat", "Code128");
                                response.Add("CodeInspectionMethod", "TwoSides");
                                response.Add("Rotation", (uint)0);
                            }

                            areaListC.Add(response);
                        }

                        pattern.Add("AreaList", areaListC);
                    }

                    // Pages 4 and 5 get patterns only when isAutoIO. areaInspecsionDict is
                    // declared before the split so that the shared Add after both branches appends
                    // whichever dict the variable refers to at that point.
                    if ((page.Get<uint>("PatternId") == 4 || page.Get<uint>("PatternId") == 5) && isAutoIO)
                    {
                        PropArray areaList = new PropArray();
                        //檢查領域
                        PropDict areaInspecsionDict = new PropDict();
                        // Page 4 ends up with one area, 領域2, appended by the shared Add after the
                        // branch. It shares its name with page 2's 領域2 but uses the
                        // exclusion-style rectangle at (72600, 26000), 50000 by 70000.
                        if (page.Get<uint>("PatternId") == 4) {
                            //檢查模式Pattern
                            PropDict patternDictD = new PropDict();
                            patternDictD.Set("PageId", (uint)4);
                            patternDictD.Set("PageLevelSettingName", "InspectionLevel1");
                            //get Level 檢查水準對應的值
                            PropDict levelDictD = getInspectionLevelBySummary("InspectionLevel1");
                            if (levelDictD.Length > 0)
                            {
                                patternDictD.Add("SizeNum", levelDictD.Get<int>("SizeNum"));
                                patternDictD.Add("ColorNum", levelDictD.Get<int>("ColorNum"));
                                patternDictD.Add("SizeThreshold", levelDictD.Get<PropArray>("SizeThreshold"));
                                patternDictD.Add("ColorThreshold", levelDictD.Get<PropArray>("ColorThreshold"));
                                patternDictD.Add("DetectLevel", levelDictD.Get<PropDict>("DetectLevel"));
                                patternDictD.Add("DogEarCheck", levelDictD.Get<bool>("DogEarCheck"));
                            }
                            pattern.Add("PatternDict", patternDictD);
                            areaInspecsionDict.Add("Name", "領域2");
                            areaInspecsionDict.Add("Area_x", (uint)72600);
                            areaInspecsionDict.Add("Area_y", (uint)26000);
                            areaInspecsionDict.Add("Area_width", (uint)50000);
                            areaInspecsionDict.Add("Area_height", (uint)70000);
                            areaInspecsionDict.Add("Area_type", "Decode");
                            areaInspecsionDict.Add("CodeFormat", "Code39");
                            areaInspecsionDict.Add("CodeInspectionMethod", "Readability");
                            areaInspecsionDict.Add("Rotation", (uint)0);
                        }
                        else {
                            //檢查模式Pattern
                            PropDict patternDictE = new PropDict();
                            patternDictE.Set("PageId", (uint)5);
                            patternDictE.Set("PageLevelSettingName", "InspectionLevel2");
                            //get Level 檢查水準對應的值
                            PropDict levelDictE = getInspectionLevelBySummary("InspectionLevel2");
                            if (levelDictE.Length > 0)
                            {
                                patternDictE.Add("SizeNum", levelDictE.Get<int>("SizeNum"));
                                patternDictE.Add("ColorNum", levelDictE.Get<int>("ColorNum"));
                                patternDictE.Add("SizeThreshold", levelDictE.Get<PropArray>("SizeThreshold"));
                                patternDictE.Add("ColorThreshold", levelDictE.Get<PropArray>("ColorThreshold"));
                                patternDictE.Add("DetectLevel", levelDictE.Get<PropDict>("DetectLevel"));
                                patternDictE.Add("DogEarCheck", levelDictE.Get<bool>("DogEarCheck"));
                            }
                            pattern.Add("PatternDict", patternDictE);

                            //檢測系，測定系（CIS）
                            areaInspecsionDict.Add("Name", "領域4");
                            areaInspecsionDict.Add("Area_x", (uint)100000);
                            areaInspecsionDict.Add("Area_y", (uint)100000);
                            areaInspecsionDict.Add("Area_width", (uint)30000);
                            areaInspecsionDict.Add("Area_height", (uint)38800);
                            areaInspecsionDict.Add("Area_type", "Decode");
                            areaInspecsionDict.Add("CodeFormat", "Code39");
                            areaInspecsionDict.Add("CodeInspectionMethod", "Readability");
                            areaInspecsionDict.Add("Rotation", (uint)0);
                            // Page 5 needs two areas. 領域4 is added here, then the variable is
                            // pointed at a new dict for 領域3, which the shared Add after the branch
                            // appends. Page 5's AreaList is therefore 領域4 followed by 領域3, the
                            // same order its DecodeList entries use.
                            areaList.Add(areaInspecsionDict);

                            areaInspecsionDict = new PropDict();
                            areaInspecsionDict.Add("Name", "領域3");
                            areaInspecsionDict.Add("Area_x", (uint)7260);
                            areaInspecsionDict.Add("Area_y", (uint)2600);
                            areaInspecsionDict.Add("Area_width", (uint)10000);
                            areaInspecsionDict.Add("Area_height", (uint)30000);
                            areaInspecsionDict.Add("Area_type", "Decode");
                            // 領域3 on page 5 is the only OCR area. Its DecodeList entry has Error 2
                            // and an empty DecodeValue.
                            areaInspecsionDict.Add("CodeFormat", "OCR");
                            areaInspecsionDict.Add("CodeInspectionMethod", "Readability");
                            areaInspecsionDict.Add("Rotation", (uint)0);
                        }
                        areaList.Add(areaInspecsionDict);
                        pattern.Add("AreaList", areaList);
                    }
                }
                // Every page gets MatrixNgCount with 64 uint entries and TypeNgCount with 5; only
                // the values differ. Page 2's matrix has 3 at index 1 and 2 at index 2, and its
                // type counts are 3 at index 2 and 2 at index 3, so both arrays total 5.
                if (i + 1 == 2) //full NG page
                {
                    //MatrxNGCnt :NGページ数の二次元マトリックス
                    PropArray Ngcnt = new PropArray();
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)3);
                    Ngcnt.Add((uint)2);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    page.Add("MatrixNgCount", Ngcnt);//NGページ数の二次元マトリックス

                    //TypeNGCnt NG codes Count by NGType  (区分、外観、IDなど）
                    PropArray typeNgcnt = new PropArray();
                    typeNgcnt.Add((uint)0);  //印刷不良
                    typeNgcnt.Add((uint)0); //数量不足
                    typeNgcnt.Add((uint)3);  //QRコード
                    typeNgcnt.Add((uint)2);  //バーコード
                    typeNgcnt.Add((uint)0); //印字不良
                    // TypeNgCount has no keys, only five positions whose meaning comes from their
                    // order, as marked on each Add.
                    page.Add("TypeNgCount", typeNgcnt);
                }
                else if (i + 1 == 3)//part NG page
                {
                    // Page 3's matrix is all zeros except index 34, which holds 3. Its TypeNgCount
                    // has 3 at index 3 and 2 at index 4.
                    PropArray Ngcnt = new PropArray();
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)3);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    page.Add("MatrixNgCount", Ngcnt);//NGページ数の二次元マトリックス
                    PropArray typ = new PropArray();
                    typ.Add((uint)0); //印刷不良
                    typ.Add((uint)0); //数量不足
                    typ.Add((uint)0); //QRコード
                    typ.Add((uint)3);//バーコード
                    typ.Add((uint)2);//印字不良
                    page.Add("TypeNgCount", typ);
                }
                else
                {
                    // Pages 1, 4 and 5 get an all-zero 64-entry matrix and all-zero type counts,
                    // whichever data set is built.
                    PropArray Ngcnt = new PropArray();
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    Ngcnt.Add((uint)0);
                    page.Add("MatrixNgCount", Ngcnt);//NGページ数の二次元マトリックス

                    PropArray typ = new PropArray();
                    typ.Add((uint)0); //印刷不良
                    typ.Add((uint)0); //数量不足
                    typ.Add((uint)0); //QRコード
                    typ.Add((uint)0);//バーコード
                    typ.Add((uint)0);//印字不良
                    page.Add("TypeNgCount", typ);
                }

                // Both lists are added here, after every branch, so PageList and PatternList
                // always end with five entries each, aligned by index.
                pageList.Add(page);
                patternList.Add(pattern);
            }
            // Job-level keys follow the page loop. InspectionSettingName is InspectionLevel2, the
            // same level the Audit branch below looks up.
            serviceResultDict.Add("PageList", pageList);
            serviceResultDict.Add("PatternList", patternList);
            serviceResultDict.Add("InspectionTepmlatePath", "/Inspection/Tepmlate/tepmlate1");
            serviceResultDict.Add("InspectionRetentionJob", 1u);
            serviceResultDict.Add("InspectionSettingName", "InspectionLevel2");

            // inspectionLevelDict is always added to the result. It stays empty unless the mode is
            // Audit and the lookup returned a non-empty dict.
            PropDict inspectionLevelDict = new PropDict();
            if (serviceResultDict.Get<uint>("InspectionMode") == (uint)InspectionMode.Audit)
            {
                //get Level 檢查水準對應的值
                PropDict levelDict = getInspectionLevelBySummary("InspectionLevel2");
                if (levelDict.Length > 0)
                {
                    inspectionLevelDict.Add("SizeNum", levelDict.Get<int>("SizeNum"));
                    inspectionLevelDict.Add("ColorNum", levelDict.Get<int>("ColorNum"));
                    inspectionLevelDict.Add("SizeThreshold", levelDict.Get<PropArray>("SizeThreshold"));
                    inspectionLevelDict.Add("ColorThreshold", levelDict.Get<PropArray>("ColorThreshold"));
                    inspectionLevelDict.Add("DetectLevel", levelDict.Get<PropDict>("DetectLevel"));
                    inspectionLevelDict.Add("DogEarCheck", levelDict.Get<bool>("DogEarCheck"));
                }
            }

            // The three decode lists are also always added to the result, but are filled only in
            // Source mode. With isAutoIO, entries use the 領域 area names; otherwise they use the
            // Inspection names. In both cases these are the names given to the Decode areas in
            // PatternList for the same page.
            PropArray decodeList = new PropArray();
            PropArray decodeRefList = new PropArray();
            PropArray areaNameList = new PropArray();
            if (serviceResultDict.Get<uint>("InspectionMode") == (uint)InspectionMode.Source)
            {
                if (isAutoIO)
                {
                    // This first pass fills only DecodeList, in page order, with seven entries:
                    // one each for pages 1, 2 and 4, and two each for pages 3 and 5.
                    // decodeRefListDict is added to decodeList here as well; DecodeRefList is
                    // filled by the next loop.
                    for (int i = 0; i < 5; i++)//create 5 page
                    {
                        PropDict decodeListDict = new PropDict();
                        PropDict decodeRefListDict = new PropDict();
                        // Page 1 is the matching case: DecodeValue equals RefValue, and the entry
                        // has no Error or Result key.
                        if (i + 1 == 1)
                        {
                            decodeListDict.Add("FreeID", (uint)(i + 1));
                            decodeListDict.Add("AreaName", "領域1");
                            decodeListDict.Add("CodeFormat", "Code39");
                            decodeListDict.Add("CodeInspectionMethod", "Readability");
                            decodeListDict.Add("DecodeValue", "999001");
                            decodeListDict.Add("RefValue", "999001");
                            decodeList.Add(decodeListDict);
                        }
                        // Page 2's values differ: DecodeValue has one more character than
                        // RefValue, and Error and Result are both 5.
                        if (i + 1 == 2)
                        {
                            decodeRefListDict.Add("FreeID", (uint)(i + 1));
                            decodeRefListDict.Add("AreaName", "領域2");
                            decodeRefListDict.Add("CodeFormat", "Code39");
                            decodeRefListDict.Add("CodeInspectionMethod", "Readability");
                            decodeRefListDict.Add("Error", (uint)5);
                            decodeRefListDict.Add("DecodeValue", "211999");
                            decodeRefListDict.Add("RefValue", "21199");
                            decodeRefListDict.Add("Result", (uint)5);
                            decodeList.Add(decodeRefListDict);
                        }
                        // Page 3 adds two entries, in this order. First 領域1, with Error and Result
                        // 6 and an empty DecodeValue. Then 領域3, with Error and Result 5 and
                        // differing DecodeValue and RefValue.
                        if (i + 1 == 3)
                        {
                            decodeListDict.Add("FreeID", (uint)(i + 1));
                            decodeListDict.Add("AreaName", "領域1");
                            decodeListDict.Add("CodeFormat", "Code39");
                            decodeListDict.Add("CodeInspectionMethod", "Readability");
                            decodeListDict.Add("Error", (uint)6);
                            decodeListDict.Add("DecodeValue", "");
                            decodeListDict.Add("RefValue", "999002");
                            decodeListDict.Add("Result", (uint)6);
                            decodeRefListDict.Add("FreeID", (uint)(i + 1));
                            decodeRefListDict.Add("AreaName", "領域3");
                            decodeRefListDict.Add("CodeFormat", "Code39");
                            decodeRefListDict.Add("CodeInspectionMethod", "Readability");
                            decodeRefListDict.Add("Error", (uint)5);
                            decodeRefListDict.Add("DecodeValue", "DEF");
                            decodeRefListDict.Add("RefValue", "ABC");
                            decodeRefListDict.Add("Result", (uint)5);
                            decodeList.Add(decodeListDict);
                            decodeList.Add(decodeRefListDict);
                        }
                        // Page 4's single entry for 領域2 has a DecodeValue but no RefValue key,
                        // with Error and Result 6.
                        if (i + 1 == 4)
                        {
                            decodeRefListDict.Add("FreeID", (uint)(i + 1));
                            decodeRefListDict.Add("AreaName", "領域2");
                            decodeRefListDict.Add("CodeFormat", "Code39");
                            decodeRefListDict.Add("CodeInspectionMethod", "Readability");
                            decodeRefListDict.Add("Error", (uint)6);
                            decodeRefListDict.Add("DecodeValue", "21199");
                            decodeRefListDict.Add("Result", (uint)6);
                            decodeList.Add(decodeRefListDict);
                        }
                        // Page 5 adds 領域4 first, with Error and Result 5, then the OCR area 領域3
                        // with Error and Result 2. Each entry that has an Error key in this loop
                        // has an equal Result.
                        if (i + 1 == 5)
                        {
                            decodeRefListDict.Add("FreeID", (uint)(i + 1));
                            decodeRefListDict.Add("AreaName", "領域4");
                            decodeRefListDict.Add("CodeFormat", "Code39");
                            decodeRefListDict.Add("CodeInspectionMethod", "Readability");
                            decodeRefListDict.Add("Error", (uint)5);
                            decodeRefListDict.Add("DecodeValue", "129-2");
                            decodeRefListDict.Add("RefValue", "129-1");
                            decodeRefListDict.Add("Result", (uint)5);
                            decodeList.Add(decodeRefListDict);
                            decodeListDict.Add("FreeID", (uint)(i + 1));
                            decodeListDict.Add("AreaName", "領域3");
                            decodeListDict.Add("CodeFormat", "OCR");
                            decodeListDict.Add("CodeInspectionMethod", "Readability");
                            decodeListDict.Add("Error", (uint)2);
                            decodeListDict.Add("DecodeValue", "");
                            decodeListDict.Add("RefValue", "GHI");
                            decodeListDict.Add("Result", (uint)2);
                            decodeList.Add(decodeListDict);
                        }
                    }

                    // The second pass fills DecodeRefList with reference values keyed by
                    // ReportNumber and PageNumber rather than FreeID. Page 1 adds one entry and
                    // page 2 adds two; later pages add none, so three entries in all.
                    for (int i = 0; i < 5; i++)//create 5 page
                    {
                        PropDict decodeRefListDict = new PropDict();
                        if (i + 1 == 1)
                        {
                            decodeRefListDict.Add("ReportNumber", (uint)(i + 1));
                            decodeRefListDict.Add("PageNumber", (uint)(i + 1));
                            decodeRefListDict.Add("AreaName", "領域1");
                            decodeRefListDict.Add("RefValue", "999003");
                            decodeRefList.Add(decodeRefListDict);
                        }
                        else if (i + 1 == 2)
                        {
                            decodeRefListDict.Add("ReportNumber", (uint)(i + 1));
                            decodeRefListDict.Add("PageNumber", (uint)(i + 1));
                            decodeRefListDict.Add("AreaName", "領域2");
                            decodeRefListDict.Add("RefValue", "999004");
                            decodeRefList.Add(decodeRefListDict);
                            // A fresh dict is needed for the second page-2 entry, because the
                            // first dict already holds ReportNumber, PageNumber, AreaName and
                            // RefValue.
                            decodeRefListDict = new PropDict();

                            decodeRefListDict.Add("ReportNumber", (uint)(i + 1));
                            decodeRefListDict.Add("PageNumber", (uint)(i + 1));
                            decodeRefListDict.Add("AreaName", "領域4");
                            decodeRefListDict.Add("RefValue", "999005");
                            decodeRefList.Add(decodeRefListDict);
                        }
                    }

                    // i starts at 1, so AreaNameList gets four entries, 領域1 to 領域4. These are the
                    // four distinct Decode area names used across the pages.
                    for (int i = 1; i < 5; i++)
                    {
                        PropDict response = new PropDict();
                        response.Add("AreaName", "領域" + i.ToString());
                        areaNameList.Add(response);
                    }
                }
                else
                {
                    // Without RefCSVPath, only page 3 produces decode entries: two, carrying
                    // TotalPageNumber and no RefValue. Only the Inspection2 entry has a Result
                    // (1). DecodeRefList stays empty in this case.
                    for (int i = 0; i < 5; i++)//create 5 page
                    {
                        PropDict decodeListDict = new PropDict();
                        PropDict decodeRefListDict = new PropDict();
                        if (i + 1 == 3)
                        {
                            decodeListDict.Add("FreeID", (uint)(i + 1));
                            decodeListDict.Add("TotalPageNumber", (uint)(i + 1));
                            decodeListDict.Add("AreaName", "Inspection0");
                            decodeListDict.Add("CodeFormat", "Code39");
                            decodeListDict.Add("CodeInspectionMethod", "Readability");
                            decodeListDict.Add("DecodeValue", "ABCDEFG");
                            decodeRefListDict.Add("FreeID", (uint)(i + 1));
                            decodeRefListDict.Add("TotalPageNumber", (uint)(i + 1));
                            decodeRefListDict.Add("AreaName", "Inspection2");
                            decodeRefListDict.Add("CodeFormat", "Code39");
                            decodeRefListDict.Add("CodeInspectionMethod", "Readability");
                            decodeRefListDict.Add("DecodeValue", "HIJKLMN");
                            decodeRefListDict.Add("Result", (uint)1);
                            decodeList.Add(decodeListDict);
                            decodeList.Add(decodeRefListDict);
                        }
                    }

                    // Here i runs from 0 to 4, giving five names, Inspection0 to Inspection4. Page
                    // 3's Decode areas use two of them.
                    for (int i = 0; i < 5; i++)
                    {
                        PropDict decodeRefListDict = new PropDict();
                        decodeRefListDict.Add("AreaName", "Inspection" + i.ToString());
                        areaNameList.Add(decodeRefListDict);
                    }

                }
            }

            // These keys are added whatever the mode, so the result always contains them, even
            // when a list or the level dict is empty.
            serviceResultDict.Add("InspectionLevelDict", inspectionLevelDict);
            serviceResultDict.Add("DecodeList", decodeList);
            serviceResultDict.Add("DecodeRefList", decodeRefList);
            serviceResultDict.Add("AreaNameList", areaNameList);
            // CanReprintInspectionJob and NGPageCount are fixed values, not counted from the pages
            // built above.
            serviceResultDict.Add("CanReprintInspectionJob", true);
            serviceResultDict.Add("NGPageCount", (uint)1);
            //第一段目はクライアントＩＤで、第２段目は印刷ジョブＩＤ。
            serviceResultDict.Add("RefPath", $"/InspectionThumbs/{propDict.Get<uint>("ClientId")}_{propDict.Get<uint>("JobId")}/ref/");
            // CompPath shares RefPath's folder and differs only in its last segment. For example,
            // ClientId 3 and JobId 42 give /InspectionThumbs/3_42/comp/ beside
            // /InspectionThumbs/3_42/ref/.
            serviceResultDict.Add("CompPath", $"/InspectionThumbs/{propDict.Get<uint>("ClientId")}_{propDict.Get<uint>("JobId")}/comp/");
            // The callback runs on the caller's thread before this method returns, and it always
            // receives ServiceResult.OK; no path here passes any other result.
            callback(ServiceResult.OK, serviceResultDict);
        }
      
    }
}
