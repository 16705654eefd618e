/*
 * Keeps the rows of hatirlatmalar through the shared record form, sorted by tarih and printable
 * with its own template. Güncelle is hidden, so records can only be added or deleted.
 */
using System;
using System.Windows.Forms;

namespace TeknikServis
{
    // Yerinde Servis: the on-site visits, listed by date.
    public class frm_hatirlatmalar_listele : frm_kayit_formu
    {
        private ComboBox cmb_musteri, cmb_personel;
        private DateTimePicker dtp_tarih;
        private TextBox txt_aciklama;

        public frm_hatirlatmalar_listele() : base("hatirlatmalar", "hatirlatma_id")
        {
            InitializeComponent();
            siralama = "tarih";
            sablon = "hatirlatmalar_kisi_tekil_yaz.fr3";
        }

        private void InitializeComponent()
        {
            this.cmb_musteri = new ComboBox();
            this.cmb_personel = new ComboBox();
            this.dtp_tarih = new DateTimePicker();
            this.txt_aciklama = new TextBox();
            this.cmb_musteri.Name = "cmb_musteri";
            this.cmb_personel.Name = "cmb_personel";
            this.dtp_tarih.Name = "dtp_tarih";
            this.txt_aciklama.Name = "txt_aciklama";
            alan_ekle("musteri", "Müşteri", this.cmb_musteri);
            alan_ekle("personel", "Personel", this.cmb_personel);
            alan_ekle("tarih", "Tarih", this.dtp_tarih);
            alan_ekle("aciklama", "Açıklama", this.txt_aciklama);
            this.btn_guncelle.Visible = false;
            this.Name = "frm_hatirlatmalar_listele";
            this.Text = "Yerinde Servis";
            this.Load += new EventHandler(this.frm_hatirlatmalar_listele_Load);
        }

        private void frm_hatirlatmalar_listele_Load(object sender, EventArgs e)
        {
            // The base OnLoad raises Load before listing, so these choice lists are filled before
            // any row is loaded into them.
            fonksiyonlar.liste_doldur(cmb_musteri, "select adi_soyadi from musteriler order by adi_soyadi");
            fonksiyonlar.liste_doldur(cmb_personel, "select adi_soyadi from personel order by adi_soyadi");
        }
    }
}
