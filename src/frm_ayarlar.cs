using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_ayarlar : Form
    {
        public frm_ayarlar()
        {
            this.Name = "frm_ayarlar";
        }
    }
}
