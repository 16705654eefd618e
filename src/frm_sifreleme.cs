/*
 * Changes the program's password once the current one matches frm_giris.sifre_oku() and the new
 * one is typed twice alike.
 */
using System;
using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_sifreleme : Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_mevcut_sifre;
        private System.Windows.Forms.TextBox txt_yeni_sifre;
        private System.Windows.Forms.TextBox txt_yeni_sifre_tekrar;
        private System.Windows.Forms.Button btn_kaydet;

        public frm_sifreleme()
        {
            InitializeComponent();
        }

        private void btn_kaydet_Click(object sender, EventArgs e)
        {
            // Any mismatch, including an empty box against a set password, stops before anything
            // is written.
            if (txt_mevcut_sifre.Text != frm_giris.sifre_oku())
            {
                MessageBox.Show("Mevcut şifre hatalı.");
                return;
            }
            if (txt_yeni_sifre.Text != txt_yeni_sifre_tekrar.Text)
            {
                MessageBox.Show("Yeni şifre ile tekrarı aynı değil.");
                return;
            }

            // Having no WHERE, the statement writes the new password to every ayarlar row; an
            // empty one is stored as empty text, reported below as the password being removed.
            fonksiyonlar.calistir("UPDATE ayarlar SET sifre=?", txt_yeni_sifre.Text);

            MessageBox.Show(txt_yeni_sifre.Text == "" ? "Şifre kaldırıldı." : "Şifre kaydedildi.");
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_mevcut_sifre = new System.Windows.Forms.TextBox();
            this.txt_yeni_sifre = new System.Windows.Forms.TextBox();
            this.txt_yeni_sifre_tekrar = new System.Windows.Forms.TextBox();
            this.btn_kaydet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Mevcut şifre:";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Text = "Yeni şifre:";
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Text = "Yeni şifre (tekrar):";
            this.txt_mevcut_sifre.Location = new System.Drawing.Point(130, 12);
            this.txt_mevcut_sifre.Name = "txt_mevcut_sifre";
            this.txt_mevcut_sifre.PasswordChar = '*';
            this.txt_mevcut_sifre.Size = new System.Drawing.Size(150, 20);
            this.txt_yeni_sifre.Location = new System.Drawing.Point(130, 42);
            this.txt_yeni_sifre.Name = "txt_yeni_sifre";
            this.txt_yeni_sifre.PasswordChar = '*';
            this.txt_yeni_sifre.Size = new System.Drawing.Size(150, 20);
            this.txt_yeni_sifre_tekrar.Location = new System.Drawing.Point(130, 72);
            this.txt_yeni_sifre_tekrar.Name = "txt_yeni_sifre_tekrar";
            this.txt_yeni_sifre_tekrar.PasswordChar = '*';
            this.txt_yeni_sifre_tekrar.Size = new System.Drawing.Size(150, 20);
            this.btn_kaydet.Location = new System.Drawing.Point(205, 105);
            this.btn_kaydet.Name = "btn_kaydet";
            this.btn_kaydet.Text = "Kaydet";
            this.btn_kaydet.Click += new System.EventHandler(this.btn_kaydet_Click);
            this.AcceptButton = this.btn_kaydet;
            this.ClientSize = new System.Drawing.Size(295, 145);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_mevcut_sifre);
            this.Controls.Add(this.txt_yeni_sifre);
            this.Controls.Add(this.txt_yeni_sifre_tekrar);
            this.Controls.Add(this.btn_kaydet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frm_sifreleme";
            this.Text = "Şifreleme";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
