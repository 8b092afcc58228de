/*
 * Runs on a Windows CE terminal (it uses Microsoft.WindowsCE.Forms) and loads and browses a stock
 * movement document held as STOK_HAREKETLERI rows through the web service. On load it tests the
 * connection, points the service at the configured URL, fills the warehouse list, chooses a series
 * and the next sequence number, and loads that document's lines. Tab changes require a sequence
 * number and a selected warehouse, and moving to any tab after the header runs the lock and
 * date-age checks. Loading lines fills the list view and locks the header to the stored warehouse
 * and date. Barcode and stock-code entry pass to StokBilgileriniYukle.
 */
using Microsoft.WindowsCE.Forms;
using System;
using System.Data;
using System.Windows.Forms;
using WS.WSOtomasyon;

namespace WS
{
    public partial class frmTerminalStokVirman : Form
    {
        /// <summary>
        /// Its Url is set from frmTerminalGiris.WebServisUrl in the Load handler, so every service
        /// call after that uses the configured address.
        /// </summary>
        private WebService ws = new WebService();
        public int sto_detay_takip = 0;
        public int sto_detay_takip2 = 0;
        /// <summary>
        /// Set by EvrakDetayYukle from the number before the first ';' in the warehouse combo text,
        /// or 1 if that part does not parse.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        public float cevrim = 1f;
        public float cevrim2 = 1f;
        public bool stokBulundumu = false;
        public bool stokBulundumu2 = false;
        /// <summary>
        /// Load sets this to true; the previous and next buttons set it to false. btnYeniFis does
        /// not change it.
        /// </summary>
        public bool yeniEvrakmi = true;
        /// <summary>
        /// tip and cins are copied from the static gelenTip and gelenCins during Load.
        /// </summary>
        public int tip = 0;
        public int cins = 0;
        /// <summary>
        /// Given a new GUID string during Load only when it is still empty, so it stays the same
        /// for the life of this form instance.
        /// </summary>
        private string MbtTakipNoAna = "";
        private bool uniqueEtiketMi = false;
        private bool uniqueEtiketMi2 = false;
        private string uniqueEtiketBarkodu = "";
        private string kutuMiktari = "1";
        private string etiketDepoNo = "0";
        private string etiketAdresKodu = "";
        private string etiketAdrestekiMiktar = "0";
        /// <summary>
        /// Each field ending in 2 has a matching field of the same name without the suffix, with
        /// the same initial value.
        /// </summary>
        private string uniqueEtiketBarkodu2 = "";
        private string kutuMiktari2 = "1";
        private string etiketDepoNo2 = "0";
        private string etiketAdresKodu2 = "";
        private string etiketAdrestekiMiktar2 = "0";
        private string secilenSatirID = "0";
        private string secilenSatirNo = "0";
        private string secilenMiktar = "0";
        public string secilenGuid = "";
        private string secilenStokKodu = "";
        private string secilenDetayTakip = "0";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";

        public frmTerminalStokVirman()
        {
            this.InitializeComponent();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without a sequence number the header tab is selected again, so no other tab can stay
            // open.
            if (this.txtEvrakSira.Text == "")
                this.tabControl1.SelectedIndex = 0;
            else if (this.cmbDepo.SelectedIndex < 0)
            {
                // With no warehouse selected the new tab stays open, but the lock and date checks
                // below are skipped.
                this.cmbDepo.Focus();
            }
            else
            {
                if (this.tabControl1.SelectedIndex == 1)
                    this.txtBarkod.Focus();
                if (this.tabControl1.SelectedIndex == 2)
                    this.txtBarkod2.Focus();
                // Entering tab 3 reloads the document lines from the service, so the list shows
                // the current saved rows.
                if (this.tabControl1.SelectedIndex == 3)
                    this.EvrakDetayYukle(this.tip, this.cins);
                if (this.tabControl1.SelectedIndex == 4)
                    this.txtStokKoduArama.Focus();
                // The lock and date checks run only for tabs after the header tab.
                if (this.tabControl1.SelectedIndex <= 0)
                    return;
                this.EvrakKilitKontrolIslemleri();
            }
        }

        private void EvrakKilitKontrolIslemleri()
        {
            // Type, kind, return flag and document type are concatenated as numbers; series and
            // sequence are quoted strings with single quotes doubled.
            if (this.ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + frmTerminalStokVirman.gelenTip + " and sth_cins=" + frmTerminalStokVirman.gelenCins + " and sth_normal_iade=" + frmTerminalStokVirman.gelenNormalIade + " and sth_evraktip=" + frmTerminalStokVirman.gelenEvrakTip + " and sth_evrakno_seri='" + this.txtEvrakSeri.Text.Replace("'", "''") + "' and sth_evrakno_sira='" + this.txtEvrakSira.Text.Replace("'", "''") + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                this.tabControl1.SelectedIndex = 0;
            }
            else
            {
                // The day difference is computed from today and the document date, in that
                // argument order.
                int gunFarki = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, this.dtEvrakTarihi.Value);
                // The parameter is read with "-1" as its default, an empty result becomes "0", and
                // int.Parse throws on any other non-numeric value.
                int evrakGunSayisi = int.Parse(SistemIslemleri.degerBosIse(this.ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
                // A limit of zero or less turns the check off. With a limit of 7 and a difference
                // of 10, the warning is shown and the header tab is selected again.
                if (evrakGunSayisi > 0 && gunFarki > evrakGunSayisi)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + evrakGunSayisi.ToString() + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    this.tabControl1.SelectedIndex = 0;
                }
            }
        }

        private void frmTerminalStokVirman_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                // The handler stops after Close, so no field, URL or control below is initialised.
                this.Close();
            }
            else
            {
                if (this.MbtTakipNoAna == "")
                    this.MbtTakipNoAna = Guid.NewGuid().ToString();
                if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                    this.btnEtiketBasimEvragi.Enabled = true;
                else
                    this.btnEtiketBasimEvragi.Enabled = false;
                if (frmTerminalStokVirman.baslikYazisi != "")
                    this.Text = frmTerminalStokVirman.baslikYazisi;
                this.yeniEvrakmi = true;
                // The address code box is cleared in both cases; it is editable only when dynamic
                // warehouses are active.
                if (frmTerminalGiris.dinamikDepoAktif)
                {
                    this.txtAdresKodu.Text = "";
                    this.txtAdresKodu.Enabled = true;
                }
                else
                {
                    this.txtAdresKodu.Text = "";
                    this.txtAdresKodu.Enabled = false;
                }
                this.ws.Url = frmTerminalGiris.WebServisUrl;
                this.tip = frmTerminalStokVirman.gelenTip;
                this.cins = frmTerminalStokVirman.gelenCins;
                this.DepolariYukle();
                string seri;
                // With seriNoElterminalineGoremi set, the series is the prefix plus the user name,
                // or "M" plus the terminal number when there is no prefix. Otherwise it is the
                // prefix plus the user name, or the last series the service reports.
                if (frmTerminalGiris.seriNoElterminalineGoremi)
                {
                    if (frmTerminalGiris.EVRAKSERIONEK != "")
                        seri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                    else
                        seri = "M" + frmTerminalGiris.terminalNo;
                }
                else if (frmTerminalGiris.EVRAKSERIONEK != "")
                    seri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                else
                    seri = this.ws.SonStokHarEvrakSeriDeposuz(frmTerminalStokVirman.gelenCins, frmTerminalStokVirman.gelenTip, frmTerminalStokVirman.gelenEvrakTip);
                this.txtEvrakSeri.Text = seri;
                // The next sequence number is requested for the series just placed in the text
                // box.
                int evrakNo = this.ws.SonStokHarEvrakNoDeposuz(this.txtEvrakSeri.Text, frmTerminalStokVirman.gelenCins, frmTerminalStokVirman.gelenTip, frmTerminalStokVirman.gelenEvrakTip);
                this.txtEvrakSira.Text = evrakNo.ToString();
                this.dtEvrakTarihi.Value = DateTime.Today;
                this.EvrakDetayYukle(this.tip, this.cins);
                // Runs after EvrakDetayYukle, so header fields that it locked for existing rows
                // are editable again once the form opens.
                this.EvrakUstBilgiKilitAc();
                this.txtEvrakSeri.Focus();
            }
        }

        private void EvrakUstBilgiKilitAc()
        {
            this.cmbDepo.Enabled = true;
            this.dtEvrakTarihi.Enabled = true;
            this.txtEvrakSeri.Enabled = true;
            this.txtEvrakSira.Enabled = true;
        }

        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            for (int index = 0; index < this.cmbDepo.Items.Count; ++index)
            {
                // The trailing ';' keeps "1" from matching an entry such as "12;...". If nothing
                // matches, the selection stays as it was.
                if (this.cmbDepo.Items[index].ToString().StartsWith(depoNo.ToString() + ";"))
                {
                    this.cmbDepo.SelectedIndex = index;
                    break;
                }
            }
            this.dtEvrakTarihi.Value = sayimTarihi;
            this.cmbDepo.Enabled = false;
            this.dtEvrakTarihi.Enabled = false;
            this.txtEvrakSeri.Enabled = false;
            this.txtEvrakSira.Enabled = false;
        }

        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet evrakVerisi = new DataSet();
            // Combo entries have the form "number;name", so the first part is the warehouse
            // number.
            string[] depoParcalari = this.cmbDepo.Text.Split(';');
            string depoNoMetni = "1";
            try
            {
                depoNoMetni = depoParcalari[0];
                this.islemYapilanDepoNo = Convert.ToInt32(depoNoMetni);
            }
            catch
            {
                this.islemYapilanDepoNo = 1;
            }
            // Rows are looked up by series and sequence only.
            evrakVerisi = this.ws.StokHarGetirVirman(this.txtEvrakSeri.Text, this.txtEvrakSira.Text);
            DataTable tablo = evrakVerisi.Tables[0];
            this.lvListeUstBilgi.Items.Clear();
            string girisDepoNo = "";
            DateTime evrakTarihi = DateTime.Today;
            // The list view is already cleared, so an empty result leaves it empty.
            if (tablo == null)
                return;
            for (int index = 0; index < tablo.Rows.Count; ++index)
            {
                DataRow satir = tablo.Rows[index];
                if (satir.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(satir["sth_RECno"].ToString());
                    item.SubItems.Add(satir["sth_stok_kod"].ToString());
                    item.SubItems.Add(satir["sto_isim"].ToString());
                    girisDepoNo = satir["sth_giris_depo_no"].ToString();
                    evrakTarihi = Convert.ToDateTime(satir["sth_tarih"].ToString());
                    // Every row locks the header again, so the warehouse and date of the last row
                    // are the ones shown.
                    this.EvrakUstBilgiKilitle(girisDepoNo, evrakTarihi, this.tip, this.cins);
                    // Quantities in a unit other than 1 are divided by that unit's coefficient,
                    // made positive first. For example, pointer 2, coefficient -12 and stored
                    // quantity 24 show as 2.
                    if (satir["sth_birim_pntr"].ToString() != "1")
                    {
                        string veriKolonAdi = "sto_birim" + satir["sth_birim_pntr"].ToString() + "_katsayi";
                        double katsayi = Convert.ToDouble(this.ws.stokKolonOku(satir["sth_stok_kod"].ToString(), veriKolonAdi));
                        if (katsayi < 0.0)
                            katsayi = -1.0 * katsayi;
                        double miktar = Convert.ToDouble(satir["sth_miktar"].ToString()) / katsayi;
                        item.SubItems.Add(miktar.ToString());
                    }
                    else
                        item.SubItems.Add(satir["sth_miktar"].ToString());
                    // Sub-item order is record number, code, name, quantity, batch, lot, line
                    // number and Guid.
                    item.SubItems.Add(satir["sth_parti_kodu"].ToString());
                    item.SubItems.Add(satir["sth_lot_no"].ToString());
                    item.SubItems.Add(satir["sth_satirno"].ToString());
                    item.SubItems.Add(satir["sth_Guid"].ToString());
                    this.lvListeUstBilgi.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Fills the combo from the static Terminal_Depolar list without a service call and selects
        /// the user's default warehouse by its "number;" prefix.
        /// </summary>
        private void DepolariYukle()
        {
            this.cmbDepo.Items.Clear();
            for (int index = 0; index < Terminal_Depolar.depolistesi.Count; ++index)
                this.cmbDepo.Items.Add(Terminal_Depolar.depolistesi[index].dep_dizi);
            for (int index = 0; index < this.cmbDepo.Items.Count; ++index)
            {
                if (this.cmbDepo.Items[index].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    this.cmbDepo.SelectedIndex = index;
                    break;
                }
            }
            if (this.cmbDepo.SelectedIndex >= 0)
                return;
            // If no entry matches the default warehouse, the first entry is selected.
            this.cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Does the same as DepolariYukle, but builds "dep_no;dep_adi" entries from the service's
        /// DEPOLAR table.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet depoListesi = new DataSet();
            depoListesi = this.ws.DepoListesi();
            DataTable tablo = depoListesi.Tables["DEPOLAR"];
            this.cmbDepo.Items.Clear();
            if (tablo == null)
                return;
            for (int index = 0; index < tablo.Rows.Count; ++index)
            {
                DataRow satir = tablo.Rows[index];
                if (satir.RowState != DataRowState.Deleted)
                    this.cmbDepo.Items.Add(satir["dep_no"].ToString() + ";" + satir["dep_adi"].ToString());
            }
            for (int index = 0; index < this.cmbDepo.Items.Count; ++index)
            {
                if (this.cmbDepo.Items[index].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    this.cmbDepo.SelectedIndex = index;
                    break;
                }
            }
            if (this.cmbDepo.SelectedIndex >= 0)
                return;
            this.cmbDepo.SelectedIndex = 0;
        }

        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            // Toggles the on-screen input panel.
            if (this.inputPanel1.Enabled)
                this.inputPanel1.Enabled = false;
            else
                this.inputPanel1.Enabled = true;
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (!(this.txtEvrakSira.Text != ""))
                return;
            int sira = Convert.ToInt32(this.txtEvrakSira.Text);
            int oncekiSira = sira - 1;
            // Only a result of -1, reached from 0, becomes 1; going down from 1 leaves 0.
            // Convert.ToInt32 throws on non-numeric text.
            if (oncekiSira < 0)
                oncekiSira = 1;
            this.txtEvrakSira.Text = oncekiSira.ToString();
            this.EvrakDetayYukle(this.tip, this.cins);
            this.yeniEvrakmi = false;
        }

        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            // Fetches the next number for the current series and unlocks the header, but leaves
            // the list view as it was.
            int evrakNo = this.ws.SonStokHarEvrakNoDeposuz(this.txtEvrakSeri.Text, frmTerminalStokVirman.gelenCins, frmTerminalStokVirman.gelenTip, frmTerminalStokVirman.gelenEvrakTip);
            this.txtEvrakSira.Text = evrakNo.ToString();
            this.EvrakUstBilgiKilitAc();
        }

        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (this.txtEvrakSira.Text == "")
                return;
            // No upper bound is checked; the incremented number is loaded even if no document
            // exists for it.
            int sira = Convert.ToInt32(this.txtEvrakSira.Text);
            int sonrakiSira = sira + 1;
            this.txtEvrakSira.Text = sonrakiSira.ToString();
            this.EvrakDetayYukle(this.tip, this.cins);
            this.yeniEvrakmi = false;
        }

        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            // An empty number takes focus back to the box; otherwise the lines are reloaded each
            // time the box loses focus.
            if (this.txtEvrakSira.Text == "")
            {
                this.txtEvrakSira.Focus();
            }
            else
                this.EvrakDetayYukle(this.tip, this.cins);
        }

        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key acts; the "BARKOD" mode tells StokBilgileriniYukle to treat the
            // text as a barcode.
            if (e.KeyCode != Keys.Return)
                return;
            if (this.txtBarkod.Text != "")
                this.StokBilgileriniYukle("BARKOD", this.txtBarkod.Text);
            else
                this.txtBarkod.Focus();
        }

        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            // Same as the barcode box, but with the "STOKKODU" mode for a stock code.
            if (e.KeyCode != Keys.Return)
                return;
            if (this.txtStokKodu.Text != "")
                this.StokBilgileriniYukle("STOKKODU", this.txtStokKodu.Text);
            else
                this.txtStokKodu.Focus();
        }
    }
}
