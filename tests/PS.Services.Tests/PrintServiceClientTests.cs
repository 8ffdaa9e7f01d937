using System.Collections.Generic;
using System.ServiceModel;
using VELDEVAN.PrintService;
using Xunit;

namespace PS.Services.Tests
{
    public class PrintServiceClientTests
    {
        [Fact]
        public void RequestErrorList_GoesOverTheBindingAndReadsTheReply()
        {
            using (var service = new PrintServiceStandIn.PrintServiceStandIn())
            {
                service.Errors[1] = new List<string> { "E100" };
                var client = new PrintServicePortTypeClient(new BasicHttpBinding(), new EndpointAddress(service.Address));

                Assert.Equal(ServiceResult.OK, client.requestErrorList(new requestErrorList { iotId = 1 }).result);
                Assert.Equal(ServiceResult.Error, client.requestErrorList(new requestErrorList { iotId = 7 }).result);
                Assert.Equal(new[] { "requestErrorList", "requestErrorList" }, service.Received);
            }
        }
    }
}
