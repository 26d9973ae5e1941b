/*
 * Opens two plain screens and checks only their names and controls: FormTest has none, and
 * Form_Harita has exactly one MapControl.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace Screens.Tests
{
    [Collection("ekran")]
    public class BasitEkranTests
    {
        /// <summary>
        /// Ayarla writes the server registry values and clears Mesajlar, and xUnit builds a new
        /// instance for each test.
        /// </summary>
        public BasitEkranTests() { Ekran.Ayarla(); }

        [Fact]
        public void FormTest_opens_empty_under_its_name()
        {
            Ekran.Çalıştır(() =>
            {
                FormTest f = new FormTest();
                Ekran.Aç(f);
                Assert.Equal("FormTest", f.Name);
                Assert.Empty(f.Controls.Cast<Control>());
            });
        }

        [Fact]
        public void Form_Harita_holds_the_stand_in_map()
        {
            Ekran.Çalıştır(() =>
            {
                Form_Harita f = new Form_Harita();
                Ekran.Aç(f);
                Assert.Equal("Form_Harita", f.Name);
                Assert.IsType<MapControl.MapControl>(f.Controls.Cast<Control>().Single());
            });
        }
    }
}
