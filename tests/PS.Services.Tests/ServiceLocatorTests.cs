using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using Xunit;

namespace PS.Services.Tests
{
    /// <summary>
    /// ServiceLocator keeps one instance a service and one Standalone flag for the process, so its
    /// tests share this class and run one after another.
    /// </summary>
    public class ServiceLocatorTests : IDisposable
    {
        private readonly PrintServiceStandIn.PrintServiceStandIn _service = Shared.Service;

        /// <summary>
        /// xUnit disposes each test's instance when the test ends, so this resets the process-wide
        /// state for the next test.
        /// </summary>
        public void Dispose()
        {
            ServiceLocator.Standalone = false;
            _service.Failing = false;
        }

        /// <summary>
        /// Hands the call a callback that stores the result and signals the event. If no answer
        /// comes within 30 seconds, the assert fails before the -1 placeholder could be returned.
        /// </summary>
        private static ServiceResult Wait(Action<Action<ServiceResult>> call)
        {
            var done = new ManualResetEventSlim();
            var result = (ServiceResult)(-1);
            call(r => { result = r; done.Set(); });
            Assert.True(done.Wait(TimeSpan.FromSeconds(30)), "no answer");
            return result;
        }

        [Fact]
        public void Standalone_BoxServiceIsTheMock_AndKeepsTheAddressesAdded()
        {
            ServiceLocator.Standalone = true;
            ServiceLocator.Box.AddMailAddress("Operator", "operator@mail.example", "night shift", r => Assert.Equal(ServiceResult.OK, r));

            PropArray addresses = null;
            // The addresses are read straight after the call, so the test relies on the mock
            // calling back before it returns.
            ServiceLocator.Box.GetAddressBookItemList((r, a, g) => addresses = a);

            // The address just added is expected as the last item of the list.
            var last = (PropDict)addresses.item[addresses.Length - 1];
            Assert.Equal("operator@mail.example", last.Get<string>("Address"));
        }

        [Fact]
        public void Standalone_JobResourceLists_AnswerEachKindUnderTheNumberItsCallersPass()
        {
            ServiceLocator.Standalone = true;
            // The resource sets are asked for before any resource list is read, as each mock test
            // here does.
            ServiceLocator.Job.GetJobResourceSetList(2, (sets, ok) => Assert.True(ok));

            var lists = new Dictionary<int, PropArray>();
            // Each kind number is asked for under SYSTEM_DEFAULT, and each list must hold at least
            // one record.
            foreach (int kind in new[] { 5, 18, 19, 20, 21, 22, 23, 24 })
            {
                ServiceLocator.Job.GetJobResourceList(kind, "SYSTEM_DEFAULT", (list, ok, detail) => lists[kind] = list);
                Assert.NotEmpty(lists[kind].item);
            }
            // True only when every record of that kind carries the key.
            Func<int, string, bool> all = (kind, key) => lists[kind].item.All(r => ((PropDict)r).Contains(key));
            Func<int, string> first = kind => ((PropDict)lists[kind].item[0]).Get<string>("JobRecListName");

            Assert.Contains("_TEST", first(5));
            Assert.True(all(18, "FileType"));
            Assert.Contains("_AFPDS", first(19));
            Assert.True(all(20, "BarcodeInfo") && all(20, "ColorInfo"));
            Assert.True(all(21, "MediaOptInfo"));
            Assert.StartsWith("Inspection", first(22));
            Assert.StartsWith("InspectionLevel", first(23));
            Assert.StartsWith("CustomImposer", first(24));

            PropDict pcl = null, ipds = null;
            // Each record is fetched again by the name first() found, so the lookup by name must
            // find the same record.
            ServiceLocator.Job.GetSelectJobResourcList(21, "SYSTEM_DEFAULT", first(21), r => pcl = r);
            ServiceLocator.Job.GetSelectJobResourcList(20, "SYSTEM_DEFAULT", first(20), r => ipds = r);
            Assert.Equal(first(21), pcl.Get<string>("JobRecListName"));
            Assert.NotEmpty(ipds.Get<PropArray>("BarcodeInfo").item);
            Assert.True(ipds.Contains("DefaultStackerMappingId"));
        }

        [Fact]
        public void JobMock_InspectionLevels_StayWhenTheResourceSetsAreAskedAgain()
        {
            var job = new VELDEVAN.Services.Mocks.JobServiceMock();
            job.GetJobResourceSetList(2, (sets, ok) => { });
            // Asking for the sets a second time must leave 10 inspection levels, not add another
            // 10.
            job.GetJobResourceSetList(2, (sets, ok) => { });

            PropArray levels = null;
            job.GetJobResourceList(23, "SYSTEM_DEFAULT", (list, ok, detail) => levels = list);
            Assert.Equal(10, levels.Length);
        }

        [Fact]
        public void JobMock_BookletLayoutCopy_IsStoredUnderItsNewName()
        {
            var job = new VELDEVAN.Services.Mocks.JobServiceMock();
            job.GetJobResourceSetList(2, (sets, ok) => { });
            // Copies CustomImposition3 to the name Copied; reading Copied then gives PageNumber
            // 15.
            job.JobResourceListCopy(24, "SYSTEM_DEFAULT", "CustomImposition3", "SYSTEM_DEFAULT", "Copied", false, r => { });

            PropDict copy = null;
            job.GetSelectJobResourcList(24, "SYSTEM_DEFAULT", "Copied", r => copy = r);
            Assert.Equal(15, copy.Get<int>("PageNumber"));
        }

        [Fact]
        public void PrinterMock_RenamingAPaperSize_EditsItInPlace()
        {
            var mock = new VELDEVAN.Services.Mocks.PrinterServiceMock();
            PropArray sizes = null;
            // The later asserts read this same array, so they rely on the mock handing back its
            // own list.
            mock.GetPaperSizeInfoList(0, a => sizes = a);
            int count = sizes.Length;
            var source = (PropDict)sizes.item[0];
            var renamed = new PropDict();
            foreach (PropKeyValue kv in source.item)
                renamed.Add(kv.key, kv.val);
            // The new entry equals the old one in every key except PaperSizeName.
            renamed.Set("PaperSizeName", "Renamed");

            mock.EditPaperSizeList(0, source, renamed, false, r => Assert.True(r.Get<bool>("bResult")));
            // An unchanged count means the entry was replaced, not added next to the old one.
            Assert.Equal(count, sizes.Length);
            Assert.Equal("Renamed", ((PropDict)sizes.item[0]).Get<string>("PaperSizeName"));
        }

        [Fact]
        public void ResourceSetMock_RenameToATakenName_ReportsDuplicateAndKeepsBothSets()
        {
            var mock = new VELDEVAN.Services.Mocks.ResourceSetServiceMock();
            PropArray sets = null;
            mock.GetResourceSetList((r, ok) => sets = r.Get<PropArray>("ResourceSetList"));
            var member1 = (PropDict)sets.item[1];
            var renamed = new PropDict();
            foreach (PropKeyValue kv in member1.item)
                renamed.Add(kv.key, kv.val);
            renamed.Set("ResourceSetName", "RESOURCESET_MEMBER2");

            PropDict res = null;
            // Renaming member 1 to member 2's name answers nDetail -14 and leaves item 1 named
            // RESOURCESET_MEMBER1.
            mock.EditResourceSet(member1, renamed, false, r => res = r);
            Assert.Equal(-14, res.Get<int>("nDetail"));
            Assert.Equal("RESOURCESET_MEMBER1", ((PropDict)sets.item[1]).Get<string>("ResourceSetName"));

            // Passing the same dictionary as old and new is no rename, so it succeeds.
            mock.EditResourceSet(member1, member1, false, r => res = r);
            Assert.True(res.Get<bool>("bResult"));
        }

        [Fact]
        public void ErrorServiceImpl_AsksThePrintServiceOverTheClient()
        {
            _service.Errors[3] = new List<string> { "E200" };

            Assert.Equal(ServiceResult.OK, Wait(cb => ServiceLocator.Error.RequestErrorList(3, cb)));
            Assert.Equal(ServiceResult.Error, Wait(cb => ServiceLocator.Error.RequestErrorList(9, cb)));
            Assert.Contains("requestErrorList", _service.Received);
        }

        [Fact]
        public void ErrorServiceImpl_FailedCall_IsRetriedOnceThenReportsError()
        {
            _service.Failing = true;
            int before = _service.Received.Count;

            Assert.Equal(ServiceResult.Error, Wait(cb => ServiceLocator.Error.ResetAllError(3, new PropArray(), cb)));
            // Two calls arrive for one request: the first attempt and one retry, after which Error
            // is reported.
            Assert.Equal(2, _service.Received.Count - before);
        }

        [Fact]
        public void JobServiceImpl_FailedJdlResourceList_ReportsErrorToTheCallback()
        {
            _service.Failing = true;
            var done = new ManualResetEventSlim();
            var result = ResourceResult.OK;
            new VELDEVAN.Services.Impls.JobServiceImpl().GetJDLResourceList(new PropDict(), (r, list) => { result = r; done.Set(); });

            Assert.True(done.Wait(TimeSpan.FromSeconds(30)), "no answer");
            Assert.Equal(ResourceResult.Error, result);
        }
    }

    /// <summary>One stand-in for the process: ServiceBase reads the server address once.</summary>
    internal static class Shared
    {
        /// <summary>
        /// Set up once per process by the static initializer, before any test reads it.
        /// </summary>
        public static readonly PrintServiceStandIn.PrintServiceStandIn Service = Start();

        private static PrintServiceStandIn.PrintServiceStandIn Start()
        {
            var service = new PrintServiceStandIn.PrintServiceStandIn();
            // The address has to be set before any service is used.
            ServiceBase.SetServerAddress(service.Address);
            return service;
        }
    }
}
