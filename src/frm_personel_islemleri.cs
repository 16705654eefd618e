using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_personel_islemleri : Form
    {
        public frm_personel_islemleri()
        {
            this.Name = "frm_personel_islemleri";
        }
    }
}
