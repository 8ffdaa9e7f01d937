/*
 * Shows the progress of a device-link profile job running on the server, driven by
 * "DeviceLinkProfileStatus" events. Setting TickedId subscribes the handler, and only events
 * carrying a matching TicketID are handled. Run and cancel statuses update the step and progress
 * bars. An end status, a cancel failure, an error or an unknown status unsubscribes, closes the
 * dialog and reports to the factory. Closing waits on a timer until IsOpened is true, so the
 * dialog is closed only after it has been shown.
 */
namespace VELDEVAN.ResourceManager.Cms.Models
{
    #region 引用

    using System;
    using System.Windows;
    using System.Windows.Threading;
    using VELDEVAN.Foundation;
    using VELDEVAN.Foundation.Resources.Messages;
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Models;
    using VELDEVAN.PrintService;
    using VELDEVAN.Services;

    #endregion

    /// <summary>
    /// 进捗状態Model
    /// </summary>
    public class DeviceLinkProfileProgressModel : PropsDialogModel
    {
        #region 变量

        /// <summary>
        /// Factory对象
        /// </summary>
        public DeviceLinkProfileProgressFactory _factory;

        /// <summary>
        /// 进捗状態TicketID
        /// </summary>
        private uint _ticketId;

        /// <summary>
        /// 进捗画面是否开启
        /// </summary>
        private bool _isOpened = false;

        /// <summary>
        /// 进捗Step值
        /// </summary>
        private uint _stepValue;

        /// <summary>
        /// 进捗进度值
        /// </summary>
        public uint _progressValue;

        /// <summary>
        /// 进捗状態类型
        /// </summary>
        private DEVICELINK_PROGRESS_TYPE _progressType;

        #endregion

        #region 属性

        /// <summary>
        /// IoT ID
        /// </summary>
        public int IotId { get; set; }

        /// <summary>
        /// 进捗状態TicketID
        /// </summary>
        public uint TickedId
        {
            get
            {
                return this._ticketId;
            }

            set
            {
                // Assigning the ticket also subscribes to status events; the handler compares
                // every event's TicketID with this value, so events are ignored until the ticket
                // is set.
                this._ticketId = value;

                // 订阅进捗状態更新消息
                ServiceLocator.Event.AddEventHandler("DeviceLinkProfileStatus", this.ProgressStatusEventReceived);
            }
        }

        /// <summary>
        /// 进捗画面是否开启
        /// </summary>
        public bool IsOpened
        {
            get
            {
                return this._isOpened;
            }

            set
            {
                // CloseDialog polls this flag and closes the dialog only after it becomes true;
                // nothing in this class sets it.
                this._isOpened = value;
            }
        }
        #endregion

        #region 画面属性

        /// <summary>
        /// Profile名称
        /// </summary>
        private string _profileName = string.Empty;

        /// <summary>
        /// Profile名称
        /// </summary>
        public string ProfileName
        {
            get
            {
                return this._profileName;
            }

            set
            {
                // ProfileName is set by the constructor and handed to the factory when the job
                // ends.
                this._profileName = value;

                this.OnPropertyChanged("ProfileName");
            }
        }

        /// <summary>
        /// 步骤见数值
        /// </summary>
        private string _stepValueView = string.Empty;

        /// <summary>
        /// 步骤见数值
        /// </summary>
        public string StepValueView
        {
            get
            {
                return this._stepValueView;
            }

            set
            {
                this._stepValueView = value;

                this.OnPropertyChanged("StepValueView");
            }
        }

        /// <summary>
        /// 步骤数值
        /// </summary>
        public uint StepValue
        {
            get
            {
                return this._stepValue;
            }

            set
            {
                // StepValue and MaxStepValue hold the current and total phase, with the maximum
                // starting at 10 until the first event arrives.
                this._stepValue = value;

                this.OnPropertyChanged("StepValue");
            }
        }

        /// <summary>
        /// 最大步骤数值
        /// </summary>
        private uint _maxStepValue = 10;

        /// <summary>
        /// 最大步骤数值
        /// </summary>
        public uint MaxStepValue
        {
            get
            {
                return this._maxStepValue;
            }

            set
            {
                this._maxStepValue = value;

                this.OnPropertyChanged("MaxStepValue");
            }
        }

        /// <summary>
        /// 进捗见数值
        /// </summary>
        private string _progressValueView = string.Empty;

        /// <summary>
        /// 进捗见数值
        /// </summary>
        public string ProgressValueView
        {
            get
            {
                return this._progressValueView;
            }

            set
            {
                this._progressValueView = value;

                this.OnPropertyChanged("ProgressValueView");
            }
        }

        /// <summary>
        /// 进捗数值
        /// </summary>
        public uint ProgressValue
        {
            get
            {
                return this._progressValue;
            }

            set
            {
                // ProgressValue and MaxProgressValue are raw counts from the event, not
                // percentages; the percentage appears only in ProgressValueView.
                this._progressValue = value;

                this.OnPropertyChanged("ProgressValue");
            }
        }

        /// <summary>
        /// 最大进捗数值
        /// </summary>
        private uint _maxProgressValue = 10;

        /// <summary>
        /// 最大进捗数值
        /// </summary>
        public uint MaxProgressValue
        {
            get
            {
                return this._maxProgressValue;
            }

            set
            {
                this._maxProgressValue = value;

                this.OnPropertyChanged("MaxProgressValue");
            }
        }

        /// <summary>
        /// 进捗状態类型
        /// </summary>
        public DEVICELINK_PROGRESS_TYPE ProgressType
        {
            get
            {
                return this._progressType;
            }

            set
            {
                this._progressType = value;

                this.OnPropertyChanged("ProgressType");
            }
        }

        #endregion

        #region 枚举
        /// <summary>
        /// プログレスステータス。
        /// </summary>
        private enum PROGRESS_STATUS
        {

            /// <summary>
            /// 完了。
            /// </summary>
            CEP_PROFILE_CREATE_END = 0,

            /// <summary>
            /// 開始。
            /// </summary>
            CEP_PROFILE_CREATE_RUN = 1,

            /// <summary>
            /// 中止指示。
            /// </summary>
            CEP_PROFILE_CREATE_CANCEL = 2,

            /// <summary>
            /// 中止失敗。
            /// </summary>
            CEP_PROFILE_CREATE_CANCEL_FAIL = 3,

            /// <summary>
            /// エラー.
            /// </summary>
            CEP_PROFILE_CREATE_ERROR = 4
        }
        #endregion

        #region 构造函数

        /// <summary>
        /// 初始化一个<see cref="DeviceLinkProfileProgressModel"/>类的实例
        /// </summary>
        /// <param name="factory">工厂参数</param>
        /// <param name="iotId">IoT Id</param>
        /// <param name="profileName">Profile name</param>
        public DeviceLinkProfileProgressModel(DeviceLinkProfileProgressFactory factory, int iotId, string profileName, DEVICELINK_PROGRESS_TYPE type = DEVICELINK_PROGRESS_TYPE.DEVICELINKPROFILE)
        {
            // ProgressType is DEVICELINKPROFILE when the caller passes no type.
            this._factory = factory;
            this.IotId = iotId;
            this.ProfileName = profileName;
            this.ProgressType = type;
        }

        #endregion

        #region Models实现

        /// <summary>
        /// 収到プログレス状態更新イベント
        /// </summary>
        /// <param name="e">受信事件</param>
        private void ProgressStatusEventReceived(ServerEventArgs e)
        {
            // TicketID一致
            if (this.TickedId.Equals(e.args.Get<uint>("TicketID")))
            {
                // Status arrives as an int, and any value outside the enum's 0 to 4 falls to the
                // default branch.
                PROGRESS_STATUS Status = (PROGRESS_STATUS)e.args.Get<int>("Status");

                switch (Status)
                {
                    // CEP_PROFILE_CREATE_END
                    case PROGRESS_STATUS.CEP_PROFILE_CREATE_END:

                        uint totalPhaseEnd = e.args.Get<uint>("TotalPhase");
                        uint nowPhaseEnd = e.args.Get<uint>("NowPhase");
                        uint totalProgressEnd = e.args.Get<uint>("TotalProgress");
                        uint nowProgressEnd = e.args.Get<uint>("NowProgress");
                        uint nowProgressPercentEnd = e.args.Get<uint>("NowProgressPercent");

                        // A total phase of 0 is replaced by a full 1 of 1 at 100%, so the bars
                        // show complete rather than empty when the job ends.
                        if (totalPhaseEnd.Equals(0))
                        {
                            totalPhaseEnd = 1;
                            nowPhaseEnd = 1;
                            totalProgressEnd = 1;
                            nowProgressEnd = 1;
                            nowProgressPercentEnd = 100;
                        }

                        // 设置进捗状態
                        this.SetProgressStatus(
                               totalPhaseEnd,
                               nowPhaseEnd,
                               totalProgressEnd,
                               nowProgressEnd,
                               nowProgressPercentEnd);

                        // 取消订阅
                        this.RemoveEvent();

                        // 进捗完成，关闭进捗画面
                        this.CloseDialog(ret =>
                        {
                            // The END branch unsubscribes before closing, and the factory gets the
                            // profile name and the END status only after the dialog has actually
                            // closed.
                            this._factory.SetFactoryProps(this.ProfileName, PROGRESS_STATUS.CEP_PROFILE_CREATE_END);
                        });
                        break;

                    // CEP_PROFILE_CREATE_RUN
                    case PROGRESS_STATUS.CEP_PROFILE_CREATE_RUN:

                        // A running job only refreshes the bars, and the subscription and dialog
                        // stay open for later events.
                        uint totalPhaseRun = e.args.Get<uint>("TotalPhase");
                        uint nowPhaseRun = e.args.Get<uint>("NowPhase");
                        uint totalProgressRun = e.args.Get<uint>("TotalProgress");
                        uint nowProgressRun = e.args.Get<uint>("NowProgress");
                        uint nowProgressPercentRun = e.args.Get<uint>("NowProgressPercent");

                        // 设置进捗状態
                        this.SetProgressStatus(
                               totalPhaseRun,
                               nowPhaseRun,
                               totalProgressRun,
                               nowProgressRun,
                               nowProgressPercentRun);

                        break;

                    // CEP_PROFILE_CREATE_CANCEL
                    case PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL:

                        // A cancel status also only updates the display; the dialog stays open
                        // until an end or other terminal status arrives.
                        uint totalPhaseCancel = e.args.Get<uint>("TotalPhase");
                        uint nowPhaseCancel = e.args.Get<uint>("NowPhase");
                        uint totalProgressCancel = e.args.Get<uint>("TotalProgress");
                        uint nowProgressCancel = e.args.Get<uint>("NowProgress");
                        uint nowProgressPercentCancel = e.args.Get<uint>("NowProgressPercent");

                        // 设置进捗状態
                        this.SetProgressStatus(
                               totalPhaseCancel,
                               nowPhaseCancel,
                               totalProgressCancel,
                               nowProgressCancel,
                               nowProgressPercentCancel);

                        break;

                    // 其他（中止失敗、エラー等）
                    default:
                        // 取消订阅
                        this.RemoveEvent();

                        // 关闭进捗画面
                        this.CloseDialog(ret =>
                        {
                            // A cancel failure, an error or an unknown status closes the dialog
                            // and gives the factory an empty name with the raw status value.
                            this._factory.SetFactoryProps(string.Empty, e.args.Get<int>("Status"));
                        });
                        break;
                }
            }
        }

        /// <summary>
        /// 关闭进捗对话框
        /// </summary>
        /// <param name="completed">完成回调函数</param>
        private void CloseDialog(Action<bool> completed)
        {
            // 定时器，延迟关闭进度窗口
            DispatcherTimer timer = new DispatcherTimer();
            // The timer ticks every millisecond and does nothing until IsOpened is true. A close
            // requested before the dialog has opened is therefore postponed, not lost.
            timer.Interval = new TimeSpan(0, 0, 0, 0, 1);
            timer.Tick += (sender, ev) =>
            {
                // The timer is stopped inside the tick before closing, so the dialog is closed and
                // the callback called only once.
                if (this.IsOpened)
                {
                    // 停止定时器
                    timer.Stop();

                    // 关闭进捗对话框
                    _factory.DialogView.Close();

                    // 调用回调函数
                    completed(true);
                }
            };

            // 开启定时器
            timer.Start();
        }

        /// <summary>
        /// 设置进捗状態
        /// </summary>
        /// <param name="totalPhase">Step最大值</param>
        /// <param name="nowPhase">Step进捗值</param>
        /// <param name="totalProgress">进度最大值</param>
        /// <param name="nowProgress">进度进捗值</param>
        /// <param name="nowProgressPercent">进捗百分比值</param>
        private void SetProgressStatus(
            uint totalPhase,
            uint nowPhase,
            uint totalProgress,
            uint nowProgress,
            uint nowProgressPercent)
        {
            // 进捗见数值
            this.StepValueView = string.Format(ApplicationStrings.deviceLink_Progress_StepView, nowPhase, totalPhase);

            // 进捗数值
            this.StepValue = nowPhase;

            // 最大进捗数值
            this.MaxStepValue = totalPhase;

            // The text shows the percentage sent with the event, while the bar uses nowProgress
            // against totalProgress, e.g. 3 of 12 displayed with a NowProgressPercent of 25.
            this.ProgressValueView = string.Format(ApplicationStrings.deviceLink_Progress_ValueView, nowProgressPercent);

            // 进捗数值
            this.ProgressValue = nowProgress;

            // 最大进捗数值
            this.MaxProgressValue = totalProgress;
        }
        #endregion

        #region 重写父类方法

        /// <summary>
        /// 初始化方法
        /// </summary>
        /// <param name="completed">完成回调函数</param>
        public override void Load(Action<bool> completed)
        {
            // 调用回调函数
            completed(true);
        }

        /// <summary>
        /// 确认方法
        /// </summary>
        /// <param name="completed">完成回调函数</param>
        public override void Apply(Action<bool> completed)
        {
            // 调用回调函数
            completed(true);
        }
        #endregion

        /// <summary>
        /// 取消订阅
        /// </summary>
        public void RemoveEvent()
        {
            // This detaches the same handler method that the TickedId setter registered. The END
            // branch and the default branch both call it before closing the dialog.
            ServiceLocator.Event.RemoveEventHandler("DeviceLinkProfileStatus", this.ProgressStatusEventReceived);
        }
    }
}
