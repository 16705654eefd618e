/*
 * Restores the database: a chosen .bvs file, once found and confirmed, is copied over
 * frm_anamenu.program_veritabani.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_yedekten_geri_yukle : frm_yedek_secimi
    {
        public frm_yedekten_geri_yukle()
        {
            this.Name = "frm_yedekten_geri_yukle";
            this.Text = "Yedekten Geri Yükle";
            // The base form's controls already exist here, as its constructor has run
            // InitializeComponent.
            this.label1.Text = "Yedek dosyası:";
            this.btn_islem.Text = "Geri Yükle";
        }

        protected override void btn_gozat_Click(object sender, EventArgs e)
        {
            OpenFileDialog dosya_sec = new OpenFileDialog();
            dosya_sec.Filter = "Yedek Dosyaları (*.bvs)|*.bvs";
            if (dosya_sec.ShowDialog() == DialogResult.OK)
            {
                txt_konum.Text = dosya_sec.FileName;
            }
        }

        protected override void btn_islem_Click(object sender, EventArgs e)
        {
            // An empty or mistyped path stops here, before the confirmation is asked.
            if (!File.Exists(txt_konum.Text))
            {
                MessageBox.Show("Yedek dosyası bulunamadı.");
                return;
            }
            if (MessageBox.Show("Veritabanı seçilen yedekle değiştirilecek, yedekten sonraki kayıtlar silinecek. Emin misiniz?", "Geri Yükleme Onayı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            // The true argument lets File.Copy replace the existing database file; without it the
            // copy would throw because the target exists.
            File.Copy(txt_konum.Text, frm_anamenu.program_veritabani, true);
            MessageBox.Show("Yedek geri yüklendi.");
        }
    }
}
