/*
 * A date-range report of each service record's fee, with no template, so Yazdır stays hidden, and
 * the Ücret column summed below.
 */
namespace TeknikServis
{
    public class frm_servis_hesap_raporu : frm_rapor
    {
        public frm_servis_hesap_raporu()
            : base("Servis Hesap Raporu",
                "select tarih as Tarih, musteri as Müşteri, urun as Ürün, servis as Servis, yedek_parca as [Yedek Parça], ucret as Ücret from servis_formlari where tarih >= ? and tarih < ? order by tarih",
                null)
        {
            tarihli = true;
            toplam_sutunu = "Ücret";
        }
    }
}
