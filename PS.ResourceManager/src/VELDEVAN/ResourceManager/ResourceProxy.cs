using System;
using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager
{
    /// <summary>
    /// Proxy
    /// </summary>
    public class ResourceProxy
    {
        #region make Service Func

        /// <summary>
        /// Get CmykInputProfile list
        /// </summary>
        /// <param name="p"></param>
        /// <param name="callback"></param>
        public static void GetCmykInputProfileResourceList(PropDict p, Action<ResourceResult, PropArray> callback)
        {
            // Every method in this class forwards to a service obtained from ServiceLocator at
            // call time and passes the callback through unchanged. The class itself keeps no
            // state.
            ServiceLocator.Cms.GetCmykInputProfileResourceList(p, callback);
        }

        /// <summary>
        /// Delete CmykInputProfile
        /// </summary>
        /// <param name="bForce"></param>
        /// <param name="fileList"></param>
        /// <param name="callback"></param>
        public static void DeleteCmykInputProfile(bool bForce, PropArray fileList, Action<ResourceResult> callback)
        {
            // The force flag and file list are forwarded as given. This layer does no confirmation
            // or filtering.
            ServiceLocator.Cms.DeleteCmykInputProfile(bForce, fileList, callback);
        }

        /// <summary>
        /// This takes a single dictionary instead of the force flag and list used by the bulk
        /// delete above.
        /// </summary>
        public static void DeleteSingleCMYKInputProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.DeleteSingleCMYKInputProfile(paramDict, callback);
        }

        /// <summary>
        /// Update CmykInputProfile
        /// </summary>
        /// <param name="bForce"></param>
        /// <param name="updateFlag"></param>
        /// <param name="rscName"></param>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void UpdateCmykInputProfile(bool bForce, bool updateFlag, string rscName, PropDict props, Action<ResourceResult> callback)
        {
            // bForce, updateFlag, rscName and props are forwarded in that order.
            ServiceLocator.Cms.UpdateCmykInputProfile(bForce, updateFlag, rscName, props, callback);
        }

        /// <summary>
        /// Get CmykInputProperties
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void GetCmykInputProperties(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetCmykInputProperties(props, callback);
        }

        /// <summary>
        /// Get DLP CMS CMYKInput mes pattern list
        /// </summary>
        /// <param name="callback"></param>
        public static void GetCMYKInputMesPatternList(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetCMYKInputMesPatternList(props, callback);
        }

        /// <summary>
        /// Import icc profile 
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void ImportCMYKInputICCProfile(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.ImportCMYKInputICCProfile(props, callback);
        }

        /// <summary>
        /// Import Mes profile
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void ImportCMYKInputMesProfile(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.ImportCMYKInputMesProfile(props, callback);
        }

        /// <summary>
        /// Get Profile path
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void GetCMYKInputProfilePath(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetCMYKInputProfilePath(props, callback);
        }

        /// <summary>
        /// The callback here takes the PropDict first and the ResourceResult second. Most
        /// neighbouring methods use the opposite order.
        /// </summary>
        public static void CheckSelectedFileType(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            ServiceLocator.Cms.CheckSelectedFileType(paramDict, callback);
        }

        /// <summary>
        /// Get RgbInputProfile list
        /// </summary>
        /// <param name="p"></param>
        /// <param name="callback"></param>
        public static void GetRgbInputProfileResourceList(PropDict p, Action<ResourceResult, PropArray> callback)
        {
            ServiceLocator.Cms.GetRgbInputProfileResourceList(p, callback);
        }

        /// <summary>
        /// Import RgbInputProfile
        /// </summary>
        /// <param name="bForce"></param>
        /// <param name="fileList"></param>
        /// <param name="callback"></param>
        public static void ImportRgbInputProfile(bool bForce, PropArray fileList, Action<ResourceResult> callback)
        {
            // The force flag comes before the file list.
            ServiceLocator.Cms.ImportRgbInputProfile(bForce, fileList, callback);
        }

        /// <summary>
        /// Delete RgbInputProfile
        /// </summary>
        /// <param name="bForce"></param>
        /// <param name="fileList"></param>
        /// <param name="callback"></param>
        public static void DeleteRgbInputProfile(bool bForce, PropArray fileList, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.DeleteRgbInputProfile(bForce, fileList, callback);
        }

        /// <summary>
        /// This is the single-item delete and takes a dictionary, like the CMYK and output
        /// variants.
        /// </summary>
        public static void DeleteSingleRgbInputProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.DeleteSingleRgbInputProfile(paramDict, callback);
        }

        /// <summary>
        /// Update RgbInputProfile
        /// </summary>
        /// <param name="bForce"></param>
        /// <param name="updateFlag"></param>
        /// <param name="rscName"></param>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void UpdateRgbInputProfile(bool bForce, bool updateFlag, string rscName, PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.UpdateRgbInputProfile(bForce, updateFlag, rscName, props, callback);
        }

        /// <summary>
        /// Get RgbInputProperties
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void GetRgbInputProperties(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetRgbInputProperties(props, callback);
        }

        /// <summary>
        /// Get OutputProfile list
        /// </summary>
        /// <param name="p"></param>
        /// <param name="callback"></param>
        public static void GetOutputProfileResourceList(PropDict p, Action<ResourceResult, PropArray> callback)
        {
            ServiceLocator.Cms.GetOutputProfileResourceList(p, callback);
        }

        /// <summary>
        /// Delete OutputProfile
        /// </summary>
        /// <param name="bForce"></param>
        /// <param name="fileList"></param>
        /// <param name="callback"></param>
        public static void DeleteOutputProfile(bool bForce, PropArray fileList, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.DeleteOutputProfile(bForce, fileList, callback);
        }

        /// <summary>
        /// This is the single-item delete for output profiles and takes a dictionary.
        /// </summary>
        public static void DeleteSingleOutputProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.DeleteSingleOutputProfile(paramDict, callback);
        }

        /// <summary>
        /// Update OutputProfile
        /// </summary>
        /// <param name="bForce"></param>
        /// <param name="updateFlag"></param>
        /// <param name="rscName"></param>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void UpdateOutputProfile(bool bForce, bool updateFlag, string rscName, PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.UpdateOutputProfile(bForce, updateFlag, rscName, props, callback);
        }

        /// <summary>
        /// Get OutputProperties
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void GetOutputProperties(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetOutputProperties(props, callback);
        }

        /// <summary>
        /// Import OutputICCProfile list
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void ImportOutputICCProfile(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.ImportOutputICCProfile(props, callback);
        }

        /// <summary>
        /// Get Output profile creation name list
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void GetOutputProfCreationParam(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetOutputProfCreationParam(props, callback);
        }

        /// <summary>
        /// Get OP2Comp Create input prop
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void GetCreationSettingInfo(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetCreationSettingInfo(props, callback);
        }

        /// <summary>
        /// Get profile path
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void GetOutputProfilePath(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetOutputProfilePath(props, callback);
        }

        /// <summary>
        /// Export ICC profile
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void ExportOutputProfile(PropDict dict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.ExportOutputProfile(dict, callback);
        }

        /// <summary>
        /// Create output profile
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void CreateOutputProfile(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.CreateOutputProfile(props, callback);
        }

        /// <summary>
        /// Cancel create output profile
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void CancelCreateOutputProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.CancelCreateOutputProfile(paramDict,  callback);
        }

        /// <summary>
        /// Edit properties
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void EditOutputProperties(PropDict paramDict, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.EditOutputProperties(paramDict, callback);

        }
        /// <summary>
        /// Get DeviceLink profile  list
        /// </summary>
        /// <param name="reqInfo"></param>
        /// <param name="callback"></param>
        public static void GetDeviceLinkProfileResourceList(PropDict reqInfo, Action<CmsResResult, PropArray> callback)
        {
            // The callback takes a CmsResResult rather than a ResourceResult, so handlers written
            // for the profile lists above do not fit here.
            ServiceLocator.Cms.GetDeviceLinkProfileResourceList(reqInfo, callback);
        }

        /// <summary>
        /// Get deviceLink profile print  info
        /// </summary>
        /// <param name="inData"></param>
        /// <param name="callback"></param>
        public static void GetPrinterMesTonerInfo(PropDict inData, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetPrinterMesTonerInfo(inData, callback);
        }

        /// <summary>
        /// Get initialize data,the data about create print profile 
        /// </summary>
        /// <param name="inData"></param>
        /// <param name="callback"></param>
        public static void GetDeviceLinkProfileInitData(PropDict inData, Action<CmsResResult, PropDict> callback)
        {
            // The result type here is CmsResResult, while the neighbouring path and default-data
            // calls use ResourceResult.
            ServiceLocator.Cms.GetDeviceLinkProfileInitData(inData, callback);
        }

        /// <summary>
        /// retain CreateSetting.ini
        /// </summary>
        /// <param name="inData"></param>
        /// <param name="callback"></param>
        public static void SetDeviceLinkProfileInitData(PropDict inData, Action<CmsResResult> callback)
        {
            // The callback receives only a CmsResResult, with no data.
            ServiceLocator.Cms.SetDeviceLinkProfileInitData(inData, callback);
        }

        /// <summary>
        /// Create Device Link Profile ：Get  Color Board And Media  Resource List 
        /// </summary>
        /// <param name="inData"></param>
        /// <param name="callback"></param>
        public static void GetPrintProfileData(PropDict inData, Action<CmsResResult, PropDict> callback)
        {            
            ServiceLocator.Cms.GetPrintProfileData(inData, callback);
        }

        /// <summary>
        /// Get output profile path
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void GetOutputProfilePCFPath(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetOutputProfilePCFPath(props, callback);
        }

        /// <summary>
        /// Create Device Link Profile : just a temp  DLP resource name ,not the real name  of device link profile 
        /// </summary>
        /// <param name="inData"></param>
        /// <param name="callback"></param>
        public static void GetDeviceLinkProfileDefaultData(PropDict inData, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetDeviceLinkProfileDefaultData(inData, callback);
        }

        /// <summary>
        /// SaveDLP
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void SaveDeviceLinkProfile(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.SaveDeviceLinkProfile(props, callback);
        }


        /// <summary>
        /// Import DeviceLink profile file
        /// </summary>
        /// <param name="bForce"></param>
        /// <param name="resSet"></param>
        /// <param name="callback"></param>
        public static void ImportDeviceLinkProfile(string resSet, bool bForce, PropArray fileList, Action<CmsResResult> callback)
        {
            // The resource set comes first and the force flag second. The delete call below uses
            // the same order.
            ServiceLocator.Cms.ImportDeviceLinkProfile(resSet, bForce, fileList, callback);
        }

        /// <summary>
        /// Delete Device Link Profile
        /// </summary>
        /// <param name="resSet"></param>
        /// <param name="bForce"></param>
        /// <param name="fileList"></param>
        /// <param name="callback"></param>
        public static void DeleteDeviceLinkProfile(string resSet, bool bForce, PropArray fileList, Action<CmsResResult> callback)
        {
            // resSet, bForce and fileList are forwarded in that order, and the callback gets a
            // CmsResResult.
            ServiceLocator.Cms.DeleteDeviceLinkProfile(resSet, bForce, fileList, callback);
        }

        /// <summary>
        /// imprto calib taget result
        /// </summary>
        /// <param name="resSet"></param>
        /// <param name="callback"></param>
        public static void importCalibTaget(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.importCalibTaget(props, callback);
        }

        /// <summary>
        /// export calib taget result
        /// </summary>
        /// <param name="resSet"></param>
        /// <param name="callback"></param>
        public static void exportCalibTaget(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.exportCalibTaget(props, callback);
        }

        /// <summary>
        /// This is the single-item delete for device-link profiles. It uses a ResourceResult where
        /// the bulk delete uses a CmsResResult.
        /// </summary>
        public static void DeleteSingleDeviceLinkProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.DeleteSingleDeviceLinkProfile(paramDict, callback);
        }

        /// <summary>
        /// Copy Device Link Profile
        /// </summary>
        /// <param name="resSet"></param>
        /// <param name="bForce"></param>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void CopyDeviceLinkProfile(string resSet, bool bForce, PropDict props, Action<CmsResResult> callback)
        {
            // The resource set and force flag come before the properties, and the result is a
            // CmsResResult.
            ServiceLocator.Cms.CopyDeviceLinkProfile(resSet, bForce, props, callback);
        }

        /// <summary>
        /// Update Device Link Profile
        /// </summary>
        /// <param name="reSet"></param>
        /// <param name="bForce"></param>
        /// <param name="updateFlag"></param>
        /// <param name="rscName"></param>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void UpdateDeviceLinkProfile(string resSet, bool bForce, bool updateFlag, string rscName, PropDict props, Action<CmsResResult> callback)
        {
            // resSet leads the argument list here, unlike the input and output profile updates,
            // which begin with bForce.
            ServiceLocator.Cms.UpdateDeviceLinkProfile(resSet, bForce, updateFlag, rscName, props, callback);
        }

        /// <summary>
        /// Get DeviceLink Profile Attribute
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void GetDeviceLinkProfileAttribute(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // The callback takes a ServiceResult, unlike the other device-link calls around it.
            ServiceLocator.Cms.GetDeviceLinkProfileAttribute(props, callback);
        }

        /// <summary>
        /// Edit DeviceLink Profile Property
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void EditDeviceLinkProfileProperty(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.EditDeviceLinkProfileProperty(props, callback);
        }

        /// <summary>
        /// Get Device Link  Profile Info
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void GetDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            // The device-link adjustment calls from here on share the CmsResDlpAdjustResult
            // callback type, together with a PropDict.
            ServiceLocator.Cms.GetDeviceLinkProfile(props, callback);
        }

        /// <summary>
        /// Set DeviceLink Adjusted Parameters
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void SetDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            ServiceLocator.Cms.SetDeviceLinkProfile(props, callback);
        }

        /// <summary>
        /// Get CMYK values for Input and Output
        /// </summary>
        /// <param name="inData"></param>
        /// <param name="callback"></param>
        public static void CalcInputOutputCMYK(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            ServiceLocator.Cms.CalcInputOutputCMYK(props, callback);
        }

        /// <summary>
        /// Get CMYK values for output
        /// </summary>
        /// <param name="inData"></param>
        /// <param name="callback"></param>
        public static void CalcOutputCMYK(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            ServiceLocator.Cms.CalcOutputCMYK(props, callback);
        }

        /// <summary>
        /// Adjust Device Link Profile By Grid
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void AdjustDeviceLinkProfileByGrid(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            ServiceLocator.Cms.AdjustDeviceLinkProfileByGrid(props, callback);
        }

        /// <summary>
        /// Adjust Device Link Profile By CMYK
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void AdjustDeviceLinkProfileByCMYK(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            ServiceLocator.Cms.AdjustDeviceLinkProfileByCMYK(props, callback);
        }

        /// <summary>
        /// Like the other adjustment calls, this forwards props unchanged and replies with a
        /// CmsResDlpAdjustResult and a PropDict.
        /// </summary>
        public static void GetSelectUserAdjustmentCurve(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetSelectUserAdjustmentCurve(props, callback);
        }

        /// <summary>
        /// This forwards to the composite call with the same adjustment callback shape.
        /// </summary>
        public static void CompositeUserAdjustmentCurve(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            ServiceLocator.Cms.CompositeUserAdjustmentCurve(props, callback);
        }

        /// <summary>
        /// This forwards unchanged, and the reply uses the adjustment result type.
        /// </summary>
        public static void SetKeepPureColor(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            ServiceLocator.Cms.SetKeepPureColor(props, callback);
        }

        /// <summary>
        /// This forwards unchanged, and the reply uses the adjustment result type.
        /// </summary>
        public static void ReloadDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            ServiceLocator.Cms.ReloadDeviceLinkProfile(props, callback);
        }

        /// <summary>
        /// Undo uses the same callback type as redo and end below, so one handler can serve all
        /// three.
        /// </summary>
        public static void UndoDeviceLinkProfileModified(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            ServiceLocator.Cms.UndoDeviceLinkProfileModified(props, callback);
        }

        /// <summary>
        /// Redo  Device Link Profile Modified
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void RedoDeviceLinkProfileModified(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            ServiceLocator.Cms.RedoDeviceLinkProfileModified(props, callback);
        }

        /// <summary>
        /// End Modifier  Device Link Profile
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void EndModifierDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            ServiceLocator.Cms.EndModifierDeviceLinkProfile(props, callback);
        }

        /// <summary>
        /// Create Device Link Profile for FeedBack (DLP start)
        /// </summary>
        /// <param name="infoDict"></param>
        /// <param name="callback"></param>
        public static void GetFeedBackProfileList(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            // The callback order is PropDict first, then ResourceResult. The other feedback
            // device-link methods below share this order.
            ServiceLocator.Cms.GetFeedBackProfileList(paramDict, callback);
        }

        /// <summary>
        /// Create Device Link Profile for FeedBack (DFB DLP ,get the difference of  before print and after print )
        /// </summary>
        /// <param name="infoDict"></param>
        /// <param name="callback"></param>
        public static void MakeCMYKDeviceLinkProfileFBDifference(PropDict infoDict, Action<PropDict, ResourceResult> callback)
        {
            // The callback takes PropDict first and ResourceResult second, as in the other
            // feedback methods.
            ServiceLocator.Cms.MakeCMYKDeviceLinkProfileFBDifference(infoDict, callback);
        }

        /// <summary>
        /// FeedBack Device Link Profile (start)
        /// get info for the defference
        /// </summary>
        /// <param name="infoDict"></param>
        /// <param name="callback"></param>
        public static void GetFeedBackInfoData(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            ServiceLocator.Cms.GetFeedBackInfoData(paramDict, callback);
        }

        /// <summary>
        /// Create Device Link Profile for FeedBack ( DFB DLP ,make temporary tiff file ,after print end ,create DLP real file !!!)
        /// </summary>
        /// <param name="infoDict"></param>
        /// <param name="callback"></param>
        public static void CreateCMYKDeviceLinkProfile(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            ServiceLocator.Cms.CreateCMYKDeviceLinkProfile(paramDict, callback);
        }

        /// <summary>
        /// Save DeviceLink ProfileDifference in veldeVan_CMS_DIR_SAVE_FEEDBACK_DIFFERENCE
        /// </summary>
        /// <param name="infoDict"></param>
        /// <param name="callback"></param>
        public static void SaveCMYKDeviceLinkProfileAsTxtFile(PropDict paramDict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.SaveCMYKDeviceLinkProfileAsTxtFile(paramDict, callback);
        }

        /// <summary>
        /// Create Device Link Profile for FeedBack ( DFB DLP ,get print finish info ,get  print start info...)
        /// </summary>
        /// <param name="infoDict"></param>
        /// <param name="callback"></param>
        public static void MakeCMYKDeviceLinkProfileFB(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            ServiceLocator.Cms.MakeCMYKDeviceLinkProfileFB(paramDict, callback);
        }

        /// <summary>
        /// This is the end step of the feedback device-link creation. Its callback takes PropDict
        /// first, then ResourceResult.
        /// </summary>
        public static void MakeCMYKDeviceLinkProfileFBEnd(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            ServiceLocator.Cms.MakeCMYKDeviceLinkProfileFBEnd(paramDict, callback);
        }

        /// <summary>
        /// Device Link Profile((Cancel)
        /// </summary>
        /// <param name="infoDict"></param>
        /// <param name="callback"></param>
        public static void CancelMakeCMYKDeviceLinkProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.CancelMakeCMYKDeviceLinkProfile(paramDict, callback);
        }

        /// <summary>
        /// Adjustment Device Link Target — DLP
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public static void CreateAdjustCMYKTarget(PropDict paramDict, Action<PropDict, ResourceResult> callback)
        {
            ServiceLocator.Cms.CreateAdjustCMYKTarget(paramDict, callback);
        }

        public static void CancelAdjustCMYKTarget(PropDict paramDict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.CancelAdjustCMYKTarget(paramDict, callback);
        }

        /// <summary>
        /// Get Color Replace  Resource List  for  FBC
        /// </summary>
        /// <param name="resSet"></param>
        /// <param name="callback"></param>
        public static void GetColorReplaceResourceList(string resSet, Action<ServiceResult, PropArray> callback)
        {
            // The request takes only the resource set name, and the reply uses a ServiceResult.
            ServiceLocator.Cms.GetColorReplaceResourceList(resSet, callback);
        }

        /// <summary>
        /// GetColorReplaceProfileProp
        /// </summary>
        /// <param name="resSet"></param>
        /// <param name="resFile"></param>
        /// <param name="callback"></param>
        public static void GetColorReplaceProfileProp(string resSet, string resFile, Action<ServiceResult, PropDict> callback)
        {
            // The set and file names are forwarded in that order.
            ServiceLocator.Cms.GetColorReplaceProfileProp(resSet, resFile, callback);
        }

        /// <summary>
        /// Get CMYK Deviec Link Profile Data Format
        /// </summary>
        /// <param name="resSet"></param>
        /// <param name="resFile"></param>
        /// <param name="callback"></param>
        public static void GetCMYKDLPDataFormat(PropDict profileDict, Action<uint, ResourceResult> callback)
        {
            // The first callback argument is a uint data-format value, not a dictionary. The
            // ResourceResult comes second.
            ServiceLocator.Cms.GetCMYKDLPDataFormat(profileDict, callback);
        }

        /// <summary>
        /// Spot Get CMYK Color Info
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public static void SpotGetCMYKColorInfo(PropDict paramDict, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.SpotGetCMYKColorInfo(paramDict, callback);
        }

        /// <summary>
        /// Spot Get CMYK Color End
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public static void SpotEnd(PropDict paramDict, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.SpotEnd(paramDict, callback);
        }

        /// <summary>
        /// GetUserTrcPropertyList
        /// </summary>
        /// <param name="name"></param>
        /// <param name="callback"></param>
        public static void GetUserTrcPropertyList(string name, Action<ServiceResult, PropDict> callback)
        {
            // A plain name string is sent, and the reply uses a ServiceResult.
            ServiceLocator.Cms.GetUserTrcPropertyList(name, callback);
        }

        /// <summary>
        /// Get UserTrc List
        /// </summary>
        /// <param name="resSet"></param>
        /// <param name="callback"></param>
        public static void GetUserTrcResourceList(string resSet, Action<ResourceResult, PropArray> callback)
        {
            // Only the resource set name is sent.
            ServiceLocator.Cms.GetUserTrcResourceList(resSet, callback);
        }

        /// <summary>
        /// Import UserTrc Profile file
        /// </summary>
        /// <param name="resSet"></param>
        /// <param name="bForce"></param>
        /// <param name="fileList"></param>
        /// <param name="callback"></param>
        public static void ImportUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.ImportUserTrcProfile(props, callback);
        }

        /// <summary>
        /// Delete UserTrc Profile
        /// </summary>
        /// <param name="resSet"></param>
        /// <param name="bForce"></param>
        /// <param name="fileList"></param>
        /// <param name="callback"></param>
        public static void DeleteUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.DeleteUserTrcProfile(props, callback);
        }

        /// <summary>
        /// Copy UserTrc Profile
        /// </summary>
        /// <param name="resSet"></param>
        /// <param name="bForce"></param>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void CopyUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.CopyUserTrcProfile(props, callback);
        }

        /// <summary>
        /// Export UserTrc Profile
        /// </summary>
        /// <param name="resSet"></param>
        /// <param name="bForce"></param>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void ExportUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.ExportUserTrcProfile(props, callback);
        }

        /// <summary>
        /// Update UserTrc Profile
        /// </summary>
        /// <param name="reSet"></param>
        /// <param name="bForce"></param>
        /// <param name="updateFlag"></param>
        /// <param name="rscName"></param>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void UpdateUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.UpdateUserTrcProfile(props, callback);
        }

        /// <summary>
        /// Get UserTrc Profile
        /// </summary>
        /// <param name="reSet"></param>
        /// <param name="bForce"></param>
        /// <param name="updateFlag"></param>
        /// <param name="rscName"></param>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void GetUserTrcProfile(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetUserTrcProfile(props, callback);
        }
        /// <summary>
        /// GetStkResourceSetList
        /// </summary>
        /// <param name="callback"></param>
        public static void GetStkResourceSetList(Action<PropArray> callback)
        {
            // The printer-service calls from here on reply without result objects, only with
            // arrays, dictionaries or bools.
            ServiceLocator.Printer.GetStkResourceSetList(callback);
        }

        /// <summary>
        ///   GetSelectStkResourceSet
        /// </summary>
        /// <param name="select"></param>
        /// <param name="callback"></param>
        public static void GetSelectStkResourceSet(string select, Action<PropDict> callback)
        {
            ServiceLocator.Printer.GetSelectStkResourceSet(select, callback);
        }

        /// <summary>
        ///   StkResourceSetDelete
        /// </summary>
        /// <param name="select"></param>
        /// <param name="callback"></param>
        public static void StkResourceSetDelete(string select, Action<bool> callback)
        {
            // The callback reports only a bool, so no detail about the cause reaches the caller.
            ServiceLocator.Printer.StkResourceSetDelete(select, callback);

		}

        /// <summary>
        ///   StkResourceSetAdd
        /// </summary>
        /// <param name="name"></param>
        /// <param name="callback"></param>
        public static void StkResourceSetAdd(string name, string memo, Action<bool> callback)
        {
            // The callback reports success as a bool only. The memo is forwarded unchanged.
            ServiceLocator.Printer.StkResourceSetAdd(name, memo, callback);
        }

        /// <summary>
        ///   StkResourceSetCopy
        /// </summary>
        /// <param name="strSrc"></param>
        /// <param name="callback"></param>
        public static void StkResourceSetCopy(string strSrc, string strDist, Action<bool> callback)
        {
            // The source and destination names are passed in that order. Swapping them reverses
            // the copy.
            ServiceLocator.Printer.StkResourceSetCopy(strSrc, strDist, callback);
        }

        /// <summary>
        ///   StkResourceSetReEdit
        /// </summary>
        /// <param name="strSrc"></param>
        /// <param name="strDist"></param>
        /// <param name="callback"></param>
        public static void StkResourceSetReEdit(string strSrc, string strDist, string strMemo, Action<bool> callback)
        {
            // strSrc, strDist and strMemo are forwarded in that order, and the callback reports
            // only a bool.
            ServiceLocator.Printer.StkResourceSetReEdit(strSrc, strDist, strMemo, callback);
        }

        /// <summary>
        ///   GetDriveList
        /// </summary>
        /// <param name="callback"></param>
        public static void GetDriveList(Action<PropArray> callback)
        {
            ServiceLocator.Printer.GetDriveList(callback);
        }

        /// <summary>
        ///   GetDirList
        /// </summary>
        /// <param name="strPath"></param>
        /// <param name="callback"></param>
        public static void GetDirList(string sel, Action<PropArray> callback)
        {
            ServiceLocator.Printer.GetDirList(sel, callback);
        }

        /// <summary>
        ///   StkResourceSetRestore
        /// </summary>
        /// <param name="strPath"></param>
        /// <param name="callback"></param>
        public static void StkResourceSetRestore(string strPath, Action<bool> callback)
        {
            // The restore reports success only as a bool.
            ServiceLocator.Printer.StkResourceSetRestore(strPath, callback);
        }

        /// <summary>
        ///   StkResourceSetBackup
        /// </summary>
        /// <param name="strBackup"></param>
        /// <param name="strPath"></param>
        /// <param name="callback"></param>
        public static void StkResourceSetBackup(string strBackup, string strPath, Action<bool> callback)
        {
            // The backup name comes before the path. The printer service receives them in the same
            // order.
            ServiceLocator.Printer.StkResourceSetBackup(strBackup, strPath, callback);
        }

        /// <summary>
        ///   GetStkResourceList
        /// </summary>
        /// <param name="select"></param>
        /// <param name="callback"></param>
        public static void GetStkResourceList(uint iot_id, string select, Action<PropArray, bool> callback)
        {
            // The callback takes the PropArray first and a bool second, with no result object.
            ServiceLocator.Printer.GetStkResourceList(iot_id, select, callback);
        }

        /// <summary>
        /// SetStkResourceList
        /// </summary>
        /// <param name="list"></param>
        /// <param name="callback"></param>
        public static void SetStkResourceList(uint iotid, PropDict list, Action<PropDict> callback)
        {
            ServiceLocator.Printer.SetStkResourceList(iotid, list, callback);
        }

        /// <summary>
        /// StkResourceListCopy
        /// </summary>
        /// <param name="strSrcSet"></param>
        /// <param name="strSrcList"></param>
        /// <param name="strDistSet"></param>
        /// <param name="strDistList"></param>
        /// <param name="callback"></param>
        public static void StkResourceListCopy(string strSrcSet, string strSrcList, string strDistSet, string strDistList, Action<bool> callback)
        {
            // The argument order is source set, source list, destination set, destination list.
            // The printer service expects exactly this order.
            ServiceLocator.Printer.StkResourceListCopy(strSrcSet, strSrcList, strDistSet, strDistList, callback);
        }

        /// <summary>
        /// StkResourceListDelete
        /// </summary>
        /// <param name="select"></param>
        /// <param name="callback"></param>
        public static void StkResourceListDelete(string select, Action<bool> callback)
        {
            ServiceLocator.Printer.StkResourceListDelete(select, callback);
        }

        public static void GetSelectStkResourceList(string select, Action<PropDict> callback)
        {
            ServiceLocator.Printer.GetSelectStkResourceList(select, callback);
        }
        /// <summary>
        /// キャリブレーション一覧を取得
        /// </summary>
        /// <param name="iotid"></param>
        /// <param name="callback"></param>
        public static void GetCalibrationList(uint iotid, Action<PropArray> callback)
        {
            // Only the printer id is sent.
            ServiceLocator.Printer.GetCalibrationList(iotid, callback);
        }
        /// <summary>
        /// トレイ一覧を取得
        /// </summary>
        /// <param name="iotid"></param>
        /// <param name="callback"></param>
        public static void GetTrayInfoList(uint iotid, Action<PropArray> callback)
        {
            // Only the printer id is sent.
            ServiceLocator.Printer.GetTrayInfoList(iotid, callback);
        }

        /// <summary>
        /// The tray list and the media dictionary are sent together in one request. The reply is a
        /// PropDict.
        /// </summary>
        public static void SetTrayInfoList(uint iotid, PropArray list, PropDict media, Action<PropDict> callback)
        {
            ServiceLocator.Printer.SetTrayInfoList(iotid, list, media, callback);
        }
        /// <summary>
        /// Release Tray Info
        /// </summary>
        /// <param name="iotid"></param>
        /// <param name="trayid"></param>
        /// <param name="callback"></param>
        public static void ReleaseTrayInfo(uint iotid, uint trayid, Action<PropDict> callback)
        {
            // Both the printer id and the tray id are forwarded as given.
            ServiceLocator.Printer.ReleaseTrayInfo(iotid, trayid, callback);
        }

        /// <summary>
        /// The IOT type reaches the callback as a plain int, with no result object.
        /// </summary>
        public static void GetIotType(Action<int> callback)
        {
            ServiceLocator.Printer.GetIotType(callback);
        }

        #region Stk CF
        /// <summary>
        /// As with GetStkResourceList, the callback gets a PropArray and a bool and no result
        /// object.
        /// </summary>
        public static void GetStkCfResourceList(uint iotid, string select, Action<PropArray, bool> callback)
        {
            ServiceLocator.Printer.GetStkCfResourceList(iotid, select, callback);
        }

        /// <summary>
        /// bForce is passed straight through to the printer service. This layer adds no
        /// confirmation of its own.
        /// </summary>
        public static void SetStkCfResourceList(uint iotid, string select, PropDict list, bool bForce, Action<PropDict> callback)
        {
            ServiceLocator.Printer.SetStkCfResourceList(iotid,select,list, bForce,  callback);
        }

        /// <summary>
        /// Both the source and destination dictionaries are passed as given. The proxy does not
        /// compare them or check that they differ.
        /// </summary>
        public static void EditStkCfResourceList(uint iotid, string select, PropDict list_src, PropDict list_dist, bool bForce, Action<PropDict> callback)
        {
            ServiceLocator.Printer.EditStkCfResourceList(iotid, select,list_src,list_dist, bForce, callback);
        }
        #endregion
        #region MediaCalib
		/// <summary>
		/// 「Media Adjustment」comboboxの情報を取得
		/// </summary>
		/// <param name="mediaInfo"></param>
		public static void GetMediaCalibInfo(PropDict mediaInfo, System.Action<ResourceResult, PropDict> callback)
		{
            // The media dictionary is forwarded unchanged to the printer service.
            ServiceLocator.Printer.GetMediaCalibInfo(mediaInfo, callback);
		}

        #endregion
        #region AssignResource
        /// <summary>
        /// クラスタ一覧を取得
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void GetClusterList(PropDict props, Action<PropArray, bool> callback)
        {
            // The callback gets a PropArray and a bool, with no result object.
            ServiceLocator.Printer.GetClusterList(props, callback);
        }
        /// <summary>
        /// クラスタの割当状態を取得する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void GetAssignedTrayList(PropDict props, Action<PropArray, bool> callback)
        {
            // The callback gets a PropArray and a bool.
            ServiceLocator.Printer.GetAssignedTrayList(props, callback);
        }

        /// <summary>
        /// クラスタの割当状態を設定する
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void SetClusterAssign(PropDict props, Action<PropDict> result)
        {
            // Despite its name, result is the callback that receives the printer service's reply
            // dictionary.
            ServiceLocator.Printer.SetClusterAssign(props, result);
        }

        /// <summary>
        /// トレイの割え先を設定する
        /// </summary>
        /// <param name="list"></param>
        public static void SetTrayAssign(PropArray cluster, PropDict dict, Action<PropDict> callback)
        {
            // The cluster array and the dictionary are forwarded in that order, and the reply
            // arrives as a PropDict.
            ServiceLocator.Printer.SetTrayAssign(cluster, dict, callback);
        }
        #endregion

        #region DensityAdjustment
        /// <summary>
        /// GetDensityAdjustmentPropertyList
        /// </summary>
        /// <param name="name"></param>
        /// <param name="callback"></param>
        public static void GetDensityAdjustmentPropertyList(string name, string comment, Action<ServiceResult, PropDict> callback)
        {
            // The name and comment are forwarded in that order, and the reply uses a
            // ServiceResult.
            ServiceLocator.Cms.GetDensityAdjustmentPropertyList(name, comment, callback);
        }

        /// <summary>
        /// Get DensityAdjust List
        /// </summary>
        /// <param name="resSet"></param>
        /// <param name="callback"></param>
        public static void GetDensityAdjustProfileList(string resSet, Action<ResourceResult, PropArray> callback)
        {
            ServiceLocator.Cms.GetDensityAdjustProfileList(resSet, callback);
        }

        /// <summary>
        /// Import DensityAdjust Profile
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void ImportDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.ImportDensityAdjustProfile(dict, callback);
        }

        /// <summary>
        /// Delete DensityAdjust Profile
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void DeleteDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.DeleteDensityAdjustProfile(dict, callback);
        }

        /// <summary>
        /// Copy DensityAdjust Profile
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void CopyDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.CopyDensityAdjustProfile(dict, callback);
        }

        /// <summary>
        /// Export DensityAdjust Profile
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void ExportDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.ExportDensityAdjustProfile(dict, callback);
        }

        /// <summary>
        /// Update DensityAdjust Profile
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void UpdateDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.UpdateDensityAdjustProfile(dict, callback);
        }

        /// <summary>
        /// Get DensityAdjust Profile
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void GetDensityAdjustProfile(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetDensityAdjustProfile(props, callback);
        }

        #endregion
        #region Create Thumbnail

        /// <summary>
        /// サムネール編集用情報取得
        /// </summary>
        /// <param name="strJobId">ジョブID</param>
        /// <param name="strCepId">ジョブCEPジョブID</param>
        /// <returns></returns>
        public static void GetThumbnailEditPropData(uint strJobId, uint strCepId, Action<ServiceResult, PropDict> callback)
        {
            // Despite the str prefix, both ids are uint values and are forwarded unchanged.
            ServiceLocator.Job.GetThumbnailEditPropData(strJobId, strCepId, callback);
        }

        /// <summary>
        /// サムネール編集情報の設定
        /// </summary>
        /// <param name="strJobId">ジョブID</param>
        /// <param name="strCepId">ジョブCEPジョブID</param>
        /// <param name="dictThumbnail">サムネール編集情報</param>
        /// <returns></returns>
        public static void SaveThumbnailEditPropData(uint strJobId, uint strCepId, PropDict thumbnailDict, Action<ServiceResult> callback)
        {
            // The client's unique id comes from SystemConfiguration.Current and is prepended here,
            // so callers never pass it. It is read at call time, so it must already be set up
            // before this runs.
            ServiceLocator.Job.SaveThumbnailEditPropData(SystemConfiguration.Current.ClientUniqueID, strJobId, strCepId, thumbnailDict, callback);
        }
        
        /// <summary>
        /// サムネール作成
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void CreateThumbnailImage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            ServiceLocator.Job.CreateThumbnailImage(props, callback);
        }

        /// <summary>
        /// サムネール作成キャンセル
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void CancelCreateThumbnailImage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            ServiceLocator.Job.CancelCreateThumbnailImage(props, callback);
        }

        /// <summary>
        /// サムネール作成設定情報取得
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void GetCreateThumbnailImageSettings(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            ServiceLocator.Job.GetCreateThumbnailImageSettings(props, callback);
        }

        /// <summary>
        /// サムネール作成ページ画像取得
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void GetCreatedThumbnailImagePage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            ServiceLocator.Job.GetCreatedThumbnailImagePage(props, callback);
    }

        /// <summary>
        /// サムネール編集ページ画像取得
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void GetExistThumbnailImagePage(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            ServiceLocator.Job.GetExistThumbnailImagePage(props, callback);
        }
        #endregion

        #region Imposition
        /// <summary>
        /// get pj data for the dialog box of blank sheet isert and edit 
        /// </summary>
        ///　Name used in the request message：インタフェースNo.4308
        ///　Name used in the response message：インタフェースNo.4310
        ///　Sequence diagram               ：5.40.1
        /// <param name="mediaTypeList"></param>
        /// <param name="format"></param>
        public static void GetBlankSheetInsertAndEditData(Action<ServiceResult, PropDict> callback)
        {
            // No input is sent. The callback receives the result and a dictionary.
            ServiceLocator.Job.GetBlankSheetInsertAndEditData(callback);
        }

        /// <summary>
        /// get the imposer's jobid(id of the job ,which layout is being created )
        /// </summary>
        ///　Name used in the request message：インタフェースNo.4312
        ///　Name used in the response message：インタフェースNo.4314
        ///　Sequence diagram               ：5.40.3
        /// <param name="mediaTypeList"></param>
        /// <param name="format"></param>
        public static void GetImpositionTemplateJobId(Action<ServiceResult, PropDict> callback)
        {
            // This takes no arguments. The job id comes back inside the callback's dictionary.
            ServiceLocator.Job.GetImpositionTemplateJobId(callback);
        }

        /// <summary>
        /// get the data for imposer's ctrl initiate
        /// </summary>
        ///　Name used in the request message：インタフェースNo.4316
        ///　Name used in the response message：インタフェースNo.4318
        ///　Sequence diagram               ：5.40.4
        /// <param name="jobId"></param>
        /// <param name="callback"></param>
        public static void GetLayoutPropsData(uint jobId, Action<ServiceResult, PropDict> callback)
        {
            ServiceLocator.Job.GetLayoutPropsData(jobId, callback);
        }

        /// <summary>
        /// change cepjobs.layout to 1,773info 代入
        /// request layout creation, get the thumbnail file path and thumbnail data param
        /// </summary>
        ///　Name used in the request message：インタフェースNo.4320
        ///　Name used in the response message：インタフェースNo.4322
        ///　Sequence diagram               ：5.40.5
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void GetImpositionLayout(PropDict dict, Action<ServiceResult, bool, PropDict> callback)
        {
            // The callback carries three values: the result, a bool and a PropDict. Handlers have
            // to accept all three.
            ServiceLocator.Job.GetImpositionLayout(dict, callback);
        }

        /// <summary>
        ///  get the data for the end of  the layout
        /// </summary>
        ///　Name used in the request message：インタフェースNo.4324
        ///　Name used in the response message：インタフェースNo.4326
        ///　Sequence diagram               ：5.40.6
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void GetImpositionSheetLayout(PropDict dict, Action<ServiceResult, PropDict> callback)
        {
            ServiceLocator.Job.GetImpositionSheetLayout(dict, callback);
        }

        /// <summary>
        /// action :
        /// change the cepjobs.layout param to 4
        /// ,and clear the temporary file
        /// also .clear the temporary data insert into the db, if closeFlag is true 
        /// </summary>
        ///　Name used in the request message：インタフェースNo.4328
        ///　Name used in the response message：インタフェースNo.4330
        ///　Sequence diagram               ：5.40.7
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void ExitImposer(PropDict dict, Action<ServiceResult, PropDict> callback)
        {
            // The dictionary is forwarded unchanged. Any flag in it is read by the job service,
            // not here.
            ServiceLocator.Job.ExitImposer(dict, callback);
        }

        /// <summary>
        /// get the required job ' scription of  cepjobs.layout
        /// </summary>
        ///　Name used in the request message：インタフェースNo.4332
        ///　Name used in the response message：インタフェースNo.4334
        ///　Sequence diagram               ：5.40.8
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void IsReadyGetLayout(PropDict dict, Action<ServiceResult, PropDict> callback)
        {
            ServiceLocator.Job.IsReadyGetLayout(dict, callback);
        }

        /// <summary>
        /// 再印刷
        /// </summary>
        ///　Name used in the request message：インタフェースNo.4100
        ///　Name used in the response message：インタフェースNo.4102
        ///　Sequence diagram               ：5.29.1
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void ReadyPrint(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            // As with the thumbnail save, ReadyPrint adds the client unique id from the current
            // configuration ahead of the caller's properties.
            ServiceLocator.Job.ReadyPrint(SystemConfiguration.Current.ClientUniqueID, props, callback);
        }

        /// <summary>
        /// 印刷実行
        /// </summary>
        ///　Name used in the request message：インタフェースNo.4104
        ///　Name used in the response message：インタフェースNo.4106
        ///　Sequence diagram               ：5.29.3
        /// <param name="jobId"></param>
        /// <param name="callback"></param>
        public static void Print(uint jobId, Action<ServiceResult> callback)
        {
            // Print passes only the job id and no client id, unlike ReadyPrint above it.
            ServiceLocator.Job.Print(jobId, callback);
        }

        /// <summary>
        /// 印刷がキャンセル
        /// </summary>
        ///　Name used in the request message：インタフェースNo.4112
        /// <param name="jobId"></param>
        /// <param name="callback"></param>
        public static void CancelPrintJob(uint jobId, Action<ServiceResult> callback)
        {
            ServiceLocator.Job.CancelPrintJob(jobId, callback);
        }


        /// <summary>
        /// 印刷ジョブ削除
        /// </summary>
        ///　Name used in the request message：インタフェースNo.4136
        ///　Name used in the response message：インタフェースNo.4138
        ///　Sequence diagram               ：5.31.1
        /// <param name="jobId"></param>
        /// <param name="callback"></param>
        public static void DeletePrintJob(uint jobId, Action<ServiceResult> callback)
        {
            ServiceLocator.Job.DeletePrintJob(jobId, callback);
        }
        #endregion


        /// <summary>
        /// Get Cms Spot GetAll List Data
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void GetCmsSpotGetAllListData(PropDict dict, Action<ServiceResult, PropArray> callback)
        {
            ServiceLocator.Cms.GetCmsSpotGetAllListData(dict, callback);
        }

        /// <summary>
        /// The result type is CmsResResult, unlike GetCmsSpotGetAllListData above, which uses
        /// ServiceResult.
        /// </summary>
        public static void ExtractSpotColorAll(PropDict dict, Action<CmsResResult, PropArray> callback)
        {
            ServiceLocator.Cms.ExtractSpotColorAll(dict, callback);
        }

        /// <summary>
        /// Get Two Color Press Simulation Spot
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void GetTwoColorPressSimulationSpot(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetTwoColorPressSimulationSpot(dict, callback);
        }

        /// <summary>
        /// Spot Print ValiationChart
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void SpotPrintValiationChart(PropDict dict, Action<ServiceResult, PropArray> callback)
        {
            // The chart reply is a PropArray with a ServiceResult.
            ServiceLocator.Cms.SpotPrintValiationChart(dict, callback);
        }

        /// <summary>
        /// Spot Print ColorChart
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void SpotPrintColorChart(PropDict dict, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.SpotPrintColorChart(dict, callback);
        }

        /// <summary>
        /// Get Delta E
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void GetDeltaE(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetDeltaE(dict, callback);
        }

        /// <summary>
        /// Get SpotColor UserTint List Data
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void GetSpotColorUserTintListData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            ServiceLocator.Cms.GetSpotColorUserTintListData(dict, callback);
        }

        /// <summary>
        /// The callback receives a PropArray and a PropDict after the result, so handlers get two
        /// payloads from one request.
        /// </summary>
        public static void GetReadTintCurveList(PropDict props, Action<ResourceResult, PropArray, PropDict> callback)
        {
            ServiceLocator.Cms.GetReadTintCurveList(props, callback);
        }

        /// <summary>
        /// Create Spot Color UserTint
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void CreateSpotColorUserTint(bool bForce, PropDict dict, Action<ResourceResult> callback)
        {
            // The force flag is an explicit argument here, unlike the copy below, which reads it
            // from the dictionary.
            ServiceLocator.Cms.CreateSpotColorUserTint(bForce, dict, callback);
        }


        /// <summary>
        /// Delete Spot Color UserTint
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void DeleteSpotColorUserTint(bool bForce, PropDict props, Action<ResourceResult> callback)
        {
            // bForce is passed separately from the dictionary.
            ServiceLocator.Cms.DeleteSpotColorUserTint(bForce, props, callback);
        }

        /// <summary>
        /// Copy Spot Color UserTint
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void CopySpotColorProfile(PropDict props, Action<ResourceResult> callback)
        {
            // The backend call takes the force flag as its own argument, so it is lifted out of
            // the dictionary here. The same dictionary is still passed whole as the second
            // argument, so the "bForce" entry travels with it as well.
            if (props.Contains("bForce"))
            {
                // Get<bool> is called only after Contains has confirmed the key. A missing key
                // therefore never reaches Get and instead takes the default branch below.
                ServiceLocator.Cms.CopySpotColorUserTint(props.Get<bool>("bForce"), props, callback);
            }
            else
            {
                // If the caller leaves out "bForce", the copy runs with the flag off, so callers
                // only have to add the key when they want a forced copy.
                ServiceLocator.Cms.CopySpotColorUserTint(false, props, callback);
            }

        }

        /// <summary>
        /// Get SpotColorAll InfoListData
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void GetSpotColorAllInfoListData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            ServiceLocator.Cms.GetSpotColorAllInfoListData(dict, callback);
        }

        /// <summary>
        /// Spot Data InitializeProc
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void SpotDataInit(PropDict dict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.SpotDataInit(dict, callback);
        }

        /// <summary>
        /// Spot Data EndProc
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void SpotDataEnd(PropDict dict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.SpotDataEnd(dict, callback);
        }


        /// <summary>
        /// SpotColor Delete
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void DeleteCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.DeleteCmsSpotData(dict, callback);
        }

        /// <summary>
        /// SpotColor Restore
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void RestoreCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.RestoreCmsSpotData(dict, callback);
        }

        /// <summary>
        /// SpotColor Create
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void CreateCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.CreateCmsSpotData(dict, callback);
        }

        /// <summary>
        /// Create Palette Data
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void CreatePaletteData(PropDict dict, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.CreatePaletteData(dict, callback);
        }

        /// <summary>
        /// Create Palette DataSp
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void CreatePaletteDataSp(PropDict dict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.CreatePaletteDataSp(dict, callback);
        }

        /// <summary>
        /// Get CmsSpotSingle Data
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void GetCmsSpotSingleData(PropDict dict, Action<ServiceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetCmsSpotSingleData(dict, callback);
        }

        /// <summary>
        /// Read Colorimetry Info
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void ReadColorimetryInfo(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.ReadColorimetryInfo(dict, callback);
        }

        /// <summary>
        /// Update CmsSpot Data
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void UpdateCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.UpdateCmsSpotData(dict, callback);
        }

        /// <summary>
        /// Import SpotColor File
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void ImportSpotColorFile(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.ImportSpotColorFile(dict, callback);
        }

        /// <summary>
        /// Export SpotColor
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void ExportSpotColor(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.ExportSpotColor(props, callback);
        }

        /// <summary>
        /// Import TintCurve File
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void ImportTintCurveFile(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.ImportTintCurveFile(dict, callback);
        }

        /// <summary>
        /// Update PaletteData
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void UpdatePaletteData(PropDict dict, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.UpdatePaletteData(dict, callback);
        }

        /// <summary>
        /// UpdatePaletteDataSp
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public static void UpdatePaletteDataSp(PropDict dict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.UpdatePaletteDataSp(dict, callback);
        }

        /// <summary>
        /// The callback takes PropDict first, then CmsResResult. The paired EndPageInfo and
        /// CollectPageInfo return only a CmsResResult.
        /// </summary>
        public static void BeginPageInfo(PropDict jobInfoDict, Action<PropDict, CmsResResult> callback)
        {
            ServiceLocator.Cms.BeginPageInfo(jobInfoDict, callback);
        }

        public static void EndPageInfo(PropDict jobInfoDict, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.EndPageInfo(jobInfoDict, callback);
        }

        public static void CollectPageInfo(PropDict jobInfoDict, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.CollectPageInfo(jobInfoDict, callback);
        }



        public static void GetJobPropatyInfo(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetJobPropatyInfo(jobInfoDict, callback);
        }

        public static void GetTrcFile(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetTrcFile(jobInfoDict, callback);
        }

        public static void GetProfilePathInfo(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetProfilePathInfo(jobInfoDict, callback);
        }


        /// <summary>
        /// The callback takes the PropArray first and the ServiceResult second. That is the reverse
        /// of the usual result-first order in this class, so handlers have to match this signature
        /// exactly.
        /// </summary>
        public static void GetBuildMemberListInfo(PropDict jobInfoDict, Action<PropArray, ServiceResult> callback)
        {
            // The public name and the backend name differ. This method forwards to
            // GetJointMemberListInfo, so a search for the backend name will not find callers of
            // this method.
            ServiceLocator.Cms.GetJointMemberListInfo(jobInfoDict, callback);
        }

        public static void SavePageTrcInfo(PropDict jobInfoDict, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.SavePageTrcInfo(jobInfoDict, callback);
        }

        /// <summary>
        /// Spot Data ReadyRivPrintProc()
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void ReadyRivPrint(PropDict readyRivPrintPropertyInfoDict, PropArray changeOptionArray, Action<PropDict, CmsResResult> callback)
        {
            // The client unique id is added from SystemConfiguration.Current in front of the two
            // caller-supplied arguments. The callback takes the PropDict first and the
            // CmsResResult second.
            ServiceLocator.Cms.ReadyRivPrint(SystemConfiguration.Current.ClientUniqueID, readyRivPrintPropertyInfoDict, changeOptionArray, callback);
        }

        /// <summary>
        /// Spot Data RivPrintProc()
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void RivPrint(uint jobId, Action<CmsResResult> callback)
        {
            // RivPrint also sends the client unique id, taken from the current configuration,
            // together with the job id.
            ServiceLocator.Cms.RivPrint(SystemConfiguration.Current.ClientUniqueID, jobId, callback);
        }


        /// <summary>
        /// Spot Data RivCancelPrintProc()
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void RivCancelPrintJob(uint jobId, Action<CmsResResult> callback)
        {
            // The cancel request passes only the job id, unlike RivPrint, which also sends the
            // client unique id.
            ServiceLocator.Cms.RivCancelPrintJob(jobId, callback);
        }

        /// <summary>
        /// Spot Data RivDeletePrintProc()
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void RivDeletePrintJob(uint jobId, Action<CmsResResult> callback)
        {
            // The delete request passes only the job id.
            ServiceLocator.Cms.RivDeletePrintJob(jobId, callback);
        }

        /// <summary>
        /// Get Calib File List
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void GetCalibFileList(PropDict props, Action<ResourceResult, PropArray> callback)
        {
            ServiceLocator.Cms.GetCalibFileList(props, callback);
        }

        /// <summary>
        /// Get Calib Lut Info
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void GetUICalibLutInfo(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetUICalibLutInfo(props, callback);
        }

        /// <summary>
        /// Del Calib Lut Info
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void DelUICalibLutFile(PropDict props, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.DelUICalibLutFile(props, callback);
        }

        /// <summary>
        /// Del Calib Lut Info
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void DelCalibLutInfo(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.DelCalibLutInfo(props, callback);
        }

        /// <summary>
        /// The cancel reply is a CmsResResult only.
        /// </summary>
        public static void CancelPrintCalibChart(PropDict props, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.CancelPrintCalibChart(props, callback);
        }

        /// <summary>
        /// The reply carries a ResourceResult and a dictionary.
        /// </summary>
        public static void GetPrintCalibChartInfo(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetPrintCalibChartInfo(props, callback);
        }

        /// <summary>
        /// Ui Calib Lut PreCheck
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void CalcUICalibLutPreCheck(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.CalcUICalibLutPreCheck(props, callback);
        }

        /// <summary>
        /// Calibration Calc Start
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void CalibStartCalc(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.CalibStartCalc(props, callback);
        }


        /// <summary>
        /// Calibration Save Lut File
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void CalibSaveLutFile(PropDict props, Action<CmsResResult, PropDict> callback)
        {
            ServiceLocator.Cms.CalibSaveLutFile(props, callback);
        }

        /// <summary>
        /// Get Tray Setting Init  Data
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void GetTraySettingInitData(PropDict props, Action<CmsResResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetTraySettingInitData(props, callback);
        }

        /// <summary>
        /// Restore CalibLut
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void RestoreCalibLutFile(PropDict props, Action<CmsResResult, PropDict> callback)
        {
            ServiceLocator.Cms.RestoreCalibLutFile(props, callback);
        }

        /// <summary>
        /// Calibration PCL Print Start
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void CalibPrintChartStart(PropDict props, Action<CmsResResult, PropDict> callback)
        {
            ServiceLocator.Cms.CalibPrintChartStart(props, callback);
        }

        /// <summary>
        /// This forwards props unchanged and replies with a ResourceResult and a dictionary.
        /// </summary>
        public static void ConfirmPrintCalibStart(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.ConfirmPrintCalibStart(props, callback);
        }


        /// <summary>
        /// Calibration Save Target File
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void CalibSaveTargetFile(PropDict props, Action<CmsResResult, PropDict> callback)
        {
            ServiceLocator.Cms.CalibSaveTargetFile(props, callback);
        }

        /// <summary>
        /// Assign Calib To Tray
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void AssignCalibToTray(PropDict props, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.AssignCalibToTray(props, callback);
        }

        /// <summary>
        /// This assigns to a single media. The list variant below takes the same dictionary shape.
        /// </summary>
        public static void AssignCalibToMedia(PropDict props, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.AssignCalibToMedia(props, callback);
        }

        /// <summary>
        /// The reply is a CmsResResult only.
        /// </summary>
        public static void AssignCalibToMediaList(PropDict props, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.AssignCalibToMediaList(props, callback);
        }
        /// <summary>
        /// ILS Print Calibration Chart
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void CalibILSPrintChartStart(PropDict props, Action<CmsResResult, PropDict> callback)
        {
            ServiceLocator.Cms.CalibILSPrintChartStart(props, callback);
        }

        /// <summary>
        /// ILS Print Calibration Chart Cancel
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void CancelCalibILS(PropDict props, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.CancelCalibILS(props, callback);
        }

        /// <summary>
        /// ILS Calibration Ends
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void EndCalibILS(PropDict props, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.EndCalibILS(props, callback);
        }

        /// <summary>
        /// ACQS Print Calibration Chart
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void CalibACQSPrintChartStart(PropDict props, Action<CmsResResult, PropDict> callback)
        {
            ServiceLocator.Cms.CalibACQSPrintChartStart(props, callback);
        }

        /// <summary>
        /// ACQS Print Calibration Chart Cancel
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void CancelCalibACQS(PropDict props, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.CancelCalibACQS(props, callback);
        }

        /// <summary>
        /// ACQS Calibration Ends
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void EndCalibACQS(PropDict props, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.EndCalibACQS(props, callback);
        }

        /// <summary>
        /// Set  Calibration Concentration
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void SetCalibConcentration(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.SetCalibConcentration(props, callback);
        }
        /// <summary>
        /// Get  Calibration ScanAdjust
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void GetUICalibScanAdjustFileList(PropDict props, Action<CmsResResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetUICalibScanAdjustFileList(props, callback);
        }
        /// <summary>
        /// Calibration Start Platen
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void CalibPlatenPrintChartStart(PropDict props, Action<CmsResResult, PropDict> callback)
        {
            ServiceLocator.Cms.CalibPlatenPrintChartStart(props, callback);
        }
        /// <summary>
        /// Save  Calibration ScanAdjust File
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void SaveUICalibScanAdjustFile(PropDict props, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.SaveUICalibScanAdjustFile(props, callback);
        }
        /// <summary>
        /// This is the cancel step for the platen calibration started by
        /// CalibPlatenPrintChartStart.
        /// </summary>
        public static void CancelCalibPlaten(PropDict props, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.CancelCalibPlaten(props, callback);
        }

        /// <summary>
        ///  Calibration  End Target File
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void EndCalibPlaten(PropDict props, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.EndCalibPlaten(props, callback);
        }
        /// <summary>
        /// rename calib lut
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void RenameCalLut(PropDict props, Action<ResourceResult> callback)
        {
            // The public name speaks of a LUT, but the request goes to RenameCalTarget. Renaming
            // either side breaks the link between the two names.
            ServiceLocator.Cms.RenameCalTarget(props, callback);
        }
        
        /// <summary>
        /// Save Calib ScannerAdjustFile
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void SaveCalibScannerAdjustFile(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.SaveCalibScannerAdjustFile(props, callback);
        }

        /// <summary>
        ///  Calc UIS canner Adjust Param
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void CalcUIScannerAdjustParam(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.CalcUIScannerAdjustParam(props, callback);
        }

        /// <summary>
        ///  Get CalScanner Adjust  List
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void GetCalScannerAdjustList(PropDict props, Action<ResourceResult, PropArray> callback)
        {
            ServiceLocator.Cms.GetCalScannerAdjustList(props, callback);
        }

        /// <summary>
        ///  Del CalScanner  Adjust 
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void DelCalScannerAdjust(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.DelCalScannerAdjust(props, callback);
        }

        #region ColorSubst

        /// <summary>
        /// Get Color Subst List Data
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void GetColorSubstListData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            ServiceLocator.Cms.GetColorSubstListData(dict, callback);
        }

        /// <summary>
        /// Delete Color Subst Data
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void DeleteColorSubstData(PropDict dict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.DeleteColorSubstData(dict, callback);
        }

        /// <summary>
        /// Copy Color Subst Data
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void CopyColorSubstData(PropDict dict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.CopyColorSubstData(dict, callback);
        }

        /// <summary>
        /// Import ColorSubst Profile
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void ImportColorSubstProfile(PropDict dict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.ImportColorSubstProfile(dict, callback);
        }

        /// <summary>
        /// Export ColorSubst Profile
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void ExportColorSubstProfile(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.ExportColorSubstProfile(props, callback);
        }

        /// <summary>
        /// Create ColorSubst Data
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void CreateColorSubstData(PropDict dict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.CreateColorSubstData(dict, callback);
        }

        /// <summary>
        /// Get ColorSubst LoadData
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void GetColorSubstLoadData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            ServiceLocator.Cms.GetColorSubstLoadData(dict, callback);
        }
        #endregion
        /// <summary>
        /// Print test Chart
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void PrintOutputProfileChart(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.PrintOutputProfileChart(props, callback);
        }

        /// <summary>
        /// Get CMSChart FileName
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void GetCMSChartFileName(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetCMSChartFileName(props, callback);
        }
        /// <summary>
        /// Print test Chart
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>
        public static void PrintDeviceLinkChart(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.PrintDeviceLinkChart(props, callback);
        }
        /// <summary>
        /// Get the number of output pages of Riv Output
        /// </summary>
        /// <param name="dict"></param>
        /// <param name="callback"></param>        
        public static void GetRivOutputPageNumber(PropDict pageInfoDict, Action<PropDict, ResourceResult> callback)
        {
            // The callback takes the page-count dictionary first and the ResourceResult second.
            ServiceLocator.Cms.GetRivOutputPageNumber(pageInfoDict, callback);
        }

        /// <summary>
        /// This goes to the general service rather than the CMS or printer service.
        /// </summary>
        public static void RemoveForceSecure(PropDict dict, System.Action<ServiceResult> callback)
        {
            ServiceLocator.General.RemoveForceSecure(dict, callback);
        }

        /// <summary>
        /// This goes to the general service, and the dictionary is forwarded unchanged.
        /// </summary>
        public static void RemoveDirForce(PropDict dict, System.Action<ServiceResult> callback)
        {
            ServiceLocator.General.RemoveDirForce(dict, callback);
        }



        #region Scanner Profile
        /// <summary>
        /// ScannerProfileList情報取得
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void GetScannerProfileList(PropDict props, Action<ResourceResult, PropArray> callback)
        {
            ServiceLocator.Cms.GetScannerProfileList(props, callback);
        }

        /// <summary>
        /// ScannerProfile削除
        /// </summary>
        /// <param name="reqInfo"></param>
        /// <param name="callback"></param>
        public static void DelScannerProfile(PropDict reqInfo, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.DelScannerProfile(reqInfo, callback);
        }

        /// <summary>
        /// ScannerProfile属性情報更新
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void UpdateScannerProfile(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.UpdateScannerProfile(props, callback);
        }

        /// <summary>
        /// ScannerProfile属性情報取得
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void GetScannerProperties(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetScannerProperties(props, callback);
        }
        /// <summary>
        /// ScannerProfile
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void ScannerProfilePrintChart(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.ScannerProfilePrintChart(props, callback);
        }
        /// <summary>
        ///  ScannerProfileScanStart
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void ScannerProfileScan(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.ScannerProfileScan(props, callback);
        }
        /// <summary>
        /// UICM読取り終了
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public static void CancelScannerProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.CancelScannerProfile(paramDict, callback);
        }
        /// <summary>
        /// ScannerProfile Uicm
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void ScannerProfileScanUicm(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.ScannerProfileScanUicm(props, callback);
        }
        /// <summary>
        /// UICM読取り
        /// </summary>
        /// <param name="paramDict"></param>
        /// <param name="callback"></param>
        public static void CancelUicmScan(PropDict paramDict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.CancelUicmScan(paramDict, callback);
        }
        /// <summary>
        /// スキャナプロファイル作成
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void CreateScannerProfile(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.CreateScannerProfile(props, callback);
        }

        /// <summary>
        /// Create RippedTiffData
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void CreateRippedTiffData(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.CreateRippedTiffData(props, callback);
        }

        /// <summary>
        /// スキャナプロファイル保存
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void SaveScannerProfile(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.SaveScannerProfile(props, callback);
        }
        /// <summary>
        /// スキャナプロファイルインポート
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void ImportScannerProfile(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.ImportScannerProfile(props, callback);
        }
        /// <summary>
        /// スキャナプロファイルエクスポート
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void ExportScannerProfile(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.ExportScannerProfile(props, callback);
        }
        /// <summary>
        /// Uicmプロファイル保存
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void SaveUicmProfile(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.SaveUicmProfile(props, callback);
        }
        #endregion
        /// <summary>
        /// Check file Is Exist
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        public static void CheckFileIsExist(PropDict props, Action<ResourceResult> callback)
        {
            // The reply carries only a ResourceResult, so any existence answer travels inside it.
            ServiceLocator.Cms.CheckFileIsExist(props, callback);
        }
        #endregion



    }
}
