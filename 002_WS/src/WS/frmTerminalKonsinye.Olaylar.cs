/*
 * Event handlers for a terminal form that builds consignment documents. Picking a warehouse sets
 * the document series and next sequence number, and barcode, address and detail-tracking fields
 * move focus from one to the next on Enter. The search tabs and the document detail list store the
 * user's picks in shared `secilen*` fields. The continue buttons (`btnDevam`, `btnCariSecDevamEt`)
 * read those fields, so a list selection has to come before its continue button. Row deletion
 * builds SQL from these fields and `islemYapilanDepoNo`, then reloads the detail list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace WS
{
  public partial class frmTerminalKonsinye : System.Windows.Forms.Form
  {

    #region Arama Ekranı Fonksiyonları
    /// <summary>
    /// While `chkSil` is checked, this button deletes the scanned barcode instead of adding it.
    /// Deletion needs a Yes answer (No is the default button) and `uniqueEtiketMi` true; a
    /// successful delete resets the document with `EvrakBaslangicDegerleri`. Focus goes back to
    /// `txtBarkod` on every path, so the next scan lands there.
    /// </summary>
    private void btnEkle_Click (object sender, EventArgs e){
      if (chkSil.Checked) {
        if (System.Windows.Forms.MessageBox.Show ("Okutulan Barkod Tek satırı silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
          if (uniqueEtiketMi) {
            ws.BarkodTekSil (txtBarkod.Text, evrakTipi, txtEvrakSeri.Text, txtEvrakSira.Text, girisCikisTipi, islemYapilanDepoNo, gelenTip, gelenCins, gelenEvrakTip);
            EvrakBaslangicDegerleri ();
          }
          else {
            System.Windows.Forms.MessageBox.Show ("Buradan sadece Unique etiket Silinme işlemi yapılabilir.");
          }
        }
      }
      else {
        Ekle ();
      }
      txtBarkod.Focus ();
    }

    /// <summary>
    /// The combo text holds the warehouse number before the first ';'. For example, "3;ANA" sets
    /// `islemYapilanDepoNo` to 3. `int.Parse` throws if that first part is not numeric.
    /// </summary>
    private void cmbDepo_SelectedIndexChanged (object sender, EventArgs e){
      string depo = cmbDepo.Text;
      string[] cp = depo.Split (';');
      string depono = cp[0];
      islemYapilanDepoNo = int.Parse (depono);
      if (frmTerminalGiris.varsayilanAdresDepoNoOlsun) { txtAdresKodu.Text = islemYapilanDepoNo.ToString (); }//Ayarlarda Varsayilan Adres Kodu DepoNolu Secili olsun gelirse.
      // An empty result clears the FIFO flag and type; any other text is kept in `fifoTipi` with
      // `fifoVarmi` true.
      string fifoTip = ws.depodaUgulanacakDepoTipiIrsaliye (islemYapilanDepoNo.ToString ());
      if (fifoTip != "") {
        fifoVarmi = true;
        fifoTipi = fifoTip;
      }
      else {
        fifoVarmi = false;
        fifoTipi = "";
      }
      // Both printer lists are reloaded whenever the warehouse changes.
      Yazicilar ();
      YazicilarStok ();
      // Series precedence: a configured prefix plus the user name comes first (prefix "K", user
      // "U1" gives "KU1"). If there is no prefix, the series is "M" plus the terminal number when
      // series-by-terminal is set. Otherwise it comes from the default exit series or a lookup.
      string syerlesimEvrakSeri = "";
      if (frmTerminalGiris.seriNoElterminalineGoremi) {
        if (frmTerminalGiris.EVRAKSERIONEK != "") { syerlesimEvrakSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi; }
        else { syerlesimEvrakSeri = "M" + frmTerminalGiris.terminalNo; }
      }
      else {
        if (frmTerminalGiris.EVRAKSERIONEK != "") { syerlesimEvrakSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi; }
        else {
          if (frmTerminalGiris.seriNoElterminalineGoremi) syerlesimEvrakSeri = "M" + frmTerminalGiris.terminalNo;
          else if (frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI == "") { syerlesimEvrakSeri = ws.SonStokHarEvrakSeri (islemYapilanDepoNo.ToString (), gelenCins, gelenTip, gelenEvrakTip); }
          else {
            // The default exit series applies only to "C" documents; other directions still use
            // the lookup.
            if (girisCikisTipi == "C") {
              syerlesimEvrakSeri = frmTerminalGiris.CIKISIRSALIYESIVARSAYILANSERI;
            }
            else { syerlesimEvrakSeri = ws.SonStokHarEvrakSeri (islemYapilanDepoNo.ToString (), gelenCins, gelenTip, gelenEvrakTip); }
          }
        }
      }
      txtEvrakSeri.Text = syerlesimEvrakSeri;
      // The next sequence is looked up from the series text just written and the incoming values,
      // without the warehouse number.
      int siraNo = ws.SonStokHarEvrakNoDeposuz (txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip);
      txtEvrakSira.Text = siraNo.ToString ();
    }

    /// <summary>
    /// On Enter, dynamic-depot parameters are reloaded first when that mode is active. The line is
    /// then added only if a stock was already found; otherwise the barcode is selected again for a
    /// rescan.
    /// </summary>
    private void txtAdresKodu_KeyDown (object sender, KeyEventArgs e){
      if (e.KeyCode == Keys.Enter) {
        if (frmTerminalGiris.dinamikDepoAktif) {
          Terminal_Islemler.UEParametreleriniYukle ();
        }
        if (stokBulundumu) {
          Ekle ();
        }
        else {
          txtBarkod.SelectAll ();
          txtBarkod.Focus ();
        }

      }
    }

    #endregion

    #region Help Fonksiyonlar
    /// <summary>
    /// Enter moves to quantity for PARTI tracking, or to the lot field for PARTI_LOT. Any other
    /// tracking type leaves focus where it is.
    /// </summary>
    private void txtPartiKodu_KeyDown (object sender, KeyEventArgs e){
      if (e.KeyCode == Keys.Enter) {
        if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI) {
          txtMiktar.SelectAll ();
          txtMiktar.Focus ();
        }
        else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT) {//LotNo
          txtLotNo.SelectAll ();
          this.txtLotNo.Focus ();
        }
      }
    }

    /// <summary>
    /// The lot field only advances to quantity under PARTI_LOT tracking.
    /// </summary>
    private void txtLotNo_KeyDown (object sender, KeyEventArgs e){
      if (e.KeyCode == Keys.Enter) {
        //LotNo
        if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT) {
          txtMiktar.SelectAll ();
          txtMiktar.Focus ();
        }
      }
    }

    /// <summary>
    /// The serial field advances to quantity only under SERI tracking.
    /// </summary>
    private void txtSeri_KeyDown (object sender, KeyEventArgs e){
      if (e.KeyCode == Keys.Enter) {
        if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI) {
          txtMiktar.SelectAll ();
          txtMiktar.Focus ();
        }
      }
    }

    #endregion

    #region Adres Yerleşimi
    //-Adres Yerleşimi Fonksiyonları

    private static string SqlMetni (object deger){
      // Doubles single quotes so the value can sit inside a '...' SQL literal: "O'N" becomes
      // "O''N". A null input yields "".
      string metin = Convert.ToString (deger);
      return metin == null ? "" : metin.Replace ("'", "''");
    }

    /// <summary>
    /// Selection state is cleared first, so losing the selection leaves the quantity button
    /// disabled and the delete icon hidden. The first selected item is then read by fixed column
    /// positions 0 to 7.
    /// </summary>
    private void lvListeUstBilgi_SelectedIndexChanged (object sender, EventArgs e){
      txtYeniMiktar.Text = "0";
      btnMiktarDegistir.Enabled = false;
      secilenSatirID = "0";
      secilenGuid = "";
      pictureSatirSil.Visible = false;
      lblSatirSil.Visible = false;
      for (int i = 0; i < lvListeUstBilgi.Items.Count; i++) {
        if (lvListeUstBilgi.Items[i].Selected) {
          secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
          secilenStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;
          secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
          secilenPartiKodu = lvListeUstBilgi.Items[i].SubItems[4].Text;
          secilenLotNo = lvListeUstBilgi.Items[i].SubItems[5].Text;
          secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
          secilenGuid = lvListeUstBilgi.Items[i].SubItems[7].Text;
          txtEtiketMiktari.Text = "1";
          break;
        }
      }
      // `secilenSatirID` of "0" means nothing was selected; any other value shows the selected
      // quantity and enables the edit and delete controls.
      if (secilenSatirID != "0") {
        txtYeniMiktar.Text = secilenMiktar;
        btnMiktarDegistir.Enabled = true;
        pictureSatirSil.Visible = true;
        lblSatirSil.Visible = true;
      }
    }//EndOf-lvListeUstBilgi_SelectedIndexChanged

    /// <summary>
    /// When address placement is saved, the document context is passed through static fields of
    /// `frmTerminalAdresYerlesim` before that form is built and shown modally. Otherwise the
    /// selected row is deleted with SQL after confirmation.
    /// </summary>
    private void pictureSatirSil_Click (object sender, EventArgs e){
      if (frmTerminalGiris.adresYerlesimKaydet) {
        if (lvListeUstBilgi.Items.Count > 0) {
          frmTerminalAdresYerlesim.evrakSeri = this.txtEvrakSeri.Text;
          frmTerminalAdresYerlesim.evrakSira = txtEvrakSira.Text;
          frmTerminalAdresYerlesim.normalIade = normalIade;
          frmTerminalAdresYerlesim.evrakTipi = evrakTipi;
          frmTerminalAdresYerlesim.girisCikisTipi = girisCikisTipi;
          frmTerminalAdresYerlesim.stokKodu = secilenStokKodu;
          frmTerminalAdresYerlesim adres = new frmTerminalAdresYerlesim ();
          adres.ShowDialog ();
        }
      }
      else {
        if (System.Windows.Forms.MessageBox.Show ("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
          // The batch reads the row's order link before deleting the row, because after the delete
          // it can no longer be found. It then sets the order's delivered quantity to the sum of
          // the rows still linked (0 if none). For example, rows of 5 and 3 with the 3 deleted
          // give 5.
          string strSQLSiparisUpdate = "";
          strSQLSiparisUpdate = @"--sipariş miktarını guncelle
declare @sth_Guid nvarchar(50)
DECLARE @sip_Guid nvarchar(50)
declare @sth_miktar float ";
          strSQLSiparisUpdate += @" ";
          strSQLSiparisUpdate += @" set @sth_Guid='" + SqlMetni (secilenGuid) +"'";
          strSQLSiparisUpdate += @" set @sth_miktar=0  
select @sip_Guid=sth_sip_uid from KONSINYE_HAREKETLERI where sth_Guid=@sth_Guid
DELETE FROM KONSINYE_HAREKETLERI WHERE sth_Guid=@sth_Guid

if @sip_Guid<>'''' and @sip_Guid IS NOT NULL
BEGIN
	select @sth_miktar=ISNULL(sum(sth_miktar),0) FROM KONSINYE_HAREKETLERI where sth_sip_uid=@sip_Guid
	update SIPARISLER SET sip_teslim_miktar=@sth_miktar where sip_Guid=@sip_Guid
END";
          // Device movements and the address row are deleted only after the first batch reports
          // success. The device delete's result is not checked, and only the address delete's
          // result picks the message.
          if (ws.sqlCalistir (frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, strSQLSiparisUpdate)) {
            ws.sqlCalistir (frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + SqlMetni (secilenGuid) + "'");
            // The address row is matched on series, sequence, type, warehouse and the selected row
            // number.
            if (ws.sqlCalistir (frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + SqlMetni (txtEvrakSeri.Text) + "' AND EVRAKSIRA='" + SqlMetni (txtEvrakSira.Text) + "' AND EVRAKTIPI='" + SqlMetni (evrakTipi) + "' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO='" + SqlMetni (secilenSatirNo) + "'")) {
              System.Windows.Forms.MessageBox.Show ("Satır Silindi");
            }
            else {
              System.Windows.Forms.MessageBox.Show ("Adres Hareketi Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
          }
          else {
            System.Windows.Forms.MessageBox.Show ("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
          }
        }
      }
      // The selection reset, detail reload and switch to tab 1 run on both paths, even when the
      // user answered No.
      secilenSatirNo = "0";
      secilenSatirID = "0";
      secilenGuid = "";
      pictureSatirSil.Visible = false;
      lblSatirSil.Visible = false;
      EvrakDetayYukle (tip, cins);
      tabControl1.SelectedIndex = 1;
      txtBarkod.Focus ();
    }//EndOf-pictureSatirSil_Click
    #endregion

    #region btnCE_Click

    /// <summary>
    /// Clears both stock search criteria.
    /// </summary>
    private void btnCE_Click (object sender, EventArgs e){
      txtStokKoduArama.Text = "";
      txtStokAdiArama.Text = "";
    }
    //EndOf-btnCE_Click
    #endregion

    #region txtStokKoduArama_KeyDown
    private void txtStokKoduArama_KeyDown (object sender, KeyEventArgs e){
      // Enter in the code field moves to the name field, then to the search button.
      if (e.KeyCode == Keys.Enter) { txtStokAdiArama.Focus (); }
    }
    //EndOf-txtStokKoduArama_KeyDown
    #endregion

    #region txtStokAdiArama_KeyDown
    private void txtStokAdiArama_KeyDown (object sender, KeyEventArgs e){
      // Enter in the name field moves focus to the search button.
      if (e.KeyCode == Keys.Enter) { btnArama.Focus (); }
    }
    //EndOf-txtStokAdiArama_KeyDown
    #endregion

    #region btnArama_Click

    private void btnArama_Click (object sender, EventArgs e){
      // At least one criterion is required; both fields turn red when both are empty and green
      // when a search runs.
      if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text == "") {
        txtStokKoduArama.BackColor = System.Drawing.Color.Red;
        txtStokAdiArama.BackColor = System.Drawing.Color.Red;
        txtStokAdiArama.Focus ();
      }
      else {
        txtStokKoduArama.BackColor = System.Drawing.Color.LightGreen;
        txtStokAdiArama.BackColor = System.Drawing.Color.LightGreen;

        DataSet myDataSet = new DataSet ();
        // The empty DataSet made above is replaced by the returned one.
        myDataSet = ws.StokAramasiYap (txtStokKoduArama.Text, txtStokAdiArama.Text);
        // `Tables[...]` returns null when the named table is absent; the lists are still cleared
        // before returning.
        DataTable dt = myDataSet.Tables["STOKARAMA"];
        lvListeStokArama.Items.Clear ();
        lvPartiLot.Items.Clear ();
        if (dt == null) return;
        // Rows marked Deleted are skipped because reading their fields would throw. Each item
        // holds the code, the name and the detail-tracking value.
        for (int i = 0; i < dt.Rows.Count; i++) {
          DataRow kayit = dt.Rows[i];
          if (kayit.RowState != DataRowState.Deleted) {
            ListViewItem eklenecek = new ListViewItem (kayit["sto_kod"].ToString ());
            eklenecek.SubItems.Add (kayit["sto_isim"].ToString ());
            eklenecek.SubItems.Add (kayit["sto_detay_takip"].ToString ());
            lvListeStokArama.Items.Add (eklenecek);
          }
        }
        // Hides the input panel once results are listed.
        if (inputPanel1.Enabled) { inputPanel1.Enabled = false; }
      }
    }
    //EndOf-btnArama_Click
    #endregion

    #region lvListeStokArama_SelectedIndexChanged

    private void lvListeStokArama_SelectedIndexChanged (object sender, EventArgs e){
      // For the first selected stock, tracking 1 or 2 loads its party/lot list, and 0 or 3 shows
      // Continue directly. Any other value does neither.
      if (inputPanel1.Enabled) { inputPanel1.Enabled = false; }
      for (int i = 0; i < lvListeStokArama.Items.Count; i++) {
        if (lvListeStokArama.Items[i].Selected) {
          secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
          secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
          lvPartiLot.Items.Clear ();
          if (secilenDetayTakip == "1" || secilenDetayTakip == "2") {
            PartiLotListesi (secilenStokKodu);
          }
          else if (secilenDetayTakip == "0" || secilenDetayTakip == "3") {
            btnDevam.Visible = true;
          }

          break;
        }
      }
    }
    //EndOf-lvListeStokArama_SelectedIndexChanged
    #endregion

    #region PartiLotListesi
    private void PartiLotListesi (string stokKodu){
      // Lists the stock's parties and lots for the current warehouse. Expiry dates are formatted
      // dd-MM-yyyy, and a null value formats as empty text.
      DataSet myDataSet = new DataSet ();
      myDataSet = ws.PartiLotListesi (stokKodu, islemYapilanDepoNo.ToString ());
      DataTable dt = myDataSet.Tables["PARTILOT"];
      lvPartiLot.Items.Clear ();
      if (dt == null) return;
      for (int i = 0; i < dt.Rows.Count; i++) {
        DataRow kayit = dt.Rows[i];
        if (kayit.RowState != DataRowState.Deleted) {
          ListViewItem eklenecek = new ListViewItem (kayit["pl_partikodu"].ToString ());
          eklenecek.SubItems.Add (kayit["pl_lotno"].ToString ());
          eklenecek.SubItems.Add (string.Format ("{0:dd-MM-yyyy}", kayit["pl_son_kullanim_tar"]));
          lvPartiLot.Items.Add (eklenecek);
        }
      }
    }
    //EndOf-PartiLotListesi
    #endregion

    #region lvPartiLot_SelectedIndexChanged
    private void lvPartiLot_SelectedIndexChanged (object sender, EventArgs e){
      // Continue becomes visible when the first selected entry has a party code or a lot number.
      if (inputPanel1.Enabled) { inputPanel1.Enabled = false; }
      for (int i = 0; i < lvPartiLot.Items.Count; i++) {
        if (lvPartiLot.Items[i].Selected) {
          secilenPartiKodu = lvPartiLot.Items[i].SubItems[0].Text;
          secilenLotNo = lvPartiLot.Items[i].SubItems[1].Text;
          break;
        }
      }
      if (secilenPartiKodu != "" || secilenLotNo != "") {
        btnDevam.Visible = true;
      }
    }
    //EndOf-lvPartiLot_SelectedIndexChanged
    #endregion

    #region btnDevam_Click
    private void btnDevam_Click (object sender, EventArgs e){
      // Works only when a stock was chosen. The document is reset, and the stock code is written
      // and submitted by a simulated Enter so its own lookup runs before switching to tab 1.
      if (secilenStokKodu != "") {
        //Evrak Başlangıç Değerlerini Çek
        EvrakBaslangicDegerleri ();

        txtStokKodu.Text = secilenStokKodu;
        txtStokKodu_KeyDown (sender, new System.Windows.Forms.KeyEventArgs (Keys.Enter)) ;
        tabControl1.SelectedIndex = 1;
        // Tracking 1 fills the party with lot "0", tracking 2 fills both, and 0 fills neither;
        // each of these then focuses quantity. Tracking 3 changes no field here.
        if (secilenDetayTakip == "0") {
          txtMiktar.SelectAll ();
          txtMiktar.Focus ();
        }
        else if (secilenDetayTakip == "1") {
          txtPartiKodu.Text = secilenPartiKodu;
          txtLotNo.Text = "0";
          txtMiktar.SelectAll ();
          this.txtMiktar.Focus ();
        }
        else if (secilenDetayTakip == "2") {
          txtPartiKodu.Text = secilenPartiKodu;
          txtLotNo.Text = secilenLotNo;
          txtMiktar.SelectAll ();
          this.txtMiktar.Focus ();
        }
      }
      // The selection is cleared on every path, so the next Continue needs a fresh pick.
      secilenStokKodu = "";
      secilenPartiKodu = "";
      secilenLotNo = "";
    }
    //EndOf-btnDevam_Click
    #endregion

    #region txtEvrakSeri_KeyDown
    private void txtEvrakSeri_KeyDown (object sender, KeyEventArgs e){
      // An empty series keeps focus in place; otherwise focus moves on to the sequence field.
      if (e.KeyCode == Keys.Enter) {
        if (txtEvrakSeri.Text == "") {
          this.txtEvrakSeri.Focus ();
        }
        else {
          txtEvrakSeri.SelectAll ();
          this.txtEvrakSira.Focus ();
        }
      }
    }
    //EndOf-txtEvrakSeri_KeyDown
    #endregion

    #region txtEvrakSira_KeyDown
    private void txtEvrakSira_KeyDown (object sender, KeyEventArgs e){
      // An empty sequence keeps focus here; a filled one causes no action.
      if (e.KeyCode == Keys.Enter) {
        if (txtEvrakSira.Text == "") {
          this.txtEvrakSira.Focus ();
        }
      }
    }
    //EndOf-txtEvrakSira_KeyDown
    #endregion

    #region Gelen txt GotFocus Fonksiyonlar
    private void txtStokKoduArama_GotFocus (object sender, EventArgs e){
      // With the on-screen keyboard option, the system input panel is hidden, focus moves to the
      // search button, and the current text is seeded through the static `yazilanYazi` before the
      // modal keyboard opens. Without it, the input panel is enabled.
      if (frmTerminalGiris.sanalKlavye) {
        if (inputPanel1.Enabled) { inputPanel1.Enabled = false; }
        btnArama.Focus ();
        frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
        frmTerminalKlayve klavMuhtelif = new frmTerminalKlayve (this, txtStokKoduArama, btnArama);
        klavMuhtelif.ShowDialog ();
      }
      else {
        bool inpEnabled = inputPanel1.Enabled;
        if (!inpEnabled) {
          inputPanel1.Enabled = true;
        }
      }
    }
    //EndOf-txtStokKoduArama_GotFocus

    private void txtStokAdiArama_GotFocus (object sender, EventArgs e){
      // Same pattern as the stock code field, for the stock name.
      if (frmTerminalGiris.sanalKlavye) {
        if (inputPanel1.Enabled) { inputPanel1.Enabled = false; }
        btnArama.Focus ();
        frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;
        frmTerminalKlayve klavMuhtelif = new frmTerminalKlayve (this, txtStokAdiArama, btnArama);
        klavMuhtelif.ShowDialog ();
      }
      else {
        bool inpEnabled = inputPanel1.Enabled;
        if (!inpEnabled) {
          inputPanel1.Enabled = true;
        }
      }
    }
    //EndOf-txtStokAdiArama_GotFocus

    private void txtCariKodu_GotFocus (object sender, EventArgs e){
      // Same pattern for the customer code, with the customer search button as the target.
      if (frmTerminalGiris.sanalKlavye) {
        if (inputPanel1.Enabled) { inputPanel1.Enabled = false; }
        this.btnCariAra.Focus ();
        frmTerminalKlayve.yazilanYazi = txtCariKodu.Text;
        frmTerminalKlayve klavMuhtelif = new frmTerminalKlayve (this, txtCariKodu, btnCariAra);
        klavMuhtelif.ShowDialog ();
      }
      else {
        bool inpEnabled = inputPanel1.Enabled;
        if (!inpEnabled) {
          inputPanel1.Enabled = true;
        }
      }
    }
    //EndOf-txtCariKodu_GotFocus

    private void txtUnvan_GotFocus (object sender, EventArgs e){
      // Same pattern for the customer title field.
      if (frmTerminalGiris.sanalKlavye) {
        if (inputPanel1.Enabled) { inputPanel1.Enabled = false; }
        this.btnCariAra.Focus ();
        frmTerminalKlayve.yazilanYazi = this.txtUnvan.Text;
        frmTerminalKlayve klavMuhtelif = new frmTerminalKlayve (this, txtUnvan, btnCariAra);
        klavMuhtelif.ShowDialog ();
      }
      else {
        bool inpEnabled = inputPanel1.Enabled;
        if (!inpEnabled) {
          inputPanel1.Enabled = true;
        }
      }
    }
    //EndOf-txtUnvan_GotFocus
    #endregion

    #region Form Yükle & Kapat

    private void frmTerminalKonsinye_Closed (object sender, EventArgs e){
      // Resets the incoming type, kind, series and sequence when the form closes, so a later use
      // does not see this document's values.
      gelenTip = -1;
      gelenCins = -1;
      sth_evrakno_seri = "";
      sth_evrakno_sira = "";
    }
    #endregion

    #region txtEvrakSeri_LostFocus

    /// <summary>
    /// An empty series pulls focus back. Otherwise, if no preset sequence exists, the next number
    /// is fetched and a simulated Enter is sent to the sequence field.
    /// </summary>
    private void txtEvrakSeri_LostFocus (object sender, EventArgs e){
      if (txtEvrakSeri.Text == "") {
        txtEvrakSeri.Focus ();
      }
      else {
        if (sth_evrakno_sira == "") {
          txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo (txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString ();
          txtEvrakSira_KeyDown (sender, new System.Windows.Forms.KeyEventArgs (Keys.Enter));
        }
      }
    }
    //EndOf-txtEvrakSeri_LostFocus
    #endregion

    #region btnEtiketBasimEvragi_Click

    private void btnEtiketBasimEvragi_Click (object sender, EventArgs e){
      // Label printing opens when either the label-print permission or the supervisor permission
      // equals 1.
      if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1) {
        frmTerminalEtiketBasim etiketBas = new frmTerminalEtiketBasim (); ;
        etiketBas.ShowDialog ();
      }
      else {
        MessageBox.Show ("Yetkiniz Yok");
      }
    }
    #endregion

    private void pictureBoxMusteriSec_Click (object sender, EventArgs e){
      // The customer search tab (index 4) opens only while the customer field is editable.
      if (txtMusteriKodu.Enabled) { tabControl1.SelectedIndex = 4; }
    }

    private void txtUnvan_KeyDown (object sender, KeyEventArgs e){
      // Enter in the title field moves to the customer search button.
      if (e.KeyCode == Keys.Enter) { btnCariAra.Focus (); }
    }

    private void txtCariKodu_KeyDown (object sender, KeyEventArgs e){
      // Enter in the code field selects and focuses the title field.
      if (e.KeyCode == Keys.Enter) {
        this.txtUnvan.SelectAll ();
        txtUnvan.Focus ();
      }
    }

    private void btnCariAramaTemizle_Click_1 (object sender, EventArgs e){
      // Clears both customer criteria and restarts at the code field.
      txtCariKodu.Text = "";
      txtUnvan.Text = "";
      txtCariKodu.Focus ();
    }

    private void btnCariAra_Click_1 (object sender, EventArgs e){
      // Same validation as the stock search: at least one criterion, red when both are empty.
      if (txtCariKodu.Text == "" && txtUnvan.Text == "") {
        txtCariKodu.BackColor = System.Drawing.Color.Red;
        txtUnvan.BackColor = System.Drawing.Color.Red;
        txtUnvan.Focus ();
      }
      else {
        txtCariKodu.BackColor = System.Drawing.Color.LightGreen;
        txtUnvan.BackColor = System.Drawing.Color.LightGreen;

        DataSet myDataSet = new DataSet ();
        myDataSet = ws.CariAramasiYap (txtCariKodu.Text, txtUnvan.Text);
        DataTable dt = myDataSet.Tables["CARI_HESAPLAR_ARAMA"];
        lvListeMusteri.Items.Clear ();
        if (dt == null) return;
        for (int i = 0; i < dt.Rows.Count; i++) {
          DataRow kayit = dt.Rows[i];
          if (kayit.RowState != DataRowState.Deleted) {
            ListViewItem eklenecek = new ListViewItem (kayit["cari_kod"].ToString ());
            // The two title parts are joined with "- "; "A" and "B" give "A- B".
            eklenecek.SubItems.Add (kayit["cari_unvan1"].ToString () + "- " + kayit["cari_unvan2"].ToString ());
            eklenecek.SubItems.Add (kayit["cari_vdaire_adi"].ToString ());
            eklenecek.SubItems.Add (kayit["cari_temsilci_kodu"].ToString ());
            lvListeMusteri.Items.Add (eklenecek);
          }
        }

        // Hides the input panel once customers are listed.
        if (inputPanel1.Enabled) { inputPanel1.Enabled = false; }
      }

    }

    private void btnCariSecDevamEt_Click_1 (object sender, EventArgs e){
      // The chosen customer is written only while the field is editable, then tab 0 is shown and
      // the search is cleared. With no choice, focus returns to the search.
      if (secilenMusteriKodu != "") {
        if (txtMusteriKodu.Enabled) {
          txtMusteriKodu.Text = secilenMusteriKodu;
          tabControl1.SelectedIndex = 0;
          txtCariKodu.Text = "";
          txtUnvan.Text = "";
          lvListeMusteri.Items.Clear ();
          lvListeAdresler.Items.Clear ();
        }

      }
      else {
        txtCariKodu.Focus ();
      }
    }

    /// <summary>
    /// Takes the first selected customer, loads its addresses and shows Continue. Then the first
    /// salesperson entry containing the rep code plus ';' is selected; "P01" matches "P01;..." and
    /// an empty code matches the first entry containing ';'.
    /// </summary>
    private void lvListeMusteri_SelectedIndexChanged_1 (object sender, EventArgs e){
      if (inputPanel1.Enabled) { inputPanel1.Enabled = false; }
      //Plasiyeri Default Seçtik
      for (int i = 0; i < lvListeMusteri.Items.Count; i++) {
        if (lvListeMusteri.Items[i].Selected) {
          secilenMusteriKodu = lvListeMusteri.Items[i].SubItems[0].Text;
          cari_temsilci_kodu = lvListeMusteri.Items[i].SubItems[3].Text;
          lvListeAdresler.Items.Clear ();
          AdresleriDoldur (secilenMusteriKodu);
          btnCariSecDevamEt.Visible = true; ;
          break;
        }
      }
      for (int i = 0; i < cmbPlasiyer.Items.Count; i++) {
        if (cmbPlasiyer.Items[i].ToString ().Contains (cari_temsilci_kodu + ";")) {
          cmbPlasiyer.SelectedIndex = i;
          break;
        }
      }
    }
    //EndOf-lvListeMusteri_SelectedIndexChanged

  }

}
