/*
 * Drives a handheld production-entry screen. The first tab holds the document number, date, depot
 * and work order. The second scans or types a stock line, the third lists the document's saved
 * rows, and the fourth searches stock and parti/lot. StokBilgileriniYukle turns a barcode, stock
 * code or semicolon payload into form state: stock, unit factor, tracking mode, unique-label data,
 * work order, depot and document number. Ekle validates that state and saves it through ws as a
 * production record plus address placements. EvrakBaslangicDegerleri clears the per-line state
 * after each save and most failed lookups; lblEvrakSeri and lblEvrakSira hold the document number
 * that every list, save and delete uses.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace WS
{
    public partial class frmTerminalUretim : System.Windows.Forms.Form
    {
        public frmTerminalUretim()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Static, so these values outlive one form instance. Load copies gelenTip and gelenCins
        /// into the instance fields tip and cins. EvrakDetayYukle and the row delete also pass
        /// gelenEvrakTip, gelenNormalIade, gelenCins and gelenTip to the service. Closed resets
        /// only gelenTip and gelenCins back to -1.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        /// <summary>
        /// Static strings passed unchanged to the duplicate-label, address-placement and row-count
        /// service calls. When girisCikisTipi is "C", Ekle also runs the label-depot,
        /// address-quantity, negative-stock and expiry checks.
        /// </summary>
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        /// <summary>
        /// Load compares this to "FIRE" to choose the warning label and the FIRE series. It
        /// compares it to "NORMAL" to choose which sequence call numbers the document. The value is
        /// also passed to the service when fetching the series, a new number and saving.
        /// </summary>
        public static string URETIMTIPI = "NORMAL";
        /// <summary>
        /// Copied from the looked-up stock row and compared with Terminal_StokDetayTakip values. It
        /// decides whether Ekle requires a parti, a parti and lot, or a serial list. It also
        /// decides which box the Enter handlers jump to next.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// The depot every lookup, stock check and save uses. Load, the depot combo and, in FIRE
        /// mode, the work order's depot each overwrite it, and the last writer wins.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Absolute value of the unit factor shown in txtCevrim, recomputed on each successful
        /// stock lookup and reset to 1 by EvrakBaslangicDegerleri.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Ekle refuses to save while this is false. Only a successful lookup or a semicolon
        /// payload sets it to true.
        /// </summary>
        public bool stokBulundumu = false;
        public bool yeniEvrakmi = true;
        public int tip = 0;
        public int cins = 0;
        /// <summary>
        /// Generated once in Load, the first time it is still empty. Every address placement saved
        /// from this form instance then carries the same value.
        /// </summary>
        string MbtTakipNoAna = "";
        /// <summary>
        /// Unique-label state filled from a barcode row whose UNIQUEETIKET is "1".
        /// EvrakBaslangicDegerleri restores the defaults shown here.
        /// </summary>
        bool uniqueEtiketMi = false;
        string uniqueEtiketBarkodu = "";
        string kutuMiktari = "1";
        string etiketDepoNo = "0";
        string etiketAdresKodu = "";
        string etiketAdrestekiMiktar = "0";
        /// <summary>
        /// The work order the current line is booked against. It comes from the unique label's
        /// lookup or from txtIsEmri, and StokBilgileriniYukle stops when it is still empty.
        /// </summary>
        public string OkutulanIsEmriNo = "";

        /// <summary>
        /// Row picked on the list tab. The ID comes from the hidden first column and the line
        /// number from the seventh column.
        /// </summary>
        int secilenSatirID = 0;
        int secilenSatirNo = 0;
        /// <summary>
        /// Selection on the search tab. lvListeStokArama and lvPartiLot fill it, and btnDevam_Click
        /// consumes it and then clears the stock, parti and lot parts.
        /// </summary>
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without a document number none of the other tabs can work, so any tab change bounces
            // back to the first tab.
            if (lblEvrakSira.Text == "")
                tabControl1.SelectedIndex = 0;
            else
            {
                if (tabControl1.SelectedIndex == 1)
                {
                    txtBarkod.Focus();
                }
                if (tabControl1.SelectedIndex == 2)
                {
                    // The saved rows are re-read from the service each time the list tab is shown,
                    // so lines added on the second tab appear there.
                    EvrakDetayYukle(tip, cins, true);
                }
                if (tabControl1.SelectedIndex == 3)
                {
                    txtStokKoduArama.Focus();
                }
            }
        }

        private void frmTerminalUretim_Load(object sender, EventArgs e)
        {
            // Closes the form at once if the service cannot be reached, before any field or
            // control is initialised.
            bool baglantiVarmi = Terminal_Islemler.WebServisBaglantiTesti();
            if (baglantiVarmi == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }

            // The check keeps the tracking value fixed for the lifetime of this form instance.
            if (MbtTakipNoAna == "")
            {
                MbtTakipNoAna = System.Guid.NewGuid().ToString();
            }
            // The label-printing button is enabled for users with ETIKET_YAZDIRMA or SUPERVISOR
            // set to 1. The click handler checks the same rights again.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                btnEtiketBasimEvragi.Enabled = true;
            else
                btnEtiketBasimEvragi.Enabled = false;

            yeniEvrakmi = true;
            // Both branches do the same thing, so the address box always starts empty and editable
            // whatever dinamikDepoAktif holds.
            if (frmTerminalGiris.dinamikDepoAktif == false)
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = true;
            }
            else
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = true;
            }
            // Every ws call after this point relies on this Url being set.
            ws.Url = frmTerminalGiris.WebServisUrl;
            this.tip = gelenTip;
            this.cins = gelenCins;

            // FIRE mode changes the header label to a red warning. The depot written here is
            // replaced again at 1040 and by the depot combo.
            if (URETIMTIPI == "FIRE")
            {
                islemYapilanDepoNo = 130;
                lblUretimFisiTipi.Text = "DİKKAT BU ÜRETİM FİŞİ FİRE GİRİŞİDİR. FİRE İŞLEMİ YAPTIĞINIZDAN EMİN OLUNUZ.";
                lblUretimFisiTipi.ForeColor = Color.Red;
            }
            else
            {
                lblUretimFisiTipi.Text = "BU İŞLEM NORMAL ÜRETİM FİŞİDİR.";
                lblUretimFisiTipi.ForeColor = Color.Green;
            }

            // The series comes from the service, but FIRE mode always forces the literal "FIRE".
            // lblBulunanSeri mirrors it on the second tab.
            string evrakSeri = this.ws.MbtUretimdenEvrakSeri(URETIMTIPI);
            if (URETIMTIPI == "FIRE") evrakSeri = "FIRE";
            lblEvrakSeri.Text = evrakSeri;
            lblBulunanSeri.Text = lblEvrakSeri.Text;
            int sira = 0;
            // The proposed number is the service's last number plus one. For example, if the
            // service returns 41, the header shows 42 and so does lblBulunanSira.
            if (URETIMTIPI == "NORMAL")
            {
                sira = ws.MbtUretimdenEvrakSiraNormal(lblEvrakSeri.Text, "") + 1;
                lblEvrakSira.Text = sira.ToString();
                lblBulunanSira.Text = lblEvrakSira.Text;
            }
            else
            {
                sira = ws.MbtUretimdenEvrakSiraFire(lblEvrakSeri.Text, "") + 1;
                lblEvrakSira.Text = sira.ToString();
                lblBulunanSira.Text = lblEvrakSira.Text;
            }
            // The user's default depot is used, with 0 treated as depot 1. DepolariYukle runs
            // next, and selecting a combo item fires cmbDepo_SelectedIndexChanged, which
            // overwrites this value again.
            islemYapilanDepoNo = frmTerminalGiris.kullaniciVarsayilanDepoNo;
            if (islemYapilanDepoNo == 0) islemYapilanDepoNo = 1;
            dtEvrakTarihi.Value = DateTime.Today;

            DepolariYukle();

            EvrakUstBilgiKilitAc();
        }
        /// <summary>
        /// Fills the depot combo from Terminal_Depolar.depolistesi, preselects the user's default
        /// depot, and enables the combo only for users with the matching rights.
        /// </summary>
        void DepolariYukle()
        {
            cmbDepo.Items.Clear();

            // Each item is the depot's dep_dizi string. cmbDepo_SelectedIndexChanged later reads
            // the depot number as the text before the first ';'.
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                this.cmbDepo.Items.Add((Terminal_Depolar.depolistesi[i].dep_dizi));
            }
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                // The trailing ';' makes the match exact on the number. With default depot 3, the
                // item "3;A" matches but "30;B" does not.
                if ((((cmbDepo.Items[i]).ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            // BAKIM_TALEP_TUMDEPOLAR decides first, and SUPERVISOR = 1 then overrides a lock.
            if (Terminal_KullaniciYetkileri.BAKIM_TALEP_TUMDEPOLAR == 0) cmbDepo.Enabled = false; else cmbDepo.Enabled = true;
            if (Terminal_KullaniciYetkileri.SUPERVISOR == 1) cmbDepo.Enabled = true;
            // If no item matched the default depot, the first item is chosen. That selection also
            // runs the combo's change handler and sets islemYapilanDepoNo.
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }
        /// <summary>
        /// Unlocks the document date, used when a new document number is taken.
        /// </summary>
        void EvrakUstBilgiKilitAc()
        {
            dtEvrakTarihi.Enabled = true;
        }
        /// <summary>
        /// Only sayimTarihi is used. It copies the date into the picker and disables the picker, so
        /// later lines of the same document keep that date.
        /// </summary>
        void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi, int tipi, int cinsi)
        {
             dtEvrakTarihi.Value=sayimTarihi;
             dtEvrakTarihi.Enabled = false;
        }
        /// <summary>
        /// Rebuilds lvListeUstBilgi from the service's stock movement rows for the document in
        /// lblEvrakSeri/lblEvrakSira. Nothing happens when listelensinMi is false.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi, bool listelensinMi)
        {
            if (!listelensinMi) return;

            DataSet ds = new DataSet();

            // Tipi and Cinsi come from the caller (the instance fields tip and cins), while the
            // document type and normal/return values come from the static fields.
            ds = ws.StokHarGetir(this.lblEvrakSeri.Text, this.lblEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), frmTerminalUretim.gelenEvrakTip, frmTerminalUretim.gelenNormalIade);

            DataTable dt = ds.Tables[0];
            lvListeUstBilgi.Items.Clear();
            string depoNo = "";
            DateTime tarih = System.DateTime.Today;
            // A missing table only leaves the list empty, because the list is cleared first.
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    // Sub-item order must match the column headers. The hidden ID column holds
                    // sth_RECno, and index 6 holds sth_satirno, which
                    // lvListeUstBilgi_SelectedIndexChanged reads back.
                    ListViewItem item = new ListViewItem(row["sth_RECno"].ToString());
                    item.SubItems.Add(row["sth_stok_kod"].ToString());
                    item.SubItems.Add(row["sto_isim"].ToString());
                    depoNo = row["sth_giris_depo_no"].ToString();
                    tarih = DateTime.Parse(row["sth_tarih"].ToString());
                    // Each row's depot and date lock the header. The date of the last listed row
                    // stays in the picker, so browsing to an existing document freezes its date.
                    EvrakUstBilgiKilitle(depoNo, tarih, tip, cins);

                    // Quantities stored in a unit other than 1 are shown in that unit. For
                    // example, with sth_birim_pntr "2", sto_birim2_katsayi -12 and sth_miktar 24,
                    // the factor becomes 12 and the list shows 2.
                    if (row["sth_birim_pntr"].ToString() != "1")
                    {
                        string alan = "sto_birim" + row["sth_birim_pntr"].ToString() + "_katsayi";
                        double katsayi = double.Parse(ws.stokKolonOku(row["sth_stok_kod"].ToString(), alan));
                        // The factor's sign is dropped before dividing, the same way cevrim is
                        // made positive in StokBilgileriniYukle.
                        if (katsayi < 0) katsayi = -1 * katsayi;

                        double miktar = double.Parse(row["sth_miktar"].ToString()) / katsayi;

                        item.SubItems.Add(miktar.ToString());
                    }
                    else
                    {
                        item.SubItems.Add(row["sth_miktar"].ToString());
                    }
                    item.SubItems.Add(row["sth_parti_kodu"].ToString());
                    item.SubItems.Add(row["sth_lot_no"].ToString());
                    item.SubItems.Add(row["sth_satirno"].ToString());
                    item.SubItems.Add(row["sth_isemri_gider_kodu"].ToString());
                    lvListeUstBilgi.Items.Add(item);
                }
            }
        }

        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            // Toggles the on-screen keyboard. Both keyboard icons share this handler.
            if (inputPanel1.Enabled)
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
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        { 
            // The number is parsed from the label, so it must stay numeric.
            if (lblEvrakSira.Text == "") return;
            int fisNo = 0; 
            fisNo =int.Parse(lblEvrakSira.Text);
            fisNo--;
            // Only a result below zero is changed. Going back from 1 gives 0, while going back
            // from 0 gives -1, which becomes 1.
            if (fisNo < 0) fisNo = 1;
            lblEvrakSira.Text= fisNo.ToString();
            this.EvrakDetayYukle(tip, cins, true);
            // Browsing to another number marks the document as existing rather than new.
            yeniEvrakmi = false;
        }
        /// <summary>
        /// Asks the service for the next free number for the current series, using +1 as on load,
        /// and unlocks the date for the new document.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            
            int fisNo = 0;
            if (URETIMTIPI == "NORMAL")
            {
                // Both branches make the same call. URETIMTIPI is passed to the service, so the
                // mode still reaches it.
                fisNo = ws.MbtUretimdenEvrakSiraYeniFisnoIcin(lblEvrakSeri.Text, URETIMTIPI) + 1;
            }
            else
            {
                fisNo = ws.MbtUretimdenEvrakSiraYeniFisnoIcin(lblEvrakSeri.Text, URETIMTIPI) + 1;
            }
            lblEvrakSira.Text = fisNo.ToString();
            // The date is only re-locked when a row is listed or saved.
            EvrakUstBilgiKilitAc();
        }
        /// <summary>
        /// Unlike the back button there is no bound check, so the number can go past the last
        /// existing document.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (this.lblEvrakSira.Text == "") return;
            int fisNo = 0;
            fisNo = int.Parse(lblEvrakSira.Text);
            fisNo++;
            lblEvrakSira.Text= fisNo.ToString();
            this.EvrakDetayYukle(tip, cins, true);
            yeniEvrakmi = false;
        }
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            // Reloads the rows when the number field loses focus, unless the number is empty.
            if (this.lblEvrakSira.Text == "")
            {
                return;
            }
            this.EvrakDetayYukle(tip, cins, true);
        }
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with text runs a barcode lookup. Enter on an empty box keeps the focus there.
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtBarkod.Text != "")
                {
                    StokBilgileriniYukle("BARKOD", this.txtBarkod.Text);
                }
                else
                    this.txtBarkod.Focus();
            }
        }
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            // Same pattern as the barcode box, but the lookup is by stock code.
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtStokKodu.Text != "")
                {
                    StokBilgileriniYukle("STOKKODU", this.txtStokKodu.Text);
                }
                else
                    this.txtStokKodu.Focus();
            }
        }
        /// <summary>
        /// Resolves one scan into the second tab's fields. A 4- or 5-part semicolon payload fills
        /// the fields directly. Otherwise the service is queried by barcode or stock code, the
        /// first row is checked against unique-label, duplicate, work-order and depot rules, and
        /// then the unit factor, tracking mode and focus are set. A serial-tracked stock can save
        /// immediately through Ekle. Most failures reset the line via EvrakBaslangicDegerleri.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            // Each lookup re-tests the connection and stops with a message if the service is
            // unreachable.
            bool baglantiVarmi = Terminal_Islemler.WebServisBaglantiTesti();
            if (baglantiVarmi == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            // Both branches default an empty address to the depot number, so the address is never
            // empty when a lookup runs.
            if (frmTerminalGiris.dinamikDepoAktif == false)
            {
                if (this.txtAdresKodu.Text == "")
                    this.txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }
            else
            {
                if (this.txtAdresKodu.Text == "")
                    this.txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }
            string KoduYadaBarkod = StokKoduYadaBarkodu;
            // Payloads with ';' carry the line data themselves, and some return without asking the
            // service for the stock row.
            if (KoduYadaBarkod.Contains(";"))
            {
                // A 4-part payload is stock;parti;lot;quantity. For example, "ABC;p1;5;10" gives
                // stock ABC, parti P1 (upper-cased), lot 5 and quantity 10, with factor 1 and
                // tracking mode 2.
                if (KoduYadaBarkod.Split(';').Length == 4)
                {
                    
                    string[] urunBilgileri = KoduYadaBarkod.Split(';');
                    string SK = urunBilgileri[0];
                    txtStokAdi.Text=ws.stokAdiNe(SK);
                    string PK = urunBilgileri[1].ToUpper();
                    string LN = urunBilgileri[2];
                    string Miktar = urunBilgileri[3];
                    stokBulundumu = true;

                    this.txtStokKodu.Text = SK;
                    this.txtPartiKodu.Text=PK;
                    this.txtLotNo.Text=LN;
                    this.txtMiktar.Text = Miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    // The payload path returns before any work-order, depot or duplicate check,
                    // with focus on the add button.
                    btnEkle.Focus();
                    return;
                }
                // A 5-part payload is read the same way, but its third and fourth parts are not
                // written to the form and quantity comes from the fifth.
                if (KoduYadaBarkod.Split(';').Length == 5)
                {
                    string[] urunBilgileri = KoduYadaBarkod.Split(';');
                    string SK = urunBilgileri[0];
                    this.txtStokAdi.Text=ws.stokAdiNe(SK);
                    string PK = urunBilgileri[1].ToUpper();
                    string LN = urunBilgileri[2];
                    string LT = urunBilgileri[3];
                    string Miktar = urunBilgileri[4];
                    stokBulundumu = true;

                    this.txtStokKodu.Text = SK;
                    this.txtPartiKodu.Text= PK;
                    // The lot box is always set to "1" for 5-part payloads.
                    this.txtLotNo.Text="1";
                    this.txtMiktar.Text = Miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();
                    return;
                }
                // Other part counts fall through. The tracking mode is read for whatever
                // txtStokKodu already holds, not for the scanned text, and then the full scanned
                // text is still sent to the lookup below.
                string sktakip = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + SqlMetni(txtStokKodu.Text) + "'");
                // Modes "0" and "3" carry no parti/lot on the line, so both boxes are cleared and
                // locked.
                if (sktakip == "0" || sktakip == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }

            }
            // Both callers pass "BARKOD" or "STOKKODU", so the lookup always runs for them.
            if (Tipi != "")
            {
                stokBulundumu = false;
                DataSet ds = new DataSet();
                // The barcode lookup also takes the depot, while the stock-code lookup does not.
                // The result table name differs accordingly.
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


                // A missing result table is handled the same way as an empty one: the line is
                // reset and the searched box turns red with its text selected.
                if (dt == null)
                {
                    this.stokBulundumu = false;
                    EvrakBaslangicDegerleri();
                    if (Tipi == "BARKOD")
                    {
                        this.txtBarkod.BackColor = Color.Red;
                        this.txtBarkod.SelectAll();
                        this.txtBarkod.Focus();
                    }
                    else
                    {
                        this.txtStokKodu.BackColor = Color.Red;
                        this.txtStokKodu.SelectAll();
                        this.txtStokKodu.Focus();
                    }
                }
                else
                {
                    if (dt.Rows.Count > 0)
                    {
                        // Only the first returned row is used, even if the service returns more.
                        DataRow row = dt.Rows[0];
                        if (Tipi == "BARKOD")
                        {
                            this.txtBarkod.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            this.txtStokKodu.BackColor = Color.LightGreen;
                        }
                        if (row.RowState != DataRowState.Deleted)
                        {
                            stokBulundumu = true;
                            // A unique label carries its own box quantity, depot, address and
                            // stock on hand at that address, and it is looked up to find its work
                            // order.
                            if (row["UNIQUEETIKET"].ToString() == "1")
                            {
                                uniqueEtiketBarkodu = row["ETIKETBARKODU"].ToString();
                                kutuMiktari = row["KUTUMIKTARI"].ToString();
                                etiketDepoNo = row["DEPONO"].ToString();
                                etiketAdresKodu = row["ADRESKODU"].ToString();
                                etiketDepoNo = row["DEPONO"].ToString();
                                etiketAdrestekiMiktar = row["ADRESTEKIMIKTAR"].ToString();
                                // Negative values are flipped together. A box quantity of -5 with
                                // 20 at the address becomes 5 and 20.
                                if (int.Parse(kutuMiktari) < 0)
                                {
                                    etiketAdrestekiMiktar = (int.Parse(etiketAdrestekiMiktar) * -1).ToString();
                                    kutuMiktari = (int.Parse(kutuMiktari) * (-1)).ToString();
                                }
                                txtMiktar.Text = kutuMiktari;
                                txtAdresKodu.Focus();

                                // The label's work order is shown on the second tab. An empty
                                // answer stops the lookup at the work-order check below.
                                OkutulanIsEmriNo = ws.BarkodTektenIsEmriNoGetir(StokKoduYadaBarkodu);
                                lblIsEmriNo.Text = "İŞ EMRİ NO : " + OkutulanIsEmriNo;
                                
                                uniqueEtiketMi = true;
                            }
                            else
                            {
                                uniqueEtiketBarkodu = "";
                                kutuMiktari = "1";
                                etiketDepoNo = "0";
                                etiketAdresKodu = "";
                                etiketAdrestekiMiktar = "0";
                                txtMiktar.Enabled = true;
                                uniqueEtiketMi = false;
                            }

                            // For unique labels the stock, parti and lot boxes are locked. The
                            // quantity box stays locked unless the check below unlocks it.
                            if (uniqueEtiketMi == true)
                            {
                                txtStokKodu.Enabled = false;
                                txtPartiKodu.Enabled = false;
                                txtLotNo.Enabled = false;

                                string[] depodaVarmi = ws.UniqueEtiketDepodaHangiAdreslerde(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString());
                                // The quantity is unlocked only with dynamic depots, when the
                                // service's first element is not "-1" and its third element
                                // differs from the typed address. The message shows the first
                                // element.
                                if (depodaVarmi[0] != "-1" && depodaVarmi[2] != txtAdresKodu.Text && frmTerminalGiris.dinamikDepoAktif == true)
                                {
                                    MessageBox.Show("Ürün " + depodaVarmi[0] + " Farklı Adreste Bulunmaktadir.");
                                    txtMiktar.Enabled = true;
                                }
                                else txtMiktar.Enabled = false;
                            }
                            else
                            {
                                txtStokKodu.Enabled = true;
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = true;
                                txtMiktar.Enabled = true;
                            }
                            // A typed work order replaces the label's one, but only if its stock
                            // code matches the text in the stock box. Otherwise the lookup stops
                            // without clearing the line.
                            if (txtIsEmri.Text != "")
                            {
                                OkutulanIsEmriNo = txtIsEmri.Text;
                                if (txtIsEmriStokKodu.Text != txtStokKodu.Text)
                                {
                                    MessageBox.Show("Okutulan Stoğa ait bir işemri seçilmemiş.\nİşleme devam edemezsiniz.\nDoğru işemrini seçip etiketlerini tekrar basınız ve işleme devam ediniz.");
                                    return;
                                }
                            }
                            
                            // Whatever the source, a line cannot continue without a work order, so
                            // plain barcodes need a work order chosen on the first tab.
                            if (OkutulanIsEmriNo == "")
                            {
                                MessageBox.Show("UNIQUE Etiket Yanlış Basılmış. Etikete ait bir işemri seçilmemiş.\nİşleme devam edemezsiniz.\nDoğru işemrini seçip etiketlerini tekrar basınız ve işleme devam ediniz.");
                                return;
                            }
                            // A unique label is rejected if the service reports it as scanned
                            // before anywhere, or already in this document and depot. With the
                            // delete box ticked both checks are skipped, so the label can be
                            // loaded for deletion.
                            if (uniqueEtiketMi == true)
                            {
                                if (ws.MbtUretimEtiketiDahaOnceOkutulmusmu(uniqueEtiketBarkodu) == true)
                                {
                                    if (chkSil.Checked == false)
                                    {
                                        MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                        EvrakBaslangicDegerleri();
                                        txtBarkod.Focus();
                                        return;
                                    }
                                }
                                if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, lblEvrakSeri.Text, lblEvrakSira.Text, frmTerminalUretim.evrakTipi, frmTerminalUretim.girisCikisTipi, islemYapilanDepoNo.ToString(), "") == true)
                                {
                                    if (chkSil.Checked == false)
                                    {
                                        MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                        EvrakBaslangicDegerleri();
                                        txtBarkod.Focus();
                                        return;
                                    }
                                }
                            }

                            // The row's stock code and name overwrite whatever was typed or
                            // scanned. The name is prefixed with sto_uretici_kodu.
                            this.txtStokKodu.Text = row["sto_kod"].ToString();
                            this.txtStokAdi.Text = row["sto_uretici_kodu"].ToString() + " " + row["sto_isim"].ToString();
                            
                            int depoNo = 0;
                            // In normal mode the work order's depot must equal the chosen depot. A
                            // -1 answer and any mismatch both reset the line and stop.
                            if (URETIMTIPI == "NORMAL")
                            {
                                depoNo = int.Parse(ws.IsEmriDepoNoGetir(OkutulanIsEmriNo, row["sto_kod"].ToString()));
                                if (depoNo == -1)
                                {
                                    MessageBox.Show("İş Emrinin Üretim Malzeme Plan Fişi oluşturulmamış. Bu yüzden Bu İş Emrine ait Üretim Girişiyapılamaz.");
                                    EvrakBaslangicDegerleri();
                                    return;
                                }
                                if (depoNo != islemYapilanDepoNo && depoNo != -1)
                                {
                                    MessageBox.Show("İş Emrinin Açıldığı depo Numarası : " + depoNo + "\nSizin Seçitiğiniz Depo :" + islemYapilanDepoNo.ToString() + "\nİş Emri Depo İle Seçilen Depo Uyuşmamaktadır. Üretim Girşi yapılamaz.");
                                    EvrakBaslangicDegerleri();
                                    return;
                                }
                            }
                            else
                            {
                                // In FIRE mode the work order's depot is taken over as the working
                                // depot instead of being checked.
                                depoNo = int.Parse(ws.IsEmriDepoNoGetir(OkutulanIsEmriNo, row["sto_kod"].ToString()));
                                islemYapilanDepoNo = depoNo;
                            }
                            
                            // The address box is reset to the depot number here, overwriting a
                            // typed address.
                            this.lblDepoNo.Text = "Depo No : " + this.islemYapilanDepoNo.ToString();
                            this.txtAdresKodu.Text = this.islemYapilanDepoNo.ToString();

                            // Series and number are re-fetched with the work order. Unlike on
                            // load, no 1 is added, so the number the service returns is shown as
                            // is.
                            if (URETIMTIPI == "NORMAL")
                            {
                                lblEvrakSeri.Text = ws.MbtUretimdenEvrakSeri(URETIMTIPI);
                                this.lblEvrakSira.Text= ws.MbtUretimdenEvrakSiraNormal(lblEvrakSeri.Text, OkutulanIsEmriNo).ToString();
                            }
                            else
                            {
                                lblEvrakSeri.Text = ws.MbtUretimdenEvrakSeri(URETIMTIPI);
                                this.lblEvrakSira.Text = ws.MbtUretimdenEvrakSiraFire(lblEvrakSeri.Text, OkutulanIsEmriNo).ToString();
                            }
                            lblBulunanSeri.Text = lblEvrakSeri.Text;
                            lblBulunanSira.Text = lblEvrakSira.Text;

                            // The factor is birim1's factor times the scanned unit's factor. For
                            // example, with bar_birimpntr "2", birim1 1 and birim2 -12, txtCevrim
                            // shows -12 and cevrim becomes 12. Any value outside 1–4 uses unit 1.
                            if (row["bar_birimpntr"].ToString() == "1")
                            {
                                this.lblBirimAdi.Text = row["sto_birim1_ad"].ToString();
                                this.txtCevrim.Text = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();
                            }
                            else if (row["bar_birimpntr"].ToString() == "2")
                            {
                                this.lblBirimAdi.Text = row["sto_birim2_ad"].ToString();
                                this.txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim2_katsayi"].ToString())).ToString();
                            }
                            else if (row["bar_birimpntr"].ToString() == "3")
                            {
                                this.lblBirimAdi.Text = row["sto_birim3_ad"].ToString();
                                this.txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim3_katsayi"].ToString())).ToString();

                            }
                            else if (row["bar_birimpntr"].ToString() == "4")
                            {
                                this.lblBirimAdi.Text = row["sto_birim4_ad"].ToString();
                                this.txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim4_katsayi"].ToString())).ToString();
                            }
                            else
                            {
                                this.lblBirimAdi.Text = row["sto_birim1_ad"].ToString();
                                this.txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString())).ToString();

                            }
                            this.cevrim = float.Parse(this.txtCevrim.Text) < 0 ? float.Parse(this.txtCevrim.Text) * -1 : float.Parse(this.txtCevrim.Text);
                            // int.Parse requires sto_detay_takip to hold a whole number. It is
                            // stored before the branches below compare the same column as text.
                            sto_detay_takip = int.Parse(row["sto_detay_takip"].ToString());

                            // Mode 0: the depot's current quantity is shown in a message, parti
                            // and lot are cleared and locked, and the quantity box gets focus.
                            if (row["sto_detay_takip"].ToString() == "0")
                            {
                                double miktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                                MessageBox.Show("Bu Ürün deponuzda : " + miktar + "-" + this.lblBirimAdi.Text + " \nbulunmaktadır.");
                                this.txtPartiKodu.Text = "";
                                this.txtLotNo.Text = "";
                                this.txtPartiKodu.Enabled = false;
                                this.txtLotNo.Enabled = false;
                                this.txtMiktar.SelectAll();
                                this.txtMiktar.Focus();
                            }
                            else if (row["sto_detay_takip"].ToString() == "1")
                            {
                                // Mode 1 enables only the parti box. A barcode that carries a
                                // parti pre-fills parti and lot and jumps to the quantity.
                                this.txtPartiKodu.Text = "";
                                this.txtLotNo.Text = "";
                                this.txtPartiKodu.Enabled = true;
                                this.txtLotNo.Enabled = false;
                                if (Tipi == "BARKOD")
                                {
                                    if (row["bar_partikodu"].ToString() != "")
                                    {
                                        this.txtPartiKodu.Text = row["bar_partikodu"].ToString();
                                        this.txtLotNo.Text = row["bar_lotno"].ToString();
                                        this.txtMiktar.SelectAll();
                                        this.txtMiktar.Focus();
                                    }
                                }
                                else
                                {
                                    this.txtPartiKodu.SelectAll();
                                    this.txtPartiKodu.Focus();
                                }
                            }
                            else if (row["sto_detay_takip"].ToString() == "2")
                            {
                                // Mode 2 enables both parti and lot, with the same barcode
                                // pre-fill as mode 1.
                                this.txtPartiKodu.Text = "";
                                this.txtLotNo.Text = "";
                                this.txtPartiKodu.Enabled = true;
                                this.txtLotNo.Enabled = true;
                                if (Tipi == "BARKOD")
                                {
                                    if (row["bar_partikodu"].ToString() != "")
                                    {
                                        this.txtPartiKodu.Text = row["bar_partikodu"].ToString();
                                        this.txtLotNo.Text = row["bar_lotno"].ToString();
                                        this.txtMiktar.SelectAll();
                                        this.txtMiktar.Focus();
                                    }
                                }
                                else
                                {
                                    this.txtPartiKodu.SelectAll();
                                    this.txtPartiKodu.Focus();
                                }
                            }
                            else if (row["sto_detay_takip"].ToString() == "3")
                            {
                                // Mode 3: parti and lot are locked and the line is saved
                                // immediately through Ekle, without waiting for the add button.
                                this.txtPartiKodu.Text = "";
                                this.txtLotNo.Text = "";
                                this.txtPartiKodu.Enabled = false;
                                this.txtLotNo.Enabled = false;
                                // When the service reports a recipe, the scanned barcode itself is
                                // queued as the single serial with quantity 1.
                                if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, this.txtStokKodu.Text) == true)
                                {
                                    Terminal_SeriListesi.stokKodu = this.txtStokKodu.Text;
                                    Terminal_SeriListesi sl = new Terminal_SeriListesi();
                                    sl.seriNumarasi = this.txtBarkod.Text;
                                    sl.adresKodu = txtAdresKodu.Text;
                                    Terminal_SeriListesi.okutulanSeriler.Add(sl);
                                    Terminal_SeriListesi.okutulanMiktar = 1;
                                    this.Ekle();
                                }
                                else
                                {
                                    // Otherwise the bulk serial dialog collects serials for the
                                    // current depot with a very high upper limit. The quantity box
                                    // then takes the count it leaves in
                                    // Terminal_SeriListesi.okutulanMiktar.
                                    frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                    frmTerminalSeriTopluGirisi.okutulacakStokKodu = this.txtStokKodu.Text;
                                    frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;
                                    frmTerminalSeriTopluGirisi ftsg = new frmTerminalSeriTopluGirisi();
                                    ftsg.ShowDialog();
                                    this.txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                    this.Ekle();
                                }
                            }
                            else
                            {
                                // Any other tracking value only shows a message. stokBulundumu is
                                // already true here.
                                MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                            }
                            // Focus is set a second time from the numeric mode, after the branches
                            // above have run.
                            if (sto_detay_takip == 0)
                            {
                                this.txtMiktar.SelectAll();
                                this.txtMiktar.Focus();
                            }
                            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                            {
                                this.txtPartiKodu.SelectAll();
                                this.txtPartiKodu.Focus();
                            }
                            // Unique labels finish with focus on the add button so the next press
                            // saves or deletes.
                            if (uniqueEtiketMi == true)
                            {
                                btnEkle.Focus();
                            }
                        }
                    }
                    else
                    {
                        // An empty result table resets the line and marks the searched box red,
                        // like the missing-table case.
                        this.stokBulundumu = false;
                        EvrakBaslangicDegerleri();
                        if (Tipi == "BARKOD")
                        {
                            this.txtBarkod.BackColor = Color.Red;
                            this.txtBarkod.SelectAll();
                            this.txtBarkod.Focus();
                        }
                        else
                        {
                            this.txtStokKodu.BackColor = Color.Red;
                            this.txtStokKodu.SelectAll();
                            this.txtStokKodu.Focus();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clears the per-line state and the stock entry boxes. The document number, depot,
        /// address, delete box and stokBulundumu are left as they are.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;
            uniqueEtiketMi = false;
            uniqueEtiketBarkodu = "";
            kutuMiktari = "1";
            etiketDepoNo = "0";
            etiketAdresKodu = "";
            etiketAdrestekiMiktar = "0";
            this.txtBarkod.Text = "";
            this.txtStokKodu.Text = "";
            this.txtStokAdi.Text = "";
            this.txtPartiKodu.Text = "";
            // The lot box goes back to "0" and the quantity box to "0". Ekle rejects a zero
            // quantity, so a cleared line cannot be saved by accident.
            this.txtLotNo.Text = "0";
            OkutulanIsEmriNo = "";
            this.txtMiktar.Text = "0";
           

        }
        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the quantity box saves the line directly, without the delete-mode check the
            // add button performs.
            if (e.KeyCode == Keys.Return)
            {
                Ekle();
            }
        }
        /// <summary>
        /// Validates the current line and saves it. Checks run in this order: connection, document
        /// number, found stock, address, quantity, parti/lot/serial, duplicate label, work order,
        /// outgoing stock, and expiry. Only then is the production record written, followed by one
        /// address placement per line or per serial. Each failed check returns early with the
        /// faulty box marked red, and only a reached save resets the line.
        /// </summary>
        private void Ekle()
        {
            bool baglantiVarmi = Terminal_Islemler.WebServisBaglantiTesti();
            if (baglantiVarmi == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            // A missing series or number sends the user back to the first tab with the label
            // marked red.
            if (this.lblEvrakSeri.Text == "")
            {
                this.tabControl1.SelectedIndex = 0;
                this.lblEvrakSeri.BackColor = Color.Red;
                this.lblEvrakSeri.Focus();
                return;
            }
            if (this.lblEvrakSira.Text == "")
            {
                this.tabControl1.SelectedIndex = 0;
                this.lblEvrakSira.BackColor = Color.Red;
                this.lblEvrakSira.Focus();
                return;
            }
            // Both a failed lookup and an emptied stock box mark the barcode box, since that is
            // where a new scan starts.
            if (this.stokBulundumu == false)
            {
                this.txtBarkod.BackColor = Color.Red;
                this.txtBarkod.Focus();
                return;
            }
            if (this.txtStokKodu.Text == "")
            {
                this.txtBarkod.BackColor = Color.Red;
                this.txtBarkod.Focus();
                return;
            }

            // With dynamic depots an address is always required. The existence check below also
            // runs for every mode except serial.
            if (frmTerminalGiris.dinamikDepoAktif == true && this.txtAdresKodu.Text == "")
            {
                this.txtAdresKodu.BackColor = Color.Red;
                this.txtAdresKodu.Focus();
                return;
            }
            else if (frmTerminalGiris.dinamikDepoAktif == true && this.sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
            {
                if (this.txtAdresKodu.Text == "")
                {
                    this.txtAdresKodu.BackColor = Color.Red;
                    this.txtAdresKodu.Focus();
                    return;
                }
                // The address must exist in the working depot according to the service.
                if (!ws.AdresKoduVarmi(this.txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                {
                    this.txtAdresKodu.BackColor = Color.Red;
                    this.txtAdresKodu.Focus();
                    return;
                }
                this.txtAdresKodu.BackColor = Color.LightGreen;
            }

            // The quantity must parse and lie in (0, 99999999]. For example, 0 and 100000000 are
            // both rejected, while 0.5 passes.
            if (this.txtMiktar.Text == "")
            {
                this.txtMiktar.BackColor = Color.Red;
                this.txtMiktar.SelectAll();
                this.txtMiktar.Focus();
                return;
            }
            if (double.Parse(txtMiktar.Text) <= 0)
            {
                this.txtMiktar.BackColor = Color.Red;
                this.txtMiktar.SelectAll();
                this.txtMiktar.Focus();
                return;
            }
            if (double.Parse(txtMiktar.Text) > 99999999)
            {
                this.txtMiktar.BackColor = Color.Red;
                this.txtMiktar.SelectAll();
                this.txtMiktar.Focus();
                return;
            }
            
            this.txtMiktar.BackColor = Color.LightGreen;

            // Parti mode needs only a parti code. Parti-lot mode also needs a lot and a matching
            // parti/lot card from the service.
            if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
            {
                if (this.txtPartiKodu.Text == "")
                {
                    this.txtPartiKodu.BackColor = Color.Red;
                    this.txtPartiKodu.SelectAll();
                    this.txtPartiKodu.Focus();
                    return;
                }
                this.txtPartiKodu.BackColor = Color.LightGreen;
            }
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
            {
                if (this.txtPartiKodu.Text == "")
                {
                    this.txtPartiKodu.BackColor = Color.Red;
                    this.txtPartiKodu.SelectAll();
                    this.txtPartiKodu.Focus();
                    return;
                }
                if (this.txtLotNo.Text == "")
                {
                    this.txtLotNo.BackColor = Color.Red;
                    this.txtLotNo.SelectAll();
                    this.txtLotNo.Focus();
                    return;
                }
                // The card check parses the lot box, so the lot must be a whole number here.
                if (!ws.StokPartiLotKartiVarmi(this.txtStokKodu.Text, this.txtPartiKodu.Text, int.Parse(this.txtLotNo.Text)))
                {
                    this.txtPartiKodu.BackColor = Color.Red;
                    this.txtPartiKodu.SelectAll();
                    this.txtPartiKodu.Focus();
                    return;
                }
                this.txtPartiKodu.BackColor = Color.LightGreen;
                this.txtLotNo.BackColor = Color.LightGreen;
            }
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
            {
                // Repeats until serials are queued with a non-zero count. An empty list after the
                // dialog aborts. A zero count asks whether to give up: Yes resets the line, and No
                // reopens the dialog.
                while (true)
                {
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0 || Terminal_SeriListesi.okutulanMiktar == 0)
                    {
                        frmTerminalSeriTopluGirisi.okutulacakStokKodu = this.txtStokKodu.Text;
                        frmTerminalSeriTopluGirisi ftsg = new frmTerminalSeriTopluGirisi();
                        ftsg.ShowDialog();
                    }
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                    {
                        return;
                    }
                    if (Terminal_SeriListesi.okutulanMiktar != 0)
                    {
                        break;
                    }
                    else
                    {
                        if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            EvrakBaslangicDegerleri();
                            return;
                        }
                    }
                }
            }
            // The document-level duplicate check is repeated with the actual address before
            // saving. The delete box bypasses it, as in the lookup.
            if (uniqueEtiketMi == true)
            {
                if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, lblEvrakSeri.Text, lblEvrakSira.Text, frmTerminalUretim.evrakTipi, frmTerminalUretim.girisCikisTipi, islemYapilanDepoNo.ToString(), txtAdresKodu.Text) == true)
                {
                    if (chkSil.Checked == false)
                    {
                        MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                        return;
                    }
                }
            }
            // The typed work order is checked again here because the user can change it between
            // lookup and save.
            if (this.txtIsEmri.Text != "")
            {
                OkutulanIsEmriNo = this.txtIsEmri.Text;
                if (this.txtIsEmriStokKodu.Text != this.txtStokKodu.Text)
                {
                    MessageBox.Show("Okutulan Stoğa ait bir işemri seçilmemiş.\nİşleme devam edemezsiniz.\nDoğru işemrini seçip etiketlerini tekrar basınız ve işleme devam ediniz.");
                    return;
                }
            }
            string stokKodu = "";
            string partiKodu = "";
            string seriNo = "";
            string barkodNo = "";
            string adresKodu = "";
            int lotNo = 0;
            double miktar = 0;

            // Values are captured once, so the checks and calls below all see the same stock,
            // parti, barcode, address and quantity.
            stokKodu = this.txtStokKodu.Text;
            partiKodu = this.txtPartiKodu.Text;
            seriNo = "";
            barkodNo = this.txtBarkod.Text;
            adresKodu = this.txtAdresKodu.Text;
            miktar = double.Parse(this.txtMiktar.Text);

            // For outgoing unique labels in dynamic depots, the label must sit in the working
            // depot, and the quantity cannot exceed what the label's address holds.
            if (uniqueEtiketMi == true && girisCikisTipi == "C" && frmTerminalGiris.dinamikDepoAktif == true)
            {
                if (islemYapilanDepoNo.ToString() != etiketDepoNo)
                {
                    MessageBox.Show("Okutulan Etiket Seçili Depoda Bulunmamaktadır.\nEtiketin bulundugu Depo:" + etiketDepoNo + " Adres:" + etiketAdresKodu);
                    this.txtMiktar.SelectAll();
                    this.txtMiktar.Focus();
                    return;
                }
                // The decimal point is replaced by a comma before parsing. For example, "12.5" is
                // parsed as "12,5".
                double adrestekiMiktar = double.Parse(etiketAdrestekiMiktar.Replace(".", ","));
                if (miktar > adrestekiMiktar)
                {
                    MessageBox.Show("Kaynak Adreste: " + adrestekiMiktar + " kadar bulunmaktadır.");
                    this.txtMiktar.SelectAll();
                    this.txtMiktar.Focus();
                    return;
                }
            }

            // The negative-stock check runs only for outgoing lines, and only when the depot has
            // no NEGATIFIZINDEPO parameter. In dynamic depots it also needs no
            // PARTILOTKONTROLOLMAYACAKDEPO parameter.
            if (((frmTerminalGiris.dinamikDepoAktif == true && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && ws.parametreDegerOku("PARTILOTKONTROLOLMAYACAKDEPO", islemYapilanDepoNo.ToString()) == "")
                || (frmTerminalGiris.dinamikDepoAktif == false && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == ""))
                && girisCikisTipi == "C")
            {
                double depodakiMiktar = 0;
                double partiliMiktar = 0;
                // Parti-tracked stock is checked against the parti/lot balance on the document
                // date, and other stock against the depot balance.
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    partiliMiktar = ws.fn_DepodakiPartiliMiktar(this.txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, this.txtPartiKodu.Text, int.Parse(this.txtLotNo.Text));
                    if (miktar > partiliMiktar)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                        return;
                    }
                }
                else
                {
                    depodakiMiktar = ws.fn_DepodakiMiktar(this.txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (miktar > depodakiMiktar)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
            }

            // An empty lot box leaves lotNo at 0.
            if (txtLotNo.Text != "")
            {
                lotNo = int.Parse(this.txtLotNo.Text);
            }

            // The warning day count is written into the shared frmTerminalGiris field, so it stays
            // set for other screens until the next save.
            if (ws.parametreDegerOku("SKTDEPO", islemYapilanDepoNo.ToString()) == "EVET")
            {
                frmTerminalGiris.sktUyariGunSayisi = int.Parse(ws.SKTGunSayisiStokKodunaGore(stokKodu).ToString());
            }
            else
            {
                frmTerminalGiris.sktUyariGunSayisi = 0;
            }
            bool sktDolmus = false;
            // Expiry is checked only for outgoing lines with a non-zero day count.
            if (frmTerminalGiris.sktUyariGunSayisi != 0 && girisCikisTipi == "C")
            {
                sktDolmus = ws.SKTGunSayisi(stokKodu, partiKodu, lotNo, frmTerminalGiris.sktUyariGunSayisi);
            }
            // When expiry is flagged, nothing is saved and the line is not reset, so the user sees
            // the same line after the warning.
            if (sktDolmus == true)
            {
                MessageBox.Show("DİKKAT!!!. Sevk etmeye çalıştığınız Ürünün\nSon.Kul.Tar.: " + frmTerminalGiris.sktUyariGunSayisi + " günün altındadır.", "UYARI");
            }
            else
            {
                int evrakSira = int.Parse(this.lblEvrakSira.Text);

                int harDogNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, lblEvrakSeri.Text, evrakSira, tip, cins, frmTerminalUretim.gelenEvrakTip, frmTerminalUretim.gelenNormalIade);
                double satisFiyati = ws.StokSatisFiyati(this.txtStokKodu.Text, islemYapilanDepoNo.ToString(), 1);

                // One new identifier links the production record to its address placement. Serial
                // lines generate a fresh one per serial below.
                string tipId = Guid.NewGuid().ToString();


                // A parti with no lot is saved as lot 1, and a stock line with no barcode is saved
                // with barcode "0".
                if (partiKodu != "" && lotNo == 0) lotNo = 1;
                if (barkodNo == "" && stokKodu != "") barkodNo = "0";

                // The barcode is passed for two parameters, and the record is stamped with the
                // current time, the user and the terminal number parsed as integers, and the
                // production mode.
                bool irsaliyeKaydetOK = ws.UretimSonuKaydet(lblEvrakSeri.Text, evrakSira, tipId, OkutulanIsEmriNo, barkodNo, barkodNo, stokKodu, partiKodu, lotNo, miktar,
                    islemYapilanDepoNo,
                    DateTime.Now, 1, int.Parse(frmTerminalGiris.kullaniciAdi), int.Parse(frmTerminalGiris.terminalNo),frmTerminalUretim.URETIMTIPI);

                if (irsaliyeKaydetOK)
                {
                    String PC = "";
                    String Kul = "";
                    PC = frmTerminalGiris.terminalNo;
                    Kul = frmTerminalGiris.kullaniciAdi;

                    // Non-serial lines get one address placement for the whole quantity at the
                    // typed address. A failure only shows a warning, because the production record
                    // is already saved.
                    if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                    {
                        bool AdresYerlesimOK = ws.AdresYerlesimKaydet(PC, Kul, this.lblEvrakSeri.Text, evrakSira, this.dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now,
                            islemYapilanDepoNo, stokKodu, partiKodu, lotNo, seriNo,
                            miktar,
                            "0", "0",
                            adresKodu, barkodNo, MbtTakipNoAna, tipId, frmTerminalUretim.evrakTipi, frmTerminalUretim.girisCikisTipi, frmTerminalUretim.normalIade, 1, 0, uniqueEtiketBarkodu);
                        if (!AdresYerlesimOK)
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                    MessageBoxDefaultButton.Button1);
                        }

                    }
                    else
                    {
                        if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                        {
                            if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                            {
                                return;
                            }
                            // Each serial gets its own serial movement and an address placement of
                            // quantity 1 at the address recorded with that serial. Failures are
                            // reported per serial and the loop continues.
                            for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                            {
                                string tSeri = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                                // The per-serial identifier is upper-cased, unlike the one used
                                // for non-serial lines.
                                tipId = Guid.NewGuid().ToString().ToUpper();

                                if (!ws.SeriHareketAktarKaydet(stokKodu, tSeri, "0", "0"))
                                {
                                    MessageBox.Show(tSeri + " Seri Numarası Kayıt edilemedi.", "Hata",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                        MessageBoxDefaultButton.Button1);

                                }
                                if (!ws.AdresYerlesimKaydet(PC, Kul, this.lblEvrakSeri.Text, evrakSira, this.dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now,
                                islemYapilanDepoNo, stokKodu, partiKodu, lotNo, tSeri,
                                1,
                                "0", "0",
                                Terminal_SeriListesi.okutulanSeriler[i].adresKodu, barkodNo, MbtTakipNoAna, tipId, frmTerminalUretim.evrakTipi, frmTerminalUretim.girisCikisTipi, frmTerminalUretim.normalIade, 1, 0, uniqueEtiketBarkodu))
                                {
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                            MessageBoxDefaultButton.Button1);
                                }
                            }
                            // The shared serial list, stock code and count are emptied so the next
                            // serial stock starts with a fresh dialog.
                            for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                            {
                                Terminal_SeriListesi.stokKodu = "";
                                Terminal_SeriListesi.okutulanMiktar = 0;
                                Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                            }
                            Terminal_SeriListesi.okutulanSeriler.Clear();
                        }
                    }

                    // The form's title bar is replaced with the number of lines the service counts
                    // in this document.
                    this.Text = ws.EvraktaOkutulanSatirSayisi(lblEvrakSeri.Text, lblEvrakSira.Text, frmTerminalUretim.evrakTipi, frmTerminalUretim.girisCikisTipi).ToString();
                }
                else
                {
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button1);
                }
                // Whether the save succeeded or failed, the line is cleared, the date stays locked
                // to this document, and focus returns to the barcode box.
                EvrakBaslangicDegerleri();
                EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
                this.txtBarkod.Focus();
            }
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            // The delete box switches the button from saving to deleting.
            if (chkSil.Checked == false)
            {
                this.Ekle();
            }
            else
            {
                if (MessageBox.Show("Okutulan Barkod Tek satırı silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Deletion works only when the last lookup loaded a unique label, and it is
                    // keyed on the barcode box text.
                    if (uniqueEtiketMi == true)
                    {
                        ws.UretimKaydiSil(this.txtBarkod.Text);
                        EvrakBaslangicDegerleri();
                    }
                    else
                    {
                        MessageBox.Show("Buradan sadece Unique etiket Silinme işlemi yapılabilir.");
                    }
                }
            }
            this.txtBarkod.Focus();
        }

        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the address box also saves, so a scanned address can complete a line.
            if (e.KeyCode == Keys.Return)
            {
                Ekle();
            }
        }

        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the parti box moves to the quantity in parti mode or to the lot in
                // parti-lot mode. In other modes it does nothing.
                if (this.sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    this.txtMiktar.SelectAll();
                    this.txtMiktar.Focus();
                }
                else if (this.sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    this.txtLotNo.SelectAll();
                    this.txtLotNo.Focus();
                }
            }
        }

        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the lot box moves to the quantity only in parti-lot mode.
                if (this.sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    this.txtMiktar.SelectAll();
                    this.txtMiktar.Focus();
                }
            }
        }

        private void txtSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Moves to the quantity on Enter, but only when the line is serial-tracked.
                if (this.sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                {
                    this.txtMiktar.SelectAll();
                    this.txtMiktar.Focus();
                }
            }
        }

        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Delete controls are hidden first and shown again only if a selected row has an ID
            // above zero.
            secilenSatirID = 0;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {
                    // Reads the hidden ID column and the SatirNo column. Both must parse as
                    // integers.
                    secilenSatirID = int.Parse(lvListeUstBilgi.Items[i].SubItems[0].Text);
                    secilenSatirNo = int.Parse(lvListeUstBilgi.Items[i].SubItems[6].Text);
                    break;
                }
            }
            if (secilenSatirID > 0)
            {
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            // After confirmation, stock movements are deleted first, then the document's address
            // placements for the working depot, and then the MBTURETIM rows. Each later step runs
            // only if the step before it succeeds.
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
            // The statements filter on the document series and number, plus cins/tip or document
            // type and depot, so every matching row of the document is removed. Text values are
            // passed through SqlMetni.
            if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                "DELETE FROM STOK_HAREKETLERI WHERE sth_evrakno_seri='" + SqlMetni(lblEvrakSeri.Text) + "' and sth_evrakno_sira=" + lblEvrakSira.Text +
                " and sth_cins=" + frmTerminalUretim.gelenCins + " and sth_tip=" + frmTerminalUretim.gelenTip))
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                    "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetni(lblEvrakSeri.Text) + "' AND EVRAKSIRA=" + lblEvrakSira.Text +
                " AND EVRAKTIPI='" + SqlMetni(frmTerminalUretim.evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "'"))
                {
                    MessageBox.Show("Satır Silindi");
                    // The production header and detail rows are deleted by the same series and
                    // number. Their results are not checked.
                    this.ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTURETIM WHERE EVRAKSERI='" + SqlMetni(lblEvrakSeri.Text) +"' and EVRAKSIRA='"+ SqlMetni(lblEvrakSira.Text) + "'");
                    this.ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTURETIM_DETAY WHERE MIKROSERI='" + SqlMetni(lblEvrakSeri.Text) + "' and MIKROSIRA='" + SqlMetni(lblEvrakSira.Text) + "'");
                }
                else
                {
                    MessageBox.Show("Adres Hareketi Silinemedi.", "Hata",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            else
            {
                MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }

            }
            // With Yes or No, the selection is cleared and the list is reloaded from the service.
            secilenSatirNo = 0;
            secilenSatirID = 0;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;

            EvrakDetayYukle(tip, cins, true);
        }

        /// <summary>
        /// Returns "" for null and doubles each apostrophe for use inside quoted SQL text. For
        /// example, A'B becomes A''B.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            if (deger == null) return "";
            return deger.Replace("'", "''");
        }

        private void btnCE_Click(object sender, EventArgs e)
        {
            // Clears both search boxes but keeps the result lists.
            this.txtStokKoduArama.Text = "";
            this.txtStokAdiArama.Text = "";
        }

        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves from the code box to the name box, and from the name box to the
                // search button.
                this.txtStokAdiArama.Focus();
            }
        }

        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnArama.Focus();
            }
        }

        private void btnArama_Click(object sender, EventArgs e)
        {
            // At least one of code or name is required. Both boxes turn red when both are empty.
            if ((txtStokAdiArama.Text == "") && (txtStokKoduArama.Text == ""))
            {
                txtStokKoduArama.BackColor = Color.Red;
                txtStokAdiArama.BackColor = Color.Red;
                txtStokAdiArama.Focus();
            }
            else
            {
                txtStokKoduArama.BackColor = Color.LightGreen;
                txtStokAdiArama.BackColor = Color.LightGreen;
                DataSet ds = new DataSet();
                ds = ws.StokAramasiYap(this.txtStokKoduArama.Text, this.txtStokAdiArama.Text);

                // Results come from the STOKARAMA table, and the parti/lot list is cleared so it
                // never shows lots of an earlier stock.
                DataTable dt = ds.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                lvPartiLot.Items.Clear();
                if (dt == null) return;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = dt.Rows[i];
                    if (row.RowState != DataRowState.Deleted)
                    {
                        ListViewItem item = new ListViewItem(row["sto_kod"].ToString());
                        item.SubItems.Add(row["sto_isim"].ToString());
                        item.SubItems.Add(row["sto_detay_takip"].ToString());
                        lvListeStokArama.Items.Add(item);
                    }
                }
                // The keyboard is hidden after a search so the results are visible.
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected == true)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    lvPartiLot.Items.Clear();
                    // Parti-tracked modes 1 and 2 load their parti/lots for the working depot.
                    // Modes 0 and 3 can continue at once.
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        this.PartiLotListesi(secilenStokKodu);
                    }
                    else if (secilenDetayTakip == "0" || secilenDetayTakip == "3")
                    {
                        btnDevam.Visible = true;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Lists the stock's parti/lots in the working depot from the PARTILOT table, with the
        /// expiry date formatted as dd-MM-yyyy.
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
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(row["pl_partikodu"].ToString());
                    item.SubItems.Add(row["pl_lotno"].ToString());
                    item.SubItems.Add(String.Format("{0:dd-MM-yyyy}", row["pl_son_kullanim_tar"]));
                    lvPartiLot.Items.Add(item);
                }
            }
        }

        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvPartiLot.Items.Count; i++)
            {
                if (lvPartiLot.Items[i].Selected == true)
                {
                    secilenPartiKodu = lvPartiLot.Items[i].SubItems[0].Text;
                    secilenLotNo = lvPartiLot.Items[i].SubItems[1].Text;
                    break;
                }
            }
            // The continue button appears once a parti or a lot is picked.
            if (secilenPartiKodu != "" || secilenLotNo != "")
            {
                btnDevam.Visible = true;
            }
        }

        /// <summary>
        /// Moves the search selection onto the second tab by resetting the line, typing the stock
        /// code and simulating Enter, which runs the full stock-code lookup.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                this.EvrakBaslangicDegerleri();
                this.txtStokKodu.Text = secilenStokKodu;
                this.txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Return));
                // Switching tabs runs tabControl1_SelectedIndexChanged, which focuses the barcode
                // box. The branches below then move the focus to the quantity.
                this.tabControl1.SelectedIndex = 1;
                if (secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "1")
                {
                    // Modes 1 and 2 overwrite the lookup's parti/lot with the lot picked in the
                    // list.
                    this.txtPartiKodu.Text = secilenPartiKodu;
                    this.txtLotNo.Text = secilenLotNo;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "2")
                {
                    this.txtPartiKodu.Text = secilenPartiKodu;
                    this.txtLotNo.Text = secilenLotNo;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
            // Stock, parti and lot selections are cleared even when no stock was picked, but
            // secilenDetayTakip is kept.
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }

        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter with an empty series simply returns, and Enter with a series has no effect
                // either.
                if (this.lblEvrakSeri.Text == "")
                {
                    return;
                }
            }
        }

        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter with a non-empty number requests a fresh number through btnYeniFis_Click.
                if (this.lblEvrakSira.Text == "")
                {
                    return;
                }
                else
                {
                    this.btnYeniFis_Click(sender, e);
                    this.btnYeniFis.Focus();
                }
            }
        }

        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            // Focusing a search box opens the on-screen keyboard if it is closed.
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void frmTerminalUretim_Closed(object sender, EventArgs e)
        {
            // Only the type and kind are reset on close. The other static mode fields keep their
            // values for the next instance.
            frmTerminalUretim.gelenTip = -1;
            frmTerminalUretim.gelenCins = -1;
        }

        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (this.lblEvrakSeri.Text == "")
            {
                return;
            }
        }

        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            // Rights are re-checked on click before opening the label-printing dialog.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim ft = new frmTerminalEtiketBasim();
                ft.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            // Selecting the old text lets the next scan replace it.
            this.txtBarkod.SelectAll();
        }

        private void chkSil_CheckStateChanged(object sender, EventArgs e)
        {
            // The button caption shows whether the next press saves or deletes, and focus returns
            // to the barcode box for the next scan.
            if (this.chkSil.Checked)
                btnEkle.Text = "SİL";
            else
                btnEkle.Text = "Ekle";
            this.txtBarkod.SelectAll();
            this.txtBarkod.Focus();
        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string depoBilgileri = cmbDepo.Text;
            string[] depoBilgi;
            string depoNo;

            // The depot number is the text before the first ';'. For example, "3;A" sets depot 3
            // and writes "3" into the address box. int.Parse requires that part to be numeric.
            depoBilgi = depoBilgileri.Split(';');
            depoNo = (depoBilgi[0]);
            this.islemYapilanDepoNo=int.Parse(depoNo);
            this.txtAdresKodu.Text = this.islemYapilanDepoNo.ToString();
        }

        private void pictureBoxIsEmriSec_Click(object sender, EventArgs e)
        {
            // Opens the generic lookup dialog only while the work-order box is enabled. Its
            // settings are passed through static fields of frmTerminalRehberGenel.
            if (this.txtIsEmri.Enabled==true)
            {
                frmTerminalRehberGenel.kolon1 = "is_Kod";
                frmTerminalRehberGenel.kolon2 = "is_Ismi";
                frmTerminalRehberGenel.kolon3 = "upl_kodu"; 
                frmTerminalRehberGenel.kolon4 = "is_ProjeKodu"; 
                frmTerminalRehberGenel.aranacakKelime = this.txtIsEmri.Text;
                frmTerminalRehberGenel.tabloAdi = "ISEMIRLERI,URETIM_MALZEME_PLANLAMA";
                frmTerminalRehberGenel.labelKoduNe = "Kodu:";
                frmTerminalRehberGenel.labelAdiNe = "Adi:";
                frmTerminalRehberGenel.sqlWhereEkJoin = " and is_Kod=upl_isemri and upl_satirno=0 and upl_uretim_tuket=1 and is_Onayli_fl=1 and upl_depno=" + islemYapilanDepoNo;
                // The dialog receives the work-order, stock-code and project-code boxes, which the
                // lookup and Ekle later compare against the scanned stock.
                frmTerminalRehberGenel frh = new frmTerminalRehberGenel(this, this.txtIsEmri, null, this.txtIsEmriStokKodu, this.txtIsEmriProjeKodu);
                frh.ShowDialog();
                // The second tab's label is updated from the box after the dialog closes, whether
                // or not a row was chosen.
                lblIsEmriNo.Text = "İŞ EMRİ NO :"+this.txtIsEmri.Text;
            }
        }
    }
}
