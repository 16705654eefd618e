using System.Windows.Forms;

namespace TeknikServis
{
    public class frm_musteri_islemleri : Form
    {
        public frm_musteri_islemleri()
        {
            this.Name = "frm_musteri_islemleri";
        }
    }
}
