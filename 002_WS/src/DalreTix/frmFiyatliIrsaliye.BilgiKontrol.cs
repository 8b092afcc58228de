/*
 * Handles line entry for this form against the local SQL Server Compact movement database. A
 * scanned stock code is looked up in TBLSTSABIT, and BilgiKontrolWebServis turns the form's
 * current price, quantity, VAT and discount inputs into a new TABLOIRSALIYE row. That row belongs
 * to the note number in txtFisNo and is numbered after the highest SIRANO already on that note.
 * After each insert or delete, the row-count label, the form title and the dgSayim grid are
 * reloaded from that note's untransferred (AKTARILDI=0) top-level rows. The two writing methods
 * replace the shared Baglan and komut fields, while the helper queries open their own short-lived
 * connections.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe; 
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common; 

namespace DalreTix
{
	public partial class frmFiyatliIrsaliye : System.Windows.Forms.Form
	{
        // FISNO
        private int tabloIrsaliyeSonSiraBul(string fisNo)
        {
            // Stays 0 when the note has no rows yet, when MAX returns NULL, or when the query
            // fails. The caller adds 1, so numbering then starts at 1.
            int sayi=0;

            // Uses its own connection rather than the shared Baglan field, so calling it from
            // BilgiKontrolWebServis neither replaces nor closes the connection that method is
            // working on.
            SqlCeConnection Baglan1 = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            string Baglantiyaz = "SELECT MAX(SIRANO) AS SIRANO FROM TABLOIRSALIYE WHERE FISNO=@fisNo";
            try
            {
                Baglan1.Open();
                SqlCeCommand komut1 = new SqlCeCommand(Baglantiyaz, Baglan1);
                // A null note number is sent as an empty string, which matches only rows whose
                // FISNO is empty.
                komut1.Parameters.AddWithValue("@fisNo", fisNo ?? "");
                SqlCeDataReader dr1 = komut1.ExecuteReader();
                if (dr1.Read())
                {
                    // MAX over no matching rows still yields one row, holding a DB null whose
                    // ToString() is empty; this check turns that into 0. Example: SIRANO values 1,
                    // 2 and 5 on the note give 5.
                    if (dr1["SIRANO"].ToString()!="")
                    {
                        // A failure in int.Parse is not a SqlCeException, so the catch below does
                        // not handle it and it reaches the caller.
                        sayi = int.Parse(dr1["SIRANO"].ToString());
                    }
                    else
                    {
                        sayi = 0;
                    }
                    
                }
                dr1.Close();
                Baglan1.Close();

            }
            catch (SqlCeException hata)
            {
                // Only SqlCeException is handled: the user sees the detail text and the method
                // still returns 0.
                MessageBox.Show("Veriler alınamadı!\nDetay: " + hata.Message.ToString(), "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Baglan1.Close();
            }
            return sayi;

        }

        /// <summary>
        /// Returns the column named by sutun from the TBLSTOKKOLI row where KOLISTOK_KODU equals
        /// mamulKodu and BILESENSTOK_KODU equals hamKodu. It returns an empty string when no such
        /// row exists or the query fails.
        /// </summary>
        private string stokKoli(string mamulKodu, string hamKodu,string sutun)
        {
            string sonuc = "";
            SqlCeConnection Baglan1 = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            // The column name is spliced into the SQL text rather than bound as a parameter, so
            // sutun must be an existing TBLSTOKKOLI column. The same name is then used to read the
            // value back.
            string Baglantiyaz = "SELECT "+sutun+" FROM TBLSTOKKOLI WHERE KOLISTOK_KODU=@mamulKodu AND BILESENSTOK_KODU=@hamKodu";
            try
            {
                Baglan1.Open();
                SqlCeCommand komut1 = new SqlCeCommand(Baglantiyaz, Baglan1);
                komut1.Parameters.AddWithValue("@mamulKodu", mamulKodu ?? "");
                komut1.Parameters.AddWithValue("@hamKodu", hamKodu ?? "");
                SqlCeDataReader dr1 = komut1.ExecuteReader();
                // Only the first matching row is read and any further matches are ignored; a DB
                // null in the column comes back as an empty string.
                if (dr1.Read())
                {

                    sonuc = dr1[sutun].ToString();

                }
                dr1.Close();
                Baglan1.Close();

            }
            catch (SqlCeException hata)
            {
                MessageBox.Show("Veriler alınamadı!\nDetay: " + hata.Message.ToString(), "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Baglan1.Close();
            }
            return sonuc;
        }
        /// <summary>
        /// Returns the entry area to add mode. Duzelt is disabled, Ekle is enabled and the duzenle
        /// flag is cleared. Unit-conversion state goes back to unit 1 with zero fractions, and the
        /// fields return to their defaults: 0 for VAT, price and the three discounts, 1 for
        /// quantity.
        /// </summary>
        private void verileriTemizle()
        {
            
            btnDuzelt.Enabled = false;
            btnEkle.Enabled = true;
            
            payda1 = 0;
            pay1 = 0;

            payda2 = 0;
            pay2 = 0;

            cevrimDegeri = 0;
            cevrimMiktar = 0;
            secilenBirimNo = 1;
            duzenle = 0;
            txtUrunAdi.Text = "";
            txtUrunKodu.Text = "";
            txtSatirAciklama.Text = "";
            cmbFiyat.Items.Clear();
            txtKdv.Text = "0";
            txtFiyat.Text = "0";
            txtIskonto.Text = "0";
            txtIskonto2.Text = "0";
            txtIskonto3.Text = "0";
            txtMiktar.Text = "1";
            txtSeriNo.Text = "";
            txtBarkod.Text = "";
            // Focus moves last, so the next scan lands in the now-empty barcode box.
            txtBarkod.Focus();
        }
        /// <summary>
        /// Returns the net quantity of a stock code and serial number held in rows not yet
        /// transferred (AKTARILDI=0): inbound rows add and outbound rows subtract.
        /// </summary>
        private float aktarilmamisStokMiktari(string stokKodu,string seriNo)
        {
            //Stoga gönderilmemiş ürünlerin miktarlarını bulma
            SqlCeConnection Baglan1 = new SqlCeConnection("Data Source=" + FrmGiris.dosyayoluHareketDatabase);
            // Rows whose GIRISCIKISTIPI is neither 'G' nor 'C' produce NULL in the CASE, and SUM
            // skips them. Example: untransferred rows G 10, C 3 and C 2 give 5; the result is
            // negative when outbound exceeds inbound.
            string baglantiYazisi = "SELECT SUM(CASE WHEN GIRISCIKISTIPI='G' THEN MIKTAR WHEN GIRISCIKISTIPI='C' THEN (-1*MIKTAR) END) AS MIKTAR FROM TABLOIRSALIYE WHERE STOK_KODU=@stokKodu AND SERINO=@seriNo AND AKTARILDI=0";
            float miktar=0;
            try
            {
                Baglan1.Open();
                SqlCeCommand komut1 = new SqlCeCommand(baglantiYazisi, Baglan1);
                komut1.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                komut1.Parameters.AddWithValue("@seriNo", seriNo ?? "");
                SqlCeDataReader dr1 = komut1.ExecuteReader();
                if (dr1.Read())
                {
                    // With no matching rows SUM returns NULL, which reads back as an empty string
                    // and becomes 0.
                    if (dr1["MIKTAR"].ToString() != "")
                    {
                        // The value is turned into text with the current culture and parsed back
                        // with the current culture, so the decimal separator matches on both
                        // sides.
                        miktar = float.Parse(dr1["MIKTAR"].ToString());
                    }
                    else
                    {
                        miktar = 0;
                    }
                    

                }
                dr1.Close();
                Baglan1.Close();

            }
            catch (SqlCeException)
            {
                // Database errors are swallowed without a message, so a failed query reads as a
                // quantity of 0.
                Baglan1.Close();
            }
            return miktar;

        }
        /// <summary>
        /// Takes a scanned code, writes one note line for it from the values currently on the form,
        /// refreshes the count and grid, then clears the entry fields. Data is matched against
        /// STOK_KODU, not a barcode column, and is also stored as the line's BARKOD.
        /// </summary>
        private void BilgiKontrolWebServis(string Data)
        {
            try
            {
                // Barkoddan veri var mi Tarama
                Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                // Baglan and komut are form fields shared with mnuSil_Click. Each call replaces
                // both with new objects, and the finally block closes this connection.
                Baglan.Open();
                komut = new SqlCeCommand("Select * FROM TBLSTSABIT WHERE (STOK_KODU=@stokKodu)", Baglan);
                komut.Parameters.AddWithValue("@stokKodu", Data ?? "");
                SqlCeDataReader dr = komut.ExecuteReader();
                if (dr.Read())
                {
                    try
                    {
                        // The note date from dtpEvrakTarihi becomes the line's TARIH; if reading
                        // it throws, today's date is used instead.
                        sayimTarihi = dtpEvrakTarihi.Value;
                    }
                    catch
                    {
                        sayimTarihi = DateTime.Today;
                    }

                    txtUrunKodu.Text = dr["STOK_KODU"].ToString(); ;
                    txtUrunAdi.Text = dr["STOK_ADI"].ToString();
                    
                    // Both rates are parsed before the VAT-free box is checked, so a non-numeric
                    // value throws even for VAT-free lines. That is a FormatException, not a
                    // SqlCeException, so it leaves the method before the field reset at the end.
                    decimal Kdvalis = decimal.Parse(dr["ALIS_KDV_KODU"].ToString());
                    decimal Kdvsatis = decimal.Parse(dr["KDV_ORANI"].ToString());
                    decimal Kdv = 0;
                    if (chkKdvsiz.Checked==false)
                    {
                        // A girisCikisTipi of "C" takes the sales rate KDV_ORANI; any other value,
                        // including null, takes ALIS_KDV_KODU.
                        if (girisCikisTipi=="C") // Kesilen fatura ise
                        {
                            Kdv = Kdvsatis;
                        }
                        else
                        {
                            Kdv = Kdvalis;
                        }

                        
                    }
                    else
                    {
                        Kdv = 0;
                    }
                    // SATIR NO
                    int sayiSira = tabloIrsaliyeSonSiraBul(txtFisNo.Text) + 1;

                    // The new line number sayiSira was just set to the note's highest SIRANO plus
                    // one, giving 1 for an empty note. The chosen VAT rate is shown back in
                    // txtKdv.
                    txtKdv.Text = Kdv.ToString(); ;
                    float fiyat = float.Parse(txtFiyat.Text);
                    // Quantity is stored in the base unit, as the typed amount times the stock's
                    // conversion value: typing 3 with a conversion of 12 stores 36. Price and
                    // quantity are parsed with the current culture.
                    decimal miktar = decimal.Parse(txtMiktar.Text) * stokIslemleri.StokCevrimDegeri(dr["STOK_KODU"].ToString()); 

                    // Looks for an untransferred top-level line (L_YEDEK9<=0) of the same stock on
                    // this note. Either way a new row is inserted rather than merged into the
                    // existing one; the three INSERT texts differ only in how BEDELSIZ is filled.
                    komut.CommandText = "SELECT * FROM TABLOIRSALIYE WHERE L_YEDEK9<=0 AND STOK_KODU=@stokKodu  AND FISNO=@fisNo AND AKTARILDI=0";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@stokKodu", dr["STOK_KODU"].ToString());
                    komut.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                    SqlCeDataReader dr1 = komut.ExecuteReader();
                    if (dr1.Read())
                    {
                        // MIKTAR of the first matching row is parsed, so a non-numeric value there
                        // throws before any insert runs.
                        decimal toplam = decimal.Parse(dr1["MIKTAR"].ToString());
                        if (chkBedelsiz.Checked)
                        {
                            string stokKodu=dr["STOK_KODU"].ToString();
                            // BEDELSIZ is written as 1 here and, for a product with no earlier
                            // line on this note, below whenever the free-of-charge box is ticked.
                            komut.CommandText = "INSERT INTO TABLOIRSALIYE (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,TARIH,ACIKLAMA,STOK_ADI,FIYAT,KDV_ORANI,BEDELSIZ,GIRISCIKISTIPI,TIPI,KDV_DAHIL,AKTARILDI,BARKOD,FISNO,CARI_KODU,STHAR_SATISK,STHAR_SATISK2,STHAR_SATISK3,STHAR_BF,ISKONTO1TOPLAMI,ISKONTO2TOPLAMI,ISKONTO3TOPLAMI,KDVTOPLAMI,SATIRTOPLAMI,SIRANO) VALUES (@subeKodu,@stokKodu,@depoKodu,2," + miktar.ToString().Replace(",", ".") + ",'" + sayimTarihi + "',@aciklama,@stokAdi," + fiyat.ToString().Replace(",", ".") + "," + Kdv.ToString().Replace(",", ".") + ",1,@girisCikisTipi,@tipi,@kdvDahil,0,@barkod,@fisNo,@cariKodu,@iskonto1,@iskonto2,@iskonto3,@birimFiyat," + iskonto1Toplami.ToString().Replace(",", ".") + "," + iskonto2Toplami.ToString().Replace(",", ".") + "," + iskonto3Toplami.ToString().Replace(",", ".") + "," + satirKdvtoplami.ToString().Replace(",", ".") + "," + satirToplami.ToString().Replace(",", ".") + ",'" + sayiSira + "')";
                            // The SELECT's parameters are cleared so that only the insert's names
                            // are bound on komut.
                            komut.Parameters.Clear();
                            komut.Parameters.AddWithValue("@subeKodu", txtSubeKodu.Text);
                            komut.Parameters.AddWithValue("@depoKodu", txtDepoKodu.Text);
                            // Apostrophes in the product name are replaced with spaces before it
                            // is stored.
                            komut.Parameters.AddWithValue("@stokAdi", txtUrunAdi.Text.Replace("'", " "));
                            komut.Parameters.AddWithValue("@girisCikisTipi", girisCikisTipi ?? "");
                            // TIPI takes the first character of cmbTipi, so that combo must not be
                            // empty, or Substring throws ArgumentOutOfRangeException.
                            komut.Parameters.AddWithValue("@tipi", cmbTipi.Text.Substring(0, 1));
                            // The three discounts and the unit price from cmbFiyat are bound as
                            // strings, with commas turned into dots, not as numbers.
                            komut.Parameters.AddWithValue("@iskonto1", txtIskonto.Text.Replace(",", "."));
                            komut.Parameters.AddWithValue("@iskonto2", txtIskonto2.Text.Replace(",", "."));
                            komut.Parameters.AddWithValue("@iskonto3", txtIskonto3.Text.Replace(",", "."));
                            komut.Parameters.AddWithValue("@birimFiyat", cmbFiyat.Text.Replace(",", "."));
                            komut.Parameters.AddWithValue("@stokKodu", stokKodu);
                            // ACIKLAMA receives the same txtCariKodu text as CARI_KODU.
                            komut.Parameters.AddWithValue("@aciklama", txtCariKodu.Text);
                            komut.Parameters.AddWithValue("@kdvDahil", cmbKdvDahil.Text);
                            komut.Parameters.AddWithValue("@barkod", Data ?? "");
                            komut.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                            komut.Parameters.AddWithValue("@cariKodu", txtCariKodu.Text);

                        }
                        else
                        {
                            string stokKodu=dr["STOK_KODU"].ToString();
                            // Numbers go straight into the SQL text through ToString() with commas
                            // swapped for dots, so a decimal-comma culture still gives dotted
                            // literals: 12,5 becomes 12.5. TARIH is the date's current-culture
                            // text in quotes, CEVRIM is 2 and SIRANO is quoted. The totals
                            // iskonto1Toplami, iskonto2Toplami, iskonto3Toplami, satirKdvtoplami
                            // and satirToplami are form fields this method reads but does not
                            // compute.
                            komut.CommandText = "INSERT INTO TABLOIRSALIYE (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,TARIH,ACIKLAMA,STOK_ADI,FIYAT,KDV_ORANI,BEDELSIZ,GIRISCIKISTIPI,TIPI,KDV_DAHIL,AKTARILDI,BARKOD,FISNO,CARI_KODU,STHAR_SATISK,STHAR_SATISK2,STHAR_SATISK3,STHAR_BF,ISKONTO1TOPLAMI,ISKONTO2TOPLAMI,ISKONTO3TOPLAMI,KDVTOPLAMI,SATIRTOPLAMI,SIRANO) VALUES (@subeKodu,@stokKodu,@depoKodu,2," + miktar.ToString().Replace(",", ".") + ",'" + sayimTarihi + "',@aciklama,@stokAdi," + fiyat.ToString().Replace(",", ".") + "," + Kdv.ToString().Replace(",", ".") + ",0,@girisCikisTipi,@tipi,@kdvDahil,0,@barkod,@fisNo,@cariKodu,@iskonto1,@iskonto2,@iskonto3,@birimFiyat," + iskonto1Toplami.ToString().Replace(",", ".") + "," + iskonto2Toplami.ToString().Replace(",", ".") + "," + iskonto3Toplami.ToString().Replace(",", ".") + "," + satirKdvtoplami.ToString().Replace(",", ".") + "," + satirToplami.ToString().Replace(",", ".") + ",'" + sayiSira + "')";
                            komut.Parameters.Clear();
                            komut.Parameters.AddWithValue("@subeKodu", txtSubeKodu.Text);
                            komut.Parameters.AddWithValue("@depoKodu", txtDepoKodu.Text);
                            komut.Parameters.AddWithValue("@stokAdi", txtUrunAdi.Text.Replace("'", " "));
                            komut.Parameters.AddWithValue("@girisCikisTipi", girisCikisTipi ?? "");
                            komut.Parameters.AddWithValue("@tipi", cmbTipi.Text.Substring(0, 1));
                            komut.Parameters.AddWithValue("@iskonto1", txtIskonto.Text.Replace(",", "."));
                            komut.Parameters.AddWithValue("@iskonto2", txtIskonto2.Text.Replace(",", "."));
                            komut.Parameters.AddWithValue("@iskonto3", txtIskonto3.Text.Replace(",", "."));
                            komut.Parameters.AddWithValue("@birimFiyat", cmbFiyat.Text.Replace(",", "."));
                            komut.Parameters.AddWithValue("@stokKodu", stokKodu);
                            komut.Parameters.AddWithValue("@aciklama", txtCariKodu.Text);
                            komut.Parameters.AddWithValue("@kdvDahil", cmbKdvDahil.Text);
                            komut.Parameters.AddWithValue("@barkod", Data ?? "");
                            komut.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                            komut.Parameters.AddWithValue("@cariKodu", txtCariKodu.Text);
                        }
                        komut.ExecuteNonQuery();
                    }
                    else
                    {
                        string stokKodu=dr["STOK_KODU"].ToString();
                        komut.CommandText = "INSERT INTO TABLOIRSALIYE (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,TARIH,ACIKLAMA,STOK_ADI,FIYAT,KDV_ORANI,BEDELSIZ,GIRISCIKISTIPI,TIPI,KDV_DAHIL,AKTARILDI,BARKOD,FISNO,CARI_KODU,STHAR_SATISK,STHAR_SATISK2,STHAR_SATISK3,STHAR_BF,ISKONTO1TOPLAMI,ISKONTO2TOPLAMI,ISKONTO3TOPLAMI,KDVTOPLAMI,SATIRTOPLAMI,SIRANO) VALUES (@subeKodu,@stokKodu,@depoKodu,2," + miktar.ToString().Replace(",", ".") + ",'" + sayimTarihi + "',@aciklama,@stokAdi," + fiyat.ToString().Replace(",", ".") + "," + Kdv.ToString().Replace(",", ".") + "," + (chkBedelsiz.Checked ? 1 : 0) + ",@girisCikisTipi,@tipi,@kdvDahil,0,@barkod,@fisNo,@cariKodu,@iskonto1,@iskonto2,@iskonto3,@birimFiyat," + iskonto1Toplami.ToString().Replace(",", ".") + "," + iskonto2Toplami.ToString().Replace(",", ".") + "," + iskonto3Toplami.ToString().Replace(",", ".") + "," + satirKdvtoplami.ToString().Replace(",", ".") + "," + satirToplami.ToString().Replace(",", ".") + ",'" + sayiSira + "')";
                        komut.Parameters.Clear();
                        komut.Parameters.AddWithValue("@subeKodu", txtSubeKodu.Text);
                        komut.Parameters.AddWithValue("@depoKodu", txtDepoKodu.Text);
                        komut.Parameters.AddWithValue("@stokAdi", txtUrunAdi.Text.Replace("'", " "));
                        komut.Parameters.AddWithValue("@girisCikisTipi", girisCikisTipi ?? "");
                        komut.Parameters.AddWithValue("@tipi", cmbTipi.Text.Substring(0, 1));
                        komut.Parameters.AddWithValue("@iskonto1", txtIskonto.Text.Replace(",", "."));
                        komut.Parameters.AddWithValue("@iskonto2", txtIskonto2.Text.Replace(",", "."));
                        komut.Parameters.AddWithValue("@iskonto3", txtIskonto3.Text.Replace(",", "."));
                        komut.Parameters.AddWithValue("@birimFiyat", cmbFiyat.Text.Replace(",", "."));
                        komut.Parameters.AddWithValue("@stokKodu", stokKodu);
                        komut.Parameters.AddWithValue("@aciklama", txtCariKodu.Text);
                        komut.Parameters.AddWithValue("@kdvDahil", cmbKdvDahil.Text);
                        komut.Parameters.AddWithValue("@barkod", Data ?? "");
                        komut.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                        komut.Parameters.AddWithValue("@cariKodu", txtCariKodu.Text);
                        komut.ExecuteNonQuery();
                    }

                    // The count and the grid use the same filter: this note, untransferred,
                    // top-level rows only. This keeps label, title and grid in step; three such
                    // rows show "Kayıt Sayısı : 3" and the title "3 Satır".
                    komut.CommandText = "SELECT COUNT(*) AS SAYI FROM TABLOIRSALIYE WHERE L_YEDEK9<=0 AND FISNO=@fisNo AND AKTARILDI=0";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                    komut.Connection = Baglan;
                    SqlCeDataReader dr2 = komut.ExecuteReader();
                    int adetSayisi = 0;
                    if (dr2.Read())
                    {
                        adetSayisi = int.Parse(dr2["SAYI"].ToString());
                        lblKayitSayisi.Text = "Kayıt Sayısı : " + dr2["SAYI"].ToString();
                        this.Text = dr2["SAYI"].ToString() + " Satır";
                    }
                    dr2.Close();

                    // A new adapter and DataSet are built on each refresh and bound to dgSayim. ID
                    // is the first selected column, and mnuSil_Click reads it from column 0.
                    adp1 = new SqlCeDataAdapter("SELECT ID,STOK_KODU,STOK_ADI,MIKTAR,MIKTAR2,BARKOD,SERINO,BIRIMKODU,FIYAT,STHAR_BF,SATIRTOPLAMI FROM TABLOIRSALIYE WHERE L_YEDEK9<=0 AND FISNO=@fisNo AND AKTARILDI=0", Baglan);
                    adp1.SelectCommand.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                    DataSet ds1 = new DataSet();
                    adp1.Fill(ds1, "TABLOIRSALIYE");
                    dgSayim.DataSource = ds1.Tables[0];
                    dgSayim.ColumnHeadersVisible = true;
                    Baglan.Close();

                }
                else
                {
                    // An unknown code gets a message and no row is written; the reset below still
                    // runs.
                    MessageBox.Show(Data + " Kodlu ürün sistemde kayitli degildir. Lütfen Güncelleme yapiniz", "KAYITSIZ ÜRÜN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                dr.Close();

            }
            catch (SqlCeException sqlexc)
            {
                // SQL CE errors show the message followed by the native error number; a row
                // already inserted before the error stays in the table.
                MessageBox.Show(sqlexc.Message.ToString() + sqlexc.NativeError.ToString());
            }
            finally
            {
                Baglan.Close();
            }

            // Resets the entry fields and conversion state as verileriTemizle does, but also
            // clears bulunanStokKodu and bulunanStokAdi. It leaves the buttons, duzenle, txtSeriNo
            // and txtSatirAciklama untouched. It runs after a success, an unknown code or a SQL CE
            // error alike.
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
            txtFiyat.Text = "0";
            txtIskonto.Text = "0";
            txtIskonto2.Text = "0";
            txtIskonto3.Text = "0";
            txtMiktar.Text = "1";
            txtBarkod.Text = "";
            txtBarkod.Focus();

        }

		/// <summary>
		/// Deletes the selected grid line after a Yes/No prompt whose default is No, then refreshes
		/// the count and grid and resets the entry area.
		/// </summary>
		private void mnuSil_Click(object sender, System.EventArgs e)
		{
            if (MessageBox.Show("Seçili satırı silmek istediğinizden eminmisiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                try
                {
                    int satirNo = dgSayim.CurrentCell.RowNumber;
                    // Column 0 holds ID, following the grid's SELECT list; the cell value is
                    // turned into text and bound as the parameter.
                    string secilenID = dgSayim[satirNo, 0].ToString();

                    Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                    Baglan.Open();
                    // Rows whose L_YEDEK9 equals this ID are deleted first, then the row with that
                    // ID. Rows linked to the line through L_YEDEK9, which the grid's L_YEDEK9<=0
                    // filter hides, go with it.
                    komut = new SqlCeCommand("DELETE  FROM TABLOIRSALIYE WHERE L_YEDEK9=@id", Baglan);
                    komut.Parameters.AddWithValue("@id", secilenID);
                    komut.ExecuteNonQuery();
                    komut = new SqlCeCommand("DELETE  FROM TABLOIRSALIYE WHERE ID=@id", Baglan);
                    komut.Parameters.AddWithValue("@id", secilenID);
                    komut.ExecuteNonQuery();

                    // Runs the same count and grid refresh as after an insert, so the label, title
                    // and grid reflect the deletion.
                    komut.CommandText = "SELECT COUNT(*) AS SAYI FROM TABLOIRSALIYE WHERE L_YEDEK9<=0 AND FISNO=@fisNo AND AKTARILDI=0";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                    komut.Connection = Baglan;
                    SqlCeDataReader dr2 = komut.ExecuteReader();
                    int adetSayisi = 0;
                    if (dr2.Read())
                    {
                        adetSayisi = int.Parse(dr2["SAYI"].ToString());
                        lblKayitSayisi.Text = "Kayıt Sayısı : " + dr2["SAYI"].ToString();
                        this.Text = dr2["SAYI"].ToString() + " Satır";
                    }
                    dr2.Close();

                    adp1 = new SqlCeDataAdapter("SELECT ID,STOK_KODU,STOK_ADI,MIKTAR,MIKTAR2,BARKOD,SERINO,BIRIMKODU,FIYAT,STHAR_BF,SATIRTOPLAMI FROM TABLOIRSALIYE  WHERE L_YEDEK9<=0 AND FISNO=@fisNo AND AKTARILDI=0", Baglan);
                    adp1.SelectCommand.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                    DataSet ds1 = new DataSet();
                    adp1.Fill(ds1, "TABLOIRSALIYE");
                    dgSayim.DataSource = ds1.Tables[0];
                    dgSayim.ColumnHeadersVisible = true;
                    Baglan.Close();



                }
                catch (SqlCeException sqlexc)
                {
                    MessageBox.Show(sqlexc.Message.ToString() + sqlexc.NativeError.ToString());
                }
                finally
                {
                    Baglan.Close();
                    // verileriTemizle runs in finally, so the entry area is reset even when the
                    // delete fails with a SQL CE error.
                    verileriTemizle();
                    btnDuzelt.Enabled = false;
                    btnEkle.Enabled = true;
                }

            }
            // Runs whether or not the user confirmed, putting focus back in the barcode box with
            // its text selected.
            txtBarkod.SelectAll();
            txtBarkod.Focus();
		}

        private void dgSayim_Click(object sender, EventArgs e)
        {
            int satirNo = dgSayim.CurrentCell.RowNumber;

            // The row is selected and the popup menu is shown at the grid's top-left corner only
            // when the grid has at least one visible row.
            if (dgSayim.VisibleRowCount > 0)
            {
                dgSayim.Select(satirNo);
                popup.Show(this.dgSayim, new Point(0, 0));

            }
        }
	}
}
