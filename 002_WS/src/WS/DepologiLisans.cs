namespace WS.LisansKontrol
{
    /// <summary>
    /// Stand-in for the maker's version-update licence service, which can't be had here.
    /// It refuses every request, so the update stays locked.
    /// </summary>
    public class DepologiLisans
    {
        public bool Lisans(string veriTabaniAdi)
        {
            return false;
        }
    }
}
