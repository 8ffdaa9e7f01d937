/*
 * Gives this part of the service a CmsServiceMock that is created the first time it is used.
 */
using VELDEVAN.Services.Mocks;

namespace VELDEVAN.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        private CmsServiceMock _mock;
        /// <summary>
        /// Each later access returns the same instance.
        /// </summary>
        private CmsServiceMock Mock => _mock ?? (_mock = new CmsServiceMock());
    }
}
