/*
 * Mock printer-service operations keep an in-memory list of media records in RecListAry[0], keyed
 * by each record's MediaName, and also return fixed replies for several unrelated printer queries.
 * Set, Edit, Copy and Delete each scan that list for a name and then append, replace or remove a
 * record. EngineType decides which set of fields a record holds: ASKS and KEYK engines store
 * registration and mark layout, and other engines store a paper description. Every method reports
 * through its callback, called once before the method returns, instead of through a return value.
 * The list methods report bResult/nDetail, and nDetail is -16 when an existing name blocks an
 * unforced write. authDummyCounter advances on each authentication query, so repeated calls cycle
 * through different replies.
 */
using VELDEVAN.PrintService;
using System;

namespace VELDEVAN.Services.Mocks
{
	public partial class PrinterServiceMock : ServiceBase, IPrinterService
	{
		/// <summary>
		/// Adds a record built from list, or replaces the record with the same MediaName when
		/// bForce is set. iotid and select play no part in the result.
		/// </summary>
		public void SetStkCfResourceList(uint iotid, string select, PropDict list, bool bForce, Action<PropDict> callback)
		{
			var recListDict = new PropDict();
			var isNewRec = true;
			var recLen = 0;
			// recLen starts as the record count. When a record with the same MediaName is found,
			// it is overwritten with that record's index. After the loop it therefore holds the
			// position that a forced write replaces; for a new name it is left at the count and
			// not used.
			recLen = RecListAry[0].Length;
			for (int i = 0; i < recLen; i++)
			{
				var curItem = (PropDict)RecListAry[0].item[i];
				// Records match on MediaName alone, and the first match ends the scan, so a later
				// record with the same name is never the one replaced.
				if (list.Get<string>("MediaName").Equals(curItem.Get<string>("MediaName")))
				{
					isNewRec = false;
					recLen = i;
					break;
				}
			}
			// Only the keys listed below are copied from list, and any other keys in it are
			// dropped. The record is rebuilt from scratch, so no field of an existing record
			// survives a forced replace.
			recListDict.Add("MediaName", list.Get<string>("MediaName"));
			recListDict.Add("MediaComment", list.Get<string>("MediaComment"));
			recListDict.Add("PrtRecVersion", list.Get<string>("PrtRecVersion"));
			// ASKS and KEYK engines get the layout fields: sizes and positions for registration
			// marks, tombo marks, verify codes and page numbers, for two positions each.
			if ((EngineType == UPRTStructuresEnum.UPD_ENGINE.ASKS) || (EngineType == UPRTStructuresEnum.UPD_ENGINE.KEYK))
			{
				recListDict.Add("PaperLengthValue", list.Get<uint>("PaperLengthValue"));
				recListDict.Add("PaperWidthValue", list.Get<uint>("PaperWidthValue"));
				recListDict.Add("MediaSizeUnit", list.Get<uint>("MediaSizeUnit"));
				recListDict.Add("PinHole", list.Get<bool>("PinHole"));
				recListDict.Add("SetSheetNum", list.Get<uint>("SetSheetNum"));
				recListDict.Add("InjectionSeparator", list.Get<uint>("InjectionSeparator"));
				recListDict.Add("CueSignal", list.Get<uint>("CueSignal"));
				recListDict.Add("CoatingMaterial", list.Get<uint>("CoatingMaterial"));
				recListDict.Add("PaperThickness", list.Get<uint>("PaperThickness"));
				recListDict.Add("ConductorType", list.Get<uint>("ConductorType"));
				recListDict.Add("PrintSpeedMode", list.Get<uint>("PrintSpeedMode"));
				recListDict.Add("PrePrintUse", list.Get<uint>("PrePrintUse"));
				recListDict.Add("RegistMarkUse", list.Get<uint>("RegistMarkUse"));
				recListDict.Add("RegistMark_HorSize1", list.Get<uint>("RegistMark_HorSize1"));
				recListDict.Add("RegistMark_VerSize1", list.Get<uint>("RegistMark_VerSize1"));
				recListDict.Add("RegistMark_HorPos1", list.Get<uint>("RegistMark_HorPos1"));
				recListDict.Add("RegistMark_VerPos1", list.Get<uint>("RegistMark_VerPos1"));
				recListDict.Add("RegistMark_HorSize2", list.Get<uint>("RegistMark_HorSize2"));
				recListDict.Add("RegistMark_VerSize2", list.Get<uint>("RegistMark_VerSize2"));
				recListDict.Add("RegistMark_HorPos2", list.Get<uint>("RegistMark_HorPos2"));
				recListDict.Add("RegistMark_VerPos2", list.Get<uint>("RegistMark_VerPos2"));
				recListDict.Add("RegistMark_SameSide1", list.Get<bool>("RegistMark_SameSide1"));
				recListDict.Add("ActiveRegi_Hor", list.Get<bool>("ActiveRegi_Hor"));
				recListDict.Add("ActiveRegi_HorGain", list.Get<uint>("ActiveRegi_HorGain"));
				recListDict.Add("ActiveRegi_Vert", list.Get<bool>("ActiveRegi_Vert"));
				recListDict.Add("TomboMarkUse", list.Get<uint>("TomboMarkUse"));
				recListDict.Add("TomboMark_HorPos1", list.Get<uint>("TomboMark_HorPos1"));
				recListDict.Add("TomboMark_VerPos1", list.Get<uint>("TomboMark_VerPos1"));
				recListDict.Add("TomboMark_HorPos2", list.Get<uint>("TomboMark_HorPos2"));
				recListDict.Add("TomboMark_VerPos2", list.Get<uint>("TomboMark_VerPos2"));
				recListDict.Add("TomboMark_SameSide1", list.Get<bool>("TomboMark_SameSide1"));
				recListDict.Add("VerifyCodeUse", list.Get<uint>("VerifyCodeUse"));
				recListDict.Add("VerifyCode_HorPos1", list.Get<uint>("VerifyCode_HorPos1"));
				recListDict.Add("VerifyCode_VerPos1", list.Get<uint>("VerifyCode_VerPos1"));
				recListDict.Add("VerifyCode_HorPos2", list.Get<uint>("VerifyCode_HorPos2"));
				recListDict.Add("VerifyCode_VerPos2", list.Get<uint>("VerifyCode_VerPos2"));
				recListDict.Add("VerifyCode_SameSide1", list.Get<bool>("VerifyCode_SameSide1"));
				recListDict.Add("PageNumberUse", list.Get<uint>("PageNumberUse"));
				recListDict.Add("PageNumber_HorPos1", list.Get<uint>("PageNumber_HorPos1"));
				recListDict.Add("PageNumber_VerPos1", list.Get<uint>("PageNumber_VerPos1"));
				recListDict.Add("PageNumber_HorPos2", list.Get<uint>("PageNumber_HorPos2"));
				recListDict.Add("PageNumber_VerPos2", list.Get<uint>("PageNumber_VerPos2"));
				recListDict.Add("PageNumber_SameSide1", list.Get<bool>("PageNumber_SameSide1"));
			}
			else
			{
				recListDict.Add("PaperSizeId", list.Get<uint>("PaperSizeId"));
				recListDict.Add("PaperWidthValue", list.Get<uint>("PaperWidthValue"));
				recListDict.Add("PaperLengthValue", list.Get<uint>("PaperLengthValue"));
				recListDict.Add("PaperOrientation", list.Get<uint>("PaperOrientation"));
				recListDict.Add("PaperType", list.Get<uint>("PaperType"));
				recListDict.Add("PaperTypeCustom", list.Get<string>("PaperTypeCustom"));
				recListDict.Add("PaperCoatType", list.Get<uint>("PaperCoatType"));
				recListDict.Add("PaperGsmRange", list.Get<uint>("PaperGsmRange"));
				recListDict.Add("PaperGsm", list.Get<uint>("PaperGsm"));
				recListDict.Add("PaperColor", list.Get<uint>("PaperColor"));
				recListDict.Add("PaperColorCustom", list.Get<string>("PaperColorCustom"));
				recListDict.Add("PrePrintUse", list.Get<uint>("PrePrintUse"));
				recListDict.Add("PaperPinHole", list.Get<uint>("PaperPinHole"));
				recListDict.Add("TabbedType", list.Get<uint>("TabbedType"));
				recListDict.Add("PaperNum", list.Get<uint>("PaperNum"));
				recListDict.Add("PaperGrain", list.Get<uint>("PaperGrain"));
				recListDict.Add("PaperGloss", list.Get<uint>("PaperGloss"));
				recListDict.Add("CalibType", list.Get<int>("CalibType"));
				recListDict.Add("CalibName", list.Get<string>("CalibName"));
				// Engines other than STAN receive PaperSizeUnit. STAN falls through to the second
				// test, and useDevicePaperWeight and paperTypeCustomNumber are added only when
				// that test passes.
				if (EngineType != UPRTStructuresEnum.UPD_ENGINE.STAN)
				{
					recListDict.Add("PaperSizeUnit", list.Get<uint>("PaperSizeUnit"));
				}
				else if (EngineType != UPRTStructuresEnum.UPD_ENGINE.PRSM)
				{
					recListDict.Add("useDevicePaperWeight", list.Get<uint>("useDevicePaperWeight"));
					recListDict.Add("paperTypeCustomNumber", list.Get<uint>("paperTypeCustomNumber"));
				}
			}
			// Example: MediaName "A" sits at index 2. With bForce false the list is left unchanged
			// and false/-16 is reported. With bForce true, Set(2, ...) replaces it in place, so
			// list order is kept. A name not yet present is appended at the end.
			if (isNewRec)
			{
				RecListAry[0].Add(recListDict);
			}
			else if (bForce)
			{
				RecListAry[0].Set(recLen, recListDict);
			}
			// -16 is returned only when the name already exists and bForce is false; every write
			// that happens reports true and 0.
			var resultDict = new PropDict();
			if (isNewRec || bForce)
			{
				resultDict.Add("bResult", true);
				resultDict.Add("nDetail", 0);
			}
			else
			{
				resultDict.Add("bResult", false);
				resultDict.Add("nDetail", -16);
			}
			// The callback runs on the calling thread before the method returns, so callers see
			// the updated list as soon as it fires.
			callback(resultDict);
		}

		/// <summary>
		/// Rewrites the record named by list_src with the contents of list_dist, which may carry a
		/// different MediaName. An existing record with the new name blocks the write unless bForce
		/// is set or both names are equal.
		/// </summary>
		public void EditStkCfResourceList(uint iotid, string select, PropDict list_src, PropDict list_dist, bool bForce, Action<PropDict> callback)
		{
			var recListDict = new PropDict();
			var isNewRec = true;
			// When no record carries list_dist's MediaName, recIndex takes the index of the record
			// named by list_src, so the Set below replaces that record.
			var recIndex = 0;
			var srcIndex = -1;
			var recLen = RecListAry[0].Length;
			for (int i = 0; i < recLen; i++)
			{
				var curItem = (PropDict)RecListAry[0].item[i];
				// The srcIndex < 0 test keeps the first record with list_src's name. The static
				// string.Equals accepts null on either side.
				if (srcIndex < 0 && string.Equals(list_src.Get<string>("MediaName"), curItem.Get<string>("MediaName")))
				{
					srcIndex = i;
				}
				// The scan stops at the first record carrying list_dist's name, so a list_src
				// record lying after it is never reached. srcIndex only matters when no such
				// record exists.
				if (list_dist.Get<string>("MediaName").Equals(curItem.Get<string>("MediaName")))
				{
					isNewRec = false;
					recIndex = i;
					break;
				}
			}
			if (isNewRec && srcIndex >= 0)
			{
				recIndex = srcIndex;
			}
			// The written record is built from list_dist alone, using the same
			// EngineType-dependent key set as SetStkCfResourceList, so nothing from the old record
			// is carried over.
			recListDict.Add("MediaName", list_dist.Get<string>("MediaName"));
			recListDict.Add("MediaComment", list_dist.Get<string>("MediaComment"));
			recListDict.Add("PrtRecVersion", list_dist.Get<string>("PrtRecVersion"));
			if ((EngineType == UPRTStructuresEnum.UPD_ENGINE.ASKS) || (EngineType == UPRTStructuresEnum.UPD_ENGINE.KEYK))
			{
				recListDict.Add("PaperLengthValue", list_dist.Get<uint>("PaperLengthValue"));
				recListDict.Add("PaperWidthValue", list_dist.Get<uint>("PaperWidthValue"));
				recListDict.Add("MediaSizeUnit", list_dist.Get<uint>("MediaSizeUnit"));
				recListDict.Add("PinHole", list_dist.Get<bool>("PinHole"));
				recListDict.Add("SetSheetNum", list_dist.Get<uint>("SetSheetNum"));
				recListDict.Add("InjectionSeparator", list_dist.Get<uint>("InjectionSeparator"));
				recListDict.Add("CueSignal", list_dist.Get<uint>("CueSignal"));
				recListDict.Add("CoatingMaterial", list_dist.Get<uint>("CoatingMaterial"));
				recListDict.Add("PaperThickness", list_dist.Get<uint>("PaperThickness"));
				recListDict.Add("ConductorType", list_dist.Get<uint>("ConductorType"));
				recListDict.Add("PrintSpeedMode", list_dist.Get<uint>("PrintSpeedMode"));
				recListDict.Add("PrePrintUse", list_dist.Get<uint>("PrePrintUse"));
				recListDict.Add("RegistMarkUse", list_dist.Get<uint>("RegistMarkUse"));
				recListDict.Add("RegistMark_HorSize1", list_dist.Get<uint>("RegistMark_HorSize1"));
				recListDict.Add("RegistMark_VerSize1", list_dist.Get<uint>("RegistMark_VerSize1"));
				recListDict.Add("RegistMark_HorPos1", list_dist.Get<uint>("RegistMark_HorPos1"));
				recListDict.Add("RegistMark_VerPos1", list_dist.Get<uint>("RegistMark_VerPos1"));
				recListDict.Add("RegistMark_HorSize2", list_dist.Get<uint>("RegistMark_HorSize2"));
				recListDict.Add("RegistMark_VerSize2", list_dist.Get<uint>("RegistMark_VerSize2"));
				recListDict.Add("RegistMark_HorPos2", list_dist.Get<uint>("RegistMark_HorPos2"));
				recListDict.Add("RegistMark_VerPos2", list_dist.Get<uint>("RegistMark_VerPos2"));
				recListDict.Add("RegistMark_SameSide1", list_dist.Get<bool>("RegistMark_SameSide1"));
				recListDict.Add("ActiveRegi_Hor", list_dist.Get<bool>("ActiveRegi_Hor"));
				recListDict.Add("ActiveRegi_HorGain", list_dist.Get<uint>("ActiveRegi_HorGain"));
				recListDict.Add("ActiveRegi_Vert", list_dist.Get<bool>("ActiveRegi_Vert"));
				recListDict.Add("TomboMarkUse", list_dist.Get<uint>("TomboMarkUse"));
				recListDict.Add("TomboMark_HorPos1", list_dist.Get<uint>("TomboMark_HorPos1"));
				recListDict.Add("TomboMark_VerPos1", list_dist.Get<uint>("TomboMark_VerPos1"));
				recListDict.Add("TomboMark_HorPos2", list_dist.Get<uint>("TomboMark_HorPos2"));
				recListDict.Add("TomboMark_VerPos2", list_dist.Get<uint>("TomboMark_VerPos2"));
				recListDict.Add("TomboMark_SameSide1", list_dist.Get<bool>("TomboMark_SameSide1"));
				recListDict.Add("VerifyCodeUse", list_dist.Get<uint>("VerifyCodeUse"));
				recListDict.Add("VerifyCode_HorPos1", list_dist.Get<uint>("VerifyCode_HorPos1"));
				recListDict.Add("VerifyCode_VerPos1", list_dist.Get<uint>("VerifyCode_VerPos1"));
				recListDict.Add("VerifyCode_HorPos2", list_dist.Get<uint>("VerifyCode_HorPos2"));
				recListDict.Add("VerifyCode_VerPos2", list_dist.Get<uint>("VerifyCode_VerPos2"));
				recListDict.Add("VerifyCode_SameSide1", list_dist.Get<bool>("VerifyCode_SameSide1"));
				recListDict.Add("PageNumberUse", list_dist.Get<uint>("PageNumberUse"));
				recListDict.Add("PageNumber_HorPos1", list_dist.Get<uint>("PageNumber_HorPos1"));
				recListDict.Add("PageNumber_VerPos1", list_dist.Get<uint>("PageNumber_VerPos1"));
				recListDict.Add("PageNumber_HorPos2", list_dist.Get<uint>("PageNumber_HorPos2"));
				recListDict.Add("PageNumber_VerPos2", list_dist.Get<uint>("PageNumber_VerPos2"));
				recListDict.Add("PageNumber_SameSide1", list_dist.Get<bool>("PageNumber_SameSide1"));
			}
			else
			{
				recListDict.Add("PaperSizeId", list_dist.Get<uint>("PaperSizeId"));
				recListDict.Add("PaperWidthValue", list_dist.Get<uint>("PaperWidthValue"));
				recListDict.Add("PaperLengthValue", list_dist.Get<uint>("PaperLengthValue"));
				recListDict.Add("PaperOrientation", list_dist.Get<uint>("PaperOrientation"));
				recListDict.Add("PaperType", list_dist.Get<uint>("PaperType"));
				recListDict.Add("PaperTypeCustom", list_dist.Get<string>("PaperTypeCustom"));
				recListDict.Add("PaperCoatType", list_dist.Get<uint>("PaperCoatType"));
				recListDict.Add("PaperGsmRange", list_dist.Get<uint>("PaperGsmRange"));
				recListDict.Add("PaperGsm", list_dist.Get<uint>("PaperGsm"));
				recListDict.Add("PaperColor", list_dist.Get<uint>("PaperColor"));
				recListDict.Add("PaperColorCustom", list_dist.Get<string>("PaperColorCustom"));
				recListDict.Add("PrePrintUse", list_dist.Get<uint>("PrePrintUse"));
				recListDict.Add("PaperPinHole", list_dist.Get<uint>("PaperPinHole"));
				recListDict.Add("TabbedType", list_dist.Get<uint>("TabbedType"));
				recListDict.Add("PaperNum", list_dist.Get<uint>("PaperNum"));
				recListDict.Add("PaperGrain", list_dist.Get<uint>("PaperGrain"));
				recListDict.Add("PaperGloss", list_dist.Get<uint>("PaperGloss"));
				recListDict.Add("CalibType", list_dist.Get<int>("CalibType"));
				recListDict.Add("CalibName", list_dist.Get<string>("CalibName"));
				if (EngineType != UPRTStructuresEnum.UPD_ENGINE.STAN)
				{
					recListDict.Add("PaperSizeUnit", list_dist.Get<uint>("PaperSizeUnit"));
				}
				else if (EngineType != UPRTStructuresEnum.UPD_ENGINE.PRSM)
				{
					recListDict.Add("useDevicePaperWeight", list_dist.Get<uint>("useDevicePaperWeight"));
					recListDict.Add("paperTypeCustomNumber", list_dist.Get<uint>("paperTypeCustomNumber"));
				}
			}
			var resultDict = new PropDict();
			// Example with records [A, B]. src A to dist C: C is absent, recIndex 0, and the
			// result is [C, B], a rename in place. src A to dist A: the names are equal and record
			// 0 is rewritten. src A to dist B unforced gives false/-16 and no change. Forced, it
			// overwrites B at index 1 and leaves A as it was.
			if (list_dist.Get<string>("MediaName").Equals(list_src.Get<string>("MediaName")) || isNewRec || bForce)
			{
				RecListAry[0].Set(recIndex, recListDict);
				resultDict.Add("bResult", true);
				resultDict.Add("nDetail", 0);
			}
			else
			{
				resultDict.Add("bResult", false);
				resultDict.Add("nDetail", -16);
			}
			callback(resultDict);
		}

		/// <summary>
		/// Removes the first record whose MediaName equals select. Success is reported whether or
		/// not a record was found.
		/// </summary>
		public void StkCfResourceListDelete(uint iotid, string recSet, string select, bool bForce, Action<PropDict> callback)
		{
			for (int i = 0; i < RecListAry[0].Length; i++)
			{
				var curItem = (PropDict)RecListAry[0].item[i];
				// The break right after Remove matters, because Remove shifts later records down,
				// and continuing would skip the record that moved into slot i.
				if (select.Equals(curItem.Get<string>("MediaName")))
				{
					RecListAry[0].Remove(i);
					break;
				}
			}
			var dict = new PropDict();
			dict.Add("bResult", true);
			dict.Add("nDetail", 0);
			callback(dict);
		}

		/// <summary>
		/// Appends a copy of the record named strSrcList under the name strDistList. This block is
		/// the only one in this file that checks RecListAry[0] for null before using it.
		/// </summary>
		public void StkCfResourceListCopy(uint iotid, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce, Action<PropDict> callback)
		{
			if (RecListAry[0] != null)
			{
				var recLen = RecListAry[0].Length;
				// recLen is taken before the loop, and the break follows the Add, so the appended
				// copy is never itself visited or copied again.
				for (int i = 0; i < recLen; i++)
				{
					var curItem = (PropDict)RecListAry[0].item[i];
					// The source is found by the value of the record's first entry, not by looking
					// up the MediaName key. Set and Edit add MediaName first, so records they
					// create match by name.
					if (strSrcList.Equals(curItem.item[0].val))
					{
						// No check is made for an existing record named strDistList, so a copy can
						// create two records with the same name. Set, Edit and Delete then act on
						// the first of them only.
						var newItem = new PropDict();
						newItem.Add("MediaName", strDistList);
						newItem.Add("MediaComment", curItem.Get<string>("MediaComment"));
						newItem.Add("PrtRecVersion", curItem.Get<string>("PrtRecVersion"));
						// The copied field set follows the current EngineType, so each key read
						// here must already exist in the source record under that engine's layout.
						if ((EngineType == UPRTStructuresEnum.UPD_ENGINE.ASKS) || (EngineType == UPRTStructuresEnum.UPD_ENGINE.KEYK))
						{
							newItem.Add("PaperLengthValue", curItem.Get<uint>("PaperLengthValue"));
							newItem.Add("PaperWidthValue", curItem.Get<uint>("PaperWidthValue"));
							newItem.Add("MediaSizeUnit", curItem.Get<uint>("MediaSizeUnit"));
							newItem.Add("PinHole", curItem.Get<bool>("PinHole"));
							newItem.Add("SetSheetNum", curItem.Get<uint>("SetSheetNum"));
							newItem.Add("InjectionSeparator", curItem.Get<uint>("InjectionSeparator"));
							newItem.Add("CueSignal", curItem.Get<uint>("CueSignal"));
							newItem.Add("CoatingMaterial", curItem.Get<uint>("CoatingMaterial"));
							newItem.Add("PaperThickness", curItem.Get<uint>("PaperThickness"));
							newItem.Add("ConductorType", curItem.Get<uint>("ConductorType"));
							newItem.Add("PrintSpeedMode", curItem.Get<uint>("PrintSpeedMode"));
							newItem.Add("PrePrintUse", curItem.Get<uint>("PrePrintUse"));
							newItem.Add("RegistMarkUse", curItem.Get<uint>("RegistMarkUse"));
							newItem.Add("RegistMark_HorSize1", curItem.Get<uint>("RegistMark_HorSize1"));
							newItem.Add("RegistMark_VerSize1", curItem.Get<uint>("RegistMark_VerSize1"));
							newItem.Add("RegistMark_HorPos1", curItem.Get<uint>("RegistMark_HorPos1"));
							newItem.Add("RegistMark_VerPos1", curItem.Get<uint>("RegistMark_VerPos1"));
							newItem.Add("RegistMark_HorSize2", curItem.Get<uint>("RegistMark_HorSize2"));
							newItem.Add("RegistMark_VerSize2", curItem.Get<uint>("RegistMark_VerSize2"));
							newItem.Add("RegistMark_HorPos2", curItem.Get<uint>("RegistMark_HorPos2"));
							newItem.Add("RegistMark_VerPos2", curItem.Get<uint>("RegistMark_VerPos2"));
							newItem.Add("RegistMark_SameSide1", curItem.Get<bool>("RegistMark_SameSide1"));
							newItem.Add("ActiveRegi_Hor", curItem.Get<bool>("ActiveRegi_Hor"));
							newItem.Add("ActiveRegi_HorGain", curItem.Get<uint>("ActiveRegi_HorGain"));
							newItem.Add("ActiveRegi_Vert", curItem.Get<bool>("ActiveRegi_Vert"));
							newItem.Add("TomboMarkUse", curItem.Get<uint>("TomboMarkUse"));
							newItem.Add("TomboMark_HorPos1", curItem.Get<uint>("TomboMark_HorPos1"));
							newItem.Add("TomboMark_VerPos1", curItem.Get<uint>("TomboMark_VerPos1"));
							newItem.Add("TomboMark_HorPos2", curItem.Get<uint>("TomboMark_HorPos2"));
							newItem.Add("TomboMark_VerPos2", curItem.Get<uint>("TomboMark_VerPos2"));
							newItem.Add("TomboMark_SameSide1", curItem.Get<bool>("TomboMark_SameSide1"));
							newItem.Add("VerifyCodeUse", curItem.Get<uint>("VerifyCodeUse"));
							newItem.Add("VerifyCode_HorPos1", curItem.Get<uint>("VerifyCode_HorPos1"));
							newItem.Add("VerifyCode_VerPos1", curItem.Get<uint>("VerifyCode_VerPos1"));
							newItem.Add("VerifyCode_HorPos2", curItem.Get<uint>("VerifyCode_HorPos2"));
							newItem.Add("VerifyCode_VerPos2", curItem.Get<uint>("VerifyCode_VerPos2"));
							newItem.Add("VerifyCode_SameSide1", curItem.Get<bool>("VerifyCode_SameSide1"));
							newItem.Add("PageNumberUse", curItem.Get<uint>("PageNumberUse"));
							newItem.Add("PageNumber_HorPos1", curItem.Get<uint>("PageNumber_HorPos1"));
							newItem.Add("PageNumber_VerPos1", curItem.Get<uint>("PageNumber_VerPos1"));
							newItem.Add("PageNumber_HorPos2", curItem.Get<uint>("PageNumber_HorPos2"));
							newItem.Add("PageNumber_VerPos2", curItem.Get<uint>("PageNumber_VerPos2"));
							newItem.Add("PageNumber_SameSide1", curItem.Get<bool>("PageNumber_SameSide1"));
						}
						else
						{
							newItem.Add("PaperSizeId", curItem.Get<uint>("PaperSizeId"));
							newItem.Add("PaperWidthValue", curItem.Get<uint>("PaperWidthValue"));
							newItem.Add("PaperLengthValue", curItem.Get<uint>("PaperLengthValue"));
							newItem.Add("PaperOrientation", curItem.Get<uint>("PaperOrientation"));
							newItem.Add("PaperType", curItem.Get<uint>("PaperType"));
							newItem.Add("PaperTypeCustom", curItem.Get<string>("PaperTypeCustom"));
							newItem.Add("PaperCoatType", curItem.Get<uint>("PaperCoatType"));
							newItem.Add("PaperGsmRange", curItem.Get<uint>("PaperGsmRange"));
							newItem.Add("PaperGsm", curItem.Get<uint>("PaperGsm"));
							newItem.Add("PaperColor", curItem.Get<uint>("PaperColor"));
							newItem.Add("PaperColorCustom", curItem.Get<string>("PaperColorCustom"));
							newItem.Add("PrePrintUse", curItem.Get<uint>("PrePrintUse"));
							newItem.Add("PaperPinHole", curItem.Get<uint>("PaperPinHole"));
							newItem.Add("TabbedType", curItem.Get<uint>("TabbedType"));
							newItem.Add("PaperNum", curItem.Get<uint>("PaperNum"));
							newItem.Add("PaperGrain", curItem.Get<uint>("PaperGrain"));
							newItem.Add("PaperGloss", curItem.Get<uint>("PaperGloss"));
							newItem.Add("CalibType", curItem.Get<int>("CalibType"));
							newItem.Add("CalibName", curItem.Get<string>("CalibName"));
							if (EngineType != UPRTStructuresEnum.UPD_ENGINE.STAN)
							{
								newItem.Add("PaperSizeUnit", curItem.Get<uint>("PaperSizeUnit"));
							}
							else if (EngineType != UPRTStructuresEnum.UPD_ENGINE.PRSM)
							{
								newItem.Add("useDevicePaperWeight", curItem.Get<uint>("useDevicePaperWeight"));
								newItem.Add("paperTypeCustomNumber", curItem.Get<uint>("paperTypeCustomNumber"));
							}
						}
						// The copy goes to the end of the list, leaving the source and all other
						// records at their positions.
						RecListAry[0].Add(newItem);
						break;
					}
				}
			}
			// Success is reported even when no record matched strSrcList and nothing was copied.
			var dict = new PropDict();
			dict.Add("bResult", true);
			dict.Add("nDetail", 0);
			callback(dict);
		}

		/// <summary>
		/// Export leaves the record list unchanged and always reports success with nDetail 0.
		/// </summary>
		public void StkCfResourceListExport(uint iotid, string recSet, string select, string recPath, int nMode, bool bForce, Action<PropDict> callback)
		{
			var dict = new PropDict();
			dict.Add("bResult", true);
			dict.Add("nDetail", 0);
			callback(dict);
		}

		/// <summary>
		/// Import likewise adds nothing to the record list and always reports success.
		/// </summary>
		public void StkCfResourceListImport(uint iotid, string recSet, string select, string comment, string recPath, bool bForce, int nMode, Action<PropDict> callback)
		{
			var dict = new PropDict();
			dict.Add("bResult", true);
			dict.Add("nDetail", 0);
			callback(dict);
		}

		/// <summary>
		/// Hands back the IotType value held by the mock, unchanged, through the callback.
		/// </summary>
		public void GetIotType(Action<int> callback)
		{
			callback(IotType);
		}

		/// <summary>
		/// Each call replaces RecSetDict. Only JobId and PageCount come from the arguments, and the
		/// copy count, page range and empty page list are fixed.
		/// </summary>
		public void GetRasterImagePrintData(uint jobId, int intPageCount, Action<ServiceResult, PropDict> callback)
		{
			RecSetDict = new PropDict();
			RecSetDict.Add("JobId", jobId);
			RecSetDict.Add("PageCount", intPageCount);
			RecSetDict.Add("Copies", 1);
			RecSetDict.Add("PageRange", 1);
			RecSetDict.Add("Pages", string.Empty);
			// TowSidePrint is stored as the string "1", not a number, so a reader must fetch it as
			// a string.
			RecSetDict.Add("TowSidePrint", "1");

			callback(ServiceResult.OK, RecSetDict);
		}

		/// <summary>
		/// Each call rebuilds AuthDict from authDummyCounter, so successive calls return a
		/// repeating pattern of signed-in and signed-out replies. Mode is stored as uint through
		/// the u suffix.
		/// </summary>
		public void GetAuthentificationMode(uint iotId, Action<ServiceResult, PropDict> callback)
		{
			AuthDict = new PropDict();
			AuthDict.Add("Mode", 1u);

			// A remainder above 1 can only be 2. Counter values 0 and 1 give an empty user, and 2
			// gives the named user; the pattern then repeats every three calls (5, 8, 11, …).
			if ((authDummyCounter % 3) > 1)
			{
				AuthDict.Add("UserId", "user4");
				AuthDict.Add("DisplayName", "認証ユーザーＡ");
			}
			else
			{
				AuthDict.Add("UserId", "");
				AuthDict.Add("DisplayName", "");
			}

			// Status is -1 only when the counter ends in 8 (8, 18, 28, …) and 2 otherwise. At 8
			// the user is also filled in, since 8 % 3 is 2.
			if ((authDummyCounter % 10) == 8)
			{
				AuthDict.Add("Status", -1);
			}
			else
			{
				AuthDict.Add("Status", 2);
			}

			// The increment comes after both tests, so the first call uses the counter's starting
			// value and the next call sees the next step.
			++authDummyCounter;

			callback(ServiceResult.OK, AuthDict);
		}

		/// <summary>
		/// Always replies with the same calibration name, whatever mediaInfo holds.
		/// </summary>
		public void GetMediaCalibInfo(PropDict mediaInfo, Action<ResourceResult, PropDict> callback)
		{
			var tmpDict = new PropDict();
			tmpDict.Add("CalibName", "CalibName1");

			callback(ResourceResult.OK, tmpDict);
		}
		/// <summary>
		/// This callback takes the dictionary first and the result second, the reverse of most
		/// other callbacks here. The three keys STANDARD, QUALITY and SPEED carry the same fixed
		/// timestamp string.
		/// </summary>
		public void getFtnLastModified(PropDict props, Action<PropDict,ServiceResult> callback)
		{
			var response = new PropDict();
			response.Add("STANDARD", "2018/08/31 12:34:56");
			response.Add("QUALITY", "2018/08/31 12:34:56");
			response.Add("SPEED", "2018/08/31 12:34:56");
			callback(response, ServiceResult.OK);
		}
		/// <summary>
		/// Same reply shape and argument order as getFtnLastModified, with one identical fixed
		/// timestamp under each of the three keys.
		/// </summary>
		public void getUnevenLastModified(PropDict props, Action<PropDict, ServiceResult> callback)
		{
			var response = new PropDict();
			response.Add("STANDARD", "2018/08/31 12:34:56");
			response.Add("QUALITY", "2018/08/31 12:34:56");
			response.Add("SPEED", "2018/08/31 12:34:56");
			callback(response, ServiceResult.OK);
		}
		/// <summary>
		/// Returns a fixed purge status with identical values for the A and B sides. The u suffix
		/// stores the status codes as uint, while the pressures are double, so readers must ask for
		/// those exact types.
		/// </summary>
		public void RunAutoPurge(PropDict props,Action<ServiceResult,PropDict> callback)
		{
			var resultDict = new PropDict();
			resultDict.Add("APurgeControlStatusValue", 18u);
			resultDict.Add("ASideStatusValue", 7u);
			resultDict.Add("APressStatusValue", 1u);
			resultDict.Add("APressureValue", -2.93);
			resultDict.Add("BPurgeControlStatusValue", 18u);
			resultDict.Add("BSideStatusValue", 7u);
			resultDict.Add("BPressStatusValue", 1u);
			resultDict.Add("BPressureValue", -2.93);
			// The explicit Brush type argument matters: without it, T would be inferred as
			// SolidColorBrush. The B-side brushes repeat the A-side colours exactly.
			resultDict.Add<System.Windows.Media.Brush>("AUpBckgrg", new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0xff, 0x2a, 0xea, 0xdb)));
			resultDict.Add<System.Windows.Media.Brush>("ADownBckgrg", new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0xff, 0x32, 0xff, 0x00)));
			resultDict.Add<System.Windows.Media.Brush>("BUpBckgrg", new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0xff, 0x2a, 0xea, 0xdb)));
			resultDict.Add<System.Windows.Media.Brush>("BDownBckgrg", new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(0xff, 0x32, 0xff, 0x00)));
			callback(ServiceResult.OK, resultDict);
		}
	}
}
