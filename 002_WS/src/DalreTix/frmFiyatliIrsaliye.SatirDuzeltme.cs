/*
 * Lets the user edit an untransferred line of a priced delivery note kept in a local SQL Server
 * Compact database, and sends address placement records to a server. mnuDuzelt_Click loads the
 * selected grid row into the entry fields and stores its ID in duzenleSatirID. btnDuzelt_Click
 * recalculates prices, can check serial stock through a web service, then updates that row and its
 * package component lines and reloads the grid. The two handlers share the form's Baglan, komut
 * and duzenleSatirID state, so a save expects a load to have run first. adresGonder pushes each
 * local ZZZ_ADRESYERLESIM row to the server through remote data access and deletes it locally.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DalreTix.MBTWebService;
using System.Data.SqlServerCe;
using System.Globalization;


namespace DalreTix
{
    public partial class frmFiyatliIrsaliye : Form
    {
        /// <summary>
        /// Reads the row whose ID is in the first grid column of the current cell, matching only
        /// rows with AKTARILDI=0, and fills the edit controls from it.
        /// </summary>
        private void mnuDuzelt_Click(object sender, EventArgs e)
        {
            try
            {
          
               
                // Adding is disabled while a row is being edited. btnDuzelt_Click switches these
                // states back after a save that reaches its end.
                btnEkle.Enabled = false;
            btnDuzelt.Enabled = true;


            // btnDuzelt_Click later puts duzenleSatirID into its UPDATE WHERE clause, so this
            // value decides which row gets overwritten.
            duzenle = 1;
            Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            Baglan.Open();

            int aktifSatir = dgSayim.CurrentCell.RowNumber;

            duzenleSatirID = int.Parse(dgSayim[aktifSatir, 0].ToString());
            komut = new SqlCeCommand("SELECT * FROM TABLOIRSALIYE WHERE ID='" + duzenleSatirID + "' AND AKTARILDI=0", Baglan);

           SqlCeDataReader read = komut.ExecuteReader();

           read.Read();

           txtBarkod.Text = read["BARKOD"].ToString();
            txtSatirAciklama.Text = read["ACIKLAMA1"].ToString();
           txtUrunKodu.Text = read["STOK_KODU"].ToString();
           txtMiktar.Text = read["MIKTAR"].ToString();
           txtKdv.Text = read["KDV_ORANI"].ToString();
           txtSeriNo.Text = read["SERINO"].ToString();

           txtIskonto.Text = read["STHAR_SATISK"].ToString();
           txtIskonto2.Text = read["STHAR_SATISK2"].ToString();
           txtIskonto3.Text = read["STHAR_SATISK3"].ToString();
            // Each parse needs stokBilgisi to return a numeric string for the field; otherwise a
            // FormatException escapes, because only SqlCeException is caught here.
            payda1 = decimal.Parse(stokBilgisi(read["STOK_KODU"].ToString(), "PAYDA_1"));

            pay1 = decimal.Parse(stokBilgisi(read["STOK_KODU"].ToString(), "PAY_1"));

            payda2 = decimal.Parse(stokBilgisi(read["STOK_KODU"].ToString(), "PAYDA2"));

            pay2 = decimal.Parse(stokBilgisi(read["STOK_KODU"].ToString(), "PAY2"));

            // CEVRIM holds a 1-based unit number. The value 1 gives factor 1, 2 gives
            // PAY_1/PAYDA_1 and 3 gives PAY2/PAYDA2. For example, CEVRIM=2 with PAY_1=12 and
            // PAYDA_1=1 gives cevrimDegeri 12. Any other value leaves cevrimDegeri as it was.
            if (int.Parse(read["CEVRIM"].ToString()) - 1 == 0)
            {
                cevrimDegeri = 1;
            }
            else if (int.Parse(read["CEVRIM"].ToString()) - 1 == 1)
            {
                cevrimDegeri = pay1 / payda1;

            }
            else
                if (int.Parse(read["CEVRIM"].ToString()) - 1 == 2)
                {
                    cevrimDegeri = pay2 / payda2;
                }

            // Units are added in OLCU_BR1..3 order so that combo index CEVRIM-1 selects the unit
            // the line was saved with.
            cmbBirim.Items.Clear();

                cmbBirim.Items.Add(stokBilgisi(read["STOK_KODU"].ToString(), "OLCU_BR1"));
                cmbBirim.Items.Add(stokBilgisi(read["STOK_KODU"].ToString(), "OLCU_BR2"));
                cmbBirim.Items.Add(stokBilgisi(read["STOK_KODU"].ToString(), "OLCU_BR3"));
                
                cmbBirim.SelectedIndex = int.Parse(read["CEVRIM"].ToString()) -1 ;


                // A second reader on the stock constants table supplies the product name and the
                // price list, while the first reader is still open on the same connection.
                komut = new SqlCeCommand("Select * FROM TBLSTSABIT WHERE STOK_KODU=@STOK_KODU", Baglan);
                komut.Parameters.AddWithValue("@STOK_KODU", read["STOK_KODU"].ToString());
                SqlCeDataReader read7 = komut.ExecuteReader();

                if (read7.Read()==true)
                {

                    txtUrunAdi.Text = read7["STOK_ADI"].ToString();
                    cmbFiyat.Items.Clear();

                    // Issue documents ("C") list sale prices from 4 down to 1, others list
                    // purchase prices from 1 to 4. The first entry is selected.
                    if (girisCikisTipi == "C")
                    {
                        cmbFiyat.Items.Add(read7["SATIS_FIAT4"].ToString());
                        cmbFiyat.Items.Add(read7["SATIS_FIAT3"].ToString());
                        cmbFiyat.Items.Add(read7["SATIS_FIAT2"].ToString());
                        cmbFiyat.Items.Add(read7["SATIS_FIAT1"].ToString());
                    }
                    else
                    {
                        cmbFiyat.Items.Add(read7["ALIS_FIAT1"].ToString());
                        cmbFiyat.Items.Add(read7["ALIS_FIAT2"].ToString());
                        cmbFiyat.Items.Add(read7["ALIS_FIAT3"].ToString());
                        cmbFiyat.Items.Add(read7["ALIS_FIAT4"].ToString());
                    }
                    if (cmbFiyat.Items.Count > 0)
                    {
                        cmbFiyat.SelectedIndex = 0;
                    }
                
                   // The stored line price overrides the list selection. This only happens when
                   // the stock card row exists.
                   txtFiyat.Text = read["FIYAT"].ToString();
                }

                Baglan.Close();
                
            }
            catch (SqlCeException sqlhata)
            {
                MessageBox.Show(sqlhata.Message.ToString() + sqlhata.NativeError.ToString());
            }
            finally
            {
                // Close runs again here; closing an already closed connection is allowed.
                Baglan.Close();
            }

            txtMiktar.Focus();
        }

        private void btnKayit_Click(object sender, EventArgs e)
        {

        }

       



        private void btnDuzelt_Click(object sender, EventArgs e)
        {
            try
            {
                // btnFytHesapla_Click fills stokFiyatBilgileri, which the UPDATE below writes, so
                // it has to run before that command is built.
                btnFytHesapla_Click(sender, e);
                Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);

                Baglan.Open();
                // "H" is the default. The stock card's CIKIS_SERI or GIRIS_SERI, chosen by
                // direction, decides whether serial tracking applies.
                string serinoacikmi = "H";
            decimal toplamsatirmiktari = 0;
            float depodaki = 0;
                   
                if (girisCikisTipi == "C")
            {
                serinoacikmi = stokBilgisi(txtUrunKodu.Text, "CIKIS_SERI");
            }
            else
            {
                serinoacikmi = stokBilgisi(txtUrunKodu.Text, "GIRIS_SERI");
            }

            // The quantity is stored in the base unit. For example, 3 entered in a unit whose
            // factor is 12 is saved as 36.
            toplamsatirmiktari = decimal.Parse(txtMiktar.Text) * stokIslemleri.StokCevrimDegeri(txtUrunKodu.Text);

     
            // The server-side serial check runs only when serial tracking is "E", GIRISCIKISTIPI
            // is "C" and the connection flag is 1.
            if (serinoacikmi == "E" && GIRISCIKISTIPI == "C" && baglantiVarmi==1)
            {
                float aktarilmamis = aktarilmamisStokMiktari(txtUrunKodu.Text, txtSeriNo.Text);
                // An issue makes the line quantity negative. It is rounded to four decimals by
                // formatting and parsing back in the current culture.
                float cikistakimiktar = girisCikisTipi == "C" ? -1 * float.Parse(string.Format("{0:0.0000}", toplamsatirmiktari)) : float.Parse(string.Format("{0:0.0000}", toplamsatirmiktari));

                try
                {
                    Service1 servis = new Service1();
                    servis.Url = FrmGiris.webservisUrlKullanilacak;
                    // Server stock for the serial, plus untransferred local movements, plus this
                    // line must not go below zero when SERI_BAK is "E". For example, 10 + (-4) +
                    // (-8) = -2 blocks the save. That return still runs the outer finally, and the
                    // form stays in edit mode.
                    depodaki = servis.depodakiSeriMiktarStokNetsis(FrmGiris.webServisIcinConnectionString, txtUrunKodu.Text, int.Parse(txtDepoKodu.Text), int.Parse(txtSubeKodu.Text), txtSeriNo.Text);
                    if (stokBilgisi(txtUrunKodu.Text,"SERI_BAK")=="E")
                         if(depodaki + aktarilmamis + cikistakimiktar < 0)
                    {
                        MessageBox.Show("Seri numarasına ait üretim yapılmamış ya da daha önce bu serinin tamamı çıkış yapılmış!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                catch
                {
                    // A failed web call only warns, and the save continues without the stock
                    // check.
                    MessageBox.Show("Sistemle bağlantı kurulamadığından dolayı bu seriye ait bilgiler alınamadı", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }

                
            }
                // A non-numeric price throws FormatException here. The outer catch then aborts
                // before any UPDATE.
                float fiyat = float.Parse(txtFiyat.Text);

            // Figures from stokFiyatBilgileri are formatted in the current culture as quoted text:
            // 0 price, 1 STHAR_BF, 2 line total, 6–11 the discount rates and totals in pairs,
            // 12–13 VAT rate and total. MIKTAR is unquoted and in invariant culture. Text fields
            // go in as parameters. AKTARILDI=0 keeps transferred rows untouched.
            komut = new SqlCeCommand("UPDATE TABLOIRSALIYE SET FIYAT='" + string.Format("{0:0.0000}", stokFiyatBilgileri[0])
                + "', STHAR_BF='" + string.Format("{0:0.0000}", stokFiyatBilgileri[1])
                + "', SATIRTOPLAMI='" + string.Format("{0:0.0000}", stokFiyatBilgileri[2])
                + "', KDV_ORANI='" + string.Format("{0:0.0000}", stokFiyatBilgileri[12])
                + "', KDVTOPLAMI='" + string.Format("{0:0.0000}", stokFiyatBilgileri[13])
                + "', MIKTAR=" + toplamsatirmiktari.ToString(System.Globalization.CultureInfo.InvariantCulture)
                + ", BIRIMKODU=@BIRIMKODU"
                + ",STHAR_SATISK='" + string.Format("{0:0.0000}", stokFiyatBilgileri[6])
                + "', ISKONTO1TOPLAMI='" + string.Format("{0:0.0000}", stokFiyatBilgileri[7])
                + "',STHAR_SATISK2='" + string.Format("{0:0.0000}", stokFiyatBilgileri[8])
                + "',ISKONTO2TOPLAMI='" + string.Format("{0:0.0000}", stokFiyatBilgileri[9])
                + "', STHAR_SATISK3='" + string.Format("{0:0.0000}", stokFiyatBilgileri[10])
                + "',ISKONTO3TOPLAMI='" + string.Format("{0:0.0000}", stokFiyatBilgileri[11])
                + "', SERINO=@SERINO"
                + ", ACIKLAMA1=@ACIKLAMA1"
                + " WHERE ID='" + duzenleSatirID + "' AND AKTARILDI=0", Baglan);
            komut.Parameters.AddWithValue("@BIRIMKODU", cmbBirim.Text);
            komut.Parameters.AddWithValue("@SERINO", txtSeriNo.Text);
            komut.Parameters.AddWithValue("@ACIKLAMA1", txtSatirAciklama.Text);
            komut.ExecuteNonQuery();


            #region Faturalanmış İrsaliye İçin Gerekli Satır Güncelleştirmeleri

            // For a package product, TBLSTOKKOLI lists its components. Each component line is
            // linked by L_YEDEK9 = parent ID and is rescaled from the new base quantity. For
            // example, component MIKTAR 2 with parent 36 gives 72, and FIYAT 1.5 gives a total of
            // 108. Reading uses its own connection, while the updates go through Baglan.
            SqlCeConnection baglanti = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            string query = "SELECT BILESENSTOK_KODU, MIKTAR, FIYAT FROM TBLSTOKKOLI WHERE KOLISTOK_KODU=@KOLISTOK_KODU";

            try
            {
                baglanti.Open();
                SqlCeCommand cmd = new SqlCeCommand(query, baglanti);
                cmd.Parameters.AddWithValue("@KOLISTOK_KODU", txtUrunKodu.Text);
                SqlCeDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    float satircarpan = float.Parse(reader["MIKTAR"].ToString()) * float.Parse(string.Format("{0:0.000}", toplamsatirmiktari));

                    float satirtoplami = float.Parse(reader["FIYAT"].ToString()) * satircarpan;

                    komut = new SqlCeCommand("UPDATE TABLOIRSALIYE SET SATIRTOPLAMI='" + string.Format("{0:0.0000}", satirtoplami)
                                                                   + "', MIKTAR=" + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.0000}", satircarpan)
                                            + " WHERE L_YEDEK9='" + duzenleSatirID + "' AND STOK_KODU=@STOK_KODU AND AKTARILDI=0", Baglan);
                    komut.Parameters.AddWithValue("@STOK_KODU", reader["BILESENSTOK_KODU"].ToString());
                    komut.ExecuteNonQuery();

                }

                reader.Close();
                baglanti.Close();

            }
            catch
            {
                // Any failure while updating components is swallowed. The parent row has already
                // been updated at this point.
                baglanti.Close();
            }



            #endregion

            // The grid reloads only top-level lines (L_YEDEK9<=0) of the current document, so
            // component lines stay hidden.
            adp1 = new SqlCeDataAdapter("SELECT ID,STOK_KODU,STOK_ADI,MIKTAR,MIKTAR2,BARKOD,SERINO,BIRIMKODU,FIYAT,STHAR_BF,SATIRTOPLAMI FROM TABLOIRSALIYE  WHERE L_YEDEK9<=0 AND FISNO=@FISNO AND AKTARILDI=0", Baglan);
            adp1.SelectCommand.Parameters.AddWithValue("@FISNO", txtFisNo.Text);



            DataSet ds = new DataSet();
            adp1.Fill(ds, "TABLOIRSALIYE");

            dgSayim.DataSource = ds.Tables[0];
            dgSayim.ColumnHeadersVisible = true;

            Baglan.Close();
            }
            catch (SqlCeException sqlhata)
            {
                MessageBox.Show(sqlhata.Message.ToString() + sqlhata.NativeError.ToString());
            }
            catch (FormatException hata)
            {
                MessageBox.Show(hata.Message);
                return;
            }
            finally
            {
                Baglan.Close();
            }
            // This is reached after success or after a SqlCeException. The FormatException and
            // serial-block returns skip it and leave edit mode on.
            btnDuzelt.Enabled = false;
            btnEkle.Enabled = true;

            verileriTemizle();


        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a SQL string literal. A DBNull value
        /// becomes an empty string, and a null reference throws.
        /// </summary>
        private static string sqlMetni(object deger)
        {
            return deger.ToString().Replace("'", "''");
        }

        private void adresGonder()
        {

            // baglantiVarmi == 1 is treated below as "server reachable", and it is reset to 0 once
            // the transfer path ends.
            Islemler.TabloKontrol("TEST", FrmGiris.dosyayoluKontrolDatabase);
            baglantiVarmi = Islemler.baglantiTestiRda(kullanilacakUrl);
            

            SqlCeConnection HareketDatabase; SqlCeCommand komut;SqlCeDataReader read4;string detayquery;SqlCeRemoteDataAccess conn;string con;SqlCeDataReader readkont;
            if (baglantiVarmi == 1)
            {
          // The dialog result is compared by its name, so only OK starts the transfer.
          if (MessageBox.Show("DIKKAT! \nADRES SAYIMI VERI TABANINA AKTARILACAKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", "ADRES AKTARIMI", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == "OK")
            {
                HareketDatabase = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);

                try{

                HareketDatabase.Open();
                        komut = new SqlCeCommand("Select * FROM ZZZ_ADRESYERLESIM", HareketDatabase);

                // SubmitSql runs each statement on the server using the company connection string
                // in con.
                conn = new SqlCeRemoteDataAccess();

                con = FrmGiris.ConStrSirket;

                conn.InternetUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;

                conn.LocalConnectionString = "Data Source=" + FrmGiris.dosyayoluHareketDatabase;

                read4 = komut.ExecuteReader();
                
                 while (read4.Read())
                {



                    // Text values are quote-escaped and numbers use invariant culture, so decimals
                    // reach the server with a period.
                    detayquery = "INSERT INTO ZZZ_ADRESYERLESIM(ADRESKODU,STOKKODU,PARTINO,URETIMTARIHI,BIRIMKODU,PAY,PAYDA,YERLESTIRMETARIHI,MIKTAR,GIRISCIKISTIPI,TIPI,TERMINALID,SUBEKODU,DEPOKODU)VALUES('" + sqlMetni(read4["ADRESKODU"]) + "','" + sqlMetni(read4["STOKKODU"]) + "','" + sqlMetni(read4["PARTINO"]) + "','" +
                                                                        sqlMetni(read4["URETIMTARIHI"]) + "','" + sqlMetni(read4["BIRIMKODU"]) + "'," + Convert.ToString(read4["PAY"], CultureInfo.InvariantCulture) + "," +
                                                                        Convert.ToString(read4["PAYDA"], CultureInfo.InvariantCulture) + ",'" + sqlMetni(read4["YERLESTIRMETARIHI"]) + "'," + Convert.ToString(read4["MIKTAR"], CultureInfo.InvariantCulture) + ",'" +
                                                                         sqlMetni(read4["GIRISCIKISTIPI"]) + "','" + sqlMetni(read4["TIPI"]) + "','" + sqlMetni(read4["TERMINALID"]) + "','" +
                                                                         sqlMetni(read4["SUBEKODU"]) + "','" + sqlMetni(read4["DEPOKODU"]) + "')";
                    conn.SubmitSql(detayquery, con);

                    // Each row is deleted locally right after its INSERT is submitted. If
                    // SubmitSql throws, the loop stops and the rows not yet sent stay local for a
                    // later attempt.
                    komut = new SqlCeCommand("DELETE FROM ZZZ_ADRESYERLESIM WHERE ID=" + read4["ID"].ToString(), HareketDatabase);
                    komut.ExecuteNonQuery();
                    
                }

                read4.Close();
                conn.Dispose();

                // Any row still present means the transfer did not finish, which decides the
                // message shown.
                komut = new SqlCeCommand("SELECT * FROM ZZZ_ADRESYERLESIM", HareketDatabase);

               readkont = komut.ExecuteReader();

                if (readkont.Read() == true)
                {
                    MessageBox.Show("Adres Miktari Veritabanina Aktarilamadi", "ADRES AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                else
                    MessageBox.Show("Adres Miktari Veritabani Aktarildi", "ADRES AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                readkont.Close();
                HareketDatabase.Close();
            }
            catch (SqlCeException sqlhata)
            {
                HareketDatabase.Close();
                MessageBox.Show(sqlhata.Message.ToString() + sqlhata.NativeError.ToString());
            }
            }
            else{MessageBox.Show("ADRES Miktari Veritabanina Aktarilamadi", "SAYIM AKTARIMI", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1); }
                txtBarkod.Text = "";
                txtBarkod.Focus();
                // Resetting the flag makes the next call test the connection again before sending.
                baglantiVarmi = 0;
            }

            else
            {
                MessageBox.Show("SUNUCUYA BAGLANTI KURULAMIYOR\nBAGLANTINIZI KONROL EDINIZ");
            }



   
        }


    }
}
