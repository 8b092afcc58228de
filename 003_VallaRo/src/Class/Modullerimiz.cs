/*
 * Declares ModulAdi, a byte-backed enumeration of module names, nested inside the Modullerimiz
 * class, which has no other members; code elsewhere refers to it as Modullerimiz.ModulAdi.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace VallaRo.Class
{
    public class Modullerimiz
    {
        /// <summary>
        /// Yönetici Menülerinde kullanılan Modul adlarını temsil eden Enumerated type'dır.
        /// Sonuna Versiyon bilgisi olarak "_Vxxx" eklenir.Versiyon no aynı zamanda NORVELIA.xml ye tabi moduller için aparat adı ile aynıdır.
        /// örneğin Stok Kartı modulü için Aparat Adı: Stok_Karti_V16328
        /// </summary>
        public enum ModulAdi : byte { STOK_KARTI,                       
                                      /// <summary>
                                      /// No member has an explicit value, so each one takes its
                                      /// position counted from zero: STOK_KARTI is 0, MAL_KABUL 1,
                                      /// PLANLI_MAL_KABUL 2. Inserting or reordering a member here
                                      /// changes the number of every member after it, which affects
                                      /// any code that stores or compares the numeric value.
                                      /// </summary>
                                      MAL_KABUL,                        
                                      PLANLI_MAL_KABUL,                 
                                      SICAK_SATIS_MAL_KABUL,            
                                      SEVKIYAT,                         
                                      PLANLI_SEVKIYAT,                  
                                      DEPOLAR_ARASI_SIPARIS,            
                                      DEPOLAR_ARASI_SEVKIYAT,           
                                      PLANLI_DEPOLAR_ARASI_SEVKIYAT,    
                                      PROFORMA_SIPARIS,                 
                                      REYON_SIPARIS,                    
                                      SAYIM,                            
                                      ETIKET_YAZDIRMA,                  
                                      SEVKIYAT_ETIKETI_YAZDIRMA,
                                      SIPARIS_YAZDIRMA,
                                      IRSALIYE_YAZDIRMA,
                                      DAT_YAZDIRMA,
                                      FATURA_YAZDIRMA,
                                      ESKI_EVRAKLARI_DEGISTIRME,
                                      ESKI_EVRAKLARI_SILME,
                                      FIYAT_GOR,
                                      DIGER_DEPO_FIYAT_GOR,
                                      /// <summary>
                                      /// This is the last of the 23 members, so it has the value
                                      /// 22, well inside the 255 the byte base type allows; the
                                      /// trailing comma after it is legal C#.
                                      /// </summary>
                                      DIGER_DEPO_STOK_GOR,
                                      };
       
    }
}
