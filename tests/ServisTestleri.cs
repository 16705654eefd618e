using System;
using System.Windows.Forms;
using NUnit.Framework;

namespace TeknikServis.Tests
{
    public class ServisTestleri : AnaMenuTesti
    {
        [SetUp]
        public void Tanimlari_gir_ana_menuyu_ac()
        {
            Sorgu("INSERT INTO musteriler (adi_soyadi) VALUES ('Ali Veli'), ('Ayşe Kaya')");
            Sorgu("INSERT INTO personel (adi_soyadi) VALUES ('Usta Can')");
            Sorgu("INSERT INTO servis_tanimlari (servis_adi, ucret) VALUES ('Ekran değişimi', 100)");
            Sorgu("INSERT INTO yedek_parcalar (parca_adi, fiyat) VALUES ('Panel', 25.5)");
            AnaMenuAc();
        }

        T Ac<T>(string oge) where T : Form
        {
            Tikla("Servis İşlemleri", oge);
            return Acik<T>();
        }

        static void Bas(Form form, string dugme) { Denetim<Button>(form, dugme).PerformClick(); }

        static void Kaydet(Form form, int musteri, DateTime tarih)
        {
            Denetim<ComboBox>(form, "cmb_musteri").SelectedIndex = musteri;
            Denetim<DateTimePicker>(form, "dtp_tarih").Value = tarih;
            Bas(form, "btn_kaydet");
        }

        static string Yazdir(Form form, int satir)
        {
            DataGridView grid = Denetim<DataGridView>(form, "dataGridView1");
            grid.CurrentCell = grid.Rows[satir].Cells[1];
            return Rapor(() => Bas(form, "btn_yazdir"));
        }

        [Test]
        public void Ariza_kaydi_eklenir_listelenir_guncellenir_yazdirilir_silinir()
        {
            frm_servis_formu form = Ac<frm_servis_formu>("Arıza Kaydı");
            TextBox model = Denetim<TextBox>(form, "txt_model");
            model.Text = "X1";
            Kaydet(form, 0, DateTime.Today);
            model.Text = "Y2";
            Kaydet(form, 1, DateTime.Today);
            DataGridView grid = Denetim<DataGridView>(form, "dataGridView1");
            Assert.AreEqual("Ali Veli", grid.Rows[0].Cells["musteri"].Value);
            Assert.AreEqual("Y2", grid.Rows[1].Cells["model"].Value);

            model.Text = "";
            string rapor = Yazdir(form, 1);
            StringAssert.Contains("reports/servis_formu_kisi_tekil_yaz.fr3", rapor);
            StringAssert.Contains("servis_id = '2'", rapor);
            StringAssert.DoesNotContain("servis_id = '1'", rapor);
            Assert.AreEqual("Y2", model.Text);

            model.Text = "Z3";
            Bas(form, "btn_guncelle");
            Assert.AreEqual("Z3", Sorgu("select model from servis_formlari where servis_id = 2"));
            Assert.AreEqual("X1", Sorgu("select model from servis_formlari where servis_id = 1"));

            Modallar(() => Bas(form, "btn_sil"), Cevap(DialogResult.No));
            Assert.AreEqual(2, grid.Rows.Count);
            Modallar(() => Bas(form, "btn_sil"), Cevap(DialogResult.Yes));
            Assert.AreEqual(1L, Sorgu("select count(*) from servis_formlari"));
        }

        [Test]
        public void Ucret_servis_ve_parca_fiyatlarinin_toplamidir_elle_degisebilir()
        {
            frm_servis_formu form = Ac<frm_servis_formu>("Arıza Kaydı");
            Denetim<ComboBox>(form, "cmb_servis").SelectedIndex = 0;
            Denetim<ComboBox>(form, "cmb_yedek_parca").SelectedIndex = 0;
            NumericUpDown ucret = Denetim<NumericUpDown>(form, "num_ucret");
            Assert.AreEqual(125.5m, ucret.Value);
            ucret.Value = 90;
            Kaydet(form, 0, DateTime.Today);
            Assert.AreEqual(90.0, Sorgu("select ucret from servis_formlari"));
        }

        [Test]
        public void Yerinde_servis_tarihe_gore_listelenir_yazdirilir_silinir()
        {
            frm_hatirlatmalar_listele form = Ac<frm_hatirlatmalar_listele>("Yerinde Servis");
            Kaydet(form, 0, DateTime.Today.AddDays(3));
            Kaydet(form, 1, DateTime.Today);
            DataGridView grid = Denetim<DataGridView>(form, "dataGridView1");
            Assert.AreEqual("Ayşe Kaya", grid.Rows[0].Cells["musteri"].Value);
            Assert.AreEqual("Ali Veli", grid.Rows[1].Cells["musteri"].Value);

            string rapor = Yazdir(form, 1);
            StringAssert.Contains("reports/hatirlatmalar_kisi_tekil_yaz.fr3", rapor);
            StringAssert.Contains("hatirlatma_id = '1'", rapor);
            StringAssert.DoesNotContain("hatirlatma_id = '2'", rapor);

            Modallar(() => Bas(form, "btn_sil"), Cevap(DialogResult.Yes));
            Assert.AreEqual("Ayşe Kaya", Sorgu("select musteri from hatirlatmalar"));
        }

        [Test]
        public void Musterisiz_kayit_reddedilir()
        {
            Form[] formlar = { Ac<frm_servis_formu>("Arıza Kaydı"), Ac<frm_hatirlatmalar_listele>("Yerinde Servis") };
            foreach (Form form in formlar)
                Assert.AreEqual("Müşteri seçiniz.", Mesaj(() => Bas(form, "btn_kaydet")));
            Assert.AreEqual(0L, Sorgu("select (select count(*) from servis_formlari) + (select count(*) from hatirlatmalar)"));
        }
    }
}
