/*
 * Loads warehouse lists from the web service proxy into static lists, one list per class: general
 * warehouses, bonded warehouses ("antrepo") and transport warehouses ("nakliye"). Each loader
 * points the proxy at frmTerminalGiris.WebServisUrl, clears its class's static list and refills it
 * from one named DataTable, skipping rows marked Deleted. Terminal_Depolar also decides whether a
 * user gets the full list or a per-user list for a document type. The name lookups and the
 * combined "no;name" strings read only what the last load stored, so a load must run before them.
 */
using System;
using System.Collections.Generic;
using WS;
using System.Data;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// Serves both as one warehouse entry and as the loader that fills the shared list with such
    /// entries.
    /// </summary>
    public class Terminal_Depolar
    {
        private string _depoNo;
        private string _depoAdi;
        private string _depoDizi;

        /// <summary>
        /// Every instance builds its own proxy, including each entry created during a load, and the
        /// Url is assigned just before each call.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();

        /// <summary>
        /// This list is shared by all instances, and each load replaces its contents, so readers
        /// see only the result of the latest load.
        /// </summary>
        public static List<Terminal_Depolar> depolistesi = new List<Terminal_Depolar > ();

        public string dep_no
        {
            get
            {
                return _depoNo;
            }
            set
            {
                _depoNo = value;
            }
        }

        public string dep_adi
        {
            get
            {
                return _depoAdi;
            }
            set
            {
                _depoAdi = value;
            }
        }

        /// <summary>
        /// Holds dep_no and dep_adi joined by a semicolon, so dep_no "01" and dep_adi "Main" give
        /// "01;Main".
        /// </summary>
        public string dep_dizi
        {
            get
            {
                return _depoDizi;
            }

            set
            {
                _depoDizi = value;
            }
        }

        /// <summary>
        /// An empty evrakTipi loads the full list. Otherwise the full list is loaded when
        /// DepoKisitVarmi returns an empty string or the user is a supervisor; in any other case
        /// only the warehouses returned for this user and document type are loaded.
        /// </summary>
        public void IListDepoListesiYukle(string evrakTipi)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            // The empty catch swallows every exception. If one is thrown before the clear, the
            // list keeps its previous contents; if one is thrown mid-loop, the list stays partly
            // filled.
            try
            {


                DataSet dsSonuc = new DataSet();

                if (evrakTipi == "")
                {
                    IListDepoListesiYukle();
                }

                else
                {
                    // The || operator evaluates the web call first, so supervisors also trigger
                    // the restriction request.
                    if (ws.DepoKisitVarmi(frmTerminalGiris.kullaniciAdi, evrakTipi) == "" || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                    {
                        IListDepoListesiYukle();
                    }

                    else
                    {
                        dsSonuc = ws.DepoListesiKullaniciBazli(frmTerminalGiris.kullaniciAdi,evrakTipi);
                        DataTable dt = dsSonuc.Tables["DEPOLARKULLANICIBAZLI"];
                        // The list is cleared before the null-table check, so a response without
                        // this table leaves the list empty rather than holding the previous
                        // entries.
                        depolistesi.RemoveRange(0, depolistesi.Count);
                        if (dt == null) return;
                        for (int i = 0;   i < dt.Rows.Count; i++)
                        {
                            DataRow dr = dt.Rows[i];
                            // Rows in the Deleted state are skipped, since reading their column
                            // values through the indexer throws.
                            if (dr.RowState != DataRowState.Deleted)
                            {
                                Terminal_Depolar tr = new Terminal_Depolar ();
                                tr.dep_no = dr["dep_no"].ToString();
                                tr.dep_adi  = dr["dep_adi"].ToString();
                                tr.dep_dizi  = dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString();
                                depolistesi.Add(tr);
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }      

        /// <summary>
        /// Loads every warehouse from the "DEPOLAR" table of DepoListesi. The public overload calls
        /// it for the empty document type, the unrestricted case and the supervisor case.
        /// </summary>
        private void IListDepoListesiYukle()
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            try
            {


                DataSet dsSonuc = new DataSet();


                dsSonuc = ws.DepoListesi();
                DataTable dt = dsSonuc.Tables["DEPOLAR"];
                depolistesi.RemoveRange(0, depolistesi.Count);
                if (dt == null) return;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        Terminal_Depolar tr = new Terminal_Depolar();
                        tr.dep_no = dr["dep_no"].ToString();
                        tr.dep_adi = dr["dep_adi"].ToString();
                        tr.dep_dizi = dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString();
                        depolistesi.Add(tr);
                    }
                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// Does a linear scan for the first entry whose dep_no equals depoID using an exact string
        /// comparison, so "1" does not match "01". Returns "" when there is no match or nothing has
        /// been loaded yet.
        /// </summary>
        public static string DepoAdiNe(string depoID)
        {
            string depoAdi = "";

            for (int i = 0; i <= depolistesi.Count - 1; i++)
            {
                string gelendepono = depolistesi[i].dep_no;
                if (gelendepono == depoID)
                {
                    depoAdi = depolistesi[i].dep_adi;
                    break;
                }
            }
            return depoAdi;
        }

        /// <summary>
        /// Uses a fresh proxy so it can run without an instance. Unlike the loaders, it has no
        /// catch, so exceptions from BaglantiTesti reach the caller.
        /// </summary>
        public static bool baglantiVarmi()
        {
            WS.WSOtomasyon.WebService ws2 = new WS.WSOtomasyon.WebService();
            ws2.Url = frmTerminalGiris.WebServisUrl;            
            return ws2.BaglantiTesti();
        }
    }

    /// <summary>
    /// Has the same shape as Terminal_Depolar, but its static list is separate and is filled from
    /// the bonded-warehouse call, and it has no name lookup.
    /// </summary>
    public class Terminal_Antrepolar
    {
        private string _depoNo;
        private string _depoAdi;
        private string _depoDizi;

        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();

        public static List<Terminal_Antrepolar> depolistesi = new List<Terminal_Antrepolar>();

        public string dep_no
        {
            get
            {
                return _depoNo;
            }
            set
            {
                _depoNo = value;
            }
        }

        public string dep_adi
        {
            get
            {
                return _depoAdi;
            }
            set
            {
                _depoAdi = value;
            }
        }

        public string dep_dizi
        {
            get
            {
                return _depoDizi;
            }

            set
            {
                _depoDizi = value;
            }
        }

        /// <summary>
        /// Replaces the list with the rows of the "ANTREPOLAR" table; any exception is swallowed in
        /// the same way as in Terminal_Depolar.
        /// </summary>
        public void IListDepoListesiYukle()
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            try
            {
                DataSet dsSonuc = new DataSet();
                dsSonuc = ws.DepoListesiAntrepo();
                DataTable dt = dsSonuc.Tables["ANTREPOLAR"];
                // A missing table leaves the list empty, because clearing happens before the null
                // check.
                depolistesi.RemoveRange(0, depolistesi.Count);
                if (dt == null) return;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        Terminal_Antrepolar tr = new Terminal_Antrepolar();
                        tr.dep_no = dr["dep_no"].ToString();
                        tr.dep_adi = dr["dep_adi"].ToString();
                        tr.dep_dizi = dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString();
                        depolistesi.Add(tr);
                    }
                }
            }
            catch
            {

            }
        }
    }

    /// <summary>
    /// Works like Terminal_Depolar, but holds transport warehouses in its own static list, so its
    /// lookups do not see the other two lists.
    /// </summary>
    public class Terminal_NakliyeDepolar
    {
        private string _depoNo;
        private string _depoAdi;
        private string _depoDizi;

        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();

        public static List<Terminal_NakliyeDepolar> depolistesi = new List<Terminal_NakliyeDepolar>();

        public string dep_no
        {
            get
            {
                return _depoNo;
            }
            set
            {
                _depoNo = value;
            }
        }

        public string dep_adi
        {
            get
            {
                return _depoAdi;
            }
            set
            {
                _depoAdi = value;
            }
        }

        public string dep_dizi
        {
            get
            {
                return _depoDizi;
            }

            set
            {
                _depoDizi = value;
            }
        }

        /// <summary>
        /// Replaces the list with the rows of the "NAKLIYEDEPOLAR" table, without any user or
        /// document-type filtering.
        /// </summary>
        public void IListDepoListesiYukle()
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            try
            {
                DataSet dsSonuc = new DataSet();
                dsSonuc = ws.DepoListesiNakliye();
                DataTable dt = dsSonuc.Tables["NAKLIYEDEPOLAR"];
                depolistesi.RemoveRange(0, depolistesi.Count);
                if (dt == null) return;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    // Skips deleted rows so their column values are never read.
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        Terminal_NakliyeDepolar tr = new Terminal_NakliyeDepolar ();
                        tr.dep_no = dr["dep_no"].ToString();
                        tr.dep_adi = dr["dep_adi"].ToString();
                        tr.dep_dizi = dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString();
                        depolistesi.Add(tr);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Searches only the transport list and returns the first exact dep_no match, or "" when
        /// there is none.
        /// </summary>
        public static string DepoAdiNe(string depoID)
        {
            string depoAdi = "";

            for (int i = 0; i <= depolistesi.Count - 1; i++)
            {
                string gelendepono = depolistesi[i].dep_no;
                if (gelendepono == depoID)
                {
                    depoAdi = depolistesi[i].dep_adi;
                    break;
                }
            }
            return depoAdi;
        }

        /// <summary>
        /// Checks connectivity with a new proxy, and any exception from the call propagates.
        /// </summary>
        public static bool baglantiVarmi()
        {
            WS.WSOtomasyon.WebService ws2 = new WS.WSOtomasyon.WebService();
            ws2.Url = frmTerminalGiris.WebServisUrl;
            return ws2.BaglantiTesti();
        }
    }
}
