using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Media;
using VELDEVAN.Foundation;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Members of the raster image viewer model that its pieces use and none of them holds.
    /// </summary>
    public partial class RasterImageViewerModel : PropsDialogModel
    {
        /// <summary>
        /// Resource set the job's resources are read from.
        /// </summary>
        public string ResourceSet = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;

        /// <summary>
        /// Tree state of an expanded point row.
        /// </summary>
        private string UP_ARROW = "uparrowhead";

        /// <summary>
        /// The job end level taken off RIVParamLevel once the job has been ended.
        /// </summary>
        private const int RIVParamLevel_SecondToLast = (int)EndRasterImageViewerParam.ENDJOB;

        private bool _isCheckedGraphic;

        private CommonInfoEnum.COMM_COLOR_MODE _colorMode;

        public uint SpTonerOverlayModeFront
        {
            get { return this._spTonerOverlayModeFront; }
            set
            {
                this._spTonerOverlayModeFront = value;
                this.OnPropertyChanged("SpTonerOverlayModeFront");
            }
        }

        public int RasterizeMode
        {
            get { return this._rasterizeMode; }
            set { this._rasterizeMode = value; }
        }

        public bool IsPinkForMagentaFront
        {
            get { return this._isPinkForMagentaFront; }
            set { this._isPinkForMagentaFront = value; }
        }

        public bool IsPinkForMagentaBack
        {
            get { return this._isPinkForMagentaBack; }
            set { this._isPinkForMagentaBack = value; }
        }

        public CommonInfoEnum.COMM_COLOR_MODE ColorMode
        {
            get { return this._colorMode; }
            set
            {
                this._colorMode = value;
                this.OnPropertyChanged("ColorMode");
            }
        }

        public bool SpotColorOverlapPriority
        {
            get { return this._spotColorOverlapPriority; }
            set
            {
                this._spotColorOverlapPriority = value;
                this.OnPropertyChanged("SpotColorOverlapPriority");
            }
        }

        /// <summary>
        /// How graphics are adjusted (GRAPHICS_TREATMENT_MODE): 0 with photo, 1 with text.
        /// </summary>
        public int GraphicsTreatmentMode
        {
            get { return this._graphicsTreatmentMode; }
            set { this._graphicsTreatmentMode = value; }
        }

        /// <summary>
        /// Whether the last page reload succeeded.
        /// </summary>
        public bool PageReloadResult { get; set; }

        public void SetCMYKEnabled(bool isEnabled)
        {
            this.IsCMYKEnabled = isEnabled;
        }

        /// <summary>
        /// When a special toner side prints pink for magenta with another colour set, asks whether
        /// to switch that side to pink (6); completed gets false when the user declines or when
        /// isContinue is false.
        /// </summary>
        public void checkpinkForMagenta(bool isContinue, bool isLoad, CepJobInformationEnum.JOB_INFO_JOB_TYPE jobType, bool IsPageMoveShowMsg, Action<bool> completed)
        {
            if (!isContinue)
            {
                completed(false);
                return;
            }

            string message = string.Empty;
            if (this.IsPinkForMagentaBack && this.RivSTColorBack != 6)
            {
                if (isLoad)
                {
                    message = IS_PINKBACK_CHECKED_MSG;
                }
                else if (jobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_PAGE)
                {
                    message = IS_PINKBACK_CHECKED_FORPAGE_MSG;
                }
            }

            if (this.IsPinkForMagentaFront && this.RivSTColorFront != 6)
            {
                if (isLoad)
                {
                    message = IS_PINKFRONT_CHECKED_MSG;
                }
                else if (jobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_PAGE)
                {
                    message = IS_PINKFRONT_CHECKED_FORPAGE_MSG;
                }
            }

            if (message == string.Empty || IsPageMoveShowMsg)
            {
                completed(true);
                return;
            }

            AsyncMessage.ShowMessageQuestion((s, e) =>
            {
                if (e.result != AsyncMessageResult.Yes)
                {
                    completed(false);
                    return;
                }

                if (this.IsPinkForMagentaBack && this.RivSTColorBack != 6)
                {
                    this.RivSTColorBack = 6;
                }

                if (this.IsPinkForMagentaFront && this.RivSTColorFront != 6)
                {
                    this.RivSTColorFront = 6;
                }

                this.IsPageMoveShowMsg = true;
                completed(true);
            }, AsyncMessageButton.NO_BTN, message);
        }

        /// <summary>
        /// Reads the page's job properties; the graphics treatment mode is kept when present.
        /// </summary>
        private void GetGraphicsTreatmentJobProperty(Action<ServiceResult, PropDict> completed)
        {
            ServiceLocator.Job.GetJobProps(this.JobId, this._memberId, (result, props) =>
            {
                if (result == ServiceResult.OK && props != null && props.Contains("GraphicsTreatmentMode"))
                {
                    this.GraphicsTreatmentMode = (int)props.Get<uint>("GraphicsTreatmentMode");
                }

                completed(result, props);
            });
        }

        /// <summary>
        /// Shows the page's brightness (lighten/darken) as its tone curve data holds it.
        /// </summary>
        private void SetLightenDarknessCurrentData()
        {
            this._brightnessAdjustment = this._trcInfoStruct.brightnessNum - 5;
            this.OnPropertyChanged(BRIGHTNESSADJUSTMENT_KEY);
        }

        /// <summary>
        /// Sets the preview media colour to the fill of the chosen page colour (PreviewPagecolorKind);
        /// white when the kind is not listed.
        /// </summary>
        public bool SetMediaColor(int pageColor)
        {
            Color color = Colors.White;
            PropDict item = this.PageColorArray == null ? null
                : PageColorArray.item.OfType<PropDict>().FirstOrDefault(d => (int)d.Get<PreviewPagecolorKind>("ColorKey") == pageColor);
            if (item != null)
            {
                color = (Color)ColorConverter.ConvertFromString(item.Get<string>("FillColor"));
            }

            var startTime = DateTime.Now;
            int ret = miniFinisherSetMediaColor(this._miniFinisherInstance, 0, color.R, color.G, color.B);
            int compTime = TimeSpend(startTime, "miniFinisherSetMediaColor");
            if (this._miniFinisherCompletedTimeList[(int)RIV_API_NAME.MINIFINISHERSETMEDIACOLOR] < compTime)
            {
                this._miniFinisherCompletedTimeList[(int)RIV_API_NAME.MINIFINISHERSETMEDIACOLOR] = compTime;
            }

            if (ret != Const_RESULT.RESULT_OK)
            {
                Logger.Error("miniFinisherSetMediaColor failed: Result={0}", ret.ToString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// End of the image request of a page adjustment change: the progress dialog closes.
        /// </summary>
        private void GetMiniFinisherDataAsyncComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!this.MiniFinisherAsyncResult)
            {
                Logger.Error("GetMiniFinisherData failed: ID={0}", this.JobId.ToString());
            }

            this.CancelRIVProgressFactory();
        }

        /// <summary>
        /// Puts the progress dialog back to the given step.
        /// </summary>
        public void ResetProgressStep(int step)
        {
            if (this.rivProgressFactory != null)
            {
                this.rivProgressFactory.setProgressStep(step);
            }
        }

        /// <summary>
        /// Progress steps of the page load (PreprocessData, MoveToNextPageData), in RIV_STATUS values
        /// as the other pieces and the factory set ProgressStatus: a failed step goes back to the
        /// starting status, and a cancel is RIV_START_CANCEL.
        /// </summary>
        private const int PROGRESS_STEP_INIT = (int)RIV_STATUS.RIV_START_OPENED;
        private const int PROGRESS_STEP_CANCELED = (int)RIV_STATUS.RIV_START_CANCEL;
        private const int PROGRESS_STEP_STEPS_COUNT = (int)RIV_STATUS.RIV_START_RIVMODELLOAD;
        private const int PROGRESS_STEP_GET_TRC_INFO = (int)RIV_STATUS.RIV_START_GETTRCINFO;
        private const int PROGRESS_STEP_CHECK_GRAPHICSTREATMENTEXIST = (int)RIV_STATUS.RIV_START_GETJOBPROPS;
        private const int PROGRESS_STEP_CACHCE_INIT = (int)RIV_STATUS.RIV_START_GETJOBPROPERTY;
        private const int PROGRESS_STEP_CREATE_MINI_FINISHER_IMAGE = (int)RIV_STATUS.RIV_START_CREATIMAGE;
        private const int PROGRESS_STEP_TRANSPORT_TRC_FILE = (int)RIV_STATUS.RIV_START_GETTRCFILE;
        private const int PROGRESS_STEP_GET_MINIFINISHER_PREVIEW = (int)RIV_STATUS.RIV_START_GETIMAGE;

        /// <summary>
        /// Key of the text curve's bytes in the GetTrcFile result; the photo curve's are under "File".
        /// </summary>
        private const string TRC_TEXT_CURVE_RES = "TextFile";

        /// <summary>
        /// Local files the page's photo and text curves from GetTrcFile are written to.
        /// </summary>
        private static string TEMP_MF_PHOTO_CURVE_PATH
        {
            get { return LOCAL_RIV_PATH + "TempPhotoCurve.dat"; }
        }

        private static string TEMP_MF_TEXT_CURVE_PATH
        {
            get { return LOCAL_RIV_PATH + "TempTextCurve.dat"; }
        }

        /// <summary>
        /// The job's files path (JobsPath) as its job properties give it; a DTP text job's path
        /// starts with "\\".
        /// </summary>
        public string ReplaceResultPath { get; set; }

        /// <summary>
        /// Sets the special toner colours of the page: with a question to show, the front colour
        /// is reset and the page-move message marked shown; otherwise the front colour is the
        /// specified one. The back colour is the specified one in either case.
        /// </summary>
        public void SetSpTonerVaule(bool isShowQuestionMsg)
        {
            if (isShowQuestionMsg)
            {
                this.RivSTColorFront = 0;
                this.IsPageMoveShowMsg = true;
            }
            else if (this.IsUseSpTonerChecked && (this.SpTonerUseMode == 0 || this.SpTonerUseMode == 1) && this.IsSpTonerSpecifyColorFront)
            {
                this.RivSTColorFront = (int)this.SpTonerColorFront;
            }

            if (this.IsUseSpTonerChecked && (this.SpTonerUseMode == 0 || this.SpTonerUseMode == 2) && this.IsSpTonerSpecifyColorBack)
            {
                this.RivSTColorBack = (int)this.SpTonerColorBack;
            }
        }

        /// <summary>
        /// Model of the viewer that the factory opens for the job in the dictionary.
        /// </summary>
        public RasterImageViewerModel(PropDict dict, RasterImageViewerFactory factory, bool lockJob)
        {
            this.factory = factory;
            this.LockJob = lockJob;
            this.JobId = dict.Get<uint>(JOBID_KEY);
            if (dict.Contains(JOBTYPE_KEY))
            {
                this.JobType = dict.Get<CepJobInformationEnum.JOB_INFO_JOB_TYPE>(JOBTYPE_KEY);
            }
            if (dict.Contains(MEMBERID_KEY))
            {
                this._memberId = dict.Get<uint>(MEMBERID_KEY);
            }
            this._clientUniqueID = SystemConfiguration.Current.ClientUniqueID;
        }

        /// <summary>
        /// Shows the page preview in the special colour viewer, turned as the viewer shows it.
        /// Stand-in: the special colour viewer is a renderer of its own that the sources do not
        /// hold; this opens a plain window with the preview instead.
        /// </summary>
        public void LaunchSpColorViewer(int rotationAngle)
        {
            var image = new System.Windows.Controls.Image
            {
                Source = this.PagePreViewImage,
                LayoutTransform = new RotateTransform(rotationAngle),
            };
            new System.Windows.Window
            {
                Title = VELDEVAN.Foundation.Resources.Messages.ApplicationStrings.SpColorViewer_Title,
                Content = image,
            }.Show();
        }
}
}
