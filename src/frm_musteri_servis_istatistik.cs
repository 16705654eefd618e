/*
 * Passes a title, a query giving each customer's number of service forms and total fee, and its
 * print template to frm_rapor.
 */
namespace TeknikServis
{
    public class frm_musteri_servis_istatistik : frm_rapor
    {
        public frm_musteri_servis_istatistik()
            : base("Müşteri Servis İstatistiği",
                "select musteri as Müşteri, count(*) as [Servis Sayısı], sum(ucret) as [Toplam Ücret] from servis_formlari group by musteri order by musteri",
                "musteri_servis_istatistigi.fr3")
        {
        }
    }
}
