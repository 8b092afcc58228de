/*
 * Gathers static helpers for the handheld terminal. It reads the hardware device ID through
 * KernelIoControl in coredll. It checks reachability by making an HTTP request and treating any
 * response as success. It offers empty-value fallbacks and strips Turkish letters and punctuation
 * from text. It also loads "E"-valued system parameters from the web service into static flags on
 * frmTerminalGiris. The connection test and the parameter loaders read
 * frmTerminalGiris.WebServisUrl, so that URL must be set first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Web.Services;
using System.Net; // Instead of ICMP (connection-test) due to security issues
using System.ComponentModel; // Win32Exception

namespace WS
{
    class Terminal_Islemler
    {
        /// <summary>
        /// Win32 error codes compared with Marshal.GetLastWin32Error after a failed KernelIoControl
        /// call.
        /// </summary>
        const int ERROR_NOT_SUPPORTED = 50;
        const int ERROR_INSUFFICIENT_BUFFER = 122;

        private static int METHOD_BUFFERED = 0;
        private static int FILE_ANY_ACCESS = 0;
        private static int FILE_DEVICE_HAL = 0x101;

        /// <summary>
        /// Packs device, access, function and method into one control code: 0x101 &lt;&lt; 16 is
        /// 0x1010000 and 21 &lt;&lt; 2 is 0x54, so the result is 0x1010054.
        /// </summary>
        private static int IOCTL_HAL_GET_DEVICEID =
          (FILE_DEVICE_HAL << 16)
          | (FILE_ANY_ACCESS << 14)
          | (21 << 2)
          | (METHOD_BUFFERED);

        /// <summary>
        /// SetLastError = true makes the native error code available to Marshal.GetLastWin32Error
        /// after a false return.
        /// </summary>
        [DllImport("coredll.dll", SetLastError = true)]
        static extern bool KernelIoControl(
          int dwIoControlCode,
          IntPtr lpInBuf,
          int nInBufSize,
          byte[] lpOutBuf,
          int nOutBufSize,
          ref int lpBytesReturned
        );

        /// <summary>
        /// Returns the device ID as one uppercase hex string. It may retry once with a larger
        /// buffer and throws on unsupported or unexpected errors.
        /// </summary>
        public static string GetDeviceID()
        {
            // 20 bytes hold the five 32-bit header fields read below: the size at offset 0, then
            // four offset and length values.
            byte[] outbuff = new byte[20];
            int dwOutBytes = 0;
            bool success = false;

            // A device's device ID is accessed via the IOCTL_HAL_GET_DEVICEID
            // control code. 

            // The buffer must be large enough to hold a 20-byte structure,
            // and the structure's first field must contain its size.
            int sizeOfBuffer = outbuff.Length;
            BitConverter.GetBytes(sizeOfBuffer).CopyTo(outbuff, 0);

            // Repeat until success or failure.
            while (!success)
            {
                success = KernelIoControl(
                  IOCTL_HAL_GET_DEVICEID,
                  IntPtr.Zero, 0,
                  outbuff, sizeOfBuffer,
                  ref dwOutBytes);
                if (success)
                {
                    break;
                }
                else
                {
                    int err = Marshal.GetLastWin32Error();
                    switch (err)
                    {
                        case ERROR_NOT_SUPPORTED:
                            // IOCTL_HAL_GET_DEVICE_ID is not supported on the device.
                            throw new NotSupportedException(
                              "IOCTL_HAL_GET_DEVICEID is not supported on this device",
                              new Win32Exception(err)
                            );

                        case ERROR_INSUFFICIENT_BUFFER:
                            // The device ID is larger than the passed-in buffer.
                            // The structure's first field holds the size required.
                            sizeOfBuffer = BitConverter.ToInt32(outbuff, 0);
                            outbuff = new byte[sizeOfBuffer];
                            BitConverter.GetBytes(sizeOfBuffer).CopyTo(outbuff, 0);
                            break;

                        default:
                            // Unexpected error, throw an exception.
                            throw new Win32Exception(err, "Unexpected error");
                    }
                }
            }

            // Fields at bytes 4, 8, 12 and 16 are used as start index and byte count for two
            // sections of the same buffer.
            int iOffsetToPresetIDOffset = BitConverter.ToInt32(outbuff, 4);
            int iPresetIDOffset = BitConverter.ToInt32(outbuff, 8);
            int iOffsetToPlatformIDOffset = BitConverter.ToInt32(outbuff, 12);
            int iPlatformIDOffset = BitConverter.ToInt32(outbuff, 16);

            StringBuilder devId = new StringBuilder();

            for (int i = iOffsetToPresetIDOffset; i < iOffsetToPresetIDOffset + iPresetIDOffset; ++i)
            {
                // Each byte becomes two uppercase hex digits, so 0x0A is written as "0A".
                devId.Append(String.Format("{0:X2}", outbuff[i]));
            }

            devId.Append("-");

            for (int i = iOffsetToPlatformIDOffset; i < iOffsetToPlatformIDOffset + iPlatformIDOffset; ++i)
            {
                devId.Append(String.Format("{0:X2}", outbuff[i]));
            }

            // Removing "-" also removes the separator added above, so the result is the two
            // sections joined. For example, bytes 0A FF followed by 01 give "0AFF01".
            return devId.ToString().Replace("-", "");
        }


        /// <summary>
        /// Tests the web-service URL stored on the login form.
        /// </summary>
        public static bool WebServisBaglantiTesti()
        {
            bool varmi = false;
            varmi = SunucuBaglantisiVarmiWebServis(frmTerminalGiris.WebServisUrl);

            return varmi;
        }

        /// <summary>
        /// Returns the fallback for null or empty input and the input unchanged otherwise. This is
        /// the same test as the string overload of degerBosIse.
        /// </summary>
        public static string degerSifirIse(string deger, string degerBosIseDonecekDeger)
        {
            string sonuc = deger;
            if (deger == "" || deger == null)
            {
                sonuc = degerBosIseDonecekDeger;
            }
            return sonuc;
        }

        public static string degerBosIse(string deger, string degerBosIseDonecekDeger)
        {
            string sonuc = deger;
            if (deger == "" || deger == null)
            {
                sonuc = degerBosIseDonecekDeger;
            }
            return sonuc;
        }

        public static bool degerBosIse(bool deger, bool degerBosIseDonecekDeger)
        {
            bool sonuc = deger;
            if (deger.ToString() == "")
            {
                sonuc = degerBosIseDonecekDeger;
            }
            return sonuc;
        }

        public static float degerBosIse(float deger, float degerBosIseDonecekDeger)
        {
            float sonuc = deger;
            if (deger.ToString() == "")
            {
                sonuc = degerBosIseDonecekDeger;
            }
            return sonuc;
        }

        /// <summary>
        /// Replaces "*" with a space, maps Turkish letters to ASCII, and deletes quotes, &amp;, %,
        /// brackets, parentheses, + and -. For example, "Çiğ-Süt (1)" becomes "CigSut 1". A null
        /// argument throws at the first Replace.
        /// </summary>
        public static string temizleTR(string kelime)
        {
            string degistirilecekKelime = kelime;
            degistirilecekKelime = degistirilecekKelime.Replace("*", " ");
            degistirilecekKelime = degistirilecekKelime.Replace("İ", "I");
            degistirilecekKelime = degistirilecekKelime.Replace("ş", "s");
            degistirilecekKelime = degistirilecekKelime.Replace("ı", "i");
            degistirilecekKelime = degistirilecekKelime.Replace("Ş", "S");
            degistirilecekKelime = degistirilecekKelime.Replace("Ü", "U");
            degistirilecekKelime = degistirilecekKelime.Replace("ü", "u");
            degistirilecekKelime = degistirilecekKelime.Replace("Ü", "U");
            degistirilecekKelime = degistirilecekKelime.Replace("ç", "c");
            degistirilecekKelime = degistirilecekKelime.Replace("Ğ", "G");
            degistirilecekKelime = degistirilecekKelime.Replace("ğ", "g");
            degistirilecekKelime = degistirilecekKelime.Replace("Ç", "C");
            degistirilecekKelime = degistirilecekKelime.Replace("Ö", "O");
            degistirilecekKelime = degistirilecekKelime.Replace("ö", "o");
            degistirilecekKelime = degistirilecekKelime.Replace("'", "");
            degistirilecekKelime = degistirilecekKelime.Replace("\"", "");
            degistirilecekKelime = degistirilecekKelime.Replace("&", "");
            degistirilecekKelime = degistirilecekKelime.Replace("%", "");
            degistirilecekKelime = degistirilecekKelime.Replace("[", "");
            degistirilecekKelime = degistirilecekKelime.Replace("]", "");
            degistirilecekKelime = degistirilecekKelime.Replace("(", "");
            degistirilecekKelime = degistirilecekKelime.Replace(")", "");
            degistirilecekKelime = degistirilecekKelime.Replace("+", "");
            degistirilecekKelime = degistirilecekKelime.Replace("-", "");
            return degistirilecekKelime;
        }


        /// <summary>
        /// Returns true if any response arrives. GetResponse throws for network failures and HTTP
        /// error statuses, and every exception yields false.
        /// </summary>
        public static bool internetVarmi()
        {
            WebRequest request = WebRequest.Create("http://www.connectivity-check.example");
            WebResponse response;
            try
            {
                response = request.GetResponse();
                response.Close();
                response = null;
                return true;
            }
            catch (Exception err)
            {
                string hata = err.Message.ToString();
                response = null;
                return false;
            }
        }                     

        public static bool SunucuBaglantisiVarmiWebServis(string webServisUrl)
        {
            // Create runs outside the try, so a malformed or unsupported URL throws to the caller
            // instead of returning false.
            WebRequest request = WebRequest.Create(webServisUrl);
            WebResponse response;
            try
            {
                response = request.GetResponse();
                response.Close();
                response = null;
                return true;
            }
            catch (Exception err)
            {
                string hata = err.Message.ToString();
                response = null;
                return false;
            }
        }

        /// <summary>
        /// Reads six parameters with depot argument "-1" and sets the matching static flag on
        /// frmTerminalGiris. A flag is true only when the stored value is exactly "E"; anything
        /// else clears it. The method returns true once all reads finish, and web-service
        /// exceptions propagate.
        /// </summary>
        public static bool UEParametreleriniYukle()
        {
            bool islemSonucu = false;

            WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
            ws.Url = frmTerminalGiris.WebServisUrl;

            if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALIADRESYERDEGISTIRME.ToString(), "-1") == "E")
            {
                frmTerminalGiris.UEMIKTARKAPALIADRESYERDEGISTIRME = true;
            }
            else
            {
                frmTerminalGiris.UEMIKTARKAPALIADRESYERDEGISTIRME = false;
            }

            if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALIIRSALIYE.ToString(), "-1") == "E")
            {
                frmTerminalGiris.UEMIKTARKAPALIIRSALIYE = true;
            }
            else
            {
                frmTerminalGiris.UEMIKTARKAPALIIRSALIYE = false;
            }

            if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALISIPARISTOPLAMA.ToString(), "-1") == "E")
            {
                frmTerminalGiris.UEMIKTARKAPALISIPARISTOPLAMA = true;
            }
            else
            {
                frmTerminalGiris.UEMIKTARKAPALISIPARISTOPLAMA = false;
            }

            if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALISAYIM.ToString(), "-1") == "E")
            {
                frmTerminalGiris.UEMIKTARKAPALISAYIM = true;
            }
            else
            {
                frmTerminalGiris.UEMIKTARKAPALISAYIM = false;
            }

            if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALINAKLIYE.ToString(), "-1") == "E")
            {
                frmTerminalGiris.UEMIKTARKAPALINAKLIYE = true;
            }
            else
            {
                frmTerminalGiris.UEMIKTARKAPALINAKLIYE = false;
            }

            if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALISTOKVIRMAN.ToString(), "-1") == "E")
            {
                frmTerminalGiris.UEMIKTARKAPALISTOKVIRMAN = true;
            }
            else
            {
                frmTerminalGiris.UEMIKTARKAPALISTOKVIRMAN = false;
            }

            islemSonucu = true;

            return islemSonucu;
        }

        /// <summary>
        /// Same pattern as UEParametreleriniYukle for a single flag, but it reads the parameter for
        /// the given depot number instead of "-1".
        /// </summary>
        public static bool UEParametreleriniYukleDAT(string islemYapilanDepoNo)
        {
            bool islemSonucu = false;


            WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
            ws.Url = frmTerminalGiris.WebServisUrl;

            if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.UEMIKTARKAPALIDEPOLARARASISEVK.ToString(), islemYapilanDepoNo) == "E")
            {
                frmTerminalGiris.UEMIKTARKAPALIDEPOLARARASISEVK = true;
            }
            else
            {
                frmTerminalGiris.UEMIKTARKAPALIDEPOLARARASISEVK = false;
            }

            islemSonucu = true;

            return islemSonucu;
        }


      

    }

}
