using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_servis_hesap_raporu : Form
    {
        public frm_servis_hesap_raporu()
        {
            this.Name = "frm_servis_hesap_raporu";
        }
    }
}
