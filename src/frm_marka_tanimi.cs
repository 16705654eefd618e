using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_marka_tanimi : Form
    {
        public frm_marka_tanimi()
        {
            this.Name = "frm_marka_tanimi";
        }
    }
}
