/*
 * Drives a handheld screen that records and prints labels into a numbered label document through
 * the WSOtomasyon web service. The first tab holds the header (document number, date, warehouse,
 * printer). A barcode or stock code typed on the second tab is looked up, and its unit, conversion
 * factor and tracking mode fill the entry fields. Ekle checks those fields and sends one label row
 * with EtiketKaydet, then reloads the third tab's list from the service and locks the header. The
 * fourth tab searches stock and parti/lot records and pushes the choice back through the same
 * stock-code Enter handler. The lookups leave their results in shared fields (warehouse number,
 * tracking mode, found flag) that Ekle reads later, so a lookup has to run before an add.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace WS
{
    public partial class frmTerminalEtiketStandart : Form
    {
        /// <summary>
        /// Service proxy shared by every call on the form; Load sets its Url before the first call
        /// that needs the server.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        /// <summary>
        /// Raw sto_detay_takip value of the last stock found. StokBilgileriniYukle branches on 0 to
        /// 3, and Ekle and the key handlers compare it with Terminal_StokDetayTakip members.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Number taken from the part of the warehouse combo text before ';', for example "3;Main"
        /// gives 3. It is passed to barcode lookups, the printer list, the parti/lot list and
        /// EtiketKaydet.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Value of the URETICIKODU parameter, read again on each successful stock lookup; Ekle
        /// compares it with sto_uretici_kodu to steer the label type.
        /// </summary>
        public string ureticiKontrolVarmi = "";
        public string sto_uretici_kodu = "";
        /// <summary>
        /// Absolute value of the unit conversion factor shown in txtCevrim, for example "-12"
        /// becomes 12; EvrakBaslangicDegerleri resets it to 1.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Set only by StokBilgileriniYukle; Ekle refuses to save while it is false.
        /// </summary>
        public bool stokBulundumu = false;
        /// <summary>
        /// True after Load and false once the user steps to another document number with the arrow
        /// buttons.
        /// </summary>
        public bool yeniEvrakmi = true;
        /// <summary>
        /// ID of the selected list row, with "0" meaning no row; the delete picture and label are
        /// shown only while it is not "0".
        /// </summary>
        private string secilenSatirID = "0";
        private string secilenListeStokKodu = "";
        private string secilenListePartiKodu = "";
        private string secilenListeLotNo = "";
        private string secilenListeSeriNumarasi = "";
        private string secilenAciklama1 = "";
        private string secilenAciklama2 = "";
        private string secilenAciklama3 = "";
        private string secilenBirimKodu = "";
        private string secilenMiktar = "";
        private string secilenEtiketMiktar = "";
        private string secilenUlkeAdi = "";
        /// <summary>
        /// Stock code and tracking mode of the row picked in the search list; btnDevam_Click reads
        /// them.
        /// </summary>
        private string secilenStokKodu = "";
        private string secilenDetayTakip = "0";
        /// <summary>
        /// Parti and lot of the row picked in lvPartiLot; btnDevam_Click clears both after each
        /// use.
        /// </summary>
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        public frmTerminalEtiketStandart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Guards tab changes: the header must have a document number and a warehouse before the
        /// other tabs are used.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region Fiş Bilgileri
            // An empty document number forces the first tab back before anything else is checked.
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                return;
            }
            #endregion
            #region Giriş Bilgileri

            // With no warehouse chosen, focus moves to the combo but the newly chosen tab stays
            // visible.
            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }
            #endregion
            // The entry tab puts focus on the barcode box so the next scan lands there.
            if (tabControl1.SelectedIndex == 1)
            {
                txtBarkod.Focus();
                return;
            }
            if (tabControl1.SelectedIndex == 3)
            {
                txtStokKoduArama.Focus();
                return;
            }
        }

        /// <summary>
        /// Starts a fresh document. btnYeniFis_Click calls it as well, so every step here must be
        /// safe to repeat on an open form.
        /// </summary>
        private void frmTerminalEtiketStandart_Load(object sender, EventArgs e)
        {
            // Without a server the form closes at once, because every later step needs the
            // service.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }
            yeniEvrakmi = true;
            // The URL must be set before SonEtiketEvrakNo, the first service call below.
            ws.Url = frmTerminalGiris.WebServisUrl;
            int evrakNo = ws.SonEtiketEvrakNo();
            txtEvrakSira.Text = evrakNo.ToString();
            dtEvrakTarihi.Value = DateTime.Today;
            // When the user's default warehouse is found, selecting it raises
            // cmbDepo_SelectedIndexChanged, which loads printers and the document for that
            // warehouse before the calls below run.
            DepolariYukle();
            EtiketTipleri();
            Yazicilar();
            // If the number already has rows, EvrakDetayYukle locks the header. The next call
            // enables it again, so after Load the header is always editable.
            EvrakDetayYukle();
            EvrakUstBilgiKilitAc();
            
            txtBarkod.Focus();
        }

        /// <summary>
        /// Makes the warehouse and date editable again.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
        }

        /// <summary>
        /// Selects the warehouse whose text starts with the given number plus ';' and disables both
        /// header fields. The separator keeps "3" from matching "30;...". With no match the
        /// selection stays as it was.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi)
        {
            //EVRAK ÜST BİLGİLERİ KİLİTLENECEK
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(depoNo.ToString() + ";"))
                {
                    // Moving to a different index raises cmbDepo_SelectedIndexChanged, which calls
                    // EvrakDetayYukle and returns here. On that second pass the index is already
                    // selected, so the chain stops.
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            dtEvrakTarihi.Value = sayimTarihi;
            cmbDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;

        }

        /// <summary>
        /// Fills the list with the rows of the document number in txtEvrakSira and locks the header
        /// to the warehouse and date those rows carry.
        /// </summary>
        private void EvrakDetayYukle()
        {
            DataSet ds = new DataSet();

            // The warehouse number is the text before ';'. Text that does not parse, such as an
            // empty combo, falls back to warehouse 1.
            string[] depo = cmbDepo.Text.Split(';');
            string depoStr = "1";
            try
            {
                depoStr = depo[0];
                islemYapilanDepoNo = int.Parse(depoStr);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }
            ds = ws.EtiketEvragiGetir(txtEvrakSira.Text);
            DataTable dt = ds.Tables[0];

            // The list is cleared before the null check, so a missing table leaves it empty.
            lvListeUstBilgi.Items.Clear();

            string depono_ = "";
            DateTime sayimTarihi = DateTime.Today;
            if (dt == null)
                return;

            // Sub-items are added in the order of the 14 designer columns, with ID first and
            // hidden at width 0. lvListeUstBilgi_SelectedIndexChanged reads them by the same
            // indexes, so the two must change together.
            for (int k = 0; k < dt.Rows.Count; k++)
            {
                DataRow dr = dt.Rows[k];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem eklenecekKayit = new ListViewItem(dr["ID"].ToString());
                    eklenecekKayit.SubItems.Add(dr["STOKKODU"].ToString());

                    eklenecekKayit.SubItems.Add(dr["sto_isim"].ToString());
                    // Every row overwrites the warehouse and date, so the last row that is not
                    // deleted decides what the header is locked to.
                    depono_ = dr["DEPONO"].ToString();
                    sayimTarihi = DateTime.Parse(dr["TARIH"].ToString());
                    eklenecekKayit.SubItems.Add(dr["MIKTAR"].ToString());

                    eklenecekKayit.SubItems.Add(dr["ETIKETMIKTARI"].ToString());
                    eklenecekKayit.SubItems.Add(dr["PARTIKODU"].ToString());
                    eklenecekKayit.SubItems.Add(dr["LOTNO"].ToString());
                    eklenecekKayit.SubItems.Add(dr["SERINUMARASI"].ToString());
                    eklenecekKayit.SubItems.Add(dr["ACIKLAMA1"].ToString());
                    eklenecekKayit.SubItems.Add(dr["ACIKLAMA2"].ToString());
                    eklenecekKayit.SubItems.Add(dr["ACIKLAMA3"].ToString());
                    eklenecekKayit.SubItems.Add(dr["BIRIMKODU"].ToString());
                    eklenecekKayit.SubItems.Add(dr["ULKEADI"].ToString());
                    eklenecekKayit.SubItems.Add(dr["AKTIF"].ToString());
                    lvListeUstBilgi.Items.Add(eklenecekKayit);
                }
            }
            // An empty document leaves the header as it is.
            if (depono_ != "")
                EvrakUstBilgiKilitle(depono_, sayimTarihi);
        }

        /// <summary>
        /// Fills the warehouse combo from the in-memory list Terminal_Depolar.depolistesi, whose
        /// dep_dizi entries are matched as "number;name".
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
                // Only the first match is selected. Without a match nothing is selected, and both
                // tab changes and Ekle then stop at the warehouse check.
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Same filling as DepolariYukle, but it builds the "dep_no;dep_adi" entries from the
        /// service's DEPOLAR table.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet ds = new DataSet();
            ds = ws.DepoListesi();
            DataTable dt = ds.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();

            if (dt == null)
                return;

            for (int j = 0; j < dt.Rows.Count; j++)
            {
                DataRow dr = dt.Rows[j];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(dr["dep_no"].ToString() + ";" + dr["dep_adi"].ToString());
                }
            }
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Builds the label-type combo: server template file names first, then built-in type names
        /// whose parameter equals "E".
        /// </summary>
        private void EtiketTipleri()
        {
            DataSet ds = new DataSet();
            ds = ws.EtiketSablonlari();
            DataTable dt = ds.Tables[0];
            cmbEtiketTipi.Items.Clear();

            if (dt == null)
                return;

            for (int j = 0; j < dt.Rows.Count; j++)
            {
                DataRow dr = dt.Rows[j];
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Only the ".repx" suffix is removed, so "Raf.repx" is listed as "Raf".
                    cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx", ""));
                }
            }

            // Each parameter is read with default "-1", so a missing parameter never equals "E"
            // and its type is left out.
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
           
            // Selects the first entry so Ekle's check on the type text passes unless the list is
            // empty.
            if (cmbEtiketTipi.Items.Count > 0)
                cmbEtiketTipi.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the "ETIKET" printers of the current warehouse. It runs again on every warehouse
        /// change, so the printer list follows the warehouse.
        /// </summary>
        private void Yazicilar()
        {
            DataSet ds = new DataSet();
            ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "ETIKET");
            DataTable dt = ds.Tables[0];
            cmbYazicilar.Items.Clear();

            if (dt == null)
                return;

            for (int j = 0; j < dt.Rows.Count; j++)
            {
                DataRow dr = dt.Rows[j];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar.Items.Add(dr["YAZICI"].ToString());
                }
            }
            // The first printer is selected by default, and the user's default printer replaces it
            // only on an exact text match.
            if (cmbYazicilar.Items.Count > 0)
                cmbYazicilar.SelectedIndex = 0;

            if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici != "")
            {
                for (int i = 0; i < cmbYazicilar.Items.Count; i++)
                {
                    if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici == cmbYazicilar.Items[i].ToString())
                    {
                        cmbYazicilar.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the system input panel; both keyboard pictures share this handler.
        /// </summary>
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
                inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Steps back one document and reloads its rows. int.Parse needs digits in the box.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;
            int evraNo = 0;
            evraNo = int.Parse(txtEvrakSira.Text);
            evraNo -= 1;
            // Only negative results are replaced: "1" gives 0, which stays 0, while "0" gives -1,
            // which becomes 1.
            if (evraNo < 0)
                evraNo = 1;
            txtEvrakSira.Text = evraNo.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Starting a new document is the same as reloading the form: a new number, the date reset
        /// to today, and all lists reloaded.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            frmTerminalEtiketStandart_Load(sender, e);

        }

        /// <summary>
        /// Steps forward with no upper bound; a number without rows simply shows an empty list.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;
            int evraNo = 0;
            evraNo = int.Parse(txtEvrakSira.Text);
            evraNo += 1;
            txtEvrakSira.Text = evraNo.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        private void cmbSayimNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            EvrakDetayYukle();
        }

        /// <summary>
        /// Leaving the number box reloads the list for the typed number; an empty box takes focus
        /// back.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
                return;
            }
            EvrakDetayYukle();
        }

        /// <summary>
        /// Enter with a non-empty barcode starts a BARKOD lookup; an empty box keeps the focus.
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
        /// Also called with a synthetic Enter by btnEtiketSecDevamEt_Click and btnDevam_Click to
        /// reload a stock chosen from a list.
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
        /// Finds the stock for a barcode or code, fills the entry tab, works out the unit
        /// conversion and enables the parti, lot or serial fields that the stock's tracking mode
        /// needs.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            // okutulanBarkod is replaced by the service result when uniqueEtikettenBarkodBul
            // returns text. The lookups below still use StokKoduYadaBarkodu, so this value only
            // feeds the weight parsing that follows.
            string okutulanBarkod = StokKoduYadaBarkodu;
            bool kiloOkutmaVar = false;
            double teraziyiGonder = 0;
            string kodunMevcutluguDonderiliyor = ws.uniqueEtikettenBarkodBul(StokKoduYadaBarkodu, islemYapilanDepoNo);
            if (kodunMevcutluguDonderiliyor != "")
                okutulanBarkod = kodunMevcutluguDonderiliyor;

            // A ';'-separated value with 4 or 5 fields carries a weight in field index 3, for
            // example "A;B;C;2.5;D" gives 2.5. It reaches txtKilo only for tracking modes 1 and 3.
            if (okutulanBarkod.Contains(";"))
            {
                if (okutulanBarkod.Split(';').Length == 5)
                {
                    string[] partiLot = okutulanBarkod.Split(';');
                    kiloOkutmaVar = true;
                    teraziyiGonder = Double.Parse(partiLot[3]);
                }
                else
                {
                    if (okutulanBarkod.Split(';').Length == 4)
                    {
                        string[] partiLot = okutulanBarkod.Split(';');
                        kiloOkutmaVar = true;
                        teraziyiGonder = Double.Parse(partiLot[3]);
                    }
                }
            }
            if (Tipi != "")
            {
                stokBulundumu = false;
                bool teraziFarkliKodMu = false;
                double teraziTarihi_Saat = 0;
                string altiHaneliStokKodu = "";
                // A 13-character scale label, checked only when the scale barcode feature is on,
                // is looked up as a barcode by its first 7 characters. Characters 7 to 11 are
                // divided by 1000, so "01250" gives 1.25.
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziFarkliKodMu = true;
                        altiHaneliStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                        teraziTarihi_Saat = Double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = altiHaneliStokKodu;
                    }
                }
                DataSet ds = new DataSet();
                // The barcode route reads table BARKOD_TANIMLARI and the code route reads STOKLAR;
                // only the first row is used.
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
                        // The green mark is set before the row-state check below.
                        txtBarkod.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        txtStokKodu.BackColor = Color.LightGreen;
                    }
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        txtStokKodu.Text = dr["sto_kod"].ToString();
                        // The name box shows the producer code and the stock name separated by a
                        // space.
                        txtStokAdi.Text = dr["sto_uretici_kodu"].ToString() + " " + dr["sto_isim"].ToString();
                        // The four unit names fill the unit combo, and index 0 (unit 1) is
                        // selected whatever unit the barcode points to.
                        cmbDigerBirimler.Items.Clear();
                        cmbDigerBirimler.Items.Add(dr["sto_birim1_ad"].ToString());
                        cmbDigerBirimler.Items.Add(dr["sto_birim2_ad"].ToString());
                        cmbDigerBirimler.Items.Add(dr["sto_birim3_ad"].ToString());
                        cmbDigerBirimler.Items.Add(dr["sto_birim4_ad"].ToString());
                        sto_uretici_kodu = dr["sto_uretici_kodu"].ToString();
                        ureticiKontrolVarmi = ws.parametreDegerOku("URETICIKODU", "-1");
                        txtBirim.Text = dr["sto_birim1_ad"].ToString();
                        cmbDigerBirimler.SelectedIndex =0;
                        // bar_birimpntr picks the unit. Unit 1 uses its own factor, while units 2
                        // to 4 multiply unit 1's factor by their own. For example 1 × 12 shows
                        // "12", and any other pointer falls back to unit 1.
                        if (dr["bar_birimpntr"].ToString() == "1")
                        {
                            lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                            txtCevrim.Text =float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        else if (dr["bar_birimpntr"].ToString() == "2")
                        {
                            lblBirimAdi.Text = dr["sto_birim2_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim2_katsayi"].ToString())).ToString();
                        }
                        else if (dr["bar_birimpntr"].ToString() == "3")
                        {
                            lblBirimAdi.Text = dr["sto_birim3_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim3_katsayi"].ToString())).ToString();
                        }
                        else if (dr["bar_birimpntr"].ToString() == "4")
                        {
                            lblBirimAdi.Text = dr["sto_birim4_ad"].ToString();
                            txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim4_katsayi"].ToString())).ToString();
                        }
                        else
                        {
                            lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        // A zero factor is shown as 1, and cevrim always takes the absolute value,
                        // so "-6" gives 6.
                        if (txtCevrim.Text == "0")
                            txtCevrim.Text = "1";
                        cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);
                        sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());
                        // Mode 0 (no tracking) clears and disables parti, lot and serial and goes
                        // straight to the label count.
                        if (dr["sto_detay_takip"].ToString() == "0")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtSeri.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            txtSeri.Enabled = false;
                            txtEtiketMiktari.SelectAll();
                            txtEtiketMiktari.Focus();

                        }
                        else if (dr["sto_detay_takip"].ToString() == "1")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtSeri.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = false;
                            txtSeri.Enabled = false;
                            if (kiloOkutmaVar)
                            {
                                txtKilo.Text = teraziyiGonder.ToString();
                            }
                            if (Tipi == "BARKOD")
                            {
                                if (dr["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = dr["bar_partikodu"].ToString();
                                    txtEtiketMiktari.SelectAll();
                                    txtEtiketMiktari.Focus();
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
                            txtSeri.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            txtSeri.Enabled = false;
                            if (Tipi == "BARKOD")
                            {
                                if (dr["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = dr["bar_partikodu"].ToString();
                                    txtLotNo.Text = dr["bar_lotno"].ToString();
                                    txtKilo.SelectAll();
                                    txtKilo.Focus();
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
                            txtSeri.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            txtSeri.Enabled = true;
                            if (kiloOkutmaVar)
                            {
                                txtKilo.Text = teraziyiGonder.ToString();
                            }
                            if (Tipi == "BARKOD")
                            {
                                if (dr["bar_serino_veya_bagkodu"].ToString() != "")
                                {
                                    txtSeri.Text = dr["bar_serino_veya_bagkodu"].ToString();
                                    txtEtiketMiktari.SelectAll();
                                    txtEtiketMiktari.Focus();
                                }
                                else
                                {
                                    txtSeri.SelectAll();
                                    txtSeri.Focus();
                                }
                            }
                            else
                            {
                                txtSeri.SelectAll();
                                txtSeri.Focus();
                            }
                        }
                        else
                        {
                            // Any other tracking value leaves the fields enabled as they were and
                            // only shows this notice.
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                    }
                }
                else
                {
                    // On a miss the entry fields are reset and the box that was used turns red
                    // with its text selected for a rescan.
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
                    // Users with stock-card or supervisor rights may open the new-stock form; the
                    // default answer is No. The form opens without waiting, and the lookup is not
                    // repeated afterwards.
                    if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                    {
                        if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            frmTerminalYeniStok terminalStok = new frmTerminalYeniStok();
                            terminalStok.Show();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the entry fields and puts lot "0" and label count "1" back. It leaves the weight,
        /// stokBulundumu and the header alone, so after a reset Ekle is stopped by the empty stock
        /// code rather than by the flag.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {

            cevrim = 1;
            sto_detay_takip = 0;
            cmbDigerBirimler.Items.Clear();
            txtBirim.Text = "";
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            txtSeri.Text = "";

            txtEtiketMiktari.Text = "1";
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter saves unless the label count is exactly "0"; Ekle itself accepts 0.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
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
        /// Checks the entry in a fixed order and stops at the first failure, marking and focusing
        /// the field to blame. It then saves one label row and resets the tab for the next scan.
        /// </summary>
        private void Ekle()
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            // Without a successful lookup nothing is saved and the barcode box turns red.
            if (stokBulundumu == false)
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();

            }
            else
            {
                // An empty code, for example after a reset that kept stokBulundumu true, also
                // blocks saving.
                if (txtStokKodu.Text == "")
                {
                    txtBarkod.BackColor = Color.Red;
                    txtBarkod.Focus();
                    return;
                }
                else
                {
                    if (cmbDepo.SelectedIndex < 0)
                    {
                        cmbDepo.Focus();
                        return;
                    }

                    // The printer combo lives on the first tab, so that tab is brought forward
                    // before the combo takes focus.
                    if (cmbYazicilar.Text == "")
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
                    // A weight is required for every stock, because it is parsed and sent with
                    // each label.
                    if (txtKilo.Text == "")
                    {
                        txtKilo.BackColor = Color.Red;
                        txtKilo.SelectAll();
                        txtKilo.Focus();
                        return;
                    }
                    // The label count must be a whole number from 0 to 99999. "2.5" fails the
                    // Math.Floor check, "100000" fails the upper limit, and text that is not
                    // numeric makes double.Parse throw.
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
                    // Parti-tracked stock needs a parti code; the lot is not checked here.
                    if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                    {
                        if (txtPartiKodu.Text == "")
                        {
                            txtPartiKodu.BackColor = Color.Red;
                            txtPartiKodu.Focus();
                            return;
                        }
                        else
                        {
                            txtPartiKodu.BackColor = Color.LightGreen;
                        }
                    }
                    else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                    {
                        if (txtPartiKodu.Text == "")
                        {
                            txtPartiKodu.BackColor = Color.Red;
                            txtPartiKodu.Focus();
                            return;
                        }
                        if (txtLotNo.Text == "")
                        {
                            txtLotNo.BackColor = Color.Red;
                            txtLotNo.Focus();
                            return;
                        }
                        try
                        {
                            int.Parse(txtLotNo.Text);
                        }
                        catch
                        {
                            txtLotNo.BackColor = Color.Red;
                            txtLotNo.SelectAll();
                            txtLotNo.Focus();
                            return;
                        }
                        // Unless the ETIKETPARTILOT parameter is exactly "EVET", the parti/lot
                        // card must exist on the server. An empty value and any other value lead
                        // to the same check.
                        if (ws.parametreDegerOku("ETIKETPARTILOT", "-1") == "")
                        {
                            if (ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)) == false)
                            {
                                txtPartiKodu.BackColor = Color.Red;
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                                return;
                            }
                        }
                        else if (ws.parametreDegerOku("ETIKETPARTILOT", "-1") != "EVET")
                        {
                            if (ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)) == false)
                            {
                                txtPartiKodu.BackColor = Color.Red;
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                                return;
                            }
                        }
                        // For the big and distributor types, a stock whose producer code equals
                        // URETICIKODU turns distributor into big. A stock with no producer code
                        // turns the combo text into distributor.
                        if (cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "BuyukEtiket" || cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket")//Parti Lot kartı durumu sadece büyük ve dağıtıcı etiketlerde garanti para bilgilerini getirmek için
                        {

                            if (sto_uretici_kodu != "")
                            {
                                if (sto_uretici_kodu == ureticiKontrolVarmi)// Firmanın üretici kodunu öğreniyoruz.
                                {
                                    if (cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket")
                                    {
                                        cmbEtiketTipi.Text = "BuyukEtiket";
                                    }
                                }
                            }
                            else
                            {
                                cmbEtiketTipi.Text = "DagiticiEtiket";
                            }
                        }
                        // Eğer parametreden özel üretici kodu tanımlanmışsa büyük etiket basılması gerekiyor
                        if (ureticiKontrolVarmi != "")
                        {
                            // When URETICIKODU is set and matches the stock, a distributor label
                            // is refused. The combo is switched to the big type, and the user must
                            // press add again.
                            if (sto_uretici_kodu == ureticiKontrolVarmi && cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket")
                            {
                                MessageBox.Show("Seçmiş olduğunuz stok " + ureticiKontrolVarmi + " Etiketidir.\nBuyuk Etiket seçerek basmalısınız.");
                                cmbEtiketTipi.Text = "BuyukEtiket";
                                cmbEtiketTipi.Focus();
                                return;
                            }
                        }
                        // Yukarıdaki kontrollerde Lot Garanti getirilmesi gereken etiketler belli oluyor.
                        if (cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket")
                        {
                            // PARTILOTKARTIOKKOLONU names the card column to read. When it is set,
                            // the distributor label is refused unless that column holds "OK" for
                            // this stock, parti and lot.
                            string kod1OkuyacakOlanKolon = ws.parametreDegerOku("PARTILOTKARTIOKKOLONU", "-1");
                            if (kod1OkuyacakOlanKolon != "")
                            {
                                if (ws.PartliLotKartiOku(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text), kod1OkuyacakOlanKolon) != "OK" && (cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "BuyukEtiket" || cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket") )
                                {
                                    MessageBox.Show("Parti Lot Kartında kod 1 alanında OK yazmamaktadır.\nYöneticinize başvurunuz.Bu Etiket Basılamaz.");
                                    return;
                                }
                            }
                        }
                        txtPartiKodu.BackColor = Color.LightGreen;
                        txtLotNo.BackColor = Color.LightGreen;
                    }
                    else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                    {
                        // Serial-tracked stock needs a serial number.
                        if (txtSeri.Text == "")
                        {
                            txtSeri.BackColor = Color.Red;
                            txtSeri.Focus();
                            return;
                        }
                        txtSeri.BackColor = Color.LightGreen;
                    }
                    // Printer and type are taken through SelectedIndex. The earlier checks only
                    // looked at the combos' Text.
                    string secilenTerminal = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                    string secilenEtiketTipi = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();
                    string stokKodu = "";
                    string partiKodu = "";
                    string seriNumarasi = "";
                    string aciklama1 = "";
                    string aciklama2 = "";
                    string aciklama3 = "";
                    int lotNo = 0;
                    int miktar = 0;
                    double kilo = 0;
                    stokKodu = txtStokKodu.Text;
                    partiKodu = txtPartiKodu.Text;
                    seriNumarasi = txtSeri.Text;

                    // A non-empty serial on serial-tracked stock must belong to the stock code
                    // according to the service.
                    if (!ws.seriNumarasiStogamiAit(seriNumarasi, stokKodu) && sto_detay_takip == (int)Terminal_StokDetayTakip.SERI && seriNumarasi!="")
                    {
                        txtSeri.BackColor = Color.Red;
                        txtSeri.SelectAll();
                        txtSeri.Focus();
                        return;
                    }
                    txtSeri.BackColor = Color.LightYellow;
                    aciklama1 = "";

                    // The second description carries the barcode text as scanned; the first and
                    // third are sent empty.
                    aciklama2 = txtBarkod.Text;
                    kilo = double.Parse(txtKilo.Text);
                    // The count was already proven whole and within range, so truncating to int
                    // loses nothing.
                    int etiketMiktari = (int)double.Parse(txtEtiketMiktari.Text);
                    // An empty lot is sent as 0.
                    if (txtLotNo.Text != "")
                    {
                        lotNo = int.Parse(txtLotNo.Text);
                    }
                    int evrakSira = int.Parse(txtEvrakSira.Text);
                    string degerdon = "";
                    // The arguments are positional, so their order must match the service
                    // signature. The document date goes three times, the chosen unit name and
                    // txtBirim are both sent, and today's date goes last.
                    Boolean yazdir = ws.EtiketKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, evrakSira, dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value, islemYapilanDepoNo, stokKodu, partiKodu, lotNo, seriNumarasi, kilo, etiketMiktari, cmbDigerBirimler.Text, aciklama2, aciklama3, aciklama1, txtBirim.Text, 1, secilenEtiketTipi, secilenTerminal,"", degerdon,DateTime.Today);
                    if (yazdir == true)
                    {
                    }
                    else
                    {
                        // On failure only a message is shown; the reset and reload below still
                        // run.
                        MessageBox.Show("Mikro Etiket Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                    }
                    // After each save the entry fields are cleared, the list is reloaded, and the
                    // header is locked to the current warehouse and date, so a document that has
                    // rows keeps one warehouse and one date.
                    EvrakBaslangicDegerleri();
                    EvrakDetayYukle();
                    EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value);
                    txtBarkod.Focus();
                }
            }
        }


        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// Changing the warehouse reloads its printers and the document list. The text before ';'
        /// must be numeric, or int.Parse throws.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] depo = cmbDepo.Text.Split(';');
            string depoStr = depo[0];
            islemYapilanDepoNo = int.Parse(depoStr);
            Yazicilar();
            EvrakDetayYukle();
        }

        /// <summary>
        /// Enter here saves directly.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// For parti-and-lot stock, Enter on parti moves on to the lot box; other modes stay put.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    txtLotNo.SelectAll();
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
        /// Copies the first selected row's sub-items into the secilen fields, using the column
        /// order built by EvrakDetayYukle. The delete controls are shown only when a row is
        /// selected.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            for (int secilenIndex = 0; secilenIndex < lvListeUstBilgi.Items.Count; secilenIndex++)
            {
                if (lvListeUstBilgi.Items[secilenIndex].Selected)
                {
                    secilenSatirID = lvListeUstBilgi.Items[secilenIndex].SubItems[0].Text;
                    secilenListeStokKodu = lvListeUstBilgi.Items[secilenIndex].SubItems[1].Text;
                    secilenMiktar = lvListeUstBilgi.Items[secilenIndex].SubItems[3].Text;

                    secilenEtiketMiktar = lvListeUstBilgi.Items[secilenIndex].SubItems[4].Text;

                    secilenListePartiKodu = lvListeUstBilgi.Items[secilenIndex].SubItems[5].Text;
                    secilenListeLotNo = lvListeUstBilgi.Items[secilenIndex].SubItems[6].Text;
                    secilenListeSeriNumarasi = lvListeUstBilgi.Items[secilenIndex].SubItems[7].Text;
                    secilenAciklama1 = lvListeUstBilgi.Items[secilenIndex].SubItems[8].Text;
                    secilenAciklama2 = lvListeUstBilgi.Items[secilenIndex].SubItems[9].Text;
                    secilenAciklama3 = lvListeUstBilgi.Items[secilenIndex].SubItems[10].Text;
                    secilenBirimKodu = lvListeUstBilgi.Items[secilenIndex].SubItems[11].Text;
                    secilenUlkeAdi = lvListeUstBilgi.Items[secilenIndex].SubItems[12].Text;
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
        /// The lookup runs first because it clears parti, lot and serial; the list values are
        /// written back only afterwards. The third description has its "X" characters removed to
        /// form the unit text, so "12X" becomes "12".
        /// </summary>
        private void btnEtiketSecDevamEt_Click(object sender, EventArgs e)
        {
            txtStokKodu.Text = secilenListeStokKodu;
            txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            txtPartiKodu.Text = secilenListePartiKodu;
            txtLotNo.Text = secilenListeLotNo;
            txtSeri.Text = secilenListeSeriNumarasi;
            txtBirim.Text = secilenAciklama3.Replace("X", "");
            cmbDigerBirimler.Text = secilenBirimKodu;            
            // Switching to the entry tab runs tabControl1_SelectedIndexChanged, which moves focus
            // to the barcode box.
            tabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// After confirmation (default No) it deletes the selected row by its numeric ID through
        /// sqlCalistir with the user's credentials. An ID that does not parse, or a failed call,
        /// shows an error.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                bool idGecerli = true;
                int silinecekID = 0;
                try
                {
                    silinecekID = int.Parse(secilenSatirID);
                }
                catch
                {
                    idGecerli = false;
                }
                if (idGecerli && ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTETIKETLER WHERE ID=" + silinecekID.ToString()))
                {
                   
                }
                else
                {
                    MessageBox.Show("Etiket Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            // The selection is cleared and the list reloaded whatever the answer, so the delete
            // controls always hide again.
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle();
        }

        

       
        /// <summary>
        /// Clears both search boxes; the result lists stay.
        /// </summary>
        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        /// <summary>
        /// Enter moves from the code box to the name box, and from there to the search button.
        /// </summary>
        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtStokAdiArama.Focus();
                return;
            }
        }

        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnArama.Focus();
                return;
            }
        }

        /// <summary>
        /// At least one of code or name is needed; when both are empty they turn red. Both result
        /// lists are cleared before the new search fills them.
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
            ds = ws.StokAramasiYap( txtStokKoduArama.Text, txtStokAdiArama.Text);
            DataTable dt = ds.Tables["STOKARAMA"];
            lvListeStokArama.Items.Clear();
            lvPartiLot.Items.Clear();
            if (dt == null)
                return;

            for (int j = 0; j < dt.Rows.Count; j++)
            {
                DataRow dr = dt.Rows[j];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(dr["sto_kod"].ToString());
                    item.SubItems.Add(dr["sto_isim"].ToString());
                    item.SubItems.Add(dr["sto_detay_takip"].ToString());
                    lvListeStokArama.Items.Add(item);
                }
            }
            // The input panel is hidden so the results are not covered.
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
        }

        /// <summary>
        /// Parti or parti-and-lot stock (1 or 2) loads its parti/lot list for a further pick.
        /// Untracked or serial stock (0 or 3) can continue at once.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int secilenIndex = 0; secilenIndex < lvListeStokArama.Items.Count; secilenIndex++)
            {
                if (lvListeStokArama.Items[secilenIndex].Selected)
                {
                    secilenStokKodu = lvListeStokArama.Items[secilenIndex].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[secilenIndex].SubItems[2].Text;
                    lvPartiLot.Items.Clear();
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        PartiLotListesi(secilenStokKodu);
                    }
                    else if (secilenDetayTakip == "0" || secilenDetayTakip == "3")
                    {
                        btnDevam.Visible = true;
                    }
                    break;
                }
            }

        }

        /// <summary>
        /// Lists the stock's parti/lot records for the current warehouse, with the expiry date
        /// shown as day-month-year.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());
            DataTable dt = ds.Tables["PARTILOT"];
            lvPartiLot.Items.Clear();

            if (dt == null)
                return;

            for (int j = 0; j < dt.Rows.Count; j++)
            {
                DataRow dr = dt.Rows[j];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(dr["pl_partikodu"].ToString());
                    item.SubItems.Add(dr["pl_lotno"].ToString());
                    item.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["pl_son_kullanim_tar"]));
                    lvPartiLot.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Takes parti and lot from the first selected row; the continue button appears once either
        /// value is non-empty.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int secilenIndex = 0; secilenIndex < lvPartiLot.Items.Count; secilenIndex++)
            {
                if (lvPartiLot.Items[secilenIndex].Selected)
                {
                    secilenPartiKodu = lvPartiLot.Items[secilenIndex].SubItems[0].Text;
                    secilenLotNo = lvPartiLot.Items[secilenIndex].SubItems[1].Text;
                    break;
                }
            }
            if (secilenPartiKodu != "" || secilenLotNo != "")
            {
                btnDevam.Visible = true;
            }
        }

        /// <summary>
        /// Loads the searched stock through the stock-code Enter path and switches to the entry
        /// tab. It then fills parti and lot, because the lookup clears them: mode 1 gets lot "0",
        /// mode 2 the chosen lot.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                tabControl1.SelectedIndex = 1;
                if (secilenDetayTakip == "0")
                {

                }
                else if (secilenDetayTakip == "1")
                {
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = "0";
                }
                else if (secilenDetayTakip == "2")
                {
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = secilenLotNo;
                }
            }
            // The choices are cleared in every case, so pressing again without a new pick does
            // nothing.
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }

        /// <summary>
        /// Enter saves through Ekle; the big and distributor types take no extra step first.
        /// </summary>
        private void txtEtiketMiktari_KeyDown(object sender, KeyEventArgs e)
        {
            if (cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "BuyukEtiket" || cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket")
            {
                if (e.KeyCode == Keys.Enter)
                {
                }
            }
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// With the app's own keyboard turned on, the system panel is hidden and focus moves to the
        /// search button. The current text is copied into frmTerminalKlayve.yazilanYazi before the
        /// keyboard dialog opens modally with this box and the button. Otherwise the system input
        /// panel is shown.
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
                frmTerminalKlayve sanalKlavyeDegeriAl = new frmTerminalKlayve(this, txtStokKoduArama, btnArama);
                sanalKlavyeDegeriAl.ShowDialog();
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
        /// Same keyboard handling as the code search box, applied to the name box.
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
                frmTerminalKlayve sanalKlavyeDegeriAl = new frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                sanalKlavyeDegeriAl.ShowDialog();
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
        /// Selecting all on focus lets the next scan replace the old barcode.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        private void txtAciklama1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                return;
            }
        }

        /// <summary>
        /// Enter moves to the unit text box.
        /// </summary>
        private void txtAciklama2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtBirim.SelectAll();
                txtBirim.Focus();
                return;
            }
        }

        /// <summary>
        /// Enter moves to the unit combo, and Enter there moves to the add button.
        /// </summary>
        private void txtAciklama3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmbDigerBirimler.Focus();
                return;
            }
        }

        private void cmbBirim_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnEkle.Focus();
                return;
            }
        }


        private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)
        {

        }

        private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Enter or F1 puts "YY" in front of the typed text, for example "123" becomes "YY123". The
        /// result goes through the normal barcode lookup.
        /// </summary>
        private void txtPartiLottanCagir_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string barkodumuz = "YY" + txtPartiLottanCagir.Text;
                txtBarkod.Text = barkodumuz;
                txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
            else if (e.KeyCode == Keys.F1)
            {
                string barkodumuz = "YY" + txtPartiLottanCagir.Text;
                txtBarkod.Text = barkodumuz;
                txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
        }

        /// <summary>
        /// Clears the box; the entry fields stay.
        /// </summary>
        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)
        {
            txtPartiLottanCagir.Text = "";
        }

        /// <summary>
        /// Enter on the weight moves to the label count.
        /// </summary>
        private void txtKilo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtEtiketMiktari.SelectAll();
                txtEtiketMiktari.Focus();
            }
        }

        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the new-stock form without waiting, only for users with stock-card or supervisor
        /// rights.
        /// </summary>
        private void pictureBoxYeniStok_Click_1(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalYeniStok terminalStok = new frmTerminalYeniStok();
                terminalStok.Show();
            }
            else
            {
                MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
            }
        }
    }
}
