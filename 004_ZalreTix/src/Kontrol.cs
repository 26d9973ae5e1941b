/*
 * Checks connectivity by posting islem=server_tarihsaat to islem.php under
 * CyvaTra.Program.phpconfig.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;

namespace ZalreTix
{
    class Kontrol
    {
        public bool internet_kontrol()
        {
            var durum = false;

            try
            {
                // The reply content is read but never checked: any response that WebClient accepts
                // counts as online, and any exception counts as offline.
                using (WebClient client = new WebClient())
                {
                    NameValueCollection postData = new NameValueCollection { { "islem", "server_tarihsaat" } };
                    byte[] responseInBytes = client.UploadValues(CyvaTra.Program.phpconfig + "islem.php", "POST", postData);
                    string responsefromserver = Encoding.UTF8.GetString(responseInBytes);

                    durum = true;
                }
            }

            catch (Exception)
            {
                durum = false;
            }

            return durum;
        }
    }
}
