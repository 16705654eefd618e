/*
 * Base of the report forms: a subclass passes a title, a query with ? placeholders and a template,
 * then sets tarihli, the choice fields and toplam_sutunu in its own constructor. On Load those
 * fields decide which controls show; Listele and Yazdır both pass secildi first, then query or
 * print with the same dates, choice or nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TeknikServis
{
    // The Raporlar forms: a grid filled from a query of servis_formlari, a choice above it (a name from
    // a list, two dates, or none) and Yazdır through the form's template of reports/.
    public class frm_rapor : Form
    {
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_secim;
        private System.Windows.Forms.DateTimePicker dtp_baslangic;
        private System.Windows.Forms.DateTimePicker dtp_bitis;
        private System.Windows.Forms.Button btn_listele;
        private System.Windows.Forms.Button btn_yazdir;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label lbl_toplam;

        // sorgu's ? take the chosen name, or the first day and the day after the last one.
        readonly string sorgu, sablon;
        // A name to choose: its label, its report variable and the query listing the names.
        protected string secim_adi, degisken, secim_sorgusu;
        protected bool tarihli;
        // The column whose sum is shown under the grid.
        protected string toplam_sutunu;

        /// <summary>
        /// The subclass fields are set after this returns, which works because only Load and the
        /// click handlers read them.
        /// </summary>
        protected frm_rapor(string baslik, string sorgu, string sablon)
        {
            InitializeComponent();
            this.Name = GetType().Name;
            this.Text = baslik;
            this.sorgu = sorgu;
            this.sablon = sablon;
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmb_secim = new System.Windows.Forms.ComboBox();
            this.dtp_baslangic = new System.Windows.Forms.DateTimePicker();
            this.dtp_bitis = new System.Windows.Forms.DateTimePicker();
            this.btn_listele = new System.Windows.Forms.Button();
            this.btn_yazdir = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.lbl_toplam = new System.Windows.Forms.Label();
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.cmb_secim);
            this.flowLayoutPanel1.Controls.Add(this.dtp_baslangic);
            this.flowLayoutPanel1.Controls.Add(this.dtp_bitis);
            this.flowLayoutPanel1.Controls.Add(this.btn_listele);
            this.flowLayoutPanel1.Controls.Add(this.btn_yazdir);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Height = 32;
            this.label1.AutoSize = true;
            this.label1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label1.Name = "label1";
            this.cmb_secim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_secim.Name = "cmb_secim";
            this.cmb_secim.Width = 200;
            this.dtp_baslangic.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_baslangic.Name = "dtp_baslangic";
            this.dtp_baslangic.Width = 110;
            this.dtp_bitis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_bitis.Name = "dtp_bitis";
            this.dtp_bitis.Width = 110;
            this.btn_listele.Name = "btn_listele";
            this.btn_listele.Text = "Listele";
            this.btn_listele.Click += new System.EventHandler(this.btn_listele_Click);
            this.btn_yazdir.Name = "btn_yazdir";
            this.btn_yazdir.Text = "Yazdır";
            this.btn_yazdir.Click += new System.EventHandler(this.btn_yazdir_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.lbl_toplam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_toplam.Name = "lbl_toplam";
            this.ClientSize = new System.Drawing.Size(900, 400);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.lbl_toplam);
            this.Load += new System.EventHandler(this.frm_rapor_Load);
        }

        private void frm_rapor_Load(object sender, EventArgs e)
        {
            label1.Visible = secim_sorgusu != null || tarihli;
            label1.Text = tarihli ? "Tarih Aralığı:" : secim_adi + ":";
            cmb_secim.Visible = secim_sorgusu != null;
            dtp_baslangic.Visible = dtp_bitis.Visible = tarihli;
            btn_yazdir.Visible = sablon != null;
            lbl_toplam.Visible = toplam_sutunu != null;
            // A choice list waits for a pick and dates wait for Listele; only a form with neither
            // lists at once.
            if (secim_sorgusu != null) fonksiyonlar.liste_doldur(cmb_secim, secim_sorgusu);
            else if (!tarihli) listele();
        }

        bool secildi()
        {
            // With a DropDownList, Text stays empty until an item is picked.
            if (secim_sorgusu == null || cmb_secim.Text != "") return true;
            MessageBox.Show("Lütfen " + secim_adi.ToLower() + " seçiniz.");
            return false;
        }

        void listele()
        {
            DataTable sonuc;
            // The end bound is midnight after bitis because the queries use tarih < ?; picking
            // days 1 to 3 of a month gives tarih >= day 1 at 00:00 and < day 4 at 00:00, so all of
            // the last day counts.
            if (tarihli) sonuc = fonksiyonlar.tablo_oku(sorgu, dtp_baslangic.Value.Date, dtp_bitis.Value.Date.AddDays(1));
            else if (secim_sorgusu != null) sonuc = fonksiyonlar.tablo_oku(sorgu, cmb_secim.Text);
            else sonuc = fonksiyonlar.tablo_oku(sorgu);
            dataGridView1.DataSource = sonuc;
            if (toplam_sutunu == null) return;
            // Compute sums by the grid's column name, which is the query alias such as Ücret; over
            // no rows it returns DBNull, shown as 0.
            object toplam = sonuc.Compute("sum([" + toplam_sutunu + "])", "");
            lbl_toplam.Text = "Toplam: " + (toplam is DBNull ? 0 : Convert.ToDouble(toplam)).ToString("N2");
        }

        private void btn_listele_Click(object sender, EventArgs e)
        {
            if (secildi()) listele();
        }

        private void btn_yazdir_Click(object sender, EventArgs e)
        {
            if (!secildi()) return;
            if (tarihli) fonksiyonlar.rapor_yazdir(sablon, "baslangic_tarihi", dtp_baslangic.Value.ToString("dd.MM.yyyy"), "bitis_tarihi", dtp_bitis.Value.ToString("dd.MM.yyyy"));
            else if (secim_sorgusu != null) fonksiyonlar.rapor_yazdir(sablon, degisken, cmb_secim.Text);
            else fonksiyonlar.rapor_yazdir(sablon);
        }
    }
}
