/*
 * Sets up frm_kayit_formu for the urunler table, whose urun_adi values fill the service record
 * form's Ürün list.
 */
namespace TeknikServis
{
    public class frm_urun_islemleri : frm_kayit_formu
    {
        public frm_urun_islemleri() : base("urunler", "urun_id")
        {
            this.Name = "frm_urun_islemleri";
            this.Text = "Ürün Tanımları";
            alan_ekle("urun_adi", "Ürün Adı");
        }
    }
}
