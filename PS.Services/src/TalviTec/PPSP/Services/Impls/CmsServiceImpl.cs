/*
 * Lazily builds one CmsServiceMock for this partial service class on the first read of Mock.
 */
using System.Windows.Threading;

using TalviTec.PPSP.Entities;
using TalviTec.PPSP.Services.Mocks;
using TalviTec.PPSP.Models.Constants;

using PS.Portability.Logging;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class CmsServiceImpl: ServiceBase, ICmsService 
    {
        private Mocks.CmsServiceMock _mock;
        private Mocks.CmsServiceMock Mock
        {
            // Reads after the first return the instance already stored in _mock.
            get { return _mock = _mock ?? new Mocks.CmsServiceMock(); }
        }
    }
}
