 /*
  * Builds in-memory test data for several prepress resource kinds of the job service mock: custom
  * imposition, page numbering, custom notes, color patches, inspection levels, custom imposers,
  * PDF preflight profiles and trapping. Every builder except the inspection-level one works the
  * same way. It checks its own set-array field, and when that field is null it adopts
  * RecSetAry_Common, or the result of InitJobResourceSet when no common sets exist. It then
  * allocates a 128-slot list array and fills each set's slot with generated dictionaries. Later
  * calls see the non-null field and return the cached set array without rebuilding. The caller
  * receives the set array, while the generated lists stay in the RecListAry_* fields, indexed by
  * set position.
  */
 using System;
 using System.ServiceModel;
 using VELDEVAN.PrintService;
 namespace VELDEVAN.Services.Mocks
 {
     /// <summary>
     /// Class implemented to test VELDEVAN.Services Class
     /// </summary>
     /// 
     public partial class JobServiceMock : ServiceBase, IJobService
     {
         /// <summary>
         /// CustomImpositionのリソースデータを初期化する
         /// </summary>
         /// <returns>VELDEVAN.PrintService.PropArrays</returns>
         private VELDEVAN.PrintService.PropArray InitJobResourceCustomImposition()
         {
             // Index番号
             int idx_Set;
             // Entries here are keyed only by idx_List. Unlike most builders below, this method
             // never reads the set entries, so it makes no cast on them.
             int idx_List;
             // 取得数
             int getNum_List;

             // This placeholder survives only if the cached branch is not taken. On the first call
             // it is replaced by the set array itself, so the caller gets the same object the
             // field holds.
             VELDEVAN.PrintService.PropArray returnArray = new VELDEVAN.PrintService.PropArray();

             // RecSetCustomImpositionデータのセット
             if (this.RecSetAry_CustomImposition == null)
             {
                 this.RecSetAry_CustomImposition = new VELDEVAN.PrintService.PropArray();
                 // When RecSetAry_Common is set, this resource shares that exact array object with
                 // every builder that took the same branch. The sets are then common across
                 // resource kinds, while the lists built below stay separate per kind.
                 if (this.RecSetAry_Common != null)
                 {
                     this.RecSetAry_CustomImposition = this.RecSetAry_Common;
                 }
                 else
                 {
                     // With no common sets, InitJobResourceSet supplies the set entries, and its
                     // result is cached in this resource's own field.
                     this.RecSetAry_CustomImposition = InitJobResourceSet();
                 }
                 // The value returned to the caller is the set array. The generated custom
                 // imposition lists are reachable only through RecListAry_CustomImposition.
                 returnArray = this.RecSetAry_CustomImposition;

                 // リストリソースの確保
                 this.RecListAry_CustomImposition = new PropArray[128];
                 // Every slot gets an empty list up front so the fill loop can Add without null
                 // checks. Slots are indexed by set position, so the fill loop relies on the set
                 // array holding no more than 128 entries. Slots beyond the set count stay empty.
                 for (int i = 0; i < 128; i++)
                 {
                     this.RecListAry_CustomImposition[i] = new VELDEVAN.PrintService.PropArray();
                 }

                 //テストデータ用のため、CustomImposition件数を固定
                 getNum_List = 15;
                 //戻り値のArrayに登録したデータのリソースリストを順に取得
                 int getNum_Set = this.RecSetAry_CustomImposition.Length;
                 // Set 0 receives 10 list entries and every later set receives 15. With three sets
                 // this yields 10 + 15 + 15 = 40 dictionaries in total.
                 for (idx_Set = 0; idx_Set < getNum_Set; idx_Set++)
                 {
                     if (idx_Set == 0)
                     {
                         getNum_List = 10;
                     }
                     else
                     {
                         getNum_List = 15;
                     }

                     // Names depend only on idx_List, so every set gets the same names
                     // CustomImposition0, CustomImposition1 and so on. Within one set the names
                     // are unique.
                     for (idx_List = 0; idx_List < getNum_List; idx_List++)
                     {
                         //戻り値の作成
                         //戻り値内のリソースリストArray内のリソースリストのDictionary
                         VELDEVAN.PrintService.PropDict RecListDict = new VELDEVAN.PrintService.PropDict();

                         //CustomImpositionの追加
                         RecListDict.Add("JobRecListName", string.Format("CustomImposition{0}", idx_List));
                         RecListDict.Add("JobRecListComment", string.Format("CustomImposition_TEST{0} resource.", idx_List));

                         //CustomImpositionの追加
                         RecListDict.Add("HasCustomImpositionTemplate", true);
                         RecListDict.Add("CustomImpositionName", "TestTemplate");
                         RecListDict.Add("CustomImpositionComment", "UseTemplate");
                         // BookBind, SheetDirection and BindOrientation all follow idx_List % 2.
                         // Even entries carry 0 for all three and odd entries carry 1; for
                         // idx_List 3, each is 1.
                         if (idx_List % 2 == 0)
                         {
                             RecListDict.Add("BookBind", 0);
                         }
                         else
                         {
                             RecListDict.Add("BookBind", 1);
                         }
                         // OutputPaperSize, the template flag, the template name and the template
                         // comment are constant across all entries and sets.
                         RecListDict.Add("OutputPaperSize", 10);
                         if (idx_List % 2 == 0)
                         {
                             RecListDict.Add("SheetDirection", 0);
                         }
                         else
                         {
                             RecListDict.Add("SheetDirection", 1);
                         }
                         if (idx_List % 2 == 0)
                         {
                             RecListDict.Add("BindOrientation", 0);
                         }
                         else
                         {
                             RecListDict.Add("BindOrientation", 1);
                         }
                         // PageNumber grows by one per entry starting at 12. For example, idx_List
                         // 9 gives 21, and the last entry of a 15-entry set gives 26.
                         RecListDict.Add("PageNumber", (12 + idx_List));

                         //戻り値内のリソースセットのリストArrayに値を追加
                         this.RecListAry_CustomImposition[idx_Set].Add(RecListDict);
                     }
                 }
             }
             else
             {
                 // Cached path: the list slots filled on the first call are left untouched.
                 // Repeated calls therefore do no work and cannot duplicate entries.
                 return this.RecSetAry_CustomImposition;
             }
             return returnArray;
         }

         /// <summary>
         /// PageNumberのリソースデータを初期化する
         /// </summary>
         /// <returns>VELDEVAN.PrintService.PropArray</returns>
         private VELDEVAN.PrintService.PropArray InitJobResourcePageNumber()
         {
             // Index番号
             int idx_Set;
             // Page number entries take their name prefix from each set entry and alternate most
             // settings by the parity of idx_List.
             int idx_List;
             // 取得数
             int getNum_List;
             // 作成日
             int CreDate = 0;

             VELDEVAN.PrintService.PropArray returnArray = new VELDEVAN.PrintService.PropArray();

             // RecSetPageNumberデータのセット
             if (this.RecSetAry_PageNumber == null)
             {
                 this.RecSetAry_PageNumber = new VELDEVAN.PrintService.PropArray();
                 // Shares RecSetAry_Common by reference when it exists, exactly as the custom
                 // imposition builder does, so both resources then see the same set objects.
                 if (this.RecSetAry_Common != null)
                 {
                     this.RecSetAry_PageNumber = this.RecSetAry_Common;
                 }
                 else
                 {
                     this.RecSetAry_PageNumber = InitJobResourceSet();
                 }
                 // The returned array is the set array. The page number dictionaries are stored
                 // only in RecListAry_PageNumber.
                 returnArray = this.RecSetAry_PageNumber;

                 // リストリソースの確保
                 this.RecListAry_PageNumber = new PropArray[128];
                 // Pre-creates all 128 list slots; the set count must not exceed this, because
                 // slots are addressed by set index.
                 for (int i = 0; i < 128; i++)
                 {
                     this.RecListAry_PageNumber[i] = new VELDEVAN.PrintService.PropArray();
                 }

                 //テストデータ用のため、PageNumber件数を固定
                 getNum_List = 15;
                 //戻り値のArrayに登録したデータのリソースリストを順に取得
                 int getNum_Set = this.RecSetAry_PageNumber.Length;
                 // Set 0 gets 20 entries and every later set gets 15.
                 for (idx_Set = 0; idx_Set < getNum_Set; idx_Set++)
                 {
                     // Each set entry is cast to PropDict, so a set array holding anything else
                     // throws InvalidCastException here. The value of the entry's first item
                     // becomes the prefix of every list name in that set, so that dictionary must
                     // not be empty.
                     VELDEVAN.PrintService.PropDict returnSetDict = (VELDEVAN.PrintService.PropDict)this.RecSetAry_PageNumber.item[idx_Set];

                     if (idx_Set == 0)
                     {
                         getNum_List = 20;
                     }
                     else
                     {
                         getNum_List = 15;
                     }

                     for (idx_List = 0; idx_List < getNum_List; idx_List++)
                     {
                         //戻り値の作成
                         //戻り値内のリソースリストArray内のリソースリストのDictionary
                         VELDEVAN.PrintService.PropDict RecListDict = new VELDEVAN.PrintService.PropDict();

                         //戻り値内のリソースリストArray内のリソースリストのDictionaryに必要な値を追加
                         RecListDict.Add("JobRecListName", string.Format("{0}_TEST{1}", returnSetDict.item[0].val, idx_List));
                         // With a first set item value of P and idx_List 3, the name is P_TEST3
                         // and the comment is This is P_TEST3 resource.
                         RecListDict.Add("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", returnSetDict.item[0].val, idx_List));

                         //作成日(2011/10/14 (Fri) 10:00:00 UTC)
                         CreDate = 1318586400 + (idx_List * 1000);
                         // The value is a fixed base plus 1000 per entry, so entries in a set are
                         // 1000 apart; idx_List 3 lands 3000 above the base. The same offsets
                         // repeat in every set, so timestamps are unique only within a set.
                         RecListDict.Add("JobRecListDateTimeValue", CreDate);
                         //PageNumberの追加
                         RecListDict.Add("JobRecVersion", "1.1");
                         // Even entries cover all pages, with EndPage 0 and empty prefix and
                         // suffix strings. Odd entries are ranges with EndPage -1, IsAllPage false
                         // and the markers < and >. StartPage and StartNumber are both idx_List +
                         // 1, so idx_List 3 gives 4 for each.
                         if (idx_List % 2 == 0)
                         {
                             RecListDict.Add("StartPage", (idx_List + 1));
                             RecListDict.Add("EndPage", 0);
                             RecListDict.Add("StartNumber", (idx_List + 1));
                             RecListDict.Add("IsAllPage", true);
                             RecListDict.Add("PresetString", "");
                             RecListDict.Add("PostsetString", "");
                         }
                         else
                         {
                             RecListDict.Add("StartPage", (idx_List + 1));
                             RecListDict.Add("EndPage", -1);
                             RecListDict.Add("StartNumber", (idx_List + 1));
                             RecListDict.Add("IsAllPage", false);
                             RecListDict.Add("PresetString", "<");
                             RecListDict.Add("PostsetString", ">");
                         }
                         // The font and background block alternates on the same parity. Even
                         // entries get a font color with only K set and a transparent background
                         // with all components 0. Odd entries get C and M set and an opaque
                         // background with M and Y set.
                         if (idx_List % 2 == 0)
                         {
                             RecListDict.Add("FontName", "中ゴシックBBB");
                             // FontNameId is idx_List + 1, while FontColorId and BackColorId wrap
                             // through 0 to 7. For example, idx_List 10 gives FontNameId 11 and
                             // color ids of 2.
                             RecListDict.Add("FontNameId", (idx_List + 1));
                             RecListDict.Add("FontSizeId", 10);
                             RecListDict.Add("FontColorId", (idx_List % 8));
                             RecListDict.Add("FontColor_C", 0);
                             RecListDict.Add("FontColor_M", 0);
                             RecListDict.Add("FontColor_Y", 0);
                             RecListDict.Add("FontColor_K", 1);
                             RecListDict.Add("BackTransId", 0);
                             RecListDict.Add("IsBackTrans", true);
                             RecListDict.Add("IsBackColor", false);
                             RecListDict.Add("BackColorId", (idx_List % 8));
                             RecListDict.Add("BackColor_C", 0);
                             RecListDict.Add("BackColor_M", 0);
                             RecListDict.Add("BackColor_Y", 0);
                             RecListDict.Add("BackColor_K", 0);
                         }
                         else
                         {
                             RecListDict.Add("FontName", "Helvetica Condensed");
                             RecListDict.Add("FontNameId", (idx_List + 1));
                             RecListDict.Add("FontSizeId", 12);
                             RecListDict.Add("FontColorId", (idx_List % 8));
                             RecListDict.Add("FontColor_C", 1);
                             RecListDict.Add("FontColor_M", 1);
                             RecListDict.Add("FontColor_Y", 0);
                             RecListDict.Add("FontColor_K", 0);
                             RecListDict.Add("BackTransId", 1);
                             RecListDict.Add("IsBackTrans", false);
                             RecListDict.Add("IsBackColor", true);
                             RecListDict.Add("BackColorId", (idx_List % 8));
                             RecListDict.Add("BackColor_C", 0);
                             RecListDict.Add("BackColor_M", 1);
                             RecListDict.Add("BackColor_Y", 1);
                             RecListDict.Add("BackColor_K", 0);
                         }
                         // Parsing the string form of idx_List yields idx_List again, so both
                         // sides get idx_List % 6 + 1, a position from 1 to 6. For example,
                         // idx_List 7 gives 2 and idx_List 5 gives 6.
                         RecListDict.Add("PrintPos_Side1", int.Parse(idx_List.ToString()) % 6 + 1);
                         RecListDict.Add("PrintPos_Side2", int.Parse(idx_List.ToString()) % 6 + 1);
                         // Offsets scale linearly with the entry index: idx_List 3 gives X 1500
                         // and Y 3000, and idx_List 19 gives X 9500 and Y 19000.
                         RecListDict.Add("PageOffset_X", (idx_List * 500));
                         RecListDict.Add("PageOffset_Y", (idx_List * 1000));
                         

                         //戻り値内のリソースセットのリストArrayに値を追加
                         this.RecListAry_PageNumber[idx_Set].Add(RecListDict);
                     }
                 }
             }
             else
             {
                 // Cached path returns the stored set array. The page number lists built earlier
                 // are neither rebuilt nor cleared.
                 return this.RecSetAry_PageNumber;
             }
             return returnArray;
         }

         /// <summary>
         /// CustomNoteのリソースデータを初期化する
         /// </summary>
         /// <returns>VELDEVAN.PrintService.PropArray</returns>
         private VELDEVAN.PrintService.PropArray InitJobResourceCustomNote()
         {
             // Index番号
             int idx_Set;
             // Custom note entries carry a file name derived from the set prefix plus one of two
             // prepared data strings.
             int idx_List;
             // 取得数
             int getNum_List;
             // 作成日
             int CreDate = 0;

             VELDEVAN.PrintService.PropArray returnArray = new VELDEVAN.PrintService.PropArray();

             // RecSetCustomNoteデータのセット
             if (this.RecSetAry_CustomNote == null)
             {
                 this.RecSetAry_CustomNote = new VELDEVAN.PrintService.PropArray();
                 // Takes the common set array by reference when it exists; otherwise it falls back
                 // to InitJobResourceSet.
                 if (this.RecSetAry_Common != null)
                 {
                     this.RecSetAry_CustomNote = this.RecSetAry_Common;
                 }
                 else
                 {
                     this.RecSetAry_CustomNote = InitJobResourceSet();
                 }
                 // The caller receives the set array, while the note lists stay in
                 // RecListAry_CustomNote.
                 returnArray = this.RecSetAry_CustomNote;

                 // リストリソースの確保
                 this.RecListAry_CustomNote = new PropArray[128];
                 for (int i = 0; i < 128; i++)
                 {
                     this.RecListAry_CustomNote[i] = new VELDEVAN.PrintService.PropArray();
                 }

                 //テストデータ用のため、CustomNote件数を固定
                 getNum_List = 15;
                 //戻り値のArrayに登録したデータのリソースリストを順に取得
                 int getNum_Set = this.RecSetAry_CustomNote.Length;
                 // Set 0 gets 20 note entries and later sets get 15 each.
                 for (idx_Set = 0; idx_Set < getNum_Set; idx_Set++)
                 {
                     // The cast requires every set entry to be a PropDict whose first item
                     // provides the name prefix.
                     VELDEVAN.PrintService.PropDict returnSetDict = (VELDEVAN.PrintService.PropDict)this.RecSetAry_CustomNote.item[idx_Set];

                     if (idx_Set == 0)
                     {
                         getNum_List = 20;
                     }
                     else
                     {
                         getNum_List = 15;
                     }

                     for (idx_List = 0; idx_List < getNum_List; idx_List++)
                     {
                         //戻り値の作成
                         //戻り値内のリソースリストArray内のリソースリストのDictionary
                         VELDEVAN.PrintService.PropDict RecListDict = new VELDEVAN.PrintService.PropDict();

                         //戻り値内のリソースリストArray内のリソースリストのDictionaryに必要な値を追加
                         RecListDict.Add("JobRecListName", string.Format("{0}_TEST{1}", returnSetDict.item[0].val, idx_List));
                         RecListDict.Add("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", returnSetDict.item[0].val, idx_List));

                         //作成日(2011/10/14 (Fri) 10:00:00 UTC)
                         CreDate = 1318586400 + (idx_List * 1000);
                         RecListDict.Add("JobRecListDateTimeValue", CreDate);
                         //CustomNoteの追加
                         RecListDict.Add("CustomNoteFileName", string.Format("{0}_CustomNote{1}.ps",returnSetDict.item[0].val, idx_List));
                         // strRecData alternates between the first two entries of
                         // CustomNoteDataTable by idx_List % 2, so that table must hold at least
                         // two items. For example, prefix P and idx_List 5 gives file name
                         // P_CustomNote5.ps paired with table entry 1.
                         RecListDict.Add("strRecData", this.CustomNoteDataTable[idx_List%2]);

                         //戻り値内のリソースセットのリストArrayに値を追加
                         this.RecListAry_CustomNote[idx_Set].Add(RecListDict);
                     }
                 }
             }
             else
             {
                 // Cached path: returns the set array from the first call without touching
                 // RecListAry_CustomNote.
                 return this.RecSetAry_CustomNote;
             }
             return returnArray;
         }

         /// <summary>
         /// ColorPatchのリソースデータを初期化する
         /// </summary>
         /// <returns>VELDEVAN.PrintService.PropArray</returns>
         private VELDEVAN.PrintService.PropArray InitJobResourceColorPatch()
         {
             // Index番号
             int idx_Set;
             // Color patch entries are the simplest prefixed kind: name, comment, timestamp and
             // one image file name.
             int idx_List;
             // 取得数
             int getNum_List;
             // 作成日
             int CreDate = 0;

             VELDEVAN.PrintService.PropArray returnArray = new VELDEVAN.PrintService.PropArray();

             // RecSetColorPatchデータのセット
             if (this.RecSetAry_ColorPatch == null)
             {
                 this.RecSetAry_ColorPatch = new VELDEVAN.PrintService.PropArray();
                 // Shares the common set array by reference when available, like the other
                 // builders in this class.
                 if (this.RecSetAry_Common != null)
                 {
                     this.RecSetAry_ColorPatch = this.RecSetAry_Common;
                 }
                 else
                 {
                     this.RecSetAry_ColorPatch = InitJobResourceSet();
                 }
                 returnArray = this.RecSetAry_ColorPatch;

                 // リストリソースの確保
                 this.RecListAry_ColorPatch = new PropArray[128];
                 for (int i = 0; i < 128; i++)
                 {
                     this.RecListAry_ColorPatch[i] = new VELDEVAN.PrintService.PropArray();
                 }

                 //テストデータ用のため、ColorPatch件数を固定
                 getNum_List = 15;
                 //戻り値のArrayに登録したデータのリソースリストを順に取得
                 int getNum_Set = this.RecSetAry_ColorPatch.Length;
                 // As in the other prefixed builders, set 0 gets 20 entries and later sets get 15,
                 // each addressed into the slot of its set index.
                 for (idx_Set = 0; idx_Set < getNum_Set; idx_Set++)
                 {
                     // Each set entry must be a PropDict; its first item value prefixes the names
                     // and file names in that set.
                     VELDEVAN.PrintService.PropDict returnSetDict = (VELDEVAN.PrintService.PropDict)this.RecSetAry_ColorPatch.item[idx_Set];

                     if (idx_Set == 0)
                     {
                         getNum_List = 20;
                     }
                     else
                     {
                         getNum_List = 15;
                     }

                     for (idx_List = 0; idx_List < getNum_List; idx_List++)
                     {
                         //戻り値の作成
                         //戻り値内のリソースリストArray内のリソースリストのDictionary
                         VELDEVAN.PrintService.PropDict RecListDict = new VELDEVAN.PrintService.PropDict();

                         //戻り値内のリソースリストArray内のリソースリストのDictionaryに必要な値を追加
                         RecListDict.Add("JobRecListName", string.Format("{0}_TEST{1}", returnSetDict.item[0].val, idx_List));
                         RecListDict.Add("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", returnSetDict.item[0].val, idx_List));

                         //作成日(2011/10/14 (Fri) 10:00:00 UTC)
                         CreDate = 1318586400 + (idx_List * 1000);
                         // The file name follows the same prefix scheme but ends in .jpg; prefix P
                         // with idx_List 12 gives P_ColorPatch12.jpg.
                         RecListDict.Add("JobRecListDateTimeValue", CreDate);
                         //ColorPatchの追加
                         RecListDict.Add("ColorPatchFileName", string.Format("{0}_ColorPatch{1}.jpg", returnSetDict.item[0].val, idx_List));

                         //戻り値内のリソースセットのリストArrayに値を追加
                         this.RecListAry_ColorPatch[idx_Set].Add(RecListDict);
                     }
                 }
             }
             else
             {
                 // Cached path returns the set array built on the first call.
                 return this.RecSetAry_ColorPatch;
             }
             return returnArray;
         }


         /// <summary>
         /// InspectionLevelのリソースデータを初期化する
         /// </summary>
         /// <returns>VELDEVAN.PrintService.PropArray</returns>
         private VELDEVAN.PrintService.PropArray InitJobResourceInspectionLevel()
         {
             // Index番号
             int idx_List;
             // 作成日
             int CreDate = 0;
             // The timestamp is computed once with a fixed offset of 1000, so all ten entries
             // carry the same value.
             CreDate = 1318586400 + (1 * 1000);

             VELDEVAN.PrintService.PropArray returnArray = new VELDEVAN.PrintService.PropArray();

             // RecSetInspectionLevelデータのセット
             if (this.RecSetAry_InspectionLevel == null)
             {
                 // No common sets are used here: the set array starts empty and is filled by this
                 // method.
                 this.RecSetAry_InspectionLevel = new VELDEVAN.PrintService.PropArray();
                 // returnArray aliases the field, so every returnArray.Add below also fills
                 // RecSetAry_InspectionLevel.
                 returnArray = this.RecSetAry_InspectionLevel;

                 // リストリソースの確保
                 this.RecListAry_InspectionLevel = new PropArray[128];
                 for (int i = 0; i < 128; i++)
                 {
                     this.RecListAry_InspectionLevel[i] = new VELDEVAN.PrintService.PropArray();
                 }
                 // Ten entries are built, InspectionLevel1 through InspectionLevel10, all under
                 // the set name SYSTEM_DEFAULT. Apart from the name and comment, their contents
                 // are identical.
                 for (idx_List = 0; idx_List < 10; idx_List++)
                 {
                     VELDEVAN.PrintService.PropDict dictSetInspectionLevel = new VELDEVAN.PrintService.PropDict();
                     dictSetInspectionLevel.Add("JobRecSetName", "SYSTEM_DEFAULT");
                     dictSetInspectionLevel.Add("JobRecListName", "InspectionLevel" + (idx_List + 1).ToString());
                     dictSetInspectionLevel.Add("JobRecListComment", "InspectionLevelComment" + (idx_List + 1).ToString());
                     dictSetInspectionLevel.Add("JobRecListDateTimeValue", CreDate);
                     dictSetInspectionLevel.Add("SizeNum", 6);
                     dictSetInspectionLevel.Add("ColorNum", 6);
                     dictSetInspectionLevel.Add("InspectionLevel", 1);

                     // SizeThreshold holds eight increasing double values and ColorThreshold holds
                     // the integers 1 through 8. New arrays are built for each entry, so entries
                     // do not share them.
                     VELDEVAN.PrintService.PropArray farray = new VELDEVAN.PrintService.PropArray();
                     farray.Add(0.3);
                     farray.Add(0.5);
                     farray.Add(0.7);
                     farray.Add(1.0);
                     farray.Add(1.5);
                     farray.Add(2.0);
                     farray.Add(2.5);
                     farray.Add(3.0);

                     dictSetInspectionLevel.Add("SizeThreshold", farray);
                     VELDEVAN.PrintService.PropArray farray2 = new VELDEVAN.PrintService.PropArray();
                     farray2.Add(1);
                     farray2.Add(2);
                     farray2.Add(3);
                     farray2.Add(4);
                     farray2.Add(5);
                     farray2.Add(6);
                     farray2.Add(7);
                     farray2.Add(8);

                     dictSetInspectionLevel.Add("ColorThreshold", farray2);
                     // DetectLevel is an 8 by 8 grid of flags keyed by a column letter A to H and
                     // a row digit 0 to 7. Row 0 enables F to H, and each following row enables
                     // one more column to the left until row 5. From row 5 on, every column is
                     // true.
                     VELDEVAN.PrintService.PropDict fdict = new VELDEVAN.PrintService.PropDict();

                     fdict.Add("A0", false);
                     fdict.Add("B0", false);
                     fdict.Add("C0", false);
                     fdict.Add("D0", false);
                     fdict.Add("E0", false);
                     fdict.Add("F0", true);
                     fdict.Add("G0", true);
                     fdict.Add("H0", true);


                     fdict.Add("A1", false);
                     fdict.Add("B1", false);
                     fdict.Add("C1", false);
                     fdict.Add("D1", false);
                     fdict.Add("E1", true);
                     fdict.Add("F1", true);
                     fdict.Add("G1", true);
                     fdict.Add("H1", true);


                     fdict.Add("A2", false);
                     fdict.Add("B2", false);
                     fdict.Add("C2", false);
                     fdict.Add("D2", true);
                     fdict.Add("E2", true);
                     fdict.Add("F2", true);
                     fdict.Add("G2", true);
                     fdict.Add("H2", true);


                     fdict.Add("A3", false);
                     fdict.Add("B3", false);
                     fdict.Add("C3", true);
                     fdict.Add("D3", true);
                     fdict.Add("E3", true);
                     fdict.Add("F3", true);
                     fdict.Add("G3", true);
                     fdict.Add("H3", true);


                     fdict.Add("A4", false);
                     fdict.Add("B4", true);
                     fdict.Add("C4", true);
                     fdict.Add("D4", true);
                     fdict.Add("E4", true);
                     fdict.Add("F4", true);
                     fdict.Add("G4", true);
                     fdict.Add("H4", true);


                     fdict.Add("A5", true);
                     fdict.Add("B5", true);
                     fdict.Add("C5", true);
                     fdict.Add("D5", true);
                     fdict.Add("E5", true);
                     fdict.Add("F5", true);
                     fdict.Add("G5", true);
                     fdict.Add("H5", true);


                     fdict.Add("A6", true);
                     fdict.Add("B6", true);
                     fdict.Add("C6", true);
                     fdict.Add("D6", true);
                     fdict.Add("E6", true);
                     fdict.Add("F6", true);
                     fdict.Add("G6", true);
                     fdict.Add("H6", true);


                     fdict.Add("A7", true);
                     fdict.Add("B7", true);
                     fdict.Add("C7", true);
                     fdict.Add("D7", true);
                     fdict.Add("E7", true);
                     fdict.Add("F7", true);
                     fdict.Add("G7", true);
                     fdict.Add("H7", true);

                     dictSetInspectionLevel.Add("DetectLevel", fdict);
                     // DogEarCheck is on for every inspection level entry.
                     dictSetInspectionLevel.Add("DogEarCheck", true);

                     // Entry idx_List is put alone into list slot idx_List, so slots 0 to 9 each
                     // hold one dictionary. That same object also sits in the set array, so a
                     // change made through either path is visible in both.
                     this.RecListAry_InspectionLevel[idx_List].Add(dictSetInspectionLevel);

                     returnArray.Add(dictSetInspectionLevel);

                 }
             }
             else
             {
                 // Cached path returns the filled set array. Unlike the other builders it goes
                 // through returnArray, with the same result.
                 returnArray = this.RecSetAry_InspectionLevel;
             }
             return returnArray;
         }


         /// <summary>
         /// CustomImposerのリソースデータを初期化する
         /// </summary>
         /// <returns>VELDEVAN.PrintService.PropArray</returns>
         private VELDEVAN.PrintService.PropArray InitJobResourceCustomImposer()
         {
             // Custom imposer entries carry only a name and comment, and every set receives the
             // same five of them.
             int idx_List;
             VELDEVAN.PrintService.PropArray returnArray = new VELDEVAN.PrintService.PropArray();

             // RecSetCustomImposerデータのセット
             if (this.RecSetAry_CustomImposer == null)
             {
                 this.RecSetAry_CustomImposer = new VELDEVAN.PrintService.PropArray();
                 // Uses the shared common set array when present, otherwise a freshly built one.
                 if (this.RecSetAry_Common != null)
                 {
                     this.RecSetAry_CustomImposer = this.RecSetAry_Common;
                 }
                 else
                 {
                     this.RecSetAry_CustomImposer = InitJobResourceSet();
                 }
                 // The caller receives the set array; the imposer lists are kept only in
                 // RecListAry_CustomImposer.
                 returnArray = this.RecSetAry_CustomImposer;

                 // リストリソースの確保
                 this.RecListAry_CustomImposer = new PropArray[128];
                 for (int i = 0; i < 128; i++)
                 {
                     this.RecListAry_CustomImposer[i] = new VELDEVAN.PrintService.PropArray();
                 }

                 //戻り値のArrayに登録したデータのリソースリストを順に取得
                 int getNum_Set = this.RecSetAry_CustomImposer.Length;
                 // Every set gets five entries, CustomImposer0 through CustomImposer4. The set
                 // entries are not read, so no cast is made here.
                 for (int idx_Set = 0; idx_Set < getNum_Set; idx_Set++)
                 {
                     for (idx_List = 0; idx_List < 5; idx_List++)
                     {
                         //戻り値の作成
                         //戻り値内のリソースリストArray内のリソースリストのDictionary
                         VELDEVAN.PrintService.PropDict RecListDict = new VELDEVAN.PrintService.PropDict();

                         //CustomImposerの追加
                         RecListDict.Add("JobRecListName", string.Format("CustomImposer{0}", idx_List));
                         RecListDict.Add("JobRecListComment", string.Format("CustomImposer_TEST{0} resource.", idx_List));

                         //戻り値内のリソースセットのリストArrayに値を追加
                         this.RecListAry_CustomImposer[idx_Set].Add(RecListDict);
                     }
                 }
             }
             else
             {
                 // Cached path returns the stored set array without regenerating the imposer
                 // lists.
                 return this.RecSetAry_CustomImposer;
             }
             return returnArray;
         }
         
         /// <summary>
         /// PDFPreflightのリソースデータを初期化する
         /// </summary>
         /// <returns>VELDEVAN.PrintService.PropArray</returns>
         private VELDEVAN.PrintService.PropArray InitJobResourcePDFPreflight()
         {
             // Index番号
             int idx_Set;
             // Preflight profiles are split into two fixed profiles for set 0 and generated
             // alternating profiles for the later sets.
             int idx_List;
             // 取得数
             int getNum_List;
             // 作成日
             int CreDate = 0;

             VELDEVAN.PrintService.PropArray returnArray = new VELDEVAN.PrintService.PropArray();

             // RecSetPDFPreflightデータのセット
             if (this.RecSetAry_PDFPreflight == null)
             {
                 this.RecSetAry_PDFPreflight = new VELDEVAN.PrintService.PropArray();
                 if (this.RecSetAry_Common != null)
                 {
                     this.RecSetAry_PDFPreflight = this.RecSetAry_Common;
                 }
                 else
                 {
                     this.RecSetAry_PDFPreflight = InitJobResourceSet();
                 }
                 // As elsewhere, the returned set array may be the same object as
                 // RecSetAry_Common.
                 returnArray = this.RecSetAry_PDFPreflight;

                 // リストリソースの確保
                 this.RecListAry_PDFPreflight = new PropArray[128];
                 for (int i = 0; i < 128; i++)
                 {
                     this.RecListAry_PDFPreflight[i] = new VELDEVAN.PrintService.PropArray();
                 }

                 //テストデータ用のため、PDFPreflight件数を固定
                 getNum_List = 15;
                 //戻り値のArrayに登録したデータのリソースリストを順に取得
                 int getNum_Set = this.RecSetAry_PDFPreflight.Length;
                 for (idx_Set = 0; idx_Set < getNum_Set; idx_Set++)
                 {
                     // The cast runs for set 0 too, even though that set's entries use fixed
                     // names. Every set entry must therefore be a PropDict.
                     VELDEVAN.PrintService.PropDict returnSetDict = (VELDEVAN.PrintService.PropDict)this.RecSetAry_PDFPreflight.item[idx_Set];

                     // Set 0 holds exactly two fixed profiles; later sets hold 15 generated ones.
                     if (idx_Set == 0)
                     {
                         getNum_List = 2;
                     }
                     else
                     {
                         getNum_List = 15;
                     }

                     for (idx_List = 0; idx_List < getNum_List; idx_List++)
                     {
                         //戻り値の作成
                         //戻り値内のリソースリストArray内のリソースリストのDictionary
                         VELDEVAN.PrintService.PropDict RecListDict = new VELDEVAN.PrintService.PropDict();

                         if (idx_Set == 0)
                         {
                             // Within set 0, entry 0 and entry 1 get the two fixed profile names
                             // and comments. Because set 0 has exactly two entries, each branch
                             // here runs once.
                             if (idx_List == 0)
                             {
                                 RecListDict.Add("JobRecListName", "#PDF/X-1a:2003 compliant");
                                 RecListDict.Add("JobRecListComment", "This PDF Profile verifies and fixes PDF/X-1a:2003 according to the standard ISO 15930-4:2003.");
                             }
                             else
                             {
                                 RecListDict.Add("JobRecListName", "#PDF/X-3:2003 compliant");
                                 RecListDict.Add("JobRecListComment", "This PDF Profile verifies and fixes PDF/X-3:2003 according to the standard ISO 15930-4:2003.");
                             }
                             RecListDict.Add("JobRecListCreator", "Print Server PX Development Team");
                             RecListDict.Add("JobRecListCompany", "Example Imaging Co., Ltd.");
                         }
                         else
                         {
                             // Generated profiles follow the same prefix scheme as the other
                             // resources, for example P_TEST7. Creator and company text is the
                             // same as for the fixed profiles.
                             RecListDict.Add("JobRecListName", string.Format("{0}_TEST{1}", returnSetDict.item[0].val, idx_List));
                             RecListDict.Add("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", returnSetDict.item[0].val, idx_List));
                             RecListDict.Add("JobRecListCreator", "Print Server PX Development Team");
                             RecListDict.Add("JobRecListCompany", "Example Imaging Co., Ltd.");
                         }

                         //作成日(2011/10/14 (Fri) 10:00:00 UTC)
                         CreDate = 1318586400 + (idx_List * 1000);
                         // Timestamps step by 1000 per entry, so the two fixed profiles are 1000
                         // apart.
                         RecListDict.Add("JobRecListDateTimeValue", CreDate);

                         //PDFPreflightの追加
                         if (idx_Set == 0)
                         {
                             // The two fixed profiles share one flag layout: all report flags and
                             // logging on, fixes enabled, and among the checks only bCheck_PDFX
                             // on.
                             RecListDict.Add("bDisable_AllFixes", false);
                             RecListDict.Add("bLogChanges", true);
                             RecListDict.Add("bReport_Font", true);
                             RecListDict.Add("bReport_Photo", true);
                             RecListDict.Add("bReport_Color", true);
                             RecListDict.Add("bReport_OPI", true);
                             RecListDict.Add("bReport_PageBox", true);
                             RecListDict.Add("bReport_OutputIntent", true);
                             RecListDict.Add("bEnable_ColorManagement", false);
                             RecListDict.Add("bCheck_DocFormat", false);
                             RecListDict.Add("bCheck_DocCompress", false);
                             RecListDict.Add("bCheck_DocInfo", false);
                             RecListDict.Add("bCheck_Security", false);
                             RecListDict.Add("bCheck_PageBoxLayout", false);
                             RecListDict.Add("bCheck_PageSize", false);
                             RecListDict.Add("bCheck_PageInfo", false);
                             RecListDict.Add("bCheck_PageZoom", false);
                             RecListDict.Add("bCheck_ScreenColor", false);
                             RecListDict.Add("bCheck_ProcessColor", false);
                             RecListDict.Add("bCheck_SpotColor", false);
                             RecListDict.Add("bCheck_MultiChannel", false);
                             RecListDict.Add("bCheck_ICCColor", false);
                             RecListDict.Add("bCheck_ColorRemap", false);
                             RecListDict.Add("bCheck_SpotColorRemap", false);
                             RecListDict.Add("bCheck_RenderParam", false);
                             RecListDict.Add("bCheck_Transparent", false);
                             RecListDict.Add("bCheck_FontType", false);
                             RecListDict.Add("bCheck_FontName", false);
                             RecListDict.Add("bCheck_FontStyle", false);
                             RecListDict.Add("bCheck_EmbeddedFonts", false);
                             RecListDict.Add("bCheck_Text", false);
                             RecListDict.Add("bCheck_LineArt", false);
                             RecListDict.Add("bCheck_ImagePos", false);
                             RecListDict.Add("bCheck_ImageReso", false);
                             RecListDict.Add("bCheck_ImageCompress", false);
                             RecListDict.Add("bCheck_OPI", false);
                             RecListDict.Add("bCheck_Layers", false);
                             RecListDict.Add("bCheck_Note", false);
                             RecListDict.Add("bCheck_Metadata", false);
                             RecListDict.Add("bCheck_PDFX", true);
                             RecListDict.Add("bCheck_PDFX_Color", false);
                             RecListDict.Add("bCheck_ActionList", false);                             
                         }
                         else
                         {
                             bool log,dis;
                             // log and dis are always opposite: even entries set log true and odd
                             // entries set dis true.
                             if (idx_List % 2 == 0)
                             {
                                 log  = true;
                                 dis = false;
                             }
                             else
                             {
                                 log  = false;
                                 dis = true;
                             }

                             // Flags are assigned alternately from log and dis along the list. For
                             // idx_List 4, bLogChanges and bCheck_PDFX are true while
                             // bDisable_AllFixes and bCheck_DocCompress are false. idx_List 5
                             // inverts every one of them.
                             RecListDict.Add("bDisable_AllFixes", dis);
                             RecListDict.Add("bLogChanges", log);
                             RecListDict.Add("bReport_Font", log);
                             RecListDict.Add("bReport_Photo", log);
                             RecListDict.Add("bReport_Color", log);
                             RecListDict.Add("bReport_OPI", log);
                             RecListDict.Add("bReport_PageBox", log);
                             RecListDict.Add("bReport_OutputIntent", log);
                             RecListDict.Add("bEnable_ColorManagement", dis);
                             RecListDict.Add("bCheck_DocFormat", log);
                             RecListDict.Add("bCheck_DocCompress", dis);
                             RecListDict.Add("bCheck_DocInfo", log);
                             RecListDict.Add("bCheck_Security", dis);
                             RecListDict.Add("bCheck_PageBoxLayout", log);
                             RecListDict.Add("bCheck_PageSize", dis);
                             RecListDict.Add("bCheck_PageInfo", log);
                             RecListDict.Add("bCheck_PageZoom", dis);
                             RecListDict.Add("bCheck_ScreenColor", log);
                             RecListDict.Add("bCheck_ProcessColor", dis);
                             RecListDict.Add("bCheck_SpotColor", log);
                             RecListDict.Add("bCheck_MultiChannel", dis);
                             RecListDict.Add("bCheck_ICCColor", log);
                             RecListDict.Add("bCheck_ColorRemap", dis);
                             RecListDict.Add("bCheck_SpotColorRemap", log);
                             RecListDict.Add("bCheck_RenderParam", dis);
                             RecListDict.Add("bCheck_Transparent", log);
                             RecListDict.Add("bCheck_FontType", dis);
                             RecListDict.Add("bCheck_FontName", log);
                             RecListDict.Add("bCheck_FontStyle", dis);
                             RecListDict.Add("bCheck_EmbeddedFonts", log);
                             RecListDict.Add("bCheck_Text", dis);
                             RecListDict.Add("bCheck_LineArt", log);
                             RecListDict.Add("bCheck_ImagePos", dis);
                             RecListDict.Add("bCheck_ImageReso", log);
                             RecListDict.Add("bCheck_ImageCompress", dis);
                             RecListDict.Add("bCheck_OPI", log);
                             RecListDict.Add("bCheck_Layers", dis);
                             RecListDict.Add("bCheck_Note", log);
                             RecListDict.Add("bCheck_Metadata", dis);
                             RecListDict.Add("bCheck_PDFX", log);
                             RecListDict.Add("bCheck_PDFX_Color", dis);
                             RecListDict.Add("bCheck_ActionList", log);
                         }

                         //戻り値内のリソースセットのリストArrayに値を追加
                         this.RecListAry_PDFPreflight[idx_Set].Add(RecListDict);
                     }
                 }
             }
             else
             {
                 // Cached path returns the set array from the first call.
                 return this.RecSetAry_PDFPreflight;
             }
             return returnArray;
         }

         /// <summary>
         /// Trappingのリソースデータを初期化する
         /// </summary>
         /// <returns>VELDEVAN.PrintService.PropArray</returns>
         private VELDEVAN.PrintService.PropArray InitJobResourceTrapping()
         {
             // Index番号
             int idx_Set;
             // Trapping entries alternate settings by parity, scale thresholds by index, and each
             // nests a four-ink list.
             int idx_List;
             // 取得数
             int getNum_List;
             // 作成日
             int CreDate = 0;

             VELDEVAN.PrintService.PropArray returnArray = new VELDEVAN.PrintService.PropArray();

             // RecSetTrappingデータのセット
             if (this.RecSetAry_Trapping == null)
             {
                 this.RecSetAry_Trapping = new VELDEVAN.PrintService.PropArray();
                 if (this.RecSetAry_Common != null)
                 {
                     this.RecSetAry_Trapping = this.RecSetAry_Common;
                 }
                 else
                 {
                     this.RecSetAry_Trapping = InitJobResourceSet();
                 }
                 // The caller receives the set array, and the trapping lists remain in
                 // RecListAry_Trapping.
                 returnArray = this.RecSetAry_Trapping;

                 // リストリソースの確保
                 this.RecListAry_Trapping = new PropArray[128];
                 for (int i = 0; i < 128; i++)
                 {
                     this.RecListAry_Trapping[i] = new VELDEVAN.PrintService.PropArray();
                 }

                 //テストデータ用のため、Trapping件数を固定
                 getNum_List = 15;
                 //戻り値のArrayに登録したデータのリソースリストを順に取得
                 int getNum_Set = this.RecSetAry_Trapping.Length;
                 for (idx_Set = 0; idx_Set < getNum_Set; idx_Set++)
                 {
                     // Each set entry must be a PropDict; its first item value prefixes the entry
                     // names.
                     VELDEVAN.PrintService.PropDict returnSetDict = (VELDEVAN.PrintService.PropDict)this.RecSetAry_Trapping.item[idx_Set];

                     // Set 0 gets 20 entries and later sets get 15.
                     if (idx_Set == 0) { getNum_List = 20; } else { getNum_List = 15; }

                     for (idx_List = 0; idx_List < getNum_List; idx_List++)
                     {
                         //戻り値の作成
                         //戻り値内のリソースリストArray内のリソースリストのDictionary
                         VELDEVAN.PrintService.PropDict RecListDict = new VELDEVAN.PrintService.PropDict();

                         //戻り値内のリソースリストArray内のリソースリストのDictionaryに必要な値を追加
                         RecListDict.Add("JobRecListName", string.Format("{0}_TEST{1}", returnSetDict.item[0].val, idx_List));
                         RecListDict.Add("JobRecListComment", string.Format("This is {0}_TEST{1} resource.", returnSetDict.item[0].val, idx_List));

                         //作成日(2011/10/14 (Fri) 10:00:00 UTC)
                         CreDate = 1318586400 + (idx_List * 1000);
                         RecListDict.Add("JobRecListDateTimeValue", CreDate);
                         //Trappingの追加
                         RecListDict.Add("JobRecVersion", "1.0");
                         // Trap widths come in two pairs: even entries use 88 and 176, odd entries
                         // use 100 and 250. The black width is therefore exactly double the
                         // default only on even entries.
                         if (idx_List % 2 == 0)
                         {
                             RecListDict.Add("TrapWidth_Default", 88);
                             RecListDict.Add("TrapWidth_Black", 176);
                         }
                         else
                         {
                             RecListDict.Add("TrapWidth_Default", 100);
                             RecListDict.Add("TrapWidth_Black", 250);
                         }
                         // TrapImage_Distribution cycles 0 to 3. The four image flags below
                         // alternate with parity, each odd entry inverting the even pattern.
                         RecListDict.Add("TrapImage_Distribution", int.Parse(idx_List.ToString()) % 4);
                         if (idx_List % 2 == 0)
                         {
                             RecListDict.Add("TrapImage_IsObject", true);
                             RecListDict.Add("TrapImage_IsBetweenImages", false);
                             RecListDict.Add("TrapImage_IsInsideImages", true);
                             RecListDict.Add("TrapImage_Is1bitImages", false);
                         }
                         else
                         {
                             RecListDict.Add("TrapImage_IsObject", false);
                             RecListDict.Add("TrapImage_IsBetweenImages", true);
                             RecListDict.Add("TrapImage_IsInsideImages", false);
                             RecListDict.Add("TrapImage_Is1bitImages", true);
                         }
                         // Combine cycles 0 to 2 and Edge cycles 0 to 1, so idx_List 5 gives 2 and
                         // 1.
                         RecListDict.Add("TrapStyle_Combine", int.Parse(idx_List.ToString()) % 3);
                         RecListDict.Add("TrapStyle_Edge", int.Parse(idx_List.ToString()) % 2);
                         // All five thresholds equal idx_List * 10. They run from 0 on the first
                         // entry to 190 on the last entry of set 0 (idx_List 19), and up to 140 in
                         // later sets.
                         RecListDict.Add("TrapThreshold_ColorDiff", (idx_List * 10));
                         RecListDict.Add("TrapThreshold_BlackColorLimit", (idx_List * 10));
                         RecListDict.Add("TrapThreshold_BlackDensityLimit", (idx_List * 10));
                         RecListDict.Add("TrapThreshold_TrapLimitSlide", (idx_List * 10));
                         RecListDict.Add("TrapThreshold_TrapReducedColor", (idx_List * 10));

                         // A new array is assigned to the Trap_InkList field for each list entry,
                         // so every entry keeps its own ink list. After the method, the field
                         // refers to the list of the last entry built.
                         this.Trap_InkList = new VELDEVAN.PrintService.PropArray();
                         // Four inks are added in a fixed order, with InkStyle_Type equal to the
                         // loop index 0 to 3.
                         for (int i = 0; i < 4; i++)
                         {
                             string inkName = "";
                             double inkND = 0.0;
                             //InkList用Dict
                             VELDEVAN.PrintService.PropDict addInkDict = new VELDEVAN.PrintService.PropDict();

                             switch (i)
                             {
                                 case 0:
                                     inkName = "Cyan";
                                     inkND = 620;
                                     break;
                                 case 1:
                                     inkName = "Magenta";
                                     inkND = 770;
                                     break;
                                 case 2:
                                     inkName = "Yellow";
                                     inkND = 160;
                                     break;
                                 case 3:
                                     inkName = "Black";
                                     inkND = 1730;
                                     break;
                                 default:
                                     inkName = "";
                                     inkND = 0.0;
                                     break;
                             }

                             addInkDict.Add("InkListName", inkName);
                             addInkDict.Add("InkStyle_ND", inkND);
                             addInkDict.Add("InkStyle_Type", i);
                             // The ink timestamp repeats the entry's CreDate, so all four inks of
                             // an entry share the same value.
                             CreDate = 1318586400 + (idx_List * 1000);
                             addInkDict.Add("InkListDateTimeValue", CreDate);
                             // The 1970 start is marked Local, so AddSeconds yields a local-kind
                             // value with no time-zone conversion. ToString formats it with the
                             // current culture, so the stored text depends on machine settings.
                             DateTime startDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local);
                             DateTime d;
                             d = startDate.AddSeconds(CreDate);
                             addInkDict.Add("InkListDateTime", d.ToString());
                             Trap_InkList.Add(addInkDict);
                         }
                         // The per-entry ink array is stored inside the entry, nesting a PropArray
                         // of PropDicts under InkStyle_list.
                         RecListDict.Add("InkStyle_list", this.Trap_InkList);

                         //戻り値内のリソースセットのリストArrayに値を追加
                         this.RecListAry_Trapping[idx_Set].Add(RecListDict);
                     }
                 }
             }
             else
             {
                 // Cached path returns the set array; inks and trapping lists from the first call
                 // stay as they were.
                 return this.RecSetAry_Trapping;
             }
             return returnArray;
         }

     }
 }
