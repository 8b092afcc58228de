namespace VallaRo
{
    /// <summary>
    /// Dispatch lines (outgoing waybills) dated in the range.
    /// </summary>
    public class frmSevkiyatRaporu : frmGridRapor
    {
        public frmSevkiyatRaporu()
        {
            Name = "frmSevkiyatRaporu";
            Text = "Sevkiyat Raporu";
        }

        protected override string sorgu
        {
            get
            {
                // The sth_tip and sth_evraktip filters limit rows to dispatches. BETWEEN includes
                // both range ends. Rows on the same date come in no fixed order. The LEFT JOINs
                // keep unmatched lines with null names.
                return "SELECT SH.sth_evrakno_seri AS SERI,SH.sth_evrakno_sira AS SIRA,SH.sth_tarih AS TARIH,SH.sth_cari_kodu AS "
                    + "MUSTERIKODU,C.cari_unvan1 AS UNVAN,SH.sth_stok_kod AS STOKKODU,S.sto_isim AS STOKADI,SH.sth_miktar AS "
                    + "MIKTAR,SH.sth_cikis_depo_no AS DEPONO FROM STOK_HAREKETLERI SH LEFT JOIN CARI_HESAPLAR C ON "
                    + "C.cari_kod=SH.sth_cari_kodu LEFT JOIN STOKLAR S ON S.sto_kod=SH.sth_stok_kod WHERE SH.sth_tip=1 AND "
                    + "SH.sth_evraktip=1 AND SH.sth_tarih BETWEEN @TARIH1 AND @TARIH2 ORDER BY SH.sth_tarih ASC";
            }
        }
    }
}
