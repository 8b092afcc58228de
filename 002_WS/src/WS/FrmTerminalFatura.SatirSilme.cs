/*
 * Runs the invoice terminal's line operations: adding or deleting scanned barcodes, picking the
 * working depot, moving focus between entry fields, and deleting a selected document line.
 * Choosing a depot sets islemYapilanDepoNo, the FIFO flags, the document series and the next
 * document number, and later depot-scoped calls such as PartiLotListesi and the row delete read
 * that depot. Selection handlers copy the chosen list row into the shared secilen* fields, and
 * pictureSatirSil_Click reads them to build its deletes. After a line is deleted,
 * KaydetVeIskontoUygula recalculates line taxes, the header tax totals and the discount for the
 * rest of the document. Stock search fills a result list, and choosing a stock may load a
 * party/lot list before btnDevam is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;


namespace WS
{
    public partial class FrmTerminalFatura : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null becomes an empty string rather than throwing.
        /// </summary>
        private static string SqlTirnak(string deger)
        {
            if (deger == null)
                return "";
            return deger.Replace("'", "''");
        }

        /// <summary>
        /// Trims, parses as Int32 with the invariant culture and formats the number back, e.g. "
        /// +007 " gives "7". Non-numeric text throws FormatException, values beyond Int32 throw
        /// OverflowException, and null throws when Trim is called, so only numbers reach the SQL
        /// text.
        /// </summary>
        private static string SqlSayi(string deger)
        {
            return Int32.Parse(deger.Trim(), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// With chkSil unchecked the button adds a line through Ekle. With it checked the button
        /// works as a delete: it asks for confirmation, and only unique labels are passed to
        /// ws.BarkodTekSil.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (chkSil.Checked==false)
            {
                Ekle();
            }
            else
            {
                // Button2 makes No the default answer, so pressing Enter cancels the delete.
                if (MessageBox.Show("Okutulan Barkod Tek satırı silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    if (uniqueEtiketMi == true)
                    {
                        ws.BarkodTekSil(txtBarkod.Text, evrakTipi, txtEvrakSeri.Text, txtEvrakSira.Text,girisCikisTipi, islemYapilanDepoNo,gelenTip,gelenCins,gelenEvrakTip);
                        // After the delete, EvrakBaslangicDegerleri resets the document's starting
                        // values on the form.
                        EvrakBaslangicDegerleri();
                    }
                    else
                    {
                        MessageBox.Show("Buradan sadece Unique etiket Silinme işlemi yapılabilir.");
                    }
                }

            }

            // Every branch ends here, so the scanner input field gets focus back even after a
            // cancel or a refused delete.
            txtBarkod.Focus();
        }

        /// <summary>
        /// The combo text is expected as "code;rest". Only the part before the first ';' is used as
        /// the depot number, e.g. "12;X" gives 12.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Secilen = cmbDepo.Text;
            string[] ss;
            string kod;
            char[] charSeparator = new char[] { ';' };

            ss = Secilen.Split(charSeparator);
            kod = ss[0];////String elimize geçti

            // Int32.Parse throws if the first segment is empty or not numeric, and then none of
            // the following state is changed.
            islemYapilanDepoNo = Int32.Parse(kod);

            // When this login option is set, the address code field is prefilled with the depot
            // number, e.g. "12".
            if(frmTerminalGiris.varsayilanAdresDepoNoOlsun==true)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }



            // A non-empty answer for the depot turns FIFO on and stores its type. An empty answer
            // clears both, so switching to a depot without a type removes the previous depot's
            // setting.
            string fifoTipi1 = ws.depodaUgulanacakDepoTipiIrsaliye(islemYapilanDepoNo.ToString());
            if(fifoTipi1!="")
            {
                fifoVarmi = true;
                fifoTipi = fifoTipi1;
            }
            else
            {
                fifoVarmi = false;
                fifoTipi = "";
            }

            // Both printer loaders run on every depot change, after islemYapilanDepoNo has been
            // updated.
            Yazicilar();
            YazicilarStok();

            // Series rules: a non-empty EVRAKSERIONEK always wins as prefix plus user name, e.g.
            // "T" and "u1" give "Tu1". Otherwise the terminal option gives "M" plus the terminal
            // number, e.g. "M5". Failing that, exit documents ("C") use the configured default
            // series, and every other case asks ws for the last series used for this depot and
            // document kind.
            string seriNo = "";
            if (frmTerminalGiris.seriNoElterminalineGoremi == true)
            {
                if(frmTerminalGiris.EVRAKSERIONEK!="")
                {
                     seriNo = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                {
                     seriNo = "M" + frmTerminalGiris.terminalNo;
                }

            }
            else
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    seriNo = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                {
                    if(frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI=="")
                        seriNo = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                    else
                    {
                        if (girisCikisTipi == "C")
                        {
                            seriNo = frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI;
                        }
                        else
                        {
                            seriNo = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                        }
                    }
                }


            }
            // The series must be in the text box before the next line runs, because the next
            // number is looked up by this text.
            txtEvrakSeri.Text = seriNo;


            // The next sequence number is the value returned for this series and document kind
            // plus one, e.g. 41 returned gives 42. The lookup passes no depot number.
            int sonNo = ws.SonStokHarEvrakNoDeposuz(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip) + 1;
            txtEvrakSira.Text = sonNo.ToString();

        }

        /// <summary>
        /// On Enter, the UE parameters are reloaded first when dynamic depots are active. The line
        /// is added only if a stock was already found; otherwise the barcode is selected again for
        /// a rescan.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                if (frmTerminalGiris.dinamikDepoAktif == true)
                {
                    Terminal_Islemler.UEParametreleriniYukle();
                }

                if (stokBulundumu == true)
                {
                    Ekle();
                }
                else
                {
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();

                }
            }
        }
        /// <summary>
        /// Enter chains focus by stock detail tracking: PARTI goes straight to quantity, and
        /// PARTI_LOT goes on to the lot field first. Any other mode leaves focus where it is.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else
                    if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                    {
                        txtLotNo.SelectAll();
                        txtLotNo.Focus();
                    }

            }
        }

        /// <summary>
        /// Only PARTI_LOT stock moves from the lot field to quantity. Other modes ignore Enter
        /// here.
        /// </summary>
        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }

            }
        }

        /// <summary>
        /// Only SERI-tracked stock moves from the serial field to quantity.
        /// </summary>
        private void txtSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }

            }
        }



        /// <summary>
        /// The edit controls are reset first, so a cleared selection hides the delete icon and
        /// disables the quantity change. secilenSatirID "0" serves as the marker for no selected
        /// row.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            // Only the first selected item is used. The column order is 0 ID, 1 stock code, 3
            // quantity, 4 party, 5 lot, 6 row number and 7 movement GUID, and
            // pictureSatirSil_Click relies on these values.
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected==true)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;
                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
                    secilenPartiKodu = lvListeUstBilgi.Items[i].SubItems[4].Text;
                    secilenLotNo = lvListeUstBilgi.Items[i].SubItems[5].Text;
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[7].Text;
                    // The label quantity goes back to 1 each time a row is picked.
                    txtEtiketMiktari.Text = "1";
                    break;
                }
            }
            // A row whose ID column reads "0" is treated the same as no selection.
            if (secilenSatirID != "0")
            {
                txtYeniMiktar.Text = secilenMiktar;
                btnMiktarDegistir.Enabled = true;
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }


        }

        /// <summary>
        /// Handles the delete icon in two modes. Without dynamic depots it deletes the selected
        /// stock movement and repairs related records. With dynamic depots it opens the address
        /// placement form for the whole document instead. Both modes then clear the selection and
        /// reload the list.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.dinamikDepoAktif == false)
            {


                if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The invoice and order links are read before the delete, because they cannot
                    // be read from the row once it is gone.
                    string chaGuID = ws.tablodanVeriOku("sth_fat_uid", "STOK_HAREKETLERI", " WHERE sth_Guid='" + SqlTirnak(secilenGuid) + "'");
                    string sipGuID = ws.tablodanVeriOku("sth_sip_uid", "STOK_HAREKETLERI", " WHERE sth_Guid='" + SqlTirnak(secilenGuid) + "'");

                    // The follow-up updates and deletes run only when the movement delete reports
                    // true; otherwise only an error message is shown.
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + SqlTirnak(secilenGuid) + "'") == true)
                    {

                    //siparişlerden geldi ve sth .sip_uid varsa sipariş de teslim miktar olarak guncelliyoruz
                    string sipariseGeriYaz = "";
                    // After the delete, this batch recomputes the order's delivered quantity as
                    // the sum of sth_miktar over the remaining movements linked to the same order.
                    // For example, rows of 5 and 3 with the 3 deleted leave sip_teslim_miktar at
                    // 5, and ISNULL turns "no rows left" into 0.
                    sipariseGeriYaz = @"--sipariş miktarını guncelle
declare @sth_Guid nvarchar(50)
DECLARE @sip_Guid nvarchar(50)
declare @sth_miktar float ";
                    sipariseGeriYaz += " ";
                    sipariseGeriYaz += @" set @sth_Guid='"+SqlTirnak(secilenGuid)+"'";
                    sipariseGeriYaz += @" set @sth_miktar=0  
set @sip_Guid='" + SqlTirnak(sipGuID) + @"'

if @sip_Guid<>'''' and @sip_Guid IS NOT NULL
BEGIN
	select @sth_miktar=ISNULL(sum(sth_miktar),0) FROM STOK_HAREKETLERI where sth_sip_uid=@sip_Guid
	update SIPARISLER SET sip_teslim_miktar=@sth_miktar where sip_Guid=@sip_Guid
END";
                        // The result of the order update is not checked, so the delete goes ahead
                        // whatever it returns.
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sipariseGeriYaz);

                        // Device movement rows point to the stock movement through
                        // ChHar_master_uid and are removed together with it.
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlTirnak(secilenGuid) + "'");



                        // The list has not been reloaded yet, so Items.Count still includes the
                        // deleted row. A count of 1 means the last line was removed and the whole
                        // account movement is deleted. A count above 1 recalculates its totals,
                        // and 0 does neither.
                        if (lvListeUstBilgi.Items.Count == 1)
                        {
                            string sql = "DELETE FROM CARI_HESAP_HAREKETLERI WHERE cha_Guid=N'" + SqlTirnak(chaGuID) + "'";
                            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sql);

                        }
                        else
                        {
                            if (lvListeUstBilgi.Items.Count > 1)
                            {
                                KaydetVeIskontoUygula(chaGuID);
                            }
                        }

                        // The address placement row is matched by series, sequence, document type,
                        // depot and row number. SqlSayi throws if the sequence or row number text
                        // is not an integer, and by then the earlier deletes have already run.
                        if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlTirnak(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + SqlSayi(txtEvrakSira.Text) + " AND EVRAKTIPI='" + SqlTirnak(evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO=" + SqlSayi(secilenSatirNo)) == true)
                        {
                            MessageBox.Show("Satır Silindi");
                        }
                        else
                        {
                            MessageBox.Show("Adres Hareketi Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }

                    }
                    else
                    {
                        MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                // In dynamic depot mode the placement form is opened only if the document has at
                // least one line.
                if (lvListeUstBilgi.Items.Count > 0)
                {
                    //Fiş Adres Bitirmeden Girilmitise ve çıktı alınmayacaksa
                    frmTerminalAdresYerlesim.evrakSeri = txtEvrakSeri.Text;
                    frmTerminalAdresYerlesim.evrakSira = txtEvrakSira.Text;
                    frmTerminalAdresYerlesim.normalIade = normalIade;
                    frmTerminalAdresYerlesim.evrakTipi = evrakTipi;
                    frmTerminalAdresYerlesim.girisCikisTipi = girisCikisTipi;

                    // The static fields are set before the form is created. ShowDialog blocks, so
                    // the reset below runs only after the form closes.
                    frmTerminalAdresYerlesim adresForm = new frmTerminalAdresYerlesim();
                    adresForm.ShowDialog();
                }
            }


            // The selection markers are reset in both modes so that a second click cannot reuse
            // the deleted row's GUID or row number.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            // The line list is reloaded, so the Items.Count check above only ever sees the list as
            // it was before this delete.
            EvrakDetayYukle(tip,cins);

            // Moves to the second tab and gives focus back to the barcode field for the next scan.
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();


        }

        /// <summary>
        /// Sends three SQL batches in a fixed order. The first clears line discounts and recomputes
        /// line tax from the amount. The second writes the per-pointer tax sums to the account
        /// header and zeroes its discount. The third spreads the discount over the lines and
        /// rewrites the header. CHA_GUID is escaped once here and reused in every batch.
        /// </summary>
        private void KaydetVeIskontoUygula(string CHA_GUID)
        {
            string sql;
            CHA_GUID = SqlTirnak(CHA_GUID);
//-------------------------------------------
//-- İlk olarak tüm sth_iskontlarını sıfırlıyoruz
//-------------------------------------------
            sql = "UPDATE STOK_HAREKETLERI SET sth_iskonto1=0,sth_vergi=sth_tutar*(dbo.fn_VergiYuzde(sth_vergi_pntr)/100) where sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlTirnak(txtEvrakSeri.Text) + "' and sth_evrakno_sira=" + SqlSayi(txtEvrakSira.Text) + "";
            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sql);






//-------------------------------------------
// Sonra iskonto Yüzdesini Buluyoruz
//-------------------------------------------
            double iskontotutari = 0;
            if (iskontoSekli == "YUZDE")
            {
                //iskonto yüzdesinden 
                double TOPLAM = 0;
                double TOPLAMOFDISK = 0;
                TOPLAMOFDISK = TOPLAM * iskontotutari / 100;
                iskontotutari = TOPLAMOFDISK;
            }

            // Each ISNULL(SUM) gives 0 for a tax pointer with no lines, so every one of the five
            // header tax fields is overwritten, including pointers the remaining lines no longer
            // use.
            sql = @"DECLARE @vergi1Toplam float
		DECLARE @vergi2Toplam float
		DECLARE @vergi3Toplam float
		DECLARE @vergi4Toplam float
		DECLARE @vergi5Toplam float" ;

            sql += @" SELECT @vergi1Toplam=ISNULL(SUM(sth_vergi),0) FROM STOK_HAREKETLERI  where sth_fat_uid='" + CHA_GUID + "' and sth_vergi_pntr=1 ";
            sql += @" SELECT @vergi2Toplam=ISNULL(SUM(sth_vergi),0) FROM STOK_HAREKETLERI  where sth_fat_uid='" + CHA_GUID + "' and sth_vergi_pntr=2 ";
            sql += @" SELECT @vergi3Toplam=ISNULL(SUM(sth_vergi),0) FROM STOK_HAREKETLERI  where sth_fat_uid='" + CHA_GUID + "' and sth_vergi_pntr=3 ";
            sql += @" SELECT @vergi4Toplam=ISNULL(SUM(sth_vergi),0) FROM STOK_HAREKETLERI  where sth_fat_uid='" + CHA_GUID + "' and sth_vergi_pntr=4 ";
            sql += @" SELECT @vergi5Toplam=ISNULL(SUM(sth_vergi),0) FROM STOK_HAREKETLERI  where sth_fat_uid='" + CHA_GUID + "' and sth_vergi_pntr=5 ";

            // The header discount is zeroed, matching the line discounts cleared by the first
            // batch.
            sql += @" UPDATE CARI_HESAP_HAREKETLERI set cha_ft_iskonto1=0 where cha_Guid='" + CHA_GUID + "' ";

            sql += @" UPDATE CARI_HESAP_HAREKETLERI set cha_vergi1=@vergi1Toplam where cha_Guid='" + CHA_GUID + "'  ";
            sql += @" UPDATE CARI_HESAP_HAREKETLERI set cha_vergi2=@vergi2Toplam where cha_Guid='" + CHA_GUID + "'  ";
            sql += @" UPDATE CARI_HESAP_HAREKETLERI set cha_vergi3=@vergi3Toplam where cha_Guid='" + CHA_GUID + "'  ";
            sql += @" UPDATE CARI_HESAP_HAREKETLERI set cha_vergi4=@vergi4Toplam where cha_Guid='" + CHA_GUID + "'  ";
            sql += @" UPDATE CARI_HESAP_HAREKETLERI set cha_vergi5=@vergi5Toplam where cha_Guid='" + CHA_GUID + "'  ";

            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sql);
//-------------------------------------------
// Iskonto Uygulacaksak
//-------------------------------------------

            sql = "";
            // The last batch works out document totals itself from the lines, so it depends on the
            // tax values written by the first batch.
            sql = @"declare @sth_tip int
declare @sth_cins int
declare @sth_normal_iade int
declare @sth_evraktip int
declare @sth_evrakno_seri nvarchar(8)
declare @sth_evrakno_sira int
declare @iskonto_tutari float
declare @iskonto_yuzdesi float
declare @faturaGuid uniqueidentifier

declare @aratoplam float
declare @vergitoplam float
declare @geneltoplam float
declare @uygulananyuzde float
declare @faturami int " ;

            sql += @" SET @sth_tip = " + gelenTip  + " ";
            sql += @" SET @sth_cins = " + gelenCins  + " ";
            sql += @" SET @sth_normal_iade = " + gelenNormalIade + " ";
            sql += @" SET @sth_evraktip = " + gelenEvrakTip + " ";
            sql += @" SET @sth_evrakno_seri = '" + SqlTirnak(txtEvrakSeri.Text) + "' ";
            sql += @" SET @sth_evrakno_sira = " + SqlSayi(txtEvrakSira.Text) + " ";
            // double.ToString follows the device culture, so a comma decimal is changed to a dot
            // for SQL, e.g. "12,5" becomes 12.5.
            sql += @" SET @iskonto_tutari = " + iskontotutari.ToString().Replace(",",".") + " ";
            // A sales delivery note gets 0 and skips the header update inside the batch. Any other
            // document type gets 1.
            if(evrakTipi== "SATISIRSALIYESI")
            {
                sql +=@" SET @faturami =0 ";
            }
            else
            {
                sql += @" SET @faturami =1 ";
            }
                // With a discount below the subtotal, the tax multiplier is tax/subtotal + 1. For
                // subtotal 100, tax 18 and discount 11.8 the multiplier is 1.18, the grand total
                // becomes 106.2, the subtotal becomes 90 and the factor 0.9. A line of 100 then
                // gets iskonto1 10 and tax 16.2. A discount of 0 gives factor 1 and leaves the
                // lines unchanged. A subtotal of 0 or NULL fails the IF, so the division is never
                // reached.
                sql +=@" select @vergitoplam=sum(sth_vergi) from STOK_HAREKETLERI WHERE sth_tip=@sth_tip and sth_cins=@sth_cins and sth_normal_iade=@sth_normal_iade and sth_evraktip=@sth_evraktip and sth_evrakno_seri=@sth_evrakno_seri and sth_evrakno_sira=@sth_evrakno_sira
select @aratoplam=sum(sth_tutar) from STOK_HAREKETLERI WHERE sth_tip=@sth_tip and sth_cins=@sth_cins and sth_normal_iade=@sth_normal_iade and sth_evraktip=@sth_evraktip and sth_evrakno_seri=@sth_evrakno_seri and sth_evrakno_sira=@sth_evrakno_sira
select @geneltoplam=sum(sth_tutar+sth_vergi) from STOK_HAREKETLERI WHERE sth_tip=@sth_tip and sth_cins=@sth_cins and sth_normal_iade=@sth_normal_iade and sth_evraktip=@sth_evraktip and sth_evrakno_seri=@sth_evrakno_seri and sth_evrakno_sira=@sth_evrakno_sira
select top 1 @faturaGuid=sth_fat_uid from STOK_HAREKETLERI WHERE sth_tip=@sth_tip and sth_cins=@sth_cins and sth_normal_iade=@sth_normal_iade and sth_evraktip=@sth_evraktip and sth_evrakno_seri=@sth_evrakno_seri and sth_evrakno_sira=@sth_evrakno_sira

IF @iskonto_tutari>=0 and @iskonto_tutari<@aratoplam
BEGIN
	declare @indirimdensonrakiGenelToplam float
	set @indirimdensonrakiGenelToplam = @geneltoplam - @iskonto_tutari -- son genel toplam
	declare @indirimdensonrakiAraToplam float 
	declare @vergiOranCarpani float
	set @vergiOranCarpani = (@vergitoplam / @aratoplam) +1 --1.18 i bulduk
	set @indirimdensonrakiAraToplam = @indirimdensonrakiGenelToplam / @vergiOranCarpani
	set @iskonto_yuzdesi = @indirimdensonrakiAraToplam / @aratoplam
		
	update STOK_HAREKETLERI SET sth_lastup_date=GETDATE(),sth_iskonto1=sth_tutar-sth_tutar*@iskonto_yuzdesi,sth_vergi=sth_vergi*@iskonto_yuzdesi WHERE sth_tip=@sth_tip and sth_cins=@sth_cins and sth_normal_iade=@sth_normal_iade and sth_evraktip=@sth_evraktip and sth_evrakno_seri=@sth_evrakno_seri and sth_evrakno_sira=@sth_evrakno_sira

	if @faturami=1
	BEGIN
		DECLARE @vergi1Toplam float
		DECLARE @vergi2Toplam float
		DECLARE @vergi3Toplam float
		DECLARE @vergi4Toplam float
		DECLARE @vergi5Toplam float ";

                // The header tax sums are taken again after the line taxes were scaled by the
                // factor, so the header matches the discounted lines.
                sql += @" SELECT @vergi1Toplam=ISNULL(SUM(sth_vergi),0) FROM STOK_HAREKETLERI  where sth_fat_uid='" + CHA_GUID + "' and sth_vergi_pntr=1 ";
                sql += @" SELECT @vergi2Toplam=ISNULL(SUM(sth_vergi),0) FROM STOK_HAREKETLERI  where sth_fat_uid='" + CHA_GUID + "' and sth_vergi_pntr=2 ";
                sql += @" SELECT @vergi3Toplam=ISNULL(SUM(sth_vergi),0) FROM STOK_HAREKETLERI  where sth_fat_uid='" + CHA_GUID + "' and sth_vergi_pntr=3 ";
                sql += @" SELECT @vergi4Toplam=ISNULL(SUM(sth_vergi),0) FROM STOK_HAREKETLERI  where sth_fat_uid='" + CHA_GUID + "' and sth_vergi_pntr=4 ";
                sql += @" SELECT @vergi5Toplam=ISNULL(SUM(sth_vergi),0) FROM STOK_HAREKETLERI  where sth_fat_uid='" + CHA_GUID + "' and sth_vergi_pntr=5 ";

             // The header is given the discounted grand total, the discounted subtotal and the
             // discount amount used.
             sql += @" UPDATE CARI_HESAP_HAREKETLERI set cha_meblag=@indirimdensonrakiGenelToplam where cha_Guid='" + CHA_GUID + "' ";
            sql += @" UPDATE CARI_HESAP_HAREKETLERI set cha_aratoplam=@indirimdensonrakiAraToplam where cha_Guid='" + CHA_GUID + "' ";
            sql += @" UPDATE CARI_HESAP_HAREKETLERI set cha_ft_iskonto1=@iskonto_tutari where cha_Guid='" + CHA_GUID + "' ";
            sql += @" UPDATE CARI_HESAP_HAREKETLERI set cha_vergi1=@vergi1Toplam where cha_Guid='" + CHA_GUID + "'  ";
            sql += @" UPDATE CARI_HESAP_HAREKETLERI set cha_vergi2=@vergi2Toplam where cha_Guid='" + CHA_GUID + "'  ";
            sql += @" UPDATE CARI_HESAP_HAREKETLERI set cha_vergi3=@vergi3Toplam where cha_Guid='" + CHA_GUID + "'  ";
            sql += @" UPDATE CARI_HESAP_HAREKETLERI set cha_vergi4=@vergi4Toplam where cha_Guid='" + CHA_GUID + "'  ";
            sql += @" UPDATE CARI_HESAP_HAREKETLERI set cha_vergi5=@vergi5Toplam where cha_Guid='" + CHA_GUID + "'  ";

            // The two ENDs close the @faturami block and the discount IF, so the whole batch is
            // sent as one statement.
            sql += @" END 
 END";
            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sql);
        }



        /// <summary>
        /// Clears both search criteria, which makes the next search fail the empty check until
        /// something is typed.
        /// </summary>
        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";

        }

        /// <summary>
        /// Enter moves focus from stock code to stock name, then on to the search button.
        /// </summary>
        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtStokAdiArama.Focus();
            }
        }

        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnArama.Focus();
            }
        }

        /// <summary>
        /// When both criteria are empty, both boxes turn red and no search runs. Otherwise they
        /// turn green, and both lists are cleared before the results are read.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {
            if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text == "")
            {
                txtStokKoduArama.BackColor = Color.Red;
                txtStokAdiArama.BackColor = Color.Red;
                txtStokAdiArama.Focus();
            }
            else
            {
                txtStokKoduArama.BackColor = Color.LightGreen;
                txtStokAdiArama.BackColor = Color.LightGreen;

                DataSet ds = new DataSet();
                ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                DataTable dt = ds.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                lvPartiLot.Items.Clear();

                // A result without a STOKARAMA table returns with both lists already cleared.
                if (dt == null) return;


                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];

                    // Rows marked Deleted are skipped. Each list item holds code, name and detail
                    // tracking, and the selection handler reads the tracking from column 2.
                    if (dr.RowState != DataRowState.Deleted)
                    {

                        ListViewItem lstitem = new ListViewItem(dr["sto_kod"].ToString());
                        lstitem.SubItems.Add(dr["sto_isim"].ToString());
                        lstitem.SubItems.Add(dr["sto_detay_takip"].ToString());
                        lvListeStokArama.Items.Add(lstitem);
                    }
                }
                // The soft input panel is turned off once results are shown.
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Tracking "1" or "2" loads the party/lot list, and btnDevam then waits for a lot choice.
        /// Tracking "0" or "3" shows btnDevam at once. Any other value does neither.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected == true)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    lvPartiLot.Items.Clear();
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        PartiLotListesi(secilenStokKodu);
                    }
                    else
                        if (secilenDetayTakip == "0" || secilenDetayTakip == "3")
                        {
                            btnDevam.Visible = true;
                        }

                    break;
                }
            }
        }

        /// <summary>
        /// Lists the party/lot entries of the stock for the current islemYapilanDepoNo, so the list
        /// follows the depot chosen in cmbDepo. The expiry date is shown as day-month-year.
        /// </summary>
        void PartiLotListesi(string stokKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());
            DataTable dt = ds.Tables["PARTILOT"];
            lvPartiLot.Items.Clear();
            // A result without a PARTILOT table leaves the list empty.
            if (dt == null) return;


            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)
                {

                    ListViewItem lstitem = new ListViewItem(dr["pl_partikodu"].ToString());
                    lstitem.SubItems.Add(dr["pl_lotno"].ToString());
                    lstitem.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["pl_son_kullanim_tar"]));
                    lvPartiLot.Items.Add(lstitem);
                }
            }
        }

        /// <summary>
        /// The party and lot are copied from the first selected item. If no item is selected the
        /// loop changes nothing, so the check below sees the earlier values.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvPartiLot.Items.Count; i++)
            {
                if (lvPartiLot.Items[i].Selected == true)
                {
                    secilenPartiKodu = lvPartiLot.Items[i].SubItems[0].Text;
                    secilenLotNo = lvPartiLot.Items[i].SubItems[1].Text;
                    break;
                }
            }

            // btnDevam is shown when either a party code or a lot number is present, e.g. a lot
            // with an empty party code still qualifies.
            if (secilenPartiKodu != "" || secilenLotNo != "")
            {
                btnDevam.Visible = true;
            }
        }

        



    }
}
