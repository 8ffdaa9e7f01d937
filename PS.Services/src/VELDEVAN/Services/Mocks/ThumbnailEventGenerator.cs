/*
 * Produces thumbnail-creation events by building PropDict payloads and dispatching them through an
 * EventServiceMock, doing nothing if none was given. Both completion events carry CompleteCode 1.
 */
using System.Windows.Threading;
using VELDEVAN.PrintService;
using VELDEVAN.Foundation;

namespace VELDEVAN.Services.Mocks
{
    public class ThumbnailEventGenerator
    {
        private EventServiceMock _mock;
        public static ThumbnailEventGenerator Generator
        {
            get;
            set;
        }

        public ThumbnailEventGenerator(EventServiceMock mock)
        {
            _mock = mock;
        }

        /// <summary>
        /// Reports the given page range of one job member as finished, in a single CreateThumbnail
        /// event.
        /// </summary>
        public void RaiseCreateThumbnailCompletedEvent(uint jobid, uint memberid, uint startpage, uint endpage)
        {
            if (_mock != null)
            {
                PropDict d = new PropDict();
                d.Add<uint>("JobId", jobid);
                d.Add<uint>("MemberId", memberid);
                d.Add<uint>("StartPage", startpage);
                d.Add<uint>("EndPage", endpage);
                d.Add<uint>("CompleteCode", 1);

                ServerEvent e = new ServerEvent { type = "CreateThumbnail", args = d };

                _mock.DispatchEvent(e);
            }
        }

        /// <summary>
        /// The cancel event carries the job id but no member or page range.
        /// </summary>
        public void RaiseCancelCreateThumbnailCompletedEvent(uint jobid)
        {
            if (_mock != null)
            {
                PropDict d = new PropDict();
                d.Add<uint>("JobId", jobid);
                d.Add<uint>("CompleteCode", 1);

                ServerEvent e = new ServerEvent { type = "CancelCreateThumbnail", args = d };

                _mock.DispatchEvent(e);
            }
        
        }
    }
}
