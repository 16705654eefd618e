/*
 * Sets up frm_kayit_formu for the sorunlar table, whose sorun_adi values fill the service record
 * form's Sorun list.
 */
namespace TeknikServis
{
    public class frm_sorun_islemleri : frm_kayit_formu
    {
        public frm_sorun_islemleri() : base("sorunlar", "sorun_id")
        {
            this.Name = "frm_sorun_islemleri";
            this.Text = "Sorun Tanımları";
            alan_ekle("sorun_adi", "Sorun Adı");
        }
    }
}
