/*
 * Searches delivery-note headers through the web service, shows one note's lines, and then hands
 * the note to another form for further work. IrsaliyeListesi sends the warehouse, customer code,
 * type, kind, document type, return flag and date range, and lists the headers it gets back.
 * Selecting a header stores its keys in the secilen* fields. The detail button passes those keys
 * to EvrakDetayYukle, which lists the lines and copies the note's header values into the sth_*
 * fields. btnSecveDevamEt_Click then reads the linked order row by sth_sip_uid and opens one of
 * three forms through their static fields, so a detail load must come before it. The third tab
 * searches customers and addresses and writes the chosen customer code back into the header
 * search.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace WS
{
    public partial class frmTerminalIrsaliyeListesi : Form
    {
        /// <summary>
        /// Every server call in this form goes through this proxy once Load has pointed it at
        /// frmTerminalGiris.WebServisUrl.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();

        /// <summary>
        /// The warehouse combo sets this from the number before ';'. EvrakDetayYukle overwrites it
        /// with each row's sth_giris_depo_no, so the last row's value is the one passed to the
        /// opened forms.
        /// </summary>
        public int islemYapilanDepoNo = 0;
        /// <summary>
        /// The field is private and only read in this class, so it stays false and every
        /// !siparisToplama test in btnSecveDevamEt_Click passes.
        /// </summary>
        private bool siparisToplama = false;
        /// <summary>
        /// Becomes true at the end of a successful Load and false on Closed. btnAra_Click does
        /// nothing while it is false.
        /// </summary>
        public bool formAcildimi = false;

        /// <summary>
        /// EvrakDetayYukle fills the sth_* fields from every detail row it reads, so they end up
        /// holding the last row's values. The static ones are shared by all instances and keep
        /// their values after the form closes.
        /// </summary>
        private int sth_adresno = 0;
        private int sth_har_doviz_cinsi = 0;
        /// <summary>
        /// sth_tip, sth_cins and sth_evrakTip have two uses: the combo handlers write them as
        /// search filters, and EvrakDetayYukle writes them from the loaded note.
        /// </summary>
        private static int sth_tip = 0;
        private static int sth_cins = 0;
        private static int sth_normal_iade = 0;
        private static int sth_evrakTip = 0;
        private static int sth_disticaret_turu = 0;
        private string sth_plasiyer_kodu = "";
        private string sth_proje_kodu = "";
        private string sth_belge_no = "";
        private static string sth_exim_kodu = "";
        /// <summary>
        /// btnSecveDevamEt_Click looks up the linked order row with this value, so that method
        /// needs a prior detail load.
        /// </summary>
        private static string sth_sip_uid = "";
        /// <summary>
        /// Holds the sth_RECno (column 0) of the selected detail row.
        /// </summary>
        private string secilenSatirID = "0";
        private string secilenEvrakSeri = "";
        private string secilenEvrakSira = "";
        private string secilenUnvan = "";
        private string secilenDisTicaretTuru = "";
        private string secilenEximKodu = "";
        private string secilenProjeKodu = "";
        /// <summary>
        /// Copied from the hidden 13th subitem (sth_kilitli) of the selected header row. It holds
        /// text such as "True" or "False", not a number.
        /// </summary>
        private string evrakKilitlimi = "0";

        /// <summary>
        /// Filled from the first linked order row in btnSecveDevamEt_Click and passed on to the
        /// order-based forms.
        /// </summary>
        public string sip_satici_kod = "";
        public string sip_projekodu = "";
        public string sip_evrakno_seri = "";
        public int sip_adresno = 0;
        public int sip_doviz_cinsi = 0;
        public int sip_evrakno_sira = 0;

        /// <summary>
        /// Set to -1 before each order lookup, so -1 means no order row was read.
        /// </summary>
        private static int sip_cins = 0;
        private static int sip_tip = 0;

        /// <summary>
        /// Several places write this: typing in txtMusteriKodu, selecting a header row (column 3),
        /// selecting a customer, and the Enter-key lookup in txtMusteriKodu_KeyDown.
        /// </summary>
        private string secilenMusteriKodu = "";
        private string secilenAdresNo = "0";

        public frmTerminalIrsaliyeListesi()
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
        /// Ignored until Load has finished. The wait cursor stays on for the whole web-service
        /// round trip.
        /// </summary>
        private void btnAra_Click(object sender, EventArgs e)
        {
            if (!formAcildimi)
                return;
            this.txtMusteriKodu.BackColor = System.Drawing.Color.White;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            IrsaliyeListesi();
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the header list. Each filter combo item is text in the form "code;label", so
        /// Split(';')[0] gives the numeric code; for example "13;Giriş İrsaliyesi" gives 13. Load
        /// selects index 0 in each combo, so the text is never empty once the form is open.
        /// </summary>
        private void IrsaliyeListesi()
        {
            DataSet ds = new DataSet();
            int normalIade = 0;

            if (chk_sth_iade.Checked == true)
                normalIade = 1;
            
            // The return flag is 1 when the checkbox is ticked and 0 otherwise. The date pickers
            // are passed as full DateTime values.
            ds = ws.IrsaliyeGetirMasterBilgi(
                islemYapilanDepoNo.ToString(), 
                txtMusteriKodu.Text, 
                int.Parse(cmb_sth_tip.Text.Split(';')[0]), 
                int.Parse(cmb_sth_cins.Text.Split(';')[0]), 
                int.Parse(cmb_sth_evraktip.Text.Split(';')[0]),
                normalIade, dtPBaslangic.Value, dtpBitis.Value);
            DataTable dt = ds.Tables[0];
            lvListeMaster.Items.Clear();
            // A null table leaves the list empty, because Clear has already run.
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];

                // Reading a field of a deleted DataRow throws, so rows marked deleted are skipped.
                if (row.RowState != DataRowState.Deleted)
                {
                    // The subitem order here is the contract for
                    // lvListeMaster_SelectedIndexChanged, which reads indexes 0, 1, 3, 4, 9, 10,
                    // 11 and 12. Adding or reordering columns must change both places.
                    ListViewItem listItem =    new ListViewItem(row["sth_evrakno_seri"].ToString());
                                listItem.SubItems.Add(row["sth_evrakno_sira"].ToString());
                                listItem.SubItems.Add(row["sth_tarih"].ToString());
                                listItem.SubItems.Add(row["sth_cari_kodu"].ToString());
                                listItem.SubItems.Add(row["cari_unvan1"].ToString());
                                listItem.SubItems.Add(row["sth_tip"].ToString());
                                listItem.SubItems.Add(row["sth_cins"].ToString());
                                listItem.SubItems.Add(row["sth_normal_iade"].ToString());
                                listItem.SubItems.Add(row["sth_evraktip"].ToString());
                                listItem.SubItems.Add(row["sth_disticaret_turu"].ToString());
                                listItem.SubItems.Add(row["sth_exim_kodu"].ToString());
                                listItem.SubItems.Add(row["sth_proje_kodu"].ToString());
                                // The thirteenth subitem has no column header (the list defines
                                // twelve), so it is not shown, but it can still be read as
                                // SubItems[12].
                                listItem.SubItems.Add(row["sth_kilitli"].ToString());

                                // Boolean columns convert to text as "True" or "False", so ToUpper
                                // makes the test "TRUE". Locked notes are painted red so the user
                                // sees them before the detail button refuses them.
                                if (row["sth_kilitli"].ToString().ToUpper() == "TRUE")
                                {
                                    listItem.BackColor = System.Drawing.Color.Red;
                                }
                                else
                                {
                                    listItem.BackColor = System.Drawing.Color.White;
                                }

                                lvListeMaster.Items.Add(listItem);
                }
                else {
                }
            }
        }

        /// <summary>
        /// Stops before touching any control if the connectivity check fails. Otherwise it sets the
        /// service URL, loads the warehouses and selects the first item of each filter combo.
        /// </summary>
        private void frmTerminalIrsaliyeListesi_Load(object sender, EventArgs e)
        {
            if (!Terminal_Islemler.WebServisBaglantiTesti())
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
                return;
            }
            ws.Url = frmTerminalGiris.WebServisUrl;
            DepolariYukle();

            // These assignments fire the SelectedIndexChanged handlers, which seed the static
            // filters: sth_cins 0 from "0;Toptan", sth_tip 0 from "0;Giriş" and sth_evrakTip 1
            // from "1;Çıkış İrsaliyesi".
            cmb_sth_cins.SelectedIndex = 0;
            cmb_sth_tip.SelectedIndex  = 0;
            cmb_sth_evraktip.SelectedIndex = 0;
            // Set last, so no search can start while the form is still being set up.
            formAcildimi = true;
        }

        /// <summary>
        /// Each warehouse entry is a dep_dizi string. The combo handler expects it to start with
        /// the number and ';'.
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
                // Matches the user's default warehouse by "number;" at the start of the item
                // text. When nothing matches, the first warehouse is used.
                if (cmbDepo.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                { cmbDepo.SelectedIndex = i; break; }
            }

            // Selecting an index here fires cmbDepo_SelectedIndexChanged_1, which sets
            // islemYapilanDepoNo before any search runs.
            if (cmbDepo.SelectedIndex < 0) cmbDepo.SelectedIndex = 0;
        }

        /// <summary>
        /// Takes the text before the first ';' as the warehouse number; for example "3;..." gives
        /// 3. Convert.ToInt32 throws if that part is not numeric.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            string DepoNoStr = cmbDepo.Text;
            string[] depono;
            string depo;

            depono = DepoNoStr.Split(';');
            depo = depono[0];

            islemYapilanDepoNo = Convert.ToInt32(depo);
        }

        /// <summary>
        /// The lock state and keys come from the last header selection. If nothing has been
        /// selected since the form opened, the keys are still empty strings.
        /// </summary>
        private void btnEvrakMasterSec_Click(object sender, EventArgs e)
        {
            if (evrakKilitlimi == "1" || evrakKilitlimi.ToUpper() == "TRUE")
            {
                MessageBox.Show("Seçilen Evrak Kilitlidir. Açamazsınız.");
                return;
            }
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            EvrakDetayYukle(secilenEvrakSeri, secilenEvrakSira, secilenMusteriKodu);
            // Index 1 is the "Evrak Detay" tab.
            tabControl1.SelectedIndex = 1;
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Lists the lines of one note. It also copies that note's header values into the sth_*
        /// fields, which btnSecveDevamEt_Click then passes on. The service is filtered by series,
        /// sequence, type, kind, return flag and document type.
        /// </summary>
        private void EvrakDetayYukle(string evrakSeri, string evrakSira, string secilenMusteriKodu)
        {
            DataSet ds = new DataSet();

            string DepoNoStr = cmbDepo.Text;
            string[] depono;
            string depo;

            depono = DepoNoStr.Split(';');
            // Warehouse 1 is the fallback when the combo text cannot be parsed.
            depo = "1";
            {
                try
                { depo = depono[0]; islemYapilanDepoNo = Convert.ToInt32(depo); }
                catch { islemYapilanDepoNo = 1; }
            }

            // The type, kind and document-type filters passed here are static fields. The
            // combo handlers set them, and the previous call overwrites them, so a second detail
            // load uses the last loaded note's values, not the combos. The return filter follows
            // the return checkbox.
            ds = ws.IrsaliyeGetir(evrakSeri,evrakSira, sth_tip, sth_cins, chk_sth_iade.Checked ? 1 : 0, sth_evrakTip);

            DataTable dt = ds.Tables[0];
            lvListeUstBilgi.Items.Clear();
            string depono1 = "";
            DateTime tarih = DateTime.Today;

            if (dt == null)
            {
                MessageBox.Show("Evrak Bilgileri Yüklenemedi");
            }

            if (dt == null) return;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];

                if (row.RowState != DataRowState.Deleted)
                {
                    // Columns in order: ID (width 0, so hidden), stock code, stock name, quantity,
                    // line number (hidden), address number, series, sequence, title. The title
                    // comes from the selected header row, not from this row.
                    ListViewItem listItem = new ListViewItem(row["sth_RECno"].ToString());
                    listItem.SubItems.Add(row["sth_stok_kod"].ToString());
                    listItem.SubItems.Add(row["sto_isim"].ToString());
                    depono1 = row["sth_giris_depo_no"].ToString();
                    // Runs for every row, so these header-level values end up taken from the last
                    // row.
                    islemYapilanDepoNo = Convert.ToInt32(depono1);
                    sth_belge_no = row["sth_belge_no"].ToString();
                    sth_adresno = Convert.ToInt32(row["sth_adres_no"].ToString());
                    sth_har_doviz_cinsi = Convert.ToInt32(row["sth_har_doviz_cinsi"].ToString());
                    sth_plasiyer_kodu = row["sth_plasiyer_kodu"].ToString();
                    sth_proje_kodu = row["sth_proje_kodu"].ToString();
                    sth_cins = Convert.ToInt32(row["sth_cins"].ToString());
                    sth_tip = Convert.ToInt32(row["sth_tip"].ToString());
                    sth_normal_iade = Convert.ToInt32(row["sth_normal_iade"].ToString());
                    sth_evrakTip = Convert.ToInt32(row["sth_evrakTip"].ToString());
                    sth_disticaret_turu = Convert.ToInt32(row["sth_disticaret_turu"].ToString());
                    sth_exim_kodu = row["sth_exim_kodu"].ToString();
                    sth_sip_uid = row["sth_sip_uid"].ToString();
                    tarih = Convert.ToDateTime(row["sth_tarih"].ToString());

                    // A unit pointer other than "1" means the quantity is shown in that unit. The
                    // factor column name is built from the pointer; for example pointer 2 reads
                    // "sto_birim2_katsayi" for the stock. The factor is made positive before
                    // dividing, so a quantity of 24 with a factor of -12 shows as 2.
                    if (row["sth_birim_pntr"].ToString() != "1")
                    {
                        string sto_birim = "sto_birim" + row["sth_birim_pntr"].ToString() + "_katsayi";
                        double miktar2 = double.Parse(ws.stokKolonOku(row["sth_stok_kod"].ToString(), sto_birim));
                        if (miktar2 < 0.0) miktar2 = -1.0 * miktar2;
                        double miktar3 = Convert.ToDouble(row["sth_miktar"].ToString()) / miktar2;
                        listItem.SubItems.Add(miktar3.ToString());
                    }
                    else
                    {
                        listItem.SubItems.Add(row["sth_miktar"].ToString());
                    }

                    listItem.SubItems.Add(row["sth_satirno"].ToString());
                    listItem.SubItems.Add(row["sth_adres_no"].ToString());
                    listItem.SubItems.Add(row["sth_evrakno_seri"].ToString());
                    listItem.SubItems.Add(row["sth_evrakno_sira"].ToString());
                    listItem.SubItems.Add(secilenUnvan);
                    

                    lvListeUstBilgi.Items.Add(listItem);
                }
                else {
                }
            }
        }

        /// <summary>
        /// Takes only the first selected line. Deselecting leaves the last value in place.
        /// </summary>
        private void lvListeUstBilgi_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected == true)
                { 
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text; break;
                }

            }
        }

        /// <summary>
        /// Copies the first selected header's fields by fixed subitem position. When the selection
        /// is cleared, the previous values remain.
        /// </summary>
        private void lvListeMaster_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvListeMaster.Items.Count; i++)
            {
                if (lvListeMaster.Items[i].Selected == true)
                {
                    secilenEvrakSeri = lvListeMaster.Items[i].SubItems[0].Text;
                    secilenEvrakSira = lvListeMaster.Items[i].SubItems[1].Text;
                    secilenMusteriKodu = lvListeMaster.Items[i].SubItems[3].Text;
                    secilenUnvan = lvListeMaster.Items[i].SubItems[4].Text;
                    secilenDisTicaretTuru = lvListeMaster.Items[i].SubItems[9].Text;
                    secilenEximKodu = lvListeMaster.Items[i].SubItems[10].Text;
                    secilenProjeKodu = lvListeMaster.Items[i].SubItems[11].Text;
                    evrakKilitlimi = lvListeMaster.Items[i].SubItems[12].Text;
                    break;
                }
            }
        }

        /// <summary>
        /// Needs the EVRAK_DETAY or SUPERVISOR permission. Reads the order row linked to the last
        /// loaded note, then picks a form: sip_cins 1 opens the consignment form, sip_cins 0 or 3
        /// opens the controlled-shipment form (both only with a non-zero sth_sip_uid), and the
        /// zero-GUID string opens the plain delivery-note form. Any other combination opens
        /// nothing, and this form still closes at the end.
        /// </summary>
        private void btnSecveDevamEt_Click(object sender, EventArgs e)
        {
            if (Terminal_KullaniciYetkileri.EVRAK_DETAY == 1 || Terminal_KullaniciYetkileri.SUPERVISOR == 1)
            {
                DataSet ds = new DataSet();
                ds = ws.SiparisSatirGetir(sth_sip_uid);

                DataTable dt = ds.Tables[0];

                if (dt != null)
                {
                    // Order fields are cleared first and then filled from the first order row.
                    // With no order row, sip_cins stays -1 so neither order form opens.
                    sip_cins = -1;
                    sip_tip = 0;
                    sip_satici_kod = "";
                    sip_adresno = 0;
                    sip_projekodu = "";
                    sip_doviz_cinsi = 0;
                    sip_evrakno_seri = "";
                    sip_evrakno_sira = 0;
                    // Only the first order row is used. An empty table keeps the cleared values,
                    // and with sip_cins at -1 only the zero-GUID branch can still run.
                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        if (row.RowState != DataRowState.Deleted)
                        {
                            sip_cins = Convert.ToInt32(row["sip_cins"].ToString());
                            sip_tip = Convert.ToInt32(row["sip_tip"].ToString());
                            sip_satici_kod = row["sip_satici_kod"].ToString();
                            sip_adresno = Convert.ToInt32(row["sip_adresno"].ToString());
                            sip_projekodu = row["sip_projekodu"].ToString();
                            sip_doviz_cinsi = Convert.ToInt32(row["sip_doviz_cinsi"].ToString());
                            sip_evrakno_seri = row["sip_evrakno_seri"].ToString();
                            sip_evrakno_sira = Convert.ToInt32(row["sip_evrakno_sira"].ToString());
                        }
                    }

                    if (sip_cins == 1 && !siparisToplama && sth_sip_uid != "00000000-0000-0000-0000-000000000000")
                    {
                        MessageBox.Show("Seçmiş olduğunuz evrak bir Konsinye Sipariştir.\nKonsinye Sevk irsaliyesi olarak açılacaktır.");
                        // The target form reads its inputs from static fields, so every one is set
                        // before the instance is created and shown modally.
                        frmTerminalKontrolluSevkKonsinye.siparisToplama = siparisToplama;
                        frmTerminalKontrolluSevkKonsinye.KonsinyeEvrakTipi = "TOPTAN SATIS IRSALIYESI";
                        frmTerminalKontrolluSevkKonsinye.gelenPlasiyerKodu = sip_satici_kod;
                        frmTerminalKontrolluSevkKonsinye.gelenAdresNo = sip_adresno;
                        frmTerminalKontrolluSevkKonsinye.gelenMusteriKodu = secilenMusteriKodu;
                        frmTerminalKontrolluSevkKonsinye.gelenUnvan = secilenUnvan;
                        frmTerminalKontrolluSevkKonsinye.gelenEvrakSeri = sip_evrakno_seri;
                        frmTerminalKontrolluSevkKonsinye.gelenEvrakSira = sip_evrakno_sira.ToString();
                        frmTerminalKontrolluSevkKonsinye.sth_evrakno_seri = secilenEvrakSeri;
                        frmTerminalKontrolluSevkKonsinye.sth_evrakno_sira = secilenEvrakSira;
                        frmTerminalKontrolluSevkKonsinye.islemYapilanDepoNo = islemYapilanDepoNo;
                        frmTerminalKontrolluSevkKonsinye.gelenProjeKodu = sip_projekodu;
                        frmTerminalKontrolluSevkKonsinye.gelen_sip_cins = sip_cins;
                        frmTerminalKontrolluSevkKonsinye.gelen_sip_tip = sip_tip;
                        frmTerminalKontrolluSevkKonsinye.gelen_sth_tip = sth_tip;
                        frmTerminalKontrolluSevkKonsinye.gelen_sth_cins = sth_cins;
                        frmTerminalKontrolluSevkKonsinye.gelenTip = sth_tip;
                        frmTerminalKontrolluSevkKonsinye.gelenCins = sth_cins;
                        frmTerminalKontrolluSevkKonsinye.gelenNormalIade = sth_normal_iade;
                        frmTerminalKontrolluSevkKonsinye.gelenEvrakTip = sth_evrakTip;
                        frmTerminalKontrolluSevkKonsinye.gelenDisTicaretTuru = 0;
                        frmTerminalKontrolluSevkKonsinye.gelenSipDovizCinsi = sip_doviz_cinsi;
                        frmTerminalKontrolluSevkKonsinye.normalIade = "NORMAL";
                        frmTerminalKontrolluSevkKonsinye.ParcaliSevkiyatKodu = "";
                       
                        // A document type of 1 opens the form as an outgoing shipment ("C"), and
                        // 13 opens it as an incoming receipt ("G"). Any other value leaves both
                        // static fields holding whatever they were last set to.
                        if (sth_evrakTip == 1)
                        {
                            frmTerminalKontrolluSevkKonsinye.evrakTipi = "SIPARISSEVK";
                            frmTerminalKontrolluSevkKonsinye.girisCikisTipi = "C";
                        }
                        else if (sth_evrakTip == 13)
                        {
                            frmTerminalKontrolluSevkKonsinye.evrakTipi = "SIPARISKABUL";
                            frmTerminalKontrolluSevkKonsinye.girisCikisTipi = "G";
                        }
                        frmTerminalKontrolluSevkKonsinye frmKontrolluSevk = new frmTerminalKontrolluSevkKonsinye();
                        frmKontrolluSevk.ShowDialog();

                    }
                    else if((sip_cins == 0 || sip_cins == 3) && !siparisToplama && sth_sip_uid != "00000000-0000-0000-0000-000000000000")
                    {
                        frmTerminalKontrolluSevk.siparisToplama = siparisToplama;
                        frmTerminalKontrolluSevk.gelenPlasiyerKodu = sip_satici_kod;
                        frmTerminalKontrolluSevk.gelenAdresNo = sip_adresno;
                        frmTerminalKontrolluSevk.gelenMusteriKodu = secilenMusteriKodu;
                        frmTerminalKontrolluSevk.gelenUnvan = secilenUnvan;
                        frmTerminalKontrolluSevk.gelenEvrakSeri = sip_evrakno_seri;
                        frmTerminalKontrolluSevk.gelenEvrakSira = sip_evrakno_sira.ToString();
                        frmTerminalKontrolluSevk.sth_evrakno_seri = secilenEvrakSeri;
                        frmTerminalKontrolluSevk.sth_evrakno_sira = secilenEvrakSira;
                        frmTerminalKontrolluSevk.islemYapilanDepoNo = islemYapilanDepoNo;
                        frmTerminalKontrolluSevk.gelenProjeKodu = sip_projekodu;
                        frmTerminalKontrolluSevk.gelen_sip_cins = sip_cins;
                        frmTerminalKontrolluSevk.gelen_sip_tip = sip_tip;
                        frmTerminalKontrolluSevk.gelen_sth_tip = sth_tip;
                        frmTerminalKontrolluSevk.gelen_sth_cins = sth_cins;
                        frmTerminalKontrolluSevk.gelenTip = sth_tip;
                        frmTerminalKontrolluSevk.gelenCins = sth_cins;
                        frmTerminalKontrolluSevk.gelenNormalIade = sth_normal_iade;
                        frmTerminalKontrolluSevk.gelenEvrakTip = sth_evrakTip;
                        frmTerminalKontrolluSevk.gelenDisTicaretTuru = sth_disticaret_turu;
                        frmTerminalKontrolluSevk.gelenSipDovizCinsi = sip_doviz_cinsi;
                        frmTerminalKontrolluSevk.normalIade = "NORMAL";
                        frmTerminalKontrolluSevk.ParcaliSevkiyatKodu = "";
                        frmTerminalKontrolluSevk.eximKodu = sth_exim_kodu;

                        // For outgoing notes, foreign-trade type 3 changes the kind to 12 and type
                        // 2 changes it to 2, each with a message. Any other value keeps the kind
                        // and foreign-trade type copied above.
                        if (sth_evrakTip == 1)
                        {
                            if (sth_disticaret_turu == 3)
                            {
                                frmTerminalKontrolluSevk.gelen_sth_cins = 12;
                                frmTerminalKontrolluSevk.gelenCins = 12;
                                frmTerminalKontrolluSevk.gelenDisTicaretTuru = 3;
                                MessageBox.Show("Seçmiş Olduğunuz Sipariş İhracat İrsaliyesi olarak açılacaktır.");
                            }
                            else if (sth_disticaret_turu == 2)
                            {
                                frmTerminalKontrolluSevk.gelen_sth_cins = 2;
                                frmTerminalKontrolluSevk.gelenCins = 2;
                                frmTerminalKontrolluSevk.gelenDisTicaretTuru = 2;
                                MessageBox.Show("Seçmiş Olduğunuz Sipariş İhracat Kayıtlı Satış İrsaliyesi olarak açılacaktır.");
                            }
                            
                            frmTerminalKontrolluSevk.evrakTipi = "SIPARISSEVK";
                            frmTerminalKontrolluSevk.girisCikisTipi = "C";
                        }
                        else if (sth_evrakTip == 13)
                        {
                            frmTerminalKontrolluSevk.evrakTipi = "SIPARISKABUL";
                            // In this branch sip_cins is 0 or 3, so one of these assignments
                            // always replaces the foreign-trade type set above.
                            if(sip_cins == 0)
                                frmTerminalKontrolluSevk.gelenDisTicaretTuru = 0;
                            else if (sip_cins == 3)
                                frmTerminalKontrolluSevk.gelenDisTicaretTuru = 3;

                            frmTerminalKontrolluSevk.girisCikisTipi = "G";
                        }
                        frmTerminalKontrolluSevk frmKontrolluSevk = new frmTerminalKontrolluSevk();
                        frmKontrolluSevk.ShowDialog();

                    }
                    else if (sth_sip_uid == "00000000-0000-0000-0000-000000000000")
                    {
                        frmTerminalIrsaliye.gelenTip = sth_tip;
                        frmTerminalIrsaliye.gelenCins = sth_cins;
                        frmTerminalIrsaliye.gelenNormalIade = sth_normal_iade;
                        frmTerminalIrsaliye.gelenEvrakTip = sth_evrakTip;
                        frmTerminalIrsaliye.gelenDisTicaretTuru = sth_disticaret_turu;
                        // Type 0 opens the form as an incoming purchase note ("G"); every other
                        // type opens it as an outgoing sales note ("C").
                        frmTerminalIrsaliye.evrakTipi = sth_tip == 0 ? "ALISIRSALIYESI" : "SATISIRSALIYESI";
                        frmTerminalIrsaliye.normalIade = "NORMAL";
                        frmTerminalIrsaliye.girisCikisTipi = sth_tip == 0 ? "G" : "C";
                        frmTerminalIrsaliye.sth_evrakno_seri = secilenEvrakSeri;
                        frmTerminalIrsaliye.sth_evrakno_sira = secilenEvrakSira;
                        frmTerminalIrsaliye frmKontrolluSevk = new frmTerminalIrsaliye();
                        frmKontrolluSevk.ShowDialog();
                    }
                }
                
            }
            else
            {
                MessageBox.Show("EVRAK_DETAY Yetkiniz Yok");
            }
            // Runs on every path, including denied permission and cases where no form opened, so
            // after the chosen form's modal dialog returns the user lands back outside this list.
            this.Close();
        }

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
        /// Shows the on-screen keyboard when a customer search box gets focus. A search or a list
        /// selection hides it again.
        /// </summary>
        private void txtUnvan_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = true;
            }
        }

        /// <summary>
        /// Enter only moves focus to the search button. The user still has to press it to search.
        /// </summary>
        private void txtUnvan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            { this.btnCariAra.Focus(); }
        }

        private void txtCariKodu_GotFocus(object sender, EventArgs e)
        {
            if (!inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = true;
            }
           
        }

        /// <summary>
        /// Enter moves to the title box with its text selected, so the next keystrokes replace it.
        /// </summary>
        private void txtCariKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtUnvan.SelectAll();
                this.txtUnvan.Focus();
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
        /// Switches to the customer tab (index 2). If a customer text was typed, it copies that
        /// text into the title box as an upper-case wildcard pattern and searches; for example
        /// "abc" becomes "*ABC*", while "ab*" is kept as "AB*". The code box is left unchanged.
        /// </summary>
        private void pictureBoxMusteriSec_Click_1(object sender, EventArgs e)
        {
            if (this.txtMusteriKodu.Enabled)
            {
                tabControl1.SelectedIndex = 2;
                if (this.txtMusteriKodu.Text != "")
                {
                    if (!this.txtMusteriKodu.Text.Contains("*"))
                    {
                        this.txtUnvan.Text = "*" + this.txtMusteriKodu.Text.ToUpper() + "*";
                    }
                    else
                    {
                        this.txtUnvan.Text = this.txtMusteriKodu.Text.ToUpper();
                    }
                    btnCariAra_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// With both boxes empty, it marks them red and makes no call. Otherwise it marks them
        /// green and queries by code and title. The result table is looked up by name, and a
        /// missing table leaves the list empty.
        /// </summary>
        private void btnCariAra_Click(object sender, EventArgs e)
        {
            if (this.txtCariKodu.Text == "" && this.txtUnvan.Text == "")
            {
                this.txtCariKodu.BackColor = System.Drawing.Color.Red;
                this.txtUnvan.BackColor = System.Drawing.Color.Red;
                this.txtUnvan.Focus();
                return;
            }
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            this.txtCariKodu.BackColor = System.Drawing.Color.LightGreen;
            this.txtUnvan.BackColor = System.Drawing.Color.LightGreen;
            DataSet data = new DataSet();
            data = ws.CariAramasiYap(this.txtCariKodu.Text, this.txtUnvan.Text);
            DataTable dataTable = data.Tables["CARI_HESAPLAR_ARAMA"];
            this.lvListeMusteri.Items.Clear();
            if (dataTable == null)
                return;
            for (int index = 0; index < dataTable.Rows.Count; ++index)
            {
                DataRow row = dataTable.Rows[index];
                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem listViewItem = new ListViewItem(row["cari_kod"].ToString());
                    // The two title lines are joined with "- ", so an empty second line leaves a
                    // trailing "- ".
                    listViewItem.SubItems.Add(row["cari_unvan1"].ToString() + "- " + row["cari_unvan2"].ToString());
                    listViewItem.SubItems.Add(row["cari_vdaire_adi"].ToString());
                    this.lvListeMusteri.Items.Add(listViewItem);
                }
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            if (!this.inputPanel1.Enabled)
                return;
            this.inputPanel1.Enabled = false;
        }

        /// <summary>
        /// Clears only the two input boxes. The result lists stay until the next search.
        /// </summary>
        private void btnCariAramaTemizle_Click(object sender, EventArgs e)
        {
            this.txtCariKodu.Text = "";
            this.txtUnvan.Text = "";
            this.txtCariKodu.Focus();
        }

        /// <summary>
        /// Hides the keyboard, then loads the addresses of the first selected customer and shows
        /// the continue button.
        /// </summary>
        private void lvListeMusteri_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = false;
            }

            for (int index = 0; index < this.lvListeMusteri.Items.Count; ++index)
            {
                if (this.lvListeMusteri.Items[index].Selected)
                {
                    secilenMusteriKodu = this.lvListeMusteri.Items[index].SubItems[0].Text;
                    lvListeAdresler.Items.Clear();
                    AdresleriDoldur(secilenMusteriKodu);
                    btnCariSecDevamEt.Visible = true;
                    break;
                }
            }
        }

        /// <summary>
        /// The address text joins seven address fields with single spaces, so empty fields leave
        /// runs of spaces.
        /// </summary>
        private void AdresleriDoldur(string CariKodu)
        {
            DataSet ds = new DataSet();
            ds = ws.CariHesapAdresleri(CariKodu);

            DataTable dt = ds.Tables["CARI_HESAP_ADRESLERI_ARAMA"];
            lvListeAdresler.Items.Clear();
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];

                if (row.RowState != DataRowState.Deleted)
                {
                    ListViewItem listItem = new ListViewItem(row["adr_adres_no"].ToString());
                    listItem.SubItems.Add(row["adr_cadde"].ToString() + " " + row["adr_mahalle"].ToString() +
                                          " " + row["adr_sokak"].ToString() + " " + row["adr_Semt"].ToString() +
                                          " " + row["adr_Daire_No"].ToString() + " " + row["adr_ilce"].ToString() +
                                          " " + row["adr_il"].ToString());

                    lvListeAdresler.Items.Add(listItem);
                }
            }
        }

        /// <summary>
        /// Stores the first selected address number. Since secilenAdresNo starts as "0", the check
        /// below always shows the button.
        /// </summary>
        private void lvListeAdresler_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.inputPanel1.Enabled)
            {
                this.inputPanel1.Enabled = false;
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
        /// Setting txtMusteriKodu.Text also updates secilenMusteriKodu through TextChanged. It then
        /// returns to the search tab, runs the header search (which needs formAcildimi) and clears
        /// the customer tab for the next use.
        /// </summary>
        private void btnCariSecDevamEt_Click(object sender, EventArgs e)
        {
            if (secilenMusteriKodu != "")
            {
                if (this.txtMusteriKodu.Enabled)
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    this.txtMusteriKodu.Text = secilenMusteriKodu;
                    tabControl1.SelectedIndex = 0;
                    btnAra_Click(sender, e);
                    this.txtCariKodu.Text = "";
                    this.txtUnvan.Text = "";
                    this.lvListeMusteri.Items.Clear();
                    this.lvListeAdresler.Items.Clear();
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
            else
            {
                txtCariKodu.Focus();
            }
        }

        private void cmbGun_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmbGunSonra_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On Enter, the typed text is sent to stokTedarikcisiKim. If that returns an empty string,
        /// the depot-based variant is tried with the current warehouse. A non-empty answer replaces
        /// both the text and secilenMusteriKodu; otherwise the typed text stays.
        /// </summary>
        private void txtMusteriKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string musKodu = this.txtMusteriKodu.Text;
                string TedarikciKodu = "";

                TedarikciKodu = ws.stokTedarikcisiKim(musKodu);

                if (TedarikciKodu == "")
                {
                    TedarikciKodu = ws.stokTedarikcisiKimDepoBazli(musKodu, islemYapilanDepoNo.ToString());
                }

                if (TedarikciKodu != "")
                {
                    this.txtMusteriKodu.Text = TedarikciKodu;
                    secilenMusteriKodu = TedarikciKodu;
                }
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Calls IrsaliyeListesi directly, without btnAra_Click's formAcildimi check or wait
        /// cursor.
        /// </summary>
        private void txtEvrakSiraNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                IrsaliyeListesi();
        }

        /// <summary>
        /// Keeps the field in step with the box, so typing overrides any code chosen from the
        /// lists.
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
        /// Resets the gate so a later btnAra_Click on this instance does nothing.
        /// </summary>
        private void frmTerminalIrsaliyeListesi_Closed(object sender, EventArgs e)
        {
            formAcildimi = false;
        }

        /// <summary>
        /// Stores the combo's leading code as the static type filter; for example "1;Çıkış " gives
        /// 1.
        /// </summary>
        private void cmbSip_tip_SelectedIndexChanged(object sender, EventArgs e)
        {
            sth_tip = int.Parse(cmb_sth_tip.Text.Split(';')[0]);
        }

        /// <summary>
        /// Stores the leading kind code; for example "12;İthalat-İhracat" gives 12. EvrakDetayYukle
        /// sends this value, and overwrites it with the loaded note's kind.
        /// </summary>
        private void cmbSip_cins_SelectedIndexChanged(object sender, EventArgs e)
        {
            sth_cins = int.Parse(cmb_sth_cins.Text.Split(';')[0]);
        }

        /// <summary>
        /// Stores the leading document-type code, 1 or 13. btnSecveDevamEt_Click uses this value,
        /// as overwritten by the last detail load, to choose the outgoing or incoming mode.
        /// </summary>
        private void cmb_sth_evraktip_SelectedIndexChanged(object sender, EventArgs e)
        {
            sth_evrakTip = int.Parse(cmb_sth_evraktip.Text.Split(';')[0]); ;
        }

    }
}
