/*
 * Simulates deleting a saved record set of one resource type, working only on in-memory arrays
 * held as fields of this partial class. Each resource type has a pair of fields: RecSetAry_X holds
 * the record-set headers, and RecListAry_X holds each set's records at the matching index. The
 * method finds the headers whose first value equals the requested selection, empties the records
 * stored at those positions, and replaces the header array with a filtered copy. It then always
 * reports success through the callback, whether or not anything was removed.
 */
using VELDEVAN.PrintService;


namespace VELDEVAN.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// Picks the field pair for type and rebuilds its header array without the selected sets.
        /// The caller's result callback is invoked exactly once, at the end, with bResult true and
        /// nDetail 0. If an exception is thrown part-way, the callback is never called, and a
        /// header array already being rebuilt is left as it was.
        /// </summary>
        public void JobResourceSetDelete(int type, string select, bool bForce, System.Action<PropDict> result)
        {
            // The int is compared against ResourceType values cast to int. A type that matches no
            // case leaves every field untouched but still reaches the success reply below.
            switch (type)
            {
                // This case shows the pattern that every case below repeats with its own field
                // pair, so the notes here apply to all of them.
                case (int)ResourceType.Normalizer:
                    // A null header array means there is nothing to delete, and the case falls
                    // straight through to break.
                    if (RecSetAry_Normalizer != null)
                    {
                        // The count is taken from the original array, and the loop only reads from
                        // it while survivors go into a new array. Indices therefore do not shift
                        // during the scan.
                        int recSetCnt = RecSetAry_Normalizer.Length;
                        // Collects the sets that are kept, in their original order. It becomes the
                        // new header array once the loop finishes.
                        PropArray tmpRecSetAry_Normalizer = new PropArray();

                        for (int i = 0; i < recSetCnt; i++)
                        {
                            // A fresh dictionary is made on every pass but filled only in the else
                            // branch. For a matching set it is simply dropped.
                            PropDict tmpRecSet = new PropDict();
                            // Each stored element must be a PropDict, or this cast throws
                            // InvalidCastException.
                            PropDict RecSet = (PropDict)RecSetAry_Normalizer.item[i];
                            // Matches on the value of the set's first entry, whatever key that
                            // entry has, rather than on a named key. Because select is a string,
                            // the call is string.Equals(object): it is true only when val is a
                            // string with the same characters, compared ordinally and
                            // case-sensitively. A null select throws NullReferenceException as
                            // soon as one set is present. Every matching set is removed,
                            // duplicates included. For example, with first values "A", "B", "A"
                            // and select "A", indices 0 and 2 are cleared and only "B" survives.
                            if (select.Equals(RecSet.item[0].val))
                            {
                                PropArray tmpRecList = new PropArray();
                                // Replaces the records at the set's original index i with an empty
                                // array. RecListAry_Normalizer must be non-null and hold at least
                                // i + 1 slots whenever a match is found; otherwise this line
                                // throws.
                                RecListAry_Normalizer[i] = tmpRecList;
                            }
                            else
                            {
                                // A surviving set is rebuilt from four keys only: name, memo,
                                // numeric date-time value and date-time text. Any other key the
                                // stored set carried is not copied into the new array.
                                tmpRecSet.Add("JobRecSetName", RecSet.Get<string>("JobRecSetName"));                 
                                tmpRecSet.Add("JobRecSetMemo", RecSet.Get<string>("JobRecSetMemo"));
                                tmpRecSet.Add("JobRecSetDateTimeValue", RecSet.Get<int>("JobRecSetDateTimeValue"));
                                tmpRecSet.Add("JobRecSetDateTime", RecSet.Get<string>("JobRecSetDateTime")); 
                                // Survivors are appended in scan order, so the remaining sets keep
                                // their relative order.
                                tmpRecSetAry_Normalizer.Add(tmpRecSet);
                            }
                        }
                        RecSetAry_Normalizer = new PropArray();

                        // The filtered array replaces the old one, so the header array shrinks by
                        // the number of matches. RecListAry_Normalizer keeps its original length,
                        // and its slots are not moved.
                        RecSetAry_Normalizer = tmpRecSetAry_Normalizer;
                    }

                    break;
                // Imposition sets use the same filter, copying the same four keys from the
                // RecSetAry_Imposition and RecListAry_Imposition pair.
                case (int)ResourceType.Imposition:
                    if (RecSetAry_Imposition != null)
                    {
                        int recSetCnt = RecSetAry_Imposition.Length;
                        PropArray tmpRecSetAry_Imposition = new PropArray();

                        for (int i = 0; i < recSetCnt; i++)
                        {
                            PropDict tmpRecSet = new PropDict();
                            PropDict RecSet = (PropDict)RecSetAry_Imposition.item[i];
                            // Same first-entry match as above: every set whose first value equals
                            // select is removed, not just the first one found.
                            if (select.Equals(RecSet.item[0].val))
                            {
                                PropArray tmpRecList = new PropArray();
                                // RecListAry_Imposition must be non-null and long enough for index
                                // i when a match occurs.
                                RecListAry_Imposition[i] = tmpRecList;
                            }
                            else
                            {
                                tmpRecSet.Add("JobRecSetName", RecSet.Get<string>("JobRecSetName"));
                                tmpRecSet.Add("JobRecSetMemo", RecSet.Get<string>("JobRecSetMemo"));
                                tmpRecSet.Add("JobRecSetDateTimeValue", RecSet.Get<int>("JobRecSetDateTimeValue"));
                                tmpRecSet.Add("JobRecSetDateTime", RecSet.Get<string>("JobRecSetDateTime"));
                                tmpRecSetAry_Imposition.Add(tmpRecSet);
                            }
                        }
                        RecSetAry_Imposition = new PropArray();

                        RecSetAry_Imposition = tmpRecSetAry_Imposition;
                    }


                    break;
                // The CustomImposer type is served by the RecSetAry_CustomImposition and
                // RecListAry_CustomImposition fields.
                case (int)ResourceType.CustomImposer:
                    if (RecSetAry_CustomImposition != null)
                    {
                        int recSetCnt = RecSetAry_CustomImposition.Length;
                        PropArray tmpRecSetAry_CustomImposition = new PropArray();

                        for (int i = 0; i < recSetCnt; i++)
                        {
                            PropDict tmpRecSet = new PropDict();
                            PropDict RecSet = (PropDict)RecSetAry_CustomImposition.item[i];
                            // Matching sets have their record slot emptied. Non-matching sets are
                            // copied with the four standard keys.
                            if (select.Equals(RecSet.item[0].val))
                            {
                                PropArray tmpRecList = new PropArray();
                                // Indexed by the position the set had before filtering.
                                RecListAry_CustomImposition[i] = tmpRecList;
                            }
                            else
                            {
                                tmpRecSet.Add("JobRecSetName", RecSet.Get<string>("JobRecSetName"));
                                tmpRecSet.Add("JobRecSetMemo", RecSet.Get<string>("JobRecSetMemo"));
                                tmpRecSet.Add("JobRecSetDateTimeValue", RecSet.Get<int>("JobRecSetDateTimeValue"));
                                tmpRecSet.Add("JobRecSetDateTime", RecSet.Get<string>("JobRecSetDateTime"));
                                tmpRecSetAry_CustomImposition.Add(tmpRecSet);
                            }
                        }
                        RecSetAry_CustomImposition = new PropArray();

                        RecSetAry_CustomImposition = tmpRecSetAry_CustomImposition;
                    }


                    break;
                // Page-number sets go through the same filter on RecSetAry_PageNumber and
                // RecListAry_PageNumber.
                case (int)ResourceType.PageNumber:
                    if (RecSetAry_PageNumber != null)
                    {
                        int recSetCnt = RecSetAry_PageNumber.Length;
                        PropArray tmpRecSetAry_PageNumber = new PropArray();

                        for (int i = 0; i < recSetCnt; i++)
                        {
                            PropDict tmpRecSet = new PropDict();
                            PropDict RecSet = (PropDict)RecSetAry_PageNumber.item[i];
                            // Ordinal, case-sensitive string comparison against the first entry's
                            // value.
                            if (select.Equals(RecSet.item[0].val))
                            {
                                PropArray tmpRecList = new PropArray();
                                RecListAry_PageNumber[i] = tmpRecList;
                            }
                            else
                            {
                                tmpRecSet.Add("JobRecSetName", RecSet.Get<string>("JobRecSetName"));
                                tmpRecSet.Add("JobRecSetMemo", RecSet.Get<string>("JobRecSetMemo"));
                                tmpRecSet.Add("JobRecSetDateTimeValue", RecSet.Get<int>("JobRecSetDateTimeValue"));
                                tmpRecSet.Add("JobRecSetDateTime", RecSet.Get<string>("JobRecSetDateTime"));
                                tmpRecSetAry_PageNumber.Add(tmpRecSet);
                            }
                        }
                        RecSetAry_PageNumber = new PropArray();

                        RecSetAry_PageNumber = tmpRecSetAry_PageNumber;
                    }


                    break;
                // Preflight sets use the RecSetAry_PDFPreflight and RecListAry_PDFPreflight pair
                // with the same four copied keys.
                case (int)ResourceType.PDFPreflight:
                    if (RecSetAry_PDFPreflight != null)
                    {
                        int recSetCnt = RecSetAry_PDFPreflight.Length;
                        PropArray tmpRecSetAry_PDFPreflight = new PropArray();

                        for (int i = 0; i < recSetCnt; i++)
                        {
                            PropDict tmpRecSet = new PropDict();
                            PropDict RecSet = (PropDict)RecSetAry_PDFPreflight.item[i];
                            if (select.Equals(RecSet.item[0].val))
                            {
                                PropArray tmpRecList = new PropArray();
                                // Requires RecListAry_PDFPreflight to cover index i when a set
                                // matches.
                                RecListAry_PDFPreflight[i] = tmpRecList;
                            }
                            else
                            {
                                tmpRecSet.Add("JobRecSetName", RecSet.Get<string>("JobRecSetName"));
                                tmpRecSet.Add("JobRecSetMemo", RecSet.Get<string>("JobRecSetMemo"));
                                tmpRecSet.Add("JobRecSetDateTimeValue", RecSet.Get<int>("JobRecSetDateTimeValue"));
                                tmpRecSet.Add("JobRecSetDateTime", RecSet.Get<string>("JobRecSetDateTime"));
                                tmpRecSetAry_PDFPreflight.Add(tmpRecSet);
                            }
                        }
                        RecSetAry_PDFPreflight = new PropArray();

                        RecSetAry_PDFPreflight = tmpRecSetAry_PDFPreflight;
                    }


                    break;
                // Trapping sets follow the identical filter on their own field pair.
                case (int)ResourceType.Trapping:
                    if (RecSetAry_Trapping != null)
                    {
                        int recSetCnt = RecSetAry_Trapping.Length;
                        PropArray tmpRecSetAry_Trapping = new PropArray();

                        for (int i = 0; i < recSetCnt; i++)
                        {
                            PropDict tmpRecSet = new PropDict();
                            PropDict RecSet = (PropDict)RecSetAry_Trapping.item[i];
                            // With no match, the rebuilt array holds the same number of sets, each
                            // re-created with only the four keys.
                            if (select.Equals(RecSet.item[0].val))
                            {
                                PropArray tmpRecList = new PropArray();
                                RecListAry_Trapping[i] = tmpRecList;
                            }
                            else
                            {
                                tmpRecSet.Add("JobRecSetName", RecSet.Get<string>("JobRecSetName"));
                                tmpRecSet.Add("JobRecSetMemo", RecSet.Get<string>("JobRecSetMemo"));
                                tmpRecSet.Add("JobRecSetDateTimeValue", RecSet.Get<int>("JobRecSetDateTimeValue"));
                                tmpRecSet.Add("JobRecSetDateTime", RecSet.Get<string>("JobRecSetDateTime"));
                                tmpRecSetAry_Trapping.Add(tmpRecSet);
                            }
                        }
                        RecSetAry_Trapping = new PropArray();

                        RecSetAry_Trapping = tmpRecSetAry_Trapping;
                    }


                    break;
                // Custom-note sets use RecSetAry_CustomNote and RecListAry_CustomNote.
                case (int)ResourceType.CustomNote:
                    if (RecSetAry_CustomNote != null)
                    {
                        int recSetCnt = RecSetAry_CustomNote.Length;
                        PropArray tmpRecSetAry_CustomNote = new PropArray();

                        for (int i = 0; i < recSetCnt; i++)
                        {
                            PropDict tmpRecSet = new PropDict();
                            PropDict RecSet = (PropDict)RecSetAry_CustomNote.item[i];
                            if (select.Equals(RecSet.item[0].val))
                            {
                                PropArray tmpRecList = new PropArray();
                                // Empties the records of the matched custom-note set at its
                                // original index.
                                RecListAry_CustomNote[i] = tmpRecList;
                            }
                            else
                            {
                                tmpRecSet.Add("JobRecSetName", RecSet.Get<string>("JobRecSetName"));
                                tmpRecSet.Add("JobRecSetMemo", RecSet.Get<string>("JobRecSetMemo"));
                                tmpRecSet.Add("JobRecSetDateTimeValue", RecSet.Get<int>("JobRecSetDateTimeValue"));
                                tmpRecSet.Add("JobRecSetDateTime", RecSet.Get<string>("JobRecSetDateTime"));
                                tmpRecSetAry_CustomNote.Add(tmpRecSet);
                            }
                        }
                        RecSetAry_CustomNote = new PropArray();

                        RecSetAry_CustomNote = tmpRecSetAry_CustomNote;
                    }

                    break;
                // Note sets use the same pattern on RecSetAry_Note and RecListAry_Note.
                case (int)ResourceType.Note:
                    if (RecSetAry_Note != null)
                    {
                        int recSetCnt = RecSetAry_Note.Length;
                        PropArray tmpRecSetAry_Note = new PropArray();

                        for (int i = 0; i < recSetCnt; i++)
                        {
                            PropDict tmpRecSet = new PropDict();
                            PropDict RecSet = (PropDict)RecSetAry_Note.item[i];
                            // Each stored note set must be a PropDict with at least one entry for
                            // item[0] to be read.
                            if (select.Equals(RecSet.item[0].val))
                            {
                                PropArray tmpRecList = new PropArray();
                                RecListAry_Note[i] = tmpRecList;
                            }
                            else
                            {
                                tmpRecSet.Add("JobRecSetName", RecSet.Get<string>("JobRecSetName"));
                                tmpRecSet.Add("JobRecSetMemo", RecSet.Get<string>("JobRecSetMemo"));
                                tmpRecSet.Add("JobRecSetDateTimeValue", RecSet.Get<int>("JobRecSetDateTimeValue"));
                                tmpRecSet.Add("JobRecSetDateTime", RecSet.Get<string>("JobRecSetDateTime"));
                                tmpRecSetAry_Note.Add(tmpRecSet);
                            }
                        }
                        RecSetAry_Note = new PropArray();

                        RecSetAry_Note = tmpRecSetAry_Note;
                    }

                    break;
                // Colour-patch sets are filtered the same way on their field pair.
                case (int)ResourceType.ColorPatch:
                    if (RecSetAry_ColorPatch != null)
                    {
                        int recSetCnt = RecSetAry_ColorPatch.Length;
                        PropArray tmpRecSetAry_ColorPatch = new PropArray();

                        for (int i = 0; i < recSetCnt; i++)
                        {
                            PropDict tmpRecSet = new PropDict();
                            PropDict RecSet = (PropDict)RecSetAry_ColorPatch.item[i];
                            if (select.Equals(RecSet.item[0].val))
                            {
                                PropArray tmpRecList = new PropArray();
                                // RecListAry_ColorPatch must be non-null when any colour-patch set
                                // matches.
                                RecListAry_ColorPatch[i] = tmpRecList;
                            }
                            else
                            {
                                tmpRecSet.Add("JobRecSetName", RecSet.Get<string>("JobRecSetName"));
                                tmpRecSet.Add("JobRecSetMemo", RecSet.Get<string>("JobRecSetMemo"));
                                tmpRecSet.Add("JobRecSetDateTimeValue", RecSet.Get<int>("JobRecSetDateTimeValue"));
                                tmpRecSet.Add("JobRecSetDateTime", RecSet.Get<string>("JobRecSetDateTime"));
                                tmpRecSetAry_ColorPatch.Add(tmpRecSet);
                            }
                        }
                        RecSetAry_ColorPatch = new PropArray();

                        RecSetAry_ColorPatch = tmpRecSetAry_ColorPatch;
                    }


                    break;
                // Watermark sets use RecSetAry_Watermark and RecListAry_Watermark with the four
                // standard keys.
                case (int)ResourceType.Watermark:
                    if (RecSetAry_Watermark != null)
                    {
                        int recSetCnt = RecSetAry_Watermark.Length;
                        PropArray tmpRecSetAry_Watermark = new PropArray();

                        for (int i = 0; i < recSetCnt; i++)
                        {
                            PropDict tmpRecSet = new PropDict();
                            PropDict RecSet = (PropDict)RecSetAry_Watermark.item[i];
                            if (select.Equals(RecSet.item[0].val))
                            {
                                PropArray tmpRecList = new PropArray();
                                // Empties the matched watermark set's records without shortening
                                // RecListAry_Watermark.
                                RecListAry_Watermark[i] = tmpRecList;
                            }
                            else
                            {
                                tmpRecSet.Add("JobRecSetName", RecSet.Get<string>("JobRecSetName"));
                                tmpRecSet.Add("JobRecSetMemo", RecSet.Get<string>("JobRecSetMemo"));
                                tmpRecSet.Add("JobRecSetDateTimeValue", RecSet.Get<int>("JobRecSetDateTimeValue"));
                                tmpRecSet.Add("JobRecSetDateTime", RecSet.Get<string>("JobRecSetDateTime"));
                                tmpRecSetAry_Watermark.Add(tmpRecSet);
                            }
                        }
                        RecSetAry_Watermark = new PropArray();

                        RecSetAry_Watermark = tmpRecSetAry_Watermark;
                    }


                    break;
                // Form sets follow the same filter on RecSetAry_Form and RecListAry_Form.
                case (int)ResourceType.Form:
                    if (RecSetAry_Form != null)
                    {
                        int recSetCnt = RecSetAry_Form.Length;
                        PropArray tmpRecSetAry_Form = new PropArray();

                        for (int i = 0; i < recSetCnt; i++)
                        {
                            PropDict tmpRecSet = new PropDict();
                            PropDict RecSet = (PropDict)RecSetAry_Form.item[i];
                            // An empty RecSetAry_Form skips the loop, so an empty array is swapped
                            // in and nothing else changes.
                            if (select.Equals(RecSet.item[0].val))
                            {
                                PropArray tmpRecList = new PropArray();
                                RecListAry_Form[i] = tmpRecList;
                            }
                            else
                            {
                                tmpRecSet.Add("JobRecSetName", RecSet.Get<string>("JobRecSetName"));
                                tmpRecSet.Add("JobRecSetMemo", RecSet.Get<string>("JobRecSetMemo"));
                                tmpRecSet.Add("JobRecSetDateTimeValue", RecSet.Get<int>("JobRecSetDateTimeValue"));
                                tmpRecSet.Add("JobRecSetDateTime", RecSet.Get<string>("JobRecSetDateTime"));
                                tmpRecSetAry_Form.Add(tmpRecSet);
                            }
                        }
                        RecSetAry_Form = new PropArray();

                        RecSetAry_Form = tmpRecSetAry_Form;
                    }


                    break;
                // Special-toner sets use RecSetAry_SpecialToner and RecListAry_SpecialToner.
                case (int)ResourceType.SpecialToner:
                    if (RecSetAry_SpecialToner != null)
                    {
                        int recSetCnt = RecSetAry_SpecialToner.Length;
                        PropArray tmpRecSetAry_SpecialToner = new PropArray();

                        for (int i = 0; i < recSetCnt; i++)
                        {
                            PropDict tmpRecSet = new PropDict();
                            PropDict RecSet = (PropDict)RecSetAry_SpecialToner.item[i];
                            if (select.Equals(RecSet.item[0].val))
                            {
                                PropArray tmpRecList = new PropArray();
                                // Matches here clear the special-toner record slot at the same
                                // index.
                                RecListAry_SpecialToner[i] = tmpRecList;
                            }
                            else
                            {
                                tmpRecSet.Add("JobRecSetName", RecSet.Get<string>("JobRecSetName"));
                                tmpRecSet.Add("JobRecSetMemo", RecSet.Get<string>("JobRecSetMemo"));
                                tmpRecSet.Add("JobRecSetDateTimeValue", RecSet.Get<int>("JobRecSetDateTimeValue"));
                                tmpRecSet.Add("JobRecSetDateTime", RecSet.Get<string>("JobRecSetDateTime"));
                                tmpRecSetAry_SpecialToner.Add(tmpRecSet);
                            }
                        }
                        RecSetAry_SpecialToner = new PropArray();

                        RecSetAry_SpecialToner = tmpRecSetAry_SpecialToner;
                    }
                    break;

                // Lcds sets use the same selection logic, but their headers keep a different set
                // of keys.
                case (int)ResourceType.Lcds:
                    if (RecSetAry_Lcds != null)
                    {
                        int recSetCnt = RecSetAry_Lcds.Length;
                        PropArray tmpRecSetAry_Lcds = new PropArray();

                        for (int i = 0; i < recSetCnt; i++)
                        {
                            PropDict tmpRecSet = new PropDict();
                            PropDict RecSet = (PropDict)RecSetAry_Lcds.item[i];
                            // As in the other cases, the first entry's value is compared, so the
                            // selection is matched against whatever key is stored first in an Lcds
                            // header.
                            if (select.Equals(RecSet.item[0].val))
                            {
                                PropArray tmpRecList = new PropArray();
                                // Requires RecListAry_Lcds to hold index i whenever an Lcds set
                                // matches.
                                RecListAry_Lcds[i] = tmpRecList;
                            }
                            else
                            {
                                // Surviving Lcds headers keep only name, numeric date-time value,
                                // file type and file size. No memo or date-time text is copied for
                                // this type.
                                tmpRecSet.Add("JobRecSetName", RecSet.Get<string>("JobRecSetName"));                         
                                tmpRecSet.Add("JobRecSetDateTimeValue", RecSet.Get<int>("JobRecSetDateTimeValue"));
                                tmpRecSet.Add("FileType", RecSet.Get<string>("FileType"));
                                tmpRecSet.Add("FileSize", RecSet.Get<string>("FileSize"));
                                // Survivors keep their scan order in the rebuilt Lcds array.
                                tmpRecSetAry_Lcds.Add(tmpRecSet);
                            }
                        }
                        RecSetAry_Lcds = new PropArray();

                        // After this swap the Lcds header array is shorter by the number of
                        // matches, while RecListAry_Lcds keeps its length.
                        RecSetAry_Lcds = tmpRecSetAry_Lcds;
                    }
                    break;

            }

            // The reply is built after the switch on every path that does not throw, including an
            // unknown type, a null array or no matching set.
            var o = new PropDict();
            // bResult is always true, so callers cannot tell from the reply whether any set was
            // actually removed.
            o.Add("bResult", true);
            o.Add("nDetail", 0);
            // The callback runs synchronously on the calling thread before this method returns.
            result(o);
        }
    }
}
