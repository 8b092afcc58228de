namespace VallaRo
{
    /// <summary>
    /// Ordered, delivered and remaining quantities and amounts per stock, sales and purchase apart, for orders dated in the range.
    /// </summary>
    public class frmSiparisDetayliRapor : frmGridRapor
    {
        public frmSiparisDetayliRapor()
        {
            Name = "frmSiparisDetayliRapor";
            Text = "Satış / Satınalma Stok Detaylı Rapor";
        }

        protected override string sorgu
        {
            get
            {
                return "SELECT CASE SP.sip_tip WHEN 0 THEN 'SATIS' ELSE 'SATINALMA' END AS TIP,SP.sip_stok_kod AS STOKKODU,S.sto_isim "
                    + "AS STOKADI,SUM(SP.sip_miktar) AS MIKTAR,SUM(SP.sip_teslim_miktar) AS "
                    + "TESLIMMIKTAR,SUM(SP.sip_miktar-SP.sip_teslim_miktar) AS KALANMIKTAR,SUM(SP.sip_tutar*SP.sip_doviz_kuru) AS "
                    + "TUTAR FROM SIPARISLER SP LEFT JOIN STOKLAR S ON S.sto_kod=SP.sip_stok_kod WHERE SP.sip_cins=0 AND SP.sip_tarih "
                    + "BETWEEN @TARIH1 AND @TARIH2 GROUP BY SP.sip_tip,SP.sip_stok_kod,S.sto_isim ORDER BY SP.sip_tip,SP.sip_stok_kod";
            }
        }
    }
}
