namespace WS
{
    /// <summary>
    /// E-ticaret mağaza kodları; BekleyenSiparisler'e ToString() ile verilir.
    /// </summary>
    public enum Terminal_MagazaKodlari
    {
        KENDIMAGAZAMIZ,
        N11,
        HEPSIBURADA,
        TRENDYOL,
        AMAZON,
        GITTIGIDIYOR,
        CICEKSEPETI,
        EPTTAVM
    }
}
