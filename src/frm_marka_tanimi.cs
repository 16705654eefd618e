/*
 * Keeps the markalar table through the shared record form, with the brand name as its only field.
 */
namespace TeknikServis
{
    public class frm_marka_tanimi : frm_kayit_formu
    {
        public frm_marka_tanimi() : base("markalar", "marka_id")
        {
            this.Name = "frm_marka_tanimi";
            this.Text = "Marka Tanımları";
            alan_ekle("marka_adi", "Marka Adı");
        }
    }
}
