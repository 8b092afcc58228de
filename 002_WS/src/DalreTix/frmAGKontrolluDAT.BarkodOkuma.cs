/*
 * Handles barcode entry on a stock-control form. When Enter is pressed in the barcode box, the
 * code resolves the barcode to a stock code, fills in the product, lot and expiry fields, and then
 * either adds the line at once through the add-button handler or moves focus to the field still
 * needed. Adding checks the quantity against the document count label and, depending on
 * girisCikisTipi, saves the document and may write a label row to the local SQL Server Compact
 * table MBTETIKET. Those label rows are later pushed to a remote server through Remote Data
 * Access. The pricing helpers apply cascading discounts and tax per line, then roll the lines up
 * into document totals.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using TorbeLix;
using DalreTix;
namespace DalreTix;
public partial class frmAGKontrolluDAT : Form
{
  private void txtBarkod_KeyPress(object sender, KeyPressEventArgs e)
  {
    // Only Enter ('\r') with non-empty text starts the lookup; other keys pass through untouched.
    if (e.KeyChar == '\r')
    {
      string text = txtBarkod.Text;
      if (!(txtBarkod.Text == ""))
      {
        BarkodTanima barkodTanima = new BarkodTanima();
        // BarkodTahminEt returns the object that is actually used. When it yields no StokKodu,
        // both baglantiVarmi branches hand the typed text to SeriNumarasiBilgiKontrolCikisIcin.
        barkodTanima = barkodTanima.BarkodTahminEt(txtBarkod.Text);
        if (barkodTanima.StokKodu != null)
        {
          // A recognised barcode fixes the quantity at a read-only 1 and checks chkSeriOkuma. This
          // lets the serial branches below add the line straight away.
          bulunanStokKodu = barkodTanima.StokKodu;
          txtUrunKodu.Text = barkodTanima.StokKodu;
          txtUrunAdi.Text = stokIslemleri.StokAdiNe(bulunanStokKodu);
          txtSeriNo.Text = barkodTanima.PartiNo;
          txtMiktar.Text = "1";
          txtMiktar.ReadOnly = true;
          chkSeriOkuma.Checked = true;
          StokMiktarsalBilgiKontrol(barkodTanima.StokKodu);
        }
        else if (baglantiVarmi == 0)
        {
          SeriNumarasiBilgiKontrolCikisIcin(text);
        }
        else
        {
          SeriNumarasiBilgiKontrolCikisIcin(text);
        }
        // For type "G" the expiry date comes from the barcode and stays editable. For any other
        // type it is looked up by product, lot, warehouse and branch, then locked.
        if (!(girisCikisTipi == "G"))
        {
          txtSKT.Text = string.Format("{0:yyyy-MM-dd}", Islemler.PartininSonKullanmaTarihi(txtUrunKodu.Text, txtSeriNo.Text, txtDepoKodu.Text, txtSubeKodu.Text));
          txtSKT.ReadOnly = true;
        }
        else
        {
          txtSKT.Text = string.Format("{0:yyyy-MM-dd}", barkodTanima.SonKullanmaTarihi);
          txtSKT.ReadOnly = false;
        }
        if (bulunanStokKodu != "")
        {
          // Serial tracking is read from CIKIS_SERI for type "C" and from GIRIS_SERI for type "G".
          // With a lot number and serial reading on, the line is added and the handler returns.
          // Otherwise focus goes to quantity, or to the lot box when the lot is empty.
          if (StokBilgisiYukle(txtUrunKodu.Text, "CIKIS_SERI") == "E" && girisCikisTipi == "C")
          {
            if (txtSeriNo.Text != "")
            {
              if (chkSeriOkuma.Checked)
              {
                btnEkle_Click(sender, e);
                return;
              }
              txtMiktar.SelectAll();
              txtMiktar.Focus();
            }
            else
            {
              txtSeriNo.SelectAll();
              txtSeriNo.Focus();
            }
          }
          else if (StokBilgisiYukle(txtUrunKodu.Text, "GIRIS_SERI") == "E" && girisCikisTipi == "G")
          {
            if (txtSeriNo.Text != "")
            {
              if (chkSeriOkuma.Checked)
              {
                btnEkle_Click(sender, e);
                return;
              }
              txtMiktar.SelectAll();
              txtMiktar.Focus();
            }
            else
            {
              txtSeriNo.SelectAll();
              txtSeriNo.Focus();
            }
          }
          else
          {
            // Items that are not serial-tracked for this direction get an editable default
            // quantity of 1.
            txtMiktar.Text = "1";
            txtMiktar.ReadOnly = false;
            txtMiktar.SelectAll();
            txtMiktar.Focus();
          }
        }
        else
        {
          // An unknown product clears the product fields and the barcode so the user can rescan.
          MessageBox.Show(text + " Kodlu ürün sistemde kayitli degildir. Lütfen Güncelleme yapiniz", "KAYITSIZ ÜRÜN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
          txtMiktar.Text = "1";
          txtMiktar.ReadOnly = false;
          txtUrunAdi.Text = "";
          txtUrunKodu.Text = "";
          txtBarkod.Text = "";
          txtBarkod.Focus();
        }
      }
    }
  }

  /// <summary>
  /// Reads one column of TBLSTSABIT for a stock code. sutun is joined into the SQL text and is also
  /// used as the reader key, so it must be a real column name such as CIKIS_SERI. Only the first
  /// matching row is read. The method returns "" when no row matches, or after showing a message on
  /// SqlCeException.
  /// </summary>
  private string StokBilgisiYukle(string stokKodu, string sutun)
  {
    string result = "";
    SqlCeConnection sqlCeConnection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
    string cmdText = "SELECT " + sutun + " FROM TBLSTSABIT WHERE STOK_KODU=@stokKodu";
    try
    {
      sqlCeConnection.Open();
      SqlCeCommand sqlCeCommand = new SqlCeCommand(cmdText, sqlCeConnection);
      sqlCeCommand.Parameters.AddWithValue("@stokKodu", stokKodu);
      SqlCeDataReader sqlCeDataReader = sqlCeCommand.ExecuteReader();
      if (sqlCeDataReader.Read())
        result = sqlCeDataReader[sutun].ToString();
      sqlCeDataReader.Close();
      sqlCeConnection.Close();
    }
    catch (SqlCeException ex)
    {
      MessageBox.Show("Veriler alınamadı!\nDetay: " + ex.Message.ToString(), "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
      sqlCeConnection.Close();
    }
    return result;
  }

  /// <summary>
  /// Sums every row of the table "D" + fisnoTablosununAdi. It returns eight values: gross [0], net
  /// after the general discounts [1], tax [2], total [3], the sum of line discounts [4], and the
  /// three general discount amounts [5..7]. Any exception, including a failed number parse, yields
  /// all zeros.
  /// </summary>
  private double[] evrakSonuHesapla(string fisno, double genelIskontoOrani1, double genelIskontoOrani2, double genelIskontoOrani3)
  {
    double[] array = new double[8];
    double num = 0.0;
    double num2 = 0.0;
    double num3 = 0.0;
    double num4 = 0.0;
    double num5 = 0.0;
    double num6 = 0.0;
    double num7 = 0.0;
    double num8 = 0.0;
    double num9 = 0.0;
    double num10 = 1.0;
    SqlCeConnection sqlCeConnection = new SqlCeConnection("Data Source=" + FrmGiris.dosyayoluHareketDatabase);
    double[] result;
    try
    {
      sqlCeConnection.Open();
      SqlCeCommand sqlCeCommand = new SqlCeCommand("SELECT * FROM [D" + fisnoTablosununAdi + "]", sqlCeConnection);
      SqlCeDataReader sqlCeDataReader = sqlCeCommand.ExecuteReader();
      while (sqlCeDataReader.Read())
      {
        // Each column is parsed with double.Parse in the current culture. A non-numeric or empty
        // value throws, and the outer catch then zeroes the whole result.
        double[] array2 = this.satirSonuHesapla(double.Parse(sqlCeDataReader["MIKTAR2"].ToString()), double.Parse(sqlCeDataReader["STHAR_BF"].ToString()), double.Parse(sqlCeDataReader["STHAR_KDV"].ToString()), double.Parse(sqlCeDataReader["STHAR_SATISK"].ToString()), double.Parse(sqlCeDataReader["STHAR_SATISK2"].ToString()), double.Parse(sqlCeDataReader["STRA_SATISK3"].ToString()), double.Parse(sqlCeDataReader["STRA_SATISK4"].ToString()), double.Parse(sqlCeDataReader["STRA_SATISK5"].ToString()), double.Parse(sqlCeDataReader["STRA_SATISK6"].ToString()));
        num += array2[0];
        num2 += array2[1];
        num3 += array2[2];
        num4 += array2[3];
        // Indexes 4 to 9 of the line result are the six line discount amounts.
        num5 += array2[4] + array2[5] + array2[6] + array2[7] + array2[8] + array2[9];
      }
      sqlCeDataReader.Close();
      sqlCeConnection.Close();
      // The general discounts cascade on the net total. Example: net 1000 with rates 10, 5 and 0
      // gives 100 (leaving 900), then 45 (leaving 855), then 0, so the ratio is 0.855.
      num8 = num2;
      num7 = num8 * genelIskontoOrani1 / 100.0;
      num8 -= num7;
      num6 = num8 * genelIskontoOrani2 / 100.0;
      num8 -= num6;
      num9 = num8 * genelIskontoOrani3 / 100.0;
      num8 -= num9;
      try
      {
        // The ratio scales net, tax and total proportionally. When num2 is 0, the division gives
        // NaN rather than throwing, so the NaN check resets the ratio to 1.
        num10 = num8 / num2;
        if (num10.ToString().ToUpper() == "NaN".ToUpper())
          num10 = 1.0;
      }
      catch
      {
        num10 = 1.0;
      }
      array[0] = num;
      array[1] = num2 * num10;
      array[2] = num3 * num10;
      array[3] = num4 * num10;
      // The line discount sum and the general discount amounts are stored unscaled.
      array[4] = num5;
      array[5] = num7;
      array[6] = num6;
      array[7] = num9;
      result = array;
    }
    catch
    {
      sqlCeConnection.Close();
      array[0] = 0.0;
      array[1] = 0.0;
      array[2] = 0.0;
      array[3] = 0.0;
      array[4] = 0.0;
      array[5] = 0.0;
      array[6] = 0.0;
      array[7] = 0.0;
      result = array;
    }
    finally
    {
      sqlCeConnection.Dispose();
    }
    return result;
  }

  /// <summary>
  /// Each discount applies to what is left after the previous one, and tax is taken on the final
  /// net. Example: 2 × 50 = 100; 10% gives 10 (net 90); 5% gives 4.5 (net 85.5); with 18% tax that
  /// is 15.39, for a total of 100.89. The result order is gross, net, tax, total, then the six
  /// discounts.
  /// </summary>
  private double[] satirSonuHesapla(double miktar, double fiyat, double kdvOrani, double isk1, double isk2, double isk3, double isk4, double isk5, double isk6)
  {
    double num = miktar * fiyat;
    double num2 = num;
    double num3 = 0.0;
    double num4 = 0.0;
    double num5 = 0.0;
    double num6 = 0.0;
    double num7 = 0.0;
    double num8 = 0.0;
    num3 = num2 * isk1 / 100.0;
    num2 -= num3;
    num4 = num2 * isk2 / 100.0;
    num2 -= num4;
    num5 = num2 * isk3 / 100.0;
    num2 -= num5;
    num6 = num2 * isk4 / 100.0;
    num2 -= num6;
    num7 = num2 * isk5 / 100.0;
    num2 -= num7;
    num8 = num2 * isk6 / 100.0;
    num2 -= num8;
    double num9 = num2 * kdvOrani / 100.0;
    double num10 = num2 + num9;
    return new double[10] { num, num2, num9, num10, num3, num4, num5, num6, num7, num8 };
  }

  private void btnEkle_Click(object sender, EventArgs e)
  {
    // lblEvrakAdet and txtMiktar must both parse as numbers. A quantity larger than the document
    // count is rejected before anything is saved.
    if (double.Parse(lblEvrakAdet.Text) < double.Parse(txtMiktar.Text))
    {
      MessageBox.Show("Sevk yada Kabul Yapmaya çalıştığınız ürün tamamlanmıştır. Miktarı aşamazsınız.");
      txtMiktar.SelectAll();
      txtMiktar.Focus();
      return;
    }
    if (double.Parse(lblEvrakAdet.Text) >= double.Parse(txtMiktar.Text))
    {
      string text = txtUrunKodu.Text;
      // Without a pallet number nothing is saved; the label count is reset to 0 and focus moves to
      // the pallet box.
      if (txtPaletNo.Text != "")
      {
        // insertUpdate chooses between ekle and duzenle. After an edit it is set back to INSERT,
        // so the next add inserts.
        if (insertUpdate == "INSERT")
        {
          ekle(text);
        }
        else
        {
          duzenle(text);
          insertUpdate = "INSERT";
        }
        // The label count falls back to 0 when it fails to parse and to 1 when it is above 9. For
        // example, "12" becomes 1, and the box is updated to match.
        string text2 = txtEtiketMiktari.Text;
        int num = 0;
        if (text2 != "")
        {
          try
          {
            num = int.Parse(text2);
          }
          catch (Exception)
          {
            num = 0;
          }

          if (num > 9)
          {
            num = 1;
            txtEtiketMiktari.Text = "1";
          }
        }
        // Type "G" saves and refreshes, and writes a label row only for a positive count. It then
        // clears the quantity counters and greys the add button.
        if (girisCikisTipi == "G")
        {
          evrakKaydet();
          doldur();
          if (girisCikisTipi == "G" && num > 0)
          {
            etiketKaydet();
          }
          aracilkMiktar = 0.0;
          aracaYuklenenMiktar = 0.0;
          islemMiktar = 0.0;
          yazacakToplamMiktar = 0.0;
          btnEkle.BackColor = Color.Gray;
        }
        else
        {
          // Other types save only for "C", and only while aracilkMiktar is at least
          // yazacakToplamMiktar. Otherwise the quantity is refocused for correction.
          if (aracilkMiktar >= yazacakToplamMiktar && girisCikisTipi == "C")
          {
            evrakKaydet();
            doldur();
            aracilkMiktar = 0.0;
            aracaYuklenenMiktar = 0.0;
            islemMiktar = 0.0;
            yazacakToplamMiktar = 0.0;
            btnEkle.BackColor = Color.Gray;
          }
          else
          {
            MessageBox.Show("Belirtilenden Fazlası Girilemez.");
            txtMiktar.SelectAll();
            txtMiktar.Focus();
          }
        }
      }
      else
      {
        txtEtiketMiktari.Text = "0";
        txtPaletNo.Focus();
      }
    }
  }

  /// <summary>
  /// Accepts characters for which char.IsNumber is true, plus '.' in any count. An empty string
  /// returns true, and so does "1.2.3".
  /// </summary>
  public bool IsNumeric(string numberString)
  {
    char[] array = numberString.ToCharArray();
    int num = 0;
    while (num < array.Length)
    {
      if (!char.IsNumber(array[num]))
      {
        if (array[num].ToString() != ".")
        {
          return false;
        }
      }
      num++;
    }
    return true;
  }

  private void etiketAktar()
  {
    // The transfer runs only when the connection test returns 1; any other value shows a
    // connection message.
    Islemler.TabloKontrol("TEST", FrmGiris.dosyayoluKontrolDatabase);
    baglantiVarmi = Islemler.baglantiTestiRda(kullanilacakUrl);
    if (baglantiVarmi == 1)
    {
      SqlCeConnection sqlCeConnection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
      try
      {
        if (MessageBox.Show("DIKKAT! \nETIKET LISTESI VERI TABANINA(NORVELIA) AKTARILACAKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1).ToString() == "OK")
        {
          int tAKIPID = 0;
          // The tracking ID is whole seconds of DateTime ticks reduced modulo int.MaxValue so it
          // fits an int. It tags every row sent in this run.
          tAKIPID = (int)((DateTime.Now.Ticks / TimeSpan.TicksPerSecond) % int.MaxValue);
          sqlCeConnection.Open();
          SqlCeCommand sqlCeCommand = new SqlCeCommand("Select * FROM MBTETIKET", sqlCeConnection);
          rda = new SqlCeRemoteDataAccess();
          string connectionStringVersion2 = FrmGiris.ConStrSirket;
          rda.InternetUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
          rda.LocalConnectionString = "Data Source=" + FrmGiris.dosyayoluHareketDatabase;
          SqlCeDataReader sqlCeDataReader = sqlCeCommand.ExecuteReader();
          while (sqlCeDataReader.Read())
          {
            // Each local row goes to ZZZ_MBTETIKET with AKTIF=0 and DEPONO 0, with single quotes
            // doubled in the text values. The local row is deleted by barcode and ID only after
            // SubmitSql returns, so a row whose submit throws stays for the next run.
            string sql = "INSERT INTO ZZZ_MBTETIKET (BARKOD,DEPOADI,DEPONO,MIKTAR,TARIH,USERCODE,AKTIF,TIPI,TAKIPID,PARTINO,ETIKETTARIHI) VALUES ('" + sqlCeDataReader["BARKOD"].ToString().Replace("'", "''") + "','" + sqlCeDataReader["DEPOADI"].ToString().Replace("'", "''") + "',0,'" + sqlCeDataReader["MIKTAR"].ToString().Replace("'", "''") + "','" + sqlCeDataReader["TARIH"].ToString().Replace("'", "''") + "'," + sqlCeDataReader["USERCODE"].ToString() + ",0,'" + sqlCeDataReader["TIPI"].ToString().Replace("'", "''") + "'," + tAKIPID + ",'" + sqlCeDataReader["PARTINO"].ToString().Replace("'", "''") + "','" + sqlCeDataReader["ETIKETTARIHI"].ToString().Replace("'", "''") + "')";
            rda.SubmitSql(sql, connectionStringVersion2);
            sqlCeCommand = new SqlCeCommand("DELETE FROM MBTETIKET WHERE BARKOD=@barkod AND ID=@id", sqlCeConnection);
            sqlCeCommand.Parameters.AddWithValue("@barkod", sqlCeDataReader["BARKOD"].ToString());
            sqlCeCommand.Parameters.AddWithValue("@id", sqlCeDataReader["ID"]);
            sqlCeCommand.ExecuteNonQuery();
          }
          sqlCeDataReader.Close();
          // The batch is marked active in one statement after the loop. If an exception stops the
          // loop, the rows already sent stay at AKTIF=0.
          string sql2 = "UPDATE ZZZ_MBTETIKET SET AKTIF=1 WHERE TAKIPID=" + tAKIPID;
          rda.SubmitSql(sql2, connectionStringVersion2);
          // Any row still left in MBTETIKET means the transfer did not finish, which decides the
          // message shown.
          sqlCeCommand = new SqlCeCommand("Select * FROM MBTETIKET", sqlCeConnection);
          SqlCeDataReader sqlCeDataReader2 = sqlCeCommand.ExecuteReader();
          if (sqlCeDataReader2.Read())
          {
            MessageBox.Show("Etiket Listesi Veritabanina Aktarilamadi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
          }

          else
            MessageBox.Show("Etiket Sayim Listesi Veritabani Aktarildi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
          sqlCeDataReader2.Close();
          sqlCeConnection.Close();
        }
        else
        {
          MessageBox.Show("Etiket Listesi Veritabanina Aktarilamadi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }
        txtBarkod.Focus();
      }
      catch (SqlCeException ex)
      {
        sqlCeConnection.Close();
        MessageBox.Show("HATA KODU : " + ex.Message.ToString() + ex.NativeError.ToString(), " NORVELIA ");
      }
    }
    else
    {
      MessageBox.Show("BAGLANTI KURULAMIYOR\nBAGLANTINIZI KONTROL EDINIZ");
    }
  }

  /// <summary>
  /// Inserts one MBTETIKET row for the current product. The barcode is the product code trimmed of
  /// trailing white space, the user code is terminalID, the date is month/day/year, and the lot and
  /// label date are empty. Afterwards the label count is set to "0". An empty product or a
  /// non-numeric count clears the barcode instead.
  /// </summary>
  private void etiketKaydet()
  {
    SqlCeConnection sqlCeConnection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
    try
    {
      if (txtUrunKodu.Text != "" && IsNumeric(txtEtiketMiktari.Text))
      {
        int tIPID = int.Parse(FrmGiris.terminalID);
        int miktar = int.Parse(txtEtiketMiktari.Text);
        string partiNo = "";
        string etiketTarihi = "";
        partiNo = "";
        etiketTarihi = "";
        sqlCeConnection.Open();
        int depono = 0;
        string depoadi = "0";
        string value = DateTime.Today.Month + "/" + DateTime.Today.Day + "/" + DateTime.Today.Year;
        string text = txtUrunKodu.Text.TrimEnd(new char[0]);
        SqlCeCommand sqlCeCommand = new SqlCeCommand("SELECT BARKOD FROM MBTETIKET WHERE BARKOD=@barkod", sqlCeConnection);
        sqlCeCommand.Parameters.AddWithValue("@barkod", text);
        SqlCeDataReader sqlCeDataReader = sqlCeCommand.ExecuteReader();
        sqlCeCommand = new SqlCeCommand("INSERT INTO MBTETIKET(BARKOD,DEPONO,MIKTAR,TARIH,DEPOADI,USERCODE,TIPI,PARTINO,ETIKETTARIHI,STOKKODU,STOKADI) VALUES (@barkod," + depono + "," + miktar + ",'" + value + "','" + depoadi + "'," + tIPID + ",'URUN','" + partiNo + "','" + etiketTarihi + "',@stokKodu,@stokAdi)", sqlCeConnection);
        sqlCeCommand.Parameters.AddWithValue("@barkod", text);
        sqlCeCommand.Parameters.AddWithValue("@stokKodu", txtUrunKodu.Text);
        sqlCeCommand.Parameters.AddWithValue("@stokAdi", txtUrunAdi.Text);
        sqlCeCommand.ExecuteNonQuery();
        sqlCeDataReader.Close();
        sqlCeConnection.Close();
        txtEtiketMiktari.Text = "0";
      }
      else
      {
        txtBarkod.Text = "";
        txtBarkod.Focus();
      }
    }
    catch (SqlCeException ex)
    {
      sqlCeConnection.Close();
      MessageBox.Show("HATA KODU : " + ex.Message.ToString() + ex.NativeError.ToString(), " NORVELIA ");
    }
  }

  /// <summary>
  /// Falls back to today's date when the text does not parse.
  /// </summary>
  private DateTime TariheCevir(string TARIH)
  {
    DateTime result = DateTime.Today;
    try
    {
      result = DateTime.Parse(TARIH);
      return result;
    }
    catch
    {
      result = DateTime.Today;
      return result;
    }
  }
}
