/*
 * Stands in for the printer service with canned device, tray, stacker, alignment and finisher
 * data, answering each IPrinterService request through the caller's callback. Most methods build
 * fresh PropDict and PropArray values and invoke the callback before returning, while
 * GetDeviceInfo delivers its result later through a dispatcher timer. A few fields carry state
 * across calls: _feederLevel and _stackerCount step through fixed cycles so that repeated polling
 * sees trays and the booklet stacker change, and _selectedvalue keeps the output tray gadget
 * layout between GetOutputTrayInfo and SetOutputTrayInfo. IotCount, EngineType and FeedType shape
 * the device list, and EngineType also picks tray numbers and pre/post device codes from lookup
 * tables.
 */
using System;
using System.Linq;
using System.ServiceModel;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

using UPRTStructuresEnum = Talvitec.PrintShop.PrinterProperties.UPRTStructuresEnum;
using Talvitec.PrintShop.PrinterProperties;

namespace TalviTec.PPSP.Services.Mocks
{
    /// <summary>
    /// Printer service mock object class for development.
    /// </summary>
    public partial class PrinterServiceMock : ServiceBase, IPrinterService
    {
        #region mock table parameters

        private PropArray RecSetAry;
        private PropArray CalibAry;
        private PropArray TrayAry;
        private PropArray PaperSizeAry;
        private PropArray PaperSetupAry;
        private PropArray PrinterSetupAry;
        private PropArray PrinterHeadAry;
        private PropArray PrinterupdateHeadAry;
        private PropArray PrinterCorrectionAry;
        private PropArray PrinterCorrectionUpdateAry;
        private PropArray PrinterHorizonAry;
        private PropArray PrinterHorizonUpdateAry;
        private PropArray GetRollerListAry;
        private PropArray PrinterAdjustAry;
        private PropArray PrinterAdjustUpdateAry;
        private PropArray DistributeTankHeaterAry;
        private PropArray LoadRateDisplayAry;
        private PropArray HeadCorrectionAry;
        private PropArray PrintHeadAry;
        private PropArray HeadLocalAry;
        private PropArray ExternalOutputAry;
        private PropArray SpeedCorrectionLeftAry;
        private PropArray SpeedCorrectionRightAry;
        private PropArray MotorAry;
        private PropArray HeadHeaterAry;

        /// <summary>
        /// Has 17 slots, each null until assigned; an index outside 0 to 16 throws
        /// IndexOutOfRangeException.
        /// </summary>
        private PropArray[] RecListAry = new PropArray[17];
        private PropDict RecSetDict;
        private PropDict AuthDict;
        private int authDummyCounter = 0;
        private int RecSetCount;
        private TalviTec.PPSP.PrintService.PropArray DriveList;

        /// <summary>
        /// Gadget layout shared by GetOutputTrayInfo and SetOutputTrayInfo; it is null until the
        /// first read builds the defaults or a write stores the caller's dictionary.
        /// </summary>
        PropDict _selectedvalue;
        #endregion

        #region engine parameters for fake impose

        /// <summary>
        /// Sets how many device entries GetDeviceInfo builds, one per unit with Ids 1 to IotCount;
        /// zero gives an empty list that is still delivered.
        /// </summary>
        public uint IotCount
        {
            set { _iotCount = value; }
            get { return _iotCount; }
        }

        /// <summary>
        /// Written into every device entry and tested against EPCH to decide
        /// IsMediaWeightRangeSupported. It is also the key into Tray3List, Tray4List, Tray6List,
        /// Tray7List, PreDevList, PostDevList and OutputOptList, so changing it changes tray
        /// numbers and device codes.
        /// </summary>
        public UPRTStructuresEnum.UPD_ENGINE EngineType
        {
            set { _engineType = value; }
            get { return _engineType; }
        }
        /// <summary>
        /// Copied as a uint into every device entry; no other method here reads it.
        /// </summary>
        public UPRTStructuresEnum.UPD_FEED FeedType
        {
            set { _feedType = value; }
            get { return _feedType; } 
        }
        #endregion

        #region IPrinterService Members

        /// <summary>
        /// Builds one capability dictionary per unit and hands the list to the callback about 500
        /// ms later through the timer's tick, so the caller gets a delayed reply, unlike the other
        /// methods here. The timer belongs to the dispatcher of the calling thread, so that
        /// dispatcher must be running for the tick, and with it the callback, to happen.
        /// </summary>
        public void GetDeviceInfo(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("returing mock device info");
            PropArray ary = new PropArray();
            // i is an int compared against the uint IotCount; with IotCount 3 the loop yields
            // entries with Ids 1, 2 and 3.
            for (int i = 0; i < IotCount; i++)
            {
                PropDict dict = new PropDict();
                dict.Add<uint>("Id", (uint)(i + 1));
                dict.Add<uint>("EngineType", (uint)EngineType);
                dict.Add<uint>("FeedType", (uint)FeedType);
                dict.Add<uint>("Sides", 2);
                dict.Add<uint>("Colors", 4);
                dict.Add<uint>("MaxMonoSpped", 100);
                dict.Add<uint>("MaxColorSpped", 100);
                dict.Add<uint>("MaxCFSpped", 500);
                dict.Add<uint>("MinMediaWeight", 10);
                dict.Add<uint>("MaxMediaWeight", 500);
                // Only the EPCH engine reports no media weight range support; every other engine
                // type reports it as supported.
                if (EngineType == UPRTStructuresEnum.UPD_ENGINE.EPCH)
                {
                    dict.Add<bool>("IsMediaWeightRangeSupported", false);
                }
                else
                {
                    dict.Add<bool>("IsMediaWeightRangeSupported", true);

                }
                dict.Add<uint>("MinMediaX", 0);
                dict.Add<uint>("MaxMediaX", 9999);
                dict.Add<uint>("MinMediaY", 0);
                dict.Add<uint>("MaxMediaY", 9999);
                dict.Add<uint>("UpperBanArea", 14400);
                dict.Add<uint>("LowerBanArea", 14400);
                dict.Add<uint>("LeftBanArea", 14400);
                dict.Add<uint>("RightBanArea", 14400);

                dict.Add<uint>("DiaNumDevice", 1);
                dict.Add<uint>("DiaNumAssign", 1);
                dict.Add<bool>("DFinOn", true);
                dict.Add<bool>("HCS1On", true);
                dict.Add<bool>("HCS2On", true);
                dict.Add<bool>("BookletOn", true);
                dict.Add<bool>("FolderOn", true);
                dict.Add<bool>("TrimmerOn", true);
                dict.Add<bool>("IsDuplex", true);

                dict.Add<uint>("UpperUnitId", 1);
                dict.Add<uint>("LowerUnitId", 2);

                ary.Add(dict);
            }
            // A new timer is created on each call and captured by the anonymous method below, so
            // overlapping calls each get their own delayed reply.
            System.Windows.Threading.DispatcherTimer timer = new System.Windows.Threading.DispatcherTimer();
            timer.Interval = new TimeSpan(0, 0, 0, 0, 500);
            // Stopping the timer inside its first tick limits the callback to one invocation;
            // without it the same list would be delivered again every 500 ms.
            timer.Tick += delegate { timer.Stop(); callback.Invoke(ServiceResult.OK, ary); };
            timer.Start();
        }

        /// <summary>
        /// Answers synchronously with fixed values whatever iotId is: Sleep and Idle for the two
        /// printer statuses, IotSleep for the system, four false flags and a zero count.
        /// </summary>
        public void GetPrinterStatus(uint iotId, Action<PrinterStatus, PrinterStatus, SystemStatus, bool, bool, bool, bool, uint> callback)
        {
            Logger.Debug("returing mock printer status");
            callback(PrinterStatus.Sleep, PrinterStatus.Idle, SystemStatus.IotSleep, false, false, false, false, 0);
        }

        /// <summary>
        /// Always reports unit 1 with no warm-up and zero wait time, whatever iotId is passed.
        /// </summary>
        public void GetFuserStatus(uint iotId, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("returing mock fuser status");
            PropDict dict = new PropDict();
            dict.Add<uint>("IotId", 1);
            dict.Add<bool>("IsFuserWarmup", false);
            dict.Add<uint>("FuserWaitTime", 0);
            callback(dict, ServiceResult.OK);
        }

        /// <summary>
        /// Returns eight tray dictionaries and, for iotId 1, moves _feederLevel through the cycle
        /// 70 to 40 to 100 and back to 70, so repeated polls show trays filling and emptying. The
        /// f1 entry reads the level before the step and the later entries read it after, so one
        /// call can show two levels: entering at 70, f1 shows 70 while f5 and f6 show 40.
        /// </summary>
        public void GetFeederInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("returing mock feeder list");
            PropArray ary = new PropArray();

            PropDict f1 = new PropDict();
            f1.Add<uint>("Number", 1);
            f1.Add<string>("Abbr", "1");
            f1.Add<int>("Status", (int)PrinterProperty.TrayStatus.Ok);
            f1.Add<uint>("Size", (uint)UPRTStructuresEnum.PAPR.IJ_A4);
            f1.Add<uint>("Width", 119055);
            f1.Add<uint>("Height", 168378);
            f1.Add<uint>("TypeFront", (uint)UPRTStructuresEnum.PAPT.IJPLAIN);
            f1.Add<uint>("TypeBack", (uint)UPRTStructuresEnum.PAPT.IJPLAIN);
            f1.Add<uint>("Hole", (uint)UPRTStructuresEnum.PAPH.IJNHLE);
            f1.Add<uint>("ColorFront", (uint)UPRTStructuresEnum.PAPC.IJWH);
            f1.Add<uint>("ColorBack", (uint)UPRTStructuresEnum.PAPC.IJWH);
            f1.Add<uint>("Weight", (uint)UPRTStructuresEnum.PAPW.IJREG);
            f1.Add<uint>("WeightVal", 100);
            f1.Add<uint>("Tab", (uint)UPRTStructuresEnum.PAPA.IJOFFN);
            // Only unit 1 follows the moving level; any other unit reports 100 here.
            f1.Add<uint>("CurrentLevel", (uint)(iotId == 1 ? _feederLevel : 100));
            f1.Add<uint>("MaxLevel", 100);
            f1.Add<uint>("DefValue", 1);
            f1.Add<string>("StockName", "Stock1");
            f1.Add<uint>("CoatFront", (uint)UPRTStructuresEnum.PAPF.UPD_COAT_NOT_COATED_PAPER);
            f1.Add<uint>("CoatBack", (uint)UPRTStructuresEnum.PAPF.UPD_COAT_NOT_COATED_PAPER);
            f1.Add<string>("CalibName", "Calib-001");
            ary.Add(f1);

            // A _feederLevel other than 70, 40 or 100 matches no case and stays unchanged, which
            // halts the cycle and leaves f3 empty on every later call.
            if (iotId == 1)
            {
                switch (_feederLevel)
                {
                    case 70:  _feederLevel = 40; break;
                    case 40:  _feederLevel = 100; break;
                    case 100: _feederLevel = 70; break;
                }
            }

            PropDict f2 = new PropDict();
            f2.Add<uint>("Number", 2);
            f2.Add<string>("Abbr", "2");
            f2.Add<int>("Status", (int)PrinterProperty.TrayStatus.Ok);
            f2.Add<uint>("Size", (uint)UPRTStructuresEnum.PAPR.IJ_A3_PLUS);
            f2.Add<uint>("Width", 238110);
            f2.Add<uint>("Height", 168378);
            f2.Add<uint>("TypeFront", (uint)UPRTStructuresEnum.PAPT.IJPLAIN);
            f2.Add<uint>("TypeBack", (uint)UPRTStructuresEnum.PAPT.IJPLAIN);
            f2.Add<uint>("Hole", (uint)UPRTStructuresEnum.PAPH.IJNHLE);
            f2.Add<uint>("ColorFront", (uint)UPRTStructuresEnum.PAPC.IJWH);
            f2.Add<uint>("ColorBack", (uint)UPRTStructuresEnum.PAPC.IJWH);
            f2.Add<uint>("Weight", (uint)UPRTStructuresEnum.PAPW.IJREG);
            f2.Add<uint>("WeightVal", 100);
            f2.Add<uint>("Tab", (uint)UPRTStructuresEnum.PAPA.IJOFFN);
            f2.Add<uint>("CurrentLevel", 70);
            f2.Add<uint>("MaxLevel", 100);
            f2.Add<uint>("DefValue", 2);
            f2.Add<string>("StockName", "Stock2");
            f2.Add<uint>("CoatFront", (uint)UPRTStructuresEnum.PAPF.UPD_COAT_COATED_PAPER);
            f2.Add<uint>("CoatBack", (uint)UPRTStructuresEnum.PAPF.UPD_COAT_COATED_PAPER);
            f2.Add<string>("CalibName", "Calib-002");
            ary.Add(f2);

            PropDict f3 = new PropDict();
            // The tray number comes from Tray3List keyed by EngineType, so it varies by engine;
            // f4, f5 and f6 take theirs from Tray4List, Tray6List and Tray7List in the same way.
            f3.Add<uint>("Number", Tray3List[EngineType]);
            f3.Add<string>("Abbr", "A1-1");
            f3.Add<int>("Status", (int)PrinterProperty.TrayStatus.Empty);
            f3.Add<uint>("Size", 2);
            f3.Add<uint>("Width", 168378);
            f3.Add<uint>("Height", 119055);
            f3.Add<uint>("TypeFront", (uint)UPRTStructuresEnum.PAPT.IJPLAIN);
            f3.Add<uint>("TypeBack", (uint)UPRTStructuresEnum.PAPT.IJPLAIN);
            f3.Add<uint>("Hole", (uint)UPRTStructuresEnum.PAPH.IJNHLE);
            f3.Add<uint>("ColorFront", (uint)UPRTStructuresEnum.PAPC.IJBLUE);
            f3.Add<uint>("ColorBack", (uint)UPRTStructuresEnum.PAPC.IJBLUE);
            f3.Add<uint>("Weight", (uint)UPRTStructuresEnum.PAPW.IJLIGHT);
            f3.Add<uint>("WeightVal", 100);
            f3.Add<uint>("Tab", (uint)UPRTStructuresEnum.PAPA.IJOFFN);
            f3.Add<uint>("CurrentLevel", 0);
            f3.Add<uint>("MaxLevel", 100);
            f3.Add<uint>("DefValue", 3);
            // f3, f4, f7 and f9 carry a null StockName, while the other four entries carry a name.
            f3.Add<string>("StockName", (string)null);
            f3.Add<uint>("CoatFront", (uint)UPRTStructuresEnum.PAPF.UPD_COAT_COATED_2SIDE_PAPER);
            f3.Add<uint>("CoatBack", (uint)UPRTStructuresEnum.PAPF.UPD_COAT_COATED_2SIDE_PAPER);
            f3.Add<string>("CalibName", "Calib-003");
            ary.Add(f3);

            // Uses the level after the step above: a new value of 70 makes f3 Ok at level 20, 100
            // makes it Ok at level 100, and 40 leaves it Empty at 0. For any unit other than 1 it
            // stays Empty at 0.
            if (iotId == 1)
            {
                switch (_feederLevel)
                {
                    case 70:
                        f3.Set<int>("Status", (int)PrinterProperty.TrayStatus.Ok);
                        f3.Set<uint>("CurrentLevel", 20);
                        break;
                    case 40:
                        f3.Set<uint>("CurrentLevel", 0);
                        break;
                    case 100:
                        f3.Set<int>("Status", (int)PrinterProperty.TrayStatus.Ok);
                        f3.Set<uint>("CurrentLevel", 100);
                        break;
                }
            }

            PropDict f4 = new PropDict();
            f4.Add<uint>("Number", Tray4List[EngineType]);
            f4.Add<string>("Abbr", "A1-2");
            f4.Add<int>("Status", (int)PrinterProperty.TrayStatus.Ok);
            f4.Add<uint>("Size", (uint)UPRTStructuresEnum.PAPR.SRA4);
            f4.Add<uint>("Width", 100000);
            f4.Add<uint>("Height", 100000);
            f4.Add<uint>("TypeFront", (uint)UPRTStructuresEnum.PAPT.IJROUGH);
            f4.Add<uint>("TypeBack", (uint)UPRTStructuresEnum.PAPT.IJPLAIN);
            f4.Add<uint>("Hole", (uint)UPRTStructuresEnum.PAPH.IJNHLE);
            f4.Add<uint>("ColorFront", (uint)UPRTStructuresEnum.PAPC.IJWH);
            f4.Add<uint>("ColorBack", (uint)UPRTStructuresEnum.PAPC.IJWH);
            f4.Add<uint>("Weight", 5);
            f4.Add<uint>("WeightVal", 100);
            f4.Add<uint>("Tab", (uint)UPRTStructuresEnum.PAPA.IJOFFN);
            f4.Add<uint>("CurrentLevel", 40);
            f4.Add<uint>("MaxLevel", 100);
            f4.Add<uint>("DefValue", 4);
            f4.Add<string>("StockName", (string)null);
            f4.Add<uint>("CoatFront", 3);
            f4.Add<uint>("CoatBack", 3);
            f4.Add<string>("CalibName", "Calib-004");
            ary.Add(f4);
            // This check is not limited to unit 1: whenever _feederLevel holds 40, f4 reports
            // status -1 instead of Ok. For other units the level is not stepped, so the result
            // depends on earlier unit 1 calls.
            if (_feederLevel == 40)
            {
                f4.Set<int>("Status", -1);
            }

            PropDict f5 = new PropDict();
            f5.Add<uint>("Number", Tray6List[EngineType]);
            f5.Add<string>("Abbr", "A2-1");
            f5.Add<int>("Status", (int)PrinterProperty.TrayStatus.Ok);
            f5.Add<uint>("Size", (uint)UPRTStructuresEnum.PAPR.IJ_A4);
            f5.Add<uint>("Width", 119055);
            f5.Add<uint>("Height", 168378);
            f5.Add<uint>("TypeFront", (uint)UPRTStructuresEnum.PAPT.IJPLAIN);
            f5.Add<uint>("TypeBack", (uint)UPRTStructuresEnum.PAPT.IJPLAIN);
            f5.Add<uint>("Hole", (uint)UPRTStructuresEnum.PAPH.IJNHLE);
            f5.Add<uint>("ColorFront", (uint)UPRTStructuresEnum.PAPC.IJWH);
            f5.Add<uint>("ColorBack", (uint)UPRTStructuresEnum.PAPC.IJWH);
            f5.Add<uint>("Weight", (uint)UPRTStructuresEnum.PAPW.IJREG);
            f5.Add<uint>("WeightVal", 100);
            f5.Add<uint>("Tab", (uint)UPRTStructuresEnum.PAPA.IJOFFN);
            // Reads the stepped level, so for unit 1 this entry and f6 run one step of the cycle
            // ahead of f1.
            f5.Add<uint>("CurrentLevel", (uint)(iotId == 1 ? _feederLevel : 100));
            f5.Add<uint>("MaxLevel", 100);
            f5.Add<uint>("DefValue", 1);
            f5.Add<string>("StockName", "Stock1");
            f5.Add<uint>("CoatFront", (uint)UPRTStructuresEnum.PAPF.UPD_COAT_NOT_COATED_PAPER);
            f5.Add<uint>("CoatBack", (uint)UPRTStructuresEnum.PAPF.UPD_COAT_NOT_COATED_PAPER);
            f5.Add<string>("CalibName", "Calib-001");
            ary.Add(f5);

            PropDict f6 = new PropDict();
            f6.Add<uint>("Number", Tray7List[EngineType]);
            f6.Add<string>("Abbr", "A2-2");
            f6.Add<int>("Status", (int)PrinterProperty.TrayStatus.Ok);
            f6.Add<uint>("Size", (uint)UPRTStructuresEnum.PAPR.IJ_A4);
            f6.Add<uint>("Width", 119055);
            f6.Add<uint>("Height", 168378);
            f6.Add<uint>("TypeFront", (uint)UPRTStructuresEnum.PAPT.IJPLAIN);
            f6.Add<uint>("TypeBack", (uint)UPRTStructuresEnum.PAPT.IJPLAIN);
            f6.Add<uint>("Hole", (uint)UPRTStructuresEnum.PAPH.IJNHLE);
            f6.Add<uint>("ColorFront", (uint)UPRTStructuresEnum.PAPC.IJWH);
            f6.Add<uint>("ColorBack", (uint)UPRTStructuresEnum.PAPC.IJWH);
            f6.Add<uint>("Weight", (uint)UPRTStructuresEnum.PAPW.IJREG);
            f6.Add<uint>("WeightVal", 100);
            f6.Add<uint>("Tab", (uint)UPRTStructuresEnum.PAPA.IJOFFN);
            f6.Add<uint>("CurrentLevel", (uint)(iotId == 1 ? _feederLevel : 100));
            f6.Add<uint>("MaxLevel", 100);
            f6.Add<uint>("DefValue", 1);
            f6.Add<string>("StockName", "Stock1");
            f6.Add<uint>("CoatFront", (uint)UPRTStructuresEnum.PAPF.UPD_COAT_NOT_COATED_PAPER);
            f6.Add<uint>("CoatBack", (uint)UPRTStructuresEnum.PAPF.UPD_COAT_NOT_COATED_PAPER);
            f6.Add<string>("CalibName", "Calib-001");
            ary.Add(f6);

            PropDict f7 = new PropDict();
            f7.Add<uint>("Number", 5);
            f7.Add<string>("Abbr", "A2-3");
            f7.Add<int>("Status", (int)PrinterProperty.TrayStatus.Empty);
            f7.Add<uint>("Size", 2);
            f7.Add<uint>("Width", 168378);
            f7.Add<uint>("Height", 119055);
            f7.Add<uint>("TypeFront", (uint)UPRTStructuresEnum.PAPT.IJPLAIN);
            f7.Add<uint>("TypeBack", (uint)UPRTStructuresEnum.PAPT.IJPLAIN);
            f7.Add<uint>("Hole", (uint)UPRTStructuresEnum.PAPH.IJNHLE);
            f7.Add<uint>("ColorFront", (uint)UPRTStructuresEnum.PAPC.IJBLUE);
            f7.Add<uint>("ColorBack", (uint)UPRTStructuresEnum.PAPC.IJBLUE);
            f7.Add<uint>("Weight", (uint)UPRTStructuresEnum.PAPW.IJLIGHT);
            f7.Add<uint>("WeightVal", 100);
            f7.Add<uint>("Tab", (uint)UPRTStructuresEnum.PAPA.IJOFFN);
            f7.Add<uint>("CurrentLevel", 0);
            f7.Add<uint>("MaxLevel", 100);
            f7.Add<uint>("DefValue", 3);
            f7.Add<string>("StockName", (string)null);
            f7.Add<uint>("CoatFront", (uint)UPRTStructuresEnum.PAPF.UPD_COAT_NOT_COATED_PAPER);
            f7.Add<uint>("CoatBack", (uint)UPRTStructuresEnum.PAPF.UPD_COAT_NOT_COATED_PAPER);
            f7.Add<string>("CalibName", "Calib-005");
            ary.Add(f7);

            // Unlike the other seven entries, f9 has no "Abbr" key, so a reader that looks up Abbr
            // will not find it on this tray.
            PropDict f9 = new PropDict();
            f9.Add<uint>("Number", 9);
            f9.Add<int>("Status", (int)PrinterProperty.TrayStatus.Empty);
            f9.Add<uint>("Size", 2);
            f9.Add<uint>("Width", 168378);
            f9.Add<uint>("Height", 119055);
            f9.Add<uint>("TypeFront", (uint)UPRTStructuresEnum.PAPT.IJPLAIN);
            f9.Add<uint>("TypeBack", (uint)UPRTStructuresEnum.PAPT.IJPLAIN);
            f9.Add<uint>("Hole", (uint)UPRTStructuresEnum.PAPH.IJNHLE);
            f9.Add<uint>("ColorFront", (uint)UPRTStructuresEnum.PAPC.IJBLUE);
            f9.Add<uint>("ColorBack", (uint)UPRTStructuresEnum.PAPC.IJBLUE);
            f9.Add<uint>("Weight", (uint)UPRTStructuresEnum.PAPW.IJMED);
            f9.Add<uint>("WeightVal", 100);
            f9.Add<uint>("Tab", (uint)UPRTStructuresEnum.PAPA.IJOFFN);
            f9.Add<uint>("CurrentLevel", 0);
            f9.Add<uint>("MaxLevel", 100);
            f9.Add<uint>("DefValue", 3);
            f9.Add<string>("StockName", (string)null);
            f9.Add<uint>("CoatFront", (uint)UPRTStructuresEnum.PAPF.UPD_COAT_NOT_COATED_PAPER);
            f9.Add<uint>("CoatBack", (uint)UPRTStructuresEnum.PAPF.UPD_COAT_NOT_COATED_PAPER);
            f9.Add<string>("CalibName", "Calib-008");
            ary.Add(f9);

            callback.Invoke(ary, ServiceResult.OK);
        }

        /// <summary>
        /// Lists only tray numbers 1, 2, 3, 4, 5, 7, 8 and 9, with 6 absent and no other
        /// properties; iotId is ignored.
        /// </summary>
        public void GetAllFeederInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
        {
            PropArray ary = new PropArray();

            PropDict f1 = new PropDict();
            f1.Add<uint>("Number", 1);
            ary.Add(f1);

            PropDict f2 = new PropDict();
            f2.Add<uint>("Number", 2);
            ary.Add(f2);

            PropDict f3 = new PropDict();
            f3.Add<uint>("Number", 3);
            ary.Add(f3);

            PropDict f4 = new PropDict();
            f4.Add<uint>("Number", 4);
            ary.Add(f4);

            PropDict f5 = new PropDict();
            f5.Add<uint>("Number", 5);
            ary.Add(f5);

            PropDict f6 = new PropDict();
            f6.Add<uint>("Number", 7);
            ary.Add(f6);

            PropDict f7 = new PropDict();
            f7.Add<uint>("Number", 8);
            ary.Add(f7);

            PropDict f8 = new PropDict();
            f8.Add<uint>("Number", 9);
            ary.Add(f8);

            callback.Invoke(ary, ServiceResult.OK);
        }

        /// <summary>
        /// Reports zero X and Y adjustment on every call; SetAlignmentAdjustment stores nothing, so
        /// a value written there never comes back here.
        /// </summary>
        public void GetAlignmentAdjustment(uint iotId, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("returing mock alignment adjustment");
            PropDict dict = new PropDict();
            dict.Add<int>("AlignmentAdjustmentX", 0);
            dict.Add<int>("AlignmentAdjustmentY", 0);
            callback(dict, ServiceResult.OK);
        }

        /// <summary>
        /// Discards dict and iotId and reports OK at once.
        /// </summary>
        public void SetAlignmentAdjustment(uint iotId, PropDict dict, Action<ServiceResult> callback)
        {
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Returns the gadget layout under the "Gadget" key. The stored PropDict instance itself is
        /// placed in the reply, so a caller that edits it changes what later calls return.
        /// </summary>
        public void GetOutputTrayInfo(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            PropDict dict = new PropDict();
            
            #region table_dummyvalue
            // The null check builds the defaults only once; after SetOutputTrayInfo has stored a
            // layout the defaults are not built again.
            if (_selectedvalue == null)
            {
                _selectedvalue = new PropDict();
                // Default layout is a grid of 2 rows by 4 columns with page count 5 and six
                // gadgets at Index 0, 2, 3, 8, 16 and 24; ID 1 goes with the names starting Double
                // and ID 0 with those starting Single.
                _selectedvalue.Add("PageCount", 5);
                _selectedvalue.Add("TotalRow", 2);
                _selectedvalue.Add("TotalColumn", 4);

                PropArray selected = new PropArray();
                PropDict selected1 = new PropDict();
                selected1.Add<int>("Index", 0);
                selected1.Add<int>("ID", 1);
                selected1.Add<string>("Name", "Double10");
                selected.Add(selected1);

                PropDict selected2 = new PropDict();
                selected2.Add<int>("Index", 2);
                selected2.Add<int>("ID", 0);
                selected2.Add<string>("Name", "Single11");
                selected.Add(selected2);

                PropDict selected3 = new PropDict();
                selected3.Add<int>("Index", 3);
                selected3.Add<int>("ID", 0);
                selected3.Add<string>("Name", "Single12");
                selected.Add(selected3);

                PropDict selected4 = new PropDict();
                selected4.Add<int>("Index", 8);
                selected4.Add<int>("ID", 1);
                selected4.Add<string>("Name", "Double11");
                selected.Add(selected4);

                PropDict selected5 = new PropDict();
                selected5.Add<int>("Index", 16);
                selected5.Add<int>("ID", 1);
                selected5.Add<string>("Name", "Double12");
                selected.Add(selected5);

                PropDict selected6 = new PropDict();
                selected6.Add<int>("Index", 24);
                selected6.Add<int>("ID", 1);
                selected6.Add<string>("Name", "Double13");
                selected.Add(selected6);

                _selectedvalue.Add("GadgetList", selected);
            }
            dict.Add("Gadget", _selectedvalue);
            
            #endregion
            callback(dict, ServiceResult.OK);
        }

        /// <summary>
        /// Replaces the stored layout with the caller's "Gadget" dictionary so GetOutputTrayInfo
        /// returns it from then on; without that key the previous layout stays. The reply is always
        /// an empty dictionary with OK, and a null props throws NullReferenceException.
        /// </summary>
        public void SetOutputTrayInfo(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            if (props.Contains("Gadget"))
            {
                _selectedvalue = props.Get<PropDict>("Gadget");
            }
            callback(new PropDict(), ServiceResult.OK);
        }

        /// <summary>
        /// Reports four stackers. The booklet entry's status depends on _stackerCount, which moves
        /// one step per call whatever iotId is, giving a cycle of five calls.
        /// </summary>
        public void GetStackerInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("returing mock stakcer list");
            PropArray ary = new PropArray();

            PropDict staple = new PropDict();
            staple.Add<uint>("Type", 2);
            staple.Add<uint>("Status", (uint)PrinterProperty.TrayStatus.Ok);
            ary.Add(staple);

            PropDict booklet = new PropDict();
            booklet.Add<uint>("Type", 9);
            booklet.Add<uint>("Status", 1);
            ary.Add(booklet);

            // Over five calls: counts 0 and 1 report TrayStatus.Ok, 2 and 3 report 2, and 4 leaves
            // the initial status 1.
            switch (_stackerCount)
            {
                case 0:
                case 1:
                    booklet.Set<uint>("Status", (uint)PrinterProperty.TrayStatus.Ok);
                    break;
                case 2:
                case 3:
                    booklet.Set<uint>("Status", 2);
                    break;
                case 4:
                    break;
            }

            // The modulo keeps the counter within 0 to 4, so the switch above always meets one of
            // its cases. The step comes after the status is chosen, so the first call uses count
            // 0.
            _stackerCount = (_stackerCount + 1) % 5;

            PropDict group = new PropDict();
            group.Add<uint>("Type", 4);
            group.Add<uint>("Status", 2);
            ary.Add(group);

            PropDict job_offset = new PropDict();
            job_offset.Add<uint>("Type", 16);
            job_offset.Add<uint>("Status", (uint)PrinterProperty.TrayStatus.Ok);
            ary.Add(job_offset);

            callback.Invoke(ary, ServiceResult.OK);
        }

        /// <summary>
        /// Returns a fixed list of seven stacker types without any status; iotId is ignored.
        /// </summary>
        public void GetAllStackerInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
        {
            PropArray ary = new PropArray();

            PropDict ent = new PropDict();
            ent.Add<uint>("Type", 13);
            ary.Add(ent);

            PropDict booklet = new PropDict();
            booklet.Add<uint>("Type", 6);
            ary.Add(booklet);

            PropDict staple = new PropDict();
            staple.Add<uint>("Type", 16);
            ary.Add(staple);

            PropDict group = new PropDict();
            group.Add<uint>("Type", 8);
            ary.Add(group);

            PropDict jobOffset = new PropDict();
            jobOffset.Add<uint>("Type", 15);
            ary.Add(jobOffset);

            PropDict setOffsetFromGraphicalUI = new PropDict();
            setOffsetFromGraphicalUI.Add<uint>("Type", 14);
            ary.Add(setOffsetFromGraphicalUI);

            PropDict trimmer = new PropDict();
            trimmer.Add<uint>("Type", 12);
            ary.Add(trimmer);

            callback.Invoke(ary, ServiceResult.OK);
        }

        /// <summary>
        /// The device codes come from PreDevList, PostDevList and OutputOptList keyed by
        /// EngineType, and every finishing capability flag is reported true, whatever iotId is.
        /// </summary>
        public void GetPrePostDeviceList(uint iotId, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("returing mock pre/post device list");
            PropDict dict = new PropDict();
            dict.Add<uint>("preDev", PreDevList[EngineType]);
            dict.Add<uint>("postDev", PostDevList[EngineType]);
            dict.Add<uint>("outputOpt", OutputOptList[EngineType]);
            dict.Add<bool>("offset", true);
            dict.Add<bool>("doublePunch", true);
            dict.Add<bool>("triplePunch", true);
            dict.Add<bool>("quadPunch", true);
            dict.Add<bool>("usDoublePunch", true);
            dict.Add<bool>("a4CoilPunch", true);
            dict.Add<bool>("letterPunch", true);
            dict.Add<bool>("zFold", true);
            dict.Add<bool>("triFoldZ", true);
            dict.Add<bool>("triFoldC", true);
            dict.Add<bool>("saddleFold", true);
            dict.Add<bool>("singleStitch", true);
            dict.Add<bool>("doubleStitch", true);
            dict.Add<bool>("quadStitch", true);
            dict.Add<bool>("singleTop", true);
            dict.Add<bool>("singleBottom", true);
            dict.Add<bool>("saddleFoldStaple", true);
            dict.Add<bool>("saddleFoldNoStaple", true);
            dict.Add<bool>("trimmer", true);
            dict.Add<bool>("squareFold", true);
            dict.Add<bool>("isoCoilPunch", true);
            dict.Add<bool>("ansiCoilPunch", true);
            dict.Add<bool>("tcbTrimming", true);
            dict.Add<bool>("specifiedPositionCreaseAbility", true);
            dict.Add<bool>("creaserFoldAbility", true);
            PropArray customPaperArray = new PropArray();
            // Builds three custom papers with even indices: i = 0, 1 and 2 give Index 2, 4 and 6
            // and the names Custom2, Custom4 and Custom6.
            for (int i = 0; i < 3; i++) {
                PropDict paper = new PropDict();
                paper.Add("Index", (i + 1) * 2);
                paper.Add("Name", "Custom" + ((i + 1) * 2));
                customPaperArray.Add(paper);
            }
            dict.Add<PropArray>("CustomPaperArray", customPaperArray);
            callback(dict, ServiceResult.OK);
        }

        #endregion
    }
}
