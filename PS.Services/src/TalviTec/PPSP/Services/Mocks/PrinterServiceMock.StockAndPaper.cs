/*
 * Keeps stock groups and their stock lists in memory and answers the stock, folder, calibration,
 * tray and paper-size calls of IPrinterService through callbacks, each invoked before the method
 * returns. Groups live in RecSetAry as dictionaries whose first entry is the group name, and the
 * list of group i lives in RecListAry[i], so every method that adds, removes or renames a group
 * must keep that index pairing. Some searches are bounded by RecSetCount and others by
 * RecSetAry.Length, so the two must stay equal. GetStkResourceList seeds a default group and
 * sample stock while RecSetCount is 0, and most list-level methods pick their group by the shared
 * strDistNode name rather than by a parameter. Drive, calibration, tray and paper-size lists are
 * built once on first request and cached, while the save, release, backup and paper-size edit
 * calls only report success.
 */
using System;
using System.Diagnostics;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    public partial class PrinterServiceMock : ServiceBase, IPrinterService
    {
        /*
        ////////////////////////////////////////////////////////////////////
        // Method Name: UTL_StkResourceSetDelete
        // Descriptions: Call the service to delete setting and list
        // Parameters:
        //				select
        //				result - callback method
        // Return: None
        */
        public void StkResourceSetDelete(String select, Action<bool> result)
        {
            // Every group whose first entry equals select is deleted, not just the first, because
            // the loop never breaks. RecSetAry is rebuilt from the kept groups while RecListAry is
            // shifted in place. With no groups at all nothing changes and the callback still gets
            // true.
            if (RecSetAry != null)
            {
                // nSize and i follow the old RecSetAry order throughout, because the new array is
                // only assigned after the loop. nRemoved counts the groups already dropped, so i -
                // nRemoved is where this group's list now sits in the shifted RecListAry.
                int nSize = RecSetAry.Length;
                int nRemoved = 0;
                PropArray newRecSetAry = new PropArray();

                for (int i = 0; i < nSize; i++)
                {
                    PropDict newRecSetDictItem = new PropDict();

                    PropDict recSetDictItem = (PropDict)RecSetAry.item[i];
                    if (select.Equals(recSetDictItem.item[0].val))
                    {
                        // The list slots after this group move down one place, so they stay
                        // aligned with the kept groups copied into a shorter RecSetAry. The freed
                        // last slot gets an empty list.
                        RecSetCount--;
                        PropArray recList = new PropArray();

                        // Example: lists LA, LB1, LB2, LC and select B. At i 1 the shift gives LA,
                        // LB2, LC, empty. At i 2, with nRemoved 1, the shift starts again from
                        // slot 1 and gives LA, LC, empty, empty, which pairs with the rebuilt
                        // groups A and C.
                        for (int k = i - nRemoved; k < RecListAry.Length - 1; k++)
                        {
                            RecListAry[k] = RecListAry[k + 1];
                        }
                        RecListAry[RecListAry.Length - 1] = recList;
                        nRemoved++;


                    }
                    else
                    {
                        // Kept groups are rebuilt from their first four entries by position, so
                        // the name, memo, numeric time and time text must sit in that order, as
                        // the group-creating methods here add them. The third entry must be a
                        // boxed int for the cast to succeed.
                        newRecSetDictItem.Add("PaperSetName", recSetDictItem.item[0].val.ToString());
                        newRecSetDictItem.Add("PaperSetMemo", recSetDictItem.item[1].val.ToString());
                        newRecSetDictItem.Add("PaperSetDateTimeValue", (int)recSetDictItem.item[2].val);
                        newRecSetDictItem.Add("PaperSetDateTime", recSetDictItem.item[3].val.ToString());

                        newRecSetAry.Add(newRecSetDictItem);
                    }

                    
                }

                // The rebuilt array holds only the kept groups in their old order, and RecSetCount
                // was lowered once per removal to match its length.
                RecSetAry = new PropArray();
                RecSetAry = newRecSetAry;
            }

            // The callback gets true whether or not any group matched.
            result.Invoke(true);

        }

        /*
        ////////////////////////////////////////////////////////////////////
        // Method Name: UTL_StkResourceSetReEdit
        // Descriptions: Call the Service to edit setting information
        // Parameters:
        //				strSrc
        //				strDist
        //				strMemo
        //				result - callback method
        // Return: None
        */
        public void StkResourceSetReEdit(String strSrc, String strDist, String strMemo, Action<bool> result)
        {
            // RecSetDict is reset first, so after a call with no matching group it is left empty
            // rather than holding the last group built.
            RecSetDict = new PropDict();
            if (RecSetAry != null)
            {
                int nSize = RecSetAry.Length;

                for (int i = 0; i < nSize; i++)
                {
                    PropDict recSetDictItem = (PropDict)RecSetAry.item[i];
                    // Only the first group named strSrc is replaced. It is replaced in place at
                    // the same index, so its list in RecListAry[i] stays paired with it under the
                    // new name.
                    if (strSrc.Equals(recSetDictItem.item[0].val))
                    {
                        // The replacement gets the four entries in the order that the group delete
                        // reads back by position.
                        RecSetDict.Set("PaperSetName", strDist);

                        RecSetDict.Set("PaperSetMemo", strMemo);

                        int nValue = 0;
                        DateTime dTimeValue = DateTime.Now;

                        // ToFileTime gives a 64-bit count of 100-nanosecond intervals since 1601
                        // UTC. The int cast narrows it to the int form that the group delete later
                        // unboxes with (int); the other methods stamp their times the same way.
                        nValue = (int)dTimeValue.ToFileTime();

                        RecSetDict.Set("PaperSetDateTimeValue", nValue);

                        // Formatting a DateTime with {0} gives its default text in the current
                        // culture, so the stored text depends on the machine's regional settings.
                        String str = String.Format("{0}", dTimeValue);
                        RecSetDict.Set("PaperSetDateTime", str);

                        RecSetAry.Set(i, RecSetDict);
                        break;
                    }

                }
            }
            else
            {
                // With no groups yet, an empty array is created and the callback still reports
                // true, although nothing was renamed.
                RecSetAry = new PropArray();
            }

            result.Invoke(true);
        }

        /// <summary>
        /// Builds the five drive entries once, each holding only a NodeItemName, and returns the
        /// same cached DriveList instance on every call. Any change a caller makes to that list is
        /// therefore seen by later callers.
        /// </summary>
        public void GetDriveList(Action<PropArray> callback)
        {
            if (DriveList == null)
            {
                DriveList = new PropArray();
                for (int i = 0; i < 5; i++)
                {
                    PropDict dict = new PropDict();
                    switch (i)
                    {  
                        case 0:
                            dict.Add("NodeItemName", "c:");
                            break;
                        case 1:
                            dict.Add("NodeItemName", "d:");
                            break;
                        case 2:
                            dict.Add("NodeItemName", "e:");
                            break;
                        case 3:
                            dict.Add("NodeItemName", "x:");
                            break;
                        case 4:
                            dict.Add("NodeItemName", "y:");
                            break;
                        default:
                            dict.Add("NodeItemName", "z:");
                            break;
                    }
                    DriveList.Add(dict);
                }
            }

            callback.Invoke(DriveList);
        }

        /// <summary>
        /// Builds a new list of five subfolder names on every call from sel with its trailing
        /// colons removed. For sel c: the names run from c_SubDirectory_0 to c_SubDirectory_4, and
        /// a deeper sel such as c_SubDirectory_0 gives c_SubDirectory_0_SubDirectory_0 and so on.
        /// </summary>
        public void GetDirList(String sel, Action<PropArray> callback)
        {
            PropArray DirList = new PropArray();
            for (int j = 0; j < 5; j++)
            {
                PropDict dict = new PropDict();
                dict.Add("NodeItemName", String.Format("{0}_SubDirectory_{1}", sel.TrimEnd(':'), j));
                DirList.Add(dict);
            }

            callback.Invoke(DirList);
        }

        /*
        ////////////////////////////////////////////////////////////////////
        // Method Name: UTL_StkResourceSetRestore
        // Descriptions: Call the service to import a group
        // Parameters:
        //				strPath
        //				result - callback method
        // Return: None
        */
        public void StkResourceSetRestore(String strPath, Action<bool> result)
        {
            // The group name is the text after the last backslash of strPath, so D:\backup\GroupA
            // gives GroupA. A path with no backslash is used whole because LastIndexOf returns -1,
            // and a trailing backslash gives an empty name.
            bool nResult = true;
            int n = strPath.LastIndexOf('\\');
            string strSetName = strPath.Substring(n + 1);
            string strSetMemo = "This stock group was restored.";

            // No check is made for an existing group of the same name. Restoring twice adds two
            // groups, and the name lookups elsewhere stop at the first one.
            RecSetDict = new PropDict();
            RecSetDict.Add("PaperSetName", strSetName);
            RecSetDict.Add("PaperSetMemo", strSetMemo);

            int nValue = 0;
            DateTime dTimeValue = DateTime.Now;

            nValue = (int)dTimeValue.ToFileTime();

            RecSetDict.Add("PaperSetDateTimeValue", nValue);

            String str = String.Format("{0}", dTimeValue);
            RecSetDict.Add("PaperSetDateTime", str);

            // A restore made before any GetStkResourceList call creates the array here and raises
            // RecSetCount to 1. The later seeding, which runs only while RecSetCount is 0, is then
            // skipped, so no SYSTEM_DEFAULT group or sample stock appears.
            if (RecSetAry == null)
            {
                RecSetAry = new PropArray();
            }

            // The restored group is appended, RecSetCount is raised and the group gets an empty
            // list in RecListAry at its index.
            RecSetAry.Add(RecSetDict);
            RecSetCount++;

            // nSlot is the new group's index, and RecListAry grows to exactly nSlot + 1 slots when
            // it is missing or too short. Example: with 15 slots and a 16th group, nSlot is 15 and
            // a 16-slot copy replaces the array.
            int nSlot = RecSetAry.Length - 1;
            if (RecListAry == null || RecListAry.Length <= nSlot)
            {
                PropArray[] newRecListAry = new PropArray[nSlot + 1];
                if (RecListAry != null)
                {
                    RecListAry.CopyTo(newRecListAry, 0);
                }
                RecListAry = newRecListAry;
            }
            // When the slot already exists, such as an empty one that a group delete left at the
            // end, it is overwritten with a new empty list, so the restored group always starts
            // with an empty stock list.
            RecListAry[nSlot] = new PropArray();

            result.Invoke(nResult);
        }

        /// <summary>
        /// Reports true through the callback without storing or reading any data.
        /// </summary>
        public void StkResourceSetBackup(String strBackup, String strPath, Action<bool> result)
        {
            bool nResult = true;

            result.Invoke(nResult);
        }

        /*
        ////////////////////////////////////////////////////////////////////
        // Method Name: UTL_StkResourceGetList
        // Descriptions: Call the Service to load stock groups and stock lists
        // Parameters:
        //				iot_id - source group ID
        //				select - source list ID
        //				callback - returns data once done
        // Return: None
        */
        public void GetStkResourceList(uint iot_id, String select, Action<PropArray, bool> callback)
        {
            // The list returned is slot 0 when seeding and otherwise the list of the group named
            // by strDistNode.
            Logger.Debug("creating mock stock resource list data");
            // This new empty array is what the callback gets when no group name matches
            // strDistNode.
            PropArray recListAry = new PropArray();
            // Seeding depends only on RecSetCount being 0, not on the arrays being null. Each part
            // below is created only if it is still missing, so if RecSetAry already exists no
            // default group is added, but RecSetCount still becomes 1.
            if (RecSetCount == 0)
            {
                RecSetCount = 1;

                if (RecSetAry == null)
                {
                    RecSetAry = new PropArray();

                    RecSetDict = new PropDict();
                    RecSetDict.Add("PaperSetName", "SYSTEM_DEFAULT");
                    RecSetDict.Add("PaperSetMemo", "SYSTEM DEFAULT");

                    int nValue = 0;
                    DateTime dTimeValue = DateTime.Now;

                    nValue = (int)dTimeValue.ToFileTime();

                    RecSetDict.Add("PaperSetDateTimeValue", nValue);

                    RecSetDict.Add("PaperSetDateTime", String.Format("{0}", dTimeValue));
                    RecSetAry.Add((PropDict)RecSetDict);

                }

                if (RecListAry == null)
                {
                    // Fifteen empty list slots are made up front, so slot 0 exists for the samples
                    // and later groups have slots to pair with. A restore grows the array past 15
                    // slots when needed.
                    RecListAry = new PropArray[15];

                    for (int i = 0; i < 15; i++)
                    {
                        RecListAry[i] = new PropArray();
                    }
                }

                // Twenty sample stocks go into slot 0, so StockListSample must have at least 20
                // rows and 14 columns (0 to 13), or the indexing throws.
                int nSize = 20;

                for (int j = 0; j < nSize; j++)
                {
                    PropDict stockInfoDict = new PropDict();

                    // Only the three listed engine types get filled entries. For any other
                    // EngineType, each of the 20 entries added is an empty dictionary.
                    if ((EngineType == UPRTStructuresEnum.UPD_ENGINE.EPCH) ||
                        (EngineType == UPRTStructuresEnum.UPD_ENGINE.EPCM) ||
                        (EngineType == UPRTStructuresEnum.UPD_ENGINE.CHM2))
                    {
                        // The format joins the prefix, j and a literal 1, so j 0 gives sample01
                        // and j 12 gives sample121. The comment text follows the same pattern, as
                        // in This is sample01 stock.
                        stockInfoDict.Add("StockName", String.Format("{0}{1}{2}", "sample", j, 1));
                        stockInfoDict.Add("StockComment", String.Format("{0}{1}{2}{3}{4}", "This is sample", j, 1, " stock.", ""));
                        stockInfoDict.Add("PrtRecVersion", "1.1");

                        stockInfoDict.Add("PaperSizeId", StockListSample[j, 0]);
                        stockInfoDict.Add("PaperWidthValue", StockListSample[j, 1]);
                        stockInfoDict.Add("PaperLengthValue", StockListSample[j, 2]);
                        stockInfoDict.Add("PaperOrientation", StockListSample[j, 3]);
                        stockInfoDict.Add("PaperType", StockListSample[j, 4]);
                        stockInfoDict.Add("PaperColor", StockListSample[j, 5]);
                        stockInfoDict.Add("PaperTypeCustom", "");
                        stockInfoDict.Add("PaperCoatType", StockListSample[j, 6]);
                        stockInfoDict.Add("PaperGsmRange", StockListSample[j, 7]);
                        stockInfoDict.Add("PaperColorCustom", "");
                        stockInfoDict.Add("PrePrintUse", StockListSample[j, 8]);
                        stockInfoDict.Add("PaperPinHole", StockListSample[j, 9]);
                        stockInfoDict.Add("TabbedType", StockListSample[j, 10]);
                        stockInfoDict.Add("PaperNum", StockListSample[j, 11]);
                        stockInfoDict.Add("PaperGrain", StockListSample[j, 12]);
                        stockInfoDict.Add("PaperGloss", StockListSample[j, 13]);
                        stockInfoDict.Add("CalibType", 0);
                    }

                    // Entries are appended rather than assigned, so a repeated seeding pass adds
                    // twenty more to whatever slot 0 already holds.
                    RecListAry[0].Add(stockInfoDict);
                }

                // The callback receives the RecListAry[0] object itself, since PropArray is a
                // class, so changes a caller makes to it alter the stored list.
                recListAry = RecListAry[0];

            }
            else
            {
                // Only the first RecSetCount groups are searched, and the first group whose name
                // equals strDistNode wins. Its stored list is handed back by reference.
                for (int i = 0; i < RecSetCount; i++)
                {
                    PropDict recSetDictItem = (PropDict)RecSetAry.item[i];

                    if (strDistNode.Equals(recSetDictItem.item[0].val))
                    {
                        recListAry = RecListAry[i];
                        break;
                    }
                }
            }

            // The second callback argument is always true, even when no group matched and the list
            // is empty.
            callback.Invoke(recListAry, true);
        }

        /// <summary>
        /// Saves one stock entry into the group named by strDistNode. It finds that group and any
        /// existing entry whose first value equals the first value of list, builds a fresh
        /// dictionary from list's named keys, then replaces that entry or appends the new one. The
        /// result always reports success.
        /// </summary>
        public void SetStkResourceList(uint iotid, PropDict list, Action<PropDict> result)
        {
            PropDict retval = new PropDict();
            // bFlag stays true, meaning append, unless an existing entry matches. Because i and j
            // start at 0, when no group matches strDistNode the entry goes into RecListAry[0], the
            // first group's list.
            bool bFlag = true;
            int i = 0;
            int j = 0;

            for (int setIndex = 0; setIndex < RecSetCount; setIndex++)
            {
                PropDict recSetDictItem = (PropDict)RecSetAry.item[setIndex];
                if (strDistNode.Equals(recSetDictItem.item[0].val))
                {
                    i = setIndex;
                    int nSize1 = RecListAry[setIndex].Length;
                    for (int listIndex = 0; listIndex < nSize1; listIndex++)
                    {
                        PropDict recListDictItem = (PropDict)RecListAry[setIndex].item[listIndex];
                        // Matching compares list's first value with each stored entry's first
                        // value. Entries saved here have PaperName first, so an update is
                        // recognised only when list also carries the paper name as its first
                        // entry.
                        if (list.item[0].val.Equals(recListDictItem.item[0].val))
                        {
                            bFlag = false;
                            j = listIndex;
                            break;
                        }
                    }
                    break;
                }
            }

            // PaperName must stay the first entry added, because every list lookup in this class
            // compares item[0].
            retval.Add("PaperName", list.Get<string>("PaperName"));
            // The file name is built from the current group and the paper name, so group
            // SYSTEM_DEFAULT and paper PlainA4 give SYSTEM_DEFAULT_PlainA4.pdr.
            retval.Add("PaperFileName", String.Format("{0}_{1}.pdr", strDistNode, list.Get<string>("PaperName")));
            retval.Add("PaperSizeId", list.Get<int>("PaperSizeId"));
            retval.Add("PaperWidth", list.Get<string>("PaperWidth"));
            retval.Add("PaperLength", list.Get<string>("PaperLength"));
            retval.Add("PaperType", list.Get<int>("PaperType"));
            retval.Add("PaperNum", list.Get<int>("PaperNum"));

            int nValue = 0;
            DateTime dTimeValue = DateTime.Now;

            // Every save stamps the current time, so a replaced entry does not keep its old time.
            nValue = (int)dTimeValue.ToFileTime();
            retval.Add("FileDateTimeValue", nValue);
            retval.Add("FileDateTime", String.Format("{0}", dTimeValue));

            retval.Add("MemoText", list.Get<string>("MemoText"));
            retval.Add("TrayNumber", list.Get<int[]>("TrayNumber"));
            retval.Add("bCheckIcon", list.Get<bool>("bCheckIcon"));
            retval.Add("PaperColor", list.Get<int>("PaperColor"));
            retval.Add("PaperCoat", list.Get<int>("PaperCoat"));
            retval.Add("PaperCoatType", list.Get<int>("PaperCoatType"));
            retval.Add("PaperGsm", list.Get<int>("PaperGsm"));
            retval.Add("CalibType", list.Get<int>("CalibType"));
            retval.Add("CalibName", list.Get<string>("CalibName"));
            retval.Add("PaperPinHole", list.Get<int>("PaperPinHole"));
            retval.Add("PrePrintUse", list.Get<uint>("PrePrintUse"));

            retval.Add("RegistMarkUse", list.Get<int>("RegistMarkUse"));
            retval.Add("RegistMark_HorSize1", list.Get<int>("RegistMark_HorSize1"));
            retval.Add("RegistMark_HorSize2", list.Get<int>("RegistMark_HorSize2"));
            retval.Add("RegistMark_VerSize1", list.Get<int>("RegistMark_VerSize1"));
            retval.Add("RegistMark_VerSize2", list.Get<int>("RegistMark_VerSize2"));
            retval.Add("RegistMark_HorPos1", list.Get<int>("RegistMark_HorPos1"));
            retval.Add("RegistMark_HorPos2", list.Get<int>("RegistMark_HorPos2"));
            retval.Add("RegistMark_VerPos1", list.Get<int>("RegistMark_VerPos1"));
            retval.Add("RegistMark_VerPos2", list.Get<int>("RegistMark_VerPos2"));
            retval.Add("RegistMark_SameSide1", list.Get<int>("RegistMark_SameSide1"));

            retval.Add("TomboMarkUse", list.Get<int>("TomboMarkUse"));
            retval.Add("TomboMark_HorPos1", list.Get<int>("TomboMark_HorPos1"));
            retval.Add("TomboMark_HorPos2", list.Get<int>("TomboMark_HorPos2"));
            retval.Add("TomboMark_VerPos1", list.Get<int>("TomboMark_VerPos1"));
            retval.Add("TomboMark_VerPos2", list.Get<int>("TomboMark_VerPos2"));
            retval.Add("TomboMark_SameSide1", list.Get<int>("TomboMark_SameSide1"));

            retval.Add("VerifyCodeUse", list.Get<int>("VerifyCodeUse"));
            retval.Add("VerifyCode_HorPos1", list.Get<int>("VerifyCode_HorPos1"));
            retval.Add("VerifyCode_HorPos2", list.Get<int>("VerifyCode_HorPos2"));
            retval.Add("VerifyCode_VerPos1", list.Get<int>("VerifyCode_VerPos1"));
            retval.Add("VerifyCode_VerPos2", list.Get<int>("VerifyCode_VerPos2"));
            retval.Add("VerifyCode_SameSide1", list.Get<int>("VerifyCode_SameSide1"));

            retval.Add("PageNumberUse", list.Get<int>("PageNumberUse"));
            retval.Add("PageNumber_HorPos1", list.Get<int>("PageNumber_HorPos1"));
            retval.Add("PageNumber_HorPos2", list.Get<int>("PageNumber_HorPos2"));
            retval.Add("PageNumber_VerPos1", list.Get<int>("PageNumber_VerPos1"));
            retval.Add("PageNumber_VerPos2", list.Get<int>("PageNumber_VerPos2"));
            retval.Add("PageNumber_SameSide1", list.Get<int>("PageNumber_SameSide1"));

            // Replacing at j keeps the entry's position in the list, while appending puts a new
            // entry at the end.
            if (bFlag)
            {
                RecListAry[i].Add(retval);
            }
            else
            {
                RecListAry[i].Set(j, retval);
            }

            // The result reports bResult true and nDetail 0 whatever happened above.
            PropDict saveStockResourceSetResult = new PropDict();
            saveStockResourceSetResult.Add("bResult", (bool)true);
            saveStockResourceSetResult.Add("nDetail", 0);
            result.Invoke(saveStockResourceSetResult);
        }

        /*
        ////////////////////////////////////////////////////////////////////
        // Method Name: StkResourceListCopy
        // Descriptions:  Call the Service to copy a sheet list
        // Parameters:
        //				strSrcSet -source group name
        //				strlistSrc -source sheet name
        //				strDistSet - target group name
        //				strlistDist - target new sheet name
        //				result - callback method
        // Return: None
        */
        public void StkResourceListCopy(String strSrcSet, String strSrcList, String strDistSet, String strDistList, Action<bool> result)
        {
            // All three lookups go by first-entry name: the source group, then the source entry
            // within it, then the target group. If any of them is missing, nothing is added and
            // the callback still gets true.
            if (RecSetAry != null)
            {
                int nSize = RecSetAry.Length;

                for (int i = 0; i < nSize; i++)
                {
                    PropDict recSetDictItem = (PropDict)RecSetAry.item[i];
                    if (strSrcSet.Equals(recSetDictItem.item[0].val))
                    {
                        // nSize1 is read before the scan, so when the source and target groups are
                        // the same, the appended copy is not reached by this loop.
                        int nSize1 = RecListAry[i].Length;

                        // The entry loop does not stop after a copy, so every source entry named
                        // strSrcList is copied, each one under strDistList.
                        for (int j = 0; j < nSize1; j++)
                        {
                            PropDict recListDictItem = (PropDict)RecListAry[i].item[j];
                            if (strSrcList.Equals(recListDictItem.item[0].val))
                            {
                                // Only the first group named strDistSet receives the copy. nSize
                                // is the group count read before the outer loop.
                                for (int k = 0; k < nSize; k++)
                                {
                                    PropDict recSetDictItemTmp = (PropDict)RecSetAry.item[k];
                                    if (strDistSet.Equals(recSetDictItemTmp.item[0].val))
                                    {
                                        PropDict recListDict = new PropDict();

                                        // The copy takes the new name but keeps the source's
                                        // PaperFileName, whereas SetStkResourceList builds that
                                        // file name from the group and paper name.
                                        recListDict.Add("PaperName", strDistList);
                                        recListDict.Add("PaperFileName", recListDictItem.Get<string>("PaperFileName"));
                                        recListDict.Add("PaperSizeId", recListDictItem.Get<int>("PaperSizeId"));
                                        recListDict.Add("PaperWidth", recListDictItem.Get<string>("PaperWidth"));
                                        recListDict.Add("PaperLength", recListDictItem.Get<string>("PaperLength"));
                                        recListDict.Add("PaperType", recListDictItem.Get<int>("PaperType"));
                                        recListDict.Add("PaperNum", recListDictItem.Get<int>("PaperNum"));

                                        int nValue = 0;
                                        DateTime dTimeValue = DateTime.Now;

                                        // The copy is stamped with the current time rather than
                                        // the source's time.
                                        nValue = (int)dTimeValue.ToFileTime();
                                        recListDict.Add("FileDateTimeValue", nValue);

                                        recListDict.Add("FileDateTime", String.Format("{0}", dTimeValue));

                                        recListDict.Add("MemoText", recListDictItem.Get<string>("MemoText"));
                                        recListDict.Add("TrayNumber", recListDictItem.Get<int[]>("TrayNumber"));
                                        recListDict.Add("bCheckIcon", recListDictItem.Get<bool>("bCheckIcon"));
                                        recListDict.Add("PaperColor", recListDictItem.Get<int>("PaperColor"));
                                        recListDict.Add("PaperCoat", recListDictItem.Get<int>("PaperCoat"));
                                        recListDict.Add("PaperCoatType", recListDictItem.Get<int>("PaperCoatType"));
                                        recListDict.Add("PaperGsm", recListDictItem.Get<int>("PaperGsm"));
                                        recListDict.Add("CalibType", recListDictItem.Get<int>("CalibType"));
                                        recListDict.Add("CalibName", recListDictItem.Get<string>("CalibName"));
                                        recListDict.Add("PaperPinHole", recListDictItem.Get<int>("PaperPinHole"));
                                        recListDict.Add("PrePrintUse", recListDictItem.Get<uint>("PrePrintUse"));

                                        recListDict.Add("RegistMarkUse", recListDictItem.Get<int>("RegistMarkUse"));
                                        recListDict.Add("RegistMark_HorSize1", recListDictItem.Get<int>("RegistMark_HorSize1"));
                                        recListDict.Add("RegistMark_HorSize2", recListDictItem.Get<int>("RegistMark_HorSize2"));
                                        recListDict.Add("RegistMark_VerSize1", recListDictItem.Get<int>("RegistMark_VerSize1"));
                                        recListDict.Add("RegistMark_VerSize2", recListDictItem.Get<int>("RegistMark_VerSize2"));
                                        recListDict.Add("RegistMark_HorPos1", recListDictItem.Get<int>("RegistMark_HorPos1"));
                                        recListDict.Add("RegistMark_HorPos2", recListDictItem.Get<int>("RegistMark_HorPos2"));
                                        recListDict.Add("RegistMark_VerPos1", recListDictItem.Get<int>("RegistMark_VerPos1"));
                                        recListDict.Add("RegistMark_VerPos2", recListDictItem.Get<int>("RegistMark_VerPos2"));
                                        recListDict.Add("RegistMark_SameSide1", recListDictItem.Get<int>("RegistMark_SameSide1"));

                                        recListDict.Add("TomboMarkUse", recListDictItem.Get<int>("TomboMarkUse"));
                                        recListDict.Add("TomboMark_HorPos1", recListDictItem.Get<int>("TomboMark_HorPos1"));
                                        recListDict.Add("TomboMark_HorPos2", recListDictItem.Get<int>("TomboMark_HorPos2"));
                                        recListDict.Add("TomboMark_VerPos1", recListDictItem.Get<int>("TomboMark_VerPos1"));
                                        recListDict.Add("TomboMark_VerPos2", recListDictItem.Get<int>("TomboMark_VerPos2"));
                                        recListDict.Add("TomboMark_SameSide1", recListDictItem.Get<int>("TomboMark_SameSide1"));

                                        recListDict.Add("VerifyCodeUse", recListDictItem.Get<int>("VerifyCodeUse"));
                                        recListDict.Add("VerifyCode_HorPos1", recListDictItem.Get<int>("VerifyCode_HorPos1"));
                                        recListDict.Add("VerifyCode_HorPos2", recListDictItem.Get<int>("VerifyCode_HorPos2"));
                                        recListDict.Add("VerifyCode_VerPos1", recListDictItem.Get<int>("VerifyCode_VerPos1"));
                                        recListDict.Add("VerifyCode_VerPos2", recListDictItem.Get<int>("VerifyCode_VerPos2"));
                                        recListDict.Add("VerifyCode_SameSide1", recListDictItem.Get<int>("VerifyCode_SameSide1"));

                                        recListDict.Add("PageNumberUse", recListDictItem.Get<int>("PageNumberUse"));
                                        recListDict.Add("PageNumber_HorPos1", recListDictItem.Get<int>("PageNumber_HorPos1"));
                                        recListDict.Add("PageNumber_HorPos2", recListDictItem.Get<int>("PageNumber_HorPos2"));
                                        recListDict.Add("PageNumber_VerPos1", recListDictItem.Get<int>("PageNumber_VerPos1"));
                                        recListDict.Add("PageNumber_VerPos2", recListDictItem.Get<int>("PageNumber_VerPos2"));
                                        recListDict.Add("PageNumber_SameSide1", recListDictItem.Get<int>("PageNumber_SameSide1"));


                                        // The new entry goes at the end of the target group's
                                        // list, and nothing prevents a duplicate name there.
                                        RecListAry[k].Add(recListDict);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            result.Invoke(true);

        }

        /*
        ////////////////////////////////////////////////////////////////////
        // Method Name: UTL_StkResourceListDelete
        // Descriptions: Call the Service to delete a sheet list
        // Parameters:
        //				select
        //				result - callback method
        // Return: None
        */
        public void StkResourceListDelete(String select, Action<bool> result)
        {
            // The group is chosen by strDistNode, not by a parameter. Within that group every
            // entry whose first value equals select is dropped, and the list is rebuilt from the
            // rest.
            if (RecSetAry != null)
            {
                int nSize = RecSetAry.Length;
                PropArray newRecListAry;

                for (int i = 0; i < nSize; i++)
                {
                    PropDict recSetDictItem = (PropDict)RecSetAry.item[i];
                    if (strDistNode.Equals(recSetDictItem.item[0].val))
                    {
                        int nSize1 = RecListAry[i].Length;
                        // The new array replaces the group's list only after the scan, so the
                        // indices read during the loop refer to the old list.
                        newRecListAry = new PropArray();

                        for (int j = 0; j < nSize1; j++)
                        {
                            PropDict newRecListAryItemDict = new PropDict();
                            PropDict recListDictItem = (PropDict)RecListAry[i].item[j];
                            if (select.Equals(recListDictItem.item[0].val))
                            {

                                // PaperList drops once per removed entry, so duplicate names lower
                                // it more than once.
                                PaperList--;
                            }
                            else
                            {
                                // Kept entries are added in their original order.
                                newRecListAryItemDict = recListDictItem;
                                newRecListAry.Add(newRecListAryItemDict);
                            }
                        }
                        RecListAry[i] = newRecListAry;
                        // Only the first group named strDistNode is processed; groups after it are
                        // untouched even if they share the name.
                        break;
                    }
                }
            }

            // The callback gets true even when no group or entry matched.
            result.Invoke(true);

        }

        /*
        ////////////////////////////////////////////////////////////////////
        // Method Name: UTL_StkResourceGetSelectSetting
        // Descriptions: Call the Service to look up a sheet in a group
        // Parameters:
        //				select
        //				callback - returns the sheet info in a callback fn
        // Return: None
        */
        public void GetSelectStkResourceList(String select, Action<PropDict> callback)
        {
            // An empty new dictionary is the answer when neither the group named strDistNode nor
            // an entry named select is found.
            PropDict recListDict = new PropDict();

            // The search stops at the first group named strDistNode and at the first entry in it
            // named select. Only the first RecSetCount groups are searched.
            for (int i = 0; i < RecSetCount; i++)
            {
                PropDict recSetDictItem = (PropDict)RecSetAry.item[i];

                if (strDistNode.Equals(recSetDictItem.item[0].val))
                {
                    for (int j = 0; j < RecListAry[i].Length; j++)
                    {
                        PropDict recListDictItem = (PropDict)RecListAry[i].item[j];

                        if (select.Equals(recListDictItem.item[0].val))
                        {
                            recListDict = RecListAry[i].Get<PropDict>(j);

                            break;
                        }
                    }
                    break;
                }
            }

            callback.Invoke(recListDict);
        }

        /*
        ////////////////////////////////////////////////////////////////////
        // Method Name: GetCalibrationList
        // Descriptions: Call the Service to get a list of calibration files
        // Parameters:
        //				iotid
        //				callback - returns list in a callback fn
        // Return: None
        */
        public void GetCalibrationList(uint iotid, Action<PropArray> callback)
        {
            // Five entries are made once and cached, with FileType 0 to 4 and FileName
            // Calibration_1 to Calibration_5, so j 0 gives type 0 and Calibration_1. Later calls
            // return the same array.
            if (CalibAry == null)
            {

                CalibAry = new PropArray();
                for (int j = 0; j < 5; j++)
                {
                    PropDict dict = new PropDict();
                    dict.Add("FileType", j);
                    dict.Add("FileName", String.Format("Calibration_{0}", j + 1));
                    CalibAry.Add(dict);
                }
            }

            callback.Invoke(CalibAry);
        }

        /*
        ////////////////////////////////////////////////////////////////////
        // Method Name: GetTrayInfoList
        // Descriptions: Call the Service to retrieve tray information
        // Parameters:
        //				iotid
        //				callback - returns list in a callback fn
        // Return: None
        */
        public void GetTrayInfoList(uint iotid, Action<PropArray> callback)
        {
            // Six trays are built once and cached. Later calls return the same TrayAry, and
            // neither SetTrayInfoList nor ReleaseTrayInfo changes it.
            if (TrayAry == null)
            {

                TrayAry = new PropArray();
                for (int j = 0; j < 6; j++)
                {
                    PropDict dict = new PropDict();
                    dict.Add("TrayActive", (uint)1);
                    // TrayNo and TrayFixed run from 1 to 6. The paper name uses j + 1 but the
                    // stock name uses j, so j 0 gives #Tray1 and PAPER_RESOURCE_TEST0.
                    dict.Add("TrayNo", (uint)(j + 1));
                    dict.Add("TrayFixed", (uint)(j + 1));
                    dict.Add("PaperName", String.Format("#Tray{0}", j + 1));
                    dict.Add("TrayStockName", String.Format("PAPER_RESOURCE_TEST{0}", j));
                    // j % 26 stays below 26, and with j under 6 only the first six ChangePaperID
                    // values are read, so that table must hold at least six entries.
                    dict.Add("PaperSizeId", ChangePaperID[j % 26]);
                    // A remainder of 0 is mapped to 13, so tray 1 (j 0) gets colour 13 and the
                    // other trays get 1 to 5.
                    int nTemp = (j % 13); if (nTemp == 0) { nTemp = 13; }
                    dict.Add("TrayColorF", (uint)(nTemp));
                    // With j from 0 to 5, TrayTypeF runs 1 to 6, TrayHole and TrayCoatF cycle 0,
                    // 1, 2, TrayWeight runs 0 to 5 and TrayGrain alternates 0, 1.
                    dict.Add("TrayTypeF", (uint)((j + 1) % 8));
                    dict.Add("PaperTypeCustom", String.Format("{0}", "-"));
                    dict.Add("TraySequence", (uint)0);
                    dict.Add("TrayHole", (uint)(j % 3));
                    dict.Add("TrayWeight", (uint)(j % 10));
                    dict.Add("TrayCoatF", (uint)(j % 3));
                    dict.Add("TrayGrain", (uint)(j % 2));

                    TrayAry.Add(dict);
                }
            }

            callback.Invoke(TrayAry);
        }

        /*
        ////////////////////////////////////////////////////////////////////
        // Method Name: SetTrayInfoList
        // Descriptions: Call the Service to save tray info
        // Parameters:
        //				iotid
        //				list - tray info
        //				stock - stock info
        //				result - callback fn
        // Return: None
        */
        public void SetTrayInfoList(uint iotid, PropArray list, PropDict stock, Action<PropDict> result)
        {
            // The callback always gets bResult true and nDetail 0. TrayAry is left as it was, so
            // GetTrayInfoList keeps returning the original trays.
            PropDict retVal = new PropDict();
            retVal.Add("bResult", true);
            retVal.Add("nDetail", 0);
            result.Invoke(retVal);
        }

        /*
        ////////////////////////////////////////////////////////////////////
        // Method Name: ReleaseTrayInfo
        // Descriptions: Call the Service to release a tray
        // Parameters:
        //				iotid
        //				trayid
        //				callback - returns true or false in a callback fn
        // Return: None
        */
        public void ReleaseTrayInfo(uint iotid, uint trayid, Action<PropDict> result)
        {
            // No tray entry is changed, and every call reports bResult true and nDetail 0.
            PropDict retVal = new PropDict();
            retVal.Add("bResult", true);
            retVal.Add("nDetail", 0);
            result.Invoke(retVal);
        }

        /*
        ////////////////////////////////////////////////////////////////////
        // Method Name: GetPaperSizeInfoList
        // Descriptins: Call the Service to retrieve the list of paper sizes
        // Parameters:
        //				iotid
        //				callback - returns list in a callback fn
        // Return: None
        */
        public void GetPaperSizeInfoList(uint iotid, Action<PropArray> callback)
        {
            // The list is built once from PaperSizeNameSample and then cached. Each name also
            // fills DisplayName, PaperSizeComment and BaseName, and PaperSizeListSample must have
            // a row per name with at least five columns.
            if (PaperSizeAry == null)
            {
                PaperSizeAry = new PropArray();
                for (int k = 0; k < PaperSizeNameSample.Length; k++)
                {
                    PropDict dict = new PropDict();
                    dict.Add("PaperSizeName", PaperSizeNameSample[k]);
                    dict.Add("DisplayName", PaperSizeNameSample[k]);
                    dict.Add("PaperSizeComment", PaperSizeNameSample[k]);

                    // Every entry gets the same fixed count of seconds, stored as a uint. The
                    // count is also turned into text by adding it as seconds to the Unix epoch
                    // built in local time, then formatting the result in the current culture.
                    UInt32 nValue = 1318586400;
                    dict.Add("nPaperSizeDateTime", (uint)nValue);
                    System.DateTime unixEpoch = new System.DateTime(1970, 1, 1,
                        0, 0, 0, System.DateTimeKind.Local);
                    System.DateTime t_convert;
                    t_convert = new System.DateTime();
                    t_convert = unixEpoch.AddSeconds(nValue);
                    dict.Add("PaperSizeDateTime", t_convert.ToString());

                    dict.Add("nPaperSizeWidth", PaperSizeListSample[k, 0]);
                    dict.Add("nPaperSizeHeight", PaperSizeListSample[k, 1]);
                    dict.Add("bPaperSizeVisible", true);
                    dict.Add("nPaperSizeType", PaperSizeListSample[k, 2]);
                    dict.Add("Direction", PaperSizeListSample[k, 3]);
                    dict.Add("PaperSizeValue", PaperSizeListSample[k, 4]);

                    dict.Add("BaseName", PaperSizeNameSample[k]);

                    PaperSizeAry.Add(dict);
                }
            }
            // Every call hands back the same cached PaperSizeAry instance.
            callback.Invoke(PaperSizeAry);
        }

        /// <summary>
        /// Delegates to GetPaperSizeInfoList and passes its cached array on with ServiceResult.OK,
        /// since that method has no failure path.
        /// </summary>
        public void GetPaperSizeInfoListEx(uint iotid, Action<ServiceResult, PropArray> callback)
        {
            GetPaperSizeInfoList(iotid, (PropArray array) =>
            {
                callback(ServiceResult.OK, array);
            });
        }

        /*
        ////////////////////////////////////////////////////////////////////
        // Method Name: SetPaperSizeList
        // Descriptions: Call the Service to save a paper size
        // Parameters:
        //				iotid
        //				list - paper info
        //				bForce - true = bypass resource checks, false = save normally
        //				result - callback fn
        // Return: None
        */
        public void SetPaperSizeList(uint iotid, PropDict list, bool bForce, Action<PropDict> result)
        {
            // The callback always gets bResult true and nDetail 0. PaperSizeAry is left as it was,
            // so a saved size does not appear in later GetPaperSizeInfoList results.
            PropDict savePaperSizeSetResult = new PropDict();
            savePaperSizeSetResult.Add("bResult", (bool)true);
            savePaperSizeSetResult.Add("nDetail", 0);

            result.Invoke(savePaperSizeSetResult);
        }

        /*
        ////////////////////////////////////////////////////////////////////
        // Method Name: SetMultiPaperSizeList
        // Descriptions: Call the Service to save a paper size
        // Parameters:
        //				iotid
        //				lists - paper info
        //				bForce - true = bypass resource checks, false = save normally
        //				result - callback fn
        */
        public void SetMultiPaperSizeList(uint iotid, PropDict lists, bool bForce, Action<PropDict> result)
        {
            // As with SetPaperSizeList, PaperSizeAry is left as it was and success is always
            // reported.
            PropDict savePaperSizeSetResult = new PropDict();
            savePaperSizeSetResult.Add("bResult", (bool)true);
            savePaperSizeSetResult.Add("nDetail", 0);

            result.Invoke(savePaperSizeSetResult);
        }

        /*
        ////////////////////////////////////////////////////////////////////
        // Method Name: EditPaperSizeList
        // Descriptions: Call the Service to edit a paper size
        // Parameters:
        //				iotid
        //				list_src - the source paper size
        //				list_dist - the target paper size
        //				bForce - true = bypass resource checks, false = save normally
        //				result - callback fn
        // Return: None
        */
        public void EditPaperSizeList(uint iotid, PropDict list_src, PropDict list_dist, bool bForce, Action<PropDict> result)
        {
            // PaperSizeAry is left as it was, so GetPaperSizeInfoList still returns the old entry,
            // and success is always reported.
            PropDict editPaperSizeSetResult = new PropDict();
            editPaperSizeSetResult.Add("bResult", (bool)true);
            editPaperSizeSetResult.Add("nDetail", 0);

            result.Invoke(editPaperSizeSetResult);
        }

        /*
        ////////////////////////////////////////////////////////////////////
        // Method Name: PaperSizeListDelete
        // Descriptions: Call the Service to delete a paper size
        // Parameters:
        //				iotid
        //				select - paper size to delete
        //				bForce - true = bypass resource checks, false = save normally
        //				result - callback fn
        // Return: None
        */
        public void PaperSizeListDelete(uint iotid, String select, bool bForce, Action<PropDict> result)
        {
            // The size named by select stays in PaperSizeAry, and success is reported whatever
            // bForce is.
            PropDict deletePaperSizeSetResult = new PropDict();
            deletePaperSizeSetResult.Add("bResult", (bool)true);
            deletePaperSizeSetResult.Add("nDetail", 0);

            result.Invoke(deletePaperSizeSetResult);
        }

        /*
        ////////////////////////////////////////////////////////////////////
        // Method Name: PaperSizeListMultiDelete
        // Descriptions: Call the Service to delete multiple paper sizes
        // Parameters:
        //				iotid
        //				selects - array of paper size names to delete
        //				bForce - true = bypass resource checks, false = save normally
        //				result - callback fn
        // Return: None
        */
        public void PaperSizeListMultiDelete(uint iotid, PropDict selects, bool bForce, Action<PropDict> result)
        {
            // Every size named in selects stays in PaperSizeAry, and success is always reported.
            PropDict deletePaperSizeSetResult = new PropDict();
            deletePaperSizeSetResult.Add("bResult", (bool)true);
            deletePaperSizeSetResult.Add("nDetail", 0);

            result.Invoke(deletePaperSizeSetResult);
        }

        /*
        ////////////////////////////////////////////////////////////////////
        // Method Name: PaperSizeListCopy
        // Descriptions: Call the Service to copy/save paper size
        // Parameters:
        //				iotid
        //				strSrcList - source paper size
        //				strDistList - target paper size
        //				bForce - true = bypass resource checks, false = save normally
        //				result - callback fn
        // Return: None
        */
        public void PaperSizeListCopy(uint iotid, String strSrcList, String strDistList, bool bForce, Action<PropDict> result)
        {
            // No entry named strDistList is added to PaperSizeAry, and success is always reported.
            PropDict copyPaperSizeSetResult = new PropDict();
            copyPaperSizeSetResult.Add("bResult", (bool)true);
            copyPaperSizeSetResult.Add("nDetail", 0);

            result.Invoke(copyPaperSizeSetResult);
        }
    }
}
