/*
 * Builds the canned responses that the IoT service mock hands back in place of a device. Each
 * method returns a PropDict with one outer key named after the message, usually wrapping an inner
 * PropDict of fields, and sets the UI event type through its out parameter. Most values are fixed
 * or follow a simple index pattern. Two methods read and advance counters on the instance, so
 * their output changes from call to call. The supply-exchange handlers read the pending request in
 * _operateIotCommReqData, change step and error state that the ReqAsyncSupply* calls also use, and
 * choose between a success path and an error path.
 */
namespace VELDEVAN.Services.Mocks
{
    using System;

    using VELDEVAN.PrintService;

    public partial class IotServiceMock : ServiceBase, IIotService
    {
        /// <summary>
        /// Dryer unit settings for two sides: the a_ and b_ prefixes carry the same set of keys,
        /// each with its own values. num1 and num2 are just the values 1 and 2 reused for the
        /// operate, auto and heater flags. The code argument is ignored, as it is in every builder
        /// here except the request responses.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_DRYUNIT_INFO_DICT(uint code, out string evtType)
        {
            PropDict props = new PropDict();
            PropDict info = new PropDict();
            int num1 = 1;
            int num2 = 2;
            info.Add("a_operate", num1);
            info.Add("a_drum_setting_temp", 22);
            info.Add("a_air_setting_temp", 23);
            info.Add("a_drum_select", 3);
            info.Add("a_sub_operate", 2);
            info.Add("a_sub_setting_temp", 26);
            info.Add("a_sup_heater_Auto", num2);
            info.Add("a_add_operate", num1);
            info.Add("a_add_upp_setting_temp", 42);
            info.Add("a_add_mid_setting_temp", 43);
            info.Add("a_add_low_setting_temp", 44);
            info.Add("a_heatroller_select", 7);
            info.Add("a_add_heater_auto", num2);
            info.Add("a_add_air_setting_temp", 45);
            info.Add("a_add_air_heater", num1);
            info.Add("b_operate", num1);
            info.Add("b_drum_setting_temp", 24);
            info.Add("b_air_setting_temp", 25);
            info.Add("b_drum_select", 1);
            info.Add("b_sub_operate", num1);
            info.Add("b_sub_setting_temp", 27);
            info.Add("b_sup_heater_Auto", num2);
            info.Add("b_add_operate", num2);
            info.Add("b_add_upp_setting_temp", 46);
            info.Add("b_add_mid_setting_temp", 47);
            info.Add("b_add_low_setting_temp", 48);
            info.Add("b_heatroller_select", 7);
            info.Add("b_add_heater_auto", num2);
            info.Add("b_add_air_setting_temp", 49);
            info.Add("b_add_air_heater", num1);
            props.Add("IOTCOMM_GET_DRYUNIT_INFO", info);
            evtType = "Touch_UI_PrinterManager";
            return props;
        }

        /// <summary>
        /// Returns an outer dictionary with no entries and an empty event type, so a caller gets no
        /// message key from this builder.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_MONITOR_PONPTIME_INFO_VER2_DICT(uint code, out string evtType)
        {
            PropDict props = new PropDict();
            PropDict info = new PropDict();
            evtType = "";
            return props;
        }

        private PropDict GET_IOTCOMM_GET_ROLLER_COLLO_INFO_VER2_DICT(uint code, out string evtType)
        {
            PropDict props = new PropDict();
            PropDict info = new PropDict();
            // Nine slots (0 to 8) with an operationN and an enableN key each, 18 entries in all.
            // Both values alternate 1, 2, 1, ... from index 0, so slot 8 gets 1.
            for (int nIndex = 0; nIndex < 9; ++nIndex)
            {
                string key1 = string.Format("operation{0}", nIndex);
                info.Add(key1, nIndex % 2 + 1);
                string key2 = string.Format("enable{0}", nIndex);
                info.Add(key2, nIndex % 2 + 1);
            }
            props.Add("IOTCOMM_GET_ROLLER_COLLO_INFO_VER2", info);
            evtType = "Touch_UI_RollerColloInfo";
            return props;
        }

        private PropDict GET_IOTCOMM_GET_DRYER_HEATER_BREAK_DICT(uint code, out string evtType)
        {
            PropDict props = new PropDict();
            PropDict info = new PropDict();
            // Two slots: enable0 gets 0 and enable1 gets 1, from nIndex % 2.
            for (int nIndex = 0; nIndex < 2; ++nIndex)
            {
                string key = string.Format("enable{0}", nIndex);
                info.Add(key, nIndex % 2);
            }
            props.Add("IOTCOMM_GET_DRYER_HEATER_BREAK", info);
            evtType = "Touch_UI_DryerHeaterBreak";
            return props;
        }

        /// <summary>
        /// Synchronous paper balance: a fixed 10000 balance with the other three fields zero.
        /// Compare the async builder further down, which reports 4000 against a default of 10000.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_ROLLED_PAPER_BALANCE_DICT(uint code, out string evtType)
        {
            PropDict props = new PropDict();
            PropDict info = new PropDict();
            info.Add("Rolled_paper_balance", 10000);
            info.Add("Print_capacity", 0);
            info.Add("Fcb_length", 0);
            info.Add("Default_rolled_paper", 0);
            props.Add("IOTCOMM_GET_ROLLED_PAPER_BALANCE", info);
            evtType = "Touch_UI_RoledPaperBalance";
            return props;
        }

        private PropDict GET_IOTCOMM_GET_COLOR_REGI_EXEC_TIME_DICT(uint code, out string evtType)
        {
            PropDict props = new PropDict();
            PropDict info = new PropDict();
            // The value is stored as a DateTime object, not a formatted string, so the consumer
            // must format it itself.
            DateTime regiExecTime = new DateTime(2018, 8, 31, 12, 59, 0);
            info.Add("color_regi_exec_time", regiExecTime);
            props.Add("IOTCOMM_GET_COLOR_REGI_EXEC_TIME", info);
            evtType = "Touch_UI_ColorRegiExecTime";
            return props;
        }

        private PropDict IOTCOMM_GET_HEAD_SIDERAY_STATUS_DICT(uint code, out string evtType)
        {
            PropDict props = new PropDict();
            PropDict info = new PropDict();
            // Ten unit_status keys: even indexes get 3 and odd ones get 4, so unit_status0 is 3
            // and unit_status9 is 4.
            for (int nIndex = 0; nIndex < 10; ++nIndex)
            {
                if (nIndex % 2 == 0)
                    info.Add("unit_status" + nIndex.ToString(), 3);
                else
                    info.Add("unit_status" + nIndex.ToString(), 4);
            }
            props.Add("IOTCOMM_GET_HEAD_SIDERAY_STATUS", info);
            evtType = "IotComm_Get_Head_Sideray_Status";
            return props;
        }

        private PropDict IOTCOMM_GET_SIDERAY_POSITION_DICT(uint code, out string evtType)
        {
            PropDict props = new PropDict();
            PropDict info = new PropDict();
            // Same even/odd 3 and 4 pattern as the side status builder, but under
            // program_positionN keys.
            for (int nIndex = 0; nIndex < 10; ++nIndex)
            {
                if (nIndex % 2 == 0)
                    info.Add("program_position" + nIndex.ToString(), 3);
                else
                    info.Add("program_position" + nIndex.ToString(), 4);
            }
            props.Add("IOTCOMM_GET_SIDERAY_POSITION", info);
            evtType = "IotComm_Get_Sideray_position";
            return props;
        }

        private PropDict IOTCOMM_GET_PURGE_MSG_DICT(uint code, out string evtType)
        {
            PropDict props = new PropDict();
            PropDict info = new PropDict();
            // Uses the unit_statusN keys and values of the side status builder, under the purge
            // message key and its own event type.
            for (int nIndex = 0; nIndex < 10; ++nIndex)
            {
                if (nIndex % 2 == 0)
                    info.Add("unit_status" + nIndex.ToString(), 3);
                else
                    info.Add("unit_status" + nIndex.ToString(), 4);
            }
            props.Add("IOTCOMM_GET_PURGE_MSG", info);
            evtType = "IotComm_Get_Purge_msg";
            return props;
        }

        private PropDict GET_IOTCOMM_ASYNC_ROLLED_PAPER_BALANCE_DICT(uint code, out string evtType)
        {
            PropDict props = new PropDict();
            PropDict info = new PropDict();
            info.Add("Rolled_paper_balance", 4000);
            info.Add("Print_capacity", 0);
            info.Add("Fcb_length", 0);
            info.Add("Default_rolled_paper", 10000);
            props.Add("IOTCOMM_ASYNC_ROLLED_PAPER_BALANCE", info);
            evtType = "Touch_UI_RoledPaperBalanceAsync";
            return props;
        }

        private PropDict GET_IOTCOMM_ASYNC_UP3I_DEVICE_STATUS(uint code, out string evtType)
        {
            PropDict props = new PropDict();
            PropDict info = new PropDict();
            info.Add("number", 0);
            props.Add("IOTCOMM_ASYNC_UP3I_DEVICE_STATUS", info);
            evtType = "Touch_UI_Up3iDeviceStatusAsync";
            return props;
        }

        /// <summary>
        /// Answers a supply-exchange request and drives a scripted step sequence.
        /// _iot_supply_seq_index points into _iot_supply_seq, _beforePage remembers the last page
        /// seen, and _exchangeSupplyErr carries a pending error from one call to the next.
        /// _operateIotCommReqData must hold the current request before this is called.
        /// </summary>
        private PropDict GET_IOTCOMM_REQ_EXCHANGE_SUPPLY_DICT(uint code, out string evtType)
        {

            // A request with a Side entry is handed over in full to a per-side variant: 0 goes to
            // R2A and any other value goes to R2B. The variant sets evtType and builds its own
            // response, so none of the code below runs.
            if(this._operateIotCommReqData.Contains("Side")){
                if (this._operateIotCommReqData.Get<int>("Side") == 0)
                {
                    return this.IOTCOMM_SEQ_R2A(code, out evtType);
                }
                else
                {
                    return this.IOTCOMM_SEQ_R2B(code, out evtType);
                }
            }


            PropDict props = new PropDict();
            PropDict info = new PropDict();
            info.Add("code", code);
            info.Add("nResult", 0);
            // With no YesNo entry the response reports success and no step state is touched.
            bool bResult = true;
            props.Add("IOTCOMM_REQ_RESPONSE", info);
            evtType = "Touch_UI_ReqResponse";
            if (this._operateIotCommReqData.Contains("YesNo"))
            {
                // The answer is kept as 1 for true and 0 for false so later steps can read it.
                this._exchangeSupplyYesNo = this._operateIotCommReqData.Get<bool>("YesNo") ? 1 : 0;

                // At index 0 the step state is left alone, and only the bResult test below
                // applies.
                if (this._iot_supply_seq_index != 0) {

                    // A pending error from the previous call is used up here, so the call after an
                    // error reply never sees the same flag.
                    if (this._exchangeSupplyErr) {
                        this._exchangeSupplyErr = false;

                        // PRKI_7 keeps its index after an error. PRKI_3 moves forward and forces
                        // the answer to 0. Every other step moves back by one so that step is
                        // repeated.
                        if (IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE.DEF_DEVELOP_EXCHANGE_SEQ_PRKI_7 != this._iot_supply_seq[this._iot_supply_seq_index]) {

                            if (IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE.DEF_DEVELOP_EXCHANGE_SEQ_PRKI_3 == this._iot_supply_seq[this._iot_supply_seq_index]) {

                                this._exchangeSupplyYesNo = 0;
                                this._iot_supply_seq_index++;

                            } else {
                                this._iot_supply_seq_index--;
                            }
                        }
                    } else {

                        // An error is raised only the first time a page is seen. Seeing the same
                        // page again resets _beforePage to -1, so a third call on that page counts
                        // as new again. With the page fixed at PRKI_5 the replies run error,
                        // success, success, error and so on.
                        if (this._beforePage != (int)this._iot_supply_seq[this._iot_supply_seq_index]){

                            this._exchangeSupplyErr = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE.DEF_DEVELOP_EXCHANGE_SEQ_PRKI_10 == this._iot_supply_seq[this._iot_supply_seq_index] ||
                            IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE.DEF_DEVELOP_EXCHANGE_SEQ_PRKI_7 == this._iot_supply_seq[this._iot_supply_seq_index] ||
                            IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE.DEF_DEVELOP_EXCHANGE_SEQ_PRKI_5 == this._iot_supply_seq[this._iot_supply_seq_index] ||
                            IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE.DEF_DEVELOP_EXCHANGE_SEQ_PRKI_4 == this._iot_supply_seq[this._iot_supply_seq_index] ||
                            IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE.DEF_DEVELOP_EXCHANGE_SEQ_PRKI_3 == this._iot_supply_seq[this._iot_supply_seq_index];

                            this._beforePage = (int)this._iot_supply_seq[this._iot_supply_seq_index];
                        }else
                        {
                            this._beforePage = -1;
                        }           
                    }
                }

                // PRKI_10 raises the flag but still replies success, so only PRKI_7, 5, 4 and 3
                // produce a failing first visit. For example, a first visit at PRKI_4 sets the
                // flag, makes bResult false and takes the error path below.
                bResult = this._iot_supply_seq[this._iot_supply_seq_index] == IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE.DEF_DEVELOP_EXCHANGE_SEQ_PRKI_10 || !this._exchangeSupplyErr;
            }

            info.Add("bResult", bResult);
            // The result picks the follow-up: success schedules the next sequence step, failure
            // schedules the error notice. The same response dictionary is returned either way.
            if (bResult) {
                this.ReqAsyncSupplySeq(5);
                return props;
            }

            this.ReqAsyncSupplyErr(5);

            return props;
        }

        /// <summary>
        /// Front-side (R2A) version of the exchange handler, with its own index, sequence, page and
        /// error fields, so the two sides and the main sequence never share step state.
        /// </summary>
        private PropDict IOTCOMM_SEQ_R2A(uint code, out string evtType)
        {

            PropDict props = new PropDict();
            PropDict info = new PropDict();
            info.Add("code", code);
            info.Add("nResult", 0);
            bool bResult = true;
            props.Add("IOTCOMM_REQ_RESPONSE", info);
            evtType = "Touch_UI_ReqResponse";
            if (this._operateIotCommReqData.Contains("YesNo"))
            {
                this._exchangeSupplyYesNo_R2a = this._operateIotCommReqData.Get<bool>("YesNo") ? 1 : 0;

                if (this._iot_supply_seq_index_R2a != 0)
                {

                    if (this._exchangeSupplyErr_R2a)
                    {
                        this._exchangeSupplyErr_R2a = false;

                        // After an error, only step F_8 moves back one entry. Any other step just
                        // has its flag cleared.
                        if (IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2A.DEF_DEVELOP_EXCHANGE_SEQ_FUDOU_F_8 == this._iot_supply_seq_R2a[this._iot_supply_seq_index_R2a])
                        {
                            this._iot_supply_seq_index_R2a--;
                        }
                    }
                    else
                    {
                        if (this._beforePage_R2a != (int)this._iot_supply_seq_R2a[this._iot_supply_seq_index_R2a])
                        {
                            // F_9 is the only step that raises the error flag here.
                            this._exchangeSupplyErr_R2a = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2A.DEF_DEVELOP_EXCHANGE_SEQ_FUDOU_F_9 == this._iot_supply_seq_R2a[this._iot_supply_seq_index_R2a];

                            this._beforePage_R2a = (int)this._iot_supply_seq_R2a[this._iot_supply_seq_index_R2a];
                        }
                        else
                        {
                            this._beforePage_R2a = -1;
                        }
                    }
                }

                // F_9 also forces success, so the flag never turns this call's response false.
                // bResult can be false only when a flag is still set at index 0 on a step other
                // than F_9. What the flag changes is the next call, which clears it and may move
                // the index back.
                bResult = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2A.DEF_DEVELOP_EXCHANGE_SEQ_FUDOU_F_9 == this._iot_supply_seq_R2a[this._iot_supply_seq_index_R2a] || !this._exchangeSupplyErr_R2a;

            }

            info.Add("bResult", bResult);
            if (bResult)
            {
                this.ReqAsyncSupplySeq_R2A(5);
                return props;
            }

            this.ReqAsyncSupplyErr_R2A(5);

            return props;
        }

        /// <summary>
        /// Back-side (R2B) version of the exchange handler. It has the same layout as R2A but a
        /// different set of steps that raise the error flag.
        /// </summary>
        private PropDict IOTCOMM_SEQ_R2B(uint code, out string evtType)
        {

            PropDict props = new PropDict();
            PropDict info = new PropDict();
            info.Add("code", code);
            info.Add("nResult", 0);
            bool bResult = true;
            props.Add("IOTCOMM_REQ_RESPONSE", info);
            evtType = "Touch_UI_ReqResponse";
            if (this._operateIotCommReqData.Contains("YesNo"))
            {
                this._exchangeSupplyYesNo_R2b = this._operateIotCommReqData.Get<bool>("YesNo") ? 1 : 0;

                if (this._iot_supply_seq_index_R2b != 0)
                {

                    if (this._exchangeSupplyErr_R2b)
                    {
                        this._exchangeSupplyErr_R2b = false;

                        // After an error, only step B_8 moves back one entry.
                        if (IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2B.DEF_DEVELOP_EXCHANGE_SEQ_FUDOU_B_8 == this._iot_supply_seq_R2b[this._iot_supply_seq_index_R2b])
                        {
                            this._iot_supply_seq_index_R2b--;
                        }
                    }
                    else
                    {
                        if (this._beforePage_R2b != (int)this._iot_supply_seq_R2b[this._iot_supply_seq_index_R2b])
                        {
                            // B_10 and B_6 raise the error flag on their first visit.
                            this._exchangeSupplyErr_R2b = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2B.DEF_DEVELOP_EXCHANGE_SEQ_FUDOU_B_10 == this._iot_supply_seq_R2b[this._iot_supply_seq_index_R2b] ||
                            IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2B.DEF_DEVELOP_EXCHANGE_SEQ_FUDOU_B_6 == this._iot_supply_seq_R2b[this._iot_supply_seq_index_R2b];

                            this._beforePage_R2b = (int)this._iot_supply_seq_R2b[this._iot_supply_seq_index_R2b];
                        }
                        else
                        {
                            this._beforePage_R2b = -1;
                        }
                    }
                }

                // Unlike R2A, the step that forces success (B_9) is not one that raises the flag.
                // So first visits to B_10 or B_6 reply false and go to ReqAsyncSupplyErr_R2B.
                bResult = IocUiDefinesEnum.IOTCOMM_IOT_SUPPLY_EXCHANGE_TYPE_FUDOU_R2B.DEF_DEVELOP_EXCHANGE_SEQ_FUDOU_B_9 == this._iot_supply_seq_R2b[this._iot_supply_seq_index_R2b] || !this._exchangeSupplyErr_R2b;
            }

            info.Add("bResult", bResult);
            if (bResult)
            {
                this.ReqAsyncSupplySeq_R2B(5);
                return props;
            }

            this.ReqAsyncSupplyErr_R2B(5);

            return props;
        }


        /// <summary>
        /// Generic request reply that always succeeds and echoes the request code. Other request
        /// kinds can be answered without touching any sequence state.
        /// </summary>
        private PropDict GET_IOTCOMM_REQ_RESPONSE_DICT(uint code, out string evtType)
        {
            PropDict props = new PropDict();
            PropDict info = new PropDict();
            info.Add("code", code);
            info.Add("nResult", 0);
            info.Add("bResult", true);
            props.Add("IOTCOMM_REQ_RESPONSE", info);
            evtType = "Touch_UI_ReqResponse";
            return props;
        }

        /// <summary>
        /// Same shape as the request reply but under the set-response key and event type, for set
        /// commands.
        /// </summary>
        private PropDict GET_IOTCOMM_SET_RESPONSE_DICT(uint code, out string evtType)
        {
            PropDict props = new PropDict();
            PropDict info = new PropDict();
            info.Add("code", code);
            info.Add("nResult", 0);
            info.Add("bResult", true);
            props.Add("IOTCOMM_SET_RESPONSE", info);
            evtType = "Touch_UI_SetResponse";
            return props;
        }

        private PropDict GET_IOTCOMM_ASYNC_COUNTER_DICT(uint code, out string evtType)
        {
            PropDict props = new PropDict();
            PropDict info = new PropDict();
            // Large fixed counter values, which let the UI check how it formats wide numbers.
            info.Add("total_counter", 1234567890);
            info.Add("paper_counter", 1234567890);
            info.Add("print_counter", 1234567890);
            info.Add("paper_joint_pass", 1234);
            props.Add("IOTCOMM_ASYNC_COUNTER", info);
            evtType = "Touch_UI_PrinterStatusAsync";
            return props;
        }

        private PropDict GET_IOTCOMM_ASYNC_SPEED_DICT(uint code, out string evtType)
        {
            PropDict props = new PropDict();
            // The speed is stored straight under the outer key as an int, with no inner
            // dictionary, unlike the other builders.
            props.Add("IOTCOMM_ASYNC_SPEED", 150);
            evtType = "Touch_UI_PrinterStatusAsync";
            return props;
        }

        private PropDict GET_IOTCOMM_ASYNC_HEAD_SIDERAY_STATUS_DICT(uint code, out string evtType)
        {
            PropDict props = new PropDict();
            PropDict info = new PropDict();
            for (int nIndex = 0; nIndex < 10; ++nIndex)
            {
                if (nIndex % 2 == 0)
                    info.Add("unit_status" + nIndex.ToString(), 3);
                else
                    info.Add("unit_status" + nIndex.ToString(), 4);
            }
            props.Add("IOTCOMM_ASYNC_HEAD_SIDERAY_STATUS", info);
            evtType = "Touch_UI_PrinterStatusAsync";
            return props;
        }

        private PropDict GET_IOTCOMM_ASYNC_PRESSURE_DICT(uint code, out string evtType)
        {
            PropDict props = new PropDict();
            PropDict info = new PropDict();
            for (int nIndex = 0; nIndex < 10; ++nIndex)
            {
                // Each slot gets its base value plus its index, so no two pressure slots share a
                // value.
                info.Add("vacuum_pump_pressure" + nIndex.ToString(), 1176252416 + nIndex);
                info.Add("dist_tank_sv_pressure" + nIndex.ToString(), 1176244224 + nIndex);
                // Status is 8 when the index is odd or a multiple of 3, otherwise 4. Indexes 0 to
                // 9 give 8, 8, 4, 8, 4, 8, 8, 8, 4, 8. The inner and outer status keys always
                // share a value.
                int status = 1 == nIndex % 2 || nIndex % 3 == 0 ? 8 : 4;
                info.Add("pressure_cont_status" + nIndex.ToString(), status);
                info.Add("pressure_cont_status_out" + nIndex.ToString(), status);
            }
            props.Add("IOTCOMM_ASYNC_PRESSURE", info);
            evtType = "Touch_UI_PurgeAsync";
            return props;
        }

        private PropDict GET_IOTCOMM_ASYNC_HEATER_DRYER_STATUS_DICT(uint code, out string evtType)
        {
            PropDict props = new PropDict();
            PropDict info = new PropDict();
            // The offsets 0 to 3 give the four tank and head statuses all four values in every
            // call. With the counter at 5, upper tank is 1, lower tank 2, upper head 3 and lower
            // head 0. The dryer fields reuse the same offsets in other orders.
            info.Add("upper_tank_ctrl_status", (int)(_cnt_AsyncHeaterDryerStatus % 4));
            info.Add("lower_tank_ctrl_status", (int)((_cnt_AsyncHeaterDryerStatus + 1U) % 4));
            info.Add("upper_head_ctrl_status", (int)((_cnt_AsyncHeaterDryerStatus + 2U) % 4));
            info.Add("lower_head_ctrl_status", (int)((_cnt_AsyncHeaterDryerStatus + 3U) % 4));
            info.Add("upper_dryer_ctrl_status", (int)(_cnt_AsyncHeaterDryerStatus % 4));
            info.Add("lower_dryer_ctrl_status", (int)((_cnt_AsyncHeaterDryerStatus + 1U) % 4));
            info.Add("upper_support_dryer_ctrl_status", (int)((_cnt_AsyncHeaterDryerStatus + 1U) % 4));
            info.Add("lower_support_dryer_ctrl_status", (int)(_cnt_AsyncHeaterDryerStatus % 4));
            info.Add("upper_addition_dryer_ctrl_status", (int)((_cnt_AsyncHeaterDryerStatus + 2U) % 4));
            info.Add("lower_addition_dryer_ctrl_status", (int)((_cnt_AsyncHeaterDryerStatus + 3U) % 4));
            // The counter is advanced only after all ten fields are read, so the fields within one
            // reply are consistent and the next reply moves each status on by one.
            ++this._cnt_AsyncHeaterDryerStatus;
            props.Add("IOTCOMM_ASYNC_HEATER_DRYER_STATUS", info);
            evtType = "Touch_UI_PrinterStatusAsync";
            return props;
        }

        private PropDict GET_IOTCOMM_ASYNC_TANK_HEATER_TEMP_DICT(uint code, out string evtType)
        {
            PropDict props = new PropDict();
            PropDict info = new PropDict();
            // tank_temp1N is 20 + N and tank_temp2N is 30 + N, so slot 3 reports 23 and 33.
            for (int nIndex = 0; nIndex < 10; ++nIndex)
            {
                info.Add("tank_temp1" + nIndex.ToString(), 20 + nIndex);
                info.Add("tank_temp2" + nIndex.ToString(), 30 + nIndex);
            }
            props.Add("IOTCOMM_ASYNC_TANK_HEATER_TEMP", info);
            evtType = "Touch_UI_PurgeMonitorAsync";
            return props;
        }

        private PropDict GET_IOTCOMM_ASYNC_TANK_HEATER_STATUS_DICT(uint code, out string evtType)
        {
            PropDict props = new PropDict();
            PropDict info = new PropDict();
            for (int nIndex = 0; nIndex < 10; ++nIndex)
            {
                // tank_status1N and tank_statusN alternate 1, 2 from index 0, and tank_status2N is
                // the opposite, 2, 1. Each slot therefore has one field of each value.
                info.Add("tank_status1" + nIndex.ToString(), nIndex % 2 + 1);
                info.Add("tank_status2" + nIndex.ToString(), (nIndex + 1) % 2 + 1);
                info.Add("tank_status" + nIndex.ToString(), nIndex % 2 + 1);
            }
            props.Add("IOTCOMM_ASYNC_TANK_HEATER_STATUS", info);
            evtType = "Touch_UI_TankHeaterStatus";
            return props;
        }

        private PropDict GET_IOTCOMM_ASYNC_HEAD_HEATER_TEMP_DICT(uint code, out string evtType)
        {
            PropDict props = new PropDict();
            PropDict info = new PropDict();
            // 100 keys built by joining both one-digit indexes, so each name is unique. The value
            // is (index1 + index2) * 10, so head_temp37 is 100.
            for (int index1 = 0; index1 < 10; ++index1)
            {
                for (int index2 = 0; index2 < 10; ++index2)
                {
                    info.Add("head_temp" + index1.ToString() + index2.ToString(), (index1 + index2) * 10);
                }
            }
            props.Add("IOTCOMM_ASYNC_HEAD_HEATER_TEMP", info);
            evtType = "Touch_UI_PurgeMonitorAsync";
            return props;
        }

        private PropDict GET_IOTCOMM_ASYNC_HEAD_HEATER_STATUS_DICT(uint code, out string evtType)
        {
            PropDict props = new PropDict();
            PropDict info = new PropDict();
            for (int index1 = 0; index1 < 10; ++index1)
            {
                for (int index2 = 0; index2 < 10; ++index2)
                {
                    // The shared counter is incremented before each of the 100 entries, so the
                    // values cycle 1, 2, 0. Starting from 0, head_status00 is 1 and head_status02
                    // is 0. Each call moves the counter on by 100, which shifts the cycle by one,
                    // so the next call starts head_status00 at 2.
                    info.Add("head_status" + index1.ToString() + index2.ToString(), (++this._cnt_async_head_heater_status) % 3);
                }
            }
            props.Add("IOTCOMM_ASYNC_HEAD_HEATER_STATUS", info);
            evtType = "Touch_UI_HeadHeaterStatus";
            return props;
        }

        private PropDict GET_IOTCOMM_ASYNC_HEAD_STATUS_DICT(uint code, out string evtType)
        {
            PropDict props = new PropDict();
            PropDict info = new PropDict();
            // head_status0 to head_status9 get 1 to 10, one more than their index.
            for (int nIndex = 0; nIndex < 10; ++nIndex)
                info.Add("head_status" + nIndex.ToString(), nIndex + 1);
            props.Add("IOTCOMM_ASYNC_HEAD_STATUS", info);
            evtType = "Touch_UI_PrinterStatusAsync";
            return props;
        }

        private PropDict GET_IOTCOMM_ASYNC_HEAD_POWER_STATUS_DICT(uint code, out string evtType)
        {
            PropDict props = new PropDict();
            PropDict info = new PropDict();
            // The four power fields get the fixed values 0 to 3 in order, so each shows a
            // different value.
            info.Add("head_comm_status", 0);
            info.Add("head_revision_comm_status", 1);
            info.Add("head_revision_update_status", 2);
            info.Add("print_param_update_status", 3);
            props.Add("IOTCOMM_ASYNC_HEAD_POWER_STATUS", info);
            evtType = "Touch_UI_PrinterStatusAsync";
            return props;
        }
    }
}
