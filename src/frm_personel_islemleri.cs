/*
 * Keeps the personel table with name and phone boxes; the name comes first, so it cannot be empty.
 */
namespace TeknikServis
{
    public class frm_personel_islemleri : frm_kayit_formu
    {
        public frm_personel_islemleri() : base("personel", "personel_id")
        {
            this.Name = "frm_personel_islemleri";
            this.Text = "Personel Tanımları";
            alan_ekle("adi_soyadi", "Adı Soyadı");
            alan_ekle("telefon", "Telefon");
        }
    }
}
