/*
 * Builds a form over one database table that adds, updates, deletes and prints records. Subclasses
 * name the table and its id field, then call alan_ekle once per field. alan_ekle keeps three
 * parallel lists (field, label, box), and every SQL text and value list is built from them in the
 * same order. A write runs through yaz, which lists the table again and picks a row. Picking a row
 * raises SelectionChanged, which copies the row back into the boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TeknikServis
{
    // The shape of the forms that keep a table's records (Tanımlar, Arıza Kaydı, Yerinde Servis): a box for
    // each field (alan_ekle; the first may not be empty), Kaydet, Güncelle, Sil and, where there is a
    // template, Yazdır, over a grid of the records; choosing a row puts it into the boxes.
    public class frm_kayit_formu : Form
    {
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btn_kaydet;
        protected System.Windows.Forms.Button btn_guncelle;
        private System.Windows.Forms.Button btn_sil;
        private System.Windows.Forms.Button btn_yazdir;
        /// <summary>
        /// tablo and id_alani go straight into the SQL text, and the id column is hidden in the
        /// grid.
        /// </summary>
        private readonly string tablo, id_alani;
        protected string siralama, sablon;
        /// <summary>
        /// Index i means the same field in alanlar, etiketler and kutular; only alan_ekle adds to
        /// them, so they stay the same length.
        /// </summary>
        private readonly List<string> alanlar = new List<string>(), etiketler = new List<string>();
        private readonly List<Control> kutular = new List<Control>();

        protected frm_kayit_formu(string tablo, string id_alani)
        {
            this.tablo = tablo;
            // The sort order defaults to the id field, and a subclass constructor may replace it
            // after this base constructor runs.
            this.id_alani = siralama = id_alani;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btn_kaydet = new System.Windows.Forms.Button();
            this.btn_guncelle = new System.Windows.Forms.Button();
            this.btn_sil = new System.Windows.Forms.Button();
            this.btn_yazdir = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.btn_kaydet);
            this.flowLayoutPanel1.Controls.Add(this.btn_guncelle);
            this.flowLayoutPanel1.Controls.Add(this.btn_sil);
            this.flowLayoutPanel1.Controls.Add(this.btn_yazdir);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_kaydet.Name = "btn_kaydet";
            this.btn_kaydet.Text = "Kaydet";
            this.btn_kaydet.Click += new System.EventHandler(this.btn_kaydet_Click);
            this.btn_guncelle.Name = "btn_guncelle";
            this.btn_guncelle.Text = "Güncelle";
            this.btn_guncelle.Click += new System.EventHandler(this.btn_guncelle_Click);
            this.btn_sil.Name = "btn_sil";
            this.btn_sil.Text = "Sil";
            this.btn_sil.Click += new System.EventHandler(this.btn_sil_Click);
            this.btn_yazdir.Name = "btn_yazdir";
            this.btn_yazdir.Text = "Yazdır";
            this.btn_yazdir.Click += new System.EventHandler(this.btn_yazdir_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.tableLayoutPanel1);
        }

        // A field of the table with its label and box; a price gets a number box, any other field a text box.
        protected void alan_ekle(string alan, string etiket, bool sayi = false)
        {
            // The number box takes two decimals, up to 10,000,000.
            alan_ekle(alan, etiket, sayi ? (Control)new NumericUpDown { Name = "num_" + alan, DecimalPlaces = 2, Maximum = 10000000 } : new TextBox { Name = "txt_" + alan });
        }

        protected void alan_ekle(string alan, string etiket, Control kutu)
        {
            kutu.Width = 220;
            // With four columns, each row of the panel holds two label-and-box pairs.
            this.tableLayoutPanel1.Controls.Add(new Label { Text = etiket, AutoSize = true, Anchor = AnchorStyles.Left });
            this.tableLayoutPanel1.Controls.Add(kutu);
            alanlar.Add(alan);
            etiketler.Add(etiket);
            kutular.Add(kutu);
        }

        // after the Load of the form, which fills its choice lists
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Subclass constructors have run by the time the form loads, so sablon is final here.
            btn_yazdir.Visible = sablon != null;
            listele();
        }

        private void listele()
        {
            dataGridView1.DataSource = fonksiyonlar.tablo_oku("select * from " + tablo + " order by " + siralama);
            // Each field name must be a column of the table, or the lookup by name returns null.
            dataGridView1.Columns[id_alani].Visible = false;
            for (int i = 0; i < alanlar.Count; i++) dataGridView1.Columns[alanlar[i]].HeaderText = etiketler[i];
        }

        // Writes, lists the table again and chooses the given row, so that the boxes show the row just written.
        private void yaz(int sira, string sql, IEnumerable<object> degerler)
        {
            fonksiyonlar.calistir(sql, degerler.ToArray());
            listele();
            // Kaydet passes the row count from before the insert. With 5 rows it asks for row 5,
            // which is the new record only if it sorts last. An index of -1 chooses no row.
            if (sira >= 0 && sira < dataGridView1.Rows.Count) dataGridView1.CurrentCell = dataGridView1.Rows[sira].Cells[alanlar[0]];
        }

        private IEnumerable<object> kutu_degerleri()
        {
            foreach (Control kutu in kutular)
            {
                // Dates lose their time part and numbers go as double; the values follow the order
                // of alanlar, which matches the order of the ? marks.
                if (kutu is DateTimePicker) yield return ((DateTimePicker)kutu).Value.Date;
                else if (kutu is NumericUpDown) yield return (double)((NumericUpDown)kutu).Value;
                else yield return kutu.Text;
            }
        }

        private bool ad_yazili()
        {
            // Text made only of spaces counts as empty.
            if (kutular[0].Text.Trim() != "") return true;
            MessageBox.Show(etiketler[0] + " boş bırakılamaz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null while the grid has no rows.
            if (dataGridView1.CurrentRow == null) return;
            for (int i = 0; i < alanlar.Count; i++)
            {
                object deger = dataGridView1.CurrentRow.Cells[alanlar[i]].Value;
                // Each cell value is cast to match its box type: a date column for a date picker
                // and a numeric one for a number box.
                if (kutular[i] is DateTimePicker) ((DateTimePicker)kutular[i]).Value = (DateTime)deger;
                else if (kutular[i] is NumericUpDown) ((NumericUpDown)kutular[i]).Value = Convert.ToDecimal(deger);
                else kutular[i].Text = deger.ToString();
            }
        }

        private void btn_kaydet_Click(object sender, EventArgs e)
        {
            if (!ad_yazili()) return;
            // For musteriler this builds "insert into musteriler (adi_soyadi, telefon, adres)
            // values (?, ?, ?)".
            yaz(dataGridView1.Rows.Count, "insert into " + tablo + " (" + string.Join(", ", alanlar) + ") values (" + string.Join(", ", alanlar.Select(a => "?")) + ")", kutu_degerleri());
        }

        private void btn_guncelle_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null || !ad_yazili()) return;
            // For musteriler this builds "update musteriler set adi_soyadi = ?, telefon = ?, adres
            // = ? where musteri_id = ?". The id value is appended last to fill the final ?.
            yaz(dataGridView1.CurrentRow.Index, "update " + tablo + " set " + string.Join(" = ?, ", alanlar) + " = ? where " + id_alani + " = ?",
                kutu_degerleri().Concat(new[] { dataGridView1.CurrentRow.Cells[id_alani].Value }));
        }

        private void btn_sil_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            if (MessageBox.Show("Seçili kayıt silinsin mi?", "Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            yaz(-1, "delete from " + tablo + " where " + id_alani + " = ?", new[] { dataGridView1.CurrentRow.Cells[id_alani].Value });
        }

        private void btn_yazdir_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            // The report gets the id field's name as its variable name and the chosen row's id as
            // the value.
            fonksiyonlar.rapor_yazdir(sablon, id_alani, dataGridView1.CurrentRow.Cells[id_alani].Value.ToString());
        }
    }
}
