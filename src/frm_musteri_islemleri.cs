/*
 * Keeps the musteriler table with name, phone and address boxes; the name comes first, so it
 * cannot be left empty.
 */
namespace TeknikServis
{
    public class frm_musteri_islemleri : frm_kayit_formu
    {
        public frm_musteri_islemleri() : base("musteriler", "musteri_id")
        {
            this.Name = "frm_musteri_islemleri";
            this.Text = "Müşteri Tanımları";
            alan_ekle("adi_soyadi", "Adı Soyadı");
            alan_ekle("telefon", "Telefon");
            alan_ekle("adres", "Adres");
        }
    }
}
