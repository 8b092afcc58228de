/*
 * Runs a handheld screen that ships stock from a source depot to a transport depot against an
 * inter-warehouse order, one scanned line at a time. Static gelen* fields bring in the order's
 * series, number, depots and movement type codes, and Load uses them to propose a document series
 * and number and to fill the depot combos. Each scan goes through StokBilgileriniYukle, which
 * fills the entry fields and sets the per-line state (stokBulundumu, sto_detay_takip, cevrim, the
 * unique-label fields). Ekle then checks that state against stock, order and shelf-life rules and
 * saves the movement and its address placements through the web service proxy.
 * EvrakBaslangicDegerleri resets the line afterwards. Other tabs list saved lines (with deletion),
 * order lines, stock search results and address contents, and they feed the user's picks back into
 * the entry tab.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Microsoft.WindowsCE.Forms;
using WS.WSOtomasyon;
using WS.DinamikDepo;

namespace WS
{
    public partial class frmTerminalKontrolluDepolarArasiNakliye : Form
    {
        #region TanimlamalarVeDegiskenler
        /// <summary>
        /// One service proxy serves all of the form's service calls. Load sets its Url from
        /// frmTerminalGiris.WebServisUrl before the series and number lookups it makes.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        /// <summary>
        /// Holds the detail-tracking mode of the current stock. StokBilgileriniYukle copies it from
        /// sto_detay_takip, or sets it to 2 for semicolon barcodes. Ekle and the parti/lot key
        /// handlers choose their checks from it, and EvrakBaslangicDegerleri resets it to 0.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Holds the source depot number parsed from cmbKaynakDepo. Stock availability checks,
        /// source address checks, numbering and the saved line all use it.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Holds the transport depot number from cmbNakliyeDepo. Ekle refuses a line while it
        /// equals the source depot, and target addresses are validated against it.
        /// </summary>
        public int islemYapilacakNakliyeDepo = 0;
        /// <summary>
        /// Holds the final destination depot from cmbSonundaGidecegiDepo. Ekle checks the
        /// depot-based sales restriction against it and sends it with each saved line.
        /// </summary>
        public int islemSonundaGidecegiDepoNo = 0;
        /// <summary>
        /// Holds the absolute unit conversion factor of the scanned unit; a factor read as 0 is
        /// turned into 1.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Set once a stock lookup has succeeded. Ekle refuses to save, and btnDinamikDepo refuses
        /// to open the address view, while it is false.
        /// </summary>
        public bool stokBulundumu = false;
        public bool yeniEvrakmi = true;
        /// <summary>
        /// The static gelen* fields carry the inter-warehouse order and the movement type into the
        /// form, so they must be assigned before Load runs. Because they are static they outlive
        /// the instance; only gelenTip and gelenCins are reset, by the Closed handler.
        /// </summary>
        public static string gelenEvrakSeri = "";
        public static string gelenEvrakSira = "";
        /// <summary>
        /// Depot numbers are kept as strings. Ekle runs them through int.Parse for the address
        /// placement records, so they must hold digits. DepolariYukle matches gelenHedefDepo to the
        /// source combo and gelenKaynakDepo to the final-destination combo.
        /// </summary>
        public static string gelenKaynakDepo = "0";
        public static string gelenHedefDepo = "0";
        /// <summary>
        /// Movement type codes are passed unchanged to the document lookups, numbering and save
        /// calls. -1 is the unset value that is restored when the form closes.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;
        /// <summary>
        /// Document type, normal/return and entry/exit strings are forwarded to the unique-label,
        /// address placement and delete calls. A girisCikisTipi of "C" also turns on the
        /// label-quantity and shelf-life checks in Ekle.
        /// </summary>
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";
        /// <summary>
        /// Working copies of gelenTip and gelenCins, taken in Load and used when lines are read and
        /// saved.
        /// </summary>
        public int tip = 0;
        public int cins = 0;
        /// <summary>
        /// Tracking GUID created once per form instance in Load. It is sent with every line and
        /// address placement saved from this form, which ties them together.
        /// </summary>
        string MbtTakipNoAna = "";
        /// <summary>
        /// State of the last scanned unique label. StokBilgileriniYukle fills it from the barcode
        /// row and EvrakBaslangicDegerleri clears it; kutuMiktari becomes the label's default
        /// quantity.
        /// </summary>
        bool uniqueEtiketMi = false;
        string uniqueEtiketBarkodu = "";
        string kutuMiktari = "1";
        string etiketDepoNo = "0";
        string etiketAdresKodu = "";
        string etiketAdrestekiMiktar = "0";
        /// <summary>
        /// Key values of the row picked in the document-lines list. pictureSatirSil_Click reads
        /// them to delete that line and undo its order delivery; secilenMiktar is the
        /// unit-converted quantity shown in the list.
        /// </summary>
        string secilenSatirID = "0";
        string secilenSatirNo = "0";
        float secilenMiktar = 0;
        public string secilenGuid = "";
        public string secilenSthEkGuid = "";
        public string secilenSubeSiparisGuid = "";

        /// <summary>
        /// Stock code and tracking mode picked in the search, order or address lists. btnDevam, the
        /// address view and the stock location view start from them.
        /// </summary>
        string secilenStokKodu = "";
        string secilenDetayTakip = "0";

        /// <summary>
        /// Parti, lot and address picked from the parti-lot or address lists. They are copied into
        /// the entry fields when the user continues.
        /// </summary>
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";
        public string secilenAdesKodu = "";

        public frmTerminalKontrolluDepolarArasiNakliye()
        {
            InitializeComponent();
        }
        #endregion
        /// <summary>
        /// Runs on every tab change. Tabs past the header are refused while the document number is
        /// empty, and a source depot must be chosen. Each tab then refreshes its own data: 1
        /// focuses address or barcode entry, 2 reloads the saved lines, 3 focuses the stock search,
        /// 4 reloads the order lines, and 5 lists the addresses of the last picked stock.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0; return;
            }

            if (cmbKaynakDepo.SelectedIndex < 0)
            {
                cmbKaynakDepo.Focus(); return;
            }
            if (tabControl1.SelectedIndex == 1)
            {
                // Under dynamic depot an address must be read before any barcode
                // (StokBilgileriniYukle enforces this), so focus starts in the address box.
                if (frmTerminalGiris.dinamikDepoAktif)
                {
                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();

                }
                else
                {
                    txtBarkod.Focus();
                }

            }
            if (tabControl1.SelectedIndex == 2)
            {
                EvrakDetayYukle(tip, cins);
            }
            if (tabControl1.SelectedIndex == 3)
            {
                txtStokKoduArama.Focus();
            }
            if (tabControl1.SelectedIndex == 4)
            {
                EvrakDetayYukleSiparis();
            }
            if (tabControl1.SelectedIndex == 5)
            {
                if (secilenStokKodu != "")
                {
                    txtDinamikDepoStokKodu.Text = secilenStokKodu;
                    // Simulates Enter so the address list for the picked stock loads as if the
                    // user had typed the code.
                    txtDinamikDepoStokKodu_KeyDown_1(sender, new KeyEventArgs(Keys.Enter));
                }
            }

            // The lock and date checks run after the tab's own refresh, so a locked document's
            // lines are loaded before the user is sent back to the header.
            if (tabControl1.SelectedIndex > 0)
            {
                EvrakKilitKontrolIslemleri();
            }
        }
        /// <summary>
        /// Blocks work on a document the server reports as locked, or whose date lies further back
        /// than the EVRAKGUNSAYISI parameter allows. Either case shows a warning and returns to the
        /// header tab. The lock query is built from the movement type codes and the typed series
        /// and number, with single quotes doubled so the text stays inside the SQL literals.
        /// </summary>
        private void EvrakKilitKontrolIslemleri()
        {
            if (ws.EvrakKilitlimi("sth_kilitli", "STOK_HAREKETLERI", "WHERE sth_tip=" + gelenTip + " and sth_cins=" + gelenCins + " and sth_normal_iade=" + gelenNormalIade + " and sth_evraktip=" + gelenEvrakTip + " and sth_evrakno_seri='" + txtEvrakSeri.Text.Replace("'", "''") + "' and sth_evrakno_sira='" + txtEvrakSira.Text.Replace("'", "''") + "'") == true)
            {
                MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                // Going back to tab 0 leaves the user on the header, where another number can be
                // chosen.
                tabControl1.SelectedIndex = 0;
                return;
            }
            // Day difference between today and the document date, as computed by
            // SistemIslemleri.ikiGunFarkiCSharp.
            int gun = SistemIslemleri.ikiGunFarkiCSharp(DateTime.Today, dtEvrakTarihi.Value);

            // The parameter is read with -1 as the fallback, and an empty answer becomes 0.
            // int.Parse throws if the stored value is not an integer.
            int IzinVerilenGeriyeGitmeGunu = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));

            // Only a positive limit is enforced. With a limit of 3, a difference of 5 is rejected;
            // a limit of 0 or -1 turns the check off.
            if (IzinVerilenGeriyeGitmeGunu > 0 && gun > IzinVerilenGeriyeGitmeGunu)
            {
                MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + IzinVerilenGeriyeGitmeGunu.ToString() + " günden geriye olamaz. !!!!", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
                return;
            }
        }
        /// <summary>
        /// Prepares a new document. It stops if the service is unreachable, creates the tracking
        /// GUID, sets the label button by permission and proposes a series and next number. It then
        /// fills the depot combos, loads saved and order lines, and ends with btnYeniFis_Click so
        /// the number is recomputed for the selected source depot.
        /// </summary>
        private void frmTerminalKontrolluDepolarArasiNakliye_Load(object sender, EventArgs e)
        {
            if (WS.Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }
            // An existing value is kept, so the tracking id stays the same for the life of the
            // form.
            if (MbtTakipNoAna == "")
            {
                MbtTakipNoAna = System.Guid.NewGuid().ToString();
            }
            // Label printing is offered to users with the label permission or to supervisors; the
            // click handler checks the same flags again.
            if (WS.Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || WS.Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                btnEtiketBasimEvragi.Enabled = true;
            }
            else
            {
                btnEtiketBasimEvragi.Enabled = false;
            }

            yeniEvrakmi = true;
            // Source address entry is usable only when dynamic depot tracking is on; both branches
            // start it empty.
            if (frmTerminalGiris.dinamikDepoAktif == false)
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = false;
            }
            else
            {
                txtAdresKodu.Text = "";
                txtAdresKodu.Enabled = true;
            }
            // Set before the series and number lookups below so they go to the configured service
            // address.
            ws.Url = frmTerminalGiris.WebServisUrl;
            tip = gelenTip;
            cins = gelenCins;
            string evrakSeri = "";

            // Series choice: with seriNoElterminalineGoremi set, the series is the prefix plus the
            // user name, or "M" plus the terminal number when there is no prefix. Otherwise it is
            // the prefix plus the user name, or the last series the server holds for the transport
            // depot and movement type. Example: prefix "T" and user "u1" give "Tu1".
            if (frmTerminalGiris.seriNoElterminalineGoremi == true)
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {

                    evrakSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                    evrakSeri = "M" + frmTerminalGiris.terminalNo;
            }
            else
            {
                if (frmTerminalGiris.EVRAKSERIONEK != "")
                {

                    evrakSeri = frmTerminalGiris.EVRAKSERIONEK + frmTerminalGiris.kullaniciAdi;
                }
                else
                    evrakSeri = ws.SonStokHarEvrakSeri(islemYapilacakNakliyeDepo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
            }

            txtEvrakSeri.Text = evrakSeri;
            // The next number is the server's last number for this series plus 1, e.g. last 41
            // gives 42. Here it is looked up with the transport depot; btnYeniFis_Click later
            // looks it up with the source depot.
            int sira = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilacakNakliyeDepo) + 1;
            txtEvrakSira.Text = sira.ToString();
            // The date starts at today; EvrakDetayYukle replaces it with the saved date when the
            // number already has lines.
            dtEvrakTarihi.Value = System.DateTime.Today;

            // DepolariYukle selects items in the source and final combos, which raises their
            // SelectedIndexChanged events before the lists below load.
            DepolariYukle();
            NakliyeDepolariYukle();
            EvrakDetayYukle(tip, cins);
            EvrakDetayYukleSiparis();


            // Recomputes the number with islemYapilanDepoNo, which is now set from the source
            // combo, and unlocks the header fields.
            btnYeniFis_Click(sender, e);
        }
        /// <summary>
        /// Reopens date, series and number for editing; the depot combos keep their state.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            dtEvrakTarihi.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }
        /// <summary>
        /// Shows an existing document's header and freezes it. Each combo selects the first item
        /// whose text starts with the given depot number and ';', and then all header controls are
        /// disabled so the document's later lines share the same depots and date.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, string nakliyeDepo, string sonundaGidecegiDepo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            for (int i = 0; i < cmbKaynakDepo.Items.Count; i++)
            {
                // Items have the form number;name. The trailing ';' stops depot 1 from matching an
                // item for depot 12.
                if (cmbKaynakDepo.Items[i].ToString().StartsWith(depoNo.ToString() + ";") == true)
                {
                    cmbKaynakDepo.SelectedIndex = i;
                    break;
                }
            }

            for (int i = 0; i < cmbNakliyeDepo.Items.Count; i++)
            {
                if (cmbNakliyeDepo.Items[i].ToString().StartsWith(nakliyeDepo.ToString() + ";") == true)
                {
                    cmbNakliyeDepo.SelectedIndex = i;
                    break;
                }
            }

            for (int i = 0; i < cmbSonundaGidecegiDepo.Items.Count; i++)
            {
                if (cmbSonundaGidecegiDepo.Items[i].ToString().StartsWith(sonundaGidecegiDepo.ToString() + ";") == true)
                {
                    cmbSonundaGidecegiDepo.SelectedIndex = i;
                    break;
                }
            }




            dtEvrakTarihi.Value = sayimTarihi;

            // Disabled combos keep the user from switching depots in the middle of a document.
            cmbKaynakDepo.Enabled = false;
            cmbNakliyeDepo.Enabled = false;
            cmbSonundaGidecegiDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
        }
        /// <summary>
        /// Fills the document-lines list from the stock movements saved under the current series
        /// and number. The source depot number is read from the combo text first and falls back to
        /// 1 when it cannot be parsed, e.g. for empty text. Each row also re-locks the header to
        /// that row's depots and date, so opening a saved document shows and freezes its original
        /// header.
        /// </summary>
        private void EvrakDetayYukle(int Tipi, int Cinsi)
        {
            System.Data.DataSet ds = new DataSet();
            string depo = cmbKaynakDepo.Text;
            string[] parcala = depo.Split(';');
            string depono = "1";
            try
            {
                depono = parcala[0];
                // int.Parse throws on a non-numeric prefix or empty text, and the catch then uses
                // depot 1.
                islemYapilanDepoNo = int.Parse(depono);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }

            // The lookup also matches type, kind, document type and normal/return codes, so the
            // same number under another movement type is not listed.
            ds = ws.StokHarGetir(txtEvrakSeri.Text, txtEvrakSira.Text, Tipi.ToString(), Cinsi.ToString(), gelenEvrakTip, gelenNormalIade);
            System.Data.DataTable dt = ds.Tables[0];
            lvListeUstBilgiEvrak.Items.Clear();
            string depoNoTemp = "";
            string adresKoduTemp = "";
            string sonDepoNoTemp = "";
            System.DateTime tarihTemp = System.DateTime.Today;
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow satir = dt.Rows[i];
                if (satir.RowState != System.Data.DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(satir["sth_RECno"].ToString());
                    item.SubItems.Add(satir["sth_stok_kod"].ToString());
                    item.SubItems.Add(satir["sto_isim"].ToString());


                    depoNoTemp = satir["sth_giris_depo_no"].ToString();
                    adresKoduTemp = satir["sth_cikis_depo_no"].ToString();
                    sonDepoNoTemp = satir["sth_nakliyedeposu"].ToString();
                    // DateTime.Parse reads the service's date text using the device's current
                    // culture.
                    tarihTemp = System.DateTime.Parse(satir["sth_tarih"].ToString());
                    // Arguments follow the row: the exit depot goes to the source combo, the entry
                    // depot to the transport combo, and sth_nakliyedeposu to the final-depot
                    // combo.
                    EvrakUstBilgiKilitle(adresKoduTemp, depoNoTemp, sonDepoNoTemp, tarihTemp, tip, cins);
                    // Quantities are stored in the base unit. For other units the row quantity is
                    // divided by the absolute factor of that unit from the stock card, e.g. 24
                    // stored with sto_birim2_katsayi -12 shows as 2. double.Parse throws if the
                    // service returns a non-numeric factor.
                    if (satir["sth_birim_pntr"].ToString() != "1")
                    {
                        string KolonAdi = "sto_birim" + satir["sth_birim_pntr"].ToString() + "_katsayi";
                        double KatsayiDegeri = double.Parse(ws.stokKolonOku(satir["sth_stok_kod"].ToString(), KolonAdi));
                        if (KatsayiDegeri < 0)
                            KatsayiDegeri = -1 * KatsayiDegeri;
                        double gelenMiktar = double.Parse(satir["sth_miktar"].ToString()) / KatsayiDegeri;
                        item.SubItems.Add(gelenMiktar.ToString());
                    }
                    else
                        item.SubItems.Add(satir["sth_miktar"].ToString());
                    // Column order matters: lvListeUstBilgi_SelectedIndexChanged reads the
                    // quantity from index 3, the line number from 6 and the three GUIDs from 7, 8
                    // and 9.
                    item.SubItems.Add(satir["sth_parti_kodu"].ToString());
                    item.SubItems.Add(satir["sth_lot_no"].ToString());
                    item.SubItems.Add(satir["sth_satirno"].ToString());
                    item.SubItems.Add(satir["sth_Guid"].ToString());
                    item.SubItems.Add(satir["sthek_Guid"].ToString());
                    item.SubItems.Add(satir["sth_subesip_uid"].ToString());


                    lvListeUstBilgiEvrak.Items.Add(item);
                }

            }

        }
        /// <summary>
        /// Fills the order-lines list from the inter-warehouse order named by gelenEvrakSeri and
        /// gelenEvrakSira. Ordered and delivered quantities appear side by side, so the user can
        /// see what is left to send.
        /// </summary>
        private void EvrakDetayYukleSiparis()
        {
            System.Data.DataSet ds = new DataSet();
            // The order is keyed by the static order series and number, not by the document being
            // entered.
            ds = ws.DepolarArasiSiparisGetir(gelenEvrakSeri, gelenEvrakSira);
            System.Data.DataTable dt = ds.Tables[0];
            lvListeUstBilgiKontrol.Items.Clear();
            string depoNoTemp = "";
            string adresKoduTemp = "";
            System.DateTime tarihTemp = System.DateTime.Today;
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow satir = dt.Rows[i];
                if (satir.RowState != System.Data.DataRowState.Deleted)
                {
                    // The stock code sits in sub-item 1, where
                    // lvListeUstBilgiKontrol_SelectedIndexChanged reads it.
                    ListViewItem item = new ListViewItem(satir["ssip_RECno"].ToString());
                    item.SubItems.Add(satir["ssip_stok_kod"].ToString());
                    item.SubItems.Add(satir["sto_isim"].ToString());
                    depoNoTemp = satir["ssip_girdepo"].ToString();
                    adresKoduTemp = satir["ssip_cikdepo"].ToString();
                    item.SubItems.Add(satir["ssip_miktar"].ToString());
                    item.SubItems.Add(satir["ssip_satirno"].ToString());
                    item.SubItems.Add(satir["ssip_teslim_miktar"].ToString());

                    lvListeUstBilgiKontrol.Items.Add(item);
                }

            }

        }
        /// <summary>
        /// Fills the source and final-destination combos from the cached depot list, then
        /// preselects them from the order: the source is gelenHedefDepo and the final destination
        /// is gelenKaynakDepo.
        /// </summary>
        private void DepolariYukle()
        {
            cmbKaynakDepo.Items.Clear();
            for (int i = 0; i < WS.Terminal_Depolar.depolistesi.Count; i++)
            {

                // dep_dizi is matched elsewhere by its number;name prefix.
                cmbKaynakDepo.Items.Add(WS.Terminal_Depolar.depolistesi[i].dep_dizi);
                cmbSonundaGidecegiDepo.Items.Add(WS.Terminal_Depolar.depolistesi[i].dep_dizi);
            }


            for (int i = 0; i < cmbKaynakDepo.Items.Count; i++)
            {
                if (cmbKaynakDepo.Items[i].ToString().StartsWith(gelenHedefDepo + ";") == true)
                {
                    // Selecting an item raises the combo's SelectedIndexChanged event;
                    // cmbKaynakDepo_SelectedIndexChanged parses the depot number from the item
                    // text.
                    cmbKaynakDepo.SelectedIndex = i;
                    cmbKaynakDepo.Enabled = false;
                    break;
                }

            }
            for (int i = 0; i < cmbSonundaGidecegiDepo.Items.Count; i++)
            {
                if (cmbSonundaGidecegiDepo.Items[i].ToString().StartsWith(gelenKaynakDepo + ";") == true)
                {
                    cmbSonundaGidecegiDepo.SelectedIndex = i;
                    cmbSonundaGidecegiDepo.Enabled = false;
                    break;
                }
            }

            // Both combos end disabled even when no item matched, so the order fixes the source
            // and final depots.
            cmbSonundaGidecegiDepo.Enabled = false;
            cmbKaynakDepo.Enabled = false;
        }
        /// <summary>
        /// Transport depots come from their own cached list. Nothing is preselected here, so
        /// islemYapilacakNakliyeDepo keeps its previous value until an item is selected.
        /// </summary>
        private void NakliyeDepolariYukle()
        {
            cmbNakliyeDepo.Items.Clear();
            for (int i = 0; i < WS.Terminal_NakliyeDepolar.depolistesi.Count; i++)
            {
                cmbNakliyeDepo.Items.Add(WS.Terminal_NakliyeDepolar.depolistesi[i].dep_dizi);
            }
        }
        /// <summary>
        /// Alternative source-depot loader that queries the service and builds number;name items
        /// from the DEPOLAR table. It preselects the user's default depot and falls back to the
        /// first item.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet ds = new DataSet();
            ds = ws.DepoListesi();
            DataTable dt = ds.Tables["DEPOLAR"];
            cmbKaynakDepo.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow satir = dt.Rows[i];
                if (satir.RowState != DataRowState.Deleted)
                    cmbKaynakDepo.Items.Add(satir["dep_no"].ToString() + ";" + satir["dep_adi"].ToString());
            }
            for (int i = 0; i < cmbKaynakDepo.Items.Count; i++)
            {
                if (cmbKaynakDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";") == true)
                {
                    cmbKaynakDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbKaynakDepo.SelectedIndex < 0)
                cmbKaynakDepo.SelectedIndex = 0;
        }
        /// <summary>
        /// Toggles the platform's on-screen input panel.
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
        /// Steps to the previous document number, loads its lines and marks the document as not
        /// new. Stepping back from 0 gives -1, which is replaced by 1; int.Parse throws on
        /// non-numeric text.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;
            int fisNo = 0;
            fisNo = int.Parse(txtEvrakSira.Text);
            fisNo--;
            if (fisNo < 0)
                fisNo = 1;
            txtEvrakSira.Text = fisNo.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }
        /// <summary>
        /// Starts a new document number (the last number for the series and source depot plus 1)
        /// and unlocks date, series and number.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            // Uses islemYapilanDepoNo, whereas Load's first proposal used the transport depot.
            int fisNo = ws.SonStokHarEvrakNo(txtEvrakSeri.Text, gelenCins, gelenTip, gelenEvrakTip, islemYapilanDepoNo) + 1;
            txtEvrakSira.Text = fisNo.ToString();
            EvrakUstBilgiKilitAc();
        }
        /// <summary>
        /// Steps to the next number and loads its lines. There is no upper bound, so numbers past
        /// the last saved one show an empty list.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;
            int fisNo = 0;
            fisNo = int.Parse(txtEvrakSira.Text);
            fisNo++;
            txtEvrakSira.Text = fisNo.ToString();
            EvrakDetayYukle(tip, cins);
            yeniEvrakmi = false;
        }
        /// <summary>
        /// Reloads the lines whenever the user leaves a non-empty number box; an empty box takes
        /// focus back.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
                return;
            }
            EvrakDetayYukle(tip, cins);
        }
        /// <summary>
        /// Enter on a non-empty barcode starts the lookup by barcode; other keys are ignored.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtBarkod.Text!="")
                    StokBilgileriniYukle("BARKOD", txtBarkod.Text);
                else
                {
                    txtBarkod.Focus();
                    return;
                }
            }
        }
        /// <summary>
        /// Enter on the stock code looks it up by code. btnDevam_Click and
        /// btnSecVeDevamEtAdres_Click call this handler with a synthetic Enter.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if(txtStokKodu.Text!="")
                    StokBilgileriniYukle("STOKKODU", txtStokKodu.Text);
                else
                {
                    txtStokKodu.Focus();
                    return;
                }
            }
        }
        /// <summary>
        /// Resolves a scanned barcode or typed stock code into the entry fields and prepares the
        /// next step. It needs a reachable service and, under dynamic depot, a registered source
        /// address. Semicolon barcodes are split into fields and scale barcodes into a stock code
        /// and weight. The stock is then fetched, and unique-label, unit-factor and tracking-mode
        /// handling set quantity, parti, lot, focus and the stokBulundumu flag that Ekle relies on.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {

            if (WS.Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }
            // Under dynamic depot every scan is tied to an address, so an empty address stops the
            // scan.
            if ((frmTerminalGiris.dinamikDepoAktif == true) && (txtAdresKodu.Text==""))
            {
                txtAdresKodu.Focus();
                MessageBox.Show("Dinamik Depo Aktif Olduğundan Adres Okutmadan Barkod okutamazsınız!!!!");
                return;
            }
            // The address must exist in the source depot, islemYapilanDepoNo.
            if ((frmTerminalGiris.dinamikDepoAktif == true) && (txtAdresKodu.Text != "") && (ws.AdresKoduVarmi(txtAdresKodu.Text,islemYapilanDepoNo.ToString())==false))
            {
                txtAdresKodu.Focus();
                MessageBox.Show("Okutmuş olduğunuz Adres Kayıtlı değildir!!!");
                return;
            }
            string barkodArti = StokKoduYadaBarkodu;
            bool boolMiktarliBarkod = false;
            double doubleMiktariBarkodu = 0;
            
            // Semicolon barcodes carry their data as fields separated by ';'.
            if (barkodArti.Contains(";"))
            {
                // Four fields are stock;parti;lot;quantity, e.g. "S1;p7;3;10" gives stock S1,
                // parti P7, lot 3 and quantity 10, with the parti upper-cased. When the parti-lot
                // card is missing, the card and this barcode are registered. int.Parse throws if
                // the lot is not a number. Processing continues to the normal lookup below with
                // the whole barcode text.
                if (barkodArti.Split(';').Length == 4)
                {
                    string[] barkodParcalari = barkodArti.Split(';');
                    string stokKodu = barkodParcalari[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string partiKodu = barkodParcalari[1].ToUpper();
                    string lotNo = barkodParcalari[2];
                    string adet = barkodParcalari[3];
                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiKodu;
                    txtLotNo.Text = lotNo;
                    txtMiktar.Text = adet;
                    cevrim = 1;
                    // Tracking is set to 2, the parti-and-lot mode that StokBilgileriniYukle
                    // handles further down.
                    sto_detay_takip = 2;
                    if (ws.partiLotKartiVarmiStokKoduKontrol(stokKodu, partiKodu, int.Parse(lotNo)) == false)
                    {
                        ws.partiLotKaydet(stokKodu, partiKodu, int.Parse(lotNo));
                        ws.barkodKaydet(StokKoduYadaBarkodu, stokKodu, partiKodu, lotNo);
                    }
                }
                // Five fields are stock;parti;serial;lot;quantity. The third field is not copied
                // into any box, and the method returns here with focus on the add button, skipping
                // the normal lookup.
                if (barkodArti.Split(';').Length == 5)
                {
                    string[] barkodParcalari = barkodArti.Split(';');
                    string stokKodu = barkodParcalari[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string partiKodu = barkodParcalari[1].ToUpper();
                    string serino = barkodParcalari[2];
                    string lotno = barkodParcalari[3];
                    string adet = barkodParcalari[4];
                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiKodu;
                    txtLotNo.Text = lotno;
                    txtMiktar.Text = adet;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();
                    return;
                }
                // Reads the tracking mode of the stock now in txtStokKodu. Modes 0 and 3 carry no
                // parti or lot, so those boxes are cleared and disabled.
                string detayTakip = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");
                if (detayTakip == "0" || detayTakip == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }
            }


            // This is the main lookup. stokBulundumu is reset first, so a failed lookup cannot
            // leave the previous stock ready to add.
            if (Tipi != "")
            {
                stokBulundumu = false;
                bool teraziden = false;
                double teraziMiktar = 0;
                string teraziStokKodu = "";
                // Scale labels are recognised only when the label is defined as one and the scale
                // feature is on, and only at 13 characters. The first 7 characters are the stock
                // code and the next 5 the weight in thousandths, e.g. "01250" gives 1.25. The
                // lookup then continues as a barcode search for the 7-character code.
                if ((WS.TeraziEtiketDogrulama.OkutulanEtiketSistemdeTeraziEtiketimiTanimlanmis(StokKoduYadaBarkodu)) && (frmTerminalGiris.teraziBarkoduUygulamasiVarmi == true))
                {
                    if (StokKoduYadaBarkodu.Length == 13)
                    {
                        teraziden = true;
                        teraziStokKodu = StokKoduYadaBarkodu.Substring(0, 7);
                        teraziMiktar = double.Parse(StokKoduYadaBarkodu.Substring(7, 5)) / 1000;
                        // The weight is shown with up to three decimals.
                        txtMiktar.Text = string.Format("{0:###.###}", teraziMiktar);
                        Tipi = "BARKOD";
                        StokKoduYadaBarkodu = teraziStokKodu;
                    }
                }
                System.Data.DataSet ds = new DataSet();
                // Barcode lookups are scoped to the source depot and read the BARKOD_TANIMLARI
                // table; stock code lookups read STOKLAR.
                if (Tipi == "BARKOD")
                {
                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                }
                else
                {
                    ds = ws.StokGetir(StokKoduYadaBarkodu);
                }
                System.Data.DataTable dt = new DataTable();
                if (Tipi == "BARKOD")
                {
                    dt = ds.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    dt = ds.Tables["STOKLAR"];
                }
                // When nothing is found, the line is reset and the box that was used turns red and
                // keeps focus. Reading dt.Rows[0] below depends on this return.
                if (dt.Rows.Count <= 0)
                {
                    stokBulundumu = false;
                    EvrakBaslangicDegerleri();
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = System.Drawing.Color.Red;
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                        return;
                    }
                    else
                    {
                        txtStokKodu.BackColor = System.Drawing.Color.Red;
                        txtStokKodu.SelectAll();
                        txtStokKodu.Focus();
                        return;
                    }
                }
                // Only the first matching row is used.
                System.Data.DataRow satir = dt.Rows[0];
                if (Tipi == "BARKOD")
                    txtBarkod.BackColor = System.Drawing.Color.LightGreen;
                else
                    txtStokKodu.BackColor = System.Drawing.Color.LightGreen;

                if (satir.RowState != System.Data.DataRowState.Deleted)
                {
                    stokBulundumu = true;
                    //Eğerki unique etiket ise
                    if (satir["UNIQUEETIKET"].ToString() =="1")
                    {
                        // A unique label fixes the quantity to the label's box quantity and
                        // carries its own depot, address and pallet values.
                        uniqueEtiketBarkodu = satir["ETIKETBARKODU"].ToString();
                        kutuMiktari = satir["KUTUMIKTARI"].ToString();
                        etiketDepoNo = satir["DEPONO"].ToString();
                        etiketAdresKodu = satir["ADRESKODU"].ToString();
                        etiketDepoNo = satir["DEPONO"].ToString();
                        etiketAdrestekiMiktar = satir["ADRESTEKIMIKTAR"].ToString();
                        txtKoliNo.Text = satir["PALETNO"].ToString();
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
                        txtKoliNo.Text = "1";
                        txtMiktar.Enabled = true;
                        uniqueEtiketMi = false;
                    }
                    // Under dynamic depot a unique label's stock, parti and lot are locked, and
                    // its quantity comes from the label's stock at the scanned address. A [0] of
                    // -1 means the label is not there; otherwise [1] goes into the quantity box,
                    // which stays editable unless UEMIKTARKAPALINAKLIYE is set.
                    if (uniqueEtiketMi == true && frmTerminalGiris.dinamikDepoAktif == true)
                    {
                        txtStokKodu.Enabled = false;
                        txtPartiKodu.Enabled = false;
                        txtLotNo.Enabled = false;
                        string[] etikettekimiktarAdres = ws.UniqueEtiketAdrestekiMiktar(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                        if (etikettekimiktarAdres[0] != "-1")
                        {
                            txtMiktar.Text = etikettekimiktarAdres[1];
                            txtMiktar.Enabled = !frmTerminalGiris.UEMIKTARKAPALINAKLIYE;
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
                    // A unique label may appear only once in this document. The address argument
                    // is empty here; Ekle repeats the check with the address.
                    if (uniqueEtiketMi == true)
                    {
                        if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), "") == true)
                        {
                            MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                            EvrakBaslangicDegerleri();
                            txtBarkod.Focus();
                            return;
                        }
                    }

                    // The displayed name joins the manufacturer code and the stock name.
                    txtStokKodu.Text = satir["sto_kod"].ToString();
                    txtStokAdi.Text = satir["sto_uretici_kodu"].ToString() + " " + satir["sto_isim"].ToString();
                    // The conversion factor depends on the barcode unit. Unit 1 uses
                    // sto_birim1_katsayi, units 2 to 4 multiply unit 1's factor by their own, and
                    // anything else falls back to unit 1. Example: unit 2 with factors 1 and -12
                    // gives -12, which becomes 12 below.
                    if (satir["bar_birimpntr"].ToString() == "1")
                    {
                        lblBirimAdi.Text = satir["sto_birim1_ad"].ToString();
                        txtCevrim.Text = float.Parse(satir["sto_birim1_katsayi"].ToString()).ToString();
                    }
                    else if (satir["bar_birimpntr"].ToString() == "2")
                    {
                        lblBirimAdi.Text = satir["sto_birim2_ad"].ToString();
                        txtCevrim.Text = (float.Parse(satir["sto_birim1_katsayi"].ToString()) * float.Parse(satir["sto_birim2_katsayi"].ToString())).ToString();
                    }
                    else if (satir["bar_birimpntr"].ToString() == "3")
                    {
                        lblBirimAdi.Text = satir["sto_birim3_ad"].ToString();
                        txtCevrim.Text = (float.Parse(satir["sto_birim1_katsayi"].ToString()) * float.Parse(satir["sto_birim3_katsayi"].ToString())).ToString();
                    }
                    else if (satir["bar_birimpntr"].ToString() == "4")
                    {
                        lblBirimAdi.Text = satir["sto_birim4_ad"].ToString();
                        txtCevrim.Text = (float.Parse(satir["sto_birim1_katsayi"].ToString()) * float.Parse(satir["sto_birim4_katsayi"].ToString())).ToString();
                    }
                    else
                    {
                        lblBirimAdi.Text = satir["sto_birim1_ad"].ToString();
                        txtCevrim.Text = float.Parse(satir["sto_birim1_katsayi"].ToString()).ToString();
                    }
                    // A factor of 0 is replaced by 1 and a negative factor is made positive, so
                    // cevrim ends up positive.
                    if (txtCevrim.Text == "0")
                        txtCevrim.Text = "1";
                    cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);


                    // int.Parse throws when the stock row has a non-numeric tracking value.
                    sto_detay_takip = int.Parse(satir["sto_detay_takip"].ToString());

                    // Mode 0 has no parti or lot. The depot's stock as of today is shown in a
                    // message box before the quantity is entered.
                    if (satir["sto_detay_takip"].ToString() == "0")
                    {
                        double depodakiMevcut = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                        System.Windows.Forms.MessageBox.Show("Bu Ürün deponuzda : " + depodakiMevcut + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");
                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "";
                        txtPartiKodu.Enabled = false;
                        txtLotNo.Enabled = false;

                        txtMiktar.SelectAll();
                        txtMiktar.Focus();
                    }
                    else if (satir["sto_detay_takip"].ToString() == "1")
                    {
                        // Mode 1 tracks a parti only. A barcode that carries a parti code fills it
                        // and jumps to the quantity; otherwise the user types the parti.
                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "";
                        txtPartiKodu.Enabled = true;
                        txtLotNo.Enabled = false;
                        if (boolMiktarliBarkod == true)
                        {
                            txtMiktar.Text = doubleMiktariBarkodu.ToString();
                        }
                        if (Tipi == "BARKOD")
                        {
                            if (satir["bar_partikodu"].ToString() != "")
                            {
                                txtPartiKodu.Text = satir["bar_partikodu"].ToString();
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
                    else if (satir["sto_detay_takip"].ToString() == "2")
                    {
                        // Mode 2 tracks parti and lot, filled from the barcode when it carries
                        // them. The labels then show today's depot stock and the stock of the
                        // chosen parti and lot.
                        txtPartiKodu.Enabled = true;
                        txtLotNo.Enabled = true;
                        if (boolMiktarliBarkod == true)
                        {
                            txtMiktar.Text = doubleMiktariBarkodu.ToString();
                        }
                        if (Tipi == "BARKOD")
                        {
                            if (satir["bar_partikodu"].ToString() != "")
                            {
                                txtPartiKodu.Text = satir["bar_partikodu"].ToString();
                                txtLotNo.Text = satir["bar_lotno"].ToString();
                                txtMiktar.SelectAll();
                                txtMiktar.Focus();
                            }

                        }
                        else
                        {
                            txtPartiKodu.SelectAll();
                            txtPartiKodu.Focus();
                        }
                        //Depoda barkodlu ürün ne kadar
                        double depoMiktar = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                        lblDepodakiMiktar.Text = depoMiktar.ToString();

                        //Depodakiyle beraber seçtiğimiz tüm partinin miktarı
                        double depolottakimiktar = 0;
                        if (txtPartiKodu.Text != "")
                        {
                            // The parti-lot stock is queried with tomorrow's date, while the depot
                            // total above uses today. int.Parse throws if the lot box is not
                            // numeric.
                            depolottakimiktar = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today.AddDays(1), txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                        }
                        lblPartiliMiktar.Text = depolottakimiktar.ToString();
                    }
                    else if (satir["sto_detay_takip"].ToString() == "3")
                    {
                        // Mode 3 tracks serial numbers. If UrunRecetesiVarmi is true, the scanned
                        // barcode becomes the one serial with quantity 1 and the line is saved at
                        // once. Otherwise the bulk serial dialog collects the serials, and their
                        // count becomes the quantity before saving.
                        txtPartiKodu.Text = "";
                        txtLotNo.Text = "";
                        txtPartiKodu.Enabled = false;
                        txtLotNo.Enabled = false;
                        if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text) == true)
                        {
                            // Terminal_SeriListesi is static, so the serial list is shared with
                            // the bulk entry dialog and read back by Ekle.
                            WS.Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                            WS.Terminal_SeriListesi sl = new WS.Terminal_SeriListesi();

                            sl.seriNumarasi = txtBarkod.Text;
                            sl.adresKodu = txtAdresKodu.Text;
                            WS.Terminal_SeriListesi.okutulanSeriler.Add(sl);
                            WS.Terminal_SeriListesi.okutulanMiktar = 1;
                            Ekle();
                            return;
                        }

                        else
                        {
                            // The dialog's inputs are set through static fields before it is
                            // created; 999999999 is the cap on how many serials it accepts.
                            WS.frmTerminalSeriTopluGirisi.ilkOkutulanSeriNumarasi = txtBarkod.Text;
                            WS.frmTerminalSeriTopluGirisi.islemYapilanDepoNo = this.islemYapilanDepoNo.ToString();
                            WS.frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                            WS.frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;
                            WS.frmTerminalSeriTopluGirisi.girisCikisTipi = girisCikisTipi;
                            WS.frmTerminalSeriTopluGirisi fstg = new WS.frmTerminalSeriTopluGirisi();
                            // ShowDialog blocks until the dialog closes, so the count read next is
                            // the final one.
                            fstg.ShowDialog();
                            txtMiktar.Text = WS.Terminal_SeriListesi.okutulanMiktar.ToString();

                            Ekle();
                        }
                    }
                    else
                    {
                        // Any other tracking value is not handled; only a message is shown.
                        MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                    }
                }
            }
        }
        /// <summary>
        /// Clears the per-line state after a save, a failed lookup or a rejected label, and leaves
        /// the document header alone. When varsayilanAdresDepoNoOlsun is set, the source and target
        /// addresses default to the depot numbers (depots 3 and 7 give "3" and "7"). Focus returns
        /// to the first input of the next line: the address box under dynamic depot, otherwise the
        /// barcode box.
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
            txtKoliNo.Text = "1";
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun==true)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
                txtHedefAdresKodu.Text = islemYapilacakNakliyeDepo.ToString();
            }
            else
            {
                txtAdresKodu.Text = "";
                txtHedefAdresKodu.Text = "";
                
            }
            txtMiktar.Text = "0";
            stokBulundumu = false;
            uniqueEtiketMi = false;
            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                txtAdresKodu.SelectAll();
                txtAdresKodu.Focus();
            }
            else
            {
                txtBarkod.BackColor = System.Drawing.Color.Red;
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
        /// Validates and saves one line. The checks run in a fixed order, and each failure marks a
        /// field red or shows a message and returns without saving: service, depots, series and
        /// number, a resolved stock, addresses, quantity, parti/lot or serials, depot restriction,
        /// unique label, negative stock, remaining order quantity and shelf life. The line is then
        /// written through StokHarKaydetIrsaliyeVeDATNakliye, address placements are recorded when
        /// enabled, and the entry is reset.
        /// </summary>
        private void Ekle()
        {
            //stok_hareketleri tablosuna göndereceğimiz tüm parametrelerin kontrol edilip, gönderileceği kısımdır.

            if (WS.Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;

            }
            // Source and transport depots must differ, so the user is sent back to pick another
            // transport depot.
            if (islemYapilanDepoNo == islemYapilacakNakliyeDepo)
            {
                tabControl1.SelectedIndex = 0;
                cmbNakliyeDepo.Focus();
                return;
            }
            // An empty series or number sends the user to the header tab with that box marked.
            if (txtEvrakSeri.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSeri.BackColor = System.Drawing.Color.Red;
                txtEvrakSeri.Focus();
                return;
            }
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtEvrakSira.BackColor = System.Drawing.Color.Red;
                txtEvrakSira.Focus();
                return;
            }
            // stokBulundumu shows that the current fields came from a successful lookup, not just
            // typed text.
            if (stokBulundumu == false)
            {
                txtBarkod.BackColor = System.Drawing.Color.Red;
                txtBarkod.Focus();
                return;
            }


            if (txtStokKodu.Text == "")
            {
                txtBarkod.BackColor = System.Drawing.Color.Red;
                txtBarkod.Focus();
                return;
            }
            if ((frmTerminalGiris.dinamikDepoAktif == true) && (txtAdresKodu.Text == ""))
            {
                txtAdresKodu.BackColor = System.Drawing.Color.Red;
                txtAdresKodu.Focus();
                return;
            }

            // Under dynamic depot, non-serial lines need a valid source address in the source
            // depot and a valid target address in the transport depot.
            if (frmTerminalGiris.dinamikDepoAktif == true && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
            {
                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor = System.Drawing.Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }
                if (ws.AdresKoduVarmi(txtAdresKodu.Text,islemYapilanDepoNo.ToString()) == false)
                {
                    txtAdresKodu.BackColor = System.Drawing.Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }
                txtAdresKodu.BackColor = System.Drawing.Color.LightGreen;



                if (txtHedefAdresKodu.Text == "")
                {
                    txtHedefAdresKodu.BackColor = System.Drawing.Color.Red;
                    txtHedefAdresKodu.Focus();
                    return;
                }
                if (ws.AdresKoduVarmi(txtHedefAdresKodu.Text, islemYapilacakNakliyeDepo.ToString()) == false)
                {
                    txtHedefAdresKodu.BackColor = System.Drawing.Color.Red;
                    txtHedefAdresKodu.Focus();
                    return;
                }
                txtHedefAdresKodu.BackColor = System.Drawing.Color.LightGreen;
            }
            // A chosen source depot is required, since the stock checks below use
            // islemYapilanDepoNo.
            if (cmbKaynakDepo.SelectedIndex < 0)
            {
                cmbKaynakDepo.Focus();
                return;
            }

            // An empty box count becomes 1, so the int.Parse calls in the placement records
            // succeed.
            if (txtKoliNo.Text == "")
            {
                txtKoliNo.Text = "1";
            }

            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = System.Drawing.Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            // double.Parse throws on non-numeric text. Accepted quantities are above 0 and at most
            // 99999999.
            if (double.Parse(txtMiktar.Text) <= 0)
            {
                txtMiktar.BackColor = System.Drawing.Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }

            if (double.Parse(txtMiktar.Text) > 99999999)
            {
                txtMiktar.BackColor = System.Drawing.Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            else
                txtMiktar.BackColor = System.Drawing.Color.LightGreen;
            // Parti-tracked stock needs a parti code. Parti-lot stock also needs a lot, and that
            // parti and lot must exist as a card for this stock.
            if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
            {
                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor = System.Drawing.Color.Red;
                    txtPartiKodu.Focus();
                    return;
                }
                else
                    txtPartiKodu.BackColor = System.Drawing.Color.LightGreen;
            }
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
            {
                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor = System.Drawing.Color.Red;
                    txtPartiKodu.Focus();
                    return;
                }
                if (txtLotNo.Text == "")
                {
                    txtLotNo.BackColor = System.Drawing.Color.Red;
                    txtLotNo.Focus();
                    return;
                }
                // int.Parse throws if the lot box is not numeric.
                if (ws.StokPartiLotKartiVarmi(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text)) == false)
                {
                    txtPartiKodu.BackColor = System.Drawing.Color.Red;
                    txtPartiKodu.SelectAll();
                    txtPartiKodu.Focus();
                    return;
                }
                else
                {
                    txtPartiKodu.BackColor = System.Drawing.Color.LightGreen;
                    txtLotNo.BackColor = System.Drawing.Color.LightGreen;
                }


            }
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
            {
                // Loops until serials have been counted. The bulk dialog opens only when the
                // shared list is empty, and a zero count asks whether to give up: Yes resets the
                // line and returns, No repeats the loop.
                while (true)
                {
                    if (WS.Terminal_SeriListesi.okutulanSeriler.Count == 0)
                    {
                        WS.frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                        WS.frmTerminalSeriTopluGirisi fstg = new WS.frmTerminalSeriTopluGirisi();
                        fstg.ShowDialog();
                    }
                    if (WS.Terminal_SeriListesi.okutulanMiktar != 0)
                    {
                        break;
                    }
                    else if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        EvrakBaslangicDegerleri();
                        return;
                    }
                }


            }
            // Rejects stock that carries a depot-based restriction for the final destination
            // depot.
            if (ws.StokDepoBazliPasifVeSatisDursunMu(txtStokKodu.Text, islemSonundaGidecegiDepoNo.ToString()) == true)
            {
                MessageBox.Show("Bu Stokda Depo Bazlı Satış Kısıtı bulunmaktadır. Bu Urun Seçmiş olduğunuz depoya sevk edilemez.");
                return;
            }
            // A unique label is checked again for duplicates, now with the address, and it must
            // have a production record. When it has none, the message shows the parti code as the
            // work order number.
            if (uniqueEtiketMi == true)
            {
                if (ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), txtAdresKodu.Text) == true)
                {
                    MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                    return;
                }
                if (ws.UretimKaydiVarmi(uniqueEtiketBarkodu) == 0)
                {
                    MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız\nİŞ EMRİ NO = " + txtPartiKodu.Text);
                    return;

                }
            }
            string evrakNo = "";
            string partiKodu = "";
            string seri = "";
            string barkod = "";
            string adresKodu = "";
            int lotNo = 0;
            int satirNo = 0;
            double miktar = 0;
            // evrakNo receives the stock code and is passed as the stock code in the calls below.
            evrakNo = txtStokKodu.Text;
            partiKodu = txtPartiKodu.Text;
            seri = "";
            barkod = txtBarkod.Text;
            adresKodu = txtAdresKodu.Text;
            // double.Parse already succeeded above, so this is the validated quantity.
            miktar = double.Parse(txtMiktar.Text);

            // For exits under dynamic depot, a unique label cannot move more than it holds at the
            // address; e.g. a label holding 20 there rejects 25.
            if (uniqueEtiketMi == true && girisCikisTipi == "C" && frmTerminalGiris.dinamikDepoAktif == true)
            {
                float uemiktar = ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, txtBarkod.Text, islemYapilanDepoNo.ToString());
                if (miktar > uemiktar)
                {

                    MessageBox.Show("Okutmuş olduğunuz etiket miktari " + uemiktar + ".\nİlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                    return;
                }
            }
            // lotNo stays 0 when the box is empty; int.Parse throws on other non-numeric text.
            if (txtLotNo.Text != "")
            {
                lotNo = int.Parse(txtLotNo.Text);
            }
            // Negative stock is blocked unless NEGATIFIZINDEPO returns a value for the source
            // depot. Stock is measured at the document date, and under dynamic depot the address
            // stock is checked too. Example: 10 in the depot but 4 at the address rejects 6 at the
            // address check.
            if (frmTerminalGiris.dinamikDepoAktif == true && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
            {
                double depodaMevcut = 0;
                double depodaMevcutPartiLot = 0;
                if (sto_detay_takip == 0)
                {
                    depodaMevcut = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (miktar > depodaMevcut)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                    // For stock without parti, the address stock is asked for with an empty parti
                    // and lot 0.
                    double depodakiAdrestekiMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, "", 0, "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                    if (miktar > depodakiAdrestekiMiktar)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text+ " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                        return;
                    }
                    
                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    // The parti-lot check uses the typed parti and lot at the document date.
                    depodaMevcutPartiLot = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                    if (miktar > depodaMevcutPartiLot)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                        return;
                    }
                    double depodakiAdrestekiMiktarPartiLot = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, int.Parse(txtLotNo.Text), "", islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                    if (miktar > depodakiAdrestekiMiktarPartiLot)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + txtAdresKodu.Text + " Depoda\nAdresinde Stoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
                else
                {
                    depodaMevcut = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (miktar > depodaMevcut)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
            }
            // When dynamic depot is off, the same depot and parti-lot checks run without the
            // address level.
            if (frmTerminalGiris.dinamikDepoAktif == false && ws.parametreDegerOku("NEGATIFIZINDEPO", islemYapilanDepoNo.ToString()) == "")
            {
                double depodaMevcut = 0;
                double depodaMevcutPartiLot = 0;
                if (sto_detay_takip == 0)
                {
                    depodaMevcut = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (miktar > depodaMevcut)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }

                }
                else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                {
                    depodaMevcutPartiLot = ws.fn_DepodakiPartiliMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value, txtPartiKodu.Text, int.Parse(txtLotNo.Text));
                    if (miktar > depodaMevcutPartiLot)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nParti Lotu Negatife düşüremezsiniz!");
                        return;
                    }
                }
                else
                {
                    depodaMevcut = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, dtEvrakTarihi.Value);
                    if (miktar > depodaMevcut)
                    {
                        MessageBox.Show("İşlem Yaptığınız " + islemYapilanDepoNo.ToString() + " Depoda\nStoğu Negatife düşüremezsiniz!");
                        return;
                    }
                }
            }

            // Under dynamic depot the label-quantity check is applied here whatever the entry/exit
            // type.
            if (uniqueEtiketMi == true && frmTerminalGiris.dinamikDepoAktif == true)
            {
                float uemiktar = ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, txtBarkod.Text, islemYapilanDepoNo.ToString());
                if (miktar > uemiktar)
                {

                    MessageBox.Show("Okutmuş olduğunuz etiket miktari " + uemiktar + ".\nİlgili adresten etiket miktarından daha fazla miktarda çıkış yapılamaz.");
                    return;
                }
            }
            // Gets the remaining order quantity for this stock: sonuc[0] is the amount and
            // sonuc[1] the order number stored with the line. The dot is turned into a comma
            // before parsing. Below 0 means the stock is not on the order, 0 means it is fully
            // sent, and a larger quantity is refused; e.g. remaining 5.5 rejects 6 and accepts 5.
            string[] sonuc = ws.DepolarArasiSiparisStokKalanMiktar(gelenEvrakSeri, gelenEvrakSira, evrakNo);
            if (double.Parse(sonuc[0].Replace(".", ",")) < 0)
            {
                MessageBox.Show("Bu ürün Sipariş Listesinde bulunmamaktadır?");
                EvrakBaslangicDegerleri();
                return;
            }
            else if (double.Parse(sonuc[0].Replace(".", ",")) == 0)
            {
                MessageBox.Show("Bu ürünün tamamı sevk edilmiştir");
                EvrakBaslangicDegerleri();
                return;
            }
            else if (miktar > double.Parse(sonuc[0].Replace(".", ",")))
            {
                MessageBox.Show("Bu ürünü fazla sevk edemezsiniz\nKalan Miktar:" + sonuc[0].ToString());
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            // When SKTDEPO is EVET for the source depot, the shelf-life threshold comes from the
            // stock; otherwise it is 0. The result is stored in the shared
            // frmTerminalGiris.sktUyariGunSayisi.
            bool SKTGunKontrolu = false;
            if (ws.parametreDegerOku("SKTDEPO", islemYapilanDepoNo.ToString()) == "EVET")
            {
                SKTGunKontrolu = true;
                frmTerminalGiris.sktUyariGunSayisi = int.Parse(ws.SKTGunSayisiStokKodunaGore(evrakNo).ToString());
            }
            else
            {
                frmTerminalGiris.sktUyariGunSayisi = 0;
            }
            bool sktVarmi = false;
            // Shelf life is checked only for exits with a non-zero threshold.
            if (frmTerminalGiris.sktUyariGunSayisi != 0 && girisCikisTipi == "C")
            {
                sktVarmi = ws.SKTGunSayisi(evrakNo, partiKodu, lotNo, frmTerminalGiris.sktUyariGunSayisi);
            }
            // When the shelf-life warning fires, the message is all that happens. The save sits in
            // the else branch, so the line is not written.
            if (sktVarmi == true)
            {
                MessageBox.Show("DİKKAT!!!. Sevk etmeye çalıştığınız Ürünün\nSon.Kul.Tar.: " + frmTerminalGiris.sktUyariGunSayisi + " günün altındadır.", "UYARI");
            }

            else
            {
                // The line number comes from the server for this series, number and movement type.
                int evrakSira = int.Parse(txtEvrakSira.Text);
                string cariEvrakNo = txtEvrakSeri.Text + txtEvrakSira.Text;
                satirNo = ws.StokHarEvrakSatirNo(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, evrakSira, tip, cins, gelenEvrakTip, gelenNormalIade);

                string cariKodu = "";
                string cariUnvan = "";

                // The amount is the quantity times StokSatisFiyati for the stock in the source
                // depot with 1 as the third argument, e.g. 3 × 12.5 = 37.5. Discounts, expenses,
                // customer and currency are fixed values.
                double birimFiyat = ws.StokSatisFiyati(evrakNo, islemYapilanDepoNo.ToString(), 1);
                double tutar = miktar * birimFiyat;
                double iskonto1 = 0;
                double iskonto2 = 0;
                double iskonto3 = 0;
                double iskonto4 = 0;
                double iskonto5 = 0;
                double iskonto6 = 0;
                double masraf1 = 0;
                double masraf2 = 0;
                string belgeNo = "";
                string aciklama = "";
                string dovizCinsi = "TL";
                string plasiyerKodu = "";
                int alisVeHizmetFiyatNo = 0;
                string seriLotSiraNo = "0";
                // sonuc[1] from the order lookup links the saved line to the order.
                string P_sipno = sonuc[1].ToString();
                // A new GUID per line links the movement to its address placements.
                string guid_degeri = System.Guid.NewGuid().ToString();
                string[] sonucStokHar = new string[2];
                // Returns two strings, and [1] is -1 when the line was not saved. Both [0] and [1]
                // are passed to the serial and address placement records.
                sonucStokHar = ws.StokHarKaydetIrsaliyeVeDATNakliye(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, cariEvrakNo, satirNo, dtEvrakTarihi.Value,
                    cariKodu, cariUnvan, evrakNo, birimFiyat, miktar, 1, tutar, iskonto1,
                    iskonto2, iskonto3, iskonto4, iskonto5, iskonto6, masraf1, masraf2, belgeNo, aciklama, islemYapilacakNakliyeDepo, islemYapilanDepoNo,
                    dovizCinsi, 0, plasiyerKodu,
                    alisVeHizmetFiyatNo, seriLotSiraNo, P_sipno, partiKodu, lotNo, gelenDisTicaretTuru, seri, MbtTakipNoAna, guid_degeri.ToString(), tip, cins, gelenEvrakTip, gelenNormalIade, 16, islemSonundaGidecegiDepoNo, 0);
                // The target address goes into the entry record and the source address into the
                // exit record.
                string adresTemp = txtHedefAdresKodu.Text;
                // Address placements are written only when adresYerlesimKaydet is on and the line
                // was saved. First comes an entry (G) at the target address under gelenKaynakDepo;
                // for non-serial stock an exit (C) at the source address under gelenHedefDepo
                // follows.
                if (frmTerminalGiris.adresYerlesimKaydet == true)
                {
                    if (sonucStokHar[1] != "-1")
                    {
                        string terminalKodu = "";
                        string kullaniciAdi = "";
                        terminalKodu = frmTerminalGiris.terminalNo;
                        kullaniciAdi = frmTerminalGiris.kullaniciAdi;
                        if (ws.AdresYerlesimKaydet(terminalKodu, kullaniciAdi, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, int.Parse(gelenKaynakDepo), evrakNo, partiKodu, lotNo, seri, miktar, sonucStokHar[1], sonucStokHar[0], adresTemp, barkod, MbtTakipNoAna, guid_degeri, evrakTipi, "G", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu) == true)
                        {
                            if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                            {
                                if (ws.AdresYerlesimKaydet(terminalKodu, kullaniciAdi, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, int.Parse(gelenHedefDepo), evrakNo, partiKodu, lotNo, seri, miktar, sonucStokHar[1], sonucStokHar[0], adresKodu, barkod, MbtTakipNoAna, guid_degeri, evrakTipi, "C", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu) == false)
                                {
                                    MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                }
                            }
                            // Serial stock gets one record set per serial, each with quantity 1
                            // and a fresh GUID: the serial movement, an exit at the serial's own
                            // address under gelenHedefDepo, and an entry at the target address
                            // under gelenKaynakDepo. A failing record shows a message but does not
                            // stop the loop.
                            if (sto_detay_takip == (int)Terminal_StokDetayTakip.SERI)
                            {
                                for (int i = 0; i < WS.Terminal_SeriListesi.okutulanSeriler.Count; i++)
                                {
                                    string seriNo = "";
                                    seriNo = WS.Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                                    guid_degeri = System.Guid.NewGuid().ToString().ToUpper();

                                    // The serial movement is tied to the saved line through
                                    // sonucStokHar[0].
                                    if (ws.SeriHareketAktarKaydet(evrakNo, seriNo, sonucStokHar[0].ToString(), "0") == false)
                                    {
                                        MessageBox.Show(seriNo + " Seri Numarası Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    }

                                    if (ws.AdresYerlesimKaydet(terminalKodu, kullaniciAdi, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, int.Parse(gelenHedefDepo), evrakNo, partiKodu, lotNo, seriNo, 1, sonucStokHar[1], sonucStokHar[0], WS.Terminal_SeriListesi.okutulanSeriler[i].adresKodu, barkod, MbtTakipNoAna, guid_degeri, evrakTipi, "C", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu) == false)
                                    {
                                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    }

                                    if (ws.AdresYerlesimKaydet(terminalKodu, kullaniciAdi, txtEvrakSeri.Text, evrakSira, dtEvrakTarihi.Value, System.DateTime.Now, System.DateTime.Now, int.Parse(gelenKaynakDepo), evrakNo, partiKodu, lotNo, seriNo, 1, sonucStokHar[1], sonucStokHar[0], adresTemp, barkod, MbtTakipNoAna, guid_degeri, evrakTipi, "G", normalIade, 1, int.Parse(txtKoliNo.Text), uniqueEtiketBarkodu) == false)
                                    {
                                        MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                    }

                                }
                                // The shared serial list, stock code and count are reset so the
                                // next serial line starts empty; Clear then empties the list.
                                for (int i = 0; i < WS.Terminal_SeriListesi.okutulanSeriler.Count; i++)
                                {
                                    WS.Terminal_SeriListesi.stokKodu = "";
                                    WS.Terminal_SeriListesi.okutulanMiktar = 0;
                                    WS.Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                                }
                                WS.Terminal_SeriListesi.okutulanSeriler.Clear();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                else if (sonucStokHar[1] == "-1")
                {
                    // Without address placements only the save failure is reported. The return
                    // keeps the entry fields as they are, so the user can retry.
                    MessageBox.Show("Sisteme Fiş Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                // After a save, or a failed placement, the line resets and the header is re-locked
                // with the current depots and date, so later lines stay in the same document.
                EvrakBaslangicDegerleri();
                EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), islemYapilacakNakliyeDepo.ToString(), islemSonundaGidecegiDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
                if (frmTerminalGiris.dinamikDepoAktif == true)
                {
                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();
                }
                else
                    txtBarkod.Focus();
            }
        }
        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }
        /// <summary>
        /// Parses the depot number before ';' (e.g. "3;A" gives 3), then fetches the last series
        /// used for that depot and movement type and runs the series LostFocus logic to propose a
        /// number. int.Parse throws if the text has no numeric prefix.
        /// </summary>
        private void cmbKaynakDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string depo = cmbKaynakDepo.Text;
            string[] parcala = depo.Split(';');
            string depono = parcala[0];
            islemYapilanDepoNo = int.Parse(depono);
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun==true)
            {
                txtAdresKodu.Text = islemYapilanDepoNo.ToString();
            }
            // Changing the source depot replaces whatever series was typed.
            string sonSeri = ws.SonStokHarEvrakSeri(islemYapilanDepoNo.ToString(), gelenCins, gelenTip, gelenEvrakTip);
            txtEvrakSeri.Text = sonSeri;
            txtEvrakSeri_LostFocus(sender, e);
        }
        /// <summary>
        /// On Enter in the source address, dynamic depot reloads the unique-label parameters. Focus
        /// then goes to the target address once a stock is loaded, or to the barcode box if not.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (frmTerminalGiris.dinamikDepoAktif == true)
                {
                    Terminal_Islemler.UEParametreleriniYukle();
                }
                if (stokBulundumu == true)
                {
                    txtHedefAdresKodu.SelectAll();
                    txtHedefAdresKodu.Focus();
                }
                else
                {
                    txtBarkod.SelectAll();
                    txtBarkod.Focus();
                }
            }
        }
        /// <summary>
        /// Enter moves through the fields the tracking mode needs: parti-only stock goes to the
        /// quantity, parti-lot stock goes to the lot first.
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
        /// Enter on the lot goes to the quantity only for parti-lot stock.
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
        /// Enter on the serial box goes to the quantity only for serial-tracked stock.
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
        /// Copies the selected saved line's keys from the list columns (0 record number, 3
        /// quantity, 6 line number, 7 to 9 GUIDs). The delete control is shown only while a row is
        /// selected.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            secilenSatirID = "0";
            secilenGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            for (int i = 0; i < lvListeUstBilgiEvrak.Items.Count; i++)
            {
                if (lvListeUstBilgiEvrak.Items[i].Selected == true)
                {
                    secilenSatirID = lvListeUstBilgiEvrak.Items[i].SubItems[0].Text;
                    secilenSatirNo = lvListeUstBilgiEvrak.Items[i].SubItems[6].Text;
                    secilenGuid = lvListeUstBilgiEvrak.Items[i].SubItems[7].Text;
                    secilenSthEkGuid = lvListeUstBilgiEvrak.Items[i].SubItems[8].Text;
                    secilenSubeSiparisGuid = lvListeUstBilgiEvrak.Items[i].SubItems[9].Text;
                    // float.Parse throws if the quantity column is not numeric.
                    secilenMiktar = float.Parse(lvListeUstBilgiEvrak.Items[i].SubItems[3].Text);
                    break;
                }
            }
            if (secilenSatirID != "0")
            {
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }
        /// <summary>
        /// After confirmation, deletes the movement by GUID. Only if that works does it lower the
        /// order's delivered quantity by the shown amount and delete the extra row, the device
        /// movements and the address placements of this series, number, document type and line
        /// number. Selection state is cleared and the list reloaded whether or not the user
        /// confirmed.
        /// </summary>
        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                int silinecekEvrakSira = int.Parse(txtEvrakSira.Text);
                int silinecekSatirNo = int.Parse(secilenSatirNo);
                // Single quotes are doubled so the GUID text stays inside the SQL literal.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI WHERE sth_Guid='" + secilenGuid.Replace("'", "''") + "'") == true)
                {

                    // The decimal comma is turned into a dot for the SQL number, e.g. 2,5 becomes
                    // 2.5.
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE DEPOLAR_ARASI_SIPARISLER SET ssip_teslim_miktar=(ssip_teslim_miktar-" + secilenMiktar.ToString().Replace(",", ".") + ") WHERE ssip_Guid='" + secilenSubeSiparisGuid.Replace("'", "''") + "'");

                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM STOK_HAREKETLERI_EK WHERE sthek_Guid='" + secilenSthEkGuid.Replace("'", "''") + "'");
                    // Device movements are keyed by the movement's GUID as master id.
                    ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "delete from CIHAZ_HAREKETLERI where ChHar_master_uid=N'" + secilenGuid.Replace("'", "''") + "'");
                    // The success message depends on this last delete, which matches placements by
                    // line number rather than GUID.
                    if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre,
                       "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + txtEvrakSeri.Text.Replace("'", "''") + "' AND EVRAKSIRA=" + silinecekEvrakSira.ToString() + " AND EVRAKTIPI='" + evrakTipi.Replace("'", "''") + "' AND SIRANO=" + silinecekSatirNo.ToString()) == true)
                    {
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
            // Reset after both outcomes, so a stale selection cannot be deleted twice.
            secilenSatirNo = "0";
            secilenSatirID = "0";
            secilenMiktar = 0;
            secilenGuid = "";
            secilenSthEkGuid = "";
            secilenSubeSiparisGuid = "";
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            // The reload shows the list without the deleted row, then the user is sent back to
            // entry.
            EvrakDetayYukle(tip, cins);
            tabControl1.SelectedIndex = 1;
            txtBarkod.Focus();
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
        /// Searches by code, by name or by both, and at least one box must be filled. Results list
        /// code, name and tracking mode, and the parti-lot list is cleared to match.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {
            if (txtStokAdiArama.Text == "" && txtStokKoduArama.Text == "")
            {
                txtStokKoduArama.BackColor = System.Drawing.Color.Red;
                txtStokAdiArama.BackColor = System.Drawing.Color.Red;
                txtStokAdiArama.Focus();
                return;
            }
            else
            {
                txtStokKoduArama.BackColor = System.Drawing.Color.LightGreen;
                txtStokAdiArama.BackColor = System.Drawing.Color.LightGreen;
                DataSet ds = new DataSet();
                ds = ws.StokAramasiYap(txtStokKoduArama.Text, txtStokAdiArama.Text);
                DataTable dt = ds.Tables["STOKARAMA"];
                lvListeStokArama.Items.Clear();
                lvPartiLot.Items.Clear();
                if (dt == null)
                    return;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow satir = dt.Rows[i];
                    if (satir.RowState != DataRowState.Deleted)
                    {
                        ListViewItem item = new ListViewItem(satir["sto_kod"].ToString());
                        item.SubItems.Add(satir["sto_isim"].ToString());
                        item.SubItems.Add(satir["sto_detay_takip"].ToString());
                        lvListeStokArama.Items.Add(item);
                    }
                }
                if (inputPanel1.Enabled == true)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Picks a stock from the search results. Tracking modes 1 and 2 load its parti-lots in the
        /// source depot; modes 0 and 3 need no parti, so the continue button appears right away.
        /// </summary>
        private void lvListeStokArama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeStokArama.Items.Count; i++)
            {
                if (lvListeStokArama.Items[i].Selected == true)
                {
                    secilenStokKodu = lvListeStokArama.Items[i].SubItems[0].Text;

                    secilenDetayTakip = lvListeStokArama.Items[i].SubItems[2].Text;
                    lvPartiLot.Items.Clear();
                    // The tracking mode is compared as text, as it appears in the list column.
                    if (secilenDetayTakip == "1" || secilenDetayTakip == "2")
                    {
                        PartiLotListesi(secilenStokKodu);
                    }
                    else  if (secilenDetayTakip == "0" || secilenDetayTakip == "3")
                    {
                        btnDevam.Visible = true;
                    }
                    return;
                }
            }
        }
        /// <summary>
        /// Lists parti, lot and shelf-life date (dd-MM-yyyy) of the stock in the source depot.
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
                DataRow satir = dt.Rows[i];
                if (satir.RowState != DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(satir["pl_partikodu"].ToString());
                    item.SubItems.Add(satir["pl_lotno"].ToString());
                    item.SubItems.Add(string.Format("{0:dd-MM-yyyy}", satir["pl_son_kullanim_tar"]));
                    lvPartiLot.Items.Add(item);
                }
            }
        }
        /// <summary>
        /// Stores the picked parti and lot; the continue button appears once either one is set.
        /// </summary>
        private void lvPartiLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvPartiLot.Items.Count; i++)
            {
                if (lvPartiLot.Items[i].Selected == true)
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
        /// Loads the picked stock into the entry tab through the stock code's Enter path, then
        /// applies the picked parti and lot: mode 1 forces lot 0 and mode 2 uses the picked lot.
        /// The picked stock, parti and lot are cleared afterwards, while the tracking mode is kept.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
                // A synthetic Enter runs StokBilgileriniYukle by stock code, which sets
                // stokBulundumu and the tracking mode.
                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                tabControl1.SelectedIndex = 1;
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
            secilenStokKodu = "";
            secilenPartiKodu = "";
            secilenLotNo = "";
        }
        /// <summary>
        /// Enter moves from series to number only when a series is present.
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
                else
                {
                    txtEvrakSeri.SelectAll();
                    txtEvrakSira.Focus();
                    return;
                }
            }
        }
        /// <summary>
        /// Enter on a number starts a new document through btnYeniFis_Click, which replaces the
        /// typed number with the next free one.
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
                else
                {
                    btnYeniFis_Click(sender, e);
                    btnYeniFis.Focus();
                    return;
                }
            }
        }
        /// <summary>
        /// With the built-in keyboard option, the platform input panel is hidden and a keyboard
        /// dialog edits the box, starting from its current text. Otherwise the input panel is
        /// shown.
        /// </summary>
        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (frmTerminalGiris.sanalKlavye == true)
            {
                if (inputPanel1.Enabled==true)
                {
                    inputPanel1.Enabled = false;
                }
                // Focus moves to the search button before the dialog opens, so the search can
                // follow once it closes.
                btnArama.Focus();
                frmTerminalKlayve.yazilanYazi = txtStokKoduArama.Text;
                WS.frmTerminalKlayve fk = new WS.frmTerminalKlayve(this, txtStokKoduArama, btnArama);
                fk.ShowDialog();
            }
            else
            {
                if (inputPanel1.Enabled==false)
                {
                    inputPanel1.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Same keyboard handling as the code search box, for the name search box.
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
                WS.frmTerminalKlayve fk = new WS.frmTerminalKlayve(this, txtStokAdiArama, btnArama);
                fk.ShowDialog();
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
        /// Shows the input panel when this box gets focus.
        /// </summary>
        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
                inputPanel1.Enabled = true;
        }
        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
                inputPanel1.Enabled = true;
        }
        /// <summary>
        /// Resets only gelenTip and gelenCins; the other static gelen* values stay until they are
        /// set again.
        /// </summary>
        private void frmTerminalKontrolluDepolarArasiNakliye_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
        }
        /// <summary>
        /// Proposes a number for the series from SonIrsaliyeEvrakNo, then simulates Enter on the
        /// number box. That handler replaces the number with the next free one from
        /// btnYeniFis_Click.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
                return;
            }
            txtEvrakSira.Text = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip).ToString();
            txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
        }
        /// <summary>
        /// Opens label printing for users with the label or supervisor permission.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                frmTerminalEtiketBasim fteb = new frmTerminalEtiketBasim();
                fteb.ShowDialog();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Yetkiniz Yok");
            }
        }

        private void lblSatirSil_ParentChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Parses the transport depot number before ';'. With varsayilanAdresDepoNoOlsun set, that
        /// number becomes the default target address. int.Parse throws if the text has no numeric
        /// prefix.
        /// </summary>
        private void cmbNakliyeDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string depo = cmbNakliyeDepo.Text;
            string[] parcala = depo.Split(';');
            string depono = parcala[0];
            islemYapilacakNakliyeDepo = int.Parse(depono);
            if (frmTerminalGiris.varsayilanAdresDepoNoOlsun == true)
            {
                txtHedefAdresKodu.Text = islemYapilacakNakliyeDepo.ToString();
            }
           
        }

        /// <summary>
        /// Needs a loaded stock and dynamic depot. It lists the source-depot addresses that hold
        /// the stock and opens tab 5.
        /// </summary>
        private void btnDinamikDepo_Click(object sender, EventArgs e)
        {
            if (stokBulundumu == false)
            {
                MessageBox.Show("Ürün Okutunuz!");
                return;
            }
            if (frmTerminalGiris.dinamikDepoAktif == true && stokBulundumu == true)
            {
                txtDinamikDepoStokKodu.Text = txtStokKodu.Text;
                txtDinamikDepoAdresKodu.Text = "";
                txtDinamikDepoStokKodu_KeyDown_1(sender, new KeyEventArgs(Keys.Enter));
                tabControl1.SelectedIndex = 5;
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }

        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        private void btnPartiLotCagirTemizle_Click(object sender, EventArgs e)
        {
        }

        private void txtPartiLottanCagir_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtPartiLottanCagir_KeyDown_1(object sender, KeyEventArgs e)
        {
        }

        private void btnPartiLotCagirTemizle_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the stock location view for the stock and parti picked in the lists, scoped to the
        /// source depot.
        /// </summary>
        private void btnDinamikDepodaGoster2_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu == "")
            {
                MessageBox.Show("Ürün seçiniz!");
                return;
            }

            if (frmTerminalGiris.dinamikDepoAktif == true && secilenStokKodu != "")
            {
                WS.DinamikDepo.frmTerminalStokNerede.gelenStokKodu = secilenStokKodu;
                WS.DinamikDepo.frmTerminalStokNerede.gelenPartiKodu = secilenPartiKodu;
                // An empty lot is sent as 0.
                WS.DinamikDepo.frmTerminalStokNerede.gelenLotNo = int.Parse(Terminal_Islemler.degerBosIse(secilenLotNo, "0"));
                WS.DinamikDepo.frmTerminalStokNerede.gelenSeriNumarasi = "";
                WS.DinamikDepo.frmTerminalStokNerede.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                WS.DinamikDepo.frmTerminalStokNerede stn = new WS.DinamikDepo.frmTerminalStokNerede();
                stn.ShowDialog();
            }
            else
            {
                MessageBox.Show("Dinamik/Adresli Depo Takip Sisteminiz Aktif değildir.\nSatıcınız ile irtibata geçiniz.");
            }
        }

        private void pictureBoxKlavye2_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter on an address lists what it holds in the source depot, if the address exists
        /// there. An unknown address keeps focus for another try.
        /// </summary>
        private void txtDinamikDepoAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {


                if (txtDinamikDepoAdresKodu.Text == "")
                {
                    txtDinamikDepoAdresKodu.Focus();
                    return;
                }

                // The address is validated against the source depot before its contents are
                // listed.
                if (ws.AdresKoduVarmi(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString()) == true)
                {
                    AdrestekiMiktarlariListele();
                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();

                }
                else
                {
                    txtDinamikDepoAdresKodu.SelectAll();
                    txtDinamikDepoAdresKodu.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Enter lists the source-depot addresses that hold the typed stock; an empty box keeps
        /// focus.
        /// </summary>
        private void txtDinamikDepoStokKodu_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                if (txtDinamikDepoStokKodu.Text == "")
                {
                    txtDinamikDepoStokKodu.Focus();
                    return;
                }

                if (txtDinamikDepoStokKodu.Text != "")
                {
                    // Focus then goes to the entry tab's source address box.
                    AdrestekiMiktarlariListeleStoklar();
                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();
                    return;
                }
                else
                {
                    txtDinamikDepoAdresKodu.SelectAll();
                    txtDinamikDepoAdresKodu.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Lists parti, lot, shelf-life date, address and quantity for everything at the typed
        /// address in the source depot. lvListeAdres_SelectedIndexChanged reads column 0 as parti,
        /// 1 as lot and 3 as address.
        /// </summary>
        private void AdrestekiMiktarlariListele()
        {
            System.Data.DataSet ds = new DataSet();
            // An empty lot box becomes 0, so later int.Parse calls on it do not throw.
            if (txtLotNo.Text == "")
                txtLotNo.Text = "0";

            ds = ws.StokDinamikDepoAdresteNelerVar(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());


            System.Data.DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow satir = dt.Rows[i];
                if (satir.RowState != System.Data.DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(satir["PARTIKODU"].ToString());
                    item.SubItems.Add(satir["LOTNO"].ToString());
                    item.SubItems.Add(string.Format("{0:dd-MM-yyyy}", satir["SKT"]));
                    item.SubItems.Add(satir["ADRESKODU"].ToString());
                    item.SubItems.Add(satir["AdrestekiMiktar"].ToString());

                    lvListeAdres.Items.Add(item);
                }

            }
        }

        /// <summary>
        /// Uses the same columns as AdrestekiMiktarlariListele, but lists every address in the
        /// source depot that holds the typed stock.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar()
        {
            System.Data.DataSet ds = new DataSet();

            if (txtLotNo.Text == "")
                txtLotNo.Text = "0";

            ds = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());


            System.Data.DataTable dt = ds.Tables[0];
            lvListeAdres.Items.Clear();
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                System.Data.DataRow satir = dt.Rows[i];
                if (satir.RowState != System.Data.DataRowState.Deleted)
                {
                    ListViewItem item = new ListViewItem(satir["PARTIKODU"].ToString());
                    item.SubItems.Add(satir["LOTNO"].ToString());
                    item.SubItems.Add(string.Format("{0:dd-MM-yyyy}", satir["SKT"]));
                    item.SubItems.Add(satir["ADRESKODU"].ToString());
                    item.SubItems.Add(satir["AdrestekiMiktar"].ToString());

                    lvListeAdres.Items.Add(item);
                }

            }
        }

        private void pictureBoxKlavye2_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
                inputPanel1.Enabled = false;
            else
                inputPanel1.Enabled = true;
        }

        /// <summary>
        /// Picks a stock from the order lines (sub-item 1), with no parti and lot 0, and shows the
        /// button that opens its addresses.
        /// </summary>
        private void lvListeUstBilgiKontrol_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterKontrol.Visible = false;
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeUstBilgiKontrol.Items.Count; i++)
            {
                if (lvListeUstBilgiKontrol.Items[i].Selected == true)
                {
                    secilenStokKodu = lvListeUstBilgiKontrol.Items[i].SubItems[1].Text;
                    secilenPartiKodu = "";
                    secilenLotNo = "0";
                    break;
                }
            }
            if (secilenStokKodu != "")
            {
                btnDinamikDepodaGosterKontrol.Visible = true;
            }
        }

        /// <summary>
        /// The button is hidden while the address list loads and shown again once it is done.
        /// </summary>
        private void btnDinamikDepodaGosterKontrol_Click(object sender, EventArgs e)
        {
            btnDinamikDepodaGosterKontrol.Visible = false;
            txtDinamikDepoStokKodu.Text = secilenStokKodu;
            txtDinamikDepoAdresKodu.Text = "";
            txtDinamikDepoStokKodu_KeyDown_1(sender, new KeyEventArgs(Keys.Enter));
            tabControl1.SelectedIndex = 5;
            btnDinamikDepodaGosterKontrol.Visible = true;
        }

        /// <summary>
        /// Takes the stock from the address view's stock box, and parti, lot and address from the
        /// picked row, then shows the continue button.
        /// </summary>
        private void lvListeAdres_SelectedIndexChanged(object sender, EventArgs e)
        {
            secilenAdesKodu = "";
            btnSecVeDevamEtAdres.Visible = false;
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
            for (int i = 0; i < lvListeAdres.Items.Count; i++)
            {
                if (lvListeAdres.Items[i].Selected == true)
                {
                    // The entry tab's stock code is set here already, before the user continues.
                    txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
                    secilenStokKodu = txtDinamikDepoStokKodu.Text;
                    secilenPartiKodu = lvListeAdres.Items[i].SubItems[0].Text;
                    secilenLotNo = lvListeAdres.Items[i].SubItems[1].Text;
                    secilenAdesKodu = lvListeAdres.Items[i].SubItems[3].Text;
                    break;
                }
            }
            if (secilenPartiKodu != "")
            {
                btnSecVeDevamEtAdres.Visible = true;
            }
            btnSecVeDevamEtAdres.Visible = true;
        }

        /// <summary>
        /// Loads the stock through the stock code's Enter path, then overrides parti, lot and
        /// source address with the picked row. Those fields therefore reflect the row rather than
        /// the lookup, and focus ends on the quantity in tab 1.
        /// </summary>
        private void btnSecVeDevamEtAdres_Click(object sender, EventArgs e)
        {
            txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
            // The synthetic Enter has to run first, because the lookup clears or refills parti and
            // lot.
            txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));
            txtPartiKodu.Text = secilenPartiKodu;
            txtLotNo.Text = secilenLotNo;
            txtAdresKodu.Text = secilenAdesKodu;
            tabControl1.SelectedIndex = 1;
            txtMiktar.SelectAll();
            txtMiktar.Focus();

        }

        /// <summary>
        /// Enter in the target address saves the line.
        /// </summary>
        private void txtHedefAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Parses the final destination depot number before ';', e.g. "7;B" gives 7; int.Parse
        /// throws if there is no numeric prefix.
        /// </summary>
        private void cmbSonundaGidecegiDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string depo = cmbSonundaGidecegiDepo.Text;
            string[] parcala = depo.Split(';');
            string depono = parcala[0];
            islemSonundaGidecegiDepoNo = int.Parse(depono);
        }

        private void txtAdresKodu_GotFocus(object sender, EventArgs e)
        {
            this.txtAdresKodu.SelectAll();
        }
    }
}
