/*
 * Records scanned quantities against the lines of one document table in a local SQL Server Compact
 * database, then writes matching pallet and batch rows. Both duzenle and ekle take the entered
 * amount times cevrimMiktar as islemMiktar and read lines from the table named "D" plus
 * fisnoTablosununAdi. Each sets MIKTAR2 and the totals from satirSonuHesapla, then writes
 * PALETETIKET and PARTINOLAR rows through Islemler.sorguCalistir. duzenle overwrites one line,
 * while ekle spreads the amount over unfinished lines and, for serial-tracked outgoing stock,
 * checks depot balance and expiry order first. Both share the form fields islemMiktar,
 * aracaYuklenenMiktar and yazacakToplamMiktar, and both clear the entry controls when they finish.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Drawing;

namespace DalreTix
{
    public partial class frmAGKontrolluDAT : Form
    {
        /// <summary>
        /// Sets the first line of stokKodu to the entered amount instead of adding to it. It
        /// replaces that line's pallet and batch rows, or shows a warning when the amount exceeds
        /// STHAR_GCMIK or the stock is not on the document.
        /// </summary>
        private void duzenle(string stokKodu)
        {
            // The same connection string opens the reader here and is handed to every
            // Islemler.sorguCalistir call below.
            string baglanti = "Data Source=" + FrmGiris.dosyayoluHareketDatabase;
            SqlCeConnection baglan = new SqlCeConnection(baglanti);
            // For example, 3 entered with cevrimMiktar 12 gives islemMiktar 36. This parse runs
            // before the try, so a non-numeric entry throws out of the method instead of reaching
            // the catch below.
            islemMiktar = Double.Parse(txtMiktar.Text) * Double.Parse(cevrimMiktar.ToString());


            try
            {
                baglan.Open();
                SqlCeCommand sorgu1;
                SqlCeDataReader oku1;
                // The table name is built from fisnoTablosununAdi and only the stock code is a
                // parameter. Only the first row that matches is read and edited.
                sorgu1 = new SqlCeCommand("Select * FROM [D" + fisnoTablosununAdi + "] WHERE STOK_KODU=@stokKodu", baglan);
                sorgu1.Parameters.Add(new SqlCeParameter("@stokKodu", stokKodu));
                oku1 = sorgu1.ExecuteReader();
                if (oku1.Read())
                {
                    // Zeroing the loaded amount makes the new MIKTAR2 equal islemMiktar alone, so
                    // the entered amount replaces whatever was loaded before.
                    aracaYuklenenMiktar = 0;
                    yazacakToplamMiktar = Double.Parse(oku1["STHAR_GCMIK"].ToString());
                    // Takes the new quantity, STHAR_BF, STHAR_KDV and the six discount columns.
                    // Only elements 1, 2 and 3 of the result are used, for ARATOPLAM, KDVTOPLAMI
                    // and GENELTOPLAM.
                    double[] oku2 = satirSonuHesapla(aracaYuklenenMiktar + islemMiktar, Double.Parse(oku1["STHAR_BF"].ToString()), Double.Parse(oku1["STHAR_KDV"].ToString()),
                    Double.Parse(oku1["STHAR_SATISK"].ToString()), Double.Parse(oku1["STHAR_SATISK2"].ToString()), Double.Parse(oku1["STRA_SATISK3"].ToString()),
                    Double.Parse(oku1["STRA_SATISK4"].ToString()), Double.Parse(oku1["STRA_SATISK5"].ToString()),
                    Double.Parse(oku1["STRA_SATISK6"].ToString()));
                    // With STHAR_GCMIK 40, an islemMiktar of 36 is written, while 48 goes to the
                    // warning branch and nothing is changed.
                    if (yazacakToplamMiktar >= (aracaYuklenenMiktar + islemMiktar))
                    {
                        // Numbers are formatted with a fixed pattern and commas turned into dots,
                        // so the SQL text carries a dot decimal separator even under a culture
                        // that writes commas. KAMYONRAPORKODU is emptied on every edit.
                        string cumle = "UPDATE [D" + fisnoTablosununAdi + "] SET PALETNO='" + tirnakKacir(txtPaletNo.Text) + "', MIKTAR2=" + string.Format("{0:0.00}",
                             (aracaYuklenenMiktar + islemMiktar)).Replace(",", ".") + ", ARATOPLAM='" +
                            string.Format("{0:0.00000000}", oku2[1]).Replace(",", ".") +
                            "', KDVTOPLAMI='" + string.Format("{0:0.00000000}", oku2[2]).Replace(",", ".") + "', GENELTOPLAM='"
                            + string.Format("{0:0.00000000}", oku2[3]).Replace(",", ".") + "',KAMYONRAPORKODU='' WHERE ID='" + tirnakKacir(oku1["ID"].ToString()) + "'";
                        Islemler.sorguCalistir(cumle, baglanti, "", "", false);
                        // Deleting before inserting makes this edit replace the line's pallet rows
                        // for fisNoAranacak instead of adding another one.
                        string paletDelete = "DELETE FROM PALETETIKET WHERE FISNO IN('" + fisNoAranacak + "') AND SATIRID='" + tirnakKacir(oku1["ID"].ToString()) + "' AND STOKKODU='" + tirnakKacir(oku1["STOK_KODU"].ToString()) + "'";
                        Islemler.sorguCalistir(paletDelete, baglanti, "", "", false);
                        // Unit, PAY and PAYDA come from OLCU_BR1, PAY_1 and PAYDA_1 of the stock
                        // card, and MIKTAR is islemMiktar.
                        string paletInsert = "INSERT INTO PALETETIKET (SATIRID,STOKKODU,BARKOD,PALETNO,BIRIMKODU,MIKTAR,PAY,PAYDA,FISNO) VALUES ('" + tirnakKacir(oku1["ID"].ToString()) + "','" +
                        tirnakKacir(oku1["STOK_KODU"].ToString()) + "','" + tirnakKacir(oku1["BARKOD"].ToString()) + "','" + tirnakKacir(txtPaletNo.Text) + "','" + tirnakKacir(Islemler.stokKartindanBul(oku1["STOK_KODU"].ToString(), "OLCU_BR1")) + "','" +
                        string.Format("{0:0.00}", islemMiktar).Replace(",", ".") + "','" + tirnakKacir(Islemler.stokKartindanBul(oku1["STOK_KODU"].ToString(), "PAY_1")) +
                        "','" + tirnakKacir(Islemler.stokKartindanBul(oku1["STOK_KODU"].ToString(), "PAYDA_1")) + "','" + tirnakKacir(oku1["FISNO"].ToString()) + "')";
                        Islemler.sorguCalistir(paletInsert, baglanti, "", "", false);
                        // The old batch row is matched on the PARTINO stored on the line. The new
                        // row below uses txtSeriNo instead, so the batch number can change here.
                        string partiDelete = "DELETE FROM PARTINOLAR WHERE FISNO IN('" + fisNoAranacak + "') AND SATIRID='" + tirnakKacir(oku1["ID"].ToString()) + "' AND STOKKODU='" + tirnakKacir(oku1["STOK_KODU"].ToString()) + "' AND PARTINO='" + tirnakKacir(oku1["PARTINO"].ToString()) + "'";
                        Islemler.sorguCalistir(partiDelete, baglanti, "", "", false);
                        string son_kullanmaTarihi="",uretimTarihi = "";
                        // An empty date box becomes "1900-01-01". Each date is passed through
                        // TariheCevir and written as yyyy-MM-dd.
                        if (txtSKT.Text == "")
                        {
                            son_kullanmaTarihi = "1900-01-01";
                        }
                        else
                        {
                            son_kullanmaTarihi = txtSKT.Text;
                        }
                        if (txtURT.Text == "")
                        {
                            uretimTarihi = "1900-01-01";
                        }
                        else
                        {
                            uretimTarihi = txtURT.Text;
                        }
                        // AKTARILDI is written as 0, which is the value aktarilmamisStokMiktari
                        // sums on.
                        string partiInsert = "INSERT INTO PARTINOLAR (SATIRID,STOKKODU,BARKOD,PALETNO,BIRIMKODU,MIKTAR,PAY,PAYDA,FISNO,PARTINO,AKTARILDI,SON_KULLANMA_TARIHI,URETIMTARIHI) VALUES ('" + tirnakKacir(oku1["ID"].ToString()) + "','" +
                         tirnakKacir(oku1["STOK_KODU"].ToString()) + "','" + tirnakKacir(oku1["BARKOD"].ToString()) + "','" + tirnakKacir(txtPaletNo.Text) + "','" + tirnakKacir(Islemler.stokKartindanBul(oku1["STOK_KODU"].ToString(), "OLCU_BR1")) + "','" +
                         string.Format("{0:0.00}", islemMiktar).Replace(",", ".") + "','" + tirnakKacir(Islemler.stokKartindanBul(oku1["STOK_KODU"].ToString(), "PAY_1")) +
                         "','" + tirnakKacir(Islemler.stokKartindanBul(oku1["STOK_KODU"].ToString(), "PAYDA_1")) + "','" + tirnakKacir(oku1["FISNO"].ToString()) + "','" + tirnakKacir(txtSeriNo.Text) + "',0,'" + tirnakKacir(string.Format("{0:yyyy-MM-dd}", TariheCevir(son_kullanmaTarihi))) + "','" + tirnakKacir(string.Format("{0:yyyy-MM-dd}", TariheCevir(uretimTarihi)))+"')";
                        Islemler.sorguCalistir(partiInsert, baglanti, "", "", false);


                    }
                    else
                    {
                        // The allowed amount shown is the full STHAR_GCMIK, because
                        // aracaYuklenenMiktar is 0 on this path.
                        MessageBox.Show("İzin Verilen Miktar: " + (yazacakToplamMiktar - aracaYuklenenMiktar).ToString() + "\n" + "Stok yetersiz. Lütfen geçerli bir miktar giriniz.", "HATALI SEVKIYAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    // Reached when the stock code has no line in this document.
                    MessageBox.Show(fisnoTablosununAdi + " nolu Fişe ait sevkiyat bilgisinde bu ürün yer almamaktadır!", "HATALI SEVKIYAT", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                // The reader and connection are closed here only on the normal path. The catch
                // below closes just the connection.
                oku1.Close();
                baglan.Close();
            }
            catch (Exception hata)
            {
                // An error skips the reset below, so the entries stay on screen for correction.
                baglan.Close();
                MessageBox.Show(hata.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            // The reset also runs after the two warnings above, because neither of them returns.
            txtBarkod.Text = "";
            txtMiktar.Text = "1";
            txtSKT.Text = "";
            txtUrunKodu.Text = "";
            txtUrunAdi.Text = "";
            lblCevrim.Text = "1/1";
            lblEvrakAdet.Text = "0";
            // Only duzenle refreshes the count label here; ekle does not call kayitSayisiYaz.
            kayitSayisiYaz();
            cmbBirim.Items.Clear();
            txtBarkod.SelectAll();
            txtBarkod.Focus();
        }
        /// <summary>
        /// Adds islemMiktar across the lines of stokKodu that are not yet complete. It updates each
        /// line, inserts pallet and batch rows, and lowers TBLSERILERIMIZ. It stops early on a
        /// failed check, leaving earlier iterations written.
        /// </summary>
        private void ekle(string stokKodu)
        {
            string baglanti = "Data Source=" + FrmGiris.dosyayoluHareketDatabase;
            SqlCeConnection baglan = new SqlCeConnection(baglanti);
            // Same conversion as in duzenle. A non-numeric entry throws before the try.
            islemMiktar = Double.Parse(txtMiktar.Text) * Double.Parse(cevrimMiktar.ToString());



            try
            {
                baglan.Open();
                SqlCeCommand sorgu1;
                SqlCeDataReader oku1;
                // Only lines whose MIKTAR2 differs from STHAR_GCMIK are read, largest expected
                // quantity first, so the biggest lines are filled before smaller ones.
                sorgu1 = new SqlCeCommand("Select * FROM [D" + fisnoTablosununAdi + "] WHERE STOK_KODU=@stokKodu AND MIKTAR2<>STHAR_GCMIK ORDER BY STHAR_GCMIK DESC", baglan);
                sorgu1.Parameters.Add(new SqlCeParameter("@stokKodu", stokKodu));
                oku1 = sorgu1.ExecuteReader();
                // Tells the zero-amount case below whether this is a stop after some writes or a
                // rejection before any write.
                bool eklendi = false;
                while (oku1.Read())
                {
                    aracaYuklenenMiktar = Double.Parse(oku1["MIKTAR2"].ToString());
                    yazacakToplamMiktar = Double.Parse(oku1["STHAR_GCMIK"].ToString());
                    // Worked example with islemMiktar 10. The first line has STHAR_GCMIK 8 and
                    // MIKTAR2 5, so 3 remain and 3 are written, leaving 7. The next line has 6 and
                    // 0, so 6 are written, leaving 1. If no lines follow, that 1 is reported after
                    // the loop.
                    double geriKalanMiktar = yazacakToplamMiktar - aracaYuklenenMiktar;
                    double miktar = islemMiktar - geriKalanMiktar;

                    if (islemMiktar > geriKalanMiktar)
                    {
                        miktar = geriKalanMiktar;
                        islemMiktar = islemMiktar - geriKalanMiktar;

                    }
                    else
                    {
                        miktar = islemMiktar;
                        islemMiktar = islemMiktar - miktar;

                    }
                    // Once islemMiktar has reached 0, the next line gets miktar 0 and the loop
                    // ends. If this happens on the first line, the method returns without the
                    // reset so the amount can be re-entered.
                    if (miktar <= 0)
                    {
                        if (eklendi)
                        {
                            break;
                        }
                        oku1.Close();
                        baglan.Close();
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                        return;
                    }
                    // Totals are computed on the line's new cumulative quantity, not on this
                    // scan's share alone.
                    double[] oku2 = satirSonuHesapla(aracaYuklenenMiktar + miktar, Double.Parse(oku1["STHAR_BF"].ToString()), Double.Parse(oku1["STHAR_KDV"].ToString()),
                        Double.Parse(oku1["STHAR_SATISK"].ToString()), Double.Parse(oku1["STHAR_SATISK2"].ToString()), Double.Parse(oku1["STRA_SATISK3"].ToString()),
                        Double.Parse(oku1["STRA_SATISK4"].ToString()), Double.Parse(oku1["STRA_SATISK5"].ToString()),
                        Double.Parse(oku1["STRA_SATISK6"].ToString()));
                    bool tamam = false;
                    // For girisCikisTipi "G" the line cap is not applied. Any other type must keep
                    // MIKTAR2 within STHAR_GCMIK.
                    if (girisCikisTipi == "G")
                    {
                        tamam = true;
                    }
                    else
                    {
                        if (yazacakToplamMiktar >= (aracaYuklenenMiktar + miktar))
                        {
                            tamam = true;
                        }
                    }
                    // Runs only for outgoing stock whose stock card has SERI_BAK "E". Inside this
                    // branch geciciMiktar is always the negated amount.
                    if (stokBilgisi(txtUrunKodu.Text, "SERI_BAK")=="E" && girisCikisTipi=="C")
                    {
                       // Sums batch rows with AKTARILDI 0 for this serial, which the depot balance
                       // does not yet reflect.
                       double aktarilmayanMiktar= aktarilmamisStokMiktari(txtUrunKodu.Text,txtSeriNo.Text);
                       double geciciMiktar = girisCikisTipi == "C" ? -1 * miktar : miktar;
                       try {
                           float miktar2 = Islemler.depodakiSeriMiktarStokNetsis(txtUrunKodu.Text, txtDepoKodu.Text, txtSubeKodu.Text, txtSeriNo.Text, baglantiVarmi, girisCikisTipi);
                           // With a depot balance of 10, 4 not yet sent and 7 requested, the check
                           // gives -1 and is refused. With 6 requested it gives 0 and passes. The
                           // -0.05 margin absorbs small float rounding.
                           if (miktar2 - aktarilmayanMiktar+geciciMiktar <= -0.05f)
                           {
                               tamam = false;
                               MessageBox.Show("Girmiş olduğunuz seri numası bu depoda " + String.Format("{0:0.000}", miktar2) + " kadar olduğu için bakiye yetersiz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                               oku1.Close();
                               baglan.Close();
                               txtSeriNo.SelectAll();
                               txtSeriNo.Focus();
                               return;
                           }

                           // Looks up other batches of the same product in this depot and branch
                           // that have an earlier expiry date than the scanned serial.
                           if (girisCikisTipi == "C")
                           {
                               DateTime skt = Islemler.PartininSonKullanmaTarihi(txtUrunKodu.Text, txtSeriNo.Text, txtDepoKodu.Text, txtSubeKodu.Text);
                               string partiIslemleri = Islemler.PartininSonKullanmaTarihindenEskiPartiler(txtUrunKodu.Text, txtDepoKodu.Text, txtSubeKodu.Text, skt);
                               string minParti = Islemler.PartininSonKullanmaTarihindenEskiIlkParti(txtUrunKodu.Text, txtDepoKodu.Text, txtSubeKodu.Text, skt);
                               // Entries are separated by '|' and each holds a serial and a date
                               // separated by ';'. An empty string means no earlier batch exists.
                               if (partiIslemleri != "")
                               {
                                   if (partiIslemleri.Contains("|"))
                                   {
                                       string[] partiBolme = partiIslemleri.Split('|');
                                       string partiMetni = "";
                                       for (int i = 0; i < partiBolme.Length; i++)
                                       {
                                           if (i == 0)
                                           {
                                               partiMetni = "Seri: " + partiBolme[i].Split(';')[0] + " Tarih:" + String.Format("{0:dd-MM-yyyy}", partiBolme[i].Split(';')[1]);
                                           }
                                           else
                                           {
                                               partiMetni += "\nSeri: " + partiBolme[i].Split(';')[0] + " Tarih:" + String.Format("{0:dd-MM-yyyy}", partiBolme[i].Split(';')[1]);
                                           }
                                       }
                                       MessageBox.Show("Dikkat Miadı daha yakın ürünler var!\n" + partiMetni);
                                   }
                                   else
                                   {
                                       string partiMetni = "Seri: " + partiIslemleri.Split(';')[0] + " Tarih:" + String.Format("{0:dd-MM-yyyy}", partiIslemleri.Split(';')[1]);
                                       MessageBox.Show("Dikkat Miadı daha yakın ürünler var!\n" + partiMetni);
                                   }
                                   // The warning above only informs. The exit is blocked unless
                                   // the scanned serial equals the first earlier batch returned.
                                   if (txtSeriNo.Text != minParti)
                                   {
                                       MessageBox.Show(minParti + " Numaralı seriyi Okutmadığınız için çıkış yapamazsınız.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                       tamam = false;
                                       oku1.Close();
                                       baglan.Close();
                                       txtBarkod.SelectAll();
                                       txtBarkod.Focus();
                                       return;
                                   }

                               }
                           }
                       }
                       catch {
                           // Any exception in the balance or expiry lookups aborts the whole scan
                           // with a connection message. Lines written in earlier iterations stay
                           // written.
                           MessageBox.Show("Sistemle bağlantı kurulamadığından dolayı bu seriye ait bilgiler alınamadı", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                           tamam = false;
                           oku1.Close();
                           baglan.Close();
                           txtBarkod.SelectAll();
                           txtBarkod.Focus();
                           return;
                       }
                    
                    }
                    // A false tamam only comes from the line cap here, because the serial checks
                    // return directly.
                    if (tamam)
                    {

                        // MIKTAR2 becomes the previous loaded amount plus this line's share, for
                        // example 5 + 3 = 8.
                        string cumle = "UPDATE [D" + fisnoTablosununAdi + "] SET PALETNO='" + tirnakKacir(txtPaletNo.Text) + "', MIKTAR2=" + string.Format("{0:0.00}",
                            (aracaYuklenenMiktar + miktar)).Replace(",", ".") + ", ARATOPLAM='" +
                            string.Format("{0:0.00000000}", oku2[1]).Replace(",", ".") +
                            "', KDVTOPLAMI='" + string.Format("{0:0.00000000}", oku2[2]).Replace(",", ".")
                            + "', GENELTOPLAM='" + string.Format("{0:0.00000000}", oku2[3]).Replace(",", ".") + "',KAMYONRAPORKODU='' WHERE ID='" + tirnakKacir(oku1["ID"].ToString()) + "'";

                        Islemler.sorguCalistir(cumle, baglanti, "", "", false);
                        // In ekle the unit comes from OLCU_BR2. It is looked up once and reused by
                        // both inserts.
                        string paletBirim = Islemler.stokKartindanBul(oku1["STOK_KODU"].ToString(), "OLCU_BR2");
                        string paletPay = Islemler.stokKartindanBul(oku1["STOK_KODU"].ToString(), "PAY_1");
                        string paletPayda = Islemler.stokKartindanBul(oku1["STOK_KODU"].ToString(), "PAYDA_1");

                        // ekle has no delete before these inserts, so each scan adds new pallet
                        // and batch rows.
                        string paletInsert = "INSERT INTO PALETETIKET (SATIRID,STOKKODU,BARKOD,PALETNO,BIRIMKODU,MIKTAR,PAY,PAYDA,FISNO) VALUES ('" + tirnakKacir(oku1["ID"].ToString()) + "','" +
                        tirnakKacir(oku1["STOK_KODU"].ToString()) + "','" + tirnakKacir(oku1["BARKOD"].ToString()) + "','" + tirnakKacir(txtPaletNo.Text) + "','" + tirnakKacir(paletBirim) + "','" +
                    string.Format("{0:0.00}", miktar).Replace(",", ".") + "','" + tirnakKacir(paletPay) +
                        "','" + tirnakKacir(paletPayda) + "','" + tirnakKacir(oku1["FISNO"].ToString()) + "')";
                        Islemler.sorguCalistir(paletInsert, baglanti, "", "", false);
                        string son_kullanmaTarihi = "", uretimTarihi = "";
                        if (txtSKT.Text == "")
                        {
                            son_kullanmaTarihi = "1900-01-01";
                        }
                        else
                        {
                            son_kullanmaTarihi = txtSKT.Text;
                        }
                        if (txtURT.Text == "")
                        {
                            uretimTarihi = "1900-01-01";
                        }
                        else
                        {
                            uretimTarihi = txtURT.Text;
                        }
                        string partiInsert = "INSERT INTO PARTINOLAR (SATIRID,STOKKODU,BARKOD,PALETNO,BIRIMKODU,MIKTAR,PAY,PAYDA,FISNO,PARTINO,AKTARILDI,SON_KULLANMA_TARIHI,URETIMTARIHI) VALUES ('" + tirnakKacir(oku1["ID"].ToString()) + "','" +
                         tirnakKacir(oku1["STOK_KODU"].ToString()) + "','" + tirnakKacir(oku1["BARKOD"].ToString()) + "','" + tirnakKacir(txtPaletNo.Text) + "','" + tirnakKacir(paletBirim) + "','" +
                         string.Format("{0:0.00}", miktar).Replace(",", ".") + "','" + tirnakKacir(paletPay) +
                         "','" + tirnakKacir(paletPayda) + "','" + tirnakKacir(oku1["FISNO"].ToString()) + "','" + tirnakKacir(txtSeriNo.Text) + "',0,'" + tirnakKacir(string.Format("{0:yyyy-MM-dd}", TariheCevir(son_kullanmaTarihi))) + "','" + tirnakKacir(string.Format("{0:yyyy-MM-dd}", TariheCevir(uretimTarihi))) + "')";

                        Islemler.sorguCalistir(partiInsert, baglanti, "", "", false);
                        // Lowers the serial's MIKTAR in TBLSERILERIMIZ by this line's share. It
                        // runs for every stock, whether or not the serial checks above applied.
                        string partiGuncelle = "UPDATE TBLSERILERIMIZ SET MIKTAR=(MIKTAR-" + string.Format("{0:0.00}", miktar).Replace(",", ".") + ") WHERE STOK_KODU='" + tirnakKacir(oku1["STOK_KODU"].ToString()) + "' AND SERI_NO='" + tirnakKacir(txtSeriNo.Text) + "'";
                        Islemler.sorguCalistir(partiGuncelle, baglanti, "", "", false);
                        eklendi = true;

                    }
                    else
                    {
                        // Shown when a non-"G" amount would push the line past STHAR_GCMIK. The
                        // method returns without the reset.
                        MessageBox.Show("İzin Verilen Miktar: " + (yazacakToplamMiktar - aracaYuklenenMiktar).ToString() + "\n" + "Stok yetersiz. Lütfen geçerli bir miktar giriniz.", "HATALI SEVKIYAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        oku1.Close();
                        baglan.Close();
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                        return;
                    }

                }
                oku1.Close();
                baglan.Close();
                // Whatever islemMiktar is left after all open lines are filled could not be
                // placed, as in the 1 of the earlier example.
                if (islemMiktar > 0)
                {
                    MessageBox.Show("Eklenemeyen Miktar: " + islemMiktar.ToString() + "\n" + "Stok yetersiz. Lütfen geçerli bir miktar giriniz.", "HATALI SEVKIYAT", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception hata)
            {
                // Errors skip the reset, leaving the entries in place.
                baglan.Close();
                MessageBox.Show(hata.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            // Unlike duzenle, ekle also clears the label amount and serial boxes.
            txtBarkod.Text = "";
            txtMiktar.Text = "1";
            txtEtiketMiktari.Text = "0";
            txtSeriNo.Text = "";
            txtSKT.Text = "";
            txtUrunKodu.Text = "";
            txtUrunAdi.Text = "";
            lblCevrim.Text = "1/1";
            lblEvrakAdet.Text = "0";
            cmbBirim.Items.Clear();
            txtBarkod.SelectAll();
            txtBarkod.Focus();

        }
        /// <summary>
        /// Returns the summed MIKTAR of PARTINOLAR rows for this stock and serial that still have
        /// AKTARILDI 0. It returns 0 when no rows match or on a SqlCeException.
        /// </summary>
        private double aktarilmamisStokMiktari(string stokKodu, string seriNo)
        {
            SqlCeConnection baglanDataSet0 = new SqlCeConnection("Data Source=" + FrmGiris.dosyayoluHareketDatabase);
            string komutDatabase00 = "SELECT SUM(MIKTAR) AS MIKTAR FROM PARTINOLAR WHERE STOKKODU=@stokKodu AND PARTINO=@seriNo AND AKTARILDI=0";
            double miktar = 0;
            try
            {
                baglanDataSet0.Open();
                SqlCeCommand sorgu1 = new SqlCeCommand(komutDatabase00, baglanDataSet0);
                sorgu1.Parameters.Add(new SqlCeParameter("@stokKodu", stokKodu));
                sorgu1.Parameters.Add(new SqlCeParameter("@seriNo", seriNo));
                SqlCeDataReader oku1 = sorgu1.ExecuteReader();
                if (oku1.Read())
                {
                    // SUM over no rows yields NULL, which reads back as an empty string and is
                    // treated as 0.
                    if (oku1["MIKTAR"].ToString() != "")
                    {
                        miktar = Double.Parse(oku1["MIKTAR"].ToString());
                    }
                    else
                    {
                        miktar = 0;
                    }
                }
                oku1.Close();
                baglanDataSet0.Close();
            }
            catch (SqlCeException)
            {
                // Only SqlCeException is caught, and the method then returns the initial 0.
                baglanDataSet0.Close();
            }
            return miktar;
        }
        private void btnFisnoIrsaliye_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the customer picker without blocking, passing this form and txtCariKodu. Clearing
        /// f only drops the local reference.
        /// </summary>
        private void btnRehberCari_Click(object sender, EventArgs e)
        {
            frmRehberMusteri f = new frmRehberMusteri(this, txtCariKodu, 0);
            f.Show();
            f = null;
        }

        /// <summary>
        /// Whenever the form regains focus, the barcode box is highlighted and focused so the next
        /// scan lands there.
        /// </summary>
        private void frmAGKontrolluDAT_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.BackColor = Color.Yellow;
            txtBarkod.Focus();
        }

        private void txtBarkod_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the Enter key, so a completed scan or typed barcode is looked up
            // through stokBilgi.
            if (e.KeyChar == 13)
            {
                string barkod = txtBarkod.Text;
                stokBilgi(barkod);
            }
        }


    }
}
