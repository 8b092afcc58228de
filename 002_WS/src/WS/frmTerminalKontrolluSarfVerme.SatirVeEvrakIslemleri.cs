/*
 * Runs the address-selection, line-editing and document-level actions of the terminal-controlled
 * consumption form, and shares its selection state through form fields. Choosing a row in the
 * address list fills the secilen fields, and the continue button copies them into the entry boxes
 * before moving to the quantity tab. The quantity change updates three tables in order and then
 * clears the selection and reloads the document detail. Other handlers check user permissions,
 * print shipment labels, lock the document, and open the notes or document-lookup dialogs after
 * setting their static fields.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;


namespace WS
{
    public partial class frmTerminalKontrolluSarfVerme : System.Windows.Forms.Form
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, and passes
        /// null through unchanged. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }

        /// <summary>
        /// Reads the first selected row of the address list into the selection fields. Columns 0,
        /// 1, 3 and 5 hold the parti code, lot, address and single barcode. Only secilenAdesKodu is
        /// cleared first, so the other fields keep their old values when nothing is selected.
        /// </summary>
        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {
            secilenAdesKodu = "";
            btnSecVeDevamEtAdres.Visible = false;
            if (inputPanel1.Enabled==true)
            {
                inputPanel1.Enabled = false;
            }
            // The loop stops at the first selected item.
            for (int i = 0; i < lvListeAdres.Items.Count; i++)
            {
                if (lvListeAdres.Items[i].Selected == true)
                {
                    txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
                    secilenStokKodu = txtDinamikDepoStokKodu.Text;
                    secilenPartiKodu = lvListeAdres.Items[i].SubItems[0].Text;
                    secilenLotNo = lvListeAdres.Items[i].SubItems[1].Text;
                    secilenAdesKodu = lvListeAdres.Items[i].SubItems[3].Text;
                    secilenBarkodTek = lvListeAdres.Items[i].SubItems[5].Text;
                    break;
                }
            }
            if (secilenPartiKodu != "")
            {
                btnSecVeDevamEtAdres.Visible = true;
            }
            btnSecVeDevamEtAdres.Visible = true;
        }

        /// <summary>
        /// With a barcode stored, the row is loaded through the barcode box. Without one, it is
        /// loaded by stock code, and only if a dynamic-depot stock code is present. Both paths then
        /// switch to tab 1 and focus the quantity box.
        /// </summary>
        private void btnSecVeDevamEtAdres_Click(object sender, EventArgs e)
        {
            if (secilenBarkodTek != "")
            {

                txtAdresKodu.Text = secilenAdesKodu;
                txtBarkod.Text = secilenBarkodTek;
                // Simulates Enter so the barcode handler runs. Parti and lot are written after it,
                // so any values the handler puts in those boxes are replaced by the selected
                // row's.
                txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                txtPartiKodu.Text = secilenPartiKodu;
                txtLotNo.Text = secilenLotNo;
                tabControl1.SelectedIndex = 1;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            else
            {
                if (txtDinamikDepoStokKodu.Text != "")
                {
                    txtAdresKodu.Text = secilenAdesKodu;
                    txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
                    txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = secilenLotNo;
                    tabControl1.SelectedIndex = 1;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
            // Clearing the barcode means a later click with no new selection takes the stock-code
            // path.
            secilenBarkodTek = "";

        }

        /// <summary>
        /// Enter in the target address box adds the line through Ekle.
        /// </summary>
        private void txtHedefAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }
        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {
        }

        private void pictureBoxYeniStok_Click_1(object sender, EventArgs e)
        {
            // Opening a new stock card needs the stock-card right or supervisor right. The form
            // opens modeless.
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
        /// Each guard below returns silently and keeps the selection: no selected line, an empty
        /// box, text that does not parse, or zero.
        /// </summary>
        private void btnMiktarDegistir_Click(object sender, EventArgs e)
        {
            if (secilenGuid == "")
                return;

            if (txtYeniMiktar.Text == "")
                return;

            float yenimiktar;
            try
            {
                // float.Parse follows the current culture, so under a comma-decimal culture 2,5
                // reads as 2.5.
                yenimiktar = float.Parse(txtYeniMiktar.Text);
            }
            catch (FormatException)
            {
                return;
            }

            if (yenimiktar == 0)
                return;

            if (MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The stock movement is updated first. The order-delivery and address-placement
                // updates run only if it succeeds. Commas are replaced with dots so the SQL
                // receives a dot decimal.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_miktar='" + SqlMetin(yenimiktar.ToString().Replace(",", ".")) + "' WHERE sth_Guid='" + SqlMetin(secilenGuid) + "'"))
                {
                    yenimiktar = float.Parse(txtYeniMiktar.Text);
                    // The delivered amount on the inter-depot order falls by the difference. With
                    // an old quantity of 10 and a new one of 8, kalan is 2, and ssip_teslim_miktar
                    // is reduced by 2. If the new value is larger, kalan is negative and the
                    // amount rises. This update's result is not checked.
                    float kalan = secilenMiktar - yenimiktar;
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE DEPOLAR_ARASI_SIPARISLER SET ssip_teslim_miktar=(ssip_teslim_miktar-(" + kalan.ToString().Replace(",", ".") + ")) WHERE ssip_Guid='" + SqlMetin(secilenSubeSiparisGuid) + "'");
                    // The address placement row is matched by document series, sequence, type and
                    // line number.
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTADRESYERLESIM SET MIKTAR='" + yenimiktar.ToString().Replace(",", ".") + "' WHERE EVRAKSERI='" + SqlMetin(txtEvrakSeri.Text) + "' AND EVRAKSIRA='" + SqlMetin(txtEvrakSira.Text) + "' AND EVRAKTIPI='" + SqlMetin(evrakTipi) + "' AND SIRANO='" + SqlMetin(secilenSatirNo) + "'"))
                    {
                        MessageBox.Show("Satır güncellendi");
                    }
                    else
                    {
                        MessageBox.Show("Adres satır güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }

                }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }

            // The selection is reset whether or not the user confirmed. The detail list is then
            // reloaded with the form's tip and cins.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenMiktar = 0;
            secilenGuid = "";
            secilenSthEkGuid = "";
            secilenSubeSiparisGuid = "";
            secilenMiktar = 0;

            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins);
        }

        private void btnSiparisNerede_Click(object sender, EventArgs e)
        {

        }

        private void btnSevkEtiketiBas_Click(object sender, EventArgs e)
        {
            // A printer and a label type must both have text before anything is sent.
            if (cmbYazicilar.Text == "" || cmbEtiketTipi.Text=="")
            {
                return;
            }

            if (lvListeUstBilgiEvrak.Items.Count > 0)
            {               
                string yazici = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                string etiketTipi = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();

                // The selected items' text is used as printer and label type. txtEvrakSira must
                // parse as an int, and the document date is passed for all three date arguments.
                ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), dtEvrakTarihi.Value, dtEvrakTarihi.Value, dtEvrakTarihi.Value, txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), 1, etiketTipi, yazici, 1);
                MessageBox.Show("Yazıcıya Gönderildi");
            }
            else
            {
                MessageBox.Show("Evrak Bulunamadı!");
            }


        }
        private void btnAciklamalar_Click(object sender, EventArgs e)
        {
            // The static fields are set before the notes form is created, then the form is shown
            // modally.
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.gelenEvrakSeri = txtEvrakSeri.Text;
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.gelenEvrakSira = txtEvrakSira.Text;
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_hareket_tip = 2;
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_evr_tip = 2;
            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_dosyano = 16;

            WS.EvrakAciklamalari.frmTerminalEvrakAcikalama f = new WS.EvrakAciklamalari.frmTerminalEvrakAcikalama();
            f.ShowDialog();
        }

        private void pictureBoxEvrakKilitle_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.EVRAK_KILITLEME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                // gelenTip, gelenCins, gelenNormalIade and gelenEvrakTip are placed in the SQL
                // unquoted, while series and sequence are quoted. A failed update shows no
                // message.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_kilitli=1 WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlMetin(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlMetin(txtEvrakSira.Text) + "'"))
                {
                    MessageBox.Show("Evrak Kilitlenmiştir");
                }
            }
            else
            {
                MessageBox.Show("Evrak Kilitleme yetkiniz bulunmamaktadır.");
            }
        }

        private void btnRehberEvrakSec_Click(object sender, EventArgs e)
        {

            // The lookup dialog is set up through static fields: four columns, a join of stock
            // movements with stocks, and a filter on the incoming work order number. Then it is
            // shown modally with the series and sequence boxes passed in.
            frmTerminalRehberGenel.kolon1 = "sth_evrakno_seri";
            frmTerminalRehberGenel.kolon2 = "sth_evrakno_sira";
            frmTerminalRehberGenel.kolon3 = "sth_stok_kod";
            frmTerminalRehberGenel.kolon4 = "sto_isim";
            frmTerminalRehberGenel.aranacakKelime = gelenIsEmriNo;
            frmTerminalRehberGenel.tabloAdi = "STOK_HAREKETLERI,STOKLAR";
            frmTerminalRehberGenel.labelKoduNe = "Seri:";
            frmTerminalRehberGenel.labelAdiNe = "Sıra:";
            frmTerminalRehberGenel.sqlWhereEkJoin = " AND sto_kod=sth_stok_kod AND sth_tip=0 and sth_cins=7 and sth_normal_iade=0 and sth_evraktip=7 and sth_isemri_gider_kodu='" + SqlMetin(gelenIsEmriNo) + "'";
            frmTerminalRehberGenel f = new frmTerminalRehberGenel(this, txtEvrakSeri, txtEvrakSira, null, null);
            f.ShowDialog();
        }
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, before the base form's
            // cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
