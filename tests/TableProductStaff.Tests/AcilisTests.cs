/*
 * Opens each listed form type inside Ekran.Çalıştır and checks that its Name equals the type name
 * and that no message text was collected while it opened.
 */
using System;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace TableProductStaff.Tests
{
    /// <summary>
    /// Tests in the shared ekran collection are not run in parallel with each other.
    /// </summary>
    [Collection("ekran")]
    public class AcilisTests
    {
        /// <summary>
        /// Runs before every row, since xUnit builds a new instance for each case.
        /// </summary>
        public AcilisTests() { Ekran.Ayarla(); }

        [Theory]
        [InlineData(typeof(Form_MasaSiparis))]
        [InlineData(typeof(Form_MasaDetay))]
        [InlineData(typeof(Form_MasaKapatAyar))]
        [InlineData(typeof(Form_XGarson))]
        [InlineData(typeof(Form_MasaTanimla))]
        [InlineData(typeof(Form_UrunTanimla))]
        [InlineData(typeof(Form_StokTanimlama))]
        [InlineData(typeof(Form_ElemanTanimla))]
        [InlineData(typeof(Form_Kurye))]
        [InlineData(typeof(Form_Mesaj))]
        [InlineData(typeof(Form_UyeGrupTanimla))]
        [InlineData(typeof(Form_FirmaTanimlama))]
        [InlineData(typeof(Form_MasaListe))]
        public void Opens(Type tür)
        {
            Ekran.Çalıştır(() =>
            {
                Form f = (Form)Activator.CreateInstance(tür);
                Ekran.Aç(f);
                Assert.Equal(tür.Name, f.Name);
            });
            Assert.Empty(Ekran.Mesajlar);
        }
    }
}
