/*
 * Looks up, creates, edits and deletes named resource sets held in per-type PropArray fields on
 * the class, and answers each request through the callback passed in. An integer type code picks
 * the RecSetAry_ field a lookup or delete works on. A lookup copies four record keys of the first
 * entry whose name matches into the shared RecSetDict field. A delete rebuilds the array without
 * every matching entry and empties the paired RecListAry_ slot. Each method calls its callback
 * once, synchronously, at its end. The create, edit and delete calls always report bResult true
 * and nDetail 0.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;


namespace TalviTec.PPSP.Services.Mocks
{
    public partial class JobServiceMock : ServiceBase, IJobService
    {
        /// <summary>
        /// Finds the resource set named select in the array chosen by type and hands the callback a
        /// dict with its JobRecSetName, JobRecSetMemo, JobRecSetDateTimeValue and
        /// JobRecSetDateTime. When the array is null, the type has no case, or no entry matches,
        /// the callback gets an empty dict instead of an error.
        /// </summary>
        public void GetSelectJobResourceSet(int type, string select, Action<TalviTec.PPSP.PrintService.PropDict> callback)
        {
            // A fresh dict on every call means the result never carries keys from an earlier
            // lookup or from SetJobResourceSet. It also means every miss leaves the callback an
            // empty dict.
            RecSetDict = new PropDict();
            // The codes handled here are 3, 2, 14, 8, 4, 15, 16, 17, 6, 9, 7 and 5. Any other code
            // matches no case and returns an empty dict. That includes 18, which
            // JobResourceSetDelete does handle.
            switch (type)
            {
                case 3:
                    // A null array skips the search, so this type yields an empty result rather
                    // than an exception.
                    if (RecSetAry_Normalizer != null)
                    {
                        // With an empty array the loop body never runs, and the result stays
                        // empty.
                        int count = RecSetAry_Normalizer.Length;
                        for (int i = 0; i < count; i++)
                        {
                            // Each entry must be a PropDict. Any other item makes this cast throw
                            // InvalidCastException.
                            var dict = (PropDict)RecSetAry_Normalizer.item[i];
                            // This is the string.Equals(object) overload, so the match is ordinal
                            // and case-sensitive. A null select throws NullReferenceException as
                            // soon as the array has at least one entry. Here the name is read by
                            // key, while JobResourceSetDelete reads it from the entry's first
                            // item.
                            if (select.Equals(dict.Get<string>("JobRecSetName")))
                            {
                                // The result is a new dict holding copies of these four values,
                                // not the stored entry. Keys added to the result later do not show
                                // up in the array.
                                RecSetDict.Add<string>("JobRecSetName", dict.Get<string>("JobRecSetName"));
                                RecSetDict.Add<string>("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add<int>("JobRecSetDateTimeValue", dict.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add<string>("JobRecSetDateTime", dict.Get<string>("JobRecSetDateTime"));
                                // This break leaves only the for loop, so the first match wins.
                                // For example, with two entries named A whose memos are x and y,
                                // select A returns memo x.
                                break;
                            }
                        }
                    }
                    // This break leaves the switch, which then falls through to the callback.
                    break;
                // Type 2 searches RecSetAry_Imposition the same way, first match only.
                case 2:
                    if (RecSetAry_Imposition != null)
                    {
                        int count = RecSetAry_Imposition.Length;
                        for (int i = 0; i < count; i++)
                        {
                            var dict = (PropDict)RecSetAry_Imposition.item[i];
                            if (select.Equals(dict.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add<string>("JobRecSetName", dict.Get<string>("JobRecSetName"));
                                RecSetDict.Add<string>("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add<int>("JobRecSetDateTimeValue", dict.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add<string>("JobRecSetDateTime", dict.Get<string>("JobRecSetDateTime"));
                                break;
                            }
                        }
                    }
                    break;
                // Type 14 searches RecSetAry_PageNumber.
                case 14:
                    if (RecSetAry_PageNumber != null)
                    {
                        int count = RecSetAry_PageNumber.Length;
                        for (int i = 0; i < count; i++)
                        {
                            var dict = (PropDict)RecSetAry_PageNumber.item[i];
                            if (select.Equals(dict.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add<string>("JobRecSetName", dict.Get<string>("JobRecSetName"));
                                RecSetDict.Add<string>("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add<int>("JobRecSetDateTimeValue", dict.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add<string>("JobRecSetDateTime", dict.Get<string>("JobRecSetDateTime"));
                                break;
                            }
                        }
                    }
                    break;
                // Type 8 searches RecSetAry_PDFPreflight.
                case 8:
                    if (RecSetAry_PDFPreflight != null)
                    {
                        int count = RecSetAry_PDFPreflight.Length;
                        for (int i = 0; i < count; i++)
                        {
                            var dict = (PropDict)RecSetAry_PDFPreflight.item[i];
                            if (select.Equals(dict.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add<string>("JobRecSetName", dict.Get<string>("JobRecSetName"));
                                RecSetDict.Add<string>("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add<int>("JobRecSetDateTimeValue", dict.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add<string>("JobRecSetDateTime", dict.Get<string>("JobRecSetDateTime"));
                                break;
                            }
                        }
                    }
                    break;
                // Type 4 searches RecSetAry_Trapping.
                case 4:
                    if (RecSetAry_Trapping != null)
                    {
                        int count = RecSetAry_Trapping.Length;
                        for (int i = 0; i < count; i++)
                        {
                            var dict = (PropDict)RecSetAry_Trapping.item[i];
                            if (select.Equals(dict.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add<string>("JobRecSetName", dict.Get<string>("JobRecSetName"));
                                RecSetDict.Add<string>("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add<int>("JobRecSetDateTimeValue", dict.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add<string>("JobRecSetDateTime", dict.Get<string>("JobRecSetDateTime"));
                                break;
                            }
                        }
                    }
                    break;
                // Type 15 searches RecSetAry_CustomNote.
                case 15:
                    if (RecSetAry_CustomNote != null)
                    {
                        int count = RecSetAry_CustomNote.Length;
                        for (int i = 0; i < count; i++)
                        {
                            var dict = (PropDict)RecSetAry_CustomNote.item[i];
                            if (select.Equals(dict.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add<string>("JobRecSetName", dict.Get<string>("JobRecSetName"));
                                RecSetDict.Add<string>("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add<int>("JobRecSetDateTimeValue", dict.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add<string>("JobRecSetDateTime", dict.Get<string>("JobRecSetDateTime"));
                                break;
                            }
                        }
                    }
                    break;
                // Type 16 searches RecSetAry_Note.
                case 16:
                    if (RecSetAry_Note != null)
                    {
                        int count = RecSetAry_Note.Length;
                        for (int i = 0; i < count; i++)
                        {
                            var dict = (PropDict)RecSetAry_Note.item[i];
                            if (select.Equals(dict.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add<string>("JobRecSetName", dict.Get<string>("JobRecSetName"));
                                RecSetDict.Add<string>("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add<int>("JobRecSetDateTimeValue", dict.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add<string>("JobRecSetDateTime", dict.Get<string>("JobRecSetDateTime"));
                                break;
                            }
                        }
                    }
                    break;
                // Type 17 searches RecSetAry_ColorPatch.
                case 17:
                    if (RecSetAry_ColorPatch != null)
                    {
                        int count = RecSetAry_ColorPatch.Length;
                        for (int i = 0; i < count; i++)
                        {
                            var dict = (PropDict)RecSetAry_ColorPatch.item[i];
                            if (select.Equals(dict.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add<string>("JobRecSetName", dict.Get<string>("JobRecSetName"));
                                RecSetDict.Add<string>("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add<int>("JobRecSetDateTimeValue", dict.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add<string>("JobRecSetDateTime", dict.Get<string>("JobRecSetDateTime"));
                                break;
                            }
                        }
                    }
                    break;
                // Type 6 searches RecSetAry_Watermark.
                case 6:
                    if (RecSetAry_Watermark != null)
                    {
                        int count = RecSetAry_Watermark.Length;
                        for (int i = 0; i < count; i++)
                        {
                            var dict = (PropDict)RecSetAry_Watermark.item[i];
                            if (select.Equals(dict.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add<string>("JobRecSetName", dict.Get<string>("JobRecSetName"));
                                RecSetDict.Add<string>("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add<int>("JobRecSetDateTimeValue", dict.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add<string>("JobRecSetDateTime", dict.Get<string>("JobRecSetDateTime"));
                                break;
                            }
                        }
                    }
                    break;
                // Type 9 searches RecSetAry_Form.
                case 9:
                    if (RecSetAry_Form != null)
                    {
                        int count = RecSetAry_Form.Length;
                        for (int i = 0; i < count; i++)
                        {
                            var dict = (PropDict)RecSetAry_Form.item[i];
                            if (select.Equals(dict.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add<string>("JobRecSetName", dict.Get<string>("JobRecSetName"));
                                RecSetDict.Add<string>("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add<int>("JobRecSetDateTimeValue", dict.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add<string>("JobRecSetDateTime", dict.Get<string>("JobRecSetDateTime"));
                                break;
                            }
                        }
                    }
                    break;
                // Type 7 searches RecSetAry_ClearPattern.
                case 7:
                    if (RecSetAry_ClearPattern != null)
                    {
                        int count = RecSetAry_ClearPattern.Length;
                        for (int i = 0; i < count; i++)
                        {
                            var dict = (PropDict)RecSetAry_ClearPattern.item[i];
                            if (select.Equals(dict.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add<string>("JobRecSetName", dict.Get<string>("JobRecSetName"));
                                RecSetDict.Add<string>("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add<int>("JobRecSetDateTimeValue", dict.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add<string>("JobRecSetDateTime", dict.Get<string>("JobRecSetDateTime"));
                                break;
                            }
                        }
                    }
                    break;
                // Type 5 searches RecSetAry_UserRegistmark. JobResourceSetDelete has no case 5, so
                // these sets can be read here but never removed.
                case 5:
                    if (RecSetAry_UserRegistmark != null)
                    {
                        int count = RecSetAry_UserRegistmark.Length;
                        for (int i = 0; i < count; i++)
                        {
                            var dict = (PropDict)RecSetAry_UserRegistmark.item[i];
                            if (select.Equals(dict.Get<string>("JobRecSetName")))
                            {
                                RecSetDict.Add<string>("JobRecSetName", dict.Get<string>("JobRecSetName"));
                                RecSetDict.Add<string>("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                RecSetDict.Add<int>("JobRecSetDateTimeValue", dict.Get<int>("JobRecSetDateTimeValue"));
                                RecSetDict.Add<string>("JobRecSetDateTime", dict.Get<string>("JobRecSetDateTime"));
                                break;
                            }
                        }
                    }
                    break;
            }

            // The callback receives the RecSetDict field object itself. The next lookup or
            // SetJobResourceSet gives the field a new dict and leaves this one as it is. A null
            // callback throws only after the search has run.
            callback.Invoke(RecSetDict);
        }

        /// <summary>
        /// Builds a record for a new resource set from the caller's name and comment, stamped with
        /// the current time in UTC. The record is kept only in RecSetDict. No RecSetAry_ array
        /// gains an entry, so GetSelectJobResourceSet cannot find it by name, and the next lookup
        /// overwrites it. The result callback always reports success.
        /// </summary>
        public void SetJobResourceSet(PropDict props, Action<TalviTec.PPSP.PrintService.PropDict> result)
        {
            // The dict is replaced, not added to, so the record of any earlier call is dropped
            // from the field.
            RecSetDict = new PropDict();
            // The incoming keys are NewResourceSetName and NewResourceSetComment. They are stored
            // under JobRecSetName and JobRecSetMemo, the names the lookup and delete code read.
            RecSetDict.Add<string>("JobRecSetName", props.Get<string>("NewResourceSetName"));
            RecSetDict.Add<string>("JobRecSetMemo", props.Get<string>("NewResourceSetComment"));

            // The zero is overwritten a few lines down and is never reported.
            int dateTimeValue = 0;
            // DateTime.Now gives local wall-clock time with Kind Local, which is what lets
            // ConvertTime below know the source zone.
            DateTime dateTime = System.DateTime.Now;
            // After conversion the value holds UTC wall-clock time with Kind Utc. The numeric
            // stamp and the text stamp below therefore describe the same UTC instant.
            dateTime = TimeZoneInfo.ConvertTime(dateTime, TimeZoneInfo.Utc);
            // The value from base.GetUnixTime is cast to int. That matches
            // GetSelectJobResourceSet, which reads JobRecSetDateTimeValue with Get<int>.
            dateTimeValue = (int)base.GetUnixTime(dateTime);

            RecSetDict.Add<int>("JobRecSetDateTimeValue", dateTimeValue);
            // DateTime.ToString() formats with the current culture, so this text's layout depends
            // on the machine's culture settings. JobRecSetDateTimeValue does not.
            RecSetDict.Add<string>("JobRecSetDateTime", dateTime.ToString());

            // The reply is built without checking props or the new record, so it reports success
            // even when the name or comment is missing or empty.
            PropDict callbackDict = new PropDict();
            // bResult is always true and nDetail always 0 here, the same reply EditJobResourceSet
            // and JobResourceSetDelete send.
            callbackDict.Add<bool>("bResult", true);
            callbackDict.Add<int>("nDetail", 0);

            // The callback runs synchronously, before this method returns.
            result.Invoke(callbackDict);
        }

        /// <summary>
        /// Ignores type, both set dicts and bForce, and changes no state. It only reports success
        /// to the result callback.
        /// </summary>
        public void EditJobResourceSet(
            int type,
            PropDict recSrcSet,
            PropDict recDistSet,
            bool bForce,
            Action<TalviTec.PPSP.PrintService.PropDict> result)
        {
            // Every call answers bResult true and nDetail 0, whatever sets are passed.
            PropDict callbackDict = new PropDict();
            callbackDict.Add<bool>("bResult", true);
            callbackDict.Add<int>("nDetail", 0);

            result.Invoke(callbackDict);
        }

        /// <summary>
        /// Removes every resource set named select from the array chosen by type, and empties the
        /// RecListAry_ slot at each removed entry's index. The result callback then reports success
        /// whether or not anything was removed.
        /// </summary>
        public void JobResourceSetDelete(int type, string select, bool bForce, Action<PropDict> result)
        {
            // The variable is assigned only after the switch, so every type code reaches the same
            // success reply.
            PropDict callbackDict;
            // The codes handled here are 3, 2, 14, 8, 4, 15, 16, 17, 6, 9, 7 and 18. Code 5 and
            // any other code change nothing, but the call still reports success.
            switch (type)
            {
                case 3:
                    if (RecSetAry_Normalizer != null)
                    {
                        int count = RecSetAry_Normalizer.Length;
                        // Entries that survive are collected into a separate array, which replaces
                        // the field only after the loop. The array being walked is never changed
                        // while it is indexed.
                        PropArray setList = new PropArray();
                        for (int i = 0; i < count; i++)
                        {
                            // A new dict is made for every entry. It is simply dropped when the
                            // entry matches and is not kept.
                            var recSetDict = new PropDict();
                            var dict = (PropDict)RecSetAry_Normalizer.item[i];
                            // The name is read from the entry's first item, not by the
                            // JobRecSetName key, so this matches only while the name is stored
                            // first. Entries rebuilt by this method add JobRecSetName first. Since
                            // this is string.Equals(object), a non-string val never matches.
                            if (select.Equals(dict.item[0].val))
                            {
                                // The matching slot of the list array is replaced with an empty
                                // one, but not removed. Its index is the set's old position. For
                                // example, with sets A, B, C and select B, slot 1 is emptied and
                                // the sets become A, C, while C's list stays in slot 2.
                                PropArray recList = new PropArray();
                                RecListAry_Normalizer[i] = recList;
                            }
                            else
                            {
                                // A surviving entry is copied as these four keys only. Any other
                                // key on the stored entry does not survive a delete, even when the
                                // entry itself is kept.
                                recSetDict.Add<string>("JobRecSetName", dict.Get<string>("JobRecSetName"));
                                recSetDict.Add<string>("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                recSetDict.Add<int>("JobRecSetDateTimeValue", dict.Get<int>("JobRecSetDateTimeValue"));
                                recSetDict.Add<string>("JobRecSetDateTime", dict.Get<string>("JobRecSetDateTime"));
                                setList.Add(recSetDict);
                            }
                        }
                        // The empty array made here is replaced at once by setList. The loop has
                        // no break, so names A, B, A with select A leave only B, and slots 0 and 2
                        // of RecListAry_Normalizer are emptied.
                        RecSetAry_Normalizer = new PropArray();
                        RecSetAry_Normalizer = setList;
                    }
                    break;
                // Type 2 filters RecSetAry_Imposition and empties the matching slots of
                // RecListAry_Imposition.
                case 2:
                    if (RecSetAry_Imposition != null)
                    {
                        int count = RecSetAry_Imposition.Length;
                        PropArray setList = new PropArray();
                        for (int i = 0; i < count; i++)
                        {
                            var recSetDict = new PropDict();
                            var dict = (PropDict)RecSetAry_Imposition.item[i];
                            if (select.Equals(dict.item[0].val))
                            {
                                PropArray recList = new PropArray();
                                RecListAry_Imposition[i] = recList;
                            }
                            else
                            {
                                recSetDict.Add<string>("JobRecSetName", dict.Get<string>("JobRecSetName"));
                                recSetDict.Add<string>("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                recSetDict.Add<int>("JobRecSetDateTimeValue", dict.Get<int>("JobRecSetDateTimeValue"));
                                recSetDict.Add<string>("JobRecSetDateTime", dict.Get<string>("JobRecSetDateTime"));
                                setList.Add(recSetDict);
                            }
                        }
                        RecSetAry_Imposition = new PropArray();
                        RecSetAry_Imposition = setList;
                    }
                    break;
                // Type 14 filters RecSetAry_PageNumber and empties the matching slots of
                // RecListAry_PageNumber.
                case 14:
                    if (RecSetAry_PageNumber != null)
                    {
                        int count = RecSetAry_PageNumber.Length;
                        PropArray setList = new PropArray();
                        for (int i = 0; i < count; i++)
                        {
                            var recSetDict = new PropDict();
                            var dict = (PropDict)RecSetAry_PageNumber.item[i];
                            if (select.Equals(dict.item[0].val))
                            {
                                PropArray recList = new PropArray();
                                RecListAry_PageNumber[i] = recList;
                            }
                            else
                            {
                                recSetDict.Add<string>("JobRecSetName", dict.Get<string>("JobRecSetName"));
                                recSetDict.Add<string>("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                recSetDict.Add<int>("JobRecSetDateTimeValue", dict.Get<int>("JobRecSetDateTimeValue"));
                                recSetDict.Add<string>("JobRecSetDateTime", dict.Get<string>("JobRecSetDateTime"));
                                setList.Add(recSetDict);
                            }
                        }
                        RecSetAry_PageNumber = new PropArray();
                        RecSetAry_PageNumber = setList;
                    }
                    break;
                // Type 8 filters RecSetAry_PDFPreflight and empties the matching slots of
                // RecListAry_PDFPreflight.
                case 8:
                    if (RecSetAry_PDFPreflight != null)
                    {
                        int count = RecSetAry_PDFPreflight.Length;
                        PropArray setList = new PropArray();
                        for (int i = 0; i < count; i++)
                        {
                            var recSetDict = new PropDict();
                            var dict = (PropDict)RecSetAry_PDFPreflight.item[i];
                            if (select.Equals(dict.item[0].val))
                            {
                                PropArray recList = new PropArray();
                                RecListAry_PDFPreflight[i] = recList;
                            }
                            else
                            {
                                recSetDict.Add<string>("JobRecSetName", dict.Get<string>("JobRecSetName"));
                                recSetDict.Add<string>("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                recSetDict.Add<int>("JobRecSetDateTimeValue", dict.Get<int>("JobRecSetDateTimeValue"));
                                recSetDict.Add<string>("JobRecSetDateTime", dict.Get<string>("JobRecSetDateTime"));
                                setList.Add(recSetDict);
                            }
                        }
                        RecSetAry_PDFPreflight = new PropArray();
                        RecSetAry_PDFPreflight = setList;
                    }
                    break;
                // Type 4 filters RecSetAry_Trapping and empties the matching slots of
                // RecListAry_Trapping.
                case 4:
                    if (RecSetAry_Trapping != null)
                    {
                        int count = RecSetAry_Trapping.Length;
                        PropArray setList = new PropArray();
                        for (int i = 0; i < count; i++)
                        {
                            var recSetDict = new PropDict();
                            var dict = (PropDict)RecSetAry_Trapping.item[i];
                            if (select.Equals(dict.item[0].val))
                            {
                                PropArray recList = new PropArray();
                                RecListAry_Trapping[i] = recList;
                            }
                            else
                            {
                                recSetDict.Add<string>("JobRecSetName", dict.Get<string>("JobRecSetName"));
                                recSetDict.Add<string>("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                recSetDict.Add<int>("JobRecSetDateTimeValue", dict.Get<int>("JobRecSetDateTimeValue"));
                                recSetDict.Add<string>("JobRecSetDateTime", dict.Get<string>("JobRecSetDateTime"));
                                setList.Add(recSetDict);
                            }
                        }
                        RecSetAry_Trapping = new PropArray();
                        RecSetAry_Trapping = setList;
                    }
                    break;
                // Type 15 filters RecSetAry_CustomNote and empties the matching slots of
                // RecListAry_CustomNote.
                case 15:
                    if (RecSetAry_CustomNote != null)
                    {
                        int count = RecSetAry_CustomNote.Length;
                        PropArray setList = new PropArray();
                        for (int i = 0; i < count; i++)
                        {
                            var recSetDict = new PropDict();
                            var dict = (PropDict)RecSetAry_CustomNote.item[i];
                            if (select.Equals(dict.item[0].val))
                            {
                                PropArray recList = new PropArray();
                                RecListAry_CustomNote[i] = recList;
                            }
                            else
                            {
                                recSetDict.Add<string>("JobRecSetName", dict.Get<string>("JobRecSetName"));
                                recSetDict.Add<string>("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                recSetDict.Add<int>("JobRecSetDateTimeValue", dict.Get<int>("JobRecSetDateTimeValue"));
                                recSetDict.Add<string>("JobRecSetDateTime", dict.Get<string>("JobRecSetDateTime"));
                                setList.Add(recSetDict);
                            }
                        }
                        RecSetAry_CustomNote = new PropArray();
                        RecSetAry_CustomNote = setList;
                    }
                    break;
                // Type 16 filters RecSetAry_Note and empties the matching slots of
                // RecListAry_Note.
                case 16:
                    if (RecSetAry_Note != null)
                    {
                        int count = RecSetAry_Note.Length;
                        PropArray setList = new PropArray();
                        for (int i = 0; i < count; i++)
                        {
                            var recSetDict = new PropDict();
                            var dict = (PropDict)RecSetAry_Note.item[i];
                            if (select.Equals(dict.item[0].val))
                            {
                                PropArray recList = new PropArray();
                                RecListAry_Note[i] = recList;
                            }
                            else
                            {
                                recSetDict.Add<string>("JobRecSetName", dict.Get<string>("JobRecSetName"));
                                recSetDict.Add<string>("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                recSetDict.Add<int>("JobRecSetDateTimeValue", dict.Get<int>("JobRecSetDateTimeValue"));
                                recSetDict.Add<string>("JobRecSetDateTime", dict.Get<string>("JobRecSetDateTime"));
                                setList.Add(recSetDict);
                            }
                        }
                        RecSetAry_Note = new PropArray();
                        RecSetAry_Note = setList;
                    }
                    break;
                // Type 17 filters RecSetAry_ColorPatch and empties the matching slots of
                // RecListAry_ColorPatch.
                case 17:
                    if (RecSetAry_ColorPatch != null)
                    {
                        int count = RecSetAry_ColorPatch.Length;
                        PropArray setList = new PropArray();
                        for (int i = 0; i < count; i++)
                        {
                            var recSetDict = new PropDict();
                            var dict = (PropDict)RecSetAry_ColorPatch.item[i];
                            if (select.Equals(dict.item[0].val))
                            {
                                PropArray recList = new PropArray();
                                RecListAry_ColorPatch[i] = recList;
                            }
                            else
                            {
                                recSetDict.Add<string>("JobRecSetName", dict.Get<string>("JobRecSetName"));
                                recSetDict.Add<string>("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                recSetDict.Add<int>("JobRecSetDateTimeValue", dict.Get<int>("JobRecSetDateTimeValue"));
                                recSetDict.Add<string>("JobRecSetDateTime", dict.Get<string>("JobRecSetDateTime"));
                                setList.Add(recSetDict);
                            }
                        }
                        RecSetAry_ColorPatch = new PropArray();
                        RecSetAry_ColorPatch = setList;
                    }
                    break;
                // Type 6 filters RecSetAry_Watermark and empties the matching slots of
                // RecListAry_Watermark.
                case 6:
                    if (RecSetAry_Watermark != null)
                    {
                        int count = RecSetAry_Watermark.Length;
                        PropArray setList = new PropArray();
                        for (int i = 0; i < count; i++)
                        {
                            var recSetDict = new PropDict();
                            var dict = (PropDict)RecSetAry_Watermark.item[i];
                            if (select.Equals(dict.item[0].val))
                            {
                                PropArray recList = new PropArray();
                                RecListAry_Watermark[i] = recList;
                            }
                            else
                            {
                                recSetDict.Add<string>("JobRecSetName", dict.Get<string>("JobRecSetName"));
                                recSetDict.Add<string>("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                recSetDict.Add<int>("JobRecSetDateTimeValue", dict.Get<int>("JobRecSetDateTimeValue"));
                                recSetDict.Add<string>("JobRecSetDateTime", dict.Get<string>("JobRecSetDateTime"));
                                setList.Add(recSetDict);
                            }
                        }
                        RecSetAry_Watermark = new PropArray();
                        RecSetAry_Watermark = setList;
                    }
                    break;
                // Type 9 filters RecSetAry_Form and empties the matching slots of RecListAry_Form.
                case 9:
                    if (RecSetAry_Form != null)
                    {
                        int count = RecSetAry_Form.Length;
                        PropArray setList = new PropArray();
                        for (int i = 0; i < count; i++)
                        {
                            var recSetDict = new PropDict();
                            var dict = (PropDict)RecSetAry_Form.item[i];
                            if (select.Equals(dict.item[0].val))
                            {
                                PropArray recList = new PropArray();
                                RecListAry_Form[i] = recList;
                            }
                            else
                            {
                                recSetDict.Add<string>("JobRecSetName", dict.Get<string>("JobRecSetName"));
                                recSetDict.Add<string>("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                recSetDict.Add<int>("JobRecSetDateTimeValue", dict.Get<int>("JobRecSetDateTimeValue"));
                                recSetDict.Add<string>("JobRecSetDateTime", dict.Get<string>("JobRecSetDateTime"));
                                setList.Add(recSetDict);
                            }
                        }
                        RecSetAry_Form = new PropArray();
                        RecSetAry_Form = setList;
                    }
                    break;
                // Type 7 filters RecSetAry_ClearPattern and empties the matching slots of
                // RecListAry_ClearPattern.
                case 7:
                    if (RecSetAry_ClearPattern != null)
                    {
                        int count = RecSetAry_ClearPattern.Length;
                        PropArray setList = new PropArray();
                        for (int i = 0; i < count; i++)
                        {
                            var recSetDict = new PropDict();
                            var dict = (PropDict)RecSetAry_ClearPattern.item[i];
                            if (select.Equals(dict.item[0].val))
                            {
                                PropArray recList = new PropArray();
                                RecListAry_ClearPattern[i] = recList;
                            }
                            else
                            {
                                recSetDict.Add<string>("JobRecSetName", dict.Get<string>("JobRecSetName"));
                                recSetDict.Add<string>("JobRecSetMemo", dict.Get<string>("JobRecSetMemo"));
                                recSetDict.Add<int>("JobRecSetDateTimeValue", dict.Get<int>("JobRecSetDateTimeValue"));
                                recSetDict.Add<string>("JobRecSetDateTime", dict.Get<string>("JobRecSetDateTime"));
                                setList.Add(recSetDict);
                            }
                        }
                        RecSetAry_ClearPattern = new PropArray();
                        RecSetAry_ClearPattern = setList;
                    }
                    break;
                // Type 18 filters RecSetAry_Lcds, a type GetSelectJobResourceSet has no case for.
                case 18:
                    if (RecSetAry_Lcds != null)
                    {
                        int count = RecSetAry_Lcds.Length;
                        PropArray setList = new PropArray();
                        for (int i = 0; i < count; i++)
                        {
                            var recSetDict = new PropDict();
                            var dict = (PropDict)RecSetAry_Lcds.item[i];
                            if (select.Equals(dict.item[0].val))
                            {
                                PropArray recList = new PropArray();
                                RecListAry_Lcds[i] = recList;
                            }
                            else
                            {
                                // Entries of this type are rebuilt with a different key set: name,
                                // JobRecSetDateTimeValue, FileType and FileSize. There is no memo
                                // and no date string.
                                recSetDict.Add<string>("JobRecSetName", dict.Get<string>("JobRecSetName"));
                                recSetDict.Add<int>("JobRecSetDateTimeValue", dict.Get<int>("JobRecSetDateTimeValue"));
                                recSetDict.Add<string>("FileType", dict.Get<string>("FileType"));
                                recSetDict.Add<string>("FileSize", dict.Get<string>("FileSize"));
                                setList.Add(recSetDict);
                            }
                        }
                        RecSetAry_Lcds = new PropArray();
                        RecSetAry_Lcds = setList;
                    }
                    break;
            }

            // The reply is fixed, so a caller cannot tell a removal from an unknown name or an
            // unhandled type. bForce has no effect on it.
            callbackDict = new PropDict();
            callbackDict.Add<bool>("bResult", true);
            callbackDict.Add<int>("nDetail", 0);
            // The callback runs synchronously, after the chosen array has already been swapped for
            // its filtered copy.
            result.Invoke(callbackDict);
        }
    }
}
