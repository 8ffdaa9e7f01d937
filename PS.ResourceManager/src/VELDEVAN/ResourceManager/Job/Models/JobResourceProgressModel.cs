/*
 * Tracks one job-resource create or copy operation on the server and turns its status events into
 * calls on the factory that owns the dialog. The constructor subscribes two handlers to the
 * service locator's event hub. Each handler ignores events whose TicketID differs from TickedId,
 * maps the Status value to a PROGRESS_STATUS member, passes it to SetFactoryProps and sets
 * _autoClose for failures. A create-status event for another ticket is stored so StatusFirstAction
 * can replay it later when given a matching id. Cancel asks the job service to stop the operation
 * and detaches a handler when the reply arrives.
 */
using System;

using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.Views;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using VELDEVAN.Foundation;

using VELDEVAN.ResourceManager.Job.Views;
using VELDEVAN.ResourceManager.ResourceSet;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class JobResourceProgressModel : PropsDialogModel
    {
        /// <summary>
        /// Status codes carried by the server events. The handlers match 0 to 4 as they arrive,
        /// while every other member is matched against its negated value, so a disk-full status
        /// arrives as -36 and the two 2000-range codes arrive as -2001 and -2002.
        /// </summary>
        private enum PROGRESS_STATUS
        {
            CEP_JOBRESOURCE_CREATE_END = 0,
            CEP_JOBRESOURCE_CREATE_RUN = 1,
            CEP_JOBRESOURCE_CREATE_CANCEL = 2,
            CEP_JOBRESOURCE_CREATE_CANCEL_FAIL = 3,
            CEP_JOBRESOURCE_CREATE_ERROR = 4,
            CEP_JOBRESOURCE_RSC_MAXENTRY = 13,
            CEP_JOBRESOURCE_RSC_EXIST = 16,
            CEP_JOBRESOURCE_RSC_NOT_EXIST = 17,
            CEP_JOBRESOURCE_RSC_MODIFY_NG = 19,
            CEP_JOBRESOURCE_CREATE_DISKFULL = 36,
            CEP_JOBRESOURCE_RSC_LOCKED = 42,
            CEP_JOBRESOURCE_RSCSET_FROM_NOT_EXIST = 50,
            CEP_JOBRESOURCE_RSCSET_TO_NOT_EXIST = 51,
            CEP_JOBRESOURCE_CREATE_OUT_OF_PAGE_RANGE = 55,
            CEP_JOBRESOURCE_CREATE_NO_PAGE = 56,
            CEP_JOBRESOURCE_RSC_ERR_BUSY = 57,
            CEP_JOBRESOURCE_CREATE_MAXIMUM_PAGES_OVER = 60,

            CEP_JOBRESOURCE_LCDS_CNV_FAILURE = 2001,
            CEP_JOBRESOURCE_LCDS_CNV_NO_FRM_RESOURCE = 2002,
        }

        /// <summary>
        /// Receives every status outcome; it is set once in the constructor and used from both
        /// event handlers and the cancel callback.
        /// </summary>
        private JobResourceProgressFactory _factory;
        /// <summary>
        /// Zero until assigned from outside. While it is zero, Cancel sends no request, and a
        /// create event with any nonzero TicketID goes to the store-for-later branch.
        /// </summary>
        private UInt32 _ticketId;

        /// <summary>
        /// Record whether each handler is currently subscribed, so the AutoClose setter and Cancel
        /// remove a handler only while its flag is set.
        /// </summary>
        bool _bAddEventHandler = false;
        bool _bAddCopyEventHandler = false;

        private bool _autoClose = false;
        public UInt32 TickedId
        {
          get
          {
            return _ticketId;
          }
          set
          {
            _ticketId = value;
          }
        }
        /// <summary>
        /// Any assignment, true or false, detaches whichever handlers are still subscribed, so
        /// afterwards the model no longer reacts to status events. The handlers write _autoClose
        /// directly instead and so leave the subscriptions in place.
        /// </summary>
        public bool AutoClose
        {
          get
          {
            return _autoClose;
          }
          set
          {
            if (_bAddEventHandler)
            {
              ServiceLocator.Event.RemoveEventHandler("JobResourceStatus", ProgressStatusEventReceived);
              _bAddEventHandler = false;
            }
            if (_bAddCopyEventHandler)
            {
              ServiceLocator.Event.RemoveEventHandler("JobResourceCopyStatus", ProgressCopyStatusEventReceived);
              _bAddCopyEventHandler = false;
            }

            _autoClose = value;
          }
        }



        private int _totalCount = 1;
        /// <summary>
        /// Raises notifications for ProgressCounter and IsIndeterminate rather than TotalCount, so
        /// bindings to those names refresh. The constructor sets it from count, and the default is
        /// 1.
        /// </summary>
        public int TotalCount
        {
          get
          {
            return this._totalCount;
          }
          set
          {
            _totalCount = value;
            this.OnPropertyChanged("ProgressCounter");
            this.OnPropertyChanged("IsIndeterminate");
          }
        }

        private int _currentCount = 0;
        /// <summary>
        /// Notifies CurrentValue and ProgressCounter instead of its own name.
        /// </summary>
        public int CurrentCount
        {
          get
          {
            return this._currentCount;
          }
          set
          {
            _currentCount = value;
            this.OnPropertyChanged("CurrentValue");
            this.OnPropertyChanged("ProgressCounter");
          }
        }

        /// <summary>
        /// Cancel sets this to true before any service request is made, so it stays true even if
        /// the cancel later fails.
        /// </summary>
        private bool _canceled = false;
        public bool Canceled
        {
          get
          {
            return this._canceled;
          }
          set
          {
            _canceled = value;
          }
        }

        /// <summary>
        /// Chooses which operation Cancel targets: it is sent to the service and decides which
        /// event subscription the cancel callback removes.
        /// </summary>
        public bool CancelCopy
        {
          get;
          set;
        }

        /// <summary>
        /// bStatusFirst, FirstTickedId and nStatusFirst hold the last create-status event that
        /// arrived for a different ticket. A later mismatched event overwrites them, and
        /// StatusFirstAction clears them after replaying.
        /// </summary>
        private bool _bStatusFirst = false;
        public bool bStatusFirst
        {
          get
          {
            return _bStatusFirst;
          }
          set
          {
            _bStatusFirst = value;
          }
        }

        private UInt32 _firstTicketId = 0;
        public UInt32 FirstTickedId
        {
          get
          {
            return _firstTicketId;
          }
          set
          {
            _firstTicketId = value;
          }
        }

        private int _nStatusFirst = 0;
        public int nStatusFirst
        {
          get
          {
            return _nStatusFirst;
          }
          set
          {
            _nStatusFirst = value;
          }
        }

        /// <summary>
        /// Passed to CancelCreateJobResource as its type argument; IotId is sent inside the cancel
        /// request.
        /// </summary>
        public int Type
        {
          get;
          set;
        }

        public UInt32 IotId
        {
          get;
          set;
        }


        private string _JobRecName = string.Empty;
        public string JobRecName
        {
          get
          {
            return this._JobRecName;
          }
          set
          {
            this._JobRecName = value;
            this.OnPropertyChanged("JobRecName");
          }
        }


        /// <summary>
        /// Subscribes both the create-status and the copy-status handler whatever bCancelCopy says;
        /// the flags are false in a new instance, so both checks pass. TotalCount goes through its
        /// setter so the counter bindings refresh.
        /// </summary>
        public JobResourceProgressModel(JobResourceProgressFactory factory, int type, UInt32 iotId, string JobRecName, int count, bool bCancelCopy = false)
        {
            this._factory = factory;
            this.Type = type;
            this.IotId = iotId; 
            this.JobRecName = JobRecName;
            this.TotalCount = count;
                     
            CancelCopy = bCancelCopy;

            if (!_bAddEventHandler)
            {
              ServiceLocator.Event.AddEventHandler("JobResourceStatus", ProgressStatusEventReceived);
              _bAddEventHandler = true;
            }
            if (!_bAddCopyEventHandler)
            {
              ServiceLocator.Event.AddEventHandler("JobResourceCopyStatus", ProgressCopyStatusEventReceived);
              _bAddCopyEventHandler = true;
            }
        }



        /// <summary>
        /// Load and Apply do no work and report success immediately.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed.Invoke(true);
        }

        public override void Apply(Action<bool> completed)
        {
            completed.Invoke(true);
        }

        /// <summary>
        /// Handles create-status events. For a matching ticket, 0 reports completion and 1 to 3 are
        /// ignored. Code 4 and the listed negative codes report that failure and mark the dialog
        /// for auto close. Any other value, for example -17, is reported as a general create error.
        /// </summary>
        private void ProgressStatusEventReceived(ServerEventArgs e)
        {
            if (this.TickedId == e.args.Get<UInt32>("TicketID"))
            {
              switch (e.args.Get<int>("Status"))
              {
                case (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END:
                  _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END);
                  break;

                case (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_RUN:
                case (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL:
                case (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL:
                  break;

                case (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_ERROR:
                  this._autoClose = true;
                  _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_ERROR);
                  break;

                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                  this._autoClose = true;
                  _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL);
                  break;

                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_OUT_OF_PAGE_RANGE:
                  this._autoClose = true;
                  _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_OUT_OF_PAGE_RANGE);
                  break;

                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE:
                  this._autoClose = true;
                  _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE);
                  break;

                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_MAXIMUM_PAGES_OVER:
                  this._autoClose = true;
                  _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_MAXIMUM_PAGES_OVER);
                  break;

                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_LCDS_CNV_NO_FRM_RESOURCE:
                  this._autoClose = true;
                  _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_LCDS_CNV_NO_FRM_RESOURCE);
                  break;

                default:
                  this._autoClose = true;
                  _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_ERROR);
                  break;
              }

            }
            else
            {
              // An event for another ticket is kept rather than dropped so StatusFirstAction can
              // apply it later; only the most recent such event survives.
              _bStatusFirst = true;
              _firstTicketId = e.args.Get<UInt32>("TicketID");
              _nStatusFirst = e.args.Get<int>("Status");

              Logger.Debug("TickedId = |{0}|, e.args.TickedId = |{1}|", this.TickedId, e.args.Get<UInt32>("TicketID"));
            }
        }

        /// <summary>
        /// Handles copy-status events with the same positive codes as the create handler but its
        /// own set of negative failure codes, such as -42 for a locked resource. Events for other
        /// tickets are ignored here and not stored.
        /// </summary>
        private void ProgressCopyStatusEventReceived(ServerEventArgs e)
        {
            if (this.TickedId == e.args.Get<UInt32>("TicketID"))
            {
              switch (e.args.Get<int>("Status"))
              {
                case (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END:
                  _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END);
                  break;

                case (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_RUN:
                case (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL:
                case (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL:
                  break;

                case (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_ERROR:
                  this._autoClose = true;
                  _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_ERROR);
                  break;

                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_RSCSET_FROM_NOT_EXIST:
                  this._autoClose = true;
                  _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_RSCSET_FROM_NOT_EXIST);
                  break;

                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_RSCSET_TO_NOT_EXIST:
                  this._autoClose = true;
                  _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_RSCSET_TO_NOT_EXIST);
                  break;

                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_RSC_LOCKED:
                  this._autoClose = true;
                  _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_RSC_LOCKED);
                  break;

                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_RSC_EXIST:
                  this._autoClose = true;
                  _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_RSC_EXIST);
                  break;

                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_RSC_ERR_BUSY:
                  this._autoClose = true;
                  _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_RSC_ERR_BUSY);
                  break;

                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_LCDS_CNV_FAILURE:
                  this._autoClose = true;
                  _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_LCDS_CNV_FAILURE);
                  break;

                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_RSC_NOT_EXIST:
                  this._autoClose = true;
                  _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_RSC_NOT_EXIST);
                  break;

                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_RSC_MODIFY_NG:
                  this._autoClose = true;
                  _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_RSC_MODIFY_NG);
                  break;

                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_RSC_MAXENTRY:
                  this._autoClose = true;
                  _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_RSC_MAXENTRY);
                  break;

                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                  this._autoClose = true;
                  _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL);
                  break;

                case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_LCDS_CNV_NO_FRM_RESOURCE:
                  this._autoClose = true;
                  _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_LCDS_CNV_NO_FRM_RESOURCE);
                  break;

                default:
                  this._autoClose = true;
                  _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_ERROR);
                  break;
              }

            }
        }

        /// <summary>
        /// Marks the model canceled and, when a ticket exists, sends IotId, TicketId and CancelCopy
        /// to the job service. The callback reports CREATE_CANCEL or CREATE_CANCEL_FAIL to the
        /// factory, then removes the subscription chosen by CancelCopy. With TickedId zero nothing
        /// is sent and no handler is removed.
        /// </summary>
        public void Cancel()
        {
            this._canceled = true;

            if (this.TickedId != 0)
            {
              PropDict prop = new PropDict();
              prop.Add<UInt32>("IotId", IotId);
              prop.Add<UInt32>("TicketId", TickedId);
              prop.Add<bool>("CancelCopy", CancelCopy);

              ServiceLocator.Job.CancelCreateJobResource(Type, prop,
                  result =>
                  {
                    if (result == PrintService.ResourceResult.OK)
                    {
                      _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL);
                    }
                    else
                    {
                      _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL);
                    }

                    if (CancelCopy == false)
                    {
                      ServiceLocator.Event.RemoveEventHandler("JobResourceStatus", ProgressStatusEventReceived);
                      if (_bAddEventHandler)
                      {
                        ServiceLocator.Event.RemoveEventHandler("JobResourceStatus", ProgressStatusEventReceived);
                        _bAddEventHandler = false;
                      }
                    }
                    else
                    {
                      ServiceLocator.Event.RemoveEventHandler("JobResourceCopyStatus", ProgressStatusEventReceived);
                      if (_bAddCopyEventHandler)
                      {
                        ServiceLocator.Event.RemoveEventHandler("JobResourceCopyStatus", ProgressCopyStatusEventReceived);
                        _bAddCopyEventHandler = false;
                      }
                    }
                  });
            }
        }


        /// <summary>
        /// Replays the stored status when nLateId equals the ticket saved by the create handler.
        /// The int argument and the UInt32 are both widened to long for the comparison, so a
        /// negative nLateId never matches. Routing is the same as in ProgressStatusEventReceived.
        /// </summary>
        public void StatusFirstAction(int nLateId)
        {
          if (FirstTickedId == nLateId)
          {
            switch (nStatusFirst)
            {
              case (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END:
                _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_END);
                break;

              case (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_RUN:
              case (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL:
              case (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_CANCEL_FAIL:
                break;

              case (int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_ERROR:
                this._autoClose = true;
                _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_ERROR);
                break;

              case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL:
                this._autoClose = true;
                _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_DISKFULL);
                break;

              case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_OUT_OF_PAGE_RANGE:
                this._autoClose = true;
                _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_OUT_OF_PAGE_RANGE);
                break;

              case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE:
                this._autoClose = true;
                _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_NO_PAGE);
                break;

              case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_MAXIMUM_PAGES_OVER:
                this._autoClose = true;
                _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_MAXIMUM_PAGES_OVER);
                break;

              case -(int)PROGRESS_STATUS.CEP_JOBRESOURCE_LCDS_CNV_NO_FRM_RESOURCE:
                this._autoClose = true;
                _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_LCDS_CNV_NO_FRM_RESOURCE);
                break;

              default:
                this._autoClose = true;
                _factory.SetFactoryProps("", PROGRESS_STATUS.CEP_JOBRESOURCE_CREATE_ERROR);
                break;
            }

            // Clears the stored event, so a repeated call with the same nonzero id does nothing.
            this._bStatusFirst = false;
            this._firstTicketId = 0;
            this._nStatusFirst = 0;

          }

        }
    }
}
