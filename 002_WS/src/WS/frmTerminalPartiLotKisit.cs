/*
 * Lets a handheld operator lock or unlock a batch/lot of a stock item, either at one warehouse
 * address or across the whole selected depot, and list or remove existing restrictions. The
 * operator finds an item on the first tab by scanning or typing, or picks it on the search tab,
 * where btnDevam copies the choice back to the first tab. StokBilgileriniYukle and
 * PartiLotKilitDurumunuGoster then ask the web service whether a restriction exists. Only one of
 * the two lock pictures is left visible, and that picture acts as the button: the open one removes
 * the restriction and the closed one saves a new one. The third tab reloads all restrictions from
 * the server each time it is selected, and lets one be removed after confirmation. All of these
 * paths share the selected depot number and the current text of the first tab's fields.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using WS.WSOtomasyon;

namespace WS
{
    public partial class frmTerminalPartiLotKisit : Form
    {
        /// <summary>
        /// Single web service client used by every call here; its Url is only set in the Load
        /// handler, so calls made before Load would go to the proxy's default address.
        /// </summary>
        private WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();

        /// <summary>
        /// Tracking mode of the current item, taken from sto_detay_takip or forced to 2 for
        /// semicolon labels. It is compared with Terminal_StokDetayTakip.PARTI and PARTI_LOT to
        /// decide whether lock checks run and where Enter moves focus. EvrakBaslangicDegerleri
        /// resets it to 0.
        /// </summary>
        public int sto_detay_takip = 0;

        /// <summary>
        /// Depot number sent with every lookup and lock call. cmbDepo_SelectedIndexChanged sets it
        /// from the text before the first ';' of the selected combo item.
        /// </summary>
        public int islemYapilanDepoNo = 0;

        /// <summary>
        /// Multiplier derived from the unit factors of the found row, chosen by bar_birimpntr. It
        /// is forced non-negative after the calculation and is 1 for semicolon labels or after a
        /// reset.
        /// </summary>
        public float cevrim = 1;

        /// <summary>
        /// These unit factors hold the absolute values of sto_birim1..4_katsayi, because the '-'
        /// sign is stripped before parsing. pay1 and payda1 both come from sto_birim1_katsayi, and
        /// all of them return to 1 in EvrakBaslangicDegerleri.
        /// </summary>
        public float pay1 = 1;

        public float payda1 = 1;

        public float payda2 = 1;

        public float payda3 = 1;

        public float payda4 = 1;

        /// <summary>
        /// Set true when a lookup returns a row or a semicolon label is parsed, and false when a
        /// lookup finds nothing.
        /// </summary>
        public bool stokBulundumu = false;

        /// <summary>
        /// Set from the UNIQUEETIKET column of the found row ("1" means true), together with the
        /// label barcode in the next field; both are cleared on reset.
        /// </summary>
        bool uniqueEtiketMi = false;

        string uniqueEtiketBarkodu = "";

        /// <summary>
        /// Values of the row picked in lvListeStokArama; btnDevam_Click uses them to run the
        /// lookup. secilenStokKodu is cleared after each continue, while the name and tracking mode
        /// remain.
        /// </summary>
        private string secilenStokKodu = "";

        private string secilenDetayTakip = "0";

        private string secilenStokAdi = "";

        /// <summary>
        /// Batch and lot picked in lvPartiLot; they are copied to the first tab's boxes and
        /// reapplied after the lookup in btnDevam_Click.
        /// </summary>
        public string secilenPartiKodu = "";

        public string secilenLotNo = "";

        /// <summary>
        /// Columns of the row picked in lvlListeKisit, in the same order as the list's sub-items.
        /// pcBpxDeletePartiLotKisit_Click reads them and then empties all six, whatever the
        /// outcome.
        /// </summary>
        public string secilenDepoKoduKisit = "";

        public string secilenAdresKoduKisit = "";

        public string secilenStokKoduKisit = "";

        public string secilenPartiKoduKisit = "";

        public string secilenLotNoKisit = "";

        public string secilenTumPartiLotKisit = "";

        public frmTerminalPartiLotKisit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each time a tab is shown, this puts focus in a useful place. While no depot is selected,
        /// it sends focus to cmbDepo and does nothing else, so the restriction list is not loaded
        /// either.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }
            if (tabControl1.SelectedIndex == 0)
            {
                txtBarkod.Focus();
            }
            if (tabControl1.SelectedIndex == 1)
            {
                txtStokAdiArama.Focus();
            }
            // The restriction list is fetched again every time tab 2 is opened, so it shows server
            // state rather than a cached copy.
            if (tabControl1.SelectedIndex == 2)
            {
                PartiLotKisitlariYukle();
            }
        }

        /// <summary>
        /// Fills the depot combo from the terminal's local depot list and preselects the user's
        /// default depot. Setting SelectedIndex raises cmbDepo_SelectedIndexChanged, which is what
        /// sets islemYapilanDepoNo.
        /// </summary>
        private void DepolariYukle()
        {
            cmbDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }

            // The match is on the prefix "number;", so a default depot 3 matches "3;..." but not
            // "30;...". The first match wins.
            for (int a = 0; a < cmbDepo.Items.Count; a++)
            {
                if (cmbDepo.Items[a].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = a;
                    break;
                }
            }
            // If no item matched the default depot, the first item is selected.
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the same "dep_no;dep_adi" items from the DEPOLAR table returned by ws.DepoListesi
        /// and skips rows marked Deleted. It applies the same default-depot prefix match, and
        /// leaves the combo enabled only for users with DIGER_DEPO_STOK_GOR or SUPERVISOR set to 1.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet ds = new DataSet();
            ds = ws.DepoListesi();
            DataTable dt = ds.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();
            // When the service returns no DEPOLAR table, the combo is left empty with nothing
            // selected.
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());
                }

            }

            for (int a = 0; a < cmbDepo.Items.Count; a++)
            {
                if (cmbDepo.Items[a].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = a;
                    break;
                }
            }
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
            if (Terminal_KullaniciYetkileri.DIGER_DEPO_STOK_GOR == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                cmbDepo.Enabled = true;
            }
            else
            {
                cmbDepo.Enabled = false;
            }

        }

        /// <summary>
        /// Toggles the on-screen input panel each time the keyboard picture is tapped.
        /// </summary>
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled) inputPanel1.Enabled = false; else { inputPanel1.Enabled = true; }
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter with a non-empty barcode starts a barcode lookup; with an empty box, focus simply
        /// stays there.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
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
        /// Same as the barcode handler, but the typed text is looked up as a stock code.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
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
        /// Resolves the scanned or typed value to an item, fills the first tab, and sets which lock
        /// picture is shown. Semicolon labels with four or five parts are handled locally and
        /// return early. Any other input goes through either the barcode or the stock-code service
        /// lookup, after an optional scale-label conversion. It first returns with a message if
        /// Terminal_Islemler.WebServisBaglantiTesti reports no connection.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            // Both lock pictures are hidden first, so a lookup that fails or returns early without
            // a check leaves neither action available.
            pictureBoxKilitAcik.Visible = false;
            pictureBoxKilitKapali.Visible = false;

            string tamOkunanBarkod = StokKoduYadaBarkodu;
            bool PartiLot_cokbarkod_mu = false;
            double cokteraziVarmiMiktar = 0;
            string[] ayirilan;
            if (tamOkunanBarkod.Contains(";"))
            {
                // Four-part label, stock;batch;lot;fourth-value. For example, "S1;p7;5;x" fills
                // stock S1, batch "P7" (the batch is upper-cased) and lot 5, and the tracking mode
                // is forced to 2. The name comes from ws.stokAdiNe, and the lock state is checked
                // right away without any stock service lookup.
                if (tamOkunanBarkod.Split(';').Length == 4)
                {
                    ayirilan = tamOkunanBarkod.Split(';');

                    string ONlisKodu = ayirilan[0];
                    txtStokAdi.Text = ws.stokAdiNe(ONlisKodu);

                    string PartiKodu = ayirilan[1].ToUpper();
                    string LotNo = ayirilan[2];
                    string SKT = ayirilan[3];

                    stokBulundumu = true;
                    txtStokKodu.Text = ONlisKodu;

                    txtPartiKodu.Text = PartiKodu;
                    txtLotNo.Text = LotNo;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    PartiLotKilitDurumunuGoster();
                    return;
                }
                else if (tamOkunanBarkod.Split(';').Length == 5)
                {
                    ayirilan = tamOkunanBarkod.Split(';');

                    string ONlisKodu = ayirilan[0];
                    txtStokAdi.Text = ws.stokAdiNe(ONlisKodu);

                    string PartiKodu = ayirilan[1].ToUpper();
                    string BagliBarkodu = ayirilan[2];
                    string BagKodu = ayirilan[3];
                    string CokluKodu = ayirilan[4];

                    stokBulundumu = true;
                    txtStokKodu.Text = ONlisKodu;

                    txtPartiKodu.Text = PartiKodu;
                    txtLotNo.Text = "1";
                    cevrim = 1;
                    sto_detay_takip = 2;
                    PartiLotKilitDurumunuGoster();
                    return;
                }
                else
                {


                    // For a semicolon value with any other part count, the tracking mode is read
                    // for the stock code already in txtStokKodu, not for the scanned text. Mode 0
                    // or 3 clears and disables the batch and lot boxes, and the full scanned
                    // string then goes on to the normal lookup below.
                    string stodetaytakip = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");

                    if (stodetaytakip == "0" || stodetaytakip == "3")
                    {
                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "0";
                        txtPartiKodu.Enabled = false;
                        txtLotNo.Enabled = false;

                    }
                }
            }
            if (Tipi != "")
            {
                stokBulundumu = false;
                bool teraziEtiketiVarMi = false;
                double barkodAgirligi = 0;
                string teraziEtiketBarkodu = "";
                // Scale-label path: only for a 13-character value that TeraziEtiketDogrulama
                // recognises, and only when the scale barcode feature is on. For "2001234" +
                // "01250" + "9", the stock code becomes "2001234" and the weight becomes 1250 /
                // 1000 = 1.25. The lookup then switches to stock-code mode.
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziEtiketiVarMi = true;
                        teraziEtiketBarkodu = StokKoduYadaBarkodu.Substring(0, 7); // baştan 7 kar. stok kodu bu
                        barkodAgirligi = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000; // baştan 8 kar. 5 tane ağırlık değeridir. bu
                        Tipi = "STOKKODU";
                        StokKoduYadaBarkodu = teraziEtiketBarkodu;
                    }
                }

                DataSet ds = new DataSet();
                // Barcode lookups pass the depot number and read the BARKOD_TANIMLARI table.
                // Stock-code lookups read STOKLAR. Only the first returned row is used.
                if (Tipi == "BARKOD")
                {
                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                }
                else
                {
                    ds = ws.StokGetir(StokKoduYadaBarkodu);
                }
                DataTable dt = new DataTable();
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
                    if (dr.RowState != DataRowState.Deleted)
                    {

                        stokBulundumu = true;
                        if (dr["UNIQUEETIKET"].ToString() == "1")
                        {
                            uniqueEtiketBarkodu = dr["ETIKETBARKODU"].ToString();
                            uniqueEtiketMi = true;
                        }
                        else
                        {
                            uniqueEtiketBarkodu = "";
                            uniqueEtiketMi = false;
                        }
                        txtStokKodu.Text = dr["sto_kod"].ToString();
                        txtStokAdi.Text = dr["sto_uretici_kodu"].ToString() + " " + dr["sto_isim"].ToString();
                        // Unit multiplier by bar_birimpntr. Value 1 gives birim1. Values 2 to 4
                        // give birim1 times birim2, 3 or 4; for example, birim1 = 1 and birim2 =
                        // -12 gives -12, which the next check turns into 12. Any other value gives
                        // 1.
                        if (dr["bar_birimpntr"].ToString() == "1")
                        {
                            cevrim = float.Parse(dr["sto_birim1_katsayi"].ToString());
                        }
                        else if (dr["bar_birimpntr"].ToString() == "2")
                        {
                            cevrim = float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim2_katsayi"].ToString());
                        }
                        else if (dr["bar_birimpntr"].ToString() == "3")
                        {
                            cevrim = float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim3_katsayi"].ToString());
                        }
                        else if (dr["bar_birimpntr"].ToString() == "4")
                        {
                            cevrim = float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim4_katsayi"].ToString());
                        }
                        else
                        {
                            cevrim = 1;
                        }

                        if (cevrim < 0) cevrim = -1 * cevrim;

                        pay1 = float.Parse(dr["sto_birim1_katsayi"].ToString().Replace("-", ""));
                        payda1 = float.Parse(dr["sto_birim1_katsayi"].ToString().Replace("-", ""));
                        payda2 = float.Parse(dr["sto_birim2_katsayi"].ToString().Replace("-", ""));
                        payda3 = float.Parse(dr["sto_birim3_katsayi"].ToString().Replace("-", ""));
                        payda4 = float.Parse(dr["sto_birim4_katsayi"].ToString().Replace("-", ""));
                        sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());

                        // Mode 0 (no batch tracking): the service reports the depot quantity as of
                        // today, batch and lot are cleared and disabled, and the input box is
                        // selected again for the next scan.
                        if (dr["sto_detay_takip"].ToString() == "0")
                        {
                            double depodakiMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            MessageBox.Show("Bu Ürün deponuzda : " + depodakiMiktar + "- \n bulunmaktadır.");
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            if (Tipi == "BARKOD")
                            {
                                txtBarkod.SelectAll();
                                txtBarkod.Focus();

                            }
                            else
                            {
                                txtStokKodu.SelectAll();
                                txtStokKodu.Focus();
                            }
                        }
                        else if (dr["sto_detay_takip"].ToString() == "1")
                        {

                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "0";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = false;

                            if (Tipi == "BARKOD")
                            {
                                if (dr["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = dr["bar_partikodu"].ToString();
                                }
                            }
                            else
                            {
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                            }
                        }
                        else if (dr["sto_detay_takip"].ToString() == "2")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;

                            if (Tipi == "BARKOD")
                            {
                                if (dr["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = dr["bar_partikodu"].ToString();
                                    txtLotNo.Text = dr["bar_lotno"].ToString();
                                }
                            }
                            else
                            {
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                            }
                        }
                        else if (dr["sto_detay_takip"].ToString() == "3")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;

                            if (Tipi == "BARKOD")
                            {
                                if (dr["bar_serino_veya_bagkodu"].ToString() != "")
                                {
                                }
                            }
                            else
                            {
                            }
                        }
                        else
                        {
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }

                        // Lock checks run only for PARTI and PARTI_LOT items. The first check
                        // switches the radio to whole-depot mode if a depot-wide restriction
                        // already exists. The second check's result picks which lock picture is
                        // shown: true shows the open lock (tapping it removes the restriction),
                        // and false shows the closed lock (tapping it saves one). With a
                        // stock-code lookup the batch box is still empty here, so btnDevam_Click
                        // repeats the check after filling it.
                        if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                        {

                            if (ws.partiLotKisitTumPartileremi(islemYapilanDepoNo.ToString(), txtStokKodu.Text, txtPartiKodu.Text, txtLotNo.Text))
                            {
                                radioButtonTumPartiLot.Checked = true;
                                radioButtonSadeceAdres.Checked = false;
                                MessageBox.Show("Dikkat!!!\nBu parti daha önce TÜM ADRESLERDE Kilitlenmiştir..");

                            }

                            if (ws.partiLotKisitVarmiPartiPartiLotKartiAdresBazli(islemYapilanDepoNo.ToString(), txtAdresKodu.Text, txtStokKodu.Text, txtPartiKodu.Text, txtLotNo.Text))
                            {
                                pictureBoxKilitAcik.Visible = true;
                                pictureBoxKilitKapali.Visible = false;
                            }
                            else
                            {
                                pictureBoxKilitAcik.Visible = false;
                                pictureBoxKilitKapali.Visible = true;
                            }

                        }
                        else
                        {
                            MessageBox.Show("Seçilen Üründe Parti Lot Takibi bulunmadığından işlem yapamazsınız.");
                            pictureBoxKilitAcik.Visible = false;
                            pictureBoxKilitKapali.Visible = false;
                        }



                    }

                }
                else
                {
                    // Nothing found: every item field is reset and the input box is marked red.
                    // Users with STOK_KARTI or SUPERVISOR are offered a new stock card, and the
                    // dialog defaults to No.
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
                    if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                    {
                        if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            frmTerminalYeniStok fTYS = new frmTerminalYeniStok();
                            fTYS.Show();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the item fields, unit factors, unique-label state and both lock pictures. The
        /// depot, address box and radio choice are kept, so several items can be processed at the
        /// same address.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            pay1 = 1;
            payda1 = 1;
            payda2 = 1;
            payda3 = 1;
            payda4 = 1;
            uniqueEtiketMi = false;
            uniqueEtiketBarkodu = "";
            sto_detay_takip = 0;
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            pictureBoxKilitAcik.Visible = false;
            pictureBoxKilitKapali.Visible = false;
        }

        /// <summary>
        /// Repeats the two lock checks from StokBilgileriniYukle for whatever is currently in the
        /// stock, batch, lot and address boxes, without checking the tracking mode. It is used
        /// after a semicolon label is parsed and after btnDevam fills batch and lot.
        /// </summary>
        private void PartiLotKilitDurumunuGoster()
        {
            if (ws.partiLotKisitTumPartileremi(islemYapilanDepoNo.ToString(), txtStokKodu.Text, txtPartiKodu.Text, txtLotNo.Text))
            {
                radioButtonTumPartiLot.Checked = true;
                radioButtonSadeceAdres.Checked = false;
                MessageBox.Show("Dikkat!!!\nBu parti daha önce TÜM ADRESLERDE Kilitlenmiştir..");
            }
            bool kilitAcik = ws.partiLotKisitVarmiPartiPartiLotKartiAdresBazli(islemYapilanDepoNo.ToString(), txtAdresKodu.Text, txtStokKodu.Text, txtPartiKodu.Text, txtLotNo.Text);
            pictureBoxKilitAcik.Visible = kilitAcik;
            pictureBoxKilitKapali.Visible = !kilitAcik;
        }

        /// <summary>
        /// Takes the text before the first ';' of the selected item as the depot number; for
        /// "12;Main" it is 12. Int32.Parse throws if that part is not numeric.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {

            string[] ayirilan = cmbDepo.Text.Split(';');
            string depoKodu = ayirilan[0];

            islemYapilanDepoNo = Int32.Parse(depoKodu);

        }

        /// <summary>
        /// Enter in the batch box moves on to the lot box only for PARTI_LOT items.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    txtLotNo.Focus();
                }
            }
        }

        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                }
            }
        }

        private void txtSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                {
                }

            }
        }

        /// <summary>
        /// Clears both search criteria.
        /// </summary>
        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        /// <summary>
        /// Enter moves from the code box to the name box, then to the search button, so a hardware
        /// keypad can go through the search without touching the screen.
        /// </summary>
        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtStokAdiArama.Focus();
            }
        }

        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnArama.Focus();
            }
        }

        /// <summary>
        /// At least one criterion is required. If both are empty, both boxes turn red and nothing
        /// is sent.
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
            else
            {
                txtStokKoduArama.BackColor = Color.LightGreen;
                txtStokAdiArama.BackColor = Color.LightGreen;
            }
            DataSet ds = new DataSet();
            // Results are read from the STOKARAMA table. The batch list is cleared as well, so it
            // never shows batches of an item from a previous search.
            ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
            DataTable dt = ds.Tables["STOKARAMA"];

            lvListeStokArama.Items.Clear();
            lvPartiLot.Items.Clear();
            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)
                {
                    // Sub-item 2 holds the tracking mode; lvListeStokArama_SelectedIndexChanged
                    // reads it to decide whether to load batches.
                    ListViewItem lvi = new ListViewItem(dr["sto_kod"].ToString());
                    lvi.SubItems.Add(dr["sto_isim"].ToString());
                    lvi.SubItems.Add(dr["sto_detay_takip"].ToString());
                    lvListeStokArama.Items.Add(lvi);
                }

            }
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }

        }

        /// <summary>
        /// Loads all restrictions, newest first by ID. KISIT_MIKTAR is the depot-wide batch
        /// quantity when TUMPARTILOT is 1, and the quantity at the row's address otherwise.
        /// Sub-item order (depot, address, stock, batch, lot, TUMPARTILOT, quantity) must match the
        /// indexes read in lvlListeKisit_SelectedIndexChanged.
        /// </summary>
        public void PartiLotKisitlariYukle()
        {
            DataSet ds = new DataSet();
            ds = ws.DataSetDondur("SELECT *,KISIT_MIKTAR=(CASE WHEN TUMPARTILOT=1 THEN dbo.mbt_DepodakiPartiLotMiktar(STOKKODU,PARTIKODU,LOTNO,DEPOKODU) ELSE dbo.mbt_adrestekiPartiLotMiktar(STOKKODU,PARTIKODU,LOTNO,DEPOKODU,ADRESKODU) END) FROM MBTPARTILOTKISITLAMA ORDER BY ID DESC", "MBTPARTILOTKISITLAMA");


            DataTable dt = ds.Tables["MBTPARTILOTKISITLAMA"];

            lvlListeKisit.Items.Clear();
            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr["DEPOKODU"].ToString());
                    lvi.SubItems.Add(dr["ADRESKODU"].ToString());
                    lvi.SubItems.Add(dr["STOKKODU"].ToString());
                    lvi.SubItems.Add(dr["PARTIKODU"].ToString());
                    lvi.SubItems.Add(dr["LOTNO"].ToString());
                    lvi.SubItems.Add(dr["TUMPARTILOT"].ToString());
                    lvi.SubItems.Add(dr["KISIT_MIKTAR"].ToString());
                    lvlListeKisit.Items.Add(lvi);
                }

            }
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
        }

        /// <summary>
        /// Stores the first selected search row. Items in mode 1 or 2 load their batches for the
        /// current depot. Items in mode 0 or 3 show btnDevam at once, since there is no batch to
        /// pick.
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
                    this.secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    this.secilenStokAdi = lvListeStokArama.Items[i].SubItems[1].Text;
                    this.secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    lvPartiLot.Items.Clear();
                    if (this.secilenDetayTakip == "1" || this.secilenDetayTakip == "2")
                    {
                        PartiLotListesi(this.secilenStokKodu);
                    }
                    else if (this.secilenDetayTakip == "0" || this.secilenDetayTakip == "3")
                    {
                        btnDevam.Visible = true;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Fills lvPartiLot from the PARTILOT table for the given stock and current depot,
        /// formatting the expiry column as day-month-year.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.PartiLotListesi(stokKodu, this.islemYapilanDepoNo.ToString());
            DataTable dt = ds.Tables["PARTILOT"];
            lvPartiLot.Items.Clear();
            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr["pl_partikodu"].ToString());
                    lvi.SubItems.Add(dr["pl_lotno"].ToString());
                    lvi.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["pl_son_kullanim_tar"]));
                    lvPartiLot.Items.Add(lvi);
                }

            }

        }

        /// <summary>
        /// Copies the chosen batch and lot, plus the stored stock code and name, straight into the
        /// first tab's boxes, and shows btnDevam once either value is non-empty.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }

            for (int i = 0; i < lvPartiLot.Items.Count; i++)
            {

                if (lvPartiLot.Items[i].Selected == true)
                {
                    this.secilenPartiKodu = lvPartiLot.Items[i].SubItems[0].Text;
                    this.secilenLotNo = lvPartiLot.Items[i].SubItems[1].Text;
                    txtStokKodu.Text = secilenStokKodu;
                    txtStokAdi.Text = secilenStokAdi;
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = secilenLotNo;
                    break;
                }
            }
            if (secilenPartiKodu != "" || secilenLotNo != "")
            {
                btnDevam.Visible = true;
            }
        }

        /// <summary>
        /// Runs a full stock-code lookup for the chosen item by calling the Enter handler directly.
        /// Setting the tab index then raises tabControl1_SelectedIndexChanged. Batch and lot are
        /// written only after the lookup, because the lookup empties them for modes 1 and 2. The
        /// lock check is then repeated with the filled values.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = this.secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                tabControl1.SelectedIndex = 0;
                if (this.secilenDetayTakip == "0")
                {

                }
                else if (this.secilenDetayTakip == "1")
                {
                    txtPartiKodu.Text = this.secilenPartiKodu;
                    txtLotNo.Text = "0";
                    PartiLotKilitDurumunuGoster();
                }
                else if (this.secilenDetayTakip == "2")
                {
                    txtPartiKodu.Text = this.secilenPartiKodu;
                    txtLotNo.Text = this.secilenLotNo;
                    PartiLotKilitDurumunuGoster();
                }
            }

            // The chosen stock, batch and lot are cleared even when no stock was chosen, so the
            // next continue needs a fresh selection.
            this.secilenStokKodu = "";
            this.secilenPartiKodu = "";
            this.secilenLotNo = "";
        }

        /// <summary>
        /// When the app's own keyboard is enabled, the system input panel is turned off and the
        /// custom keyboard dialog opens, preloaded with the box's current text. Focus moves to
        /// btnArama first, so when the modal closes, focus goes back to the button and not into
        /// this handler again. Otherwise the system input panel is switched on.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled == true)
                { inputPanel1.Enabled = false; }
                btnArama.Focus();

                frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
                frmTerminalKlayve fK = new frmTerminalKlayve(this, txtStokKoduArama, btnArama);
                fK.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                { inputPanel1.Enabled = true; }
            }
        }

        /// <summary>
        /// Same keyboard handling as the code search box, for the name search box.
        /// </summary>
        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled == true)
                { inputPanel1.Enabled = false; }
                btnArama.Focus(); 
                frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;
                frmTerminalKlayve fK = new frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                fK.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                { inputPanel1.Enabled = true; }
            }
        }

        /// <summary>
        /// Opens the label printing form modally only for users with ETIKET_YAZDIRMA or SUPERVISOR
        /// set to 1.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {

            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim fETE = new frmTerminalEtiketBasim();
                fETE.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        private void cmbDepoAnaSayfa_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same input-panel toggle as pictureKlavye_Click.
        /// </summary>
        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled) inputPanel1.Enabled = false; else { inputPanel1.Enabled = true; }
        }

        /// <summary>
        /// Selecting all the text lets the next scan replace the previous barcode instead of being
        /// appended to it.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        /// <summary>
        /// Removes the restriction for the current item. The radio choice sets tumpartilot: address
        /// mode gives 0 and whole-depot mode gives 1. An address is required, and is checked with
        /// ws.AdresKoduVarmi, only in address mode. The call sends the logged-in user name and
        /// password. On success the item fields are reset; on a false result nothing is shown.
        /// </summary>
        private void pictureBoxKilitAcik_Click(object sender, EventArgs e)
        {
            int tumpartilot=0;
            
            if(radioButtonSadeceAdres.Checked==true)
               tumpartilot = 0;
            else if(radioButtonTumPartiLot.Checked ==true)
               tumpartilot = 1;
            
            if (radioButtonSadeceAdres.Checked == true)
            {

                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.Focus();
                    return;
                }
                if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                {
                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();
                    return;
                }
            }
            


            if (ws.PartiLotKilitAcKapaAdresBazli(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, islemYapilanDepoNo.ToString(), txtAdresKodu.Text, txtStokKodu.Text, txtPartiKodu.Text, txtLotNo.Text, tumpartilot))
            {
                MessageBox.Show("Seçmiş olduğunuz Parti Lot başarı ile açılmıştır..");
                EvrakBaslangicDegerleri();
            }



        }

        /// <summary>
        /// Saves a new restriction with the same radio and address rules as the unlock handler, but
        /// without user credentials. On success the item fields are reset, which also hides both
        /// lock pictures until the next lookup.
        /// </summary>
        private void pictureBoxKilitKapali_Click(object sender, EventArgs e)
        {
            int tumpartilot = 0;

            if (radioButtonSadeceAdres.Checked == true)
                tumpartilot = 0;
            else if (radioButtonTumPartiLot.Checked == true)
                tumpartilot = 1;

            if (radioButtonSadeceAdres.Checked == true)
            {

                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.Focus();
                    return;
                }
                if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                {
                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();
                    return;
                }
            }
            if (ws.PartiLotKistKaydetAdresBazli(islemYapilanDepoNo.ToString(), txtAdresKodu.Text, txtStokKodu.Text, txtPartiKodu.Text, txtLotNo.Text, tumpartilot))
            {
                MessageBox.Show("İşlem başarı ile kaydedilmiştir.");
                EvrakBaslangicDegerleri();
            }
        }

        /// <summary>
        /// The service URL is set before the depots load, so the depot selection this triggers and
        /// any later web calls use the configured address.
        /// </summary>
        private void frmTerminalPartiLotKisit_Load(object sender, EventArgs e)
        {
            ws.Url = frmTerminalGiris.WebServisUrl;
            DepolariYukle();
        }

        /// <summary>
        /// Stores the six identifying columns of the first selected restriction row, and shows the
        /// delete picture when the row has a batch or a lot.
        /// </summary>
        private void lvlListeKisit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }

            for (int i = 0; i < lvlListeKisit.Items.Count; i++)
            {

                if (lvlListeKisit.Items[i].Selected == true)
                {
                    this.secilenDepoKoduKisit = lvlListeKisit.Items[i].SubItems[0].Text;
                    this.secilenAdresKoduKisit = lvlListeKisit.Items[i].SubItems[1].Text;
                    this.secilenStokKoduKisit = lvlListeKisit.Items[i].SubItems[2].Text;
                    this.secilenPartiKoduKisit = lvlListeKisit.Items[i].SubItems[3].Text;
                    this.secilenLotNoKisit = lvlListeKisit.Items[i].SubItems[4].Text;
                    this.secilenTumPartiLotKisit = lvlListeKisit.Items[i].SubItems[5].Text;

                    break;
                }
            }
            if (secilenPartiKoduKisit != "" || secilenLotNoKisit != "")
            {
                pcBpxDeletePartiLotKisit.Visible = true;
            }
        }

        /// <summary>
        /// Builds a confirmation from the stored row. For a depot-wide row (depot 5, batch P1, lot
        /// 3) the text is "Depo : 5 Parti : P1\nLot : 3\n" followed by the depot-wide note; address
        /// rows add the address and a different note. On Yes, the stored values go to the same
        /// unlock service used by the open-lock picture, with TUMPARTILOT parsed as an integer. The
        /// list reloads whether the call succeeds or fails. The selection is emptied on every path,
        /// so a second tap without choosing a row again does nothing.
        /// </summary>
        private void pcBpxDeletePartiLotKisit_Click(object sender, EventArgs e)
        {
            if (secilenPartiKoduKisit != "" || secilenLotNoKisit != "")
            {
                string Mesaj = "";
                if (secilenTumPartiLotKisit == "1")
                {
                    Mesaj = "Depo : " + secilenDepoKoduKisit + " ";
                }
                else
                {
                    Mesaj = "Depo : " + secilenDepoKoduKisit + " Adres: " + secilenAdresKoduKisit + "\n";
                }

                Mesaj += "Parti : " + secilenPartiKoduKisit + "\nLot : " + secilenLotNoKisit + "\n";
                if (secilenTumPartiLotKisit == "1")
                {
                    Mesaj += " Tüm Partiler İçin kaldırılacaktır.";
                }
                else
                {
                    Mesaj += " Adresteki Partiler İçin kaldırılacaktır.";
                }

                if (MessageBox.Show(Mesaj, "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    if (ws.PartiLotKilitAcKapaAdresBazli(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, secilenDepoKoduKisit, this.secilenAdresKoduKisit, secilenStokKoduKisit, secilenPartiKoduKisit, secilenLotNoKisit, Int32.Parse(secilenTumPartiLotKisit)))
                    {
                        MessageBox.Show("İşlem Başarıyla tamamlanmıştır.");
                        PartiLotKisitlariYukle();
                        secilenDepoKoduKisit = "";
                        secilenAdresKoduKisit = "";
                        secilenStokKoduKisit = "";
                        secilenPartiKoduKisit = "";
                        secilenLotNoKisit = "";
                        secilenTumPartiLotKisit = "";

                    }
                    else
                    {
                        MessageBox.Show("Dikkat Hata Oluşmuştur.");
                        PartiLotKisitlariYukle();
                        secilenDepoKoduKisit = "";
                        secilenAdresKoduKisit = "";
                        secilenStokKoduKisit = "";
                        secilenPartiKoduKisit = "";
                        secilenLotNoKisit = "";
                        secilenTumPartiLotKisit = "";
                    }
                }
                else
                {
                    secilenDepoKoduKisit = "";
                    secilenAdresKoduKisit = "";
                    secilenStokKoduKisit = "";
                    secilenPartiKoduKisit = "";
                    secilenLotNoKisit = "";
                    secilenTumPartiLotKisit = "";
                }


            }
        }
    }
}
