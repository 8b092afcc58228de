/*
 * Event handlers for one part of a terminal receipt/dispatch form. They fill the address list,
 * label-template combo and printer combo; send shipment and summary labels; change the quantity of
 * a selected line; lock a document; and open helper dialogs. Most handlers share state through
 * instance fields such as secilenGuid, secilenStokKodu and islemYapilanDepoNo, and through the
 * static gelen* values. Those statics go into the lock statement's WHERE clause and the
 * loading-info dialog, so they need to hold the current document's values before those handlers
 * run. The combos filled by EtiketTipleri and Yazicilar are read later when a shipment label is
 * sent.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace WS
{
    public partial class FrmTerminalFasonGirisCikis 
    {
        /// <summary>
        /// Turns null into an empty string and doubles every single quote, so O'Neil becomes
        /// O''Neil and can sit between the quotes of the SQL statements built below.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        #region Tabpage 3 Cari Secimi
        /// <summary>
        /// Shows one row per address of the given account: the address number in the first column,
        /// and the street, neighbourhood, district, flat, county and city joined with single spaces
        /// in the second.
        /// </summary>
        private void AdresleriDoldur(string CariKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.CariHesapAdresleri(CariKodu);

            DataTable dt = ds.Tables["CARI_HESAP_ADRESLERI_ARAMA"];
            // The list is cleared before the null check, so a missing table still leaves the list
            // empty rather than showing the previous account's addresses.
            lvListeAdresler.Items.Clear();
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];

                // Reading the current values of a Deleted row throws, so those rows are skipped.
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lst;
                    lst = new ListViewItem(dr["adr_adres_no"].ToString());
                    // Empty parts still add their separator, so an address with no neighbourhood
                    // shows two spaces between street and lane.
                    lst.SubItems.Add(dr["adr_cadde"].ToString() + " " + dr["adr_mahalle"].ToString() + " " + dr["adr_sokak"].ToString() + " " + dr["adr_Semt"].ToString() + " " + dr["adr_Daire_No"].ToString() + " " + dr["adr_ilce"].ToString() + " " + dr["adr_il"].ToString());
                    lvListeAdresler.Items.Add(lst);
                }
            }
        }

        /// <summary>
        /// Takes the first column of the first selected item as the address number. With nothing
        /// selected, secilenAdresNo keeps its earlier value. The continue button is only ever shown
        /// here, never hidden.
        /// </summary>
        private void lvListeAdresler_SelectedIndexChanged_1(object sender, EventArgs e)
        {
          
                // Disabling the InputPanel hides the on-screen keyboard so it doesn't cover the
                // list after a tap.
                if (inputPanel1.Enabled) {
                    inputPanel1.Enabled = false;
                }

            for (int i = 0; i < lvListeAdresler.Items.Count; i++)
            {
                if (lvListeAdresler.Items[i].Selected)
                {
                    secilenAdresNo = lvListeAdresler.Items[i].SubItems[0].Text;
                    break;
                }
            }
            if (secilenMusteriKodu != "" || secilenAdresNo != "")
            {
                btnCariSecDevamEt.Visible = true;
            }
        }
        #endregion Tabpage 3 Cari Secimi

        #region DINAMIK DEPO

        /// <summary>
        /// Works only after a stock has been found. The lookup dialog reads its inputs from static
        /// fields, so they are all set before the dialog is constructed and shown modally.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            if (stokBulundumu == false)
            {
                MessageBox.Show("Ürün Okutunuz!");
            }
            else
            {
                
                if (frmTerminalGiris.dinamikDepoAktif && stokBulundumu == true)
                {
                    
                    DinamikDepo.frmTerminalStokNerede.gelenStokKodu = txtStokKodu.Text;
                    DinamikDepo.frmTerminalStokNerede.gelenPartiKodu = txtPartiKodu.Text;
                    // An empty lot box becomes "0" through degerBosIse; int.Parse throws if the
                    // text that comes back isn't an integer.
                    DinamikDepo.frmTerminalStokNerede.gelenLotNo = int.Parse(Terminal_Islemler.degerBosIse(txtLotNo.Text, "0"));
                    DinamikDepo.frmTerminalStokNerede.gelenSeriNumarasi = "";
                    DinamikDepo.frmTerminalStokNerede.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                    DinamikDepo.frmTerminalStokNerede pencere = new DinamikDepo.frmTerminalStokNerede();
                    pencere.ShowDialog();
                }
                else { MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz."); }
            }
        }

        #endregion DINAMIK DEPO

     

        #region Etiketleme
        ////Etiket Bas
        private void EtiketTipleri()
        {
            // Fills the label-template combo with SEVKIYAT templates. The ".repx" part is removed
            // from each file name, so "Kutu.repx" is listed as "Kutu".
            DataSet ds = new DataSet();
            ds = ws.SablonlarTipineGore("SEVKIYAT");
            DataTable dt = ds.Tables[0];
            cmbEtiketTipi.Items.Clear();
            // The parameter entry is added before the template rows, so when the parameter reads
            // "E" it is index 0 and becomes the default selection.
            if (ws.parametreDegerOku("SevkiyatEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("SevkiyatEtiketi");          
            }
            // A null table returns before any item is selected, so a SevkiyatEtiketi entry added
            // above stays unselected.
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx",""));
                }
            }
            if (cmbEtiketTipi.Items.Count > 0) cmbEtiketTipi.SelectedIndex = 0;
        }
        private void Yazicilar()
        {
            // Lists the SEVKIYAT printers for the current depot. The first one is selected, then
            // the user's default document printer replaces it if an item matches it exactly.
            DataSet ds = new DataSet();
            ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "SEVKIYAT");
            DataTable dt = ds.Tables[0];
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
            if (cmbYazicilar.Items.Count > 0) cmbYazicilar.SelectedIndex = 0;
            if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici != "")
            {
                for (int i = 0; i < cmbYazicilar.Items.Count; i++)
                {
                    // The comparison is an exact, case-sensitive string match; with no match the
                    // first printer stays selected.
                    if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici == cmbYazicilar.Items[i].ToString())
                    {
                        cmbYazicilar.SelectedIndex = i;
                        break;
                    }
                }
            }
        }
        #endregion Etiketleme

        #region SERİ / LOT
        #endregion SERİ / LOT

        #region Evrak Çağır Textboxdan 

        /// <summary>
        /// Sends a shipment label for the document in the series and sequence boxes, using the
        /// document date for all three date arguments. It does nothing when either combo's text is
        /// empty.
        /// </summary>
        private void btnSevkEtiketiBas_Click(object sender, EventArgs e)
        {
            if (cmbYazicilar.Text == "" || cmbEtiketTipi.Text == "") { return; }
            string YaziciAdi;
            string repDosyasi;
            // A document counts as loaded only when the header list has rows; otherwise the user
            // is told it wasn't found.
            if (lvListeUstBilgi.Items.Count > 0)
            {
                YaziciAdi = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                repDosyasi = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();
                // int.Parse throws if the sequence box doesn't hold an integer.
                ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, "", 0, dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value, txtEvrakSeri.Text,int.Parse(txtEvrakSira.Text), 1, repDosyasi, YaziciAdi, 1);
                MessageBox.Show("Yazıcıya Gönderildi");
            }
            else
            {
                MessageBox.Show("Evrak Bulunamadı!");
            }
        }
        #endregion Evrak Çağır Textboxdan 

        #region Barkod okuma - Textboxa gelince

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            // Selecting all on focus means the next scan or typed value replaces the whole
            // previous barcode instead of being appended to it.
            txtBarkod.SelectAll();
        }
        #endregion Barkod okuma - Textboxa gelince

        #region Cari Bagla
        private void txtMusteriKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // On Enter the entered code is looked up with stokTedarikcisiKim first, then with the
            // depot-based lookup only if that returned empty. When both return empty, the box and
            // secilenMusteriKodu are left unchanged.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                string kodu = txtMusteriKodu.Text;
                string sonuc = "";

                sonuc = ws.stokTedarikcisiKim(kodu);
                if (sonuc == "")
                {
                    sonuc = ws.stokTedarikcisiKimDepoBazli(kodu, islemYapilanDepoNo.ToString());
                }
                if (sonuc != "")
                {
                    txtMusteriKodu.Text = sonuc;
                    secilenMusteriKodu = sonuc;
                }
            }
        }

        #endregion Cari Bagla
        
        #region Lot Textboxlari

        private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)
        {
        }

        private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)
        {
        }

        #endregion Lot Textboxlari

        #region Yeni Stok Kartı
        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {
            // Either the stock-card right or supervisor right allows it. Show opens the new form
            // without blocking, so this form stays usable.
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalYeniStok pencere = new frmTerminalYeniStok();
                pencere.Show();
            }
            else
            {
                MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
            }
        }
        #endregion Yeni Stok Kartı

        #region Miktar Değiştir

        /// <summary>
        /// Updates the quantity of the selected line in three steps: the stock movement row, then
        /// the delivered quantity of its linked order, then the address placement row.
        /// </summary>
        private void btnMiktarDegistir_Click(object sender, EventArgs e)
        {
            // Missing selection, an empty box, text that doesn't parse as a number, or a value of
            // zero all return silently.
            if (secilenGuid == "") { return; }
            if (txtYeniMiktar.Text == "") { return; }
            try { if (float.Parse(txtYeniMiktar.Text) == 0) { return; } }
            catch (Exception) { return; }
            string sdt = ws.stokKolonOku(secilenStokKodu, "sto_detay_takip");
            // Any value other than "0" in sto_detay_takip blocks the change.
            if (sdt != "0")
            {
                MessageBox.Show("Stok Detaylı olarak takip edildiğinden miktar değiştirilemez.");
            }
            else
            {
                // Button2 (No) is the default, so an accidental Enter doesn't update anything.
                if (MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // A comma is turned into a dot, so "2,5" is written as '2.5' in the SQL text.
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_miktar='" + SqlMetni(txtYeniMiktar.Text.Replace(",", ".")) + "' WHERE sth_Guid='" + SqlMetni(secilenGuid) + "'"))
                    {
                        string komut = "";
                        // The batch reads the order uid of the changed movement and, when it is
                        // set, writes the sum of all movement quantities for that order into
                        // sip_teslim_miktar. It runs after the first update, so the sum includes
                        // the new quantity.
                        komut = "--sipariş miktarını guncelle\r\ndeclare @sth_Guid nvarchar(50)\r\nDECLARE @sip_Guid nvarchar(50)\r\ndeclare @sth_miktar float ";
                        komut += " ";
                        komut += " set @sth_Guid='" + SqlMetni(secilenGuid) + "'";
                        komut += " set @sth_miktar=0  \r\nselect @sip_Guid=sth_sip_uid from STOK_HAREKETLERI where sth_Guid=@sth_Guid\r\n\r\nif @sip_Guid<>'''' and @sip_Guid IS NOT NULL\r\nBEGIN\r\n\tselect @sth_miktar=ISNULL(sum(sth_miktar),0) FROM STOK_HAREKETLERI where sth_sip_uid=@sip_Guid\r\n\tupdate SIPARISLER SET sip_teslim_miktar=@sth_miktar where sip_Guid=@sip_Guid\r\nEND";
                        // The return value of this call isn't used; the address update below runs
                        // whatever it returns.
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, komut);
                        // The address row is matched on document series, sequence, type, depot and
                        // row number.
                        if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTADRESYERLESIM SET MIKTAR='" + SqlMetni(txtYeniMiktar.Text.Replace(",", ".")) + "' WHERE EVRAKSERI='" + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA=" + int.Parse(txtEvrakSira.Text).ToString() + " AND EVRAKTIPI='" + SqlMetni(evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO=" + secilenSatirNo))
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
                // Runs whether the user chose Yes or No and whether the updates succeeded. It
                // clears the selection, hides the delete controls and reloads the detail list.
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

        #endregion Miktar Değiştir

        #region Static Değişkenler
        /// <summary>
        /// These statics are shared by every instance of the form and start at -1 or empty until
        /// assigned. The gelen* values go into the lock statement and the loading-info dialog.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        public static string stokKdvOrani = "0";
        #endregion Static Değişkenler

        #region Plasiyer Secimi
        private void cmbPlasiyer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo text is "code;name". Only the part before the first ';' is kept, so "P01;Ali"
            // gives "P01". Text without ';' is used whole, and empty text gives an empty code.
            string plasiyerset = cmbPlasiyer.Text;
            char[] delimiterChars = { ';' };

            string[] kelimeler = plasiyerset.Split(delimiterChars);
            string plskod = kelimeler[0];
            secilenPlasiyerKodu = plskod;
        }
        #endregion Plasiyer Secimi

        #region Sorumluluk Merkezi Secimi
        private void cmbSorumlukMerkezi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same split as the sales-rep combo: the responsibility centre code is the part before
            // the first ';'.
            string kodu = cmbSorumlukMerkezi.Text;
            char[] delimiterChars = { ';' };

            string[] kelimeler = kodu.Split(delimiterChars);
            string sormer = kelimeler[0];
            secilenSorumlulukMerkezi = sormer;
        }
        #endregion Sorumluluk Merkezi Secimi

        #region /***** ALIS FIYATI ********/
        private void btnSon5AlisSatis_Click(object sender, EventArgs e)
        {
            // An empty stock code does nothing. The dialog reads the stock code from its static
            // field, so that field is set before the dialog is constructed.
            if (txtStokKodu.Text != "")
            {
                if (Terminal_KullaniciYetkileri.SON5_ALIS_FIYATI_GORME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                {
                    frmTerminalSonAlisSatisFiyatListesi.sth_stok_kod = txtStokKodu.Text;
                    frmTerminalSonAlisSatisFiyatListesi pencere = new frmTerminalSonAlisSatisFiyatListesi();
                    pencere.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Yetkiniz Yok");
                }
            }
        }
        #endregion /* ALIS FIYATI ********/

        private void chkSil_CheckStateChanged(object sender, EventArgs e)
        {

        }

        #region ÖZET ETİKETLERİ BAS

        private void btnYazdirEtiket_Click(object sender, EventArgs e)
        {
            try
            {

            // Returns when no printer or template is selected. Everything else, including parse
            // failures, falls into the catch below and shows a general failure message.
            if (cmbYazicilar2.SelectedIndex < 0 || cmbEtiketTipi2.SelectedIndex < 0) { return; }
            string YaziciAdi = cmbYazicilar2.Items[cmbYazicilar2.SelectedIndex].ToString();
            string repDosyasi = cmbEtiketTipi2.Items[cmbEtiketTipi2.SelectedIndex].ToString();
            DateTime dt = DateTime.Today;
            // Today's date is used for all date arguments. The lot goes through degerBosIse with
            // "0" before parsing, the label count comes from txtEtiketMiktari, and the barcode is
            // fetched by stock code.
            bool sonuc=ws.EtiketKaydetEvraktan(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, 0,
             DateTime.Today, DateTime.Today, DateTime.Today, islemYapilanDepoNo, secilenStokKodu, secilenPartiKodu, int.Parse(Terminal_Islemler.degerBosIse(secilenLotNo, "0")), 
             "", 0, int.Parse(txtEtiketMiktari.Text), lblBirimAdi.Text, ws.stokBarkodNe(secilenStokKodu), "", "", lblBirimAdi.Text, 1, repDosyasi, 
             YaziciAdi,  "", "", dt, txtEvrakSeri.Text, txtEvrakSira.Text);
            
            if (sonuc)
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
        #endregion ÖZET ETİKETLERİ BAS

        #region Evrak Kilitle
        private void pictureBoxEvrakKilitle_Click(object sender, EventArgs e)
        {

        }

        private void pictureBoxEvrakKilitle_Click_1(object sender, EventArgs e)
        {
            // Either the document-locking right or supervisor right allows it. A false return from
            // the update shows no message.
            if (Terminal_KullaniciYetkileri.EVRAK_KILITLEME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                // Sets sth_kilitli=1 on every movement row matching the static type, kind,
                // normal/return and document-type values plus the series and sequence. The
                // sequence is compared as a quoted string.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_kilitli=1 WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlMetni(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlMetni(txtEvrakSira.Text) + "'"))
                {
                    MessageBox.Show("Evrak Kilitlenmiştir");
                }
            }
            else MessageBox.Show("Evrak Kilitleme yetkiniz bulunmamaktadır.");
        }
        #endregion Evrak Kilitle

        #region Yükleme Bilgileri
        private void btnYuklemeBilgileri_Click(object sender, EventArgs e)
        {
            // The dialog receives the firm number, the static document values, the series,
            // sequence, date and girisCikisTipi through its constructor, and is shown modally.
            frmTerminalYuklemeBilgileri pencere = new frmTerminalYuklemeBilgileri(frmTerminalGiris.firma_no,gelenEvrakTip, gelenTip, gelenNormalIade, txtEvrakSeri.Text, txtEvrakSira.Text, dtEvrakTarihi.Value, girisCikisTipi);
            pencere.ShowDialog();
        }
       #endregion Yükleme Bilgileri

        #region Proje secim
        private void pictureBoxProjeKoduSec_Click(object sender, EventArgs e)
        {
            // The lookup dialog reads its settings from static fields, which keep values between
            // uses. Columns 3 and 4 are cleared so settings left by another caller don't carry
            // over.
            frmTerminalRehberGenel.kolon1 = "is_Kod";
            frmTerminalRehberGenel.kolon2 = "is_Ismi";
            frmTerminalRehberGenel.kolon3 = "";
            frmTerminalRehberGenel.kolon4 = "";
            frmTerminalRehberGenel.aranacakKelime = txtIsEmriNo.Text;
            frmTerminalRehberGenel.tabloAdi = "ISEMIRLERI";
            frmTerminalRehberGenel.labelKoduNe = "Kodu:";
            frmTerminalRehberGenel.labelAdiNe = "Adi:";
            // The extra condition limits the search to work orders that are approved, have an
            // approving user, are flagged fason and have status 1.
            frmTerminalRehberGenel.sqlWhereEkJoin = " AND is_OnaylayanKulNo>0 and is_Onayli_fl=1 and is_Fason_Fl=1 and is_EmriDurumu=1";
            // txtIsEmriNo is passed to the constructor along with this form; the other three
            // control slots are null.
            frmTerminalRehberGenel pencere = new frmTerminalRehberGenel(this, txtIsEmriNo, null, null, null);
            pencere.ShowDialog();
        }

        #endregion Proje secim
    }
}
