/*
 * Copies or merges one named resource set into another within a single resource kind held in the
 * mock job service's fields, then reports through a callback. The type code picks a pair of
 * fields: a set array of header dictionaries named by JobRecSetName, and a list array whose entry
 * at the same index holds that set's items, named by JobRecListName. If no set has the destination
 * name, the source items go to the list slot at the next index, and a new header is added to the
 * set array. That header carries the destination name, the source memo and a fresh time stamp. If
 * the destination exists, source items replace destination items of the same name and the rest are
 * added, while the destination header stays as it was. Every kind runs these same steps on its own
 * fields, and the callback gets the same values on every path.
 */
using VELDEVAN.PrintService;
using System;
using System.Collections.Generic;

namespace VELDEVAN.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// The callback is called once, synchronously, after any field changes. When the chosen
        /// kind already has sets, strSrcSet must not be null, because Equals is called on it. Once
        /// the source is found, strDistSet must not be null either. A null name stored inside a set
        /// only fails to match. Source and destination are looked up by exact name, and only the
        /// first set with a given name is used.
        /// </summary>
        public void JobResourceSetCopy(int type, string strSrcSet, string strDistSet, bool bForce, Action<PropDict> result)
        {
            // A new dictionary is assigned instead of clearing the old one, so a dictionary from
            // an earlier call is not changed here. Keys are added in the order name, memo, time
            // value, time text. A source name that matches nothing leaves the name and both time
            // keys but no memo. An unknown type leaves the dictionary empty.
            RecSetDict = new PropDict();

            // Source로부터 추출한 Job Area List를 담을 Dictionary
            PropArray srcRecListArray = null;
            // Distribution으로 전달하기 위한 Job Area List를 담을 Dictionary
            PropArray distRecListArray = new PropArray();
            // Copy를 "결과"로 가짐을 알림
            bool bCopy = false;

            // Each section works only on its own pair of fields. RecSetAry_X holds the set
            // headers, and the code reads RecListAry_X at the same index as that set's item list,
            // so indexes i in both are treated as one set. A type that matches no section changes
            // no data, and the success result below is still sent.
            switch (type)
            {
                // Layout normalizer sets live in RecSetAry_Normalizer and RecListAry_Normalizer.
                // The other sections repeat these exact steps on their own fields, so a change to
                // the logic here has to be made in all of them.
                case EnumJobRSTypeV1.JOBRST_LAYOUT_NORMALIZER:

                    // If this kind has no sets yet, the search is skipped. The header then gets
                    // only the time stamp and is not stored; an empty array is created below.
                    if (RecSetAry_Normalizer != null)
                    {
                        // The name is set before the search. If no set matches strSrcSet, no
                        // header is appended below.
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        // num starts as the set count and bounds both scans. Once a destination is
                        // found it is overwritten with that index. The changed bound is never
                        // tested again, because the inner loop breaks at once and the outer loop
                        // breaks after the merge.
                        int num = RecSetAry_Normalizer.Length; // Array 전체 크기

                        // Scans for the first set whose name equals strSrcSet. For example, with
                        // sets named A, B and C and strSrcSet B, the match is at i = 1, and list 1
                        // becomes the source.
                        for (int i = 0; i < num; ++i)
                        {

                            // Every entry in the set array must be a PropDict; any other object
                            // makes this cast throw an InvalidCastException.
                            PropDict srcDict = (PropDict)RecSetAry_Normalizer.item[i];
                            // string.Equals(string) is ordinal and case-sensitive, so a set named
                            // Base does not match a request for base. A stored null name gives
                            // false rather than an exception.
                            if (strSrcSet.Equals(srcDict.Get<string>("JobRecSetName")))
                            {
                                // "새로운" Dictionary에 Memo를 복사해준다. 어차피 Job으로부터 받아와서 만들려면 어떤 식으로든 JobRecSetMemo에
                                // Data를 입혀줘야 하기 때문...
                                RecSetDict.Add("JobRecSetMemo", srcDict.Get<string>("JobRecSetMemo"));
                                // Source로부터 추출한 Job Area의 List
                                srcRecListArray = RecListAry_Normalizer[i];

                                // 목적지 Job Set이 이미 존재하는 경우에는 병합 실시
                                for (int j = 0; j < num; ++j)
                                {
                                    // The destination scan starts again from index 0 and includes
                                    // the source itself. If strSrcSet equals strDistSet, it stops
                                    // at the same index i, and the set is merged into its own
                                    // list.
                                    PropDict distDict = (PropDict)RecSetAry_Normalizer.item[j];
                                    // The first set carrying the destination name wins; later sets
                                    // with the same name are never changed.
                                    if (strDistSet.Equals(distDict.Get<string>("JobRecSetName")))
                                    {
                                        // Replaces the empty PropArray created at the top with the
                                        // destination's item list, which the merge loop below
                                        // reads.
                                        distRecListArray = RecListAry_Normalizer[j];
                                        // bCopy set to true marks the merge path. It also stops
                                        // the header below from being stored, since the
                                        // destination already has one.
                                        bCopy = true;

                                        // From here on num is the destination index, so the merge
                                        // writes into RecListAry_Normalizer[num], the list whose
                                        // header carries strDistSet.
                                        num = j;
                                        break;
                                    }
                                }
                                // Copy path: no set has the destination name, and num still equals
                                // the set count. For example, sets A, B and C, copying B to D: B's
                                // items go to list slot 3, and at the end of the section the
                                // header named D is added to the set array.
                                if (!bCopy)
                                {
                                    // 목적지가 없으므로 Copy를 해준다.
                                    for (int k = 0; k < srcRecListArray.Length; ++k)
                                    {
                                        // Items are taken in source order. An empty source list
                                        // adds nothing here, but the header is still stored below,
                                        // because the source was found.
                                        PropDict srcListDict = (PropDict)srcRecListArray.item[k];
                                        // num was not changed by the destination scan on this
                                        // path, so the items go to the list slot one past the last
                                        // existing set index.
                                        RecListAry_Normalizer[num].Add(srcListDict);
                                    }
                                    // This break leaves the for loop over i, not the switch. The
                                    // time stamp and the header storage below still run for the
                                    // copy path.
                                    break;
                                }

                                // 병합을 해준다...
                                int srcListCnt = srcRecListArray.Length;
                                // distListCnt is read once, before any item is added. Only the
                                // destination's original items are compared. Worked example:
                                // destination A and B, source B, C, C. distListCnt is 2, so B
                                // replaces position 1, and each C is compared only with A and B.
                                // Both C items are added.
                                int distListCnt = distRecListArray.Length;
                                // Tracks whether the current source item found a same-named
                                // destination item.
                                bool bCopyDone = false;

                                // Source items are handled in order. Destination items whose names
                                // never appear in the source stay in place, so the merge only
                                // replaces or adds and never removes.
                                for (int n = 0; n < srcListCnt; ++n)
                                {
                                    PropDict srcListDict = (PropDict)srcRecListArray.item[n];
                                    // An empty destination list gives distListCnt 0, so this loop
                                    // never runs, and every source item is added.
                                    for (int m = 0; m < distListCnt; ++m)
                                    {
                                        PropDict distListDict = (PropDict)distRecListArray.item[m];
                                        // The source item's name is the receiver of Equals, so
                                        // each source item needs a non-null JobRecListName. A null
                                        // name on a destination item just does not match.
                                        if (srcListDict.Get<string>("JobRecListName").Equals(distListDict.Get<string>("JobRecListName")))
                                        {
                                            // Set keeps the destination position m and only
                                            // changes the dictionary stored there, so item order
                                            // in the destination is kept.
                                            RecListAry_Normalizer[num].Set(m, srcListDict);
                                            bCopyDone = true;
                                            // Stops at the first destination item with that name;
                                            // any later destination item with the same name keeps
                                            // its old value.
                                            break;
                                        }
                                    }
                                    // No destination item among the original ones had this name,
                                    // so the source item is added as a new entry.
                                    if (!bCopyDone)
                                    {
                                        RecListAry_Normalizer[num].Add(srcListDict);
                                    }
                                    // Cleared for every source item. Otherwise one match would
                                    // stop every later unmatched item from being added.
                                    bCopyDone = false;
                                }
                                // Ends the loop over i after the merge; the rest of the section
                                // runs next.
                                break;
                            }
                        }
                    }

                    // tmpVal and time are declared in this first section. All switch sections
                    // share one declaration space, so the later sections only assign them.
                    // Removing or moving this section means declaring them again.
                    int tmpVal = 0;
                    // DateTime.Now gives local time. The same value feeds both time keys, so the
                    // number and the text describe one moment.
                    DateTime time = DateTime.Now;

                    // Unix Time Stamp를 위해
                    tmpVal = (int)GetUnixTime(time);

                    // GetUnixTime's result is cast to int before it is stored under
                    // JobRecSetDateTimeValue.
                    RecSetDict.Add("JobRecSetDateTimeValue", tmpVal);
                    // DateTime.ToString() with no arguments formats with the current culture, so
                    // the stored text can differ between machines for the same moment.
                    RecSetDict.Add("JobRecSetDateTime", time.ToString());

                    // The array is created after the search. A kind that had no sets ends up
                    // with an empty array.
                    if (RecSetAry_Normalizer == null)
                    {
                        // Only the set array is created here; the list array field is left as it
                        // was. Later calls for this kind then find an empty array instead of null.
                        // They take the search branch and add the name, but still find no source.
                        RecSetAry_Normalizer = new PropArray();
                    }
                    // The header is stored only on the copy path: the source was found and no
                    // destination existed. On the merge path the destination keeps its own header,
                    // memo and time. If the source was missing, nothing is stored.
                    if (!bCopy && srcRecListArray != null)
                    {
                        // Source로부터 받아온 정보로부터 만든 new Dictionary를 Distribution Job Set에 추가
                        RecSetAry_Normalizer.Add(RecSetDict);
                    }

                    // Ends this section; control goes straight to building the result.
                    break;

                // Imposition sets use RecSetAry_Imposition and RecListAry_Imposition, paired by
                // index exactly as in the normalizer section. The locals srcRecListArray,
                // distRecListArray and bCopy are still at their starting values, since only one
                // section runs per call.
                case EnumJobRSTypeV1.JOBRST_LAYOUT_IMPOSITION:
                    if (RecSetAry_Imposition != null)
                    {
                        // The destination name goes into the header before the source is known. A
                        // failed search still leaves a named header in RecSetDict, even though
                        // nothing is stored.
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        // With sets named P, Q and R, num is 3. Copying Q to S finds Q at i = 1
                        // and finds no S. It adds Q's items to list slot 3, and the header named S
                        // is added to the set array.
                        int num = RecSetAry_Imposition.Length; // Array 전체 크기

                        for (int i = 0; i < num; ++i)
                        {
                            PropDict srcDict = (PropDict)RecSetAry_Imposition.item[i];
                            if (strSrcSet.Equals(srcDict.Get<string>("JobRecSetName")))
                            {
                                // "새로운" Dictionary에 Memo를 복사해준다. 어차피 Job으로부터 받아와서 만들려면 어떤 식으로든 JobRecSetMemo에
                                // Data를 입혀줘야 하기 때문...
                                RecSetDict.Add("JobRecSetMemo", srcDict.Get<string>("JobRecSetMemo"));
                                // Source로부터 추출한 Job Area의 List
                                srcRecListArray = RecListAry_Imposition[i];

                                // 목적지 Job Set이 이미 존재하는 경우에는 병합 실시
                                for (int j = 0; j < num; ++j)
                                {
                                    PropDict distDict = (PropDict)RecSetAry_Imposition.item[j];
                                    if (strDistSet.Equals(distDict.Get<string>("JobRecSetName")))
                                    {
                                        // The merge reads and changes this destination list; the
                                        // source list is only read.
                                        distRecListArray = RecListAry_Imposition[j];
                                        bCopy = true;

                                        // num now names the destination list. The loop bounds it
                                        // replaced are never read again, because both loops break
                                        // straight after.
                                        num = j;
                                        break;
                                    }
                                }
                                if (!bCopy)
                                {
                                    // 목적지가 없으므로 Copy를 해준다.
                                    for (int k = 0; k < srcRecListArray.Length; ++k)
                                    {
                                        PropDict srcListDict = (PropDict)srcRecListArray.item[k];
                                        // Items go to slot num, which still equals the set count.
                                        // The set array gets the matching header only at the end
                                        // of this section.
                                        RecListAry_Imposition[num].Add(srcListDict);
                                    }
                                    // Leaves the loop over i, not the switch, so the time stamp
                                    // and the header storage below still run.
                                    break;
                                }

                                // 병합을 해준다...
                                int srcListCnt = srcRecListArray.Length;
                                // Captured before any item is added, so items added during this
                                // merge are never compared with later source items.
                                int distListCnt = distRecListArray.Length;
                                bool bCopyDone = false;

                                for (int n = 0; n < srcListCnt; ++n)
                                {
                                    PropDict srcListDict = (PropDict)srcRecListArray.item[n];
                                    for (int m = 0; m < distListCnt; ++m)
                                    {
                                        PropDict distListDict = (PropDict)distRecListArray.item[m];
                                        if (srcListDict.Get<string>("JobRecListName").Equals(distListDict.Get<string>("JobRecListName")))
                                        {
                                            // The destination item at m is replaced in place; its
                                            // position in the list does not move.
                                            RecListAry_Imposition[num].Set(m, srcListDict);
                                            bCopyDone = true;
                                            break;
                                        }
                                    }
                                    if (!bCopyDone)
                                    {
                                        RecListAry_Imposition[num].Add(srcListDict);
                                    }
                                    // Reset per source item, so each one gets its own match-or-add
                                    // decision.
                                    bCopyDone = false;
                                }
                                break;
                            }
                        }
                    }

                    // Assigned again here rather than declared, because the declaration in the
                    // normalizer section covers the whole switch block.
                    tmpVal = 0;
                    time = DateTime.Now;

                    // Unix Time Stamp를 위해
                    tmpVal = (int)GetUnixTime(time);

                    RecSetDict.Add("JobRecSetDateTimeValue", tmpVal);
                    RecSetDict.Add("JobRecSetDateTime", time.ToString());

                    // If the kind had no sets, the search never ran and srcRecListArray is still
                    // null. The new array therefore stays empty.
                    if (RecSetAry_Imposition == null)
                    {
                        RecSetAry_Imposition = new PropArray();
                    }
                    // Both conditions are needed. bCopy alone would store a header even when no
                    // source matched, and the null check alone would add a second header for an
                    // existing destination.
                    if (!bCopy && srcRecListArray != null)
                    {
                        // Source로부터 받아온 정보로부터 만든 new Dictionary를 Distribution Job Set에 추가
                        RecSetAry_Imposition.Add(RecSetDict);
                    }

                    break;

                // Custom imposition sets use RecSetAry_CustomImposition and
                // RecListAry_CustomImposition, with the same copy and merge steps as the other
                // sections.
                case EnumJobRSTypeV1.JOBRST_CUSTOM_IMPOSITION:
                    if (RecSetAry_CustomImposition != null)
                    {
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        // Serves as the scan bound first and, after a destination match, as the
                        // destination index.
                        int num = RecSetAry_CustomImposition.Length; // Array 전체 크기

                        for (int i = 0; i < num; ++i)
                        {

                            PropDict srcDict = (PropDict)RecSetAry_CustomImposition.item[i];
                            // If no set matches strSrcSet, srcRecListArray stays null for the rest
                            // of this section. That alone keeps the header from being stored.
                            if (strSrcSet.Equals(srcDict.Get<string>("JobRecSetName")))
                            {
                                // "새로운" Dictionary에 Memo를 복사해준다. 어차피 Job으로부터 받아와서 만들려면 어떤 식으로든 JobRecSetMemo에
                                // Data를 입혀줘야 하기 때문...
                                RecSetDict.Add("JobRecSetMemo", srcDict.Get<string>("JobRecSetMemo"));
                                // Source로부터 추출한 Job Area의 List
                                srcRecListArray = RecListAry_CustomImposition[i];

                                // 목적지 Job Set이 이미 존재하는 경우에는 병합 실시
                                for (int j = 0; j < num; ++j)
                                {
                                    PropDict distDict = (PropDict)RecSetAry_CustomImposition.item[j];
                                    // Each stored set here must have a name Equals can compare
                                    // against; a null name just fails to match, and the scan moves
                                    // on.
                                    if (strDistSet.Equals(distDict.Get<string>("JobRecSetName")))
                                    {
                                        distRecListArray = RecListAry_CustomImposition[j];
                                        bCopy = true;

                                        // Switching num to j is what makes the merge write into
                                        // the destination list and not into the slot past the end.
                                        num = j;
                                        break;
                                    }
                                }
                                if (!bCopy)
                                {
                                    // 목적지가 없으므로 Copy를 해준다.
                                    for (int k = 0; k < srcRecListArray.Length; ++k)
                                    {
                                        PropDict srcListDict = (PropDict)srcRecListArray.item[k];
                                        // On this path the source set and its list are only read;
                                        // the new slot gets the same item dictionaries in the same
                                        // order.
                                        RecListAry_CustomImposition[num].Add(srcListDict);
                                    }
                                    break;
                                }

                                // 병합을 해준다...
                                int srcListCnt = srcRecListArray.Length;
                                // Destination example: items X and Y, source items Y and Z. Y
                                // replaces position 1, and Z is added, giving X, the source Y,
                                // then Z.
                                int distListCnt = distRecListArray.Length;
                                bool bCopyDone = false;

                                for (int n = 0; n < srcListCnt; ++n)
                                {
                                    PropDict srcListDict = (PropDict)srcRecListArray.item[n];
                                    for (int m = 0; m < distListCnt; ++m)
                                    {
                                        PropDict distListDict = (PropDict)distRecListArray.item[m];
                                        // A source item without JobRecListName makes this call
                                        // throw, since a null value would be the receiver of
                                        // Equals.
                                        if (srcListDict.Get<string>("JobRecListName").Equals(distListDict.Get<string>("JobRecListName")))
                                        {
                                            RecListAry_CustomImposition[num].Set(m, srcListDict);
                                            bCopyDone = true;
                                            break;
                                        }
                                    }
                                    if (!bCopyDone)
                                    {
                                        // Added only when none of the original destination items
                                        // had the same name.
                                        RecListAry_CustomImposition[num].Add(srcListDict);
                                    }
                                    bCopyDone = false;
                                }
                                break;
                            }
                        }
                    }

                    tmpVal = 0;
                    time = DateTime.Now;

                    // The time is taken after the copy or merge, so the stamp marks when this call
                    // finished its list changes.
                    tmpVal = (int)GetUnixTime(time);

                    RecSetDict.Add("JobRecSetDateTimeValue", tmpVal);
                    RecSetDict.Add("JobRecSetDateTime", time.ToString());

                    if (RecSetAry_CustomImposition == null)
                    {
                        RecSetAry_CustomImposition = new PropArray();
                    }
                    // On the merge path the header built above is dropped here, but it stays
                    // reachable through the RecSetDict field.
                    if (!bCopy && srcRecListArray != null)
                    {
                        // Source로부터 받아온 정보로부터 만든 new Dictionary를 Distribution Job Set에 추가
                        RecSetAry_CustomImposition.Add(RecSetDict);
                    }
                    break;

                // Page number sets use RecSetAry_PageNumber and RecListAry_PageNumber, following
                // the same steps as the normalizer section.
                case EnumJobRSTypeV1.JOBRST_LAYOUT_PAGENUMBER:
                    if (RecSetAry_PageNumber != null)
                    {
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        int num = RecSetAry_PageNumber.Length; // Array 전체 크기

                        for (int i = 0; i < num; ++i)
                        {

                            PropDict srcDict = (PropDict)RecSetAry_PageNumber.item[i];
                            // If strSrcSet equals strDistSet, the destination scan stops at this
                            // same index. The set is merged into its own list, and no header is
                            // added.
                            if (strSrcSet.Equals(srcDict.Get<string>("JobRecSetName")))
                            {
                                // "새로운" Dictionary에 Memo를 복사해준다. 어차피 Job으로부터 받아와서 만들려면 어떤 식으로든 JobRecSetMemo에
                                // Data를 입혀줘야 하기 때문...
                                RecSetDict.Add("JobRecSetMemo", srcDict.Get<string>("JobRecSetMemo"));
                                // Source로부터 추출한 Job Area의 List
                                srcRecListArray = RecListAry_PageNumber[i];

                                // 목적지 Job Set이 이미 존재하는 경우에는 병합 실시
                                for (int j = 0; j < num; ++j)
                                {
                                    PropDict distDict = (PropDict)RecSetAry_PageNumber.item[j];
                                    // Scans from the start, so an earlier set with the destination
                                    // name is found before any later one.
                                    if (strDistSet.Equals(distDict.Get<string>("JobRecSetName")))
                                    {
                                        distRecListArray = RecListAry_PageNumber[j];
                                        bCopy = true;

                                        // From here num points at the destination set's list, not
                                        // at the set count.
                                        num = j;
                                        break;
                                    }
                                }
                                if (!bCopy)
                                {
                                    // 목적지가 없으므로 Copy를 해준다.
                                    for (int k = 0; k < srcRecListArray.Length; ++k)
                                    {
                                        PropDict srcListDict = (PropDict)srcRecListArray.item[k];
                                        // Source items are added in order to slot num; an empty
                                        // source still results in a stored header with no items.
                                        RecListAry_PageNumber[num].Add(srcListDict);
                                    }
                                    break;
                                }

                                // 병합을 해준다...
                                int srcListCnt = srcRecListArray.Length;
                                // Fixed before the merge starts; see the worked example in the
                                // normalizer section.
                                int distListCnt = distRecListArray.Length;
                                bool bCopyDone = false;

                                for (int n = 0; n < srcListCnt; ++n)
                                {
                                    PropDict srcListDict = (PropDict)srcRecListArray.item[n];
                                    for (int m = 0; m < distListCnt; ++m)
                                    {
                                        PropDict distListDict = (PropDict)distRecListArray.item[m];
                                        if (srcListDict.Get<string>("JobRecListName").Equals(distListDict.Get<string>("JobRecListName")))
                                        {
                                            // Replacement keeps the destination's length and
                                            // order; only new names grow the list.
                                            RecListAry_PageNumber[num].Set(m, srcListDict);
                                            bCopyDone = true;
                                            break;
                                        }
                                    }
                                    if (!bCopyDone)
                                    {
                                        RecListAry_PageNumber[num].Add(srcListDict);
                                    }
                                    // Cleared so the next source item starts unmatched.
                                    bCopyDone = false;
                                }
                                break;
                            }
                        }
                    }

                    tmpVal = 0;
                    time = DateTime.Now;

                    // Cast to int as in every section; both time keys come from the single time
                    // value read just above.
                    tmpVal = (int)GetUnixTime(time);

                    RecSetDict.Add("JobRecSetDateTimeValue", tmpVal);
                    RecSetDict.Add("JobRecSetDateTime", time.ToString());

                    if (RecSetAry_PageNumber == null)
                    {
                        RecSetAry_PageNumber = new PropArray();
                    }
                    // The header is stored at most once per call, and only here for page number
                    // sets.
                    if (!bCopy && srcRecListArray != null)
                    {
                        // Source로부터 받아온 정보로부터 만든 new Dictionary를 Distribution Job Set에 추가
                        RecSetAry_PageNumber.Add(RecSetDict);
                    }
                    break;

                // PDF preflight sets use RecSetAry_PDFPreflight and RecListAry_PDFPreflight.
                case EnumJobRSTypeV1.JOBRST_OBJECT_PDFPREFLIGHT:
                    if (RecSetAry_PDFPreflight != null)
                    {
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        int num = RecSetAry_PDFPreflight.Length; // Array 전체 크기

                        for (int i = 0; i < num; ++i)
                        {

                            PropDict srcDict = (PropDict)RecSetAry_PDFPreflight.item[i];
                            // When two sets share the source name, only the first is used, because
                            // both branches below break out of this loop.
                            if (strSrcSet.Equals(srcDict.Get<string>("JobRecSetName")))
                            {
                                // "새로운" Dictionary에 Memo를 복사해준다. 어차피 Job으로부터 받아와서 만들려면 어떤 식으로든 JobRecSetMemo에
                                // Data를 입혀줘야 하기 때문...
                                RecSetDict.Add("JobRecSetMemo", srcDict.Get<string>("JobRecSetMemo"));
                                // Source로부터 추출한 Job Area의 List
                                srcRecListArray = RecListAry_PDFPreflight[i];

                                // 목적지 Job Set이 이미 존재하는 경우에는 병합 실시
                                for (int j = 0; j < num; ++j)
                                {
                                    PropDict distDict = (PropDict)RecSetAry_PDFPreflight.item[j];
                                    // Duplicate destination names resolve to the first such set;
                                    // later sets of that name are left as they are.
                                    if (strDistSet.Equals(distDict.Get<string>("JobRecSetName")))
                                    {
                                        distRecListArray = RecListAry_PDFPreflight[j];
                                        // Merge path from here. The header built in RecSetDict
                                        // will not be stored, so the destination keeps its memo
                                        // and time.
                                        bCopy = true;

                                        num = j;
                                        break;
                                    }
                                }
                                if (!bCopy)
                                {
                                    // 목적지가 없으므로 Copy를 해준다.
                                    for (int k = 0; k < srcRecListArray.Length; ++k)
                                    {
                                        PropDict srcListDict = (PropDict)srcRecListArray.item[k];
                                        // On the copy path every source item goes to slot num in
                                        // source order, with no name checks.
                                        RecListAry_PDFPreflight[num].Add(srcListDict);
                                    }
                                    // Exits the loop over i; the switch section continues with the
                                    // time stamp.
                                    break;
                                }

                                // 병합을 해준다...
                                int srcListCnt = srcRecListArray.Length;
                                int distListCnt = distRecListArray.Length;
                                bool bCopyDone = false;

                                for (int n = 0; n < srcListCnt; ++n)
                                {
                                    PropDict srcListDict = (PropDict)srcRecListArray.item[n];
                                    for (int m = 0; m < distListCnt; ++m)
                                    {
                                        PropDict distListDict = (PropDict)distRecListArray.item[m];
                                        // Names must match exactly, so source item Area1 merges
                                        // with destination item Area1 but not with area1.
                                        if (srcListDict.Get<string>("JobRecListName").Equals(distListDict.Get<string>("JobRecListName")))
                                        {
                                            // num here is the destination index j, so this writes
                                            // into the destination list found by the scan.
                                            RecListAry_PDFPreflight[num].Set(m, srcListDict);
                                            bCopyDone = true;
                                            break;
                                        }
                                    }
                                    if (!bCopyDone)
                                    {
                                        RecListAry_PDFPreflight[num].Add(srcListDict);
                                    }
                                    // Without this reset, the first match would stop every later
                                    // unmatched source item from being added.
                                    bCopyDone = false;
                                }
                                break;
                            }
                        }
                    }

                    tmpVal = 0;
                    time = DateTime.Now;

                    // tmpVal and time are shared across sections but set fresh here before use.
                    tmpVal = (int)GetUnixTime(time);

                    RecSetDict.Add("JobRecSetDateTimeValue", tmpVal);
                    RecSetDict.Add("JobRecSetDateTime", time.ToString());

                    if (RecSetAry_PDFPreflight == null)
                    {
                        RecSetAry_PDFPreflight = new PropArray();
                    }
                    // An existing destination or a missing source both skip this add; only a found
                    // source with a new destination name adds a header.
                    if (!bCopy && srcRecListArray != null)
                    {
                        // Source로부터 받아온 정보로부터 만든 new Dictionary를 Distribution Job Set에 추가
                        RecSetAry_PDFPreflight.Add(RecSetDict);
                    }
                    break;

                // Trapping sets use RecSetAry_Trapping with RecListAry_Trapping; the header at one
                // index in the first describes the item list at that index in the second.
                case EnumJobRSTypeV1.JOBRST_LAYOUT_TRAPPING:
                    if (RecSetAry_Trapping != null)
                    {
                        // Added before the search, so this key is present whenever the kind has
                        // sets, matched or not.
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        int num = RecSetAry_Trapping.Length; // Array 전체 크기

                        for (int i = 0; i < num; ++i)
                        {

                            PropDict srcDict = (PropDict)RecSetAry_Trapping.item[i];
                            // A stored set whose JobRecSetName is null gives false from
                            // strSrcSet.Equals. Such sets are skipped rather than stopping the
                            // scan.
                            if (strSrcSet.Equals(srcDict.Get<string>("JobRecSetName")))
                            {
                                // "새로운" Dictionary에 Memo를 복사해준다. 어차피 Job으로부터 받아와서 만들려면 어떤 식으로든 JobRecSetMemo에
                                // Data를 입혀줘야 하기 때문...
                                RecSetDict.Add("JobRecSetMemo", srcDict.Get<string>("JobRecSetMemo"));
                                // Source로부터 추출한 Job Area의 List
                                srcRecListArray = RecListAry_Trapping[i];

                                // 목적지 Job Set이 이미 존재하는 경우에는 병합 실시
                                for (int j = 0; j < num; ++j)
                                {
                                    PropDict distDict = (PropDict)RecSetAry_Trapping.item[j];
                                    if (strDistSet.Equals(distDict.Get<string>("JobRecSetName")))
                                    {
                                        distRecListArray = RecListAry_Trapping[j];
                                        // bCopy true sends control past the copy block into the
                                        // merge.
                                        bCopy = true;

                                        num = j;
                                        // Ends the destination scan at the first match.
                                        break;
                                    }
                                }
                                if (!bCopy)
                                {
                                    // 목적지가 없으므로 Copy를 해준다.
                                    for (int k = 0; k < srcRecListArray.Length; ++k)
                                    {
                                        PropDict srcListDict = (PropDict)srcRecListArray.item[k];
                                        // Copy example: sets T1 and T2, copying T2 to T9. T2's
                                        // items go to list slot 2, and a header named T9 is added
                                        // as the third set.
                                        RecListAry_Trapping[num].Add(srcListDict);
                                    }
                                    break;
                                }

                                // 병합을 해준다...
                                int srcListCnt = srcRecListArray.Length;
                                // The destination's original item count bounds every name search
                                // in the merge.
                                int distListCnt = distRecListArray.Length;
                                bool bCopyDone = false;

                                for (int n = 0; n < srcListCnt; ++n)
                                {
                                    PropDict srcListDict = (PropDict)srcRecListArray.item[n];
                                    for (int m = 0; m < distListCnt; ++m)
                                    {
                                        PropDict distListDict = (PropDict)distRecListArray.item[m];
                                        if (srcListDict.Get<string>("JobRecListName").Equals(distListDict.Get<string>("JobRecListName")))
                                        {
                                            // Only the dictionary at m changes; items before and
                                            // after it keep their positions.
                                            RecListAry_Trapping[num].Set(m, srcListDict);
                                            bCopyDone = true;
                                            break;
                                        }
                                    }
                                    if (!bCopyDone)
                                    {
                                        // A source name not found among the original destination
                                        // items adds the item.
                                        RecListAry_Trapping[num].Add(srcListDict);
                                    }
                                    bCopyDone = false;
                                }
                                // Merge finished; exits the loop over i.
                                break;
                            }
                        }
                    }

                    tmpVal = 0;
                    time = DateTime.Now;

                    // Same time stamp steps as the other sections; the value is cast to int.
                    tmpVal = (int)GetUnixTime(time);

                    RecSetDict.Add("JobRecSetDateTimeValue", tmpVal);
                    RecSetDict.Add("JobRecSetDateTime", time.ToString());

                    if (RecSetAry_Trapping == null)
                    {
                        RecSetAry_Trapping = new PropArray();
                    }
                    // Requires a found source and no existing destination; otherwise RecSetDict is
                    // left unstored.
                    if (!bCopy && srcRecListArray != null)
                    {
                        // Source로부터 받아온 정보로부터 만든 new Dictionary를 Distribution Job Set에 추가
                        RecSetAry_Trapping.Add(RecSetDict);
                    }
                    break;

                // Custom note sets use RecSetAry_CustomNote and RecListAry_CustomNote, with the
                // same steps as the other sections.
                case EnumJobRSTypeV1.JOBRST_LAYOUT_CUSTOM_NOTE:
                    if (RecSetAry_CustomNote != null)
                    {
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        // num is the header count here; it becomes the destination index only if a
                        // destination is found.
                        int num = RecSetAry_CustomNote.Length; // Array 전체 크기

                        for (int i = 0; i < num; ++i)
                        {

                            PropDict srcDict = (PropDict)RecSetAry_CustomNote.item[i];
                            // Names compare with string.Equals, which is ordinal and
                            // case-sensitive: a set named Note1 does not match a request for
                            // note1.
                            if (strSrcSet.Equals(srcDict.Get<string>("JobRecSetName")))
                            {
                                // "새로운" Dictionary에 Memo를 복사해준다. 어차피 Job으로부터 받아와서 만들려면 어떤 식으로든 JobRecSetMemo에
                                // Data를 입혀줘야 하기 때문...
                                RecSetDict.Add("JobRecSetMemo", srcDict.Get<string>("JobRecSetMemo"));
                                // Source로부터 추출한 Job Area의 List
                                srcRecListArray = RecListAry_CustomNote[i];

                                // 목적지 Job Set이 이미 존재하는 경우에는 병합 실시
                                for (int j = 0; j < num; ++j)
                                {
                                    PropDict distDict = (PropDict)RecSetAry_CustomNote.item[j];
                                    if (strDistSet.Equals(distDict.Get<string>("JobRecSetName")))
                                    {
                                        distRecListArray = RecListAry_CustomNote[j];
                                        // Marks the merge path; the header below is therefore not
                                        // stored.
                                        bCopy = true;

                                        num = j;
                                        break;
                                    }
                                }
                                if (!bCopy)
                                {
                                    // 목적지가 없으므로 Copy를 해준다.
                                    for (int k = 0; k < srcRecListArray.Length; ++k)
                                    {
                                        PropDict srcListDict = (PropDict)srcRecListArray.item[k];
                                        // Items are added to slot num, one past the last existing
                                        // set index on this path.
                                        RecListAry_CustomNote[num].Add(srcListDict);
                                    }
                                    break;
                                }

                                // 병합을 해준다...
                                int srcListCnt = srcRecListArray.Length;
                                // Fixed before the loop, so a name added during this merge is not
                                // seen when later source items are checked.
                                int distListCnt = distRecListArray.Length;
                                bool bCopyDone = false;

                                for (int n = 0; n < srcListCnt; ++n)
                                {
                                    PropDict srcListDict = (PropDict)srcRecListArray.item[n];
                                    for (int m = 0; m < distListCnt; ++m)
                                    {
                                        PropDict distListDict = (PropDict)distRecListArray.item[m];
                                        // Each source item is checked against the destination
                                        // items by name until the first match.
                                        if (srcListDict.Get<string>("JobRecListName").Equals(distListDict.Get<string>("JobRecListName")))
                                        {
                                            RecListAry_CustomNote[num].Set(m, srcListDict);
                                            bCopyDone = true;
                                            break;
                                        }
                                    }
                                    if (!bCopyDone)
                                    {
                                        // Source items with no name match are added after the
                                        // existing destination items.
                                        RecListAry_CustomNote[num].Add(srcListDict);
                                    }
                                    bCopyDone = false;
                                }
                                // Exits the loop over i once the merge is done.
                                break;
                            }
                        }
                    }

                    tmpVal = 0;
                    time = DateTime.Now;

                    // Taken after the list changes, the time marks the end of this call's work.
                    tmpVal = (int)GetUnixTime(time);

                    RecSetDict.Add("JobRecSetDateTimeValue", tmpVal);
                    RecSetDict.Add("JobRecSetDateTime", time.ToString());

                    if (RecSetAry_CustomNote == null)
                    {
                        RecSetAry_CustomNote = new PropArray();
                    }
                    // When the destination already existed, the header in RecSetDict is discarded
                    // here. The existing destination keeps its own name, memo and time values.
                    if (!bCopy && srcRecListArray != null)
                    {
                        // Source로부터 받아온 정보로부터 만든 new Dictionary를 Distribution Job Set에 추가
                        RecSetAry_CustomNote.Add(RecSetDict);
                    }
                    break;

                // Note sets use RecSetAry_Note and RecListAry_Note, paired by index like the other
                // kinds.
                case EnumJobRSTypeV1.JOBRST_LAYOUT_NOTE:
                    if (RecSetAry_Note != null)
                    {
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        // Serves as the loop bound until a destination is found, then as that
                        // destination's index.
                        int num = RecSetAry_Note.Length; // Array 전체 크기

                        for (int i = 0; i < num; ++i)
                        {

                            PropDict srcDict = (PropDict)RecSetAry_Note.item[i];
                            // The first set named strSrcSet is the source; a request for a name no
                            // set has changes no lists.
                            if (strSrcSet.Equals(srcDict.Get<string>("JobRecSetName")))
                            {
                                // "새로운" Dictionary에 Memo를 복사해준다. 어차피 Job으로부터 받아와서 만들려면 어떤 식으로든 JobRecSetMemo에
                                // Data를 입혀줘야 하기 때문...
                                RecSetDict.Add("JobRecSetMemo", srcDict.Get<string>("JobRecSetMemo"));
                                // Source로부터 추출한 Job Area의 List
                                srcRecListArray = RecListAry_Note[i];

                                // 목적지 Job Set이 이미 존재하는 경우에는 병합 실시
                                for (int j = 0; j < num; ++j)
                                {
                                    PropDict distDict = (PropDict)RecSetAry_Note.item[j];
                                    if (strDistSet.Equals(distDict.Get<string>("JobRecSetName")))
                                    {
                                        distRecListArray = RecListAry_Note[j];
                                        // From here the call merges rather than copies.
                                        bCopy = true;

                                        num = j;
                                        // Leaves the destination scan; num now holds j.
                                        break;
                                    }
                                }
                                if (!bCopy)
                                {
                                    // 목적지가 없으므로 Copy를 해준다.
                                    for (int k = 0; k < srcRecListArray.Length; ++k)
                                    {
                                        PropDict srcListDict = (PropDict)srcRecListArray.item[k];
                                        // num still equals the set count on this path, so these
                                        // items go to the slot after the last set.
                                        RecListAry_Note[num].Add(srcListDict);
                                    }
                                    break;
                                }

                                // 병합을 해준다...
                                int srcListCnt = srcRecListArray.Length;
                                int distListCnt = distRecListArray.Length;
                                bool bCopyDone = false;

                                for (int n = 0; n < srcListCnt; ++n)
                                {
                                    PropDict srcListDict = (PropDict)srcRecListArray.item[n];
                                    for (int m = 0; m < distListCnt; ++m)
                                    {
                                        PropDict distListDict = (PropDict)distRecListArray.item[m];
                                        // The source item's name must be non-null here, because it
                                        // is the receiver of Equals.
                                        if (srcListDict.Get<string>("JobRecListName").Equals(distListDict.Get<string>("JobRecListName")))
                                        {
                                            // Replaces the matched destination item at its current
                                            // position.
                                            RecListAry_Note[num].Set(m, srcListDict);
                                            bCopyDone = true;
                                            break;
                                        }
                                    }
                                    if (!bCopyDone)
                                    {
                                        RecListAry_Note[num].Add(srcListDict);
                                    }
                                    bCopyDone = false;
                                }
                                // Exits the loop over i after merging, so no later source-named
                                // set is looked at.
                                break;
                            }
                        }
                    }

                    tmpVal = 0;
                    time = DateTime.Now;

                    tmpVal = (int)GetUnixTime(time);

                    // Both time keys come from the same DateTime value read just above.
                    RecSetDict.Add("JobRecSetDateTimeValue", tmpVal);
                    RecSetDict.Add("JobRecSetDateTime", time.ToString());

                    if (RecSetAry_Note == null)
                    {
                        RecSetAry_Note = new PropArray();
                    }
                    // The header is added only for a found source whose destination name was new.
                    if (!bCopy && srcRecListArray != null)
                    {
                        // Source로부터 받아온 정보로부터 만든 new Dictionary를 Distribution Job Set에 추가
                        RecSetAry_Note.Add(RecSetDict);
                    }
                    break;

                // The color diagnostic type code works on the ColorPatch fields, with the same
                // steps as the other sections.
                case EnumJobRSTypeV1.JOBRST_LAYOUT_COLOR_DIAGNOSTIC:
                    if (RecSetAry_ColorPatch != null)
                    {
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        // num bounds the scans and later holds the destination index.
                        int num = RecSetAry_ColorPatch.Length; // Array 전체 크기

                        for (int i = 0; i < num; ++i)
                        {

                            PropDict srcDict = (PropDict)RecSetAry_ColorPatch.item[i];
                            // Only the first set whose name equals strSrcSet is used as the
                            // source.
                            if (strSrcSet.Equals(srcDict.Get<string>("JobRecSetName")))
                            {
                                // "새로운" Dictionary에 Memo를 복사해준다. 어차피 Job으로부터 받아와서 만들려면 어떤 식으로든 JobRecSetMemo에
                                // Data를 입혀줘야 하기 때문...
                                RecSetDict.Add("JobRecSetMemo", srcDict.Get<string>("JobRecSetMemo"));
                                // Source로부터 추출한 Job Area의 List
                                srcRecListArray = RecListAry_ColorPatch[i];

                                // 목적지 Job Set이 이미 존재하는 경우에는 병합 실시
                                for (int j = 0; j < num; ++j)
                                {
                                    PropDict distDict = (PropDict)RecSetAry_ColorPatch.item[j];
                                    if (strDistSet.Equals(distDict.Get<string>("JobRecSetName")))
                                    {
                                        // The destination list found here is both compared against
                                        // and written to during the merge.
                                        distRecListArray = RecListAry_ColorPatch[j];
                                        bCopy = true;

                                        // num switches from set count to destination index here.
                                        num = j;
                                        break;
                                    }
                                }
                                if (!bCopy)
                                {
                                    // 목적지가 없으므로 Copy를 해준다.
                                    for (int k = 0; k < srcRecListArray.Length; ++k)
                                    {
                                        PropDict srcListDict = (PropDict)srcRecListArray.item[k];
                                        // The new slot gets the source items in order; the source
                                        // list is only read.
                                        RecListAry_ColorPatch[num].Add(srcListDict);
                                    }
                                    break;
                                }

                                // 병합을 해준다...
                                int srcListCnt = srcRecListArray.Length;
                                // An empty destination gives 0 here, so every source item is
                                // added.
                                int distListCnt = distRecListArray.Length;
                                bool bCopyDone = false;

                                for (int n = 0; n < srcListCnt; ++n)
                                {
                                    PropDict srcListDict = (PropDict)srcRecListArray.item[n];
                                    for (int m = 0; m < distListCnt; ++m)
                                    {
                                        PropDict distListDict = (PropDict)distRecListArray.item[m];
                                        // Exact, case-sensitive match on JobRecListName decides
                                        // replacement.
                                        if (srcListDict.Get<string>("JobRecListName").Equals(distListDict.Get<string>("JobRecListName")))
                                        {
                                            // The destination keeps its length when every source
                                            // name already exists there.
                                            RecListAry_ColorPatch[num].Set(m, srcListDict);
                                            bCopyDone = true;
                                            break;
                                        }
                                    }
                                    if (!bCopyDone)
                                    {
                                        RecListAry_ColorPatch[num].Add(srcListDict);
                                    }
                                    // Reset so each source item is judged on its own.
                                    bCopyDone = false;
                                }
                                // Exits the loop over i; the time stamp follows.
                                break;
                            }
                        }
                    }

                    tmpVal = 0;
                    time = DateTime.Now;

                    tmpVal = (int)GetUnixTime(time);

                    // The integer time key is the cast result of GetUnixTime for this call's time
                    // value.
                    RecSetDict.Add("JobRecSetDateTimeValue", tmpVal);
                    RecSetDict.Add("JobRecSetDateTime", time.ToString());

                    if (RecSetAry_ColorPatch == null)
                    {
                        RecSetAry_ColorPatch = new PropArray();
                    }
                    // Only a copy to a new destination name adds a header; a merge leaves the set
                    // array unchanged.
                    if (!bCopy && srcRecListArray != null)
                    {
                        // Source로부터 받아온 정보로부터 만든 new Dictionary를 Distribution Job Set에 추가
                        RecSetAry_ColorPatch.Add(RecSetDict);
                    }
                    break;

                // Watermark sets use RecSetAry_Watermark and RecListAry_Watermark.
                case EnumJobRSTypeV1.JOBRST_LAYOUT_WATERMARK:

                    if (RecSetAry_Watermark != null)
                    {
                        // Added before the search, so even an unmatched source leaves this key in
                        // RecSetDict.
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        int num = RecSetAry_Watermark.Length; // Array 전체 크기

                        for (int i = 0; i < num; ++i)
                        {

                            PropDict srcDict = (PropDict)RecSetAry_Watermark.item[i];
                            // A null strSrcSet would throw here once this kind has at least one
                            // set.
                            if (strSrcSet.Equals(srcDict.Get<string>("JobRecSetName")))
                            {
                                // "새로운" Dictionary에 Memo를 복사해준다. 어차피 Job으로부터 받아와서 만들려면 어떤 식으로든 JobRecSetMemo에
                                // Data를 입혀줘야 하기 때문...
                                RecSetDict.Add("JobRecSetMemo", srcDict.Get<string>("JobRecSetMemo"));
                                // Source로부터 추출한 Job Area의 List
                                srcRecListArray = RecListAry_Watermark[i];

                                // 목적지 Job Set이 이미 존재하는 경우에는 병합 실시
                                for (int j = 0; j < num; ++j)
                                {
                                    PropDict distDict = (PropDict)RecSetAry_Watermark.item[j];
                                    // Also needs a non-null strDistSet, because Equals is called
                                    // on it.
                                    if (strDistSet.Equals(distDict.Get<string>("JobRecSetName")))
                                    {
                                        distRecListArray = RecListAry_Watermark[j];
                                        bCopy = true;

                                        // From this point the merge writes into list num, which is
                                        // the destination list.
                                        num = j;
                                        break;
                                    }
                                }
                                if (!bCopy)
                                {
                                    // 목적지가 없으므로 Copy를 해준다.
                                    for (int k = 0; k < srcRecListArray.Length; ++k)
                                    {
                                        PropDict srcListDict = (PropDict)srcRecListArray.item[k];
                                        // Copy path: the items go to the slot at the old set
                                        // count, and the header is added after the loop.
                                        RecListAry_Watermark[num].Add(srcListDict);
                                    }
                                    // Leaves the for loop over i, not the switch.
                                    break;
                                }

                                // 병합을 해준다...
                                int srcListCnt = srcRecListArray.Length;
                                // The merge compares only against the destination's items from
                                // before this call's additions.
                                int distListCnt = distRecListArray.Length;
                                bool bCopyDone = false;

                                for (int n = 0; n < srcListCnt; ++n)
                                {
                                    PropDict srcListDict = (PropDict)srcRecListArray.item[n];
                                    for (int m = 0; m < distListCnt; ++m)
                                    {
                                        PropDict distListDict = (PropDict)distRecListArray.item[m];
                                        if (srcListDict.Get<string>("JobRecListName").Equals(distListDict.Get<string>("JobRecListName")))
                                        {
                                            // Replaces the destination item that had the same
                                            // name, keeping its position.
                                            RecListAry_Watermark[num].Set(m, srcListDict);
                                            bCopyDone = true;
                                            break;
                                        }
                                    }
                                    if (!bCopyDone)
                                    {
                                        // Added when no original destination item had this name.
                                        RecListAry_Watermark[num].Add(srcListDict);
                                    }
                                    bCopyDone = false;
                                }
                                // Merge done; exits the loop over i.
                                break;
                            }
                        }
                    }

                    tmpVal = 0;
                    time = DateTime.Now;

                    // The value is cast to int before storing, as in every section.
                    tmpVal = (int)GetUnixTime(time);

                    RecSetDict.Add("JobRecSetDateTimeValue", tmpVal);
                    RecSetDict.Add("JobRecSetDateTime", time.ToString());

                    if (RecSetAry_Watermark == null)
                    {
                        RecSetAry_Watermark = new PropArray();
                    }
                    // A missing source leaves srcRecListArray null, so nothing is added here.
                    if (!bCopy && srcRecListArray != null)
                    {
                        // Source로부터 받아온 정보로부터 만든 new Dictionary를 Distribution Job Set에 추가
                        RecSetAry_Watermark.Add(RecSetDict);
                    }

                    break;

                // Form sets use RecSetAry_Form and RecListAry_Form, with the same steps as the
                // other kinds.
                case EnumJobRSTypeV1.JOBRST_OBJECT_FORM:

                    if (RecSetAry_Form != null)
                    {
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        // Both scans are bounded by this count until a destination is found.
                        int num = RecSetAry_Form.Length; // Array 전체 크기

                        for (int i = 0; i < num; ++i)
                        {

                            PropDict srcDict = (PropDict)RecSetAry_Form.item[i];
                            // Because of the breaks below, the scan stops at the first set
                            // carrying the source name.
                            if (strSrcSet.Equals(srcDict.Get<string>("JobRecSetName")))
                            {
                                // "새로운" Dictionary에 Memo를 복사해준다. 어차피 Job으로부터 받아와서 만들려면 어떤 식으로든 JobRecSetMemo에
                                // Data를 입혀줘야 하기 때문...
                                RecSetDict.Add("JobRecSetMemo", srcDict.Get<string>("JobRecSetMemo"));
                                // Source로부터 추출한 Job Area의 List
                                srcRecListArray = RecListAry_Form[i];

                                // 목적지 Job Set이 이미 존재하는 경우에는 병합 실시
                                for (int j = 0; j < num; ++j)
                                {
                                    PropDict distDict = (PropDict)RecSetAry_Form.item[j];
                                    // The destination scan runs only after a source match; it does
                                    // not run when no source exists.
                                    if (strDistSet.Equals(distDict.Get<string>("JobRecSetName")))
                                    {
                                        distRecListArray = RecListAry_Form[j];
                                        bCopy = true;

                                        // num becomes the destination index, so the merge writes
                                        // into the destination's list.
                                        num = j;
                                        break;
                                    }
                                }
                                if (!bCopy)
                                {
                                    // 목적지가 없으므로 Copy를 해준다.
                                    for (int k = 0; k < srcRecListArray.Length; ++k)
                                    {
                                        PropDict srcListDict = (PropDict)srcRecListArray.item[k];
                                        // Source items are added in order to the slot at the old
                                        // set count.
                                        RecListAry_Form[num].Add(srcListDict);
                                    }
                                    break;
                                }

                                // 병합을 해준다...
                                int srcListCnt = srcRecListArray.Length;
                                // Captured once; items added during this merge are not checked for
                                // later source items.
                                int distListCnt = distRecListArray.Length;
                                bool bCopyDone = false;

                                for (int n = 0; n < srcListCnt; ++n)
                                {
                                    PropDict srcListDict = (PropDict)srcRecListArray.item[n];
                                    for (int m = 0; m < distListCnt; ++m)
                                    {
                                        PropDict distListDict = (PropDict)distRecListArray.item[m];
                                        if (srcListDict.Get<string>("JobRecListName").Equals(distListDict.Get<string>("JobRecListName")))
                                        {
                                            // Replaces at m; destination items not named in the
                                            // source are never touched.
                                            RecListAry_Form[num].Set(m, srcListDict);
                                            bCopyDone = true;
                                            break;
                                        }
                                    }
                                    if (!bCopyDone)
                                    {
                                        // Appends source items whose names are new to the
                                        // destination.
                                        RecListAry_Form[num].Add(srcListDict);
                                    }
                                    bCopyDone = false;
                                }
                                // Exits the loop over i.
                                break;
                            }
                        }
                    }

                    tmpVal = 0;
                    time = DateTime.Now;

                    // Cast to int as in the other sections.
                    tmpVal = (int)GetUnixTime(time);

                    RecSetDict.Add("JobRecSetDateTimeValue", tmpVal);
                    RecSetDict.Add("JobRecSetDateTime", time.ToString());

                    if (RecSetAry_Form == null)
                    {
                        RecSetAry_Form = new PropArray();
                    }
                    // Requires a found source and no existing destination before the header is
                    // stored.
                    if (!bCopy && srcRecListArray != null)
                    {
                        // Source로부터 받아온 정보로부터 만든 new Dictionary를 Distribution Job Set에 추가
                        RecSetAry_Form.Add(RecSetDict);
                    }
                    break;

                // Special toner sets use RecSetAry_SpecialToner and RecListAry_SpecialToner.
                case EnumJobRSTypeV1.JOBRST_LAYOUT_SPECIAL_TONER:

                    if (RecSetAry_SpecialToner != null)
                    {
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        // Holds the set count until a destination match turns it into an index.
                        int num = RecSetAry_SpecialToner.Length; // Array 전체 크기

                        for (int i = 0; i < num; ++i)
                        {

                            PropDict srcDict = (PropDict)RecSetAry_SpecialToner.item[i];
                            // The first set named strSrcSet becomes the source; an unmatched name
                            // leaves every list unchanged.
                            if (strSrcSet.Equals(srcDict.Get<string>("JobRecSetName")))
                            {
                                // "새로운" Dictionary에 Memo를 복사해준다. 어차피 Job으로부터 받아와서 만들려면 어떤 식으로든 JobRecSetMemo에
                                // Data를 입혀줘야 하기 때문...
                                RecSetDict.Add("JobRecSetMemo", srcDict.Get<string>("JobRecSetMemo"));
                                // Source로부터 추출한 Job Area의 List
                                srcRecListArray = RecListAry_SpecialToner[i];

                                // 목적지 Job Set이 이미 존재하는 경우에는 병합 실시
                                for (int j = 0; j < num; ++j)
                                {
                                    PropDict distDict = (PropDict)RecSetAry_SpecialToner.item[j];
                                    if (strDistSet.Equals(distDict.Get<string>("JobRecSetName")))
                                    {
                                        // Merge path: the destination list is both searched and
                                        // written to below.
                                        distRecListArray = RecListAry_SpecialToner[j];
                                        bCopy = true;

                                        // num now indexes the destination list for the merge
                                        // writes.
                                        num = j;
                                        break;
                                    }
                                }
                                if (!bCopy)
                                {
                                    // 목적지가 없으므로 Copy를 해준다.
                                    for (int k = 0; k < srcRecListArray.Length; ++k)
                                    {
                                        PropDict srcListDict = (PropDict)srcRecListArray.item[k];
                                        // Copy path: the new slot gets the source items in source
                                        // order.
                                        RecListAry_SpecialToner[num].Add(srcListDict);
                                    }
                                    break;
                                }

                                // 병합을 해준다...
                                int srcListCnt = srcRecListArray.Length;
                                // Fixed before the loop, so only the original destination items
                                // are searched.
                                int distListCnt = distRecListArray.Length;
                                bool bCopyDone = false;

                                for (int n = 0; n < srcListCnt; ++n)
                                {
                                    PropDict srcListDict = (PropDict)srcRecListArray.item[n];
                                    for (int m = 0; m < distListCnt; ++m)
                                    {
                                        PropDict distListDict = (PropDict)distRecListArray.item[m];
                                        if (srcListDict.Get<string>("JobRecListName").Equals(distListDict.Get<string>("JobRecListName")))
                                        {
                                            // The destination keeps its order; only the item at m
                                            // changes.
                                            RecListAry_SpecialToner[num].Set(m, srcListDict);
                                            bCopyDone = true;
                                            break;
                                        }
                                    }
                                    if (!bCopyDone)
                                    {
                                        // Source items with no name match among the original
                                        // destination items are added.
                                        RecListAry_SpecialToner[num].Add(srcListDict);
                                    }
                                    bCopyDone = false;
                                }
                                // Exits the loop over i after the merge.
                                break;
                            }
                        }
                    }

                    tmpVal = 0;
                    time = DateTime.Now;

                    // GetUnixTime's result is cast to int before it is stored.
                    tmpVal = (int)GetUnixTime(time);

                    RecSetDict.Add("JobRecSetDateTimeValue", tmpVal);
                    RecSetDict.Add("JobRecSetDateTime", time.ToString());

                    if (RecSetAry_SpecialToner == null)
                    {
                        RecSetAry_SpecialToner = new PropArray();
                    }
                    // The header is added only on the copy path with a found source.
                    if (!bCopy && srcRecListArray != null)
                    {
                        // Source로부터 받아온 정보로부터 만든 new Dictionary를 Distribution Job Set에 추가
                        RecSetAry_SpecialToner.Add(RecSetDict);
                    }
                    break;

                // LCDS sets use RecSetAry_Lcds and RecListAry_Lcds, with the same steps as the
                // other sections.
                case EnumJobRSTypeV1.JOBRST_LAYOUT_LCDS:

                    if (RecSetAry_Lcds != null)
                    {
                        RecSetDict.Add("JobRecSetName", strDistSet);

                        // num is the set count until a destination match replaces it with that
                        // index.
                        int num = RecSetAry_Lcds.Length; // Array 전체 크기

                        for (int i = 0; i < num; ++i)
                        {

                            PropDict srcDict = (PropDict)RecSetAry_Lcds.item[i];
                            // Ordinal, case-sensitive match on the stored JobRecSetName.
                            if (strSrcSet.Equals(srcDict.Get<string>("JobRecSetName")))
                            {
                                // "새로운" Dictionary에 Memo를 복사해준다. 어차피 Job으로부터 받아와서 만들려면 어떤 식으로든 JobRecSetMemo에
                                // Data를 입혀줘야 하기 때문...
                                RecSetDict.Add("JobRecSetMemo", srcDict.Get<string>("JobRecSetMemo"));
                                // Source로부터 추출한 Job Area의 List
                                srcRecListArray = RecListAry_Lcds[i];

                                // 목적지 Job Set이 이미 존재하는 경우에는 병합 실시
                                for (int j = 0; j < num; ++j)
                                {
                                    PropDict distDict = (PropDict)RecSetAry_Lcds.item[j];
                                    if (strDistSet.Equals(distDict.Get<string>("JobRecSetName")))
                                    {
                                        // This destination list is the one the merge below reads
                                        // and changes.
                                        distRecListArray = RecListAry_Lcds[j];
                                        bCopy = true;

                                        // From here num is the destination index for every merge
                                        // write.
                                        num = j;
                                        break;
                                    }
                                }
                                if (!bCopy)
                                {
                                    // 목적지가 없으므로 Copy를 해준다.
                                    for (int k = 0; k < srcRecListArray.Length; ++k)
                                    {
                                        PropDict srcListDict = (PropDict)srcRecListArray.item[k];
                                        // Copy path: items go to the slot at the old set count, in
                                        // source order.
                                        RecListAry_Lcds[num].Add(srcListDict);
                                    }
                                    break;
                                }

                                // 병합을 해준다...
                                int srcListCnt = srcRecListArray.Length;
                                // Only the destination's original items are compared; added items
                                // are not searched again.
                                int distListCnt = distRecListArray.Length;
                                bool bCopyDone = false;

                                for (int n = 0; n < srcListCnt; ++n)
                                {
                                    PropDict srcListDict = (PropDict)srcRecListArray.item[n];
                                    for (int m = 0; m < distListCnt; ++m)
                                    {
                                        PropDict distListDict = (PropDict)distRecListArray.item[m];
                                        if (srcListDict.Get<string>("JobRecListName").Equals(distListDict.Get<string>("JobRecListName")))
                                        {
                                            // Replaces the first destination item with the same
                                            // name, keeping its position.
                                            RecListAry_Lcds[num].Set(m, srcListDict);
                                            bCopyDone = true;
                                            break;
                                        }
                                    }
                                    if (!bCopyDone)
                                    {
                                        // Adds source items whose names are not among the original
                                        // destination items.
                                        RecListAry_Lcds[num].Add(srcListDict);
                                    }
                                    bCopyDone = false;
                                }
                                // Exits the loop over i; the time stamp and header steps follow.
                                break;
                            }
                        }
                    }

                    tmpVal = 0;
                    time = DateTime.Now;

                    // Cast to int like every other section.
                    tmpVal = (int)GetUnixTime(time);

                    RecSetDict.Add("JobRecSetDateTimeValue", tmpVal);
                    RecSetDict.Add("JobRecSetDateTime", time.ToString());

                    if (RecSetAry_Lcds == null)
                    {
                        RecSetAry_Lcds = new PropArray();
                    }
                    // A found source and a new destination name are both needed for the header to
                    // be stored.
                    if (!bCopy && srcRecListArray != null)
                    {
                        // Source로부터 받아온 정보로부터 만든 new Dictionary를 Distribution Job Set에 추가
                        RecSetAry_Lcds.Add(RecSetDict);
                    }
                    break;
            }

            // The result is built after the switch, whatever happened inside it. An unknown type,
            // a kind with no sets, an unmatched source, a copy and a merge all report the same
            // values.
            var resultDict = new PropDict();
            // bResult and nDetail are fixed values; nothing computed above feeds into them.
            resultDict.Add("bResult", true);
            resultDict.Add("nDetail", 0);

            // The callback is invoked directly on the calling thread after all field changes, so
            // it can read the updated arrays at once.
            result(resultDict);
        }
    }
}
