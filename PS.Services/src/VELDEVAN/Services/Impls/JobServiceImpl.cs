/*
 * Gives this part of the job service a mock that is created on first use.
 */
using VELDEVAN.Services.Mocks;
using System.Collections.Concurrent;
using System.ServiceModel;

namespace VELDEVAN.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        private JobServiceMock _mock;

        /// <summary>
        /// The first read creates the mock, and later reads reuse it.
        /// </summary>
        private JobServiceMock Mock => _mock ?? (_mock = new JobServiceMock());
    }
}
