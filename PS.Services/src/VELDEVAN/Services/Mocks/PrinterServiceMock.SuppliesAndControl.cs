/*
 * Fakes a printer service: answers for output stackers, finishing options, ink, waste and dust
 * boxes, disk usage and secure delete status, plus printer control that raises printer status
 * events. Each Get and control method builds its reply from fixed values, ignores iotId, and calls
 * its callback synchronously with ServiceResult.OK. Some replies change from call to call because
 * counters on the class step forward modulo a small number on every call, so repeated polling
 * cycles through a few states. Engine-specific entries follow EngineType, and NONE takes the CHM2
 * entries (and, for waste items, also the PRDA ones). Pause, resume, reset and cancel publish a
 * PrinterStatus ServerEvent through ServiceLocator.Event before answering, and StkResourceSetAdd
 * records paper sets in RecSetAry.
 */
using System;
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Mocks
{
    public partial class PrinterServiceMock : ServiceBase, IPrinterService
    {
        /// <summary>
        /// Answers with eight stacker entries, each a dictionary holding only a "Type" key, in the
        /// fixed order NORMAL, PERMIT, PUNCH, PREPUNC, STAPLE, PRESTAP, OFFSET, BINDER. The reply
        /// does not depend on iotId or EngineType.
        /// </summary>
        public void GetAllStackerInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
        {
            // The reply is an ordered array, so callers that index stackers by position see them
            // in the order they are added below.
            var reply = new PropArray();

            // The stackerAttr variable is reused, but each entry gets a new PropDict, so later
            // entries never overwrite earlier ones.
            var stackerAttr = new PropDict();
            stackerAttr.Add("Type", (uint)UPRTStructuresDFVEnum.UPD_OUT_COL.NORMAL);
            reply.Add(stackerAttr);

            stackerAttr = new PropDict();
            stackerAttr.Add("Type", (uint)UPRTStructuresDFVEnum.UPD_OUT_COL.PERMIT);
            reply.Add(stackerAttr);

            stackerAttr = new PropDict();
            stackerAttr.Add("Type", (uint)UPRTStructuresDFVEnum.UPD_OUT_COL.PUNCH);
            reply.Add(stackerAttr);

            stackerAttr = new PropDict();
            stackerAttr.Add("Type", (uint)UPRTStructuresDFVEnum.UPD_OUT_COL.PREPUNC);
            reply.Add(stackerAttr);

            stackerAttr = new PropDict();
            stackerAttr.Add("Type", (uint)UPRTStructuresDFVEnum.UPD_OUT_COL.STAPLE);
            reply.Add(stackerAttr);

            stackerAttr = new PropDict();
            stackerAttr.Add("Type", (uint)UPRTStructuresDFVEnum.UPD_OUT_COL.PRESTAP);
            reply.Add(stackerAttr);

            stackerAttr = new PropDict();
            stackerAttr.Add("Type", (uint)UPRTStructuresDFVEnum.UPD_OUT_COL.OFFSET);
            reply.Add(stackerAttr);

            stackerAttr = new PropDict();
            stackerAttr.Add("Type", (uint)UPRTStructuresDFVEnum.UPD_OUT_COL.BINDER);
            reply.Add(stackerAttr);

            // The callback runs on the caller's own stack before this method returns.
            callback(reply, ServiceResult.OK);
        }

        /// <summary>
        /// Answers with the device bitmasks for the current EngineType and a fixed set of finishing
        /// capability flags that are all true, plus three custom paper entries.
        /// </summary>
        public void GetPrePostDeviceList(uint iotId, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("returing mock pre/post device list");
            // The NEBU entries in the three shared lists are overwritten on every call. The reply
            // below reads the entries for EngineType, so these just-set numbers reach the caller
            // only when EngineType is NEBU.
            PreDevList[UPRTStructuresEnum.UPD_ENGINE.NEBU] = 1792;
            PostDevList[UPRTStructuresEnum.UPD_ENGINE.NEBU] = 4224400;
            OutputOptList[UPRTStructuresEnum.UPD_ENGINE.NEBU] = 64;

            var reply = new PropDict();
            // preDev, postDev and outputOpt come from the class's lists keyed by EngineType; any
            // other engine gets whatever those lists hold for it.
            reply.Add("preDev", this.PreDevList[EngineType]);
            reply.Add("postDev", this.PostDevList[EngineType]);
            reply.Add("outputOpt", this.OutputOptList[EngineType]);
            // Every finishing capability from here on is reported as supported, so a UI driven by
            // this reply enables all of them.
            reply.Add("offset", true);
            reply.Add("doublePunch", true);
            reply.Add("triplePunch", true);
            reply.Add("quadPunch", true);
            reply.Add("usDoublePunch", true);
            reply.Add("a4CoilPunch", true);
            reply.Add("letterPunch", true);
            reply.Add("zFold", true);
            reply.Add("triFoldZ", true);
            reply.Add("triFoldC", true);
            reply.Add("saddleFold", true);
            reply.Add("singleStitch", true);
            reply.Add("doubleStitch", true);
            reply.Add("quadStitch", true);
            reply.Add("singleTop", true);
            reply.Add("singleBottom", true);
            reply.Add("saddleFoldStaple", true);
            reply.Add("saddleFoldNoStaple", true);
            reply.Add("trimmer", true);
            reply.Add("squareBack", true);
            reply.Add("isoCoilPunch", true);
            reply.Add("ansiCoilPunch", true);
            reply.Add("tcbTrimming", true);
            reply.Add("specifiedPositionCreaseAbility", true);
            reply.Add("creaserFoldAbility", true);
            reply.Add("singleStitch_less", true);
            reply.Add("doubleStitch_less", true);
            reply.Add("singleTop_less", true);
            reply.Add("singleBottom_less", true);

            // Three entries with even indexes: i = 0, 1, 2 gives Index 2, 4, 6 and Name "Custom2",
            // "Custom4", "Custom6".
            var customPaperAttr = new PropArray();
            for (var i = 0;i<3;i++)
            {
                var customAttr = new PropDict();
                customAttr.Add("Index", (i + 1) * 2);
                customAttr.Add("Name", ("Custom" + ((i + 1) * 2)));
                customPaperAttr.Add(customAttr);
            }
            reply.Add("CustomPaperArray", customPaperAttr);

            callback(reply, ServiceResult.OK);
        }

        /// <summary>
        /// Answers with one dictionary per ink, each holding Color, Status and Level. M is always
        /// NEAR at 100. C, LK and Y switch state with _inkUsageCount. White and clear are added
        /// only for CHM2 and NONE, and four second-set colors only for PRDA.
        /// </summary>
        public void GetInkUsageInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("returing mock ink usage list");
            // The counter takes values 0 to 4 after this line. With a start of 0, successive calls
            // see 1, 2, 3, 4, 0, 1, and so on.
            _inkUsageCount = (_inkUsageCount + 1) % 5;
            var reply = new PropArray();
           
            PropDict inkAttrItem; 
            // For CHM2 and NONE the white entry goes first. The order of the reply is white, M, C,
            // LK, Y, then clear or the PRDA colors. That gives six entries for CHM2 or NONE, eight
            // for PRDA and four for any other engine.
            if (EngineType == UPRTStructuresEnum.UPD_ENGINE.CHM2 || EngineType == UPRTStructuresEnum.UPD_ENGINE.NONE)
            {
                inkAttrItem = new PropDict();
                inkAttrItem.Add("Color", (uint)UPRTStructuresLFII20Enum.UPD_SIG_IIT_COL.IIT_WHITE);
                inkAttrItem.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.READY);
                inkAttrItem.Add("Level", 50u);
                reply.Add(inkAttrItem);
            }
            inkAttrItem = new PropDict();
            inkAttrItem.Add("Color", (uint)UPRTStructuresEnum.UPD_CONS_COL.M);
            inkAttrItem.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.NEAR);
            inkAttrItem.Add("Level", 100u);
            reply.Add(inkAttrItem);

            inkAttrItem = new PropDict();
            inkAttrItem.Add("Color", (uint)UPRTStructuresEnum.UPD_CONS_COL.C);
            inkAttrItem.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.READY);
            inkAttrItem.Add("Level", 50u);
            // When the counter is 0 or 1, which is two calls out of every five, C is forced to
            // NEAR at 100. On the other three calls it stays READY at 50.
            if (_inkUsageCount < 2)
            {
                inkAttrItem.Set("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.NEAR);
                inkAttrItem.Set("Level", 100u);
            }
            reply.Add(inkAttrItem);

            inkAttrItem = new PropDict();
            inkAttrItem.Add("Color", (uint)UPRTStructuresEnum.UPD_CONS_COL.LK);
            inkAttrItem.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.NEAR);
            inkAttrItem.Add("Level", 70u);
            // Same override as for C. Outside it, LK reports NEAR at 70.
            if (_inkUsageCount < 2)
            {
                inkAttrItem.Set("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.NEAR);
                inkAttrItem.Set("Level", 100u);
            }
            reply.Add(inkAttrItem);

            inkAttrItem = new PropDict();
            inkAttrItem.Add("Color", (uint)UPRTStructuresEnum.UPD_CONS_COL.Y);
            inkAttrItem.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.POST);
            inkAttrItem.Add("Level", 20u);
            // Same override again. Outside it, Y reports POST at 20, so on three calls in five the
            // reply holds a POST state.
            if (_inkUsageCount < 2)
            {
                inkAttrItem.Set("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.NEAR);
                inkAttrItem.Set("Level", 100u);
            }
            reply.Add(inkAttrItem);

            // This is an else-if chain, so NONE takes the clear entry and never the PRDA colors.
            if (EngineType == UPRTStructuresEnum.UPD_ENGINE.CHM2 || EngineType == UPRTStructuresEnum.UPD_ENGINE.NONE)
            {
                inkAttrItem = new PropDict();
                inkAttrItem.Add("Color", (uint)UPRTStructuresLFII20Enum.UPD_SIG_IIT_COL.IIT_CLEAR);
                inkAttrItem.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.NEAR);
                inkAttrItem.Add("Level", 75u);
                reply.Add(inkAttrItem);
            }
            else if(EngineType==UPRTStructuresEnum.UPD_ENGINE.PRDA)
            {
                // Each row is color, status, level, and is read back by position below, so the
                // column order must stay as it is. Y2 is NEAR at 25, M2 and K2 are READY at 100,
                // and C2 is POST at 0.
                var prdaColorMap = new[] {
                    new object[] { UPRTStructuresSABAEnum.UPD_IOT_COL.Y2, UPRTStructuresEnum.UPD_CONS_STS.NEAR, 25u },
                    new object[] { UPRTStructuresSABAEnum.UPD_IOT_COL.M2, UPRTStructuresEnum.UPD_CONS_STS.READY, 100u },
                    new object[] { UPRTStructuresSABAEnum.UPD_IOT_COL.C2, UPRTStructuresEnum.UPD_CONS_STS.POST, 0u },
                    new object[] { UPRTStructuresSABAEnum.UPD_IOT_COL.K2, UPRTStructuresEnum.UPD_CONS_STS.READY, 100u },
                };
                foreach (var item in prdaColorMap)
                {
                    inkAttrItem = new PropDict();
                    // item[0] and item[1] are boxed enum values and item[2] a boxed uint; the
                    // casts unbox them in that column order.
                    inkAttrItem.Add("Color", (uint)item[0]);
                    inkAttrItem.Add("Status", (uint)item[1]);
                    inkAttrItem.Add("Level", (uint)item[2]);
                    reply.Add(inkAttrItem);
                }
                
            }


            callback(reply, ServiceResult.OK);
        }

        /// <summary>
        /// Passes a null array with OK, so callers must accept null as a successful reply with no
        /// entries.
        /// </summary>
        public void GetTonerCoverageInfoList(Action<PropArray, ServiceResult> callback)
        {
            callback(null, ServiceResult.OK);
        }

        /// <summary>
        /// Answers with one dictionary per waste item (Type, Status, Level, and Color for the
        /// color-bound ones). The entries come in groups: the color boxes, the OB set for CHM2 and
        /// NONE, the common toner reclaim, the CHM2/NONE reclaim pair, and a PRDA/NONE group.
        /// Counting them gives 15 entries for CHM2, 9 for PRDA, 19 for NONE and 5 for any other
        /// engine.
        /// </summary>
        public void GetWasteBottleAndDrumInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("returing mock waste bottle and drum info list");
            // The counter is stepped on each call just like the ink counter.
            _wasteBottleAndDrumCount = (_wasteBottleAndDrumCount + 1) % 5;
            var reply = new PropArray();
            PropDict mockInfo =new PropDict();
            // For CHM2 and NONE, a white box entry precedes the four color boxes.
            if (EngineType == UPRTStructuresEnum.UPD_ENGINE.CHM2 || EngineType == UPRTStructuresEnum.UPD_ENGINE.NONE)
            {
                mockInfo = new PropDict();
                mockInfo.Add("Color", (uint)UPRTStructuresLFII20Enum.UPD_SIG_IIT_COL.IIT_WHITE);
                mockInfo.Add("Type", (uint)UPRTStructuresLFII20Enum.UPD_OPERATE_MATERIAL_IIT.IIT_BOX_WHITE);
                mockInfo.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.READY);
                mockInfo.Add("Level", 50u);
                reply.Add(mockInfo);
            }
            // The four color boxes C, M, LK and Y are reported for every engine, with fixed states
            // READY, LONG, NEAR and POST.
            mockInfo = new PropDict();
            mockInfo.Add("Color", (uint)UPRTStructuresEnum.UPD_CONS_COL.C);
            mockInfo.Add("Type", (uint)UPRTStructuresEnum.UPD_OPERATE_MATERIAL.BOX_C);
            mockInfo.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.READY);
            mockInfo.Add("Level", 50u);
            reply.Add(mockInfo);

            mockInfo = new PropDict();
            mockInfo.Add("Color", (uint)UPRTStructuresEnum.UPD_CONS_COL.M);
            mockInfo.Add("Type", (uint)UPRTStructuresEnum.UPD_OPERATE_MATERIAL.BOX_M);
            mockInfo.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.LONG);
            mockInfo.Add("Level", 70u);
            reply.Add(mockInfo);

            mockInfo = new PropDict();
            mockInfo.Add("Color", (uint)UPRTStructuresEnum.UPD_CONS_COL.LK);
            mockInfo.Add("Type", (uint)UPRTStructuresEnum.UPD_OPERATE_MATERIAL.BOX_LK);
            mockInfo.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.NEAR);
            mockInfo.Add("Level", 100u);
            reply.Add(mockInfo);

            mockInfo = new PropDict();
            mockInfo.Add("Color", (uint)UPRTStructuresEnum.UPD_CONS_COL.Y);
            mockInfo.Add("Type", (uint)UPRTStructuresEnum.UPD_OPERATE_MATERIAL.BOX_Y);
            mockInfo.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.POST);
            mockInfo.Add("Level", 20u);
            reply.Add(mockInfo);

            // For CHM2 and NONE, a clear box follows the four color boxes.
            if (EngineType == UPRTStructuresEnum.UPD_ENGINE.CHM2 || EngineType == UPRTStructuresEnum.UPD_ENGINE.NONE)
            {
                mockInfo = new PropDict();
                mockInfo.Add("Color", (uint)UPRTStructuresLFII20Enum.UPD_SIG_IIT_COL.IIT_CLEAR);
                mockInfo.Add("Type", (uint)UPRTStructuresLFII20Enum.UPD_OPERATE_MATERIAL_IIT.IIT_BOX_CLEAR);
                mockInfo.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.READY);
                mockInfo.Add("Level", 50u);
                reply.Add(mockInfo);
            }

            // The OB group repeats the box pattern for the OB material types: white, C, M, LK, Y,
            // clear, with the same statuses and levels as the box group.
            if (EngineType == UPRTStructuresEnum.UPD_ENGINE.CHM2 || EngineType == UPRTStructuresEnum.UPD_ENGINE.NONE)
            {
                mockInfo = new PropDict();
                mockInfo.Add("Color", (uint)UPRTStructuresLFII20Enum.UPD_SIG_IIT_COL.IIT_WHITE);
                mockInfo.Add("Type", (uint)UPRTStructuresLFII20Enum.UPD_OPERATE_MATERIAL_IIT.IIT_OB_WHITE);
                mockInfo.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.READY);
                mockInfo.Add("Level", 50u);
                reply.Add(mockInfo);
                mockInfo = new PropDict();
                mockInfo.Add("Color", (uint)UPRTStructuresEnum.UPD_CONS_COL.C);
                mockInfo.Add("Type", (uint)UPRTStructuresEnum.UPD_OPERATE_MATERIAL.OB_C);
                mockInfo.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.READY);
                mockInfo.Add("Level", 50u);
                reply.Add(mockInfo);

                mockInfo = new PropDict();
                mockInfo.Add("Color", (uint)UPRTStructuresEnum.UPD_CONS_COL.M);
                mockInfo.Add("Type", (uint)UPRTStructuresEnum.UPD_OPERATE_MATERIAL.OB_M);
                mockInfo.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.LONG);
                mockInfo.Add("Level", 70u);
                reply.Add(mockInfo);

                mockInfo = new PropDict();
                mockInfo.Add("Color", (uint)UPRTStructuresEnum.UPD_CONS_COL.LK);
                mockInfo.Add("Type", (uint)UPRTStructuresEnum.UPD_OPERATE_MATERIAL.OB_LK);
                mockInfo.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.NEAR);
                mockInfo.Add("Level", 100u);
                reply.Add(mockInfo);

                mockInfo = new PropDict();
                mockInfo.Add("Color", (uint)UPRTStructuresEnum.UPD_CONS_COL.Y);
                mockInfo.Add("Type", (uint)UPRTStructuresEnum.UPD_OPERATE_MATERIAL.OB_Y);
                mockInfo.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.POST);
                mockInfo.Add("Level", 20u);
                reply.Add(mockInfo);

                mockInfo = new PropDict();
                mockInfo.Add("Color", (uint)UPRTStructuresLFII20Enum.UPD_SIG_IIT_COL.IIT_CLEAR);
                mockInfo.Add("Type", (uint)UPRTStructuresLFII20Enum.UPD_OPERATE_MATERIAL_IIT.IIT_OB_CLEAR);
                mockInfo.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.READY);
                mockInfo.Add("Level", 50u);
                reply.Add(mockInfo);
            }

            // This toner reclaim entry has no Color key and is present for every engine.
            mockInfo = new PropDict();
            mockInfo.Add("Type", (uint)UPRTStructuresEnum.UPD_OPERATE_MATERIAL.TONER_RECLAIM);
            mockInfo.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.NEAR);
            mockInfo.Add("Level", 100u);
            reply.Add(mockInfo);

            // This block and the PRDA/NONE block below both add IIT_TONER_RECLAIM_C and
            // IIT_TONER_RECLAIM_OB, so under NONE each of those types appears twice in the array.
            if (EngineType == UPRTStructuresEnum.UPD_ENGINE.CHM2 || EngineType == UPRTStructuresEnum.UPD_ENGINE.NONE)
            {
                mockInfo = new PropDict();
                mockInfo.Add("Type", (uint)UPRTStructuresLFII20Enum.UPD_OPERATE_MATERIAL_IIT.IIT_TONER_RECLAIM_C);
                mockInfo.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.NEAR);
                mockInfo.Add("Level", 100u);
                reply.Add(mockInfo);
                mockInfo = new PropDict();
                mockInfo.Add("Type", (uint)UPRTStructuresLFII20Enum.UPD_OPERATE_MATERIAL_IIT.IIT_TONER_RECLAIM_OB);
                mockInfo.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.NEAR);
                mockInfo.Add("Level", 100u);
                reply.Add(mockInfo);
            }

            // The condition tests PRDA or NONE, unlike the CHM2 or NONE blocks above, so NONE
            // receives both engine groups.
            if (EngineType == UPRTStructuresEnum.UPD_ENGINE.PRDA || EngineType == UPRTStructuresEnum.UPD_ENGINE.NONE)
            {
                mockInfo = new PropDict();
                mockInfo.Add("Type", (uint)UPRTStructuresLFII20Enum.UPD_OPERATE_MATERIAL_IIT.IIT_TONER_RECLAIM_C);
                mockInfo.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.NEAR);
                mockInfo.Add("Level", 100u);
                reply.Add(mockInfo);

                mockInfo = new PropDict();
                mockInfo.Add("Type", (uint)UPRTStructuresSABAEnum.UPD_OPERATE_MATERIAL_NPU.NPU_FINISHER_C);
                mockInfo.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.NEAR);
                mockInfo.Add("Level", 100u);
                reply.Add(mockInfo);

                mockInfo = new PropDict();
                mockInfo.Add("Type", (uint)UPRTStructuresSABAEnum.UPD_OPERATE_MATERIAL_NPU.NPU_FINISHER_LK);
                mockInfo.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.NEAR);
                mockInfo.Add("Level", 100u);
                reply.Add(mockInfo);

                mockInfo = new PropDict();
                mockInfo.Add("Type", (uint)UPRTStructuresLFII20Enum.UPD_OPERATE_MATERIAL_IIT.IIT_TONER_RECLAIM_OB);
                mockInfo.Add("Status", (uint)UPRTStructuresEnum.UPD_CONS_STS.NEAR);
                mockInfo.Add("Level", 100u);
                reply.Add(mockInfo);
            }

            callback(reply, ServiceResult.OK);
        }

        /// <summary>
        /// Answers with six dust and staple counters that step with _dustboxCount.
        /// </summary>
        public void GetDustboxInfoList(uint iotId, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("returing mock dustbox info list");
            // The counter takes values 0 to 2. From a start of 0, calls see 1, 2, 0.
            _dustboxCount = (_dustboxCount + 1) % 3;
            var reply = new PropDict();

            // The five staple and dust values are twice the counter: 2, 4, 0 over a cycle.
            reply.Add("staple", (int)_dustboxCount * 2);
            reply.Add("frontStaple", (int)_dustboxCount * 2);
            reply.Add("rearStaple", (int)_dustboxCount * 2);
            reply.Add("punchDust", (int)_dustboxCount * 2);
            reply.Add("stapleDust", (int)_dustboxCount * 2);
            // trimDust runs the other way, 4 minus twice the counter, giving 2, 0, 4. When the
            // other values are 0, trimDust is at its highest.
            reply.Add("trimDust", 4 - (int)_dustboxCount * 2);
            
            callback(reply, ServiceResult.OK);
        }

        /// <summary>
        /// Answers with a one-element array holding one dictionary of usage/capacity byte pairs.
        /// Only the inSpool and ripA usages change between calls.
        /// </summary>
        public void GetDiskUsageInfo(Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("returing mock disk usage list");
            // The counter takes values 0 to 9. From a start of 0, calls see 1 to 9 and then 0.
            _diskCount = (_diskCount + 1) % 10;
            var reply = new PropArray();

            var customReportInfo = new PropDict();
            // 1073741824 is 2^30, so the values are whole GiB. The UL suffix makes the product a
            // ulong. For example, a counter of 7 gives 7 GiB used out of 10 GiB.
            customReportInfo.Add("inSpoolUsage", 1073741824UL * _diskCount);
            customReportInfo.Add("inSpoolCapacity", 1073741824UL * 10);
            
            // The remaining pairs are fixed: resource 9 of 10 GiB, outSpool 17 of 20, bepA 2 of
            // 10, ripB 3 of 10, and bepB 4 of 10.
            customReportInfo.Add("resourceUsage", 1073741824UL * 9);
            customReportInfo.Add("resourceCapacity", 1073741824UL * 10);
            
            customReportInfo.Add("outSpoolUsage", 1073741824UL * 17);
            customReportInfo.Add("outSpoolCapacity", 1073741824UL * 20);

            customReportInfo.Add("ripAUsage", 1073741824UL * _diskCount);
            customReportInfo.Add("ripACapacity", 1073741824UL * 10);
            
            customReportInfo.Add("bepAUsage", 1073741824UL * 2);
            customReportInfo.Add("bepACapacity", 1073741824UL * 10);
            
            customReportInfo.Add("ripBUsage", 1073741824UL * 3);
            customReportInfo.Add("ripBCapacity", 1073741824UL * 10);
            
            customReportInfo.Add("bepBUsage", 1073741824UL * 4);
            customReportInfo.Add("bepBCapacity", 1073741824UL * 10);

            // The dictionary is wrapped in an array because the callback signature takes a
            // PropArray.
            reply.Add(customReportInfo);
            callback(reply, ServiceResult.OK);
        }

        /// <summary>
        /// Raises a PrinterStatus event with the pause values and PRNSTS_SHOW, then reports OK. No
        /// other state in the class changes.
        /// </summary>
        public void PausePrinter(uint iotId, Action<ServiceResult> callback)
        {
            var printerStatus = (int)CommonStructures.PrinterStatus.PJ_PAUSE;
            var printerStatusHoux = (int)CommonStructures.PrinterStatusHoux.PJ_PAUSE;
            var systemStatus = (int)SystemPrintComponentStatus.ePausePm;

            var printerAttr = new PropDict();
            // The event always carries IotId 1, whatever iotId was passed in.
            printerAttr.Add("IotId", 1u);
            printerAttr.Add("PrinterStatus", printerStatus);
            printerAttr.Add("PrinterStatus_HOUX", printerStatusHoux);
            // The HOUX status value is copied into the Upper and Lower fields, so all three agree.
            printerAttr.Add("PrinterStatus_Upper", printerStatusHoux);
            printerAttr.Add("PrinterStatus_Lower", printerStatusHoux);
            printerAttr.Add("SystemStatus", systemStatus);
            printerAttr.Add("JobProcessStop", false);
            printerAttr.Add("FontDownload", false);
            printerAttr.Add("BackupRestore", false);
            printerAttr.Add("Emergency", false);
            // PRNSTS_SHOW here, in contrast to the PRNSTS_NOT_SHOW used by resume, reset and
            // cancel, is the one mode difference between pausing and the other control calls.
            printerAttr.Add("PrinterStatusMode", (int)CommonStructures.PrinterStatusMode.PRNSTS_SHOW);
            var serverEvent = new ServerEvent { type = "PrinterStatus", args = printerAttr };
            // The event is dispatched before the callback, so the status change is posted before
            // the caller gets its result.
            ServiceLocator.Event.DispatchEvent(serverEvent);

            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Raises a PrinterStatus event with the RESERVE and eExecPm values and PRNSTS_NOT_SHOW,
        /// then reports OK.
        /// </summary>
        public void ResumePrinter(uint iotId, Action<ServiceResult> callback)
        {
            var printerStatus = (int)CommonStructures.PrinterStatus.PJ_RESERVE;
            var printerStatusHoux = (int)CommonStructures.PrinterStatusHoux.PJ_RESERVE;
            var systemStatus = (int)SystemPrintComponentStatus.eExecPm;

            var printerAttr = new PropDict();
            printerAttr.Add("IotId", 1u);
            printerAttr.Add("PrinterStatus", printerStatus);
            printerAttr.Add("PrinterStatus_HOUX", printerStatusHoux);
            printerAttr.Add("PrinterStatus_Upper", printerStatusHoux);
            printerAttr.Add("PrinterStatus_Lower", printerStatusHoux);
            printerAttr.Add("SystemStatus", systemStatus);
            printerAttr.Add("JobProcessStop", false);
            printerAttr.Add("FontDownload", false);
            printerAttr.Add("BackupRestore", false);
            printerAttr.Add("Emergency", false);
            printerAttr.Add("PrinterStatusMode", (int)CommonStructures.PrinterStatusMode.PRNSTS_NOT_SHOW);
            var serverEvent = new ServerEvent { type = "PrinterStatus", args = printerAttr };
            ServiceLocator.Event.DispatchEvent(serverEvent);

            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Builds the same event as ResumePrinter, field for field, so a reset looks like a resume
        /// to event listeners.
        /// </summary>
        public void ResetPrinter(uint iotId, Action<ServiceResult> callback)
        {
            var printerStatus = (int)CommonStructures.PrinterStatus.PJ_RESERVE;
            var printerStatusHoux = (int)CommonStructures.PrinterStatusHoux.PJ_RESERVE;
            var systemStatus = (int)SystemPrintComponentStatus.eExecPm;

            var printerAttr = new PropDict();
            printerAttr.Add("IotId", 1u);
            printerAttr.Add("PrinterStatus", printerStatus);
            printerAttr.Add("PrinterStatus_HOUX", printerStatusHoux);
            printerAttr.Add("PrinterStatus_Upper", printerStatusHoux);
            printerAttr.Add("PrinterStatus_Lower", printerStatusHoux);
            printerAttr.Add("SystemStatus", systemStatus);
            printerAttr.Add("JobProcessStop", false);
            printerAttr.Add("FontDownload", false);
            printerAttr.Add("BackupRestore", false);
            printerAttr.Add("Emergency", false);
            printerAttr.Add("PrinterStatusMode", (int)CommonStructures.PrinterStatusMode.PRNSTS_NOT_SHOW);
            var serverEvent = new ServerEvent { type = "PrinterStatus", args = printerAttr };
            ServiceLocator.Event.DispatchEvent(serverEvent);

            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Also identical to ResumePrinter's event, so listeners cannot tell a cancel from a resume
        /// or reset.
        /// </summary>
        public void CancelPrinter(uint iotId, Action<ServiceResult> callback)
        {
            var printerStatus = (int)CommonStructures.PrinterStatus.PJ_RESERVE;
            var printerStatusHoux = (int)CommonStructures.PrinterStatusHoux.PJ_RESERVE;
            var systemStatus = (int)SystemPrintComponentStatus.eExecPm;

            var printerAttr = new PropDict();
            printerAttr.Add("IotId", 1u);
            printerAttr.Add("PrinterStatus", printerStatus);
            printerAttr.Add("PrinterStatus_HOUX", printerStatusHoux);
            printerAttr.Add("PrinterStatus_Upper", printerStatusHoux);
            printerAttr.Add("PrinterStatus_Lower", printerStatusHoux);
            printerAttr.Add("SystemStatus", systemStatus);
            printerAttr.Add("JobProcessStop", false);
            printerAttr.Add("FontDownload", false);
            printerAttr.Add("BackupRestore", false);
            printerAttr.Add("Emergency", false);
            printerAttr.Add("PrinterStatusMode", (int)CommonStructures.PrinterStatusMode.PRNSTS_NOT_SHOW);
            var serverEvent = new ServerEvent { type = "PrinterStatus", args = printerAttr };
            ServiceLocator.Event.DispatchEvent(serverEvent);

            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Reports OK without raising any event or changing any state.
        /// </summary>
        public void EjectPrinter(uint iotId, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// pageNp is accepted and not read; the call only reports OK.
        /// </summary>
        public void EjectPrinterPageNo(uint iotId, uint pageNp, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Reports OK without raising an event.
        /// </summary>
        public void WakeupPrinter(uint iotId, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Reports OK without producing anything.
        /// </summary>
        public void OutputSamplePage(uint iotId, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Always reports the NONE secure delete result inside a single-key dictionary.
        /// </summary>
        public void GetSecureDeleteStatus(Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("Secure Delete Status");
            var reply = new PropDict();
            reply.Add("CurrentStatus", (uint)VELDEVAN.KMUX.DD_SecurityLib.UPD_SECURITY_HDS_RESULT.NONE);
            callback(reply, ServiceResult.OK);
        }

        /// <summary>
        /// Records a paper set with its name, memo and creation time, appends it to RecSetAry, and
        /// always reports true.
        /// </summary>
        public void StkResourceSetAdd(string name, string memo, Action<bool> result)
        {
            // A new dictionary is made on every call, so RecSetDict refers to the most recently
            // added set, and earlier entries in RecSetAry keep their own values.
            this.RecSetDict = new PropDict();
            this.RecSetDict.Add("PaperSetName", name);
            this.RecSetDict.Add("PaperSetMemo", memo);
            int dtValue = 0;
            var currTime = DateTime.Now;
            // ToFileTime returns a 64-bit count of 100-nanosecond ticks. The cast to int keeps
            // only the low 32 bits in an unchecked context, so this number does not hold the whole
            // time stamp.
            dtValue = (int) currTime.ToFileTime();
            this.RecSetDict.Add("PaperSetDateTimeValue", dtValue);
            // DateTime.ToString without a format uses the current culture, so the text form
            // differs between locales.
            this.RecSetDict.Add("PaperSetDateTime", currTime.ToString());

            // The array is created on the first add, and later calls append to it, so sets
            // accumulate for the life of the object.
            if (null == this.RecSetAry)
            {
                this.RecSetAry = new PropArray();
            }

            this.RecSetAry.Add(this.RecSetDict);

            // The result is true on every call; a duplicate name is simply added again.
            result(true);
        }
    }
}
