/*
 * Defines a callback-based contract for color-management work: tone-curve and density profiles,
 * input, output, device-link and scanner profiles, calibration, spot colors, color substitution
 * and print preparation. Every method returns void and passes its outcome to a caller-supplied
 * Action, so results reach the caller only through that delegate. The contract does not say when,
 * or on which thread, the callback runs. Most requests travel as a PropDict or PropArray whose
 * keys this contract does not fix. Result types vary by group, and some callbacks put the data
 * argument before the result.
 */
using System;
using VELDEVAN.Services.Attrs;
using VELDEVAN.Services.Impls;
using VELDEVAN.Services.Mocks;
using VELDEVAN.PrintService;

namespace VELDEVAN.Services {


	/// <summary>
	/// The attributes tie CmsServiceImpl and CmsServiceMock to this contract by type; how one of
	/// them is chosen at run time is decided by whatever code reads these attributes, not here.
	/// </summary>
	[ServiceImpl(typeof(CmsServiceImpl))]
	[ServiceMock(typeof(CmsServiceMock))]
	public interface ICmsService {
	
		/// <summary>
		/// Tone-curve property lookup takes a plain name string and reports through ServiceResult,
		/// while the list and profile operations after it report through ResourceResult, so
		/// handlers cannot be shared across them unchanged.
		/// </summary>
		void GetUserTrcPropertyList(string name, Action<ServiceResult, PropDict> callback);
		/// <summary>
		/// The list call takes its resource set as a plain string, whereas the import, delete,
		/// copy, export, update and get calls below put all of their inputs into one PropDict.
		/// </summary>
		void GetUserTrcResourceList(string resSet, Action<ResourceResult, PropArray> callback);
		/// <summary>
		/// Import, delete, copy, export and update return only a ResourceResult, so success or
		/// failure is the whole answer; of these six profile operations, only GetUserTrcProfile
		/// also hands back a PropDict.
		/// </summary>
		void ImportUserTrcProfile(PropDict props, Action<ResourceResult> callback);
		void DeleteUserTrcProfile(PropDict props, Action<ResourceResult> callback);
		void CopyUserTrcProfile(PropDict props, Action<ResourceResult> callback);
		void ExportUserTrcProfile(PropDict props, Action<ResourceResult> callback);
		void UpdateUserTrcProfile(PropDict props, Action<ResourceResult> callback);
		void GetUserTrcProfile(PropDict props, Action<ResourceResult, PropDict> callback);
		
		/// <summary>
		/// Color-replace access here covers only reading: a list for a resource set, and the
		/// properties of one file named by resSet plus resFile, both reported with ServiceResult.
		/// </summary>
		void GetColorReplaceResourceList(string resSet, Action<ServiceResult, PropArray> callback);
		void GetColorReplaceProfileProp(string resSet, string resFile, Action<ServiceResult, PropDict> callback);
		
		/// <summary>
		/// Unlike its tone-curve counterpart, the density-adjustment property lookup takes a
		/// comment string alongside the name, and both are plain strings rather than a PropDict.
		/// </summary>
		void GetDensityAdjustmentPropertyList(string name, string comment, Action<ServiceResult, PropDict> callback);
		/// <summary>
		/// Density-adjustment profiles follow the tone-curve pattern: a string-keyed list, then
		/// PropDict-driven import, delete, copy, export and update that return only a
		/// ResourceResult, and a get that also returns a PropDict.
		/// </summary>
		void GetDensityAdjustProfileList(string resSet, Action<ResourceResult, PropArray> callback);
		void ImportDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback);
		void DeleteDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback);
		void CopyDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback);
		void ExportDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback);
		void UpdateDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback);
		void GetDensityAdjustProfile(PropDict props, Action<ResourceResult, PropDict> callback);
		
		/**
         * 入力デバイスプロファイル情報を取得する
         */
		void GetCmykInputProfileResourceList(PropDict p, Action<ResourceResult, PropArray> callback);
		// INP_LIST
		void DeleteCmykInputProfile(bool bForce, PropArray fileList, Action<ResourceResult> callback);
		// INP_DEL
		void DeleteSingleCMYKInputProfile(PropDict paramDict, Action<ResourceResult> callback);
		// INP_SAVE
		void UpdateCmykInputProfile(bool bForce, bool updateFlag, String rscName, PropDict props, Action<ResourceResult> callback);
		// INP_PROPGET
		void GetCmykInputProperties(PropDict props, Action<ResourceResult, PropDict> callback);
		/// <summary>
		/// Returns its pattern list inside a PropDict rather than a PropArray, unlike the
		/// resource-list call of this group; the import and path calls after it also take a single
		/// PropDict.
		/// </summary>
		void GetCMYKInputMesPatternList(PropDict props, Action<ResourceResult, PropDict> callback);
		//INFO_PATFILE_GET
		void ImportCMYKInputICCProfile(PropDict props, Action<ResourceResult> callback);
		//INFO_ICCFILE_SET
		void ImportCMYKInputMesProfile(PropDict props, Action<ResourceResult> callback);
		//INFO_PATFILE_SET
		void GetCMYKInputProfilePath(PropDict props, Action<ResourceResult, PropDict> callback);
		/// <summary>
		/// The callback order is reversed here, with the PropDict first and the ResourceResult
		/// second. The feedback, CMYK target, page-info, joint-member and output-page-number calls
		/// below also put data first, so a handler's parameters must be declared in that order.
		/// </summary>
		void CheckSelectedFileType(PropDict paramDict, Action<PropDict, ResourceResult> callback);
		
		//Rgb_Input_Profile
		void GetRgbInputProfileResourceList( PropDict p,  Action< ResourceResult,  PropArray> callback);
		//RINP_LIST
		void ImportRgbInputProfile(bool bForce, PropArray fileList,  Action<ResourceResult> callback);
		//RINPUT_SET
		void DeleteRgbInputProfile(bool bForce, PropArray fileList,  Action<ResourceResult> callback);
		//RINP_DEL
		void DeleteSingleRgbInputProfile(PropDict paramDict,  Action<ResourceResult> callback);
		//RINP_SAVE
		void UpdateRgbInputProfile(bool bForce, bool updateFlag, String rscName, PropDict props,Action<ResourceResult> callback);
		//RINP_PROPGET
		void GetRgbInputProperties(PropDict props, Action<ResourceResult, PropDict> callback);

		//OutPut Profile
		void GetOutputProfileResourceList(PropDict p, Action<ResourceResult, PropArray> callback);
		
		//Off_Profile_List
		void DeleteOutputProfile(bool bForce, PropArray fileList, Action<ResourceResult> callback);
		
		// OUTP_DEL
		void DeleteSingleOutputProfile(PropDict paramDict, Action<ResourceResult> callback);
		
		//OUTP_SAVE
		void UpdateOutputProfile(bool bForce, bool updateFlag, String rscName,PropDict props, Action<ResourceResult> callback);
		
		//OPEN_HALFTON
		void GetOutputProperties(PropDict props, Action<ResourceResult, PropDict> callback);
		
		//INFO_ICCFILE_SET
		void ImportOutputICCProfile(PropDict props, Action<ResourceResult> callback);
		
		//INFO_CREATE_PARAM
		void GetOutputProfCreationParam(PropDict props, Action<ResourceResult, PropDict> callback);
		
		//INFO_CREATE_SET
		void GetCreationSettingInfo(PropDict props, Action<ResourceResult, PropDict> callback);
		
		//INFO_FILE_GET
		void GetOutputProfilePath(PropDict props, Action<ResourceResult, PropDict> callback);
		
		//IN_ICC_SET
		void ExportOutputProfile(PropDict dict, Action<ResourceResult> callback);
		
		//CALC_PROF_CREATE
		void CreateOutputProfile(PropDict props, Action<ResourceResult, PropDict> callback);

		/// <summary>
		/// The cancel takes its own PropDict and returns only a result; no handle passes between
		/// CreateOutputProfile and this call, so any link between the two rests on the dictionary
		/// contents or on state inside the implementation.
		/// </summary>
		void CancelCreateOutputProfile(PropDict paramDict, Action<ResourceResult> callback);
		
		//CREATE_END
		void EditOutputProperties(PropDict paramDict, Action<ResourceResult, PropDict> callback);

		// DLP_LIST
		void GetDeviceLinkProfileResourceList(PropDict reqInfo, Action<CmsResResult, PropArray> callback);
		// DLP_PROPGET
		void GetDeviceLinkProfileInitData(PropDict inData, Action<CmsResResult, PropDict> callback);
		// DLP_PROPSET
		void SetDeviceLinkProfileInitData(PropDict inData, Action<CmsResResult> callback);
		// DLP_PARAM_GET
		void GetPrintProfileData(PropDict inData, Action<CmsResResult, PropDict> callback);
		// DLP_CREATE_GET
		void GetOutputProfilePCFPath(PropDict props, Action<ResourceResult, PropDict> callback);
		// DLP_CREATE_INIT
		void GetDeviceLinkProfileDefaultData(PropDict inData, Action<ResourceResult, PropDict> callback);
		// DLP_CREATE_SET
		void SaveDeviceLinkProfile(PropDict props, Action<ResourceResult> callback);
		// DLP_INPFILE_SET
		void ImportDeviceLinkProfile(String resSet, bool bForce, PropArray fileList, Action<CmsResResult> callback);
		// DLP_DEL
		void DeleteDeviceLinkProfile(String resSet, bool bForce, PropArray fileList, Action<CmsResResult> callback);
		// DLP_DEL
		void DeleteSingleDeviceLinkProfile(PropDict paramDict, Action<ResourceResult> callback);
		// DLP_COPY
		void CopyDeviceLinkProfile(String resSet, bool bForce, PropDict props, Action<CmsResResult> callback);
		// DLP_SAVE
		void UpdateDeviceLinkProfile(String resSet, bool bForce, bool updateFlag, String rscName, PropDict props, Action<CmsResResult> callback);
		// DLP_ATTRIBUTE_GET
		void GetDeviceLinkProfileAttribute(PropDict props, Action<ServiceResult, PropDict> callback);
		// CMYK_FORMAT_GET
		void GetCMYKDLPDataFormat(PropDict profileDict, Action<uint, ResourceResult> callback);
		// DLP_PROPSET
		void EditDeviceLinkProfileProperty(PropDict props, Action<ResourceResult> callback);
		// CALC_DLP_GET
		void GetDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback);
		// CALC_DLP_SET
		void SetDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback);
		// CALC_CMYK_SET
		void CalcInputOutputCMYK(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback);
		// CALC_OUTPUT_GET_CMYK
		void CalcOutputCMYK(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback);
		// CALC_DLG_ADJUST
		void AdjustDeviceLinkProfileByGrid(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback);
		// CALC_CMYK_ADJUST
		void AdjustDeviceLinkProfileByCMYK(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback);
		// SEL_CURVE_GET
		void GetSelectUserAdjustmentCurve(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback);
		// CURVE_SAVE
		void CompositeUserAdjustmentCurve(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback);
		// SET_PURE_COLOR
		void SetKeepPureColor(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback);
		// CALC_DLP_INIT
		void ReloadDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback);
		// CANCEL_DLP
		void UndoDeviceLinkProfileModified(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback);
		// RETURN_DLP
		void RedoDeviceLinkProfileModified(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback);
		// CALC_DLP_END
		void EndModifierDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback);
		
		/// <summary>
		/// Feedback-based device-link creation spans list, difference, info, create, text export,
		/// make, make-end and cancel calls. Each takes a PropDict, and the interface imposes no
		/// order between them, so any required sequence is left to the implementation.
		/// </summary>
		void GetFeedBackProfileList(PropDict paramDict, Action<PropDict, ResourceResult> callback);
		void MakeCMYKDeviceLinkProfileFBDifference(PropDict infoDict, Action<PropDict, ResourceResult> callback);
		void GetFeedBackInfoData(PropDict paramDict, Action<PropDict, ResourceResult> callback);
		void CreateCMYKDeviceLinkProfile(PropDict paramDict, Action<PropDict, ResourceResult> callback);
		void SaveCMYKDeviceLinkProfileAsTxtFile(PropDict paramDict, Action<ResourceResult> callback);
		void MakeCMYKDeviceLinkProfileFB(PropDict paramDict, Action<PropDict, ResourceResult> callback);
		void MakeCMYKDeviceLinkProfileFBEnd(PropDict paramDict, Action<PropDict, ResourceResult> callback);
		void CancelMakeCMYKDeviceLinkProfile(PropDict paramDict, Action<ResourceResult> callback);
		
		//CMYK Target
		void importCalibTaget(PropDict paramDict, Action<ResourceResult> callback);
		/// <summary>
		/// The target import and export members are lower-case and spelled as declared; callers
		/// must match them exactly because C# member names are case-sensitive.
		/// </summary>
		void exportCalibTaget(PropDict paramDict, Action<ResourceResult> callback);
		/// <summary>
		/// Target creation returns data before the result, and its cancel receives only a PropDict,
		/// so whatever ties a cancel to the creation it stops must come from the caller's
		/// dictionary or the implementation.
		/// </summary>
		void CreateAdjustCMYKTarget(PropDict paramDict, Action<PropDict, ResourceResult> callback);
		void CancelAdjustCMYKTarget(PropDict paramDict, Action<ResourceResult> callback);
		
		// 调色表类型（标准色，版本印刷试验，色预开始）
		void GetCalibFileList(PropDict reqInfo, Action<ResourceResult, PropArray> callback);
		
		/// <summary>
		/// This group mixes result types: init data arrives with a CmsResResult, while the file
		/// list above and the pre-check and start-calc calls below use ResourceResult, so each
		/// handler must match its own signature.
		/// </summary>
		void GetCalibInitData(PropDict reqInfo, Action<CmsResResult, PropDict> callback);
		
		/// <summary>
		/// The pre-check, start-calc and LUT-save steps each take a request PropDict and return
		/// one; apart from these dictionaries, the signatures share nothing that carries data from
		/// one step to the next.
		/// </summary>
		void CalcUICalibLutPreCheck(PropDict reqInfo, Action<ResourceResult, PropDict> callback);
		void CalibStartCalc(PropDict reqInfo, Action<ResourceResult, PropDict> callback);
		void CalibSaveLutFile(PropDict reqInfo, Action<CmsResResult, PropDict> callback);
		/// <summary>
		/// Schedule stop and start report through ServiceResult and return no data.
		/// </summary>
		void StopCalibSchedule(PropDict props, Action<ServiceResult> callback);
		void StartCalibSchedule(PropDict props, Action<ServiceResult> callback);
		
		
		/// <summary>
		/// Targets and scan-adjust files each have their own list and delete calls; the target
		/// delete reports a CmsResResult, while the scan-adjust delete reports a ResourceResult.
		/// </summary>
		void GetCalTargetList(PropDict reqInfo, Action<ResourceResult, PropArray> callback);
		
		void DelUICalibTargetFile(PropDict reqInfo, Action<CmsResResult> callback);
		
		void DelUICalibScanAdjustFile(PropDict reqInfo, Action<ResourceResult> callback);
		
		
		void GetCalScanAdjustList(PropDict reqInfo, Action<ResourceResult, PropArray> callback);
		
		
		
		/// <summary>
		/// The calibration-master get and set both return a PropDict with a CmsResResult, so the
		/// set call also hands data back to the caller.
		/// </summary>
		void GetNotifyCalibrationMaster(PropDict reqInfo, Action<CmsResResult, PropDict> callback);
		
		
		void SetNotifyCalibrationMaster(PropDict reqInfo, Action<CmsResResult, PropDict> callback);
		
		/// <summary>
		/// LUT handling has two deletes with different result types: DelUICalibLutFile reports
		/// CmsResResult and DelCalibLutInfo reports ResourceResult.
		/// </summary>
		void GetUICalibLutInfo(PropDict props, Action<ResourceResult, PropDict> callback);
		void DelUICalibLutFile(PropDict props, Action<CmsResResult> callback);
		void DelCalibLutInfo(PropDict props, Action<ResourceResult> callback);
		void RenameCalTarget(PropDict props, Action<ResourceResult> callback);
		/// <summary>
		/// For chart printing, the start call reports CmsResResult and the confirm call reports
		/// ResourceResult, each with a PropDict; the cancel returns only a CmsResResult.
		/// </summary>
		void CancelPrintCalibChart(PropDict props, Action<CmsResResult> callback);
		void GetPrintCalibChartInfo(PropDict props, Action<ResourceResult, PropDict> callback);
		void GetTraySettingInitData(PropDict props, Action<CmsResResult, PropDict> callback);
		void RestoreCalibLutFile(PropDict props, Action<CmsResResult, PropDict> callback);
		void CalibPrintChartStart(PropDict props, Action<CmsResResult, PropDict> callback);
		void ConfirmPrintCalibStart(PropDict props, Action<ResourceResult, PropDict> callback);
		void CalibSaveTargetFile(PropDict reqInfo, Action<CmsResResult, PropDict> callback);
		/// <summary>
		/// Assignment takes one PropDict whether the target is a tray, one medium or a media list;
		/// the list form receives no PropArray, so any list has to be carried inside the
		/// dictionary.
		/// </summary>
		void AssignCalibToTray(PropDict props, Action<CmsResResult> callback);
		void AssignCalibToMedia(PropDict props, Action<CmsResResult> callback);
		void AssignCalibToMediaList(PropDict props, Action<CmsResResult> callback);
		
		/// <summary>
		/// The ILS, platen and ACQS variants share one shape: a chart-start call returning a
		/// PropDict with a CmsResResult, followed by separate cancel and end calls that return only
		/// a CmsResResult.
		/// </summary>
		void CalibILSPrintChartStart(PropDict props, Action<CmsResResult, PropDict> callback);
		void CancelCalibILS(PropDict props, Action<CmsResResult> callback);
		void EndCalibILS(PropDict props, Action<CmsResResult> callback);
		
		void GetUICalibScanAdjustFileList(PropDict props, Action<CmsResResult, PropDict> callback);
		
		void CalibPlatenPrintChartStart(PropDict props, Action<CmsResResult, PropDict> callback);
		void CancelCalibPlaten(PropDict props, Action<CmsResResult> callback);
		void EndCalibPlaten(PropDict props, Action<CmsResResult> callback);
		
		void CalibACQSPrintChartStart(PropDict props, Action<CmsResResult, PropDict> callback);
		void CancelCalibACQS(PropDict props, Action<CmsResResult> callback);
		void EndCalibACQS(PropDict props, Action<CmsResResult> callback);
		
		void SetCalibConcentration(PropDict props, Action<ResourceResult> callback);
		
		void SaveUICalibScanAdjustFile(PropDict reqInfo, Action<CmsResResult> callback);
		
		/// <summary>
		/// Scan-adjust work is split into a compute call that returns a PropDict, a save call above
		/// that returns only a result, and a separate get and set for attributes.
		/// </summary>
		void CalcUIScanAdjust(PropDict reqInfo, Action<CmsResResult, PropDict> callback);
		
		void GetCalibScanAttribute(PropDict reqInfo, Action<ResourceResult, PropDict> callback);
		
		void SetCalScanAdjustAttribute(PropDict reqInfo, Action<ResourceResult> callback);
		
		
		void GetCalTargetAttribute(PropDict reqInfo, Action<ResourceResult, PropDict> callback);
		
		void GetUIChartType(PropDict reqInfo, Action<ResourceResult, PropDict> callback);
		
		/// <summary>
		/// Scanner-adjust files have their own save, parameter-calc, list, delete and attribute
		/// calls, separate from the scan-adjust set above; CalcUIScannerAdjustParam returns only a
		/// ResourceResult, unlike CalcUIScanAdjust.
		/// </summary>
		void SaveCalibScannerAdjustFile(PropDict props, Action<ResourceResult> callback);
		
		void CalcUIScannerAdjustParam(PropDict props, Action<ResourceResult> callback);
		
		
		void GetCalScannerAdjustList(PropDict props, Action<ResourceResult, PropArray> callback);
		
		void DelCalScannerAdjust(PropDict props, Action<ResourceResult> callback);
		
		void GetCalibScannerAttribute(PropDict props, Action<ResourceResult, PropDict> callback);
		
		void SetCalScannerAttribute(PropDict props, Action<ResourceResult> callback);



		/// <summary>
		/// Spot lookups mix result types: this call and ExtractSpotColorAll both return a
		/// PropArray, but one with a ServiceResult and the other with a CmsResResult.
		/// </summary>
		void GetCmsSpotGetAllListData(PropDict dict,   Action< ServiceResult,  PropArray> callback);
		
		void ExtractSpotColorAll(PropDict dict,   Action< CmsResResult,  PropArray> callback);
		
		void GetTwoColorPressSimulationSpot(PropDict dict,   Action< ResourceResult,  PropDict> callback);
		
		/// <summary>
		/// Returns a PropArray with a ServiceResult, while the color-chart print below returns only
		/// a CmsResResult.
		/// </summary>
		void SpotPrintValiationChart(PropDict dict,   Action< ServiceResult,  PropArray> callback);
		
		void SpotPrintColorChart(PropDict dict,   Action< CmsResResult> callback);
		
		void GetCmsSpotSingleData(PropDict dict,   Action< ServiceResult,  PropDict> callback);
		
		void GetDeltaE(PropDict dict,   Action< ResourceResult,  PropDict> callback);
		
		//変形
		void ReadColorimetryInfo(PropDict dict,   Action< ResourceResult,  PropDict> callback);
		
		void GetSpotColorAllInfoListData(PropDict dict,   Action< ResourceResult,  PropArray> callback);
		
		void GetSpotColorUserTintListData(PropDict dict,   Action< ResourceResult,  PropArray> callback);
		
		/// <summary>
		/// This is the only callback in the interface with three arguments: a result, a PropArray
		/// and a separate PropDict.
		/// </summary>
		void GetReadTintCurveList(PropDict props,   Action< ResourceResult,  PropArray,  PropDict> callback);
		
		/// <summary>
		/// The user-tint create, delete and copy calls take a bForce flag before their PropDict;
		/// the contract gives the flag no fixed meaning, so its effect is defined by the
		/// implementation.
		/// </summary>
		void CreateSpotColorUserTint(bool bForce, PropDict dict,   Action< ResourceResult> callback);
		
		void DeleteSpotColorUserTint(bool bForce, PropDict props,   Action< ResourceResult> callback);
		
		void CopySpotColorUserTint(bool bForce, PropDict props,   Action< ResourceResult> callback);
		
		/// <summary>
		/// SpotDataInit and SpotDataEnd each take a PropDict and return only a result; nothing in
		/// the signatures requires one to run before the other.
		/// </summary>
		void SpotDataInit(PropDict dict,   Action< ResourceResult> callback);
		
		void SpotDataEnd(PropDict dict,   Action< ResourceResult> callback);
		
		void DeleteCmsSpotData(PropDict dict,   Action< CmsResResult> callback);
		
		void RestoreCmsSpotData(PropDict dict,   Action< CmsResResult> callback);
		
		void CreateCmsSpotData(PropDict dict,   Action< CmsResResult> callback);
		
		void UpdateCmsSpotData(PropDict dict,   Action< CmsResResult> callback);
		
		void ImportSpotColorFile(PropDict dict,   Action< ResourceResult,  PropDict> callback);
		
		void ImportTintCurveFile(PropDict dict,   Action< ResourceResult,  PropDict> callback);
		
		void ExportSpotColor(PropDict props,   Action< ResourceResult> callback);
		
		/// <summary>
		/// Palette create and update each come in two forms: the plain form reports CmsResResult
		/// and the Sp form reports ResourceResult, and both forms take a PropDict.
		/// </summary>
		void CreatePaletteData(PropDict dict,   Action< CmsResResult> callback);
		
		void CreatePaletteDataSp(PropDict dict,   Action< ResourceResult> callback);
		
		void UpdatePaletteData(PropDict dict,   Action< CmsResResult> callback);
		
		void UpdatePaletteDataSp(PropDict dict,   Action< ResourceResult> callback);

		/// <summary>
		/// Page-info begin returns data first and then a CmsResResult; end and collect return only
		/// the result.
		/// </summary>
		void BeginPageInfo(PropDict jobInfoDict,   Action< PropDict,  CmsResResult> callback);//SPOT_PAGE_INFO

		void EndPageInfo(PropDict jobInfoDict,   Action< CmsResResult> callback);//SPOT_PAGE_END
		
		void CollectPageInfo(PropDict jobInfoDict,   Action< CmsResResult> callback);//SPOT_PAGE_GATHER

		void GetJobPropatyInfo(PropDict jobInfoDict,   Action< ResourceResult,  PropDict> callback);//READY_PROP_SEND

		void GetTrcFile(PropDict jobInfoDict,   Action< ResourceResult,  PropDict> callback);//READY_TRC_SEND

		void GetProfilePathInfo(PropDict jobInfoDict,   Action< ResourceResult,  PropDict> callback);//READY_PROF_SEND

		/// <summary>
		/// Hands back a PropArray before a ServiceResult, the only callback here that pairs those
		/// two types in that order.
		/// </summary>
		void GetJointMemberListInfo(PropDict jobInfoDict,   Action< PropArray,  ServiceResult> callback);//READY_JOINT_SEND

		void SavePageTrcInfo(PropDict jobInfoDict,   Action< CmsResResult> callback);//READY_TRC_SEND

		/// <summary>
		/// Takes a client id, a property PropDict and a PropArray of option changes, and reports a
		/// PropDict with a CmsResResult.
		/// </summary>
		void ReadyRivPrint(int clientID, PropDict readyRivPrintPropertyInfoDict, PropArray changeOptionArray,   Action< PropDict,  CmsResResult> callback);//READY_PRINT_SEND

		/// <summary>
		/// Print, cancel and delete identify the job by a uint jobId instead of a PropDict; only
		/// RivPrint also carries the client id.
		/// </summary>
		void RivPrint(int clientID, uint jobId,   Action< CmsResResult> callback);

		void RivCancelPrintJob(uint jobId,   Action< CmsResResult> callback);

		void RivDeletePrintJob(uint jobId,   Action< CmsResResult> callback);
		
		
		
		/// <summary>
		/// Color substitution offers list, delete, copy, import, export, create and load calls;
		/// list and load return a PropArray, and the rest return only a ResourceResult.
		/// </summary>
		void GetColorSubstListData(PropDict dict,   Action< ResourceResult,  PropArray> callback);
		
		void DeleteColorSubstData(PropDict dict,   Action< ResourceResult> callback);
		
		void CopyColorSubstData(PropDict dict,   Action< ResourceResult> callback);
		
		void ImportColorSubstProfile(PropDict dict,   Action< ResourceResult> callback);
		
		void ExportColorSubstProfile(PropDict props,   Action< ResourceResult> callback);
		
		void CreateColorSubstData(PropDict dict,   Action< ResourceResult> callback);
		
		void GetColorSubstLoadData(PropDict dict,   Action< ResourceResult,  PropArray> callback);
		
		/// <summary>
		/// Output-profile charts, chart-file names and device-link charts each come back as a
		/// PropDict with a ResourceResult.
		/// </summary>
		void PrintOutputProfileChart(PropDict props,   Action< ResourceResult,  PropDict> callback);
		
		void GetCMSChartFileName(PropDict props,   Action< ResourceResult,  PropDict> callback);
		
		void PrintDeviceLinkChart(PropDict props,   Action< ResourceResult,  PropDict> callback);

		//MDS_INIT
		void SpotGetCMYKColorInfo(PropDict ParamDict,   Action< ResourceResult,  PropDict> callback);

		//MDS_LEARN_EFF
		void GetPrinterMesTonerInfo(PropDict ParamDict,    Action< ResourceResult,  PropDict> callback);

		//MDS_SAVE
		void SaveColorMeasurementUtilityFile(PropDict props,    Action< ResourceResult,  PropDict> callback);

		//MDS_END
		void SpotEnd(PropDict ParamDict,    Action< ResourceResult,  PropDict> callback);

		/// <summary>
		/// Like the other reversed callbacks, this one delivers data first and then the result.
		/// </summary>
		void GetRivOutputPageNumber(PropDict ParamDict,Action<PropDict, ResourceResult> callback);
		
			
		/// <summary>
		/// Scanner profiles are listed as a PropArray, while their properties come back as a
		/// PropDict; delete and update return only a result.
		/// </summary>
		void GetScannerProfileList(PropDict props, Action<ResourceResult, PropArray> callback);
		void DelScannerProfile(PropDict reqInfo, Action<ResourceResult> callback);
		void UpdateScannerProfile(PropDict props, Action<ResourceResult> callback);
		void GetScannerProperties(PropDict props, Action<ResourceResult, PropDict> callback);
		
		/// <summary>
		/// The chart print and both scan forms return a PropDict, and each scan form has its own
		/// cancel that takes a PropDict and returns only a result.
		/// </summary>
		void ScannerProfilePrintChart(PropDict props, Action<ResourceResult, PropDict> callback);

		void ScannerProfileScan(PropDict props, Action<ResourceResult, PropDict> callback);

		void CancelScannerProfile(PropDict paramDict, Action<ResourceResult> callback);

		void ScannerProfileScanUicm(PropDict props, Action<ResourceResult, PropDict> callback);

		void CancelUicmScan(PropDict paramDict, Action<ResourceResult> callback);

		void CreateScannerProfile(PropDict props, Action<ResourceResult, PropDict> callback);

		/// <summary>
		/// CreateScannerProfile and CreateRippedTiffData both return a PropDict, while
		/// SaveScannerProfile returns only a result.
		/// </summary>
		void CreateRippedTiffData(PropDict props, Action<ResourceResult, PropDict> callback);

		void SaveScannerProfile(PropDict props, Action<ResourceResult> callback);

		void ImportScannerProfile(PropDict props, Action<ResourceResult> callback);

		void ExportScannerProfile(PropDict props, Action<ResourceResult> callback);

		/// <summary>
		/// Unlike SaveScannerProfile, SaveUicmProfile also returns a PropDict.
		/// </summary>
		void SaveUicmProfile(PropDict reqInfo, Action<ResourceResult, PropDict> callback);
        /// <summary>
        /// Returns only a ResourceResult, so the outcome of the existence check is carried by that
        /// result object alone.
        /// </summary>
        void CheckFileIsExist(PropDict props, Action<ResourceResult> callback);

    }
}
