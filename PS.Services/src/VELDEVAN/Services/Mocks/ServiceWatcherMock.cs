/*
 * Stands in for a remote print service watcher by answering every query with fixed, locally built
 * property dictionaries and arrays instead of contacting a server. GetRemotePlatformInfo returns
 * fixed platform info and also starts a five-second DispatcherTimer. Each tick of that timer
 * builds a printer-status event that cycles through printing, idle and error, and hands it to the
 * inherited DispatchEvent. GetDeviceInfo delivers its result once, after 500 ms, through a
 * one-shot DispatcherTimer, while the other queries call back synchronously. The static fields
 * numOfMocks and _feederLevel are shared by all instances, so calls made on one instance change
 * the status phase and feeder levels that others see.
 */
using VELDEVAN.PrintService;
using System;
using System.ServiceModel;
using System.Windows.Threading;
using VELDEVAN.Foundation;

namespace VELDEVAN.Services.Mocks
{
    public class ServiceWatcherMock : EventServiceBase, IServiceWatcher
    {
        /// <summary>
        /// Counts GetRemotePlatformInfo calls across all instances; each call uses the new count to
        /// offset the starting phase of its status cycle.
        /// </summary>
        private static Int32 numOfMocks = 0;
        

        /// <summary>
        /// Status timer created by GetRemotePlatformInfo; it ticks on the dispatcher of the thread
        /// that made that call.
        /// </summary>
        DispatcherTimer _timer;
        /// <summary>
        /// Step counter that grows by 5000 per tick; only (counter / 5000) % 3 matters, because
        /// that value picks the reported status.
        /// </summary>
        int counter = 0;

     

        public Uri Uri { get; set; }

        public void Initialize()
        {
            
        }

        /// <summary>
        /// Bumps the shared mock count, seeds counter with count × 5000 and starts the status timer
        /// before returning fixed platform info. For the first call, counter starts at 5000, so the
        /// first tick (10000, step 2) reports Error, then Printing, then Idle. A second call starts
        /// at 10000, and its first tick reports Printing.
        /// </summary>
        public void GetRemotePlatformInfo(Action<ServiceResult, PropDict> callback)
        {
            numOfMocks += 1;

            counter = numOfMocks * 5000;

            _timer = new DispatcherTimer();
            // The five-second interval matches the 5000 added per tick, so counter / 5000 equals
            // the tick count plus the starting offset.
            _timer.Interval = new TimeSpan(0, 0, 0, 5, 0);
            _timer.Tick += timer_Tick;
            _timer.Start();

            PropDict platformInfo = new PropDict();
            platformInfo.Add("Platform", "PPSP");
            platformInfo.Add("VersionName", "0.0");
            platformInfo.Add("ProductCategory", "EPCH");

            // The callback runs synchronously inside this call, after the timer has started, so
            // the first status event arrives about five seconds later.
            callback(ServiceResult.OK, platformInfo);
        }

        /// <summary>
        /// Left empty: in this mock, events come only from timer_Tick, not from a dispatch session.
        /// </summary>
        public override void StartEventDispatch(int clientUniqueId)
        {

        }

        public override void StopEventDispatch()
        {

        }

        public override void SetUnitID(uint unit_Id)
        {

        }

        /// <summary>
        /// Shared current level of feeder 1 for IoT 1; GetFeederInfoList reports it and then
        /// advances it through 100, 70, 40 and back to 100.
        /// </summary>
        static uint  _feederLevel = 100;

        /// <summary>
        /// Runs every five seconds on the dispatcher thread. It adds 5000 and then uses (counter /
        /// 5000) % 3: 0 gives Printing/IotPrint, 1 gives Idle/IotReady and 2 gives Error/SysDown.
        /// Both printer-status fields always carry the same value.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            counter += 5000;

            PrinterStatus prtStatus;
            PrinterStatus prtStatusHoux;
            SystemStatus sysStatus;

            if (0==((counter/5000) %3))
            {
                prtStatus = PrinterStatus.Printing;
                prtStatusHoux = PrinterStatus.Printing;
                sysStatus = SystemStatus.IotPrint;
            }
            else if(1 == ((counter / 5000) % 3))
            {
                prtStatus     = PrinterStatus.Idle;
                prtStatusHoux = PrinterStatus.Idle;
                sysStatus     = SystemStatus.IotReady;
            }
            else
            {
                prtStatus     = PrinterStatus.Error;
                prtStatusHoux = PrinterStatus.Error;
                sysStatus     = SystemStatus.SysDown;
            }

            PropDict dictStatus = new PropDict();
            // The event always names IotId 1, whatever IotCount is, and the statuses are stored as
            // int rather than as their enum types.
            dictStatus.Add("IotId", (uint)1);
            dictStatus.Add("PrinterStatus", (int)prtStatus);
            dictStatus.Add("PrinterStatus_HOUX", (int)prtStatusHoux);
            dictStatus.Add("SystemStatus", (int)sysStatus);


            ServerEvent srvEvent = new ServerEvent();
            srvEvent.type = "PrinterStatus";
            srvEvent.args = dictStatus;
                

            // Passes the event to the inherited DispatchEvent; its type string "PrinterStatus"
            // marks what kind of server event it is.
            DispatchEvent(srvEvent);
        }

        uint _iotCount = 1;

        /// <summary>
        /// Number of units that GetDeviceInfo reports; it defaults to 1 and can be set before that
        /// call.
        /// </summary>
        public uint IotCount { get => _iotCount; set => _iotCount = value; }

        /// <summary>
        /// Builds one dictionary per unit, with Ids starting at 1. Units at even indices (Id 1, 3,
        /// …) get engine 110, feed 2, two sides and six colors; odd ones (Id 2, 4, …) get 101 and
        /// 1s. With IotCount 0, an empty array is still delivered.
        /// </summary>
        public void GetDeviceInfo(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("returing mock device info");
            PropArray iotInfoList = new PropArray();
            for (uint i = 0; i < IotCount; i++)
            {
                PropDict iotUnitInfo = new PropDict();
                iotUnitInfo.Add("Id", i + 1);
                // Each int literal here is a constant that fits in uint, so both branches of the
                // conditional yield uint values.
                iotUnitInfo.Add("EngineType", (i % 2 == 0) ? 110 : (uint)101);
                iotUnitInfo.Add("FeedType", (i % 2 == 0) ? 2 : (uint)1);
                iotUnitInfo.Add("Sides", (i % 2 == 0) ? 2 : (uint)1);
                iotUnitInfo.Add("Colors", (i % 2 == 0) ? 6 : (uint)1);
                iotUnitInfo.Add("MaxMonoSpped", (uint)100);
                iotUnitInfo.Add("MaxColorSpped", (uint)100);
                iotUnitInfo.Add("MaxCFSpped", (uint)500);
                iotUnitInfo.Add("MinMediaWeight", (uint)10);
                iotUnitInfo.Add("MaxMediaWeight", (uint)500);
                iotUnitInfo.Add("MinMediaX", (uint)0);
                iotUnitInfo.Add("MaxMediaX", (uint)9999);
                iotUnitInfo.Add("MinMediaY", (uint)0);
                iotUnitInfo.Add("MaxMediaY", (uint)9999);
                // 120 * 120 = 14400, computed in uint.
                iotUnitInfo.Add("UpperBanArea", (uint)120 * 120);
                iotUnitInfo.Add("LowerBanArea", (uint)120 * 120);
                iotUnitInfo.Add("LeftBanArea", (uint)120 * 120);
                iotUnitInfo.Add("RightBanArea", (uint)120 * 120);
                iotInfoList.Add(iotUnitInfo);
            }

            // The list is built now but delivered later. The timer fires once after 500 ms on the
            // calling thread's dispatcher, stops itself first and then invokes the callback. The
            // calling thread must therefore run a dispatcher loop for the callback ever to happen.
            var timer = new System.Windows.Threading.DispatcherTimer();
            timer.Interval = new System.TimeSpan(0, 0, 0, 0, 500);//once after 500ms
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                callback(ServiceResult.OK, iotInfoList);
            };

            timer.Start();
        }

        /// <summary>
        /// Ignores iotId and answers synchronously with Idle/IotReady and all four flags false,
        /// independent of the status cycle in timer_Tick.
        /// </summary>
        public void GetPrinterStatus(UInt32 iotId, Action<PrinterStatus, SystemStatus, bool, bool, bool, bool> callback)
        {
            callback(PrinterStatus.Idle, SystemStatus.IotReady, false, false, false, false);
        }

        /// <summary>
        /// Reports IotId 1 and no warm-up whatever iotId is passed, and answers synchronously.
        /// </summary>
        public void GetFuserStatus(uint iotId, Action<PropDict, ServiceResult> callback)
        {
            PropDict fuserStatus = new PropDict();
            fuserStatus.Add("IotId", (uint)1);
            fuserStatus.Add("IsFuserWarmup", false);
            fuserStatus.Add("FuserWaitTime", (uint)0);

            callback(fuserStatus, ServiceResult.OK);
        }

        /// <summary>
        /// Returns four fixed feeders synchronously. Only feeder 1 on IoT 1 varies: it reports the
        /// shared level first and then advances it, so successive calls see 100, 70, 40, 100 and so
        /// on. Every other IoT always sees 100 for feeder 1.
        /// </summary>
        public void GetFeederInfoList(uint iotId, System.Action<PropArray> callback)
        {
            Logger.Debug("returing mock feeder list");

            PropArray FeederInfoList = new PropArray();

            PropDict feeder1 = new PropDict();
            feeder1.Add("Number", (uint)1);
            feeder1.Add("Status", (uint)0); // Idle
            feeder1.Add("Size", (uint)3); // A3
           

            feeder1.Add("Width", (uint)119055);
            feeder1.Add("Height", (uint)168378);

            feeder1.Add("TypeFront", (uint)0);
            feeder1.Add("TypeBack", (uint)0);
            feeder1.Add("Hole", (uint)0);
            feeder1.Add("ColorFront", (uint)1); // Color
            feeder1.Add("ColorBack", (uint)1);  // Color
            feeder1.Add("Weight", (uint)5); // Heavy
            feeder1.Add("WeightVal", (uint)100);
            feeder1.Add("Tab", (uint)0); // not A5

            if (iotId == 1)
                feeder1.Add("CurrentLevel", _feederLevel);
            else
                feeder1.Add("CurrentLevel", (uint)100);
                

            feeder1.Add("MaxLevel", (uint)100);
            feeder1.Add("DefValue", (uint)1); // 1 = default
            feeder1.Add("CoatFront", (uint)0);
            feeder1.Add("CoatBack", (uint)0);
            feeder1.Add("CalibName", "Calib-001");

            FeederInfoList.Add(feeder1);

            // update level
            if (iotId == 1)
            {
                // Any value other than 100 or 70 falls back to 100, which closes the three-step
                // cycle.
                if (_feederLevel == 100)
                {
                    _feederLevel = 70;
                }
                else if(_feederLevel == 70)
                {
                    _feederLevel = 40;
                
                }
                else
                {
                    _feederLevel = 100;
                }
            }

            PropDict feeder2 = new PropDict();
            feeder2.Add("Number", (uint)2);
            feeder2.Add("Status", (uint)0); // Idle
            feeder2.Add("Size", (uint)1); // A4
            feeder2.Add("Width", (uint)238110);
            feeder2.Add("Height", (uint)168378);
            feeder2.Add("TypeFront", (uint)0);
            feeder2.Add("TypeBack", (uint)0);
            feeder2.Add("Hole", (uint)0);
            feeder2.Add("ColorFront", (uint)1); // Color
            feeder2.Add("ColorBack", (uint)1);  // Color
            feeder2.Add("Weight", (uint)5); // Heavy
            feeder2.Add("WeightVal", (uint)100);
            feeder2.Add("Tab", (uint)0); // not A5  
            feeder2.Add("CurrentLevel", (uint)70);
            feeder2.Add("MaxLevel", (uint)100);
            feeder2.Add("DefValue", (uint)2); // 1 = default
            feeder2.Add("CoatFront", (uint)1);
            feeder2.Add("CoatBack", (uint)1);
            feeder2.Add("CalibName", "Calib-002");

            FeederInfoList.Add(feeder2);

            PropDict feeder3 = new PropDict();
            feeder3.Add("Number", (uint)3);
            feeder3.Add("Status", (uint)2); // Empty
            feeder3.Add("Size", (uint)2);
            feeder3.Add("Width", (uint)168378);
            feeder3.Add("Height", (uint)119055);
            feeder3.Add("TypeFront", (uint)0);
            feeder3.Add("TypeBack", (uint)0);
            feeder3.Add("Hole", (uint)0);
            feeder3.Add("ColorFront", (uint)3); // ColorOnColor
            feeder3.Add("ColorBack", (uint)3);  // ColorOnColor 
            feeder3.Add("Weight", (uint)3); // Plain
            feeder3.Add("WeightVal", (uint)100);
            feeder3.Add("Tab", (uint)0); // not A5  
            feeder3.Add("CurrentLevel", (uint)0);
            feeder3.Add("MaxLevel", (uint)100);
            feeder3.Add("DefValue", (uint)3); // 1 = default
            feeder3.Add("CoatFront", (uint)2);
            feeder3.Add("CoatBack", (uint)2);
            feeder3.Add("CalibName", "Calib-003");
            FeederInfoList.Add(feeder3);


            PropDict feeder4 = new PropDict();
            feeder4.Add("Number", (uint)4);
            feeder4.Add("Status", (uint)0); // Idle
            feeder4.Add("Size", (uint)20); // large
            feeder4.Add("Width", (uint)100000);
            feeder4.Add("Height", (uint)100000);
            feeder4.Add("TypeFront", (uint)1);
            feeder4.Add("TypeBack", (uint)0);
            feeder4.Add("Hole", (uint)0);
            feeder4.Add("ColorFront", (uint)1); // Color
            feeder4.Add("ColorBack", (uint)1);  // Color
            feeder4.Add("Weight", (uint)6); // xHeavy
            feeder4.Add("WeightVal", (uint)100);
            feeder4.Add("Tab", (uint)0); // not A5  
            feeder4.Add("CurrentLevel", (uint)20);
            feeder4.Add("MaxLevel", (uint)100);
            feeder4.Add("DefValue", (uint)4); // 1 = default
            feeder4.Add("CoatFront", (uint)3);
            feeder4.Add("CoatBack", (uint)3);
            feeder4.Add("CalibName", "Calib-004");
            FeederInfoList.Add(feeder4);

            callback(FeederInfoList);
        }


        /// <summary>
        /// Returns three fixed stackers synchronously, independent of iotId.
        /// </summary>
        public void GetStackerInfoList(uint iotId, Action<PropArray> callback)
        {

            Logger.Debug("returing mock stakcer list");

            PropArray stackerStatus = new PropArray();

            PropDict stacker1 = new PropDict();
            stacker1.Add("Type", (uint)2); // Eject
            stacker1.Add("Status", (uint)0); // Noraml
            stackerStatus.Add(stacker1);

            PropDict stacker2 = new PropDict();
            stacker2.Add("Type", (uint)9); // EjectFinisher
            stacker2.Add("Status", (uint)1); // Full
            stackerStatus.Add(stacker2);

            PropDict stacker3 = new PropDict();
            stacker3.Add("Type", (uint)4); // OfflineFinisherProofTray
            stacker3.Add("Status", (uint)0); // Noraml
            stackerStatus.Add(stacker3);


            callback(stackerStatus);
        }

        /// <summary>
        /// Returns six fixed ink entries with mixed statuses and levels synchronously, independent
        /// of iotId.
        /// </summary>
        public void GetInkUsageInfoList(uint iotId, Action<PropArray> callback)
        {
            Logger.Debug("returing mock ink usage list");

            PropArray InkList = new PropArray();


            PropDict ink1 = new PropDict();
            ink1.Add("Color", (uint)1); // Black
            ink1.Add("Status", (uint)1); // Noraml
            ink1.Add("Level", (uint)100);
            InkList.Add(ink1);

            PropDict ink2 = new PropDict();
            ink2.Add("Color", (uint)2);
            ink2.Add("Status", (uint)2); // Low
            ink2.Add("Level", (uint)50);
            InkList.Add(ink2);

            PropDict ink3 = new PropDict();
            ink3.Add("Color", (uint)3); // Cyan
            ink3.Add("Status", (uint)1); // OK
            ink3.Add("Level", (uint)70);
            InkList.Add(ink3);

            PropDict ink4 = new PropDict();
            ink4.Add("Color", (uint)4); // Yellow
            ink4.Add("Status", (uint)3); // Low-Low
            ink4.Add("Level", (uint)20);
            InkList.Add(ink4);

            PropDict ink5 = new PropDict();
            ink5.Add("Color", (uint)5); // Magenta
            ink5.Add("Status", (uint)4); // Out
            ink5.Add("Level", (uint)10);
            InkList.Add(ink5);

            PropDict ink6 = new PropDict();
            ink6.Add("Color", (uint)6); // Clear
            ink6.Add("Status", (uint)1); // Ok
            ink6.Add("Level", (uint)100);
            InkList.Add(ink6);

            callback(InkList);

        }

    }

}
