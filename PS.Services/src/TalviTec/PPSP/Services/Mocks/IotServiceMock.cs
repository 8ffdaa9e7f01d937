/*
 * Answers IIotService requests with generated device data instead of contacting a printer, and
 * delivers that data as delayed ServerEvents. The constructor fills IocMockDataMap, which maps
 * each IOTCOMM_COMMAND code to a private handler. Each handler returns a fresh PropDict and an
 * event type name. GetIotCommInfo, OperateIotComm and SetIotCommInfo call the handler at request
 * time, call back at once with only bResult, and post the handler's data through a one-shot
 * DispatcherTimer. NotifyIotCommASYNC instead calls the handler on every timer tick. Many handlers
 * share counter fields with this instance, so repeated calls return shifting values; the
 * purge-monitor handlers share one counter.
 */
using TalviTec.PPSP.PrintService;
using System;
using System.Collections.Generic;
using System.Windows.Threading;
using IocUiDefinesEnum = TalviTec.PPSP.Models._IocIF.IocUiDefinesEnum;

namespace TalviTec.PPSP.Services.Mocks
{
    /// <summary>
    /// Implements IIotService on top of ServiceBase. Every request method returns success, and any
    /// data a caller asked for arrives later as an event through ServiceLocator.Event rather than
    /// in the callback's argument.
    /// </summary>
    public class IotServiceMock : ServiceBase, IIotService
    {        
        /// <summary>
        /// Signature shared by every mock data handler. The code is passed in so that shared
        /// handlers can echo it back. evtType receives the ServerEvent type to raise, and an empty
        /// string means the caller raises no event for this command.
        /// </summary>
        public delegate PropDict IotCommGetDictDelegate(uint code, out string evtType);

        /// <summary>
        /// Lookup from command code to data handler, built once in the constructor and only read
        /// afterwards. Several REQ and SET codes point to the same two shared handlers, so adding a
        /// new command means adding an entry here as well as writing its handler.
        /// </summary>
        readonly IDictionary<IocUiDefinesEnum.IOTCOMM_COMMAND, IotCommGetDictDelegate> IocMockDataMap;

        #region Parameter of Get Items
        /// <summary>@ref IOTCOMM_GET_PAPER_STATUS_INFO のMockデータ出力回数</summary>
        private int _cnt_get_paper_status_info = 0;
        /// <summary>@ref IOTCOMM_GET_FAN_INFO のMockデータ出力回数</summary>
        private int _cnt_get_fan_info = 0;
        /// <summary>@ref IOTCOMM_GET_PRINTER_EXPAND_INFO のMockデータ出力回数</summary>
        private int _cnt_get_printer_expand_info = 0;
        /// <summary>@ref IOTCOMM_GET_ROLLER_COLLO_INFO のMockデータ出力回数</summary>
        private int _cnt_get_roller_collo_info = 0;
        /// <summary>@ref IOTCOMM_GET_HEATER_SETTING_INFO のMockデータ出力回数</summary>
        private UInt32 _cnt_HeaterSettingInfo = 0;
        /// <summary>@ref IOTCOMM_GET_PAS_LEN のMockデータ出力回数</summary>
        private int _cnt_get_pas_len = 0;        
        /// <summary>@ref IOTCOMM_GET_DRYER_TARGET のdelegateで利用</summary>
        private int _cnt_get_dryer_target = 0;
        /// <summary>@ref IOTCOMM_GET_PRINT_HEAD_MODE のdelegateで利用</summary>
        private UInt32 _cnt_PrintHeadMode = 0;
        #endregion

        #region Parameter of Async Items
        /// <summary>@ref IOTCOMM_ASYNC_HEATER_DRYER_STATUS のdelegateで利用</summary>
        private UInt32 _cnt_AsyncHeaterDryerStatus = 0;
        /// <summary>@ref IOTCOMM_ASYNC_HEAD_HEATER_STATUS のdelegateで利用</summary>
        private int _cnt_async_head_heater_status = 0;
        /// <summary>@ref IOTCOMM_ASYNC_PURGE_PROG_STATUS のdelegateで利用</summary>
        private int _cnt_async_purge_prog_status = 0;
        /// <summary>@ref IOTCOMM_ASYNC_PURGE_MONITOR のdelegateで利用</summary>
        private int _cnt_async_purge_monitor = 0;
        /// <summary>@ref IOTCOMM_ASYNC_PURGE_TANK_STATUS のdelegateで利用</summary>
        private int _cnt_async_purge_tank_status = 0;
        /// <summary>@ref IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR のdelegateで利用</summary>
        private int _cnt_async_motor_load_factor = 0;
        /// <summary>@ref IOTCOMM_GET_IOT_MEMORY のdelegateで利用</summary>
        private int _cnt_iot_memory = 0;
        /// <summary>@ref IOTCOMM_GET_IOT_MEMORY_SEQ_ACCESS のdelegateで利用</summary>
        private int _cnt_iot_memory_seq = 0;
        /// <summary>@ref IOTCOMM_ASYNC_IOT_MC_INFO のdelegateで利用</summary>
        private int _cnt_iot_mc_info = 0;
        /// <summary>@ref IOTCOMM_ASYNC_IOT_SUPPLY_INFO のdelegateで利用</summary>
        private int _cnt_iot_supply_info = 0;
        /// <summary>@ref IOTCOMM_ASYNC_IOT_SUPPLY_SEQ のdelegateで利用</summary>
        private int _cnt_iot_supply_seq = 0;
        #endregion

        /// <summary>
        /// Handles a batch of read commands. Each element of reqCode's CommandList names one code,
        /// and that code's handler runs immediately, so counter-based handlers advance now and not
        /// when the event fires. The callback only carries bResult = true; the handler's data
        /// reaches listeners one second later as a ServerEvent of the handler's chosen type. iot_Id
        /// is stamped into each event's data, and reqData is not read.
        /// </summary>
        public void GetIotCommInfo(UInt32 iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback)
        {
            // The reply is the same for every request: a dictionary holding only bResult = true,
            // regardless of which codes were asked for or whether any event follows.
            PropDict result = new PropDict();
            result.Add("bResult", true);
            // reqCode must hold a "CommandList" PropArray whose elements are PropDicts with a
            // UInt32 "code". An empty list schedules nothing and still reports success.
            PropArray item = reqCode.Get<PropArray>("CommandList");

            for (var i = 0; i < item.Length; i++)
            {
                // The raw code is cast to IOTCOMM_COMMAND for the lookup and passed unchanged to
                // the handler, which lets the shared REQ and SET response handlers echo it.
                UInt32 _code = item.Get<PropDict>(i).Get<UInt32>("code");
                string _evtType = "";
                // The dictionary indexer throws KeyNotFoundException for a code that has no entry
                // in IocMockDataMap. That stops the loop, so later commands in the list get no
                // event and the callback is never called. NotifyIotCommASYNC guards this lookup
                // with ContainsKey instead.
                PropDict _result = IocMockDataMap[(IocUiDefinesEnum.IOTCOMM_COMMAND)_code].Invoke(_code, out _evtType);
                // Every handler builds a new PropDict per call, so adding IotId here never meets a
                // key left over from an earlier request.
                _result.Add("IotId", iot_Id);

                // An empty event type is the handler's way of saying there is nothing to publish.
                // Those commands still count toward the success reply.
                if(_evtType != "")
                {
                    // イベントResリターン
                    ServerEvent evtreqIotComm = new ServerEvent
                    {
                        type = _evtType,
                        args = _result,
                    };

                    // 1秒後に出力
                    var timer = new DispatcherTimer();
                    // Each listed command gets its own timer with the same one-second interval. A
                    // batch of several codes therefore produces several events at about the same
                    // moment, in the order their timers were started.
                    timer.Interval = new TimeSpan(0, 0, 1);
                    // The lambda captures this iteration's event object and timer, so each tick
                    // publishes only its own command's data even though the loop reuses the same
                    // code.
                    timer.Tick += (s, ev) =>
                    {
                        // Stopping first makes the timer one-shot. Without it, the same event
                        // would be dispatched again every second.
                        timer.Stop();
                        // The event is raised on the dispatcher thread that created the timer,
                        // which is the thread that called GetIotCommInfo.
                        ServiceLocator.Event.DispatchEvent(evtreqIotComm);
                        // Clears the closure's reference after the single firing, so the lambda
                        // holds no timer once it has run.
                        timer = null;
                    };
                    timer.Start();
                }                
            }

            // The callback runs synchronously before any timer can tick. Callers therefore always
            // see the success reply first and the data events afterwards.
            callback(result);
        }

        /// <summary>
        /// Handles a single operate request. It follows the same steps as SetIotCommInfo, but the
        /// result event is raised five seconds after the call instead of one. reqData is not read,
        /// and the immediate callback again carries only bResult = true.
        /// </summary>
        public void OperateIotComm(UInt32 iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback)
        {
            PropDict result = new PropDict();
            result.Add("bResult", true);
            // Unlike GetIotCommInfo, reqCode carries one "code" value directly rather than a
            // CommandList. Most REQ codes map to GET_IOTCOMM_REQ_RESPONSE_DICT, which echoes this
            // code back.
            UInt32 _code = reqCode.Get<UInt32>("code");
            string _evtType = "";
            // An unmapped code throws here from the dictionary indexer before the callback is
            // reached. The handler runs now, so any counter it uses advances at request time.
            PropDict _result = IocMockDataMap[(IocUiDefinesEnum.IOTCOMM_COMMAND)_code].Invoke(_code, out _evtType);
            _result.Add("IotId", iot_Id);

            // Commands whose handler leaves the event type empty complete with only the
            // synchronous success callback.
            if (_evtType != "")
            {
                // The ServerEvent is built up front and captured by the tick handler, so the data
                // is fixed at request time and not rebuilt when the timer fires.
                ServerEvent evtreqIotComm = new ServerEvent
                {
                    type = _evtType,
                    args = _result,
                };

                var timer = new DispatcherTimer();
                // A five-second interval, compared with one second in GetIotCommInfo and
                // SetIotCommInfo, so listeners see operate results noticeably later than read or
                // write results.
                timer.Interval = new TimeSpan(0, 0, 5);
                // This is a one-shot tick. Stopping before dispatching ensures the event goes out
                // exactly once.
                timer.Tick += (s, ev) =>
                {
                    timer.Stop();
                    ServiceLocator.Event.DispatchEvent(evtreqIotComm);
                    timer = null;
                };
                timer.Start();
            }

            // Called before the timer fires, so the caller's success reply always comes before the
            // result event.
            callback(result);
        }

        /// <summary>
        /// Handles a single write request. reqData is not applied anywhere, so later reads return
        /// the same generated values. SET codes map to GET_IOTCOMM_SET_RESPONSE_DICT, which echoes
        /// the code with nResult 0, raised as a Touch_UI_SetResponse event one second after the
        /// immediate success callback.
        /// </summary>
        public void SetIotCommInfo(UInt32 iot_Id, PropDict reqCode, PropDict reqData, Action<PropDict> callback)
        {
            PropDict result = new PropDict();
            result.Add("bResult", true);
            // As in OperateIotComm, the code is read straight from reqCode and not from a list. An
            // unmapped value throws KeyNotFoundException on the lookup below.
            UInt32 _code = reqCode.Get<UInt32>("code");
            string _evtType = "";
            PropDict _result = IocMockDataMap[(IocUiDefinesEnum.IOTCOMM_COMMAND)_code].Invoke(_code, out _evtType);
            // IotId goes into the handler's fresh dictionary, so listeners can tell which device
            // the mocked write answered for.
            _result.Add("IotId", iot_Id);

            if (_evtType != "")
            {
                // イベントResリターン
                ServerEvent evtreqIotComm = new ServerEvent
                {
                    type = _evtType,
                    args = _result,
                };

                // 1秒後に出力
                var timer = new DispatcherTimer();
                // One second, matching GetIotCommInfo, so a write's response event fires on the
                // same delay as a read's data event.
                timer.Interval = new TimeSpan(0, 0, 1);
                timer.Tick += (s, ev) =>
                {
                    // Stops the timer before publishing so the response event is raised only once.
                    timer.Stop();
                    ServiceLocator.Event.DispatchEvent(evtreqIotComm);
                    timer = null;
                };
                timer.Start();
            }

            // The success reply is delivered synchronously, ahead of the delayed response event.
            callback(result);
        }

        /// <summary>
        /// Starts a periodic feed for each code in reqCode's CommandAsyncList. Every code gets its
        /// own DispatcherTimer, and the handler is called fresh on each tick, so counter-based data
        /// changes from one event to the next. Most codes fire once after one second.
        /// IOTCOMM_ASYNC_IOT_SUPPLY_SEQ fires four times, three seconds apart. The callback reports
        /// success immediately, before any tick.
        /// </summary>
        public void NotifyIotCommASYNC(UInt32 iot_Id, PropDict reqCode, Action<PropDict> callback)
        {
            PropDict result = new PropDict();
            result.Add("bResult", true);
            // Expects a "CommandAsyncList" PropArray of PropDicts, each with a UInt32 "code". An
            // empty list starts no timers.
            PropArray item = reqCode.Get<PropArray>("CommandAsyncList");

            for (var i = 0; i < item.Length; i++)
            {
                UInt32 code = item.Get<PropDict>(i).Get<UInt32>("code");
                // Declared inside the loop, so each timer's closure gets its own tick budget and
                // time rather than sharing the last iteration's values.
                UInt32 eventCount = 1;
                int time = 1;

                // Supply-sequence notifications are the only repeating case: four events, one
                // every three seconds. Every other code keeps the single event after one second.
                if(code == (UInt32)IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_IOT_SUPPLY_SEQ)
                {
                    eventCount = 4;
                    // Resetting here makes each subscription's supply-sequence events carry
                    // SequenceNumber 1, 2, 3 and 4, because the handler pre-increments this
                    // counter. Without the reset, numbering would continue from any earlier
                    // subscription.
                    _cnt_iot_supply_seq = 0;
                    time = 3;
                }

                // タイマ作成
                var timer = new DispatcherTimer();
                // The interval comes from the per-code time chosen above, one second by default
                // and three seconds for the supply sequence.
                timer.Interval = new TimeSpan(0, 0, time);
                // All data work happens inside the tick, so handlers run on the dispatcher thread
                // at each firing and not at subscription time.
                timer.Tick += (s, ev) =>
                {
                    // The budget is decremented before the data is built. With eventCount 4 and
                    // time 3, the ticks land at about 3, 6, 9 and 12 seconds. The fourth tick
                    // stops the timer, but that tick still goes on to publish its own event.
                    eventCount--;
                    if(eventCount == 0)
                    {
                        // Stopping when the budget hits zero ends the repetition. For single-event
                        // codes this happens on the first tick, making the timer one-shot.
                        timer.Stop();
                        timer = null;
                    }

                    // Unknown codes are skipped silently on each tick instead of throwing, unlike
                    // the direct indexer lookups in the other request methods.
                    if (IocMockDataMap.ContainsKey((IocUiDefinesEnum.IOTCOMM_COMMAND)code))
                    {
                        string _evtType = "";
                        // Calling the handler per tick is what makes repeated events differ. For
                        // the supply sequence, the four calls return SequenceNumber 1 to 4 after
                        // the reset above.
                        PropDict _result = IocMockDataMap[(IocUiDefinesEnum.IOTCOMM_COMMAND)code].Invoke(code, out _evtType);
                        _result.Add("IotId", iot_Id);

                        // Handlers with an empty event type yield nothing to publish, so their
                        // timers tick and stop without any visible effect.
                        if (_evtType != "")
                        {
                            // イベントResリターン
                            ServerEvent evtreqIotComm = new ServerEvent
                            {
                                type = _evtType,
                                args = _result,
                            };

                            // Published directly from the tick, with no further delay, since the
                            // timer interval already supplies the wait.
                            ServiceLocator.Event.DispatchEvent(evtreqIotComm);
                        }
                    }
                };
                timer.Start();
            }

            // The subscription is acknowledged at once. The callback's dictionary never contains
            // notification data, which arrives only as events.
            callback(result);
        }

        /// <summary>
        /// Reports OK immediately. It does not read iot_Id or reqData and does not reference the
        /// timers created by NotifyIotCommASYNC, which keep running until their own tick budget is
        /// used up.
        /// </summary>
        public void releaseNotifyIotCommASYNC(UInt32 iot_Id, PropDict reqData, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Reports OK at once without starting anything, so callers proceed as if the print had
        /// been accepted.
        /// </summary>
        public void StartPrint(UInt32 iot_Id, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Acknowledges the stop request synchronously and holds no job state, so there is nothing
        /// for resumeIotJobProcessing to undo.
        /// </summary>
        public void stopIotJobProcessing(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Acknowledges synchronously, the same as stopIotJobProcessing. Calling it in any order,
        /// or twice, gives the same OK.
        /// </summary>
        public void resumeIotJobProcessing(Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// props is not read and nothing is written. The reply always reports AlreadyExist = false
        /// with OK, so callers always take the path for a file that does not already exist.
        /// </summary>
        public void SaveTextFile(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            // AlreadyExist is the only key in the reply, and its value never depends on the input.
            PropDict result = new PropDict();
            result.Add("AlreadyExist", false);
            callback(result, ServiceResult.OK);
        }

        /// <summary>
        /// Returns a fixed history of eleven exchange records, built fresh on each call and
        /// delivered synchronously with OK. props is not read, so any filtering a caller requests
        /// has no effect.
        /// </summary>
        public void GetConsumeExchangedHistory(PropDict props, Action<PropArray, ServiceResult> callback)
        {
            PropArray result = new PropArray();

            // Produces eleven records, i = 0 through 10. Every record uses the same Date value and
            // derives its other fields from i.
            for (int i = 0; i < 11; i++)
            {
                PropDict data = new PropDict();
                // UniqueId, Type and Balance are added as uint to match the uint_t fields, and
                // Date and Time as int. A consumer reading them with another numeric type may see
                // a conversion mismatch.
                data.Add("UniqueId", (uint)i); // uint_t
                data.Add("Date", 20140402); // int_t
                data.Add("Time", i); // int_t
                data.Add("Type", (uint)i); // uint_t
                // Balance steps by 100 per record. Record 0 has 0, record 3 has 300 and record 10
                // has 1000, so the values increase with UniqueId.
                data.Add("Balance", (uint)i * 100); // uint_t
                // The text fields append the index, so record 4 carries Exchanger4 and Comment4,
                // which makes each row easy to tell apart in a list.
                data.Add("Exchanger", "Exchanger" + i); // string_t
                data.Add("Comment", "Comment" + i); // string_t
                result.Add(data); // PropertyTreeとして配列返却
            }
            callback(result, ServiceResult.OK);
        }

        /// <summary>
        /// props is ignored. The reply is always an empty PropDict with OK, so no stored comment
        /// actually changes.
        /// </summary>
        public void EditConsumeExchangedComment(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            callback(new PropDict(), ServiceResult.OK);
        }

        /// <summary>
        /// Builds the command table before any request can be served. All request methods depend on
        /// IocMockDataMap being complete by the time they run.
        /// </summary>
        public IotServiceMock()
        {
            // Each command gets its own handler except the REQ and SET families, which share
            // GET_IOTCOMM_REQ_RESPONSE_DICT and GET_IOTCOMM_SET_RESPONSE_DICT and tell codes apart
            // by the echoed code. A collection initializer calls Dictionary.Add, so listing a
            // command twice would throw ArgumentException when the instance is constructed.
            IocMockDataMap = new Dictionary<IocUiDefinesEnum.IOTCOMM_COMMAND, IotCommGetDictDelegate>
            {
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_PRINT_DRIVE_SPEED, GET_IOTCOMM_GET_PRINT_DRIVE_SPEED_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_HEAD_STATUS, GET_IOTCOMM_GET_HEAD_STATUS_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_PAPER_STATUS_INFO, GET_IOTCOMM_GET_PAPER_STATUS_INFO_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_PRINT_SIDE, GET_IOTCOMM_GET_PRINT_SIDE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_REWINDER_INFO, GET_IOTCOMM_GET_REWINDER_INFO_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_INK_DISCHARGE_RATE, GET_IOTCOMM_GET_INK_DISCHARGE_RATE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_FAN_INFO, GET_IOTCOMM_GET_FAN_INFO_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_HEAD_INTERVAL, GET_IOTCOMM_GET_HEAD_INTERVAL_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_HEAD_VREGI_POSITION, GET_IOTCOMM_GET_HEAD_VREGI_POSITION_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_HEAD_HREGI_POSITION, GET_IOTCOMM_GET_HEAD_HREGI_POSITION_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_EXTERNAL_OUTPUT_PASLENGTH, GET_IOTCOMM_GET_EXTERNAL_OUTPUT_PASLENGTH_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_EXTERNAL_OUTPUT_SIGNAL, GET_IOTCOMM_GET_EXTERNAL_OUTPUT_SIGNAL_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_HEAD_SPEED_CORRECTION, GET_IOTCOMM_GET_HEAD_SPEED_CORRECTION_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_PULLROLLER_SPEED_CORRECTION, GET_IOTCOMM_GET_PULLROLLER_SPEED_CORRECTION_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_PRINTER_EXPAND_INFO, GET_IOTCOMM_GET_PRINTER_EXPAND_INFO_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_PAPERSET_INFO, GET_IOTCOMM_GET_PAPERSET_INFO_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_INSPECTION_INFO, GET_IOTCOMM_GET_INSPECTION_INFO_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_ROLLER_COLLO_INFO, GET_IOTCOMM_GET_ROLLER_COLLO_INFO_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_MANUAL_PURGE, GET_IOTCOMM_GET_MANUAL_PURGE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_MONITOR_PONPTIME_INFO, GET_IOTCOMM_GET_MONITOR_PONPTIME_INFO_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_PAPER_PRINT_INFO, GET_IOTCOMM_GET_PAPER_PRINT_INFO_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_HEATER_SETTING_INFO, GET_IOTCOMM_GET_HEATER_SETTING_INFO_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_PAS_LEN, GET_IOTCOMM_GET_PAS_LEN_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_PRINTER_BASE_INFO, GET_IOTCOMM_GET_PRINTER_BASE_INFO_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_HEADPOSITION, GET_IOTCOMM_GET_HEADPOSITION_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_PAPER_OFFSET, GET_IOTCOMM_GET_PAPER_OFFSET_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_DRYER_TARGET, GET_IOTCOMM_GET_DRYER_TARGET_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_DRYER_TARGET_VER2, GET_IOTCOMM_GET_DRYER_TARGET_VER2_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_PRINT_HEAD_MODE, GET_IOTCOMM_GET_PRINT_HEAD_MODE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_DRYUNIT_INFO, GET_IOTCOMM_GET_DRYUNIT_INFO_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_MONITOR_PONPTIME_INFO_VER2, GET_IOTCOMM_GET_MONITOR_PONPTIME_INFO_VER2_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_ROLLER_COLLO_INFO_VER2, GET_IOTCOMM_GET_ROLLER_COLLO_INFO_VER2_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_DRYER_HEATER_BREAK, GET_IOTCOMM_GET_DRYER_HEATER_BREAK_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_COUNTER_RESET, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_HEAD_POWER_OPERATE, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_TILLER_POWER_OPERATE, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_PAPER_STATUS_OPERATE, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_HEAD_INTERVAL_INIT, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_HEAD_INTERVAL_OPERATE, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_HEAD_SPEED_CORRECTION_OPERATE, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_ADMIN_OPE_SIDERAY_START, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_ADMIN_OPE_SIDERAY_STOP, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_ADMIN_OPE_BACKPRESSURE_START, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_ADMIN_OPE_BACKPRESSURE_STOP, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_DRYUNIT_OPERATE, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_DRYUNIT_DRUM_SELECT, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_PAPERSET_OVERPRINT, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_AUTO_PURGE_START, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_AUTO_PURGE_END, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_MANUAL_PURGE_START, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_MANUAL_PURGE_END, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_WIPING_START, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_WIPING_END, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_WIPING_COUNTER_RESET, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_PURGE_STOP, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_HEAD_OPERATE_START, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_HEAD_OPERATE_STOP, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_PURGE_CANCEL, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_MAINTENANCE, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_MAINTENANCE_START, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_MAINTENANCE_END, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_PAPER_SETTING, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_PRINT_DRIVE_SPEED, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_DRYER_TOWER_HEATER_BREAK, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_PRINT_SIDE, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_IOT_OPERATE_MODE, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_HEAD_SELECT, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_PAPER_JOINT_PASS, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_REWINDER_CHANGE, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_PAPER_PRINT_INFO, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_PAPER_OFFSET, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_DISCHARGE_RATE, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_FAN_INFO, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_HEAD_INTERVAL, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_HEAD_INTERVAL_SELECT, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_HEAD_INTERVAL_CORRECTION, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_HEAD_INTERVAL_DOT_CORRECTION, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_HEAD_HREGI_POSISION, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_HEAD_VREGI_POSITION, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_EXTERNAL_OUTPUT_PASLENGTH, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_EXTERNAL_OUTPUT_SIGNAL, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_CARRIER_SPEED_CORRECTION, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_CARRIER_SPEED, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_PULLROLLER_SPEED_CORRECTION, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_PRINTER_BASE_INFO, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_PRINTER_EXPAND_INFO, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_UNWINDER_REWINDER_INFO, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_DRYUNIT_INFO, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_DRYUNIT_TARGET_TEMP_INFO, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_PAPERSET_INFO, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_INSPECTION_INFO, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_ROLLER_COLLO_AUTOMANUAL, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_PAS_LEN, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_TANK_HEATER_INFO, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_TANK_HEATER_AUTOMANUAL_OPERATE, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_TANK_HEATER_TEMP, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_HEAD_HEATER_INFO, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_HEAD_HEATER_AUTOMANUAL_OPERATE, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_HEAD_HEATER_SELECT, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_MANUAL_PURGE, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_MONITOR_PURGE_INFO, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_MONITOR_PRESSURE_INFO, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_MONITOR_PONPTIME_INFO, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_MONITOR_PRESSURE_STABILIZE_INFO, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_MONITOR_PONPSV_INFO, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_MONITOR_VALVE_OPERATE, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_MONITOR_DIST_PRESSURE_OPERATE, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_DRYUNIT_TARGET_TEMP_INFO_VER2, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_PRINT_HEAD_MODE, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_COUNTER, GET_IOTCOMM_ASYNC_COUNTER_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_SPEED, GET_IOTCOMM_ASYNC_SPEED_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_HEAD_SIDERAY_STATUS, GET_IOTCOMM_ASYNC_HEAD_SIDERAY_STATUS_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_PRESSURE, GET_IOTCOMM_ASYNC_PRESSURE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_HEATER_DRYER_STATUS, GET_IOTCOMM_ASYNC_HEATER_DRYER_STATUS_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_TANK_HEATER_TEMP, GET_IOTCOMM_ASYNC_TANK_HEATER_TEMP_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_TANK_HEATER_STATUS, GET_IOTCOMM_ASYNC_TANK_HEATER_STATUS_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_HEAD_HEATER_TEMP, GET_IOTCOMM_ASYNC_HEAD_HEATER_TEMP_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_HEAD_HEATER_STATUS, GET_IOTCOMM_ASYNC_HEAD_HEATER_STATUS_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_HEAD_STATUS, GET_IOTCOMM_ASYNC_HEAD_STATUS_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_HEAD_POWER_STATUS, GET_IOTCOMM_ASYNC_HEAD_POWER_STATUS_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_DRYER, GET_IOTCOMM_ASYNC_DRYER_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_DRYER_TARGET_CURRENT, GET_IOTCOMM_ASYNC_DRYER_TARGET_CURRENT_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_UNWINDER_REWINDER, GET_IOTCOMM_ASYNC_UNWINDER_REWINDER_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_SIDERAY_POSITION, GET_IOTCOMM_ASYNC_SIDERAY_POSITION_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_PURGE_MSG, GET_IOTCOMM_ASYNC_PURGE_MSG_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_PURGE_PROG_STATUS, GET_IOTCOMM_ASYNC_PURGE_PROG_STATUS_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_PURGE_RELATED_INFO, GET_IOTCOMM_ASYNC_PURGE_RELATED_INFO_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_PURGE_MONITOR, GET_IOTCOMM_ASYNC_PURGE_MONITOR_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_PURGE_TANK_STATUS, GET_IOTCOMM_ASYNC_PURGE_TANK_STATUS_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR, GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_PAPER_SET, GET_IOTCOMM_ASYNC_PAPER_SET_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_TILLER_STATUS, GET_IOTCOMM_ASYNC_TILLER_STATUS_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_HEADREVISION_STATUS, GET_IOTCOMM_ASYNC_HEADREVISION_STATUS_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_DRYER_VER2, GET_IOTCOMM_ASYNC_DRYER_VER2_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_DRYER_TARGET_CURRENT_VER2, GET_IOTCOMM_ASYNC_DRYER_TARGET_CURRENT_VER2_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_PURGE_MONITOR_VER2, GET_IOTCOMM_ASYNC_PURGE_MONITOR_VER2_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_POMP_SV, GET_IOTCOMM_ASYNC_POMP_SV_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR_VER2, GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR_VER2_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_WAITING, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_STANDBY, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_HEAD_INFO, GET_IOTCOMM_GET_HEAD_INFO_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_IOT_DENSITY, GET_IOTCOMM_GET_IOT_DENSITY_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_IOT_MEMORY, GET_IOTCOMM_GET_IOT_MEMORY_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_IOT_MEMORY_SEQ_ACCESS, GET_IOTCOMM_GET_IOT_MEMORY_SEQ_ACCESS_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_DFE_MODE, GET_IOTCOMM_GET_DFE_MODE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_GET_DECURLER_CORRECTION_INFO, GET_IOTCOMM_GET_DECURLER_CORRECTION_INFO_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_CLEAN_IOT_HEAD, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_ADJUST_MARK_SENSOR, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_EXCHANGE_SUPPLY, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_RESET_IOT_SUPPLY_COUNT, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_IOT_TANDEM, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_START_DIAG_TEST_PRINT, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_END_DIAG_TEST_PRINT, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_START_IOT_PRINTER_TEST, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_EXE_PRINTER_TEST, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_END_IOT_PRINTER_TEST, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_MC_LOG, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_REQ_MC_BACKUP_RESTORE, GET_IOTCOMM_REQ_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_DIAG_HEAD_VOLTAGE, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_IOT_DENSITY, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_IOT_IDLE_TIME, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_IOT_MEMORY, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_DFE_MODE, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_SET_DECURLER, GET_IOTCOMM_SET_RESPONSE_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_IOT_MC_INFO, GET_IOTCOMM_ASYNC_IOT_MC_INFO_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_IOT_SUPPLY_INFO, GET_IOTCOMM_ASYNC_IOT_SUPPLY_INFO_DICT },
                { IocUiDefinesEnum.IOTCOMM_COMMAND.IOTCOMM_ASYNC_IOT_SUPPLY_SEQ, GET_IOTCOMM_ASYNC_IOT_SUPPLY_SEQ_DICT },
            };
        }

		#region Delegate_curlyService	
        /// <summary>
        /// Sends a fixed print drive speed of 100 as a bare int under the command's own key,
        /// without a nested dictionary. The Touch_UI_PrinterStatus event type is the one several
        /// other printer status handlers also use.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_PRINT_DRIVE_SPEED_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();

            info.Add("IOTCOMM_GET_PRINT_DRIVE_SPEED", (int)100);
            evtType = "Touch_UI_PrinterStatus";

            return info;
        }

        /// <summary>
        /// Builds ten head entries whose "head" value alternates 0, 1, 0, 1 by index parity. They
        /// sit in a PropArray under head_power next to a head_power_status of 0. The content is the
        /// same on every call.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_HEAD_STATUS_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict power_info = new PropDict();
            PropArray heads_array = new PropArray();

            // Ten iterations give ten heads. Indexes 0, 2, 4, 6 and 8 read 0, and the odd indexes
            // read 1.
            for (int i = 0; i < 10; i++)
            {
                PropDict head = new PropDict();
                head.Add("head", i % 2);
                heads_array.Add(head);
            }
            power_info.Add("head_power", heads_array);
            power_info.Add("head_power_status", 0);
            info.Add("IOTCOMM_GET_HEAD_STATUS", power_info);
            evtType = "Touch_UI_PrinterStatus";

            return info;
        }

        /// <summary>
        /// Pre-increments _cnt_get_paper_status_info three times per call and reports each step's
        /// parity. Three is odd, so the pattern flips between calls. The first call gives paper_cut
        /// 1, paper_joint 0, paper_roll_end 1, and the second gives 0, 1, 0. paper_joint_pass stays
        /// at 1000.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_PAPER_STATUS_INFO_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict paper_status_info = new PropDict();
            // Each ++ happens before its % 2, so these three lines see consecutive counter values.
            // Reordering them changes which flag gets which parity.
            paper_status_info.Add("paper_cut", ++_cnt_get_paper_status_info % 2);
            paper_status_info.Add("paper_joint", ++_cnt_get_paper_status_info % 2);
            paper_status_info.Add("paper_roll_end", ++_cnt_get_paper_status_info % 2);
            paper_status_info.Add("paper_joint_pass", (int)1000);
            info.Add("IOTCOMM_GET_PAPER_STATUS_INFO", paper_status_info);
            evtType = "Touch_UI_PrinterStatus";

            return info;
        }

        /// <summary>
        /// Always reports side 0 and mode 0, raised with the shared Touch_UI_PrinterStatus type.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_PRINT_SIDE_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict print_side_info = new PropDict();
            print_side_info.Add("side", (int)0);
            print_side_info.Add("mode", (int)0);
            info.Add("IOTCOMM_GET_PRINT_SIDE", print_side_info);
            evtType = "Touch_UI_PrinterStatus";

            return info;
        }

        /// <summary>
        /// Sends a bare int 1 under the command key, with no nested dictionary, unlike most
        /// handlers.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_REWINDER_INFO_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();

            info.Add("IOTCOMM_GET_REWINDER_INFO", 1);
            evtType = "Touch_UI_PrinterStatus";

            return info;
        }

        /// <summary>
        /// Fills discharge_rate0 through discharge_rate9 with i + 10, so the values run 10 to 19.
        /// The result is identical on every call and uses its own event type,
        /// Touch_UI_DISCHARGE_RATE.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_INK_DISCHARGE_RATE_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict discharge_rate = new PropDict();

            for (int i = 0; i < 10; i++)
            {
                discharge_rate.Add("discharge_rate" + i, i + 10);
            }
            info.Add("IOTCOMM_GET_INK_DISCHARGE_RATE", discharge_rate);
            evtType = "Touch_UI_DISCHARGE_RATE";

            return info;
        }

        /// <summary>
        /// Pre-increments _cnt_get_fan_info ten times per call. Ten is even, so each call starts
        /// from an even count and the output repeats. With counts 1 to 10: coolingFan_operation 2,
        /// coolingFan_enable 0, headMistFan1_operation 1, then headMistFan1_enable 1, and the
        /// remaining six fields alternate 2 and 1.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_FAN_INFO_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict fan_info = new PropDict();
            // Entries with + 1 map parity 0/1 to 1/2, and those without stay 0/1. Keep the
            // per-field offset when editing, because consumers see either range depending on the
            // field.
            fan_info.Add("coolingFan_operation", ++_cnt_get_fan_info % 2 + 1);
            fan_info.Add("coolingFan_enable", ++_cnt_get_fan_info % 2);
            fan_info.Add("headMistFan1_operation", ++_cnt_get_fan_info % 2);
            fan_info.Add("headMistFan1_enable", ++_cnt_get_fan_info % 2 + 1);
            fan_info.Add("headMistFan2_operation", ++_cnt_get_fan_info % 2 + 1);
            fan_info.Add("headMistFan2_enable", ++_cnt_get_fan_info % 2 + 1);
            fan_info.Add("headBoxFan_operation", ++_cnt_get_fan_info % 2 + 1);
            fan_info.Add("headBoxFan_enable", ++_cnt_get_fan_info % 2 + 1);
            fan_info.Add("headCoolFan_operation", ++_cnt_get_fan_info % 2 + 1);
            fan_info.Add("headCoolFan_enable", ++_cnt_get_fan_info % 2 + 1);
            info.Add("IOTCOMM_GET_FAN_INFO", fan_info);
            evtType = "Touch_UI_PrinterStatusFanInfo";

            return info;
        }

        /// <summary>
        /// Sends head_id 0, head_interval 0 and dot 1000, followed by ten ink_head values of 1000
        /// to 10000 and ten ink_head_status values alternating 1 and 2. No counter is involved, so
        /// every call returns the same data.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_HEAD_INTERVAL_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict head_intverval = new PropDict();
            head_intverval.Add("head_id", (int)0);
            head_intverval.Add("head_interval", (int)0);
            head_intverval.Add("dot", (int)1000);
            for (int i = 0; i < 10; i++)
            {
                // (i + 1) * 1000 gives ink_head0 = 1000 and ink_head9 = 10000.
                head_intverval.Add("ink_head" + i, (i + 1) * 1000);
            }
            for (int i = 0; i < 10; i++)
            {
                head_intverval.Add("ink_head_status" + i, (i % 2 + 1));
            }
            info.Add("IOTCOMM_GET_HEAD_INTERVAL", head_intverval);
            evtType = "Touch_UI_PrinterHeadInterval";

            return info;
        }

        /// <summary>
        /// Ten vRegiPos values count down from a fixed base in steps of 100. vRegiPos0 equals the
        /// base and vRegiPos9 is 900 lower. Nothing changes between calls.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_HEAD_VREGI_POSITION_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict vRegiPos = new PropDict();
            for (int i = 0; i < 10; i++)
            {
                vRegiPos.Add("vRegiPos" + i, 1176256502 - i * 100);
            }
            info.Add("IOTCOMM_GET_HEAD_VREGI_POSITION", vRegiPos);
            evtType = "Touch_UI_RegiPositionv";

            return info;
        }

        /// <summary>
        /// Writes paired keys head_id0..9 = 0..9 and position0..9 = 400..409, so each head's
        /// position is 400 plus its index.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_HEAD_HREGI_POSITION_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict regi_pos = new PropDict();
            for (int i = 0; i < 10; i++)
            {
                regi_pos.Add("head_id" + i, i);
                regi_pos.Add("position" + i, 400 + i);
            }
            info.Add("IOTCOMM_GET_HEAD_HREGI_POSITION", regi_pos);
            evtType = "Touch_UI_RegiPositionh";

            return info;
        }

        /// <summary>
        /// Like the vertical registration data, but only five entries, path_length0 to
        /// path_length4, each 100 below the previous one from the same base.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_EXTERNAL_OUTPUT_PASLENGTH_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict external_output_paslength = new PropDict();
            for (int i = 0; i < 5; i++)
            {
                external_output_paslength.Add("path_length" + i, 1176256502 - i * 100);
            }
            info.Add("IOTCOMM_GET_EXTERNAL_OUTPUT_PASLENGTH", external_output_paslength);
            evtType = "Touch_UI_External_output_paslength";

            return info;
        }

        /// <summary>
        /// Five status entries alternate 0, 1, 0, 1, 0 by index parity.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_EXTERNAL_OUTPUT_SIGNAL_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict output_signals= new PropDict();
            for (int i = 0; i < 5; i++)
            {
                output_signals.Add("status" + i, i % 2);
            }
            info.Add("IOTCOMM_GET_EXTERNAL_OUTPUT_SIGNAL", output_signals);
            evtType = "Touch_UI_External_output_signal";

            return info;
        }

        /// <summary>
        /// After head_id 0, adds fifteen correction and speed pairs. The corrections step down by
        /// 100 from a fixed base, and speedN = N + 100, so speed0 = 100 and speed14 = 114.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_HEAD_SPEED_CORRECTION_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict head_correction = new PropDict();
            head_correction.Add("head_id", (int)0);
            for (int i = 0; i < 15; i++)
            {
                head_correction.Add("correction" + i, 1176256502 - i * 100);
                head_correction.Add("speed" + i, i + 100);
            }
            info.Add("IOTCOMM_GET_HEAD_SPEED_CORRECTION", head_correction);
            evtType = "Touch_UI_Speed_Corrction";

            return info;
        }

        /// <summary>
        /// Reports pullroller_id 0 with rate 10003, the same on every call.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_PULLROLLER_SPEED_CORRECTION_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict head_correction = new PropDict();
            head_correction.Add("pullroller_id", (int)0);
            head_correction.Add("rate", (int)10003);
            info.Add("IOTCOMM_GET_PULLROLLER_SPEED_CORRECTION", head_correction);
            evtType = "Touch_UI_Pullroller_Speed_Corrction";

            return info;
        }

        /// <summary>
        /// Pre-increments _cnt_get_printer_expand_info eight times per call. cuesignal_status takes
        /// the raw count, 1 on the first call, 9 on the second, 17 on the third, while the other
        /// seven status fields repeat the same parities because eight is even. tone and wave are
        /// fixed at 3 and 4.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_PRINTER_EXPAND_INFO_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict printer_expand_info = new PropDict();
            // This is the only field that exposes the counter itself, which makes it a quick
            // indicator of how many times the data has been requested.
            printer_expand_info.Add("cuesignal_status", ++_cnt_get_printer_expand_info);
            printer_expand_info.Add("propertach_status", ++_cnt_get_printer_expand_info % 2);
            printer_expand_info.Add("upper_marksensor_status", ++_cnt_get_printer_expand_info % 2 + 1);
            printer_expand_info.Add("lower_marksensor_status", ++_cnt_get_printer_expand_info % 2 + 1);
            printer_expand_info.Add("tone", 3);
            printer_expand_info.Add("wave", 4);

            PropArray wave_data = new PropArray();
            for (int i = 0; i < 3; i++)
            {
                PropDict _wave_data = new PropDict();
                _wave_data.Add("wavedata", i);
            }
            // wave_data is added to the result as the wave_data PropArray itself.
            printer_expand_info.Add("wave_data", wave_data);

            // The counter keeps advancing after the fixed fields. With counts 5 to 8 on the first
            // call, printhead_status is 2, markmakeup_status 0, printerresolution_status 4 and
            // sysimaginng_status 1.
            printer_expand_info.Add("printhead_status", ++_cnt_get_printer_expand_info % 2 + 1);
            printer_expand_info.Add("markmakeup_status", ++_cnt_get_printer_expand_info % 2);
            printer_expand_info.Add("printerresolution_status", ++_cnt_get_printer_expand_info % 2 + 3);
            printer_expand_info.Add("sysimaginng_status", ++_cnt_get_printer_expand_info % 2 + 1);
            info.Add("IOTCOMM_GET_PRINTER_EXPAND_INFO", printer_expand_info);
            evtType = "Touch_UI_PrinterExpand";

            return info;
        }

        /// <summary>
        /// Returns a fixed set of paper setup values, including the 130 and 1170 warnings and pitch
        /// 16, with no state involved.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_PAPERSET_INFO_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict paper_info = new PropDict();
            paper_info.Add("pre_paperwarning", (int)130);
            paper_info.Add("post_paperwarning", (int)1170);
            paper_info.Add("pitch", (int)16);
            paper_info.Add("adjust", (int)18);
            paper_info.Add("repeat_int", (int)12);
            paper_info.Add("repeat_num", (int)1);
            paper_info.Add("repeat_deno", (int)2);
            paper_info.Add("correct_count", (int)1);
            paper_info.Add("overprint", (int)1);
            info.Add("IOTCOMM_GET_PAPERSET_INFO", paper_info);
            evtType = "Touch_UI_Paperset_Info";

            return info;
        }

        /// <summary>
        /// Always reports inspect = 1.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_INSPECTION_INFO_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict inspection_info = new PropDict();
            inspection_info.Add("inspect", (int)1);
            info.Add("IOTCOMM_GET_INSPECTION_INFO", inspection_info);
            evtType = "Touch_UI_InspectionInfo";

            return info;
        }

        /// <summary>
        /// Pre-increments _cnt_get_roller_collo_info sixteen times per call. That is even, so every
        /// call repeats the first call's pattern from counts 1 to 16. The operation and enable
        /// pairs mix 1 and 2 ranges (parity + 1) with 0 and 1 ranges (bare parity), depending on
        /// the field.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_ROLLER_COLLO_INFO_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict collo_info = new PropDict();
            // Fields are added strictly in this order, and each consumes the next count. Inserting
            // or removing a line changes the parity of every field below it.
            collo_info.Add("paper_powder_operation", ++_cnt_get_roller_collo_info % 2 + 1);
            collo_info.Add("paper_powder_enable", ++_cnt_get_roller_collo_info % 2 + 1);
            collo_info.Add("feed_exit_operation", ++_cnt_get_roller_collo_info % 2);
            collo_info.Add("feed_exit_enable", ++_cnt_get_roller_collo_info % 2 + 1);
            collo_info.Add("exit_operation", ++_cnt_get_roller_collo_info % 2 + 1);
            collo_info.Add("exit_enable", ++_cnt_get_roller_collo_info % 2 + 1);
            collo_info.Add("upper_enter_operation", ++_cnt_get_roller_collo_info % 2 + 1);
            collo_info.Add("upper_enter_enable", ++_cnt_get_roller_collo_info % 2);
            collo_info.Add("lower_enter_operation", ++_cnt_get_roller_collo_info % 2);
            collo_info.Add("lower_enter_enable", ++_cnt_get_roller_collo_info % 2 + 1);
            collo_info.Add("upper_exit_operation", ++_cnt_get_roller_collo_info % 2);
            collo_info.Add("upper_exit_enable", ++_cnt_get_roller_collo_info % 2 + 1);
            collo_info.Add("lower_exit_operation", ++_cnt_get_roller_collo_info % 2 + 1);
            collo_info.Add("lower_exit_enable", ++_cnt_get_roller_collo_info % 2 + 1);
            collo_info.Add("turn_bar_operation", ++_cnt_get_roller_collo_info % 2 + 1);
            collo_info.Add("turn_bar_enable", ++_cnt_get_roller_collo_info % 2);
            info.Add("IOTCOMM_GET_ROLLER_COLLO_INFO", collo_info);
            evtType = "Touch_UI_RollerColloInfo";

            return info;
        }

        /// <summary>
        /// Produces no data. It returns an empty dictionary with an empty event type, so a request
        /// for this code yields only the success callback and no event.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_MANUAL_PURGE_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict manual_purge = new PropDict();
            evtType = "";

            return info;
        }

        /// <summary>
        /// Like the manual purge handler, this returns an empty dictionary and an empty event type,
        /// so no event is raised for it.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_MONITOR_PONPTIME_INFO_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict manual_purge = new PropDict();
            evtType = "";

            return info;
        }

        /// <summary>
        /// Fixed image and overlay coordinates: the front side at 300 and 400, the back side at 500
        /// and 600. These are shared under the Touch_UI_PrinterManager event type with other
        /// settings handlers.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_PAPER_PRINT_INFO_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict paper_print_info = new PropDict();
            paper_print_info.Add("frontImgX", 300);
            paper_print_info.Add("frontImgY", 400);
            paper_print_info.Add("frontOvlX", 300);
            paper_print_info.Add("frontOvlY", 400);
            paper_print_info.Add("backImgX", 500);
            paper_print_info.Add("backImgY", 600);
            paper_print_info.Add("backOvlX", 500);
            paper_print_info.Add("backOvlY", 600);
            info.Add("IOTCOMM_GET_PAPER_PRINT_INFO", paper_print_info);
            evtType = "Touch_UI_PrinterManager";

            return info;
        }

        /// <summary>
        /// Reads _cnt_HeaterSettingInfo before incrementing it, so the first call sees 0. Each flag
        /// is either count % 2 + 1 or (count + 1) % 2 + 1. On count 0 the first group gives
        /// tank_ope_operation0 1, tank_ope_enable0 2, head_ope_operation0 2, head_ope_enable0 1,
        /// and every flag swaps on the next call.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_HEATER_SETTING_INFO_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict heater_setting_info = new PropDict();
            heater_setting_info.Add("tank_setting_temp0", 11);
            heater_setting_info.Add("head_setting_temp0", 22);
            heater_setting_info.Add("tank_ope_operation0", (int)(_cnt_HeaterSettingInfo % 2 + 1));
            heater_setting_info.Add("tank_ope_enable0", (int)((_cnt_HeaterSettingInfo + 1) % 2 + 1));
            heater_setting_info.Add("head_ope_operation0", (int)((_cnt_HeaterSettingInfo + 1) % 2 + 1));
            heater_setting_info.Add("head_ope_enable0", (int)(_cnt_HeaterSettingInfo % 2 + 1));
            heater_setting_info.Add("tank_setting_temp1", 33);
            heater_setting_info.Add("head_setting_temp1", 40);
            heater_setting_info.Add("tank_ope_operation1", (int)((_cnt_HeaterSettingInfo + 1) % 2 + 1));
            heater_setting_info.Add("tank_ope_enable1", (int)(_cnt_HeaterSettingInfo % 2 + 1));
            heater_setting_info.Add("head_ope_operation1", (int)(_cnt_HeaterSettingInfo % 2 + 1));
            heater_setting_info.Add("head_ope_enable1", (int)((_cnt_HeaterSettingInfo + 1) % 2 + 1));

            // Incremented after all reads, so every flag in one reply comes from the same count.
            // The field is UInt32 and 2^32 is even, so in an unchecked context a wrap keeps the
            // alternation in step.
            _cnt_HeaterSettingInfo++;
            info.Add("IOTCOMM_GET_HEATER_SETTING_INFO", heater_setting_info);
            evtType = "Touch_UI_PrinterManager";

            return info;
        }

        /// <summary>
        /// Pre-increments _cnt_get_pas_len eight times per call. The first call gives pre values
        /// 101 to 104 and printer values 205 to 208, and the second gives 109 to 112 and 213 to
        /// 216. These values keep growing, while the post_ group stays fixed at 0, 1998, 366 and
        /// 366.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_PAS_LEN_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict pas_len = new PropDict();
            pas_len.Add("pre_paslen_min", ++_cnt_get_pas_len + 100);
            pas_len.Add("pre_paslenn_max", ++_cnt_get_pas_len + 100);
            pas_len.Add("pre_paslen_default", ++_cnt_get_pas_len + 100);
            pas_len.Add("pre_paslen_value", ++_cnt_get_pas_len + 100);
            
            pas_len.Add("printer_paslen_min", ++_cnt_get_pas_len + 200);
            pas_len.Add("printer_paslen_max", ++_cnt_get_pas_len + 200);
            pas_len.Add("printer_paslen_default", ++_cnt_get_pas_len + 200);
            pas_len.Add("printer_paslen_value", ++_cnt_get_pas_len + 200);

            pas_len.Add("post_paslen_min", 0);
            pas_len.Add("post_paslen_max", 1998);
            pas_len.Add("post_paslen_default", 366);
            pas_len.Add("post_paslen_value", 366);

            info.Add("IOTCOMM_GET_PAS_LEN", pas_len);
            evtType = "Touch_UI_Pas_Len_Info";

            return info;
        }

        /// <summary>
        /// Returns a fixed printer base setup: drop_mode 0, drop_page 90, margins of 100 and 150,
        /// three inks and separator_page 5.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_PRINTER_BASE_INFO_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict printer_base_info = new PropDict();
            printer_base_info.Add("drop_mode", (int)0);
            printer_base_info.Add("drop_page", (int)90);
            printer_base_info.Add("drop_pos", (int)1);
            printer_base_info.Add("drop_line", (int)5);
            printer_base_info.Add("drop_line_overlap", (int)1);
            printer_base_info.Add("drop_margine_left", (int)100);
            printer_base_info.Add("drop_margine_right", (int)150);
            printer_base_info.Add("drop_ink_num", (int)3);
            printer_base_info.Add("separator_page", (int)5);

            info.Add("IOTCOMM_GET_PRINTER_BASE_INFO", printer_base_info);
            evtType = "Touch_UI_PrinterBaseInfo";

            return info;
        }

        /// <summary>
        /// status0 to status9 cycle 1, 2, 3 by index modulo 3, giving 1, 2, 3, 1, 2, 3, 1, 2, 3, 1.
        /// The event type is shared with the vertical registration data.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_HEADPOSITION_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict headposition = new PropDict();
            for (int i = 0; i < 10; i++)
            {
                headposition.Add("status" + i, i % 3 + 1);
            }
            info.Add("IOTCOMM_GET_HEADPOSITION", headposition);
            evtType = "Touch_UI_RegiPositionv";

            return info;
        }

        /// <summary>
        /// Returns a single fixed offset_X of 300.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_PAPER_OFFSET_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict paper_offset_info = new PropDict();
            paper_offset_info.Add("offset_X", 300);
            info.Add("IOTCOMM_GET_PAPER_OFFSET", paper_offset_info);
            evtType = "Touch_UI_PrinterManager";

            return info;
        }

        /// <summary>
        /// Ten target_tempA values of 20 to 29 and ten target_tempB values of 30 to 39 are fixed.
        /// The forty A and forty B output values consume _cnt_get_dryer_target, eighty increments
        /// per call. On the first call target_outputA00 is 2, target_outputA93 is 41,
        /// target_outputB00 is 42 and target_outputB93 is 81. The next call starts at 82.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_DRYER_TARGET_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict dryer_target = new PropDict();
            for (var i = 0; i < 10; i++)
            {
                dryer_target.Add("target_tempA" + i, 20 + i);
            }
            for (var i = 0; i < 10; i++)
            {
                // String concatenation runs left to right, so "target_outputA" + 0 + "0" produces
                // the key target_outputA00. The last two digits are the row i and the column 0 to
                // 3.
                dryer_target.Add("target_outputA" + i + "0", ++_cnt_get_dryer_target + 1);
                dryer_target.Add("target_outputA" + i + "1", ++_cnt_get_dryer_target + 1);
                dryer_target.Add("target_outputA" + i + "2", ++_cnt_get_dryer_target + 1);
                dryer_target.Add("target_outputA" + i + "3", ++_cnt_get_dryer_target + 1);
            }
            for (var i = 0; i < 10; i++)
            {
                dryer_target.Add("target_tempB" + i, 30 + i);
            }
            for (var i = 0; i < 10; i++)
            {
                dryer_target.Add("target_outputB" + i + "0", ++_cnt_get_dryer_target + 1);
                dryer_target.Add("target_outputB" + i + "1", ++_cnt_get_dryer_target + 1);
                dryer_target.Add("target_outputB" + i + "2", ++_cnt_get_dryer_target + 1);
                dryer_target.Add("target_outputB" + i + "3", ++_cnt_get_dryer_target + 1);
            }

            info.Add("IOTCOMM_GET_DRYER_TARGET", dryer_target);
            evtType = "Touch_UI_DryerTarget";

            return info;
        }

        /// <summary>
        /// Returns an empty dictionary and an empty event type, so nothing is published for this
        /// code.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_DRYER_TARGET_VER2_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict dryer_target = new PropDict();
            evtType = "";

            return info;
        }

        /// <summary>
        /// Pre-increments _cnt_PrintHeadMode and picks the mode by parity. The first call (count 1)
        /// reports NORMAL_MODE, the second SEPARATION_COLOR_MODE, and so on, cast to int from the
        /// HeadMode enum.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_PRINT_HEAD_MODE_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict head_mode = new PropDict();
            head_mode.Add("mode", ++_cnt_PrintHeadMode % 2 == 0 ? (int)HeadMode.SEPARATION_COLOR_MODE : (int)HeadMode.NORMAL_MODE);

            info.Add("IOTCOMM_GET_PRINT_HEAD_MODE", head_mode);
            evtType = "Touch_UI_GetPrintHeadMode";

            return info;
        }

        /// <summary>
        /// Fixed values for dry units a and b: a operates with 3 at drum 22 and air 23, and b with
        /// 1 at drum 24 and air 25.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_DRYUNIT_INFO_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict dryunit_info = new PropDict();
            dryunit_info.Add("a_operate", 3);
            dryunit_info.Add("a_drum_setting_temp", 22);
            dryunit_info.Add("a_air_setting_temp", 23);
            dryunit_info.Add("a_drum_select", 3);
            dryunit_info.Add("b_operate", 1);
            dryunit_info.Add("b_drum_setting_temp", 24);
            dryunit_info.Add("b_air_setting_temp", 25);
            dryunit_info.Add("b_drum_select", 1);

            info.Add("IOTCOMM_GET_DRYUNIT_INFO", dryunit_info);
            evtType = "Touch_UI_PrinterManager";

            return info;
        }

        /// <summary>
        /// Returns an empty dictionary and an empty event type, so the request produces no event.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_MONITOR_PONPTIME_INFO_VER2_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict manual_purge = new PropDict();
            evtType = "";

            return info;
        }

        /// <summary>
        /// Nine operationN and enableN pairs alternate 1, 2, 1, 2 by index, with both halves of a
        /// pair equal. No counter is used, so every call is identical. It is raised under the same
        /// Touch_UI_RollerColloInfo type as the older handler.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_ROLLER_COLLO_INFO_VER2_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict collo_info = new PropDict();
            for (var i = 0; i < 9; i++)
            {
                string fOperation = string.Format("operation{0}", i);
                collo_info.Add(fOperation, i % 2 + 1);

                string fEnable = string.Format("enable{0}", i);
                collo_info.Add(fEnable, i % 2 + 1);
            }
            
            info.Add("IOTCOMM_GET_ROLLER_COLLO_INFO_VER2", collo_info);
            evtType = "Touch_UI_RollerColloInfo";

            return info;
        }

        /// <summary>
        /// Two flags: enable0 = 0 and enable1 = 1.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_DRYER_HEATER_BREAK_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict heater_break = new PropDict();
            for (var i = 0; i < 2; i++)
            {
                string fEnable = string.Format("enable{0}", i);
                heater_break.Add(fEnable, i % 2);
            }

            info.Add("IOTCOMM_GET_DRYER_HEATER_BREAK", heater_break);
            evtType = "Touch_UI_DryerHeaterBreak";

            return info;
        }

        /// <summary>
        /// Shared by every REQ command in the table. It wraps the caller's own code with nResult 0
        /// and bResult true under the common IOTCOMM_REQ_RESPONSE key, so listeners match a
        /// response to its request by the echoed code and not by the key.
        /// </summary>
        private PropDict GET_IOTCOMM_REQ_RESPONSE_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict req_response = new PropDict();
            // The echoed code is the raw UInt32 passed to the handler, which is the same value the
            // request carried.
            req_response.Add("code", code);
            req_response.Add("nResult", (int)0);
            req_response.Add("bResult", true);

            info.Add("IOTCOMM_REQ_RESPONSE", req_response);
            evtType = "Touch_UI_ReqResponse";

            return info;
        }

        /// <summary>
        /// Shared by every SET command. It mirrors the REQ response but uses the
        /// IOTCOMM_SET_RESPONSE key and the Touch_UI_SetResponse event type, echoing the caller's
        /// code with nResult 0 and bResult true.
        /// </summary>
        private PropDict GET_IOTCOMM_SET_RESPONSE_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict set_response = new PropDict();
            set_response.Add("code", code);
            set_response.Add("nResult", (int)0);
            set_response.Add("bResult", true);

            info.Add("IOTCOMM_SET_RESPONSE", set_response);
            evtType = "Touch_UI_SetResponse";

            return info;
        }

        /// <summary>
        /// Fixed counters: total 12345, paper 12300, print 12500 and paper_joint_pass 1234.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_COUNTER_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict asyn_counter = new PropDict();
            asyn_counter.Add("total_counter", (int)12345);
            asyn_counter.Add("paper_counter", (int)12300);
            asyn_counter.Add("print_counter", (int)12500);
            asyn_counter.Add("paper_joint_pass", (int)1234);
            info.Add("IOTCOMM_ASYNC_COUNTER", asyn_counter);
            evtType = "Touch_UI_PrinterStatusAsync";

            return info;
        }

        /// <summary>
        /// Sends a bare int 150 under the command key, with no nested dictionary.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_SPEED_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            info.Add("IOTCOMM_ASYNC_SPEED", (int)150);
            evtType = "Touch_UI_PrinterStatusAsync";

            return info;
        }

        /// <summary>
        /// The loop steps by 2, so only unit_status0, 2, 4 and 6 exist, with values 1, 3, 5 and 7.
        /// The odd-numbered keys are never sent.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_HEAD_SIDERAY_STATUS_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict headseids = new PropDict();
            for (int i = 0; i < 7; i += 2)
            {
                headseids.Add("unit_status" + i, i + 1);
            }
            info.Add("IOTCOMM_ASYNC_HEAD_SIDERAY_STATUS", headseids);
            evtType = "Touch_UI_PrinterStatusAsync";

            return info;
        }

        /// <summary>
        /// For each of ten indexes, adds two pressure values that rise by 1 from fixed bases, plus
        /// pressure_cont_status = index + 1, which runs 1 to 10.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_PRESSURE_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict pressures = new PropDict();
            for (int i = 0; i < 10; i++)
            {
                pressures.Add("vacuum_pump_pressure" + i, 1176252416 + i);
                pressures.Add("dist_tank_sv_pressure" + i, 1176244224 + i);
                pressures.Add("pressure_cont_status" + i, i + 1);
            }
            info.Add("IOTCOMM_ASYNC_PRESSURE", pressures);
            evtType = "Touch_UI_PurgeAsync";

            return info;
        }

        /// <summary>
        /// Each field is the count plus an offset, taken modulo 4. On count 0 the upper and lower
        /// tank, head and dryer fields read 0, 1, 2, 3, 0, 1, and each call advances every field by
        /// one, so count 1 gives 1, 2, 3, 0, 1, 2. The cycle repeats every four calls.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_HEATER_DRYER_STATUS_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict heater_dryer_status = new PropDict();
            heater_dryer_status.Add("upper_tank_ctrl_status", (int)(_cnt_AsyncHeaterDryerStatus % 4));
            heater_dryer_status.Add("lower_tank_ctrl_status", (int)((_cnt_AsyncHeaterDryerStatus + 1) % 4));
            heater_dryer_status.Add("upper_head_ctrl_status", (int)((_cnt_AsyncHeaterDryerStatus + 2) % 4));
            heater_dryer_status.Add("lower_head_ctrl_status", (int)((_cnt_AsyncHeaterDryerStatus + 3) % 4));
            heater_dryer_status.Add("upper_dryer_ctrl_status", (int)(_cnt_AsyncHeaterDryerStatus % 4));
            heater_dryer_status.Add("lower_dryer_ctrl_status", (int)((_cnt_AsyncHeaterDryerStatus + 1) % 4));
            // Incremented once after all six reads. Because 2^32 is a multiple of 4, a UInt32 wrap
            // in an unchecked context continues the same four-step cycle.
            _cnt_AsyncHeaterDryerStatus++;
            info.Add("IOTCOMM_ASYNC_HEATER_DRYER_STATUS", heater_dryer_status);
            evtType = "Touch_UI_PrinterStatusAsync";

            return info;
        }

        /// <summary>
        /// Twenty keys: tank_temp10..19 = 20..29 and tank_temp20..29 = 30..39, formed by appending
        /// the index to the tank_temp1 and tank_temp2 prefixes.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_TANK_HEATER_TEMP_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict tank_heater_temp = new PropDict();
            for (int i = 0; i < 10; i++)
            {
                tank_heater_temp.Add("tank_temp1" + i, 20 + i);
                tank_heater_temp.Add("tank_temp2" + i, 30 + i);
            }
            info.Add("IOTCOMM_ASYNC_TANK_HEATER_TEMP", tank_heater_temp);
            evtType = "Touch_UI_PurgeMonitorAsync";

            return info;
        }

        /// <summary>
        /// The three key families stay distinct: tank_status0..9 have one digit after the prefix,
        /// while the tank_status1 and tank_status2 families have two, for example tank_status15.
        /// Values alternate 1 and 2 by parity, with the tank_status2 family offset by one.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_TANK_HEATER_STATUS_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict tank_heater_status = new PropDict();
            for (int i = 0; i < 10; i++)
            {
                tank_heater_status.Add("tank_status1" + i, i % 2 + 1);
                tank_heater_status.Add("tank_status2" + i, (i + 1) % 2 + 1);
                tank_heater_status.Add("tank_status" + i, i % 2 + 1);
            }
            info.Add("IOTCOMM_ASYNC_TANK_HEATER_STATUS", tank_heater_status);
            evtType = "Touch_UI_TankHeaterStatus";

            return info;
        }

        /// <summary>
        /// A 10 x 10 grid keyed head_temp00 to head_temp99, with value (i + j) * 10. For example,
        /// head_temp00 is 0, head_temp37 is 100 and head_temp99 is 180.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_HEAD_HEATER_TEMP_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict head_heater_temp = new PropDict();
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    head_heater_temp.Add("head_temp" + i + j, (i + j) * 10);
                }
            }
            info.Add("IOTCOMM_ASYNC_HEAD_HEATER_TEMP", head_heater_temp);
            evtType = "Touch_UI_PurgeMonitorAsync";

            return info;
        }

        /// <summary>
        /// Fills the same 10 x 10 key grid, with each cell taking the next pre-incremented count
        /// modulo 3. The first call starts 1, 2, 0, 1 at head_status00. One hundred is not a
        /// multiple of 3, so the second call starts at 101 % 3 = 2 and the grid shifts from call to
        /// call.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_HEAD_HEATER_STATUS_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict head_heater_status = new PropDict();
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    head_heater_status.Add("head_status" + i + j, ++_cnt_async_head_heater_status % 3);
                }
            }
            info.Add("IOTCOMM_ASYNC_HEAD_HEATER_STATUS", head_heater_status);
            evtType = "Touch_UI_HeadHeaterStatus";
            return info;
        }


        /// <summary>
        /// head_status0 to head_status9 report 1 to 10, the same on every call.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_HEAD_STATUS_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict head_status = new PropDict();
            for (int i = 0; i < 10; i++)
            {
                head_status.Add("head_status" + i, i + 1);
            }
            info.Add("IOTCOMM_ASYNC_HEAD_STATUS", head_status);
            evtType = "Touch_UI_PrinterStatusAsync";
            return info;
        }

        /// <summary>
        /// Four fixed fields with values 0, 1, 2 and 3, one of each.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_HEAD_POWER_STATUS_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict head_status = new PropDict();
            head_status.Add("head_comm_status", 0);
            head_status.Add("head_revision_comm_status", 1);
            head_status.Add("head_revision_update_status", 2);
            head_status.Add("print_param_update_status", 3);
            info.Add("IOTCOMM_ASYNC_HEAD_POWER_STATUS", head_status);
            evtType = "Touch_UI_PrinterStatusAsync";
            return info;
        }

        /// <summary>
        /// Fixed readings for dryers a and b. a has use 1, temperature 29 and heater status 2. b
        /// has use 2, temperature 41 and heater status 1.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_DRYER_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict dryer = new PropDict();
            dryer.Add("a_dryer_use", 1);
            dryer.Add("a_dryer_temp", 29);
            dryer.Add("a_heater_temp", 31);
            dryer.Add("a_heater_status", 2);
            dryer.Add("b_dryer_use", 2);
            dryer.Add("b_dryer_temp", 41);
            dryer.Add("b_heater_temp", 39);
            dryer.Add("b_heater_status", 1);
            info.Add("IOTCOMM_ASYNC_DRYER", dryer);
            evtType = "Touch_UI_DryerAsync";
            return info;
        }

        /// <summary>
        /// target_tempA 32 with outputs 10, 20, 30, 40, and target_tempB 35 with outputs 50, 60,
        /// 70, 80, because B uses (i + 5) * 10.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_DRYER_TARGET_CURRENT_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict dryer_target_current = new PropDict();
            dryer_target_current.Add("target_tempA", 32);
            for (int i = 0; i < 4; i++)
            {
                dryer_target_current.Add("target_outputA" + i, (i + 1) * 10);
            }
            dryer_target_current.Add("target_tempB", 35);
            for (int i = 0; i < 4; i++)
            {
                dryer_target_current.Add("target_outputB" + i, (i + 5) * 10);
            }                        
            info.Add("IOTCOMM_ASYNC_DRYER_TARGET_CURRENT", dryer_target_current);
            evtType = "Touch_UI_DryerTargetCurrent";
            return info;
        }

        /// <summary>
        /// Returns an empty dictionary and an empty event type, so neither subscription ticks nor
        /// direct requests publish anything for this code.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_UNWINDER_REWINDER_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict unwinder_rewinder = new PropDict();
            evtType = "";
            return info;
        }

        /// <summary>
        /// Four pairs: system_position0..3 = 10024..10027 and program_position0..3 = 500, 600, 700,
        /// 800.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_SIDERAY_POSITION_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict sideray_position = new PropDict();
            for (int i = 0; i < 4; i++)
            {
                sideray_position.Add("system_position" + i, 10024 + i);
                sideray_position.Add("program_position" + i, 500 + i * 100);
            }
            info.Add("IOTCOMM_ASYNC_SIDERAY_POSITION", sideray_position);
            evtType = "Touch_UI_PurgeMonitorAsync";

            return info;
        }

        /// <summary>
        /// unit_status0 to unit_status3 report 1 to 4.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_PURGE_MSG_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict status = new PropDict();
            for (int i = 0; i < 4; i++)
            {
                status.Add("unit_status" + i, i + 1);
            }
            info.Add("IOTCOMM_ASYNC_PURGE_MSG", status);
            evtType = "Touch_UI_PurgeAsync";

            return info;
        }

        /// <summary>
        /// Builds a 10 x 10 lamp grid from _cnt_async_purge_prog_status. Each cell uses the current
        /// parity, with the control lamp one higher, and then increments. An extra increment after
        /// each row flips the starting parity, so rows alternate 0,1,0... and 1,0,1... like a
        /// checkerboard. Each call adds 110, which is even, so the same board is produced every
        /// time.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_PURGE_PROG_STATUS_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict purge_prog_status = new PropDict();
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 10; j++)
                {
                    purge_prog_status.Add("purge_status_lamp" + i + j, _cnt_async_purge_prog_status % 2);
                    purge_prog_status.Add("purge_control_lamp" + i + j, _cnt_async_purge_prog_status % 2 + 1);
                    _cnt_async_purge_prog_status++;
                }
                // This per-row step is what shifts the next row's parity. Without it, all ten rows
                // would be identical.
                _cnt_async_purge_prog_status++;
            }
            info.Add("IOTCOMM_ASYNC_PURGE_PROG_STATUS", purge_prog_status);
            evtType = "Touch_UI_PurgeAsync";

            return info;
        }

        /// <summary>
        /// Four units with wipe_count 15 to 18 and auto_keep_time 100 to 103. keep_status is 2 only
        /// for unit 0 and 1 for the others.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_PURGE_RELATED_INFO_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict purge_related_info = new PropDict();
            for (int i = 0; i < 4; i++)
            {
                purge_related_info.Add("wipe_count" + i, 15 + i);
                purge_related_info.Add("auto_keep_time" + i, 100 + i);
                purge_related_info.Add("keep_status" + i, i == 0 ? 2 : 1);
            }
            info.Add("IOTCOMM_ASYNC_PURGE_RELATED_INFO", purge_related_info);
            evtType = "Touch_UI_PurgeAsync";

            return info;
        }

        /// <summary>
        /// Fixed purge timings, then thirty target, limit and stabilize_time values from the shared
        /// _cnt_async_purge_monitor, then a 10 x 18 ponpsv grid. On a fresh instance target00 is
        /// 500 and stabilize_time14 is 3400. The grid leaves the counter at 190, so every later
        /// call starts from 190 and target00 becomes 19500.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_PURGE_MONITOR_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict purge_monitor = new PropDict();
            purge_monitor.Add("upper_vacuum_pressure", 500);
            purge_monitor.Add("lower_vacuum_pressure", 400);
            purge_monitor.Add("purge_sec", 600);
            purge_monitor.Add("filling_sec", 300);
            purge_monitor.Add("pre_purge_pressure_time", 100);
            purge_monitor.Add("post_purge_pressure_time", 200);
            purge_monitor.Add("wipe_stablize_time", 300);
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    // Each ++ comes before its multiplication, so consecutive keys differ by 100:
                    // target00, limit00 and stabilize_time00 are 500, 600 and 700 when the counter
                    // enters at 0.
                    purge_monitor.Add("target" + i + j, ++_cnt_async_purge_monitor * 100 + 400);
                    purge_monitor.Add("limit" + i + j, ++_cnt_async_purge_monitor * 100 + 400);
                    purge_monitor.Add("stabilize_time" + i + j, ++_cnt_async_purge_monitor * 100 + 400);
                }
            }
            // Resets the shared counter so the ponpsv grid always starts at parity 0. This also
            // erases the value left by the VER2 handler.
            _cnt_async_purge_monitor = 0;
            // Eighteen cells per row plus one extra increment per row flips each row's starting
            // parity, giving a checkerboard. Ten rows add 190 in all, so the counter leaves this
            // method at 190.
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 18; j++)
                {
                    purge_monitor.Add("ponpsv" + i + j, _cnt_async_purge_monitor % 2);
                    purge_monitor.Add("ponpsv_status" + i + j, _cnt_async_purge_monitor % 2 + 1);
                    _cnt_async_purge_monitor++;
                }
                _cnt_async_purge_monitor++;
            }
            info.Add("IOTCOMM_ASYNC_PURGE_MONITOR", purge_monitor);
            evtType = "Touch_UI_PurgeMonitorAsync";

            return info;
        }

        /// <summary>
        /// inkpack_value0 to 9 run 1012, 1023, ..., 1111, because the value is 1012 + 11i. The 10 x
        /// 6 tank_status grid cycles 0 to 3. Sixty is a multiple of 4, so the grid repeats exactly
        /// on every call.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_PURGE_TANK_STATUS_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict purge_tank_status = new PropDict();
            for (int i = 0; i < 10; i++)
            {
                purge_tank_status.Add("inkpack_value" + i , 1012 + i * 10 + i);
            }
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 6; j++)
                {
                    purge_tank_status.Add("tank_status" + i + j, _cnt_async_purge_tank_status % 4);
                    _cnt_async_purge_tank_status++;
                }
            }
            info.Add("IOTCOMM_ASYNC_PURGE_TANK_STATUS", purge_tank_status);
            evtType = "Touch_UI_PurgeMonitorAsync";

            return info;
        }

        /// <summary>
        /// Eight motor groups of three values: base 1500, 2500 and 3500 plus ten times the counter.
        /// The counter rises after each group except the last, seven steps per call. The first call
        /// gives a_print_entrance 1500/2500/3500 through post_process1 1570/2570/3570, and each
        /// later call is shifted by 70.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR_DICT(UInt32 code, out string evtType)
        {

            PropDict info = new PropDict();
            PropDict motor_loadfactor_info = new PropDict();

            motor_loadfactor_info.Add("a_print_entrance_resurrection", 1500 + _cnt_async_motor_load_factor * 10);
            motor_loadfactor_info.Add("a_print_entrance_actual_effect", 2500 + _cnt_async_motor_load_factor * 10);
            motor_loadfactor_info.Add("a_print_entrance_peek", 3500 + _cnt_async_motor_load_factor * 10);
            // Stepping between groups is what separates the motors. Dropping a step would make two
            // groups report the same numbers.
            _cnt_async_motor_load_factor++;

            motor_loadfactor_info.Add("a_print_exit_resurrection", 1500 + _cnt_async_motor_load_factor * 10);
            motor_loadfactor_info.Add("a_print_exit_actual_effect", 2500 + _cnt_async_motor_load_factor * 10);
            motor_loadfactor_info.Add("a_print_exit_peek", 3500 + _cnt_async_motor_load_factor * 10);
            _cnt_async_motor_load_factor++;

            motor_loadfactor_info.Add("turnbar_resurrection", 1500 + _cnt_async_motor_load_factor * 10);
            motor_loadfactor_info.Add("turnbar_actual_effect", 2500 + _cnt_async_motor_load_factor * 10);
            motor_loadfactor_info.Add("turnbar_peek", 3500 + _cnt_async_motor_load_factor * 10);
            _cnt_async_motor_load_factor++;

            motor_loadfactor_info.Add("b_print_entrance_resurrection", 1500 + _cnt_async_motor_load_factor * 10);
            motor_loadfactor_info.Add("b_print_entrance_actual_effect", 2500 + _cnt_async_motor_load_factor * 10);
            motor_loadfactor_info.Add("b_print_entrance_peek", 3500 + _cnt_async_motor_load_factor * 10);
            _cnt_async_motor_load_factor++;

            motor_loadfactor_info.Add("b_print_exit_resurrection", 1500 + _cnt_async_motor_load_factor * 10);
            motor_loadfactor_info.Add("b_print_exit_actual_effect", 2500 + _cnt_async_motor_load_factor * 10);
            motor_loadfactor_info.Add("b_print_exit_peek", 3500 + _cnt_async_motor_load_factor * 10);
            _cnt_async_motor_load_factor++;

            motor_loadfactor_info.Add("process1_resurrection", 1500 + _cnt_async_motor_load_factor * 10);
            motor_loadfactor_info.Add("process1_actual_effect", 2500 + _cnt_async_motor_load_factor * 10);
            motor_loadfactor_info.Add("process1_peek", 3500 + _cnt_async_motor_load_factor * 10);
            _cnt_async_motor_load_factor++;

            motor_loadfactor_info.Add("examination_resurrection", 1500 + _cnt_async_motor_load_factor * 10);
            motor_loadfactor_info.Add("examination_actual_effect", 2500 + _cnt_async_motor_load_factor * 10);
            motor_loadfactor_info.Add("examination_peek", 3500 + _cnt_async_motor_load_factor * 10);
            _cnt_async_motor_load_factor++;

            motor_loadfactor_info.Add("post_process1_resurrection", 1500 + _cnt_async_motor_load_factor * 10);
            motor_loadfactor_info.Add("post_process1_actual_effect", 2500 + _cnt_async_motor_load_factor * 10);
            motor_loadfactor_info.Add("post_process1_peek", 3500 + _cnt_async_motor_load_factor * 10);

            info.Add("IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR", motor_loadfactor_info);
            evtType = "Touch_UI_MotorLoadFactor";

            return info;
        }

        /// <summary>
        /// Fixed paper set values: post 200, pre 250, adjust_error 18 and dist_pitch 20.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_PAPER_SET_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict paper_set = new PropDict();
            paper_set.Add("post_papervalue", 200);
            paper_set.Add("pre_papervalue", 250);
            paper_set.Add("adjust_error", 18);
            paper_set.Add("dist_pitch", 20);
            info.Add("IOTCOMM_ASYNC_PAPER_SET", paper_set);
            evtType = "Touch_UI_PaperSet";

            return info;
        }

        /// <summary>
        /// Always reports tiller = 2.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_TILLER_STATUS_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict tiller_status = new PropDict();
            tiller_status.Add("tiller", 2);
            info.Add("IOTCOMM_ASYNC_TILLER_STATUS", tiller_status);
            evtType = "Touch_UI_PrinterStatusAsync";
            return info;
        }

        /// <summary>
        /// head_status0 to head_status9 cycle 1, 2, 3 by index modulo 3. The keys match the
        /// ASYNC_HEAD_STATUS handler but go under a different command key and event type.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_HEADREVISION_STATUS_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict headrevision_status = new PropDict();
            for (int i = 0; i < 10; i++)
            {
                headrevision_status.Add("head_status" + i, i % 3 + 1);
            }
            info.Add("IOTCOMM_ASYNC_HEADREVISION_STATUS", headrevision_status);
            evtType = "Touch_UI_HeadrevisionStatus";
            return info;
        }

        /// <summary>
        /// Fixed readings grouped by the labels below. The a side uses status 1 with temperatures
        /// 11 to 13, and the b side uses status 2 with temperatures 14 to 16. The tank block at the
        /// end repeats the older dryer keys with different values.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_DRYER_VER2_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict dryer = new PropDict();
            //OnStreamA
            dryer.Add("a_drum_heaterunit_status_os", 1);
            dryer.Add("a_drum_heaterctl_status_os", 1);
            dryer.Add("a_drum_temp_os", 11);
            //GPLStreamA
            dryer.Add("a_drum_heaterunit_status_gs", 1);
            dryer.Add("a_drum_heaterctl_status_gs", 1);
            dryer.Add("a_drum_temp_gs", 12);
            //AirStreamA
            dryer.Add("a_air_heaterunit_status", 1);
            dryer.Add("a_air_heaterctl_status", 1);
            dryer.Add("a_air_temp", 13);
            //OnStreamB
            dryer.Add("b_drum_heaterunit_status_os", 2);
            dryer.Add("b_drum_heaterctl_status_os", 2);
            dryer.Add("b_drum_temp_os", 14);
            //GPLStreamB
            dryer.Add("b_drum_heaterunit_status_gs", 2);
            dryer.Add("b_drum_heaterctl_status_gs", 2);
            dryer.Add("b_drum_temp_gs", 15);
            //AirStreamB
            dryer.Add("b_air_heaterunit_status", 2);
            dryer.Add("b_air_heaterctl_status", 2);
            dryer.Add("b_air_temp", 16);
            //tank
            dryer.Add("a_dryer_use", 1);
            dryer.Add("a_dryer_temp", 17);
            dryer.Add("a_heater_temp", 18);
            dryer.Add("a_heater_status", 2);
            dryer.Add("b_dryer_use", 2);
            dryer.Add("b_dryer_temp", 19);
            dryer.Add("b_heater_temp", 2);
            dryer.Add("b_heater_status", 2);
            
            evtType = "Touch_UI_DryerAsyncVer2";
            info.Add("IOTCOMM_ASYNC_DRYER_VER2", dryer);
            return info;
        }

        /// <summary>
        /// Returns an empty dictionary and an empty event type, so no event is produced.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_DRYER_TARGET_CURRENT_VER2_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict dryer_target_current = new PropDict();
            evtType = "";
            
            return info;
        }

        /// <summary>
        /// Has the same timings and thirty-value block as GET_IOTCOMM_ASYNC_PURGE_MONITOR_DICT, but
        /// skips the ponpsv grid and its reset. It therefore continues from whatever the shared
        /// counter holds: 500 for target00 on a fresh instance, 3500 on a second consecutive call,
        /// or 19500 right after the older monitor or POMP_SV handler has left it at 190.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_PURGE_MONITOR_VER2_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict purge_monitor = new PropDict();
            purge_monitor.Add("upper_vacuum_pressure", 500);
            purge_monitor.Add("lower_vacuum_pressure", 400);
            purge_monitor.Add("purge_sec", 600);
            purge_monitor.Add("filling_sec", 300);
            purge_monitor.Add("pre_purge_pressure_time", 100);
            purge_monitor.Add("post_purge_pressure_time", 200);
            purge_monitor.Add("wipe_stablize_time", 300);
            for (int i = 0; i < 2; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    purge_monitor.Add("target" + i + j, ++_cnt_async_purge_monitor * 100 + 400);
                    purge_monitor.Add("limit" + i + j, ++_cnt_async_purge_monitor * 100 + 400);
                    purge_monitor.Add("stabilize_time" + i + j, ++_cnt_async_purge_monitor * 100 + 400);
                }
            }
            info.Add("IOTCOMM_ASYNC_PURGE_MONITOR_VER2", purge_monitor);
            evtType = "Touch_UI_PurgeMonitorAsync";

            return info;
        }

        /// <summary>
        /// Produces the ponpsv checkerboard on its own, reusing the purge monitor's counter.
        /// Resetting it to 0 first makes the grid start with parity 0 every time. Afterwards the
        /// counter is left at 190, which changes the next target values from either purge monitor
        /// handler.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_POMP_SV_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict pomp_sv = new PropDict();
            _cnt_async_purge_monitor = 0;
            for (int i = 0; i < 10; i++)
            {
                for (int j = 0; j < 18; j++)
                {
                    pomp_sv.Add("ponpsv" + i + j, _cnt_async_purge_monitor % 2);
                    pomp_sv.Add("ponpsv_status" + i + j, _cnt_async_purge_monitor % 2 + 1);
                    _cnt_async_purge_monitor++;
                }
                _cnt_async_purge_monitor++;
            }
            info.Add("IOTCOMM_ASYNC_POMP_SV", pomp_sv);
            evtType = "Touch_UI_PurgeMonitorAsync";
            return info;
        }

        /// <summary>
        /// Eighteen groups, each with its three keys set to (_num + 1) * 100, where _num grows by
        /// 10 per group. Group 0 is 100, group 1 is 1100 and group 17 is 17100. _num is local, so
        /// every call returns the same data.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR_VER2_DICT(UInt32 code, out string evtType)
        {
            int _num = 0;

            PropDict info = new PropDict();
            PropDict motor_loadfactor_info = new PropDict();
            for (int i = 0; i < 18; i++)
            {
                string key = string.Format("resurrection{0}", i);
                motor_loadfactor_info.Add(key, (_num + 1) * 100);

                string key2 = string.Format("actual_effect{0}", i);
                motor_loadfactor_info.Add(key2, (_num + 1) * 100);

                string key3 = string.Format("peek{0}", i);
                motor_loadfactor_info.Add(key3, (_num + 1) * 100);

                _num += 10;
            }

            info.Add("IOTCOMM_ASYNC_MOTOR_LOAD_FACTOR_VER2", motor_loadfactor_info);
            evtType = "Touch_UI_MotorLoadFactor";

            return info;
        }

        /// <summary>
        /// Builds several fixed per-head arrays. AdjustData is -127..-123 for indexes 0 to 4 and
        /// 122..126 for 5 to 9. UnitVolData is ten four-element arrays holding i * 10 + j.
        /// HeaterTemp1 is 5 to 50, HeaterTemp2 is 10 to 100, DriveNum is 15 to 150 and SerialNum is
        /// 20 to 200, the last two added as long.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_HEAD_INFO_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict print_head_info = new PropDict();
            PropArray AdjustData = new PropArray();
            for (int i = 0; i < 10; ++i)
            {
                // The continue keeps low indexes on the -127 + i branch. From index 5, 117 + i
                // applies, so the sequence jumps from -123 to 122.
                if (i < 5)
                {
                    AdjustData.Add(-127 + i);
                    continue;
                }
                AdjustData.Add(117 + i);
            }
            print_head_info.Add("AdjustData", AdjustData);

            PropArray UnitVolData = new PropArray();
            for (int i = 0; i < 10; ++i)
            {
                PropArray _UnitVolchild = new PropArray();
                for (int j = 0; j < 4; ++j)
                {
                    _UnitVolchild.Add(i * 10 + j);
                }
                UnitVolData.Add(_UnitVolchild);
            }
            print_head_info.Add("UnitVolData", UnitVolData);

            PropArray HeaterTemp1 = new PropArray();
            for (int i = 0; i < 10; ++i)
            {
                HeaterTemp1.Add((i + 1) * 5);
            }
            print_head_info.Add("HeaterTemp1", HeaterTemp1);

            PropArray HeaterTemp2 = new PropArray();
            for (int i = 0; i < 10; ++i)
            {
                HeaterTemp2.Add((i + 1) * 10);
            }
            print_head_info.Add("HeaterTemp2", HeaterTemp2);

            PropArray DriveNum = new PropArray();
            for (int i = 0; i < 10; ++i)
            {
                // DriveNum and SerialNum elements are added as long, unlike the int arrays above,
                // so consumers must read them as 64-bit values.
                DriveNum.Add((long)((i + 1) * 15));
            }
            print_head_info.Add("DriveNum", DriveNum);

            PropArray SerialNum = new PropArray();
            for (int i = 0; i < 10; ++i)
            {
                SerialNum.Add((long)((i + 1) * 20));
            }
            print_head_info.Add("SerialNum", SerialNum);

            info.Add("IOTCOMM_GET_HEAD_INFO", print_head_info);
            evtType = "Touch_UI_HeadInfo";

            return info;
        }


        /// <summary>
        /// Reports Density 1 with a Default and a Setting table of nine Light, Standard and Dark
        /// S/M/L classes. Every Setting entry is its Default entry plus one, for example Standard_M
        /// 3 versus 4.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_IOT_DENSITY_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();

            PropDict get_iot_density = new PropDict();
            PropDict defaultClass = new PropDict();
            defaultClass.Add("Light_S", 1);
            defaultClass.Add("Light_M", 2);
            defaultClass.Add("Light_L", 3);
            defaultClass.Add("Standard_S", 2);
            defaultClass.Add("Standard_M", 3);
            defaultClass.Add("Standard_L", 4);
            defaultClass.Add("Dark_S", 3);
            defaultClass.Add("Dark_M", 4);
            defaultClass.Add("Dark_L", 5);

            PropDict settingClass = new PropDict();
            settingClass.Add("Light_S", 2);
            settingClass.Add("Light_M", 3);
            settingClass.Add("Light_L", 4);
            settingClass.Add("Standard_S", 3);
            settingClass.Add("Standard_M", 4);
            settingClass.Add("Standard_L", 5);
            settingClass.Add("Dark_S", 4);
            settingClass.Add("Dark_M", 5);
            settingClass.Add("Dark_L", 6);

            get_iot_density.Add("Density", 1);
            get_iot_density.Add("Default", defaultClass);
            get_iot_density.Add("Setting", settingClass);

            info.Add("IOTCOMM_GET_IOT_DENSITY", get_iot_density);
            evtType = "Touch_UI_IotDensity";

            return info;
        }

        /// <summary>
        /// Increments _cnt_iot_memory before reporting it, so the first call returns Data = 1. Once
        /// the counter equals Int32.MaxValue, the next call sets it to 0 instead of overflowing, so
        /// the sequence runs up to MaxValue and restarts at 0.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_IOT_MEMORY_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict get_iot_memory = new PropDict();

            if (_cnt_iot_memory == Int32.MaxValue)
            {
                _cnt_iot_memory = 0;
            }
            else
            {
                _cnt_iot_memory++;
            }
            get_iot_memory.Add("Data", _cnt_iot_memory);

            info.Add("IOTCOMM_GET_IOT_MEMORY", get_iot_memory);
            evtType = "Touch_UI_IotMemory";
            return info;
        }

        /// <summary>
        /// Returns 4096 bytes in which each byte is i % 255 + 1, so values stay in 1 to 255 and are
        /// never 0. The start i is the call count modulo 3. The first call begins 1, 2, 3, the
        /// second 2, 3, 4, the third 3, 4, 5, and the fourth repeats the first.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_IOT_MEMORY_SEQ_ACCESS_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict memory_seq_access = new PropDict();
            PropArray data = new PropArray();

            int i = _cnt_iot_memory_seq % 3;
            // The upper bound adds the same offset as the start, so the array holds exactly 4096
            // elements whatever the offset is.
            for (; i < (4096 + (_cnt_iot_memory_seq % 3)); ++i)
            {
                data.Add((Byte)(i % 255 + 1));
            }
            memory_seq_access.Add("Data", data);

            // The counter is advanced only after the data is built, so the current call uses the
            // old offset. It wraps to 0 at Int32.MaxValue rather than overflowing.
            if (_cnt_iot_memory_seq == Int32.MaxValue)
            {
                _cnt_iot_memory_seq = 0;
            }
            else
            {
                _cnt_iot_memory_seq++;
            }

            info.Add("IOTCOMM_GET_IOT_MEMORY_SEQ_ACCESS", memory_seq_access);
            evtType = "Touch_UI_IotMemorySeqAccess";

            return info;
        }

        /// <summary>
        /// Always reports Mode 0.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_DFE_MODE_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict iot_dfe_mode = new PropDict();

            int write_mode = 0;
            iot_dfe_mode.Add("Mode", write_mode);

            info.Add("IOTCOMM_GET_DFE_MODE", iot_dfe_mode);
            evtType = "Touch_UI_DfeMode";
            return info;
        }

        /// <summary>
        /// Always reports Correction 0.
        /// </summary>
        private PropDict GET_IOTCOMM_GET_DECURLER_CORRECTION_INFO_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict iot_decurler_correction_info = new PropDict();

            int correction = 0;
            iot_decurler_correction_info.Add("Correction", correction);

            info.Add("IOTCOMM_GET_DECURLER_CORRECTION_INFO", iot_decurler_correction_info);
            evtType = "Touch_UI_Decurler_Correction_Info";
            return info;
        }

        /// <summary>
        /// Uses the same increment-or-wrap counter scheme as the memory read, so the first call
        /// works with 1. Every field derives from that count. On count 1, Func_headheater is 2,
        /// Plsts_print_speed 1, Plng 1, Pwide 2, and the version numbers run 100 to 104 plus McFirm
        /// through HeadContFirm at 1 to 5.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_IOT_MC_INFO_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict iot_mc_info = new PropDict();

            if (_cnt_iot_mc_info == Int32.MaxValue)
            {
                _cnt_iot_mc_info = 0;
            }
            else
            {
                _cnt_iot_mc_info++;
            }
            iot_mc_info.Add("Func_headheater", _cnt_iot_mc_info % 2 + 1);
            iot_mc_info.Add("Plsts_print_speed", _cnt_iot_mc_info % 4);
            iot_mc_info.Add("Plng", _cnt_iot_mc_info);
            iot_mc_info.Add("Pwide", _cnt_iot_mc_info + 1);

            PropDict PrepPostInfo = new PropDict();
            PrepPostInfo.Add("Prep_unit", _cnt_iot_mc_info % 3);
            PrepPostInfo.Add("Post_unit", _cnt_iot_mc_info % 5);
            PrepPostInfo.Add("Idltm", _cnt_iot_mc_info);
            PrepPostInfo.Add("Path_prep_1", _cnt_iot_mc_info);
            PrepPostInfo.Add("Path_1_2", _cnt_iot_mc_info);
            PrepPostInfo.Add("Path_2_3", _cnt_iot_mc_info);

            iot_mc_info.Add("PrepPostInfo", PrepPostInfo);

            PropDict McVerInfo = new PropDict();
            // num scales the counter by 100, so each call moves the five version fields up by 100.
            // Count 2 gives Iot_version 200 and Hfpgav 204.
            int num = 100 * _cnt_iot_mc_info;
            McVerInfo.Add("Iot_version", num);
            McVerInfo.Add("Hfrvv", num + 1);
            McVerInfo.Add("Mfpgav1", num + 2);
            McVerInfo.Add("Mfpgav2", num + 3);
            McVerInfo.Add("Hfpgav", num + 4);
            McVerInfo.Add("McFirm", _cnt_iot_mc_info);
            McVerInfo.Add("McFPGA1", _cnt_iot_mc_info + 1);
            McVerInfo.Add("McFPGA2", _cnt_iot_mc_info + 2);
            McVerInfo.Add("HeadContFPGA", _cnt_iot_mc_info + 3);
            McVerInfo.Add("HeadContFirm", _cnt_iot_mc_info + 4);
            iot_mc_info.Add("McVerInfo", McVerInfo);

            info.Add("IOTCOMM_ASYNC_IOT_MC_INFO", iot_mc_info);
            evtType = "Touch_UI_IotMcInfoAsync";

            return info;
        }

        /// <summary>
        /// Eleven entries with Type 0 to 10 each consume one count from _cnt_iot_supply_info, which
        /// cycles 0 to 99. The first call gives Balance 0 to 10 with LifeInfo 0, 1, 2 repeating,
        /// and the second continues at 11 to 21.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_IOT_SUPPLY_INFO_DICT(UInt32 code, out string evtType)
        {
            PropDict info = new PropDict();
            PropDict iot_supply_info = new PropDict();
            PropArray suplyinfos = new PropArray();
            for(int i = 0; i < 11; i++)
            {
                PropDict supplyinfo = new PropDict();
                supplyinfo.Add("Type", (uint)i);
                supplyinfo.Add("LifeInfo", _cnt_iot_supply_info % 3);
                supplyinfo.Add("Balance", _cnt_iot_supply_info);
                suplyinfos.Add(supplyinfo);

                _cnt_iot_supply_info++;
                // After the entry whose Balance is 99, the counter returns to 0. Balance therefore
                // never exceeds 99, and an eleven-entry batch can span the wrap, for example 99
                // followed by 0.
                if (_cnt_iot_supply_info == 100)
                {
                    _cnt_iot_supply_info = 0;
                }
            }

            iot_supply_info.Add("SupplyInfo", suplyinfos);
            info.Add("IOTCOMM_ASYNC_IOT_SUPPLY_INFO", iot_supply_info);
            evtType = "Touch_UI_IotSupplyInfoAsync";

            return info;
        }

        /// <summary>
        /// Pre-increments _cnt_iot_supply_seq for SequenceNumber, with Type fixed at 0.
        /// NotifyIotCommASYNC resets the counter, so its four ticks carry 1, 2, 3 and 4. Requests
        /// through the other methods keep counting from wherever the last call left it.
        /// </summary>
        private PropDict GET_IOTCOMM_ASYNC_IOT_SUPPLY_SEQ_DICT(UInt32 code, out string evtType)
        {

            PropDict info = new PropDict();
            PropDict iot_supply_seq = new PropDict();

            iot_supply_seq.Add("Type", 0);
            iot_supply_seq.Add("SequenceNumber", ++_cnt_iot_supply_seq);

            info.Add("IOTCOMM_ASYNC_IOT_SUPPLY_SEQ", iot_supply_seq);
            evtType = "Touch_UI_IotSupplySeqAsync";

            return info;
        }

        #endregion
    }
}
