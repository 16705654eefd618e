/*
 * Licenses the program on this machine. The constructor derives a nine-digit machine code from the
 * first disk's serial number. Etkinleştir compares the typed code with the value that
 * globaldegerler.aktivasyon_bul returns for that machine code. On a match it stores the code with
 * "-ATS" appended in ak_tablo and sets the static aktivasyon_dogrulanmis flag to "1".
 */
using System;
using System.Windows.Forms;
using Sunmast.Hardware;

namespace TeknikServis
{
    public class frm_lisans_islemleri : Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_makine_kodu;
        private System.Windows.Forms.TextBox txt_aktivasyon_kodu;
        private System.Windows.Forms.Button btn_etkinlestir;
        private int makine_kodu;

        public frm_lisans_islemleri()
        {
            InitializeComponent();

            // the machine code, from the disk serial as frm_anamenu.kontrol_asamasi reads it
            string ascii_degerleri = "";
            foreach (char harf in AtapiDevice.GetHddInfo(0).SerialNumber)
            {
                // Each character adds its decimal code. For example, "WD123" gives "8768495051",
                // and its last nine digits give 768495051.
                ascii_degerleri += System.Convert.ToInt32(harf).ToString();
            }
            makine_kodu = System.Convert.ToInt32(ascii_degerleri.Substring(ascii_degerleri.Length - 9, 9));
            txt_makine_kodu.Text = makine_kodu.ToString();
        }

        private void btn_etkinlestir_Click(object sender, EventArgs e)
        {
            globaldegerler aktivasyon_hesapla = new globaldegerler();
            string aktivasyon_kodu = txt_aktivasyon_kodu.Text.Trim();
            // The trimmed text is compared as a string with the computed value's ToString.
            if (aktivasyon_kodu != aktivasyon_hesapla.aktivasyon_bul(makine_kodu).ToString())
            {
                MessageBox.Show("Aktivasyon kodu hatalı.", "Lisans İşlemleri", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // There is no WHERE clause, so every ak_tablo row receives the code.
            fonksiyonlar.calistir("UPDATE ak_tablo SET ak=?", aktivasyon_kodu + "-ATS");
            Sunmast.Hardware.globaldegerler.aktivasyon_dogrulanmis = "1";
            MessageBox.Show("Ürün lisanslandı.");
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_makine_kodu = new System.Windows.Forms.TextBox();
            this.txt_aktivasyon_kodu = new System.Windows.Forms.TextBox();
            this.btn_etkinlestir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Makine Kodu";
            // 
            // txt_makine_kodu
            // 
            this.txt_makine_kodu.Location = new System.Drawing.Point(120, 12);
            this.txt_makine_kodu.Name = "txt_makine_kodu";
            this.txt_makine_kodu.ReadOnly = true;
            this.txt_makine_kodu.Size = new System.Drawing.Size(160, 20);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Text = "Aktivasyon Kodu";
            // 
            // txt_aktivasyon_kodu
            // 
            this.txt_aktivasyon_kodu.Location = new System.Drawing.Point(120, 42);
            this.txt_aktivasyon_kodu.Name = "txt_aktivasyon_kodu";
            this.txt_aktivasyon_kodu.Size = new System.Drawing.Size(160, 20);
            // 
            // btn_etkinlestir
            // 
            this.btn_etkinlestir.Location = new System.Drawing.Point(180, 75);
            this.btn_etkinlestir.Name = "btn_etkinlestir";
            this.btn_etkinlestir.Size = new System.Drawing.Size(100, 25);
            this.btn_etkinlestir.Text = "Etkinleştir";
            this.btn_etkinlestir.Click += new System.EventHandler(this.btn_etkinlestir_Click);
            // 
            // frm_lisans_islemleri
            // 
            this.ClientSize = new System.Drawing.Size(300, 112);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_makine_kodu);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_aktivasyon_kodu);
            this.Controls.Add(this.btn_etkinlestir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frm_lisans_islemleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lisans İşlemleri";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
