/*
 * Runs a handheld label-document screen: the first tab sets document number, date, depot and
 * printer, the second turns a scanned barcode or typed stock code into stock, parti, lot, serial
 * and quantity fields, the third lists the document's saved lines and the fourth searches stock
 * and parti/lot cards. Every read and write goes through the ws proxy, whose Url the Load handler
 * sets first. StokBilgileriniYukle fills the fields and form state such as sto_detay_takip and
 * stokBulundumu, and Ekle validates that state, saves the label and reloads. EvrakDetayYukle
 * refetches the lines and relocks depot and date to the values stored on them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalUniqueEtiketBasim : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the designer controls only; the web-service URL, the combo lists and the document
        /// number are filled later by the Load handler.
        /// </summary>
        public frmTerminalUniqueEtiketBasim()
        {
            InitializeComponent();
        }

        #region DEĞİŞKENLER
        /// <summary>
        /// Web-service proxy shared by every method of the form; the calls rely on the Load handler
        /// having pointed its Url at frmTerminalGiris.WebServisUrl.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        /// <summary>
        /// Tracking mode of the current stock, copied from sto_detay_takip of the looked-up row and
        /// forced to 2 for semicolon barcodes. It decides which of the parti, lot and serial boxes
        /// are enabled and which checks Ekle runs; EvrakBaslangicDegerleri sets it back to 0.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Depot number taken from the text before the first ';' of the depot combo, e.g.
        /// "3;Merkez" gives 3. It is passed to the barcode lookup, the printer list, the parti/lot
        /// list and both label saves.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Holds the URETICIKODU parameter, reread on each found stock; Ekle compares it with
        /// sto_uretici_kodu to steer the label type between BuyukEtiket and DagiticiEtiket.
        /// </summary>
        public string ureticiKontrolVarmi = "";
        public string sto_uretici_kodu = "";
        /// <summary>
        /// Unit conversion factor from the last lookup, made non-negative when it is derived and
        /// set back to 1 by semicolon barcodes and by EvrakBaslangicDegerleri.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Becomes true only when a lookup returns a row or a semicolon text is read; Ekle refuses
        /// to save while it is false.
        /// </summary>
        public bool stokBulundumu = false;
        /// <summary>
        /// Set true by the Load handler and false when the arrow buttons step to another document
        /// number.
        /// </summary>
        public bool yeniEvrakmi = true;
        /// <summary>
        /// Values carried over from a barcode row whose UNIQUEETIKET is "1"; for any other row they
        /// return to these defaults. Of them only kutuMiktari is copied into a control, the
        /// inner-quantity box.
        /// </summary>
        bool uniqueEtiketMi = false;
        string uniqueEtiketBarkodu = "";
        string kutuMiktari = "1";
        string etiketDepoNo = "0";
        string etiketAdresKodu = "";
        string etiketAdrestekiMiktar = "0";

        /// <summary>
        /// Columns of the row picked in the document list; secilenSatirID stays "0" while no row is
        /// picked, which keeps the delete controls hidden.
        /// </summary>
        string secilenSatirID = "0";
        string secilenListeStokKodu = "";
        string secilenListePartiKodu = "";
        string secilenListeLotNo = "";
        string secilenListeSeriNumarasi = "";
        string secilenAciklama1 = "";
        string secilenAciklama2 = "";
        string secilenAciklama3 = "";
        string secilenBirimKodu = "";
        string secilenMiktar = "";
        string secilenEtiketMiktar = "";
        string secilenUlkeAdi = "";

        /// <summary>
        /// Stock code and tracking mode picked on the search tab, plus the parti and lot picked
        /// from its parti/lot list; btnDevam_Click moves them into the entry tab and then clears
        /// all of them except secilenDetayTakip.
        /// </summary>
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        
        #endregion

        /// <summary>
        /// Doubles every single quote so the text can sit inside a quoted SQL literal, e.g. O'NEIL
        /// becomes O''NEIL; null gives an empty string. It is applied to each text spliced into the
        /// SQL strings sent through ws.
        /// </summary>
        static string SqlMetin(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Keeps the user on the first tab until a document number is present and, while no depot
        /// is chosen, puts focus on the depot combo and stops. Otherwise the entry tab (index 1)
        /// gets focus in the barcode box and the search tab (index 3) in the stock-code search box.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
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

            if (tabControl1.SelectedIndex == 1)
            {
                txtBarkod.Focus();
            }

            if (tabControl1.SelectedIndex == 3)
            {
                txtStokKoduArama.Focus();
            }
            
        }

        /// <summary>
        /// Checks the service connection and closes the form if it fails. Otherwise it marks a new
        /// document, points ws at the configured URL, shows the server's last label document number
        /// with today's date, loads depots, label types and printers, then the lines saved under
        /// that number. EvrakUstBilgiKilitAc runs last, so depot and date stay editable even when
        /// the fetched document already has lines. btnYeniFis_Click calls this handler again to
        /// start over.
        /// </summary>
        private void frmTerminalUniqueEtiketBasim_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");

                // Close is called from inside Load; nothing else runs in this handler after a
                // failed test.
                this.Close();
            }
            else
            {
                yeniEvrakmi = true;
                // The Url must be set before any of the ws calls below.
                ws.Url = frmTerminalGiris.WebServisUrl;

                // Whatever SonEtiketEvrakNo returns becomes the working document number, and
                // EvrakDetayYukle then loads any lines already stored under it.
                int evrakno = ws.SonEtiketEvrakNo();
                txtEvrakSira.Text = evrakno.ToString();
                dtEvrakTarihi.Value = DateTime.Today;

                // Selecting the default depot inside DepolariYukle raises
                // cmbDepo_SelectedIndexChanged, which sets islemYapilanDepoNo and reloads printers
                // and lines once before Yazicilar and EvrakDetayYukle run here.
                DepolariYukle();
                EtiketTipleri();
                Yazicilar();
                EvrakDetayYukle();
                EvrakUstBilgiKilitAc();
                txtBarkod.Focus();
            }


        }
        /// <summary>
        /// Re-enables depot and date so a new document can take other values.
        /// </summary>
        void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
        }
        /// <summary>
        /// Selects the first depot entry that starts with depoNo followed by ';', so "1" matches
        /// "1;..." but not "12;...", then sets the date and disables both controls, tying later
        /// lines to the header of the saved ones. With no match the depot selection stays as it
        /// was. A changed SelectedIndex raises cmbDepo_SelectedIndexChanged, which reloads printers
        /// and lines.
        /// </summary>
        void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi)
        {
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(depoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            dtEvrakTarihi.Value = sayimTarihi;

            cmbDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
        }
        /// <summary>
        /// Refreshes the document list for the number in txtEvrakSira. It first parses the depot
        /// number from the combo text and falls back to 1 when the part before ';' is not a number;
        /// an empty combo gives "" and the parse fails. Each undeleted row becomes an item whose 14
        /// values follow the column order of lvListeUstBilgi, because
        /// lvListeUstBilgi_SelectedIndexChanged reads them back by position.
        /// </summary>
        void EvrakDetayYukle()
        {
            DataSet ds = new DataSet();
            string metin = cmbDepo.Text;
            string[] kelimeler = metin.Split(';');
            string depono = "1";
            try
            {
                depono = kelimeler[0];
                islemYapilanDepoNo = int.Parse(depono);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }


            // Tables[0] is read without a check, so the service reply must hold at least one
            // table.
            ds = ws.EtiketEvragiGetir(txtEvrakSira.Text);

            DataTable dt = ds.Tables[0];

            lvListeUstBilgi.Items.Clear();

            string depoNo = "";
            DateTime tarih = DateTime.Today;
            // The null check comes after the list is cleared, so a missing table shows an empty
            // list.
            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(row["ID"].ToString());
                    item.SubItems.Add(row["STOKKODU"].ToString());
                    item.SubItems.Add(row["sto_isim"].ToString());
                    depoNo = row["DEPONO"].ToString();
                    tarih = DateTime.Parse(row["TARIH"].ToString());
                    // Every row relocks depot and date to its own DEPONO and TARIH, so when rows
                    // differ the values of the last row are the ones left shown.
                    EvrakUstBilgiKilitle(depoNo, tarih);
                    item.SubItems.Add(row["MIKTAR"].ToString());
                    item.SubItems.Add(row["ETIKETMIKTARI"].ToString());
                    item.SubItems.Add(row["PARTIKODU"].ToString());
                    item.SubItems.Add(row["LOTNO"].ToString());
                    item.SubItems.Add(row["SERINUMARASI"].ToString());
                    item.SubItems.Add(row["ACIKLAMA1"].ToString());
                    item.SubItems.Add(row["ACIKLAMA2"].ToString());
                    item.SubItems.Add(row["ACIKLAMA3"].ToString());
                    item.SubItems.Add(row["BIRIMKODU"].ToString());
                    item.SubItems.Add(row["ULKEADI"].ToString());
                    item.SubItems.Add(row["AKTIF"].ToString());
                    lvListeUstBilgi.Items.Add(item);
                }
            }

        }

        /// <summary>
        /// Fills the depot combo from the cached Terminal_Depolar list; every lookup in this form
        /// matches entries by a "number;" prefix, so each dep_dizi text must begin that way.
        /// </summary>
        void DepolariYukle()
        {
            cmbDepo.Items.Clear();

            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }

            // Selects the user's default depot; the trailing ';' in the prefix keeps depot 1 from
            // matching 10 or 12. Setting the index raises cmbDepo_SelectedIndexChanged.
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
        }
        /// <summary>
        /// Builds the same "dep_no;dep_adi" entries straight from the DepoListesi service call
        /// instead of the cached list, then selects the user's default depot the same way.
        /// </summary>
        void DepolariYukle_()
        {
            DataSet ds = new DataSet();
            ds = ws.DepoListesi();
            DataTable dt = ds.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();

            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(row["dep_no"].ToString() + ";" + row["dep_adi"].ToString());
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
        }
        /// <summary>
        /// Fills label types from the template file names of EtiketSablonlari with ".repx" removed,
        /// then appends each built-in type name whose parameter of the same name reads "E", and
        /// selects the first entry when any exist. The texts matter: Ekle and
        /// txtEtiketMiktari_KeyDown compare the selected item with BuyukEtiket and DagiticiEtiket,
        /// and the chosen text is saved with the label.
        /// </summary>
        void EtiketTipleri()
        {
            DataSet ds = new DataSet();
            ds = ws.EtiketSablonlari();
            DataTable dt = ds.Tables[0];
            cmbEtiketTipi.Items.Clear();

            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    cmbEtiketTipi.Items.Add(row["DOSYAADI"].ToString().Replace(".repx", ""));
                }
            }

            if (ws.parametreDegerOku("BuyukEtiket", "-1") == "E")
                cmbEtiketTipi.Items.Add("BuyukEtiket");

            if (ws.parametreDegerOku("DagiticiEtiket", "-1") == "E")
                cmbEtiketTipi.Items.Add("DagiticiEtiket");

            if (ws.parametreDegerOku("KucukEtiket", "-1") == "E")
                cmbEtiketTipi.Items.Add("KucukEtiket");

            if (ws.parametreDegerOku("UrunEtiketiPartiLotlu", "-1") == "E")
                cmbEtiketTipi.Items.Add("UrunEtiketiPartiLotlu");

            if (ws.parametreDegerOku("RafEtiketi", "-1") == "E")
                cmbEtiketTipi.Items.Add("RafEtiketi");

            if (ws.parametreDegerOku("RafEtiketiDik", "-1") == "E")
                cmbEtiketTipi.Items.Add("RafEtiketiDik");

            if (ws.parametreDegerOku("Etiket4lu", "-1") == "E")
                cmbEtiketTipi.Items.Add("Etiket4lu");

            if (ws.parametreDegerOku("Etiket5li", "-1") == "E")
                cmbEtiketTipi.Items.Add("Etiket5li");

            if (ws.parametreDegerOku("MakParUrunEtiketi", "-1") == "E")
                cmbEtiketTipi.Items.Add("MakParUrunEtiketi");

            if (cmbEtiketTipi.Items.Count > 0) cmbEtiketTipi.SelectedIndex = 0;
        }
        /// <summary>
        /// Lists the label printers of islemYapilanDepoNo, so the depot must be parsed before this
        /// runs. With an empty list nothing is selected and Ekle sends the user back to the first
        /// tab.
        /// </summary>
        void Yazicilar()
        {
            DataSet ds = new DataSet();
            ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "ETIKET");
            DataTable dt = ds.Tables[0];
            cmbYazicilar.Items.Clear();

            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar.Items.Add(row["YAZICI"].ToString());
                }
            }

            // The first printer is chosen before the user's default is searched, so a default that
            // is not in this depot's list falls back to the first entry; the match must be exact.
            if (cmbYazicilar.Items.Count > 0) cmbYazicilar.SelectedIndex = 0;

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
        /// Toggles the Windows CE soft input panel; both keyboard pictures share this handler.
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
        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Steps to the previous document number and loads its lines. Going below zero wraps to 1,
        /// e.g. 0 becomes -1 and then 1.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;

            int evrakSira = 0;
            evrakSira = int.Parse(txtEvrakSira.Text);
            evrakSira--;
            if (evrakSira < 0) evrakSira = 1;
            txtEvrakSira.Text = evrakSira.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Starting a new document reuses the Load handler, which retests the connection, fetches
        /// the last number again and reloads every list.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            frmTerminalUniqueEtiketBasim_Load(sender, e);
        }

        /// <summary>
        /// Steps to the next number with no upper limit; a number with no saved lines shows an
        /// empty list and leaves depot and date as they were.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;

            int evrakSira = 0;
            evrakSira = int.Parse(txtEvrakSira.Text);
            evrakSira++;
            txtEvrakSira.Text = evrakSira.ToString();

            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        private void cmbSayimNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            EvrakDetayYukle();
        }


        /// <summary>
        /// An empty number pulls focus back into the box; any other value reloads that document's
        /// lines, which also relocks depot and date when lines exist.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else
                EvrakDetayYukle();
        }

        /// <summary>
        /// Enter on a non-empty barcode looks the stock up by barcode; an empty box keeps the
        /// focus.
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
        /// Enter on a non-empty stock code looks the stock up by code; btnEtiketSecDevamEt_Click
        /// and btnDevam_Click call this handler directly with a made-up Enter key.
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
        /// Turns a scanned or typed value into the entry fields and form state. Texts with ';' are
        /// first split into fields directly; then, except for five-part texts, the service is asked
        /// by barcode or stock code, and a found row sets name, unit factor and tracking mode,
        /// enables the parti, lot and serial boxes that mode needs and moves focus to the next box
        /// to fill. A miss clears the entry tab, paints the source box red and may offer a new
        /// stock card.
        /// </summary>
        void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            

            // Without a service connection no lookup runs and the fields keep their current
            // values.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                #region ÖZEL BARKOD ÇALIŞMASI
                string metin = StokKoduYadaBarkodu;
                bool ErpBarkodu = false;
                double miktar = 0;
                // The four-part layout is the stock;parti;lot;quantity text that Ekle saves as
                // btwid1; e.g. "A100;p01;3;12" gives stock A100, parti P01 after upper-casing, lot
                // 3 and quantity 12.
                if (metin.Contains(";"))
                {
                    if (metin.Split(';').Length == 4)
                    {
                        string[] kelimeler = metin.Split(';');
                        string gelenStokKodu = kelimeler[0];
                        txtStokAdi.Text = ws.stokAdiNe(gelenStokKodu);
                        string partikodu = kelimeler[1].ToUpper();
                        string lotno = kelimeler[2];
                        string miktari = kelimeler[3];
                        stokBulundumu = true;
                        txtStokKodu.Text = gelenStokKodu;
                        txtPartiKodu.Text = partikodu;
                        txtLotNo.Text = lotno;
                        txtKoliMiktar.Text = miktari;
                        cevrim = 1;
                        sto_detay_takip = 2;
                        // When the stock has no parti/lot card for that parti and lot, one is
                        // created and the scanned text is registered as a barcode for it. The lot
                        // part must be numeric or int.Parse throws.
                        if (!ws.partiLotKartiVarmiStokKoduKontrol(gelenStokKodu, partikodu, int.Parse(lotno)))
                        {
                            ws.partiLotKaydet(gelenStokKodu, partikodu, int.Parse(lotno));
                            ws.barkodKaydet(metin, gelenStokKodu, partikodu, lotno);
                        }
                    }

                    // Five-part texts are stock;parti;production date;quantity;expiry. They fill
                    // the fields and return at once, skipping the service lookup, with lot set to
                    // 1 and the whole scanned text placed in txtBarkodTek, which Ekle requires.
                    if (metin.Split(';').Length == 5)
                    {
                        string[] kelimeler = metin.Split(';');

                        string gelenStokKodu = kelimeler[0];
                        txtStokAdi.Text = ws.stokAdiNe(gelenStokKodu);
                        string partikodu = kelimeler[1].ToUpper();
                        string uretim_tarihi = kelimeler[2];
                        string miktari = kelimeler[3];
                        string SKT = kelimeler[4];

                        stokBulundumu = true;
                        txtBarkodTek.Text = metin;
                        txtStokKodu.Text = gelenStokKodu;
                        txtPartiKodu.Text = partikodu;
                        txtLotNo.Text = "1";
                        txtKoliMiktar.Text = miktari;
                        cevrim = 1;
                        sto_detay_takip = 2;
                        btnEkle.Focus();

                        return;
                    }
                    else
                    {
                        // Reached for every semicolon text that does not have five parts,
                        // four-part ones included. The tracking mode of the stock now in
                        // txtStokKodu is read into a local string that hides the field of the same
                        // name; modes "0" and "3" clear and lock parti and lot, and the field
                        // sto_detay_takip is left untouched.
                        string sto_detay_takip = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + SqlMetin(txtStokKodu.Text) + "'");

                        if (sto_detay_takip == "0" || sto_detay_takip == "3")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "0";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                        }
                    }


                }
                #endregion

                // Both callers pass a non-empty Tipi, so the lookup below runs after the semicolon
                // handling, on the original text unless a scale barcode rewrites it.
                if (Tipi != "")
                {
                    // Reset before the lookup, so a semicolon text that set it true still needs a
                    // matching row to stay savable.
                    stokBulundumu = false;

                    bool teraziBarkoduMu = false;
                    double teraziBarkodundanKg = 0;
                    string teraziBarkodundanStokKodu = "";
                    // Scale barcodes: when the text passes the scale-label check, the terminal has
                    // the scale feature on and the text has 13 characters, the first 7 characters
                    // are looked up as a barcode and characters 8 to 12 divided by 1000 give the
                    // quantity. For "2001234012505" the key is "2001234" and "01250" gives 1.25 in
                    // txtKoliMiktar; the lookup then uses barcode mode even when the value came
                    // from the stock-code box.
                    if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu))
                    {
                        if (frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                        {
                            if (StokKoduYadaBarkodu.Length == 13)
                            {
                                teraziBarkoduMu = true;
                                teraziBarkodundanStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                                teraziBarkodundanKg = (double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000);
                                txtKoliMiktar.Text = string.Format("{0:###.###}", teraziBarkodundanKg);
                                Tipi = "BARKOD";
                                StokKoduYadaBarkodu = teraziBarkodundanStokKodu;
                            }

                        }

                    }
                    DataSet ds = new DataSet();

                    // A barcode lookup also takes the depot and answers in table BARKOD_TANIMLARI,
                    // a code lookup in STOKLAR; the code below reads the same column names from
                    // either one.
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

                    // Only the first returned row is used.
                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];


                        if (Tipi == "BARKOD")
                        {
                            txtBarkod.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            txtStokKodu.BackColor = Color.LightGreen;
                        }

                        if (row.RowState != DataRowState.Deleted)
                        {
                            stokBulundumu = true;

                            // A unique-label row brings its own box quantity, depot and address;
                            // the box quantity becomes the inner quantity and the stock, parti and
                            // lot boxes are locked. txtBarkodTek receives the scanned text, while
                            // ETIKETBARKODU is kept in uniqueEtiketBarkodu.
                            if (row["UNIQUEETIKET"].ToString() == "1")
                            {
                                uniqueEtiketBarkodu = row["ETIKETBARKODU"].ToString();
                                txtBarkodTek.Text = metin;
                                kutuMiktari = row["KUTUMIKTARI"].ToString();
                                etiketDepoNo = row["DEPONO"].ToString();
                                etiketAdresKodu = row["ADRESKODU"].ToString();
                                etiketDepoNo = row["DEPONO"].ToString();
                                etiketAdrestekiMiktar = row["ADRESTEKIMIKTAR"].ToString();
                                txtKoliMiktar.Text = kutuMiktari;
                                uniqueEtiketMi = true;
                            }
                            else
                            {
                                uniqueEtiketBarkodu = "";
                                kutuMiktari = "1";
                                etiketDepoNo = "0";
                                etiketAdresKodu = "";
                                etiketAdrestekiMiktar = "0";
                                txtKoliMiktar.Enabled = true;
                                uniqueEtiketMi = false;
                            }

                            if (uniqueEtiketMi)
                            {
                                txtStokKodu.Enabled = false;
                                txtPartiKodu.Enabled = false;
                                txtLotNo.Enabled = false;
                            }
                            else
                            {
                                txtStokKodu.Enabled = true;
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = true;
                                txtKoliMiktar.Enabled = true;
                            }

                            txtStokKodu.Text = row["sto_kod"].ToString();
                            // The name box shows producer code and name together, separated by one
                            // space.
                            txtStokAdi.Text = row["sto_uretici_kodu"].ToString() + " " + row["sto_isim"].ToString();
                            sto_uretici_kodu = row["sto_uretici_kodu"].ToString();
                            ureticiKontrolVarmi = ws.parametreDegerOku("URETICIKODU", "-1");

                            // bar_birimpntr picks the barcode's unit: 2, 3 or 4 multiply unit 1's
                            // factor by that unit's factor, while 1 or any other value uses unit 1
                            // alone. For example unit 1 factor 1 and unit 2 factor 12 under
                            // pointer 2 give 12.
                            if (row["bar_birimpntr"].ToString() == "1")
                            {
                                lblBirimAdi.Text = row["sto_birim1_ad"].ToString();
                                txtCevrim.Text = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();
                            }
                            else
                                if (row["bar_birimpntr"].ToString() == "2")
                                {
                                    lblBirimAdi.Text = row["sto_birim2_ad"].ToString();
                                    txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim2_katsayi"].ToString())).ToString();
                                }
                                else
                                    if (row["bar_birimpntr"].ToString() == "3")
                                    {
                                        lblBirimAdi.Text = row["sto_birim3_ad"].ToString();
                                        txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim3_katsayi"].ToString())).ToString();
                                    }

                                    else
                                        if (row["bar_birimpntr"].ToString() == "4")
                                        {
                                            lblBirimAdi.Text = row["sto_birim4_ad"].ToString();
                                            txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim4_katsayi"].ToString())).ToString();
                                        }
                                        else
                                        {
                                            lblBirimAdi.Text = row["sto_birim1_ad"].ToString();
                                            txtCevrim.Text = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();
                                        }

                            // A zero factor becomes 1 and a negative one is made positive, e.g.
                            // "-12" gives cevrim 12.
                            if (txtCevrim.Text == "0") txtCevrim.Text = "1";

                            cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);

                            // Tracking mode as handled below: 0 clears and locks parti, lot and
                            // serial and jumps to quantity; 1 opens parti only; 2 opens parti and
                            // lot; 3 opens serial only; any other value only shows a message.
                            // int.Parse throws when the column is not numeric.
                            sto_detay_takip = int.Parse(row["sto_detay_takip"].ToString());
                            if (row["sto_detay_takip"].ToString() == "0")
                            {
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtSeri.Text = "";
                                txtPartiKodu.Enabled = false;
                                txtLotNo.Enabled = false;
                                txtSeri.Enabled = false;
                                txtKoliMiktar.SelectAll();
                                txtKoliMiktar.Focus();
                            }
                            else
                                if (row["sto_detay_takip"].ToString() == "1")
                                {
                                    txtPartiKodu.Text = "";
                                    txtLotNo.Text = "";
                                    txtSeri.Text = "";
                                    txtPartiKodu.Enabled = true;
                                    txtLotNo.Enabled = false;
                                    txtSeri.Enabled = false;
                                    if (ErpBarkodu)
                                    {
                                        txtKoliMiktar.Text = miktar.ToString();
                                    }

                                    // For barcode lookups in modes 1 and 2 the barcode's own parti
                                    // (and lot for 2) fills the boxes and focus skips to quantity;
                                    // a barcode without a parti leaves the focus where it was,
                                    // while code entry moves focus to the parti box.
                                    if (Tipi == "BARKOD")
                                    {
                                        if (row["bar_partikodu"].ToString() != "")
                                        {
                                            txtPartiKodu.Text = row["bar_partikodu"].ToString();
                                            txtKoliMiktar.SelectAll();
                                            txtKoliMiktar.Focus();
                                        }
                                    }
                                    else
                                    {
                                        txtPartiKodu.SelectAll();
                                        txtPartiKodu.Focus();
                                    }

                                }
                                else
                                    if (row["sto_detay_takip"].ToString() == "2")
                                    {
                                        txtPartiKodu.Text = "";
                                        txtLotNo.Text = "";
                                        txtSeri.Text = "";
                                        txtPartiKodu.Enabled = true;
                                        txtLotNo.Enabled = true;
                                        txtSeri.Enabled = false;
                                        if (ErpBarkodu)
                                        {
                                            txtKoliMiktar.Text = miktar.ToString();
                                        }

                                        if (Tipi == "BARKOD")
                                        {
                                            if (row["bar_partikodu"].ToString() != "")
                                            {
                                                txtPartiKodu.Text = row["bar_partikodu"].ToString();
                                                txtLotNo.Text = row["bar_lotno"].ToString();
                                                txtKoliMiktar.SelectAll();
                                                txtKoliMiktar.Focus();
                                            }
                                        }
                                        else
                                        {
                                            txtPartiKodu.SelectAll();
                                            txtPartiKodu.Focus();
                                        }
                                    }
                                    else
                                        if (row["sto_detay_takip"].ToString() == "3")
                                        {
                                            txtPartiKodu.Text = "";
                                            txtLotNo.Text = "";
                                            txtSeri.Text = "";
                                            txtPartiKodu.Enabled = false;
                                            txtLotNo.Enabled = false;
                                            txtSeri.Enabled = true;
                                            // A serial barcode fills the serial and sets the inner
                                            // quantity to 1; otherwise the serial box takes the
                                            // focus.
                                            if (Tipi == "BARKOD")
                                            {
                                                if (row["bar_serino_veya_bagkodu"].ToString() != "")
                                                {
                                                    txtSeri.Text = row["bar_serino_veya_bagkodu"].ToString();
                                                    txtKoliMiktar.Text = "1";
                                                    txtKoliMiktar.SelectAll();
                                                    txtKoliMiktar.Focus();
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
                                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                                        }


                        }
                    }
                    else
                    {
                        // Clears every entry field, including the barcode or code just entered,
                        // before painting the source box red.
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

                        // Only users with stock-card or supervisor permission are offered the new
                        // stock form, with No as the default. The form opens non-modally, so this
                        // method neither waits for it nor repeats the lookup.
                        if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                        {
                            if (MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                frmTerminalYeniStok frmyeni = new frmTerminalYeniStok();
                                frmyeni.Show();
                            }
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Resets the entry tab for the next label. Unchecking and rechecking chkPartiLotTarihOlsun
        /// makes its handler run in the checked state whatever the box showed before, which enables
        /// the parti and lot boxes; the date parti and lot 1 it writes are then replaced by the
        /// empty parti and lot "0" set below. The label count goes back to 1 and the inner quantity
        /// to 0.
        /// </summary>
        void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;
            txtBarkodTek.Text = "";
            chkPartiLotTarihOlsun.Checked = false;
            chkPartiLotTarihOlsun.Checked = true;
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            txtSeri.Text = "";
            txtEtiketMiktari.Text = "1";
            txtKoliMiktar.Text = "0";

        }
        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter in the inner-quantity box: an empty box becomes 0 and focus moves to the label
        /// count, set to 1; otherwise a count other than "0" saves at once and a count of "0" sends
        /// focus to that box. Ekle still refuses an inner quantity of 0.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtKoliMiktar.Text == "")
                {
                    txtKoliMiktar.Text = "0";
                    txtEtiketMiktari.Text = "1";
                    txtEtiketMiktari.SelectAll();
                    txtEtiketMiktari.Focus();
                }
                else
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
        /// Validates the entry tab and saves one label line. Checks run in a fixed order, and each
        /// failure paints or focuses the offending control and returns: connection, found stock,
        /// stock code, label number, depot, printer, label type, label count, inner quantity,
        /// tracking rules and serial owner. A parti/lot card may already be created before the
        /// tracking checks run. On success it writes the unique label, updates its box quantity,
        /// records the label line, then resets the tab and reloads the list.
        /// </summary>
        void Ekle()
        {
          
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                // A failed lookup leaves stokBulundumu false, so values left in the boxes from
                // earlier cannot be saved.
                if (stokBulundumu == false)
                {
                    txtBarkod.BackColor = Color.Red;
                    txtBarkod.Focus();
                    return;
                }

                if (txtStokKodu.Text == "")
                {
                    txtBarkod.BackColor = Color.Red;
                    txtBarkod.Focus();
                }
                else
                {
                    // A label number is required; unique-label rows and five-part texts fill it,
                    // otherwise it must be entered in txtBarkodTek.
                    if (txtBarkodTek.Text == "")
                    {
                        txtBarkodTek.Focus();
                        return;
                    }

                    if (cmbDepo.SelectedIndex < 0)
                    {
                        cmbDepo.Focus();
                        return;
                    }
                    

                    // Without a printer the user is sent back to the first tab, where the printer
                    // combo sits.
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

                    if (txtBarkodTek.Text == "")
                    {
                        txtBarkodTek.BackColor = Color.Red;
                        txtBarkodTek.SelectAll();
                        txtBarkodTek.Focus();
                        return;
                    }
                    if (txtKoliMiktar.Text == "")
                    {
                        txtKoliMiktar.BackColor = Color.Red;
                        txtKoliMiktar.SelectAll();
                        txtKoliMiktar.Focus();
                        return;
                    }

                    // The label count must be a whole number from 1 to 99999: "0" is refused,
                    // "2.5" is refused because its floor 2 differs from 2.5, and 100000 is
                    // refused. double.Parse throws on text that is not a number.
                    if (double.Parse(txtEtiketMiktari.Text) <= 0)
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
                    // The inner quantity must be above 0 and at most 99999; fractions pass these
                    // checks.
                    if (double.Parse(txtKoliMiktar.Text) <= 0)
                    {
                        txtKoliMiktar.BackColor = Color.Red;
                        txtKoliMiktar.SelectAll();
                        txtKoliMiktar.Focus();
                        return;
                    }

                    if (double.Parse(txtKoliMiktar.Text) > 99999)
                    {
                        txtKoliMiktar.BackColor = Color.Red;
                        txtKoliMiktar.SelectAll();
                        txtKoliMiktar.Focus();
                        return;
                    }

                    txtKoliMiktar.BackColor = Color.LightGreen;


                    // Any typed parti gets a parti/lot card when it has none, with an empty lot
                    // set to 1 first. This runs before the tracking checks, so the card exists
                    // even if a later check stops the save, and the card checks below then find
                    // it.
                    if (txtPartiKodu.Text != "")
                    {
                        if (txtLotNo.Text == "") txtLotNo.Text = "1";
                        if (!ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)))
                        {
                            ws.partiLotKaydet(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                        }
                    }

                    // Tracking rules. PARTI needs a parti; since that first branch already catches
                    // PARTI, the combined branches act on PARTI_LOT, which needs parti, lot and an
                    // existing card unless ETIKETPARTILOT reads "EVET", and on SERI, which needs a
                    // serial. Other modes skip these checks.
                    if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI) //Parti takibi etkinse
                    {
                        if (txtPartiKodu.Text == "")
                        {
                            txtPartiKodu.BackColor = Color.Red;
                            txtPartiKodu.Focus();
                            return;
                        }
                        else
                            txtPartiKodu.BackColor = Color.LightGreen;
                    }
                    else
                        if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI || sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)

                            if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                            {
                                if (txtPartiKodu.Text == "")
                                {
                                    txtPartiKodu.BackColor = Color.Red;
                                    txtPartiKodu.Focus();
                                    return;
                                }
                                else
                                    if (txtLotNo.Text == "")
                                {
                                    txtLotNo.BackColor = Color.Red;
                                    txtLotNo.Focus();
                                    return;
                                }
                                else
                                {
                                    if (ws.parametreDegerOku("ETIKETPARTILOT", "-1") == "")
                                    {
                                        if (!ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)))
                                        {
                                            txtPartiKodu.BackColor = Color.Red;
                                            txtPartiKodu.SelectAll();
                                            txtPartiKodu.Focus();
                                            return;
                                        }
                                    }
                                    else
                                        if (ws.parametreDegerOku("ETIKETPARTILOT", "-1") != "EVET")
                                        {
                                            if (!ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)))
                                            {
                                                txtPartiKodu.BackColor = Color.Red;
                                                txtPartiKodu.SelectAll();
                                                txtPartiKodu.Focus();
                                                return;
                                            }
                                        }
                                }

                                // For the large or distributor type: a stock with no producer code
                                // is switched to DagiticiEtiket, and a stock whose producer code
                                // equals the URETICIKODU value is switched from DagiticiEtiket to
                                // BuyukEtiket. These lines set the combo's Text, while the checks
                                // below read the item at SelectedIndex.
                                if (cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "BuyukEtiket" || cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket")
                                {
                                    if (sto_uretici_kodu != "")
                                    {
                                        if (sto_uretici_kodu == ureticiKontrolVarmi)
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
                                // When URETICIKODU is set and equals the stock's producer code, a
                                // DagiticiEtiket selection stops the save with a message asking
                                // for the large label.
                                if (ureticiKontrolVarmi != "")
                                {
                                    if (sto_uretici_kodu == ureticiKontrolVarmi)
                                    {
                                        if (cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket")
                                        {
                                            MessageBox.Show("Seçmiş olduğunuz stok " + ureticiKontrolVarmi + " Etiketidir.\nBuyuk Etiket seçerek basmalısınız.");
                                            cmbEtiketTipi.Text = "BuyukEtiket";
                                            cmbEtiketTipi.Focus();
                                            return;
                                        }
                                    }
                                }

                                // For the distributor label, PARTILOTKARTIOKKOLONU names a column
                                // of the parti/lot card; when that parameter is set, the column
                                // must read "OK" or the save stops.
                                if (cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket")
                                {
                                    string ETIKETPROMOSYON = ws.parametreDegerOku("PARTILOTKARTIOKKOLONU", "-1");
                                    if (ETIKETPROMOSYON != "")
                                    {
                                        if (ws.PartliLotKartiOku(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text), ETIKETPROMOSYON) != "OK" && (cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "BuyukEtiket" || cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket"))
                                        {
                                            MessageBox.Show("Parti Lot Kartında kod 1 alanında OK yazmamaktadır.\nYöneticinize başvurunuz.Bu Etiket Basılamaz.");
                                            return;
                                        }
                                    }
                                }

                                txtPartiKodu.BackColor = Color.LightGreen;
                                txtLotNo.BackColor = Color.LightGreen;
                            }
                            else
                                if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                                {
                                    if (txtSeri.Text == "")
                                    {
                                        txtSeri.BackColor = Color.Red;
                                        txtSeri.Focus();
                                        return;
                                    }
                                    else
                                    {

                                        txtSeri.BackColor = Color.LightGreen;
                                    }
                                }

                    // Both combos need a selected item here; only their Text was checked above.
                    string yazicilar = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                    string etiketTipi = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();
                    string stokKodu = "";
                    string partiKodu = "";
                    string seriNumarasi = "";
                    string etiketBarkod = "";
                    int lotNo = 0;
                    int etiketFisNo = 0;
                    double miktar = 0;

                    stokKodu = txtStokKodu.Text;
                    partiKodu = txtPartiKodu.Text;
                    seriNumarasi = txtSeri.Text;

                    // A serial must belong to the stock only for serial-tracked items with a
                    // non-empty serial; the web call itself is made before the other two
                    // conditions are tested.
                    if (!ws.seriNumarasiStogamiAit(seriNumarasi, stokKodu) && sto_detay_takip == (int)Terminal_StokDetayTakip.SERI && seriNumarasi != "")
                    {
                        txtSeri.BackColor = Color.Red;
                        txtSeri.SelectAll();
                        txtSeri.Focus();
                        return;
                    }

                    txtSeri.BackColor = Color.LightYellow;

                    etiketBarkod = txtBarkodTek.Text;
                    // The inner quantity stays a double for EtiketKaydet, while the label count
                    // and the quantity sent to UniqueEtiketKaydet are cut to int, e.g. 2.7 becomes
                    // 2.
                    miktar = double.Parse(txtKoliMiktar.Text);
                    int EtiketMiktari = (int)double.Parse(txtEtiketMiktari.Text);

                    // An empty lot box leaves lotNo at 0.
                    if (txtLotNo.Text != "")
                    {
                        lotNo = int.Parse(txtLotNo.Text);
                    }

                    etiketFisNo = int.Parse(txtEvrakSira.Text);
                    string ACIKLAMA1 = "";

                    ACIKLAMA1 = ACIKLAMA1.Replace(",", ".");

                    DateTime SKT = dtpSKT.Value;

                    // Text stored with the unique label in the stock;parti;lot;quantity layout
                    // that StokBilgileriniYukle splits; without a parti it becomes stock, two
                    // blank parts and quantity, e.g. "A100; ; ;5".
                    string btwid1 = txtStokKodu.Text + ";" + txtPartiKodu.Text + ";" + txtLotNo.Text + ";" + txtKoliMiktar.Text;

                    if (txtPartiKodu.Text == "") btwid1 = txtStokKodu.Text + "; ; ;" + txtKoliMiktar.Text;

                    // The unique-label document number is fetched for the key "MBT" plus the user
                    // name, the same key passed to UniqueEtiketKaydet.
                    int eno = ws.SonUniqueEtiketEvrakNo("MBT" + frmTerminalGiris.kullaniciAdi);

                    // Only the result of EtiketKaydet below decides whether an error message is
                    // shown; this result and that of the box-quantity update are kept in locals.
                    bool sonuc = ws.UniqueEtiketKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.terminalNo, "KAYDET", 0, etiketBarkod, btwid1, "MBT" + frmTerminalGiris.kullaniciAdi, eno, stokKodu, txtStokAdi.Text, txtStokAdi.Text,
                        txtStokAdi.Text, "0", partiKodu, lotNo, "", (int)miktar, "", "", "", "", "", "", "", "", "", "", islemYapilanDepoNo, 0, 0, "");

                    // Writes the typed inner quantity as the box quantity of the unique-label row
                    // whose BARKODTEK equals the label number.
                    bool KutuMiktari = ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                        "UPDATE ZZZ_MBTETIKETLERIMIZ SET KUTUMIKTARI='" + SqlMetin(txtKoliMiktar.Text) + "' WHERE BARKODTEK='" + SqlMetin(txtBarkodTek.Text) + "'");
                    // Records the label line under the current document number; the document date
                    // fills all three date arguments and chkYazdir is sent as 1 or 0.
                    bool etiketEkle = ws.EtiketKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, etiketFisNo, dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value, islemYapilanDepoNo,
                        stokKodu, partiKodu, lotNo, seriNumarasi, miktar, EtiketMiktari, "", etiketBarkod, "", "", "",
                         chkYazdir.Checked ? 1 : 0, etiketTipi, yazicilar, "", ACIKLAMA1, SKT);
                    if (etiketEkle)
                    {

                    }

                    else
                    {
                        MessageBox.Show("Mikro Etiket Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }


                    // Resets the entry tab, reloads the list and relocks depot and date to the
                    // values in use, so later labels of this document keep them.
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
        /// Reparses the depot number from the selected text, then reloads printers and lines for
        /// it; int.Parse throws when the text before ';' is not numeric.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string metin = cmbDepo.Text;
            string[] kelimeler = metin.Split(';');
            string depono = kelimeler[0];
            islemYapilanDepoNo = int.Parse(depono);

            Yazicilar();
            EvrakDetayYukle();
        }

        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Enter in the parti box moves to quantity for PARTI tracking or to lot for PARTI_LOT;
        /// other modes leave the focus in place.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    txtKoliMiktar.SelectAll();
                    txtKoliMiktar.Focus();
                }
                else
                    if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                    {
                        txtLotNo.SelectAll();
                        txtLotNo.Focus();
                    }
            }
        }

        /// <summary>
        /// Enter in the lot box moves to quantity only for PARTI_LOT tracking.
        /// </summary>
        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    txtKoliMiktar.SelectAll();
                    txtKoliMiktar.Focus();
                }
            }
        }

        /// <summary>
        /// Enter in the serial box moves to quantity only for SERI tracking.
        /// </summary>
        private void txtSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                {
                    txtKoliMiktar.SelectAll();
                    txtKoliMiktar.Focus();
                }
            }
        }

        /// <summary>
        /// Copies the picked row's values by position (0 ID, 1 stock code, 3 quantity, 4 label
        /// count, 5 parti, 6 lot, 7 serial, 8 to 10 notes, 11 unit, 12 country) and shows the
        /// delete controls only when the ID is not "0". The ID column has width 0 in the designer,
        /// so it is held but not seen.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenListeStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;
                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
                    secilenEtiketMiktar = lvListeUstBilgi.Items[i].SubItems[4].Text;
                    secilenListePartiKodu = lvListeUstBilgi.Items[i].SubItems[5].Text;
                    secilenListeLotNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    secilenListeSeriNumarasi = lvListeUstBilgi.Items[i].SubItems[7].Text;
                    secilenAciklama1 = lvListeUstBilgi.Items[i].SubItems[8].Text;
                    secilenAciklama2 = lvListeUstBilgi.Items[i].SubItems[9].Text;
                    secilenAciklama3 = lvListeUstBilgi.Items[i].SubItems[10].Text;
                    secilenBirimKodu = lvListeUstBilgi.Items[i].SubItems[11].Text;
                    secilenUlkeAdi = lvListeUstBilgi.Items[i].SubItems[12].Text;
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
        /// Reopens the picked line on the entry tab. The stock lookup runs first because it clears
        /// and re-enables the parti, lot and serial boxes; the row's parti, lot and serial are
        /// written after it.
        /// </summary>
        private void btnEtiketSecDevamEt_Click(object sender, EventArgs e)
        {
            txtStokKodu.Text = secilenListeStokKodu;
            txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            txtPartiKodu.Text = secilenListePartiKodu;
            txtLotNo.Text = secilenListeLotNo;
            txtSeri.Text = secilenListeSeriNumarasi;
            tabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// Deletes the picked line from MBTETIKETLER by its ID after a Yes, with No as the default.
        /// Whatever the answer, the selection is cleared, the delete controls are hidden and the
        /// list is reloaded.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTETIKETLER WHERE ID='" + SqlMetin(secilenSatirID) + "'"))
                {

                }
                else
                {
                    MessageBox.Show("Etiket Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }

            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;

            EvrakDetayYukle();
        }

        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        /// <summary>
        /// Enter moves from the code search box to the name search box.
        /// </summary>
        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtStokAdiArama.Focus();
            }
        }

        /// <summary>
        /// Enter moves from the name search box to the search button.
        /// </summary>
        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnArama.Focus();
            }
        }

        /// <summary>
        /// Needs at least a code or a name; both boxes turn red when both are empty. The search
        /// replaces the stock list and empties the parti/lot list, then switches the soft input
        /// panel off.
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

            txtStokKoduArama.BackColor = Color.LightGreen;
            txtStokAdiArama.BackColor = Color.LightGreen;

            DataSet ds = new DataSet();
            ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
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

            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }

        }

        /// <summary>
        /// Picking a stock stores its code and tracking mode; modes 1 and 2 list its parti/lot
        /// cards for the depot and wait for a pick there, while modes 0 and 3 show btnDevam at
        /// once.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }

            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;

                    lvPartiLot.Items.Clear();

                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        PartiLotListesi(secilenStokKodu);
                    }
                    else
                        if (secilenDetayTakip == "0" || secilenDetayTakip == "3")
                        {
                            btnDevam.Visible = true;
                        }

                    break;
                }
            }
        }

        /// <summary>
        /// Lists parti, lot and expiry of the stock's cards in the current depot, the expiry
        /// formatted as dd-MM-yyyy; a missing PARTILOT table leaves the list empty.
        /// </summary>
        void PartiLotListesi(string stokKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());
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
                    item.SubItems.Add(string.Format("{0:dd-MM-yyyy}", row["pl_son_kullanim_tar"]));
                    lvPartiLot.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Stores the picked parti and lot and shows btnDevam when either is set; the two fields
        /// keep earlier values until btnDevam_Click clears them.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }

            for (int i = 0; i < lvPartiLot.Items.Count; i++)
            {
                if (lvPartiLot.Items[i].Selected)
                {
                    secilenPartiKodu = lvPartiLot.Items[i].SubItems[0].Text;
                    secilenLotNo = lvPartiLot.Items[i].SubItems[1].Text;
                    break;
                }
            }

            if (secilenPartiKodu != "" || secilenLotNo != "")
            {
                btnDevam.Visible = true;
            }
        }

        /// <summary>
        /// Moves the search pick into the entry tab: resets the fields, runs the stock-code lookup,
        /// switches to the entry tab and, for modes 1 (with lot "0") and 2, fills parti and lot.
        /// Switching the tab runs tabControl1_SelectedIndexChanged, which focuses the barcode box,
        /// so the quantity focus set afterwards for modes 0 to 2 wins; mode 3 leaves the serial to
        /// be entered. The picks are cleared even when no stock was chosen.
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
                    txtKoliMiktar.SelectAll();
                    txtKoliMiktar.Focus();
                }
                else
                    if (secilenDetayTakip == "1")
                    {
                        txtPartiKodu.Text = secilenPartiKodu;
                        txtLotNo.Text = "0";

                        txtKoliMiktar.SelectAll();
                        txtKoliMiktar.Focus();
                    }

                    else
                        if (secilenDetayTakip == "2")
                        {
                            txtPartiKodu.Text = secilenPartiKodu;
                            txtLotNo.Text = secilenLotNo;

                            txtKoliMiktar.SelectAll();
                            txtKoliMiktar.Focus();
                        }
            }

            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";

        }

        /// <summary>
        /// For BuyukEtiket and DagiticiEtiket, Enter in the label-count box does nothing, so those
        /// types are saved by the Ekle button or the other Enter handlers; other types save on
        /// Enter. The type is read by index, so one must be selected.
        /// </summary>
        private void txtEtiketMiktari_KeyDown(object sender, KeyEventArgs e)
        {
            if (cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "BuyukEtiket" || cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString() == "DagiticiEtiket")//*** BÜYÜK ETİKETLER
            {
                if (e.KeyCode == Keys.Enter)
                {
                }
            }
            else
            {
                if (e.KeyCode == Keys.Enter)
                {
                    Ekle();
                }
            }
        }

        /// <summary>
        /// With the on-screen keyboard setting, focus leaves the box for btnArama, the current text
        /// is handed over through frmTerminalKlayve.yazilanYazi and the keyboard form opens modally
        /// with this form, the box and the button; otherwise the system input panel is switched on.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }

                btnArama.Focus();

                frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
                frmTerminalKlayve frmklayve = new frmTerminalKlayve(this, txtStokKoduArama, btnArama);
                frmklayve.ShowDialog();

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
        /// Same steps as the stock-code search box, applied to the name search box.
        /// </summary>
        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }

                btnArama.Focus();

                frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;
                frmTerminalKlayve frmklayve = new frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                frmklayve.ShowDialog();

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
        /// Selecting all lets the next scan replace the previous barcode instead of adding to it.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        private void txtAciklama1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
            }
        }

        private void txtAciklama2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
            }
        }

        private void txtAciklama3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
            }
        }

        private void cmbBirim_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnEkle.Focus();
            }
        }

        private void pictureBoxYeniStok_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the new stock form for stock-card or supervisor users; everyone else gets a
        /// refusal message.
        /// </summary>
        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalYeniStok frmyeni = new frmTerminalYeniStok();
                frmyeni.Show();
            }
            else
            {
                MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
            }
        }

        /// <summary>
        /// Enter in the label-number box saves the label when the box is not empty.
        /// </summary>
        private void txtBarkodTek_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && txtBarkodTek.Text != "")
            {
                Ekle();
            }
        }

        /// <summary>
        /// When checked, opens parti and lot, fills the parti with today's date as ddMMyyyy (eight
        /// digits, day first) and sets lot 1; unchecking leaves both boxes as they are.
        /// EvrakBaslangicDegerleri triggers this through its uncheck and recheck and then
        /// overwrites both values.
        /// </summary>
        private void chkPartiLotTarihOlsun_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkPartiLotTarihOlsun.Checked)
            {
                txtPartiKodu.Enabled = true;
                txtLotNo.Enabled = true;
                txtPartiKodu.Text = string.Format("{0:ddMMyyyy}", DateTime.Today);
                txtLotNo.Text = "1";
            }
            else
            {

            }
        }








    }
}
