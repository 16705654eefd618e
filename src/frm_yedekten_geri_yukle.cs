using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_yedekten_geri_yukle : Form
    {
        public frm_yedekten_geri_yukle()
        {
            this.Name = "frm_yedekten_geri_yukle";
        }
    }
}
