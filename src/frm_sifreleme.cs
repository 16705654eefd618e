using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_sifreleme : Form
    {
        public frm_sifreleme()
        {
            this.Name = "frm_sifreleme";
        }
    }
}
