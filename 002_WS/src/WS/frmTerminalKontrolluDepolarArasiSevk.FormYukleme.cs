/*
 * Runs a handheld-terminal form for checked transfers between warehouses, where the user scans
 * items against a transfer document. On load it checks the web service connection and points the
 * shared proxy `ws` at the configured URL. It then picks the document series and next sequence
 * number, fills the warehouse, label-template and printer lists, and loads the document's stock
 * movement rows and branch order rows. Tab changes reload the matching list. Leaving the first tab
 * needs a sequence number and a warehouse, and the locked-document and document-age checks must
 * pass. `islemYapilanDepoNo`, `tip` and `cins` are shared state: `EvrakDetayYukle` updates the
 * warehouse number from `cmbDepo`, whose items have the form "number;name".
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace WS
{
    public partial class frmTerminalKontrolluDepolarArasiSevk : Form
    {
        #region Değişkenler
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Single web service proxy used by every method here; its Url is assigned in the Load
        /// handler before the series and sequence lookups.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        public int sto_detay_takip = 0;
        public int islemYapilanDepoNo = 0, islemYapilacakHedefDepo = 0;
        public float cevrim = 1;
        public bool stokBulundumu = false, yeniEvrakmi = true;
        public int tip = 0, cins = 0;
        /// <summary>
        /// Tracking value shared by the stock movements made on this form; the Load handler fills
        /// it with a new GUID only while it is still empty.
        /// </summary>
        string MbtTakipNoAna = "";
        bool uniqueEtiketMi = false;
        string uniqueEtiketBarkodu = "";
        string kutuMiktari = "1";
        string etiketDepoNo = "0";
        string etiketAdresKodu = "";
        string etiketAdrestekiMiktar = "0";
        bool fifoVarmi = false;
        string fifoTipi = "";
        /// <summary>
        /// The secilen fields hold the values of the currently chosen list row; numeric values are
        /// kept as text, defaulting to "0".
        /// </summary>
        string secilenSatirID = "0";
        string secilenSatirNo = "0";
        float secilenMiktar = 0;
        public string secilenGuid = "";
        public string secilenSthEkGuid = "";
        public string secilenSubeSiparisGuid = "";
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        public string secilenAdesKodu = "";
        public string secilenBarkodTek = "";
        #endregion
        public frmTerminalKontrolluDepolarArasiSevk()
        {
            InitializeComponent();
        }
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty sequence number forces the user back to the header tab, so no detail tab
            // opens without a document.
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                return;
            }
            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }
            // The tab-specific steps below run first; the lock and date checks at the end can
            // still send the user back to tab 0 after them.
            if (tabControl1.SelectedIndex == 1) //Evrak Detay
            {
                // Loads the unique-label parameters for the warehouse last parsed from cmbDepo.
                Terminal_Islemler.UEParametreleriniYukleDAT(islemYapilanDepoNo.ToString());
                // With dynamic warehouse addressing on, the address code is scanned before the
                // barcode, so focus goes there first.
                if(frmTerminalGiris.dinamikDepoAktif)
                {
                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();
                }
                else
                    txtBarkod.Focus();
            }
            if (tabControl1.SelectedIndex == 2) //Sevk Detay
            {
                EvrakDetayYukle(tip, cins);
            }
            if (tabControl1.SelectedIndex == 3) //Okutulan Evraklar
            {
                txtStokKoduArama.Focus();
            }
            if (tabControl1.SelectedIndex == 4)  //ŞubeSiparis Detay
            {
                EvrakDetayYukleSiparis();
            }
            if (tabControl1.SelectedIndex == 5) //Dinamik Depo Sayımı
            {
                // Passes the stock code chosen elsewhere to the dynamic count tab and fakes an
                // Enter key on that box to start its lookup.
                if (secilenStokKodu != "")
                {
                    txtDinamikDepoStokKodu.Text = secilenStokKodu;
                    txtDinamikDepoStokKodu_KeyDown_1(sender, new KeyEventArgs(Keys.Enter));
                }                        
            }
            if (tabControl1.SelectedIndex > 0)
            {
                EvrakKilitKontrolIslemleri();
            }
        }
        private void EvrakKilitKontrolIslemleri()
        {
            // Builds the WHERE clause from the incoming type, kind, normal/return flag and
            // document type, plus the series and sequence text boxes, with single quotes doubled.
            // A locked document sends the user back to the header tab.
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' and sth_evrakno_sira='" + txtEvrakSira.Text.Replace("'", "''") + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                // Document-age rule: the EVRAKGUNSAYISI parameter caps the day difference. For
                // example, a parameter of 3 against a difference of 5 rejects the document. A
                // parameter of 0 or less turns the check off, because the condition needs
                // gun_sayisi > 0.
                int gun_farki = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);
                int gun_sayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
                if (gun_sayisi > 0 && gun_sayisi < gun_farki)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + gun_sayisi + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }
            }
        }
        private void frmTerminalKontrolluDepolarArasiSevk_Load(object sender, EventArgs e)
        {
           
            // Without a connection the form closes at once, before any web service call below.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }
            // Uygulama ilk kez açıldıysa tüm Stok Hareketlerinin Takip Nolarını aynı yapalım.
            if (MbtTakipNoAna == "")
            {
                MbtTakipNoAna = System.Guid.NewGuid().ToString();
            }
            //Terminal Kulllanıcı Yetkileri
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEtiketBasimEvragi.Enabled = true;
                btnSevkEtiketiBas.Enabled = true;
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
                btnSevkEtiketiBas.Enabled = false;
            }
            yeniEvrakmi = true;
            if (!frmTerminalGiris.dinamikDepoAktif)
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = false;
            }
            else
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = true;
            }
            // At this point islemYapilanDepoNo still has its field value, because DepolariYukle
            // and EvrakDetayYukle below run later; the series, sequence and unique-label lookups
            // use that value.
            ws.Url = frmTerminalGiris.WebServisUrl;
            tip = gelenTip;
            cins = gelenCins;

            string str = "";
            // Series choice: a non-empty EVRAKSERIONEK prefix always gives prefix plus user name.
            // Otherwise the series is "M" plus the terminal number when the terminal-series flag
            // is set, or the last series the web service reports.
            if(frmTerminalGiris.seriNoElterminalineGoremi)
            {
                 if(frmTerminalGiris.EVRAKSERIONEK!="")
                 { 
                     str = frmTerminalGiris.EVRAKSERIONEK+frmTerminalGiris.kullaniciAdi;
                 }
                 else
                 {
                    str = "M"+frmTerminalGiris.terminalNo;
                 }
            }
            else
            {
                 if(frmTerminalGiris.EVRAKSERIONEK!="")
                 { 
                     str = frmTerminalGiris.EVRAKSERIONEK+frmTerminalGiris.kullaniciAdi;
                 }
                 else
                    str = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins ,gelenTip,gelenEvrakTip);
            }
             txtEvrakSeri.Text = str;
                
            // Next sequence is the last number for this series, kind, type and document type plus
            // one; for example, a last sequence of 41 gives 42.
            int evraksira = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins ,gelenTip,gelenEvrakTip ,islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = evraksira.ToString();
            
            dtEvrakTarihi.Value = DateTime.Today;
            // Only the exact value "E" makes unique-label scanning mandatory for this warehouse.
            if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU.ToString(), islemYapilanDepoNo.ToString()) == "E")
            {
                DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU = true;
            }
            else
            {
                DEPOSEVKUNIQUEETIKETOKUTMAZORUNLU = false;
            }           
            DepolariYukle();
            EvrakDetayYukle(tip, cins);
            EvrakDetayYukleSiparis();
            EtiketTipleri();
            Yazicilar();
            // Runs last because EvrakDetayYukle may have locked the header fields for an existing
            // document; this recomputes the sequence number and unlocks them.
            btnYeniFis_Click(sender, e);
        }
        private void EtiketTipleri()
        {
            System.Data.DataSet ds = new DataSet();
            ds = ws.SablonlarTipineGore("DEPOTRANSFER");
            System.Data.DataTable dt = ds.Tables[0];
            cmbEtiketTipi.Items.Clear();

            // The built-in shipping label, when enabled by parameter, is added before the
            // templates, so it becomes the default selection at index 0.
            if (ws.parametreDegerOku("SevkiyatEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("SevkiyatEtiketi");
            }
                

            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    // Template file names are listed without the ".repx" extension; for example,
                    // "Sevk.repx" is shown as "Sevk".
                    cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx",""));
                }
            }
            if (cmbEtiketTipi.Items.Count > 0)
                cmbEtiketTipi.SelectedIndex = 0;
        }
        private void Yazicilar()
        {
            System.Data.DataSet ds = new DataSet();
            ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "DEPOTRANSFER");
            System.Data.DataTable dt = ds.Tables[0];
            cmbYazicilar.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar.Items.Add(dr["YAZICI"].ToString());
                }
            }
            // The first printer is the fallback selection; the user's default evrak printer
            // overrides it only on an exact text match.
            if (cmbYazicilar.Items.Count > 0)
                cmbYazicilar.SelectedIndex = 0;
            if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici != "")
            {
                for (int i = 0; i < cmbYazicilar.Items.Count; i++)
                {
                    if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici == cmbYazicilar.Items[i].ToString())
                    {
                        cmbYazicilar.SelectedIndex = i;
                        break;
                    }
                }
               
            }
        }
        private void EvrakUstBilgiKilitAc()
        {
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }
        /// <summary>
        /// Selects the combo items whose text starts with the warehouse number plus ";". The
        /// semicolon keeps "3" from matching "30;…". The method then freezes the warehouses, date,
        /// series and sequence so a loaded document cannot be re-headed.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, string hedefDepo, DateTime sayimTarihi,int tipi,int cinsi)
        {
                for (int i = 0; i < cmbDepo.Items.Count; i++)
                {
                    if (cmbDepo.Items[i].ToString().StartsWith(depoNo.ToString() + ";"))
                    {
                        cmbDepo.SelectedIndex = i;
                        break;
                    }
                }
                for (int i = 0; i < cmbDepoGonderecek.Items.Count; i++)
                {
                    if (cmbDepoGonderecek.Items[i].ToString().StartsWith(hedefDepo.ToString() + ";"))
                    {
                        cmbDepoGonderecek.SelectedIndex = i;
                        break;
                    }
                }
                dtEvrakTarihi.Value = sayimTarihi;

                cmbDepo.Enabled = false;
                cmbDepoGonderecek.Enabled = false;
                dtEvrakTarihi.Enabled = false;
                txtEvrakSeri.Enabled = false;
                txtEvrakSira.Enabled = false;
        }
        /// <summary>
        /// Reloads the document's movement lines into lvListeUstBilgiEvrak for the series and
        /// sequence in the text boxes. As a side effect it sets islemYapilanDepoNo from the cmbDepo
        /// text.
        /// </summary>
        private void EvrakDetayYukle(int Tipi ,int Cinsi)
        {
            System.Data.DataSet ds = new DataSet();
            string depoStr = cmbDepo.Text;
            string[] bol = depoStr.Split(';');
            string dep_no = "1";
            try
            {
                dep_no = bol[0];
                // Takes the part of "number;name" before the semicolon; empty or non-numeric text
                // falls back to warehouse 1.
                islemYapilanDepoNo = int.Parse(dep_no);
            }
            catch { islemYapilanDepoNo = 1; }

            ds = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);
            System.Data.DataTable dt = ds.Tables[0];
            lvListeUstBilgiEvrak.Items.Clear();
            string depoNoC = "";
            string depoNoG = "";
            DateTime tarihi = DateTime.Today;
            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(dr["sth_RECno"].ToString());
                    item.SubItems.Add(dr["sth_stok_kod"].ToString());
                    item.SubItems.Add(dr["sto_isim"].ToString());
                    depoNoG = dr["sth_giris_depo_no"].ToString();
                    depoNoC = dr["sth_cikis_depo_no"].ToString();
                    tarihi = DateTime.Parse(dr["sth_tarih"].ToString());
                    // Every row re-locks the header to its exit and entry warehouses and date.
                    // With no rows, the header keeps its current values and enabled state.
                    EvrakUstBilgiKilitle(depoNoC,depoNoG, tarihi,tip,cins);

                    // Quantities stored in base units are shown in the movement's unit: stored
                    // amount divided by the absolute value of sto_birimN_katsayi. For example, 24
                    // with unit pointer 2 and factor -12 shows 2.
                    if (dr["sth_birim_pntr"].ToString() != "1")
                    {
                        string str = "sto_birim" + dr["sth_birim_pntr"].ToString() + "_katsayi";
                        double katsayi = double.Parse(ws.stokKolonOku(dr["sth_stok_kod"].ToString(), str));
                        if (katsayi < 0)
                            katsayi = -1 * katsayi;

                        double miktar = (double.Parse(dr["sth_miktar"].ToString())) / katsayi;
                        item.SubItems.Add(miktar.ToString());
                    }
                    else
                    {
                        item.SubItems.Add(dr["sth_miktar"].ToString());
                    }
                    // Columns after the quantity, in this order: party, lot, line number, movement
                    // GUID, extension GUID and branch order UID; each list item's subitem indexes
                    // follow this layout.
                    item.SubItems.Add(dr["sth_parti_kodu"].ToString());
                    item.SubItems.Add(dr["sth_lot_no"].ToString());
                    item.SubItems.Add(dr["sth_satirno"].ToString());
                    item.SubItems.Add(dr["sth_Guid"].ToString());
                    item.SubItems.Add(dr["sthek_Guid"].ToString());
                    item.SubItems.Add(dr["sth_subesip_uid"].ToString());
                    lvListeUstBilgiEvrak.Items.Add(item);
                }
            }
        }
        /// <summary>
        /// Fills lvListeUstBilgiKontrol from the branch order identified by gelenEvrakSeri and
        /// gelenEvrakSira. Because the series and sequence text boxes are not used, the order list
        /// stays the same while the user moves between documents.
        /// </summary>
        private void EvrakDetayYukleSiparis()
        {
            System.Data.DataSet ds = new DataSet();
            ds = ws.DepolarArasiSiparisGetir(gelenEvrakSeri, gelenEvrakSira);
            System.Data.DataTable dt = ds.Tables[0];
            lvListeUstBilgiKontrol.Items.Clear();
            string depoNoC = "";
            string depoNoG = "";
            DateTime tarihi = DateTime.Today;
            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(dr["ssip_RECno"].ToString());
                    item.SubItems.Add(dr["ssip_stok_kod"].ToString());
                    item.SubItems.Add(dr["sto_isim"].ToString());
                    depoNoG = dr["ssip_girdepo"].ToString();
                    depoNoC = dr["ssip_cikdepo"].ToString();
                    // Columns after the name: ordered quantity, line number, then delivered
                    // quantity.
                    item.SubItems.Add(dr["ssip_miktar"].ToString());
                    item.SubItems.Add(dr["ssip_satirno"].ToString());
                    item.SubItems.Add(dr["ssip_teslim_miktar"].ToString());
                  lvListeUstBilgiKontrol.Items.Add(item);
                }
            }
        }
       
        /// <summary>
        /// Fills both warehouse combos from the cached Terminal_Depolar list rather than the web
        /// service.
        /// </summary>
        private void DepolariYukle()
        {
            cmbDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
                cmbDepoGonderecek.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
            
                // cmbDepo is matched to gelenHedefDepo and cmbDepoGonderecek to gelenKaynakDepo by
                // their "number;" prefix. Without a match, the combo stays unselected and the tab
                // handler stops at its cmbDepo check.
                if (cmbDepo.Items[i].ToString().StartsWith(gelenHedefDepo + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    cmbDepo.Enabled = false;
                    break;
                }
            }
            for (int i = 0; i < cmbDepoGonderecek.Items.Count; i++)
            {

                if (cmbDepoGonderecek.Items[i].ToString().StartsWith(gelenKaynakDepo + ";"))
                {
                    cmbDepoGonderecek.SelectedIndex = i;
                    cmbDepoGonderecek.Enabled = false;
                    break;
                }
            }
            // Both combos end up disabled whether or not a match was found, so the user cannot
            // change the warehouses.
            cmbDepoGonderecek.Enabled = false;
            cmbDepo.Enabled = false;
        }
        /// <summary>
        /// Alternative loader that takes warehouses from the web service's DEPOLAR table. It
        /// selects the user's default warehouse, or the first item when none matches.
        /// </summary>
        private void DepolariYukle_()
        {
            System.Data.DataSet ds = new DataSet();
            ds = ws.DepoListesi();
            System.Data.DataTable dt = ds.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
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
                    break;
                }
            }
            if (cmbDepo.SelectedIndex < 0)
                cmbDepo.SelectedIndex = 0;
        }
        #region Butonlar
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            // Toggles the on-screen keyboard panel.
            if (inputPanel1.Enabled) inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }
        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;

            // Steps one document back and reloads it. A result below zero becomes 1; for example,
            // sequence "0" becomes -1 and then 1.
            int nFisNo = 0;
            nFisNo = int.Parse(txtEvrakSira.Text);
            nFisNo--;
            if (nFisNo < 0)
                nFisNo = 1;

            txtEvrakSira.Text = nFisNo.ToString();
            EvrakDetayYukle(tip,cins);
            // Navigation marks the form as browsing an existing document.
            yeniEvrakmi = false;
        }
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            // Asks the web service for the next free sequence number for the current series and
            // warehouse, then unlocks the header for a new document.
            int evraksira = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip,islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = evraksira.ToString();
            EvrakUstBilgiKilitAc();
        }

        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;

            int nFisNo = 0;

            nFisNo = int.Parse(txtEvrakSira.Text);
            // Has no upper bound; stepping past the last document gives an empty list and leaves
            // the header's lock state as it was.
            nFisNo++;

            txtEvrakSira.Text = nFisNo.ToString();
            EvrakDetayYukle(tip,cins);
            yeniEvrakmi = false;
        }
        #endregion

        #region Eventlar

        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            // Keeps focus in the sequence box while it is empty, so a document is always loaded
            // for a non-empty sequence.
            if (txtEvrakSira.Text == "")
            {
                this.txtEvrakSira.Focus();
                return;
            }
            EvrakDetayYukle(tip,cins);
        }

        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBarkod.Text != "")
                {
                    // Enter with text looks up the stock by barcode; Enter on an empty box only
                    // returns focus to it.
                    StokBilgileriniYukle("BARKOD", txtBarkod.Text);
                }
                else
                {
                    this.txtBarkod.Focus();
                }
            }
        }

        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtStokKodu.Text != "")
                {
                    // Same flow as the barcode box, but the lookup is by stock code.
                    StokBilgileriniYukle("STOKKODU", txtStokKodu.Text);
                }
                else
                {
                    this.txtStokKodu.Focus();
                }
            }
        }       
        #endregion
    }
}
