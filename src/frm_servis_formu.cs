/*
 * Edits one record of servis_formlari: each control is paired with a column and a label through
 * alan_ekle, the lists are filled from their lookup tables on Load, and picking a service or a
 * spare part sets the fee. The tables returned for those two lists are kept so that a selected
 * index can find its price.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_servis_formu : frm_kayit_formu
    {
        private ComboBox cmb_musteri, cmb_urun, cmb_marka, cmb_sorun, cmb_personel, cmb_servis, cmb_yedek_parca;
        private TextBox txt_model, txt_seri_no, txt_aciklama;
        private NumericUpDown num_ucret;
        private DateTimePicker dtp_tarih;
        /// <summary>
        /// Indexed by the list's SelectedIndex, so row order must match item order; column 1 is the
        /// price.
        /// </summary>
        DataTable servisler, parcalar;

        public frm_servis_formu() : base("servis_formlari", "servis_id")
        {
            InitializeComponent();
            sablon = "servis_formu_kisi_tekil_yaz.fr3";
        }

        private void InitializeComponent()
        {
            this.cmb_musteri = new ComboBox();
            this.cmb_urun = new ComboBox();
            this.cmb_marka = new ComboBox();
            this.txt_model = new TextBox();
            this.txt_seri_no = new TextBox();
            this.cmb_sorun = new ComboBox();
            this.cmb_personel = new ComboBox();
            this.cmb_servis = new ComboBox();
            this.cmb_yedek_parca = new ComboBox();
            this.num_ucret = new NumericUpDown();
            this.dtp_tarih = new DateTimePicker();
            this.txt_aciklama = new TextBox();
            this.cmb_musteri.Name = "cmb_musteri";
            this.cmb_urun.Name = "cmb_urun";
            this.cmb_marka.Name = "cmb_marka";
            this.txt_model.Name = "txt_model";
            this.txt_seri_no.Name = "txt_seri_no";
            this.cmb_sorun.Name = "cmb_sorun";
            this.cmb_personel.Name = "cmb_personel";
            this.cmb_servis.Name = "cmb_servis";
            this.cmb_servis.SelectedIndexChanged += new EventHandler(this.ucret_hesapla);
            this.cmb_yedek_parca.Name = "cmb_yedek_parca";
            this.cmb_yedek_parca.SelectedIndexChanged += new EventHandler(this.ucret_hesapla);
            this.num_ucret.DecimalPlaces = 2;
            this.num_ucret.Maximum = 10000000;
            this.num_ucret.Name = "num_ucret";
            this.dtp_tarih.Name = "dtp_tarih";
            this.txt_aciklama.Name = "txt_aciklama";
            alan_ekle("musteri", "Müşteri", this.cmb_musteri);
            alan_ekle("urun", "Ürün", this.cmb_urun);
            alan_ekle("marka", "Marka", this.cmb_marka);
            alan_ekle("model", "Model", this.txt_model);
            alan_ekle("seri_no", "Seri No", this.txt_seri_no);
            alan_ekle("sorun", "Sorun", this.cmb_sorun);
            alan_ekle("personel", "Personel", this.cmb_personel);
            alan_ekle("servis", "Yapılan Servis", this.cmb_servis);
            alan_ekle("yedek_parca", "Yedek Parça", this.cmb_yedek_parca);
            alan_ekle("ucret", "Ücret", this.num_ucret);
            alan_ekle("tarih", "Tarih", this.dtp_tarih);
            alan_ekle("aciklama", "Açıklama", this.txt_aciklama);
            this.Name = "frm_servis_formu";
            this.Text = "Arıza Kaydı";
            this.Load += new EventHandler(this.frm_servis_formu_Load);
        }

        private void frm_servis_formu_Load(object sender, EventArgs e)
        {
            fonksiyonlar.liste_doldur(cmb_musteri, "select adi_soyadi from musteriler order by adi_soyadi");
            fonksiyonlar.liste_doldur(cmb_urun, "select urun_adi from urunler order by urun_adi");
            fonksiyonlar.liste_doldur(cmb_marka, "select marka_adi from markalar order by marka_adi");
            fonksiyonlar.liste_doldur(cmb_sorun, "select sorun_adi from sorunlar order by sorun_adi");
            fonksiyonlar.liste_doldur(cmb_personel, "select adi_soyadi from personel order by adi_soyadi");
            servisler = fonksiyonlar.liste_doldur(cmb_servis, "select servis_adi, ucret from servis_tanimlari order by servis_adi");
            parcalar = fonksiyonlar.liste_doldur(cmb_yedek_parca, "select parca_adi, fiyat from yedek_parcalar order by parca_adi");
        }

        /// <summary>
        /// No pick (index -1) or a null price counts as 0; a service at 150 with no part gives 150.
        /// </summary>
        static decimal fiyat(ComboBox liste, DataTable satirlar)
        {
            if (liste.SelectedIndex < 0 || satirlar.Rows[liste.SelectedIndex][1] is DBNull) return 0;
            return Convert.ToDecimal(satirlar.Rows[liste.SelectedIndex][1]);
        }

        // Choosing a service or a spare part puts the sum of their prices into the fee.
        private void ucret_hesapla(object sender, EventArgs e)
        {
            // Each new pick overwrites a fee typed by hand.
            num_ucret.Value = fiyat(cmb_servis, servisler) + fiyat(cmb_yedek_parca, parcalar);
        }
    }
}
