/*
 * Drives the warranty-document screen of a Windows CE terminal form by talking to a web-service
 * proxy (`ws`) and to shared form fields. It fills the address, label-type and printer lists from
 * service DataSets, sends shipment and product labels to print, and locks document lines. It
 * rewrites a chosen line's quantity and then re-syncs the linked order and address placement with
 * raw SQL. Several dialogs (stock location, generic lookup, price history) are set up by writing
 * their static fields before ShowDialog. Selections such as `secilenGuid`, `secilenAdresNo`,
 * `garantiMusteriTipi` and `girisCikisTipi` are shared between these handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using WS.WSOtomasyon;
using WS.DinamikDepo;
using Array = System.Array;

namespace WS
{
    public partial class frmTerminalIrsaliyeGaranti : System.Windows.Forms.Form
    {
    /// <summary>
    /// Rebuilds the address list for one account. The first column holds the address number, which
    /// the selection handler reads back as `secilenAdresNo`.
    /// </summary>
    private void AdresleriDoldur(string CariKodu)
    {
        DataSet ds = new DataSet();
        ds = ws.CariHesapAdresleri(CariKodu);
        DataTable dt = ds.Tables["CARI_HESAP_ADRESLERI_ARAMA"];

        // Clearing happens before the null check, so an account with no address table still leaves
        // an empty list rather than the previous account's addresses.
        lvListeAdresler.Items.Clear();

        if (dt == null)
            return;

        for (int i = 0; i < dt.Rows.Count; i++)
        {
            DataRow item = dt.Rows[i];
            if (item.RowState != DataRowState.Deleted)
            {
                System.Windows.Forms.ListViewItem lvItem = new System.Windows.Forms.ListViewItem(item["adr_adres_no"].ToString());

                // Address parts are joined with single spaces, so empty parts leave doubled or
                // trailing spaces in the displayed text.
                lvItem.SubItems.Add(item["adr_cadde"].ToString() + " " + item["adr_mahalle"].ToString() + " " + item["adr_sokak"].ToString() + " " + item["adr_Semt"].ToString() + " " + item["adr_Daire_No"].ToString() + " " + item["adr_ilce"].ToString() + " " + item["adr_il"].ToString());
                lvListeAdresler.Items.Add(lvItem);
            }
        }
    }
    /// <summary>
    /// Hides the soft-keyboard panel first, then records the first selected address number.
    /// </summary>
    private void lvListeAdresler_SelectedIndexChanged_1(object sender, System.EventArgs e)
    {
        if (inputPanel1.Enabled)
        {
            inputPanel1.Enabled = false;
        }
        for (int i = 0; i < lvListeAdresler.Items.Count; i++)
        {
            if (lvListeAdresler.Items[i].Selected)
            {
                // If nothing is selected the loop finds no item, and `secilenAdresNo` keeps its
                // previous value.
                secilenAdresNo = lvListeAdresler.Items[i].SubItems[0].Text;
                break;
            }
        }
        if (secilenMusteriKodu != "" || secilenAdresNo != "")
        {
            btnCariSecDevamEt.Visible = true;
        }
    }

    /// <summary>
    /// Requires a product to have been read (`stokBulundumu`) before the stock-location dialog may
    /// open.
    /// </summary>
    private void btnDinamikDepo_Click(object sender, EventArgs e)
    {
        if (!stokBulundumu)
        {
            MessageBox.Show("Ürün Okutunuz!");
            return;
        }

        if (frmTerminalGiris.dinamikDepoAktif && stokBulundumu)
        {
            // The location dialog takes its input only through these static fields, so they must
            // all be set before the instance is created and shown.
            WS.DinamikDepo.frmTerminalStokNerede.gelenStokKodu = txtStokKodu.Text;
            WS.DinamikDepo.frmTerminalStokNerede.gelenPartiKodu = txtPartiKodu.Text;
            WS.DinamikDepo.frmTerminalStokNerede.gelenLotNo = int.Parse(Terminal_Islemler.degerBosIse(txtLotNo.Text, "0"));
            WS.DinamikDepo.frmTerminalStokNerede.gelenSeriNumarasi = "";
            WS.DinamikDepo.frmTerminalStokNerede.islemYapilanDepoNo = islemYapilanDepoNo.ToString();

            WS.DinamikDepo.frmTerminalStokNerede f = new WS.DinamikDepo.frmTerminalStokNerede();
            f.ShowDialog();
        }
        else
        {
            MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
        }
    }
    /// <summary>
    /// Fills the label-type combo with "SevkiyatEtiketi" first when the parameter reads "E",
    /// followed by every template file name of type SEVKIYAT with ".repx" removed.
    /// </summary>
    private void EtiketTipleri()
    {
        DataSet ds = new DataSet();
        ds = ws.SablonlarTipineGore("SEVKIYAT");
        DataTable dt = ds.Tables[0];

        cmbEtiketTipi.Items.Clear();

        if (ws.parametreDegerOku("SevkiyatEtiketi", "-1") == "E")
        {
            cmbEtiketTipi.Items.Add("SevkiyatEtiketi");
        }

        if (dt == null)
            return;

        for (int i = 0; i < dt.Rows.Count; i++)
        {
            DataRow item = dt.Rows[i];
            if (item.RowState != DataRowState.Deleted)
            {
                cmbEtiketTipi.Items.Add(item["DOSYAADI"].ToString().Replace(".repx", ""));
            }
        }

        // Index 0 is the built-in shipment label whenever it was added, so that label becomes the
        // default choice.
        if (cmbEtiketTipi.Items.Count > 0)
            cmbEtiketTipi.SelectedIndex = 0;
    }
    /// <summary>
    /// Lists the printers for the current depot and shipment use. It selects the first printer,
    /// then moves the selection to the user's default printer if that name is in the list.
    /// </summary>
    private void Yazicilar()
    {
        DataSet ds = new DataSet();
        ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "SEVKIYAT");
        DataTable dt = ds.Tables[0];
        cmbYazicilar.Items.Clear();

        if (dt == null)
            return;

        for (int i = 0; i < dt.Rows.Count; i++)
        {
            DataRow item = dt.Rows[i];
            if (item.RowState != DataRowState.Deleted)
            {
                cmbYazicilar.Items.Add(item["YAZICI"].ToString());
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
    /// Does nothing when no printer or label type is chosen. Otherwise it prints only when the
    /// header list has at least one row.
    /// </summary>
    private void btnSevkEtiketiBas_Click(object sender, EventArgs e)
    {
        if (cmbYazicilar.Text == "" || cmbEtiketTipi.Text == "")
        {

            return;

        }

        if (lvListeUstBilgi.Items.Count > 0)
        {
            string yaz = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
            string eti = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();

            // The document date is passed for all three date arguments, and the document series
            // and number identify which document's label is printed.
            ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, "", 0, dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), 1, eti, yaz, 1);
            MessageBox.Show("Yazıcıya Gönderildi");
        }
        else
        {
            MessageBox.Show("Evrak Bulunamadı!");
        }
    }

    private void txtBarkod_GotFocus(object sender, System.EventArgs e)
    {

        txtBarkod.SelectAll();
    }

    /// <summary>
    /// On Enter, treats the typed text as a stock code and replaces it with the supplier code found
    /// for it.
    /// </summary>
    private void txtMusteriKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.Return)
        {
            string gelenStokKodu = txtMusteriKodu.Text;
            string stokRehberKodu = "";
            stokRehberKodu = ws.stokTedarikcisiKim(gelenStokKodu);
            if (stokRehberKodu == "")
            {
                // Falls back to the depot-specific lookup only when the general lookup returned an
                // empty code.
                stokRehberKodu = ws.stokTedarikcisiKimDepoBazli(gelenStokKodu, islemYapilanDepoNo.ToString());
            }
            if (stokRehberKodu != "")
            {
                // Setting the text raises TextChanged, which also copies the code into the
                // warranty customer field unless the type is TEDARIKCI.
                txtMusteriKodu.Text = stokRehberKodu;
                secilenMusteriKodu = stokRehberKodu;
            }



        }
    }

    #region Parti/Lot Çağır İle Alakalı Kodlar...
    private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)
    {

    }


    private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)
    {

    }
    #endregion
    /// <summary>
    /// Opens the new-stock form only for users with the stock-card right or supervisor rights.
    /// </summary>
    private void pictureBoxYeniStok_Click(object sender, System.EventArgs e)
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
    /// <summary>
    /// Changes the quantity of the selected line. It returns silently when no line is selected, or
    /// when the new quantity is empty, zero or not a number.
    /// </summary>
    private void btnMiktarDegistir_Click(object sender, System.EventArgs e)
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

        // Lines whose stock uses detailed tracking (`sto_detay_takip` not "0") are refused, since
        // only the quantity column would change.
        string s = ws.stokKolonOku(secilenStokKodu, "sto_detay_takip");
        if (s != "0")
        {
            MessageBox.Show("Stok Detaylı olarak takip edildiğinden miktar değiştirilemez.");
            return;
        }

        if (MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
        {
            //Çıktı tablosu sth_miktar alanını güncelle
            // The list shows the line in its own unit: the new quantity, amount and tax are the old ones times new/shown.
            string yeniMiktar = txtYeniMiktar.Text.Replace(",", ".").Replace("'", "''"), gosterilenMiktar = secilenMiktar.Replace(",", ".").Replace("'", "''");
            // Worked example: shown quantity 2 and new quantity 3, with a stored `sth_miktar` of
            // 24 and a `sth_tutar` of 100. This gives `sth_miktar` = 3*(24/2) = 36 and `sth_tutar`
            // = 100*3/2 = 150. Commas are turned into dots so the database reads the values as
            // decimals.
            if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_tutar=sth_tutar*'" + yeniMiktar + "'/'" + gosterilenMiktar + "',sth_vergi=sth_vergi*'" + yeniMiktar + "'/'" + gosterilenMiktar + "',sth_miktar='" + yeniMiktar + "'*(sth_miktar/'" + gosterilenMiktar + "') WHERE sth_Guid='" + secilenGuid + "'"))
            {
                string sql = "";

                // Runs after the line update, so the total it sums already includes the new
                // quantity.
                sql = "--sipariş miktarını guncelle" + Environment.NewLine + "declare @sth_Guid nvarchar(50)" + Environment.NewLine + "DECLARE @sip_Guid nvarchar(50)" + Environment.NewLine + "declare @sth_miktar float ";
                sql += " ";
                sql += " set @sth_Guid='" + secilenGuid + "'";
                // Sets the linked order's delivered quantity to the sum of all movement lines that
                // point to the same order. It skips lines that carry no order id.
                sql += " set @sth_miktar=0  \r\nselect @sip_Guid=sth_sip_uid from STOK_HAREKETLERI where sth_Guid=@sth_Guid" + Environment.NewLine + Environment.NewLine + "if @sip_Guid<>'''' and @sip_Guid IS NOT NULL" + Environment.NewLine + "BEGIN" + Environment.NewLine + "	select @sth_miktar=ISNULL(sum(sth_miktar),0) FROM STOK_HAREKETLERI where sth_sip_uid=@sip_Guid" + Environment.NewLine + "	update SIPARISLER SET sip_teslim_miktar=@sth_miktar where sip_Guid=@sip_Guid" + Environment.NewLine + "END";
                ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sql);
                //Adres yerleşim varsa onu da güncelle
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTADRESYERLESIM SET MIKTAR='" + txtYeniMiktar.Text.Replace(",", ".") + "' WHERE EVRAKSERI='" + txtEvrakSeri.Text.Replace("'", "''") + "' AND EVRAKSIRA='" + txtEvrakSira.Text.Replace("'", "''") + "' AND EVRAKTIPI='" + evrakTipi + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO=" + secilenSatirNo))
                {
                    // Reached only when both the movement line and the address-placement row were
                    // updated; the placement row is matched by document series, number, type,
                    // depot and line number.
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

        // The selection is cleared whatever the user answered, so a new row must be picked before
        // another change.
        secilenSatirNo = "0";
        secilenSatirID = "0";
        secilenGuid = "";
        secilenMiktar = "0";
        txtYeniMiktar.Text = "0";
        btnMiktarDegistir.Enabled = false;
        pictureSatirSil.Visible = false;
        lblSatirSil.Visible = false;

        // Reloads the document lines so the list shows the updated quantity.
        EvrakDetayYukle(tip, cins);

    }
    /// <summary>
    /// Keeps the text before the first ';' as the sales-rep code, for example "P01;Name" gives
    /// "P01"; text without ';' is kept whole.
    /// </summary>
    private void cmbPlasiyer_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        string gelen = cmbPlasiyer.Text;
        string[] parcalanmis;
        string kod;
        parcalanmis = gelen.Split(';');
        kod = parcalanmis[0];
        secilenPlasiyerKodu = kod;
    }

    /// <summary>
    /// Same split as for the sales rep: the part before the first ';' becomes the
    /// responsibility-centre code.
    /// </summary>
    private void cmbSorumlukMerkezi_SelectedIndexChanged(object sender, EventArgs e)
    {
        string gelen = cmbSorumlukMerkezi.Text;
        string[] parcalanmis;
        string kod;
        parcalanmis = gelen.Split(';');
        kod = parcalanmis[0];
        secilenSorumlulukMerkezi = kod;
    }

    /// <summary>
    /// Needs a stock code and either the last-five-purchase-price right or supervisor rights.
    /// </summary>
    private void btnSon5AlisSatis_Click(object sender, EventArgs e)
    {
        if (txtStokKodu.Text == "") return;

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


    /// <summary>
    /// Prints a product label for the selected line using the second printer and label-type combos.
    /// </summary>
    private void btnYazdirEtiket_Click(object sender, EventArgs e)
    {
        try
        {
        // An empty combo selection gives index -1, and that throws here; the throw lands in the
        // catch below, which shows the general failure message.
        string peti = cmbYazicilar2.Items[cmbYazicilar2.SelectedIndex].ToString();
        string petiD = cmbEtiketTipi2.Items[cmbEtiketTipi2.SelectedIndex].ToString();
        DateTime d = DateTime.Today;

        // The label count comes from `txtEtiketMiktari` and the lot number from `secilenLotNo`.
        // Both are parsed as integers, so a non-numeric value also ends in the catch.
        if (ws.EtiketKaydetEvraktan(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, 0, DateTime.Today, DateTime.Today, DateTime.Today, islemYapilanDepoNo, secilenStokKodu, secilenPartiKodu, int.Parse(secilenLotNo), "", 0, int.Parse(txtEtiketMiktari.Text), lblBirimAdi.Text, ws.stokBarkodNe(secilenStokKodu), "", "", lblBirimAdi.Text, 1, petiD, peti, "", "", d, txtEvrakSeri.Text, txtEvrakSira.Text))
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

    /// <summary>
    /// Locks the lines of the current document for users with the locking right or supervisor
    /// rights.
    /// </summary>
    private void pictureBoxEvrakKilitle_Click_1(object sender, System.EventArgs e)
    {
        //GELEN EVRAK TİP-CİNS-NORMALİADE-EVRAKSERİ-EVRAKSIRA KULLANARAK KİLİTLEME YAPILIYOR !!
        if (Terminal_KullaniciYetkileri.EVRAK_KILITLEME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
        {
            // Every line matching the type, kind, normal/return flag, document type, series and
            // number gets `sth_kilitli=1`. When the update fails, no message is shown.
            if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_kilitli=1 WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' and sth_evrakno_sira='" + txtEvrakSira.Text.Replace("'", "''") + "'"))
            {
                MessageBox.Show("Evrak Kilitlenmiştir");
            }
        }
        else
            MessageBox.Show("Evrak Kilitleme yetkiniz bulunmamaktadır.");

    }

    private void btnYuklemeBilgileri_Click(object sender, System.EventArgs e)
    {
        // Passes the current document's key and the entry/exit type to the loading-information
        // dialog.
        frmTerminalYuklemeBilgileri f = new frmTerminalYuklemeBilgileri(frmTerminalGiris.firma_no, gelenEvrakTip, gelenTip, gelenNormalIade, txtEvrakSeri.Text, txtEvrakSira.Text, dtEvrakTarihi.Value, girisCikisTipi);
        f.ShowDialog();
    }

    /// <summary>
    /// Configures the shared lookup dialog for the project table through its static fields, and it
    /// writes the chosen code back into `txtProjeKodu`.
    /// </summary>
    private void pictureBoxProjeKoduSec_Click(object sender, System.EventArgs e)
    {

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


    private void txtAdresKodu_GotFocus(object sender, System.EventArgs e)
    {

        txtAdresKodu.SelectAll();

    }

    /// <summary>
    /// Tells the user whether scanned items will now be removed from the list or added to it.
    /// </summary>
    private void chkSil_CheckStateChanged_1(object sender, System.EventArgs e)
    {
        if (chkSil.Checked == true)
            MessageBox.Show("Okuttuğunuz Ürünler Listeden Otomatik Olarak Silinecektir.");
        else
            MessageBox.Show("Okuttuğunuz Ürünler Listeden Otomatik Olarak Eklenecektir.");
    }

    /// <summary>
    /// For non-supplier warranty types, the warranty customer code follows the main account code on
    /// every change.
    /// </summary>
    private void txtMusteriKodu_TextChanged(object sender, System.EventArgs e)
    {
        if (garantiMusteriTipi == "TEDARIKCI")
        {
            return;
        }

        txtGarantiMusteriKodu.Text = txtMusteriKodu.Text;
    }

    /// <summary>
    /// Opens the account lookup, filling the warranty customer code and its title.
    /// </summary>
    private void btnRehberGarantiMusteriSec_Click(object sender, System.EventArgs e)
    {
        frmTerminalRehberGenel.kolon1 = "cari_kod";
        frmTerminalRehberGenel.kolon2 = "cari_unvan1";
        frmTerminalRehberGenel.kolon3 = "cari_unvan2";
        frmTerminalRehberGenel.kolon4 = "cari_Guid";
        frmTerminalRehberGenel.aranacakKelime = txtGarantiMusteriKodu.Text;
        frmTerminalRehberGenel.tabloAdi = "CARI_HESAPLAR";
        frmTerminalRehberGenel.labelKoduNe = "Kodu:";
        frmTerminalRehberGenel.labelAdiNe = "Adi:";
        frmTerminalRehberGenel.sqlWhereEkJoin = "";
        frmTerminalRehberGenel f = new frmTerminalRehberGenel(this, txtGarantiMusteriKodu, txtGarantiyeGidecekMusteriUnvan, null,null);
        f.ShowDialog();
    }

    /// <summary>
    /// Checks the warranty customer first, then that a stock code is entered and known, before
    /// opening the return-document lookup. The order of these checks sets which field gets focus.
    /// </summary>
    private void btnIadeIrsaliyesiSec_Click(object sender, System.EventArgs e)
    {
        if (txtGarantiMusteriKodu.Text == "")
        {
            txtGarantiMusteriKodu.Focus();
            return;
        }
        if (txtStokKodu.Text == "")
        {
            txtStokKodu.Focus();
            MessageBox.Show("Stok Seçilmemiş. İşlem Yapılamaz.");
            tabControl1.SelectedIndex = 1;

            return;
        }
        if (ws.stokAdiNe(txtStokKodu.Text) == "")
        {
            txtStokKodu.Focus();
            MessageBox.Show("Stok Seçilmemiş. İşlem Yapılamaz.");
            tabControl1.SelectedIndex = 1;

            return;
        }

        // Customer warranties search the main account's movements of this stock, ordered newest
        // first.
        if (garantiMusteriTipi == "MUSTERI")
        {
            frmTerminalRehberGenel.kolon1 = "sth_evrakno_seri";
            frmTerminalRehberGenel.kolon2 = "sth_evrakno_sira";
            frmTerminalRehberGenel.kolon3 = "sth_tarih";
            frmTerminalRehberGenel.kolon4 = "sth_cari_kodu";
            frmTerminalRehberGenel.aranacakKelime = "";
            frmTerminalRehberGenel.tabloAdi = "STOK_HAREKETLERI";
            frmTerminalRehberGenel.labelKoduNe = "Seri:";
            frmTerminalRehberGenel.labelAdiNe = "Sıra:";
            frmTerminalRehberGenel.acilistaTumKayitlarGelsin = true;
            if (girisCikisTipi == "C")
            {
                // Exit documents look for lines with `sth_tip=0` and `sth_normal_iade=1`, while
                // entry documents below look for `sth_tip=1` and `sth_normal_iade=0`.
                frmTerminalRehberGenel.sqlWhereEkJoin = " and sth_tip=0 and sth_normal_iade=1 and sth_cari_kodu='" + txtMusteriKodu.Text.Replace("'", "''") + "' AND sth_stok_kod='" + txtStokKodu.Text.Replace("'", "''") + "' ORDER BY sth_tarih desc";
            }
            else if (girisCikisTipi == "G")
            {
                frmTerminalRehberGenel.sqlWhereEkJoin = " and sth_tip=1 and sth_normal_iade=0 and sth_cari_kodu='" + txtMusteriKodu.Text.Replace("'", "''") + "' AND sth_stok_kod='" + txtStokKodu.Text.Replace("'", "''") + "' ORDER BY sth_tarih desc";
            }
            frmTerminalRehberGenel f = new frmTerminalRehberGenel(this, txtIadeIrsaliyeSeri, txtIadeIrsaliyeSira, null, null);
            f.ShowDialog();
        }
        else if (garantiMusteriTipi == "TEDARIKCI")
        {
            // Supplier warranties use the same lookup columns, but the filters differ by
            // direction.
            frmTerminalRehberGenel.kolon1 = "sth_evrakno_seri";
            frmTerminalRehberGenel.kolon2 = "sth_evrakno_sira";
            frmTerminalRehberGenel.kolon3 = "sth_tarih";
            frmTerminalRehberGenel.kolon4 = "sth_cari_kodu";
            frmTerminalRehberGenel.aranacakKelime = "";
            frmTerminalRehberGenel.tabloAdi = "STOK_HAREKETLERI";
            frmTerminalRehberGenel.labelKoduNe = "Seri:";
            frmTerminalRehberGenel.labelAdiNe = "Sıra:";
            frmTerminalRehberGenel.acilistaTumKayitlarGelsin = true;
            if (girisCikisTipi == "C")
            {
                // On exit, the supplier's own return lines are matched by the warranty customer
                // code.
                frmTerminalRehberGenel.sqlWhereEkJoin = " and sth_tip=0 and sth_normal_iade=1 and sth_cari_kodu='" + txtGarantiMusteriKodu.Text.Replace("'", "''") + "' AND sth_stok_kod='" + txtStokKodu.Text.Replace("'", "''") + "' ORDER BY sth_tarih desc";
            }
            else if (girisCikisTipi == "G")
            {
                // On entry, the main account's return lines are matched, and
                // `sth_HareketGrupKodu1` must equal the warranty customer code.
                frmTerminalRehberGenel.sqlWhereEkJoin = " and sth_tip=1 and sth_normal_iade=1 and sth_cari_kodu='" + txtMusteriKodu.Text.Replace("'", "''") + "' AND sth_stok_kod='" + txtStokKodu.Text.Replace("'", "''") + "' and sth_HareketGrupKodu1='" + txtGarantiMusteriKodu.Text.Replace("'", "''") + "' ORDER BY sth_tarih desc";
            }
            frmTerminalRehberGenel f = new frmTerminalRehberGenel(this, txtIadeIrsaliyeSeri, txtIadeIrsaliyeSira, null, null);
            f.ShowDialog();
        }

    }

    /// <summary>
    /// Moves to the operations tab only when a warranty customer is set and a return document has
    /// been chosen; a number of "0" counts as none chosen.
    /// </summary>
    private void btnIslemSayfasinaGec_Click(object sender, System.EventArgs e)
    {
        if (txtGarantiMusteriKodu.Text == "")
        {
            txtGarantiMusteriKodu.Focus();
        }
        else if (txtIadeIrsaliyeSira.Text == "0")
        {
            btnIadeIrsaliyesiSec.Focus();
        }
        else tabControl1.SelectedIndex = 1;
    }

    /// <summary>
    /// Refreshes the title shown next to the warranty customer code on every keystroke or lookup
    /// result.
    /// </summary>
    private void txtGarantiMusteriKodu_TextChanged(object sender, System.EventArgs e)
    {
        txtGarantiyeGidecekMusteriUnvan.Text = CariUnvan();
    }
    /// <summary>
    /// Looks up the account title by code. It returns "" when no row is found or any error occurs,
    /// and "Müşteri Bulunamadi" when the row exists but its title is null.
    /// </summary>
    private string CariUnvan()
    {
        string cariAdi = "";
        try
        {
            DataSet ds = new DataSet();
            string sql = "SELECT SONUC=ISNULL(cari_unvan1,'Müşteri Bulunamadi') FROM CARI_HESAPLAR WHERE cari_kod='" + txtGarantiMusteriKodu.Text.Replace("'", "''") + "'";
            ds = ws.DataSetDondur(sql, "CARI_HESAPLAR_UNVAN");
            DataTable dt = ds.Tables[0];

            if (dt == null)
                return "";

            // The loop keeps the value of the last row.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow item = dt.Rows[i];
                if (item.RowState != DataRowState.Deleted)
                {
                    cariAdi = item["SONUC"].ToString();
                }
                else
                {
                    cariAdi = "";
                }
            }
        }
        catch
        {
            cariAdi = "";
        }
        return cariAdi;
    }

    /// <summary>
    /// Frees designer components before the base form is disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    }
}
