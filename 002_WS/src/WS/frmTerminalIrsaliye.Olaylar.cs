/*
 * Handles the user events of a terminal form that builds a stock-movement document from scanned
 * barcodes. It covers adding or single-label deleting of barcodes, depot selection that sets the
 * document series and next number, Enter-key focus chaining across entry fields, deleting or
 * re-addressing lines of the loaded document, and stock and customer search tabs. Almost all data
 * work goes through the ws service object and static settings on frmTerminalGiris. Handlers pass
 * selections to each other through shared fields such as secilenStokKodu, secilenSatirID,
 * secilenGuid and secilenMusteriKodu. List views are filled in one handler and read back by
 * sub-item index in another, so column order in both places must match.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using WS.WSOtomasyon;


using System.Data.SqlClient;
using System.Data.Common;

namespace WS
{
    public partial class frmTerminalIrsaliye : Form
    {


        # region | Events
        private void btnEkle_Click(object sender, EventArgs e)
        {
            // The same button either deletes or adds, depending on the chkSil check box.
            if (chkSil.Checked)
            {
               // The confirmation defaults to No (Button2), so an accidental Enter does not
               // delete.
               if( MessageBox.Show("Okutulan Barkod Tek satırı silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Single-row barcode deletion is only sent to the service for unique labels;
                    // other barcodes get an explanatory message instead.
                    if (uniqueEtiketMi)
                    {
                        // The delete call carries the full document identity (type, series,
                        // number, direction, depot and the tip/cins/evrak-tip codes), so these
                        // fields must already be set, normally by cmbDepo_SelectedIndexChanged.
                        ws.BarkodTekSil(txtBarkod.Text, evrakTipi, txtEvrakSeri.Text, txtEvrakSira.Text, girisCikisTipi, islemYapilanDepoNo,
                             gelenTip,
                           gelenCins,
                           gelenEvrakTip);
                        // After a deletion the document entry fields are put back to their
                        // starting values.
                        EvrakBaslangicDegerleri();
                    }
                    else
                        MessageBox.Show("Buradan sadece Unique etiket Silinme işlemi yapılabilir.");
                }
            }
            else
            {
                Ekle();
            }
            // Focus returns to the barcode box in every path, including a declined confirmation,
            // so the next scan can follow at once.
            txtBarkod.Focus();
        }
        /// <summary>
        /// Depot combo entries are expected as "number;text". The number drives the default
        /// address, FIFO type, printers, document series and next document number, in that order.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            //karantina hareketleri için ise depoid sini aldık
            string[] depoID = cmbDepo.Text.Split(';');
            // int.Parse throws if the text before the first ';' is not an integer. For example
            // "3;Main" gives depot 3, but an empty combo text fails here.
            int depo = 0;
            depo = int.Parse(depoID[0]);
            islemYapilanDepoNo = depo;

            // When the login settings say so, the depot number is written into the address box as
            // the default address.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }



            // An empty reply means the depot has no FIFO rule; any other reply is kept as the FIFO
            // type for later lines.
            string pkDepoFifoTipi = ws.depodaUgulanacakDepoTipiIrsaliye(islemYapilanDepoNo.ToString());

            if (pkDepoFifoTipi != "")
            {
                fifoVarmi = true;
                fifoTipi = pkDepoFifoTipi;
            }
            else
            {
                fifoVarmi = false;
                fifoTipi = "";
            }

            // Printer lists are reloaded per depot because they are read after islemYapilanDepoNo
            // is set.
            Yazicilar(); //girilen printerları buradan alıyor

          
            YazicilarStok();


            // The series is chosen in this order. If the series follows the handheld,
            // EVRAKSERIONEK plus the user name is used when the prefix is set, otherwise "M" plus
            // the terminal number. If not, the same prefix rule applies first. Without a prefix
            // and without a default exit series, the last series used in this depot comes from the
            // service. With a default exit series, direction "C" takes it, and other directions
            // ask the service.
            string stokSeriNo = "";
            //seri no parametrik olarak değişiyor.-- 
            if (frmTerminalGiris.seriNoElterminalineGoremi == true)
            {
                //M dışı serileri ayırt etmek için
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                   stokSeriNo = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                else
                    stokSeriNo = "M" + frmTerminalGiris.terminalNo;
            }
            else
            {
                //M dışı serileri ayırt etmek için
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                    stokSeriNo = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;

                else
                {
                    if (frmTerminalGiris.seriNoElterminalineGoremi == true)
                        stokSeriNo = "M" + frmTerminalGiris.terminalNo;
                    else
                    {
                        if (frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI == "")
                            stokSeriNo = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                        else
                        {
                            if (girisCikisTipi == "C")
                            {
                                stokSeriNo = frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI;

                            }
                            else
                            {
                                stokSeriNo = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);

                            }
                        }
                    }
                }

            }
            // The series must be in the text box before the next line, because the number lookup
            // reads it from txtEvrakSeri.Text.
            txtEvrakSeri.Text = stokSeriNo;
            // The next document number is looked up by series and document codes only, without the
            // depot.
            int stokSeriSira = ws.SonStokHarEvrakNoDeposuz(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip);

            txtEvrakSira.Text = stokSeriSira.ToString();

        }

        /// <summary>
        /// Enter in the address box finishes a line. With a found stock it adds the line; otherwise
        /// the user is sent back to rescan the barcode.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // With dynamic depots on, the unique-label parameters are reloaded before the add,
                // so Ekle sees current values.
                if (frmTerminalGiris.dinamikDepoAktif)
                {
                    Terminal_Islemler.UEParametreleriniYukle();
                }

                if (stokBulundumu) 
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
        /// Enter-key chaining for detail-tracked stocks: parti-only goes to quantity, and parti-lot
        /// goes on to the lot number. Other tracking types leave focus where it is.
        /// </summary>
        private void txtPartiKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI) //parti
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)//partilot
                {
                    txtLotNo.SelectAll();
                    txtLotNo.Focus();
                }
            }
        }
        /// <summary>
        /// For parti-lot stocks, Enter on the lot number moves to quantity.
        /// </summary>
        private void txtLotNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)//partilot
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }
        /// <summary>
        /// For serial-tracked stocks, Enter on the serial moves to quantity.
        /// </summary>
        private void txtSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)//seri
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }
        }
        #endregion



        #region | ilavreListeUstBilgi
        /// <summary>
        /// Any change of selection first clears the previous line selection and hides the delete
        /// control. The fields are filled again only if a row is selected.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {

            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            // Only the first selected row is read, because of the break.
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected)
                {
                    // Column layout of the document line list: 0 line id, 1 stock code, 3
                    // quantity, 4 parti code, 5 lot number, 6 line number, 7 movement GUID. Column
                    // 2 is not read here.
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text; //sth_har_uid
                    secilenStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;
                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
                    secilenPartiKodu = lvListeUstBilgi.Items[i].SubItems[4].Text;
                    secilenLotNo = lvListeUstBilgi.Items[i].SubItems[5].Text;
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[7].Text;

                    // The label quantity is reset to 1 for each newly selected line.
                    txtEtiketMiktari.Text = "1";

                    break;
                }
            }

            // "0" is the no-selection marker set above, so the quantity change and delete controls
            // are enabled only when a row was found.
            if (secilenSatirID != "0")
            {
                txtYeniMiktar.Text = secilenMiktar;
                btnMiktarDegistir.Enabled = true;

                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }

        }
        #endregion

        #region | pictureSatirSil_Click
        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, and turns null
        /// into "". For example O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlTirnakKacir(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        /// <summary>
        /// Behaviour depends on the address-placement setting. When it is off, the selected line is
        /// deleted from the database. When it is on, the address placement form is opened for the
        /// selected stock instead.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {

            if (!frmTerminalGiris.adresYerlesimKaydet)
            {
                if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru",
                      MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    //stok hareket satırını siliyoruz.
                    //gelen irsaliyenin siparişleri teslim miktarını güncelle
                    string sqlSiparisMiktarUpdate = ""; 
                    
                    // One batch reads the order GUID of the movement, deletes the movement, and
                    // then, when @sip_Guid passes its guard, sets the order's delivered quantity
                    // to the sum of the remaining movements for that order. For example, with
                    // order movements of 5 and 3 where the 3 is deleted, sip_teslim_miktar becomes
                    // 5. The order GUID must be read before the DELETE, because the row is gone
                    // afterwards.
                    sqlSiparisMiktarUpdate = "--sipariş miktarını guncelle\r\n" +
                                            "declare @sth_Guid nvarchar(50)\r\n" + "DECLARE @sip_Guid nvarchar(50)\r\n" +
                                            "declare @sth_miktar float " + " " + " set @sth_Guid='" + SqlTirnakKacir(secilenGuid) + "'" +
                                            " set @sth_miktar=0  " + "\r\n"
                                            + "select @sip_Guid=sth_sip_uid from STOK_HAREKETLERI where sth_Guid=@sth_Guid" + "\r\n"
                                            + "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid=@sth_Guid" + "\r\n"
                                            + "\r\nif @sip_Guid<>''''" 
                                            + " and @sip_Guid IS NOT NULL" + "\r\n"
                                            + "BEGIN" + "\r\n"
                                            + "	select @sth_miktar=ISNULL(sum(sth_miktar),0) FROM STOK_HAREKETLERI where sth_sip_uid=@sip_Guid" + "\r\n"
                                            + "	update SIPARISLER SET sip_teslim_miktar=@sth_miktar where sip_Guid=@sip_Guid" + "\r\n"
                                            + "END";

                    // The device-movement and address deletions run only if the main batch reports
                    // success.
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sqlSiparisMiktarUpdate))
                    {

                        //CIHAZ HAREKETLERİNİ SİL
                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlTirnakKacir(secilenGuid) + "'");

                        //adres hareketini de silmek gerekiyor.
                        if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM" +
                           " WHERE EVRAKSERI='" + SqlTirnakKacir(txtEvrakSeri.Text) + "' AND EVRAKSIRA='" + SqlTirnakKacir(txtEvrakSira.Text) +
                            "' AND EVRAKTIPI='" + SqlTirnakKacir(evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO='" + SqlTirnakKacir(secilenSatirNo) + "'")
                            )
                        {
                            // The address rows are matched on document series, number, type, depot
                            // and the selected line number, so secilenSatirNo must still hold the
                            // selected line at this point.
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
                // The placement form takes its inputs through static fields, which must be set
                // before it is constructed. It is opened only when the document has lines.
                if (lvListeUstBilgi.Items.Count > 0)
                {

                    frmTerminalAdresYerlesim.evrakSeri = txtEvrakSeri.Text;
                    frmTerminalAdresYerlesim.evrakSira = txtEvrakSira.Text;
                    frmTerminalAdresYerlesim.normalIade = normalIade;
                    frmTerminalAdresYerlesim.evrakTipi = evrakTipi;
                    frmTerminalAdresYerlesim.girisCikisTipi = girisCikisTipi;
                    frmTerminalAdresYerlesim.stokKodu = secilenStokKodu;
                    frmTerminalAdresYerlesim f1 = new frmTerminalAdresYerlesim();
                    f1.ShowDialog();

                }

            }

            // Selection state is cleared and the line list is reloaded after every path, including
            // a declined confirmation, so the list always reflects the database.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            // EvrakDetayYukle refills lvListeUstBilgi with the current tip and cins. The entry tab
            // (index 1) is then shown with focus on the barcode.
            EvrakDetayYukle(tip, cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();

        }
        #endregion

        #region | Stok Arama Arıyor | Fiyat

        /// <summary>
        /// Clears both stock search criteria.
        /// </summary>
        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        /// <summary>
        /// Enter steps from stock code to stock name, then to the search button.
        /// </summary>
        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtStokAdiArama.Focus();
        }

        private void txtStokAdiArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnArama.Focus();
        }

        /// <summary>
        /// At least one criterion is required. Empty input marks both boxes red, and a valid search
        /// turns them light green.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {
            //arama
            if ((txtStokAdiArama.Text == "") && (txtStokKoduArama.Text == ""))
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
                // Results are read from the STOKARAMA table. Both lists are cleared first, so a
                // null table leaves the lists empty and returns early without hiding the input
                // panel.
                DataTable dt = ds.Tables["STOKARAMA"];

                lvListeStokArama.Items.Clear();
                lvPartiLot.Items.Clear();
                if (dt == null)
                    return;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];

                    if (dr.RowState != DataRowState.Deleted)
                    {

                        // Column layout of the stock search list: 0 stock code, 1 name, 2
                        // detail-tracking value. Column 2 is read back by
                        // lvListeStokArama_SelectedIndexChanged.
                        ListViewItem lvi = new ListViewItem(dr["sto_kod"].ToString());
                        lvi.SubItems.Add(dr["sto_isim"].ToString());
                        lvi.SubItems.Add(dr["sto_detay_takip"].ToString());

                        lvListeStokArama.Items.Add(lvi);

                    }
                }
                // The soft input panel is closed once results are shown, so the list is not
                // covered.
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }

            }
        }

        /// <summary>
        /// Reads the first selected stock. Tracking values "1" and "2" load its parti/lot list,
        /// while "0" and "3" can continue straight away.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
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

                    // For parti or parti-lot stocks the continue button is not shown here; it
                    // appears only after a parti/lot row is picked in
                    // lvPartiLot_SelectedIndexChanged.
                    if ((secilenDetayTakip == "1") || (secilenDetayTakip == "2")) //parti lot
                    {
                        PartiLotListesi(secilenStokKodu);
                    }
                    else if ((secilenDetayTakip == "0") || (secilenDetayTakip == "3"))
                    {
                        btnDevam.Visible = true;
                    }
              
                    break;
                }
            }
        }

        /// <summary>
        /// Fills the parti/lot list for a stock in the current depot. The quantity column comes
        /// from the service only when gelenNormalIade is 0; otherwise it shows "0".
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet ds = new DataSet();

            // The two service calls differ in the depot argument: the quantity variant takes the
            // depot as an int, the plain one as a string.
            if (gelenNormalIade == 0) //iade alma islemí degilse partilotta stok kontrolu yapmasin
                ds = ws.PartiLotListesiMiktarli(stokKodu,islemYapilanDepoNo);
            else
                ds = ws.PartiLotListesi(stokKodu, islemYapilanDepoNo.ToString());

            DataTable dt = ds.Tables["PARTILOT"];

            lvPartiLot.Items.Clear();
            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr["pl_partikodu"].ToString());
                    lvi.SubItems.Add(dr["pl_lotno"].ToString());
                    // The expiry date is shown as day-month-year with dashes.
                    lvi.SubItems.Add(String.Format("{0:dd-MM-yyyy}", dr["pl_son_kullanim_tar"]));

                    if (gelenNormalIade == 0)
                        lvi.SubItems.Add(dr["PartiLotMiktar"].ToString());
                    else
                        lvi.SubItems.Add("0");

                    lvPartiLot.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Stores the parti code and lot number of the first selected row. Continue is offered when
        /// either is non-empty.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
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

            if ((secilenPartiKodu != "") || (secilenLotNo != ""))
                btnDevam.Visible = true;
        }

        /// <summary>
        /// Moves the chosen stock to the entry tab. EvrakBaslangicDegerleri clears the entry fields
        /// first, then the stock code is entered and its Enter handler is called with a synthetic
        /// Enter key.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "") //parti/lot da seçili
            {
                EvrakBaslangicDegerleri();

                txtStokKodu.Text = secilenStokKodu;

                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter)); //enter tusuna basilmis gibi oluyor
                tabControl1.SelectedIndex = 1;
                // The parti and lot boxes are filled after the simulated Enter, so the stock
                // lookup does not overwrite them. A parti-only stock gets lot "0". Tracking value
                // "3" only switches the tab.
                if (secilenDetayTakip == "0")  //normal stok
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "1") //parti
                {
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = "0";
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "2") //parti lot
                {
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = secilenLotNo;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
            }

            //her buton dolunca degerler sifirlaniyor , cift okutmayi onlemek icin
            secilenStokKodu = "";
            // Clearing the selection after every press means a second press does nothing until a
            // new stock is picked.
            secilenPartiKodu = "";
            secilenLotNo = "";
        }
        #endregion

        #region | Seri || EvrakKayitControl

        //EVRAK SERI
        //----------------------------------------------
        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            // An empty series keeps focus in the box; otherwise focus moves to the document
            // number.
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

        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            // An empty document number keeps focus in the box; a filled one needs no further
            // action here.
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSira.Text == "")
                {
                    txtEvrakSira.Focus();
                }
            }
        }

        /// <summary>
        /// With the virtual keyboard setting on, the soft input panel is closed and the form's own
        /// keyboard dialog edits the box. Otherwise the soft input panel is opened.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
                // Focus is moved to the search button before the modal keyboard opens, so the text
                // box does not hold focus while the dialog is shown. The current text is handed
                // over through a static field read by the keyboard form.
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
                frmTerminalKlayve f1 = new frmTerminalKlayve(this, txtStokKoduArama, btnArama);
                f1.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Same virtual-keyboard handling for the stock name search box.
        /// </summary>
        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;
                frmTerminalKlayve f1 = new frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                f1.ShowDialog();

            }
            else
            {
                if (!inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Same virtual-keyboard handling for the customer code box, with the customer search
        /// button as the follow-up control.
        /// </summary>
        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
                btnCariAra.Focus();
                frmTerminalKlayve.yazilanYazi = txtCariKodu.Text;
                frmTerminalKlayve f1 = new frmTerminalKlayve(this, txtCariKodu, btnCariAra);
                f1.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Same virtual-keyboard handling for the customer title box.
        /// </summary>
        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
                btnCariAra.Focus();
                frmTerminalKlayve.yazilanYazi = txtUnvan.Text;
                frmTerminalKlayve f1 = new frmTerminalKlayve(this, txtUnvan, btnCariAra);
                f1.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// On close the document codes are set to -1 and the series/number fields are emptied.
        /// These are the values the depot and series handlers read.
        /// </summary>
        private void frmTerminalIrsaliye_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;

            sth_evrakno_seri = "";
            sth_evrakno_sira = "";

        }

        /// <summary>
        /// Leaving the series box empty pulls focus back. Leaving it filled fetches the next
        /// document number, but only when sth_evrakno_sira is empty, so a preset number is kept.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
            }
            else
            {
                if (sth_evrakno_sira == "")
                {
                    // The number lookup uses the series with the tip, cins, return flag and
                    // document type. The Enter handler is then called to apply the same
                    // empty-number check.
                    txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString();
                    txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                }
            }
        }
        #endregion



        #region | btnEtiketBasimEvragi_Click
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            // Label printing opens for users with the label-print right or the supervisor right,
            // where 1 means granted.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim f1 = new frmTerminalEtiketBasim();
                f1.ShowDialog();
            }
            else
                MessageBox.Show("Yetkiniz Yok");
        }
        #endregion

        #region | Cari Arama Tipi Degistiriliyor.
        private void pictureBoxMusteriSec_Click(object sender, EventArgs e)
        {
            // The customer search tab (index 4) opens only while the customer field can be edited.
            if (txtMusteriKodu.Enabled)
                tabControl1.SelectedIndex = 4;

        }

        #endregion
        /// <summary>
        /// Enter on the title moves to the customer search button, and Enter on the code moves to
        /// the title, matching the stock search chain.
        /// </summary>
        private void txtUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                btnCariAra.Focus();
            }
        }

        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                txtUnvan.SelectAll();
                txtUnvan.Focus();
            }
        }

        #region | Cari Arama | Müşteri
        /// <summary>
        /// Clears both customer search criteria and returns focus to the code box.
        /// </summary>
        private void btnCariAramaTemizle_Click_1(object sender, EventArgs e)
        {
            txtCariKodu.Text = "";
            txtUnvan.Text = "";
            txtCariKodu.Focus();
        }

        /// <summary>
        /// Same pattern as the stock search: both criteria empty gives red boxes, otherwise the
        /// results from CARI_HESAPLAR_ARAMA are listed.
        /// </summary>
        private void btnCariAra_Click_1(object sender, EventArgs e)
        {
            //arama
            if ((txtCariKodu.Text == "") && (txtUnvan.Text == ""))
            {
                txtCariKodu.BackColor = Color.Red;
                txtUnvan.BackColor = Color.Red;
                txtUnvan.Focus();
            }
            else
            {
                txtCariKodu.BackColor = Color.LightGreen;
                txtUnvan.BackColor = Color.LightGreen;

                DataSet ds = new DataSet();

                ds = ws.CariAramasiYap(txtCariKodu.Text, txtUnvan.Text);
                DataTable dt = ds.Tables["CARI_HESAPLAR_ARAMA"];


                lvListeMusteri.Items.Clear();

                if (dt == null)
                    return;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];

                    if (dr.RowState != DataRowState.Deleted)
                    {

                        // Column layout of the customer list: 0 code, 1 the two title lines joined
                        // with "- ", 2 tax office, 3 representative code. Column 3 is read back to
                        // select the salesperson.
                        ListViewItem lvi = new ListViewItem(dr["cari_kod"].ToString());
                        lvi.SubItems.Add(dr["cari_unvan1"].ToString() + "- " + dr["cari_unvan2"].ToString());
                        lvi.SubItems.Add(dr["cari_vdaire_adi"].ToString());
                        lvi.SubItems.Add(dr["cari_temsilci_kodu"].ToString());

                        lvListeMusteri.Items.Add(lvi);


                    }
                }


                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Copies the chosen customer into the header and returns to tab 0. Nothing happens when
        /// the customer field is disabled, and with no choice focus goes back to the code box.
        /// </summary>
        private void btnCariSecDevamEt_Click_1(object sender, EventArgs e)
        {
            if (secilenMusteriKodu != "")
            {
                if (txtMusteriKodu.Enabled)
                {
                    txtMusteriKodu.Text = secilenMusteriKodu;

                    tabControl1.SelectedIndex = 0;

                    txtCariKodu.Text = "";
                    txtUnvan.Text = "";

                    lvListeMusteri.Items.Clear();
                    lvListeAdresler.Items.Clear();
                }

            }
            else
            {
                txtCariKodu.Focus();
            }
        }

        /// <summary>
        /// Takes the first selected customer, loads its addresses and shows the continue button.
        /// </summary>
        private void lvListeMusteri_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeMusteri.Items.Count; i++)
            {
                if (lvListeMusteri.Items[i].Selected)
                {
                    secilenMusteriKodu = lvListeMusteri.Items[i].SubItems[0].Text; //cari kodu
                    cari_temsilci_kodu = lvListeMusteri.Items[i].SubItems[3].Text;
                    lvListeAdresler.Items.Clear();
                    AdresleriDoldur(secilenMusteriKodu);
                    btnCariSecDevamEt.Visible = true;
                    break;
                }
            }
            // Selects the first salesperson entry whose text contains the representative code
            // followed by ';'. For example, code "P01" matches "P01;..." but also "XP01;...". If
            // no row was selected, the representative code from an earlier choice is reused.
            for (int i = 0; i < cmbPlasiyer.Items.Count; i++)
            {
                if (cmbPlasiyer.Items[i].ToString().Contains(cari_temsilci_kodu + ";"))
                {
                    cmbPlasiyer.SelectedIndex = i;
                    break;
                }
            }

        }
        #endregion
  
    }
}
