namespace TeknikServis
{
    public class frm_sorun_islemleri : frm_tanim_islemleri
    {
        public frm_sorun_islemleri() : base("sorunlar", "sorun_id")
        {
            this.Name = "frm_sorun_islemleri";
            this.Text = "Sorun Tanımları";
            alan_ekle("sorun_adi", "Sorun Adı");
        }
    }
}
