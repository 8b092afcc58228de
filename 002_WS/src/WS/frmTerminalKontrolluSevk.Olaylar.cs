/*
 * Event handlers and helpers for the controlled shipment terminal form. Enter keys move focus from
 * field to field according to the stock's detail tracking type. A stock search and a parti/lot
 * pick fill txtStokKodu. Deleting a document row reverses what it had written to the order tables.
 * Leaving the series field fills the next document number and the currency. List selection
 * handlers store the chosen row in the shared secilen* fields, which the delete, continue and
 * dynamic depot actions read later, so a selection must come before those actions. Queries go out
 * as SQL text through the ws object, and results come back as DataSet tables.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;






namespace WS
{
    public partial class frmTerminalKontrolluSevk : Form
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; a null input gives an empty string.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            if (deger == null)
                return "";
            return deger.Replace("'", "''");
        }

        /// <summary>
        /// Siparişin kullanıcı tanımlı alanından özel kur değerini okuyan prosedür
        /// </summary>
        /// <returns></returns>
        private double SiparisOzelKuru(string sip_Guid, string KolonAdi)
        {
            // Reads column KolonAdi of SIPARISLER_USER for the row whose Record_uid equals
            // sip_Guid. The result starts at 0 and stays 0 when no row matches.
            double dSonuc = 0;
            try
            {
                DataSet dsOkunanEvrak = new DataSet();
                string strsqlEvrak;


                

                    // KolonAdi is placed in the select list as a column name, and ISNULL turns a
                    // null column value into 0 before it reaches the client.
                    strsqlEvrak = "SELECT SONUC=ISNULL(" + KolonAdi + ",0) FROM SIPARISLER_USER WHERE Record_uid=N'" + SqlMetni(sip_Guid) + "'";
                    dsOkunanEvrak = ws.DataSetDondur(strsqlEvrak, "SIPARISLER_USER");

                


                DataTable dtOkunanEvrak;


                // If the returned DataSet has no tables, this indexer throws and the catch below
                // returns 0.
                dtOkunanEvrak = dsOkunanEvrak.Tables[0];

                if (dtOkunanEvrak == null)
                    return 0;

                // When several rows match, each pass overwrites dSonuc, so the last row decides
                // the result, and a deleted last row resets it to 0.
                for (int i = 0; i < dtOkunanEvrak.Rows.Count; i++)
                {
                    DataRow myRow = dtOkunanEvrak.Rows[i];

                    if (!(myRow.RowState == DataRowState.Deleted))
                    {
                        // double.Parse uses the current culture, so the text form of the value
                        // must match the device's decimal separator, or the parse throws and the
                        // catch returns 0.
                        dSonuc = double.Parse(myRow["SONUC"].ToString());

                    }
                    else
                    {
                        dSonuc = 0;
                    }
                }
            }



            catch
            {
                // Every failure, whether in the query, the table lookup or the parse, gives 0, so
                // a caller cannot tell a failure from a stored zero.
                dSonuc = 0;

            }

            return dSonuc;
        }

        /// <summary>
        /// Returns how many not yet shipped order lines of the current order (series, number, type,
        /// kind) carry the stock code now in txtStokKodu, or 0 when the table is null.
        /// </summary>
        public int StokBirdenFazlaSatiramiBagli()
        {
            int bsonuc = 0;
            DataSet dsStokBirdenFazlaBagli = new DataSet();
            // The loading order query is used for outgoing (C) with SEVKIYATYUKLEMEEMRINDEN, and
            // for incoming (G) with MALKABULYUKLEMEEMRINDEN. Both branches pass the same
            // arguments; every other case uses the plain unshipped stock query.
            if (girisCikisTipi == "C" && frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN==true )
                dsStokBirdenFazlaBagli = ws.SiparisGetirSevkEdilmeyenStokYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins, txtStokKodu.Text);
            else
                if (girisCikisTipi == "G" && frmTerminalGiris.MALKABULYUKLEMEEMRINDEN)
                    dsStokBirdenFazlaBagli = ws.SiparisGetirSevkEdilmeyenStokYuklemeEmri(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins, txtStokKodu.Text);
                else
                    dsStokBirdenFazlaBagli = ws.SiparisGetirSevkEdilmeyenStok(gelenEvrakSeri, gelenEvrakSira, gelen_sip_tip, gelen_sip_cins, txtStokKodu.Text);




            // Reads the first table by index, so a DataSet without tables throws here; this method
            // has no catch.
            DataTable dtStokBirdenFazlaBagli = dsStokBirdenFazlaBagli.Tables[0];
            if (dtStokBirdenFazlaBagli == null)
            {
                bsonuc = 0;

            }
            else
                bsonuc = dtStokBirdenFazlaBagli.Rows.Count;

            return bsonuc;
        }

        /// <summary>
        /// The add button and Enter on the address field both end in the same Ekle call.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// On Enter in the address field, the line is added only after a stock has been found.
        /// Otherwise focus goes back to the barcode box with its text selected, so the next scan
        /// replaces it.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {


                if (frmTerminalGiris.dinamikDepoAktif == true)
                {
                    // The UE parameters are reloaded before Ekle runs, so the add uses the current
                    // dynamic depot settings.
                    Terminal_Islemler.UEParametreleriniYukle();
                }


                if (stokBulundumu)
                { Ekle(); }
                else
                { txtBarkod.SelectAll(); txtBarkod.Focus(); }
            }
        }

        /// <summary>
        /// Enter on the parti code goes straight to quantity for parti-only tracking and to the lot
        /// field for parti+lot tracking. For any other tracking value, focus stays where it is.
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
                        txtLotNo.Focus();
                    }
            }
        }

        /// <summary>
        /// Lot number is asked only under parti+lot tracking, so only that case moves on to
        /// quantity.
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
        /// Under serial tracking, Enter on the serial field moves to quantity with its text
        /// selected.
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
        /// Clears the previous selection and hides the delete controls. It then copies the first
        /// selected row's columns: 8 row id, 1 stock code, 7 order key (later parsed as an integer
        /// sip_RECno), 6 row number, 10 quantity, 4 parti, 5 lot.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            secilenSatirID = "0";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;

            for (int i = 0; i < lvListeUstBilgiEvrak.Items.Count; i++)
            {
                if (lvListeUstBilgiEvrak.Items[i].Selected)
                {

                    secilenSatirID = lvListeUstBilgiEvrak.Items[i].SubItems[8].Text;
                    secilenStokKodu = lvListeUstBilgiEvrak.Items[i].SubItems[1].Text;
                    sip_Guid = lvListeUstBilgiEvrak.Items[i].SubItems[7].Text;
                    secilenSatirNo = lvListeUstBilgiEvrak.Items[i].SubItems[6].Text;
                    secilenMiktar = lvListeUstBilgiEvrak.Items[i].SubItems[10].Text;
                    secilenPartiKodu = lvListeUstBilgiEvrak.Items[i].SubItems[4].Text;
                    secilenLotNo = lvListeUstBilgiEvrak.Items[i].SubItems[5].Text;
                    // Every row selection resets the package quantity to 1.
                    txtAmbalajIciMiktar.Text = "1";
                    // An empty lot column is stored as "0" so later integer use of secilenLotNo
                    // has a value.
                    if (secilenLotNo == "")
                        secilenLotNo = "0";
                    break;
                }
            }
            // The delete picture and label appear only when a selected row gave an id other than
            // "0".
            if (secilenSatirID != "0")
            {
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;


            }
        }

        /// <summary>
        /// Deletes the selected document row, after checks for an id, for detail tracking and for a
        /// document lock, in that order. On confirmation it removes the movement row and then
        /// undoes its effects on the order, the loading detail, device movements and address
        /// placement.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {

            // Only an empty id stops here; the selection handler stores "0" rather than an empty
            // string when nothing is selected.
            if ((secilenSatirID == ""))
                return;

            // A nonzero detail tracking value for the stock blocks this route, since parti, lot or
            // serial rows must be removed through the detail screens.
            if (ws.StokDetayTakip(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, secilenStokKodu) != 0)
            {
                MessageBox.Show("Stok Takip detaylı olduğundan buradan bu işlemi yapamazsınız.Aşağdaki Detay işlemlerinden yapınız.");
                return;
            }


            // The lock check uses the same tip, cins, normal/return and document type values the
            // form writes with. The numeric fields go in unquoted; series and number are quoted.
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + SqlMetni(txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlMetni(txtEvrakSira.Text) + "'") == true)
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }


            // Runs after the lock test and before the confirmation question, whatever the answer
            // turns out to be.
            EvrakKilitKontrolIslemleri();

            if (frmTerminalGiris.adresYerlesimKaydet == true)
            {

                if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The follow-up updates run only if this delete of the STOK_HAREKETLERI row by
                    // sth_Guid reports success.
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + SqlMetni(secilenSatirID) + "'"))
                    {
                        // The row's quantity is taken back off the order's delivered amount. A
                        // comma is swapped for a dot so the text reads as an SQL number, for
                        // example "2,5" becomes "2.5". int.Parse needs sip_Guid to hold an integer
                        // record number.
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE SIPARISLER WITH (HOLDLOCK) SET sip_teslim_miktar=(sip_teslim_miktar - " + secilenMiktar.ToString().Replace(",", ".") + ") WHERE sip_RECno=" + int.Parse(sip_Guid));
                        if ((girisCikisTipi == "C" && frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN == true) ||
                            (girisCikisTipi == "G" && frmTerminalGiris.MALKABULYUKLEMEEMRINDEN == true))
                        {
                            // Same mode condition as StokBirdenFazlaSatiramiBagli. The subquery
                            // maps the order record number to its sip_Guid to find the loading
                            // detail line whose delivered amount is reduced.
                            ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE YUKLEME_KABUL_DETAY WITH (HOLDLOCK) SET ykd_teslim_miktar=(ykd_teslim_miktar - " + secilenMiktar.ToString().Replace(",", ".") + ") WHERE ykd_siparis_uid =(SELECT sip_Guid FROM SIPARISLER WHERE sip_RECno=" + int.Parse(sip_Guid) + ")");
                        }

                        // sip_kapat_fl is set back to 0 for the order. The results of this call
                        // and of the device movement delete are not checked.
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE SIPARISLER WITH (HOLDLOCK) SET sip_kapat_fl=0 WHERE sip_RECno=" + int.Parse(sip_Guid));
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlMetni(secilenSatirID) + "'");
                        // Only this address placement delete, matched by series, number, document
                        // type, depot and row number, decides which message is shown.
                        if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetni(txtEvrakSeri.Text) + "' AND EVRAKSIRA='" + SqlMetni(txtEvrakSira.Text) + "' AND EVRAKTIPI='" + evrakTipi + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO='" + SqlMetni(secilenSatirNo) + "'") == true)
                        {
                            MessageBox.Show("Satır Silindi");


                        }
                        else
                            MessageBox.Show("Adres Hareketi Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);


                    }
                    else
                        MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                }

                // Reached after both Yes and No. The selection is reset, the document detail
                // reloaded, the detail tab shown and focus returned to the barcode box.
                secilenSatirNo = "0";
                secilenSatirID = "0";
                pictureSatirSil.Visible = false;
                lblSatirSil.Visible = false;
                EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);
                tabControl1.SelectedIndex = 1;
                txtBarkod.Focus();
            }
            else
                MessageBox.Show("Dinamik Depo Aktif Olduğundan aşağıdaki seçeneklerden işlem yapınız.");
            
        }

        /// <summary>
        /// Clears both search boxes and leaves the result lists as they are.
        /// </summary>
        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        /// <summary>
        /// Enter on the stock code search moves to the name search, and Enter there moves to the
        /// search button.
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
        /// With both search boxes empty, the boxes turn red and no query runs. Otherwise they turn
        /// green and the STOKARAMA result fills the list with code, name and detail tracking value.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {
            if ((txtStokAdiArama.Text == "") && (txtStokKoduArama.Text == ""))
            {
                txtStokKoduArama.BackColor = Color.Red;
                txtStokAdiArama.BackColor = Color.Red;
                txtStokAdiArama.Focus();

            }
            else
            {
                txtStokKoduArama.BackColor = System.Drawing.Color.LightGreen;
                txtStokAdiArama.BackColor = System.Drawing.Color.LightGreen;


                DataSet dsStokArama = new DataSet();

                dsStokArama = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);


                // Looking up a table by name returns null when the DataSet has no table of that
                // name, which the null check below handles.
                DataTable dtStokArama = dsStokArama.Tables["STOKARAMA"];
                // Both lists are cleared before the null check, so a missing result table leaves
                // them empty.
                lvListeStokArama.Items.Clear();
                lvPartiLot.Items.Clear();

                if (dtStokArama == null)
                    return;

                for (int i = 0; i < dtStokArama.Rows.Count; i++)
                {
                    DataRow myRow = dtStokArama.Rows[i];

                    if (!(myRow.RowState == DataRowState.Deleted))
                    {

                        ListViewItem lvItem = new ListViewItem(myRow["sto_kod"].ToString());
                        lvItem.SubItems.Add(myRow["sto_isim"].ToString());
                        lvItem.SubItems.Add(myRow["sto_detay_takip"].ToString());


                        lvListeStokArama.Items.Add(lvItem);

                    }
                }

                // The input panel is closed once results are shown, so it does not cover the list.
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }

            }

        }

        /// <summary>
        /// Stores the first selected stock and its detail tracking value. Values 1 and 2 load the
        /// parti/lot list, and the continue button waits for a pick there. Values 0 and 3 show the
        /// continue button at once.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }




            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;

                    lvPartiLot.Items.Clear();
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        PartiLotListesi(secilenStokKodu);
                    }
                    else
                        if ((secilenDetayTakip == "0" || secilenDetayTakip == "3"))
                        {
                            btnDevam.Visible = true;
                        }
                    break;
                }
            }
        }


        /// <summary>
        /// Fills lvPartiLot from the PARTILOTMIKTARLI table for the stock in the current depot:
        /// parti, lot, expiry date and quantity per row.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet dsPartiLotListesi = new DataSet();

            dsPartiLotListesi = ws.PartiLotListesiMiktarli(stokKodu, islemYapilanDepoNo);


            DataTable dtPartiLotListesi = dsPartiLotListesi.Tables["PARTILOTMIKTARLI"];
            lvPartiLot.Items.Clear();

            if (dtPartiLotListesi == null)
                return;

            for (int i = 0; i < dtPartiLotListesi.Rows.Count; i++)
            {
                DataRow myRow = dtPartiLotListesi.Rows[i];

                if (!(myRow.RowState == DataRowState.Deleted))
                {

                    ListViewItem lvItem = new ListViewItem(myRow["pl_partikodu"].ToString());
                    lvItem.SubItems.Add(myRow["pl_lotno"].ToString());
                    // The date is written as day-month-year with dashes; the column value is
                    // passed to string.Format as it comes from the row.
                    lvItem.SubItems.Add(string.Format("{0:dd-MM-yyyy}", myRow["pl_son_kullanim_tar"]));
                    lvItem.SubItems.Add(myRow["PartiLotMiktar"].ToString());
                    lvPartiLot.Items.Add(lvItem);

                }
            }
        }

        /// <summary>
        /// Stores parti and lot from the first selected row. If no row is selected, the earlier
        /// values remain; the continue button appears when either of them is non-empty.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }



            for (int i = 0; i < lvPartiLot.Items.Count; i++)
            {
                if (lvPartiLot.Items[i].Selected)
                {
                    secilenPartiKodu = lvPartiLot.Items[i].SubItems[0].Text;
                    secilenLotNo = lvPartiLot.Items[i].SubItems[1].Text;
                    break;
                }
            }
            if (secilenPartiKodu != "" || secilenLotNo != "")
            {
                btnDevam.Visible = true;

            }
        }

        /// <summary>
        /// Needs a chosen stock. Document defaults are reset, the code goes into txtStokKodu, and
        /// an Enter is simulated so the usual stock lookup runs before the detail tab opens.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                // A KeyEventArgs for Enter is built so that the handler's Enter branch runs as if
                // the user had pressed it.
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));

                tabControl1.SelectedIndex = 1;
                // Tracking 0 needs only quantity, 1 fills parti with lot "0", and 2 fills parti
                // and lot. For 3 the tab changes but no field is filled or focused.
                if (secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else
                    if (secilenDetayTakip == "1")
                    {
                        txtPartiKodu.Text = secilenPartiKodu;
                        txtLotNo.Text = "0";
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();

                    }
                    else
                        if (secilenDetayTakip == "2")
                        {
                            txtPartiKodu.Text = secilenPartiKodu;
                            txtLotNo.Text = secilenLotNo;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();

                        }

            }
        }

        /// <summary>
        /// An empty series keeps focus on the series field. Otherwise the text is selected and
        /// focus moves on to the number.
        /// </summary>
        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSeri.Text == "")
                {
                    txtEvrakSeri.Focus();
                }
                else
                {
                    txtEvrakSeri.SelectAll();
                    txtEvrakSira.Focus();
                }
            }
        }

        /// <summary>
        /// A non-empty number starts the new slip through btnYeniFis_Click with the same arguments,
        /// then focuses that button.
        /// </summary>
        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSira.Text == "")
                {
                    txtEvrakSira.Focus();
                }
                else
                {
                    btnYeniFis_Click(sender, e);
                    btnYeniFis.Focus();
                }
            }
        }

        /// <summary>
        /// With the on-screen keyboard setting on, the system input panel is closed and focus moves
        /// to the search button before the keyboard dialog opens. The dialog gets the current text
        /// through yazilanYazi, plus the text box and button to use. Without the setting, the input
        /// panel is enabled instead.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
                frmTerminalKlayve frmSanalKlavye = new frmTerminalKlayve(this, txtStokKoduArama, btnArama);
                frmSanalKlavye.ShowDialog();

            }
            else
            {
                if (inputPanel1.Enabled == false)
                {
                    inputPanel1.Enabled = true;
                }
            }

        }



        /// <summary>
        /// Same keyboard handling as the stock code search box, applied to the name search box.
        /// </summary>
        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;
                frmTerminalKlayve frmSanalKlavye = new frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                frmSanalKlavye.ShowDialog();

            }
            else
            {
                if (inputPanel1.Enabled == false)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The account code and title boxes always open the input panel on focus.
        /// </summary>
        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }



        /// <summary>
        /// On close, the document type and kind go back to -1 and the partial shipment code,
        /// series, number and export code to empty.
        /// </summary>
        private void frmTerminalKontrolluSevk_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
            ParcaliSevkiyatKodu = "";
            sth_evrakno_seri = "";
            sth_evrakno_sira = "";
            eximKodu = "";
        }

        /// <summary>
        /// An empty series takes focus back. Otherwise the number is filled from SonIrsaliyeEvrakNo
        /// and an Enter is simulated on it, which starts the new slip, before the currency is
        /// chosen.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
            }
            else
            {
                // The lookup uses the series just typed together with the form's tip, cins,
                // normal/return and document type values.
                txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString();
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));

                // A movement currency of "-1" skips this block. Codes map to combo items as "0" to
                // 1, "1" to 2 and "2" to 3, anything else to 0. For order kind 3 the order's
                // currency code is used instead.
                if (sth_har_doviz_cinsi != "-1")
                {
                    if ((gelen_sip_cins != 3))
                    {
                        if (sth_har_doviz_cinsi == "0")
                            cmbDovizTipi.SelectedIndex = 1;
                        else
                            if (sth_har_doviz_cinsi == "1")
                                cmbDovizTipi.SelectedIndex = 2;
                            else
                                if (sth_har_doviz_cinsi == "2")
                                    cmbDovizTipi.SelectedIndex = 3;
                                else
                                    cmbDovizTipi.SelectedIndex = 0;
                    }
                    else
                    {
                        if (siparisDovizCinsi == "0")
                            cmbDovizTipi.SelectedIndex = 1;
                        else
                            if (siparisDovizCinsi == "1")
                                cmbDovizTipi.SelectedIndex = 2;
                            else
                                if (siparisDovizCinsi == "2")
                                    cmbDovizTipi.SelectedIndex = 3;
                                else
                                    cmbDovizTipi.SelectedIndex = 0;
                    }

                }



                // This runs after the block above, so the customer's currency replaces what that
                // block chose: "0" sets TL, "1" USD, "2" EUR, anything else selects item 0.
                string sDovizId = ws.cariDovizCinsi(gelenMusteriKodu);

                if (sDovizId == "0")
                {
                    cmbDovizTipi.Text = "TL";
                }
                else
                    if (sDovizId == "1")
                    {
                        cmbDovizTipi.Text = "USD";
                    }
                    else
                        if (sDovizId == "2")
                        {
                            cmbDovizTipi.Text = "EUR";
                        }
                        else
                            cmbDovizTipi.SelectedIndex = 0;



            }
        }

        /// <summary>
        /// The label printing dialog opens only when the user has ETIKET_YAZDIRMA or SUPERVISOR
        /// equal to 1.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim etiketBasim = new frmTerminalEtiketBasim();
                etiketBasim.ShowDialog();

            }
            else
                MessageBox.Show("Yetkiniz Yok");
        }

        private void lblSatirSil_ParentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Needs a scanned product and an active dynamic depot. The selected stock, parti, lot and
        /// depot are handed over through static fields of frmTerminalStokNerede, which must be set
        /// before the form is built and shown.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            if (stokBulundumu == false)
            {
                MessageBox.Show("Ürün Okutunuz!");
            }
            else
                if (frmTerminalGiris.dinamikDepoAktif == true)
                {
                    DinamikDepo.frmTerminalStokNerede.gelenStokKodu = secilenStokKodu;
                    DinamikDepo.frmTerminalStokNerede.gelenPartiKodu = secilenPartiKodu;
                    // The lot goes through degerBosIse with "0" and is then parsed as an integer,
                    // so it must be numeric text.
                    DinamikDepo.frmTerminalStokNerede.gelenLotNo = int.Parse(Terminal_Islemler.degerBosIse(secilenLotNo, "0"));
                    DinamikDepo.frmTerminalStokNerede.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                    DinamikDepo.frmTerminalStokNerede stokNerede = new DinamikDepo.frmTerminalStokNerede();
                    stokNerede.ShowDialog();

                }
                else
                    MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
        }

        /// <summary>
        /// The placement dialog opens only when the document list has rows; its inputs are set
        /// through static fields first. The document detail is reloaded whether or not the dialog
        /// opened.
        /// </summary>
        private void btnAdresYerlesimGoster_Click(object sender, EventArgs e)
        {
            if (lvListeUstBilgiEvrak.Items.Count > 0)
            {

                frmTerminalAdresYerlesim.evrakSeri = txtEvrakSeri.Text;
                frmTerminalAdresYerlesim.evrakSira = txtEvrakSira.Text;
                frmTerminalAdresYerlesim.normalIade = normalIade;
                frmTerminalAdresYerlesim.evrakTipi = evrakTipi;
                frmTerminalAdresYerlesim.girisCikisTipi = girisCikisTipi;
                frmTerminalAdresYerlesim.stokKodu = "";
                frmTerminalAdresYerlesim adresYerlesim = new frmTerminalAdresYerlesim();
                adresYerlesim.ShowDialog();
            }
            EvrakDetayYukle(gelen_sth_tip, gelen_sth_cins);

        }

        private void txtSeri_GotFocus(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills cmbEtiketTipi with the SEVKIYAT templates. When the SevkiyatEtiketi parameter
        /// reads "E", a fixed "SevkiyatEtiketi" entry comes first; the first item is then selected
        /// if the list is not empty.
        /// </summary>
        private void EtiketTipleri()
        {
            DataSet dsSablonlar = new DataSet();

            dsSablonlar = ws.SablonlarTipineGore("SEVKIYAT");
            // The first table is used by index; a null table returns early and leaves only the
            // fixed entry, if it was added.
            DataTable dtSablonlar = dsSablonlar.Tables[0];
            cmbEtiketTipi.Items.Clear();
            if (ws.parametreDegerOku("SevkiyatEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("SevkiyatEtiketi");
            }


            if (dtSablonlar == null)
                return;

            for (int i = 0; i < dtSablonlar.Rows.Count; i++)
            {
                DataRow myRow = dtSablonlar.Rows[i];

                if (!(myRow.RowState == DataRowState.Deleted))
                {

                    // Every ".repx" in the file name is removed, so "Sevk.repx" is listed as
                    // "Sevk".
                    cmbEtiketTipi.Items.Add(myRow["DOSYAADI"].ToString().Replace(".repx", ""));

                }
            }
            if (cmbEtiketTipi.Items.Count > 0)
                cmbEtiketTipi.SelectedIndex = 0;
        }



    }
}
