/*
 * Backs a property dialog for one media stock entry of the printer's stock library: it loads the
 * entry's settings into a snapshot, exposes them as bindable properties, and writes them back
 * through the resource proxy. Load decides whether the entry is new or existing, lets InitStock
 * fill a new entry from the printer's default resource list or from fixed fallback values, and
 * copies every field into _originalDict. Apply merges that snapshot with the edits and checks
 * pin-hole paper length and head-mode width. It then registers a new stock, edits an existing one,
 * or, in set mode, edits the stock and assigns it to the selected slot while IoT job processing is
 * stopped. Results reach the caller only through completed callbacks, often after a message box is
 * closed, and list views are told to reload through dispatched server events.
 */
using System;
using System.Diagnostics;

namespace VELDEVAN.ResourceManager.Printer.Models {
public class MediaLibPropCfModel : VELDEVAN.Framework.Models.PropsDialogModel {
	/// <summary>
	/// The stock entry being shown. InitStock fills it for a new entry, Load copies it into the
	/// snapshot, and a successful registration or first-try edit hands it to _listModel.orgSelItem.
	/// StockListValue can replace it from outside.
	/// </summary>
	MediaResourceListItemModel _distItem;
	/// <summary>
	/// Owning library model: StockList is delegated to it, and its orgSelItem is set after a
	/// successful save.
	/// </summary>
	MediaLibMgrModel _listModel;
	bool bVisible;
	/// <summary>
	/// Set by Load: true only outside set mode when no item was passed in. It makes Apply register
	/// instead of edit and drives StockAddMode and IsEdit.
	/// </summary>
	bool _bNewFlag;
	/// <summary>
	/// Fixed by the constructor. When true, Load never treats the entry as new, and Apply takes the
	/// slot-assignment path that needs StockListIndex.
	/// </summary>
	bool _bSetMode;
	/// <summary>
	/// Id of the first device item, captured in the constructor and passed to every printer and
	/// proxy call made here.
	/// </summary>
	uint _iotid;

	/// <summary>
	/// Created by InitStock only for the two Dokumentenbasis engine types. It holds the ROF and
	/// duplex mark positions from the printer, or the fallback 8520 and 28800. Once it is non-null,
	/// it also stops InitStock from querying the printer again.
	/// </summary>
	public PrintService.PropDict Defaultdict;

	/// <summary>
	/// Set from outside and read by Apply only in set mode. There, value 2 together with a hidden
	/// print-mode section and a converted width above 10 stops the save with a warning.
	/// </summary>
	public int PrintHeadMode {
		[DebuggerStepThrough()]
		get;
		[DebuggerStepThrough()]
		set;
	}

	/// <summary>
	/// Plain backing for StockEnable; nothing else in this class reads it.
	/// </summary>
	bool bEnable = true;
	/// <summary>
	/// Re-entry gate for the set-mode Apply. It is cleared when a run starts and set back by the
	/// callbacks that end the run, so a second Apply during a run does nothing.
	/// </summary>
	bool bOperate = true;
	/// <summary>
	/// Chosen once in the constructor from the engine type and exposed read-only through
	/// IsVisible_DAI.
	/// </summary>
	System.Windows.Visibility _IsVisible_DAI = System.Windows.Visibility.Collapsed

	;


	/// <summary>
	/// Fetches the printer's default stock resource list and, for a new entry, fills every field of
	/// _distItem from it, or from fixed fallback values when the query reports failure. Whatever
	/// the outcome, completed is called with true, so Load always goes on to build its snapshot.
	/// Existing entries keep their values; for them only Defaultdict is built.
	/// </summary>
	void InitStock(bool IsNew, Action<bool> completed)
	{
		bool bRet = true;
		int nRet = 0;

		// Defaultdict doubles as a guard: once it has been built, later calls skip the query and
		// leave _distItem as it is, whatever IsNew says.
		if (Defaultdict != null) {
			completed(true);
			return;
		}
		// The reply carries bResult and nDetail along with the default values, and it is only read
		// inside this callback.
		Services.ServiceLocator.Printer.GetDefaultPrinterResourceList(_iotid, 16385, (result) =>
		{
			bRet = result.Get<bool>("bResult");
			nRet = result.Get<int>("nDetail");

			// For an existing entry the item keeps its own values, and only the Defaultdict block
			// below runs.
			if (IsNew) {
				if (bRet) {
					// In both branches a new stock gets a name from the current date string and an
					// empty comment.
					_distItem.StockName = Framework.InternationalPreference.Current.getCurrentDatedString();
					_distItem.StockComment = string.Empty;
					_distItem.PrtRecVersion = result.Get<string>("PrtRecVersion");
					_distItem.PaperLengthValue = result.Get<uint>("PaperLengthValue");
					_distItem.PaperWidthValue = result.Get<uint>("PaperWidthValue");
					// Keys that may be absent are checked with Contains. StockSizeUnit falls back
					// to 0, while CoatingMaterial, ConductorType and PrintSpeedMode keep the
					// values the fresh item already holds.
					if (result.Contains("StockSizeUnit")) {
						_distItem.StockSizeUnit = result.Get<uint>("StockSizeUnit");
					} else {
						_distItem.StockSizeUnit = 0;
					}
					_distItem.PinHole = result.Get<bool>("PinHole");
					_distItem.SetSheetNum = result.Get<uint>("SetSheetNum");
					_distItem.InjectionSeparator = result.Get<uint>("InjectionSeparator");
					_distItem.CueSignal = result.Get<uint>("CueSignal");
					if (result.Contains("CoatingMaterial")) {
						_distItem.CoatingMaterial = result.Get<uint>("CoatingMaterial");
					}
					if (result.Contains("ConductorType")) {
						_distItem.ConductorType = result.Get<uint>("ConductorType");
					}
					if (result.Contains("PrintSpeedMode")) {
						_distItem.PrintSpeedMode = result.Get<uint>("PrintSpeedMode");
					}
					// The reply holds these use flags as bools, but the item stores them as uint,
					// so true becomes 1 and false becomes 0.
					_distItem.PrePrintUse = (uint)(result.Get<bool>("PrePrintUse") ? 1 : 0);
					_distItem.RegistMarkUse = (uint)(result.Get<bool>("RegistMarkUse") ? 1 : 0);
					// Mark type, print sides and TOF/ROF positions are taken from the reply only
					// for the two Dokumentenbasis engines; on other engines they keep the item's
					// own values. The duplex mark position reuses the ROF keys, so it always
					// starts equal to HorizonPos_ROF and VerticlePos_ROF.
					if (( Framework.Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.EDOXTDP_Dokumentenbasis) || ( Framework.Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.EDOXTDP_Dokumentenbasis_2B)) {
						_distItem.MarkType = result.Get<uint>("MarkType");
						_distItem.PrintSide_TOF = result.Get<uint>("PrintSide_TOF");
						_distItem.PrintSide_ROF = result.Get<uint>("PrintSide_ROF");
						_distItem.HorizonPos_TOF = result.Get<uint>("HorizonPos_TOF");
						_distItem.HorizonPos_ROF = result.Get<uint>("HorizonPos_ROF");
						_distItem.VerticlePos_TOF = result.Get<uint>("VerticlePos_TOF");
						_distItem.VerticlePos_ROF = result.Get<uint>("VerticlePos_ROF");
						_distItem.HorizonSize_TOF = result.Get<uint>("HorizonSize_TOF");
						_distItem.VerticleSize_TOF = result.Get<uint>("VerticleSize_TOF");
						_distItem.DuplexMark_HorizonPos = result.Get<uint>("HorizonPos_ROF");
						_distItem.DuplexMark_VerticlePos = result.Get<uint>("VerticlePos_ROF");
					}
					// The register, tombo, verify-code and page-number groups are read for every
					// engine type.
					_distItem.RegistMark_HorSize1 = result.Get<uint>("RegistMark_HorSize1");
					_distItem.RegistMark_VerSize1 = result.Get<uint>("RegistMark_VerSize1");
					_distItem.RegistMark_HorPos1 = result.Get<uint>("RegistMark_HorPos1");
					_distItem.RegistMark_VerPos1 = result.Get<uint>("RegistMark_VerPos1");
					_distItem.RegistMark_HorSize2 = result.Get<uint>("RegistMark_HorSize2");
					_distItem.RegistMark_VerSize2 = result.Get<uint>("RegistMark_VerSize2");
					_distItem.RegistMark_HorPos2 = result.Get<uint>("RegistMark_HorPos2");
					_distItem.RegistMark_VerPos2 = result.Get<uint>("RegistMark_VerPos2");
					_distItem.RegistMark_SameSide1 = result.Get<bool>("RegistMark_SameSide1");
					_distItem.TomboMarkUse = (uint)(result.Get<bool>("TomboMarkUse") ? 1 : 0);
					_distItem.TomboMark_HorPos1 = result.Get<uint>("TomboMark_HorPos1");
					_distItem.TomboMark_VerPos1 = result.Get<uint>("TomboMark_VerPos1");
					_distItem.TomboMark_HorPos2 = result.Get<uint>("TomboMark_HorPos2");
					_distItem.TomboMark_VerPos2 = result.Get<uint>("TomboMark_VerPos2");
					_distItem.TomboMark_SameSide1 = result.Get<bool>("TomboMark_SameSide1");
					_distItem.VerifyCodeUse = (uint)(result.Get<bool>("VerifyCodeUse") ? 1 : 0);
					_distItem.VerifyCode_HorPos1 = result.Get<uint>("VerifyCode_HorPos1");
					_distItem.VerifyCode_VerPos1 = result.Get<uint>("VerifyCode_VerPos1");
					_distItem.VerifyCode_HorPos2 = result.Get<uint>("VerifyCode_HorPos2");
					_distItem.VerifyCode_VerPos2 = result.Get<uint>("VerifyCode_VerPos2");
					_distItem.VerifyCode_SameSide1 = result.Get<bool>("VerifyCode_SameSide1");
					_distItem.PageNumberUse = (uint)(result.Get<bool>("PageNumberUse") ? 1 : 0);
					_distItem.PageNumber_HorPos1 = result.Get<uint>("PageNumber_HorPos1");
					_distItem.PageNumber_VerPos1 = result.Get<uint>("PageNumber_VerPos1");
					_distItem.PageNumber_HorPos2 = result.Get<uint>("PageNumber_HorPos2");
					_distItem.PageNumber_VerPos2 = result.Get<uint>("PageNumber_VerPos2");
					_distItem.PageNumber_SameSide1 = result.Get<bool>("PageNumber_SameSide1");
				} else {
					// Fallback when the printer reports failure. The same fields get fixed values,
					// including the mark-type group that the success branch sets only for two
					// engines. For example, PaperLengthValue 172800 is a whole multiple of 7200
					// (24 times), so with PinHole true it passes Apply's pin-hole check.
					_distItem.StockName = Framework.InternationalPreference.Current.getCurrentDatedString();
					_distItem.StockComment = "";
					_distItem.PrtRecVersion = "1.0";
					_distItem.PaperLengthValue = 172800;
					_distItem.PaperWidthValue = 216000;
					_distItem.StockSizeUnit = 0;
					_distItem.PinHole = true;
					_distItem.SetSheetNum = 20;
					_distItem.InjectionSeparator = 8;
					_distItem.CueSignal = 1;
					_distItem.CoatingMaterial = 0;
					_distItem.ConductorType = 0;
					_distItem.PrintSpeedMode = 1;
					_distItem.PrePrintUse = 0;
					_distItem.RegistMarkUse = 1;
					_distItem.MarkType = 1;
					_distItem.PrintSide_TOF = 1;
					_distItem.PrintSide_ROF = 1;
					_distItem.HorizonPos_TOF = 8520;
					_distItem.HorizonPos_ROF = 8520;
					_distItem.VerticlePos_TOF = 0;
					_distItem.VerticlePos_ROF = 28800;
					_distItem.HorizonSize_TOF = 2880;
					_distItem.VerticleSize_TOF = 1152;
					_distItem.DuplexMark_HorizonPos = 8520;
					_distItem.DuplexMark_VerticlePos = 28800;
					_distItem.RegistMark_HorSize1 = 2856;
					_distItem.RegistMark_VerSize1 = 1152;
					_distItem.RegistMark_HorPos1 = 8520;
					_distItem.RegistMark_VerPos1 = 0;
					_distItem.RegistMark_HorSize2 = 2856;
					_distItem.RegistMark_VerSize2 = 1152;
					_distItem.RegistMark_HorPos2 = 8520;
					_distItem.RegistMark_VerPos2 = 0;
					_distItem.RegistMark_SameSide1 = false;
					_distItem.TomboMarkUse = 1;
					_distItem.TomboMark_HorPos1 = 8520;
					_distItem.TomboMark_VerPos1 = 28800;
					_distItem.TomboMark_HorPos2 = 8520;
					_distItem.TomboMark_VerPos2 = 28800;
					_distItem.TomboMark_SameSide1 = false;
					_distItem.VerifyCodeUse = 0;
					_distItem.VerifyCode_HorPos1 = 8520;
					_distItem.VerifyCode_VerPos1 = 16992;
					_distItem.VerifyCode_HorPos2 = 8520;
					_distItem.VerifyCode_VerPos2 = 16992;
					_distItem.VerifyCode_SameSide1 = false;
					_distItem.PageNumberUse = 1;
					_distItem.PageNumber_HorPos1 = 8520;
					_distItem.PageNumber_VerPos1 = 43200;
					_distItem.PageNumber_HorPos2 = 8520;
					_distItem.PageNumber_VerPos2 = 43200;
					_distItem.PageNumber_SameSide1 = false;
				}
			}
			// Built for new and existing entries alike, on the same two engines. Each value comes
			// from the reply on success and otherwise from 8520 or 28800. Both duplex keys reuse
			// the ROF values, as above.
			if (( Framework.Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.EDOXTDP_Dokumentenbasis) || ( Framework.Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.EDOXTDP_Dokumentenbasis_2B)) {
				Defaultdict = new PrintService.PropDict();
				Defaultdict.Add("HorizonPos_ROF", (bRet ? result.Get<uint>("HorizonPos_ROF") : 8520));
				Defaultdict.Add("VerticlePos_ROF", (bRet ? result.Get<uint>("VerticlePos_ROF") : 28800));
				Defaultdict.Add("DuplexMark_HorizonPos", (bRet ? result.Get<uint>("HorizonPos_ROF") : 8520));
				Defaultdict.Add("DuplexMark_VerticlePos", (bRet ? result.Get<uint>("VerticlePos_ROF") : 28800));
			}
			// Reached on every path through the callback, so a failed query never stops Load.
			completed(true);
		});
	}

	/// <summary>
	/// Properties of this shape read and write the base store by key. They raise change
	/// notification only when the value actually differs, so assigning the same value is silent.
	/// </summary>
	public string StockName {
		get { return base.Get<string>("StockName"); }
		set {
			if (StockName != value) {
				base.Set<string>("StockName", value);
				OnPropertyChanged("StockName");
			}
		}
	}

	public string StockComment {
		get { return base.Get<string>("StockComment"); }
		set {
			if (StockComment != value) {
				base.Set<string>("StockComment", value);
				OnPropertyChanged("StockComment");
			}
		}
	}

	public uint PaperLengthValue {
		get { return base.Get<uint>("PaperLengthValue"); }
		set {
			if (PaperLengthValue != value) {
				base.Set<uint>("PaperLengthValue", value);
				OnPropertyChanged("PaperLengthValue");
			}
		}
	}

	public uint PaperWidthValue {
		get { return base.Get<uint>("PaperWidthValue"); }
		set {
			if (PaperWidthValue != value) {
				base.Set<uint>("PaperWidthValue", value);
				OnPropertyChanged("PaperWidthValue");
			}
		}
	}

	/// <summary>
	/// Text form of the paper width's whole part. Setting it recomputes PaperWidthValue together
	/// with the decimal part held in PaperSizeWidth_Num.
	/// </summary>
	public string PaperSizeWidth_Int {
		get { return base.Get<string>("PaperSizeWidth_Int"); }
		set {
			if (PaperSizeWidth_Int != value) {
				base.Set<string>("PaperSizeWidth_Int",	value);
				// uint.Parse throws on empty, signed or non-numeric text, so the bound field must
				// only ever hold digits. The sibling field is read from the store, and counts as 0
				// while it has never been set.
				uint uval_int = uint.Parse(value);
				string num_text = base.Get<string>("PaperSizeWidth_Num");
				uint uval_num = (num_text == null) ? 0 : uint.Parse(num_text);
				// Each whole unit counts 14400 and each tenth 1440. Int "8" with Num "5" gives
				// 8*14400 + 5*14400/10 = 115200 + 7200 = 122400. Num is not limited to one digit:
				// "15" adds 21600.
				uint after = (uval_int * 14400) + (uval_num * 14400 / 10);
				//set
				base.Set<uint>("PaperWidthValue", after);
				OnPropertyChanged("PaperSizeWidth_Int");
			}
		}
	}

	/// <summary>
	/// Decimal-part counterpart. It reads the whole part back from the store and parses it, so that
	/// text must already hold digits.
	/// </summary>
	public string PaperSizeWidth_Num {
		get { return base.Get<string>("PaperSizeWidth_Num"); }
		set {
			if (PaperSizeWidth_Num != value) {
				base.Set<string>("PaperSizeWidth_Num", value);
				uint uval_num = uint.Parse(value);
				uint uval_int = uint.Parse(base.Get<string>("PaperSizeWidth_Int"));
				// Int "3" with Num "25" gives 43200 + 360000/10 = 43200 + 36000 = 79200.
				uint after = (uval_int * 14400) + (uval_num * 14400 / 10);
				//set
				base.Set<uint>("PaperWidthValue", after);
				OnPropertyChanged("PaperSizeWidth_Num");
			}
		}
	}

	/// <summary>
	/// The bound name differs from the stored key. The value lives under StockSizeUnit, which Load
	/// fills from the entry, while the notification uses IsChkUnitMode.
	/// </summary>
	public uint IsChkUnitMode {
		get { return base.Get<uint>("StockSizeUnit"); }
		set {
			if (IsChkUnitMode != value) {
				base.Set<uint>("StockSizeUnit", value);
				OnPropertyChanged("IsChkUnitMode");
			}
		}
	}

	/// <summary>
	/// True only after Load has found a new entry; before Load runs, _bNewFlag is false.
	/// </summary>
	public bool StockAddMode {
		get {
			bool bRet = false;
			if (_bNewFlag == true) {
				bRet = true;
			}
			return bRet;
		}
	}

	public bool PinHole {
		get { return base.Get<bool>("PinHole"); }
		set {
			if (PinHole != value) {
				base.Set<bool>("PinHole", value);
				OnPropertyChanged("PinHole");
			}
		}
	}

	public uint SetSheetNum {
		get { return base.Get<uint>("SetSheetNum"); }
		set {
			if (SetSheetNum != value) {
				base.Set<uint>("SetSheetNum", value);
				OnPropertyChanged("SetSheetNum");
			}
		}
	}

	public uint InjectionSeparator {
		get { return base.Get<uint>("InjectionSeparator"); }
		set {
			if (InjectionSeparator != value) {
				base.Set<uint>("InjectionSeparator", value);
				OnPropertyChanged("InjectionSeparator");
			}
		}
	}

	public uint CueSignal {
		get { return base.Get<uint>("CueSignal"); }
		set {
			if (CueSignal != value) {
				base.Set<uint>("CueSignal", value);
				OnPropertyChanged("CueSignal");
			}
		}
	}

	public uint CoatingMaterial {
		get { return base.Get<uint>("CoatingMaterial"); }
		set {
			if (CoatingMaterial != value) {
				base.Set<uint>("CoatingMaterial", value);
				OnPropertyChanged("CoatingMaterial");
			}
		}
	}

	public uint ConductorType {
		get { return base.Get<uint>("ConductorType"); }
		set {
			if (ConductorType != value) {
				base.Set<uint>("ConductorType", value);
				OnPropertyChanged("ConductorType");
			}
		}
	}

	/// <summary>
	/// Besides its own name, it re-announces the flags computed from it and the whole mark-type
	/// group, so bound views re-read them together.
	/// </summary>
	public uint PrePrintUse {
		get { return base.Get<uint>("PrePrintUse"); }
		set {
			if (PrePrintUse != value) {
				base.Set<uint>("PrePrintUse", value);
				OnPropertyChanged("PrePrintUse");
				OnPropertyChanged("IsPrePrint");
				OnPropertyChanged("IsRegMark_Outside");
				OnPropertyChanged("IsRegMark_Inside");
				OnPropertyChanged("MarkType");
				OnPropertyChanged("IsMarkType_TOF");
				OnPropertyChanged("IsMarkType_TOF_BackEnable");
				OnPropertyChanged("IsMarkType_ROF");
				OnPropertyChanged("IsMarkType_ROF_BackEnable");
			}
		}
	}

	/// <summary>
	/// IsRegMark_Outside and IsRegMark_Inside are computed from this value, so both are announced
	/// with it.
	/// </summary>
	public uint RegistMarkUse {
		get { return base.Get<uint>("RegistMarkUse"); }
		set {
			if (RegistMarkUse != value) {
				base.Set<uint>("RegistMarkUse", value);
				OnPropertyChanged("RegistMarkUse");
				OnPropertyChanged("IsRegMark_Outside");
				OnPropertyChanged("IsRegMark_Inside");
			}
		}
	}

	/// <summary>
	/// The four IsMarkType flags are computed from this value and announced with it.
	/// </summary>
	public uint MarkType {
		get { return base.Get<uint>("MarkType"); }
		set {
			if (MarkType != value) {
				base.Set<uint>("MarkType", value);
				OnPropertyChanged("MarkType");
				OnPropertyChanged("IsMarkType_TOF");
				OnPropertyChanged("IsMarkType_TOF_BackEnable");
				OnPropertyChanged("IsMarkType_ROF");
				OnPropertyChanged("IsMarkType_ROF_BackEnable");
			}
		}
	}

	/// <summary>
	/// The print-side setters store the value but raise no change notification.
	/// </summary>
	public uint PrintSide_TOF {
		get { return base.Get<uint>("PrintSide_TOF"); }
		set {
			if (PrintSide_TOF != value) {
				base.Set<uint>("PrintSide_TOF", value);
			}
		}
	}

	public uint PrintSide_ROF {
		get { return base.Get<uint>("PrintSide_ROF"); }
		set {
			if (PrintSide_ROF != value) {
				base.Set<uint>("PrintSide_ROF", value);
			}
		}
	}

	public uint RegistMark_HorSize1 {
		get { return base.Get<uint>("RegistMark_HorSize1"); }
		set {
			if (RegistMark_HorSize1 != value) {
				base.Set<uint>("RegistMark_HorSize1", value);
				OnPropertyChanged("RegistMark_HorSize1");
			}
		}
	}

	public uint RegistMark_VerSize1 {
		get { return base.Get<uint>("RegistMark_VerSize1"); }
		set {
			if (RegistMark_VerSize1 != value) {
				base.Set<uint>("RegistMark_VerSize1", value);
				OnPropertyChanged("RegistMark_VerSize1");
			}
		}
	}

	public uint RegistMark_HorPos1 {
		get { return base.Get<uint>("RegistMark_HorPos1"); }
		set {
			if (RegistMark_HorPos1 != value) {
				base.Set<uint>("RegistMark_HorPos1", value);
				OnPropertyChanged("RegistMark_HorPos1");
			}
		}
	}

	public uint HorizonPos_TOF {
		get { return base.Get<uint>("HorizonPos_TOF"); }
		set {
			if (HorizonPos_TOF != value) {
				base.Set<uint>("HorizonPos_TOF", value);
				OnPropertyChanged("HorizonPos_TOF");
			}
		}
	}

	public uint HorizonPos_ROF {
		get { return base.Get<uint>("HorizonPos_ROF"); }
		set {
			if (HorizonPos_ROF != value) {
				base.Set<uint>("HorizonPos_ROF", value);
				OnPropertyChanged("HorizonPos_ROF");
			}
		}
	}

	public uint VerticlePos_TOF {
		get { return base.Get<uint>("VerticlePos_TOF"); }
		set {
			if (VerticlePos_TOF != value) {
				base.Set<uint>("VerticlePos_TOF", value);
				OnPropertyChanged("VerticlePos_TOF");
			}
		}
	}

	public uint VerticlePos_ROF {
		get { return base.Get<uint>("VerticlePos_ROF"); }
		set {
			if (VerticlePos_ROF != value) {
				base.Set<uint>("VerticlePos_ROF", value);
				OnPropertyChanged("VerticlePos_ROF");
			}
		}
	}

	public uint RegistMark_VerPos1 {
		get { return base.Get<uint>("RegistMark_VerPos1"); }
		set {
			if (RegistMark_VerPos1 != value) {
				base.Set<uint>("RegistMark_VerPos1", value);
				OnPropertyChanged("RegistMark_VerPos1");
			}
		}
	}

	public uint RegistMark_HorSize2 {
		get { return base.Get<uint>("RegistMark_HorSize2"); }
		set {
			if (RegistMark_HorSize2 != value) {
				base.Set<uint>("RegistMark_HorSize2", value);
				OnPropertyChanged("RegistMark_HorSize2");
			}
		}
	}

	public uint HorizonSize_TOF {
		get { return base.Get<uint>("HorizonSize_TOF"); }
		set {
			if (HorizonSize_TOF != value) {
				base.Set<uint>("HorizonSize_TOF", value);
				OnPropertyChanged("HorizonSize_TOF");
			}
		}
	}

	public uint VerticleSize_TOF {
		get { return base.Get<uint>("VerticleSize_TOF"); }
		set {
			if (VerticleSize_TOF != value) {
				base.Set<uint>("VerticleSize_TOF", value);
				OnPropertyChanged("VerticleSize_TOF");
			}
		}
	}

	public uint RegistMark_VerSize2 {
		get { return base.Get<uint>("RegistMark_VerSize2"); }
		set {
			if (RegistMark_VerSize2 != value) {
				base.Set<uint>("RegistMark_VerSize2", value);
				OnPropertyChanged("RegistMark_VerSize2");
			}
		}
	}

	public uint RegistMark_HorPos2 {
		get { return base.Get<uint>("RegistMark_HorPos2"); }
		set {
			if (RegistMark_HorPos2 != value) {
				base.Set<uint>("RegistMark_HorPos2", value);
				OnPropertyChanged("RegistMark_HorPos2");
			}
		}
	}

	public uint RegistMark_VerPos2 {
		get { return base.Get<uint>("RegistMark_VerPos2"); }
		set {
			if (RegistMark_VerPos2 != value) {
				base.Set<uint>("RegistMark_VerPos2", value);
				OnPropertyChanged("RegistMark_VerPos2");
			}
		}
	}

	/// <summary>
	/// IsRegMark_Inside also depends on this flag, so it is announced too.
	/// </summary>
	public bool RegistMark_SameSide1 {
		get { return base.Get<bool>("RegistMark_SameSide1"); }
		set {
			if (RegistMark_SameSide1 != value) {
				base.Set<bool>("RegistMark_SameSide1", value);
				OnPropertyChanged("RegistMark_SameSide1");
				OnPropertyChanged("IsRegMark_Inside");
			}
		}
	}

	/// <summary>
	/// The tombo Outside and Inside flags are computed from this value and announced with it.
	/// </summary>
	public uint TomboMarkUse {
		get { return base.Get<uint>("TomboMarkUse"); }
		set {
			if (TomboMarkUse != value) {
				base.Set<uint>("TomboMarkUse", value);
				OnPropertyChanged("TomboMarkUse");
				OnPropertyChanged("IsTomboMark_Outside");
				OnPropertyChanged("IsTomboMark_Inside");
			}
		}
	}

	public uint TomboMark_HorPos1 {
		get { return base.Get<uint>("TomboMark_HorPos1"); }
		set {
			if (TomboMark_HorPos1 != value) {
				base.Set<uint>("TomboMark_HorPos1", value);
				OnPropertyChanged("TomboMark_HorPos1");
			}
		}
	}

	public uint TomboMark_VerPos1 {
		get { return base.Get<uint>("TomboMark_VerPos1"); }
		set {
			if (TomboMark_VerPos1 != value) {
				base.Set<uint>("TomboMark_VerPos1", value);
				OnPropertyChanged("TomboMark_VerPos1");
			}
		}
	}

	public uint TomboMark_HorPos2 {
		get { return base.Get<uint>("TomboMark_HorPos2"); }
		set {
			if (TomboMark_HorPos2 != value) {
				base.Set<uint>("TomboMark_HorPos2", value);
				OnPropertyChanged("TomboMark_HorPos2");
			}
		}
	}

	public uint TomboMark_VerPos2 {
		get { return base.Get<uint>("TomboMark_VerPos2"); }
		set {
			if (TomboMark_VerPos2 != value) {
				base.Set<uint>("TomboMark_VerPos2", value);
				OnPropertyChanged("TomboMark_VerPos2");
			}
		}
	}

	public uint DuplexMark_HorizonPos {
		get { return base.Get<uint>("DuplexMark_HorizonPos"); }
		set {
			if (DuplexMark_HorizonPos != value) {
				base.Set<uint>("DuplexMark_HorizonPos", value);
				OnPropertyChanged("DuplexMark_HorizonPos");
			}
		}
	}

	public uint DuplexMark_VerticlePos {
		get { return base.Get<uint>("DuplexMark_VerticlePos"); }
		set {
			if (DuplexMark_VerticlePos != value) {
				base.Set<uint>("DuplexMark_VerticlePos", value);
				OnPropertyChanged("DuplexMark_VerticlePos");
			}
		}
	}

	/// <summary>
	/// IsTomboMark_Inside also depends on this flag.
	/// </summary>
	public bool TomboMark_SameSide1 {
		get { return base.Get<bool>("TomboMark_SameSide1"); }
		set {
			if (TomboMark_SameSide1 != value) {
				base.Set<bool>("TomboMark_SameSide1", value);
				OnPropertyChanged("TomboMark_SameSide1");
				OnPropertyChanged("IsTomboMark_Inside");
			}
		}
	}

	/// <summary>
	/// The check-code Outside and Inside flags are computed from this value.
	/// </summary>
	public uint VerifyCodeUse {
		get { return base.Get<uint>("VerifyCodeUse"); }
		set {
			if (VerifyCodeUse != value) {
				base.Set<uint>("VerifyCodeUse", value);
				OnPropertyChanged("VerifyCodeUse");
				OnPropertyChanged("IsCheckCode_Outside");
				OnPropertyChanged("IsCheckCode_Inside");
			}
		}
	}

	public uint VerifyCode_HorPos1 {
		get { return base.Get<uint>("VerifyCode_HorPos1"); }
		set {
			if (VerifyCode_HorPos1 != value) {
				base.Set<uint>("VerifyCode_HorPos1", value);
				OnPropertyChanged("VerifyCode_HorPos1");
			}
		}
	}

	public uint VerifyCode_VerPos1 {
		get { return base.Get<uint>("VerifyCode_VerPos1"); }
		set {
			if (VerifyCode_VerPos1 != value) {
				base.Set<uint>("VerifyCode_VerPos1", value);
				OnPropertyChanged("VerifyCode_VerPos1");
			}
		}
	}

	public uint VerifyCode_HorPos2 {
		get { return base.Get<uint>("VerifyCode_HorPos2"); }
		set {
			if (VerifyCode_HorPos2 != value) {
				base.Set<uint>("VerifyCode_HorPos2", value);
				OnPropertyChanged("VerifyCode_HorPos2");
			}
		}
	}

	public uint VerifyCode_VerPos2 {
		get { return base.Get<uint>("VerifyCode_VerPos2"); }
		set {
			if (VerifyCode_VerPos2 != value) {
				base.Set<uint>("VerifyCode_VerPos2", value);
				OnPropertyChanged("VerifyCode_VerPos2");
			}
		}
	}

	public bool VerifyCode_SameSide1 {
		get { return base.Get<bool>("VerifyCode_SameSide1"); }
		set {
			if (VerifyCode_SameSide1 != value) {
				base.Set<bool>("VerifyCode_SameSide1", value);
				OnPropertyChanged("VerifyCode_SameSide1");
				OnPropertyChanged("IsCheckCode_Inside");
			}
		}
	}

	/// <summary>
	/// The page-number Outside and Inside flags are computed from this value.
	/// </summary>
	public uint PageNumberUse {
		get { return base.Get<uint>("PageNumberUse"); }
		set {
			if (PageNumberUse != value) {
				base.Set<uint>("PageNumberUse", value);
				OnPropertyChanged("PageNumberUse");
				OnPropertyChanged("IsPageNum_Outside");
				OnPropertyChanged("IsPageNum_Inside");
			}
		}
	}

	public uint PageNumber_HorPos1 {
		get { return base.Get<uint>("PageNumber_HorPos1"); }
		set {
			if (PageNumber_HorPos1 != value) {
				base.Set<uint>("PageNumber_HorPos1", value);
				OnPropertyChanged("PageNumber_HorPos1");
			}
		}
	}

	public uint PageNumber_VerPos1 {
		get { return base.Get<uint>("PageNumber_VerPos1"); }
		set {
			if (PageNumber_VerPos1 != value) {
				base.Set<uint>("PageNumber_VerPos1", value);
				OnPropertyChanged("PageNumber_VerPos1");
			}
		}
	}

	public uint PageNumber_HorPos2 {
		get { return base.Get<uint>("PageNumber_HorPos2"); }
		set {
			if (PageNumber_HorPos2 != value) {
				base.Set<uint>("PageNumber_HorPos2", value);
				OnPropertyChanged("PageNumber_HorPos2");
			}
		}
	}

	public uint PageNumber_VerPos2 {
		get { return base.Get<uint>("PageNumber_VerPos2"); }
		set {
			if (PageNumber_VerPos2 != value) {
				base.Set<uint>("PageNumber_VerPos2", value);
				OnPropertyChanged("PageNumber_VerPos2");
			}
		}
	}

	public bool PageNumber_SameSide1 {
		get { return base.Get<bool>("PageNumber_SameSide1"); }
		set {
			if (PageNumber_SameSide1 != value) {
				base.Set<bool>("PageNumber_SameSide1", value);
				OnPropertyChanged("PageNumber_SameSide1");
				OnPropertyChanged("IsPageNum_Inside");
			}
		}
	}

	/// <summary>
	/// Reflects bVisible. The empty setter lets a binding write without changing anything.
	/// </summary>
	public System.Windows.Visibility StockVisible {
		get {
			System.Windows.Visibility Visible = System.Windows.Visibility.Collapsed;
			if (bVisible == false) {
				Visible = System.Windows.Visibility.Collapsed;
			} else {
				Visible = System.Windows.Visibility.Visible;
			}
			return Visible;
		}
		set {
		}
	}

	public System.Windows.Visibility IsVisible_DAI {
		get {return _IsVisible_DAI;}
	}

	/// <summary>
	/// Read live from the first device item on every access.
	/// </summary>
	public bool IsDuplex {
		get {return Framework.Printer.DeviceInfo.Items[0].IsDuplex;}
	}

	/// <summary>
	/// Flags like this one are computed from the store on every read. Their empty setters accept
	/// writes from two-way bindings and discard them.
	/// </summary>
	public Boolean IsPrePrint {
		get {
			Boolean ret = false;
			if (base.Get<uint>("PrePrintUse") == 0) {
				ret = false;
			} else {
				ret = true;
			}
			return ret;
		}
		set {}
	}

	public Boolean IsRegMark_Outside {
		get {
			Boolean ret = false;
			if (base.Get<uint>("RegistMarkUse") == 0) {
				ret = false;
			} else {
				ret = true;
			}
			return ret;
		}
		set {}
	}

	/// <summary>
	/// Needs both conditions: the mark in use and SameSide1 false. RegistMarkUse 1 with SameSide1
	/// true gives false, and RegistMarkUse 0 gives false regardless of SameSide1.
	/// </summary>
	public Boolean IsRegMark_Inside {
		get {
			Boolean ret = false;
			if ((base.Get<uint>("RegistMarkUse") == 0) || (base.Get<Boolean>("RegistMark_SameSide1"))) {
				ret = false;
			} else {
				ret = true;
			}
			return ret;
		}
		set {}
	}

	/// <summary>
	/// True only for MarkType 1, while IsMarkType_ROF is true only for 0. Any other value, such as
	/// 2, leaves both false.
	/// </summary>
	public Boolean IsMarkType_TOF {
		get {
			Boolean ret = true;
			if (base.Get<uint>("MarkType") != 1) {
				return false;
			}
			return ret;
		}
		set {}
	}

	public Boolean IsMarkType_ROF {
		get {
			Boolean ret = true;
			if (base.Get<uint>("MarkType") != 0) {
				return false;
			}
			return ret;
		}
		set {}
	}

	public Boolean IsTomboMark_Outside {
		get {
			Boolean ret = false;
			if (base.Get<uint>("TomboMarkUse") == 0) {
				ret = false;
			} else {
				ret = true;
			}
			return ret;
		}
		set {}
	}

	/// <summary>
	/// Same rule as IsRegMark_Inside, applied to the tombo mark's use value and SameSide1 flag.
	/// </summary>
	public Boolean IsTomboMark_Inside {
		get {
			Boolean ret = false;
			if ((base.Get<uint>("TomboMarkUse") == 0) || (base.Get<Boolean>("TomboMark_SameSide1"))) {
				ret = false;
			} else {
				ret = true;
			}
			return ret;
		}
		set {}
	}

	public Boolean IsCheckCode_Outside {
		get {
			Boolean ret = false;
			if (base.Get<uint>("VerifyCodeUse") == 0) {
				ret = false;
			} else {
				ret = true;
			}
			return ret;
		}
		set {}
	}

	public Boolean IsCheckCode_Inside {
		get {
			Boolean ret = false;
			if ((base.Get<uint>("VerifyCodeUse") == 0) || (base.Get<Boolean>("VerifyCode_SameSide1"))) {
				ret = false;
			} else {
				ret = true;
			}
			return ret;
		}
		set {}
	}

	public Boolean IsPageNum_Outside {
		get {
			Boolean ret = false;
			if (base.Get<uint>("PageNumberUse") == 0) {
				ret = false;
			} else {
				ret = true;
			}
			return ret;
		}
		set {}
	}

	public Boolean IsPageNum_Inside {
		get {
			Boolean ret = false;
			if ((base.Get<uint>("PageNumberUse") == 0) || (base.Get<Boolean>("PageNumber_SameSide1"))) {
				ret = false;
			} else {
				ret = true;
			}
			return ret;
		}
		set {}
	}

	public bool StockEnable {
		get { return bEnable;}
		set { bEnable = value; }
	}


	/// <summary>
	/// Passes straight through to the owning library model, so reads and writes act on its list.
	/// </summary>
	public MediaLibMgrListModel StockList {
		get { return _listModel.StockList; }
		set { _listModel.StockList = value; }
	}

	/// <summary>
	/// -1 means nothing is selected. Set-mode Apply refuses a negative index and otherwise sends
	/// index + 1 as StockId, so index 0 becomes StockId 1.
	/// </summary>
	int _SelectedIndex = -1;
	public Int32 StockListIndex {
		get { return _SelectedIndex; }
		set { _SelectedIndex = value; }
	}

	/// <summary>
	/// Returns the same item object that Load and InitStock fill. Assigning it replaces the entry
	/// used by later Load and Apply calls.
	/// </summary>
	public MediaResourceListItemModel StockListValue {
		get { return _distItem; }
		set { _distItem = value; }
	}

	/// <summary>
	/// Stores the item, owner and mode, while Load does the real set-up. The first device item must
	/// exist, because its Id and engine type are read here.
	/// </summary>
	public MediaLibPropCfModel(MediaResourceListItemModel item, MediaLibMgrModel model,
			bool bSetMode = false) {
		_distItem = item;
		_listModel = model;
		_bSetMode = bSetMode;
		_iotid = Framework.Printer.DeviceInfo.Items[0].Id;

		/*E DAI model Property*/
		if (Framework.Printer.DeviceInfo.Items[0].EngineType == Services.UPRTStructuresEnum.UPD_ENGINE.EDOXTDP_Imagingbasis) {
			// Only the Imagingbasis engine shows the DAI section; every other engine keeps it
			// collapsed.
			_IsVisible_DAI = System.Windows.Visibility.Visible;
		} else {
			_IsVisible_DAI = System.Windows.Visibility.Collapsed;
		}
	}

	/// <summary>
	/// Decides whether the entry is new, lets InitStock fill it, then copies all fields into a
	/// fresh PropDict. That dict becomes _originalDict, and an empty _modifiedDict is started for
	/// edits. completed(true) comes only from inside the InitStock callback, after both are in
	/// place.
	/// </summary>
	public override void Load(Action<bool> completed) {
		var dict = new PrintService.PropDict();

		// Set mode never registers a new stock; with no item it edits an empty one. Outside set
		// mode, a null item means a new registration and a passed item means an edit.
		if (_bSetMode) {
			_bNewFlag = false;
			if (_distItem == null) {
				_distItem = new MediaResourceListItemModel(new PrintService.PropDict());
			}
		} else if (_distItem == null) {
			_bNewFlag = true;
			_distItem = new MediaResourceListItemModel(new PrintService.PropDict());
		} else {
			_bNewFlag = false;
		}
		InitStock(_bNewFlag, result => {
			if (result) {
				dict.Add<string>("StockName", _distItem.StockName);
				dict.Add<string>("StockComment", _distItem.StockComment);
				dict.Add<string>("PrtRecVersion", _distItem.PrtRecVersion);
				dict.Add<uint>("PaperLengthValue", _distItem.PaperLengthValue);
				dict.Add<uint>("PaperWidthValue", _distItem.PaperWidthValue);
				dict.Add<uint>("StockSizeUnit", _distItem.StockSizeUnit);
				dict.Add<bool>("PinHole", _distItem.PinHole);
				dict.Add<uint>("SetSheetNum", _distItem.SetSheetNum);
				dict.Add<uint>("InjectionSeparator", _distItem.InjectionSeparator);
				dict.Add<uint>("CueSignal", _distItem.CueSignal);
				dict.Add<uint>("CoatingMaterial", _distItem.CoatingMaterial);
				dict.Add<uint>("ConductorType", _distItem.ConductorType);
				dict.Add<uint>("PrintSpeedMode", _distItem.PrintSpeedMode);
				dict.Add<uint>("PrePrintUse", _distItem.PrePrintUse);
				dict.Add<uint>("RegistMarkUse", _distItem.RegistMarkUse);
				dict.Add<uint>("MarkType", _distItem.MarkType);
				dict.Add<uint>("PrintSide_TOF", _distItem.PrintSide_TOF);
				dict.Add<uint>("PrintSide_ROF", _distItem.PrintSide_ROF);
				dict.Add<uint>("HorizonPos_TOF", _distItem.HorizonPos_TOF);
				dict.Add<uint>("HorizonPos_ROF", _distItem.HorizonPos_ROF);
				dict.Add<uint>("VerticlePos_TOF", _distItem.VerticlePos_TOF);
				dict.Add<uint>("VerticlePos_ROF", _distItem.VerticlePos_ROF);
				dict.Add<uint>("HorizonSize_TOF", _distItem.HorizonSize_TOF);
				dict.Add<uint>("VerticleSize_TOF", _distItem.VerticleSize_TOF);
				dict.Add<uint>("DuplexMark_HorizonPos", _distItem.DuplexMark_HorizonPos);
				dict.Add<uint>("DuplexMark_VerticlePos", _distItem.DuplexMark_VerticlePos);
				dict.Add<uint>("RegistMark_HorSize1", _distItem.RegistMark_HorSize1);
				dict.Add<uint>("RegistMark_VerSize1", _distItem.RegistMark_VerSize1);
				dict.Add<uint>("RegistMark_HorPos1", _distItem.RegistMark_HorPos1);
				dict.Add<uint>("RegistMark_VerPos1", _distItem.RegistMark_VerPos1);
				dict.Add<uint>("RegistMark_HorSize2", _distItem.RegistMark_HorSize2);
				dict.Add<uint>("RegistMark_VerSize2", _distItem.RegistMark_VerSize2);
				dict.Add<uint>("RegistMark_HorPos2", _distItem.RegistMark_HorPos2);
				dict.Add<uint>("RegistMark_VerPos2", _distItem.RegistMark_VerPos2);
				dict.Add<bool>("RegistMark_SameSide1", _distItem.RegistMark_SameSide1);
				dict.Add<uint>("TomboMarkUse", _distItem.TomboMarkUse);
				dict.Add<uint>("TomboMark_HorPos1", _distItem.TomboMark_HorPos1);
				dict.Add<uint>("TomboMark_VerPos1", _distItem.TomboMark_VerPos1);
				dict.Add<uint>("TomboMark_HorPos2", _distItem.TomboMark_HorPos2);
				dict.Add<uint>("TomboMark_VerPos2", _distItem.TomboMark_VerPos2);
				dict.Add<bool>("TomboMark_SameSide1", _distItem.TomboMark_SameSide1);
				dict.Add<uint>("VerifyCodeUse", _distItem.VerifyCodeUse);
				dict.Add<uint>("VerifyCode_HorPos1", _distItem.VerifyCode_HorPos1);
				dict.Add<uint>("VerifyCode_VerPos1", _distItem.VerifyCode_VerPos1);
				dict.Add<uint>("VerifyCode_HorPos2", _distItem.VerifyCode_HorPos2);
				dict.Add<uint>("VerifyCode_VerPos2", _distItem.VerifyCode_VerPos2);
				dict.Add<bool>("VerifyCode_SameSide1", _distItem.VerifyCode_SameSide1);
				dict.Add<uint>("PageNumberUse", _distItem.PageNumberUse);
				dict.Add<uint>("PageNumber_HorPos1", _distItem.PageNumber_HorPos1);
				dict.Add<uint>("PageNumber_VerPos1", _distItem.PageNumber_VerPos1);
				dict.Add<uint>("PageNumber_HorPos2", _distItem.PageNumber_HorPos2);
				dict.Add<uint>("PageNumber_VerPos2", _distItem.PageNumber_VerPos2);
				dict.Add<bool>("PageNumber_SameSide1", _distItem.PageNumber_SameSide1);
				// When the product greys out pre-print and pin holes are on, PrePrintUse is forced
				// to 0 in the snapshot only; _distItem keeps its own value.
				if ((Framework.ViewModels.ProductDepend.Current.IsPrePrintGrayOut) && (dict.Get<bool>("PinHole"))) {
					dict.Set<uint>("PrePrintUse", 0);
				}
				_originalDict = dict;
				_modifiedDict = new PrintService.PropDict();
				completed(true);
			}
		});
	}

	/// <summary>
	/// Builds the final property set from the snapshot plus edits, checks it, and saves it by one
	/// of three routes. Set mode edits the stock and assigns it to the selected slot, a new entry
	/// is registered, and an existing one is edited. The outcome reaches completed, usually only
	/// after the user closes a message box with OK.
	/// </summary>
	public override void Apply(Action<bool> completed) {
		bool bRet = true;
		int nRet = 0;

		// Merge _originalDict and _modifiedDict
		var list = new PrintService.PropDict();

		// Snapshot first, edits second, into a new PropDict. _originalDict itself stays unchanged
		// and is passed to the edit call as the source values.
		list.Merge(_originalDict);
		list.Merge(_modifiedDict);

		if (_bSetMode) {
			// In set mode a slot must be selected; -1 ends the run here with an error message.
			if (_SelectedIndex < 0) {
				Framework.AsyncMessage.ShowErrorMessage((sender, e) => {
					if (e.result == Framework.AsyncMessageResult.OK) {
						bRet = false;
						completed(bRet);
					}
				}, "StockSetting_NotSelect_Error");
				return;
			} else {
				if (bOperate) {
					bOperate = false;
					// With pin holes on, the paper length must be a multiple of 7200: 172800
					// passes (24 times), while 176400 leaves 3600 and is refused. After OK, the
					// index and value properties are announced so the view re-reads them.
					if ((list.Get<bool>("PinHole")) && ((list.Get<uint>("PaperLengthValue") % 7200)!=0)){
						Framework.AsyncMessage.ShowErrorMessage((sender, e) => {
							if (e.result == Framework.AsyncMessageResult.OK) {
								bRet = false;
								bOperate = true;
								OnPropertyChanged("StockListIndex");
								OnPropertyChanged("StockListValue");
								completed(bRet);
							}
						}, "Stock_PinHole_PaperLength_Error");
						// This return ends the run; bOperate stays false until the message is
						// closed with OK.
						return;
					}

					// A wide paper in head mode 2 is refused only when the product hides the
					// print-mode settings. The width passes through
					// MediaCfPaperSizeConverter.CepToUI before it is compared with 10.
					if ((Framework.ViewModels.ProductDepend.Current.SpecificSettingsPrintModeVisibility == System.Windows.Visibility.Collapsed)
						&& (MediaCfPaperSizeConverter.CepToUI(PaperWidthValue, 10) > 10)
						&& (PrintHeadMode == 2)) {
						// The warning ends the run with false whatever the user answers, then
						// reopens the gate.
						Framework.AsyncMessage.ShowWarningMessage((sender, e) => {
							completed(false);
							bOperate = true;
						}, 1, "printHeadMode_PaperWidth_Warn");
						return;
					}
					// Job processing is stopped before the edit and resumed once the tray
					// assignment or the edit has finished. If stopping fails, nothing is changed,
					// and because the message has no callback, completed(false) follows at once.
					Services.ServiceLocator.Iot.stopIotJobProcessing(result_check => {
						if (result_check == PrintService.ServiceResult.OK) {
							// force is false at first; EditStockResource itself retries with force
							// after the user confirms a -16 result.
							EditStockResource(_iotid, _originalDict, list, false, editResult => {
								if (editResult) {
									var trayList = new PrintService.PropArray();
									var dictStock = new PrintService.PropDict();
									// The tray list is sent empty. The slot is identified by
									// StockId, the selected resource set and the stock name.
									dictStock.Add<uint>("StockId", (uint)(_SelectedIndex + 1));
									dictStock.Add<string>("RscSetName", Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
									dictStock.Add<string>("StockName", list.Get<string>("StockName"));
									ResourceProxy.SetTrayInfoList(_iotid, trayList, dictStock, res => {
										bRet = res.Get<bool>("bResult");
										nRet = res.Get<int>("nDetail");
										if (bRet == false) {
											Framework.AsyncMessage.ShowErrorMessage((sender, e) => {
												if (e.result == Framework.AsyncMessageResult.OK) {
													bRet = false;
													completed(bRet);
												}
											}, "StockSetting_Error", dictStock.Get<string>("StockName"));
										} else {
											// On success, other views learn of the new assignment
											// through a StockSetRefresh event carrying the same
											// dictStock.
											var evt1 = new PrintService.ServerEvent() { type = "StockSetRefresh", args = dictStock };
											Services.ServiceLocator.Event.DispatchEvent(evt1);
											completed(bRet);
										}
										// Resume runs after either outcome of the tray call.
										// bOperate is reset only when its callback arrives, which
										// can be after completed has already been called.
										Services.ServiceLocator.Iot.resumeIotJobProcessing(result2 => {
											bOperate = true;
										});
									});
									// This return keeps the failure steps below from running on
									// the success path.
									return;
								}
								// The edit failed or was declined: resume processing, report
								// false, and have the view re-read index and value.
								Services.ServiceLocator.Iot.resumeIotJobProcessing(result2 => {
									bOperate = true;
								});
								bRet = false;
								completed(bRet);
								OnPropertyChanged("StockListIndex");
								OnPropertyChanged("StockListValue");
							});
						} else {
							Framework.AsyncMessage.ShowErrorMessage(null, "positionAdjust_Job_no_change");
							bRet = false;
							bOperate = true;
							completed(bRet);
						}
					});
				}
			}
		} else {
			// Same pin-hole rule as in set mode, but without the re-entry gate.
			if ((list.Get<bool>("PinHole")) && ((list.Get<uint>("PaperLengthValue") % 7200)!=0)){
						Framework.AsyncMessage.ShowErrorMessage((sender, e) => {
							if (e.result == Framework.AsyncMessageResult.OK) {
								bRet = false;
								completed(bRet);
							}
						}, "Stock_PinHole_PaperLength_Error");
						return;
			}
			// _bNewFlag, set by Load, picks registration over editing.
			if (_bNewFlag) {
				// Validation shows its own messages; only a pass goes on to register.
				ValidateStockResource(list.Get<string>("StockName"), list.Get<string>("StockComment"), result_data => {
					if (result_data == true) {
						string select = Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
						// A log line is added before each registration attempt, including the
						// forced retry.
						Framework.ConsoleLogGenerator.Current.AddLog(Framework.ConsoleLogType.SAdd, list.Get<string>("StockName"));
						// force is false on the first try; select is the resource set that was
						// current when validation passed.
						ResourceProxy.SetStkCfResourceList(_iotid, select, list, false, result => {
							bRet = result.Get<bool>("bResult");
							nRet = result.Get<int>("nDetail");
							if (bRet == false) {
								int elementTrayAddErrCheck = nRet;
								// A failed call's detail chooses the message. -16 shows a warning
								// keyed stockRes_ResourceList_Already and, if answered OK, repeats
								// the call with force true. -13, -19, -36 and -42 map to their own
								// keys, and anything else gets the general add error. The error
								// paths report false from their message callbacks.
								switch (elementTrayAddErrCheck) {
									case -16:
										Framework.AsyncMessage.ShowWarningMessage((sender, e) =>
										{
											if (e.result == Framework.AsyncMessageResult.OK) {
												Framework.ConsoleLogGenerator.Current.AddLog(Framework.ConsoleLogType.SAdd, list.Get<string>("StockName"));
												ResourceProxy.SetStkCfResourceList(_iotid, select, list, true, force_result => {
													bRet = force_result.Get<bool>("bResult");
													nRet = force_result.Get<int>("nDetail");
													if (bRet == false) {
														switch (nRet) {
															case -42:
																Framework.AsyncMessage.ShowErrorMessage((sender_force, e_force) => {
																	if (e.result == Framework.AsyncMessageResult.OK) {
																		bRet = false;
																		completed(bRet);
																	}
																}, "stockRes_ResourceList_Locked_Edit_Error", list.Get<string>("StockName"));
																break;
															case -19:
																Framework.AsyncMessage.ShowErrorMessage((sender_force, e_force) => {
																	if (e_force.result == Framework.AsyncMessageResult.OK) {
																		bRet = false;
																		completed(bRet);
																	}
																}, "stockRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("StockName"));
																break;
															default:
																Framework.AsyncMessage.ShowErrorMessage((sender_force, e_force) => {
																	if (e_force.result == Framework.AsyncMessageResult.OK) {
																		bRet = false;
																		completed(bRet);
																	}
																}, "stockRes_ResourceList_Edit_Error", list.Get<string>("StockName"));
																break;
														}
													} else {
														// A forced registration reloads the list with the
														// new name selected.
														StockListRefresh(list.Get<string>("StockName"));
														completed(bRet);
													}
												});
											} else {
												bRet = false;
												completed(bRet);
											}
										}, "stockRes_ResourceList_Already", list.Get<string>("StockName"));
										break;
									case -13:
										Framework.AsyncMessage.ShowErrorMessage((sender, e) => {
											if (e.result == Framework.AsyncMessageResult.OK) {
												bRet = false;
												completed(bRet);
											}
										}, "stockRes_ResourceList_MaxEntry_Add_Error", list.Get<string>("StockName"));
										break;
									case -19:
										Framework.AsyncMessage.ShowErrorMessage((sender_force, e_force) => {
											if (e_force.result == Framework.AsyncMessageResult.OK) {
												bRet = false;
												completed(bRet);
											}
										}, "stockRes_ResourceList_Modify_NG_Edit_Error", list.Get<string>("StockName"));
										break;
									case -36:
										Framework.AsyncMessage.ShowErrorMessage((sender, e) => {
											if (e.result == Framework.AsyncMessageResult.OK) {
												bRet = false;
												completed(bRet);
											}
										}, "stockRes_ResourceList_DiskFull_Add_Error", list.Get<string>("StockName"));
										break;
									case -42:
										Framework.AsyncMessage.ShowErrorMessage((sender, e) => {
											if (e.result == Framework.AsyncMessageResult.OK) {
												bRet = false;
												completed(bRet);
											}
										}, "stockRes_ResourceList_Locked_Edit_Error", list.Get<string>("StockName"));
										break;
									default:
										Framework.AsyncMessage.ShowErrorMessage((sender, e) => {
											if (e.result == Framework.AsyncMessageResult.OK) {
												bRet = false;
												completed(bRet);
											}
										}, "stockRes_ResourceList_Add_Error", list.Get<string>("StockName"));
										break;
								}
							} else {
								// The saved item becomes the library's original selection before
								// the list is reloaded with the new name selected.
								_listModel.orgSelItem = _distItem;
								StockListRefresh(list.Get<string>("StockName"));
								completed(bRet);
							}
						});

					} else {
						bRet = false;
						completed(bRet);
					}
				});
			} else {
				// Existing entries go through the same edit routine as set mode, but without
				// stopping job processing or touching tray slots.
				EditStockResource(_iotid, _originalDict, list, false, editResult => {
					completed(editResult);
				});
			}
		}
	}
	/// <summary>
	/// Validates the new name and comment, then asks the proxy to change the stock from the
	/// list_src values to the list_dist values, and reports the outcome through callback. As with
	/// registration, a -16 result offers a forced retry, and other detail codes select their own
	/// message keys; -29 maps to stockRes_ResourceList_RscUsing_Edit_Error. Error messages name the
	/// stock by its name in list_src, so a renamed stock appears under its old name. The -16
	/// warning is the exception and uses the new name.
	/// </summary>
	void EditStockResource(uint iotid, PrintService.PropDict list_src, PrintService.PropDict list_dist,bool bForce, Action<bool> callback) {

		var bRet = true;
		var nRet = 0;

		ValidateStockResource(list_dist.Get<string>("StockName"), list_dist.Get<string>("StockComment"), result_data =>
		{
			if (result_data == true) {
				string select = Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
				Framework.ConsoleLogGenerator.Current.AddLog(Framework.ConsoleLogType.SEdit, list_dist.Get<string>("StockName"));
				// bForce is false from both callers; the retry below passes true.
				ResourceProxy.EditStkCfResourceList(iotid, select, list_src ,list_dist, bForce,result => {

					bRet = result.Get<bool>("bResult");
					nRet = result.Get<int>("nDetail");
					if (bRet == false) {
						int elementEditErrCheck = nRet;
						switch (elementEditErrCheck) {
							case -16:
								Framework.AsyncMessage.ShowWarningMessage((sender, e) => {
									if (e.result == Framework.AsyncMessageResult.OK) {
										Framework.ConsoleLogGenerator.Current.AddLog(Framework.ConsoleLogType.SEdit, list_dist.Get<string>("StockName"));
										ResourceProxy.EditStkCfResourceList(iotid, select, list_src, list_dist, true, force_result => {
											bRet = force_result.Get<bool>("bResult");
											nRet = force_result.Get<int>("nDetail");
											if (bRet == false) {
												switch (nRet) {
													case -42:
														Framework.AsyncMessage.ShowErrorMessage((sender_force, e_force) => {
															if (e.result == Framework.AsyncMessageResult.OK) {
																bRet = false;
																callback(bRet);
															}
														}, "stockRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("StockName"));
														break;
													case -19:
														Framework.AsyncMessage.ShowErrorMessage((sender_force, e_force) => {
															if (e_force.result == Framework.AsyncMessageResult.OK) {
																bRet = false;
																callback(bRet);
															}
														}, "stockRes_ResourceList_Modify_NG_Edit_Error", list_src.Get<string>("StockName"));
														break;
													default:
														Framework.AsyncMessage.ShowErrorMessage((sender_force, e_force) => {
															if (e_force.result == Framework.AsyncMessageResult.OK) {
																bRet = false;
																callback(bRet);
															}
														}, "stockRes_ResourceList_Edit_Error", list_src.Get<string>("StockName"));
														break;
												}
											} else {
												// After a forced edit, the list is reloaded without
												// a selection name.
												StockListRefresh();
												callback(bRet);
											}
										});
									} else {
										bRet = false;
										callback(bRet);
									}
								}, "stockRes_ResourceList_Already", list_dist.Get<string>("StockName"));
								break;
							case -19:
								Framework.AsyncMessage.ShowErrorMessage((sender_force, e_force) => {
									if (e_force.result == Framework.AsyncMessageResult.OK) {
										bRet = false;
										callback(bRet);
									}
								}, "stockRes_ResourceList_Modify_NG_Edit_Error", list_src.Get<string>("StockName"));
								break;
							case -29:
								Framework.AsyncMessage.ShowErrorMessage((sender, e) => {
									if (e.result == Framework.AsyncMessageResult.OK) {
										bRet = false;
										callback(bRet);
									}
								}, "stockRes_ResourceList_RscUsing_Edit_Error", list_src.Get<string>("StockName"));
								break;
							case -13:
								Framework.AsyncMessage.ShowErrorMessage((sender, e) => {
									if (e.result == Framework.AsyncMessageResult.OK) {
										bRet = false;
										callback(bRet);
									}
								}, "stockRes_ResourceList_MaxEntry_Add_Error", list_src.Get<string>("StockName"));
								break;
							case -36:
								Framework.AsyncMessage.ShowErrorMessage((sender, e) => {
									if (e.result == Framework.AsyncMessageResult.OK) {
										bRet = false;
										callback(bRet);
									}
								}, "stockRes_ResourceList_DiskFull_Add_Error", list_src.Get<string>("StockName"));
								break;
							case -42:
								Framework.AsyncMessage.ShowErrorMessage((sender_force, e_force) => {
									if (e_force.result == Framework.AsyncMessageResult.OK) {
										bRet = false;
										callback(bRet);
									}
								}, "stockRes_ResourceList_Locked_Edit_Error", list_src.Get<string>("StockName"));
								break;

							default:
								Framework.AsyncMessage.ShowErrorMessage((sender, e) => {
									if (e.result == Framework.AsyncMessageResult.OK) {
										bRet = false;
										callback(bRet);
									}
								}, "stockRes_ResourceList_Edit_Error", list_src.Get<string>("StockName"));
								break;
						}
					} else {
						// Success on the first try records the edited item as the library's
						// original selection and reloads the list without a selection name.
						_listModel.orgSelItem = _distItem;
						StockListRefresh();
						callback(bRet);
					}
				});

			} else {
				bRet = false;
				callback(bRet);
			}
		});
	}
	/// <summary>
	/// Runs every check, lets the validator collect all errors, and shows them together through
	/// ShowResult. It passes true only when that call returns OK. result is invoked before the
	/// method returns, so callers' continuations run synchronously.
	/// </summary>
	void ValidateStockResource(string name, string comment, Action<bool> result)
	{
		var validator = new Framework.PropertyValidator();

		// Validate property
		validator.ValidateStringLength(name, 48, "stockRscName_length_invalid");
		validator.ValidateMandatory(name, "stockRscName_empty_invalid");
		// Any of the listed characters anywhere in the name is refused.
		validator.ValidateProhibitCharacters(name, @"\/:*?""<>|", "stockRscName_invalid");

		// Validate half-space
		int length = name.Length;
		// Only a space at the first or last position is refused. " ab" fails at index 0 and "ab "
		// at index 2, while "a b" passes. The break records the error only once, so a
		// one-character name " " is reported once even though it matches both tests at index 0.
		for (int i = 0; i < length; ++i) {
			if (0 == name[i].CompareTo(' ')) {
				if ((i == 0) || (i == (length - 1))) {
					validator.AddErrorString("stockRscName_halfspace_invalid");
					break;
				}
			}
		}

		// The comment is checked only for length, with a limit of 80.
		validator.ValidateStringLength(comment, 80, "stockRscComment_length_invalid");

		result(validator.ShowResult() == Framework.ValidationResult.OK);
	}

	/// <summary>
	/// Broadcasts MediaLib_Refresh so the library list reloads. SelResName names the stock to
	/// select and stays null when no name is given.
	/// </summary>
	void StockListRefresh(string SelResName = null) {

		var args1 = new PrintService.PropDict();
		args1.Add<string>("SelResName", SelResName);
		var evt1 = new PrintService.ServerEvent() { type = "MediaLib_Refresh", args = args1 };
		Services.ServiceLocator.Event.DispatchEvent(evt1);
	}

	/// <summary>
	/// Broadcasts PaperNameRefresh with no arguments.
	/// </summary>
	void StockNameRefresh() {
		var evt1 = new PrintService.ServerEvent() { type = "PaperNameRefresh" };
		Services.ServiceLocator.Event.DispatchEvent(evt1);
	}

	/// <summary>
	/// An existing stock is edited; a new one is registered.
	/// </summary>
	public bool IsEdit {
		get { return !_bNewFlag; }
	}

	/// <summary>
	/// Read-only view of store keys that no code in this class sets.
	/// </summary>
	public bool ActiveRegi_Hor {
		get { return base.Get<bool>("ActiveRegi_Hor"); }
	}

	public bool ActiveRegi_Vert {
		get { return base.Get<bool>("ActiveRegi_Vert"); }
	}
}
}
