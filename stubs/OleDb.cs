// Stand-in for System.Data.OleDb with the Jet provider, which Mono does not have: the members the
// program calls, handing on to SQLite through Mono.Data.Sqlite. The file comes from "data source=",
// "?" parameters are bound in order, and a reader holds its rows in full from ExecuteReader on, so
// that readers left open sit beside writers as they do under Jet.
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal class OleDbConnection
    {
        internal SqliteConnection sqlite;

        /// <summary>
        /// Only the data source entry is used and the rest is dropped, whereas System.Data.OleDb
        /// hands the whole string, provider included, to the OLE DB provider.
        /// </summary>
        public OleDbConnection(string baglanti_metni)
        {
            string dosya = "";
            foreach (string parca in baglanti_metni.Split(';'))
            {
                string[] ad_deger = parca.Split(new char[] { '=' }, 2);
                if (ad_deger.Length == 2 && ad_deger[0].Trim().ToLowerInvariant() == "data source")
                    dosya = ad_deger[1].Trim().Replace('\\', '/');
            }
            sqlite = new SqliteConnection("Data Source=" + dosya + ";FailIfMissing=True");
        }

        public void Open() { sqlite.Open(); }
        public void Close() { sqlite.Close(); }
    }

    internal class OleDbParameterCollection
    {
        internal List<object> degerler = new List<object>();

        public void AddWithValue(string ad, object deger) { degerler.Add(deger); }
    }

    internal class OleDbCommand
    {
        public OleDbConnection Connection;
        public string CommandText;
        public OleDbParameterCollection Parameters = new OleDbParameterCollection();

        public OleDbCommand() { }
        public OleDbCommand(string komut_metni, OleDbConnection baglanti) { CommandText = komut_metni; Connection = baglanti; }

        internal SqliteCommand sqlite_komutu()
        {
            SqliteCommand komut = new SqliteCommand(CommandText, Connection.sqlite);
            foreach (object deger in Parameters.degerler)
                komut.Parameters.Add(new SqliteParameter { Value = deger ?? DBNull.Value });
            return komut;
        }

        internal void satirlari_oku(DataTable satirlar)
        {
            using (SqliteCommand komut = sqlite_komutu())
            using (SqliteDataReader oku = komut.ExecuteReader())
                satirlar.Load(oku);
        }

        public OleDbDataReader ExecuteReader()
        {
            DataTable satirlar = new DataTable();
            satirlari_oku(satirlar);
            return new OleDbDataReader(satirlar);
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand komut = sqlite_komutu())
                return komut.ExecuteNonQuery();
        }
    }

    internal class OleDbDataAdapter
    {
        readonly OleDbCommand komut;

        public OleDbDataAdapter(OleDbCommand komut) { this.komut = komut; }

        public int Fill(DataTable tablo)
        {
            bool kapali = komut.Connection.sqlite.State != ConnectionState.Open;
            if (kapali) komut.Connection.Open();
            komut.satirlari_oku(tablo);
            if (kapali) komut.Connection.Close();
            return tablo.Rows.Count;
        }
    }

    internal class OleDbDataReader
    {
        readonly DataTable satirlar;
        int sira = -1;

        internal OleDbDataReader(DataTable satirlar) { this.satirlar = satirlar; }

        public bool HasRows { get { return satirlar.Rows.Count > 0; } }
        public bool Read() { return ++sira < satirlar.Rows.Count; }
        /// <summary>
        /// Before the first Read this indexes row -1 and throws an index error, where the OleDb
        /// reader throws InvalidOperationException.
        /// </summary>
        public object this[string sutun] { get { return satirlar.Rows[sira][sutun]; } }
    }
}
