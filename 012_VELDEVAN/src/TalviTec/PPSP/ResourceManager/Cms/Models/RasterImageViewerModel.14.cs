using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.CepResourceUpdate;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Framework.Models;
using System.Windows;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Utilities;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Raster Image Viewer Model
    /// </summary>
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        /// <summary>
        /// ChangeOptionResult
        /// </summary>
        public enum ChangeOptionResult
        {
            /// <summary>
            /// Values start at 1, so a zero result is not a member of this enum.
            /// </summary>
            SERVICE_ERRO = 1,
            OPTION_CHANGED,
            OPTION_UNCHANGED,
            MINIFINISHERERROR,
        }

        /// <summary>
        /// ColorKind
        /// </summary>
        public enum ColorKind
        {
            /// <summary>
            /// K Color
            /// </summary>
            K = 0,

            /// <summary>
            /// C Color
            /// </summary>
            C,

            /// <summary>
            /// M Color
            /// </summary>
            M,

            /// <summary>
            /// Y Color
            /// </summary>
            Y,
        }

        /// <summary>
        /// Private list of the settings this viewer can change; it is not used in the code here.
        /// </summary>
        private enum ChangedMember
        {
            MEMBER_BRIGHTNESS,
            MEMBER_IMAGEUSERADJUST,
            MEMBER_IMAGEUSERADJUSTNAME,
            MEMBER_TEXTUSERADJUST,
            MEMBER_TEXTUSERADJUSTNAME,
            MEMBER_COLORIMAGESETTINGTOTEXT,
            MEMBER_CMYKIMAGECORRECT,
            MEMBER_DEVICELINKPROFILENAME,
        }

        /// <summary>
        /// Signature for running one mini finisher pass off the UI thread: it takes the input image
        /// settings and returns the preview buffer.
        /// </summary>
        private delegate OutputImageData Delegate_MiniFinisher_DoWork(InputImageInfo inputImageInfo);

        /// <summary>
        /// MiniFinisherAsyncDelegate
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">MiniFinisherAsyncDelegate</param>
        public delegate void MiniFinisherAsyncDelegate(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e);

        /// <summary>
        /// XYZ_CMYKCORRECT_INFO_T
        /// </summary>
        public struct XYZ_CMYKCORRECT_INFO_T
        {
            /// <summary>
            /// cmykImageCorrect
            /// </summary>
            public byte cmykImageCorrect;

            /// <summary>
            /// cmykProfileType
            /// </summary>
            public byte cmykProfileType;

            /// <summary>
            /// deviceLinkProfileName
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 193)]
            public SByte[] deviceLinkProfileName;

            /// <summary>
            /// inputProfileName
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 193)]
            public SByte[] inputProfileName;

            /// <summary>
            /// usePdfXProfile
            /// </summary>
            public byte usePdfXProfile;

            /// <summary>
            /// grayMode
            /// </summary>
            public byte grayMode;

            /// <summary>
            /// cmykColorCorrectionSystem
            /// </summary>
            public byte cmykColorCorrectionSystem;

            /// <summary>
            /// exceptionColorMode
            /// </summary>
            public byte exceptionColorMode;
        };

        /// <summary>
        /// Set job props for asynchronous operation.
        /// </summary>
        /// <param name="completeCallback">Complete callback.</param>
        public void SetJobPropsAsync(Action<JobPropServiceResult> completeCallback)
        {
            // Crop values have to be recalculated before GetJobProps runs, so that the dictionary
            // sent to the service reflects the latest crop.
            Logger.Debug("SetJobPropsAsync");
            CalcRunCropProps();
            var jobPropsDict = GetJobProps();

            // Create delete raster job props
            System.Collections.Generic.List<UInt16> propList = new System.Collections.Generic.List<UInt16>();
            // The property list is read before the service call so the lambda can test listCount
            // and the enumerator when the reply arrives.
            int listCount = TalviTec.PPSP.Services.Prt.TalriraRasterImageCepWrapper.GetJobDescPropsList(jobId, 16, out propList);
            System.Collections.Generic.IEnumerator<UInt16> enumerator = ((System.Collections.Generic.IEnumerable<UInt16>)propList).GetEnumerator();

            // The first attempt saves only while the job is stopped. The service answers CanDelete
            // when the change needs existing runs or rasters to be dropped.
            ServiceLocator.Job.SetJobProps(
                SystemConfiguration.Current.ClientUniqueID,
                this.JobId,
                this.MEM_ID_DUMMY,
                jobPropsDict,
                (uint)JobPropType.TYPE_STOPPED_ONLY,
                (JobPropServiceResult complete) =>
                {
                    switch (complete)
                    {
                        // On a mono engine the user is asked before whole runs are deleted. On
                        // other engines the raster file is flagged for deletion without a prompt.
                        case JobPropServiceResult.CanDelete: // Need RunDelete
                            Logger.Error("Need Run Delete: JobId={0}", this.JobId);

                            // Only the first entry in DeviceInfo.Items is checked, so this assumes
                            // the list is never empty.
                            if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].EngineType == UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_MONO)
                            {
                                AsyncMessage.ShowWarningMessage(
                                    (msg_sender, msg_e) =>
                                    {
                                        if (msg_e.result == AsyncMessageResult.Yes)
                                        {
                                            // The viewer window closes before the run delete is
                                            // sent, so the view is gone by the time
                                            // completeCallback fires.
                                            if (factory.DialogView != null)
                                            {
                                                ((System.Windows.Window)factory.DialogView).Close();
                                            }

                                            // The same props are sent again with TYPE_RUNDELETE,
                                            // which lets the service discard runs to apply them.
                                            ServiceLocator.Job.SetJobProps(
                                                SystemConfiguration.Current.ClientUniqueID,
                                                this.JobId,
                                                this.MEM_ID_DUMMY,
                                                jobPropsDict,
                                                (uint)JobPropType.TYPE_RUNDELETE,
                                                (JobPropServiceResult completeRunDelete) =>
                                                {
                                                    if (completeRunDelete == JobPropServiceResult.Success)
                                                    {
                                                        Logger.Debug("Delete Run Is Success.");
                                                        completeCallback(JobPropServiceResult.Success);
                                                    }
                                                    else
                                                    {
                                                        Logger.Error("Delete Run Is Failed.");
                                                        // CCBD switch to failed
                                                        completeCallback(JobPropServiceResult.Failed);
                                                    }
                                                });
                                        }
                                        else
                                        {
                                            Logger.Error("Delete Run Is Cancel.");

                                            // CCBD switch to canceled
                                            completeCallback(JobPropServiceResult.Canceled);
                                        }
                                    }, (uint)MsgResource.MessageId.PRNHND31002, null);
                            }
                            else
                            {
                                // When the description list is empty, no request is sent and
                                // completeCallback is never called on this path. Callers waiting
                                // on it will keep waiting.
                                PropDict delRasterJobPropsDict = null;
                                if (listCount > 0 && enumerator.MoveNext())
                                {
                                    delRasterJobPropsDict = new PropDict();
                                    // The request carries only the delete-raster flag turned on;
                                    // the edited settings are not part of it.
                                    delRasterJobPropsDict[JobAttMemId.JMI_SET_DELETE_RASTER_FILE_FLAG] = new PropSimple(PrintResource.UPRTRM_ON);

                                    ServiceLocator.Job.SetJobProps(
                                        SystemConfiguration.Current.ClientUniqueID,
                                        this.JobId,
                                        this.MEM_ID_DUMMY,
                                        delRasterJobPropsDict,
                                        1,
                                        (JobPropServiceResult complete1) =>
                                        {
                                            if (complete1 == JobPropServiceResult.Success)
                                            {
                                                Logger.Debug("Delete Raster Is Sucess.");
                                                completeCallback(JobPropServiceResult.Success);
                                            }
                                            else
                                            {
                                                Logger.Error("Delete Raster Is Failed.");
                                                completeCallback(JobPropServiceResult.Failed);
                                            }
                                        });

                                }
                            }

                            break;

                        // A plain success is passed straight through. Every result not handled
                        // above is reported as Failed.
                        case JobPropServiceResult.Success:
                            {
                                completeCallback(JobPropServiceResult.Success);
                            }
                            break;

                        default:
                            Logger.Error("SetJobProps failed: JobId={0}", this.JobId);
                            completeCallback(JobPropServiceResult.Failed);
                            break;
                    }
                });
        }

        /// <summary>
        /// Abort job on server.
        /// </summary>
        public void AbortJob(bool force = false)
        {
            // Invoke runs synchronously on the UI thread, so the timer and the worker are stopped
            // before the force-cancel request goes out.
            this.Dispatcher.Invoke((Action)(() =>
            {
                // A disposed model skips the teardown, so calling AbortJob a second time does not
                // touch a timer or worker that is already gone.
                if (this.IsDisposed == false)
                {
                    if (factory.DialogView != null)
                    {
                        // Close Preview Thread.
                        if (timer != null)
                        {
                            timer.Stop();
                            timer = null;
                        }

                        // CancelAsync only asks the worker to stop. The worker may still be
                        // running when this method returns.
                        if (this._miniFinisherProcWorker != null &&
                            this._miniFinisherProcWorker.IsBusy == true)
                        {
                            this._miniFinisherProcWorker.CancelAsync();
                        }
                    }
                }
            }));

            // TYPE_CANCEL is sent with null props and no callback, so its result is never checked.
            if (force == true)
            {
                TalviTec.PPSP.Services.IJobService iJobService = TalviTec.PPSP.Services.ServiceLocator.Job;

                // to terminate DBC at engine for MF
                iJobService.SetJobProps(TalviTec.PPSP.Framework.SystemConfiguration.Current.ClientUniqueID,
                    this.JobId,
                    this.MEM_ID_DUMMY,
                    null,
                    (uint)TalviTec.PPSP.PrintService.JobPropType.TYPE_CANCEL);
            }
            // This is set on every call, even when the dialog view was null and nothing was
            // stopped.
            this.IsDisposed = true;
        }

        /// <summary>
        /// Save job props.
        /// </summary>
        /// <param name="saveResult">Result complete callback.</param>
        /// <param name="type">Property type (returnMsg any attribute)</param>
        public void SaveRasterJobProps(Action<JobPropServiceResult> saveResult, JobPropType type)
        {
            // Crop props must be recalculated before GetJobProps, the same as in SetJobPropsAsync.
            CalcRunCropProps();

            var jobPropsDict = GetJobProps();

            ServiceLocator.Job.SetJobProps(
                SystemConfiguration.Current.ClientUniqueID,
                this.JobId,
                this.MEM_ID_DUMMY,
                jobPropsDict,
                (uint)type,
                (JobPropServiceResult setJobPropsResult) =>
                {
                    // Here the prompt appears only on engines that are not mono, the reverse of
                    // SetJobPropsAsync. On a mono engine CanDelete gets no saveResult call at all.
                    if (setJobPropsResult == JobPropServiceResult.CanDelete)
                    {
                        Logger.Error("Need Raster Delete: JobId={0}", this.JobId);

                        if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].EngineType != UPRTStructuresEnum.UPD_ENGINE.UPD_ENGINE_MONO)
                        {
                            AsyncMessage.ShowWarningMessage(
                                (msg_sender, msg_e) =>
                                {
                                    if (msg_e.result == AsyncMessageResult.Yes)
                                    {
                                        // When the user confirms, the props are resent as
                                        // TYPE_RUN.
                                        ServiceLocator.Job.SetJobProps(
                                            SystemConfiguration.Current.ClientUniqueID,
                                            this.JobId,
                                            this.MEM_ID_DUMMY,
                                            jobPropsDict,
                                            (uint)JobPropType.TYPE_RUN,
                                            (JobPropServiceResult complete) =>
                                            {
                                                if (complete == JobPropServiceResult.Success)
                                                {
                                                    Logger.Debug("Delete Raster Is Sucess.");
                                                    saveResult(JobPropServiceResult.Success);
                                                }
                                                else
                                                {
                                                    Logger.Error("Delete Raster Is Failed.");
                                                    saveResult(JobPropServiceResult.Failed);
                                                }
                                            });
                                    }
                                    else
                                    {
                                        Logger.Error("Delete Raster Is Cancel.");

                                        // CCBD switch to canceled
                                        saveResult(JobPropServiceResult.Canceled);
                                    }
                                }, 12, "jobProps_setJobProps_DeleteRaster");
                        }
                    }
                    else if (setJobPropsResult == JobPropServiceResult.Success)
                    {
                        saveResult(JobPropServiceResult.Success);
                    }
                    else if (setJobPropsResult == JobPropServiceResult.NeedOverwriteConfirmation)
                    {
                        // Overwrite confirmation closes the view and resends with TYPE_RUNDELETE,
                        // the same as the mono path in SetJobPropsAsync.
                        AsyncMessage.ShowWarningMessage((msg_sender, msg_e) =>
                        {
                            if (msg_e.result == AsyncMessageResult.Yes)
                            {
                                if (factory.DialogView != null)
                                {
                                    ((System.Windows.Window)factory.DialogView).Close();
                                }

                                ServiceLocator.Job.SetJobProps(
                                    SystemConfiguration.Current.ClientUniqueID,
                                    this.JobId,
                                    this.MEM_ID_DUMMY,
                                    jobPropsDict,
                                    (uint)JobPropType.TYPE_RUNDELETE,
                                    (JobPropServiceResult complete) =>
                                    {
                                        if (complete == JobPropServiceResult.Success)
                                        {
                                            Logger.Debug("Delete Run Is Success.");
                                            saveResult(JobPropServiceResult.Success);
                                        }
                                        else
                                        {
                                            Logger.Error("Delete Run Is Failed.");
                                            saveResult(JobPropServiceResult.Failed);
                                        }
                                    });
                            }
                            else
                            {
                                Logger.Error("Delete Run Is Cancel.");
                                saveResult(JobPropServiceResult.Canceled);
                            }
                        }, 12, "jobProps_setJobProps_DeleteRun");
                    }
                    else
                    {
                        Logger.Error("SetJobProps failed: JobId={0}", this.JobId);
                        saveResult(JobPropServiceResult.Failed);
                    }
                });
        }
    }
}
