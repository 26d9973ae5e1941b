using System;
using System.Net;
using CaltaNix;
using Xunit;

namespace ReportSettings.Tests
{
    // Once per run: the schema from the program's own check (CodeSorgu.Veritabanı_Kontrol), as tests/Database.Tests does.
    public class ŞemaFixture
    {
        public ŞemaFixture()
        {
            CodeTool tool = new CodeTool();
            tool.Registry("programtip", "S");
            tool.Registry("firmaid", "1");
            tool.Registry("dbkontrol", "true");
            new CodeSorgu().Veritabanı_Kontrol();
            Ekran.Ayarla();
        }

        // A tester row for the stand-in (POST /_tester/<kind>).
        public static void Standin(string tür, string json)
        {
            using (WebClient web = new WebClient())
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                web.Encoding = System.Text.Encoding.UTF8;
                web.UploadString("http://127.0.0.1:8090/_tester/" + tür, json);
            }
        }
    }

    [CollectionDefinition("rapor", DisableParallelization = true)]
    public class RaporCollection : ICollectionFixture<ŞemaFixture> { }
}
