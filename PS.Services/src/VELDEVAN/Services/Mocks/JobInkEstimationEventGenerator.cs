/*
 * Produces ink-estimation server events by building PropDict payloads and passing them to an
 * EventServiceMock's DispatchEvent. An instance can be kept in the static Generator property for
 * shared access. The coverage method sends one event per page and blocks 100 ms after each page;
 * the cancel method sends a single event. Without a mock, both methods do nothing.
 */
using VELDEVAN.PrintService;
using VELDEVAN.Foundation;

namespace VELDEVAN.Services.Mocks
{
    public class JobInkEstimationEventGenerator
    {
        private EventServiceMock _mock;
        /// <summary>
        /// Settable from anywhere; nothing in this class assigns it.
        /// </summary>
        public static JobInkEstimationEventGenerator Generator
        {
            get;
            set;
        }

        public JobInkEstimationEventGenerator(EventServiceMock mock)
        {
            _mock = mock;
        }

        /// <summary>
        /// Sends one InkEstimationCoverageReport per page from startPage to endPage inclusive, all
        /// with RequestId 1 and Error false. The 100 ms sleep blocks the calling thread, so three
        /// pages take about 300 ms.
        /// </summary>
        public void RaiseCollectJobInkEstimationCoverageReportEvent(uint startPage, uint endPage, uint side)
        {
            if (_mock != null)
            {
                for (uint page = startPage; page <= endPage; page++)
                {
                    PropDict p = new PropDict();
                    p.Add<bool>("Error", false);
                    p.Add<ulong>("RequestId", 1);
                    p.Add<uint>("PageNo", page);
                    // A side of 0 always reports face 1; otherwise odd pages are face 1 and even
                    // pages face 2.
                    p.Add<uint>("Face", side == 0 ? 1 : page % 2 == 1 ? 1u : 2u);
                    p.Add<bool>("EndReport", false);
                    // && binds tighter than ||, so EndReport is set on the last page and, when
                    // side is 2, also on the page before it. For example, pages 1 to 4 with side 2
                    // mark pages 3 and 4.
                    if (page == endPage - 1 && side == 2 || page == endPage)
                    {
                        p.Set<bool>("EndReport", true);
                    }
                    // Only the last page marks the collection as complete.
                    p.Add<bool>("CollectCompleted", page == endPage ? true : false);
                    // Each coverage value is the page number plus a fixed offset: 0 for K, 10 for
                    // C, 20 for M and 30 for Y, plus 0, 1 or 2 for S, M and L. Page 3 gives K
                    // 3/4/5 and C 13/14/15. The totals repeat the per-page values.
                    PropDict k = new PropDict();
                    k.Add<ulong>("S", page);
                    k.Add<ulong>("M", page + 1);
                    k.Add<ulong>("L", page + 2);
                    p.Add<PropDict>("KCoverage", k);
                    PropDict c = new PropDict();
                    c.Add<ulong>("S", page + 10);
                    c.Add<ulong>("M", page + 11);
                    c.Add<ulong>("L", page + 12);
                    p.Add<PropDict>("CCoverage", c);
                    PropDict m = new PropDict();
                    m.Add<ulong>("S", page + 20);
                    m.Add<ulong>("M", page + 21);
                    m.Add<ulong>("L", page + 22);
                    p.Add<PropDict>("MCoverage", m);
                    PropDict y = new PropDict();
                    y.Add<ulong>("S", page + 30);
                    y.Add<ulong>("M", page + 31);
                    y.Add<ulong>("L", page + 32);
                    p.Add<PropDict>("YCoverage", y);
                    PropDict kt = new PropDict();
                    kt.Add<ulong>("S", page);
                    kt.Add<ulong>("M", page + 1);
                    kt.Add<ulong>("L", page + 2);
                    p.Add<PropDict>("KCoverageTotal", kt);
                    PropDict ct = new PropDict();
                    ct.Add<ulong>("S", page + 10);
                    ct.Add<ulong>("M", page + 11);
                    ct.Add<ulong>("L", page + 12);
                    p.Add<PropDict>("CCoverageTotal", ct);
                    PropDict mt = new PropDict();
                    mt.Add<ulong>("S", page + 20);
                    mt.Add<ulong>("M", page + 21);
                    mt.Add<ulong>("L", page + 22);
                    p.Add<PropDict>("MCoverageTotal", mt);
                    PropDict yt = new PropDict();
                    yt.Add<ulong>("S", page + 30);
                    yt.Add<ulong>("M", page + 31);
                    yt.Add<ulong>("L", page + 32);
                    p.Add<PropDict>("YCoverageTotal", yt);

                    ServerEvent e = new ServerEvent { type = "InkEstimationCoverageReport", args = p };

                    _mock.DispatchEvent(e);
                    System.Threading.Thread.Sleep(100);
                }
            }
        }


        /// <summary>
        /// Sends a single CancelCollectInkEstimation event with Status 0 and RequestId 1, the same
        /// id the coverage events use.
        /// </summary>
        public void RaiseCancelCollectJobInkEstimationEvent()
        {
            if (_mock != null)
            {
                PropDict d = new PropDict();
                d.Add<ulong>("RequestId", 1);
                d.Add<uint>("Status", 0);

                ServerEvent e = new ServerEvent { type = "CancelCollectInkEstimation", args = d };

                _mock.DispatchEvent(e);
            }
        }
    }
}
