/*
 * Main window of the application: it hosts the other screens as MDI children and opens them from
 * its menu strip and from the buttons of a child form it creates on load. On load it reads a
 * stored activation value from the ak_tablo table of an Access database under the startup folder.
 * When that value lacks the -ATS suffix, it runs a launch counter kept in a file, then sets a
 * shared licence flag on globaldegerler from a disk serial number. It then reads the ayarlar table
 * for report header lines and, when automatic backup is selected, copies the database file once
 * per day, judged by comparing date text. Entries under the print settings menu open FastReport
 * designer sessions on the same database path, which is kept in a static field; closing asks for
 * confirmation unless the hidden label1 holds "1".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using Sunmast.Hardware;
using System.Xml.Serialization;
using FastReport;

namespace TeknikServis
{
    /// <summary>
    /// Acts as the MDI container, because InitializeComponent sets IsMdiContainer, so each child
    /// form can point its MdiParent here. Most menu and button handlers create a fresh child form
    /// on every click.
    /// </summary>
    public class frm_anamenu : Form
    {
        /// <summary>
        /// Full path of the database file: StartupPath plus \DATA\teknikservis.bvs. Load,
        /// kontrol_asamasi and kullanici_bilgisini_al_909 each reassign it to that same value. The
        /// report designer handlers build their connection strings from it, so they depend on Load
        /// having run first.
        /// </summary>
        public static string program_veritabani;
        /// <summary>
        /// Set to today's date as dd/MM/yyyy text after Load copies an automatic backup; it stays
        /// null when no copy was made in this session.
        /// </summary>
        public string kayit_bugunun_tarihi = null;

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem programBilgisiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hakkındaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lisansİşlemleriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ayarlarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sifrelemeToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem yedeklemeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem raporlarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personelRaporlarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personelServisİstatistiğiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personelServisRaporuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem müşteriRaporlarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem müşteriServisİstatistiğiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem müşteriServisRaporuToolStripMenuItem;
        /// <summary>
        /// InitializeComponent hides this submenu (Visible = false), and no Click handler is
        /// attached to it or to its one item.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem servisRaporlarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem servisSorunlarRaporuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tanımlarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personelTanımlarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem müşteriTanımlarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ürünTanımlarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sorunTanımlarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem servisTanımlarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yedekParçaTanımlarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem markaTanımlarıToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seçeneklerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem servisİşlemleriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem servisFormuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hatırlatmalarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yedekAlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem yedektenGeriYükleToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem yazdırmaAyarlarıToolStripMenuItem;
        /// <summary>
        /// Items ending in 1 sit under the print settings menu and open the FastReport designer on
        /// a .fr3 template. Their counterparts without the suffix sit under Reports and open report
        /// forms as MDI children.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem personelRaporlarıToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem personelServisİstatistiğiToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem personelServisRaporuToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem müşteriRaporlarıToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem müşteriServisİstatistiğiToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem müşteriServisRaporuToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem yardımToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem valdavioOnlineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem servisFormuToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem servisHesapRaporuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem servisBilgiRaporuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem servisBilgiRaporuToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem yerindeServisFormuToolStripMenuItem;
        /// <summary>
        /// Hidden label used as a flag, not for display: "1" makes frm_anamenu_FormClosing let the
        /// window close without asking. It is public, so code outside this class can read or set
        /// it.
        /// </summary>
        public System.Windows.Forms.Label label1;
        /// <summary>
        /// Container for designer components such as toolTip; Dispose releases it together with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the menus and registers the Load, FormClosing and FormClosed handlers; all
        /// database, licence and backup work waits until Load.
        /// </summary>
        public frm_anamenu()
        {
            InitializeComponent();
        }

        #region Event Methods

        private void hakkındaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // A new about form opens as an MDI child on each click, so repeated clicks stack
            // copies.
            frm_hakkinda newMDIChild = new frm_hakkinda();
            newMDIChild.MdiParent = this;
            newMDIChild.Show();
        }

        private void lisansİşlemleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reads the shared flag that kontrol_asamasi sets during Load. "1" only shows a
            // message; any other value, including one never set, opens the licence form modally
            // and blocks this window until that form closes.
            if (Sunmast.Hardware.globaldegerler.aktivasyon_dogrulanmis == "1")
            {
                MessageBox.Show("Bu ürün lisanslıdır.");
            }
            else
            {
                frm_lisans_islemleri frm = new frm_lisans_islemleri();
                frm.ShowDialog();

            }

        }

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // Starts in the Personal special folder and offers .txt files or all files; the chosen
            // path is read only when the user confirms with OK.
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {

                string FileName = saveFileDialog.FileName;
            }
        }

        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            // label1 becomes "1" before the question is asked. On Yes, Application.Exit raises
            // FormClosing and the flag skips a second prompt there. On No it goes back to "0", so
            // a later close from the title bar still asks.
            label1.Text = "1";
            // A YesNo box returns only Yes or No, so exactly one branch below runs.
            DialogResult diagResult = MessageBox.Show ("Programı kapatmak istediğinizden eminmisiniz", "Çıkış Onayı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (diagResult == DialogResult.Yes)
            {
                Application.Exit();
            }
            else if (diagResult == DialogResult.No) 
            { 
                label1.Text = "0";
            }
        }

        private void CutToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void sifrelemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_sifreleme newMDIChild = new frm_sifreleme();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void StatusBarToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The four layout handlers each pass one MdiLayout value to LayoutMdi, which rearranges
        /// the open child windows inside this form.
        /// </summary>
        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MdiChildren returns an array copy, so closing children inside the loop does not
            // change the sequence being walked. A child whose own FormClosing cancels stays open.
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        #endregion

        private void windowsMenu_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// button1 to button10 handlers are attached in Load to the buttons of frm_ust_menu. Each
        /// click creates a new MDI child, so repeated clicks open extra copies of the same screen.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frm_personel_islemleri newMDIChild = new frm_personel_islemleri();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            frm_musteri_islemleri newMDIChild = new frm_musteri_islemleri();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            frm_sorun_islemleri newMDIChild = new frm_sorun_islemleri();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Unlike servisFormuToolStripMenuItem_Click, this does not look for an open
            // frm_servis_formu first, so it can open a second copy.
            frm_servis_formu newMDIChild = new frm_servis_formu();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            frm_urun_islemleri newMDIChild = new frm_urun_islemleri();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            frm_servis_tanim_islemleri newMDIChild = new frm_servis_tanim_islemleri();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void button8_Click(object sender, EventArgs e)
        {

            frm_yedek_parca_tanimi newMDIChild = new frm_yedek_parca_tanimi();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void button9_Click(object sender, EventArgs e)
        {
            frm_marka_tanimi newMDIChild = new frm_marka_tanimi();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Unlike hatırlatmalarToolStripMenuItem_Click, this creates a new reminder list on
            // every click instead of focusing one that is already open.
            frm_hatirlatmalar_listele newMDIChild = new frm_hatirlatmalar_listele();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void button10_Click(object sender, EventArgs e)
        {
            frm_ayarlar newMDIChild = new frm_ayarlar();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void yedeklemeToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Decides the licence flag globaldegerler.aktivasyon_dogrulanmis. It reads the ak column
        /// of the first ak_tablo row, strips every "-ATS" from it and compares the rest with a
        /// number computed from the serial number of disk 0. A match sets "1" and a mismatch sets
        /// "0"; an empty table sets "0" and returns at once. If the stripped value is empty, no
        /// disk is queried and the flag keeps its earlier value.
        /// </summary>
        public void kontrol_asamasi()
        {
            program_veritabani = Application.StartupPath;
            program_veritabani += "\\DATA\\teknikservis.bvs";

            Int64 aktivasyon_bid = 0;
            int aktivasyon_id;
            string serial, aktivasyon_id_uret, aktivasyon_id_dogru;
            int uzunluk;
            string basamak_bul;
            char harf;
            int ascii_degeri;


            // The Jet 4.0 OLE DB provider exists only as a 32-bit component, so Open succeeds only
            // when the process runs as 32-bit.
            OleDbConnection baglanti4 = new OleDbConnection("provider=Microsoft.jet.oledb.4.0; data source=" + program_veritabani + ";");
            baglanti4.Open();

            OleDbCommand komut4 = new OleDbCommand();
            komut4.Connection = baglanti4;
            komut4.CommandText = "select * from ak_tablo";

            OleDbDataReader oku4 = komut4.ExecuteReader();
            // Read moves to the first row, and HasRows then tells whether the query returned any
            // row at all; only the first row's ak value is ever used.
            oku4.Read();
            if (oku4.HasRows)
            {
                aktivasyon_id_dogru = oku4["ak"].ToString();
                // Replace removes every occurrence, not only a trailing one; a stored value such
                // as 123456789-ATS becomes 123456789 for the comparison below.
                aktivasyon_id_dogru = aktivasyon_id_dogru.Replace("-ATS", "");

            }
            else
            {

                // No row at all means unlicensed; the method leaves before any disk access.
                Sunmast.Hardware.globaldegerler.aktivasyon_dogrulanmis = "0";
                return;
            }


            baglanti4.Close();


            if (aktivasyon_id_dogru != "")
            {


                // Index 0 asks AtapiDevice for the first physical disk; its SerialNumber is the
                // machine-specific input to the check.
                HardDiskInfo hdinfo1 = AtapiDevice.GetHddInfo(0);
                serial = hdinfo1.SerialNumber;
                uzunluk = System.Convert.ToInt32(serial.Length);
                aktivasyon_id_uret = "";
                // Each character becomes its decimal character code, appended as text. For a
                // serial "WD-X1", the codes 87, 68, 45, 88 and 49 give "8768458849". Spaces in the
                // serial count too, as 32.
                for (int i = 0; i < uzunluk; i++)
                {
                    basamak_bul = serial.Substring(i, 1);
                    harf = System.Convert.ToChar(basamak_bul);
                    ascii_degeri = System.Convert.ToInt32(harf);
                    aktivasyon_id_uret += ascii_degeri.ToString();
                }

                // Keeps the last nine digits, so the value always fits an int (at most
                // 999,999,999); the example above gives 768458849. Fewer than nine digits, for
                // example a four-character serial with two-digit codes, make Substring throw
                // ArgumentOutOfRangeException.
                aktivasyon_id = System.Convert.ToInt32(aktivasyon_id_uret.Substring(aktivasyon_id_uret.Length - 9, 9));
                globaldegerler aktivasyon_hesapla = new globaldegerler();
                // aktivasyon_bul maps the nine-digit id to an Int64; its rule lives in
                // globaldegerler. The result is compared below as decimal text.
                aktivasyon_bid = aktivasyon_hesapla.aktivasyon_bul(aktivasyon_id);


                // The comparison is on text, so leading zeros or stray spaces in the stored value
                // make it fail even when the numbers agree.
                if (aktivasyon_id_dogru == aktivasyon_bid.ToString())
                {
                    Sunmast.Hardware.globaldegerler.aktivasyon_dogrulanmis = "1";

                }
                else
                {
                    Sunmast.Hardware.globaldegerler.aktivasyon_dogrulanmis = "0";
                }
            }
        }


        /// <summary>
        /// Launch counter that, from its fiftieth count on, shuts the program down unless the
        /// stored activation value ends in -ATS. The count is the first line of a file under
        /// SystemRoot\system32, which is created holding 0 when absent. Each call reads the count,
        /// adds one, rewrites the file and reads it back. Load calls this only when ak is non-empty
        /// and lacks the suffix, so launches with the suffix do not advance the count.
        /// </summary>
        public void kullanici_bilgisini_al_909()
        {

            int kontrol = 0;
            int kontrol_sayisi = 0;

            string dosya_adi = (System.Environment.GetEnvironmentVariable("SystemRoot") + "\\system32\\sysatks404.dll").ToString();

            // On the first run on a machine, File.CreateText makes an empty file and the
            // FileStream opened with FileMode.Create truncates it again before 0 is written.
            if (System.IO.File.Exists(dosya_adi) == false)
            {
                string file = (System.Environment.GetEnvironmentVariable("SystemRoot") + "\\system32\\sysatks404.dll").ToString();
                System.IO.StreamWriter createText = System.IO.File.CreateText(file);
                createText.Close();
                System.IO.FileStream fileStream = new System.IO.FileStream(file, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                System.IO.StreamWriter writer = new System.IO.StreamWriter(fileStream);
                writer.WriteLine("0");
                writer.Close();
                fileStream.Close();
            }

            using (System.IO.StreamReader reader = new System.IO.StreamReader(dosya_adi, Encoding.UTF8))
            {

                string ilk_okuma = reader.ReadLine();

                // An empty or missing first line counts as 0; any non-numeric text makes
                // Convert.ToInt32 throw FormatException and ends the method.
                if (string.IsNullOrEmpty(ilk_okuma))
                {
                    kontrol_sayisi = 0;

                }
                else
                {
                    kontrol_sayisi = System.Convert.ToInt32(ilk_okuma.ToString());
                }

            }
            // Example: a file holding 49 gives 50 here, which is written back and meets the
            // threshold below.
            kontrol = kontrol_sayisi + 1;

            string file2 = (System.Environment.GetEnvironmentVariable("SystemRoot") + "\\system32\\sysatks404.dll").ToString();
            // FileMode.Create truncates, so the file ends up holding only the new count on its
            // first line.
            System.IO.StreamWriter createText2 = System.IO.File.CreateText(file2);
            createText2.Close();
            int _icount = kontrol;
            System.IO.FileStream fileStream2 = new System.IO.FileStream(file2, System.IO.FileMode.Create, System.IO.FileAccess.Write);
            System.IO.StreamWriter writer2 = new System.IO.StreamWriter(fileStream2);
            writer2.WriteLine(_icount);
            writer2.Close();
            fileStream2.Close();

            string ikinci_okuma;

            // Re-reads the value just written, so the threshold test uses what the file actually
            // holds rather than the in-memory sum.
            using (System.IO.StreamReader reader = new System.IO.StreamReader(dosya_adi, Encoding.UTF8))
            {

                ikinci_okuma = reader.ReadLine();
                kontrol_sayisi = System.Convert.ToInt32(ikinci_okuma.ToString());

            }

            string s;
            string bg_uyari;


            // Below 50 the method only counts; from 50 on, every call re-reads ak and may close
            // the program.
            if (kontrol_sayisi >= 50)
            {

                program_veritabani = Application.StartupPath;
                program_veritabani += "\\DATA\\teknikservis.bvs";

                OleDbConnection baglanti90 = new OleDbConnection("provider=Microsoft.jet.oledb.4.0; data source=" + program_veritabani + ";");
                baglanti90.Open();

                OleDbCommand komut90 = new OleDbCommand();
                komut90.Connection = baglanti90;
                komut90.CommandText = "select * from ak_tablo";
                OleDbDataReader oku90 = komut90.ExecuteReader();

                oku90.Read();
               
                if (oku90.HasRows)
                {
                    s = oku90["ak"].ToString();
                    if (s != "")
                    {
                        // Takes the last four characters; a non-empty value shorter than four
                        // characters makes Substring throw.
                        bg_uyari = s.Substring(s.Length - 4);
                        if (bg_uyari != "-ATS")
                        {
                            // The form is disabled first, so nothing can be clicked while the
                            // message is shown. label1 is then set to "1", so the FormClosing
                            // raised by Application.Exit skips the confirmation; a web page is
                            // opened in Internet Explorer just before the exit.
                            this.Enabled = false;
                            MessageBox.Show("This program has performed an illegal operation and will be shut down. \n If the problem persists, contact the program vendor.", "TeknikServis.exe",
                                                MessageBoxButtons.OK, MessageBoxIcon.Hand);

                            label1.Text = "1";
                            System.Diagnostics.Process.Start("iexplore.exe", "http://www.eltatia.example/");
                            Application.Exit();
                        }
                    }
                }

            }
            else
            {
        
            }

            kontrol = 0;

        }

        /// <summary>
        /// Runs the start-up sequence in this order: the launch counter when needed, then the
        /// licence flag, then header lines and the backup setting from ayarlar, then the daily
        /// automatic backup, and last the button form frm_ust_menu. An exception from any database
        /// or file step ends Load before the later steps run, including showing the button form.
        /// </summary>
        private void frm_anamenu_Load(object sender, EventArgs e)
        {


            program_veritabani = Application.StartupPath;
            program_veritabani += "\\DATA\\teknikservis.bvs";

            OleDbConnection baglanti909 = new OleDbConnection("provider=Microsoft.jet.oledb.4.0; data source=" + program_veritabani + ";");
            baglanti909.Open();

            OleDbCommand komut909 = new OleDbCommand();
            komut909.Connection = baglanti909;
            komut909.CommandText = "select * from ak_tablo";

            OleDbDataReader oku909 = komut909.ExecuteReader();
            oku909.Read();
            string aktivasyon_durum;
            string x_bak;
			
            // Only a non-empty ak that does not end in -ATS sends control to the counter; an empty
            // table or an empty value skips it.
            if (oku909.HasRows == true)
            {
                x_bak = oku909["ak"].ToString();
                if (x_bak != "")
                {
                    // A non-empty value shorter than four characters makes Substring throw here,
                    // before the counter or the licence check runs.
                    aktivasyon_durum = x_bak.Substring(x_bak.Length - 4);
                    if (x_bak != null)
                    {
                        if (aktivasyon_durum != "-ATS")
                        {
                            this.kullanici_bilgisini_al_909();
                        }
                    }
                }
            }
            baglanti909.Close();

                // Sets globaldegerler.aktivasyon_dogrulanmis, which
                // lisansİşlemleriToolStripMenuItem_Click reads later.
                this.kontrol_asamasi();

                program_veritabani = Application.StartupPath;
                program_veritabani += "\\DATA\\teknikservis.bvs";

                OleDbConnection baglanti64 = new OleDbConnection("provider=Microsoft.jet.oledb.4.0; data source=" + program_veritabani + ";");
                baglanti64.Open();

                OleDbCommand komut64 = new OleDbCommand();
                komut64.Connection = baglanti64;
                komut64.CommandText = "select * from ayarlar";

                OleDbDataReader oku64 = komut64.ExecuteReader();
                // Only the first ayarlar row is used; if the table is empty, Read returns false
                // and the column indexer below throws InvalidOperationException.
                oku64.Read();

                string otomatik_yedekleme = oku64["yedekleme_sec_sayi"].ToString();

                // Copies the four report header lines into static fields of fonksiyonlar.
                fonksiyonlar.antet_satir1 = oku64["antet_satir1"].ToString();
                fonksiyonlar.antet_satir2 = oku64["antet_satir2"].ToString();
                fonksiyonlar.antet_satir3 = oku64["antet_satir3"].ToString();
                fonksiyonlar.antet_satir4 = oku64["antet_satir4"].ToString();

                baglanti64.Close();




                // The text "0" in yedekleme_sec_sayi selects automatic backup; any other value
                // skips the whole backup block.
                if (otomatik_yedekleme == "0")
                {

                    string son_yedekleme_tarih;
                    string son_yedekleme_gunu;

                    // In a custom format, "/" stands for the current culture's date separator, so
                    // under a culture that uses dots this text contains dots. The value written
                    // back below is this same string, so the comparison matches as long as the
                    // culture does not change.
                    string bugun = DateTime.Now.ToString("dd/MM/yyyy");

                    OleDbConnection baglanti94 = new OleDbConnection("provider=Microsoft.jet.oledb.4.0; data source=" + program_veritabani + ";");
                    baglanti94.Open();

                    OleDbCommand komut94 = new OleDbCommand();
                    komut94.Connection = baglanti94;
                    komut94.CommandText = "select * from ayarlar";

                    OleDbDataReader oku94 = komut94.ExecuteReader();
                    oku94.Read();

                    son_yedekleme_tarih = oku94["son_yedekleme_tarih"].ToString();
                    baglanti94.Close();

                    // Compares only the first ten characters, the length of the dd/MM/yyyy text; a
                    // stored value shorter than ten characters makes Substring throw.
                    son_yedekleme_gunu = son_yedekleme_tarih.Substring(0, 10);

                    if (son_yedekleme_gunu == bugun)
                    {
                        
                        // aynı gün 1 kez başka yedek alınmayacak. 

                    }
                    else
                    {



                        if (son_yedekleme_gunu != bugun)
                        {

                            OleDbConnection baglanti2 = new OleDbConnection("provider=Microsoft.jet.oledb.4.0; data source=" + program_veritabani + ";");
                            baglanti2.Open();

                            OleDbCommand komut2 = new OleDbCommand();
                            komut2.Connection = baglanti2;
                            komut2.CommandText = "select * from ayarlar";

                            OleDbDataReader oku2 = komut2.ExecuteReader();
                            oku2.Read();

                            // The target folder comes from otomatik_yedekleme_konum. A missing or
                            // empty path fails Directory.Exists and falls back to a dated folder
                            // under the program directory.
                            string isim = oku2["otomatik_yedekleme_konum"].ToString();

                            baglanti2.Close();


                            bool klasor_var = System.IO.Directory.Exists(isim);

                            if (klasor_var)
                            {

                                //----------kopyalanacak veritabanı konum------//---------//
                                string kopyalanacak_veritabani = Application.StartupPath;
                                kopyalanacak_veritabani += "\\DATA\\teknikservis.bvs";
                                ////----------kopyalanacak veritabanı konum------//---------//

                                String isim_saat = DateTime.Now.ToString("u");
                                // ToString("u") gives yyyy-MM-dd HH:mm:ssZ, with the local time
                                // left unconverted despite the Z. Removing colons, Z, the space
                                // and hyphens leaves fourteen digits, yyyyMMddHHmmss, for the file
                                // name.
                                isim_saat = isim_saat.Replace(":", "");
                                isim_saat = isim_saat.Replace("Z", "");
                                isim_saat = isim_saat.Replace(" ", "");
                                isim_saat = isim_saat.Replace("-", "");
                                isim += "\\teknikservis_otomatik_yedek_" + isim_saat + ".bvs";


                                // File.Copy without overwrite throws IOException if the target
                                // exists, which happens only when two copies to the same folder
                                // fall within the same second.
                                System.IO.File.Copy(kopyalanacak_veritabani, isim);

                                kayit_bugunun_tarihi = DateTime.Now.ToString("dd/MM/yyyy");

                                OleDbConnection baglantip9 = new OleDbConnection("provider=Microsoft.jet.oledb.4.0; data source=" + program_veritabani + ";");
                                baglantip9.Open();

                                OleDbCommand komutp9 = new OleDbCommand();
                                komutp9.Connection = baglantip9;
                                // With no WHERE clause, every row of ayarlar gets the new date;
                                // this file reads the table only through its first row.
                                komutp9.CommandText = "UPDATE ayarlar SET son_yedekleme_tarih=?";
                                // OleDb parameters are matched by position, so the name "?" plays
                                // no role and the single value fills the single placeholder.
                                komutp9.Parameters.AddWithValue("?", bugun);

                                komutp9.ExecuteNonQuery();
                                baglantip9.Close();



                            }
                            else
                            {
                                if (!klasor_var)
                                {

                                    // Fallback folder is StartupPath\YEDEKLER\<year>\<month
                                    // name>\, with the month name in the current culture's
                                    // language.
                                    string ay_adi = DateTime.Now.ToString("MMMM");
                                    string yil_adi = DateTime.Now.ToString("yyyy");
                                    String yol = Application.StartupPath + "\\YEDEKLER\\" + yil_adi + "\\" + ay_adi + "\\";


                                    // CreateDirectory builds every missing level and does nothing
                                    // when the folder already exists.
                                    System.IO.Directory.CreateDirectory(yol);

                                    //----------kopyalanacak veritabanı konum------//---------//
                                    string kopyalanacak_veritabani = Application.StartupPath;
                                    kopyalanacak_veritabani += "\\DATA\\teknikservis.bvs";
                                    ////----------kopyalanacak veritabanı konum------//---------//

                                    String isim_saat = DateTime.Now.ToString("u");
                                    isim_saat = isim_saat.Replace(":", "");
                                    isim_saat = isim_saat.Replace("Z", "");
                                    isim_saat = isim_saat.Replace(" ", "");
                                    isim_saat = isim_saat.Replace("-", "");


                                    yol += "\\teknikservis_otomatik_yedek_" + isim_saat + ".bvs";

                                    System.IO.File.Copy(kopyalanacak_veritabani, yol);


                                    // Same follow-up as the configured-folder branch: record
                                    // today's text so the next start on the same day skips the
                                    // copy.
                                    kayit_bugunun_tarihi = DateTime.Now.ToString("dd/MM/yyyy");

                                    OleDbConnection baglantip9 = new OleDbConnection("provider=Microsoft.jet.oledb.4.0; data source=" + program_veritabani + ";");
                                    baglantip9.Open();

                                    OleDbCommand komutp9 = new OleDbCommand();
                                    komutp9.Connection = baglantip9;
                                    komutp9.CommandText = "UPDATE ayarlar SET son_yedekleme_tarih=?";
                                    komutp9.Parameters.AddWithValue("?", bugun);

                                    komutp9.ExecuteNonQuery();
                                    baglantip9.Close();

                                }
                            }

                        }
                    }


                }
                else
                {

                }


            // Created last, after the licence and backup work, and shown inside this window. Its
            // public buttons button1 to button10 are wired to this form's button handlers.
            frm_ust_menu newMDIChild = new frm_ust_menu();
            newMDIChild.MdiParent = this;
            newMDIChild.button1.Click += new System.EventHandler(this.button1_Click);
            newMDIChild.button2.Click += new System.EventHandler(this.button2_Click);
            newMDIChild.button3.Click += new System.EventHandler(this.button3_Click);
            newMDIChild.button4.Click += new System.EventHandler(this.button4_Click);
            newMDIChild.button5.Click += new System.EventHandler(this.button5_Click);
            newMDIChild.button6.Click += new System.EventHandler(this.button6_Click);
            newMDIChild.button7.Click += new System.EventHandler(this.button7_Click);
            newMDIChild.button8.Click += new System.EventHandler(this.button8_Click);
            newMDIChild.button9.Click += new System.EventHandler(this.button9_Click);
            newMDIChild.button10.Click += new System.EventHandler(this.button10_Click);
            // Display the new form.
            newMDIChild.Show();
        }

        private void yedekAlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_yedekleme newMDIChild = new frm_yedekleme();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void personelServisİstatistiğiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_personel_servis_istatistik newMDIChild = new frm_personel_servis_istatistik();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void personelServisRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_personel_servis_raporu newMDIChild = new frm_personel_servis_raporu();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void müşteriServisİstatistiğiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_musteri_servis_istatistik newMDIChild = new frm_musteri_servis_istatistik();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void müşteriServisRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_musteri_servis_raporu newMDIChild = new frm_musteri_servis_raporu();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void personelTanımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_personel_islemleri newMDIChild = new frm_personel_islemleri();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void müşteriTanımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_musteri_islemleri newMDIChild = new frm_musteri_islemleri();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void ürünTanımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_urun_islemleri newMDIChild = new frm_urun_islemleri();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void sorunTanımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_sorun_islemleri newMDIChild = new frm_sorun_islemleri();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void servisTanımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_servis_tanim_islemleri newMDIChild = new frm_servis_tanim_islemleri();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void yedekParçaTanımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_yedek_parca_tanimi newMDIChild = new frm_yedek_parca_tanimi();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void markaTanımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_marka_tanimi newMDIChild = new frm_marka_tanimi();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void seçeneklerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_ayarlar newMDIChild = new frm_ayarlar();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void servisFormuToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Application.OpenForms looks forms up by their Name; if a form named frm_servis_formu
            // is open, it gets focus instead of a second copy being created.
            if (Application.OpenForms["frm_servis_formu"] != null)
            {
                Application.OpenForms["frm_servis_formu"].Focus();

            }
            else
            {

                frm_servis_formu newMDIChild = new frm_servis_formu();
                newMDIChild.MdiParent = this;
                newMDIChild.Show();
            }
        }

        private void hatırlatmalarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same single-instance lookup as the service form, using the Name
            // frm_hatirlatmalar_listele.
            if (Application.OpenForms["frm_hatirlatmalar_listele"] != null)
            {
                Application.OpenForms["frm_hatirlatmalar_listele"].Focus();
            }
            else
            {
                frm_hatirlatmalar_listele newMDIChild = new frm_hatirlatmalar_listele();
                newMDIChild.MdiParent = this;
                // Display the new form.
                newMDIChild.Show();
            }
        }

        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void yedektenGeriYükleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_yedekten_geri_yukle newMDIChild = new frm_yedekten_geri_yukle();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void personelServisİstatistiğiToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Each designer handler follows the same steps: load the Turkish resource file, load
            // one .fr3 template from the reports folder, and take its ADODatabase1 object. It then
            // points that object at program_veritabani and opens the FastReport designer rather
            // than a preview. A template without ADODatabase1 gives null, and the next line
            // throws.
            FastReport.TfrxReportClass Rapor = new FastReport.TfrxReportClass();
            Rapor.Resources.LoadLanguageResourcesFromFile(Application.StartupPath + "/reports/Turkish.frc");
            Rapor.LoadReportFromFile(Application.StartupPath + "/reports/personel_servis_istatistigi.fr3");
            TfrxADODatabase database1 = (TfrxADODatabase)Rapor.FindObject("ADODatabase1");
            // Disconnecting first lets the new connection string take effect when Connected is set
            // back to true, replacing whatever path the template carried.
            database1.Connected = false;
            database1.ConnectionString = "provider=Microsoft.jet.oledb.4.0; data source=" + program_veritabani + ";";
            database1.Connected = true;
            Rapor.DesignReport();
        }

        private void personelServisRaporuToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same steps as the statistics handler above, with the personel_servis_raporu
            // template.
            FastReport.TfrxReportClass Rapor = new FastReport.TfrxReportClass();
            Rapor.Resources.LoadLanguageResourcesFromFile(Application.StartupPath + "/reports/Turkish.frc");
            Rapor.LoadReportFromFile(Application.StartupPath + "/reports/personel_servis_raporu.fr3");
            TfrxADODatabase database1 = (TfrxADODatabase)Rapor.FindObject("ADODatabase1");
            database1.Connected = false;
            database1.ConnectionString = "provider=Microsoft.jet.oledb.4.0; data source=" + program_veritabani + ";";
            database1.Connected = true;
            Rapor.DesignReport();

        }

        private void müşteriServisİstatistiğiToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same steps, with the musteri_servis_istatistigi template.
            FastReport.TfrxReportClass Rapor = new FastReport.TfrxReportClass();
            Rapor.Resources.LoadLanguageResourcesFromFile(Application.StartupPath + "/reports/Turkish.frc");
            Rapor.LoadReportFromFile(Application.StartupPath + "/reports/musteri_servis_istatistigi.fr3");
            TfrxADODatabase database1 = (TfrxADODatabase)Rapor.FindObject("ADODatabase1");
            database1.Connected = false;
            database1.ConnectionString = "provider=Microsoft.jet.oledb.4.0; data source=" + program_veritabani + ";";
            database1.Connected = true;
            Rapor.DesignReport();
        }

        private void müşteriServisRaporuToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same steps, with the musteri_servis_raporu template.
            FastReport.TfrxReportClass Rapor = new FastReport.TfrxReportClass();
            Rapor.Resources.LoadLanguageResourcesFromFile(Application.StartupPath + "/reports/Turkish.frc");
            Rapor.LoadReportFromFile(Application.StartupPath + "/reports/musteri_servis_raporu.fr3");
            TfrxADODatabase database1 = (TfrxADODatabase)Rapor.FindObject("ADODatabase1");
            database1.Connected = false;
            database1.ConnectionString = "provider=Microsoft.jet.oledb.4.0; data source=" + program_veritabani + ";";
            database1.Connected = true;
            Rapor.DesignReport();

        }

        private void servisFormuToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same steps, with the servis_formu_kisi_tekil_yaz template.
            FastReport.TfrxReportClass Rapor = new FastReport.TfrxReportClass();
            Rapor.Resources.LoadLanguageResourcesFromFile(Application.StartupPath + "/reports/Turkish.frc");
            Rapor.LoadReportFromFile(Application.StartupPath + "/reports/servis_formu_kisi_tekil_yaz.fr3");
            TfrxADODatabase database1 = (TfrxADODatabase)Rapor.FindObject("ADODatabase1");
            database1.Connected = false;
            database1.ConnectionString = "provider=Microsoft.jet.oledb.4.0; data source=" + program_veritabani + ";";
            database1.Connected = true;
            Rapor.DesignReport();
     
        }

        private void valdavioOnlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts Internet Explorer on a fixed web address; Process.Start throws Win32Exception
            // where iexplore.exe cannot be found.
            System.Diagnostics.Process.Start("iexplore.exe", "http://www.eltatia.example/");
        }

        private void servisHesapRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_servis_hesap_raporu newMDIChild = new frm_servis_hesap_raporu();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void servisBilgiRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_servis_bilgi_raporu newMDIChild = new frm_servis_bilgi_raporu();
            newMDIChild.MdiParent = this;
            // Display the new form.
            newMDIChild.Show();
        }

        private void servisBilgiRaporuToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same designer steps, with the servis_bilgi_raporu template.
            FastReport.TfrxReportClass Rapor = new FastReport.TfrxReportClass();
            Rapor.Resources.LoadLanguageResourcesFromFile(Application.StartupPath + "/reports/Turkish.frc");
            Rapor.LoadReportFromFile(Application.StartupPath + "/reports/servis_bilgi_raporu.fr3");
            TfrxADODatabase database1 = (TfrxADODatabase)Rapor.FindObject("ADODatabase1");
            database1.Connected = false;
            database1.ConnectionString = "provider=Microsoft.jet.oledb.4.0; data source=" + program_veritabani + ";";
            database1.Connected = true;
            Rapor.DesignReport();
     
        }

        /// <summary>
        /// Once the main window has closed, Application.Exit ends the message loop and closes any
        /// other open forms.
        /// </summary>
        private void frm_anamenu_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void frm_anamenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Application.Exit also raises FormClosing, so code that exits on purpose sets label1
            // to "1" first, and the close then goes ahead without a prompt. Otherwise the user is
            // asked, and No sets Cancel, which keeps the window and the program running.
            if (label1.Text == "1")
            {

            }
            else
            {
                DialogResult diagResult = MessageBox.Show("Programı kapatmak istediğinizden eminmisiniz", "Çıkış Onayı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (diagResult == DialogResult.Yes)
                {
                    e.Cancel = false; 
                   
                }
                else
                {
                    e.Cancel = true;

                }
            }
        }

        private void yerindeServisFormuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same designer steps, with the hatirlatmalar_kisi_tekil_yaz template.
            FastReport.TfrxReportClass Rapor = new FastReport.TfrxReportClass();
            Rapor.Resources.LoadLanguageResourcesFromFile(Application.StartupPath + "/reports/Turkish.frc");
            Rapor.LoadReportFromFile(Application.StartupPath + "/reports/hatirlatmalar_kisi_tekil_yaz.fr3");
            TfrxADODatabase database1 = (TfrxADODatabase)Rapor.FindObject("ADODatabase1");
            database1.Connected = false;
            database1.ConnectionString = "provider=Microsoft.jet.oledb.4.0; data source=" + program_veritabani + ";";
            database1.Connected = true;
            Rapor.DesignReport();
        }

        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the component container; the base class then disposes
            // the form and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_anamenu));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.servisİşlemleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.servisFormuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hatırlatmalarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tanımlarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personelTanımlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.müşteriTanımlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ürünTanımlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sorunTanımlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.servisTanımlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yedekParçaTanımlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.markaTanımlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raporlarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personelRaporlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personelServisİstatistiğiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personelServisRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.müşteriRaporlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.müşteriServisİstatistiğiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.müşteriServisRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.servisRaporlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.servisSorunlarRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.servisHesapRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.servisBilgiRaporuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ayarlarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sifrelemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.yedeklemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yedekAlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yedektenGeriYükleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.yazdırmaAyarlarıToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personelRaporlarıToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.personelServisİstatistiğiToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.personelServisRaporuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.müşteriRaporlarıToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.müşteriServisİstatistiğiToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.müşteriServisRaporuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.servisFormuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.servisBilgiRaporuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.yerindeServisFormuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.seçeneklerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programBilgisiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yardımToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.valdavioOnlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hakkındaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lisansİşlemleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.servisİşlemleriToolStripMenuItem,
                    this.tanımlarToolStripMenuItem,
                    this.raporlarToolStripMenuItem,
                    this.ayarlarToolStripMenuItem,
                    this.programBilgisiToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1130, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // servisİşlemleriToolStripMenuItem
            // 
            this.servisİşlemleriToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.servisFormuToolStripMenuItem,
                    this.hatırlatmalarToolStripMenuItem});
            this.servisİşlemleriToolStripMenuItem.Name = "servisİşlemleriToolStripMenuItem";
            this.servisİşlemleriToolStripMenuItem.Size = new System.Drawing.Size(90, 20);
            this.servisİşlemleriToolStripMenuItem.Text = "&Servis İşlemleri";
            // 
            // servisFormuToolStripMenuItem
            // 
            this.servisFormuToolStripMenuItem.Name = "servisFormuToolStripMenuItem";
            this.servisFormuToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.servisFormuToolStripMenuItem.Text = "Arıza Kaydı";
            this.servisFormuToolStripMenuItem.Click += new System.EventHandler(this.servisFormuToolStripMenuItem_Click);
            // 
            // hatırlatmalarToolStripMenuItem
            // 
            this.hatırlatmalarToolStripMenuItem.Name = "hatırlatmalarToolStripMenuItem";
            this.hatırlatmalarToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.hatırlatmalarToolStripMenuItem.Text = "Yerinde Servis";
            this.hatırlatmalarToolStripMenuItem.Click += new System.EventHandler(this.hatırlatmalarToolStripMenuItem_Click);
            // 
            // tanımlarToolStripMenuItem
            // 
            this.tanımlarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.personelTanımlarıToolStripMenuItem,
                    this.müşteriTanımlarıToolStripMenuItem,
                    this.ürünTanımlarıToolStripMenuItem,
                    this.sorunTanımlarıToolStripMenuItem,
                    this.servisTanımlarıToolStripMenuItem,
                    this.yedekParçaTanımlarıToolStripMenuItem,
                    this.markaTanımlarıToolStripMenuItem});
            this.tanımlarToolStripMenuItem.Name = "tanımlarToolStripMenuItem";
            this.tanımlarToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.tanımlarToolStripMenuItem.Text = "&Tanımlar";
            // 
            // personelTanımlarıToolStripMenuItem
            // 
            this.personelTanımlarıToolStripMenuItem.Name = "personelTanımlarıToolStripMenuItem";
            this.personelTanımlarıToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.personelTanımlarıToolStripMenuItem.Text = "Personel Tanımları";
            this.personelTanımlarıToolStripMenuItem.Click += new System.EventHandler(this.personelTanımlarıToolStripMenuItem_Click);
            // 
            // müşteriTanımlarıToolStripMenuItem
            // 
            this.müşteriTanımlarıToolStripMenuItem.Name = "müşteriTanımlarıToolStripMenuItem";
            this.müşteriTanımlarıToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.müşteriTanımlarıToolStripMenuItem.Text = "Müşteri Tanımları";
            this.müşteriTanımlarıToolStripMenuItem.Click += new System.EventHandler(this.müşteriTanımlarıToolStripMenuItem_Click);
            // 
            // ürünTanımlarıToolStripMenuItem
            // 
            this.ürünTanımlarıToolStripMenuItem.Name = "ürünTanımlarıToolStripMenuItem";
            this.ürünTanımlarıToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.ürünTanımlarıToolStripMenuItem.Text = "Ürün Tanımları";
            this.ürünTanımlarıToolStripMenuItem.Click += new System.EventHandler(this.ürünTanımlarıToolStripMenuItem_Click);
            // 
            // sorunTanımlarıToolStripMenuItem
            // 
            this.sorunTanımlarıToolStripMenuItem.Name = "sorunTanımlarıToolStripMenuItem";
            this.sorunTanımlarıToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.sorunTanımlarıToolStripMenuItem.Text = "Sorun Tanımları";
            this.sorunTanımlarıToolStripMenuItem.Click += new System.EventHandler(this.sorunTanımlarıToolStripMenuItem_Click);
            // 
            // servisTanımlarıToolStripMenuItem
            // 
            this.servisTanımlarıToolStripMenuItem.Name = "servisTanımlarıToolStripMenuItem";
            this.servisTanımlarıToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.servisTanımlarıToolStripMenuItem.Text = "Servis Tanımları";
            this.servisTanımlarıToolStripMenuItem.Click += new System.EventHandler(this.servisTanımlarıToolStripMenuItem_Click);
            // 
            // yedekParçaTanımlarıToolStripMenuItem
            // 
            this.yedekParçaTanımlarıToolStripMenuItem.Name = "yedekParçaTanımlarıToolStripMenuItem";
            this.yedekParçaTanımlarıToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.yedekParçaTanımlarıToolStripMenuItem.Text = "Yedek Parça Tanımları";
            this.yedekParçaTanımlarıToolStripMenuItem.Click += new System.EventHandler(this.yedekParçaTanımlarıToolStripMenuItem_Click);
            // 
            // markaTanımlarıToolStripMenuItem
            // 
            this.markaTanımlarıToolStripMenuItem.Name = "markaTanımlarıToolStripMenuItem";
            this.markaTanımlarıToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.markaTanımlarıToolStripMenuItem.Text = "Marka Tanımları";
            this.markaTanımlarıToolStripMenuItem.Click += new System.EventHandler(this.markaTanımlarıToolStripMenuItem_Click);
            // 
            // raporlarToolStripMenuItem
            // 
            this.raporlarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.personelRaporlarıToolStripMenuItem,
                    this.müşteriRaporlarıToolStripMenuItem,
                    this.servisRaporlarıToolStripMenuItem,
                    this.servisHesapRaporuToolStripMenuItem,
                    this.servisBilgiRaporuToolStripMenuItem});
            this.raporlarToolStripMenuItem.Name = "raporlarToolStripMenuItem";
            this.raporlarToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.raporlarToolStripMenuItem.Text = "&Raporlar";
            // 
            // personelRaporlarıToolStripMenuItem
            // 
            this.personelRaporlarıToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.personelServisİstatistiğiToolStripMenuItem,
                    this.personelServisRaporuToolStripMenuItem});
            this.personelRaporlarıToolStripMenuItem.Name = "personelRaporlarıToolStripMenuItem";
            this.personelRaporlarıToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.personelRaporlarıToolStripMenuItem.Text = "Personel Raporları";
            // 
            // personelServisİstatistiğiToolStripMenuItem
            // 
            this.personelServisİstatistiğiToolStripMenuItem.Name = "personelServisİstatistiğiToolStripMenuItem";
            this.personelServisİstatistiğiToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.personelServisİstatistiğiToolStripMenuItem.Text = "Personel Servis İstatistiği";
            this.personelServisİstatistiğiToolStripMenuItem.Click += new System.EventHandler(this.personelServisİstatistiğiToolStripMenuItem_Click);
            // 
            // personelServisRaporuToolStripMenuItem
            // 
            this.personelServisRaporuToolStripMenuItem.Name = "personelServisRaporuToolStripMenuItem";
            this.personelServisRaporuToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.personelServisRaporuToolStripMenuItem.Text = "Personel Servis Raporu";
            this.personelServisRaporuToolStripMenuItem.Click += new System.EventHandler(this.personelServisRaporuToolStripMenuItem_Click);
            // 
            // müşteriRaporlarıToolStripMenuItem
            // 
            this.müşteriRaporlarıToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.müşteriServisİstatistiğiToolStripMenuItem,
                    this.müşteriServisRaporuToolStripMenuItem});
            this.müşteriRaporlarıToolStripMenuItem.Name = "müşteriRaporlarıToolStripMenuItem";
            this.müşteriRaporlarıToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.müşteriRaporlarıToolStripMenuItem.Text = "Müşteri Raporları";
            // 
            // müşteriServisİstatistiğiToolStripMenuItem
            // 
            this.müşteriServisİstatistiğiToolStripMenuItem.Name = "müşteriServisİstatistiğiToolStripMenuItem";
            this.müşteriServisİstatistiğiToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.müşteriServisİstatistiğiToolStripMenuItem.Text = "Müşteri Servis İstatistiği";
            this.müşteriServisİstatistiğiToolStripMenuItem.Click += new System.EventHandler(this.müşteriServisİstatistiğiToolStripMenuItem_Click);
            // 
            // müşteriServisRaporuToolStripMenuItem
            // 
            this.müşteriServisRaporuToolStripMenuItem.Name = "müşteriServisRaporuToolStripMenuItem";
            this.müşteriServisRaporuToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.müşteriServisRaporuToolStripMenuItem.Text = "Müşteri Servis Raporu";
            this.müşteriServisRaporuToolStripMenuItem.Click += new System.EventHandler(this.müşteriServisRaporuToolStripMenuItem_Click);
            // 
            // servisRaporlarıToolStripMenuItem
            // 
            this.servisRaporlarıToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.servisSorunlarRaporuToolStripMenuItem});
            this.servisRaporlarıToolStripMenuItem.Name = "servisRaporlarıToolStripMenuItem";
            this.servisRaporlarıToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.servisRaporlarıToolStripMenuItem.Text = "Servis Raporları";
            this.servisRaporlarıToolStripMenuItem.Visible = false;
            // 
            // servisSorunlarRaporuToolStripMenuItem
            // 
            this.servisSorunlarRaporuToolStripMenuItem.Name = "servisSorunlarRaporuToolStripMenuItem";
            this.servisSorunlarRaporuToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.servisSorunlarRaporuToolStripMenuItem.Text = "Servis Sorunlar Raporu";
            // 
            // servisHesapRaporuToolStripMenuItem
            // 
            this.servisHesapRaporuToolStripMenuItem.Name = "servisHesapRaporuToolStripMenuItem";
            this.servisHesapRaporuToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.servisHesapRaporuToolStripMenuItem.Text = "Servis Hesap Raporu";
            this.servisHesapRaporuToolStripMenuItem.Click += new System.EventHandler(this.servisHesapRaporuToolStripMenuItem_Click);
            // 
            // servisBilgiRaporuToolStripMenuItem
            // 
            this.servisBilgiRaporuToolStripMenuItem.Name = "servisBilgiRaporuToolStripMenuItem";
            this.servisBilgiRaporuToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.servisBilgiRaporuToolStripMenuItem.Text = "Arıza Bilgi Raporu";
            this.servisBilgiRaporuToolStripMenuItem.Click += new System.EventHandler(this.servisBilgiRaporuToolStripMenuItem_Click);
            // 
            // ayarlarToolStripMenuItem
            // 
            this.ayarlarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.sifrelemeToolStripMenuItem,
                    this.toolStripSeparator6,
                    this.yedeklemeToolStripMenuItem,
                    this.toolStripSeparator1,
                    this.yazdırmaAyarlarıToolStripMenuItem,
                    this.toolStripSeparator7,
                    this.seçeneklerToolStripMenuItem});
            this.ayarlarToolStripMenuItem.Name = "ayarlarToolStripMenuItem";
            this.ayarlarToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.ayarlarToolStripMenuItem.Text = "&Ayarlar";
            // 
            // sifrelemeToolStripMenuItem
            // 
            this.sifrelemeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sifrelemeToolStripMenuItem.Image")));
            this.sifrelemeToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.sifrelemeToolStripMenuItem.Name = "sifrelemeToolStripMenuItem";
            this.sifrelemeToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.sifrelemeToolStripMenuItem.Text = "Şifreleme";
            this.sifrelemeToolStripMenuItem.Click += new System.EventHandler(this.sifrelemeToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(154, 6);
            // 
            // yedeklemeToolStripMenuItem
            // 
            this.yedeklemeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.yedekAlToolStripMenuItem,
                    this.yedektenGeriYükleToolStripMenuItem});
            this.yedeklemeToolStripMenuItem.Name = "yedeklemeToolStripMenuItem";
            this.yedeklemeToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.yedeklemeToolStripMenuItem.Text = "Yedekleme";
            this.yedeklemeToolStripMenuItem.Click += new System.EventHandler(this.yedeklemeToolStripMenuItem_Click);
            // 
            // yedekAlToolStripMenuItem
            // 
            this.yedekAlToolStripMenuItem.Name = "yedekAlToolStripMenuItem";
            this.yedekAlToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.yedekAlToolStripMenuItem.Text = "Yedek Al";
            this.yedekAlToolStripMenuItem.Click += new System.EventHandler(this.yedekAlToolStripMenuItem_Click);
            // 
            // yedektenGeriYükleToolStripMenuItem
            // 
            this.yedektenGeriYükleToolStripMenuItem.Name = "yedektenGeriYükleToolStripMenuItem";
            this.yedektenGeriYükleToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.yedektenGeriYükleToolStripMenuItem.Text = "Yedekten Geri Yükle";
            this.yedektenGeriYükleToolStripMenuItem.Click += new System.EventHandler(this.yedektenGeriYükleToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(154, 6);
            // 
            // yazdırmaAyarlarıToolStripMenuItem
            // 
            this.yazdırmaAyarlarıToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.personelRaporlarıToolStripMenuItem1,
                    this.müşteriRaporlarıToolStripMenuItem1,
                    this.servisFormuToolStripMenuItem1,
                    this.servisBilgiRaporuToolStripMenuItem1,
                    this.yerindeServisFormuToolStripMenuItem});
            this.yazdırmaAyarlarıToolStripMenuItem.Name = "yazdırmaAyarlarıToolStripMenuItem";
            this.yazdırmaAyarlarıToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.yazdırmaAyarlarıToolStripMenuItem.Text = "Yazdırma Ayarları";
            // 
            // personelRaporlarıToolStripMenuItem1
            // 
            this.personelRaporlarıToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.personelServisİstatistiğiToolStripMenuItem1,
                    this.personelServisRaporuToolStripMenuItem1});
            this.personelRaporlarıToolStripMenuItem1.Name = "personelRaporlarıToolStripMenuItem1";
            this.personelRaporlarıToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.personelRaporlarıToolStripMenuItem1.Text = "Personel Raporları";
            // 
            // personelServisİstatistiğiToolStripMenuItem1
            // 
            this.personelServisİstatistiğiToolStripMenuItem1.Name = "personelServisİstatistiğiToolStripMenuItem1";
            this.personelServisİstatistiğiToolStripMenuItem1.Size = new System.Drawing.Size(194, 22);
            this.personelServisİstatistiğiToolStripMenuItem1.Text = "Personel Servis İstatistiği";
            this.personelServisİstatistiğiToolStripMenuItem1.Click += new System.EventHandler(this.personelServisİstatistiğiToolStripMenuItem1_Click);
            // 
            // personelServisRaporuToolStripMenuItem1
            // 
            this.personelServisRaporuToolStripMenuItem1.Name = "personelServisRaporuToolStripMenuItem1";
            this.personelServisRaporuToolStripMenuItem1.Size = new System.Drawing.Size(194, 22);
            this.personelServisRaporuToolStripMenuItem1.Text = "Personel Servis Raporu";
            this.personelServisRaporuToolStripMenuItem1.Click += new System.EventHandler(this.personelServisRaporuToolStripMenuItem1_Click);
            // 
            // müşteriRaporlarıToolStripMenuItem1
            // 
            this.müşteriRaporlarıToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.müşteriServisİstatistiğiToolStripMenuItem1,
                    this.müşteriServisRaporuToolStripMenuItem1});
            this.müşteriRaporlarıToolStripMenuItem1.Name = "müşteriRaporlarıToolStripMenuItem1";
            this.müşteriRaporlarıToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.müşteriRaporlarıToolStripMenuItem1.Text = "Müşteri Raporları";
            // 
            // müşteriServisİstatistiğiToolStripMenuItem1
            // 
            this.müşteriServisİstatistiğiToolStripMenuItem1.Name = "müşteriServisİstatistiğiToolStripMenuItem1";
            this.müşteriServisİstatistiğiToolStripMenuItem1.Size = new System.Drawing.Size(188, 22);
            this.müşteriServisİstatistiğiToolStripMenuItem1.Text = "Müşteri Servis İstatistiği";
            this.müşteriServisİstatistiğiToolStripMenuItem1.Click += new System.EventHandler(this.müşteriServisİstatistiğiToolStripMenuItem1_Click);
            // 
            // müşteriServisRaporuToolStripMenuItem1
            // 
            this.müşteriServisRaporuToolStripMenuItem1.Name = "müşteriServisRaporuToolStripMenuItem1";
            this.müşteriServisRaporuToolStripMenuItem1.Size = new System.Drawing.Size(188, 22);
            this.müşteriServisRaporuToolStripMenuItem1.Text = "Müşteri Servis Raporu";
            this.müşteriServisRaporuToolStripMenuItem1.Click += new System.EventHandler(this.müşteriServisRaporuToolStripMenuItem1_Click);
            // 
            // servisFormuToolStripMenuItem1
            // 
            this.servisFormuToolStripMenuItem1.Name = "servisFormuToolStripMenuItem1";
            this.servisFormuToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.servisFormuToolStripMenuItem1.Text = "Teknik Servis Formu";
            this.servisFormuToolStripMenuItem1.Click += new System.EventHandler(this.servisFormuToolStripMenuItem1_Click);
            // 
            // servisBilgiRaporuToolStripMenuItem1
            // 
            this.servisBilgiRaporuToolStripMenuItem1.Name = "servisBilgiRaporuToolStripMenuItem1";
            this.servisBilgiRaporuToolStripMenuItem1.Size = new System.Drawing.Size(175, 22);
            this.servisBilgiRaporuToolStripMenuItem1.Text = "Arıza Bilgi Raporu";
            this.servisBilgiRaporuToolStripMenuItem1.Click += new System.EventHandler(this.servisBilgiRaporuToolStripMenuItem1_Click);
            // 
            // yerindeServisFormuToolStripMenuItem
            // 
            this.yerindeServisFormuToolStripMenuItem.Name = "yerindeServisFormuToolStripMenuItem";
            this.yerindeServisFormuToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.yerindeServisFormuToolStripMenuItem.Text = "Yerinde Servis Formu";
            this.yerindeServisFormuToolStripMenuItem.Click += new System.EventHandler(this.yerindeServisFormuToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(154, 6);
            // 
            // seçeneklerToolStripMenuItem
            // 
            this.seçeneklerToolStripMenuItem.Name = "seçeneklerToolStripMenuItem";
            this.seçeneklerToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.seçeneklerToolStripMenuItem.Text = "Seçenekler";
            this.seçeneklerToolStripMenuItem.Click += new System.EventHandler(this.seçeneklerToolStripMenuItem_Click);
            // 
            // programBilgisiToolStripMenuItem
            // 
            this.programBilgisiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.yardımToolStripMenuItem,
                    this.hakkındaToolStripMenuItem,
                    this.lisansİşlemleriToolStripMenuItem,
                    this.exitToolStripMenuItem});
            this.programBilgisiToolStripMenuItem.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.programBilgisiToolStripMenuItem.Name = "programBilgisiToolStripMenuItem";
            this.programBilgisiToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
            this.programBilgisiToolStripMenuItem.Text = "&Program Bilgisi";
            // 
            // yardımToolStripMenuItem
            // 
            this.yardımToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.valdavioOnlineToolStripMenuItem});
            this.yardımToolStripMenuItem.Name = "yardımToolStripMenuItem";
            this.yardımToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.yardımToolStripMenuItem.Text = "Yardım";
            // 
            // valdavioOnlineToolStripMenuItem
            // 
            this.valdavioOnlineToolStripMenuItem.Name = "valdavioOnlineToolStripMenuItem";
            this.valdavioOnlineToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.valdavioOnlineToolStripMenuItem.Text = "Eltatia Website";
            this.valdavioOnlineToolStripMenuItem.Click += new System.EventHandler(this.valdavioOnlineToolStripMenuItem_Click);
            // 
            // hakkındaToolStripMenuItem
            // 
            this.hakkındaToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.hakkındaToolStripMenuItem.Name = "hakkındaToolStripMenuItem";
            this.hakkındaToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.hakkındaToolStripMenuItem.Text = "&Hakkında";
            this.hakkındaToolStripMenuItem.Click += new System.EventHandler(this.hakkındaToolStripMenuItem_Click);
            // 
            // lisansİşlemleriToolStripMenuItem
            // 
            this.lisansİşlemleriToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
            this.lisansİşlemleriToolStripMenuItem.Name = "lisansİşlemleriToolStripMenuItem";
            this.lisansİşlemleriToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.lisansİşlemleriToolStripMenuItem.Text = "Lisans İşlemleri";
            this.lisansİşlemleriToolStripMenuItem.Click += new System.EventHandler(this.lisansİşlemleriToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.exitToolStripMenuItem.Text = "Programı Kapat";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolsStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 431);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1130, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(38, 17);
            this.toolStripStatusLabel.Text = "Status";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(776, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // frm_anamenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(1130, 453);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "frm_anamenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Teknik Servis Programı";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_anamenu_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_anamenu_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_anamenu_FormClosing);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
