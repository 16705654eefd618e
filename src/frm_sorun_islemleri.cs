using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_sorun_islemleri : Form
    {
        public frm_sorun_islemleri()
        {
            this.Name = "frm_sorun_islemleri";
        }
    }
}
