/*
 * Lists SIPARISLER lines dated in the range that still have quantity left to deliver, with the
 * customer title and stock name from LEFT JOINs. A line with no matching CARI_HESAPLAR or STOKLAR
 * row still appears, with those names null.
 */
namespace VallaRo
{
    /// <summary>
    /// Open sales and purchase order lines dated in the range, with what is left to deliver.
    /// </summary>
    public class frmSatisSatinalmaSiparisHavuzu : frmGridRapor
    {
        public frmSatisSatinalmaSiparisHavuzu()
        {
            Name = "frmSatisSatinalmaSiparisHavuzu";
            Text = "Satış / Satınalma Sipariş Havuzu";
        }

        protected override string sorgu
        {
            get
            {
                // A sip_tip of 0 becomes SATIS and every other value SATINALMA. Ordering by
                // sip_tip first puts all type-0 lines before the rest, then orders each group by
                // date. KALANMIKTAR is the quantity minus the delivered amount, so 100 ordered
                // with 40 delivered gives 60. Only rows with sip_cins 0, sip_kapat_fl 0 and
                // sip_miktar above sip_teslim_miktar pass, which keeps KALANMIKTAR above zero for
                // every listed line.
                return "SELECT CASE SP.sip_tip WHEN 0 THEN 'SATIS' ELSE 'SATINALMA' END AS TIP,SP.sip_evrakno_seri AS "
                    + "SERI,SP.sip_evrakno_sira AS SIRA,SP.sip_tarih AS TARIH,SP.sip_musteri_kod AS CARIKODU,C.cari_unvan1 AS "
                    + "UNVAN,SP.sip_stok_kod AS STOKKODU,S.sto_isim AS STOKADI,SP.sip_miktar AS MIKTAR,SP.sip_teslim_miktar AS "
                    + "TESLIMMIKTAR,SP.sip_miktar-SP.sip_teslim_miktar AS KALANMIKTAR FROM SIPARISLER SP LEFT JOIN CARI_HESAPLAR C ON "
                    + "C.cari_kod=SP.sip_musteri_kod LEFT JOIN STOKLAR S ON S.sto_kod=SP.sip_stok_kod WHERE SP.sip_cins=0 AND "
                    + "SP.sip_kapat_fl=0 AND SP.sip_miktar>SP.sip_teslim_miktar AND SP.sip_tarih BETWEEN @TARIH1 AND @TARIH2 ORDER BY "
                    + "SP.sip_tip,SP.sip_tarih";
            }
        }
    }
}
