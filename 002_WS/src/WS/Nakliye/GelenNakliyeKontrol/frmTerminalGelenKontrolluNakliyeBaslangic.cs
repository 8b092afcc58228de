/*
 * Lets a handheld terminal accept incoming transfers between warehouses through the web service
 * proxy `ws`. On load the two warehouse combos are filled, and their handlers turn the chosen
 * items into `islemYapilanDepoNo` and `islemYapilanCikisDepoNo`. The search fills `lvListeMaster`
 * with waiting documents, and picking one stores its series and number. The detail button then
 * loads the document's lines into `lvListeUstBilgi` and its depots into static fields. Choosing a
 * line fills the quantity boxes; saving updates the database only when the delivered quantity
 * exactly equals the sent one, while the other button passes the document on to
 * `frmTerminalGelenKontrolluDepolarArasiNakliye`.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS.Nakliye.GelenNakliyeKontrol
{
    public partial class frmTerminalGelenKontrolluNakliyeBaslangic : Form
    {
        /// <summary>
        /// Every remote call goes through this proxy; its Url is set from
        /// `frmTerminalGiris.WebServisUrl` in the Load handler, once the connection test has
        /// passed.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        /// <summary>
        /// Both depot numbers are set by the combo handlers from the text before the first ';' of
        /// the selected item; the search uses them as destination and source.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        public int islemYapilanCikisDepoNo = 0;
        /// <summary>
        /// The selected-line fields are copied from fixed subitem positions of the chosen
        /// `lvListeUstBilgi` row and reset by `secilenSatiriTemizle`; an ID of "0" or "" means no
        /// line is chosen.
        /// </summary>
        string secilenSatirID = "0";
        string secilenStokKodu = "";
        string secilenNakliyeDepo = "0";
        string secilenNakliyeDurumu = "0";
        string secilenMiktar = "0";

        string sth_giris_depo_no = "0";
        string sth_cikis_depo_no = "0";
        string sth_sip_recid_recno = "0";

        /// <summary>
        /// Set when a row of `lvListeMaster` is selected; the detail button and the save both treat
        /// empty values as no document chosen.
        /// </summary>
        string secilenEvrakSeri = "";
        string secilenEvrakSira = "";

        /// <summary>
        /// Static, so every instance shares them; `EvrakDetayYukle` fills them, saving and
        /// forwarding read them, and the Closed handler resets them to "0".
        /// </summary>
        public static string _sth_giris_depo = "0";
        public static string _sth_cikis_depo = "0";
        public static string _sth_nakliyedeposu = "0";

        public frmTerminalGelenKontrolluNakliyeBaslangic()
        {
            InitializeComponent();
        }

        private void cmbDepoGonderecek_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A source equal to the destination runs no search and sends the user back to the
        /// transport depot combo.
        /// </summary>
        private void btnAra_Click(object sender, EventArgs e)
        {
            if (islemYapilanCikisDepoNo == islemYapilanDepoNo)
            {
                cmbNakliyeDepo.Focus();
            }
            else
                BekleyenSiparisler();
        }
        /// <summary>
        /// A document number other than "" or "0" takes priority and searches by series and number,
        /// with the series allowed to be empty; otherwise the day count from `cmbGun` limits the
        /// search.
        /// </summary>
        private void BekleyenSiparisler()
        {
            DataSet dsEvrakMaster = new DataSet();
            if (txtEvrakSira.Text != "" & txtEvrakSira.Text != "0")
            {
                dsEvrakMaster = ws.DepolarArasiNakliyeGetirMasterBilgiFisno(islemYapilanDepoNo.ToString(), islemYapilanCikisDepoNo.ToString(), txtEvrakSeri.Text, txtEvrakSira.Text);
            }
            else
            {
                dsEvrakMaster = ws.DepolarArasiNakliyeGetirMasterBilgi(islemYapilanDepoNo.ToString(), islemYapilanCikisDepoNo.ToString(), cmbGun.Text);
            }


            // The list is cleared before the null check, so a missing table leaves it empty rather
            // than showing the previous results.
            DataTable dtEvrakMaster = dsEvrakMaster.Tables[0];
            lvListeMaster.Items.Clear();
            if (dtEvrakMaster == null)
                return;
            for (int i = 0; i < dtEvrakMaster.Rows.Count; i++)
            {
                DataRow drEvrakMaster = dtEvrakMaster.Rows[i];
                if (drEvrakMaster.RowState != DataRowState.Deleted)
                {
                    // Columns are series, number, then delivery date;
                    // `lvListeMaster_SelectedIndexChanged` reads subitems 0 and 1 by position.
                    ListViewItem lvMasterEkle = new ListViewItem(drEvrakMaster["ssip_evrakno_seri"].ToString());
                    lvMasterEkle.SubItems.Add(drEvrakMaster["ssip_evrakno_sira"].ToString());
                    lvMasterEkle.SubItems.Add(drEvrakMaster["ssip_teslim_tarih"].ToString());
                    lvListeMaster.Items.Add(lvMasterEkle);
                }
            }
        }

        /// <summary>
        /// On a failed connection test the form closes at once; otherwise the URL is set before any
        /// combo is filled. Filling the combos raises their SelectedIndexChanged handlers, which
        /// parse the initial depot numbers.
        /// </summary>
        private void frmGelenKontrolluNakliyeBaslangic_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {
                ws.Url = frmTerminalGiris.WebServisUrl;
                cmbGun.SelectedIndex = 0;
                NakliyeDepolariYukle();
                DepolariYukle();
            }
        }
        /// <summary>
        /// Items are `dep_dizi` strings whose part before ';' is the depot number. Matching on the
        /// number plus ';' keeps default depot 1 from selecting an item such as "12;...". When
        /// nothing matches, the first item is chosen.
        /// </summary>
        private void NakliyeDepolariYukle()
        {
            cmbNakliyeDepo.Items.Clear();
            for (int i = 0; i < Terminal_NakliyeDepolar.depolistesi.Count; i++)
            {
                cmbNakliyeDepo.Items.Add(Terminal_NakliyeDepolar.depolistesi[i].dep_dizi);
            }
            for (int i = 0; i < cmbNakliyeDepo.Items.Count; i++)
            {
                if (cmbNakliyeDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbNakliyeDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbNakliyeDepo.SelectedIndex < 0)
                cmbNakliyeDepo.SelectedIndex = 0;
        }
        /// <summary>
        /// Fills the sending-depot combo from `Terminal_Depolar` and falls back to its first item
        /// when nothing is selected.
        /// </summary>
        private void DepolariYukle()
        {
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbDepoGonderecek.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }
            for (int i = 0; i < cmbNakliyeDepo.Items.Count; i++)
            {
                if (cmbNakliyeDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbNakliyeDepo.SelectedIndex = i;
                    break;
                }
            }
            if (cmbDepoGonderecek.SelectedIndex < 0)
                cmbDepoGonderecek.SelectedIndex = 0;
        }

        /// <summary>
        /// For an item "3;Central" this sets `islemYapilanDepoNo` to 3; `int.Parse` throws if the
        /// part before ';' is not an integer.
        /// </summary>
        private void cmbNakliyeDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] arrayDepo = cmbNakliyeDepo.Text.Split(';');
            string depohanaID = arrayDepo[0];
            islemYapilanDepoNo = int.Parse(depohanaID);
        }

        private void cmbDepoGonderecek_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] arrayDepo = cmbDepoGonderecek.Text.Split(';');
            string depohanaID = arrayDepo[0];
            islemYapilanCikisDepoNo = int.Parse(depohanaID);
        }

        /// <summary>
        /// The request is refused only when both series and number are empty; otherwise the lines
        /// are loaded and the second tab is shown.
        /// </summary>
        private void btnEvrakMasterSec_Click(object sender, EventArgs e)
        {
            if (secilenEvrakSeri == "" && secilenEvrakSira == "")
            {
                btnAra.Focus();
            }
            else
            {
                EvrakDetayYukle(secilenEvrakSeri, secilenEvrakSira);
                tabControl1.SelectedIndex = 1;
            }
        }
        /// <summary>
        /// The document is fetched with the fixed values "2", "6", 17 and 0, the same type, kind,
        /// document type and normal/return values that `btnSecveDevamEt_Click` passes to the next
        /// form.
        /// </summary>
        private void EvrakDetayYukle(string evrakSeri, string evrakSira)
        {
            DataSet dsEvrakDetay = new DataSet();
            dsEvrakDetay = ws.StokHarGetir(evrakSeri, evrakSira, "2", "6", 17, 0);
            DataTable dtEvrakDetay = dsEvrakDetay.Tables[0];
            lvListeUstBilgi.Items.Clear();
            // The depot array is read as entry, exit and transport depot in positions 0 to 2. An
            // exit depot of "0" means every line is already accepted, and "-1" signals an error;
            // in both cases the line list stays empty.
            string[] _depolar = ws.DepolarArasiNakliyeDepolari(evrakSeri, evrakSira);
            _sth_giris_depo = _depolar[0];
            _sth_cikis_depo = _depolar[1];
            _sth_nakliyedeposu = _depolar[2];
            if (_sth_cikis_depo == "0")
                MessageBox.Show("Evrakta bulunan tüm satırların Kabulü tamamlanmıştır.");
            else if (_sth_cikis_depo == "-1")
                MessageBox.Show("Evrakta hata ile karşılaşılmıştır. İşleme devam edilemez.");
            else
            {
                DateTime tarih = System.DateTime.Today;

                if (dtEvrakDetay == null)
                    return;
                for (int i = 0; i < dtEvrakDetay.Rows.Count; i++)
                {
                    DataRow drEvrakDetay = dtEvrakDetay.Rows[i];
                    if (drEvrakDetay.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lvUstBilgiListe = new ListViewItem(drEvrakDetay["sth_RECno"].ToString());
                        lvUstBilgiListe.SubItems.Add(drEvrakDetay["sth_stok_kod"].ToString());
                        lvUstBilgiListe.SubItems.Add(drEvrakDetay["sto_isim"].ToString());

                        string durumu = drEvrakDetay["sth_nakliyedurumu"].ToString();
                        // Status "1" marks a line already accepted, and such rows are shown in
                        // green.
                        if (durumu == "1")
                            lvUstBilgiListe.BackColor = Color.Green;
                        tarih = System.DateTime.Parse(drEvrakDetay["sth_tarih"].ToString());
                        // For a unit pointer other than 1 the quantity is converted with that
                        // unit's coefficient, read from column `sto_birimN_katsayi`, using its
                        // absolute value. Example: pointer 2, coefficient -12, `sth_miktar` 24
                        // gives 24 / 12 = 2.
                        if (drEvrakDetay["sth_birim_pntr"].ToString() != "1")
                        {
                            string birimK = "sto_birim" + drEvrakDetay["sth_birim_pntr"].ToString() + "_katsayi";
                            double birimKatsayi = Double.Parse(ws.stokKolonOku(drEvrakDetay["sth_stok_kod"].ToString(), birimK));
                            if (birimKatsayi < 0)
                                birimKatsayi = -1 * birimKatsayi;
                            double gelenMiktar = Double.Parse(drEvrakDetay["sth_miktar"].ToString()) / birimKatsayi;
                            lvUstBilgiListe.SubItems.Add(gelenMiktar.ToString());
                        }
                        else
                        {
                            lvUstBilgiListe.SubItems.Add(drEvrakDetay["sth_miktar"].ToString());
                        }
                        // The subitem order must match the indices read in
                        // `lvListeUstBilgi_SelectedIndexChanged`: 0 record no, 1 stock code, 3
                        // quantity, 6 transport depot, 7 status, 8 entry depot, 9 exit depot, 10
                        // `sth_subesip_uid`. Columns of width 1 keep these values hidden.
                        lvUstBilgiListe.SubItems.Add(drEvrakDetay["sth_satirno"].ToString());
                        lvUstBilgiListe.SubItems.Add(drEvrakDetay["sth_miktar2"].ToString());
                        lvUstBilgiListe.SubItems.Add(_sth_nakliyedeposu);
                        lvUstBilgiListe.SubItems.Add(durumu);
                        lvUstBilgiListe.SubItems.Add(_sth_giris_depo);
                        lvUstBilgiListe.SubItems.Add(_sth_cikis_depo);
                        lvUstBilgiListe.SubItems.Add(drEvrakDetay["sth_subesip_uid"].ToString());
                        lvListeUstBilgi.Items.Add(lvUstBilgiListe);
                    }
                }
            }
        }
        /// <summary>
        /// The first selected row wins. Its quantity goes into both the read-only sent box and the
        /// editable delivered box, which is then selected and focused so the user can type over it.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;
                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
                    secilenNakliyeDepo = lvListeUstBilgi.Items[i].SubItems[6].Text;
                    secilenNakliyeDurumu = lvListeUstBilgi.Items[i].SubItems[7].Text;
                    sth_giris_depo_no = lvListeUstBilgi.Items[i].SubItems[8].Text;
                    sth_cikis_depo_no = lvListeUstBilgi.Items[i].SubItems[9].Text;
                    sth_sip_recid_recno = lvListeUstBilgi.Items[i].SubItems[10].Text;
                    txtNakliyeGelenMiktar.Text = secilenMiktar;
                    txtNakliyeTeslimMiktar.Text = secilenMiktar;
                    break;
                }
            }
            txtNakliyeTeslimMiktar.SelectAll();
            txtNakliyeTeslimMiktar.Focus();
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside the quoted SQL literal it is
        /// concatenated into; null becomes an empty string.
        /// </summary>
        private static string sqlMetin(string deger)
        {
            if (deger == null)
                return "";
            return deger.Replace("'", "''");
        }

        /// <summary>
        /// Checks run in this order: line already accepted, empty description, no document, no
        /// line, zero quantity. Only after the description check does the button get disabled while
        /// the save runs.
        /// </summary>
        private void btnNakliyeKaydet_Click(object sender, EventArgs e)
        {
            if (secilenNakliyeDurumu == "1")
            {
                MessageBox.Show("Seçilen satırdaki ürünün daha önce kabulü yapılmıştır.");
            }
            else
            {
                if (txtSatirAciklamasiNakliye.Text == "")
                {
                    MessageBox.Show("Satır Açıklaması giriniz");
                    txtSatirAciklamasiNakliye.Focus();
                }
                else
                {
                    btnNakliyeKaydet.Enabled = false;
                    btnNakliyeKaydet.Text = "Lütfen Bekleyiniz....";
                    if (secilenEvrakSira != "")
                    {
                        if (secilenSatirID == "0" || secilenSatirID == "")
                        {
                            MessageBox.Show("Seçilen satır yok işlem yapamazsınız.");
                        }
                        else
                        {
                            if (secilenMiktar == "0" || secilenMiktar == "")
                            {
                                MessageBox.Show("Seçilen Miktar 0 işlem yapamazsınız.");
                            }
                            else
                            {
                                // Commas are turned into dots before parsing, so both "2,5" and
                                // "2.5" are read the same way.
                                double _miktar = Double.Parse(secilenMiktar.Replace(",", "."));
                                double _tmiktar = 0;
                                if (txtNakliyeTeslimMiktar.Text != "")
                                {
                                    try
                                    {
                                        _tmiktar = Double.Parse(txtNakliyeTeslimMiktar.Text.Replace(",", "."));
                                    }
                                    catch (Exception)
                                    {
                                        MessageBox.Show("Teslim alınan miktar geçersiz. İşlem yapamazsınız.");
                                        btnNakliyeKaydet.Enabled = true;
                                        btnNakliyeKaydet.Text = "Nakliye Kaydet";
                                        txtNakliyeTeslimMiktar.Focus();
                                        return;
                                    }
                                    // The comparison is exact, so any difference between sent and
                                    // delivered quantities stops the save.
                                    if (_miktar == _tmiktar)
                                    {
                                        // In one UPDATE every right-hand side reads the row's old
                                        // values, so entry depot and transport depot swap places.
                                        // The status becomes 1, and the description is stored with
                                        // commas replaced by dots.
                                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE STOK_HAREKETLERI SET sth_giris_depo_no=sth_nakliyedeposu,sth_nakliyedeposu=sth_giris_depo_no,sth_nakliyedurumu=1,sth_aciklama='" + sqlMetin(txtSatirAciklamasiNakliye.Text.Replace(",", ".")) + "' WHERE sth_RECno='" + sqlMetin(secilenSatirID) + "'");
                                        // Moves the entry-type address record linked to this line
                                        // to the transport depot read from the document.
                                        ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTADRESYERLESIM SET ADRESKODU='" + sqlMetin(_sth_nakliyedeposu) + "',DEPONO='" + sqlMetin(_sth_nakliyedeposu) + "' WHERE GIRISCIKISTIPI='G' AND BAGLISATIRID='" + sqlMetin(secilenSatirID) + "'");
                                        // Clearing the selection makes a repeated click stop at
                                        // the no-line check until a new row is chosen; the
                                        // quantity boxes keep their text.
                                        secilenSatiriTemizle();
                                        MessageBox.Show("İşlem Yapılmıştır....");
                                    }
                                    else if (_tmiktar < _miktar)
                                    {
                                        MessageBox.Show("Gönderilen ve Teslim edilen Stok Miktarları eşit olmadığından ilgili depoya bilgi veriniz.\nİşlem yapılmamıştır.");
                                        btnNakliyeKaydet.Enabled = true;
                                        btnNakliyeKaydet.Text = "Nakliye Kaydet";
                                        return;
                                    }
                                    else if (_tmiktar > _miktar)
                                    {
                                        MessageBox.Show("Gönderilen ve Teslim edilen Stok Miktarları eşit olmadığından ilgili depoya bilgi veriniz.\nİşlem yapılmamıştır.");
                                        btnNakliyeKaydet.Enabled = true;
                                        btnNakliyeKaydet.Text = "Nakliye Kaydet";
                                        return;
                                    }
                                    // Reloading the lines shows the accepted row in green with
                                    // status 1.
                                    EvrakDetayYukle(secilenEvrakSeri, secilenEvrakSira);
                                }
                                else
                                {
                                    MessageBox.Show("Teslim alınan miktar işlem yapamazsınız.");
                                    txtNakliyeTeslimMiktar.Focus();
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Seçilen evrak yok işlem yapamazsınız.");
                    }
                    // Every path that does not return early reaches this point and re-enables the
                    // button.
                    btnNakliyeKaydet.Enabled = true;
                    btnNakliyeKaydet.Text = "Nakliye Kaydet";
                }
            }
        }
        /// <summary>
        /// Restores the same defaults the fields start with, so the save guards treat the form as
        /// having no selected line.
        /// </summary>
        private void secilenSatiriTemizle()
        {
            secilenSatirID = "0";
            secilenStokKodu = "";
            secilenNakliyeDepo = "0";
            secilenNakliyeDurumu = "0";
            secilenMiktar = "0";
            sth_giris_depo_no = "0";
            sth_cikis_depo_no = "0";
            sth_sip_recid_recno = "0";
        }

        /// <summary>
        /// If the selection is cleared, nothing is overwritten and the previous series and number
        /// stay in effect.
        /// </summary>
        private void lvListeMaster_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeMaster.Items.Count; i++)
            {
                if (lvListeMaster.Items[i].Selected == true)
                {
                    secilenEvrakSeri = lvListeMaster.Items[i].SubItems[0].Text;
                    secilenEvrakSira = lvListeMaster.Items[i].SubItems[1].Text;
                    break;
                }
            }
        }

        /// <summary>
        /// State is handed over through the next form's static fields before it is created.
        /// Destination takes the exit depot and source takes the transport depot. The final depot
        /// goes through `int.Parse`, which throws on a non-numeric value. This form closes only
        /// after the modal dialog returns.
        /// </summary>
        private void btnSecveDevamEt_Click(object sender, EventArgs e)
        {
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenEvrakSeri = secilenEvrakSeri;
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenEvrakSira = secilenEvrakSira;
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenHedefDepo =  islemYapilanCikisDepoNo.ToString();
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenKaynakDepo = islemYapilanDepoNo.ToString();
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenSonundaGidecegiDepo = int.Parse(_sth_nakliyedeposu).ToString();
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenTip = 2;
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenCins = 6;
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenNormalIade = 0;
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenEvrakTip = 17;
            frmTerminalGelenKontrolluDepolarArasiNakliye.gelenDisTicaretTuru = 0;
            frmTerminalGelenKontrolluDepolarArasiNakliye.evrakTipi = "DEPOSEVK";
            frmTerminalGelenKontrolluDepolarArasiNakliye.normalIade = "NORMAL";
            frmTerminalGelenKontrolluDepolarArasiNakliye.girisCikisTipi = "GC";
            frmTerminalGelenKontrolluDepolarArasiNakliye frmEvrakDetay = new frmTerminalGelenKontrolluDepolarArasiNakliye();
            frmEvrakDetay.ShowDialog();
            this.Close();
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each time the description box gets focus, the on-screen keyboard switches between shown
        /// and hidden.
        /// </summary>
        private void txtSatirAciklamasiNakliye_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel.Enabled)
                inputPanel.Enabled = true;
            else
                inputPanel.Enabled = false;
        }

        /// <summary>
        /// Resetting the shared static depots keeps a later instance from seeing the previous
        /// document's values.
        /// </summary>
        private void frmGelenKontrolluNakliyeBaslangic_Closed(object sender, EventArgs e)
        {
            _sth_cikis_depo = "0";
            _sth_giris_depo = "0";
            _sth_nakliyedeposu = "0";
        }
    }
}
