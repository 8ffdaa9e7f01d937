/*
 * Builds and keeps current a list of feeder tray models for one device, identified by IotId. The
 * constructor subscribes to the shared feeder info list for that device, and each FeederChanged
 * notification rebuilds the list through _UpdateItems and then raises StatusChanged; LoadAsync
 * runs the same rebuild on demand. _UpdateItems wraps every info entry in a FeederTrayItemModel,
 * sorts known sources into per-tray slots by engine type, and adds them in an order fixed per
 * engine, filtered through the overridable IsVisibleItem. StatusIcon summarizes the current items
 * as an error icon, a warning icon or null.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.Services;
using System;
using System.Linq;
using System.Windows.Media.Imaging;
using BitmapImage = System.Windows.Media.Imaging.BitmapImage;
using VELDEVAN.Foundation;
using VELDEVAN.Portability;
using VELDEVAN.PrintService;
using static VELDEVAN.Services.CommonInfoEnum;
using static VELDEVAN.Services.UPRTStructuresEnum;

namespace VELDEVAN.Framework.Printer.Models
{
	/// <summary>
	/// Contents are replaced wholesale on every rebuild through the inherited Clear and Add; no
	/// item is updated in place.
	/// </summary>
	public class FeederTrayListModel : ListModel<FeederTrayItemModel>
	{
		/// <summary>
		/// Set once by the constructor and reused by every rebuild to fetch the same feeder info
		/// list and DeviceInfo.
		/// </summary>
		public uint IotId { get; private set; }
		
		#region event: MediaCalibChanged
		
		/// <summary>
		/// Raised only when some caller invokes MediaCalibChangedEventEmit; nothing in this class
		/// does so itself.
		/// </summary>
		public event EventHandler MediaCalibChanged;
		/// <summary>
		/// Passes this as sender and null as the event args, so handlers must not read members of
		/// e.
		/// </summary>
		public void MediaCalibChangedEventEmit()
		{
			if (MediaCalibChanged != null)
			{
				MediaCalibChanged(this, null);
			}
		}
		#endregion
		
		#region event: StatusChanged
		
		/// <summary>
		/// Raised after each rebuild caused by FeederChanged, after the items are in place;
		/// LoadAsync rebuilds without raising it.
		/// </summary>
		public event EventHandler StatusChanged;
		
		#endregion
		
		#region StatusIcon
		
		/// <summary>
		/// Computed on every read from the current Items, and this class raises no property
		/// notification for it. Error statuses take precedence: with one item FEEDER_ALMOST_EMPTY
		/// and another FEEDER_JAMMED, the first check matches and the error icon is returned. An
		/// empty list, or one where no status falls in either set, gives null.
		/// </summary>
		public BitmapImage StatusIcon
		{
			get
			{
				if (Items.Any(x => x.Status == UPD_FEEDER_STS.FEEDER_EMPTY
				                   || x.Status == UPD_FEEDER_STS.FEEDER_JAMMED
				                   || x.Status == UPD_FEEDER_STS.FEEDER_OUT_OF_POSITION
				                   || x.Status == UPD_FEEDER_STS.FEEDER_OPEN))
				{
					return (BitmapImage)Application.Current.Resources["Icon_Error_16"];
				}
				
				// Reached only when no item is in an error status.
				if (Items.Any(x => x.Status == UPD_FEEDER_STS.FEEDER_MANUAL_FEED
				                   || x.Status == UPD_FEEDER_STS.FEEDER_ALMOST_EMPTY
				                   || x.Status == UPD_FEEDER_STS.FEEDER_MW_INSUFFICIENT
				                   || x.Status == UPD_FEEDER_STS.FEEDER_MW_UNKNOWN
				                   || x.Status == UPD_FEEDER_STS.FEEDER_MW_MATCH_NO_ACTION
				                  ))
				{
					return (BitmapImage)Application.Current.Resources["Icon_Warning_16"];
				}
				
				return null;
			}
		}
		
		#endregion
		
		/// <summary>
		/// Rebuilds the list from the device's feeder info entries. Two passes are needed: the
		/// first sets flags that every FeederTrayItemModel constructor takes, so all entries must
		/// be scanned before any model is built. Callers are the FeederChanged handler and
		/// LoadAsync.
		/// </summary>
		private void _UpdateItems()
		{
			// Same lookup, with the same arguments, as the one whose FeederChanged event the
			// constructor subscribed to.
			var commonInfoList = CommonFeederInfoList.GetInstance(IotId, false);
			var deviceInfo = DeviceInfo.FindDeviceById(IotId);
			
			bool hasFeeder13 = false, hasFeeder15 = false, hasFeeder10 = false;
			
			// Clearing first keeps repeated rebuilds from duplicating entries.
			this.Clear();

			
			// hasFeeder13 becomes true when any entry's Number is 14 and hasFeeder15 when any
			// entry's Number is 16; once set, neither is reset within this call.
			foreach (var item in commonInfoList)
			{
				if (!hasFeeder13 && item.Get<uint>("Number") == 14)
				{
					hasFeeder13 = true;
				}
				if (!hasFeeder15 && item.Get<uint>("Number") == 16)
				{
					hasFeeder15 = true;
				}
				
				if (!hasFeeder10)
				{
					var number = item.Get<uint>("Number");
					if (number == 9 || number == 13)
					{
						hasFeeder10 = true;
					}
				}
			}
			// One slot per tray role. If two entries map to the same slot, the later one in the
			// info list overwrites the earlier, so only the last is shown; duplexTray is filled
			// from either SOURCE_TRAY9 or SOURCE_TRAY13 and keeps whichever comes last.
			FeederTrayItemModel cassATray = null;
			FeederTrayItemModel cassBTray = null;
			FeederTrayItemModel cassCTray = null;
			FeederTrayItemModel cassDTray = null;
			FeederTrayItemModel bypassTray = null;
			FeederTrayItemModel duplexTray = null;
			FeederTrayItemModel stackTray = null;
			FeederTrayItemModel sheetTray = null;
			FeederTrayItemModel covreTray = null;
			FeederTrayItemModel envelopeTray = null;
			FeederTrayItemModel feeder1Tray = null;
			FeederTrayItemModel feeder2Tray = null;
			FeederTrayItemModel feeder3Tray = null;
			FeederTrayItemModel feederx10Tray = null;
			
			foreach (var item in commonInfoList)
			{
				// When the device does not support weight ranges, Weight is written as
				// WEIGHT_UNKNOWN on the info entry itself before it is wrapped, so the change is
				// made through the shared entry and not only in the model.
				if (!deviceInfo.IsMediaWeightRangeSupported)
				{
					item.Set<COMM_MEDIA_WEIGHT>("Weight", COMM_MEDIA_WEIGHT.WEIGHT_UNKNOWN);
				}
				// Every model receives the engine type, the current market region and the two
				// flags from the first pass.
				var feederTrayItem = new FeederTrayItemModel(item, deviceInfo.EngineType, SystemConfiguration.Current.MarketRegion, hasFeeder13, hasFeeder15);
				
				// For the listed engine types the loop only fills slots; adding happens after the
				// loop so display order comes from the fixed sequences below rather than from info
				// list order. Source types not named in an engine's switch are silently left out
				// of the list.
				if (deviceInfo.EngineType == UPD_ENGINE.PKRA)
				{
					
					switch (feederTrayItem.SourceType)
					{
						case COMM_TRAY.SOURCE_TRAY1:
							cassATray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY2:
							cassBTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY5:
							bypassTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY14:
							stackTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY15:
							sheetTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY16:
							covreTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY17:
							envelopeTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY9:
						case COMM_TRAY.SOURCE_TRAY13:
							duplexTray = feederTrayItem;
							break;
					}
				}
				else if (deviceInfo.EngineType == UPD_ENGINE.PKRA_TANGO)
				{
					// Same mapping as PKRB and P44 below, plus a fourth cassette from
					// SOURCE_TRAY4.
					switch (feederTrayItem.SourceType)
					{
						case COMM_TRAY.SOURCE_TRAY1:
							cassATray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY2:
							cassBTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY3:
							cassCTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY4:
							cassDTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY5:
							bypassTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY7:
							feeder1Tray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY8:
							feeder2Tray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY11:
							feeder3Tray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY12:
							feederx10Tray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY9:
						case COMM_TRAY.SOURCE_TRAY13:
							duplexTray = feederTrayItem;
							break;
					}
				}
				else if (deviceInfo.EngineType == UPD_ENGINE.PKRB || deviceInfo.EngineType == UPD_ENGINE.PKRB_TANGO || deviceInfo.EngineType == UPD_ENGINE.PKRB_S570)
				{
					switch (feederTrayItem.SourceType)
					{
						case COMM_TRAY.SOURCE_TRAY1:
							cassATray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY2:
							cassBTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY3:
							cassCTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY5:
							bypassTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY7:
							feeder1Tray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY8:
							feeder2Tray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY11:
							feeder3Tray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY12:
							feederx10Tray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY9:
						case COMM_TRAY.SOURCE_TRAY13:
							duplexTray = feederTrayItem;
							break;
					}
				}
				else if (deviceInfo.EngineType == UPD_ENGINE.P44S || deviceInfo.EngineType == UPD_ENGINE.P44_570)
				{
					switch (feederTrayItem.SourceType)
					{
						case COMM_TRAY.SOURCE_TRAY1:
							cassATray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY2:
							cassBTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY3:
							cassCTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY5:
							bypassTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY7:
							feeder1Tray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY8:
							feeder2Tray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY11:
							feeder3Tray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY12:
							feederx10Tray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY9:
						case COMM_TRAY.SOURCE_TRAY13:
							duplexTray = feederTrayItem;
							break;
					}
				}
				else if (deviceInfo.EngineType == UPD_ENGINE.T44HS)
				{
					// Unlike the branches above, no third feeder or SOURCE_TRAY12 slot is mapped
					// here.
					switch (feederTrayItem.SourceType)
					{
						case COMM_TRAY.SOURCE_TRAY1:
							cassATray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY2:
							cassBTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY3:
							cassCTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY4:
							cassDTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY5:
							bypassTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY7:
							feeder1Tray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY8:
							feeder2Tray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY9:
						case COMM_TRAY.SOURCE_TRAY13:
							duplexTray = feederTrayItem;
							break;
					}
				}
				else if (deviceInfo.EngineType == UPD_ENGINE.MULTI_SENSOR_ECO)
				{
					switch (feederTrayItem.SourceType)
					{
						case COMM_TRAY.SOURCE_TRAY1:
							cassATray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY2:
							cassBTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY3:
							cassCTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY4:
							cassDTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY5:
							bypassTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY7:
							feeder1Tray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY8:
							feeder2Tray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY9:
						case COMM_TRAY.SOURCE_TRAY13:
							duplexTray = feederTrayItem;
							break;
					}
				}
				else if (deviceInfo.EngineType == UPD_ENGINE.P44_609S)
				{
					// Only one extra feeder, from SOURCE_TRAY7, is mapped for this engine.
					switch (feederTrayItem.SourceType)
					{
						case COMM_TRAY.SOURCE_TRAY1:
							cassATray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY2:
							cassBTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY3:
							cassCTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY4:
							cassDTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY5:
							bypassTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY7:
							feeder1Tray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY9:
						case COMM_TRAY.SOURCE_TRAY13:
							duplexTray = feederTrayItem;
							break;
					}
				}
				else if (deviceInfo.EngineType == UPD_ENGINE.EUPD)
				{
					// Uses the same slots as PKRA; only the add order further down differs.
					switch (feederTrayItem.SourceType)
					{
						case COMM_TRAY.SOURCE_TRAY1:
							cassATray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY2:
							cassBTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY5:
							bypassTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY14:
							stackTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY15:
							sheetTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY16:
							covreTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY17:
							envelopeTray = feederTrayItem;
							break;
						case COMM_TRAY.SOURCE_TRAY9:
						case COMM_TRAY.SOURCE_TRAY13:
							duplexTray = feederTrayItem;
							break;
					}
				}
				else if (IsVisibleItem(feederTrayItem))
				{
					Add(feederTrayItem);
				}
			}
			
			// The bypass tray has two possible positions, chosen by its bA1_Feeder and bA2_Feeder
			// flags. With bA1 true and bA2 false it follows the sheet tray; with both true it
			// comes just before duplex; with bA1 false it is not added at all.
			if (deviceInfo.EngineType == UPD_ENGINE.PKRA)
			{
				if (cassATray != null && IsVisibleItem(cassATray)) Add(cassATray);
				if (cassBTray != null && IsVisibleItem(cassBTray)) Add(cassBTray);
				if (stackTray != null && IsVisibleItem(stackTray)) Add(stackTray);
				if (sheetTray != null && IsVisibleItem(sheetTray)) Add(sheetTray);
				if (bypassTray != null && bypassTray.bA1_Feeder && !bypassTray.bA2_Feeder && IsVisibleItem(bypassTray)) Add(bypassTray);
				if (covreTray != null && IsVisibleItem(covreTray)) Add(covreTray);
				if (envelopeTray != null && IsVisibleItem(envelopeTray)) Add(envelopeTray);
				if (bypassTray != null && bypassTray.bA1_Feeder && bypassTray.bA2_Feeder && IsVisibleItem(bypassTray)) Add(bypassTray);
				if (duplexTray != null && IsVisibleItem(duplexTray)) Add(duplexTray);
			}

			// Every slot checks for null because a tray with no matching entry never fills its
			// variable; duplex is last in every engine sequence.
			if (deviceInfo.EngineType == UPD_ENGINE.PKRA_TANGO)
			{
				if (cassATray != null && IsVisibleItem(cassATray)) Add(cassATray);
				if (cassBTray != null && IsVisibleItem(cassBTray)) Add(cassBTray);
				if (cassCTray != null && IsVisibleItem(cassCTray)) Add(cassCTray);
				if (cassDTray != null && IsVisibleItem(cassDTray)) Add(cassDTray);
				if (bypassTray != null && IsVisibleItem(bypassTray)) Add(bypassTray);
				if (feeder1Tray != null && IsVisibleItem(feeder1Tray)) Add(feeder1Tray);
				if (feeder2Tray != null && IsVisibleItem(feeder2Tray)) Add(feeder2Tray);
				if (feeder3Tray != null && IsVisibleItem(feeder3Tray)) Add(feeder3Tray);
				if (feederx10Tray != null && IsVisibleItem(feederx10Tray)) Add(feederx10Tray);
				if (duplexTray != null && IsVisibleItem(duplexTray)) Add(duplexTray);
			}
			
			if (deviceInfo.EngineType == UPD_ENGINE.PKRB || deviceInfo.EngineType == UPD_ENGINE.PKRB_TANGO || deviceInfo.EngineType == UPD_ENGINE.PKRB_S570)
			{
				if (cassATray != null && IsVisibleItem(cassATray)) Add(cassATray);
				if (cassBTray != null && IsVisibleItem(cassBTray)) Add(cassBTray);
				if (cassCTray != null && IsVisibleItem(cassCTray)) Add(cassCTray);
				if (bypassTray != null && IsVisibleItem(bypassTray)) Add(bypassTray);
				if (feeder1Tray != null && IsVisibleItem(feeder1Tray)) Add(feeder1Tray);
				if (feeder2Tray != null && IsVisibleItem(feeder2Tray)) Add(feeder2Tray);
				if (feeder3Tray != null && IsVisibleItem(feeder3Tray)) Add(feeder3Tray);
				if (feederx10Tray != null && IsVisibleItem(feederx10Tray)) Add(feederx10Tray);
				if (duplexTray != null && IsVisibleItem(duplexTray)) Add(duplexTray);
			}
			if (deviceInfo.EngineType == UPD_ENGINE.P44S || deviceInfo.EngineType == UPD_ENGINE.P44_570)
			{
				if (cassATray != null && IsVisibleItem(cassATray)) Add(cassATray);
				if (cassBTray != null && IsVisibleItem(cassBTray)) Add(cassBTray);
				if (cassCTray != null && IsVisibleItem(cassCTray)) Add(cassCTray);
				if (bypassTray != null && IsVisibleItem(bypassTray)) Add(bypassTray);
				if (feeder1Tray != null && IsVisibleItem(feeder1Tray)) Add(feeder1Tray);
				if (feeder2Tray != null && IsVisibleItem(feeder2Tray)) Add(feeder2Tray);
				if (feeder3Tray != null && IsVisibleItem(feeder3Tray)) Add(feeder3Tray);
				if (feederx10Tray != null && IsVisibleItem(feederx10Tray)) Add(feederx10Tray);
				if (duplexTray != null && IsVisibleItem(duplexTray)) Add(duplexTray);
			}
			
			// This engine lists bypass and feeder trays before the cassettes, the reverse of the
			// other sequences.
			if (deviceInfo.EngineType == UPD_ENGINE.T44HS)
			{
				if (bypassTray != null && IsVisibleItem(bypassTray)) Add(bypassTray);
				if (feeder1Tray != null && IsVisibleItem(feeder1Tray)) Add(feeder1Tray);
				if (feeder2Tray != null && IsVisibleItem(feeder2Tray)) Add(feeder2Tray);
				if (cassATray != null && IsVisibleItem(cassATray)) Add(cassATray);
				if (cassBTray != null && IsVisibleItem(cassBTray)) Add(cassBTray);
				if (cassCTray != null && IsVisibleItem(cassCTray)) Add(cassCTray);
				if (cassDTray != null && IsVisibleItem(cassDTray)) Add(cassDTray);
				if (duplexTray != null && IsVisibleItem(duplexTray)) Add(duplexTray);
			}
			
			if (deviceInfo.EngineType == UPD_ENGINE.MULTI_SENSOR_ECO)
			{
				if (cassATray != null && IsVisibleItem(cassATray)) Add(cassATray);
				if (cassBTray != null && IsVisibleItem(cassBTray)) Add(cassBTray);
				if (cassCTray != null && IsVisibleItem(cassCTray)) Add(cassCTray);
				if (cassDTray != null && IsVisibleItem(cassDTray)) Add(cassDTray);
				if (bypassTray != null && IsVisibleItem(bypassTray)) Add(bypassTray);
				if (feeder1Tray != null && IsVisibleItem(feeder1Tray)) Add(feeder1Tray);
				if (feeder2Tray != null && IsVisibleItem(feeder2Tray)) Add(feeder2Tray);
				if (duplexTray != null && IsVisibleItem(duplexTray)) Add(duplexTray);
			}
			
			if (deviceInfo.EngineType == UPD_ENGINE.P44_609S)
			{
				if (cassATray != null && IsVisibleItem(cassATray)) Add(cassATray);
				if (cassBTray != null && IsVisibleItem(cassBTray)) Add(cassBTray);
				if (cassCTray != null && IsVisibleItem(cassCTray)) Add(cassCTray);
				if (cassDTray != null && IsVisibleItem(cassDTray)) Add(cassDTray);
				if (bypassTray != null && IsVisibleItem(bypassTray)) Add(bypassTray);
				if (feeder1Tray != null && IsVisibleItem(feeder1Tray)) Add(feeder1Tray);
				if (duplexTray != null && IsVisibleItem(duplexTray)) Add(duplexTray);
			}
			
			// Same slots as PKRA, but cover and envelope come before stack and sheet, and the
			// bypass tray is added without checking its feeder flags.
			if (deviceInfo.EngineType == UPD_ENGINE.EUPD)
			{
				if (cassATray != null && IsVisibleItem(cassATray)) Add(cassATray);
				if (cassBTray != null && IsVisibleItem(cassBTray)) Add(cassBTray);
				if (bypassTray != null && IsVisibleItem(bypassTray)) Add(bypassTray);
				if (covreTray != null && IsVisibleItem(covreTray)) Add(covreTray);
				if (envelopeTray != null && IsVisibleItem(envelopeTray)) Add(envelopeTray);
				if (stackTray != null && IsVisibleItem(stackTray)) Add(stackTray);
				if (sheetTray != null && IsVisibleItem(sheetTray)) Add(sheetTray);
				if (duplexTray != null && IsVisibleItem(duplexTray)) Add(duplexTray);
			}
		}
		
		/// <summary>
		/// Filter hook called for every candidate during a rebuild; the base version accepts
		/// everything, so subclasses override it to hide trays without touching the ordering logic.
		/// </summary>
		public virtual bool IsVisibleItem(FeederTrayItemModel itemModel)
		{
			return true;
		}
		
		/// <summary>
		/// Only subscribes; the list stays empty until LoadAsync runs or the first FeederChanged
		/// arrives. This class never removes the handler, so the feeder info list keeps a reference
		/// to this model.
		/// </summary>
		public FeederTrayListModel(uint iotId)
		{
			Logger.Debug("creating feeder list model: iotId={0}", iotId);
			
			IotId = iotId;
			
			var infoList = CommonFeederInfoList.GetInstance(iotId, false);
			
			infoList.FeederChanged += FeederListModel_FeederChanged;
		}
		
		/// <summary>
		/// Rebuilds first so StatusChanged handlers, and reads of StatusIcon they make, see the new
		/// items.
		/// </summary>
		private void FeederListModel_FeederChanged(object sender, EventArgs e)
		{
			_UpdateItems();
			
			if (StatusChanged != null)
			{
				StatusChanged(this, EventArgs.Empty);
			}
		}
		
		#region Implementation of ListModelBase
		
		/// <summary>
		/// Runs synchronously on the calling thread and always reports true through completed; if
		/// _UpdateItems throws, the exception reaches the caller and completed is not called.
		/// </summary>
		public override void LoadAsync(Action<bool> completed)
		{
			_UpdateItems();
			
			if (completed != null)
			{
				completed(true);
			}
		}
		
		#endregion
	}
}
