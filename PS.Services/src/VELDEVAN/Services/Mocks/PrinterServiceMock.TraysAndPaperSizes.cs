using System;
using VELDEVAN.PrintService;
using static VELDEVAN.Services.UPRTStructuresEnum;

namespace VELDEVAN.Services.Mocks
{
    public partial class PrinterServiceMock: ServiceBase, IPrinterService
    {
        /// <summary>
        /// Stores list as a paper resource record in the entry list of the set named by
        /// strDistNode. It replaces the entry whose first value equals list's first value, or
        /// appends a new one if none does. It then reports success.
        /// </summary>
        public void SetStkResourceList(uint iotid, PropDict list, Action<PropDict> result)
        {
            PropDict save = new PropDict();

            // new_set stays true until a matching entry is found. ii and jj hold the set and entry
            // indexes used for the write at the end.
            bool new_set = true;
            int ii = 0;
            int jj = 0;

            // RecListAry is indexed in parallel with RecSetAry, so index i picks both a set and
            // its entry list. Each set's first item holds the value compared with its name.
            for (int i = 0; i < RecSetCount; i++)
            {
                PropDict recset = (PropDict)RecSetAry.item[i];

                if (strDistNode.Equals(recset.item[0].val))
                {
                    ii = i;

                    // The search covers only the entry list of the matching set. A record with the
                    // same first value in another set does not count as a match.
                    for (int j = 0; j < RecListAry[i].Length; j++)
                    {
                        PropDict reclst = (PropDict)RecListAry[i].item[j];

                        if (list.item[0].val.Equals(reclst.item[0].val))
                        {
                            new_set = false;

                            jj = j;

                            break;
                        }
                    }
                    
                    // Only the first set whose name equals strDistNode is searched. Later sets
                    // with the same name are ignored.
                    break;
                }
            }

            // The stored record holds only the keys copied below, so any other keys in list are
            // dropped. MediaName is added first, so it becomes the item[0] that later lookups
            // compare.
            save.Add<string>("MediaName", list.Get<string>("MediaName"));
            save.Add<string>("MediaComment", list.Get<string>("MediaComment"));
            save.Add<string>("PtrRecVersion", list.Get<string>("PtrRecVersion"));

            // ASKS and KEYK engines store a sheet-and-marks layout: sizes, registration, trim,
            // verify-code and page-number positions. Every other engine takes the paper-attribute
            // branch, so the two layouts hold different keys.
            if (EngineType == UPD_ENGINE.ASKS || EngineType == UPD_ENGINE.KEYK)
            {
                save.Add<uint>("PaperLengthValue", list.Get<uint>("PaperLengthValue"));
                save.Add<uint>("PaperWidthValue", list.Get<uint>("PaperWidthValue"));
                save.Add<uint>("MediaSizeUnit", list.Get<uint>("MediaSizeUnit"));
                save.Add<bool>("PinHole", list.Get<bool>("PinHole"));
                save.Add<uint>("SetSheetNum", list.Get<uint>("SetSheetNum"));
                save.Add<uint>("InjectionSeparator", list.Get<uint>("InjectionSeparator"));
                save.Add<uint>("CueSignal", list.Get<uint>("CueSignal"));
                save.Add<uint>("CoatingMaterial", list.Get<uint>("CoatingMaterial"));
                save.Add<uint>("PaperThickness", list.Get<uint>("PaperThickness"));
                save.Add<uint>("ConductorType", list.Get<uint>("ConductorType"));
                save.Add<uint>("PrintSpeedMode", list.Get<uint>("PrintSpeedMode"));
                // PrePrintUse is inverted on the way in. An input of 1 is stored as 0, and any
                // other value, such as 0 or 2, is stored as 1.
                save.Add<uint>("PrePrintUse", list.Get<uint>("PrePrintUse") == 1 ? (uint)0 : 1);
                save.Add<uint>("RegistMarkUse", list.Get<uint>("RegistMarkUse"));
                save.Add<uint>("RegistMark_HorSize1", list.Get<uint>("RegistMark_HorSize1"));
                save.Add<uint>("RegistMark_VerSize1", list.Get<uint>("RegistMark_VerSize1"));
                save.Add<uint>("RegistMark_HorPos1", list.Get<uint>("RegistMark_HorPos1"));
                save.Add<uint>("RegistMark_VerPos1", list.Get<uint>("RegistMark_VerPos1"));
                save.Add<uint>("RegistMark_HorSize2", list.Get<uint>("RegistMark_HorSize2"));
                save.Add<uint>("RegistMark_VerSize2", list.Get<uint>("RegistMark_VerSize2"));
                save.Add<uint>("RegistMark_HorPos2", list.Get<uint>("RegistMark_HorPos2"));
                save.Add<uint>("RegistMark_VerPos2", list.Get<uint>("RegistMark_VerPos2"));
                save.Add<bool>("RegistMark_SameSide1", list.Get<bool>("RegistMark_SameSide1"));
                save.Add<bool>("ActiveRegi_Hor", list.Get<bool>("ActiveRegi_Hor"));
                save.Add<uint>("ActiveRegi_HorGain", list.Get<uint>("ActiveRegi_HorGain"));
                save.Add<bool>("ActiveRegi_Vert", list.Get<bool>("ActiveRegi_Vert"));
                save.Add<uint>("TomboMarkUse", list.Get<uint>("TomboMarkUse"));
                save.Add<uint>("TomboMark_HorPos1", list.Get<uint>("TomboMark_HorPos1"));
                save.Add<uint>("TomboMark_VerPos1", list.Get<uint>("TomboMark_VerPos1"));
                save.Add<uint>("TomboMark_HorPos2", list.Get<uint>("TomboMark_HorPos2"));
                save.Add<uint>("TomboMark_VerPos2", list.Get<uint>("TomboMark_VerPos2"));
                save.Add<bool>("TomboMark_SameSide1", list.Get<bool>("TomboMark_SameSide1"));
                // VerifyCodeUse is always stored as 0 whatever list holds. The verify-code
                // positions below are still copied.
                save.Add<uint>("VerifyCodeUse", 0u);
                save.Add<uint>("VerifyCode_HorPos1", list.Get<uint>("VerifyCode_HorPos1"));
                save.Add<uint>("VerifyCode_VerPos1", list.Get<uint>("VerifyCode_VerPos1"));
                save.Add<uint>("VerifyCode_HorPos2", list.Get<uint>("VerifyCode_HorPos2"));
                save.Add<uint>("VerifyCode_VerPos2", list.Get<uint>("VerifyCode_VerPos2"));
                save.Add<bool>("VerifyCode_SameSide1", list.Get<bool>("VerifyCode_SameSide1"));
                save.Add<uint>("PageNumberUse", list.Get<uint>("PageNumberUse"));
                save.Add<uint>("PageNumber_HorPos1", list.Get<uint>("PageNumber_HorPos1"));
                save.Add<uint>("PageNumber_VerPos1", list.Get<uint>("PageNumber_VerPos1"));
                save.Add<uint>("PageNumber_HorPos2", list.Get<uint>("PageNumber_HorPos2"));
                save.Add<uint>("PageNumber_VerPos2", list.Get<uint>("PageNumber_VerPos2"));
                save.Add<bool>("PageNumber_SameSide1", list.Get<bool>("PageNumber_SameSide1"));
            }
            else
            {
                // This layout identifies paper by product, size id and paper attributes, and also
                // carries the calibration type and name.
                save.Add<uint>("ProcutId", list.Get<uint>("ProcutId"));
                save.Add<uint>("PaperSizeId", list.Get<uint>("PaperSizeId"));
                save.Add<uint>("PaperWidthValue", list.Get<uint>("PaperWidthValue"));
                save.Add<uint>("PaperLengthValue", list.Get<uint>("PaperLengthValue"));
                save.Add<uint>("PaperOrientation", list.Get<uint>("PaperOrientation"));
                save.Add<uint>("PaperType", list.Get<uint>("PaperType"));
                save.Add<string>("PaperTypeCustom", list.Get<string>("PaperTypeCustom"));
                save.Add<uint>("PaperCoatType", list.Get<uint>("PaperCoatType"));
                save.Add<uint>("PaperGsmRange", list.Get<uint>("PaperGsmRange"));
                save.Add<uint>("PaperGsm", list.Get<uint>("PaperGsm"));
                save.Add<uint>("PaperColor", list.Get<uint>("PaperColor"));
                save.Add<string>("PaperColorCutstom", list.Get<string>("PaperColorCustom"));
                // Uses the same inversion as the ASKS/KEYK branch, so an incoming 1 is stored as 0
                // and any other value as 1.
                save.Add<uint>("PrePrintUse", list.Get<uint>("PrePrintUse") == 1 ? (uint)0 : 1);
                save.Add<uint>("PaperPinHole", list.Get<uint>("PaperPinHole"));
                save.Add<uint>("TabbedType", list.Get<uint>("TabbedType"));
                save.Add<uint>("PaperNum", list.Get<uint>("PaperNum"));
                save.Add<uint>("PaperGrain", list.Get<uint>("PaperGrain"));
                save.Add<uint>("PaperGloss", list.Get<uint>("PaperGloss"));
                save.Add<int>("CalibType", list.Get<int>("CalibType"));
                save.Add<string>("CalibName", list.Get<string>("CalibName"));
                
                // Every engine except STAN also stores PaperSizeUnit.
                if (EngineType != UPD_ENGINE.STAN)
                {
                    save.Add<uint>("PaperSizeUnit", list.Get<uint>("PaperSizeUnit"));
                }
                else if (EngineType == UPD_ENGINE.PRSM)
                {
                    save.Add<uint>("useDevicePaperWeight", list.Get<uint>("useDevicePaperWeight"));
                    save.Add<uint>("paperTypeCustomNumber", list.Get<uint>("paperTypeCustomNumber"));
                }
            }

            // ToFileTime returns a 64-bit count, which is narrowed to int for FileDateTimeValue.
            // FileDateTime keeps the local time as readable text.
            int dummy = 0;
            DateTime dateTime;
            dateTime = DateTime.Now;
            dummy = (int)dateTime.ToFileTime();

            save.Add<int>("FileDateTimeValue", dummy);
            save.Add<string>("FileDateTime", dateTime.ToString());

            // If no set matched strDistNode, ii is still 0, so the record is written into the
            // first set's entry list.
            if (new_set)
            {
                RecListAry[ii].Add<PropDict>(save);
            }
            else
            {
                // Replacing at jj keeps the entry's position in the list rather than moving it to
                // the end.
                RecListAry[ii].Set<PropDict>(jj, save);
            }

            // The reply is always bResult true with nDetail 0, whether the record was added or
            // replaced.
            PropDict dict = new PropDict();

            dict.Add<bool>("bResult", true);
            dict.Add<int>("nDetail", 0);
            result.Invoke(dict);
        }
        /// <summary>
        /// Copies the entry named strSrcList in set strSrcSet into set strDistSet under the new
        /// name strDistList. It always reports true.
        /// </summary>
        public void StkResourceListCopy(string strSrcSet, string strSrcList, string strDistSet, string strDistList, Action<bool> result)
        {
            if (RecSetAry != null)
            {
                // Uses RecSetAry.Length here, where SetStkResourceList and
                // GetSelectStkResourceList loop to RecSetCount.
                int maxset = RecSetAry.Length;

                for (int i = 0; i < maxset; i++)
                {
                    PropDict recset = (PropDict)RecSetAry.item[i];

                    // There is no break on the source loops. Every set named strSrcSet, and every
                    // entry named strSrcList inside it, is copied.
                    if (strSrcSet.Equals(recset.item[0].val))
                    {

                        int maxpprlst = RecListAry[i].Length;

                        for (int j = 0; j < maxpprlst; j++)
                        {
                            PropDict reclst = (PropDict)RecListAry[i].item[j];

                            if (strSrcList.Equals(reclst.item[0].val))
                            {
                                for (int k = 0; k < maxset; k++)
                                {
                                    PropDict recset2 = (PropDict)RecSetAry.item[k];

                                    // Only the first set named strDistSet receives each copy,
                                    // because of the break after the add.
                                    if (strDistSet.Equals(recset2.item[0].val))
                                    {
                                        PropDict save = new PropDict();

                                        // Only the name changes. Every other value is read from
                                        // the source entry under the same key and with the type
                                        // written here.
                                        save.Add<string>("PaperName", strDistList);

                                        save.Add<string>("PaperFileName", reclst.Get<string>("PaperFileName"));
                                        save.Add<int>("PaperSizeId", reclst.Get<int>("PaperSizeId"));
                                        save.Add<string>("PaperWidth", reclst.Get<string>("PaperWidth"));
                                        save.Add<string>("PaperLength", reclst.Get<string>("PaperLength"));
                                        save.Add<int>("PaperType", reclst.Get<int>("PaperType"));
                                        save.Add<int>("PaperNum", reclst.Get<int>("PaperNum"));

                                        // The copy gets a fresh timestamp, built the same way as
                                        // in SetStkResourceList, instead of the source's time.
                                        int dummy = 0;
                                        DateTime dateTime;
                                        dateTime = DateTime.Now;
                                        dummy = (int)dateTime.ToFileTime();

                                        save.Add<int>("FileDateTimeValue", dummy);
                                        save.Add<string>("FileDateTime", dateTime.ToString());

                                        save.Add<string>("MemoText", reclst.Get<string>("MemoText"));
                                        save.Add<int[]>("TrayNumber", reclst.Get<int[]>("TrayNumber"));
                                        save.Add<bool>("bCheckIcon", reclst.Get<bool>("bCheckIcon"));
                                        save.Add<int>("PaperColor", reclst.Get<int>("PaperColor"));
                                        save.Add<int>("PaperCoat", reclst.Get<int>("PaperCoat"));
                                        save.Add<int>("PaperCoatType", reclst.Get<int>("PaperCoatType"));
                                        save.Add<int>("PaperGsm", reclst.Get<int>("PaperGsm"));
                                        save.Add<int>("CalibType", reclst.Get<int>("CalibType"));
                                        save.Add<string>("CalibName", reclst.Get<string>("CalibName"));
                                        save.Add<int>("PaperPinHole", reclst.Get<int>("PaperPinHole"));
                                        save.Add<uint>("PrePrintUse", reclst.Get<uint>("PrePrintUse"));
                                        save.Add<int>("RegistMarkUse", reclst.Get<int>("RegistMarkUse"));
                                        save.Add<int>("RegistMark_HorSize1", reclst.Get<int>("RegistMark_HorSize1"));
                                        save.Add<int>("RegistMark_HorSize2", reclst.Get<int>("RegistMark_HorSize2"));
                                        save.Add<int>("RegistMark_VerSize1", reclst.Get<int>("RegistMark_VerSize1"));
                                        save.Add<int>("RegistMark_VerSize2", reclst.Get<int>("RegistMark_VerSize2"));
                                        save.Add<int>("RegistMark_HorPos1", reclst.Get<int>("RegistMark_HorPos1"));
                                        save.Add<int>("RegistMark_HorPos2", reclst.Get<int>("RegistMark_HorPos2"));
                                        save.Add<int>("RegistMark_VerPos1", reclst.Get<int>("RegistMark_VerPos1"));
                                        save.Add<int>("RegistMark_VerPos2", reclst.Get<int>("RegistMark_VerPos2"));
                                        save.Add<int>("RegistMark_SameSide1", reclst.Get<int>("RegistMark_SameSide1"));
                                        save.Add<int>("TomboMarkUse", reclst.Get<int>("TomboMarkUse"));
                                        save.Add<int>("TomboMark_HorPos1", reclst.Get<int>("TomboMark_HorPos1"));
                                        save.Add<int>("TomboMark_HorPos2", reclst.Get<int>("TomboMark_HorPos2"));
                                        save.Add<int>("TomboMark_VerPos1", reclst.Get<int>("TomboMark_VerPos1"));
                                        save.Add<int>("TomboMark_VerPos2", reclst.Get<int>("TomboMark_VerPos2"));
                                        save.Add<int>("TomboMark_SameSide1", reclst.Get<int>("TomboMark_SameSide1"));
                                        save.Add<int>("VerifyCodeUse", reclst.Get<int>("VerifyCodeUse"));
                                        save.Add<int>("VerifyCode_HorPos1", reclst.Get<int>("VerifyCode_HorPos1"));
                                        save.Add<int>("VerifyCode_HorPos2", reclst.Get<int>("VerifyCode_HorPos2"));
                                        save.Add<int>("VerifyCode_VerPos1", reclst.Get<int>("VerifyCode_VerPos1"));
                                        save.Add<int>("VerifyCode_VerPos2", reclst.Get<int>("VerifyCode_VerPos2"));
                                        save.Add<int>("VerifyCode_SameSide1", reclst.Get<int>("VerifyCode_SameSide1"));
                                        save.Add<int>("PageNumberUse", reclst.Get<int>("PageNumberUse"));
                                        save.Add<int>("PageNumber_HorPos1", reclst.Get<int>("PageNumber_HorPos1"));
                                        save.Add<int>("PageNumber_HorPos2", reclst.Get<int>("PageNumber_HorPos2"));
                                        save.Add<int>("PageNumber_VerPos1", reclst.Get<int>("PageNumber_VerPos1"));
                                        save.Add<int>("PageNumber_VerPos2", reclst.Get<int>("PageNumber_VerPos2"));
                                        save.Add<int>("PageNumber_SameSide1", reclst.Get<int>("PageNumber_SameSide1"));

                                        // The copy is appended without checking for an existing
                                        // entry named strDistList, so each repeated call adds
                                        // another entry.
                                        RecListAry[k].Add<PropDict>(save);

                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Reports true even when RecSetAry is null or no source or destination name matched.
            result.Invoke(true);
        }
        /// <summary>
        /// Removes every entry whose first value equals select from the entry list of the set named
        /// by strDistNode. It always reports true.
        /// </summary>
        public void StkResourceListDelete(string select, Action<bool> result)
        {
            if (RecSetAry != null)
            {
                int maxset = RecSetAry.Length;
                // res collects the entries to keep, in their original order, and replaces the list
                // once the pass ends.
                PropArray res = new PropArray();

                for (int i = 0; i < maxset; i++)
                {
                    PropDict recset = (PropDict)RecSetAry.item[i];

                    if (strDistNode.Equals(recset.item[0].val))
                    {
                        int maxpprlst = RecListAry[i].Length;

                        for (int j = 0; j < maxpprlst; j++)
                        {
                            PropDict save = new PropDict();
                            PropDict reclst = (PropDict)RecListAry[i].item[j];

                            // Each removed entry lowers PaperList by one. Two entries with the
                            // same name lower it by two.
                            if (select.Equals(reclst.item[0].val))
                            {
                                PaperList--;
                            }
                            else
                            {
                                save = reclst;

                                res.Add<PropDict>(save);
                            }
                        }

                        // The old entry list is replaced by the survivors. If no set matched
                        // strDistNode, RecListAry is left untouched.
                        RecListAry[i] = res;

                        break;
                    }
                }
            }

            result.Invoke(true);
        }
        /// <summary>
        /// Looks up the entry named select in the set named by strDistNode and passes it to
        /// callback.
        /// </summary>
        public void GetSelectStkResourceList(string select, Action<PropDict> callback)
        {
            // If no set or entry matches, callback receives this new, empty PropDict.
            PropDict res = new PropDict();

            for (int i = 0; i < RecSetCount; i++)
            {
                PropDict recset = (PropDict)RecSetAry.item[i];

                if (strDistNode.Equals(recset.item[0].val))
                {
                    for (int j = 0; j < RecListAry[i].Length; j++)
                    {
                        PropDict reclst = (PropDict)RecListAry[i].item[j];

                        if (select.Equals(reclst.item[0].val))
                        {
                            // Hands back the stored entry as PropArray.Get returns it. Only the
                            // first entry with that name is returned.
                            res = RecListAry[i].Get<PropDict>(j);

                            break;
                        }
                    }
                    
                    break;
                }
            }

            callback.Invoke(res);
        }

        /// <summary>
        /// Builds a fixed calibration list on the first call and returns the same array on every
        /// later call.
        /// </summary>
        public void GetCalibrationList(uint iotid, Action<PropArray> callback)
        {
            if (CalibAry == null)
            {
                CalibAry = new PropArray();

                // Creates five entries: FileType 0 to 4, named Calibration_1 to Calibration_5.
                for (int i = 0; i < 5; i++)
                {
                    PropDict dict = new PropDict();

                    dict.Add<int>("FileType", i);
                    dict.Add<string>("FileName", string.Format("Calibration_{0}", i + 1));

                    CalibAry.Add<PropDict>(dict);
                }
            }

            callback.Invoke(CalibAry);
        }
        /// <summary>
        /// Builds six sample trays on the first call and then keeps returning that cached TrayAry.
        /// Because of this, changes made through FeederAry do not show up here.
        /// </summary>
        public void GetTrayInfoList(uint iotid, Action<PropArray> callback)
        {
            if (TrayAry == null)
            {
                TrayAry = new PropArray();

                for (int i = 0; i < 6; i++)
                {
                    // Because i stays below 26, the modulus leaves i unchanged. Tray 1 gets
                    // ChangePaperID[0], and so on up to tray 6 with ChangePaperID[5].
                    int trueID = ChangePaperID[(i) % 26];
                    PropDict dict = new PropDict();

                    dict.Add<uint>("TrayActive", 1);
                    dict.Add<uint>("TrayNo", (uint)(i + 1));
                    dict.Add<uint>("TrayFixed", (uint)(i + 1));
                    dict.Add<string>("PaperName", string.Format("#Tray{0}", i + 1));
                    dict.Add<string>("TrayMediaRscSet", string.Format("RESOURCE_SET{0}", i + 1));
                    // TrayMediaName counts from 0 while PaperName and TrayMediaRscSet count from
                    // 1. Tray 1 is therefore #Tray1 with RESOURCE_SET1 and PAPER_RESOURCE_TEST0.
                    dict.Add<string>("TrayMediaName", string.Format("PAPER_RESOURCE_TEST{0}", i));
                    dict.Add<int>("PaperSizeId", trueID);
                    // id is i modulo 13, with 0 replaced by 13. Tray 1 (i = 0) gets colour 13, and
                    // trays 2 to 6 get 1 to 5.
                    int id = (i) % (12 + 1);
                    if (id == 0) id = 13;
                    dict.Add<uint>("TrayColorF", (uint)id);
                    // (i + 1) modulo 8 gives types 1 to 6 for the six trays.
                    dict.Add<uint>("TrayTypeF", (uint)((i + 1) % (7 + 1)));
                    dict.Add<string>("PaperTypeCustom", string.Format("-"));
                    dict.Add<uint>("TraySequence", 0);
                    // Hole and coat cycle 0, 1, 2, 0, 1, 2. Weight equals i, since i stays below
                    // 10. Grain alternates 0, 1.
                    dict.Add<uint>("TrayHole", (uint)(i % (2 + 1)));
                    dict.Add<uint>("TrayWeight", (uint)(i % (9 + 1)));
                    dict.Add<uint>("TrayCoatF", (uint)(i % (2 + 1)));
                    dict.Add<uint>("TrayGrain", (uint)(i % (1 + 1)));

                    TrayAry.Add<PropDict>(dict);
                }
            }

            callback.Invoke(TrayAry);
        }
        /// <summary>
        /// Sets MediaName from media on each feeder whose Number equals list's first item.
        /// </summary>
        public void SetTrayInfoList(uint iotid, PropArray list, PropDict media, Action<PropDict> result)
        {
            for (int i = 0; i < FeederAry.Length; i++)
            {
                PropDict feeder = (PropDict)FeederAry.item[i];

                // There is no break, so if several feeders share that number, all of them receive
                // the media name.
                if (list.item[0].Equals(feeder.Get<uint>("Number")))
                {
                    feeder.Set<string>("MediaName", media.Get<string>("MediaName"));
                }
            }

            // Success is reported even when no feeder matched.
            PropDict dict = new PropDict();

            dict.Add<bool>("bResult", true);
            dict.Add<int>("nDetail", 0);
            result.Invoke(dict);
        }
        /// <summary>
        /// Ignores every argument and reports success. The commit and rollback calls below behave
        /// the same way, so no pending state is kept between them.
        /// </summary>
        public void setPaperSetting(int clientid, uint iotid, string rscSetName, string rcsName, Action<PropDict> result)
        {
            PropDict dict = new PropDict();

            dict.Add<bool>("bResult", true);
            dict.Add<int>("nDetail", 0);
            result.Invoke(dict);
        }
        public void setPaperSettingCommit(int clientid, Action<PropDict> result)
        {
            PropDict dict = new PropDict();

            dict.Add<bool>("bResult", true);
            dict.Add<int>("nDetail", 0);
            result.Invoke(dict);
        }
        public void setPaperSettingRollback(int clientid, Action<PropDict> result)
        {
            PropDict dict = new PropDict();

            dict.Add<bool>("bResult", true);
            dict.Add<int>("nDetail", 0);
            result.Invoke(dict);
        }
        /// <summary>
        /// Clears MediaName on each feeder whose Number equals trayid. It reports success even when
        /// no feeder has that number.
        /// </summary>
        public void ReleaseTrayInfo(uint iotid, uint trayid, Action<PropDict> result)
        {
            for (int i = 0; i < FeederAry.Length; i++)
            {
                PropDict feeder = (PropDict)FeederAry.item[i];

                if (trayid.Equals(feeder.Get<uint>("Number")))
                {
                    feeder.Set<string>("MediaName", "");
                }
            }

            PropDict dict = new PropDict();

            dict.Add<bool>("bResult", true);
            dict.Add<int>("nDetail", 0);
            result.Invoke(dict);
        }
        /// <summary>
        /// Builds the paper-size list from the sample tables on the first call and returns the same
        /// PaperSizeAry afterwards. The set and edit methods below change that array in place.
        /// </summary>
        public void GetPaperSizeInfoList(uint iotid, Action<PropArray> callback)
        {
            if (PaperSizeAry == null)
            {
                PaperSizeAry = new PropArray();

                // Row i of PaperSizeListSample must describe the name at index i of
                // PaperSizeNameSample. Its columns are read as 0 width, 1 height, 2 type, 3
                // direction and 4 value.
                for (int i = 0; i < PaperSizeNameSample.Length; i++)
                {
                    PropDict dict = new PropDict();
                    // The same sample name fills the name, comment, display name and display
                    // comment.
                    dict.Add<string>("PaperSizeName", PaperSizeNameSample[i]);
                    dict.Add<string>("PaperSizeComment", PaperSizeNameSample[i]);
                    dict.Add<string>("DisplayName", PaperSizeNameSample[i]);
                    dict.Add<string>("DisplayComment", PaperSizeNameSample[i]);
                    dict.Add<string>("PrtRecVersion", "");
                    dict.Add<uint>("nPaperSizeWidth", PaperSizeListSample[i, 0]);		             // nPaperSizeWidth
                    dict.Add<uint>("nPaperSizeHeight", PaperSizeListSample[i, 1]);		             // nPaperSizeHeight
                    dict.Add<bool>("bPaperSizeVisible", true);
                    dict.Add<uint>("nPaperSizeType", PaperSizeListSample[i, 2]);
                    // Note the column order: column 4 supplies PaperSizeValue and column 3
                    // supplies Direction.
                    dict.Add<uint>("PaperSizeValue", PaperSizeListSample[i, 4]);
                    dict.Add<uint>("Direction", PaperSizeListSample[i, 3]);
                    // Every sample row uses the same fixed count of seconds. It is stored as is,
                    // and as text after adding it to a local-time 1970 epoch.
                    uint dummy = 1318586400;
                    dict.Add<uint>("nPaperSizeDateTime", dummy );		             // nPaperSizeDateTime
                    DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local);
                    DateTime convert;
                    convert = new DateTime();
                    convert = dt.AddSeconds(dummy);
                    dict.Add<string>("PaperSizeDateTime", convert.ToString());

                    PaperSizeAry.Add<PropDict>(dict);
                }
            }

            callback.Invoke(PaperSizeAry);
        }
        /// <summary>
        /// Wraps GetPaperSizeInfoList and always passes ServiceResult.OK along with the cached
        /// array.
        /// </summary>
        public void GetPaperSizeInfoListEx(uint iotid, Action<ServiceResult, PropArray> callback)
        {
            GetPaperSizeInfoList(iotid, (PropArray array) =>
            {
                callback.Invoke(ServiceResult.OK, array);
            });
        }
        /// <summary>
        /// Adds a paper size, or replaces one with the same PaperSizeName when bForce is set. The
        /// entry is located by an exact, case-sensitive string comparison of the names.
        /// </summary>
        public void SetPaperSizeList(uint iotid, PropDict list, bool bForce, Action<PropDict> result)
        {
            PropDict save = new PropDict();

            bool new_size = true;
            int jj = 0;
            // PaperSizeAry is read here without a null check, so GetPaperSizeInfoList has to have
            // created it first.
            int maxpprlst = PaperSizeAry.Length;

            for (int j = 0; j < maxpprlst; j++)
            {
                PropDict reclst = (PropDict)PaperSizeAry.item[j];

                if (list.Get<string>("PaperSizeName").Equals(reclst.Get<string>("PaperSizeName")))
                {
                    new_size = false;

                    jj = j;

                    break;
                }
            }

            // The stored entry holds only these eleven fields from list plus the two time fields.
            // Any other keys are dropped.
            save.Add<string>("PaperSizeName", list.Get<string>("PaperSizeName"));
            save.Add<string>("PaperSizeComment", list.Get<string>("PaperSizeComment"));
            save.Add<string>("DisplayName", list.Get<string>("DisplayName"));
            save.Add<string>("DisplayComment", list.Get<string>("DisplayComment"));
            save.Add<string>("PrtRecVersion", list.Get<string>("PrtRecVersion"));
            save.Add<uint>("nPaperSizeWidth", list.Get<uint>("nPaperSizeWidth"));
            save.Add<uint>("nPaperSizeHeight", list.Get<uint>("nPaperSizeHeight"));
            save.Add<bool>("bPaperSizeVisible", list.Get<bool>("bPaperSizeVisible"));
            save.Add<uint>("nPaperSizeType", list.Get<uint>("nPaperSizeType"));
            save.Add<uint>("PaperSizeValue", list.Get<uint>("PaperSizeValue"));
            save.Add<uint>("Direction", list.Get<uint>("Direction"));
            // Unlike SetMultiPaperSizeList and EditPaperSizeList, which stamp the current time,
            // this uses the same fixed seconds value as the sample list.
            uint dummy = 1318586400;
            DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local);
            DateTime convert;
            convert = new DateTime();
            convert = dt.AddSeconds(dummy);
            save.Add<uint>("nPaperSizeDateTime", dummy);
            save.Add<string>("PaperSizeDateTime", convert.ToString());

            // A new name is appended at the end. An existing name is replaced at its old index
            // only if bForce is set; otherwise the array stays unchanged.
            if (new_size)               //New list adding
            {
                PaperSizeAry.Add<PropDict>(save);
            }
            else if(bForce)              //Modify
            { 
                PaperSizeAry.Set<PropDict>(jj, save);
            }

            PropDict dict = new PropDict();
            // For example, an existing name with bForce false leaves the array as it was and
            // replies bResult false, nDetail -16. A new name, or bForce true, replies true, 0.
            if (new_size | bForce)
            {
                dict.Add<bool>("bResult", true);
                dict.Add<int>("nDetail", 0);
            }
            else
            {
                dict.Add<bool>("bResult", false);
                dict.Add<int>("nDetail", -16);
            }
            result.Invoke(dict);
        }
        /// <summary>
        /// Replaces each stored paper size whose name appears in lists' SetList. bForce is not
        /// consulted, and names with no stored entry are not added.
        /// </summary>
        public void SetMultiPaperSizeList(uint iotid, PropDict lists, bool bForce, Action<PropDict> result)
        {
            int maxpprlst = PaperSizeAry.Length;
            PropArray array = lists.Get<PropArray>("SetList");
            
            // The outer loop runs over stored entries, so each one is replaced at most once and
            // keeps its position.
            for (int i = 0; i < PaperSizeAry.Length; i++) //Save
            {
                PropDict data = (PropDict)PaperSizeAry.item[i];

                for (int j = 0; j < array.Length; j++) //Receive
                {
                    PropDict recdata = (PropDict)array.item[j];

                    // If SetList holds the same name twice, the first occurrence wins because of
                    // the break below.
                    if (recdata.Get<string>("PaperSizeName").Equals(data.Get<string>("PaperSizeName")))
                    {
                        PropDict save = new PropDict();

                        save.Add<string>("PaperSizeName", recdata.Get<string>("PaperSizeName"));
                        save.Add<string>("PaperSizeComment", recdata.Get<string>("PaperSizeComment"));
                        save.Add<string>("DisplayName", recdata.Get<string>("DisplayName"));
                        save.Add<string>("DisplayComment", recdata.Get<string>("DisplayComment"));
                        save.Add<string>("PrtRecVersion", recdata.Get<string>("PrtRecVersion"));
                        save.Add<uint>("nPaperSizeWidth", recdata.Get<uint>("nPaperSizeWidth"));
                        save.Add<uint>("nPaperSizeHeight", recdata.Get<uint>("nPaperSizeHeight"));
                        save.Add<bool>("bPaperSizeVisible", recdata.Get<bool>("bPaperSizeVisible"));
                        save.Add<uint>("nPaperSizeType", recdata.Get<uint>("nPaperSizeType"));
                        save.Add<uint>("PaperSizeValue", recdata.Get<uint>("PaperSizeValue"));
                        save.Add<uint>("Direction", recdata.Get<uint>("Direction"));
                        uint dummy = 0;
                        DateTime dateTime;
                        dateTime = DateTime.Now;
                        // The current time is converted by GetUnixTime and stored as uint, while
                        // the text field keeps the local time.
                        dummy = (uint)GetUnixTime(dateTime);

                        save.Add<uint>("nPaperSizeDateTime", dummy);
                        save.Add<string>("PaperSizeDateTime", dateTime.ToString());

                        PaperSizeAry.Set<PropDict>(i, save);

                        break;
                    }
                }
            }

            // Set result as true
            PropDict dict = new PropDict();
            // Always reports success, even when no names matched and nothing changed.
            dict.Add<bool>("bResult", true);
            dict.Add<int>("nDetail", 0);
            result.Invoke(dict);

        }
        /// <summary>
        /// Applies list_dist to the paper-size list, using list_src's name to find the entry a
        /// rename replaces. A conflict with an existing destination name follows the same bForce
        /// rule as SetPaperSizeList.
        /// </summary>
        public void EditPaperSizeList(uint iotid, PropDict list_src, PropDict list_dist, bool bForce, Action<PropDict> result)
        {
            PropDict save = new PropDict();

            bool new_size = true;
            int jj = 0;
            // src stays -1 if list_src's name is not found before the loop ends or breaks.
            int src = -1;
            int maxpprlst = PaperSizeAry.Length;

            for (int j = 0; j < maxpprlst; j++)
            {
                PropDict reclst = (PropDict)PaperSizeAry.item[j];

                // The source entry is the one an edit to a name no other size holds replaces, so
                // a rename keeps its place and leaves no copy under the old name.
                if (src < 0 && list_src.Get<string>("PaperSizeName").Equals(reclst.Get<string>("PaperSizeName")))
                {
                    src = j;
                }
                // The loop stops at the destination match. Once the destination exists, src no
                // longer affects which branch runs.
                if (list_dist.Get<string>("PaperSizeName").Equals(reclst.Get<string>("PaperSizeName")))
                {
                    new_size = false;

                    jj = j;

                    break;
                }
            }

            // The stored entry is built entirely from list_dist. Nothing is carried over from the
            // source entry.
            save.Add<string>("PaperSizeName", list_dist.Get<string>("PaperSizeName"));
            save.Add<string>("PaperSizeComment", list_dist.Get<string>("PaperSizeComment"));
            save.Add<string>("DisplayName", list_dist.Get<string>("DisplayName"));
            save.Add<string>("DisplayComment", list_dist.Get<string>("DisplayComment"));
            save.Add<string>("PrtRecVersion", list_dist.Get<string>("PrtRecVersion"));
            save.Add<uint>("nPaperSizeWidth", list_dist.Get<uint>("nPaperSizeWidth"));
            save.Add<uint>("nPaperSizeHeight", list_dist.Get<uint>("nPaperSizeHeight"));
            save.Add<bool>("bPaperSizeVisible", list_dist.Get<bool>("bPaperSizeVisible"));
            save.Add<uint>("nPaperSizeType", list_dist.Get<uint>("nPaperSizeType"));
            save.Add<uint>("PaperSizeValue", list_dist.Get<uint>("PaperSizeValue"));
            save.Add<uint>("Direction", list_dist.Get<uint>("Direction"));
            uint dummy = 0;
            DateTime dateTime;
            dateTime = DateTime.Now;
            dummy = (uint)GetUnixTime(dateTime);

            save.Add<uint>("nPaperSizeDateTime", dummy);
            save.Add<string>("PaperSizeDateTime", dateTime.ToString());

            // With sizes [A, B, C]: editing B to D replaces index 1 with D. Editing X to D appends
            // D. Editing B to C with bForce replaces C and leaves B. Without bForce, nothing
            // changes.
            if (new_size && src >= 0)   //Rename
            {
                PaperSizeAry.Set<PropDict>(src, save);
            }
            else if (new_size)               //New list adding
            {
                PaperSizeAry.Add<PropDict>(save);
            }
            else if(bForce)              //Modify
            { 
                PaperSizeAry.Set<PropDict>(jj, save);
            }

            PropDict dict = new PropDict();
            // A rename or an append reports true, 0, because new_size is true. An existing
            // destination without bForce reports false, -16.
            if (new_size | bForce)
            {
                dict.Add<bool>("bResult", true);
                dict.Add<int>("nDetail", 0);
            }
            else
            {
                dict.Add<bool>("bResult", false);
                dict.Add<int>("nDetail", -16);
            }
            result.Invoke(dict);
        }
    }
}
