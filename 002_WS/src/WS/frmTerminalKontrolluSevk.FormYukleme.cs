/*
 * Runs the header and list-loading side of a handheld-terminal form that builds stock movement
 * documents against orders, using a web service for every data read. On load it checks the service
 * link, picks the document series and number, offers to continue a delivery note already tied to
 * the order, and sets currency, FIFO mode and permissions. It then fills three list views from
 * service DataSets: the document's stock movement lines, the order lines still to be shipped, and
 * the address-placement lines. Changing tabs reloads the list for that tab and then runs a lock
 * and date-age check that sends the user back to tab 0 on failure. The fields declared here hold
 * the selection and settings shared with the rest of the partial class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Linq;

namespace WS
{
    public partial class frmTerminalKontrolluSevk : Form
    {
        /// <summary>
        /// Web service proxy shared by every method here; Load replaces its Url with the login
        /// form's address right after the connection test, so each service call in this file after
        /// that point goes to that address.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        public int sto_detay_takip=0;
        public float cevrim = 1;
        public bool stokBulundumu = false;
        /// <summary>
        /// Filled with a new GUID string in Load only while empty, so it keeps one value for the
        /// life of this form instance even if Load logic runs again.
        /// </summary>
        private string MbtTakipNoAna = "";
        /// <summary>
        /// Reset to true on every Load.
        /// </summary>
        public bool yeniEvrakmi = true;
        /// <summary>
        /// Becomes true when the address-placement list has rows, either in Load or inside
        /// EvrakUstBilgiKilitle; the address code box is then set to "SHA" at the same time.
        /// </summary>
        public bool siparisToplamaYapilmismi = false;
        private bool uniqueEtiketMi = false;
        private string uniqueEtiketBarkodu = "";

        string kutuMiktari ="1";
        string etiketDepoNo = "0";
        string etiketAdresKodu = "";
        string etiketAdrestekiMiktar = "0";
        /// <summary>
        /// "-1" means no stock movement row has been read yet; EvrakDetayYukle overwrites it with
        /// each row's value (the last row wins) and only changes the currency combo when it is no
        /// longer "-1".
        /// </summary>
        public string sth_har_doviz_cinsi = "-1";
        string siparisSorumlulukMerkezi = "";
        /// <summary>
        /// Overwritten by every order row in EvrakDetayYukleSiparis, so it holds the last row's
        /// currency; EvrakDetayYukle reads it when the order kind is 3.
        /// </summary>
        public string siparisDovizCinsi = "0";
        double pay = 0;
        double pay2 = 0;
        double pay3 = 0;
        double pay4 = 0;

        /// <summary>
        /// Set in Load: on only for outgoing ("C") documents whose depot returns a non-empty
        /// irsaliye depot type, and forced off again in loading-order shipment mode.
        /// </summary>
        bool fifoVarmi = false;
        string fifoTipi = "";

        /// <summary>
        /// Selected-row fields start at "0" or "" so that code comparing them against those values
        /// treats them as "nothing selected".
        /// </summary>
        string secilenSatirID = "0";
        string secilenSatirNo = "0";
        string sip_Guid="0";
        string secilenMiktar = "0";
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";

        string secilenStokKoduKontrol = "";
        string secilenPartiKoduKontrol = "";
        string secilenLotNoKontrol = "0";

        public string secilenAdesKodu="";
        public string secilenBarkodTek = "";

        SecilenSiparisSatirlari secilenler = new SecilenSiparisSatirlari();

        /// <summary>
        /// Only builds the controls; all data loading waits for the Load event.
        /// </summary>
        public frmTerminalKontrolluSevk()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A document sequence must be entered before any other tab can be used: with an empty
        /// sequence the focus goes back to that box and the control is forced to tab 0.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                if (tabControl1.SelectedIndex == 1)
                {
                    // The address code box takes focus only when dynamic depot mode is on and the
                    // box is enabled; otherwise scanning starts at the barcode box.
                    if (frmTerminalGiris.dinamikDepoAktif && txtAdresKodu.Enabled)
                    {
                        txtAdresKodu.SelectAll();
                        txtAdresKodu.Focus();
                    }
                    else
                        txtBarkod.Focus();
                }
                if (tabControl1.SelectedIndex == 2)
                {
                    // Reloads the document lines with the type and kind copied from gelenTip and
                    // gelenCins in Load.
                    EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
                }
                if (tabControl1.SelectedIndex == 3)
                {
                    txtStokKoduArama.Focus();
                }
                if (tabControl1.SelectedIndex == 4)
                {
                    EvrakDetayYukleSiparis();
                }
                if (tabControl1.SelectedIndex == 5)
                {
                    // Fakes an Enter key on the dynamic depot stock code box after copying the
                    // selected stock code into it, so that tab's query runs without the user
                    // typing; nothing happens when no stock is selected.
                    if (secilenStokKodu != "")
                    {
                        txtDinamikDepoStokKodu.Text = secilenStokKodu;
                        txtDinamikDepoStokKodu_KeyDown(sender, new System.Windows.Forms.KeyEventArgs(Keys.Enter));
                    }
                }
                if (tabControl1.SelectedIndex == 6)
                {
                    EvrakDetayYukleAdresyerlesim();
                }
                // The lock and date-age check runs after the tab's own loading, for every tab
                // except 0; if it fails it switches back to tab 0.
                if (tabControl1.SelectedIndex > 0)
                {
                    EvrakKilitKontrolIslemleri();
                }
            }
        }

        /// <summary>
        /// Asks the service whether the movement rows matching type, kind, normal/return flag,
        /// document type, series and sequence are locked. Series and sequence go through
        /// SqlMetinDegeri before being put between quotes, so a series typed as O'A is sent as
        /// O''A.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlMetinDegeri(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlMetinDegeri(txtEvrakSira.Text) + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                // Compares the document date against the EVRAKGUNSAYISI parameter. An empty
                // parameter becomes "0", which turns the check off; any positive value blocks
                // documents older than it, e.g. parameter 7 with a day difference of 10 shows the
                // warning and returns to tab 0. A non-numeric parameter makes int.Parse throw.
                int gun = SistemIslemleri.ikiGunFarkiCSharp(System.DateTime.Today, dtEvrakTarihi.Value);
                int paramreGunSayisi = int.Parse(SistemIslemleri.degerBosIse( ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"),"0"));
                if(paramreGunSayisi > 0 && gun > paramreGunSayisi)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + paramreGunSayisi.ToString() + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }
            }
            
        }

        /// <summary>
        /// Returns "" for null and otherwise doubles every single quote, so the value stays inside
        /// one quoted SQL text literal.
        /// </summary>
        private static string SqlMetinDegeri(string deger)
        {
            if (deger == null)
                return "";
            return deger.Replace("'", "''");
        }

        /// <summary>
        /// Loads the address-placement lines for the series and sequence the form was opened with
        /// (not the text boxes) and shows ID, stock code, name, quantity, party, lot, row number,
        /// address code and single barcode, plus a total of the MIKTAR column.
        /// </summary>
        private void EvrakDetayYukleAdresyerlesim()
        {
            DataSet ds = new DataSet();
            ds = ws.AdresYerDegistirmeGetirSHA(gelenEvrakSeri, gelenEvrakSira);
            DataTable tablo = ds.Tables[0];
            lvListeUstBilgiAdresYerlesim.Items.Clear();
            string depoNo = "";
            DateTime tarih = System.DateTime.Today;
            if (tablo == null) return;
            double toplamMiktar = 0;
            for (int i = 0; i < tablo.Rows.Count; i++)
            {
                DataRow satir = tablo.Rows[i];
                if (satir.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem((satir["ID"]).ToString());
                    item.SubItems.Add((satir["STOKKODU"]).ToString());
                    item.SubItems.Add((satir["sto_isim"]).ToString());
                    depoNo = (satir["DEPONO"]).ToString();
                    // Each row calls EvrakUstBilgiKilitle before its item is added, so with one
                    // row that call still sees an empty list; Load's own item-count check
                    // afterwards is what sets the SHA flag in that case.
                    tarih = DateTime.Parse((satir["TARIH"]).ToString());
                    EvrakUstBilgiKilitle(tarih, gelenTip, gelenCins, tarih);
                    item.SubItems.Add((satir["MIKTAR"]).ToString());
                    item.SubItems.Add((satir["PARTIKODU"]).ToString());
                    item.SubItems.Add((satir["LOTNO"]).ToString());
                    item.SubItems.Add((satir["SIRANO"]).ToString());

                    item.SubItems.Add((satir["ADRESKODU"]).ToString());
                    item.SubItems.Add((satir["BARKODTEK"]).ToString());

                    lvListeUstBilgiAdresYerlesim.Items.Add(item);
                    // The total is parsed with the current culture, the same way the quantity text
                    // was produced by ToString.
                    toplamMiktar += double.Parse((satir["MIKTAR"]).ToString());
                }
                else
                {
                }
            }
            lblToplamMiktarSHA.Text ="Toplam Miktar :" + toplamMiktar.ToString();
        }

        /// <summary>
        /// Load order matters: the connection test runs first and closes the form on failure, then
        /// the service Url is set, then series and number are chosen, then the lists are filled,
        /// and the address list's row count decides the SHA flag.
        /// </summary>
        private void frmTerminalKontrolluSevk_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }

            // Row deletion controls are hidden when address-placement saving is on and shown
            // otherwise.
            if (frmTerminalGiris.adresYerlesimKaydet)
            {
                lblSatirSil.Visible = false;
                pictureSatirSil.Visible = false;
            }
            else
            {
                lblSatirSil.Visible = true;
                pictureSatirSil.Visible = true;
            }

            ws.Url = frmTerminalGiris.WebServisUrl;
            
            lblUnvan.Text = gelenUnvan;
            string depoAdi = Terminal_Depolar.DepoAdiNe(islemYapilanDepoNo.ToString());

            lblDepoAciklamasi.Text = "Depo: " + islemYapilanDepoNo.ToString() + "-" + depoAdi;
            cmbDovizTipi.SelectedIndex = 0;

            // The unique label scan requirement is read per depot and is on only for the value
            // "E".
            if (ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.SEVKIYATUNIQUEETIKETOKUTMAZORUNLU.ToString(), islemYapilanDepoNo.ToString()) == "E")
                SEVKIYATUNIQUEETIKETOKUTMAZORUNLU = true;
            else
                SEVKIYATUNIQUEETIKETOKUTMAZORUNLU = false;

            if (MbtTakipNoAna == "")
            {
                MbtTakipNoAna = System.Guid.NewGuid().ToString();
            }

            // The label printing document button is enabled for users with either the
            // label-printing right or supervisor right equal to 1.
            if ((Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
            {
                btnEtiketBasimEvragi.Enabled = true;
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
            }

            yeniEvrakmi = true;

            if (frmTerminalGiris.dinamikDepoAktif)
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = true;
            }
            else
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = false;
            }
            gelen_sth_tip = gelenTip;
            gelen_sth_cins = gelenCins;
            string evrakSeri = "";
            // A series passed in through sth_evrakno_seri is used as is. Otherwise "." and "W"
            // incoming series are kept; else a non-empty EVRAKSERIONEK plus the user name is used
            // (prefix "X", user "ab" gives "Xab"); else per-terminal mode gives "M" plus the
            // terminal number. When none of these apply, an outgoing document uses the configured
            // default outgoing series if set, and in every other case the last series is read from
            // the service.
            if (sth_evrakno_seri=="")
            {
                if ((gelenEvrakSeri == ".") || (gelenEvrakSeri == "W"))
                    evrakSeri = gelenEvrakSeri;
                else
                    if (frmTerminalGiris.seriNoElterminalineGoremi)
                    {
                        if(frmTerminalGiris.EVRAKSERIONEK!="")
                            evrakSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                        else
                            evrakSeri = "M" + frmTerminalGiris.terminalNo;
                    }
                    else
                    {
                        if(frmTerminalGiris.EVRAKSERIONEK!="")
                            evrakSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                        else
                        {
                            if (frmTerminalGiris.seriNoElterminalineGoremi)
                                evrakSeri = "M" + frmTerminalGiris.terminalNo;
                            else
                            {
                                if(frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI == "")
                                    evrakSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                                else
                                {
                                    if(girisCikisTipi == "C")
                                    {
                                        evrakSeri = frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI;
                                    }
                                    else
                                    {
                                        evrakSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                                    }
                                }
                            }
                        }
                    }
            }
            else
                evrakSeri = sth_evrakno_seri;

            txtEvrakSeri.Text = evrakSeri;

            int sonNumara = 0;
            // Without a passed sequence, the number comes from the service for this series, kind,
            // type and document type; a passed sequence is parsed with int.Parse and throws if not
            // numeric.
            if (sth_evrakno_sira=="")
                sonNumara = ws.SonStokHarEvrakNoDeposuz(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip);
            else
                sonNumara = int.Parse(sth_evrakno_sira);
            
            
            txtEvrakSira.Text = sonNumara.ToString();

            string[] siparisBagliDegisken;
            //siparişin bağlı olduğu bir irsaliye varsa aynı evrağa devam edecek
            if (gelenEvrakSira.Contains(';'))
            {
                siparisBagliDegisken = ws.SiparisinBagliOlduguIrsaliyeNumarasi(gelenEvrakSeri.Split(';')[0], gelenEvrakSira.Split(';')[0], gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                txtKoliAdi.Text = gelenEvrakSeri.Split(';')[0] + gelenEvrakSira.Split(';')[0];
            }
            else
            {
                siparisBagliDegisken = ws.SiparisinBagliOlduguIrsaliyeNumarasi(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
                txtKoliAdi.Text = gelenEvrakSeri + gelenEvrakSira;
            }

            // Element 0 equal to "-1" means no half-finished delivery note is linked to the order;
            // otherwise element 0 is its series and element 1 its sequence, and they replace the
            // text boxes only if the user presses OK.
            if (siparisBagliDegisken[0] != "-1")
            {
                if (MessageBox.Show("Bu Sipariş Daha Önce İrsaliye yarım bırakılmış.\n" + "Irsaliye Numarası : " + siparisBagliDegisken[1] + " Aynı Evrağa devam etmek ister misiniz?\nOK lemezseniz yeni evrak ile sevk edilecektir.!!!!!", "UYARI", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString().ToUpper() == "OK")
                {
                    //Sipariş ye bağlı olan irsaliyenin evrak seri sini ve sırasını veriyor.
                    txtEvrakSeri.Text = siparisBagliDegisken[0];
                    txtEvrakSira.Text = siparisBagliDegisken[1];
                }
            }

            // Both dates start at today; EvrakDetayYukle later sets them to the last movement
            // row's date, or again to today if there are no rows.
            dtEvrakTarihi.Value = System.DateTime.Today;
            dtpEvraginKayitTarihi.Value = System.DateTime.Today;
            // Customer currency code maps 0 to TL, 1 to USD, 2 to EUR; any other code selects the
            // first combo entry.
            string dovizCinsi = ws.cariDovizCinsi(gelenMusteriKodu);
            if (dovizCinsi == "0")
            {
                cmbDovizTipi.Text = "TL";
            }
            else if (dovizCinsi == "1")
            {
                cmbDovizTipi.Text = "USD";
            }
            else if (dovizCinsi == "2")
            {
                cmbDovizTipi.Text = "EUR";
            }
            else
            {
                cmbDovizTipi.SelectedIndex = 0;
            }
            // A particular database name marker forces TL whatever the customer currency is; the
            // combo is then locked for editing.
            if (frmTerminalGiris.veriTabaniAdi.Contains("TELSA"))
            {
                cmbDovizTipi.Text = "TL";
            }
            cmbDovizTipi.Enabled = false;
            DepolariYukle();
            // Uses the text boxes, which may now hold the linked delivery note's series and
            // sequence rather than the newly chosen ones.
            EvrakDetayYukle(gelenTip, gelenCins);

            // When an existing document series was passed in, the previous/new/next document
            // buttons are hidden so the user stays on that document.
            if (sth_evrakno_seri != "")
            {
                btnFisNoGeri.Visible = false;
                btnYeniFis.Visible = false;
                btnFisNoIleri.Visible = false;
            }

            // Loaded after EvrakDetayYukle, so during Load the currency choice for order kind 3
            // still sees the siparisDovizCinsi value from before this call ("0" on a fresh form).
            EvrakDetayYukleSiparis();
            EtiketTipleri();
            Yazicilar();

            EtiketTipleriStok();
            YazicilarStok();

            EvrakDetayYukleAdresyerlesim();
            if (lvListeUstBilgiAdresYerlesim.Items.Count > 0)
            {
                siparisToplamaYapilmismi = true;
                txtAdresKodu.Text = "SHA";
            }

            // FIFO is enabled only for outgoing documents whose depot returns a non-empty type,
            // and loading-order shipment mode switches it off again.
            string kapalimi = ws.depodaUgulanacakDepoTipiIrsaliye(islemYapilanDepoNo.ToString());
            if ((kapalimi != "") && (girisCikisTipi == "C"))
            {
                fifoVarmi = true;
                fifoTipi = kapalimi;
                if (frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN)
                {
                    fifoVarmi = false;
                    fifoTipi = "";
                }
            }
            else
            {
                fifoVarmi = false;
                fifoTipi = "";
            }
            
            btnYeniFis.Focus();
        }

        /// <summary>
        /// Fills the target depot combo from the shared depot list and selects the first entry;
        /// after Clear the index is -1, so index 0 is always selected, which needs at least one
        /// depot in the list.
        /// </summary>
        private void DepolariYukle()
        {
            cmbHedefDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbHedefDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }
            if (cmbHedefDepo.SelectedIndex < 0)
                cmbHedefDepo.SelectedIndex = 0;
            
        }

        /// <summary>
        /// Re-enables currency, document date, series and sequence.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbDovizTipi.Enabled = true;
            dtEvrakTarihi.Enabled = true ;
            txtEvrakSeri.Enabled = true ;
            txtEvrakSira.Enabled = true;
        }

        /// <summary>
        /// Disables currency, series and sequence but leaves the document date editable; it also
        /// sets the SHA flag and address code when the address list already has items.
        /// </summary>
        private void EvrakUstBilgiKilitle(DateTime sayimTarihi, int tipi, int cinsi, DateTime BelgeTarihi)
        {
            cmbDovizTipi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
            if (lvListeUstBilgiAdresYerlesim.Items.Count > 0)
            {
                siparisToplamaYapilmismi = true;
                txtAdresKodu.Text = "SHA";
            }
        }

        /// <summary>
        /// Loads the movement lines for the series and sequence in the text boxes and locks the
        /// header once any row exists. Columns are: record number, stock code, name, shown
        /// quantity, party, lot, row number, order record, Guid, unit pointer and raw quantity.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet ds = new DataSet();
            ds = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(),gelenEvrakTip,gelenNormalIade);
            DataTable tablo = ds.Tables[0];
            lvListeUstBilgiEvrak.Items.Clear();
            DateTime belgeTarihi = System.DateTime.Today;
            DateTime evrakTarihi = System.DateTime.Today;
            if (tablo == null) return;
            for (int i = 0; i < tablo.Rows.Count; i++)
            {
                DataRow satir = tablo.Rows[i];
                if (satir.RowState != DataRowState.Deleted)
                {
                    sth_har_doviz_cinsi = (satir["sth_har_doviz_cinsi"]).ToString();
                    ListViewItem item = new ListViewItem((satir["sth_RECno"]).ToString());
                    item.SubItems.Add((satir["sth_stok_kod"]).ToString());
                    item.SubItems.Add((satir["sto_isim"]).ToString());
                    belgeTarihi = DateTime.Parse((satir["sth_tarih"]).ToString());
                    evrakTarihi = DateTime.Parse((satir["sth_belge_tarih"]).ToString());
                    EvrakUstBilgiKilitle(belgeTarihi, gelen_sth_tip, gelen_sth_cins, evrakTarihi);

                    // For a unit pointer other than 1, the stored quantity is divided by the
                    // absolute value of that unit's sto_birimN_katsayi column; pointer 2 with
                    // factor -12 and quantity 24 shows 2. The raw quantity is still kept in the
                    // last column.
                    if ((satir["sth_birim_pntr"]).ToString() != "1")
                    {
                        string stokKolonu = "sto_birim" + (satir["sth_birim_pntr"]).ToString() + "_katsayi";
                        double katsayi = double.Parse(ws.stokKolonOku((satir["sth_stok_kod"]).ToString(), stokKolonu));
                        if (katsayi < 0)
                            katsayi = -1 * katsayi;
                        double miktar = double.Parse((satir["sth_miktar"]).ToString()) / katsayi;
                        item.SubItems.Add(miktar.ToString());
                    }
                    else
                    {
                        item.SubItems.Add((satir["sth_miktar"]).ToString());
                    }

                    item.SubItems.Add((satir["sth_parti_kodu"]).ToString());
                    item.SubItems.Add((satir["sth_lot_no"]).ToString());
                    item.SubItems.Add((satir["sth_satirno"]).ToString());

                    item.SubItems.Add((satir["sth_sip_recid_recno"]).ToString());
                    item.SubItems.Add((satir["sth_Guid"]).ToString());
                    item.SubItems.Add((satir["sth_birim_pntr"]).ToString());
                    item.SubItems.Add((satir["sth_miktar"]).ToString());

                    lvListeUstBilgiEvrak.Items.Add(item);
                }
                else
                {
                }
            }
            // The dates come from the last row's sth_tarih; sth_belge_tarih is read but only
            // passed to the lock method.
            dtEvrakTarihi.Value = belgeTarihi;
            dtpEvraginKayitTarihi.Value = belgeTarihi;
            // Currency codes map to combo index code+1 (0 to 1, 1 to 2, 2 to 3), anything else to
            // index 0. For order kind 3 the order's currency is used instead of the movement
            // line's.
            if (sth_har_doviz_cinsi != "-1")
            {
                    if (gelen_sip_cins != 3)
                    {
                        if (sth_har_doviz_cinsi == "0")
                            cmbDovizTipi.SelectedIndex = 1;
                        else if (sth_har_doviz_cinsi == "1")
                            cmbDovizTipi.SelectedIndex = 2;
                        else if (sth_har_doviz_cinsi == "2")
                            cmbDovizTipi.SelectedIndex = 3;
                        else
                            cmbDovizTipi.SelectedIndex = 0;
                    }
                    else
                    {
                        if (siparisDovizCinsi == "0")
                            cmbDovizTipi.SelectedIndex = 1;
                        else if (siparisDovizCinsi == "1")
                            cmbDovizTipi.SelectedIndex = 2;
                        else if (siparisDovizCinsi == "2")
                            cmbDovizTipi.SelectedIndex = 3;
                        else
                            cmbDovizTipi.SelectedIndex = 0;
                    }
            }

        }

        /// <summary>
        /// Loads the not-yet-shipped order lines for the order the form was opened with. The
        /// loading-order service methods are used for outgoing documents in shipment loading-order
        /// mode and for incoming ("G") documents in goods-receipt loading-order mode; in each
        /// branch a non-empty ParcaliSevkiyatKodu selects the partial-shipment variant.
        /// </summary>
        private void EvrakDetayYukleSiparis()
        {
            DataSet ds = new DataSet();

            if((girisCikisTipi == "C")&&(frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN))
            {
                if (ParcaliSevkiyatKodu == "")
                {
                    ds = ws.SiparisGetirSevkEdilmeyenlerYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins);
                }
                else
                {
                    ds = ws.SiparisGetirSevkEdilmeyenlerParcaliYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins, ParcaliSevkiyatKodu);
                }
            }
            else
            {
                if((girisCikisTipi == "G") && (frmTerminalGiris.MALKABULYUKLEMEEMRINDEN))
                {
                    if (ParcaliSevkiyatKodu == "")
                    {
                        ds = ws.SiparisGetirSevkEdilmeyenlerYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins);
                    }
                    else
                    {
                        ds = ws.SiparisGetirSevkEdilmeyenlerParcaliYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins, ParcaliSevkiyatKodu);
                    }
                }
                else
                {
                    if (ParcaliSevkiyatKodu == "")
                    {
                        ds = ws.SiparisGetirSevkEdilmeyenler(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins);
                    }
                    else
                    {
                        ds = ws.SiparisGetirSevkEdilmeyenlerParcali(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins, ParcaliSevkiyatKodu);
                    }
                }
            }

            DataTable tablo = ds.Tables[0];
            lvListeUstBilgiKontrol.Items.Clear();

            string depoNo = "";

            DateTime evrakTarihi = System.DateTime.Today;

            if (tablo == null) return;
            for (int i = 0; i < tablo.Rows.Count; i++)
            {
                DataRow satir = tablo.Rows[i];
                if (satir.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem((satir["sip_RECno"]).ToString());
                    // Cost center and currency are overwritten by every row, so after the loop
                    // they hold the last order line's values.
                    siparisSorumlulukMerkezi = (satir["sip_cari_sormerk"]).ToString();
                    item.SubItems.Add((satir["sip_stok_kod"]).ToString());
                    item.SubItems.Add((satir["sto_isim"]).ToString());
                    depoNo = (satir["sip_depono"]).ToString();
                    siparisDovizCinsi = (satir["sip_doviz_cinsi"]).ToString();

                    // The shown quantity is ykd_miktar in either loading-order mode and sip_miktar
                    // otherwise, divided by the absolute unit factor when the unit pointer is not
                    // 1, as in EvrakDetayYukle.
                    if ((satir["sip_birim_pntr"]).ToString() != "1")
                    {
                        string stokKolonu = "sto_birim" + (satir["sip_birim_pntr"]).ToString() + "_katsayi";
                        double katsayi = double.Parse(ws.stokKolonOku((satir["sip_stok_kod"]).ToString(), stokKolonu));
                        if (katsayi < 0)
                            katsayi = -1 * katsayi;
                        double miktar = 0;
                        if ((girisCikisTipi == "C") && (frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN))
                        {
                            miktar = double.Parse((satir["ykd_miktar"]).ToString()) / katsayi;
                        }
                        else
                        {
                            if ((girisCikisTipi == "G") && (frmTerminalGiris.MALKABULYUKLEMEEMRINDEN))
                            {
                                miktar = double.Parse((satir["ykd_miktar"]).ToString()) / katsayi;
                            }
                            else
                            {
                                miktar = double.Parse((satir["sip_miktar"]).ToString()) / katsayi;
                            }
                        }

                        item.SubItems.Add(miktar.ToString());
                    }
                    else
                    {
                        if ((girisCikisTipi == "C") && (frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN))
                        {
                            item.SubItems.Add((satir["ykd_miktar"]).ToString());
                        }
                        else
                        {
                            if ((girisCikisTipi == "G") && (frmTerminalGiris.MALKABULYUKLEMEEMRINDEN))
                            {
                                item.SubItems.Add((satir["ykd_miktar"]).ToString());
                            }
                            else
                                item.SubItems.Add((satir["sip_miktar"]).ToString());
                        }
                    }
                    // After the quantity come row number, delivered quantity and unit pointer; the
                    // delivered column always comes from sip_teslim_miktar even in loading-order
                    // mode.
                    item.SubItems.Add((satir["sip_satirno"]).ToString());

                    item.SubItems.Add((satir["sip_teslim_miktar"]).ToString());
                    item.SubItems.Add((satir["sip_birim_pntr"]).ToString());
                    //Renkleri İşaretliyorum
                    if ((girisCikisTipi == "C") && (frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN))
                    {
                        if ((satir["ykd_teslim_miktar"]).ToString() == "0")
                            item.BackColor = System.Drawing.Color.White;
                        else
                            if (double.Parse((satir["ykd_miktar"]).ToString()) == double.Parse((satir["ykd_teslim_miktar"]).ToString()))
                                item.BackColor = System.Drawing.Color.LightGreen;
                            else
                                if ((double.Parse((satir["ykd_miktar"]).ToString()) > double.Parse((satir["ykd_teslim_miktar"]).ToString())) && (double.Parse((satir["ykd_teslim_miktar"]).ToString()) > 0))
                                    item.BackColor = System.Drawing.Color.LightYellow;
                                else
                                    if (double.Parse((satir["ykd_miktar"]).ToString()) < double.Parse((satir["ykd_teslim_miktar"]).ToString()))
                                        item.BackColor = System.Drawing.Color.Red;
                                    else
                                        item.BackColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        if ((girisCikisTipi == "G") && (frmTerminalGiris.MALKABULYUKLEMEEMRINDEN))
                        {
                            if ((satir["ykd_teslim_miktar"]).ToString() == "0")
                                item.BackColor = System.Drawing.Color.White;
                            else
                                if (double.Parse((satir["ykd_miktar"]).ToString()) == double.Parse((satir["ykd_teslim_miktar"]).ToString()))
                                    item.BackColor = System.Drawing.Color.LightGreen;
                                else
                                    if ((double.Parse((satir["ykd_miktar"]).ToString()) > double.Parse((satir["ykd_teslim_miktar"]).ToString())) && (double.Parse((satir["ykd_teslim_miktar"]).ToString()) > 0))
                                        item.BackColor = System.Drawing.Color.LightYellow;
                                    else
                                        if (double.Parse((satir["ykd_miktar"]).ToString()) < double.Parse((satir["ykd_teslim_miktar"]).ToString()))
                                            item.BackColor = System.Drawing.Color.Red;
                                        else
                                            item.BackColor = System.Drawing.Color.White;
                        }
                        else
                        {
                            if ((satir["sip_teslim_miktar"]).ToString() == "0")
                                item.BackColor = System.Drawing.Color.White;
                            else
                                if (double.Parse((satir["sip_miktar"]).ToString()) == double.Parse((satir["sip_teslim_miktar"]).ToString()))
                                    item.BackColor = System.Drawing.Color.LightGreen;
                                else
                                    if ((double.Parse((satir["sip_miktar"]).ToString()) > double.Parse((satir["sip_teslim_miktar"]).ToString())) && (double.Parse((satir["sip_teslim_miktar"]).ToString()) > 0))
                                        item.BackColor = System.Drawing.Color.LightYellow;
                                    else
                                        if (double.Parse((satir["sip_miktar"]).ToString()) < double.Parse((satir["sip_teslim_miktar"]).ToString()))
                                            item.BackColor = System.Drawing.Color.Red;
                                        else
                                            item.BackColor = System.Drawing.Color.White;
                        }
                    }

                    lvListeUstBilgiKontrol.Items.Add(item);
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Toggles the on-screen keyboard panel on and off.
        /// </summary>
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
                inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Closes the form without any check or save.
        /// </summary>
        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
