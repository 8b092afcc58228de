/*
 * Lists pallet definition documents from a web service, shows the lines of a chosen document, and
 * opens the pallet definition form to edit one or to create a new one. Load checks the connection,
 * points the proxy at the login form's URL, fills the warehouse list and only then sets
 * formAcildimi, which gates the search. Searching fills the master list, selecting a master row
 * copies its series, sequence, customer, title and active flag into private fields, and the detail
 * button loads that document's lines into the second tab. The third tab searches customers and
 * writes the chosen code back into the first tab before rerunning the search, so the selection
 * fields must be set in that order before each button that reads them.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalPaletListesi : System.Windows.Forms.Form
    {
        /// <summary>
        /// Proxy for every remote call on this form; its Url is assigned in Load, so calls made
        /// before Load runs go to whatever Url the proxy was built with.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        /// <summary>
        /// Warehouse number sent to the listing service; taken from the part of the combo text
        /// before ';' and overwritten by EvrakDetayYukle from each detail row's DEPONO.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Stays false until Load succeeds and is reset on Closed; btnAra_Click returns early while
        /// it is false, including during the combo setup in DepolariYukle.
        /// </summary>
        public bool formAcildimi = false;
        /// <summary>
        /// ID of the selected detail row; "0" or "" means no row chosen, which
        /// btnSecveDevamEt_Click rejects.
        /// </summary>
        string secilenSatirID = "0";
        public string cihazSeriNo = "";
        public string secilenAnaStokKodu = "";
        string secilenEvrakSeri = "";
        string secilenEvrakSira = "";
        string secilenUnvan = "";
        /// <summary>
        /// Text of the AKTIF column of the selected master row; starts as "0", so with no master
        /// row selected a non-supervisor is refused the detail view.
        /// </summary>
        string evrakKilitlimi = "0";


        string secilenMusteriKodu = "";
        /// <summary>
        /// Set from master column 3 or from customer list column 0, and written into txtMusteriKodu
        /// when a customer is picked.
        /// </summary>
        string secilenTuketiciKodu = "";
        string secilenAdresNo = "0";


        public frmTerminalPaletListesi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the detail list and hides its button before reloading, so no lines from a
        /// previous document remain after a new search.
        /// </summary>
        private void btnAra_Click(object sender, EventArgs e)
        {
            if (!formAcildimi) return;
            txtMusteriKodu.BackColor = Color.White;
            lvListeUstBilgi.Items.Clear();
            btnSecveDevamEt.Visible = false;
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            PaletListesi();
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Calls PaletTanimlamaListesi with the typed customer code, both dates, the warehouse and
        /// two empty strings, then rebuilds lvListeMaster; each row costs one more call to look up
        /// the customer title, so N rows means N+1 round trips.
        /// </summary>
        private void PaletListesi()
        {
            DataSet dsBelge = new DataSet();
            dsBelge = ws.PaletTanimlamaListesi(txtMusteriKodu.Text, dtPBaslangic.Value, dtpBitis.Value, islemYapilanDepoNo, "", "");

            DataTable dtBelge = dsBelge.Tables[0];
            // Cleared before the null check so old rows disappear even when no table comes back.
            lvListeMaster.Items.Clear();
            if (dtBelge == null) return;

            for (int i = 0; i < dtBelge.Rows.Count; i++)
            {
                DataRow dr = dtBelge.Rows[i];
                // Deleted rows are skipped because reading fields of a deleted DataRow throws.
                if (dr.RowState != System.Data.DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr["EVRAKSERI"].ToString());
                    lvi.SubItems.Add(dr["EVRAKSIRA"].ToString());
                    lvi.SubItems.Add(dr["TARIH"].ToString());
                    lvi.SubItems.Add(dr["MUSTERIKODU"].ToString());
                    // Doubling single quotes keeps the code inside the quoted literal of the WHERE
                    // clause, e.g. O'NEIL becomes O''NEIL.
                    lvi.SubItems.Add(ws.tablodanVeriOku("cari_unvan1", "CARI_HESAPLAR", " WHERE cari_kod='" + dr["MUSTERIKODU"].ToString().Replace("'", "''") + "'"));
                    // Subitem order matches the six column headers; index 5 is read back into
                    // evrakKilitlimi on selection.
                    lvi.SubItems.Add(dr["AKTIF"].ToString());

                    // A boolean AKTIF prints as "False", so the case-insensitive compare marks
                    // inactive documents red.
                    if (dr["AKTIF"].ToString().ToUpper() == "FALSE")
                    {
                        lvi.BackColor = Color.Red;
                    }
                    else
                    {
                        lvi.BackColor = Color.White;
                    }

                    lvListeMaster.Items.Add(lvi);
                }
                else
                {

                }
            }

        }

        private void frmTerminalPaletListesi_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                // Closing from Load leaves formAcildimi false, so no search can run.
                this.Close();
            }
            else
            {

                // Web Servise ulaşmak için web servisin URL'ini set et.
                this.ws.Url = frmTerminalGiris.WebServisUrl;

                DepolariYukle();

                // Set last so the search is accepted only after the URL and warehouses are ready.
                formAcildimi = true;

            }

        }

        /// <summary>
        /// Fills the combo with dep_dizi strings, which the rest of the form expects to start with
        /// a warehouse number followed by ';'. It selects the user's default warehouse, enables the
        /// combo by permission and falls back to the first item when no prefix matched.
        /// </summary>
        private void DepolariYukle()
        {

            cmbDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }

            // Hangi Depo Seçilsin?
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                // Matching on the number plus ';' keeps a default of 1 from matching an item
                // starting with "12;".
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }

            }


            // Veri Birlikteliği için Gecici Seçmedi. BAKIM_TALEP_TUMDEPOLAR yetkisini kullanıyoruz.
            if (Terminal_KullaniciYetkileri.BAKIM_TALEP_TUMDEPOLAR == 0) cmbDepo.Enabled = false;
            else cmbDepo.Enabled = true;

            // Runs after the permission check so a supervisor can always change warehouse.
            if (Terminal_KullaniciYetkileri.SUPERVISOR == 1) cmbDepo.Enabled = true;

            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Keeps islemYapilanDepoNo in step with the combo, e.g. "3;Merkez" gives 3; a non-numeric
        /// prefix makes int.Parse throw.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] depoSatiri = cmbDepo.Text.Split(';');
            string depoNo = depoSatiri[0];
            islemYapilanDepoNo = int.Parse(depoNo);
        }

        private void btnEvrakMasterSec_Click(object sender, EventArgs e)
        {
            // Yönetici Değilse ve Evrak Aktif Değil ise gösterme.
            if (Terminal_KullaniciYetkileri.SUPERVISOR == 0)
            {
                // Non-supervisors may open only documents whose active flag is neither "0" nor
                // "false" in any case.
                if (evrakKilitlimi == "0" || evrakKilitlimi.ToUpper() == "FALSE")
                {
                    MessageBox.Show("Seçilen Evrak aktif değildir. Açamazsınız.");
                    return;
                }
            }
           
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            EvrakDetayYukle(secilenEvrakSeri, secilenEvrakSira, secilenTuketiciKodu);
            // Switches to the Evrak Detay tab after its list has been filled.
            tabControl1.SelectedIndex = 1;
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Resets the warehouse number from the combo, fetches the document by series and sequence
        /// and fills lvListeUstBilgi with ten subitems in header order; each row's DEPONO
        /// overwrites islemYapilanDepoNo, so the last row wins.
        /// </summary>
        private void EvrakDetayYukle(string evrakSeri, string evrakSira,string secilenMusteriKodu)
        {
            DataSet dsBelge = new DataSet();

            string[] depoSatiri = cmbDepo.Text.Split(';');
            string depoNo = "1";
            // Any failure here, such as empty combo text or a non-numeric prefix, falls back to
            // warehouse 1.
            try
            {
                depoNo = depoSatiri[0];
                islemYapilanDepoNo = int.Parse(depoNo);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }

            dsBelge = ws.PaletTanimlamaGetir(evrakSeri, evrakSira);



            DataTable dtBelge = dsBelge.Tables[0];

            lvListeUstBilgi.Items.Clear();
            string depono = "";
            DateTime BELGETARIHI = DateTime.Today;
            if (dtBelge == null) MessageBox.Show("Evrak Bilgileri Yüklenemedi");

            if (dtBelge == null) return;

            for (int i = 0; i < dtBelge.Rows.Count; i++)
            {
                DataRow dr = dtBelge.Rows[i];
                if (dr.RowState != System.Data.DataRowState.Deleted)
                {

                    ListViewItem lvi = new ListViewItem(dr["ID"].ToString());
                    lvi.SubItems.Add(dr["STOKKODU"].ToString());
                    // Stock name comes from one extra lookup per line, with quotes doubled as in
                    // the master list.
                    lvi.SubItems.Add(ws.tablodanVeriOku("sto_isim", "STOKLAR", " WHERE sto_kod='" + dr["STOKKODU"].ToString().Replace("'", "''") + "'"));
                    depono = dr["DEPONO"].ToString();
                    islemYapilanDepoNo = int.Parse(depono);
                    BELGETARIHI = DateTime.Parse(dr["TARIH"].ToString());
                    lvi.SubItems.Add(dr["MIKTAR"].ToString());
                    // ID is repeated in the zero-width SatirNo column, and AdresNo is always "0".
                    lvi.SubItems.Add(dr["ID"].ToString()); // Satir No
                    lvi.SubItems.Add("0");
                    lvi.SubItems.Add(dr["EVRAKSERI"].ToString());
                    lvi.SubItems.Add(dr["EVRAKSIRA"].ToString());
                    // Title comes from the selected master row, not from the detail data.
                    lvi.SubItems.Add(secilenUnvan);
                    // PALETKODU fills column 9, which selection reads back into cihazSeriNo.
                    lvi.SubItems.Add(dr["PALETKODU"].ToString());
                    lvListeUstBilgi.Items.Add(lvi);
                }
                else
                {

                }
            }

        }

        /// <summary>
        /// Copies columns 0, 1 and 9 of the first selected line and shows the continue button; when
        /// the selection is cleared the fields keep their previous values.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected)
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
        /// Stores the chosen document's keys and clears the detail list, so the detail tab never
        /// shows lines from a document other than the stored series and sequence.
        /// </summary>
        private void lvListeMaster_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeMaster.Items.Count; i++)
            {
                if (lvListeMaster.Items[i].Selected)
                {
                    secilenEvrakSeri = lvListeMaster.Items[i].SubItems[0].Text;
                    secilenEvrakSira = lvListeMaster.Items[i].SubItems[1].Text;
                    secilenTuketiciKodu = lvListeMaster.Items[i].SubItems[3].Text;
                    secilenUnvan = lvListeMaster.Items[i].SubItems[4].Text;
                    evrakKilitlimi= lvListeMaster.Items[i].SubItems[5].Text;
                    lvListeUstBilgi.Items.Clear();
                    btnSecveDevamEt.Visible = false;
                    break;
                }
            }
        }

        /// <summary>
        /// Requires a selected line and update or supervisor rights, then refetches the document
        /// and opens the definition form only if a first, non-deleted row exists; past the
        /// permission check this form closes whether or not the dialog was shown.
        /// </summary>
        private void btnSecveDevamEt_Click(object sender, EventArgs e)
        {
            if (secilenSatirID == "" || secilenSatirID == "0")
            {
                MessageBox.Show("Satır Seçiniz");
            }
            else
            {
                if(Terminal_KullaniciYetkileri.PALET_TANIMLAMA_GUNCELLEME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                {

                    DataSet dsBelge = new DataSet();
                    dsBelge = ws.PaletTanimlamaGetir(secilenEvrakSeri, secilenEvrakSira);

                    DataTable dtBelge = dsBelge.Tables[0];

                    if (dtBelge != null)
                    {
                       
                        if (dtBelge.Rows.Count > 0)
                        {
                            DataRow dr = dtBelge.Rows[0];
                            if (dr.RowState != System.Data.DataRowState.Deleted)
                            {

                                // Static fields are set before the instance is created, so the
                                // values exist when the new form is built.
                                frmTerminalPaletTanimlama.gelenEvrakSeri = secilenEvrakSeri;
                                frmTerminalPaletTanimlama.gelenEvrakSira = secilenEvrakSira;
                                frmTerminalPaletTanimlama.yeniEvrakmi = false;
                                frmTerminalPaletTanimlama tps = new frmTerminalPaletTanimlama();
                                tps.ShowDialog();
                                this.Close();
                            }
                        }
                    }
                    this.Close();
                }
                else
                {
                    MessageBox.Show("PALET_TANIMLAMA_GUNCELLEME Yetkiniz Yok");
                }
            }
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        #region Tüketici Kodu Arama Başlangıç

        /// <summary>
        /// Shows the soft keyboard when a search box gets focus; searching and list selection hide
        /// it again.
        /// </summary>
        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Enter moves focus to the search button rather than starting the search.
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
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Enter moves to the title box with its text selected, so typing replaces it.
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
        /// Switches to the Cari tab and, when a code was typed, searches by title: "abc" becomes
        /// "*ABC*", while text already containing '*' is only uppercased.
        /// </summary>
        private void pictureBoxMusteriSec_Click_1(object sender, EventArgs e)
        {
            if (txtMusteriKodu.Enabled)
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
        /// Both boxes empty turns them red; otherwise TuketiciAramasiYap results are read from the
        /// SON_KULLANICILAR_ARAMA table into three columns, with tuk_cari_kodu last.
        /// </summary>
        private void btnCariAra_Click(object sender, EventArgs e)
        {
            if (txtCariKodu.Text == "" && txtUnvan.Text == "")
            {
                txtCariKodu.BackColor = Color.Red;
                txtUnvan.BackColor = Color.Red;
                txtUnvan.Focus();
            }
            else
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                txtCariKodu.BackColor = Color.LightGreen;
                txtUnvan.BackColor = Color.LightGreen;
                DataSet ds = new DataSet();
                ds = ws.TuketiciAramasiYap(txtCariKodu.Text, txtUnvan.Text);

                DataTable dt = ds.Tables["SON_KULLANICILAR_ARAMA"];
                lvListeMusteri.Items.Clear();
                if (dt == null) return;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    if (dr.RowState != System.Data.DataRowState.Deleted)
                    {
                        ListViewItem lvi = new ListViewItem(dr["tuk_kodu"].ToString());
                        lvi.SubItems.Add(dr["tuk_ismi"].ToString());
                        lvi.SubItems.Add(dr["tuk_cari_kodu"].ToString());
                        lvListeMusteri.Items.Add(lvi);
                    }
                }

                Cursor.Current = System.Windows.Forms.Cursors.Default;
                if (inputPanel1.Enabled)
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
        /// Column 0 becomes secilenTuketiciKodu and column 2 becomes secilenMusteriKodu, whose
        /// addresses are then loaded.
        /// </summary>
        private void lvListeMusteri_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }

            for (int i = 0; i < lvListeMusteri.Items.Count; i++)
            {
                if (lvListeMusteri.Items[i].Selected)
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
        /// Reads the CARI_HESAP_ADRESLERI_ARAMA table and joins the address parts with single
        /// spaces, so empty parts leave double spaces.
        /// </summary>
        private void AdresleriDoldur(string CariKodu)
        {
            DataSet dsBelge = new DataSet();
            dsBelge = ws.CariHesapAdresleri(CariKodu);
            DataTable dtBelge = dsBelge.Tables["CARI_HESAP_ADRESLERI_ARAMA"];

            lvListeAdresler.Items.Clear();
            if (dtBelge == null) return;

            for (int i = 0; i < dtBelge.Rows.Count; i++)
            {
                DataRow dr = dtBelge.Rows[i];
                if (dr.RowState != System.Data.DataRowState.Deleted)
                {

                    ListViewItem lvi = new ListViewItem(dr["adr_adres_no"].ToString());
                    lvi.SubItems.Add(dr["adr_cadde"].ToString() + " " + dr["adr_mahalle"].ToString() + " " + dr["adr_sokak"].ToString() + " " + dr["adr_Semt"].ToString() + " " + dr["adr_Daire_No"].ToString() + " " + dr["adr_ilce"].ToString() + " " + dr["adr_il"].ToString());

                    lvListeAdresler.Items.Add(lvi);
                }


            }
        }

        private void lvListeAdresler_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }

            for (int i = 0; i < lvListeAdresler.Items.Count; i++)
            {
                if (lvListeAdresler.Items[i].Selected)
                {
                    secilenAdresNo = lvListeAdresler.Items[i].SubItems[0].Text;
                    break;
                }
            }
            
            // The button shows when either a customer code or an address number is held.
            if (secilenMusteriKodu != "" || secilenAdresNo != "")
            {
                btnCariSecDevamEt.Visible = true;
            }
        }

        /// <summary>
        /// Writes the selected consumer code into txtMusteriKodu, returns to the first tab, reruns
        /// the search and clears the Cari tab; without a selected customer it only refocuses the
        /// code box.
        /// </summary>
        private void btnCariSecDevamEt_Click(object sender, EventArgs e)
        {
            if (secilenMusteriKodu != "")
            {
                if (txtMusteriKodu.Enabled)
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    // This assignment fires TextChanged, which overwrites secilenMusteriKodu with
                    // the same consumer code.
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

        #endregion



        private void cmbGun_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbGunSonra_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On Enter, resolves the typed value through stokTedarikcisiKim, then through the
        /// warehouse-based variant if that returned empty; a non-empty result replaces the text.
        /// </summary>
        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string gelen = txtMusteriKodu.Text;
                string sonuc = "";
                sonuc = ws.stokTedarikcisiKim(gelen);
                if (sonuc == "")
                {
                    sonuc = ws.stokTedarikcisiKimDepoBazli(gelen, islemYapilanDepoNo.ToString());
                }

                if (sonuc!="")
                {
                    txtMusteriKodu.Text = sonuc;
                    secilenMusteriKodu = sonuc;
                }
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Reruns the listing directly, skipping the formAcildimi check and the detail-list
        /// clearing done by btnAra_Click.
        /// </summary>
        private void txtEvrakSiraNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) PaletListesi();
        }

        
        #region MusteriKoduKeyDown

        /// <summary>
        /// Keeps secilenMusteriKodu equal to whatever is typed or assigned into the box.
        /// </summary>
        private void txtMusteriKodu_TextChanged(object sender, EventArgs e)
        {
            secilenMusteriKodu = txtMusteriKodu.Text;

        }

        #endregion


        private void pictureBoxKapatAnaSayfa_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmTerminalPaletListesi_Closed(object sender, EventArgs e)
        {
            formAcildimi = false;
        }

        /// <summary>
        /// Opens the definition form in new-document mode with the currently stored series and
        /// sequence, which are empty if no master row was ever selected; this form stays open
        /// afterwards.
        /// </summary>
        private void btnYeniBakimTalebi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.PALET_TANIMLAMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalPaletTanimlama.gelenEvrakSeri = secilenEvrakSeri;
                frmTerminalPaletTanimlama.gelenEvrakSira = secilenEvrakSira;
                frmTerminalPaletTanimlama.yeniEvrakmi = true;
                frmTerminalPaletTanimlama tps = new frmTerminalPaletTanimlama();
                tps.ShowDialog();
            }
            else
            {
                MessageBox.Show("PALET_TANIMLAMA yetkiniz bulunmamaktadır.");
            }
        }
    }
}
