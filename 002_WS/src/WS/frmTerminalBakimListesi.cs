/*
 * Lists maintenance acceptance documents for a Windows CE terminal and hands the chosen line to
 * frmTerminalBakimTalep. The Arama tab asks the web service for master documents filtered by date
 * range, customer code and depot. Picking one and pressing the detail button loads its lines into
 * the Evrak Detay tab, and the selected line's values go to frmTerminalBakimTalep through its
 * static fields. The Cari tab searches consumers and their addresses and writes the chosen
 * consumer code back into the Arama tab's customer box. The selection handlers store their picks
 * in the form's string fields, and the button handlers read them later, so the list handlers must
 * run before the buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalBakimListesi : Form
    {
        private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.ComboBox cmbDepo;
    private System.Windows.Forms.Button btnAra;
    private System.Windows.Forms.ListView lvListeUstBilgi;
    private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKodu;
        private System.Windows.Forms.ColumnHeader columnHeaderStokAdi;
        private System.Windows.Forms.ColumnHeader columnHeaderMiktar;
        private System.Windows.Forms.ColumnHeader columnHeaderSatirNo;
        private System.Windows.Forms.Button btnSecveDevamEt;
        private System.Windows.Forms.Button btnEvrakMasterSec;
        private System.Windows.Forms.ListView lvListeMaster;
        private System.Windows.Forms.ColumnHeader columnHeaderBKMSeri;
        private System.Windows.Forms.ColumnHeader columnHeaderBKMSira;
        private System.Windows.Forms.ColumnHeader columnHeaderBKMTarih;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.PictureBox pictureBoxMusteriSec;
        private System.Windows.Forms.TextBox txtMusteriKodu;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnCariAramaTemizle;
        private System.Windows.Forms.Button btnCariAra;
        private System.Windows.Forms.TextBox txtUnvan;
        private System.Windows.Forms.TextBox txtCariKodu;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ListView lvListeMusteri;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.Button btnCariSecDevamEt;
        private System.Windows.Forms.ListView lvListeAdresler;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private ColumnHeader columnHeaderBKMTuketiciKodu;
        private ColumnHeader columnHeaderBKMTuketiciIsmi;
        private ColumnHeader columnHeaderAdresNo;
        private DateTimePicker dtPBaslangic;
        private DateTimePicker dtpBitis;
        private PictureBox pictureBoxKapatAnaSayfa;
        private ColumnHeader columnHeaderEvrakSeri;
        private ColumnHeader columnHeaderEvrakSira;
        private ColumnHeader columnHeaderUnvan;
        private ColumnHeader columnHeaderBKMKilitli;
        private Button btnYeniBakimTalebi;
        private ColumnHeader columnHeaderCihazSeriNumarasi;
        /// <summary>
        /// Web service proxy shared by every query. Its Url is assigned in the Load handler, after
        /// the connection test passes.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        /// <summary>
        /// Depot number sent as a string to the service calls. It comes from the text before ';' in
        /// the depot combo, and EvrakDetayYukle overwrites it with each detail row's bkmkb_depono.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Becomes true only after Load passes the connection test, and is reset in the Closed
        /// handler. btnAra_Click does nothing while it is false.
        /// </summary>
        public bool formAcildimi = false;
        /// <summary>
        /// "0" or "" means no detail line is picked, and btnSecveDevamEt_Click rejects both values.
        /// </summary>
        private string secilenSatirID = "0";
        /// <summary>
        /// These two are filled from the selected detail row, sub-items 9 and 1, and are passed on
        /// as gelenCihazSeriNo and gelenAnaStokKodu.
        /// </summary>
        public string cihazSeriNo = "";
        public string secilenAnaStokKodu = "";

        /// <summary>
        /// Filled from the selected master row's sub-items 0, 1 and 4.
        /// </summary>
        private string secilenEvrakSeri = "";
        private string secilenEvrakSira = "";
        private string secilenUnvan = "";
        /// <summary>
        /// Text of the master row's lock column. "1" or "TRUE" in any case stops the detail load.
        /// </summary>
        private string evrakKilitlimi = "0";

        /// <summary>
        /// Written by typing in txtMusteriKodu, by the customer list (tuk_cari_kodu) and by the
        /// supplier lookup on Enter. The last write wins.
        /// </summary>
        string secilenMusteriKodu = "";
        string secilenTuketiciKodu = "";
        /// <summary>
        /// Starts at "0" and is only ever replaced by text taken from the address list.
        /// </summary>
        string secilenAdresNo = "0";

        public frmTerminalBakimListesi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the detail list and hides its continue button before the master list is rebuilt,
        /// so lines from an earlier search cannot be continued. The wait cursor covers the blocking
        /// service call.
        /// </summary>
        private void btnAra_Click(object sender, EventArgs e)
        {
            if (formAcildimi == false)
                return;           

            txtMusteriKodu.BackColor = Color.White;
            lvListeUstBilgi.Items.Clear();
            btnSecveDevamEt.Visible = false;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            BakimListesi();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }


        /// <summary>
        /// Sends the start and end picker values, the customer box text and the depot number to the
        /// service, and reads the first table of the result. Each row becomes an item whose
        /// sub-item order (seri, sira, tarih, tuk_kodu, tuk_ismi, kilitli) matches the indices that
        /// lvListeMaster_SelectedIndexChanged reads. The list is cleared only after the call
        /// returns, so a throwing call leaves the old results on screen.
        /// </summary>
        private void BakimListesi()
        {
            System.Data.DataSet tabloBilgi = new System.Data.DataSet();

            tabloBilgi = ws.BakimKabulHareketleriMasterBilgi(dtPBaslangic.Value, dtpBitis.Value, 
                txtMusteriKodu.Text, 
                islemYapilanDepoNo.ToString(), 0);
            System.Data.DataTable Tablo = tabloBilgi.Tables[0];
            lvListeMaster.Items.Clear();
            if (Tablo == null) return;
            for (int i = 0; i < Tablo.Rows.Count; i++)
            {
                System.Data.DataRow row = Tablo.Rows[i];
                // Reading a field of a Deleted DataRow throws DeletedRowInaccessibleException, so
                // those rows are skipped.
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    ListViewItem itm = new ListViewItem(row["bkmkb_evrakno_seri"].ToString());
                    itm.SubItems.Add(row["bkmkb_evrakno_sira"].ToString());
                    itm.SubItems.Add(row["bkmkb_tarihi"].ToString());
                    itm.SubItems.Add(row["tuk_kodu"].ToString());
                    itm.SubItems.Add(row["tuk_ismi"].ToString());
                    itm.SubItems.Add(row["bkmkb_kilitli"].ToString());
                    // ToUpper makes the check case-insensitive, so a boolean rendered as "True"
                    // also colours the row red.
                    if (row["bkmkb_kilitli"].ToString().ToUpper() == "TRUE")
                    {
                        itm.BackColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        itm.BackColor = System.Drawing.Color.White;
                    }

                    lvListeMaster.Items.Add(itm);
                }                
            }
        }

        /// <summary>
        /// On a failed connection test the form closes and the depots are never loaded. Otherwise
        /// the URL is set, the depots are loaded, and formAcildimi is set last, so searches are
        /// allowed only once setup is done.
        /// </summary>
        private void frmTerminalBakimListesi_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {
                ws.Url = frmTerminalGiris.WebServisUrl;
                DepolariYukle();
                formAcildimi = true;
            }

            
        }

        /// <summary>
        /// Each combo entry is a dep_dizi string that begins with the depot number and ';'. Setting
        /// SelectedIndex raises cmbDepo_SelectedIndexChanged, which sets islemYapilanDepoNo.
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
                // The appended ';' keeps a default depot of 1 from matching "12;..."; with items
                // "12;A" and "1;B", index 1 is chosen.
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            // The combo is locked unless BAKIM_TALEP_TUMDEPOLAR is nonzero. SUPERVISOR == 1 then
            // unlocks it regardless.
            if (Terminal_KullaniciYetkileri.BAKIM_TALEP_TUMDEPOLAR == 0) cmbDepo.Enabled = false;
            else cmbDepo.Enabled = true;

            if (Terminal_KullaniciYetkileri.SUPERVISOR == 1) cmbDepo.Enabled = true;

            // With no default match, the first depot is used.
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Takes the text before the first ';' as the depot number, so "3;Merkez" gives 3.
        /// int.Parse throws FormatException if that part is not a whole number.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string depo = cmbDepo.Text;
            string[] dizi = depo.Split(';');
            string tekParcaDepo = dizi[0];
            islemYapilanDepoNo = int.Parse(tekParcaDepo);            
        }

        /// <summary>
        /// With no master row picked, evrakKilitlimi is still "0" and seri and sira are empty, so
        /// the detail query runs with empty keys. After loading, it switches to the Evrak Detay tab
        /// (index 1).
        /// </summary>
        private void btnEvrakMasterSec_Click(object sender, EventArgs e)
        {
            if (evrakKilitlimi != "1" && evrakKilitlimi.ToUpper() != "TRUE")
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                EvrakDetayYukle(secilenEvrakSeri, secilenEvrakSira, secilenTuketiciKodu);
                tabControl1.SelectedIndex = 1;
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            else
            {
                MessageBox.Show("Seçilen Evrak Kilitlidir. Açamazsınız.");
            }
        }

        /// <summary>
        /// The third parameter shadows the secilenMusteriKodu field; btnEvrakMasterSec_Click passes
        /// the consumer code here. The depot is parsed again from the combo, and any failure falls
        /// back to 1: an empty combo text splits to [""], int.Parse fails and 1 is used.
        /// </summary>
        private void EvrakDetayYukle(string evrakSeri, string evrakSira, string secilenMusteriKodu)
        {
            System.Data.DataSet tabloBilgi = new System.Data.DataSet();
            string depo = cmbDepo.Text;
            string[] dizi = depo.Split(';');
            string tekParcaDepo = "1";
            try
            {
                tekParcaDepo = dizi[0];
                islemYapilanDepoNo = int.Parse(tekParcaDepo);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }
            tabloBilgi = ws.BakimKabulHareketleriListesiEvragi(evrakSeri, evrakSira, secilenMusteriKodu,islemYapilanDepoNo.ToString());
            System.Data.DataTable Tablo = tabloBilgi.Tables[0];
            lvListeUstBilgi.Items.Clear();
            string tempdepono = "";
            DateTime tempTarih = System.DateTime.Today;
            if (Tablo == null) MessageBox.Show("Evrak Bilgileri Yüklenemedi");
            if (Tablo == null) return;
            for (int i = 0; i < Tablo.Rows.Count; i++)
            {
                System.Data.DataRow row = Tablo.Rows[i];
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    // The sub-item order must match what lvListeUstBilgi_SelectedIndexChanged
                    // reads: GUID at 0 (its column has width 0), stock code at 1, serial number at
                    // 9. The title comes from the master selection, not from the row.
                    ListViewItem itm = new ListViewItem(row["bkmkb_Guid"].ToString());
                    itm.SubItems.Add(row["bkmkb_fis_stok_kodu"].ToString());
                    itm.SubItems.Add(row["sto_isim"].ToString());
                    // Each row overwrites islemYapilanDepoNo, so after the loop it holds the last
                    // row's depot. btnSecveDevamEt_Click sends that value to the service later.
                    tempdepono = row["bkmkb_depono"].ToString();
                    islemYapilanDepoNo = int.Parse(tempdepono);
                    tempTarih = System.DateTime.Parse(row["bkmkb_tarihi"].ToString());
                    itm.SubItems.Add(row["bkmkb_miktari"].ToString());
                    itm.SubItems.Add(row["bkmkb_satirno"].ToString());
                    itm.SubItems.Add(row["bkmkb_adres_no"].ToString());
                    itm.SubItems.Add(row["bkmkb_evrakno_seri"].ToString());
                    itm.SubItems.Add(row["bkmkb_evrakno_sira"].ToString());
                    itm.SubItems.Add(secilenUnvan);
                    itm.SubItems.Add(row["bkmkb_cihaz_serino"].ToString());
                    lvListeUstBilgi.Items.Add(itm);
                }                
            }
        }

        /// <summary>
        /// Takes the first selected item only. When the selection is cleared, no item matches, so
        /// the previous values and the button's visibility stay as they were.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {            
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenAnaStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;
                    cihazSeriNo = lvListeUstBilgi.Items[i].SubItems[9].Text;
                    btnSecveDevamEt.Visible = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Reads master sub-items 0, 1, 3, 4 and 5. It clears the detail list and hides its
        /// continue button, because the lines shown belong to the previously picked document.
        /// </summary>
        private void lvListeMaster_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeMaster.Items.Count; i++)
            {
                if (lvListeMaster.Items[i].Selected == true)
                {
                    secilenEvrakSeri = lvListeMaster.Items[i].SubItems[0].Text;
                    secilenEvrakSira = lvListeMaster.Items[i].SubItems[1].Text;
                    secilenTuketiciKodu = lvListeMaster.Items[i].SubItems[3].Text;
                    secilenUnvan = lvListeMaster.Items[i].SubItems[4].Text;
                    evrakKilitlimi = lvListeMaster.Items[i].SubItems[5].Text;
                    lvListeUstBilgi.Items.Clear();
                    btnSecveDevamEt.Visible = false;
                    break;
                }
            }
        }

        /// <summary>
        /// Requires a detail line, then the BAKIM_TALEP or SUPERVISOR flag; without either flag the
        /// method does nothing. It repeats the detail query with the customer field and the depot
        /// left by the last detail load. Only when a first, non-deleted row comes back are the
        /// static fields set and the dialog shown. Inside the permission branch, the form closes
        /// after that, whatever the query returned.
        /// </summary>
        private void btnSecveDevamEt_Click(object sender, EventArgs e)
        {
            if (secilenSatirID == "" || secilenSatirID == "0")
            {
                MessageBox.Show("Satır Seçiniz");
                return;
            }
            if (Terminal_KullaniciYetkileri.BAKIM_TALEP == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                System.Data.DataSet tabloBilgi = new System.Data.DataSet();
                tabloBilgi = ws.BakimKabulHareketleriListesiEvragi(secilenEvrakSeri, secilenEvrakSira, secilenMusteriKodu, islemYapilanDepoNo.ToString());
                System.Data.DataTable Tablo = tabloBilgi.Tables[0];
                if (Tablo != null)
                {
                    if (Tablo.Rows.Count > 0)
                    {
                        System.Data.DataRow row = Tablo.Rows[0];
                        if (row.RowState != System.Data.DataRowState.Deleted)
                        {
                            frmTerminalBakimTalep.gelenEvrakSeri = secilenEvrakSeri;
                            frmTerminalBakimTalep.gelenEvrakSira = secilenEvrakSira;
                            frmTerminalBakimTalep.gelenTuketiciKodu = secilenTuketiciKodu;
                            frmTerminalBakimTalep.gelenAnaStokKodu = secilenAnaStokKodu;
                            frmTerminalBakimTalep.gelenCihazSeriNo = cihazSeriNo;
                            frmTerminalBakimTalep.yeniEvrakmi = false;
                            // The static fields are assigned before the instance is created.
                            // ShowDialog blocks until the dialog closes, and then this form
                            // closes.
                            frmTerminalBakimTalep bakimTalep = new frmTerminalBakimTalep();
                            bakimTalep.ShowDialog();
                            this.Close();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("BAKIM_TALEP Yetkiniz Yok");
                }
                this.Close();
            }
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// On Windows CE, enabling the InputPanel shows the soft keyboard for typing in the search
        /// boxes. The list and search handlers disable it again so the results are not covered.
        /// </summary>
        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Enter only moves focus to the search button; it does not start the search.
        /// </summary>
        private void txtUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnCariAra.Focus();
            }
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Enter moves on to the title box with its text selected, so the entry order is code, then
        /// title, then the search button.
        /// </summary>
        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtUnvan.SelectAll();
                txtUnvan.Focus();
            }
        }

        private void lvListeMusteri_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        private void btnCariSecDevamEt_Click_1(object sender, EventArgs e)
        {

        }

        private void lvListeAdresler_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches to the Cari tab (index 2). When the customer box has text, it is copied in
        /// upper case into the title filter and searched, wrapped in '*' unless it already has one:
        /// "abc" becomes "*ABC*", "ab*" stays "AB*". The code filter box is left as it was.
        /// </summary>
        private void pictureBoxMusteriSec_Click_1(object sender, EventArgs e)
        {
            if (txtMusteriKodu.Enabled == true)
            {
                tabControl1.SelectedIndex = 2;
                if (txtMusteriKodu.Text != "")
                {
                    if (!txtMusteriKodu.Text.Contains("*"))
                    {
                        txtUnvan.Text = "*" + txtMusteriKodu.Text.ToUpper() + "*";
                    }
                    else
                    {
                        txtUnvan.Text = txtMusteriKodu.Text.ToUpper();
                    }
                    btnCariAra_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// With both filters empty, it only marks them red and focuses the title box. Otherwise the
        /// results are read from the table named SON_KULLANICILAR_ARAMA; a name lookup on
        /// DataTableCollection returns null when no such table exists.
        /// </summary>
        private void btnCariAra_Click(object sender, EventArgs e)
        {
            if (txtCariKodu.Text == "" && txtUnvan.Text == "")
            {
                txtCariKodu.BackColor = System.Drawing.Color.Red;
                txtUnvan.BackColor = System.Drawing.Color.Red;

                txtUnvan.Focus();
            }
            else
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                txtCariKodu.BackColor = System.Drawing.Color.LightGreen;
                txtUnvan.BackColor = System.Drawing.Color.LightGreen;
                System.Data.DataSet tabloBilgi = new System.Data.DataSet();
                tabloBilgi = ws.TuketiciAramasiYap(txtCariKodu.Text, txtUnvan.Text);
                System.Data.DataTable Tablo = tabloBilgi.Tables["SON_KULLANICILAR_ARAMA"];
                lvListeMusteri.Items.Clear();
                if (Tablo == null) return;
                for (int i = 0; i < Tablo.Rows.Count; i++)
                {
                    System.Data.DataRow row = Tablo.Rows[i];
                    if (row.RowState != System.Data.DataRowState.Deleted)
                    {
                        ListViewItem itm = new ListViewItem(row["tuk_kodu"].ToString());
                        itm.SubItems.Add(row["tuk_ismi"].ToString());
                        // tuk_cari_kodu is stored at index 2, the index
                        // lvListeMusteri_SelectedIndexChanged reads as the customer account code.
                        itm.SubItems.Add(row["tuk_cari_kodu"].ToString());
                        lvListeMusteri.Items.Add(itm);
                    }
                }
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        private void btnCariAramaTemizle_Click(object sender, EventArgs e)
        {
            txtCariKodu.Text = "";
            txtUnvan.Text = "";
            txtCariKodu.Focus();
        }

        /// <summary>
        /// From the first selected row it takes the consumer code (index 0) and the account code
        /// (index 2), then loads that account's addresses.
        /// </summary>
        private void lvListeMusteri_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeMusteri.Items.Count; i++)
            {
                if (lvListeMusteri.Items[i].Selected == true)
                {
                    secilenTuketiciKodu = lvListeMusteri.Items[i].SubItems[0].Text;
                    secilenMusteriKodu = lvListeMusteri.Items[i].SubItems[2].Text;
                    lvListeAdresler.Items.Clear();
                    AdresleriDoldur(secilenMusteriKodu);
                    btnCariSecDevamEt.Visible = true;
                    break;
                }
            }
        }
        /// <summary>
        /// Joins seven address parts with single spaces, so an empty part leaves a double space:
        /// cadde "A", mahalle "" and sokak "B" start the text as "A  B".
        /// </summary>
        private void AdresleriDoldur(string CariKodu)
        {
            System.Data.DataSet tabloBilgi = new System.Data.DataSet();
            tabloBilgi = ws.CariHesapAdresleri(CariKodu);
            System.Data.DataTable Tablo = tabloBilgi.Tables["CARI_HESAP_ADRESLERI_ARAMA"];
            lvListeAdresler.Items.Clear();
            if (Tablo == null) return;
            for (int i = 0; i < Tablo.Rows.Count; i++)
            {
                System.Data.DataRow row = Tablo.Rows[i];
                if (row.RowState != System.Data.DataRowState.Deleted)
                {
                    ListViewItem itm = new ListViewItem(row["adr_adres_no"].ToString());
                    itm.SubItems.Add(row["adr_cadde"].ToString() + " " + row["adr_mahalle"].ToString() + " " + row["adr_sokak"].ToString() + " " + row["adr_Semt"].ToString() + " " + row["adr_Daire_No"].ToString() + " " + row["adr_ilce"].ToString() + " " + row["adr_il"].ToString());
                    lvListeAdresler.Items.Add(itm);
                }
            }
        }

        private void lvListeAdresler_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeAdresler.Items.Count; i++)
            {
                if (lvListeAdresler.Items[i].Selected == true)
                {
                    secilenAdresNo = lvListeAdresler.Items[i].SubItems[0].Text;
                    break;
                }
            }
            // secilenAdresNo is never empty after its "0" start unless a row has empty text, so in
            // practice the button is shown after any address pick.
            if (secilenMusteriKodu != "" || secilenAdresNo != "")
            {
                btnCariSecDevamEt.Visible = true; ;
            }
        }

        /// <summary>
        /// Works only with a customer picked and the customer box enabled. The consumer code, not
        /// the account code, is written to the box, and its TextChanged handler copies it into
        /// secilenMusteriKodu. The master search then runs with it, and the Cari tab is cleared.
        /// The picked address is not used here.
        /// </summary>
        private void btnCariSecDevamEt_Click(object sender, EventArgs e)
        {
            if (secilenMusteriKodu != "")
            {
                if (txtMusteriKodu.Enabled == true)
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    txtMusteriKodu.Text = secilenTuketiciKodu;
                    tabControl1.SelectedIndex = 0;
                    btnAra_Click(sender, e);
                    txtCariKodu.Text = "";
                    txtUnvan.Text = "";
                    lvListeMusteri.Items.Clear();
                    lvListeAdresler.Items.Clear();
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
            else
            {
                txtCariKodu.Focus();
            }
        }

        private void cmbGun_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbGunSonra_SelectedIndexChanged(object sender, EventArgs e)
        {

        }      
        
        /// <summary>
        /// Enter replaces the typed code with the result of stokTedarikcisiKim. If that is empty,
        /// it falls back to stokTedarikcisiKimDepoBazli with the current depot. An empty result
        /// from both leaves the text unchanged.
        /// </summary>
        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string musteriKodu = txtMusteriKodu.Text;
                string musteriKodugProlink = "";
                musteriKodugProlink = ws.stokTedarikcisiKim(musteriKodu);
                if (musteriKodugProlink == "")
                {
                    musteriKodugProlink = ws.stokTedarikcisiKimDepoBazli(musteriKodu, islemYapilanDepoNo.ToString());
                }
                if (musteriKodugProlink != "")
                {
                    txtMusteriKodu.Text = musteriKodugProlink;
                    secilenMusteriKodu = musteriKodugProlink;
                }
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtEvrakSiraNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                BakimListesi();
        }

        /// <summary>
        /// Keeps secilenMusteriKodu equal to the customer box text, so any later typing overwrites
        /// a value picked from the customer list.
        /// </summary>
        private void txtMusteriKodu_TextChanged(object sender, EventArgs e)
        {
            secilenMusteriKodu = txtMusteriKodu.Text;
        }

        private void pictureBoxKapatAnaSayfa_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmTerminalBakimListesi_Closed(object sender, EventArgs e)
        {
            formAcildimi = false;
        }

        /// <summary>
        /// Needs BAKIM_TALEP_YENI or SUPERVISOR. It passes the current master seri and sira, which
        /// are empty if none is picked, with blank consumer and serial values and yeniEvrakmi true.
        /// Unlike the existing-line path, this form stays open after the dialog and its lists are
        /// not refreshed.
        /// </summary>
        private void btnYeniBakimTalebi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.BAKIM_TALEP_YENI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalBakimTalep.gelenEvrakSeri = secilenEvrakSeri;
                frmTerminalBakimTalep.gelenEvrakSira = secilenEvrakSira;
                frmTerminalBakimTalep.gelenTuketiciKodu = "";
                frmTerminalBakimTalep.gelenCihazSeriNo = "";
                frmTerminalBakimTalep.yeniEvrakmi = true;
                frmTerminalBakimTalep bakimTalep = new frmTerminalBakimTalep();
                bakimTalep.ShowDialog();
            }
            else
            {
                MessageBox.Show("BAKIM_TALEP yetkiniz bulunmamaktadır.");
            }

        }
    }
}
