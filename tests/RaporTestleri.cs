/*
 * Report window tests on five service records dated from 29 February to 11 March 2024. They check
 * the per-staff and per-customer totals, the rule that a selection must be made first, the
 * inclusive date range, and that printing opens the right template with the right filter. SetUp
 * adds the records and opens the main window, and each test reaches its report through the
 * Raporlar menu.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace TeknikServis.Tests
{
    public class RaporTestleri : AnaMenuTesti
    {
        [SetUp]
        public void Servisleri_kaydet()
        {
            Sorgu("INSERT INTO personel (adi_soyadi) VALUES ('Veli'), ('Ali')");
            Sorgu("INSERT INTO musteriler (adi_soyadi) VALUES ('Mehmet'), ('Ayşe')");
            string sql = "INSERT INTO servis_formlari (musteri, urun, personel, ucret, tarih) VALUES (?, ?, ?, ?, ?)";
            // The record at 23:59 on 29 February and the one on 11 March fall just outside the
            // range 1–10 March. The one at 23:30 on 10 March falls inside it.
            Sorgu(sql, "Ayşe", "Televizyon", "Ali", 10, new DateTime(2024, 2, 29, 23, 59, 0));
            Sorgu(sql, "Mehmet", "Buzdolabı", "Ali", 100, new DateTime(2024, 3, 1));
            Sorgu(sql, "Ayşe", "Fırın", "Veli", 50, new DateTime(2024, 3, 5));
            Sorgu(sql, "Ayşe", "Televizyon", "Ali", 200, new DateTime(2024, 3, 10, 23, 30, 0));
            Sorgu(sql, "Mehmet", "Fırın", "Veli", 40, new DateTime(2024, 3, 11));
            AnaMenuAc();
        }

        T Ac<T>(params string[] yol) where T : Form
        {
            Tikla(new[] { "Raporlar" }.Concat(yol).ToArray());
            return Acik<T>();
        }

        // The grid's rows, the given columns of each joined by "|".
        static string[] Satirlar(Form form, params string[] sutunlar)
        {
            // Cells are looked up by column name, and string.Join turns each value into text. For
            // example, the row for Ali becomes "Ali|3|310".
            return Denetim<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>()
                .Select(satir => string.Join("|", sutunlar.Select(sutun => satir.Cells[sutun].Value))).ToArray();
        }

        static void Bas(Form form, string dugme) { Denetim<Button>(form, dugme).PerformClick(); }

        static void Yazdirir(Form form, params string[] metinler)
        {
            string rapor = Rapor(() => Bas(form, "btn_yazdir"));
            foreach (string metin in metinler) StringAssert.Contains(metin, rapor);
        }

        static void Tarihler(Form form)
        {
            Denetim<DateTimePicker>(form, "dtp_baslangic").Value = new DateTime(2024, 3, 1);
            Denetim<DateTimePicker>(form, "dtp_bitis").Value = new DateTime(2024, 3, 10);
            Bas(form, "btn_listele");
        }

        [Test]
        public void Personel_servis_istatistigi()
        {
            Form form = Ac<frm_personel_servis_istatistik>("Personel Raporları", "Personel Servis İstatistiği");
            // Ali has 10 + 100 + 200 = 310 over 3 services, and Veli has 50 + 40 = 90 over 2.
            CollectionAssert.AreEqual(new[] { "Ali|3|310", "Veli|2|90" }, Satirlar(form, "Personel", "Servis Sayısı", "Toplam Ücret"));
            Yazdirir(form, "reports/personel_servis_istatistigi.fr3");
        }

        [Test]
        public void Musteri_servis_istatistigi()
        {
            Form form = Ac<frm_musteri_servis_istatistik>("Müşteri Raporları", "Müşteri Servis İstatistiği");
            // Ayşe has 10 + 50 + 200 = 260, and Mehmet has 100 + 40 = 140.
            CollectionAssert.AreEqual(new[] { "Ayşe|3|260", "Mehmet|2|140" }, Satirlar(form, "Müşteri", "Servis Sayısı", "Toplam Ücret"));
            Yazdirir(form, "reports/musteri_servis_istatistigi.fr3");
        }

        [Test]
        public void Personel_servis_raporu_secim_istenir()
        {
            Form form = Ac<frm_personel_servis_raporu>("Personel Raporları", "Personel Servis Raporu");
            ComboBox secim = Denetim<ComboBox>(form, "cmb_secim");
            // Ali comes first, although Veli was inserted first.
            CollectionAssert.AreEqual(new[] { "Ali", "Veli" }, secim.Items);
            Assert.AreEqual("Lütfen personel seçiniz.", Mesaj(() => Bas(form, "btn_listele")));
            Assert.AreEqual("Lütfen personel seçiniz.", Mesaj(() => Bas(form, "btn_yazdir")));
            secim.SelectedItem = "Veli";
            Bas(form, "btn_listele");
            // Only Veli's two Fırın services are listed.
            CollectionAssert.AreEqual(new[] { "Ayşe|Fırın|50", "Mehmet|Fırın|40" }, Satirlar(form, "Müşteri", "Ürün", "Ücret"));
            Yazdirir(form, "reports/personel_servis_raporu.fr3", "personel = 'Veli'");
        }

        [Test]
        public void Musteri_servis_raporu()
        {
            Form form = Ac<frm_musteri_servis_raporu>("Müşteri Raporları", "Müşteri Servis Raporu");
            Denetim<ComboBox>(form, "cmb_secim").SelectedItem = "Mehmet";
            Bas(form, "btn_listele");
            CollectionAssert.AreEqual(new[] { "Buzdolabı|Ali|100", "Fırın|Veli|40" }, Satirlar(form, "Ürün", "Personel", "Ücret"));
            Yazdirir(form, "reports/musteri_servis_raporu.fr3", "musteri = 'Mehmet'");
        }

        [Test]
        public void Servis_hesap_raporu_ilk_ve_son_gun_dahil()
        {
            Form form = Ac<frm_servis_hesap_raporu>("Servis Hesap Raporu");
            Tarihler(form);
            // Only the services of 1, 5 and 10 March fall in the range: 100 + 50 + 200 = 350. The
            // total is formatted with N2 in the current culture.
            CollectionAssert.AreEqual(new[] { "Mehmet|100", "Ayşe|50", "Ayşe|200" }, Satirlar(form, "Müşteri", "Ücret"));
            Assert.AreEqual("Toplam: " + 350.ToString("N2"), Denetim<Label>(form, "lbl_toplam").Text);
        }

        [Test]
        public void Ariza_bilgi_raporu()
        {
            Form form = Ac<frm_servis_bilgi_raporu>("Arıza Bilgi Raporu");
            Tarihler(form);
            CollectionAssert.AreEqual(new[] { "Buzdolabı", "Fırın", "Televizyon" }, Satirlar(form, "Ürün"));
            // The dates appear in the printed filter in dd.MM.yyyy form.
            Yazdirir(form, "reports/servis_bilgi_raporu.fr3", "baslangic_tarihi = '01.03.2024'", "bitis_tarihi = '10.03.2024'");
        }
    }
}
