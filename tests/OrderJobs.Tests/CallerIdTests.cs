using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZalreTix;

namespace OrderJobs.Tests
{
    // Caller ID on the serial port (Form_AnaSayfa.serialPort_CID): a socat pseudo-terminal pair stands for the device; the
    // main window opens its end as the device settings say (registry cid = SMTek/SMCift, cidcom = the port), a call written
    // into the other end becomes a waiting TEL row of tbl_gelensiparis when tbl_ayar.calleridaktif = 'Y', and the order
    // timer opens Form_Siparis for it. (Mono's SerialPort needs stubs/PtyModem preloaded to open a pty: LD_PRELOAD.)
    public class CallerIdTests : IDisposable
    {
        readonly string klasör = "/tmp/cid-" + Guid.NewGuid().ToString("N").Substring(0, 6);
        readonly Process socat;
        readonly CaltaNix.CodeTool tool = new CaltaNix.CodeTool();

        public CallerIdTests()
        {
            Ekran.Ayarla();
            Ekran.Yaz("update tbl_ayar set calleridaktif = 'Y'");
            Ekran.Yaz("update tbl_gelensiparis set durum = 'ALINDI' where durum = 'BEKLEMEDE'");
            tool.Registry("telkod", "232");
            tool.Registry("cid", "0"); tool.Registry("cidcom", ""); tool.Registry("cidmic", "");
            tool.Registry("kapattimer", "60000");
            Directory.CreateDirectory(klasör);
            socat = Process.Start(new ProcessStartInfo("socat", "-d -d pty,raw,echo=0,link=" + klasör + "/cid pty,raw,echo=0,link=" + klasör + "/dev") { UseShellExecute = false, RedirectStandardError = true });
            for (int i = 0; i < 50 && !(File.Exists(klasör + "/cid") && File.Exists(klasör + "/dev")); i++) Thread.Sleep(100);
        }

        public void Dispose()
        {
            tool.Registry("cid", "0");
            if (!socat.HasExited) socat.Kill();
            socat.WaitForExit();
            Directory.Delete(klasör, true);
            Ekran.Yaz("update tbl_ayar set calleridaktif = 'N'");
        }

        static string Numara() { return "53" + new Random().Next(10000000, 99999999); }

        // The device's end of the pair: what the caller ID box sends.
        void Gönder(string veri)
        {
            using (FileStream cihaz = new FileStream(klasör + "/dev", FileMode.Open, FileAccess.Write))
            {
                byte[] b = Encoding.ASCII.GetBytes(veri);
                cihaz.Write(b, 0, b.Length);
            }
        }

        // The device settings (Form_CihazAyarlar): the SM device's kind and its port, typed in as the pty is not listed.
        void Ayar(string cihaz)
        {
            Form_CihazAyarlar ayar = new Form_CihazAyarlar();
            Ekran.Aç(ayar);
            Ekran.Kontrol<RadioButton>(ayar, cihaz).Checked = true;
            Ekran.Kontrol<ComboBox>(ayar, "comboBox_SMPort").Text = klasör + "/cid";
            ayar.Close();
        }

        // The main window as it starts (CID_kontrol opens the port of the device settings), with its order timer ticking.
        Form_AnaSayfa Pano()
        {
            Ayar("radioButton_ZalreTixCift");
            Form_AnaSayfa.elemanid = "1";
            Form_AnaSayfa f = new Form_AnaSayfa();
            f.CreateControl();
            Ekran.Çağır(f, "CID_kontrol");
            Assert.EndsWith(klasör + "/cid", Ekran.Kontrol<ToolStripStatusLabel>(f, "toolStripStatusLabel_CID").Text);
            Assert.True(Ekran.Kontrol<SerialPort>(f, "serialPort_CID").IsOpen, "Mono opens a pty only with LD_PRELOAD=<bin>/libptymodem.so (stubs/PtyModem)");
            return f;
        }

        // The order timer ticks (it reads the port under Mono) until the call's row is there.
        static string Satır(Form_AnaSayfa f, string numara, int bekle = 50)
        {
            string satır = null;
            for (int i = 0; i < bekle && satır == null; i++)
            {
                Thread.Sleep(100);
                Ekran.Çağır(f, "timer_SiparişKontrol_Tick", null, EventArgs.Empty);
                Application.DoEvents();
                satır = Ekran.Tek("select concat(gelensiparisid,'|',tur,'|',durum) from tbl_gelensiparis where numara = @p0", numara);
            }
            return satır;
        }

        [Fact]
        public void Call_on_the_serial_caller_id_inserts_a_waiting_call_and_the_order_timer_opens_the_phone_order_screen()
        {
            string numara = Numara();
            Ekran.Çalıştır(() =>
            {
                Form_AnaSayfa f = Pano();
                Gönder("Telefon:0" + numara + "SON");
                for (int i = 0; i < 50 && Application.OpenForms.OfType<Form_Siparis>().Count() == 0; i++)
                {
                    Thread.Sleep(100);
                    Ekran.Çağır(f, "timer_SiparişKontrol_Tick", null, EventArgs.Empty);
                }
                string satır = Ekran.Tek("select concat(gelensiparisid,'|',tur,'|',durum) from tbl_gelensiparis where numara = @p0", numara);
                Assert.Matches("^[0-9]+\\|TEL\\|BEKLEMEDE$", satır);
                Form_Siparis açılan = Application.OpenForms.OfType<Form_Siparis>().Single();
                Assert.Equal(satır.Split('|')[0], açılan.gelensiparisid);
                Assert.Equal(numara, Ekran.Kontrol<TextBox>(açılan, "textBox_uyetelefon").Text);
            });
            Ekran.Yaz("delete from tbl_gelensiparis where numara = @p0", numara);
        }

        // The parsers of the two serial devices: SM Çift sends "Telefon:<number>SON", possibly in pieces; SM Tek a record
        // found by today's MMdd with the number 10 characters after it, trimmed by its first digit (9: country code,
        // 0: trunk prefix, else a 7-digit local number that gets the area code); a number that is not all digits
        // (a hidden caller) and any call while calleridaktif is not 'Y' leave no row.
        [Fact]
        public void Serial_caller_id_records_are_parsed_by_device_type()
        {
            string çift = Numara(), sonraki = "54" + çift.Substring(2), tek9 = Numara(), tek0 = Numara(), yerel = "2" + new Random().Next(100000, 999999), kapalı = Numara();
            string gün = DateTime.Now.ToString("MMdd");
            Ekran.Çalıştır(() =>
            {
                Form_AnaSayfa f = Pano();
                Gönder("RING\r\nTelefon:0" + çift.Substring(0, 4));
                Assert.Null(Satır(f, çift, 3));
                Gönder(çift.Substring(4) + "SON\r\n");
                Assert.NotNull(Satır(f, çift));
                Gönder("SON\r\nTelefon:0" + sonraki + "SON\r\n");   // a stray end mark before the label
                Assert.NotNull(Satır(f, sonraki));

                Gönder("Telefon:GIZLI SON\r\n");
                Assert.Null(Satır(f, "GIZLI", 5));
                Ekran.Yaz("update tbl_ayar set calleridaktif = 'N'");
                Gönder("Telefon:0" + kapalı + "SON\r\n");
                Assert.Null(Satır(f, kapalı, 10));
                Ekran.Yaz("update tbl_ayar set calleridaktif = 'Y'");

                Ekran.Kontrol<SerialPort>(f, "serialPort_CID").Close();
                Ayar("radioButton_ZalreTixTek");
                Ekran.Çağır(f, "CID_kontrol");
                Assert.Equal(1200, Ekran.Kontrol<SerialPort>(f, "serialPort_CID").BaudRate);
                foreach (string kayıt in new[] { "90" + tek9, "0" + tek0 + " ", yerel + "     " })
                {
                    Gönder("\r\n" + gün + "143001" + kayıt + "\r\n");
                    Satır(f, "", 3);
                }
                Assert.NotNull(Satır(f, tek9));
                Assert.NotNull(Satır(f, tek0));
                Assert.NotNull(Satır(f, "232" + yerel));
            });
            Assert.Equal("0", Ekran.Tek("select count(*) from tbl_gelensiparis where numara in ('GIZLI', @p0)", kapalı));
            Ekran.Yaz("delete from tbl_gelensiparis where numara in (@p0,@p1,@p2,@p3,@p4)", çift, sonraki, tek9, tek0, "232" + yerel);
        }
    }
}
