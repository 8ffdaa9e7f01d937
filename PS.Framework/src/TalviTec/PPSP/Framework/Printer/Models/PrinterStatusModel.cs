/*
 * Tracks the live status of one printer, identified by IotId, and raises property notifications
 * and PrinterStatusChanged when that status changes. State arrives along two paths that write the
 * same properties. Refresh asks the printer service for the full status and, on cut-sheet devices,
 * for the fuser status. The PrinterStatus and PrinterInfo server events push updates for every
 * printer and are filtered by IotId. The constructor registers the handlers and refreshes again
 * each time the Initialized event arrives, while the command methods only send a request and log
 * failures.
 */
namespace TalviTec.PPSP.Framework.Printer.Models {
	using TalviTec.PPSP.Foundation;
	using TalviTec.PPSP.Framework.ViewModels;
	using TalviTec.PPSP.PrintService;
	using TalviTec.PPSP.Services;
	using TalviTec.PPSP.Services.UPRTStructuresEnum;
	using System;

	public class PrinterStatusModel : NotificationObject {

		public event EventHandler PrinterStatusChanged;

		private PrinterStatus _status = PrinterStatus.Idle;

		/// <summary>
		/// A change to Status also notifies Paused, because Paused is computed from _status.
		/// </summary>
		public PrinterStatus Status {
			get {
				return _status;
			}
			set {
				if(_status != value) {
					_status = value;
					OnPropertyChanged("Status");
					OnPropertyChanged("Paused");
				}
			}
		}

		private UPD_STS _mode;
		public UPD_STS Mode {
			get {
				return _mode;
			}
			set {
				if(_mode != value) {
					_mode = value;
					OnPropertyChanged("Mode");
				}
			}
		}

		private SystemStatus _sysStatus = SystemStatus.NormalOperation;

		/// <summary>
		/// Like the flags below, this has a private setter and is written only by Refresh and
		/// printerStatusEventReceived; each setter notifies only when the value actually changes.
		/// </summary>
		public SystemStatus SysStatus {
			get {
				return _sysStatus;
			}
			private set {
				if(_sysStatus != value) {
					_sysStatus = value;
					OnPropertyChanged("SysStatus");
				}
			}
		}

		private bool _isJobProcessStop;

		public bool IsJobProcessStop {
			get {
				return _isJobProcessStop;
			}
			private set {
				if(_isJobProcessStop != value) {
					_isJobProcessStop = value;
					OnPropertyChanged("IsJobProcessStop");
				}
			}
		}

		private bool _isFontDownload;

		public bool IsFontDownload {
			get {
				return _isFontDownload;
			}
			private set {
				if(_isFontDownload != value) {
					_isFontDownload = value;
					OnPropertyChanged("IsFontDownload");
				}
			}
		}

		private bool _isBackupRestore;

		public bool IsBackupRestore {
			get {
				return _isBackupRestore;
			}
			private set {
				if(_isBackupRestore != value) {
					_isBackupRestore = value;
					OnPropertyChanged("IsBackupRestore");
				}
			}
		}

		private bool _isEmergency;

		public bool IsEmergency {
			get {
				return _isEmergency;
			}
			private set {
				if(_isEmergency != value) {
					_isEmergency = value;
					OnPropertyChanged("IsEmergency");
				}
			}
		}

		private bool _isFuserWarmup;
		public bool IsFuserWarmup {
			get {
				return _isFuserWarmup;
			}
			set {
				if(_isFuserWarmup != value) {
					_isFuserWarmup = value;
					OnPropertyChanged("IsFuserWarmup");
				}
			}
		}

		private uint _fuserWaitTime;
		public uint FuserWaitTime {
			get {
				return _fuserWaitTime;
			}
			set {
				if(_fuserWaitTime != value) {
					_fuserWaitTime = value;
					OnPropertyChanged("FuserWaitTime");
				}
			}
		}
		
		/// <summary>
		/// Written by Refresh and by both event handlers; the PrinterStatus handler may force it to
		/// the inactive warmup state.
		/// </summary>
		private uint _fuserStatus;
		public uint FuserStatus {
			get {
				return _fuserStatus;
			}
			set {
				if(_fuserStatus != value) {
					_fuserStatus = value;
					OnPropertyChanged("FuserStatus");
				}
			}
		}

		/// <summary>
		/// Looks up the device by IotId on every read and fills the resource format with the device
		/// name and the id.
		/// </summary>
		public string DeviceName {
			get {
				DeviceInfo device = DeviceInfo.FindDeviceById(this.IotId);
				return String.Format(TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.iotMimic_printerName, device.DeviceName, this.IotId);
			}
		}

		public UPD_ENGINE EngineType {
			get {
				return DeviceInfo.FindDeviceById(this.IotId).EngineType;
			}
		}

		private int _pageStatus;
		public int PageStatus {
			get {
				return _pageStatus;
			}
			set {
				if(_pageStatus != value) {
					_pageStatus = value;
				}
			}
		}

		/// <summary>
		/// Set only by GetSecureDeleteStatus after a successful call; otherwise it keeps its
		/// previous value.
		/// </summary>
		public uint CurrentStatus;

		public uint IotId { get; private set; }

		public bool Paused {
			get {
				return _status == PrinterStatus.Paused;
			}
		}

		public PrinterStatusModel(uint iotId) {
			Logger.Debug("creating printer list model: iotId={0}", iotId);
			
			this.IotId = iotId;
			// In a design tool no handlers are registered and no refresh is made, so the model
			// keeps its initial field values.
			if(!TalviTec.PPSP.Portability.Helper.DesignerProperties.IsInDesignTool) {
				ServiceLocator.Event.AddEventHandler("PrinterStatus", printerStatusEventReceived);
				ServiceLocator.Event.AddEventHandler("PrinterInfo", printerInfoEventReceived);
				// Every Initialized event triggers a full Refresh with an empty completion
				// callback.
				ServiceLocator.Event.AddEventHandler("Initialized", (result) => {
					this.Refresh((result2) => { });
				});

				// 物理キーボードパネル搭載機以外の場合  → SDN_611027 :  ステータス更新遅延を防止する 2017/1/16.
				if(SystemConfiguration.Current.PointingDevice == PointingDevice.Usb) {
					// Only devices with a USB pointing device fetch status at construction; other
					// devices wait for the Initialized event or a status event.
					this.Refresh((result) => { });
				}
			}
		}

		public void PausePrinter() {
			Logger.Debug("pause printer");

			// The request is sent and not awaited: a failed result is only logged, and this method
			// sets no field.
			ServiceLocator.Printer.PausePrinter(IotId, delegate(TalviTec.PPSP.PrintService.ServiceResult result) {
				if(result != TalviTec.PPSP.PrintService.ServiceResult.Success) {
					Logger.Error("PausePrinter error: {0}", result);
				}
			});
		}

		public void ResumePrinter() {
			Logger.Debug("pause printer");

			ServiceLocator.Printer.ResumePrinter(IotId, delegate(TalviTec.PPSP.PrintService.ServiceResult result) {
				if(result != TalviTec.PPSP.PrintService.ServiceResult.Success) {
					Logger.Error("PausePrinter error: {0}", result);
				}
			});
		}

		public void WakeupPrinter() {
			Logger.Debug("wakeup printer");

			ServiceLocator.Printer.WakeupPrinter(IotId, delegate(TalviTec.PPSP.PrintService.ServiceResult result) {
				if(result != TalviTec.PPSP.PrintService.ServiceResult.Success) {
					Logger.Error("WakeupPrinter error: {0}", result);
				}
			});
		}

		public void OutputSamplePage() {
			Logger.Debug("output sample page");
			ServiceLocator.Printer.OutputSamplePage(IotId, (result) => {
				if(result != TalviTec.PPSP.PrintService.ServiceResult.Success) {
					Logger.Error("OutputSamplePage error: {0}", result);
				}
			});
		}

		public void GetSecureDeleteStatus(Action<bool> completed) {
			// The completion receives true whether or not the call succeeded, so callers read
			// CurrentStatus afterwards.
			ServiceLocator.Printer.GetSecureDeleteStatus((PropDict resDict, ServiceResult result) => {
				if(result == ServiceResult.Success) {
					this.CurrentStatus = resDict.Get<uint>("CurrentStatus");
				}

				completed(true);
			});
		}

		public void Refresh(Action<bool> completed) {
			ServiceLocator.Printer.GetPrinterStatus(this.IotId, (prtStatus, prtStatus_HOUX, sysStatus, jobProcessStop, fontDownload, backupRestore, emergency, prtStatusMode) => {
				// The product setting picks which of the two status values is used. An Unknown
				// status never overwrites the stored one, while the other fields below are always
				// replaced.
				var status = ProductDepend.Current.IsUsePrinterStatus_HOUX ? prtStatus_HOUX : prtStatus;
				if(status != PrinterStatus.Unknown) {
					this.Status = status;
				}
				
				this.SysStatus = sysStatus;
				this.IsJobProcessStop = jobProcessStop;
				this.IsFontDownload = fontDownload;
				this.IsBackupRestore = backupRestore;
				this.IsEmergency = emergency;
				this.Mode = (UPD_STS)prtStatusMode;
				// Listeners are notified once the general status is stored, which is before the
				// fuser query for cut-sheet devices completes.
				if(PrinterStatusChanged != null) {
					PrinterStatusChanged(this, EventArgs.Empty);
				}

				// cutsheet only
				if(DeviceInfo.FindDeviceById(this.IotId).IsCutSheet) {
					// On cut-sheet devices completed runs only after the fuser reply, and on other
					// devices it runs at once; it receives true even when the fuser query fails,
					// and FuserStatus is kept when the reply lacks that key.
					ServiceLocator.Printer.GetFuserStatus(IotId, (dict, result) => {
						if(result == ServiceResult.Success) {
							this.IsFuserWarmup = dict.Get<bool>("IsFuserWarmup");
							this.FuserWaitTime = dict.Get<uint>("FuserWaitTime");
							if(dict.Contains("FuserStatus")) {
								this.FuserStatus = dict.Get<uint>("FuserStatus");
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
		}
		
		private void printerStatusEventReceived(ServerEventArgs e) {
			// Events for other printers are ignored.
			if(e.args.Get<uint>("IotId") == IotId) {
				var status = (PrinterStatus)(ProductDepend.Current.IsUsePrinterStatus_HOUX ? e.args.Get<int>("PrinterStatus_HOUX") : e.args.Get<int>("PrinterStatus")); // SDN_560038対応
				var sysStatus = (SystemStatus)e.args.Get<int>("SystemStatus");
				var jobProcessStop = e.args.Get<bool>("JobProcessStop");
				var fontDownload = e.args.Get<bool>("FontDownload");
				var backupRestore = e.args.Get<bool>("BackupRestore");
				var emergency = e.args.Get<bool>("Emergency");
				var prtStatusMode = (UPD_STS)e.args.Get<int>("PrinterStatusMode");
				
				Logger.Debug("printerStatus={0} systemStatus={1} jobProcessStop={2} fontDownload={3} backupRestore={4} emergency={5} PrinterStatusMode={6}", status, sysStatus, jobProcessStop, fontDownload, backupRestore, emergency, prtStatusMode);

				// SDN_561707対応
				if(status != PrinterStatus.Unknown) {
					this.Status = status;
				}
				this.SysStatus = sysStatus;

				// SDN_582114 対応
				if(DeviceInfo.FindDeviceById(this.IotId).IsCutSheet) {
					// This check reads Status after the update above, so an Unknown event leaves a
					// stored error in effect. For example, with Status FinisherError and
					// FuserStatus WARMUP_ACTIVE, FuserStatus becomes WARMUP_INACTIVE, and any
					// other fuser state is kept.
					if((this.Status == PrinterStatus.FinisherError) || (this.Status == PrinterStatus.HDDEncryptError)) {
						if((this.FuserStatus == (UInt32)PrinterWarmupState.WARMUP_SLEEP)
						|| (this.FuserStatus == (UInt32)PrinterWarmupState.WARMUP_ACTIVE)) {
							this.FuserStatus = (UInt32)PrinterWarmupState.WARMUP_INACTIVE;
						}
					}
				}
				// End of SDN_582114

				this.IsJobProcessStop = jobProcessStop;
				this.IsFontDownload = fontDownload;
				this.IsBackupRestore = backupRestore;
				this.IsEmergency = emergency;
				this.Mode = prtStatusMode;
				if(PrinterStatusChanged != null) {
					PrinterStatusChanged(this, EventArgs.Empty);
				}
			}
		}

		private void printerInfoEventReceived(ServerEventArgs e) {
			if(e.args.Get<uint>("IotId") == IotId) {
				// Events without a Fuser entry change nothing.
				if(e.args.Contains("Fuser")) {
					var dict = e.args.Get<PropDict>("Fuser");
					var isFuserWarmup = dict.Get<bool>("IsFuserWarmup");
					var fuserWaitTime = dict.Get<uint>("FuserWaitTime");
					// A missing FuserStatus key counts as 0, so it differs from a stored nonzero
					// value and enters the branch below.
					var fuserStatus = (uint) 0;
					if(dict.Contains("FuserStatus")) {
						fuserStatus = dict.Get<uint>("FuserStatus");
					}
					
					// Nothing happens unless at least one fuser value differs from the stored one.
					if(this.IsFuserWarmup != isFuserWarmup
					|| this.FuserWaitTime != fuserWaitTime
					|| this.FuserStatus != fuserStatus) {

						// SDN_582114
						// 予熱状態通知で取得済みの値のほうが信用出来るため、
						// 状態がErrorのときはクリアしない
						if((this.Status != PrinterStatus.FinisherError)
						&& (this.Status != PrinterStatus.HDDEncryptError)
						// End of SDN_582114
						) {
							this.IsFuserWarmup = isFuserWarmup;
							this.FuserWaitTime = fuserWaitTime;
							this.FuserStatus = fuserStatus;
						}
						
						// The change event is raised even when the error state kept the new values
						// from being stored.
						if(this.PrinterStatusChanged != null) {
							this.PrinterStatusChanged(this, EventArgs.Empty);
						}
					}
				}
			}
		}
	}
}
