/*
 * Runs a warehouse-to-warehouse stock movement document on a Windows CE terminal through a web
 * service proxy. Loading checks the connection, fills the source and target warehouse lists, the
 * label templates and the printers, and proposes a document series with the next free sequence
 * number. Tab changes act as a gate: a sequence number and a target warehouse are needed, the list
 * tab loads the document's lines, and every tab past the first runs the lock and date-limit check.
 * Moving between sequence numbers reloads the lines through EvrakDetayYukle, which locks the
 * header fields to the loaded document; btnYeniFis_Click unlocks them again.
 */
namespace WS
{
    using Microsoft.WindowsCE.Forms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Web.Services.Protocols;
    using System.Windows.Forms;
    using WS.WSOtomasyon;

    public partial class frmTerminalMillilestirme : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Filled with a new GUID on load only while empty, so one value is kept for the life of
        /// the form.
        /// </summary>
        private string MbtTakipNoAna = "";
        private bool uniqueEtiketMi = false;
        private string uniqueEtiketBarkodu = "";
        /// <summary>
        /// These quantities and identifiers are held as text, with "1" or "0" as neutral defaults
        /// until a line or label is chosen.
        /// </summary>
        private string kutuMiktari = "1";
        private string etiketDepoNo = "0";
        private string etiketAdresKodu = "";
        private string etiketAdrestekiMiktar = "0";
        private string secilenSatirID = "0";
        private string secilenSatirNo = "0";
        private string secilenMiktar = "0";
        public string secilenGuid = "";
        private string secilenStokKodu = "";
        private string secilenDetayTakip = "0";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        private bool fifoVarmi = false;
        private string fifoTipi = "";
        public string secilenAdesKodu = "";
        public string secilenBarkodTek = "";
        public int sto_detay_takip = 0;
        /// <summary>
        /// Parsed from the text before ';' in the source warehouse combo by EvrakDetayYukle, with 1
        /// as the fallback; the series, number and printer queries use it.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        public int islemYapilacakHedefDepo = 0;
        public float cevrim = 1f;
        public bool stokBulundumu = false;
        /// <summary>
        /// Set to true on load and to false whenever the user steps to, or reloads, an existing
        /// sequence number.
        /// </summary>
        public bool yeniEvrakmi = true;
        /// <summary>
        /// tip and cins are copied from gelenTip and gelenCins on load and passed on to
        /// EvrakDetayYukle.
        /// </summary>
        public int tip = 0;
        public int cins = 0;
        /// <summary>
        /// The proxy's Url is assigned in the Load handler before any of its calls there.
        /// </summary>
        private WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        public frmTerminalMillilestirme()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The checks run in order: an empty sequence number forces the first tab, and a missing
        /// target warehouse only moves focus to its combo. Only when both pass does the
        /// tab-specific step run. Setting SelectedIndex to 0 can raise this event again, but index
        /// 0 does nothing beyond these guards.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.txtEvrakSira.Text == "")
            {
                this.tabControl1.SelectedIndex = 0;
            }
            else
            {
                if (this.cmbHedefDepo.SelectedIndex < 0)
                {
                    this.cmbHedefDepo.Focus();
                }

                else
                {
                    if (this.tabControl1.SelectedIndex == 1)
                    {
                        this.txtBarkod.Focus();
                    }
                    if (this.tabControl1.SelectedIndex == 2)
                    {
                        this.EvrakDetayYukle(this.tip, this.cins);
                    }
                    if (this.tabControl1.SelectedIndex == 3)
                    {
                        this.txtStokKoduArama.Focus();
                    }
                    // The lock check runs after the tab's own step, so on the list tab the lines
                    // are already loaded before a lock may send the user back.
                    if (this.tabControl1.SelectedIndex > 0)
                    {
                        this.EvrakKilitKontrolIslemleri();
                    }
                }

            }
        }

        private void EvrakKilitKontrolIslemleri()
        {
            // The document is identified by type, kind, normal/return flag, document type, series
            // and number. Single quotes in the series and number text are doubled so that they
            // stay inside the SQL string literals.
            if (this.ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + this.txtEvrakSeri.Text.Replace("'", "''") + "' and sth_evrakno_sira='" + this.txtEvrakSira.Text.Replace("'", "''") + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                this.tabControl1.SelectedIndex = 0;
            }
            else
            {
                // num is the day difference between today and the document date, and num2 is the
                // allowed limit read from the EVRAKGUNSAYISI parameter.
                int num = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, this.dtEvrakTarihi.Value);
                int num2 = int.Parse(SistemIslemleri.degerBosIse(this.ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
                // A limit of zero or below turns the check off. With a limit of 7, a difference of
                // 10 days shows the warning and returns to the first tab.
                if (num2 > 0 && num > num2)
                {
                    MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + num2 + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    this.tabControl1.SelectedIndex = 0;
                }
            }
        }

        private void frmTerminalMillilestirme_Load(object sender, EventArgs e)
        {
            // If the connection test fails, the form closes before anything is loaded.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                base.Close();
            }
            else
            {
                // The edit panel is shown only when dynamic warehousing is off, and the address
                // code box below is enabled only when it is on.
                if (frmTerminalGiris.dinamikDepoAktif)
                    this.panelEdit.Visible = false;
                else
                    this.panelEdit.Visible = true;

                if (this.MbtTakipNoAna == "")
                {
                    this.MbtTakipNoAna = System.Guid.NewGuid().ToString();
                }
                // The label print button is enabled for users who have either the label printing
                // right or the supervisor right.
                if ((Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
                {
                    this.btnSevkEtiketiBas.Enabled = true;
                }
                else
                {
                    this.btnSevkEtiketiBas.Enabled = false;
                }
                this.yeniEvrakmi = true;

                if (!frmTerminalGiris.dinamikDepoAktif)
                {
                    txtAdresKodu.Text = "";
                    txtAdresKodu.Enabled = false;
                }
                else
                {
                    txtAdresKodu.Text = "";
                    txtAdresKodu.Enabled = true;
                }


                // The URL has to be set here, because every ws call below goes to this address.
                this.ws.Url = frmTerminalGiris.WebServisUrl;
                this.tip = gelenTip;
                this.cins = gelenCins;
                this.AntrepolariYukle();
                this.DepolariYukle();
                // A non-empty series prefix always gives prefix plus user name; a prefix "D" with
                // user name "X" gives "DX". Without a prefix, the terminal flag gives "M" plus the
                // terminal number, and otherwise the last series used is taken from the service.
                string str = "";
                if (frmTerminalGiris.seriNoElterminalineGoremi)
                {
                    if (frmTerminalGiris.EVRAKSERIONEK != "")
                    {
                        str = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                    }
                    else
                    {
                        str = "M" + frmTerminalGiris.terminalNo;
                    }
                }
                else if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    str = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                {
                    str = this.ws.SonStokHarEvrakSeri(this.islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                }
                this.txtEvrakSeri.Text = str;
                // The proposed number is the last number stored for this series plus one; a last
                // number of 41 gives 42.
                this.txtEvrakSira.Text = (this.ws.SonStokHarEvrakNo(this.txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, this.islemYapilanDepoNo) + 1).ToString();
                this.dtEvrakTarihi.Value = DateTime.Today;
                this.EvrakUstBilgiKilitAc();
                this.EtiketTipleri();
                this.Yazicilar();
                // The series is already filled at this point, so this call only resets the date,
                // recomputes the next number and unlocks the header.
                this.btnYeniFis_Click(sender, e);
            }
        }

        /// <summary>
        /// Fills the label type combo. "SevkiyatEtiketi" comes first when its parameter is "E",
        /// followed by the DEPOTRANSFER template file names with ".repx" removed; the first entry
        /// is then selected.
        /// </summary>
        private void EtiketTipleri()
        {
            DataSet set = this.ws.SablonlarTipineGore("DEPOTRANSFER");
            DataTable table = set.Tables[0];
            this.cmbEtiketTipi.Items.Clear();
            if (this.ws.parametreDegerOku("SevkiyatEtiketi", "-1") == "E")
            {
                this.cmbEtiketTipi.Items.Add("SevkiyatEtiketi");
            }
            if (table != null)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    // Rows marked Deleted are skipped here and in the other DataTable loops of
                    // this form.
                    if (row.RowState != DataRowState.Deleted)
                    {
                        this.cmbEtiketTipi.Items.Add(row["DOSYAADI"].ToString().Replace(".repx", ""));
                    }
                }
                if (this.cmbEtiketTipi.Items.Count > 0)
                    this.cmbEtiketTipi.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Lists the DEPOTRANSFER printers for the working warehouse and selects the first one. If
        /// the user's default document printer matches an entry exactly, that entry is selected
        /// instead.
        /// </summary>
        private void Yazicilar()
        {
            DataSet set = this.ws.YazicilariListele(this.islemYapilanDepoNo.ToString(), "DEPOTRANSFER");
            DataTable table = set.Tables[0];
            this.cmbYazicilar.Items.Clear();
            if (table != null)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    if (row.RowState != DataRowState.Deleted)
                    {
                        this.cmbYazicilar.Items.Add(row["YAZICI"].ToString());
                    }
                }
                if (this.cmbYazicilar.Items.Count > 0)
                    this.cmbYazicilar.SelectedIndex = 0;
                if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici != "")
                {
                    for (int i = 0; i < this.cmbYazicilar.Items.Count; i++)
                    {
                        if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici == this.cmbYazicilar.Items[i].ToString())
                        {
                            this.cmbYazicilar.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Re-enables the header fields that EvrakUstBilgiKilitle disables, so that a new
        /// document's warehouses, date, series and number can be edited.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            this.cmbHedefDepo.Enabled = true;
            this.cmbKaynakDepo.Enabled = true;
            this.dtEvrakTarihi.Enabled = true;
            this.txtEvrakSeri.Enabled = true;
            this.txtEvrakSira.Enabled = true;
        }

        /// <summary>
        /// Selects the combo entries whose text starts with the warehouse number followed by ';'.
        /// The separator keeps "3" from matching "30;...". If no entry matches, the current
        /// selection stays, and the header fields are disabled either way.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, string hedefDepo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            int i = 0;
            while (i < this.cmbKaynakDepo.Items.Count)
            {
                if (this.cmbKaynakDepo.Items[i].ToString().StartsWith(depoNo.ToString() + ";"))
                {
                    this.cmbKaynakDepo.SelectedIndex = i;
                    break;
                }
                i++;
            }
            for (i = 0; i < this.cmbHedefDepo.Items.Count; i++)
            {
                if (this.cmbHedefDepo.Items[i].ToString().StartsWith(hedefDepo.ToString() + ";"))
                {
                    this.cmbHedefDepo.SelectedIndex = i;
                    break;
                }
            }
            this.dtEvrakTarihi.Value = sayimTarihi;
            this.cmbHedefDepo.Enabled = false;
            this.cmbKaynakDepo.Enabled = false;
            this.dtEvrakTarihi.Enabled = false;
            this.txtEvrakSeri.Enabled = false;
            this.txtEvrakSira.Enabled = false;
        }

        /// <summary>
        /// Reloads the list with the lines stored for the current series and number, and locks the
        /// header to the values of those lines.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet set = new DataSet();
            string text = this.cmbKaynakDepo.Text;
            char[] separator = new char[] { ';' };
            string[] strArray = text.Split(separator);
            string s = "1";
            // Any parse failure, such as an empty combo text, falls back to warehouse 1.
            try
            {
                s = strArray[0];
                this.islemYapilanDepoNo = int.Parse(s);
            }
            catch
            {
                this.islemYapilanDepoNo = 1;
            }
            set = this.ws.StokHarGetir(this.txtEvrakSeri.Text, this.txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);
            DataTable table = set.Tables[0];
            // The list is cleared before the query result is used, so a number with no lines shows
            // an empty list and leaves the header as it was.
            this.lvListeUstBilgi.Items.Clear();
            string str2 = "";
            string str3 = "";
            DateTime now = DateTime.Today;
            if (table != null)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    if (row.RowState != DataRowState.Deleted)
                    {
                        // Sub-items are added in a fixed order: record number, stock code, name,
                        // quantity, batch, lot, line number and GUID. Any code that reads them by
                        // position depends on this order.
                        ListViewItem item = new ListViewItem(row["sth_RECno"].ToString());
                        item.SubItems.Add(row["sth_stok_kod"].ToString());
                        item.SubItems.Add(row["sto_isim"].ToString());
                        str3 = row["sth_giris_depo_no"].ToString();
                        str2 = row["sth_cikis_depo_no"].ToString();
                        // DateTime.Parse reads the row date with the current culture.
                        now = DateTime.Parse(row["sth_tarih"].ToString());
                        // This runs for each row, so the warehouses and date of the last row are
                        // the ones left selected.
                        this.EvrakUstBilgiKilitle(str2, str3, now, this.tip, this.cins);
                        // Quantities stored in the base unit are shown in the line's unit. The
                        // coefficient column is built from the unit pointer and made positive
                        // first: with pointer 2, a coefficient of -12 and a quantity of 24, the
                        // list shows 2.
                        if (row["sth_birim_pntr"].ToString() != "1")
                        {
                            string columnName = "sto_birim" + row["sth_birim_pntr"].ToString() + "_katsayi";
                            double num2 = double.Parse(this.ws.stokKolonOku(row["sth_stok_kod"].ToString(), columnName));
                            if (num2 < 0.0)
                            {
                                num2 = -1.0 * num2;
                            }
                            double num3 = double.Parse(row["sth_miktar"].ToString()) / num2;
                            item.SubItems.Add(num3.ToString());
                        }
                        else
                        {
                            item.SubItems.Add(row["sth_miktar"].ToString());
                        }
                        item.SubItems.Add(row["sth_parti_kodu"].ToString());
                        item.SubItems.Add(row["sth_lot_no"].ToString());
                        item.SubItems.Add(row["sth_satirno"].ToString());
                        item.SubItems.Add(row["sth_Guid"].ToString());
                        this.lvListeUstBilgi.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the source combo from the cached bonded-warehouse list and selects the entry whose
        /// number prefix matches the user's default warehouse, or the first entry if none matches.
        /// </summary>
        private void AntrepolariYukle()
        {
            this.cmbKaynakDepo.Items.Clear();
            for (int i = 0; i < Terminal_Antrepolar.depolistesi.Count; i++)
            {
                this.cmbKaynakDepo.Items.Add(Terminal_Antrepolar.depolistesi[i].dep_dizi);
            }
            for (int i = 0; i < this.cmbKaynakDepo.Items.Count; i++)
            {
                if (this.cmbKaynakDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    this.cmbKaynakDepo.SelectedIndex = i;
                    break;
                }
            }
            if (this.cmbKaynakDepo.SelectedIndex < 0)
                this.cmbKaynakDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the target combo from the cached warehouse list. After Clear the selection is -1,
        /// so the first entry ends up selected.
        /// </summary>
        private void DepolariYukle()
        {
            this.cmbHedefDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                this.cmbHedefDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }
            if (this.cmbHedefDepo.SelectedIndex < 0)
                this.cmbHedefDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the target list from the web service instead, as "number;name" entries,
        /// preferring the user's default warehouse and otherwise the first entry.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet set = new DataSet();
            set = this.ws.DepoListesi();
            DataTable table = set.Tables["DEPOLAR"];
            this.cmbHedefDepo.Items.Clear();
            if (table != null)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    if (row.RowState != DataRowState.Deleted)
                    {
                        this.cmbHedefDepo.Items.Add(row["dep_no"].ToString() + ";" + row["dep_adi"].ToString());
                    }
                }
                for (int i = 0; i < this.cmbHedefDepo.Items.Count; i++)
                {
                    if (this.cmbHedefDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                    {
                        this.cmbHedefDepo.SelectedIndex = i;
                        break;
                    }
                }
                if (this.cmbHedefDepo.SelectedIndex < 0)
                    this.cmbHedefDepo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Toggles the on-screen keyboard.
        /// </summary>
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled)
                this.inputPanel1.Enabled = false;
            else
            {
                this.inputPanel1.Enabled = true;
            }
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Steps back one sequence number and loads that document's lines. A result below zero is
        /// raised to 1: "0" becomes -1 and then 1, while "1" becomes 0 and stays 0.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (this.txtEvrakSira.Text != "")
            {
                int result = 0;
                int num2 = int.Parse(this.txtEvrakSira.Text);
                --num2;
                result = num2;
                if (result < 0)
                {
                    result = 1;
                }
                this.txtEvrakSira.Text = result.ToString();
                this.EvrakDetayYukle(this.tip, this.cins);
                this.yeniEvrakmi = false;
            }
        }

        /// <summary>
        /// The series is fetched only when the box is blank, so a series the user typed is kept.
        /// The date is reset to today, the number becomes the last one plus one, and the header is
        /// unlocked.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            string str = "";
            if (this.txtEvrakSeri.Text == "")
            {
                str = this.ws.SonStokHarEvrakSeri(this.islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
                this.txtEvrakSeri.Text = str;
            }
            else
            {
            }
            this.dtEvrakTarihi.Value = DateTime.Today;
            int num = this.ws.SonStokHarEvrakNo(this.txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, this.islemYapilanDepoNo);
            this.txtEvrakSira.Text = (num + 1).ToString();
            this.EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Steps forward one sequence number with no upper bound and loads that document's lines,
        /// which are empty for a number not yet used.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (this.txtEvrakSira.Text != "")
            {
                int result = 0;
                int num2 = int.Parse(this.txtEvrakSira.Text);
                ++num2;
                result = num2;
                this.txtEvrakSira.Text = result.ToString();
                this.EvrakDetayYukle(this.tip, this.cins);
                this.yeniEvrakmi = false;
            }
        }

        /// <summary>
        /// An empty number keeps the focus in the box. Otherwise, leaving the box loads the lines
        /// of the typed number.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (this.txtEvrakSira.Text == "")
            {
                this.txtEvrakSira.Focus();
            }
            else
            {
                this.EvrakDetayYukle(this.tip, this.cins);
            }
        }

        /// <summary>
        /// Enter with text passes the entry to StokBilgileriniYukle in barcode mode; Enter on an
        /// empty box keeps the focus there.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtBarkod.Text != "")
                {
                    this.StokBilgileriniYukle("BARKOD", this.txtBarkod.Text);
                }
                else
                {
                    this.txtBarkod.Focus();
                }
            }
        }

        /// <summary>
        /// Works the same as the barcode box, but passes the text in stock code mode.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtStokKodu.Text != "")
                {
                    this.StokBilgileriniYukle("STOKKODU", this.txtStokKodu.Text);
                }
                else
                {
                    this.txtStokKodu.Focus();
                }
            }
        }
    }
}
