using Com.SelveDex;
using Com.SelveDex.Common.BusinessLayers;
using Com.SelveDex.Common.Entities.WSs;
using Xunit;

namespace Com.SelveDex.Tests
{
    // The SOAP service OGService.asmx: while the web services are switched off, every method
    // answers with a failed result and calls no business logic.
    public class SoapServiceTests
    {
        [Fact]
        public void SwitchedOffServiceAnswersWithAFailedResult()
        {
            TestApp.Start();
            bool enabled = BL.Instance.AppSettings.EnableWebServices;
            try
            {
                BL.Instance.AppSettings.EnableWebServices = false;

                OGScriptResult result = new OGService().RunScript("nightly", null);

                Assert.False(result.IsOk);
                Assert.Equal("The web services are disabled.", result.ErrorMessage);
            }
            finally
            {
                BL.Instance.AppSettings.EnableWebServices = enabled;
            }
        }
    }
}
