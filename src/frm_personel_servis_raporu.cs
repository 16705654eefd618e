using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_personel_servis_raporu : Form
    {
        public frm_personel_servis_raporu()
        {
            this.Name = "frm_personel_servis_raporu";
        }
    }
}
