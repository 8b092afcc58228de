/*
 * Drives a handheld stock-lookup screen: the user scans a barcode or types a stock code, the item
 * and its unit conversion factors are fetched from the web service, and the selected warehouse's
 * quantity and prices are shown. The form-level fields pay1 and payda1–payda4 are filled by
 * StokBilgileriniYukle and read by pictureBoxArama_Click. They are reset to 1 by
 * EvrakBaslangicDegerleri. The warehouse combo sets islemYapilanDepoNo and the price-list box,
 * which every quantity and price refresh reads. The search tab fills a list whose chosen code is
 * fed back into the stock-code lookup. Label text and a barcode can be sent over a serial port for
 * printing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalStokGorBT : Form
    {
        #region Degiskenler  ve Nesneler

        /// <summary>
        /// Tab indexes follow the order tabControl1 received its pages: 0 is "İşlem", 1 is
        /// "Miktarlar", 2 is "Arama".
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no warehouse chosen, islemYapilanDepoNo and the price-list box are not yet set,
            // so no refresh is run.
            if (cmbDepo.SelectedIndex < 0) { cmbDepo.Focus(); }
            else
            {

                if (tabControl1.SelectedIndex == 1)
                {
                    // Entering the quantities tab re-queries quantity and prices for the current
                    // stock code and unit.
                    pictureBoxArama_Click(sender, e);
                    txtBarkod.Focus();
                }
                if (tabControl1.SelectedIndex == 2)
                {
                    txtStokKoduArama.Focus();
                }
            }

        }
        #endregion

        #region Webservis Oncesi
        /// <summary>
        /// InitializeComponent creates the controls and wires every handler, so it must run before
        /// any event can fire.
        /// </summary>
        public frmTerminalStokGorBT()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Tests the connection first; on failure the form closes before any warehouse is loaded.
        /// </summary>
        private void frmTerminalStokGorBT_Load(object sender, EventArgs e)
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {
                // All later web calls through ws go to this address, so it is set before anything
                // else uses the service.
                ws.Url = frmTerminalGiris.WebServisUrl;
                DepolariYukle();
                txtBarkod.Focus();
            }
        }
        /// <summary>
        /// Fills the warehouse combo from the cached warehouse list rather than the web service,
        /// then picks the user's default and applies permissions.
        /// </summary>
        private void DepolariYukle()
        {
            cmbDepo.Items.Clear();

            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                // Each entry is expected to read "number;name", since both the default match below
                // and cmbDepo_SelectedIndexChanged split on ';'.
                cmbDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }

            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                // The default warehouse is matched as "number;" at the start of the entry text. For
                // example, default 1 does not match "11;...".
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    // Setting the index raises cmbDepo_SelectedIndexChanged, which sets
                    // islemYapilanDepoNo and the price-list box.
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            // Falls back to the first warehouse when no entry starts with the default number.
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;

            // Users without the other-warehouse stock right or supervisor right stay locked to the
            // preselected warehouse.
            if (Terminal_KullaniciYetkileri.DIGER_DEPO_STOK_GOR == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1) { cmbDepo.Enabled = true; }
            else { cmbDepo.Enabled = false; }

            // The warehouse price box is shown only with the other-warehouse price right or
            // supervisor right.
            if (Terminal_KullaniciYetkileri.DIGER_DEPO_FIYAT_GOR == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                txtDepodakiFiyat.Visible = true;
                lblDepodakiFiyat.Visible = true;
            }
            else
            {
                txtDepodakiFiyat.Visible = false;
                lblDepodakiFiyat.Visible = true;
            }
        }

        /// <summary>
        /// Same selection and permission logic as DepolariYukle, but builds the "dep_no;dep_adi"
        /// entries from the service's DEPOLAR table.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet ds = new DataSet();
            ds = ws.DepoListesi();

            DataTable dt;
            dt = ds.Tables["DEPOLAR"];

            cmbDepo.Items.Clear();
            // A missing DEPOLAR table returns here with the combo empty and no warehouse selected.
            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];

                if (row.RowState != DataRowState.Deleted)
                {

                    // Rows marked Deleted are skipped.
                    cmbDepo.Items.Add(row["dep_no"].ToString() + ";" + row["dep_adi"].ToString());

                }
            }

            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;

            if (Terminal_KullaniciYetkileri.DIGER_DEPO_STOK_GOR == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1) { cmbDepo.Enabled = true; }
            else { cmbDepo.Enabled = false; }

            if (Terminal_KullaniciYetkileri.DIGER_DEPO_FIYAT_GOR == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                txtDepodakiFiyat.Visible = true;
                lblDepodakiFiyat.Visible = true;
            }
            else
            {
                txtDepodakiFiyat.Visible = false;
                lblDepodakiFiyat.Visible = true;
            }
        }
        #endregion
        #region Stok Gor
        /// <summary>
        /// Toggles the on-screen keyboard.
        /// </summary>
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled) inputPanel1.Enabled = false;
            else { inputPanel1.Enabled = true; }
        }
        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Enter with an empty barcode only keeps focus in the box; no lookup is made.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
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
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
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
        /// Decodes the base64 text to bytes and builds a Bitmap from them through a memory stream.
        /// </summary>
        private Bitmap DeserializeImage(string base64Data)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(System.Convert.FromBase64String(base64Data)))
            {
                return new Bitmap(ms);
            }
        }

        /// <summary>
        /// Looks up one item by barcode or stock code. On success it fills the code, name, unit
        /// names and conversion factors, then rebuilds the unit combo, which triggers a quantity
        /// and price refresh. On failure it clears the screen and marks the input red.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            // The connection is tested again on every lookup, not only at load.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                // An empty type does nothing.
                if (Tipi != "")
                {
                    // Reset so a failed lookup never leaves the previous item's found flag set.
                    stokBulundumu = false;
                    bool etiketTerazidenBasilmis = false;
                    double teraziHesaplanmisMiktar = 0.0;
                    string gercekStokKoduTeraziEtikette = "";

                    // Treated as a scale label only when the label is recognised as one and scale
                    // barcodes are enabled at login.
                    if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) == true && frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true)
                    {
                        if(StokKoduYadaBarkodu.Length == 13)
                        {
                            //eğer bu if in içindeyse okutulan etiket terazi tarafından basılmış etikettir

                            etiketTerazidenBasilmis = true;

                            // For a 13-character label such as "1234567012345", the first 7
                            // characters "1234567" become the stock code.
                            gercekStokKoduTeraziEtikette = StokKoduYadaBarkodu.Substring(0, 7);

                            // The next 5 digits "01234" are parsed and divided by 1000, giving
                            // 1.234.
                            teraziHesaplanmisMiktar = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000.0;

                            // From here the label is looked up as an ordinary stock code.
                            Tipi = "STOKKODU";

                            StokKoduYadaBarkodu = gercekStokKoduTeraziEtikette;
                        }
                    }

                    cmbBirim.Items.Clear();

                    DataSet ds = new DataSet();
                    if (Tipi == "BARKOD")
                    {
                        // Barcode lookups pass the user's default warehouse, not the warehouse
                        // chosen in the combo.
                        ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, frmTerminalGiris.kullaniciVarsayilanDepoNo);
                    }
                    else { ds = ws.StokGetir(StokKoduYadaBarkodu); }

                    DataTable dt = new DataTable();
                    // The result table name depends on the lookup type, so the two branches must
                    // stay paired with the service calls above.
                    if (Tipi == "BARKOD") { dt = ds.Tables["BARKOD_TANIMLARI"]; }
                    else { dt = ds.Tables["STOKLAR"]; }

                    // Only the first returned row is used.
                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        // The input turns green as soon as a row comes back, before the Deleted
                        // check.
                        if (Tipi == "BARKOD") { txtBarkod.BackColor = Color.LightGreen; }
                        else { txtStokKodu.BackColor = Color.LightGreen; }

                        if (row.RowState != DataRowState.Deleted)
                        {
                            stokBulundumu = true;
                            // The stock code is written before the unit combo is rebuilt, because
                            // the refresh triggered at cmbBirim.SelectedIndex reads txtStokKodu.
                            txtStokKodu.Text = row["sto_kod"].ToString();
                            txtStokAdi.Text = row["sto_uretici_kodu"].ToString() + " " + row["sto_isim"].ToString();

                            lblBirimAdi.Text = row["sto_birim1_ad"].ToString();
                            lblBirimAdi2.Text = row["sto_birim2_ad"].ToString();
                            lblBirimAdi3.Text = row["sto_birim3_ad"].ToString();
                            lblBirimAdi4.Text = row["sto_birim4_ad"].ToString();

                            // Minus signs are stripped before parsing, so a coefficient of "-12"
                            // is stored as 12; pay1 and payda1 both take the first unit's value.
                            pay1 = float.Parse(row["sto_birim1_katsayi"].ToString().Replace("-", ""));
                            payda1 = float.Parse(row["sto_birim1_katsayi"].ToString().Replace("-", ""));
                            payda2 = float.Parse(row["sto_birim2_katsayi"].ToString().Replace("-", ""));
                            payda3 = float.Parse(row["sto_birim3_katsayi"].ToString().Replace("-", ""));
                            payda4 = float.Parse(row["sto_birim4_katsayi"].ToString().Replace("-", ""));

                            // The first unit is always added, as "ADET" when unnamed, so index 0
                            // always exists for the selection below.
                            if (row["sto_birim1_ad"].ToString() == "") cmbBirim.Items.Add("ADET");
                            else cmbBirim.Items.Add(row["sto_birim1_ad"].ToString());

                            // Empty unit names are skipped, so combo positions count only the
                            // named units.
                            if (row["sto_birim2_ad"].ToString() != "") cmbBirim.Items.Add(row["sto_birim2_ad"].ToString());
                            if (row["sto_birim3_ad"].ToString() != "") cmbBirim.Items.Add(row["sto_birim3_ad"].ToString());
                            if (row["sto_birim4_ad"].ToString() != "") cmbBirim.Items.Add(row["sto_birim4_ad"].ToString());

                            // Raises cmbBirim_SelectedIndexChanged, which runs
                            // pictureBoxArama_Click with the factors just parsed.
                            cmbBirim.SelectedIndex = 0;

                            // int.Parse throws if the column is not a whole number.
                            sto_detay_takip = int.Parse(row["sto_detay_takip"].ToString());

                            if (Tipi == "BARKOD")
                            {
                                txtBarkod.SelectAll();
                                txtBarkod.Focus();
                            }
                            else
                            {
                                // A stock-code lookup also fills the barcode box with the item's
                                // barcode from the service.
                                txtBarkod.Text = ws.stokBarkodNe(txtStokKodu.Text);
                                txtStokKodu.SelectAll();
                                txtStokKodu.Focus();
                            }
                        }
                    }
                    else
                    {
                        stokBulundumu = false;
                        // Clears both input boxes too, so the red box is left empty.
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
        }

        /// <summary>
        /// Fills the label preview panel with name, price, unit price, dates, a domestic-production
        /// image and a rendered barcode, all queried for the given code and the current warehouse.
        /// </summary>
        private void EtiketTasarimiGoster(string stokKoduEtiket)
        {
            lblStokAdi.Text = txtStokAdi.Text;
            string stokFiyati = ws.stokFiyatiNe(stokKoduEtiket, islemYapilanDepoNo.ToString());
            lblStokFiyat.Text = stokFiyati;
            // The parameter defaults to "-1", which selects the calculated unit price; any other
            // value is passed on as the unit number.
            string birimFiyatBirimNoParametresi = ws.parametreDegerOku("BIRIMFIYATBIRIMNO", "-1");
            string birimFiyati = "";
            if (birimFiyatBirimNoParametresi == "-1")
            {
                birimFiyati = ws.stokBirimFiyatiHesaplayarakBul(stokKoduEtiket, islemYapilanDepoNo.ToString());
            }
            else
            {
                birimFiyati = ws.stokBirimFiyatiNe(stokKoduEtiket, islemYapilanDepoNo.ToString(), birimFiyatBirimNoParametresi);
            }
            lblStokBirimFiyat.Text = birimFiyati;
            lblStokBirim.Text = lblBirimAdi.Text;
            // Formats the service's change date as day-month-year, e.g. "20-10-2020".
            string fiyatDegisiklikTarihi = string.Format("{0:dd-MM-yyyy}", ws.stokFiyatiDegisiklikTarihi(stokKoduEtiket, islemYapilanDepoNo.ToString()), DateTime.Now);
            lblStokFiyatDegisiklikTarihi.Text = fiyatDegisiklikTarihi;
            string etiketBasimTarihi = string.Format("{0:dd-MM-yyyy}", DateTime.Now);
            lblStokEtiketBasimTarihi.Text = etiketBasimTarihi;
            string yerliUretimKolonuAdi = ws.parametreDegerOku("YERLIURETIMKOLONU", "-1");
            string uretimYeri = "";
            // An empty parameter is treated the same as no tracking.
            if (yerliUretimKolonuAdi == "") yerliUretimKolonuAdi = "TAKIP YOK";
            if (yerliUretimKolonuAdi != "TAKIP YOK")
            {
                if (ws.stokYerliUretimMi(stokKoduEtiket) == true)
                {
                    uretimYeri = "E";
                }
                else
                {
                    uretimYeri = "H";
                }
            }
            else { uretimYeri = "TY"; }

            // The domestic image is shown only when tracking is configured and the service reports
            // the item as domestic; otherwise it is shrunk to zero size.
            if (ws.stokYerliUretimMi(stokKoduEtiket) == true && yerliUretimKolonuAdi != "TAKIP YOK")
            {
                pcbYerliUretim.Visible = true;
            }
            else
            {
                pcbYerliUretim.Size = new Size(0, 0);
            }
            string stokBarkodu = ws.stokBarkodNe(txtStokKodu.Text);
            // A "0" or empty barcode is replaced by a fixed barcode, so the image call always gets
            // some digits.
            if (stokBarkodu == "0" || stokBarkodu == "") stokBarkodu = "8690510115503";
            // The service returns the image as base64 text, which DeserializeImage turns into the
            // bitmap.
            pcbStokBarkodu.Image = DeserializeImage(ws.Code39(stokBarkodu, 10, true, stokKoduEtiket));
        }

        /// <summary>
        /// Restores the no-item state; factors go back to 1 so later conversions are unscaled and
        /// never divide by zero.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1f;
            pay1 = 1f;
            payda1 = 1f;
            payda2 = 1f;
            payda3 = 1f;
            payda4 = 1f;
            cmbBirim.Items.Clear();
            sto_detay_takip = 0;
            lblBirimAdi.Text = "";
            lblBirimAdi2.Text = "";
            lblBirimAdi3.Text = "";
            lblBirimAdi4.Text = "";
            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            lblDepodakiFiyati.Text = "0.000";
            lblDepodakiMiktar.Text = "0.000";
        }

        /// <summary>
        /// Expects "number;name" text; "3;MERKEZ" gives warehouse 3.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {

            string dep_bilgisi = cmbDepo.Text;
            string[] dizi = dep_bilgisi.Split(';');
            string depno = dizi[0];
            // int.Parse throws if the text before ';' is not a number.
            islemYapilanDepoNo = int.Parse(depno);
            // The price-list box is set to the warehouse number, so each warehouse change also
            // changes the price list used by the refresh.
            txtFiyatListesi.Text = depno;

        }

        private void btnCE_Click(object sender, EventArgs e)
        {
            txtStokKoduArama.Text = "";
            txtStokAdiArama.Text = "";
        }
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
        /// Searches by code and/or name; at least one must be filled.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {
            if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text == "")
            {
                txtStokKoduArama.BackColor = Color.Red;
                txtStokAdiArama.BackColor = Color.Red;
                txtStokAdiArama.Focus();
            }
            else
            {
                txtStokKoduArama.BackColor = Color.LightGreen; txtStokAdiArama.BackColor = Color.LightGreen;
                DataSet ds = new DataSet();

                ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                DataTable dt;
                dt = ds.Tables["STOKARAMA"];

                // The list is cleared before the null check, so a missing STOKARAMA table leaves
                // it empty.
                lvListeStokArama.Items.Clear();
                if (dt == null) return;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = dt.Rows[i];

                    if (row.RowState != DataRowState.Deleted)
                    {
                        ListViewItem newItem = new ListViewItem(row["sto_kod"].ToString());
                        newItem.SubItems.Add(row["sto_isim"].ToString());
                        newItem.SubItems.Add(row["sto_detay_takip"].ToString());

                        lvListeStokArama.Items.Add(newItem);
                    }
                }
                // Hides the keyboard so the results are visible.
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Stores the first selected row's code and name and shows the continue button; if nothing
        /// is selected, the earlier choice is kept.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (inputPanel1.Enabled)
            {
                inputPanel1.Enabled = false;
            }

            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected == true)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;
                    secilenStokAdi = lvListeStokArama.Items[i].SubItems[1].Text;
                    btnDevam.Visible = true;
                    break;
                }
            }
        }
        /// <summary>
        /// Carries the chosen search result to the lookup tab.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                // Reset runs before the code is written because it clears txtStokKodu.
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                // Calls the Enter handler directly, which runs the stock-code lookup.
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                // Returns to the "İşlem" tab.
                tabControl1.SelectedIndex = 0;
            }
            // Cleared every time, so pressing again without a new selection does nothing.
            secilenStokKodu = "";
        }
        /// <summary>
        /// Shows the keyboard when a search box gains focus.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }
        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }
        /// <summary>
        /// Opens the label print form modally only with the label printing right or supervisor
        /// right.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalMarketEtiketBasimi fr = new frmTerminalMarketEtiketBasimi();
                fr.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }
        private void cmbDepoAnaSayfa_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Refreshes quantity, warehouse price and general price for the current stock code. The
        /// unit chosen in cmbBirim scales the quantity by pay1 divided by that unit's coefficient.
        /// </summary>
        private void pictureBoxArama_Click(object sender, EventArgs e)
        {
            float pay2Cevrim = 1.0F;

            // Example: pay1 = 1 and payda2 = 12 with index 1 gives 1/12, so 24 in stock shows as
            // 2; a zero coefficient leaves the factor at 1.
            if (cmbBirim.SelectedIndex == 0) { pay2Cevrim = 1.0F; }
            else if (cmbBirim.SelectedIndex == 1) { if (this.payda2 != 0) { pay2Cevrim = pay1 / this.payda2; } }
            else if (cmbBirim.SelectedIndex == 2) { if (this.payda3 != 0) { pay2Cevrim = pay1 / this.payda3; } }
            else if (cmbBirim.SelectedIndex == 3) { if (this.payda4 != 0) { pay2Cevrim = pay1 / this.payda4; } }

            // With no price list the user is sent back to that box and nothing is queried.
            if (txtFiyatListesi.Text == "") { txtFiyatListesi.Focus(); }
            else
            {
                #region DepoMiktar
                // The stock amount is multiplied by the unit factor and rounded to 3 decimals.
                double miktar = pay2Cevrim * ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.UtcNow);
                txtDepodakiMiktar.Text = Math.Round(miktar, 3).ToString();
                #endregion

                #region Depodaki Fiyat
                // int.Parse throws if the price-list text is not a whole number.
                double depoFiyat = ws.fn_StokSatisFiyati(txtStokKodu.Text, int.Parse(txtFiyatListesi.Text), islemYapilanDepoNo);
                txtDepodakiFiyat.Text = Math.Round(depoFiyat, 2).ToString();
                #endregion

                #region GenelFiyat
                // Same service method, with 1 as the second argument and the price-list number as
                // the third.
                double genelfiyat = ws.fn_StokSatisFiyati(txtStokKodu.Text, 1, int.Parse(txtFiyatListesi.Text));
                txtGenelFiyat.Text = Math.Round(genelfiyat, 2).ToString();
                #endregion
            }
        }
        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled) inputPanel1.Enabled = false;
            else { inputPanel1.Enabled = true; }
        }

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        /// <summary>
        /// Changing the unit re-runs the refresh so the quantity is shown in the new unit.
        /// </summary>
        private void cmbBirim_SelectedIndexChanged(object sender, EventArgs e)
        {
            pictureBoxArama_Click(sender, e);
        }

        /// <summary>
        /// Enter in the price-list box runs the refresh.
        /// </summary>
        private void txtFiyatListesi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                pictureBoxArama_Click(sender, e);
            }
        }

        /// <summary>
        /// Sends the current stock code and barcode to a serial printer.
        /// </summary>
        private void pictureBoxYazdir_Click(object sender, EventArgs e)
        {
            #region Regionu BT Port İle Acmak
            #region region

            if(inputPanel1.Enabled == true)
                inputPanel1.Enabled = false; //Klavyeyi Text Alanının Disinda Bir Alana Tiklatarak Kapatalim.

            // Both the barcode and the stock code are needed; either being empty sends nothing.
            if(txtBarkod.Text == "")
                return;

            if (txtStokKodu.Text == "")
                return;

            System.Threading.Thread.Sleep(100);

            System.IO.Ports.SerialPort _serialPort;

            // The port name comes from the login form; settings are 9600 baud, 8 data bits, no
            // parity, one stop bit.
            _serialPort = new System.IO.Ports.SerialPort(frmTerminalGiris.terminalPortNumarasi, 9600, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);

            // There is no catch, so open or write errors still reach the caller after the finally
            // block.
            try
            {
            _serialPort.WriteTimeout = 15000;
            _serialPort.ReadTimeout = 15000;

            if (_serialPort.IsOpen == false)
            {
                _serialPort.Open();
            }

            string gidecekBarkod = GetBarcodeStr(txtBarkod.Text, txtStokKodu.Text);

            // WriteLine adds the port's newline after the command string.
            _serialPort.WriteLine(gidecekBarkod);

            _serialPort.WriteTimeout = 1500;
            _serialPort.ReadTimeout = 1500;

            }
            finally
            {
            // Closes and disposes the port whether or not the write succeeded.
            if (_serialPort.IsOpen == true)
            {
                _serialPort.Close();
            }
            _serialPort.Dispose();
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Builds the print string: msg on its own line, then fixed control sequences around the
        /// barcode, ending with a reset sequence.
        /// </summary>
        public static string GetBarcodeStr(string barcode,string msg)
        {
            string cA = string.Format("{0}|cA", (char)27); //İlk Baslangic Ayarlarini Yapiyor.
            string rA = string.Format("{0}|rA", (char)27); //İlk Baslangic Ayarlarini Yapiyor.
            string bC = string.Format("{0}|bC", (char)27); //Bolgeyi Temizleyelim
            string h1lF = string.Format("{0}|1lF", (char)27); // 1. Bolgeyi Aktif Hale Getiriyor.
            string h75p = string.Format("{0}|75P", (char)27);  // 1. Bolgeyi 75 Poin Olarak Ayarliyor.
            string N = string.Format("{0}|N", (char)27); // NORMAL OLARAK ÇEVİRİYOR.
            string uC = string.Format("{0}|uC", (char)27); // Üretim Tarih Ayarliyor.

            // These byte sequences are sent as they stand; their meaning is set by the printer.
            string IP_Firala_Tek_Onlu_Barkod_00406 = (char)27 + "a" + (char)0;
            IP_Firala_Tek_Onlu_Barkod_00406 = IP_Firala_Tek_Onlu_Barkod_00406 + msg + "\r\n";
            IP_Firala_Tek_Onlu_Barkod_00406 = IP_Firala_Tek_Onlu_Barkod_00406 + (char)29 + "h" + (char)80;
            IP_Firala_Tek_Onlu_Barkod_00406 = IP_Firala_Tek_Onlu_Barkod_00406 + (char)29 + "w" + (char)1;
            IP_Firala_Tek_Onlu_Barkod_00406 = IP_Firala_Tek_Onlu_Barkod_00406 + (char)29 + "f" + (char)0;
            IP_Firala_Tek_Onlu_Barkod_00406 = IP_Firala_Tek_Onlu_Barkod_00406 + (char)29 + "H" + (char)2;
            // The barcode's length is sent as a single char just before it, e.g. char 13 for a
            // 13-digit code, and a zero char follows the barcode.
            IP_Firala_Tek_Onlu_Barkod_00406 = IP_Firala_Tek_Onlu_Barkod_00406 + (char)29 + "k" + (char)69 + (char)barcode.Length;
            IP_Firala_Tek_Onlu_Barkod_00406 = IP_Firala_Tek_Onlu_Barkod_00406 + barcode + (char)0;
            IP_Firala_Tek_Onlu_Barkod_00406 = IP_Firala_Tek_Onlu_Barkod_00406 + (char)29 + "d" + (char)3;

            IP_Firala_Tek_Onlu_Barkod_00406 = IP_Firala_Tek_Onlu_Barkod_00406 + "\r\n";
            IP_Firala_Tek_Onlu_Barkod_00406 = IP_Firala_Tek_Onlu_Barkod_00406 + "\r\n";

            IP_Firala_Tek_Onlu_Barkod_00406 = IP_Firala_Tek_Onlu_Barkod_00406 + (char)29 + "@";
            IP_Firala_Tek_Onlu_Barkod_00406 = IP_Firala_Tek_Onlu_Barkod_00406 + (char)27 + "a" + (char)0; // Paketin Ucu. 
            return IP_Firala_Tek_Onlu_Barkod_00406;

        }

        /// <summary>
        /// Encodes the bitmap as JPEG into memory and returns the bytes.
        /// </summary>
        public static byte[] getBytes(System.Drawing.Bitmap img)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            byte[] bytes = ms.ToArray();
            ms.Dispose();
            return bytes;
        }

        /// <summary>
        /// Scales the whole original into a new newX by newY bitmap; 200×100 to 100×50 halves both
        /// sides, and a different ratio stretches the image.
        /// </summary>
        public static Bitmap resizeBitmap(Bitmap original, int newX, int newY)
        {
            Rectangle src = new Rectangle(0, 0, original.Width, original.Height);
            Rectangle dest = new Rectangle(0, 0, newX, newY);
            Bitmap newImage = new Bitmap(newX, newY);
            Graphics gr = Graphics.FromImage(newImage);
            gr.DrawImage(original, dest, src, GraphicsUnit.Pixel);
            return newImage;
        }

        #endregion
    }
}
