/*
 * Answers printer-service requests with fixed property dictionaries and arrays built in code. The
 * public properties (IotCount, EngineType, FeedType and the connection flags) shape what
 * GetDeviceInfo reports, and EngineType also picks some tray numbers in the feeder list. Every
 * method except GetDeviceInfo calls back synchronously before returning; GetDeviceInfo delivers
 * its result through a one-shot 500 ms DispatcherTimer. A few methods keep state between calls:
 * the feeder list is built once and cached, the output-tray gadget setting is held until replaced,
 * and the stacker and feeder-level counters advance so repeated calls vary. Arguments such as
 * iotId are read only by GetFeederInfoList.
 */
using VELDEVAN.PrintService;
using System;
using System.Windows.Threading;
using UPRTStructuresEnum = VELDEVAN.Services.UPRTStructuresEnum;
using System.Windows.Controls;
using VELDEVAN.Foundation;

namespace VELDEVAN.Services.Mocks
{
    public partial class PrinterServiceMock : ServiceBase, IPrinterService
    {
        #region Private member declaration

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
        /// <summary>
        /// Cache for GetFeederInfoList. It is null until the first call, and after that the same
        /// array instance goes to every later caller, so changes a caller makes to its dictionaries
        /// persist.
        /// </summary>
        private PropArray FeederAry;
        private PropArray ClusterListAry;
        private PropArray HeadCorrectionAry;
        private PropArray PrintHeadAry;
        private PropArray HeadLocalAry;
        private PropArray ExternalOutputAry;
        private PropArray SpeedCorrectionLeftAry;
        private PropArray SpeedCorrectionRightAry;
        private PropArray MotorAry;
        private PropArray HeadHeaterAry;
        private PropArray[] RecListAry;
        private PropDict RecSetDict;
        private PropArray DriveList;
        private bool _isDuplexUnit;
        private bool _isPLAConnected;
        private bool _isISMConnected;
        private bool _isPurgeConnected;
        PropDict AuthDict;
        /// <summary>
        /// Output-tray gadget setting shared by GetOutputTrayInfo and SetOutputTrayInfo; while it
        /// is null, the next read rebuilds the default layout.
        /// </summary>
        PropDict _selectedvalue;
        PropArray PrintTempelete;
        private int authDummyCounter;
        private int RecSetCount;
        #endregion

        #region public properties 
        /// <summary>
        /// Number of device entries GetDeviceInfo builds. Ids run from 1 to IotCount, and 0 yields
        /// an empty array that is still delivered with OK.
        /// </summary>
        public uint IotCount
        {
            set
            {
                this._iotCount = value;
            }
            get
            {
                return this._iotCount;
            }
        }

        /// <summary>
        /// Selects Sides, Colors, the spot-toner keys and IsMediaWeightRangeSupported in
        /// GetDeviceInfo. It also indexes Tray3List, Tray4List, Tray6List and Tray7List when the
        /// feeder list is first built.
        /// </summary>
        public UPRTStructuresEnum.UPD_ENGINE EngineType
        {
            set
            {
                this._engineType = value;
            }
            get
            {
                return this._engineType;
            }
        }

        /// <summary>
        /// Reported as a uint in each GetDeviceInfo entry; no other method in this class reads it.
        /// </summary>
        public UPRTStructuresEnum.UPD_FEED FeedType
        {
            set
            {
                this._feedType = value;
            }
            get
            {
                return this._feedType;
            }
        }

        /// <summary>
        /// Copied into each device entry under the key IsDuplex rather than IsDuplexUnit.
        /// </summary>
        public bool IsDuplexUnit
        {
            set
            {
                this._isDuplexUnit = value;
            }
            get
            {
                return this._isDuplexUnit;
            }
        }
        /// <summary>
        /// These connection flags are plain fields with no change notification; GetDeviceInfo
        /// copies their values into each entry at the moment it is called.
        /// </summary>
        public bool IsPLAConnected
        {
            get { return _isPLAConnected; }
            set { _isPLAConnected = value; }
        }

        public bool IsISMConnected
        {
            get { return _isISMConnected; }
            set { _isISMConnected = value; }
        }

        public bool IsPurgeConnected
        {
            get { return _isPurgeConnected; }
            set { _isPurgeConnected = value; }
        }
        #endregion
        #region interface implementation
        /// <summary>
        /// Getting the device info details
        /// </summary>
        /// <param name="callback"></param>
        public void GetDeviceInfo(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("returing mock device info");
            // All entries are built before the timer starts, so property changes made after this
            // method returns do not reach the pending result.
            var ary = new PropArray();
            for ( uint i = 0; i < IotCount; i++)
            {
                var d = new PropDict();
                // Ids are 1-based: with IotCount 2 the entries get Id 1 and Id 2.
                d.Add("Id", i + 1);
                d.Add("EngineType", (uint)EngineType);
                d.Add("FeedType", (uint)FeedType);
                // Only KEYK and FUDO report one side; every other engine, including NONE, reports
                // two.
                if (EngineType == UPRTStructuresEnum.UPD_ENGINE.KEYK || EngineType == UPRTStructuresEnum.UPD_ENGINE.FUDO)
                {
                    d.Add("Sides", (uint)1); 
                }
                else
                {
                    d.Add("Sides", (uint)2);  
                }

                // STAN, KEYK and FUDO give 1 color. CHM2 gives 6, and NEBU and GION give 5, each
                // with four SpToner keys. Any other engine gives 4 with no SpToner keys, so
                // readers must check that those keys exist.
                if (EngineType == UPRTStructuresEnum.UPD_ENGINE.STAN || EngineType == UPRTStructuresEnum.UPD_ENGINE.KEYK || EngineType == UPRTStructuresEnum.UPD_ENGINE.FUDO)
                {
                    d.Add("Colors", (uint)1); 
                }
                else if (EngineType == UPRTStructuresEnum.UPD_ENGINE.CHM2)
                {
                    d.Add("Colors", (uint)6); 
                    d.Add("SpToner1", (uint)4);
                    d.Add("SpToner2", (uint)5);
                    d.Add("SpToner3", (uint)7);
                    d.Add("SpToner4", (uint)7);
                }
                else if (EngineType == UPRTStructuresEnum.UPD_ENGINE.NEBU || EngineType == UPRTStructuresEnum.UPD_ENGINE.GION)
                {
                    d.Add("Colors", (uint)5); 
                    d.Add("SpToner1", (uint)4);
                    d.Add("SpToner2", (uint)7);
                    d.Add("SpToner3", (uint)7);
                    d.Add("SpToner4", (uint)7);
                }
                else
                {
                    d.Add("Colors", (uint)4);
                }

                // Speed, weight, media-size and ban-area limits are the same for every engine;
                // only the engine-specific keys above differ.
                d.Add("MaxMonoSpped", (uint)100);
                d.Add("MaxColorSpped", (uint)100);
                d.Add("MaxCFSpped", (uint)500);
                d.Add("MinMediaWeight", (uint)10);
                d.Add("MaxMediaWeight", (uint)500);
				// False for the six engines listed here and true for all others, independent of
				// the Min/MaxMediaWeight values added just above.
				if( EngineType == UPRTStructuresEnum.UPD_ENGINE.EPCH  || 
					EngineType == UPRTStructuresEnum.UPD_ENGINE.CHM2  || 
					EngineType == UPRTStructuresEnum.UPD_ENGINE.PRDA  || 
					EngineType == UPRTStructuresEnum.UPD_ENGINE.NONE  || 
					EngineType == UPRTStructuresEnum.UPD_ENGINE.DEFE  ||
                    EngineType == UPRTStructuresEnum.UPD_ENGINE.GION)
				{
					d.Add("IsMediaWeightRangeSupported", false);
				}
				else
				{
					d.Add("IsMediaWeightRangeSupported", true);
				}
                d.Add("MinMediaX", (uint)0);
                d.Add("MaxMediaX", (uint)9999);
                d.Add("MinMediaY", (uint)0);
                d.Add("MaxMediaY", (uint)9999);
                d.Add("UpperBanArea", (uint)14400);
                d.Add("LowerBanArea", (uint)14400);
                d.Add("LeftBanArea", (uint)14400);
                d.Add("RightBanArea", (uint)14400);
                d.Add("DiaNumDevice", (uint)1);
                d.Add("DiaNumAssign", (uint)1);

                // Finisher flags are always reported as on, whatever the engine.
                d.Add("DFinOn", true);
                d.Add("HCS1On", true);
                d.Add("HCS2On", true);
                d.Add("BookletOn", true);
                d.Add("FolderOn", true);
                d.Add("TrimmerOn", true);

                d.Add("IsDuplex", IsDuplexUnit);
                d.Add("IsPLAConnected",IsPLAConnected);
                d.Add("IsISMConnected",IsISMConnected);
                d.Add("IsPurgeConnected",IsPurgeConnected);

                // Each entry gets its own new LowerUnitArray holding 4, 5 and 6, so entries do not
                // share one array.
                d.Add("UpperUnitId", (uint)1);
                d.Add("LowerUnitId", (uint)2);
                var p = new PropArray();

                p.Add((uint)4);  
                p.Add((uint)5);
                p.Add((uint)6);
                d.Add("LowerUnitArray", p);
                ary.Add(d);
            }
          
            /* Generate the success response */
            var timer = new DispatcherTimer() { Interval = new TimeSpan(0, 0, 0, 0, 500), };
            // The DispatcherTimer belongs to the calling thread's dispatcher. The tick runs 500 ms
            // later on that thread, only while it keeps processing messages, and always after this
            // method has returned.
            timer.Tick += (sender, e) =>
            {
                // Stopping the timer inside its own tick makes it one-shot, so the callback runs
                // exactly once.
                timer.Stop();
                callback(ServiceResult.OK,ary);
            };
            timer.Start();
        }
        /// <summary>
        /// Getting the printer status 
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="callback"></param>
        public void GetPrinterStatus(uint iotId, Action<PrinterStatus, PrinterStatus, SystemStatus, bool, bool, bool, bool, bool, bool, uint> callback)
        {
            Logger.Debug("returing mock printer status");
            // Fixed values delivered synchronously, and iotId is not read. All six flags are false
            // and the final count is 0.
            callback(PrinterStatus.Sleep, PrinterStatus.Idle, SystemStatus.IotSleep, false, false, false, false, false, false, 0
                );
        }

        /// <summary>
        /// Getting the printer status on Duplex Machine
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetPrinterStatusDuplex(PropDict props, Action<PropDict,ServiceResult> callback)
        {
            Logger.Debug("returing mock printer status");
            // Overall status is Ready with SystemReady, while the HOUX, upper and lower unit
            // statuses are Idle.
            PropDict d = new PropDict();
            d.Add("PrinterStatus",(uint) PrinterStatus.Ready);
            d.Add("PrinterStatus_HOUX", (uint)PrinterStatus.Idle);
            d.Add("PrinterStatus_Upper", (uint)PrinterStatus.Idle);
            d.Add("PrinterStatus_Lower", (uint)PrinterStatus.Idle);
            d.Add("SystemStatus",(uint) SystemStatus.SystemReady);

            d.Add("JobProcessStop", false);
            d.Add("FontDownload", false);
            d.Add("BackupRestore", false);
            d.Add("CharPrint", false);
            d.Add("Estimation", false);
            d.Add("Emergency", false);

            d.Add("PrinterStatusMode", (uint)0);//Mock data for block control printerstatus
            
            // Only the presence of UnitId matters, not its value. props must be non-null because
            // Contains is called on it.
            if (props.Contains("UnitId"))
            {
                d.Add("PrinterStatus_KEYK", (uint)PrinterStatus.Idle);
            }
            callback(d,ServiceResult.OK);
        }

        /// <summary>
        /// Getting the fuser status
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="callback"></param>
        public void GetFuserStatus(uint iotId, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("returing mock fuser status");
            PropDict d = new PropDict();
            // IotId is always reported as 1, whatever iotId was passed, with no warm-up and a zero
            // wait time.
            d.Add("IotId", (uint)1);
            d.Add("IsFuserWarmup", false);
            d.Add("FuserWaitTime", (uint)00);
            callback(d,ServiceResult.OK);
        }

        /// <summary>
        /// Getting the all the feeder details
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="callback"></param>
        public void GetFeederInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("returing mock feeder list");
            // The list is built only on the first call. Later calls return the same instance
            // whatever iotId they pass, so the iotId, _feederLevel and EngineType at that first
            // call fix every level, status and tray number for the life of this object.
            if (this.FeederAry == null)
            {
                this.FeederAry = new PropArray();
                PropDict d = new PropDict();
                d.Add("Number", (uint)1);//tray1
                d.Add("Abbr", "1");
                // Status is stored as a plain int here rather than a uint, which lets the A1-2
                // entry below hold -1.
                d.Add("Status", 0);
                d.Add("Size", (uint)3);
                d.Add("Width", (uint)119055);
                d.Add("Height", (uint)168378);
                d.Add("TypeFront", (uint)0);
                d.Add("TypeBack", (uint)0);
                d.Add("Hole", (uint)0);
                d.Add("ColorFront", (uint)1);
                d.Add("ColorBack", (uint)1);
                d.Add("Weight", (uint)4);
                d.Add("WeightVal", (uint)100);
                d.Add("Tab", (uint)0);
                // Tray 1 reads _feederLevel before the switch below advances it; for any iotId
                // other than 1 it shows 100.
                d.Add("CurrentLevel", iotId == 1 ? _feederLevel : 100);
                d.Add("MaxLevel", (uint)100);

                d.Add("DefValue", (uint)1);
                d.Add("MediaName", "Media1");
                d.Add("CoatFront", (uint)0);
                d.Add("CoatBack", (uint)0);
                d.Add("CalibName", "Calib-001");
                d.Add("Preprint", (uint)0);
                d.Add("FeedAssist", (uint)0);
                d.Add("UseDeviceWeight", (uint)0);
                this.FeederAry.Add(d);

                //sim concurrent tray use
                if(iotId == 1)
                {
                    // Advances the level 40 -> 100 -> 70 -> 40. Any other value is left unchanged.
                    // Because the switch runs after tray 1 but before the later trays, those trays
                    // see the new value: starting at 100, tray 1 shows 100 while A2-1 and A2-2
                    // show 70.
                    switch (_feederLevel)
                    {
                        case 40:
                            _feederLevel = 100;
                            break;
                        case 100:
                            _feederLevel = 70;
                            break;
                        case 70:
                            _feederLevel = 40;
                            break;
                    }
                }

                d = new PropDict();
                d.Add("Number", (uint)2);//tray2
                d.Add("Abbr", "2");
                d.Add("Status", 0);
                d.Add("Size", (uint)1);
                d.Add("Width", (uint)238110);
                d.Add("Height", (uint)168378);
                d.Add("TypeFront", (uint)0);
                d.Add("TypeBack", (uint)0);
                d.Add("Hole", (uint)0);
                d.Add("ColorFront", (uint)1);
                d.Add("ColorBack", (uint)1);
                d.Add("Weight", (uint)4);
                d.Add("WeightVal", (uint)100);
                d.Add("Tab", (uint)0);
                d.Add("CurrentLevel", (uint)(70));
                d.Add("MaxLevel", (uint)100);

                d.Add("DefValue", (uint)2);
                d.Add("MediaName", "Media2");
                d.Add("CoatFront", (uint)1);
                d.Add("CoatBack", (uint)1);
                d.Add("CalibName", "Calib-002");
                d.Add("Preprint", (uint)0);
                d.Add("FeedAssist", (uint)0);
                d.Add("UseDeviceWeight", (uint)0);
                this.FeederAry.Add(d);

                d = new PropDict();

                // The tray number is looked up in Tray3List by the current EngineType, so it
                // differs between engines.
                d.Add("Number", Tray3List[this.EngineType]);
                d.Add("Abbr", "A1-1");
                d.Add("Status", 2);
                d.Add("Size", (uint)2);
                d.Add("Width", (uint)168378);
                d.Add("Height", (uint)119055);
                d.Add("TypeFront", (uint)0);
                d.Add("TypeBack", (uint)0);
                d.Add("Hole", (uint)0);
                d.Add("ColorFront", (uint)3);
                d.Add("ColorBack", (uint)3);
                d.Add("Weight", (uint)2);
                d.Add("WeightVal",(uint)100);
                d.Add("Tab", (uint)0);
                d.Add("CurrentLevel", (uint)0);
                d.Add("MaxLevel", (uint)100);

                d.Add("DefValue", (uint)3);
                d.Add("MediaName", (string)null);
                d.Add("CoatFront", (uint)2);
                d.Add("CoatBack", (uint)2);
                d.Add("CalibName", "Calib-003");
                d.Add("Preprint", (uint)0);
                d.Add("FeedAssist", (uint)0);
                d.Add("UseDeviceWeight", (uint)0);
                this.FeederAry.Add(d);

                // For iotId 1, the advanced level overrides this tray. At 40 it keeps status 2 and
                // level 0; at 100 it gets status 0 and level 100; at 70 it gets status 0 and level
                // 20. Any other level leaves status 2 and level 0.
                if (iotId == 1)
                {
                    switch (_feederLevel)
                    {
                        case 40:
                            d.Set("CurrentLevel", (uint)0);
                            break;
                        case 100:
                            d.Set("Status", 0);
                            d.Set("CurrentLevel", (uint)100);
                            break;
                        case 70:
                            d.Set("Status", 0);
                            d.Set("CurrentLevel", (uint)20);
                            break;
                    }
                }
                
                d = new PropDict();
                d.Add("Number", Tray4List[this.EngineType]);
                d.Add("Abbr", "A1-2");
                d.Add("Status", 0);
                d.Add("Size", (uint)20);
                d.Add("Width", (uint)100000);
                d.Add("Height", (uint)100000);
                d.Add("TypeFront", (uint)1);
                d.Add("TypeBack", (uint)0);
                d.Add("Hole", (uint)0);
                d.Add("ColorFront", (uint)1);
                d.Add("ColorBack", (uint)1);
                d.Add("Weight", (uint)5);
                d.Add("WeightVal", (uint)100);
                d.Add("Tab", (uint)0);
                d.Add("CurrentLevel", (uint)(40));
                d.Add("MaxLevel", (uint)100);
                d.Add("DefValue", (uint)4);
                d.Add("MediaName", (string)null);
                d.Add("CoatFront", (uint)3);
                d.Add("CoatBack", (uint)3);
                d.Add("CalibName", "Calib-004");
                d.Add("Preprint", (uint)0);
                d.Add("FeedAssist", (uint)0);
                d.Add("UseDeviceWeight", (uint)0);
                this.FeederAry.Add(d);
                // This check does not depend on iotId: whenever the level is 40 at this point,
                // A1-2 gets status -1.
                if (_feederLevel == 40)
                {
                    d.Set("Status", -1);
                }

                d = new PropDict();
                d.Add("Number", Tray6List[this.EngineType]);
                d.Add("Abbr", "A2-1");
                d.Add("Status", 0);
                d.Add("Size", (uint)3);
                d.Add("Width", (uint)119055);
                d.Add("Height", (uint)168378);
                d.Add("TypeFront", (uint)0);
                d.Add("TypeBack", (uint)0);
                d.Add("Hole", (uint)0);
                d.Add("ColorFront", (uint)1);
                d.Add("ColorBack", (uint)1);
                d.Add("Weight", (uint)4);
                d.Add("WeightVal",(uint)100);
                d.Add("Tab", (uint)0);
                // A2-1 and A2-2 repeat tray 1's media settings. For iotId 1 they take the already
                // advanced level, so they can differ from tray 1's CurrentLevel.
                d.Add("CurrentLevel", iotId == 1 ? _feederLevel : 100);
                d.Add("MaxLevel", (uint)100);

                d.Add("DefValue", (uint)1);
                d.Add("MediaName", "Media1");
                d.Add("CoatFront", (uint)0);
                d.Add("CoatBack", (uint)0);
                d.Add("CalibName", "Calib-001");
                d.Add("Preprint", (uint)0);
                d.Add("FeedAssist", (uint)0);
                d.Add("UseDeviceWeight", (uint)0);
                this.FeederAry.Add(d);

                d = new PropDict();

                d.Add("Number", Tray7List[this.EngineType]);
                d.Add("Abbr", "A2-2");
                d.Add("Status", 0);
                d.Add("Size", (uint)3);
                d.Add("Width", (uint)119055);
                d.Add("Height", (uint)168378);
                d.Add("TypeFront", (uint)0);
                d.Add("TypeBack", (uint)0);
                d.Add("Hole", (uint)0);
                d.Add("ColorFront", (uint)1);
                d.Add("ColorBack", (uint)1);
                d.Add("Weight", (uint)4);
                d.Add("WeightVal",(uint)100);
                d.Add("Tab", (uint)0);
                d.Add("CurrentLevel", iotId == 1 ? _feederLevel : 100);
                d.Add("MaxLevel", (uint)100);

                d.Add("DefValue", (uint)1);
                d.Add("MediaName", "Media1");
                d.Add("CoatFront", (uint)0);
                d.Add("CoatBack", (uint)0);
                d.Add("CalibName", "Calib-001");
                d.Add("Preprint", (uint)0);
                d.Add("FeedAssist", (uint)0);
                d.Add("UseDeviceWeight", (uint)0);
                this.FeederAry.Add(d);

                d = new PropDict();

                // A2-3 uses a fixed Number 5 instead of an EngineType lookup.
                d.Add("Number", (uint)5);
                d.Add("Abbr", "A2-3");
                d.Add("Status", 2);
                d.Add("Size", (uint)2);
                d.Add("Width", (uint)168378);
                d.Add("Height", (uint)119055);
                d.Add("TypeFront", (uint)0);
                d.Add("TypeBack", (uint)0);
                d.Add("Hole", (uint)0);
                d.Add("ColorFront", (uint)3);
                d.Add("ColorBack", (uint)3);
                d.Add("Weight", (uint)2);
                d.Add("WeightVal",(uint)100);
                d.Add("Tab", (uint)0);
                d.Add("CurrentLevel", (uint)0);
                d.Add("MaxLevel", (uint)100);

                d.Add("DefValue", (uint)3);
                d.Add("MediaName", (string)null);
                d.Add("CoatFront", (uint)0);
                d.Add("CoatBack", (uint)0);
                d.Add("CalibName", "Calib-005");
                d.Add("Preprint", (uint)0);
                d.Add("FeedAssist", (uint)0);
                d.Add("UseDeviceWeight", (uint)0);
                this.FeederAry.Add(d);
                d = new PropDict();
                // This last entry, Number 9, has no Abbr key, so consumers must not assume every
                // entry carries one.
                d.Add("Number", (uint)9);
                d.Add("Status", 2);
                d.Add("Size", (uint)2);
                d.Add("Width", (uint)168378);
                d.Add("Height", (uint)119055);
                d.Add("TypeFront", (uint)0);
                d.Add("TypeBack", (uint)0);
                d.Add("Hole", (uint)0);
                d.Add("ColorFront", (uint)3);
                d.Add("ColorBack", (uint)3);
                d.Add("Weight", (uint)3);
                d.Add("WeightVal", (uint)100);
                d.Add("Tab", (uint)0);
                d.Add("CurrentLevel", (uint)0);
                d.Add("MaxLevel", (uint)100);

                d.Add("DefValue", (uint)3);
                d.Add("MediaName", (string)null);
                d.Add("CoatFront", (uint)0);
                d.Add("CoatBack", (uint)0);
                d.Add("CalibName", "Calib-008");
                d.Add("Preprint", (uint)0);
                d.Add("FeedAssist", (uint)0);
                d.Add("UseDeviceWeight", (uint)0);
                FeederAry.Add(d);
            }
            // Callers receive the cached array itself, not a copy.
            callback(FeederAry, ServiceResult.OK);
        }
        /// <summary>
        /// Getting the all the feeder details
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="callback"></param>
        public void GetAllFeederInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
        {
            // Builds a fresh list on each call that holds only Number keys 1, 2, 3, 4, 5, 7, 8 and
            // 9, with no 6. iotId is not read, and unlike GetFeederInfoList, none of these numbers
            // depend on EngineType.
            PropArray pAry = new PropArray();
            PropDict pDict = new PropDict();
            pDict.Add("Number", (uint)1);//tray1
            pAry.Add(pDict);
            pDict = new PropDict();
            pDict.Add("Number", (uint)2);
            pAry.Add(pDict);
            pDict = new PropDict();
            pDict.Add("Number", (uint)3);
            pAry.Add(pDict);
            pDict = new PropDict();
            pDict.Add("Number", (uint)4);
            pAry.Add(pDict);
            pDict = new PropDict();
            pDict.Add("Number", (uint)5);
            pAry.Add(pDict);
            pDict = new PropDict();
            pDict.Add("Number", (uint)7);
            pAry.Add(pDict);
            pDict = new PropDict();
            pDict.Add("Number", (uint)8);
            pAry.Add(pDict);

            pDict = new PropDict();
            pDict.Add("Number", (uint)9);
            pAry.Add(pDict);
            callback(pAry, ServiceResult.OK);
        }
        /// <summary>
        /// Getting the alignment adjustment
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="callback"></param>
        public void GetAlignmentAdjustment(uint iotId, Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("returing mock alignment adjustment");
            // Always zero, because nothing passed to SetAlignmentAdjustment is kept; a read after
            // a write still returns 0.
            var ret = new PropDict();
            ret.Add("AlignmentAdjustmentX", 0);
            ret.Add("AlignmentAdjustmentY", 0);

            callback(ret, ServiceResult.OK);
        }
        /// <summary>
        /// Setting the alignment adjustment
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public void SetAlignmentAdjustment(uint iotId, PropDict dict, Action<ServiceResult> callback)
        {
            // Reports OK at once; neither iotId nor dict is read.
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Getting the output tray information
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void GetOutputTrayInfo(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            PropDict dict = new PropDict();
            // The default layout is built on the first read, or after _selectedvalue has become
            // null. After that the same dictionary is returned on every read.
            if (_selectedvalue == null)
            {
                _selectedvalue = new PropDict();
                _selectedvalue.Add("PageCount", 5);
                _selectedvalue.Add("TotalRow", 2);
                _selectedvalue.Add("TotalColumn", 4);
                PropArray ary = new PropArray();
                PropDict dict1 = new PropDict();
                // Six gadget entries at Index 0, 2, 3, 8, 16 and 24. Entries whose Name starts
                // with Double carry ID 1, and those starting with Single carry ID 0.
                dict1.Add("Index", 0);
                dict1.Add("ID", 1);
                dict1.Add("Name", "Double10");
                ary.Add(dict1);

                PropDict dict2 = new PropDict();
                dict2.Add("Index", 2);
                dict2.Add("ID", 0);
                dict2.Add("Name", "Single11");
                ary.Add(dict2);

                PropDict dict3 = new PropDict();
                dict3.Add("Index", 3);
                dict3.Add("ID", 0);
                dict3.Add("Name", "Single12");
                ary.Add(dict3);

                PropDict dict4 = new PropDict();
                dict4.Add("Index", 8);
                dict4.Add("ID", 1);
                dict4.Add("Name", "Double11");
                ary.Add(dict4);

                PropDict dict5 = new PropDict();
                dict5.Add("Index", 16);
                dict5.Add("ID", 1);
                dict5.Add("Name", "Double12");
                ary.Add(dict5);

                PropDict dict6 = new PropDict();
                dict6.Add("Index", 24);
                dict6.Add("ID", 1);
                dict6.Add("Name", "Double13");
                ary.Add(dict6);
                _selectedvalue.Add("GadgetList", ary);
            }

            // The stored dictionary is placed under Gadget by reference, so a caller that edits it
            // changes what later reads return.
            dict.Add("Gadget",_selectedvalue);
            callback(dict, ServiceResult.OK);
        }

        /// <summary>
        /// Setting the output tray Information
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public void SetOutputTrayInfo(PropDict props, Action<PropDict, ServiceResult> callback)
        {
            // Without a Gadget key the stored setting stays as it was, but OK is still returned.
            if (props.Contains("Gadget"))
            {
                // The caller's dictionary becomes the stored setting by reference. If Get yields
                // null here, the next GetOutputTrayInfo rebuilds the default.
                _selectedvalue = props.Get<PropDict>("Gadget");
            }

            callback(new PropDict(), ServiceResult.OK);
        }

        /// <summary>
        /// Draining printer option feature
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="callback"></param>
        public void DrainPrinter(uint iotId, Action<ServiceResult> callback)
        {
            // Completes immediately with OK and changes no state.
            callback(ServiceResult.OK);
        }

        /// <summary>
        /// Getting the all stacker info
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="callback"></param>
        public void GetStackerInfoList(uint iotId, Action<PropArray, ServiceResult> callback)
        {
            Logger.Debug("returing mock stakcer list");
            // Each call returns a new list of stackers with Type 2, 9, 4 and 17, in that order.
            // Only the Type 9 status varies from call to call.
            PropArray p = new PropArray();
            PropDict d;
            d = new PropDict();
            d.Add("Type", (uint)2);
            d.Add("Status", (uint)0);
            p.Add(d);
            d = new PropDict();

            d.Add("Type", (uint)9);
            d.Add("Status", (uint)1);
            p.Add(d);

            // d is already in p, so Set changes the listed Type 9 entry. Counter 0 or 1 gives
            // status 0, 2 or 3 gives 2, and 4 keeps the initial 1. Five calls starting from 0
            // therefore report 0, 0, 2, 2, 1 and then repeat.
            switch (_stackerCount)
            {
                case 0:
                case 1:
                    d.Set("Status", (uint)0);
                    break;
                case 2:
                case 3:
                    d.Set("Status", (uint)2);
                    break;
                case 4:
                default:
                    break;
            }

            // Wrapping modulo 5 keeps the counter within the switch cases 0 to 4.
            _stackerCount = (_stackerCount + 1) % 5;
            d = new PropDict();

            d.Add("Type", (uint)4);
            d.Add("Status", (uint)2);
            p.Add(d);

            d = new PropDict();

            d.Add("Type", (uint)16);
            d.Add("Status", (uint)0);

            d = new PropDict();

            d.Add("Type", (uint)17);
            d.Add("Status", (uint)0);
            p.Add(d);

            // Delivered synchronously; the counter has already advanced for the next call.
            callback(p, ServiceResult.OK);
        }
        #endregion
    }
}
