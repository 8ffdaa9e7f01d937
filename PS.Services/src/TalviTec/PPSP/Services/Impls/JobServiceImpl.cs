using System.Diagnostics.CodeAnalysis;
using TalviTec.PPSP.Entity;
using TalviTec.PPSP.Entity.Job;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services.Mocks;
using TalviTec.PPSP.Services.Modules;

namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// Service Implementation of Job related service
    /// </summary>
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        #region Properties
        /// <summary>
        /// Mock instance of <see cref="JobServiceMock"/>.
        /// </summary>
        private JobServiceMock _mock;

        /// <summary>
        /// Mock job service, created on first use.
        /// </summary>
        private JobServiceMock Mock
        {
            // Callers should read Mock rather than _mock, which stays null until first use.
            get
            {
                // Null-coalescing assignment builds the mock on the first read and returns the
                // same instance afterwards. Without a lock, two threads reading at once could each
                // create one.
                return _mock ?? (_mock = new JobServiceMock());
            }
        
        }
        #endregion
    }
}
