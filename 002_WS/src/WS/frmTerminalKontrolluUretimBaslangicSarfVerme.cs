/*
 * Runs a three-tab handheld screen that lists rows from the web service, shows the plan lines of a
 * chosen row, and hands the selection on to frmTerminalKontrolluSarfVerme. Load tests the
 * connection, sets the service URL and fills the warehouse combo. Selecting a warehouse sets
 * islemYapilanDepoNoUretim, which the list and detail queries then use. Selecting rows in the two
 * list views fills the secilen fields. The continue button copies those fields into static fields
 * of the next form before creating it and showing it modally. The third tab shows the chosen plan
 * line next to a stock picked through frmTerminalRehberGenel.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public partial class frmTerminalKontrolluUretimBaslangicSarfVerme : Form
    {
        /// <summary>
        /// normalIade is stored before the controls are built; btnSecveDevamEt_Click uses the first
        /// set of values when it is 0 and the second set for any other value.
        /// </summary>
        public frmTerminalKontrolluUretimBaslangicSarfVerme(int _normalIade)
        {
            normalIade = _normalIade;
            InitializeComponent();
        }

        /// <summary>
        /// Its Url is replaced in the Load handler before the warehouse combo is filled, so every
        /// service call made from the handlers below goes to frmTerminalGiris.WebServisUrl.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        /// <summary>
        /// Holds the number before the first ';' of the selected warehouse entry; it is sent as
        /// text to the list and detail queries and to the next form as gelenKaynakDepo.
        /// </summary>
        public int islemYapilanDepoNoUretim = 0;
        public int normalIade = 0;

        /// <summary>
        /// fifoVarmi and fifoTipi are set together on each warehouse change: true with the returned
        /// text when the service returns a non-empty string, otherwise false and "".
        /// </summary>
        bool fifoVarmi = false;
        string fifoTipi = "";

        #region Value

        /// <summary>
        /// Taken from the first column of the selected lvListeMaster row; the handler only writes
        /// on a selected item, so clearing the selection keeps the previous value.
        /// </summary>
        public string secilenIsEmriNo = "";
        
        /// <summary>
        /// These keep the display text of the selected lvListeUstBilgi row (SubItems 0, 1, 2, 3 and
        /// 5), so btnSarfDegistir_Click compares quantities as strings.
        /// </summary>
        string secilenSatirID = "0";
        string secilenStokKodu = "";
        string secilenStokAdi = "";
        string secilenMiktar = "";
        string secilenTeslimMiktar = "";
        /// <summary>
        /// Read from SubItems[6] of the selected lvListeMaster row, the is_SorumlulukMerkezi value.
        /// </summary>
        string secilenSorumlukMerkezi = "";

        #endregion
        #region Form Events


        private void btnAra_Click(object sender, EventArgs e)
        {
            txtIsEmri.BackColor = Color.White;
            // The service call is synchronous, so the wait cursor stays up while the UI thread
            // blocks.
            Cursor.Current = Cursors.WaitCursor;
            BekleyenIsEmirleri();
            Cursor.Current = Cursors.Default;
        }
        private void BekleyenIsEmirleri()
        {
            DataSet dsirsaliye = new DataSet();
            // The upper date bound is built as December 1 of the year after the current one, so
            // every row up to the end of next year falls in range.
            dsirsaliye = ws.IsEmirleriListesiSevkEdilecekler(txtIsEmri.Text, DateTime.Parse("2000-01-01"), DateTime.Parse((DateTime.Today.Year + 1).ToString() + "-12-01"), txtProjeKodu.Text, islemYapilanDepoNoUretim.ToString());

            DataTable irsaliye = dsirsaliye.Tables[0];
            // The list is cleared before the null check, so a null table leaves the list empty.
            lvListeMaster.Items.Clear();
            if (irsaliye == null) return;

            for (int i = 0; i < irsaliye.Rows.Count; i++)
            {
                DataRow dr = irsaliye.Rows[i];
                // Rows marked Deleted are skipped because reading their current field values
                // throws in ADO.NET.
                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem listItem = new ListViewItem(dr["is_Kod"].ToString());
                    listItem.SubItems.Add(dr["sto_kod"].ToString());
                    listItem.SubItems.Add(dr["sto_isim"].ToString());
                    listItem.SubItems.Add(dr["is_Ismi"].ToString());
                    // The order column joins series and sequence with a dash, e.g. "A" and 12
                    // become "A-12".
                    listItem.SubItems.Add(dr["is_SiparisNo_Seri"].ToString() + "-" + dr["is_SiparisNo_Sira"].ToString());
                    listItem.SubItems.Add(dr["is_ProjeKodu"].ToString());
                    // The order of these SubItems.Add calls must match the column headers; index 6
                    // is read back in lvListeMaster_SelectedIndexChanged.
                    listItem.SubItems.Add(dr["is_SorumlulukMerkezi"].ToString());
                    lvListeMaster.Items.Add(listItem);
                }
            }
        }

        private void frmTerminalKontrolluUretimBaslangicSarfVerme_Load(object sender, EventArgs e)
        {
            // On a failed connection test the form closes and returns, so the URL and combo are
            // never set up.
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }
            // The URL must be set first: setting SelectedIndex in DepolariYukle raises
            // cmbGonderecekDepo_SelectedIndexChanged, which calls the service.
            ws.Url = frmTerminalGiris.WebServisUrl;
            DepolariYukle();
        }
        private void DepolariYukle()
        {
            cmbGonderecekDepo.Items.Clear();
            // Each combo entry is the dep_dizi text, which the handlers split on ';' to get the
            // warehouse number.
            for (int i = 0; i < Terminal_Depolar.depolistesi.Count; i++)
            {
                cmbGonderecekDepo.Items.Add(Terminal_Depolar.depolistesi[i].dep_dizi);
            }
            for (int i = 0; i < cmbGonderecekDepo.Items.Count; i++)
            {
                // Entries start with the warehouse number followed by ';', so the match is on
                // that prefix; "1;" does not match "11;".
                if (cmbGonderecekDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbGonderecekDepo.SelectedIndex = i;
                    break;
                }
            }
            // When no entry matches the user's default warehouse, the first entry is selected.
            if (cmbGonderecekDepo.SelectedIndex < 0)
                cmbGonderecekDepo.SelectedIndex = 0;
        }
        private void cmbGonderecekDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The text before the first ';' must be an integer; e.g. "3;Main" gives 3, and
            // int.Parse throws on a non-numeric prefix.
            string gonderTipi = (cmbGonderecekDepo.Text);
            string[] sepgonder = gonderTipi.Split(';');
            string gonderKodu = sepgonder[0];
            islemYapilanDepoNoUretim = int.Parse(gonderKodu);
            string fifoTipiTemp = ws.depodaUgulanacakDepoTipiIrsaliye(islemYapilanDepoNoUretim.ToString());
            if (fifoTipiTemp != "")
            {
                fifoVarmi = true;
                fifoTipi = fifoTipiTemp;
            }
            else
            {
                fifoVarmi = false; fifoTipi = "";
            }
        }

        private void btnEvrakMasterSec_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The detail list is loaded before switching to tab index 1 (tabPage2), so that tab
            // opens already filled.
            EvrakDetayYukle(secilenIsEmriNo);
            Cursor.Current = Cursors.Default;
            tabControl1.SelectedIndex = 1;
        }
        private void EvrakDetayYukle(string secilenIsEmriNo)
        {
            DataSet dsirsaliye = new DataSet();
            string gonderTipi = (cmbGonderecekDepo.Text);
            string[] sepgonder = gonderTipi.Split(';');
            string gonderKodu = "1";
            // Any failure while splitting or parsing the combo text sets the warehouse to 1.
            try { gonderKodu = sepgonder[0]; islemYapilanDepoNoUretim = int.Parse(gonderKodu); }
            catch { islemYapilanDepoNoUretim = 1; }

            dsirsaliye = ws.UretimMalzemePlanGetirSevkEdilmeyenler(secilenIsEmriNo, islemYapilanDepoNoUretim.ToString());
            DataTable irsaliye = dsirsaliye.Tables[0];
            lvListeUstBilgi.Items.Clear();
            string lv_GirisDepo = "";
            DateTime lv_GirisTarih = System.DateTime.Today;
            // A null table shows a message, then the return below stops the load with the list
            // already cleared.
            if (irsaliye == null)
            {
                MessageBox.Show("Tüm Üretim Malzeme Plan Fisi Bulunanamıştır.");
            }
            if (irsaliye == null) return;

            for (int i = 0; i < irsaliye.Rows.Count; i++)
            {
                DataRow dr = irsaliye.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    double dblMiktar = double.Parse(dr["upl_miktar"].ToString());
                    double dblTeslimMiktar = double.Parse(dr["TeslimMiktar"].ToString());
                    // The remaining amount drives the row colour: 10 planned and 4 delivered gives
                    // 6 (yellow), 0 delivered gives 10, equal to the plan (white), and 10 or more
                    // delivered gives 0 or less (light green).
                    double dblKalan = dblMiktar - dblTeslimMiktar;
                    ListViewItem listItem = new ListViewItem(dr["upl_Guid"].ToString());
                    listItem.SubItems.Add(dr["upl_kodu"].ToString());
                    listItem.SubItems.Add(dr["sto_isim"].ToString());
                    lv_GirisDepo = dr["upl_depno"].ToString();
                    lv_GirisTarih = DateTime.Parse(dr["upl_har_tarih"].ToString());
                    listItem.SubItems.Add(dr["upl_miktar"].ToString());
                    listItem.SubItems.Add(dr["upl_satirno"].ToString());
                    listItem.SubItems.Add(dr["TeslimMiktar"].ToString());
                    listItem.SubItems.Add(dblKalan.ToString());
                    listItem.SubItems.Add(dr["is_SorumlulukMerkezi"].ToString());
                    if (dblKalan <= 0) listItem.BackColor = Color.LightGreen;
                    else if (dblKalan == dblMiktar) listItem.BackColor = Color.White;
                    else listItem.BackColor = Color.Yellow;
                    lvListeUstBilgi.Items.Add(listItem);
                }
            }
        }

        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the first selected item is copied; when the selection is cleared, the fields
            // keep their previous values.
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                    secilenStokKodu = lvListeUstBilgi.Items[i].SubItems[1].Text;
                    secilenStokAdi = lvListeUstBilgi.Items[i].SubItems[2].Text;
                    secilenMiktar = lvListeUstBilgi.Items[i].SubItems[3].Text;
                    secilenTeslimMiktar = lvListeUstBilgi.Items[i].SubItems[5].Text;
                    break;
                }
            }
        }
        private void lvListeMaster_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the first selected row's code and SubItems[6] into the fields used by
            // btnEvrakMasterSec_Click and btnSecveDevamEt_Click.
            for (int i = 0; i < lvListeMaster.Items.Count; i++)
            {
                if (lvListeMaster.Items[i].Selected)
                {
                    secilenIsEmriNo = lvListeMaster.Items[i].SubItems[0].Text;
                    secilenSorumlukMerkezi = lvListeMaster.Items[i].SubItems[6].Text;
                    break;
                }
            }
        }

        private void btnSecveDevamEt_Click(object sender, EventArgs e)
        {
            string islemYapilacakKaynakDepoNofrmTerminalKontrolluSarfVerme = islemYapilanDepoNoUretim.ToString();
            // If no master row was selected, secilenIsEmriNo is still "" and is sent to the
            // service as it is.
            string secilenIsEmriProjeKodu = ws.IsEmriProjeKoduGetir(secilenIsEmriNo);

            // These static fields must be set before the new form is constructed below, since that
            // is how the values reach it.
            frmTerminalKontrolluSarfVerme.gelenIsEmriNo = secilenIsEmriNo;
            frmTerminalKontrolluSarfVerme.gelenProjeKodu = secilenIsEmriProjeKodu;
            frmTerminalKontrolluSarfVerme.gelenSorumlulukMerkezi = secilenSorumlukMerkezi;
            frmTerminalKontrolluSarfVerme.gelenKaynakDepo = islemYapilanDepoNoUretim.ToString();

            // normalIade 0 selects the first set of type values ("SARFCIKIS", "C"); any other
            // value selects the second set ("SARFGIRIS", "G").
            if (normalIade == 0)
            {
                frmTerminalKontrolluSarfVerme.gelenTip = 1;
                frmTerminalKontrolluSarfVerme.gelenCins = 7;
                frmTerminalKontrolluSarfVerme.gelenNormalIade = 0;
                frmTerminalKontrolluSarfVerme.gelenEvrakTip = 7;
                frmTerminalKontrolluSarfVerme.gelenDisTicaretTuru = 0;
                frmTerminalKontrolluSarfVerme.evrakTipi = "SARFCIKIS";
                frmTerminalKontrolluSarfVerme.normalIade = "NORMAL";
                frmTerminalKontrolluSarfVerme.girisCikisTipi = "C";
            }
            else
            {
                frmTerminalKontrolluSarfVerme.gelenTip = 0;
                frmTerminalKontrolluSarfVerme.gelenCins = 5;
                frmTerminalKontrolluSarfVerme.gelenNormalIade = 1;
                frmTerminalKontrolluSarfVerme.gelenEvrakTip = 12;
                frmTerminalKontrolluSarfVerme.gelenDisTicaretTuru = 0;
                frmTerminalKontrolluSarfVerme.evrakTipi = "SARFGIRIS";
                frmTerminalKontrolluSarfVerme.normalIade = "IADE";
                frmTerminalKontrolluSarfVerme.girisCikisTipi = "G";
            }

            frmTerminalKontrolluSarfVerme frmIrsaliye = new frmTerminalKontrolluSarfVerme();
            // ShowDialog blocks until the next form closes, and then this form closes too.
            frmIrsaliye.ShowDialog();
            this.Close();
        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pictureBoxProjeKoduAra_Click(object sender, EventArgs e)
        {
            // The guard checks txtIsEmri, not txtProjeKodu, and the search text is also taken from
            // txtIsEmri.
            if (!txtIsEmri.Enabled)
                return;

            // The static lookup settings must be set before frmTerminalRehberGenel is constructed;
            // txtProjeKodu is the target control passed to it.
            frmTerminalRehberGenel.kolon1 = "pro_kodu";
            frmTerminalRehberGenel.kolon2 = "pro_adi";
            frmTerminalRehberGenel.kolon3 = "";
            frmTerminalRehberGenel.kolon4 = "";

            frmTerminalRehberGenel.aranacakKelime = txtIsEmri.Text;
            frmTerminalRehberGenel.tabloAdi = "PROJELER";
            frmTerminalRehberGenel.labelKoduNe = "Kodu:";
            frmTerminalRehberGenel.labelAdiNe = "Adi:";
            frmTerminalRehberGenel.sqlWhereEkJoin = "";

            frmTerminalRehberGenel frmOku = new frmTerminalRehberGenel(this, txtProjeKodu, null, null, null);
            frmOku.ShowDialog();
        }
        private void pictureBoxIsEmriSec_Click(object sender, EventArgs e)
        {
            if (!txtIsEmri.Enabled)
                return;

            // Same lookup setup as the project search, but on ISEMIRLERI with txtIsEmri as the
            // target control.
            frmTerminalRehberGenel.kolon1 = "is_Kod";
            frmTerminalRehberGenel.kolon2 = "is_Ismi";
            frmTerminalRehberGenel.kolon3 = "";
            frmTerminalRehberGenel.kolon4 = "";

            frmTerminalRehberGenel.aranacakKelime = txtIsEmri.Text;
            frmTerminalRehberGenel.tabloAdi = "ISEMIRLERI";
            frmTerminalRehberGenel.labelKoduNe = "Kodu:";
            frmTerminalRehberGenel.labelAdiNe = "Adi:";
            frmTerminalRehberGenel.sqlWhereEkJoin = "";

            frmTerminalRehberGenel frmOku = new frmTerminalRehberGenel(this, txtIsEmri, null, null, null);
            frmOku.ShowDialog();
        }
        #endregion

        private void btnSarfDegistir_Click(object sender, EventArgs e)
        {
            // Needs a selected plan line whose delivered text differs from its planned text; e.g.
            // "5" and "5" shows the message, while "5" and "0" opens tab index 2 with the code and
            // name in the labels.
            if (secilenStokKodu != "" && secilenTeslimMiktar != secilenMiktar)
            {
                tabControl1.SelectedIndex = 2;
                lblAnaStokKodu.Text = secilenStokKodu;
                lblAnaStokAdi.Text = secilenStokAdi;
            }
            else
            {
                MessageBox.Show("Aşağıdaki listeden sarfı değiştirilecek stok seçiniz.\nYada Teslim edilmiş Üretim Malzeme Plan Fisi Değiştirilemez.");
            }
        }

        private void btnYeniStokSec_Click(object sender, EventArgs e)
        {
            // The stock lookup starts with an empty search word and fills txtYeniStokKodu and the
            // hidden txtYeniStokAdi.
            if (!txtIsEmri.Enabled)
                return;

            frmTerminalRehberGenel.kolon1 = "sto_kod";
            frmTerminalRehberGenel.kolon2 = "sto_isim";
            frmTerminalRehberGenel.kolon3 = "sto_uretici_kodu";
            frmTerminalRehberGenel.kolon4 = "";

            frmTerminalRehberGenel.aranacakKelime = "";
            frmTerminalRehberGenel.tabloAdi = "STOKLAR";
            frmTerminalRehberGenel.labelKoduNe = "Kodu:";
            frmTerminalRehberGenel.labelAdiNe = "Adi:";
            frmTerminalRehberGenel.sqlWhereEkJoin = "";

            frmTerminalRehberGenel frmOku = new frmTerminalRehberGenel(this, txtYeniStokKodu, txtYeniStokAdi, null, null);
            frmOku.ShowDialog();

        }

        private void txtYeniStokAdi_TextChanged(object sender, EventArgs e)
        {
            // txtYeniStokAdi is not visible, so its text is mirrored into lblYeniStokAdi to show
            // the chosen stock name.
            lblYeniStokAdi.Text = txtYeniStokAdi.Text;
        }

        private void btnSarfiDegistir_Click(object sender, EventArgs e)
        {
                // This handler only shows the no-permission message and returns; no change is made
                // from here.
                MessageBox.Show("Sarf Değiştirme Yetkiniz Bulunmamaktadır.");
                return;
        }
    }
}
