using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_urun_islemleri : Form
    {
        public frm_urun_islemleri()
        {
            this.Name = "frm_urun_islemleri";
        }
    }
}
