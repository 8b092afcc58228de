/*
 * Lists PARTILOT rows whose expiry date lies in the range, soonest first. The stock name comes
 * through a LEFT JOIN, so it is null when no STOKLAR row matches.
 */
namespace VallaRo
{
    /// <summary>
    /// Lots whose expiry date falls in the range.
    /// </summary>
    public class frmSKTRaporu : frmGridRapor
    {
        public frmSKTRaporu()
        {
            Name = "frmSKTRaporu";
            Text = "SKT Raporu";
        }

        protected override string sorgu
        {
            get
            {
                // Both @TARIH1 and @TARIH2 are inclusive bounds on pl_son_kullanim_tar.
                return "SELECT PL.pl_stokkodu AS STOKKODU,S.sto_isim AS STOKADI,PL.pl_partikodu AS PARTIKODU,PL.pl_lotno AS "
                    + "LOTNO,PL.pl_son_kullanim_tar AS SKT FROM PARTILOT PL LEFT JOIN STOKLAR S ON S.sto_kod=PL.pl_stokkodu WHERE "
                    + "PL.pl_son_kullanim_tar BETWEEN @TARIH1 AND @TARIH2 ORDER BY PL.pl_son_kullanim_tar ASC";
            }
        }
    }
}
