/*
 * Simulates the print server's event stream with no server. A DispatcherTimer drives timer_Tick,
 * which advances a virtual counter by 100 per tick. On each tick it polls every generator
 * registered in the constructor and checks whether that generator's Interval divides the counter.
 * Each non-null PropDict a firing generator yields is wrapped in a ServerEvent of the generator's
 * EventType and passed to the base class's DispatchEvent. Nothing is emitted until RaiseEvents is
 * set to true, and TimerInterval changes the real tick period but not the 100-unit step. Several
 * generators keep rotating state of their own, and the job generators read and update the
 * JobServiceMock found through ServiceLocator, so that mock must be registered there.
 */
using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using System.Collections.Generic;
using System.Windows.Threading;

namespace VELDEVAN.Services.Mocks
{
    /// <summary>
    /// Overrides EventServiceBase's dispatch-control methods with bodies that do nothing, so event
    /// delivery depends only on the timer that RaiseEvents and TimerInterval control.
    /// </summary>
    public class EventServiceMock : EventServiceBase
    {
        /// <summary>
        /// Created without an explicit dispatcher, so Tick runs on the thread whose dispatcher was
        /// current at construction; all generator code therefore runs on that one thread, one tick
        /// at a time.
        /// </summary>
        DispatcherTimer _timer;
        /// <summary>
        /// Virtual clock that advances 100 per tick. It starts at 0 and is incremented before any
        /// generator is polled, so the first value a generator sees is 100. Generator Intervals are
        /// compared with this value, not with wall time.
        /// </summary>
        uint counter = 0;
        /// <summary>
        /// Generators are polled in list order, so within one tick their events are dispatched in
        /// the order they were added in the constructor.
        /// </summary>
        IList<IEventGenerator> _generators;
        /// <summary>
        /// Backing field for RaiseEvents; while false the timer exists but is not running.
        /// </summary>
        bool _raiseEvents = false;
        /// <summary>
        /// Real tick period in milliseconds. At the default 50, each 100-unit step of counter takes
        /// 50 ms, so a generator with Interval 1000 fires every 10 ticks, twice a second.
        /// </summary>
        int _timerInterval = 50;

        #region Constructor
        public EventServiceMock()
        {
            // Reply events stay suppressed until a caller sets this; ReplyEventGenerator reads it
            // each time it fires.
            this.RaiseReplyMessages = false;
            // Registration order here is the dispatch order within a tick; only generators added
            // to this list are polled by timer_Tick.
            _generators = new List<IEventGenerator>();
            _generators.Add(new ConsoleEventGenerator());
            // The reply generator gets this instance so that each firing can check
            // RaiseReplyMessages.
            _generators.Add(new ReplyEventGenerator(this));
            _generators.Add(new ErrorEventGenerator());
            _generators.Add(new AllErrorEventGenerator());
            _generators.Add(new JobEventGenerator(this));
            _generators.Add(new JobHistoryEventGenerator());
            _generators.Add(new QueueEventGenerator());
            _generators.Add(new PrinterEventGenerator());
            _generators.Add(new FeederListEventGenerator());
            _generators.Add(new DiskInfoEventGenerator());
            _generators.Add(new IpdsStatusEventGenerator());
            _generators.Add(new JobResourceStatusGenerator());
            _generators.Add(new JobResourceCopyStatusGenerator());
            _generators.Add(new ResourceSetCopyStatusGenerator());
            // These two are stored in static Generator properties of their own types rather than
            // in _generators, so timer_Tick never polls them.
            ThumbnailEventGenerator.Generator = new ThumbnailEventGenerator(this);
            JobInkEstimationEventGenerator.Generator = new JobInkEstimationEventGenerator(this);
            _timer = new DispatcherTimer();
            // TimeSpan(days, hours, minutes, seconds, milliseconds), so the tick period is
            // _timerInterval milliseconds.
            _timer.Interval = new System.TimeSpan(0, 0, 0, 0, _timerInterval);
            // The handler is attached before any Start, so no tick can fire without it.
            _timer.Tick += timer_Tick;
            // _raiseEvents is false at this point, so a new instance stays silent until
            // RaiseEvents is set to true.
            if (_raiseEvents)
            {
                _timer.Start();
            }
        }
        #endregion

        #region Event Dispatch Control
        /// <summary>
        /// Does nothing: the client id is ignored and delivery is governed only by RaiseEvents.
        /// </summary>
        public override void StartEventDispatch(int clientUniqueId)
        {
        }

        /// <summary>
        /// Does nothing; setting RaiseEvents to false is what stops the timer and so halts events.
        /// </summary>
        public override void StopEventDispatch()
        {
        }

        public override void SetUnitID(uint unit_Id)
        {
            // DO NOTHING IN AP MOCK MODE
        }
        #endregion

        /// <summary>
        /// Runs once per timer tick on the dispatcher thread. It advances counter by 100, then asks
        /// each registered generator whose Interval divides counter for its payloads and dispatches
        /// each one. Example at counter 3000: the generators with Interval 100, 300, 1000 and 3000
        /// all fire in this tick, in registration order.
        /// </summary>
        void timer_Tick(object sender, System.EventArgs e)
        {
            // Incrementing first means the first poll sees 100, not 0. With counter 0,
            // JobEventGenerator's counter/Interval - 1 would wrap around as a uint.
            counter += 100;

            foreach (var item in _generators)
            {
                // Every Interval in this class is a multiple of 100, so the test is true once
                // every Interval/100 ticks; Interval 300 fires at counters 300, 600, 900 and so
                // on.
                if ((counter % item.Interval) == 0)
                {
                    // ArgumentList is an iterator, so a generator's code runs lazily as this loop
                    // pulls each payload. Side effects such as JobServiceMock updates are
                    // therefore interleaved with the dispatch of the payloads yielded before them.
                    foreach (var dict in item.ArgumentList(counter))
                    {
                        // A null payload is skipped rather than dispatched.
                        if (dict != null)
                        {
                            // The generator's EventType becomes the event type and the payload
                            // goes into args unchanged.
                            var evtArgs = new ServerEvent() { type = item.EventType, args = dict };
                            DispatchEvent(evtArgs);
                        }
                    }
                }
            }
        }

        #region Control
        #region MultipleTimerIntervalSupport
        /// <summary>
        /// Starts or stops the timer. Setting the current value again does nothing, so Start or
        /// Stop is not called twice in a row from here. counter is never reset, so a restart
        /// resumes the schedule where it stopped.
        /// </summary>
        public bool RaiseEvents
        {
            get
            {
                return _raiseEvents;
            }
            set
            {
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
        /// Changes the real tick period in milliseconds. The counter step stays 100 per tick, so
        /// halving the period doubles the speed of the whole simulated schedule: at 25 ms, a
        /// generator with Interval 3000 fires every 30 ticks, which is every 0.75 s.
        /// </summary>
        public int TimerInterval
        {
            get
            {
                return _timerInterval;
            }
            set
            {
                if (_timerInterval != value)
                {
                    // A running timer is stopped before the period changes and started again
                    // afterwards. A stopped timer just keeps the new period for its next Start.
                    if (_raiseEvents)
                    {
                        _timer.Stop();
                    }

                    _timerInterval = value;
                    _timer.Interval = new System.TimeSpan(0, 0, 0, 0, _timerInterval);
                    Logger.Debug("change timer interval: {0}ms", _timerInterval);

                    if (_raiseEvents)
                    {
                        _timer.Start();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// ReplyEventGenerator checks this each time it fires; while it is false that generator
        /// yields nothing. A change takes effect at the next 3000-unit firing.
        /// </summary>
        public bool RaiseReplyMessages { get; set; }
        #endregion

        #region Generators
        #region Interface
        /// <summary>
        /// The contract between timer_Tick and each generator. Interval is the counter period, kept
        /// a multiple of 100 to match the tick step. EventType labels the ServerEvent. ArgumentList
        /// returns the payloads for the given counter, possibly none.
        /// </summary>
        interface IEventGenerator
        {
            uint Interval { get; }
            string EventType { get; }
            IEnumerable<PropDict> ArgumentList(uint counter);
        }
        #endregion

        /// <summary>
        /// Emits one console log entry per tick (Interval 100). Its level rotates through four
        /// values and its OperationUnitId flips every four ticks.
        /// </summary>
        class ConsoleEventGenerator : IEventGenerator
        {
            public uint Interval
            {
                get { return 100; }
            }

            public string EventType
            {
                get { return "Console"; }
            }

            /// <summary>
            /// Yields exactly one entry per firing, time-stamped with the clock reading at
            /// enumeration.
            /// </summary>
            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                ServerEventLevel level;
                uint id;
                string lv;
                // counter/100 modulo 4 picks the level and message: 1 gives Warning 257, 2 Info
                // 256, 3 Operation 4114 in section OPERATION, and 4 (0 mod 4) Error 258. The cycle
                // then repeats.
                switch ((counter / Interval) % 4)
                {
                    case 0: level = ServerEventLevel.Error; id = 258; lv = "MESSAGE"; break;
                    case 1: level = ServerEventLevel.Warning; id = 257; lv = "MESSAGE"; break;
                    case 2: level = ServerEventLevel.Info; id = 256; lv = "MESSAGE"; break;
                    default: level = ServerEventLevel.Operation; id = 4114; lv = "OPERATION"; break;
                }
                uint operation;
                // OperationUnitId is 0 for four consecutive ticks and 1 for the next four:
                // counter/100 of 0-3 gives 0, 4-7 gives 1, and 8-11 gives 0 again.
                if ((counter / Interval) % 8 < 4)
                {
                    operation = 0;
                }
                else
                {
                    operation = 1;
                }
                var eventArgs = new PropDict();
                // Id is the tick number counter/100 as a uint, so ids rise by one per console
                // event.
                eventArgs.Add("Id", counter / Interval);
                eventArgs.Add("System", "SYS");
                eventArgs.Add("Task", "SubTaskMgr");
                eventArgs.Add("TaskShort", "S-STM");
                eventArgs.Add("Service", "");
                eventArgs.Add("Thread", "main");
                eventArgs.Add("Section", lv);
                eventArgs.Add("Message", id);
                eventArgs.Add("Level", (uint)level);
                eventArgs.Add("Time", System.DateTime.Now.ToLocalTime());
                eventArgs.Add("TimeUsec", (uint)0);
                eventArgs.Add("Params", (PropArray)null);
                eventArgs.Add("Kind", (uint)0);
                // UnitId is counter modulo 7. With counter stepping by 100 it runs 2, 4, 6, 1, 3,
                // 5, 0 for counters 100 through 700.
                eventArgs.Add("UnitId", counter % 7);
                eventArgs.Add("HasAuthInfo", false);
                eventArgs.Add("Address", "hostAdress");
                eventArgs.Add("User", "User");
                eventArgs.Add("OperationUnitId", operation);
                yield return eventArgs;
            }
        }

        /// <summary>
        /// Emits a reply message every 3000 units, but only while the owning mock's
        /// RaiseReplyMessages is true.
        /// </summary>
        class ReplyEventGenerator : IEventGenerator
        {
            EventServiceMock _mock;

            public uint Interval
            {
                get { return 3000; }
            }

            public string EventType
            {
                get { return "Reply"; }
            }

            public ReplyEventGenerator(EventServiceMock mock)
            {
                _mock = mock;
            }

            /// <summary>
            /// Yields one payload, or none when replies are turned off.
            /// </summary>
            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                // The flag is read each time the iterator is enumerated, not captured at
                // construction, so toggling it affects the very next firing.
                if (!_mock.RaiseReplyMessages)
                {
                    yield break;
                }

                ServerEventLevel level;
                uint id;
                // With n = counter/3000, the message is non-modal only when n is a multiple of 4,
                // such as n = 4 or 8.
                var modal = (counter / Interval) % 4 != 0;
                // n modulo 3 selects level and id: 0 gives Error 8259, 1 gives Warning 16392, 2
                // gives Info 16393.
                switch ((counter / Interval) % 3)
                {
                    case 0: level = ServerEventLevel.Error; id = 8259; break;
                    case 1: level = ServerEventLevel.Warning; id = 16392; break;
                    default: level = ServerEventLevel.Info; id = 16393; break;
                }
                // Actions always start with 1 and 2. n%3 of 1 adds 3, and n%3 of 2 adds both 3 and
                // 4, so the list has n%3 + 2 entries.
                var actions = new PropArray();
                actions.Add((uint)1);
                actions.Add((uint)2);
                if ((counter / Interval) % 3 > 0)
                {
                    actions.Add((uint)3);
                }
                if ((counter / Interval) % 3 > 1)
                {
                    actions.Add((uint)4);
                }
                var eventArgs = new PropDict();
                eventArgs.Add("Id", counter / Interval);
                eventArgs.Add("System", "CEP");
                eventArgs.Add("Task", "JobDir");
                eventArgs.Add("TaskShort", "C-JD");
                eventArgs.Add("Service", "");
                eventArgs.Add("Thread", "main");
                eventArgs.Add("Section", "MESSAGE");
                eventArgs.Add("Message", id);
                eventArgs.Add("Level", (uint)level);
                eventArgs.Add("Time", System.DateTime.Now.ToLocalTime());
                eventArgs.Add("TimeUsec", (uint)0);
                eventArgs.Add("Params", (PropArray)null);
                eventArgs.Add("Kind", (uint)0);
                eventArgs.Add("HasAuthInfo", false);
                eventArgs.Add("PopupType", (uint)0);
                eventArgs.Add("IsModal", modal);
                eventArgs.Add("Timeout", (uint)5);
                eventArgs.Add("Actions", actions);
                // Focus is n%3 + 2, which is always the last action id added above: 2, 3 or 4.
                // Example n = 5: Info 16393, actions 1 to 4, Focus 4, and modal true because 5 is
                // not a multiple of 4.
                eventArgs.Add("Focus", (counter / Interval)%3 + 2);
                yield return eventArgs;
            }
        }

        /// <summary>
        /// Emits one error-log event every 3000 units, with Kind 1 where the console and reply
        /// events use Kind 0.
        /// </summary>
        class ErrorEventGenerator : IEventGenerator
        {
            public uint Interval
            {
                get { return 3000; }
            }

            public string EventType
            {
                get { return "Error"; }
            }

            /// <summary>
            /// Yields exactly one payload per firing.
            /// </summary>
            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                ServerEventLevel level;
                uint id;
                // counter/3000 modulo 3 rotates through Error id 1, Warning id 3 and Info id 12;
                // counter 3000 (n = 1), for example, gives Warning 3.
                switch ((counter / Interval) % 3)
                {
                    case 0: level = ServerEventLevel.Error; id = 1; break;
                    case 1: level = ServerEventLevel.Warning; id = 3; break;
                    default: level = ServerEventLevel.Info; id = 12; break;
                }
                var eventArgs = new PropDict();
                eventArgs.Add("Id", counter / Interval);
                eventArgs.Add("System", "CEP");
                eventArgs.Add("Task", "StatCnt");
                eventArgs.Add("Service", "");
                eventArgs.Add("Thread", "main");
                eventArgs.Add("Section", "ERROR_PrintServer");
                eventArgs.Add("Message", id);
                eventArgs.Add("Level", (uint)level);
                eventArgs.Add("Time", System.DateTime.Now.ToLocalTime());
                eventArgs.Add("TimeUsec", (uint)0);
                eventArgs.Add("Params", (PropArray)null);
                eventArgs.Add("Kind", (uint)1);
                yield return eventArgs;
            }
        }

        /// <summary>
        /// Builds a device error list of three fixed entries whose numeric fields, apart from
        /// Popup, all equal the entry's index 0, 1 or 2.
        /// </summary>
        class DeviceErrorEventGenerator : IEventGenerator
        {
            public uint Interval
            {
                get { return 300; }
            }

            public string EventType
            {
                get { return "DeviceError"; }
            }

            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                // The three entries are rebuilt on every call, so no payload shares them with an
                // earlier one.
                var list = new PropArray();
                {
                    var dict = new PropDict();
                    dict.Add("Popup", (uint)0);
                    dict.Add("Number", (uint)0);
                    dict.Add("Chain", (uint)0);
                    dict.Add("Link", (uint)0);
                    dict.Add("MsgId", (uint)0);
                    dict.Add("IotId", (uint)0);
                    dict.Add("Type", (uint)0);
                    dict.Add("Code", (uint)0);
                    list.Add(dict);
                }
                {
                    var dict = new PropDict();
                    dict.Add("Popup", (uint)0);
                    dict.Add("Number", (uint)1);
                    dict.Add("Chain", (uint)1);
                    dict.Add("Link", (uint)1);
                    dict.Add("MsgId", (uint)1);
                    dict.Add("IotId", (uint)1);
                    dict.Add("Type", (uint)1);
                    dict.Add("Code", (uint)1);
                    list.Add(dict);
                }
                {
                    var dict = new PropDict();
                    dict.Add("Popup", (uint)0);
                    dict.Add("Number", (uint)2);
                    dict.Add("Chain", (uint)2);
                    dict.Add("Link", (uint)2);
                    dict.Add("MsgId", (uint)2);
                    dict.Add("IotId", (uint)2);
                    dict.Add("Type", (uint)2);
                    dict.Add("Code", (uint)2);
                    list.Add(dict);
                }
                var item = new PropDict();
                // When counter/300 is even the three-entry list is sent; when it is odd an empty
                // list is sent. The list therefore alternates between full and empty on successive
                // firings.
                if ((counter / Interval) % 2 == 0)
                {
                    item.Add("Items", list);
                }
                else
                {
                    item.Add("Items", new PropArray());
                }
                yield return item;
            }
        }

        /// <summary>
        /// Cycles through 16 fixed error-list scenarios, one per firing, with a firing every 300
        /// units. Each payload sets Items and, in every scenario except 0x0A, UpperItems and
        /// LowerItems to the same items array.
        /// </summary>
        class AllErrorEventGenerator : IEventGenerator
        {
            /// <summary>
            /// Current scenario. It starts at 0x0F, so the first firing emits the three-item
            /// scenario and the next one starts over at 0x00.
            /// </summary>
            private uint scenario = 0x0F;

            public uint Interval
            {
                get { return 300; }
            }

            public string EventType
            {
                get { return "AllError"; }
            }

            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                // Fresh containers are built on each call. param and action are handed to
                // generateErrorItem, and several cases swap in new arrays between items so later
                // items get different parameter or action lists.
                PropDict item = new PropDict();
                var param = new PropArray();
                var action = new PropArray();
                var items = new PropArray();

                // A full pass through all 16 scenarios takes 16 firings, which is 48 ticks at the
                // 300-unit interval.
                switch (this.scenario)
                {
                    // Scenarios 0x00, 0x08 and 0x0C send all three lists empty.
                    case 0x00:
                        item.Add("Items", items);
                        item.Add("UpperItems", items);
                        item.Add("LowerItems", items);
                        break;
                    // A single item without parameters. JobId is scenario + 1, so 2 here, and the
                    // same rule gives every later case its own JobId.
                    case 0x01:
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 1,
                            type: 21,
                            req: 1,
                            pop: 0,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 0x00000220,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        item.Add("Items", items);
                        item.Add("UpperItems", items);
                        item.Add("LowerItems", items);
                        break;
                    // One item carrying a string parameter built by generateStrParam.
                    case 0x02:
                        param.Add(generateStrParam(
                            index: 0,
                            input: 0,
                            min: 0,
                            max: 1,
                            current: "TestTask"));
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 1,
                            type: 13,
                            req: 1,
                            pop: 0,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 0x00000232,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        item.Add("Items", items);
                        item.Add("UpperItems", items);
                        item.Add("LowerItems", items);
                        break;
                    // Two items: the first is created before the type 6 numeric parameter is added
                    // to param, the second after.
                    case 0x03:
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 1,
                            type: 1,
                            req: 1,
                            pop: 0,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 0x00000020,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        param.Add(generateParam(
                            index: 0,
                            type: 6,
                            input: 0,
                            min: 0,
                            max: 1,
                            current: 4));
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 1,
                            type: 1,
                            req: 1,
                            pop: 0,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 0x00000229,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        item.Add("Items", items);
                        item.Add("UpperItems", items);
                        item.Add("LowerItems", items);
                        break;
                    // Combines scenarios 0x01 and 0x02: a plain item, then an item built after a
                    // string parameter was added.
                    case 0x04:
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 1,
                            type: 21,
                            req: 1,
                            pop: 0,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 0x00000220,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        param.Add(generateStrParam(
                            index: 0,
                            input: 0,
                            min: 0,
                            max: 1,
                            current: "TestTask"));
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 1,
                            type: 13,
                            req: 1,
                            pop: 0,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 0x00000232,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        item.Add("Items", items);
                        item.Add("UpperItems", items);
                        item.Add("LowerItems", items);
                        param = new PropArray();
                        break;
                    // Three items; the type 3 numeric parameter is added to param only after the
                    // first two items are created.
                    case 0x05:
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 1,
                            type: 21,
                            req: 1,
                            pop: 0,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 0x00000220,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 1,
                            type: 1,
                            req: 1,
                            pop: 0,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 0x00000020,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        param.Add(generateParam(
                            index: 0,
                            type: 3,
                            input: 0,
                            min: 0,
                            max: 1,
                            current: 3));
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 1,
                            type: 1,
                            req: 1,
                            pop: 0,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 0x00000229,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        item.Add("Items", items);
                        item.Add("UpperItems", items);
                        item.Add("LowerItems", items);
                        break;
                    // A string-parameter item first. param is then replaced by a new empty array
                    // so the following items start without the string entry, and a type 4 numeric
                    // parameter is added before the last item.
                    case 0x06:
                        param.Add(generateStrParam(
                            index: 0,
                            input: 0,
                            min: 0,
                            max: 1,
                            current: "TestTask"));
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 1,
                            type: 13,
                            req: 1,
                            pop: 0,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 0x00000232,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        // Items created from here on receive this new array instead of the one
                        // holding the string parameter.
                        param = new PropArray();
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 1,
                            type: 1,
                            req: 1,
                            pop: 0,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 0x00000020,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        param.Add(generateParam(
                            index: 0,
                            type: 4,
                            input: 0,
                            min: 0,
                            max: 1,
                            current: 19));
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 1,
                            type: 1,
                            req: 1,
                            pop: 0,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 0x00000229,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        item.Add("Items", items);
                        item.Add("UpperItems", items);
                        item.Add("LowerItems", items);
                        break;
                    // Like 0x06, but with a leading plain item and a type 5 numeric parameter for
                    // the last item.
                    case 0x07:
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 1,
                            type: 21,
                            req: 1,
                            pop: 0,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 0x00000220,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        param.Add(generateStrParam(
                            index: 0,
                            input: 0,
                            min: 0,
                            max: 1,
                            current: "TestTask"));
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 1,
                            type: 13,
                            req: 1,
                            pop: 0,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 0x00000232,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        param = new PropArray();
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 1,
                            type: 1,
                            req: 1,
                            pop: 0,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 0x00000020,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        param.Add(generateParam(
                            index: 0,
                            type: 5,
                            input: 0,
                            min: 0,
                            max: 1,
                            current: 7));
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 1,
                            type: 1,
                            req: 1,
                            pop: 0,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 0x00000229,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        item.Add("Items", items);
                        item.Add("UpperItems", items);
                        item.Add("LowerItems", items);
                        break;
                    case 0x08:
                        item.Add("Items", items);
                        item.Add("UpperItems", items);
                        item.Add("LowerItems", items);
                        break;
                    // One item with Type 3, Request 32 and Popup 3, carrying a type 7 numeric
                    // parameter.
                    case 0x09:
                        param.Add(generateParam(
                            index: 0,
                            type: 7,
                            input: 0,
                            min: 0,
                            max: 1,
                            current: 3));
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 1,
                            type: 3,
                            req: 32,
                            pop: 3,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 0x00000234,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        item.Add("Items", items);
                        item.Add("UpperItems", items);
                        item.Add("LowerItems", items);
                        param = new PropArray();
                        break;
                    // Only Items is set, so UpperItems and LowerItems are absent from this payload
                    // rather than empty.
                    case 0x0A:
                        item.Add("Items", items);
                        break;
                    // Three items that differ only in MsgId and in Request and Popup; the middle
                    // one uses Request 1 and Popup 0, while the outer two use 32 and 3.
                    case 0x0B:
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 1,
                            type: 3,
                            req: 32,
                            pop: 3,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 0x00000246,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 1,
                            type: 3,
                            req: 1,
                            pop: 0,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 0x00000247,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 1,
                            type: 3,
                            req: 32,
                            pop: 3,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 0x00000248,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        item.Add("Items", items);
                        item.Add("UpperItems", items);
                        item.Add("LowerItems", items);
                        param = new PropArray();
                        break;
                    case 0x0C:
                        item.Add("Items", items);
                        item.Add("UpperItems", items);
                        item.Add("LowerItems", items);
                        break;
                    // The first item gets a one-entry action list with focus on id 1. action is
                    // then replaced, so the second item receives an empty action list.
                    case 0x0D:
                        param.Add(generateParam(
                            index: 0,
                            type: 7,
                            input: 0,
                            min: 0,
                            max: 1,
                            current: 3));
                        action.Add(generateAction(
                            id: 1,
                            focus: true));
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 1,
                            type: 3,
                            req: 32,
                            pop: 3,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 0x00000234,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        action = new PropArray();
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 1,
                            type: 1,
                            req: 1,
                            pop: 0,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 0x00000229,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        item.Add("Items", items);
                        item.Add("UpperItems", items);
                        item.Add("LowerItems", items);
                        param = new PropArray();
                        break;
                    // Same layout as 0x0D, but with three actions of which only id 3 has focus.
                    case 0x0E:
                        param.Add(generateParam(
                            index: 0,
                            type: 7,
                            input: 0,
                            min: 0,
                            max: 1,
                            current: 3));
                        action.Add(generateAction(
                            id: 1,
                            focus: false));
                        action.Add(generateAction(
                            id: 2,
                            focus: false));
                        action.Add(generateAction(
                            id: 3,
                            focus: true));
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 1,
                            type: 3,
                            req: 32,
                            pop: 3,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 0x00000234,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        // The second item again gets a new, empty action list.
                        action = new PropArray();
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 1,
                            type: 1,
                            req: 1,
                            pop: 0,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 0x00000229,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        item.Add("Items", items);
                        item.Add("UpperItems", items);
                        item.Add("LowerItems", items);
                        param = new PropArray();
                        break;
                    // Three items with JobIds 16, 17 and 18 (scenario + 1 to scenario + 3); each
                    // item's MsgId equals its Type.
                    case 0x0F:
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 1,
                            code: 67260702,
                            type: 30,
                            req: 1,
                            pop: 0,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 30,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 2,
                            code: 33587242,
                            type: 12,
                            req: 1,
                            pop: 0,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 12,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        items.Add(generateErrorItem(
                            iot: 1,
                            cep: 0,
                            job: this.scenario + 3,
                            code: 50614289,
                            type: 10,
                            req: 1,
                            pop: 0,
                            rest: 0,
                            d1: 0,
                            d2: 0,
                            d3: 0,
                            msg: 10,
                            sysname: "CEP",
                            taskname: "StatCnt",
                            param: param,
                            action: action));
                        item.Add("UpperItems", items);
                        item.Add("LowerItems", items);
                        item.Add("Items", items);
                        break;
                }

                // Advances to the next scenario, wrapping 0x0F back to 0x00. The net effect is
                // scenario = (scenario + 1) % 16, applied on the first enumeration of this call.
                this.scenario = ++this.scenario % 16;
                yield return item;
            }

            /// <summary>
            /// Counter behind UniqId. It is incremented before use, so ids start at 1 and keep
            /// rising across all scenarios and firings of this generator instance.
            /// </summary>
            uint _generateErrorItem_uniq = 0;

            /// <summary>
            /// Packs one error entry into a PropDict. Argument names map to keys: iot to IotId,
            /// rest to Resetable, d1 to d3 to DetailCode1 to DetailCode3, and msg to MsgId. param
            /// and action are stored as given.
            /// </summary>
            PropDict generateErrorItem(uint iot, uint cep, uint job, uint code, uint type, uint req, uint pop, uint rest, uint d1, uint d2, uint d3, uint msg, string sysname, string taskname, PropArray param, PropArray action)
            {
                PropDict item = new PropDict();
                item.Add("UniqId", ++this._generateErrorItem_uniq);
                item.Add("IotId", iot);
                item.Add("CepId", cep);
                item.Add("JobId", job);
                item.Add("Code", code);
                item.Add("Type", type);
                item.Add("Request", req);
                item.Add("Popup", pop);
                item.Add("Resetable", rest);
                item.Add("DetailCode1", d1);
                item.Add("DetailCode2", d2);
                item.Add("DetailCode3", d3);
                item.Add("SysName", sysname);
                item.Add("TaskName", taskname);
                item.Add("MsgId", msg);
                item.Add("Param", param);
                item.Add("Action", action);
                return item;
            }

            /// <summary>
            /// Builds a parameter entry whose type is fixed at 2 and whose current value is a
            /// string, unlike generateParam's numeric current value.
            /// </summary>
            PropDict generateStrParam(uint index, uint input, uint min, uint max, string current)
            {
                PropDict param = new PropDict();
                param.Add("index", index);
                param.Add("type", (uint)2);
                param.Add("input", input);
                param.Add("min", min);
                param.Add("max", max);
                param.Add("current", current);

                return param;
            }

            /// <summary>
            /// Builds a numeric parameter entry whose type comes from the caller; the scenarios
            /// above pass types 3 to 7.
            /// </summary>
            PropDict generateParam(uint index, uint type, uint input, uint min, uint max, uint current)
            {
                PropDict param = new PropDict();
                param.Add("index", index);
                param.Add("type", type);
                param.Add("input", input);
                param.Add("min", min);
                param.Add("max", max);
                param.Add("current", current);

                return param;
            }

            /// <summary>
            /// Builds an action entry holding an id and whether that action has focus.
            /// </summary>
            PropDict generateAction(uint id, bool focus)
            {
                PropDict action = new PropDict();
                action.Add("id", id);
                action.Add("focus", focus);

                return action;
            }
        }

        /// <summary>
        /// Emits a gateway IPDS status every tick, with Status cycling 0 through 7 and Maintenance
        /// always false.
        /// </summary>
        class IpdsStatusEventGenerator : IEventGenerator
        {
            /// <summary>
            /// Holds only the most recent payload; each call replaces it.
            /// </summary>
            private PropDict prop;
            private int _count;

            public uint Interval
            {
                get { return 100; }
            }

            public string EventType
            {
                get { return "GatewayIpdsStatus"; }
            }

            public IpdsStatusEventGenerator()
            {
            }

            /// <summary>
            /// Yields exactly one payload per call.
            /// </summary>
            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                prop = new PropDict();

                prop.Add("Status", _count);
                prop.Add("Maintenance", false);

                _count++;

                // Status is sent before the increment, so after 7 is sent _count becomes 8 and is
                // reset to 0; the values therefore run 0 to 7 in order.
                if (_count > 7)
                {
                    _count = 0;
                }

                yield return prop;
            }
        }

        /// <summary>
        /// Drives a rolling pipeline of dummy jobs, firing on every tick. At the start of each
        /// 10-tick block, each of five active jobs moves up one stage and a new held job is added;
        /// on the other nine ticks the printing and ripping jobs report page progress. Each change
        /// is written to JobServiceMock before the matching payload is yielded.
        /// </summary>
        class JobEventGenerator : IEventGenerator
        {
            EventServiceMock _mock;

            public uint Interval
            {
                // Make sure this is a multiple of 100.
                get { return 100; }
            }

            public string EventType
            {
                get { return "JobStatus"; }
            }

            /// <summary>
            /// Number of jobs in flight. jobid is offset by this so that the newest job of the
            /// first block gets Id 200.
            /// </summary>
            public readonly uint ACTIVE_JOBS = 5;

            public JobEventGenerator(EventServiceMock mock)
            {
                _mock = mock;
            }

            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                // Requires ServiceLocator.Job to be a JobServiceMock; otherwise jsm is null and
                // the first update throws NullReferenceException.
                var jsm = ServiceLocator.Job as JobServiceMock;
                // Zero-based tick index: counter 100 gives 0 and 200 gives 1. timer_Tick always
                // passes at least 100, so the subtraction does not wrap.
                var intCounter = (counter / Interval) - 1;

                // The oldest active job for this 10-tick block: intCounter 0-9 gives 195, 10-19
                // gives 196, and so on. The active jobs are jobid to jobid + 4, and the new job is
                // jobid + 5.
                uint jobid = (intCounter / 10) + 200 - ACTIVE_JOBS;
                // Position within the block: 0 starts a new block, and 1 to 9 report progress.
                uint jobStep = intCounter % 10;

                #region Launch Printing Job
                // Block start: the oldest job finishes, then the others move to printing, ripped,
                // ripping and pre-ripping in turn, and a new held job is added. Six payloads are
                // yielded in that order.
                if (jobStep == 0)
                {
                    #region Update Dummy Job System
                    // The mock's job record is set to Completed even when the payload below
                    // reports Error.
                    jsm.UpdateDummyJobStatus(jobid, JobStatus.Completed);
                    #endregion

                    #region Update AP
                    {
                        var item = new PropDict();
                        item.Add("Id", jobid);
                        item.Add("MemberId", (uint)0);

                        // Jobs whose id is a multiple of 5 but not of 23 end in Error: 195 (195 %
                        // 23 = 11) errors, while 230 completes. jobid % 3 then picks one of three
                        // fixed code sets, so 195 gives the first and 200 (200 % 3 = 2) the third.
                        if (jobid % 5 == 0 && jobid % 23 != 0)
                        {
                            item.Add("Status", (int)JobStatus.Error);
                            item.Add("ErrorDate", System.DateTime.Now);
                            if (jobid % 3 == 0)
                            {
                                item.Add("ErrorCode", (uint)16842753);
                                item.Add("ErrorMsgID", (uint)717);
                                item.Add("ErrorLevel", (uint)1);
                            }
                            else if (jobid % 3 == 1)
                            {
                                item.Add("ErrorCode", (uint)33685506);
                                item.Add("ErrorMsgID", (uint)682);
                                item.Add("ErrorLevel", (uint)0);
                            }
                            else
                            {
                                item.Add("ErrorCode", (uint)50528259);
                                item.Add("ErrorMsgID", (uint)698);
                                item.Add("ErrorLevel", (uint)2);
                            }
                        }
                        else
                        {
                            // Jobs that do not error report Completed with the current time as
                            // PrintEndDate.
                            item.Add("Status", (int)JobStatus.Completed);
                            item.Add("PrintEndDate", System.DateTime.Now);
                        }

                        yield return item;
                    }
                    #endregion

                    // The next job becomes Printing, with all 10 of its 10 pages already ripped.
                    jsm.UpdateDummyJobStatus(jobid + 1, JobStatus.Printing);

                    #region Update AP
                    {
                        var item = new PropDict();
                        item.Add("Id", jobid + 1);
                        item.Add("MemberId", (uint)0);
                        item.Add("Status", (int)JobStatus.Printing);
                        item.Add("RippedPageCount", (uint)10);
                        item.Add("TotalPageCount", (uint)10);
                        item.Add("PrintStartDate", System.DateTime.Now);
                        yield return item;
                    }
                    #endregion

                    // The third job is reported as Ripped with HaveRun 2 and all 10 pages ripped.
                    jsm.UpdateDummyJobStatus(jobid + 2, JobStatus.Ripped);

                    #region Update AP
                    {
                        var item = new PropDict();
                        item.Add("Id", jobid + 2);
                        item.Add("MemberId", (uint)0);
                        item.Add("Status", (int)JobStatus.Ripped);
                        item.Add("HaveRun", (uint)2);
                        item.Add("RippedPageCount", (uint)10);
                        item.Add("TotalPageCount", (uint)10);
                        item.Add("RipEndDate", System.DateTime.Now);
                        yield return item;
                    }
                    #endregion

                    // The ripping job starts with TotalPageCount 0; the progress steps fill it in
                    // on step 1.
                    jsm.UpdateDummyJobStatus(jobid + 3, JobStatus.Ripping);

                    #region Update AP
                    {
                        var item = new PropDict();
                        item.Add("Id", jobid + 3);
                        item.Add("MemberId", (uint)0);
                        item.Add("Status", (int)JobStatus.Ripping);
                        item.Add("TotalPageCount", (uint)0);
                        item.Add("RipStartDate", System.DateTime.Now);
                        yield return item;
                    }
                    #endregion

                    jsm.UpdateDummyJobStatus(jobid + 4, JobStatus.PreRipping);

                    #region Add AP
                    {
                        var item = new PropDict();
                        item.Add("Id", jobid + 4);
                        item.Add("MemberId", (uint)0);
                        // The conversion dates use Set rather than Add, and the end date is 30
                        // seconds after the start.
                        item.Set("ConvStartDate", System.DateTime.Now);
                        item.Set("ConvEndDate", System.DateTime.Now.AddSeconds(30));
                        item.Add("Status", (int)JobStatus.PreRipping);
                        yield return item;
                    }
                    #endregion

                    #region Add AP
                    {
                        // The name comes from jobid, not from the new job's Id: jobid 195 yields
                        // Id 200 named foobar00195.ps, since odd ids get .ps and D5 pads the
                        // number to five digits.
                        var name = string.Format("foobar{0:D5}.{1}", jobid, jobid % 2 == 0 ? "pdf" : "ps");
                        // An even jobid gives PDF and an odd one PS, but any jobid ending in 7 is
                        // overridden to TBF.
                        var format = jobid % 2 == 0 ? CommonInfoEnum.COMM_INPUT_FILE.PDF : CommonInfoEnum.COMM_INPUT_FILE.PS;
                        if (jobid % 10 == 7)
                        {
                            format = CommonInfoEnum.COMM_INPUT_FILE.TBF;
                        }
                        // The job is PROOF when the new job's Id (jobid + 5) is a multiple of 23,
                        // for example Id 230 from jobid 225.
                        var jobType = (jobid + 5) % 23 == 0 ? CepJobInformationEnum.JOB_INFO_JOB_TYPE.PROOF : CepJobInformationEnum.JOB_INFO_JOB_TYPE.NORMAL;
                        uint memberId = 0;
                        // Secure print is set for jobid multiples of 15, and the authenticated-job
                        // flag when jobid % 15 is 14, so the two flags are never both true.
                        var secured = jobid % 15 == 0 ? true : false;
                        var auth = jobid % 15 == 14 ? true : false;
                        // jobid % 5 and jobid % 6 are clamped to 0..2 by mapping anything above 2
                        // to 0. jobid 197, for example, gives HaveRun 2, and its HaveBep of 5
                        // becomes 0.
                        var hasRun = jobid % 5;
                        if (hasRun > 2)
                        {
                            hasRun = 0;
                        }
                        var hasBep = jobid % 6;
                        if (hasBep > 2)
                        {
                            hasBep = 0;
                        }
                        var hasPspf = jobid % 18 == 5 ? true : false;
                        var hasTiff = jobid % 12 == 0 ? true : false;
                        var hasPdf = jobid % 9 == 0 ? true : false;
                        var hasThumb = jobid % 10 == 0 ? true : false;
                        // The IoT id falls in 1..IotCount. This requires ServiceLocator.Printer to
                        // be a PrinterServiceMock, since the cast throws otherwise, and IotCount
                        // to be non-zero.
                        var iotId = jobid % ((PrinterServiceMock)ServiceLocator.Printer).IotCount + 1;
                        {
                            var item = new PropDict();
                            // The new job joins the pipeline as jobid + 5: it becomes jobid + 4
                            // (pre-ripping) in the next block and completes five blocks, 50 ticks,
                            // later.
                            item.Add("Id", jobid + ACTIVE_JOBS);
                            item.Add("IotId", iotId);
                            item.Add("Size", (ulong)jobid * 1024);
                            // PaperSizeType ranges over 1..10, taken from the last digit of jobid.
                            item.Add("PaperSizeType", (int)(jobid % 10) + 1);
                            item.Add("Name", name);
                            item.Add("Owner", "anonymous");
                            item.Add("LogicalPrinter", "LP" + (jobid % 10).ToString());
                            item.Add("Template", "Template" + (jobid % 10).ToString());
                            item.Add("Status", (int)JobStatus.HeldWait);
                            item.Add("OneBitTiffStatusC", (uint)3);
                            item.Add("OneBitTiffStatusM", (uint)2);
                            item.Add("OneBitTiffStatusY", (uint)1);
                            item.Add("OneBitTiffStatusK", (uint)1);
                            item.Add("Format", (uint)format);
                            item.Add("ReceivedDate", System.DateTime.Now);
                            item.Add("RippedPageCount", (uint)0);
                            item.Add("PrintedPageCount", (uint)0);
                            item.Add("TotalPageCount", (uint)0);
                            item.Add("PrintedCopyCount", (uint)0);
                            // Jobs whose jobid ends in 0 ask for 100 copies; all others ask for 1.
                            if (jobid % 10 == 0)
                            {
                                item.Add("TotalCopyCount", (ushort)100);
                            }
                            else
                            {
                                item.Add("TotalCopyCount", (ushort)1);
                            }
                            // Tag is a comma-separated list of TAG_1 to TAG_8, one per divisor 2,
                            // 3, 4, 6, 8, 9, 12 and 18 of jobid, in that order. jobid 195 gives
                            // TAG_2 and 216 gives all eight; with no match the Tag key is left
                            // out.
                            string tag = "";
                            if (jobid % 2 == 0)
                            {
                                tag += "TAG_1";
                            }
                            if (jobid % 3 == 0)
                            {
                                if (tag.Length > 0)
                                {
                                    tag += ",";
                                }
                                tag += "TAG_2";
                            }
                            if (jobid % 4 == 0)
                            {
                                if (tag.Length > 0)
                                {
                                    tag += ",";
                                }
                                tag += "TAG_3";
                            }
                            if (jobid % 6 == 0)
                            {
                                if (tag.Length > 0)
                                {
                                    tag += ",";
                                }
                                tag += "TAG_4";
                            }
                            if (jobid % 8 == 0)
                            {
                                if (tag.Length > 0)
                                {
                                    tag += ",";
                                }
                                tag += "TAG_5";
                            }
                            if (jobid % 9 == 0)
                            {
                                if (tag.Length > 0)
                                {
                                    tag += ",";
                                }
                                tag += "TAG_6";
                            }
                            if (jobid % 12 == 0)
                            {
                                if (tag.Length > 0)
                                {
                                    tag += ",";
                                }
                                tag += "TAG_7";
                            }
                            if (jobid % 18 == 0)
                            {
                                if (tag.Length > 0)
                                {
                                    tag += ",";
                                }
                                tag += "TAG_8";
                            }
                            if (tag.Length > 0)
                            {
                                item.Add("Tag", tag);
                            }
                            // The first matching rule wins, so at most one folder is set: 197 (197
                            // % 4 = 1) gets Folder_A, while 195 matches no rule and gets no Folder
                            // key.
                            if (jobid % 4 == 1)
                            {
                                item.Add("Folder", "Folder_A");
                            }
                            else if (jobid % 5 == 2)
                            {
                                item.Add("Folder", "Folder_B");
                            }
                            else if (jobid % 6 == 2)
                            {
                                item.Add("Folder", "Folder_C");
                            }
                            else if (jobid % 7 == 3)
                            {
                                item.Add("Folder", "Folder_D");
                            }
                            else if (jobid % 9 == 5)
                            {
                                item.Add("Folder", "Folder_E");
                            }
                            item.Add("JobType", (uint)jobType);
                            item.Add("MemberId", memberId);
                            item.Add("SecurePrint", secured);
                            item.Add("AuthJob", auth);
                            item.Add("HaveRun", hasRun);
                            item.Add("HaveBep", hasBep);
                            item.Add("HavePSPF", hasPspf);
                            item.Add("HaveRippedTiff", hasTiff);
                            item.Add("HaveRippedPDF", hasPdf);
                            item.Add("HaveThumbnailInfo", hasThumb);
                            // RipMode is 1 for jobid multiples of 3 and 0 otherwise.
                            if (jobid % 3 == 0)
                            {
                                item.Add("RipMode", (uint)1);
                            }
                            else
                            {
                                item.Add("RipMode", (uint)0);
                            }


                            // The job is registered with the mock before it is yielded, so it is
                            // already in JobServiceMock's list when its event is dispatched.
                            jsm.AddDummyJob(item);

                            yield return item;
                        }
                    }
                    #endregion
                }
                #endregion

                #region Update Job Progress

                else
                {
                    // Progress step: the printing job (jobid + 1) reports jobStep + 1 printed
                    // pages, so 2 to 10 over steps 1 to 9, matching the 10 pages it was given.
                    jsm.UpdateDummyJobStatus(jobid + 1, null, null, jobStep + 1);

                    #region Update AP
                    {
                        var item = new PropDict();
                        item.Add("Id", jobid + 1); // printing
                        item.Add("MemberId", (uint)0);
                        item.Add("PrintedPageCount", jobStep + 1);
                        item.Add("PPM", 60);
                        // The total is sent only on the first progress step of each block.
                        if (jobStep == 1)
                        {
                            item.Add("TotalPrintCount", (uint)10);
                        }


                        yield return item;
                    }
                    #endregion

                    // The ripping job (jobid + 3) gets the same count as ripped pages, passed in a
                    // different argument position of UpdateDummyJobStatus than the printed count
                    // above.
                    jsm.UpdateDummyJobStatus(jobid + 3, null, jobStep + 1, null);

                    #region Update AP 1
                    {
                        var item = new PropDict();
                        item.Add("Id", jobid + 3); // ripping
                        item.Add("MemberId", (uint)0);
                        item.Add("RippedPageCount", jobStep + 1);
                        item.Add("RPM", 60);
                        if (jobStep == 1)
                        {
                            item.Add("TotalPageCount", (uint)10);
                        }
                        yield return item;
                    }
                    #endregion
                }
                #endregion
            }
        }

        /// <summary>
        /// Every 1000 units, replies with the job history: every job JobServiceMock currently
        /// returns, followed by five fixed mixed-size entries.
        /// </summary>
        class JobHistoryEventGenerator : IEventGenerator
        {
            public uint Interval
            {
                get { return 1000; }
            }

            public string EventType
            {
                get { return "GetJobHistoryResult"; }
            }

            /// <summary>
            /// Yields a single wrapper payload per firing, however many jobs the list holds.
            /// </summary>
            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                // Needs ServiceLocator.Job to be a JobServiceMock, for the same reason as in
                // JobEventGenerator.
                var jsm = ServiceLocator.Job as JobServiceMock;

                #region Job History List
                var jlist = new PropArray();

                #region Jobs
                // Dummy jobs are copied in the order GetDummyJobs returns them, including those
                // JobEventGenerator has added so far.
                foreach (var item in jsm.GetDummyJobs())
                {
                    jlist.Add(item);
                }
                #endregion

                #region Mix-sizes Job
                // Five entries that share Id 999 and are told apart by SubId 1 to 5.
                for (uint i = 0; i < 5; i++)
                {
                    var name = "MixSizeJob.ps";
                    var format = CommonInfoEnum.COMM_INPUT_FILE.PS;
                    var status = JobStatus.HeldWait;
                    var jobType = CepJobInformationEnum.JOB_INFO_JOB_TYPE.NORMAL;
                    uint memberId = 0;
                    var iotId = 1;
                    var secured = false;
                    var auth = false;
                    string authUser = "";
                    string authPasswd = "";
                    var hasRun = 0;
                    if (hasRun > 2)
                    {
                        hasRun = 0;
                    }
                    uint hasBep = 0;
                    var hasPspf = false;
                    var hasTiff = false;
                    var hasPdf = false;
                    var hasThumb = false;

                    var item = new PropDict();
                    item.Add("Id", (uint)999);
                    item.Add("IotId", (uint)iotId);
                    item.Add("Size", (ulong)1022976);
                    item.Add("Owner", "anonymous");
                    item.Add("Status", (int)status);
                    item.Add("Format", (uint)format);
                    item.Add("ReceivedDate", System.DateTime.Now);
                    item.Add("RippedPageCount", (uint)0);
                    item.Add("PrintedPageCount", (uint)0);
                    item.Add("TotalPageCount", (uint)35);
                    item.Add("PrintedCopyCount", (uint)0);
                    item.Add("TotalCopyCount", (ushort)1);
                    item.Add("RipMode", (uint)0);
                    // Each stage date is a further 999 seconds after now: rip start at +999 s, rip
                    // end at +1998 s, print start at +2997 s, and print end and history at +3996
                    // s.
                    var now = System.DateTime.Now;
                    item.Add("RipStartDate", now.AddSeconds(999));
                    item.Add("RipEndDate", now.AddSeconds(999 * 2));
                    item.Add("PrintStartDate", now.AddSeconds(999 * 3));
                    item.Add("PrintEndDate", now.AddSeconds(999 * 4));
                    item.Add("HistoryDate", now.AddSeconds(999 * 4));
                    item.Add("Tag", "TAG_999");
                    item.Add("JobType", (uint)jobType);
                    item.Add("MemberId", memberId);
                    item.Add("SecurePrint", secured);
                    item.Add("AuthJob", auth);
                    item.Add("AuthUser", authUser);
                    item.Add("AuthPasswd", authPasswd);
                    item.Add("HaveRun", (uint)hasRun);
                    item.Add("HaveBep", hasBep);
                    item.Add("HavePSPF", hasPspf);
                    item.Add("HaveRippedTiff", hasTiff);
                    item.Add("HaveRippedPDF", hasPdf);
                    item.Add("HaveThumbnailInfo", hasThumb);
                    item.Add("Name", name);
                    item.Add("SubId", i + 1);
                    item.Add("HistoryStatus", (uint)1);
                    item.Add("LogicalPrinter", "LP_999");
                    var colorMode = CommonInfoEnum.COMM_COLOR_MODE.MODE_COLOR;
                    item.Add("ColorMode", (uint)colorMode);
                    item.Add("BackSideColorMode", (uint)5);
                    item.Add("MediaName", "Scock999");
                    item.Add("PaperType", (uint)1);
                    item.Add("PaperColor", (uint)1);
                    item.Add("PaperWeight", (uint)1);
                    // Per-entry values scale with i: PaperSize runs 1 to 5, ColorPageCount 0, 2,
                    // 4, 6, 8, and MonoPageCount 1 to 5.
                    item.Add("PaperSize", i % 20 + 1);
                    item.Add("PaperSize_X", (uint)168378);
                    item.Add("PaperSize_Y", (uint)119055);
                    item.Add("DuplexMode", (uint)1);
                    item.Add("ColorPageCount", 2 * i);
                    item.Add("MonoPageCount", i + 1);
                    item.Add("Nup", (uint)2);
                    item.Add("CoverPage", false);
                    item.Add("Account", "アカウント999");
                    item.Add("Comment", "コメント999");
                    // Ink amounts are i times a fixed step, so the first entry (i = 0) reports
                    // zero ink throughout, while the fifth reports 4000 for front K and 32000 for
                    // back Y.
                    item.Add("InkFrontK", (ulong)(i * 1000));
                    item.Add("InkFrontC", (ulong)(i * 2000));
                    item.Add("InkFrontM", (ulong)(i * 3000));
                    item.Add("InkFrontY", (ulong)(i * 4000));
                    item.Add("InkBackK", (ulong)(i * 5000));
                    item.Add("InkBackC", (ulong)(i * 6000));
                    item.Add("InkBackM", (ulong)(i * 7000));
                    item.Add("InkBackY", (ulong)(i * 8000));

                    jlist.Add(item);
                }
                #endregion

                // Wraps the combined list with ClientID 1 and Result 0.
                PropDict dict = new PropDict();
                dict.Add("ClientID", 1);
                dict.Add("Result", 0);
                dict.Add("List", jlist);

                yield return dict;
                #endregion
            }
        }

        /// <summary>
        /// Every 3000 units, sends queue state in which JobAccept and JobProcess are always equal.
        /// </summary>
        class QueueEventGenerator : IEventGenerator
        {
            public uint Interval
            {
                get { return 3000; }
            }

            public string EventType
            {
                get { return "Queue"; }
            }

            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                PropDict dict = new PropDict();
                dict.Add("Id", 0);
                // Both flags are true only when counter is a multiple of 6000, so starting at
                // counter 3000 they alternate false, true, false on successive firings.
                dict.Add("JobAccept", (counter % (Interval * 2) == 0) ? true : false);
                dict.Add("JobProcess", (counter % (Interval * 2) == 0) ? true : false);

                yield return dict;
            }
        }

        /// <summary>
        /// Every 1000 units, sends printer status following a 10-firing cycle: 4 printing, 2 idle,
        /// 2 power save and 2 error.
        /// </summary>
        class PrinterEventGenerator : IEventGenerator
        {
            /// <summary>
            /// Index of the entry in sysSttsList that the next error state will use.
            /// </summary>
            private int sysSttsIdx;

            public uint Interval
            {
                get { return 1000; }
            }

            public string EventType
            {
                get { return "PrinterStatus"; }
            }

            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                PrinterStatus prn;
                PrinterStatus iot;
                SystemStatus sys;
                UPRTStructuresEnum.UPD_STS mode;


                // n = counter/1000 modulo 10: 0-3 printing, 4-5 idle, 6-7 power save with the IoT
                // stopped, and 8-9 error. The first firing, at counter 1000, is n = 1, so it
                // reports printing.
                switch ((counter / Interval) % 10)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3: // PRINTING
                        prn = PrinterStatus.Printing;
                        iot = PrinterStatus.Printing;
                        sys = SystemStatus.IotPrint;
                        mode = UPRTStructuresEnum.UPD_STS.READY;
                        break;
                    case 4:
                    case 5: // IDLE
                        prn = PrinterStatus.Idle;
                        iot = PrinterStatus.Idle;
                        sys = SystemStatus.IotReady;
                        mode = UPRTStructuresEnum.UPD_STS.READY;
                        break;
                    case 6:
                    case 7: // POWER SAVE
                        prn = PrinterStatus.Sleep;
                        iot = PrinterStatus.PrintStop;
                        sys = SystemStatus.IotSleep;
                        mode = UPRTStructuresEnum.UPD_STS.BLACK;
                        break;
                    default: // Error, Busy
                        prn = PrinterStatus.Error;
                        iot = PrinterStatus.Error;
                        // Each error firing takes the next system status from the rotating list.
                        // With two error firings per cycle, the seven statuses repeat every 3.5
                        // cycles.
                        sys = GetSystemStatus();
                        mode = UPRTStructuresEnum.UPD_STS.ERROR;
                        break;
                }

                // Every field except PrinterStatus and SystemStatus is either the IoT status or a
                // constant.
                var dict = new PropDict();
                dict.Add("IotId", (uint)1);
                dict.Add("PrinterStatus", (int)prn);
                dict.Add("PrinterStatus_HOUX", (int)iot);
                dict.Add("PrinterStatus_Upper", (int)iot);
                dict.Add("PrinterStatus_Lower", (int)iot);
                dict.Add("SystemStatus", (int)sys);
                dict.Add("JobProcessStop", false);
                dict.Add("FontDownload", false);
                dict.Add("BackupRestore", false);
                dict.Add("Emergency", false);
                dict.Add("PrinterStatusMode", (int)mode);

                yield return dict;
            }

            /// <summary>
            /// Returns the entry at sysSttsIdx, then advances the index, wrapping to 0 after the
            /// last of the seven entries.
            /// </summary>
            private SystemStatus GetSystemStatus()
            {
                var stts = this.sysSttsList[this.sysSttsIdx];
                this.sysSttsIdx = this.sysSttsIdx + 1 >= this.sysSttsList.Count ? 0 : ++this.sysSttsIdx;
                return stts;
            }

            /// <summary>
            /// The field initializer runs when the generator is constructed, so the list is filled
            /// before GetSystemStatus can be called.
            /// </summary>
            private List<SystemStatus> sysSttsList = new List<SystemStatus>
            {
                SystemStatus.Emergency,
                SystemStatus.IotPowerOff,
                SystemStatus.SysDown,
                SystemStatus.IotOPC,
                SystemStatus.IotSVC,
                SystemStatus.IotSRR,
                SystemStatus.SysError,
            };
        }

        /// <summary>
        /// Every 300 units, sends a PrinterInfo event whose payload carries only IotId 1.
        /// </summary>
        class FeederListEventGenerator : IEventGenerator
        {
            public uint Interval
            {
                get { return 300; }
            }

            public string EventType
            {
                get { return "PrinterInfo"; }
            }

            /// <summary>
            /// Yields exactly one payload, whatever the counter.
            /// </summary>
            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                var dict = new PropDict();
                dict.Add("IotId", (uint)1);

                yield return dict;
            }
        }

        /// <summary>
        /// Yields a LogCollectEnd payload with Result 0 whenever its 1000-unit interval divides the
        /// counter it is polled with.
        /// </summary>
        class CollectLogResultEventGenerator : IEventGenerator
        {
            public uint Interval 
            {
                get { return 1000; }
            }

            public string EventType
            {
                get { return "LogCollectEnd"; }
            }

            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                PropDict dict = new PropDict();
                dict.Add("Result", 0);

                yield return dict;
            }
        }

        /// <summary>
        /// Same payload shape as the log-collect end event, but labelled LogCollectRequest and with
        /// a 3000-unit interval.
        /// </summary>
        class CollectLogRequestEventGenerator : IEventGenerator
        {
            public uint Interval
            {
                get { return 3000; }
            }

            public string EventType
            {
                get { return "LogCollectRequest"; }
            }

            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                PropDict dict = new PropDict();
                dict.Add("Result", 0);

                yield return dict;
            }
        }

        /// <summary>
        /// Every 300 units, sends four disk usage figures that step through ten fixed states, each
        /// paired with a status flag that is 1 at 90 or more.
        /// </summary>
        class DiskInfoEventGenerator : IEventGenerator
        {
            /// <summary>
            /// Static, so the rotation is shared by every instance of this class rather than kept
            /// per mock.
            /// </summary>
            static int _diskCount = 0;

            public uint Interval
            {
                get { return 300; }
            }

            public string EventType
            {
                get { return "DiskInfo"; }
            }

            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                // Pre-increment followed by modulo gives 1, 2, ..., 9, 0, 1, ..., so the first
                // call uses 1.
                _diskCount = (++_diskCount) % 10;
                // At _diskCount 1 the figures are RS 10, SP 55, RP 37, BE 90; at 9 they are RS 90,
                // SP 95, RP 93, BE 10.
                int rs = _diskCount * 10;
                int sp = 50 + _diskCount * 5;
                int rp = 30 + _diskCount * 7;
                int be = 100 - _diskCount * 10;
                int supportRs = 0;
                int supportSp = 0;
                int supportRp = 0;
                int supportBE = 0;

                // Each flag uses a threshold of 90: _diskCount 9 sets the RS, SP and RP flags to 1
                // and BE to 0, while _diskCount 0 sets only BE.
                if(rs >= 90)
                {
                    supportRs = 1;
                }
                if(sp >= 90)
                {
                    supportSp = 1;
                }
                if(rp >= 90)
                {
                    supportRp = 1;
                }
                if(be >= 90)
                {
                    supportBE = 1;
                }
                var item = new PropDict();
                item.Add("RS", rs);
                item.Add("SP", sp);
                item.Add("RP", rp);
                item.Add("BE", be);
                item.Add("RS_status", supportRs);
                item.Add("SP_status", supportSp);
                item.Add("RP_status", supportRp);
                item.Add("BE_status", supportBE);

                yield return item;
            }
        }

        /// <summary>
        /// Every 3000 units, sends a JobResourceStatus event carrying only Result 0.
        /// </summary>
        class JobResourceStatusGenerator : IEventGenerator
        {
            public uint Interval
            {
                get { return 3000; }
            }

            public string EventType
            {
                get { return "JobResourceStatus"; }
            }

            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                PropDict dict = new PropDict();
                dict.Add("Result", 0);

                yield return dict;
            }
        }

        /// <summary>
        /// Every 300 units, sends JobResourceCopyStatus carrying only Result 0.
        /// </summary>
        class JobResourceCopyStatusGenerator : IEventGenerator
        {
            public uint Interval
            {
                get { return 300; }
            }

            public string EventType
            {
                get { return "JobResourceCopyStatus"; }
            }

            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                PropDict dict = new PropDict();
                dict.Add("Result", 0);

                yield return dict;
            }
        }

        /// <summary>
        /// Every 300 units, sends a ResourceSetProgress event whose payload is always Result 0.
        /// </summary>
        class ResourceSetCopyStatusGenerator : IEventGenerator
        {
            public uint Interval
            {
                get { return 300; }
            }

            public string EventType
            {
                get { return "ResourceSetProgress"; }
            }

            public IEnumerable<PropDict> ArgumentList(uint counter)
            {
                PropDict dict = new PropDict();
                dict.Add("Result", 0);

                yield return dict;
            }
        }
        #endregion
    }
}
