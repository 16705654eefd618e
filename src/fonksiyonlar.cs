using System;
using System.Windows.Forms;
using FastReport;

namespace TeknikServis
{
    public class fonksiyonlar
    {
        public static string antet_satir1;
        public static string antet_satir2;
        public static string antet_satir3;
        public static string antet_satir4;

        // Prints a template of reports/ with the letterhead lines and the given variables (name, value, name, value...).
        public static void rapor_yazdir(string sablon, params string[] degiskenler)
        {
            FastReport.TfrxReportClass Rapor = new FastReport.TfrxReportClass();
            Rapor.Resources.LoadLanguageResourcesFromFile(Application.StartupPath + "/reports/Turkish.frc");
            Rapor.LoadReportFromFile(Application.StartupPath + "/reports/" + sablon);
            TfrxADODatabase database1 = (TfrxADODatabase)Rapor.FindObject("ADODatabase1");
            database1.Connected = false;
            database1.ConnectionString = "provider=Microsoft.jet.oledb.4.0; data source=" + frm_anamenu.program_veritabani + ";";
            database1.Connected = true;
            Rapor.SetVariable("antet_satir1", "'" + antet_satir1 + "'");
            Rapor.SetVariable("antet_satir2", "'" + antet_satir2 + "'");
            Rapor.SetVariable("antet_satir3", "'" + antet_satir3 + "'");
            Rapor.SetVariable("antet_satir4", "'" + antet_satir4 + "'");
            for (int i = 0; i + 1 < degiskenler.Length; i += 2)
            {
                Rapor.SetVariable(degiskenler[i], "'" + degiskenler[i + 1] + "'");
            }
            Rapor.ShowReport();
        }
    }
}
