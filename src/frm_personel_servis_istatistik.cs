/*
 * Passes a title, a query giving each staff member's number of service forms and total fee, and
 * its print template to frm_rapor.
 */
namespace TeknikServis
{
    public class frm_personel_servis_istatistik : frm_rapor
    {
        public frm_personel_servis_istatistik()
            : base("Personel Servis İstatistiği",
                "select personel as Personel, count(*) as [Servis Sayısı], sum(ucret) as [Toplam Ücret] from servis_formlari group by personel order by personel",
                "personel_servis_istatistigi.fr3")
        {
        }
    }
}
