namespace WS
{
    /// <summary>
    /// Barkodlu gelen nakliye kontrolü: frmTerminalGelenKontrolluDepolarArasiNakliye ekranının
    /// kendisidir (aynı statik alanlarla açılır).
    /// </summary>
    public class frmTerminalGelenKontrolluDepolarArasiNakliyeBarkodlu : frmTerminalGelenKontrolluDepolarArasiNakliye
    {
    }
}
