using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_servis_bilgi_raporu : Form
    {
        public frm_servis_bilgi_raporu()
        {
            this.Name = "frm_servis_bilgi_raporu";
        }
    }
}
