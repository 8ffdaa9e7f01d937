/*
 * Simulates the print server's event stream from a WPF DispatcherTimer, with no server connection
 * involved. Each tick advances a virtual counter by 100. Every nested generator whose Interval
 * divides that counter yields property dictionaries, and each dictionary is wrapped in a
 * ServerEvent and handed to DispatchEvent from EventServiceBase. Generators are polled in the
 * order they were added, so events due on the same tick are dispatched in that order. Several
 * generators keep rotating state of their own. The job generators read and update the job service
 * mock obtained from ServiceLocator, so dummy jobs and their events stay in step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Threading;
using System.Diagnostics;
using TalviTec.PPSP.PrintService;
using System.ServiceModel;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService.Extension;

namespace TalviTec.PPSP.Services.Mocks
{
    /// <summary>
    /// EventServiceBase implementation that produces events from its own timer instead of receiving
    /// them. Nothing is sent until RaiseEvents is set to true.
    /// </summary>
    public class EventServiceMock : EventServiceBase
    {
        #region fields

        /// <summary>
        /// Created once in the constructor and never replaced. Its Tick handler runs on the
        /// dispatcher of the thread that constructed the mock, so every generator runs on that one
        /// thread.
        /// </summary>
        private readonly DispatcherTimer _timer;
        /// <summary>
        /// Virtual clock that grows by 100 per tick whatever TimerInterval is. With the default 50
        /// ms period it advances 2000 per real second. Generators both schedule and vary their
        /// output from it.
        /// </summary>
        private uint counter = 0;
        /// <summary>
        /// Polled in insertion order on every tick. A generator that is not in this list never
        /// fires from the timer.
        /// </summary>
        private readonly IList<IEventGenerator> _generators;

        private bool _raiseEvents = false;
        /// <summary>
        /// Turning this on starts the timer and turning it off stops it. Assigning the current
        /// value again does nothing, so repeated true assignments do not restart the timer. The
        /// counter keeps its value across a stop and start, so generators resume where they left
        /// off.
        /// </summary>
        public bool RaiseEvents
        {
            get { return _raiseEvents; }
            set
            {
                // The change check keeps Start and Stop from being called when the state is
                // unchanged.
                if (_raiseEvents != value)
                {
                    _raiseEvents = value;
                    if (_raiseEvents)
                    {
                        _timer.Start();
                    }
                    else
                    {
                        _timer.Stop();
                    }
                }
            }
        }

        /// <summary>
        /// Real tick period in milliseconds. It is converted with TimeSpan(0,0,0,0,ms) both here
        /// and in the setter.
        /// </summary>
        private int _timerInterval = 50;
        /// <summary>
        /// Changing the period stops a running timer, applies the new interval and starts it again,
        /// so the change takes effect from a fresh period. A stopped timer only receives the new
        /// interval. The counter step stays 100 regardless, so 200 ms makes the console generator
        /// fire five times a second instead of twenty.
        /// </summary>
        public int TimerInterval
        {
            get { return _timerInterval; }
            set
            {
                if (_timerInterval != value)
                {
                    // Stopping first only matters while events are being raised. The same flag
                    // decides the restart below.
                    if (_raiseEvents) _timer.Stop();
                    _timerInterval = value;
                    _timer.Interval = new TimeSpan(0, 0, 0, 0, _timerInterval);
                    Logger.Debug("change timer interval: {0}ms", _timerInterval);
                    if (_raiseEvents) _timer.Start();
                }
            }
        }

        /// <summary>
        /// Gate read by ReplyEventGenerator each time it is due. While false, that generator yields
        /// nothing and no Reply event is sent.
        /// </summary>
        public bool RaiseReplyMessages { get; set; }
        #endregion

        #region ctor

        /// <summary>
        /// Builds the generator list, hooks the tick handler and applies the default interval. The
        /// timer is left stopped because _raiseEvents is still false at this point.
        /// </summary>
        public EventServiceMock()
        {
            RaiseReplyMessages = false;

            // This order fixes the dispatch order within a tick. At counter 3000 every listed
            // generator is due, and they are dispatched as Console, Reply, Error, AllError, Job,
            // JobHistory, Queue, Printer, FeederList, CollectLogResult, DiskInfo, then IpdsStatus.
            _generators = new List<IEventGenerator>();
            _generators.Add(new ConsoleEventGenerator());
            // ReplyEventGenerator reads RaiseReplyMessages through the mock reference it receives
            // here.
            _generators.Add(new ReplyEventGenerator(this));
            _generators.Add(new ErrorEventGenerator());
            _generators.Add(new AllErrorEventGenerator());
            _generators.Add(new JobEventGenerator(this));
            _generators.Add(new JobHistoryEventGenerator());
            _generators.Add(new QueueEventGenerator());
            _generators.Add(new PrinterEventGenerator());
            _generators.Add(new FeederListEventGenerator());
            _generators.Add(new CollectLogResultEventGenerator());
            _generators.Add(new DiskInfoEventGenerator());
            _generators.Add(new IpdsStatusEventGenerator());

            // These two generators are built with this mock and assigned to static Generator
            // members of their own classes instead of the tick list, so timer_Tick never polls
            // them. Each new mock assigns fresh instances.
            ThumbnailEventGenerator.Generator = new ThumbnailEventGenerator(this);
            JobInkEstimationEventGenerator.Generator = new JobInkEstimationEventGenerator(this);

            // The interval mirrors _timerInterval, so the TimerInterval setter compares against
            // the value the timer really uses.
            _timer = new DispatcherTimer();
            _timer.Interval = new TimeSpan(0, 0, 0, 0, _timerInterval);
            _timer.Tick += new EventHandler(timer_Tick);

            // False at construction, so this branch does not start the timer. Starting is left to
            // the RaiseEvents setter.
            if (_raiseEvents)
            {
                _timer.Start();
            }
        }
        #endregion

        #region overrides

        /// <summary>
        /// Does nothing. Event delivery depends only on RaiseEvents, and the client id is not used.
        /// </summary>
        public override void StartEventDispatch(int clientUniqueId) { }

        /// <summary>
        /// Does nothing. Stopping events is done through RaiseEvents.
        /// </summary>
        public override void StopEventDispatch() { }
        #endregion

        #region implements

        /// <summary>
        /// Advances the counter before polling, so the first tick sees 100. Interval 100 fires on
        /// every tick, 300 on every third, 1000 on every tenth and 3000 on every thirtieth.
        /// </summary>
        private void timer_Tick(object sender, System.EventArgs e)
        {
            counter += 100;
            // A generator fires when its Interval divides the counter. Interval must not be zero,
            // since the modulo would throw. A value that is not a multiple of 100 fires only on
            // common multiples: for example, 250 fires at 500, 1000 and 1500.
            foreach (var generator in _generators)
            {
                if (counter % generator.Interval == 0)
                {
                    // ArgumentList is an iterator, so its body runs lazily while this loop pulls
                    // items. Each dictionary is dispatched before the generator code after its
                    // yield runs. This lets JobEventGenerator update a dummy job just before
                    // producing that job's event.
                    foreach (var args in generator.ArgumentList(counter))
                    {
                        // A null entry is skipped rather than sent as an event without arguments.
                        if (args == null)
                            continue;
                        // The event type comes from the generator and is the same for every
                        // dictionary it yields on this tick.
                        var evt = new ServerEvent
                                      {
                                          type = generator.EventType,
                                          args = args,
                                      };

                        this.DispatchEvent(evt);
                    }
                }
            }
        }

        /// <summary>
        /// Contract for the nested generators. Interval is a period in the counter units used by
        /// timer_Tick. EventType becomes the ServerEvent type. ArgumentList returns zero or more
        /// argument dictionaries for one due tick.
        /// </summary>
        private interface IEventGenerator
        {
            uint Interval { get; }
            string EventType { get; }
            IEnumerable<PropDict> ArgumentList(uint counter);
        }

        /// <summary>
        /// Emits one console message on every tick. Its level rotates through error, warning and
        /// info.
        /// </summary>
        class ConsoleEventGenerator : IEventGenerator
        {
            public uint Interval { get { return 100; } }
            public string EventType { get { return "Console"; } }
            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                var result = new PropDict();
                uint type;
                ServerEventLevel level;

                // The rotation index is counter/100 mod 3. Counter 500 gives 2, so Info with
                // message 256. Counter 600 gives 0, so Error with message 258.
                switch ((counter / this.Interval) % 3)
                {
                    case 0: //critical
                        level = ServerEventLevel.Error;
                        type = 258;
                        break;

                    case 1: //warning
                        level = ServerEventLevel.Warning;
                        type = 257;
                        break;

                    default: //notify
                        level = ServerEventLevel.Info;
                        type = 256;
                        break;
                }

                // Id is the tick number, so it rises by one per console event.
                result.Add<uint>("Id", counter / this.Interval);
                result.Add<string>("System", "SYS");
                result.Add<string>("Task", "SubTaskMgr");
                result.Add<string>("TaskShort", "S-STM");
                result.Add<string>("Service", "");
                result.Add<string>("Thread", "main");
                result.Add<string>("Section", "MESSAGE");
                result.Add<uint>("Message", type);
                result.Add<uint>("Level", (uint)level);
                result.Add<DateTime>("Time", DateTime.Now.ToLocalTime());
                result.Add<uint>("TimeUsec", 0);
                result.Add<PropArray>("Params", null);
                result.Add<uint>("Kind", 0);
                result.Add<uint>("UnitId", 1);
                result.Add<bool>("HasAuthInfo", false);
                yield return result;
            }
        }

        /// <summary>
        /// Produces a reply popup message every thirty ticks, but only while RaiseReplyMessages is
        /// set. Level, message, modal flag and buttons all vary with n = counter/3000.
        /// </summary>
        class ReplyEventGenerator : IEventGenerator
        {
            public uint Interval { get { return 3000; } }
            public string EventType { get { return "Reply"; } }
            public ReplyEventGenerator(EventServiceMock mock)
            {
                _mock = mock;
            }

            private EventServiceMock _mock;

            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                // yield break leaves the enumeration empty, so timer_Tick dispatches nothing for
                // this generator on that tick.
                if (!_mock.RaiseReplyMessages)
                    yield break;

                var result = new PropDict();
                // Modal except on every fourth firing. n = 4 or 8 gives false, and n = 5 gives
                // true.
                bool isModal = (((counter / this.Interval) % 4) != 0);
                uint type;
                ServerEventLevel level;

                // Uses the same n mod 3 as the action list below, so an Error reply always carries
                // two actions and an Info reply four.
                switch ((counter / this.Interval) % 3)
                {
                    case 0:
                        level = ServerEventLevel.Error;
                        type = 8259;
                        break;

                    case 1:
                        level = ServerEventLevel.Warning;
                        type = 16392;
                        break;

                    default:
                        level = ServerEventLevel.Info;
                        type = 16393;
                        break;
                }

                // Id is the firing number n, so consecutive replies get consecutive ids.
                result.Add<uint>("Id", counter / this.Interval);
                result.Add<string>("System", "CEP");
                result.Add<string>("Task", "JobDir");
                result.Add<string>("TaskShort", "C-JD");
                result.Add<string>("Service", "");
                result.Add<string>("Thread", "main");
                result.Add<string>("Section", "MESSAGE");
                result.Add<uint>("Message", type);
                result.Add<uint>("Level", (uint)level);
                result.Add<DateTime>("Time", DateTime.Now.ToLocalTime());
                result.Add<uint>("TimeUsec", 0);
                result.Add<PropArray>("Params", null);
                result.Add<uint>("Kind", 0);
                result.Add<bool>("HasAuthInfo", false);

                result.Add<uint>("PopupType", 0);
                result.Add<bool>("IsModal", isModal);
                result.Add<uint>("Timeout", 5);

                // Actions 1 and 2 are always present. n mod 3 of 1 adds action 3, and n mod 3 of 2
                // adds actions 3 and 4.
                PropArray actions = new PropArray();
                actions.Add<uint>(1);
                actions.Add<uint>(2);
                if ((counter / this.Interval) % 3 > 0)
                {
                    actions.Add<uint>(3);
                }
                if ((counter / this.Interval) % 3 > 1)
                {
                    actions.Add<uint>(4);
                }

                result.Add<PropArray>("Actions", actions);
                // Focus is n mod 3 plus 2, which always equals the id of the last action added.
                // For n = 5 the actions are 1 to 4 and Focus is 4.
                result.Add<uint>("Focus", ((counter / this.Interval) % 3) + 2);

                yield return result;
            }
        }

        /// <summary>
        /// Every thirty ticks emits one message in the ERROR_DFE section, rotating on
        /// (counter/3000) mod 3. The first firing, at counter 3000, has n = 1 and so gives Warning
        /// with message 3.
        /// </summary>
        class ErrorEventGenerator : IEventGenerator
        {
            public uint Interval { get { return 3000; } }
            public string EventType { get { return "Error"; } }
            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                var result = new PropDict();
                uint message;
                ServerEventLevel level;

                switch ((counter / this.Interval) % 3)
                {
                    case 0:
                        level = ServerEventLevel.Error;
                        message = 1;
                        break;

                    case 1:
                        level = ServerEventLevel.Warning;
                        message = 3;
                        break;

                    default:
                        level = ServerEventLevel.Info;
                        message = 12;
                        break;
                }

                result.Add<uint>("Id", counter / this.Interval);
                result.Add<string>("System", "CEP");
                result.Add<string>("Task", "StatCnt");
                // Unlike the console and reply dictionaries, this one has no TaskShort or
                // HasAuthInfo key.
                result.Add<string>("Service", "");
                result.Add<string>("Thread", "main");
                result.Add<string>("Section", "ERROR_DFE");
                result.Add<uint>("Message", message);
                result.Add<uint>("Level", (uint)level);
                result.Add<DateTime>("Time", DateTime.Now.ToLocalTime());
                result.Add<uint>("TimeUsec", 0);
                result.Add<PropArray>("Params", null);
                result.Add<uint>("Kind", 1); //DFE Side
                yield return result;
            }
        }

        /// <summary>
        /// Builds a list of three device error items whose numeric fields all equal the item's
        /// index. It alternates between sending that list and an empty one, so receivers see the
        /// errors appear and clear.
        /// </summary>
        class DeviceErrorEventGenerator : IEventGenerator
        {
            public uint Interval { get { return 300; } }
            public string EventType { get { return "DeviceError"; } }
            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                PropArray array = new PropArray();
                PropDict item = new PropDict();
                item.Add<uint>("Popup", 0);
                item.Add<uint>("Number", 0);
                item.Add<uint>("Chain", 0);
                item.Add<uint>("Link", 0);
                item.Add<uint>("MsgId", 0);
                item.Add<uint>("IotId", 0);
                item.Add<uint>("Type", 0);
                item.Add<uint>("Code", 0);
                array.Add<PropDict>(item);
                item = new PropDict();
                item.Add<uint>("Popup", 0);
                item.Add<uint>("Number", 1);
                item.Add<uint>("Chain", 1);
                item.Add<uint>("Link", 1);
                item.Add<uint>("MsgId", 1);
                item.Add<uint>("IotId", 1);
                item.Add<uint>("Type", 1);
                item.Add<uint>("Code", 1);
                array.Add<PropDict>(item);
                item = new PropDict();
                item.Add<uint>("Popup", 0);
                item.Add<uint>("Number", 2);
                item.Add<uint>("Chain", 2);
                item.Add<uint>("Link", 2);
                item.Add<uint>("MsgId", 2);
                item.Add<uint>("IotId", 2);
                item.Add<uint>("Type", 2);
                item.Add<uint>("Code", 2);
                array.Add<PropDict>(item);
                var result = new PropDict();
                // Here n = counter/300, because / and % bind left to right. n = 2 sends the three
                // items, and n = 3 sends an empty Items array.
                if (counter / this.Interval % 2 == 0)
                {
                    result.Add<PropArray>("Items", array);
                }
                else
                {
                    result.Add<PropArray>("Items", new PropArray());
                }

                yield return result;
            }
        }

        /// <summary>
        /// Steps through sixteen fixed error-list scenarios, one per firing every three ticks. Each
        /// event carries a whole Items array, so consecutive events add, change and remove errors
        /// against the previous one.
        /// </summary>
        class AllErrorEventGenerator : IEventGenerator
        {
            /// <summary>
            /// Running id stamped on each generated item. It is pre-incremented, so the first item
            /// gets 1, and it is never reset, so ids keep rising across scenarios and cycles.
            /// </summary>
            private uint _generateErrorItem_uniq;
            /// <summary>
            /// Starts at 15, so the first firing sends scenario 15. Later firings go 0, 1, …, 14
            /// before 15 comes round again.
            /// </summary>
            private uint scenario = 15;
            public uint Interval { get { return 300; } }
            public string EventType { get { return "AllError"; } }
            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                // Fresh containers on each call, so nothing from the previous scenario's arrays
                // reaches this event.
                var result = new PropDict();
                PropArray items = new PropArray();
                PropArray param = new PropArray();
                PropArray action = new PropArray();

                // Each item's JobId is taken from the scenario as scenario + 1, so items of case 3
                // carry JobId 4.
                switch (scenario)
                {
                    case 0:
                        //- No Error
                        //  pre:
                        //  operation:  固定上書きエラー解除後、5秒待機
                        //  expect: Notificationエリアにエラーが表示されない
                        result.Add<PropArray>("Items", items);
                        // Cases 0, 8, 10 and 12 all send an empty Items array.
                        break;

                    case 1:
                        //- Noパラメータ
                        //  pre:
                        //  operation:  CEP: StatCnt 0x0101012D
                        //  expect: Notificationエリア/パラメータなしエラー表示
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 1, 21, 1, 0, 0, 0, 0, 0, 544, "CEP", "StatCnt", param, action));
                        result.Add<PropArray>("Items", items);
                        break;

                    case 2:
                        //- StrParam
                        //  pre:
                        //  operation:  CEP: StatCnt 0x01010231
                        //  expect: Notificationエリア/String型パラメータ1つありエラー表示
                        param.Add<PropDict>(generateStrParam(0, 0, 0, 1, "TestTask"));
                        // The single string parameter is added before the item is built, so this
                        // item's Param array holds one entry.
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 1, 13, 1, 0, 0, 0, 0, 0, 562, "CEP", "StatCnt", param, action));
                        result.Add<PropArray>("Items", items);
                        break;

                    case 3:
                        //- 範囲付パラメータ
                        //  pre:
                        //  operation:  CEP: StatCnt 0x01010020
                        //  expect: Notificationエリア/パラメータ範囲付エラー表示
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 1, 1, 1, 0, 0, 0, 0, 0, 32, "CEP", "StatCnt", param, action));
                        // The first item of this case is built before the range parameter is added
                        // and the second one after, both with the same param instance.
                        param.Add<PropDict>(generateParam(0, 6, 0, 0, 1, 4));
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 1, 1, 1, 0, 0, 0, 0, 0, 553, "CEP", "StatCnt", param, action));
                        result.Add<PropArray>("Items", items);
                        break;

                    case 4:
                        //- 範囲付パラメータ 1個のみ削除
                        //  pre:
                        //  operation:  CEP: StatCnt 0x01010020削除
                        //  expect: Notificationエリア/パラメータ範囲付エラー消滅
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 1, 21, 1, 0, 0, 0, 0, 0, 544, "CEP", "StatCnt", param, action)); //一個削除
                        // As in case 2, the string parameter is added just before the item that
                        // uses message 562.
                        param.Add<PropDict>(generateStrParam(0, 0, 0, 1, "TestTask"));
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 1, 13, 1, 0, 0, 0, 0, 0, 562, "CEP", "StatCnt", param, action));
                        result.Add<PropArray>("Items", items);
                        param = new PropArray();
                        break;

                    case 5:
                        //- 範囲付パラメータ 1個のみ削除
                        //  pre:
                        //  operation:  CEP: StatCnt 0x01010231削除
                        //  expect: Notificationエリア/パラメータ範囲付エラー消滅
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 1, 21, 1, 0, 0, 0, 0, 0, 544, "CEP", "StatCnt", param, action));
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 1, 1, 1, 0, 0, 0, 0, 0, 32, "CEP", "StatCnt", param, action));
                        // Same three-message layout as case 3, but the range parameter is added
                        // with current value 3 and type 3.
                        param.Add<PropDict>(generateParam(0, 3, 0, 0, 1, 3));
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 1, 1, 1, 0, 0, 0, 0, 0, 553, "CEP", "StatCnt", param, action));
                        result.Add<PropArray>("Items", items);
                        break;

                    case 6:
                        //- 範囲付パラメータ 1個のみ削除
                        //  pre:
                        //  operation:  CEP: StatCnt 0x01010020削除
                        //  expect: Notificationエリア/パラメータ範囲付エラー消滅
                        param.Add<PropDict>(generateStrParam(0, 0, 0, 1, "TestTask"));
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 1, 13, 1, 0, 0, 0, 0, 0, 562, "CEP", "StatCnt", param, action));
                        param = new PropArray();
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 1, 1, 1, 0, 0, 0, 0, 0, 32, "CEP", "StatCnt", param, action));
                        // Case 6 builds its string-parameter item, then switches to a fresh param
                        // array for the two range-style items.
                        param.Add<PropDict>(generateParam(0, 4, 0, 0, 1, 19));
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 1, 1, 1, 0, 0, 0, 0, 0, 553, "CEP", "StatCnt", param, action));
                        result.Add<PropArray>("Items", items);
                        break;

                    case 7:
                        //- 範囲付パラメータ 1個のみ削除
                        //  pre:
                        //  operation:  CEP: StatCnt 0x01010231削除
                        //  expect: Notificationエリア/パラメータ範囲付エラー消滅
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 1, 21, 1, 0, 0, 0, 0, 0, 544, "CEP", "StatCnt", param, action));
                        param.Add<PropDict>(generateStrParam(0, 0, 0, 1, "TestTask"));
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 1, 13, 1, 0, 0, 0, 0, 0, 562, "CEP", "StatCnt", param, action));
                        param = new PropArray();
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 1, 1, 1, 0, 0, 0, 0, 0, 32, "CEP", "StatCnt", param, action));
                        // Case 7 mirrors case 6 with an extra leading item using message 544 and a
                        // range parameter of type 5.
                        param.Add<PropDict>(generateParam(0, 5, 0, 0, 1, 7));
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 1, 1, 1, 0, 0, 0, 0, 0, 553, "CEP", "StatCnt", param, action));
                        result.Add<PropArray>("Items", items);
                        break;

                    case 8:
                        //- 範囲付パラメータ 全削除
                        //  pre:
                        //  operation:  CEP: StatCnt 0x01010020,0x01010231削除
                        //  expect: Notificationエリア/パラメータ範囲付エラー消滅
                        result.Add<PropArray>("Items", items);
                        break;

                    case 9:
                        //- ポップアップ軽故障 応答OK
                        //  pre:
                        //  operation:  CEP: StatCnt 0x01020038
                        //  expect: Notificationエリア/軽故障ポップアップエラー表示、ポップアップボタン.ポップアップボタン文言:応答パラメータリストの第0項目
                        param.Add<PropDict>(generateParam(0, 7, 0, 0, 1, 3));
                        // Popup-style items in cases 9, 11, 13 and 14 pass 32 as the request
                        // argument and 3 as the popup argument. The other items pass 1 and 0.
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 1, 3, 32, 3, 0, 0, 0, 0, 564, "CEP", "StatCnt", param, action));
                        result.Add<PropArray>("Items", items);
                        param = new PropArray();
                        break;

                    case 10:
                        //- ポップアップ軽故障 処理消滅
                        //  pre:
                        //  operation:  CEP: StatCnt 0x01020038
                        //  expect: Notificationエリア/軽故障ポップアップエラー消滅
                        result.Add<PropArray>("Items", items);
                        break;

                    case 11:
                        //- ポップアップ軽故障 パラメータなし、パラメータilletal
                        //  pre:
                        //  operation:  CEP: StatCnt 0x02020046受信
                        //  expect: Notificationエリア/軽故障ポップアップエラー表示
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 1, 3, 32, 3, 0, 0, 0, 0, 582, "CEP", "StatCnt", param, action));
                        // The middle item uses the non-popup request and popup values, between two
                        // popup items.
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 1, 3, 1, 0, 0, 0, 0, 0, 583, "CEP", "StatCnt", param, action));
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 1, 3, 32, 3, 0, 0, 0, 0, 584, "CEP", "StatCnt", param, action));
                        result.Add<PropArray>("Items", items);
                        param = new PropArray();
                        break;

                    case 12:
                        //- ポップアップ軽故障 処理消滅
                        //  pre:
                        //  operation:  CEP: StatCnt 0x02020046受信
                        //  expect: Notificationエリア/軽故障ポップアップエラー消滅
                        result.Add<PropArray>("Items", items);
                        break;

                    case 13:
                        //- ポップアップ軽故障 応答 NO
                        //  pre:
                        //  operation:  CEP: StatCnt 0x02020046受信、Enter押下
                        //  expect: Notificationエリア/軽故障ポップアップエラー表示、ポップアップボタン.ポップアップボタン文言:応答パラメータリストの第0項目
                        param.Add<PropDict>(generateParam(0, 7, 0, 0, 1, 3));
                        // One focused action is attached to the first item. action is then
                        // replaced, so the second item is built with a new, empty action array.
                        action.Add<PropDict>(generateAction(1, true));
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 1, 3, 32, 3, 0, 0, 0, 0, 564, "CEP", "StatCnt", param, action));
                        action = new PropArray();
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 1, 1, 1, 0, 0, 0, 0, 0, 553, "CEP", "StatCnt", param, action));
                        result.Add<PropArray>("Items", items);
                        param = new PropArray();
                        break;

                    case 14:
                        //- ポップアップ軽故障 ボタンActive連続運転
                        //  pre:
                        //  operation:  CEP: StatCnt 0x02020038受信、連続運転(Yes)押下
                        //  expect: Notificationエリア/軽故障ポップアップエラー表示、ポップアップボタン.ポップアップボタン文言:応答パラメータリストの第0項目、ボタンがActiveとなっている
                        param.Add<PropDict>(generateParam(0, 7, 0, 0, 1, 3));
                        // Three actions are added, and only id 3 has focus.
                        action.Add<PropDict>(generateAction(1, false));
                        action.Add<PropDict>(generateAction(2, false));
                        action.Add<PropDict>(generateAction(3, true));
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 1, 3, 32, 3, 0, 0, 0, 0, 564, "CEP", "StatCnt", param, action));
                        action = new PropArray();
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 1, 1, 1, 0, 0, 0, 0, 0, 553, "CEP", "StatCnt", param, action));
                        result.Add<PropArray>("Items", items);
                        param = new PropArray();
                        break;

                    case 15:
                        //- Full Error
                        //  pre:
                        //  operation:  IOT: 0x05020702受信、CEP: StatCnt 0x0101001E受信、IOT: 0x02020053受信
                        //  expect: Notificationエリアの項目1(定着器カウンタ値異常（見通し超え）エラー)、項目2(入力トレイスタンプ長尺紙補正不可エラー)、項目が表示される
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 1, 67260702, 30, 1, 0, 0, 0, 0, 0, 30, "CEP", "StatCnt", param, action));
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 2, 33587242, 12, 1, 0, 0, 0, 0, 0, 12, "CEP", "StatCnt", param, action));
                        items.Add<PropDict>(generateErrorItem(1, 0, scenario + 3, 50614289, 10, 1, 0, 0, 0, 0, 0, 10, "CEP", "StatCnt", param, action));
                        result.Add<PropArray>("Items", items);
                        break;
                }
                // Advances after building and wraps 15 back to 0, so exactly one scenario is
                // consumed per call.
                scenario = (scenario + 1) % 16;

                yield return result;
            }

            /// <summary>
            /// Packs one error item. Arguments map by position to the keys below, and all numeric
            /// arguments are uint, so swapped arguments go unnoticed. Each call consumes the next
            /// UniqId.
            /// </summary>
            private PropDict generateErrorItem(uint iot, uint cep, uint job, uint code, uint type, uint req, uint pop, uint rest, uint d1, uint d2, uint d3, uint msg, string sysname, string taskname, PropArray param, PropArray action)
            {
                var result = new PropDict();
                result.Add<uint>("UniqId", ++_generateErrorItem_uniq);
                result.Add<uint>("IotId", iot);
                result.Add<uint>("CepId", cep);
                result.Add<uint>("JobId", job);
                result.Add<uint>("Code", code);
                result.Add<uint>("Type", type);
                result.Add<uint>("Request", req);
                result.Add<uint>("Popup", pop);
                result.Add<uint>("Resetable", rest);
                result.Add<uint>("DetailCode1", d1);
                result.Add<uint>("DetailCode2", d2);
                result.Add<uint>("DetailCode3", d3);
                result.Add<string>("SysName", sysname);
                result.Add<string>("TaskName", taskname);
                result.Add<uint>("MsgId", msg);
                result.Add<PropArray>("Param", param);
                result.Add<PropArray>("Action", action);
                return result;
            }

            /// <summary>
            /// String-valued parameter. type is fixed at 2 and current holds text.
            /// </summary>
            private PropDict generateStrParam(uint index, uint input, uint min, uint max, string current)
            {
                var result = new PropDict();
                result.Add<uint>("index", index);
                result.Add<uint>("type", 2);
                result.Add<uint>("input", input);
                result.Add<uint>("min", min);
                result.Add<uint>("max", max);
                result.Add<string>("current", current);
                return result;
            }

            /// <summary>
            /// Numeric parameter whose type and uint current value come from the caller. For
            /// example, generateParam(0, 7, 0, 0, 1, 3) gives index 0, type 7 and current 3.
            /// </summary>
            private PropDict generateParam(uint index, uint type, uint input, uint min, uint max, uint current)
            {
                var result = new PropDict();
                result.Add<uint>("index", index);
                result.Add<uint>("type", type);
                result.Add<uint>("input", input);
                result.Add<uint>("min", min);
                result.Add<uint>("max", max);
                result.Add<uint>("current", current);
                return result;
            }

            /// <summary>
            /// Entry for an item's Action array: a button id and whether that button has focus.
            /// </summary>
            private PropDict generateAction(uint id, bool focus)
            {
                var result = new PropDict();
                result.Add<uint>("id", id);
                result.Add<bool>("focus", focus);
                return result;
            }
        }

        /// <summary>
        /// On every tick, sends a gateway status that counts 0 through 7 and then starts again at
        /// 0.
        /// </summary>
        class IpdsStatusEventGenerator : IEventGenerator
        {
            private PropDict prop;
            private int _count = 0;
            public uint Interval { get { return 100; } }
            public string EventType { get { return "GatewayIpdsStatus"; } }

            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                // A new dictionary is made per call and stored in prop, which the next call
                // overwrites.
                prop = new PropDict();
                prop.Add<int>("Status", _count);
                // Increments after use and resets once past 7, giving 0, 1, …, 7, 0.
                _count++;
                if(_count > 7) _count = 0;
                yield return prop;
            }
        }

        /// <summary>
        /// Drives the dummy job lifecycle on every tick. Five consecutive job ids form a pipeline
        /// that shifts by one every ten ticks. The generator updates the JobServiceMock and emits
        /// the matching JobStatus events in the same order.
        /// </summary>
        class JobEventGenerator : IEventGenerator
        {
            public uint Interval { get { return 100; } }
            public string EventType { get { return "JobStatus"; } }
            /// <summary>
            /// Width of the pipeline. Ids finished_job + 1 to + 4 are in progress, and finished_job
            /// + 5 is the job created on the next shift.
            /// </summary>
            public readonly uint ACTIVE_JOBS = 5;

            public JobEventGenerator(EventServiceMock mock)
            {
                _mock = mock;
            }

            private EventServiceMock _mock;

            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                // The as cast yields null if the registered job service is not the mock, and the
                // calls below would then throw NullReferenceException.
                var jobService = ServiceLocator.Job as JobServiceMock;
                // t is the zero-based tick number. When called from timer_Tick the counter is
                // already at least 100, so the subtraction starts at 0.
                uint t = (counter / this.Interval) - 1;
                // finished_job is t/10 + 195. Ticks 0 to 9 use 195, ticks 10 to 19 use 196, and so
                // on.
                uint finished_job = (t / 10) + 200 - ACTIVE_JOBS;
                // Every tenth tick shifts the pipeline. The other nine ticks only report page
                // progress.
                if ((t % 10) == 0)
                {
                    // try to create new job

                    jobService.UpdateDummyJobStatus(finished_job, TalviTec.PPSP.PrintService.JobStatus.Completed, null, null);

                    // behave as IOT ->

                    var result = new PropDict();
                    // The first event of a shift reports the job leaving the pipeline.
                    result.Add<uint>("Id", finished_job);
                    result.Add<uint>("MemberId", 0);
                    // Ids divisible by 5 end with a job error, except multiples of 23: 195 and 200
                    // both error, while 230 completes. The exception matches job creation below,
                    // where the job whose id is a multiple of 23 is marked delete-after-print.
                    if (((finished_job % 5) == 0) && ((finished_job % 23) != 0))
                    {
                        // message jobError
                        result.Add<int>("Status", 17);
                        result.Add<DateTime>("ErrorDate", DateTime.Now);
                        // Error details rotate on id mod 3. 195 takes the first branch, and 200
                        // (remainder 2) takes the third.
                        if ((finished_job % 3) == 0)
                        {
                            result.Add<uint>("ErrorCode", 0x01010001);
                            result.Add<uint>("ErrorMsgID", 717);
                            result.Add<uint>("ErrorLevel", 1);
                        }
                        else if ((finished_job % 3) == 1)
                        {
                            result.Add<uint>("ErrorCode", 0x02020002);
                            result.Add<uint>("ErrorMsgID", 682);
                            result.Add<uint>("ErrorLevel", 0);
                        }
                        else
                        {
                            result.Add<uint>("ErrorCode", 0x03030003);
                            result.Add<uint>("ErrorMsgID", 698);
                            result.Add<uint>("ErrorLevel", 2);
                        }
                    }
                    else
                    {
                        // message jobComp
                        result.Add<int>("Status", 21);
                        result.Add<DateTime>("PrintEndDate", DateTime.Now);
                    }

                    yield return result;

                    // Each shift moves the next four ids one stage on: +1 starts printing, +2 is
                    // ripped, +3 starts ripping, +4 is pre-ripping. Each status update runs after
                    // the previous event has been dispatched and just before its own event is
                    // produced.
                    jobService.UpdateDummyJobStatus(finished_job + 1, TalviTec.PPSP.PrintService.JobStatus.Printing, null, null);

                    var m2 = new PropDict();
                    m2.Add<uint>("Id", finished_job + 1);
                    m2.Add<uint>("MemberId", 0);
                    m2.Add<int>("Status", 11);
                    m2.Add<uint>("RippedPageCount", 10);
                    m2.Add<uint>("TotalPageCount", 10);
                    m2.Add<DateTime>("PrintStartDate", DateTime.Now);

                    yield return m2;

                    jobService.UpdateDummyJobStatus(finished_job + 2, TalviTec.PPSP.PrintService.JobStatus.Ripped, null, null);

                    var m3 = new PropDict();
                    m3.Add<uint>("Id", finished_job + 2);
                    m3.Add<uint>("MemberId", 0);
                    m3.Add<int>("Status", 9);
                    m3.Add<uint>("HaveRun", 2);
                    m3.Add<uint>("RippedPageCount", 10);
                    m3.Add<uint>("TotalPageCount", 10);
                    m3.Add<DateTime>("RipEndDate", DateTime.Now);

                    yield return m3;

                    jobService.UpdateDummyJobStatus(finished_job + 3, TalviTec.PPSP.PrintService.JobStatus.Ripping, null, null);

                    var m4 = new PropDict();
                    m4.Add<uint>("Id", finished_job + 3);
                    m4.Add<uint>("MemberId", 0);
                    m4.Add<int>("Status", 8);
                    m4.Add<uint>("TotalPageCount", 0); // 変化しない場合もある
                    m4.Add<DateTime>("RipStartDate", DateTime.Now);

                    yield return m4;

                    jobService.UpdateDummyJobStatus(finished_job + 4, TalviTec.PPSP.PrintService.JobStatus.PreRipping, null, null);

                    var m5 = new PropDict();
                    m5.Add<uint>("Id", finished_job + 4);
                    m5.Add<uint>("MemberId", 0);
                    m5.Add<int>("Status", 4);

                    yield return m5;

                    // The attributes below are derived from finished_job, not from the new id
                    // finished_job + 5. At tick 0 the new job gets id 200 but the name
                    // foobar00195.ps.
                    string jobFileName = string.Format("foobar{0:D5}.{1}", finished_job, (finished_job % 2 == 0) ? "pdf" : "ps");
                    CommonInfoEnum.COMM_INPUT_FILE jobFormat = (finished_job % 2 == 0) ? CommonInfoEnum.COMM_INPUT_FILE.PS : CommonInfoEnum.COMM_INPUT_FILE.PDF;
                    // Delete-after-print when the new id is a multiple of 23. For example,
                    // finished_job 225 gives id 230.
                    CepJobInformationEnum.JOB_INFO_JOB_TYPE jobType = ((finished_job + 5) % 23 != 0) ? CepJobInformationEnum.JOB_INFO_JOB_TYPE.NORMAL :
                                                                       CepJobInformationEnum.JOB_INFO_JOB_TYPE.DELETE_AFTER_PRINT;
                    uint memberId = 0;
                    bool isPinted = (finished_job % 15 == 0);
                    bool authJob = (finished_job % 15 == 14);
                    // HaveRun and HaveBep are kept within 0 to 2 by mapping larger remainders to
                    // 0. finished_job 197 gives 197 mod 5 = 2 and 197 mod 6 = 5, so HaveRun 2 and
                    // HaveBep 0.
                    uint jobHaveRun = (finished_job % 5);
                    if (jobHaveRun > 2) jobHaveRun = 0;
                    uint jobHaveBep = (finished_job % 6);
                    if (jobHaveBep > 2) jobHaveBep = 0;
                    bool jobHavePSPF = (finished_job % 18) == 5;
                    // The remaining flags are set on independent divisibility tests, so one id can
                    // carry several of them.
                    bool jobHaveRippedTiff = (finished_job % 12) == 0;
                    bool jobHaveRippedPDF = (finished_job % 9) == 0;
                    bool jobHaveThumbnailInfo = (finished_job % 10) == 0;
                    // Spreads jobs over devices 1 to IotCount of the printer mock. The cast throws
                    // if the printer service is not that mock, and an IotCount of zero would throw
                    // DivideByZeroException.
                    uint deviceNum = (finished_job % ((PrinterServiceMock)ServiceLocator.Printer).IotCount) + 1;
                    var prop = new PropDict();
                    prop.Add<uint>("Id", finished_job + ACTIVE_JOBS);
                    prop.Add<uint>("IotId", deviceNum); //IOT ID
                    // Size grows with the id, 1024 per unit, as a ulong.
                    prop.Add<ulong>("Size", finished_job * 1024UL);
                    prop.Add<string>("Name", jobFileName); //テストユースケースが認識している以外のイレギュラーを起こす可能性がある
                    prop.Add<string>("Owner", "anonymous");
                    prop.Add<string>("LogicalPrinter", "LP" + (finished_job % 10));
                    prop.Add<string>("Template", "Template" + (finished_job % 10));
                    prop.Add<int>("Status", 2);
                    prop.Add<uint>("Format", (uint)jobFormat);
                    prop.Add<DateTime>("ReceivedDate", DateTime.Now);
                    prop.Add<uint>("RippedPageCount", 0);
                    prop.Add<uint>("PrintedPageCount", 0);
                    prop.Add<uint>("TotalPageCount", 0);
                    prop.Add<uint>("PrintedCopyCount", 0);
                    // Every tenth id asks for 100 copies, and all others ask for one.
                    if ((finished_job % 10 == 0))
                    {
                        prop.Add<ushort>("TotalCopyCount", (ushort)100);
                    }
                    else
                    {
                        prop.Add<ushort>("TotalCopyCount", (ushort)1);
                    }
                    // Tag is a comma-separated list with one TAG_n name for each listed divisor of
                    // finished_job. 200 gives TAG_1,TAG_3,TAG_5. An odd id not divisible by 3
                    // matches nothing, and the Tag key is then omitted.
                    string tag = "";
                    if (finished_job % 2 == 0)
                    {
                        tag += "TAG_1";
                    }
                    if (finished_job % 3 == 0)
                    {
                        if (tag.Length != 0)
                        {
                            tag += ",";
                        }
                        tag += "TAG_2";
                    }
                    if (finished_job % 4 == 0)
                    {
                        if (tag.Length != 0)
                        {
                            tag += ",";
                        }
                        tag += "TAG_3";
                    }
                    if (finished_job % 6 == 0)
                    {
                        if (tag.Length != 0)
                        {
                            tag += ",";
                        }
                        tag += "TAG_4";
                    }
                    if (finished_job % 8 == 0)
                    {
                        if (tag.Length != 0)
                        {
                            tag += ",";
                        }
                        tag += "TAG_5";
                    }
                    if (finished_job % 9 == 0)
                    {
                        if (tag.Length != 0)
                        {
                            tag += ",";
                        }
                        tag += "TAG_6";
                    }
                    if (finished_job % 12 == 0)
                    {
                        if (tag.Length != 0)
                        {
                            tag += ",";
                        }
                        tag += "TAG_7";
                    }
                    if (finished_job % 18 == 0)
                    {
                        if (tag.Length != 0)
                        {
                            tag += ",";
                        }
                        tag += "TAG_8";
                    }
                    if (tag.Length != 0)
                    {
                        prop.Add<string>("Tag", tag);
                    }
                    // Only the first matching rule sets Folder, and ids that match none get no
                    // Folder key. 197 goes to Folder_A, 200 to Folder_C, and 198 to none.
                    if (finished_job % 4 == 1)
                    {
                        prop.Add<string>("Folder", "Folder_A");
                    }
                    else if (finished_job % 5 == 2)
                    {
                        prop.Add<string>("Folder", "Folder_B");
                    }
                    else if (finished_job % 6 == 2)
                    {
                        prop.Add<string>("Folder", "Folder_C");
                    }
                    else if (finished_job % 7 == 3)
                    {
                        prop.Add<string>("Folder", "Folder_D");
                    }
                    else if (finished_job % 9 == 5)
                    {
                        prop.Add<string>("Folder", "Folder_E");
                    }
                    prop.Add<uint>("JobType", (uint)jobType);
                    prop.Add<uint>("MemberId", memberId);
                    prop.Add<bool>("SecurityPrint", isPinted);
                    prop.Add<bool>("AuthJob", authJob);
                    prop.Add<uint>("HaveRun", jobHaveRun);
                    prop.Add<uint>("HaveBep", jobHaveBep);
                    prop.Add<bool>("HavePSPF", jobHavePSPF);
                    prop.Add<bool>("HaveRippedTiff", jobHaveRippedTiff);
                    prop.Add<bool>("HaveRippedPDF", jobHaveRippedPDF);
                    prop.Add<bool>("HaveThumbnailInfo", jobHaveThumbnailInfo);
                    // RipMode is 1 for ids divisible by 3 and 0 otherwise.
                    if ((finished_job % 3) == 0)
                    {
                        prop.Add<uint>("RipMode", 1);
                    }
                    else
                    {
                        prop.Add<uint>("RipMode", 0);
                    }
                    // The dummy job is registered before its event is yielded, so a handler
                    // reading the job service while processing the event already finds it.
                    jobService.AddDummyJob(prop);

                    yield return prop;

                    // Ends the shift tick here so the progress reports below are not sent as well.
                    yield break;
                }

                // On progress ticks clk is 1 to 9, and both counters report clk + 1, so pages rise
                // from 2 to 10 before the next shift. At t = 13 this reports 4 pages printed for
                // job 197 and 4 ripped for job 199.
                uint clk = t % 10;

                // job printing ... make progress
                jobService.UpdateDummyJobStatus(finished_job + 1, null, null, clk + 1);

                var printing = new PropDict();
                // Printing progress is passed in the fourth argument of UpdateDummyJobStatus
                // above. Ripping progress, below, goes in the third.
                printing.Add<uint>("Id", finished_job + 1);
                printing.Add<uint>("MemberId", 0);
                printing.Add<uint>("PrintedPageCount", clk + 1);
                printing.Add<int>("PPM", 60); // dummy ppm
                // The page total of 10 is added only on the first progress tick after a shift.
                if (clk == 1)
                {
                    printing.Add<uint>("TotalPrintCount", 10);
                }
                yield return printing;

                // job ripping ... make progress
                jobService.UpdateDummyJobStatus(finished_job + 3, null, clk + 1, null);

                // Ripping progress is reported for finished_job + 3, the job that entered ripping
                // at the last shift.
                var ripping = new PropDict();
                ripping.Add<uint>("Id", finished_job + 3);
                ripping.Add<uint>("MemberId", 0);
                ripping.Add<uint>("RippedPageCount", clk + 1);
                ripping.Add<int>("RPM", 60); // dummy rpm
                if (clk == 1)
                {
                    ripping.Add<uint>("TotalPageCount", 10);
                }
                yield return ripping;
            }
        }

        /// <summary>
        /// Every ten ticks returns a job history result. It lists every dummy job the job service
        /// currently holds, followed by five fixed entries.
        /// </summary>
        class JobHistoryEventGenerator : IEventGenerator
        {
            public uint Interval { get { return 1000; } }
            public string EventType { get { return "GetJobHistoryResult"; } }
            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                // Same cast as in JobEventGenerator; a registered service that is not the mock
                // leaves this null.
                var jobService = ServiceLocator.Job as JobServiceMock;
                PropArray array = new PropArray();
                // Dummy jobs are added as returned, ahead of the fixed entries.
                foreach (object job in jobService.GetDummyJobs())
                {
                    array.Add<object>(job);
                }
                // The five fixed entries all share Id 999 and differ through i. i = 3 gives SubId
                // 4, PaperSize 4, six colour pages, four mono pages, InkFrontK 3000 and InkBackY
                // 24000.
                for (uint i = 0; i < 5; i++)
                {
                    string jobFileName = "MixSizeJob.ps";
                    CommonInfoEnum.COMM_INPUT_FILE jobFormat = CommonInfoEnum.COMM_INPUT_FILE.PS;
                    TalviTec.PPSP.PrintService.JobStatus jobStatus = TalviTec.PPSP.PrintService.JobStatus.HeldWait;
                    CepJobInformationEnum.JOB_INFO_JOB_TYPE jobType = CepJobInformationEnum.JOB_INFO_JOB_TYPE.NORMAL;
                    uint memberId = 0;
                    uint deviceNum = 1;
                    bool isPinted = false;
                    bool authJob = false;
                    string authUser = "";
                    string authPswd = "";
                    uint jobHaveRun = 0;
                    if (jobHaveRun > 2) jobHaveRun = 0;
                    uint jobHaveBep = 0;
                    bool JobHavePSPF = false;
                    bool jobHaveRippedTiff = false;
                    bool jobHaveRippedPDF = false;
                    bool jobHaveThumbnailInfo = false;
                    var prop = new PropDict();
                    prop.Add<uint>("Id", 999);
                    prop.Add<uint>("IotId", deviceNum); //IOT ID
                    prop.Add<ulong>("Size", 999 * 1024);
                    prop.Add<string>("Owner", "anonymous");
                    prop.Add<int>("Status", (int)jobStatus);
                    prop.Add<uint>("Format", (uint)jobFormat);
                    prop.Add<DateTime>("ReceivedDate", DateTime.Now);
                    prop.Add<uint>("RippedPageCount", 0);
                    prop.Add<uint>("PrintedPageCount", 0);
                    prop.Add<uint>("TotalPageCount", 35);
                    prop.Add<uint>("PrintedCopyCount", 0);
                    prop.Add<ushort>("TotalCopyCount", (ushort)1);
                    prop.Add<uint>("RipMode", 0);
                    // All times are offsets from one captured instant, 999 seconds apart. RipStart
                    // precedes RipEnd, which precedes PrintStart and then PrintEnd, and
                    // HistoryDate equals PrintEndDate.
                    DateTime dt = DateTime.Now;
                    prop.Add<DateTime>("RipStartDate", dt.AddSeconds(999));
                    prop.Add<DateTime>("RipEndDate", dt.AddSeconds(999 + 999));
                    prop.Add<DateTime>("PrintStartDate", dt.AddSeconds(999 + 999 + 999));
                    prop.Add<DateTime>("PrintEndDate", dt.AddSeconds(999 + 999 + 999 + 999));
                    prop.Add<DateTime>("HistoryDate", dt.AddSeconds(999 + 999 + 999 + 999));
                    prop.Add<string>("Tag", "TAG_999");
                    prop.Add<uint>("JobType", (uint)jobType);
                    prop.Add<uint>("MemberId", memberId);
                    prop.Add<bool>("SecurityPrint", isPinted);
                    prop.Add<bool>("AuthJob", authJob);
                    prop.Add<string>("AuthUser", authUser);
                    prop.Add<string>("AuthPasswd", authPswd);
                    prop.Add<uint>("HaveRun", jobHaveRun);
                    prop.Add<uint>("HaveBep", jobHaveBep);
                    prop.Add<bool>("HavePSPF", JobHavePSPF);
                    prop.Add<bool>("HaveRippedTiff", jobHaveRippedTiff);
                    prop.Add<bool>("HaveRippedPDF", jobHaveRippedPDF);
                    prop.Add<bool>("HaveThumbnailInfo", jobHaveThumbnailInfo);
                    prop.Add<string>("Name", jobFileName);
                    prop.Add<uint>("SubId", i + 1);
                    prop.Add<uint>("HistoryStatus", 1);
                    prop.Add<string>("LogicalPrinter", "LP_999");
                    prop.Add<uint>("ColorMode", (uint)CommonInfoEnum.COMM_COLOR_MODE.MODE_COLOR);
                    prop.Add<uint>("BackSideColorMode", 5);
                    prop.Add<string>("StockName", "Scock999");
                    prop.Add<uint>("PaperType", 1);
                    prop.Add<uint>("PaperColor", 1);
                    prop.Add<uint>("PaperWeight", 1);
                    prop.Add<uint>("PaperSize", (i % 20) + 1);
                    prop.Add<uint>("PaperSize_X", 168378);
                    prop.Add<uint>("PaperSize_Y", 119055);
                    prop.Add<uint>("DuplexMode", 1);
                    prop.Add<uint>("ColorPageCount", 2 * i);
                    prop.Add<uint>("MonoPageCount", i + 1);
                    prop.Add<uint>("Nup", 2);
                    prop.Add<bool>("CoverPage", false);
                    prop.Add<string>("Account", "アカウント999");
                    prop.Add<string>("Comment", "コメント999");
                    prop.Add<ulong>("InkFrontK", i * 1000);
                    prop.Add<ulong>("InkFrontC", i * 2000);
                    prop.Add<ulong>("InkFrontM", i * 3000);
                    prop.Add<ulong>("InkFrontY", i * 4000);
                    prop.Add<ulong>("InkBackK", i * 5000);
                    prop.Add<ulong>("InkBackC", i * 6000);
                    prop.Add<ulong>("InkBackM", i * 7000);
                    prop.Add<ulong>("InkBackY", i * 8000);
                    array.Add<PropDict>(prop);
                }
                // The combined list is wrapped with ClientID 1 and Result 0.
                var jobDict = new PropDict();
                jobDict.Add<int>("ClientID", 1);
                jobDict.Add<int>("Result", 0);
                jobDict.Add<PropArray>("List", array);
                yield return jobDict;
            }
        }

        /// <summary>
        /// Every thirty ticks reports queue 0 with both flags toggling together: counter 3000 gives
        /// false, 6000 true, 9000 false.
        /// </summary>
        class QueueEventGenerator : IEventGenerator
        {
            public uint Interval { get { return 3000; } }
            public string EventType { get { return "Queue"; } }
            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                var result = new PropDict();
                result.Add<int>("Id", 0);
                result.Add<bool>("JobAccept", ((counter % (this.Interval * 2)) == 0) ? true : false);
                result.Add<bool>("JobProcess", ((counter % (this.Interval * 2)) == 0) ? true : false);
                yield return result;
            }
        }

        /// <summary>
        /// Every ten ticks cycles printer 1 through a ten-step pattern on (counter/1000) mod 10:
        /// four printing steps, two idle, two sleep and two error.
        /// </summary>
        class PrinterEventGenerator : IEventGenerator
        {
            public uint Interval { get { return 1000; } }
            public string EventType { get { return "PrinterStatus"; } }
            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                var result = new PropDict();
                PrinterStatus status1;
                PrinterStatus status2;
                SystemStatus status3;
                UPRTStructuresEnum.UPD_STS status4;

                // Counter 7000 gives index 7, so the printer sleeps while the second status
                // reports PrintStop. This is the only phase in which the two printer statuses
                // differ.
                switch ((counter / this.Interval) % 10)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                        status1 = PrinterStatus.Printing;
                        status2 = PrinterStatus.Printing;
                        status3 = SystemStatus.IotPrint;
                        status4 = UPRTStructuresEnum.UPD_STS.READY;
                        break;

                    case 4:
                    case 5:
                        status1 = PrinterStatus.Idle;
                        status2 = PrinterStatus.Idle;
                        status3 = SystemStatus.IotReady;
                        status4 = UPRTStructuresEnum.UPD_STS.READY;
                        break;

                    case 6:
                    case 7:
                        status1 = PrinterStatus.Sleep;
                        status2 = PrinterStatus.PrintStop;
                        status3 = SystemStatus.IotSleep;
                        status4 = UPRTStructuresEnum.UPD_STS.BLACK;
                        break;

                    default:
                        status1 = PrinterStatus.Error;
                        status2 = PrinterStatus.Error;
                        status3 = SystemStatus.IotDown;
                        status4 = UPRTStructuresEnum.UPD_STS.ERROR;
                        break;
                }

                result.Add<uint>("IotId", 1);
                result.Add<int>("PrinterStatus", (int)status1);
                result.Add<int>("PrinterStatus_HOUX", (int)status2);
                result.Add<int>("SystemStatus", (int)status3);
                result.Add<bool>("JobProcessStop", false);
                result.Add<bool>("FontDownload", false);
                result.Add<bool>("BackupRestore", false);
                result.Add<bool>("Emergency", false);
                // The update-status mode follows the phase: READY while printing or idle, BLACK
                // while asleep, ERROR in the error phase.
                result.Add<int>("PrinterStatusMode", (int)status4);
                yield return result;
            }
        }

        /// <summary>
        /// Every three ticks sends an event that names only device 1.
        /// </summary>
        class FeederListEventGenerator : IEventGenerator
        {
            public uint Interval { get { return 300; } }
            public string EventType { get { return "PrinterInfo"; } }
            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                var result = new PropDict();
                result.Add<uint>("IotId", 1);
                yield return result;
            }
        }

        /// <summary>
        /// Every ten ticks reports a finished log collection with Result 0.
        /// </summary>
        class CollectLogResultEventGenerator : IEventGenerator
        {
            public uint Interval { get { return 1000; } }
            public string EventType { get { return "LogCollectEnd"; } }
            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                var result = new PropDict();
                result.Add<int>("Result", 0);
                yield return result;
            }
        }

        /// <summary>
        /// Same payload as the result generator, on a thirty-tick period and under its own event
        /// type.
        /// </summary>
        class CollectLogRequestEventGenerator : IEventGenerator
        {
            public uint Interval { get { return 3000; } }
            public string EventType { get { return "LogCollectRequest"; } }
            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                var result = new PropDict();
                result.Add<int>("Result", 0);
                yield return result;
            }
        }

        /// <summary>
        /// Every three ticks reports four disk usage figures that rotate through ten steps. Each
        /// figure has a status flag set to 1 once it reaches 90.
        /// </summary>
        class DiskInfoEventGenerator : IEventGenerator
        {
            /// <summary>
            /// Static, so the rotation is shared by every instance of this generator.
            /// </summary>
            private static int _diskCount = 0;
            public uint Interval { get { return 300; } }
            public string EventType { get { return "DiskInfo"; } }
            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                // Increments before wrapping, so the step runs 1 to 9 and then 0.
                ++_diskCount;
                _diskCount %= 10;
                // Step 9 gives RS 90, SP 95, RP 93 and BE 10, so three flags are set. Step 0 gives
                // RS 0, SP 50, RP 30 and BE 100, so only BE is flagged. SP is flagged from step 8
                // on, RP only at step 9, and BE at steps 0 and 1.
                int RS = _diskCount * 10;
                int SP = 50 + (_diskCount * 5);
                int RP = 30 + (_diskCount * 7);
                int BE = 100 - _diskCount * 10;
                int RS_status = 0;
                int SP_status = 0;
                int RP_status = 0;
                int BE_status = 0;

                if (RS >= 90)
                {
                    RS_status = 1;
                }
                if (SP >= 90)
                {
                    SP_status = 1;
                }
                if (RP >= 90)
                {
                    RP_status = 1;
                }
                if (BE >= 90)
                {
                    BE_status = 1;
                }

                var argumentList = new PropDict();
                argumentList.Add<int>("RS", RS);
                argumentList.Add<int>("SP", SP);
                argumentList.Add<int>("RP", RP);
                argumentList.Add<int>("BE", BE);
                argumentList.Add<int>("RS_status", RS_status);
                argumentList.Add<int>("SP_status", SP_status);
                argumentList.Add<int>("RP_status", RP_status);
                argumentList.Add<int>("BE_status", BE_status);
                yield return argumentList;
            }
        }
        #endregion
    }
}
