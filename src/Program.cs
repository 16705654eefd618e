using System;
using System.Windows.Forms;

namespace TeknikServis
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // the main window's Load sets the same path; the password is asked before it
            frm_anamenu.program_veritabani = Application.StartupPath + "\\DATA\\teknikservis.bvs";
            if (frm_giris.sifre_oku() != "" && new frm_giris().ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Application.Run(new frm_anamenu());
        }
    }
}
