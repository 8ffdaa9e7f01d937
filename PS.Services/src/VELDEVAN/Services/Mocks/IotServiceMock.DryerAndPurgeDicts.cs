/*
 * Builds fixed sample payloads for asynchronous device messages. Each method fills an inner
 * PropDict, or PropArrays, with preset or formula-derived numbers. It wraps that content in an
 * outer PropDict under the message's key and reports, through evtType, the UI event name the
 * payload goes with. None of the methods read the code argument, so the keys produced never vary.
 * Most values are constants, but the purge, tank and motor-load builders use counter fields of the
 * class that persist between calls, so their numbers depend on earlier calls.
 * _cnt_async_purge_monitor is shared by the purge monitor, PURGE_MONITOR_VER2 and POMP_SV
 * builders, each of which resets or advances it.
 */
using VELDEVAN.PrintService;

namespace VELDEVAN.Services.Mocks
{
    public partial class IotServiceMock : ServiceBase, IIotService
    {
        #region IOTCOMM_ASYNC_DRYER
        /// <summary>
        /// Returns the first dryer layout: one nested dictionary whose a_ keys and b_ keys form two
        /// parallel sets of the same 24 fields with different sample numbers; no counter is
        /// involved, so the result is identical on every call.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_DRYER_DICT(uint code, out string evtType)
        {
            var props = new PropDict();
            #region Drum_info
            var dicDrum = new PropDict();

            #region OS
            dicDrum.Add("a_dryer_use", 1);
            dicDrum.Add("a_dryer_temp", 29);
            dicDrum.Add("a_heater_temp", 31);
            dicDrum.Add("a_heater_status", 2);
            dicDrum.Add("a_drum_temp_os", 11);
            dicDrum.Add("a_drum_temp_gs", 12);
            dicDrum.Add("a_air_temp", 13);
            dicDrum.Add("a_drum_heaterunit_status_os", 2);
            dicDrum.Add("a_drum_heaterunit_status_os_2", 2);
            dicDrum.Add("a_drum_heaterunit_status_os_3", 2);
            dicDrum.Add("a_drum_heaterunit_status_gs", 2);
            dicDrum.Add("a_drum_heaterunit_status_gs_2", 2);
            dicDrum.Add("a_air_heaterunit_status", 2);
            dicDrum.Add("a_sub_use", 2);
            dicDrum.Add("a_sub_temp", 33);
            dicDrum.Add("a_sub_current_temp", 34);
            dicDrum.Add("a_add_upp_use", 1);
            dicDrum.Add("a_add_upp_current_temp", 50);
            dicDrum.Add("a_add_mid_use", 1);
            dicDrum.Add("a_add_mid_current_temp", 51);
            dicDrum.Add("a_add_low_use", 1);
            dicDrum.Add("a_add_low_current_temp", 52);
            dicDrum.Add("a_add_air_heaterunit_status", 1);
            dicDrum.Add("a_add_air_temp", 53);
            #endregion
            
            #region GS
            dicDrum.Add("b_dryer_use", 2);
            dicDrum.Add("b_dryer_temp", 41);
            dicDrum.Add("b_heater_temp", 39);
            dicDrum.Add("b_heater_status", 1);
            dicDrum.Add("b_drum_temp_os", 14);
            dicDrum.Add("b_drum_temp_gs", 15);
            dicDrum.Add("b_air_temp", 16);
            dicDrum.Add("b_drum_heaterunit_status_os", 2);
            dicDrum.Add("b_drum_heaterunit_status_os_2", 2);
            dicDrum.Add("b_drum_heaterunit_status_os_3", 2);
            dicDrum.Add("b_drum_heaterunit_status_gs", 2);
            dicDrum.Add("b_drum_heaterunit_status_gs_2", 2);
            dicDrum.Add("b_air_heaterunit_status", 2);
            dicDrum.Add("b_sub_use", 2);
            dicDrum.Add("b_sub_temp", 33);
            dicDrum.Add("b_sub_current_temp", 34);
            dicDrum.Add("b_add_upp_use", 1);
            dicDrum.Add("b_add_upp_current_temp", 54);
            dicDrum.Add("b_add_mid_use", 1);
            dicDrum.Add("b_add_mid_current_temp", 55);
            dicDrum.Add("b_add_low_use", 1);
            dicDrum.Add("b_add_low_current_temp", 56);
            dicDrum.Add("b_add_air_heaterunit_status", 1);
            dicDrum.Add("b_add_air_temp", 57);
            #endregion
            // The whole drum set goes in as a single nested value, so a consumer must look up
            // IOTCOMM_ASYNC_DRYER first and then the individual field inside it.
            props.Add("IOTCOMM_ASYNC_DRYER", dicDrum);
            #endregion
            
            evtType = "Touch_UI_DryerAsync";
            return props;
        }
        #endregion
        
        #region IOTCOMM_ASYNC_DRYER_TARGET_CURRENT
        private PropDict GET_IOTCOMM_ASYNC_DRYER_TARGET_CURRENT_DICT(uint code, out string evtType)
        {
            var dicOuter = new PropDict();
            var dicInner = new PropDict();

            #region A_Drum
            dicInner.Add("target_tempA", 32);
            // With (i + 1) * 10, the keys target_outputA0 to target_outputA3 get 10, 20, 30 and
            // 40.
            for (int i = 0; i < 4; i++) dicInner.Add("target_outputA" + i.ToString(), (i + 1) * 10);
            #endregion
            
            #region B_Drum
            dicInner.Add("target_tempB", 35);
            // Offsetting the index by 5 continues the sequence, so target_outputB0 to
            // target_outputB3 get 50, 60, 70 and 80 and never repeat an A value.
            for (int i = 0; i < 4; i++) dicInner.Add("target_outputB" + i.ToString(), (i + 5) * 10);
            #endregion

            dicOuter.Add("IOTCOMM_ASYNC_DRYER_TARGET_CURRENT", dicInner);
            evtType = "Touch_UI_DryerTargetCurrent";
            return dicOuter;
        }

        #endregion

        #region IOTCOMM_ASYNC_UNWINDER_REWINDER
        /// <summary>
        /// Two fixed paper values under one message key; unlike most builders here there is no loop
        /// or counter, so every call returns 11 and 22.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_UNWINDER_REWINDER_DICT(uint code, out string evtType)
        {
            var props = new PropDict();
            var dicInner = new PropDict();
            dicInner.Add("pre_papervalue", 11);
            dicInner.Add("post_papervalue", 22);
            props.Add("IOTCOMM_ASYNC_UNWINDER_REWINDER", dicInner);
            evtType = "Touch_UI_UnwinderRewinderAsync";
            return props;
        }
        #endregion
        
        #region IOTCOMM_ASYNC_SIDERAY_POSITION
        private PropDict GET_IOTCOMM_ASYNC_SIDERAY_POSITION_DICT(uint code, out string evtType)
        {
            var dicOuter = new PropDict();
            var dicInner = new PropDict();

            // Ten index pairs: system_positionN is 10024 + N (10024 up to 10033) and
            // program_positionN is 500 + 100N (500 up to 1400). Keys stay distinct because N is
            // appended as a single digit.
            for (int i = 0; i < 10; i++)
            {
                dicInner.Add("system_position" + i.ToString(), 10024 + i);
                dicInner.Add("program_position" + i.ToString(), 500 + (i * 100));
            }

            dicOuter.Add("IOTCOMM_ASYNC_SIDERAY_POSITION", dicInner);
            // This payload is tagged with the purge monitor event, the same tag used by the purge
            // monitor, tank status, PURGE_MONITOR_VER2 and POMP_SV payloads.
            evtType = "Touch_UI_PurgeMonitorAsync";
            return dicOuter;
        }
        #endregion

        #region GET_IOTCOMM_ASYNC_PURGE_MSG
        private PropDict GET_IOTCOMM_ASYNC_PURGE_MSG_DICT(uint code, out string evtType)
        {
            var dicOuter = new PropDict();
            var dicInner = new PropDict();

            for (int i = 0; i < 10; i++)
            {
                // Even indexes get 61 and odd indexes 60, so unit_status0 is 61, unit_status1 is
                // 60, and the pattern alternates through unit_status9.
                if (i % 2 == 0)
                    dicInner.Add("unit_status"+i.ToString(), 61);
                else
                    dicInner.Add("unit_status" + i.ToString(), 60);

            }

            dicOuter.Add("IOTCOMM_ASYNC_PURGE_MSG", dicInner);
            evtType = "Touch_UI_PurgeAsync";
            return dicOuter;
        }
        #endregion

        #region IOTCOMM_ASYNC_PURGE_PROG_STATUS
        private PropDict GET_IOTCOMM_ASYNC_PURGE_PROG_STATUS_DICT(uint code, out string evtType)
        {
            var dicOuter = new PropDict();
            var dicInner = new PropDict();

            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    // Builds 100 lamp pairs keyed by prefix, row digit and column digit; for
                    // example, i = 3 and j = 7 give purge_status_lamp37. The status lamp is the
                    // counter's parity (0 or 1) and the control lamp is that plus one (1 or 2).
                    dicInner.Add("purge_status_lamp" + i + j, this._cnt_async_purge_prog_status % 2);
                    dicInner.Add("purge_control_lamp" + i + j, (this._cnt_async_purge_prog_status % 2) + 1);
                    this._cnt_async_purge_prog_status++;
                }
                // The extra step after each row makes one row advance the counter 11 times, an odd
                // number, so parity flips between rows. From 0, row 0 reads 0,1,0,… and row 1
                // starts at 11, reading 1,0,1,…. Each call adds 110 in all, which is even, so
                // every call repeats the pattern of the first.
                this._cnt_async_purge_prog_status++;
            }

            dicOuter.Add("IOTCOMM_ASYNC_PURGE_PROG_STATUS", dicInner);
            evtType = "Touch_UI_PurgeAsync";
            return dicOuter;
        }
        #endregion
        
        #region IOTCOMM_ASYNC_PURGE_RELATED_INFO
        private PropDict GET_IOTCOMM_ASYNC_PURGE_RELATED_INFO_DICT(uint code, out string evtType)
        {
            var dicOuter = new PropDict();
            var dicInner = new PropDict();

            // For slots 0 to 3, wipe_count runs 15 to 18 and auto_keep_time runs 100 to 103;
            // keep_status is 2 only for slot 0 and 1 for the other three.
            for (int i = 0; i < 4; i++)
            {
                dicInner.Add("wipe_count" + i.ToString(), 15 + i);
                dicInner.Add("auto_keep_time" + i.ToString(), 100 + i);
                dicInner.Add("keep_status" + i.ToString(), (i == 0) ? 2 : 1);
            }

            dicOuter.Add("IOTCOMM_ASYNC_PURGE_RELATED_INFO", dicInner);
            evtType = "Touch_UI_PurgeAsync";
            return dicOuter;
        }
        #endregion

        #region IOTCOMM_ASYNC_PURGE_MONITOR
        /// <summary>
        /// Combines fixed purge timing values with two counter-driven blocks that both use
        /// _cnt_async_purge_monitor. Its output therefore depends on where that counter was left by
        /// a previous call to this method, PURGE_MONITOR_VER2 or POMP_SV.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_PURGE_MONITOR_DICT(uint code, out string evtType)
        {
            var dicOuter = new PropDict();
            var dicInner = new PropDict();

            dicInner.Add("upper_vacuum_pressure", 500);
            dicInner.Add("lower_vacuum_pressure", 400);
            dicInner.Add("purge_sec", 600);
            dicInner.Add("filling_sec", 300);
            dicInner.Add("pre_purge_pressure_time", 100);
            dicInner.Add("post_purge_pressure_time", 200);
            dicInner.Add("wipe_stablize_time", 300);

            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    // The pre-increment puts each of the 30 target, limit and stabilize_time
                    // values one step above the previous one. From a counter of 0, target00 is
                    // 500, limit00 is 600, stabilize_time00 is 700, target01 is 800, and
                    // stabilize_time14 is 3400. The counter is not reset first, so after a call
                    // that left it at 190, this block starts at 191 * 100 + 400 = 19500.
                    dicInner.Add("target" + i.ToString() + j.ToString(), (++this._cnt_async_purge_monitor) * 100 + 400);
                    dicInner.Add("limit" + i.ToString() + j.ToString(), (++this._cnt_async_purge_monitor) * 100 + 400);
                    dicInner.Add("stabilize_time" + i.ToString() + j.ToString(), (++this._cnt_async_purge_monitor) * 100 + 400);
                }
            }
            
            // Resetting here makes the valve block below independent of the numbers above. The
            // block leaves the counter at 190 (10 rows of 19 steps), which is where the next
            // call's target block picks up.
            this._cnt_async_purge_monitor = 0;

            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 18; j++)
                {
                    // Each of the 180 valve pairs takes the counter's parity as ponpsv and that
                    // parity plus one as ponpsv_status. Keys such as ponpsv117 (row 1, column 17)
                    // remain distinct because the row is always one digit and the column follows
                    // it.
                    dicInner.Add("ponpsv" + i.ToString() + j.ToString(), this._cnt_async_purge_monitor % 2);
                    dicInner.Add("ponpsv_status" + i.ToString() + j.ToString(), this._cnt_async_purge_monitor % 2 + 1);
                    this._cnt_async_purge_monitor++;
                }
                // With 18 columns plus this extra step, a row advances the counter by 19, which is
                // odd. Consecutive rows therefore start on opposite parity: ponpsv00 is 0 and
                // ponpsv10 is 1.
                this._cnt_async_purge_monitor++;
            }

            dicOuter.Add("IOTCOMM_ASYNC_PURGE_MONITOR", dicInner);
            evtType = "Touch_UI_PurgeMonitorAsync";
            return dicOuter;
        }
        #endregion

        #region IOTCOMM_ASYNC_PURGE_TANK_STATUS
        private PropDict GET_IOTCOMM_ASYNC_PURGE_TANK_STATUS_DICT(uint code, out string evtType)
        {
            var dicOuter = new PropDict();
            var dicInner = new PropDict();

            for (int i = 0; i < 10; i++)
            {
                // 1012 + 10i + i is 1012 + 11i, so inkpack_value0 to inkpack_value9 run 1012,
                // 1023, 1034 up to 1111.
                dicInner.Add("inkpack_value" + i, 1012 + (i * 10) + i);
            }

            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 6; j++)
                {
                    // Sixty tank_status entries cycle through 0 to 3 with the counter. A row of 6
                    // ends two steps past a multiple of 4, so from 0, row 0 reads 0,1,2,3,0,1 and
                    // row 1 begins at 2. Each call adds 60, a multiple of 4, so every call repeats
                    // the pattern of the first.
                    dicInner.Add("tank_status" + i + j, this._cnt_async_purge_tank_status % 4);
                    this._cnt_async_purge_tank_status++;
                }
            }

            dicOuter.Add("IOTCOMM_ASYNC_PURGE_TANK_STATUS", dicInner);
            evtType = "Touch_UI_PurgeMonitorAsync";
            return dicOuter;
        }
        #endregion

        #region IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR
        /// <summary>
        /// Emits 22 motor groups, each with resurrection, actual_effect and peek values of 1500,
        /// 2500 and 3500 plus ten times the counter. The counter rises by one between groups, 21
        /// times in each call.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR_DICT(uint code, out string evtType)
        {
            var dicOuter = new PropDict();
            var dicInner = new PropDict();
            // From a counter of 0, a_print_entrance gets 1500, 2500 and 3500, and a_print_exit
            // gets 1510, 2510 and 3510; the last group, ms900, ends at 1710, 2710 and 3710.
            dicInner.Add("a_print_entrance_resurrection", 1500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("a_print_entrance_actual_effect", 2500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("a_print_entrance_peek", 3500 + (_cnt_async_motor_load_factor * 10));

            _cnt_async_motor_load_factor++;

            dicInner.Add("a_print_exit_resurrection", 1500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("a_print_exit_actual_effect", 2500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("a_print_exit_peek", 3500 + (_cnt_async_motor_load_factor * 10));

            _cnt_async_motor_load_factor++;

            dicInner.Add("turnbar_resurrection", 1500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("turnbar_actual_effect", 2500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("turnbar_peek", 3500 + (_cnt_async_motor_load_factor * 10));

            _cnt_async_motor_load_factor++;

            dicInner.Add("b_print_entrance_resurrection", 1500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("b_print_entrance_actual_effect", 2500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("b_print_entrance_peek", 3500 + (_cnt_async_motor_load_factor * 10));

            _cnt_async_motor_load_factor++;

            dicInner.Add("b_print_exit_resurrection", 1500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("b_print_exit_actual_effect", 2500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("b_print_exit_peek", 3500 + (_cnt_async_motor_load_factor * 10));

            _cnt_async_motor_load_factor++;

            dicInner.Add("process1_resurrection", 1500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("process1_actual_effect", 2500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("process1_peek", 3500 + (_cnt_async_motor_load_factor * 10));

            _cnt_async_motor_load_factor++;

            dicInner.Add("examination_resurrection", 1500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("examination_actual_effect", 2500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("examination_peek", 3500 + (_cnt_async_motor_load_factor * 10));

            _cnt_async_motor_load_factor++;

            dicInner.Add("post_process1_resurrection", 1500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("post_process1_actual_effect", 2500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("post_process1_peek", 3500 + (_cnt_async_motor_load_factor * 10));

            _cnt_async_motor_load_factor++;

            dicInner.Add("post_process2_resurrection", 1500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("post_process2_actual_effect", 2500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("post_process2_peek", 3500 + (_cnt_async_motor_load_factor * 10));

            _cnt_async_motor_load_factor++;

            dicInner.Add("process2_resurrection", 1500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("process2_actual_effect", 2500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("process2_peek", 3500 + (_cnt_async_motor_load_factor * 10));

            _cnt_async_motor_load_factor++;

            dicInner.Add("process3_resurrection", 1500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("process3_actual_effect", 2500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("process3_peek", 3500 + (_cnt_async_motor_load_factor * 10));

            _cnt_async_motor_load_factor++;

            dicInner.Add("cooling_resurrection", 1500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("cooling_actual_effect", 2500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("cooling_peek", 3500 + (_cnt_async_motor_load_factor * 10));

            _cnt_async_motor_load_factor++;

            dicInner.Add("cooling_B_resurrection", 1500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("cooling_B_actual_effect", 2500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("cooling_B_peek", 3500 + (_cnt_async_motor_load_factor * 10));

            _cnt_async_motor_load_factor++;

            dicInner.Add("print_enter_resurrection", 1500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("print_enter_actual_effect", 2500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("print_enter_peek", 3500 + (_cnt_async_motor_load_factor * 10));

            _cnt_async_motor_load_factor++;

            dicInner.Add("print_exit_resurrection", 1500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("print_exit_actual_effect", 2500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("print_exit_peek", 3500 + (_cnt_async_motor_load_factor * 10));

            _cnt_async_motor_load_factor++;

            dicInner.Add("ils_entrance_resurrection", 1500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("ils_entrance_actual_effect", 2500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("ils_entrance_peek", 3500 + (_cnt_async_motor_load_factor * 10));

            _cnt_async_motor_load_factor++;

            dicInner.Add("ils_exit_resurrection", 1500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("ils_exit_actual_effect", 2500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("ils_exit_peek", 3500 + (_cnt_async_motor_load_factor * 10));

            _cnt_async_motor_load_factor++;

            dicInner.Add("slack1_resurrection", 1500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("slack1_actual_effect", 2500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("slack1_peek", 3500 + (_cnt_async_motor_load_factor * 10));

            _cnt_async_motor_load_factor++;

            dicInner.Add("after_process1_resurrection", 1500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("after_process1_actual_effect", 2500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("after_process1_peek", 3500 + (_cnt_async_motor_load_factor * 10));

            _cnt_async_motor_load_factor++;

            dicInner.Add("after_process2_resurrection", 1500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("after_process2_actual_effect", 2500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("after_process2_peek", 3500 + (_cnt_async_motor_load_factor * 10));

            _cnt_async_motor_load_factor++;

            dicInner.Add("print_encoder_resurrection", 1500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("print_encoder_actual_effect", 2500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("print_encoder_peek", 3500 + (_cnt_async_motor_load_factor * 10));

            _cnt_async_motor_load_factor++;

            dicInner.Add("ms900_resurrection", 1500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("ms900_actual_effect", 2500 + (_cnt_async_motor_load_factor * 10));
            dicInner.Add("ms900_peek", 3500 + (_cnt_async_motor_load_factor * 10));

            // No increment follows the last group, so the next call starts where ms900 stood. In
            // the example above, its a_print_entrance would repeat 1710, 2710 and 3710.
            dicOuter.Add("IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR", dicInner);
            evtType = "Touch_UI_MotorLoadFactor";

            return dicOuter;
        }
        #endregion
        
        #region IOTCOMM_ASYNC_PAPER_SET
        /// <summary>
        /// Four fixed paper settings; the pre and post keys share names with the unwinder payload
        /// but carry different numbers and sit under a different message key.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_PAPER_SET_DICT(uint code, out string evtType)
        {
            var dicOuter = new PropDict();
            var dicInner = new PropDict();
            dicInner.Add("post_papervalue", 200);
            dicInner.Add("pre_papervalue", 250);
            dicInner.Add("adjust_error", 18);
            dicInner.Add("dist_pitch", 20);
            dicOuter.Add("IOTCOMM_ASYNC_PAPER_SET", dicInner);
            evtType = "Touch_UI_PaperSet";
            return dicOuter;
        }
        #endregion
        
        #region IOTCOMM_ASYNC_TILLER_STATUS
        /// <summary>
        /// Four fixed statuses, reported under the printer status event rather than an event of
        /// their own.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_TILLER_STATUS_DICT(uint code, out string evtType)
        {
            var dicOuter = new PropDict();
            var dicInner = new PropDict();
            dicInner.Add("tiller", 1);
            dicInner.Add("ink_tiller", 1);
            dicInner.Add("cooling_tiller", 2);
            dicInner.Add("head_cooling_tiller", 2);
            dicOuter.Add("IOTCOMM_ASYNC_TILLER_STATUS", dicInner);
            evtType = "Touch_UI_PrinterStatusAsync";
            return dicOuter;
        }
        #endregion

        #region IOTCOMM_ASYNC_HEADREVISION_STATUS
        private PropDict GET_IOTCOMM_ASYNC_HEADREVISION_STATUS_DICT(uint code, out string evtType)
        {
            var dicOuter = new PropDict();
            var dicInner = new PropDict();

            for (int i = 0; i < 10; i++)
            {
                // i % 3 + 1 cycles through 1, 2 and 3, so head_status0 to head_status9 read
                // 1,2,3,1,2,3,1,2,3,1.
                dicInner.Add("head_status" + i.ToString(), i % 3 + 1);
            }

            dicOuter.Add("IOTCOMM_ASYNC_HEADREVISION_STATUS", dicInner);
            evtType = "Touch_UI_HeadrevisionStatus";
            return dicOuter;
        }
        #endregion

        #region IOTCOMM_ASYNC_DRYER_VER2
        /// <summary>
        /// Second dryer layout: for each of the a_ and b_ sides it adds heaterctl status keys
        /// beside the heaterunit ones and drops the sub and add keys of the first layout. All
        /// values are constant.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_DRYER_VER2_DICT(uint code, out string evtType)
        {
            var dic = new PropDict();
            var dicInner = new PropDict();
            dicInner.Add("a_drum_heaterunit_status_os", 1);
            dicInner.Add("a_drum_heaterctl_status_os", 1);
            dicInner.Add("a_drum_temp_os", 11);
            dicInner.Add("a_drum_heaterunit_status_gs", 1);
            dicInner.Add("a_drum_heaterctl_status_gs", 1);
            dicInner.Add("a_drum_temp_gs", 12);
            dicInner.Add("a_air_heaterunit_status", 1);
            dicInner.Add("a_air_heaterctl_status", 1);
            dicInner.Add("a_air_temp", 13);

            dicInner.Add("b_drum_heaterunit_status_os", 2);
            dicInner.Add("b_drum_heaterctl_status_os", 2);
            dicInner.Add("b_drum_temp_os", 14);
            dicInner.Add("b_drum_heaterunit_status_gs", 2);
            dicInner.Add("b_drum_heaterctl_status_gs", 2);
            dicInner.Add("b_drum_temp_gs", 15);
            dicInner.Add("b_air_heaterunit_status", 2);
            dicInner.Add("b_air_heaterctl_status", 2);
            dicInner.Add("b_air_temp", 16);

            dicInner.Add("a_dryer_use", 1);
            dicInner.Add("a_dryer_temp", 17);
            dicInner.Add("a_heater_temp", 18);
            dicInner.Add("a_heater_status", 2);

            dicInner.Add("b_dryer_use", 2);
            dicInner.Add("b_dryer_temp", 19);
            dicInner.Add("b_heater_temp", 2);
            dicInner.Add("b_heater_status", 2);

            evtType = "Touch_UI_DryerAsyncVer2";

            dic.Add("IOTCOMM_ASYNC_DRYER_VER2", dicInner);
            return dic;
        }
        #endregion

        #region IOTCOMM_ASYNC_DRYER_TARGET_CURRENT_VER2
        /// <summary>
        /// Returns an empty dictionary and an empty event name, so a caller finds no message key to
        /// look up and no event name to route on.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_DRYER_TARGET_CURRENT_VER2_DICT(uint code, out string evtType)
        {
            var dic = new PropDict();
            evtType = "";
            return dic;
        }
        #endregion

        #region IOTCOMM_ASYNC_PURGE_MONITOR_VER2
        /// <summary>
        /// Repeats the first purge monitor's fixed values and its target, limit and stabilize_time
        /// block under its own key, without the valve block. It neither resets nor otherwise
        /// touches the counter, so each call raises it by 30 and shifts all 30 values up by 3000.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_PURGE_MONITOR_VER2_DICT(uint code, out string evtType)
        {
            var dicOuter = new PropDict();
            var dicInner = new PropDict();

            dicInner.Add("upper_vacuum_pressure", 500);
            dicInner.Add("lower_vacuum_pressure", 400);
            dicInner.Add("purge_sec", 600);
            dicInner.Add("filling_sec", 300);
            dicInner.Add("pre_purge_pressure_time", 100);
            dicInner.Add("post_purge_pressure_time", 200);
            dicInner.Add("wipe_stablize_time", 300);

            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    dicInner.Add("target" + i.ToString() + j.ToString(), (++this._cnt_async_purge_monitor) * 100 + 400);
                    dicInner.Add("limit" + i.ToString() + j.ToString(), (++this._cnt_async_purge_monitor) * 100 + 400);
                    dicInner.Add("stabilize_time" + i.ToString() + j.ToString(), (++this._cnt_async_purge_monitor) * 100 + 400);
                }
            }

            dicOuter.Add("IOTCOMM_ASYNC_PURGE_MONITOR_VER2", dicInner);
            evtType = "Touch_UI_PurgeMonitorAsync";
            return dicOuter;
        }
        #endregion

        #region IOTCOMM_ASYNC_POMP_SV
        private PropDict GET_IOTCOMM_ASYNC_POMP_SV_DICT(uint code, out string evtType)
        {
            var dicOuter = new PropDict();
            var dicInner = new PropDict();

            // The reset makes this payload the same on every call. It also decides where the next
            // purge monitor's or VER2's target block begins: each row here advances 23 steps, so
            // 10 rows leave the counter at 230.
            this._cnt_async_purge_monitor = 0;

            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 22; j++)
                {
                    // Columns run to 21 here, producing keys up to ponpsv921. Because each row
                    // advances an odd 23 steps, ponpsv00 is 0 and ponpsv10 is 1, alternating by
                    // row.
                    dicInner.Add("ponpsv" + i.ToString() + j.ToString(), this._cnt_async_purge_monitor % 2);
                    dicInner.Add("ponpsv_status" + i.ToString() + j.ToString(), this._cnt_async_purge_monitor % 2 + 1);
                    this._cnt_async_purge_monitor++;
                }
                this._cnt_async_purge_monitor++;
            }

            dicOuter.Add("IOTCOMM_ASYNC_POMP_SV", dicInner);
            evtType = "Touch_UI_PurgeMonitorAsync";
            return dicOuter;
        }
        #endregion

        #region IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR_VER2
        private PropDict GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR_VER2_DICT(uint code, out string evtType)
        {
            // A local value replaces the class counters, so this payload is identical on every
            // call.
            int value = 0;
            var dicOuter = new PropDict();
            var dicInner = new PropDict();
            for (int i = 0; i < 18; i++)
            {
                string resurrectionName = string.Format("resurrection{0}", i);
                // All three entries of group i share (value + 1) * 100, with value equal to 10i.
                // Group 0 gets 100, group 1 gets 1100, group 2 gets 2100, and group 17 gets 17100.
                dicInner.Add(resurrectionName, (value + 1) * 100);

                string actual_effectName = string.Format("actual_effect{0}", i);
                dicInner.Add(actual_effectName, (value + 1) * 100);

                string peekName = string.Format("peek{0}", i);
                dicInner.Add(peekName, (value + 1) * 100);

                value += 10;
            }

            dicOuter.Add("IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR_VER2", dicInner);
            evtType = "Touch_UI_MotorLoadFactor";

            return dicOuter;
        }
        #endregion

        #region IOTCOMM_GET_HEAD_INFO
        /// <summary>
        /// Unlike the other builders, the inner dictionary holds PropArrays of ten entries each
        /// instead of scalars.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_HEAD_INFO_DICT(uint code, out string evtType)
        {
            var dicOuter = new PropDict();
            var dicInner = new PropDict();

            //AdjustData
            var arr1 = new PropArray();
            for (int i = 0; i < 10; i++)
            {
                // The first five entries run from -127 to -123 and the last five from 122 to 126,
                // so the array jumps from the low end to the high end at index 5.
                if (i < 5)
                    arr1.Add(-127 + i);
                else
                    arr1.Add(117 + i);
            }
            dicInner.Add("AdjustData", arr1);

            //UnitVolData
            var arr2 = new PropArray();
            for (int i = 0; i < 10; i++)
            {
                var arrInner = new PropArray();
                for (int j = 0; j < 4; j++)
                {
                    // Row i holds i * 10 + j for four columns, from [0,1,2,3] for row 0 to
                    // [90,91,92,93] for row 9. Each row is its own PropArray nested inside arr2.
                    arrInner.Add(i * 10 + j);
                }

                arr2.Add(arrInner);
            }
            dicInner.Add("UnitVolData", arr2);

            //HeaterTemp1
            var arr3 = new PropArray();
            for (int i = 0; i < 10; i++)
            {
                // HeaterTemp1 runs 5, 10 up to 50, and HeaterTemp2 below runs 10, 20 up to 100;
                // both store int values.
                arr3.Add((i + 1) * 5);
            }
            dicInner.Add("HeaterTemp1", arr3);

            //HeaterTemp2
            var arr4 = new PropArray();
            for (int i = 0; i < 10; i++)
            {
                arr4.Add((i + 1) * 10);
            }
            dicInner.Add("HeaterTemp2", arr4);

            //DriveNum
            var arr5 = new PropArray();
            for (int i = 0; i < 10; i++)
            {
                // Unlike the heater arrays, the cast makes these elements long. DriveNum runs 15,
                // 30 up to 150, and SerialNum below runs 20, 40 up to 200.
                arr5.Add((long)((i + 1) * 15));
            }
            dicInner.Add("DriveNum", arr5);

            //SerialNum
            var arr6 = new PropArray();
            for (int i = 0; i < 10; i++)
            {
                arr6.Add((long)((i + 1) * 20));
            }
            dicInner.Add("SerialNum", arr6);

            dicOuter.Add("IOTCOMM_GET_HEAD_INFO", dicInner);
            evtType = "Touch_UI_HeadInfo";

            return dicOuter;
        }
        #endregion
    }
}
