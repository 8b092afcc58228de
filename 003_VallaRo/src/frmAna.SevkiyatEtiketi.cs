/*
 * Loads report and label data from the SQL database and prints pending shipment labels from a
 * polling timer. Design menu handlers build fixed sample queries, fill a DataSet through
 * DataSetDondur and open a report designer on it. On each tick, timerYazdirma refreshes the
 * pending and printed counters, then runs the print passes. The shipment pass takes one active row
 * from MBTSEVKIYATETIKETLERI and prints one label per package. The lookup helpers fill in depot,
 * address number, delivery type and contact person. It then sets that row's AKTIF to 0 so the next
 * tick moves on to the next row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace VallaRo
{
    public partial class frmAna : Form
    {
        //Reporttaki datasetinin içerisine data doldurma
        public System.Data.DataSet DataSetDondur(string sql)
        {
            // A new connection is opened for each call and closed on both paths, so callers share
            // no connection state with this method.
            System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(frmGiris.connString);
            System.Data.DataSet com = new System.Data.DataSet();
            try
            {
                sqlConn.Open();
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(sql, sqlConn);
                // Report bindings expect the rows in a table named "Dt". The column set is
                // whatever the SELECT returns, so a changed query changes the fields the designer
                // offers.
                da.Fill(com, "Dt");
                sqlConn.Close();
            }
            catch
            {
                // Any failure is swallowed here, so the caller gets back an empty DataSet with no
                // "Dt" table, not an exception.
                sqlConn.Close();

            }
            return com;
        }

        /// <summary>
        /// The query result is also kept in the form's secilenSorguCumlesi field, which the other
        /// design handlers overwrite in turn.
        /// </summary>
        private void siparişTasarımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // It joins orders, customers, stock items and customer addresses with comma joins and
            // WHERE conditions. It is pinned to document series '' and sequence 1, so the designer
            // gets the rows of that one sample document to lay out against.
            this.secilenSorguCumlesi = "SELECT SH.*,M.*,S.*,MA.* FROM SIPARISLER SH,CARI_HESAPLAR M,STOKLAR S,CARI_HESAP_ADRESLERI MA WHERE MA.adr_cari_kod=M.cari_kod AND SH.sip_stok_kod=S.sto_kod and SH.sip_musteri_kod=M.cari_kod and SH.sip_cins=1 AND SH.sip_tip=0 and SH.sip_evrakno_seri='' AND SH.sip_evrakno_sira=1";

            Reportlar.Default Raporla = new Reportlar.Default();
            Raporla.DisplayName = "Sipariş Hareketleri";
            Raporla.Name = "Sipariş Hareketleri";
            // The data is bound before ShowDesigner is called, so the field list is filled when
            // the designer opens. An empty DataSet from a failed query still opens it, but with no
            // fields.
            Raporla.DataSource = DataSetDondur(secilenSorguCumlesi);
            Raporla.ShowDesigner();

        }

        private void irsaliyeTasarımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The WHERE conditions sth_evraktip=1, sth_cins=1, sth_normal_iade=0 and sth_tip=0
            // narrow stock movements to one document kind. The series and sequence again pin the
            // query to a single sample document.
            this.secilenSorguCumlesi = "SELECT SH.*,M.*,S.*,MA.* FROM STOK_HAREKETLERI SH,CARI_HESAPLAR M,STOKLAR S,CARI_HESAP_ADRESLERI MA WHERE MA.adr_cari_kod=M.cari_kod AND SH.sth_stok_kod=S.sto_kod and SH.sth_cari_kodu=M.cari_kod AND SH.sth_evraktip=1 and SH.sth_cins=1 AND SH.sth_normal_iade=0 AND SH.sth_tip=0 and SH.sth_evrakno_seri='' AND SH.sth_evrakno_sira=1";

            Reportlar.Default Raporla = new Reportlar.Default();
            Raporla.DisplayName = "Stok Hareketleri";
            Raporla.Name = "Stok Hareketleri";
            Raporla.DataSource = DataSetDondur(secilenSorguCumlesi);
            Raporla.ShowDesigner();
        }

        private void dATTasarımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only stock movements and stock items are joined here, so no customer or address
            // columns reach this designer.
            this.secilenSorguCumlesi = "SELECT SH.*,S.* FROM STOK_HAREKETLERI SH,STOKLAR S WHERE SH.sth_stok_kod=S.sto_kod AND SH.sth_evraktip=1 and SH.sth_cins=1 AND SH.sth_normal_iade=0 AND SH.sth_tip=0 and SH.sth_evrakno_seri='' AND SH.sth_evrakno_sira=1";

            Reportlar.Default Raporla = new Reportlar.Default();
            Raporla.DisplayName = "DAT Hareketleri";
            Raporla.Name = "DAT Hareketleri";
            Raporla.DataSource = DataSetDondur(secilenSorguCumlesi);
            Raporla.ShowDesigner();
        }

        private void faturaTasarımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The query text and report names are the same as the irsaliye handler's, so both
            // menus open a designer on the same data.
            this.secilenSorguCumlesi = "SELECT SH.*,M.*,S.*,MA.* FROM STOK_HAREKETLERI SH,CARI_HESAPLAR M,STOKLAR S,CARI_HESAP_ADRESLERI MA WHERE MA.adr_cari_kod=M.cari_kod AND SH.sth_stok_kod=S.sto_kod and SH.sth_cari_kodu=M.cari_kod AND SH.sth_evraktip=1 and SH.sth_cins=1 AND SH.sth_normal_iade=0 AND SH.sth_tip=0 and SH.sth_evrakno_seri='' AND SH.sth_evrakno_sira=1";

            Reportlar.Default Raporla = new Reportlar.Default();
            Raporla.DisplayName = "Stok Hareketleri";
            Raporla.Name = "Stok Hareketleri";
            Raporla.DataSource = DataSetDondur(secilenSorguCumlesi);
            Raporla.ShowDesigner();
        }

        private void rafEtiketiDikTasarımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each label handler here and below creates a new report instance and opens its
            // designer without setting a DataSource.
            Reportlar.RafEtiketiDik etiketx = new Reportlar.RafEtiketiDik();
            etiketx.ShowDesigner();
        }

        private void lüEtiketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reportlar.Etiket4li etiketx = new Reportlar.Etiket4li();
            etiketx.ShowDesigner();
        }

        private void liEtiketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reportlar.Etiket5li etiketx = new Reportlar.Etiket5li();
            etiketx.ShowDesigner();
        }

        private void büyükEtiketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reportlar.BuyukEtiket etiketx = new Reportlar.BuyukEtiket();
            etiketx.ShowDesigner();

        }

        private void küçükEtiketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reportlar.KucukEtiket etiketx = new Reportlar.KucukEtiket();
            etiketx.ShowDesigner();
        }

        private void dağıtıcıEtiketiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reportlar.DagiticiEtiket etiketx = new Reportlar.DagiticiEtiket();
            etiketx.ShowDesigner();
        }

        private void şablonTasarımlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
          

        }

        /// <summary>
        /// Each tick runs in order: refresh the counters, then print the Tortabex labels, the
        /// system-defined labels and the shipment labels.
        /// </summary>
        private void timerYazdirma_Tick(object sender, EventArgs e)
        {
            EtiketSayilari();
            // The timer is stopped while the print runs execute and started again at the end,
            // which restarts its interval from the end of the run. If a run throws out of this
            // handler, the re-enable line is not reached.
            timerYazdirma.Enabled = false;
            // The Tortabex label run happens only when the database name contains QUAVAVIA. The
            // other two runs happen on every database.
            if (frmGiris.veriTabaniAdi.Contains("QUAVAVIA"))
            {
                EtiketYazDevexTortabex();
            }
            // These two runs happen on every tick whatever the database name, after the optional
            // Tortabex run.
            EtiketYazDevexSistemeTanimliOlanlar();
            EtiketYazDevexSevkiyat();
            timerYazdirma.Enabled = true;
        }

        /// <summary>
        /// Reads four counters over one connection and writes them to the status labels and button.
        /// Shipment labels are counted by rows, and other labels are counted by summing
        /// ETIKETMIKTARI. AKTIF=1 means waiting and AKTIF=0 means printed.
        /// </summary>
        private void EtiketSayilari()
        {
            System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(frmGiris.connString);
            try
            {
                // The "0" defaults stay on screen only if a query returns no row. COUNT and
                // ISNULL(SUM) always return one row.
                string BeklenTesEtiketSayisi = "0";
                string BeklenEtiketSayisi = "0";
                string YazdirilsanTesEtiketSayisi = "0";
                string YazdirilanEtiketSayisi = "0";
                sqlConn.Open();
                // Each reader is closed before the next command runs on the same connection,
                // because the connection can hold only one open reader at a time.
                string Sorgu = "SELECT COUNT(*) AS SAYI FROM MBTSEVKIYATETIKETLERI WHERE AKTIF=1";
                System.Data.SqlClient.SqlDataReader sqlReader;
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(Sorgu, sqlConn);
                sqlReader = cmd.ExecuteReader();
                if (sqlReader.Read())
                {
                    BeklenTesEtiketSayisi = sqlReader["SAYI"].ToString();
                }
                sqlReader.Close();
                Sorgu = "SELECT COUNT(*) AS SAYI FROM MBTSEVKIYATETIKETLERI WHERE AKTIF=0";
                cmd = new System.Data.SqlClient.SqlCommand(Sorgu, sqlConn);
                sqlReader = cmd.ExecuteReader();
                if (sqlReader.Read())
                {
                    YazdirilsanTesEtiketSayisi = sqlReader["SAYI"].ToString();
                }
                sqlReader.Close();
                // ISNULL turns the NULL that SUM gives over zero rows into 0. For example, two
                // waiting rows with ETIKETMIKTARI 3 and 5 show 8.
                Sorgu = "SELECT ISNULL(SUM(ETIKETMIKTARI),0) AS SAYI FROM MBTETIKETLER WHERE AKTIF=1";
                cmd = new System.Data.SqlClient.SqlCommand(Sorgu, sqlConn);
                sqlReader = cmd.ExecuteReader();
                if (sqlReader.Read())
                {
                    BeklenEtiketSayisi = sqlReader["SAYI"].ToString();
                }
                sqlReader.Close();
                Sorgu = "SELECT ISNULL(SUM(ETIKETMIKTARI),0) AS SAYI FROM MBTETIKETLER WHERE AKTIF=0";
                cmd = new System.Data.SqlClient.SqlCommand(Sorgu, sqlConn);
                sqlReader = cmd.ExecuteReader();
                if (sqlReader.Read())
                {
                    YazdirilanEtiketSayisi = sqlReader["SAYI"].ToString();
                }
                sqlReader.Close();
                sqlConn.Close();
                // The controls are updated only after all four queries succeed, so the display
                // never mixes old and new values.
                lblBekleyenSevkiyatEtiketiSayisi.Text = BeklenTesEtiketSayisi;
                lblBekleyenEtiketSayisi.Text = BeklenEtiketSayisi;
                lblYazdirilanSevkiyatEtiketiSayisi.Text = YazdirilsanTesEtiketSayisi;
                btnYazdirilanEtiketSayisi.Text = YazdirilanEtiketSayisi;



            }
            catch
            {
                // Any failure in any of the four queries replaces all four displays with "HATA".
                sqlConn.Close();
                lblBekleyenSevkiyatEtiketiSayisi.Text = "HATA";
                lblBekleyenEtiketSayisi.Text = "HATA";
                lblYazdirilanSevkiyatEtiketiSayisi.Text = "HATA";
                btnYazdirilanEtiketSayisi.Text = "HATA";
            }
           
            
            
        }

        /// <summary>
        /// Prints the labels for at most one waiting shipment row per call, the one with the lowest
        /// TERMINALNO. For each package number from 1 to the highest KOLINO, it builds a list of
        /// stock lines and prints it to the row's printer.
        /// </summary>
        private void EtiketYazDevexSevkiyat()
        {
            System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(frmGiris.connString);
            // It starts as null so the catch block can tell whether the second connection was ever
            // created before it closes it.
            System.Data.SqlClient.SqlConnection sqlConn2 = null;
            try
            {
               
               
                string sira = "0";
             
                sqlConn.Open();
                string QRYTopla = "Select * FROM MBTSEVKIYATETIKETLERI WHERE AKTIF=1 ORDER BY TERMINALNO ASC";
                System.Data.SqlClient.SqlDataReader sqlReader;
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(QRYTopla, sqlConn);
                sqlReader = cmd.ExecuteReader();
                // An if, not a loop, so one row is handled per tick. The reader stays open on
                // sqlConn while it is in use, so each helper below opens its own connection.
                if (sqlReader.Read())
                {
                    //1 ADET SEVKİYAT ETİKETİ YAZDIRILACAK
                    string IrsaliyeSeri = "";
                    string IrsaliyeSira = "";
                    string SiparisSeri = "";
                    string SiparisSira = "";
                    string DepoNo = "";
                    string YetkiliAdiSoyadi = "";
                    string AliciTelefon = "";
                    string TeslimTuru = "";
                    string AdresNo = "";
                    IrsaliyeSeri = sqlReader["IRSALIYESERI"].ToString();
                    IrsaliyeSira = sqlReader["IRSALIYESIRA"].ToString();
                    SiparisSeri = sqlReader["EVRAKSERI"].ToString();
                    SiparisSira = sqlReader["EVRAKSIRA"].ToString();
                    // The depot, address number and delivery type are looked up once per row and
                    // reused on every package label. Each helper falls back to "0" or "" when it
                    // finds no match.
                    DepoNo = irsaliyedenDepoBul(IrsaliyeSeri, IrsaliyeSira);
                    AdresNo = irsaliyedenAdresNoBul(IrsaliyeSeri, IrsaliyeSira);
                    TeslimTuru = siparistenTeslimTuruBul(SiparisSeri, SiparisSira);
                    string QRYTopla2 = "SELECT MAX(KOLINO) AS KOLISAYISI FROM MBTADRESYERLESIM WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND EVRAKTIPI IN('SATISIRSALIYESI','SIPARISSEVK')";
                    // A second connection is used because sqlConn is still busy with the open
                    // reader on the shipment row.
                    sqlConn2 = new System.Data.SqlClient.SqlConnection(frmGiris.connString);
                    sqlConn2.Open();
                    System.Data.SqlClient.SqlCommand cmd2 = new System.Data.SqlClient.SqlCommand(QRYTopla2, sqlConn2);
                    cmd2.Parameters.AddWithValue("@evrakSeri", IrsaliyeSeri);
                    cmd2.Parameters.AddWithValue("@evrakSira", IrsaliyeSira);
                    System.Data.SqlClient.SqlDataReader sqlReader2 = cmd2.ExecuteReader();
                    int KoliSayisi = 0;
                    if (sqlReader2.Read())
                    {
                        // MAX over no matching rows gives NULL, which ToString turns into "". The
                        // package count is then 0, the loop prints nothing, and the row is still
                        // marked printed below.
                        if (sqlReader2["KOLISAYISI"].ToString() == "" || sqlReader2["KOLISAYISI"].ToString() == null)
                            KoliSayisi = 0;
                        else
                            KoliSayisi = int.Parse(sqlReader2["KOLISAYISI"].ToString());


                    }
                    sqlReader2.Close();
                    // Packages are assumed to be numbered 1 to KoliSayisi. With a MAX of 4, the
                    // loop queries KOLINO 1, 2, 3 and 4, even if one of those numbers has no rows.
                    for (int i = 0; i < KoliSayisi; i++)
                    {
                        string QRYTopla3 = "SELECT AY.STOKKODU,S.sto_isim,S.sto_birim1_ad,SUM(AY.MIKTAR) AS TOPLAMMIKTAR,M.cari_kod,M.cari_unvan1,M.cari_unvan2,MA.adr_tel_no1,MA.adr_tel_no2,MA.adr_cadde,MA.adr_sokak,MA.adr_mahalle,MA.adr_Semt,MA.adr_Apt_No,MA.adr_Daire_No,MA.adr_ilce,MA.adr_il,MA.adr_ulke,AY.KOLINO FROM MBTADRESYERLESIM AY,STOKLAR S,CARI_HESAPLAR M,STOK_HAREKETLERI SH,CARI_HESAP_ADRESLERI MA WHERE M.cari_kod=MA.adr_cari_kod AND AY.STOKKODU=SH.sth_stok_kod and AY.EVRAKSERI=SH.sth_evrakno_seri and  AY.EVRAKSIRA=SH.sth_evrakno_sira and M.cari_kod=SH.sth_cari_kodu and S.sto_kod=AY.STOKKODU AND AY.KOLINO=@koliNo AND AY.EVRAKSERI=@evrakSeri AND AY.EVRAKSIRA=@evrakSira AND AY.EVRAKTIPI IN('SATISIRSALIYESI','SIPARISSEVK') GROUP BY AY.STOKKODU,S.sto_isim,M.cari_unvan1,M.cari_unvan2,MA.adr_cadde,MA.adr_sokak,MA.adr_mahalle,MA.adr_Semt,MA.adr_Apt_No,MA.adr_Daire_No,MA.adr_ilce,MA.adr_il,MA.adr_ulke,S.sto_birim1_ad,M.cari_kod,MA.adr_tel_no1,MA.adr_tel_no2,AY.KOLINO";
                        // It runs on sqlConn2 after sqlReader2 is closed, and each sqlReader3 is
                        // closed before the next pass, since that connection can hold only one
                        // open reader at a time.
                        System.Data.SqlClient.SqlCommand cmd3 = new System.Data.SqlClient.SqlCommand(QRYTopla3, sqlConn2);
                        cmd3.Parameters.AddWithValue("@koliNo", (i + 1).ToString());
                        cmd3.Parameters.AddWithValue("@evrakSeri", IrsaliyeSeri);
                        cmd3.Parameters.AddWithValue("@evrakSira", IrsaliyeSira);
                        System.Data.SqlClient.SqlDataReader sqlReader3 = cmd3.ExecuteReader();
                        VallaRo.SevkiyatEtiketiMaster sevkiyatEtiketiMaster = new VallaRo.SevkiyatEtiketiMaster();

                        // SiraNo is declared inside the package loop, so line numbering starts
                        // again at 1 on each package's label.
                        int SiraNo = 1;

                        while (sqlReader3.Read())
                        {
                            VallaRo.SevkiyatEtiketiMaster sevkiyatEtiketiMaster1 = new VallaRo.SevkiyatEtiketiMaster();
                            sevkiyatEtiketiMaster1.SiraNo = SiraNo.ToString();
                            sevkiyatEtiketiMaster1.Adres = sqlReader3["adr_cadde"].ToString() + " " + sqlReader3["adr_sokak"].ToString();
                            sevkiyatEtiketiMaster1.BirimKodu = sqlReader3["sto_birim1_ad"].ToString();
                            sevkiyatEtiketiMaster1.BasimTarihi = String.Format("{0:dd-MM-yyyy HH:mm:ss}", DateTime.Now);
                            sevkiyatEtiketiMaster1.FaturaNumarasi = IrsaliyeSeri + " " + IrsaliyeSira;
                            sevkiyatEtiketiMaster1.Il = sqlReader3["adr_il"].ToString();
                            sevkiyatEtiketiMaster1.Ilce = sqlReader3["adr_ilce"].ToString();
                            sevkiyatEtiketiMaster1.IrsaliyeNumarasi = IrsaliyeSeri + " " + IrsaliyeSira;
                            sevkiyatEtiketiMaster1.Miktar = sqlReader3["TOPLAMMIKTAR"].ToString();
                            sevkiyatEtiketiMaster1.MusteriKodu = sqlReader3["cari_kod"].ToString();
                            // Example: order A/12, waybill B/7, depot 1, delivery type "3-X", 4
                            // packages and package 2 give
                            // "SIPNO-A-12-IRSNO-B-7-DEPO-1-TT-3-X--KOLI-4-2". The double dash
                            // before KOLI comes from the literal.
                            string paletNo = "SIPNO-" + SiparisSeri + "-" + SiparisSira + "-IRSNO-" + IrsaliyeSeri + "-" + IrsaliyeSira + "-DEPO-" + DepoNo + "-TT-" + TeslimTuru + "--KOLI-" + KoliSayisi + "-" + sqlReader3["KOLINO"].ToString();
                            sevkiyatEtiketiMaster1.PaletBarkodu = paletNo;
                            sevkiyatEtiketiMaster1.PaletMiktari = KoliSayisi.ToString(); ;
                            sevkiyatEtiketiMaster1.PaletNo = (i + 1).ToString();
                            sevkiyatEtiketiMaster1.SiparisNumarasi = SiparisSeri + " " + SiparisSira;
                            sevkiyatEtiketiMaster1.StokAdi = sqlReader3["sto_isim"].ToString();
                            sevkiyatEtiketiMaster1.StokKodu = sqlReader3["STOKKODU"].ToString();
                            sevkiyatEtiketiMaster1.Telefon = sqlReader3["adr_tel_no1"].ToString() + " " + sqlReader3["adr_tel_no2"].ToString();
                            sevkiyatEtiketiMaster1.Ulke = sqlReader3["adr_ulke"].ToString();
                            sevkiyatEtiketiMaster1.Unvan = sqlReader3["cari_unvan1"].ToString();
                            // The contact lookup opens a new connection for every stock line,
                            // using the customer code from this row and the address number found
                            // earlier.
                            YetkiliAdiSoyadi = YetkiliBul(sqlReader3["cari_kod"].ToString(), AdresNo);
                            sevkiyatEtiketiMaster1.YetkiliAdiSoyadi = YetkiliAdiSoyadi;
                            sevkiyatEtiketiMaster1.TeslimTuru = TeslimTuru;
                            sevkiyatEtiketiMaster1.AliciTelefon = AliciTelefon;
                            sevkiyatEtiketiMaster1.DepoNo = DepoNo;
                            sevkiyatEtiketiMaster.Lists.Add(sevkiyatEtiketiMaster1);
                            SiraNo++;

                        }
                        sqlReader3.Close();




                        // The template and printer names are read from the outer shipment row,
                        // which is still open, so every package uses the same template and
                        // printer.
                        string SablonAdi = sqlReader["SABLONADI"].ToString();
                        string dosyaYolu = "";
                        dosyaYolu = clsGuncelle.kayitliSablonDosyaYolu(SablonAdi + ".repx");
                        // A saved .repx file takes precedence. When the lookup returns a path,
                        // that layout is loaded into a blank label and bound to this package's
                        // list.
                        if (dosyaYolu != "")
                        {
                            VallaRo.EtiketSablonlari.BosEtiket bosEtiket = new VallaRo.EtiketSablonlari.BosEtiket();

                            bosEtiket.LoadLayout(dosyaYolu);
                            bosEtiket.DataSource = sevkiyatEtiketiMaster.Lists;
                            // Print is called once per package, so a shipment with four packages
                            // sends four print jobs to the printer named in YAZICIADI.
                            bosEtiket.Print(sqlReader["YAZICIADI"].ToString());
                        }
                        else if (SablonAdi == "SevkiyatEtiketi")
                        {
                            // This built-in template is used only when no saved file was found and
                            // the name is exactly "SevkiyatEtiketi". Any other name prints nothing
                            // for the package.
                            VallaRo.EtiketSablonlari.SevkiyatEtiketi sevkiyatEtiketi = new VallaRo.EtiketSablonlari.SevkiyatEtiketi();
                            sevkiyatEtiketi.DataSource = sevkiyatEtiketiMaster.Lists;

                            sevkiyatEtiketi.Print(sqlReader["YAZICIADI"].ToString());

                        }
                    }
                    // The second connection is closed after the last package, so it serves the MAX
                    // query and every package query.
                    sqlConn2.Close();


                    // Setting AKTIF to 0 takes the row out of the next tick's query and moves it
                    // to the printed counter. If anything above throws, this is skipped and the
                    // row is tried again on the next tick.
                    Islemler.sqlCalistir("UPDATE MBTSEVKIYATETIKETLERI SET AKTIF=0 WHERE ID=" + sqlReader["ID"].ToString(), false, "", "");
                }
                sqlReader.Close();
                sqlConn.Close();


            }
            catch (Exception ex)
            {
                // Both connections are closed before the message box is shown. The modal box then
                // holds the tick handler until it is dismissed.
                sqlConn.Close();
                if (sqlConn2 != null) sqlConn2.Close();
                MessageBox.Show("BILGI : " + ex.Message.ToString(), "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Returns the order's delivery type code and name joined with "-", such as "5-X". The
        /// inner join means an order whose type has no TESLIM_TURLERI entry gives "", and so does
        /// any failure.
        /// </summary>
        private string siparistenTeslimTuruBul(string siparisSeri, string siparisSira)
        {
            string TeslimTuru = "";
            System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(frmGiris.connString);
            try
            {


                sqlConn.Open();
                string QRYTopla = "SELECT TOP 1 sip_teslimturu,tslt_ismi,sip_depono FROM SIPARISLER,TESLIM_TURLERI WHERE sip_teslimturu=tslt_kod and sip_evrakno_seri=@siparisSeri and sip_evrakno_sira=@siparisSira";
                System.Data.SqlClient.SqlDataReader sqlReader;
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(QRYTopla, sqlConn);
                // A null argument is sent as SQL NULL, which the = comparison never matches, so
                // the method then returns "".
                cmd.Parameters.AddWithValue("@siparisSeri", (object)siparisSeri ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@siparisSira", (object)siparisSira ?? DBNull.Value);
                sqlReader = cmd.ExecuteReader();
                if (sqlReader.Read())
                {


                    TeslimTuru = sqlReader["sip_teslimturu"].ToString() + "-" + sqlReader["tslt_ismi"].ToString();

                }
                sqlReader.Close();
                sqlConn.Close();


            }
            catch
            {
                sqlConn.Close();

            }
            return TeslimTuru;
            
        }

        /// <summary>
        /// Returns the first and last name of a contact for the customer and address number, joined
        /// by a space. It returns "" when none is found or the query fails.
        /// </summary>
        private string YetkiliBul(string cari_kod, string adresNo)
        {
            string YetkiliAdiSoyadi = "";
            System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(frmGiris.connString);
            try
            {


                sqlConn.Open();
                string QRYTopla = "select mye_isim,mye_soyisim,mye_cep_telno,mye_email_adres from CARI_HESAP_YETKILILERI where mye_cari_kod=@cariKod and mye_adres_no=@adresNo";
                System.Data.SqlClient.SqlDataReader sqlReader;
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(QRYTopla, sqlConn);
                cmd.Parameters.AddWithValue("@cariKod", (object)cari_kod ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@adresNo", (object)adresNo ?? DBNull.Value);
                sqlReader = cmd.ExecuteReader();
                // With several contacts on the same address, only the first row read is used. The
                // query has no ORDER BY, so which one that is depends on the database.
                if (sqlReader.Read())
                {
                    YetkiliAdiSoyadi = sqlReader["mye_isim"].ToString() + " " + sqlReader["mye_soyisim"].ToString();

                }
                sqlReader.Close();
                sqlConn.Close();


            }
            catch
            {
                sqlConn.Close();

            }
            return YetkiliAdiSoyadi;
        }

        /// <summary>
        /// Returns the address number from the first stock movement row of the waybill. The default
        /// "0" is kept when no row matches or the query fails.
        /// </summary>
        private string irsaliyedenAdresNoBul(string irsaliyeSeri, string irsaliyeSira)
        {
            string AdresNo = "0";
            System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(frmGiris.connString);
            try
            {


                sqlConn.Open();
                string QRYTopla = "SELECT sth_adres_no FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@irsaliyeSeri and sth_evrakno_sira=@irsaliyeSira";
                System.Data.SqlClient.SqlDataReader sqlReader;
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(QRYTopla, sqlConn);
                cmd.Parameters.AddWithValue("@irsaliyeSeri", (object)irsaliyeSeri ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@irsaliyeSira", (object)irsaliyeSira ?? DBNull.Value);
                sqlReader = cmd.ExecuteReader();
                if (sqlReader.Read())
                {
                    // A NULL column value becomes "" here, not the "0" default.
                    AdresNo = sqlReader["sth_adres_no"].ToString();

                }
                sqlReader.Close();
                sqlConn.Close();


            }
            catch
            {
                sqlConn.Close();

            }
            return AdresNo;
        }

        /// <summary>
        /// Returns the outgoing depot number from the first stock movement row of the waybill. The
        /// default is "0" when nothing matches or the query fails.
        /// </summary>
        private string irsaliyedenDepoBul(string irsaliyeSeri, string irsaliyeSira)
        {
            string DepoNo = "0";
            System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(frmGiris.connString);
            try
            {


                sqlConn.Open();
                string QRYTopla = "SELECT sth_cikis_depo_no FROM STOK_HAREKETLERI WHERE sth_evrakno_seri=@irsaliyeSeri and sth_evrakno_sira=@irsaliyeSira";
                System.Data.SqlClient.SqlDataReader sqlReader;
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(QRYTopla, sqlConn);
                cmd.Parameters.AddWithValue("@irsaliyeSeri", (object)irsaliyeSeri ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@irsaliyeSira", (object)irsaliyeSira ?? DBNull.Value);
                sqlReader = cmd.ExecuteReader();
                if (sqlReader.Read())
                {


                    // Only the first row is read, so a waybill whose lines leave from different
                    // depots reports just the depot of that row.
                    DepoNo = sqlReader["sth_cikis_depo_no"].ToString();

                }
                sqlReader.Close();
                sqlConn.Close();


            }
            catch
            {
                sqlConn.Close();

            }
            return DepoNo;
        }
    }
}
