/*
 * Checks the typed password against the one stored in ayarlar and sets DialogResult.OK only when
 * they match. Program opens the main window only on that result.
 */
using System;
using System.Windows.Forms;

namespace TeknikServis
{
    // Asks the program password before the main window opens.
    public class frm_giris : Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_sifre;
        private System.Windows.Forms.Button btn_giris;
        private System.Windows.Forms.Button btn_iptal;

        public frm_giris()
        {
            InitializeComponent();
        }

        // The program password of ayarlar, "" when none is set.
        public static string sifre_oku()
        {
            // A null column reads as "", so an unset password skips the dialog in Program.
            return fonksiyonlar.tablo_oku("select sifre from ayarlar").Rows[0]["sifre"].ToString();
        }

        private void btn_giris_Click(object sender, EventArgs e)
        {
            // The password is read again on each click; on a modal form, setting DialogResult
            // closes it.
            if (txt_sifre.Text == sifre_oku())
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Şifre hatalı.");
                txt_sifre.Text = "";
                txt_sifre.Focus();
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txt_sifre = new System.Windows.Forms.TextBox();
            this.btn_giris = new System.Windows.Forms.Button();
            this.btn_iptal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Şifre:";
            this.txt_sifre.Location = new System.Drawing.Point(60, 12);
            this.txt_sifre.Name = "txt_sifre";
            this.txt_sifre.PasswordChar = '*';
            this.txt_sifre.Size = new System.Drawing.Size(160, 20);
            this.btn_giris.Location = new System.Drawing.Point(64, 45);
            this.btn_giris.Name = "btn_giris";
            this.btn_giris.Text = "Giriş";
            this.btn_giris.Click += new System.EventHandler(this.btn_giris_Click);
            this.btn_iptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_iptal.Location = new System.Drawing.Point(145, 45);
            this.btn_iptal.Name = "btn_iptal";
            this.btn_iptal.Text = "İptal";
            this.AcceptButton = this.btn_giris;
            this.CancelButton = this.btn_iptal;
            this.ClientSize = new System.Drawing.Size(235, 82);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_sifre);
            this.Controls.Add(this.btn_giris);
            this.Controls.Add(this.btn_iptal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_giris";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Teknik Servis Programı";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
