/*
 * Adds an empty static constructor to the partial mock layout factory.
 */
namespace TalviTec.PPSP.Services.Mocks
{
    public partial class MockImpositionLayoutFactory
    {
        /// <summary>
        /// An explicit static constructor removes beforefieldinit, delaying static initialization
        /// until first use.
        /// </summary>
        static MockImpositionLayoutFactory()
        {
        }
    }
}
