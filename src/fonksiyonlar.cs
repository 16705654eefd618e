/*
 * Provides the forms' shared helpers for the database and for reports, all working on the Jet
 * database file named by frm_anamenu.program_veritabani. komut_hazirla builds each command on a
 * new connection and fills its ? with the given values. tablo_oku and calistir run that command to
 * read rows or to write, and liste_doldur fills choice lists through tablo_oku. rapor_yazdir loads
 * a FastReport template, points it at the same database and passes it the four letterhead lines
 * held in the static fields.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using FastReport;

namespace TeknikServis
{
    public class fonksiyonlar
    {
        /// <summary>
        /// These letterhead lines go to every printed report; frm_ayarlar's Kaydet copies its text
        /// boxes into them.
        /// </summary>
        public static string antet_satir1;
        public static string antet_satir2;
        public static string antet_satir3;
        public static string antet_satir4;

        static OleDbCommand komut_hazirla(string sql, object[] degerler)
        {
            OleDbConnection baglanti = new OleDbConnection("provider=Microsoft.jet.oledb.4.0; data source=" + frm_anamenu.program_veritabani + ";");
            OleDbCommand komut = new OleDbCommand(sql, baglanti);
            foreach (object deger in degerler)
            {
                // OleDb binds ? by position and not by name, so the values must come in the same
                // order as the ? marks in the text.
                komut.Parameters.AddWithValue("?", deger);
            }
            return komut;
        }

        // The rows of a query; its ? take the values in order.
        public static DataTable tablo_oku(string sql, params object[] degerler)
        {
            DataTable tablo = new DataTable();
            // The adapter opens the closed connection itself and closes it again, so no Open is
            // needed here.
            new OleDbDataAdapter(komut_hazirla(sql, degerler)).Fill(tablo);
            return tablo;
        }

        // Runs a statement; its ? take the values in order.
        public static void calistir(string sql, params object[] degerler)
        {
            OleDbCommand komut = komut_hazirla(sql, degerler);
            komut.Connection.Open();
            komut.ExecuteNonQuery();
            komut.Connection.Close();
        }

        // Fills a choice list with the first column of a query's rows, and hands the rows back.
        public static DataTable liste_doldur(ComboBox liste, string sql)
        {
            DataTable satirlar = tablo_oku(sql);
            foreach (DataRow satir in satirlar.Rows)
            {
                // The new items are added after any items the list already holds.
                liste.Items.Add(satir[0]);
            }
            return satirlar;
        }

        // Prints a template of reports/ with the letterhead lines and the given variables (name, value, name, value...).
        public static void rapor_yazdir(string sablon, params string[] degiskenler)
        {
            FastReport.TfrxReportClass Rapor = new FastReport.TfrxReportClass();
            Rapor.Resources.LoadLanguageResourcesFromFile(Application.StartupPath + "/reports/Turkish.frc");
            Rapor.LoadReportFromFile(Application.StartupPath + "/reports/" + sablon);
            TfrxADODatabase database1 = (TfrxADODatabase)Rapor.FindObject("ADODatabase1");
            // The template's own connection is closed before its string is changed, then reopened
            // on the program's database.
            database1.Connected = false;
            database1.ConnectionString = "provider=Microsoft.jet.oledb.4.0; data source=" + frm_anamenu.program_veritabani + ";";
            database1.Connected = true;
            Rapor.SetVariable("antet_satir1", "'" + antet_satir1 + "'");
            Rapor.SetVariable("antet_satir2", "'" + antet_satir2 + "'");
            Rapor.SetVariable("antet_satir3", "'" + antet_satir3 + "'");
            Rapor.SetVariable("antet_satir4", "'" + antet_satir4 + "'");
            // The names and values are read in pairs, and a last name with no value is skipped.
            // For example, {"hatirlatma_id", "7", "x"} sets only hatirlatma_id, to '7'.
            for (int i = 0; i + 1 < degiskenler.Length; i += 2)
            {
                Rapor.SetVariable(degiskenler[i], "'" + degiskenler[i + 1] + "'");
            }
            Rapor.ShowReport();
        }
    }
}
