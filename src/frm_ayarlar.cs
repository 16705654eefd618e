/*
 * Edits the program settings, which sit in the ayarlar table. On Load it copies the first ayarlar
 * row into the check box and the five text boxes. Kaydet writes all six values back and copies the
 * letterhead lines into fonksiyonlar's static fields, so reports printed afterwards use the new
 * lines without reading the table again.
 */
using System;
using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_ayarlar : Form
    {
        private System.Windows.Forms.CheckBox chk_otomatik_yedekleme;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_yedekleme_konum;
        private System.Windows.Forms.TextBox txt_antet_satir1;
        private System.Windows.Forms.TextBox txt_antet_satir2;
        private System.Windows.Forms.TextBox txt_antet_satir3;
        private System.Windows.Forms.TextBox txt_antet_satir4;
        private System.Windows.Forms.Button btn_kaydet;

        public frm_ayarlar()
        {
            InitializeComponent();
        }

        private void frm_ayarlar_Load(object sender, EventArgs e)
        {
            // The table must hold at least one row, or Rows[0] throws.
            System.Data.DataRow oku = fonksiyonlar.tablo_oku("select * from ayarlar").Rows[0];
            // A stored "0" ticks the box and any other value leaves it clear. For example, "1", or
            // a null read as "", gives an unticked box.
            chk_otomatik_yedekleme.Checked = oku["yedekleme_sec_sayi"].ToString() == "0";
            txt_yedekleme_konum.Text = oku["otomatik_yedekleme_konum"].ToString();
            txt_antet_satir1.Text = oku["antet_satir1"].ToString();
            txt_antet_satir2.Text = oku["antet_satir2"].ToString();
            txt_antet_satir3.Text = oku["antet_satir3"].ToString();
            txt_antet_satir4.Text = oku["antet_satir4"].ToString();
        }

        private void btn_kaydet_Click(object sender, EventArgs e)
        {
            // The UPDATE has no WHERE clause, so it writes the same values into every ayarlar row.
            // A ticked box is saved as "0", the reverse of the mapping on load.
            fonksiyonlar.calistir("UPDATE ayarlar SET yedekleme_sec_sayi=?, otomatik_yedekleme_konum=?, antet_satir1=?, antet_satir2=?, antet_satir3=?, antet_satir4=?",
                chk_otomatik_yedekleme.Checked ? "0" : "1", txt_yedekleme_konum.Text, txt_antet_satir1.Text, txt_antet_satir2.Text, txt_antet_satir3.Text, txt_antet_satir4.Text);

            fonksiyonlar.antet_satir1 = txt_antet_satir1.Text;
            fonksiyonlar.antet_satir2 = txt_antet_satir2.Text;
            fonksiyonlar.antet_satir3 = txt_antet_satir3.Text;
            fonksiyonlar.antet_satir4 = txt_antet_satir4.Text;
            MessageBox.Show("Ayarlar kaydedildi.");
        }

        private void InitializeComponent()
        {
            this.chk_otomatik_yedekleme = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_yedekleme_konum = new System.Windows.Forms.TextBox();
            this.txt_antet_satir1 = new System.Windows.Forms.TextBox();
            this.txt_antet_satir2 = new System.Windows.Forms.TextBox();
            this.txt_antet_satir3 = new System.Windows.Forms.TextBox();
            this.txt_antet_satir4 = new System.Windows.Forms.TextBox();
            this.btn_kaydet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.chk_otomatik_yedekleme.AutoSize = true;
            this.chk_otomatik_yedekleme.Location = new System.Drawing.Point(12, 12);
            this.chk_otomatik_yedekleme.Name = "chk_otomatik_yedekleme";
            this.chk_otomatik_yedekleme.Text = "Günde bir kez otomatik yedek al";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 43);
            this.label1.Text = "Yedek klasörü:";
            this.txt_yedekleme_konum.Location = new System.Drawing.Point(110, 40);
            this.txt_yedekleme_konum.Name = "txt_yedekleme_konum";
            this.txt_yedekleme_konum.Size = new System.Drawing.Size(300, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 78);
            this.label2.Text = "Antet satırları:";
            this.txt_antet_satir1.Location = new System.Drawing.Point(110, 75);
            this.txt_antet_satir1.Name = "txt_antet_satir1";
            this.txt_antet_satir1.Size = new System.Drawing.Size(300, 20);
            this.txt_antet_satir2.Location = new System.Drawing.Point(110, 101);
            this.txt_antet_satir2.Name = "txt_antet_satir2";
            this.txt_antet_satir2.Size = new System.Drawing.Size(300, 20);
            this.txt_antet_satir3.Location = new System.Drawing.Point(110, 127);
            this.txt_antet_satir3.Name = "txt_antet_satir3";
            this.txt_antet_satir3.Size = new System.Drawing.Size(300, 20);
            this.txt_antet_satir4.Location = new System.Drawing.Point(110, 153);
            this.txt_antet_satir4.Name = "txt_antet_satir4";
            this.txt_antet_satir4.Size = new System.Drawing.Size(300, 20);
            this.btn_kaydet.Location = new System.Drawing.Point(335, 185);
            this.btn_kaydet.Name = "btn_kaydet";
            this.btn_kaydet.Text = "Kaydet";
            this.btn_kaydet.Click += new System.EventHandler(this.btn_kaydet_Click);
            this.ClientSize = new System.Drawing.Size(425, 222);
            this.Controls.Add(this.chk_otomatik_yedekleme);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_yedekleme_konum);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_antet_satir1);
            this.Controls.Add(this.txt_antet_satir2);
            this.Controls.Add(this.txt_antet_satir3);
            this.Controls.Add(this.txt_antet_satir4);
            this.Controls.Add(this.btn_kaydet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frm_ayarlar";
            this.Text = "Seçenekler";
            this.Load += new System.EventHandler(this.frm_ayarlar_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
