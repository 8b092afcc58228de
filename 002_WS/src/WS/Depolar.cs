/*
 * Keeps a static in-memory list of depots for the signed-in user and a document type, filled from
 * a DataSet returned by IslemlerOflline.DepoListesi, and looks up depot names by number in that
 * list. IListDepoListesiYukle must run first; until then DepoAdiNe returns an empty string.
 * Because the list is static, every instance reloads and reads the same collection.
 */
using System;
using System.Collections.Generic;

namespace WS
{
    public class Depolar
    {
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        public static List<Depolar> depolistesi = new List<Depolar>();

        string _depno;

        public string dep_no
        {
            set { _depno = value; }
            get { return _depno; }
        }

        string _depadi;

        public string dep_adi
        {
            set { _depadi = value; }
            get { return _depadi; }
        }

        string _depdizi;

        public string dep_dizi
        {
            set { _depdizi = value; }
            get { return _depdizi; }
        }

        public void IListDepoListesiYukle(string evrakTipi)
        {
            IslemlerOflline islemler = new IslemlerOflline();

            ws.Url = frmTerminalGiris.WebServisUrl;            

            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();

                ds = islemler.DepoListesi(frmTerminalGiris.kullaniciAdi, evrakTipi);

                System.Data.DataTable dt = ds.Tables["DEPOLAR"];

                // The list is cleared only after the DataSet call returns, so if that call throws,
                // the earlier list stays. If the call succeeds but has no DEPOLAR table, the list
                // ends empty.
                depolistesi.RemoveRange(0, depolistesi.Count);

                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        System.Data.DataRow dr = dt.Rows[i];

                        // Deleted rows are skipped because reading their columns throws.
                        if (dr.RowState != System.Data.DataRowState.Deleted)
                        {
                            Depolar deposinifi = new Depolar();
                            deposinifi.dep_no = dr["dep_no"].ToString();  //Entegrasyondaki tabloda "dep_no" alanı int olmadığı için "dep_no"+"dep_adi" olarak tekilleştirme yapıld.
                            deposinifi.dep_adi = dr["dep_adi"].ToString();
                            deposinifi.dep_dizi = dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString(); //Entegrasyondaki tabloda "dep_no" alanı int olmadığı için "dep_no"+"dep_adi" olarak tekilleştirme yapıld.
                            depolistesi.Add(deposinifi);
                        }
                    }
                    
                }
            
            }
            catch
            {
            
            }
        }

        /// <summary>
        /// A linear scan returns the dep_adi of the first exact, case-sensitive match on dep_no. It
        /// returns an empty string when nothing matches or the list is empty.
        /// </summary>
        public static string DepoAdiNe(string depoID)
        {
            string ret = "";
            for (int i = 0; i < depolistesi.Count; i++)
            {
                if (depolistesi[i].dep_no == depoID)
                {
                    ret = depolistesi[i].dep_adi;
                    break;
                }
            }

            return ret;
        }


    }
}
