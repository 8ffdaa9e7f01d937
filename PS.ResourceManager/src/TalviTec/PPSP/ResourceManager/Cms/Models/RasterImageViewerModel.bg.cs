/*
 * Runs the callback chains that load a job into the raster image viewer and that change its page.
 * moj takes the job property result, then asks for job property info, then DLP info for pageNum,
 * then builds the mini finisher image. Each stage checks ProgressStatus and ends through
 * moc.completed. mom handles a page change: it builds the image and, when the page names user
 * curves, fetches the TRC file and asks the user what to do if that data was deleted. bhd and bhe
 * carry the curve names, TRC dictionary, page number, start time and model shared by the callbacks
 * that refresh point lists after a page adjustment. bht reacts to a job property save by retrying
 * with a raster delete, continuing the save, warning, or reporting Error.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Controls;
using TalviTec.PPSP;
using TalviTec.PPSP.API.SystemCommand;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Resources;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.Framework.Resources.Xaml;
using TalviTec.PPSP.PrintService;
using PrintService = TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.FileAccessWrapper;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Jam;
using TalviTec.PPSP.Services;
using PpspProduct = TalviTec.PPSP.SystemConfiguration.PpspProduct;
using TalviTec.PPSP.UICommonTypey.Contracts;
using TalviTec.PPSP.UICommonTypey.Dispatch;
using TalviTec.PPSP.UICommonTypey.DeviceVersion;
using TalviTec.PPSP.UICommonTypey.FX4SystemConfiguration;
using TalviTec.PPSP.ResourceManager.Resource;
using TalviTec.PPSP.ResourceManager.OsOptionService;
using TalviTec.PPSP.ResourceManager.Vdi;
using lang = TalviTec.PPSP.ResourceManager.Resource.LanguageResources;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using TalviTec.PPSP.Framework.Models.Xaml;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using GdiColor = System.Drawing.Color;
using WpfColor = System.Windows.Media.Color;
using WVPoint = System.Windows.Point;
using WVSize = System.Windows.Size;
using WVMessageBox = System.Windows.MessageBox;
using WFDialog = System.Windows.Forms.Form;
using WFDialogResult = System.Windows.Forms.DialogResult;
using Clipboard = System.Windows.Clipboard;
using DataFormats = System.Windows.DataFormats;
using DataObject = System.Windows.DataObject;
using DragDrop = System.Windows.DragDrop;
using DragDropEffects = System.Windows.DragDropEffects;
using IDataObject = System.Windows.IDataObject;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;
using Point = System.Windows.Point;
using OriginalSize = System.Windows.Size;
using MSize = System.Windows.Size;
using Bitmap = System.Drawing.Bitmap;
using SolidBrush = System.Windows.Media.SolidColorBrush;
using NonResizableForm = TalviTec.PPSP.Framework.Views.NonResizableForm;
using Clipping = TalviTec.PPSP.Framework.Controls.Clipping;
using NetworkInfo = TalviTec.PPSP.ResourceManager.OsOptionService.IntegratedNetworksettingService.NetworkInfo;
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public partial class RasterImageViewerModel
    {
        private sealed partial class bgk
        {
            /// <summary>
            /// Callback for the job property request and the first stage of the load chain. Every
            /// stage counts a step and then checks for status 2, which stops the chain through
            /// moc.completed with RIVParamLevel. Most failures log, set status 1 and end the same
            /// way, so a new stage should keep that pattern.
            /// </summary>
            internal void moj(TalviTec.PPSP.PrintService.ServiceResult result, TalviTec.PPSP.PrintService.PropDict props)
            {
                // The step is counted before the status check, so when the status is 2 the chain
                // stops here and props are never read.
                moc.mls.AddProgressStep();
                if (moc.mls.ProgressStatus == 2)
                {
                    moc.completed(moc.mls.RIVParamLevel);
                    return;
                }
                // Only Success reads props and goes on; any other result goes to the final else,
                // which logs, sets status 1 and completes.
                if (result == TalviTec.PPSP.PrintService.ServiceResult.Success)
                {
                    TalviTec.PPSP.Foundation.Logger.Info("GetJobProps succeeded: id={0}", new object[] { moc.mls.JobId });
                    // Get<T> reads each key with the stated type, and these three keys are read
                    // for every job type.
                    moc.mls.CmykAdjustmentSpotColor = props.Get<bool>("CmykAdjustmentSpotColor");
                    moc.mls.PrinterMode = props.Get<string>("PrinterMode");
                    moc.mls.ImageEnhance = props.Get<bool>("ImageEnhance");
                    // The three overwrite flags are read only for OffDoc2 jobs; for any other job
                    // type the model keeps the values it already held.
                    if (moc.mls.JobType == TalviTec.PPSP.Services.CepJobInformationEnum.JOB_INFO_JOB_TYPE.OffDoc2)
                    {
                        moc.mls.IsImageUserAdjustOverwrite = props.Get<bool>("ImageUserAdjustOverwrite");
                        moc.mls.IsTextUserAdjustOverwrite = props.Get<bool>("TextUserAdjustOverwrite");
                        moc.mls.IsBrightnessOverwrite = props.Get<bool>("BrightnessOverwrite");
                    }
                    // MemoryCheck is optional: memoryCheck changes only when the key is present
                    // and otherwise keeps its earlier value.
                    if (props != null && props.Contains("MemoryCheck"))
                    {
                        moc.mls.memoryCheck = props.Get<bool>("MemoryCheck");
                    }
                    // The status is set to STEPS_COUNT before the next request, so the step
                    // counted in the next callback starts from that value and not from the status
                    // the first stage left.
                    moc.mls.ProgressStatus = STEPS_COUNT;
                    // Second stage: job property info is requested with _jobInfoDict, and the
                    // result picks one of three paths: Success, RICSDeletedUserAdjustData, or any
                    // other value, which is treated as failure.
                    ResourceProxy.GetJobPropatyInfo(moc.mls._jobInfoDict, (getJobPropatyInfoResult, jobPropatyInfo) =>
                    {
                        // The same step count and status 2 check as at the start of moj, done
                        // again because this lambda runs later, after the request returns.
                        moc.mls.AddProgressStep();
                        if (moc.mls.ProgressStatus == 2)
                        {
                            moc.completed(moc.mls.RIVParamLevel);
                            return;
                        }
                        if (getJobPropatyInfoResult == TalviTec.PPSP.PrintService.ResourceResult.Success)
                        {
                            // The page count, range mode and record values are stored on the model
                            // before the concentration data and the DLP request below run on the
                            // same model.
                            moc.mls.PageCount = jobPropatyInfo.Get<int>(RasterImageViewerModel.PAGECOUNT_KEY);
                            moc.mls.PageRangeMode = jobPropatyInfo.Get<int>(RasterImageViewerModel.PAGERANGEMODE_KEY);
                            moc.mls.RecordSpecified = jobPropatyInfo.Get<bool>(RasterImageViewerModel.RECORDSPECIFIEDE_KEY);
                            moc.mls.Record = jobPropatyInfo.Get<int>(RasterImageViewerModel.RECORD_KEY);
                            // Only the first entry of DeviceInfo.Items is checked, so Items must
                            // hold at least one device. The CMYK special toner status is set only
                            // for the Invader engine.
                            if (DeviceInfo.Items[0].EngineType == TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_ENGINE.Invader)
                            {
                                moc.mls.SetCMYKSTTonerCheckedStatus();
                            }
                            moc.mls.SetColorConcentrationItemData();
                            // The user TRC temp names are taken from the same property info before
                            // the DLP request for pageNum.
                            moc.mls.GetUserTrcTempName(jobPropatyInfo);
                            // Third stage: DLP info for pageNum is requested. True goes on to
                            // build the mini finisher image, and false ends the chain.
                            moc.mls.GetDlpInfoData(pageNum, (retDlpInfo) =>
                            {
                                if (retDlpInfo)
                                {
                                    // No step is counted in this callback; only the status 2 check
                                    // runs before the image is started.
                                    if (moc.mls.ProgressStatus == 2)
                                    {
                                        moc.completed(moc.mls.RIVParamLevel);
                                        return;
                                    }
                                    // Status 9 is set before the build. The handler is cached:
                                    // moc.mmb gets moc.mmj only while it is still null, so every
                                    // later call passes the same delegate instance.
                                    moc.mls.ProgressStatus = 9;
                                    moc.mls.CreateMiniFinisherImageAsync(pageNum, moc.mmb = moc.mmb ?? moc.mmj, false, true, false);
                                }
                                else
                                {
                                    // A missing device link file ends with status 1 and
                                    // DeviceLinkFileIsNotExist in _downLoadProFileResult, and
                                    // returns without calling _loadCompleted, unlike the other DLP
                                    // failure below.
                                    if (moc.mls.IsDeviceLinkFileNotFound)
                                    {
                                        moc.mls.ProgressStatus = 1;
                                        moc.mls._downLoadProFileResult = TalviTec.PPSP.PrintService.ServiceResult.DeviceLinkFileIsNotExist;
                                        moc.completed(moc.mls.RIVParamLevel);
                                        return;
                                    }
                                    TalviTec.PPSP.Foundation.Logger.Error("GetCmykCorrection failed: id={0}", new object[] { moc.mls.JobId });
                                    // Any other DLP failure sets status 1, calls completed and
                                    // then also reports _loadCompleted(false), in that order.
                                    moc.mls.ProgressStatus = 1;
                                    moc.completed(moc.mls.RIVParamLevel);
                                    moc.mls._loadCompleted(false);
                                }
                            });
                        }
                        else if (getJobPropatyInfoResult == TalviTec.PPSP.PrintService.ResourceResult.RICSDeletedUserAdjustData)
                        {
                            // When the user adjustment data was deleted, DLP info is still fetched
                            // and the image built; the user is asked about the missing curves only
                            // after the image handler succeeds.
                            moc.mls.GetDlpInfoData(pageNum, (retDlpInfo) =>
                            {
                                if (retDlpInfo)
                                {
                                    moc.mls.ProgressStatus = 9;
                                    // This path passes an inline image handler instead of the
                                    // cached moc.mmb.
                                    moc.mls.CreateMiniFinisherImageAsync(pageNum, (sender, e) =>
                                    {
                                        // The image handler counts its own step before it looks at
                                        // MiniFinisherAsyncResult.
                                        moc.mls.AddProgressStep();
                                        if (moc.mls.MiniFinisherAsyncResult)
                                        {
                                            // This check reads PageMoveProgressStatus, not
                                            // ProgressStatus, for status 2.
                                            if (moc.mls.PageMoveProgressStatus == 2)
                                            {
                                                moc.completed(moc.mls.RIVParamLevel);
                                                return;
                                            }
                                            TalviTec.PPSP.Foundation.Logger.Error("GetJobPropatyInfo failed: id={0}", new object[] { moc.mls.JobId });
                                            var msg_name = moc.mls.GetNotExistCurveName(jobPropatyInfo);
                                            // The opening progress is cancelled while the question
                                            // is shown and is started again only when the user
                                            // answers Ok.
                                            moc.mls.factory.CancelOpening();
                                            // The question names msg_name, the missing curve found
                                            // by GetNotExistCurveName in the property info; the
                                            // answer arrives in msg_e.result.
                                            AsyncMessage.ShowMessageQuestion((msg_sender, msg_e) =>
                                            {
                                                if (msg_e.result == AsyncMessageResult.Ok)
                                                {
                                                    moc.mls.factory.StartOpening();
                                                    // On Ok, AddOrgAdjustInfo runs first; then the TRC
                                                    // property, point dictionary and job info dictionary
                                                    // are set to defaults. After that the page values
                                                    // are read again from the same property info, as in
                                                    // the Success path.
                                                    moc.mls.AddOrgAdjustInfo();
                                                    moc.mls.SetDefaultTrcProperty();
                                                    moc.mls.SetDefaultPointDict();
                                                    moc.mls.SetDefaultJobInfoDict();
                                                    moc.mls.PageCount = jobPropatyInfo.Get<int>(RasterImageViewerModel.PAGECOUNT_KEY);
                                                    moc.mls.PageRangeMode = jobPropatyInfo.Get<int>(RasterImageViewerModel.PAGERANGEMODE_KEY);
                                                    moc.mls.RecordSpecified = jobPropatyInfo.Get<bool>(RasterImageViewerModel.RECORDSPECIFIEDE_KEY);
                                                    moc.mls.Record = jobPropatyInfo.Get<int>(RasterImageViewerModel.RECORD_KEY);
                                                    if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].EngineType == TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_ENGINE.Invader)
                                                    {
                                                        moc.mls.SetCMYKSTTonerCheckedStatus();
                                                    }
                                                    moc.mls.SetColorConcentrationItemData();
                                                    // Status 15 is set before GetMiniFinisherData, whose
                                                    // bool result picks the branch.
                                                    moc.mls.ProgressStatus = 15;
                                                    if (moc.mls.GetMiniFinisherData())
                                                    {
                                                        // A status of 2 here ends with REMOVEEVENT instead
                                                        // of RIVParamLevel.
                                                        if (moc.mls.ProgressStatus == 2)
                                                        {
                                                            moc.completed(EndRasterImageViewerParam.REMOVEEVENT);
                                                            return;
                                                        }
                                                        // On success the preview background and navigator
                                                        // border colors come from AppSettings.Current and
                                                        // the cursor is reset to Arrow. _loadCompleted(true)
                                                        // is the exit, and completed is not called on this
                                                        // path.
                                                        moc.mls.PreViewBackgroundColor = AppSettings.Current.RIVPreviewBackgroundColor;
                                                        moc.mls.NavigatorBorderColor = AppSettings.Current.RIVNavigatorBorderColor;
                                                        moc.mls.RIVPageCursor = Cursors.Arrow;
                                                        moc.mls.GetBuildJobMember();
                                                        moc.mls._loadCompleted(true);
                                                    }
                                                    else
                                                    {
                                                        TalviTec.PPSP.Foundation.Logger.Error("GetMiniFinisherData failed: id={0}", new object[] { moc.mls.JobId });
                                                        // SetRivStatus derives the new status from the
                                                        // current one before the chain ends with
                                                        // RIVParamLevel.
                                                        moc.mls.ProgressStatus = moc.mls.SetRivStatus(moc.mls.ProgressStatus);
                                                        moc.completed(moc.mls.RIVParamLevel);
                                                    }
                                                }
                                                else
                                                {
                                                    // Declining the question ends the same way as a
                                                    // missing device link file: status 1 and
                                                    // DeviceLinkFileIsNotExist.
                                                    moc.mls.ProgressStatus = 1;
                                                    moc.mls._downLoadProFileResult = TalviTec.PPSP.PrintService.ServiceResult.DeviceLinkFileIsNotExist;
                                                    moc.completed(moc.mls.RIVParamLevel);
                                                }
                                            }, "riv_user_adjust_not_found_question", msg_name);
                                        }
                                        else
                                        {
                                            // A failed image build takes its status from
                                            // SetRivStatus instead of setting 1.
                                            TalviTec.PPSP.Foundation.Logger.Error("CreateMiniFinisherImage failed: ID={0}", new object[] { moc.mls.JobId.ToString() });
                                            moc.mls.ProgressStatus = moc.mls.SetRivStatus(moc.mls.ProgressStatus);
                                            moc.completed(moc.mls.RIVParamLevel);
                                        }
                                    }, false, true, false);
                                }
                                else
                                {
                                    // A DLP failure on this path sets status 1 and completes
                                    // without calling _loadCompleted.
                                    TalviTec.PPSP.Foundation.Logger.Error("GetCmykCorrection failed: ID={0}", new object[] { moc.mls.JobId.ToString() });
                                    moc.mls.ProgressStatus = 1;
                                    moc.completed(moc.mls.RIVParamLevel);
                                }
                            });
                        }
                        else
                        {
                            // Any property info result other than Success or
                            // RICSDeletedUserAdjustData ends with status 1.
                            TalviTec.PPSP.Foundation.Logger.Error("GetJobPropatyInfo failed: id={0}", new object[] { moc.mls.JobId });
                            moc.mls.ProgressStatus = 1;
                            moc.completed(moc.mls.RIVParamLevel);
                        }
                    });
                }
                else
                {
                    // Any GetJobProps result other than Success ends here without further
                    // requests.
                    TalviTec.PPSP.Foundation.Logger.Error("GetJobProps failed: id={0}", new object[] { moc.mls.JobId });
                    moc.mls.ProgressStatus = 1;
                    moc.completed(moc.mls.RIVParamLevel);
                }
            }

            /// <summary>
            /// Handles the DLP result when the page changes. Unlike moj, it ends with fixed values:
            /// OK when the page loads, and FINALIZE_NO_NEED on every failure or when the user
            /// declines.
            /// </summary>
            internal void mom(bool retDlpInfo)
            {
                if (retDlpInfo)
                {
                    moc.mls.ProgressStatus = 9;
                    // This path uses an inline image handler and passes true as the first flag,
                    // where moj passes false.
                    moc.mls.CreateMiniFinisherImageAsync(pageNum, (sender, e) =>
                    {
                        moc.mls.AddProgressStep();
                        if (moc.mls.MiniFinisherAsyncResult)
                        {
                            // When both the photo and text curve names in _trcInfoStruct convert
                            // to empty strings, there is no user curve to fetch: the TRC property
                            // is set and the change ends with OK.
                            if (string.IsNullOrEmpty(moc.mls.ConvertSbyteToString(moc.mls._trcInfoStruct.imgUacRscName))
                            && string.IsNullOrEmpty(moc.mls.ConvertSbyteToString(moc.mls._trcInfoStruct.textUacRscName)))
                            {
                                moc.mls.SetTrcProperty();
                                moc.completed(EndRasterImageViewerParam.OK);
                                return;
                            }

                            // Otherwise a request for GetTrcFile is built: job, page, a base
                            // directory made of BASEDIR_PATH followed by the client unique ID,
                            // both curve names and three flags.
                            var props = new TalviTec.PPSP.PrintService.PropDict();
                            props.Set(RasterImageViewerModel.JOBID_KEY, moc.mls.JobId);
                            props.Set(RasterImageViewerModel.PAGENO_KEY, moc.mls.PageNo);
                            props.Set(RasterImageViewerModel.BASEDIR_KEY, RasterImageViewerModel.BASEDIR_PATH + TalviTec.PPSP.Framework.SystemConfiguration.Current.ClientUniqueID);
                            props.Set(RasterImageViewerModel.USERADJUSTMENTPHOTOCURVENAME_KEY, moc.mls.ConvertSbyteToString(moc.mls._trcInfoStruct.imgUacRscName));
                            props.Set(RasterImageViewerModel.USERADJUSTMENTTEXTCURVENAME_KEY, moc.mls.ConvertSbyteToString(moc.mls._trcInfoStruct.textUacRscName));
                            // Convert.ToBoolean turns each flag field into a bool, so any nonzero
                            // value, such as 1, gives true and 0 gives false.
                            props.Set(RasterImageViewerModel.ISUSERADJUSTMENTPHOTOCHECKED_KEY, System.Convert.ToBoolean(moc.mls._trcInfoStruct.imgUacApply));
                            props.Set(RasterImageViewerModel.ISUSERADJUSTMENTPHOTOANDTEXTCHECKED_KEY, System.Convert.ToBoolean(moc.mls._trcInfoStruct.colorImgSettingToText));
                            props.Set(RasterImageViewerModel.ISUSERADJUSTMENTTEXTCHECKED_KEY, System.Convert.ToBoolean(moc.mls._trcInfoStruct.textUacApply));
                            // Server sources add the service RIV path and a ServerType flag; any
                            // other source adds TempFolderName with the local RIV path instead.
                            if (moc.mls.SourceType == RIVSourceType.Server)
                            {
                                props.Set(RasterImageViewerModel.SERVERPC_BASEDIR_KEY, RasterImageViewerModel.SERVICE_RIV_PATH);
                                props.Set("ServerType", true);
                            }
                            else
                            {
                                props.Set("TempFolderName", RasterImageViewerModel.LOCAL_RIV_PATH);
                            }
                            // The TRC result decides the outcome. Success takes the temp names
                            // from TrcFileInfo and ends with OK; deleted user data asks the user;
                            // any other result logs and ends with FINALIZE_NO_NEED.
                            ResourceProxy.GetTrcFile(props, (getTrcFileResult, TrcFileInfo) =>
                            {
                                if (getTrcFileResult == TalviTec.PPSP.PrintService.ResourceResult.Success)
                                {
                                    moc.mls.GetUserTrcTempName(TrcFileInfo);
                                    moc.completed(EndRasterImageViewerParam.OK);
                                }
                                else if (getTrcFileResult == TalviTec.PPSP.PrintService.ResourceResult.RICSDeletedUserAdjustData)
                                {
                                    TalviTec.PPSP.Foundation.Logger.Error("ChangPageInfo ResourceProxy.GetTrcFile: Error");
                                    var msg_name = moc.mls.GetNotExistCurveName(TrcFileInfo);
                                    // The progress dialog is closed before the question. AutoClose
                                    // is true only around the Close call and false again
                                    // afterwards, and nothing is closed when rivProgressFactory is
                                    // null.
                                    if (moc.mls.rivProgressFactory != null)
                                    {
                                        moc.mls.rivProgressFactory.AutoClose = true;
                                        moc.mls.rivProgressFactory.DialogView.Close();
                                        moc.mls.rivProgressFactory.AutoClose = false;
                                    }
                                    AsyncMessage.ShowMessageQuestion((msg_sender, msg_e) =>
                                    {
                                        if (msg_e.result == AsyncMessageResult.Ok)
                                        {
                                            // On Ok, page adjustment is marked as checked,
                                            // AddOrgAdjustInfo runs, and the defaults are applied
                                            // before the TRC info is saved with the mini finisher
                                            // for pageNum.
                                            moc.mls._isPageAdjustmentChecked = true;
                                            moc.mls.AddOrgAdjustInfo();
                                            moc.mls.SetDefaultTrcProperty();
                                            moc.mls.SetDefaultPointDict();
                                            moc.mls.SaveTrcInfoWithMinifinisher(pageNum, (ret) =>
                                            {
                                                if (ret)
                                                {
                                                    // After a successful save, the page move data must
                                                    // also load for the change to end with OK.
                                                    if (moc.mls.PageMoveGetMiniFinisherData())
                                                    {
                                                        moc.completed(EndRasterImageViewerParam.OK);
                                                    }
                                                    else
                                                    {
                                                        // Both this failure and a failed save set
                                                        // IsCancelExecuteFlg before reporting
                                                        // FINALIZE_NO_NEED.
                                                        TalviTec.PPSP.Foundation.Logger.Error("GetMiniFinisherData failed: ID={0}", new object[] { moc.mls.JobId.ToString() });
                                                        moc.mls.IsCancelExecuteFlg = true;
                                                        moc.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                                    }
                                                }
                                                else
                                                {
                                                    TalviTec.PPSP.Foundation.Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.", new object[] { moc.mls.JobId, pageNum });
                                                    moc.mls.IsCancelExecuteFlg = true;
                                                    moc.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                                }
                                            });
                                        }
                                        else
                                        {
                                            // Declining also sets IsCancelExecuteFlg; the plain
                                            // GetTrcFile error below does not set it.
                                            moc.mls.IsCancelExecuteFlg = true;
                                            moc.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                        }
                                    }, "riv_user_adjust_not_found_question", msg_name);
                                }
                                else
                                {
                                    TalviTec.PPSP.Foundation.Logger.Error("ResourceProxy.GetTrcFile: Error");
                                    moc.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                                }
                            });
                        }
                        else
                        {
                            TalviTec.PPSP.Foundation.Logger.Error("CreateMiniFinisherImage failed: ID={0}", new object[] { moc.mls.JobId.ToString() });
                            // A failed image build takes its status from SetRivStatus and ends
                            // with FINALIZE_NO_NEED.
                            moc.mls.ProgressStatus = moc.mls.SetRivStatus(moc.mls.ProgressStatus);
                            moc.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                        }
                    }, true, true, false);
                }
                else
                {
                    TalviTec.PPSP.Foundation.Logger.Error("GetCmykCorrection failed: ID={0}", new object[] { moc.mls.JobId.ToString() });
                    // Every DLP failure here sets status 1, but IsCancelExecuteFlg is set only
                    // when the device link file is missing.
                    moc.mls.ProgressStatus = 1;
                    if (moc.mls.IsDeviceLinkFileNotFound)
                        moc.mls.IsCancelExecuteFlg = true;
                    moc.completed(EndRasterImageViewerParam.FINALIZE_NO_NEED);
                }
            }
        }

        /// <summary>
        /// State shared by the callbacks of a page adjustment update: the original photo and text
        /// curve names passed to UpdatePointListWithImage, the TRC request dictionary, the page
        /// context in mrc, and handler fields that cache delegates.
        /// </summary>
        private sealed class bhd
        {
            public string orgPhotoCurveName;
            public string orgTextCurveName;
            /// <summary>
            /// On local sources the same dictionary is passed to GetProfile; TempFolderName is
            /// added to it in place, and only when absent.
            /// </summary>
            public TalviTec.PPSP.PrintService.PropDict TRCInfoDict;
            public RasterImageViewerModel.bhe mrc;
            public RasterImageViewerModel.MiniFinisherAsyncDelegate mrd;
            /// <summary>
            /// Cached handler for the local path after the unzip; it is filled with mri on first
            /// use and reused afterwards.
            /// </summary>
            public RasterImageViewerModel.MiniFinisherAsyncDelegate mre;

            /// <summary>
            /// Completion handler for mini finisher data. On success the point lists are rebuilt
            /// with the original curve names and the time since mrc.beginTime is logged; for
            /// example, a begin time 1.5 seconds earlier logs 1500ms. Either way the progress
            /// dialog is cancelled.
            /// </summary>
            internal void mrf(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
            {
                if (mrc.mrj.MiniFinisherAsyncResult)
                {
                    mrc.mrj.UpdatePointListWithImage(orgPhotoCurveName, orgTextCurveName);
                    // Spend Time
                    TalviTec.PPSP.Foundation.Logger.Debug("RasterImageViewer When [PageAdustment Check off And PageNo Is {0} Spend Time: {1}", mrc.pageNum, (DateTime.Now - mrc.beginTime).TotalMilliseconds.ToString() + "ms");
                }
                else
                {
                    TalviTec.PPSP.Foundation.Logger.Error("GetMiniFinisherData failed: ID={0}", new object[] { mrc.mrj.JobId.ToString() });
                }
                mrc.mrj.CancelRIVProgressFactory();
            }

            /// <summary>
            /// Handles the GetTrcFile result for a page adjustment update. Server sources load mini
            /// finisher data directly with mrh, while local sources first download and unzip the
            /// profile and restore the temp curve names, then load with mre. Every failure cancels
            /// the progress dialog and logs.
            /// </summary>
            internal void mrg(TalviTec.PPSP.PrintService.ResourceResult getTrcFileResult, TalviTec.PPSP.PrintService.PropDict TrcFileInfo)
            {
                if (getTrcFileResult == TalviTec.PPSP.PrintService.ResourceResult.Success)
                {
                    // startTime is taken before the download, so the TimeSpend call in the
                    // callback measures the GetProfile round trip.
                    var startTime = DateTime.Now;
                    if (mrc.mrj.SourceType == RIVSourceType.Server)
                    {
                        mrc.mrj.GetMiniFinisherDataAsync(mrh, true, false, false);
                    }
                    else
                    {
                        if (!TRCInfoDict.Contains("TempFolderName"))
                        {
                            TRCInfoDict.Set("TempFolderName", RasterImageViewerModel.LOCAL_RIV_PATH);
                        }
                        TalviTec.PPSP.Services.ServiceLocator.File.GetProfile(TRCInfoDict, null, (downLoadProFileResult, proFileName) =>
                        {
                            mrc.mrj.TimeSpend(startTime, "GetProfile(UpdatePageAdustmentInfo>GetTrc)");
                            if (downLoadProFileResult == TalviTec.PPSP.PrintService.ServiceResult.Success)
                            {
                                // The profile must unzip before the temp names are read from
                                // TrcFileInfo and reverted.
                                if (mrc.mrj.UnZipFile(proFileName))
                                {
                                    mrc.mrj.GetUserTrcTempName(TrcFileInfo);
                                    // The photo and text names come from _trcInfoStruct. A false
                                    // result cancels the progress and returns without loading
                                    // data.
                                    if (!mrc.mrj.RevertImgTxtUserTrcTempName(mrc.mrj.ConvertSbyteToString(mrc.mrj._trcInfoStruct.imgUacRscName), mrc.mrj.ConvertSbyteToString(mrc.mrj._trcInfoStruct.textUacRscName)))
                                    {
                                        TalviTec.PPSP.Foundation.Logger.Error("RevertUserAdjustTempName failed in the UpdatePageAdustmentInfo");
                                        mrc.mrj.CancelRIVProgressFactory();
                                        return;
                                    }
                                    // mre is set to mri only while it is null, so repeated updates
                                    // reuse one delegate.
                                    mrc.mrj.GetMiniFinisherDataAsync(mre = mre ?? mri, true, false, false);
                                }
                                else
                                {
                                    mrc.mrj.CancelRIVProgressFactory();
                                    TalviTec.PPSP.Foundation.Logger.Error("UnZipFile failed: ID={0}", new object[] { mrc.mrj.JobId.ToString() });
                                }
                            }
                            else
                            {
                                mrc.mrj.CancelRIVProgressFactory();
                                TalviTec.PPSP.Foundation.Logger.Error("ChangPageInfo ServiceLocator.File.GetProfile: Error");
                            }
                        });
                    }
                }
                else
                {
                    mrc.mrj.CancelRIVProgressFactory();
                    TalviTec.PPSP.Foundation.Logger.Error("ChangPageInfo ResourceProxy.GetTrcFile: Error");
                }
            }

            /// <summary>
            /// Completion for the server path, with the same checks and logging as the other two
            /// handlers; the progress dialog is cancelled whether or not the data loaded.
            /// </summary>
            internal void mrh(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
            {
                if (mrc.mrj.MiniFinisherAsyncResult)
                {
                    mrc.mrj.UpdatePointListWithImage(orgPhotoCurveName, orgTextCurveName);
                    TalviTec.PPSP.Foundation.Logger.Debug("RasterImageViewer When [PageAdustment Check off And PageNo Is {0} Spend Time: {1}", mrc.pageNum, (DateTime.Now - mrc.beginTime).TotalMilliseconds.ToString() + "ms");
                }
                else
                {
                    TalviTec.PPSP.Foundation.Logger.Error("GetMiniFinisherData failed: ID={0}", new object[] { mrc.mrj.JobId.ToString() });
                }
                mrc.mrj.CancelRIVProgressFactory();
            }

            /// <summary>
            /// Completion for the local path after the unzip and name revert. It updates the point
            /// lists only on success and always cancels the progress dialog.
            /// </summary>
            internal void mri(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
            {
                if (mrc.mrj.MiniFinisherAsyncResult)
                {
                    mrc.mrj.UpdatePointListWithImage(orgPhotoCurveName, orgTextCurveName);
                    TalviTec.PPSP.Foundation.Logger.Debug("RasterImageViewer When [PageAdustment Check off And PageNo Is {0} Spend Time: {1}", mrc.pageNum, (DateTime.Now - mrc.beginTime).TotalMilliseconds.ToString() + "ms");
                }
                else
                {
                    TalviTec.PPSP.Foundation.Logger.Error("GetMiniFinisherData failed: ID={0}", new object[] { mrc.mrj.JobId.ToString() });
                }
                mrc.mrj.CancelRIVProgressFactory();
            }
        }

        /// <summary>
        /// Page context read by the bhd callbacks: the page number and start time for the
        /// elapsed-time log, and the model whose members they call.
        /// </summary>
        private sealed class bhe
        {
            public int pageNum;
            public DateTime beginTime;
            public RasterImageViewerModel mrj;
        }

        /// <summary>
        /// Context for saving job properties: the report number sent again on retry, and msw, whose
        /// mtd, completeCallback, enumerator and listCount bht uses.
        /// </summary>
        private sealed class bhs
        {
            public ushort reportNo;
            public RasterImageViewerModel.bhu msw;
        }

        private sealed partial class bht
        {
            /// <summary>
            /// Sent again unchanged, with argument 2, when the user accepts the raster delete.
            /// </summary>
            public TalviTec.PPSP.PrintService.PropDict jobPropsDict;
            public RasterImageViewerModel.bhs msx;
            public TalviTec.PPSP.Framework.Views.AsyncMessageViewBase.NotifyEventHandler msy;
            public TalviTec.PPSP.Framework.Views.AsyncMessageViewBase.NotifyEventHandler msz;

            /// <summary>
            /// Handles a job property save. ApplyConditionFail asks to delete the raster and retry;
            /// Success goes on with SaveBuildJobPropsStart using the same enumerator, callback and
            /// count; JobIsChangeable shows a warning through mtc; any other result reports Error.
            /// </summary>
            internal void mta(TalviTec.PPSP.PrintService.JobPropServiceResult setJobPropsResult)
            {
                if (setJobPropsResult == TalviTec.PPSP.PrintService.JobPropServiceResult.ApplyConditionFail)
                {
                    TalviTec.PPSP.Foundation.Logger.Error("Need Raster Delete: JobId={0}", new object[] { msx.msw.mtd.JobId });
                    // The warning and retry happen only when the first device's engine is not
                    // Quantum; on Quantum this branch only logs.
                    if (DeviceInfo.Items[0].EngineType != TalviTec.PPSP.Services.UPRTStructuresEnum.UPD_ENGINE.Quantum)
                    {
                        AsyncMessage.ShowWarningMessage((msg_sender, msg_e) =>
                        {
                            // Ok resends jobPropsDict with the same client ID, job and report
                            // number plus argument 2. The retry maps Success to Success and any
                            // other result to Error for completeCallback.
                            if (msg_e.result == AsyncMessageResult.Ok)
                                TalviTec.PPSP.Services.ServiceLocator.Job.SetJobProps(
                                    TalviTec.PPSP.Framework.SystemConfiguration.Current.ClientUniqueID,
                                    msx.msw.mtd.JobId,
                                    msx.reportNo,
                                    jobPropsDict,
                                    2,
                                    (complete) =>
                                    {
                                        if (complete == JobPropServiceResult.Success)
                                        {
                                            TalviTec.PPSP.Foundation.Logger.Debug("Delete Raster Is Sucess.");
                                            msx.msw.completeCallback(JobPropServiceResult.Success);
                                        }
                                        else
                                        {
                                            TalviTec.PPSP.Foundation.Logger.Error("Delete Raster Is Failed.");
                                            msx.msw.completeCallback(JobPropServiceResult.Error);
                                        }
                                    });
                            else
                            {
                                // Cancelling reports ApplyConditionFail, the original result, to
                                // completeCallback.
                                TalviTec.PPSP.Foundation.Logger.Error("Delete Raster Is Cancel.");
                                msx.msw.completeCallback(JobPropServiceResult.ApplyConditionFail);
                            }
                        }, 12, "jobProps_setJobProps_DeleteRaster");
                    }
                }
                else if (setJobPropsResult == TalviTec.PPSP.PrintService.JobPropServiceResult.Success)
                {
                    msx.msw.mtd.SaveBuildJobPropsStart(msx.msw.enumerator, msx.msw.completeCallback, msx.msw.listCount);
                }
                else if (setJobPropsResult == TalviTec.PPSP.PrintService.JobPropServiceResult.JobIsChangeable)
                {
                    // The DeleteRun warning is shown with mtc as its handler; completeCallback is
                    // not called from this branch.
                    AsyncMessage.ShowWarningMessage(mtc, 12, "jobProps_setJobProps_DeleteRun");
                }
                else
                {
                    // Any other result, such as Error, logs the job ID and reports Error.
                    TalviTec.PPSP.Foundation.Logger.Error("SetJobProps failed: JobId={0}", new object[] { msx.msw.mtd.JobId });
                    msx.msw.completeCallback(JobPropServiceResult.Error);
                }
            }
        }
    }
}
