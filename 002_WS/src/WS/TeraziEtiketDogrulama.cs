/*
 * Decides whether a scanned label is a scale label by comparing its first two characters with the
 * scale barcode setting in frmTerminalGiris.teraziBarkodu.
 */
using System;

namespace WS
{
    public static class TeraziEtiketDogrulama
    {
        //okutulan etiket terazi etiketi mi?
        //öyleyse fonksiyon true döner
        public static bool OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(string etiketBarkodu)
        {
            bool sonuc = false;

            string sistemdeTanimliTeraziBarkodu = WS.frmTerminalGiris.teraziBarkodu;
            try
            {
                if (etiketBarkodu != "")
                {
                    // Contains matches the prefix anywhere in the setting, so a label starting
                    // "27" passes for a setting of "27" or "28,27"; a one-character or null
                    // barcode throws here, and the catch returns false.
                    string otkulanEtiketinBaslangici = etiketBarkodu.Substring(0, 2);
                    if (sistemdeTanimliTeraziBarkodu.Contains(otkulanEtiketinBaslangici))
                    {
                        sonuc = true;//OKUTULAN ETİKET TERAZİ ETİKETİ İSE TRUE DÖNECEK
                    }
                }
            }
            catch
            {
                sonuc = false;
            }

            return sonuc;
        }
    }
}
