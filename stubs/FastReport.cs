// Stand-in for FastReport Studio (a COM report designer and renderer): the members the program calls.
// It reads the .fr3 template (XML), finds its objects by name, really opens the database connection it
// is given, and shows a plain window with the template, its connection and its variables. It renders nothing.
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace FastReport
{
    internal class TfrxResources
    {
        // The stand-in's window has one language; the designer's language file is not read.
        public void LoadLanguageResourcesFromFile(string dosya) { }
    }

    internal class TfrxADODatabase
    {
        public string ConnectionString;
        OleDbConnection baglanti;

        public bool Connected
        {
            get { return baglanti != null; }
            set
            {
                if (baglanti != null) baglanti.Close();
                baglanti = null;
                if (!value) return;
                OleDbConnection yeni = new OleDbConnection(ConnectionString);
                yeni.Open();
                baglanti = yeni;
            }
        }
    }

    internal class TfrxReportClass
    {
        public TfrxResources Resources = new TfrxResources();
        string sablon;
        XDocument belge;
        readonly Dictionary<string, TfrxADODatabase> veritabanlari = new Dictionary<string, TfrxADODatabase>();
        readonly List<string> degiskenler = new List<string>();

        public void LoadReportFromFile(string dosya)
        {
            belge = XDocument.Load(dosya);
            sablon = dosya;
            veritabanlari.Clear();
        }

        public object FindObject(string ad)
        {
            XElement nesne = belge.Descendants().FirstOrDefault(e => (string)e.Attribute("Name") == ad);
            if (nesne == null || nesne.Name.LocalName != "TfrxADODatabase") return null;
            if (!veritabanlari.ContainsKey(ad)) veritabanlari[ad] = new TfrxADODatabase();
            return veritabanlari[ad];
        }

        public void SetVariable(string ad, object deger) { degiskenler.Add(ad + " = " + deger); }

        public void DesignReport() { pencere_goster("Rapor Tasarımcısı"); }

        public void ShowReport() { pencere_goster("Rapor Önizleme"); }

        void pencere_goster(string baslik)
        {
            List<string> satirlar = new List<string> { "Şablon: " + sablon };
            foreach (KeyValuePair<string, TfrxADODatabase> vt in veritabanlari)
                satirlar.Add(vt.Key + ": " + vt.Value.ConnectionString + (vt.Value.Connected ? " (bağlı)" : " (bağlı değil)"));
            satirlar.Add("Değişkenler:");
            satirlar.AddRange(degiskenler);

            Form pencere = new Form { Name = "frx_rapor_penceresi", Text = baslik, Width = 700, Height = 400 };
            pencere.Controls.Add(new TextBox { Name = "txt_icerik", Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both, Text = string.Join("\r\n", satirlar) });
            pencere.ShowDialog();
        }
    }
}
