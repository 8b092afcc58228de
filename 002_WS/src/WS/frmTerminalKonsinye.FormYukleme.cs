/*
 * Loads a consignment document screen on a handheld terminal and moves between its documents,
 * fetching every lookup and document line from the web service proxy `ws`. On load it checks the
 * connection, points the proxy at the login form's URL, and fills the warehouse, salesperson and
 * responsibility-centre lists. It then picks a document series and sequence number and loads any
 * existing lines into the header list view, which locks the header to that document's warehouse
 * and date. The back, forward and new buttons and leaving the sequence box change the sequence
 * number and reload the lines. Opening any tab past the first runs lock, invoiced and date-age
 * checks, and any of them can send the user back to tab 0.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.WindowsCE.Forms;

namespace WS
{
    public partial class frmTerminalKonsinye : Form
    {
        /// <summary>
        /// Every service call in this form goes through this one proxy; the Load handler assigns
        /// its Url from frmTerminalGiris.WebServisUrl before the first list is filled.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();

        //Sistem Parametrele
        public int evrakKilitlimi = 0;

        //Sistem Parametreleri

        public int sto_detay_takip = 0;
        /// <summary>
        /// EvrakDetayYukle sets this from the text before the ';' in the selected warehouse entry,
        /// or to 1 if that text does not parse; the series and printer lookups read it.
        /// </summary>
        public int islemYapilanDepoNo = 0;

        public float cevrim = 1;
        public bool stokBulundumu = false;
        /// <summary>
        /// Load sets this to true, and the back and forward buttons set it to false after loading
        /// an existing document.
        /// </summary>
        public bool yeniEvrakmi = true;

        /// <summary>
        /// Load copies these from gelenTip and gelenCins, and every EvrakDetayYukle call passes
        /// them on.
        /// </summary>
        public int tip = 0;
        public int cins = 0;

        //flag degisken tanimlamalari
        private string MbtTakipNoAna = "";

        private bool uniqueEtiketMi = false;
        private string uniqueEtiketBarkodu = "";
        private string kutuMiktari = "1";

        private string etiketDepoNo = "0";
        private string etiketAdresKodu = "";
        private string etiketAdrestekiMiktar = "0";

        private bool fifoVarmi = false;
        private string fifoTipi = "";

        //flag degiskenleri
        private string secilenSatirID = "0";
        private string secilenSatirNo = "0";
        private string secilenMiktar = "0";
        public string secilenGuid = "";
        private string secilenStokKodu = "";
        private string secilenDetayTakip = "0";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        /// <summary>
        /// PlasiyerleriYukle selects the first salesperson entry containing this code followed by
        /// ';'. Left empty, the search text is just ";", which every entry contains, so the first
        /// entry is chosen.
        /// </summary>
        public string cari_temsilci_kodu = "";

        private string secilenMusteriKodu = "";
        private string secilenAdresNo = "0";
        private string secilenPlasiyerKodu = "";
        private string secilenSorumlulukMerkezi = "";

        public frmTerminalKonsinye()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Without a sequence number the user is held on tab 0. Without a selected warehouse the
        /// combo gets focus and none of the tab logic or checks run.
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

            //**STOK HAREKETLERI TABI SECILDI 
            if (tabControl1.SelectedIndex == 1)
            {
                if (frmTerminalGiris.dinamikDepoAktif)
                {
                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();
                }
                else
                    txtBarkod.Focus();

            }

            //**SUBE URUNLER TABI SECILDI 
            if (tabControl1.SelectedIndex == 2)
            {
                // The lines tab reloads the document from the service each time it is opened.
                EvrakDetayYukle(tip, cins);             
            }


            //**STOK TANIM TABI SECILDI 
            if (tabControl1.SelectedIndex == 3)
            {
                txtStokKoduArama.Focus();
            }

            // The checks run after the focus changes above. If a check sets SelectedIndex back to
            // 0, this handler runs again, but at index 0 none of the blocks apply.
            if (tabControl1.SelectedIndex > 0)
            {
                EvrakKilitKontrolIslemleri();
            }

           

        }

        /// <summary>
        /// Runs three checks in order: document locked, delivery note already invoiced, and
        /// document date older than the allowed day count. The locked branch does not return, so
        /// the later checks still run and can show a second warning.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {

            // Numeric filter values are joined into the WHERE text directly. In the series and
            // sequence text, single quotes are doubled so they stay inside the SQL string
            // literals.
            if (ws.EvrakKilitlimi("kon_kilitli", "KONSINYE_HAREKETLERI", "WHERE kon_tip=" + gelenTip + " and kon_cins=" + gelenCins + " and kon_normal_iade=" + gelenNormalIade + " and kon_evraktip=" + gelenEvrakTip +
                " and kon_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' and kon_evrakno_sira='" + txtEvrakSira.Text.Replace("'", "''") + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
            int evrakSira;
            try
            {
                // Only a FormatException is handled. A number outside the int range, such as
                // 3000000000, raises an OverflowException, which is not caught here.
                evrakSira = Int32.Parse(txtEvrakSira.Text);
            }
            catch (FormatException)
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSira.Focus();
                return;
            }
            if (ws.IrsaliyeFaturalanmismi(txtEvrakSeri.Text, evrakSira, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip))
            {
                MessageBox.Show("Bu İrsaliye Faturalaştırılmıştır. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                //EVRAK GUN SAYISI KONTROLU
                int gunFarki = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);
                // The parameter is read with "-1", and the result is passed through
                // SistemIslemleri.degerBosIse with "0" before parsing.
                int evrakGunSayisi = Int32.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
                // A limit of 0 or less turns the check off. With a limit of 7, a day difference of
                // 10 shows the warning and returns to tab 0.
                if (evrakGunSayisi > 0 && gunFarki > evrakGunSayisi)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + evrakGunSayisi.ToString() + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }
            }



        }

        /// <summary>
        /// Order matters here. The lists are filled before the sequence number is found, and the
        /// lines are loaded after it, because EvrakDetayYukle reads cmbDepo.Text, txtEvrakSeri and
        /// txtEvrakSira. The header is unlocked after that load.
        /// </summary>
        private void frmTerminalKonsinye_Load(object sender, EventArgs e)
        {

            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }

            //MBT Takip No Atamasi.
            if (MbtTakipNoAna == "")
            {
                // A GUID is made only while the field is empty, so the value stays the same for
                // the life of this form instance.
                MbtTakipNoAna = System.Guid.NewGuid().ToString();
            }

            //**yetki kontrolu
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                // The label-print document button is enabled only when the label-printing or
                // supervisor permission equals 1.
                btnEtiketBasimEvragi.Enabled = true;
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
            }

            //yeni fis olarak ekranda baslatiliyor
            yeniEvrakmi = true;

            //Dinamik depo aktifse

            if (!frmTerminalGiris.dinamikDepoAktif)
            {
                // The address box is cleared in both branches and can be edited only while dynamic
                // warehouses are active.
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = false;
            }
            else
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = true;
            }

            //WEB SERVICE URL INI ATA
            ws.Url = frmTerminalGiris.WebServisUrl;
            // Copied here so the tab handler and the navigation buttons reload with the incoming
            // type and kind.
            tip = gelenTip;
            cins = gelenCins;

            //Depo listesini olusturur
            DepolariYukle();
            PlasiyerleriYukle();
            SorumlulukMerkezleriYukle();

            string evrakno_seri = "";
            // A series passed in through sth_evrakno_seri always wins. Otherwise a configured
            // prefix plus the user name is used, then "M" plus the terminal number when series
            // follow the terminal. For exit documents ("C"), the default exit series is used if
            // one is set. In the remaining cases the service is asked for the last series used for
            // this warehouse and document type.
            if (sth_evrakno_seri == "")
            {

                if (frmTerminalGiris.seriNoElterminalineGoremi)
                {
                    if (frmTerminalGiris.EVRAKSERIONEK != "")
                    {
                        evrakno_seri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                    }
                    else
                    {
                        evrakno_seri = "M" + frmTerminalGiris.terminalNo;
                    }
                }
                else
                {

                    if (frmTerminalGiris.EVRAKSERIONEK != "")
                    {
                        evrakno_seri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                    }
                    else
                    {
                        if (frmTerminalGiris.seriNoElterminalineGoremi)
                            evrakno_seri = "M" + frmTerminalGiris.terminalNo;
                        else
                        {
                            //Cikis Irsaliyesindeysen ve Terminal Cikis Bağlı Serili Depo ise
                            if (frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI == "" && girisCikisTipi == "C")
                                evrakno_seri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);                                                            
                            else if (girisCikisTipi == "C")
                            {
                                evrakno_seri = frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI;
                            }
                            else
                            {

                                evrakno_seri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                            }

                        }
                    }
                }

            }
            else
                evrakno_seri = sth_evrakno_seri;



            txtEvrakSeri.Text = evrakno_seri;

            int evrakno_sira = 0;
            // A passed-in sequence is parsed as is. Otherwise the number the service returns for
            // the series is used directly; unlike the new-document button, no 1 is added.
            if (sth_evrakno_sira == "")            
                evrakno_sira = ws.SonStokHarEvrakNoDeposuz(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip);            
            else            
                evrakno_sira = Int32.Parse(sth_evrakno_sira);
            

            txtEvrakSira.Text = evrakno_sira.ToString();
            // Today's date is only a starting value. EvrakDetayYukle replaces it with the date of
            // the last loaded line, or sets today again when there are none.
            dtEvrakTarihi.Value = DateTime.Today;
            EvrakDetayYukle(tip, cins);

            //evrak serisi disaridan geldiyse onceki, yeni ve sonraki fis butonlari gizlenir
            if (sth_evrakno_seri != "")
            {
                // A document opened from outside cannot be swapped for another one from this
                // screen.
                btnFisNoGeri.Visible = false;
                btnYeniFis.Visible = false;
                btnFisNoIleri.Visible = false;
            }

            //üst bilgi kısmında kilit opsiyonu acılır.
            EvrakUstBilgiKilitAc();
            // The call just above reopens the header fields after EvrakDetayYukle may have locked
            // them. Next, the label-type and printer combos are filled for both print areas.
            EtiketTipleri();
            Yazicilar();
            EtiketTipleriStok();
            YazicilarStok();
            txtEvrakSeri.Focus();
        }

        /// <summary>
        /// Lists the RAFETIKETI templates with ".repx" removed from the file name. It then adds
        /// each built-in label name whose parameter reads "E" and selects the first entry if there
        /// is one.
        /// </summary>
        private void EtiketTipleriStok()
        {
            DataSet dsTipler = new DataSet();
            dsTipler = ws.SablonlarTipineGore("RAFETIKETI");
            DataTable tablo = dsTipler.Tables[0];
            cmbEtiketTipi2.Items.Clear();
            if (tablo == null) return;
            for (int i = 0; i < tablo.Rows.Count; i++)
            {
                DataRow dr = tablo.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbEtiketTipi2.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx", ""));
                }
            }

            if (ws.parametreDegerOku("RafEtiketi", "-1") == "E")
            {
                cmbEtiketTipi2.Items.Add("RafEtiketi");
            }

            if (ws.parametreDegerOku("RafEtiketiDik", "-1") == "E")
            {
                cmbEtiketTipi2.Items.Add("RafEtiketiDik");
            }

            if (ws.parametreDegerOku("MakParUrunEtiketi", "-1") == "E")
            {
                cmbEtiketTipi2.Items.Add("MakParUrunEtiketi");
            }

            if (cmbEtiketTipi2.Items.Count > 0)
                cmbEtiketTipi2.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the label printers for islemYapilanDepoNo and selects the first. If the user's
        /// default label printer text matches an entry exactly, that entry is selected instead.
        /// </summary>
        private void YazicilarStok()
        {
            DataSet dsYazicilar = new DataSet();
            dsYazicilar = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "ETIKET");
            DataTable tablo = dsYazicilar.Tables[0];
            cmbYazicilar2.Items.Clear();
            if (tablo == null) return;
            for (int i = 0; i < tablo.Rows.Count; i++)
            {
                DataRow dr = tablo.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar2.Items.Add(dr["YAZICI"].ToString());
                }
            }
            if (cmbYazicilar2.Items.Count > 0)
                cmbYazicilar2.SelectedIndex = 0;

            if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici != "")
            {
                for (int i = 0; i < cmbYazicilar2.Items.Count; i++)
                {
                    if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici == cmbYazicilar2.Items[i].ToString())
                    {
                        cmbYazicilar2.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Enables only the five header fields that EvrakUstBilgiKilitle disables.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            txtMusteriKodu.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }

        /// <summary>
        /// Selects the warehouse entry that starts with the number plus ';'. For example, "3;"
        /// matches "3;Merkez" but not "30;Sube". It then fixes the date and disables the header
        /// fields so an existing document's header cannot be edited.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(depoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            txtMusteriKodu.Enabled = false;
            dtEvrakTarihi.Value = sayimTarihi;
            cmbDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
        }

        /// <summary>
        /// Reads the warehouse number from the combo text before the ';' ("5;Depo" gives 5,
        /// unparseable text gives 1). It then fetches the lines matching the series, sequence,
        /// type, kind, document type and normal/return flag. For each line not marked deleted it
        /// adds a list row and copies the header values, so the last line's customer, document
        /// number, warehouse and date remain.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet dsDepoId = new DataSet();
            string[] depoBul = cmbDepo.Text.Split(';');
            string depoNo = "1";
            try
            {
                depoNo = depoBul[0];
                islemYapilanDepoNo = Int32.Parse(depoNo);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }

            DataSet dsEvrakDetay = new DataSet();
            dsEvrakDetay = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);

            DataTable tablo = dsEvrakDetay.Tables[0];
            // The list is cleared before the null check, so a document with no lines shows an
            // empty list.
            lvListeUstBilgi.Items.Clear();
            string depo_no = "";
            DateTime sayimTarihi = DateTime.Today;
            if (tablo == null) return;

            for (int i = 0; i < tablo.Rows.Count; i++)
            {
                DataRow dr = tablo.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem satir = new ListViewItem(dr["sth_RECno"].ToString());
                    satir.SubItems.Add(dr["sth_stok_kod"].ToString());
                    satir.SubItems.Add(dr["sto_isim"].ToString());
                    depo_no = dr["sth_giris_depo_no"].ToString();
                    txtMusteriKodu.Text = dr["sth_cari_kodu"].ToString();
                    txtBelgeNo.Text = dr["sth_belge_no"].ToString();
                    // bool.Parse accepts only "True" or "False" text. A single locked line sets
                    // evrakKilitlimi to 1, and nothing here sets it back to 0.
                    string sayimKilitliMi = dr["sth_kilitli"].ToString();
                    if (bool.Parse(sayimKilitliMi))
                    {
                        evrakKilitlimi = 1;
                    }
                    sayimTarihi = DateTime.Parse(dr["sth_tarih"].ToString());
                    EvrakUstBilgiKilitle(depo_no, sayimTarihi, tip, cins);
                    //satir adet birimi ise değilse bunu belirleyip ondanm hareket miktarı vermek lazım

                    if (dr["sth_birim_pntr"].ToString() != "1")
                    {
                        // The column name is built from the unit pointer; pointer 2 reads
                        // "sto_birim2_katsayi". The sign of the factor is dropped, so a stored
                        // quantity of 12 with a factor of -6 shows as 2.
                        string judge = "sto_birim" + dr["sth_birim_pntr"].ToString() + "_katsayi";
                        double katsayi = Double.Parse(ws.stokKolonOku(dr["sth_stok_kod"].ToString(), judge));
                        if (katsayi < 0)
                            katsayi = -1 * katsayi;

                        double hareketmik = Double.Parse(dr["sth_miktar"].ToString()) / katsayi;
                        satir.SubItems.Add(hareketmik.ToString());
                    }
                    else
                    {
                        satir.SubItems.Add(dr["sth_miktar"].ToString());
                    }


                    satir.SubItems.Add(dr["sth_parti_kodu"].ToString());
                    satir.SubItems.Add(dr["sth_lot_no"].ToString());
                    satir.SubItems.Add(dr["sth_satirno"].ToString());
                    satir.SubItems.Add(dr["sth_Guid"].ToString());
                    lvListeUstBilgi.Items.Add(satir);
                }
            }

            // Stays today's date when no lines were loaded.
            dtEvrakTarihi.Value = sayimTarihi;
        }

        /// <summary>
        /// Fills the warehouses from Terminal_Depolar.depolistesi and selects the user's default
        /// warehouse by its "number;" prefix. If none matches, the first entry is selected.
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
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbDepo.SelectedIndex < 0)
                cmbDepo.SelectedIndex = 0;

        }

        /// <summary>
        /// Entries are built as "code;full name" from CARI_PERSONEL_TANIMLARI. The selection falls
        /// back to the first entry only when there is one.
        /// </summary>
        private void PlasiyerleriYukle()
        {
            DataSet dsPlasiyerler = new DataSet();
            dsPlasiyerler = ws.CariPersonelleri();
            DataTable tablo = dsPlasiyerler.Tables["CARI_PERSONEL_TANIMLARI"];
            cmbPlasiyer.Items.Clear();
            if (tablo == null) return;
            for (int i = 0; i < tablo.Rows.Count; i++)
            {
                DataRow dr = tablo.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbPlasiyer.Items.Add(dr["cari_per_kod"].ToString() + ";" + dr["cari_per_tam_adi"].ToString());
                }
            }

            for (int i = 0; i < cmbPlasiyer.Items.Count; i++)
            {

                if (cmbPlasiyer.Items[i].ToString().Contains(cari_temsilci_kodu + ";"))
                {
                    cmbPlasiyer.SelectedIndex = i;
                    break;
                }

            }

            if (cmbPlasiyer.SelectedIndex < 0 && cmbPlasiyer.Items.Count > 0)
                cmbPlasiyer.SelectedIndex = 0;

        }

        /// <summary>
        /// Entries are "code;name". The default is the centre whose code matches the user's default
        /// warehouse number, so warehouse 2 selects an entry starting "2;".
        /// </summary>
        private void SorumlulukMerkezleriYukle()
        {
            DataSet dsSorumlulukMerkezleri = new DataSet();
            dsSorumlulukMerkezleri = ws.SorumlulukMerkezleri();
            DataTable tablo = dsSorumlulukMerkezleri.Tables["SORUMLULUK_MERKEZLERI"];
            cmbSorumlukMerkezi.Items.Clear();
            if (tablo == null) return;
            for (int i = 0; i < tablo.Rows.Count; i++)
            {
                DataRow dr = tablo.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbSorumlukMerkezi.Items.Add(dr["som_kod"].ToString() + ";" + dr["som_isim"].ToString());
                }
            }

            for (int i = 0; i < cmbSorumlukMerkezi.Items.Count; i++)
            {
                if (cmbSorumlukMerkezi.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbSorumlukMerkezi.SelectedIndex = i;
                    break;
                }

            }

            if (cmbSorumlukMerkezi.SelectedIndex < 0 && cmbSorumlukMerkezi.Items.Count > 0)
                cmbSorumlukMerkezi.SelectedIndex = 0;

        }

        /// <summary>
        /// Builds the same "no;name" warehouse entries from the service's DEPOLAR table instead of
        /// the cached list, using the same default selection rule.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet dsDepolar = new DataSet();
            dsDepolar = ws.DepoListesi();
            DataTable tablo = dsDepolar.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();
            if (tablo == null) return;
            for (int i = 0; i < tablo.Rows.Count; i++)
            {
                DataRow dr = tablo.Rows[i];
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

        /// <summary>
        /// Switches the on-screen keyboard panel on or off.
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
        /// The customer and document-number boxes are cleared first, because EvrakDetayYukle only
        /// sets them when lines exist. A result below 0 becomes 1, so going back from 0 gives 1.
        /// Non-numeric text makes Int32.Parse throw.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            txtBelgeNo.Text = "";
            txtMusteriKodu.Text = "";
            if (txtEvrakSira.Text == "") return;

            int evrakNo = 0;
            evrakNo = Int32.Parse(txtEvrakSira.Text);
            evrakNo = evrakNo - 1;
            if (evrakNo < 0)
                evrakNo = 1;
            txtEvrakSira.Text = evrakNo.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Takes the last number for this series, type and warehouse plus one (last 41 gives 42)
        /// and unlocks the header. The line list is not reloaded here.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            txtBelgeNo.Text = "";
            txtMusteriKodu.Text = "";
            int evrakNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = evrakNo.ToString();
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Has no upper limit; it moves to the next number and loads whatever lines exist there.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            txtBelgeNo.Text = "";
            txtMusteriKodu.Text = "";
            if (txtEvrakSira.Text == "") return;
            int evrakNo = 0;
            evrakNo = Int32.Parse(txtEvrakSira.Text);
            evrakNo++;
            txtEvrakSira.Text = evrakNo.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// An empty sequence keeps the focus in the box. Otherwise the document is reloaded for the
        /// typed number.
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
        /// Enter with a barcode looks up the stock by barcode; with an empty box the focus stays
        /// there.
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
        /// Same as the barcode box, but the lookup uses the "STOKKODU" mode with the typed stock
        /// code.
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

    }
}
