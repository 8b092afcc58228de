/*
 * Lets a user build a priced delivery slip on a handheld and then send it to a remote server.
 * Barcode entry or the add button fills the item fields, checks them and stores a line, then
 * refreshes the totals and the address list. The transfer button reads the slip's unsent lines
 * from the local SQL Server Compact database and submits one INSERT per line through
 * SqlCeRemoteDataAccess. Each local line is deleted once its INSERT has gone through, and a single
 * header INSERT with the line count follows. The methods share form fields such as Baglan, komut,
 * rda, girisCikisTipi and baglantiVarmi.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Data.SqlServerCe; 

namespace DalreTix
{
    public partial class frmFiyatliIrsaliye : Form
    {
        /// <summary>
        /// Wraps a value in single quotes and doubles any embedded quote, so O'Neil becomes
        /// 'O''Neil'. Null becomes the empty literal ''.
        /// </summary>
        private static string sqlDeger(string deger)
        {
            return "'" + (deger ?? "").Replace("'", "''") + "'";
        }

        private void btnSayim_Click_(object sender, EventArgs e)
        {
            try
            {

                // The connection check runs only after the user presses OK, because &&
                // short-circuits. Its result must be exactly 1. Otherwise the cancel message is
                // shown and the form still closes below.
                if (MessageBox.Show("       DIKKAT! \nFIS AKTARIM ISLEMI YAPILACAKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", "IRSALIYE AKTARIMI", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK && Islemler.baglantiTestiRda(kullanilacakUrl) == 1)
                {


                    // The button stays disabled for the whole transfer. The catch block re-enables
                    // it after a SqlCeException.
                    btnSayim.Enabled = false;
                    Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                    Baglan.Open();
                    // Only lines of the current slip whose AKTARILDI is 0 are read. Lines of other
                    // slips in the same table are left alone.
                    komut = new SqlCeCommand("Select * FROM TABLOIRSALIYE  WHERE FISNO=@FISNO AND AKTARILDI=0", Baglan);
                    komut.Parameters.AddWithValue("@FISNO", txtFisNo.Text);

                    int kalemsayisi = 0;
                    
                    // InternetUrl and LocalConnectionString must be set before the first SubmitSql
                    // call. Each statement runs on the remote server under the sqlCounnect
                    // connection string, not in the local file.
                    rda = new SqlCeRemoteDataAccess();
                    
                    string sqlCounnect = FrmGiris.ConStrSirket;

                    rda.InternetUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
                    rda.LocalConnectionString = "Data Source=" + FrmGiris.dosyayoluHareketDatabase;

                    string VALUESLER;
                    SqlCeDataReader okuyucu = komut.ExecuteReader();
                    string fisnosql = "000000000000000" + txtFisNo.Text;
                    fisnosql = sagdanOku(fisnosql, 15);
                    // Starts at "0" and is overwritten on every row, so the header gets the
                    // currency of the last row read. If the slip has no unsent rows, the header
                    // gets '0'.
                    string DOVTIP="0";

                    
                    // Columns are read both by name and by position from Select *. Ordinal 0 is
                    // used as the ID, 2 as STOK_KODU and 6 as STHAR_GCMIK, so the column order of
                    // TABLOIRSALIYE matters.
                    while (okuyucu.Read())
                    {
                        DOVTIP = okuyucu["DOVTIP"].ToString();
                        kalemsayisi++;
                        
                        // "C" writes GCKOD 'C', FTIRSIP '3' and EVRAKTIPI 'SATIS IRSALIYESI'. Any
                        // other value takes the else branch with 'G', '4' and 'ALIS IRSALIYESI'.
                        if (girisCikisTipi == "C")
                        {
                            // FIYAT and KDV_ORANI have commas turned into dots, so a
                            // culture-formatted "12,5" is sent as '12.5'. Dates come from
                            // ToShortDateString and follow the device's current culture. The
                            // customer code is also written into STHAR_ACIKLAMA.
                            VALUESLER = "INSERT INTO ZZZ_TBLSTHAR (STOK_KODU,FISNO,STHAR_GCMIK,STHAR_GCKOD,STHAR_TARIH,DEPO_KODU,STHAR_ACIKLAMA,STHAR_FTIRSIP," +
                            "STHAR_HTUR,STHAR_BGTIP,SIRA,STHAR_CARIKOD,OLCUBR,VADE_TARIHI,SUBE_KODU,C_YEDEK6,I_YEDEK8,ONAYTIPI,ONAYNUM,D_YEDEK10,STHAR_BF,STHAR_KDV,EVRAKTIPI,BEDELSIZ,DOVTIP) " +
                                "VALUES (" + sqlDeger(okuyucu[2].ToString().Replace(",", ".")) + "," + sqlDeger(fisnosql) + "," + sqlDeger(okuyucu[6].ToString()) + ",'C','" + System.DateTime.Now.ToShortDateString() + "'," + sqlDeger(txtDepoKodu.Text) + "," + sqlDeger(txtCariKodu.Text) + ",'3','H','I'," + kalemsayisi.ToString() + "," + sqlDeger(txtCariKodu.Text) + ",1,'" + System.DateTime.Now.ToShortDateString() + "'," + sqlDeger(txtSubeKodu.Text) + ",'','','A',0,'" + System.DateTime.Now.ToShortDateString() + "'," + sqlDeger(okuyucu["FIYAT"].ToString().Replace(",", ".")) + "," + sqlDeger(okuyucu["KDV_ORANI"].ToString().Replace(",", ".")) + ",'SATIS IRSALIYESI'," + sqlDeger(okuyucu["BEDELSIZ"].ToString()) + "," + sqlDeger(okuyucu["DOVTIP"].ToString()) + ")";

                            
                            rda.SubmitSql(VALUESLER, sqlCounnect);

                            
                        }
                        else
                        {

                            VALUESLER = "INSERT INTO ZZZ_TBLSTHAR (STOK_KODU,FISNO,STHAR_GCMIK,STHAR_GCKOD,STHAR_TARIH,DEPO_KODU,STHAR_ACIKLAMA,STHAR_FTIRSIP," +
                            "STHAR_HTUR,STHAR_BGTIP,SIRA,STHAR_CARIKOD,OLCUBR,VADE_TARIHI,SUBE_KODU,C_YEDEK6,I_YEDEK8,ONAYTIPI,ONAYNUM,D_YEDEK10,STHAR_BF,STHAR_KDV,EVRAKTIPI,BEDELSIZ,DOVTIP) " +
                                "VALUES (" + sqlDeger(okuyucu[2].ToString().Replace(",", ".")) + "," + sqlDeger(fisnosql) + "," + sqlDeger(okuyucu[6].ToString()) + ",'G','" + System.DateTime.Now.ToShortDateString() + "'," + sqlDeger(txtDepoKodu.Text) + "," + sqlDeger(txtCariKodu.Text) + ",'4','H','I'," + kalemsayisi.ToString() + "," + sqlDeger(txtCariKodu.Text) + ",1,'" + System.DateTime.Now.ToShortDateString() + "'," + sqlDeger(txtSubeKodu.Text) + ",'A','','',0,'" + System.DateTime.Now.ToShortDateString() + "'," + sqlDeger(okuyucu["FIYAT"].ToString().Replace(",", ".")) + "," + sqlDeger(okuyucu["KDV_ORANI"].ToString().Replace(",", ".")) + ",'ALIS IRSALIYESI'," + sqlDeger(okuyucu["BEDELSIZ"].ToString()) + "," + sqlDeger(okuyucu["DOVTIP"].ToString()) + ")";


                            rda.SubmitSql(VALUESLER, sqlCounnect);


                        }
                        // The local row is deleted only after SubmitSql has returned. If a submit
                        // throws, that row and every later row stay in the table and can be sent
                        // again.
                        komut = new SqlCeCommand("DELETE FROM TABLOIRSALIYE WHERE ID=@ID", Baglan);
                        komut.Parameters.AddWithValue("@ID", okuyucu[0]);
                        komut.ExecuteNonQuery();

                        // Reloads the grid after each line, from the whole table rather than only
                        // this slip, so sent lines disappear from view one by one.
                        adp1 = new SqlCeDataAdapter("SELECT STOK_KODU,STOK_ADI,MIKTAR FROM TABLOIRSALIYE", Baglan);
                        DataSet ds = new DataSet();
                        adp1.Fill(ds, "TABLOIRSALIYE");
                        dgSayim.DataSource = ds.Tables[0];

                    }


                    // The header is built after the loop and sent even when no line was read, in
                    // which case FATKALEM_ADEDI is 0. Substring(0,1) on an empty cmbTipi throws
                    // ArgumentOutOfRangeException, which the SqlCeException handler does not
                    // catch.
                    if (girisCikisTipi == "C")
                    {
                        VALUESLER = "INSERT INTO ZZZ_TBLFATUIRS (SUBE_KODU,FTIRSIP,FATIRS_NO,CARI_KODU,TARIH,TIPI,KDV_DAHILMI,FATKALEM_ADEDI,YEDEK,C_YEDEK6,D_YEDEK10,KAYITTARIHI,GELSUBE_KODU,GITSUBE_KODU,ONAYTIPI,ONAYNUM,ISLETME_KODU,SIPARIS_TEST,EVRAKTIPI,DOVTIP) " +
                        "VALUES (" + sqlDeger(txtSubeKodu.Text) + ",'3'," + sqlDeger(fisnosql) + "," + sqlDeger(txtCariKodu.Text) + ",'" + System.DateTime.Now.ToShortDateString() + "'," + sqlDeger(cmbTipi.Text.ToString().Substring(0,1)) + "," + sqlDeger(cmbKdvDahil.Text) + "," + kalemsayisi.ToString() + ",'','','" + System.DateTime.Now.ToShortDateString() + "','" + System.DateTime.Now.ToShortDateString() + "',0,0,'A',0,1,'" + System.DateTime.Now.ToShortDateString() + "','SATIS IRSALIYESI'," + sqlDeger(DOVTIP) + ")";
                    }
                    else
                    {
                        VALUESLER = "INSERT INTO ZZZ_TBLFATUIRS (SUBE_KODU,FTIRSIP,FATIRS_NO,CARI_KODU,TARIH,TIPI,KDV_DAHILMI,FATKALEM_ADEDI,YEDEK,C_YEDEK6,D_YEDEK10,KAYITTARIHI,GELSUBE_KODU,GITSUBE_KODU,ONAYTIPI,ONAYNUM,ISLETME_KODU,SIPARIS_TEST,EVRAKTIPI,DOVTIP) " +
                        "VALUES (" + sqlDeger(txtSubeKodu.Text) + ",'4'," + sqlDeger(fisnosql) + "," + sqlDeger(txtCariKodu.Text) + ",'" + System.DateTime.Now.ToShortDateString() + "'," + sqlDeger(cmbTipi.Text.ToString().Substring(0,1)) + "," + sqlDeger(cmbKdvDahil.Text) + "," + kalemsayisi.ToString() + ",'','','" + System.DateTime.Now.ToShortDateString() + "','" + System.DateTime.Now.ToShortDateString() + "',0,0,'A',0,1,'" + System.DateTime.Now.ToShortDateString() + "','ALIS IRSALIYESI'," + sqlDeger(DOVTIP) + ")"; 

                    }
                    rda.SubmitSql(VALUESLER, sqlCounnect);


                    // The reader must be closed before the next reader is opened on the same
                    // command variable and connection.
                    okuyucu.Close();
                    rda.Dispose(); 

                    // Checks for any remaining row in the whole table, not just this slip. A
                    // leftover row from another slip therefore also produces the not-transferred
                    // message.
                    komut = new SqlCeCommand("Select * FROM TABLOIRSALIYE", Baglan);
                    SqlCeDataReader kontrol = komut.ExecuteReader();
                    if (kontrol.Read())
                    {
                        MessageBox.Show("FİŞ Aktarimi Gerçeklesmedi.\n Fis No: " + txtFisNo.Text, "IRSALIYE AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        MessageBox.Show("FİŞ Aktarimi Gerçeklesti.\n Fis No: " + txtFisNo.Text, "IRSALIYE AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    kontrol.Close();
                    Baglan.Close();
                }
                else
                {
                    MessageBox.Show("Depo Aktarimi Gerçeklestirme İşlemini İptal Ettiniz.\n Fis No: " + txtFisNo.Text, "DEPO AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                }
            }
            catch (SqlCeException ex)
            {
                // Appends the SQL CE native error number directly to the message text.
                MessageBox.Show(ex.Message.ToString() + ex.NativeError.ToString());
                // A failed send keeps the form open, so the transfer can be tried again.
                btnSayim.Enabled = true;
                return;
            }
            finally
            {
                // Runs after every path, including the return in the catch block.
                Baglan.Close();
            }
             // Reached on success, the not-transferred message or cancel, so the form closes
             // after those.
             btnSayim.Enabled=true; 
             Close();


        }




        /// <summary>
        /// Header fields (slip number, customer, warehouse, branch) switch to the first tab before
        /// taking focus. Item fields are focused in place. Each early return happens before the
        /// button is disabled.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (txtFisNo.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtFisNo.Focus();
                return;
            }
            if (txtCariKodu.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtCariKodu.Focus();
                return;
            }
            if (txtDepoKodu.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtDepoKodu.Focus();
                return;
            }
            if (txtSubeKodu.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtSubeKodu.Focus();
                return;
            }
            if (txtBarkod.Text == "")
            {

                txtBarkod.Focus();
                return;
            }
            if (txtUrunKodu.Text == "")
            {

                txtUrunKodu.Focus();
                return;
            }
            if (txtMiktar.Text == "")
            {
              
                txtMiktar.Focus();
                return;
            }
            if (cmbBirim.Text == "")
            {

                cmbBirim.Focus();
                return;
            }
            // Disabling the button blocks a second add while this one runs. Every path after this
            // point, including the serial-number returns, enables it again.
            btnEkle.Enabled = false;
            // The price calculation runs before the same eight fields are checked a second time.
            // The else branch below then focuses the first field still empty.
            btnFytHesapla_Click(sender, e);
            if (txtFisNo.Text != "" && txtCariKodu.Text != "" && txtDepoKodu.Text != "" && txtSubeKodu.Text != "" && txtBarkod.Text != "" && txtUrunKodu.Text != "" && txtMiktar.Text != "" && cmbBirim.Text != "")
            {
                if (girisCikisTipi == "C")
                {
                    // stokBilgisi returning "E" for CIKIS_SERI (outgoing) or GIRIS_SERI (incoming)
                    // means a serial number is required, so an empty txtSeriNo stops the add.
                    if (stokBilgisi(txtUrunKodu.Text, "CIKIS_SERI") == "E" && txtSeriNo.Text == "")
                    {
                        MessageBox.Show("Ürün için seri numarası girilmelidir", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                        txtSeriNo.SelectAll();
                        txtSeriNo.Focus();
                        btnEkle.Enabled = true;
                        return;
                    }
                }
                else
                {
                    if (stokBilgisi(txtUrunKodu.Text, "GIRIS_SERI") == "E" && txtSeriNo.Text == "")
                    {
                        MessageBox.Show("Ürün için seri numarası girilmelidir", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                        txtSeriNo.SelectAll();
                        txtSeriNo.Focus();
                        btnEkle.Enabled = true;
                        return;
                    }

                }
                // The slip number must be exactly 15 characters long, as produced by the
                // slip-number button. Otherwise only "Bilgiler Eksik" is shown and nothing is
                // stored.
                if (txtFisNo.Text != "" && txtFisNo.Text.Length == 15 && txtCariKodu.Text != "" && txtDepoKodu.Text != "" && txtSubeKodu.Text != "")
                {
                    string urunkodu = txtUrunKodu.Text;
                    // Both branches make the same call, so baglantiVarmi does not change what
                    // happens here.
                    if (baglantiVarmi == 0)
                    {
                        SatirEkle(urunkodu);
                    }
                    else
                    {
                        SatirEkle(urunkodu);

                    }
                    // After the line is stored, the free-of-charge box is reset. Totals are then
                    // recomputed from the stored lines, the document is saved and the address list
                    // is reloaded, in that order.
                    chkBedelsiz.Checked = false;
                    toplamlar();
                    evrakKaydet();
                    adresListele();
                }
                else
                {
                    MessageBox.Show("Bilgiler Eksik");
                }
            }
            else
            {
                MessageBox.Show("Lütfen eksik bilgileri tamamlayınız!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                if (txtFisNo.Text == "")
                {
                    tabControl1.SelectedIndex = 0;
                    txtFisNo.Focus();
                }
                else if (txtCariKodu.Text == "")
                {
                    tabControl1.SelectedIndex = 0;
                    txtCariKodu.Focus();
                }
                else if (txtDepoKodu.Text == "")
                {
                    tabControl1.SelectedIndex = 0;
                    txtDepoKodu.Focus();
                }
                else if (txtSubeKodu.Text == "")
                {
                    tabControl1.SelectedIndex = 0;
                    txtSubeKodu.Focus();
                }
                else if (txtBarkod.Text == "")
                {
                    txtBarkod.Focus();
                }
                else if (txtUrunKodu.Text == "")
                {
                    txtBarkod.Focus();
                }
                else if (txtMiktar.Text == "")
                {
                    txtMiktar.Focus();
                }
                else if (cmbBirim.Text == "")
                {
                    cmbBirim.Focus();
                }
            }
            btnEkle.Enabled = true;

        }

        public void adresListele()
        {
            // This local connection hides the Baglan field, so opening and closing it here does
            // not touch the connection the transfer uses.
            SqlCeConnection Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);

            try
            {
                Baglan.Open();

                string stokstr = "SELECT * FROM ZZZ_ADRESYERLESIM WHERE ADRESKODU=@ADRESKODU";
                SqlCeCommand komut = new SqlCeCommand(stokstr, Baglan);
                komut.Parameters.AddWithValue("@ADRESKODU", txtAdres.Text);
                SqlCeDataReader okuyucu = komut.ExecuteReader();

                // The list is cleared before reading. If the read fails, the catch leaves it empty
                // or partly filled and shows no message.
                lvListeAdresler.Items.Clear();

                while (okuyucu.Read())
                {
                    ListViewItem eleman = new ListViewItem();
                    eleman.Text = okuyucu["ID"].ToString();
                    eleman.SubItems.Add(okuyucu["ADRESKODU"].ToString());
                    eleman.SubItems.Add(okuyucu["STOKKODU"].ToString());
                    eleman.SubItems.Add(okuyucu["PARTINO"].ToString());
                    eleman.SubItems.Add(okuyucu["MIKTAR"].ToString());
                    eleman.SubItems.Add(okuyucu["URETIMTARIHI"].ToString());
                    eleman.SubItems.Add(okuyucu["YERLESTIRMETARIHI"].ToString());
                    eleman.SubItems.Add(okuyucu["GIRISCIKISTIPI"].ToString());
                    eleman.SubItems.Add(okuyucu["SUBEKODU"].ToString());
                    eleman.SubItems.Add(okuyucu["DEPOKODU"].ToString());
                    eleman.SubItems.Add(okuyucu["BIRIMKODU"].ToString());
                    lvListeAdresler.Items.Add(eleman);
                }
                okuyucu.Close();

                Baglan.Close();
            }
            catch
            {
                Baglan.Close();
            }

           
          

        }

        /// <summary>
        /// Every total is fetched from Islemler by slip number, so the figures reflect what is
        /// stored, not what is in the text boxes. Each value is shown with four decimals, for
        /// example 12.5 as "12.5000".
        /// </summary>
        private void toplamlar()
        {
            float iskontoToplami1 = 0;
            float iskontoToplami2 = 0;
            float iskontoToplami3 = 0;
            float iskontoToplami = 0;

            iskontoToplami1 = Islemler.irsaliyeIskonto1Toplami(txtFisNo.Text);
            iskontoToplami2 = Islemler.irsaliyeIskonto2Toplami(txtFisNo.Text);
            iskontoToplami3 = Islemler.irsaliyeIskonto3Toplami(txtFisNo.Text);
            iskontoToplami = iskontoToplami1 + iskontoToplami2 + iskontoToplami3;

            txtIsk1Toplami.Text = String.Format("{0:0.0000}", iskontoToplami1);
            txtIsk2Toplami.Text = String.Format("{0:0.0000}", iskontoToplami2);
            txtIsk3Toplami.Text = String.Format("{0:0.0000}", iskontoToplami3);
            txtSatirIskToplami.Text = String.Format("{0:0.0000}", iskontoToplami);

            brutToplam = Islemler.irsaliyeBRUTToplami(txtFisNo.Text);
            txtBrutToplam.Text = String.Format("{0:0.0000}", brutToplam);

            araToplam = Islemler.irsaliyeARAToplami(txtFisNo.Text);
            txtAraToplam.Text = String.Format("{0:0.0000}", araToplam);

            genelKDVToplam = Islemler.irsaliyeKDVToplami(txtFisNo.Text);
            txtKdvToplami.Text = String.Format("{0:0.0000}", genelKDVToplam);

            // The discount sum and the fetched totals are kept in form fields as well as shown on
            // screen.
            genelSatirIskontoToplami = iskontoToplami;

            // The grand total is the subtotal plus VAT: 100 + 18 gives 118.0000. The gross total
            // and the discounts do not enter this sum.
            genelToplam = araToplam + genelKDVToplam;
            txtGenelToplam.Text = String.Format("{0:0.0000}", genelToplam);

        }
        private void btnFisnoIrsaliye_Click(object sender, EventArgs e)
        {
            // The result of the connection test is stored in baglantiVarmi, which btnEkle_Click
            // reads later. A new slip number is fetched only when that result equals 1.
            Islemler.TabloKontrol("TEST",FrmGiris.dosyayoluKontrolDatabase); 
               baglantiVarmi = Islemler.baglantiTestiRda(kullanilacakUrl);

          

            if (baglantiVarmi == 1)
            {
                
                int gc = 0, ftirsip = 0;

                // "G" uses code 4 and any other type uses 3. ftirsip is 2 in both cases, and the
                // returned number replaces txtFisNo.
                if (girisCikisTipi == "G")
                {
                    gc = 4;
                    ftirsip = 2;
                }
                else
                {
                    gc = 3;
                    ftirsip = 2;
                }

                txtFisNo.Text = Islemler.fisNoBulNetsisSTHAR(gc.ToString(), ftirsip.ToString(), txtSubeKodu.Text,FrmGiris.webservisUrlKullanilacak,false);
            }
            else
            {
                MessageBox.Show("BAGLANTI KURULAMIYOR", "BAGLANTI HATASI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
 
        

        private void btnRehberCari_Click(object sender, EventArgs e)
        {
            // The picker receives this form and txtCariKodu and is shown modeless. Setting the
            // local variable to null does not close it.
            frmRehberMusteri rehber = new frmRehberMusteri(this, txtCariKodu, 0);
            rehber.Show();
            rehber = null;
           
        }

        private void frmFiyatliIrsaliye_GotFocus(object sender, EventArgs e)
        {
            // Each time the form gains focus, the barcode box is highlighted and focused so the
            // next scan lands there.
            txtBarkod.BackColor = Color.Yellow;
            txtBarkod.Focus();
        }

        private void txtBarkod_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // When editing mode is on, the entered data is cleared on any keystroke, before the
            // Enter check.
            if (duzenle == 1)
            {
                verileriTemizle();
            }

            // Only Enter (character 13) triggers a lookup. An empty barcode is ignored.
            if (e.KeyChar == 13)
            {
                string barkod = txtBarkod.Text;

                if (txtBarkod.Text == "")
                    return;

                string yolla = txtBarkod.Text;


                BarkodTanima bt = new BarkodTanima();
                bt = bt.BarkodTahminEt(txtBarkod.Text);

                // A non-null StokKodu means the barcode was recognised. Its stock code and lot
                // number fill the item fields.
                if (bt.StokKodu != null)
                {
                    txtUrunKodu.Text = bt.StokKodu;
                    txtSeriNo.Text = bt.PartiNo;
                    StokBilgisiYukle(bt.StokKodu);
                    // In serial-scan mode each scan adds one unit straight away through
                    // btnEkle_Click. Otherwise StokBilgisiYukle is called again with the raw
                    // barcode and focus moves to the quantity.
                    if (chkSeriOkuma.Checked)
                    {
                        txtMiktar.Text = "1";
                        btnEkle_Click(sender, e);
                    }
                    else
                    {
                        yolla = txtBarkod.Text;
                        StokBilgisiYukle(yolla);
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }

                }
                else
                {
                    // An unrecognised barcode is passed unchanged to StokBilgisiYukle.
                    yolla = txtBarkod.Text;
                    StokBilgisiYukle(yolla);

                }
            }
        }
    }
}
