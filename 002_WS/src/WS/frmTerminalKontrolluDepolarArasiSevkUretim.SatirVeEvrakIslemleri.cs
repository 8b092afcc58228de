/*
 * Event handlers for a warehouse-transfer terminal form. One path lets the user pick a stock
 * address from the dynamic-warehouse list and carries its party, lot, address and barcode into the
 * entry tab. The others change the quantity of a selected document line through three SQL updates,
 * send a shipment label to a printer, open the document-notes dialog and lock the document's stock
 * movements. The handlers share state through the form's secilen* fields.
 * lvListeAdres_SelectedIndexChanged must fill those fields before btnSecVeDevamEtAdres_Click reads
 * them, and the quantity change clears them again afterwards.
 */
using System;
using System.Windows.Forms;
using System.CodeDom;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.Xml.Serialization;

namespace WS
{
    public partial class frmTerminalKontrolluDepolarArasiSevkUretim : Form
    {
    /// <summary>
    /// Static, so one value is shared by every instance of the form; it is used as the EVRAKTIPI
    /// filter when the address-placement row is updated.
    /// </summary>
    public static string evrakTipi = "";

    /// <summary>
    /// Hides the button while it works, then simulates a Return press in the stock-code box so that
    /// box's search runs for the selected stock. The address box is cleared first, and the view
    /// then switches to tab 5.
    /// </summary>
    private void btnDinamikDepodaGosterKontrol_Click(object sender, EventArgs e)
    {
      this.btnDinamikDepodaGosterKontrol.Visible = false;
      this.txtDinamikDepoStokKodu.Text = this.secilenStokKodu;
      this.txtDinamikDepoAdresKodu.Text = "";
      this.txtDinamikDepoStokKodu_KeyDown_1(sender, new KeyEventArgs(Keys.Return));
      this.tabControl1.SelectedIndex = 5;
      this.btnDinamikDepodaGosterKontrol.Visible = true;
    }

    /// <summary>
    /// Only secilenAdesKodu and the button are reset here; the other secilen fields keep their
    /// earlier values until a selected row overwrites them.
    /// </summary>
    private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
    {
      this.secilenAdesKodu = "";
      this.btnSecVeDevamEtAdres.Visible = false;
      if (this.inputPanel1.Enabled)
        this.inputPanel1.Enabled = false;
      // Takes the first selected row. Column 0 is the party, 1 the lot, 3 the address and 5 the
      // single barcode.
      for (int index = 0; index < this.lvListeAdres.Items.Count; ++index)
      {
        if (this.lvListeAdres.Items[index].Selected)
        {
          this.txtStokKodu.Text = this.txtDinamikDepoStokKodu.Text;
          this.secilenStokKodu = this.txtDinamikDepoStokKodu.Text;
          this.secilenPartiKodu = this.lvListeAdres.Items[index].SubItems[0].Text;
          this.secilenLotNo = this.lvListeAdres.Items[index].SubItems[1].Text;
          this.secilenAdesKodu = this.lvListeAdres.Items[index].SubItems[3].Text;
          this.secilenBarkodTek = this.lvListeAdres.Items[index].SubItems[5].Text;
          break;
        }
      }
      if (!(this.secilenPartiKodu != ""))
        return;
      this.btnSecVeDevamEtAdres.Visible = true;
    }

    /// <summary>
    /// With no single barcode, a non-empty stock code is required and the stock-code Return handler
    /// is triggered. Otherwise the barcode Return handler runs instead. In both paths, party and
    /// lot are assigned after the simulated key press, then tab 1 opens with the quantity selected.
    /// </summary>
    private void btnSecVeDevamEtAdres_Click(object sender, EventArgs e)
    {
      if (!(this.secilenBarkodTek != ""))
      {
        if (!(this.txtDinamikDepoStokKodu.Text != ""))
          return;
        this.txtAdresKodu.Text = this.secilenAdesKodu;
        this.txtStokKodu.Text = this.txtDinamikDepoStokKodu.Text;
        this.txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Return));
        this.txtPartiKodu.Text = this.secilenPartiKodu;
        this.txtLotNo.Text = this.secilenLotNo;
        this.tabControl1.SelectedIndex = 1;
        this.txtMiktar.SelectAll();
        this.txtMiktar.Focus();
      }
      else
      {
        this.txtAdresKodu.Text = this.secilenAdesKodu;
        this.txtBarkod.Text = this.secilenBarkodTek;
        this.txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Return));
        this.txtPartiKodu.Text = this.secilenPartiKodu;
        this.txtLotNo.Text = this.secilenLotNo;
        this.tabControl1.SelectedIndex = 1;
        this.txtMiktar.SelectAll();
        this.txtMiktar.Focus();
      }
      // Cleared so a later click without a new row selection takes the stock-code path.
      this.secilenBarkodTek = "";
    }

    /// <summary>
    /// Only Return adds the line; other keys are ignored.
    /// </summary>
    private void txtHedefAdresKodu_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.Return)
        return;
      this.Ekle();
    }

    private void pictureBoxYeniStok_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Either the stock-card permission or the supervisor flag equal to 1 opens the new-stock form.
    /// </summary>
    private void pictureBoxYeniStok_Click_1(object sender, EventArgs e)
    {
      if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
      {
        new frmTerminalYeniStok().Show();
      }
      else
      {
        MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
      }
    }

    /// <summary>
    /// An empty selection, empty or unparsable text, or zero returns before the reset below, so the
    /// selection is kept.
    /// </summary>
    private void btnMiktarDegistir_Click(object sender, EventArgs e)
    {
      if (!(this.secilenGuid != "") || !(this.txtYeniMiktar.Text != ""))
        return;
      float yeniMiktar;
      try { yeniMiktar = float.Parse(this.txtYeniMiktar.Text); }
      catch (FormatException) { return; }
      if (!(yeniMiktar != 0.0f))
        return;
      if (MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
      {
        // Decimal commas become dots in the SQL text. If this first update fails, the other two
        // are skipped.
        if (this.ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_miktar='" + SqlMetin(yeniMiktar.ToString().Replace(",", ".")) + "' WHERE sth_Guid='" + SqlMetin(this.secilenGuid) + "'"))
        {
          float num = float.Parse(this.txtYeniMiktar.Text);
          // Subtracts (old − new) from the delivered quantity. For example, old 10 and new 7 lower
          // it by 3, and new 12 gives −2, raising it by 2.
          this.ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE DEPOLAR_ARASI_SIPARISLER SET ssip_teslim_miktar=(ssip_teslim_miktar-(" + (this.secilenMiktar - num).ToString().Replace(",", ".") + ")) WHERE ssip_Guid='" + SqlMetin(this.secilenSubeSiparisGuid) + "'");
          // Its result, not the order update's, decides which message is shown.
          if (this.ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTADRESYERLESIM SET MIKTAR='" + num.ToString().Replace(",", ".") + "' WHERE EVRAKSERI='" + SqlMetin(this.txtEvrakSeri.Text) + "' AND EVRAKSIRA='" + SqlMetin(this.txtEvrakSira.Text) + "' AND EVRAKTIPI='" + SqlMetin(frmTerminalKontrolluDepolarArasiSevkUretim.evrakTipi) + "' AND SIRANO='" + SqlMetin(this.secilenSatirNo) + "'"))
            MessageBox.Show("Satır güncellendi");
          else
            MessageBox.Show("Adres satır güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
        else
          MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
      }
      // Runs after Yes, No or failure alike, so the selection is always dropped and the details
      // reload.
      this.secilenSatirNo = "0";
      this.secilenSatirID = "0";
      this.secilenMiktar = 0.0f;
      this.secilenGuid = "";
      this.secilenSthEkGuid = "";
      this.secilenSubeSiparisGuid = "";
      this.txtYeniMiktar.Text = "0";
      this.btnMiktarDegistir.Enabled = false;
      this.pictureSatirSil.Visible = false;
      this.lblSatirSil.Visible = false;
      this.EvrakDetayYukle(this.tip, this.cins);
    }

    private void btnSiparisNerede_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Both a printer and a label type must be chosen; int.Parse throws if the sequence box isn't
    /// numeric.
    /// </summary>
    private void btnSevkEtiketiBas_Click(object sender, EventArgs e)
    {
      if (this.cmbYazicilar.Text == "" || this.cmbEtiketTipi.Text == "")
        return;
      if (this.lvListeUstBilgiEvrak.Items.Count > 0)
      {
        string str1 = this.cmbYazicilar.Items[this.cmbYazicilar.SelectedIndex].ToString();
        string str2 = this.cmbEtiketTipi.Items[this.cmbEtiketTipi.SelectedIndex].ToString();
        // The series, sequence and document date are passed in several parameter positions.
        this.ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, this.txtEvrakSeri.Text, int.Parse(this.txtEvrakSira.Text), this.dtEvrakTarihi.Value, this.dtEvrakTarihi.Value, this.dtEvrakTarihi.Value, this.txtEvrakSeri.Text, int.Parse(this.txtEvrakSira.Text), 1, str2, str1, 1);
        MessageBox.Show("Yazıcıya Gönderildi");
      }
      else
        MessageBox.Show("Evrak Bulunamadı!");
    }

    /// <summary>
    /// The target dialog gets its values through static fields that are set before it is created.
    /// </summary>
    private void btnAciklamalar_Click(object sender, EventArgs e)
    {
      WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.gelenEvrakSeri = this.txtEvrakSeri.Text;
      WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.gelenEvrakSira = this.txtEvrakSira.Text;
      WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_hareket_tip = 2;
      WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_evr_tip = 2;
      WS.EvrakAciklamalari.frmTerminalEvrakAcikalama.egk_dosyano = 16;
      new WS.EvrakAciklamalari.frmTerminalEvrakAcikalama().ShowDialog();
    }

    /// <summary>
    /// Either the locking permission or the supervisor flag is required.
    /// </summary>
    private void pictureBoxEvrakKilitle_Click(object sender, EventArgs e)
    {
      if (Terminal_KullaniciYetkileri.EVRAK_KILITLEME != 1 && Terminal_KullaniciYetkileri.SUPERVISOR != 1)
      {
        MessageBox.Show("Evrak Kilitleme yetkiniz bulunmamaktadır.");
        return;
      }
      // Sets sth_kilitli=1 on every movement matching the static type fields plus the series and
      // sequence; the confirmation appears only when the call returns true.
      if (!this.ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_kilitli=1 WHERE sth_tip=" + frmTerminalKontrolluDepolarArasiSevkUretim.gelenTip + " and sth_cins=" + frmTerminalKontrolluDepolarArasiSevkUretim.gelenCins + " and sth_normal_iade=" + frmTerminalKontrolluDepolarArasiSevkUretim.gelenNormalIade + " and sth_evraktip=" + frmTerminalKontrolluDepolarArasiSevkUretim.gelenEvrakTip + " and sth_evrakno_seri='" + SqlMetin(this.txtEvrakSeri.Text) + "' and sth_evrakno_sira='" + SqlMetin(this.txtEvrakSira.Text) + "'"))
        return;
      MessageBox.Show("Evrak Kilitlenmiştir");
    }

    /// <summary>
    /// Disposes the designer components only when called with disposing set to true.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
    }
}
