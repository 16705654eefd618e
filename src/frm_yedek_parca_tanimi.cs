using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_yedek_parca_tanimi : Form
    {
        public frm_yedek_parca_tanimi()
        {
            this.Name = "frm_yedek_parca_tanimi";
        }
    }
}
