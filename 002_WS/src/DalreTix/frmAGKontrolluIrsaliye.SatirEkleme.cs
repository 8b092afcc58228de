/*
 * Turns barcode scans and typed quantities into loaded amounts on the open lines of a local SQL
 * Server CE document table, and writes the matching pallet label, batch and serial rows. The same
 * form also handles lookups, tab navigation and the choice of web service address. A scan goes
 * through stokBilgi, which finds the stock card, the unit conversion factor cevrimMiktar and the
 * document-side count. Enter in the quantity box then leads to the add path, where ekle multiplies
 * the typed amount by that factor and spreads it over the matching lines. The form fields
 * cevrimMiktar, secilenBirimNo and girisCikisTipi carry state from the scan to the add, so a scan
 * must come first for the factor to belong to the right product.
 */
#region Using Directives

using System;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

#endregion

namespace DalreTix {
    public partial class frmAGKontrolluIrsaliye : Form {
        /// <summary>
        /// Spreads the typed amount, converted to base units, over the open lines of the document
        /// table for the given stock code, starting with the largest line total. For each line it
        /// writes, it updates MIKTAR2 and the totals, adds a PALETETIKET row and an unsubmitted
        /// PARTINOLAR row, and lowers the serial's quantity in TBLSERILERIMIZ. Any exception inside
        /// the try shows the error text and returns with the inputs left as they were.
        /// </summary>
        void ekle(string stokKodu) {
           
            string ConnectString = "Data Source=" + FrmGiris.dosyayoluHareketDatabase;
            SqlCeConnection connGetStok = new SqlCeConnection(ConnectString);
            // islemMiktar holds the amount still to be placed, in base units, and shrinks as lines
            // are filled. Example: 2 typed with cevrimMiktar 12 gives 24. This parse runs before
            // the try, so a non-numeric quantity is not caught in this method.
            islemMiktar = Double.Parse(txtMiktar.Text) * Double.Parse(cevrimMiktar.ToString());
            try {
                connGetStok.Open();
                // Only lines whose loaded amount MIKTAR2 differs from the line total STHAR_GCMIK
                // are read, so fully loaded lines are skipped. The table name is
                // fisnoTablosununAdi with a D prefix.
                SqlCeCommand cmdGetStok = new SqlCeCommand("Select * FROM [D" + fisnoTablosununAdi + "] WHERE STOK_KODU=@stokKodu AND MIKTAR2<>STHAR_GCMIK ORDER BY STHAR_GCMIK DESC", connGetStok);
                cmdGetStok.Parameters.AddWithValue("@stokKodu", stokKodu);
                SqlCeDataReader drGetStok = cmdGetStok.ExecuteReader();
                while (drGetStok.Read()) {
                    aracaYuklenenMiktar = Double.Parse(drGetStok["MIKTAR2"].ToString());
                    yazacakToplamMiktar = Double.Parse(drGetStok["STHAR_GCMIK"].ToString());
                    double geriKalanMiktar1 = yazacakToplamMiktar - aracaYuklenenMiktar;
                    double yazilacakMiktar = islemMiktar - geriKalanMiktar1;
                    // Each line takes as much as it still has room for. Example: 10 to place over
                    // lines with room 6 and 8 writes 6, leaving 4, and then 4, leaving 0. A
                    // further line then gets 0 and the loop stops.
                    if (islemMiktar > geriKalanMiktar1) {
                        yazilacakMiktar = geriKalanMiktar1;
                        islemMiktar = islemMiktar - geriKalanMiktar1;
                    } else {
                        yazilacakMiktar = islemMiktar;
                        islemMiktar = islemMiktar - yazilacakMiktar;
                    }
                    // Once the amount is used up, the next open line gets 0 and the loop ends
                    // here, so the field reset at the end of the method runs. The other early
                    // returns skip that reset.
                    if (yazilacakMiktar <= 0) {
                        drGetStok.Close();
                        connGetStok.Close();
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                        break;
                    }
                    // satirSonuHesapla gets the line's new cumulative loaded amount with its unit
                    // price, VAT and six discount columns. Elements 1 to 3 of the result go to
                    // ARATOPLAM, KDVTOPLAMI and GENELTOPLAM in the update below.
                    double[] rakamlar = satirSonuHesapla(aracaYuklenenMiktar + yazilacakMiktar, Double.Parse(drGetStok["STHAR_BF"].ToString()), Double.Parse(drGetStok["STHAR_KDV"].ToString()), Double.Parse(drGetStok["STHAR_SATISK"].ToString()), Double.Parse(drGetStok["STHAR_SATISK2"].ToString()), Double.Parse(drGetStok["STRA_SATISK3"].ToString()), Double.Parse(drGetStok["STRA_SATISK4"].ToString()), Double.Parse(drGetStok["STRA_SATISK5"].ToString()), Double.Parse(drGetStok["STRA_SATISK6"].ToString()));
                    bool sevkiyataEkle = false;
                    // Entry documents (G) are always written. For other types, the new loaded
                    // amount must stay within the line total; otherwise the permitted amount is
                    // shown and the method returns.
                    if (girisCikisTipi == "G") {
                        sevkiyataEkle = true;
                    } else {
                        if (yazacakToplamMiktar >= aracaYuklenenMiktar + yazilacakMiktar) {
                            sevkiyataEkle = true;
                        }
                    }
                    // The batch checks run only for outgoing documents (C) on stock cards whose
                    // SERI_BAK is E. They use the product and serial from the text boxes, not the
                    // stokKodu argument. Rows written for earlier lines in this loop already sit
                    // in PARTINOLAR with AKTARILDI=0, so net includes them when a later line is
                    // checked.
                    if (stokBilgisi(txtUrunKodu.Text, "SERI_BAK") == "E" && girisCikisTipi == "C") {
                        double net = aktarilmamisStokMiktari(txtUrunKodu.Text, txtSeriNo.Text);
                        double giden = (girisCikisTipi == "C") ? -1 * yazilacakMiktar : yazilacakMiktar;
                        try {
                            float miktar = Islemler.depodakiSeriMiktarStokNetsis(txtUrunKodu.Text, txtDepoKodu.Text, txtSubeKodu.Text, txtSeriNo.Text, baglantiVarmi, girisCikisTipi);
                            // Depot batch quantity minus unsubmitted PARTINOLAR quantity minus this
                            // line's share (base units) must not drop to -0.05 or below, so small
                            // rounding deficits pass. Example: 14 - 2 - 12 = 0 passes, while
                            // 14 - 2 - 12.1 = -0.1 blocks.
                            if (miktar - net + giden <= -.05f) {
                                sevkiyataEkle = false;
                                MessageBox.Show("Girmiş olduğunuz seri numası bu depoda " + String.Format("{0:0.000}", miktar) + " kadar olduğu için bakiye yetersiz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                drGetStok.Close();
                                connGetStok.Close();
                                txtSeriNo.SelectAll();
                                txtSeriNo.Focus();
                                return;
                            }
                            // Warns when batches with a nearer expiry exist, and blocks the line
                            // unless the scanned serial equals the one returned by
                            // PartininSonKullanmaTarihindenEskiIlkParti. The warning text is a
                            // list of serial;date entries separated by |, and each entry is split
                            // into its two parts for the message.
                            if (girisCikisTipi == "C") {
                                DateTime seninin = Islemler.PartininSonKullanmaTarihi(txtUrunKodu.Text, txtSeriNo.Text, txtDepoKodu.Text, txtSubeKodu.Text);
                                string eskiPartilerHatasi = Islemler.PartininSonKullanmaTarihindenEskiPartiler(txtUrunKodu.Text, txtDepoKodu.Text, txtSubeKodu.Text, seninin);
                                string eskiaPartiHatasi = Islemler.PartininSonKullanmaTarihindenEskiIlkParti(txtUrunKodu.Text, txtDepoKodu.Text, txtSubeKodu.Text, seninin);
                                if (eskiPartilerHatasi != "") {
                                    if (eskiPartilerHatasi.Contains("|")) {
                                        string[] veriler = eskiPartilerHatasi.Split('|');
                                        string sonuc = "";
                                        for (int i = 0; i < veriler.Length; i++) {
                                            if (i == 0) {
                                                sonuc = "Seri: " + (veriler[i].Split(';'))[0] + " Tarih:" + String.Format("{0:dd-MM-yyyy}", (veriler[i].Split(';'))[1]);
                                            } else {
                                                sonuc = sonuc + "\nSeri: " + (veriler[i].Split(';'))[0] + " Tarih:" + String.Format("{0:dd-MM-yyyy}", (veriler[i].Split(';'))[1]);
                                            }

                                        }
                                        MessageBox.Show("Dikkat Miadı daha yakın ürünler var!\n" + sonuc);
                                    } else {
                                        string sonuc = "Seri: " + (eskiPartilerHatasi.Split(';'))[0] + " Tarih:" + String.Format("{0:dd-MM-yyyy}", (eskiPartilerHatasi.Split(';'))[1]);
                                        MessageBox.Show("Dikkat Miadı daha yakın ürünler var!\n" + sonuc);
                                    }
                                    if (txtSeriNo.Text != eskiaPartiHatasi) {
                                        MessageBox.Show(eskiaPartiHatasi + " Numaralı seriyi Okutmadığınız için çıkış yapamazsınız.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                        sevkiyataEkle = false;
                                        drGetStok.Close();
                                        connGetStok.Close();
                                        txtBarkod.SelectAll();
                                        txtBarkod.Focus();
                                        return;
                                    }
                                }

                            }
                        } catch {
                            // Any exception from the depot, expiry or older-batch lookups,
                            // including a serial;date entry with no semicolon, ends the add here
                            // and nothing is written for this line. Lines written in earlier
                            // iterations stay written.
                            MessageBox.Show("Sistemle bağlantı kurulamadığından dolayı bu seriye ait bilgiler alınamadı", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            sevkiyataEkle = false;
                            drGetStok.Close();
                            connGetStok.Close();
                            txtBarkod.SelectAll();
                            txtBarkod.Focus();
                            return;
                        }



                    }
                    if (sevkiyataEkle) {

                        // Numbers get two or eight decimals, and any comma becomes a dot so the
                        // SQL literal parses when the current culture uses a comma separator. Text
                        // values have their single quotes doubled. MIKTAR2 gets the cumulative
                        // loaded amount, not just this step's share, and KAMYONRAPORKODU is
                        // cleared.
                        string update = "UPDATE [D"+fisnoTablosununAdi+"] SET PALETNO='"+txtPaletNo.Text.Replace("'", "''")+"', MIKTAR2=" + String.Format("{0:0.00}", aracaYuklenenMiktar + yazilacakMiktar).Replace(",", ".") + ", ARATOPLAM='" + String.Format("{0:0.00000000}", rakamlar[1]).Replace(",", ".") + "', KDVTOPLAMI='" + String.Format("{0:0.00000000}", rakamlar[2]).Replace(",", ".") + "', GENELTOPLAM='" + String.Format("{0:0.00000000}", rakamlar[3]).Replace(",", ".") + "',KAMYONRAPORKODU='' WHERE ID='" + sqlMetni(drGetStok["ID"].ToString()) + "'";
                        Islemler.sorguCalistir(update, ConnectString, "", "", false);
                        //Seri No Işlemleri

                        string bm =Islemler.stokKartindanBul(drGetStok["STOK_KODU"].ToString(),"OLCU_BR2");
                        string pay = Islemler.stokKartindanBul(drGetStok["STOK_KODU"].ToString(),"PAY_1");
                        string payda = Islemler.stokKartindanBul(drGetStok["STOK_KODU"].ToString(),"PAYDA_1");
                        // The pallet label and batch rows record only this step's share,
                        // yazilacakMiktar, together with the unit OLCU_BR2 and the PAY_1/PAYDA_1
                        // values read from the stock card.
                        string insertOnPalet = "INSERT INTO PALETETIKET (SATIRID,STOKKODU,BARKOD,PALETNO,BIRIMKODU,MIKTAR,PAY,PAYDA,FISNO) VALUES ('" + sqlMetni(drGetStok["ID"].ToString()) + "','" + sqlMetni(drGetStok["STOK_KODU"].ToString()) + "','" + sqlMetni(drGetStok["BARKOD"].ToString()) + "','" + txtPaletNo.Text.Replace("'", "''") + "','" + sqlMetni(bm) + "','" + String.Format("{0:0.00}", yazilacakMiktar).Replace(",", ".") + "','" + sqlMetni(pay) + "','" + sqlMetni(payda) + "','" + sqlMetni(drGetStok["FISNO"].ToString()) + "')";
                        Islemler.sorguCalistir(insertOnPalet, ConnectString, "", "", false);

                        string skt = "";
                        string urt = "";
                        // Empty expiry or production dates become 1900-01-01, which is passed
                        // through TariheCevir and written as yyyy-MM-dd.
                        if (txtSKT.Text == "") {
                            skt = "1900-01-01";
                        } else {
                            skt = txtSKT.Text;
                        }
                        if (txtURT.Text == "") {
                            urt = "1900-01-01";
                        } else {
                            urt = txtURT.Text;
                        }
                        // AKTARILDI=0 marks the row as not yet submitted, which is exactly what
                        // aktarilmamisStokMiktari sums for later batch checks.
                        string insert = "INSERT INTO PARTINOLAR (SATIRID,STOKKODU,BARKOD,PALETNO,BIRIMKODU,MIKTAR,PAY,PAYDA,FISNO,PARTINO,AKTARILDI,SON_KULLANMA_TARIHI,URETIMTARIHI) VALUES ('" + sqlMetni(drGetStok["ID"].ToString()) + "','" + sqlMetni(drGetStok["STOK_KODU"].ToString()) + "','" + sqlMetni(drGetStok["BARKOD"].ToString()) + "','" + txtPaletNo.Text.Replace("'", "''") + "','" + sqlMetni(bm) + "','" + String.Format("{0:0.00}", yazilacakMiktar).Replace(",", ".") + "','" + sqlMetni(pay) + "','" + sqlMetni(payda) + "','" + sqlMetni(drGetStok["FISNO"].ToString()) + "','" + txtSeriNo.Text.Replace("'", "''") + "',0,'" + String.Format("{0:yyyy-MM-dd}", TariheCevir(skt)) + "','" + String.Format("{0:yyyy-MM-dd}", TariheCevir(urt)) + "')";
                        Islemler.sorguCalistir(insert, ConnectString, "", "", false);

                        // The serial's quantity is lowered by this step's share for every document
                        // type, not only for outgoing ones.
                        string ekleSeri = "UPDATE TBLSERILERIMIZ SET MIKTAR=(MIKTAR-" + String.Format("{0:0.00}", yazilacakMiktar).Replace(",", ".") + ") WHERE STOK_KODU='" + sqlMetni(drGetStok["STOK_KODU"].ToString()) + "' AND SERI_NO='" + txtSeriNo.Text.Replace("'", "''") + "'";
                        Islemler.sorguCalistir(ekleSeri, ConnectString, "", "", false);

                    } else {
                        // Lines written in earlier iterations stay written when this return is
                        // taken, and the input fields are not reset.
                        MessageBox.Show("İzin Verilen Miktar: "+(aracaYuklenenMiktar-yazacakToplamMiktar).ToString()+"\nStok yetersiz. Lütfen geçerli bir miktar giriniz.", "HATALI SEVKIYAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        drGetStok.Close();
                        connGetStok.Close();
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                        return;
                    }


                }
                drGetStok.Close();
                connGetStok.Close();
                // Any amount left over means the open lines had too little room. Example: 30 to
                // place over lines with room 6 and 8 writes both lines and reports 16. The fields
                // are still reset afterwards.
                if (islemMiktar > 0) {
                    MessageBox.Show("Eklenemeyen Miktar: " + islemMiktar.ToString() + "\nStok yetersiz. Lütfen geçerli bir miktar giriniz.", "HATALI SEVKIYAT", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
            } catch (Exception ex) {
                connGetStok.Close();
                MessageBox.Show("Ürün eklenirken hata oluştu: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            // The reset is reached when the reader runs out of open lines or the amount is used
            // up.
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
        /// Doubles single quotes so the value can sit inside a quoted SQL literal. Null becomes an
        /// empty string.
        /// </summary>
        private static string sqlMetni(string deger) {
            return (deger == null) ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Returns the PARTINOLAR quantity for a product and serial that has not been submitted yet
        /// (AKTARILDI=0). SUM over no rows gives a DB null whose text is empty, so that case
        /// returns 0. A SqlCeException also gives 0, while other exceptions pass to the caller.
        /// </summary>
        double aktarilmamisStokMiktari(string stokKodu, string seriNo) {
            SqlCeConnection baglanti = new SqlCeConnection("Data Source=" + FrmGiris.dosyayoluHareketDatabase);
            string sorgu = "SELECT SUM(MIKTAR) AS MIKTAR FROM PARTINOLAR WHERE STOKKODU=@stokKodu AND PARTINO=@seriNo AND AKTARILDI=0";
            double miktar = 0;
            try {
                baglanti.Open();
                SqlCeCommand cmd = new SqlCeCommand(sorgu, baglanti);
                cmd.Parameters.AddWithValue("@stokKodu", stokKodu);
                cmd.Parameters.AddWithValue("@seriNo", seriNo);
                SqlCeDataReader dr = cmd.ExecuteReader();
                if (dr.Read()) {
                    if (dr["MIKTAR"].ToString() != "") {
                        miktar = Double.Parse(dr["MIKTAR"].ToString());
                    } else {
                        miktar = 0;
                    }
                }
                dr.Close();
                baglanti.Close();
            } catch (SqlCeException) {
                baglanti.Close();
            }
            return miktar;
        }
        private void btnFisnoIrsaliye_Click(object sender, EventArgs e) {
        }

        private void btnRehberCari_Click(object sender, EventArgs e) {
            // Opens the customer lookup as a modeless form aimed at txtCariKodu. Clearing the
            // local variable does not close it.
            Form frm = new frmRehberMusteri(this, txtCariKodu, 0);
            frm.Show();
            frm = null;
        }


        /// <summary>
        /// Coming back to the form highlights and focuses the barcode box, so the next scan lands
        /// there.
        /// </summary>
        private void frmAGKontrolluIrsaliye_GotFocus(object sender, EventArgs e) {
            txtBarkod.BackColor = Color.Yellow;
            txtBarkod.Focus();
        }


        private void txtBarkod_KeyPress_1(object sender, KeyPressEventArgs e) {
            // Enter (character 13) ends a scan. The raw box text, including any CR LF from the
            // scanner, goes to stokBilgi.
            if (e.KeyChar == 13) {
                string urunKodu = txtBarkod.Text;
                stokBilgi(urunKodu);

            }
        }
        /// <summary>
        /// Finds the stock card for scanned text. It first checks TBLSTOKBAR by barcode, which also
        /// gives the unit number. It then reads TBLSTSABIT by the found code, or, failing that, by
        /// any of its three barcode columns or the stock code itself. On a match it fills the
        /// product fields and conversion factors, checks TABLOKONTROL and shows the document-side
        /// count; otherwise it clears them and turns the box red. Every exception is swallowed
        /// after the connection closes, so a parse failure can leave the fields partly filled with
        /// no message.
        /// </summary>
        void stokBilgi(string Data) {
            try {
                Data = Data.Replace("\r\n", "");

                bulunanStokKodu = "";
                connCls = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                connCls.Open();
                cmd = new SqlCeCommand("SELECT STOK_KODU,I_YEDEK1 FROM TBLSTOKBAR WHERE (BARKOD=@veri)", connCls);
                cmd.Parameters.AddWithValue("@veri", Data);
                SqlCeDataReader dr = cmd.ExecuteReader();
                if (dr.Read()) {
                    // secilenBirimNo is set only on a TBLSTOKBAR hit with a non-empty I_YEDEK1.
                    // Otherwise it keeps the value from the previous scan.
                    bulunanStokKodu = dr["STOK_KODU"].ToString();
                    if (dr["I_YEDEK1"].ToString() != "") {
                        secilenBirimNo = int.Parse(dr["I_YEDEK1"].ToString());
                    }
                }
                dr.Close();

                if (bulunanStokKodu == "") {
                    cmd = new SqlCeCommand("SELECT *  FROM TBLSTSABIT WHERE (BARKOD1=@veri OR BARKOD2=@veri OR BARKOD3=@veri OR STOK_KODU=@veri)", connCls);
                    cmd.Parameters.AddWithValue("@veri", Data);

                } else {
                    cmd = new SqlCeCommand("SELECT *  FROM TBLSTSABIT WHERE (STOK_KODU=@veri)", connCls);
                    cmd.Parameters.AddWithValue("@veri", bulunanStokKodu);
                }

                SqlCeDataReader dr1 = cmd.ExecuteReader();
                if (dr1.Read()) {
                    bulunanStokKodu = dr1["STOK_KODU"].ToString();
                    bulunanStokAdi = dr1["STOK_ADI"].ToString();
                    bulunanBirim = dr1["OLCU_BR1"].ToString();
                    txtUrunKodu.Text = dr1["STOK_KODU"].ToString();
                    txtUrunAdi.Text = dr1["STOK_ADI"].ToString();
                    payda1 = Decimal.Parse(dr1["PAYDA_1"].ToString());
                    pay1 = Decimal.Parse(dr1["PAY_1"].ToString());
                    payda2 = Decimal.Parse(dr1["PAYDA2"].ToString());
                    pay2 = Decimal.Parse(dr1["PAY2"].ToString());
                    // A zero second divisor gives 1 here. A zero divisor below throws
                    // DivideByZeroException, which the outer catch absorbs after closing the
                    // connection.
                    cevrimDegeri = (payda2 != 0) ? pay2 / payda2 : 1;
                    // cevrimMiktar converts the chosen unit to base units: unit 1 gives 1, unit 2
                    // gives PAYDA_1/PAY_1 and unit 3 gives PAYDA2/PAY2. Example: PAY_1 1 and
                    // PAYDA_1 12 make unit 2 worth 12. Any other unit number keeps the previous
                    // factor.
                    if (secilenBirimNo == 1) {
                        cevrimMiktar = 1;
                    } else if (secilenBirimNo == 2) {
                        cevrimMiktar = payda1 / pay1;

                    } else if (secilenBirimNo == 3) {
                        cevrimMiktar = payda2 / pay2;
                    }
                    // The sales VAT rate is used on outgoing documents (C) and the purchase rate
                    // otherwise. The chosen rate is shown in txtKdv.
                    decimal alisKDV = Decimal.Parse(dr1["ALIS_KDV_KODU"].ToString());
                    decimal satisKDV = Decimal.Parse(dr1["KDV_ORANI"].ToString());
                    decimal KDV = 0;
                    if (girisCikisTipi == "C") {
                        KDV = satisKDV;
                    } else {
                        KDV = alisKDV;
                    }
                    cmd.Parameters.Clear();
                    // Reuses the open command for a new query. The product must appear in
                    // TABLOKONTROL, whose ADET gives the document quantity for it.
                    cmd.CommandText = "SELECT * FROM TABLOKONTROL WHERE KOD=@veri";
                    cmd.Parameters.AddWithValue("@veri", bulunanStokKodu);
                    SqlCeDataReader dr2 = cmd.ExecuteReader();
                    if (!dr2.Read()) {
                        // Either button leads to the same steps: the scan is cleared and the
                        // barcode box is focused again.
                        MessageBox.Show(txtSiparisFisNo.Text + " nolu Fişe ait  Sevkiyat Bilgisinde bu Ürün yer almamaktadir.Devam İçin OK İptal İçin Cancel a basınız!", "HATALI SEVKIYAT", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        txtBarkod.BackColor = Color.White;
                        txtBarkod.Text = "";
                        txtBarkod.Focus();
                    } else {
                        AracAdet = double.Parse(dr2["ADET"].ToString());
                        // The document count is shown in the chosen unit. Example: ADET 24 with
                        // cevrimMiktar 12 shows 2.
                        lblEvrakAdet.Text = Islemler.sayiCevir((AracAdet / (float)cevrimMiktar).ToString(), 2);
                        txtKdv.Text = KDV.ToString();
                        txtBarkod.BackColor = Color.White;
                        txtMiktar.BackColor = Color.Yellow;
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }

                } else {
                    // With no stock card found, the conversion factors fall back to 1 and the
                    // product fields are emptied. A later add therefore does not reuse the
                    // previous product's factor.
                    bulunanStokKodu = "";
                    bulunanStokAdi = "";
                    txtUrunKodu.Text = "";
                    txtUrunAdi.Text = "";
                    payda1 = 0;
                    pay1 = 0;
                    payda2 = 0;
                    pay2 = 0;
                    cevrimDegeri = 1;
                    cevrimMiktar = 1;
                    txtBarkod.BackColor = Color.Red;
                    txtMiktar.BackColor = Color.White;
                    txtBarkod.Text = "";
                    txtBarkod.Focus();
                }
                dr1.Close();
                connCls.Close();
            } catch  {
                connCls.Close();
               

            }
            


        }

        /// <summary>
        /// Enter passes the quantity to btnEkle_Click only when it parses to a non-zero number.
        /// Text that fails to parse counts as 0 and is ignored.
        /// </summary>
        private void txtMiktar_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == 13) {
                double girilenMiktar;
                try {
                    girilenMiktar = Double.Parse(txtMiktar.Text);
                } catch {
                    girilenMiktar = 0;
                }
                if (txtMiktar.Text != "" && girilenMiktar != 0) {
                    txtMiktar.BackColor = Color.White;
                    btnEkle_Click(sender, e);
                }
            }
        }


        private void txtFisNo_TextChanged(object sender, EventArgs e) {

        }


        private void btnKapat_Click_1(object sender, EventArgs e) {
            // Closes only when the user confirms with OK. The dialog result is compared by its
            // name.
            if (MessageBox.Show("DIKKAT! \nPROGRAMDAN CIKMAK ISTEDIGINIZE EMIN MISINIZ?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == "OK") {
                this.Close();
            }
        }

        private void button2_Click(object sender, EventArgs e) {
            // Opens the depot lookup for the branch in txtSubeKodu. A non-numeric branch code
            // throws from int.Parse before the form opens.
            Form frm = new frmRehberDepo(this, txtDepoKodu, 0, int.Parse(txtSubeKodu.Text));
            frm.Show();
            frm = null;
        }

        private void txtCariKodu_TextChanged(object sender, EventArgs e) {
            // Runs the lost-focus handler on every text change, so whatever that handler does
            // repeats as the code is typed.
            this.txtCariKodu_LostFocus(sender, e);
        }

        private void btnRehberStok_Click(object sender, EventArgs e) {
            // Stock lookup by name is done on tab 3 rather than in a separate form.
            tabControl1.SelectedIndex = 3;
            txtStokAdiArama.Focus();
        }

        private void txtFisNo_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == 13) {
                txtCariKodu.Focus();
            }
        }

        /// <summary>
        /// Leaving tab 0 requires a document number and a customer. Tab 1 then gets ready for a
        /// scan and tab 2 calls doldur. ustBilgiKontrol itself changes SelectedIndex when a check
        /// fails, so this handler may run again for that tab.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            if (tabControl1.SelectedIndex != 0) {
                if (ustBilgiKontrol()) {
                    if (tabControl1.SelectedIndex == 1) {
                        txtBarkod.Focus();
                    } else if (tabControl1.SelectedIndex == 2) {
                        doldur();
                    }
                }
            }
        }
        /// <summary>
        /// Returns false and moves to the tab where the missing value is entered when the document
        /// number (tab 3) or the customer (tab 0) is empty. A document number that is not 15
        /// characters long is prefixed with fifteen zeros, passed to Islemler.sagdanOku with 15,
        /// and written back.
        /// </summary>
        private bool ustBilgiKontrol() {
            bool donecek = true;
            if (txtSiparisFisNo.Text == "") {
                tabControl1.SelectedIndex = 3;
                MessageBox.Show("Fişno Boş Olamaz");
                donecek = false;
                txtSiparisFisNo.Focus();
                return donecek;
            } else {
                if (((txtSiparisFisNo.Text).ToString()).Length != 15) {
                    string fisNo = "000000000000000" + txtSiparisFisNo.Text;
                    fisNo = Islemler.sagdanOku(fisNo, 15);
                    txtSiparisFisNo.Text = fisNo;
                    donecek = true;
                }

            }
            if (txtCariKodu.Text == "") {
                tabControl1.SelectedIndex = 0;
                MessageBox.Show("Lütfen cari seçiniz");
                txtCariKodu.Focus();
                donecek = false;
                return donecek;
            } else {
                return donecek;
            }
        }

        /// <summary>
        /// Closes without the confirmation that btnKapat_Click_1 asks for.
        /// </summary>
        private void btnKapat2_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Switches between the remote and local addresses. Besides this form's kullanilacakUrl, it
        /// sets the static web service fields on FrmGiris.
        /// </summary>
        private void chkBaglantiTuru_CheckStateChanged(object sender, EventArgs e) {
            if (chkBaglantiTuru.Checked) {
                kullanilacakUrl = uzakUrlAdresi;
                FrmGiris.webservisUrlKullanilacak = FrmGiris.webservisUrlUzak;
            } else {
                kullanilacakUrl = yerelUrlAdresi;
                FrmGiris.webservisUrlKullanilacak = FrmGiris.webservisUrlLokal;
            }
            FrmGiris.urlSSECESAAktarimdaKullanilacak = kullanilacakUrl;

        }
    }
}
