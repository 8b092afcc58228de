/*
 * Drives a priced-order entry form on a SQL Server Compact store. On load it takes the slip number
 * from the slip-number database, finds any lines still open (AKTARILDI=0) for that slip in the
 * movement database and restores their header fields, then fills the grid, the header combos and
 * the project list. BilgiKontrol handles one entered stock code: it looks the code up in
 * TBLSTSABIT, inserts one order line whose parameters siparisParametreleriniEkle builds, refreshes
 * the line count and grid, and resets the entry fields. Most methods replace the shared Baglan
 * field with a fresh connection and reuse the shared komut command, so komut's text, parameters
 * and connection must be set again before each execute.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace DalreTix
{
    public partial class frmFiyatliSiparis : System.Windows.Forms.Form
    {
        /// <summary>
        /// Order matters here. gelenProjeKodu is taken from an open line before projeKoduListele
        /// reads it. kontrolFisno runs after the first doldur, so header values it finds may
        /// overwrite the ones taken from the open line. A SqlCeException ends the database part
        /// early, but the calls after the catch still run.
        /// </summary>
        private void frmFiyatliSiparis_Load(object sender, System.EventArgs e)
        {
            this.Text = formBasligi;
            cmbKdvDahil.SelectedIndex = 0;
            cmbTipi.SelectedIndex = 1;
            yerelUrlAdresi = FrmGiris.lokalUrlSSCESA;
            uzakUrlAdresi = FrmGiris.uzakUrlSSCESA;
            lblBaglanti.Text = kullanilacakUrl;
            if (girisCikisTipi == "C")
            {
                btnFisnoIrsaliye.Enabled = true;
            }
            else
            {
                btnFisnoIrsaliye.Enabled = true;
            }

            Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluFisNoDatabase);
            try
            {
                Baglan.Open();
                // A girisCikisTipi of "C" reads the customer-order slip row and any other value
                // reads the supplier-order row; only the first row returned is used.
                if (girisCikisTipi == "C") komut = new SqlCeCommand("SELECT * FROM FIS WHERE TIPI='MUSTERISIPARISI'", Baglan);
                else komut = new SqlCeCommand("SELECT * FROM FIS WHERE TIPI='SATICISIPARISI'", Baglan);
                SqlCeDataReader reader = komut.ExecuteReader();
                string sonFisNo = "";
                // With no row, sonFisNo stays empty, and every later query looks for lines whose
                // FISNO is the empty string.
                if (reader.Read())
                {
                    sonFisNo = reader["FISNO"].ToString();
                }
                reader.Close();
                Baglan.Close();
                txtFisNo.Text = sonFisNo;
                Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                Baglan.Open();
                // komut is reused: its text changes here and its connection is moved to the new
                // Baglan, because it was built on the slip-number connection that is now closed.
                // The @FISNO parameter added next stays on the command and serves the row query
                // below as well.
                komut.CommandText = "SELECT COUNT(*) AS SAYI FROM TABLOSIPARIS WHERE FISNO=@FISNO AND AKTARILDI=0";
                komut.Parameters.AddWithValue("@FISNO", txtFisNo.Text);
                komut.Connection = Baglan;
                SqlCeDataReader reader2 = komut.ExecuteReader();
                int kayitSayisi = 0;
                if (reader2.Read())
                {
                    // COUNT(*) yields one row, and the count is shown both in the label and as the
                    // form title, replacing formBasligi set above.
                    kayitSayisi = int.Parse(reader2["SAYI"].ToString());
                    lblKayitSayisi.Text = "Kayıt Sayısı : " + reader2["SAYI"].ToString();
                    this.Text = reader2["SAYI"].ToString() + " Satır";
                }
                reader2.Close();
                if (kayitSayisi > 0)
                {
                    MessageBox.Show("ŞU ANDA KAPANMAMIŞ BİR EVRAK VAR\nDEVAM ETMEDEN ONCE KONTROL EDİNİZ", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3);
                    
                    komut.CommandText = "SELECT * FROM TABLOSIPARIS WHERE FISNO=@FISNO AND AKTARILDI=0";
                    komut.Connection = Baglan;
                    SqlCeDataReader reader3 = komut.ExecuteReader();
                    // Only the first open line is read. Its branch, depot, project and both
                    // account codes seed the header fields, and projeKoduListele later uses
                    // gelenProjeKodu to pick the project.
                    if (reader3.Read())
                    {
                        gelensubeKodu = reader3["SUBE_KODU"].ToString();
                        gelendepoKodu = reader3["DEPO_KODU"].ToString();
                        gelenProjeKodu = reader3["PROJE_KODU"].ToString();
                        txtCariKodu.Text = reader3["CARI_KODU"].ToString();
                        txtDepoKodu.Text = gelendepoKodu;
                        txtCariKodu2.Text = reader3["CARI_KOD2"].ToString();
                        txtSubeKodu.Text = gelensubeKodu;
                    }
                    reader3.Close();
                }
                Baglan.Close();
            }
            catch (SqlCeException ex)
            {
                Baglan.Close();
                MessageBox.Show(ex.Message.ToString() + ex.NativeError.ToString());
            }
            doldur();
            kontrolFisno();
            projeKoduListele();
            txtBarkod.Focus();
        }

        /// <summary>
        /// Loads every PROJE_KODU from TBLPROJE into cmbProjeKodu and then picks one. With no
        /// project taken from an open line, it selects the first item whose text is exactly "R";
        /// otherwise it writes the open line's code into the combo text. With no "R" item, or an
        /// empty table, nothing is selected. Any exception shows a fixed message.
        /// </summary>
        private void projeKoduListele()
        {
            SqlCeConnection baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);

            string komutsatiriio = "";
            SqlCeCommand komutio;
            SqlCeDataReader readerio;
            try
            {
                baglan.Open();
                komutsatiriio = "SELECT * FROM TBLPROJE";
                komutio = new SqlCeCommand(komutsatiriio, baglan);
                readerio = komutio.ExecuteReader();
                cmbProjeKodu.Items.Clear();
                while (readerio.Read())
                {
                    cmbProjeKodu.Items.Add(readerio["PROJE_KODU"].ToString());
                }
                readerio.Close();
                baglan.Close();
                if (cmbProjeKodu.Items.Count > 0)
                {
                    if (gelenProjeKodu == "")
                    {
                        for (int i = 0; i < cmbProjeKodu.Items.Count; i++)
                        {
                            if (cmbProjeKodu.Items[i].ToString() == "R")
                            {
                                cmbProjeKodu.SelectedIndex = i;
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

                MessageBox.Show("proje listeleme hatası.");
                baglan.Close();
            }
        }

        /// <summary>
        /// Reads the saved header of the current slip, joined to its lines, and restores branch,
        /// depot, type, the VAT-included flag and the account code from the first joined row. Each
        /// combo is matched on the first character of its item text: a TIPI of "1" selects the
        /// first item that starts with "1". With no match, the earlier selection stays. With no
        /// header row, only the grid is refilled.
        /// </summary>
        private void kontrolFisno()
        {
            try
            {
                Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                Baglan.Open();
                komut = new SqlCeCommand("SELECT TABLOSIPARISUST.CARI_KODU,TABLOSIPARISUST.TIPI,TABLOSIPARISUST.KDV_DAHIL,TABLOSIPARIS.SUBE_KODU,DEPO_KODU FROM TABLOSIPARISUST,TABLOSIPARIS WHERE TABLOSIPARISUST.FATIRS_NO=@FISNO AND TABLOSIPARISUST.FATIRS_NO=TABLOSIPARIS.FISNO", Baglan);
                komut.Parameters.AddWithValue("@FISNO", txtFisNo.Text);

                SqlCeDataReader reader = komut.ExecuteReader();
                string tip = "0";
                string kdvDahil = "H";
                string cariKodu = "";
                if (reader.Read())
                {
                    cariKodu = reader["CARI_KODU"].ToString();
                    txtSubeKodu.Text = reader["SUBE_KODU"].ToString();
                    txtDepoKodu.Text = reader["DEPO_KODU"].ToString();
                    tip = reader["TIPI"].ToString();
                    for (int i = 0; i < cmbTipi.Items.Count; i++)
                    {
                        if (tip == cmbTipi.Items[i].ToString().Substring(0, 1))
                        {
                            cmbTipi.SelectedIndex = i;
                            break;
                        }
                    }
                    kdvDahil = reader["KDV_DAHIL"].ToString();
                    for (int i = 0; i < cmbKdvDahil.Items.Count; i++)
                    {
                        if (kdvDahil == cmbKdvDahil.Items[i].ToString().Substring(0, 1))
                        {
                            cmbKdvDahil.SelectedIndex = i;
                            break;
                        }
                    }
                }
                reader.Close();
                Baglan.Close();
                // doldur runs before the account code is written. The code is written only when
                // the header holds a non-empty one; otherwise the value the load took from an open
                // line is kept.
                doldur();
                if (cariKodu != "")
                {
                    txtCariKodu.Text = cariKodu;
                }
            }
            catch (SqlCeException ex)
            {
                MessageBox.Show(ex.Message.ToString() + ex.NativeError.ToString());
            }
        }

        /// <summary>
        /// Rebinds the grid to a new DataSet holding the current slip's open lines. Any exception
        /// just closes the connection, and the grid keeps its previous contents.
        /// </summary>
        private void doldur()
        {
            Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                Baglan.Open();
                adp1 = new SqlCeDataAdapter("SELECT ID,STOK_ADI,STOK_KODU,MIKTAR,BARKOD FROM TABLOSIPARIS WHERE FISNO=@FISNO AND AKTARILDI=0", Baglan);
                adp1.SelectCommand.Parameters.AddWithValue("@FISNO", txtFisNo.Text);
                DataSet ds = new DataSet();
                adp1.Fill(ds, "TABLOSIPARIS");
                dgFiyatliSiparis.DataSource = ds.Tables[0];
                Baglan.Close();
            }
            catch
            {
                Baglan.Close();
            }
        }

        private void btnKapat_Click(object sender, System.EventArgs e)
        {
            this.Close();

        }
        private void frmFiyatliSiparis_Closed(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns the last length characters: ("ABCDE", 2) gives "DE". A length greater than
        /// param.Length, or below zero, throws ArgumentOutOfRangeException.
        /// </summary>
        public static string sagdanOku(string param, int length)
        {
            return param.Substring(param.Length - length, length);
        }

        /// <summary>
        /// Returns at most the first length characters: ("ABCDE", 2) gives "AB", and ("ABC", 5)
        /// gives the whole "ABC". A negative length still throws from Substring.
        /// </summary>
        public static string soldanOku(string param, int length)
        {
            string result = "";
            if (param.Length < length)
            {
                result = param.Substring(0, param.Length);
            }
            else
            {
                result = param.Substring(0, length);
            }
            return result;
        }

        /// <summary>
        /// Adds one order line for stock code Data, which is also stored as the line's BARKOD. The
        /// stock record must exist. Quantity, price and VAT come from the text boxes, not from the
        /// record. After the try, the entry fields and unit-conversion state are reset and focus
        /// returns to the barcode box.
        /// </summary>
        private void BilgiKontrol(string Data)
        {
            try
            {
                Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                Baglan.Open();
                komut = new SqlCeCommand("Select * FROM TBLSTSABIT WHERE (STOK_KODU=@STOK_KODU)", Baglan);
                komut.Parameters.AddWithValue("@STOK_KODU", Data);

                string stokKodu = "";
                SqlCeDataReader reader = komut.ExecuteReader();
                decimal alinanKdvKodu = 0;
                decimal satirmiktar = 0, kdvOrani = 0;
                float urunFiyat = 0;
                string girilenSubeKodu = "";
                // The project combo's text is what gets stored as PROJE_KODU; it is passed on as
                // girilenSubeKodu.
                girilenSubeKodu = cmbProjeKodu.Text;
                if (reader.Read())
                {
                    sayimTarihi = dtpTarih.Value;
                    txtUrunKodu.Text = reader["STOK_KODU"].ToString();
                    txtUrunAdi.Text = reader["STOK_ADI"].ToString();

                    alinanKdvKodu = decimal.Parse(reader["ALIS_KDV_KODU"].ToString());
                    kdvOrani = decimal.Parse(reader["KDV_ORANI"].ToString());
                    decimal kdvGoster = new decimal(0);
                    // Parsing and writing back txtKdv normalizes the shown VAT value. A
                    // non-numeric value throws FormatException, which the handler below shows
                    // before the entry fields are reset.
                    kdvGoster = decimal.Parse(txtKdv.Text);
                    txtKdv.Text = kdvGoster.ToString();
                    // float.Parse and decimal.Parse use the current culture, so the decimal
                    // separator typed must match it; a mismatch is caught as FormatException.
                    urunFiyat = float.Parse(txtIskontoluFiyat.Text);
                    // The typed quantity is scaled by cevrimMiktar: 3 entered with cevrimMiktar 12
                    // stores 36. The reset below sets cevrimMiktar to 0, so it must be set again
                    // before the next call, or the stored quantity is 0.
                    decimal girilenMiktar = decimal.Parse(txtMiktar.Text) * cevrimMiktar;
                    komut.CommandText = "SELECT * FROM TABLOSIPARIS WHERE STOK_KODU=@STOK_KODU  AND FISNO=@FISNO AND AKTARILDI=0";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@STOK_KODU", reader["STOK_KODU"].ToString());
                    komut.Parameters.AddWithValue("@FISNO", txtFisNo.Text);
                    // reader stays open while this second reader and the insert run on the same
                    // connection, which keeps reader["STOK_KODU"] readable in every branch.
                    SqlCeDataReader reader2 = komut.ExecuteReader();
                    if (reader2.Read())
                    {
                        satirmiktar = decimal.Parse(reader2["MIKTAR"].ToString());

                        // Finding an open line for this code doesn't change the result. Both
                        // branches here insert a new row rather than changing the found one, so
                        // entering the same code again gives several lines.
                        if (chkBedelsiz.Checked == true)
                        {

                            stokKodu = reader["STOK_KODU"].ToString();

                            // This literal sets BEDELSIZ to 1. The insert for a code with no open
                            // line on this slip follows chkBedelsiz.
                            komut.CommandText = "INSERT INTO TABLOSIPARIS (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,TARIH,ACIKLAMA,STOK_ADI,FIYAT,KDV_ORANI,BEDELSIZ,GIRISCIKISTIPI,TIPI,KDV_DAHIL,AKTARILDI,BARKOD,FISNO,CARI_KODU,STHAR_SATISK,STHAR_SATISK2,STHAR_SATISK3,STHAR_BF,ISKONTO1TOPLAMI,ISKONTO2TOPLAMI,ISKONTO3TOPLAMI,KDVTOPLAMI,SATIRTOPLAMI,CARI_KOD2,PROJE_KODU) VALUES (@SUBE_KODU,@STOK_KODU,@DEPO_KODU,2,@MIKTAR,@TARIH,@ACIKLAMA,@STOK_ADI,@FIYAT,@KDV_ORANI,1,@GIRISCIKISTIPI,@TIPI,@KDV_DAHIL,0,@BARKOD,@FISNO,@CARI_KODU,@STHAR_SATISK,@STHAR_SATISK2,@STHAR_SATISK3,@STHAR_BF,@ISKONTO1TOPLAMI,@ISKONTO2TOPLAMI,@ISKONTO3TOPLAMI,@KDVTOPLAMI,@SATIRTOPLAMI,@CARI_KOD2,@PROJE_KODU)";
                            // siparisParametreleriniEkle clears komut's parameters, so it must run
                            // after CommandText is set and before ExecuteNonQuery. CEVRIM 2 and
                            // AKTARILDI 0 are literals in every insert.
                            siparisParametreleriniEkle(stokKodu, Data, girilenMiktar, urunFiyat, kdvGoster, girilenSubeKodu);
                        }
                        else
                        {
                            stokKodu = reader["STOK_KODU"].ToString();
                            komut.CommandText = "INSERT INTO TABLOSIPARIS (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,TARIH,ACIKLAMA,STOK_ADI,FIYAT,KDV_ORANI,BEDELSIZ,GIRISCIKISTIPI,TIPI,KDV_DAHIL,AKTARILDI,BARKOD,FISNO,CARI_KODU,STHAR_SATISK,STHAR_SATISK2,STHAR_SATISK3,STHAR_BF,ISKONTO1TOPLAMI,ISKONTO2TOPLAMI,ISKONTO3TOPLAMI,KDVTOPLAMI,SATIRTOPLAMI,CARI_KOD2,PROJE_KODU) VALUES (@SUBE_KODU,@STOK_KODU,@DEPO_KODU,2,@MIKTAR,@TARIH,@ACIKLAMA,@STOK_ADI,@FIYAT,@KDV_ORANI,0,@GIRISCIKISTIPI,@TIPI,@KDV_DAHIL,0,@BARKOD,@FISNO,@CARI_KODU,@STHAR_SATISK,@STHAR_SATISK2,@STHAR_SATISK3,@STHAR_BF,@ISKONTO1TOPLAMI,@ISKONTO2TOPLAMI,@ISKONTO3TOPLAMI,@KDVTOPLAMI,@SATIRTOPLAMI,@CARI_KOD2,@PROJE_KODU)";
                            siparisParametreleriniEkle(stokKodu, Data, girilenMiktar, urunFiyat, kdvGoster, girilenSubeKodu);
                        }
                        komut.ExecuteNonQuery();
                    }
                    else
                    {
                        stokKodu = reader["STOK_KODU"].ToString();
                        //insert
                        komut.CommandText = "INSERT INTO TABLOSIPARIS (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,TARIH,ACIKLAMA,STOK_ADI,FIYAT,KDV_ORANI,BEDELSIZ,GIRISCIKISTIPI,TIPI,KDV_DAHIL,AKTARILDI,BARKOD,FISNO,CARI_KODU,STHAR_SATISK,STHAR_SATISK2,STHAR_SATISK3,STHAR_BF,ISKONTO1TOPLAMI,ISKONTO2TOPLAMI,ISKONTO3TOPLAMI,KDVTOPLAMI,SATIRTOPLAMI,CARI_KOD2,PROJE_KODU) VALUES (@SUBE_KODU,@STOK_KODU,@DEPO_KODU,2,@MIKTAR,@TARIH,@ACIKLAMA,@STOK_ADI,@FIYAT,@KDV_ORANI," + (chkBedelsiz.Checked ? 1 : 0) + ",@GIRISCIKISTIPI,@TIPI,@KDV_DAHIL,0,@BARKOD,@FISNO,@CARI_KODU,@STHAR_SATISK,@STHAR_SATISK2,@STHAR_SATISK3,@STHAR_BF,@ISKONTO1TOPLAMI,@ISKONTO2TOPLAMI,@ISKONTO3TOPLAMI,@KDVTOPLAMI,@SATIRTOPLAMI,@CARI_KOD2,@PROJE_KODU)";
                        siparisParametreleriniEkle(stokKodu, Data, girilenMiktar, urunFiyat, kdvGoster, girilenSubeKodu);
                        komut.ExecuteNonQuery();
                    }
                    // The same count as on load, so the label and title show the new number of
                    // open lines.
                    komut.CommandText = "SELECT COUNT(*) AS SAYI FROM TABLOSIPARIS WHERE FISNO=@FISNO AND AKTARILDI=0";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("@FISNO", txtFisNo.Text);
                    komut.Connection = Baglan;
                    SqlCeDataReader reader3 = komut.ExecuteReader();
                    int kayitSayisi = 0;
                    if (reader3.Read())
                    {
                        kayitSayisi = int.Parse(reader3["SAYI"].ToString());
                        lblKayitSayisi.Text = "Kayıt Sayısı : " + reader3["SAYI"].ToString();
                        this.Text = reader3["SAYI"].ToString() + " Satır";
                    }
                    reader3.Close();
                    //doldur
                    adp1 = new SqlCeDataAdapter("SELECT ID,STOK_KODU,STOK_ADI,MIKTAR,BARKOD FROM TABLOSIPARIS WHERE FISNO=@FISNO AND AKTARILDI=0", Baglan);
                    adp1.SelectCommand.Parameters.AddWithValue("@FISNO", txtFisNo.Text);
                    DataSet ds = new DataSet();
                    adp1.Fill(ds, "TABLOSIPARIS");
                    // The grid's columns come in this query's order, with STOK_KODU before
                    // STOK_ADI, which is the reverse of doldur's order.
                    dgFiyatliSiparis.DataSource = ds.Tables[0];
                    dgFiyatliSiparis.ColumnHeadersVisible = true;
                    Baglan.Close();
                }
                else
                {
                    // An unknown code only shows a message. No row is written, and the fields
                    // below are still reset.
                    MessageBox.Show(Data + " Kodlu ürün sistemde kayitli degildir. Lütfen Güncelleme yapiniz", "KAYITSIZ ÜRÜN", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                reader.Close();
            }
            catch (SqlCeException ex)
            {
                MessageBox.Show(ex.Message.ToString() + ex.NativeError.ToString());
            }
            catch (FormatException ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
            Baglan.Close();
            }
            // The reset also follows a caught database error. Unit fractions, the conversion
            // values and the selected unit go back to their starting values, the price options are
            // cleared and the quantity returns to 1.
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
            txtBarkod.Focus();
        }

        /// <summary>
        /// Fills komut's parameters for the TABLOSIPARIS insert whose text the caller has already
        /// set. Clearing first drops the lookup parameters left on the shared command. The stored
        /// VAT rate is the kdvOrani argument, which BilgiKontrol passes as the text-box value. The
        /// line totals come from the form's fields as they stand at the call.
        /// </summary>
        private void siparisParametreleriniEkle(string stokKodu, string barkod, decimal girilenMiktar, float urunFiyat, decimal kdvOrani, string projeKodu)
        {
            komut.Parameters.Clear();
            komut.Parameters.AddWithValue("@SUBE_KODU", txtSubeKodu.Text);
            komut.Parameters.AddWithValue("@STOK_KODU", stokKodu);
            komut.Parameters.AddWithValue("@DEPO_KODU", txtDepoKodu.Text);
            komut.Parameters.AddWithValue("@MIKTAR", girilenMiktar);
            // The date is stored as a culture-formatted string, not as a DateTime.
            komut.Parameters.AddWithValue("@TARIH", sayimTarihi.ToString());
            komut.Parameters.AddWithValue("@ACIKLAMA", txtCariKodu.Text);
            komut.Parameters.AddWithValue("@STOK_ADI", txtUrunAdi.Text.Replace("'", " "));
            komut.Parameters.AddWithValue("@FIYAT", urunFiyat);
            komut.Parameters.AddWithValue("@KDV_ORANI", kdvOrani);
            // A null entry/exit type is stored as an empty string.
            komut.Parameters.AddWithValue("@GIRISCIKISTIPI", girisCikisTipi ?? "");
            // TIPI keeps only the first character of the combo text, which is what kontrolFisno
            // matches on. The combo text must not be empty, or Substring throws.
            komut.Parameters.AddWithValue("@TIPI", cmbTipi.Text.Substring(0, 1));
            // KDV_DAHIL stores the whole combo text, unlike TIPI.
            komut.Parameters.AddWithValue("@KDV_DAHIL", cmbKdvDahil.Text);
            komut.Parameters.AddWithValue("@BARKOD", barkod);
            komut.Parameters.AddWithValue("@FISNO", txtFisNo.Text);
            komut.Parameters.AddWithValue("@CARI_KODU", txtCariKodu.Text);
            // Discount and price texts are stored as strings with commas turned into dots, so
            // "2,5" becomes "2.5".
            komut.Parameters.AddWithValue("@STHAR_SATISK", txtIskonto.Text.Replace(",", "."));
            komut.Parameters.AddWithValue("@STHAR_SATISK2", txtIskonto2.Text.Replace(",", "."));
            komut.Parameters.AddWithValue("@STHAR_SATISK3", txtIskonto3.Text.Replace(",", "."));
            komut.Parameters.AddWithValue("@STHAR_BF", cmbFiyat.Text.Replace(",", "."));
            komut.Parameters.AddWithValue("@ISKONTO1TOPLAMI", iskonto1Toplami);
            komut.Parameters.AddWithValue("@ISKONTO2TOPLAMI", iskonto2Toplami);
            komut.Parameters.AddWithValue("@ISKONTO3TOPLAMI", iskonto3Toplami);
            komut.Parameters.AddWithValue("@KDVTOPLAMI", satirKdvtoplami);
            komut.Parameters.AddWithValue("@SATIRTOPLAMI", satirToplami);
            komut.Parameters.AddWithValue("@CARI_KOD2", txtCariKodu2.Text);
            komut.Parameters.AddWithValue("@PROJE_KODU", projeKodu);
        }
    }
}
