/*
 * Supplies the base grid report form with a query that lists MBTADRESYERLESIM rows whose TARIH
 * lies between @TARIH1 and @TARIH2, both ends included, newest ID first.
 */
namespace VallaRo
{
    /// <summary>
    /// Every address placement (MBTADRESYERLESIM) recorded in the range.
    /// </summary>
    public class frmTumDinamikDepoKayitlari : frmGridRapor
    {
        public frmTumDinamikDepoKayitlari()
        {
            Name = "frmTumDinamikDepoKayitlari";
            Text = "Adres Kayıtları";
        }

        protected override string sorgu
        {
            get
            {
                return "SELECT * FROM MBTADRESYERLESIM WHERE TARIH BETWEEN @TARIH1 AND @TARIH2 ORDER BY ID DESC";
            }
        }
    }
}
