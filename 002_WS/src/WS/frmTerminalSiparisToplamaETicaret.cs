namespace WS
{
    /// <summary>
    /// E-ticaret sipariş toplama: frmTerminalSiparisToplama ekranının kendisidir (aynı statik
    /// alanlarla açılır); e-ticaret başlangıç ekranı işaretli siparişlerin listesini de verir.
    /// </summary>
    public class frmTerminalSiparisToplamaETicaret : frmTerminalSiparisToplama
    {
        public static string evrakListesi = "";
    }
}
