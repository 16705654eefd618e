/*
 * Two forms: frm_yedek_secimi gives a path box, Gözat and one action button wired to virtual
 * handlers, and frm_yedekleme overrides them to choose a folder and copy the program's database
 * file into it as a time-stamped .bvs file.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_yedekleme : frm_yedek_secimi
    {
        public frm_yedekleme()
        {
            this.Name = "frm_yedekleme";
            this.Text = "Yedek Al";
            this.label1.Text = "Yedek klasörü:";
            this.btn_islem.Text = "Yedek Al";
        }

        protected override void btn_gozat_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog klasor_sec = new FolderBrowserDialog();
            if (klasor_sec.ShowDialog() == DialogResult.OK)
            {
                txt_konum.Text = klasor_sec.SelectedPath;
            }
        }

        protected override void btn_islem_Click(object sender, EventArgs e)
        {
            // An empty box fails this check too.
            if (!Directory.Exists(txt_konum.Text))
            {
                MessageBox.Show("Yedek klasörü bulunamadı.");
                return;
            }

            // The stamp goes down to the second, so a second backup within the same second finds
            // the name taken and File.Copy, without overwrite, throws.
            string yedek = Path.Combine(txt_konum.Text, "teknikservis_yedek_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".bvs");

            File.Copy(frm_anamenu.program_veritabani, yedek);
            MessageBox.Show("Yedek alındı: " + yedek);
        }
    }

    // A folder or file typed or chosen with Gözat, and one button that acts on it.
    public class frm_yedek_secimi : Form
    {
        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.TextBox txt_konum;
        protected System.Windows.Forms.Button btn_gozat;
        protected System.Windows.Forms.Button btn_islem;

        public frm_yedek_secimi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These empty virtual handlers are the ones wired in InitializeComponent, so a subclass's
        /// overrides run on each click.
        /// </summary>
        protected virtual void btn_gozat_Click(object sender, EventArgs e) { }

        protected virtual void btn_islem_Click(object sender, EventArgs e) { }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txt_konum = new System.Windows.Forms.TextBox();
            this.btn_gozat = new System.Windows.Forms.Button();
            this.btn_islem = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.txt_konum.Location = new System.Drawing.Point(100, 12);
            this.txt_konum.Name = "txt_konum";
            this.txt_konum.Size = new System.Drawing.Size(280, 20);
            this.btn_gozat.Location = new System.Drawing.Point(386, 10);
            this.btn_gozat.Name = "btn_gozat";
            this.btn_gozat.Text = "Gözat";
            this.btn_gozat.Click += new System.EventHandler(this.btn_gozat_Click);
            this.btn_islem.Location = new System.Drawing.Point(356, 45);
            this.btn_islem.Name = "btn_islem";
            this.btn_islem.Size = new System.Drawing.Size(105, 25);
            this.btn_islem.Click += new System.EventHandler(this.btn_islem_Click);
            this.ClientSize = new System.Drawing.Size(475, 82);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_konum);
            this.Controls.Add(this.btn_gozat);
            this.Controls.Add(this.btn_islem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
