using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_yedekleme : Form
    {
        public frm_yedekleme()
        {
            this.Name = "frm_yedekleme";
        }
    }
}
