using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_musteri_servis_raporu : Form
    {
        public frm_musteri_servis_raporu()
        {
            this.Name = "frm_musteri_servis_raporu";
        }
    }
}
