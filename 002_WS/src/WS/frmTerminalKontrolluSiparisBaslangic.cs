/*
 * Lets a handheld terminal user pick pending orders and hand them to a shipment, receipt,
 * consignment or order-picking form. The Arama tab searches orders through the web service proxy
 * ws by depot, customer, order number, day window or date range, and special code. The Evrak Detay
 * tab lists the open lines of the chosen orders, and the Cari tab searches customers and feeds a
 * code back to the first tab. Static order and movement type fields, together with flags on
 * frmTerminalGiris, decide which web service calls run and which controls show. The chosen series,
 * sequence, customer and depot are kept in fields shared by the handlers and copied into static
 * fields of the next form, which is shown modally before this form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WS.WSOtomasyon;

using WS.DinamikDepo;

namespace WS
{
    public partial class frmTerminalKontrolluSiparisBaslangic : Form
    {

        /// <summary>
        /// Order type. 0 pairs with SEVKIYATYUKLEMEEMRINDEN and 1 with MALKABULYUKLEMEEMRINDEN to
        /// choose the loading-order web service calls. For order picking, 0 gives direction "C" and
        /// any other value gives "G". The field is static, so it is shared by every instance and
        /// keeps its value between openings.
        /// </summary>
        public static int sip_tip = 0;
        /// <summary>
        /// Order kind. 1 sends btnSecveDevamEt_Click down the consignment path, and 0 or 3 down the
        /// regular path. 3 also shows the Exim code box and requires a valid code before
        /// continuing.
        /// </summary>
        public static int sip_cins = 0;
        /// <summary>
        /// Movement type. When it is 0, Load relabels the continue button for acceptance and hides
        /// the waybill type combo and the Exim fields.
        /// </summary>
        public static int sth_tip = 0;
        /// <summary>
        /// Passed on as gelen_sth_cins and gelenCins. The consignment form gets 0 instead, and the
        /// export waybill types replace it with 12 or 2.
        /// </summary>
        public static int sth_cins = 0;
        public static int sth_normalIade = 0;
        /// <summary>
        /// Only 1 and 13 are mapped to a target evrakTipi and girisCikisTipi. With any other value,
        /// those static fields of the target form keep whatever they held before.
        /// </summary>
        public static int sth_evrakTip = 0;

        /// <summary>
        /// Overwritten by every line loaded in EvrakDetayYukle, so it holds the value from the last
        /// line shown. It is passed on as gelenPlasiyerKodu (and sip_projekodu as gelenProjeKodu).
        /// </summary>
        public static string sip_satici_kod = "";
        public static string sip_projekodu = "";
        /// <summary>
        /// When true, line loading uses the order-picking web service variants and reads delivered
        /// quantities from sip_teslim_miktar2. The continue button then reads "SİPARİŞİ TOPLA" and
        /// opens frmTerminalSiparisToplama.
        /// </summary>
        public static bool siparisToplama = false;
        /// <summary>
        /// Cleared at the start of each line load and set from sip_belgeno of every row. It ends
        /// with the last row's value, or stays empty when no rows come back.
        /// </summary>
        public static string siparisBelgeNo = "";


        /// <summary>
        /// Every search, lookup and parameter read goes through this proxy. Load assigns its Url
        /// from frmTerminalGiris.WebServisUrl once the connection test passes.
        /// </summary>
        private WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        /// <summary>
        /// Parsed from the text before the first ';' of the depot combo. EvrakDetayYukle parses it
        /// again and then replaces it with sip_depono of each line, so after the lines load it
        /// holds the depot of the last line.
        /// </summary>
        public int islemYapilanDepoNo = 0;

        /// <summary>
        /// Both fields come from the last line loaded. They are passed on as gelenAdresNo and
        /// gelenSipDovizCinsi.
        /// </summary>
        public int sip_adresno = 0;
        public int sip_doviz_cinsi = 0;

        /// <summary>
        /// Stays false until Load has finished. btnAra_Click returns at once while it is false, so
        /// the combo index changes made during Load start no searches. The Closed handler sets it
        /// back to false.
        /// </summary>
        public bool formAcildimi = false;

        /// <summary>
        /// Set whenever the depot changes, from the depot's waybill type. btnSiparisNerede_Click
        /// opens the FIFO form when fifoTipi is "SKT".
        /// </summary>
        bool fifoVarmi = false;
        string fifoTipi = "";


        /// <summary>
        /// Holds sip_RECno of the first selected detail line, read from the zero-width ID column.
        /// It starts as "0".
        /// </summary>
        String secilenSatirID = "0";
        /// <summary>
        /// These three fields are ';'-joined lists whose positions line up. For example, the rows
        /// A/101 and B/7 give seri "A;B" and sira "101;7". btnSiparisNerede_Click splits them back
        /// into arrays.
        /// </summary>
        String secilenEvrakSeri = "";
        String secilenEvrakSira = "";
        String secilenUnvan = "";

        /// <summary>
        /// Follows txtMusteriKodu through its TextChanged handler. It is also set directly by a
        /// customer row on the Cari tab, by a master row in customer-independent mode, and by the
        /// supplier lookup on Enter.
        /// </summary>
        String secilenMusteriKodu = "";
        String secilenAdresNo = "0";

        public frmTerminalKontrolluSiparisBaslangic()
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
        /// Validates the customer box and then runs BekleyenSiparisler. Without
        /// SIPARISTOPLAMAFARKLIMUSTERIIZIN, an empty customer code blocks the search and turns the
        /// box red. With it, a search without a customer is allowed.
        /// </summary>
        private void btnAra_Click(object sender, EventArgs e)
        {
            // Load sets combo indexes whose change handlers call this method. This guard makes
            // those calls return before formAcildimi is set.
            if (!formAcildimi)
                return;

            if (txtMusteriKodu.Text == "" && !frmTerminalGiris.SIPARISTOPLAMAFARKLIMUSTERIIZIN)
            {
                txtMusteriKodu.Focus();
                MessageBox.Show("Müşteri Seçmelisiniz");
                txtMusteriKodu.BackColor = Color.Red;
                return;
            }

            // Uppercases the code before the search, so "abc" reaches the web service as "ABC".
            if (txtMusteriKodu.Text != "")
                txtMusteriKodu.Text = txtMusteriKodu.Text.ToUpper();

            // Removes any red marking left by an earlier rejected attempt.
            txtMusteriKodu.BackColor = Color.White;

            Cursor.Current = Cursors.WaitCursor;

            BekleyenSiparisler();

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Fills lvListeMaster with the orders that match the Arama tab filters. The outer branch
        /// picks the web service family: receiving loading-order calls for MALKABULYUKLEMEEMRINDEN
        /// with sip_tip 1, shipment loading-order calls for SEVKIYATYUKLEMEEMRINDEN with sip_tip 0,
        /// and the general calls otherwise. Inside each family the first matching rule wins. An
        /// order number other than "" or "0" searches by number, with or without a customer.
        /// Otherwise a non-empty special code picks the Parcali variant.
        /// </summary>
        void BekleyenSiparisler()
        {

            //Sevk GELEN SIPARIS ZAMANI VE MUSTERI KODU SECILMISSE
            DataSet ds = new DataSet();
            if (frmTerminalGiris.MALKABULYUKLEMEEMRINDEN && sip_tip == 1)
            {
                // The number box starts as "0" in the designer, so "0" counts as empty and the
                // search falls through to the window filters.
                if (txtEvrakSiraNo.Text != "" && txtEvrakSiraNo.Text != "0" && txtMusteriKodu.Text != "")
                {
                    ds = ws.SiparisGetirMasterBilgiEvrakNoSiraYuklemeEmri(islemYapilanDepoNo.ToString(), txtMusteriKodu.Text, sip_tip, sip_cins, txtEvrakSiraNo.Text);
                }
                else if (txtEvrakSiraNo.Text != "" && txtEvrakSiraNo.Text != "0" && txtMusteriKodu.Text == "")
                {
                    ds = ws.SiparisGetirMasterBilgiEvrakNoSiraMusterisizYuklemeEmri(islemYapilanDepoNo.ToString(), sip_tip, sip_cins, txtEvrakSiraNo.Text);
                }
                else if (chkTarih.Checked && txtOzelKod.Text == "")
                {
                    // With the date box checked, "0" and "0" replace the day counts. Both picker
                    // values are sent in every window call, whether the box is checked or not.
                    ds = ws.SiparisGetirMasterBilgiYuklemeEmri(islemYapilanDepoNo.ToString(), txtMusteriKodu.Text, "0", "0", sip_tip, sip_cins, dtPBaslangic.Value, dtpBitis.Value);
                }
                else if (chkTarih.Checked && txtOzelKod.Text != "")
                {
                    ds = ws.SiparisGetirMasterBilgiParcaliYuklemeEmri(islemYapilanDepoNo.ToString(), txtMusteriKodu.Text, "0", "0", sip_tip, sip_cins, dtPBaslangic.Value, dtpBitis.Value, txtOzelKod.Text);
                }
                else if (!chkTarih.Checked && txtOzelKod.Text == "")
                {
                    // With the date box unchecked, the combo texts are sent as the day counts.
                    // After Load these are "45" from cmbGun and "0" from cmbGunSonra.
                    ds = ws.SiparisGetirMasterBilgiYuklemeEmri(islemYapilanDepoNo.ToString(), txtMusteriKodu.Text, cmbGun.Text, cmbGunSonra.Text, sip_tip, sip_cins, dtPBaslangic.Value, dtpBitis.Value);
                }
                else if (!chkTarih.Checked && txtOzelKod.Text != "")
                {
                    ds = ws.SiparisGetirMasterBilgiParcaliYuklemeEmri(islemYapilanDepoNo.ToString(), txtMusteriKodu.Text, cmbGun.Text, cmbGunSonra.Text, sip_tip, sip_cins, dtPBaslangic.Value, dtpBitis.Value, txtOzelKod.Text);
                }
                else
                {
                    ds = ws.SiparisGetirMasterBilgiYuklemeEmri(islemYapilanDepoNo.ToString(), txtMusteriKodu.Text, cmbGun.Text, cmbGunSonra.Text, sip_tip, sip_cins, dtPBaslangic.Value, dtpBitis.Value);
                }
            }
            else if (frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN && sip_tip == 0)
            {
                if (txtEvrakSiraNo.Text != "" && txtEvrakSiraNo.Text != "0" && txtMusteriKodu.Text != "")
                {
                    ds = ws.SiparisGetirMasterBilgiEvrakNoSiraYuklemeEmri(islemYapilanDepoNo.ToString(), txtMusteriKodu.Text, sip_tip, sip_cins, txtEvrakSiraNo.Text);
                }
                else if (txtEvrakSiraNo.Text != "" && txtEvrakSiraNo.Text != "0" && txtMusteriKodu.Text == "")
                {
                    ds = ws.SiparisGetirMasterBilgiEvrakNoSiraMusterisizYuklemeEmri(islemYapilanDepoNo.ToString(), sip_tip, sip_cins, txtEvrakSiraNo.Text);
                }

            else if (chkTarih.Checked && txtOzelKod.Text == "")
                {
                    ds = ws.SiparisGetirMasterBilgiYuklemeEmri(islemYapilanDepoNo.ToString(), txtMusteriKodu.Text, "0", "0", sip_tip, sip_cins, dtPBaslangic.Value, dtpBitis.Value);
                }
                else if (chkTarih.Checked && txtOzelKod.Text != "")
                {
                    ds = ws.SiparisGetirMasterBilgiParcaliYuklemeEmri(islemYapilanDepoNo.ToString(), txtMusteriKodu.Text, "0", "0", sip_tip, sip_cins, dtPBaslangic.Value, dtpBitis.Value, txtOzelKod.Text);
                }
                else if (!chkTarih.Checked && txtOzelKod.Text == "")
                {
                    ds = ws.SiparisGetirMasterBilgiYuklemeEmri(islemYapilanDepoNo.ToString(), txtMusteriKodu.Text, cmbGun.Text, cmbGunSonra.Text, sip_tip, sip_cins, dtPBaslangic.Value, dtpBitis.Value);
                }
                else if (!chkTarih.Checked && txtOzelKod.Text != "")
                {
                    ds = ws.SiparisGetirMasterBilgiParcaliYuklemeEmri(islemYapilanDepoNo.ToString(), txtMusteriKodu.Text, cmbGun.Text, cmbGunSonra.Text, sip_tip, sip_cins, dtPBaslangic.Value, dtpBitis.Value, txtOzelKod.Text);
                }
                else
                {
                    ds = ws.SiparisGetirMasterBilgiYuklemeEmri(islemYapilanDepoNo.ToString(), txtMusteriKodu.Text, cmbGun.Text, cmbGunSonra.Text, sip_tip, sip_cins, dtPBaslangic.Value, dtpBitis.Value);
                }
            }
            else
            {
                //DEGILSE TUM SIPARISLERI GETIR
                if (txtEvrakSiraNo.Text != "" && txtEvrakSiraNo.Text != "0" && txtMusteriKodu.Text != "")
                {
                    // Outside loading-order mode, the plain calls are used with the same argument
                    // layout and the same rule order as above.
                    ds = ws.SiparisGetirMasterBilgiEvrakNoSira(islemYapilanDepoNo.ToString(), txtMusteriKodu.Text, sip_tip, sip_cins, txtEvrakSiraNo.Text);
                }
                else if (txtEvrakSiraNo.Text != "" && txtEvrakSiraNo.Text != "0" && txtMusteriKodu.Text == "")
                {
                    ds = ws.SiparisGetirMasterBilgiEvrakNoSiraMusterisiz(islemYapilanDepoNo.ToString(), sip_tip, sip_cins,txtEvrakSiraNo.Text);
                }
                else if (chkTarih.Checked && txtOzelKod.Text == "")
                {
                    ds = ws.SiparisGetirMasterBilgi(islemYapilanDepoNo.ToString(), txtMusteriKodu.Text, "0", "0", sip_tip, sip_cins, dtPBaslangic.Value, dtpBitis.Value);
                }
                else if (chkTarih.Checked && txtOzelKod.Text != "")
                {
                    ds = ws.SiparisGetirMasterBilgiParcali(islemYapilanDepoNo.ToString(), txtMusteriKodu.Text, "0", "0", sip_tip, sip_cins, dtPBaslangic.Value, dtpBitis.Value, txtOzelKod.Text);
                }
                else if (!chkTarih.Checked && txtOzelKod.Text == "")
                {
                    ds = ws.SiparisGetirMasterBilgi(islemYapilanDepoNo.ToString(), txtMusteriKodu.Text, cmbGun.Text, cmbGunSonra.Text, sip_tip, sip_cins, dtPBaslangic.Value, dtpBitis.Value);
                }
                else if (!chkTarih.Checked && txtOzelKod.Text != "")
                {
                    ds = ws.SiparisGetirMasterBilgiParcali(islemYapilanDepoNo.ToString(), txtMusteriKodu.Text, cmbGun.Text, cmbGunSonra.Text, sip_tip, sip_cins, dtPBaslangic.Value, dtpBitis.Value, txtOzelKod.Text);
                }
                else
                {
                    ds = ws.SiparisGetirMasterBilgi(islemYapilanDepoNo.ToString(), txtMusteriKodu.Text, cmbGun.Text, cmbGunSonra.Text, sip_tip, sip_cins, dtPBaslangic.Value, dtpBitis.Value);
                }
            }

            // Only the first table of the result is used.
            DataTable dt = ds.Tables[0];

            // The list is cleared before the null check, so a result without a table still removes
            // the previous orders from the screen.
            lvListeMaster.Items.Clear();
            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];

                // Rows marked as deleted in the DataSet are skipped.
                if (dr.RowState != DataRowState.Deleted)
                {
                    // The subitem order must match the five designer columns Seri, Sira, Tarih,
                    // Cari and Ünvan. btnEvrakMasterSec_Click reads indexes 0, 1 and 4, and
                    // lvListeMaster_SelectedIndexChanged also reads index 3.
                    ListViewItem lvi = new ListViewItem(dr["sip_evrakno_seri"].ToString());
                    lvi.SubItems.Add(dr["sip_evrakno_sira"].ToString());
                    lvi.SubItems.Add(dr["sip_teslim_tarih"].ToString());
                    lvi.SubItems.Add(dr["sip_musteri_kod"].ToString());
                    lvi.SubItems.Add(dr["cari_unvan1"].ToString());
              

                    // Colours the row by ISLEMDURUMU: "TAM" is light green, "KISMI" is yellow, and
                    // "", "BASLANMADI" or any other value is white. If reading the column throws,
                    // for example when the result has no such column, the row keeps its default
                    // colour and is still added.
                    try
                    {
                        if (dr["ISLEMDURUMU"].ToString() == "")
                        {
                            lvi.BackColor = Color.White;
                        }
                        else if (dr["ISLEMDURUMU"].ToString() == "BASLANMADI")
                        {
                            lvi.BackColor = Color.White;
                        }
                        else if (dr["ISLEMDURUMU"].ToString() == "TAM")
                        {
                            lvi.BackColor = Color.LightGreen;
                        }
                        else if (dr["ISLEMDURUMU"].ToString() == "KISMI")
                        {
                            lvi.BackColor = Color.Yellow;
                        }
                        else
                        {
                            lvi.BackColor = Color.White;
                        }

                    }
                    catch
                    {
                    }



                    lvListeMaster.Items.Add(lvi);

                }
            }


            
        }

        /// <summary>
        /// Prepares the form in this order: stop if the web service is unreachable, point ws at the
        /// configured URL, set the default day windows, load the depots, then adapt the continue
        /// button and the visible fields. ws.Url must be set before DepolariYukle, because
        /// selecting a depot calls the web service. formAcildimi is set last, so none of the combo
        /// changes made here start a search.
        /// </summary>
        private void frmTerminalKontrolluSiparisBaslangic_Load(object sender, EventArgs e)
        {

            bool ConnectionOk = Terminal_Islemler.WebServisBaglantiTesti();
            if (ConnectionOk == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                // The return after Close stops any further setup on a form that is already
                // closing.
                this.Close();
                return;
            }

            ws.Url = frmTerminalGiris.WebServisUrl;
            // Each of these assignments raises the combo's change handler. The handler resets the
            // other combo and calls btnAra_Click, which returns early because formAcildimi is
            // still false. cmbGun ends at index 10, the entry "45", and cmbGunSonra at "0".
            cmbGunSonra.SelectedIndex = 0;
            cmbGun.SelectedIndex = 10;



            DepolariYukle();

            // Customer-independent mode drops the checkboxes, so orders are chosen by row
            // selection instead. btnEvrakMasterSec_Click and lvListeMaster_SelectedIndexChanged
            // read selection in that mode.
            if (frmTerminalGiris.SIPARISTOPLAMAFARKLIMUSTERIIZIN)
            {
                lvListeMaster.CheckBoxes = false;
            }

            // These three checks run in order, and later ones override earlier ones. For example,
            // sth_tip 0 with sip_cins 3 first hides the Exim fields and then shows them again.
            // siparisToplama true finally hides them and relabels the button in every case.
            if (sth_tip == 0)
            {

                btnSecveDevamEt.Text = "Seçili Evrağı Kabul Et";
                cmbIrsaliyeTipi.Visible = false;

                lblEximKodu.Visible = false;
                txtEximKodu.Visible = false;
            }
            else
                btnSecveDevamEt.Text = "Seçili Evrağı Sevket";

            if (sip_cins == 3)
            {

                btnSecveDevamEt.Text = "Seçili Evrağı Kabul Et";
                cmbIrsaliyeTipi.Visible = false;

                lblEximKodu.Visible = true;
                txtEximKodu.Visible = true;

            }

            if (siparisToplama == true)
            {
                btnSecveDevamEt.Text = "SİPARİŞİ TOPLA";
                lblEximKodu.Visible = false;
                txtEximKodu.Visible = false;
                cmbIrsaliyeTipi.Visible = false;
            }

           

            formAcildimi = true;

        }


        /// <summary>
        /// Fills the depot combo from Terminal_Depolar.depolistesi and selects the user's default
        /// depot. Entries are matched on the prefix "&lt;number&gt;;", so default 1 selects "1;..."
        /// and not "12;...". If no entry matches, the first one is chosen. Each selection raises
        /// cmbDepo_SelectedIndexChanged_1.
        /// </summary>
        void DepolariYukle()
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
        /// Keeps islemYapilanDepoNo and the FIFO settings in step with the chosen depot. The number
        /// is the text before the first ';', so "3;A" gives 3, and Int32.Parse throws if that part
        /// is not numeric. A non-empty answer from depodaUgulanacakDepoTipiIrsaliye turns fifoVarmi
        /// on and stores the answer in fifoTipi. An empty answer clears both.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            string[] bol = cmbDepo.Text.Split(';');
            string depono = bol[0];

            islemYapilanDepoNo = Int32.Parse(depono);

            string depoIrsaliyeTipi;

            depoIrsaliyeTipi = ws.depodaUgulanacakDepoTipiIrsaliye(islemYapilanDepoNo.ToString());
            if (depoIrsaliyeTipi != "")
            {
                fifoVarmi = true;
                fifoTipi = depoIrsaliyeTipi;
            }
            else
            {
                fifoVarmi = false;
                fifoTipi = "";
            }
        }

        /// <summary>
        /// Collects the orders picked on the Arama tab, loads their lines into the Evrak Detay tab,
        /// switches to that tab and preselects a waybill type from the customer code. Without
        /// SIPARISTOPLAMAFARKLIMUSTERIIZIN a customer is required and checked rows are taken. With
        /// it, selected rows are taken, since Load removed the checkboxes.
        /// </summary>
        private void btnEvrakMasterSec_Click(object sender, EventArgs e)
        {
            // Series and sequence are reset so each click rebuilds the lists from the current
            // rows.
            secilenEvrakSeri = "";
            secilenEvrakSira = "";
            secilenMusteriKodu = txtMusteriKodu.Text;

            if (txtMusteriKodu.Text == "" && !frmTerminalGiris.SIPARISTOPLAMAFARKLIMUSTERIIZIN)
            {
                txtMusteriKodu.Focus();
                MessageBox.Show("Müşteri Seçmelisiniz");
                txtMusteriKodu.BackColor = Color.Red;
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            for (int i = 0; i < lvListeMaster.Items.Count; i++)
            {
                if (!frmTerminalGiris.SIPARISTOPLAMAFARKLIMUSTERIIZIN)
                {
                    if (lvListeMaster.Items[i].Checked == true)
                    {
                        // The first picked row starts each list, and later rows are appended after
                        // ';' so positions stay aligned. For example, the checked rows A/101 and
                        // A/102 give seri "A;A" and sira "101;102".
                        if (secilenEvrakSira == "")
                        {
                            secilenEvrakSeri = lvListeMaster.Items[i].SubItems[0].Text;
                            secilenEvrakSira = lvListeMaster.Items[i].SubItems[1].Text;
                            secilenUnvan = lvListeMaster.Items[i].SubItems[4].Text;
                        }
                        else
                        {
                            secilenEvrakSeri = secilenEvrakSeri + ";" + lvListeMaster.Items[i].SubItems[0].Text;
                            secilenEvrakSira = secilenEvrakSira + ";" + lvListeMaster.Items[i].SubItems[1].Text;
                            secilenUnvan = secilenUnvan + ";" + lvListeMaster.Items[i].SubItems[4].Text;
                        }
                    }
                }
                else
                {
                    if (lvListeMaster.Items[i].Selected == true)
                    {
                        if (secilenEvrakSira == "")
                        {
                            secilenEvrakSeri = lvListeMaster.Items[i].SubItems[0].Text;
                            secilenEvrakSira = lvListeMaster.Items[i].SubItems[1].Text;
                            secilenUnvan = lvListeMaster.Items[i].SubItems[4].Text;
                        }
                        else
                        {
                            secilenEvrakSeri = secilenEvrakSeri + ";" + lvListeMaster.Items[i].SubItems[0].Text;
                            secilenEvrakSira = secilenEvrakSira + ";" + lvListeMaster.Items[i].SubItems[1].Text;
                            secilenUnvan = secilenUnvan + ";" + lvListeMaster.Items[i].SubItems[4].Text;
                        }
                    }
                }
            }

            // The joined lists are passed as single strings, such as "A;A" and "101;102".
            EvrakDetayYukle(secilenEvrakSeri, secilenEvrakSira);

            Cursor.Current = Cursors.Default;

            tabControl1.SelectedIndex = 1;

            // Four system parameters are read with the default "-1". They are used below as
            // customer code prefixes that decide the waybill type.
            string IhracKayitliBelgeNo = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.IHRACATKAYITLIBELGENO.ToString(), "-1");
            string IhracKayitliCariKodu = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.IHRACKAYITLICARIKOD.ToString(), "-1");
            string IhracatIrsaliyesiCariKodu = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.IHRACATIRSALIYESICARIKOD.ToString(), "-1");
            string YurtIciCariKodu = ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.YURTICICARIKOD.ToString(), "-1");

            // StartsWith with an empty prefix is true for every string. An empty parameter is
            // therefore replaced by a run of X characters so it matches no ordinary code instead
            // of every code.
            if (IhracatIrsaliyesiCariKodu == "")
                IhracatIrsaliyesiCariKodu = "XXXXXXXX";
            if (IhracKayitliCariKodu == "")
                IhracKayitliCariKodu = "XXXXXXXXXXX";
            if (YurtIciCariKodu == "")
                YurtIciCariKodu = "XXXXXXXXXXXXXXXXXXXXX";

            // The export waybill prefix is checked first, then the export-registered prefix. Every
            // other customer, with or without the domestic prefix, gets index 1. The indexes refer
            // to the designer list: 1 is TOPTAN SATIS IRSALIYESI, 2 is IHRACAT IRSALIYESI and 3 is
            // IHRACAT KAYITLI MAL SATIS IRSALIYESI. The combo is disabled, so this choice is the
            // text btnSecveDevamEt_Click later reads.
            if (secilenMusteriKodu.StartsWith(IhracatIrsaliyesiCariKodu))
            {
                cmbIrsaliyeTipi.SelectedIndex = 2;
            }
            else
            {
                if (secilenMusteriKodu.StartsWith(IhracKayitliCariKodu))
                {
                    cmbIrsaliyeTipi.SelectedIndex = 3;
                }
                else
                {
                    if (secilenMusteriKodu.StartsWith(YurtIciCariKodu))
                    {
                        cmbIrsaliyeTipi.SelectedIndex = 1;
                    }
                    else
                        cmbIrsaliyeTipi.SelectedIndex = 1;
                }

            }
        }

        /// <summary>
        /// Loads the open lines of the given orders into lvListeUstBilgi. The web service variant
        /// follows the same loading-order test as BekleyenSiparisler. siparisToplama adds the
        /// order-picking variants and a non-empty txtOzelKod the Parcali ones. Each row also
        /// overwrites the shared order fields, so they end up holding the last row's values: depot,
        /// document number, address, currency, salesperson and project.
        /// </summary>
        void EvrakDetayYukle(string evrakSeri, string evrakSira)
        {
            // Cleared first, so a result without rows does not keep the previous document number.
            siparisBelgeNo = "";
            //Siparis Detaylar Doldurulacak
            DataSet ds = new DataSet();
            string[] bol = cmbDepo.Text.Split(';');
            string depono = "1";
            // Falls back to depot 1 when the combo text has no numeric first part.
            try
            {
                depono = bol[0];
                islemYapilanDepoNo = Int32.Parse(depono);
            }
            catch
            {
                islemYapilanDepoNo = 1;
            }

            if (frmTerminalGiris.MALKABULYUKLEMEEMRINDEN && sip_tip == 1)
            {
                if (txtOzelKod.Text == "")
                {
                    if (siparisToplama == false)
                        ds = ws.SiparisGetirSevkEdilmeyenlerYuklemeEmri(evrakSeri, evrakSira, sip_tip, sip_cins);
                    else
                        ds = ws.SiparisGetirSevkEdilmeyenlerSiparisToplamaYuklemeEmri(evrakSeri, evrakSira, sip_tip, sip_cins);

                }
                else
                {
                    if (siparisToplama == false)
                        ds = ws.SiparisGetirSevkEdilmeyenlerParcaliYuklemeEmri(evrakSeri, evrakSira, sip_tip, sip_cins, txtOzelKod.Text);
                    else
                        ds = ws.SiparisGetirSevkEdilmeyenlerParcaliSiparisToplamaYuklemeEmri(evrakSeri, evrakSira, sip_tip, sip_cins, txtOzelKod.Text);
                }
            }
            else if (frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN && sip_tip == 0)
            {
                if (txtOzelKod.Text == "")
                {

                    if (siparisToplama == false)
                        ds = ws.SiparisGetirSevkEdilmeyenlerYuklemeEmri(evrakSeri, evrakSira, sip_tip, sip_cins);
                    else
                        ds = ws.SiparisGetirSevkEdilmeyenlerSiparisToplamaYuklemeEmri(evrakSeri, evrakSira, sip_tip, sip_cins);
                }
                else
                {
                    if (siparisToplama == false)
                        ds = ws.SiparisGetirSevkEdilmeyenlerParcaliYuklemeEmri(evrakSeri, evrakSira, sip_tip, sip_cins, txtOzelKod.Text);
                    else
                        ds = ws.SiparisGetirSevkEdilmeyenlerParcaliSiparisToplamaYuklemeEmri(evrakSeri, evrakSira, sip_tip, sip_cins, txtOzelKod.Text);
                }
            }
            else
            {
                if (txtOzelKod.Text == "")
                {
                    if (siparisToplama == false)
                        ds = ws.SiparisGetirSevkEdilmeyenler(evrakSeri, evrakSira, sip_tip, sip_cins);
                    else
                        ds = ws.SiparisGetirSevkEdilmeyenlerSiparisToplama(evrakSeri, evrakSira, sip_tip, sip_cins);
                }
                else
                {
                    if (siparisToplama == false)
                        ds = ws.SiparisGetirSevkEdilmeyenlerParcali(evrakSeri, evrakSira, sip_tip, sip_cins, txtOzelKod.Text);
                    else
                        ds = ws.SiparisGetirSevkEdilmeyenlerParcaliSiparisToplama(evrakSeri, evrakSira, sip_tip, sip_cins, txtOzelKod.Text);
                }
            }


            DataTable dt = ds.Tables[0];

            lvListeUstBilgi.Items.Clear();

            string CariKartDepo = "";

            DateTime SevkTarihi = DateTime.Today;

            // A null table is reported as "all lines shipped" before returning. A table that is
            // present but empty shows no message and leaves the list empty.
            if (dt == null)
            {
                MessageBox.Show("Tüm Sipariş kalemleri sevkedilmiştir.");
            }

            if (dt == null)
                return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)
                {
                    #region Siparis Sevk Detay Doldur
                    // The do/while(false) body runs exactly once per row.
                    do
                    {

                        // The remainder is the ordered quantity minus the delivered quantity.
                        // Delivered comes from sip_teslim_miktar2 when picking, from
                        // ykd_teslim_miktar in loading-order mode, and from sip_teslim_miktar
                        // otherwise. For example, 10 ordered and 4 delivered leaves 6.
                        // double.Parse uses the device culture, so the numbers returned must be in
                        // that format.
                        double sevkMiktariTmp = double.Parse(dr["sip_miktar"].ToString());
                        double sevkMiktariTmpteslim = 0;

                        if (siparisToplama == true)
                        {
                            //Sistemden Siparislerini Yuklemesi İcin Cagrilmis, Mal Kabul ya da Sevk
                            if ((frmTerminalGiris.MALKABULYUKLEMEEMRINDEN && sip_tip == 1) || (frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN && sip_tip == 0))
                            {
                                sevkMiktariTmpteslim = double.Parse(dr["sip_teslim_miktar2"].ToString());
                            }
                            else
                                sevkMiktariTmpteslim = double.Parse(dr["sip_teslim_miktar2"].ToString());
                        }
                        else
                        {
                            //Sistemden Siparislerini Yuklemesi İcin Cagrilmis, Mal Kabul ya da Sevk
                            if ((frmTerminalGiris.MALKABULYUKLEMEEMRINDEN && sip_tip == 1) || (frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN && sip_tip == 0))
                            {
                                sevkMiktariTmpteslim = double.Parse(dr["ykd_teslim_miktar"].ToString());
                            }
                            else
                                sevkMiktariTmpteslim = double.Parse(dr["sip_teslim_miktar"].ToString());
                        }



                        double kalanMiktar = sevkMiktariTmp - sevkMiktariTmpteslim;

                        // The first column is the zero-width ID column holding sip_RECno.
                        // lvListeUstBilgi_SelectedIndexChanged reads it back.
                        ListViewItem lvi = new ListViewItem(dr["sip_RECno"].ToString());
                        lvi.SubItems.Add(dr["sip_stok_kod"].ToString());
                        lvi.SubItems.Add(dr["sto_isim"].ToString());



                        // The line's depot replaces the one parsed from the combo. With several
                        // orders, the last line decides the depot handed to the next form.
                        CariKartDepo = dr["sip_depono"].ToString();
                        islemYapilanDepoNo = int.Parse(CariKartDepo);

                        siparisBelgeNo = dr["sip_belgeno"].ToString();
                        sip_adresno = int.Parse(dr["sip_adresno"].ToString());
                        sip_doviz_cinsi = int.Parse(dr["sip_doviz_cinsi"].ToString());   

                        sip_satici_kod = dr["sip_satici_kod"].ToString();
                        sip_projekodu = dr["sip_projekodu"].ToString();

                        SevkTarihi = Convert.ToDateTime(dr["sip_tarih"].ToString());

                        // Export orders prefill the Exim code from the row. With several rows, the
                        // last row's code stays in the box.
                        if (sip_cins == 3)
                        {
                            txtEximKodu.Text = dr["sip_Exp_Imp_Kodu"].ToString();
                        }

                        string satirMiktari;

                        // Lines entered in a unit other than 1 are shown in that unit. The stock's
                        // sto_birim<n>_katsayi factor is read, made positive and used as the
                        // divisor. For example, sip_birim_pntr 2, factor -12 and sip_miktar 120
                        // show 10. In loading-order mode ykd_miktar is divided instead. The
                        // delivered and remaining columns keep the undivided values.
                        if (dr["sip_birim_pntr"].ToString() != "1")
                        {
                            //Ana Birimde Satiri olanlari Depo Birimi Boyutuna cevirmek icin
                            satirMiktari = "sto_birim" + dr["sip_birim_pntr"].ToString() + "_katsayi";

                            double satirMiktariDegeri = double.Parse(ws.stokKolonOku(dr["sip_stok_kod"].ToString(), satirMiktari));

                            if (satirMiktariDegeri < 0)
                                satirMiktariDegeri = -1 * satirMiktariDegeri;

                            double siparisKalanTmp = double.Parse(dr["sip_miktar"].ToString()) / satirMiktariDegeri;


                            if ((frmTerminalGiris.MALKABULYUKLEMEEMRINDEN && sip_tip == 1) || (frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN && sip_tip == 0)) //Yukleme emrinden gelindiginde Sipariste ve Depo Bazında Sadece Kalanlar Görünecek
                            {
                                siparisKalanTmp = double.Parse(dr["ykd_miktar"].ToString()) / satirMiktariDegeri;
                            }


                            lvi.SubItems.Add(siparisKalanTmp.ToString());

                        }
                        else
                        {
                            // Unit 1 lines show the raw quantity: ykd_miktar in loading-order mode
                            // and sip_miktar otherwise.
                            if ((frmTerminalGiris.MALKABULYUKLEMEEMRINDEN && sip_tip == 1) || (frmTerminalGiris.SEVKIYATYUKLEMEEMRINDEN && sip_tip == 0)) //Yukleme emrinden gelindiginde Sipariste ve Depo Bazında Sadece Kalanlar Görünecek
                            {
                                lvi.SubItems.Add(dr["ykd_miktar"].ToString());
                            }
                            else
                            {
                                lvi.SubItems.Add(dr["sip_miktar"].ToString());
                            }
                        }


                        
                        // The subitems continue in designer column order: SatirNo (zero width),
                        // Teslim Miktar, Kalan, AdresNo, Seri, Sira and Unvan.
                        lvi.SubItems.Add(dr["sip_satirno"].ToString());

                        lvi.SubItems.Add(sevkMiktariTmpteslim.ToString());
                        lvi.SubItems.Add(kalanMiktar.ToString());

                        lvi.SubItems.Add(dr["sip_adresno"].ToString());
                        lvi.SubItems.Add(dr["sip_evrakno_seri"].ToString());
                        lvi.SubItems.Add(dr["sip_evrakno_sira"].ToString());
                        // The customer title is fetched with one web service call per row. Single
                        // quotes in the code are doubled, so a code such as A'B stays inside the
                        // quoted literal of the WHERE text.
                        lvi.SubItems.Add(ws.tablodanVeriOku("cari_unvan1", "CARI_HESAPLAR", " WHERE cari_kod='" + dr["sip_musteri_kod"].ToString().Replace("'", "''") + "'"));

                        // Row colour: a remainder of 0 or less is light green, an untouched line
                        // (remainder equal to ordered) is white, and a partly delivered line is
                        // yellow. For example, 10 ordered and 4 delivered gives yellow.
                        if (kalanMiktar <= 0)
                            lvi.BackColor = Color.LightGreen;
                        else if (kalanMiktar == sevkMiktariTmp)
                            lvi.BackColor = Color.White;
                        else
                            lvi.BackColor = Color.Yellow;




                        lvListeUstBilgi.Items.Add(lvi);

                    } while (false);
                    #endregion
                }
            }


        }

        /// <summary>
        /// Remembers the ID of the first selected detail line. With nothing selected, the previous
        /// value stays.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;

                    break;
                }
            }
        }

        /// <summary>
        /// Acts only in customer-independent mode. The first selected row supplies series,
        /// sequence, customer and title, and the customer code is written back into txtMusteriKodu,
        /// whose TextChanged handler sets secilenMusteriKodu again.
        /// </summary>
        private void lvListeMaster_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (frmTerminalGiris.SIPARISTOPLAMAFARKLIMUSTERIIZIN == true)
            {
                for (int i = 0; i < lvListeMaster.Items.Count; i++)
                {
                    if (lvListeMaster.Items[i].Selected == true)
                    {
                        secilenEvrakSeri = lvListeMaster.Items[i].SubItems[0].Text;
                        secilenEvrakSira = lvListeMaster.Items[i].SubItems[1].Text;
                        secilenMusteriKodu = lvListeMaster.Items[i].SubItems[3].Text;
                        txtMusteriKodu.Text = secilenMusteriKodu;
                        secilenUnvan = lvListeMaster.Items[i].SubItems[4].Text;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Hands the chosen orders to the next form and then closes this one. sip_cins 1 without
        /// picking goes to the consignment or the regular shipment form, depending on the waybill
        /// type. sip_cins 1, 0 or 3 with picking goes to frmTerminalSiparisToplama. sip_cins 0 or 3
        /// without picking goes to frmTerminalKontrolluSevk, after an Exim check for 3. Values
        /// travel through static fields of the target class, set before the form is created and
        /// shown modally.
        /// </summary>
        private void btnSecveDevamEt_Click(object sender, EventArgs e)
        {
            bool TamamIslemYapilsinmi = true;

            // The customer is taken from the box, so a code edited after the lines were loaded is
            // the one passed on.
            secilenMusteriKodu = txtMusteriKodu.Text;

            if (TamamIslemYapilsinmi == false)
            {
                MessageBox.Show("Müşteri Risk Limiti ve Bakiye Şartı bu siparişin sevk edilmesini engelliyor.\nFinans Birimi ile irtibata geçiniz.");
            }
            else
            {
                // The consignment path requires a waybill type. An empty type is flagged red and
                // stops here without closing the form.
                if (sip_cins == 1 && siparisToplama == false)
                {
                    MessageBox.Show("Seçmiş olduğunuz evrak bir Konsinye Sipariştir.\nKonsinye Sevk irsaliyesi olarak sevk edilecektir.");

                    if (cmbIrsaliyeTipi.Text == "")
                    {
                        MessageBox.Show("Konsinye İrsaliyesinin Evrak Tipini seçmelisiniz.");
                        cmbIrsaliyeTipi.BackColor = Color.Red;
                        cmbIrsaliyeTipi.Focus();
                        return;
                    }

                    // Only TOPTAN SATIS IRSALIYESI goes to the consignment form. There the
                    // movement kind is forced to 0 and the trade type to 0, whatever sth_cins
                    // holds.
                    if (cmbIrsaliyeTipi.Text == "TOPTAN SATIS IRSALIYESI")
                    {
                        //Konsinye Yapılacak

                        frmTerminalKontrolluSevkKonsinye.siparisToplama = siparisToplama;
                        frmTerminalKontrolluSevkKonsinye.KonsinyeEvrakTipi = cmbIrsaliyeTipi.Text;
                        frmTerminalKontrolluSevkKonsinye.gelenPlasiyerKodu = sip_satici_kod;
                        frmTerminalKontrolluSevkKonsinye.gelenAdresNo = sip_adresno;
                        frmTerminalKontrolluSevkKonsinye.gelenMusteriKodu = secilenMusteriKodu;
                        frmTerminalKontrolluSevkKonsinye.gelenUnvan = secilenUnvan;
                        frmTerminalKontrolluSevkKonsinye.gelenEvrakSeri = secilenEvrakSeri;
                        frmTerminalKontrolluSevkKonsinye.gelenEvrakSira = secilenEvrakSira;
                        frmTerminalKontrolluSevkKonsinye.islemYapilanDepoNo = islemYapilanDepoNo;
                        frmTerminalKontrolluSevkKonsinye.gelenProjeKodu = sip_projekodu;

                        frmTerminalKontrolluSevkKonsinye.gelen_sip_cins = sip_cins;
                        frmTerminalKontrolluSevkKonsinye.gelen_sip_tip = sip_tip;

                        //Normal Gibi Devam Et
                        int defaultDegerler = 0;
                        frmTerminalKontrolluSevkKonsinye.gelen_sth_tip = sth_tip;
                        frmTerminalKontrolluSevkKonsinye.gelen_sth_cins = defaultDegerler;

                        frmTerminalKontrolluSevkKonsinye.gelenTip = sth_tip;
                        frmTerminalKontrolluSevkKonsinye.gelenCins = defaultDegerler;

                        frmTerminalKontrolluSevkKonsinye.gelenNormalIade = sth_normalIade;
                        frmTerminalKontrolluSevkKonsinye.gelenEvrakTip = sth_evrakTip;

                        frmTerminalKontrolluSevkKonsinye.gelenDisTicaretTuru = 0;
                        frmTerminalKontrolluSevkKonsinye.gelenSipDovizCinsi = sip_doviz_cinsi;


                        frmTerminalKontrolluSevkKonsinye.normalIade = "NORMAL";

                        frmTerminalKontrolluSevkKonsinye.ParcaliSevkiyatKodu = txtOzelKod.Text;

                        // Type 1 maps to shipment "SIPARISSEVK" with direction "C", and 13 maps to
                        // receipt "SIPARISKABUL" with direction "G".
                        if (sth_evrakTip == 1) //Siparis Sevk
                        {
                            frmTerminalKontrolluSevkKonsinye.evrakTipi = "SIPARISSEVK";
                            frmTerminalKontrolluSevkKonsinye.girisCikisTipi = "C";
                        }
                        else if (sth_evrakTip == 13) //Siparis Kabul
                        {
                            frmTerminalKontrolluSevkKonsinye.evrakTipi = "SIPARISKABUL";
                            frmTerminalKontrolluSevkKonsinye.girisCikisTipi = "G";
                        }


                        frmTerminalKontrolluSevkKonsinye sevkForm2 = new frmTerminalKontrolluSevkKonsinye();
                        sevkForm2.ShowDialog();

                    }
                    else
                    {
                        // Any other waybill type ships the consignment order through the regular
                        // shipment form, with sth_cins passed through unchanged.
                        frmTerminalKontrolluSevk.siparisToplama = siparisToplama;
                        frmTerminalKontrolluSevk.gelenPlasiyerKodu = sip_satici_kod;
                        frmTerminalKontrolluSevk.gelenAdresNo = sip_adresno;
                        frmTerminalKontrolluSevk.gelenMusteriKodu = secilenMusteriKodu;
                        frmTerminalKontrolluSevk.gelenUnvan = secilenUnvan;
                        frmTerminalKontrolluSevk.gelenEvrakSeri = secilenEvrakSeri;
                        frmTerminalKontrolluSevk.gelenEvrakSira = secilenEvrakSira;
                        frmTerminalKontrolluSevk.islemYapilanDepoNo = islemYapilanDepoNo;
                        frmTerminalKontrolluSevk.gelenProjeKodu = sip_projekodu;

                        frmTerminalKontrolluSevk.gelen_sip_cins = sip_cins;
                        frmTerminalKontrolluSevk.gelen_sip_tip = sip_tip;

                        frmTerminalKontrolluSevk.gelen_sth_tip = sth_tip;
                        frmTerminalKontrolluSevk.gelen_sth_cins = sth_cins;

                        frmTerminalKontrolluSevk.gelenTip = sth_tip;
                        frmTerminalKontrolluSevk.gelenCins = sth_cins;

                        frmTerminalKontrolluSevk.gelenNormalIade = sth_normalIade;
                        frmTerminalKontrolluSevk.gelenEvrakTip = sth_evrakTip;

                        frmTerminalKontrolluSevk.gelenDisTicaretTuru = 0;
                        frmTerminalKontrolluSevk.gelenSipDovizCinsi = sip_doviz_cinsi;

                        frmTerminalKontrolluSevk.normalIade = "NORMAL";

                        frmTerminalKontrolluSevk.ParcaliSevkiyatKodu = txtOzelKod.Text;

                        if (sth_evrakTip == 1) //Siparis Sevk
                        {
                            frmTerminalKontrolluSevk.evrakTipi = "SIPARISSEVK";
                            frmTerminalKontrolluSevk.girisCikisTipi = "C";
                        }
                        else if (sth_evrakTip == 13) //Siparis Kabul
                        {
                            frmTerminalKontrolluSevk.evrakTipi = "SIPARISKABUL";
                            frmTerminalKontrolluSevk.girisCikisTipi = "G";
                        }

                        frmTerminalKontrolluSevk sevkForm = new frmTerminalKontrolluSevk();
                        sevkForm.ShowDialog();
                    }


                }

                // Picking with a consignment order. After this block, the next test is false and
                // its else branch does nothing for sip_cins 1, so the form closes once the picking
                // form returns.
                if (sip_cins == 1 && siparisToplama == true)
                {

                    frmTerminalSiparisToplama.gelenPlasiyerKodu = sip_satici_kod;
                    frmTerminalSiparisToplama.gelenMusteriKodu = secilenMusteriKodu;
                    frmTerminalSiparisToplama.gelenUnvan = secilenUnvan;
                    frmTerminalSiparisToplama.gelenEvrakSeri = secilenEvrakSeri;
                    frmTerminalSiparisToplama.gelenEvrakSira = secilenEvrakSira;
                    frmTerminalSiparisToplama.islemYapilanDepoNo = islemYapilanDepoNo;
                    frmTerminalSiparisToplama.gelenProjeKodu = sip_projekodu;

                    frmTerminalSiparisToplama.gelen_sip_cins = sip_cins;
                    frmTerminalSiparisToplama.gelen_sip_tip = sip_tip;

                    //Normal Gibi Devam Et

                    frmTerminalSiparisToplama.gelenTip = sth_tip;
                    frmTerminalSiparisToplama.gelenCins = sth_cins;

                    frmTerminalSiparisToplama.gelenNormalIade = sth_normalIade;
                    frmTerminalSiparisToplama.gelenEvrakTip = sth_evrakTip;

                    frmTerminalSiparisToplama.gelenDisTicaretTuru = 0;



                    frmTerminalSiparisToplama.normalIade = "NORMAL";

                    frmTerminalSiparisToplama.ParcaliSevkiyatKodu = txtOzelKod.Text;

                    frmTerminalSiparisToplama.evrakTipi = "SIPARISTOPLAMA";
                    // Direction from the order type: sip_tip 0 gives "C" and any other value gives
                    // "G".
                    frmTerminalSiparisToplama.girisCikisTipi = sip_tip == 0 ? "C" : "G";

                    frmTerminalSiparisToplama sevkForm2 = new frmTerminalSiparisToplama();
                    sevkForm2.ShowDialog();
                }


                // Picking for regular or export orders uses the same setup as above. The else
                // branch covers the cases without picking.
                if ((sip_cins == 0 || sip_cins == 3) && siparisToplama == true)
                {
                    //Filtrelenmiş Siparişler Depo Siparisine Dönüştürülecek.

                    frmTerminalSiparisToplama.gelenPlasiyerKodu = sip_satici_kod;
                    frmTerminalSiparisToplama.gelenMusteriKodu = secilenMusteriKodu;
                    frmTerminalSiparisToplama.gelenUnvan = secilenUnvan;
                    frmTerminalSiparisToplama.gelenEvrakSeri = secilenEvrakSeri;
                    frmTerminalSiparisToplama.gelenEvrakSira = secilenEvrakSira;
                    frmTerminalSiparisToplama.islemYapilanDepoNo = islemYapilanDepoNo;
                    frmTerminalSiparisToplama.gelenProjeKodu = sip_projekodu;

                    frmTerminalSiparisToplama.gelen_sip_cins = sip_cins;
                    frmTerminalSiparisToplama.gelen_sip_tip = sip_tip;

                    //Normal Gibi Devam Et

                    frmTerminalSiparisToplama.gelenTip = sth_tip;
                    frmTerminalSiparisToplama.gelenCins = sth_cins;

                    frmTerminalSiparisToplama.gelenNormalIade = sth_normalIade;
                    frmTerminalSiparisToplama.gelenEvrakTip = sth_evrakTip;

                    frmTerminalSiparisToplama.gelenDisTicaretTuru = 0;



                    frmTerminalSiparisToplama.normalIade = "NORMAL";

                    frmTerminalSiparisToplama.ParcaliSevkiyatKodu = txtOzelKod.Text;

                    frmTerminalSiparisToplama.evrakTipi = "SIPARISTOPLAMA";
                    frmTerminalSiparisToplama.girisCikisTipi = sip_tip == 0 ? "C" : "G";


                    frmTerminalSiparisToplama sevkForm2 = new frmTerminalSiparisToplama();
                    sevkForm2.ShowDialog();

                }
                else
                {

                    if ((sip_cins == 0 || sip_cins == 3) && siparisToplama == false)
                    {
                        // Export orders need a non-empty Exim code that ws.EximKoduVarmi accepts.
                        // A failure marks the box red and returns before any form opens or this
                        // one closes.
                        if (txtEximKodu.Text == "" && sip_cins == 3)
                        {
                            MessageBox.Show("Ihracat Kodunu Giriniz. (EXİM KODU)");
                            txtEximKodu.BackColor = Color.Red;
                            txtEximKodu.Focus();
                            return;
                        }

                        if(ws.EximKoduVarmi(txtEximKodu.Text)==false && sip_cins == 3)
                        {
                            MessageBox.Show("Ihracat Kodunu Hatalıdır. (EXİM KODU)");
                            txtEximKodu.BackColor = Color.Red;
                            txtEximKodu.Focus();
                            return;
                        }

                        txtEximKodu.BackColor = Color.White;

                        frmTerminalKontrolluSevk.siparisToplama = siparisToplama;
                        frmTerminalKontrolluSevk.gelenPlasiyerKodu = sip_satici_kod;
                        frmTerminalKontrolluSevk.gelenAdresNo = sip_adresno;
                        frmTerminalKontrolluSevk.gelenMusteriKodu = secilenMusteriKodu;
                        frmTerminalKontrolluSevk.gelenUnvan = secilenUnvan;
                        frmTerminalKontrolluSevk.gelenEvrakSeri = secilenEvrakSeri;
                        frmTerminalKontrolluSevk.gelenEvrakSira = secilenEvrakSira;
                        frmTerminalKontrolluSevk.islemYapilanDepoNo = islemYapilanDepoNo;
                        frmTerminalKontrolluSevk.gelenProjeKodu = sip_projekodu;

                        frmTerminalKontrolluSevk.gelen_sip_cins = sip_cins;
                        frmTerminalKontrolluSevk.gelen_sip_tip = sip_tip;

                        //Normal Gibi Devam Et

                        frmTerminalKontrolluSevk.gelen_sth_tip = sth_tip;
                        frmTerminalKontrolluSevk.gelen_sth_cins = sth_cins;

                        frmTerminalKontrolluSevk.gelenTip = sth_tip;
                        frmTerminalKontrolluSevk.gelenCins = sth_cins;

                        frmTerminalKontrolluSevk.gelenNormalIade = sth_normalIade;
                        frmTerminalKontrolluSevk.gelenEvrakTip = sth_evrakTip;

                        frmTerminalKontrolluSevk.gelenDisTicaretTuru = 0;
                        frmTerminalKontrolluSevk.gelenSipDovizCinsi = sip_doviz_cinsi;

                        frmTerminalKontrolluSevk.normalIade = "NORMAL";

                        frmTerminalKontrolluSevk.ParcaliSevkiyatKodu = txtOzelKod.Text;
                        frmTerminalKontrolluSevk.eximKodu = txtEximKodu.Text;

                        // For shipment, the export waybill types replace the movement kind and
                        // trade type. IHRACAT IRSALIYESI sets 12 and 3, and IHRACAT KAYITLI MAL
                        // SATIS IRSALIYESI sets 2 and 2. TOPTAN SATIS IRSALIYESI keeps sth_cins
                        // and the trade type 0 set above.
                        if (sth_evrakTip == 1) //Siparis Sevk
                        {
                            if (cmbIrsaliyeTipi.Text == "IHRACAT IRSALIYESI")
                            {
                                frmTerminalKontrolluSevk.gelen_sth_cins = 12;
                                frmTerminalKontrolluSevk.gelenCins = 12;
                                frmTerminalKontrolluSevk.gelenDisTicaretTuru = 3;
                                MessageBox.Show("Seçmiş Olduğunuz Sipariş İhracat İrsaliyesi olarak sevk edilecektir.");
                            }
                            else if (cmbIrsaliyeTipi.Text == "IHRACAT KAYITLI MAL SATIS IRSALIYESI")
                            {
                                frmTerminalKontrolluSevk.gelen_sth_cins = 2;
                                frmTerminalKontrolluSevk.gelenCins = 2;
                                frmTerminalKontrolluSevk.gelenDisTicaretTuru = 2;
                                MessageBox.Show("Seçmiş Olduğunuz Sipariş İhracat Kayıtlı Satış İrsaliyesi olarak sevk edilecektir.");
                            }


                            frmTerminalKontrolluSevk.evrakTipi = "SIPARISSEVK";
                            frmTerminalKontrolluSevk.girisCikisTipi = "C";
                        }
                        else if (sth_evrakTip == 13) //Siparis Kabul
                        {
                            frmTerminalKontrolluSevk.evrakTipi = "SIPARISKABUL";

                            // For receipt, the trade type follows the order kind: 0 for regular
                            // orders and 3 for export orders.
                            if(sip_cins==0)
                                frmTerminalKontrolluSevk.gelenDisTicaretTuru = 0;
                            else if (sip_cins == 3)
                                    frmTerminalKontrolluSevk.gelenDisTicaretTuru = 3;

                            frmTerminalKontrolluSevk.girisCikisTipi = "G";
                        }


                        frmTerminalKontrolluSevk sevkForm = new frmTerminalKontrolluSevk();
                       
                        sevkForm.ShowDialog();
                    }
                }

                // Closes after whichever follow-up form returned, or at once when no path matched,
                // for example sip_cins 2.
                this.Close();

                
            }
        }

        /// <summary>
        /// Both close icons only close the form. The Closed handler then resets formAcildimi.
        /// </summary>
        private void pictureKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pictureBoxMusteriSec_Click(object sender, EventArgs e)
        {

        }

        private void btnCariAramaTemizle_Click_1(object sender, EventArgs e)
        {

        }

        private void btnCariAra_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Turns on the on-screen keyboard when the title search box gets focus.
        /// txtCariKodu_GotFocus does the same for the code box.
        /// </summary>
        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        private void txtUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnCariAra.Focus();
            }
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Enter moves from the code box to the title box with its text selected, so typing
        /// replaces it.
        /// </summary>
        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtUnvan.SelectAll();
                txtUnvan.Focus();
            }
        }

        private void lvListeMusteri_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        private void btnCariSecDevamEt_Click_1(object sender, EventArgs e)
        {

        }

        private void lvListeAdresler_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Jumps to the Cari tab and, when a customer text was typed, searches it as a title. Text
        /// without '*' is uppercased and wrapped, so "abc" becomes "*ABC*". Text that already
        /// contains '*' is only uppercased. Nothing happens while txtMusteriKodu is disabled.
        /// </summary>
        private void pictureBoxMusteriSec_Click_1(object sender, EventArgs e)
        {
            if (txtMusteriKodu.Enabled == true)
            {
                tabControl1.SelectedIndex = 2;

                if (txtMusteriKodu.Text != "")
                {
                    if (!txtMusteriKodu.Text.Contains("*"))
                    {
                        txtUnvan.Text = "*" + txtMusteriKodu.Text.ToUpper() + "*";
                    }
                    else
                    {
                        txtUnvan.Text = txtMusteriKodu.Text.ToUpper();
                    }
                    btnCariAra_Click(sender, e);
                }

            }
        }

        /// <summary>
        /// Searches customers by code, by title or both, and marks both boxes red when both are
        /// empty. Rows come from table CARI_HESAPLAR_ARAMA, and the title column joins cari_unvan1
        /// and cari_unvan2 with "- ". After a search, the boxes turn light green and the keyboard
        /// is hidden.
        /// </summary>
        private void btnCariAra_Click(object sender, EventArgs e)
        {
            if (txtCariKodu.Text == "" && txtUnvan.Text == "")
            {
                txtCariKodu.BackColor = Color.Red;
                txtUnvan.BackColor = Color.Red;
                txtUnvan.Focus();
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;

                txtCariKodu.BackColor = Color.LightGreen;
                txtUnvan.BackColor = Color.LightGreen;

                DataSet dsDepolarListesi = new DataSet();
                dsDepolarListesi = ws.CariAramasiYap(txtCariKodu.Text, txtUnvan.Text);


                DataTable dt = dsDepolarListesi.Tables["CARI_HESAPLAR_ARAMA"];
                lvListeMusteri.Items.Clear();

                if (dt == null)
                    return;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];

                    if (dr.RowState != DataRowState.Deleted)
                    {
                        ListViewItem lvi = new ListViewItem(dr["cari_kod"].ToString());
                        lvi.SubItems.Add(dr["cari_unvan1"].ToString() + "- " + dr["cari_unvan2"].ToString());
                        lvi.SubItems.Add(dr["cari_vdaire_adi"].ToString());

                        lvListeMusteri.Items.Add(lvi);

                    }
                }
                Cursor.Current = Cursors.Default;
                if (inputPanel1.Enabled)
                {
                    inputPanel1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Clears both search boxes and focuses the code box. The result lists are left unchanged.
        /// </summary>
        private void btnCariAramaTemizle_Click(object sender, EventArgs e)
        {
            txtCariKodu.Text = "";
            txtUnvan.Text = "";
            txtCariKodu.Focus();
        }

        /// <summary>
        /// Hides the keyboard, takes the first selected customer, reloads its addresses and shows
        /// the continue button.
        /// </summary>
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
                    secilenMusteriKodu = lvListeMusteri.Items[i].SubItems[0].Text;

                    lvListeAdresler.Items.Clear();
                    AdresleriDoldur(secilenMusteriKodu);

                    btnCariSecDevamEt.Visible = true;

                    break;
                }
            }
        }
        /// <summary>
        /// Lists the customer's addresses from table CARI_HESAP_ADRESLERI_ARAMA. The second column
        /// joins the seven adr_ fields from adr_cadde to adr_il with single spaces, so an empty
        /// field leaves a double space.
        /// </summary>
        void AdresleriDoldur(string CariKodu)
        {
            DataSet dsDepolarListesi = new DataSet();
            dsDepolarListesi = ws.CariHesapAdresleri(CariKodu);

            DataTable dt = dsDepolarListesi.Tables["CARI_HESAP_ADRESLERI_ARAMA"];
            lvListeAdresler.Items.Clear();

            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];

                if (dr.RowState != DataRowState.Deleted)
                {
                    ListViewItem lvi = new ListViewItem(dr["adr_adres_no"].ToString());
                    lvi.SubItems.Add(dr["adr_cadde"].ToString() + " " + dr["adr_mahalle"].ToString() + " " + dr["adr_sokak"].ToString() + " " + dr["adr_Semt"].ToString() + " " + dr["adr_Daire_No"].ToString() + " " + dr["adr_ilce"].ToString() + " " + dr["adr_il"].ToString());
                    
                    lvListeAdresler.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Hides the keyboard and records the address number of the first selected row.
        /// </summary>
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
                    secilenAdresNo = lvListeAdresler.Items[i].SubItems[0].Text;
                    break;
                }
            }

            if (secilenMusteriKodu != "" || secilenAdresNo != "")
            {
                btnCariSecDevamEt.Visible = true;
            }
        }

        /// <summary>
        /// Copies the chosen customer into the Arama tab, switches back and reruns the order
        /// search, then clears the Cari tab for the next lookup. With no customer chosen, it only
        /// focuses the code box.
        /// </summary>
        private void btnCariSecDevamEt_Click(object sender, EventArgs e)
        {
            if (secilenMusteriKodu != "")
            {
                if (txtMusteriKodu.Enabled == true)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    txtMusteriKodu.Text = secilenMusteriKodu;
                    tabControl1.SelectedIndex = 0;
                    btnAra_Click(sender, e);

                    txtCariKodu.Text = "";
                    txtUnvan.Text = "";
                    lvListeMusteri.Items.Clear();
                    lvListeAdresler.Items.Clear();
                    Cursor.Current = Cursors.Default;
                }
            }
            else
            {
                txtCariKodu.Focus();
            }
        }

        /// <summary>
        /// Picking a before-day count resets the after-day combo to "0" and reruns the search, and
        /// cmbGunSonra_SelectedIndexChanged does the mirror image. When the reset changes the other
        /// combo, that combo's handler runs too, so btnAra_Click can run more than once per pick.
        /// </summary>
        private void cmbGun_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbGunSonra.SelectedIndex = 0;
            btnAra_Click(sender, e);
        }

        private void cmbGunSonra_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbGun.SelectedIndex = 0;
            btnAra_Click(sender, e);
        }

        /// <summary>
        /// On Enter, the typed value goes to stokTedarikcisiKim. If that returns "", it goes to the
        /// depot-based variant for the current depot. A non-empty answer replaces both the box text
        /// and secilenMusteriKodu.
        /// </summary>
        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            string musteriKodu,tedarikci;

            if (e.KeyCode == Keys.Enter)
            {
                musteriKodu = txtMusteriKodu.Text;
                tedarikci = "";
                tedarikci = ws.stokTedarikcisiKim(musteriKodu);
                if (tedarikci == "")
                {
                    tedarikci = ws.stokTedarikcisiKimDepoBazli(musteriKodu, islemYapilanDepoNo.ToString());
                }
                if (tedarikci != "")
                {
                    txtMusteriKodu.Text = tedarikci;
                    secilenMusteriKodu = tedarikci;
                }
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter runs the order search directly, without btnAra_Click's formAcildimi guard,
        /// customer check or uppercasing.
        /// </summary>
        private void txtEvrakSiraNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                BekleyenSiparisler();
        }

        /// <summary>
        /// Shows where the chosen orders are, and only while the dynamic depot feature is on. With
        /// FIFO type "SKT", the FIFO form opens non-modally with the ';' lists split into arrays,
        /// so "101;102" becomes {"101","102"}, plus the warning day count. Any other type opens
        /// frmTerminalSiparisNerede modally with the joined strings.
        /// </summary>
        private void btnSiparisNerede_Click(object sender, EventArgs e)
        {
            if (frmTerminalGiris.dinamikDepoAktif == true)
            {
                if (fifoTipi == "SKT")
                {
                    Cursor.Current = Cursors.WaitCursor;

                    WS.DinamikDepo.frmTerminalFifoSKT.gelenEvrakSeriListesi = secilenEvrakSeri.Split(';');
                    WS.DinamikDepo.frmTerminalFifoSKT.gelenEvrakSiraListesi = secilenEvrakSira.Split(';');
                    WS.DinamikDepo.frmTerminalFifoSKT.gelenMusteriKodu = secilenMusteriKodu;
                    WS.DinamikDepo.frmTerminalFifoSKT.gelenDepoNo = islemYapilanDepoNo;
                    WS.DinamikDepo.frmTerminalFifoSKT.gelenGunSayisi = frmTerminalGiris.sktUyariGunSayisi.ToString();

                    WS.DinamikDepo.frmTerminalFifoSKT fifoForm = new WS.DinamikDepo.frmTerminalFifoSKT();
                    fifoForm.Show();

                    Cursor.Current = Cursors.Default;
                }
                else
                {


                Cursor.Current = Cursors.WaitCursor;

                frmTerminalSiparisNerede.evrakSeri = secilenEvrakSeri;
                frmTerminalSiparisNerede.evrakSira = secilenEvrakSira;

                

                    frmTerminalSiparisNerede siparisNereForm = new frmTerminalSiparisNerede(true, false);


                    Cursor.Current = Cursors.Default;

                    siparisNereForm.ShowDialog();
                }
            }
            
        }

        /// <summary>
        /// Masks the special code box while its text equals frmTerminalGiris.sifre. Setting
        /// PasswordChar to '\0' turns masking off.
        /// </summary>
        private void txtOzelKod_TextChanged(object sender, EventArgs e)
        {
            if (txtOzelKod.Text.ToString()==frmTerminalGiris.sifre)
            {
                txtOzelKod.PasswordChar = '*';
            }
            else
                txtOzelKod.PasswordChar = '\0';
        }

        /// <summary>
        /// Keeps secilenMusteriKodu equal to the box text after every change, including changes
        /// made in code.
        /// </summary>
        private void txtMusteriKodu_TextChanged(object sender, EventArgs e)
        {
            secilenMusteriKodu = txtMusteriKodu.Text;
        }

        private void cmbIrsaliyeTipi_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void pictureBoxKapatAnaSayfa_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Resetting the guard makes btnAra_Click return early for this instance from now on.
        /// </summary>
        private void frmTerminalKontrolluSiparisBaslangic_Closed(object sender, EventArgs e)
        {
            formAcildimi = false;
        }

        /// <summary>
        /// Checks the date box, then opens frmTerminalBekleyenSiparisler modally with this form and
        /// the customer, order number, depot and date controls. After it closes, the search is
        /// rerun with whatever those controls then hold. With the box checked, a search without an
        /// order number uses the two date pickers and "0" day counts.
        /// </summary>
        private void btnBekleyenSiparisListesi_Click(object sender, EventArgs e)
        {
            chkTarih.Checked = true;
            frmTerminalBekleyenSiparisler bekleyenSiparis = new frmTerminalBekleyenSiparisler(this, txtMusteriKodu,null,txtEvrakSiraNo, cmbDepo, dtPBaslangic, dtpBitis);
            bekleyenSiparis.ShowDialog();

            btnAra_Click(sender, e); 
        }

        /// <summary>
        /// Uppercases the customer code when focus leaves the box, as btnAra_Click also does before
        /// searching.
        /// </summary>
        private void txtMusteriKodu_LostFocus(object sender, EventArgs e)
        {
            if (txtMusteriKodu.Text != "")
                txtMusteriKodu.Text = txtMusteriKodu.Text.ToUpper();
        }

    }
}
