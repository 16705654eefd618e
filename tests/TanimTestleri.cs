/*
 * UI tests for the definition forms reached through the "Tanımlar" menu. A data-driven test saves
 * two records in each form and checks that its grid lists them. A second test on the service form
 * checks that selecting a row fills the fields, that update writes to the database, that delete
 * depends on the confirmation answer, and that a blank name is rejected.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace TeknikServis.Tests
{
    public class TanimTestleri : AnaMenuTesti
    {
        // menu item, form, text fields (the name first), price field
        static readonly object[][] formlar = {
            new object[] { "Personel Tanımları", typeof(frm_personel_islemleri), new[] { "adi_soyadi", "telefon" }, null },
            new object[] { "Müşteri Tanımları", typeof(frm_musteri_islemleri), new[] { "adi_soyadi", "telefon", "adres" }, null },
            new object[] { "Ürün Tanımları", typeof(frm_urun_islemleri), new[] { "urun_adi" }, null },
            new object[] { "Sorun Tanımları", typeof(frm_sorun_islemleri), new[] { "sorun_adi" }, null },
            new object[] { "Servis Tanımları", typeof(frm_servis_tanim_islemleri), new[] { "servis_adi" }, "ucret" },
            new object[] { "Yedek Parça Tanımları", typeof(frm_yedek_parca_tanimi), new[] { "parca_adi" }, "fiyat" },
            new object[] { "Marka Tanımları", typeof(frm_marka_tanimi), new[] { "marka_adi" }, null } };

        Form Ac(string oge, Type tip)
        {
            AnaMenuAc();
            Tikla("Tanımlar", oge);
            // Single fails the test if the menu click opened no child of this type, or more than
            // one.
            return ana.MdiChildren.Single(f => f.GetType() == tip);
        }

        static void Bas(Form form, string dugme) { Denetim<Button>(form, dugme).PerformClick(); }

        [TestCaseSource(nameof(formlar))]
        public void Tanim_formu_iki_kayit_ekler_ve_listeler(string oge, Type tip, string[] alanlar, string fiyat)
        {
            Form form = Ac(oge, tip);
            for (int i = 1; i <= 2; i++)
            {
                // Each field gets its own name plus the pass number, for example "urun_adi 1" then
                // "urun_adi 2".
                foreach (string alan in alanlar) Denetim<TextBox>(form, "txt_" + alan).Text = alan + " " + i;
                // The price is 12.5 on the first pass and 25 on the second.
                if (fiyat != null) Denetim<NumericUpDown>(form, "num_" + fiyat).Value = 12.5m * i;
                Bas(form, "btn_kaydet");
            }
            DataGridView liste = Denetim<DataGridView>(form, "dataGridView1");
            Assert.AreEqual(2, liste.Rows.Count);
            foreach (string alan in alanlar)
                Assert.AreEqual(new[] { alan + " 1", alan + " 2" }, liste.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[alan].Value));
            if (fiyat != null) Assert.AreEqual(25.0, Convert.ToDouble(liste.Rows[1].Cells[fiyat].Value));
        }

        [Test]
        public void Secilen_kayit_guncellenir_onayla_silinir_bos_ad_reddedilir()
        {
            Sorgu("insert into servis_tanimlari (servis_adi, ucret) values ('Bakım', 50), ('Onarım', 80)");
            Form form = Ac("Servis Tanımları", typeof(frm_servis_tanim_islemleri));
            DataGridView liste = Denetim<DataGridView>(form, "dataGridView1");
            TextBox ad = Denetim<TextBox>(form, "txt_servis_adi");
            NumericUpDown ucret = Denetim<NumericUpDown>(form, "num_ucret");

            // Moving the current cell to "Onarım" should load its name and price into the edit
            // controls.
            liste.CurrentCell = liste.Rows[1].Cells["servis_adi"];
            Assert.AreEqual("Onarım", ad.Text);
            Assert.AreEqual(80m, ucret.Value);
            ad.Text = "Ekran onarımı";
            ucret.Value = 95;
            Bas(form, "btn_guncelle");
            Assert.AreEqual(95.0, Convert.ToDouble(Sorgu("select ucret from servis_tanimlari where servis_adi = 'Ekran onarımı'")));

            liste.CurrentCell = liste.Rows[0].Cells["servis_adi"];
            // Answering No must leave both rows, while Yes removes the selected "Bakım" row.
            Modallar(() => Bas(form, "btn_sil"), Cevap(DialogResult.No));
            Assert.AreEqual(2L, Sorgu("select count(*) from servis_tanimlari"));
            Modallar(() => Bas(form, "btn_sil"), Cevap(DialogResult.Yes));
            Assert.AreEqual(0L, Sorgu("select count(*) from servis_tanimlari where servis_adi = 'Bakım'"));
            Assert.AreEqual(1, liste.Rows.Count);

            // A single space counts as a blank name. The final query shows that neither rejected
            // action inserted or renamed a row.
            ad.Text = " ";
            Assert.AreEqual("Servis Adı boş bırakılamaz.", Mesaj(() => Bas(form, "btn_kaydet")));
            Assert.AreEqual("Servis Adı boş bırakılamaz.", Mesaj(() => Bas(form, "btn_guncelle")));
            Assert.AreEqual("Ekran onarımı", Sorgu("select group_concat(servis_adi) from servis_tanimlari"));
        }
    }
}
