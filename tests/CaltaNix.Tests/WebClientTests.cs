/*
 * Checks that CodeTool.WebClient posts an operation to ApiURL and returns WebStandin's JSON, which
 * JArrayParse reads, and that an unknown operation gives null.
 */
using System.Net;
using CaltaNix;
using Xunit;

namespace CaltaNix.Tests
{
    // CodeTool.WebClient goes to the address of the ApiURL setting: the web stand-in that .ci/services.sh starts.
    public class WebClientTests
    {
        [Fact]
        public void A_row_placed_in_the_stand_in_comes_back_through_WebClient_and_JArrayParse()
        {
            CodeTool tool = new CodeTool();
            // ApiURL must point at the fixed port 8090 the test talks to.
            Assert.Equal("http://127.0.0.1:8090/api/", tool.ApiURL);
            using (WebClient web = new WebClient())
            {
                // Clears the city rows first, so the one added below is the whole answer.
                web.UploadString("http://127.0.0.1:8090/_tester/clear/sehir", "");
                web.UploadString("http://127.0.0.1:8090/_tester/sehir", "{\"SehirKodu\":\"34\",\"SehirAdi\":\"İSTANBUL\",\"sira\":\"1\"}");
            }

            string json = tool.WebClient(tool.ApiURL, "Sistem_Şehir");
            Assert.Equal("İSTANBUL", tool.JArrayParse(json, "SehirAdi"));
            Assert.Null(tool.WebClient(tool.ApiURL, "bilinmeyen_islem"));
        }
    }
}
