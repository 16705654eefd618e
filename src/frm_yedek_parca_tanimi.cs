/*
 * Sets up frm_kayit_formu for yedek_parcalar with a part name and a numeric price, which the
 * service record form adds into its fee.
 */
namespace TeknikServis
{
    public class frm_yedek_parca_tanimi : frm_kayit_formu
    {
        public frm_yedek_parca_tanimi() : base("yedek_parcalar", "yedek_parca_id")
        {
            this.Name = "frm_yedek_parca_tanimi";
            this.Text = "Yedek Parça Tanımları";
            alan_ekle("parca_adi", "Parça Adı");
            alan_ekle("fiyat", "Fiyat", sayi: true);
        }
    }
}
