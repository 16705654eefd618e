/*
 * Tests of the Servis İşlemleri menu on a database with two customers, one staff member, one
 * service and one spare part. They check that a fault record needs a customer, is saved and
 * listed, and prints only the selected row. They also check that the fee is the sum of the service
 * and part prices and can be overridden, and that on-site visits are listed by date.
 */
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
            // The index follows the order of insertion: 0 is Ali Veli and 1 is Ayşe Kaya.
            Denetim<ComboBox>(form, "cmb_musteri").SelectedIndex = musteri;
            Denetim<DateTimePicker>(form, "dtp_tarih").Value = tarih;
            Bas(form, "btn_kaydet");
        }

        static string Yazdir(Form form, int satir)
        {
            DataGridView grid = Denetim<DataGridView>(form, "dataGridView1");
            // Selecting a cell in the row makes it the current record that the print button uses.
            grid.CurrentCell = grid.Rows[satir].Cells[1];
            return Rapor(() => Bas(form, "btn_yazdir"));
        }

        [Test]
        public void Ariza_kaydi_eklenir_listelenir_secileni_yazdirir_musterisizi_reddeder()
        {
            frm_servis_formu form = Ac<frm_servis_formu>("Arıza Kaydı");
            TextBox model = Denetim<TextBox>(form, "txt_model");
            // No customer has been chosen yet.
            Assert.AreEqual("Müşteri boş bırakılamaz.", Mesaj(() => Bas(form, "btn_kaydet")));
            model.Text = "X1";
            Kaydet(form, 0, DateTime.Today);
            model.Text = "Y2";
            Kaydet(form, 1, DateTime.Today);
            DataGridView grid = Denetim<DataGridView>(form, "dataGridView1");
            Assert.AreEqual("Ali Veli", grid.Rows[0].Cells["musteri"].Value);
            Assert.AreEqual("Y2", grid.Rows[1].Cells["model"].Value);
            Assert.AreEqual(2L, Sorgu("select count(*) from servis_formlari"));

            // The model box is cleared before printing. Afterwards it holds Y2, the model of the
            // selected second record.
            model.Text = "";
            string rapor = Yazdir(form, 1);
            StringAssert.Contains("reports/servis_formu_kisi_tekil_yaz.fr3", rapor);
            // The second row is the record with servis_id 2, and only that record is printed.
            StringAssert.Contains("servis_id = '2'", rapor);
            StringAssert.DoesNotContain("servis_id = '1'", rapor);
            Assert.AreEqual("Y2", model.Text);
        }

        [Test]
        public void Ucret_servis_ve_parca_fiyatlarinin_toplamidir_elle_degisebilir()
        {
            frm_servis_formu form = Ac<frm_servis_formu>("Arıza Kaydı");
            Denetim<ComboBox>(form, "cmb_servis").SelectedIndex = 0;
            Denetim<ComboBox>(form, "cmb_yedek_parca").SelectedIndex = 0;
            NumericUpDown ucret = Denetim<NumericUpDown>(form, "num_ucret");
            // Service 100 plus part 25.5 gives 125.5.
            Assert.AreEqual(125.5m, ucret.Value);
            ucret.Value = 90;
            Kaydet(form, 0, DateTime.Today);
            // The value typed by hand is the one stored, and it comes back as a double.
            Assert.AreEqual(90.0, Sorgu("select ucret from servis_formlari"));
        }

        [Test]
        public void Yerinde_servis_tarihe_gore_listelenir()
        {
            frm_hatirlatmalar_listele form = Ac<frm_hatirlatmalar_listele>("Yerinde Servis");
            // The later date is entered first, but the visit dated today is listed first. The
            // visit in row 1 still has hatirlatma_id 1 because it was saved first.
            Kaydet(form, 0, DateTime.Today.AddDays(3));
            Kaydet(form, 1, DateTime.Today);
            DataGridView grid = Denetim<DataGridView>(form, "dataGridView1");
            Assert.AreEqual("Ayşe Kaya", grid.Rows[0].Cells["musteri"].Value);
            Assert.AreEqual("Ali Veli", grid.Rows[1].Cells["musteri"].Value);
            string rapor = Yazdir(form, 1);
            StringAssert.Contains("reports/hatirlatmalar_kisi_tekil_yaz.fr3", rapor);
            StringAssert.Contains("hatirlatma_id = '1'", rapor);
        }
    }
}
