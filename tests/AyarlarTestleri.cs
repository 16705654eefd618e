/*
 * Tests of the Ayarlar menu and of the login at start. They cover setting, changing and removing
 * the password, and rejecting a wrong password when the program is started through its entry
 * point. They also cover taking a backup and restoring it, and saving options that take effect at
 * once or at the next opening. Restarts close the main window without a question and open it
 * again.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace TeknikServis.Tests
{
    public class AyarlarTestleri : AnaMenuTesti
    {
        // Şifreleme filled and saved; the message it shows
        string Sifre(string mevcut, string yeni, string tekrar)
        {
            Tikla("Ayarlar", "Şifreleme");
            frm_sifreleme form = Acik<frm_sifreleme>();
            Denetim<TextBox>(form, "txt_mevcut_sifre").Text = mevcut;
            Denetim<TextBox>(form, "txt_yeni_sifre").Text = yeni;
            Denetim<TextBox>(form, "txt_yeni_sifre_tekrar").Text = tekrar;
            string mesaj = Mesaj(Denetim<Button>(form, "btn_kaydet").PerformClick);
            // Disposed so that the next call's Acik<frm_sifreleme> finds a single window.
            form.Dispose();
            return mesaj;
        }

        void YenidenBaslat()
        {
            // An old date makes the next opening take its daily backup again.
            Sorgu("UPDATE ayarlar SET son_yedekleme_tarih = '01/01/2000'");
            ana.label1.Text = "1";
            ana.Close();
            Application.DoEvents();
            AnaMenuAc();
        }

        [Test]
        public void Sifre_konur_yanlis_mevcut_ve_farkli_tekrar_reddedilir_bos_sifre_kaldirir()
        {
            AnaMenuAc();
            // The current password can be left empty while none is set.
            Assert.AreEqual("Şifre kaydedildi.", Sifre("", "1234", "1234"));
            Assert.AreEqual("Mevcut şifre hatalı.", Sifre("12345", "5", "5"));
            Assert.AreEqual("Yeni şifre ile tekrarı aynı değil.", Sifre("1234", "5", "6"));
            // The two rejected attempts left the password unchanged.
            Assert.AreEqual("1234", Sorgu("select sifre from ayarlar"));
            Assert.AreEqual("Şifre kaldırıldı.", Sifre("1234", "", ""));
            // An empty new password is stored as an empty string.
            Assert.AreEqual("", Sorgu("select sifre from ayarlar"));
        }

        [Test]
        public void Acilista_yanlis_sifre_reddedilir_iptal_programi_bitirir()
        {
            Sorgu("UPDATE ayarlar SET sifre = '1234'");
            string mesaj = null;
            Form ilk = null, son = null;
            bool ana_acildi = false;
            Timer bekci = new Timer { Interval = 500 }; // a main window that opens is closed, so that Main returns
            bekci.Tick += delegate { foreach (frm_anamenu a in Application.OpenForms.OfType<frm_anamenu>().ToList()) { ana_acildi = true; a.label1.Text = "1"; a.Close(); } };
            bekci.Start();
            // Runs the program's Main through reflection, as a real start would. The login window
            // gets a wrong password, the error box gets OK, and the same login window, which the
            // AreSame check confirms, is cancelled. The click is queued with BeginInvoke so it
            // comes after the timer tick.
            Modallar(() => typeof(frm_anamenu).Assembly.EntryPoint.Invoke(null, null),
                giris =>
                {
                    ilk = giris;
                    Denetim<TextBox>(giris, "txt_sifre").Text = "9999";
                    giris.BeginInvoke(new Action(Denetim<Button>(giris, "btn_giris").PerformClick));
                },
                Cevap(DialogResult.OK, m => mesaj = m),
                giris => { son = giris; Denetim<Button>(giris, "btn_iptal").PerformClick(); });
            bekci.Dispose();
            Assert.IsInstanceOf<frm_giris>(ilk);
            Assert.AreSame(ilk, son);
            Assert.AreEqual("Şifre hatalı.", mesaj);
            // The watchdog never found a main window, so cancelling ended the start.
            Assert.IsFalse(ana_acildi);
        }

        [Test]
        public void Yedek_alinir_silinen_kayit_geri_yuklenir_olmayan_klasor_ve_dosya_reddedilir()
        {
            AnaMenuAc();
            // Added before the backup, so that after deleting it the restore can be checked.
            Sorgu("INSERT INTO personel (adi_soyadi) VALUES ('Ali Usta')");
            string klasor = Path.Combine(gecici, "yedek");
            Tikla("Ayarlar", "Yedekleme", "Yedek Al");
            frm_yedekleme yedekleme = Acik<frm_yedekleme>();
            Denetim<TextBox>(yedekleme, "txt_konum").Text = klasor;
            Button yedek_al = Denetim<Button>(yedekleme, "btn_islem");
            // The folder does not exist yet.
            Assert.AreEqual("Yedek klasörü bulunamadı.", Mesaj(yedek_al.PerformClick));
            Directory.CreateDirectory(klasor);
            StringAssert.StartsWith("Yedek alındı", Mesaj(yedek_al.PerformClick));
            string yedek = Directory.GetFiles(klasor).Single();
            // The backup name must be teknikservis_yedek_ followed by 14 digits and .bvs.
            StringAssert.IsMatch(@"/teknikservis_yedek_\d{14}\.bvs$", yedek);

            Sorgu("DELETE FROM personel");
            Tikla("Ayarlar", "Yedekleme", "Yedekten Geri Yükle");
            frm_yedekten_geri_yukle geri = Acik<frm_yedekten_geri_yukle>();
            TextBox dosya = Denetim<TextBox>(geri, "txt_konum");
            Button geri_yukle = Denetim<Button>(geri, "btn_islem");
            // Adding "x" makes a path that does not exist.
            dosya.Text = yedek + "x";
            Assert.AreEqual("Yedek dosyası bulunamadı.", Mesaj(geri_yukle.PerformClick));
            dosya.Text = yedek;
            // Answering No to the confirmation leaves the table empty.
            Modallar(geri_yukle.PerformClick, Cevap(DialogResult.No));
            Assert.AreEqual(0L, Sorgu("select count(*) from personel"));
            // Yes to the confirmation and then OK to the result message restore the deleted row.
            Modallar(geri_yukle.PerformClick, Cevap(DialogResult.Yes), Cevap(DialogResult.OK));
            Assert.AreEqual("Ali Usta", Sorgu("select adi_soyadi from personel"));
        }

        [Test]
        public void Secenekler_antede_hemen_yedeklemeye_sonraki_acilista_yansir()
        {
            string klasor = Path.Combine(gecici, "oto");
            Directory.CreateDirectory(klasor);
            AnaMenuAc();
            Tikla("Ayarlar", "Seçenekler");
            frm_ayarlar ayarlar = Acik<frm_ayarlar>();
            // Automatic backup is on in the freshly built database.
            Assert.IsTrue(Denetim<CheckBox>(ayarlar, "chk_otomatik_yedekleme").Checked);
            Denetim<TextBox>(ayarlar, "txt_yedekleme_konum").Text = klasor;
            Denetim<TextBox>(ayarlar, "txt_antet_satir4").Text = "Tel 0212";
            Assert.AreEqual("Ayarlar kaydedildi.", Mesaj(Denetim<Button>(ayarlar, "btn_kaydet").PerformClick));
            // The header line takes effect at once, with no restart.
            Assert.AreEqual("Tel 0212", fonksiyonlar.antet_satir4);

            YenidenBaslat();
            // Single proves the restart took exactly one backup into the chosen folder. Deleting
            // it lets the last restart show that no new one is made.
            File.Delete(Directory.GetFiles(klasor).Single());
            Tikla("Ayarlar", "Seçenekler");
            ayarlar = Acik<frm_ayarlar>();
            Assert.AreEqual(klasor, Denetim<TextBox>(ayarlar, "txt_yedekleme_konum").Text);
            Denetim<CheckBox>(ayarlar, "chk_otomatik_yedekleme").Checked = false;
            Mesaj(Denetim<Button>(ayarlar, "btn_kaydet").PerformClick);

            YenidenBaslat();
            Assert.IsEmpty(Directory.GetFiles(klasor));
            // With automatic backup off, the old date set by YenidenBaslat stays.
            Assert.AreEqual("01/01/2000", Sorgu("select son_yedekleme_tarih from ayarlar"));
        }
    }
}
