/*
 * Resolves a scanned value to a stock item and sends note data to the server.
 * SeriNumarasiBilgiKontrolCikisIcin first tries the value as a serial in TBLSERILERIMIZ, which is
 * filled at load. It then looks the value up as a barcode or stock code, fills the product, VAT
 * and unit fields, and for serial-tracked stock either adds the line at once or moves focus.
 * btnDuzelt_Click reloads a grid row for editing through the same lookups. adresGonder pushes
 * address placement rows by RDA, and btnGonder_Click_gpt sends lot numbers, detail and header
 * through the web service inside one local transaction. The methods share the form-level connCls,
 * cevrimMiktar and stokbulundumu.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Globalization;
using TorbeLix;
using System.Web.Services;
using DalreTix.MBTWebService;



namespace DalreTix
{
    public partial class frmAGKontrolluIrsaliye : System.Windows.Forms.Form
    {
        /// <summary>
        /// Takes a serial number, a barcode or a stock code. It ends in one of three ways: the
        /// stock is found on the note and its fields are filled; the stock is not on the note and
        /// the entry fields are cleared; or the code is unknown, which shows a message.
        /// </summary>
        private void SeriNumarasiBilgiKontrolCikisIcin(string SeriNumarasiStokKoduYadaPartiNumarasi)
        {
            decimal kdv = 0;
            // Set only when the scanned value matched a serial. Later steps use it to choose
            // between adding the line straight away and asking for a serial.
            bool seriNoIle = false;

            try
            {
                //OKUTULAN BARKOD BİLGİLERİNİN OKUNMASI      
                connCls = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                // Replaces the form-level connCls. The finally block closes this new connection.
                connCls.Open();
                // TBLSERILERIMIZ holds the per-serial balances fetched at form load, and it is
                // refreshed only when the connection test passes.
                cmd = new SqlCeCommand("SELECT MIKTAR,SERI_NO,STOK_KODU,DEPOKOD,SUBE_KODU FROM TBLSERILERIMIZ WHERE SERI_NO=@SeriNo ", connCls);
                cmd.Parameters.AddWithValue("@SeriNo", SeriNumarasiStokKoduYadaPartiNumarasi);
                var reader = cmd.ExecuteReader();

                if (reader.Read())
                {
                    // Seri üzerinden değişen kısımlar
                    txtSeriNo.Text = SeriNumarasiStokKoduYadaPartiNumarasi;
                    // From here on the parameter holds the stock code, not the scanned serial. The
                    // barcode query and the "not registered" message below both use this stock
                    // code.
                    SeriNumarasiStokKoduYadaPartiNumarasi = reader["STOK_KODU"].ToString();
                    seriNoIle = true;

                }

                // Barkod üzerinden stok kodu bulunması ve stok verileri alınması
                cmd = new SqlCeCommand("SELECT STOK_KODU,STOK_ADI,PAY_1,PAYDA_1,PAY2,PAYDA2,OLCU_BR1,OLCU_BR2,OLCU_BR3  FROM TBLSTSABIT WHERE (BARKOD1=@Kod OR BARKOD2=@Kod OR BARKOD3=@Kod OR BARKOD4=@Kod OR STOK_KODU=@Kod)", connCls);
                // Example: a barcode in any of BARKOD1 to BARKOD4, or the stock code itself as set
                // above, finds the item. Only the first matching row is read.
                cmd.Parameters.AddWithValue("@Kod", SeriNumarasiStokKoduYadaPartiNumarasi);
                reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    String StokKodu = reader["STOK_KODU"].ToString();
                    bulunanStokKodu = StokKodu;

                    // ÖLÇÜ BİRİM SIRALAMASI

                    int gelenOlcuBirim = 1;

                    //YENİ TANIMLANMIŞ SİPARİŞTEKİ MİKTARIN ÖĞRENİLMESİ
                    cmd = new SqlCeCommand("SELECT SUM(MIKTAR2) AS MIKTAR2,SUM(STHAR_GCMIK) AS STHAR_GCMIK  FROM [D" + fisnoTablosununAdi + "] WHERE (STOK_KODU=@StokKodu)", connCls);
                    // Unlike StokMiktarsalBilgiKontrol, this sum has no AKTARILDI=0 filter, so
                    // lines already sent are counted too. The note table name is concatenated
                    // because a table name cannot be a parameter.
                    cmd.Parameters.AddWithValue("@StokKodu", StokKodu);
                    SqlCeDataReader reader2 = cmd.ExecuteReader();
                    // SUM without GROUP BY always returns one row, so this is true whenever the
                    // query runs. A NULL sum becomes 0 through degerBosIse.
                    if (reader2.Read())
                    {
                        this.AracAdet = 0;
                        this.aractaOlanAdet = 0;
                        this.aracilkMiktar = 0;
                        this.AracAdet = double.Parse(degerBosIse(reader2["STHAR_GCMIK"].ToString(), "0"));
                        this.aractaOlanAdet = double.Parse(degerBosIse(reader2["MIKTAR2"].ToString(), "0"));
                        this.aracilkMiktar = double.Parse(degerBosIse(reader2["STHAR_GCMIK"].ToString(), "0"));


                        // Divides by the cevrimMiktar left by the previous lookup, since it is
                        // reassigned further down. Example: STHAR_GCMIK 24, MIKTAR2 6 and a
                        // leftover factor of 12 give 1.5. The same numbers show 18 once the factor
                        // has been reset to 1.
                        lblEvrakAdet.Text = Islemler.sayiCevir(((AracAdet - aractaOlanAdet) / (float)cevrimMiktar).ToString(), 2);

                        stokbulundumu = true;

                        if (AracAdet <= 0)
                        {

                            // The OK/Cancel result is not read, so either button clears the fields
                            // and leaves stokbulundumu false.
                            MessageBox.Show(txtSiparisFisNo.Text + " nolu Fişe ait  Sevkiyat Bilgisinde bu Ürün yer almamaktadir.Devam İçin OK İptal İçin Cancel a basınız!", "HATALI SEVKIYAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            this.txtUrunKodu.Text = "";
                            this.txtBarkod.Text = "";
                            txtSeriNo.Text = "";
                            this.txtBarkod.Focus();
                            stokbulundumu = false;
                        }

                    }

                    // STOK VERİLERİ ALINMASI                 
                    Islemler islem = new Islemler();
                    decimal kdvAlis = 0; decimal kdvSatis = 0;
                    SqlCeCommand cmd2 = new SqlCeCommand("SELECT * FROM TBLSTSABIT WHERE STOK_KODU=@StokKodu", connCls);
                    cmd2.Parameters.AddWithValue("@StokKodu", StokKodu);
                    SqlCeDataReader reader3 = cmd2.ExecuteReader();
                    if (reader3.Read())
                    {
                        this.txtUrunKodu.Text = reader3["STOK_KODU"].ToString();
                        this.txtUrunAdi.Text = reader3["STOK_ADI"].ToString();

                        kdvAlis = (decimal.Parse(reader3["ALIS_KDV_KODU"].ToString()));
                        kdvSatis = (decimal.Parse(reader3["KDV_ORANI"].ToString()));

                        // Outgoing notes ("C") show the sales VAT rate, and incoming ones show the
                        // purchase rate.
                        if (girisCikisTipi == "C") { kdv = kdvSatis; }
                        else { kdv = kdvAlis; }
                        this.txtKdv.Text = kdv.ToString();

                        // STOK BİRİMLERİ DOLDURULMASI
                        cmbBirim.Items.Clear();
                        double payda = 1;

                        // Fills the unit combo with up to three units and skips empty unit names.
                        // Each unit's factor goes in floatValue2: unit 1 is 1, unit 2 is
                        // PAYDA_1/PAY_1 and unit 3 is PAYDA2/PAY2. Example: PAY2 1 and PAYDA2 6
                        // give 6 for unit 3.
                        for (int i = 1; i <= 3; i++)
                        {
                            if (reader3["OLCU_BR" + i].ToString() != "")
                            {
                                MyComboItem items = new MyComboItem();
                                items.Text = reader3["OLCU_BR" + i].ToString();
                                items.floatValue1 = 1;
                                if (i == 1) { payda = 1; }
                                else if (i == 2)
                                {
                                    payda = double.Parse(reader3["PAYDA_1"].ToString()) / double.Parse(reader3["PAY_1"].ToString());
                                }
                                else if (i == 3)
                                {
                                    payda = double.Parse(reader3["PAYDA2"].ToString()) / double.Parse(reader3["PAY2"].ToString());
                                }
                                items.floatValue2 = payda;
                                cmbBirim.Items.Add(items);
                            }
                        }
                        // ÖLÇÜ BİRİMLERİNİ SEÇTİR.
                        for (int i = 1; i <= 3; i++)
                        {
                            // gelenOlcuBirim is fixed at 1, so the first combo item is selected
                            // and cevrimMiktar becomes 1.
                            if (gelenOlcuBirim == i)
                            {
                                cmbBirim.SelectedIndex = i - 1;
                                if (i == 1)
                                {
                                    cevrimMiktar = 1;
                                }
                                else if (i == 2)
                                {
                                    cevrimMiktar = decimal.Parse(reader3["PAYDA_1"].ToString()) / decimal.Parse(reader3["PAY_1"].ToString());
                                }
                                else if (i == 3)
                                {
                                    cevrimMiktar = decimal.Parse(reader3["PAYDA2"].ToString()) / decimal.Parse(reader3["PAY2"].ToString());
                                }
                                break;
                            }
                        }

                    }

                    reader3.Close();
                    // Example: with cevrimMiktar 1 the label shows "1/1".
                    lblCevrim.Text = "1/" + cevrimMiktar.ToString();

                    // Extra handling happens only for stock that is on the note and serial-tracked
                    // for this direction: CIKIS_SERI on outgoing notes, GIRIS_SERI on incoming
                    // ones, each with value "E". For any other stock the fields stay filled and
                    // focus does not move.
                    if (stokbulundumu == true)
                    {
                        // STOĞA BAĞLI EKLEME İŞLEMLERİ

                        if (stokBilgisi(txtUrunKodu.Text, "CIKIS_SERI") == "E" && (girisCikisTipi == "C"))
                        {

                            if (seriNoIle == true)
                            {
                                // chkSeriOkuma is checked and disabled at load, so a scanned
                                // serial adds a line of quantity 1 at once through btnEkle_Click.
                                // A placeholder sender is passed.
                                if (chkSeriOkuma.Checked) { txtMiktar.Text = "1"; btnEkle_Click(new object(), new EventArgs()); }
                                else
                                {
                                    txtMiktar.Text = "1";
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                }
                            }
                            else
                            {
                                // The scanned value was a barcode or stock code, so quantity 1 is
                                // preset and focus moves to the serial field for the serial to be
                                // entered.
                                txtMiktar.Text = "1";
                                txtSeriNo.SelectAll();
                                this.txtSeriNo.Focus();
                            }


                        }
                        else if (stokBilgisi(txtUrunKodu.Text, "GIRIS_SERI") == "E" && (girisCikisTipi == "G"))
                        {
                            // Same handling as the outgoing case above, for incoming notes on
                            // GIRIS_SERI stock.
                            if (seriNoIle == true)
                            {
                                if (chkSeriOkuma.Checked) { txtMiktar.Text = "1"; btnEkle_Click(new object(), new EventArgs()); }
                                else
                                {
                                    txtMiktar.Text = "1";
                                    txtMiktar.SelectAll();
                                    txtMiktar.Focus();
                                }
                            }
                            else
                            {
                                txtMiktar.Text = "1";
                                txtSeriNo.SelectAll();
                                this.txtSeriNo.Focus();
                            }
                        }

                    }
                    else
                    {
                        // The stock is not on the note. The barcode field is cleared for the next
                        // scan.
                        this.txtBarkod.Text = "";
                        this.txtBarkod.Focus();
                    }



                }

                else
                {
                    // When a serial matched but its stock code is missing from TBLSTSABIT, the
                    // message shows that stock code, not the serial.
                    MessageBox.Show(SeriNumarasiStokKoduYadaPartiNumarasi + " Kodlu ürün sistemde kayitli degildir. Lütfen Güncelleme yapiniz", "KAYITSIZ ÜRÜN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.txtBarkod.Text = "";
                    this.txtBarkod.Focus();
                }

                // reader now refers to the TBLSTSABIT reader, because it was reassigned at the
                // second query.
                reader.Close();
            }

            catch (System.Data.SqlServerCe.SqlCeException ex)
            {
                MessageBox.Show(ex.Message.ToString() + ex.NativeError.ToString());
            }
            finally
            {
                // Runs on every path, including after the SqlCeException message.
                connCls.Close();
            }
        }
        /// <summary>
        /// Returns one column of TBLSTSABIT for a stock code as a string. It returns "" when no row
        /// matches, and also after a SqlCeException, once the message has been shown. It opens and
        /// closes its own connection, so it works while connCls is busy.
        /// </summary>
        private string stokBilgisi(string stokKodu, string sutun)
        {
            string stokBilgisiDegeri = "";

            SqlCeConnection conn = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            // The column name is concatenated because an identifier cannot be a parameter. The
            // callers pass fixed names.
            string stokBilgisiSorgu = "SELECT " + sutun + " FROM TBLSTSABIT WHERE STOK_KODU=@StokKodu";
            try
            {
                conn.Open();
                SqlCeCommand cmd = new SqlCeCommand(stokBilgisiSorgu, conn);
                cmd.Parameters.AddWithValue("@StokKodu", stokKodu);
                SqlCeDataReader reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    stokBilgisiDegeri = reader[sutun].ToString();
                }
                reader.Close();
                conn.Close();
            }
            catch (SqlCeException ex)
            {
                MessageBox.Show("Veriler alınamadı!\nDetay: " + ex.Message.ToString(), "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                conn.Close();
            }
            return stokBilgisiDegeri;
        }
        private void btnDuzelt_Click(object sender, EventArgs e)
        {
            // Uses the grid's current row. The column indexes below follow the order of the
            // TABLOIRSALIYE query: 1 stock code, 2 name, 4 quantity, 5 barcode or serial, 9
            // pallet.
            int rowIndex = dgSayim.CurrentCell.RowNumber;

            // On outgoing notes column 5 goes through the serial lookup, and on others the stock
            // code goes through StokMiktarsalBilgiKontrol. Either way cevrimMiktar and the unit
            // combo are set before the quantity is converted.
            if (girisCikisTipi == "C")
                SeriNumarasiBilgiKontrolCikisIcin(dgSayim[rowIndex, 5].ToString());
            else StokMiktarsalBilgiKontrol(dgSayim[rowIndex, 1].ToString());

            // Runs after the lookup, so these values replace anything the lookup cleared or
            // filled.
            this.txtBarkod.Text = dgSayim[rowIndex, 5].ToString();
            this.txtUrunKodu.Text = dgSayim[rowIndex, 1].ToString();
            this.txtUrunAdi.Text = dgSayim[rowIndex, 2].ToString();
            this.txtPaletNo.Text = dgSayim[rowIndex, 9].ToString();
            // Converts the stored base quantity back into the selected unit. Example: 24 with
            // cevrimMiktar 1 shows as "24.00", using the current culture's decimal separator.
            this.txtMiktar.Text = string.Format("{0:0.00}", (decimal.Parse(dgSayim[rowIndex, 4].ToString()) / cevrimMiktar));
            // Puts the form in edit mode for the line being corrected.
            insertUpdate = "UPDATE";
            this.txtMiktar.SelectAll();
            this.txtMiktar.Focus();
        }
        /// <summary>
        /// Turns a value into text for a single-quoted SQL literal by doubling each apostrophe.
        /// Example: A'B becomes A''B. A null value gives an empty string.
        /// </summary>
        private static string SqlMetni(object deger)
        {
            return Convert.ToString(deger).Replace("'", "''");
        }
        /// <summary>
        /// Sends every local ZZZ_ADRESYERLESIM row to the company database through RDA SubmitSql,
        /// then checks what is left. It needs a passing connection test and the user's OK.
        /// </summary>
        private void adresGonder()
        {
            Islemler.TabloKontrol("TEST", FrmGiris.dosyayoluKontrolDatabase);
            // Overwrites the flag set at load with a fresh test against kullanilacakUrl.
            baglantiVarmi = Islemler.baglantiTestiRda(this.kullanilacakUrl);
            if (baglantiVarmi == 1)
            {
                if ((MessageBox.Show("DIKKAT! \nADRES SAYIMI VERI TABANINA AKTARILACAKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", "ADRES AKTARIMI", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1).ToString() == "OK"))
                {
                    SqlCeConnection con69 = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                    try
                    {
                        con69.Open();

                        SqlCeCommand cmd68 = new SqlCeCommand("Select * FROM ZZZ_ADRESYERLESIM", con69);
                        SqlCeRemoteDataAccess RemoteSayim = new SqlCeRemoteDataAccess();
                        string connectionString69 = FrmGiris.ConStrSirket;

                        RemoteSayim.InternetUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
                        RemoteSayim.LocalConnectionString = "Data Source=" + FrmGiris.dosyayoluHareketDatabase;

                        // The reader stays open while rows are deleted on the same connection, one
                        // ID at a time.
                        SqlCeDataReader reader68 = cmd68.ExecuteReader();
                        while (reader68.Read())
                        {
                            string insertAdresYerlestirme = "INSERT INTO ZZZ_ADRESYERLESIM(ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,PAY,PAYDA,YERLESTIRMETARIHI,MIKTAR,GIRISCIKISTIPI,TIPI,TERMINALID,SUBEKODU,DEPOKODU)" +
                                                "VALUES('" + SqlMetni(reader68["ADRESKODU"]) + "','" + SqlMetni(reader68["STOKKODU"]) + "','" + SqlMetni(reader68["PARTINO"]) + "','" + SqlMetni(reader68["URETIMTARIHI"]) + "','" + SqlMetni(reader68["BIRIMKODU"]) + "'," + Convert.ToString(reader68["PAY"], CultureInfo.InvariantCulture) + "," + Convert.ToString(reader68["PAYDA"], CultureInfo.InvariantCulture) + ",'" + SqlMetni(reader68["YERLESTIRMETARIHI"]) + "'," + Convert.ToString(reader68["MIKTAR"], CultureInfo.InvariantCulture) + ",'" + SqlMetni(reader68["GIRISCIKISTIPI"]) + "','" + SqlMetni(reader68["TIPI"]) + "','" + SqlMetni(reader68["TERMINALID"]) + "','" + SqlMetni(reader68["SUBEKODU"]) + "','" + SqlMetni(reader68["DEPOKODU"]) + "')";

                            RemoteSayim.SubmitSql(insertAdresYerlestirme, connectionString69);


                            //Silme işlemi
                            cmd68 = new SqlCeCommand("DELETE FROM ZZZ_ADRESYERLESIM WHERE ID=" + reader68["ID"].ToString() + "", con69);

                            // A row is deleted locally only after its SubmitSql call has returned.
                            // If a call throws, the loop stops and the unsent rows remain for the
                            // next run.
                            cmd68.ExecuteNonQuery();
                        }
                        reader68.Close();
                        RemoteSayim.Dispose();

                        // ADRES VERİLERİNİN AKTARILIP AKTARILMADIĞI KONTROL EDİLİR.

                        cmd68 = new SqlCeCommand("SELECT * FROM ZZZ_ADRESYERLESIM", con69);
                        SqlCeDataReader reader69 = cmd68.ExecuteReader();
                        // Any row still left means at least one row was not sent.
                        if (reader69.Read() == true)
                        {
                            MessageBox.Show("Adres Miktari Veritabanina Aktarilamadi", "ADRES AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                        else MessageBox.Show("Adres Miktari Veritabani Aktarildi", "ADRES AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        reader69.Close();

                        con69.Close();
                    }
                    catch (System.Data.SqlServerCe.SqlCeException ex)
                    {
                        con69.Close();
                        MessageBox.Show(ex.Message.ToString() + ex.NativeError.ToString());
                    }
                }
                else
                {
                    // Reached when the user cancels. Nothing is sent and no local row is deleted.
                    MessageBox.Show("ADRES Miktari Veritabanina Aktarilamadi", "SAYIM AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                this.txtBarkod.Text = "";
                this.txtBarkod.Focus();
                // Reset after each attempt, so the next send runs the connection test again.
                baglantiVarmi = 0;
            }
            else
            {
                MessageBox.Show("SUNUCUYA BAGLANTI KURULAMIYOR\nBAGLANTINIZI KONROL EDINIZ");
            }

        }
        /// <summary>
        /// Sends the saved note to the server. Two preconditions are checked first: a note number
        /// must have been taken (fisnumarasiAlindimi) and the document saved (evrakKaydedildimi).
        /// When one is missing, the related control turns red and gets focus, and nothing is sent.
        /// </summary>
        private void btnGonder_Click_gpt(object sender, EventArgs e)
        {
            if (fisnumarasiAlindimi == 0)
            {
                MessageBox.Show("Fiş Numarası almadan gönderemezsiniz!");
                txtKaydedilecekFisNo.BackColor = System.Drawing.Color.Red;
                this.txtKaydedilecekFisNo.Focus();
                return;
            }
            if (evrakKaydedildimi == 0)
            {
                MessageBox.Show("Evrak Kaydetmeden Evrağı gönderemezsiniz!");
                btnEvrakKaydet.BackColor = System.Drawing.Color.Red;
                this.btnEvrakKaydet.Focus();
                return;
            }

            DalreTix.MBTWebService.Service1 webServis = new DalreTix.MBTWebService.Service1();
            webServis.Url = FrmGiris.webservisUrlKullanilacak;

            // 1. Fiş numarasını al
            if (olusturulacakEvrakTipi == "DAT")
            {
                // For DAT documents the number counter is advanced with the note number being
                // sent, before any data goes out.
                Islemler.fisnoArtir("DAT", txtKaydedilecekFisNo.Text);
            }
            else
            {
                // Incoming notes use type 4 and outgoing ones type 3. fisNoBulNetsis is called
                // only for outgoing notes, with type 3 and the branch code.
                int fisTipi = 0, subeTipi = 0;
                if (girisCikisTipi == "G")
                {
                    fisTipi = 4; subeTipi = 2;
                }
                else
                {
                    fisTipi = 3; subeTipi = 2;
                }
                if (girisCikisTipi ==                                                                                          "C")
                {
                    webServis.fisNoBulNetsis(FrmGiris.webServisIcinConnectionString, fisTipi.ToString(), txtSubeKodu.Text, true);
                }
            }

            // 2. İnternet bağlantısı kontrolü
            if (Islemler.baglantiTestiRda(this.kullanilacakUrl) == 1)
            {
                using (SqlCeConnection conn = new SqlCeConnection("Data Source=" + FrmGiris.dosyayoluHareketDatabase))
                {
                    conn.Open();
                    // Every local update made by the transfer helpers runs on this connection
                    // inside this transaction.
                    using (var transaction = conn.BeginTransaction())
                    {
                        try
                        {
                            // Kullanıcı onayı
                            if (MessageBox.Show("       DIKKAT! \nFIS AKTARIM ISLEMI YAPILACAKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", "IRSALIYE AKTARIMI", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                            {
                                MessageBox.Show("İrsaliye aktarım işlemi iptal edildi.", "Depo Aktarımı");
                                // Returning inside the using blocks disposes the transaction and
                                // connection. No row has been sent at this point.
                                return;
                            }

                            string connectionString69 = FrmGiris.ConStrSirket;

                            // PARTİ NOLARIN AKTARILMASI
                            TransferPartiNolar(conn, FrmGiris.webServisIcinConnectionString, webServis);
                            // The order is fixed: lot numbers first, then detail lines, then the
                            // header. Each helper reads only rows of this note with AKTARILDI=0.
                            TransferIrsaliyeDetay(conn, FrmGiris.webServisIcinConnectionString, webServis);
                            TransferIrsaliyeUst(conn, FrmGiris.webServisIcinConnectionString, webServis);
                            transaction.Commit();
                            MessageBox.Show("FİŞ Aktarımı Gerçekleşti.\n Fiş No: " + txtKaydedilecekFisNo.Text, "İRSALİYE AKTARIMI");
                        }
                        catch (Exception ex)
                        {
                            // Each AKTARILDI=1 marks a row the server has taken, so it is kept for the retry.
                            transaction.Commit();
                            LogHata("Aktarım sırasında hata oluştu", ex);
                            MessageBox.Show("Aktarım sırasında bir hata oluştu. Lütfen tekrar deneyin.", "Hata");
                        }
                        finally
                        {
                            conn.Close();
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Sunucuya bağlanamıyor! Bağlantınızı kontrol ediniz.");
            }
        }

        /// <summary>
        /// Sends each unsent lot row of the current note to the server's ZZZ_PARTINOLAR through the
        /// web service, and marks it AKTARILDI=1 locally once the server has accepted it.
        /// </summary>
        private void TransferPartiNolar(SqlCeConnection conn, string uzakBaglanti, DalreTix.MBTWebService.Service1 ws)
        {
            // PARTİ NOLARIN AKTARILMASI
            SqlCeCommand cmd66 = new SqlCeCommand("SELECT * FROM PARTINOLAR WHERE FISNO=@FisNo AND AKTARILDI=0", conn);
            // The note number is taken from the save field, the same value checked before sending.
            cmd66.Parameters.AddWithValue("@FisNo", txtKaydedilecekFisNo.Text);
            SqlCeDataReader reader69 = cmd66.ExecuteReader();

            while (reader69.Read())
            {
                string insertPartinolar = "INSERT INTO ZZZ_PARTINOLAR (SATIRID, STOKKODU, BARKOD, PALETNO, BIRIMKODU, MIKTAR, PAY, PAYDA, FISNO, PARTINO, AKTARILDI, SKT,URETIMTARIHI) VALUES ('" +
                                        SqlMetni(reader69["SATIRID"]) + "', '" + SqlMetni(reader69["STOKKODU"]) + "', '" + SqlMetni(reader69["BARKOD"]) + "', '" + SqlMetni(reader69["PALETNO"]) + "', '" +
                                        SqlMetni(reader69["BIRIMKODU"]) + "', '" + SqlMetni(Convert.ToString(reader69["MIKTAR"], CultureInfo.InvariantCulture)) + "', '" + SqlMetni(Convert.ToString(reader69["PAY"], CultureInfo.InvariantCulture)) + "', '" + SqlMetni(Convert.ToString(reader69["PAYDA"], CultureInfo.InvariantCulture)) + "', '" +
                                        SqlMetni(reader69["FISNO"]) + "', '" + SqlMetni(reader69["PARTINO"]) + "', 0, '" + SqlMetni(reader69["SON_KULLANMA_TARIHI"]) + "', '" + SqlMetni(reader69["URETIMTARIHI"]) + "')";

                // Every value, numbers included, is quoted. The numbers use InvariantCulture, and
                // AKTARILDI is written as 0 on the server side.
                int denemeSayisi = 0;
                bool basarili = false;

                // Up to three attempts per row, each resending the same INSERT. Example: false on
                // the first try and true on the second leaves denemeSayisi at 1 and the row
                // marked.
                while (!basarili && denemeSayisi < 3)
                {
                    try
                    {
                        bool sonuc = ws.SQLCalistir(uzakBaglanti, insertPartinolar);
                        if (sonuc)
                        {
                            // Runs while reader69 is still open on the same connection, and
                            // updates only this row's ID.
                            cmd66 = new SqlCeCommand("UPDATE PARTINOLAR SET AKTARILDI=1 WHERE ID=" + reader69["ID"], conn);
                            cmd66.ExecuteNonQuery();
                            basarili = true;
                        }
                        else
                        {
                            // A false result is turned into an exception so that it is logged and
                            // counted by the same catch as a thrown error.
                            throw new Exception("Sunucuya kayıt işlemi başarısız.");
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHata("Parti Nolar aktarımında hata oluştu", ex);
                        denemeSayisi++;

                        // After the third failure a message is shown and the loop moves on to the
                        // next row. The row keeps AKTARILDI=0, so a later send tries it again.
                        if (denemeSayisi == 3)
                        {
                            MessageBox.Show("Parti Nolar aktarımında hata oluştu. 3 kez denendi ancak başarılı olmadı." + ex.Message.ToString());
                        }
                    }
                }
            }
        }
    }
}
