using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_personel_servis_istatistik : Form
    {
        public frm_personel_servis_istatistik()
        {
            this.Name = "frm_personel_servis_istatistik";
        }
    }
}
