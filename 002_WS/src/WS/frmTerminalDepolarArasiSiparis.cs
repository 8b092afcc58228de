/*
 * Runs a handheld-terminal form for entering order lines that move stock between two warehouses,
 * with every read and write going through one web service proxy. On load it checks the connection,
 * picks a document series and next sequence number, fills both warehouse lists and loads any lines
 * already saved under that number. On the second tab a scanned barcode or typed stock code goes
 * through StokBilgileriniYukle, which fills the stock fields, unit list and unit factors. Ekle
 * then validates the entry, converts the quantity by the chosen unit, saves it, reloads the list
 * and locks the header fields. The list tab edits or deletes saved lines by their Guid, and the
 * search tab hands a chosen stock code back to the same lookup. The combo handlers keep
 * islemYapilanDepoNo and islemYapilanCikisDepoNo current, and the lookup and save steps share the
 * unit factors and the stokBulundumu flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace WS
{
	/// <summary>
	/// Four tabs drive the work: 0 is the document header, 1 is line entry, 2 is the saved-line
	/// list and 3 is stock search. Handlers switch tabs by index, so reordering the pages changes
	/// which tab each handler opens.
	/// </summary>
	public class frmTerminalDepolarArasiSiparis : System.Windows.Forms.Form
	{
		#region Sayfa Kontralları

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TabPage tabPage3;

        /// <summary>
        /// Every server call on this form goes through this proxy. Its Url is set from the login
        /// form in the Load handler, so no call may run before Load.
        /// </summary>
        private WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();


        /// <summary>
        /// These hold the factors for the four units of the last looked-up stock, with units 2–4
        /// stored as unit 1's factor times their own. They are static, so all instances of this
        /// form share them. They are reset to 0 before each lookup, and Ekle multiplies the entered
        /// quantity by the factor at the selected unit index.
        /// </summary>
        public static float birim1Cevrim = 0;
        public static float birim2Cevrim = 0;
        public static float birim3Cevrim = 0;
        public static float birim4Cevrim = 0;
        /// <summary>
        /// Holds the stock's detail-tracking value from the lookup row, or 2 for
        /// semicolon-separated labels. EvrakBaslangicDegerleri resets it to 0.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// These hold the numbers parsed from the text before the first ';' of the requesting and
        /// sending warehouse combos. Ekle refuses to save when the two are equal.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        public int islemYapilanCikisDepoNo = 0;
        /// <summary>
        /// Holds the absolute value of the factor shown in txtCevrim, and 1 after a reset.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// stokBulundumu must be true for Ekle to save. It is set only by a successful lookup or a
        /// parsed semicolon label and cleared when a lookup fails.
        /// </summary>
        public bool stokBulundumu = false, yeniEvrakmi = true;
        /// <summary>
        /// These are filled only when the lookup row flags a unique label ("1"), and kutuMiktari
        /// then becomes the default quantity.
        /// </summary>
        bool uniqueEtiketMi = false;
        string uniqueEtiketBarkodu = "", kutuMiktari = "1", etiketDepoNo = "0", etiketAdresKodu="",etiketAdrestekiMiktar = "0";
        /// <summary>
        /// These are set from the selected row of the saved-line list. The Guid is the key for the
        /// delete and quantity-update statements, and an empty Guid stops the update.
        /// </summary>
        public string secilenGuid="";
        public string secilenMiktar="0";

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
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblBirimAdi;
        private txtFloatTextBox txtMiktar;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.PictureBox pictureKlavye;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ListView lvListeUstBilgi;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderStokAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktar;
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
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button btnEtiketBasimEvragi;
        private System.Windows.Forms.TextBox txtEvrakSeri;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbDepoGonderecek;
        /// <summary>
        /// secilenSatirID is "0" when no saved line is selected. secilenStokKodu and
        /// secilenDetayTakip come from the search result list and are consumed by btnDevam_Click.
        /// </summary>
        string secilenSatirID = "0",secilenStokKodu="",secilenDetayTakip="0";
        private ColumnHeader columnHeaderGuid;
        private ComboBox cmbBirim;
        private Label label5;
        private PictureBox pictureBoxYeniStok;
        private Button btnMiktarDegistir;
        private txtFloatTextBox txtYeniMiktar;
        private Label label17;
        private Label lblHedefDepoMiktari;
        private Label lblKaynakDepoMiktari;
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Builds only the controls; all data loading happens in the Load handler.
        /// </summary>
        public frmTerminalDepolarArasiSiparis()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Leaving the header tab needs a sequence number; without one the first tab is forced
        /// back. Once past that check, moving to any later tab runs the lock and date-age check,
        /// which can itself send the user back to tab 0.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "") { tabControl1.SelectedIndex = 0; return; }
            if (cmbDepo.SelectedIndex < 0) { cmbDepo.Focus(); return; }
            if (tabControl1.SelectedIndex == 1) txtBarkod.Focus();
            if (tabControl1.SelectedIndex == 3) txtStokKoduArama.Focus();
            if (tabControl1.SelectedIndex > 0) EvrakKilitKontrolIslemleri();
        }

        /// <summary>
        /// Blocks work on a document that the server reports as locked, or whose date is older than
        /// the configured day limit. In both cases it shows a warning and returns to the header
        /// tab.
        /// </summary>
        void EvrakKilitKontrolIslemleri()
        {
            // Single quotes in the series and sequence are doubled so each value stays inside its
            // quoted literal in the WHERE text sent to the server.
            if (ws.EvrakKilitlimi("ssip_kilitli", "DEPOLAR_ARASI_SIPARISLER", "WHERE ssip_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' and ssip_evrakno_sira='" + txtEvrakSira.Text.Replace("'", "''") + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!","UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
                return;
            }
            int evrakGunFarki = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today,dtEvrakTarihi.Value);
            // The parameter is read with "-1" as its fallback and "0" when empty. A result of zero
            // or below skips the age check. For example, a parameter of 3 and a day difference of
            // 5 shows the warning.
            int evrakGunSayisiCikartmaParametresi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
            
            if (evrakGunSayisiCikartmaParametresi > 0 && evrakGunFarki > evrakGunSayisiCikartmaParametresi)
            {
                MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + evrakGunSayisiCikartmaParametresi+" günden geriye olamaz. !!!!","UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
                return;
            }
        }

        /// <summary>
        /// Sets up a fresh document: the series, the next sequence number and today's date, then
        /// the warehouse lists and any existing lines.
        /// </summary>
        private void frmTerminalDepolarArasiSiparis_Load(object sender, System.EventArgs e)
        {
            // Without a working connection no later service call can run, so the form closes
            // before it touches the proxy.
            if (!Terminal_Islemler.WebServisBaglantiTesti()) { MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!"); Close(); return; }
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1) this.btnEtiketBasimEvragi.Enabled = true;
            else this.btnEtiketBasimEvragi.Enabled = false;
            yeniEvrakmi = true;
            ws.Url = frmTerminalGiris.WebServisUrl;
            string seri = "";
            // The series has four possible sources. A non-empty prefix plus the user name wins in
            // both modes. Without a prefix, terminal mode uses "M" plus the terminal number, and
            // the other mode asks the server for the last series used by the user's default
            // warehouse.
            if (frmTerminalGiris.seriNoElterminalineGoremi)
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "") seri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                else seri = "M" + frmTerminalGiris.terminalNo;
            }
            else
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "") seri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                else seri = ws.SonDepolarArasiEvrakSeri(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString());
            }

            txtEvrakSeri.Text = seri;
            // The next number is the server's last number for this series plus one; a last number
            // of 41 gives 42.
            int sonEvrakSira = ws.SonDepolarArasiEvrakNo(txtEvrakSeri.Text) + 1;
            txtEvrakSira.Text = sonEvrakSira.ToString();
            dtEvrakTarihi.Value = DateTime.Today;
            // The order matters. DepolariYukle selects combo items, which fires the handlers that
            // set both warehouse numbers. EvrakDetayYukle then reads those numbers and may lock
            // the header. EvrakUstBilgiKilitAc runs last, so the header stays editable after Load
            // even when lines were found.
            DepolariYukle();
            EvrakDetayYukle();
            EvrakUstBilgiKilitAc();
            txtEvrakSeri.Focus();
        }

        /// <summary>
        /// Re-enables the header inputs so a new document can be given its own warehouses, date,
        /// series and number.
        /// </summary>
        void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            cmbDepoGonderecek.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }
        /// <summary>
        /// Selects the combo items whose text starts with the given number followed by ';'. With
        /// "3", the item "3;..." matches but "31;..." does not. If no item matches, that combo
        /// keeps its current selection. It then sets the date and disables the header so further
        /// lines reuse it. Changing SelectedIndex fires the warehouse handlers.
        /// </summary>
        void EvrakUstBilgiKilitle(string depoNo,string hedefDepo,DateTime sayimTarihi)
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
        /// Reloads the list tab with the lines saved under the current series and sequence number.
        /// If the combo text does not start with a number, the requesting warehouse falls back to
        /// 1.
        /// </summary>
        void EvrakDetayYukle()
        {
            DataSet dsDS = new DataSet();
            string DepoNo = cmbDepo.Text;
            string[] depoAyir = DepoNo.Split(';');
            string Depono = "1";
            try
            {
                Depono = depoAyir[0];
                islemYapilanDepoNo = int.Parse(Depono);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }
            dsDS = ws.DepolarArasiSiparisGetir(txtEvrakSeri.Text, txtEvrakSira.Text);

            DataTable dtKasalar = dsDS.Tables[0];
            this.lvListeUstBilgi.Items.Clear();
            string depoyaFisGireceklerDepo = "", DepodanFisTasimasıVaetmesiGerekenDepolar = "";
            DateTime tarih = DateTime.Today;
            if (dtKasalar == null) return;
            // Each row locks the header with that row's warehouses and date, so the last row's
            // values are the ones left in place. With zero rows the header is not touched.
            for (int i = 0; i < dtKasalar.Rows.Count; i++)
            {
                DataRow drNew = dtKasalar.Rows[i];
                if (drNew.RowState != DataRowState.Deleted)
                {
                    // The column order is relied on elsewhere: 0 is the record number (hidden by a
                    // zero-width header), 3 is the quantity and 5 is the Guid.
                    // lvListeUstBilgi_SelectedIndexChanged reads those three indexes.
                    ListViewItem lvi = new ListViewItem(drNew["ssip_RECno"].ToString());
                    lvi.SubItems.Add(drNew["ssip_stok_kod"].ToString());
                    lvi.SubItems.Add(drNew["sto_isim"].ToString());

                    depoyaFisGireceklerDepo = drNew["ssip_girdepo"].ToString();
                    DepodanFisTasimasıVaetmesiGerekenDepolar = drNew["ssip_cikdepo"].ToString();
                    // The date text is parsed with the current culture's rules.
                    tarih = DateTime.Parse(drNew["ssip_tarih"].ToString());
                    EvrakUstBilgiKilitle(depoyaFisGireceklerDepo, DepodanFisTasimasıVaetmesiGerekenDepolar, tarih);

                    lvi.SubItems.Add(drNew["ssip_miktar"].ToString());
                    lvi.SubItems.Add(drNew["ssip_satirno"].ToString());
                    lvi.SubItems.Add(drNew["ssip_Guid"].ToString());
                    lvListeUstBilgi.Items.Add(lvi);
                }
            }
        }
        /// <summary>
        /// Fills both warehouse combos from the cached warehouse list, whose entries must read
        /// "number;name" for the prefix match to work. The requesting combo starts on the user's
        /// default warehouse, or on the first entry if none matches. The sending combo starts on
        /// its first entry.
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
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
            if (cmbDepoGonderecek.SelectedIndex < 0) cmbDepoGonderecek.SelectedIndex = 0;
        }
        /// <summary>
        /// Builds the same "dep_no;dep_adi" entries from the service's DEPOLAR table. When the
        /// default warehouse is found, it selects the same index in both combos.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet dsDS = new DataSet();
            dsDS = ws.DepoListesi();

            DataTable dtCari = dsDS.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();
            cmbDepoGonderecek.Items.Clear();
            if (dtCari == null) return;
            for (int i = 0; i < dtCari.Rows.Count; i++)
            {
                DataRow drNew = dtCari.Rows[i];
                if (drNew.RowState != DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(drNew["dep_no"].ToString() + ";" + drNew["dep_adi"].ToString());
                    cmbDepoGonderecek.Items.Add(drNew["dep_no"].ToString() + ";" + drNew["dep_adi"].ToString());
                }
            }
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    cmbDepoGonderecek.SelectedIndex = i;
                    break;
                }
            }
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
            if (cmbDepoGonderecek.SelectedIndex < 0) cmbDepoGonderecek.SelectedIndex = 0;
        }

        /// <summary>
        /// Toggles the on-screen input panel. The keyboard icons on both the header and entry tabs
        /// are wired to this handler.
        /// </summary>
        private void pictureKlavye_Click(object sender, System.EventArgs e)
        {
            if (this.inputPanel1.Enabled) this.inputPanel1.Enabled = false;
            else
            {
                this.inputPanel1.Enabled = true;
            }
        }

        private void pictureKapat_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Steps back one document number and loads its lines. A result below zero becomes 1, so
        /// "0" goes to 1, while "1" goes to 0 and stays there.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int a = 0;
            a = int.Parse(txtEvrakSira.Text);
            --a;
            if (a < 0) a = 1;
            txtEvrakSira.Text = a.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Asks the server for the next free number and unlocks the header. It does not reload the
        /// list, so lines shown for the previous number stay on screen until the next reload.
        /// </summary>
        private void btnYeniFis_Click(object sender, System.EventArgs e)
        {
            int a = ws.SonDepolarArasiEvrakNo(txtEvrakSeri.Text) + 1;
            txtEvrakSira.Text = a.ToString();
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Steps forward one number and loads its lines; the number may not exist yet, and then the
        /// list comes back empty.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int a = 0;
            a = int.Parse(txtEvrakSira.Text);
            ++a;
            txtEvrakSira.Text = a.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Any edit of the sequence number reloads the list when the box loses focus. An empty box
        /// keeps the focus instead.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
                return;
            }
            EvrakDetayYukle();
        }

        /// <summary>
        /// The Enter key from a scanner or keypad triggers a lookup by barcode; an empty box only
        /// keeps the focus.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBarkod.Text != "") StokBilgileriniYukle("BARKOD", this.txtBarkod.Text);
                else txtBarkod.Focus();
            }
        }

        private void txtStokKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtStokKodu.Text != "") StokBilgileriniYukle("STOKKODU", this.txtStokKodu.Text);
                else txtStokKodu.Focus();
            }
        }
        
        /// <summary>
        /// Resolves a scan or typed code into stock fields. It first handles semicolon labels and
        /// scale barcodes, then runs a service lookup that fills the unit list, unit factors,
        /// quantity defaults and the two warehouse stock labels.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti()) { MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!"); return; }
            string str = StokKoduYadaBarkodu;
            bool tavsiyeStokBulundumu = false;
            double tavsiye = 0;

            if (str.Contains(";") == true)
            {
                // A four-part label reads stock;batch;lot;quantity. It fills the fields directly
                // with a factor of 1, and the lot must be integer text or int.Parse throws. There
                // is no return, so control continues into the lookup below with the whole scanned
                // string.
                if (str.Split(';').Length == 4)
                {
                    string[] ParsedData = str.Split(';');
                    string stokKodu = ParsedData[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string partiKodu = ParsedData[1].ToUpper();
                    string lotNo = ParsedData[2];
                    string MiktarMetrede = ParsedData[3];

                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtMiktar.Text = MiktarMetrede;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    

                    //1)  Partilot eklenmesi
                    bool partiLotKartiVarmi = ws.partiLotKartiVarmiStokKoduKontrol(stokKodu, partiKodu, int.Parse(lotNo));
                    // The batch/lot card and a barcode record for the whole scanned string are
                    // created only when the card does not exist yet.
                    if (partiLotKartiVarmi == false)
                    {
                        ws.partiLotKaydet(stokKodu, partiKodu, int.Parse(lotNo));
                        ws.barkodKaydet(str, stokKodu, partiKodu, lotNo);
                    }
                }
                else if (str.Split(';').Length == 5)
                {
                    // A five-part label reads stock;batch;lot;warehouse;quantity. It fills the
                    // fields and returns without a service lookup, so the unit list and factors
                    // from the previous lookup stay in effect.
                    string[] ParsedData = str.Split(';');
                    string stokKodu = ParsedData[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string partiKodu = ParsedData[1].ToUpper();
                    string lotNo = ParsedData[2];
                    string depoNo = ParsedData[3];
                    string Miktar = ParsedData[4];

                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtMiktar.Text = Miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();
                    return;
                }
            }
            
            if (Tipi != "")
            {
                stokBulundumu = false;
                bool teraziBarkodu = false;
                double hesaplananMiktar = 0;
                string stokKodu="";
                // A scale barcode is handled only when the barcode check passes, the scale feature
                // is on and the code is 13 characters long. The first 7 characters become the
                // stock code and the next 5 digits are divided by 1000 to give the quantity. For
                // example, characters 8–12 of "01250" give 1.25, shown as "1.25" with the
                // culture's decimal separator. The lookup then runs as a barcode search on the
                // 7-character code.
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziBarkodu = true;
                        stokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                        hesaplananMiktar = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                        txtMiktar.Text = string.Format("{0:###.###}", hesaplananMiktar);
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = stokKodu;
                    }
                }
                DataSet dsDS = new DataSet();
                // Only the barcode lookup is given the requesting warehouse; a stock-code lookup
                // is not.
                if (Tipi == "BARKOD") dsDS = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, this.islemYapilanDepoNo);
                else dsDS = ws.StokGetir(StokKoduYadaBarkodu);
                DataTable dtStoklar = new DataTable();
                if (Tipi == "BARKOD") dtStoklar = dsDS.Tables["BARKOD_TANIMLARI"];
                else dtStoklar = dsDS.Tables["STOKLAR"];
                this.cmbBirim.Items.Clear();
                // The factors are cleared so a stock without a matching row cannot reuse the
                // previous stock's factors.
                birim1Cevrim = 0; birim2Cevrim = 0; birim3Cevrim = 0; birim4Cevrim = 0;
                if (dtStoklar.Rows.Count > 0)
                {
                    DataRow drNew = dtStoklar.Rows[0];

                    if (Tipi == "BARKOD") this.txtBarkod.BackColor = Color.LightGreen;
                    else this.txtStokKodu.BackColor = Color.LightGreen;

                    if (drNew.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        // For a unique label the label's warehouse, address and address quantity
                        // are kept, and the quantity defaults to the box amount. Otherwise the
                        // quantity box is enabled for free entry.
                        if (drNew["UNIQUEETIKET"].ToString() == "1")
                        {
                            uniqueEtiketBarkodu = drNew["ETIKETBARKODU"].ToString();
                            kutuMiktari = drNew["KUTUMIKTARI"].ToString();
                            etiketDepoNo = drNew["DEPONO"].ToString();
                            etiketAdresKodu = drNew["ADRESKODU"].ToString();
                            etiketDepoNo = drNew["DEPONO"].ToString();
                            etiketAdrestekiMiktar = drNew["ADRESTEKIMIKTAR"].ToString();
                            this.txtMiktar.Text = kutuMiktari;
                            uniqueEtiketMi = true;
                        }
                        else
                        {
                            uniqueEtiketBarkodu = "";
                            txtMiktar.Enabled = true; uniqueEtiketMi = false;
                        }
                      
                        txtStokKodu.Text = drNew["sto_kod"].ToString();
                        txtStokAdi.Text = drNew["sto_uretici_kodu"].ToString() + " " + drNew["sto_isim"].ToString();

                        // The unit list order (units 1–4) must match the index checks in Ekle and
                        // cmbBirim_SelectedIndexChanged_1. For example, a unit 1 factor of 2 and a
                        // unit 3 factor of 6 give birim3Cevrim = 12.
                        cmbBirim.Items.Add(drNew["sto_birim1_ad"].ToString()); birim1Cevrim = float.Parse(drNew["sto_birim1_katsayi"].ToString());
                        cmbBirim.Items.Add(drNew["sto_birim2_ad"].ToString()); birim2Cevrim = float.Parse(drNew["sto_birim1_katsayi"].ToString())* float.Parse(drNew["sto_birim2_katsayi"].ToString());
                        cmbBirim.Items.Add(drNew["sto_birim3_ad"].ToString()); birim3Cevrim = float.Parse(drNew["sto_birim1_katsayi"].ToString()) * float.Parse(drNew["sto_birim3_katsayi"].ToString()); ;
                        cmbBirim.Items.Add(drNew["sto_birim4_ad"].ToString()); birim4Cevrim = float.Parse(drNew["sto_birim1_katsayi"].ToString()) * float.Parse(drNew["sto_birim4_katsayi"].ToString()); ;


                        // The barcode's unit pointer (1–4) preselects that unit and shows its
                        // combined factor. Any other value, such as a row with no pointer, adds
                        // unit 1's name again and shows unit 1's factor without setting the unit
                        // text, so Ekle waits until a unit is chosen.
                        if (drNew["bar_birimpntr"].ToString() == "1")
                        {
                            this.txtCevrim.Text = float.Parse(drNew["sto_birim1_katsayi"].ToString()).ToString();
                            this.cmbBirim.Text = drNew["sto_birim1_ad"].ToString();
                        }
                        else if (drNew["bar_birimpntr"].ToString() == "2") 
                        { 
                            this.txtCevrim.Text = (float.Parse(drNew["sto_birim1_katsayi"].ToString())* float.Parse(drNew["sto_birim2_katsayi"].ToString())).ToString(); 
                            this.cmbBirim.Text = drNew["sto_birim2_ad"].ToString();
                        }
                        else if (drNew["bar_birimpntr"].ToString() == "3") 
                        { 
                            this.txtCevrim.Text = (float.Parse(drNew["sto_birim1_katsayi"].ToString()) * float.Parse(drNew["sto_birim3_katsayi"].ToString())).ToString(); 
                            this.cmbBirim.Text = drNew["sto_birim3_ad"].ToString();
                        }
                        else if (drNew["bar_birimpntr"].ToString() == "4")
                        {
                            this.txtCevrim.Text = (float.Parse(drNew["sto_birim1_katsayi"].ToString()) * float.Parse(drNew["sto_birim4_katsayi"].ToString())).ToString();
                            this.cmbBirim.Text = drNew["sto_birim4_ad"].ToString();
                        }
                        else
                        {
                            cmbBirim.Items.Add(drNew["sto_birim1_ad"].ToString());
                            txtCevrim.Text = float.Parse(drNew["sto_birim1_katsayi"].ToString()).ToString();
                            birim1Cevrim = float.Parse(drNew["sto_birim1_katsayi"].ToString());
                        }

                        // A displayed factor of "0" is replaced by "1" so that cevrim is never
                        // derived as zero from that text.
                        if (this.txtCevrim.Text == "0") this.txtCevrim.Text = "1";

                        // The factor is stored as an absolute value, so -12 becomes 12.
                        cevrim = float.Parse(this.txtCevrim.Text) < 0 ? float.Parse(this.txtCevrim.Text) * -1 : float.Parse(this.txtCevrim.Text);

                        sto_detay_takip = int.Parse(drNew["sto_detay_takip"].ToString());


                        // Today's stock of the item in the requesting warehouse is shown as K.D,
                        // and in the sending warehouse as H.D.
                        double KaynakDepoMiktari = ws.fn_DepodakiMiktar(this.txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);//depodaki miktar
                        double HedefDepodakiMiktar = ws.fn_DepodakiMiktar(this.txtStokKodu.Text, islemYapilanCikisDepoNo, DateTime.Today);//depodaki miktar
                        this.lblKaynakDepoMiktari.Text="K.D: " + KaynakDepoMiktari;
                        this.lblHedefDepoMiktari.Text = "H.D: " + HedefDepodakiMiktar;
                        if (tavsiyeStokBulundumu)
                        {
                            this.txtMiktar.Text = tavsiye.ToString();
                        }
                        // On a successful lookup the quantity box is selected so the next keypad
                        // entry replaces it.
                        this.txtMiktar.SelectAll();this.txtMiktar.Focus();
                    }
                }
                else
                {
                    // When no row is found, the entry fields are cleared and the searched box
                    // turns red for a rescan. Users with stock-card or supervisor rights are
                    // offered a new stock card; the dialog defaults to No, and the new form opens
                    // without blocking this one.
                    stokBulundumu = false;
                    EvrakBaslangicDegerleri();
                    if (Tipi == "BARKOD")
                    {
                        this.txtBarkod.BackColor = Color.Red;this.txtBarkod.SelectAll(); this.txtBarkod.Focus();
                    }
                    else
                    {
                        this.txtStokKodu.BackColor = Color.Red;this.txtStokKodu.SelectAll(); this.txtStokKodu.Focus();
                    }
                    if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                    {
                        if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            frmTerminalYeniStok tys = new frmTerminalYeniStok();
                            tys.Show();
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Clears the line-entry fields and warehouse stock labels after a save or a failed lookup.
        /// The unit list, unit factors and unique-label state are left as they are.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;
            lblHedefDepoMiktari.Text = "H.D:0";
            lblKaynakDepoMiktari.Text = "K.D:0";
            this.txtBarkod.Text = "";
            this.txtStokKodu.Text = "";
            this.txtStokAdi.Text = "";
            this.txtMiktar.Text = "0";
        }

        private void txtCevrim_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Pressing Enter in the quantity box saves the line just as the Ekle button does.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Checks run in a fixed order: connection, distinct warehouses, series, number, unit,
        /// found stock, warehouse and quantity. The first failure moves focus to the offending
        /// control (and its tab) and returns without saving.
        /// </summary>
        private void Ekle()
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti()) { MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!"); return; }
            if (islemYapilanDepoNo == islemYapilanCikisDepoNo)
            {
                tabControl1.SelectedIndex = 0;
                cmbDepoGonderecek.Focus(); return;
            }
            if (this.txtEvrakSeri.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                this.txtEvrakSeri.BackColor = Color.Red; this.txtEvrakSeri.Focus(); return;
            }
            if (this.txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                this.txtEvrakSira.BackColor = Color.Red; this.txtEvrakSira.Focus(); return;
            }
            if (this.cmbBirim.Text == "")
            {
                cmbBirim.Focus();
                cmbBirim.BackColor = Color.Red;
                return;
            }
            else
            {
                cmbBirim.BackColor = Color.Green;
            }
            if (!stokBulundumu)
            {
                this.txtBarkod.BackColor = Color.Red;this.txtBarkod.Focus(); return;
            }
            if (this.txtStokKodu.Text == "")
            {
                this.txtBarkod.BackColor = Color.Red; this.txtBarkod.Focus(); return;
            }
            if (cmbDepo.SelectedIndex < 0)
            {
                this.cmbDepo.Focus(); return;
            }
            if (this.txtMiktar.Text == "")
            {
                this.txtMiktar.BackColor = Color.Red; this.txtMiktar.SelectAll(); this.txtMiktar.Focus(); return;
            }
            // Only quantities above 0 and no greater than 99999999 pass.
            if (double.Parse(this.txtMiktar.Text) <= 0)
            {
                this.txtMiktar.BackColor = Color.Red; this.txtMiktar.SelectAll(); this.txtMiktar.Focus(); return;
            }
            if (double.Parse(this.txtMiktar.Text) > 99999999)
            {
                this.txtMiktar.BackColor = Color.Red; this.txtMiktar.SelectAll(); this.txtMiktar.Focus(); return;
            }
            this.txtMiktar.BackColor = Color.LightGreen;

            string stokKod = "", barkod = "";
            int satir = 0;
            double miktar = 0;

            stokKod = this.txtStokKodu.Text;
            barkod = this.txtBarkod.Text;
            miktar = double.Parse(this.txtMiktar.Text);
            // The unit pointer sent to the server is the selected index plus one. The quantity is
            // converted by that unit's factor, so 3 of a unit with factor 12 is saved as 36. With
            // no selection the pointer is 1 and the quantity is not converted.
            int detayBirimPntr = 1;
            if (cmbBirim.SelectedIndex > -1)
            {
                detayBirimPntr = cmbBirim.SelectedIndex + 1;
                if (cmbBirim.SelectedIndex == 0) miktar = miktar * birim1Cevrim;
                else if (cmbBirim.SelectedIndex == 1) miktar = miktar * birim2Cevrim;
                else if (cmbBirim.SelectedIndex == 2) miktar = miktar * birim3Cevrim;
                else if (cmbBirim.SelectedIndex == 3) miktar = miktar * birim4Cevrim;
            }
            // A negative unit factor would make the product negative, so it is flipped back: -12 ×
            // 3 = -36 becomes 36.
            if (miktar < 0) miktar = (-1) * miktar;
            // The document's sequence number is passed as the numeric argument that follows the
            // series.
            satir = int.Parse(this.txtEvrakSira.Text);
            string[] hatakodlari = ws.DepolarArasiSiparisKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, this.txtEvrakSeri.Text, satir, dtEvrakTarihi.Value, stokKod, miktar, detayBirimPntr, islemYapilanDepoNo, islemYapilanCikisDepoNo, "");
            // The service reports failure with "-1" at index 1 of the returned array; that is the
            // only case that shows an error.
            if (hatakodlari[1] != "-1")
            {
                string terminalNo = "", terminalKullanicisi = "";

                terminalNo = frmTerminalGiris.terminalNo;
                terminalKullanicisi = frmTerminalGiris.kullaniciAdi;
            }
            else
            {
                MessageBox.Show("Mikro Proforma Siparis Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            // Whether the save worked or not, the entry is cleared and the list reloaded. The
            // header is then locked with the current warehouses and date so further lines stay on
            // the same document.
            EvrakBaslangicDegerleri();
            EvrakDetayYukle();
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), islemYapilanCikisDepoNo.ToString(), dtEvrakTarihi.Value);
            this.txtBarkod.Focus();
        }

        private void btnEkle_Click(object sender, System.EventArgs e)
        {
            Ekle();
        }

        /// <summary>
        /// Takes the warehouse number from the text before ';', so "2;MAIN" gives 2. int.Parse
        /// throws if the item does not start with a number.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string DepoNo = cmbDepo.Text;
            string[] depoAyir = DepoNo.Split(';');
            string Depono = depoAyir[0];
            islemYapilanDepoNo = int.Parse(Depono);
        }

        /// <summary>
        /// Resets the selection state first, then takes the first selected row's record number,
        /// quantity and Guid. The change button and delete controls are enabled only when a row was
        /// found.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            txtYeniMiktar.Text = "0";
            this.btnMiktarDegistir.Enabled = false;
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            for (int i = 0; i < this.lvListeUstBilgi.Items.Count; i++)
            {
                if (this.lvListeUstBilgi.Items[i].Selected == true)
                {
                    secilenSatirID = this.lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenMiktar = this.lvListeUstBilgi.Items[i].SubItems[3].Text;
                    secilenGuid = this.lvListeUstBilgi.Items[i].SubItems[5].Text;
                    break;
                }
            }
            if (secilenSatirID != "0")
            {
                txtYeniMiktar.Text = secilenMiktar;
                this.btnMiktarDegistir.Enabled = true;
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        /// <summary>
        /// After a Yes, the selected line is deleted by its Guid, and a failure shows a warning.
        /// Whatever the answer, the selection is cleared, the list reloaded and the entry tab
        /// shown.
        /// </summary>
        private void pictureSatirSil_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Single quotes in the Guid are doubled so it stays inside the quoted literal of
                // the statement.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM DEPOLAR_ARASI_SIPARISLER WHERE ssip_Guid='" + this.secilenGuid.Replace("'", "''") + "'"))
                {
                }
                else
                {
                    MessageBox.Show("Mikro Proforma Sipariş Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            this.secilenSatirID = "0";
            this.secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle();
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }

        /// <summary>
        /// Clears only the two search boxes; the result list is kept.
        /// </summary>
        private void btnCE_Click(object sender, System.EventArgs e)
        {
            this.txtStokKoduArama.Text = "";
            this.txtStokAdiArama.Text = "";
        }

        /// <summary>
        /// Enter moves focus from the code box to the name box, and from there to the search
        /// button.
        /// </summary>
        private void txtStokKoduArama_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtStokAdiArama.Focus();
            }
        }

        private void txtStokAdiArama_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnArama.Focus();
            }
        }

        /// <summary>
        /// At least one of the code or name boxes must be filled; otherwise both turn red and no
        /// search runs.
        /// </summary>
        private void btnArama_Click(object sender, System.EventArgs e)
        {
            if (this.txtStokAdiArama.Text == "" && this.txtStokKoduArama.Text == "")
            {
                this.txtStokKoduArama.BackColor = Color.Red;
                this.txtStokAdiArama.BackColor = Color.Red;
                this.txtStokAdiArama.Focus();
                return;
            }
            else
            {
                this.txtStokKoduArama.BackColor = Color.LightGreen;
                this.txtStokAdiArama.BackColor = Color.LightGreen;
            }

            DataSet dsDS = new DataSet();
            dsDS = ws.StokAramasiYap(this.txtStokKoduArama.Text, this.txtStokAdiArama.Text);
            DataTable dtStoklar = dsDS.Tables["STOKARAMA"];
            this.lvListeStokArama.Items.Clear();

            if (dtStoklar == null) return;
            for (int i = 0; i < dtStoklar.Rows.Count; i++)
            {
                DataRow drNew = dtStoklar.Rows[i];
                if (drNew.RowState != DataRowState.Deleted)
                {
                    // The result columns are code, name and detail-tracking value; index 2 is read
                    // back when a row is selected.
                    ListViewItem lvi = new ListViewItem(drNew["sto_kod"].ToString());
                    lvi.SubItems.Add(drNew["sto_isim"].ToString());
                    lvi.SubItems.Add(drNew["sto_detay_takip"].ToString());
                    lvListeStokArama.Items.Add(lvi);
                }
            }
            if (this.inputPanel1.Enabled == true)
            {
                this.inputPanel1.Enabled = false;
            }
        }

        /// <summary>
        /// Stores the selected row's code and detail-tracking value and shows the continue button;
        /// a row must be picked before it appears.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.inputPanel1.Enabled == true)
            {
                this.inputPanel1.Enabled = false;
            }
            for (int i = 0; i < this.lvListeStokArama.Items.Count; i++)
            {
                if (this.lvListeStokArama.Items[i].Selected == true)
                {
                    secilenStokKodu = this.lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = this.lvListeStokArama.Items[i].SubItems[2].Text;
                    btnDevam.Visible = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Runs the normal stock-code lookup for the chosen code by simulating Enter, then opens
        /// the entry tab. Opening the tab also runs its guards and lock check. The selected code is
        /// cleared afterwards, so pressing again without a new pick does nothing.
        /// </summary>
        private void btnDevam_Click(object sender, System.EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                this.txtStokKodu.Text = secilenStokKodu;
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                tabControl1.SelectedIndex = 1;
                if (secilenDetayTakip == "0")
                {
                    this.txtMiktar.SelectAll();
                    this.txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "1")
                {
                    this.txtMiktar.SelectAll();
                    this.txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "2")
                {
                    this.txtMiktar.SelectAll();
                    this.txtMiktar.Focus();
                }
            }
            secilenStokKodu = "";
        }

        /// <summary>
        /// Enter in a non-empty series box moves focus to the sequence box.
        /// </summary>
        private void txtEvrakSeri_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSeri.Text == "")
                {
                    this.txtEvrakSeri.Focus();
                    return;
                }
                this.txtEvrakSeri.SelectAll();
                txtEvrakSira.Focus();
            }
        }

        /// <summary>
        /// Enter in the sequence box calls the new-document handler, which replaces the typed
        /// number with the server's next number and unlocks the header.
        /// </summary>
        private void txtEvrakSira_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSira.Text == "")
                {
                    this.txtEvrakSira.Focus();
                    return;
                }
                btnYeniFis_Click(sender, e);
                this.btnYeniFis.Focus();
            }
        }

        /// <summary>
        /// When the app's own keyboard is configured, the system panel is hidden and focus moves to
        /// the search button. The current text is handed to the keyboard form, which is shown
        /// modally for this box and button. Otherwise the system input panel is turned on.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, System.EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
                this.btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = this.txtStokKoduArama.Text;
                frmTerminalKlayve ts = new frmTerminalKlayve(this, this.txtStokKoduArama,btnArama);
                ts.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same keyboard handling as the code search box, applied to the name search box.
        /// </summary>
        private void txtStokAdiArama_GotFocus(object sender, System.EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }

                this.btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = this.txtStokAdiArama.Text;
                frmTerminalKlayve ts = new frmTerminalKlayve(this, this.txtStokAdiArama, btnArama);
                ts.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        private void frmTerminalDepolarArasiSiparis_Closed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving a non-empty series box fetches that series' next number. It then simulates Enter
        /// on the sequence box, which fetches the next number a second time and unlocks the header.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
                return;
            }
            txtEvrakSira.Text = (ws.SonDepolarArasiEvrakNo(txtEvrakSeri.Text) + 1).ToString();
            txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Rights are checked again on click, in addition to the enable state set in Load.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim fr = new frmTerminalEtiketBasim();
                fr.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        /// <summary>
        /// Takes the sending warehouse number from the text before ';'. It must differ from the
        /// requesting warehouse for Ekle to save.
        /// </summary>
        private void cmbDepoGonderecek_SelectedIndexChanged(object sender, EventArgs e)
        {
            string DepoNo = this.cmbDepoGonderecek.Text;
            string[] depoAyir = DepoNo.Split(';');
            string Depono = depoAyir[0];
            islemYapilanCikisDepoNo = int.Parse(Depono);
        }

        /// <summary>
        /// Selecting all on focus lets the next scan replace the previous barcode.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            this.txtBarkod.SelectAll();
        }

        private void cmbBirim_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the chosen unit's name and factor. Indexes 0–3 map to birim1–4Cevrim; any other
        /// index only updates the name label.
        /// </summary>
        private void cmbBirim_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            this.lblBirimAdi.Text = cmbBirim.Text;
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

        private void pictureBoxYeniStok_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the new stock card form without blocking this one, but only for users with
        /// stock-card or supervisor rights.
        /// </summary>
        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalYeniStok tys = new frmTerminalYeniStok();
                tys.Show();
            }
            else
            {
                MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
            }
            
        }

        /// <summary>
        /// Writes a new quantity onto the selected saved line, as entered, without unit conversion.
        /// An empty value, zero or text that is not a number returns without asking.
        /// </summary>
        private void btnMiktarDegistir_Click(object sender, EventArgs e)
        {
            if (secilenGuid == "") return;
            try
            {
                if (this.txtYeniMiktar.Text == "" || float.Parse(txtYeniMiktar.Text) == 0)
                {
                    return;
                }
            }
            catch (FormatException)
            {
                return;
            }
            if (MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // A comma is turned into a dot for the value in the statement, so "2,5" is written
                // as 2.5. Quotes in the value and the Guid are doubled.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE DEPOLAR_ARASI_SIPARISLER SET ssip_miktar='" + this.txtYeniMiktar.Text.Replace(",",".").Replace("'", "''") + "' WHERE ssip_Guid='" + this.secilenGuid.Replace("'", "''") + "'"))
                {
                }
                else
                {
                    MessageBox.Show("Mikro Sipariş güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            // Whatever the answer or result, the selection state is cleared and the list reloaded
            // from the server.
            this.secilenSatirID = "0";
            this.secilenGuid = "";
            this.secilenMiktar = "0";
            txtYeniMiktar.Text = "0";
            this.btnMiktarDegistir.Enabled = false;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            this.EvrakDetayYukle();
        }

        /// <summary>
        /// Disposes the component container, which owns the input panel, before the base form's own
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the four tab pages and wires every handler above. The record-number column has
        /// zero width, txtCevrim is read-only, and the continue button and delete controls start
        /// hidden until a selection shows them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalDepolarArasiSiparis));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbDepoGonderecek = new System.Windows.Forms.ComboBox();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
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
            this.txtEvrakSira = new intTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblHedefDepoMiktari = new System.Windows.Forms.Label();
            this.lblKaynakDepoMiktari = new System.Windows.Forms.Label();
            this.pictureBoxYeniStok = new System.Windows.Forms.PictureBox();
            this.cmbBirim = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblBirimAdi = new System.Windows.Forms.Label();
            this.pictureKlavye = new System.Windows.Forms.PictureBox();
            this.btnEkle = new System.Windows.Forms.Button();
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
            this.columnHeaderStokAdi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSatirNo = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderGuid = new System.Windows.Forms.ColumnHeader();
            this.lblSatirSil = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btnEtiketBasimEvragi = new System.Windows.Forms.Button();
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
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cmbDepoGonderecek);
            this.panel1.Controls.Add(this.txtEvrakSeri);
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
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(4, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(220, 20);
            this.label4.Text = "Gönderecek Depo";
            // 
            // cmbDepoGonderecek
            // 
            this.cmbDepoGonderecek.BackColor = System.Drawing.Color.White;
            this.cmbDepoGonderecek.Location = new System.Drawing.Point(3, 146);
            this.cmbDepoGonderecek.Name = "cmbDepoGonderecek";
            this.cmbDepoGonderecek.Size = new System.Drawing.Size(222, 23);
            this.cmbDepoGonderecek.TabIndex = 76;
            this.cmbDepoGonderecek.SelectedIndexChanged += new System.EventHandler(this.cmbDepoGonderecek_SelectedIndexChanged);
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
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(195, 210);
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
            this.label3.Location = new System.Drawing.Point(3, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(220, 20);
            this.label3.Text = "İsteyen Depo";
            // 
            // cmbDepo
            // 
            this.cmbDepo.BackColor = System.Drawing.Color.White;
            this.cmbDepo.Location = new System.Drawing.Point(3, 97);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(221, 23);
            this.cmbDepo.TabIndex = 41;
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            // 
            // dtEvrakTarihi
            // 
            this.dtEvrakTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEvrakTarihi.Location = new System.Drawing.Point(56, 47);
            this.dtEvrakTarihi.Name = "dtEvrakTarihi";
            this.dtEvrakTarihi.Size = new System.Drawing.Size(171, 24);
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
            this.label1.Location = new System.Drawing.Point(4, 4);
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
            this.panel2.Controls.Add(this.lblHedefDepoMiktari);
            this.panel2.Controls.Add(this.lblKaynakDepoMiktari);
            this.panel2.Controls.Add(this.pictureBoxYeniStok);
            this.panel2.Controls.Add(this.cmbBirim);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.lblBirimAdi);
            this.panel2.Controls.Add(this.pictureKlavye);
            this.panel2.Controls.Add(this.btnEkle);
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
            // lblHedefDepoMiktari
            // 
            this.lblHedefDepoMiktari.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblHedefDepoMiktari.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblHedefDepoMiktari.Location = new System.Drawing.Point(133, 84);
            this.lblHedefDepoMiktari.Name = "lblHedefDepoMiktari";
            this.lblHedefDepoMiktari.Size = new System.Drawing.Size(74, 20);
            this.lblHedefDepoMiktari.Text = "H.D : 0";
            // 
            // lblKaynakDepoMiktari
            // 
            this.lblKaynakDepoMiktari.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblKaynakDepoMiktari.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblKaynakDepoMiktari.Location = new System.Drawing.Point(13, 84);
            this.lblKaynakDepoMiktari.Name = "lblKaynakDepoMiktari";
            this.lblKaynakDepoMiktari.Size = new System.Drawing.Size(74, 20);
            this.lblKaynakDepoMiktari.Text = "K.D : 0";
            // 
            // pictureBoxYeniStok
            // 
            this.pictureBoxYeniStok.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxYeniStok.Image")));
            this.pictureBoxYeniStok.Location = new System.Drawing.Point(196, 25);
            this.pictureBoxYeniStok.Name = "pictureBoxYeniStok";
            this.pictureBoxYeniStok.Size = new System.Drawing.Size(28, 24);
            this.pictureBoxYeniStok.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxYeniStok.Click += new System.EventHandler(this.pictureBoxYeniStok_Click);
            // 
            // cmbBirim
            // 
            this.cmbBirim.BackColor = System.Drawing.Color.Aqua;
            this.cmbBirim.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.cmbBirim.Location = new System.Drawing.Point(47, 142);
            this.cmbBirim.Name = "cmbBirim";
            this.cmbBirim.Size = new System.Drawing.Size(178, 18);
            this.cmbBirim.TabIndex = 140;
            this.cmbBirim.SelectedIndexChanged += new System.EventHandler(this.cmbBirim_SelectedIndexChanged_1);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(4, 142);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 15);
            this.label5.Text = "Birim";
            // 
            // lblBirimAdi
            // 
            this.lblBirimAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBirimAdi.Location = new System.Drawing.Point(162, 118);
            this.lblBirimAdi.Name = "lblBirimAdi";
            this.lblBirimAdi.Size = new System.Drawing.Size(63, 15);
            this.lblBirimAdi.Text = "AD";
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
            this.btnEkle.Location = new System.Drawing.Point(162, 168);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(63, 23);
            this.btnEkle.TabIndex = 47;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // txtMiktar
            // 
            this.txtMiktar.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtMiktar.Location = new System.Drawing.Point(47, 113);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(109, 23);
            this.txtMiktar.TabIndex = 26;
            this.txtMiktar.Text = "0";
            this.txtMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyDown);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(4, 116);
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
            this.txtCevrim.Location = new System.Drawing.Point(47, 169);
            this.txtCevrim.Name = "txtCevrim";
            this.txtCevrim.ReadOnly = true;
            this.txtCevrim.Size = new System.Drawing.Size(109, 20);
            this.txtCevrim.TabIndex = 68;
            this.txtCevrim.Text = "1";
            this.txtCevrim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCevrim.TextChanged += new System.EventHandler(this.txtCevrim_TextChanged);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(2, 171);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 15);
            this.label12.Text = "Çevrim";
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
            this.panel3.Controls.Add(this.lvListeUstBilgi);
            this.panel3.Controls.Add(this.lblSatirSil);
            this.panel3.Controls.Add(this.txtYeniMiktar);
            this.panel3.Controls.Add(this.pictureSatirSil);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(228, 243);
            // 
            // btnMiktarDegistir
            // 
            this.btnMiktarDegistir.Location = new System.Drawing.Point(164, 1);
            this.btnMiktarDegistir.Name = "btnMiktarDegistir";
            this.btnMiktarDegistir.Size = new System.Drawing.Size(58, 20);
            this.btnMiktarDegistir.TabIndex = 30;
            this.btnMiktarDegistir.Text = "Değiştir";
            this.btnMiktarDegistir.Click += new System.EventHandler(this.btnMiktarDegistir_Click);
            // 
            // txtYeniMiktar
            // 
            this.txtYeniMiktar.Location = new System.Drawing.Point(77, 0);
            this.txtYeniMiktar.Name = "txtYeniMiktar";
            this.txtYeniMiktar.Size = new System.Drawing.Size(81, 20);
            this.txtYeniMiktar.TabIndex = 29;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(3, 2);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(78, 20);
            this.label17.Text = "Yeni Miktar :";
            // 
            // pictureSatirSil
            // 
            this.pictureSatirSil.Image = ((System.Drawing.Image)(resources.GetObject("pictureSatirSil.Image")));
            this.pictureSatirSil.Location = new System.Drawing.Point(3, 20);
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
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSatirNo);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderGuid);
            this.lvListeUstBilgi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(1, 48);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new System.Drawing.Size(225, 193);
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
            // columnHeaderMiktar
            // 
            this.columnHeaderMiktar.Text = "Miktar";
            this.columnHeaderMiktar.Width = 39;
            // 
            // columnHeaderSatirNo
            // 
            this.columnHeaderSatirNo.Text = "SatirNo";
            this.columnHeaderSatirNo.Width = 60;
            // 
            // columnHeaderGuid
            // 
            this.columnHeaderGuid.Text = "ssip_Guid";
            this.columnHeaderGuid.Width = 60;
            // 
            // lblSatirSil
            // 
            this.lblSatirSil.BackColor = System.Drawing.Color.Red;
            this.lblSatirSil.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblSatirSil.ForeColor = System.Drawing.Color.White;
            this.lblSatirSil.Location = new System.Drawing.Point(32, 22);
            this.lblSatirSil.Name = "lblSatirSil";
            this.lblSatirSil.Size = new System.Drawing.Size(192, 23);
            this.lblSatirSil.Text = "Seçilen Satırı Evraktan Sil";
            this.lblSatirSil.Visible = false;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.btnEtiketBasimEvragi);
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
            // btnEtiketBasimEvragi
            // 
            this.btnEtiketBasimEvragi.Location = new System.Drawing.Point(131, 221);
            this.btnEtiketBasimEvragi.Name = "btnEtiketBasimEvragi";
            this.btnEtiketBasimEvragi.Size = new System.Drawing.Size(93, 20);
            this.btnEtiketBasimEvragi.TabIndex = 47;
            this.btnEtiketBasimEvragi.Text = "Etiket Basım";
            this.btnEtiketBasimEvragi.Click += new System.EventHandler(this.btnEtiketBasimEvragi_Click);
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
            this.lvListeStokArama.Size = new System.Drawing.Size(225, 193);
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
            this.btnDevam.Size = new System.Drawing.Size(127, 20);
            this.btnDevam.TabIndex = 40;
            this.btnDevam.Text = "Seç ve Devam Et";
            this.btnDevam.Visible = false;
            this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);
            // 
            // frmTerminalDepolarArasiSiparis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalDepolarArasiSiparis";
            this.Text = "Depolar Arası Sipariş";
            this.Load += new System.EventHandler(this.frmTerminalDepolarArasiSiparis_Load);
            this.Closed += new System.EventHandler(this.frmTerminalDepolarArasiSiparis_Closed);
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

        #endregion
    }
}
