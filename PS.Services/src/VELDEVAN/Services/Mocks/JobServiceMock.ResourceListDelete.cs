/*
 * Deletes named entries from in-memory resource lists held on the partial class, then reports
 * success to the caller through a callback. For most resource types, a set array (RecSetAry_...)
 * holds one PropDict per set, keyed by item[0].val. A parallel array of lists (RecListAry_...)
 * holds that set's entries at the same index. Deletion finds the first set whose key equals recSet
 * and puts a filtered list in its slot, dropping every entry whose key equals select. Inspection
 * and InspectionLevel keep sets and entries in one flat array keyed by item[0] and item[1], so
 * they filter that array and rebuild their 128 bucket lists instead. Both methods call the
 * callback once with bResult true and nDetail 0, bForce is not read, and the multi-delete method
 * leaves every stored list as it is.
 */
using VELDEVAN.PrintService;
using System;

namespace VELDEVAN.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// Works directly on the class fields, so later reads of RecListAry_... or RecSetAry_...
        /// see the shortened data. Keys are compared with string.Equals(object), which is ordinal
        /// and case-sensitive and returns false when val is not a string, so such entries are never
        /// matched. A null recSet or select throws NullReferenceException as soon as a stored
        /// record is compared, but not when the set array for the type is null or empty.
        /// </summary>
        public void JobResourceListDelete(int type, string recSet, string select, bool bForce, Action<PropDict> result)
        {

            // type is compared with ResourceType members cast to int, and each case touches only
            // its own pair of fields. A value matching no case skips straight to the success
            // callback.
            switch (type)
            {
                // Normalizer 
                case (int)ResourceType.Normalizer:
                    // A null set array means this type has no sets, so nothing is deleted and the
                    // call still reports success.
                    if (RecSetAry_Normalizer != null)
                    {
                        int recSetAry_NormalizerLength = RecSetAry_Normalizer.Length;
                        // resultArr is created once, outside the set loop. Because the loop breaks
                        // after the first matching set, it only ever collects entries from that
                        // one set.
                        PropArray resultArr = new PropArray();
                        for (int i = 0; i < recSetAry_NormalizerLength; i++)
                        {

                            // Each stored set item must be a PropDict; any other type makes the
                            // cast throw InvalidCastException.
                            PropDict RecSetDict = (PropDict)RecSetAry_Normalizer.item[i];
                            // Only the set key in item[0] is compared. When two sets share a key,
                            // only the first one is filtered because of the break below.
                            if (recSet.Equals(RecSetDict.item[0].val))
                            {
                                // The list for a set is found by position, not by key, so
                                // RecListAry_Normalizer must have a slot for every set index i.
                                int recListAry_NormalizerLength = RecListAry_Normalizer[i].Length;
                                for (int j = 0; j < recListAry_NormalizerLength; j++)
                                {
                                    PropDict recListDict = new PropDict();
                                    PropDict RecListDict = (PropDict)RecListAry_Normalizer[i].item[j];
                                    // Entries are kept rather than removed, so every entry whose
                                    // key equals select is dropped in one call. Example: entries
                                    // keyed A, B, A with select A leave only B.
                                    if (!select.Equals(RecListDict.item[0].val))
                                    {
                                        recListDict = RecListDict;
                                        resultArr.Add(recListDict);
                                    }
                                }
                                // The set record in RecSetAry_Normalizer is left as it was, even
                                // when its list ends up empty.
                                RecListAry_Normalizer[i] = resultArr;
                                // Stops the set search here, so later sets with the same key are
                                // never examined.
                                break;
                            }
                        }
                    }
                    break;
                // Imposition 
                case (int)ResourceType.Imposition:
                    // Same set-then-list layout as Normalizer: sets keyed by item[0], entries
                    // found at the same index in RecListAry_Imposition.
                    if (RecSetAry_Imposition != null)
                    {
                        int recSetAry_ImpositionLength = RecSetAry_Imposition.Length;
                        PropArray resultArr = new PropArray();
                        for (int i = 0; i < recSetAry_ImpositionLength; i++)
                        {

                            PropDict RecSetDict = (PropDict)RecSetAry_Imposition.item[i];
                            // If no set key equals recSet, the loop ends without touching
                            // RecListAry_Imposition and the callback still reports success.
                            if (recSet.Equals(RecSetDict.item[0].val))
                            {
                                int recListAry_ImpositionLength = RecListAry_Imposition[i].Length;
                                for (int j = 0; j < recListAry_ImpositionLength; j++)
                                {
                                    PropDict recListDict = new PropDict();
                                    PropDict RecListDict = (PropDict)RecListAry_Imposition[i].item[j];
                                    // Example: entries keyed P, Q with select Q leave one entry,
                                    // P, in the set's slot. A select that matches nothing produces
                                    // a new array with the same entries.
                                    if (!select.Equals(RecListDict.item[0].val))
                                    {
                                        recListDict = RecListDict;
                                        resultArr.Add(recListDict);
                                    }
                                }
                                // Only slot i is replaced; the lists of the other sets keep their
                                // arrays.
                                RecListAry_Imposition[i] = resultArr;
                                break;
                            }
                        }
                    }
                    break;
                // CustomImposition 
                case (int)ResourceType.CustomImposer:
                    // Uses the same layout as the other set-then-list types, reading
                    // RecSetAry_CustomImposition and RecListAry_CustomImposition.
                    if (RecSetAry_CustomImposition != null)
                    {
                        int RecSetAry_CustomImpositionLength = RecSetAry_CustomImposition.Length;
                        PropArray resultArr = new PropArray();
                        for (int i = 0; i < RecSetAry_CustomImpositionLength; i++)
                        {

                            PropDict RecSetDict = (PropDict)RecSetAry_CustomImposition.item[i];
                            // Example: with sets keyed X and Y and recSet Y, the match happens at
                            // i = 1, so only RecListAry_CustomImposition[1] is filtered.
                            if (recSet.Equals(RecSetDict.item[0].val))
                            {
                                int recListAry_CustomImpositionLength = RecListAry_CustomImposition[i].Length;
                                for (int j = 0; j < recListAry_CustomImpositionLength; j++)
                                {
                                    PropDict recListDict = new PropDict();
                                    PropDict RecListDict = (PropDict)RecListAry_CustomImposition[i].item[j];
                                    if (!select.Equals(RecListDict.item[0].val))
                                    {
                                        recListDict = RecListDict;
                                        resultArr.Add(recListDict);
                                    }
                                }
                                // The filtered array takes the place of the old list object in the
                                // slot.
                                RecListAry_CustomImposition[i] = resultArr;
                                break;
                            }
                        }
                    }
                    break;
                // PageNumber 
                case (int)ResourceType.PageNumber:
                    // Same set-then-list filtering, applied to the PageNumber fields.
                    if (RecSetAry_PageNumber != null)
                    {
                        int recSetAry_PageNumberLength = RecSetAry_PageNumber.Length;
                        PropArray resultArr = new PropArray();
                        for (int i = 0; i < recSetAry_PageNumberLength; i++)
                        {

                            PropDict RecSetDict = (PropDict)RecSetAry_PageNumber.item[i];
                            if (recSet.Equals(RecSetDict.item[0].val))
                            {
                                // An empty list for the matched set leaves resultArr empty, so the
                                // slot gets a new empty array.
                                int recListAry_PageNumberLength = RecListAry_PageNumber[i].Length;
                                for (int j = 0; j < recListAry_PageNumberLength; j++)
                                {
                                    PropDict recListDict = new PropDict();
                                    PropDict RecListDict = (PropDict)RecListAry_PageNumber[i].item[j];
                                    if (!select.Equals(RecListDict.item[0].val))
                                    {
                                        recListDict = RecListDict;
                                        resultArr.Add(recListDict);
                                    }
                                }
                                RecListAry_PageNumber[i] = resultArr;
                                break;
                            }
                        }
                    }
                    break;
                // PDFPreflight 
                case (int)ResourceType.PDFPreflight:
                    // Same set-then-list filtering, applied to the PDFPreflight fields.
                    if (RecSetAry_PDFPreflight != null)
                    {
                        int recSetAry_PDFPreflightLength = RecSetAry_PDFPreflight.Length;
                        PropArray resultArr = new PropArray();
                        for (int i = 0; i < recSetAry_PDFPreflightLength; i++)
                        {

                            PropDict RecSetDict = (PropDict)RecSetAry_PDFPreflight.item[i];
                            if (recSet.Equals(RecSetDict.item[0].val))
                            {
                                int recListAry_PDFPreflightLength = RecListAry_PDFPreflight[i].Length;
                                for (int j = 0; j < recListAry_PDFPreflightLength; j++)
                                {
                                    PropDict recListDict = new PropDict();
                                    PropDict RecListDict = (PropDict)RecListAry_PDFPreflight[i].item[j];
                                    // Only item[0] of each entry is compared with select; its
                                    // other items play no part in the match.
                                    if (!select.Equals(RecListDict.item[0].val))
                                    {
                                        recListDict = RecListDict;
                                        resultArr.Add(recListDict);
                                    }
                                }
                                RecListAry_PDFPreflight[i] = resultArr;
                                break;
                            }
                        }
                    }
                    break;
                // Trapping 
                case (int)ResourceType.Trapping:
                    // Same set-then-list filtering, applied to the Trapping fields.
                    if (RecSetAry_Trapping != null)
                    {
                        int recSetAry_TrappingLength = RecSetAry_Trapping.Length;
                        PropArray resultArr = new PropArray();
                        for (int i = 0; i < recSetAry_TrappingLength; i++)
                        {

                            PropDict RecSetDict = (PropDict)RecSetAry_Trapping.item[i];
                            // The set key must equal recSet exactly, because the comparison is
                            // ordinal and case-sensitive.
                            if (recSet.Equals(RecSetDict.item[0].val))
                            {
                                int recListAry_TrappingLength = RecListAry_Trapping[i].Length;
                                for (int j = 0; j < recListAry_TrappingLength; j++)
                                {
                                    PropDict recListDict = new PropDict();
                                    PropDict RecListDict = (PropDict)RecListAry_Trapping[i].item[j];
                                    if (!select.Equals(RecListDict.item[0].val))
                                    {
                                        recListDict = RecListDict;
                                        resultArr.Add(recListDict);
                                    }
                                }
                                RecListAry_Trapping[i] = resultArr;
                                break;
                            }
                        }
                    }
                    break;
                // CustomNote 
                case (int)ResourceType.CustomNote:
                    // Same set-then-list filtering, applied to the CustomNote fields.
                    if (RecSetAry_CustomNote != null)
                    {
                        int recSetAry_CustomNoteLength = RecSetAry_CustomNote.Length;
                        PropArray resultArr = new PropArray();
                        for (int i = 0; i < recSetAry_CustomNoteLength; i++)
                        {

                            PropDict RecSetDict = (PropDict)RecSetAry_CustomNote.item[i];
                            if (recSet.Equals(RecSetDict.item[0].val))
                            {
                                int recListAry_CustomNoteLength = RecListAry_CustomNote[i].Length;
                                for (int j = 0; j < recListAry_CustomNoteLength; j++)
                                {
                                    PropDict recListDict = new PropDict();
                                    PropDict RecListDict = (PropDict)RecListAry_CustomNote[i].item[j];
                                    // Entries whose item[0].val is not a string never equal
                                    // select, so they always stay in the list.
                                    if (!select.Equals(RecListDict.item[0].val))
                                    {
                                        recListDict = RecListDict;
                                        resultArr.Add(recListDict);
                                    }
                                }
                                RecListAry_CustomNote[i] = resultArr;
                                break;
                            }
                        }
                    }
                    break;
                // Note 
                case (int)ResourceType.Note:
                    // Same set-then-list filtering, applied to the Note fields.
                    if (RecSetAry_Note != null)
                    {
                        int recSetAry_NoteLength = RecSetAry_Note.Length;
                        PropArray resultArr = new PropArray();
                        for (int i = 0; i < recSetAry_NoteLength; i++)
                        {

                            PropDict RecSetDict = (PropDict)RecSetAry_Note.item[i];
                            if (recSet.Equals(RecSetDict.item[0].val))
                            {
                                int recListAry_NoteLength = RecListAry_Note[i].Length;
                                for (int j = 0; j < recListAry_NoteLength; j++)
                                {
                                    PropDict recListDict = new PropDict();
                                    PropDict RecListDict = (PropDict)RecListAry_Note[i].item[j];
                                    if (!select.Equals(RecListDict.item[0].val))
                                    {
                                        recListDict = RecListDict;
                                        resultArr.Add(recListDict);
                                    }
                                }
                                // The replaced list keeps the surviving entries in their original
                                // order, so entry positions after a deleted one move down by one.
                                RecListAry_Note[i] = resultArr;
                                break;
                            }
                        }
                    }
                    break;
                // ColorPatch 
                case (int)ResourceType.ColorPatch:
                    // Same set-then-list filtering, applied to the ColorPatch fields.
                    if (RecSetAry_ColorPatch != null)
                    {
                        int recSetAry_ColorPatchLength = RecSetAry_ColorPatch.Length;
                        PropArray resultArr = new PropArray();
                        for (int i = 0; i < recSetAry_ColorPatchLength; i++)
                        {

                            PropDict RecSetDict = (PropDict)RecSetAry_ColorPatch.item[i];
                            if (recSet.Equals(RecSetDict.item[0].val))
                            {
                                int recListAry_ColorPatchLength = RecListAry_ColorPatch[i].Length;
                                for (int j = 0; j < recListAry_ColorPatchLength; j++)
                                {
                                    PropDict recListDict = new PropDict();
                                    // Each list item must be a PropDict; any other type makes this
                                    // cast throw InvalidCastException.
                                    PropDict RecListDict = (PropDict)RecListAry_ColorPatch[i].item[j];
                                    if (!select.Equals(RecListDict.item[0].val))
                                    {
                                        recListDict = RecListDict;
                                        resultArr.Add(recListDict);
                                    }
                                }
                                RecListAry_ColorPatch[i] = resultArr;
                                break;
                            }
                        }
                    }
                    break;
                // Watermark 
                case (int)ResourceType.Watermark:
                    // Same set-then-list filtering, applied to the Watermark fields.
                    if (RecSetAry_Watermark != null)
                    {
                        int recSetAry_WatermarkLength = RecSetAry_Watermark.Length;
                        PropArray resultArr = new PropArray();
                        for (int i = 0; i < recSetAry_WatermarkLength; i++)
                        {

                            PropDict RecSetDict = (PropDict)RecSetAry_Watermark.item[i];
                            // Only the first set whose key equals recSet is processed.
                            if (recSet.Equals(RecSetDict.item[0].val))
                            {
                                int recListAry_WatermarkLength = RecListAry_Watermark[i].Length;
                                for (int j = 0; j < recListAry_WatermarkLength; j++)
                                {
                                    PropDict recListDict = new PropDict();
                                    PropDict RecListDict = (PropDict)RecListAry_Watermark[i].item[j];
                                    if (!select.Equals(RecListDict.item[0].val))
                                    {
                                        recListDict = RecListDict;
                                        resultArr.Add(recListDict);
                                    }
                                }
                                RecListAry_Watermark[i] = resultArr;
                                break;
                            }
                        }
                    }
                    break;
                // Form 
                case (int)ResourceType.Form:
                    // Same set-then-list filtering, applied to the Form fields.
                    if (RecSetAry_Form != null)
                    {
                        int recSetAry_FormLength = RecSetAry_Form.Length;
                        PropArray resultArr = new PropArray();
                        for (int i = 0; i < recSetAry_FormLength; i++)
                        {

                            PropDict RecSetDict = (PropDict)RecSetAry_Form.item[i];
                            if (recSet.Equals(RecSetDict.item[0].val))
                            {
                                int recListAry_FormLength = RecListAry_Form[i].Length;
                                for (int j = 0; j < recListAry_FormLength; j++)
                                {
                                    PropDict recListDict = new PropDict();
                                    PropDict RecListDict = (PropDict)RecListAry_Form[i].item[j];
                                    // Every entry whose key equals select is removed, not just the
                                    // first one found.
                                    if (!select.Equals(RecListDict.item[0].val))
                                    {
                                        recListDict = RecListDict;
                                        resultArr.Add(recListDict);
                                    }
                                }
                                RecListAry_Form[i] = resultArr;
                                break;
                            }
                        }
                    }
                    break;
                // SpecialToner 
                case (int)ResourceType.SpecialToner:
                    // Same set-then-list filtering, applied to the SpecialToner fields.
                    if (RecSetAry_SpecialToner != null)
                    {
                        int recSetAry_SpecialTonerLength = RecSetAry_SpecialToner.Length;
                        PropArray resultArr = new PropArray();
                        for (int i = 0; i < recSetAry_SpecialTonerLength; i++)
                        {

                            PropDict RecSetDict = (PropDict)RecSetAry_SpecialToner.item[i];
                            if (recSet.Equals(RecSetDict.item[0].val))
                            {
                                // Despite its name, this local holds the entry count of the
                                // matched set's list.
                                int recListAry_SpecialToner = RecListAry_SpecialToner[i].Length;
                                for (int j = 0; j < recListAry_SpecialToner; j++)
                                {
                                    PropDict recListDict = new PropDict();
                                    PropDict RecListDict = (PropDict)RecListAry_SpecialToner[i].item[j];
                                    if (!select.Equals(RecListDict.item[0].val))
                                    {
                                        recListDict = RecListDict;
                                        resultArr.Add(recListDict);
                                    }
                                }
                                RecListAry_SpecialToner[i] = resultArr;
                                break;
                            }
                        }
                    }
                    break;
                // Inspection 
                case (int)ResourceType.Inspection:
                    if (RecSetAry_Inspection != null)
                    {
                        // Inspection keeps no separate per-set lists. Each record in
                        // RecSetAry_Inspection carries its set key in item[0] and its entry key in
                        // item[1], and the bucket array is rebuilt from the filtered records.
                        int recSetAry_InspectionLength = RecSetAry_Inspection.Length;
                        PropArray resultArr = new PropArray();
                        PropDict recListDict = new PropDict();
                        // The bucket array is thrown away and rebuilt with a fixed 128 empty
                        // lists. Each surviving record goes into the bucket at its position in the
                        // filtered copy, so more than 128 kept records would overrun this array.
                        RecListAry_Inspection = new PropArray[128];
                        for (int i = 0; i < 128; i++)
                        {
                            RecListAry_Inspection[i] = new PropArray();
                        }

                        // Every record of every set is visited, because there is no per-set list
                        // to search and no break.
                        for (int i = 0; i < recSetAry_InspectionLength; i++)
                        {
                            PropDict RecListDict = (PropDict)RecSetAry_Inspection.item[i];

                            // A record is deleted only when both keys match. Records of other sets
                            // that share the entry name survive.
                            if (!recSet.Equals(RecListDict.item[0].val) || !select.Equals(RecListDict.item[1].val))
                            {
                                recListDict = RecListDict;
                                resultArr.Add(recListDict);
                                // resultArr.Length - 1 is the index of the record just added.
                                // Example: r0 kept, r1 deleted, r2 kept puts r0 in bucket 0 and r2
                                // in bucket 1, and buckets 2 to 127 stay empty.
                                RecListAry_Inspection[resultArr.Length - 1].Add(recListDict);
                            }
                        }
                        // The flat array becomes the filtered copy, so the indexes of records
                        // after a deleted one move down by one.
                        RecSetAry_Inspection = resultArr;
                    }
                    break;
                // UserRegistmark 
                case (int)ResourceType.UserRegistmark:
                    // Same set-then-list filtering, applied to the UserRegistmark fields.
                    if (RecSetAry_UserRegistmark != null)
                    {
                        int recSetAry_UserRegistmarkLength = RecSetAry_UserRegistmark.Length;
                        PropArray resultArr = new PropArray();
                        for (int i = 0; i < recSetAry_UserRegistmarkLength; i++)
                        {

                            PropDict RecSetDict = (PropDict)RecSetAry_UserRegistmark.item[i];
                            // A set with no matching entries still gets a new list array with the
                            // same entries.
                            if (recSet.Equals(RecSetDict.item[0].val))
                            {
                                int recListAry_UserRegistmarkLength = RecListAry_UserRegistmark[i].Length;
                                for (int j = 0; j < recListAry_UserRegistmarkLength; j++)
                                {
                                    PropDict recListDict = new PropDict();
                                    PropDict RecListDict = (PropDict)RecListAry_UserRegistmark[i].item[j];
                                    if (!select.Equals(RecListDict.item[0].val))
                                    {
                                        recListDict = RecListDict;
                                        resultArr.Add(recListDict);
                                    }
                                }
                                RecListAry_UserRegistmark[i] = resultArr;
                                break;
                            }
                        }
                    }
                    break;
                // Lcds 
                case (int)ResourceType.Lcds:
                    // Same set-then-list layout, but each entry is identified by two items instead
                    // of one.
                    if (RecSetAry_Lcds != null)
                    {
                        int recSetAry_LcdsLength = RecSetAry_Lcds.Length;
                        PropArray resultArr = new PropArray();
                        for (int i = 0; i < recSetAry_LcdsLength; i++)
                        {

                            PropDict RecSetDict = (PropDict)RecSetAry_Lcds.item[i];
                            if (recSet.Equals(RecSetDict.item[0].val))
                            {
                                int recListAry_LcdsLength = RecListAry_Lcds[i].Length;
                                for (int j = 0; j < recListAry_LcdsLength; j++)
                                {
                                    PropDict recListDict = new PropDict();
                                    PropDict RecListDict = (PropDict)RecListAry_Lcds[i].item[j];
                                    // The entry key is item[0] and item[1] joined with a dot.
                                    // Example: items "A" and "B" match select "A.B", while select
                                    // "A" alone matches nothing. A null item adds nothing to the
                                    // joined string.
                                    if (!select.Equals(RecListDict.item[0].val + "." + RecListDict.item[1].val))
                                    {
                                        recListDict = RecListDict;
                                        resultArr.Add(recListDict);
                                    }
                                }
                                RecListAry_Lcds[i] = resultArr;
                                break;
                            }
                        }
                    }
                    break;
                // Ipds 
                case (int)ResourceType.Ipds:
                    // Same set-then-list filtering, applied to the Ipds fields, with a single-item
                    // key like most types.
                    if (RecSetAry_Ipds != null)
                    {
                        int recSetAry_IpdsLength = RecSetAry_Ipds.Length;
                        PropArray resultArr = new PropArray();
                        for (int i = 0; i < recSetAry_IpdsLength; i++)
                        {

                            PropDict RecSetDict = (PropDict)RecSetAry_Ipds.item[i];
                            if (recSet.Equals(RecSetDict.item[0].val))
                            {
                                int recListAry_IpdsLength = RecListAry_Ipds[i].Length;
                                for (int j = 0; j < recListAry_IpdsLength; j++)
                                {
                                    PropDict recListDict = new PropDict();
                                    PropDict RecListDict = (PropDict)RecListAry_Ipds[i].item[j];
                                    // Unlike Lcds, only item[0] is compared here.
                                    if (!select.Equals(RecListDict.item[0].val))
                                    {
                                        recListDict = RecListDict;
                                        resultArr.Add(recListDict);
                                    }
                                }
                                RecListAry_Ipds[i] = resultArr;
                                break;
                            }
                        }
                    }
                    break;
                // AFPDS 
                case (int)ResourceType.AFPDS:
                    // Same set-then-list filtering, applied to the AFPDS fields.
                    if (RecSetAry_AFPDS != null)
                    {
                        int recSetAry_AFPDSLength = RecSetAry_AFPDS.Length;
                        PropArray resultArr = new PropArray();
                        for (int i = 0; i < recSetAry_AFPDSLength; i++)
                        {

                            PropDict RecSetDict = (PropDict)RecSetAry_AFPDS.item[i];
                            // No match leaves RecListAry_AFPDS as it was.
                            if (recSet.Equals(RecSetDict.item[0].val))
                            {
                                int recListAry_AFPDSLength = RecListAry_AFPDS[i].Length;
                                for (int j = 0; j < recListAry_AFPDSLength; j++)
                                {
                                    PropDict recListDict = new PropDict();
                                    PropDict RecListDict = (PropDict)RecListAry_AFPDS[i].item[j];
                                    if (!select.Equals(RecListDict.item[0].val))
                                    {
                                        recListDict = RecListDict;
                                        resultArr.Add(recListDict);
                                    }
                                }
                                RecListAry_AFPDS[i] = resultArr;
                                break;
                            }
                        }
                    }
                    break;
                // Pcl 
                case (int)ResourceType.Pcl:
                    // Same set-then-list filtering, applied to the Pcl fields.
                    if (RecSetAry_Pcl != null)
                    {
                        int recSetAry_PclLength = RecSetAry_Pcl.Length;
                        PropArray resultArr = new PropArray();
                        for (int i = 0; i < recSetAry_PclLength; i++)
                        {

                            PropDict RecSetDict = (PropDict)RecSetAry_Pcl.item[i];
                            if (recSet.Equals(RecSetDict.item[0].val))
                            {
                                // Despite its name, this local holds the entry count of the
                                // matched set's list.
                                int recListAry_Pcl = RecListAry_Pcl[i].Length;
                                for (int j = 0; j < recListAry_Pcl; j++)
                                {
                                    PropDict recListDict = new PropDict();
                                    PropDict RecListDict = (PropDict)RecListAry_Pcl[i].item[j];
                                    if (!select.Equals(RecListDict.item[0].val))
                                    {
                                        recListDict = RecListDict;
                                        resultArr.Add(recListDict);
                                    }
                                }
                                RecListAry_Pcl[i] = resultArr;
                                break;
                            }
                        }
                    }
                    break;
                // InspectionLevel        
                case (int)ResourceType.InspectionLevel:
                    // InspectionLevel uses the same flat layout as Inspection, with item[0] as the
                    // set name and item[1] as the entry name. As with Inspection, its buckets are
                    // compacted after removals.
                    if (RecSetAry_InspectionLevel != null)
                    {
                        int recSetAry_InspectionLevelLength = RecSetAry_InspectionLevel.Length;

                        PropArray resultArr = new PropArray();
                        PropDict recListDict = new PropDict();
                        // The buckets are rebuilt from scratch as 128 new lists. Their contents
                        // afterwards come only from the records kept in RecSetAry_InspectionLevel.
                        RecListAry_InspectionLevel = new PropArray[128];

                        for (int i = 0; i < 128; i++)
                        {
                            RecListAry_InspectionLevel[i] = new PropArray();
                        }

                        // Because point counts the records removed before index i, i - point is
                        // the index that a kept record receives in resultArr.
                        int point = 0;//the record number of deleted
                        for (int i = 0; i < recSetAry_InspectionLevelLength; i++)
                        {
                            PropDict RecListDict = (PropDict)RecSetAry_InspectionLevel.item[i];

                            // This is the positive form of the Inspection test: a record is
                            // removed only when both keys match.
                            if (recSet.Equals(RecListDict.item[0].val) && select.Equals(RecListDict.item[1].val))
                            {
                                point = point + 1;
                            }
                            else
                            {
                                recListDict = RecListDict;
                                resultArr.Add(recListDict);
                                // Example: r0 kept (i 0, point 0, bucket 0), r1 deleted (point
                                // becomes 1), r2 kept (i 2, point 1, bucket 1). This is the same
                                // slot that resultArr gives r2.
                                RecListAry_InspectionLevel[i - point].Add(recListDict);
                            }
                        }

                        RecSetAry_InspectionLevel = new PropArray();

                        // The flat array ends up as the filtered copy, so the records after a
                        // deleted one move down by one index.
                        RecSetAry_InspectionLevel = resultArr;
                    }
                    break;
            }

            // Reached after every case, including an unknown type or a recSet with no match.
            // bResult and nDetail therefore do not show whether anything was deleted.
            PropDict dictRes = new PropDict();
            dictRes.Add("bResult", true);
            dictRes.Add("nDetail", 0);
            // The callback runs on the calling thread before the method returns. A null result
            // throws NullReferenceException after the fields have already been changed.
            result.Invoke(dictRes);

        }
        /// <summary>
        /// Reads none of type, recSet, selects or bForce; it only reports success, so the stored
        /// lists keep every entry.
        /// </summary>
        public void JobResourceListMultiDelete(int type, string recSet, PropDict selects, bool bForce, Action<PropDict> result)
        {

            // Builds the same reply as the single delete, so callers handle both replies the same
            // way.
            PropDict dictRes = new PropDict();
            dictRes.Add("bResult", true);
            dictRes.Add("nDetail", 0);
            result.Invoke(dictRes);

        }
    }
}
