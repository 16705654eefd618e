using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_servis_formu : Form
    {
        public frm_servis_formu()
        {
            this.Name = "frm_servis_formu";
        }
    }
}
