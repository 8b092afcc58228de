/*
 * Holds seven string settings as static properties, each backed by a private static field, so
 * every part of the process reads and writes one shared value.
 */
namespace DalreTix
{
    public class Ozellikler
    {
        /// <summary>
        /// Each field starts as null, so reading a property before its setter first runs returns
        /// null.
        /// </summary>
        private static string _ilkCari;
        private static string _anaDepo;
        private static string _hedefDepo;
        private static string _sevkCari;
        private static string _adreslemeDepo;
        private static string _dinamikDepoMiktarFazlasiIzinVarMi;
        private static string _subeKodu;

        /// <summary>
        /// The getters and setters pass values straight through, with no validation, trimming or
        /// change notice, and each set overwrites the previous value.
        /// </summary>
        public static string ilkCari
        {
            get
            {
                return Ozellikler._ilkCari;
            }
            set
            {
                Ozellikler._ilkCari = value;
            }
        }

        public static string anaDepo
        {
            get
            {
                return Ozellikler._anaDepo;
            }
            set
            {
                Ozellikler._anaDepo = value;
            }
        }

        public static string hedefDepo
        {
            get
            {
                return Ozellikler._hedefDepo;
            }
            set
            {
                Ozellikler._hedefDepo = value;
            }
        }

        public static string sevkCari
        {
            get
            {
                return Ozellikler._sevkCari;
            }
            set
            {
                Ozellikler._sevkCari = value;
            }
        }

        public static string adreslemeDepo
        {
            get
            {
                return Ozellikler._adreslemeDepo;
            }
            set
            {
                Ozellikler._adreslemeDepo = value;
            }
        }

        /// <summary>
        /// This value is kept as text like the others, and the property does no parsing, so the
        /// code that reads it decides what the text means.
        /// </summary>
        public static string dinamikDepoMiktarFazlasiIzinVarMi
        {
            get
            {
                return Ozellikler._dinamikDepoMiktarFazlasiIzinVarMi;
            }
            set
            {
                Ozellikler._dinamikDepoMiktarFazlasiIzinVarMi = value;
            }
        }

        /// <summary>
        /// Only one process-wide value exists, so a caller that needs a different one must set it
        /// again before use.
        /// </summary>
        public static string SubeKodu
        {
            get
            {
                return Ozellikler._subeKodu;
            }
            set
            {
                Ozellikler._subeKodu = value;
            }
        }
    }
}
