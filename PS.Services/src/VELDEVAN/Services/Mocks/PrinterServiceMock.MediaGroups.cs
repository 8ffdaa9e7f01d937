/*
 * Simulates the printer's media-group and media-list service with in-memory data, and answers most
 * requests through the caller's callback. The group list (RecSetAry) and the media lists
 * (RecListAry, where slot i belongs to group i) are class state. GetStkResourceSetList or
 * GetStkResourceList builds them lazily, and the copy, delete, re-edit and restore methods then
 * change them in place. Groups are read by position: item[0] is taken as the name and item[1] as
 * the memo, which is the order these methods fill an entry in when it has a memo. RecSetCount
 * limits the search in SelectStkResourceSet. The list builders set it and delete lowers it, but
 * copy and restore append groups without raising it or adding a media list.
 */
using System;
using System.Collections.Generic;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Mocks
{
    public partial class PrinterServiceMock : ServiceBase, IPrinterService
    {
        #region Payload Methods

        #region *** Media Group メソッド ***

        #region 	GetStkResourceSetList()	 ***** Media Group Listを取得

        /// <summary>
        /// Builds the group list and the media lists only on the first call, while RecSetAry is
        /// null. Later calls keep whatever copy, delete, re-edit and restore have done, and only
        /// resync RecSetCount. If GetStkResourceList ran first, RecSetAry already exists, so this
        /// method takes the else branch and the 15-slot RecListAry from that method is kept.
        /// </summary>
        public void GetStkResourceSetList(Action<PropArray> callback)
        {
            Logger.Debug("creating mock media resource set data");

            // Declared outside the group loop on purpose. After the loop it still holds the last
            // group's time value, and the media FileDateTime string below reuses it.
            int nSetDateTime=0;
            if (RecSetAry == null)
            {
                // IotType 1 gets 25 groups (SYSTEM_DEFAULT plus STK_RECSET1 through STK_RECSET24).
                // Any other type gets only SYSTEM_DEFAULT.
                if (IotType == 1)
                {
                    RecSetCount = 25;//The structure is common to all models.Notify SetRecSetArrayFromOneSetInfo to Model side by Count=1
                }
                else
                {
                    RecSetCount = 1;//The structure is common to all models.Notify SetRecSetArrayFromOneSetInfo to Model side by Count=1
                }
                RecSetAry = new PropArray();

                for (int nSetIndex = 0; nSetIndex < RecSetCount; nSetIndex++)
                {
    /* Media Group 1個分 */
                    RecSetDict = new PropDict();
                    // Index 0 is always SYSTEM_DEFAULT. The second loop relies on that name to
                    // choose how many media to create.
                    if (nSetIndex == 0)
                    {
                        RecSetDict.Add("PaperSetName", "SYSTEM_DEFAULT");
                        RecSetDict.Add("PaperSetMemo", "This Media Group is system default.");
                    }
                    else
                    {
                        RecSetDict.Add("PaperSetName", string.Format("STK_RECSET{0}", nSetIndex));
                        RecSetDict.Add("PaperSetMemo", string.Format("This Media Group is created for Media Group{0}.",
                            nSetIndex));
                    }
                    // Group times step by 1000 seconds from a fixed base. For example, index 2
                    // gives 1318586400 + 2000 = 1318588400.
                    nSetDateTime = 1318586400 + (nSetIndex * 1000);
                    RecSetDict.Add("PaperSetDateTimeValue", nSetDateTime);
                    // The base is local midnight, not UTC. The string is therefore the raw second
                    // count added to a local 1970 date, with no time-zone conversion, and it is
                    // formatted in the current culture.
                    DateTime dtBase = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local);
                    DateTime dtConv;
                    dtConv= new DateTime();
                    dtConv = dtBase.AddSeconds(nSetDateTime);
                    RecSetDict.Add("PaperSetDateTime", dtConv.ToString());

                    // Names, memos and both time fields are added in this order. Select, Copy,
                    // Delete and ReEdit read name and memo back as item[0] and item[1], and Delete
                    // also reads item[2] and item[3].
                    RecSetAry.Add(RecSetDict);
                }// end of "for( nSetIndex...)"

                // There are 128 slots, one per possible group index, and only the first
                // RecSetCount slots get media here. Delete shifts these slots to keep them
                // aligned, so a slot's position is its only link to its group.
                RecListAry = new PropArray[128];
                for (int nListAryIndex = 0; nListAryIndex < 128; nListAryIndex++)
                {
                    RecListAry[nListAryIndex] = new PropArray();
                }

                /* Media 1組分 */

                int nPaperList;

                nPaperList=15;
                // Here nSetCount equals RecSetCount, because RecSetAry was just built.
                int nSetCount = RecSetAry.Length;
                for (int nSetIndex = 0; nSetIndex < nSetCount; nSetIndex++)
                {
                    PropDict RecSetDictAry = (PropDict)RecSetAry.item[nSetIndex];
                    // The PaperList member sets the default group's media count, so SYSTEM_DEFAULT
                    // can be longer or shorter than the other groups, which always get 15.
                    if(RecSetDictAry.item[0].val.Equals("SYSTEM_DEFAULT")){
                        nPaperList = this.PaperList;
                    }else{
                        nPaperList = 15;
                    }

                    for (int nListIndex = 0; nListIndex < nPaperList; nListIndex++)
                    {

                        PropDict RecListDict = new PropDict();
                        if (IotType == 1)
                        {
                            // Names combine group and index. For example, group STK_RECSET3 with
                            // index 14 gives "STK_RECSET3_TEST14".
                            RecListDict.Add("PaperName", string.Format("{0}_TEST{1}", RecSetDictAry.item[0].val,nListIndex));//PaperName,0
                            RecListDict.Add("PaperSizeId", 0);//PaperSizeId,7
                            RecListDict.Add("PaperWidth", "9000");//PaperWidth,8
                            RecListDict.Add("PaperLength", "6600");//PaperLength,9
                            
                            // PaperType cycles through 1..7 and then 0. Index 0 gives 1, index 6
                            // gives 7 and index 7 gives 0.
                            RecListDict.Add("PaperType", (nListIndex + 1) % 8);//PaperType,12
                            RecListDict.Add("PaperNum", nListIndex);

                            RecListDict.Add("MemoText", string.Format("This is {0}_TEST{1} resource.", RecSetDictAry.item[0].val,nListIndex));
                            //MemoText,16							/* メディアリソース情報に付けるコメント最大：63bytes */
                            if (nListIndex % 2 == 0){
                                RecListDict.Add("PrePrintUse", (uint)1);
                                RecListDict.Add("RegistMarkUse", 1);
                                RecListDict.Add("RegistMark_HorSize1", 119);
                                RecListDict.Add("RegistMark_HorSize2", 236);
                                RecListDict.Add("RegistMark_VerSize1", 48);
                                RecListDict.Add("RegistMark_VerSize2", 236);
                                RecListDict.Add("RegistMark_HorPos1", 355);
                                RecListDict.Add("RegistMark_HorPos2", 8526);
                                RecListDict.Add("RegistMark_VerPos1", 0);
                                RecListDict.Add("RegistMark_VerPos2", 0);
                                RecListDict.Add("RegistMark_SameSide1", 0);


                                RecListDict.Add("TomboMarkUse", 0);
                                RecListDict.Add("TomboMark_HorPos1", 355);
                                RecListDict.Add("TomboMark_HorPos2", 8526);
                                RecListDict.Add("TomboMark_VerPos1", 1200);
                                RecListDict.Add("TomboMark_VerPos2", 1200);
                                RecListDict.Add("TomboMark_SameSide1", 0);
                                RecListDict.Add("VerifyCodeUse", 0);
                                RecListDict.Add("VerifyCode_HorPos1", 355);
                                RecListDict.Add("VerifyCode_HorPos2", 8526);
                                RecListDict.Add("VerifyCode_VerPos1", 600);
                                RecListDict.Add("VerifyCode_VerPos2", 600);
                                RecListDict.Add("VerifyCode_SameSide1", 0);


                                RecListDict.Add("PageNumberUse", 0);
                                RecListDict.Add("PageNumber_HorPos1", 355);
                                RecListDict.Add("PageNumber_HorPos2", 8526);
                                RecListDict.Add("PageNumber_VerPos1", 600);
                                RecListDict.Add("PageNumber_VerPos2", 600);
                                RecListDict.Add("PageNumber_SameSide1", 0);

                            }else{

                                RecListDict.Add("PrePrintUse", (uint)0);
                                RecListDict.Add("RegistMarkUse", 1);
                                RecListDict.Add("RegistMark_HorSize1", 236);
                                RecListDict.Add("RegistMark_HorSize2", 236);
                                RecListDict.Add("RegistMark_VerSize1", 48);
                                RecListDict.Add("RegistMark_VerSize2", 48);
                                RecListDict.Add("RegistMark_HorPos1", 400);
                                RecListDict.Add("RegistMark_HorPos2", 8364);
                                RecListDict.Add("RegistMark_VerPos1", 0);//VerPos1		値256 ⇒ 25.4mmが上端マージンになります
                                RecListDict.Add("RegistMark_VerPos2", 0);//VerPos2		値256 ⇒ 25.4mmが上端マージンになります
                                RecListDict.Add("RegistMark_SameSide1", 1);
                                RecListDict.Add("TomboMarkUse", 1);
                                RecListDict.Add("TomboMark_HorPos1", 400);
                                RecListDict.Add("TomboMark_HorPos2", 8481);
                                RecListDict.Add("TomboMark_VerPos1", 600);
                                RecListDict.Add("TomboMark_VerPos2", 600);
                                RecListDict.Add("TomboMark_SameSide1", 1);
                                RecListDict.Add("VerifyCodeUse", 1);
                                RecListDict.Add("VerifyCode_HorPos1", 400);
                                RecListDict.Add("VerifyCode_HorPos2", 8481);
                                RecListDict.Add("VerifyCode_VerPos1", 708);
                                RecListDict.Add("VerifyCode_VerPos2", 708);
                                RecListDict.Add("VerifyCode_SameSide1", 1);


                                RecListDict.Add("PageNumberUse", 1);
                                RecListDict.Add("PageNumber_HorPos1", 400);
                                RecListDict.Add("PageNumber_HorPos2", 8481);
                                RecListDict.Add("PageNumber_VerPos1", 1800);
                                RecListDict.Add("PageNumber_VerPos2", 1800);
                                RecListDict.Add("PageNumber_SameSide1", 1);

                            }// end of "if ( nListIndex % 2 == 0 ) ~ else"
                        }else {
                            // There are eight tray slots, all -1. Only tray entries fill the first
                            // slot, so index 2 gives {3, -1, -1, -1, -1, -1, -1, -1}.
                            int[] anTrayNo = new int[] { -1, -1, -1, -1, -1, -1, -1, -1 };
                            // The first six media are named after trays, "#Tray1" through
                            // "#Tray6". They have PaperNum 0, an empty memo and no TraySelect-free
                            // variant. Later media use the group-based name and memo instead.
                            if (nListIndex < 6)
                            {
                                RecListDict.Add("PaperName", string.Format("#Tray{0}", nListIndex + 1));//PaperName,0
                                // The index wraps at 26, so ChangePaperID is read only at
                                // positions 0..25, whatever the media count.
                                RecListDict.Add("PaperSizeId", ChangePaperID[nListIndex % 26]);//PaperSizeId,7
                                RecListDict.Add("TraySelect", 0);//TraySelect
                                anTrayNo[0] = nListIndex + 1;
                                RecListDict.Add("PaperType", (nListIndex + 1) % 8);//PaperType,12
                                RecListDict.Add("PaperTypeCustom", string.Format("-"));//PaperTypeCustom,13
                                RecListDict.Add("PaperNum", 0);
                                // Only tray entries get PaperGsmRange. Because the index is below
                                // 6 here, the value ranges over 0..5.
                                RecListDict.Add("PaperGsmRange", nListIndex % 10);
                                RecListDict.Add("MemoText", "");//MemoText,16
                            }else{
                                RecListDict.Add("PaperName", string.Format("{0}_TEST{1}", RecSetDictAry.item[0].val, nListIndex));//PaperName,0
                                RecListDict.Add("PaperSizeId", ChangePaperID[nListIndex % 26]);//PaperSizeId,7
                                RecListDict.Add("PaperType", (nListIndex + 1) % 8);//PaperType,12
                                RecListDict.Add("PaperTypeCustom", string.Format("-"));//PaperTypeCustom,13
                                RecListDict.Add("PaperNum", nListIndex);
                                RecListDict.Add("MemoText", string.Format("This is {0}_TEST{1} resource.", RecSetDictAry.item[0].val, nListIndex));//MemoText,16
                            }

                            RecListDict.Add("PaperWidth", "0");//PaperWidth,8
                            RecListDict.Add("PaperLength", "0");//PaperLength,9
                            RecListDict.Add("TrayNumber", anTrayNo);
                            RecListDict.Add("bCheckIcon", false);
                            //PaperColorSelect,15
                            int nPaperColor = nListIndex % 13;
                            // The modulo gives 0..12, and 0 is moved to 13, so colours run 1..13.
                            // For example, index 0 gives 13, index 1 gives 1 and index 13 gives
                            // 13.
                            if (nPaperColor == 0) { nPaperColor = 13; }
                            RecListDict.Add("PaperColor", nPaperColor);
                            RecListDict.Add("PaperCoat", nListIndex % 3);//PaperCoat,10
                            RecListDict.Add("PaperCoatType", nListIndex % 5);//PaperCoatType,11
                            //PaperGsm,14
                            switch (nListIndex)
                            {
                                // Indices 0..9 each get their own weight, and every index from 10
                                // upward gets 350.
                                case 0: RecListDict.Add("PaperGsm", 55);break;
                                case 1: RecListDict.Add("PaperGsm", 80);break;
                                case 2: RecListDict.Add("PaperGsm", 90);break;
                                case 3: RecListDict.Add("PaperGsm", 105);break;
                                case 4: RecListDict.Add("PaperGsm", 128);break;
                                case 5: RecListDict.Add("PaperGsm", 150);break;
                                case 6: RecListDict.Add("PaperGsm", 176);break;
                                case 7: RecListDict.Add("PaperGsm", 220);break;
                                case 8: RecListDict.Add("PaperGsm", 256);break;
                                case 9: RecListDict.Add("PaperGsm", 300);break;
                                default: RecListDict.Add("PaperGsm", 350);break;
                            }

                        }

                        // The file name always uses the group-based name, even for tray entries.
                        // For example, "#Tray3" in SYSTEM_DEFAULT gets "SYSTEM_DEFAULT_TEST2.pdr".
                        RecListDict.Add("PaperFileName",string.Format("{0}_TEST{1}.pdr", RecSetDictAry.item[0].val,nListIndex));//PaperFileName,19		/* メディア情報ファイル名 設定できない */
                        // FileDateTimeValue steps by 1000 seconds per media index, while the
                        // FileDateTime string below is built from nSetDateTime. With 25 groups
                        // that string shows the last group's value, 1318586400 + 24 * 1000, for
                        // every media.
                        RecListDict.Add("FileDateTimeValue", 1318586400 + (nListIndex * 1000));

                        DateTime dtBase = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local);
                        DateTime dtConv=new DateTime();
                        dtConv = dtBase.AddSeconds(nSetDateTime);
                        RecListDict.Add("FileDateTime", dtConv.ToString());
                        
                        // CalibType cycles 0..4, CalibName counts from 1, and PaperPinHole
                        // alternates 0 and 1 by index parity.
                        RecListDict.Add("CalibType", nListIndex % 5);
                        RecListDict.Add("CalibName", string.Format("Calibration_{0}", nListIndex + 1));	/* Calibration Data Name*/
                        RecListDict.Add("PaperPinHole", (nListIndex % 2));
                        // The media list goes into the slot with the same index as its group in
                        // RecSetAry.
                        RecListAry[nSetIndex].Add(RecListDict);
                    }// end of "for( nListIndex..)"
                }// end of "for( nSetIndex..)"
            }
            else
            {
                // Counting the existing array picks up groups added by copy or restore. Once this
                // has run, SelectStkResourceSet can find them.
                RecSetCount = RecSetAry.Length; //The structure is common to all models.Notify SetRecSetArrayFromOneSetInfo to Model side by Count=1
            }
            // Callers get the RecSetAry instance itself, so later copy, delete and re-edit calls
            // change what they hold.
            callback(RecSetAry);
        }
        #endregion

        #region 	SelectStkResourceSet()	 ***** IOT Media Groupを選択
        
        /// <summary>
        /// Needs RecSetAry to exist, so one of the list builders must be called first. The name is
        /// stored even if no group matches, and in that case strSetMemo keeps its previous value.
        /// </summary>
        public void SelectStkResourceSet(string select)
        {
            strDistNode = select;
            // The search stops at RecSetCount, not RecSetAry.Length, so groups appended by copy or
            // restore are skipped until a list call resyncs the count. There is no break, so if
            // two groups share the name, the last one's memo wins.
            for (int i = 0; i < RecSetCount; i++)
            {
                PropDict RecSetDictAry = (PropDict)RecSetAry.item[i];
                if (strDistNode.Equals(RecSetDictAry.item[0].val))
                {
                    strSetMemo = RecSetDictAry.item[1].val.ToString();
                }
            }
        }
  
        #endregion	

        #region 	GetSelectStkResourceSet()	 ***** Media Groupを取得

        /// <summary>
        /// Gets the selected media set.
        /// Returns the media group name and comment stored by SelectStkResourceSet()
        /// and the stored date/time value as PropDict.
        /// call callback with this dictionary data
        /// </summary>
        /// <param name="select">The name of media group (not used)</param>
        /// <param name="callback">A callback method with this media group data</param>
        public void GetSelectStkResourceSet(string select, Action<PropDict> callback)
        {
            PropDict ReccSetDict = new PropDict();
            ReccSetDict.Add("PaperSetName", strDistNode);
            ReccSetDict.Add("PaperSetMemo", strSetMemo);
            // nSetDateTime here is the class member, not the locals of the same name that the
            // other methods in this file declare. Nothing in this file assigns it.
            ReccSetDict.Add("PaperSetDateTimeValue", nSetDateTime);
            callback(ReccSetDict);
        }

        #endregion	

        #region 	StkResourceSetCopy()	 ***** Media Groupをコピー

        /// <summary>
        /// Duplicates Media Group.
        /// Find and copy Media group : strSrc(key) in Media Group List created by GetStkResourceSetList()
        /// change the name to dist.
        /// call result callback with true
        /// </summary>
        /// <param name="strSrc">Name of media group to be copied</param>
        /// <param name="strDist">Name of resulting media group</param>
        /// <param name="result">A callback method with the result</param>
        public void StkResourceSetCopy(string strSrc, string strDist, Action<bool> result)
        {
            // The new group is built in the shared RecSetDict member. Each call assigns a fresh
            // instance, so entries already stored are not touched.
            RecSetDict = new PropDict();
            RecSetDict.Add("PaperSetName", strDist);
       
            if (RecSetAry != null)
            {
       
                int nArayCount = RecSetAry.Length;
                for (int nCount = 0; nCount < nArayCount; nCount++)
                {
                    PropDict RecSetDictAry = (PropDict)RecSetAry.item[nCount];
                    // Only the first group with the source name is used. If none matches, the new
                    // entry has no PaperSetMemo, and its item[1] is then the time value.
                    if (strSrc.Equals(RecSetDictAry.item[0].val))
                    {
                        RecSetDict.Add("PaperSetMemo", RecSetDictAry.item[1].val.ToString());
                        break;
                    }
                }// end of "for(nCount=0..)"
            }

            //time of copied : ver2-2
            int nSetDateTime = 0;
	        DateTime dtDateTime=DateTime.Now;
	        // ToFileTime gives a long tick count. The int cast keeps only its low 32 bits in the
	        // default unchecked context, so the stored number can be negative and does not grow
	        // steadily with time.
	        nSetDateTime = (int)dtDateTime.ToFileTime();
	        RecSetDict.Add("PaperSetDateTimeValue", nSetDateTime);
            RecSetDict.Add("PaperSetDateTime", dtDateTime.ToString());

            if (RecSetAry == null)
            {
                RecSetAry = new PropArray();
            }
            // The copy goes at the end of the list. It gets no media list in RecListAry and does
            // not raise RecSetCount.
            RecSetAry.Add(RecSetDict);
            result(true);
        }
        #endregion

        #region 	StkResourceSetDelete()	 ***** Media Groupを削除

        /// <summary>
        /// Every group with a matching name is removed, not just the first. The result is always
        /// true, even when nothing matches or RecSetAry is null.
        /// </summary>
        public void StkResourceSetDelete(string select, Action<bool> result)
        {
            if (RecSetAry != null)
            {
                int nCnt = RecSetAry.Length;
                int nRemoved = 0;
                PropArray ChangedAry = new PropArray();
                for (int nSetIndex = 0; nSetIndex < nCnt; nSetIndex++)
                {
                    PropDict ChangedDict = new PropDict();
                    PropDict RecSetDictAry = (PropDict)RecSetAry.item[nSetIndex];
  
                    if (select.Equals(RecSetDictAry.item[0].val))
                    {
                        // The counter is decremented once for each matching entry. The media-list
                        // slots after the matched entry move down one place, so they stay aligned
                        // with the kept groups, and the freed last slot gets an empty array.
                        RecSetCount--;
                        PropArray tmp = new PropArray();
                        // The start index is the matched entry's position in the already compacted
                        // order. For groups A, B, C with lists L0, L1, L2, deleting B starts at 1
                        // and leaves L0, L2 followed by empty slots. This needs RecListAry to
                        // exist whenever a name matches.
                        for (int k = nSetIndex - nRemoved; k < RecListAry.Length - 1; k++)
                        {
                            RecListAry[k] = RecListAry[k + 1];
                        }
                        RecListAry[RecListAry.Length - 1] = tmp;
                        nRemoved++;
                    }
                    else
                    {
                        // Kept groups are rebuilt by position. Each one must hold name, memo, an
                        // int time value and a date string in that order, or the cast and index
                        // reads fail.
                        ChangedDict.Add("PaperSetName", RecSetDictAry.item[0].val.ToString());
                        ChangedDict.Add("PaperSetMemo", RecSetDictAry.item[1].val.ToString());
                        ChangedDict.Add("PaperSetDateTimeValue", (int)RecSetDictAry.item[2].val);
                        ChangedDict.Add("PaperSetDateTime", RecSetDictAry.item[3].val.ToString());
                        ChangedAry.Add(ChangedDict);
                    }
                }
            // The compacted array replaces RecSetAry, so callers holding the old instance from
            // GetStkResourceSetList keep the pre-delete list.
            RecSetAry = new PropArray();
            RecSetAry = ChangedAry;
            }
            result(true);
        }
        #endregion	

        #region 	StkResourceSetReEdit()	 ***** Media Groupを再度編成(Edit)

        /// <summary>
        /// Media Group ReEdit
        /// </summary>
        /// <param name="strSrc">元のMedia Group名</param>
        /// <param name="strDist">新しいMedia Group名</param>
        /// <param name="strMemo">新しいMedia Group Comment</param>
        /// <param name="result">結果発表用コールバック</param>
        public void StkResourceSetReEdit(string strSrc, string strDist,string strMemo,Action<bool> result)
        {
            // Builds a whole new entry rather than editing the old dictionary. The matched slot is
            // then replaced, so any keys the old entry had beyond these four are dropped.
            RecSetDict = new PropDict();
            if (RecSetAry != null)
            {
                int nCnt = RecSetAry.Length;
                for (int nSetIndex = 0; nSetIndex < nCnt; nSetIndex++)
                {
                    PropDict RecSetDictAry = (PropDict)RecSetAry.item[nSetIndex];
  
                    // Only the first group with the source name is replaced. It stays at the same
                    // index, so its media list in RecListAry still lines up. With no match nothing
                    // changes, and the result is still true.
                    if (strSrc.Equals(RecSetDictAry.item[0].val))
                    {
                        RecSetDict.Set("PaperSetName", strDist);
                        RecSetDict.Set("PaperSetMemo", strMemo);
                        int nDateTime=0;
                        DateTime dtDateTime=DateTime.Now;
                        nDateTime=(int) dtDateTime.ToFileTime();
                        RecSetDict.Set("PaperSetDateTimeValue", nDateTime);
                        RecSetDict.Set("PaperSetDateTime", dtDateTime.ToString());
                        RecSetAry.Set(nSetIndex,RecSetDict);
                        break;
                    }
                }// end of "for(nSetIndex..)"
            }
            else
            {
                // A null group list becomes an empty list without adding the edited group.
                RecSetAry = new PropArray();
            }
            result(true);
        }
        #endregion

        #region 	GetDriveList()	 ***** Drive名を取得

        /// <summary>
        /// Built once and then reused. The loop runs i from 0 to 4, so the list holds five drives
        /// (c:, d:, e:, x:, y:) and the default branch is not reached.
        /// </summary>
        public void GetDriveList(Action<PropArray> callback)
        {
            if (DriveList == null)
            {
                DriveList = new PropArray();
                //MOCK用に6つ程度登録する
                for (int i = 0; i < 5; i++)
                {
                    PropDict SubDict = new PropDict();
                    switch (i)
                    {
                        case 0: SubDict.Add("NodeItemName", "c:"); break;
                        case 1: SubDict.Add("NodeItemName", "d:"); break;
                        case 2: SubDict.Add("NodeItemName", "e:"); break;
                        case 3: SubDict.Add("NodeItemName", "x:"); break;
                        case 4: SubDict.Add("NodeItemName", "y:"); break;
                        default:
                            SubDict.Add("NodeItemName", "z:"); break;
                    }
                    DriveList.Add(SubDict);
                }
            }
            callback(DriveList);

        }
        #endregion

        #region 	GetDirList() 	 ***** Drive名を取得

        /// <summary>
        /// Builds a new list on every call, with five entries derived from sel. For example, "c:"
        /// gives "c_SubDirectory_0" through "c_SubDirectory_4". sel must not be null.
        /// </summary>
        public void GetDirList(string sel,Action<PropArray> callback)
        {
            PropArray subArray = new PropArray();
            //MOCK用に6つ程度登録する
            for (int i = 0; i < 5; i++)
            {
                PropDict SubDict = new PropDict();
                //TrimEndは 文末にある : を消すため 
                SubDict.Add("NodeItemName", string.Format("{0}_SubDirectory_{1}", sel.TrimEnd(':'), i));
                subArray.Add(SubDict);
            }
            callback(subArray);
        }

        #endregion	

        #region 	StkResourceSetRestore()	 ***** Media Groupを復旧

        /// <summary>
        /// Restores nothing from storage. It appends a new group named after the last path segment,
        /// and reports true.
        /// </summary>
        public void StkResourceSetRestore(string strPath, Action<bool> result)
        {
            bool restore = true;
            // For example, "d:\backup\GroupA" gives "GroupA". A path with no backslash yields -1,
            // so Substring(0) keeps the whole path. A trailing backslash gives an empty name.
            int strIndex=strPath.LastIndexOf('\\');
            string setName=strPath.Substring(strIndex+1);
            string setMemo="This media group was restored.";

            RecSetDict = new PropDict();
            
            //復旧されたRecSetを追加する
            RecSetDict.Add("PaperSetName", setName);
            RecSetDict.Add("PaperSetMemo", setMemo);
            int nSetDateTime = 0;
            DateTime dtDateTime=DateTime.Now;
            nSetDateTime = (int)dtDateTime.ToFileTime();
            RecSetDict.Add("PaperSetDateTimeValue", nSetDateTime);
            RecSetDict.Add("PaperSetDateTime", dtDateTime.ToString());
            if (RecSetAry == null)
            {
                RecSetAry = new PropArray();
            }

            // As with copy, the restored group gets no media list and RecSetCount is not raised.
            RecSetAry.Add(RecSetDict);
            result(restore);

        }

        #endregion	

        #region 	StkResourceSetBackup()	 ***** Media Groupをバッグアップ

        /// <summary>
        /// Writes nothing and always reports success. Both strings are ignored.
        /// </summary>
        public void StkResourceSetBackup(string strBackup, string strPath, Action<bool> result)
        {
            bool backup=true;
            result(backup);
        }

        #endregion	

        #endregion

        #region *** HDMedia メソッド ***
        #region 	GetStkResourceList()	 ***** HDMediaListを取得

        /// <summary>
        /// Returns the media of slot 0 whatever iot_id and select are, and always reports true.
        /// Slot 0 is built here only when RecListAry is still null.
        /// </summary>
        public void GetStkResourceList(uint iot_id, String select, Action<PropArray, bool> callback)
        {
            Logger.Debug("creating mock media resource list data");

            PropArray resultAry = new PropArray();

            // Reset on every call, even when RecSetAry already holds more groups. Afterwards
            // SelectStkResourceSet searches only the first group until GetStkResourceSetList
            // resyncs the count.
            RecSetCount = 1;//The structure is common to all models.Notify SetRecSetArrayFromOneSetInfo to Model side by Count=1

            if (RecSetAry == null)
            {
                RecSetAry = new PropArray();
		        /* 1set info */
                RecSetDict = new PropDict();
                RecSetDict.Add("PaperSetName", "SYSTEM_DEFAULT");
                // This default group's memo differs from the one GetStkResourceSetList creates,
                // and its time comes from the truncated file time, not the fixed base.
                RecSetDict.Add("PaperSetMemo", "SYSTEM DEFAULT");
                int nSetDateTime = 0;
                DateTime dtDateTime=DateTime.Now;
                nSetDateTime = (int)dtDateTime.ToFileTime();
                RecSetDict.Add("PaperSetDateTimeValue", nSetDateTime);
                RecSetDict.Add("PaperSetDateTime", dtDateTime.ToString());
                RecSetAry.Add(RecSetDict);
            }

            // If GetStkResourceSetList ran first, RecListAry already has 128 slots, and slot 0
            // holds SYSTEM_DEFAULT's paper list in that method's key layout. That list is what
            // gets returned.
            if (RecListAry == null)
            {
            	// Fifteen slots. Delete shifts by RecListAry.Length, so it works with either this
            	// size or 128.
            	RecListAry = new PropArray[15];
                for(int nListAryIndex = 0; nListAryIndex<15; nListAryIndex++){
                    RecListAry[nListAryIndex]=new PropArray();
                }

                /* list info */
                int nPaperList = 20;
                // All 20 media go into slot 0. On the non-ASKS/KEYK path, MediaListSample must
                // therefore have at least 20 rows and 14 columns.
                for (int nListIndex = 0; nListIndex < nPaperList; nListIndex++)
                {
                    PropDict RecListDict = new PropDict();
                    RecListDict.Add("MediaName", "TEST" + nListIndex.ToString());
                    // The literal "1" is appended after the index. For example, index 3 gives
                    // "This is sample31 Media.".
                    RecListDict.Add("MediaComment", "This is sample" + nListIndex.ToString() + (1).ToString() + " Media.");
                    RecListDict.Add("PrtRecVersion", "1.1");
                    // ASKS and KEYK receive the same values, given as unsigned ints and bools in a
                    // continuous-form layout with no PaperSizeId.
                    if (EngineType == UPRTStructuresEnum.UPD_ENGINE.ASKS)
                    {
                        RecListDict.Add("PaperLengthValue", (uint)158400);
                        RecListDict.Add("PaperWidthValue", (uint)216000);
                        RecListDict.Add("MediaSizeUnit", (uint)0);
                        RecListDict.Add("PinHole", false);
                        RecListDict.Add("SetSheetNum", (uint)1);
                        RecListDict.Add("InjectionSeparator", (uint)8);
                        RecListDict.Add("CueSignal", (uint)1);
                        RecListDict.Add("CoatingMaterial", (uint)0);
                        RecListDict.Add("PaperThickness", (uint)1);
                        RecListDict.Add("ConductorType", (uint)0);
                        RecListDict.Add("PrintSpeedMode", (uint)1);
                        RecListDict.Add("PrePrintUse", (uint)0);
                        RecListDict.Add("RegistMarkUse", (uint)1);
                        RecListDict.Add("RegistMark_HorSize1", (uint)2856);
                        RecListDict.Add("RegistMark_VerSize1", (uint)1152);
                        RecListDict.Add("RegistMark_HorPos1", (uint)8520);
                        RecListDict.Add("RegistMark_VerPos1", (uint)0);
                        RecListDict.Add("RegistMark_HorSize2", (uint)2856);
                        RecListDict.Add("RegistMark_VerSize2", (uint)1152);
                        RecListDict.Add("RegistMark_HorPos2", (uint)2856);
                        RecListDict.Add("RegistMark_VerPos2", (uint)1152);
                        RecListDict.Add("RegistMark_SameSide1", false);
                        RecListDict.Add("ActiveRegi_Hor", false);
                        RecListDict.Add("ActiveRegi_HorGain", (uint)0);
                        RecListDict.Add("ActiveRegi_Vert", false);
                        RecListDict.Add("TomboMarkUse", (uint)1);
                        RecListDict.Add("TomboMark_HorPos1", (uint)8520);
                        RecListDict.Add("TomboMark_VerPos1", (uint)28800);
                        RecListDict.Add("TomboMark_HorPos2", (uint)8520);
                        RecListDict.Add("TomboMark_VerPos2", (uint)28800);
                        RecListDict.Add("TomboMark_SameSide1", false);
                        RecListDict.Add("VerifyCodeUse", (uint)0);
                        RecListDict.Add("VerifyCode_HorPos1", (uint)8520);
                        RecListDict.Add("VerifyCode_VerPos1", (uint)16992);
                        RecListDict.Add("VerifyCode_HorPos2", (uint)8520);
                        RecListDict.Add("VerifyCode_VerPos2", (uint)16992);
                        RecListDict.Add("VerifyCode_SameSide1", false);
                        RecListDict.Add("PageNumberUse", (uint)1);
                        RecListDict.Add("PageNumber_HorPos1", (uint)8520);
                        RecListDict.Add("PageNumber_VerPos1", (uint)43200);
                        RecListDict.Add("PageNumber_HorPos2", (uint)8520);
                        RecListDict.Add("PageNumber_VerPos2", (uint)43200);
                        RecListDict.Add("PageNumber_SameSide1", false);
                    }
                    else if (EngineType == UPRTStructuresEnum.UPD_ENGINE.KEYK)
                    {
                        RecListDict.Add("PaperLengthValue", (uint)158400);
                        RecListDict.Add("PaperWidthValue", (uint)216000);
                        RecListDict.Add("MediaSizeUnit", (uint)0);
                        RecListDict.Add("PinHole", false);
                        RecListDict.Add("SetSheetNum", (uint)1);
                        RecListDict.Add("InjectionSeparator", (uint)8);
                        RecListDict.Add("CueSignal", (uint)1);
                        RecListDict.Add("CoatingMaterial", (uint)0);
                        RecListDict.Add("PaperThickness", (uint)1);
                        RecListDict.Add("ConductorType", (uint)0);
                        RecListDict.Add("PrintSpeedMode", (uint)1);
                        RecListDict.Add("PrePrintUse", (uint)0);
                        RecListDict.Add("RegistMarkUse", (uint)1);
                        RecListDict.Add("RegistMark_HorSize1", (uint)2856);
                        RecListDict.Add("RegistMark_VerSize1", (uint)1152);
                        RecListDict.Add("RegistMark_HorPos1", (uint)8520);
                        RecListDict.Add("RegistMark_VerPos1", (uint)0);
                        RecListDict.Add("RegistMark_HorSize2", (uint)2856);
                        RecListDict.Add("RegistMark_VerSize2", (uint)1152);
                        RecListDict.Add("RegistMark_HorPos2", (uint)2856);
                        RecListDict.Add("RegistMark_VerPos2", (uint)1152);
                        RecListDict.Add("RegistMark_SameSide1", false);
                        RecListDict.Add("ActiveRegi_Hor", false);
                        RecListDict.Add("ActiveRegi_HorGain", (uint)0);
                        RecListDict.Add("ActiveRegi_Vert", false);
                        RecListDict.Add("TomboMarkUse", (uint)1);
                        RecListDict.Add("TomboMark_HorPos1", (uint)8520);
                        RecListDict.Add("TomboMark_VerPos1", (uint)28800);
                        RecListDict.Add("TomboMark_HorPos2", (uint)8520);
                        RecListDict.Add("TomboMark_VerPos2", (uint)28800);
                        RecListDict.Add("TomboMark_SameSide1", false);
                        RecListDict.Add("VerifyCodeUse", (uint)0);
                        RecListDict.Add("VerifyCode_HorPos1", (uint)8520);
                        RecListDict.Add("VerifyCode_VerPos1", (uint)16992);
                        RecListDict.Add("VerifyCode_HorPos2", (uint)8520);
                        RecListDict.Add("VerifyCode_VerPos2", (uint)16992);
                        RecListDict.Add("VerifyCode_SameSide1", false);
                        RecListDict.Add("PageNumberUse", (uint)1);
                        RecListDict.Add("PageNumber_HorPos1", (uint)8520);
                        RecListDict.Add("PageNumber_VerPos1", (uint)43200);
                        RecListDict.Add("PageNumber_HorPos2", (uint)8520);
                        RecListDict.Add("PageNumber_VerPos2", (uint)43200);
                        RecListDict.Add("PageNumber_SameSide1", false);
                    }
                    else
                    {
                        // Columns are read out of order: column 5 is the colour, and column 6 is
                        // the coat type, added before it.
                        RecListDict.Add("PaperSizeId", MediaListSample[nListIndex, 0]);//PaperSizeId,7
                        RecListDict.Add("PaperWidthValue", MediaListSample[nListIndex, 1]);//PaperWidthValue,8
                        RecListDict.Add("PaperLengthValue", MediaListSample[nListIndex, 2]);//PaperLengthValue,9
                        RecListDict.Add("PaperOrientation", MediaListSample[nListIndex, 3]);//PaperOrientation,10
                        RecListDict.Add("PaperType", MediaListSample[nListIndex, 4]);//PaperType,12
                        RecListDict.Add("PaperTypeCustom", "");//PaperTypeCustom,13
                        RecListDict.Add("PaperCoatType", MediaListSample[nListIndex, 6]);//PaperCoatType,14
                        RecListDict.Add("PaperGsmRange", MediaListSample[nListIndex, 7]);//PaperGsmRange,15
                        RecListDict.Add("PaperGsm", (uint)0);
                        RecListDict.Add("PaperColor", MediaListSample[nListIndex, 5]);//PaperColor,16
                        RecListDict.Add("PaperColorCustom", "");//PaperColorCustom,17
                        RecListDict.Add("PrePrintUse", MediaListSample[nListIndex, 8]);//PrePrintUse,23
                        RecListDict.Add("PaperPinHole", MediaListSample[nListIndex, 9]);//PaperPinHole,24
                        RecListDict.Add("TabbedType", MediaListSample[nListIndex, 10]);//TabbedType,25
                        RecListDict.Add("PaperNum", MediaListSample[nListIndex, 11]);//PaperNum,26
                        RecListDict.Add("PaperGrain", MediaListSample[nListIndex, 12]);//PaperGrain,27
                        RecListDict.Add("PaperGloss", MediaListSample[nListIndex, 13]);//PaperGloss,28
                        RecListDict.Add("CalibType", 0);//CalibType,60
                        RecListDict.Add("CalibName", "");//CalibName,61
                        // The else-if is reached only when EngineType is STAN and so compares STAN
                        // with PRSM. As long as those differ, STAN gets the two extra keys instead
                        // of PaperSizeUnit.
                        if (EngineType != UPRTStructuresEnum.UPD_ENGINE.STAN)
                        {
                            RecListDict.Add("PaperSizeUnit", (uint)0);
                        }
                        else if (EngineType != UPRTStructuresEnum.UPD_ENGINE.PRSM)
                        {
                            RecListDict.Add("useDevicePaperWeight", (uint)0);
                            RecListDict.Add("paperTypeCustomNumber", (uint)0);
                        }
                    }
                    RecListAry[0].Add(RecListDict);
                }
            }

            // The slot array itself is passed on, so callers share it with Delete, which can later
            // move or replace slot 0.
            resultAry = RecListAry[0];
            callback.Invoke(resultAry, true);

        }
        #endregion

        #endregion

        #endregion
    }
}
