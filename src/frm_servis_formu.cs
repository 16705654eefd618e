using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace TeknikServis
{
    // The shape the service forms share: the fields of a record (the first is the customer), a grid of
    // the table's records (choosing a row puts it into the fields), Kaydet, Güncelle, Sil and Yazdır.
    public class frm_kayit_formu : Form
    {
        protected string tablo, id_alani, siralama, sablon;
        List<string> alanlar = new List<string>();
        List<Control> denetimler = new List<Control>();
        TableLayoutPanel tableLayoutPanel1;
        FlowLayoutPanel flowLayoutPanel1;
        DataGridView dataGridView1;
        protected Button btn_kaydet, btn_guncelle, btn_sil, btn_yazdir;

        public frm_kayit_formu()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.dataGridView1 = new DataGridView();
            this.btn_kaydet = new Button();
            this.btn_guncelle = new Button();
            this.btn_sil = new Button();
            this.btn_yazdir = new Button();
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Dock = DockStyle.Top;
            this.flowLayoutPanel1.Controls.Add(this.btn_kaydet);
            this.flowLayoutPanel1.Controls.Add(this.btn_guncelle);
            this.flowLayoutPanel1.Controls.Add(this.btn_sil);
            this.flowLayoutPanel1.Controls.Add(this.btn_yazdir);
            this.btn_kaydet.Name = "btn_kaydet";
            this.btn_kaydet.Text = "Kaydet";
            this.btn_kaydet.Click += new EventHandler(this.btn_kaydet_Click);
            this.btn_guncelle.Name = "btn_guncelle";
            this.btn_guncelle.Text = "Güncelle";
            this.btn_guncelle.Click += new EventHandler(this.btn_kaydet_Click);
            this.btn_sil.Name = "btn_sil";
            this.btn_sil.Text = "Sil";
            this.btn_sil.Click += new EventHandler(this.btn_sil_Click);
            this.btn_yazdir.Name = "btn_yazdir";
            this.btn_yazdir.Text = "Yazdır";
            this.btn_yazdir.Click += new EventHandler(this.btn_yazdir_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.SelectionChanged += new EventHandler(this.dataGridView1_SelectionChanged);
            this.ClientSize = new System.Drawing.Size(900, 550);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.tableLayoutPanel1);
        }

        protected void alan_ekle(string etiket, string alan, Control denetim)
        {
            this.tableLayoutPanel1.Controls.Add(new Label { Text = etiket, AutoSize = true, Anchor = AnchorStyles.Left });
            denetim.Width = 220;
            this.tableLayoutPanel1.Controls.Add(denetim);
            alanlar.Add(alan);
            denetimler.Add(denetim);
        }

        static OleDbConnection baglanti()
        {
            return new OleDbConnection("provider=Microsoft.jet.oledb.4.0; data source=" + frm_anamenu.program_veritabani + ";");
        }

        protected static DataTable tablo_oku(string sql)
        {
            DataTable tablo = new DataTable();
            new OleDbDataAdapter(new OleDbCommand(sql, baglanti())).Fill(tablo);
            return tablo;
        }

        static void calistir(string sql, List<object> degerler)
        {
            OleDbConnection baglanti1 = baglanti();
            baglanti1.Open();
            OleDbCommand komut = new OleDbCommand(sql, baglanti1);
            foreach (object deger in degerler) komut.Parameters.AddWithValue("?", deger);
            komut.ExecuteNonQuery();
            baglanti1.Close();
        }

        // Fills a choice list with the first column of the rows, which it hands back.
        protected static DataTable liste_doldur(ComboBox liste, string sql)
        {
            DataTable satirlar = tablo_oku(sql);
            foreach (DataRow satir in satirlar.Rows) liste.Items.Add(satir[0]);
            return satirlar;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            listele();
        }

        void listele()
        {
            dataGridView1.DataSource = tablo_oku("select * from " + tablo + " order by " + siralama);
        }

        static object deger_al(Control denetim)
        {
            if (denetim is DateTimePicker) return ((DateTimePicker)denetim).Value.Date;
            if (denetim is NumericUpDown) return (double)((NumericUpDown)denetim).Value;
            return denetim.Text;
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            for (int i = 0; i < alanlar.Count; i++)
            {
                object deger = dataGridView1.CurrentRow.Cells[alanlar[i]].Value;
                if (denetimler[i] is DateTimePicker) ((DateTimePicker)denetimler[i]).Value = (DateTime)deger;
                else if (denetimler[i] is NumericUpDown) ((NumericUpDown)denetimler[i]).Value = Convert.ToDecimal(deger);
                else denetimler[i].Text = deger.ToString();
            }
        }

        // Kaydet adds the fields as a new record, Güncelle writes them over the selected one.
        private void btn_kaydet_Click(object sender, EventArgs e)
        {
            if (denetimler[0].Text == "")
            {
                MessageBox.Show("Müşteri seçiniz.");
                return;
            }
            List<object> degerler = denetimler.ConvertAll(deger_al);
            if (sender == btn_kaydet)
            {
                calistir("insert into " + tablo + " (" + string.Join(", ", alanlar) + ") values (" + string.Join(", ", alanlar.ConvertAll(a => "?")) + ")", degerler);
            }
            else
            {
                if (dataGridView1.CurrentRow == null) return;
                degerler.Add(dataGridView1.CurrentRow.Cells[id_alani].Value);
                calistir("update " + tablo + " set " + string.Join(" = ?, ", alanlar) + " = ? where " + id_alani + " = ?", degerler);
            }
            listele();
        }

        private void btn_sil_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            if (MessageBox.Show("Seçili kayıt silinsin mi?", "Sil", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            calistir("delete from " + tablo + " where " + id_alani + " = ?", new List<object> { dataGridView1.CurrentRow.Cells[id_alani].Value });
            listele();
        }

        private void btn_yazdir_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            fonksiyonlar.rapor_yazdir(sablon, id_alani, dataGridView1.CurrentRow.Cells[id_alani].Value.ToString());
        }
    }

    public class frm_servis_formu : frm_kayit_formu
    {
        private ComboBox cmb_musteri, cmb_urun, cmb_marka, cmb_sorun, cmb_personel, cmb_servis, cmb_yedek_parca;
        private TextBox txt_model, txt_seri_no, txt_aciklama;
        private NumericUpDown num_ucret;
        private DateTimePicker dtp_tarih;
        DataTable servisler, parcalar;

        public frm_servis_formu()
        {
            InitializeComponent();
            tablo = "servis_formlari";
            id_alani = siralama = "servis_id";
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
            alan_ekle("Müşteri", "musteri", this.cmb_musteri);
            alan_ekle("Ürün", "urun", this.cmb_urun);
            alan_ekle("Marka", "marka", this.cmb_marka);
            alan_ekle("Model", "model", this.txt_model);
            alan_ekle("Seri No", "seri_no", this.txt_seri_no);
            alan_ekle("Sorun", "sorun", this.cmb_sorun);
            alan_ekle("Personel", "personel", this.cmb_personel);
            alan_ekle("Yapılan Servis", "servis", this.cmb_servis);
            alan_ekle("Yedek Parça", "yedek_parca", this.cmb_yedek_parca);
            alan_ekle("Ücret", "ucret", this.num_ucret);
            alan_ekle("Tarih", "tarih", this.dtp_tarih);
            alan_ekle("Açıklama", "aciklama", this.txt_aciklama);
            this.Name = "frm_servis_formu";
            this.Text = "Arıza Kaydı";
            this.Load += new EventHandler(this.frm_servis_formu_Load);
        }

        private void frm_servis_formu_Load(object sender, EventArgs e)
        {
            liste_doldur(cmb_musteri, "select adi_soyadi from musteriler order by adi_soyadi");
            liste_doldur(cmb_urun, "select urun_adi from urunler order by urun_adi");
            liste_doldur(cmb_marka, "select marka_adi from markalar order by marka_adi");
            liste_doldur(cmb_sorun, "select sorun_adi from sorunlar order by sorun_adi");
            liste_doldur(cmb_personel, "select adi_soyadi from personel order by adi_soyadi");
            servisler = liste_doldur(cmb_servis, "select servis_adi, ucret from servis_tanimlari order by servis_adi");
            parcalar = liste_doldur(cmb_yedek_parca, "select parca_adi, fiyat from yedek_parcalar order by parca_adi");
        }

        static decimal fiyat(ComboBox liste, DataTable satirlar)
        {
            if (liste.SelectedIndex < 0 || satirlar.Rows[liste.SelectedIndex][1] is DBNull) return 0;
            return Convert.ToDecimal(satirlar.Rows[liste.SelectedIndex][1]);
        }

        // Choosing a service or a spare part puts the sum of their prices into the fee.
        private void ucret_hesapla(object sender, EventArgs e)
        {
            num_ucret.Value = fiyat(cmb_servis, servisler) + fiyat(cmb_yedek_parca, parcalar);
        }
    }
}
