/*
 * Reports PARTILOT rows whose create date falls in the range, newest first. Each row carries the
 * stock name from a LEFT JOIN, so a lot with no matching STOKLAR row still shows, with STOKADI
 * null.
 */
namespace VallaRo
{
    /// <summary>
    /// Lot cards opened in the range.
    /// </summary>
    public class frmPartiLotTakip : frmGridRapor
    {
        public frmPartiLotTakip()
        {
            Name = "frmPartiLotTakip";
            Text = "Yeni Açılan Parti Lot Kartları";
        }

        protected override string sorgu
        {
            get
            {
                // BETWEEN includes both bounds, and whatever runs sorgu must bind @TARIH1 and
                // @TARIH2.
                return "SELECT PL.pl_create_date AS ACILISTARIHI,PL.pl_stokkodu AS STOKKODU,S.sto_isim AS STOKADI,PL.pl_partikodu AS "
                    + "PARTIKODU,PL.pl_lotno AS LOTNO,PL.pl_son_kullanim_tar AS SKT FROM PARTILOT PL LEFT JOIN STOKLAR S ON "
                    + "S.sto_kod=PL.pl_stokkodu WHERE PL.pl_create_date BETWEEN @TARIH1 AND @TARIH2 ORDER BY PL.pl_create_date DESC";
            }
        }
    }
}
