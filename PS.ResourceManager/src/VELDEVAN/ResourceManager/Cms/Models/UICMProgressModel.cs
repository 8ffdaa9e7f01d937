using System;
using System.Windows;
using System.Windows.Threading;
using VELDEVAN.Framework.Models;
using VELDEVAN.PrintService;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Cms.Models
{
    /// <summary>
    /// Progress of a profile creation on the printer, followed by its ticket: the server's
    /// "DeviceLinkProfileStatus" events for the ticket move the bar, and the end (or a failure)
    /// closes the window and reports the status to the caller.
    /// </summary>
    public class UICMProgressModel : PropsDialogModel
    {
        /// <summary>
        /// Statuses of the ticket, as the server numbers them.
        /// </summary>
        private const int STATUS_END = 0;
        private const int STATUS_RUN = 1;
        private const int STATUS_CANCEL = 2;

        private const string STATUS_EVENT = "DeviceLinkProfileStatus";

        private readonly UICMProgressFactory _factory;
        private uint _ticketId;
        private bool _subscribed;
        private string _progressMes = string.Empty;
        private uint _progressPercent;

        public UICMProgressModel(UICMProgressFactory factory, uint iotId, DEVICELINK_PROGRESS_TYPE type)
        {
            _factory = factory;
            IotId = iotId;
            ProgressType = type;
        }

        public uint IotId { get; private set; }

        public DEVICELINK_PROGRESS_TYPE ProgressType { get; private set; }

        /// <summary>
        /// The ticket followed; setting it starts listening for its status.
        /// </summary>
        public uint TickedId
        {
            get { return _ticketId; }
            set
            {
                _ticketId = value;
                if (!_subscribed)
                {
                    ServiceLocator.Event.AddEventHandler(STATUS_EVENT, ProgressStatusEventReceived);
                    _subscribed = true;
                }
            }
        }

        /// <summary>
        /// Set when the caller closes the window itself, rather than the ticket's end.
        /// </summary>
        public bool IsAutoWindowClose { get; set; }

        /// <summary>
        /// Set once the window is shown; a close asked for before then waits for it.
        /// </summary>
        public bool IsOpened { get; set; }

        /// <summary>
        /// The message shown above the bar.
        /// </summary>
        public string ProgressMes
        {
            get { return _progressMes; }
            set
            {
                _progressMes = value;
                OnPropertyChanged("ProgressMes");
            }
        }

        /// <summary>
        /// Progress of the ticket in percent.
        /// </summary>
        public uint ProgressPercent
        {
            get { return _progressPercent; }
            private set
            {
                _progressPercent = value;
                OnPropertyChanged("ProgressPercent");
            }
        }

        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Stops listening for the ticket's status.
        /// </summary>
        public void RemoveEvent()
        {
            if (_subscribed)
            {
                ServiceLocator.Event.RemoveEventHandler(STATUS_EVENT, ProgressStatusEventReceived);
                _subscribed = false;
            }
        }

        private void ProgressStatusEventReceived(ServerEventArgs e)
        {
            if (!_ticketId.Equals(e.args.Get<uint>("TicketID")))
            {
                return;
            }

            int status = e.args.Get<int>("Status");
            switch (status)
            {
                case STATUS_RUN:
                case STATUS_CANCEL:
                    ProgressPercent = e.args.Get<uint>("NowProgressPercent");
                    break;
                case STATUS_END:
                    ProgressPercent = 100;
                    RemoveEvent();
                    CloseDialog(() => _factory.SetFactoryProps(null, status));
                    break;
                default:
                    RemoveEvent();
                    CloseDialog(() => _factory.SetFactoryProps(string.Empty, status));
                    break;
            }
        }

        /// <summary>
        /// Closes the window once it is shown, then runs closed.
        /// </summary>
        private void CloseDialog(Action closed)
        {
            var timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(1) };
            timer.Tick += (sender, ev) =>
            {
                if (!IsOpened)
                {
                    return;
                }
                timer.Stop();
                _factory.DialogView.Close();
                closed();
            };
            timer.Start();
        }
    }
}
