namespace VallaRo
{
    /// <summary>
    /// Approved sales order lines still to ship whose delivery date falls in the range.
    /// </summary>
    public class frmSevkiyatListesi : frmGridRapor
    {
        public frmSevkiyatListesi()
        {
            Name = "frmSevkiyatListesi";
            Text = "Sevkiyat Listesi";
        }

        protected override string sorgu
        {
            get
            {
                // Sales lines are kept only when approved (OnaylayanKulNo>0) and not closed, with
                // quantity still open. An order of 10 with 10 delivered drops out. BETWEEN
                // includes both range ends. The LEFT JOINs keep lines that have no customer or
                // stock row, with null names.
                return "SELECT SP.sip_evrakno_seri AS SERI,SP.sip_evrakno_sira AS SIRA,SP.sip_teslim_tarih AS "
                    + "TESLIMTARIHI,SP.sip_musteri_kod AS MUSTERIKODU,C.cari_unvan1 AS UNVAN,SP.sip_stok_kod AS STOKKODU,S.sto_isim "
                    + "AS STOKADI,SP.sip_miktar AS MIKTAR,SP.sip_teslim_miktar AS TESLIMMIKTAR FROM SIPARISLER SP LEFT JOIN "
                    + "CARI_HESAPLAR C ON C.cari_kod=SP.sip_musteri_kod LEFT JOIN STOKLAR S ON S.sto_kod=SP.sip_stok_kod WHERE "
                    + "SP.sip_tip=0 AND SP.sip_cins=0 AND SP.sip_OnaylayanKulNo>0 AND SP.sip_kapat_fl=0 AND "
                    + "SP.sip_miktar>SP.sip_teslim_miktar AND SP.sip_teslim_tarih BETWEEN @TARIH1 AND @TARIH2 ORDER BY "
                    + "SP.sip_teslim_tarih ASC";
            }
        }
    }
}
