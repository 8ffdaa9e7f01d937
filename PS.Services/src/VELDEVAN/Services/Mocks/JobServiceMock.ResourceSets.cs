/*
 * Builds and serves in-memory resource-set data for the job service mock. InitJobResourcePcl and
 * InitJobResourceInspection fill their set and list fields only while the set field is still null;
 * after that they return the same arrays. GetJobResourceSetList runs every Init method in a fixed
 * order and then passes RecSetAry_Common to the callback with true. GetSelectJobResourceSet uses
 * the type to pick one of those set arrays, finds an entry by name and returns four of its header
 * fields through the shared RecSetDict field. SetJobResourceSet and EditJobResourceSet report
 * success without adding to or changing any of the set arrays.
 */
using System;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// JobResourcePcl初期化
        /// </summary>
        /// <returns></returns>
        private PropArray InitJobResourcePcl()
        {
            // Only the PCL list loop below uses this, and it is overwritten on every pass of that
            // loop.
            int nSetIndex = 0;
            // Both branches below replace this with RecSetAry_Pcl, so the new array made here is
            // never returned.
            PropArray TmpAry_JobResourceSet = new PropArray();
            // The media option list is rebuilt on every call, even when RecSetAry_Pcl already
            // exists and the list is then not used.
            PropArray TmpAry_MediaOptInfo = new PropArray();

            #region MediaOptInfoMock作成
            // Makes ten media option entries with tray values 0 to 9, one entry per tray.
            for (uint un = 0; un < 10; un++)
            {
                // Every entry gets the same keys in the same order. Only tray, paperWeightValue
                // and paperColor differ between entries.
                PropDict MediaOptInfoSet = new PropDict();
                MediaOptInfoSet.Add("tray", un);
                MediaOptInfoSet.Add("prioritySef", false);
                MediaOptInfoSet.Add("notUseTray", false);
                MediaOptInfoSet.Add("paperType", (uint)1);
                MediaOptInfoSet.Add("paperSizeType", (uint)0);
                MediaOptInfoSet.Add("paperWeight", (uint)1);
                // The arithmetic is in uint because un is uint. For un = 0 the weight is 90, for
                // un = 3 it is 120 and for un = 9 it is 180. The % 10 changes nothing here because
                // un stays below 10.
                MediaOptInfoSet.Add("paperWeightValue", 90 + 10 * (un % 10));
                // Cycles through 0 to 7, so the trays with un = 8 and un = 9 get colors 0 and 1
                // again.
                MediaOptInfoSet.Add("paperColor", un % 8);
                MediaOptInfoSet.Add("paperDrilled", (uint)1);
                MediaOptInfoSet.Add("paperPreprinted", (uint)1);
                MediaOptInfoSet.Add("paperTabbed", (uint)1);
                MediaOptInfoSet.Add("paperGlossFine", (uint)1);
                MediaOptInfoSet.Add("paperCoatingMaterial", (uint)1);
                MediaOptInfoSet.Add("paperSequence", (uint)1);
                MediaOptInfoSet.Add("paperGrain", (uint)1);
                MediaOptInfoSet.Add("paperUseDevice", (uint)1);

                // The media* values below are the same constants for all ten entries, whatever the
                // tray.
                MediaOptInfoSet.Add("mediaType", (uint)1);
                MediaOptInfoSet.Add("mediaName", "");
                MediaOptInfoSet.Add("mediaTray", (uint)0x00000001);
                MediaOptInfoSet.Add("mediaPaperSizeType", (uint)0);
                MediaOptInfoSet.Add("mediaPaperSizeName", "SIZEA4S");
                MediaOptInfoSet.Add("mediaPaperSizeWidth", (uint)0x000291BA);
                MediaOptInfoSet.Add("mediaPaperSizeLength", (uint)0x0001D10F);
                MediaOptInfoSet.Add("mediaPaperColor", (uint)1);
                MediaOptInfoSet.Add("mediaCustomPaperColor", "PAPER_COLOR_YELLOW");
                MediaOptInfoSet.Add("mediaPaperType", (uint)0);
                MediaOptInfoSet.Add("mediaCustomPaperType", "");
                MediaOptInfoSet.Add("mediaTypeCustomNumber", (uint)1);
                MediaOptInfoSet.Add("mediaSheetNumOfOneSet", (uint)0x00000001);
                MediaOptInfoSet.Add("mediaDrilled", (uint)0);
                MediaOptInfoSet.Add("mediaWeight", (uint)0);
                MediaOptInfoSet.Add("mediaWeightValue", (uint)0x0000005a);
                MediaOptInfoSet.Add("mediaPreprinted", (uint)0);
                MediaOptInfoSet.Add("mediaTabbed", (uint)0);
                MediaOptInfoSet.Add("mediaCoatingType", (uint)0);
                MediaOptInfoSet.Add("mediaGrain", (uint)0);
                MediaOptInfoSet.Add("mediaGlossFine", (uint)0);
                MediaOptInfoSet.Add("mediaFeedAssist", (uint)0x00000000);
                MediaOptInfoSet.Add("mediaUseDevice", (uint)0);


                // Entries are appended in tray order, so an entry's index in TmpAry_MediaOptInfo
                // equals its tray value.
                TmpAry_MediaOptInfo.Add(MediaOptInfoSet);
            }
            #endregion

            #region リソースセット
            // Builds the PCL sets and lists only on the first call, while the field is null. Later
            // calls go to the else branch and leave RecListAry_Pcl as it is.
            if (RecSetAry_Pcl == null)
            {
                // Both branches below overwrite this empty array right away.
                RecSetAry_Pcl = new PropArray();

                if (RecSetAry_Common != null)
                {
                    // When GetJobResourceSetList has already filled RecSetAry_Common, the PCL sets
                    // reuse that list, so PCL shows the same set names as the common sets.
                    RecSetAry_Pcl = RecSetAry_Common;//GetJobResourceSetListが事前に呼ばれている場合はそっちを使用する
                }
                else
                {
                    // Without a common list, the PCL sets come from a fresh InitJobResourceSet
                    // call. RecSetAry_Common stays null in this case.
                    RecSetAry_Pcl = InitJobResourceSet();//GetJobResourceSetListが事前に呼ばれてなければ新規で作成
                }

                // On this first call the method returns the set array it has just chosen.
                TmpAry_JobResourceSet = RecSetAry_Pcl;

                //PclのRecListをモック用に10セット作成
                RecListAry_Pcl = new PropArray[10];
                // There is a fixed count of 10 list slots. The loop below indexes this array by
                // set index, so RecSetAry_Pcl must hold at most 10 sets.
                for (int un = 0; un < 10; un++)
                {
                    RecListAry_Pcl[un] = new PropArray();
                }
                // Each set gets ten list entries, stored in RecListAry_Pcl at that set's index.
                for (int un = 0; un < RecSetAry_Pcl.Length; un++)
                {
                    // The loop reads the value of the set's first property by position, not by
                    // key, and uses it as the name prefix for its lists.
                    PropDict props = (PropDict)RecSetAry_Pcl.item[un];
                    for (int list = 0; list < 10; list++)
                    {
                        //テスト用の時間生成
                        nSetIndex = 1318586400 + list * 1000;
                        // The timestamp steps 1000 per list: list 0 gets 1318586400 and list 9
                        // gets 1318595400. Every set uses the same ten values.
                        PropDict RecListBasicInfo = new PropDict();
                        // If the first property of a set is "X", list 3 is named "X_TEST3" and its
                        // comment reads "This is X_TEST3 resource.".
                        RecListBasicInfo.Add("JobRecListName", string.Format("{0}_TEST{1}", props.item[0].val, list));
                        RecListBasicInfo.Add("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", props.item[0].val, list));
                        RecListBasicInfo.Add("JobRecListDateTimeValue", nSetIndex);
                        RecListBasicInfo.Add("JobRecVersion", "1.1");
                        // Every list entry of every set is given the same TmpAry_MediaOptInfo
                        // built at the top of this call.
                        RecListBasicInfo.Add("MediaOptInfo", TmpAry_MediaOptInfo);
                        // The list entry goes into the slot of its parent set, so
                        // RecListAry_Pcl[un] lines up with RecSetAry_Pcl.item[un].
                        RecListAry_Pcl[un].Add(RecListBasicInfo);
                    }
                }
            }
            else
            {
                // Returns the existing PCL sets unchanged. Nothing is rebuilt, even if
                // RecSetAry_Common has since been replaced.
                TmpAry_JobResourceSet = RecSetAry_Pcl;
            }

            #endregion

            // The result is the RecSetAry_Pcl array in both branches.
            return TmpAry_JobResourceSet;
        }

        /// <summary>
        /// Inspection初期化
        /// </summary>
        /// <returns></returns>
        private PropArray InitJobResourceInspection()
        {
            // All ten entries below share one timestamp: 1318586400 + 1 * 1000 = 1318587400.
            int nIndex = 1;
            int nSetIndex = 1318586400 + nIndex * 1000;

            // The branches below replace this initial array with RecSetAry_Inspection.
            PropArray TmpAry_JobResourceSet = new PropArray();

            #region リソースセット
            // Fills the inspection data only while the field is null. Once it is set, later calls
            // return it without rebuilding.
            if (RecSetAry_Inspection == null)
            {
                RecSetAry_Inspection = new PropArray();

                // Both names now refer to the new array, so the Add calls in the loop below fill
                // RecSetAry_Inspection.
                TmpAry_JobResourceSet = RecSetAry_Inspection;

                #region RecListMock作成
                //InspectionのRecListをモック用に128セット作成
                RecListAry_Inspection = new PropArray[128];
                // Allocates 128 list slots, but the loop below fills only the first 10. Slots 10
                // to 127 stay empty arrays.
                for (int un = 0; un < 128; un++)
                {
                    RecListAry_Inspection[un] = new PropArray();
                }

                // Creates Inspection1 to Inspection10 with comments InspectionComment1 to
                // InspectionComment10, all under the set name SYSTEM_DEFAULT.
                for (int un = 0; un < 10; un++)
                {
                    PropDict RecListBasicInfo = new PropDict();
                    RecListBasicInfo.Add("JobRecSetName", "SYSTEM_DEFAULT");
                    RecListBasicInfo.Add("JobRecListName", "Inspection" + (un + 1));
                    RecListBasicInfo.Add("JobRecListComment", "InspectionComment" + (un + 1));
                    RecListBasicInfo.Add("JobRecListDateTimeValue", nSetIndex);

                    // The same dictionary goes into the list slot and into the returned set array.
                    // For inspection, the set array therefore holds list-style entries that carry
                    // JobRecSetName.
                    RecListAry_Inspection[un].Add(RecListBasicInfo);
                    TmpAry_JobResourceSet.Add(RecListBasicInfo);
                }
                #endregion
            }
            else
            {
                // Later calls return the existing inspection array unchanged.
                TmpAry_JobResourceSet = RecSetAry_Inspection;
            }

            #endregion
            return TmpAry_JobResourceSet;
        }

        /// <summary>
        /// Job/リソース取得
        /// </summary>
        /// <param name="type"></param>
        /// <param name="callback"></param>
        public void GetJobResourceSetList(int type, Action<PropArray, bool> callback)
        {
            // This placeholder is replaced at the end, before the callback runs.
            PropArray TmpAry_JobResourceSet = new PropArray();

            #region リソースセット初期化
            // Each call reassigns every RecSetAry_* field. InitJobResourcePcl and
            // InitJobResourceInspection return their existing arrays once they are set, so only
            // their first call builds data.
            RecSetAry_Normalizer = InitJobResourceNormalizer();
            RecSetAry_Imposition = InitJobResourceImposition();
            RecSetAry_CustomImposition = InitJobResourceCustomImposition();
            RecSetAry_PageNumber = InitJobResourcePageNumber();
            RecSetAry_Trapping = InitJobResourceTrapping();
            RecSetAry_Note = InitJobResourceNote();
            RecSetAry_CustomNote = InitJobResourceCustomNote();
            RecSetAry_ColorPatch = InitJobResourceColorPatch();
            RecSetAry_PDFPreflight = InitJobResourcePDFPreflight();
            RecSetAry_Watermark = InitJobResourceWatermark();
            RecSetAry_Form = InitJobResourceForm();
            RecSetAry_UserRegistmark = InitJobResourceUserRegistmark();
            RecSetAry_SpecialToner = InitJobResourceSpecialToner();
            RecSetAry_Lcds = InitJobResourceLcds();
            // Inspection is built here, after the other resource types, and it keeps its first
            // data on every later call.
            RecSetAry_Inspection = InitJobResourceInspection();
            RecSetAry_Ipds = InitJobResourceIpds();
            RecSetAry_InspectionLevel = InitJobResourceInspectionLevel();
            // The common sets must be assigned before InitJobResourcePcl runs, so that on the
            // first call the PCL sets reuse this list instead of building their own.
            RecSetAry_Common = InitJobResourceSet();
            RecSetAry_AFPDS = InitJobResourceAFPSD();
            // This call runs after RecSetAry_Common is set, which the PCL sets depend on. Once
            // RecSetAry_Pcl exists, later common lists no longer reach it.
            RecSetAry_Pcl = InitJobResourcePcl();
            RecSetAry_CustomImposer = InitJobResourceCustomImposer();
            // RecSetAry_UserRegistmark is assigned a second time here, so the field keeps the
            // value from this later call.
            RecSetAry_UserRegistmark = InitJobResourceUserRegistmark();
            #endregion

            // Whatever type is passed, the callback receives the common set list.
            TmpAry_JobResourceSet = RecSetAry_Common;


            // The callback runs synchronously before this method returns, always with the success
            // flag true.
            callback(TmpAry_JobResourceSet, true);
        }

        /// <summary>
        /// Job/個別リソース情報取得
        /// </summary>
        /// <param name="type"></param>
        /// <param name="select"></param>
        /// <param name="callback"></param>
        public void GetSelectJobResourceSet(int type, string select, Action<PropDict> callback)
        {
            // RecSetDict is a field and is replaced on every call. If the type has no case, its
            // set array is null or no name matches, the callback gets this empty dictionary.
            RecSetDict = new PropDict();
            // Only the resource types with a case below are searched. Any other type value falls
            // through to the empty result.
            switch (type)
            {
                case (int)ResourceType.Normalizer:  //Normalizer
                    // A null array happens when GetJobResourceSetList has not been called yet, so
                    // this case returns empty.
                    if (RecSetAry_Normalizer != null)
                    {
                        int cnt = RecSetAry_Normalizer.Length;
                        //選択したリソースの情報を取得
                        for (int un = 0; un < cnt; un++)
                        {
                            PropDict props = (PropDict)RecSetAry_Normalizer.item[un];
                            // Compares with string.Equals, which is ordinal and case-sensitive. A
                            // null select throws here. If two sets share a name, the first match
                            // wins.
                            if (select.Equals(props.Get<string>("JobRecSetName")))
                            {
                                // Only the four set header fields are copied. The date value is
                                // read as int, the other three as strings.
                                RecSetDict.Add("JobRecSetName", props.Get<string>("JobRecSetName"));
                                RecSetDict.Add("JobRecSetMemo", props.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add("JobRecSetDateTimeValue", props.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add("JobRecSetDateTime", props.Get<string>("JobRecSetDateTime"));
                                // This break leaves only the for loop; the break after the if
                                // block then leaves the switch.
                                break;
                            }

                        }
                    }
                    break;
                case (int)ResourceType.Imposition:  //ImpositionControl
                    if (RecSetAry_Imposition != null)
                    {
                        int cnt = RecSetAry_Imposition.Length;
                        //選択したリソースの情報を取得
                        for (int un = 0; un < cnt; un++)
                        {
                            PropDict props = (PropDict)RecSetAry_Imposition.item[un];
                            if (select.Equals(props.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add("JobRecSetName", props.Get<string>("JobRecSetName"));
                                RecSetDict.Add("JobRecSetMemo", props.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add("JobRecSetDateTimeValue", props.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add("JobRecSetDateTime", props.Get<string>("JobRecSetDateTime"));
                                break;
                            }

                        }
                    }
                    break;
                // This case searches RecSetAry_CustomImposition, the array filled by
                // InitJobResourceCustomImposition, rather than RecSetAry_CustomImposer.
                case (int)ResourceType.CustomImposer:  //ImpositionControl
                    if (RecSetAry_CustomImposition != null)
                    {
                        int cnt = RecSetAry_CustomImposition.Length;
                        //選択したリソースの情報を取得
                        for (int un = 0; un < cnt; un++)
                        {
                            PropDict props = (PropDict)RecSetAry_CustomImposition.item[un];
                            if (select.Equals(props.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add("JobRecSetName", props.Get<string>("JobRecSetName"));
                                RecSetDict.Add("JobRecSetMemo", props.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add("JobRecSetDateTimeValue", props.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add("JobRecSetDateTime", props.Get<string>("JobRecSetDateTime"));
                                break;
                            }

                        }
                    }
                    break;
                case (int)ResourceType.PageNumber:  //PageNumber
                    if (RecSetAry_PageNumber != null)
                    {
                        int cnt = RecSetAry_PageNumber.Length;
                        //選択したリソースの情報を取得
                        for (int un = 0; un < cnt; un++)
                        {
                            PropDict props = (PropDict)RecSetAry_PageNumber.item[un];
                            if (select.Equals(props.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add("JobRecSetName", props.Get<string>("JobRecSetName"));
                                RecSetDict.Add("JobRecSetMemo", props.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add("JobRecSetDateTimeValue", props.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add("JobRecSetDateTime", props.Get<string>("JobRecSetDateTime"));
                                break;
                            }

                        }
                    }
                    break;
                // Matching works the same as in every case above: the first set whose
                // JobRecSetName equals select supplies the four header fields.
                case (int)ResourceType.PDFPreflight:  //PdfPreflight
                    if (RecSetAry_PDFPreflight != null)
                    {
                        int cnt = RecSetAry_PDFPreflight.Length;
                        //選択したリソースの情報を取得
                        for (int un = 0; un < cnt; un++)
                        {
                            PropDict props = (PropDict)RecSetAry_PDFPreflight.item[un];
                            if (select.Equals(props.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add("JobRecSetName", props.Get<string>("JobRecSetName"));
                                RecSetDict.Add("JobRecSetMemo", props.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add("JobRecSetDateTimeValue", props.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add("JobRecSetDateTime", props.Get<string>("JobRecSetDateTime"));
                                break;
                            }

                        }
                    }
                    break;
                case (int)ResourceType.Trapping:  //Trapping
                    if (RecSetAry_Trapping != null)
                    {
                        int cnt = RecSetAry_Trapping.Length;
                        //選択したリソースの情報を取得
                        for (int un = 0; un < cnt; un++)
                        {
                            PropDict props = (PropDict)RecSetAry_Trapping.item[un];
                            if (select.Equals(props.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add("JobRecSetName", props.Get<string>("JobRecSetName"));
                                RecSetDict.Add("JobRecSetMemo", props.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add("JobRecSetDateTimeValue", props.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add("JobRecSetDateTime", props.Get<string>("JobRecSetDateTime"));
                                break;
                            }

                        }
                    }
                    break;
                case (int)ResourceType.CustomNote:  //CustomNote
                    if (RecSetAry_CustomNote != null)
                    {
                        int cnt = RecSetAry_CustomNote.Length;
                        //選択したリソースの情報を取得
                        for (int un = 0; un < cnt; un++)
                        {
                            PropDict props = (PropDict)RecSetAry_CustomNote.item[un];
                            if (select.Equals(props.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add("JobRecSetName", props.Get<string>("JobRecSetName"));
                                RecSetDict.Add("JobRecSetMemo", props.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add("JobRecSetDateTimeValue", props.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add("JobRecSetDateTime", props.Get<string>("JobRecSetDateTime"));
                                break;
                            }

                        }
                    }
                    break;
                case (int)ResourceType.Note:  //Note
                    if (RecSetAry_Note != null)
                    {
                        int cnt = RecSetAry_Note.Length;
                        //選択したリソースの情報を取得
                        for (int un = 0; un < cnt; un++)
                        {
                            PropDict props = (PropDict)RecSetAry_Note.item[un];
                            if (select.Equals(props.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add("JobRecSetName", props.Get<string>("JobRecSetName"));
                                RecSetDict.Add("JobRecSetMemo", props.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add("JobRecSetDateTimeValue", props.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add("JobRecSetDateTime", props.Get<string>("JobRecSetDateTime"));
                                break;
                            }

                        }
                    }
                    break;
                case (int)ResourceType.ColorPatch:  //ColorPatch
                    if (RecSetAry_ColorPatch != null)
                    {
                        int cnt = RecSetAry_ColorPatch.Length;
                        //選択したリソースの情報を取得
                        for (int un = 0; un < cnt; un++)
                        {
                            PropDict props = (PropDict)RecSetAry_ColorPatch.item[un];
                            if (select.Equals(props.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add("JobRecSetName", props.Get<string>("JobRecSetName"));
                                RecSetDict.Add("JobRecSetMemo", props.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add("JobRecSetDateTimeValue", props.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add("JobRecSetDateTime", props.Get<string>("JobRecSetDateTime"));
                                break;
                            }

                        }
                    }
                    break;
                case (int)ResourceType.Watermark:  //Watermark
                    if (RecSetAry_Watermark != null)
                    {
                        int cnt = RecSetAry_Watermark.Length;
                        //選択したリソースの情報を取得
                        for (int un = 0; un < cnt; un++)
                        {
                            PropDict props = (PropDict)RecSetAry_Watermark.item[un];
                            if (select.Equals(props.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add("JobRecSetName", props.Get<string>("JobRecSetName"));
                                RecSetDict.Add("JobRecSetMemo", props.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add("JobRecSetDateTimeValue", props.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add("JobRecSetDateTime", props.Get<string>("JobRecSetDateTime"));
                                break;
                            }

                        }
                    }
                    break;
                case (int)ResourceType.Form:  //Form
                    if (RecSetAry_Form != null)
                    {
                        int cnt = RecSetAry_Form.Length;
                        //選択したリソースの情報を取得
                        for (int un = 0; un < cnt; un++)
                        {
                            PropDict props = (PropDict)RecSetAry_Form.item[un];
                            if (select.Equals(props.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add("JobRecSetName", props.Get<string>("JobRecSetName"));
                                RecSetDict.Add("JobRecSetMemo", props.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add("JobRecSetDateTimeValue", props.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add("JobRecSetDateTime", props.Get<string>("JobRecSetDateTime"));
                                break;
                            }

                        }
                    }
                    break;
                case (int)ResourceType.SpecialToner:  //SpecialToner
                    if (RecSetAry_SpecialToner != null)
                    {
                        int cnt = RecSetAry_SpecialToner.Length;
                        //選択したリソースの情報を取得
                        for (int un = 0; un < cnt; un++)
                        {
                            PropDict props = (PropDict)RecSetAry_SpecialToner.item[un];
                            if (select.Equals(props.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add("JobRecSetName", props.Get<string>("JobRecSetName"));
                                RecSetDict.Add("JobRecSetMemo", props.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add("JobRecSetDateTimeValue", props.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add("JobRecSetDateTime", props.Get<string>("JobRecSetDateTime"));
                                break;
                            }

                        }
                    }
                    break;
                // RecSetAry_UserRegistmark holds the value from its second assignment in
                // GetJobResourceSetList.
                case (int)ResourceType.UserRegistmark:  //UserRegistmark
                    if (RecSetAry_UserRegistmark != null)
                    {
                        int cnt = RecSetAry_UserRegistmark.Length;
                        //選択したリソースの情報を取得
                        for (int un = 0; un < cnt; un++)
                        {
                            PropDict props = (PropDict)RecSetAry_UserRegistmark.item[un];
                            if (select.Equals(props.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add("JobRecSetName", props.Get<string>("JobRecSetName"));
                                RecSetDict.Add("JobRecSetMemo", props.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add("JobRecSetDateTimeValue", props.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add("JobRecSetDateTime", props.Get<string>("JobRecSetDateTime"));
                                break;
                            }

                        }
                    }
                    break;
            }
            // Runs synchronously in every case, including when nothing matched and RecSetDict is
            // empty.
            callback.Invoke(RecSetDict);
        }
        /// <summary>
        /// リソースセット登録
        /// </summary>
        /// <param name="props"></param>
        /// <param name="result"></param>
        public void SetJobResourceSet(PropDict props, Action<PropDict> result)
        {
            // The new set is stored only in RecSetDict. No set array receives it, so
            // GetSelectJobResourceSet cannot find it by name, and its next call replaces
            // RecSetDict.
            RecSetDict = new PropDict();
            // Reads the name and comment from NewResourceSetName and NewResourceSetComment and
            // stores them under the JobRecSet* keys used by the lookups.
            RecSetDict.Add("JobRecSetName", props.Get<string>("NewResourceSetName"));//追加するリソースの名前
            RecSetDict.Add("JobRecSetMemo", props.Get<string>("NewResourceSetComment"));//追加するリソースのコメント

            int nSetIndex = 0;
            DateTime dt = new DateTime();
            dt = DateTime.Now;
            // DateTime.Now has Kind Local, so ConvertTime shifts it to UTC. The numeric value and
            // the display string below therefore both show UTC time.
            dt = TimeZoneInfo.ConvertTime(dt, TimeZoneInfo.Utc);
            // The result of GetUnixTime is narrowed to int to match the int that
            // GetSelectJobResourceSet reads from JobRecSetDateTimeValue.
            nSetIndex = (int)GetUnixTime(dt);
            RecSetDict.Add("JobRecSetDateTimeValue", nSetIndex);
            // dt.ToString() uses the current culture, so the stored text format depends on the
            // machine's culture settings.
            RecSetDict.Add("JobRecSetDateTime", dt.ToString());//作成日時

            PropDict propsResult = new PropDict();
            // Always reports success with detail 0, whatever name or comment was given.
            propsResult.Add("bResult", true);
            propsResult.Add("nDetail", 0);

            result(propsResult);
        }

        /// <summary>
        /// Job/リソース編集
        /// </summary>
        /// <param name="type"></param>
        /// <param name="recSrcSet"></param>
        /// <param name="recDistSet"></param>
        /// <param name="bForce"></param>
        /// <param name="result"></param>
        public void EditJobResourceSet(int type, PropDict recSrcSet, PropDict recDistSet, bool bForce, Action<PropDict> result)
        {
            // None of the arguments are read, and no set array changes. The callback always gets
            // bResult true and nDetail 0, even when bForce is false.
            PropDict propsResult = new PropDict();
            propsResult.Add("bResult", true);
            propsResult.Add("nDetail", 0);

            result(propsResult);
        }
    }
}
