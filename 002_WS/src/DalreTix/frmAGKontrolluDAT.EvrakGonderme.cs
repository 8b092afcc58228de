// The handlers and helpers that frmAGKontrolluDAT's designer part and pieces call are missing
// from its sources; frmAGKontrolluIrsaliye, the screen it was made from, holds them, and they
// are taken over here unchanged.
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using DalreTix.MBTWebService;

namespace DalreTix
{
    public partial class frmAGKontrolluDAT
    {
		/// <summary>
		/// On load the form first makes sure the local PALETETIKET and PARTINOLAR tables exist. It
		/// then tests the server link and, when the link answers, refreshes a local copy of
		/// serial-number stock. Next it sets up the controls for outbound ("C") or other work and
		/// reads a document number of the matching type from the document-number database. Last, it
		/// fills the project list. The steps run in this order, and a failed link test stops none
		/// of the later ones.
		/// </summary>
		private void frmAGKontrolluDAT_Load(object sender, System.EventArgs e)
		{
			// The CREATE TABLE runs only when tabloVarmi returns false, so opening the form again
			// does not try to create an existing table. Both tables go into the movement database
			// (dosyayoluHareketDatabase), the same file that the grid, the stock lookup and the
			// send code open.
			bool villevarmi = Islemler.tabloVarmi("PALETETIKET");
			if (villevarmi==false)
			{
				Islemler.sorguCalistir("CREATE TABLE PALETETIKET (ID int IDENTITY(1,1) NOT NULL,SATIRID INT NULL,BARKOD  nvarchar(200) NULL,STOKKODU  nvarchar(50) NULL, PALETNO  INT NULL, BIRIMKODU  nvarchar(50) NULL, MIKTAR  real NULL, PAY  real NULL, PAYDA  real NULL, FISNO  nvarchar(50) NULL)", "Data Source=" + FrmGiris.dosyayoluHareketDatabase, "", "", false);
			}

			bool vartimi = Islemler.tabloVarmi("PARTINOLAR");
			if (vartimi==false)
			{
				// As created here, PARTINOLAR has the same columns as PALETETIKET plus PARTINO.
				// btnGonder_Click later reads it by FISNO and AKTARILDI.
				Islemler.sorguCalistir("CREATE TABLE PARTINOLAR (ID int IDENTITY(1,1) NOT NULL,SATIRID INT NULL,BARKOD  nvarchar(200) NULL,STOKKODU  nvarchar(50) NULL, PALETNO  INT NULL,PARTINO nvarchar(50) NULL,  BIRIMKODU  nvarchar(50) NULL, MIKTAR  real NULL, PAY  real NULL, PAYDA  real NULL, FISNO  nvarchar(50) NULL)", "Data Source=" + FrmGiris.dosyayoluHareketDatabase, "", "", false);
			}

			// baglantiVarmi becomes 0 when baglantiTestiRda returns 0 and 1 otherwise. A failed
			// test only shows a message. The serial table is then not refreshed, and the rest of
			// the load runs as usual.
			if (Islemler.baglantiTestiRda(FrmGiris.urlSSECESAAktarimdaKullanilacak) == 0)
			{
				MessageBox.Show("Bağlantı Kurulamadı.");
				baglantiVarmi = 0;				
			}
			else
			{
				baglantiVarmi = 1;
				string sql;
				// The query nets serial movements for each serial, item, warehouse and branch. 'G'
				// rows add MIKTAR and 'C' rows subtract it, so 10 in and 4 out give 6. Rows with
				// any other code give NULL inside the CASE and are ignored by SUM, and ISNULL
				// turns an all-NULL group into 0. SKT takes one non-null expiry date for the same
				// serial and item, or 1900-01-01 when none exists.
				sql = "SELECT ISNULL(SUM(CASE WHEN SERI.GCKOD='G' THEN SERI.MIKTAR WHEN SERI.GCKOD='C' THEN (-1*SERI.MIKTAR) END),0) AS MIKTAR,SERI.SERI_NO,SERI.STOK_KODU,SERI.DEPOKOD,SERI.SUBE_KODU,SKT=ISNULL((select TOP 1 SERIIC.SON_KULLANMA_TARIHI FROM TBLSERITRA SERIIC WHERE SERI.SERI_NO=SERIIC.SERI_NO AND SERIIC.STOK_KODU=SERI.STOK_KODU AND SERIIC.SON_KULLANMA_TARIHI IS NOT NULL),'1900-01-01 00:00:00.000') FROM TBLSERITRA SERI GROUP BY SERI.SERI_NO,SERI.STOK_KODU,SERI.DEPOKOD,SERI.SUBE_KODU";
				// TabloKontrol is called on TBLSERILERIMIZ in the movement database before
				// TabloCekSQL fills that table from the query above. The preparation call
				// therefore always comes before the pull.
				Islemler.TabloKontrol("TBLSERILERIMIZ", FrmGiris.dosyayoluHareketDatabase);
				Islemler.TabloCekSQL(sql, "TBLSERILERIMIZ");									
			}

			// The title, target depot and both URLs come from fields and FrmGiris settings that
			// must be filled before the form loads. cmbGun starts on its first entry, so it needs
			// at least one item.
			this.Text = formBasligi;
			cmbGun.SelectedIndex = 0;
			txtDepoKodu.Text = Ozellikler.hedefDepo;
			yerelUrlAdresi = FrmGiris.lokalUrlSSCESA;
			uzakUrlAdresi = FrmGiris.uzakUrlSSCESA;

			// Serial reading is switched on and locked, so the user cannot turn it off on this
			// screen.
			chkSeriOkuma.Checked = true;
			chkSeriOkuma.Enabled = false;
			// Outbound "C" hides the label-quantity box, shows the order option and the item-code
			// search, and labels the number field "Fiş No". Any other value, such as "G", also
			// shows the item-code search but shows the label-quantity box, hides the waybill
			// option and uses the label "Yük.Bel.". Both branches select rdSiparis.
			if (girisCikisTipi == "C")
			{
				txtEtiketMiktari.Visible = false;				
				rdSiparis.Visible = true;
				rdSiparis.Checked = true;
				lblFisNo.Text = "Fiş No";
				lblStokKoduArama.Visible = true;
				txtStokKodunaGoreArama.Visible = true;
			}
			else
			{
				lblFisNo.Text = "Yük.Bel.";
				rdSiparis.Visible = true;
				rdSiparis.Checked = true;
				rdIrsaliye.Visible = false;
				rdIrsaliye.Checked = false;
				txtEtiketMiktari.Visible = true;
				lblStokKoduArama.Visible = true;
				txtStokKodunaGoreArama.Visible = true;
			}


			// connCls and cmd are fields, and StokMiktarsalBilgiKontrol and btnGonder_Click
			// replace them with their own objects. Here connCls points at the document-number
			// database, not the movement database.
			connCls = new System.Data.SqlServerCe.SqlCeConnection("DataSource=" + FrmGiris.dosyayoluFisNoDatabase);

			try
			{
				connCls.Open();
				// The FIS row type follows the direction: 'SATISIRSALIYESI' for "C" and 'DAT'
				// otherwise. Only the first row the reader returns is used, and when no row
				// matches, fisnosi stays empty.
				if (girisCikisTipi == "C")
				{
					cmd = new System.Data.SqlServerCe.SqlCeCommand("SELECT * FROM FIS WHERE TIPI='SATISIRSALIYESI'", connCls);
				}
				else
				{
					cmd = new System.Data.SqlServerCe.SqlCeCommand("SELECT * FROM FIS WHERE TIPI='DAT'", connCls);
				}
				
				System.Data.SqlServerCe.SqlCeDataReader dr = cmd.ExecuteReader();
				string fisnosi = "";
				if (dr.Read())
				{
					fisnosi =  dr["FISNO"].ToString();
				}
				dr.Close();
				connCls.Close();

				// Both branches do the same thing. The number read is shown as the order document
				// number, the number to save is cleared, and fisnumarasiAlindimi goes back to 0.
				// btnGonder_Click refuses to send until that flag is set again.
				if (girisCikisTipi == "G")
				{
					txtSiparisFisNo.Text = fisnosi;
					txtKaydedilecekFisNo.Text = "";
					fisnumarasiAlindimi = 0;
				}
				else
				{
					txtSiparisFisNo.Text = fisnosi;
					txtKaydedilecekFisNo.Text = "";
					fisnumarasiAlindimi = 0;
				}
				txtFisNoAramaSiparis.Focus();
			}
			catch (System.Data.SqlServerCe.SqlCeException er)
			{
				connCls.Close();
				MessageBox.Show(er.Message.ToString() + er.NativeError.ToString());
			}
			// Focus ends on txtBarkod, because this call comes after the earlier focus on
			// txtFisNoAramaSiparis.
			projeKoduListele();
			txtBarkod.Focus();
		}

		/// <summary>
		/// Fills cmbProjeKodu with every PROJE_KODU in TBLPROJE, in the order the reader returns
		/// them, then chooses one. With an empty gelenProjeKodu the entry "R" is selected if it
		/// exists; otherwise gelenProjeKodu is written into the combo text. An empty table leaves
		/// the combo empty with no choice made.
		/// </summary>
		private void projeKoduListele()
		{
			// This local connection hides the connCls field, so the shared connection is left
			// untouched.
			SqlCeConnection connCls = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
			try
			{
				connCls.Open();
				string sql = "SELECT * FROM TBLPROJE";
				SqlCeCommand cmdd = new SqlCeCommand(sql, connCls);
				SqlCeDataReader dr1 = cmdd.ExecuteReader();
				cmbProjeKodu.Items.Clear();
				while (dr1.Read())
				{
					cmbProjeKodu.Items.Add(dr1["PROJE_KODU"].ToString());
				}
				dr1.Close();
				connCls.Close();
				if (cmbProjeKodu.Items.Count > 0)
				{
					if (gelenProjeKodu == "")
					{
						// Example: with items "A", "R", "X" and an empty gelenProjeKodu, the loop
						// stops at index 1 and selects "R". When no item is exactly "R", nothing
						// is selected.
						for (int ind = 0; ind < cmbProjeKodu.Items.Count; ind++)
						{
							if (cmbProjeKodu.Items[ind].ToString() == "R")
							{
								cmbProjeKodu.SelectedIndex = ind;
								break;
							}
						}
					}
					else
					{
						cmbProjeKodu.Text = gelenProjeKodu;
					}
				}
			}
			catch
			{
				// Any failure while reading shows a fixed message and closes the connection. Items
				// added before the error stay in the combo.
				MessageBox.Show("Proje listeleme hatası.");
				connCls.Close();
			}

		}

		private void doldur()
		{
			// Shows in dgSayim the lines of detail table "D"+fisnoTablosununAdi for document
			// fisNoAranacak that are still unsent (AKTARILDI=0) and have a positive STHAR_GCMIK.
			// They are held under dataset name TABLOIRSALIYE. The number is passed as a parameter,
			// but the table name is concatenated because a table name cannot be a parameter. IN
			// with one parameter compares against that single value only.
			dataGridDoldur("SELECT * FROM [D" + fisnoTablosununAdi + "] WHERE FISNO IN(@fisNo) AND AKTARILDI=0 AND STHAR_GCMIK>0", dgSayim, "TABLOIRSALIYE", new SqlCeParameter[] { new SqlCeParameter("@fisNo", fisNoAranacak) });
		}

		private void frmAGKontrolluDAT_Closed(object sender, System.EventArgs e)
		{
			Close();
		}

		public static string sagdanOku(string param, int length)
		{
			// Returns the last length characters of param: "000000000000000123" with length 15
			// gives "000000000000123". If length is greater than param.Length, the start index is
			// negative and Substring throws ArgumentOutOfRangeException.
			return param.Substring(param.Length - length, length);
		}

		private void dataGridDoldur(string sql, DataGrid dataGrid, string aliasName)
		{
			// This overload passes an empty parameter array, so the SQL given to it must contain
			// no placeholders.
			dataGridDoldur(sql, dataGrid, aliasName, new SqlCeParameter[0]);
		}

		/// <summary>
		/// Clears the dataset table aliasName, fills it again from the query and binds the grid to
		/// it. Clearing first keeps old rows from piling up, because Fill adds rows to a table that
		/// already exists. The empty catch covers the first call: ds.Tables returns null for an
		/// unknown name, and Clear on null throws.
		/// </summary>
		private void dataGridDoldur(string sql, DataGrid dataGrid, string aliasName, SqlCeParameter[] parametreler)
		{
			try
			{
				ds.Tables[aliasName].Clear();
			}
			catch
			{
			}

            System.Data.SqlServerCe.SqlCeConnection connCls = new System.Data.SqlServerCe.SqlCeConnection("Data Source=" + FrmGiris.dosyayoluHareketDatabase);
			try
			{
				connCls.Open();
				System.Data.SqlServerCe.SqlCeDataAdapter dr = new System.Data.SqlServerCe.SqlCeDataAdapter(sql, connCls);
				foreach (SqlCeParameter parametre in parametreler)
				{
					// Every supplied parameter is attached to the adapter's select command before
					// Fill, so the placeholders in sql must match the parameter names.
					dr.SelectCommand.Parameters.Add(parametre);
				}
				dr.Fill(ds, aliasName);
				dataGrid.DataSource = ds.Tables[aliasName];
				connCls.Close();
			}
			catch (System.Data.SqlServerCe.SqlCeException)
			{
				connCls.Close();
			}
			finally
			{
				connCls.Dispose();
			}
		}

        /// <summary>
        /// Returns donusDegeri when deger is empty or only whitespace, and otherwise returns deger
        /// untrimmed. The callers use it so that a NULL SUM, which DBNull.ToString() turns into "",
        /// parses as "0". A null deger throws on Trim.
        /// </summary>
        private string degerBosIse(string deger, string donusDegeri)
        {
            string donus;
            if (deger.Trim() == "")
            {
                donus = donusDegeri;
            }
            else
            {
                donus = deger;
            }
            return donus;
        }

        /// <summary>
        /// Looks up the scanned code in TBLSTSABIT as a barcode (BARKOD1–4) or an item code. It
        /// then totals that item's lines in the detail table to show the quantity still open, and
        /// reloads the card to fill the name, VAT rate, unit combo and conversion factor. Results
        /// are left in bulunanStokKodu, stokbulundumu, AracAdet, aractaOlanAdet, aracilkMiktar and
        /// cevrimMiktar.
        /// </summary>
        private void StokMiktarsalBilgiKontrol(string StokKoduYadaBarkodu)
        {
            decimal varKdv = 0;
            try
            {
                // The connCls field is reused for the movement database and closed in finally.
                // Only SqlCeException is caught, so a FormatException from parsing card values
                // leaves the method after the connection is closed.
                connCls = new System.Data.SqlServerCe.SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                connCls.Open();
                System.Data.SqlServerCe.SqlCeCommand cmd = new System.Data.SqlServerCe.SqlCeCommand("SELECT STOK_KODU,STOK_ADI,PAY_1,PAYDA_1,PAY2,PAYDA2,OLCU_BR1,OLCU_BR2,OLCU_BR3  FROM TBLSTSABIT WHERE (BARKOD1=@kod OR BARKOD2=@kod OR BARKOD3=@kod OR BARKOD4=@kod OR STOK_KODU=@kod)", connCls);
                cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@kod", StokKoduYadaBarkodu));
                System.Data.SqlServerCe.SqlCeDataReader drs = cmd.ExecuteReader();
                // When several cards share the code, only the first row read is used.
                if (drs.Read())
                {
                    string elStokKodu;
                    elStokKodu = drs["STOK_KODU"].ToString();
                    bulunanStokKodu = elStokKodu;
                    // birimsayis stays 1, so whenever the card is read, the selection loop below
                    // picks combo index 0 and sets cevrimMiktar to 1.
                    int birimsayis = 1;
                    // The sums cover every line of the item in the detail table, whatever its
                    // document or sent flag, because the query filters only on STOK_KODU. With no
                    // matching lines, SUM returns NULLs, which degerBosIse turns into 0.
                    cmd = new System.Data.SqlServerCe.SqlCeCommand("SELECT SUM(MIKTAR2) AS MIKTAR2,SUM(STHAR_GCMIK) AS STHAR_GCMIK  FROM [D" + fisnoTablosununAdi + "] WHERE (STOK_KODU=@stokKodu)", connCls);
                    cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@stokKodu", elStokKodu));
                    System.Data.SqlServerCe.SqlCeDataReader dr2 = cmd.ExecuteReader();
                    if (dr2.Read())
                    {
                        AracAdet = 0;
                        aractaOlanAdet = 0;
                        aracilkMiktar = 0;
                        AracAdet = double.Parse(degerBosIse(dr2["STHAR_GCMIK"].ToString(), "0"));
                        aractaOlanAdet = double.Parse(degerBosIse(dr2["MIKTAR2"].ToString(), "0"));
                        aracilkMiktar = double.Parse(degerBosIse(dr2["STHAR_GCMIK"].ToString(), "0"));
                        // Shows (STHAR_GCMIK total − MIKTAR2 total) / cevrimMiktar through
                        // sayiCevir with 2. For example, 24 expected and 6 read with a factor of
                        // 12 gives 1.5. cevrimMiktar here still holds the value from the previous
                        // lookup, because it is set only further down.
                        lblEvrakAdet.Text = Islemler.sayiCevir(((AracAdet - aractaOlanAdet) / (float)cevrimMiktar).ToString(), 2);
                        stokbulundumu = true;
                        if (AracAdet <= 0)
                        {
                            // A total of zero or less means the item is not expected on this
                            // shipment. The entry fields are cleared and stokbulundumu becomes
                            // false. The dialog result is not checked, and the card query below
                            // still runs and fills the code and name fields again.
                            MessageBox.Show(txtSiparisFisNo.Text + " nolu Fişe ait  Sevkiyat Bilgisinde bu Ürün yer almamaktadir.Devam İçin OK İptal İçin Cancel a basınız!", "HATALI SEVKIYAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            txtUrunKodu.Text = "";
                            txtBarkod.Text = "";
                            txtSeriNo.Text = "";
                            txtBarkod.Focus();
                            stokbulundumu = false;
                        }
                    }
                    Islemler islem = new Islemler();
                    decimal ithKdv = 0;
                    decimal satKdv = 0;
                    
                    // The card is read a second time by the resolved STOK_KODU with all columns,
                    // because the VAT and unit columns are not in the first query.
                    cmd = new System.Data.SqlServerCe.SqlCeCommand("SELECT * FROM TBLSTSABIT WHERE STOK_KODU=@stokKodu", connCls);
                    cmd.Parameters.Add(new System.Data.SqlServerCe.SqlCeParameter("@stokKodu", elStokKodu));
                    System.Data.SqlServerCe.SqlCeDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        txtUrunKodu.Text = dr["STOK_KODU"].ToString();
                        txtUrunAdi.Text = dr["STOK_ADI"].ToString();                        
                        // Outbound "C" uses KDV_ORANI and other types use ALIS_KDV_KODU. Both are
                        // parsed with decimal.Parse, so an empty value throws FormatException.
                        ithKdv = decimal.Parse(dr["ALIS_KDV_KODU"].ToString());
                        satKdv = decimal.Parse(dr["KDV_ORANI"].ToString());                        
                        if (girisCikisTipi == "C")
                        {
                            varKdv = satKdv;
                        }
                        else
                        {
                            varKdv = ithKdv;
                        }                      
                        txtKdv.Text = varKdv.ToString();
                        cmbBirim.Items.Clear();
                        double cevrimDegeri = 1;
                        // Adds one combo item for each non-empty OLCU_BR1..3. floatValue2 holds
                        // the base-unit factor: 1 for the first unit, PAYDA_1/PAY_1 for the second
                        // and PAYDA2/PAY2 for the third. With PAY_1=1 and PAYDA_1=12, the second
                        // unit carries 12. A PAY of 0 gives a double infinity and no exception. An
                        // empty first unit moves later units to lower combo indices.
                        for (int st = 1; st <= 3; st++)
                        {
                            if (dr["OLCU_BR" + st].ToString() != "")
                            {
                                MyComboItem olcuBrObjesi = new MyComboItem();
                                olcuBrObjesi.Text = dr["OLCU_BR" + st].ToString();
                                olcuBrObjesi.floatValue1 = 1;
                                if (st == 1)
                                {
                                    cevrimDegeri = 1;
                                }
                                else if (st == 2)
                                {
                                    cevrimDegeri = double.Parse(dr["PAYDA_1"].ToString()) / double.Parse(dr["PAY_1"].ToString());
                                }
                                else if (st == 3)
                                {
                                    cevrimDegeri = double.Parse(dr["PAYDA2"].ToString()) / double.Parse(dr["PAY2"].ToString());
                                }
                                olcuBrObjesi.floatValue2 = cevrimDegeri;
                                cmbBirim.Items.Add(olcuBrObjesi);
                            }
                        }
                        // Selects the unit numbered birimsayis and sets cevrimMiktar from the same
                        // card ratios, this time using decimal division.
                        for (int st = 1; st <= 3; st++)
                        {
                            if (birimsayis == st)
                            {
                                cmbBirim.SelectedIndex = st - 1;
                                if (st == 1)
                                {
                                    cevrimMiktar = 1;
                                }
                                else if (st == 2)
                                {
                                    cevrimMiktar = decimal.Parse(dr["PAYDA_1"].ToString()) / decimal.Parse(dr["PAY_1"].ToString());
                                }
                                else if (st == 3)
                                {
                                    cevrimMiktar = decimal.Parse(dr["PAYDA2"].ToString()) / decimal.Parse(dr["PAY2"].ToString());
                                }
                                break;
                            }
                        }
                    }
                    dr.Close();
                    // lblCevrim shows "1/" followed by the factor, for example "1/1" after a card
                    // was found.
                    lblCevrim.Text = "1/" + cevrimMiktar.ToString();
                }
                else
                {
                    // For an unknown code, only the barcode box is cleared and focused. The other
                    // fields and stokbulundumu keep their previous values.
                    MessageBox.Show(StokKoduYadaBarkodu + " Kodlu ürün sistemde kayitli degildir. Lütfen Güncelleme yapiniz", "KAYITSIZ ÜRÜN", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    txtBarkod.Text = "";
                    txtBarkod.Focus();
                }
                drs.Close();
            }
            catch (System.Data.SqlServerCe.SqlCeException x)
            {
                MessageBox.Show(x.Message.ToString() + x.NativeError.ToString());
            }
            finally
            {
                connCls.Close();
            }
        }

        /// <summary>
        /// Sends the saved document to the server in three passes, each row as an INSERT into a
        /// ZZZ_ table run through the web service's SQLCalistir. The passes are: batch rows from
        /// PARTINOLAR, then the unsent detail lines of "D"+fisnoTablosununAdi, then the header rows
        /// of "M"+fisnoTablosununAdi. Local rows are marked sent as they go. Finally, unsent lines
        /// decide whether success or failure is reported.
        /// </summary>
        private void btnGonder_Click(object sender, EventArgs e)
        {
            string sqlGonder = "";
             
            
            // Two checks come before any connection: a document number must have been taken, and
            // the document must have been saved. Each failed check turns the control to use red,
            // focuses it and returns.
            if (fisnumarasiAlindimi == 0)
            {
                MessageBox.Show("Fiş Numarası almadan gonderemezsiniz!!!");
                txtKaydedilecekFisNo.BackColor = Color.Red;
                txtKaydedilecekFisNo.Focus();
                return;
            }
            if (evrakKaydedildimi == 0)
            {
                MessageBox.Show("Evrak Kaydetmeden Evrağı gonderemezsiniz!!!");
                btnEvrakKaydet.BackColor = Color.Red;
                btnEvrakKaydet.Focus();
                return;
            }
            
            
               // The link is tested with kullanilacakUrl, and baglantiVarmi alone chooses between
               // the send path and the "no connection" message at the end. The service Url is set
               // before any call is made on it.
               Islemler.TabloKontrol("TEST", FrmGiris.dosyayoluKontrolDatabase);
                baglantiVarmi = Islemler.baglantiTestiRda(kullanilacakUrl);
                Service1 MIROLIAWebService = new Service1();
                MIROLIAWebService.Url = FrmGiris.webservisUrlKullanilacak;
                 
                if (baglantiVarmi==1)
                {   

            try
            {

                // The dialog result is compared as text with "OK". Cancel goes to the else branch,
                // which reports the cancellation and sets evrakAktarildimi to 0.
                if (DialogResult.OK.ToString() == MessageBox.Show("       DIKKAT! \n"
                                                                    + "FIS AKTARIM ISLEMI YAPILACAKTIR.\n"
                                                                    + "ISLEMI ONAYLIYOR MUSUNUZ?", "IRSALIYE AKTARIMI",                                                               
                                                                 MessageBoxButtons.OKCancel, 
                                                                 MessageBoxIcon.Asterisk,
                                                                 MessageBoxDefaultButton.Button1)
                                                                 .ToString())
                {
                    // The send button is disabled for the transfer. It is enabled again after the
                    // try block ends, either normally or through the SqlCeException catch.
                    btnGonder.Enabled = false;
                    // For "DAT", the local counter advances with the number in
                    // txtKaydedilecekFisNo. For any other type, a conversion code is set: 4 for
                    // inbound "G" and 3 otherwise. Only outbound "C" then calls the service's
                    // document-number method, with code 3 and txtSubeKodu.
                    if (olusturulacakEvrakTipi == "DAT")
                    {
                        Islemler.fisnoArtir("DAT", txtKaydedilecekFisNo.Text);
                    }
                    else
                    {
                        int donusumIslemi=0;
                        int donusumIslemiGC =0 ;
                        if (girisCikisTipi == "G")
                        {
                            donusumIslemi = 4;
                            donusumIslemiGC = 2;
                        }
                        else
                        {
                            donusumIslemi =3;
                            donusumIslemiGC = 2;
                        }
                        if (girisCikisTipi == "C")
                        {
                            MIROLIAWebService.fisNoBulNetsis(FrmGiris.webServisIcinConnectionString, donusumIslemi.ToString(), txtSubeKodu.Text, true);
                        }

                    }
                    // connCls is reopened on the movement database and stays open through all
                    // three passes. The finally block below closes it.
                    connCls = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                    connCls.Open();
                    rda = new SqlCeRemoteDataAccess();

                    string ConStrSirketAcik = FrmGiris.ConStrSirket;
                    rda.InternetUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
                    rda.LocalConnectionString = "Data Source=" + FrmGiris.dosyayoluHareketDatabase;
                    // Batch rows are chosen by FISNO equal to the number being saved and
                    // AKTARILDI=0, so rows marked by an earlier run are skipped.
                    cmd = new SqlCeCommand("Select * FROM PARTINOLAR WHERE FISNO=@fisno AND AKTARILDI=0", connCls);
                    cmd.Parameters.AddWithValue("@fisno", txtKaydedilecekFisNo.Text);
                    SqlCeDataReader drFisNo = cmd.ExecuteReader();
                    string partino = "";
                    while (drFisNo.Read())
                    {
                        // Inbound rows send the expiry date (SKT) as well as the production date,
                        // while outbound rows send only URETIMTARIHI. MIKTAR is already a string
                        // when it is formatted, so the 0.00 pattern has no effect and only commas
                        // become dots: "2,5" is sent as 2.5. Dates get zeros for the time part.
                        if (girisCikisTipi == "G")
                            partino = "INSERT INTO ZZZ_PARTINOLAR (SATIRID,STOKKODU,BARKOD,PALETNO,BIRIMKODU,MIKTAR,PAY,PAYDA,FISNO,PARTINO,AKTARILDI,SKT,URETIMTARIHI) VALUES ('"
                                            + drFisNo["SATIRID"].ToString() + "','"
                                            + drFisNo["STOKKODU"].ToString() + "','"
                                            + drFisNo["BARKOD"].ToString() + "','"
                                            + drFisNo["PALETNO"].ToString() + "','"
                                            + drFisNo["BIRIMKODU"].ToString() + "','"
                                            + String.Format("{0:0.00}", (Decimal.Parse(drFisNo["MIKTAR"].ToString())).ToString()).Replace(",", ".") + "','"
                                            + drFisNo["PAY"].ToString() + "','"
                                            + drFisNo["PAYDA"].ToString() + "','"
                                            + drFisNo["FISNO"].ToString() + "','"
                                            + drFisNo["PARTINO"].ToString() + "',0,'"
                                            + String.Format("{0:yyyy-MM-dd 00:00:00}", drFisNo["SON_KULLANMA_TARIHI"]) + "','"
                                            + String.Format("{0:yyyy-MM-dd 00:00:00}", drFisNo["URETIMTARIHI"]) + "')";
                        else
                            partino = "INSERT INTO ZZZ_PARTINOLAR (SATIRID,STOKKODU,BARKOD,PALETNO,BIRIMKODU,MIKTAR,PAY,PAYDA,FISNO,PARTINO,AKTARILDI,URETIMTARIHI) VALUES ('"
                                            + drFisNo["SATIRID"].ToString() + "','"
                                            + drFisNo["STOKKODU"].ToString() + "','"
                                            + drFisNo["BARKOD"].ToString() + "','"
                                            + drFisNo["PALETNO"].ToString() + "','"
                                            + drFisNo["BIRIMKODU"].ToString() + "','"
                                            + String.Format("{0:0.00}", (Decimal.Parse(drFisNo["MIKTAR"].ToString())).ToString()).Replace(",", ".") + "','"
                                            + drFisNo["PAY"].ToString() + "','"
                                            + drFisNo["PAYDA"].ToString() + "','"
                                            + drFisNo["FISNO"].ToString() + "','"
                                            + drFisNo["PARTINO"].ToString() + "',0,'"
                                            + String.Format("{0:yyyy-MM-dd 00:00:00}", drFisNo["URETIMTARIHI"]) + "')";

                        // Each INSERT is tried up to 11 times, while dongu runs from 0 to 10. A
                        // false return and an exception both count as a failed try. The UPDATE
                        // below marks the local row AKTARILDI=1 whether or not any try succeeded.
                        int dongu = 0;
                        while (true)
                        {
                            if (dongu > 10)
                                break;
                            try
                            {
                                bool sonuc = MIROLIAWebService.SQLCalistir(FrmGiris.webServisIcinConnectionString, partino);
                                if (sonuc == false)
                                {
                                    dongu++;
                                    continue;
                                }
                                else
                                    break;
                            }
                            catch
                            {
                                dongu++;
                            }
                        }
                        // The row is marked by its ID while the reader still points at it, on the
                        // same open connection.
                        cmd = new SqlCeCommand("UPDATE PARTINOLAR SET AKTARILDI=1 WHERE ID=" + drFisNo["ID"].ToString(), connCls);
                        cmd.ExecuteNonQuery();
                    }
                    // Only unsent lines with MIKTAR2 > 0 go out. The currency type is read from
                    // header table "M"+fisnoTablosununAdi where FATIRS_NO equals the table name,
                    // and an empty result becomes "0".
                    cmd = new SqlCeCommand("Select * FROM [D" + (fisnoTablosununAdi) + "]  WHERE AKTARILDI=0 AND MIKTAR2>0", connCls);
                    string dovtip = Islemler.tablodanOku("DOVIZTIP", "M"+fisnoTablosununAdi, " WHERE FATIRS_NO='" + fisnoTablosununAdi + "'");
                    if (dovtip == "")
                        dovtip = "0";
                    SqlCeDataReader dr = cmd.ExecuteReader();
                    // Pads the number on the left with zeros to 15 characters: "123" becomes
                    // "000000000000123". A number longer than 15 characters keeps only its last
                    // 15.
                    string fisNObul = "000000000000000" + txtKaydedilecekFisNo.Text;
                    fisNObul = sagdanOku(fisNObul, 15);
                    int siraNo=1;
                    while (dr.Read())
                    {

                        // The IRSALIYE/"C" branch and the last else build the same text, so every
                        // type except "DAT" fills ZZZ_TABLOIRSALIYE in the same way. In those
                        // rows, TARIH comes from dtpTarih, FISNO is the padded fisNObul, and TIPI
                        // is the first character of the line's TIPI (an empty value makes
                        // Substring throw). "DAT" uses anaDepo as source, hedefDepo as target,
                        // today's short date and the order number as FISNO.
                        if (olusturulacakEvrakTipi == "IRSALIYE" && girisCikisTipi=="C")
                            sqlGonder = "INSERT INTO ZZZ_TABLOIRSALIYE (SUBE_KODU,STOK_KODU,STOK_ADI,DEPO_KODU,CEVRIM,MIKTAR,TARIH,ACIKLAMA,FIYAT,KDV_ORANI,BEDELSIZ,GIRISCIKISTIPI,TIPI,KDV_DAHIL,AKTARILDI,BARKOD,CARI_KODU,FISNO,STHAR_SATISK,STHAR_SATISK2,STHAR_SATISK3,STHAR_BF,KDV,GENELTOPLAM,CARI_KOD2,PROJE_KODU, PLASIYERKODU, KOSULKODU,STHAR_SIPNUM, ACIKLAMA1, TERMINALID, SIRANO,SIPARISSIRANO,KAMYONRAPORKODU,KAMYONPLAKA,DOVTIP) VALUES ("
                                + dr["SUBE_KODU"].ToString() + ",'"
                                + dr["STOK_KODU"].ToString() + "','"
                                + dr["STOK_ADI"].ToString() + "',"
                                + dr["DEPO_KODU"].ToString() + ","
                                + String.Format("{0:0.00}", dr["CEVRIM"]) + ","
                                + String.Format("{0:0.00}", dr["MIKTAR2"]).Replace(",", ".") + ",'"
                                + String.Format("{0:yyyy-MM-dd HH:mm:ss}", dtpTarih.Value) + "','"
                                + dr["STHAR_CARIKOD"].ToString() + "',"
                                + dr["STHAR_BF"].ToString().Replace(",", ".") + ","
                                + dr["STHAR_KDV"].ToString().Replace(",", ".") + ",1,'" 
                                + dr["STHAR_GCKOD"].ToString() + "','" 
                                + dr["TIPI"].ToString().Substring(0,1) + "','H',0,'"
                                + dr["BARKOD"].ToString() + "','"
                                + dr["STHAR_ACIKLAMA"].ToString() + "','"
                                + fisNObul + "',"
                                + dr["STHAR_SATISK"].ToString().Replace(",", ".") + ","
                                + dr["STHAR_SATISK2"].ToString().Replace(",", ".") + ","
                              + dr["STRA_SATISK3"].ToString().Replace(",", ".") + ","
                                + dr["STHAR_BF"].ToString().Replace(",", ".") + ","
                                + dr["KDVTOPLAMI"].ToString().Replace(",", ".") + ","
                                + dr["GENELTOPLAM"].ToString().Replace(",", ".") + ",'"
                                + dr["CARI_KOD2"].ToString() + "','"
                                + dr["PROJE_KODU"].ToString() + "','"
                                + dr["PLASIYER_KODU"].ToString() + "','"
                                + dr["KOSULKODU"].ToString() + "','"
                                + dr["STHAR_SIPNUM"].ToString() + "', '"
                                + dr["SIPARISNO"].ToString() + "','"
                                + FrmGiris.terminalID + "','"
                                + siraNo + "','"
                                + dr["SIPARISSIRANO"].ToString() + "','"
                                + dr["KAMYONRAPORKODU"].ToString() + "','"
                                + dr["KAMYONPLAKA"].ToString() + "','"
                                + dovtip + "')";    
                        else if (olusturulacakEvrakTipi == "DAT")
                            sqlGonder = "INSERT INTO ZZZ_TABLODAT (SUBE_KODU,SUBE_ADI,STOK_KODU,DEPO_KODU,DEPO_ADI,CEVRIM,MIKTAR,TARIH,ACIKLAMA,HDEPO_KODU,HDEPO_ADI,HSUBE_KODU,HSUBE_ADI,FISNO,BARKOD,AKTARILDI,CARI_KODU,CARI_KODU2,EKALAN1,PROJE_KODU,SERINO,LOKALDEPO,DOVTIP) VALUES ('"
                                + dr["SUBE_KODU"].ToString() + "','','"
                                + dr["STOK_KODU"].ToString() + "','"
                                + Ozellikler.anaDepo + "','" 
                                + Ozellikler.anaDepo + "',"
                                + dr["CEVRIM"].ToString().Replace(",", ".") + ","
                                + dr["MIKTAR2"].ToString().Replace(",", ".") + ",'"
                                + System.DateTime.Now.ToShortDateString() + "','"
                                + txtKaydedilecekFisNo.Text + "','"
                                + Ozellikler.hedefDepo + "','"
                                + Ozellikler.hedefDepo + "','"
                                + dr["SUBE_KODU"].ToString() + "','" 
                                + dr["SUBE_KODU"].ToString() + "','"
                                + txtSiparisFisNo.Text + "','"
                                + dr["BARKOD"].ToString() + "',0,'000000000000000','','',NULL,'','1','" + dovtip + "')";
                        else
                            sqlGonder = "INSERT INTO ZZZ_TABLOIRSALIYE (SUBE_KODU,STOK_KODU,STOK_ADI,DEPO_KODU,CEVRIM,MIKTAR,TARIH,ACIKLAMA,FIYAT,KDV_ORANI,BEDELSIZ,GIRISCIKISTIPI,TIPI,KDV_DAHIL,AKTARILDI,BARKOD,CARI_KODU,FISNO,STHAR_SATISK,STHAR_SATISK2,STHAR_SATISK3,STHAR_BF,KDV,GENELTOPLAM,CARI_KOD2,PROJE_KODU, PLASIYERKODU, KOSULKODU,STHAR_SIPNUM, ACIKLAMA1, TERMINALID, SIRANO,SIPARISSIRANO,KAMYONRAPORKODU,KAMYONPLAKA,DOVTIP) VALUES ("
                                + dr["SUBE_KODU"].ToString() + ",'"
                                + dr["STOK_KODU"].ToString() + "','"
                                + dr["STOK_ADI"].ToString() + "',"
                                + dr["DEPO_KODU"].ToString() + ","
                                + String.Format("{0:0.00}", dr["CEVRIM"]) + ","
                                + String.Format("{0:0.00}", dr["MIKTAR2"]).Replace(",", ".") + ",'"
                                + String.Format("{0:yyyy-MM-dd HH:mm:ss}", dtpTarih.Value) + "','"
                                + dr["STHAR_CARIKOD"].ToString() + "',"
                                + dr["STHAR_BF"].ToString().Replace(",", ".") + ","
                                + dr["STHAR_KDV"].ToString().Replace(",", ".") + ",1,'"
                                + dr["STHAR_GCKOD"].ToString() + "','" 
                                + dr["TIPI"].ToString().Substring(0, 1) + "','H',0,'"
                                + dr["BARKOD"].ToString() + "','"
                                + dr["STHAR_ACIKLAMA"].ToString() + "','"
                                + fisNObul + "',"
                                + dr["STHAR_SATISK"].ToString().Replace(",", ".") + ","
                                + dr["STHAR_SATISK2"].ToString().Replace(",", ".") + ","
                                + dr["STRA_SATISK3"].ToString().Replace(",", ".") + ","
                                + dr["STHAR_BF"].ToString().Replace(",", ".") + ","
                                + dr["KDVTOPLAMI"].ToString().Replace(",", ".") + ","
                                + dr["GENELTOPLAM"].ToString().Replace(",", ".") + ",'"
                                + dr["CARI_KOD2"].ToString() + "','"
                                + dr["PROJE_KODU"].ToString() + "','"
                                + dr["PLASIYER_KODU"].ToString() + "','"
                                + dr["KOSULKODU"].ToString() + "','"
                                + dr["STHAR_SIPNUM"].ToString() + "', '"
                                + dr["SIPARISNO"].ToString() + "','"
                                + FrmGiris.terminalID + "','"
                                + siraNo + "','"
                                + dr["SIPARISSIRANO"].ToString() + "','"
                                + dr["KAMYONRAPORKODU"].ToString() + "','"
                                + dr["KAMYONPLAKA"].ToString() + "','"
                                + dovtip + "')";  

                     


                        // The detail lines use the same retry rule as the batch rows: up to 11
                        // tries, after which the line is marked by ID whatever the result.
                        int dongu = 0;
                        while (true)
                        {
                            if (dongu > 10)
                                break;
                            try
                            {
                                bool sonuc = MIROLIAWebService.SQLCalistir(FrmGiris.webServisIcinConnectionString, sqlGonder);
                                if (sonuc == false)
                                {
                                    dongu++;
                                    continue;
                                }
                                else
                                    break;
                            }
                            catch
                            {
                                dongu++;
                            }
                        }

                        siraNo++;
                        cmd = new SqlCeCommand("UPDATE [D" + (fisnoTablosununAdi) + "] SET AKTARILDI=1 WHERE ID=" + dr["ID"].ToString(), connCls);
                        cmd.ExecuteNonQuery();

                    }
                    // The shipment record of the order number is given the padded number as its
                    // waybill number.
                    cmd = new SqlCeCommand("UPDATE SEVKIYATLARIMIZ SET IRSALIYENO=@irsaliyeno WHERE FISNO=@fisno", connCls);
                    cmd.Parameters.AddWithValue("@irsaliyeno", fisNObul);
                    cmd.Parameters.AddWithValue("@fisno", txtSiparisFisNo.Text);
                    cmd.ExecuteNonQuery();
                   
                    // Every row of the header table is sent, with no AKTARILDI filter. IRSNUM goes
                    // into FATIRS_NO, and TIPI is written without quotes.
                    cmd = new SqlCeCommand("Select * FROM [M" + (fisnoTablosununAdi) + "]", connCls);
                    SqlCeDataReader drUst = cmd.ExecuteReader();
                    while (drUst.Read())
                    {

                        sqlGonder = "INSERT INTO ZZZ_TABLOIRSALIYEUST (CARI_KODU,TIPI,BRUTTUTAR,SAT_ISKT,GEN_ISK1T,GEN_ISK2T,GEN_ISK3T,GEN_ISK1O,GEN_ISK2O,GEN_ISK3O,KDV,KDV_DAHIL,GENELTOPLAM,FATIRS_NO,AKTARILDI,TARIH,CARI_KOD2,PROJE_KODU,DOVTIP) VALUES('"
                                    + drUst["CARI_KODU"].ToString() + "',"
                                    + drUst["TIPI"].ToString() + ","
                                    + drUst["BRUTTUTAR"].ToString().Replace(",", ".") + ","
                                    + drUst["SAT_ISKT"].ToString().Replace(",", ".") + ","
                                    + drUst["GEN_ISK1T"].ToString().Replace(",", ".") + ","
                                    + drUst["GEN_ISK2T"].ToString().Replace(",", ".") + ","
                                    + drUst["GEN_ISK3T"].ToString().Replace(",", ".") + ","
                                    + drUst["GEN_ISK1O"].ToString().Replace(",", ".") + ","
                                    + drUst["GEN_ISK2O"].ToString().Replace(",", ".") + ","
                                    + drUst["GEN_ISK3O"].ToString().Replace(",", ".") + ","
                                    + drUst["KDV"].ToString().Replace(",", ".") + ",'" 
                                    + drUst["KDV_DAHILMI"].ToString().Replace(",", ".") + "'," 
                                    + drUst["GENELTOPLAM"].ToString().Replace(",", ".") + ",'" 
                                    + drUst["IRSNUM"].ToString().Replace(",", ".") + "',0,'" 
                                    + String.Format("{0:yyyy-MM-dd HH:mm:ss}", drUst["TARIH"]) +"','"
                                    + drUst["CARI_KOD2"].ToString() + "','"
                                    + drUst["PROJE_KODU"].ToString() + "','" 
                                    + drUst["DOVIZTIP"].ToString() + "')";
                        // Header rows follow the same 11-try rule as the other passes.
                        int dongu = 0;
                        while (true)
                        {
                            if (dongu > 10)
                                break;
                            try
                            {
                                bool sonuc = MIROLIAWebService.SQLCalistir(FrmGiris.webServisIcinConnectionString, sqlGonder);
                                if (sonuc == false)
                                {
                                    dongu++;
                                    continue;
                                }
                                else
                                    break;
                            }
                            catch
                            {
                                dongu++;
                            }
                        }
                        // The rows marked sent are in TABLOIRSALIYEUST, selected by FATIRS_NO
                        // equal to fisNObul, not in the "M" table just read.
                        cmd = new SqlCeCommand("UPDATE TABLOIRSALIYEUST SET AKTARILDI=1 WHERE FATIRS_NO=@fatirsno", connCls);
                        cmd.Parameters.AddWithValue("@fatirsno", fisNObul);
                        cmd.ExecuteNonQuery();
                    }
                    // Called once after all three passes, with the table name, both account codes,
                    // the direction and evrakTipi.
                    Islemler.sevkiyatAktarildiYap(fisnoTablosununAdi, cariKodu, cariKod2, girisCikisTipi, evrakTipi);

                    //Gönderilecek fişin aktarılıp aktarılmadığnı test edildi.Fiş aktarıldı bildirimi.

                    cmd = new SqlCeCommand("Select * FROM [D" + fisnoTablosununAdi + "] WHERE FISNO IN(@fisno) AND AKTARILDI=0", connCls);
                    cmd.Parameters.AddWithValue("@fisno", txtKaydedilecekFisNo.Text);
                    SqlCeDataReader drTest = cmd.ExecuteReader();
                    if (drTest.Read()==true)
                    {
                        MessageBox.Show("FİŞ Aktarimi Gerçeklesmedi.\n Fis No: " + txtKaydedilecekFisNo.Text, "IRSALIYE AKTARIMI",
                                                      MessageBoxButtons.OK,
                                                      MessageBoxIcon.Asterisk,
                                                      MessageBoxDefaultButton.Button1);
                        evrakAktarildimi = 0;
                    }
                    else
                    {
                        MessageBox.Show("FİŞ Aktarimi Gerçeklesti.\n Fis No: " + txtKaydedilecekFisNo.Text, "IRSALIYE AKTARIMI",
                                                      MessageBoxButtons.OK,
                                                      MessageBoxIcon.Asterisk,
                                                      MessageBoxDefaultButton.Button1);
                        evrakAktarildimi = 1;
                    }
                    drTest.Close();
                    connCls.Close();

                }
                else
                {
                    MessageBox.Show("İrsaliye Aktarimi Gerçeklestirme İşlemini İptal Ettiniz.\n Sipariş Fis No: " + txtSiparisFisNo.Text, "DEPO AKTARIMI",
                                                               MessageBoxButtons.OK,
                                                               MessageBoxIcon.Asterisk,
                                                               MessageBoxDefaultButton.Button1);
                    evrakAktarildimi = 0;
                }


            }
            
            catch (SqlCeException SQLhata)
            {
                // An SQL CE error shows its message and native code, and finally closes connCls.
                // Any other exception type leaves the handler before the button is enabled again.
                MessageBox.Show(SQLhata.Message.ToString() + SQLhata.NativeError.ToString());
            }
            finally
            {
                connCls.Close();
            }

                    btnGonder.Enabled= true;
                    
                    btnGonder.Visible = true;
                    // After a successful outbound transfer, the shipment list opens modally, and
                    // this form closes once that dialog returns.
                    if (evrakAktarildimi == 1 && girisCikisTipi == "C")
                    {
                        MessageBox.Show("Fişe Ait Nakliye Bilgilerini Girmelisiniz.Ekrana Yönlendirileceksiniz...");
                        frmSevkiyatListesi openForm = new frmSevkiyatListesi();
                        openForm.ShowDialog();
                         
                        
                        this.Close();
                    }
                    baglantiVarmi = 0;
                    evrakAktarildimi = 1;
                }
                else
                {
                    // Without a link nothing is sent or marked, and evrakAktarildimi is set to 0.
                    MessageBox.Show("SUNUCUYA BAGLANTI KURULAMIYOR\nBAGLANTINIZI KONROL EDINIZ");
                    evrakAktarildimi = 0;
                }
        }
    }
}
