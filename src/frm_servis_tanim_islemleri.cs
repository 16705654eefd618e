using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_servis_tanim_islemleri : Form
    {
        public frm_servis_tanim_islemleri()
        {
            this.Name = "frm_servis_tanim_islemleri";
        }
    }
}
