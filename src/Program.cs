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
            Application.Run(new frm_anamenu());
        }
    }
}
