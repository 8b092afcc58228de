/*
 * Lists stock quantities by warehouse address on a terminal screen and lets the operator pick one
 * row to carry into the picking entry. A stock or address code typed into the dynamic boxes
 * triggers one of two listing methods. These call the web service `ws` with the current depot
 * number and, in some branches, an SQL filter fragment built from the boxes, then fill
 * lvListeAdres in a fixed column order. Selecting a row copies its parti, lot, address and
 * single-barcode values into fields shared with the select-and-continue button, which pushes them
 * into the entry fields and switches to tab 1. A separate button detaches an order row's link and
 * moves it off the SHA address with direct SQL updates.
 */
using System;
using System.Data;
using System.Windows.Forms;
   
/// <summary>
/// Bölünmüş Dizayn
/// </summary>

namespace WS
{
    public partial class frmTerminalSiparisToplama : System.Windows.Forms.Form 
    {
        /// <summary>
        /// Doubles each single quote so the value can sit between the quotes of the SQL fragments
        /// built below; for example O'NEIL becomes O''NEIL. A null input yields an empty string, so
        /// the clause then compares against ''.
        /// </summary>
        private static string SqlTirnak(string deger)
        {
            if (deger == null)
                return "";
            return deger.Replace("'", "''");
        }

        /// <summary>
        /// Only Enter is handled. An empty stock code keeps focus here. Any other text lists that
        /// stock's addresses through AdrestekiMiktarlariListeleStoklar, then moves focus to
        /// txtAdresKodu with its text selected.
        /// </summary>
        private void txtDinamikDepoStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDinamikDepoStokKodu.Text == "")
                {
                    txtDinamikDepoStokKodu.Focus();
                }
                else if (txtDinamikDepoStokKodu.Text != "")
                {
                    AdrestekiMiktarlariListeleStoklar();

                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();
                }
                else
                {
                    txtDinamikDepoAdresKodu.SelectAll();
                    txtDinamikDepoAdresKodu.Focus();
                }

            }
        }

        /// <summary>
        /// Only Enter is handled. The address is checked with ws.AdresKoduVarmi against the current
        /// depot before listing. An unknown address leaves focus here with the text selected, so
        /// the next scan replaces it rather than appending to it.
        /// </summary>
        private void txtDinamikDepoAdresKodu_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtDinamikDepoAdresKodu.Text == "")
                {
                    txtDinamikDepoAdresKodu.Focus();
                }
                else if (ws.AdresKoduVarmi(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString()))
                {

                    AdrestekiMiktarlariListele();
                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();
                }
                else
                {
                    txtDinamikDepoAdresKodu.SelectAll();
                    txtDinamikDepoAdresKodu.Focus();
                }

            }
        }

        /// <summary>
        /// Copies the row picked in lvListeAdres into the entry tab. When a single barcode was
        /// picked, the barcode path runs by calling txtBarkod_KeyDown with a synthetic Enter.
        /// Otherwise, when a stock code was typed, txtStokKodu_KeyDown runs the same way. Parti and
        /// lot are written after that call, so they are the values left in the fields whatever the
        /// handler set.
        /// </summary>
        private void btnSecVeDevamEtAdres_Click_1(object sender, EventArgs e)
        {
            if (secilenBarkodTek != "")
            {

                txtAdresKodu.Text = secilenAdesKodu;

                txtBarkod.Text = secilenBarkodTek;

                txtBarkod_KeyDown(sender, new KeyEventArgs(Keys.Enter));

                txtPartiKodu.Text = secilenPartiKodu;

                txtLotNo.Text = secilenLotNo;

                tabControl1.SelectedIndex = 1;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            else if (txtDinamikDepoStokKodu.Text != "")
            {
                txtAdresKodu.Text = secilenAdesKodu;

                txtStokKodu.Text = txtDinamikDepoStokKodu.Text;

                txtStokKodu_KeyDown(sender, new KeyEventArgs(Keys.Enter));

                txtPartiKodu.Text = secilenPartiKodu;

                txtLotNo.Text = secilenLotNo;

                tabControl1.SelectedIndex = 1;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            // Because these are cleared after either branch, a second click without a new
            // selection skips the barcode branch; with a stock code still typed it takes the stock
            // branch with an empty address.
            secilenAdesKodu = "";
            secilenBarkodTek = "";

        }

        /// <summary>
        /// Reads the selected row's sub-items by position: 0 parti, 1 lot, 3 address, 6 single
        /// barcode. This matches the order in which both listing methods add columns. The break
        /// means only the first selected row is used. When nothing is selected, the secilen fields
        /// keep their earlier values.
        /// </summary>
        private void lvListeAdres_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            btnSecVeDevamEtAdres.Visible = false;

            if (inputPanel1.Enabled == true)
            {
                inputPanel1.Enabled = false;
            }

            for (int i = 0; i < lvListeAdres.Items.Count; i++)
            {
                if (lvListeAdres.Items[i].Selected == true)
                {
                    // The stock code comes from the filter box rather than from the row, since the
                    // listing has no stock column.
                    txtStokKodu.Text = txtDinamikDepoStokKodu.Text;
                    secilenStokKodu = txtDinamikDepoStokKodu.Text;
                    secilenPartiKodu = lvListeAdres.Items[i].SubItems[0].Text;

                    secilenLotNo = lvListeAdres.Items[i].SubItems[1].Text;

                    secilenAdesKodu = lvListeAdres.Items[i].SubItems[3].Text;

                    secilenBarkodTek = lvListeAdres.Items[i].SubItems[6].Text;
                    break;
                }

            }

            if (secilenPartiKodu != "")
            {
                btnSecVeDevamEtAdres.Visible = true;
            }


            btnSecVeDevamEtAdres.Visible = true;

        }

        #region Method  AdrestekiMiktarlariListele

        /// <summary>
        /// Chooses a service call from the unique-label flag, chkSHAHaric and which dynamic boxes
        /// are filled. With the flag off, a filled address code takes precedence over the stock
        /// code and the cumulative services are used. When both boxes are empty, a fixed literal
        /// stock code is sent.
        /// </summary>
        private void AdrestekiMiktarlariListele()
        {
            DataSet dSAdrestekiMalzemeler = new DataSet();
            // An empty lot field is set to "0" before any query runs.
            if (txtLotNo.Text == "") txtLotNo.Text = "0";



            // Sipariş Toplama Uniquye etiket okutma zorunlu ise

            if (SIPARISTOPLAMAUNIQUEETIKETOKUTMAZORUNLU == true)
            {
                if (!chkSHAHaric.Checked) // SHA HARİÇ OLANLAR
                {
                    if (txtDinamikDepoAdresKodu.Text == "")
                    {
                        // With no address typed, the stock's addresses come from
                        // StokDinamikDepoHangiAdreslerde, which gets no SHA-excluding fragment.
                        dSAdrestekiMalzemeler = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
                    }
                    else
                    {
                        // Each fragment starts with a space and AND and excludes the SHA address;
                        // typed values pass through SqlTirnak first.
                        dSAdrestekiMalzemeler = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA' AND AY.STOKKODU='" + SqlTirnak(txtDinamikDepoStokKodu.Text) + "' and AY.ADRESKODU='" + SqlTirnak(txtDinamikDepoAdresKodu.Text) + "'");
                    }
                }
                else
                {
                    // With the box checked, all four combinations of empty and filled stock and
                    // address codes are covered. For stock ABC and address A01, the fragment is "
                    // AND AY.ADRESKODU<>'SHA' AND AY.STOKKODU='ABC' AND AY.ADRESKODU='A01'".
                    if (txtDinamikDepoStokKodu.Text == "")
                    {
                        if (txtDinamikDepoAdresKodu.Text == "")
                        {
                            dSAdrestekiMalzemeler = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA'");
                        }
                        else
                        {
                            dSAdrestekiMalzemeler = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA' AND AY.ADRESKODU='" + SqlTirnak(txtDinamikDepoAdresKodu.Text) + "'");
                        }
                    }
                    else
                    {
                        if (txtDinamikDepoAdresKodu.Text == "")
                        {
                            dSAdrestekiMalzemeler = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA' AND AY.STOKKODU='" + SqlTirnak(txtDinamikDepoStokKodu.Text) + "'");
                        }
                        else
                        {
                            dSAdrestekiMalzemeler = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA' AND AY.STOKKODU='" + SqlTirnak(txtDinamikDepoStokKodu.Text) + "' AND AY.ADRESKODU='" + SqlTirnak(txtDinamikDepoAdresKodu.Text) + "'");
                        }
                    }
                }
            }
            else
            {
                //3.DURUM,4.DURUM
                if (txtDinamikDepoAdresKodu.Text != "")
                    dSAdrestekiMalzemeler = ws.StokDinamikDepoAdresteNelerVarKimulatif(txtDinamikDepoAdresKodu.Text, islemYapilanDepoNo.ToString());
                else if (txtDinamikDepoStokKodu.Text != "")
                    dSAdrestekiMalzemeler = ws.StokDinamikDepoHangiAdreslerdeKimulatif(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
                else
                    dSAdrestekiMalzemeler = ws.StokDinamikDepoHangiAdreslerdeKimulatif("XXXXXXXXX", islemYapilanDepoNo.ToString());
            }
            // Only the first table of the returned DataSet is read. The list is cleared before the
            // null check, so old rows disappear even when no table comes back.
            DataTable dtAdresTekiMalzemeler = dSAdrestekiMalzemeler.Tables[0];
            lvListeAdres.Items.Clear();
            if (dtAdresTekiMalzemeler == null)
                return;
            // Sums the quantity column over shown rows; rows of 5 and 2.5 give the label "Toplam
            // Miktar:7.5" under a culture using a dot as the decimal separator.
            double toplam = 0;
            for (int i = 0; i < dtAdresTekiMalzemeler.Rows.Count; i++)
            {
                DataRow dr_dtAdresTekiMalzemeler = dtAdresTekiMalzemeler.Rows[i];
                // Rows marked Deleted are left out of both the list and the total.
                if (dr_dtAdresTekiMalzemeler.RowState != DataRowState.Deleted)
                {
                    // The column order here is what lvListeAdres_SelectedIndexChanged_1 reads by
                    // index, so inserting or reordering columns shifts the values it picks.
                    ListViewItem eleman = new ListViewItem(dr_dtAdresTekiMalzemeler["PARTIKODU"].ToString());
                    eleman.SubItems.Add(dr_dtAdresTekiMalzemeler["LOTNO"].ToString());
                    // Dates are shown as day-month-year; a DBNull value formats to an empty cell.
                    eleman.SubItems.Add(String.Format("{0:dd-MM-yyyy}", dr_dtAdresTekiMalzemeler["SKT"]));
                    eleman.SubItems.Add(dr_dtAdresTekiMalzemeler["ADRESKODU"].ToString());
                    eleman.SubItems.Add(dr_dtAdresTekiMalzemeler["AdrestekiMiktar"].ToString());

                    eleman.SubItems.Add(String.Format("{0:dd-MM-yyyy}", dr_dtAdresTekiMalzemeler["URETIMTARIHI"]));
                    // BARKODTEK is shown only when the unique-label flag is off. Otherwise an
                    // empty string is added, so every item still has seven columns and index 6
                    // exists for the selection handler.
                    if (SIPARISTOPLAMAUNIQUEETIKETOKUTMAZORUNLU == false)
                        eleman.SubItems.Add(dr_dtAdresTekiMalzemeler["BARKODTEK"].ToString());
                    else
                        eleman.SubItems.Add("");

                    lvListeAdres.Items.Add(eleman);

                    // Parsing uses the current culture and throws on an empty or non-numeric
                    // quantity, which leaves the list partly filled and the label unchanged.
                    toplam += double.Parse(dr_dtAdresTekiMalzemeler["AdrestekiMiktar"].ToString());
                }

            }
            lblToplamMiktar.Text = "Toplam Miktar:" + toplam.ToString();

        }

        #endregion


        #region Method   AdrestekiMiktarlariListele

        /// <summary>
        /// Same branching and list building as AdrestekiMiktarlariListele, except when the
        /// unique-label flag is off. In that case it always asks the cumulative service for the
        /// typed stock code and ignores the address box.
        /// </summary>
        private void AdrestekiMiktarlariListeleStoklar()
        {
            DataSet dSAdrestekiMalzemeler = new DataSet();
            if (txtLotNo.Text == "") txtLotNo.Text = "0";
       

            // Sipariş Toplama Uniquye etiket okutma zorunlu ise

            if (SIPARISTOPLAMAUNIQUEETIKETOKUTMAZORUNLU == true)
            {
                if (!chkSHAHaric.Checked) // SHA HARİÇ OLANLAR
                {
                    if (txtDinamikDepoAdresKodu.Text == "")
                    {
                        dSAdrestekiMalzemeler = ws.StokDinamikDepoHangiAdreslerde(txtDinamikDepoStokKodu.Text, islemYapilanDepoNo.ToString());
                    }
                    else
                    {
                        dSAdrestekiMalzemeler = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA' AND AY.STOKKODU='" + SqlTirnak(txtDinamikDepoStokKodu.Text) + "' and AY.ADRESKODU='" + SqlTirnak(txtDinamikDepoAdresKodu.Text) + "'");
                    }
                }
                else
                {
                    if (txtDinamikDepoStokKodu.Text == "")
                    {
                        if (txtDinamikDepoAdresKodu.Text == "")
                        {
                            dSAdrestekiMalzemeler = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA'");
                        }
                        else
                        {
                            dSAdrestekiMalzemeler = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA' AND AY.ADRESKODU='" + SqlTirnak(txtDinamikDepoAdresKodu.Text) + "'");
                        }
                    }
                    else
                    {
                        if (txtDinamikDepoAdresKodu.Text == "")
                        {
                            dSAdrestekiMalzemeler = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA' AND AY.STOKKODU='" + SqlTirnak(txtDinamikDepoStokKodu.Text) + "'");
                        }
                        else
                        {
                            dSAdrestekiMalzemeler = ws.StokDinamikDepoAdresteNelerVarFiltreli(islemYapilanDepoNo.ToString(), " AND AY.ADRESKODU<>'SHA' AND AY.STOKKODU='" + SqlTirnak(txtDinamikDepoStokKodu.Text) + "' AND AY.ADRESKODU='" + SqlTirnak(txtDinamikDepoAdresKodu.Text) + "'");
                        }
                    }
                }
            }
            else
            {
                    // The stock code is sent even when empty; this branch has no empty check.
                    dSAdrestekiMalzemeler = ws.StokDinamikDepoHangiAdreslerdeKimulatif(txtDinamikDepoStokKodu.Text , islemYapilanDepoNo.ToString());
                
            }
            // The list is cleared before the null check, as in the address listing.
            DataTable dtAdresTekiMalzemeler = dSAdrestekiMalzemeler.Tables[0];
            lvListeAdres.Items.Clear();
            if (dtAdresTekiMalzemeler == null)
                return;
            double toplam = 0;
            for (int i = 0; i < dtAdresTekiMalzemeler.Rows.Count; i++)
            {
                DataRow dr_dtAdresTekiMalzemeler = dtAdresTekiMalzemeler.Rows[i];
                if (dr_dtAdresTekiMalzemeler.RowState != DataRowState.Deleted)
                {
                    ListViewItem eleman = new ListViewItem(dr_dtAdresTekiMalzemeler["PARTIKODU"].ToString());
                    eleman.SubItems.Add(dr_dtAdresTekiMalzemeler["LOTNO"].ToString());
                    eleman.SubItems.Add(String.Format("{0:dd-MM-yyyy}", dr_dtAdresTekiMalzemeler["SKT"]));
                    eleman.SubItems.Add(dr_dtAdresTekiMalzemeler["ADRESKODU"].ToString());
                    eleman.SubItems.Add(dr_dtAdresTekiMalzemeler["AdrestekiMiktar"].ToString());

                    eleman.SubItems.Add(String.Format("{0:dd-MM-yyyy}", dr_dtAdresTekiMalzemeler["URETIMTARIHI"]));
                    // Here BARKODTEK is shown when the unique-label flag is on, the opposite
                    // condition to AdrestekiMiktarlariListele.
                    if (SIPARISTOPLAMAUNIQUEETIKETOKUTMAZORUNLU == true)
                        eleman.SubItems.Add(dr_dtAdresTekiMalzemeler["BARKODTEK"].ToString());
                    else
                        eleman.SubItems.Add("");

                    lvListeAdres.Items.Add(eleman);

                    toplam += double.Parse(dr_dtAdresTekiMalzemeler["AdrestekiMiktar"].ToString());
                }

            }
            lblToplamMiktar.Text = "Toplam Miktar:" + toplam.ToString();

        }

        #endregion


        /// <summary>
        /// Needs a selected order row (secilenSatirID neither empty nor "0") and a target address
        /// that exists in the current depot. After confirmation, two updates run. The first moves
        /// that TAKIPNO's rows at SHA to the target address and sets BAGLISATIRID to '0'. The
        /// second sets BAGLISATIRID to '0' on every row with that TAKIPNO. The success message
        /// needs the second update to return true after the first did.
        /// </summary>
        private void btnSeciliSatirinSiparisBaglantisiniKopar_Click(object sender, EventArgs e)
        {
            if (secilenSatirID == "" || secilenSatirID == "0")
            {
                MessageBox.Show("Satır seçmediğiniz için işlem yapılmayacaktır.");
            }
            else
            {
                if (txtAdresKoduTasinacak.Text == "")
                {
                    txtAdresKoduTasinacak.Focus();
                }
                else if (ws.AdresKoduVarmi(txtAdresKoduTasinacak.Text, islemYapilanDepoNo.ToString()) == false)
                {
                    txtAdresKoduTasinacak.Focus();
                }
                else
                {
                    // Button2 makes No the default, so pressing Enter on the prompt cancels.
                    if (MessageBox.Show("Seçili olan satırın Sipariş Bağlantısı Koparılacak ve SHA adresinden " + txtAdresKoduTasinacak.Text + " Adresine Taşınacaktır.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTADRESYERLESIM SET BAGLISATIRID='0',ADRESKODU='" + SqlTirnak(txtAdresKoduTasinacak.Text) + "' WHERE ADRESKODU='SHA' AND TAKIPNO='" + SqlTirnak(secilenSatirID) + "'") == true)
                        {
                            if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "UPDATE MBTADRESYERLESIM SET BAGLISATIRID='0' WHERE TAKIPNO='" + SqlTirnak(secilenSatirID) + "'") == true)
                            {
                                MessageBox.Show("Ürünün Sipariş Bağlantısı koparılarak seçmiş olduğunuz adrese taşınmıştır.");
                            }
                            else
                            {
                                MessageBox.Show("Ürünün taşınmasında hata oluşmuştur.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    // These resets and the reload through EvrakDetayYukle run whether or not the
                    // operator confirmed. They clear the row selection, hide the delete controls
                    // and return to tab 1 with focus on the barcode box.
                    secilenSatirNo = "0";
                    secilenSatirID = "0";
                    pictureSatirSil.Visible = false;
                    lblSatirSil.Visible = false;
                    EvrakDetayYukle();
                    tabControl1.SelectedIndex = 1;
                    txtBarkod.Focus();
                }
            }
        }

        #region Eskisme Depo Hareketleri Miktar Gir Tab
        /// <summary>
        /// Selecting on focus lets a new scan replace the old address instead of appending to it.
        /// </summary>
        private void txtAdresKodu_GotFocus(object sender, EventArgs e)
        {
            txtAdresKodu.SelectAll();
        }
        #endregion


        #region INITIALIZE
        /// <summary>
        /// Designer components are disposed only when disposing is true, meaning a call from
        /// Dispose() rather than from the finalizer; the base Form is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
