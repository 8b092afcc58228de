/*
 * Moves product label records between a local SQL Server Compact database and a remote company
 * database, and records pallet and lot assignments for lines of a dispatch slip. etiketKaydet adds
 * one label row to local MBTETIKET from the product and quantity boxes. etiketAktar later submits
 * every MBTETIKET row to the remote ZZZ_MBTETIKET table through Remote Data Access and deletes
 * each local row after its insert is submitted. duzenle finds a stock code in the current slip's
 * detail table, checks the quantity against the line total, and rewrites the line totals plus its
 * PALETETIKET and PARTINOLAR rows. sqlMetni and TariheCevir prepare values for the hand-built SQL
 * text.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Windows.Forms;
using System.Data.SqlServerCe;

using Microsoft.WindowsCE.Forms;

namespace DalreTix
{
    public partial class frmAGKontrolluIrsaliye : System.Windows.Forms.Form
    {
        private void etiketAktar()
        {

            Islemler.TabloKontrol("TEST", FrmGiris.dosyayoluKontrolDatabase);
            // The transfer goes ahead only when the connection test stores exactly 1 in
            // baglantiVarmi; any other value shows the connection message and nothing is touched.
            baglantiVarmi = Islemler.baglantiTestiRda(kullanilacakUrl);
            if (baglantiVarmi == 1)
            {
                SqlCeConnection con = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                try
                {

                    // Choosing Cancel falls to the else branch, which shows the same "not
                    // transferred" text as a failed transfer.
                    if (MessageBox.Show("DIKKAT! \nETIKET LISTESI VERI TABANINA(NORVELIA) AKTARILACAKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == DialogResult.OK.ToString())
                    {
                        int i = 0;
                        // Batch id: whole seconds counted from DateTime's year-one origin, reduced
                        // modulo int.MaxValue so it fits an int (4,294,967,300 seconds would give
                        // 6). Every row in this run is written with this TAKIPID, so the later
                        // UPDATE affects only this batch; two runs within the same second share an
                        // id.
                        i = (int)((DateTime.Now.Ticks / TimeSpan.TicksPerSecond) % int.MaxValue);
                        con.Open();
                        string com;
                        SqlCeCommand cmd = new SqlCeCommand("Select * FROM MBTETIKET", con);
                        rda = new SqlCeRemoteDataAccess();
                        string ConStrSirket;
                        ConStrSirket = FrmGiris.ConStrSirket;
                        // SubmitSql sends each statement to this URL and runs it against
                        // ConStrSirket on the remote side; nothing is pulled into the local file.
                        rda.InternetUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
                        rda.LocalConnectionString = "Data Source=" + FrmGiris.dosyayoluHareketDatabase;
                        string commund;
                        SqlCeDataReader dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {

                            // DEPONO and AKTIF are written as literal 0 and USERCODE goes in
                            // unquoted; every other value passes through sqlMetni so embedded
                            // quotes are doubled.
                            com = "INSERT INTO ZZZ_MBTETIKET (BARKOD,DEPOADI,DEPONO,MIKTAR,TARIH,USERCODE,AKTIF,TIPI,TAKIPID,PARTINO,ETIKETTARIHI) VALUES ('" + sqlMetni(dr["BARKOD"]) + "','" + sqlMetni(dr["DEPOADI"]) + "',0,'" + sqlMetni(dr["MIKTAR"]) + "','" + sqlMetni(dr["TARIH"]) + "'," + dr["USERCODE"].ToString() + ",0,'" + sqlMetni(dr["TIPI"]) + "'," + i + ",'" + sqlMetni(dr["PARTINO"]) + "','" + sqlMetni(dr["ETIKETTARIHI"]) + "')";
                            rda.SubmitSql(com, ConStrSirket);
                            // The local row is deleted by BARKOD and ID only after its remote
                            // insert returns, so a row whose submit throws stays in MBTETIKET for
                            // the next attempt.
                            cmd = new SqlCeCommand("DELETE FROM MBTETIKET WHERE BARKOD=@barkod AND ID=@id", con);
                            cmd.Parameters.AddWithValue("@barkod", dr["BARKOD"].ToString());
                            cmd.Parameters.AddWithValue("@id", dr["ID"]);
                            cmd.ExecuteNonQuery();
                        }
                        dr.Close();
                        // Rows went in with AKTIF=0; this flips the whole batch to 1 in one
                        // statement after the loop finishes.
                        commund = "UPDATE ZZZ_MBTETIKET SET AKTIF=1 WHERE TAKIPID=" + i;
                        rda.SubmitSql(commund, ConStrSirket);
                        // Success is judged by re-reading the local table: any row left means at
                        // least one row was not transferred.
                        cmd = new SqlCeCommand("Select * FROM MBTETIKET", con);
                        SqlCeDataReader dt = cmd.ExecuteReader();
                        if (dt.Read())
                        {
                            MessageBox.Show("Etiket Listesi Veritabanina Aktarilamadi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        else
                            MessageBox.Show("Etiket Sayim Listesi Veritabani Aktarildi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        dt.Close();
                        con.Close();
                    }
                    else
                    {
                        MessageBox.Show("Etiket Listesi Veritabanina Aktarilamadi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    txtBarkod.Focus();
                }
                catch (SqlCeException hata)
                {
                    con.Close();
                    MessageBox.Show("HATA KODU : " + hata.Message.ToString() + hata.NativeError.ToString(), " NORVELIA ");
                }
            }
            else
            {
                MessageBox.Show("BAGLANTI KURULAMIYOR\nBAGLANTINIZI KONTROL EDINIZ");
            }
        }
        /// <summary>
        /// Saves one label row only when a product code is present and the quantity text passes
        /// IsNumeric; otherwise it clears and refocuses the barcode box.
        /// </summary>
        private void etiketKaydet()
        {

            SqlCeConnection con = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {

                if (txtUrunKodu.Text != "" && IsNumeric(txtEtiketMiktari.Text) == true)
                {
                    // terminalID must be an integer string; a FormatException is not a
                    // SqlCeException, so it escapes the catch below.
                    int usercode = int.Parse(FrmGiris.terminalID);
                    int miktar = int.Parse(txtEtiketMiktari.Text);
                    string parti = "";
                    string urt = "";
                    parti = "";
                    urt = "";
                    con.Open();
                    int depono = 0;
                    string tipi;
                    string tarih;
                    string birimKodu;
                    tipi = "0";
                    // Date text is month first and unpadded, so the seventh day of the third month
                    // becomes 3/7/ followed by the year.
                    tarih = DateTime.Today.Month.ToString() + "/" + DateTime.Today.Day.ToString() + "/" + DateTime.Today.Year.ToString();
                    birimKodu = txtUrunKodu.Text.TrimEnd();
                    // The insert below runs whether or not this lookup finds the barcode, so
                    // scanning the same code twice adds two rows.
                    SqlCeCommand cmd = new SqlCeCommand("SELECT BARKOD FROM MBTETIKET WHERE BARKOD=@barkod", con);
                    cmd.Parameters.AddWithValue("@barkod", birimKodu);
                    SqlCeDataReader dr = cmd.ExecuteReader();
                    // Values are positional: DEPOADI receives tipi ("0"), TIPI the literal URUN,
                    // and PARTINO and ETIKETTARIHI empty strings.
                    cmd = new SqlCeCommand("INSERT INTO MBTETIKET(BARKOD,DEPONO,MIKTAR,TARIH,DEPOADI,USERCODE,TIPI,PARTINO,ETIKETTARIHI,STOKKODU,STOKADI) VALUES (@barkod," + depono + "," + miktar + ",'" + tarih + "','" + tipi + "'," + usercode + ",'URUN','" + parti + "','" + urt + "',@stokKodu,@stokAdi)", con);
                    cmd.Parameters.AddWithValue("@barkod", birimKodu);
                    cmd.Parameters.AddWithValue("@stokKodu", txtUrunKodu.Text);
                    cmd.Parameters.AddWithValue("@stokAdi", txtUrunAdi.Text);
                    cmd.ExecuteNonQuery();
                    dr.Close();
                    con.Close();
                    txtEtiketMiktari.Text = "0";
                }
                else
                {
                    txtBarkod.Text = "";
                    txtBarkod.Focus();
                }
            }
            catch (SqlCeException hata)
            {
                con.Close();
                MessageBox.Show("HATA KODU : " + hata.Message.ToString() + hata.NativeError.ToString(), " NORVELIA ");
            }

        }

        /// <summary>
        /// Null becomes an empty string and each single quote is doubled, so O'NEIL becomes O''NEIL
        /// inside a quoted SQL literal.
        /// </summary>
        private static string sqlMetni(object deger)
        {
            return (deger == null ? "" : deger.ToString()).Replace("'", "''");
        }

        /// <summary>
        /// Parses with the current culture; any parse failure returns today's date.
        /// </summary>
        private DateTime TariheCevir(string TARIH)
        {
            DateTime tarih = DateTime.Today;

            try
            {
                tarih = DateTime.Parse(TARIH);
            }
            catch
            {
                tarih = DateTime.Today;
            }
            return tarih;
        }

        private void duzenle(string stokKodu)
        {
            string baglanti = "Data Source=" + FrmGiris.dosyayoluHareketDatabase;
            SqlCeConnection con = new SqlCeConnection(baglanti);
            // Quantity in base units: typed amount times the unit conversion factor, e.g. 3 boxes
            // × 12 gives 36. This runs before the try, so non-numeric text throws out of the
            // method and skips the form reset.
            islemMiktar = double.Parse(txtMiktar.Text) * double.Parse(cevrimMiktar.ToString());
            try
            {
                con.Open();
                string sqlCommand, sqlCommand1, sqlCommand2;
                // Detail table name is D followed by fisnoTablosununAdi; only the first row
                // matching the stock code is used.
                SqlCeCommand cmd2 = new SqlCeCommand("Select * FROM [D" + fisnoTablosununAdi + "] WHERE STOK_KODU=@stokKodu", con);
                cmd2.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
                SqlCeDataReader dr = cmd2.ExecuteReader();
                if (dr.Read())
                {
                    // Reset to 0, so the check below compares islemMiktar alone with STHAR_GCMIK
                    // and MIKTAR2 is overwritten rather than accumulated.
                    aracaYuklenenMiktar = 0;
                    yazacakToplamMiktar = double.Parse(dr["STHAR_GCMIK"].ToString());
                    // Arguments: quantity, unit price, VAT rate and six discount rates; elements
                    // 1, 2 and 3 of the result are written as ARATOPLAM, KDVTOPLAMI and
                    // GENELTOPLAM.
                    double[] hesaplananTutar = satirSonuHesapla((aracaYuklenenMiktar + islemMiktar), double.Parse(dr["STHAR_BF"].ToString()), double.Parse(dr["STHAR_KDV"].ToString()), double.Parse(dr["STHAR_SATISK"].ToString()), double.Parse(dr["STHAR_SATISK2"].ToString()), double.Parse(dr["STRA_SATISK3"].ToString()), double.Parse(dr["STRA_SATISK4"].ToString()), double.Parse(dr["STRA_SATISK5"].ToString()), double.Parse(dr["STRA_SATISK6"].ToString()));
                    // With STHAR_GCMIK 40, a quantity of 36 passes; 48 is refused and the message
                    // reports 40 as allowed.
                    if (yazacakToplamMiktar >= (aracaYuklenenMiktar + islemMiktar))
                    {
                        // Numbers are formatted and then commas turned into dots so a
                        // decimal-comma culture still yields SQL literals (36,00 becomes 36.00);
                        // quantities keep 2 decimals, totals 8.
                        sqlCommand = "UPDATE [D" + fisnoTablosununAdi + "] SET PALETNO='" + txtPaletNo.Text.Replace("'", "''") + "', MIKTAR2=" + string.Format("{0:0.00}", (aracaYuklenenMiktar + islemMiktar)).Replace(",", ".") + ", ARATOPLAM='" + string.Format("{0:0.00000000}", hesaplananTutar[1]).Replace(",", ".") + "', KDVTOPLAMI='" + string.Format("{0:0.00000000}", hesaplananTutar[2]).Replace(",", ".") + "', GENELTOPLAM='" + string.Format("{0:0.00000000}", hesaplananTutar[3]).Replace(",", ".") + "',KAMYONRAPORKODU='' WHERE ID='" + dr["ID"].ToString() + "'";
                        Islemler.sorguCalistir(sqlCommand, baglanti, "", "", false);
                        // Delete then insert keeps one PALETETIKET row per slip, line and stock
                        // code carrying the latest quantity; unit, PAY and PAYDA come from the
                        // stock card.
                        sqlCommand1 = "DELETE FROM PALETETIKET WHERE FISNO IN('" + fisNoAranacak + "') AND SATIRID='" + dr["ID"].ToString() + "' AND STOKKODU='" + dr["STOK_KODU"].ToString() + "'";
                        Islemler.sorguCalistir(sqlCommand1, baglanti, "", "", false);
                        sqlCommand1 = "INSERT INTO PALETETIKET (SATIRID,STOKKODU,BARKOD,PALETNO,BIRIMKODU,MIKTAR,PAY,PAYDA,FISNO) VALUES ('" + dr["ID"].ToString() + "','" + dr["STOK_KODU"].ToString() + "','" + dr["BARKOD"].ToString() + "','" + txtPaletNo.Text.Replace("'", "''") + "','" + Islemler.stokKartindanBul(dr["STOK_KODU"].ToString(), "OLCU_BR1") + "','" + string.Format("{0:0.00}", islemMiktar).Replace(",", ".") + "','" + Islemler.stokKartindanBul((dr["STOK_KODU"].ToString()), "PAY_1") + "','" + Islemler.stokKartindanBul((dr["STOK_KODU"].ToString()), "PAYDA_1") + "','" + dr["FISNO"].ToString() + "')";
                        Islemler.sorguCalistir(sqlCommand1, baglanti, "", "", false);
                        // The lot row to replace is matched on the PARTINO stored in the detail
                        // line.
                        sqlCommand2 = "DELETE FROM PARTINOLAR WHERE FISNO IN('" + fisNoAranacak + "') AND SATIRID='" + dr["ID"].ToString() + "' AND STOKKODU='" + dr["STOK_KODU"].ToString() + "' AND PARTINO='" + dr["PARTINO"].ToString() + "'";
                        Islemler.sorguCalistir(sqlCommand2, baglanti, "", "", false);
                        string SKT = "";
                        string URT = "";
                        // Empty expiry and production dates default to 1900-01-01; TariheCevir
                        // then reformats them as yyyy-MM-dd, and unparseable text becomes today.
                        if (txtSKT.Text == "")
                        {
                            SKT = "1900-01-01";
                        }
                        else
                        {
                            SKT = txtSKT.Text;
                        }
                        if (txtURT.Text == "")
                        {
                            URT = "1900-01-01";
                        }
                        else
                        {
                            URT = txtURT.Text;
                        }
                        // AKTARILDI starts at 0 for every newly written lot row.
                        sqlCommand2 = "INSERT INTO PARTINOLAR (SATIRID,STOKKODU,BARKOD,PALETNO,BIRIMKODU,MIKTAR,PAY,PAYDA,FISNO,PARTINO,AKTARILDI,SON_KULLANMA_TARIHI,URETIMTARIHI) VALUES ('" + dr["ID"].ToString() + "','" + dr["STOK_KODU"].ToString() + "','" + dr["BARKOD"].ToString() + "','" + txtPaletNo.Text.Replace("'", "''") + "','" + Islemler.stokKartindanBul(dr["STOK_KODU"].ToString(), "OLCU_BR1") + "','" + string.Format("{0:0.00}", islemMiktar).Replace(",", ".") + "','" + Islemler.stokKartindanBul((dr["STOK_KODU"].ToString()), "PAY_1") + "','" + Islemler.stokKartindanBul((dr["STOK_KODU"].ToString()), "PAYDA_1") + "','" + dr["FISNO"].ToString() + "','" + txtSeriNo.Text.Replace("'", "''") + "',0,'" + string.Format("{0:yyyy-MM-dd}", TariheCevir(SKT)) + "','" + string.Format("{0:yyyy-MM-dd}", TariheCevir(URT)) + "')";
                        Islemler.sorguCalistir(sqlCommand2, baglanti, "", "", false);
                    }
                    else
                    {
                        // The OKCancel result is not checked; either button just closes the
                        // message and nothing is written.
                        MessageBox.Show("İzin Verilen Miktar: " + (yazacakToplamMiktar - aracaYuklenenMiktar).ToString() + "\nStok yetersiz. Lütfen geçerli bir miktar giriniz.", "HATALI SEVKIYAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show(fisnoTablosununAdi + " nolu Fişe ait sevkiyat bilgisinde bu ürün yer almamaktadır!", "HATALI SEVKIYAT", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                dr.Close();
                con.Close();
            }
            catch (Exception hata)
            {
                con.Close();
                MessageBox.Show("HATA KODU : " + hata.Message.ToString(), " NORVELIA ");
            }
            
            // The form reset runs on every path that reaches it, including refusals and caught
            // errors, so the next scan starts with quantity 1 and factor 1/1.
            txtBarkod.Text = "";
            txtMiktar.Text = "1";
            txtSKT.Text = "";
            txtUrunKodu.Text = "";
            txtUrunAdi.Text = "";
            lblCevrim.Text = "1/1";
            lblEvrakAdet.Text = "0";
            kayitSayisiYaz();
            cmbBirim.Items.Clear();
            txtBarkod.SelectAll();
            txtBarkod.Focus();
        }
    }
}
