/*
 * A date-range report of each service record's device and fault details, ordered by date and
 * printable through servis_bilgi_raporu.fr3.
 */
namespace TeknikServis
{
    public class frm_servis_bilgi_raporu : frm_rapor
    {
        public frm_servis_bilgi_raporu()
            : base("Arıza Bilgi Raporu",
                "select tarih as Tarih, musteri as Müşteri, urun as Ürün, marka as Marka, model as Model, seri_no as [Seri No], sorun as Sorun, aciklama as Açıklama from servis_formlari where tarih >= ? and tarih < ? order by tarih",
                "servis_bilgi_raporu.fr3")
        {
            tarihli = true;
        }
    }
}
