using VELDEVAN.Framework;
using VELDEVAN.PrintService;
using VELDEVAN.Services;
using Xunit;

namespace PS.Framework.Tests
{
    public class StandalonePlatformInfoTests
    {
        /// <summary>
        /// The start's first step in Standalone mode: the mock's platform information sets the
        /// system configuration up, as PS.Start's App does with it.
        /// </summary>
        [Fact]
        public void StandaloneGeneralService_PlatformInfo_InitializesTheSystemConfiguration()
        {
            ServiceLocator.Standalone = true;
            try
            {
                bool initialized = false;
                ServiceLocator.General.GetPlatformInfo(ClientType.MouseRemote, (result, props) =>
                    initialized = result == ServiceResult.Success
                        && SystemConfiguration.Current.Initialize(props, ThemeType.NBWing, PointingDeviceType.Mouse, true));

                Assert.True(initialized);
                Assert.Equal("en-US", SystemConfiguration.Current.ServerLocale);
            }
            finally
            {
                ServiceLocator.Standalone = false;
            }
        }
    }
}
