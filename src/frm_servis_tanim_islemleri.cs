/*
 * Sets up frm_kayit_formu for servis_tanimlari with a name and a numeric fee, which the service
 * record form copies into its price.
 */
namespace TeknikServis
{
    public class frm_servis_tanim_islemleri : frm_kayit_formu
    {
        public frm_servis_tanim_islemleri() : base("servis_tanimlari", "servis_tanim_id")
        {
            this.Name = "frm_servis_tanim_islemleri";
            this.Text = "Servis Tanımları";
            alan_ekle("servis_adi", "Servis Adı");
            alan_ekle("ucret", "Ücret", sayi: true);
        }
    }
}
