/*
 * Runs a Windows CE terminal screen that builds pallet definition documents. Each document is
 * identified by a series and a sequence number, carries a depot, a customer code and a pallet
 * number, and collects stock lines that are posted one by one through the web service proxy held
 * in ws. Load tests the connection, fills the depot, printer and label-template lists, and works
 * out the series and the next sequence. Scanning or typing a barcode or stock code runs
 * StokBilgileriniYukle, which fills the line fields according to the item's detail-tracking mode;
 * Ekle then validates the line and saves it. The list tab reloads saved lines through
 * EvrakDetayYukle, and there a row can be deleted, have its quantity changed or get labels
 * printed, while the search, customer and pallet tabs feed a selection back into the first two
 * tabs. Form-level fields carry the current item's state between these handlers, and static fields
 * let a caller open an existing document; they are reset when the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Data;
using WS.WSOtomasyon;
using WS.DinamikDepo;


namespace WS
{
    public partial class frmTerminalPaletTanimlama : Form
    {
        public frmTerminalPaletTanimlama()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Proxy used for every lookup and save. Load assigns its Url before DepolariYukle, because
        /// the first depot selection already raises a handler that calls the service.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        /// <summary>
        /// Detail-tracking mode of the loaded item, read from sto_detay_takip. StokBilgileriniYukle
        /// enables only the batch box for 1, batch and lot for 2, and runs the serial flow for 3;
        /// Ekle and the key handlers branch on it too. EvrakBaslangicDegerleri resets it to 0.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Depot number parsed from the part of cmbDepo's text before the first ';'. Stock,
        /// address, printer and save calls all take it as their depot argument.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Unit conversion factor worked out from the barcode's unit in StokBilgileriniYukle. It is
        /// stored without its sign and reset to 1 for each new line.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// True once a lookup has found the item. While it is false, Ekle refuses to save, the
        /// address Enter handler moves to the barcode box instead of saving, and the location
        /// button refuses to open.
        /// </summary>
        public bool stokBulundumu = false;
        /// <summary>
        /// Given a fresh GUID in Load when it is still empty, so each form instance gets its own
        /// value.
        /// </summary>
        private string MiroliaTakipNoAna = "";
        /// <summary>
        /// Set when the barcode row has UNIQUEETIKET equal to 1. Such a line has its stock, batch
        /// and lot boxes locked, takes its quantity from the label's stock at the address, and
        /// needs a production record before Ekle saves it.
        /// </summary>
        private bool uniqueEtiketMi = false;
        /// <summary>
        /// Values copied from a unique-label row. EvrakBaslangicDegerleri and the non-unique branch
        /// of the lookup reset them together to these same defaults.
        /// </summary>
        private string uniqueEtiketBarkodu = "";
        private string kutuMiktari = "1";
        private string etiketDepoNo = "0";
        private string etiketAdresKodu = "";
        private string etiketAdrestekiMiktar = "0";
        /// <summary>
        /// These are static, so they outlive a form instance. A caller can set yeniEvrakmi to false
        /// and fill gelenEvrakSeri and gelenEvrakSira before opening the form to load an existing
        /// document; the Closed handler restores the new-document state.
        /// </summary>
        public static bool yeniEvrakmi = true;
        public static string gelenEvrakSeri = "";
        public static string gelenEvrakSira = "";
        /// <summary>
        /// Instance-level series and sequence. A non-empty EVRAKSERI makes Load use it instead of
        /// the generated series and hides the previous, new and next buttons. A non-empty EVRAKSIRA
        /// stops the series LostFocus handler from recomputing the sequence.
        /// </summary>
        public string EVRAKSERI = "";
        public string EVRAKSIRA = "";
        /// <summary>
        /// Selection state copied from the list tab's rows. secilenGuid holds the row's ID column
        /// and is the key for the delete and quantity-change statements; an empty value means
        /// nothing is selected.
        /// </summary>
        private string secilenSatirID = "0";
        private string secilenSatirNo = "0";
        private string secilenMiktar = "0";
        public string secilenGuid = "";
        private string secilenStokKodu = "";
        private string secilenDetayTakip = "0";
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        public string cari_temsilci_kodu = "";
        /// <summary>
        /// Customer picked on the customer tab or resolved by Enter in the customer box.
        /// btnCariSecDevamEt copies it into the header.
        /// </summary>
        private string secilenMusteriKodu = "";

        /// <summary>
        /// Gates every tab change on the header. With an empty sequence the tab control is forced
        /// back to the first tab, which raises this handler again with index 0 and changes nothing
        /// further. With no depot selected, focus goes to the depot box. Otherwise the chosen tab
        /// is prepared: focus placement for entry, a fresh reload for the list, and focus on the
        /// search box for stock search.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                // No depot selected means a tab change only moves focus to the depot box; the
                // requested tab still opens.
                if (cmbDepo.SelectedIndex < 0)
                {
                    cmbDepo.Focus();
                }
                else
                {
                    if (tabControl1.SelectedIndex == 1)
                    {
                        // With addressed depots on, the checkbox decides whether the user starts
                        // by scanning an address or a barcode.
                        if (frmTerminalGiris.dinamikDepoAktif)
                        {
                            if (chkSadeceAdrestekiler.Checked)
                            {
                                txtAdresKodu.SelectAll();
                                txtAdresKodu.Focus();
                            }
                            else
                            {
                                txtBarkod.SelectAll();
                                txtBarkod.Focus();
                            }
                        }
                        else
                            txtBarkod.Focus();
                    }
                    if (tabControl1.SelectedIndex == 2)
                    {
                        // The list tab always reloads from the service, so rows saved, deleted or
                        // changed since the last visit show up.
                        EvrakDetayYukle();
                    }
                    if (tabControl1.SelectedIndex == 3)
                    {
                        txtStokKoduArama.Focus();
                    }

                }
            }
        }

        /// <summary>
        /// Load order matters here. The connection test comes first and closes the form on failure.
        /// ws.Url is set before DepolariYukle because selecting the default depot raises
        /// cmbDepo_SelectedIndexChanged, which already calls the service for printers and, for a
        /// new document, for the series and sequence. Only after that are the series, sequence and
        /// lines worked out below.
        /// </summary>
        private void frmTerminalPaletTanimlama_Load(object sender, EventArgs e)
        {
            // The return after Close keeps the rest of Load from calling a service that could not
            // be reached.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }

            // The check keeps an already assigned value if Load runs again on the same instance.
            if (MiroliaTakipNoAna == "")
            {
                MiroliaTakipNoAna = System.Guid.NewGuid().ToString();
            }

            // The label-print document button is enabled only with label-printing or supervisor
            // rights; its click handler checks the same flags again.
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEtiketBasimEvragi.Enabled = true;
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
            }

            // Without addressed depots the address box stays empty and disabled, so every saved
            // line has an empty address.
            if (!frmTerminalGiris.dinamikDepoAktif)
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = false;
            }
            else
            {
                // Setting the checkbox true and then false raises CheckStateChanged twice. With
                // addressed depots on, the second pass clears the address box and leaves focus on
                // the barcode box, so the screen starts in the unchecked state.
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = true;
                chkSadeceAdrestekiler.Checked = true;
                chkSadeceAdrestekiler.Checked = false;
            }

            ws.Url = frmTerminalGiris.WebServisUrl;
            DepolariYukle();
            // A new document is assumed when yeniEvrakmi holds and no sequence came from a caller.
            // Otherwise the caller's series and sequence are adopted as they are.
            if (yeniEvrakmi && gelenEvrakSira == "")
            {
                string serino = "";
                if (EVRAKSERI == "")
                {
                    // Both values of the flag lead to the same rule: the configured prefix plus
                    // the user name, or else 'M' plus the terminal number. For example, terminal
                    // number 7 with no prefix gives the series M7.
                    if (frmTerminalGiris.seriNoElterminalineGoremi == true)
                    {
                        if (frmTerminalGiris.EVRAKSERIONEK != "")
                        {
                            serino = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                        }
                        else
                        {
                            serino = "M" + frmTerminalGiris.terminalNo;
                        }
                    }
                    else
                    {
                        if (frmTerminalGiris.EVRAKSERIONEK != "")
                        {
                            serino = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                        }
                        else
                        {
                            serino = "M" + frmTerminalGiris.terminalNo;
                        }
                    }
                }
                else
                    serino = EVRAKSERI;

                txtEvrakSeri.Text = serino;

                int Satirsayisi = 0;
                // The next sequence is the service's value for this series plus one, so 41 becomes
                // 42. A sequence already set on the instance is parsed instead, and int.Parse
                // throws if it is not numeric.
                if (EVRAKSIRA == "")
                    Satirsayisi = ws.PaletTanimlamaEvrakSira(txtEvrakSeri.Text) + 1;
                else
                    Satirsayisi = int.Parse(EVRAKSIRA);

                txtEvrakSira.Text = Satirsayisi.ToString();
            }
            else
            {
                EVRAKSERI = gelenEvrakSeri;
                EVRAKSIRA = gelenEvrakSira;
                txtEvrakSeri.Text = gelenEvrakSeri;
                txtEvrakSira.Text = gelenEvrakSira;
            }

            // Loads any saved lines for the header. For an existing document this also locks the
            // header fields and fills the customer and the pallet number.
            EvrakDetayYukle();

            // A series handed in on the instance fixes the document, so the buttons that move to
            // other sequences are hidden.
            if (EVRAKSERI != "")
            {
                btnFisNoGeri.Visible = false;
                btnYeniFis.Visible = false;
                btnFisNoIleri.Visible = false;
            }


            // Unlocks the header again even when EvrakDetayYukle has just locked it, so at this
            // point depot, customer, series and sequence stay editable.
            EvrakUstBilgiKilitAc();

            // The printer lists are filled again here using islemYapilanDepoNo, which
            // EvrakDetayYukle has already set from the depot box.
            EtiketTipleri();
            Yazicilar();

            EtiketTipleriStok();
            YazicilarStok();

            txtEvrakSeri.Focus();

        }

        /// <summary>
        /// Fills the second label-type box, used on the list tab. It first adds the RAFETIKETI
        /// template files with the .repx extension removed, so Raf.repx shows as Raf, then each
        /// built-in shelf or product label whose parameter reads E. The first entry is selected
        /// when any exist.
        /// </summary>
        private void EtiketTipleriStok()
        {
            DataSet ds = new DataSet();
            ds = ws.SablonlarTipineGore("RAFETIKETI");
            DataTable dt = ds.Tables[0];
            cmbEtiketTipi2.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];

                // Rows marked as deleted in the returned set are skipped; every list-filling loop
                // in this form uses the same filter.
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbEtiketTipi2.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx", ""));
                }

            }

            // Built-in label names are added only when their parameter value is exactly E; any
            // other value, including an empty one, leaves them out.
            if (ws.parametreDegerOku("RafEtiketi", "-1") == "E")
            {
                cmbEtiketTipi2.Items.Add("RafEtiketi");
            }

            if (ws.parametreDegerOku("RafEtiketiDik", "-1") == "E")
            {
                cmbEtiketTipi2.Items.Add("RafEtiketiDik");
            }

            if (ws.parametreDegerOku("MakParUrunEtiketi", "-1") == "E")
            {
                cmbEtiketTipi2.Items.Add("MakParUrunEtiketi");
            }

            if (cmbEtiketTipi2.Items.Count > 0)
                cmbEtiketTipi2.SelectedIndex = 0;


        }

        /// <summary>
        /// Lists the ETIKET printers for the current depot in the list tab's printer box and
        /// selects the first one. It then switches to the user's default label printer when that
        /// name matches an entry exactly. Load and every depot change call it, so the list follows
        /// the depot.
        /// </summary>
        private void YazicilarStok()
        {
            DataSet ds = new DataSet();
            ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "ETIKET");
            DataTable dt = ds.Tables[0];
            cmbYazicilar2.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar2.Items.Add(dr["YAZICI"].ToString());
                }

            }
            if (cmbYazicilar2.Items.Count > 0)
                cmbYazicilar2.SelectedIndex = 0;


            // With no default printer set, or none that matches, the first entry stays selected.
            if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici != "")
            {
                for (int i = 0; i < cmbYazicilar2.Items.Count; i++)
                {
                    if (frmTerminalGiris.kullaniciVarsayilanEtiketYazici == cmbYazicilar2.Items[i].ToString())
                    {
                        cmbYazicilar2.SelectedIndex = i;
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// Re-enables the header fields so that a new or not-yet-started document can be edited.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            txtMusteriKodu.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }

        /// <summary>
        /// Freezes the header once a document has lines and shows that document's depot. cmbDepo is
        /// disabled before the matching entry is selected: the selection raises
        /// cmbDepo_SelectedIndexChanged, which reloads printers but returns before touching the
        /// series and sequence when the combo is disabled.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo)
        {
            cmbDepo.Enabled = false;
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                // Matching on the prefix 'N;' keeps depot 1 from matching an entry that starts
                // with 12;. If no entry matches, the selection stays as it was.
                if (cmbDepo.Items[i].ToString().StartsWith(depoNo.ToString() + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }

            txtMusteriKodu.Enabled = false;
            cmbDepo.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
            txtMusteriKodu.Enabled = false;



        }

        /// <summary>
        /// Rebuilds the list tab from the saved lines of the current series and sequence. The depot
        /// number is parsed from the combo text first; it falls back to 1 when the text before ';'
        /// is not a number.
        /// </summary>
        private void EvrakDetayYukle()
        {
            DataSet ds = new DataSet();
            DataTable dt;
            string depono = cmbDepo.Text;
            string[] sec = depono.Split(';');
            string depotext = "1";
            try
            {
                depotext = sec[0];
                islemYapilanDepoNo = int.Parse(depotext);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }

            // The lines come from the service keyed by the series and sequence text currently in
            // the header boxes.
            ds = ws.PaletTanimlamaGetir(txtEvrakSeri.Text, txtEvrakSira.Text);

            dt = ds.Tables[0];
            lvListeUstBilgi.Items.Clear();

            depotext = "";

            if (dt == null)
                return;
            // Each row fills the columns in the order declared on the list view: ID, stock code,
            // stock name, quantity, batch, lot, pallet code and then ID again.
            // lvListeUstBilgi_SelectedIndexChanged reads them back by these positions. Every row
            // overwrites the header values, so the last row decides the customer, depot and pallet
            // number; with no rows the header is left as it was.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(dr["ID"].ToString());

                    item.SubItems.Add(dr["STOKKODU"].ToString());
                    item.SubItems.Add(dr["STOKADI"].ToString());
                    depotext = dr["DEPONO"].ToString();
                    txtMusteriKodu.Text = dr["MUSTERIKODU"].ToString();

                    // The header is locked as soon as one saved line exists.
                    EvrakUstBilgiKilitle(depotext);
                    item.SubItems.Add(dr["MIKTAR"].ToString());
                    item.SubItems.Add(dr["PARTIKODU"].ToString());
                    item.SubItems.Add(dr["LOTNO"].ToString());
                    item.SubItems.Add(dr["PALETKODU"].ToString());
                    item.SubItems.Add(dr["ID"].ToString());

                    // A saved pallet code replaces any number that the new or next buttons
                    // requested from the service.
                    txtPaletNumarasi.Text = dr["PALETKODU"].ToString();

                    lvListeUstBilgi.Items.Add(item);
                }

            }
        }



        /// <summary>
        /// Fills the depot box from the terminal's depot list and selects the user's default depot
        /// by its 'N;' prefix, falling back to the first entry. Because SelectedIndex is set,
        /// cmbDepo_SelectedIndexChanged runs from here.
        /// </summary>
        private void DepolariYukle()
        {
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
            if (cmbDepo.SelectedIndex < 0)
                cmbDepo.SelectedIndex = 0;

        }

        /// <summary>
        /// Toggles the system input panel; both keyboard icons share this handler.
        /// </summary>
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
                inputPanel1.Enabled = false;
            else
                inputPanel1.Enabled = true;
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Steps back one sequence number and loads that document's lines. The customer box is
        /// cleared first because EvrakDetayYukle refills it only when the document has rows. A
        /// result below zero is replaced by 1, so pressing back from 0 shows 1. Setting the static
        /// yeniEvrakmi to false makes later depot changes copy gelenEvrakSeri and gelenEvrakSira
        /// instead of generating a series.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            txtMusteriKodu.Text = "";
            if (txtEvrakSira.Text == "")
                return;

            int temp = 0;
            temp = int.Parse(txtEvrakSira.Text);
            temp -= 1;

            if (temp < 0)
                temp = 1;

            txtEvrakSira.Text = temp.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Starts a new document. It takes the next free sequence for the current series from the
        /// service, asks the service for a new pallet number and unlocks the header. The line list
        /// is not reloaded here; it refreshes when the list tab is opened.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            txtMusteriKodu.Text = "";
            int temp = ws.PaletTanimlamaEvrakSira(txtEvrakSeri.Text) + 1;
            txtEvrakSira.Text = temp.ToString();
            string yenipaletno = ws.PaletTanimlamayeniPaletNumarasiVer();
            txtPaletNumarasi.Text = yenipaletno;
            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Moves to the next sequence number and also requests a new pallet number before loading.
        /// If that document already has lines, EvrakDetayYukle replaces the pallet number with the
        /// saved one.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            txtMusteriKodu.Text = "";
            if (txtEvrakSira.Text == "")
                return;

            int temp = 0;
            temp = int.Parse(txtEvrakSira.Text);
            temp += 1;
            txtEvrakSira.Text = temp.ToString();
            string yenipaletno = ws.PaletTanimlamayeniPaletNumarasiVer();
            txtPaletNumarasi.Text = yenipaletno;

            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Leaving the sequence box empty pulls focus back to it; any other value reloads the lines
        /// of that document.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
                return;
            }
            EvrakDetayYukle();
        }

        /// <summary>
        /// Enter with a scanned barcode starts the lookup by barcode; an empty box keeps focus.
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

        /// <summary>
        /// Enter in the stock code box runs the same lookup keyed by stock code. btnDevam_Click
        /// also calls this handler directly with a synthetic Enter.
        /// </summary>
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
        /// Central lookup for a scanned or typed item. Tipi, either BARKOD or STOKKODU, selects the
        /// service call, and StokKoduYadaBarkodu is the raw text. Depending on what is found, it
        /// fills the line fields and moves focus to the next box to fill, or, for serial-tracked
        /// items, opens the serial dialog and saves straight through Ekle. With no match it resets
        /// the line and may offer to create a stock card.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                // With addressed depots and the checkbox on, an address must have been scanned,
                // and it must exist in the current depot, before any item is accepted.
                if (frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text == "" && chkSadeceAdrestekiler.Checked)
                {
                    txtAdresKodu.Focus();
                    MessageBox.Show("Dinamik Depo Aktif Olduğundan Adres Okutmadan Barkod okutamazsınız!!!!");
                    return;
                }

                if (frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text != "" && !ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()) && chkSadeceAdrestekiler.Checked)
                {
                    txtAdresKodu.Focus();
                    MessageBox.Show("Okutmuş olduğunuz Adres Kayıtlı değildir!!!");
                    return;

                }

                // Automatic serial recognition always sends the barcode box's text, whatever Tipi
                // is. A non-empty second element in the returned array is taken as the stock code,
                // and the item is handled as serial-tracked (mode 3) with quantity 1.
                if (frmTerminalGiris.OTOMATIKSERITANIMA)
                {
                    string[] seri;
                    seri = ws.BarkodGetirOtomatikSeri(txtBarkod.Text);

                    if (seri[1] != "")
                    {
                        stokBulundumu = true;
                        txtStokKodu.Text = seri[1];
                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "0";
                        txtPartiKodu.Enabled = false;
                        txtLotNo.Enabled = false;
                        txtMiktar.Text = "1";
                        cevrim = 1;
                        sto_detay_takip = 3;

                        // With a product recipe, the scanned barcode is recorded as one serial in
                        // the shared static serial list and the line is saved at once. Otherwise
                        // the bulk serial dialog opens seeded with this barcode, and the count it
                        // leaves in Terminal_SeriListesi.okutulanMiktar becomes the quantity.
                        if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text))
                        {
                            Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                            Terminal_SeriListesi ser = new Terminal_SeriListesi();
                            ser.seriNumarasi = txtBarkod.Text;
                            ser.adresKodu = txtAdresKodu.Text;
                            Terminal_SeriListesi.okutulanSeriler.Add(ser);
                            Terminal_SeriListesi.okutulanMiktar = 1;
                            Ekle();
                        }
                        else
                        {

                            frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
                            frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                            frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                            frmTerminalSeriTopluGirisi.maksimumMiktar = 9999999;
                            frmTerminalSeriTopluGirisi.girisCikisTipi = "C";
                            frmTerminalSeriTopluGirisi fSerit = new frmTerminalSeriTopluGirisi();
                            fSerit.ShowDialog();
                            txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                            Ekle();
                        }


                        // Returning here keeps the normal lookup below from running for a
                        // recognised serial.
                        return;

                    }
                }


                string StokkoduYada = StokKoduYadaBarkodu;
                bool bulunduMu = false;
                double _eklenecekSatirNo = 0;




                // Composite codes separated by ';' are split here. Four parts are
                // stock;batch;lot;quantity: for example, ABC;p1;3;10 gives stock ABC, batch P1
                // (upper-cased), lot 3 and quantity 10. The lot must parse as an integer.
                if (StokkoduYada.Contains(";"))
                {
                    if (StokkoduYada.Split(';').Length == 4)
                    {
                        string[] veri = StokkoduYada.Split(';');

                        string cStokKodu = veri[0];
                        txtStokAdi.Text = ws.stokAdiNe(cStokKodu);
                        string cPartiKodu = veri[1].ToUpper();
                        string cLotNo = veri[2];
                        string cMiktar = veri[3];

                        stokBulundumu = true;
                        txtStokKodu.Text = cStokKodu;
                        txtPartiKodu.Text = cPartiKodu;
                        txtLotNo.Text = cLotNo;
                        txtMiktar.Text = cMiktar;
                        cevrim = 1;
                        sto_detay_takip = 2;

                        // If that batch and lot card does not exist yet, the card is created and
                        // the whole scanned text is registered as a barcode for it.
                        if (!ws.partiLotKartiVarmiStokKoduKontrol(cStokKodu, cPartiKodu, int.Parse(cLotNo)))
                        {
                            ws.partiLotKaydet(cStokKodu, cPartiKodu, int.Parse(cLotNo));
                            ws.barkodKaydet(StokkoduYada, cStokKodu, cPartiKodu, cLotNo);
                        }
                    }

                    // Five parts are stock;batch;production date;expiry;quantity. The lot is fixed
                    // at 1, the mode is set to 2, and the method returns with focus on the add
                    // button without a server lookup.
                    if (StokkoduYada.Split(';').Length == 5)
                    {
                        string[] veri = StokkoduYada.Split(';');

                        string cStokKodu = veri[0];
                        txtStokAdi.Text = ws.stokAdiNe(cStokKodu);
                        string cPartiKodu = veri[1].ToUpper();
                        string cUretimTarihi = veri[2];
                        string cSKT = veri[3];
                        string cMiktar = veri[4];

                        stokBulundumu = true;
                        txtStokKodu.Text = cStokKodu;
                        txtPartiKodu.Text = cPartiKodu;
                        txtLotNo.Text = "1";
                        txtMiktar.Text = cMiktar;
                        cevrim = 1;
                        sto_detay_takip = 2;
                        btnEkle.Focus();
                        return;
                    }
                    // For the other ';' cases, the tracking mode of the current stock code is read
                    // from STOKLAR, with apostrophes doubled so the value sits inside the quoted
                    // literal. Modes 0 and 3 get the batch and lot boxes cleared and disabled. The
                    // four-part case does not return, so it continues into the lookup below with
                    // the whole scanned text.
                    string detayTakipSor = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");
                    if (detayTakipSor == "0" || detayTakipSor == "3")
                    {
                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "0";
                        txtPartiKodu.Enabled = false;
                        txtLotNo.Enabled = false;
                    }
                }

                #region BARKOD
                // Every caller in this form passes BARKOD or STOKKODU, so this block runs whenever
                // none of the cases above returned.
                if (Tipi != "")
                {
                    stokBulundumu = false;
                    bool teraziBarkodu = false;
                    double teraziBarkoduMiktari = 0;
                    string teraziBarkoduYeniStokKodu = "";

                    // A 13-character barcode defined as a scale label is split into a stock code
                    // and a weight. Characters 0 to 6 are the code, and characters 7 to 11 are
                    // read as a number and divided by 1000. For 2012345012508 the code is 2012345,
                    // and 01250 gives 1.25, shown through the ###.### format. The lookup then
                    // continues as a barcode lookup of the 7-character code.
                    if (TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu) && frmTerminalGiris.teraziBarkoduUygulamasiVarmi)
                    {
                        if (StokKoduYadaBarkodu.Length == 13)
                        {

                            teraziBarkodu = true;
                            teraziBarkoduYeniStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                            teraziBarkoduMiktari = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                            txtMiktar.Text = string.Format("{0:###.###}", teraziBarkoduMiktari);
                            Tipi = "BARKOD";
                            StokKoduYadaBarkodu = teraziBarkoduYeniStokKodu;

                        }
                    }

                    DataSet ds = new DataSet();
                    // Barcode lookups go through the barcode table for the current depot, and
                    // stock-code lookups through the stock table. The table name read below has to
                    // match the call that was made.
                    if (Tipi == "BARKOD")
                    {
                        ds = new DataSet();
                        ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                    }
                    else
                    {
                        ds = new DataSet();
                        ds = ws.StokGetir(StokKoduYadaBarkodu);
                    }

                    DataTable dt = new DataTable();

                    if (Tipi == "BARKOD")
                    {
                        dt = ds.Tables["BARKOD_TANIMLARI"];
                    }
                    else
                    {
                        dt = ds.Tables["STOKLAR"];
                    }

                    // Only the first returned row is used.
                    if (dt.Rows.Count > 0)
                    {

                        DataRow dr = dt.Rows[0];
                        if (Tipi == "BARKOD")
                        {
                            // Green on the searched box confirms that the lookup succeeded; a
                            // failed lookup turns it red further down.
                            txtBarkod.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            txtStokKodu.BackColor = Color.LightGreen;
                        }

                        if (dr.RowState != DataRowState.Deleted)
                        {
                            stokBulundumu = true;

                            // A unique-label row carries its own box quantity, depot, address and
                            // quantity at the address. The quantity box starts at the box quantity
                            // and focus moves to the address box, where Enter saves the line.
                            if (dr["UNIQUEETIKET"].ToString() == "1")
                            {
                                uniqueEtiketBarkodu = dr["ETIKETBARKODU"].ToString();
                                kutuMiktari = dr["KUTUMIKTARI"].ToString();
                                etiketDepoNo = dr["DEPONO"].ToString();
                                etiketAdresKodu = dr["ADRESKODU"].ToString();
                                etiketDepoNo = dr["DEPONO"].ToString();
                                etiketAdrestekiMiktar = dr["ADRESTEKIMIKTAR"].ToString();
                                txtMiktar.Text = kutuMiktari;
                                txtAdresKodu.Focus();
                                uniqueEtiketMi = true;
                            }
                            else
                            {
                                uniqueEtiketBarkodu = "";
                                kutuMiktari = "1";
                                etiketDepoNo = "0";
                                etiketAdresKodu = "";
                                etiketAdrestekiMiktar = "0";
                                txtMiktar.Enabled = true;
                                uniqueEtiketMi = false;
                            }

                            if (uniqueEtiketMi)
                            {
                                txtStokKodu.Enabled = false;
                                txtPartiKodu.Enabled = false;
                                txtLotNo.Enabled = false;
                                // Asks for the label's quantity at the current depot and scanned
                                // address. A first element of -1 means the label is not there,
                                // which resets the line and stops. Otherwise the second element
                                // becomes the quantity, and it stays editable unless
                                // UEMIKTARKAPALIIRSALIYE is set.
                                string[] adrestekiEtiket = ws.UniqueEtiketAdrestekiMiktar(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                                if (adrestekiEtiket[0] != "-1")
                                {
                                    txtMiktar.Text = adrestekiEtiket[1];
                                    txtMiktar.Enabled = !frmTerminalGiris.UEMIKTARKAPALIIRSALIYE;
                                }
                                else
                                {
                                    MessageBox.Show(uniqueEtiketBarkodu + " Numaralı etiket " + txtAdresKodu.Text + " Adresinde bulunamadı!!!");
                                    EvrakBaslangicDegerleri();
                                    return;
                                }
                            }
                            else
                            {
                                txtStokKodu.Enabled = true;
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = true;
                                txtMiktar.Enabled = true;
                            }

                            // The name shown joins the manufacturer code and the stock name with a
                            // space.
                            txtStokKodu.Text = dr["sto_kod"].ToString();
                            txtStokAdi.Text = dr["sto_uretici_kodu"].ToString() + " " + dr["sto_isim"].ToString();

                            // The barcode's unit pointer picks the unit name and the conversion.
                            // Unit 1 uses its own factor; units 2 to 4 multiply the unit 1 factor
                            // by their own; any other value falls back to unit 1. For factors -1
                            // and 12 with pointer 2, the box shows -12.
                            if (dr["bar_birimpntr"].ToString() == "1")
                            {
                                lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                                txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                            }
                            else if (dr["bar_birimpntr"].ToString() == "2")
                            {
                                lblBirimAdi.Text = dr["sto_birim2_ad"].ToString();
                                txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim2_katsayi"].ToString())).ToString();

                            }
                            else if (dr["bar_birimpntr"].ToString() == "3")
                            {
                                lblBirimAdi.Text = dr["sto_birim3_ad"].ToString();
                                txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim3_katsayi"].ToString())).ToString();
                            }
                            else if (dr["bar_birimpntr"].ToString() == "4")
                            {
                                lblBirimAdi.Text = dr["sto_birim4_ad"].ToString();
                                txtCevrim.Text = (float.Parse(dr["sto_birim1_katsayi"].ToString()) * float.Parse(dr["sto_birim4_katsayi"].ToString())).ToString();
                            }
                            else
                            {
                                lblBirimAdi.Text = dr["sto_birim1_ad"].ToString();
                                txtCevrim.Text = float.Parse(dr["sto_birim1_katsayi"].ToString()).ToString();
                            }

                            // A zero factor is replaced by 1, and cevrim is stored without its
                            // sign, so -12 becomes 12.
                            if (txtCevrim.Text == "0")
                                txtCevrim.Text = "1";


                            cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);
                            // int.Parse here requires a numeric sto_detay_takip value in the row.
                            sto_detay_takip = int.Parse(dr["sto_detay_takip"].ToString());

                            if (dr["sto_detay_takip"].ToString() == "0")
                            {
                                // Mode 0 has no batch or lot. It shows the depot's quantity for
                                // today and focuses the quantity box.
                                double depomiktari = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                                lblDepodakiMiktar.Text = depomiktari.ToString();
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";

                                txtPartiKodu.Enabled = false;
                                txtLotNo.Enabled = false;

                                txtMiktar.SelectAll();
                                txtMiktar.Focus();
                            }
                            else if (dr["sto_detay_takip"].ToString() == "1")
                            {
                                // Mode 1 tracks the batch only. A barcode that carries a batch
                                // fills it and jumps to the quantity box; a stock-code lookup
                                // leaves the batch for the user to enter.
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = false;
                                if (bulunduMu)
                                {
                                    txtMiktar.Text = _eklenecekSatirNo.ToString();
                                }

                                if (Tipi == "BARKOD")
                                {
                                    if (dr["bar_partikodu"].ToString() != "")
                                    {
                                        txtPartiKodu.Text = dr["bar_partikodu"].ToString();
                                        txtMiktar.SelectAll();
                                        txtMiktar.Focus();
                                    }
                                }
                                else
                                {
                                    txtPartiKodu.SelectAll();
                                    txtPartiKodu.Focus();
                                }
                            }
                            else if (dr["sto_detay_takip"].ToString() == "2")
                            {
                                // Mode 2 tracks batch and lot. A barcode with a batch brings both
                                // the batch and the lot; for a stock-code lookup a batch code
                                // built from today's date may be proposed.
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = true;
                                txtLotNo.Enabled = true;
                                if (bulunduMu)
                                {
                                    txtMiktar.Text = _eklenecekSatirNo.ToString();
                                }

                                if (Tipi == "BARKOD")
                                {
                                    if (dr["bar_partikodu"].ToString() != "")
                                    {
                                        txtPartiKodu.Text = dr["bar_partikodu"].ToString();
                                        txtLotNo.Text = dr["bar_lotno"].ToString();
                                        txtMiktar.SelectAll();
                                        txtMiktar.Focus();
                                    }
                                }
                                else
                                {
                                    // When the automatic batch parameter is set, its YYYYMMDD or
                                    // DDMMYYYY token picks the date layout, and DDMMYYYY wins if
                                    // both appear. The formatted date followed by '.' becomes the
                                    // batch prefix.
                                    if (frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI != "")
                                    {
                                        string tarihTipi = "";
                                        if (frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI.Contains("YYYYMMDD"))
                                        {
                                            tarihTipi = "yyyyMMdd";
                                        }
                                        if (frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI.Contains("DDMMYYYY"))
                                        {
                                            tarihTipi = "ddMMyyyy";
                                        }

                                        string yyyyMMdd = string.Format("{0:" + tarihTipi + "}", DateTime.Today);

                                        string[] ParcalaTire = frmTerminalGiris.OTOMATIKPARTILOTPARAMETRESI.Split('.');
                                        string TireDegeri = "";

                                        // Split always returns at least one element, so the dot is
                                        // always appended.
                                        if (ParcalaTire.Length > 0)
                                        {
                                            TireDegeri = ".";
                                        }

                                        string partiBaslangic = yyyyMMdd + TireDegeri;
                                        // The newest PARTILOT code that starts with the prefix is
                                        // rebuilt by the SQL expression and proposed. With none
                                        // found, the prefix plus 1 is proposed, and in both cases
                                        // the lot is set to 1.
                                        string partilotNo = ws.tablodanVeriOku("(SUBSTRING(pl_partikodu,0,9)+'.'+dbo.mirolia_nvarcharToInt(SUBSTRING(pl_partikodu,10,4)))",
                                            "PARTILOT", " WHERE pl_partikodu LIKE '" + partiBaslangic + "%' ORDER BY pl_create_date desc");

                                        if (partilotNo == "")
                                            partilotNo = partiBaslangic + "1";

                                        txtPartiKodu.Text = partilotNo;
                                        txtLotNo.Text = "1";
                                    }
                                    txtPartiKodu.SelectAll();
                                    txtPartiKodu.Focus();
                                }
                            }
                            else if (dr["sto_detay_takip"].ToString() == "3")
                            {
                                txtPartiKodu.Text = "";
                                txtLotNo.Text = "";
                                txtPartiKodu.Enabled = false;
                                txtLotNo.Enabled = false;

                                // Mode 3 is serial-tracked and handled like the automatic serial
                                // case above, with a larger maximum for the bulk dialog. The line
                                // is saved right away through Ekle.
                                if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text))
                                {
                                    Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                                    Terminal_SeriListesi ser = new Terminal_SeriListesi();
                                    ser.seriNumarasi = txtBarkod.Text;
                                    ser.adresKodu = txtAdresKodu.Text;
                                    Terminal_SeriListesi.okutulanSeriler.Add(ser);
                                    Terminal_SeriListesi.okutulanMiktar = 1;
                                    Ekle();
                                }
                                else
                                {

                                    frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
                                    frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                    frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                    frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;
                                    frmTerminalSeriTopluGirisi.girisCikisTipi = "C";
                                    frmTerminalSeriTopluGirisi fSerit = new frmTerminalSeriTopluGirisi();
                                    fSerit.ShowDialog();
                                    txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                    Ekle();
                                }
                            }
                            else
                            {
                                // Any other mode is refused with a message, and no line fields are
                                // filled.
                                MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                            }

                        }
                    }
                    else
                    {
                        // No match: the line is reset and the searched box turns red with its text
                        // selected, ready for a rescan.
                        stokBulundumu = false;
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

                        // Users with stock-card or supervisor rights are offered the new stock
                        // card form. It opens non-modally, so this method ends without waiting for
                        // it.
                        if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                        {
                            if
                            (
                                MessageBox.Show("Okutulan Ürün Bulunamadı.\nStok Kartını tanımlamak ister misiniz?", "Soru",
                                                MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes
                            )
                            {

                                frmTerminalYeniStok fr = new frmTerminalYeniStok();
                                fr.Show();
                            }
                        }

                    }

                }

                #endregion

            }
        }

        /// <summary>
        /// Clears every per-line field and flag so the next scan starts from scratch, while the
        /// header is kept.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim = 1;
            sto_detay_takip = 0;
            uniqueEtiketMi = false;
            uniqueEtiketBarkodu = "";
            kutuMiktari = "1";
            etiketDepoNo = "0";
            etiketAdresKodu = "";
            etiketAdrestekiMiktar = "0";

            txtBarkod.Text = "";
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtPartiKodu.Text = "";
            txtLotNo.Text = "0";
            // The address defaults to the depot number when varsayilanAdresDepoNoOlsun is set, for
            // example 3 for depot 3.
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }
            else
            {
                txtAdresKodu.Text = "";
            }
            txtMiktar.Text = "0";
            lblDepodakiMiktar.Text = "0.000";
            stokBulundumu = false;
            uniqueEtiketMi = false;

            // Focus goes to the address box when addressed depots are on; otherwise it goes to the
            // barcode box, which is turned red.
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                txtAdresKodu.SelectAll();
                txtAdresKodu.Focus();
            }
            else
            {
                txtBarkod.BackColor = Color.Red;
                txtBarkod.SelectAll();
                txtBarkod.Focus();
            }
        }



        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the quantity box saves the line.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Validates and saves the current line. Checks run in a fixed order and stop at the first
        /// failure, turning the offending box red and focusing it: connection, series, sequence,
        /// pallet number, found item, stock code, address, depot, quantity range, batch and lot or
        /// serials, unique-label production record and stock sufficiency. Only then is the save
        /// called. After a successful save the line is cleared and the header is locked to the
        /// depot.
        /// </summary>
        private void Ekle()
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
                if (txtEvrakSeri.Text == "")
                {

                    // Missing header data sends the user back to the first tab.
                    tabControl1.SelectedIndex = 0;
                    txtEvrakSeri.BackColor = Color.Red;
                    txtEvrakSeri.Focus();
                }
                else if (txtEvrakSira.Text == "")
                {
                    tabControl1.SelectedIndex = 0;
                    txtEvrakSira.BackColor = Color.Red;
                    txtEvrakSira.Focus();
                }
                else if (txtPaletNumarasi.Text == "")
                {
                    tabControl1.SelectedIndex = 0;
                    txtPaletNumarasi.BackColor = Color.Red;
                    txtPaletNumarasi.Focus();
                }
                else if (stokBulundumu == false)
                {
                    txtBarkod.BackColor = Color.Red;
                    txtBarkod.Focus();
                }
                else if (txtStokKodu.Text == "")
                {
                    txtBarkod.BackColor = Color.Red;
                    txtBarkod.Focus();
                }
                else if (frmTerminalGiris.dinamikDepoAktif == true && txtAdresKodu.Text == "" && chkSadeceAdrestekiler.Checked)
                {
                    txtAdresKodu.BackColor = Color.Red;
                    txtAdresKodu.Focus();
                }
                else
                {
                    // With addressed depots and the checkbox on, non-serial items need an address
                    // that exists in the current depot. The letter X, in either case, is accepted
                    // without that check and also skips the stock comparisons further down.
                    if (frmTerminalGiris.dinamikDepoAktif == true && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI && chkSadeceAdrestekiler.Checked)
                    {
                        if (txtAdresKodu.Text == "")
                        {
                            txtAdresKodu.BackColor = Color.Red;
                            txtAdresKodu.Focus();
                            return;

                        }

                        if (txtAdresKodu.Text.ToUpper() != "X")
                        {
                            if (!ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()))
                            {
                                txtAdresKodu.BackColor = Color.Red;
                                txtAdresKodu.Focus();
                                return;
                            }
                        }

                        txtAdresKodu.BackColor = Color.LightGreen;

                    }

                    // A missing depot only moves focus and saves nothing.
                    if (cmbDepo.SelectedIndex < 0)
                    {
                        cmbDepo.Focus();
                    }
                    else if (txtMiktar.Text == "")
                    {
                        txtMiktar.BackColor = Color.Red;
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                    else if (double.Parse(txtMiktar.Text) <= 0)
                    {
                        txtMiktar.BackColor = Color.Red;
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                    else if (double.Parse(txtMiktar.Text) > 99999999)
                    {
                        txtMiktar.BackColor = Color.Red;
                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                    else
                    {
                        txtMiktar.BackColor = Color.LightGreen;

                        // Batch-tracked items need a batch.
                        if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                        {
                            if (txtPartiKodu.Text == "")
                            {
                                txtPartiKodu.BackColor = Color.Red;
                                txtPartiKodu.Focus();
                                return;
                            }
                            txtPartiKodu.BackColor = Color.LightGreen;
                        }
                        else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                        {
                            if (txtPartiKodu.Text == "")
                            {
                                txtPartiKodu.BackColor = Color.Red;
                                txtPartiKodu.Focus();
                                return;
                            }
                            if (txtLotNo.Text == "")
                            {
                                txtLotNo.BackColor = Color.Red;
                                txtLotNo.Focus();
                                return;
                            }

                            // For batch-and-lot items, users with batch/lot card or supervisor
                            // rights also need an existing card for this stock, batch and lot.
                            // Users without those rights cannot save such a line at all.
                            if (Terminal_KullaniciYetkileri.PARTI_LOT_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
                            {

                                if (!ws.partiLotKartiVarmiStokKoduKontrol(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)))
                                {
                                    MessageBox.Show("Girmiş olduğunuz " + txtPartiKodu.Text + "-" + txtLotNo.Text + "\nParti Lot Kartı Mikro'ya kayıtlı değildir.", "Dikkat", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                                    return;

                                }
                            }
                            else
                            {
                                txtPartiKodu.BackColor = Color.Red;
                                txtPartiKodu.SelectAll();
                                txtPartiKodu.Focus();
                                return;
                            }
                            txtPartiKodu.BackColor = Color.LightGreen;
                            txtLotNo.BackColor = Color.LightGreen;
                        }
                        else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                        {
                            // Serial-tracked items loop until serials exist. The bulk serial
                            // dialog opens while the shared list is empty or its count is 0.
                            while (true)
                            {
                                if (Terminal_SeriListesi.okutulanSeriler.Count == 0 || Terminal_SeriListesi.okutulanMiktar == 0)
                                {
                                    frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                    frmTerminalSeriTopluGirisi fSerit = new frmTerminalSeriTopluGirisi();
                                    fSerit.ShowDialog();
                                }
                                // If the count is still 0, the user may give up, which resets the
                                // line; answering No goes round the loop and reopens the dialog.
                                if (Terminal_SeriListesi.okutulanMiktar == 0)
                                { //Vazgeçilecek mi? Sorulacak...
                                    if (
                                           MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru",
                                                              MessageBoxButtons.YesNo,
                                                              MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes
                                       )
                                    {
                                        EvrakBaslangicDegerleri();
                                        return;
                                    }
                                }
                                else
                                {
                                    break;
                                }

                            }
                        }

                        if (uniqueEtiketMi)
                        {
                            // A unique-label line needs a production record for its label barcode;
                            // a count of 0 stops the save with a message that names the batch
                            // code.
                            if (ws.UretimKaydiVarmi(uniqueEtiketBarkodu) == 0)
                            {
                                MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız\nİŞ EMRİ NO = " + txtPartiKodu.Text);
                                return;
                            }
                        }

                        // With the checkbox off, the address is blanked before it is copied below,
                        // so such lines are saved without an address.
                        if (frmTerminalGiris.dinamikDepoAktif && !chkSadeceAdrestekiler.Checked)
                        {
                            txtAdresKodu.Text = "";
                        }

                        string stokKodu = "";
                        string partiKodu = "";
                        string lotNo = "";
                        string barkod = "";
                        string adresKodu = "";
                        int lotno = 0;
                        int satirno = 0;
                        double miktar = 0;

                        stokKodu = txtStokKodu.Text;
                        partiKodu = txtPartiKodu.Text;
                        lotNo = "";
                        barkod = txtBarkod.Text;
                        adresKodu = txtAdresKodu.Text;



                        miktar = double.Parse(txtMiktar.Text);

                        // An empty lot box is sent as lot 0.
                        if (txtLotNo.Text != "")
                        {
                            lotno = int.Parse(txtLotNo.Text);
                        }


                        // For a unique label taken from an address, the quantity may not exceed
                        // what that label holds there; for example, 12 requested against 10 held
                        // is refused.
                        if (frmTerminalGiris.dinamikDepoAktif && chkSadeceAdrestekiler.Checked && uniqueEtiketMi)
                        {
                            //Tek Barkod Olarak Çıkış
                            float adrestekimiktar = ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, txtBarkod.Text, islemYapilanDepoNo.ToString());
                            if (miktar > adrestekimiktar && chkSadeceAdrestekiler.Checked)
                            {
                                MessageBox.Show("Okutmuş olduğunuz etiket miktari " + adrestekimiktar + ".\nİlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                                return;
                            }
                        }





                        // Stock sufficiency is checked only when the depot has no NEGATIFIZINDEPO
                        // parameter value and the checkbox is on, and each comparison is skipped
                        // when the address is X. Untracked items are compared with the depot
                        // quantity for today and then with the address quantity. Batch items are
                        // compared with the quantity of their batch and lot and then with the
                        // address quantity. Other modes are compared with the depot quantity.
                        if (frmTerminalGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && chkSadeceAdrestekiler.Checked)
                        {
                            double depodaki = 0, partidekiMiktar = 0, adrestekiMiktar = 0;
                            if (sto_detay_takip == 0)
                            {
                                depodaki = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                                if (txtAdresKodu.Text.ToUpper() != "X")
                                {
                                    if (miktar > depodaki)
                                    {
                                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                        return;
                                    }
                                    adrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                                    if (miktar > adrestekiMiktar)
                                    {
                                        MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                        return;
                                    }
                                }



                            }
                            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                            {
                                // The batch and lot quantity comes from the service for today,
                                // keyed by the typed batch and the parsed lot number.
                                if (chkSadeceAdrestekiler.Checked)
                                    partidekiMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                                if (txtAdresKodu.Text.ToUpper() != "X")
                                {
                                    if (miktar > partidekiMiktar)
                                    {
                                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                        return;
                                    }
                                    adrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text), "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                                    if (miktar > adrestekiMiktar)
                                    {
                                        MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                depodaki = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                                if (txtAdresKodu.Text.ToUpper() != "X")
                                {
                                    if (miktar > depodaki)
                                    {
                                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                        return;
                                    }
                                }
                            }
                        }
                        else if (!frmTerminalGiris.dinamikDepoAktif && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "" && chkSadeceAdrestekiler.Checked)
                        {
                            double depodaki = 0, partidekiMiktar = 0, adrestekiMiktar = 0;
                            if (sto_detay_takip == 0)
                            {
                                depodaki = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                                if (txtAdresKodu.Text.ToUpper() != "X")
                                {
                                    if (miktar > depodaki)
                                    {
                                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                        return;
                                    }
                                }

                            }
                            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
                            {
                                if (chkSadeceAdrestekiler.Checked)
                                    partidekiMiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                                if (txtAdresKodu.Text.ToUpper() != "X")
                                {
                                    if (miktar > partidekiMiktar)
                                    {
                                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                depodaki = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                                if (txtAdresKodu.Text.ToUpper() != "X")
                                {
                                    if (miktar > depodaki)
                                    {
                                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                                        return;
                                    }
                                }
                            }
                        }

                        // The document's sequence number is what is sent as the line number
                        // argument of the save.
                        satirno = int.Parse(txtEvrakSira.Text);


                        string _cariHesapKodu = txtMusteriKodu.Text;
                        string _guid = System.Guid.NewGuid().ToString();
                        if (uniqueEtiketBarkodu == "" && uniqueEtiketMi)
                            uniqueEtiketBarkodu = barkod;
                        string paletno = "";
                        paletno = txtPaletNumarasi.Text;

                        // Saves one pallet line with the user's credentials, series, sequence,
                        // depot, address, stock, batch, lot, customer code, quantity and pallet
                        // number.
                        bool sonuc = ws.PaletTanimlamaKaydet(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                            txtEvrakSeri.Text, satirno, islemYapilanDepoNo, adresKodu,
                            stokKodu, partiKodu, lotno, _cariHesapKodu, miktar, paletno, 1);

                        // If the save fails, the entered fields are kept so the user can retry.
                        if (!sonuc)
                        {
                            MessageBox.Show("Palet satırı kaydedilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            return;
                        }

                        // Success clears the line, locks the header to the depot that was used,
                        // and places focus for the next scan the same way the tab handler does.
                        EvrakBaslangicDegerleri();
                        EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString());
                        if (frmTerminalGiris.dinamikDepoAktif)
                        {
                            if (chkSadeceAdrestekiler.Checked)
                            {
                                txtAdresKodu.SelectAll();
                                txtAdresKodu.Focus();
                            }
                            else
                            {
                                txtBarkod.SelectAll();
                                txtBarkod.Focus();
                            }
                        }
                        else
                            txtBarkod.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Focus ends on the barcode box even when Ekle stopped at a validation and focused another
        /// box.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
            txtBarkod.Focus();
        }

        /// <summary>
        /// Reacts to every depot selection, including the ones made by DepolariYukle and
        /// EvrakUstBilgiKilitle. The number before ';' is parsed into islemYapilanDepoNo, and
        /// int.Parse throws if it is not numeric. Both printer lists are then reloaded for that
        /// depot.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string depono = cmbDepo.Text;
            string[] sec = depono.Split(';');
            string depotext = sec[0];
            islemYapilanDepoNo = int.Parse(depotext);

            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }

            Yazicilar();
            YazicilarStok();

            // A disabled combo means the header is locked, so the series and sequence are left
            // untouched.
            if (!cmbDepo.Enabled)
                return;

            // A new document gets a fresh series and the next free sequence; an opened document
            // gets the caller's series and sequence.
            if (yeniEvrakmi && gelenEvrakSira == "")
            {
                // Every branch below yields the prefix plus the user name when a prefix is set,
                // and 'M' plus the terminal number otherwise.
                string serino = "";
                if (frmTerminalGiris.seriNoElterminalineGoremi == true)
                {
                    if (frmTerminalGiris.EVRAKSERIONEK != "")
                    {
                        serino = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                    }
                    else
                    {
                        serino = "M" + frmTerminalGiris.terminalNo;
                    }
                }
                else
                {
                    if (frmTerminalGiris.EVRAKSERIONEK != "")
                    {
                        serino = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                    }
                    else
                    {
                        if (frmTerminalGiris.seriNoElterminalineGoremi)
                            serino = "M" + frmTerminalGiris.terminalNo;
                        else
                        {
                            serino = "M" + frmTerminalGiris.terminalNo;
                        }
                    }
                }
                txtEvrakSeri.Text = serino;
                int Satirsayisi = ws.PaletTanimlamaEvrakSira(txtEvrakSeri.Text) + 1;
                txtEvrakSira.Text = Satirsayisi.ToString();
            }
            else
            {
                EVRAKSERI = gelenEvrakSeri;
                EVRAKSIRA = gelenEvrakSira;
                txtEvrakSeri.Text = gelenEvrakSeri;
                txtEvrakSira.Text = gelenEvrakSira;
            }

        }


        /// <summary>
        /// Enter in the address box calls Terminal_Islemler.UEParametreleriniYukle when addressed
        /// depots are on. It then saves the line if an item is already loaded, and otherwise hands
        /// focus to the barcode box. A unique-label scan, which moves focus here, gets posted this
        /// way.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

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
        /// Enter follows the entry order for the tracking mode: batch-only goes to the quantity
        /// box, and batch-and-lot goes to the lot box. Other modes leave focus where it is.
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
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    txtLotNo.SelectAll();
                    txtLotNo.Focus();
                }
            }
        }

        /// <summary>
        /// In batch-and-lot mode, Enter in the lot box moves on to the quantity box.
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
        /// Reads the selected list row back by the column positions written in EvrakDetayYukle and
        /// enables quantity change and delete for it. State is reset first, so when the selection
        /// is cleared the delete controls are hidden and secilenGuid is empty.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;

            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;
                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
                    secilenPartiKodu = lvListeUstBilgi.Items[i].SubItems[4].Text;
                    secilenLotNo = lvListeUstBilgi.Items[i].SubItems[5].Text;
                    secilenSatirNo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    secilenGuid = lvListeUstBilgi.Items[i].SubItems[7].Text;

                    // The label count starts at 1 for each newly selected row.
                    txtEtiketMiktari.Text = "1";
                    break;
                }
            }
            // A row ID of "0" is treated as no selection.
            if (secilenSatirID != "0")
            {
                txtYeniMiktar.Text = secilenMiktar;
                btnMiktarDegistir.Enabled = true;

                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }

        }

        /// <summary>
        /// After the user confirms, deletes the saved row whose ID equals secilenGuid, with
        /// apostrophes doubled inside the literal.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if
                        (
                            MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes
                        )
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                                                  "DELETE FROM MBTPALETTANIMLAMA WHERE ID='" + secilenGuid.Replace("'", "''") + "'"))
                {

                }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }

            // Whatever the answer, the selection is cleared and the list reloaded.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle();
            // Switching to the entry tab runs the tab handler's focus logic.
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();

        }

        /// <summary>
        /// Clears both stock search boxes; the result lists are kept.
        /// </summary>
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
        /// Runs a stock search when either box has text and lists the code, name and tracking mode
        /// of each match. The batch/lot list is cleared too, so it never shows lots of an earlier
        /// item. Afterwards the input panel is hidden so the results are visible.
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
                txtStokKoduArama.BackColor = Color.LightGreen;
                txtStokAdiArama.BackColor = Color.LightGreen;
                DataSet ds = new DataSet();
                ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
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
                        ListViewItem item = new ListViewItem(dr["sto_kod"].ToString());
                        item.SubItems.Add(dr["sto_isim"].ToString());
                        item.SubItems.Add(dr["sto_detay_takip"].ToString());
                        lvListeStokArama.Items.Add(item);
                    }

                }
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Selecting a found item remembers its code and tracking mode.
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
                    // Modes 1 and 2 fetch the item's batches and lots for the current depot; modes
                    // 0 and 3 show the continue button directly.
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        PartiLotListesi(secilenStokKodu);
                    }
                    else if (secilenDetayTakip == "0" || secilenDetayTakip == "3")
                    {
                        btnDevam.Visible = true;
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Fills the batch/lot list with the batch code, the lot number and the expiry date
        /// formatted as day-month-year.
        /// </summary>
        private void PartiLotListesi(string stokKodu)
        {
            DataSet ds = new DataSet();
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
                    ListViewItem item = new ListViewItem(dr["pl_partikodu"].ToString());
                    item.SubItems.Add(dr["pl_lotno"].ToString());
                    item.SubItems.Add(string.Format("{0:dd-MM-yyyy}", dr["pl_son_kullanim_tar"]));

                    lvPartiLot.Items.Add(item);
                }


            }
        }

        /// <summary>
        /// Remembers the chosen batch and lot and shows the continue button.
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

            if (secilenPartiKodu != "" || secilenLotNo != "")
            {
                btnDevam.Visible = true;
            }
        }

        /// <summary>
        /// Carries the search choice to the entry tab. The line is reset, the stock code is put in
        /// its box, and the Enter handler is called by hand, so StokBilgileriniYukle runs the usual
        /// lookup by stock code.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;

                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                tabControl1.SelectedIndex = 1;

                // The chosen batch and lot then overwrite what the lookup proposed; mode 1 sets
                // the lot to 0.
                if (secilenDetayTakip == "0")
                {
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "1")
                {
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = "0";
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }
                else if (secilenDetayTakip == "2")
                {
                    txtPartiKodu.Text = secilenPartiKodu;
                    txtLotNo.Text = secilenLotNo;
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                }

            }
            // The selection is cleared afterwards in every case.
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }

        /// <summary>
        /// Enter in the series box moves on to the sequence box, unless the series is empty.
        /// </summary>
        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSeri.Text == "")
                {
                    txtEvrakSeri.Focus();
                    return;
                }
                txtEvrakSeri.SelectAll();
                txtEvrakSira.Focus();
            }
        }

        /// <summary>
        /// The only effect is to keep focus in an empty sequence box; a filled box leaves focus
        /// unchanged.
        /// </summary>
        private void txtEvrakSira_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSira.Text == "")
                {
                    txtEvrakSira.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// When the form's own virtual keyboard is configured, the system input panel is hidden and
        /// the keyboard dialog opens modally for this box. Focus moves to the search button first,
        /// so the box is not the focused control while the dialog edits it. Without that setting,
        /// the input panel is shown instead.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }

                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
                frmTerminalKlayve fr = new frmTerminalKlayve(this, txtStokKoduArama, btnArama);
                fr.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                    inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Same pattern as txtStokKoduArama_GotFocus, for the stock name search box.
        /// </summary>
        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }

                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokAdiArama.Text;
                frmTerminalKlayve fr = new frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                fr.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                    inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Same pattern, for the customer code search box, with the customer search button as the
        /// target.
        /// </summary>
        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }

                btnCariAra.Focus();
                frmTerminalKlayve.yazilanYazi = txtCariKodu.Text;
                frmTerminalKlayve fr = new frmTerminalKlayve(this, txtCariKodu, btnCariAra);
                fr.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                    inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Same pattern, for the customer title search box.
        /// </summary>
        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye)
            {
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }


                btnCariAra.Focus();
                frmTerminalKlayve.yazilanYazi = txtUnvan.Text;
                frmTerminalKlayve fr = new frmTerminalKlayve(this, txtUnvan, btnCariAra);
                fr.ShowDialog();
            }
            else
            {
                if (!inputPanel1.Enabled)
                    inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Puts the static document fields back into the new-document state, so the next instance
        /// starts fresh unless a caller sets them again.
        /// </summary>
        private void frmTerminalPaletTanimlama_Closed(object sender, EventArgs e)
        {
            EVRAKSERI = "";
            EVRAKSIRA = "";
            gelenEvrakSeri = "";
            gelenEvrakSira = "";
            yeniEvrakmi = true;
        }

        /// <summary>
        /// Leaving an empty series box pulls focus back to it.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
                return;
            }
            // When no sequence was handed in on the instance, the sequence is recomputed as the
            // next free one for the typed series (41 existing gives 42). The sequence key handler
            // is then called as if Enter had been pressed.
            if (EVRAKSIRA == "")
            {
                int Satirsayisi = ws.PaletTanimlamaEvrakSira(txtEvrakSeri.Text) + 1;
                txtEvrakSira.Text = Satirsayisi.ToString();
                txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            }
        }

        /// <summary>
        /// Opens the label-printing form for users with label-printing or supervisor rights.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim fr = new frmTerminalEtiketBasim();
                fr.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }

        }

        /// <summary>
        /// The customer tab opens only while the customer box is editable, that is, before the
        /// header is locked.
        /// </summary>
        private void pictureBoxMusteriSec_Click(object sender, EventArgs e)
        {
            if (txtMusteriKodu.Enabled == true)
            {
                this.tabControl1.SelectedIndex = 4;
            }
        }

        private void txtUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnCariAra.Focus();
            }
        }

        /// <summary>
        /// Enter in the code box moves on to the title box, and Enter there moves to the search
        /// button.
        /// </summary>
        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtUnvan.SelectAll();
                this.txtUnvan.Focus();
            }
        }

        private void btnCariAramaTemizle_Click_1(object sender, EventArgs e)
        {
            this.txtCariKodu.Text = "";
            this.txtUnvan.Text = "";
            this.txtCariKodu.Focus();
        }

        /// <summary>
        /// Searches customers by code and/or title. The title column joins both title fields with
        /// '- ', and the fourth column keeps the representative code that is read on selection.
        /// </summary>
        private void btnCariAra_Click_1(object sender, EventArgs e)
        {
            if (txtCariKodu.Text == "" && txtUnvan.Text == "")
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
                        ListViewItem item = new ListViewItem(dr["cari_kod"].ToString());
                        item.SubItems.Add(dr["cari_unvan1"].ToString() + "- " + dr["cari_unvan2"].ToString());
                        item.SubItems.Add(dr["cari_vdaire_adi"].ToString());
                        item.SubItems.Add(dr["cari_temsilci_kodu"].ToString());
                        lvListeMusteri.Items.Add(item);
                    }

                }
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
            }

        }

        /// <summary>
        /// Copies the selected customer into the header and returns to the first tab, but only
        /// while the header is unlocked. With nothing selected, it focuses the code search box.
        /// </summary>
        private void btnCariSecDevamEt_Click_1(object sender, EventArgs e)
        {
            if (secilenMusteriKodu != "")
            {
                if (this.txtMusteriKodu.Enabled)
                {

                    this.txtMusteriKodu.Text = secilenMusteriKodu;
                    tabControl1.SelectedIndex = 0;
                    this.txtCariKodu.Text = "";
                    this.txtUnvan.Text = "";
                    lvListeMusteri.Items.Clear();
                }

            }
            else
            {
                this.txtCariKodu.Focus();
            }
        }

        /// <summary>
        /// Selecting a row remembers the customer and representative codes and reveals the continue
        /// button.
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
                    secilenMusteriKodu = lvListeMusteri.Items[i].SubItems[0].Text;
                    cari_temsilci_kodu = lvListeMusteri.Items[i].SubItems[3].Text;
                    btnCariSecDevamEt.Visible = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Opens the stock location form for the loaded item. Its inputs are passed through static
        /// fields, and an empty lot box is sent as lot 0.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            if (!stokBulundumu)
            {
                MessageBox.Show("Ürün Okutunuz!");
                return;
            }
            if (frmTerminalGiris.dinamikDepoAktif && stokBulundumu)
            {
                frmTerminalStokNerede.gelenStokKodu = txtStokKodu.Text;
                frmTerminalStokNerede.gelenPartiKodu = txtPartiKodu.Text;
                frmTerminalStokNerede.gelenLotNo = int.Parse(Terminal_Islemler.degerBosIse(txtLotNo.Text, "0"));
                frmTerminalStokNerede.gelenSeriNumarasi = "";
                frmTerminalStokNerede.islemYapilanDepoNo = islemYapilanDepoNo.ToString();

                frmTerminalStokNerede synf = new frmTerminalStokNerede();
                synf.ShowDialog();
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }



        }

        /// <summary>
        /// Fills the first tab's label types. The built-in shipment label is added when its
        /// parameter is E, before the null check, so it remains even without templates; the
        /// SEVKIYAT templates follow without their .repx extension.
        /// </summary>
        private void EtiketTipleri()
        {
            DataSet ds = new DataSet();
            ds = ws.SablonlarTipineGore("SEVKIYAT");
            DataTable dt = ds.Tables[0];
            cmbEtiketTipi.Items.Clear();
            if (ws.parametreDegerOku("SevkiyatEtiketi", "-1") == "E")
            {
                cmbEtiketTipi.Items.Add("SevkiyatEtiketi");
            }

            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx", ""));
                }

            }

            if (cmbEtiketTipi.Items.Count > 0)
                cmbEtiketTipi.SelectedIndex = 0;


        }

        /// <summary>
        /// Lists the SEVKIYAT printers for the current depot in the first tab's printer box. It
        /// prefers the user's default document printer when that name matches an entry exactly.
        /// </summary>
        private void Yazicilar()
        {
            DataSet ds = new DataSet();
            ds = ws.YazicilariListele(islemYapilanDepoNo.ToString(), "SEVKIYAT");
            DataTable dt = ds.Tables[0];
            cmbYazicilar.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar.Items.Add(dr["YAZICI"].ToString());
                }

            }

            if (cmbYazicilar.Items.Count > 0)
                cmbYazicilar.SelectedIndex = 0;

            if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici != "")
            {
                for (int i = 0; i < cmbYazicilar.Items.Count; i++)
                {
                    if (frmTerminalGiris.kullaniciVarsayilanEvrakYazici == cmbYazicilar.Items[i].ToString())
                    {
                        cmbYazicilar.SelectedIndex = i;
                        break;
                    }
                }
            }



        }

        /// <summary>
        /// Queues a pallet label for the whole document. It needs a printer and a label type chosen
        /// and at least one saved line in the list.
        /// </summary>
        private void btnSevkEtiketiBas_Click(object sender, EventArgs e)
        {
            if (cmbYazicilar.Text == "" || cmbEtiketTipi.Text == "")
            {
                return;
            }
            if (lvListeUstBilgi.Items.Count > 0)
            {
                string _yazici = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                string sablonAdi = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();


                // The document's series and parsed sequence identify what is printed.
                ws.SevkiyatEtiketiKaydet(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi, "",
                                                    0, DateTime.Today, DateTime.Today, DateTime.Today,
                                                     txtEvrakSeri.Text, int.Parse(txtEvrakSira.Text), 1, sablonAdi, _yazici, 1);


                MessageBox.Show("Yazıcıya Gönderildi");
            }
            else
            {
                MessageBox.Show("Evrak Bulunamadı!");
            }
        }

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        /// <summary>
        /// Enter in the customer box resolves the typed code through the supplier lookup, retrying
        /// with the depot-specific lookup when the general one returns empty.
        /// </summary>
        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string cariKodu = txtMusteriKodu.Text;
                string tedarikciAdi = "";
                tedarikciAdi = ws.stokTedarikcisiKim(cariKodu);
                if (tedarikciAdi == "")
                {
                    tedarikciAdi = ws.stokTedarikcisiKimDepoBazli(cariKodu, islemYapilanDepoNo.ToString());
                }

                // A non-empty result replaces the typed text and becomes the selected customer;
                // otherwise the typed text is kept.
                if (tedarikciAdi != "")
                {
                    txtMusteriKodu.Text = tedarikciAdi;
                    secilenMusteriKodu = tedarikciAdi;
                }
            }
        }



        private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)
        {
        }

        private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the new stock card form non-modally for users with stock-card or supervisor
        /// rights.
        /// </summary>
        private void pictureBoxYeniStok_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.STOK_KARTI == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalYeniStok fr = new frmTerminalYeniStok();
                fr.Show();
            }
            else
            {
                MessageBox.Show("Yetkiniz olmadığı için Stok Kartı Açamazsınız!");
            }
        }


        /// <summary>
        /// Changes the quantity of the selected saved row.
        /// </summary>
        private void btnMiktarDegistir_Click(object sender, EventArgs e)
        {

            // It returns quietly when nothing is selected, the text is empty, the value is 0, or
            // float.Parse rejects the text.
            if (secilenGuid == "")
                return;

            if (txtYeniMiktar.Text == "")
                return;
            try
            {
                if (float.Parse(txtYeniMiktar.Text) == 0)
                    return;
            }
            catch (FormatException)
            {
                return;
            }


            if
                        (
                            MessageBox.Show("Seçili olan satır güncellenecektir.\nSeçiminizi onaylıyor musunuz?", "Soru",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes
                        )
            {
                // Commas become dots before the value goes into the statement, so 2,5 is stored as
                // 2.5; the row is matched by its ID.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                                   "UPDATE MBTPALETTANIMLAMA SET MIKTAR='" + txtYeniMiktar.Text.Replace(",", ".").Replace("'", "''") + "' WHERE ID='" + secilenGuid.Replace("'", "''") + "'"))
                {

                }
                else
                {
                    MessageBox.Show("Mikro Fiş Satırı güncellenemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }
            // The selection and controls are reset and the list reloaded whatever the outcome.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenGuid = "";
            secilenMiktar = "0";
            txtYeniMiktar.Text = "0";
            btnMiktarDegistir.Enabled = false;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle();

        }

        /// <summary>
        /// Prints labels for the selected list row through EtiketKaydetEvraktan. It sends the
        /// selected stock, batch and lot (an empty lot as 0), the count typed in txtEtiketMiktari,
        /// the unit name shown on the entry tab, the stock's barcode from the service, the chosen
        /// template and printer, and the document's series and sequence.
        /// </summary>
        private void btnYazdirEtiket_Click(object sender, EventArgs e)
        {
            try
            {
            // Without a chosen printer, nothing is sent.
            if (cmbYazicilar2.SelectedIndex < 0)
                return;
            string _yazici = cmbYazicilar2.Items[cmbYazicilar2.SelectedIndex].ToString();
            string sablonAdi = cmbEtiketTipi2.Items[cmbEtiketTipi2.SelectedIndex].ToString();
            DateTime dtp = DateTime.Today;


            if (
              ws.EtiketKaydetEvraktan(frmTerminalGiris.terminalNo, frmTerminalGiris.kullaniciAdi,
                                  0, DateTime.Today, DateTime.Today, DateTime.Today,
                                  islemYapilanDepoNo, secilenStokKodu, secilenPartiKodu, int.Parse(Terminal_Islemler.degerBosIse(secilenLotNo, "0")), "",
                                  0, int.Parse(txtEtiketMiktari.Text), lblBirimAdi.Text,
                                  ws.stokBarkodNe(secilenStokKodu),
                                  "", "",
                                  lblBirimAdi.Text,
                                  1,
                                  sablonAdi, _yazici, "", "",
                                  dtp,
                                  txtEvrakSeri.Text, txtEvrakSira.Text))
            {
                MessageBox.Show("Etiketi Yazıcıya gönderildi.");
            }
            else
            {
                MessageBox.Show("Mikro eTİKET Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            }
            catch
            {
                MessageBox.Show("İşlem Başarısız!!!! Bilgilieri kontrol ediniz.");
            }

        }

        private void pictureBoxEvrakKilitle_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// With document-locking or supervisor rights, sets AKTIF to 0 on every row of the current
        /// series and sequence. The message appears only when the statement reports success.
        /// </summary>
        private void pictureBoxEvrakKilitle_Click_1(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.EVRAK_KILITLEME == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTPALETTANIMLAMA SET AKTIF=0 WHERE EVRAKSERI='" + txtEvrakSeri.Text.Replace("'", "''") + "' AND EVRAKSIRA='" + txtEvrakSira.Text.Replace("'", "''") + "'"))
                {
                    MessageBox.Show("Evrak Pasif");
                }

            }
            else
                MessageBox.Show("Stok Rezervasyon Pasife alma yetkiniz bulunmamaktadır.");

        }

        private void txtAdresKodu_GotFocus(object sender, EventArgs e)
        {
            txtAdresKodu.SelectAll();
        }

        private void txtMusteriKodu_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// With addressed depots on, checking the box sends the user to scan an address first, and
        /// unchecking it clears the address and moves to the barcode box. Without addressed depots,
        /// the address box is cleared and disabled either way.
        /// </summary>
        private void chkSadeceAdrestekiler_CheckStateChanged(object sender, EventArgs e)
        {
            if (frmTerminalGiris.dinamikDepoAktif)
            {
                if (chkSadeceAdrestekiler.Checked)
                {
                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();
                }
                else
                {
                    txtAdresKodu.Text = "";
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                }
            }
            else
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = false;
            }

        }

        /// <summary>
        /// Looks up a pallet by the typed code; an empty box keeps focus instead.
        /// </summary>
        private void btnPaletGetir_Click(object sender, EventArgs e)
        {
            if (txtPaletKoduArama.Text == "")
            {
                this.txtPaletKoduArama.Focus();
            }
            else
                EvrakDetayYuklePaletKodundan(txtPaletKoduArama.Text);
        }
        /// <summary>
        /// Works like EvrakDetayYukle but is keyed by pallet code. Each row also sets the series
        /// and sequence, so the screen switches to the document that owns the pallet, with the
        /// header locked to that document's depot. The last row decides the header values.
        /// </summary>
        private void EvrakDetayYuklePaletKodundan(string PALETKODU)
        {
            DataSet ds = new DataSet();
            DataTable dt;
            string depono = cmbDepo.Text;
            string[] sec = depono.Split(';');
            string depotext = "1";
            try
            {
                depotext = sec[0];
                islemYapilanDepoNo = int.Parse(depotext);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }

            ds = ws.PaletTanimlamaGetirPaletKodunaGore(PALETKODU);
            dt = ds.Tables[0];
            lvListeUstBilgi.Items.Clear();
            depotext = "";
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(dr["ID"].ToString());

                    item.SubItems.Add(dr["STOKKODU"].ToString());
                    item.SubItems.Add(dr["STOKADI"].ToString());
                    depotext = dr["DEPONO"].ToString();
                    txtEvrakSeri.Text = dr["EVRAKSERI"].ToString();
                    txtEvrakSira.Text = dr["EVRAKSIRA"].ToString();
                    txtMusteriKodu.Text = dr["MUSTERIKODU"].ToString();
                    EvrakUstBilgiKilitle(depotext);
                    item.SubItems.Add(dr["MIKTAR"].ToString());
                    item.SubItems.Add(dr["PARTIKODU"].ToString());
                    item.SubItems.Add(dr["LOTNO"].ToString());
                    item.SubItems.Add(dr["PALETKODU"].ToString());
                    item.SubItems.Add(dr["ID"].ToString());

                    txtPaletNumarasi.Text = dr["PALETKODU"].ToString();

                    lvListeUstBilgi.Items.Add(item);
                }

            }

            // Ends on the first tab; once a row has filled the sequence box, the tab handler lets
            // the switch through.
            this.tabControl1.SelectedIndex = 0;

        }

        /// <summary>
        /// Opens the pallet search tab. With an empty sequence, the tab handler sends the user
        /// straight back to the first tab.
        /// </summary>
        private void btnPaletBul_Click(object sender, EventArgs e)
        {
            this.tabControl1.SelectedIndex = 5;
            this.txtPaletKoduArama.SelectAll();
            this.txtPaletKoduArama.Focus();
        }

        /// <summary>
        /// Enter with text in the box runs the same lookup as the button.
        /// </summary>
        private void txtPaletKoduArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtPaletKoduArama.Text != "")
                {
                    btnPaletGetir_Click(sender, e);
                }
            }
        }
    }
}
