/*
 * Base class for the window tests, working against the program's own database file and a temporary
 * folder made for each test. SetUp gives each test a unique temporary folder, sets it as
 * SystemRoot, and puts a shell script named iexplore.exe there that writes its arguments to
 * tarayici.txt. SetUp also puts that folder first on PATH, removes YEDEKLER, and rebuilds the
 * database from teknikservis.sql. TearDown closes every open form and deletes the folder. The
 * helpers let a test click menus by their text, find windows and controls, answer modal windows,
 * and query the database.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using NUnit.Framework;

namespace TeknikServis.Tests
{
    // Each test gets a fresh database and a SystemRoot of its own, opens the main window as the
    // program does, and answers the modal windows its clicks open.
    public abstract class AnaMenuTesti
    {
        /// <summary>
        /// Read once, when the type is first used, so each SetUp puts its folder in front of the
        /// PATH the process started with and does not add to the PATH of the previous test.
        /// </summary>
        static readonly string ilk_path = Environment.GetEnvironmentVariable("PATH");
        protected frm_anamenu ana;
        protected string gecici;

        /// <summary>
        /// The same file for every test, which is why SetUp deletes it and builds it again before
        /// each one.
        /// </summary>
        protected static string veritabani { get { return Path.Combine(Application.StartupPath, "DATA", "teknikservis.bvs"); } }

        [SetUp]
        public void Hazirla()
        {
            // The "N" format gives 32 hex digits with no dashes, so each test gets a folder name
            // of its own.
            gecici = Path.Combine(Path.GetTempPath(), "teknikservis_test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(gecici, "system32"));
            Environment.SetEnvironmentVariable("SystemRoot", gecici);
            // a browser that notes the address it is asked to open
            File.WriteAllText(Path.Combine(gecici, "iexplore.exe"), "#!/bin/sh\necho \"$*\" >> \"" + gecici + "/tarayici.txt\"\n");
            // File.WriteAllText does not make the script executable, and WaitForExit makes sure
            // chmod has finished before anything runs the script.
            Process.Start("chmod", "+x " + gecici + "/iexplore.exe").WaitForExit();
            // The Unix ":" separator is used, and the folder comes first, so a search of PATH for
            // iexplore.exe finds this script before any other.
            Environment.SetEnvironmentVariable("PATH", gecici + ":" + ilk_path);

            // Backups left by an earlier test would break the tests that count the files under
            // YEDEKLER.
            if (Directory.Exists(Path.Combine(Application.StartupPath, "YEDEKLER"))) Directory.Delete(Path.Combine(Application.StartupPath, "YEDEKLER"), true);
            File.Delete(veritabani);
            // The database file is created when the connection opens, and the whole SQL script
            // then runs as one command.
            using (SqliteConnection baglanti = new SqliteConnection("Data Source=" + veritabani))
            {
                baglanti.Open();
                new SqliteCommand(File.ReadAllText(Path.Combine(Application.StartupPath, "DATA", "teknikservis.sql")), baglanti).ExecuteNonQuery();
            }
        }

        [TearDown]
        public void Kapat()
        {
            // The tests set label1 to "1" before each close they do not want to answer.
            // Kapatma_onay_sorar leaves it unset, and it has to answer a confirmation box.
            if (ana != null) ana.label1.Text = "1";
            // ToList takes a copy, because closing a form removes it from OpenForms while the loop
            // is running.
            foreach (Form acik in Application.OpenForms.Cast<Form>().ToList()) acik.Close();
            // Lets the close messages run before the folder that the forms may still be using is
            // deleted.
            Application.DoEvents();
            Directory.Delete(gecici, true);
        }

        protected frm_anamenu AnaMenuAc()
        {
            ana = new frm_anamenu();
            ana.Show();
            return ana;
        }

        protected void Tikla(params string[] yol)
        {
            ToolStripItemCollection ogeler = ana.MainMenuStrip.Items;
            ToolStripMenuItem oge = null;
            foreach (string ad in yol)
            {
                // The "&" mnemonic markers are removed before the text is compared. Single throws
                // if a level has no item with that text or has several. The path needs at least
                // one name.
                oge = ogeler.OfType<ToolStripMenuItem>().Single(o => o.Text.Replace("&", "") == ad);
                ogeler = oge.DropDownItems;
            }
            oge.PerformClick();
        }

        protected static T Acik<T>() where T : Form
        {
            // Throws unless exactly one form of type T is open.
            return Application.OpenForms.OfType<T>().Single();
        }

        protected static T Denetim<T>(Form form, string ad) where T : Control
        {
            // The true argument also searches nested containers, such as panels and group boxes.
            return (T)form.Controls.Find(ad, true).Single();
        }

        // Runs eylem; each modal window it opens goes, in order, to the next of yanitlar.
        protected static void Modallar(Action eylem, params Action<Form>[] yanitlar)
        {
            int sira = 0;
            Form son = null;
            Timer zamanlayici = new Timer { Interval = 50 };
            zamanlayici.Tick += delegate
            {
                // LastOrDefault takes the newest modal window, so a message box shown over a
                // dialog is answered before the dialog. Leaving out the window answered last stops
                // one window from getting two answers while it is closing. In the license test,
                // the answers go to the dialog, then its message box, then the dialog again.
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f != son);
                // Once every answer is used, later windows are left alone, and the count check
                // below catches the mismatch.
                if (modal == null || sira >= yanitlar.Length) return;
                son = modal;
                yanitlar[sira++](modal);
            };
            zamanlayici.Start();
            // The timer ticks inside the modal loops that eylem starts, and eylem returns only
            // after they end.
            try { eylem(); }
            finally { zamanlayici.Dispose(); }
            // Fails when fewer windows opened than answers were given.
            Assert.AreEqual(yanitlar.Length, sira, "beklenen pencere açılmadı");
        }

        // Answers a message box and hands its text on.
        protected static Action<Form> Cevap(DialogResult sonuc, Action<string> metin = null)
        {
            return kutu =>
            {
                // The message box is itself a Form here, so its text is read by reflection from
                // its non-public field msgbox_text. Setting DialogResult closes the modal window.
                if (metin != null) metin((string)kutu.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(kutu));
                kutu.DialogResult = sonuc;
            };
        }

        // The text of a message box that eylem shows, answered with OK.
        protected static string Mesaj(Action eylem)
        {
            string metin = null;
            Modallar(eylem, Cevap(DialogResult.OK, m => metin = m));
            return metin;
        }

        // The text of the report window that eylem opens.
        protected static string Rapor(Action eylem)
        {
            string icerik = null;
            // Expects exactly one modal window and closes it after reading the text.
            Modallar(eylem, pencere => { icerik = Denetim<TextBox>(pencere, "txt_icerik").Text; pencere.Close(); });
            return icerik;
        }

        protected static object Sorgu(string sql, params object[] degerler)
        {
            using (SqliteConnection baglanti = new SqliteConnection("Data Source=" + veritabani))
            using (SqliteCommand komut = new SqliteCommand(sql, baglanti))
            {
                baglanti.Open();
                // The parameters have no names, so they bind to the ? placeholders in the order
                // given.
                foreach (object deger in degerler) komut.Parameters.Add(new SqliteParameter { Value = deger });
                // Returns the first column of the first row. count(*) comes back as a long, which
                // is why the tests compare it with 0L and 2L.
                return komut.ExecuteScalar();
            }
        }
    }
}
