/*
 * Records stock moves out of a source address on a handheld terminal (it uses the Windows CE
 * InputPanel). All rows go under series "URTSEVK" with type "URETIMESEVK" and direction "C". Load
 * fills the cmbDepo list and proposes the next document number. A scan or typed code then goes
 * through StokBilgileriniYukle, which fills the entry fields and sets sto_detay_takip, cevrim and
 * the unique-label fields. Ekle reads that shared state, validates it, saves through
 * ws.AdresYerlesimKaydet, resets the line, reloads the list tab and locks the header. Static
 * gelen* fields and the static Terminal_SeriListesi list carry state between this form and the
 * forms it opens or is opened by.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    /// <summary>
    /// The tab indices are fixed by the code: 0 is the header, 1 is entry, 2 is the saved-row list
    /// and 3 is search. tabControl1_SelectedIndexChanged, Ekle and btnDevam_Click switch tabs by
    /// these numbers, so reordering the tab pages changes their behaviour.
    /// </summary>
    public class frmTerminalYerDegistirmeUretim : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Url is assigned only in the Load handler, from frmTerminalGiris.WebServisUrl. Every ws
        /// call in this form runs after Load, so moving a call ahead of that assignment would send
        /// it to whatever URL the proxy starts with.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        /// <summary>
        /// Holds the detail-tracking value of the current item. It is copied from the row's
        /// sto_detay_takip column, or forced to 2 for semicolon-separated codes. Values 0 to 3
        /// decide which parti and lot fields are enabled and required, and Ekle compares it with
        /// the Terminal_StokDetayTakip constants.
        /// </summary>
        public int sto_detay_takip = 0;
        /// <summary>
        /// Set only by cmbDepo_SelectedIndexChanged, from the number before the first ';' of the
        /// combo text. It is passed to the barcode lookup, the address and quantity checks, the
        /// save and the delete, so a selection must exist before any scan.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// Holds the absolute value of the unit factor that StokBilgileriniYukle computes from the
        /// row's unit columns. It is reset to 1 for semicolon codes and by EvrakBaslangicDegerleri.
        /// </summary>
        public float cevrim = 1;
        /// <summary>
        /// Ekle refuses to save while this is false. It becomes true only after a lookup returns a
        /// row or a 4- or 5-part semicolon code is parsed.
        /// </summary>
        public bool stokBulundumu = false;
        public bool yeniEvrakmi = true;
        /// <summary>
        /// tip and cins are copied from the static gelenTip and gelenCins in Load and passed on to
        /// EvrakUstBilgiKilitle.
        /// </summary>
        public int tip = 0;
        public int cins = 0;
        /// <summary>
        /// Load creates one GUID per form instance, only if the field is still empty. Every row
        /// saved during that session carries the same value, which ties the session's rows
        /// together; each save also gets its own StokHareketGrupKodu.
        /// </summary>
        private string MbtTakipNoAna = "";
        /// <summary>
        /// This field and the five after it describe a unique label. They are filled from the
        /// barcode row when its UNIQUEETIKET column is "1". Otherwise StokBilgileriniYukle resets
        /// them to neutral values (kutuMiktari "1", etiketAdrestekiMiktar "0"), and
        /// EvrakBaslangicDegerleri does the same. Ekle uses uniqueEtiketMi to choose between the
        /// per-label and the per-stock quantity checks.
        /// </summary>
        private bool uniqueEtiketMi = false;
        private string uniqueEtiketBarkodu = "";
        private string kutuMiktari = "1";
        private string etiketDepoNo = "0";
        private string etiketAdresKodu = "";
        private string etiketAdrestekiMiktar = "0";

        /// <summary>
        /// secilenSatirID and secilenSatirNo come from columns 0 and 6 of the selected list row.
        /// secilenSatirNo is the SIRANO value the delete statement matches on.
        /// </summary>
        private int secilenSatirID = 0;
        private int secilenSatirNo = 0;
        /// <summary>
        /// Set when a row of the search list is picked. secilenDetayTakip is that row's third
        /// column, the item's tracking value as text, and it chooses whether a parti/lot list is
        /// loaded.
        /// </summary>
        private string secilenStokKodu = "";
        private string secilenDetayTakip = "0";

        /// <summary>
        /// Filled from the picked lvPartiLot row and copied into the entry fields by
        /// btnDevam_Click, which then clears both.
        /// </summary>
        public string secilenPartiKodu = "";
        public string secilenLotNo = "";

        /// <summary>
        /// The opening code sets these statics before showing the form. gelenTip and gelenCins are
        /// copied at Load and reset to -1 on Closed; the other three are read in
        /// txtEvrakSeri_LostFocus and are not reset here.
        /// </summary>
        public static int gelenTip = -1;
        public static int gelenCins = -1;
        public static int gelenEvrakTip = -1;
        public static int gelenNormalIade = -1;
        public static int gelenDisTicaretTuru = -1;

        /// <summary>
        /// evrakTipi and girisCikisTipi are passed to the duplicate-label check. girisCikisTipi ==
        /// "C" also gates the expiry warning in Ekle. The save itself passes the literals
        /// "URETIMESEVK" and "C" instead of these fields.
        /// </summary>
        public static string evrakTipi = "";
        public static string normalIade = "";
        public static string girisCikisTipi = "";

        /// <summary>
        /// Only builds the controls. Connection checks, numbering and loading of the cmbDepo list
        /// all happen in the Load handler.
        /// </summary>
        public frmTerminalYerDegistirmeUretim()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Switching tabs is blocked while txtEvrakSira is empty, by forcing index 0 back. Without
        /// a cmbDepo selection the switch is allowed but nothing is focused or loaded. Each visit
        /// to tab 2 fetches the rows again from the server, so the list reflects saves and deletes
        /// made since the last visit.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                return;
            }

            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }
            else
            {
                if (tabControl1.SelectedIndex == 1)
                {
                    txtBarkod.Focus();
                }
                if (tabControl1.SelectedIndex == 2)
                {
                    EvrakDetayYukle();
                }
                if (tabControl1.SelectedIndex == 3)
                {
                    txtStokKoduArama.Focus();
                }
            }
        }

        private void frmTerminalYerDegistirmeUretim_Load(object sender, EventArgs e)
        {
            // When the connection test fails the form closes at once, and nothing below runs.
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {
                if (MbtTakipNoAna == "")
                {
                    MbtTakipNoAna = System.Guid.NewGuid().ToString();
                }
                // Label printing is enabled for users with either the ETIKET_YAZDIRMA or the
                // SUPERVISOR flag equal to 1. The click handler checks the same flags again.
                if ((Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
                {
                    this.btnEtiketBasimEvragi.Enabled = true;
                }
                else
                {
                    this.btnEtiketBasimEvragi.Enabled = false;
                }
                yeniEvrakmi = true;

                if (frmTerminalGiris.dinamikDepoAktif == false)
                { this.txtAdresKodu.Text = ""; this.txtAdresKodu.Enabled = true; }
                else
                { this.txtAdresKodu.Text = ""; this.txtAdresKodu.Enabled = true; }

                // This must run before the first ws call below.
                ws.Url = frmTerminalGiris.WebServisUrl;
                tip = gelenTip;
                cins = gelenCins;

                // The series is fixed, and the proposed number is the last used number plus one.
                // For example, if SonEvrakNoAdresYerlesim returns 41, the field shows 42.
                txtEvrakSeri.Text = "URTSEVK";
                int snrmaraDeger = ws.SonEvrakNoAdresYerlesim(txtEvrakSeri.Text) + 1;
                txtEvrakSira.Text = snrmaraDeger.ToString();

                dtEvrakTarihi.Value = DateTime.Today;
                // Filling the list sets cmbDepo.SelectedIndex, which fires
                // cmbDepo_SelectedIndexChanged and sets islemYapilanDepoNo before the header is
                // unlocked and any scan can happen.
                DepolariYukle();
                EvrakUstBilgiKilitAc();

                txtEvrakSeri.Focus();
            }
        }

        /// <summary>
        /// Re-enables the header fields (cmbDepo, date, series and number), so a new document
        /// number, date and depot can be chosen. EvrakUstBilgiKilitle disables the same four
        /// controls.
        /// </summary>
        private void EvrakUstBilgiKilitAc()
        {
            cmbDepo.Enabled = true;
            dtEvrakTarihi.Enabled = true;

            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }

        /// <summary>
        /// Selects the first cmbDepo item whose text starts with depoNo followed by ';'. The
        /// separator keeps "1" from matching an item such as "12;...". If no item matches, the
        /// current selection is kept, and the header is disabled anyway. The tipi and cinsi
        /// arguments are not read.
        /// </summary>
        private void EvrakUstBilgiKilitle(string depoNo, DateTime sayimTarihi, int tipi, int cinsi)
        {
            for (int i = 0; i < cmbDepo.Items.Count; i++)
            {
                if (cmbDepo.Items[i].ToString().StartsWith(depoNo + ";"))
                {
                    cmbDepo.SelectedIndex = i;
                    break;
                }
            }
            dtEvrakTarihi.Value = sayimTarihi;

            cmbDepo.Enabled = false;
            dtEvrakTarihi.Enabled = false;

            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
        }

        /// <summary>
        /// Rebuilds lvListeUstBilgi from the rows stored for the current series and number. Each
        /// row is added with its columns in the order ID, STOKKODU, sto_isim, MIKTAR, PARTIKODU,
        /// LOTNO, SIRANO. lvListeUstBilgi_SelectedIndexChanged reads positions 0 and 6, so this
        /// order must stay. A document with no rows leaves the header unlocked, while any row locks
        /// it.
        /// </summary>
        private void EvrakDetayYukle()
        {
            DataSet ds = new DataSet();

            ds = ws.AdresYerDegistirmeGetirUretim(txtEvrakSeri.Text, txtEvrakSira.Text);

            DataTable dtTeslimatTip = ds.Tables[0];
            lvListeUstBilgi.Items.Clear();
            string depoNo = "";
            DateTime tarih = DateTime.Today;

            // The list is cleared before this test, so a missing table leaves it empty.
            if (dtTeslimatTip == null)
                return;

            for (int i = 0; i < dtTeslimatTip.Rows.Count; i++)
            {
                DataRow row = dtTeslimatTip.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(row["ID"].ToString());
                    lvi.SubItems.Add(row["STOKKODU"].ToString());
                    lvi.SubItems.Add(row["sto_isim"].ToString());
                    depoNo = row["DEPONO"].ToString();
                    // The text of TARIH is parsed with the terminal's current culture.
                    tarih = DateTime.Parse(row["TARIH"].ToString());

                    // Runs for every row, so the header ends up showing the DEPONO and TARIH of
                    // the last row read. This also changes islemYapilanDepoNo through the cmbDepo
                    // event.
                    EvrakUstBilgiKilitle(depoNo, tarih, tip, cins);
                    lvi.SubItems.Add(row["MIKTAR"].ToString());
                    lvi.SubItems.Add(row["PARTIKODU"].ToString());
                    lvi.SubItems.Add(row["LOTNO"].ToString());
                    lvi.SubItems.Add(row["SIRANO"].ToString());
                    lvListeUstBilgi.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Fills cmbDepo from the dep_dizi strings held in Terminal_Depolar.depolistesi. It selects
        /// the item that begins with the user's default depot number followed by ';', and falls
        /// back to the first item when none matches.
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
        /// Builds the same "dep_no;dep_adi" item text from the DEPOLAR table returned by
        /// ws.DepoListesi. This is the format that the prefix matching and
        /// cmbDepo_SelectedIndexChanged depend on, and the default selection is chosen the same
        /// way.
        /// </summary>
        private void DepolariYukle_()
        {
            DataSet ds = new DataSet();
            ds = ws.DepoListesi();

            DataTable depoListesi = ds.Tables["DEPOLAR"];
            cmbDepo.Items.Clear();
            if (depoListesi == null) return;

            for (int i = 0; i < depoListesi.Rows.Count; i++)
            {
                DataRow row = depoListesi.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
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
            if (cmbDepo.SelectedIndex < 0)
                cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Toggles the on-screen keyboard by flipping inputPanel1.Enabled.
        /// </summary>
        private void pictureKlavye_Click(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == true)
                inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// Steps to the previous document number and loads its rows; for example, "5" becomes 4. If
        /// document 4 has rows, the header locks to their depot and date.
        /// </summary>
        private void btnFisNoGeri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;

            int siraNo = 0;

            siraNo = int.Parse(txtEvrakSira.Text);
            siraNo--;

            if (siraNo < 0)
                siraNo = 1;

            txtEvrakSira.Text = siraNo.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Proposes the next free number for the current series and unlocks the header. The rows
        /// shown on the list tab are not cleared here.
        /// </summary>
        private void btnYeniFis_Click(object sender, EventArgs e)
        {
            int snrmaraDeger = ws.SonEvrakNoAdresYerlesim(txtEvrakSeri.Text) + 1;
            txtEvrakSira.Text = snrmaraDeger.ToString();

            EvrakUstBilgiKilitAc();
        }

        /// <summary>
        /// Steps forward without any upper limit. A number with no rows loads an empty list and
        /// leaves the header's lock state as it was.
        /// </summary>
        private void btnFisNoIleri_Click(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
                return;

            int siraNo = 0;

            siraNo = int.Parse(txtEvrakSira.Text);
            siraNo++;

            txtEvrakSira.Text = siraNo.ToString();

            EvrakDetayYukle();
            yeniEvrakmi = false;
        }

        /// <summary>
        /// Loading on every focus loss means that typing a number and leaving the field shows that
        /// document's rows.
        /// </summary>
        private void txtEvrakSira_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
                return;
            }
            else
                EvrakDetayYukle();
        }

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
                    return;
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
                    return;
                }
            }
        }

        /// <summary>
        /// Fills the entry tab from a scanned or typed code. If the text contains ';' and has
        /// exactly 4 or 5 parts, it is parsed locally with no stock lookup. Otherwise the item is
        /// looked up through ws.BarkodtanStokGetir (which takes the depot number) when Tipi is
        /// "BARKOD", or through ws.StokGetir. The first row of the result sets the unit factor, the
        /// tracking mode and the unique-label state, and Ekle then reads all of these. For a
        /// serial-tracked item (mode 3) this method calls Ekle itself.
        /// </summary>
        private void StokBilgileriniYukle(string Tipi, string StokKoduYadaBarkodu)
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

            string gelenParametre = StokKoduYadaBarkodu;
            bool KoliBarkodu = false;
            double KoliIcindekiMiktar = 0;
            if (gelenParametre.Contains(";") == true)
            {
                // Handles the form "code;parti;lot;quantity". For example, "A100;p7;3;12" gives
                // stock A100, parti P7 (upper-cased), lot 3 and quantity 12. The mode is forced to
                // 2, which requires both parti and lot in Ekle.
                if (gelenParametre.Split(';').Length == 4)
                {
                    string[] degerler = gelenParametre.Split(';');
                    string stokKodu = degerler[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);
                    string partiKodu = degerler[1].ToUpper();
                    string lotNo = degerler[2];
                    string Miktar = degerler[3];

                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiKodu;
                    txtLotNo.Text = lotNo;
                    txtMiktar.Text = Miktar;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();
                    return;
                }
                else if (gelenParametre.Split(';').Length == 5)
                {
                    string[] degerler = gelenParametre.Split(';');
                    string stokKodu = degerler[0];
                    txtStokAdi.Text = ws.stokAdiNe(stokKodu);                    
                    string partiKodu = degerler[1].ToUpper();
                    string Miktar = degerler[3];
                    string paletno = degerler[4];

                    stokBulundumu = true;
                    txtStokKodu.Text = stokKodu;
                    txtPartiKodu.Text = partiKodu;
                    txtLotNo.Text = "1";
                    txtMiktar.Text = Miktar;
                    txtKoliNo.Text = paletno;
                    cevrim = 1;
                    sto_detay_takip = 2;
                    btnEkle.Focus();
                    return;
                }

                // For other part counts, the tracking value is read using the current txtStokKodu
                // text, not the scanned text. Single quotes are doubled so the value stays inside
                // the quoted SQL literal. For values "0" and "3" the parti and lot fields are
                // cleared and disabled, and then the full text still goes to the lookup below.
                string gelenDeger = ws.tablodanVeriOku("sto_detay_takip", "STOKLAR", " WHERE sto_kod='" + txtStokKodu.Text.Replace("'", "''") + "'");
                if (gelenDeger == "0" || gelenDeger == "3")
                {
                    txtPartiKodu.Text = "";
                    txtLotNo.Text = "0";
                    txtPartiKodu.Enabled = false;
                    txtLotNo.Enabled = false;
                }
            }

            // Both callers shown pass "BARKOD" or "STOKKODU", so the lookup always runs when this
            // point is reached.
            if (Tipi != "")
            {
                stokBulundumu = false;
                bool bulundu = false;
                double zincirMiktari = 0;
                string zincirString = "";
                DataSet ds = new DataSet();
                if (Tipi == "BARKOD")
                {
                    ds = ws.BarkodtanStokGetir(StokKoduYadaBarkodu, islemYapilanDepoNo);
                }
                else
                {
                    ds = ws.StokGetir(StokKoduYadaBarkodu);
                }
                DataTable dtStok = new DataTable();
                if (Tipi == "BARKOD")
                {
                    dtStok = ds.Tables["BARKOD_TANIMLARI"];
                }
                else
                {
                    dtStok = ds.Tables["STOKLAR"];
                }
                // A missing result table is handled like an empty one: the line state is reset and
                // the input field turns red, with its text selected for rescanning.
                if (dtStok == null)
                {
                    stokBulundumu = false;
                    EvrakBaslangicDegerleri();
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = System.Drawing.Color.Red;
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                    }
                    else
                    {
                        txtStokKodu.BackColor = System.Drawing.Color.Red;
                        txtStokKodu.SelectAll();
                        txtStokKodu.Focus();
                    }
                    return;
                }
                // Only the first returned row is used. Any further matches are ignored.
                if (dtStok.Rows.Count > 0)
                {
                    DataRow row = dtStok.Rows[0];
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = System.Drawing.Color.LightGreen;
                    }
                    else
                    {
                        txtStokKodu.BackColor = System.Drawing.Color.LightGreen;
                    }
                    if (row.RowState != DataRowState.Deleted)
                    {
                        stokBulundumu = true;
                        // A unique label brings its own box quantity, palet number and stored
                        // location. Focus then goes to the address field, because Ekle checks the
                        // quantity at that address.
                        if (row["UNIQUEETIKET"].ToString() == "1")
                        {
                            uniqueEtiketBarkodu = row["ETIKETBARKODU"].ToString();
                            kutuMiktari = row["KUTUMIKTARI"].ToString();
                            etiketDepoNo = row["DEPONO"].ToString();
                            etiketAdresKodu = row["ADRESKODU"].ToString();
                            etiketAdrestekiMiktar = row["ADRESTEKIMIKTAR"].ToString();
                            txtKoliNo.Text = row["PALETNO"].ToString();
                            txtMiktar.Text = kutuMiktari;
                            txtAdresKodu.Focus();
                            uniqueEtiketMi = true;
                        }
                        else
                        {
                            kutuMiktari = "1";
                            uniqueEtiketBarkodu = "";
                            etiketDepoNo = "";
                            etiketAdresKodu = "";
                            etiketAdrestekiMiktar = "0";
                            txtKoliNo.Text = "1";
                            txtMiktar.Enabled = true;
                            uniqueEtiketMi = false;
                        }
                        if (uniqueEtiketMi == true)
                        {
                            txtStokKodu.Enabled = false;
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;

                            // A first element other than "-1" is shown to the user as a message.
                            // Both outcomes leave the quantity field enabled.
                            string[] etiketDurumu = ws.UniqueEtiketDepodaHangiAdreslerde(uniqueEtiketBarkodu, islemYapilanDepoNo.ToString());
                            if (etiketDurumu[0] != "-1")
                            {
                                MessageBox.Show("Ürün " + etiketDurumu[0] + " Farklı Adreste Bulunmaktadir.");
                                txtMiktar.Enabled = true;
                            }
                            else
                                txtMiktar.Enabled = true;
                        }
                        else
                        {
                            txtStokKodu.Enabled = true;
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            txtMiktar.Enabled = true;
                        }
                        if (uniqueEtiketMi == true)
                        {
                            // This first duplicate check passes an empty address. Ekle repeats the
                            // check with txtAdresKodu.Text just before saving.
                            bool EtiketVarMi = ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), "");
                            if (EtiketVarMi == true)
                            {
                                MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                                EvrakBaslangicDegerleri();
                                txtBarkod.Focus();
                                return;
                            }
                        }

                        txtStokKodu.Text  = row["sto_kod"].ToString();
                        txtStokAdi.Text   = row["sto_uretici_kodu"].ToString() + " " + row["sto_isim"].ToString();

                        // bar_birimpntr selects the unit. Units 2 to 4 multiply birim1_katsayi by
                        // their own factor. For example, with birim1 = 1 and birim2 = -12,
                        // txtCevrim becomes -12 and the next step stores cevrim = 12. Any value
                        // other than 2, 3 or 4 falls back to unit 1.
                        if (row["bar_birimpntr"].ToString() == "1")
                        {
                            lblBirimAdi.Text      = row["sto_birim1_ad"].ToString();
                            txtCevrim.Text        = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        else if (row["bar_birimpntr"].ToString() == "2")
                        {
                            lblBirimAdi.Text      = row["sto_birim2_ad"].ToString();
                            txtCevrim.Text        = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim2_katsayi"].ToString())).ToString();
                        }
                        else if (row["bar_birimpntr"].ToString() == "3")
                        {
                            lblBirimAdi.Text      = row["sto_birim3_ad"].ToString();
                            txtCevrim.Text        = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim3_katsayi"].ToString())).ToString();
                        }
                        else if (row["bar_birimpntr"].ToString() == "4")
                        {
                            lblBirimAdi.Text      = row["sto_birim4_ad"].ToString();
                            txtCevrim.Text        = (float.Parse(row["sto_birim1_katsayi"].ToString()) * float.Parse(row["sto_birim4_katsayi"].ToString())).ToString();
                        }
                        else
                        {
                            lblBirimAdi.Text      = row["sto_birim1_ad"].ToString();
                            txtCevrim.Text        = float.Parse(row["sto_birim1_katsayi"].ToString()).ToString();
                        }
                        // Removes a negative sign, so cevrim is always the magnitude of the
                        // factor.
                        cevrim = float.Parse(txtCevrim.Text) < 0 ? float.Parse(txtCevrim.Text) * -1 : float.Parse(txtCevrim.Text);
                        sto_detay_takip = int.Parse(row["sto_detay_takip"].ToString());
                        if (row["sto_detay_takip"].ToString() == "0")
                        {
                            // For mode 0, the quantity held in the selected depot as of today is
                            // shown before quantity entry.
                            double gelen = ws.fn_DepodakiMiktar(txtStokKodu.Text, islemYapilanDepoNo, DateTime.Today);
                            MessageBox.Show("Bu Ürün deponuzda : " + gelen + "-" + lblBirimAdi.Text + " \nbulunmaktadır.");

                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else if (row["sto_detay_takip"].ToString() == "1")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = false;
                            // In modes 1 and 2, a barcode row that carries bar_partikodu fills
                            // parti and lot from the barcode. Quantity becomes kutuMiktari, which
                            // is "1" unless the row is a unique label.
                            if (Tipi == "BARKOD")
                            {
                                if (row["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = row["bar_partikodu"].ToString();
                                    txtLotNo.Text = row["bar_lotno"].ToString();
                                    txtMiktar.Text = kutuMiktari;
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
                        else if (row["sto_detay_takip"].ToString() == "2")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = true;
                            txtLotNo.Enabled = true;
                            if (Tipi == "BARKOD")
                            {
                                if (row["bar_partikodu"].ToString() != "")
                                {
                                    txtPartiKodu.Text = row["bar_partikodu"].ToString();
                                    txtLotNo.Text = row["bar_lotno"].ToString();
                                    txtMiktar.Text = kutuMiktari;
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
                        else if (row["sto_detay_takip"].ToString() == "3")
                        {
                            txtPartiKodu.Text = "";
                            txtLotNo.Text = "";
                            txtPartiKodu.Enabled = false;
                            txtLotNo.Enabled = false;

                            // In mode 3, if UrunRecetesiVarmi is true the scanned barcode is added
                            // as a single serial, with the current address and a quantity of 1,
                            // and saved at once. Otherwise frmTerminalSeriTopluGirisi opens
                            // modally with a 999999999 limit, and Ekle runs after it closes using
                            // the count it left in Terminal_SeriListesi.okutulanMiktar.
                            if (ws.UrunRecetesiVarmi(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtStokKodu.Text) == true)
                            {
                                Terminal_SeriListesi.stokKodu = txtStokKodu.Text;
                                Terminal_SeriListesi ts = new Terminal_SeriListesi();
                                ts.seriNumarasi = txtBarkod.Text;
                                ts.adresKodu = txtAdresKodu.Text;
                                Terminal_SeriListesi.okutulanSeriler.Add(ts);
                                Terminal_SeriListesi.okutulanMiktar = 1;
                                txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                Ekle();
                            }
                            else
                            {
                                frmTerminalSeriTopluGirisi.islemYapilanDepoNo = islemYapilanDepoNo.ToString();
                                frmTerminalSeriTopluGirisi.okutulacakStokKodu = txtStokKodu.Text;
                                frmTerminalSeriTopluGirisi.maksimumMiktar = 999999999;
                                frmTerminalSeriTopluGirisi frm1 = new frmTerminalSeriTopluGirisi();
                                frm1.ShowDialog();
                                txtMiktar.Text = Terminal_SeriListesi.okutulanMiktar.ToString();
                                Ekle();
                            }
                        }
                        else
                        {
                            // Any tracking value other than 0 to 3 only shows a message.
                            // stokBulundumu stays true and the fields stay filled.
                            MessageBox.Show("Sistemimiz Henüz bağ bazında depo desteklememektedir. Özel Proje için arayabilirsiniz.");
                        }
                        // This final focus step overrides the earlier ones. For PARTI and
                        // PARTI_LOT items, focus goes to parti even when the barcode already
                        // supplied it.
                        if (sto_detay_takip == 0)
                        {
                            txtMiktar.SelectAll();
                            txtMiktar.Focus();
                        }
                        else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT)
                        {
                            txtPartiKodu.SelectAll();
                            txtPartiKodu.Focus();
                        }

                        // A unique label whose production record count is 0 stops here with the
                        // work-order message. The fields stay filled, and Ekle performs the same
                        // check again.
                        if (uniqueEtiketMi == true)
                        {
                            int uretimvarmi = ws.UretimKaydiVarmi(uniqueEtiketBarkodu);
                            if (uretimvarmi == 0)
                            {
                                MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız\nİŞ EMRİ NO = " + txtPartiKodu.Text);
                                return;
                            }
                            else
                                btnEkle.Focus();
                        }

                        return;
                    }
                }
                else
                {
                    stokBulundumu = false;
                    EvrakBaslangicDegerleri();
                    if (Tipi == "BARKOD")
                    {
                        txtBarkod.BackColor = System.Drawing.Color.Red;
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                    }
                    else
                    {
                        txtStokKodu.BackColor = System.Drawing.Color.Red;
                        txtStokKodu.SelectAll();
                        txtStokKodu.Focus();
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Clears only line-level state. The header, address, palet, unit label and enabled states
        /// are left as they are. Quantity becomes "0", so a stray Enter fails Ekle's &gt; 0 check.
        /// stokBulundumu is not reset; after a reset, it is Ekle's check for an empty txtStokKodu
        /// that blocks a save.
        /// </summary>
        private void EvrakBaslangicDegerleri()
        {
            cevrim                                  = 1;
            this.sto_detay_takip                    = 0;
            uniqueEtiketMi                          = false;
            uniqueEtiketBarkodu                     = "";
            kutuMiktari                             = "1";
            etiketDepoNo                            = "";
            etiketAdresKodu                         = "";
            etiketAdrestekiMiktar                   = "0";
            txtBarkod.Text                          = "";
            txtStokKodu.Text                        = "";
            txtStokAdi.Text                         = "";
            txtPartiKodu.Text                       = "";
            txtLotNo.Text                           = "0";
            txtMiktar.Text                          = "0";
        }

        private void txtCevrim_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter in the quantity field saves the line directly.
        /// </summary>
        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Validates the line and saves it. The checks run in order: connection, series and number,
        /// found stock, address (when frmTerminalGiris.dinamikDepoAktif is true and the item is not
        /// SERI), depot selection, quantity range, then parti, lot and serial rules. For a unique
        /// label it then checks for a duplicate scan and a production record, followed by the
        /// source-address quantity and expiry checks. Each failed check colours the field red,
        /// focuses it and returns without saving.
        /// </summary>
        private void Ekle()
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                return;
            }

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
            if (frmTerminalGiris.dinamikDepoAktif && sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
            {
                if (txtAdresKodu.Text == "")
                {
                    txtAdresKodu.BackColor = System.Drawing.Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }

                // The address must exist in the selected depot according to AdresKoduVarmi, in
                // addition to being non-empty.
                if (ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()) == false)
                {
                    txtAdresKodu.BackColor = System.Drawing.Color.Red;
                    txtAdresKodu.Focus();
                    return;
                }
                txtAdresKodu.BackColor = System.Drawing.Color.LightGreen;
            }
            if (cmbDepo.SelectedIndex < 0)
            {
                cmbDepo.Focus();
                return;
            }

            if (txtMiktar.Text == "")
            {
                txtMiktar.BackColor = System.Drawing.Color.Red;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
                return;
            }
            // The quantity must be greater than 0 and at most 99999999. For example, "0" and
            // "100000000" are rejected and "12.5" is accepted. The text is parsed with the device
            // culture.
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
            txtMiktar.BackColor = System.Drawing.Color.LightGreen;

            if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
            {
                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor = System.Drawing.Color.Red;
                    txtPartiKodu.SelectAll();
                    txtPartiKodu.Focus();
                    return;
                }
                txtPartiKodu.BackColor = System.Drawing.Color.LightGreen;
            }
            else if (sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI_LOT || sto_detay_takip == (int)Terminal_StokDetayTakip.PARTI)
            {
                if (txtPartiKodu.Text == "")
                {
                    txtPartiKodu.BackColor = System.Drawing.Color.Red;
                    txtPartiKodu.SelectAll();
                    txtPartiKodu.Focus();
                    return;
                }

                if (txtLotNo.Text == "")
                {
                    txtLotNo.BackColor = System.Drawing.Color.Red;
                    txtLotNo.SelectAll();
                    txtLotNo.Focus();
                    return;
                }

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
                // For serial items the loop is left only when the serial list has a count, or when
                // the user answers Yes, which resets the line. An empty serial list returns
                // without any message.
                while (true)
                {
                    if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                        return;

                    if (Terminal_SeriListesi.okutulanMiktar == 0)
                    {
                        if (MessageBox.Show("Seçimiş olduğunuz üründe Seri Takibi var Seri Okuma yapmadınız\nVazgeçmek ister misiniz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            EvrakBaslangicDegerleri();                            
                            return;
                        }
                    }
                    else
                        break;
                }                
            }

            if (uniqueEtiketMi == true)
            {

                // Repeats the duplicate-label check, this time including the source address typed
                // by the user.
                bool EtiketVarMi = ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                if (EtiketVarMi == true)
                {
                    MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                    return;
                }
            }
            if (uniqueEtiketMi == true)
            {
                int uretimvarmi = ws.UretimKaydiVarmi(uniqueEtiketBarkodu);
                if (uretimvarmi == 0)
                {
                    MessageBox.Show("'" + txtPartiKodu.Text + "' nolu iş emrine bağlı etiketin üretim kaydı yapılmamıştır.\nÜrt. Opr. Çağırınız\nİŞ EMRİ NO = " + txtPartiKodu.Text);
                    return;
                }
                else
                {
                    bool EtiketVarMi = ws.UniqueEtiketEvraktaDahaOnceOkutulmusmu(uniqueEtiketBarkodu, txtEvrakSeri.Text, txtEvrakSira.Text, evrakTipi, girisCikisTipi, islemYapilanDepoNo.ToString(), txtAdresKodu.Text);
                    if (EtiketVarMi == true)
                    {
                        MessageBox.Show("Okutulan Uniuqe Etiket tekrar okutulamaz.\nEtiket kaydedilmeyecektir.");
                        return;
                    }
                }
            }

            string StokKodu = "";
            string PartiKodu = "";
            string LotNo = "";
            string Seri = "";
            string Karekod = "";
            string AdresKodu = "";
            int SatirNo = 0;
            int Lot = 0;
            double Miktar = 0;

            // Copies the field values into locals. Karekod keeps the raw barcode text. SatirNo
            // holds the document number from txtEvrakSira, not a line number.
            StokKodu = txtStokKodu.Text;
            PartiKodu = txtPartiKodu.Text;
            Seri = "";
            Karekod = txtBarkod.Text;
            AdresKodu = txtAdresKodu.Text;
            Miktar = double.Parse(txtMiktar.Text);
            // An empty lot field is treated as lot 0.
            if (txtLotNo.Text != "")
            {
                Lot = int.Parse(txtLotNo.Text);
            }

            SatirNo = int.Parse(txtEvrakSira.Text);

            // Quantity cannot exceed what the source address holds. A unique label is checked by
            // its own barcode, and any other item by stock, parti and lot. For example, if the
            // address holds 8 and 10 is entered, the message shows 8 and nothing is saved.
            if (uniqueEtiketMi == true)
            {
                double varolanMiktar = ws.adrestekiMiktarTekBarkod(txtAdresKodu.Text, uniqueEtiketBarkodu, islemYapilanDepoNo.ToString());
                if (Miktar > varolanMiktar)
                {
                    MessageBox.Show("Kaynak Adreste: " + varolanMiktar + " kadar bulunmaktadır.");
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }
            }
            else
            {
                double varolanMiktar = ws.AdrestekiMiktar(txtStokKodu.Text, txtPartiKodu.Text, Lot, "", islemYapilanDepoNo.ToString(),txtAdresKodu.Text);
                if (Miktar > varolanMiktar)
                {
                    MessageBox.Show("Kaynak Adreste: " + varolanMiktar + " kadar bulunmaktadır.");
                    txtMiktar.SelectAll();
                    txtMiktar.Focus();
                    return;
                }
            }

            bool skt = false;
            // Expiry warnings apply only to depots whose SKTDEPO parameter is "EVET". The day
            // count is stored in the shared frmTerminalGiris.sktUyariGunSayisi, which is set to 0
            // for other depots.
            if (ws.parametreDegerOku("SKTDEPO", islemYapilanDepoNo.ToString()) == "EVET")
            {
                skt = true;
                frmTerminalGiris.sktUyariGunSayisi = int.Parse(ws.SKTGunSayisiStokKodunaGore(StokKodu).ToString());
            }
            else
            {
                frmTerminalGiris.sktUyariGunSayisi = 0;
            }

            bool uyari = false;

            if (frmTerminalGiris.sktUyariGunSayisi != 0 && skt && girisCikisTipi == "C")
            {
                uyari = ws.SKTGunSayisi(StokKodu, PartiKodu, Lot, frmTerminalGiris.sktUyariGunSayisi);
            }
            // When the warning shows, nothing is saved and the line is not reset, because the save
            // is in the else branch.
            if (uyari)
            {
                MessageBox.Show("DİKKAT!!!. Sevk etmeye çalıştığınız Ürünün\nSon.Kul.Tar.: " + frmTerminalGiris.sktUyariGunSayisi + " günün altındadır.", "UYARI");
            }
            else
            {
                // The line number is fetched from the server for each save. Each save also gets a
                // new StokHareketGrupKodu GUID, and the serial branch replaces it with a new
                // upper-case GUID for every serial.
                int satirNo = ws.AdresYerlesimSatirNo(txtEvrakSeri.Text, SatirNo);
                string StokHareketGrupKodu = System.Guid.NewGuid().ToString();

                if (Miktar > 0)
                {
                    string terminalNo = "";
                    string basariIsmi = "";
                    terminalNo = frmTerminalGiris.terminalNo;
                    basariIsmi = frmTerminalGiris.kullaniciAdi;

                    // Items that are not serial-tracked are saved in one call with an empty serial
                    // and the entered quantity. A failed save shows a warning, but the reset and
                    // reload below still run.
                    if (sto_detay_takip != (int)Terminal_StokDetayTakip.SERI)
                    {
                        if (ws.AdresYerlesimKaydet(terminalNo, basariIsmi, txtEvrakSeri.Text, SatirNo, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, StokKodu, PartiKodu, Lot, Seri, Miktar, satirNo.ToString(), "0", AdresKodu, Karekod, MbtTakipNoAna, StokHareketGrupKodu, "URETIMESEVK", "C", normalIade, 1, 0, uniqueEtiketBarkodu) == false)
                        {
                            MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        }
                    }
                    else
                    {
                        // Serial items are saved as one row per serial, each with quantity 1 and
                        // the address stored with that serial rather than txtAdresKodu. A failure
                        // on one serial shows a warning and the loop continues.
                        if (Terminal_SeriListesi.okutulanSeriler.Count == 0)
                            return;

                        for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                        {
                            string seriNo = Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi;
                            StokHareketGrupKodu = System.Guid.NewGuid().ToString().ToUpper();
                            if (ws.AdresYerlesimKaydet(terminalNo, basariIsmi, txtEvrakSeri.Text, SatirNo, dtEvrakTarihi.Value, DateTime.Now, DateTime.Now, islemYapilanDepoNo, StokKodu, PartiKodu, Lot, seriNo, 1, satirNo.ToString(), "0", Terminal_SeriListesi.okutulanSeriler[i].adresKodu, Karekod, MbtTakipNoAna, StokHareketGrupKodu, "URETIMESEVK", "C", normalIade, 1, 0, uniqueEtiketBarkodu) == false)
                            {
                                MessageBox.Show("Adres Yerlesim Kayıt edilemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                            }
                        }

                        for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                        {
                            Terminal_SeriListesi.stokKodu = "";
                            Terminal_SeriListesi.okutulanMiktar = 0;
                            Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                        }
                        // This final Clear leaves the static serial list empty for the next item,
                        // whatever the loop above removed.
                        Terminal_SeriListesi.okutulanSeriler.Clear();
                    }

                }
                // After the save, the line is reset, the list is reloaded and the header is locked
                // to the current depot and date. This keeps the series, number and depot fixed
                // while further lines are added.
                EvrakBaslangicDegerleri();
                EvrakDetayYukle();
                EvrakUstBilgiKilitle(islemYapilanDepoNo.ToString(), dtEvrakTarihi.Value, tip, cins);
                txtBarkod.Focus();
            }
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            Ekle();
        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {            
            // The depot number is the text before the first ';'. For example, "3;Name" gives 3.
            string[] gelenDeger = cmbDepo.Text.Split(';');
            string DepoAdi = gelenDeger[0];
            islemYapilanDepoNo = int.Parse(DepoAdi);
        }

        /// <summary>
        /// Enter in the address field runs the same save path as the Ekle button.
        /// </summary>
        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnEkle_Click(sender, e);
            }
        }

        /// <summary>
        /// Enter in parti moves to quantity for PARTI items and to lot for PARTI_LOT items. Other
        /// modes keep focus where it is.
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
        /// The selected row's ID comes from the hidden first column and its SIRANO from column 6.
        /// The delete controls are shown only when the ID is greater than 0.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            secilenSatirID = 0;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {
                    secilenSatirID = int.Parse(lvListeUstBilgi.Items[i].SubItems[0].Text);
                    secilenSatirNo = int.Parse(lvListeUstBilgi.Items[i].SubItems[6].Text);
                    break;
                }
            }
            if (secilenSatirID > 0)
            {
                pictureSatirSil.Visible = true;
                lblSatirSil.Visible = true;
            }
        }

        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                int evrakSira = int.Parse(txtEvrakSira.Text);
                // Deletes the stored rows that match the series, number, type "URETIMESEVK",
                // selected depot and the chosen SIRANO. The series has its quotes doubled; the
                // other values are numbers.
                if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM MBTADRESYERLESIM WHERE EVRAKSERI='" + txtEvrakSeri.Text.Replace("'", "''") + "' AND EVRAKSIRA=" + evrakSira.ToString() + " AND EVRAKTIPI='URETIMESEVK' AND DEPONO='" + islemYapilanDepoNo + "' AND SIRANO=" + secilenSatirNo) == true)
                {
                    MessageBox.Show("Satır Silindi");
                }
                else
                {
                    MessageBox.Show("Adres Hareketi Silinemedi.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
            }

            // The selection is cleared and the list reloaded whether the user confirmed or not.
            secilenSatirNo = 0;
            secilenSatirID = 0;
            pictureSatirSil.Visible = false;
            lblSatirSil.Visible = false;
            EvrakDetayYukle();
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
        /// At least one search field must be filled. Result columns are added as code, name and
        /// tracking value, and lvListeStokArama_SelectedIndexChanged reads positions 0 and 2. The
        /// keyboard is hidden afterwards so the list is visible.
        /// </summary>
        private void btnArama_Click(object sender, EventArgs e)
        {
            if ((txtStokAdiArama.Text == "" && txtStokKoduArama.Text == ""))
            {
                txtStokKoduArama.BackColor = System.Drawing.Color.Red;
                txtStokAdiArama.BackColor = System.Drawing.Color.Red;
                txtStokAdiArama.Focus();
                return;
            }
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
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(row["sto_kod"].ToString());
                    lvi.SubItems.Add(row["sto_isim"].ToString());
                    lvi.SubItems.Add(row["sto_detay_takip"].ToString());
                    lvListeStokArama.Items.Add(lvi);
                }
            }
            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }
        }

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
                    // Tracking values "1" and "2" need a parti/lot choice first, so the parti/lot
                    // list is loaded. Values "0" and "3" show the continue button at once.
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
        /// Lists the parti, lot and expiry date (formatted dd-MM-yyyy) that are available for the
        /// stock in the selected depot.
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
                DataRow row = dt.Rows[i];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(row["pl_partikodu"].ToString());
                    lvi.SubItems.Add(row["pl_lotno"].ToString());
                    lvi.SubItems.Add(String.Format("{0:dd-MM-yyyy}", row["pl_son_kullanim_tar"]));
                    lvPartiLot.Items.Add(lvi);
                }
            }
        }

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
        /// Sets the picked stock code and simulates Enter, so StokBilgileriniYukle runs its normal
        /// lookup, and then switches to the entry tab. Parti and lot are written only after the
        /// lookup, because the lookup clears them for modes 1 and 2 and would otherwise erase the
        /// choice.
        /// </summary>
        private void btnDevam_Click(object sender, EventArgs e)
        {
            if (secilenStokKodu != "")
            {
                EvrakBaslangicDegerleri();
                txtStokKodu.Text = secilenStokKodu;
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
                    txtLotNo.Text = secilenLotNo;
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

        private void txtEvrakSeri_KeyDown(object sender, KeyEventArgs e)
        {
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

        /// <summary>
        /// Enter with a number calls btnYeniFis_Click, which replaces the typed number with the
        /// next free number for the series and unlocks the header.
        /// </summary>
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
                    btnYeniFis_Click(sender, e);
                    btnYeniFis.Focus();
                }
            }
        }

        private void txtStokKoduArama_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtStokAdiArama_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (inputPanel1.Enabled == false)
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Resetting these statics means a later opening that does not set them again starts from
        /// -1, not from this form's values.
        /// </summary>
        private void frmTerminalYerDegistirmeUretim_Closed(object sender, EventArgs e)
        {
            gelenTip = -1;
            gelenCins = -1;
        }

        /// <summary>
        /// An empty series keeps focus here. Otherwise the number from SonIrsaliyeEvrakNo, which
        /// uses the static gelen* values, is written to the field. The simulated Enter then runs
        /// btnYeniFis_Click, which replaces that number with SonEvrakNoAdresYerlesim plus one.
        /// </summary>
        private void txtEvrakSeri_LostFocus(object sender, EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
                return;
            }

            int gelennumara = 0;
            gelennumara = ws.SonIrsaliyeEvrakNo(txtEvrakSeri.Text, gelenTip, gelenCins, gelenNormalIade, gelenEvrakTip);

            txtEvrakSira.Text = gelennumara.ToString();
            txtEvrakSira_KeyDown(sender, new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// The permission is checked again on click, even though Load already disables the button
        /// for users without it.
        /// </summary>
        private void btnEtiketBasimEvragi_Click(object sender, EventArgs e)
        {
            if ((Terminal_KullaniciYetkileri.ETIKET_YAZDIRMA == 1) || (Terminal_KullaniciYetkileri.SUPERVISOR == 1))
            {
                frmTerminalEtiketBasim frm1 = new frmTerminalEtiketBasim();
                frm1.ShowDialog();
            }
            else
            {
                MessageBox.Show("Yetkiniz Yok");
            }
        }       

        /// <summary>
        /// Selecting all text on focus lets the next scan replace the previous code instead of
        /// being appended to it.
        /// </summary>
        private void txtBarkod_GotFocus(object sender, EventArgs e)
        {
            txtBarkod.SelectAll();
        }

        private void txtHedefAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Ekle();
            }
        }

        /// <summary>
        /// Disposes the components container, which owns inputPanel1, before the base form
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four tab pages and wires every event handler used above. lvListeUstBilgi's
        /// columns are created as ID (width 0, hidden), stock code, name, quantity, parti, lot and
        /// SatirNo, matching the subitem order in EvrakDetayYukle. txtCevrim and its label are
        /// hidden, and btnDevam starts invisible until a search row is picked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalYerDegistirmeUretim));
            this.tabControl1                        = new System.Windows.Forms.TabControl();
            this.tabPage1                           = new System.Windows.Forms.TabPage();
            this.panel1                             = new System.Windows.Forms.Panel();
            this.txtEvrakSeri                       = new System.Windows.Forms.TextBox();
            this.pictureKapat                       = new System.Windows.Forms.PictureBox();
            this.pictureKlavye2                     = new System.Windows.Forms.PictureBox();
            this.label3                             = new System.Windows.Forms.Label();
            this.cmbDepo                            = new System.Windows.Forms.ComboBox();
            this.dtEvrakTarihi                      = new System.Windows.Forms.DateTimePicker();
            this.label2                             = new System.Windows.Forms.Label();
            this.label1                             = new System.Windows.Forms.Label();
            this.btnFisNoIleri                      = new System.Windows.Forms.Button();
            this.btnFisNoGeri                       = new System.Windows.Forms.Button();
            this.btnYeniFis                         = new System.Windows.Forms.Button();
            this.txtEvrakSira                       = new WS.intTextBox();
            this.tabPage2                           = new System.Windows.Forms.TabPage();
            this.panel2                             = new System.Windows.Forms.Panel();
            this.label7                             = new System.Windows.Forms.Label();
            this.txtKoliNo                          = new WS.intTextBox();
            this.lblBirimAdi                        = new System.Windows.Forms.Label();
            this.pictureKlavye                      = new System.Windows.Forms.PictureBox();
            this.btnEkle                            = new System.Windows.Forms.Button();
            this.txtAdresKodu                       = new System.Windows.Forms.TextBox();
            this.label9                             = new System.Windows.Forms.Label();
            this.txtMiktar                          = new WS.txtFloatTextBox();
            this.label8                             = new System.Windows.Forms.Label();
            this.txtLotNo                           = new WS.intTextBox();
            this.label6                             = new System.Windows.Forms.Label();
            this.txtPartiKodu                       = new System.Windows.Forms.TextBox();
            this.pictureBox1                        = new System.Windows.Forms.PictureBox();
            this.txtStokAdi                         = new System.Windows.Forms.TextBox();
            this.label5                             = new System.Windows.Forms.Label();
            this.txtStokKodu                        = new System.Windows.Forms.TextBox();
            this.pictureBarkod                      = new System.Windows.Forms.PictureBox();
            this.txtBarkod                          = new System.Windows.Forms.TextBox();
            this.txtCevrim                          = new WS.txtFloatTextBox();
            this.label12                            = new System.Windows.Forms.Label();
            this.tabPage3                           = new System.Windows.Forms.TabPage();
            this.panel3                             = new System.Windows.Forms.Panel();
            this.pictureSatirSil                    = new System.Windows.Forms.PictureBox();
            this.lvListeUstBilgi                    = new System.Windows.Forms.ListView();
            this.columnHeaderID                     = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKodu               = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSokAdi                 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMiktar                 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderParti                  = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLot                    = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSatirNo                = new System.Windows.Forms.ColumnHeader();
            this.lblSatirSil                        = new System.Windows.Forms.Label();
            this.tabPage4                           = new System.Windows.Forms.TabPage();
            this.btnEtiketBasimEvragi               = new System.Windows.Forms.Button();
            this.btnCE                              = new System.Windows.Forms.Button();
            this.btnArama                           = new System.Windows.Forms.Button();
            this.txtStokAdiArama                    = new System.Windows.Forms.TextBox();
            this.txtStokKoduArama                   = new System.Windows.Forms.TextBox();
            this.label13                            = new System.Windows.Forms.Label();
            this.lvListeStokArama                   = new System.Windows.Forms.ListView();
            this.columnHeader1                      = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2                      = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3                      = new System.Windows.Forms.ColumnHeader();
            this.btnDevam                           = new System.Windows.Forms.Button();
            this.lvPartiLot                         = new System.Windows.Forms.ListView();
            this.chPartiKodu                        = new System.Windows.Forms.ColumnHeader();
            this.chLotNo                            = new System.Windows.Forms.ColumnHeader();
            this.chSKT                              = new System.Windows.Forms.ColumnHeader();
            this.inputPanel1                        = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(3, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(235, 272);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(227, 243);
            this.tabPage1.Text = "Fiş";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Controls.Add(this.txtEvrakSeri);
            this.panel1.Controls.Add(this.pictureKapat);
            this.panel1.Controls.Add(this.pictureKlavye2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbDepo);
            this.panel1.Controls.Add(this.dtEvrakTarihi);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnFisNoIleri);
            this.panel1.Controls.Add(this.btnFisNoGeri);
            this.panel1.Controls.Add(this.btnYeniFis);
            this.panel1.Controls.Add(this.txtEvrakSira);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(227, 243);
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.BackColor = System.Drawing.Color.White;
            this.txtEvrakSeri.Location = new System.Drawing.Point(5, 23);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.Size = new System.Drawing.Size(61, 23);
            this.txtEvrakSeri.TabIndex = 59;
            this.txtEvrakSeri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEvrakSeri_KeyDown);
            this.txtEvrakSeri.LostFocus += new System.EventHandler(this.txtEvrakSeri_LostFocus);
            // 
            // pictureKapat
            // 
            this.pictureKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureKapat.Image")));
            this.pictureKapat.Location = new System.Drawing.Point(192, 208);
            this.pictureKapat.Name = "pictureKapat";
            this.pictureKapat.Size = new System.Drawing.Size(32, 32);
            this.pictureKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKapat.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // pictureKlavye2
            // 
            this.pictureKlavye2.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye2.Image")));
            this.pictureKlavye2.Location = new System.Drawing.Point(197, 0);
            this.pictureKlavye2.Name = "pictureKlavye2";
            this.pictureKlavye2.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye2.Click += new System.EventHandler(this.pictureKlavye_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(5, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 20);
            this.label3.Text = "Depo";
            // 
            // cmbDepo
            // 
            this.cmbDepo.BackColor = System.Drawing.Color.White;
            this.cmbDepo.Location = new System.Drawing.Point(3, 101);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(221, 23);
            this.cmbDepo.TabIndex = 41;
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            // 
            // dtEvrakTarihi
            // 
            this.dtEvrakTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEvrakTarihi.Location = new System.Drawing.Point(72, 47);
            this.dtEvrakTarihi.Name = "dtEvrakTarihi";
            this.dtEvrakTarihi.Size = new System.Drawing.Size(150, 24);
            this.dtEvrakTarihi.TabIndex = 40;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.Text = "Tarih";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 16);
            this.label1.Text = "Evrak Numarası";
            // 
            // btnFisNoIleri
            // 
            this.btnFisNoIleri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoIleri.Location = new System.Drawing.Point(201, 23);
            this.btnFisNoIleri.Name = "btnFisNoIleri";
            this.btnFisNoIleri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoIleri.TabIndex = 35;
            this.btnFisNoIleri.Text = ">";
            this.btnFisNoIleri.Click += new System.EventHandler(this.btnFisNoIleri_Click);
            // 
            // btnFisNoGeri
            // 
            this.btnFisNoGeri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoGeri.Location = new System.Drawing.Point(155, 23);
            this.btnFisNoGeri.Name = "btnFisNoGeri";
            this.btnFisNoGeri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoGeri.TabIndex = 34;
            this.btnFisNoGeri.Text = "<";
            this.btnFisNoGeri.Click += new System.EventHandler(this.btnFisNoGeri_Click);
            // 
            // btnYeniFis
            // 
            this.btnYeniFis.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnYeniFis.Location = new System.Drawing.Point(178, 23);
            this.btnYeniFis.Name = "btnYeniFis";
            this.btnYeniFis.Size = new System.Drawing.Size(23, 23);
            this.btnYeniFis.TabIndex = 33;
            this.btnYeniFis.Text = "Y";
            this.btnYeniFis.Click += new System.EventHandler(this.btnYeniFis_Click);
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEvrakSira.Location = new System.Drawing.Point(72, 23);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new System.Drawing.Size(81, 23);
            this.txtEvrakSira.TabIndex = 9;
            this.txtEvrakSira.Text = "0";
            this.txtEvrakSira.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEvrakSira.LostFocus += new System.EventHandler(this.txtEvrakSira_LostFocus);
            this.txtEvrakSira.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEvrakSira_KeyDown);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(227, 243);
            this.tabPage2.Text = "İşlem";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.txtKoliNo);
            this.panel2.Controls.Add(this.lblBirimAdi);
            this.panel2.Controls.Add(this.pictureKlavye);
            this.panel2.Controls.Add(this.btnEkle);
            this.panel2.Controls.Add(this.txtAdresKodu);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.txtMiktar);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.txtLotNo);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.txtPartiKodu);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.txtStokAdi);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtStokKodu);
            this.panel2.Controls.Add(this.pictureBarkod);
            this.panel2.Controls.Add(this.txtBarkod);
            this.panel2.Controls.Add(this.txtCevrim);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(227, 243);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(4, 179);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 20);
            this.label7.Text = "Palet No";
            // 
            // txtKoliNo
            // 
            this.txtKoliNo.Location = new System.Drawing.Point(83, 176);
            this.txtKoliNo.Name = "txtKoliNo";
            this.txtKoliNo.Size = new System.Drawing.Size(64, 20);
            this.txtKoliNo.TabIndex = 146;
            // 
            // lblBirimAdi
            // 
            this.lblBirimAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblBirimAdi.Location = new System.Drawing.Point(161, 127);
            this.lblBirimAdi.Name = "lblBirimAdi";
            this.lblBirimAdi.Size = new System.Drawing.Size(63, 15);
            this.lblBirimAdi.Text = "AD";
            // 
            // pictureKlavye
            // 
            this.pictureKlavye.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye.Image")));
            this.pictureKlavye.Location = new System.Drawing.Point(196, 1);
            this.pictureKlavye.Name = "pictureKlavye";
            this.pictureKlavye.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye.Click += new System.EventHandler(this.pictureKlavye_Click);
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(161, 176);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(63, 23);
            this.btnEkle.TabIndex = 47;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // txtAdresKodu
            // 
            this.txtAdresKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.txtAdresKodu.Location = new System.Drawing.Point(83, 147);
            this.txtAdresKodu.MaxLength = 20;
            this.txtAdresKodu.Name = "txtAdresKodu";
            this.txtAdresKodu.Size = new System.Drawing.Size(141, 23);
            this.txtAdresKodu.TabIndex = 31;
            this.txtAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresKodu_KeyDown);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(1, 152);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 18);
            this.label9.Text = "Kaynak Adres";
            // 
            // txtMiktar
            // 
            this.txtMiktar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMiktar.Location = new System.Drawing.Point(46, 122);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(109, 23);
            this.txtMiktar.TabIndex = 26;
            this.txtMiktar.Text = "0";
            this.txtMiktar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyDown);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(3, 125);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 15);
            this.label8.Text = "Miktar";
            // 
            // txtLotNo
            // 
            this.txtLotNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtLotNo.Location = new System.Drawing.Point(46, 98);
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new System.Drawing.Size(178, 23);
            this.txtLotNo.TabIndex = 20;
            this.txtLotNo.Text = "0";
            this.txtLotNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLotNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLotNo_KeyDown);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(3, 101);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 15);
            this.label6.Text = "Lot";
            // 
            // txtPartiKodu
            // 
            this.txtPartiKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPartiKodu.Location = new System.Drawing.Point(46, 74);
            this.txtPartiKodu.MaxLength = 20;
            this.txtPartiKodu.Name = "txtPartiKodu";
            this.txtPartiKodu.Size = new System.Drawing.Size(178, 23);
            this.txtPartiKodu.TabIndex = 17;
            this.txtPartiKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartiKodu_KeyDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(4, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.txtStokAdi.Location = new System.Drawing.Point(4, 50);
            this.txtStokAdi.MaxLength = 20;
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Size = new System.Drawing.Size(221, 23);
            this.txtStokAdi.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(3, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 15);
            this.label5.Text = "Parti";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtStokKodu.Location = new System.Drawing.Point(33, 26);
            this.txtStokKodu.MaxLength = 20;
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(192, 23);
            this.txtStokKodu.TabIndex = 10;
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // pictureBarkod
            // 
            this.pictureBarkod.Image = ((System.Drawing.Image)(resources.GetObject("pictureBarkod.Image")));
            this.pictureBarkod.Location = new System.Drawing.Point(4, 1);
            this.pictureBarkod.Name = "pictureBarkod";
            this.pictureBarkod.Size = new System.Drawing.Size(28, 24);
            this.pictureBarkod.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // txtBarkod
            // 
            this.txtBarkod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBarkod.Location = new System.Drawing.Point(33, 2);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(162, 23);
            this.txtBarkod.TabIndex = 9;
            this.txtBarkod.GotFocus += new System.EventHandler(this.txtBarkod_GotFocus);
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // txtCevrim
            // 
            this.txtCevrim.Location = new System.Drawing.Point(83, 204);
            this.txtCevrim.Name = "txtCevrim";
            this.txtCevrim.ReadOnly = true;
            this.txtCevrim.Size = new System.Drawing.Size(64, 20);
            this.txtCevrim.TabIndex = 68;
            this.txtCevrim.Text = "1";
            this.txtCevrim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCevrim.Visible = false;
            this.txtCevrim.TextChanged += new System.EventHandler(this.txtCevrim_TextChanged);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(4, 209);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 15);
            this.label12.Text = "Çevrim";
            this.label12.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(227, 243);
            this.tabPage3.Text = "Liste";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Cornsilk;
            this.panel3.Controls.Add(this.pictureSatirSil);
            this.panel3.Controls.Add(this.lvListeUstBilgi);
            this.panel3.Controls.Add(this.lblSatirSil);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(228, 243);
            // 
            // pictureSatirSil
            // 
            this.pictureSatirSil.Image = ((System.Drawing.Image)(resources.GetObject("pictureSatirSil.Image")));
            this.pictureSatirSil.Location = new System.Drawing.Point(3, -1);
            this.pictureSatirSil.Name = "pictureSatirSil";
            this.pictureSatirSil.Size = new System.Drawing.Size(28, 24);
            this.pictureSatirSil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSatirSil.Visible = false;
            this.pictureSatirSil.Click += new System.EventHandler(this.pictureSatirSil_Click);
            // 
            // lvListeUstBilgi
            // 
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderID);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderStokKodu);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSokAdi);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderMiktar);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderParti);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderLot);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderSatirNo);
            this.lvListeUstBilgi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(0, 26);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new System.Drawing.Size(225, 214);
            this.lvListeUstBilgi.TabIndex = 20;
            this.lvListeUstBilgi.View = System.Windows.Forms.View.Details;
            this.lvListeUstBilgi.SelectedIndexChanged += new System.EventHandler(this.lvListeUstBilgi_SelectedIndexChanged);
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "ID";
            this.columnHeaderID.Width = 0;
            // 
            // columnHeaderStokKodu
            // 
            this.columnHeaderStokKodu.Text = "StokKodu";
            this.columnHeaderStokKodu.Width = 50;
            // 
            // columnHeaderSokAdi
            // 
            this.columnHeaderSokAdi.Text = "StokAdi";
            this.columnHeaderSokAdi.Width = 113;
            // 
            // columnHeaderMiktar
            // 
            this.columnHeaderMiktar.Text = "Miktar";
            this.columnHeaderMiktar.Width = 39;
            // 
            // columnHeaderParti
            // 
            this.columnHeaderParti.Text = "Parti";
            this.columnHeaderParti.Width = 62;
            // 
            // columnHeaderLot
            // 
            this.columnHeaderLot.Text = "Lot";
            this.columnHeaderLot.Width = 60;
            // 
            // columnHeaderSatirNo
            // 
            this.columnHeaderSatirNo.Text = "SatirNo";
            this.columnHeaderSatirNo.Width = 60;
            // 
            // lblSatirSil
            // 
            this.lblSatirSil.BackColor = System.Drawing.Color.Red;
            this.lblSatirSil.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblSatirSil.ForeColor = System.Drawing.Color.White;
            this.lblSatirSil.Location = new System.Drawing.Point(32, 1);
            this.lblSatirSil.Name = "lblSatirSil";
            this.lblSatirSil.Size = new System.Drawing.Size(192, 23);
            this.lblSatirSil.Text = "Seçilen Satırı Evraktan Sil";
            this.lblSatirSil.Visible = false;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.btnEtiketBasimEvragi);
            this.tabPage4.Controls.Add(this.btnCE);
            this.tabPage4.Controls.Add(this.btnArama);
            this.tabPage4.Controls.Add(this.txtStokAdiArama);
            this.tabPage4.Controls.Add(this.txtStokKoduArama);
            this.tabPage4.Controls.Add(this.label13);
            this.tabPage4.Controls.Add(this.lvListeStokArama);
            this.tabPage4.Controls.Add(this.btnDevam);
            this.tabPage4.Controls.Add(this.lvPartiLot);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(227, 243);
            this.tabPage4.Text = "Arama";
            // 
            // btnEtiketBasimEvragi
            // 
            this.btnEtiketBasimEvragi.Location = new System.Drawing.Point(131, 118);
            this.btnEtiketBasimEvragi.Name = "btnEtiketBasimEvragi";
            this.btnEtiketBasimEvragi.Size = new System.Drawing.Size(93, 20);
            this.btnEtiketBasimEvragi.TabIndex = 47;
            this.btnEtiketBasimEvragi.Text = "Etiket Basım";
            this.btnEtiketBasimEvragi.Click += new System.EventHandler(this.btnEtiketBasimEvragi_Click);
            // 
            // btnCE
            // 
            this.btnCE.Location = new System.Drawing.Point(200, 1);
            this.btnCE.Name = "btnCE";
            this.btnCE.Size = new System.Drawing.Size(27, 20);
            this.btnCE.TabIndex = 45;
            this.btnCE.Text = "C";
            this.btnCE.Click += new System.EventHandler(this.btnCE_Click);
            // 
            // btnArama
            // 
            this.btnArama.Location = new System.Drawing.Point(171, 1);
            this.btnArama.Name = "btnArama";
            this.btnArama.Size = new System.Drawing.Size(27, 20);
            this.btnArama.TabIndex = 44;
            this.btnArama.Text = "?";
            this.btnArama.Click += new System.EventHandler(this.btnArama_Click);
            // 
            // txtStokAdiArama
            // 
            this.txtStokAdiArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokAdiArama.Location = new System.Drawing.Point(105, 1);
            this.txtStokAdiArama.Name = "txtStokAdiArama";
            this.txtStokAdiArama.Size = new System.Drawing.Size(63, 19);
            this.txtStokAdiArama.TabIndex = 43;
            this.txtStokAdiArama.GotFocus += new System.EventHandler(this.txtStokAdiArama_GotFocus);
            this.txtStokAdiArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokAdiArama_KeyDown);
            // 
            // txtStokKoduArama
            // 
            this.txtStokKoduArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokKoduArama.Location = new System.Drawing.Point(46, 1);
            this.txtStokKoduArama.Name = "txtStokKoduArama";
            this.txtStokKoduArama.Size = new System.Drawing.Size(53, 19);
            this.txtStokKoduArama.TabIndex = 42;
            this.txtStokKoduArama.GotFocus += new System.EventHandler(this.txtStokKoduArama_GotFocus);
            this.txtStokKoduArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKoduArama_KeyDown);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label13.Location = new System.Drawing.Point(2, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(45, 17);
            this.label13.Text = "Kod/Adı :";
            // 
            // lvListeStokArama
            // 
            this.lvListeStokArama.Columns.Add(this.columnHeader1);
            this.lvListeStokArama.Columns.Add(this.columnHeader2);
            this.lvListeStokArama.Columns.Add(this.columnHeader3);
            this.lvListeStokArama.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeStokArama.FullRowSelect = true;
            this.lvListeStokArama.Location = new System.Drawing.Point(2, 22);
            this.lvListeStokArama.Name = "lvListeStokArama";
            this.lvListeStokArama.Size = new System.Drawing.Size(225, 95);
            this.lvListeStokArama.TabIndex = 41;
            this.lvListeStokArama.View = System.Windows.Forms.View.Details;
            this.lvListeStokArama.SelectedIndexChanged += new System.EventHandler(this.lvListeStokArama_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Stok Kodu";
            this.columnHeader1.Width = 75;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Adı";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Detay Takip";
            this.columnHeader3.Width = 60;
            // 
            // btnDevam
            // 
            this.btnDevam.Location = new System.Drawing.Point(3, 118);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new System.Drawing.Size(127, 20);
            this.btnDevam.TabIndex = 40;
            this.btnDevam.Text = "Seç ve Devam Et";
            this.btnDevam.Visible = false;
            this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);
            // 
            // lvPartiLot
            // 
            this.lvPartiLot.Columns.Add(this.chPartiKodu);
            this.lvPartiLot.Columns.Add(this.chLotNo);
            this.lvPartiLot.Columns.Add(this.chSKT);
            this.lvPartiLot.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvPartiLot.FullRowSelect = true;
            this.lvPartiLot.Location = new System.Drawing.Point(2, 141);
            this.lvPartiLot.Name = "lvPartiLot";
            this.lvPartiLot.Size = new System.Drawing.Size(221, 99);
            this.lvPartiLot.TabIndex = 39;
            this.lvPartiLot.View = System.Windows.Forms.View.Details;
            this.lvPartiLot.SelectedIndexChanged += new System.EventHandler(this.lvPartiLot_SelectedIndexChanged);
            // 
            // chPartiKodu
            // 
            this.chPartiKodu.Text = "Parti Kodu";
            this.chPartiKodu.Width = 125;
            // 
            // chLotNo
            // 
            this.chLotNo.Text = "Lot No";
            this.chLotNo.Width = 100;
            // 
            // chSKT
            // 
            this.chSKT.Text = "SKT";
            this.chSKT.Width = 100;
            // 
            // frmTerminalYerDegistirmeUretim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalYerDegistirmeUretim";
            this.Text = "Depo Giriş Çıkış";
            this.Load += new System.EventHandler(this.frmTerminalYerDegistirmeUretim_Load);
            this.Closed += new System.EventHandler(this.frmTerminalYerDegistirmeUretim_Closed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel panel1;
        private TabPage tabPage3;
        /// <summary>
        /// Holds the document number. The arrow buttons, Ekle and the delete handler parse it with
        /// int.Parse.
        /// </summary>
        private intTextBox txtEvrakSira;
        private Label label1;
        private Button btnFisNoIleri;
        private Button btnFisNoGeri;
        private Button btnYeniFis;
        private DateTimePicker dtEvrakTarihi;
        private Label label2;
        private Label label3;
        private ComboBox cmbDepo;
        private Panel panel2;
        private TextBox txtStokKodu;
        private PictureBox pictureBarkod;
        private TextBox txtBarkod;
        private TextBox txtStokAdi;
        private Label label5;
        private TextBox txtPartiKodu;
        private PictureBox pictureBox1;
        private intTextBox txtLotNo;
        private Label label6;
        private Label label8;
        private TextBox txtAdresKodu;
        private Label label9;
        private Label lblBirimAdi;
        /// <summary>
        /// Ekle parses this with double.Parse and accepts values above 0 up to 99999999.
        /// </summary>
        private txtFloatTextBox txtMiktar;
        private Button btnEkle;
        private PictureBox pictureKlavye;
        /// <summary>
        /// The on-screen keyboard, shown and hidden only by setting Enabled.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private TabPage tabPage4;
        private Panel panel3;
        private ListView lvListeUstBilgi;
        private ColumnHeader columnHeaderID;
        private ColumnHeader columnHeaderStokKodu;
        private ColumnHeader columnHeaderSokAdi;
        private ColumnHeader columnHeaderMiktar;
        private ColumnHeader columnHeaderParti;
        private ColumnHeader columnHeaderLot;
        private PictureBox pictureKlavye2;
        private PictureBox pictureKapat;
        private ColumnHeader columnHeaderSatirNo;
        /// <summary>
        /// A hidden, read-only field holding the unit factor text that StokBilgileriniYukle parses
        /// back into cevrim.
        /// </summary>
        private txtFloatTextBox txtCevrim;
        private Label label12;
        private PictureBox pictureSatirSil;
        private Label lblSatirSil;
        private Button btnCE;
        private Button btnArama;
        private TextBox txtStokAdiArama;
        private TextBox txtStokKoduArama;
        private Label label13;
        private ListView lvListeStokArama;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Button btnDevam;
        /// <summary>
        /// Filled by PartiLotListesi for the stock picked on the search tab. Its first two columns
        /// are read as parti and lot.
        /// </summary>
        private ListView lvPartiLot;
        private ColumnHeader chPartiKodu;
        private ColumnHeader chLotNo;
        private ColumnHeader columnHeader3;
        private ColumnHeader chSKT;
        private Button btnEtiketBasimEvragi;
        private TextBox txtEvrakSeri;
        private Label label7;
        /// <summary>
        /// Filled from PALETNO for unique labels, from the fifth part of a 5-part code, or set to
        /// "1" for other barcodes.
        /// </summary>
        private intTextBox txtKoliNo;
    }
}
