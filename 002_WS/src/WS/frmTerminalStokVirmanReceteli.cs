/*
 * Works as a handheld-terminal form for one stock-movement document, identified by series and
 * sequence number, and reads and checks that document through a shared web-service proxy. Load
 * tests the connection, points the proxy at the configured URL, fills the depot list, picks a
 * series and the next sequence number, and loads that document's lines. Loading lines that already
 * exist selects their depot and date and locks the header fields. Leaving the first tab needs a
 * sequence number and a depot, then runs tab-specific loading followed by the lock and
 * document-age checks, either of which can send the user back to the first tab.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalStokVirmanReceteli : Form
    {
        /// <summary>
        /// Shared proxy for every service call on the form; Load assigns its Url before it makes
        /// its first service call.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        public int sto_detay_takip = 0;
        public int sto_detay_takip2 = 0;

        public int islemYapilanDepoNo = 0;

        public float cevrim = 1;
        public float cevrim2 = 1;

        public bool stokBulundumu = false;
        public bool stokBulundumu2 = false;
        public bool yeniEvrakmi = true;
        public int tip = 0;
        public int cins = 0;

        /// <summary>
        /// Gets a new GUID on the first Load if still empty, so it stays fixed for the life of this
        /// form instance.
        /// </summary>
        string MbtTakipNoAna = "";

        bool uniqueEtiketMi = false;

        /// <summary>
        /// Read only by ReceteDoldur, which expects a table named "URUN_RECETELERI" in it.
        /// </summary>
        DataSet dsRecetesiVarmi = null;

        bool urunRecetlimi = false;

        bool uniqueEtiketMi2 = false;

        string uniqueEtiketBarkodu = "";
        string kutuMiktari = "1";
        string etiketDepoNo = "0";
        string etiketAdresKodu = "";
        string etiketAdrestekiMiktar = "0";

        string uniqueEtiketBarkodu2 = "";
        string kutuMiktari2 = "1";
        string etiketDepoNo2 = "0";
        string etiketAdresKodu2 = "";
        string etiketAdrestekiMiktar2 = "0";

        string secilenSatirID = "0";
        string secilenSatirNo = "0";
        string secilenMiktar = "0";
        public string secilenGuid = "";
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        string secilenReceteKodu = "";

        public frmTerminalStokVirmanReceteli()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigning SelectedIndex = 0 raises this handler again; that pass finds the same empty
        /// sequence and sets 0 again, so the nesting stops there.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                return;
            }

            // Returns before any tab-specific loading or lock checks, but leaves the chosen tab
            // showing.
            if (this.cmbDepo.SelectedIndex < 0)
            {
                this.cmbDepo.Focus();
                return;
            }

            if (tabControl1.SelectedIndex == 1)
            {
                this.txtBarkod.Focus();
            }

            if (tabControl1.SelectedIndex == 2)
            {
                this.txtBarkod2.Focus();
            }
            if (tabControl1.SelectedIndex == 3)
            {
                EvrakDetayYukle(tip, cins);
            }

            if (tabControl1.SelectedIndex == 4)
            {
                this.txtStokKoduArama.Focus();
            }

            if (tabControl1.SelectedIndex == 5)
            {
                ReceteDoldur();
            }

            // Runs after the tab-specific work for every tab except 0, so data is already loaded
            // when the lock or age check switches back to tab 0.
            if (tabControl1.SelectedIndex > 0)
            {
                EvrakKilitKontrolIslemleri();
            }
        }

        /// <summary>
        /// For each non-deleted recipe row, lists the consumption code and the recipe quantity,
        /// plus the total already recorded on this document for that code. StokHarMiktarToplam is
        /// called once per row.
        /// </summary>
        void ReceteDoldur()
        {
            if (urunRecetlimi)
            {
                DataSet Recetedt = new DataSet();
                // This assigns a reference to the same DataSet; the new DataSet above is
                // discarded, not copied into.
                Recetedt = dsRecetesiVarmi;

                DataTable Recetedttbl = Recetedt.Tables["URUN_RECETELERI"];

                // Clearing before the null check means a missing recipe table leaves the list
                // empty rather than stale.
                lvListeRecete.Items.Clear();
                if (Recetedttbl == null) return;

                for (int i = 0; i < Recetedttbl.Rows.Count; i++)
                {
                    DataRow Recetedtrow = Recetedttbl.Rows[i];

                    if (Recetedtrow.RowState != DataRowState.Deleted)
                    {
                        ListViewItem item = new ListViewItem(Recetedtrow["rec_tuketim_kod"].ToString());

                        item.SubItems.Add(Recetedtrow["rec_tuketim_miktar"].ToString());

                        double TuketimMiktar = ws.StokHarMiktarToplam(frmTerminalGiris.kullaniciAdi,
                            frmTerminalGiris.sifre, this.txtEvrakSeri.Text, this.txtEvrakSira.Text, 1, gelenCins, gelenEvrakTip, gelenNormalIade, Recetedtrow["rec_tuketim_kod"].ToString(), "");

                        item.SubItems.Add(TuketimMiktar.ToString());

                        lvListeRecete.Items.Add(item);
                    }
                }
            }

        }

        /// <summary>
        /// Two independent gates on entering the working tabs: the document's lock flag and how far
        /// back its date lies. Either one shows a warning and returns to tab 0.
        /// </summary>
        void EvrakKilitKontrolIslemleri()
        {

            // Doubling single quotes keeps series or sequence text that contains an apostrophe
            // inside the SQL string literal.
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins +
                " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip +
                " and sth_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' and sth_evrakno_sira='" + txtEvrakSira.Text.Replace("'", "''") + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!"
                   , "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
                return;
            }


            // gun is the day count between today and the document date. The parameter is read with
            // "-1" as its default, and degerBosIse turns an empty result into "0"; a non-numeric
            // value would make int.Parse throw.
            int gun = SistemIslemleri.ikiGunFarkiCSharp(System.DateTime.Today, dtEvrakTarihi.Value);
            int evrakgunsayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));

            // A limit of 0 or less disables the check; with a limit of 7 and gun 10 the warning
            // shows and the form returns to tab 0.
            if (evrakgunsayisi > 0 && gun > evrakgunsayisi)
            {
                MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + evrakgunsayisi.ToString() + " günden geriye olamaz. !!!!"
                  , "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
                return;
            }

        }

        private void frmTerminalStokVirmanReceteli_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }

            if (MbtTakipNoAna == "")
            {
                // Generated once, so reopening tabs or changing documents keeps the same value.
                MbtTakipNoAna = Guid.NewGuid().ToString();
            }

            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEtiketBasimEvragi.Enabled = true;
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
            }

            if (baslikYazisi != "") this.Text = baslikYazisi;

            yeniEvrakmi = true;

            // Both branches clear the address field; only whether the user can type into it
            // differs.
            if (!frmTerminalGiris.dinamikDepoAktif)
            {
                this.txtAdresKodu.Text = "";
                this.txtAdresKodu.Enabled = false;
            }
            else
            {
                this.txtAdresKodu.Text = "";
                this.txtAdresKodu.Enabled = true;
            }

            this.ws.Url = frmTerminalGiris.WebServisUrl;

            // Later detail loads use these copies, not the incoming values directly.
            tip = gelenTip;
            cins = gelenCins;

            DepolariYukle();

            // A non-empty EVRAKSERIONEK wins in both modes, e.g. prefix "X" with user "u1" gives
            // "Xu1". Without it, per-terminal mode uses "M" plus the terminal number, and
            // otherwise the service supplies the last series used.
            string evrakserino = "";
            if (frmTerminalGiris.seriNoElterminalineGoremi == true)
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    evrakserino = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                {
                    evrakserino = "M" + frmTerminalGiris.terminalNo;
                }
            }
            else
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    evrakserino = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                    evrakserino = ws.SonStokHarEvrakSeriDeposuz(gelenCins, gelenTip, gelenEvrakTip);
            }

            this.txtEvrakSeri.Text = evrakserino;

            // Must follow setting txtEvrakSeri, because the next number is looked up for that
            // series.
            int evrakno = ws.SonStokHarEvrakNoDeposuz(this.txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip);
            this.txtEvrakSira.Text = evrakno.ToString();

            this.dtEvrakTarihi.Value = System.DateTime.Today;

            this.EvrakDetayYukle(tip, cins);

            // Runs after the detail load, so the header ends up editable on startup even if the
            // loaded number already has lines that locked it.
            EvrakUstBilgiKilitAc();

            this.txtEvrakSeri.Focus();
        }

        void EvrakUstBilgiKilitAc()
        {
            this.cmbDepo.Enabled = true;
            this.dtEvrakTarihi.Enabled = true;
            this.txtEvrakSeri.Enabled = true;
            this.txtEvrakSira.Enabled = true;
        }

        /// <summary>
        /// Selects the depot whose entry starts with depoNo followed by ";", so "1;" never matches
        /// "10;…". It then fixes the date and disables all header fields.
        /// </summary>
        void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(depoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            this.dtEvrakTarihi.Value = sayimTarihi;
            this.cmbDepo.Enabled = false;
            this.dtEvrakTarihi.Enabled = false;
            this.txtEvrakSeri.Enabled = false;
            this.txtEvrakSira.Enabled = false;
        }

        void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            DataSet dt = new DataSet();

            string secilenDepo = cmbDepo.Text;

            // Depot entries have the form "number;name", so the number is the text before the
            // first ';'.
            string[] arDepoBilgisi = secilenDepo.Split(';');

            string depoNo = "1";
            try
            {
                depoNo = arDepoBilgisi[0];
                islemYapilanDepoNo = int.Parse(depoNo);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }

            dt = ws.StokHarGetirVirman(this.txtEvrakSeri.Text, this.txtEvrakSira.Text);

            DataTable dtTable = dt.Tables[0];

            lvListeUstBilgi.Items.Clear();
            string eviciDepoNo = "";
            DateTime sayimTarihi = System.DateTime.Today;

            if (dtTable == null) return;

            for (int i = 0; i < dtTable.Rows.Count; i++)
            {
                DataRow temprow = dtTable.Rows[i];

                if (temprow.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(temprow["sth_RECno"].ToString());

                    if (temprow["sth_satirno"].ToString() == "0")
                    {
                        this.txtStokKodu.Text = temprow["sth_stok_kod"].ToString();

                        string uidno = temprow["sth_RECno"].ToString();
                        if (uidno != "")
                        {
                            // The serial number comes from device movements whose master uid
                            // equals this line's record number.
                            string MobilSeriNo = ws.tablodanVeriOku("ChHar_SeriNo", "CIHAZ_HAREKETLERI", " where ChHar_master_uid=N'" + uidno + "'");
                            this.txtBarkod.Text = MobilSeriNo;
                        }

                        if (!urunRecetlimi)
                        {
                            StokBilgileriniYukle("BARKOD", this.txtBarkod.Text);
                        }
                    }

                    item.SubItems.Add(temprow["sth_stok_kod"].ToString());
                    item.SubItems.Add(temprow["sto_isim"].ToString());

                    eviciDepoNo = temprow["sth_giris_depo_no"].ToString();
                    sayimTarihi = System.DateTime.Parse(temprow["sth_tarih"].ToString());

                    // Called once per row, so the last row's target depot and date are the ones
                    // left selected.
                    EvrakUstBilgiKilitle(eviciDepoNo, sayimTarihi, tip, cins);

                    // A quantity stored in the base unit is shown in the line's own unit. For
                    // example, sth_miktar 24 with a unit-2 factor of -12 uses 12 and shows 2; a
                    // negative factor is made positive before dividing.
                    if (temprow["sth_birim_pntr"].ToString() != "1")
                    {
                        string birimKatsayi = "sto_birim" + temprow["sth_birim_pntr"].ToString() + "_katsayi";
                        double katsayi = double.Parse(ws.stokKolonOku(temprow["sth_stok_kod"].ToString(), birimKatsayi));

                        if (katsayi < 0) katsayi = (-1) * katsayi;

                        double miktar = double.Parse(temprow["sth_miktar"].ToString()) / katsayi;
                        item.SubItems.Add(miktar.ToString());
                    }
                    else
                    {
                        item.SubItems.Add(temprow["sth_miktar"].ToString());
                    }

                    // Sub-item order (record no, code, name, quantity, batch, lot, line no, Guid)
                    // must match the list view's columns and any code that reads them by index.
                    item.SubItems.Add(temprow["sth_parti_kodu"].ToString());
                    item.SubItems.Add(temprow["sth_lot_no"].ToString());

                    item.SubItems.Add(temprow["sth_satirno"].ToString());

                    item.SubItems.Add(temprow["sth_Guid"].ToString());

                    lvListeUstBilgi.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Builds the depot list from the cached depot collection, then selects the user's default
        /// depot by the same "number;" prefix match, or the first entry if none matches.
        /// </summary>
        void DepolariYukle()
        {
            cmbDepo.Items.Clear();


            for (int j = 0; j < Terminal_Depolar.depolistesi.Count; j++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[j].dep_dizi);
            }

            for (int k = 0; k < cmbDepo.Items.Count; k++)
            {
                if (cmbDepo.Items[k].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = k;
                    break;
                }
            }

            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Same selection logic as DepolariYukle, but the entries come from the service's DEPOLAR
        /// table, built as "dep_no;dep_adi".
        /// </summary>
        void DepolariYukle_()
        {
            DataSet dt = new DataSet();

            dt = ws.DepoListesi();

            DataTable dtTable = dt.Tables["DEPOLAR"];

            cmbDepo.Items.Clear();
            if (dtTable == null) return;

            for (int i = 0; i < dtTable.Rows.Count; i++)
            {
                DataRow temprow = dtTable.Rows[i];

                if (temprow.RowState != DataRowState.Deleted)
                {
                    cmbDepo.Items.Add(temprow["dep_no"].ToString() + ";" + temprow["dep_adi"].ToString());
                }
            }

            for (int k = 0; k < cmbDepo.Items.Count; k++)
            {
                if (cmbDepo.Items[k].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = k;
                    break;
                }
            }

            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }

        #region Butonlar

        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled == true)
                this.inputPanel1.Enabled = false;
            else
            {
                this.inputPanel1.Enabled = true;
            }
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Steps to the previous number and reloads it. A step below zero jumps to 1: "0" becomes
        /// -1 and then 1, while "1" becomes "0". Non-numeric text makes int.Parse throw.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (this.txtEvrakSira.Text == "") return;

            int current = 0;

            current = int.Parse(this.txtEvrakSira.Text);
            current--;

            if (current < 0) current = 1;

            this.txtEvrakSira.Text = current.ToString();

            EvrakDetayYukle(tip, cins);
            // Navigating means the user is viewing an existing number, so yeniEvrakmi is cleared
            // after the reload.
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Takes the next free number for the current series and unlocks the header. The detail
        /// list is not reloaded here.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            int evrakno = ws.SonStokHarEvrakNoDeposuz(this.txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip);
            this.txtEvrakSira.Text = evrakno.ToString();

            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// No upper bound; it reloads whatever number results, which may have no lines.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (this.txtEvrakSira.Text == "") return;

            int current = 0;

            current = int.Parse(this.txtEvrakSira.Text);
            current++;

            this.txtEvrakSira.Text = current.ToString();

            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        #endregion Butonlar


        /// <summary>
        /// An empty sequence pulls focus back here; otherwise leaving the field reloads the
        /// document for the typed number.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (this.txtEvrakSira.Text == "")
            {
                this.txtEvrakSira.Focus();
                return;
            }

            EvrakDetayYukle(tip, cins);
        }

        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a lookup; an empty field keeps focus instead of querying.
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtBarkod.Text != "")
                {
                    StokBilgileriniYukle("BARKOD", this.txtBarkod.Text);
                }
                else
                {
                    this.txtBarkod.Focus();
                }
            }
        }

        /// <summary>
        /// Same as the barcode handler, but the lookup is keyed as "STOKKODU" with the typed stock
        /// code.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (this.txtStokKodu.Text != "")
                {
                    StokBilgileriniYukle("STOKKODU", this.txtStokKodu.Text);
                }
                else
                {
                    this.txtStokKodu.Focus();
                }
            }
        }
    }
}
