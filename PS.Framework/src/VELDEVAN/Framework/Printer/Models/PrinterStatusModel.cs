/*
 * Keeps one printer's status, flags and fuser state in bindable properties, and drives the signal
 * light from them. Values arrive in two ways: Refresh polls the printer service, and the
 * "PrinterStatus" and "PrinterInfo" server events push updates for this IotId. Both paths write
 * through the change-checking setters and then raise PrinterStatusChanged. Setting Status or
 * SupplyLife can call AttentionLightControl, which reads Mode to choose the light pattern, so the
 * order in which Status and Mode are written decides which Mode the light logic sees.
 */
using System;

using VELDEVAN.Foundation;
using VELDEVAN.PrintService;
using VELDEVAN.Portability.Helper;
using VELDEVAN.Services;
using static VELDEVAN.Services.UPRTStructuresEnum;
using static VELDEVAN.Services.IocUiDefinesEnum;
using VELDEVAN.Framework.Patlight;
using VELDEVAN.Framework.ViewModels;

namespace VELDEVAN.Framework.Printer.Models {
    /// <summary>
    /// One instance is bound to one IotId, and every event handler drops messages whose IotId
    /// differs from it.
    /// </summary>
    public class PrinterStatusModel : NotificationObject {
        public uint IotId { get; private set; }
        /// <summary>
        /// Starts at Standby, so the first Status assignment that differs from Standby raises a
        /// change and may drive the light.
        /// </summary>
        private PrinterStatus _status = PrinterStatus.Standby;
        /// <summary>
        /// Set only by the duplex paths, from the unit that the local unit id was not taken from.
        /// </summary>
        private PrinterStatus _statusAnother = PrinterStatus.Standby;
        private SystemStatus _sysStatus = SystemStatus.Normal;

        /// <summary>
        /// Starts at UPD_UNKNOWN, so AttentionLightControl uses its non-receive table until a Mode
        /// arrives.
        /// </summary>
        private UPD_STS _mode = UPD_STS.UPD_UNKNOWN;
        private bool _isJobProcessStop;
        private bool _isFontDownload;
        private bool _isBackupRestore;
        private bool _isChartPrint;
        private bool _isEstimation;
        private bool _isEmergency;

        private bool _isFuserWarmup;
        private UInt32 _fuserWaitTime;
        private UInt32 _fuserStatus;
        private UInt32 _pageStatus;
        /// <summary>
        /// Read only by AttentionLightControl. A change through SupplyLife re-evaluates the light
        /// using the current status.
        /// </summary>
        private IOTCOMM_ASYNC_IOT_SUPPLY_LIFE_INFO _supplyLife;

        /// <summary>
        /// A plain public field with no change notification, written only by GetSecureDeleteStatus
        /// when the service call succeeds.
        /// </summary>
        public UInt32 CurrentStatus;

        public PrinterStatusModel(uint iotId) {
            Logger.Debug("creating printer list model: iotId={0}", iotId);

            IotId = iotId;

            // Inside the design tool the model stays at its field defaults, with no subscriptions
            // and no service calls.
            if (DesignerProperties.IsInDesignTool) {
                return;
            }
            ServiceLocator.Event.AddEventHandler("PrinterStatus", this.printerStatusEventReceived);
            ServiceLocator.Event.AddEventHandler("PrinterInfo", this.printerInfoEventReceived);
            // Every "Initialized" event starts a fresh Refresh whose completion callback does
            // nothing.
            ServiceLocator.Event.AddEventHandler("Initialized", result => {
                this.Refresh(result2 => { });
            });
            //一般審査-受信状況モニター以外--Start　
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse) {
                // An initial Refresh runs only for the Mouse, Touch and Hybrid pointing devices.
                // For any other value, the first data comes from events or from a later Refresh.
                this.Refresh(result => { });
            } else if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch) {
                this.Refresh(result => { });
            } else if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Hybrid) {
                this.Refresh(result => { });
            }
            //一般審査-受信状況モニター以外--End　
        }
        /// <summary>
        /// Raised after each Refresh, after each matching status event, and after each fuser change
        /// seen in a PrinterInfo event, even when the fuser values were not stored.
        /// </summary>
        public event EventHandler PrinterStatusChanged;
        public PrinterStatus Status {
            get { return _status; }
            set {
                if (_status != value) {
                    _status = value;
                    //審査対応
                    if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.UPD_BH_B7) {
                        AttentionLightControl(_status, _supplyLife);
                    }
                    // Paused is derived from _status, so it is notified here to keep bindings on
                    // Paused in step.
                    OnPropertyChanged("Status");
                    OnPropertyChanged("Paused");
                }
            }
        }
        public PrinterStatus StatusAnother {
            get { return _statusAnother; }
            set {
                if (_statusAnother != value) {
                    _statusAnother = value;
                    OnPropertyChanged("StatusAnother");
                }
            }
        }
        public UPD_STS Mode {
            get { return _mode; }
            set {
                if (_mode != value) {
                    _mode = value;
                    OnPropertyChanged("Mode");
                }
            }
        }
        /// <summary>
        /// SysStatus and the flag properties below have private setters, so only Refresh and the
        /// status event change them.
        /// </summary>
        public SystemStatus SysStatus {
            get { return _sysStatus; }
            private set {
                if (_sysStatus != value) {
                    _sysStatus = value;
                    OnPropertyChanged("SysStatus");
                }
            }
        }
        public bool IsJobProcessStop {
            get { return _isJobProcessStop; }
            private set {
                if (_isJobProcessStop != value) {
                    _isJobProcessStop = value;
                    OnPropertyChanged("IsJobProcessStop");
                }
            }
        }
        public bool IsFontDownload {
            get { return _isFontDownload; }
            private set {
                if (_isFontDownload != value) {
                    _isFontDownload = value;
                    OnPropertyChanged("IsFontDownload");
                }
            }
        }
        public bool IsBackupRestore {
            get { return _isBackupRestore; }
            private set {
                if (_isBackupRestore != value) {
                    _isBackupRestore = value;
                    OnPropertyChanged("IsBackupRestore");
                }
            }
        }
        public bool IsCharPrint {
            get { return _isChartPrint; }
            private set {
                if (_isChartPrint != value) {
                    _isChartPrint = value;
                    OnPropertyChanged("IsCharPrint");
                }
            }
        }
        public bool IsEstimation {
            get { return _isEstimation; }
            private set {
                if (_isEstimation != value) {
                    _isEstimation = value;
                    OnPropertyChanged("IsEstimation");
                }
            }
        }
        public bool IsEmergency {
            get { return _isEmergency; }
            private set {
                if (_isEmergency != value) {
                    _isEmergency = value;
                    OnPropertyChanged("IsEmergency");
                }
            }
        }
        /// <summary>
        /// The fuser properties have public setters, but this class writes them from Refresh, from
        /// the PrinterInfo event, and from the error reset in the status event.
        /// </summary>
        public bool IsFuserWarmup {
            get { return _isFuserWarmup; }
            set {
                if (_isFuserWarmup != value) {
                    _isFuserWarmup = value;
                    OnPropertyChanged("IsFuserWarmup");
                }
            }
        }
        public UInt32 FuserWaitTime {
            get { return _fuserWaitTime; }
            set {
                if (_fuserWaitTime != value) {
                    _fuserWaitTime = value;
                    OnPropertyChanged("FuserWaitTime");
                }
            }
        }
        public UInt32 FuserStatus {
            get { return _fuserStatus; }
            set {
                if (_fuserStatus != value) {
                    _fuserStatus = value;
                    OnPropertyChanged("FuserStatus");
                }
            }
        }
        public string DeviceName {
            get {
                // FindDeviceById is dereferenced with no null check, so it assumes the device for
                // IotId is registered. The name and IotId fill the resource format string.
                DeviceInfo dev = DeviceInfo.FindDeviceById(IotId);
                return string.Format(VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.iotMimic_printerName, dev.DeviceName, IotId);
            }
        }
        public UPD_ENGINE EngineType {
            get {
                return DeviceInfo.FindDeviceById(IotId).EngineType;
            }
        }
        //審査対応
        public UInt32 PageStatus {
            // The setter stores a new value without raising PropertyChanged, so bindings on
            // PageStatus are not refreshed.
            get { return _pageStatus; }
            set {
                if (_pageStatus != value) {
                    _pageStatus = value;
                }
            }
        }
        //審査対応
        public IOTCOMM_ASYNC_IOT_SUPPLY_LIFE_INFO SupplyLife {
            get { return _supplyLife; }
            set {
                if (_supplyLife != value) {
                    _supplyLife = value;
                    // This calls the light logic on every change, with no engine-type check,
                    // unlike the Status setter.
                    AttentionLightControl(_status, _supplyLife);
                }
            }
        }

        /// <summary>
        /// Paused is true only for PrinterStatus.Stop. Stop_HOUX and the other stop-like values
        /// give false.
        /// </summary>
        public bool Paused {
            get { return _status == PrinterStatus.Stop; }
        }
        /// <summary>
        /// Pause, resume, wakeup and sample-page requests are fire-and-forget. Failures are only
        /// logged, and none of these methods changes a field of this model.
        /// </summary>
        public void PausePrinter() {
            Logger.Debug("pause printer");
            ServiceLocator.Printer.PausePrinter(IotId, result => {
                if (result != ServiceResult.Success) {
                    Logger.Error("PausePrinter error: {0}", result);
                }
            });
        }
        public void ResumePrinter() {
            Logger.Debug("resume printer");
            ServiceLocator.Printer.ResumePrinter(IotId, result => {
                if (result != ServiceResult.Success) {
                    Logger.Error("ResumePrinter error: {0}", result);
                }
            });
        }
        public void WakeupPrinter() {
            Logger.Debug("wakeup printer");
            ServiceLocator.Printer.WakeupPrinter(IotId, result => {
                if (result != ServiceResult.Success) {
                    Logger.Error("WakeupPrinter error: {0}", result);
                }
            });
        }
        public void OutputSamplePage() {
            Logger.Debug("output sample page");
            ServiceLocator.Printer.OutputSamplePage(IotId, result => {
                if (result != ServiceResult.Success) {
                    Logger.Error("OutputSamplePage error: {0}", result);
                }
            });
        }
        /// <summary>
        /// The request carries no IotId.
        /// </summary>
        public void GetSecureDeleteStatus(Action<bool> completed) {
            ServiceLocator.Printer.GetSecureDeleteStatus((resDict, result) => {
                if (result == ServiceResult.Success) {
                    CurrentStatus = resDict.Get<uint>("CurrentStatus");
                }
                // The callback receives true on failure too, so callers cannot tell success from
                // it. Only CurrentStatus shows whether anything was read.
                completed(true);
            });
        }
        /// <summary>
        /// Fetches the full status once and calls completed after the fuser query finishes for
        /// cut-sheet devices, or right after the status for others.
        /// </summary>
        public void Refresh(Action<bool> completed) {
            //審査版はDUPLEX以外は従来機はDUPLEXが出ている為、従来処理
            if (DeviceInfo.Items[0].EngineType != UPD_ENGINE.UPD_BH_B7 || !DeviceInfo.Items[0].IsDuplex) {
                // Used unless the first device is a duplex UPD_BH_B7. For example, a UPD_BH_B7
                // simplex device or any other engine takes this single-status query.
                ServiceLocator.Printer.GetPrinterStatus(IotId, (prtStatus, prtStatus_HOUX, sysStatus, jobProcessStop, fontDownload, backupRestore, chartPrint, estimation, emergency, prtStatusMode) => {
                   // The product setting chooses between the two status values that the service
                   // returns.
                   PrinterStatus status = ProductDepend.Current.IsUsePrinterStatus_HOUX ? prtStatus_HOUX : prtStatus;
                   // A Peripheral status is never stored, so the previous Status and light state
                   // stay.
                   if (status != PrinterStatus.Peripheral) {
                       this.Status = status;
                   }
               // The indentation is uneven, but this and the following assignments run for every
               // reply, whatever the status.
               this.SysStatus = sysStatus;
                    this.IsJobProcessStop = jobProcessStop;
                    this.IsFontDownload = fontDownload;
                    this.IsBackupRestore = backupRestore;
                    this.IsEmergency = emergency;
                    this.IsCharPrint = chartPrint;
                    this.IsEstimation = estimation;
                    // Mode is written after Status. The Status setter's light decision therefore
                    // uses the Mode from the previous update.
                    this.Mode = (UPD_STS)prtStatusMode;
                    if (this.PrinterStatusChanged != null) {
                        this.PrinterStatusChanged(this, EventArgs.Empty);
                    }
                    if (DeviceInfo.FindDeviceById(IotId).IsCutSheet) {
                        // The fuser values are stored here on every success, with no check of an
                        // error status, unlike the PrinterInfo handler.
                        ServiceLocator.Printer.GetFuserStatus(IotId, (dict, result) => {
                            if (result == ServiceResult.Success) {
                                IsFuserWarmup = dict.Get<bool>("IsFuserWarmup");
                                FuserWaitTime = dict.Get<uint>("FuserWaitTime");
                                // When the key is absent, FuserStatus keeps its previous value,
                                // whereas the PrinterInfo handler uses 0 in that case.
                                if (dict.Contains("FuserStatus")) {
                                    //ラミネート用
                                    FuserStatus = dict.Get<uint>("FuserStatus");
                                }
                            } else {
                                Logger.Error("GetFuserStatus failed: {0}", result);
                            }
                            completed(true);
                        });
                    } else {
                        completed(true);
                    }
                });
            } else {
                //二面機は個別の機能を呼び出す
                PropDict args = new PropDict();
                // The local unit comes from IsUpperUnit. For example, with IsUpperUnit true, the
                // UpperUnitId is queried as "UnitId".
                uint unitId = SystemConfiguration.Current.IsUpperUnit ? DeviceInfo.Items[0].UpperUnitId : DeviceInfo.Items[0].LowerUnitId;
                args.Add("IotId", IotId);
                args.Add("UnitId", unitId);
                // This branch is entered only when IsDuplex holds, so "anotherUnitId" is added on
                // every call here.
                if (DeviceInfo.Items[0].IsDuplex) {
                    // The other unit is chosen from IsLowerUnit. With IsUpperUnit true and
                    // IsLowerUnit false, this gives LowerUnitId.
                    uint anotherUnitId = SystemConfiguration.Current.IsLowerUnit ? DeviceInfo.Items[0].UpperUnitId : DeviceInfo.Items[0].LowerUnitId;
                    args.Add("anotherUnitId", anotherUnitId);
                }
                // The reply carries the status values under string keys. The two per-unit status
                // keys are optional, and the rest are read unconditionally.
                ServiceLocator.Printer.GetPrinterStatusDuplex(args, (dict, result) => {
                    if (result == ServiceResult.Success) {
                        // When "PrinterStatus_KEYK" is absent, this stays the zero enum value and
                        // is still assigned below unless it equals Peripheral.
                        PrinterStatus status = 0;
                        if (dict.Contains("PrinterStatus_KEYK")) {
                            status = ((PrinterStatus)(dict.Get<uint>("PrinterStatus_KEYK")));
                        }
                        if (status != PrinterStatus.Peripheral) {
                            this.Status = status;
                        }
                        // StatusAnother is left unchanged when the key is absent, and it is stored
                        // even when it is Peripheral.
                        if (dict.Contains("PrinterStatus_KEYK_Another")) {
                            StatusAnother = ((PrinterStatus)(dict.Get<uint>("PrinterStatus_KEYK_Another")));
                        }

                        // These are the same fields as in the non-duplex path, but they are read
                        // from dictionary keys. "CharPrint" here differs from the event's
                        // "ChartPrint" key.
                        this.SysStatus = (SystemStatus)dict.Get<uint>("SystemStatus");
                        this.IsJobProcessStop = dict.Get<bool>("JobProcessStop");
                        this.IsFontDownload = dict.Get<bool>("FontDownload");
                        this.IsBackupRestore = dict.Get<bool>("BackupRestore");
                        this.IsEmergency = dict.Get<bool>("Emergency");
                        this.IsCharPrint = dict.Get<bool>("CharPrint");
                        this.IsEstimation = dict.Get<bool>("Estimation");
                        this.Mode = ((UPD_STS)dict.Get<uint>("PrinterStatusMode"));
                        if (this.PrinterStatusChanged != null) {
                            this.PrinterStatusChanged(this, EventArgs.Empty);
                        }
                        // This is the same cut-sheet fuser follow-up as in the non-duplex path,
                        // with the same completion rules.
                        if (DeviceInfo.FindDeviceById(IotId).IsCutSheet) {
                            ServiceLocator.Printer.GetFuserStatus(IotId, (dict2, result2) => {
                                if (result2 == ServiceResult.Success) {
                                    IsFuserWarmup = dict2.Get<bool>("IsFuserWarmup");
                                    FuserWaitTime = dict2.Get<uint>("FuserWaitTime");
                                    if (dict2.Contains("FuserStatus")) {
                                        //ラミネート用
                                        FuserStatus = dict2.Get<uint>("FuserStatus");
                                    }
                                } else {
                                    Logger.Error("GetFuserStatus failed: {0}", result2);
                                }
                                completed(true);
                            });
                        } else {
                            completed(true);
                        }
                    } else {
                        // On a failed duplex query, nothing is updated, the event is not raised,
                        // and completed is not called.
                        Logger.Error("GetPrinterStatus failed: {0}", result);
                    }
                });
            }
        }

        /// <summary>
        /// Handles pushed status for this printer. It chooses which status key to read, stores the
        /// fields and raises PrinterStatusChanged.
        /// </summary>
        private void printerStatusEventReceived(ServerEventArgs e) {
            if (e.args.Get<UInt32>("IotId") == IotId) {
                // The zero value is only a placeholder, and every branch below overwrites it.
                PrinterStatus status = 0;
                // On Touch, the key depends on the first device. A duplex UPD_BH_B7 reads per-unit
                // keys, a continuous-sheet mono device reads "PrinterStatus_HOUX", and the others
                // read "PrinterStatus".
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch) {
                    if (DeviceInfo.Items[0].EngineType == UPD_ENGINE.UPD_BH_B7 && DeviceInfo.Items[0].IsDuplex) {
                        // The status values arrive as Int32 here but as uint in the duplex
                        // Refresh, and both are cast to PrinterStatus.
                        status = (PrinterStatus)(SystemConfiguration.Current.IsUpperUnit ? e.args.Get<Int32>("PrinterStatus_Upper") : e.args.Get<Int32>("PrinterStatus_Lower"));
                        StatusAnother = (PrinterStatus)(SystemConfiguration.Current.IsLowerUnit ? e.args.Get<Int32>("PrinterStatus_Upper") : e.args.Get<Int32>("PrinterStatus_Lower"));
                    } else if (DeviceInfo.Items[0].IsContinuousSheet && !DeviceInfo.Items[0].IsColor) {
                        // Continuous-sheet without color selects the HOUX key regardless of the
                        // product setting used on non-Touch devices.
                        status = (PrinterStatus)e.args.Get<Int32>("PrinterStatus_HOUX");
                    } else {
                        status = (PrinterStatus)e.args.Get<Int32>("PrinterStatus");
                    }
                } else {
                    // Non-Touch devices follow the same product setting as the non-duplex Refresh.
                    status = (PrinterStatus)(ProductDepend.Current.IsUsePrinterStatus_HOUX ? e.args.Get<Int32>("PrinterStatus_HOUX") : e.args.Get<Int32>("PrinterStatus"));
                }

                SystemStatus sysStatus = (SystemStatus)e.args.Get<Int32>("SystemStatus");
                Boolean jobProcessStop = e.args.Get<Boolean>("JobProcessStop");
                Boolean fontDownload = e.args.Get<Boolean>("FontDownload");
                Boolean backupRestore = e.args.Get<Boolean>("BackupRestore");
                Boolean emergency = e.args.Get<Boolean>("Emergency");
                // "ChartPrint" and "Estimation" are optional and count as false when absent. The
                // other flags are read without a Contains check.
                Boolean charPrint = false;
                if (e.args.Contains("ChartPrint")) {
                    charPrint = e.args.Get<Boolean>("ChartPrint");
                }
                Boolean estimation = false;
                if (e.args.Contains("Estimation")) {
                    estimation = e.args.Get<Boolean>("Estimation");
                }
                // The value is logged before being stored. ChartPrint and Estimation are not
                // logged.
                UPD_STS prtStatusMode = (UPD_STS)e.args.Get<Int32>("PrinterStatusMode");
                Logger.Debug("printerStatus={0} systemStatus={1} jobProcessStop={2} fontDownload={3} backupRestore={4} emergency={5} PrinterStatusMode={6}",
                    status, sysStatus, jobProcessStop, fontDownload, backupRestore, emergency, prtStatusMode);
                // As in Refresh, a Peripheral status leaves Status and the light untouched.
                if (status != PrinterStatus.Peripheral) {
                    this.Status = status;
                }
                // The fuser check below reads the Status property, so it sees the value just
                // stored, or the kept one when Peripheral was skipped.
                this.SysStatus = sysStatus;

                //備考: 通常の電源オン→オフ時バグ
                //タッチ3の片方の一体型カッター機の場合、
                //カッター機のため、カッターの代わりに定着部の情報が流れてくる。
                //定着部情報が残っているのでアラート
                //タッチ4ではデータが流れてこないため問題なし、このままでいい。
                //定着部加熱待ち中
                if (DeviceInfo.FindDeviceById(IotId).IsCutSheet) {
                    //定着部エラー中
                    if ((Status == PrinterStatus.Error) || (Status == PrinterStatus.ErrorStop)) {
                        // For cut-sheet devices in Error or ErrorStop, FuserStatus values 1 and 2
                        // are cleared. For example, ErrorStop with FuserStatus 2 becomes 0, while
                        // 3 is kept.
                        if ((FuserStatus == 1) || (FuserStatus == 2)) {
                            FuserStatus = 0;
                        }
                    }
                }
                // The flags and Mode are written after Status, so the light chosen in the Status
                // setter used the previous Mode.
                IsJobProcessStop = jobProcessStop;
                IsFontDownload = fontDownload;
                IsBackupRestore = backupRestore;
                IsEmergency = emergency;
                IsCharPrint = charPrint;
                IsEstimation = estimation;
                Mode = prtStatusMode;
                // The event is raised on every matching message, even when no property changed.
                if (this.PrinterStatusChanged != null) {
                    this.PrinterStatusChanged(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Handles pushed printer info. Only the optional "Fuser" sub-dictionary is used, and the
        /// other content of the message is ignored.
        /// </summary>
        private void printerInfoEventReceived(ServerEventArgs e) {
            if (e.args.Get<UInt32>("IotId") == IotId) {
                if (e.args.Contains("Fuser")) {
                    PropDict dict = e.args.Get<PropDict>("Fuser");
                    var isFuserWarmup = dict.Get<bool>("IsFuserWarmup");
                    var fuserWaitTime = dict.Get<uint>("FuserWaitTime");
                    // An absent "FuserStatus" counts as 0, so a message without it can clear a
                    // stored value.
                    var fuserStatus = (uint)0;
                    if (dict.Contains("FuserStatus")) {
                        fuserStatus = dict.Get<uint>("FuserStatus");
                    }
                    // The work runs only if at least one of the three values differs from the
                    // stored ones.
                    if (IsFuserWarmup != isFuserWarmup ||
                        FuserWaitTime != fuserWaitTime ||
                        FuserStatus != fuserStatus) {
                        //備考: 通常の電源オン→オフ時バグ
                        if ((Status != PrinterStatus.Error) && (Status != PrinterStatus.ErrorStop)) {
                            // In Error or ErrorStop the new fuser values are not stored, which
                            // keeps the clear made by the status handler. For example, a stored 0
                            // and an incoming 2 during an error leave 0.
                            IsFuserWarmup = isFuserWarmup;
                            FuserWaitTime = fuserWaitTime;
                            FuserStatus = fuserStatus;
                        }

                        // The event is raised whenever the values differ, even if the error state
                        // kept them from being stored, so it repeats on each such message.
                        if (this.PrinterStatusChanged != null) {
                            this.PrinterStatusChanged(this, EventArgs.Empty);
                        }
                    }
                }
            }
        }

        //審査対応
        public void AttentionLightControl(PrinterStatus stat, IOTCOMM_ASYNC_IOT_SUPPLY_LIFE_INFO supply) {
            // Chooses the light from the status argument and the supply-life argument, with one
            // table for UPD_RECEIVE mode and another for all other modes. It reads the Mode
            // property, not a parameter.
            if (Mode == UPD_STS.UPD_RECEIVE) {
                // In receive mode, only these three warm-up statuses give steady cyan, and every
                // other status turns the light off.
                switch (stat) {
                    case PrinterStatus.WarmingUpLow:
                    case PrinterStatus.FuserWarmingUpLowWakeUp:
                    case PrinterStatus.DeliverySuspensionLowWarmUp_HOUX:
                        PatlightManager.Instance.LightOn(LightColor.Cyan);
                        break;
                    default:
                        PatlightManager.Instance.LightOff();
                        break;
                }
            } else {
                // Outside receive mode, WarmingUpLow and FuserWarmingUpLowWakeUp flash cyan
                // instead of showing steady cyan. DeliverySuspensionLowWarmUp_HOUX appears in both
                // tables.
                switch (stat) {
                    case PrinterStatus.Peripheral:
                    case PrinterStatus.Low:
                    case PrinterStatus.DeliverySuspensionOnReceptionLow:
                    case PrinterStatus.DeliverySuspensionOnReceptionHigh:
                    case PrinterStatus.ErrorStop:
                    case PrinterStatus.DeliverySuspensionLowWarmupStop:
                    case PrinterStatus.DeliverySuspensionLowStandby:
                        PatlightManager.Instance.LightOff();
                        break;
                    case PrinterStatus.Stop_HOUX:
                        PatlightManager.Instance.LightOff();
                        break;
                    case PrinterStatus.Printing:
                        //off仕様
                        if (supply == IOTCOMM_ASYNC_IOT_SUPPLY_LIFE_INFO.IOTCOMM_ASYNC_IOT_SUPPLY_LIFE_000) {
                            PatlightManager.Instance.LightFlash(LightColor.Yellow, 500);
                        } else {
                            PatlightManager.Instance.LightOn(LightColor.Green);
                        }
                        break;
                    case PrinterStatus.Stop:
                        if (supply == IOTCOMM_ASYNC_IOT_SUPPLY_LIFE_INFO.IOTCOMM_ASYNC_IOT_SUPPLY_LIFE_000) {
                            PatlightManager.Instance.LightFlash(LightColor.Yellow, 500);
                        } else {
                            PatlightManager.Instance.LightOn(LightColor.Yellow);
                        }
                        break;
                    // These fuser warm-up statuses give steady cyan unless the supply override
                    // applies.
                    case PrinterStatus.FuserWarmingUpLowHigh:
                    case PrinterStatus.FuserWarmingUpHeatStop:
                    case PrinterStatus.DeliverySuspensionLowWarmUp_HOUX:
                        if (supply == IOTCOMM_ASYNC_IOT_SUPPLY_LIFE_INFO.IOTCOMM_ASYNC_IOT_SUPPLY_LIFE_000) {
                            PatlightManager.Instance.LightFlash(LightColor.Yellow, 500);
                        } else {
                            PatlightManager.Instance.LightOn(LightColor.Cyan);
                        }
                        break;
                    // These statuses flash cyan and do not check the supply value.
                    case PrinterStatus.Standby:
                    case PrinterStatus.DeliverySuspensionOnReceptionSensorAbnormality:
                    case PrinterStatus.WarmingUpLow:
                    case PrinterStatus.DeliverySuspensionOnErrorFCU:
                    case PrinterStatus.FuserWarmingUpHeatStopFCU:
                    case PrinterStatus.FuserWarmingUpLowWakeUp:
                    case PrinterStatus.FuserWarmingUpLowScanning:
                    case PrinterStatus.FuserWarmingUpMediaPaper:
                    case PrinterStatus.DeliverySuspensionOnReception:
                        PatlightManager.Instance.LightFlash(LightColor.Cyan, 500);
                        break;
                    // Error statuses flash red whatever the supply value, while ErrorStop is in
                    // the light-off group above.
                    case PrinterStatus.Error:
                    case PrinterStatus.ErrorCoverOpen:
                    case PrinterStatus.ErrorPaper:
                        PatlightManager.Instance.LightFlash(LightColor.Red, 500);
                        break;
                    // Any status not listed, including values added to the enum later, turns the
                    // light off.
                    default:
                        PatlightManager.Instance.LightOff();
                        break;
                }//end switch
            }//end if
        }
    }
}
