/*
 * Reconciles one depot's stock per product and writes each difference through the web service. On
 * load, the form points the service at frmGiris.webServiceUrl and lists depot numbers from
 * DEPOLAR. Start copies the chosen depot into a field and runs mikroStoklariniAktar on a new
 * thread. That worker reads every STOKLAR row with two quantities, the depot stock and the
 * quantity at the product's address. It handles plain, lot-tracked and serial-tracked products
 * separately. Each nonzero difference becomes one AdresYerlesimKaydet call. Status text and
 * re-enabling the button go through Islemler.arayuzdeCalistir.
 */
using System;
using System.Threading;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VallaRo
{
    public partial class frmDepoKesinlestirme : Form
    {
        public frmDepoKesinlestirme()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Url must be set in frmDepoKesinlestirme_Load before any worker call uses this proxy.
        /// </summary>
        VallaRo.WSOtomasyon.WebService ws = new VallaRo.WSOtomasyon.WebService();
        private void btnBaslat_Click(object sender, EventArgs e)
        {
            // cmbDepo is a DropDownList, so non-empty text means an item is selected and
            // SelectedIndex is valid on the next lines.
            if (cmbDepo.Text == "") return;
            // The button stays disabled until the worker's last step re-enables it, after success
            // or failure, so only one run proceeds at a time.
            btnBaslat.Enabled = false;
            // The worker works on the depot captured here and updates lblMesaj and btnBaslat
            // through the UI thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            aktarilacakDepo = cmbDepo.Items[cmbDepo.SelectedIndex].ToString();
            Thread t = new Thread(new ThreadStart(mikroStoklariniAktar));
            t.Start();
        }

        /// <summary>
        /// Written before the thread starts; the worker copies it to a local at once.
        /// </summary>
        private string aktarilacakDepo = "";

        void mikroStoklariniAktar()
        {
            // Holds the EVRAKSIRA column, the server time as seconds since 1970-01-01. It is
            // reloaded on each row and passed as the fourth argument of every call.
            int sno = 0;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            string depo = aktarilacakDepo;
            try
            {
                conn.Open();
                // MIKTAR is the depot quantity and DDPMIKTAR the quantity at the address. The
                // address is sto_yer_kod, or the depot code when that field's length is 0.
                string dutySql = "SELECT sto_yer_kod,DATEDIFF(SECOND,'1970-01-01 00:00:00',GETDATE()) AS EVRAKSIRA,sto_kod,sto_birim1_ad,sto_detay_takip,sto_yer_kod,dbo.fn_DepodakiMiktar(sto_kod,@depo,getdate()) AS MIKTAR,dbo.mbt_adrestekiMiktar(sto_kod,@depo,(case when LEN(sto_yer_kod)=0 THEN @depo ELSE sto_yer_kod END)) AS DDPMIKTAR FROM STOKLAR ORDER BY sto_kod ASC";
                SqlCommand dutyCmd = new SqlCommand(dutySql, conn);
                dutyCmd.Parameters.AddWithValue("@depo", depo);
                SqlDataReader dutyReader = dutyCmd.ExecuteReader();
                // Counts outer STOKLAR rows. It goes up once per product, even when no call is
                // made, so every lot or serial of one product sends the same value.
                int sayac = 0;
                Islemler.arayuzdeCalistir(this, () => lblMesaj.Text = "Bekleyiniz.....");
                while (dutyReader.Read())
                {
                    sno = int.Parse(dutyReader["EVRAKSIRA"].ToString());
                    string adrKodu = dutyReader["sto_yer_kod"].ToString();
                    // An empty address falls back to the depot code, matching the CASE in the
                    // query, so the call writes the same address the quantity was measured at.
                    if (adrKodu == "") adrKodu = depo;
                    string mesaj = dutyReader["sto_kod"].ToString() +" Kesinleştiriliyor... Bekleyiniz.....";
                    Islemler.arayuzdeCalistir(this, () => lblMesaj.Text = mesaj);
                    // Detail-tracking codes: "0" handles the product as a whole, "2" per lot, "3"
                    // per serial. Any other value makes no call.
                    if (dutyReader["sto_detay_takip"].ToString() == "0") //Normal
                    {
                        float mikroMiktar = 0;
                        float depoMiktar = 0;
                        // A non-numeric value throws into the outer catch. That ends the whole run
                        // and shows the exception message.
                        mikroMiktar = float.Parse(dutyReader["MIKTAR"].ToString());
                        depoMiktar = float.Parse(dutyReader["DDPMIKTAR"].ToString());
                        float miktar = 0;
                        miktar = mikroMiktar - depoMiktar;
                        float ffMiktar = miktar;
                        string piHar = "G";
                        // The direction code comes from the sign and the amount is sent as a
                        // positive number. With depot 10 and address 4, miktar is 6, giving "G"
                        // and 6. With depot 3 and address 5, miktar is -2, giving "C" and ffMiktar
                        // 2.
                        if (depoMiktar > mikroMiktar)
                        {
                            piHar = "C";
                            if (miktar < 0) ffMiktar = -1 * miktar;
                        }
                        // Equal quantities send nothing. Any exception from the call, including
                        // int.Parse of the depot code, is swallowed and the loop moves on.
                        if (miktar != 0)
                        {
                            try
                            {
                                ws.AdresYerlesimKaydet(
                             "", "", "MIKRO", sno, DateTime.Today, 
                             DateTime.Now, DateTime.Now, 
                             int.Parse(depo), dutyReader["sto_kod"].ToString(),
                             "", 0, "", 
                             ffMiktar, sayac, 0,
                             adrKodu, "", "000-000-00", 
                             "111-111-111", "ADRESLEME", 
                             piHar, "NORMAL", 
                             1, 0);
                            }
                            catch { }
                        }
                    }

                    if (dutyReader["sto_detay_takip"].ToString() == "2") //Partili
                    {
                        // The outer reader still occupies conn, so the per-lot query runs on a
                        // second connection opened here and closed after its rows.
                        SqlConnection parconn = new SqlConnection(frmGiris.connString);
                        try
                        {
                            parconn.Open();
                            // One row per PARTILOT lot of this product, with the lot's depot
                            // quantity and its quantity at adrKodu. ISNULL turns a missing address
                            // quantity into 0.
                            string dutySql1 = "SELECT pl_partikodu,pl_lotno,dbo.fn_DepodakiPartiliMiktar(pl_stokkodu,@depo,getdate(),pl_partikodu,pl_lotno) AS PMIKTAR,ISNULL(dbo.mbt_adrestekiPartiLotMiktar(pl_stokkodu,pl_partikodu,pl_lotno,@depo,@adrKodu),0) as DPMIKTAR from PARTILOT where pl_stokkodu=@stokKodu";
                            SqlCommand dutyCmd1 = new SqlCommand(dutySql1, parconn);
                            dutyCmd1.Parameters.AddWithValue("@depo", depo);
                            dutyCmd1.Parameters.AddWithValue("@adrKodu", adrKodu);
                            dutyCmd1.Parameters.AddWithValue("@stokKodu", dutyReader["sto_kod"].ToString());
                            SqlDataReader dutyReader1 = dutyCmd1.ExecuteReader();
                            while (dutyReader1.Read())
                            {
                                float mikroMiktar = 0;
                                float depoMiktar = 0;
                                mikroMiktar = float.Parse(dutyReader1["PMIKTAR"].ToString());
                                depoMiktar = float.Parse(dutyReader1["DPMIKTAR"].ToString());
                                float miktar = 0;
                                miktar = mikroMiktar - depoMiktar;
                                float ffMiktar = miktar;
                                string piHar = "G";
                                if (depoMiktar > mikroMiktar)
                                {
                                    piHar = "C";
                                    if (miktar < 0) ffMiktar = -1 * miktar;
                                }
                                if (miktar != 0)
                                {
                                    try
                                    {
                                        // The same difference rule as for plain products, applied
                                        // to each lot. The lot code and lot number are passed, and
                                        // pl_lotno must parse as an int or that lot is skipped.
                                        ws.AdresYerlesimKaydet(
                                     "", "", "MIKRO", sno, DateTime.Today,
                                     DateTime.Now, DateTime.Now,
                                     int.Parse(depo), dutyReader["sto_kod"].ToString(),
                                     dutyReader1["pl_partikodu"].ToString(), int.Parse(dutyReader1["pl_lotno"].ToString()), "",
                                     ffMiktar, sayac, 0,
                                     adrKodu, "", "000-000-00",
                                     "111-111-111", "ADRESLEME",
                                     piHar, "NORMAL",
                                     1, 0);
                                    }
                                    catch { }
                                }
                            }
                            dutyReader1.Close();
                            parconn.Close();
                        }
                        catch { parconn.Close(); }
                    }

                    if (dutyReader["sto_detay_takip"].ToString() == "3") //Serili
                    {
                        SqlConnection parconn = new SqlConnection(frmGiris.connString);
                        try
                        {
                            parconn.Open();
                            // GROUP BY gives one row per serial number of the product, even if
                            // CIHAZ_HAREKETLERI holds several movements for it.
                            string dutySql1 = "SELECT ChHar_StokKodu,ChHar_SeriNo,dbo.fn_DepodakiSeriliMiktar(ChHar_StokKodu,@depo,getdate(),ChHar_SeriNo) AS PMIKTAR,ISNULL(dbo.mbt_adrestekiSeriliMiktar(ChHar_StokKodu,ChHar_SeriNo,@depo,@adrKodu),0) as DPMIKTAR from CIHAZ_HAREKETLERI where ChHar_StokKodu=@stokKodu GROUP BY ChHar_StokKodu,ChHar_SeriNo";
                            SqlCommand dutyCmd1 = new SqlCommand(dutySql1, parconn);
                            dutyCmd1.Parameters.AddWithValue("@depo", depo);
                            dutyCmd1.Parameters.AddWithValue("@adrKodu", adrKodu);
                            dutyCmd1.Parameters.AddWithValue("@stokKodu", dutyReader["sto_kod"].ToString());
                            SqlDataReader dutyReader1 = dutyCmd1.ExecuteReader();
                            while (dutyReader1.Read())
                            {
                                float mikroMiktar = 0;
                                float depoMiktar = 0;
                                mikroMiktar = float.Parse(dutyReader1["PMIKTAR"].ToString());
                                depoMiktar = float.Parse(dutyReader1["DPMIKTAR"].ToString());
                                float miktar = 0;
                                miktar = mikroMiktar - depoMiktar;
                                float ffMiktar = miktar;
                                string piHar = "G";
                                if (depoMiktar > mikroMiktar)
                                {
                                    piHar = "C";
                                    if (miktar < 0) ffMiktar = -1 * miktar;
                                }
                                if (miktar != 0)
                                {
                                    try
                                    {
                                        // For serials the lot fields are "" and 0, and the serial
                                        // number goes in the lot-number argument's neighbour.
                                        ws.AdresYerlesimKaydet(
                                     "", "", "MIKRO", sno, DateTime.Today,
                                     DateTime.Now, DateTime.Now,
                                     int.Parse(depo), dutyReader["sto_kod"].ToString(),
                                     "", 0, dutyReader1["ChHar_SeriNo"].ToString(),
                         ffMiktar, sayac, 0,
                                     adrKodu, "", "000-000-00",
                                     "111-111-111", "ADRESLEME",
                                     piHar, "NORMAL",
                                     1, 0);
                                    }
                                    catch { }
                                }
                            }
                            dutyReader1.Close();
                            parconn.Close();
                        }
                        catch { parconn.Close(); }
                    }


                    sayac++;
                }
                dutyReader.Close();
                conn.Close();
                // Reached only when every STOKLAR row was read without an outer exception.
                Islemler.arayuzdeCalistir(this, () => lblMesaj.Text = depo + " Kesinleştirmesi tamamlanmıştır....");
            }
            catch (Exception ex)
            {
                conn.Close();
                Islemler.arayuzdeCalistir(this, () => lblMesaj.Text = ex.Message);
            }
            // Runs after both the success and the error paths, so the button always comes back.
            Islemler.arayuzdeCalistir(this, () => btnBaslat.Enabled = true);
        }

        private void frmDepoKesinlestirme_Load(object sender, EventArgs e)
        {
            // Sets the endpoint before any run. This query runs on the UI thread, and an exception
            // here propagates out of the Load handler.
            ws.Url = frmGiris.webServiceUrl;
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            conn.Open();
            string sql = "SELECT dep_no from DEPOLAR ORDER BY dep_no ASC";
            SqlCommand cmd = new SqlCommand(sql, conn);
            SqlDataReader reader = cmd.ExecuteReader();
            while(reader.Read())
            {
                // Depot numbers are added as text in ascending order; the worker later converts
                // the chosen one with int.Parse.
                cmbDepo.Items.Add(reader["dep_no"].ToString());
            }
            reader.Close();
            conn.Close();
        }
    }
}
