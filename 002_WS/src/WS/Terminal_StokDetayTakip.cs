namespace WS
{
    /// <summary>
    /// sto_detay_takip değerleri: 0 yok, 1 parti, 2 parti-lot, 3 seri.
    /// </summary>
    public enum Terminal_StokDetayTakip
    {
        PARTI = 1,
        PARTI_LOT = 2,
        SERI = 3
    }
}
