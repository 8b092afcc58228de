/*
 * A handheld-terminal form with two tabs that looks up stock through a web service and shows where
 * it sits in a warehouse. On the first tab, a scanned barcode or typed stock code is resolved to a
 * stock row, and its name, size details and on-hand quantity are shown. The second tab lists
 * addresses with quantities, filtered by stock code and/or address, and posts address-placement
 * corrections. A caller passes in a barcode or stock code through static fields before showing the
 * form, and the Closed handler resets them. The warehouse number, kept in a static string, is set
 * from the warehouse combo and used by every web-service query.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace WS.DinamikDepo
{
    public class frmTerminalStokNeredeETicaret : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel1;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.ListView lvListeAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktar;
        private System.Windows.Forms.PictureBox pictureKapat;
        private System.Windows.Forms.TextBox txtAdresKodu;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureKlavye;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtStokAdi;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.PictureBox pictureBarkod;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Stock code entered on the second tab; it is separate from txtStokKodu on the first tab,
        /// though a successful lookup writes the same code into both.
        /// </summary>
        private System.Windows.Forms.TextBox txtDinamikDepoStokKodu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnKaydet;
        private txtFloatTextBox txtDuzeltmeMiktari;
        private System.Windows.Forms.Button btnTemizle;
        private ColumnHeader columnHeaderStokKodu;
        private Label label10;
        /// <summary>
        /// Filled by a stock lookup with the warehouse quantity as of today; it keeps its last
        /// value until the next lookup that reaches the quantity query.
        /// </summary>
        private Label lblDepodakiMiktar;
        private TextBox txtBedenAdi;
        private intTextBox txtBedenNumarasi;
        private TextBox txtModelKodu;
        private TextBox txtBedenKodu;
        private Label label7;
        private Label label8;
        private Label label9;
        private ColumnHeader columnHeaderBedenKodu;
        private ColumnHeader columnHeaderBedenNumarasi;

        /// <summary>
        /// Web-service client used for every query and posting; its Url is replaced from the login
        /// form in the Load handler before the first call.
        /// </summary>
        private WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        /// <summary>
        /// Set by the caller before the form opens; Load copies it into txtStokKodu, and the Closed
        /// handler clears it so a later opening starts empty.
        /// </summary>
        public static string gelenStokKodu = "";
        /// <summary>
        /// Warehouse number as text, taken from the part of the selected combo entry before the
        /// first ';'; several calls run int.Parse on it, so it must stay numeric, and it returns to
        /// "0" when the form closes.
        /// </summary>
        public static string islemYapilanDepoNo = "0";
        /// <summary>
        /// Set to false at the start of each lookup and to true only when a non-deleted row is
        /// found; the address list is refreshed only when it is true.
        /// </summary>
        public bool stokBulundumu = false;
        /// <summary>
        /// Barcode supplied by the caller; when non-empty, Load runs a barcode lookup with it
        /// straight after the warehouses are loaded.
        /// </summary>
        public static string gelenBarkod = "";
        private string secilenStokKodu = "";
        /// <summary>
        /// These selected-row values are checked by btnKaydet_Click, which returns early if any is
        /// empty; secilenMiktar is parsed as a number and secilenLotNo as an int.
        /// </summary>
        private string secilenPartiKodu = "";
        private string secilenLotNo = "";
        private string secilenAdres = "";
        private string secilenMiktar = "";
        /// <summary>
        /// Upper-cased size-tracking flag from the last found stock row; "1" or "TRUE" counts as
        /// size-tracked, and EvrakBaslangicDegerleri clears it.
        /// </summary>
        public static string sto_bedenli_takip = "";
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmTerminalStokNeredeETicaret()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {
        }

        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void pictureKapat_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Order matters: the URL is set first, then the warehouses are loaded, which selects a
        /// combo item and so sets the warehouse number before the barcode lookup and the final
        /// listing use it.
        /// </summary>
        private void frmTerminalStokNeredeETicaret_Load(object sender, EventArgs e)
        {
            // If the connection test fails, the form shows a message and closes without touching
            // the web service.
            Boolean agVarmi = Terminal_Islemler.WebServisBaglantiTesti();
            if (agVarmi == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {
                // Every later ws call goes to this URL, so it must be assigned before
                // DepolariYukle, whose selection change already queries the service.
                ws.Url = frmTerminalGiris.WebServisUrl;
                if (gelenStokKodu != "")
                {
                    txtStokKodu.Text = gelenStokKodu;
                }
                DepolariYukle();
                if (gelenBarkod != "")
                {
                    txtBarkod.Text = gelenBarkod;
                    // A barcode passed in by the caller is looked up at once by simulating Enter.
                    // At this point the warehouse number has already been set by loading the
                    // warehouses.
                    txtBarkod_KeyDown(sender, new KeyEventArgs(System.Windows.Forms.Keys.Enter));
                }
                AdrestekiMiktarlariListele();
            }
        }

        /// <summary>
        /// Refills the combo from the global warehouse list and preselects the user's default
        /// warehouse; setting SelectedIndex raises cmbDepo_SelectedIndexChanged_1, which stores the
        /// warehouse number and lists addresses.
        /// </summary>
        private void DepolariYukle()
        {
            cmbDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }

            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (gelenStokKodu != "")
                {
                    // The ';' is part of the prefix, so a default number 3 matches an entry
                    // starting "3;" but not one starting "30;".
                    if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";") == true)
                    {
                        cmbDepo.SelectedIndex = i;
                        break;
                    }
                }
                else
                {
                    if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";") == true)
                    {
                        cmbDepo.SelectedIndex = i;
                        break;
                    }
                }
            }
            // When no entry matches the default warehouse, the first entry is selected.
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists address quantities for the first-tab stock code: with no address typed it asks for
        /// every address, otherwise only the typed address. Each row fills the five columns in
        /// header order: address, quantity, stock code, size code, size number.
        /// </summary>
        private void AdrestekiMiktarlariListele()
        {
            DataSet ds = new DataSet();
            if (txtAdresKodu.Text == "")
            {
                ds = ws.StokDinamikDepo(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo);
            }
            else
            {
                ds = ws.StokDinamikDepoAdresKodunaGöre(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo, txtAdresKodu.Text);
            }

            DataTable dt1 = ds.Tables[0];
            lvListeAdres.Items.Clear();
            // The list is cleared before this check, so a null table leaves the view empty.
            if (dt1 == null) return;

            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                DataRow dr = dt1.Rows[i];
                // Deleted rows are skipped because reading fields of a deleted DataRow throws
                // DeletedRowInaccessibleException.
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lst = new ListViewItem(dr["ADRESKODU"].ToString());
                    // With the dynamic-warehouse feature off, the quantity column shows "0" and
                    // the other columns are filled as usual.
                    if (frmTerminalGiris.dinamikDepoAktif == true)
                    {
                        lst.SubItems.Add(dr["AdrestekiMiktar"].ToString());
                        lst.SubItems.Add(dr["sto_kod"].ToString());
                        lst.SubItems.Add(dr["BEDENKODU"].ToString());
                        lst.SubItems.Add(dr["BEDENNUMARASI"].ToString());
                    }
                    else
                    {
                        lst.SubItems.Add("0");
                        lst.SubItems.Add(dr["sto_kod"].ToString());
                        lst.SubItems.Add(dr["BEDENKODU"].ToString());
                        lst.SubItems.Add(dr["BEDENNUMARASI"].ToString());
                    }
                    lvListeAdres.Items.Add(lst);
                }
            }
        }

        private void pictureBoxKlavye2_Click_1(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
                inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Enter with text starts a barcode lookup; Enter on an empty box only keeps the focus
        /// there.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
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
        /// Resolves a stock row by barcode (Tipi "BARKOD") or by stock code (any other non-empty
        /// Tipi), fills the first-tab fields, and refreshes the address list when a row is found.
        /// An empty Tipi does nothing, and a failed connection test only shows a message.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            Boolean agVarmi = Terminal_Islemler.WebServisBaglantiTesti();
            if (agVarmi == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                if (Tipi != "")
                {
                    stokBulundumu = false;
                    Boolean teraziBarkoduVarMi = false;
                    Double teraziBarkodundakiMiktar = 0;
                    string stokKodu = "";
                    // A scale label is handled only when the label is defined as one and the
                    // scale-barcode feature is on, and only at exactly 13 characters; other
                    // lengths fall through as a plain lookup.
                    if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) == true && frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true)
                    {
                        if (StokKoduYadaBarkodu.Length == 13)
                        {
                            teraziBarkoduVarMi = true;
                            // The first 7 characters become the lookup key, and characters 7–11
                            // are read as thousandths: "01250" there gives 1.25. The lookup still
                            // goes through the barcode query.
                            stokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                            teraziBarkodundakiMiktar = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                            Tipi = "BARKOD";
                            StokKoduYadaBarkodu = stokKodu;
                        }
                    }

                    DataSet ds = new DataSet();
                    if (Tipi == "BARKOD")
                    {
                        // Barcode lookups are scoped to the current warehouse, so
                        // islemYapilanDepoNo has to parse as an int here.
                        ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, int.Parse(islemYapilanDepoNo));
                    }
                    else
                    {
                        ds = ws.StokGetir(StokKoduYadaBarkodu);
                    }
                    DataTable dt1 = new DataTable();
                    if (Tipi == "BARKOD")
                    {
                        // The result table is read by name, and the name depends on the lookup
                        // kind.
                        dt1 = ds.Tables["BARKOD_TANIMLARI"];
                    }
                    else
                    {
                        dt1 = ds.Tables["STOKLAR"];
                    }
                    // Only the first row is used; the field that was searched turns green before
                    // the row's state is checked.
                    if (dt1.Rows.Count > 0)
                    {
                        DataRow dr = dt1.Rows[0];
                        if (Tipi == "BARKOD")
                        {
                            txtBarkod.BackColor = System.Drawing.Color.LightGreen;
                        }
                        else
                        {
                            txtStokKodu.BackColor = System.Drawing.Color.LightGreen;
                        }
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            stokBulundumu = true;
                            txtStokKodu.Text = dr["sto_kod"].ToString();
                            txtStokAdi.Text = dr["sto_uretici_kodu"].ToString() + " " + dr["sto_isim"].ToString();
                            txtDinamikDepoStokKodu.Text = dr["sto_kod"].ToString();
                            int detayTakip = int.Parse(dr["sto_detay_takip"].ToString());
                            // Only a detail-tracking value of "0" is handled: the warehouse
                            // quantity as of today is fetched, written to the label and shown in a
                            // message. Any other value only shows the not-supported message.
                            if (dr["sto_detay_takip"].ToString() == "0")
                            {
                                double depodaMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, int.Parse(islemYapilanDepoNo), DateTime.Today);
                                lblDepodakiMiktar.Text = depodaMiktar.ToString();
                                MessageBox.Show("Bu Ürün deponuzda : " + depodaMiktar + "-" + dr["sto_birim1_ad"].ToString() + " \nbulunmaktadır.");
                                sto_bedenli_takip = dr["sto_bedenli_takip"].ToString().ToUpper();
                                // Size-tracked stock fills the size fields from the row, with two
                                // extra service calls for the model text and the size name. Both
                                // branches disable the four size fields, so they are display-only.
                                if (sto_bedenli_takip == "1" || sto_bedenli_takip == "TRUE")//BEDENLİ TAKİP
                                {
                                    txtBedenKodu.Text = dr["sto_beden_kodu"].ToString();
                                    txtModelKodu.Text = ws.BedenKirilimAciklama(dr["sto_beden_kodu"].ToString(), dr["bar_bedenpntr"].ToString());
                                    txtBedenNumarasi.Text = dr["bar_bedenpntr"].ToString();
                                    txtBedenAdi.Text = ws.BedenAdiNe(dr["sto_beden_kodu"].ToString());
                                    txtBedenKodu.Enabled = false;
                                    txtModelKodu.Enabled = false;
                                    txtBedenNumarasi.Enabled = false;
                                    txtBedenAdi.Enabled = false;
                                }
                                else //BEDENSİZ TAKİP
                                {
                                    txtBedenKodu.Text = "";
                                    txtModelKodu.Text = "";
                                    // Stock without size tracking gets size number "0" and blank
                                    // size texts.
                                    txtBedenNumarasi.Text = "0";
                                    txtBedenAdi.Text = "";
                                    txtBedenKodu.Enabled = false;
                                    txtModelKodu.Enabled = false;
                                    txtBedenNumarasi.Enabled = false;
                                    txtBedenAdi.Enabled = false;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                            }
                        }
                        if (stokBulundumu == true)
                        {
                            AdrestekiMiktarlariListele();
                        }
                    }
                    else
                    {
                        // When nothing is found, the first-tab fields are cleared and the searched
                        // field turns red with its text selected, ready for a rescan.
                        stokBulundumu = false;
                        EvrakBaslangicDegerleri();
                        if (Tipi == "BARKOD")
                        {
                            txtBarkod.BackColor = System.Drawing.Color.Red;
                            txtBarkod.SelectAll();
                            txtBarkod.Focus();
                        }
                        else
                        {
                            txtStokKodu.BackColor = System.Drawing.Color.Red;
                            txtStokKodu.SelectAll();
                            txtStokKodu.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the size flag and the barcode, stock code, stock name and address boxes. It
        /// leaves the second-tab stock code, the correction quantity, the size fields and the list
        /// unchanged.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            sto_bedenli_takip = "";
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtAdresKodu.Text = "";

        }

        /// <summary>
        /// Takes the text before the first ';' as the warehouse number, so "12;..." gives "12",
        /// then relists the addresses for it. This also runs during load because DepolariYukle sets
        /// SelectedIndex.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            string depox = cmbDepo.Text;
            string[] DepoAyir = depox.Split(';');
            string depo = DepoAyir[0];
            islemYapilanDepoNo = depo;
            AdrestekiMiktarlariListele();
        }

        private void pictureKlavye_Click(object sender, EventArgs e)
        {
        }

        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Enter with text starts a stock-code lookup; Enter on an empty box keeps the focus there.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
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

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Toggles the on-screen input panel each time the keyboard image is tapped.
        /// </summary>
        private void pictureKlavye_Click_1(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
                inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// With a first-tab stock code present, Enter lists that stock filtered by the typed
        /// address. Without one, it lists everything stored at the typed address. An empty address
        /// with no stock code does nothing.
        /// </summary>
        private void txtAdresKodu_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (txtStokKodu.Text != "")
                {
                    AdrestekiMiktarlariListele();
                }
                else
                {
                    if (txtAdresKodu.Text != "")
                    {
                        AdrestekiNelerVar();
                    }
                }
            }
        }

        /// <summary>
        /// Lists every stock row recorded at the typed address in the current warehouse, in the
        /// same five-column layout as the other listings.
        /// </summary>
        private void AdrestekiNelerVar()
        {
            if (txtAdresKodu.Text == "") return;
            DataSet ds = new DataSet();
            ds = ws.StokDinamikDepoAdresteNelerVar(txtAdresKodu.Text, islemYapilanDepoNo);

            DataTable dt1 = ds.Tables[0];
            lvListeAdres.Items.Clear();
            if (dt1 == null) return;

            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                DataRow dr = dt1.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lst = new ListViewItem(dr["ADRESKODU"].ToString());
                    lst.SubItems.Add(dr["AdrestekiMiktar"].ToString());
                    lst.SubItems.Add(dr["sto_kod"].ToString());
                    lst.SubItems.Add(dr["BEDENKODU"].ToString());
                    lst.SubItems.Add(dr["BEDENNUMARASI"].ToString());
                    lvListeAdres.Items.Add(lst);
                }
            }
        }

        /// <summary>
        /// Lists by the second-tab stock code. With a stock code and no address it asks which
        /// addresses hold the stock; every other combination, including an empty stock code, uses
        /// the query filtered by both stock code and address.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar()
        {
            DataSet ds = new DataSet();
            if (txtDinamikDepoStokKodu.Text != "" && txtAdresKodu.Text == "")
            {
                ds = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
            }
            else
            {
                ds = ws.StokDinamikDepoHangiAdreslerdeStokKoduAdresKodu(txtDinamikDepoStokKodu.Text, txtAdresKodu.Text, islemYapilanDepoNo.ToString());
            }

            DataTable dt1 = ds.Tables[0];
            lvListeAdres.Items.Clear();
            if (dt1 == null) return;

            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                DataRow dr = dt1.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lst = new ListViewItem(dr["ADRESKODU"].ToString());
                    lst.SubItems.Add(dr["AdrestekiMiktar"].ToString());
                    lst.SubItems.Add(dr["sto_kod"].ToString());
                    lst.SubItems.Add(dr["BEDENKODU"].ToString());
                    lst.SubItems.Add(dr["BEDENNUMARASI"].ToString());
                    lvListeAdres.Items.Add(lst);
                }
            }
        }

        /// <summary>
        /// The first-tab fields, including the address box, are cleared before the lookup. The
        /// lookup may fill the list by the first-tab code, and the second-tab listing then replaces
        /// it. Because the address was cleared, that listing covers all addresses of the stock.
        /// </summary>
        private void txtStokKoduDinamikDepo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                EvrakBaslangicDegerleri();
                if (txtDinamikDepoStokKodu.Text != "")
                {
                    StokBilgileriniYukle("STOKKODU", txtDinamikDepoStokKodu.Text);
                }
                else
                {
                    txtDinamikDepoStokKodu.Focus();
                    return;
                }
                if (txtDinamikDepoStokKodu.Text != "")
                {
                    AdrestekiMiktarlariListeleStoklar();
                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();
                }
                else
                {
                    txtAdresKodu.SelectAll();
                    txtDinamikDepoStokKodu.Focus();
                }
            }
        }

        /// <summary>
        /// Posts an address-placement correction for the selected address. Only users with the
        /// dynamic-warehouse correction right or supervisor rights can post, and any missing
        /// selection returns early with focus on the stock box.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.DINAMIK_DEPO_DUZELTME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                if (txtDinamikDepoStokKodu.Text == "")
                {
                    txtDinamikDepoStokKodu.Focus();
                    return;
                }
                if (secilenPartiKodu == "")
                {
                    txtDinamikDepoStokKodu.Focus();
                    return;
                }
                if (secilenLotNo == "")
                {
                    txtDinamikDepoStokKodu.Focus();
                    return;
                }
                if (secilenAdres == "")
                {
                    txtDinamikDepoStokKodu.Focus();
                    return;
                }
                if (secilenMiktar == "")
                {
                    txtDinamikDepoStokKodu.Focus();
                    return;
                }

                // Both quantities may use a comma as the decimal mark, so it is turned into a
                // dot first and both are parsed the same way.
                double eskiMiktarDouble = double.Parse(secilenMiktar.Replace(",","."), System.Globalization.CultureInfo.InvariantCulture);
                // A comma decimal mark is accepted, but text that is still not a number makes
                // double.Parse throw FormatException.
                double yeniMiktarDouble = double.Parse(txtDuzeltmeMiktari.Text.Replace(",","."), System.Globalization.CultureInfo.InvariantCulture);
                if (eskiMiktarDouble == yeniMiktarDouble)
                {
                    MessageBox.Show("Eski Miktar ve Yeni Miktar Eşit olamaz.");
                    return;
                }

                string StokKodu = "";
                string PartiKodu = "";
                string LotNo = "";
                string Barkod = "";
                string adresKodu = "";
                int lotNoInt = 0;
                int otomatikEvrakNo = 0;
                double adresYerlesimMiktar = 0;

                StokKodu = txtDinamikDepoStokKodu.Text;
                PartiKodu = secilenPartiKodu;
                // The lot goes to the service only as the parsed integer; the string lot argument
                // is always sent empty.
                LotNo = "";
                Barkod = txtBarkod.Text;
                adresKodu = secilenAdres;
                // The change is new minus old: old 10 and new 14 give +4, posted with direction
                // "G"; old 10 and new 7 give -3, posted as 3 with direction "C".
                adresYerlesimMiktar = (yeniMiktarDouble - eskiMiktarDouble);
                if (secilenLotNo != "")
                {
                    lotNoInt = int.Parse(secilenLotNo);
                }

                // The document number comes from the service for type "AY", and the row number is
                // then requested for that same document number.
                otomatikEvrakNo = ws.SonEvrakNoAdresYerlesim("AY");
                int otomatikSatirNo = ws.AdresYerlesimSatirNo("AY", otomatikEvrakNo);
                // One new GUID is sent in both GUID arguments of the posting call.
                string deviceGuid = Guid.NewGuid().ToString();
                if (yeniMiktarDouble > eskiMiktarDouble)
                {
                    string terminalNo = "";
                    string userName = "";
                    terminalNo = frmTerminalGiris.terminalNo;
                    userName = frmTerminalGiris.kullaniciAdi;
                    ws.AdresYerlesimKaydet(terminalNo, userName,
                        "AY", otomatikEvrakNo, DateTime.Today, DateTime.Now, DateTime.Now, int.Parse(islemYapilanDepoNo), StokKodu, PartiKodu,
                        lotNoInt, LotNo, adresYerlesimMiktar, otomatikSatirNo.ToString(), "0", adresKodu,
                        Barkod, deviceGuid, deviceGuid, "YERDEGISTIRME", "G", "NORMAL", 1, 0, "");
                }
                else
                {
                    if (adresYerlesimMiktar < 0)
                        adresYerlesimMiktar = (-1) * adresYerlesimMiktar;
                    string terminalNo = "";
                    string userName = "";
                    terminalNo = frmTerminalGiris.terminalNo;
                    userName = frmTerminalGiris.kullaniciAdi;
                    ws.AdresYerlesimKaydet(terminalNo, userName,
                        "AY", otomatikEvrakNo, DateTime.Today, DateTime.Now, DateTime.Now, int.Parse(islemYapilanDepoNo), StokKodu, PartiKodu,
                        lotNoInt, LotNo, adresYerlesimMiktar, otomatikSatirNo.ToString(), "0", adresKodu,
                        Barkod, deviceGuid, deviceGuid, "YERDEGISTIRME", "C", "NORMAL", 1, 0, "");
                }
            }
            else
            {
                MessageBox.Show("Bu işlem için yetkiniz bulunmamaktadır.");
                return;
            }
        }

        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resets both tabs' inputs and sets the correction quantity back to "0"; the address list
        /// stays as it was.
        /// </summary>
        private void btnTemizle_Click(object sender, EventArgs e)
        {
            EvrakBaslangicDegerleri();
            txtDinamikDepoStokKodu.Text = "";
            txtAdresKodu.Text = ""; ;
            txtDuzeltmeMiktari.Text = "0";
        }

        /// <summary>
        /// Resets the static inputs and the warehouse number so the next opening of the form does
        /// not reuse them.
        /// </summary>
        private void frmTerminalStokNeredeETicaret_Closed(object sender, EventArgs e)
        {
            gelenBarkod = "";
            gelenStokKodu = "";
            islemYapilanDepoNo = "0";
        }

        /// <summary>
        /// Moves focus to the main input of the selected tab: the barcode box on the first tab, the
        /// stock code box on the second.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                txtBarkod.SelectAll();
                txtBarkod.Focus();
            }
            else
                if (tabControl1.SelectedIndex == 1)
                {
                    txtDinamikDepoStokKodu.SelectAll();
                    txtDinamikDepoStokKodu.Focus();
                }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the web-service client held in ws is
            // not part of it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalStokNeredeETicaret));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblDepodakiMiktar = new System.Windows.Forms.Label();
            this.txtBedenAdi = new System.Windows.Forms.TextBox();
            this.txtBedenNumarasi = new WS.intTextBox();
            this.txtModelKodu = new System.Windows.Forms.TextBox();
            this.txtBedenKodu = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureKlavye = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtStokAdi = new System.Windows.Forms.TextBox();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.pictureBarkod = new System.Windows.Forms.PictureBox();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.txtAdresKodu = new System.Windows.Forms.TextBox();
            this.lvListeAdres = new System.Windows.Forms.ListView();
            this.columnHeaderAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBedenKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBedenNumarasi = new System.Windows.Forms.ColumnHeader();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnTemizle = new System.Windows.Forms.Button();
            this.txtDinamikDepoStokKodu = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.txtDuzeltmeMiktari = new WS.txtFloatTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gold;
            this.panel1.Controls.Add(this.lblDepodakiMiktar);
            this.panel1.Controls.Add(this.txtBedenAdi);
            this.panel1.Controls.Add(this.txtBedenNumarasi);
            this.panel1.Controls.Add(this.txtModelKodu);
            this.panel1.Controls.Add(this.txtBedenKodu);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.pictureKlavye);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.txtStokAdi);
            this.panel1.Controls.Add(this.txtStokKodu);
            this.panel1.Controls.Add(this.pictureBarkod);
            this.panel1.Controls.Add(this.txtBarkod);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Location = new System.Drawing.Point(-2, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(238, 250);
            // 
            // lblDepodakiMiktar
            // 
            this.lblDepodakiMiktar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblDepodakiMiktar.Location = new System.Drawing.Point(91, 149);
            this.lblDepodakiMiktar.Name = "lblDepodakiMiktar";
            this.lblDepodakiMiktar.Size = new System.Drawing.Size(136, 20);
            this.lblDepodakiMiktar.Text = "0";
            this.lblDepodakiMiktar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBedenAdi
            // 
            this.txtBedenAdi.Location = new System.Drawing.Point(91, 97);
            this.txtBedenAdi.Name = "txtBedenAdi";
            this.txtBedenAdi.Size = new System.Drawing.Size(136, 23);
            this.txtBedenAdi.TabIndex = 182;
            // 
            // txtBedenNumarasi
            // 
            this.txtBedenNumarasi.Location = new System.Drawing.Point(158, 74);
            this.txtBedenNumarasi.Name = "txtBedenNumarasi";
            this.txtBedenNumarasi.Size = new System.Drawing.Size(69, 20);
            this.txtBedenNumarasi.TabIndex = 181;
            // 
            // txtModelKodu
            // 
            this.txtModelKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtModelKodu.ForeColor = System.Drawing.Color.Black;
            this.txtModelKodu.Location = new System.Drawing.Point(91, 123);
            this.txtModelKodu.MaxLength = 20;
            this.txtModelKodu.Name = "txtModelKodu";
            this.txtModelKodu.Size = new System.Drawing.Size(136, 23);
            this.txtModelKodu.TabIndex = 180;
            // 
            // txtBedenKodu
            // 
            this.txtBedenKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBedenKodu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtBedenKodu.ForeColor = System.Drawing.Color.Black;
            this.txtBedenKodu.Location = new System.Drawing.Point(91, 74);
            this.txtBedenKodu.MaxLength = 20;
            this.txtBedenKodu.Name = "txtBedenKodu";
            this.txtBedenKodu.Size = new System.Drawing.Size(64, 21);
            this.txtBedenKodu.TabIndex = 179;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(6, 123);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 15);
            this.label7.Text = "Model:";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(6, 98);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 15);
            this.label8.Text = "BedenAdi:";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(6, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 15);
            this.label9.Text = "Beden Kodu:";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(5, 149);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(91, 20);
            this.label10.Text = "DepoMiktar:";
            // 
            // pictureKlavye
            // 
            this.pictureKlavye.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye.Image")));
            this.pictureKlavye.Location = new System.Drawing.Point(200, 2);
            this.pictureKlavye.Name = "pictureKlavye";
            this.pictureKlavye.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye.Click += new System.EventHandler(this.pictureKlavye_Click_1);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(8, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.txtStokAdi.Location = new System.Drawing.Point(8, 51);
            this.txtStokAdi.MaxLength = 20;
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Size = new System.Drawing.Size(221, 23);
            this.txtStokAdi.TabIndex = 59;
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtStokKodu.Location = new System.Drawing.Point(37, 27);
            this.txtStokKodu.MaxLength = 20;
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(192, 23);
            this.txtStokKodu.TabIndex = 58;
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // pictureBarkod
            // 
            this.pictureBarkod.Image = ((System.Drawing.Image)(resources.GetObject("pictureBarkod.Image")));
            this.pictureBarkod.Location = new System.Drawing.Point(8, 2);
            this.pictureBarkod.Name = "pictureBarkod";
            this.pictureBarkod.Size = new System.Drawing.Size(28, 24);
            this.pictureBarkod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtBarkod
            // 
            this.txtBarkod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBarkod.Location = new System.Drawing.Point(37, 3);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(162, 23);
            this.txtBarkod.TabIndex = 57;
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(202, 214);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click_1);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 15);
            this.label2.Text = "Adres";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(4, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 15);
            this.label1.Text = "Dp:";
            // 
            // cmbDepo
            // 
            this.cmbDepo.BackColor = System.Drawing.Color.White;
            this.cmbDepo.Location = new System.Drawing.Point(51, 48);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(178, 23);
            this.cmbDepo.TabIndex = 51;
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged_1);
            // 
            // txtAdresKodu
            // 
            this.txtAdresKodu.Location = new System.Drawing.Point(52, 26);
            this.txtAdresKodu.Name = "txtAdresKodu";
            this.txtAdresKodu.Size = new System.Drawing.Size(121, 23);
            this.txtAdresKodu.TabIndex = 50;
            this.txtAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresKodu_KeyDown_1);
            // 
            // lvListeAdres
            // 
            this.lvListeAdres.Columns.Add(this.columnHeaderAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderMiktar);
            this.lvListeAdres.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeAdres.Columns.Add(this.columnHeaderBedenKodu);
            this.lvListeAdres.Columns.Add(this.columnHeaderBedenNumarasi);
            this.lvListeAdres.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeAdres.FullRowSelect = true;
            this.lvListeAdres.Location = new System.Drawing.Point(0, 77);
            this.lvListeAdres.Name = "lvListeAdres";
            this.lvListeAdres.Size = new System.Drawing.Size(232, 166);
            this.lvListeAdres.TabIndex = 45;
            this.lvListeAdres.View = System.Windows.Forms.View.Details;
            this.lvListeAdres.SelectedIndexChanged += new System.EventHandler(this.lvListeAdres_SelectedIndexChanged);
            // 
            // columnHeaderAdres
            // 
            this.columnHeaderAdres.Text = "Adres";
            this.columnHeaderAdres.Width = 60;
            // 
            // columnHeaderMiktar
            // 
            this.columnHeaderMiktar.Text = "Miktar";
            this.columnHeaderMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderMiktar.Width = 60;
            // 
            // columnHeaderStokKodu
            // 
            this.columnHeaderStokKodu.Text = "Stok Kodu";
            this.columnHeaderStokKodu.Width = 100;
            // 
            // columnHeaderBedenKodu
            // 
            this.columnHeaderBedenKodu.Text = "BedenKodu";
            this.columnHeaderBedenKodu.Width = 60;
            // 
            // columnHeaderBedenNumarasi
            // 
            this.columnHeaderBedenNumarasi.Text = "BedenNo";
            this.columnHeaderBedenNumarasi.Width = 60;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(240, 275);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(232, 246);
            this.tabPage1.Text = "Stok";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.LimeGreen;
            this.tabPage2.Controls.Add(this.btnTemizle);
            this.tabPage2.Controls.Add(this.txtDinamikDepoStokKodu);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.cmbDepo);
            this.tabPage2.Controls.Add(this.lvListeAdres);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.txtAdresKodu);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.btnKaydet);
            this.tabPage2.Controls.Add(this.txtDuzeltmeMiktari);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(232, 246);
            this.tabPage2.Text = "Adres Durumu";
            // 
            // btnTemizle
            // 
            this.btnTemizle.Location = new System.Drawing.Point(175, 27);
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.Size = new System.Drawing.Size(54, 20);
            this.btnTemizle.TabIndex = 67;
            this.btnTemizle.Text = "CE";
            this.btnTemizle.Click += new System.EventHandler(this.btnTemizle_Click);
            // 
            // txtDinamikDepoStokKodu
            // 
            this.txtDinamikDepoStokKodu.Location = new System.Drawing.Point(52, 2);
            this.txtDinamikDepoStokKodu.Name = "txtDinamikDepoStokKodu";
            this.txtDinamikDepoStokKodu.Size = new System.Drawing.Size(177, 23);
            this.txtDinamikDepoStokKodu.TabIndex = 56;
            this.txtDinamikDepoStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKoduDinamikDepo_KeyDown);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(3, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 15);
            this.label3.Text = "Stok";
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(157, 119);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(72, 20);
            this.btnKaydet.TabIndex = 62;
            this.btnKaydet.Text = "Düzelt";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // txtDuzeltmeMiktari
            // 
            this.txtDuzeltmeMiktari.Location = new System.Drawing.Point(51, 119);
            this.txtDuzeltmeMiktari.Name = "txtDuzeltmeMiktari";
            this.txtDuzeltmeMiktari.Size = new System.Drawing.Size(100, 20);
            this.txtDuzeltmeMiktari.TabIndex = 61;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(3, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 20);
            this.label4.Text = "Miktar:";
            // 
            // frmTerminalStokNeredeETicaret
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(243, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalStokNeredeETicaret";
            this.Text = "Stok Nerede";
            this.Load += new System.EventHandler(this.frmTerminalStokNeredeETicaret_Load);
            this.Closed += new System.EventHandler(this.frmTerminalStokNeredeETicaret_Closed);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
