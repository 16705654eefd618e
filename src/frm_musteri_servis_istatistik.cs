using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_musteri_servis_istatistik : Form
    {
        public frm_musteri_servis_istatistik()
        {
            this.Name = "frm_musteri_servis_istatistik";
        }
    }
}
