/*
 * Tracks a profile creation running on the device and exposes its progress for display. Setting
 * TickedId subscribes ProgressStatusEventReceived to "DeviceLinkProfileStatus" server events. Each
 * event whose TicketID matches updates the step and progress values through SetProgressStatus. An
 * END status, or any status other than RUN and CANCEL, unsubscribes, sets AutoClose and passes the
 * status to the factory. CANCEL updates progress and unsubscribes but leaves the factory
 * untouched. Load and Apply do no work and report success at once.
 */
using System;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.ResourceManager;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Resources.Messages;
using VELDEVAN.Framework;
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Printer;


namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// OutputCreation model seting
    /// </summary>
    public class OutputCreationProgressModel : PropsDialogModel
    {
        #region Const definition

        /// <summary>
        /// Return value.
        /// </summary>
        private enum PROGRESS_STATUS
        {
            /// <summary>終了</summary>
            CEP_PROFILE_CREATE_END,
            /// <summary>実行中</summary>
            CEP_PROFILE_CREATE_RUN,
            /// <summary>キャンセル指示受け付け</summary>
            CEP_PROFILE_CREATE_CANCEL,
            /// <summary>キャンセル失敗</summary>
            CEP_PROFILE_CREATE_CANCEL_FAIL,
            /// <summary>途中処理中断によりフェーズ終了</summary>
            CEP_PROFILE_CREATE_ERROR,
        };
        #endregion

        #region variable
        /// <summary>
        /// Set in the constructor and shown through ProfileName; nothing in this class sends it to
        /// the device.
        /// </summary>
        private string _profileName = string.Empty;
        /// <summary>
        /// OutputCreationFactory.
        /// </summary>
        public OutputCreationProgressFactory _factory;

        /// <summary>
        /// Ticket ID.
        /// </summary>
        private UInt32 _ticketId;

        /// <summary>
        /// Auto close.
        /// </summary>
        private bool _autoClose;

        /// <summary>
        /// Get Set TickedId.
        /// </summary>
        public uint TickedId
        {
            get
            {
                return _ticketId;
            }
            set
            {

                // No events are received until an id is assigned. The handler compares each event
                // against the value current when the event arrives.
                _ticketId = value;
                // The handler removes itself in every branch except RUN.
                ServiceLocator.Event.AddEventHandler("DeviceLinkProfileStatus", ProgressStatusEventReceived);
            }
        }

        /// <summary>
        /// Get Set AutoClose.
        /// </summary>
        public bool AutoClose
        {
            get
            {
                return _autoClose;
            }
            set
            {

                // The event handler writes _autoClose directly on end and failure, so this setter
                // is not involved there.
                _autoClose = value;
            }
        }

        /// <summary>
        /// IotId.
        /// </summary>
        public uint IotId { get; set; }

        /// <summary>
        /// ProfileName.
        /// </summary>
        public string ProfileName
        {
            get { return this._profileName; }
            set
            {
                this._profileName = value;
                this.OnPropertyChanged("ProfileName");
            }
        }

        /// <summary>
        /// Step value.
        /// </summary>
        public string StepValueView
        {
            get { return this._stepValueView; }
            set
            {
                this._stepValueView = value;
                this.OnPropertyChanged("StepValueView");
            }
        }

        /// <summary>
        /// _stepValue and _maxStepValue start at 0 and 10, giving a step range of 0 to 10 until the
        /// first event replaces both.
        /// </summary>
        private uint _stepValue = 0;

        /// <summary>
        /// Step value.
        /// </summary>
        public uint StepValue
        {
            get { return this._stepValue; }
            set
            {
                this._stepValue = value;
                this.OnPropertyChanged("StepValue");
            }
        }

        private string _stepValueView = string.Empty;
        /// <summary>
        /// Max Step value.
        /// </summary>
        public uint MaxStepValue
        {
            get { return this._maxStepValue; }
            set
            {
                this._maxStepValue = value;
                this.OnPropertyChanged("MaxStepValue");
            }
        }

        /// <summary>
        /// Default step maximum, kept until the first event arrives.
        /// </summary>
        private uint _maxStepValue = 10;

        /// <summary>
        /// Progress value
        /// </summary>
        public string ProgressValueView
        {
            get { return this._progressValueView; }
            set
            {
                this._progressValueView = value;
                this.OnPropertyChanged("ProgressValueView");
            }
        }

        /// <summary>
        /// Progress value
        /// </summary>
        public uint ProgressValue
        {
            get { return this._progressValue; }
            set
            {
                this._progressValue = value;
                this.OnPropertyChanged("ProgressValue");
            }
        }

        private string _progressValueView = string.Empty;
        /// <summary>
        /// Max Progress value()
        /// </summary>
        public uint MaxProgressValue
        {
            get { return this._maxProgressValue; }
            set
            {
                this._maxProgressValue = value;
                this.OnPropertyChanged("MaxProgressValue");
            }
        }

        /// <summary>
        /// Progress value.
        /// </summary>
        public uint _progressValue = 0;

        /// <summary>
        /// Default progress maximum, kept until the first event arrives.
        /// </summary>
        private uint _maxProgressValue = 10;
        #endregion

        /// <summary>
        /// OutputCreationProgress class
        /// </summary>
        /// <param name="factory">OutputCreationFactory class</param>
        /// <param name="iotId">Device id</param>
        /// <param name="profileName">profileName</param>
        public OutputCreationProgressModel(OutputCreationProgressFactory factory, uint iotId, string profileName)
        {
            this._factory = factory;
            this.IotId = iotId;
            // Assigning through the property raises a change notification for ProfileName.
            this.ProfileName = profileName;
        }

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="completed">Load completed or not.</param>
        public override void Load(Action<bool> completed)
        {
            // Completes immediately; all progress arrives later through events.
            completed(true);
        }

        /// <summary>
        /// Apply.
        /// </summary>
        /// <param name="completed">Fill the action to be executed after apply completes.</param>
        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// ProgressStatusEventReceived
        /// </summary>
        /// <param name="e">ServerEventArgs</param>
        void ProgressStatusEventReceived(VELDEVAN.Services.ServerEventArgs e)
        {
            // Events carrying any other TicketID are ignored.
            if (TickedId == e.args.Get<UInt32>("TicketID"))
            {
                // Status is read as Int32 and compared with the enum's default values: END 0, RUN
                // 1, CANCEL 2. CANCEL_FAIL 3, ERROR 4 and any other value go to the default
                // branch.
                switch (e.args.Get<Int32>("Status"))
                {
                    case (int)PROGRESS_STATUS.CEP_PROFILE_CREATE_END: //終了
                        {
                            SetProgressStatus(e.args.Get<UInt32>("TotalPhase"),
                                e.args.Get<UInt32>("NowPhase"),
                                e.args.Get<UInt32>("TotalProgress"),
                                e.args.Get<UInt32>("NowProgress"),
                                e.args.Get<UInt32>("NowProgressPercent"));

                            // The handler unsubscribes before notifying the factory, so no later
                            // event can change the values the factory sees.
                            ServiceLocator.Event.RemoveEventHandler("DeviceLinkProfileStatus", ProgressStatusEventReceived);
                            _autoClose = true;
                            // The factory receives the END enum value itself.
                            _factory.SetFactoryProps(string.Empty, PROGRESS_STATUS.CEP_PROFILE_CREATE_END);
                            break;
                        }

                    case (int)PROGRESS_STATUS.CEP_PROFILE_CREATE_RUN: //実行中
                        {
                            SetProgressStatus(e.args.Get<UInt32>("TotalPhase"),
                                e.args.Get<UInt32>("NowPhase"),
                                e.args.Get<UInt32>("TotalProgress"),
                                e.args.Get<UInt32>("NowProgress"),
                                e.args.Get<UInt32>("NowProgressPercent"));
                        }
                        break;

                    case (int)PROGRESS_STATUS.CEP_PROFILE_CREATE_CANCEL: //キャンセル指示受け付け
                        {
                            SetProgressStatus(e.args.Get<UInt32>("TotalPhase"),
                                e.args.Get<UInt32>("NowPhase"),
                                e.args.Get<UInt32>("TotalProgress"),
                                e.args.Get<UInt32>("NowProgress"),
                                e.args.Get<UInt32>("NowProgressPercent"));

                            // After a cancel is accepted, updates stop, but AutoClose and the
                            // factory are left unchanged.
                            ServiceLocator.Event.RemoveEventHandler("DeviceLinkProfileStatus", ProgressStatusEventReceived);
                        }
                        break;

                    default:
                        {
                            // Unlike END, this branch passes the raw Int32 status to the factory,
                            // for example 4 for ERROR.
                            ServiceLocator.Event.RemoveEventHandler("DeviceLinkProfileStatus", ProgressStatusEventReceived);
                            _autoClose = true;
                            _factory.SetFactoryProps(string.Empty, e.args.Get<Int32>("Status"));
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Set progress status
        /// </summary>
        /// <param name="totalPhase">total phase.</param>
        /// <param name="nowPhase">now phase.</param>
        /// <param name="totalProgress">total progress.</param>
        /// <param name="nowProgress">now progress.</param>
        /// <param name="nowProgressPercent">now progress percent.</param>
        private void SetProgressStatus(uint totalPhase, uint nowPhase, uint totalProgress, uint nowProgress, uint nowProgressPercent)
        {
            // nowPhase is argument 0 and totalPhase argument 1 of the format. For example, phase 2
            // of 5 sets StepValue to 2 and MaxStepValue to 5.
            this.StepValueView = string.Format(ApplicationStrings.deviceLink_Progress_StepView, nowPhase, totalPhase);
            this.StepValue = nowPhase;
            this.MaxStepValue = totalPhase;

            // Only the percent goes into the text. For example, nowProgress 30 of totalProgress
            // 120 with percent 25 sets ProgressValue to 30, MaxProgressValue to 120 and formats
            // 25.
            this.ProgressValueView = string.Format(ApplicationStrings.deviceLink_Progress_ValueView, nowProgressPercent);
            this.ProgressValue = nowProgress;
            this.MaxProgressValue = totalProgress;
        }
    }
}
