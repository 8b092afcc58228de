/*
 * Loads the logged-in terminal user's module permissions and default settings from the web service
 * into static fields that the rest of the program reads. KullaniciYetkileriniYukle must run after
 * frmTerminalGiris.WebServisUrl and frmTerminalGiris.kullaniciAdi are set, because it uses both
 * for the request. It walks the MBTYETKILER table row by row: each row overwrites the user's
 * default depot, aisle and printers on frmTerminalGiris, and its MODULKODU picks which static int
 * receives the row's IZIN value. Fields are not reset first, so a field whose module has no row
 * keeps whatever value it held before the call.
 */
using System;

using System.Data;
using System.Data.SqlClient;

namespace WS
{
    /// <summary>
    /// Holds the current user's permissions as process-wide static fields, so every form reads the
    /// same values after a single load.
    /// </summary>
    public static class Terminal_KullaniciYetkileri
    {
        /// <summary>
        /// Each int field holds the parsed IZIN value of the row whose MODULKODU, upper-cased,
        /// equals the field's name. It stays 0 until a load finds such a row.
        /// </summary>
        public static int SUPERVISOR = 0;
        public static string KULLANICI_ADI = "";
        public static int STOK_KARTI = 0;
        public static int PARTI_LOT_KARTI = 0;
        public static int PARTI_LOT_KARTI_SILME = 0;
        public static int PARTI_LOT_KARTI_DUZENLEME = 0;
        public static int MAL_KABUL = 0;
        public static int PLANLI_MAL_KABUL = 0;
        public static int SICAK_SATIS_MAL_KABUL = 0;
        public static int SEVKIYAT = 0;
        public static int PLANLI_SEVKIYAT = 0;
        public static int DINAMIK_DEPO_DUZELTME = 0;
        public static int DEPOLAR_ARASI_SIPARIS = 0;
        public static int DEPOLAR_ARASI_SEVKIYAT = 0;
        public static int DEPO_CIKIS_FISI = 0;
        public static int DEPO_GIRIS_FISI = 0;
        public static int PROFORMA_SIPARIS = 0;
        public static int REYON_SIPARIS = 0;
        public static int SAYIM = 0;
        public static int ETIKET_YAZDIRMA = 0;
        public static int SEVKIYAT_ETIKETI_YAZDIRMA = 0;
        public static int SIPARIS_YAZDIRMA = 0;
        public static int IRSALIYE_YAZDIRMA = 0;
        public static int DAT_YAZDIRMA = 0;
        public static int FATURA_YAZDIRMA = 0;
        public static int ESKI_EVRAKLARI_DEGISTIRME = 0;
        public static int ESKI_EVRAKLARI_SILME = 0;
        public static int FIYAT_GOR = 0;
        public static int DIGER_DEPO_FIYAT_GOR = 0;
        public static int DIGER_DEPO_STOK_GOR = 0;
        public static int DEPOLAR_ARASI_NAKLIYE_KONTROLLU = 0;
        public static int DEPOLAR_ARASI_NAKLIYE_KONTROLSUZ = 0;
        public static int DEPOLAR_ARASI_NAKLIYE_KABUL = 0;
        public static int AYARLAR = 0;

        /// <summary>
        /// The e-commerce permissions follow the same rule: a row with MODULKODU "ETICARET_SAYIM"
        /// would match nothing, while "ETICARET_DEPO_SAYIM" sets ETICARET_DEPO_SAYIM.
        /// </summary>
        public static int ETICARET_SIPARIS_HAZIRLAMA = 0;
        public static int ETICARET_DEPO_SAYIM = 0;
        public static int ETICARET_YERDEGISTIRME = 0;
        public static int ETICARET_IADE_KABUL_PERAKENDE = 0;
        public static int ETICARET_IADE_KABUL_TOPTAN = 0;
        public static int ETICARET_IADE_CIKIS_PERAKENDE = 0;
        public static int ETICARET_IADE_CIKIS_TOPTAN = 0;
        public static int ETICARET_DEPOSEVK = 0;
        public static int ETICARET_HIZLISAYIM = 0;
        public static int ETICARET_GELENNAKLIYE = 0;
        public static int ETICARET_MALKABUL = 0;
        public static int SON5_ALIS_FIYATI_GORME = 0;

        /// <summary>
        /// Field names and module codes must match exactly, so STOKVIRMAN and UNIQUEETIKET are
        /// compared with codes that have no underscore.
        /// </summary>
        public static int STOKVIRMAN = 0;
        public static int UNIQUEETIKET = 0;
        public static int EVRAK_KILITLEME = 0;
        public static int MILLILESTIRME = 0;
        public static int FASON_GIRIS_FISI = 0;
        public static int FASON_CIKIS_FISI = 0;
        public static int PARTILOT_KISITLAMA = 0;
        public static int EVRAK_DETAY = 0;
        public static int BAKIM_TALEP = 0;
        public static int BAKIM_TALEP_TUMDEPOLAR = 0;
        public static int BAKIM_TALEP_YENI = 0;
        public static int BAKIM_TALEP_YENI_TUKETICI = 0;

        /// <summary>
        /// The order of declaration here has no effect on loading, because each row is tested
        /// against every module code on its own.
        /// </summary>
        public static int TOPTAN_SATIS_FATURASI = 0;
        public static int PERAKENDE_SATIS_FATURASI = 0;
        public static int TAHSILAT = 0;
        public static int RECETE_VIRMAN = 0;
        public static int STOK_REZERVASYON = 0;
        public static int PALET_TANIMLAMA = 0;
        public static int STOK_REZERVASYON_GUNCELLEME = 0;
        public static int PALET_TANIMLAMA_GUNCELLEME = 0;
        public static int TOPTAN_SATIS_IADE_CIKIS = 0;
        public static int TOPTAN_ALIS_IADE_GIRIS = 0;

        /// <summary>
        /// Calls the web service once for the current user name and copies the returned rows into
        /// this class and into frmTerminalGiris. It returns nothing. A failure of the service call,
        /// or a non-numeric DEPONO or IZIN, throws out of the method and leaves whatever fields
        /// were already set by earlier rows.
        /// </summary>
        public static void KullaniciYetkileriniYukle()
        {
            // A new proxy is built on each call, and its Url is set before the request so the call
            // goes to the address chosen at login rather than to the proxy's built-in default.
            WS.WSOtomasyon.WebService s = new WSOtomasyon.WebService();
            s.Url = frmTerminalGiris.WebServisUrl;
            // The empty DataSet made here is replaced by the one the service returns.
            DataSet ds = new DataSet();
            ds = s.KullaniciYetkileriniYukle(frmTerminalGiris.kullaniciAdi);
            // The DataTableCollection indexer returns null when no table has this name, so a
            // response without MBTYETKILER skips all loading, including the supervisor check
            // below.
            DataTable dt = ds.Tables["MBTYETKILER"];
            if (dt != null)
            {
                // Every row carries one module/permission pair together with the user's default
                // depot, aisle and printers, so those defaults are read again from each row.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    // Reading columns of a row in the Deleted state throws, so those rows are
                    // skipped and contribute neither defaults nor permissions.
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        // Each row overwrites the defaults, so the last non-deleted row decides
                        // them. A DBNull DEPONO gives an empty string, which int.Parse rejects
                        // with an exception that is not caught.
                        frmTerminalGiris.kullaniciVarsayilanDepoNo = int.Parse(dr["DEPONO"].ToString());
                        frmTerminalGiris.kullaniciVarsayilanReyonNo = dr["REYONKODU"].ToString();
                        // If either printer column is missing from the table, the indexer throws
                        // and the catch clears both printer names, even when the first column was
                        // read successfully.
                        try
                        {
                            frmTerminalGiris.kullaniciVarsayilanEtiketYazici = dr["VARSAYILANETIKETYAZICISI"].ToString();
                            frmTerminalGiris.kullaniciVarsayilanEvrakYazici = dr["VARSAYILANEVRAKYAZICISI"].ToString();
                        }
                        catch
                        {
                            frmTerminalGiris.kullaniciVarsayilanEtiketYazici = "";
                            frmTerminalGiris.kullaniciVarsayilanEvrakYazici = "";
                        }
                        //yetkiler
                        if (dr["MODULKODU"].ToString().ToUpper() == "SUPERVISOR")
                        {
                            // IZIN is parsed on every match. If two rows share a module code, the
                            // later row's value replaces the earlier one.
                            SUPERVISOR = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "STOK_KARTI")
                        {
                            STOK_KARTI = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "PARTI_LOT_KARTI")
                        {
                            // Equality is exact, so a row with "PARTI_LOT_KARTI_SILME" does not
                            // set PARTI_LOT_KARTI. It reaches its own branch further down.
                            PARTI_LOT_KARTI = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "PARTI_LOT_KARTI_SILME")
                        {
                            PARTI_LOT_KARTI_SILME = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "PARTI_LOT_KARTI_DUZENLEME")
                        {
                            PARTI_LOT_KARTI_DUZENLEME = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "MAL_KABUL")
                        {
                            MAL_KABUL = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "PLANLI_MAL_KABUL")
                        {
                            // PLANLI_MAL_KABUL and MAL_KABUL are separate permissions. A row for
                            // one leaves the other unchanged.
                            PLANLI_MAL_KABUL = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "SICAK_SATIS_MAL_KABUL")
                        {
                            SICAK_SATIS_MAL_KABUL = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "SEVKIYAT")
                        {
                            SEVKIYAT = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "PLANLI_SEVKIYAT")
                        {
                            PLANLI_SEVKIYAT = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "DINAMIK_DEPO_DUZELTME")
                        {
                            DINAMIK_DEPO_DUZELTME = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "DEPOLAR_ARASI_SIPARIS")
                        {
                            DEPOLAR_ARASI_SIPARIS = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "DEPOLAR_ARASI_SEVKIYAT")
                        {
                            DEPOLAR_ARASI_SEVKIYAT = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "DEPO_CIKIS_FISI")
                        {
                            DEPO_CIKIS_FISI = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "DEPO_GIRIS_FISI")
                        {
                            DEPO_GIRIS_FISI = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "PROFORMA_SIPARIS")
                        {
                            PROFORMA_SIPARIS = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "REYON_SIPARIS")
                        {
                            REYON_SIPARIS = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "SAYIM")
                        {
                            // IZIN "0" is parsed and stored like any other value, so a row can
                            // explicitly set a permission back to 0 after an earlier row set it.
                            SAYIM = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "ETIKET_YAZDIRMA")
                        {
                            ETIKET_YAZDIRMA = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "SEVKIYAT_ETIKETI_YAZDIRMA")
                        {
                            SEVKIYAT_ETIKETI_YAZDIRMA = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "SIPARIS_YAZDIRMA")
                        {
                            SIPARIS_YAZDIRMA = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "IRSALIYE_YAZDIRMA")
                        {
                            IRSALIYE_YAZDIRMA = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "DAT_YAZDIRMA")
                        {
                            DAT_YAZDIRMA = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "FATURA_YAZDIRMA")
                        {
                            FATURA_YAZDIRMA = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "ESKI_EVRAKLARI_DEGISTIRME")
                        {
                            ESKI_EVRAKLARI_DEGISTIRME = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "ESKI_EVRAKLARI_SILME")
                        {
                            ESKI_EVRAKLARI_SILME = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "FIYAT_GOR")
                        {
                            FIYAT_GOR = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "DIGER_DEPO_FIYAT_GOR")
                        {
                            DIGER_DEPO_FIYAT_GOR = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "DIGER_DEPO_STOK_GOR")
                        {
                            DIGER_DEPO_STOK_GOR = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "DEPOLAR_ARASI_NAKLIYE_KONTROLLU")
                        {
                            // The controlled, uncontrolled and acceptance transfer permissions
                            // come from three distinct codes. Granting one of them sets nothing
                            // for the other two.
                            DEPOLAR_ARASI_NAKLIYE_KONTROLLU = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "DEPOLAR_ARASI_NAKLIYE_KONTROLSUZ")
                        {
                            DEPOLAR_ARASI_NAKLIYE_KONTROLSUZ = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "DEPOLAR_ARASI_NAKLIYE_KABUL")
                        {
                            DEPOLAR_ARASI_NAKLIYE_KABUL = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "AYARLAR")
                        {
                            AYARLAR = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "ETICARET_SIPARIS_HAZIRLAMA")
                        {
                            ETICARET_SIPARIS_HAZIRLAMA = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "ETICARET_DEPO_SAYIM")
                        {
                            ETICARET_DEPO_SAYIM = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "ETICARET_YERDEGISTIRME")
                        {
                            ETICARET_YERDEGISTIRME = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "ETICARET_IADE_KABUL_PERAKENDE")
                        {
                            ETICARET_IADE_KABUL_PERAKENDE = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "ETICARET_IADE_KABUL_TOPTAN")
                        {
                            ETICARET_IADE_KABUL_TOPTAN = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "ETICARET_IADE_CIKIS_PERAKENDE")
                        {
                            ETICARET_IADE_CIKIS_PERAKENDE = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "ETICARET_IADE_CIKIS_TOPTAN")
                        {
                            ETICARET_IADE_CIKIS_TOPTAN = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "ETICARET_DEPOSEVK")
                        {
                            ETICARET_DEPOSEVK = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "ETICARET_HIZLISAYIM")
                        {
                            ETICARET_HIZLISAYIM = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "ETICARET_GELENNAKLIYE")
                        {
                            ETICARET_GELENNAKLIYE = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "ETICARET_MALKABUL")
                        {
                            ETICARET_MALKABUL = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "SON5_ALIS_FIYATI_GORME")
                        {
                            // The digit is part of the module code, so the row must carry
                            // "SON5_ALIS_FIYATI_GORME" exactly, apart from letter case.
                            SON5_ALIS_FIYATI_GORME = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "STOKVIRMAN")
                        {
                            STOKVIRMAN = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "UNIQUEETIKET")
                        {
                            UNIQUEETIKET = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "EVRAK_KILITLEME")
                        {
                            EVRAK_KILITLEME = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "MILLILESTIRME")
                        {
                            MILLILESTIRME = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "FASON_GIRIS_FISI")
                        {
                            FASON_GIRIS_FISI = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "FASON_CIKIS_FISI")
                        {
                            FASON_CIKIS_FISI = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "PARTILOT_KISITLAMA")
                        {
                            PARTILOT_KISITLAMA = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "EVRAK_DETAY")
                        {
                            EVRAK_DETAY = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "BAKIM_TALEP")
                        {
                            BAKIM_TALEP = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "BAKIM_TALEP_TUMDEPOLAR")
                        {
                            // BAKIM_TALEP_TUMDEPOLAR, BAKIM_TALEP_YENI and
                            // BAKIM_TALEP_YENI_TUKETICI are matched independently of BAKIM_TALEP.
                            // Each needs its own row to become non-zero.
                            BAKIM_TALEP_TUMDEPOLAR = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "BAKIM_TALEP_YENI")
                        {
                            BAKIM_TALEP_YENI = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "BAKIM_TALEP_YENI_TUKETICI")
                        {
                            BAKIM_TALEP_YENI_TUKETICI = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "TOPTAN_SATIS_FATURASI")
                        {
                            TOPTAN_SATIS_FATURASI = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "PERAKENDE_SATIS_FATURASI")
                        {
                            PERAKENDE_SATIS_FATURASI = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "TAHSILAT")
                        {
                            TAHSILAT = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "RECETE_VIRMAN")
                        {
                            RECETE_VIRMAN = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "STOK_REZERVASYON")
                        {
                            STOK_REZERVASYON = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "PALET_TANIMLAMA")
                        {
                            PALET_TANIMLAMA = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "STOK_REZERVASYON_GUNCELLEME")
                        {
                            // The update permissions for reservation and pallet definition are
                            // distinct from STOK_REZERVASYON and PALET_TANIMLAMA. A user can
                            // therefore hold one without the other.
                            STOK_REZERVASYON_GUNCELLEME = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "PALET_TANIMLAMA_GUNCELLEME")
                        {
                            PALET_TANIMLAMA_GUNCELLEME = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "TOPTAN_ALIS_IADE_GIRIS")
                        {
                            // These last two branches appear in the reverse order of their field
                            // declarations, which has no effect because each code is matched
                            // separately.
                            TOPTAN_ALIS_IADE_GIRIS = int.Parse(dr["IZIN"].ToString());
                        }
                        else if (dr["MODULKODU"].ToString().ToUpper() == "TOPTAN_SATIS_IADE_CIKIS")
                        {
                            TOPTAN_SATIS_IADE_CIKIS = int.Parse(dr["IZIN"].ToString());
                        }

                    }
                }

                // This runs after all rows are processed, so it sees the final SUPERVISOR value.
                // It applies only when that value is 1 and the login name is "1" or one other
                // fixed name.
                if (SUPERVISOR == 1 && (frmTerminalGiris.kullaniciAdi == "1" || frmTerminalGiris.kullaniciAdi == "mirolia"))
                {
                    // For such a user the login name is rewritten to "1", and the defaults loaded
                    // from the rows are replaced with depot 1 and aisle "0". Later code reading
                    // frmTerminalGiris therefore sees these values.
                    frmTerminalGiris.kullaniciAdi = "1";
                    frmTerminalGiris.kullaniciVarsayilanDepoNo = 1;
                    frmTerminalGiris.kullaniciVarsayilanReyonNo = "0";
                    SUPERVISOR = 1;
                }
            }
        }
    }
}
