/*
 * Runs on a Windows CE terminal and lets the operator scan serial numbers against one order, for
 * shipping or receiving goods. The calling form fills the static fields and then shows the form.
 * Load works out the waybill series and number, offers to continue a half-finished waybill, and
 * either restores or clears the scans stored locally for the order. Each barcode entered in the
 * box is checked through IslemlerOflline or the web service, then added by EkleSeriHizliGiris or
 * removed by ListedenCikar. Both keep the SQL CE tables SIPARISSERILERI and OKUTULANSERILER in
 * step with the list. The save handler sends every listed serial to the web service in one
 * SeriTopluKaydet call.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlServerCe;

using Microsoft.WindowsCE.Forms;

namespace WS.Siparis.Kontrollu
{
    public partial class frmTerminalKontrolluSevkSerili : Form
    {
        public frmTerminalKontrolluSevkSerili()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Order and customer context that the caller sets before showing the form, read by Load,
        /// by the scan handlers and by the save. gelenEvrakSira may hold several values separated
        /// by ';', and every int.Parse below uses only the part before the first ';'. When
        /// sth_evrakno_seri or sth_evrakno_sira is empty, Load asks the web service for the value
        /// instead.
        /// </summary>
        public static string gelenEvrakSeri = "", gelenEvrakSira = "", gelenMusteriKodu = "", gelenUnvan = "",
        gelenPlasiyerKodu = "", gelenProjeKodu = "", sth_evrakno_seri = "", sth_evrakno_sira = "";
        /// <summary>
        /// islemYapilanDepoNo fills the Adres column of every list row and is passed as the depot
        /// to SeriTopluKaydet.
        /// </summary>
        public static int islemYapilanDepoNo = 0, gelenAdresNo = 0;
        /// <summary>
        /// When false, Load reloads the scans already saved locally for this order. When true, it
        /// deletes them. The close handler sets it back to true.
        /// </summary>
        public static bool yeniEvrakmi = true;
        /// <summary>
        /// Load copies gelenTip and gelenCins into gelen_sth_tip and gelen_sth_cins, which the save
        /// and btnIslemeOnlineDevamEt_Click then use. The -1 defaults stay in place only if the
        /// caller sets nothing.
        /// </summary>
        public static int gelen_sip_tip = 0, gelen_sip_cins = 0, gelen_sth_tip = 0, gelen_sth_cins = 0,
            gelenTip = -1, gelenCins = -1, gelenEvrakTip = -1, gelenNormalIade = -1,
            gelenDisTicaretTuru = -1, gelenSipDovizCinsi = 0;
        /// <summary>
        /// girisCikisTipi "C" or "G" decides how a scanned barcode is resolved in
        /// txtSeriNumarasi_KeyDown. normalIade "IADE" sets the return flag passed to
        /// SeriTopluKaydet.
        /// </summary>
        public static string evrakTipi = "", normalIade = "", girisCikisTipi = "",
            ParcaliSevkiyatKodu = "";
        public static bool siparisToplama = false;
        public static string eximKodu = "";


        /// <summary>
        /// Its Url is set from frmTerminalGiris at the start of Load, before any web service call.
        /// </summary>
        private WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        private IslemlerOflline islemlerOffline = new IslemlerOflline();
        public int sto_detay_takip = 0;
        public float cevrim = 1;
        public bool stokBulundumu =false;
        public bool siparisToplamaYapilmismi = false;
        string MiroliaTakipNoAna = "";
        /// <summary>
        /// Becomes true only when the user agrees in Load to continue an unfinished waybill. The
        /// save then keeps the waybill number shown instead of fetching a new one.
        /// </summary>
        bool devamEdilenEvrak = false;
        /// <summary>
        /// The save loop sets this to the index of the last unsaved row it adds, then resets it to
        /// 0.
        /// </summary>
        public int hizliSeriOkumaIndex = 0;

        /// <summary>
        /// Loads the order lines for the current series, number and customer from
        /// KONTROLEVRAKLARIM, joined with STOKLAR on stock code, and binds them to the grid. The
        /// grid is refreshed after each scan and whenever the Satırlar tab is selected.
        /// </summary>
        void Doldur()
        {
            SqlCeConnection baglantisecenek = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                baglantisecenek.Open();
                // The CASE picks the unit name matching BIRIMKODU: 1, 2 or 3 gives sto_birim1_ad,
                // sto_birim2_ad or sto_birim3_ad, and any other value gives 'ADET'.
                string SqlSiparisSecenek = " SELECT *,sto_isim as STOKADI,(CASE WHEN BIRIMKODU=1 THEN sto_birim1_ad when BIRIMKODU=2 then sto_birim2_ad when BIRIMKODU=3 Then sto_birim3_ad else 'ADET' end) AS BIRIMADI FROM KONTROLEVRAKLARIM,STOKLAR " +
                                          "WHERE STOKKODU=sto_kod and EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira and MUSTERIKODU=@musteriKodu";

                SqlCeCommand cmd = new SqlCeCommand(SqlSiparisSecenek, baglantisecenek);
                cmd.Parameters.AddWithValue("@evrakSeri", gelenEvrakSeri);
                cmd.Parameters.AddWithValue("@evrakSira", gelenEvrakSira);
                cmd.Parameters.AddWithValue("@musteriKodu", gelenMusteriKodu);
                SqlCeDataAdapter da = new SqlCeDataAdapter(cmd);
                DataSet ds = new DataSet();
                // The table name must equal the table style's MappingName "KONTROLEVRAKLARIM".
                // Only then does the grid show the five styled columns instead of every column of
                // the query.
                da.Fill(ds, "KONTROLEVRAKLARIM");
                dataGridSatirlar.DataSource = ds.Tables[0];
                
                baglantisecenek.Close();

            }
            catch
            {
                // Any exception closes the connection, and the grid keeps whatever source it had
                // before.
                baglantisecenek.Close();
                
            }
        }

        private void frmTerminalKontrolluSevkSerili_Load(object sender, EventArgs e)
        {
            // Set first, because every later step in Load calls the web service.
            ws.Url = frmTerminalGiris.WebServisUrl;
            lblCariKodu.Text = gelenMusteriKodu;
            lblUnvan.Text = gelenUnvan;

            if (MiroliaTakipNoAna == "")
            {
                MiroliaTakipNoAna = System.Guid.NewGuid().ToString();
            }
            
            gelen_sth_tip = gelenTip;
            gelen_sth_cins = gelenCins;

            string sonCikanSeri;
            int sonCikanSira;

            sonCikanSeri = "";
            // The series is resolved before the number, because the number lookup takes the series
            // from txtEvrakSeri.
            if (sth_evrakno_seri == "")
                sonCikanSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
            else
                sonCikanSeri = sth_evrakno_seri;
            txtEvrakSeri.Text = sonCikanSeri;


            sonCikanSira = 0;
            // A given sth_evrakno_sira must be a valid integer, or int.Parse throws.
            if (sth_evrakno_sira == "")
                sonCikanSira = ws.SonStokHarEvrakNoDeposuz(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip);
            else
                sonCikanSira = int.Parse(sth_evrakno_sira);
            txtEvrakSira.Text = sonCikanSira.ToString();


            // Element 0 holds the linked waybill series and element 1 its number. A value of "-1"
            // in element 0 means no linked waybill was found.
            string[] siparisinIrsaliyeDurumu;
            //Eğer sipariş numarasında ; varsa yanlış yazılmış demektir.
            if (gelenEvrakSira.Contains(';') == true)
            {
                siparisinIrsaliyeDurumu = ws.SiparisinBagliOlduguIrsaliyeNumarasi(gelenEvrakSeri.Split(';')[0], gelenEvrakSira.Split(';')[0], gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
            }
            else
            {
                siparisinIrsaliyeDurumu = ws.SiparisinBagliOlduguIrsaliyeNumarasi(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip.ToString(), gelen_sip_cins.ToString());
            }
            //eğer daha önceden irsaliye girilip o sipariş ile ilgili sevk devam edilmek isteniyorsa evrak bilgileri otomatik gelsin isteniyorsa
            if (siparisinIrsaliyeDurumu[0] != "-1")
            {
                // Answering Yes loads the earlier waybill's series and number into the boxes. Any
                // other answer keeps the newly fetched values.
                if (MessageBox.Show("Bu Sipariş Daha Önce İrsaliye yarım bırakılmış.\n" +
                    "Irsaliye Numarası : " + siparisinIrsaliyeDurumu[1] + " Aynı Evrağa devam etmek ister misiniz?\n" +
                    "OK lemezseniz yeni evrak ile sevk edilecektir.!!!!!", "UYARI", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1).ToString().ToUpper() == "YES")
                {
                    txtEvrakSeri.Text = siparisinIrsaliyeDurumu[0];
                    txtEvrakSira.Text = siparisinIrsaliyeDurumu[1];
                    devamEdilenEvrak = true;
                }
            }

            string cariDovizCinsi = ws.cariDovizCinsi(gelenMusteriKodu);

            // A new document starts with no local scans for this order. A continued one rebuilds
            // the Seriler list from them.
            if (!yeniEvrakmi)
            {
                OkutulanSeriler();
            }
            else
            {

                string sqlkomut1 = "DELETE FROM OKUTULANSERILER WHERE EVRAKSERI=@p0 AND EVRAKSIRA=@p1 AND MUSTERIKODU=@p2"; ;
                ParametreliCalistir(sqlkomut1, gelenEvrakSeri, gelenEvrakSira, gelenMusteriKodu);

            }
        }
        private static void ParametreliCalistir(string sqlKomut, params string[] degerler)
        {
            SqlCeConnection baglanti = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                baglanti.Open();
                SqlCeCommand cmd = new SqlCeCommand(sqlKomut, baglanti);
                for (int i = 0; i < degerler.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, degerler[i]);
                cmd.ExecuteNonQuery();
            }
            catch
            {
            }
            finally
            {
                baglanti.Close();
            }
        }
        /// <summary>
        /// Rebuilds the Seriler list from OKUTULANSERILER for the current order. Every row gets
        /// "HAYIR" in its last column, so the next save sends it again.
        /// </summary>
        private void OkutulanSeriler()
        {
            SqlCeConnection baglantisecenek = new SqlCeConnection(frmTerminalGiris.connectionStringCESirket);
            try
            {
                
                
                baglantisecenek.Open();
                string SqlSiparisSecenek = "SELECT * FROM OKUTULANSERILER WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND MUSTERIKODU=@musteriKodu";
                SqlCeCommand cmd1 = new SqlCeCommand(SqlSiparisSecenek, baglantisecenek);
                cmd1.Parameters.AddWithValue("@evrakSeri", gelenEvrakSeri);
                cmd1.Parameters.AddWithValue("@evrakSira", gelenEvrakSira);
                cmd1.Parameters.AddWithValue("@musteriKodu", gelenMusteriKodu);
                SqlCeDataReader oku1 = cmd1.ExecuteReader();
                lvListeSeriHizliGiris.Items.Clear();
                while (oku1.Read())
                {
                    ListViewItem eintrag = new ListViewItem(oku1["SERINUMARASI"].ToString());
                    string sqlKomut;
                    
                    // Each restored serial is marked inactive again in SIPARISSERILERI. This keeps
                    // it counted as used, as if it had just been scanned.
                    sqlKomut = "UPDATE SIPARISSERILERI SET AKTIF=0 WHERE SERINO=@p0";
                    ParametreliCalistir(sqlKomut, oku1["SERINUMARASI"].ToString());
                    
                    eintrag.SubItems.Add(islemYapilanDepoNo.ToString());
                    eintrag.SubItems.Add(oku1["STOKKODU"].ToString());
                    eintrag.SubItems.Add("HAYIR");
                    lvListeSeriHizliGiris.Items.Add(eintrag);

            
                }
                oku1.Close();
                baglantisecenek.Close();
            }
            catch
            {
                baglantisecenek.Close();
            }
        }
        /// <summary>
        /// Only Enter is handled. The remaining quantity for the whole order is read first, and in
        /// add mode a value of 0 ends the scan at once.
        /// </summary>
        private void txtSeriNumarasi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                double eksikMiktar =islemlerOffline.SiparistekiEksikMiktar(gelenEvrakSeri, gelenEvrakSira,gelenMusteriKodu);
                if (eksikMiktar ==0 && !chkCikar.Checked)
                {
                    MessageBox.Show("Sipariş Tamamlanmıştır.", "Bilgi");
                    // Selecting index 0 raises tabControl2_SelectedIndexChanged, which refreshes
                    // the grid and the Kalan label.
                    tabControl2.SelectedIndex = 0;
                }
                else
                {
                    string stokKodu = "";
                    lblSonOkutulanSeriStokKodu.Text = "";
                    if (txtSeriNumarasi.Text != "")
                    {
                        // The stock code is resolved in one of four ways. "C" with add mode
                        // searches the order's serials. "C" with remove mode, and any other type
                        // with remove mode, searches the serials already added. "G" with add mode
                        // takes element 1 of the web service's barcode lookup.
                        if (girisCikisTipi == "C" && !chkCikar.Checked)
                            stokKodu = islemlerOffline.SeriSiparisteVarmi(txtSeriNumarasi.Text);

                        else if (girisCikisTipi == "C" && chkCikar.Checked)
                            stokKodu = islemlerOffline.SeriSiparisteVarmiEklenmis(txtSeriNumarasi.Text);

                        else if (girisCikisTipi == "G" && !chkCikar.Checked)
                        {
                            string[] otomatikSeri;
                            
                                otomatikSeri = ws.BarkodGetirOtomatikSeri(txtSeriNumarasi.Text);
                                stokKodu = otomatikSeri[1];
                            
                        }
                        else
                        {
                            stokKodu = islemlerOffline.SeriSiparisteVarmiEklenmis(txtSeriNumarasi.Text);

                        }
                        lblSonOkutulanSeriStokKodu.Text = stokKodu;

                        // An empty code means none of the lookups matched. The text is selected so
                        // the next scan replaces it.
                        if (stokKodu == "")
                        {
                            MessageBox.Show("Bu seri Siparişte yer almamaktadır. Yada daha önceden okutulmuştur.");
                            txtSeriNumarasi.SelectAll();
                            txtSeriNumarasi.Focus();
                            return;
                        }

                        if (!chkCikar.Checked)
                        {
                            // The duplicate check runs only in add mode. It compares the first
                            // column of each row with the trimmed input.
                            for (int i = 0; i < lvListeSeriHizliGiris.Items.Count; i++)
                            {
                                if (lvListeSeriHizliGiris.Items[i].SubItems[0].Text == txtSeriNumarasi.Text.Trim())
                                {

                                    MessageBox.Show("Bu seri Daha önce okutulmuş.");
                                    txtSeriNumarasi.BackColor = Color.Red;
                                    txtSeriNumarasi.SelectAll();
                                    txtSeriNumarasi.Focus();
                                    return;
                                }

                            }
                        }

                        if (!chkCikar.Checked)
                        {
                            // Each stock code must still have an open quantity above zero. This
                            // stops one code from being overfilled while other lines of the order
                            // remain open.
                            double siparistekiEksikStokMiktar = islemlerOffline.SiparistekiEksikStokMiktar(gelenEvrakSeri, gelenEvrakSira, gelenMusteriKodu, stokKodu);

                            if (siparistekiEksikStokMiktar > 0)
                            {
                                EkleSeriHizliGiris(txtSeriNumarasi.Text, lblSonOkutulanSeriStokKodu.Text);
                            }
                            else
                            {
                                MessageBox.Show(stokKodu + " Stoğu tamamlanmıştır.", "Bilgi");
                                txtSeriNumarasi.SelectAll();
                                txtSeriNumarasi.Focus();
                                return;
                            }
                        }
                        else
                            ListedenCikar(txtSeriNumarasi.Text, stokKodu);

                    }
                    // eksikMiktar is the value read at the start of this handler, before this scan
                    // was added or removed.
                    lblKalan.Text = "Kalan:" + eksikMiktar.ToString();
                }
            }
        }
        /// <summary>
        /// Removes the first row whose serial matches, marks the serial active again in
        /// SIPARISSERILERI, and deletes its local scan record. The stock code comes from
        /// lblSonOkutulanSeriStokKodu, which txtSeriNumarasi_KeyDown set to the same value just
        /// before the call. If no row matches, only the total and the input box are reset.
        /// </summary>
        private void ListedenCikar(string seriNumarasi, string siparisTekiStokKodu)
        {
            for (int i = 0; i < lvListeSeriHizliGiris.Items.Count; i++)
            {
                if (lvListeSeriHizliGiris.Items[i].SubItems[0].Text == seriNumarasi)
                {
                    lvListeSeriHizliGiris.Items.RemoveAt(i);
                    ParametreliCalistir("UPDATE SIPARISSERILERI SET AKTIF=1 WHERE SERINO=@p0", seriNumarasi);
                    // Only the part of gelenEvrakSira before any ';' is parsed, as in the load code.
                    islemlerOffline.OkutulanSeriCikar(gelenEvrakSeri, int.Parse(gelenEvrakSira.Split(';')[0]), gelenMusteriKodu, lblSonOkutulanSeriStokKodu.Text, seriNumarasi);
                    break;
                }
            }
            lblToplam.Text = "Toplam :" + lvListeSeriHizliGiris.Items.Count;
            txtSeriNumarasi.Text = "";
            txtSeriNumarasi.Focus();
            
        }
        /// <summary>
        /// Adds a scanned serial to the list and records it as used, both in SIPARISSERILERI and in
        /// OKUTULANSERILER. It then rechecks whether the order is complete.
        /// </summary>
        private void EkleSeriHizliGiris(string seriNumarasi, string stokKodu)
        {
            double SayiSay = lvListeSeriHizliGiris.Items.Count;
            // For receipts with automatic serial recognition enabled, the web service is asked
            // again. The row shows "TANIMSIZ" when it returns no stock code.
            if (girisCikisTipi == "G" && frmTerminalGiris.OTOMATIKSERITANIMA)
            {
                string[] otomatikSeri = ws.BarkodGetirOtomatikSeri(txtSeriNumarasi.Text);
                if (otomatikSeri[1] != "")
                {
                    lblSonOkutulanSeriStokKodu.Text = otomatikSeri[1];
                }
                else
                    lblSonOkutulanSeriStokKodu.Text = "TANIMSIZ";
            }
            else if (girisCikisTipi == "C") //// görsel olarak bilgiyi göstermek için
                lblSonOkutulanSeriStokKodu.Text = stokKodu;

            // The columns are serial, depot, stock code and saved flag. The save reads them by
            // index 0 to 3, so this order must not change.
            ListViewItem eintrag = new ListViewItem(txtSeriNumarasi.Text);
            eintrag.SubItems.Add(islemYapilanDepoNo.ToString());
            eintrag.SubItems.Add(lblSonOkutulanSeriStokKodu.Text);
            eintrag.SubItems.Add("HAYIR");
            lvListeSeriHizliGiris.Items.Add(eintrag);
            lblToplam.Text = "Toplam :" + lvListeSeriHizliGiris.Items.Count;
            ParametreliCalistir("UPDATE SIPARISSERILERI SET AKTIF=0 WHERE SERINO=@p0", seriNumarasi);

            islemlerOffline.OkutulanSeriKaydet(gelenEvrakSeri, int.Parse(gelenEvrakSira.Split(';')[0]), gelenMusteriKodu, lblSonOkutulanSeriStokKodu.Text, seriNumarasi);
            // The grid is reloaded only when the Satırlar tab is visible. Otherwise it is
            // refreshed when that tab is next selected.
            if (tabControl2.SelectedIndex == 0) Doldur();
            double eksikMiktar = islemlerOffline.SiparistekiEksikMiktar(gelenEvrakSeri, gelenEvrakSira, gelenMusteriKodu);
            
            // After the order reaches zero remaining, the box is not cleared. The view switches to
            // the Satırlar tab instead.
            if (eksikMiktar == 0 && !chkCikar.Checked)
            {
                MessageBox.Show("Sipariş Tamamlanmıştır.", "Bilgi");
                tabControl2.SelectedIndex = 0;
            }
            else
            {
                txtSeriNumarasi.Text = "";
                txtSeriNumarasi.Focus();
            }
        }
        private void btnKlavyeAcKapa_Click(object sender, EventArgs e)
        {
            // Toggles the Windows CE on-screen keyboard.
            if (!inputPanel1.Enabled)
                inputPanel1.Enabled = true;
            else
                inputPanel1.Enabled = false;
        }

        /// <summary>
        /// Saves all listed serials as one waybill through the web service. The server must be
        /// reachable, and the user must confirm.
        /// </summary>
        private void pictureBoxKaydet_Click(object sender, EventArgs e)
        {
           
            if (!IslemlerOflline.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sunucuya Bağlantı Kurulamadı");
                return;
            }


            if (MessageBox.Show("Evrak Kaydedilecektir onaylıyor musunuz?",
                "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString().ToUpper() == "OK")
            {
                // The series and number shown are captured before the number may be replaced. The
                // update below uses them to find the rows to move.
                string evrakSeri = txtEvrakSeri.Text;
                string evrakSira = txtEvrakSira.Text;
                //****irsaliyeninSon sırası alınıyor
                if (!devamEdilenEvrak)
                {
                    int irsaliyeSonSira = ws.SonStokHarEvrakNoDeposuz(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip);
                    txtEvrakSira.Text = irsaliyeSonSira.ToString();
                }

                // The parameter order is: @p0 the new number, @p1 the series, @p2 the old number,
                // then the document type and the in/out type.
                ParametreliCalistir("UPDATE KONTROLEVRAKLARIM SET EVRAKSIRA=@p0 " +
                                            "WHERE EVRAKSERI=@p1 AND EVRAKSIRA=@p2 " +
                                            "AND EVRAKTIPI=@p3 AND GIRISCIKISTIPI=@p4", txtEvrakSira.Text, evrakSeri, evrakSira, evrakTipi, girisCikisTipi);

                string siparisListesi = "";

                // With an empty list the save ends here, although the KONTROLEVRAKLARIM number has
                // already been rewritten.
                if (lvListeSeriHizliGiris.Items.Count > 0)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    // Each row marked "HAYIR" becomes "serial;depot;stockcode;1", and the rows are
                    // joined with '|'. For example, rows A1/3/STK1 and B2/3/STK2 give
                    // "A1;3;STK1;1|B2;3;STK2;1".
                    for (int i = 0; i < lvListeSeriHizliGiris.Items.Count; i++)
                    {
                        // Lets the form repaint, so the yellow row colouring shows while the loop
                        // runs.
                        Application.DoEvents();
                        if (lvListeSeriHizliGiris.Items[i].SubItems[3].Text == "HAYIR")
                        {
                            if (i == 0)
                                siparisListesi = lvListeSeriHizliGiris.Items[i].SubItems[0].Text + ";" + lvListeSeriHizliGiris.Items[i].SubItems[1].Text + ";" + lvListeSeriHizliGiris.Items[i].SubItems[2].Text + ";1";
                            else
                                siparisListesi = siparisListesi + "|" + lvListeSeriHizliGiris.Items[i].SubItems[0].Text + ";" + lvListeSeriHizliGiris.Items[i].SubItems[1].Text + ";" + lvListeSeriHizliGiris.Items[i].SubItems[2].Text + ";1";

                            lvListeSeriHizliGiris.Items[i].BackColor = Color.Yellow;
                            hizliSeriOkumaIndex = i;
                        }
                    }

                    hizliSeriOkumaIndex = 0;
                    // The list is cleared before the web service call; if the save fails it is
                    // reloaded from OKUTULANSERILER.
                    lvListeSeriHizliGiris.Items.Clear();



                    if (siparisListesi != "")
                    {
                        int mbtbayrak = 0;
                        // Only the value "IADE" sets the return flag to 1. Every other value sends
                        // 0.
                        if (normalIade == "IADE")
                            mbtbayrak = 1;

                        // The waybill is named "series-number". The order number is parsed from
                        // the part of gelenEvrakSira before any ';'.
                        bool stok = ws.SeriTopluKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, DateTime.Now, DateTime.Today, DateTime.Today,
                            txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), txtEvrakSeri.Text + "-" + txtEvrakSira.Text, siparisListesi, gelen_sth_tip, gelen_sth_cins, mbtbayrak, 
                            gelenEvrakTip, islemYapilanDepoNo,0, gelenAdresNo, gelenSipDovizCinsi, gelenDisTicaretTuru, gelenMusteriKodu,
                            "", eximKodu, gelenPlasiyerKodu, gelenEvrakSeri, int.Parse(gelenEvrakSira.Split(';')[0]), gelen_sip_tip, gelen_sip_cins, 1 );

                        // A failed save rebuilds the list from OKUTULANSERILER, which still holds
                        // the scans at that point.
                        if (stok)
                            MessageBox.Show("Evrak Kaydedilmiştir.");
                        else
                            OkutulanSeriler();

                        // Returns to the Evrak Bilgisi tab whether or not the save succeeded.
                        tabControl1.SelectedIndex = 0;
                        // Local scan records are deleted only when SeriTopluKaydet returned true.
                        string sqlkomut1 = "DELETE FROM OKUTULANSERILER WHERE EVRAKSERI=@p0 AND EVRAKSIRA=@p1 " +
                                "AND MUSTERIKODU=@p2";
                        if (stok)
                            ParametreliCalistir(sqlkomut1, gelenEvrakSeri, gelenEvrakSira, gelenMusteriKodu);
                    }

                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }


            }
        }

        /// <summary>
        /// Setting yeniEvrakmi back to true makes the next Load delete the local scans, unless the
        /// caller sets it to false again.
        /// </summary>
        private void pictureBoxKapat_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Çıkmak İstediğnizden emin misiniz?",
                "Uyarı", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString().ToUpper() == "OK")
            {
                this.Close();
                yeniEvrakmi = true;
            }
        }

        /// <summary>
        /// Selecting the Satırlar tab reloads the grid and the remaining quantity. Both tabs return
        /// focus to the barcode box so scanning can go on.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl2.SelectedIndex == 0)
            {
                Doldur();
                double eksikMiktar = islemlerOffline.SiparistekiEksikMiktar(gelenEvrakSeri, gelenEvrakSira, gelenMusteriKodu);
                lblKalan.Text = "Kalan:" + eksikMiktar.ToString();
                txtSeriNumarasi.Focus();
            }
            else
            {
                txtSeriNumarasi.Focus();
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Opening the Detay tab always shows the Seriler sub-tab first.
            if (tabControl1.SelectedIndex == 1)
            {
                tabControl2.SelectedIndex = 1;
                txtSeriNumarasi.Focus();
            }
            else
                txtSeriNumarasi.Focus();
        }

        /// <summary>
        /// Selecting the text lets the next scan overwrite it right after the add/remove mode is
        /// switched.
        /// </summary>
        private void chkCikar_CheckStateChanged(object sender, EventArgs e)
        {
            txtSeriNumarasi.SelectAll();
            txtSeriNumarasi.Focus();
        }

        /// <summary>
        /// Hands the whole order context to frmTerminalKontrolluSevk through its static fields,
        /// then shows that form modally. normalIade is always sent as "NORMAL".
        /// </summary>
        private void btnIslemeOnlineDevamEt_Click(object sender, EventArgs e)
        {
            frmTerminalKontrolluSevk.siparisToplama = siparisToplama;
            frmTerminalKontrolluSevk.gelenPlasiyerKodu = gelenPlasiyerKodu;
            frmTerminalKontrolluSevk.gelenAdresNo = gelenAdresNo;
            frmTerminalKontrolluSevk.gelenMusteriKodu = gelenMusteriKodu;
            frmTerminalKontrolluSevk.gelenUnvan = gelenUnvan;
            frmTerminalKontrolluSevk.gelenEvrakSeri = gelenEvrakSeri;
            frmTerminalKontrolluSevk.gelenEvrakSira = gelenEvrakSira;
            frmTerminalKontrolluSevk.islemYapilanDepoNo = islemYapilanDepoNo;
            frmTerminalKontrolluSevk.gelenProjeKodu = gelenProjeKodu;

            frmTerminalKontrolluSevk.gelen_sip_cins = gelen_sip_cins;
            frmTerminalKontrolluSevk.gelen_sip_tip = gelen_sip_tip;

            frmTerminalKontrolluSevk.gelen_sth_tip = gelen_sth_tip;
            frmTerminalKontrolluSevk.gelen_sth_cins = gelen_sth_cins;
          
            frmTerminalKontrolluSevk.gelenTip = gelenTip;
            frmTerminalKontrolluSevk.gelenCins = gelenCins;
            frmTerminalKontrolluSevk.gelenNormalIade = gelenNormalIade;
            frmTerminalKontrolluSevk.gelenEvrakTip = gelenEvrakTip;
            frmTerminalKontrolluSevk.gelenDisTicaretTuru = gelenDisTicaretTuru;
            frmTerminalKontrolluSevk.gelenSipDovizCinsi = gelenSipDovizCinsi;
            frmTerminalKontrolluSevk.normalIade = "NORMAL";
            frmTerminalKontrolluSevk.ParcaliSevkiyatKodu = ParcaliSevkiyatKodu;

            frmTerminalKontrolluSevk.eximKodu = eximKodu;

            // A type of 1 maps to shipping ("SIPARISSEVK", "C") and 13 maps to receiving
            // ("SIPARISKABUL", "G"). Any other value leaves those two fields of the other form as
            // they were.
            if (gelen_sth_tip == 1)
            {
                frmTerminalKontrolluSevk.evrakTipi = "SIPARISSEVK";
                frmTerminalKontrolluSevk.girisCikisTipi = "C";
            }
            else if (gelen_sth_tip == 13)
            {
                frmTerminalKontrolluSevk.evrakTipi = "SIPARISKABUL";
                frmTerminalKontrolluSevk.girisCikisTipi = "G";
            }

            frmTerminalKontrolluSevk frm = new frmTerminalKontrolluSevk();
            frm.ShowDialog();
        }
    }
}
