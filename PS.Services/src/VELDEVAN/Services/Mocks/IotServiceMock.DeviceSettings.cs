/*
 * Serves canned device replies for a mock IoT service: each builder fills a PropDict under a reply
 * key and hands back the event type that names the ServerEvent for it. The supply-exchange part
 * keeps state between calls. A timer tick reads the pending yes/no answer, moves an index through
 * a step table into a sequence table, and reports the entry it lands on. At one sequence step,
 * with the error flag set, it arms a second timer that reports an error chosen from the current
 * step. The other builders return fixed values or the values last stored by the setters.
 */
using VELDEVAN.PrintService;
using System;

namespace VELDEVAN.Services.Mocks
{
    public partial class IotServiceMock : ServiceBase, IIotService
    {
        #region ENUM 型の Mock データ
        /// <summary>
        /// Moves the R2B supply-exchange sequence forward one step. A non-negative
        /// _exchangeSupplyYesNo_R2b picks a row of the step table, and the value at the current
        /// index is added to the index. The sequence entry at the new index becomes SequenceNumber.
        /// Example: with answer 1, index 2 and a step of 3 at [1,2], the index becomes 5 and entry
        /// 5 is reported. A negative answer reports 0 and rewinds the index to 0.
        /// </summary>
        private VELDEVAN.PrintService.PropDict GET_IOTCOMM_ASYNC_IOT_SUPPLY_SEQ_R2B_DICT(out string evtType)
        {
            VELDEVAN.PrintService.PropDict retDict = new VELDEVAN.PrintService.PropDict();
            VELDEVAN.PrintService.PropDict paramDict = new VELDEVAN.PrintService.PropDict();
            // This default stays in place when no answer is pending, so the error and reset checks
            // below test it instead of a sequence entry.
            IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2B evt = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2B.DEF_DEVELOP_EXCHANGE_SEQ_END;

            if (_exchangeSupplyYesNo_R2b >= 0)
            {
                // The step table is indexed by answer row and current position, so one position
                // can jump differently for each answer. The sum must stay inside the sequence
                // table, or the next line throws IndexOutOfRangeException.
                _iot_supply_seq_index_R2b = _iot_supply_seq_index_R2b + _iot_supply_seq_step_R2b[_exchangeSupplyYesNo_R2b, _iot_supply_seq_index_R2b];
                evt = _iot_supply_seq_R2b[_iot_supply_seq_index_R2b];
                paramDict.Add("SequenceNumber", (int)evt);
            }
            else
            {
                paramDict.Add("SequenceNumber", 0);
                _iot_supply_seq_index_R2b = 0;
            }
            // Consumes the answer, so each stored answer drives one step only. Until a new one is
            // stored, the next call takes the negative branch and restarts at index 0.
            _exchangeSupplyYesNo_R2b = -1;

            // Only the FUDOU_B_8 step with the error flag set schedules an error report. It is
            // sent three seconds later, and the error builder reads the flag and the current
            // sequence entry when the timer fires, not now.
            if ((evt == IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2B.DEF_DEVELOP_EXCHANGE_SEQ_FUDOU_B_8) && (_exchangeSupplyErr_R2b == true))
            {
                /*raise error*/
                ReqAsyncSupplyErr_R2B(3);
            }

            // A sequence value of 0 clears all exchange state: index, pending answer, error flag
            // and _beforePage_R2b. The next run then starts from the beginning.
            if (evt == 0)
            {
                _iot_supply_seq_index_R2b = 0;
                _exchangeSupplyYesNo_R2b = -1;
                _exchangeSupplyErr_R2b = false;
                _beforePage_R2b = -1;
            }
            retDict.Add("IOTCOMM_ASYNC_IOT_SUPPLY_SEQ", paramDict);

            // The event type is fixed, and the timer callback dispatches the dictionary under this
            // name.
            evtType = "Touch_UI_IotSupplySeqAsync";
            return retDict;

        }

        /// <summary>
        /// Schedules one sequence step intervalSec seconds from now. The timer stops itself on its
        /// first tick, so each call yields one event. The step's dictionary gets IotId 1 added and
        /// is sent as a ServerEvent. DispatcherTimer ticks on the dispatcher of the thread that
        /// created it, so the state changes in the builder run on that thread.
        /// </summary>
        private void ReqAsyncSupplySeq_R2B(int intervalSec)
        {
            System.Windows.Threading.DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer();
            // Whole seconds only: 3 gives a three-second delay.
            timer.Interval = new TimeSpan(0, 0, intervalSec);
            timer.Tick += (s, ev) =>
            {
                // Stopping first makes the timer one-shot. Clearing the captured local drops the
                // closure's reference to it.
                timer.Stop();
                timer = null;

                string evtType = "";
                PrintService.PropDict retData = GET_IOTCOMM_ASYNC_IOT_SUPPLY_SEQ_R2B_DICT(out evtType);
                // IotId is added after the builder returns, so it sits at the top level beside the
                // reply key, not inside the parameters.
                retData.Add("IotId", (uint)1);
                // The builder always sets a non-empty event type, so this branch always runs.
                if (evtType != "")
                {
                    PrintService.ServerEvent serverEvent = new PrintService.ServerEvent();
                    serverEvent.type = evtType;
                    serverEvent.args = retData;
                    ServiceLocator.Event.DispatchEvent(serverEvent);

                }
            };

            timer.Start();
        }

        /// <summary>
        /// Chooses the error to report from the sequence entry at the current index, but only while
        /// the error flag is set; otherwise ERR_DUMMY is sent. Steps B_4 and B_5 both map to
        /// bottle-unset, B_6 to lever-open and B_3 to lever-close. Any other step maps to
        /// interlock. Example: the flag is set and the current entry is FUDOU_B_8, the step that
        /// armed this report, so INTERLOCK_B goes out.
        /// </summary>
        private PrintService.PropDict GET_IOTCOMM_ASYNC_IOT_SUPPLY_ERR_R2B_DICT(out string evtType)
        {
            VELDEVAN.PrintService.PropDict retDict = new VELDEVAN.PrintService.PropDict();
            VELDEVAN.PrintService.PropDict paramDict = new VELDEVAN.PrintService.PropDict();
            IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_ERROR_TYPE type = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_ERROR_TYPE.DEF_DEVELOP_EXCHANGE_ERR_DUMMY;

            if (_exchangeSupplyErr_R2b == true)
            {
                // The index is read when the error timer fires, so a sequence step that ran in
                // between changes which error is chosen.
                switch (_iot_supply_seq_R2b[_iot_supply_seq_index_R2b])
                {
                    case IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2B.DEF_DEVELOP_EXCHANGE_SEQ_FUDOU_B_6:
                        type = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_ERROR_TYPE.DEF_DEVELOP_EXCHANGE_ERR_LEVER_OPEN_B;
                        break;
                    case IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2B.DEF_DEVELOP_EXCHANGE_SEQ_FUDOU_B_5:
                        type = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_ERROR_TYPE.DEF_DEVELOP_EXCHANGE_ERR_BOTTLE_UNSET_B;
                        break;
                    case IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2B.DEF_DEVELOP_EXCHANGE_SEQ_FUDOU_B_4:
                        type = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_ERROR_TYPE.DEF_DEVELOP_EXCHANGE_ERR_BOTTLE_UNSET_B;
                        break;
                    case IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2B.DEF_DEVELOP_EXCHANGE_SEQ_FUDOU_B_3:
                        type = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_ERROR_TYPE.DEF_DEVELOP_EXCHANGE_ERR_LEVER_CLOSE_B;
                        break;
                    default:
                        type = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_ERROR_TYPE.DEF_DEVELOP_EXCHANGE_ERR_INTERLOCK_B;
                        break;
                }

            }

            // The enum is cast to int so the receiver gets a plain number, as with SequenceNumber.
            paramDict.Add("ErrorType", (int)type);

            retDict.Add("IOTCOMM_ASYNC_IOT_SUPPLY_ERR", paramDict);

            evtType = "Touch_UI_IotSupplyErrAsync";
            return retDict;

        }

        /// <summary>
        /// Works like ReqAsyncSupplySeq_R2B: a one-shot timer after intervalSec seconds. It sends
        /// the error dictionary, with IotId 1 added, under the error event type.
        /// </summary>
        private void ReqAsyncSupplyErr_R2B(int intervalSec)
        {
            System.Windows.Threading.DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer();
            timer.Interval = new TimeSpan(0, 0, intervalSec);
            timer.Tick += (s, ev) =>
            {
                timer.Stop();
                timer = null;

                string evtType = "";
                PrintService.PropDict retData = GET_IOTCOMM_ASYNC_IOT_SUPPLY_ERR_R2B_DICT(out evtType);
                retData.Add("IotId", (uint)1);
                if (evtType != "")
                {
                    PrintService.ServerEvent serverEvent = new PrintService.ServerEvent();
                    serverEvent.type = evtType;
                    serverEvent.args = retData;
                    ServiceLocator.Event.DispatchEvent(serverEvent);

                }
            };

            timer.Start();
        }
        #endregion

        /// <summary>
        /// Shared shape of the builders below: each takes the request code and returns the reply
        /// dictionary, with the event type as an out value.
        /// </summary>
        public delegate VELDEVAN.PrintService.PropDict IotCommGetDictDelegate(uint code, out string evtType);

        #region ENUM 型以外の Mock データの処理

        /// <summary>
        /// Builds ten supply records that start two months before now and are two days apart. Type
        /// comes from typeArray and Cnt is i*10 % 100. Example: i = 3 gives two months ago plus 6
        /// days, Type 41 and Cnt 30. Since i stays below 10, the modulo never wraps. The request
        /// code is not used.
        /// </summary>
        private VELDEVAN.PrintService.PropDict IOTCOMM_GET_IOT_SUPPLY_RECORD(uint code, out string evtType)
        {
            VELDEVAN.PrintService.PropDict retDict = new VELDEVAN.PrintService.PropDict();
            VELDEVAN.PrintService.PropDict paramDict = new VELDEVAN.PrintService.PropDict();
            VELDEVAN.PrintService.PropArray supplyRecordDictArray = new VELDEVAN.PrintService.PropArray();
            // The clock is read on each call, so the record times move with the current date.
            DateTime dateTime = System.DateTime.Now.AddMonths(-2);
            int[] typeArray = new int[]
            {
                44,
                51,
                4,
                41,
                38,
                37,
                45,
                16,
                35,
                54
            };
            for (int i = 0; i < typeArray.Length; i++)
            {
                VELDEVAN.PrintService.PropDict supplyRecordDict = new VELDEVAN.PrintService.PropDict();
                supplyRecordDict.Add("Time", dateTime.AddDays(i * 2));
                supplyRecordDict.Add("Type", typeArray[i]);
                supplyRecordDict.Add("Cnt", (uint)(i * 10 % 100));
                supplyRecordDictArray.Add(supplyRecordDict);
            }
            paramDict.Add("SupplyRecord", supplyRecordDictArray);
            //IOTCOMM_GET_IOT_SUPPLY_RECORD
            retDict.Add("IOTCOMM_GET_IOT_SUPPLY_RECORD", paramDict);
            evtType = "Touch_UI_IotSupplyCounter";
            return retDict;
        }
        private VELDEVAN.PrintService.PropDict IOTCOMM_GET_VER_INFO_DICT(uint code, out string evtType)
        {
            // Builds version info in which every driver entry is 0 except pdicDrv3 = 22. All
            // verification counters are 0, and the counters are nested under the verType3 key.
            VELDEVAN.PrintService.PropDict retDict = new VELDEVAN.PrintService.PropDict();
            VELDEVAN.PrintService.PropDict pdicDrv = new VELDEVAN.PrintService.PropDict();
            VELDEVAN.PrintService.PropDict paramDict = new VELDEVAN.PrintService.PropDict();
            //IOTCOMM_GET_VER_INFO
            pdicDrv.Add("pdicDrv0", (ulong)0);
            pdicDrv.Add("pdicDrv1", (ulong)0);
            pdicDrv.Add("pdicDrv2", (ulong)0);
            pdicDrv.Add("pdicDrv3", (ulong)22);

            //IOTCOMM_MACH_VERIFY_SER;
            VELDEVAN.PrintService.PropDict VerifyInfo = new VELDEVAN.PrintService.PropDict();
            VerifyInfo.Add("iotcE", (uint)0);
            VerifyInfo.Add("iotcV", (uint)0);
            VerifyInfo.Add("iotcL", (uint)0);
            VerifyInfo.Add("iotcR", (uint)0);

            VerifyInfo.Add("meccE", (uint)0);
            VerifyInfo.Add("meccV", (uint)0);
            VerifyInfo.Add("meccL", (uint)0);
            VerifyInfo.Add("meccR", (uint)0);

            VerifyInfo.Add("fcon", (uint)0);
            VerifyInfo.Add("mcon", (uint)0);
            VerifyInfo.Add("ycon", (uint)0);

            paramDict.Add("pdicDrv", pdicDrv);
            paramDict.Add("verType3", VerifyInfo);
            retDict.Add("IOTCOMM_GET_VER_INFO", paramDict);
            evtType = "Touch_UI_FirmwareInfo";
            return retDict;
        }
        private VELDEVAN.PrintService.PropDict GET_IOTCOMM_REQ_EXE_PDIC_TEST_DICT(uint code, out string evtType)
        {
            // Reports a passing test: bResult true, nResult 0 and fixed ErrInfo values from 100 to
            // 400. The request code is echoed back under "code" so the receiver can match the
            // reply to its request.
            VELDEVAN.PrintService.PropDict retDict = new VELDEVAN.PrintService.PropDict();
            VELDEVAN.PrintService.PropDict paramDict = new VELDEVAN.PrintService.PropDict();
            paramDict.Add("TestResultReason", 0);
            paramDict.Add("ErrInfo1", (uint)100);
            paramDict.Add("ErrInfo2", (uint)200);
            paramDict.Add("ErrInfo3", (uint)300);
            paramDict.Add("ErrInfo4", (uint)400);

            paramDict.Add("bResult", true);
            paramDict.Add("nResult", 0);
            paramDict.Add("code", code);
            retDict.Add("IOTCOMM_REQ_RESPONSE", paramDict);
            evtType = "Touch_UI_ReqResponse";
            return retDict;
        }
        private VELDEVAN.PrintService.PropDict GET_IOTCOMM_GET_PAPER_PATH_LENGTH_DICT(uint code, out string evtType)
        {
            // All three paper-path lengths are reported as 0.
            VELDEVAN.PrintService.PropDict retDict = new VELDEVAN.PrintService.PropDict();
            VELDEVAN.PrintService.PropDict paramDict = new VELDEVAN.PrintService.PropDict();
            paramDict.Add("LastMachine", 0);
            paramDict.Add("CurPrinter", 0);
            paramDict.Add("NextMachine", 0);
            retDict.Add("IOTCOMM_GET_PAPER_PATH_LENGTH", paramDict);
            evtType = "Touch_UI_Pas_Len_Info";
            return retDict;
        }
        private VELDEVAN.PrintService.PropDict GET_VARIABLE_SPEED_PRINT_INFO(uint code, out string evtType)
        {
            // Always reports a Variable_speed_print value of 1.
            VELDEVAN.PrintService.PropDict retDict = new VELDEVAN.PrintService.PropDict();
            VELDEVAN.PrintService.PropDict paramDict = new VELDEVAN.PrintService.PropDict();
            paramDict.Add("Variable_speed_print", 1);
            retDict.Add("IOTCOMM_GET_VARIABLE_SPEED_PRINT_INFO", paramDict);
            evtType = "Touch_UI_ValiableSpeedPrintInfo";
            return retDict;
        }

        private VELDEVAN.PrintService.PropDict GET_HEAD_GAP(uint code, out string evtType)
        {
            // Reports headGapStatus as last stored by SetHeadGap.
            VELDEVAN.PrintService.PropDict retDict = new VELDEVAN.PrintService.PropDict();
            VELDEVAN.PrintService.PropDict paramDict = new VELDEVAN.PrintService.PropDict();
            paramDict.Add("headgap_status", headGapStatus);
            retDict.Add("IOTCOMM_GET_HEAD_GAP", paramDict);
            evtType = "Touch_UI_HeadGap";
            return retDict;
        }

        /// <summary>
        /// The value is stored without a range check, so any int is reported back by GET_HEAD_GAP.
        /// </summary>
        public void SetHeadGap(int headGapSet)
        {
            // headgap_statusの値
            // 0=Normal
            // 1=Gap
            headGapStatus = headGapSet;
        }

        private VELDEVAN.PrintService.PropDict GET_HEATER_OPTION(uint code, out string evtType)
        {
            // Both heater options are fixed at 1, which the inline comments list as eco mode.
            VELDEVAN.PrintService.PropDict retDict = new VELDEVAN.PrintService.PropDict();
            VELDEVAN.PrintService.PropDict paramDict = new VELDEVAN.PrintService.PropDict();
            paramDict.Add("supHeaterOpt", 1);//0:ヒータ無し 1:エコモード 2:ノーマルモード
            paramDict.Add("addHeaterOpt", 1);//0:ヒータ無し 1:エコモード 2:ノーマルモード
            retDict.Add("IOTCOMM_GET_HEATER_OPTION", paramDict);
            evtType = "Touch_UI_HeaterOption";
            return retDict;
        }

        private VELDEVAN.PrintService.PropDict GET_HEAD_MODULE_NUM(uint code, out string evtType)
        {
            // The head module count is fixed at 4.
            VELDEVAN.PrintService.PropDict retDict = new VELDEVAN.PrintService.PropDict();
            VELDEVAN.PrintService.PropDict paramDict = new VELDEVAN.PrintService.PropDict();
            paramDict.Add("HeadModuleNum", 4);
            retDict.Add("IOTCOMM_GET_HEAD_MODULE_NUM", paramDict);
            evtType = "Touch_UI_HeadModuleNum";
            return retDict;
        }
        // Property
        private VELDEVAN.PrintService.PropDict GET_IOTCOMM_PROPERTY(uint code, out string evtType)
        {
            // Echoes the six print-mode fields as last stored by the setters or by
            // SetPrintModeProperty. A set followed by this get returns the same values.
            VELDEVAN.PrintService.PropDict retDict = new VELDEVAN.PrintService.PropDict();
            VELDEVAN.PrintService.PropDict paramDict = new VELDEVAN.PrintService.PropDict();
            paramDict.Add("backUnitSave", backUnitSave);
            paramDict.Add("economyMode", economyMode);
            paramDict.Add("economyPages", economyPages);
            paramDict.Add("paperThick", paperThick);
            paramDict.Add("vrtAdjust", vrtAdjust);
            paramDict.Add("printQuality", printQuality);
            retDict.Add("IOTCOMM_GET_PROPERTY", paramDict);
            evtType = "Touch_UI_Property";
            return retDict;
        }

        private VELDEVAN.PrintService.PropDict GET_VERIFICATION(uint code, out string evtType)
        {
            // verification_error is always 1.
            VELDEVAN.PrintService.PropDict retDict = new VELDEVAN.PrintService.PropDict();
            VELDEVAN.PrintService.PropDict paramDict = new VELDEVAN.PrintService.PropDict();
            paramDict.Add("verification_error", 1);
            retDict.Add("IOTCOMM_GET_VERIFICATION", paramDict);
            evtType = "Touch_UI_VerificaitonError";
            return retDict;
        }

        /// <summary>
        /// Like the other setters below, this stores the value with no range check, and
        /// GET_IOTCOMM_PROPERTY reports it back.
        /// </summary>
        public void SetBackUnitSave(int value)
        {
            backUnitSave = value;
        }

        public void SetEconomyMode(int value)
        {
            economyMode = value;
        }

        public void SetPaperThick(int value)
        {
            paperThick = value;
        }

        public void SetVrtAdjust(int value)
        {
            vrtAdjust = value;
        }

        public void SetPrintQuality(int value)
        {
            printQuality = value;
        }

        public void SetEconomyPages(int value)
        {
            economyPages = value;
        }

        /// <summary>
        /// Copies all six print-mode keys from a request into their fields. Each setter writes a
        /// separate field, so the order of the calls does not matter.
        /// </summary>
        private void SetPrintModeProperty(VELDEVAN.PrintService.PropDict reqData)
        {
            SetBackUnitSave(reqData.Get<int>("backUnitSave"));
            SetEconomyMode(reqData.Get<int>("economyMode"));
            SetPaperThick(reqData.Get<int>("paperThick"));
            SetVrtAdjust(reqData.Get<int>("vrtAdjust"));
            SetPrintQuality(reqData.Get<int>("printQuality"));
            SetEconomyPages(reqData.Get<int>("economyPages"));
        }

        /// <summary>
        /// Builds a status set. Six families have entries for indices 0 to 9, two families have
        /// entries for 0 and 1, and buffer_tank_supply_pomp has entries for 0 to 4. Each value
        /// equals its index, and degassing_pomp is 1, giving 70 keys in all.
        /// </summary>
        private VELDEVAN.PrintService.PropDict GET_IOTCOMM_ASYNC_MODULE_AUTO_MANUAL_STATUS(uint code, out string evtType)
        {
            VELDEVAN.PrintService.PropDict retDict = new VELDEVAN.PrintService.PropDict();
            VELDEVAN.PrintService.PropDict paramDict = new VELDEVAN.PrintService.PropDict();
            // The inclusive bound gives ten indices, 0 to 9, per family.
            for (int i = 0; i <= 9; i++)
            {
                paramDict.Add("wash_droplet_pomp" + i.ToString(), i);
                paramDict.Add("mani_hold_in" + i.ToString(), i);
                paramDict.Add("mani_hold_out" + i.ToString(), i);
                paramDict.Add("air_chamber_in" + i.ToString(), i);
                paramDict.Add("air_chamber_out" + i.ToString(), i);
                paramDict.Add("waste_pomp" + i.ToString(), i);
            }
            for (int i = 0; i <= 1; i++)
            {
                paramDict.Add("wash_water_supply_pomp" + i.ToString(), i);
                paramDict.Add("purge_pressure" + i.ToString(), i);
            }
            for (int i = 0; i <= 4; i++)
            {
                paramDict.Add("buffer_tank_supply_pomp" + i.ToString(), i);
            }
            paramDict.Add("degassing_pomp", 1);
            retDict.Add("IOTCOMM_ASYNC_MODULE_AUTO_MANUAL_STATUS", paramDict);
            evtType = "Touch_UI_PrinterStatusAsync";
            return retDict;

        }

        private VELDEVAN.PrintService.PropDict GET_IOTCOMM_GET_HEAD_MODULE_USE_HISTORY(uint code, out string evtType)
        {
            // Reports a result of 0 and selected head 0, plus four keys for each of 13 heads, 54
            // keys in all. Every per-head value equals the head index; for example, pixcel_count5
            // is 5.
            VELDEVAN.PrintService.PropDict retDict = new VELDEVAN.PrintService.PropDict();
            VELDEVAN.PrintService.PropDict paramDict = new VELDEVAN.PrintService.PropDict();
            // 履歴読み込み結果
            paramDict.Add("GetHeadUseHistoryResult", 0);
            // 現在選択中のヘッド
            paramDict.Add("selecthead", 0);
            for(int i=0;i<13;i++)
            {
                // ヘッド情報読み込み結果
                paramDict.Add("module_read_result" + i.ToString(), i);
                // モジュール導入日
                paramDict.Add("module_installed_date" + i.ToString(), i);
                // 吐出総ドット数
                paramDict.Add("pixcel_count" + i.ToString(), i);
                // 交換回数
                paramDict.Add("module_maintenance_count" + i.ToString(), i);
            }
            retDict.Add("IOTCOMM_GET_HEAD_MODULE_USE_HISTORY", paramDict);
            evtType = "Touch_UI_GetHeadUseHistory";
            return retDict;
        }

        private VELDEVAN.PrintService.PropDict GET_IOTCOMM_GET_HEAD_DROPTIME(uint code, out string evtType)
        {
            // Nests ten HeadItem dictionaries, each with DropTime0 to DropTime9 and SerialNo0 to
            // SerialNo9. Every value equals its inner index, so HeadItem3 holds DropTime7 = 7.
            VELDEVAN.PrintService.PropDict retDict = new VELDEVAN.PrintService.PropDict();
            VELDEVAN.PrintService.PropDict paramDict = new VELDEVAN.PrintService.PropDict();

            for (int outCnt = 0; outCnt < 10; outCnt++)
            {
                VELDEVAN.PrintService.PropDict headItemDict = new VELDEVAN.PrintService.PropDict();

                for (int inCnt = 0; inCnt < 10; inCnt++)
                {
                    headItemDict.Add("DropTime" + inCnt.ToString(), inCnt);
                    headItemDict.Add("SerialNo" + inCnt.ToString(), inCnt);
                }
                paramDict.Add("HeadItem" + outCnt.ToString(), headItemDict);
            }

            retDict.Add("IOTCOMM_GET_HEAD_DROPTIME", paramDict);
            evtType = "Touch_UI_get_head_droptime";
            return retDict;
        }

        private VELDEVAN.PrintService.PropDict GET_CONNECT_VERIFICATION(uint code, out string evtType)
        {
            // connectInfo is fixed at 1, which the inline comment lists as verification OK.
            VELDEVAN.PrintService.PropDict retDict = new VELDEVAN.PrintService.PropDict();
            VELDEVAN.PrintService.PropDict paramDict = new VELDEVAN.PrintService.PropDict();
            paramDict.Add("connectInfo", 1);//0:未検証、1:検証OK、2:Airユニット未接続OUT、3:Airユニット未接続IN、4:Biユニット接続OUT、5:Biユニット接続IN
            retDict.Add("IOTCOMM_GET_CONNECT_VERIFICATION", paramDict);
            evtType = "Touch_UI_VerificaitonConnect";
            return retDict;
        }

        #endregion // ENUM 型以外の Mock データの処理
    }
}
