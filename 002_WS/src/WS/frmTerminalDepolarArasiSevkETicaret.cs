/*
 * Runs a handheld-terminal screen that moves stock from a source depot to a target depot. The user
 * picks a document series and number, scans or types stock lines with a unit and a quantity, and
 * each line is written to STOK_HAREKETLERI through the shared web service proxy ws. Tab 0 holds
 * the document header, tab 1 line entry, tab 2 the saved lines with delete and quantity change,
 * tab 3 stock search and tab 4 address lookup; handlers move the user between them by setting
 * tabControl1.SelectedIndex. StokBilgileriniYukle fills the instance fields (unit factors,
 * tracking flags, stokBulundumu) that Ekle reads, so a stock must be looked up before a line can
 * be added. Load copies the static gelenTip and gelenCins into tip and cins. When the login
 * screen's flags allow it, each saved line also gets address placement records.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WS.WSOtomasyon;

namespace WS
{
    public class frmTerminalDepolarArasiSevkETicaret : Form
    {
        /// <summary>
        /// One proxy serves every lookup and write on this form. Its Url is taken from
        /// frmTerminalGiris.WebServisUrl in the Load handler. That happens before DepolariYukle
        /// triggers the first service call through the source depot combo.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        /// <summary>
        /// Copied from sto_detay_takip of the looked-up stock. Ekle compares it with
        /// Terminal_StokDetayTakip.SERI to decide whether addresses are checked, and a value of 0
        /// also turns on the address-level stock check. EvrakBaslangicDegerleri puts it back to 0.
        /// </summary>
        public int sto_detay_takip = 0;//Detayli Takip Ediliyormu
        /// <summary>
        /// Document type and kind passed to StokHarGetir and to the line save. Load copies them
        /// from gelenTip and gelenCins.
        /// </summary>
        public int tip = 0;// Fişin Tipi
        public int cins = 0;//Fişin Cinsi
        /// <summary>
        /// Source depot number. cmbKaynakDepo_SelectedIndexChanged sets it, and EvrakDetayYukle
        /// sets it again from the text before the ';' in cmbKaynakDepo. It drives numbering, the
        /// stock checks, the address lists and the exit side of each saved line.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Target depot number, parsed the same way in cmbHedefDepo_SelectedIndexChanged. Ekle
        /// refuses a line while it equals islemYapilanDepoNo.
        /// </summary>
        public int islemYapilacakHedefDepo = 0;
        /// <summary>
        /// Absolute value of the conversion factor shown in txtCevrim after a lookup, so a factor
        /// of -12 is kept as 12. EvrakBaslangicDegerleri resets it to 1.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Set to true only after StokBilgileriniYukle has found a stock row. Ekle and
        /// btnDinamikDepo_Click both stop while it is false.
        /// </summary>
        public bool stokBulundumu = false;
        public bool yeniEvrakmi = true;

        /// <summary>
        /// Document identity supplied from outside the form. These values build the WHERE clause
        /// used by both the lock check and the lock command, and they are passed with each saved
        /// line. The Closed handler puts gelenTip and gelenCins back to -1.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;//Dıs Ticaret Bilgisi
        /// <summary>
        /// Document type text. It is used as EVRAKTIPI when MBTADRESYERLESIM rows are deleted or
        /// updated, and it is passed to each address placement.
        /// </summary>
        public static string evrakTipi = "";//Evrakın Tipi
        public static string normalIade = "";//Evrakın normalIade
        public static string girisCikisTipi = "";//Evrakın Giriş Çıktı Tipi
        /// <summary>
        /// Factors that turn one unit into base units, indexed by cmbBirim position 0 to 3. Unit 1
        /// uses sto_birim1_katsayi; units 2 to 4 use unit 1's factor times their own. With factors
        /// 1 and 12, unit 2 gives 12, so 3 boxes become 36 in Ekle. They are static, so every
        /// instance of this form shares them.
        /// </summary>
        public static float birim1Cevrim = 0;
        public static float birim2Cevrim = 0;
        public static float birim3Cevrim = 0;
        public static float birim4Cevrim = 0;

        /// <summary>
        /// Filled with a new GUID in Load only while empty. It is then sent with every line and
        /// placement written while this instance is open, so all of them share one value.
        /// </summary>
        private string MbtTakipNoAna = "";

        /// <summary>
        /// Upper-cased sto_bedenli_takip text of the current stock. "1" or "TRUE" means the size
        /// fields are filled from the stock and its barcode.
        /// </summary>
        public string sto_bedenli_takip = "";

        /// <summary>
        /// Row chosen on the list tab; "0" and "" mean no row is chosen.
        /// lvListeUstBilgi_SelectedIndexChanged fills these fields, and they are cleared after each
        /// delete or quantity change.
        /// </summary>
        private string secilenSatirID = "0";
        private string secilenSatirNo = "0";
        private string secilenMiktar = "0";
        public string secilenGuid = "";

        /// <summary>
        /// Stock code chosen on the search tab. btnDevam_Click and
        /// btnDinamikDepodaGosterArama_Click read it, and btnDevam_Click clears it afterwards.
        /// </summary>
        private string secilenStokKodu = "";
        /// <summary>
        /// Stock code of the chosen saved row. btnMiktarDegistir_Click reads that stock's tracking
        /// mode before it changes a quantity.
        /// </summary>
        private string secilenSatirStokKodu = "";
        /// <summary>
        /// sto_detay_takip text of the searched stock, taken from the third column of
        /// lvListeStokArama. A value of "0" lets btnDevam_Click move focus to the quantity.
        /// </summary>
        private string secilenDetayTakip = "0";
        /// <summary>
        /// Size chosen in lvBedenListesi or lvListeAdres. These values are copied into txtBedenKodu
        /// and txtBedenNumarasi after the stock lookup has run, so they replace what the lookup
        /// filled in.
        /// </summary>
        public string secilenBedenKodu = "";
        public string secilenBedenNumarasi = "";

        /// <summary>
        /// Address chosen in lvListeAdres. btnSecVeDevamEtAdres_Click_1 copies it into
        /// txtAdresKodu.
        /// </summary>
        public string secilenAdesKodu = "";

        public frmTerminalDepolarArasiSevkETicaret()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null gives an empty string. The SQL strings built in this form run their
        /// text values through it; numbers are spliced in directly.
        /// </summary>
        static string SqlMetni(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Guards each tab switch. With no document number the user is sent back to tab 0. With no
        /// target depot chosen, the target combo takes focus and nothing else runs.
        /// </summary>
        void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                return;
            }
            if (cmbHedefDepo.SelectedIndex < 0) { cmbHedefDepo.Focus(); return; }//Eğer Seçilmemişse

            // Each tab gets its own entry action: tab 1 focuses the barcode, tab 2 reloads the
            // saved lines and tab 3 focuses the search code.
            if (tabControl1.SelectedIndex == 1)
            {
                txtBarkod.Focus();

            }

            if (tabControl1.SelectedIndex == 2)//Fis Detay
            {
                EvrakDetayYukle(tip, cins);
            }
            if (tabControl1.SelectedIndex == 3)
            {
                txtStokKoduArama.Focus();
            }
            // The lock and age check runs after the tab's own action. On tab 2 the lines are
            // therefore loaded first, and the user may then still be sent back to tab 0.
            if (tabControl1.SelectedIndex > 0)//Evrak Seçiminden Sonra Kontrol et.
            {
                EvrakKilitKontrolIslemleri();
            }
        }

        /// <summary>
        /// Asks the service whether a matching STOK_HAREKETLERI row is locked, using the same
        /// fields that pictureBoxEvrakKilitle_Click uses when it locks. A locked document sends the
        /// user to tab 0 with a warning.
        /// </summary>
        void EvrakKilitKontrolIslemleri()
        {
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI",
                        "WHERE sth_tip=" + gelenTip +
                        " and sth_cins=" + gelenCins +
                        " and sth_normal_iade=" + gelenNormalIade +
                        " and sth_evraktip=" + gelenEvrakTip +
                        " and sth_evrakno_seri='" + SqlMetni(txtEvrakSeri.Text) + "'" +
                        " and sth_evrakno_sira='" + SqlMetni(txtEvrakSira.Text) + "'") == true)
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                // For an unlocked document, the document date is compared with today. The day
                // limit comes from the EVRAKGUNSAYISI parameter, and an empty answer counts as 0,
                // which turns the check off. With a limit of 3 and a difference of 5 days, the
                // warning shows and the user returns to tab 0; a limit of 0 or below never blocks.
                int farkgun = SistemIslemleri.ikiGunFarkiCSharp(System.DateTime.Today, dtEvrakTarihi.Value);
                int geriyegitmegunsayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
                if (geriyegitmegunsayisi > 0 && farkgun > geriyegitmegunsayisi)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + geriyegitmegunsayisi + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Closes the form at once when the connection test fails. Otherwise it prepares address
        /// entry, points ws at the configured URL, loads the depots and picks a first series and
        /// number.
        /// </summary>
        private void frmTerminalDepolarArasiSevkETicaret_Load(object sender, EventArgs e)
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }

            // Only an empty value gets a GUID, so every line saved from this instance shares the
            // same value.
            if (MbtTakipNoAna == "")
            {
                MbtTakipNoAna = Guid.NewGuid().ToString();
            }

            yeniEvrakmi = true;
            // Address entry is open only when dynamic depots are active; both branches start it
            // empty.
            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = true;
            }
            else
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = false;
            }

            // Must come before DepolariYukle. Selecting the default source depot there raises
            // cmbKaynakDepo_SelectedIndexChanged, which already calls the service.
            ws.Url = frmTerminalGiris.WebServisUrl;
            tip = gelenTip;
            cins = gelenCins;

            DepolariYukle();
            // Series choice. With seriNoElterminalineGoremi on, the series is EVRAKSERIONEK plus
            // the user name, or a fixed prefix plus the terminal number. Otherwise it is
            // EVRAKSERIONEK plus the user name, or the last series the service holds for this
            // depot and document kind. An empty result falls back to the fixed prefix plus the
            // terminal number.
            string EvrakSeriNo = "";
            if (frmTerminalGiris.seriNoElterminalineGoremi == true)
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    EvrakSeriNo = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                {
                    EvrakSeriNo = "ETCDS" + frmTerminalGiris.terminalNo;
                }
            }
            else
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    EvrakSeriNo = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                    EvrakSeriNo = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
            }

            if (EvrakSeriNo == "")
            {
                txtEvrakSeri.Text = "ETCDS" + frmTerminalGiris.terminalNo;
            }
            else
            {
                txtEvrakSeri.Text = EvrakSeriNo;
            }
            // The next free number is the service's last number for this series plus one; for
            // example, a last number of 41 gives 42.
            int evrakSiraNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = evrakSiraNo.ToString();
            dtEvrakTarihi.Value = System.DateTime.Today;
            // Opens the header for editing, then btnYeniFis_Click recomputes the date and number
            // for the chosen series.
            EvrakUstBilgiKilitAc();
            btnYeniFis_Click(sender, e);
        }


        /// <summary>
        /// Makes the depots, date, series and number editable again; EvrakUstBilgiKilitle freezes
        /// them.
        /// </summary>
        void EvrakUstBilgiKilitAc()
        {
            cmbHedefDepo.Enabled = true;
            cmbKaynakDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }


        /// <summary>
        /// Selects the combo items whose text starts with the depot number followed by ';', sets
        /// the date and then freezes the header, so later lines keep the same depots and date. The
        /// ';' stops depot 3 from matching an item for depot 31. Setting SelectedIndex raises each
        /// combo's SelectedIndexChanged handler whenever the index actually changes.
        /// </summary>
        void EvrakUstBilgiKilitle(string depoNo, string hedefDepo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            for (int i = 0; i < cmbKaynakDepo.Items.Count; i++)
            {
                if (cmbKaynakDepo.Items[i].ToString().StartsWith(depoNo.ToString() + ";"))
                {
                    cmbKaynakDepo.SelectedIndex = i;
                    break;
                }
            }

            for (int i = 0; i < cmbHedefDepo.Items.Count; i++)
            {
                if (cmbHedefDepo.Items[i].ToString().StartsWith(hedefDepo.ToString() + ";"))
                {
                    cmbHedefDepo.SelectedIndex = i;
                    break;
                }
            }
            dtEvrakTarihi.Value = sayimTarihi;
            cmbHedefDepo.Enabled = false;
            cmbKaynakDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
        }

        /// <summary>
        /// Reloads lvListeUstBilgi with the saved lines of the current series and number. It first
        /// takes the source depot from the combo text before the ';', so "2;Depo" gives 2. It falls
        /// back to 1 when that part cannot be parsed.
        /// </summary>
        void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            System.Data.DataSet EvrakDataSet = new System.Data.DataSet();

            string depono = cmbKaynakDepo.Text;
            string[] depono2 = depono.Split(';');
            string depo = "1";
            try
            {
                depo = depono2[0];
                islemYapilanDepoNo = int.Parse(depo);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }
            // Lines are matched by series, number, type, kind, document type and the normal/return
            // flag.
            EvrakDataSet = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);
            DataTable EvrakDataTable = EvrakDataSet.Tables[0];
            lvListeUstBilgi.Items.Clear();

            string kaynakdepono = "";
            string hedefdepono = "";
            DateTime evraktarihi = System.DateTime.Today;
            if (EvrakDataTable == null) return;
            // Each row re-locks the header with that row's depots and date. After an existing
            // document is loaded, the header therefore shows the last row's values.
            for (int i = 0; i < EvrakDataTable.Rows.Count; i++)
            {
                DataRow EvrakDataRow = EvrakDataTable.Rows[i];
                if (EvrakDataRow.RowState != DataRowState.Deleted)
                {
                    // Subitem order must stay 0 RECno, 1 stock code, 2 name, 3 quantity, 4 party,
                    // 5 lot, 6 line number, 7 GUID. lvListeUstBilgi_SelectedIndexChanged reads
                    // them by position.
                    ListViewItem item = new ListViewItem(EvrakDataRow["sth_RECno"].ToString());
                    item.SubItems.Add(EvrakDataRow["sth_stok_kod"].ToString());//Stok Kodu
                    item.SubItems.Add(EvrakDataRow["sto_isim"].ToString());//Stok Adı
                    hedefdepono = EvrakDataRow["sth_giris_depo_no"].ToString();
                    kaynakdepono = EvrakDataRow["sth_cikis_depo_no"].ToString();
                    evraktarihi = System.DateTime.Parse(EvrakDataRow["sth_tarih"].ToString());
                    EvrakUstBilgiKilitle(kaynakdepono, hedefdepono, evraktarihi, tip, cins);
                    // A line stored in a unit other than 1 is shown in that unit: the stored
                    // amount is divided by the absolute sto_birimN_katsayi from the stock card.
                    // For example, 36 stored with a unit-2 factor of -12 shows as 3.
                    if (EvrakDataRow["sth_birim_pntr"].ToString() != "1")
                    {
                        string birimkatsayi = "sto_birim" + EvrakDataRow["sth_birim_pntr"] + "_katsayi";
                        double dKatsayi = double.Parse(ws.stokKolonOku(EvrakDataRow["sth_stok_kod"].ToString(), birimkatsayi));
                        if (dKatsayi < 0) dKatsayi = -1 * dKatsayi;
                        double dMiktar = double.Parse(EvrakDataRow["sth_miktar"].ToString()) / dKatsayi;
                        item.SubItems.Add(dMiktar.ToString()); //Miktar
                    }
                    else
                    {
                        item.SubItems.Add(EvrakDataRow["sth_miktar"].ToString()); //Miktar
                    }
                    item.SubItems.Add(EvrakDataRow["sth_parti_kodu"].ToString()); //Parti Kodu
                    item.SubItems.Add(EvrakDataRow["sth_lot_no"].ToString()); //Lot No
                    item.SubItems.Add(EvrakDataRow["sth_satirno"].ToString()); //SatırNo
                    item.SubItems.Add(EvrakDataRow["sth_Guid"].ToString()); //Guid
                    lvListeUstBilgi.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Fills both depot combos from the cached Terminal_Depolar list. It picks the user's
        /// default depot as the source by its "number;" prefix, and any combo still unselected
        /// falls back to its first item. The target therefore starts at the first depot, which may
        /// equal the source; Ekle rejects that case.
        /// </summary>
        private void DepolariYukle()
        {
            cmbKaynakDepo.Items.Clear();
            cmbHedefDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbKaynakDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
                cmbHedefDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }
            for (int i = 0; i < cmbKaynakDepo.Items.Count; i++)
            {
                if (cmbKaynakDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbKaynakDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbHedefDepo.SelectedIndex < 0) cmbHedefDepo.SelectedIndex = 0;//Eğer bir şey seçilmemiş ise.
            if (cmbKaynakDepo.SelectedIndex < 0) cmbKaynakDepo.SelectedIndex = 0;//Eğer bir şey seçilmemiş ise.

        }

        private void DepolariYukle_()
        {
            System.Data.DataSet depoDataSet = new System.Data.DataSet();
            depoDataSet = ws.DepoListesi();
            DataTable depoTable = depoDataSet.Tables["DEPOLAR"];
            cmbHedefDepo.Items.Clear();
            if (depoTable == null) return;
            for (int i = 0; i < depoTable.Rows.Count; i++)
            {
                DataRow depodatarow = depoTable.Rows[i];
                if (depodatarow.RowState != DataRowState.Deleted)
                {
                    cmbHedefDepo.Items.Add(depodatarow["dep_no"].ToString() + ";" + depodatarow["dep_adi"].ToString());
                }
            }
            for (int i = 0; i < cmbHedefDepo.Items.Count; i++)
            {
                if (cmbHedefDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbHedefDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbHedefDepo.SelectedIndex < 0) cmbHedefDepo.SelectedIndex = 0;//Eğer bir şey seçilmemiş ise.
        }

        /// <summary>
        /// Toggles the on-screen keyboard.
        /// </summary>
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true) inputPanel1.Enabled = false; else
                inputPanel1.Enabled = true;
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Steps to the previous document number and loads its lines. A result below 0 becomes 1,
        /// so from 0 the number goes to 1. The document is then treated as not new.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            //Sipariş Evrak NO
            int fisno = 0;
            fisno = int.Parse(txtEvrakSira.Text);
            fisno--;
            if (fisno < 0) fisno = 1;
            txtEvrakSira.Text = fisno.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Starts a new document in the current series. A series is fetched only when the field is
        /// empty. Then it sets today's date, takes the service's last number plus one and reopens
        /// the header.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            string SeriNo = "";
            if (txtEvrakSeri.Text == "")
            {
                SeriNo = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                txtEvrakSeri.Text = SeriNo;
            }
            dtEvrakTarihi.Value = System.DateTime.Today;
            int evrakSiraNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = evrakSiraNo.ToString();
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Steps to the next number and loads its lines; a number with no saved lines shows an
        /// empty list.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            //Sipariş Evrak NO
            int fisno = 0;
            fisno = int.Parse(txtEvrakSira.Text);
            fisno++;
            txtEvrakSira.Text = fisno.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Leaving the number field reloads that document's lines; an empty field keeps the focus
        /// instead.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else
                EvrakDetayYukle(tip, cins);
        }

        /// <summary>
        /// Enter with a scanned or typed barcode starts the lookup; an empty field keeps the focus.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {//Eğer Stok Kodu Boş değil ise                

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
        /// Works like the barcode field, but looks the text up as a stock code.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {//Eğer Stok Kodu Boş değil ise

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
        /// Resolves a barcode or stock code to one stock row and prepares line entry: unit list and
        /// factors, conversion, depot quantities and size fields. A found row sets stokBulundumu
        /// and moves focus to the quantity. A miss resets the line and offers a new stock card to
        /// users with the right permission.
        /// </summary>
        void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            //Tipi barkod veya stok
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            string LOTOCR1 = StokKoduYadaBarkodu;
            bool degistimi = false;
            double Lotdegeri = 0;
            if (LOTOCR1.Contains(";"))//Eğer optik okuyucudan girilen kod ise               
            {
                if (LOTOCR1.Split(';').Length == 5)//Optik okuyucudan girilen kod ise
                {
                    string[] LOTOCR = LOTOCR1.Split(';');
                    degistimi = true;
                    Lotdegeri = double.Parse(LOTOCR[4]);
                }
                else if (LOTOCR1.Split(';').Length == 4)
                {
                    string[] LOTOCR = LOTOCR1.Split(';');
                    degistimi = true;
                    Lotdegeri = double.Parse(LOTOCR[3]);
                }
            }

            if (Tipi != "")
            {
                stokBulundumu = false;

                bool teracibarkoduvarmi = false;
                double teraciMiktar = 0;
                string terazibarkodustokkodu = "";
                // Weighing-scale labels are handled when the label is recognised, the feature is
                // on and the text has 13 characters. The first 7 characters become the barcode,
                // and characters 7 to 11, divided by 1000, become the quantity. "1234567012503"
                // gives barcode 1234567 and 01250 / 1000 = 1.25 in txtMiktar, and the lookup is
                // forced onto the barcode path.
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu))
                {
                    if (frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true)
                    {
                        if (StokKoduYadaBarkodu.Length == 13)
                        {
                            teracibarkoduvarmi = true;
                            terazibarkodustokkodu = StokKoduYadaBarkodu.Substring(0, 7);
                            teraciMiktar = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                            txtMiktar.Text = string.Format("{0:###.###}", teraciMiktar);
                            Tipi = "BARKOD";
                            StokKoduYadaBarkodu = terazibarkodustokkodu;
                        }
                    }
                }

                // Barcode lookups also pass the source depot; stock code lookups do not.
                System.Data.DataSet stokDataSet = new System.Data.DataSet();
                if (Tipi == "BARKOD")
                {


                    stokDataSet = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                }
                else
                {
                    stokDataSet = ws.StokGetir(StokKoduYadaBarkodu);
                }


                // The result table name depends on the path. Both tables are read below with the
                // same columns, including bar_birimpntr and bar_bedenpntr, so each must carry
                // them.
                DataTable stokTable = new DataTable();
                if (Tipi == "BARKOD")
                {
                    stokTable = stokDataSet.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    stokTable = stokDataSet.Tables["STOKLAR"];

                }
                // The unit list and factors are cleared before reading, so no values from the
                // previous stock survive a miss.
                cmbBirim.Items.Clear();
                birim1Cevrim = 0;
                birim2Cevrim = 0;
                birim3Cevrim = 0;
                birim4Cevrim = 0;
                if (stokTable.Rows.Count > 0)
                {
                    // Only the first row is used when several rows match.
                    DataRow Row = stokTable.Rows[0];
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        txtStokKodu.BackColor = Color.LightGreen;
                    }
                    if (Row.RowState != DataRowState.Deleted)
                    {
                        // The code field is replaced by the stock's own code, and the name shows
                        // the producer code followed by the stock name.
                        stokBulundumu = true;
                        txtStokKodu.Text = Row["sto_kod"].ToString();
                        txtStokAdi.Text = Row["sto_uretici_kodu"].ToString() + " " + Row["sto_isim"].ToString();
                        cmbBirim.Items.Add(Row["sto_birim1_ad"].ToString());
                        birim1Cevrim = float.Parse(Row["sto_birim1_katsayi"].ToString());
                        cmbBirim.Items.Add(Row["sto_birim2_ad"].ToString());
                        birim2Cevrim = float.Parse(Row["sto_birim1_katsayi"].ToString()) * float.Parse(Row["sto_birim2_katsayi"].ToString());
                        cmbBirim.Items.Add(Row["sto_birim3_ad"].ToString());
                        birim3Cevrim = float.Parse(Row["sto_birim1_katsayi"].ToString()) * float.Parse(Row["sto_birim3_katsayi"].ToString());
                        cmbBirim.Items.Add(Row["sto_birim4_ad"].ToString());
                        birim4Cevrim = float.Parse(Row["sto_birim1_katsayi"].ToString()) * float.Parse(Row["sto_birim4_katsayi"].ToString());
                        // bar_birimpntr picks the unit the barcode stands for and sets txtCevrim
                        // and cmbBirim to it. Any other value falls back to unit 1's factor.
                        if (Row["bar_birimpntr"].ToString() == "1")
                        {
                            txtCevrim.Text = float.Parse(Row["sto_birim1_katsayi"].ToString()).ToString();
                            cmbBirim.Text = Row["sto_birim1_ad"].ToString();
                        }
                        else if (Row["bar_birimpntr"].ToString() == "2")
                        {
                            txtCevrim.Text = (float.Parse(Row["sto_birim1_katsayi"].ToString()) * float.Parse(Row["sto_birim2_katsayi"].ToString())).ToString();
                            cmbBirim.Text = Row["sto_birim2_ad"].ToString();
                        }
                        else if (Row["bar_birimpntr"].ToString() == "3")
                        {
                            txtCevrim.Text = (float.Parse(Row["sto_birim1_katsayi"].ToString()) * float.Parse(Row["sto_birim3_katsayi"].ToString())).ToString();
                            cmbBirim.Text = Row["sto_birim3_ad"].ToString();
                        }
                        else if (Row["bar_birimpntr"].ToString() == "4")
                        {
                            txtCevrim.Text = (float.Parse(Row["sto_birim1_katsayi"].ToString()) * float.Parse(Row["sto_birim4_katsayi"].ToString())).ToString();
                            cmbBirim.Text = Row["sto_birim4_ad"].ToString();
                        }
                        else
                        {
                            cmbBirim.Items.Add(Row["sto_birim1_ad"].ToString());
                            txtCevrim.Text = float.Parse(Row["sto_birim1_katsayi"].ToString()).ToString();
                            birim1Cevrim = float.Parse(Row["sto_birim1_katsayi"].ToString());
                        }
                        // A zero factor is shown as 1, and cevrim keeps its absolute value.
                        if (txtCevrim.Text == "0") txtCevrim.Text = "1";
                        cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);

                        // Only stock with no detail tracking ("0") gets the depot quantities and
                        // size fields. Any other mode shows a message and leaves the focus where
                        // it was.
                        sto_detay_takip = int.Parse(Row["sto_detay_takip"].ToString());
                        if (Row["sto_detay_takip"].ToString() == "0")
                        {
                            // Shows today's quantity of the stock in the source depot (K.D) and
                            // the target depot (H.D).
                            double depomiktari = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, System.DateTime.Today);
                            double hedefDepoMiktari = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilacakHedefDepo, System.DateTime.Today);
                            lblKaynakDepoMiktari.Text = "K.D: " + depomiktari;
                            lblHedefDepoMiktari.Text = "H.D: " + hedefDepoMiktari;

                            // A bit column can arrive as "True", hence the upper-casing and the
                            // two accepted values.
                            sto_bedenli_takip = Row["sto_bedenli_takip"].ToString().ToUpper();
                            if (sto_bedenli_takip == "1" || sto_bedenli_takip == "TRUE")
                            {
                                // Size code, size description, size number and size name come from
                                // the stock and the barcode's bar_bedenpntr. The fields are then
                                // locked against editing.
                                txtBedenKodu.Text = Row["sto_beden_kodu"].ToString();
                                txtModelKodu.Text = ws.BedenKirilimAciklama(Row["sto_beden_kodu"].ToString(), Row["bar_bedenpntr"].ToString());
                                txtBedenNumarasi.Text = Row["bar_bedenpntr"].ToString();
                                txtBedenAdi.Text = ws.BedenAdiNe(Row["sto_beden_kodu"].ToString());

                                txtBedenKodu.Enabled = false;
                                txtModelKodu.Enabled = false;
                                txtBedenNumarasi.Enabled = false;
                            }
                            else
                            {
                                // Stock without size tracking gets empty size fields, with the
                                // size number set to 0.
                                txtBedenKodu.Text = "";
                                txtModelKodu.Text = "";
                                txtBedenNumarasi.Text = "0";
                                txtBedenAdi.Text = "";

                                txtBedenKodu.Enabled = false;
                                txtModelKodu.Enabled = false;
                                txtBedenNumarasi.Enabled = false;
                                txtBedenAdi.Enabled = false;
                            }
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else
                        {
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                    }
                }
                else
                {
                    // On a miss, EvrakBaslangicDegerleri clears the line fields, including the
                    // typed code, before the field is marked red.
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


                    // Offering a new stock card requires stock-card or supervisor rights, and the
                    // question defaults to No.
                    if (Terminal_KullaniciYetkileri.STOK_KARTI == 1
                        || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                    {

                        if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            frmTerminalYeniStok yenistok = new frmTerminalYeniStok();
                            yenistok.Show();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets the line-entry part of the form after each saved line or miss; header fields are
        /// left alone. With chkAdresSabirKalsin checked, both addresses are kept and the quantity
        /// starts at 1; otherwise both addresses are cleared and the quantity is 0. Emptying
        /// cmbBirim makes Ekle refuse a line until another stock is looked up.
        /// </summary>
        void EvrakBaslangicDegerleri()
        {
            sto_bedenli_takip = "";
            cevrim = 1;
            sto_detay_takip = 0;
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtBedenNumarasi.Text = "";//Sonradan beden yukler
            txtBedenKodu.Text = "";//Sonradan beden yukler
            txtBedenAdi.Text = "";//Sonradan beden yukler
            txtModelKodu.Text = "";
            if (chkAdresSabirKalsin.Checked == false)
            {
                txtAdresKodu.Text = "";
                txtHedefAdresKodu.Text = "";
                txtMiktar.Text = "0";
            }
            else
            {
                txtMiktar.Text = "1";
            }
            birim1Cevrim = 0;
            birim2Cevrim = 0;
            birim3Cevrim = 0;
            birim4Cevrim = 0;
            lblHedefDepoMiktari.Text = "H.D:0";
            lblKaynakDepoMiktari.Text = "K.D:0";
            cmbBirim.Items.Clear();//Birimler tekrar yeni stok alınınca tekrar dolduruluyor.            
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter in the quantity field saves the line.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Validates the entry, converts the quantity to base units, checks stock availability and
        /// saves one line, then optionally writes address placements. Each failed check marks the
        /// field red, focuses it and returns without saving anything.
        /// </summary>
        void Ekle()
        {
            #region Satır Ekleme - İşlemleri
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            #region Kontroller

            // A transfer needs two different depots; the user is sent to the header with the
            // target combo focused.
            if (islemYapilanDepoNo == islemYapilacakHedefDepo)
            {
                MessageBox.Show("İki Depo Aynı Görünüyor.Depolar Arası Sevk İşleminde 2 Depo da aynı olamaz.");
                tabControl1.SelectedIndex = 0;
                cmbHedefDepo.Focus();
                return;
            }

            // An empty series or number sends the user back to the header tab.
            if (txtEvrakSeri.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSeri.BackColor = Color.Red;
                txtEvrakSeri.Focus();
                return;
            }

            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSira.BackColor = Color.Red;
                txtEvrakSira.Focus();
                return;
            }

            // An empty unit means no stock has been loaded since the last reset.
            if (cmbBirim.Text == "")
            {
                cmbBirim.Focus();
                cmbBirim.BackColor = Color.Red;
                return;
            }
            else
            {
                cmbBirim.BackColor = Color.Green;
            }
            // stokBulundumu and the code field are both checked, so a code typed without Enter is
            // not accepted.
            if (stokBulundumu == false)//Eğer Stok Bilgisi daha önceden Gelmemiş ise.
            {
                txtBarkod.BackColor = Color.Red;//Almak için kırmızı yapıp
                txtBarkod.Focus();//Ordan alsın.
                return;
            }

            if (txtStokKodu.Text == "")//Eğer Stok Bilgisi daha önceden Gelmemiş ise.
            {
                txtBarkod.BackColor = Color.Red;//Almak için kırmızı yapıp
                txtBarkod.Focus();//Ordan alsın.
                return;
            }
            // Address checks apply only when dynamic depots are on and the stock is not
            // serial-tracked. The source address must exist in the source depot, and the target
            // address must exist in the target depot.
            if (frmTerminalGiris.dinamikDepoAktif == true && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
            {
                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor = System.Drawing.Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }

                if (ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()) == false)
                {
                    txtAdresKodu.BackColor = System.Drawing.Color.Red;//Almak için kırmızı yapıp
                    txtAdresKodu.Focus();//Ordan alsın.
                    return;
                }
                else
                {
                    txtAdresKodu.BackColor = System.Drawing.Color.LightGreen;
                }

                if (txtHedefAdresKodu.Text == "")
                {
                    txtHedefAdresKodu.BackColor = System.Drawing.Color.Red;
                    txtHedefAdresKodu.Focus();
                    return;
                }

                if (ws.AdresKoduVarmi(txtHedefAdresKodu.Text, islemYapilacakHedefDepo.ToString()) == false)
                {
                    txtHedefAdresKodu.BackColor = System.Drawing.Color.Red;//Almak için kırmızı yapıp
                    txtHedefAdresKodu.Focus();//Ordan alsın.
                    return;
                }
                else
                {
                    txtHedefAdresKodu.BackColor = System.Drawing.Color.LightGreen;
                }

            }

            // Both depots must still be chosen, because the numbers above come from these combos.
            if (cmbHedefDepo.SelectedIndex < 0) { cmbHedefDepo.Focus(); return; }//Eğer Seçilmemişse
            if (cmbKaynakDepo.SelectedIndex < 0) { cmbKaynakDepo.Focus(); return; }//Eğer Seçilmemişse

            // The quantity must be above 0 and at most 99999999.
            if (txtMiktar.Text == "")//Eğer Miktar daha önceden Gelmemiş ise.
            {
                txtMiktar.BackColor = Color.Red;//Almak için kırmızı yapıp
                txtMiktar.SelectAll();
                txtMiktar.Focus();//Ordan alsın.
                return;
            }
            else if (double.Parse(txtMiktar.Text) <= 0)
            {
                txtMiktar.BackColor = Color.Red;//Almak için kırmızı yapıp
                txtMiktar.SelectAll();
                txtMiktar.Focus();//Ordan alsın.
                return;
            }
            else if (double.Parse(txtMiktar.Text) > 99999999)
            {
                txtMiktar.BackColor = Color.Red;//Almak için kırmızı yapıp
                txtMiktar.SelectAll();
                txtMiktar.Focus();//Ordan alsın.
                return;
            }
            else
            {
                txtMiktar.BackColor = System.Drawing.Color.LightGreen;
            }
            #endregion

            string stoKodu = "";
            string Parti = "";
            string lotNo = "";
            string barkodu = "";
            string KaynakAdresKodu = "";
            string HedefAdresKodu = "";
            int satırno = 0;
            int evrakSiraNo = 0;
            double stmiktarlari = 0;

            stoKodu = txtStokKodu.Text;
            Parti = "";
            lotNo = "";
            barkodu = txtBarkod.Text;
            KaynakAdresKodu = txtAdresKodu.Text;
            stmiktarlari = double.Parse(txtMiktar.Text);

            // The chosen unit's factor turns the entered quantity into base units, and then the
            // sign is dropped. With a unit-2 factor of 12, 3 becomes 36; a factor of -12 gives -36
            // and then 36. With no unit selected, the quantity stays as entered.
            int birimPntr = 1;
            if (cmbBirim.SelectedIndex > -1)
            {
                birimPntr = cmbBirim.SelectedIndex + 1;
                if (cmbBirim.SelectedIndex == 0)
                    stmiktarlari = stmiktarlari * birim1Cevrim;
                else if (cmbBirim.SelectedIndex == 1)
                    stmiktarlari = stmiktarlari * birim2Cevrim;
                else if (cmbBirim.SelectedIndex == 2)
                    stmiktarlari = stmiktarlari * birim3Cevrim;
                else if (cmbBirim.SelectedIndex == 3)
                    stmiktarlari = stmiktarlari * birim4Cevrim;
            }
            if (stmiktarlari < 0) stmiktarlari = -1 * stmiktarlari;


            satırno = 0;
            HedefAdresKodu = txtHedefAdresKodu.Text;

            // When NEGATIFIZINDEPO returns empty for the source depot, the base quantity may not
            // exceed the source depot's stock on the document date; 12 against 10 is refused. With
            // dynamic depots on and no detail tracking, the source address's stock is checked in
            // the same way.
            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                if (ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
                {
                    double depomiktari = 0;
                    double AdrestekiMiktar = 0;
                    if (sto_detay_takip == 0)
                    {
                        depomiktari = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                        if (stmiktarlari > depomiktari)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }

                        double Adrestekistokmiktarı;
                        Adrestekistokmiktarı = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);

                        if (stmiktarlari > Adrestekistokmiktarı)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                            return;
                        }

                    }
                    else
                    {
                        depomiktari = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                        if (stmiktarlari > depomiktari)
                        {
                            MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                            return;
                        }
                    }
                }
            }
            else
            {
                // Without dynamic depots, only the depot-level check applies, with the same limit
                // for every tracking mode.
                if (frmTerminalGiris.dinamikDepoAktif == false)
                {
                    if (ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
                    {
                        double depomiktari = 0;
                        double AdrestekiMiktar = 0;
                        if (sto_detay_takip == 0)
                        {
                            depomiktari = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                            if (stmiktarlari > depomiktari)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                        else
                        {
                            depomiktari = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                            if (stmiktarlari > depomiktari)
                            {
                                MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                return;
                            }
                        }
                    }
                }
            }

            evrakSiraNo = int.Parse(txtEvrakSira.Text);

            // MbtTakipNo is the series followed by the number, so "ABC" and "15" give "ABC15". The
            // line number then comes from the service for this document.
            string MbtTakipNo = txtEvrakSeri.Text + txtEvrakSira.Text;
            int evrakSatirNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
           txtEvrakSeri.Text, evrakSiraNo, tip, cins, gelenEvrakTip, gelenNormalIade);
            string carikodu = "";
            string projekodu = "";

            // The unit price is the last purchase price in the source depot, and the amount is
            // base quantity times price, e.g. 36 × 2.5 = 90.
            double sth_birim_fiyati = ws.fn_SonAlisFiyati(stoKodu, islemYapilanDepoNo.ToString());
            double sth_tutar = stmiktarlari * sth_birim_fiyati;
            double sth_iskov1 = 0;
            double sth_iskov2 = 0;
            double sth_iskov3 = 0;
            double sth_iskov4 = 0;
            double sth_iskov5 = 0;
            double sth_iskov6 = 0;
            double sth_masraf1 = 0;
            double sth_masraf2 = 0;
            string ocr1 = "";
            string ocr2 = "";
            // Size code and size number travel in the line's two special fields.
            string sth_special1 = txtBedenKodu.Text;
            string sth_special2 = txtBedenNumarasi.Text;
            string dovizCinsi = "TL";
            string rezervasyonTipi = islemYapilanDepoNo.ToString();
            int shOnayDurumu = 1;

            string iskonto1 = "0";
            string iskonto2 = "0";

            // Each line gets a fresh GUID; the list tab later deletes and updates lines by it.
            string sth_Guid = System.Guid.NewGuid().ToString();

            // Saves the line, passing the target depot before the source depot. Element 1 of the
            // result is "-1" when the save fails. Elements 0 and 1 are passed on to the placement
            // records.
            string[] evrksonuc = ws.StokHarKaydet_DAT_V2(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, evrakSiraNo, dtEvrakTarihi.Value, MbtTakipNo, evrakSatirNo, dtEvrakTarihi.Value,
carikodu, projekodu, stoKodu, sth_birim_fiyati, stmiktarlari,
1, sth_tutar, sth_iskov1, sth_iskov2, sth_iskov3, sth_iskov4, sth_iskov5, sth_iskov6,
           sth_masraf1, sth_masraf2, ocr1, ocr2, islemYapilacakHedefDepo, islemYapilanDepoNo, dovizCinsi, rezervasyonTipi, shOnayDurumu, iskonto1, Parti, satırno, gelenDisTicaretTuru, lotNo, MbtTakipNoAna, sth_Guid, tip, cins, gelenEvrakTip, gelenNormalIade, 16, sth_special1, sth_special2, stmiktarlari);
            // With placement on, a saved line first gets a record for the source depot and source
            // address with the "C" flag. Then, unless the stock is serial-tracked, it gets one for
            // the target depot and target address with the "G" flag. A failure here only shows a
            // message, and the reset below still runs.
            if (frmTerminalGiris.adresYerlesimKaydet == true)//Adres Yerleşimi Aktifse.
            {
                if (evrksonuc[1] != "-1")
                {
                    string cihazAdi = "";
                    string otomasyonKullaniciAdi = "";
                    cihazAdi = frmTerminalGiris.terminalNo;
                    otomasyonKullaniciAdi = frmTerminalGiris.kullaniciAdi;

                    if (ws.AdresYerlesimKaydetEticaret(cihazAdi, otomasyonKullaniciAdi,
                        txtEvrakSeri.Text, evrakSiraNo, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilanDepoNo,
                        stoKodu, Parti, satırno, lotNo, stmiktarlari, evrksonuc[1], evrksonuc[0], KaynakAdresKodu, barkodu,
                        MbtTakipNoAna, sth_Guid, evrakTipi, "C", normalIade, 1, 0, this.txtBedenKodu.Text, this.txtBedenNumarasi.Text, this.txtModelKodu.Text
                        ))
                    {
                        if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                        {
                            if (ws.AdresYerlesimKaydetEticaret(cihazAdi, otomasyonKullaniciAdi,
                                txtEvrakSeri.Text, evrakSiraNo, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, islemYapilacakHedefDepo,
                                stoKodu, Parti, satırno, lotNo, stmiktarlari, evrksonuc[1], evrksonuc[0], HedefAdresKodu, barkodu,
                                MbtTakipNoAna, sth_Guid, evrakTipi, "G", normalIade, 1, 0, this.txtBedenKodu.Text, this.txtBedenNumarasi.Text, this.txtModelKodu.Text))
                            {

                            }
                            else
                                MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            else if (evrksonuc[1] == "-1")
            {
                MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            // After a save, the line fields are reset and the header is locked to the current
            // depots and date. Every further line then goes into the same document.
            EvrakBaslangicDegerleri();
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), islemYapilacakHedefDepo.ToString(), dtEvrakTarihi.Value, tip, cins);
            txtBarkod.Focus();
            #endregion
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// Reads the target depot number from the text before the ';', so "5;Depo" gives 5. Text
        /// without a ';' leaves the old value in place.
        /// </summary>
        private void cmbHedefDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string depono = cmbHedefDepo.Text;
            string[] depono2 = depono.Split(';');
            if (depono2.Length > 1)
            {
                string depo = depono2[0];
                islemYapilacakHedefDepo = int.Parse(depo);
            }
        }

        /// <summary>
        /// Enter in the source address moves on to the target address, whose Enter saves the line.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtHedefAdresKodu.SelectAll();
                txtHedefAdresKodu.Focus();
            }
        }

        /// <summary>
        /// Clears the previous choice, then takes the first selected row's fields by subitem
        /// position. Delete and quantity change are offered only when the chosen row's ID is not
        /// "0". The row's displayed quantity is copied into txtYeniMiktar.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            secilenMiktar = "0";
            secilenSatirID = "0";
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;//Satır ID
                    secilenSatirStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;//Stok Kodu
                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;//Satır Miktarı
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;//Satır No
                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[7].Text;//Satır Guid
                    break;
                }
            }
            if (secilenSatirID != "0")
            {
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
                btnMiktarDegistir.Enabled = true;
                txtYeniMiktar.Text = secilenMiktar;
            }
        }

        /// <summary>
        /// After confirmation, deletes the chosen line by its GUID. Only when that succeeds are its
        /// CIHAZ_HAREKETLERI rows deleted, and then its MBTADRESYERLESIM rows for this series,
        /// number, document type and line number. The success message depends on the address delete
        /// alone. Whatever the answer, the choice is cleared, the list is reloaded and the entry
        /// tab is shown.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + SqlMetni(secilenGuid) + "'") == true)
                {
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlMetni(secilenGuid) + "'");
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='"
                        + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + int.Parse(txtEvrakSira.Text) + " AND EVRAKTIPI='" + SqlMetni(evrakTipi) + "' AND SIRANO=" + int.Parse(secilenSatirNo)) == true)
                    {
                        MessageBox.Show("Satır Silindi");
                    }
                    else
                    {
                        MessageBox.Show("Adres Hareketi Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();

        }

        /// <summary>
        /// Clears both search fields.
        /// </summary>
        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        /// <summary>
        /// Enter moves from the code field to the name field, and from the name field to the search
        /// button.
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
        /// Searches by code, by name or by both; if both are empty, the fields are marked red.
        /// Results fill lvListeStokArama with code, name and detail tracking;
        /// lvListeStokArama_SelectedIndexChanged reads the third column later. The keyboard is
        /// hidden afterwards.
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

            DataSet StokAramaDataSet = new DataSet();
            StokAramaDataSet = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
            DataTable stokAramaTable = StokAramaDataSet.Tables["STOKARAMA"];
            lvListeStokArama.Items.Clear();
            lvBedenListesi.Items.Clear();
            if (stokAramaTable == null) return;
            for (int i = 0; i < stokAramaTable.Rows.Count; i++)
            {
                DataRow datarow = stokAramaTable.Rows[i];
                if (datarow.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(datarow["sto_kod"].ToString());
                    item.SubItems.Add(datarow["sto_isim"].ToString());
                    item.SubItems.Add(datarow["sto_detay_takip"].ToString());
                    lvListeStokArama.Items.Add(item);
                }

            }
            if (inputPanel1.Enabled == true)
            {
                {
                    inputPanel1.Enabled = false;
                }
            }



        }

        /// <summary>
        /// Stores the first selected stock. Tracking "1" or "2" loads its sizes for a further
        /// choice; "0" or "3" shows the continue button.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                {
                    inputPanel1.Enabled = false;
                }
            }

            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected == true)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    lvBedenListesi.Items.Clear();
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        BedenListesi(secilenStokKodu);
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
        /// Fills lvBedenListesi with the stock's size codes and names.
        /// </summary>
        private void BedenListesi(string stokKodu)
        {
            System.Data.DataSet bedenDataSet = new System.Data.DataSet();
            bedenDataSet = ws.StokBedenListesi(stokKodu);
            DataTable bedenTable = bedenDataSet.Tables["STOKBEDENTANIMLARI"];
            lvBedenListesi.Items.Clear();
            if (bedenTable == null) return;
            for (int i = 0; i < bedenTable.Rows.Count; i++)
            {
                DataRow bedendatarow = bedenTable.Rows[i];
                if (bedendatarow.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(bedendatarow["bdn_kodu"].ToString());
                    item.SubItems.Add(bedendatarow["bdn_ismi"].ToString());
                    lvBedenListesi.Items.Add(item);
                }
            }

        }

        /// <summary>
        /// Wired to lvBedenListesi: the first column goes into secilenBedenKodu and the second
        /// column (bdn_ismi) into secilenBedenNumarasi.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }

            for (int i = 0; i < lvBedenListesi.Items.Count; i++)
            {
                if (lvBedenListesi.Items[i].Selected == true)
                {
                    secilenBedenKodu = lvBedenListesi.Items[i].SubItems[0].Text;
                    secilenBedenNumarasi = lvBedenListesi.Items[i].SubItems[1].Text;
                    break;
                }
            }
        }

        /// <summary>
        /// Loads the chosen stock as if it had been typed and confirmed with Enter, then overwrites
        /// the size fields with the chosen size. The order matters, because the lookup writes its
        /// own size values. The quantity gets focus only for untracked stock, and both choices are
        /// cleared afterwards, even when nothing was chosen.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();

                txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                txtBedenKodu.Text = secilenBedenKodu;
                txtBedenNumarasi.Text = secilenBedenNumarasi;

                tabControl1.SelectedIndex = 1;
                if (secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
            secilenStokKodu = "";
            secilenBedenKodu = "";
        }


        /// <summary>
        /// Enter moves from the series to the number; an empty series keeps the focus.
        /// </summary>
        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSeri.Text == "")
                {
                    txtEvrakSeri.Focus();
                }
                else
                {
                    txtEvrakSeri.SelectAll();
                    txtEvrakSira.Focus();
                }
            }
        }

        /// <summary>
        /// Enter does not load the typed number. It runs btnYeniFis_Click, which replaces the
        /// number with the next free one in the series.
        /// </summary>
        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSira.Text == "")
                {
                    txtEvrakSira.Focus();
                }
                else
                {
                    btnYeniFis_Click(sender, e);
                    btnYeniFis.Focus();
                }
            }
        }

        /// <summary>
        /// The search fields show the keyboard when they get focus.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Resets the document type and kind statics when the form closes; the other statics keep
        /// their values.
        /// </summary>
        private void frmTerminalDepolarArasiSevkETicaret_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
        }

        /// <summary>
        /// On leaving a filled series field, a number is taken from SonIrsaliyeEvrakNo. The
        /// simulated Enter then runs btnYeniFis_Click, which writes SonStokHarEvrakNo + 1 over it.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
            }
            else
            {
                txtEvrakSira.Text = (ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip)).ToString();
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
        }

        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1
                    || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim frm = new frmTerminalEtiketBasim();
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
                return;
            }
        }

        private void lblSatirSil_ParentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Takes the source depot number from the text before the ';' and picks a series for it:
        /// the service value, or the fixed prefix plus the terminal number. It then sets the next
        /// number and today's date, reopens the header and runs btnYeniFis_Click. It runs on a user
        /// choice and also whenever code changes the combo's index, as in DepolariYukle and
        /// EvrakUstBilgiKilitle.
        /// </summary>
        private void cmbKaynakDepo_SelectedIndexChanged(object sender, EventArgs e)
        {

            string depono = cmbKaynakDepo.Text;
            string[] depono2 = depono.Split(';');
            if (depono2.Length > 1)
            {
                string depo = depono2[0];
                islemYapilanDepoNo = int.Parse(depo);
            }
            string EvrakSeriNo = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
            if (EvrakSeriNo == "")
            {
                txtEvrakSeri.Text = "ETCDS" + frmTerminalGiris.terminalNo;
            }
            else
            {
                txtEvrakSeri.Text = EvrakSeriNo;
            }
            int evrakSiraNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = evrakSiraNo.ToString();
            dtEvrakTarihi.Value = System.DateTime.Today;
            EvrakUstBilgiKilitAc();
            btnYeniFis_Click(sender, e);
        }

        /// <summary>
        /// Needs a looked-up stock. With dynamic depots on, it lists the addresses in the source
        /// depot that hold the stock and switches to the address tab. The button is hidden while
        /// this runs and shown again at the end.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            if (stokBulundumu == false)
            {
                MessageBox.Show("Ürün Okutunuz!");
                return;
            }
            btnDinamikDepo.Visible = false;
            if (frmTerminalGiris.dinamikDepoAktif == true && stokBulundumu == true)
            {
                btnDinamikDepo.Visible = true;
                this.txtDinamikDepoStokKodu.Text = txtStokKodu.Text;
                this.txtDinamikDepoAdresKodu.Text = "";
                txtDinamikDepoStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                tabControl1.SelectedIndex = 4;
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
            btnDinamikDepo.Visible = true;
        }

        /// <summary>
        /// Selecting the whole text lets the next scan replace the previous barcode.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }






        private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)
        {

        }

        private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)
        {

        }

        private void txtPartiLottanCagir_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)
        {

        }

        private void btnSecVeDevamEtAdres_Click(object sender, EventArgs e)
        {

        }

        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {

        }

        private void txtDinamikDepoAdresKodu_KeyDown_1(object sender, KeyEventArgs e)
        {

        }

        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles the keyboard from the address tab.
        /// </summary>
        private void pictureBoxKlavye2_Click_1(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true) inputPanel1.Enabled = false; else
                inputPanel1.Enabled = true;
        }

        /// <summary>
        /// Enter with a stock code lists each address in the source depot that holds that stock,
        /// then moves focus to the source address field.
        /// </summary>
        private void txtDinamikDepoStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtDinamikDepoStokKodu.Text == "")
                {
                    this.txtDinamikDepoStokKodu.Focus();
                    return;
                }
                if (this.txtDinamikDepoStokKodu.Text != "")
                {
                    AdrestekiMiktarlariListeleStoklar();
                    this.txtAdresKodu.SelectAll();
                    this.txtAdresKodu.Focus();
                }
                else
                {
                    this.txtDinamikDepoAdresKodu.SelectAll();
                    this.txtDinamikDepoAdresKodu.Focus();
                }
            }
        }

        /// <summary>
        /// Enter with an address lists what that address holds, but only if it exists in the source
        /// depot; otherwise the text is selected for retyping.
        /// </summary>
        private void txtDinamikDepoAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtDinamikDepoAdresKodu.Text == "")
                {
                    this.txtDinamikDepoAdresKodu.Focus();
                    return;
                }
                if (ws.AdresKoduVarmi(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString()) == true)
                {
                    AdrestekiMiktarlariListele();
                    this.txtAdresKodu.SelectAll();
                    this.txtAdresKodu.Focus();
                }
                else
                {
                    this.txtDinamikDepoAdresKodu.SelectAll();
                    this.txtDinamikDepoAdresKodu.Focus();
                }
            }
        }

        /// <summary>
        /// Fills lvListeAdres with address, quantity, size code and size number for each row of one
        /// address in the source depot. The column order must match
        /// lvListeAdres_SelectedIndexChanged_1.
        /// </summary>
        private void AdrestekiMiktarlariListele()
        {
            System.Data.DataSet estekiMiktarlerDataSet = new System.Data.DataSet();
            estekiMiktarlerDataSet = ws.StokDinamikDepoAdresteNelerVar(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());

            DataTable adrestekiMiktarlarTable = estekiMiktarlerDataSet.Tables[0];
            lvListeAdres.Items.Clear();
            if (adrestekiMiktarlarTable == null) return;
            for (int i = 0; i < adrestekiMiktarlarTable.Rows.Count; i++)
            {
                DataRow datarow = adrestekiMiktarlarTable.Rows[i];
                if (datarow.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(datarow["ADRESKODU"].ToString());
                    item.SubItems.Add(datarow["AdrestekiMiktar"].ToString());
                    item.SubItems.Add(datarow["BEDENKODU"].ToString());
                    item.SubItems.Add(datarow["BEDENNUMARASI"].ToString());

                    lvListeAdres.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Uses the same columns as AdrestekiMiktarlariListele, but lists each address in the
        /// source depot that holds the stock in txtDinamikDepoStokKodu.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar()
        {
            System.Data.DataSet estekiMiktarlerDataSet = new System.Data.DataSet();
            estekiMiktarlerDataSet = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());

            DataTable adrestekiMiktarlarTable = estekiMiktarlerDataSet.Tables[0];
            lvListeAdres.Items.Clear();
            if (adrestekiMiktarlarTable == null) return;
            for (int i = 0; i < adrestekiMiktarlarTable.Rows.Count; i++)
            {
                DataRow datarow = adrestekiMiktarlarTable.Rows[i];
                if (datarow.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(datarow["ADRESKODU"].ToString());
                    item.SubItems.Add(datarow["AdrestekiMiktar"].ToString());
                    item.SubItems.Add(datarow["BEDENKODU"].ToString());
                    item.SubItems.Add(datarow["BEDENNUMARASI"].ToString());

                    lvListeAdres.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Looks up the address tab's stock as if it had been typed and confirmed with Enter. It
        /// then puts the chosen size and address over the lookup's values and returns to line entry
        /// with the quantity focused.
        /// </summary>
        private void btnSecVeDevamEtAdres_Click_1(object sender, EventArgs e)
        {
            this.txtStokKodu.Text = this.txtDinamikDepoStokKodu.Text;
            txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            this.txtBedenKodu.Text = secilenBedenKodu;
            this.txtBedenNumarasi.Text = secilenBedenNumarasi;
            this.txtAdresKodu.Text = secilenAdesKodu;
            tabControl1.SelectedIndex = 1;
            this.txtMiktar.SelectAll();
            this.txtMiktar.Focus();
        }

        /// <summary>
        /// Opens the address tab for the stock chosen on the search tab.
        /// </summary>
        private void btnDinamikDepodaGosterArama_Click(object sender, EventArgs e)
        {
            this.btnDinamikDepodaGosterArama.Visible = false;
            this.txtDinamikDepoStokKodu.Text = secilenStokKodu;
            this.txtDinamikDepoAdresKodu.Text = "";
            txtDinamikDepoStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            tabControl1.SelectedIndex = 4;
            this.btnDinamikDepodaGosterArama.Visible = true;

        }

        /// <summary>
        /// Takes the address, size code and size number of the first selected row and copies the
        /// stock code into txtStokKodu. The continue button is hidden during the scan and shown
        /// again at the end.
        /// </summary>
        private void lvListeAdres_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            secilenAdesKodu = "";
            btnSecVeDevamEtAdres.Visible = false;
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }



            for (int i = 0; i < lvListeAdres.Items.Count; i++)
            {
                if (lvListeAdres.Items[i].Selected == true)
                {
                    txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
                    secilenBedenKodu = lvListeAdres.Items[i].SubItems[2].Text;
                    secilenBedenNumarasi = lvListeAdres.Items[i].SubItems[3].Text;
                    secilenAdesKodu = lvListeAdres.Items[i].SubItems[0].Text;
                    break;
                }
            }

            btnSecVeDevamEtAdres.Visible = true;
        }

        /// <summary>
        /// Enter in the target address, the last entry field, saves the line.
        /// </summary>
        private void txtHedefAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }

        }

        /// <summary>
        /// Shows the chosen unit's factor from the birimNCevrim fields in the hidden txtCevrim;
        /// Ekle reads the same fields by the same index.
        /// </summary>
        private void cmbBirim_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBirim.SelectedIndex == 0)
            {
                txtCevrim.Text = birim1Cevrim.ToString();
            }
            else if (cmbBirim.SelectedIndex == 1)
            {
                txtCevrim.Text = birim2Cevrim.ToString();
            }
            else if (cmbBirim.SelectedIndex == 2)
            {
                txtCevrim.Text = birim3Cevrim.ToString();
            }
            else if (cmbBirim.SelectedIndex == 3)
            {
                txtCevrim.Text = birim4Cevrim.ToString();
            }
        }

        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the stock card form, non-modally, for users with stock-card or supervisor rights.
        /// </summary>
        private void pictureBoxYeniStok_Click_1(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1
                    || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalYeniStok yenistok = new frmTerminalYeniStok();
                yenistok.Show();
            }
            else
            {
                MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
                return;
            }
        }

        /// <summary>
        /// Changes the chosen line's quantity. It returns silently when no GUID is chosen or the
        /// text is empty, zero or unparsable, and it refuses stock whose sto_detay_takip is not
        /// "0". A comma decimal is sent with a dot, so 2,5 is written as 2.5: first to
        /// STOK_HAREKETLERI by GUID, then, only if that succeeded, to the matching MBTADRESYERLESIM
        /// row. The choice is always cleared and the list reloaded.
        /// </summary>
        private void btnMiktarDegistir_Click(object sender, EventArgs e)
        {
            if (secilenGuid == "")
            {
                return;
            }
            if (txtYeniMiktar.Text == "")
            {
                return;
            }
            try
            {
                if (float.Parse(txtYeniMiktar.Text) == 0)
                {
                    return;
                }
            }
            catch (FormatException)
            {
                return;
            }

            string detaytakip = ws.stokKolonOku(secilenSatirStokKodu, "sto_detay_takip");

            if (detaytakip != "0")
            {
                MessageBox.Show("Stok Detaylı olarak takip edildiğinden miktar değiştirilemez.");
                return;
            }

            if (MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_miktar='" + SqlMetni(txtYeniMiktar.Text.Replace(",", ".")) + "' WHERE sth_Guid='" + SqlMetni(secilenGuid) + "'") == true)
                {
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTADRESYERLESIM SET MIKTAR='" + SqlMetni(txtYeniMiktar.Text.Replace(",", ".")) + "' WHERE EVRAKSERI='"
                        + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + int.Parse(txtEvrakSira.Text) + " AND EVRAKTIPI='" + SqlMetni(evrakTipi) + "' AND SIRANO=" + int.Parse(secilenSatirNo)) == true)
                    {
                        MessageBox.Show("Satır güncellendi");
                    }
                    else
                    {
                        MessageBox.Show("Adres satırı güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            secilenMiktar = "0";
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }

        /// <summary>
        /// Only reports the new state; EvrakBaslangicDegerleri reads the check box when it resets
        /// the line.
        /// </summary>
        private void chkAdresSabirKalsin_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkAdresSabirKalsin.Checked == true)
                MessageBox.Show("seçilen Adresler bundan sonraki hareketler için SABİT kalacaktır.");
            else
                MessageBox.Show("seçilen Adresler bundan sonraki hareketler için SABİT KALMAYACAKTIR.");
        }

        /// <summary>
        /// Turning the option on puts 1 into the quantity.
        /// </summary>
        private void chkSeriOkuma_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkSeriOkuma.Checked == true)
            {
                txtMiktar.Text = "1";
                MessageBox.Show("Miktar 1 Olarak Kullanılacaktır");
            }
            else
                MessageBox.Show("Seri Okuma Kapatılmıstır...");
        }

        /// <summary>
        /// With locking or supervisor rights, sets sth_kilitli=1 on all lines of this document. The
        /// lines are matched by the same fields EvrakKilitKontrolIslemleri checks, so later tab
        /// changes send users back to tab 0.
        /// </summary>
        private void pictureBoxEvrakKilitle_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.EVRAK_KILITLEME == 1
                    || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_kilitli=1 WHERE sth_tip=" + gelenTip +
                        " and sth_cins=" + gelenCins +
                        " and sth_normal_iade=" + gelenNormalIade +
                        " and sth_evraktip=" + gelenEvrakTip +
                        " and sth_evrakno_seri='" + SqlMetni(txtEvrakSeri.Text) + "'" +
                        " and sth_evrakno_sira='" + SqlMetni(txtEvrakSira.Text) + "'"
                    ) == true)
                {
                    MessageBox.Show("Evrak Kilitlenmiştir");
                }
            }
            else
                MessageBox.Show("Evrak Kilitleme yetkiniz bulunmamaktadır.");

        }

        /// <summary>
        /// Releases the designer container, which holds inputPanel1.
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
        /// Builds the five tabs whose indices the handlers use: 0 header (Fiş), 1 line entry
        /// (İşlem), 2 saved lines (Liste), 3 search (Arama) and 4 addresses (Adres). It also wires
        /// each event handler. The ID column of lvListeUstBilgi is hidden with width 0, and
        /// txtCevrim and btnDinamikDepo start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalDepolarArasiSevkETicaret));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxEvrakKilitle = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbKaynakDepo = new System.Windows.Forms.ComboBox();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.pictureKapat = new System.Windows.Forms.PictureBox();
            this.pictureKlavye2 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbHedefDepo = new System.Windows.Forms.ComboBox();
            this.dtEvrakTarihi = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFisNoIleri = new System.Windows.Forms.Button();
            this.btnFisNoGeri = new System.Windows.Forms.Button();
            this.btnYeniFis = new System.Windows.Forms.Button();
            this.txtEvrakSira = new intTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkSeriOkuma = new System.Windows.Forms.CheckBox();
            this.chkAdresSabirKalsin = new System.Windows.Forms.CheckBox();
            this.txtBedenAdi = new System.Windows.Forms.TextBox();
            this.txtBedenNumarasi = new intTextBox();
            this.txtModelKodu = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtBedenKodu = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lblHedefDepoMiktari = new System.Windows.Forms.Label();
            this.lblKaynakDepoMiktari = new System.Windows.Forms.Label();
            this.pictureBoxYeniStok = new System.Windows.Forms.PictureBox();
            this.cmbBirim = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblDepodakiMiktar = new System.Windows.Forms.Label();
            this.txtHedefAdresKodu = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnDinamikDepo = new System.Windows.Forms.Button();
            this.pictureKlavye = new System.Windows.Forms.PictureBox();
            this.btnEkle = new System.Windows.Forms.Button();
            this.txtAdresKodu = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMiktar = new txtFloatTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtStokAdi = new System.Windows.Forms.TextBox();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.pictureBarkod = new System.Windows.Forms.PictureBox();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.txtCevrim = new txtFloatTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnMiktarDegistir = new System.Windows.Forms.Button();
            this.txtYeniMiktar = new txtFloatTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.pictureSatirSil = new System.Windows.Forms.PictureBox();
            this.lvListeUstBilgi = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderParti = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLot = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderGuid = new System.Windows.Forms.ColumnHeader();
            this.lblSatirSil = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnDinamikDepodaGosterArama = new System.Windows.Forms.Button();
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
            this.lvBedenListesi = new System.Windows.Forms.ListView();
            this.chBedenKodu = new System.Windows.Forms.ColumnHeader();
            this.chBedenAdi = new System.Windows.Forms.ColumnHeader();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.btnSecVeDevamEtAdres = new System.Windows.Forms.Button();
            this.txtDinamikDepoStokKodu = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBoxKlavye2 = new System.Windows.Forms.PictureBox();
            this.txtDinamikDepoAdresKodu = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lvListeAdres = new System.Windows.Forms.ListView();
            this.columnHeaderAdresKoduAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktarAdres = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBedenKodu = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBedenNumarasi = new System.Windows.Forms.ColumnHeader();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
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
            this.panel1.Controls.Add(this.pictureBoxEvrakKilitle);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cmbKaynakDepo);
            this.panel1.Controls.Add(this.txtEvrakSeri);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.pictureKlavye2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbHedefDepo);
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
            // pictureBoxEvrakKilitle
            // 
            this.pictureBoxEvrakKilitle.BackColor = System.Drawing.Color.AliceBlue;
            this.pictureBoxEvrakKilitle.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxEvrakKilitle.Image")));
            this.pictureBoxEvrakKilitle.Location = new System.Drawing.Point(0, 208);
            this.pictureBoxEvrakKilitle.Name = "pictureBoxEvrakKilitle";
            this.pictureBoxEvrakKilitle.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxEvrakKilitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxEvrakKilitle.Click += new System.EventHandler(this.pictureBoxEvrakKilitle_Click);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(1, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(220, 20);
            this.label4.Text = "Hedef Depo";
            // 
            // cmbKaynakDepo
            // 
            this.cmbKaynakDepo.BackColor = System.Drawing.Color.White;
            this.cmbKaynakDepo.Location = new System.Drawing.Point(4, 101);
            this.cmbKaynakDepo.Name = "cmbKaynakDepo";
            this.cmbKaynakDepo.Size = new System.Drawing.Size(219, 23);
            this.cmbKaynakDepo.TabIndex = 78;
            this.cmbKaynakDepo.SelectedIndexChanged += new System.EventHandler(this.cmbKaynakDepo_SelectedIndexChanged);
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.BackColor = System.Drawing.Color.White;
            this.txtEvrakSeri.Location = new System.Drawing.Point(5, 23);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.Size = new System.Drawing.Size(46, 23);
            this.txtEvrakSeri.TabIndex = 59;
            this.txtEvrakSeri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEvrakSeri_KeyDown);
            this.txtEvrakSeri.LostFocus += new System.EventHandler(this.txtEvrakSeri_LostFocus);
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(192, 208);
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
            this.label3.Location = new System.Drawing.Point(3, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 20);
            this.label3.Text = "Kaynak Depo";
            // 
            // cmbHedefDepo
            // 
            this.cmbHedefDepo.BackColor = System.Drawing.Color.White;
            this.cmbHedefDepo.Location = new System.Drawing.Point(3, 150);
            this.cmbHedefDepo.Name = "cmbHedefDepo";
            this.cmbHedefDepo.Size = new System.Drawing.Size(221, 23);
            this.cmbHedefDepo.TabIndex = 41;
            this.cmbHedefDepo.SelectedIndexChanged += new System.EventHandler(this.cmbHedefDepo_SelectedIndexChanged);
            // 
            // dtEvrakTarihi
            // 
            this.dtEvrakTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEvrakTarihi.Location = new System.Drawing.Point(58, 47);
            this.dtEvrakTarihi.Name = "dtEvrakTarihi";
            this.dtEvrakTarihi.Size = new System.Drawing.Size(169, 24);
            this.dtEvrakTarihi.TabIndex = 40;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.Text = "Tarih";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 16);
            this.label1.Text = "Evrak Numarası";
            // 
            // btnFisNoIleri
            // 
            this.btnFisNoIleri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoIleri.Location = new System.Drawing.Point(201, 23);
            this.btnFisNoIleri.Name = "btnFisNoIleri";
            this.btnFisNoIleri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoIleri.TabIndex = 35;
            this.btnFisNoIleri.Text = ">";
            this.btnFisNoIleri.Click += new System.EventHandler(this.btnFisNoIleri_Click);
            // 
            // btnFisNoGeri
            // 
            this.btnFisNoGeri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoGeri.Location = new System.Drawing.Point(155, 23);
            this.btnFisNoGeri.Name = "btnFisNoGeri";
            this.btnFisNoGeri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoGeri.TabIndex = 34;
            this.btnFisNoGeri.Text = "<";
            this.btnFisNoGeri.Click += new System.EventHandler(this.btnFisNoGeri_Click);
            // 
            // btnYeniFis
            // 
            this.btnYeniFis.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnYeniFis.Location = new System.Drawing.Point(178, 23);
            this.btnYeniFis.Name = "btnYeniFis";
            this.btnYeniFis.Size = new System.Drawing.Size(23, 23);
            this.btnYeniFis.TabIndex = 33;
            this.btnYeniFis.Text = "Y";
            this.btnYeniFis.Click += new System.EventHandler(this.btnYeniFis_Click);
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtEvrakSira.Location = new System.Drawing.Point(56, 23);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new System.Drawing.Size(97, 23);
            this.txtEvrakSira.TabIndex = 9;
            this.txtEvrakSira.Text = "0";
            this.txtEvrakSira.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEvrakSira.LostFocus += new System.EventHandler(this.txtEvrakSira_LostFocus);
            this.txtEvrakSira.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEvrakSira_KeyDown);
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
            this.panel2.Controls.Add(this.chkSeriOkuma);
            this.panel2.Controls.Add(this.chkAdresSabirKalsin);
            this.panel2.Controls.Add(this.txtBedenAdi);
            this.panel2.Controls.Add(this.txtBedenNumarasi);
            this.panel2.Controls.Add(this.txtModelKodu);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.txtBedenKodu);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.lblHedefDepoMiktari);
            this.panel2.Controls.Add(this.lblKaynakDepoMiktari);
            this.panel2.Controls.Add(this.pictureBoxYeniStok);
            this.panel2.Controls.Add(this.cmbBirim);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.lblDepodakiMiktar);
            this.panel2.Controls.Add(this.txtHedefAdresKodu);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.btnDinamikDepo);
            this.panel2.Controls.Add(this.pictureKlavye);
            this.panel2.Controls.Add(this.btnEkle);
            this.panel2.Controls.Add(this.txtAdresKodu);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.txtMiktar);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.txtStokAdi);
            this.panel2.Controls.Add(this.txtStokKodu);
            this.panel2.Controls.Add(this.pictureBarkod);
            this.panel2.Controls.Add(this.txtBarkod);
            this.panel2.Controls.Add(this.txtCevrim);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(227, 243);
            // 
            // chkSeriOkuma
            // 
            this.chkSeriOkuma.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.chkSeriOkuma.Location = new System.Drawing.Point(130, 220);
            this.chkSeriOkuma.Name = "chkSeriOkuma";
            this.chkSeriOkuma.Size = new System.Drawing.Size(94, 20);
            this.chkSeriOkuma.TabIndex = 208;
            this.chkSeriOkuma.Text = "Seri Okuma";
            this.chkSeriOkuma.CheckStateChanged += new System.EventHandler(this.chkSeriOkuma_CheckStateChanged);
            // 
            // chkAdresSabirKalsin
            // 
            this.chkAdresSabirKalsin.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.chkAdresSabirKalsin.Location = new System.Drawing.Point(1, 220);
            this.chkAdresSabirKalsin.Name = "chkAdresSabirKalsin";
            this.chkAdresSabirKalsin.Size = new System.Drawing.Size(102, 20);
            this.chkAdresSabirKalsin.TabIndex = 207;
            this.chkAdresSabirKalsin.Text = "Adres Sabit";
            this.chkAdresSabirKalsin.CheckStateChanged += new System.EventHandler(this.chkAdresSabirKalsin_CheckStateChanged);
            // 
            // txtBedenAdi
            // 
            this.txtBedenAdi.Location = new System.Drawing.Point(155, 96);
            this.txtBedenAdi.Name = "txtBedenAdi";
            this.txtBedenAdi.Size = new System.Drawing.Size(70, 23);
            this.txtBedenAdi.TabIndex = 188;
            // 
            // txtBedenNumarasi
            // 
            this.txtBedenNumarasi.Location = new System.Drawing.Point(155, 75);
            this.txtBedenNumarasi.Name = "txtBedenNumarasi";
            this.txtBedenNumarasi.Size = new System.Drawing.Size(69, 20);
            this.txtBedenNumarasi.TabIndex = 187;
            // 
            // txtModelKodu
            // 
            this.txtModelKodu.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.txtModelKodu.Location = new System.Drawing.Point(44, 95);
            this.txtModelKodu.MaxLength = 20;
            this.txtModelKodu.Name = "txtModelKodu";
            this.txtModelKodu.Size = new System.Drawing.Size(110, 23);
            this.txtModelKodu.TabIndex = 186;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(1, 101);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 15);
            this.label11.Text = "Model";
            // 
            // txtBedenKodu
            // 
            this.txtBedenKodu.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.txtBedenKodu.Location = new System.Drawing.Point(44, 74);
            this.txtBedenKodu.MaxLength = 20;
            this.txtBedenKodu.Name = "txtBedenKodu";
            this.txtBedenKodu.Size = new System.Drawing.Size(110, 23);
            this.txtBedenKodu.TabIndex = 185;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(0, 79);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(46, 15);
            this.label18.Text = "Beden";
            // 
            // lblHedefDepoMiktari
            // 
            this.lblHedefDepoMiktari.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblHedefDepoMiktari.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblHedefDepoMiktari.Location = new System.Drawing.Point(109, 197);
            this.lblHedefDepoMiktari.Name = "lblHedefDepoMiktari";
            this.lblHedefDepoMiktari.Size = new System.Drawing.Size(115, 20);
            this.lblHedefDepoMiktari.Text = "H.D : 0";
            // 
            // lblKaynakDepoMiktari
            // 
            this.lblKaynakDepoMiktari.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblKaynakDepoMiktari.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblKaynakDepoMiktari.Location = new System.Drawing.Point(4, 200);
            this.lblKaynakDepoMiktari.Name = "lblKaynakDepoMiktari";
            this.lblKaynakDepoMiktari.Size = new System.Drawing.Size(99, 20);
            this.lblKaynakDepoMiktari.Text = "K.D : 0";
            // 
            // pictureBoxYeniStok
            // 
            this.pictureBoxYeniStok.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxYeniStok.Image")));
            this.pictureBoxYeniStok.Location = new System.Drawing.Point(196, 25);
            this.pictureBoxYeniStok.Name = "pictureBoxYeniStok";
            this.pictureBoxYeniStok.Size = new System.Drawing.Size(28, 24);
            this.pictureBoxYeniStok.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxYeniStok.Click += new System.EventHandler(this.pictureBoxYeniStok_Click_1);
            // 
            // cmbBirim
            // 
            this.cmbBirim.BackColor = System.Drawing.Color.Aqua;
            this.cmbBirim.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmbBirim.Location = new System.Drawing.Point(114, 124);
            this.cmbBirim.Name = "cmbBirim";
            this.cmbBirim.Size = new System.Drawing.Size(80, 18);
            this.cmbBirim.TabIndex = 139;
            this.cmbBirim.SelectedIndexChanged += new System.EventHandler(this.cmbBirim_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(5, 174);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(38, 20);
            this.label10.Text = "D.M:";
            // 
            // lblDepodakiMiktar
            // 
            this.lblDepodakiMiktar.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.lblDepodakiMiktar.Location = new System.Drawing.Point(46, 174);
            this.lblDepodakiMiktar.Name = "lblDepodakiMiktar";
            this.lblDepodakiMiktar.Size = new System.Drawing.Size(96, 20);
            this.lblDepodakiMiktar.Text = "0";
            this.lblDepodakiMiktar.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtHedefAdresKodu
            // 
            this.txtHedefAdresKodu.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.txtHedefAdresKodu.Location = new System.Drawing.Point(159, 147);
            this.txtHedefAdresKodu.MaxLength = 20;
            this.txtHedefAdresKodu.Name = "txtHedefAdresKodu";
            this.txtHedefAdresKodu.Size = new System.Drawing.Size(68, 23);
            this.txtHedefAdresKodu.TabIndex = 127;
            this.txtHedefAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHedefAdresKodu_KeyDown);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(115, 150);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 15);
            this.label7.Text = "Hedef";
            // 
            // btnDinamikDepo
            // 
            this.btnDinamikDepo.Location = new System.Drawing.Point(196, 122);
            this.btnDinamikDepo.Name = "btnDinamikDepo";
            this.btnDinamikDepo.Size = new System.Drawing.Size(28, 23);
            this.btnDinamikDepo.TabIndex = 70;
            this.btnDinamikDepo.Text = "DD";
            this.btnDinamikDepo.Visible = false;
            this.btnDinamikDepo.Click += new System.EventHandler(this.btnDinamikDepo_Click);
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
            this.btnEkle.Location = new System.Drawing.Point(158, 171);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(68, 23);
            this.btnEkle.TabIndex = 47;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // txtAdresKodu
            // 
            this.txtAdresKodu.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.txtAdresKodu.Location = new System.Drawing.Point(46, 147);
            this.txtAdresKodu.MaxLength = 20;
            this.txtAdresKodu.Name = "txtAdresKodu";
            this.txtAdresKodu.Size = new System.Drawing.Size(66, 23);
            this.txtAdresKodu.TabIndex = 31;
            this.txtAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresKodu_KeyDown);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(2, 150);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 15);
            this.label9.Text = "Adres";
            // 
            // txtMiktar
            // 
            this.txtMiktar.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtMiktar.Location = new System.Drawing.Point(46, 123);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(68, 23);
            this.txtMiktar.TabIndex = 26;
            this.txtMiktar.Text = "0";
            this.txtMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyDown);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(1, 126);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 15);
            this.label8.Text = "Miktar";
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
            this.txtStokAdi.BackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.txtStokAdi.Location = new System.Drawing.Point(4, 50);
            this.txtStokAdi.MaxLength = 20;
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Size = new System.Drawing.Size(221, 23);
            this.txtStokAdi.TabIndex = 14;
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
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
            this.txtBarkod.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.txtBarkod.Location = new System.Drawing.Point(33, 2);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(162, 23);
            this.txtBarkod.TabIndex = 9;
            this.txtBarkod.GotFocus += new System.EventHandler(this.txtBarkod_GotFocus);
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // txtCevrim
            // 
            this.txtCevrim.Location = new System.Drawing.Point(33, 53);
            this.txtCevrim.Name = "txtCevrim";
            this.txtCevrim.ReadOnly = true;
            this.txtCevrim.Size = new System.Drawing.Size(109, 20);
            this.txtCevrim.TabIndex = 68;
            this.txtCevrim.Text = "1";
            this.txtCevrim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCevrim.Visible = false;
            this.txtCevrim.TextChanged += new System.EventHandler(this.txtCevrim_TextChanged);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(4, 52);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 15);
            this.label12.Text = "Çevrim";
            this.label12.Visible = false;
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
            this.panel3.Controls.Add(this.btnMiktarDegistir);
            this.panel3.Controls.Add(this.txtYeniMiktar);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.pictureSatirSil);
            this.panel3.Controls.Add(this.lvListeUstBilgi);
            this.panel3.Controls.Add(this.lblSatirSil);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(228, 243);
            // 
            // btnMiktarDegistir
            // 
            this.btnMiktarDegistir.Location = new System.Drawing.Point(163, 3);
            this.btnMiktarDegistir.Name = "btnMiktarDegistir";
            this.btnMiktarDegistir.Size = new System.Drawing.Size(58, 20);
            this.btnMiktarDegistir.TabIndex = 30;
            this.btnMiktarDegistir.Text = "Değiştir";
            this.btnMiktarDegistir.Click += new System.EventHandler(this.btnMiktarDegistir_Click);
            // 
            // txtYeniMiktar
            // 
            this.txtYeniMiktar.Location = new System.Drawing.Point(76, 2);
            this.txtYeniMiktar.Name = "txtYeniMiktar";
            this.txtYeniMiktar.Size = new System.Drawing.Size(81, 20);
            this.txtYeniMiktar.TabIndex = 29;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(2, 3);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(78, 20);
            this.label17.Text = "Yeni Miktar :";
            // 
            // pictureSatirSil
            // 
            this.pictureSatirSil.Image = ((System.Drawing.Image)(resources.GetObject("pictureSatirSil.Image")));
            this.pictureSatirSil.Location = new System.Drawing.Point(3, 23);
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
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSokAdi);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderParti);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderLot);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSatirNo);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderGuid);
            this.lvListeUstBilgi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(0, 51);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new System.Drawing.Size(225, 189);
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
            // columnHeaderSokAdi
            // 
            this.columnHeaderSokAdi.Text = "StokAdi";
            this.columnHeaderSokAdi.Width = 113;
            // 
            // columnHeaderMiktar
            // 
            this.columnHeaderMiktar.Text = "Miktar";
            this.columnHeaderMiktar.Width = 39;
            // 
            // columnHeaderParti
            // 
            this.columnHeaderParti.Text = "Parti";
            this.columnHeaderParti.Width = 62;
            // 
            // columnHeaderLot
            // 
            this.columnHeaderLot.Text = "Lot";
            this.columnHeaderLot.Width = 60;
            // 
            // columnHeaderSatirNo
            // 
            this.columnHeaderSatirNo.Text = "SatirNo";
            this.columnHeaderSatirNo.Width = 60;
            // 
            // columnHeaderGuid
            // 
            this.columnHeaderGuid.Text = "sth_Guid";
            this.columnHeaderGuid.Width = 60;
            // 
            // lblSatirSil
            // 
            this.lblSatirSil.BackColor = System.Drawing.Color.Red;
            this.lblSatirSil.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblSatirSil.ForeColor = System.Drawing.Color.White;
            this.lblSatirSil.Location = new System.Drawing.Point(32, 25);
            this.lblSatirSil.Name = "lblSatirSil";
            this.lblSatirSil.Size = new System.Drawing.Size(192, 23);
            this.lblSatirSil.Text = "Seçilen Satırı Evraktan Sil";
            this.lblSatirSil.Visible = false;
            this.lblSatirSil.ParentChanged += new System.EventHandler(this.lblSatirSil_ParentChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.btnDinamikDepodaGosterArama);
            this.tabPage4.Controls.Add(this.btnCE);
            this.tabPage4.Controls.Add(this.btnArama);
            this.tabPage4.Controls.Add(this.txtStokAdiArama);
            this.tabPage4.Controls.Add(this.txtStokKoduArama);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.lvListeStokArama);
            this.tabPage4.Controls.Add(this.btnDevam);
            this.tabPage4.Controls.Add(this.lvBedenListesi);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(227, 243);
            this.tabPage4.Text = "Arama";
            // 
            // btnDinamikDepodaGosterArama
            // 
            this.btnDinamikDepodaGosterArama.Location = new System.Drawing.Point(105, 222);
            this.btnDinamikDepodaGosterArama.Name = "btnDinamikDepodaGosterArama";
            this.btnDinamikDepodaGosterArama.Size = new System.Drawing.Size(119, 20);
            this.btnDinamikDepodaGosterArama.TabIndex = 49;
            this.btnDinamikDepodaGosterArama.Text = "Dinamik Depo";
            this.btnDinamikDepodaGosterArama.Click += new System.EventHandler(this.btnDinamikDepodaGosterArama_Click);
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
            this.lvListeStokArama.Location = new System.Drawing.Point(2, 22);
            this.lvListeStokArama.Name = "lvListeStokArama";
            this.lvListeStokArama.Size = new System.Drawing.Size(225, 95);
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
            this.btnDevam.Location = new System.Drawing.Point(3, 221);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new System.Drawing.Size(96, 20);
            this.btnDevam.TabIndex = 40;
            this.btnDevam.Text = "Seç ve Devam Et";
            this.btnDevam.Visible = false;
            this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);
            // 
            // lvBedenListesi
            // 
            this.lvBedenListesi.Columns.Add(this.chBedenKodu);
            this.lvBedenListesi.Columns.Add(this.chBedenAdi);
            this.lvBedenListesi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvBedenListesi.FullRowSelect = true;
            this.lvBedenListesi.Location = new System.Drawing.Point(3, 118);
            this.lvBedenListesi.Name = "lvBedenListesi";
            this.lvBedenListesi.Size = new System.Drawing.Size(221, 99);
            this.lvBedenListesi.TabIndex = 39;
            this.lvBedenListesi.View = System.Windows.Forms.View.Details;
            this.lvBedenListesi.SelectedIndexChanged += new System.EventHandler(this.lvPartiLot_SelectedIndexChanged);
            // 
            // chBedenKodu
            // 
            this.chBedenKodu.Text = "Beden Kodu";
            this.chBedenKodu.Width = 125;
            // 
            // chBedenAdi
            // 
            this.chBedenAdi.Text = "Beden Adi";
            this.chBedenAdi.Width = 100;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.LimeGreen;
            this.tabPage5.Controls.Add(this.btnSecVeDevamEtAdres);
            this.tabPage5.Controls.Add(this.txtDinamikDepoStokKodu);
            this.tabPage5.Controls.Add(this.label15);
            this.tabPage5.Controls.Add(this.pictureBoxKlavye2);
            this.tabPage5.Controls.Add(this.txtDinamikDepoAdresKodu);
            this.tabPage5.Controls.Add(this.label14);
            this.tabPage5.Controls.Add(this.lvListeAdres);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(227, 243);
            this.tabPage5.Text = "Adres";
            // 
            // btnSecVeDevamEtAdres
            // 
            this.btnSecVeDevamEtAdres.Location = new System.Drawing.Point(3, 219);
            this.btnSecVeDevamEtAdres.Name = "btnSecVeDevamEtAdres";
            this.btnSecVeDevamEtAdres.Size = new System.Drawing.Size(221, 20);
            this.btnSecVeDevamEtAdres.TabIndex = 67;
            this.btnSecVeDevamEtAdres.Text = "Seç ve Devam Et";
            this.btnSecVeDevamEtAdres.Click += new System.EventHandler(this.btnSecVeDevamEtAdres_Click_1);
            // 
            // txtDinamikDepoStokKodu
            // 
            this.txtDinamikDepoStokKodu.Location = new System.Drawing.Point(67, 6);
            this.txtDinamikDepoStokKodu.Name = "txtDinamikDepoStokKodu";
            this.txtDinamikDepoStokKodu.Size = new System.Drawing.Size(127, 23);
            this.txtDinamikDepoStokKodu.TabIndex = 66;
            this.txtDinamikDepoStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDinamikDepoStokKodu_KeyDown);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(6, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 21);
            this.label15.Text = "S.Kodu:";
            // 
            // pictureBoxKlavye2
            // 
            this.pictureBoxKlavye2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKlavye2.Image")));
            this.pictureBoxKlavye2.Location = new System.Drawing.Point(196, 6);
            this.pictureBoxKlavye2.Name = "pictureBoxKlavye2";
            this.pictureBoxKlavye2.Size = new System.Drawing.Size(28, 25);
            this.pictureBoxKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKlavye2.Click += new System.EventHandler(this.pictureBoxKlavye2_Click_1);
            // 
            // txtDinamikDepoAdresKodu
            // 
            this.txtDinamikDepoAdresKodu.Location = new System.Drawing.Point(67, 30);
            this.txtDinamikDepoAdresKodu.Name = "txtDinamikDepoAdresKodu";
            this.txtDinamikDepoAdresKodu.Size = new System.Drawing.Size(127, 23);
            this.txtDinamikDepoAdresKodu.TabIndex = 65;
            this.txtDinamikDepoAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDinamikDepoAdresKodu_KeyDown);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(6, 31);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 21);
            this.label14.Text = "Adres :";
            // 
            // lvListeAdres
            // 
            this.lvListeAdres.Columns.Add(this.columnHeaderAdresKoduAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderMiktarAdres);
            this.lvListeAdres.Columns.Add(this.columnHeaderBedenKodu);
            this.lvListeAdres.Columns.Add(this.columnHeaderBedenNumarasi);
            this.lvListeAdres.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeAdres.FullRowSelect = true;
            this.lvListeAdres.Location = new System.Drawing.Point(3, 58);
            this.lvListeAdres.Name = "lvListeAdres";
            this.lvListeAdres.Size = new System.Drawing.Size(221, 155);
            this.lvListeAdres.TabIndex = 64;
            this.lvListeAdres.View = System.Windows.Forms.View.Details;
            this.lvListeAdres.SelectedIndexChanged += new System.EventHandler(this.lvListeAdres_SelectedIndexChanged_1);
            // 
            // columnHeaderAdresKoduAdres
            // 
            this.columnHeaderAdresKoduAdres.Text = "Adres";
            this.columnHeaderAdresKoduAdres.Width = 60;
            // 
            // columnHeaderMiktarAdres
            // 
            this.columnHeaderMiktarAdres.Text = "Miktar";
            this.columnHeaderMiktarAdres.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderMiktarAdres.Width = 60;
            // 
            // columnHeaderBedenKodu
            // 
            this.columnHeaderBedenKodu.Text = "Beden Kodu";
            this.columnHeaderBedenKodu.Width = 60;
            // 
            // columnHeaderBedenNumarasi
            // 
            this.columnHeaderBedenNumarasi.Text = "Beden No";
            this.columnHeaderBedenNumarasi.Width = 60;
            // 
            // frmTerminalDepolarArasiSevkETicaret
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalDepolarArasiSevkETicaret";
            this.Text = "Depolar Arası Sevk";
            this.Load += new System.EventHandler(this.frmTerminalDepolarArasiSevkETicaret_Load);
            this.Closed += new System.EventHandler(this.frmTerminalDepolarArasiSevkETicaret_Closed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Owns inputPanel1 and is released by Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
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
        private System.Windows.Forms.ComboBox cmbHedefDepo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.PictureBox pictureBarkod;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.TextBox txtStokAdi;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtAdresKodu;
        private System.Windows.Forms.Label label9;
        private txtFloatTextBox txtMiktar;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.PictureBox pictureKlavye;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ListView lvListeUstBilgi;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderSokAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderParti;
        private System.Windows.Forms.ColumnHeader columnHeaderLot;
        private System.Windows.Forms.PictureBox pictureKlavye2;
        private System.Windows.Forms.PictureBox pictureKapat;
        private System.Windows.Forms.ColumnHeader columnHeaderSatirNo;
        private txtFloatTextBox txtCevrim;
        private System.Windows.Forms.Label label12;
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
        private System.Windows.Forms.ListView lvBedenListesi;
        private System.Windows.Forms.ColumnHeader chBedenKodu;
        private System.Windows.Forms.ColumnHeader chBedenAdi;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.TextBox txtEvrakSeri;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbKaynakDepo;
        private System.Windows.Forms.Button btnDinamikDepo;
        private System.Windows.Forms.ColumnHeader columnHeaderGuid;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Button btnSecVeDevamEtAdres;
        private System.Windows.Forms.TextBox txtDinamikDepoStokKodu;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pictureBoxKlavye2;
        private System.Windows.Forms.TextBox txtDinamikDepoAdresKodu;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ListView lvListeAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderAdresKoduAdres;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktarAdres;
        private System.Windows.Forms.Button btnDinamikDepodaGosterArama;
        private System.Windows.Forms.TextBox txtHedefAdresKodu;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblDepodakiMiktar;
        private System.Windows.Forms.ComboBox cmbBirim;
        private System.Windows.Forms.PictureBox pictureBoxYeniStok;
        private System.Windows.Forms.Button btnMiktarDegistir;
        private txtFloatTextBox txtYeniMiktar;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblKaynakDepoMiktari;
        private System.Windows.Forms.Label lblHedefDepoMiktari;
        private System.Windows.Forms.TextBox txtBedenAdi;
        private intTextBox txtBedenNumarasi;
        private System.Windows.Forms.TextBox txtModelKodu;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtBedenKodu;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox chkSeriOkuma;
        private System.Windows.Forms.CheckBox chkAdresSabirKalsin;
        private System.Windows.Forms.ColumnHeader columnHeaderBedenKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderBedenNumarasi;
        private System.Windows.Forms.PictureBox pictureBoxEvrakKilitle;
    }
}
