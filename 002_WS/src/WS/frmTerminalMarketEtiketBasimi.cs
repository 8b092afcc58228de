/*
 * Builds a label-printing document on a Windows CE terminal: the user picks a document number,
 * warehouse and date, scans or types a stock item with a label count, and each row is saved
 * through the web service with the chosen label template and printer. Load checks the service
 * connection, asks the service for a document number, fills the warehouse, template and printer
 * lists, and loads the document's saved rows into the list tab. A barcode or stock-code lookup
 * fills shared state (stokBulundumu, sto_detay_takip, cevrim and the unit boxes) that Ekle
 * validates before saving, so a row can only be added after a successful lookup of a stock without
 * detail tracking. After each save the header is locked to the warehouse and date in use. Rows can
 * be removed on the list tab, and stock found by code or name on the search tab can be carried
 * back to the entry tab.
 */
using System;
using System.Drawing;
using System.Data;
using Microsoft.WindowsCE.Forms;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// The code switches tabs by index: 0 is the document header, 1 the item entry, 2 the saved
    /// rows and 3 the stock search.
    /// </summary>
    public class frmTerminalMarketEtiketBasimi : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPage3;
        private intTextBox txtEvrakSira;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFisNoIleri;
        private System.Windows.Forms.Button btnFisNoGeri;
        private System.Windows.Forms.Button btnYeniFis;
        private System.Windows.Forms.DateTimePicker dtEvrakTarihi;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.PictureBox pictureBarkod;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.TextBox txtStokAdi;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.PictureBox pictureKlavye;
        private InputPanel inputPanel1;
        private System.Windows.Forms.TabPage tabPage4;
        /// <summary>
        /// Web service proxy shared by every lookup and save; Load points it at
        /// frmTerminalGiris.WebServisUrl before its first call.
        /// </summary>
        private WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ListView lvListeUstBilgi;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderStokAdi;
        private System.Windows.Forms.PictureBox pictureKlavye2;
        private System.Windows.Forms.PictureBox pictureKapat;
        private System.Windows.Forms.PictureBox pictureSatirSil;
        private System.Windows.Forms.Label lblSatirSil;
        private System.Windows.Forms.Button btnCE;
        private System.Windows.Forms.Button btnArama;
        private System.Windows.Forms.TextBox txtStokAdiArama;
        private System.Windows.Forms.TextBox txtStokKoduArama;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ListView lvListeStokArama;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btnDevam;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeaderEtiketMiktari;
        private System.Windows.Forms.ComboBox cmbEtiketTipi;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbYazicilar;
        private System.Windows.Forms.Button btnEtiketSecDevamEt;
        private System.Windows.Forms.ColumnHeader columnHeaderAktif;
        private System.Windows.Forms.PictureBox pictureBoxYeniStok;
        private System.Windows.Forms.Label lblDepodakiFiyati;
        private intTextBox txtEtiketMiktari;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblBirimAdi;
        private System.Windows.Forms.TextBox txtCevrim;
        private System.Windows.Forms.ComboBox cmbBirim;
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// Detail-tracking flag of the last stock found; Ekle refuses to save while it is not 0,
        /// and EvrakBaslangicDegerleri resets it to 0.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Warehouse number used for lookups, prices, printers and saves, taken from the text
        /// before the first ';' of cmbDepo; EvrakDetayYukle falls back to 1 when that text is not a
        /// number.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        public string ureticiKontrolVarmi = "";
        public string sto_uretici_kodu = "";
        /// <summary>
        /// Conversion factor of the unit picked by the last lookup; EvrakBaslangicDegerleri resets
        /// it to 1.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// True only after a lookup returned a usable row; each lookup sets it to false before
        /// querying, and Ekle will not save while it is false.
        /// </summary>
        public bool stokBulundumu = false;
        /// <summary>
        /// Set true on load and set false once the user steps to another document number.
        /// </summary>
        public bool yeniEvrakmi = true;
        /// <summary>
        /// ID of the row picked on the list tab, as text; "0" means no row is picked and keeps the
        /// delete controls hidden.
        /// </summary>
        private string secilenSatirID="0";
        /// <summary>
        /// Stock code of the picked list row, reused by btnEtiketSecDevamEt for a new lookup.
        /// </summary>
        private string secilenListeStokKodu = "";
        private string secilenEtiketMiktar = "";
        /// <summary>
        /// Stock code picked on the search tab; btnDevam clears it after use.
        /// </summary>
        private string secilenStokKodu = "";
        private string secilenDetayTakip = "0";


        /// <summary>
        /// Designer container that owns inputPanel1 and is disposed with the form.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public frmTerminalMarketEtiketBasimi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// While the document number is empty, any tab change snaps back to the header tab. While
        /// no warehouse is chosen, focus is kept on the warehouse box. Otherwise focus goes to the
        /// barcode box on the entry tab or to the code box on the search tab.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                return;
            }
            if(cmbDepo.SelectedIndex<0)
            {
                cmbDepo.Focus();
                return;
            }

            if (tabControl1.SelectedIndex == 1)
            {
                txtBarkod.Focus();
            }
            if (tabControl1.SelectedIndex == 3)
            {
                txtStokKoduArama.Focus();
            }
        }

        /// <summary>
        /// The new-document button runs this handler as well, so it has to leave the form fresh
        /// each time. If the connection check fails, the form closes before anything else runs.
        /// </summary>
        private void frmTerminalMarketEtiketBasimi_Load(object sender, System.EventArgs e)
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false) { MessageBox.Show("Sistem ile bağlantı kurulamıyor." + "\n" + "İşlem yapamazsınız!"); this.Close(); return; }

            yeniEvrakmi = true;
            // The proxy must point at the login URL before the first service call below.
            ws.Url = frmTerminalGiris.WebServisUrl;
            int EvrakSiraNo = 0;
            // The number the service returns is shown for the new document; the user can still
            // step to another number or type one.
            EvrakSiraNo = ws.SonEtiketEvrakNo();
            txtEvrakSira.Text = EvrakSiraNo.ToString();
            dtEvrakTarihi.Value = System.DateTime.Today;

            // Selecting the default warehouse inside DepolariYukle raises
            // cmbDepo_SelectedIndexChanged when the index changes, and that handler already sets
            // islemYapilanDepoNo, loads printers and loads the document; the calls below run again
            // afterwards.
            DepolariYukle();
            EtiketTipleri();
            // Yazicilar depends on islemYapilanDepoNo, which the warehouse selection above has
            // set.
            Yazicilar();
            EvrakDetayYukle();
            
            // This runs after EvrakDetayYukle, so the header stays editable on load even when the
            // document already has rows and was locked by that call.
            EvrakUstBilgiKilitAc();

            txtBarkod.Focus();
        }

        /// <summary>
        /// Re-enables the two header fields that EvrakUstBilgiKilitle disables.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
        }

        /// <summary>
        /// Selects the first warehouse item whose text starts with "depoNo;", which fits items built
        /// as "number;name". It then sets the date and disables both fields, so later rows use the
        /// same header.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo,DateTime sayimTarihi)
        {
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(depoNo.ToString() + ";") == true)
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            dtEvrakTarihi.Value = sayimTarihi;

            cmbDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
        }

        /// <summary>
        /// Reloads the list tab from the service for the number in txtEvrakSira and, through
        /// EvrakUstBilgiKilitle, fixes the header to that document's warehouse and date.
        /// </summary>
        private void EvrakDetayYukle()
        {
            DataSet ds = new DataSet();
            string[] deponoSplit = cmbDepo.Text.Split(';');
            string deponoS = "1";
            // Splitting an empty warehouse text gives one empty string, which int.Parse rejects,
            // so the number falls back to 1; a text such as "3;Main" gives 3.
            try
            {
                deponoS = deponoSplit[0];
                islemYapilanDepoNo = int.Parse(deponoS);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }

            // Rows come back in table 0 of the returned set.
            ds = ws.EtiketEvragiGetir(txtEvrakSira.Text);
            DataTable dt = ds.Tables[0];

            lvListeUstBilgi.Items.Clear();
            string depoNo = "";
            DateTime sayimTarihi = System.DateTime.Today;
            if (dt == null) return;
            // After the loop the header is locked with the last row's warehouse and date. A
            // document with no rows leaves the header as it was.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    // The ID goes into the zero-width first column, so the delete handler can read
                    // it back from SubItems[0].
                    ListViewItem liste = new ListViewItem(dr["ID"].ToString());
                    liste.SubItems.Add(dr["STOKKODU"].ToString());
                    liste.SubItems.Add(dr["sto_isim"].ToString());
                    depoNo = dr["DEPONO"].ToString();
                    sayimTarihi = DateTime.Parse(dr["TARIH"].ToString());
                    liste.SubItems.Add(dr["ETIKETMIKTARI"].ToString());
                    liste.SubItems.Add(dr["AKTIF"].ToString());
                    lvListeUstBilgi.Items.Add(liste);
                }
            }
            if (depoNo != "") EvrakUstBilgiKilitle(depoNo, sayimTarihi);
        }

        /// <summary>
        /// Fills the warehouse box from the shared Terminal_Depolar list and selects the user's
        /// default warehouse. If no item matches, nothing is selected, and the header tab keeps
        /// asking for a warehouse.
        /// </summary>
        private void DepolariYukle()
        {
            cmbDepo.Items.Clear();
            for (int x = 0; x < Terminal_Depolar.depolistesi.Count; x++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[x].dep_dizi);
            }

            for (int x=0;x<cmbDepo.Items.Count;x++)
            {
                // The trailing ';' makes the match exact on the number: a default of 2 matches
                // "2;..." but not "20;...".
                if (cmbDepo.Items[x].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";") == true)
                {
                    cmbDepo.SelectedIndex = x;
                    return;
                }
            }
        }

        /// <summary>
        /// Builds "number;name" items from the DEPOLAR table the service returns, then applies the
        /// same default-warehouse selection as DepolariYukle.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet dsDepo = new DataSet();
            dsDepo = ws.DepoListesi();
            DataTable dtDepo = dsDepo.Tables["DEPOLAR"];

            cmbDepo.Items.Clear();
            if (dtDepo == null) return;
            for (int i = 0; i < dtDepo.Rows.Count; i++)
            {
                DataRow drDepo = dtDepo.Rows[i];
                if (drDepo.RowState != DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(drDepo["dep_no"].ToString() + ";" + drDepo["dep_adi"].ToString());
                }
            }
            for (int x = 0; x < cmbDepo.Items.Count; x++)
            {
                if (cmbDepo.Items[x].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";") == true)
                {
                    cmbDepo.SelectedIndex = x;
                    return;
                }
            }
        }

        /// <summary>
        /// Fills the label-type box in two parts: first the template files the service lists, then
        /// built-in type names, each added only when its parameter reads "E".
        /// </summary>
        private void EtiketTipleri()
        {
            DataSet ds = new DataSet();
            ds = ws.EtiketSablonlari();
            DataTable dt = ds.Tables[0];

            cmbEtiketTipi.Items.Clear();
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    // The ".repx" extension is stripped, so "Raf.repx" shows as "Raf"; Replace
                    // removes that text wherever it appears in the name.
                    cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx", ""));
                }
            }

            // Each parameter is read with "-1" as the second argument; any value other than "E"
            // leaves that type out of the box.
            if (ws.parametreDegerOku("BuyukEtiket", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("BuyukEtiket");
            }
            if (ws.parametreDegerOku("DagiticiEtiket", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("DagiticiEtiket");
            }
            
            if (ws.parametreDegerOku("KucukEtiket", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("KucukEtiket");
            }
            if (ws.parametreDegerOku("UrunEtiketiPartiLotlu", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("UrunEtiketiPartiLotlu");
            }
            if (ws.parametreDegerOku("RafEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("RafEtiketi");
            }
            if (ws.parametreDegerOku("RafEtiketiDik", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("RafEtiketiDik");
            }
            if (ws.parametreDegerOku("Etiket4lu", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("Etiket4lu");
            }
            if (ws.parametreDegerOku("Etiket5li", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("Etiket5li");
            }
            if (ws.parametreDegerOku("MakParUrunEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("MakParUrunEtiketi");
            }

            // The first entry is preselected, so Ekle's empty-type check only trips when no type
            // was loaded at all.
            if (cmbEtiketTipi.Items.Count > 0) cmbEtiketTipi.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the label printers the service returns for the current warehouse. It must run
        /// after islemYapilanDepoNo is set, and it runs again on every warehouse change.
        /// </summary>
        private void Yazicilar()
        {
            DataSet ds = new DataSet();
            ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "ETIKET");
            DataTable dt = ds.Tables[0];

            cmbYazicilar.Items.Clear();
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar.Items.Add(dr["YAZICI"].ToString());
                }
            }
            // The first printer is the fallback; the user's default printer from login replaces it
            // only on an exact text match.
            if (cmbYazicilar.Items.Count > 0) cmbYazicilar.SelectedIndex = 0;


            if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici != "")
            {
                for (int x = 0; x < cmbYazicilar.Items.Count; x++)
                {
                    if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici == cmbYazicilar.Items[x].ToString())
                    {
                        cmbYazicilar.SelectedIndex = x;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the on-screen input panel; both keyboard icons use this handler.
        /// </summary>
        private void pictureKlavye_Click(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled) inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        private void pictureKapat_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Steps to the previous document number and shows its rows. Going back from 0 gives -1,
        /// which is replaced by 1; going back from 1 gives 0, which is kept.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, System.EventArgs e)
        {
            int EvrakNo;
            if (txtEvrakSira.Text == "") return;
            EvrakNo = 0;
            EvrakNo = int.Parse(txtEvrakSira.Text);
            EvrakNo--;
            if(EvrakNo<0)  EvrakNo = 1;

            txtEvrakSira.Text = EvrakNo.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Reruns the whole Load sequence, which fetches a fresh document number and unlocks the
        /// header.
        /// </summary>
        private void btnYeniFis_Click(object sender, System.EventArgs e)
        {
            frmTerminalMarketEtiketBasimi_Load(sender, e);
        }

        /// <summary>
        /// Steps forward with no upper limit, reloads the rows for the new number and clears
        /// yeniEvrakmi.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int EvrakNo = 0;
            EvrakNo = int.Parse(txtEvrakSira.Text);
            EvrakNo++;
            txtEvrakSira.Text = EvrakNo.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        private void cmbSayimNo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            EvrakDetayYukle();
        }

        /// <summary>
        /// An empty number keeps focus in this box; any other text reloads the list for it, so
        /// typing a number and leaving the box opens that document.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else
                EvrakDetayYukle();
            return;
        }

        /// <summary>
        /// Enter on a non-empty barcode starts a BARKOD lookup; on an empty box, focus simply
        /// stays.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (txtBarkod.Text != "")
                {
                    StokBilgileriniYukle("BARKOD", txtBarkod.Text);
                }
                else
                {
                    txtBarkod.Focus();
                }
            }
        }

        /// <summary>
        /// Enter on a non-empty code starts a STOKKODU lookup. btnEtiketSecDevamEt and btnDevam
        /// call this handler with a constructed Enter event to run the same lookup.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (txtStokKodu.Text != "")
                {
                    StokBilgileriniYukle("STOKKODU", txtStokKodu.Text);
                }
                else
                {
                    txtStokKodu.Focus();
                }
            }
        }

        /// <summary>
        /// Looks up a stock by barcode (Tipi "BARKOD") or by stock code (any other non-empty Tipi)
        /// and fills the entry tab and the shared fields Ekle checks. On a miss it clears the entry
        /// and may offer to open a new stock card. Only a found row with sto_detay_takip 0 lets
        /// Ekle save.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false) { MessageBox.Show("Sistem ile bağlantı kurulamıyor." + "\n" + "İşlem yapamazsınız!"); return; }

            if (Tipi != "")
            {
                // Reset first, so a failed or throwing lookup cannot leave an earlier stock marked
                // as found.
                stokBulundumu = false;
                bool teraziBarkodu = false;
                double miktarBilgisi = 0;
                string stokKodu="";
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu)==true && frmTerminalGiris.teraziBarkoduUygulamasiVarmi==true)
                {
                    // A 13-character code is split only when it is registered as a scale label and
                    // the feature is on: the first 7 characters become the stock code and the next
                    // 5, divided by 1000, the quantity. For example, "2000123004567" gives code
                    // "2000123" and 0.456, and the lookup then goes by barcode with that code.
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziBarkodu = true;
                        stokKodu=StokKoduYadaBarkodu.Substring(0, 7);
                        miktarBilgisi = (double.Parse(StokKoduYadaBarkodu.Substring(7, 5))) / 1000;
                        Tipi="BARKOD";
                        StokKoduYadaBarkodu=stokKodu;
                    }
                }
                DataSet ds = new DataSet();
                if (Tipi == "BARKOD")
                {
                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                }
                else
                {
                    ds = ws.StokGetir(StokKoduYadaBarkodu);
                }
                DataTable dt = new DataTable();
                // Barcode lookups read table BARKOD_TANIMLARI; code lookups read table STOKLAR.
                // Only the first row is used.
                if (Tipi == "BARKOD")
                {
                    dt = ds.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    dt = ds.Tables["STOKLAR"];
                }
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        txtStokKodu.BackColor = Color.LightGreen;
                    }

                    // The unit box is cleared before the RowState check, so a deleted first row
                    // leaves it empty and stokBulundumu false.
                    cmbBirim.Items.Clear();
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        txtStokKodu.Text = dr["sto_kod"].ToString();
                        txtStokAdi.Text = dr["sto_uretici_kodu"].ToString() + " " + dr["sto_isim"].ToString();
                        sto_uretici_kodu = dr["sto_uretici_kodu"].ToString();
                        ureticiKontrolVarmi = ws.parametreDegerOku("URETICIKODU", "-1");

                        // The four unit names are added in order, so combo index 0 to 3 matches
                        // unit 1 to 4, and bar_birimpntr picks the index.
                        cmbBirim.Items.Add(dr["sto_birim1_ad"].ToString());
                        cmbBirim.Items.Add(dr["sto_birim2_ad"].ToString());
                        cmbBirim.Items.Add(dr["sto_birim3_ad"].ToString());
                        cmbBirim.Items.Add(dr["sto_birim4_ad"].ToString());
                        // The factor is unit 1's multiplier alone for pointer "1", or unit 1's
                        // multiplier times the picked unit's multiplier for pointers "2" to "4".
                        // With multipliers 1 and 12, pointer "2" gives 12. Any other pointer falls
                        // back to unit 1.
                        if (dr["bar_birimpntr"].ToString()== "1")
                        {
                            lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                            cmbBirim.SelectedIndex = 0;
                        }else
                        if (dr["bar_birimpntr"].ToString() == "2")
                        {
                            lblBirimAdi.Text = dr["sto_birim2_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim2_katsayi"].ToString())).ToString();
                            cmbBirim.SelectedIndex = 1;
                        }else
                        if (dr["bar_birimpntr"].ToString() == "3")
                        {
                            lblBirimAdi.Text = dr["sto_birim3_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim3_katsayi"].ToString())).ToString();
                            cmbBirim.SelectedIndex = 2;
                        }else
                        if (dr["bar_birimpntr"].ToString() == "4")
                        {
                            lblBirimAdi.Text = dr["sto_birim4_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim4_katsayi"].ToString())).ToString();
                            cmbBirim.SelectedIndex = 3;
                        }
                        else
                        {
                            lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                            cmbBirim.SelectedIndex = 0;
                        }
                        // A factor shown as "0" becomes 1, and a negative factor is made positive
                        // before it is stored, so -12 gives 12.
                        if (txtCevrim.Text == "0") txtCevrim.Text = "1";
                        cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);
                        sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());


                        // Only stocks without detail tracking get a price and focus on the count
                        // box. For other stocks, sto_detay_takip stays non-zero, so Ekle refuses
                        // the row after this message.
                        if (dr["sto_detay_takip"].ToString() == "0")
                        {
                            // The price shown is the service's sales price for quantity 1 in the
                            // current warehouse.
                            lblDepodakiFiyati.Text = ws.fn_StokSatisFiyati(txtStokKodu.Text, 1, islemYapilanDepoNo).ToString();
                            txtEtiketMiktari.SelectAll();
                            txtEtiketMiktari.Focus();
                        }
                        else
                        {
                            //hareket detayları secilmelidir bu paramke detayında etiketler basılmalıdır.
                            MessageBox.Show("Bu Etiketi Basmak için diğer etiket Menülerini Kullanınız...");
                        }
                    }
                }
                else
                {
                    // EvrakBaslangicDegerleri empties both input boxes. The box used for the
                    // lookup then turns red and gets focus, so the next scan or typed code goes
                    // into it.
                    stokBulundumu = false;
                    EvrakBaslangicDegerleri();
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = Color.Red;
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                    }
                    else
                    {
                        txtStokKodu.BackColor = Color.Red;
                        txtStokKodu.SelectAll();
                        txtStokKodu.Focus();
                    }

                    // Only users with stock-card or supervisor rights are offered a new stock
                    // card, with No as the default button; the new form opens modeless.
                    if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                    {
                        if (MessageBox.Show("Okutulan Ürün Bulunamadı." + "\n" + "Stok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            frmTerminalYeniStok Yeni = new frmTerminalYeniStok();
                            Yeni.Show();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the entry for the next item and sets the count to 1. It leaves stokBulundumu
        /// unchanged; after a save, Ekle's empty stock-code check is what blocks a repeat save
        /// until the next lookup.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtEtiketMiktari.Text="1";
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
         
        }


        /// <summary>
        /// Enter saves the row unless the count reads exactly "0"; any other bad count is left to
        /// Ekle's checks.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (txtEtiketMiktari.Text != "0")
                {
                    Ekle();
                }
                else
                {
                    txtEtiketMiktari.SelectAll();
                    txtEtiketMiktari.Focus();
                }
            }
        }

        /// <summary>
        /// Validates the entry in a fixed order and saves one label row. Each failed check colours
        /// or focuses the field at fault and returns without saving.
        /// </summary>
        private void Ekle()
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false) { MessageBox.Show("Sistem ile bağlantı kurulamıyor." + "\n" + "İşlem yapamazsınız!"); return; }

            // The three checks below all send the user back to the barcode box: no stock found, a
            // detail-tracked stock, or an empty stock code.
            if (stokBulundumu == false)
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }

            if (sto_detay_takip != 0)
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }

            if (txtStokKodu.Text == "")
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }

            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }

            // A missing printer jumps to the header tab, where the printer box sits.
            if (cmbYazicilar.Text=="")
            {
                tabControl1.SelectedIndex = 0;
                cmbYazicilar.Focus();
                return;
            }

            if (cmbEtiketTipi.Text == "")
            {
                cmbEtiketTipi.Focus();
                return;
            }

            if (txtEtiketMiktari.Text == "")
            {
                txtEtiketMiktari.BackColor = Color.Red;
                txtEtiketMiktari.SelectAll();
                txtEtiketMiktari.Focus();
                return;
            }

            // The count must be a whole number between 0 and 99999. A non-numeric text makes
            // double.Parse throw here; a fractional one is refused.
            if (double.Parse(txtEtiketMiktari.Text) < 0)
            {
                txtEtiketMiktari.BackColor = Color.Red;
                txtEtiketMiktari.SelectAll();
                txtEtiketMiktari.Focus();
                return;
            }
            if (double.Parse(txtEtiketMiktari.Text) != Math.Floor(double.Parse(txtEtiketMiktari.Text)))
            {
                txtEtiketMiktari.BackColor = Color.Red;
                txtEtiketMiktari.SelectAll();
                txtEtiketMiktari.Focus();
                return;
            }

            if (double.Parse(txtEtiketMiktari.Text) > 99999)
            {
                txtEtiketMiktari.BackColor = Color.Red;
                txtEtiketMiktari.SelectAll();
                txtEtiketMiktari.Focus();
                return;
            }

            // Printer and label type are taken from the list items at the selected indexes.
            string yazici = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
            string EtiketTipi = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();


            string SeriNo = "";
            string LotNo = "";
            string ModelAdi = "";
            string Barkod = "";
            int EvrakTipi = 0;
            int EvrakSira = 0;
            double Miktar = 0;

            SeriNo = txtStokKodu.Text;
            Barkod = txtBarkod.Text;
            // By this point the count is a whole number from 0 to 99999, so the cast to int keeps
            // its value.
            int EtiketMiktari = (int)double.Parse(txtEtiketMiktari.Text);
            EvrakSira = int.Parse(txtEvrakSira.Text);
            DateTime TeslimTarihi = System.DateTime.Today;

            // The stock code is sent as SeriNo, with empty lot and model, quantity 0 and document
            // type 0. The document date fills all three date arguments, and the unit texts come
            // from cmbBirim and lblBirimAdi.
            bool Eklendimi = ws.EtiketKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, EvrakSira, dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value,
            islemYapilanDepoNo, SeriNo, LotNo, EvrakTipi, ModelAdi, Miktar, EtiketMiktari, cmbBirim.Text, Barkod, "", "", lblBirimAdi.Text, 1, EtiketTipi, yazici, "", "0", TeslimTarihi);

            // The entry is reset and the list reloaded even when the save fails, so a failed row
            // has to be scanned again.
            if (Eklendimi == false)
            {
                MessageBox.Show("Mikro Etiket Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            EvrakBaslangicDegerleri();
            EvrakDetayYukle();
            // Relocking after the reload fixes the header to the warehouse and date just used,
            // including for the first row of a new document.
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value);
            txtBarkod.Focus();
        }

        private void btnEkle_Click(object sender, System.EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// The text before the first ';' is parsed straight into islemYapilanDepoNo; the printers
        /// and the document rows are then reloaded for the new warehouse.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string[] deponoSplit = cmbDepo.Text.Split(';');
            string deponoS = deponoSplit[0];
            islemYapilanDepoNo = int.Parse(deponoS);
            Yazicilar();
            EvrakDetayYukle();
        }

        /// <summary>
        /// Enter saves the current entry through Ekle.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Keeps the first selected row. The delete controls are shown only when that row's ID is
        /// not "0"; with nothing selected they stay hidden.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {
                    // SubItems[0] is the zero-width ID column and SubItems[1] is the stock code.
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenListeStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;
                    secilenEtiketMiktar = lvListeUstBilgi.Items[i].SubItems[2].Text;
                    break;
                }
            }
            if (secilenSatirID != "0")
            {
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        /// <summary>
        /// Reuses the code of the picked list row: it looks the stock up as if Enter had been
        /// pressed in the code box, then shows the entry tab. Before any row has been picked the
        /// code is empty, so no lookup runs.
        /// </summary>
        private void btnEtiketSecDevamEt_Click(object sender, EventArgs e)
        {
            txtStokKodu.Text = secilenListeStokKodu;
            txtStokKodu_KeyDown(sender, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter));
            tabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// Deletes the picked row after a Yes answer, with No as the default. The ID must parse as
        /// an int before the DELETE is sent, and the statement is built from that parsed number. A
        /// failed parse or a failed service call shows an error.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir." + "\n" + "Seçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                int silinecekID;
                if (int.TryParse(secilenSatirID, out silinecekID) == false || ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTETIKETLER WHERE ID=" + silinecekID.ToString()) == false)
                {
                    MessageBox.Show("Etiket Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            // Whatever the answer, the selection is cleared and the list reloaded, so the delete
            // controls match the list.
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle();
        }

        /// <summary>
        /// Clears both search fields.
        /// </summary>
        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                txtStokAdiArama.Focus();
            }
        }

        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                btnArama.Focus();
            }
        }

        /// <summary>
        /// At least one of code or name must be filled; if both are empty, both turn red. The
        /// service searches on both texts, and table STOKARAMA fills the result list, whose third
        /// column holds the detail-tracking flag.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {
            if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text == "")
            {
                txtStokKoduArama.BackColor = Color.Red;
                txtStokAdiArama.BackColor = Color.Red;
                txtStokAdiArama.Focus();
                return;
            }

            txtStokKoduArama.BackColor = Color.LightGreen;
            txtStokAdiArama.BackColor = Color.LightGreen;
            DataSet ds = new DataSet();
            ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
            DataTable dt = ds.Tables["STOKARAMA"];

            lvListeStokArama.Items.Clear();
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem Liste = new ListViewItem(dr["sto_kod"].ToString());
                    Liste.SubItems.Add(dr["sto_isim"].ToString());
                    Liste.SubItems.Add(dr["sto_detay_takip"].ToString());
                    lvListeStokArama.Items.Add(Liste);
                }
            }
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
        }

        /// <summary>
        /// Closes the input panel, keeps the first selected result's code and detail flag, and
        /// shows the continue button.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected == true)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    btnDevam.Visible = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Starts a fresh entry with the chosen code, runs the lookup as if Enter had been pressed,
        /// and moves to the entry tab. The choice is cleared afterwards, so a second click without
        /// a new pick does nothing.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter));
                tabControl1.SelectedIndex = 1;
            }
            secilenStokKodu = "";
        }

        /// <summary>
        /// Enter in the count box saves through Ekle, which runs the full count validation.
        /// </summary>
        private void txtEtiketMiktari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// With the app-wide virtual keyboard option on, the system input panel is closed, focus
        /// moves to btnArama, the box's current text is stored in the static
        /// frmTerminalKlayve.yazilanYazi, and a modal keyboard dialog is opened for this box.
        /// Otherwise the system input panel is opened.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
                frmTerminalKlayve Yazilan = new frmTerminalKlayve(this, txtStokKoduArama, btnArama);
                Yazilan.ShowDialog();
            }
            else
            {
                if (inputPanel1.Enabled == false)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same flow as the code search box, applied to the name search box.
        /// </summary>
        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;
                frmTerminalKlayve Yazilan = new frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                Yazilan.ShowDialog();
            }
            else
            {
                if (inputPanel1.Enabled == false)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Selecting all text on focus lets the next scan replace the previous barcode.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, System.EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        /// <summary>
        /// Opens the new-stock form only for users with stock-card or supervisor rights; other
        /// users get a message.
        /// </summary>
        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalYeniStok Yeni = new frmTerminalYeniStok();
                Yeni.Show();
            }
            else
            {
                MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
            }
        }

        /// <summary>
        /// Disposing the designer container also disposes inputPanel1, which was created inside it,
        /// before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring for the four tabs. The header tab holds the document
        /// number, date, warehouse and printer; the entry tab holds barcode, code, unit, type and
        /// count. The saved-rows ID column has width 0, so it is hidden but still readable. The
        /// search tab's continue button and the list tab's delete controls start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalMarketEtiketBasimi));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbYazicilar = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.pictureKlavye2 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.dtEvrakTarihi = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFisNoIleri = new System.Windows.Forms.Button();
            this.btnFisNoGeri = new System.Windows.Forms.Button();
            this.btnYeniFis = new System.Windows.Forms.Button();
            this.txtEvrakSira = new WS.intTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbBirim = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCevrim = new System.Windows.Forms.TextBox();
            this.lblBirimAdi = new System.Windows.Forms.Label();
            this.lblDepodakiFiyati = new System.Windows.Forms.Label();
            this.pictureBoxYeniStok = new System.Windows.Forms.PictureBox();
            this.cmbEtiketTipi = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtEtiketMiktari = new WS.intTextBox();
            this.pictureKlavye = new System.Windows.Forms.PictureBox();
            this.btnEkle = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtStokAdi = new System.Windows.Forms.TextBox();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.pictureBarkod = new System.Windows.Forms.PictureBox();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnEtiketSecDevamEt = new System.Windows.Forms.Button();
            this.pictureSatirSil = new System.Windows.Forms.PictureBox();
            this.lvListeUstBilgi = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEtiketMiktari = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAktif = new System.Windows.Forms.ColumnHeader();
            this.lblSatirSil = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnCE = new System.Windows.Forms.Button();
            this.btnArama = new System.Windows.Forms.Button();
            this.txtStokAdiArama = new System.Windows.Forms.TextBox();
            this.txtStokKoduArama = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lvListeStokArama = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btnDevam = new System.Windows.Forms.Button();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(3, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(235, 272);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(227, 243);
            this.tabPage1.Text = "Fiş";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Controls.Add(this.cmbYazicilar);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.pictureKlavye2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbDepo);
            this.panel1.Controls.Add(this.dtEvrakTarihi);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnFisNoIleri);
            this.panel1.Controls.Add(this.btnFisNoGeri);
            this.panel1.Controls.Add(this.btnYeniFis);
            this.panel1.Controls.Add(this.txtEvrakSira);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(227, 243);
            // 
            // cmbYazicilar
            // 
            this.cmbYazicilar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbYazicilar.Location = new System.Drawing.Point(3, 171);
            this.cmbYazicilar.Name = "cmbYazicilar";
            this.cmbYazicilar.Size = new System.Drawing.Size(221, 19);
            this.cmbYazicilar.TabIndex = 86;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(3, 152);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(221, 15);
            this.label10.Text = "Yazıcı Seçiniz";
            // 
            // pictureKapat
            // 
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(197, 210);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // pictureKlavye2
            // 
            this.pictureKlavye2.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye2.Image")));
            this.pictureKlavye2.Location = new System.Drawing.Point(197, 0);
            this.pictureKlavye2.Name = "pictureKlavye2";
            this.pictureKlavye2.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye2.Click += new System.EventHandler(this.pictureKlavye_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(3, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(221, 20);
            this.label3.Text = "Etiket İşlem Depo";
            // 
            // cmbDepo
            // 
            this.cmbDepo.BackColor = System.Drawing.Color.White;
            this.cmbDepo.Location = new System.Drawing.Point(0, 126);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(224, 23);
            this.cmbDepo.TabIndex = 41;
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            // 
            // dtEvrakTarihi
            // 
            this.dtEvrakTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEvrakTarihi.Location = new System.Drawing.Point(0, 76);
            this.dtEvrakTarihi.Name = "dtEvrakTarihi";
            this.dtEvrakTarihi.Size = new System.Drawing.Size(224, 24);
            this.dtEvrakTarihi.TabIndex = 40;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(221, 20);
            this.label2.Text = "Etiket Evrak Tarihi";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(225, 20);
            this.label1.Text = "Etiket Evrak Numarası";
            // 
            // btnFisNoIleri
            // 
            this.btnFisNoIleri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoIleri.Location = new System.Drawing.Point(201, 27);
            this.btnFisNoIleri.Name = "btnFisNoIleri";
            this.btnFisNoIleri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoIleri.TabIndex = 35;
            this.btnFisNoIleri.Text = ">";
            this.btnFisNoIleri.Click += new System.EventHandler(this.btnFisNoIleri_Click);
            // 
            // btnFisNoGeri
            // 
            this.btnFisNoGeri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoGeri.Location = new System.Drawing.Point(155, 27);
            this.btnFisNoGeri.Name = "btnFisNoGeri";
            this.btnFisNoGeri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoGeri.TabIndex = 34;
            this.btnFisNoGeri.Text = "<";
            this.btnFisNoGeri.Click += new System.EventHandler(this.btnFisNoGeri_Click);
            // 
            // btnYeniFis
            // 
            this.btnYeniFis.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnYeniFis.Location = new System.Drawing.Point(178, 27);
            this.btnYeniFis.Name = "btnYeniFis";
            this.btnYeniFis.Size = new System.Drawing.Size(23, 23);
            this.btnYeniFis.TabIndex = 33;
            this.btnYeniFis.Text = "Y";
            this.btnYeniFis.Click += new System.EventHandler(this.btnYeniFis_Click);
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEvrakSira.Location = new System.Drawing.Point(3, 27);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new System.Drawing.Size(143, 23);
            this.txtEvrakSira.TabIndex = 9;
            this.txtEvrakSira.Text = "0";
            this.txtEvrakSira.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEvrakSira.LostFocus += new System.EventHandler(this.txtEvrakSira_LostFocus);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(227, 243);
            this.tabPage2.Text = "İşlem";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.cmbBirim);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtCevrim);
            this.panel2.Controls.Add(this.lblBirimAdi);
            this.panel2.Controls.Add(this.lblDepodakiFiyati);
            this.panel2.Controls.Add(this.pictureBoxYeniStok);
            this.panel2.Controls.Add(this.cmbEtiketTipi);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtEtiketMiktari);
            this.panel2.Controls.Add(this.pictureKlavye);
            this.panel2.Controls.Add(this.btnEkle);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.txtStokAdi);
            this.panel2.Controls.Add(this.txtStokKodu);
            this.panel2.Controls.Add(this.pictureBarkod);
            this.panel2.Controls.Add(this.txtBarkod);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(227, 243);
            // 
            // cmbBirim
            // 
            this.cmbBirim.Location = new System.Drawing.Point(45, 93);
            this.cmbBirim.Name = "cmbBirim";
            this.cmbBirim.Size = new System.Drawing.Size(178, 23);
            this.cmbBirim.TabIndex = 150;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(4, 96);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 15);
            this.label5.Text = "Birim :";
            // 
            // txtCevrim
            // 
            this.txtCevrim.Location = new System.Drawing.Point(125, 170);
            this.txtCevrim.Name = "txtCevrim";
            this.txtCevrim.Size = new System.Drawing.Size(100, 23);
            this.txtCevrim.TabIndex = 139;
            this.txtCevrim.Visible = false;
            // 
            // lblBirimAdi
            // 
            this.lblBirimAdi.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblBirimAdi.Location = new System.Drawing.Point(172, 73);
            this.lblBirimAdi.Name = "lblBirimAdi";
            this.lblBirimAdi.Size = new System.Drawing.Size(51, 20);
            this.lblBirimAdi.Text = "ADET";
            // 
            // lblDepodakiFiyati
            // 
            this.lblDepodakiFiyati.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblDepodakiFiyati.ForeColor = System.Drawing.Color.Green;
            this.lblDepodakiFiyati.Location = new System.Drawing.Point(3, 76);
            this.lblDepodakiFiyati.Name = "lblDepodakiFiyati";
            this.lblDepodakiFiyati.Size = new System.Drawing.Size(116, 15);
            this.lblDepodakiFiyati.Text = "Fiyat : 0.00 TL";
            // 
            // pictureBoxYeniStok
            // 
            this.pictureBoxYeniStok.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxYeniStok.Image")));
            this.pictureBoxYeniStok.Location = new System.Drawing.Point(196, 26);
            this.pictureBoxYeniStok.Name = "pictureBoxYeniStok";
            this.pictureBoxYeniStok.Size = new System.Drawing.Size(28, 24);
            this.pictureBoxYeniStok.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxYeniStok.Click += new System.EventHandler(this.pictureBoxYeniStok_Click);
            // 
            // cmbEtiketTipi
            // 
            this.cmbEtiketTipi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbEtiketTipi.Location = new System.Drawing.Point(45, 116);
            this.cmbEtiketTipi.Name = "cmbEtiketTipi";
            this.cmbEtiketTipi.Size = new System.Drawing.Size(179, 19);
            this.cmbEtiketTipi.TabIndex = 81;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(3, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 15);
            this.label4.Text = "Tipi :";
            // 
            // txtEtiketMiktari
            // 
            this.txtEtiketMiktari.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.txtEtiketMiktari.Location = new System.Drawing.Point(111, 143);
            this.txtEtiketMiktari.Name = "txtEtiketMiktari";
            this.txtEtiketMiktari.Size = new System.Drawing.Size(43, 20);
            this.txtEtiketMiktari.TabIndex = 70;
            this.txtEtiketMiktari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEtiketMiktari_KeyDown);
            // 
            // pictureKlavye
            // 
            this.pictureKlavye.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye.Image")));
            this.pictureKlavye.Location = new System.Drawing.Point(196, 1);
            this.pictureKlavye.Name = "pictureKlavye";
            this.pictureKlavye.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye.Click += new System.EventHandler(this.pictureKlavye_Click);
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(160, 141);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(63, 23);
            this.btnEkle.TabIndex = 47;
            this.btnEkle.Text = "+";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(4, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.txtStokAdi.Location = new System.Drawing.Point(4, 50);
            this.txtStokAdi.MaxLength = 20;
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Size = new System.Drawing.Size(221, 23);
            this.txtStokAdi.TabIndex = 14;
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtStokKodu.Location = new System.Drawing.Point(33, 26);
            this.txtStokKodu.MaxLength = 20;
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(162, 23);
            this.txtStokKodu.TabIndex = 10;
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // pictureBarkod
            // 
            this.pictureBarkod.Image = ((System.Drawing.Image)(resources.GetObject("pictureBarkod.Image")));
            this.pictureBarkod.Location = new System.Drawing.Point(4, 1);
            this.pictureBarkod.Name = "pictureBarkod";
            this.pictureBarkod.Size = new System.Drawing.Size(28, 24);
            this.pictureBarkod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtBarkod
            // 
            this.txtBarkod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBarkod.Location = new System.Drawing.Point(33, 2);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(162, 23);
            this.txtBarkod.TabIndex = 9;
            this.txtBarkod.GotFocus += new System.EventHandler(this.txtBarkod_GotFocus);
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(2, 145);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(103, 19);
            this.label11.Text = "Etiket Miktarı :";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(227, 243);
            this.tabPage3.Text = "Liste";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Cornsilk;
            this.panel3.Controls.Add(this.btnEtiketSecDevamEt);
            this.panel3.Controls.Add(this.pictureSatirSil);
            this.panel3.Controls.Add(this.lvListeUstBilgi);
            this.panel3.Controls.Add(this.lblSatirSil);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(228, 243);
            // 
            // btnEtiketSecDevamEt
            // 
            this.btnEtiketSecDevamEt.Location = new System.Drawing.Point(3, 3);
            this.btnEtiketSecDevamEt.Name = "btnEtiketSecDevamEt";
            this.btnEtiketSecDevamEt.Size = new System.Drawing.Size(221, 20);
            this.btnEtiketSecDevamEt.TabIndex = 22;
            this.btnEtiketSecDevamEt.Text = "Seç ve Devam Et";
            this.btnEtiketSecDevamEt.Click += new System.EventHandler(this.btnEtiketSecDevamEt_Click);
            // 
            // pictureSatirSil
            // 
            this.pictureSatirSil.Image = ((System.Drawing.Image)(resources.GetObject("pictureSatirSil.Image")));
            this.pictureSatirSil.Location = new System.Drawing.Point(0, 22);
            this.pictureSatirSil.Name = "pictureSatirSil";
            this.pictureSatirSil.Size = new System.Drawing.Size(28, 24);
            this.pictureSatirSil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSatirSil.Visible = false;
            this.pictureSatirSil.Click += new System.EventHandler(this.pictureSatirSil_Click);
            // 
            // lvListeUstBilgi
            // 
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderID);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokAdi);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderEtiketMiktari);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderAktif);
            this.lvListeUstBilgi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(2, 47);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new System.Drawing.Size(225, 196);
            this.lvListeUstBilgi.TabIndex = 20;
            this.lvListeUstBilgi.View = System.Windows.Forms.View.Details;
            this.lvListeUstBilgi.SelectedIndexChanged += new System.EventHandler(this.lvListeUstBilgi_SelectedIndexChanged);
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "ID";
            this.columnHeaderID.Width = 0;
            // 
            // columnHeaderStokKodu
            // 
            this.columnHeaderStokKodu.Text = "StokKodu";
            this.columnHeaderStokKodu.Width = 50;
            // 
            // columnHeaderStokAdi
            // 
            this.columnHeaderStokAdi.Text = "StokAdi";
            this.columnHeaderStokAdi.Width = 113;
            // 
            // columnHeaderEtiketMiktari
            // 
            this.columnHeaderEtiketMiktari.Text = "Etiket Miktarı";
            this.columnHeaderEtiketMiktari.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderEtiketMiktari.Width = 60;
            // 
            // columnHeaderAktif
            // 
            this.columnHeaderAktif.Text = "Aktif";
            this.columnHeaderAktif.Width = 60;
            // 
            // lblSatirSil
            // 
            this.lblSatirSil.BackColor = System.Drawing.Color.Red;
            this.lblSatirSil.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblSatirSil.ForeColor = System.Drawing.Color.White;
            this.lblSatirSil.Location = new System.Drawing.Point(34, 23);
            this.lblSatirSil.Name = "lblSatirSil";
            this.lblSatirSil.Size = new System.Drawing.Size(192, 23);
            this.lblSatirSil.Text = "Seçilen Satırı Evraktan Sil";
            this.lblSatirSil.Visible = false;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.btnCE);
            this.tabPage4.Controls.Add(this.btnArama);
            this.tabPage4.Controls.Add(this.txtStokAdiArama);
            this.tabPage4.Controls.Add(this.txtStokKoduArama);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.lvListeStokArama);
            this.tabPage4.Controls.Add(this.btnDevam);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(227, 243);
            this.tabPage4.Text = "Arama";
            // 
            // btnCE
            // 
            this.btnCE.Location = new System.Drawing.Point(200, 1);
            this.btnCE.Name = "btnCE";
            this.btnCE.Size = new System.Drawing.Size(27, 20);
            this.btnCE.TabIndex = 45;
            this.btnCE.Text = "C";
            this.btnCE.Click += new System.EventHandler(this.btnCE_Click);
            // 
            // btnArama
            // 
            this.btnArama.Location = new System.Drawing.Point(171, 1);
            this.btnArama.Name = "btnArama";
            this.btnArama.Size = new System.Drawing.Size(27, 20);
            this.btnArama.TabIndex = 44;
            this.btnArama.Text = "?";
            this.btnArama.Click += new System.EventHandler(this.btnArama_Click);
            // 
            // txtStokAdiArama
            // 
            this.txtStokAdiArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokAdiArama.Location = new System.Drawing.Point(105, 1);
            this.txtStokAdiArama.Name = "txtStokAdiArama";
            this.txtStokAdiArama.Size = new System.Drawing.Size(63, 19);
            this.txtStokAdiArama.TabIndex = 43;
            this.txtStokAdiArama.GotFocus += new System.EventHandler(this.txtStokAdiArama_GotFocus);
            this.txtStokAdiArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokAdiArama_KeyDown);
            // 
            // txtStokKoduArama
            // 
            this.txtStokKoduArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokKoduArama.Location = new System.Drawing.Point(46, 1);
            this.txtStokKoduArama.Name = "txtStokKoduArama";
            this.txtStokKoduArama.Size = new System.Drawing.Size(53, 19);
            this.txtStokKoduArama.TabIndex = 42;
            this.txtStokKoduArama.GotFocus += new System.EventHandler(this.txtStokKoduArama_GotFocus);
            this.txtStokKoduArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKoduArama_KeyDown);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label13.Location = new System.Drawing.Point(2, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 17);
            this.label13.Text = "Kod/Adı :";
            // 
            // lvListeStokArama
            // 
            this.lvListeStokArama.Columns.Add(this.columnHeader1);
            this.lvListeStokArama.Columns.Add(this.columnHeader2);
            this.lvListeStokArama.Columns.Add(this.columnHeader3);
            this.lvListeStokArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeStokArama.FullRowSelect = true;
            this.lvListeStokArama.Location = new System.Drawing.Point(2, 27);
            this.lvListeStokArama.Name = "lvListeStokArama";
            this.lvListeStokArama.Size = new System.Drawing.Size(225, 190);
            this.lvListeStokArama.TabIndex = 41;
            this.lvListeStokArama.View = System.Windows.Forms.View.Details;
            this.lvListeStokArama.SelectedIndexChanged += new System.EventHandler(this.lvListeStokArama_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Stok Kodu";
            this.columnHeader1.Width = 75;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Adı";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Detay Takip";
            this.columnHeader3.Width = 60;
            // 
            // btnDevam
            // 
            this.btnDevam.Location = new System.Drawing.Point(3, 223);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new System.Drawing.Size(221, 20);
            this.btnDevam.TabIndex = 40;
            this.btnDevam.Text = "Seç ve Devam Et";
            this.btnDevam.Visible = false;
            this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);
            // 
            // frmTerminalMarketEtiketBasimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(239, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalMarketEtiketBasimi";
            this.Text = "Market Etiket Basım Evrağı";
            this.Load += new System.EventHandler(this.frmTerminalMarketEtiketBasimi_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
