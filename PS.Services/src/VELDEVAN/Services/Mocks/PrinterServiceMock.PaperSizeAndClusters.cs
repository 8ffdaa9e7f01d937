using System;
using System.Collections.Generic;
using System.Linq;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Mocks
{
    public partial class PrinterServiceMock : ServiceBase, IPrinterService

    {
        #region PaperSize

        /// <summary>
        /// Removes the first PaperSizeAry entry whose PaperSizeName equals select. The comparison
        /// uses string.Equals, so case matters. iotid and bForce are not read, and the reply is
        /// success whether or not a match was found.
        /// </summary>
        public void PaperSizeListDelete(UInt32 iotid, string select, Boolean bForce, Action<PropDict> result)
        {

            for (int i = 0; i < this.PaperSizeAry.Length; i++)
            {
                PropDict posdata = (PropDict)this.PaperSizeAry.item[i];
                if (select.Equals(posdata.Get<string>("PaperSizeName")))
                {
                    // Stopping after one removal leaves any later entries with the same name in
                    // place. It also avoids stepping over the item that Remove shifts into index
                    // i.
                    PaperSizeAry.Remove(i);
                    break;
                }
            }
            // This is the success reply shape used by most methods here. It is handed to the
            // callback synchronously, so the caller's continuation runs before this method
            // returns.
            var dict = new PropDict();
            dict.Add("bResult", true);
            dict.Add("nDetail", 0);
            result(dict);
            return;
        }
        /// <summary>
        /// Reports success without touching PaperSizeAry. selects and bForce are not read.
        /// </summary>
        public void PaperSizeListMultiDelete(UInt32 iotid, PropDict selects, Boolean bForce, Action<PropDict> result)
        {

            var dict = new PropDict();
            dict.Add("bResult", true);
            dict.Add("nDetail", 0);
            result(dict);
            return;
        }
        /// <summary>
        /// Appends a copy of the first paper size whose first property equals strSrcList, renamed
        /// to strDistList. If PaperSizeAry is null or nothing matches, nothing is added and the
        /// reply is still success. The target name is not checked against existing names, so
        /// copying twice gives two entries with the same name.
        /// </summary>
        public void PaperSizeListCopy(UInt32 iotid, string strSrcList, string strDistList, Boolean bForce, Action<PropDict> result)
        {
            if (this.PaperSizeAry != null)
            {
                int nLen = PaperSizeAry.Length;
                int i;
                for (i = 0; i < nLen; i++)
                {
                    PropDict posdata = (PropDict)this.PaperSizeAry.item[i];
                    // The match reads item[0].val by position rather than by key. It therefore
                    // depends on PaperSizeName being the first property of each entry, as it is in
                    // the copies built below.
                    if (strSrcList.Equals(posdata.item[0].val))
                    {
                        // The copy is a new PropDict filled field by field with strings and
                        // unsigned numbers. Later edits to either dictionary do not reach the
                        // other.
                        PropDict newposdata = new PropDict();
                        newposdata.Add<string>("PaperSizeName", strDistList);
                        newposdata.Add<string>("PaperSizeComment", posdata.Get<string>("PaperSizeComment"));
                        newposdata.Add<string>("DisplayName", posdata.Get<string>("DisplayName"));
                        newposdata.Add<string>("DisplayComment", posdata.Get<string>("DisplayComment"));
                        newposdata.Add<string>("PrtRecVersion", posdata.Get<string>("PrtRecVersion"));
                        newposdata.Add<UInt32>("nPaperSizeWidth", posdata.Get<UInt32>("nPaperSizeWidth"));
                        newposdata.Add<UInt32>("nPaperSizeHeight", posdata.Get<UInt32>("nPaperSizeHeight"));
                        newposdata.Add<Boolean>("bPaperSizeVisible", posdata.Get<Boolean>("bPaperSizeVisible"));
                        newposdata.Add<UInt32>("nPaperSizeType", posdata.Get<UInt32>("nPaperSizeType"));
                        newposdata.Add<UInt32>("PaperSizeValue", posdata.Get<UInt32>("PaperSizeValue"));
                        newposdata.Add<UInt32>("Direction", posdata.Get<UInt32>("Direction"));
                        // One DateTime.Now value feeds both the numeric stamp and the text stamp,
                        // so the two always describe the same instant. GetUnixTime's result is
                        // cast to UInt32 before it is stored.
                        UInt32 intDateTim = 0;
                        DateTime saveDateTim = DateTime.Now;

                        intDateTim = (UInt32)GetUnixTime(saveDateTim);
                        newposdata.Add<UInt32>("nPaperSizeDateTime", intDateTim);
                        newposdata.Add<string>("PaperSizeDateTime", saveDateTim.ToString());


                        // Appending during the loop is harmless here. nLen was read before the
                        // loop started, and the break right after ends the scan at once.
                        this.PaperSizeAry.Add(newposdata);
                        break;
                    }
                }
            }
            var dict = new PropDict();
            dict.Add("bResult", true);
            dict.Add("nDetail", 0);
            result(dict);
        }
        /// <summary>
        /// Reports success without changing PaperSizeAry. The source and destination dictionaries
        /// are not read.
        /// </summary>
        public void PaperSizeListMultiCopy(UInt32 iotid, PropDict SrcDict, PropDict DistDict, Boolean bForce, Action<PropDict> result)
        {
            var dict = new PropDict();
            dict.Add("bResult", true);
            dict.Add("nDetail", 0);
            result(dict);
        }
        /// <summary>
        /// Reports success without reading or writing any file; every argument is ignored.
        /// </summary>
        public void PaperSizeListExport(UInt32 iotid, string select, string dist_select, int nMode, Action<PropDict> result)
        {
            var dict = new PropDict();
            dict.Add("bResult", true);
            dict.Add("nDetail", 0);
            result(dict);
        }
        /// <summary>
        /// Reports success; nothing is imported and PaperSizeAry is unchanged.
        /// </summary>
        public void PaperSizeListImport(UInt32 iotid, string select, String comment, string recPath, Boolean bForce, int nMode, Action<PropDict> result)
        {
            var dict = new PropDict();
            dict.Add("bResult", true);
            dict.Add("nDetail", 0);
            result(dict);
        }
        /// <summary>
        /// Answers ResourceResult.OK without moving anything.
        /// </summary>
        public void PaperSizeMoveFile(string srcFile, string distFile, Boolean bForce, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }
        #endregion

        #region cluster
        /// <summary>
        /// Fetches the cluster list
        /// </summary>
        public void GetClusterList(PropDict props, Action<PropArray, bool> callback)
        {
            // props is not read. The list is built only on the first call; later calls get the
            // same PropArray instance, so tray changes made by the assign methods persist between
            // calls.
            Logger.Debug("creating mock cluster list data");
            if (ClusterListAry == null)
            {
                ClusterListAry = new PropArray();

                // Each DummyClusterTable name becomes one entry whose ClusterID is its index, so
                // the third name gets ClusterID 2. IotId is fixed at 1, every tray flag starts
                // false, and TrayList starts as an empty PropArray for the assign methods to fill.
                for (int i = 0; i < DummyClusterTable.Count; i++)
                {                                        
                    PropDict info = new PropDict();
                    PropArray cluster = new PropArray();
                    info.Add("IotId", 1u);
                    info.Add("ClusterID", (uint)i);
                    info.Add("ClusterName", DummyClusterTable[i]);
                    info.Add("Tray1", false);
                    info.Add("Tray2", false);
                    info.Add("Tray3", false);
                    info.Add("Tray4", false);
                    info.Add("Tray5", false);
                    info.Add("Tray6", false);
                    info.Add("Tray7", false);
                    info.Add("Interposer", false);
                    info.Add("TrayList", cluster);
                    this.ClusterListAry.Add(info);
                }
            }

            // The callback receives the stored array itself, not a copy, with the flag true.
            callback(ClusterListAry, true);
        }


        /// <summary>
        /// Fetches the assigned tray for the specified cluster. 
        /// </summary>
        public void GetAssignedTrayList(PropDict props, Action<PropArray, bool> callback)
        {
            // Finds the cluster whose ClusterID equals props' ClusterID and returns that cluster's
            // TrayList. If no cluster matches, a new empty PropArray is returned.
            Logger.Debug("creating mock cluster assigned tray list data");
            var trayList = new PropArray();
            for (int i = 0; i < ClusterListAry.Length; i++)
            {
                PropDict item = (PropDict)this.ClusterListAry.item[i];

                // The loop has no break, so if two clusters shared an ID, the later one's TrayList
                // would be returned.
                if (props.Get<UInt32>("ClusterID").Equals(item.Get<UInt32>("ClusterID")))
                {
                    // This is the stored TrayList object, so changes the caller makes to it change
                    // the cluster entry too.
                    trayList = item.Get<PropArray>("TrayList");
                }
            }

            callback(trayList, true);
        }

        /// <summary>
        /// Set assigned tray for the specified cluster. 
        /// </summary>
        public void SetClusterAssign(PropDict props, Action<PropDict> result)
        {

            // Sets TrayList on every cluster whose ClusterID matches props' ClusterID to props'
            // TrayList. An unknown ID changes nothing, and the reply is still success.
            Logger.Debug("cluster assign (mock) ");
            for (int i = 0; i < ClusterListAry.Length; i++)
            {
                PropDict item = (PropDict)this.ClusterListAry.item[i];
                if (props.Get<UInt32>("ClusterID").Equals(item.Get<UInt32>("ClusterID")))
                {
                    item.Set<PropArray>("TrayList", props.Get<PropArray>("TrayList"));
                }
            }
            var dict = new PropDict();
            dict.Add("bResult", true);
            dict.Add("nDetail", 0);
            result(dict);
        }

        /// <summary>
        /// Sets the cluster based on tray number 
        /// </summary>
        /// <param name="arys">
        /// clusters the tray is assigned to; empty removes the tray from all clusters.
        /// </param>
        /// <param name="props">
        /// props - object containing the TrayNumber to be assigned.
        /// </param>
        /// <param name="result">
        /// callback delegate
        ///  </param>
        public void SetTrayAssign(PropArray arys, PropDict props, Action<PropDict> result)
        {
            // Works in two modes chosen by arys. An empty arys removes the tray from all clusters.
            // Otherwise the tray is added to each listed cluster that lacks it, and clusters not
            // listed keep whatever they held.
            Logger.Debug("tray to cluster assign (mock) ");

            PropDict prop;
            // Trays are identified only by this TrayNumber; the new entries built below carry no
            // other field.
            var trayNumber = props.Get<UInt32>("TrayNumber");
            // Removal mode: every cluster is visited, not just those that hold the tray.
            if (arys.Length == 0)
            {
                for (int i = 0; i < ClusterListAry.Length; i++)
                {
                    PropDict item = (PropDict)this.ClusterListAry.item[i];
                    var ary = item.Get<PropArray>("TrayList");

                    // An empty TrayList has nothing to remove, so it is skipped before the search.
                    if(ary.Length == 0)
                    {
                        continue;
                    }
                    // Each item is cast to PropDict and the cast result is queried directly. So
                    // every TrayList item has to be a PropDict carrying a UInt32 TrayNumber.
                    // FirstOrDefault takes only the first match, so one copy is removed per
                    // cluster per call.
                    var a = ary.item.Select((u) => new { u, d = u as PropDict }).Where(d => d.d.Get<UInt32>("TrayNumber") == trayNumber).Select(d => d.d).FirstOrDefault();

                    if(a != null)
                    {
                        // IndexOf finds the position of that exact dictionary, and Remove deletes
                        // it by index.
                        ary.Remove(ary.IndexOf(a));
                    }                    
                }
            }
            else
            {
                // Add mode, for example with TrayNumber 3 and arys holding ClusterIDs 0 and 2.
                // Clusters 0 and 2 each gain an entry for tray 3 unless they already have one.
                // Cluster 1 keeps tray 3 if it had it, so this mode never removes anything.
                for (var j = 0; j < arys.Length; j++)
                {
                    // Only the ClusterID of each arys item is read.
                    PropDict prop1 =(PropDict)arys.item[j];
                    for (int i = 0; i < ClusterListAry.Length; i++)
                    {
                        PropDict item = (PropDict)this.ClusterListAry.item[i];
                        if (prop1.Get<UInt32>("ClusterID").Equals(item.Get<UInt32>("ClusterID")))
                        {
                            var ary = item.Get<PropArray>("TrayList");
                            if (ary.Length != 0)
                            {
                                // This check stops the same tray number from being listed twice in
                                // one cluster.
                                var a = ary.item.Select((u) => new { u, d = u as PropDict }).Where(d => d.d.Get<UInt32>("TrayNumber") == trayNumber).Select(d => d.d).FirstOrDefault();
                                if (a == null)
                                {
                                    var posdata = new PropDict();
                                    posdata.Add("TrayNumber", props.Get<UInt32>("TrayNumber"));
                                    ary.Add(posdata);
                                }
                            }
                            else
                            {
                                // With an empty list the search is skipped and the tray is
                                // appended directly, which gives the same result as a search that
                                // finds nothing.
                                var posdata = new PropDict();
                                posdata.Add("TrayNumber", props.Get<UInt32>("TrayNumber"));
                                ary.Add(posdata);
                            }
                        }
                    }
                }
            }

            // Success is reported whether or not any cluster ID matched.
            prop = new PropDict();
            prop.Add("bResult", true);
            prop.Add("nDetail", 0);
            result(prop);
        }
        /// <summary>
        /// Reports success without exporting anything; props is not read.
        /// </summary>
        public void ClusterListExport(PropDict props, Action<PropDict> callback)
        {
            var prop = new PropDict();
            prop.Add("bResult", true);
            prop.Add("nDetail", 0);
            callback(prop);

        }

        /// <summary>
        /// Reports success without importing anything; ClusterListAry is unchanged.
        /// </summary>
        public void ClusterListImport(PropDict props, Action<PropDict> callback)
        {
            var prop = new PropDict();
            prop.Add("bResult", true);
            prop.Add("nDetail", 0);
            callback(prop);
        }
        #endregion

        #region ServiceResource
        /// <summary>
        /// Returns a printer resource list from iot
        /// used by PAPER_SPEC command
        /// </summary>
        public void GetDefaultPrinterResourceList(uint iotid, int type, Action<PropDict> callback)
        {
            // Builds a fixed default record; iotid is not read. The common fields come first, then
            // type selects one of two field sets. The numbers are constants and are not computed
            // from any input.
            PropDict dict = new PropDict();
            dict.Add("bResult", true);
            dict.Add("nDetail", 0);
            dict.Add("ProductId", 0u);
            dict.Add("PaperSizeId", 0u);
            dict.Add("PaperType", 0u);
            dict.Add("PaperTypeCustom", "");
            dict.Add("PaperGsmRange", 0u);
            dict.Add("PaperGsm", 0u);
            dict.Add("PaperColor", 0u);
            dict.Add("PaperColorCustom", "");
            dict.Add("PaperNum", 0u);
            dict.Add("useDevicePaperWeight", 0u);
            dict.Add("paperTypeCustomNumber", 0u);
            dict.Add("PaperSizeUnit", 0u);
            dict.Add("MediaComment", string.Empty);
            dict.Add("PrtRecVersion", "");
            // Only PrintRecType.PAPERSIZE gets the size fields. Any other type value, including
            // unknown ones, falls through to the paper-resource layout fields.
            if (type == (int)PrintRecType.PAPERSIZE)
            {
                dict.Add("nPaperSizeWidth", 172800u);
                dict.Add("nPaperSizeHeight", 216000u);
                dict.Add("bPaperSizeVisible", true);
                dict.Add("nPaperSizeConstNo", 0u);
                dict.Add("Direction", 0u);
            }
            else
            {
                dict.Add("PaperLengthValue", 172800u);
                dict.Add("PaperWidthValue", 216000u);
                dict.Add("PinHole", true);
                dict.Add("SetSheetNum", 20u);
                dict.Add("InjectionSeparator", 8u);
                dict.Add("CueSignal", 1u);
                dict.Add("ConductorType", 0u);

                // In this record the use flags such as PrePrintUse, RegistMarkUse and TomboMarkUse
                // are booleans. GetStkCfResourceList stores the same keys as UInt32 values, so
                // readers have to allow for both types.
                dict.Add("PrePrintUse", true);
                dict.Add("RegistMarkUse", true);
                dict.Add("MarkType", 1u);
                dict.Add("PrintSide_TOF", 1u);
                dict.Add("PrintSide_ROF", 1u);
                dict.Add("HorizonPos_TOF", 8520u);
                dict.Add("HorizonPos_ROF", 8520u);
                dict.Add("VerticlePos_TOF", 0u);
                dict.Add("VerticlePos_ROF", 28800u);
                dict.Add("HorizonSize_TOF", 2880u);
                dict.Add("VerticleSize_TOF", 1152u);

                dict.Add("DuplexMark_HorizonPos", 8520u);
                dict.Add("DuplexMark_VerticlePos", 28800u);

                dict.Add("RegistMark_HorSize1", 2856u);
                dict.Add("RegistMark_VerSize1", 1152u);
                dict.Add("RegistMark_HorPos1", 8520u);
                dict.Add("RegistMark_VerPos1", 0u);
                dict.Add("RegistMark_HorSize2", 2856u);
                dict.Add("RegistMark_VerSize2", 1152u);
                dict.Add("RegistMark_HorPos2", 8520u);
                dict.Add("RegistMark_VerPos2", 0u);
                dict.Add("RegistMark_SameSide1", false);
                dict.Add("ActiveRegi_Hor", false);
                dict.Add("ActiveRegi_HorGain", 0u);
                dict.Add("ActiveRegi_Vert", false);

                dict.Add("TomboMarkUse", true);
                dict.Add("TomboMark_HorPos1", 8520u);
                dict.Add("TomboMark_VerPos1", 28800u);
                dict.Add("TomboMark_HorPos2", 8520u);
                dict.Add("TomboMark_VerPos2", 28800u);
                dict.Add("TomboMark_SameSide1", false);

                dict.Add("VerifyCodeUse", false);
                dict.Add("VerifyCode_HorPos1", 8520u);
                dict.Add("VerifyCode_VerPos1", 16992u);
                dict.Add("VerifyCode_HorPos2", 8520u);
                dict.Add("VerifyCode_VerPos2", 16992u);
                dict.Add("VerifyCode_SameSide1", false);

                dict.Add("PageNumberUse", true);
                dict.Add("PageNumber_HorPos1", 8520u);
                dict.Add("PageNumber_VerPos1", 43200u);
                dict.Add("PageNumber_HorPos2", 8520u);
                dict.Add("PageNumber_VerPos2", 43200u);
                dict.Add("PageNumber_SameSide1", false);
            }

            // Answered synchronously with the record, and no failure path exists.
            callback(dict);
        }

        /// <summary>
        /// Returns a printer resource list from iot
        /// used by PAPER_RESOURCE command
        /// </summary>
        public void GetPrinterResourceList(uint iotid, int type, string rscSetName, Action<ResourceResult, PropArray> callback)
        {            
            // Always returns a one-entry array whatever iotid, type or rscSetName are.
            // FileDateTimeValue holds a string here, while GetStkCfResourceList stores an int
            // under the same key. LastUpdate is DateTime.MaxValue.
            var dict = new PropDict();
            var funcArray = new PropArray();
            dict.Add<string>("PaperName", "PaperName");
            dict.Add<string>("MemoText", "MemoText");
            dict.Add("FileDateTimeValue","FileDateTimeValue");
            dict.Add<string>("ResourceName", "rscName1");
            dict.Add<string>("Comment", "Comment1");
            dict.Add<DateTime>("LastUpdate", DateTime.MaxValue);
            funcArray.Add(dict);
            callback(ResourceResult.OK, funcArray);
        }
        #endregion ServiceResource
        /// <summary>
        /// This method and the four profile methods after it each answer ResourceResult.OK at once
        /// and do nothing with inData.
        /// </summary>
        public void UpdatePrintResourceProfile(PropDict inData, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }
        public void DeletePrintResourceProfile(PropDict inData, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }
        public void CopyPrintResourceProfile(PropDict inData, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }
        public void ExportPrintResourceProfile(PropDict inData, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }
        public void importPrintResourceProfile(PropDict inData, Action<ResourceResult> callback)
        {
            callback(ResourceResult.OK);
        }
        

        /// <summary>
        /// Answers OK with an empty dictionary, so callers reading a key from it must expect that
        /// key to be absent.
        /// </summary>
        public void GetPrinterInfo(PropDict inData, Action<ResourceResult, PropDict> callback)
        {
            var dict = new PropDict();
            callback(ResourceResult.OK, dict);
        }
        /// <summary>
        /// Builds ten sample records, indexed 0 to 9, on every call; select and iotid are not read
        /// and nothing is cached.
        /// </summary>
        public void GetStkCfResourceList(uint iotid, string select, Action<PropArray, bool> callback)
        {
            var dict = new PropArray();

            for (int i = 0; i < 10; i++)
            {
                var info = new PropDict();
                // The names follow the index, so record 3 is TEST3 with paper name
                // PAPER_RESOURCE_TEST3.
                info.Add<string>("MediaName", string.Format("TEST{0}", i));
                info.Add<string>("PaperName", string.Format("PAPER_RESOURCE_TEST{0}", i));
                info.Add<string>("MediaComment", string.Format("This is PAPER_RESOURCE_TEST{0} resource.", i));
                // The stamp steps by 1000 per record, so record 3 gets 1318586400 + 3000 =
                // 1318589400. It is stored as an int, not a UInt32.
                int num = 1318586400 + i * 1000;
                info.Add("FileDateTimeValue", num);
                info.Add<bool>("PinHole", true);
                // Width and length are the same for all ten records; only the mark layout below
                // differs between records.
                info.Add<UInt32>("PaperWidthValue", 115200);
                info.Add<UInt32>("PaperLengthValue", 158400);
                info.Add<UInt32>("InjectionSeparator", 0u);
                info.Add<UInt32>("CueSignal", 0u);
                info.Add<UInt32>("MarkType", 1u);
                info.Add<UInt32>("PrintSide_TOF", 1u);
                info.Add<UInt32>("PrintSide_ROF", 1u);
                info.Add<UInt32>("HorizonPos_TOF", 8520u);
                info.Add<UInt32>("HorizonPos_ROF", 8520u);
                info.Add<UInt32>("VerticlePos_TOF", 0u);
                info.Add<UInt32>("VerticlePos_ROF", 28800u);
                info.Add<UInt32>("HorizonSize_TOF", 2880u);
                info.Add<UInt32>("VerticleSize_TOF", 1152u);

                info.Add<UInt32>("DuplexMark_HorizonPos", 8520u);
                info.Add<UInt32>("DuplexMark_VerticlePos", 28800u);

                // Even and odd records alternate. Even ones turn registration marks on and tombo,
                // verify-code and page-number marks off, while odd ones do the reverse.
                // PrePrintUse is 1 in both.
                if (i % 2 == 0)
                {
                    // The use flags here are UInt32 0 or 1, while the SameSide and ActiveRegi
                    // fields stay Boolean.
                    info.Add<UInt32>("PrePrintUse", 1);
                    info.Add<UInt32>("RegistMarkUse", 1);
                    info.Add<UInt32>("RegistMark_HorSize1", 7200);
                    info.Add<UInt32>("RegistMark_VerSize1", 7200);
                    info.Add<UInt32>("RegistMark_HorPos1", 43200);
                    info.Add<UInt32>("RegistMark_VerPos1", 43200);
                    info.Add<UInt32>("RegistMark_HorSize2", 7200);
                    info.Add<UInt32>("RegistMark_VerSize2", 7200);
                    info.Add<UInt32>("RegistMark_HorPos2", 57600);
                    info.Add<UInt32>("RegistMark_VerPos2", 57600);
                    info.Add<Boolean>("RegistMark_SameSide1", true);
                    info.Add<Boolean>("ActiveRegi_Hor", false);
                    info.Add<UInt32>("ActiveRegi_HorGain", 0);
                    info.Add<Boolean>("ActiveRegi_Vert", false);
                    info.Add<UInt32>("TomboMarkUse", 0);
                    info.Add<UInt32>("TomboMark_HorPos1", 72000);
                    info.Add<UInt32>("TomboMark_VerPos1", 57600);
                    info.Add<UInt32>("TomboMark_HorPos2", 86400);
                    info.Add<UInt32>("TomboMark_VerPos2", 100800);
                    info.Add<Boolean>("TomboMark_SameSide1", false);
                    info.Add<UInt32>("VerifyCodeUse", 0);
                    info.Add<UInt32>("VerifyCode_HorPos1", 129600);
                    info.Add<UInt32>("VerifyCode_VerPos1", 115200);
                    info.Add<UInt32>("VerifyCode_HorPos2", 129600);
                    info.Add<UInt32>("VerifyCode_VerPos2", 115200);
                    info.Add<Boolean>("VerifyCode_SameSide1", false);
                    info.Add<UInt32>("PageNumberUse", 0);
                    info.Add<UInt32>("PageNumber_HorPos1", 43200);
                    info.Add<UInt32>("PageNumber_VerPos1", 86400);
                    info.Add<UInt32>("PageNumber_HorPos2", 43200);
                    info.Add<UInt32>("PageNumber_VerPos2", 86400);
                    info.Add<Boolean>("PageNumber_SameSide1", false);
                }
                else
                {
                    // Odd records also move every position further along than the even layout, so
                    // the two kinds of record carry distinct coordinates.
                    info.Add<UInt32>("PrePrintUse", 1);
                    info.Add<UInt32>("RegistMarkUse", 0);
                    info.Add<UInt32>("RegistMark_HorSize1", 8640);
                    info.Add<UInt32>("RegistMark_VerSize1", 8640);
                    info.Add<UInt32>("RegistMark_HorPos1", 57600);
                    info.Add<UInt32>("RegistMark_VerPos1", 57600);
                    info.Add<UInt32>("RegistMark_HorSize2", 8640);
                    info.Add<UInt32>("RegistMark_VerSize2", 8640);
                    info.Add<UInt32>("RegistMark_HorPos2", 72000);
                    info.Add<UInt32>("RegistMark_VerPos2", 72000);
                    info.Add<Boolean>("RegistMark_SameSide1", false);
                    info.Add<Boolean>("ActiveRegi_Hor", false);
                    info.Add<UInt32>("ActiveRegi_HorGain", 0);
                    info.Add<Boolean>("ActiveRegi_Vert", false);
                    info.Add<UInt32>("TomboMarkUse", 1);
                    info.Add<UInt32>("TomboMark_HorPos1", 86400);
                    info.Add<UInt32>("TomboMark_VerPos1", 100800);
                    info.Add<UInt32>("TomboMark_HorPos2", 115200);
                    info.Add<UInt32>("TomboMark_VerPos2", 129600);
                    info.Add<Boolean>("TomboMark_SameSide1", false);
                    info.Add<UInt32>("VerifyCodeUse", 1);
                    info.Add<UInt32>("VerifyCode_HorPos1", 144000);
                    info.Add<UInt32>("VerifyCode_VerPos1", 129600);
                    info.Add<UInt32>("VerifyCode_HorPos2", 144000);
                    info.Add<UInt32>("VerifyCode_VerPos2", 158400);
                    info.Add<Boolean>("VerifyCode_SameSide1", false);
                    info.Add<UInt32>("PageNumberUse", 1);
                    info.Add<UInt32>("PageNumber_HorPos1", 72000);
                    info.Add<UInt32>("PageNumber_VerPos1", 100800);
                    info.Add<UInt32>("PageNumber_HorPos2", 57600);
                    info.Add<UInt32>("PageNumber_VerPos2", 115200);
                    info.Add<Boolean>("PageNumber_SameSide1", false);
                }
                dict.Add(info);
            }
            // Returns all ten records synchronously with the flag true.
            callback(dict, true);
        }
    }
}
