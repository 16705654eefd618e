using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_hatirlatmalar_listele : Form
    {
        public frm_hatirlatmalar_listele()
        {
            this.Name = "frm_hatirlatmalar_listele";
        }
    }
}
