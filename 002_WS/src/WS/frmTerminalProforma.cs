/*
 * Drives a proforma-order entry form for a handheld terminal, spread over five tabs: document
 * header, item entry, saved lines, stock search and customer search. Load checks connectivity,
 * fixes the type and kind codes, derives the document series and number, fills the depots and then
 * loads any lines already saved under that header. Scanning a barcode or entering a stock code
 * runs StokBilgileriniYukle, which fills the item fields and sets stokBulundumu; Ekle will not
 * save a line until that flag is true. Each saved line, and each reload of a document that has
 * lines, locks the header fields so later lines go to the same depot, date and customer. The
 * fields tip, cins, islemYapilanDepoNo, cevrim and the secilen* selections are shared between the
 * handlers and are rewritten whenever the combos or lists change.
 */
namespace WS
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public partial class frmTerminalProforma : Form
    {
        /// <summary>
        /// Code of the first selected row in the customer list; btnCariSecDevamEt copies it into
        /// the header only when it is not empty.
        /// </summary>
        private string secilenMusteriKodu = "";
        /// <summary>
        /// Address number of the first selected address row; it starts at "0" and is only read to
        /// decide whether the continue button is shown.
        /// </summary>
        private string secilenAdresNo = "0";

        public frmTerminalProforma()
        {
            // Only builds the controls; all data setup waits for the Load event.
            InitializeComponent();
        }

        /// <summary>
        /// Runs after the tab has already changed and decides whether the user may stay on it; the
        /// checks below may move the user back to tab 0.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region 0 Numaralı sekmede olması gereken durumlar
            // Every page beyond the header needs a document number, so an empty number sends the
            // user back to the header tab, and the lock check is skipped.
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                return;
            }

            // With no depot chosen, focus moves to the depot box but the newly selected tab stays,
            // and the lock and date checks below are skipped.
            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }
            #endregion 0 Numaralı sekmede olması gereken durumlar

            #region 1 Numaralı sekmede olması gereken durumlar
            // Tab 1 is the item entry page, and focusing the barcode box lets the next scan go
            // straight into it.
            if (tabControl1.SelectedIndex == 1)
            {
                txtBarkod.Focus();
            }
            #endregion 1 Numaralı sekmede olması gereken durumlar

            #region 3 Numaralı sekmede olması gereken durumlar
            // Tab 3 is the stock search page, and the search starts from the code box.
            if (tabControl1.SelectedIndex == 3)
            {
                txtStokKoduArama.Focus();
            }
            #endregion 3 Numaralı sekmede olması gereken durumlar

            #region 1,2,3 Numaralı sekmede olması gereken durumlar
            // Every tab past the header, including the customer tab at index 4, repeats the lock
            // and document age checks.
            if (tabControl1.SelectedIndex > 0)
            {
                EvrakKilitKontrolIslemleri();
            }
            #endregion 1,2,3 Numaralı sekmede olması gereken durumlar
        }

        private void EvrakKilitKontrolIslemleri()
        {
            // Asks EvrakKilitlimi for the pro_kilitli column of rows matching the current tip,
            // series and number; single quotes in the typed text are doubled so they stay inside
            // the SQL string literals. A locked document sends the user back to the header.
            if (ws.EvrakKilitlimi("pro_kilitli", "PROFORMA_SIPARISLER", "WHERE pro_tipi=" + tip + " and pro_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' and pro_evrakno_sira='" + txtEvrakSira.Text.Replace("'", "''") + "'"))
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
                return;
            }

            //Evrak Gun Sayısı
            int evrakGunSayisi = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);
            // Reads the EVRAKGUNSAYISI parameter with "-1" as the default, and an empty reply
            // becomes "0". A limit of zero or less turns the check off; with a limit of 7, a day
            // difference of 8 is blocked and 7 passes.
            int izinliEvrakGunSayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
            if (izinliEvrakGunSayisi > 0 && evrakGunSayisi > izinliEvrakGunSayisi)
            {
                MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + izinliEvrakGunSayisi.ToString() + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
                return;
            }
        }

        private void frmTerminalProforma_Load(object sender, EventArgs e)
        {
            #region webservise bağlanıyor mu?
            // With no connection the form closes at once, before any field is filled.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }
            #endregion webservise bağlanıyor mu?

            #region Yetkiler
            // The label printing button is enabled only for users whose ETIKET_YAZDIRMA or
            // SUPERVISOR flag is 1, and the click handler checks the same flags again.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEtiketBasimEvragi.Enabled = true;
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
            }
            #endregion Yetkiler


            yeniEvrakmi = true;
            // Every remote call below needs this URL, so it is set before the first one.
            ws.Url = frmTerminalGiris.WebServisUrl;
            // Setting these indexes raises the combos' change handlers while txtEvrakSeri is still
            // empty; anything that fails in them is swallowed by their own catch blocks.
            cmbTipi.SelectedIndex = 0;
            cmbCinsi.SelectedIndex = 0;

            string[] ayir;
            string Tipi;
            // Combo items have the form "code;label". The text before the first ';' is the code,
            // so index 0 gives tip 0 from "0;Talep" and cins 0 from "0;Normal Sipariş".
            ayir = cmbTipi.Text.Split(';');
            try
            {
                Tipi = ayir[0];
            }
            catch
            {
                Tipi = "1";
            }

            string[] ayir1;
            string Cinsi;
            ayir1 = cmbCinsi.Text.Split(';');
            try
            {
                Cinsi = ayir1[0];
            }
            catch
            {
                Cinsi = "1";
            }
            tip = int.Parse(Tipi);
            cins = int.Parse(Cinsi);

            #region İrsaliyenin geldiği yerdeki tip ve cins bilgilerini halleder
            // When a caller has set both static values above zero, the form is fixed to tip 1 and
            // cins 2 whatever those values are. The matching combo items are selected and both
            // combos are disabled.
            if (frmTerminalProforma.gelenCins > 0 && frmTerminalProforma.gelenTip > 0)
            {
                tip = int.Parse(Tipi);
                cins = int.Parse(Cinsi);
                tip = 1;
                cins = 2;
                for (int i = 0; i < cmbTipi.Items.Count; i++)
                {
                    if (cmbTipi.Items[i].ToString().Contains(tip.ToString() + ";"))
                    {
                        cmbTipi.SelectedIndex = i;
                        break;
                    }
                }
                // Contains("2;") first matches "2;Proforma Sipariş" at index 2; for the type
                // combo, "1;" matches "1;Temin".
                for (int i = 0; i < cmbCinsi.Items.Count; i++)
                {
                    if (cmbCinsi.Items[i].ToString().Contains(cins.ToString() + ";"))
                    {
                        cmbCinsi.SelectedIndex = i;
                        break;
                    }
                }
                cmbTipi.Enabled = false;
                cmbCinsi.Enabled = false;
            }
            #endregion İrsaliyenin geldiği yerdeki tip ve cins bilgilerini halleder

            // A non-empty EVRAKSERIONEK always gives the prefix plus the user name, whatever the
            // flag says; for example, prefix "P" and user "U1" give "PU1". Without a prefix, the
            // flag picks "M" plus the terminal number (terminal 3 gives "M3") or the series
            // SonProformaEvrakSeri returns for the user's default depot.
            string evrakSeriNo = "";
            if (frmTerminalGiris.seriNoElterminalineGoremi)
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    evrakSeriNo = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                {
                    evrakSeriNo = "M" + frmTerminalGiris.terminalNo;
                }
            }
            else
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {
                    evrakSeriNo = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                {
                    evrakSeriNo = ws.SonProformaEvrakSeri(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString(), tip, cins);
                }
            }
            txtEvrakSeri.Text = evrakSeriNo;
            // The number returned for this series, type and kind becomes the working document
            // number shown in the header.
            int fisNo = ws.SonProformaEvrakNo(txtEvrakSeri.Text, tip, cins);
            txtEvrakSira.Text = fisNo.ToString();
            dtEvrakTarihi.Value = DateTime.Today;

            // The depots must be loaded first, because EvrakDetayYukle reads the depot combo to
            // set islemYapilanDepoNo.
            DepolariYukle();
            EvrakDetayYukle(tip, cins);
            // Runs after the load, so all header fields end up enabled here even if the load
            // locked them.
            EvrakUstBilgiKilitAc();

            txtMusteriKodu.Focus();
        }

        /// <summary>
        /// EvrakUstBilgiKilitAc
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            // Enables every header input so a new or different document can be chosen.
            cmbDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;
            cmbTipi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
            cmbTipi.Enabled = true;
            cmbCinsi.Enabled = true;
            txtMusteriKodu.Enabled = true;
        }

        /// <summary>
        /// EvrakUstBilgiKilitle
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            #region Depoyu seç
            // Depot items start with "no;", so StartsWith(depoNo + ";") matches "1;..." but not
            // "11;..." for depot 1. When nothing matches, the current selection is kept.
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(depoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            for (int i = 0; i < cmbTipi.Items.Count; i++)
            {
                if (cmbTipi.Items[i].ToString().Contains(tipi.ToString() + ";"))
                {
                    cmbTipi.SelectedIndex = i;
                    break;
                }
            }
            for (int i = 0; i < cmbCinsi.Items.Count; i++)
            {
                if (cmbCinsi.Items[i].ToString().Contains(cinsi.ToString() + ";"))
                {
                    cmbCinsi.SelectedIndex = i;
                    break;
                }
            }

            #endregion Depoyu seç
            // The date and depot are frozen because every further line must go to the same header.
            dtEvrakTarihi.Value = sayimTarihi;
            cmbDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            // Type and kind stay editable unless a caller fixed them through the static values.
            if (frmTerminalProforma.gelenCins > 0 && frmTerminalProforma.gelenTip > 0)
            {
                cmbTipi.Enabled = false;
                cmbCinsi.Enabled = false;
            }
            else
            {
                cmbTipi.Enabled = true;
                cmbCinsi.Enabled = true;
            }
            // Series, number and customer are frozen too; pictureBoxMusteriSec checks
            // txtMusteriKodu.Enabled, so the customer picker stops working while the header is
            // locked.
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
            txtMusteriKodu.Enabled = false;
        }

        /// <summary>
        /// EvrakDetayYukle
        /// </summary>
        /// <param name="Tipi"></param>
        /// <param name="Cinsi"></param>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            // Reloads the line list for the given series, number, type and kind. When rows exist,
            // it also copies the depot, date and customer from them and locks the header.
            DataSet ds = new DataSet();
            string[] ayir;
            string depoAdi;
            ayir = cmbDepo.Text.Split(';');
            try
            {
                depoAdi = ayir[0];
                // The depot code is the text before ';' in the combo, and anything that does not
                // parse falls back to depot 1.
                islemYapilanDepoNo = int.Parse(depoAdi);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }

            // Only the first table of the returned DataSet is read.
            ds = ws.ProformaSiparisGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString());
            DataTable dt = ds.Tables[0];
            // The list is cleared before the null check, so a missing table leaves an empty list.
            lvListeUstBilgi.Items.Clear();
            string aktarilanDepo = "";
            DateTime kontrolEdilenTarih = DateTime.Today;

            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    // Subitems must follow the column order: hidden ID (width 0), code, name,
                    // quantity, parti, lot, line number and GUID.
                    // lvListeUstBilgi_SelectedIndexChanged reads positions 0 and 7.
                    ListViewItem item = new ListViewItem(row["pro_RECno"].ToString());
                    item.SubItems.Add(row["pro_stokkodu"].ToString());
                    item.SubItems.Add(row["sto_isim"].ToString());
                    aktarilanDepo = row["pro_depono"].ToString();
                    // The customer code is overwritten from every row, so the last row's value
                    // stays.
                    txtMusteriKodu.Text = row["pro_mustkodu"].ToString();
                    // pro_tarihi is turned into a string and parsed again, which depends on the
                    // device culture.
                    kontrolEdilenTarih = DateTime.Parse(row["pro_tarihi"].ToString());
                    // Locking repeats for each row and uses the form's tip and cins, not values
                    // from the row; the last row's depot and date remain.
                    EvrakUstBilgiKilitle(aktarilanDepo, kontrolEdilenTarih, tip, cins);
                    item.SubItems.Add(row["pro_miktar"].ToString());
                    item.SubItems.Add(row["pro_parti_kodu"].ToString());
                    item.SubItems.Add(row["pro_lot_no"].ToString());
                    item.SubItems.Add(row["pro_satirno"].ToString());
                    item.SubItems.Add(row["pro_Guid"].ToString());
                    lvListeUstBilgi.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// DepolariYukle
        /// </summary>
        private void DepolariYukle()
        {
            // Fills the combo with each depot's dep_dizi text, then selects the user's default
            // depot by its "no;" prefix.
            cmbDepo.Items.Clear();
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            // Falls back to the first depot; this assignment needs at least one depot in the list.
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }

        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            // Toggles the on-screen input panel; both keyboard icons share this handler.
            if (inputPanel1.Enabled)
                inputPanel1.Enabled = false;
            else
                inputPanel1.Enabled = true;
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            // Closing raises the Closed event, which resets the static type and kind values.
            this.Close();
        }

        /// <summary>
        /// Steps to the previous document number and reloads its lines, for example from 5 to 4.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                return;
            }

            int fisNo = 0;
            fisNo = int.Parse(txtEvrakSira.Text);
            fisNo--;
            // Starting from 0, the decrement gives -1, which is replaced by 1.
            if (fisNo < 0) fisNo = 1;
            txtEvrakSira.Text = fisNo.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Fetches a number again from SonProformaEvrakNo and unlocks the header; the line list is
        /// not reloaded here.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            int fisNo = ws.SonProformaEvrakNo(txtEvrakSeri.Text, tip, cins);
            txtEvrakSira.Text = fisNo.ToString();
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Steps to the next number and reloads it, with no upper bound.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int fisNo = 0;
            fisNo = int.Parse(txtEvrakSira.Text);
            fisNo++;
            txtEvrakSira.Text = fisNo.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Re-reads both codes, fetches the number for the new combination and reloads its lines.
        /// Any exception is swallowed; tip is assigned before cins is parsed, so a failure after
        /// that point leaves tip new and cins old.
        /// </summary>
        private void cmbTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                #region EvrakTipi ve Cinsini Oku
                string[] ayir;
                string Tipi;
                ayir = cmbTipi.Text.Split(';');
                try
                {
                    Tipi = ayir[0];
                }
                catch
                {
                    Tipi = "1";
                }

                string[] ayir1;
                string Cinsi;
                ayir1 = cmbCinsi.Text.Split(';');
                try
                {
                    Cinsi = ayir1[0];
                }
                catch
                {
                    Cinsi = "1";
                }
                #endregion EvrakTipi ve Cinsini Oku
                tip = int.Parse(Tipi);
                cins = int.Parse(Cinsi);
                int fisNo = ws.SonProformaEvrakNo(txtEvrakSeri.Text, tip, cins);
                txtEvrakSira.Text = fisNo.ToString();
                EvrakDetayYukle(tip, cins);
            }
            catch { }
        }

        /// <summary>
        /// Fires whenever focus leaves the box, including to a button. An empty number pulls focus
        /// back; otherwise the typed document is reloaded.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else
                EvrakDetayYukle(tip, cins);
        }

        /// <summary>
        /// txtBarkod_KeyDown
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with a non-empty barcode starts a barcode lookup; an empty box keeps focus.
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBarkod.Text != "")
                {
                    StokBilgileriniYukle("BARKOD", txtBarkod.Text);
                }
                else
                {
                    txtBarkod.Focus();
                }
            }
        }

        /// <summary>
        /// txtStokKodu_KeyDown
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            // Same as the barcode box, but the lookup goes by stock code.
            if (e.KeyCode == Keys.Enter)
            {
                if (txtStokKodu.Text != "")
                {
                    StokBilgileriniYukle("STOKKODU", txtStokKodu.Text);
                }
                else
                {
                    txtStokKodu.Focus();
                }
            }
        }

        /// <summary>
        /// StokBilgileriniYukle
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            // Looks up one stock item, fills the item fields, sets cevrim and sto_detay_takip, and
            // shows the depot quantity. It sets stokBulundumu only on success.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            #region Deneme
            string teraziBarkoduDuzenlenmisHali = StokKoduYadaBarkodu;
            bool teraziEtiketimi = false;
            double teraziEtiketindenGelenMiktar = 0;
            // A non-empty reply from uniqueEtikettenBarkodBul replaces only the text checked for
            // ';' fields below. The stock lookup still uses the original input.
            string kapliAdet = ws.uniqueEtikettenBarkodBul(StokKoduYadaBarkodu, islemYapilanDepoNo);
            if (kapliAdet != "") teraziBarkoduDuzenlenmisHali = kapliAdet;

            if (teraziBarkoduDuzenlenmisHali.Contains(";"))
            {
                #region Girdi
                // Text with 4 or 5 ';'-separated parts carries a quantity in field 3; for example,
                // "A;B;C;12;D" gives 12, parsed with the device culture.
                if (teraziBarkoduDuzenlenmisHali.Split(';').Length == 5)
                {
                    string[] dizi = teraziBarkoduDuzenlenmisHali.Split(';');
                    teraziEtiketimi = true;
                    teraziEtiketindenGelenMiktar = double.Parse(dizi[3]);
                }
                else if (teraziBarkoduDuzenlenmisHali.Split(';').Length == 4)
                {
                    string[] dizi = teraziBarkoduDuzenlenmisHali.Split(';');
                    teraziEtiketimi = true;
                    teraziEtiketindenGelenMiktar = double.Parse(dizi[3]);
                }
                #endregion Girdi
            }
            #endregion Deneme

            if (Tipi != "")
            {
                // Reset first, so a failed lookup leaves Ekle blocked.
                stokBulundumu = false;
                #region Terazi Barkod Belli Mi
                bool teraziBarkoduDeger = false;
                double teraziBarkoduCarpan = 0d;
                string teraziStokKodu = "";
                // Applies only when TeraziEtiketDogrulama accepts the code, the feature flag is on
                // and the code is 13 characters long. For example, "2012345012505" looks up
                // barcode "2012345" and sets the quantity to 01250 / 1000 = 1.25. The last
                // character is not used, and Tipi becomes "BARKOD" even when the input came from
                // the stock code box.
                if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true)
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziBarkoduDeger = true;
                        teraziStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                        teraziBarkoduCarpan = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                        txtMiktar.Text = string.Format("{0:###.###}", teraziBarkoduCarpan);
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = teraziStokKodu;
                    }
                }
                #endregion Terazi Barkod Belli Mi

                DataSet ds = new DataSet();
                if (Tipi == "BARKOD")
                {
                    // The barcode lookup also receives the depot, while the stock code lookup does
                    // not.
                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                }
                else
                {
                    ds = ws.StokGetir(StokKoduYadaBarkodu);
                }

                DataTable dt = new DataTable();
                if (Tipi == "BARKOD")
                {
                    // Each lookup returns its result under a different table name.
                    dt = ds.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    dt = ds.Tables["STOKLAR"];
                }
                if (dt.Rows.Count > 0)
                {
                    // Only the first matching row is used.
                    DataRow row = dt.Rows[0];
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = Color.LightGreen;
                    }
                    else
                    {
                        txtStokKodu.BackColor = Color.LightGreen;
                    }

                    if (row.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        txtStokKodu.Text = row["sto_kod"].ToString();
                        // The shown name is sto_uretici_kodu, a space, then sto_isim.
                        txtStokAdi.Text = row["sto_uretici_kodu"].ToString() + ' ' + row["sto_isim"].ToString();

                        //Birim Miktarı dolduruluyor
                        if (row["bar_birimpntr"].ToString() == "1")
                        {
                            // bar_birimpntr picks the unit. Unit 1 uses sto_birim1_katsayi alone,
                            // and units 2 to 4 multiply it by that unit's factor; for example, 1 ×
                            // 12 gives "12". Any other value falls back to unit 1.
                            lblBirimAdi.Text = row["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        else if (row["bar_birimpntr"].ToString() == "2")
                        {
                            lblBirimAdi.Text = row["sto_birim2_ad"].ToString();
                            txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim2_katsayi"].ToString())).ToString() ;
                        }
                        else if (row["bar_birimpntr"].ToString() == "3")
                        {
                            lblBirimAdi.Text = row["sto_birim3_ad"].ToString();
                            txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim3_katsayi"].ToString())).ToString();
                        }
                        else if (row["bar_birimpntr"].ToString() == "4")
                        {
                            lblBirimAdi.Text = row["sto_birim4_ad"].ToString();
                            txtCevrim.Text = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim4_katsayi"].ToString())).ToString();
                        }
                        else
                        {
                            lblBirimAdi.Text = row["sto_birim1_ad"].ToString();
                            txtCevrim.Text = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        // A zero factor becomes 1, and cevrim keeps the absolute value, so "-12"
                        // gives 12 while the box still shows "-12".
                        if (txtCevrim.Text == "0") txtCevrim.Text = "1";
                        cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);
                        sto_detay_takip = int.Parse(row["sto_detay_takip"].ToString());
                        // Today's quantity in the working depot is shown in a blocking message
                        // before the quantity box takes focus.
                        double depoMiktari = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                        MessageBox.Show("Bu Ürün deponuzda : " + depoMiktari + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                        // A quantity from a ';'-separated label is assigned after the 13-character
                        // scale value, so when both apply, this one wins.
                        if (teraziEtiketimi == true)
                        {
                            txtMiktar.Text = teraziEtiketindenGelenMiktar.ToString(); ;
                        }
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                }
                else
                {
                    stokBulundumu = false;
                    // Clears the item fields, including the typed code, then marks red the box
                    // that was used for the lookup; after a scale code, that is the barcode box.
                    EvrakBaslangicDegerleri();
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = Color.Red;
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                    }
                    else
                    {
                        txtStokKodu.BackColor = Color.Red;
                        txtStokKodu.SelectAll();
                        txtStokKodu.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// EvrakBaslangicDegerleri
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            // Resets only the item entry state; lblBirimAdi, txtCevrim and stokBulundumu keep
            // their values, and callers set stokBulundumu themselves.
            cevrim = 1;
            sto_detay_takip = 0;
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtMiktar.Text = "0";
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the quantity box saves the line, just like the Ekle button.
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Ekle
        /// </summary>
        private void Ekle()
        {
            // Runs its checks in a fixed order and stops at the first one that fails. Header
            // problems send the user to tab 0 and mark that field red. Then come the stock, depot
            // and quantity checks, and only after all of them is the line saved and the document
            // reloaded.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            /*************** Kontroller yapılıyor ****************/
            if (txtEvrakSeri.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSeri.BackColor = Color.Red;
                txtEvrakSeri.Focus();
                return;
            }

            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSira.BackColor = Color.Red;
                txtEvrakSira.Focus();
                return;
            }

            if (txtMusteriKodu.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtMusteriKodu.BackColor = Color.Red;
                txtMusteriKodu.Focus();
                return;
            }

            // stokBulundumu is true only after a successful StokBilgileriniYukle, so a line cannot
            // be saved for a code that was typed but never looked up.
            if (stokBulundumu == false)
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }

            if (txtStokKodu.Text == "")
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.Focus();
                return;
            }

            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }

            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            // The quantity must be above 0 and at most 99999999: "0", "-2" and "100000000" are
            // rejected, and "99999999" passes.
            if (double.Parse(txtMiktar.Text) <= 0)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            if (double.Parse(txtMiktar.Text) > 99999999)
            {
                txtMiktar.BackColor = Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            txtMiktar.BackColor = Color.LightGreen;
            /*******************************************/

            String StokKodu = txtStokKodu.Text;
            // The typed quantity is sent as it is; cevrim is not applied to it here.
            double miktar = double.Parse(txtMiktar.Text);
            int evrakSira = int.Parse(txtEvrakSira.Text);

            // Sends the user credentials, header, stock code, customer, quantity, depot, an empty
            // string, tip and cins. Element 1 of the returned array equal to "-1" means the save
            // failed.
            string[] donen = ws.ProformaSiparisKaydet(
            frmTerminalGiris.kullaniciAdi,
            frmTerminalGiris.sifre,
            txtEvrakSeri.Text,
            evrakSira,
            dtEvrakTarihi.Value,
            StokKodu,
            txtMusteriKodu.Text,
            miktar,
            islemYapilanDepoNo,
            "",
            tip,
            cins);

            // After a failure the message is shown, but the item fields are still cleared and the
            // list is still reloaded below.
            if (donen[1] == "-1")
            {
                MessageBox.Show("Mikro Proforma Siparis Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            EvrakBaslangicDegerleri();
            EvrakDetayYukle(tip, cins);
            // Locks the header with the working depot and date, so the next line keeps the same
            // depot, date and customer.
            EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
            txtBarkod.Focus();
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Takes the code before ';' in the depot item, so "3;X" sets depot 3.
            string[] ayir;
            string depoAdi;
            ayir = cmbDepo.Text.Split(';');
            depoAdi = ayir[0];
            islemYapilanDepoNo = int.Parse(depoAdi);
        }

        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the selection and hides the delete controls first, so that deselecting every
            // row leaves them hidden.
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {
                    // Column 0 holds the hidden row ID and column 7 the GUID that the delete uses.
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[7].Text;
                    break;
                }
            }
            if (secilenSatirID != "0")
            {
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            // The confirmation defaults to No; a Yes deletes the PROFORMA_SIPARISLER row whose
            // pro_Guid matches, using the user's credentials.
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (!ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM PROFORMA_SIPARISLER WHERE pro_Guid='" + secilenGuid.Replace("'", "''") + "'"))
                {
                    MessageBox.Show("Mikro Proforma Sipariş Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            // The selection is cleared and the list reloaded whatever the answer was. Switching to
            // tab 1 runs the tab checks again.
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle(tip, cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
        }

        private void btnCE_Click(object sender, EventArgs e)
        {
            // Clears only the search criteria; the result list keeps its rows.
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }

        private void txtStokKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves focus from the code box to the name box, then to the search button.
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

        private void btnArama_Click(object sender, EventArgs e)
        {
            // At least one criterion is required; otherwise both boxes turn red.
            if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text == "")
            {
                txtStokKoduArama.BackColor = Color.Red;
                txtStokAdiArama.BackColor = Color.Red;
                txtStokAdiArama.Focus();
                return;
            }
            txtStokKoduArama.BackColor = Color.LightGreen;
            txtStokAdiArama.BackColor = Color.LightGreen;

            DataSet ds = new DataSet();
            ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
            DataTable dt = ds.Tables["STOKARAMA"];

            lvListeStokArama.Items.Clear();
            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(row["sto_kod"].ToString());
                    item.SubItems.Add(row["sto_isim"].ToString());
                    // Column 2 holds sto_detay_takip, which the selection handler reads.
                    item.SubItems.Add(row["sto_detay_takip"].ToString());
                    lvListeStokArama.Items.Add(item);
                }
            }
        }

        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hides the input panel so the selected row and buttons stay visible.
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            // Stores the first selected row; deselecting keeps the previous values.
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected == true)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    break;
                }
            }
        }

        private void btnDevam_Click(object sender, EventArgs e)
        {
            // Does nothing until a row has been selected since the last use.
            if (secilenStokKodu == "") return;

            EvrakBaslangicDegerleri();
            txtStokKodu.Text = secilenStokKodu;
            // Simulates Enter so the usual stock code lookup runs, and that lookup sets
            // stokBulundumu.
            txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            // The tab change gives focus to the barcode box, so the quantity box is focused again
            // below for tracking values 0, 1 and 2.
            tabControl1.SelectedIndex = 1;
            if (secilenDetayTakip == "0")
            {
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            else if (secilenDetayTakip == "1")
            {
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            else if (secilenDetayTakip == "2")
            {
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            // Cleared, so a second click without a new selection does nothing.
            secilenStokKodu = "";
        }

        private void pictureBoxMusteriSec_Click(object sender, EventArgs e)
        {
            // The customer tab at index 4 opens only while the header is unlocked.
            if (txtMusteriKodu.Enabled)
            {
                tabControl1.SelectedIndex = 4;
                txtUnvan.Focus();
            }
        }

        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on an empty series keeps focus there; otherwise focus moves on to the
                // number.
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
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSira.Text == "")
                {
                    txtEvrakSira.Focus();
                }
                else
                {
                    // The typed number is replaced by the one SonProformaEvrakNo returns, and the
                    // header is unlocked.
                    btnYeniFis_Click(sender, e);
                    btnYeniFis.Focus();
                }
            }
        }

        private void btnCariAramaTemizle_Click(object sender, EventArgs e)
        {
            // Clears the customer criteria and starts again from the code box.
            txtCariKodu.Text = "";
            txtUnvan.Text = "";
            txtCariKodu.Focus();
        }

        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            // With the program's own keyboard enabled, the system input panel is hidden and focus
            // moves to the search button before the modal keyboard opens for this box. The static
            // yazilanYazi is seeded with the current text. Without it, the system input panel is
            // shown instead.
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled) inputPanel1.Enabled = false;
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
                frmTerminalKlayve klavye = new frmTerminalKlayve(this, txtStokKoduArama, btnArama);
                klavye.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled) inputPanel1.Enabled = true;
            }
        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            // Same keyboard handling as the stock code search box, aimed at the name box.
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled) inputPanel1.Enabled = false;
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;
                frmTerminalKlayve klavye = new frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                klavye.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled) inputPanel1.Enabled = true;
            }
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            // Same keyboard handling, aimed at the customer code box and its search button.
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled) inputPanel1.Enabled = false;
                btnCariAra.Focus();
                frmTerminalKlayve.yazilanYazi = txtCariKodu.Text;
                frmTerminalKlayve klavye = new frmTerminalKlayve(this, txtCariKodu, btnCariAra);
                klavye.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled) inputPanel1.Enabled = true;
            }
        }

        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            // Same keyboard handling, aimed at the customer title box.
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled) inputPanel1.Enabled = false;
                btnCariAra.Focus();
                frmTerminalKlayve.yazilanYazi = txtUnvan.Text;
                frmTerminalKlayve klavye = new frmTerminalKlayve(this, txtUnvan, btnCariAra);
                klavye.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled) inputPanel1.Enabled = true;
            }
        }

        private void btnCariAra_Click(object sender, EventArgs e)
        {
            // At least one of the code or title criteria is required; otherwise both boxes turn
            // red.
            if (txtCariKodu.Text == "" && txtUnvan.Text == "")
            {
                txtCariKodu.BackColor = Color.Red;
                txtUnvan.BackColor = Color.Red;
                txtUnvan.Focus();
                return;
            }
            txtCariKodu.BackColor = Color.LightGreen;
            txtUnvan.BackColor = Color.LightGreen;

            DataSet ds = new DataSet();
            ds = ws.CariAramasiYap(txtCariKodu.Text, txtUnvan.Text);
            DataTable dt = ds.Tables["CARI_HESAPLAR_ARAMA"];

            lvListeMusteri.Items.Clear();
            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(row["cari_kod"].ToString());
                    // Shows both title parts joined by "- ".
                    item.SubItems.Add(row["cari_unvan1"].ToString() + "- " + row["cari_unvan2"].ToString());
                    item.SubItems.Add(row["cari_vdaire_adi"].ToString());
                    lvListeMusteri.Items.Add(item);
                }
            }
            // The input panel is hidden once the results are shown.
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
        }

        private void lvListeMusteri_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeMusteri.Items.Count; i++)
            {
                if (lvListeMusteri.Items[i].Selected == true)
                {
                    // Stores the first selected customer, refills its addresses and shows the
                    // continue button; deselecting keeps the old code.
                    secilenMusteriKodu = lvListeMusteri.Items[i].SubItems[0].Text;
                    lvListeAdresler.Items.Clear();
                    AdresleriDoldur(secilenMusteriKodu);
                    btnCariSecDevamEt.Visible = true;
                    break;
                }
            }
        }

        /// <summary>
        /// AdresleriDoldur
        /// </summary>
        private void AdresleriDoldur(string CariKodu)
        {
            DataSet ds = new DataSet();
            // The address list is cleared before the null check, so a missing table leaves it
            // empty.
            ds = ws.CariHesapAdresleri(CariKodu);
            DataTable dt = ds.Tables["CARI_HESAP_ADRESLERI_ARAMA"];
            lvListeAdresler.Items.Clear();
            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(row["adr_adres_no"].ToString());
                    // Joins the address parts with single spaces, so empty parts leave double
                    // spaces.
                    item.SubItems.Add(row["adr_cadde"].ToString() + " " + row["adr_mahalle"].ToString() + " " + row["adr_sokak"].ToString() + " " + row["adr_Semt"].ToString() + " " + row["adr_Daire_No"].ToString() + " " + row["adr_ilce"].ToString() + " " + row["adr_il"].ToString());
                    lvListeAdresler.Items.Add(item);
                }
            }
        }

        private void lvListeAdresler_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeAdresler.Items.Count; i++)
            {
                if (lvListeAdresler.Items[i].Selected == true)
                {
                    // Stores the address number of the first selected row.
                    secilenAdresNo = lvListeAdresler.Items[i].SubItems[0].Text;
                    break;
                }
            }
            if (secilenMusteriKodu != "" || secilenAdresNo != "")
            {
                btnCariSecDevamEt.Visible = true;
            }
        }

        private void btnCariSecDevamEt_Click(object sender, EventArgs e)
        {
            if (secilenMusteriKodu != "")
            {
                // The code goes into the header only while the customer field is editable; when
                // the header is locked, the click changes nothing.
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
                // With no customer selected, focus returns to the search code box.
                txtCariKodu.Focus();
            }
        }

        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves focus from the code box to the title box, then to the search button.
                txtUnvan.SelectAll();
                txtUnvan.Focus();
            }
        }

        private void txtUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnCariAra.Focus();
            }
        }

        /// <summary>
        /// frmTerminalProforma_Closed
        /// </summary>
        private void frmTerminalProforma_Closed(object sender, EventArgs e)
        {
            // These static values outlive the form, so they are reset to keep the next instance
            // from opening with a fixed type and kind.
            frmTerminalProforma.gelenTip = -1;
            frmTerminalProforma.gelenCins = -1;
        }

        /// <summary>
        /// txtEvrakSeri_LostFocus
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
            }
            else
            {
                // Fetches a number with the static gelenTip and gelenCins, which are -1 unless a
                // caller set them. The simulated Enter then runs btnYeniFis_Click, which fetches
                // again with tip and cins, so that later number is the one that stays.
                txtEvrakSira.Text = ws.SonProformaEvrakNo(txtEvrakSeri.Text, frmTerminalProforma.gelenTip, frmTerminalProforma.gelenCins).ToString();
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
        }

        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            // The permission check is repeated here even though Load already disables the button.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim etknBasim = new frmTerminalEtiketBasim();
                etknBasim.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            // Selecting all the text lets the next scan replace the old barcode.
            txtBarkod.SelectAll();
        }

        private void cmbCinsi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Parses the codes the same way as the type combo handler and updates the number, but
            // does not reload the line list.
            try
            {
                #region EvrakTipi ve Cinsini Oku
                string[] ayir;
                string Tipi;
                ayir = cmbTipi.Text.Split(';');
                try
                {
                    Tipi = ayir[0];
                }
                catch
                {
                    Tipi = "1";
                }

                string[] ayir1;
                string Cinsi;
                ayir1 = cmbCinsi.Text.Split(';');
                try
                {
                    Cinsi = ayir1[0];
                }
                catch
                {
                    Cinsi = "1";
                }
                #endregion EvrakTipi ve Cinsini Oku
                tip = int.Parse(Tipi);
                cins = int.Parse(Cinsi);
                int fisNo = ws.SonProformaEvrakNo(txtEvrakSeri.Text, tip, cins);
                txtEvrakSira.Text = fisNo.ToString();
            }
            catch { }
        }

    }
}
