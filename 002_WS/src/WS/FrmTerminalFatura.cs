/*
 * Drives a handheld terminal form for one stock-movement document, identified by a series
 * (txtEvrakSeri) and a sequence number (txtEvrakSira), through the ws web-service client. On load
 * it checks the service connection, fills the depot, salesperson and responsibility-center lists,
 * works out the series and number, loads the document's lines, and fills the label-template and
 * printer lists. islemYapilanDepoNo holds the depot parsed from cmbDepo by EvrakDetayYukle; the
 * series, number and printer lookups read it. Each tab change is gated by a document number and a
 * depot, runs that tab's work, then checks the lock and the date limit, and either check can send
 * the user back to tab 0.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.Data;

#endregion

namespace WS
{
    public partial class FrmTerminalFatura : Form
    {
        /// <summary>
        /// Web-service client through which every read in this form goes; Load points it at
        /// frmTerminalGiris.WebServisUrl before any call.
        /// </summary>
        private WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        /// <summary>
        /// evrakKilitlimi is set to 1 by EvrakDetayYukle when a loaded line is locked;
        /// islemYapilanDepoNo is the depot number that EvrakDetayYukle parses from the cmbDepo
        /// text.
        /// </summary>
        public int evrakKilitlimi = 0,sto_detay_takip=0,
        islemYapilanDepoNo=0;
        public float cevrim=1;
        public bool stokBulundumu = false,yeniEvrakmi=true;
        /// <summary>
        /// Copied from gelenTip and gelenCins on load and passed to every EvrakDetayYukle call.
        /// </summary>
        public int tip = 0, cins = 0;
        /// <summary>
        /// Given a new GUID string on load when still empty, so it stays the same for the life of
        /// the form.
        /// </summary>
        private string MbtTakipNoAna = "";
        private bool uniqueEtiketMi = false;
        private string uniqueEtiketBarkodu = "";
        private string kutuMiktari = "1",etiketDepoNo="0",etiketAdresKodu="",
        etiketAdrestekiMiktar="0";
        /// <summary>
        /// Set by Toplamlar from the totals row of the account movement.
        /// </summary>
        public string cha_Guid = "";
        /// <summary>
        /// Grand total parsed from the same row that fills lblGenelToplam.
        /// </summary>
        public double fisGenelToplam=0;
        bool fifoVarmi = false;
        string fifoTipi = "";
        string secilenSatirID = "0", secilenSatirNo = "0", secilenMiktar = "0";
        public string secilenGuid="";
        string iskontoSekli = "YUZDE";
        string secilenStokKodu = "", secilenDetayTakip = "0";
        public string secilenPartiKodu = "",secilenLotNo="",cari_temsilci_kodu="";
        string secilenMusteriKodu = "", secilenAdresNo="0", secilenPlasiyerKodu = "", secilenSorumlulukMerkezi = "";
        public FrmTerminalFatura()
        {
            InitializeComponent();
        }

        #region Ev
        /// <summary>
        /// Setting SelectedIndex to 0 here raises this handler again, but at index 0 no tab branch
        /// runs and the lock check is skipped, so the loop stops there.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No document number yet: no other tab can be opened.
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
            }
            else if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
            }
            else
            {
                #region switch (tabControl1.SelectedIndex)
                if (tabControl1.SelectedIndex == 1)
                {
                    // With dynamic depots on, the address code is scanned before the barcode.
                    if (frmTerminalGiris.dinamikDepoAktif)
                    {
                        txtAdresKodu.SelectAll();
                        txtAdresKodu.Focus();
                    }
                    else
                        txtBarkod.Focus();
                }
                if (tabControl1.SelectedIndex == 2)
                {
                    // Reloads the line list so it shows rows added on the scan tab.
                    EvrakDetayYukle(tip, cins);
                }
                if (tabControl1.SelectedIndex == 3)
                {
                    txtStokKoduArama.Focus();
                }
                if (tabControl1.SelectedIndex == 5)
                {
                    Toplamlar();
                }
                // Runs for every tab but the first, after that tab's own step; a locked or too-old
                // document sends the user back to tab 0.
                if (tabControl1.SelectedIndex >0)
                    EvrakKilitKontrolIslemleri();
                #endregion
            }
        }
        #endregion

        #region Toplamlar
        /// <summary>
        /// Reads the account-movement row for this series and number with document type 63. It
        /// rounds the totals to two decimals, and the tax total is the sum of the ten cha_vergi
        /// columns. Quotes in the series and number are doubled so they stay inside the SQL string
        /// literals. If more than one row comes back, the last row that is not deleted sets the
        /// labels. If no rows come back, the labels keep their old values.
        /// </summary>
        private void Toplamlar()
        {
            DataSet dsToplam = new DataSet();

            dsToplam = ws.DataSetDondur(@"select cha_Guid,GenelToplam=Round(cha_meblag,2),Iskonto1=Round(cha_ft_iskonto1,2),AraToplam=Round(cha_aratoplam,2),KdvToplami=Round((cha_vergi1+cha_vergi2+cha_vergi3+cha_vergi4 + cha_vergi5+cha_vergi6+cha_vergi7+cha_vergi8+cha_vergi9+cha_vergi10),2) from CARI_HESAP_HAREKETLERI WHERE cha_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' AND cha_evrakno_sira='" + txtEvrakSira.Text.Replace("'", "''") + "' AND cha_evrak_tip=63", "EVRAK_ACIKLAMALARI");
            DataTable dtToplam = dsToplam.Tables[0];
            if (dtToplam == null)
                return;
            for (int i = 0; i < dtToplam.Rows.Count; i++)
            {
                DataRow row = dtToplam.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    cha_Guid = row["cha_Guid"].ToString();

                    lblIlkAraToplam.Text = row["AraToplam"].ToString();
                    lblIskToplam.Text = row["Iskonto1"].ToString();
                    lblKdvToplami.Text = row["KdvToplami"].ToString();
                    lblGenelToplam.Text = row["GenelToplam"].ToString();
                    // double.Parse uses the current culture, so this follows the decimal separator
                    // of the text returned for the rounded value.
                    fisGenelToplam = double.Parse(row["GenelToplam"].ToString());


                }
                else
                    continue;
            }
        }
        #endregion

        #region EvrakKilitlimi
        private void EvrakKilitKontrolIslemleri()
        {
            // The WHERE clause joins the incoming type, kind, normal/return flag and document type
            // with the quote-escaped series and number. The service call returns whether that
            // document's sth_kilitli column marks it as locked.
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", @"WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade="
                + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip +
                " and sth_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''")
                + "' and sth_evrakno_sira='" + txtEvrakSira.Text.Replace("'", "''") + "'"))
            {
                //girlen girişveya çıkış fişi kilitlenmiş
                // işlem yapmayı engelle

                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                // Day count between today and the document date, compared below against the
                // service parameter.
                int evrakGunSayisi= SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today,dtEvrakTarihi.Value);
                // The parameter is read with default "-1" and passed through degerBosIse with "0".
                // A value of 0 or below turns the age check off. Example: with a limit of 7 and a
                // day count of 10, the warning shows and the user is sent back to tab 0.
                int evrakGunSayisiServiste=int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(),"-1"),"0"));
                if (evrakGunSayisiServiste > 0 && evrakGunSayisi > evrakGunSayisiServiste)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + evrakGunSayisiServiste.ToString() + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }

            }
        }
        #endregion
        
        #region FrmTerminalFatura_Load
        /// <summary>
        /// The connection test comes first; on failure the form closes before ws.Url or any list is
        /// set.
        /// </summary>
        private void FrmTerminalFatura_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }

            if (MbtTakipNoAna == "")
            {
                MbtTakipNoAna = System.Guid.NewGuid().ToString();
            }
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                btnEtiketBasimEvragi.Enabled = true;
            else
                btnEtiketBasimEvragi.Enabled = false;

            yeniEvrakmi = true;
            #region Dinamik depo aktifse
            if (!frmTerminalGiris.dinamikDepoAktif)
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = false;
            }
            else
            {
                txtAdresKodu.Text = "";
                // Dinamik depo aktifse
                txtAdresKodu.Enabled = true;
            }
            #endregion

            // Must be set before the first ws call below.
            ws.Url = frmTerminalGiris.WebServisUrl;
            tip = gelenTip;
            cins = gelenCins;
            DepolariYukle();
            PlasiyerleriYukle();
            SorumlulukMerkezleriYukle();

            string evrakSeri = "";
            #region EvrakSeri
            // An incoming series is used as given. Otherwise a set prefix gives prefix plus user
            // name; with the per-terminal setting it gives "M" plus the terminal number (terminal
            // 5 gives "M5"). Otherwise an exit document ("C") uses the default exit series when
            // one is set, and every other case asks the service for the last series used.
            if (sth_evrakno_seri == "")
            {
                #region ElterminalineGöreMi
                if (frmTerminalGiris.seriNoElterminalineGoremi)
                {
                    if (frmTerminalGiris.EVRAKSERIONEK != "")
                    {
                        evrakSeri = frmTerminalGiris.EVRAKSERIONEK+frmTerminalGiris.kullaniciAdi;
                    }
                    else
                    {
                        evrakSeri = "M" + frmTerminalGiris.terminalNo;
                    }
                }
                #endregion
                #region ElTerminalineGöreDeğilse
                else
                {
                    #region Mikro seri no ekle
                    if (frmTerminalGiris.EVRAKSERIONEK != "")
                    {
                        evrakSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                    }
                    else if (frmTerminalGiris.seriNoElterminalineGoremi)
                        evrakSeri = "M" + frmTerminalGiris.terminalNo;
                    else
                    {
                        #region GİRİŞ-ÇIKIŞ
                        #region Eğer çıkış irsaliyesivarsa
                        // islemYapilanDepoNo here still holds its value from before
                        // EvrakDetayYukle runs below; the depot chosen by DepolariYukle is not
                        // parsed into it until then.
                        if (frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI == "" && girisCikisTipi == "C")
                            evrakSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(),gelenCins,gelenTip,gelenEvrakTip);
                        else
                        {
                            if (girisCikisTipi == "C")
                            {
                                evrakSeri = frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI;
                            }
                            else
                            {
                                evrakSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                                
                            }
                        }
                        #endregion
                        #endregion

                    }
                    #endregion
                }
                #endregion

            }
            else
                evrakSeri = sth_evrakno_seri;
            txtEvrakSeri.Text = evrakSeri;

            int evrakNo = 0;
            // With no incoming number, the service supplies one for this series, type, kind and
            // depot; an incoming number must be numeric for int.Parse.
            if (sth_evrakno_sira == "")
            {
                evrakNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text,
                gelenCins,gelenTip,gelenEvrakTip, islemYapilanDepoNo);
            }
            else
                evrakNo = int.Parse(sth_evrakno_sira);

            txtEvrakSira.Text = evrakNo.ToString();
            dtEvrakTarihi.Value = DateTime.Today;
            // Loading lines can overwrite the date, the customer code and the selected depot, and
            // can disable the header fields.
            EvrakDetayYukle(tip, cins);
            // A document opened with a given series cannot be navigated away from, so the
            // previous, next and new buttons are hidden.
            if (sth_evrakno_seri != "")
            {
                btnFisNoGeri.Visible = false;
                btnYeniFis.Visible = false;
                btnFisNoIleri.Visible = false;
            }
            #endregion

            

            // Runs after EvrakDetayYukle, so the header fields end up enabled even when the loaded
            // lines disabled them.
            EvrakUstBilgiKilitAc();

            EtiketTipleri();
            Yazicilar();

            
            #region Server dan Etiket Yazıcı listeleri
            EtiketTipleriStok();
            YazicilarStok();
            #endregion

            txtEvrakSeri.Focus();
        }

        #region EtiketTipleriStok
        /// <summary>
        /// Fills the second label-type list from the service templates of type "RAFETIKETI", with
        /// the ".repx" extension removed. It then adds each built-in label name whose parameter
        /// reads "E", and selects the first entry if there is one.
        /// </summary>
        private void EtiketTipleriStok()
        {
            DataSet dsStok = new DataSet();
            dsStok = ws.SablonlarTipineGore("RAFETIKETI");
            DataTable dtStok = dsStok.Tables[0];
            cmbEtiketTipi2.Items.Clear();
            if (dtStok == null)
                return;
            for (int i = 0; i < dtStok.Rows.Count; i++)
            {
                DataRow row = dtStok.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    cmbEtiketTipi2.Items.Add(row["DOSYAADI"].ToString().Replace(".repx", ""));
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
        #endregion
        #region YazicilarStokDepolari
        /// <summary>
        /// Lists the label printers for islemYapilanDepoNo, which at load is already set by
        /// EvrakDetayYukle. It selects the first printer, then switches to the user's default
        /// printer when a name matches it exactly.
        /// </summary>
        private void YazicilarStok()
        {
            DataSet dsStok = new DataSet();
            dsStok = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "ETIKET");
            DataTable dtStok = dsStok.Tables[0];
            cmbYazicilar2.Items.Clear();
            if (dtStok == null)
                return;
            for (int i = 0; i < dtStok.Rows.Count; i++)
            {
                DataRow row = dtStok.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar2.Items.Add(row["YAZICI"].ToString());
                }
            }
            if (cmbYazicilar2.Items.Count > 0)
                cmbYazicilar2.SelectedIndex = 0;
            if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici != "")
            {
                for (int i = 0; i < cmbYazicilar2.Items.Count; i++)
                {
                    if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici
                        == cmbYazicilar2.Items[i].ToString())
                    {
                        cmbYazicilar2.SelectedIndex = i;
                        break;
                    }
                }
            }
        }
        #endregion
        #region EvrakUstBilgi kilitlisi mi
        /// <summary>
        /// Enables the header fields so a new series, number, depot, customer or date can be
        /// entered.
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
        /// Selects the depot item whose text starts with depoNo followed by ";", because depot
        /// items are stored as "number;name". It then sets the date and disables the header fields
        /// so the loaded document's header cannot be changed.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi,int tipi,int cinsi)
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
        #endregion
        #region Evrak Detay Yükle
        /// <summary>
        /// Parses the depot number from the text before the first ";" in cmbDepo (for example
        /// "3;Main" gives 3). If the text can't be parsed, the depot number falls back to 1. It
        /// then fetches the document's stock lines and rebuilds the list view. The list columns are
        /// record number, stock code, name, quantity, batch, lot, line number and GUID.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet dsStok = new DataSet();
            string depoDeger = cmbDepo.Text;
            string[] deger = depoDeger.Split(';');
            string depoNo = "1";
            try
            {
                depoNo = deger[0];
                islemYapilanDepoNo = int.Parse(depoNo);
            }
            catch { islemYapilanDepoNo = 1; }
            dsStok = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(),gelenEvrakTip,gelenNormalIade);
            DataTable dtFis = dsStok.Tables[0];
            lvListeUstBilgi.Items.Clear();
            string satici = "";
            DateTime evrakTarihi = DateTime.Today;
            // With no table, the list stays empty and the date control is not updated.
            if (dtFis == null)
                return;
            for (int i = 0; i < dtFis.Rows.Count; i++)
            {
                DataRow row = dtFis.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem lstEkle = new ListViewItem(row["sth_RECno"].ToString());
                    lstEkle.SubItems.Add(row["sth_stok_kod"].ToString());
                    lstEkle.SubItems.Add(row["sto_isim"].ToString());
                    // Each row overwrites the depot, customer, document number and date, so the
                    // last row read decides the header.
                    satici = row["sth_giris_depo_no"].ToString();
                    txtMusteriKodu.Text = row["sth_cari_kodu"].ToString();
                    txtBelgeNo.Text = row["sth_belge_no"].ToString();
                    
                    string evrakKilitlimi = row["sth_kilitli"].ToString();
                    // Only a locked row changes the flag; a row that is not locked leaves it as it
                    // was.
                    if (bool.Parse(evrakKilitlimi))
                    {
                        this.evrakKilitlimi = 1;
                    }
                    evrakTarihi = DateTime.Parse(row["sth_tarih"].ToString());

                    EvrakUstBilgiKilitle(satici, evrakTarihi, tip, cins);

                    // For a unit other than the first, the quantity is shown in that unit. It is
                    // divided by the absolute value of the stock's sto_birimN_katsayi column.
                    // Example: unit 2 with factor -12 and a stored quantity of 24 shows 2.
                    if (row["sth_birim_pntr"].ToString() != "1")//1 null değerde 1 e tekabül ediyor
                    {
                        string katsayiKolon = "sto_birim" + row["sth_birim_pntr"].ToString() + "_katsayi";
                        double katsayi = double.Parse(ws.stokKolonOku(row["sth_stok_kod"].ToString(), katsayiKolon));
                        if (katsayi < 0)
                            katsayi = -1 * katsayi;
                        double miktar = double.Parse(row["sth_miktar"].ToString())/katsayi;
                        lstEkle.SubItems.Add(miktar.ToString());
                    }
                    else
                    {

                        lstEkle.SubItems.Add(row["sth_miktar"].ToString());
                    }

                    lstEkle.SubItems.Add(row["sth_parti_kodu"].ToString());
                    lstEkle.SubItems.Add(row["sth_lot_no"].ToString());
                    lstEkle.SubItems.Add(row["sth_satirno"].ToString());
                    lstEkle.SubItems.Add(row["sth_Guid"].ToString());
                    lvListeUstBilgi.Items.Add(lstEkle);
                }
                else
                    continue;
            }
            // When no rows were read, this resets the date to today.
            dtEvrakTarihi.Value = evrakTarihi;

        }
        #endregion
        #region // Depoları Yükle
        /// <summary>
        /// Fills the depot list from the cached Terminal_Depolar list, whose entries start with
        /// "number;". It selects the user's default depot, or the first entry when there is no
        /// match.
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
        #endregion
        #region // Plasiyerleri Yükle

        /// <summary>
        /// Lists salespeople as "code;full name" and selects the first item containing
        /// cari_temsilci_kodu followed by ";". If nothing matches, it selects the first item.
        /// </summary>
        private void PlasiyerleriYukle()
        {
            DataSet ds = new DataSet();
            ds = ws.CariPersonelleri();

            DataTable dt = ds.Tables["CARI_PERSONEL_TANIMLARI"];
            cmbPlasiyer.Items.Clear();

            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    cmbPlasiyer.Items.Add(row["cari_per_kod"].ToString() + ";" + row["cari_per_tam_adi"].ToString());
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
        #endregion
        #region Sorumluluk merkezleri Yükle
        /// <summary>
        /// Lists responsibility centers as "code;name" and preselects the one whose code equals the
        /// user's default depot number. If none does, it selects the first center.
        /// </summary>
        private void SorumlulukMerkezleriYukle()
        {
            DataSet ds = new DataSet();
            ds = ws.SorumlulukMerkezleri();

            DataTable dt = ds.Tables["SORUMLULUK_MERKEZLERI"];
            cmbSorumlukMerkezi.Items.Clear();

            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    cmbSorumlukMerkezi.Items.Add(row["som_kod"].ToString() + ";" + row["som_isim"].ToString());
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
        #endregion
        #region // Depoları Yükle
        /// <summary>
        /// Builds the depot list from the service's DEPOLAR table instead of the cached list, using
        /// the same "number;name" format and the same default-selection rule.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet ds = new DataSet();
            ds = ws.DepoListesi();

            DataTable dt = ds.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();

            if (dt == null)
                return;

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
            if (cmbDepo.SelectedIndex < 0)
                cmbDepo.SelectedIndex = 0;



        }
        #endregion

        #endregion

        #region pictureKapat_Click
        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region pictureKlavye_Click
        /// <summary>
        /// Toggles the on-screen keyboard panel each time it is tapped.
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
        #endregion

        #region FISNO
        #region btnFisNoGeri_Click
        /// <summary>
        /// Steps to the previous number, reloads its lines, and marks the form as working on an
        /// existing document.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;
            int FisNo = 0;

            FisNo = int.Parse(txtEvrakSira.Text);
            FisNo--;
            if (FisNo < 0)
                FisNo = 1;

            txtEvrakSira.Text = FisNo.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }
        #endregion
        #region btnYeniFis_Click
        /// <summary>
        /// Asks the service for the next free number in the current series and depot, then enables
        /// the header fields for the new document.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            txtCariKodu.Text = "";
            // Uses islemYapilanDepoNo as last parsed by EvrakDetayYukle, not the current cmbDepo
            // text.
            int evrakNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text,
            gelenCins,gelenTip,gelenEvrakTip, islemYapilanDepoNo);

            txtEvrakSira.Text = evrakNo.ToString();
            EvrakUstBilgiKilitAc();
        }
        #endregion
        #region btnFisNoIleri_Click
        /// <summary>
        /// Steps to the next number with no upper bound; a number with no lines gives an empty
        /// list.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;

            int FisNo = 0;
            FisNo = int.Parse(txtEvrakSira.Text);
            FisNo++;
            txtEvrakSira.Text = FisNo.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }
        #endregion
        #region txtEvrakSira_LostFocus(
        /// <summary>
        /// An empty number keeps focus in the field; any other value reloads that document's lines.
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
        #endregion
        #endregion

        #region txtBarkod_KeyDown
        /// <summary>
        /// Enter with a barcode looks the stock up by barcode; Enter with an empty field keeps
        /// focus there.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBarkod.Text != "")
                {
                    StokBilgileriniYukle("BARKOD",txtBarkod.Text);
                }
                else
                {
                    txtBarkod.Focus();
                }
            }
        }
        #endregion

        #region txtStokKodu_KeyDown
        /// <summary>
        /// Same as the barcode handler, but the lookup is by stock code.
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
        #endregion

        
    }



}
