/*
 * Tests for the main window's start and its menus. They cover reading the header lines, counting
 * trial openings in a file under SystemRoot, the daily automatic backup, and the shutdown at the
 * fiftieth opening. They also check the top-menu buttons, the print-template designer, the website
 * and About items, license checking, and the close confirmation. Each test starts from the fresh
 * database and temporary SystemRoot made by the base class.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Mono.Unix;
using NUnit.Framework;
using Sunmast.Hardware;

namespace TeknikServis.Tests
{
    public class AnaMenuTestleri : AnaMenuTesti
    {
        /// <summary>
        /// Lies under the temporary SystemRoot of each test, so every test starts with no counter,
        /// and the first opening writes "1".
        /// </summary>
        string sayac { get { return Path.Combine(gecici, "system32", "sysatks404.dll"); } }
        /// <summary>
        /// Uses the same dd/MM/yyyy form in which son_yedekleme_tarih is compared.
        /// </summary>
        static string bugun { get { return DateTime.Now.ToString("dd/MM/yyyy"); } }
        static string yedekler { get { return Path.Combine(Application.StartupPath, "YEDEKLER"); } }

        string tarayici()
        {
            string dosya = Path.Combine(gecici, "tarayici.txt");
            // The browser script runs as a separate process, so this waits up to 100 × 50 ms,
            // about 5 seconds, for its output. If the file never appears, ReadAllText throws.
            for (int i = 0; i < 100 && !File.Exists(dosya); i++) Thread.Sleep(50);
            return File.ReadAllText(dosya);
        }

        [Test]
        public void Acilis_antet_satirlarini_okur_denemeyi_sayar_ust_menuyu_acar()
        {
            // Set before the window opens, because the header lines are read at start.
            Sorgu("UPDATE ayarlar SET antet_satir1 = 'Usta Elektronik', antet_satir4 = 'Tel 0212'");
            AnaMenuAc();
            Assert.AreEqual("Usta Elektronik", fonksiyonlar.antet_satir1);
            Assert.AreEqual("Tel 0212", fonksiyonlar.antet_satir4);
            Assert.AreEqual("0", globaldegerler.aktivasyon_dogrulanmis);
            // Trim removes the line ending written after the number.
            Assert.AreEqual("1", File.ReadAllText(sayac).Trim());
            Assert.AreSame(ana, Acik<frm_ust_menu>().MdiParent);
            // no connection to the database stays open after the start
            Assert.IsFalse(new DirectoryInfo("/proc/self/fd").GetFiles().Any(f => new UnixSymbolicLinkInfo(f.FullName).ContentsPath == veritabani));
        }

        [Test]
        public void Gunluk_yedek_klasor_yoksa_YEDEKLER_altina_gunde_bir_kez_alinir()
        {
            AnaMenuAc();
            // Backups go under YEDEKLER, then the year, then the full month name in the current
            // culture.
            string klasor = Path.Combine(yedekler, DateTime.Now.ToString("yyyy"), DateTime.Now.ToString("MMMM"));
            Assert.AreEqual(1, Directory.GetFiles(klasor, "teknikservis_otomatik_yedek_*.bvs").Length);
            Assert.AreEqual(bugun, Sorgu("select son_yedekleme_tarih from ayarlar"));
        }

        [Test]
        public void Gunluk_yedek_ayarlanan_klasore_alinir_bugun_alindiysa_alinmaz()
        {
            string klasor = Path.Combine(gecici, "yedek");
            Directory.CreateDirectory(klasor);
            // A ? parameter is used so the path is passed exactly as written.
            Sorgu("UPDATE ayarlar SET otomatik_yedekleme_konum = ?", klasor);
            AnaMenuAc();
            Assert.AreEqual(1, Directory.GetFiles(klasor, "teknikservis_otomatik_yedek_*.bvs").Length);
            Assert.IsFalse(Directory.Exists(yedekler));

            // The location is cleared before the second opening. That opening would fall back to
            // YEDEKLER, but no folder appears because today's backup is already recorded.
            Sorgu("UPDATE ayarlar SET otomatik_yedekleme_konum = ''");
            ana.label1.Text = "1";
            ana.Close();
            Application.DoEvents();
            AnaMenuAc();
            Assert.IsFalse(Directory.Exists(yedekler));
        }

        [Test]
        public void Ellinci_deneme_acilisinda_program_kapanir()
        {
            // With 49 already counted, this opening is the fiftieth.
            File.WriteAllText(sayac, "49\n");
            // Application.Exit in Load disposes the window while Show is still at work
            string mesaj = Mesaj(() => Assert.Catch<ObjectDisposedException>(() => AnaMenuAc()));
            // Runs the messages still waiting after the failed Show before the assertions.
            Application.DoEvents();
            StringAssert.Contains("illegal operation", mesaj);
            // The counter is still written before the program stops.
            Assert.AreEqual("50", File.ReadAllText(sayac).Trim());
            StringAssert.Contains("http://www.eltatia.example/", tarayici());
            // ana was assigned before Show threw, so it can still be checked.
            Assert.IsFalse(ana.Visible);
        }

        [Test]
        public void Ust_menu_dugmeleri_formlarini_acar()
        {
            AnaMenuAc();
            // The order matches the top menu's buttons: button1 opens the first type, button10 the
            // last.
            Type[] formlar = { typeof(frm_personel_islemleri), typeof(frm_musteri_islemleri), typeof(frm_sorun_islemleri), typeof(frm_servis_formu), typeof(frm_urun_islemleri),
                typeof(frm_servis_tanim_islemleri), typeof(frm_hatirlatmalar_listele), typeof(frm_yedek_parca_tanimi), typeof(frm_marka_tanimi), typeof(frm_ayarlar) };
            for (int i = 0; i < formlar.Length; i++)
            {
                Denetim<Button>(Acik<frm_ust_menu>(), "button" + (i + 1)).PerformClick();
                Assert.IsTrue(ana.MdiChildren.Any(f => f.GetType() == formlar[i]), formlar[i].Name);
            }
        }

        [Test]
        public void Yazdirma_ayarlari_sablonlari_veritabanina_bagli_tasarimcida_acar()
        {
            AnaMenuAc();
            // Each row holds the menu levels under Ayarlar > Yazdırma Ayarları and then the
            // template file. For example, {"Teknik Servis Formu",
            // "servis_formu_kisi_tekil_yaz.fr3"} clicks Ayarlar, Yazdırma Ayarları, Teknik Servis
            // Formu.
            string[][] ogeler = {
                new[] { "Personel Raporları", "Personel Servis İstatistiği", "personel_servis_istatistigi.fr3" },
                new[] { "Personel Raporları", "Personel Servis Raporu", "personel_servis_raporu.fr3" },
                new[] { "Müşteri Raporları", "Müşteri Servis İstatistiği", "musteri_servis_istatistigi.fr3" },
                new[] { "Müşteri Raporları", "Müşteri Servis Raporu", "musteri_servis_raporu.fr3" },
                new[] { "Teknik Servis Formu", "servis_formu_kisi_tekil_yaz.fr3" },
                new[] { "Arıza Bilgi Raporu", "servis_bilgi_raporu.fr3" },
                new[] { "Yerinde Servis Formu", "hatirlatmalar_kisi_tekil_yaz.fr3" } };
            foreach (string[] oge in ogeler)
            {
                // Take(Length - 1) drops the file name, so only the menu levels are clicked.
                string icerik = Rapor(() => Tikla(new[] { "Ayarlar", "Yazdırma Ayarları" }.Concat(oge.Take(oge.Length - 1)).ToArray()));
                StringAssert.Contains("reports/" + oge.Last(), icerik);
                // The designer's text must name the program database in its connection and show it
                // as (bağlı).
                StringAssert.Contains("ADODatabase1: provider=Microsoft.jet.oledb.4.0; data source=" + frm_anamenu.program_veritabani + "; (bağlı)", icerik);
            }
        }

        [Test]
        public void Website_tarayicida_acilir()
        {
            AnaMenuAc();
            Tikla("Program Bilgisi", "Yardım", "Eltatia Website");
            StringAssert.Contains("http://www.eltatia.example/", tarayici());
        }

        [Test]
        public void Hakkinda_surumu_gosterir()
        {
            AnaMenuAc();
            Tikla("Program Bilgisi", "Hakkında");
            frm_hakkinda hakkinda = Acik<frm_hakkinda>();
            Assert.AreSame(ana, hakkinda.MdiParent);
            // Some label on the window must read "Sürüm " followed by the product version.
            Assert.IsTrue(hakkinda.Controls.OfType<Label>().Any(l => l.Text == "Sürüm " + Application.ProductVersion));
        }

        [Test]
        public void Lisans_makine_kodunu_gosterir_yanlis_aktivasyon_kodunu_reddeder()
        {
            AnaMenuAc();
            string makine_kodu = null, mesaj = null;
            // Three answers: the license window gets a wrong code, its error box is answered with
            // OK, and the license window, now uppermost again, is closed. The click is queued with
            // BeginInvoke so that it, and the message box it shows, come after the current tick
            // has returned.
            Modallar(() => Tikla("Program Bilgisi", "Lisans İşlemleri"),
                lisans =>
                {
                    makine_kodu = Denetim<TextBox>(lisans, "txt_makine_kodu").Text;
                    Denetim<TextBox>(lisans, "txt_aktivasyon_kodu").Text = "123456";
                    lisans.BeginInvoke(new Action(Denetim<Button>(lisans, "btn_etkinlestir").PerformClick));
                },
                Cevap(DialogResult.OK, m => mesaj = m),
                lisans => lisans.Close());
            StringAssert.IsMatch(@"^\d+$", makine_kodu);
            Assert.AreEqual("Aktivasyon kodu hatalı.", mesaj);
            // A rejected code leaves the stored value at DENEME and the activation flag at "0".
            Assert.AreEqual("DENEME", Sorgu("select ak from ak_tablo"));
            Assert.AreEqual("0", globaldegerler.aktivasyon_dogrulanmis);
        }

        [Test]
        public void Kapatma_onay_sorar()
        {
            AnaMenuAc();
            // The menu item and the window's own close both ask for confirmation, and No keeps the
            // window open. Only Yes, followed by DoEvents to run the close, disposes it.
            Modallar(() => Tikla("Program Bilgisi", "Programı Kapat"), Cevap(DialogResult.No));
            Modallar(() => ana.Close(), Cevap(DialogResult.No));
            Assert.IsTrue(ana.Visible);
            Modallar(() => Tikla("Program Bilgisi", "Programı Kapat"), Cevap(DialogResult.Yes));
            Application.DoEvents();
            Assert.IsTrue(ana.IsDisposed);
        }
    }
}
