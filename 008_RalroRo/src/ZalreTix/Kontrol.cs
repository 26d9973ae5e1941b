/*
 * Checks that the remote islem.php endpoint answers a POST.
 */
using System.Collections.Specialized;
using System.Net;
using System.Text;

namespace ZalreTix
{
    class Kontrol
    {
        /// <summary>
        /// Returns true whenever the POST completes; the reply text is read but not checked, and
        /// any exception, such as a network failure or an HTTP error status raised by WebClient,
        /// gives false.
        /// </summary>
        public bool internet_kontrol()
        {
            bool durum = false;
            try
            {               
                using (var webClient = new WebClient())
                {
                    var values = new NameValueCollection();
                    values.Add("islem", "server_tarihsaat");

                    var response = webClient.UploadValues(RalroRo.Program.phpconfig + "islem.php", "POST", values);
                    var responseString = Encoding.UTF8.GetString(response);
                    durum = true;
                }
            }
            catch
            {
                durum = false;
            }
            return durum;
        }
    }
}
