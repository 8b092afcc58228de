/*
 * Handles the waybill form's customer address list, label and printer selection, print requests,
 * line quantity changes, document locking and pallet lines, each through web-service calls on ws.
 * Several handlers work on the current line selection held in fields such as secilenGuid,
 * secilenStokKodu, secilenMiktar and secilenSatirNo. They return early while these are empty and
 * clear them once done. A quantity change updates the stock movement row, then recomputes the
 * linked order's delivered quantity, then updates the address placement row, and finally reloads
 * the document lines. SQL text is built by concatenation, with SqlDegeri doubling apostrophes in
 * the quoted values.
 */
using System;
using System.Windows.Forms;
using System.Data;
using WS.DinamikDepo;

namespace WS
{
   public partial class frmTerminalIrsaliye : System.Windows.Forms.Form
   {
      /// <summary>
      /// The list is cleared first, so a missing address table leaves it empty. Column 0 holds
      /// adr_adres_no, and column 1 joins the seven address parts with single spaces, so empty
      /// parts leave double spaces.
      /// </summary>
      private void AdresleriDoldur(string CariKodu)
      {
         DataSet Adresler = new DataSet();
         Adresler = ws.CariHesapAdresleri(CariKodu);
         DataTable dt = Adresler.Tables["CARI_HESAP_ADRESLERI_ARAMA"];
         lvListeAdresler.Items.Clear();
         if (dt != null)
         {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
               DataRow dr = dt.Rows[i];
               if (dr.RowState != DataRowState.Deleted)
               {
                  System.Windows.Forms.ListViewItem itemKredi = new System.Windows.Forms.ListViewItem(dr["adr_adres_no"].ToString());
                  itemKredi.SubItems.Add(dr["adr_cadde"].ToString() + " "
                                                       + dr["adr_mahalle"].ToString() + " "
                                                       + dr["adr_sokak"].ToString() + " "
                                                       + dr["adr_Semt"].ToString() + " "
                                                       + dr["adr_Daire_No"].ToString() + " "
                                                       + dr["adr_ilce"].ToString() + " "
                                                       + dr["adr_il"].ToString()); 
                  lvListeAdresler.Items.Add(itemKredi);
               }
            }
         }
      }

      /// <summary>
      /// The input panel is turned off first, then the first selected row's address number is kept.
      /// With no row selected, secilenAdresNo keeps its earlier value. The continue button appears
      /// once either a customer or an address is set and is never hidden here.
      /// </summary>
      private void lvListeAdresler_SelectedIndexChanged_1(object sender, EventArgs e)
      {
         if (inputPanel1.Enabled == true) inputPanel1.Enabled = false;

         for (int i = 0; i < lvListeAdresler.Items.Count; i++)
         {
            if (lvListeAdresler.Items[i].Selected == true)
            {
               secilenAdresNo = lvListeAdresler.Items[i].SubItems[0].Text;
               break;
            }
         }
         if ((secilenMusteriKodu != "" || secilenAdresNo != ""))
         {
            btnCariSecDevamEt.Visible = true;
         }
      }

      /// <summary>
      /// The where-is lookup needs a found item and an active dynamic depot. Its inputs go through
      /// the form's static fields, and the lot text passes through degerBosIse with "0" before
      /// int.Parse.
      /// </summary>
      private void btnDinamikDepo_Click(object sender, EventArgs e)
      {
         if (stokBulundumu == false)
         {
            MessageBox.Show("Ürün Okutunuz!");
         }
         else if (frmTerminalGiris.dinamikDepoAktif == true && stokBulundumu == true)
         {

            frmTerminalStokNerede.gelenStokKodu = txtStokKodu.Text;
            frmTerminalStokNerede.gelenPartiKodu = txtPartiKodu.Text;
            frmTerminalStokNerede.gelenLotNo = int.Parse(Terminal_Islemler.degerBosIse(txtLotNo.Text, "0"));
            frmTerminalStokNerede.gelenSeriNumarasi = "";
            frmTerminalStokNerede.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
            frmTerminalStokNerede f = new frmTerminalStokNerede();
            f.ShowDialog();
         }
         else
         {
            MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
         }
      }

      private void EtiketTipleri()
      {

         DataSet etiketler = new DataSet();
         // The "SevkiyatEtiketi" entry is added, when the parameter reads "E", before the null
         // check, so it stays even without a template table. In that case the method returns
         // before anything is selected. Template file names are listed without ".repx".
         etiketler = ws.SablonlarTipineGore("SEVKIYAT");
         DataTable dt = etiketler.Tables[0];
         cmbEtiketTipi.Items.Clear();

         if (ws.parametreDegerOku("SevkiyatEtiketi", "-1") == "E")
         {
            cmbEtiketTipi.Items.Add("SevkiyatEtiketi");
         }

         if (dt == null) return;

         for (int i = 0; i < dt.Rows.Count; i++)
         {
            DataRow dr = dt.Rows[i];
            if (dr.RowState != DataRowState.Deleted)
            {

               cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx", ""));

            }
         }
         if (cmbEtiketTipi.Items.Count > 0)
            cmbEtiketTipi.SelectedIndex = 0;

      }
      /// <summary>
      /// The first printer is selected, then replaced by the user's default printer if one with
      /// exactly the same name is listed. An unlisted default leaves the first entry selected.
      /// </summary>
      private void Yazicilar()
      {
         DataSet etiketler = new DataSet();
         etiketler = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "SEVKIYAT");
         DataTable dt = etiketler.Tables[0];
         cmbYazicilar.Items.Clear();

         if (dt == null) return;

         for (int i = 0; i < dt.Rows.Count; i++)
         {
            DataRow dr = dt.Rows[i];
            if (dr.RowState != DataRowState.Deleted)
            {
               cmbYazicilar.Items.Add(dr["YAZICI"].ToString());
            }
         }
         if (cmbYazicilar.Items.Count > 0)
            cmbYazicilar.SelectedIndex = 0;

         if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici != "")
         {
            for (int i = 0; i < cmbYazicilar.Items.Count; i++)
            {
               if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici == cmbYazicilar.Items[i].ToString())
               {
                  cmbYazicilar.SelectedIndex = i;
                  break;
               }
            }
         }
      }

      /// <summary>
      /// Nothing is sent unless both combos have text and the document list has rows. The document
      /// date fills all three date arguments, and txtEvrakSira must be a whole number for
      /// int.Parse.
      /// </summary>
      private void btnSevkEtiketiBas_Click(object sender, EventArgs e)
      {
         if (cmbYazicilar.Text == "" || cmbEtiketTipi.Text == "")
         {
            return;
         }
         if (lvListeUstBilgi.Items.Count > 0)
         {
            string yaziciAdi = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
            string etiketTipi = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();
            ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, "", 0, dtEvrakTarihi.Value, dtEvrakTarihi.Value,
                dtEvrakTarihi.Value, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), 1, etiketTipi, yaziciAdi, 1);

            MessageBox.Show("Yazıcıya Gönderildi");
         }
         else
         {
            MessageBox.Show("Evrak Bulunamadı!");
         }
      }
      private void txtBarkod_GotFocus(object sender, EventArgs e)
      {
         txtBarkod.SelectAll();
      }

      /// <summary>
      /// Enter resolves the typed value with stokTedarikcisiKim and, if that returns "", with the
      /// depot-based call. When both return "", the typed text and secilenMusteriKodu are left
      /// unchanged.
      /// </summary>
      private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Return)
         {

            string xmusteriKodu = txtMusteriKodu.Text;
            string tedarikci = "";
            tedarikci = ws.stokTedarikcisiKim(xmusteriKodu);
            if (tedarikci == "")
            {
               tedarikci = ws.stokTedarikcisiKimDepoBazli(xmusteriKodu, islemYapilanDepoNo.ToString());
            }
            if (tedarikci != "")
            {
               txtMusteriKodu.Text = tedarikci;
               secilenMusteriKodu = tedarikci;
            }
         }
      }

      private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)
      {

      }
      private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)
      {

      }

      #region "Yeni Stok Açma"

      /// <summary>
      /// Needs stock-card or supervisor rights; the new stock form opens non-modally.
      /// </summary>
      private void pictureBoxYeniStok_Click(object sender, EventArgs e)
      {
         if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
         {
            frmTerminalYeniStok f = new frmTerminalYeniStok();
            f.Show();
         }
         else
         {
            MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
         }
      }
      #endregion
      /// <summary>
      /// The change runs only with a selected line and a parseable, non-zero new quantity, and only
      /// for stock whose sto_detay_takip is "0". For other stock only a message is shown and the
      /// selection is kept.
      /// </summary>
      private void btnMiktarDegistir_Click(object sender, EventArgs e)
      {
         if (secilenGuid == "")
            return;
         if (txtYeniMiktar.Text == "")
            return;
         try
         {
            if (float.Parse(txtYeniMiktar.Text) == 0)
               return;
         }
         catch (FormatException)
         {
            return;
         }

         string stokMiDetayMi = ws.stokKolonOku(secilenStokKodu, "sto_detay_takip");
         if (stokMiDetayMi != "0")
         {
            MessageBox.Show("Stok Detaylı olarak takip edildiğinden miktar değiştirilemez.");
         }
         else
         {
            if (MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
               // The list shows the line in its own unit: the new quantity, amount and tax are the old ones times new/shown.
               string yeniMiktar = SqlDegeri(txtYeniMiktar.Text.Replace(",", ".")), gosterilenMiktar = SqlDegeri(secilenMiktar.Replace(",", "."));
               // Commas become dots first, so "2,5" is sent as 2.5. For example, shown 10, new 5
               // and a stored sth_miktar of 20 give 5*(20/10) = 10, and an sth_tutar of 400
               // becomes 200.
               if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_tutar=sth_tutar*'" + yeniMiktar + "'/'" + gosterilenMiktar + "',sth_vergi=sth_vergi*'" + yeniMiktar + "'/'" + gosterilenMiktar + "',sth_miktar='" + yeniMiktar + "'*(sth_miktar/'" + gosterilenMiktar + "') WHERE sth_Guid='" + SqlDegeri(secilenGuid) + "'"))
               {

                  string sqlx = "";
                  #region "sip_teslim_miktarini guncelle"
                  // After the movement changes, the linked order's sip_teslim_miktar is set to the
                  // sum of sth_miktar over all movements referencing that order. The result of
                  // this call is not checked.
                  sqlx = @"--sipariş miktarını guncelle
declare @sth_Guid nvarchar(50)
DECLARE @sip_Guid nvarchar(50)
declare @sth_miktar float ";
                  sqlx += " ";
                  sqlx += " set @sth_Guid='" + SqlDegeri(secilenGuid) + "'";
                  sqlx += " set @sth_miktar=0  ";
                  sqlx += @"
select @sip_Guid=sth_sip_uid from STOK_HAREKETLERI where sth_Guid=@sth_Guid

if @sip_Guid<>'''' and @sip_Guid IS NOT NULL
BEGIN
	select @sth_miktar=ISNULL(sum(sth_miktar),0) FROM STOK_HAREKETLERI where sth_sip_uid=@sip_Guid
	update SIPARISLER SET sip_teslim_miktar=@sth_miktar where sip_Guid=@sip_Guid
END";
                  ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sqlx);
                  #endregion
                  // The address placement row is matched by document series, number, type, working
                  // depot and row number. It receives the new quantity as typed, not scaled by the
                  // ratio used above.
                  if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTADRESYERLESIM SET MIKTAR='" + SqlDegeri(txtYeniMiktar.Text.Replace(",", ".")) + "' WHERE EVRAKSERI='" + SqlDegeri(txtEvrakSeri.Text) + "' AND EVRAKSIRA='" + SqlDegeri(txtEvrakSira.Text) + "' AND EVRAKTIPI='" + SqlDegeri(evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO='" + SqlDegeri(secilenSatirNo) + "'"))
                  {
                     MessageBox.Show("Satır güncellendi");
                  }
                  else
                  {

                     MessageBox.Show("Adres satırı güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                  }
               }
               else
               {
                  MessageBox.Show("Mikro Fiş Satırı güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
               }
            }
            // These resets run whether or not the update was confirmed, then the lines are
            // reloaded with tip and cins.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            secilenMiktar = "0";
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins);
         }
      }

      private void cmbPlasiyer_SelectedIndexChanged(object sender, EventArgs e)
      {
         // The code is the text before the first ";". Text without one is taken whole, and empty
         // text gives an empty code.
         String selectedPlasiyer = cmbPlasiyer.Text;
         string[] selectedSplitPlasiyer;
         char splitter = ';';
         selectedSplitPlasiyer = selectedPlasiyer.Split(splitter);
         string plasiyerKodu = selectedSplitPlasiyer[0];
         secilenPlasiyerKodu = plasiyerKodu;
      }

      private void cmbSorumlukMerkezi_SelectedIndexChanged(object sender, EventArgs e)
      {
         // Same rule as the salesperson combo: only the part before the first ";" is kept.
         String selectedSorumlukMerkezi = cmbSorumlukMerkezi.Text;
         string[] selectedSplitsorumlukMerkezi;
         char splitter = ';';
         selectedSplitsorumlukMerkezi = selectedSorumlukMerkezi.Split(splitter);
         string sorumlukMerkeziKodu = selectedSplitsorumlukMerkezi[0];
         secilenSorumlulukMerkezi = sorumlukMerkeziKodu;
      }

      private void btnSon5AlisSatis_Click(object sender, EventArgs e)
      {
         // Opens the last purchase and sale price list only for an entered code and with the
         // matching right or supervisor right.
         if (txtStokKodu.Text == "")
            return;

         if (Terminal_KullaniciYetkileri.SON5_ALIS_FIYATI_GORME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
         {
            frmTerminalSonAlisSatisFiyatListesi.sth_stok_kod = txtStokKodu.Text;
            frmTerminalSonAlisSatisFiyatListesi f = new frmTerminalSonAlisSatisFiyatListesi();
            f.ShowDialog();
         }
         else
         {
            MessageBox.Show("Yetkiniz Yok");
         }

      }
      private void chkSil_CheckStateChanged(object sender, EventArgs e)
      {

      }

      private void btnYazdirEtiket_Click(object sender, EventArgs e)
      {
         // Any exception, such as a non-numeric lot or label quantity, ends in one generic failure
         // message. Nothing is sent while either combo has no selection.
         try
         {
         if (cmbYazicilar2.SelectedIndex < 0 || cmbEtiketTipi2.SelectedIndex < 0)
            return;
         string yazicAdiComboBox = cmbYazicilar2.Items[cmbYazicilar2.SelectedIndex].ToString();
         string eTIketTipiCombBox = cmbEtiketTipi2.Items[cmbEtiketTipi2.SelectedIndex].ToString();
         DateTime dtt = DateTime.Today;
         if (ws.EtiketKaydetEvraktan(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, 0, DateTime.Today,
            DateTime.Today, DateTime.Today, islemYapilanDepoNo, secilenStokKodu, secilenPartiKodu, int.Parse(secilenLotNo), "",
                   0, int.Parse(txtEtiketMiktari.Text), lblBirimAdi.Text, ws.stokBarkodNe(secilenStokKodu), "",
                  "", lblBirimAdi.Text, 1, eTIketTipiCombBox, yazicAdiComboBox, "", "", dtt, txtEvrakSeri.Text, txtEvrakSira.Text))
         {
            MessageBox.Show("Etiketi Yazıcıya gönderildi.");
         }
         else
         {
            MessageBox.Show("Mikro eTİKET Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
         }
         }
         catch
         {
            MessageBox.Show("İşlem Başarısız!!!! Bilgilieri kontrol ediniz.");
         }
      }

      private void pictureBoxEvrakKilitle_Click(object sender, EventArgs e)
      {
      }

      private void pictureBoxEvrakKilitle_Click_1(object sender, EventArgs e)
      {
         // Sets sth_kilitli to 1 on every movement row matching gelenTip, gelenCins,
         // gelenNormalIade, gelenEvrakTip and the document series and number. A failed update
         // shows no message.
         if (Terminal_KullaniciYetkileri.EVRAK_KILITLEME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
         {
            if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_kilitli=1 WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlDegeri(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlDegeri(txtEvrakSira.Text) + "'"))
            {
               MessageBox.Show("Evrak Kilitlenmiştir");
            }
         }
         else
            MessageBox.Show("Evrak Kilitleme yetkiniz bulunmamaktadır.");
      }

      private void btnYuklemeBilgileri_Click(object sender, EventArgs e)
      {
         frmTerminalYuklemeBilgileri f = new frmTerminalYuklemeBilgileri(frmTerminalGiris.firma_no, gelenEvrakTip, gelenTip, gelenNormalIade, txtEvrakSeri.Text, txtEvrakSira.Text, dtEvrakTarihi.Value, girisCikisTipi);
         f.ShowDialog();
      }

      private void pictureBoxProjeKoduSec_Click(object sender, EventArgs e)
      {
         // The lookup form is configured through its static fields for the PROJELER table, using
         // the current project text as the search word, with txtProjeKodu passed as its target
         // control.
         frmTerminalRehberGenel.kolon1 = "pro_kodu";
         frmTerminalRehberGenel.kolon2 = "pro_adi";
         frmTerminalRehberGenel.kolon3 = "pro_musterikodu";
         frmTerminalRehberGenel.kolon4 = "pro_sormerkodu";
         frmTerminalRehberGenel.aranacakKelime = txtProjeKodu.Text;
         frmTerminalRehberGenel.tabloAdi = "PROJELER";
         frmTerminalRehberGenel.labelKoduNe = "Kodu:";
         frmTerminalRehberGenel.labelAdiNe = "Adi:";
         frmTerminalRehberGenel.sqlWhereEkJoin = "";
         frmTerminalRehberGenel f = new frmTerminalRehberGenel(this, txtProjeKodu, null, null, null);
         f.ShowDialog();
      }

      private void txtAdresKodu_GotFocus(object sender, EventArgs e)
      {
         txtAdresKodu.SelectAll();
      }

      private void chkSil_CheckStateChanged_1(object sender, EventArgs e)
      {
         if (chkSil.Checked)
            MessageBox.Show("Okuttuğunuz Ürünler Listeden Otomatik Olarak Silinecektir.");
         else
            MessageBox.Show("Okuttuğunuz Ürünler Listeden Otomatik Olarak Eklenecektir.");
      }

      private void txtMusteriKodu_TextChanged(object sender, EventArgs e)
      {

      }

      #region Palet Al Butonu

      /// <summary>
      /// A pallet line is added only for stock whose code negatifStokMu returns unchanged.
      /// double.Parse throws on a non-numeric pallet quantity. The selection is cleared on every
      /// path that passes the two empty checks.
      /// </summary>
      private void btnPaletEkle_Click(object sender, EventArgs e)
      {
         if (txtPaletMiktari.Text == "")
            return;
         if (secilenStokKodu == "")
            return;

         bool x = false;
         if (ws.negatifStokMu(secilenStokKodu) == secilenStokKodu) x = true;

         double miktar = double.Parse(txtPaletMiktari.Text);
         if (x == true)
         {
            int stokHarKodu = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), gelenTip, gelenCins, gelenEvrakTip, gelenNormalIade);
            string dovizCinsi = "TL";
            string cariDovizCinsi = ws.cariDovizCinsi(txtMusteriKodu.Text);
            {
               // cariDovizCinsi "1" maps to USD and "2" to EUR; "0" and any other value keep TL.
               if (cariDovizCinsi == "0") dovizCinsi = "TL";
               if (cariDovizCinsi == "1") dovizCinsi = "USD";
               if (cariDovizCinsi == "2") dovizCinsi = "EUR";
            }

            #region Takip Kodu Guncelleme
            // Each pallet line gets a fresh GUID as its own tracking number, passed with
            // MbtTakipNoAna to both the movement and the address placement.
            String MbtTakipNoAli = System.Guid.NewGuid().ToString();
            #endregion
            string[] stokHaraketSetDegerKaydet = ws.StokHarKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), dtEvrakTarihi.Value, "", stokHarKodu, dtEvrakTarihi.Value,
                                                                  cmbPlasiyer.Text, txtMusteriKodu.Text, secilenStokKodu, 0, miktar, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, "PALET", "PALET", islemYapilanDepoNo, dovizCinsi, "", int.Parse(secilenAdresNo), "0", "", 0,
                                                                  gelenDisTicaretTuru, "", MbtTakipNoAna, MbtTakipNoAli, gelenTip, gelenCins, gelenEvrakTip, gelenNormalIade, 16, "", "", 0, txtProjeKodu.Text);
            // Element 0 of the returned array is "-1" on failure. Otherwise elements 1 and 0 go to
            // the address placement record, whose result is not checked.
            if (stokHaraketSetDegerKaydet[0] != "-1")
            {
               ws.AdresYerlesimKaydetKolili(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), dtEvrakTarihi.Value, DateTime.Now, DateTime.Now,
                islemYapilanDepoNo, secilenStokKodu, "", 0, "", miktar, stokHaraketSetDegerKaydet[1], stokHaraketSetDegerKaydet[0], islemYapilanDepoNo.ToString(), "", MbtTakipNoAna, MbtTakipNoAli, evrakTipi, girisCikisTipi, normalIade, 1, 1, uniqueEtiketBarkodu, "");
            }

            if (stokHaraketSetDegerKaydet[0] != "-1")
            {
               MessageBox.Show("Secilen Palet Eklenmiştir. Yeni Palet Ekleyecekseniz aramayı yenileyiniz.");
            }
         }
         else
         {
            MessageBox.Show("Secilen Stok Negatife İzin verilmiş bir palet değildir.");
         }
         secilenStokKodu = "";
         secilenPartiKodu = "";
         secilenLotNo = "";
      }
      #endregion

      private void frmTerminalIrsaliye_Closing(object sender, System.ComponentModel.CancelEventArgs e)
      {
         // Closing offers to lock the document only to users with locking or supervisor rights.
         // Cancel just skips the lock: e.Cancel is never set, so the form closes either way. Users
         // without rights get a message on every close.
         if (Terminal_KullaniciYetkileri.EVRAK_KILITLEME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
         {
            if (MessageBox.Show("Evrağı Kilitlemek İster misiniz?", "Önemli", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString() == "OK")
            {
               if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_kilitli=1 WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlDegeri(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlDegeri(txtEvrakSira.Text) + "'"))
               {
                  MessageBox.Show("Evrak Kilitlenmiştir");
               }
            }
         }
         else
            MessageBox.Show("Evrak Kilitleme yetkiniz bulunmamaktadır.");
      }

      #region Cari Hesap Depo Bazli Sorgu
      private void txtMusteriKodu_LostFocus(object sender, EventArgs e)
      {
         // After the lock checks, if the document number is already used for a different customer,
         // it is replaced with the number from SonStokHarEvrakNo and the lines for that number are
         // loaded.
         EvrakKilitKontrolIslemleri();
         bool ss = ws.StokHarEvrakNoKullanilmismiCariDisinda(txtEvrakSeri.Text, txtEvrakSira.Text, gelenCins, gelenTip, gelenEvrakTip, txtMusteriKodu.Text);
         if (ss)
         {
            int ses = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo);
            txtEvrakSira.Text = ses.ToString();
            EvrakDetayYukle(gelenTip, gelenCins);
         }
      }
      #endregion

      /// <summary>
      /// Doubles each apostrophe so the value can sit inside a quoted SQL literal; for example, A'B
      /// becomes A''B. Null is returned as is.
      /// </summary>
      private static string SqlDegeri(string deger)
      {
         if (deger == null) return deger;
         return deger.Replace("'", "''");
      }

      protected override void Dispose(bool disposing)
      {
         // components is null when the form has no designer components, so it is disposed only
         // when present.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }
   }
}
