/*
 * Part of frmTerminalKonsinye: fills the address, label-template and printer lists from DataSets
 * returned by ws, and handles the form's buttons, key presses and selection changes. Several
 * handlers read state kept elsewhere in the class, such as secilenGuid, secilenStokKodu,
 * islemYapilanDepoNo and the series and sequence text boxes. Others write state back into it, such
 * as secilenAdresNo, secilenMusteriKodu, secilenPlasiyerKodu and secilenSorumlulukMerkezi.
 * Database changes go through ws.sqlCalistir with frmTerminalGiris.kullaniciAdi and sifre. The
 * quantity change runs three statements in a fixed order: the KONSINYE_HAREKETLERI line, then
 * SIPARISLER, then MBTADRESYERLESIM. Several other forms are opened only after their static fields
 * have been filled in.
 */
using System;

namespace WS
{
    partial class frmTerminalKonsinye : System.Windows.Forms.Form
    {
        /// <summary>
        /// These fields are static, so their values are shared by every instance of the form and
        /// outlast one opening of it. The int fields start at -1 and the strings start empty;
        /// gelenTip, gelenCins, gelenNormalIade and gelenEvrakTip together pick the rows that are
        /// locked further down.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        /// <summary>
        /// Used as the EVRAKTIPI value when the matching MBTADRESYERLESIM row is updated after a
        /// quantity change.
        /// </summary>
        public static string evrakTipi = "";
        public static string normalIade = "";
        /// <summary>
        /// Passed unchanged to frmTerminalYuklemeBilgileri.
        /// </summary>
        public static string girisCikisTipi = "";
        public static string stokKdvOrani = "0"; // Stoğun KDV oranı
        public static string sth_evrakno_seri = "";
        public static string sth_evrakno_sira = "";

        /// <summary>
        /// Rebuilds lvListeAdresler from table CARI_HESAP_ADRESLERI_ARAMA. Each item carries the
        /// address number as its text and the joined address parts as its one subitem.
        /// </summary>
        private void AdresleriDoldur(string CariKodu)
        {
            System.Data.DataSet dataset1 = new System.Data.DataSet();
            dataset1 = ws.CariHesapAdresleri(CariKodu);
            System.Data.DataTable dt = dataset1.Tables["CARI_HESAP_ADRESLERI_ARAMA"];
            // The list is cleared before the null check, so if the table is missing the user sees
            // an empty list rather than the previous customer's addresses.
            lvListeAdresler.Items.Clear();
            if (dt != null)
                for (int dtcount = 0; dtcount < dt.Rows.Count; dtcount++)
                {
                    System.Data.DataRow dr = dt.Rows[dtcount];
                    if (dr.RowState != System.Data.DataRowState.Deleted)
                    {
                        System.Windows.Forms.ListViewItem lst1 = new System.Windows.Forms.ListViewItem(dr["adr_adres_no"].ToString());
                        // Parts are joined with single spaces in the fixed order cadde, mahalle,
                        // sokak, Semt, Daire_No, ilce, il. An empty part leaves a double space, so
                        // "A", "", "B" shows as "A  B".
                        lst1.SubItems.Add(dr["adr_cadde"].ToString() + " " + dr["adr_mahalle"].ToString() + " " + dr["adr_sokak"].ToString() + " " + dr["adr_Semt"].ToString() + " " + dr["adr_Daire_No"].ToString() + " " + dr["adr_ilce"].ToString() + " " + dr["adr_il"].ToString());
                        lvListeAdresler.Items.Add(lst1);
                    }
                }
        }

        /// <summary>
        /// Records the address picked by the user and reveals the continue button once a customer
        /// or an address is known.
        /// </summary>
        private void lvListeAdresler_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            // Only the first selected item counts. If nothing is selected, secilenAdresNo keeps
            // its previous value.
            for (int count1 = 0; count1 < lvListeAdresler.Items.Count; count1++)
            {
                if (lvListeAdresler.Items[count1].Selected == true)
                {
                    secilenAdresNo = lvListeAdresler.Items[count1].SubItems[0].Text;
                    break;
                }
            }
            // The button is only ever shown here, never hidden, and a customer code alone is
            // enough to show it.
            if ((secilenMusteriKodu != "") || (secilenAdresNo != ""))
            {
                btnCariSecDevamEt.Visible = true;
            }
        }

        /// <summary>
        /// Opens frmTerminalStokNerede for the scanned stock. It needs a found stock and
        /// frmTerminalGiris.dinamikDepoAktif to be set.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            if (!stokBulundumu)
            {
                System.Windows.Forms.MessageBox.Show("Ürün Okutunuz!");
            }
            else
            {
                if (frmTerminalGiris.dinamikDepoAktif && stokBulundumu)
                {
                    // The target form reads these statics, so they must be assigned before it is
                    // constructed and shown.
                    WS.DinamikDepo.frmTerminalStokNerede.gelenStokKodu = txtStokKodu.Text;
                    WS.DinamikDepo.frmTerminalStokNerede.gelenPartiKodu = txtPartiKodu.Text;
                    // The lot text goes through Terminal_Islemler.degerBosIse with "0" before
                    // int.Parse.
                    WS.DinamikDepo.frmTerminalStokNerede.gelenLotNo = int.Parse(Terminal_Islemler.degerBosIse(txtLotNo.Text, "0"));
                    WS.DinamikDepo.frmTerminalStokNerede.gelenSeriNumarasi = "";
                    WS.DinamikDepo.frmTerminalStokNerede.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                    WS.DinamikDepo.frmTerminalStokNerede f2frm = new WS.DinamikDepo.frmTerminalStokNerede();
                    f2frm.ShowDialog();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
                }
            }
        }


        /// <summary>
        /// Fills cmbEtiketTipi with the SEVKIYAT templates and selects the first entry.
        /// </summary>
        private void EtiketTipleri()
        {
            System.Data.DataSet dataset1 = new System.Data.DataSet();
            dataset1 = ws.SablonlarTipineGore("SEVKIYAT");
            System.Data.DataTable dt = dataset1.Tables[0];
            cmbEtiketTipi.Items.Clear();
            // When parameter SevkiyatEtiketi reads "E", the fixed entry is added first, so it sits
            // at index 0 and becomes the default choice.
            if (ws.parametreDegerOku("SevkiyatEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("SevkiyatEtiketi");
            }
            // Returning here skips the SelectedIndex step below, so even an added SevkiyatEtiketi
            // entry stays unselected.
            if (dt == null) return;
            for (int dtcount = 0; dtcount < dt.Rows.Count; dtcount++)
            {
                System.Data.DataRow dr = dt.Rows[dtcount];
                if (dr.RowState != System.Data.DataRowState.Deleted)
                {
                    // The ".repx" extension is removed for display, so "Etiket1.repx" shows as
                    // "Etiket1". That shown text is what btnSevkEtiketiBas_Click later sends as
                    // the report name.
                    cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx", ""));
                }
            }
            if (cmbEtiketTipi.Items.Count > 0) cmbEtiketTipi.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills cmbYazicilar with the SEVKIYAT printers of the current depot. It selects the
        /// user's default document printer when that name is listed, and otherwise the first
        /// printer.
        /// </summary>
        private void Yazicilar()
        {
            System.Data.DataSet dataset1 = new System.Data.DataSet();
            dataset1 = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "SEVKIYAT");
            System.Data.DataTable dt = dataset1.Tables[0];
            cmbYazicilar.Items.Clear();
            if (dt == null) return;
            for (int dtcount = 0; dtcount < dt.Rows.Count; dtcount++)
            {
                System.Data.DataRow dr = dt.Rows[dtcount];
                if (dr.RowState != System.Data.DataRowState.Deleted)
                {
                    cmbYazicilar.Items.Add(dr["YAZICI"].ToString());
                }
            }
            if (cmbYazicilar.Items.Count > 0) cmbYazicilar.SelectedIndex = 0;


            // The match is an exact string comparison. If nothing matches, index 0 chosen above is
            // kept.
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
        /// Queues a shipment label for the current document. It needs a printer, a template and at
        /// least one header row in lvListeUstBilgi.
        /// </summary>
        private void btnSevkEtiketiBas_Click(object sender, EventArgs e)
        {
            if (cmbYazicilar.Text == "" || cmbEtiketTipi.Text == "")
            {
                return;
            }
            if (lvListeUstBilgi.Items.Count > 0)
            {
                string yazici = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                string renaporu = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();
                // dtEvrakTarihi fills all three date arguments. txtEvrakSira must hold an integer
                // because it goes through int.Parse.
                ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, "", 0, dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), 1, renaporu, yazici, 1);
                System.Windows.Forms.MessageBox.Show("Yazıcıya Gönderildi");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Evrak Bulunamadı!");
            }

        }

        /// <summary>
        /// Selecting all text on focus means the next scan or typed entry replaces the old barcode
        /// instead of being appended to it.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        /// <summary>
        /// On Enter, turns the typed code into a code looked up first by ws.stokTedarikcisiKim and
        /// then by the depot-based lookup.
        /// </summary>
        private void txtMusteriKodu_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                string kod = txtMusteriKodu.Text;
                string result = "";
                result = ws.stokTedarikcisiKim(kod);
                // An empty result from the first lookup triggers the depot-based one with
                // islemYapilanDepoNo.
                if (result == "")
                {
                    result = ws.stokTedarikcisiKimDepoBazli(kod, islemYapilanDepoNo.ToString());
                }
                // When both lookups return empty, both the text box and secilenMusteriKodu are
                // left unchanged.
                if (result != "")
                {
                    txtMusteriKodu.Text = result;
                    secilenMusteriKodu = result;
                }
            }
        }

        private void txtPartiLottanCagir_KeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e) { }

        private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e) { }

        /// <summary>
        /// Requires either STOK_KARTI or SUPERVISOR permission. The new-stock form is opened with
        /// Show, so it is not modal.
        /// </summary>
        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalYeniStok f2frm = new frmTerminalYeniStok();
                f2frm.Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
            }
        }

        /// <summary>
        /// Changes the quantity of the selected document line. It quietly ignores an empty
        /// selection, empty text, text that is not a number, and zero.
        /// </summary>
        private void btnMiktarDegistir_Click(object sender, EventArgs e)
        {
            if (secilenGuid == "") return;
            if (txtYeniMiktar.Text == "") return;
            float yeniMiktar;
            try { yeniMiktar = float.Parse(txtYeniMiktar.Text); }
            catch (FormatException) { return; }
            if (yeniMiktar == 0) return;
            string detaylitakip = ws.stokKolonOku(secilenStokKodu, "sto_detay_takip");
            // Any sto_detay_takip value other than "0" blocks the change. That path also skips the
            // reset and the reload further down.
            if (detaylitakip != "0")
            {
                System.Windows.Forms.MessageBox.Show("Stok Detaylı olarak takip edildiğinden miktar değiştirilemez.");
            }
            else
            {
                if (System.Windows.Forms.MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The SQL uses the typed text, not the parsed float: commas become dots and
                    // quotes are doubled, so "2,5" is written as '2.5'.
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE KONSINYE_HAREKETLERI SET sth_miktar='" + txtYeniMiktar.Text.Replace(",", ".").Replace("'", "''") + "' WHERE sth_Guid='" + secilenGuid.Replace("'", "''") + "'"))
                    {
                        string sqlStr = "";
                        // This batch reads sth_sip_uid of the changed line. Inside an IF on
                        // @sip_Guid, it sums sth_miktar over every KONSINYE_HAREKETLERI row with
                        // that link, using 0 when the sum is NULL, and stores the total in
                        // SIPARISLER.sip_teslim_miktar.
                        sqlStr = "--sipariş miktarını guncelle\r\ndeclare @sth_Guid nvarchar(50)\r\nDECLARE @sip_Guid nvarchar(50)\r\ndeclare @sth_miktar float ";
                        sqlStr = sqlStr + " ";
                        sqlStr = sqlStr + " set @sth_Guid='" + secilenGuid.Replace("'", "''") + "'";
                        sqlStr = sqlStr + " set @sth_miktar=0  \r\nselect @sip_Guid=sth_sip_uid from KONSINYE_HAREKETLERI where sth_Guid=@sth_Guid\r\n\r\nif @sip_Guid<>'''' and @sip_Guid IS NOT NULL\r\nBEGIN\r\n\tselect @sth_miktar=ISNULL(sum(sth_miktar),0) FROM KONSINYE_HAREKETLERI where sth_sip_uid=@sip_Guid\r\n\tupdate SIPARISLER SET sip_teslim_miktar=@sth_miktar where sip_Guid=@sip_Guid\r\nEND";

                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sqlStr);
                        // The message shown next depends only on this statement. The row is
                        // matched by series, sequence, evrakTipi, depot and SIRANO equal to
                        // secilenSatirNo.
                        if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTADRESYERLESIM SET MIKTAR='" + txtYeniMiktar.Text.Replace(",", ".").Replace("'", "''") + "' WHERE EVRAKSERI='" + txtEvrakSeri.Text.Replace("'", "''") + "' AND EVRAKSIRA='" + txtEvrakSira.Text.Replace("'", "''") + "' AND EVRAKTIPI='" + evrakTipi + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO=" + secilenSatirNo))
                        {
                            System.Windows.Forms.MessageBox.Show("Satır güncellendi");
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Adres satırı güncellenemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Mikro Fiş Satırı güncellenemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }

                // This reset runs whether the user answered Yes or No. It clears the selection,
                // hides the delete controls and reloads the lines through EvrakDetayYukle(tip,
                // cins).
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

        /// <summary>
        /// Keeps the text before the first ';' as the plasiyer code. "P01;X" gives "P01", text
        /// without ';' is taken whole, and empty text gives "".
        /// </summary>
        private void cmbPlasiyer_SelectedIndexChanged(object sender, EventArgs e)
        {
            string str = cmbPlasiyer.Text;
            string[] arr;
            string id;

            char[] splitter = { ';' };
            arr = str.Split(splitter);
            id = arr[0];
            secilenPlasiyerKodu = id;
        }

        /// <summary>
        /// Same split as cmbPlasiyer: the part before the first ';' becomes
        /// secilenSorumlulukMerkezi.
        /// </summary>
        private void cmbSorumlukMerkezi_SelectedIndexChanged(object sender, EventArgs e)
        {
            string str = cmbSorumlukMerkezi.Text;
            string[] arr;
            string id;

            char[] splitter = { ';' };
            arr = str.Split(splitter);
            id = arr[0];
            secilenSorumlulukMerkezi = id;
        }

        /// <summary>
        /// Opens the last purchase and sale price list for the stock in txtStokKodu. Needs
        /// SON5_ALIS_FIYATI_GORME or SUPERVISOR, and a non-empty stock code.
        /// </summary>
        private void btnSon5AlisSatis_Click(object sender, EventArgs e)
        {
            if (txtStokKodu.Text == "") return;

            if (Terminal_KullaniciYetkileri.SON5_ALIS_FIYATI_GORME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalSonAlisSatisFiyatListesi.sth_stok_kod = txtStokKodu.Text;
                frmTerminalSonAlisSatisFiyatListesi f2frm = new frmTerminalSonAlisSatisFiyatListesi();
                f2frm.ShowDialog();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Yetkiniz Yok");
            }
        }

        private void chkSil_CheckStateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Queues labels for the selected line's stock. txtEtiketMiktari sets the count; if it is
        /// not an integer, the method returns without a message.
        /// </summary>
        private void btnYazdirEtiket_Click(object sender, EventArgs e)
        {
            if (cmbYazicilar2.SelectedIndex < 0 || cmbEtiketTipi2.SelectedIndex < 0) return;
            int etiketMiktari;
            try { etiketMiktari = int.Parse(txtEtiketMiktari.Text); }
            catch (FormatException) { return; }
            string yazici = cmbYazicilar2.Items[cmbYazicilar2.SelectedIndex].ToString();
            string renaporu = cmbEtiketTipi2.Items[cmbEtiketTipi2.SelectedIndex].ToString();
            DateTime bugun = DateTime.Today;
            bool kayit = false;
            // lblBirimAdi.Text is passed in two unit positions. The barcode comes from
            // ws.stokBarkodNe, the dates are today, and secilenLotNo goes through int.Parse.
            kayit = ws.EtiketKaydetEvraktan(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, 0, DateTime.Today, DateTime.Today, DateTime.Today, islemYapilanDepoNo, secilenStokKodu, secilenPartiKodu, int.Parse(secilenLotNo), "", 0, etiketMiktari, lblBirimAdi.Text, ws.stokBarkodNe(secilenStokKodu), "", "", lblBirimAdi.Text, 1, renaporu, yazici, "", "", bugun, txtEvrakSeri.Text, txtEvrakSira.Text);
            if (kayit == true)
            {
                System.Windows.Forms.MessageBox.Show("Etiketi Yazıcıya gönderildi.");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Mikro eTİKET Kayıt edilemedi.", "Hata", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
        }

        private void pictureBoxEvrakKilitle_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets kon_kilitli=1 on every KONSINYE_HAREKETLERI row that matches the four static gelen
        /// values and the current series and sequence. A failed update shows no message.
        /// </summary>
        private void pictureBoxEvrakKilitle_Click_1(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.EVRAK_KILITLEME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE KONSINYE_HAREKETLERI SET kon_kilitli=1 WHERE kon_tip=" + gelenTip + " and kon_cins=" + gelenCins + " and kon_normal_iade=" + gelenNormalIade + " and kon_evraktip=" + gelenEvrakTip + " and kon_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' and kon_evrakno_sira='" + txtEvrakSira.Text.Replace("'", "''") + "'"))
                {
                    System.Windows.Forms.MessageBox.Show("Evrak Kilitlenmiştir");
                }
            }
            else System.Windows.Forms.MessageBox.Show("Evrak Kilitleme yetkiniz bulunmamaktadır.");
        }

        /// <summary>
        /// Unlike the other dialogs here, this one receives the document keys through its
        /// constructor.
        /// </summary>
        private void btnYuklemeBilgileri_Click(object sender, EventArgs e)
        {
            frmTerminalYuklemeBilgileri f22frm = new frmTerminalYuklemeBilgileri(frmTerminalGiris.firma_no, gelenEvrakTip,gelenTip,gelenNormalIade,txtEvrakSeri.Text, txtEvrakSira.Text, dtEvrakTarihi.Value, girisCikisTipi);
            f22frm.ShowDialog();
        }

        /// <summary>
        /// frmTerminalRehberGenel takes its table, columns and search word from statics, which stay
        /// set for whoever opens it next. Assigning every one here, with sqlWhereEkJoin set empty,
        /// keeps another lookup's values from carrying over.
        /// </summary>
        private void pictureBoxProjeKoduSec_Click(object sender, EventArgs e)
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
            // txtProjeKodu is passed as the first target control and null fills the other three.
            frmTerminalRehberGenel f2frm = new frmTerminalRehberGenel(this, txtProjeKodu, null, null, null);
            f2frm.ShowDialog();
        }

        private void txtAdresKodu_GotFocus(object sender, EventArgs e)
        {
            txtAdresKodu.SelectAll();
        }

        /// <summary>
        /// Only tells the user which mode chkSil now selects; the add or remove behaviour itself
        /// depends on chkSil.Checked elsewhere.
        /// </summary>
        private void chkSil_CheckStateChanged_1(object sender, EventArgs e)
        {
            if(chkSil.Checked) System.Windows.Forms.MessageBox.Show("Okuttuğunuz Ürünler Listeden Otomatik Olarak Silinecektir.");
            else System.Windows.Forms.MessageBox.Show("Okuttuğunuz Ürünler Listeden Otomatik Olarak Eklenecektir.");
        }

        private void txtMusteriKodu_TextChanged(object sender, EventArgs e)
        {

        }


    }
}
