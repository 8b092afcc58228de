/*
 * Drives a four-tab handheld check of an inter-depot transfer document. Arama lists pending
 * transfer documents for the chosen receiving and sending depots. Evrak Detay shows the document's
 * stock lines and can save a received quantity for one line. Kontrol records scanned barcodes
 * under a control GUID, and Sonuc compares scanned quantities with shipped ones before the control
 * is closed. Documents, stock and control rows are read and written through the ws proxy, whose
 * Url is set on Load. The selected series and number, the control GUID and the depot numbers are
 * fields shared by all tabs, so a document must be picked on the first tab and loaded on the
 * second before scanning or finishing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using WS.WSOtomasyon;

namespace WS.Nakliye.GelenNakliyeKontrol
{
    public partial class frmTerminalDepolarArasiNakliyeETicaretKontrol : Form
    {
        /// <summary>
        /// Every server call in this form goes through this one proxy. The Load handler points it
        /// at frmTerminalGiris.WebServisUrl before any list is filled.
        /// </summary>
        WebService ws = new WebService();

        #region DEĞİŞKENLER
        /// <summary>
        /// Absolute unit conversion factor of the last stock looked up. StokBilgileriniYukle sets
        /// it and EvrakBaslangicDegerleri resets it to 1.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Static, so every instance of this form shares the VAT rate text of the last stock looked
        /// up, taken from sto_toptan_vergi.
        /// </summary>
        public static string stokKdvOrani = "0";
        /// <summary>
        /// Detail tracking flag of the last stock. Only a value of 0 lets the lookup finish; any
        /// other value shows the not-supported message.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Receiving depot number. It is first parsed from the Nak.Dp. combo, then replaced by the
        /// document's sth_nakliyedeposu in EvrakDetayYukle. It also selects the printer list and
        /// prefills the target address on the report tab.
        /// </summary>
        public int islemYapilanHedefDepoNo = 0;
        /// <summary>
        /// Set from the document's sth_giris_depo_no in EvrakDetayYukle. It is passed to the scan
        /// save and written as sth_nakliyedeposu by the finishing routines that rewrite movement
        /// rows.
        /// </summary>
        public int islemYapilanNakliyeDepoNo = 0;
        /// <summary>
        /// Sending depot number, parsed from the Gön.D combo and later replaced by the document's
        /// sth_cikis_depo_no. btnAra_Click will not search while it equals the receiving depot.
        /// </summary>
        public int islemYapilanCikisDepoNo = 0;
        /// <summary>
        /// Static, so shared by all instances. It holds sth_nakliyedeposu of the last detail row
        /// read and is handed to the scan save, the shortage movement and the next form.
        /// </summary>
        public static int islemSonundaGidecegiDepoNo = 0;
        /// <summary>
        /// True only after StokBilgileriniYukle has found a non-deleted stock row. While it is
        /// false, HizliEkle and the quantity Enter handler send focus back to the barcode box.
        /// </summary>
        public bool stokBulundumu = false;
        /// <summary>
        /// Upper-cased sto_bedenli_takip of the last stock; "1" or "TRUE" marks it as sized.
        /// </summary>
        public string sto_bedenli_takip = "";
        /// <summary>
        /// These fields hold the line picked in lvListeUstBilgi, copied from fixed sub-item
        /// positions. secilenSatiriTemizle resets them to these defaults. btnNakliyeKaydet_Click
        /// treats an ID or quantity of "0" or empty as nothing selected.
        /// </summary>
        private string secilenSatirID = "0";
        private string secilenStokKodu = "";
        private string secilenNakliyeDepo = "0";
        private string secilenNakliyeDurumu = "0";
        private string secilenMiktar = "0";
        private string sth_giris_depo_no = "0";
        private string sth_cikis_depo_no = "0";
        /// <summary>
        /// Filled from sub-item 10, which carries the sth_subesip_uid column, and passed on as the
        /// str_yerelPara argument of the shortage movement.
        /// </summary>
        private string sth_sip_recid_recno = "0";

        /// <summary>
        /// Result of BedenTakibiVarmi for the selected line; when true, the line's size detail is
        /// fetched.
        /// </summary>
        private bool secilenUrundeBedenTakibiVarmi = false;

        /// <summary>
        /// Series and number of the document picked in lvListeMaster. An empty number is the "no
        /// document" test in btnNakliyeKaydet_Click and in the report loader.
        /// </summary>
        private string secilenEvrakSeri = "";
        private string secilenEvrakSira = "";
        /// <summary>
        /// Identifies this document's scan rows in MBTNAKLIYEKONTROL. It is fetched or created in
        /// EvrakDetayYukle, emptied when the control is deleted, and replaced with a fresh GUID
        /// after finishing.
        /// </summary>
        private string KontrolGuid = "";
        /// <summary>
        /// ID (sub-item 3) of the scan row picked in lvListeOkutulanlar. Empty means none, and the
        /// remove handler clears it after every click.
        /// </summary>
        private string secilenKontrolID = "";

        /// <summary>
        /// Set false by the report loader when any line is EKSIK or FAZLA, true otherwise.
        /// </summary>
        public bool nakliyeTamolarakTeslimAlinmismi = true;
        /// <summary>
        /// Passed unchanged, together with normalIade, to every address placement call made while
        /// finishing.
        /// </summary>
        public string evrakTipi = "DEPOSEVK";
        public string normalIade = "NORMAL";
        #endregion

        #region BAŞLANGIÇ DEĞERLERİ

        /// <summary>
        /// Only builds the controls. Depot lists, label types, printers and the service Url are set
        /// in the Load handler.
        /// </summary>
        public frmTerminalDepolarArasiNakliyeETicaretKontrol()
        {
            InitializeComponent();
        }
        private void cmbDepoGonderecek_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// A search with the same depot as sender and receiver is not run; focus moves to the
        /// receiving-depot combo instead. Both numbers start at 0 and are set by the combo
        /// handlers, so this also blocks a search until the two parsed values differ.
        /// </summary>
        private void btnAra_Click(object sender, EventArgs e)
        {
            if (islemYapilanCikisDepoNo == islemYapilanHedefDepoNo)
                cmbNakliyeDepo.Focus();
            else
                BekleyenSiparisler();
        }
        /// <summary>
        /// Fills lvListeMaster with series, number and delivery date of the pending transfer
        /// documents between the two chosen depots.
        /// </summary>
        private void BekleyenSiparisler()
        {
            DataSet ds = new DataSet();

            // A document number other than empty or "0" looks up that one document. Otherwise the
            // cmbGun text is sent as the day filter; the designer offers values from 0 to 999.
            if (txtEvrakSira.Text != "" && txtEvrakSira.Text != "0")
            {
                ds = ws.DepolarArasiNakliyeGetirMasterBilgiFisno(islemYapilanHedefDepoNo.ToString(), islemYapilanCikisDepoNo.ToString(), txtEvrakSeri.Text, txtEvrakSira.Text);
            }
            else
            {
                ds = ws.DepolarArasiNakliyeGetirMasterBilgi(islemYapilanHedefDepoNo.ToString(), islemYapilanCikisDepoNo.ToString(), cmbGun.Text);
            }

            // The list is cleared before the null check, so a missing table leaves it empty rather
            // than showing the previous search.
            DataTable dt = ds.Tables[0];
            lvListeMaster.Items.Clear();

            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                // Rows marked deleted are skipped here, as in every loader of this form.
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem((dr["ssip_evrakno_seri"]).ToString());
                    lvi.SubItems.Add((dr["ssip_evrakno_sira"]).ToString());
                    lvi.SubItems.Add((dr["ssip_teslim_tarih"]).ToString());
                    lvListeMaster.Items.Add(lvi);

                }
                else
                {

                }
            }
        }

        /// <summary>
        /// Closes the form at once if the connection test fails, before the proxy Url is set. Order
        /// matters: DepolariYukle and NakliyeDepolariYukle set combo indexes, and their
        /// SelectedIndexChanged handlers parse the sending and receiving depot numbers. Yazicilar
        /// therefore lists printers for the receiving depot already chosen.
        /// </summary>
        private void frmTerminalDepolarArasiNakliyeETicaretKontrol_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }
            ws.Url = frmTerminalGiris.WebServisUrl;
            // Index 0 is the "0" entry of the day list.
            cmbGun.SelectedIndex = 0;
            DepolariYukle();
            NakliyeDepolariYukle();
            EtiketTipleri();
            Yazicilar();
        }
        /// <summary>
        /// Fills the label type combo. It adds a SevkiyatEtiketi entry when that parameter reads
        /// "E", then each SEVKIYAT template file name with ".repx" removed, for example "Koli.repx"
        /// becomes "Koli". The first entry is selected when there is any.
        /// </summary>
        private void EtiketTipleri()
        {
            DataSet ds = new DataSet();
            ds = ws.SablonlarTipineGore("SEVKIYAT");
            DataTable dt = ds.Tables[0];
            cmbEtiketTipi.Items.Clear();
            // The parameter is read before the null check, so its entry is offered even when no
            // template table comes back.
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
                    cmbEtiketTipi.Items.Add((dr["DOSYAADI"]).ToString().Replace(".repx", ""));
                }
            }
            
            if (cmbEtiketTipi.Items.Count > 0)
                cmbEtiketTipi.SelectedIndex = 0;
        }
        /// <summary>
        /// Reloads the printer combo for the current receiving depot and selects the first printer,
        /// then the user's default printer if a name matches exactly. It runs again after a
        /// document is chosen and on entering the Kontrol and Sonuc tabs, because loading the
        /// document details can change the receiving depot.
        /// </summary>
        private void Yazicilar()
        {
            DataSet ds = new DataSet();
            ds = ws.YazicilariListele(islemYapilanHedefDepoNo.ToString(), "SEVKIYAT");
            DataTable dt = ds.Tables[0];
            cmbYazicilar.Items.Clear();
            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar.Items.Add((dr["YAZICI"]).ToString());
                }
            }
            if (cmbYazicilar.Items.Count > 0)
                cmbYazicilar.SelectedIndex = 0;

            // An empty default, or a name that is not in the list, leaves the first printer
            // selected.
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
        /// <summary>
        /// Fills the receiving-depot combo from Terminal_NakliyeDepolar entries. Each entry is a
        /// ';'-separated string whose first part is the depot number.
        /// </summary>
        private void NakliyeDepolariYukle()
        {
            cmbNakliyeDepo.Items.Clear();
            // With no restriction, every depot is listed and the user's default depot is
            // preselected by prefix. The trailing ';' keeps a default of 3 from matching an entry
            // such as "30;...".
            if (frmTerminalGiris.GELENNAKLIYEDEPOKISIT == "")
            {
                for (int i = 0; i < Terminal_NakliyeDepolar.depolistesi.Count; i++)
                {
                    cmbNakliyeDepo.Items.Add(Terminal_NakliyeDepolar.depolistesi[i].dep_dizi);
                }

                for (int i = 0; i < cmbNakliyeDepo.Items.Count; i++)
                {
                    if (cmbNakliyeDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                    {
                        cmbNakliyeDepo.SelectedIndex = i;

                        break;
                    }
                }

            }
            else
            {
                // With a restriction, only entries whose number part equals it exactly are listed,
                // and none is preselected in this branch.
                for (int i = 0; i < Terminal_NakliyeDepolar.depolistesi.Count; i++)
                {
                    if (frmTerminalGiris.GELENNAKLIYEDEPOKISIT==Terminal_NakliyeDepolar.depolistesi[i].dep_dizi.Split(';')[0])
                        cmbNakliyeDepo.Items.Add(Terminal_NakliyeDepolar.depolistesi[i].dep_dizi);
                }
            }

            // Falls back to the first entry when nothing matched. Setting the index fires
            // cmbDepo_SelectedIndexChanged, which parses the receiving depot number.
            if (cmbNakliyeDepo.SelectedIndex < 0)
                cmbNakliyeDepo.SelectedIndex = 0;
        }
        /// <summary>
        /// Appends every Terminal_Depolar entry to the sending-depot combo without clearing it
        /// first, so it must run only once, from Load. Selecting index 0 fires the handler that
        /// sets the sending depot number.
        /// </summary>
        private void DepolariYukle()
        {
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepoGonderecek.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);

            }
            if (cmbDepoGonderecek.SelectedIndex < 0)
                cmbDepoGonderecek.SelectedIndex = 0;
        }

        #endregion

        #region İŞLEMLER
        /// <summary>
        /// Takes the part before the first ';' as the receiving depot number, so "12;Depo" gives
        /// 12. Text without a numeric first part makes int.Parse throw.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strDepo = cmbNakliyeDepo.Text;
            string[] ayirma = strDepo.Split(';');
            string demirbasdepo = ayirma[0];
            islemYapilanHedefDepoNo = int.Parse(demirbasdepo);
        }
        /// <summary>
        /// Same parsing for the sending depot number.
        /// </summary>
        private void cmbDepoGonderecek_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strDepo = cmbDepoGonderecek.Text;
            string[] ayirma = strDepo.Split(';');
            string demirbasdepo = ayirma[0];
            islemYapilanCikisDepoNo = int.Parse(demirbasdepo);
        }
        /// <summary>
        /// Series and number stay empty until a row of lvListeMaster is selected. Then the details
        /// are loaded, the printers are rebuilt for the possibly changed receiving depot, and the
        /// Evrak Detay tab is shown.
        /// </summary>
        private void btnEvrakMasterSec_Click(object sender, EventArgs e)
        {
            if (secilenEvrakSeri=="" && secilenEvrakSira=="")
                btnAra.Focus();
            else
            {
                EvrakDetayYukle(secilenEvrakSeri, secilenEvrakSira);
                Yazicilar();
                tabControl1.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Loads the document's stock lines into lvListeUstBilgi, takes the depot numbers from them
        /// and prepares a control GUID. The service is called with the same fixed codes used by the
        /// other stock-movement calls in this form.
        /// </summary>
        private void EvrakDetayYukle(string evrakSeri, string evrakSira)
        {
            DataSet ds = new DataSet();
            // The receiving depot is first taken from the combo, falling back to 1 when the text
            // has no number part. It is replaced further down by the document's own transport
            // depot.
            string strDepo = cmbNakliyeDepo.Text;
            string[] ayirma = strDepo.Split(';');
            string demirbasdepo = "1";
            try
            {
                demirbasdepo = ayirma[0];
                islemYapilanHedefDepoNo = int.Parse(demirbasdepo);
            }
            catch
            {
                islemYapilanHedefDepoNo = 1;
            }

            ds = ws.StokHarGetirNakliye(evrakSeri, evrakSira,"2","6",17,0);

            DataTable dt = ds.Tables[0];
            lvListeUstBilgi.Items.Clear();
            // These locals hide the fields of the same names. The fields are set only by a line
            // selection in lvListeUstBilgi.
            string sth_giris_depo_no = "";
            string sth_cikis_depo_no = "";
            string sth_nakliyedeposu = "";
            string sth_nakliyedurumu = "";
            DateTime sth_tarih = DateTime.Today;
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem((dr["sth_RECno"]).ToString());
                    lvi.SubItems.Add((dr["sth_stok_kod"]).ToString());
                    lvi.SubItems.Add((dr["sto_isim"]).ToString());

                    sth_giris_depo_no = (dr["sth_giris_depo_no"]).ToString();
                    sth_cikis_depo_no = (dr["sth_cikis_depo_no"]).ToString();
                    sth_nakliyedeposu = (dr["sth_nakliyedeposu"]).ToString();
                    // Each row overwrites the static final-depot number, so the last row read
                    // decides it.
                    islemSonundaGidecegiDepoNo=int.Parse( sth_nakliyedeposu);
                    sth_nakliyedurumu = (dr["sth_nakliyedurumu"]).ToString();
                    sth_tarih = DateTime.Parse((dr["sth_tarih"]).ToString());

                    // Quantities in a unit other than the first are shown in that unit. The unit's
                    // coefficient column is read from the stock card, and its absolute value
                    // divides the stored quantity: 24 with coefficient -12 shows 2.
                    if ((dr["sth_birim_pntr"]).ToString() != "1")
                    {
                        string kolonGetir = "sto_birim" + (dr["sth_birim_pntr"]).ToString() + "_katsayi";
                        double katsayi = double.Parse(ws.stokKolonOku((dr["sth_stok_kod"]).ToString(), kolonGetir));
                        if (katsayi < 0)
                            katsayi = -1 * katsayi;
                        
                        double miktar = (double.Parse((dr["sth_miktar"]).ToString()) / katsayi);

                        lvi.SubItems.Add(miktar.ToString());
                    }
                    else
                    {
                        lvi.SubItems.Add((dr["sth_miktar"]).ToString());
                    }
                    // Sub-item order here must match the indexes read in
                    // lvListeUstBilgi_SelectedIndexChanged: 3 quantity, 6 transport depot, 7
                    // transport state, 8 entry depot, 9 exit depot, 10 the sth_subesip_uid value.
                    lvi.SubItems.Add((dr["sth_satirno"]).ToString());

                    // The Teslim Miktar column always starts at 0.
                    lvi.SubItems.Add("0");

                    lvi.SubItems.Add(sth_nakliyedeposu);
                    lvi.SubItems.Add(sth_nakliyedurumu);
                    lvi.SubItems.Add(sth_giris_depo_no);
                    lvi.SubItems.Add(sth_cikis_depo_no);
                    lvi.SubItems.Add((dr["sth_subesip_uid"]).ToString());

                    lvListeUstBilgi.Items.Add(lvi);

                }
                else
                {

                }
            }
            // The depot numbers come from the last row read, so the document must return at least
            // one row. The receiving depot becomes the line's transport depot, and the transport
            // depot becomes its entry depot.
            islemYapilanCikisDepoNo = int.Parse(sth_cikis_depo_no);
            islemYapilanHedefDepoNo = int.Parse(sth_nakliyedeposu);
            islemYapilanNakliyeDepoNo = int.Parse(sth_giris_depo_no);

            // Uses the selected-document fields rather than the parameters; both callers in this
            // form pass those same fields. A document already shipped only shows a warning and
            // returns to the search tab, leaving KontrolGuid unchanged.
            if (ws.NakliyeEvragiDahaOnceYapilmismi(secilenEvrakSeri, secilenEvrakSira, sth_cikis_depo_no, sth_nakliyedeposu, sth_giris_depo_no))
            {
                MessageBox.Show("Dikkat Bu evrak daha Once sevk edilmiştir.");
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                // An existing control for the same document and depots is reused, so scanning
                // continues where it stopped. Only when the server returns an empty GUID is a new
                // upper-case GUID made and a control document opened with it.
                KontrolGuid = ws.NakliyeKontrolKontrolGuidGetir(secilenEvrakSeri, secilenEvrakSira, int.Parse(sth_cikis_depo_no), int.Parse(sth_nakliyedeposu), int.Parse(sth_giris_depo_no));
                if (KontrolGuid == "")
                {
                    KontrolGuid = Guid.NewGuid().ToString().ToUpper();
                    bool trueFalse = ws.NakliyeKontrolEvragiOlusturMarket(KontrolGuid, secilenEvrakSeri, secilenEvrakSira, frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi);

                }
            }
        }
        /// <summary>
        /// Copies the selected line into the selection fields and puts its quantity into both
        /// quantity boxes as the default received amount. It then focuses the Teslim box with its
        /// text selected.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;
                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
                    secilenNakliyeDepo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    secilenNakliyeDurumu = lvListeUstBilgi.Items[i].SubItems[7].Text;
                    sth_giris_depo_no = lvListeUstBilgi.Items[i].SubItems[8].Text;
                    sth_cikis_depo_no = lvListeUstBilgi.Items[i].SubItems[9].Text;
                    sth_sip_recid_recno = lvListeUstBilgi.Items[i].SubItems[10].Text;


                    txtNakliyeGelenMiktar.Text = secilenMiktar;
                    txtNakliyeTeslimMiktar.Text = secilenMiktar;


                    // For size-tracked stock, the line's size detail is fetched. If that table is
                    // missing, the handler returns before the Teslim box is focused.
                    secilenUrundeBedenTakibiVarmi = ws.BedenTakibiVarmi(secilenStokKodu);
                    if (secilenUrundeBedenTakibiVarmi)
                    {
                        DataSet dsBedenHareketDetay = new DataSet();
                        dsBedenHareketDetay = ws.BedenHareketDetay(secilenSatirID);
                        DataTable dtBedenHareketDetay = dsBedenHareketDetay.Tables[0];

                        if (dtBedenHareketDetay == null)
                            return;
                        DataRow dr = dtBedenHareketDetay.Rows[0];
                    }

                    break;
                }
            }
            txtNakliyeTeslimMiktar.SelectAll();
            txtNakliyeTeslimMiktar.Focus();
        }
        /// <summary>
        /// Saves the received quantity of one line after checking, in turn, that a document, a line
        /// and a non-zero line quantity are selected. Three branches compare the shipped and
        /// received amounts, then the details are reloaded from the server.
        /// </summary>
        private void btnNakliyeKaydet_Click(object sender, EventArgs e)
        {
            if (secilenEvrakSira != "")
            {
                if (secilenSatirID != "0" && secilenSatirID != "")
                {
                    if (secilenMiktar != "0" && secilenMiktar != "")
                    {
                        // Dots are turned into commas before parsing, so a value shown or typed
                        // with a dot still parses where the current culture uses a comma as
                        // decimal separator.
                        double gidenMiktar = double.Parse(secilenMiktar.Replace(".", ","));
                        double gelenMiktar = 0;

                        if (txtNakliyeTeslimMiktar.Text != "")
                        {
                            gelenMiktar = double.Parse(txtNakliyeTeslimMiktar.Text.Replace(".", ","));//gönderen depodan gelen miktar

                            // Equal amounts only move the line. Its entry depot becomes the
                            // selected transport depot, its transport depot becomes the old entry
                            // depot, and the transport state is set to 1.
                            if (gidenMiktar == gelenMiktar)
                            {
                                // bu durumdaki irsaliyeler için fazla eksik kapsamında irsaliye oluşmayacak. sadece stok hareketi değişecek irsaliyede aynen gidecek
                                ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_giris_depo_no=" + secilenNakliyeDepo + ",sth_nakliyedeposu=" + sth_giris_depo_no + ",sth_nakliyedurumu=1 WHERE sth_RECno=" + secilenSatirID);
                                secilenSatiriTemizle();
                            }
                            else if (gelenMiktar < gidenMiktar) //eksik olduğu durum
                            {
                                // For a shortage, a new movement for the difference is written
                                // with the text Eksik Gönderim: 10 shipped and 7 received gives 3.
                                // The sale price for the receiving depot and the document's next
                                // line number are read first.
                                double kalanMiktar = gidenMiktar - gelenMiktar;

                                string hareketGuid = Guid.NewGuid().ToString();
                                double stok_Alis_Fiyat = 0;
                                double stok_Satis_Fiyat = 0;
                                double stok_Doviz_Alis_Fiyat = 0;
                                double stok_Doviz_Satis_Fiyat = 0;
                                double stok_Iskonto_1 = 0;
                                double stok_Iskonto_2 = 0;
                                double stok_Iskonto_3 = 0;
                                double stok_Iskonto_4 = 0;
                                double stok_Iskonto_5 = 0;
                                double stok_Iskonto_6 = 0;

                                stok_Satis_Fiyat = ws.StokSatisFiyati(secilenStokKodu, islemYapilanHedefDepoNo.ToString(), 1);
                                int satirNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, secilenEvrakSeri, int.Parse(secilenEvrakSira), 2, 6, 17, 0);

                                string sring_Aciklama = "Eksik Gönderim";
                                string str_OzelKod1 = "";
                                string str_DovizCinsi = "TL";
                                string str_dosyaSiraNo = "";
                                int int_subeKodu = 0;
                                int int_isletmeNo = 0;
                                string str_cagrilanDepartmanNo = "0";
                                string str_yerelPara = sth_sip_recid_recno;
                                string str_temsilci = "";
                                string str_cariTip = "0";
                                string varsayilanSagKolonBeden = "";
                                string DATEvrakUID = "";
                                DATEvrakUID = Guid.NewGuid().ToString();

                                // The new row runs from the sending depot to the receiving depot
                                // and carries the static final-depot number. Its quantity is the
                                // shortage, not the received amount.
                                string[] sonuc = ws.StokHarKaydetIrsaliyeVeDATNakliye(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, secilenEvrakSeri, int.Parse(secilenEvrakSira), DateTime.Today, "", satirNo, DateTime.Today, "", "", secilenStokKodu, stok_Satis_Fiyat, kalanMiktar, 1, stok_Alis_Fiyat, stok_Doviz_Alis_Fiyat, stok_Doviz_Satis_Fiyat, stok_Iskonto_1, stok_Iskonto_2, stok_Iskonto_3, stok_Iskonto_4, stok_Iskonto_5, stok_Iskonto_6, sring_Aciklama, str_OzelKod1, islemYapilanCikisDepoNo, islemYapilanHedefDepoNo, str_DovizCinsi, 0, str_dosyaSiraNo, int_subeKodu, str_cagrilanDepartmanNo, str_yerelPara, str_temsilci, int_isletmeNo, int.Parse(str_cariTip), varsayilanSagKolonBeden, DATEvrakUID, hareketGuid, 2, 6, 17, 0, 16, islemSonundaGidecegiDepoNo, 0);
                                secilenSatiriTemizle();
                            }
                            else if (gelenMiktar > gidenMiktar)//fazla miktar
                            {
                                // For an excess, the line is moved as in the equal case and both
                                // quantity fields are overwritten with the received amount. The
                                // comma is turned back into a dot for the SQL text, so 12,5 is
                                // written as 12.5.
                                ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_giris_depo_no=" + secilenNakliyeDepo + ",sth_nakliyedeposu=" + sth_giris_depo_no + ",sth_nakliyedurumu=1,sth_miktar='" + gelenMiktar.ToString().Replace(",", ".") + "',sth_miktar2='" + gelenMiktar.ToString().Replace(",", ".") + "' WHERE sth_RECno=" + secilenSatirID);
                                secilenSatiriTemizle();
                            }

                            // Runs after all three branches. The selection fields were already
                            // cleared, so saving another line needs a new selection in the
                            // reloaded list.
                            EvrakDetayYukle(secilenEvrakSeri, secilenEvrakSira);
                        }
                        else
                        {
                            // An empty Teslim box is refused, and focus returns to it.
                            MessageBox.Show("Teslim alınan miktar işlem yapamazsınız.");
                            txtNakliyeTeslimMiktar.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Seçilen Miktar 0 işlem yapamazsınız.");
                    }

                }
                else
                {
                    MessageBox.Show("Seçilen satır yok işlem yapamazsınız.");
                }

            }
            else
            {
                MessageBox.Show("Seçilen evrak yok işlem yapamazsınız.");

            }
        }
        /// <summary>
        /// Resets every line-selection field to the defaults that btnNakliyeKaydet_Click reads as
        /// nothing selected.
        /// </summary>
        private void secilenSatiriTemizle()
        {
            secilenSatirID = "0";
            secilenStokKodu = "";
            secilenNakliyeDepo = "0";
            secilenNakliyeDurumu = "0";
            secilenMiktar = "0";
            sth_giris_depo_no = "0";
            sth_cikis_depo_no = "0";
            sth_sip_recid_recno = "0";
        }
        /// <summary>
        /// Only the first selected row counts. With nothing selected, the previous series and
        /// number remain.
        /// </summary>
        private void lvListeMaster_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeMaster.Items.Count; i++)
            {
                if (lvListeMaster.Items[i].Selected)
                {
                    secilenEvrakSeri = lvListeMaster.Items[i].SubItems[0].Text;
                    secilenEvrakSira = lvListeMaster.Items[i].SubItems[1].Text;
                    break;
                }
            }
        }
        /// <summary>
        /// Hands the chosen document to frmTerminalGelenKontrolluDepolarArasiNakliye through its
        /// static fields, shows it modally, and closes this form once that dialog returns. The
        /// depots are passed crosswise: this form's sending depot goes to gelenHedefDepo and its
        /// receiving depot to gelenKaynakDepo.
        /// </summary>
        private void btnSecveDevamEt_Click(object sender, EventArgs e)
        {
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenEvrakSeri = secilenEvrakSeri;
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenEvrakSira = secilenEvrakSira;

            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenHedefDepo = islemYapilanCikisDepoNo.ToString();
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenKaynakDepo = islemYapilanHedefDepoNo.ToString();
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenSonundaGidecegiDepo =islemSonundaGidecegiDepoNo.ToString();

            // Fixed codes, the same ones this form passes to its stock-movement calls.
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenTip = 2;
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenCins = 6;
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenNormalIade = 0;
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenEvrakTip = 17;
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenDisTicaretTuru = 0;
            frmTerminalGelenKontrolluDepolarArasiNakliye.evrakTipi = "DEPOSEVK";
            frmTerminalGelenKontrolluDepolarArasiNakliye.normalIade = "NORMAL";
            frmTerminalGelenKontrolluDepolarArasiNakliye.girisCikisTipi = "GC";
            frmTerminalGelenKontrolluDepolarArasiNakliye frm = new frmTerminalGelenKontrolluDepolarArasiNakliye();
            frm.ShowDialog();
            this.Close();
        }
        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region STOK GİRİŞ TARAFI
        /// <summary>
        /// Enter saves the scan only when a stock was found and the quantity is non-empty and
        /// non-zero. Otherwise focus returns to the barcode box, or stays in the quantity box with
        /// its text selected. A non-numeric quantity makes double.Parse throw.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (!stokBulundumu)
                {
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                }
                else
                {
                    if (txtMiktar.Text == "")
                    {
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                    else
                    {
                        if (double.Parse(txtMiktar.Text) == 0)
                        {
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else
                        {
                            HizliEkle();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Repeats the quantity handler's checks, also requires a barcode, then records one scan
        /// under KontrolGuid. After a save, EvrakBaslangicDegerleri empties the barcode while
        /// stokBulundumu stays true. A second Enter in the quantity box therefore lands here and
        /// only refocuses the barcode box.
        /// </summary>
        private void HizliEkle()
        {
            if (txtBarkod.Text == "")
            {
                txtBarkod.SelectAll();
                txtBarkod.Focus();
            }
            else
            {
                if (!stokBulundumu)
                {
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                }
                else
                {
                    if (txtMiktar.Text == "")
                    {
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                    else
                    {
                        if (double.Parse(txtMiktar.Text) == 0)
                        {
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else
                        {
                            if (stokBulundumu)
                            {
                                // A stock that is not on the document only gets a warning; the
                                // scan is still saved below.
                                string[] stokEvraktaVarmi = ws.StokEvraktaVarmi(secilenEvrakSeri, secilenEvrakSira, 6, 2, 17, txtStokKodu.Text);
                                if (stokEvraktaVarmi[0] == "-1")
                                {
                                    MessageBox.Show("Dikkat Bu ürün Nakliye Evrağında bulunmamaktadır. Yanlış Gönderilmiştir.Gönderen depoyu uyarınız!!!", "DIKKAT", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                }

                                if (txtBedenKodu.Text != "")
                                {

                                    // For sized stock, the size number is checked the same way and
                                    // again only produces a warning.
                                    string[] stokBedeniEvraktaVarmi = ws.StokBedeniEvraktaVarmi(secilenEvrakSeri, secilenEvrakSira, 6, 2, 17, txtStokKodu.Text, txtBedenNumarasi.Text);
                                    if (stokBedeniEvraktaVarmi[0] == "-1")
                                    {
                                        MessageBox.Show("Dikkat Bu Beden Nakliye Evrağında bulunmamaktadır. Yanlış Gönderilmiştir.Gönderen depoyu uyarınız!!!", "DIKKAT", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                                    }

                                }
                                // Defaults for the size lookup. Items without a size code get an
                                // empty GUID and a zero quantity instead.
                                string[] BedenGuid = new string[2] { "-1", "-1" };

                                if (txtBedenKodu.Text != "")
                                {
                                    BedenGuid = ws.BedenGuidveBedenMiktarBul(stokEvraktaVarmi[0], txtBedenNumarasi.Text);
                                }
                                else
                                {
                                    BedenGuid[0] = "";
                                    BedenGuid[1] = "0";
                                }
                                // Records the scan (stock code, barcode, size data and quantity)
                                // under KontrolGuid with the sending, final and transport depot
                                // numbers. It then reloads the scan list and clears the inputs for
                                // the next barcode.
                                bool kontrolKaydet = ws.NakliyeKontrolKaydetV2Market(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, secilenEvrakSeri, int.Parse(secilenEvrakSira), DateTime.Today, DateTime.Now,txtStokKodu.Text,txtBarkod.Text,txtBedenKodu.Text, txtBedenNumarasi.Text , float.Parse(txtMiktar.Text), KontrolGuid, islemYapilanCikisDepoNo, islemSonundaGidecegiDepoNo, islemYapilanNakliyeDepoNo,"");
                                NakliyeKontrolYukle(KontrolGuid, secilenEvrakSeri, secilenEvrakSira);
                                EvrakBaslangicDegerleri();
                                txtBarkod.SelectAll();
                                txtBarkod.Focus();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Lists the control's scan rows and colours each by comparing the scanned MIKTAR with the
        /// expected amount: BEDEN_MIKTAR for rows with a size code, STH_MIKTAR otherwise. Sub-item
        /// order is KONTROLGUID, BARKOD, MIKTAR, ID, GELENMIKTAR, STOKKODU, sto_isim, matching the
        /// seven columns of lvListeOkutulanlar.
        /// </summary>
        private void NakliyeKontrolYukle(string KONTROLGUID, string evrakSeri, string evrakSira)
        {
            DataSet ds = new DataSet();
            ds = ws.NakliyeKontrolGetirMarket(KONTROLGUID, evrakSeri, evrakSira);
            DataTable dt = ds.Tables[0];
            lvListeOkutulanlar.Items.Clear();
            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem((dr["KONTROLGUID"]).ToString());
                    lvi.SubItems.Add((dr["BARKOD"]).ToString());
                    lvi.SubItems.Add((dr["MIKTAR"]).ToString());
                    lvi.SubItems.Add((dr["ID"]).ToString());
                    if ((dr["BEDENKODU"]).ToString() != "")
                    {
                        
                        lvi.SubItems.Add((dr["GELENMIKTAR"]).ToString());

                        // With a positive GELENMIKTAR: a zero MIKTAR is white; a size amount equal
                        // to MIKTAR is green, below it pink, above it yellow. A GELENMIKTAR of
                        // zero or less is pink.
                        if (double.Parse((dr["GELENMIKTAR"]).ToString()) > 0)
                        {
                            if (double.Parse((dr["MIKTAR"]).ToString()) == 0)
                            {
                                lvi.BackColor = System.Drawing.Color.White;//STOK KODU OKUTULUP MIKTAR ON GIRILMEDI
                            }
                            else if (double.Parse((dr["BEDEN_MIKTAR"]).ToString()) == double.Parse((dr["MIKTAR"]).ToString()))
                            {
                                lvi.BackColor = System.Drawing.Color.LightGreen;//STOK BAZINDA VE BEDEN BAZINDA OK
                            }
                            else if (double.Parse((dr["BEDEN_MIKTAR"]).ToString()) < double.Parse((dr["MIKTAR"]).ToString()))
                            {
                                lvi.BackColor = System.Drawing.Color.LightPink;//STOK BAZINDA GIRILEN MIKTAR FAZLA LIAKIN BEDEN BAZINDA EKSIK
                            }
                            else if (double.Parse((dr["BEDEN_MIKTAR"]).ToString()) > double.Parse((dr["MIKTAR"]).ToString()))
                            {
                                lvi.BackColor = System.Drawing.Color.Yellow;
                            }
                        }
                        else
                        {
                            lvi.BackColor = System.Drawing.Color.LightPink;

                        }
                    }
                    else
                    {
                        lvi.SubItems.Add((dr["GELENMIKTAR"]).ToString());
                        // Same colouring against STH_MIKTAR. With 5 expected, scanning 5 is green,
                        // 7 is pink and 3 is yellow.
                        if (double.Parse((dr["GELENMIKTAR"]).ToString()) > 0)
                        {
                            if (double.Parse((dr["MIKTAR"]).ToString()) == 0)
                            {
                                lvi.BackColor = System.Drawing.Color.White;//STOK KODU OKUTULUP MIKTAR ON GIRILMEDI
                            }
                            else if (double.Parse((dr["STH_MIKTAR"]).ToString()) == double.Parse((dr["MIKTAR"]).ToString()))
                            {
                                lvi.BackColor = System.Drawing.Color.LightGreen;
                            }
                            else if (double.Parse((dr["STH_MIKTAR"]).ToString()) < double.Parse((dr["MIKTAR"]).ToString()))
                            {
                                lvi.BackColor = System.Drawing.Color.LightPink;
                            }
                            else if (double.Parse((dr["STH_MIKTAR"]).ToString()) > double.Parse((dr["MIKTAR"]).ToString()))
                            {
                                lvi.BackColor = System.Drawing.Color.Yellow;
                            }
                        }
                        else
                        {
                            lvi.BackColor = System.Drawing.Color.LightPink;

                        }
                    }
                    
                    lvi.SubItems.Add((dr["STOKKODU"]).ToString());
                    lvi.SubItems.Add((dr["sto_isim"]).ToString());


                    lvListeOkutulanlar.Items.Add(lvi);
                }

            }

        }
        /// <summary>
        /// Enter with a stock code looks the stock up by code; an empty box just keeps the focus.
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
        /// Enter with a barcode looks the stock up by barcode; an empty box just keeps the focus.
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
        /// Looks up a stock by barcode or code and fills the description, unit, conversion factor
        /// and size boxes, then moves focus to the quantity box. A failed lookup resets the inputs
        /// and colours the box red. Users with stock card or supervisor rights are offered a new
        /// stock card form.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                if (Tipi != "")
                {
                    // Cleared before the lookup, so a failed lookup never leaves the previous
                    // stock marked as found.
                    stokBulundumu = false;

                    #region TERAZİ ETİKET ÖZELLİĞİ

                    bool teraziEtiketimi = false;
                    double teraziMiktar = 0;
                    string teraziStokKodu = "";
                    // A 13-character label that is defined as a scale label, with the scale
                    // feature on, is split. The first 7 characters are the stock code and
                    // characters 8 to 12 are a weight in thousandths, so "01250" gives 1250 / 1000
                    // = 1.25. The weight goes into the quantity box with at most three decimals
                    // and no leading zero, and the lookup continues by barcode with the
                    // 7-character code.
                    if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                    {
                        if (StokKoduYadaBarkodu.Length == 13)
                        {
                            teraziEtiketimi = true;
                            teraziStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                            teraziMiktar = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;

                            txtMiktar.Text = string.Format("{0:###.###}", teraziMiktar);
                            Tipi = "BARKOD";
                            StokKoduYadaBarkodu = teraziStokKodu;

                        }
                    }
                    #endregion


                    // Barcode lookups also pass the sending depot number and read their row from
                    // BARKOD_TANIMLARI; code lookups read STOKLAR.
                    DataSet ds = new DataSet();
                    if (Tipi == "BARKOD")
                    {
                        ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu,islemYapilanCikisDepoNo);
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

                        // The box turns green as soon as a row exists, before the deleted-row
                        // check.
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
                            txtStokKodu.Text = (dr["sto_kod"]).ToString();
                            txtStokAdi.Text = (dr["sto_uretici_kodu"]).ToString() + " " + (dr["sto_isim"]).ToString();
                            
                            stokKdvOrani = (dr["sto_toptan_vergi"]).ToString();
                            // The conversion factor depends on the barcode's unit. Unit 1 uses
                            // sto_birim1_katsayi, units 2 to 4 multiply it by their own
                            // coefficient, and any other value falls back to unit 1. With
                            // coefficients 1 and -12 for unit 2, the text is -12.
                            if ((dr["bar_birimpntr"]).ToString() == "1")
                            {
                                lblBirimAdi.Text = (dr["sto_birim1_ad"]).ToString();
                                txtCevrim.Text = (float.Parse((dr["sto_birim1_katsayi"]).ToString()).ToString());
                            }
                            else if ((dr["bar_birimpntr"]).ToString() == "2")
                            {
                                lblBirimAdi.Text = (dr["sto_birim2_ad"]).ToString();
                                txtCevrim.Text = ((float.Parse((dr["sto_birim1_katsayi"]).ToString()) * float.Parse((dr["sto_birim2_katsayi"]).ToString()))).ToString();
                            }
                            else if ((dr["bar_birimpntr"]).ToString() == "3")
                            {
                                lblBirimAdi.Text = (dr["sto_birim3_ad"]).ToString();
                                txtCevrim.Text = ((float.Parse((dr["sto_birim1_katsayi"]).ToString()) * float.Parse((dr["sto_birim3_katsayi"]).ToString()))).ToString();

                            }
                            else if ((dr["bar_birimpntr"]).ToString() == "4")
                            {
                                lblBirimAdi.Text = (dr["sto_birim4_ad"]).ToString();
                                txtCevrim.Text = ((float.Parse((dr["sto_birim1_katsayi"]).ToString()) * float.Parse((dr["sto_birim4_katsayi"]).ToString()))).ToString();

                            }
                            else
                            {
                                lblBirimAdi.Text = (dr["sto_birim1_ad"]).ToString();
                                txtCevrim.Text = (float.Parse((dr["sto_birim1_katsayi"]).ToString()).ToString());

                            }
                            // A zero factor becomes 1 and the sign is dropped, so the -12 above
                            // gives a cevrim of 12.
                            if (txtCevrim.Text == "0")
                                txtCevrim.Text = "1";

                            cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);

                            sto_detay_takip = int.Parse((dr["sto_detay_takip"]).ToString());
                            // Only stock without detail tracking is accepted. Sized stock gets its
                            // size code, model text, size number from bar_bedenpntr and size name
                            // filled and locked. Otherwise the size boxes are emptied, the size
                            // number is set to 0 and all four are locked.
                            if ((dr["sto_detay_takip"]).ToString() == "0")//bedensiz 0
                            {

                                sto_bedenli_takip = (dr["sto_bedenli_takip"]).ToString().ToUpper();
                                // The value is upper-cased first, so "1", "TRUE" and "True" all
                                // count as sized.
                                if(sto_bedenli_takip == "1"|| sto_bedenli_takip == "TRUE")
                                {
                                    txtBedenKodu.Text = (dr["sto_beden_kodu"]).ToString();
                                    txtModelKodu.Text = ws.BedenKirilimAciklama((dr["sto_beden_kodu"]).ToString(), (dr["bar_bedenpntr"]).ToString());
                                    txtBedenNumarasi.Text = (dr["bar_bedenpntr"]).ToString();
                                    txtBedenAdi.Text = ws.BedenAdiNe((dr["sto_beden_kodu"]).ToString());


                                    txtBedenKodu.Enabled = false;
                                    txtModelKodu.Enabled = false;
                                    txtBedenNumarasi.Enabled = false;



                                }
                                else
                                {
                                    txtBedenKodu.Text = "";
                                    txtModelKodu.Text = "";
                                    txtBedenNumarasi.Text = "0";
                                    txtBedenAdi.Text = "";

                                    txtBedenKodu.Enabled = false;
                                    txtModelKodu.Enabled = false;
                                    txtBedenNumarasi.Enabled = false;
                                    txtBedenAdi.Enabled = false;

                                }
                                txtMiktar.Focus();
                                txtMiktar.SelectAll();
                            }
                            else
                            {
                                MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                            }
                        } 

                    }
                    else
                    {
                        // A missing row also clears every input through EvrakBaslangicDegerleri,
                        // including a weight just taken from a scale label.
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

                        // The new stock card form is shown modeless, so this form stays usable
                        // while it is open.
                        if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                        {
                            if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                frmTerminalYeniStok form = new frmTerminalYeniStok();
                                form.Show();

                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Empties the scan inputs and unit data and sets the quantity to 1. stokBulundumu and the
        /// box colours are left as they are.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            sto_bedenli_takip = "";
            cevrim = 1;
            sto_detay_takip = 0;
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtBedenKodu.Text = "";
            txtModelKodu.Text = "";
            txtBedenNumarasi.Text = "0";
            txtBedenAdi.Text = "";
            stokKdvOrani = "0";
            txtMiktar.Text = "1";

        }
        /// <summary>
        /// Toggles the on-screen keyboard on or off.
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
        /// Selecting all text on focus lets the next scan replace the previous barcode.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }
        /// <summary>
        /// Stores the ID sub-item (index 3) of the first selected scan row.
        /// </summary>
        private void lvListeOkutulanlar_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeOkutulanlar.Items.Count; i++)
            {
                if (lvListeOkutulanlar.Items[i].Selected)
                {
                    secilenKontrolID = lvListeOkutulanlar.Items[i].SubItems[3].Text;
                    break;
                }
            }
        }
        /// <summary>
        /// After confirmation, the selected scan row is kept but its MIKTAR is set to 0, and the
        /// list is reloaded; such a row shows white when its GELENMIKTAR is positive. The selection
        /// is cleared on every path, so each removal needs a new selection.
        /// </summary>
        private void pictureOkutulaniSil_Click(object sender, EventArgs e)
        {
            if (secilenKontrolID != "")
            {
                if (MessageBox.Show("Sadece Seçili Satır Silinecektir. onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {

                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTNAKLIYEKONTROL SET MIKTAR=0 WHERE ID=" + secilenKontrolID);
                    NakliyeKontrolYukle(KontrolGuid, secilenEvrakSeri, secilenEvrakSira);
                }
                else
                {
                    secilenKontrolID = "";
                }
            }

            secilenKontrolID = "";
        }
        /// <summary>
        /// Setting the tab index fires tabControl1_SelectedIndexChanged, which builds the report.
        /// </summary>
        private void btnRapor_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 3;
        }
        /// <summary>
        /// Fills the Sonuc list from the control and the document, counting lines whose status is
        /// EKSIK or FAZLA. Sub-item order is STHGUID, STOKKODU, STOKADI, BARKOD, BEDENKODU,
        /// BEDENNUMARASI, MIKTAR, TESLIMMIKTAR, GELENMIKTAR, line status, TOPSTOKTESMIKTARI,
        /// STOKGELENMIKTAR, STOKGELMESIGEREKENMIKTAR, stock status. The finishing routines read
        /// these positions.
        /// </summary>
        private void NakliyeKontrolYukleRapor(string KONTROLGUID, string evrakSeri, string evrakSira)
        {
            // With no document selected nothing is loaded, and the previous report stays on
            // screen.
            if (evrakSira == "")
                return;

            DataSet ds = new DataSet();
            ds = ws.NakliyeKontrolGetirRaporMarket(KONTROLGUID, evrakSeri, evrakSira);
            DataTable dt = ds.Tables[0];
            lvListeRapor.Items.Clear();
            int sayac = 0;
            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem((dr["STHGUID"]).ToString());
                    lvi.SubItems.Add((dr["STOKKODU"]).ToString());
                    lvi.SubItems.Add((dr["STOKADI"]).ToString());
                    lvi.SubItems.Add((dr["BARKOD"]).ToString());
                    lvi.SubItems.Add((dr["BEDENKODU"]).ToString());
                    lvi.SubItems.Add((dr["BEDENNUMARASI"]).ToString());
                    lvi.SubItems.Add((dr["MIKTAR"]).ToString());
                    lvi.SubItems.Add((dr["TESLIMMIKTAR"]).ToString());
                    lvi.SubItems.Add((dr["GELENMIKTAR"]).ToString());
                    // Line status, where the first match wins. GELENMIKTAR equal to TESLIMMIKTAR
                    // is OK; a positive TESLIMMIKTAR below STOKGELMESIGEREKENMIKTAR is EKSIK; a
                    // negative TESLIMMIKTAR is FAZLA; anything else shows a dot. GELEN 3, TESLIM 2
                    // and 5 expected gives EKSIK.
                    if (double.Parse((dr["GELENMIKTAR"]).ToString()) == double.Parse((dr["TESLIMMIKTAR"]).ToString()))
                    {
                        lvi.BackColor = System.Drawing.Color.LightGreen;
                        lvi.SubItems.Add("OK");

                    }
                    else if (double.Parse((dr["STOKGELMESIGEREKENMIKTAR"]).ToString()) > double.Parse((dr["TESLIMMIKTAR"]).ToString()) &&  double.Parse((dr["TESLIMMIKTAR"]).ToString()) > 0)
                    {
                        lvi.BackColor = System.Drawing.Color.Yellow;
                        lvi.SubItems.Add("EKSIK");
                        sayac++;

                    }
                    else if (double.Parse((dr["TESLIMMIKTAR"]).ToString()) < 0)
                    {
                        lvi.BackColor = System.Drawing.Color.Pink;
                        lvi.SubItems.Add("FAZLA");
                        sayac++;

                    }
                    else
                    {
                        lvi.BackColor = System.Drawing.Color.White;
                        lvi.SubItems.Add(".");

                    }
                    lvi.SubItems.Add((dr["TOPSTOKTESMIKTARI"]).ToString());
                    lvi.SubItems.Add((dr["STOKGELENMIKTAR"]).ToString());
                    lvi.SubItems.Add((dr["STOKGELMESIGEREKENMIKTAR"]).ToString());

                    // Stock status. Received equal to expected is STOK OK; an expected 0 with a
                    // different received amount is STOK FAZLA; received below a positive expected
                    // is STOK EKSIK. The rest, such as 8 received against 5 expected, shows stars.
                    double stgen = double.Parse((dr["STOKGELENMIKTAR"]).ToString());
                    double stgrk = double.Parse((dr["STOKGELMESIGEREKENMIKTAR"]).ToString());
                    if(stgen==stgrk)
                    {
                        lvi.SubItems.Add("STOK OK");
                    }
                    else if(stgrk== 0)
                    {
                        lvi.SubItems.Add("STOK FAZLA");
                    }
                    else if (stgrk > 0 && stgen< stgrk)
                    {
                        lvi.SubItems.Add("STOK EKSIK");
                    }
                    else
                    {
                        lvi.SubItems.Add("**********");
                    }


                    lvListeRapor.Items.Add(lvi);
                }
                else
                {

                }
            }
            // The target address box is prefilled with the receiving depot number.
            txtTopluGidecegiAdresKodu.Text = islemYapilanHedefDepoNo.ToString();
            // Whatever the count, the Kaydet button ends up enabled; the count only sets the flag
            // and picks the message.
            if (sayac == 0)
                nakliyeTamolarakTeslimAlinmismi = true;
            else
                nakliyeTamolarakTeslimAlinmismi = false;

            if (nakliyeTamolarakTeslimAlinmismi)
                btnIslemiBitir.Enabled = true;
            else
                btnIslemiBitir.Enabled = true;

            if (!nakliyeTamolarakTeslimAlinmismi)
                MessageBox.Show("Nakliye Evrağının Teslimatında hatalar bulunmaktadır. Gönderen Depoya bilgi veriniz.");
            else
                MessageBox.Show("Nakliye evrağı tam olarak teslim alınmıştır. Evrağı kesinleştirebilirsiniz.");
        }
        /// <summary>
        /// Closes the control. The typed address must exist in the receiving depot; after OK, the
        /// control rows get AKTIF=2 and the address, with single quotes doubled for the SQL text.
        /// Every selection and depot number is then reset, a fresh KontrolGuid is made and all
        /// lists are cleared before the Evrak Detay tab is shown.
        /// </summary>
        private void btnIslemiBitir_Click(object sender, EventArgs e)
        {
            if (!ws.AdresKoduVarmi(txtTopluGidecegiAdresKodu.Text, islemYapilanHedefDepoNo.ToString()))
            {
                MessageBox.Show("Göndermiş olduğunuz depoda bu adres bulunmamaktadır.");
                txtTopluGidecegiAdresKodu.SelectAll();
                txtTopluGidecegiAdresKodu.Focus();
            }
            else if (MessageBox.Show("Okutmuş Olduğunuz verilere göre Nakliye İşlemi Kesinleştirilecektir.\nİşlemi Onaylıyor musunuz?", "Dikkat", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString().ToUpper() == "OK")
            {
                btnIslemiBitir.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;

                ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTNAKLIYEKONTROL SET AKTIF=2,ADRESKODU='" + txtTopluGidecegiAdresKodu.Text.Replace("'", "''") + "' WHERE KONTROLGUID='" + KontrolGuid + "'");
                Cursor.Current = Cursors.Default;
                MessageBox.Show("İşlem Tamamlanmıştır.");
                secilenEvrakSeri = "";
                secilenEvrakSira = "";
                nakliyeTamolarakTeslimAlinmismi = false;
                islemSonundaGidecegiDepoNo = 0;
                islemYapilanCikisDepoNo = 0;
                islemYapilanHedefDepoNo = 0;
                islemYapilanNakliyeDepoNo = 0;

                KontrolGuid = Guid.NewGuid().ToString().ToUpper();

                lvListeMaster.Items.Clear();
                lvListeOkutulanlar.Items.Clear();
                lvListeRapor.Items.Clear();
                lvListeUstBilgi.Items.Clear();

                // Tab 1 triggers no loading in tabControl1_SelectedIndexChanged, so the cleared
                // lists stay empty until a new search.
                tabControl1.SelectedIndex = 1;
                btnIslemiBitir.Enabled = true;
            }

        }
        /// <summary>
        /// This finish writes stock data itself. Each report row's movement is moved to the
        /// receiving and transport depots by its GUID. Rows whose stock-level columns 11 and 12 are
        /// equal and positive also get an address placement of their TESLIMMIKTAR at the typed
        /// address. The control rows end with AKTIF=0.
        /// </summary>
        private void btnIslemiBitir_Click_18032021(object sender, EventArgs e)
        {
            if (!ws.AdresKoduVarmi(txtTopluGidecegiAdresKodu.Text, islemYapilanHedefDepoNo.ToString()))
            {
                MessageBox.Show("Göndermiş olduğunuz depoda bu adres bulunmamaktadır.");
                txtTopluGidecegiAdresKodu.SelectAll();
                txtTopluGidecegiAdresKodu.Focus();
            }
            else if (MessageBox.Show("Okutmuş Olduğunuz verilere göre Nakliye İşlemi Kesinleştirilecektir.\nİşlemi Onaylıyor musunuz?", "Dikkat", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString().ToUpper() == "OK")
            {
                btnIslemiBitir.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                string kontrolEvrakUID = Guid.NewGuid().ToString().ToUpper();
                // Series names are a fixed prefix plus the terminal number. Each next number is
                // the last used number of that series in the final depot plus one.
                string iadeSeriNo = "IADE" + frmTerminalGiris.terminalNo;
                string fazladanSeriNo = "FARK" + frmTerminalGiris.terminalNo;

                int sonEvrakIadeNo = ws.SonStokHarEvrakNo(iadeSeriNo, 6, 2, 17, islemSonundaGidecegiDepoNo) + 1;
                int sonFazlaKabulEvrakNo = ws.SonStokHarEvrakNo(fazladanSeriNo, 6, 2, 17, islemSonundaGidecegiDepoNo) + 1;
                string sonEvrakIadeNoStr = sonEvrakIadeNo.ToString();
                string sonFazlaKabulEvrakNoStr = sonFazlaKabulEvrakNo.ToString();
                bool eksikVarmi = false;
                bool fazlaVarmi = false;
                for (int i = 0; i < lvListeRapor.Items.Count; i++)
                {
                    
                    string guidim = lvListeRapor.Items[i].SubItems[0].Text.ToUpper();
                    string stokKodu = lvListeRapor.Items[i].SubItems[1].Text;
                    string barkod = lvListeRapor.Items[i].SubItems[3].Text;
                    string bedenKodu = lvListeRapor.Items[i].SubItems[4].Text;
                    string bedenNumarasi = lvListeRapor.Items[i].SubItems[5].Text;
                    // Report sub-items are read by position: 6 MIKTAR, 7 TESLIMMIKTAR, 8
                    // GELENMIKTAR, 10 TOPSTOKTESMIKTARI, 11 STOKGELENMIKTAR, 12
                    // STOKGELMESIGEREKENMIKTAR. Dots become commas before parsing.
                    double stokGidenMiktar = double.Parse(lvListeRapor.Items[i].SubItems[6].Text.Replace(".", ","));
                    double nakliyetalebindengelenmiktar = 0;
                    double gidennakliyetalebindengelenmiktar = 0;
                    nakliyetalebindengelenmiktar = double.Parse(lvListeRapor.Items[i].SubItems[7].Text.Replace(".", ","));
                    double stokgelenmiktar = double.Parse(lvListeRapor.Items[i].SubItems[8].Text.Replace(".", ","));
                    gidennakliyetalebindengelenmiktar = double.Parse(lvListeRapor.Items[i].SubItems[10].Text.Replace(".", ","));
                    double stokgelmesigerekenmiktar = double.Parse(lvListeRapor.Items[i].SubItems[11].Text.Replace(".", ","));
                    double stokbazindagelenpinmiktari = double.Parse(lvListeRapor.Items[i].SubItems[12].Text.Replace(".", ","));

                    // Every row is moved whatever its status, and the user name is stamped as last
                    // updater.
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_giris_depo_no=" + islemYapilanHedefDepoNo + ",sth_nakliyedeposu=" + islemYapilanNakliyeDepoNo + ",sth_nakliyedurumu=1,sth_lastup_user=" + frmTerminalGiris.kullaniciAdi + " WHERE sth_Guid=N'" + guidim.ToUpper() + "'");

                    // The two stock-level totals from columns 11 and 12 must match and be above
                    // zero. The source row's line number is read by its GUID, and the placement
                    // call sits between two 100 ms pauses.
                    if (stokgelmesigerekenmiktar == stokbazindagelenpinmiktari && stokbazindagelenpinmiktari > 0)
                    {
                        System.Threading.Thread.Sleep(100);
                        string sth_Guid = Guid.NewGuid().ToString().ToUpper();
                        string satirNoStr = ws.tablodanVeriOku("sth_satirno", "STOK_HAREKETLERI", " WHERE sth_Guid=N'" + guidim.ToUpper() + "'");
                        ws.AdresYerlesimKaydetEticaret(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, secilenEvrakSeri, int.Parse(secilenEvrakSira), DateTime.Today, DateTime.Now, DateTime.Now, islemYapilanHedefDepoNo, stokKodu, "", 0, "", nakliyetalebindengelenmiktar, satirNoStr, guidim.ToUpper(), txtTopluGidecegiAdresKodu.Text, barkod, kontrolEvrakUID, sth_Guid, evrakTipi, "G", normalIade, 1, 0, bedenKodu, bedenNumarasi, "");
                        System.Threading.Thread.Sleep(100);
                    }

                    btnIslemiBitir.Enabled = true;

                }
                Cursor.Current = Cursors.Default;
                ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTNAKLIYEKONTROL SET AKTIF=0 WHERE KONTROLGUID='" + KontrolGuid + "'");

                string eksikyaratilanfiseki = "";
                string fazlayaratilanevrakmsj = "";
                if (eksikVarmi)
                {
                    eksikyaratilanfiseki = "Eksik Gelen Ürünler için IADE evrağı oluşturulmustur.\nFişNo:" + iadeSeriNo + "-" + sonEvrakIadeNoStr + "\nFişine kayıt edilmiştir.";
                }
                if (fazlaVarmi)
                {
                    fazlayaratilanevrakmsj = "Fazla Gelen Ürünler için KABUL evrağı oluşturulmustur.\nFişNo:" + fazladanSeriNo + "-" + sonFazlaKabulEvrakNoStr + "\nFişine kayıt edilmiştir.";
                }
                MessageBox.Show("İşlem Tamamlanmıştır." + eksikyaratilanfiseki + "\n" + fazlayaratilanevrakmsj);

                secilenEvrakSeri = "";
                secilenEvrakSira = "";
                nakliyeTamolarakTeslimAlinmismi = false;
                islemSonundaGidecegiDepoNo = 0;
                islemYapilanCikisDepoNo = 0;
                islemYapilanHedefDepoNo = 0;
                islemYapilanNakliyeDepoNo = 0;

                KontrolGuid = Guid.NewGuid().ToString().ToUpper();

                lvListeMaster.Items.Clear();
                lvListeOkutulanlar.Items.Clear();
                lvListeRapor.Items.Clear();
                lvListeUstBilgi.Items.Clear();


                tabControl1.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// This finish settles each report row by comparing TESLIMMIKTAR (sub-item 7) with
        /// GELENMIKTAR (sub-item 8). Equal rows are moved to the receiving and transport depots and
        /// get two placements of the same amount. One is G, with the final depot number as address,
        /// and one is C, with the transport depot number. Unequal rows first have their movement
        /// quantity set to TESLIMMIKTAR, then get the same placements and depot move.
        /// </summary>
        private void btnIslemiBitir_Click_TumIslemleriYapan(object sender, EventArgs e)
        {
            if (!ws.AdresKoduVarmi(txtTopluGidecegiAdresKodu.Text, islemYapilanHedefDepoNo.ToString()))
            {
                MessageBox.Show("Göndermiş olduğunuz depoda bu adres bulunmamaktadır.");
                txtTopluGidecegiAdresKodu.SelectAll();
                txtTopluGidecegiAdresKodu.Focus();
            }
            else if (MessageBox.Show("Okutmuş Olduğunuz verilere göre Nakliye İşlemi Kesinleştirilecektir.\nİşlemi Onaylıyor musunuz?", "Dikkat", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).ToString().ToUpper() == "OK")
            {
                btnIslemiBitir.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                // One batch GUID is shared by the placements of equal rows until an unequal row
                // replaces it; rows after that share the new value.
                string str_EvrakNoSeri = Guid.NewGuid().ToString().ToUpper();
                for (int i = 0; i < lvListeRapor.Items.Count; i++)
                {
                    string guidim = lvListeRapor.Items[i].SubItems[0].Text.ToUpper();
                    string stokKodu = lvListeRapor.Items[i].SubItems[1].Text;
                    string barkod = lvListeRapor.Items[i].SubItems[3].Text;
                    string bedenKodu = lvListeRapor.Items[i].SubItems[4].Text;
                    string bedenNumarasi = lvListeRapor.Items[i].SubItems[5].Text;
                    double stokGidenMiktar = double.Parse(lvListeRapor.Items[i].SubItems[6].Text.Replace(".", ","));
                    double nakliyetalebindengelenmiktar = 0;
                    double stokgelmesigerekenmiktar = 0;
                    nakliyetalebindengelenmiktar = double.Parse(lvListeRapor.Items[i].SubItems[7].Text.Replace(".", ","));
                    double stokgelenmiktar = double.Parse(lvListeRapor.Items[i].SubItems[8].Text.Replace(".", ","));
                    stokgelmesigerekenmiktar = double.Parse(lvListeRapor.Items[i].SubItems[10].Text.Replace(".", ","));
                    if (nakliyetalebindengelenmiktar == stokgelenmiktar)
                    {
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_giris_depo_no=" + islemYapilanHedefDepoNo + ",sth_nakliyedeposu=" + islemYapilanNakliyeDepoNo + ",sth_nakliyedurumu=1 WHERE sth_Guid=N'" + guidim.ToUpper() + "'");
                        System.Threading.Thread.Sleep(100);
                        string sth_Guid = Guid.NewGuid().ToString().ToUpper();
                        string satirNoStr = ws.tablodanVeriOku("sth_satirno", "STOK_HAREKETLERI", " WHERE sth_Guid=N'" + guidim.ToUpper() + "'");
                        ws.AdresYerlesimKaydetEticaret(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, secilenEvrakSeri, int.Parse(secilenEvrakSira), DateTime.Today, DateTime.Now, DateTime.Now, islemYapilanHedefDepoNo, stokKodu, "", 0, "", nakliyetalebindengelenmiktar, satirNoStr, guidim.ToUpper(), islemSonundaGidecegiDepoNo.ToString(), barkod, str_EvrakNoSeri, sth_Guid, evrakTipi, "G", normalIade, 1, 0, bedenKodu, bedenNumarasi, "");
                        ws.AdresYerlesimKaydetEticaret(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, secilenEvrakSeri, int.Parse(secilenEvrakSira), DateTime.Today, DateTime.Now, DateTime.Now, islemYapilanHedefDepoNo, stokKodu, "", 0, "", nakliyetalebindengelenmiktar, satirNoStr, guidim.ToUpper(), islemYapilanNakliyeDepoNo.ToString(), barkod, str_EvrakNoSeri, sth_Guid, evrakTipi, "C", normalIade, 1, 0, bedenKodu, bedenNumarasi, "");
                        System.Threading.Thread.Sleep(100);
                        
                    }
                    else if (nakliyetalebindengelenmiktar < stokgelenmiktar)
                    {
                        double fpa = stokgelenmiktar - nakliyetalebindengelenmiktar;
                        string hareketGuid = Guid.NewGuid().ToString();
                        double stok_Alis_Fiyat = 0;
                        double stok_Satis_Fiyat = 0;
                        double stok_Doviz_Alis_Fiyat = 0;
                        double stok_Doviz_Satis_Fiyat = 0;
                        double stok_Iskonto_1 = 0;
                        double stok_Iskonto_2 = 0;
                        double stok_Iskonto_3 = 0;
                        double stok_Iskonto_4 = 0;
                        double stok_Iskonto_5 = 0;
                        double stok_Iskonto_6 = 0;
                        stok_Satis_Fiyat = ws.StokSatisFiyati(stokKodu, islemYapilanHedefDepoNo.ToString(), 1);
                        int satirNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, secilenEvrakSeri, int.Parse(secilenEvrakSira), 2, 6, 17, 0);

                        string sring_Aciklama = "Eksik Gönderim";
                        string str_OzelKod1 = "Eksik Ürün";
                        string str_DovizCinsi = "TL";
                        string str_dosyaSiraNo = "";
                        int int_subeKodu = 0;
                        int int_nakliyeyeVerilenDepo = 0;
                        string str_cagrilanDepartmanNo = "0";
                        string str_yerelPara = sth_sip_recid_recno;
                        string henuzTeslimAlinmadiSoldaGozukenAdresKodu = "";
                        string int_cagrilanDepartmanNoStr = "0";
                        string varsayilanSagKolonBeden = "";
                        // For sized stock, the size row of the movement is set to TESLIMMIKTAR
                        // first, and later the movement total is recomputed from its sizes.
                        // Unsized stock gets sth_miktar and sth_miktar2 written directly.
                        if (bedenKodu != "")
                        {
                            ws.BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeKontrol(guidim.ToUpper(), bedenNumarasi, nakliyetalebindengelenmiktar);
                        }
                        str_EvrakNoSeri = Guid.NewGuid().ToString().ToUpper();

                        int strg = ws.stokHarekettenSatirNoBul(guidim);

                        // When the movement's line number is not found (-1), the quantity update
                        // and placements are skipped, but the depot move below still runs.
                        if (strg != -1)
                        {
                            if (bedenKodu != "")
                            {
                                ws.StokHareketiGuncelleBedenToplamindan(guidim);
                            }
                            else
                            {
                                ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_miktar='" + nakliyetalebindengelenmiktar.ToString().Replace(",", ".") + "',sth_miktar2='" + nakliyetalebindengelenmiktar.ToString().Replace(",", ".") + "' where sth_Guid=N'" + guidim + "'");
                            }
                            ws.AdresYerlesimKaydetEticaret(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, secilenEvrakSeri, int.Parse(secilenEvrakSira), DateTime.Today, DateTime.Now, DateTime.Now, islemYapilanHedefDepoNo, stokKodu, henuzTeslimAlinmadiSoldaGozukenAdresKodu, int_nakliyeyeVerilenDepo, varsayilanSagKolonBeden, nakliyetalebindengelenmiktar, strg.ToString(), guidim, islemSonundaGidecegiDepoNo.ToString(), barkod, str_EvrakNoSeri, hareketGuid, evrakTipi, "G", normalIade, 1, 0, bedenKodu, bedenNumarasi, "");
                            ws.AdresYerlesimKaydetEticaret(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, secilenEvrakSeri, int.Parse(secilenEvrakSira), DateTime.Today, DateTime.Now, DateTime.Now, islemYapilanHedefDepoNo, stokKodu, henuzTeslimAlinmadiSoldaGozukenAdresKodu, int_nakliyeyeVerilenDepo, varsayilanSagKolonBeden, nakliyetalebindengelenmiktar, strg.ToString(), guidim, islemYapilanNakliyeDepoNo.ToString(), barkod, str_EvrakNoSeri, hareketGuid, evrakTipi, "C", normalIade, 1, 0, bedenKodu, bedenNumarasi, "");
                        }
                        // In both unequal branches, the depot move comes after the quantity update
                        // and the placements.
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_giris_depo_no=" + islemYapilanHedefDepoNo + ",sth_nakliyedeposu=" + islemYapilanNakliyeDepoNo + ",sth_nakliyedurumu=1 WHERE sth_Guid=N'" + guidim.ToUpper() + "'");

                    }
                    else if (nakliyetalebindengelenmiktar > stokgelenmiktar)
                    {
                        double fpa = nakliyetalebindengelenmiktar + stokgelenmiktar;
                        string hareketGuid = Guid.NewGuid().ToString();
                        double stok_Alis_Fiyat = 0;
                        double stok_Satis_Fiyat = 0;
                        double stok_Doviz_Alis_Fiyat = 0;
                        double stok_Doviz_Satis_Fiyat = 0;
                        double stok_Iskonto_1 = 0;
                        double stok_Iskonto_2 = 0;
                        double stok_Iskonto_3 = 0;
                        double stok_Iskonto_4 = 0;
                        double stok_Iskonto_5 = 0;
                        double stok_Iskonto_6 = 0;
                        stok_Satis_Fiyat = ws.StokSatisFiyati(stokKodu, islemYapilanHedefDepoNo.ToString(), 1);
                        int satirNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, secilenEvrakSeri, int.Parse(secilenEvrakSira), 2, 6, 17, 0);

                        // Same steps as the shortage branch, including the TESLIMMIKTAR quantity;
                        // only the description text differs.
                        string sring_Aciklama = "Fazla Gönderim";
                        string str_OzelKod1 = "Eksik Ürün";
                        string str_DovizCinsi = "TL";
                        string str_dosyaSiraNo = "";
                        int int_subeKodu = 0;
                        int int_nakliyeyeVerilenDepo = 0;
                        string str_cagrilanDepartmanNo = "0";
                        string str_yerelPara = sth_sip_recid_recno;
                        string henuzTeslimAlinmadiSoldaGozukenAdresKodu = "";
                        string int_cagrilanDepartmanNoStr = "0";
                        string varsayilanSagKolonBeden = "";
                        if (bedenKodu != "")
                        {
                            ws.BedenStokHareketMiktarGuncelleDepolarArasiSevkVeNakliyeKontrol(guidim.ToUpper(), bedenNumarasi, nakliyetalebindengelenmiktar);
                        }
                        str_EvrakNoSeri = Guid.NewGuid().ToString().ToUpper();

                        int strg = ws.stokHarekettenSatirNoBul(guidim);

                        if (strg != -1)
                        {
                            if (bedenKodu != "")
                            {
                                ws.StokHareketiGuncelleBedenToplamindan(guidim);
                            }
                            else
                            {
                                ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_miktar='" + nakliyetalebindengelenmiktar.ToString().Replace(",", ".") + "',sth_miktar2='" + nakliyetalebindengelenmiktar.ToString().Replace(",", ".") + "' where sth_Guid=N'" + guidim + "'");
                            }
                            ws.AdresYerlesimKaydetEticaret(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, secilenEvrakSeri, int.Parse(secilenEvrakSira), DateTime.Today, DateTime.Now, DateTime.Now, islemYapilanHedefDepoNo, stokKodu, henuzTeslimAlinmadiSoldaGozukenAdresKodu, int_nakliyeyeVerilenDepo, varsayilanSagKolonBeden, nakliyetalebindengelenmiktar, strg.ToString(), guidim, islemSonundaGidecegiDepoNo.ToString(), barkod, str_EvrakNoSeri, hareketGuid, evrakTipi, "G", normalIade, 1, 0, bedenKodu, bedenNumarasi, "");
                            ws.AdresYerlesimKaydetEticaret(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, secilenEvrakSeri, int.Parse(secilenEvrakSira), DateTime.Today, DateTime.Now, DateTime.Now, islemYapilanHedefDepoNo, stokKodu, henuzTeslimAlinmadiSoldaGozukenAdresKodu, int_nakliyeyeVerilenDepo, varsayilanSagKolonBeden, nakliyetalebindengelenmiktar, strg.ToString(), guidim, islemYapilanNakliyeDepoNo.ToString(), barkod, str_EvrakNoSeri, hareketGuid, evrakTipi, "C", normalIade, 1, 0, bedenKodu, bedenNumarasi, "");


                        }
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_giris_depo_no=" + islemYapilanHedefDepoNo + ",sth_nakliyedeposu=" + islemYapilanNakliyeDepoNo + ",sth_nakliyedurumu=1 WHERE sth_Guid=N'" + guidim.ToUpper() + "'");
                    }
                    btnIslemiBitir.Enabled = true;
                }
                Cursor.Current = Cursors.Default;
                // The control rows end with AKTIF=0 here, not the AKTIF=2 used by
                // btnIslemiBitir_Click.
                ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTNAKLIYEKONTROL SET AKTIF=0 WHERE KONTROLGUID='" + KontrolGuid + "'");
                MessageBox.Show("İşlem Tamamlanmıştır.");
                secilenEvrakSeri = "";
                secilenEvrakSira = "";
                nakliyeTamolarakTeslimAlinmismi = false;
                islemSonundaGidecegiDepoNo = 0;
                islemYapilanCikisDepoNo = 0;
                islemYapilanHedefDepoNo = 0;
                islemYapilanNakliyeDepoNo = 0;

                KontrolGuid = Guid.NewGuid().ToString().ToUpper();

                lvListeMaster.Items.Clear();
                lvListeOkutulanlar.Items.Clear();
                lvListeRapor.Items.Clear();
                lvListeUstBilgi.Items.Clear();


                tabControl1.SelectedIndex = 1;
            }
        }
        #endregion

        /// <summary>
        /// Entering Kontrol reloads the scan list and focuses the barcode box. Entering Sonuc
        /// rebuilds the report and the printer list. Tabs 0 and 1 load nothing here.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 2)
            {
                NakliyeKontrolYukle(KontrolGuid, secilenEvrakSeri, secilenEvrakSira);
                txtBarkod.SelectAll();
                txtBarkod.Focus();
            }
            if (tabControl1.SelectedIndex == 3)
            {
                NakliyeKontrolYukleRapor(KontrolGuid, secilenEvrakSeri, secilenEvrakSira);
                Yazicilar();
            }
        }
        /// <summary>
        /// The tab change loads the scan list before the printers are reloaded.
        /// </summary>
        private void btnKontroleBasla_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 2;
            Yazicilar();
        }
        private void pictureBox2Kpt_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// After confirmation, every scan row of the current control is deleted and KontrolGuid is
        /// emptied, so the next EvrakDetayYukle fetches or creates a control again. Declining
        /// changes nothing.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Kontrol Evrağı Tamamen Silinecektir. onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {

                ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTNAKLIYEKONTROL WHERE KONTROLGUID=N'" + KontrolGuid + "'");

                KontrolGuid = "";
                tabControl1.SelectedIndex = 0;
            }
        }
        private void btnSevkEtiketiBas_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Sends a shipment label job for the selected document. Printer and label type must have
        /// text and the report must have rows. The chosen printer and label are read from the combo
        /// items at their selected indexes.
        /// </summary>
        private void btnSevkEtiketiBas_Click_1(object sender, EventArgs e)
        {
            if(cmbYazicilar.Text==""||cmbEtiketTipi.Text=="")
            {
                return;
            }

            if (lvListeRapor.Items.Count > 0)
            {
                string secilenYaziciAdi = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                string secilenEtiket = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();
                // The document number is parsed from text, so a document must be selected before
                // printing.
                ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, "", 0, DateTime.Today, DateTime.Today, DateTime.Today, secilenEvrakSeri,int.Parse(secilenEvrakSira), 1, secilenEtiket, secilenYaziciAdi, 1);
                MessageBox.Show("Yazıcıya Gönderildi");
            }
            else
            {
                MessageBox.Show("Evrak Bulunamadı!");
            }
        }
    }
}
