/*
 * Passes frm_rapor a query over one staff member's service forms, sorted by date. It also sets the
 * choice label, the variable named personel, and a query listing personel names. The query's only
 * ? compares against servis_formlari.personel.
 */
namespace TeknikServis
{
    public class frm_personel_servis_raporu : frm_rapor
    {
        public frm_personel_servis_raporu()
            : base("Personel Servis Raporu",
                "select tarih as Tarih, musteri as Müşteri, urun as Ürün, marka as Marka, model as Model, sorun as Sorun, servis as Servis, ucret as Ücret from servis_formlari where personel = ? order by tarih",
                "personel_servis_raporu.fr3")
        {
            secim_adi = "Personel";
            degisken = "personel";
            secim_sorgusu = "select adi_soyadi from personel order by adi_soyadi";
        }
    }
}
