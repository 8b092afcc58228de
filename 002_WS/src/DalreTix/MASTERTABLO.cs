/*
 * Maps one-character record codes to fixed upper-case descriptions. Two enums give typed names for
 * the invoice-kind and document-kind codes, and two lookup methods turn the same codes, held as
 * strings, into display text, returning an empty string for any code they do not know.
 */
using System.Windows.Forms;

namespace DalreTix
{
    public class MASTERTABLO
    {

        public enum TIPI
        {
            Tanimsiz,
            KapaliFatura,
            AcikFatura,
            MuhtelifFatura,
            IadeFatura,
            ZayiIAdeFatura,
            IthalatIhracat
        }


        /// <summary>
        /// Values are explicit ints so they line up with the string codes in FTIRSIP_ACIKLAMA; 5 is
        /// skipped, so AlisSiparisi is 6 and the next three follow as 7, 8 and 9.
        /// </summary>
        public enum FTIRSIP : int
        {
            Tanimsiz,
            SatisFaturasi,
            AlisFaturasi,
            SatisIrsaliyesi,
            AlisIrsaliyesi,
            AlisSiparisi = 6,
            SatisSiparisi,
            DatGiris,
            DatCikis
        }


        /// <summary>
        /// Compares the whole string exactly, so "1" yields SATIS FATURASI while " 1", "01" or null
        /// yield "". The code "A" has a description but no FTIRSIP member.
        /// </summary>
        public string FTIRSIP_ACIKLAMA(string ftirsip)
        {
            string aciklama = "";

            if (ftirsip == "1")
                aciklama = "SATIS FATURASI";
            else if (ftirsip == "2")
                aciklama = "ALIS FATURASI";
            else if (ftirsip == "3")
                aciklama = "SATIS IRSALIYESI";
            else if (ftirsip == "4")
                aciklama = "ALIS IRSALIYESI";
            else if (ftirsip == "6")
                aciklama = "ALIS SIPARISI";
            else if (ftirsip == "7")
                aciklama = "SATIS SIPARISI";
            else if (ftirsip == "8")
                aciklama = "DAT GIRIS";
            else if (ftirsip == "9")
                aciklama = "DAT CIKIS";
            else if (ftirsip == "A")
                aciklama = "SAKLANMIS IRSALIYE";

            return aciklama;

        }

        /// <summary>
        /// Codes "1" to "6" match the TIPI members after Tanimsiz in declaration order; any other
        /// value, including "0", returns an empty string.
        /// </summary>
        public string TIPI_ACIKLAMA(string tipi)
        {
            string aciklama = "";
            if (tipi == "1")
                aciklama = "KAPALI FATURA";
            else if (tipi == "2")
                aciklama = "ACIK FATURA";
            else if (tipi == "3")
                aciklama = "MUHTELIF FATURA";
            else if (tipi == "4")
                aciklama = "IADE FATURA";
            else if (tipi == "5")
                aciklama = "ZAYI IADE FATURA";
            else if (tipi == "6")
                aciklama = "ITHALAT IHRACAT FATURASI";


            return aciklama;
        }


    }
}
