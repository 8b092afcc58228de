/*
 * Shows, for one order document named by the static evrakSeri and evrakSira values, which address
 * holds each ordered item and how much, by pulling rows from the web service into a single list
 * view. Load first tests the web service connection and closes the form if it fails, then points
 * the proxy at frmTerminalGiris.WebServisUrl before any query. There are two listing paths. One
 * fills the columns from BEDENKODU and BEDENNUMARASI and looks up a barcode for each row. The
 * other fills them from PARTIKODU, LOTNO and SKT. The check box switches between the two and
 * reloads from the service.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalSiparisNerede : Form
    {
        #region Degiskenler
        /// <summary>
        /// Static, so every instance shares them and they keep their values between openings; both
        /// listing paths send them to the service on each reload.
        /// </summary>
        public static string evrakSeri = "";
        public static string evrakSira = "";

        /// <summary>
        /// Its Url is only set in Load, so calls made before Load would go to the proxy's default
        /// address.
        /// </summary>
        WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        public bool partiLotaGoreListelensin = false;
        public bool depolarArasiSiparisListelensin = false;
        string secilenStokKodu = "", secilenSatirID = "0", secilenSHID = "0", secilenSatirNo = "0";
        string secilenMiktar = "0", secilenPartiKodu = "", secilenLotNo = "0", secilenSeriNumarasi = "";


        #endregion

        #region Constructors
        /// <summary>
        /// The flags are only stored here; Load reads them to set the check box and choose the
        /// first listing.
        /// </summary>
        public frmTerminalSiparisNerede(bool partiLotaGoreListele, bool depolarArasiSiparismi)
        {
            partiLotaGoreListelensin = partiLotaGoreListele;
            depolarArasiSiparisListelensin = depolarArasiSiparismi;
            InitializeComponent();
        }
        #endregion

        #region Eventler

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmTerminalSiparisNerede_Load(object sender, EventArgs e)
        {
            #region Baglanti Testi
            // Returning right after Close keeps any service query from running when there is no
            // connection.
            bool baglantiVar = Terminal_Islemler.WebServisBaglantiTesti();

            if (baglantiVar == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }
            // This must come before the listing calls below.
            ws.Url = frmTerminalGiris.WebServisUrl;
            #endregion

            // If this changes the box's state, CheckStateChanged fires and its handler fills the
            // list, and the call below fills it again.
            if (partiLotaGoreListelensin == true)
            {
                chkPartiLotaGore.Checked = true;                
                chkPartiLotaGore.Text = "Parti Lot Detaylı";
            }
            else
            {
                chkPartiLotaGore.Checked = false;                
                chkPartiLotaGore.Text = "Renk Beden Detaylı";
            }

            if (partiLotaGoreListelensin == true)
            {
                RaftaNeredeDetayListelePartiLot();
            }
            else
            {
                RaftaNeredeDetayListele();
            }
        }
        #endregion

        void RaftaNeredeDetayListele()
        {
            DataSet ds = new DataSet();

            // Tables[0] expects the service to return at least one table; a null table leaves the
            // list cleared and empty.
            ds = ws.SiparisNerede(evrakSeri, evrakSira);

            DataTable dt = ds.Tables[0];
            lvListeAdresRAF.Items.Clear();

            if (dt == null)
            {
                return;
            }

            // Both paths share the same three columns, so each path relabels them before filling.
            columnHeaderBeden.Text = "Beden";
            columnHeaderBedenNumarasi.Text = "Beden No";
            columnHeaderBarkod.Text = "Barkod";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)
                {
                    // The item text is the loop index, not a key from the data. If row 1 is
                    // deleted, the list shows items 0 and 2.
                    ListViewItem itemnew = new ListViewItem(Convert.ToString(i));

                    itemnew.SubItems.Add(dr["STOKKODU"].ToString());
                    itemnew.SubItems.Add(dr["STOKADI"].ToString());
                    itemnew.SubItems.Add(dr["SIPMIKTAR"].ToString());
                    itemnew.SubItems.Add(dr["BEDENKODU"].ToString());
                    itemnew.SubItems.Add(dr["BEDENNUMARASI"].ToString());
                    itemnew.SubItems.Add(dr["ADRESKODU"].ToString());
                    itemnew.SubItems.Add(dr["ADRESTEKIMIKTAR"].ToString());

                    // This makes one extra service call per row, so a 50-row order costs 51 calls.
                    itemnew.SubItems.Add(ws.stokBarkodNeBedenNumarasi(dr["STOKKODU"].ToString(), dr["BEDENNUMARASI"].ToString()));

                    lvListeAdresRAF.Items.Add(itemnew);
                }
            }
        }

        void RaftaNeredeDetayListelePartiLot()
        {
            DataSet ds = new DataSet();
            DataTable dt;

            if (depolarArasiSiparisListelensin == false)
            {
                ds = ws.SiparisNeredePartiLot(evrakSeri, evrakSira);
            }
            else
            {
                ds = ws.DepoSiparisNeredePartiLot(evrakSeri, evrakSira);
            }

            dt = ds.Tables[0];

            // The fallback applies only to non-depot orders that return no rows. Its table must
            // still carry PARTIKODU, LOTNO and SKT, or the row indexer throws.
            if (depolarArasiSiparisListelensin == false && dt.Rows.Count == 0)
            {
                ds = ws.SiparisNeredeTakipDetaysiz(evrakSeri, evrakSira);
                dt = ds.Tables[0];
            }

            lvListeAdresRAF.Items.Clear();

            if (dt == null)
            {
                return;
            }

            columnHeaderBeden.Text = "Parti";
            columnHeaderBedenNumarasi.Text = "Lot";
            columnHeaderBarkod.Text = "SKT";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem itemnew = new ListViewItem(Convert.ToString(i));

                    itemnew.SubItems.Add(dr["STOKKODU"].ToString());
                    itemnew.SubItems.Add(dr["STOKADI"].ToString());
                    itemnew.SubItems.Add(dr["SIPMIKTAR"].ToString());
                    itemnew.SubItems.Add(dr["PARTIKODU"].ToString());
                    itemnew.SubItems.Add(dr["LOTNO"].ToString());
                    itemnew.SubItems.Add(dr["ADRESKODU"].ToString());
                    itemnew.SubItems.Add(dr["ADRESTEKIMIKTAR"].ToString());
                    itemnew.SubItems.Add(dr["SKT"].ToString());

                    lvListeAdresRAF.Items.Add(itemnew);
                }
            }
        }

        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection hides the soft input panel.
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }

            // Only the first selected item is read. With no selection, the previous values stay.
            for (int i = 0; i < lvListeAdresRAF.Items.Count; i++)
            {
                if (lvListeAdresRAF.Items[i].Selected == true)
                {
                    // SubItems[0] holds the loop index text, and SubItems[3] holds SIPMIKTAR.
                    secilenSatirID = lvListeAdresRAF.Items[i].SubItems[0].Text;
                    secilenStokKodu = lvListeAdresRAF.Items[i].SubItems[1].Text;
                    secilenMiktar = lvListeAdresRAF.Items[i].SubItems[3].Text;
                    break;
                }
            }
        }

        /// <summary>
        /// Each toggle re-queries the service and replaces the whole list.
        /// </summary>
        private void chkPartiLotaGore_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkPartiLotaGore.Checked == true)
            {
                chkPartiLotaGore.Text = "Parti Lot Detaylı";
                partiLotaGoreListelensin = true;
            }
            else
            {
                chkPartiLotaGore.Text = "Renk Beden Detaylı";
                partiLotaGoreListelensin = false;
            }

            if (partiLotaGoreListelensin == true)
            {
                RaftaNeredeDetayListelePartiLot();
            }
            else
            {
                RaftaNeredeDetayListele();
            }
        }
    }
}
