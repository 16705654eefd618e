/*
 * Passes frm_rapor a query over one customer's service forms, sorted by date. It also sets the
 * choice label, the variable named musteri, and a query listing customer names in name order. The
 * query's only ? compares against servis_formlari.musteri.
 */
namespace TeknikServis
{
    public class frm_musteri_servis_raporu : frm_rapor
    {
        public frm_musteri_servis_raporu()
            : base("Müşteri Servis Raporu",
                "select tarih as Tarih, urun as Ürün, marka as Marka, model as Model, sorun as Sorun, personel as Personel, servis as Servis, ucret as Ücret from servis_formlari where musteri = ? order by tarih",
                "musteri_servis_raporu.fr3")
        {
            secim_adi = "Müşteri";
            degisken = "musteri";
            secim_sorgusu = "select adi_soyadi from musteriler order by adi_soyadi";
        }
    }
}
