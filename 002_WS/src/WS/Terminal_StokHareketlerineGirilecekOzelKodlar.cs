namespace WS
{
    /// <summary>
    /// Stok hareketine (sth_fileid) yazılan özel kodlar.
    /// </summary>
    public enum Terminal_StokHareketlerineGirilecekOzelKodlar
    {
        IsEmri
    }
}
