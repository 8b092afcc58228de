/*
 * Adds, edits and deletes lines of a priced order slip in a local SQL Server Compact database. A
 * typed or scanned code is looked up in the stock table TBLSTSABIT, and a line is written to
 * TABLOSIPARIS. The line count and the grid are then reloaded. Each database method opens its own
 * connection into the shared Baglan field and works through the shared komut command, so the
 * command is recreated or its parameters cleared before each new statement. Only rows with
 * AKTARILDI=0 under the current txtFisNo are counted, shown, edited or deleted. The grid click
 * shows a popup; mnuSil_Click deletes the current line by ID, mnuDuzelt_Click loads a line back
 * into the entry fields, and btnDuzelt_Click writes the edited quantity.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Data;
using System.Data.Common;
using Microsoft.WindowsCE.Forms;

namespace DalreTix
{
	public partial class frmFiyatliSiparis : System.Windows.Forms.Form
	{
        /// <summary>
        /// Looks up the code in Data in TBLSTSABIT, writes one TABLOSIPARIS line for it on the
        /// current slip, refreshes the count and the grid, and then resets the entry fields for the
        /// next scan. An unknown code only shows a message, and the field reset still runs
        /// afterwards.
        /// </summary>
        void BilgiKontrolWebServis(string Data)
        {
            try
            {
                try
                {
                    // A new connection replaces whatever Baglan held, and the finally block closes
                    // it on every path through the try.
                    Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                    Baglan.Open();

                    komut = new SqlCeCommand("Select * FROM TBLSTSABIT WHERE (STOK_KODU=@STOK_KODU)", Baglan);
                    // A null Data is sent as an empty string, so the parameter always has a value.
                    komut.Parameters.AddWithValue("@STOK_KODU", Data ?? "");

                    string stokKodu;

                    SqlCeDataReader drgenel = komut.ExecuteReader();
                    bool tmpnull = drgenel.Read();
                    if (tmpnull)
                    {
                        // Formatting the picker value as year-month-day and parsing it back drops
                        // the time of day. If the parse fails, today's date is used instead.
                        string Tarih = string.Format("{0:yyyy-MM-dd}", dtpTarih.Value);
                        try
                        {
                            sayimTarihi = DateTime.Parse(Tarih);
                        }
                        catch
                        {
                            sayimTarihi = DateTime.Today;
                        }

                        txtUrunKodu.Text = drgenel["STOK_KODU"].ToString();
                        txtUrunAdi.Text = drgenel["STOK_ADI"].ToString();
                      

                        // Both rates are parsed as decimals. An empty or non-numeric value throws
                        // a FormatException, which the SqlCeException handler below does not
                        // catch.
                        decimal stokAlisVergisi = Decimal.Parse(drgenel["ALIS_KDV_KODU"].ToString());
                        decimal stokSatisVergisi = Decimal.Parse(drgenel["KDV_ORANI"].ToString());

                        decimal aktifVergi = 0;
                        // "C" selects the sales rate from KDV_ORANI. Any other value, including
                        // null, selects the purchase rate held in ALIS_KDV_KODU.
                        tmpnull = girisCikisTipi == "C";
                        if (tmpnull)
                        {
                            aktifVergi = stokSatisVergisi;
                            
                        }
                        else
                        {
                            aktifVergi = stokAlisVergisi;

                        }

                        txtKdv.Text = aktifVergi.ToString();

                        // The stored quantity is the typed amount times the unit conversion
                        // factor. For example, 3 typed with cevrimMiktar 12 gives 36, and with
                        // cevrimMiktar still 0 the result is 0.
                        float birimFiyati = float.Parse(txtIskontoluFiyat.Text);
                        Decimal miktar = Decimal.Parse(txtMiktar.Text) * cevrimMiktar;

                     
                        // komut is reused for the open-line check, so the old parameter is cleared
                        // and both values are added again before it executes. drgenel stays open,
                        // and its STOK_KODU is still read in the branches below.
                        komut.CommandText = "SELECT * FROM TABLOSIPARIS WHERE STOK_KODU=@STOK_KODU  AND FISNO=@FISNO AND AKTARILDI=0";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@STOK_KODU", drgenel["STOK_KODU"].ToString());
                        komut.Parameters.AddWithValue("@FISNO", txtFisNo.Text);
                        SqlCeDataReader drgenel1 = komut.ExecuteReader();
                        tmpnull = drgenel1.Read();
                        if (tmpnull)
                        {
                            Decimal miktar1 = Decimal.Parse(drgenel1["MIKTAR"].ToString());

                            // An existing open line leads to an insert with BEDELSIZ=1 when
                            // chkBedelsiz is ticked and 0 when it is not.
                            tmpnull = chkBedelsiz.Checked == true;
                            if (tmpnull)
                            {
                                stokKodu = drgenel["STOK_KODU"].ToString();
                                // CEVRIM is fixed at 2 and AKTARILDI at 0 in the statement text,
                                // so every new line starts as not yet transferred.
                                komut.CommandText = "INSERT INTO TABLOSIPARIS (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,TARIH,ACIKLAMA,STOK_ADI,FIYAT,KDV_ORANI,BEDELSIZ," +
                                "GIRISCIKISTIPI,TIPI,KDV_DAHIL,AKTARILDI,BARKOD,FISNO,CARI_KODU,STHAR_SATISK,STHAR_SATISK2,STHAR_SATISK3,STHAR_BF,ISKONTO1TOPLAMI,"+
                                "ISKONTO2TOPLAMI,ISKONTO3TOPLAMI,KDVTOPLAMI,SATIRTOPLAMI) VALUES (@SUBE_KODU,@STOK_KODU,@DEPO_KODU,2," +
                                "@MIKTAR,@TARIH,@ACIKLAMA,@STOK_ADI,@FIYAT," +
                                "@KDV_ORANI,1,@GIRISCIKISTIPI,@TIPI,@KDV_DAHIL," +
                                "0,@BARKOD,@FISNO,@CARI_KODU,@STHAR_SATISK" +
                                ",@STHAR_SATISK2,@STHAR_SATISK3,@STHAR_BF," +
                                "@ISKONTO1TOPLAMI,@ISKONTO2TOPLAMI,@ISKONTO3TOPLAMI," +
                                "@KDVTOPLAMI,@SATIRTOPLAMI)";
                                // Replaces the lookup parameters with the full set the insert
                                // names. The statement itself runs after the if-else.
                                SiparisParametreleriniEkle(stokKodu, miktar, birimFiyati, aktifVergi, Data);
                            }
                            else
                            {
                                stokKodu = drgenel["STOK_KODU"].ToString();
                                komut.CommandText = "INSERT INTO TABLOSIPARIS (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,TARIH,ACIKLAMA,STOK_ADI,FIYAT,KDV_ORANI,BEDELSIZ," +
                                "GIRISCIKISTIPI,TIPI,KDV_DAHIL,AKTARILDI,BARKOD,FISNO,CARI_KODU,STHAR_SATISK,STHAR_SATISK2,STHAR_SATISK3,STHAR_BF,ISKONTO1TOPLAMI,"+
                                "ISKONTO2TOPLAMI,ISKONTO3TOPLAMI,KDVTOPLAMI,SATIRTOPLAMI) VALUES (@SUBE_KODU,@STOK_KODU,@DEPO_KODU,2," +
                                "@MIKTAR,@TARIH,@ACIKLAMA,@STOK_ADI,@FIYAT," +
                                "@KDV_ORANI,0,@GIRISCIKISTIPI,@TIPI,@KDV_DAHIL," +
                                "0,@BARKOD,@FISNO,@CARI_KODU,@STHAR_SATISK" +
                                ",@STHAR_SATISK2,@STHAR_SATISK3,@STHAR_BF," +
                                "@ISKONTO1TOPLAMI,@ISKONTO2TOPLAMI,@ISKONTO3TOPLAMI," +
                                "@KDVTOPLAMI,@SATIRTOPLAMI)";
                                SiparisParametreleriniEkle(stokKodu, miktar, birimFiyati, aktifVergi, Data);

                            }
                            komut.ExecuteNonQuery();
                        }
                        else
                        {
                            // No open line for this code exists on the slip yet, so the row is
                            // inserted with BEDELSIZ=1 when chkBedelsiz is ticked and 0 when it is not.
                            stokKodu = drgenel["STOK_KODU"].ToString();
                            komut.CommandText = "INSERT INTO TABLOSIPARIS (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,TARIH,ACIKLAMA,STOK_ADI,FIYAT,KDV_ORANI,BEDELSIZ,"+
                             "GIRISCIKISTIPI,TIPI,KDV_DAHIL,AKTARILDI,BARKOD,FISNO,CARI_KODU,STHAR_SATISK,STHAR_SATISK2,STHAR_SATISK3,STHAR_BF,ISKONTO1TOPLAMI,ISKONTO2TOPLAMI,"+
                                "ISKONTO3TOPLAMI,KDVTOPLAMI,SATIRTOPLAMI) VALUES (@SUBE_KODU,@STOK_KODU,@DEPO_KODU,2," +
                                "@MIKTAR,@TARIH,@ACIKLAMA,@STOK_ADI,@FIYAT," +
                                "@KDV_ORANI," + (chkBedelsiz.Checked ? 1 : 0) + ",@GIRISCIKISTIPI,@TIPI,@KDV_DAHIL," +
                                "0,@BARKOD,@FISNO,@CARI_KODU,@STHAR_SATISK" +
                                ",@STHAR_SATISK2,@STHAR_SATISK3,@STHAR_BF," +
                                "@ISKONTO1TOPLAMI,@ISKONTO2TOPLAMI,@ISKONTO3TOPLAMI," +
                                "@KDVTOPLAMI,@SATIRTOPLAMI)";
                            // The BEDELSIZ value is joined into the SQL text here, and it can only
                            // be 1 or 0. The other values still go through
                            // SiparisParametreleriniEkle.
                            SiparisParametreleriniEkle(stokKodu, miktar, birimFiyati, aktifVergi, Data);
                            komut.ExecuteNonQuery();
                        }

                       

                        // After the insert, the open lines on the slip are counted. With four
                        // lines, the label reads "Kayıt Sayısı : 4" and the form title reads "4
                        // Satır".
                        komut.CommandText = "SELECT COUNT(*) AS SAYI FROM TABLOSIPARIS WHERE FISNO=@FISNO AND AKTARILDI=0";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@FISNO", txtFisNo.Text);
                        komut.Connection = Baglan;
                        SqlCeDataReader drgenel2 = komut.ExecuteReader();

                        int kayitsayisi = 0;
                        tmpnull = drgenel2.Read();
                        if (tmpnull)
                        {
                            kayitsayisi = int.Parse(drgenel2["SAYI"].ToString());
                            lblKayitSayisi.Text = "Kayıt Sayısı : " + drgenel2["SAYI"].ToString();
                            this.Text = drgenel2["SAYI"].ToString() + " Satır";
                        }
                        drgenel2.Close();


                      
                        //satirlar
                         adp1 = new SqlCeDataAdapter("SELECT ID,STOK_KODU,STOK_ADI,MIKTAR,BARKOD FROM TABLOSIPARIS WHERE FISNO=@FISNO AND AKTARILDI=0", Baglan);
                         // The grid is rebound to a new DataSet each time, with ID in column 0,
                         // which mnuSil_Click reads to find the row to delete.
                         adp1.SelectCommand.Parameters.AddWithValue("@FISNO", txtFisNo.Text);
                        DataSet ds1 = new DataSet();
                        adp1.Fill(ds1, "TABLOSIPARIS");
                        dgFiyatliSiparis.DataSource = ds1.Tables[0];
                        dgFiyatliSiparis.ColumnHeadersVisible = true;



                        Baglan.Close();
                    }
                    else
                        MessageBox.Show(Data + " Kodlu ürün sistemde kayitli degildir. Lütfen Güncelleme yapiniz", "KAYITSIZ ÜRÜN", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        

                    // drgenel is closed on both the found and the not-found paths, but only when
                    // nothing throws before this line.
                    drgenel.Close();
                }
                catch (SqlCeException hata)
                {
                    // SQL errors show the message followed by the native error number, and the
                    // method then goes on to the field reset.
                    MessageBox.Show(hata.Message.ToString() + hata.NativeError.ToString());
                }
            }
            finally
            {
                Baglan.Close();
            }

            // The reset runs whenever no exception escapes the try-finally. So after a successful
            // insert, an unknown code or a caught SqlCeException, the form starts over with
            // quantity 1, discounts and tax 0, and the unit fields back at their starting values.
            bulunanStokKodu = "";
            bulunanStokAdi = "";
            txtUrunKodu.Text = "";
            txtUrunAdi.Text = "";
            txtBarkod.Text = "";
            payda1 = 0;
            pay1 = 0;
            payda2 = 0;
            pay2 = 0;
            cevrimDegeri = 0;
            cevrimMiktar = 0;
            secilenBirimNo = 1;


            txtUrunAdi.Text = "";
            txtUrunKodu.Text = "";
            cmbFiyat.Items.Clear();
            txtKdv.Text = "0";
            txtIskontoluFiyat.Text = "0";
            txtIskonto.Text = "0";
            txtIskonto2.Text = "0";
            txtIskonto3.Text = "0";
            txtMiktar.Text = "1";
            txtBarkod.Text = "";
            // Focus goes back to the barcode box so the next code can be scanned straight away.
            txtBarkod.Focus();


        }

        /// <summary>
        /// Fills komut with every named parameter that the TABLOSIPARIS inserts use. It must be
        /// called after CommandText is set and before ExecuteNonQuery. It first clears any
        /// parameters left on the same command by earlier queries.
        /// </summary>
        private void SiparisParametreleriniEkle(string stokKodu, Decimal miktar, float birimFiyati, Decimal aktifVergi, string Data)
        {
            komut.Parameters.Clear();
            komut.Parameters.AddWithValue("@SUBE_KODU", txtSubeKodu.Text);
            komut.Parameters.AddWithValue("@STOK_KODU", stokKodu);
            komut.Parameters.AddWithValue("@DEPO_KODU", txtDepoKodu.Text);
            // Numbers are sent as text with commas turned into dots. A decimal printed as "12,5"
            // under a comma-decimal culture is stored as "12.5".
            komut.Parameters.AddWithValue("@MIKTAR", miktar.ToString().Replace(",", "."));
            // sayimTarihi is the date fixed in BilgiKontrolWebServis before this call, with its
            // time of day already dropped.
            komut.Parameters.AddWithValue("@TARIH", sayimTarihi.ToString());
            // ACIKLAMA receives the same account code text that CARI_KODU gets further down.
            komut.Parameters.AddWithValue("@ACIKLAMA", txtCariKodu.Text);
            // Apostrophes in the product name become spaces, so "A'B" is stored as "A B".
            komut.Parameters.AddWithValue("@STOK_ADI", txtUrunAdi.Text.Replace("'", " "));
            komut.Parameters.AddWithValue("@FIYAT", birimFiyati.ToString().Replace(",", "."));
            komut.Parameters.AddWithValue("@KDV_ORANI", aktifVergi.ToString().Replace(",", "."));
            komut.Parameters.AddWithValue("@GIRISCIKISTIPI", girisCikisTipi ?? "");
            // Only the first character of the type combo's text is stored, so the combo must hold
            // non-empty text or Substring throws.
            komut.Parameters.AddWithValue("@TIPI", cmbTipi.Text.Substring(0, 1));
            komut.Parameters.AddWithValue("@KDV_DAHIL", cmbKdvDahil.Text);
            // BARKOD stores the code exactly as it was looked up, with null turned into an empty
            // string.
            komut.Parameters.AddWithValue("@BARKOD", Data ?? "");
            komut.Parameters.AddWithValue("@FISNO", txtFisNo.Text);
            komut.Parameters.AddWithValue("@CARI_KODU", txtCariKodu.Text);
            komut.Parameters.AddWithValue("@STHAR_SATISK", txtIskonto.Text.Replace(",", "."));
            komut.Parameters.AddWithValue("@STHAR_SATISK2", txtIskonto2.Text.Replace(",", "."));
            komut.Parameters.AddWithValue("@STHAR_SATISK3", txtIskonto3.Text.Replace(",", "."));
            // STHAR_BF takes the price chosen in cmbFiyat as text. This is separate from
            // birimFiyati, which came from txtIskontoluFiyat.
            komut.Parameters.AddWithValue("@STHAR_BF", cmbFiyat.Text.Replace(",", "."));
            // The discount, tax and line totals are taken from the form's fields as they stand at
            // call time.
            komut.Parameters.AddWithValue("@ISKONTO1TOPLAMI", iskonto1Toplami.ToString().Replace(",", "."));
            komut.Parameters.AddWithValue("@ISKONTO2TOPLAMI", iskonto2Toplami.ToString().Replace(",", "."));
            komut.Parameters.AddWithValue("@ISKONTO3TOPLAMI", iskonto3Toplami.ToString().Replace(",", "."));
            komut.Parameters.AddWithValue("@KDVTOPLAMI", satirKdvtoplami.ToString().Replace(",", "."));
            komut.Parameters.AddWithValue("@SATIRTOPLAMI", satirToplami.ToString().Replace(",", "."));
        }

        /// <summary>
        /// Deletes the grid's current line by its ID, then recounts and reloads the slip's open
        /// lines the same way BilgiKontrolWebServis does after an insert.
        /// </summary>
        private void mnuSil_Click(object sender, EventArgs e)
        {
           
            try
            {
                Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                Baglan.Open();

                int cr = dgFiyatliSiparis.CurrentCell.RowNumber;
                // Column 0 holds ID in every grid fill shown, so the first cell of the current row
                // identifies the line to delete.
                string Id = dgFiyatliSiparis[cr, 0].ToString();
                komut = new SqlCeCommand("DELETE  FROM TABLOSIPARIS WHERE ID=@ID", Baglan);
                komut.Parameters.AddWithValue("@ID", Id);
                komut.ExecuteNonQuery();


                // COUNT(*) returns a row even when the delete leaves no open lines, so the label
                // and the title then show 0.
                komut.CommandText = "SELECT COUNT(*) AS SAYI FROM TABLOSIPARIS WHERE FISNO=@FISNO AND AKTARILDI=0";
                komut.Parameters.Clear();
                komut.Parameters.AddWithValue("@FISNO", txtFisNo.Text);
                komut.Connection = Baglan;
                SqlCeDataReader drgenel2 = komut.ExecuteReader();

                int kayitsayisi = 0;
                bool tmpnull = drgenel2.Read();
                if (tmpnull)
                {
                    kayitsayisi = int.Parse(drgenel2["SAYI"].ToString());
                    lblKayitSayisi.Text = "Kayıt Sayısı : " + drgenel2["SAYI"].ToString();
                    this.Text = drgenel2["SAYI"].ToString() + " Satır";
                }
                drgenel2.Close();

                // The grid is refilled from the database rather than by removing the grid row, so
                // it matches what is stored.
                adp1 = new SqlCeDataAdapter("SELECT ID,STOK_KODU,STOK_ADI,MIKTAR,BARKOD FROM TABLOSIPARIS  WHERE FISNO=@FISNO AND AKTARILDI=0", Baglan);
                adp1.SelectCommand.Parameters.AddWithValue("@FISNO", txtFisNo.Text);
                DataSet ds1 = new DataSet();
                adp1.Fill(ds1, "TABLOSIPARIS");
                dgFiyatliSiparis.DataSource = ds1.Tables[0];
                dgFiyatliSiparis.ColumnHeadersVisible = true;
                Baglan.Close();
            }
            catch (SqlCeException hata)
            {
                MessageBox.Show(hata.Message.ToString() + hata.NativeError.ToString());
            }
            finally
            {
                Baglan.Close();
            }
        
          
        }

        /// <summary>
        /// Selects the current row and shows the row popup at the grid's top-left corner, but only
        /// when the grid shows at least one row.
        /// </summary>
        private void dgFiyatliSiparis_Click(object sender, EventArgs e)
        {
            int cr = dgFiyatliSiparis.CurrentCell.RowNumber;
            if (dgFiyatliSiparis.VisibleRowCount > 0)
            {
                dgFiyatliSiparis.Select(cr);
                popup.Show(dgFiyatliSiparis, new Point(0, 0));
            }
            
        }

        /// <summary>
        /// Loads the chosen grid line back into the entry fields so its quantity can be changed
        /// with btnDuzelt_Click. It also rebuilds the price list from the stock card.
        /// </summary>
        private void mnuDuzelt_Click(object sender, EventArgs e)
        {
            try
            {
                Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                Baglan.Open();

                int cr = dgFiyatliSiparis.CurrentCell.RowNumber;
                // The grid's fills put STOK_KODU at different places, so its column is found by name.
                string Sira = dgFiyatliSiparis[cr, ((DataTable)dgFiyatliSiparis.DataSource).Columns.IndexOf("STOK_KODU")].ToString();
                // The line is found by stock code within the open lines of the slip, not by ID, so
                // the first matching row is the one loaded.
                komut = new SqlCeCommand("SELECT * FROM TABLOSIPARIS WHERE STOK_KODU=@STOK_KODU AND FISNO=@FISNO AND AKTARILDI=0", Baglan);
                komut.Parameters.AddWithValue("@STOK_KODU", Sira);
                komut.Parameters.AddWithValue("@FISNO", txtFisNo.Text);
                SqlCeDataReader dr;
                dr = komut.ExecuteReader();
                // If no open line matches, nothing is loaded and the fields stay as they are.
                if (!dr.Read()) return;
                txtBarkod.Text =dr["BARKOD"].ToString();
                txtUrunKodu.Text = dr["STOK_KODU"].ToString();
                // The quantity shown is the stored amount, which already includes the conversion
                // factor applied at insert.
                txtMiktar.Text = dr["MIKTAR"].ToString();
                // The product name and the prices come from the stock card, not from the order
                // line.
                komut = new SqlCeCommand("Select * FROM TBLSTSABIT WHERE STOK_KODU=@STOK_KODU", Baglan);
                komut.Parameters.AddWithValue("@STOK_KODU", dr["STOK_KODU"].ToString());

                
                dr = komut.ExecuteReader();
                bool tmpnull = dr.Read();
                if (tmpnull)
                {
                    txtUrunAdi.Text = dr["STOK_ADI"].ToString();


                    cmbFiyat.Items.Clear();

                    // For "C", the four sales prices are listed; for anything else, the four
                    // purchase prices, in the order 1 to 4.
                    tmpnull = girisCikisTipi == "C";
                    if (tmpnull)
                    {
                        cmbFiyat.Items.Add(dr["SATIS_FIAT1"].ToString());
                        cmbFiyat.Items.Add(dr["SATIS_FIAT2"].ToString());
                        cmbFiyat.Items.Add(dr["SATIS_FIAT3"].ToString());
                        cmbFiyat.Items.Add(dr["SATIS_FIAT4"].ToString());
                    }
                    else
                    {
                        cmbFiyat.Items.Add(dr["ALIS_FIAT1"].ToString());
                        cmbFiyat.Items.Add(dr["ALIS_FIAT2"].ToString());
                        cmbFiyat.Items.Add(dr["ALIS_FIAT3"].ToString());
                        cmbFiyat.Items.Add(dr["ALIS_FIAT4"].ToString());
                    }

                    tmpnull = cmbFiyat.Items.Count > 0;
                    if (tmpnull)
                    {
                        // Selecting index 0 puts the first listed price into cmbFiyat.Text, which
                        // is what a later insert stores as STHAR_BF.
                        cmbFiyat.SelectedIndex = 0;
                    }
                    Decimal stokAlisVergisi = Decimal.Parse(dr["ALIS_KDV_KODU"].ToString());
                    Decimal stokSatisVergisi = Decimal.Parse(dr["KDV_ORANI"].ToString());

                    Decimal aktifVergi = 0;
                    tmpnull = girisCikisTipi == "C";
                    if (tmpnull)
                    {
                        aktifVergi = stokSatisVergisi;

                    }
                    else
                    {
                        aktifVergi = stokAlisVergisi;
                    }

                }

                Baglan.Close();
            }
            catch (SqlCeException hata)
            {
                MessageBox.Show(hata.Message.ToString() + hata.NativeError.ToString());
            }
            finally
            {
                Baglan.Close();
            }
            // Focus moves to the quantity box, the only value that btnDuzelt_Click writes back.
            txtMiktar.Focus();
        }

        private void btnKayit_Click(object sender, EventArgs e)
        {
           
           
        }

        /// <summary>
        /// Writes txtMiktar as MIKTAR to the open lines on the slip whose stock code equals
        /// txtUrunKodu, then reloads the grid. If several open lines share that code, all of them
        /// receive the new amount.
        /// </summary>
        private void btnDuzelt_Click(object sender, EventArgs e)
        {
            try
            {
                Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                Baglan.Open();

                komut = new SqlCeCommand("UPDATE TABLOSIPARIS SET MIKTAR=@MIKTAR WHERE STOK_KODU=@STOK_KODU AND FISNO=@FISNO AND AKTARILDI=0", Baglan);
                // The quantity text is passed as typed, so the separator the user enters reaches
                // the database unchanged.
                komut.Parameters.AddWithValue("@MIKTAR", txtMiktar.Text);
                komut.Parameters.AddWithValue("@STOK_KODU", txtUrunKodu.Text);
                komut.Parameters.AddWithValue("@FISNO", txtFisNo.Text);
                komut.ExecuteNonQuery();

               
                //satirlar
                adp1 = new SqlCeDataAdapter("SELECT ID,STOK_KODU,STOK_ADI,MIKTAR,BARKOD FROM TABLOSIPARIS  WHERE FISNO=@FISNO AND AKTARILDI=0", Baglan);
                adp1.SelectCommand.Parameters.AddWithValue("@FISNO", txtFisNo.Text);
                DataSet ds1 = new DataSet();
                adp1.Fill(ds1, "TABLOSIPARIS");
                dgFiyatliSiparis.DataSource = ds1.Tables[0];
                // The count label and the title are not refreshed here, since an update does not
                // change the number of lines.
                dgFiyatliSiparis.ColumnHeadersVisible = true;

                Baglan.Close();
            }
            catch (SqlCeException hata)
            {
                MessageBox.Show(hata.Message.ToString() + hata.NativeError.ToString());
            }
            finally
            {
                Baglan.Close();
            }
        
        }

     
	
	}
}
