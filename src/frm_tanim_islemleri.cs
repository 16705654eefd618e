using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace TeknikServis
{
    // The shape of the Tanımlar forms: a table in a grid and a box for each field (alan_ekle). Kaydet adds
    // the typed row, choosing a row puts it into the boxes, Güncelle changes it, Sil deletes it.
    // The first field is the name, which may not be empty.
    public class frm_tanim_islemleri : Form
    {
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.FlowLayoutPanel flp_alanlar;
        private System.Windows.Forms.FlowLayoutPanel flp_dugmeler;
        private System.Windows.Forms.Button btn_kaydet;
        private System.Windows.Forms.Button btn_guncelle;
        private System.Windows.Forms.Button btn_sil;
        private readonly string tablo, id_alani;
        private readonly List<string> alanlar = new List<string>(), etiketler = new List<string>();
        private readonly List<Control> kutular = new List<Control>();

        protected frm_tanim_islemleri(string tablo, string id_alani)
        {
            this.tablo = tablo;
            this.id_alani = id_alani;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.flp_alanlar = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_dugmeler = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_kaydet = new System.Windows.Forms.Button();
            this.btn_guncelle = new System.Windows.Forms.Button();
            this.btn_sil = new System.Windows.Forms.Button();
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.flp_alanlar.Dock = System.Windows.Forms.DockStyle.Left;
            this.flp_alanlar.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_alanlar.Name = "flp_alanlar";
            this.flp_alanlar.Width = 230;
            this.flp_dugmeler.Controls.Add(this.btn_kaydet);
            this.flp_dugmeler.Controls.Add(this.btn_guncelle);
            this.flp_dugmeler.Controls.Add(this.btn_sil);
            this.flp_dugmeler.Dock = System.Windows.Forms.DockStyle.Top;
            this.flp_dugmeler.Height = 36;
            this.flp_dugmeler.Name = "flp_dugmeler";
            this.btn_kaydet.Name = "btn_kaydet";
            this.btn_kaydet.Text = "Kaydet";
            this.btn_kaydet.Click += new System.EventHandler(this.btn_kaydet_Click);
            this.btn_guncelle.Name = "btn_guncelle";
            this.btn_guncelle.Text = "Güncelle";
            this.btn_guncelle.Click += new System.EventHandler(this.btn_guncelle_Click);
            this.btn_sil.Name = "btn_sil";
            this.btn_sil.Text = "Sil";
            this.btn_sil.Click += new System.EventHandler(this.btn_sil_Click);
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.flp_alanlar);
            this.Controls.Add(this.flp_dugmeler);
            this.Load += new System.EventHandler(this.frm_tanim_islemleri_Load);
        }

        // A field of the table with its label; a number field (a price) gets a number box.
        protected void alan_ekle(string alan, string etiket, bool sayi = false)
        {
            Control kutu = sayi ? (Control)new NumericUpDown { Name = "num_" + alan, DecimalPlaces = 2, Maximum = 10000000 } : new TextBox { Name = "txt_" + alan };
            kutu.Width = 200;
            this.flp_alanlar.Controls.Add(new Label { Text = etiket, AutoSize = true });
            this.flp_alanlar.Controls.Add(kutu);
            alanlar.Add(alan);
            etiketler.Add(etiket);
            kutular.Add(kutu);
        }

        private void frm_tanim_islemleri_Load(object sender, EventArgs e)
        {
            listele();
        }

        private OleDbConnection baglanti_ac()
        {
            OleDbConnection baglanti = new OleDbConnection("provider=Microsoft.jet.oledb.4.0; data source=" + frm_anamenu.program_veritabani + ";");
            baglanti.Open();
            return baglanti;
        }

        private void listele()
        {
            DataTable satirlar = new DataTable();
            OleDbConnection baglanti = baglanti_ac();
            new OleDbDataAdapter(new OleDbCommand("select * from " + tablo + " order by " + id_alani, baglanti)).Fill(satirlar);
            baglanti.Close();
            dataGridView1.DataSource = satirlar;
            dataGridView1.Columns[id_alani].Visible = false;
            for (int i = 0; i < alanlar.Count; i++) dataGridView1.Columns[alanlar[i]].HeaderText = etiketler[i];
        }

        private void yaz(string sql, params object[] degerler)
        {
            OleDbConnection baglanti = baglanti_ac();
            OleDbCommand komut = new OleDbCommand(sql, baglanti);
            foreach (object deger in degerler) komut.Parameters.AddWithValue("?", deger);
            komut.ExecuteNonQuery();
            baglanti.Close();
            listele();
        }

        private object[] kutu_degerleri()
        {
            return kutular.Select(k => k is NumericUpDown ? (object)(double)((NumericUpDown)k).Value : k.Text).ToArray();
        }

        private bool ad_yazili()
        {
            if (kutular[0].Text.Trim() != "") return true;
            MessageBox.Show(etiketler[0] + " boş bırakılamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        // Chooses a row after a write, so that the boxes show the row just written.
        private void sec(int sira)
        {
            if (sira >= 0 && sira < dataGridView1.Rows.Count) dataGridView1.CurrentCell = dataGridView1.Rows[sira].Cells[alanlar[0]];
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            for (int i = 0; i < alanlar.Count; i++)
            {
                object deger = dataGridView1.CurrentRow.Cells[alanlar[i]].Value;
                if (kutular[i] is NumericUpDown) ((NumericUpDown)kutular[i]).Value = Convert.ToDecimal(deger);
                else kutular[i].Text = deger.ToString();
            }
        }

        private void btn_kaydet_Click(object sender, EventArgs e)
        {
            if (!ad_yazili()) return;
            yaz("insert into " + tablo + " (" + string.Join(", ", alanlar) + ") values (" + string.Join(", ", alanlar.Select(a => "?")) + ")", kutu_degerleri());
            sec(dataGridView1.Rows.Count - 1);
        }

        private void btn_guncelle_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null || !ad_yazili()) return;
            int sira = dataGridView1.CurrentRow.Index;
            yaz("update " + tablo + " set " + string.Join(" = ?, ", alanlar) + " = ? where " + id_alani + " = ?",
                kutu_degerleri().Concat(new[] { dataGridView1.CurrentRow.Cells[id_alani].Value }).ToArray());
            sec(sira);
        }

        private void btn_sil_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            if (MessageBox.Show("Seçili kayıt silinsin mi?", "Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            yaz("delete from " + tablo + " where " + id_alani + " = ?", dataGridView1.CurrentRow.Cells[id_alani].Value);
        }
    }
}
