namespace VallaRo
{
    /// <summary>
    /// Stock movements dated in the range.
    /// </summary>
    public class frmStokHareketRaporu : frmGridRapor
    {
        public frmStokHareketRaporu()
        {
            Name = "frmStokHareketRaporu";
            Text = "Stok Hareket Raporu";
        }

        protected override string sorgu
        {
            get
            {
                return "SELECT SH.sth_tarih AS TARIH,SH.sth_evrakno_seri AS SERI,SH.sth_evrakno_sira AS SIRA,CASE SH.sth_tip WHEN 0 "
                    + "THEN 'GIRIS' WHEN 1 THEN 'CIKIS' ELSE 'DEPO TRANSFER' END AS TIP,SH.sth_stok_kod AS STOKKODU,S.sto_isim AS "
                    + "STOKADI,SH.sth_miktar AS MIKTAR,SH.sth_giris_depo_no AS GIRISDEPO,SH.sth_cikis_depo_no AS CIKISDEPO FROM "
                    + "STOK_HAREKETLERI SH LEFT JOIN STOKLAR S ON S.sto_kod=SH.sth_stok_kod WHERE SH.sth_tarih BETWEEN @TARIH1 AND "
                    + "@TARIH2 ORDER BY SH.sth_tarih ASC";
            }
        }
    }
}
