/*
 * Prints queued label jobs from MBTETIKETLER through DevExpress report templates and sets AKTIF=0
 * on each job it clears. EtiketYazDevexSistemeTanimliOlanlar reads jobs joined to the printer
 * definitions registered for this computer and print type. For each job it builds a one-row
 * EtiketClass from the queue row plus Stoklar and Islemler lookups, then prints with a saved .repx
 * layout or a built-in template class. EtiketYazDevexTortabex walks active large, distributor and
 * small jobs terminal by terminal. It ensures a parti/lot card exists, fills template labels from
 * stock and lot tables, and clears a job only when none of its Print calls failed. The menu
 * handlers open report and shipment forms.
 */
namespace VallaRo
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraReports.UI;
    using VallaRo.EtiketSablonlari;
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmAna : Form
    {
        /// <summary>
        /// Prints every active shelf, product and lot label assigned to this computer's printers,
        /// then marks each job inactive. Any exception closes the connection, ends the pass and is
        /// shown as a message.
        /// </summary>
        private void EtiketYazDevexSistemeTanimliOlanlar() //10-04-2010 tarihinden UrunEtiketiPartiLotlu varmi kontrolü eklendi
        {
            // The connection is created outside the try so the catch can close it. It stays open
            // through the whole loop because the reader streams rows from it while each job is
            // printed.
            SqlConnection connection = new SqlConnection(frmGiris.connString);
            try
            {
                connection.Open();
                string cmdText = "";
                // Only the exact value "SERVER" selects the SERVER printer definitions; any other
                // value, including empty, runs the LOKAL query. Both queries match a job to a
                // printer by printer name, depot and terminal, and sort by terminal number.
                if (frmGiris.yazdirmaTipiSunucumuLokalmi == "SERVER")
                {
                    // Shipment, large, distributor and small labels are excluded here because
                    // EtiketYazDevexTortabex prints them.
                    cmdText = "Select ETK.* FROM MBTETIKETLER ETK,MBTYAZICITANIMLARI YT WHERE ETK.YAZICIADI=YT.YAZICI AND YT.YAZDIRMATIPI='SERVER' AND YT.BILGISAYARADI=@bilgisayarAdi AND ETK.AKTIF=1 AND ETK.SABLONADI NOT IN ('SevkiyatEtiketi','BuyukEtiket','DagiticiEtiket','KucukEtiket') AND YT.DEPONO=ETK.DEPONO AND YT.TERMINALNO=ETK.TERMINALNO ORDER BY ETK.TERMINALNO ASC";
                }
                else
                {
                    cmdText = "Select ETK.* FROM MBTETIKETLER ETK,MBTYAZICITANIMLARI YT WHERE ETK.YAZICIADI=YT.YAZICI AND YT.YAZDIRMATIPI='LOKAL' AND YT.BILGISAYARADI=@bilgisayarAdi AND ETK.AKTIF=1 AND ETK.SABLONADI NOT IN ('SevkiyatEtiketi','BuyukEtiket','DagiticiEtiket','KucukEtiket') AND YT.DEPONO=ETK.DEPONO AND YT.TERMINALNO=ETK.TERMINALNO ORDER BY ETK.TERMINALNO ASC";
                }
                SqlDataReader reader;
                SqlCommand command = new SqlCommand(cmdText, connection);
                // The computer name limits the result to jobs whose printer, depot and terminal
                // are defined for this machine; other jobs stay queued for whichever computer has
                // them defined.
                command.Parameters.AddWithValue("@bilgisayarAdi", frmGiris.bilgisayarAdi);
                reader = command.ExecuteReader();
                EtiketClass EtiketViewList = new EtiketClass();
                while (reader.Read())
                {
                    EtiketClass EtiketView = new EtiketClass();
                    // A scanned barcode on the job fills all five barcode fields. Otherwise
                    // Barkod1 to Barkod4 get the stock's barcode from Stoklar, and Barkod5 joins
                    // parti and lot, so PARTIKODU P1 and LOTNO 7 give "EAP1;7".
                    if (reader["OKUTULANBARKOD"].ToString() != "")
                    {
                        EtiketView.Barkod1 = reader["OKUTULANBARKOD"].ToString();
                        EtiketView.Barkod2 = reader["OKUTULANBARKOD"].ToString();
                        EtiketView.Barkod3 = reader["OKUTULANBARKOD"].ToString();
                        EtiketView.Barkod4 = reader["OKUTULANBARKOD"].ToString();
                        EtiketView.Barkod5 = reader["OKUTULANBARKOD"].ToString();
                    }
                    else
                    {
                        string barkodNo = this.Stoklar.stokBarkodNe(reader["STOKKODU"].ToString());
                        string str3 = "EA" + reader["PARTIKODU"].ToString() + ";" + reader["LOTNO"].ToString();
                        EtiketView.Barkod1 = barkodNo;
                        EtiketView.Barkod2 = barkodNo;
                        EtiketView.Barkod3 = barkodNo;
                        EtiketView.Barkod4 = barkodNo;
                        EtiketView.Barkod5 = str3;
                    }
                    // The print time is taken per row, so jobs printed in one pass can carry
                    // different times.
                    EtiketView.BasimTarihi = string.Format("{0:dd-MM-yyyy HH:mm:ss}", DateTime.Now);
                    EtiketView.Fiyat = this.Stoklar.stokFiyatiNe(reader["STOKKODU"].ToString(), reader["DEPONO"].ToString());
                    EtiketView.BirimKodu = this.Stoklar.stokBirimNe(reader["STOKKODU"].ToString());
                    // BIRIMFIYATBIRIMNO chooses the unit for which the unit price is computed.
                    // Empty or "0" falls back to unit "1", while a returned "-1" passes this check
                    // unchanged and goes to stokBirimFiyatiNe as is.
                    string birimFiyatBirimNo = Islemler.parametreDegerOku("BIRIMFIYATBIRIMNO", "-1");
                    if ((birimFiyatBirimNo == "") || (birimFiyatBirimNo == "0"))
                    {
                        birimFiyatBirimNo = "1";
                    }
                    EtiketView.BirimFiyat = this.Stoklar.stokBirimFiyatiNe(reader["STOKKODU"].ToString(), reader["DEPONO"].ToString(), birimFiyatBirimNo);
                    EtiketView.FiyatDegisiklikTarihi = string.Format("{0:dd-MM-yyyy}", this.Stoklar.stokFiyatiDegisiklikTarihi(reader["STOKKODU"].ToString(), reader["DEPONO"].ToString()), DateTime.Now);
                    EtiketView.Boyut = "";
                    // The currency is fixed to TL, and several text fields are set to empty
                    // strings, so any layout that binds them prints blanks.
                    EtiketView.DovizKodu = "TL";
                    EtiketView.EECKodu = "";
                    EtiketView.FirmaAdi = "";
                    EtiketView.Gorunum = "";
                    EtiketView.IcAmbalajAdedi = "";
                    EtiketView.Icindekiler = "";
                    EtiketView.LotNo = reader["LOTNO"].ToString();
                    EtiketView.Mensei = this.Stoklar.stokYerliUretimMiOku(reader["STOKKODU"].ToString());
                    EtiketView.Miktar = reader["MIKTAR"].ToString();
                    EtiketView.PartiKodu = reader["PARTIKODU"].ToString();
                    // PartiLotBarkodu and QRCodeData carry the same "stock;parti;lot" text, so
                    // stock ABC, parti P1 and lot 7 give "ABC;P1;7".
                    EtiketView.PartiLotBarkodu = string.Concat(new object[] { reader["STOKKODU"], ";", reader["PARTIKODU"], ";", reader["LOTNO"] });
                    EtiketView.QRCodeData = string.Concat(new object[] { reader["STOKKODU"], ";", reader["PARTIKODU"], ";", reader["LOTNO"] });
                    EtiketView.SeriNumarasi = reader["SERINUMARASI"].ToString();
                    EtiketView.SeriNumarasiBarkodu = reader["SERINUMARASI"].ToString();
                    EtiketView.SonKullanmaTarihi = this.Stoklar.partiLotKartiSKT(reader["PARTIKODU"].ToString(), reader["LOTNO"].ToString(), reader["STOKKODU"].ToString());
                    EtiketView.StokAdi1 = this.Stoklar.stokAdiNe(reader["STOKKODU"].ToString());
                    EtiketView.StokAdi2 = this.Stoklar.stokAdiNe(reader["STOKKODU"].ToString());
                    EtiketView.StokKodu = reader["STOKKODU"].ToString();
                    EtiketView.UrunAciklamasi = "";
                    // YERLIURETIMKOLONU switches domestic production tracking. An empty value is
                    // treated as "TAKIP YOK", which gives YerliUretim "TY". Any other value asks
                    // stokYerliUretimMi for the stock, giving "E" or "H".
                    string etiketKodlari_0 = Islemler.parametreDegerOku("YERLIURETIMKOLONU", "-1");
                    if (etiketKodlari_0 == "")
                    {
                        etiketKodlari_0 = "TAKIP YOK";
                    }
                    if (etiketKodlari_0 != "TAKIP YOK")
                    {
                        if (this.Stoklar.stokYerliUretimMi(reader["STOKKODU"].ToString()))
                        {
                            EtiketView.YerliUretim = "E";
                        }
                        else
                        {
                            EtiketView.YerliUretim = "H";
                        }
                    }
                    else
                    {
                        EtiketView.YerliUretim = "TY";
                    }
                    // EtiketViewList is recreated for each job, so each job's report gets a data
                    // source holding only this row.
                    EtiketViewList = new EtiketClass();
                    EtiketViewList.Lists.Add(EtiketView);
                    string sablonAdi = reader["SABLONADI"].ToString();
                    string sablonDosyasi = "";
                    // A saved layout file named after the template, such as RafEtiketi.repx, takes
                    // precedence over the built-in template classes below. When
                    // kayitliSablonDosyaYolu returns "", control falls through to the name checks.
                    sablonDosyasi = clsGuncelle.kayitliSablonDosyaYolu(sablonAdi + ".repx");
                    if (sablonDosyasi != "")
                    {
                        // BosEtiket serves as the host report. LoadLayout replaces its layout with
                        // the file's layout, and DataSource binds the single-row list built above.
                        BosEtiket report = new BosEtiket();
                        report.LoadLayout(sablonDosyasi);
                        report.DataSource = EtiketViewList.Lists;
                        // The domestic production picture is shown only when tracking is on and
                        // the stock is domestic. Otherwise it is shrunk to zero size so it takes
                        // no space, and any exception here is swallowed so the job still prints.
                        try
                        {
                            if (this.Stoklar.stokYerliUretimMi(reader["STOKKODU"].ToString()) && etiketKodlari_0 != "TAKIP YOK")
                            {
                                report.pcbYerliUretim.Visible = true;
                            }
                            else
                            {
                                report.pcbYerliUretim.Size = new Size(0, 0);
                            }
                        }
                        catch
                        {
                        }
                        // ETIKETMIKTARI must parse as an integer; a non-numeric value throws, and
                        // the outer catch then shows the error and abandons this job and every job
                        // after it in the same pass without marking them inactive. A count above
                        // 100 is reduced to a single copy, so 250 prints once, while 0 or a
                        // negative count prints nothing but still marks the job done.
                        int num = int.Parse(reader["ETIKETMIKTARI"].ToString());
                        if (num > 100) num = 1;

                        // Each copy is a separate Print call sent directly to the printer named in
                        // the job's YAZICIADI.
                        for (int i = 0; i < num; i++)
                        {
                            report.Print(reader["YAZICIADI"].ToString());
                        }
                        // The update runs only after every copy has printed. If Print throws, the
                        // outer catch ends the pass and this job stays active for the next pass.
                        Islemler.sqlCalistir("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=" + reader["ID"].ToString(), false, "", "");
                    }
                    else if (sablonAdi == "RafEtiketi")
                    {
                        // RafEtiketi is a built-in shelf template whose label texts are set
                        // directly from the row object, with the company title taken from
                        // frmGiris.etiketUnvan. Copy counting and clearing follow the same rules
                        // as the layout branch.
                        RafEtiketi etiket = new RafEtiketi();
                        etiket.DataSource = EtiketViewList.Lists;
                        etiket.lblFirmaAdi.Text = frmGiris.etiketUnvan;
                        etiket.lblBarkodEAN13.Text = EtiketView.Barkod1;
                        etiket.lblBirimFiyat.Text = EtiketView.BirimFiyat;
                        etiket.lblBirimKodu.Text = EtiketView.BirimKodu;
                        etiket.lblEtiketTarihi.Text = EtiketView.BasimTarihi;
                        etiket.lblFiyat.Text = EtiketView.Fiyat;
                        etiket.lblUrunAdi1.Text = EtiketView.StokAdi1;
                        etiket.lblUrunAdi2.Text = EtiketView.StokAdi2;
                        int num = int.Parse(reader["ETIKETMIKTARI"].ToString());
                        if (num > 100) num = 1;

                        for (int i = 0; i < num; i++)
                        {
                            etiket.Print(reader["YAZICIADI"].ToString());
                        }
                        Islemler.sqlCalistir("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=" + reader["ID"].ToString(), false, "", "");
                    }
                    else if (sablonAdi == "RafEtiketiDik")
                    {
                        // RafEtiketiDik is filled exactly like RafEtiketi; only the template class
                        // differs.
                        RafEtiketiDik dik = new RafEtiketiDik();
                        dik.DataSource = EtiketViewList.Lists;
                        dik.lblFirmaAdi.Text = frmGiris.etiketUnvan;
                        dik.lblBarkodEAN13.Text = EtiketView.Barkod1;
                        dik.lblBirimFiyat.Text = EtiketView.BirimFiyat;
                        dik.lblBirimKodu.Text = EtiketView.BirimKodu;
                        dik.lblEtiketTarihi.Text = EtiketView.BasimTarihi;
                        dik.lblFiyat.Text = EtiketView.Fiyat;
                        dik.lblUrunAdi1.Text = EtiketView.StokAdi1;
                        dik.lblUrunAdi2.Text = EtiketView.StokAdi2;
                        int num = int.Parse(reader["ETIKETMIKTARI"].ToString());
                        if (num > 100) num = 1;

                        for (int i = 0; i < num; i++)
                        {
                            dik.Print(reader["YAZICIADI"].ToString());
                        }
                        Islemler.sqlCalistir("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=" + reader["ID"].ToString(), false, "", "");
                    }
                    else if (sablonAdi == "SevkiyatEtiketi")
                    {
                    }
                    else if (sablonAdi == "UrunEtiketiPartiLotlu")
                    {
                        // The parti/lot product template shows barcode, lot, quantity, parti,
                        // expiry, stock name and stock code. A template name that matches no file
                        // and no branch prints nothing and gets no update, so the job stays
                        // active.
                        UrunEtiketiPartiLotlu etiket = new UrunEtiketiPartiLotlu();
                        etiket.DataSource = EtiketViewList.Lists;
                        etiket.lblBarkod.Text = EtiketView.Barkod1;
                        etiket.lblLotNo.Text = EtiketView.LotNo;
                        etiket.lblMiktar.Text = EtiketView.Miktar;
                        etiket.lblPartiKodu.Text = EtiketView.PartiKodu;
                        etiket.lblSKT.Text = EtiketView.SonKullanmaTarihi;
                        etiket.lblStokAdi.Text = EtiketView.StokAdi1;
                        etiket.lblStokKodu.Text = EtiketView.StokKodu;
                        int num = int.Parse(reader["ETIKETMIKTARI"].ToString());
                        if (num > 100) num = 1;

                        for (int i = 0; i < num; i++)
                        {
                            etiket.Print(reader["YAZICIADI"].ToString());
                        }
                        Islemler.sqlCalistir("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=" + reader["ID"].ToString(), false, "", "");
                    }
                }
                // On the normal path the reader is closed before its connection. The catch closes
                // only the connection.
                reader.Close();
                connection.Close();
            }
            catch (Exception ex)
            {
                connection.Close();
                // The dialog result is not read, so either button just dismisses the message.
                MessageBox.Show("BILGI : " + ex.Message.ToString(), "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        //BUYUKETIKET VE KUCUKETIKETLERI YAZDIRIR
        private void EtiketYazDevexTortabex()
        {
            // Three connections are needed because the terminal reader keeps connection busy while
            // connection2 reads that terminal's jobs, and connection3 runs the updates. Without
            // MARS, a SqlConnection allows only one open reader at a time.
            SqlConnection connection = new SqlConnection(frmGiris.connString);
            SqlConnection connection2 = new SqlConnection(frmGiris.connString);
            SqlConnection connection3 = new SqlConnection(frmGiris.connString);
            try
            {
                connection.Open();
                // Each terminal that has at least one active large, distributor or small job is
                // listed once. This query does not filter by computer name or print type.
                string cmdText = "Select DISTINCT(TERMINALNO) AS TERMINALNO FROM MBTETIKETLER WHERE AKTIF=1 AND SABLONADI IN ('BuyukEtiket','DagiticiEtiket','KucukEtiket') ORDER BY TERMINALNO ASC";
                SqlDataReader reader;
                SqlCommand command = new SqlCommand(cmdText, connection);
                reader = command.ExecuteReader();
                string terminalNo = "0";
                while (reader.Read())
                {
                    // The terminal number is trimmed before it is used as the parameter of the job
                    // query.
                    terminalNo = reader["TERMINALNO"].ToString().Trim();
                    // connection2 is opened once per terminal and closed at the end of that
                    // terminal's jobs. Opening it while it is still open would throw, so the close
                    // after the inner loop must run before the next terminal.
                    connection2.Open();
                    SqlCommand command2 = new SqlCommand("Select * FROM MBTETIKETLER WHERE AKTIF=1 AND TERMINALNO=@terminalNo", connection2);
                    command2.Parameters.AddWithValue("@terminalNo", terminalNo);
                    SqlDataReader reader2 = command2.ExecuteReader();
                    while (reader2.Read())
                    {
                        string stokKodu_0 = reader2["STOKKODU"].ToString();
                        string stokAdi_0 = this.Stoklar.stokAdiNe(stokKodu_0);
                        string birimAdi_0 = this.Stoklar.stokBirimNe(stokKodu_0);
                        string partiKodu_0 = reader2["PARTIKODU"].ToString().Trim();
                        string lotNo_0 = reader2["LOTNO"].ToString().Trim();
                        // When ULKEADI is empty, degerBosIse substitutes the default origin text.
                        // A BuyukEtiket print later replaces this value with the lot table's
                        // value.
                        string ulkeAdi_0 = Islemler.degerBosIse(reader2["ULKEADI"].ToString().Trim(), "MENŞE ÜLKE: TÜRKİYE");
                        string skt_0 = reader2["SKT"].ToString();
                        // When no parti/lot card exists, one is created with the lot number parsed
                        // as an int and SKT parsed as a date. Any parse or save failure is
                        // swallowed, and partiLotKartiSKT below reads whatever card is present.
                        if (!this.Stoklar.partiLotKartiVarmi(partiKodu_0, lotNo_0, stokKodu_0))
                        {
                            try
                            {
                                this.Stoklar.partiLotKaydet(stokKodu_0, partiKodu_0, int.Parse(lotNo_0), DateTime.Parse(skt_0), ulkeAdi_0);
                            }
                            catch
                            {
                            }
                        }
                        string sktMiNe = this.Stoklar.partiLotKartiSKT(partiKodu_0, lotNo_0, stokKodu_0);
                        // Copy counts above 1000 become a single copy, so 1500 prints once. Zero
                        // or a negative count prints nothing, and the job is still cleared because
                        // yazdirildi stays true. A non-numeric count throws to the outer catch and
                        // ends the whole pass.
                        int num = int.Parse(reader2["ETIKETMIKTARI"].ToString());
                        if (num > 1000)
                        {
                            num = 1;
                        }
                        // The flag starts true, and any copy whose Print throws sets it to false.
                        // Later successful copies never reset it.
                        bool yazdirildi = true;
                        for (int i = 0; i < num; i++)
                        {
                            // These lookups repeat for every copy, although their results do not
                            // depend on the copy index.
                            string birimAdi = this.Stoklar.stokBirimNe(stokKodu_0);
                            string sablonAdi = reader2["SABLONADI"].ToString();
                            string uretimKodu = this.Stoklar.stokKolonOku(stokKodu_0, "sto_uretici_kodu");
                            // Whether the job was queued as BuyukEtiket or DagiticiEtiket, the
                            // stock's sto_uretici_kodu decides the template: TORTABEX gives
                            // BuyukEtiket, anything else gives DagiticiEtiket. KucukEtiket jobs
                            // are never rerouted.
                            if (sablonAdi == "BuyukEtiket" || sablonAdi == "DagiticiEtiket")
                            {
                                if (uretimKodu == "TORTABEX")
                                {
                                    sablonAdi = "BuyukEtiket";
                                }
                                else
                                {
                                    sablonAdi = "DagiticiEtiket";
                                }
                            }

                            // The QR text joins stock, parti, lot, expiry and quantity rounded to
                            // three decimals, so a quantity of 2.34567 appears as 2.346.
                            // double.Parse uses the current culture's number format.
                            if ( sablonAdi == "KucukEtiket")
                            {
                                KucukEtiket kucuk = new KucukEtiket();

                                kucuk.lblStokAdi.Text = stokAdi_0;
                                kucuk.lblQRBarcode.Text = stokKodu_0 + ";" + partiKodu_0 + ";" + lotNo_0 + ";" + sktMiNe + ";" + Math.Round(double.Parse(reader2["MIKTAR"].ToString()), 3).ToString();
                                kucuk.lblBarkod.Text = stokKodu_0 + ";" + partiKodu_0 + ";" + lotNo_0;
                                kucuk.lblLotNo.Text = "L:" + lotNo_0;
                                // When the parti code contains the stock code followed by a dot,
                                // every such occurrence is removed. Stock ABC with parti ABC.12
                                // therefore prints "P:12"; any other parti code prints whole.
                                if (partiKodu_0.Contains(stokKodu_0 + "."))
                                    kucuk.lblPartiKodu.Text = "P:" + partiKodu_0.Replace(stokKodu_0 + ".", "");
                                else
                                    kucuk.lblPartiKodu.Text = "P:" + partiKodu_0;

                                kucuk.lblStokKodu.Text = "Kodu:" + stokKodu_0;
                                kucuk.lblMiktar.Text = "Miktar: " + Math.Round(double.Parse(reader2["MIKTAR"].ToString()), 3).ToString() + "-" + birimAdi;
                                kucuk.lblSKT.Text = "T.E.Tük.Tarihi:" + sktMiNe;
                                // A print failure is caught per copy, so the remaining copies are
                                // still attempted, but the job will not be cleared.
                                try
                                {
                                    kucuk.Print(reader2["YAZICIADI"].ToString());
                                }
                                catch
                                {
                                    yazdirildi = false;
                                }
                            }
                            else if (sablonAdi == "BuyukEtiket")
                            {
                                BuyukEtiket buyuk = new BuyukEtiket();
                                // Asterisks are removed from the stock's text data before it
                                // becomes the contents label.
                                string icindekiler_0 = this.Stoklar.textDataOku(stokKodu_0).Replace("*", "");
                                buyuk.lblStokAdi.Text = stokAdi_0;
                                buyuk.lblQRBarcode.Text = stokKodu_0 + ";" + partiKodu_0 + ";" + lotNo_0 + ";" + sktMiNe + ";" + Math.Round(double.Parse(reader2["MIKTAR"].ToString()), 3).ToString();
                                buyuk.lblBarkod.Text = stokKodu_0 + ";" + partiKodu_0 + ";" + lotNo_0;
                                buyuk.lblLotNo.Text = lotNo_0;
                                buyuk.lblIcindekiler.Text = icindekiler_0;
                                if (partiKodu_0.Contains(stokKodu_0 + "."))
                                    buyuk.lblPartiKodu.Text = partiKodu_0.Replace(stokKodu_0 + ".", "");
                                else
                                    buyuk.lblPartiKodu.Text = partiKodu_0;
                                buyuk.lblStokKodu.Text = stokKodu_0;
                                buyuk.lblMiktar.Text = Math.Round(double.Parse(reader2["MIKTAR"].ToString()), 3).ToString() + "-" + birimAdi; ;
                                buyuk.lblSKT.Text = sktMiNe;

                                // 1- KATALOG fill
                                SqlConnection conn2 = new SqlConnection(frmGiris.connString);
                                // Each catalogue lookup opens and closes its own connection on
                                // every copy, independent of the three connections above.
                                conn2.Open();
                                string sql = "SELECT SU.URUNACIKLAMASI,PERAKENDE,GIDAKULLANIM FROM STOKLAR_USER SU,STOKLAR S WHERE S.sto_RECno=SU.RecID_RECno AND S.sto_kod=@stokKodu";
                                SqlCommand cmd2 = new SqlCommand(sql, conn2);
                                cmd2.Parameters.AddWithValue("@stokKodu", stokKodu_0);
                                SqlDataReader dr2 = cmd2.ExecuteReader();
                                string urunAciklamasi_0 = "";
                                string icAmbalajAdedi_0 = "";
                                string perekenneIcinDegil_0 = "";
                                string gidaKullanimiIcindir_0 = "";
                                // If the stock has no STOKLAR_USER row, the description, retail
                                // and food-use texts stay empty.
                                if (dr2.Read())
                                {
                                    urunAciklamasi_0 = Islemler.degerBosIse(dr2["URUNACIKLAMASI"].ToString(), "");
                                    perekenneIcinDegil_0 = Islemler.degerBosIse(dr2["PERAKENDE"].ToString(), "");
                                    gidaKullanimiIcindir_0 = Islemler.degerBosIse(dr2["GIDAKULLANIM"].ToString(), "");
                                }
                                dr2.Close();
                                conn2.Close();
                                // 2- PARTI LOT fill
                                SqlConnection conn3 = new SqlConnection(frmGiris.connString);
                                conn3.Open();
                                string sqlPL = "SELECT PU.BOYUT,PU.MENSE_ULKE,PU.GORUNUM,PU.GIDAISLETMECI,PU.ACIKLAMA,PU.ACIKLAMA1,PU.ITHALATCI FROM PARTILOT_USER PU,PARTILOT P WHERE P.pl_RECno=PU.RecID_RECno AND P.pl_stokkodu=@stokKodu AND P.pl_partikodu=@partiKodu and P.pl_lotno=@lotNo";
                                SqlCommand cmdPL = new SqlCommand(sqlPL, conn3);
                                cmdPL.Parameters.AddWithValue("@stokKodu", stokKodu_0);
                                cmdPL.Parameters.AddWithValue("@partiKodu", partiKodu_0);
                                cmdPL.Parameters.AddWithValue("@lotNo", lotNo_0);
                                SqlDataReader drPL = cmdPL.ExecuteReader();
                                string menseUlke_0 = "";
                                // Only MENSE_ULKE is used from the lot row here. If there is no
                                // lot row, menseUlke_0 stays "" and overwrites ulkeAdi_0, and the
                                // origin label then falls back to the default text through
                                // degerBosIse.
                                if (drPL.Read())
                                {
                                    menseUlke_0 = Islemler.degerBosIse(drPL["MENSE_ULKE"].ToString(), "MENŞE ÜLKE: TÜRKİYE");
                                }
                                drPL.Close();
                                conn3.Close();
                                ulkeAdi_0 = menseUlke_0;

                                buyuk.lblUrunAciklamasi.Text = urunAciklamasi_0;

                                buyuk.lblPerakendeSatisIcinDegildir.Text = perekenneIcinDegil_0;
                                buyuk.lblMenseiUlke.Text = Islemler.degerBosIse(ulkeAdi_0.Trim(), "MENŞE ÜLKE: TÜRKİYE");
                                buyuk.lblGidaKullanimiIcindir.Text = gidaKullanimiIcindir_0;
                                double birim3_katsayi = 0;
                                double birim2_katsayi = 0;
                                // An empty factor counts as "1". With factors "-24" and "-6" the
                                // ratio is 4, and the text reads "4 <birim2 ad> X 6 <birim1 ad>"
                                // because the minus sign is stripped from the shown birim2 factor.
                                // A birim2 factor of 0 makes the double division yield Infinity or
                                // NaN rather than throw.
                                birim3_katsayi = double.Parse(Islemler.degerBosIse(this.Stoklar.stokKolonOku(stokKodu_0, "sto_birim3_katsayi"), "1"));
                                birim2_katsayi = double.Parse(Islemler.degerBosIse(this.Stoklar.stokKolonOku(stokKodu_0, "sto_birim2_katsayi"), "1"));
                                double carpim = birim3_katsayi / birim2_katsayi;
                                icAmbalajAdedi_0 = Math.Round(carpim, 2).ToString() + " " + this.Stoklar.stokKolonOku(stokKodu_0, "sto_birim2_ad") + " X " + this.Stoklar.stokKolonOku(stokKodu_0, "sto_birim2_katsayi").Replace("-", "") + " " + this.Stoklar.stokKolonOku(stokKodu_0, "sto_birim1_ad");
                                buyuk.lblIcAmbalajAdedi.Text = icAmbalajAdedi_0;
                                try
                                {
                                    buyuk.Print(reader2["YAZICIADI"].ToString());
                                }
                                catch
                                {
                                    yazdirildi = false;
                                }
                            }
                            else if (sablonAdi == "DagiticiEtiket")
                            {
                                // The distributor template takes most of its descriptive fields
                                // from the lot's PARTILOT_USER row rather than from the stock
                                // catalogue.
                                DagiticiEtiket dagiticiEtiket = new DagiticiEtiket();
                                dagiticiEtiket.lblStokAdi.Text = stokAdi_0;
                                dagiticiEtiket.lblQRBarcode.Text = stokKodu_0 + ";" + partiKodu_0 + ";" + lotNo_0 + ";" + sktMiNe + ";" + Math.Round(double.Parse(reader2["MIKTAR"].ToString()), 3).ToString();
                                dagiticiEtiket.lblBarkod.Text = stokKodu_0 + ";" + partiKodu_0 + ";" + lotNo_0;
                                dagiticiEtiket.lblLotNo.Text = lotNo_0;
                                if (partiKodu_0.Contains(stokKodu_0 + "."))
                                    dagiticiEtiket.lblPartiKodu.Text = partiKodu_0.Replace(stokKodu_0 + ".", "");
                                else
                                    dagiticiEtiket.lblPartiKodu.Text = partiKodu_0;
                                dagiticiEtiket.lblStokKodu.Text = stokKodu_0;
                                dagiticiEtiket.lblMiktar.Text = Math.Round(double.Parse(reader2["MIKTAR"].ToString()), 3).ToString() + "-" + birimAdi; ;
                                dagiticiEtiket.lblSKT.Text = sktMiNe;

                                // 1- KATALOG fill
                                SqlConnection conn2 = new SqlConnection(frmGiris.connString);
                                conn2.Open();
                                string sql = "SELECT SU.URUNACIKLAMASI,PERAKENDE,GIDAKULLANIM FROM STOKLAR_USER SU,STOKLAR S WHERE S.sto_RECno=SU.RecID_RECno AND S.sto_kod=@stokKodu";
                                SqlCommand cmd2 = new SqlCommand(sql, conn2);
                                cmd2.Parameters.AddWithValue("@stokKodu", stokKodu_0);
                                SqlDataReader dr2 = cmd2.ExecuteReader();
                                string icAmbalajAdedi_0 = "";
                                string perekenneIcinDegil_0 = "";
                                string menseUlke_0 = "";
                                string gidaKullanimiIcindir_0 = "";
                                string boyutu_0 = "";
                                string gorunum_0 = "";
                                string dagitici_0 = "";
                                // Only PERAKENDE and GIDAKULLANIM are used from the catalogue row.
                                // The origin starts from the job's ULKEADI and is replaced by the
                                // lot's MENSE_ULKE whenever a lot row is found.
                                if (dr2.Read())
                                {
                                    perekenneIcinDegil_0 = Islemler.degerBosIse(dr2["PERAKENDE"].ToString(), "");
                                    menseUlke_0 = Islemler.degerBosIse(ulkeAdi_0, "MENŞE ÜLKE: TÜRKİYE");
                                    gidaKullanimiIcindir_0 = Islemler.degerBosIse(dr2["GIDAKULLANIM"].ToString(), "");
                                }
                                dr2.Close();
                                conn2.Close();
                                // 2- PARTI LOT fill
                                SqlConnection conn3 = new SqlConnection(frmGiris.connString);
                                conn3.Open();
                                string sqlPL = "SELECT PU.BOYUT,PU.MENSE_ULKE,PU.GORUNUM,PU.GIDAISLETMECI,PU.ACIKLAMA,PU.ACIKLAMA1,PU.ITHALATCI FROM PARTILOT_USER PU,PARTILOT P WHERE P.pl_RECno=PU.RecID_RECno AND P.pl_stokkodu=@stokKodu AND P.pl_partikodu=@partiKodu and P.pl_lotno=@lotNo";
                                SqlCommand cmdPL = new SqlCommand(sqlPL, conn3);
                                cmdPL.Parameters.AddWithValue("@stokKodu", stokKodu_0);
                                cmdPL.Parameters.AddWithValue("@partiKodu", partiKodu_0);
                                cmdPL.Parameters.AddWithValue("@lotNo", lotNo_0);
                                SqlDataReader drPL = cmdPL.ExecuteReader();
                                string partiLotAciklamasi_0 = "";
                                string partiLotAciklamasi1_0 = "";
                                if (drPL.Read())
                                {
                                    partiLotAciklamasi_0 = Islemler.degerBosIse(drPL["ACIKLAMA"].ToString(), "");
                                    partiLotAciklamasi1_0 = Islemler.degerBosIse(drPL["ACIKLAMA1"].ToString(), "");
                                    menseUlke_0 = Islemler.degerBosIse(drPL["MENSE_ULKE"].ToString(), "MENŞE ÜLKE: TÜRKİYE");
                                    boyutu_0 = Islemler.degerBosIse(drPL["BOYUT"].ToString(), "");
                                    gorunum_0 = Islemler.degerBosIse(drPL["GORUNUM"].ToString(), "");
                                    string gidaisletmecisi_0 = Islemler.degerBosIse(drPL["GIDAISLETMECI"].ToString(), "");
                                    string ithalatci_0 = Islemler.degerBosIse(drPL["ITHALATCI"].ToString(), "");
                                    // The distributor line shows the importer when one is set and
                                    // the food business operator otherwise.
                                    dagitici_0 = ithalatci_0 == "" ? gidaisletmecisi_0 : ithalatci_0;
                                }
                                drPL.Close();
                                conn3.Close();

                                // The EEC label text comes from the lot card's pl_kod6 column.
                                string eecNoSkt = this.Stoklar.partiLotKartiKolonOku(partiKodu_0, lotNo_0, stokKodu_0, "pl_kod6");

                                dagiticiEtiket.lblUrunAciklamasi.Text = partiLotAciklamasi_0;
                                dagiticiEtiket.lblIcindekiler.Text = partiLotAciklamasi1_0;

                                dagiticiEtiket.lblPerakendeSatisIcinDegildir.Text = perekenneIcinDegil_0;
                                dagiticiEtiket.lblMenseiUlke.Text = Islemler.degerBosIse(menseUlke_0.Trim(), "MENŞE ÜLKE: TÜRKİYE");
                                dagiticiEtiket.lblGidaKullanimiIcindir.Text = gidaKullanimiIcindir_0;
                                double birim3_katsayi = 0;
                                double birim2_katsayi = 0;

                                birim3_katsayi = double.Parse(Islemler.degerBosIse(this.Stoklar.stokKolonOku(stokKodu_0, "sto_birim3_katsayi"), "1"));
                                birim2_katsayi = double.Parse(Islemler.degerBosIse(this.Stoklar.stokKolonOku(stokKodu_0, "sto_birim2_katsayi"), "1"));
                                double carpim = birim3_katsayi / birim2_katsayi;

                                // The inner pack label prints the job row's ICAMBALAJMIKTARI text
                                // as given, not the factor-based text used by the large template.
                                icAmbalajAdedi_0 = reader2["ICAMBALAJMIKTARI"].ToString();
                                dagiticiEtiket.lblIcAmbalajAdedi.Text = icAmbalajAdedi_0;

                                dagiticiEtiket.lblEECNo.Text = eecNoSkt;
                                dagiticiEtiket.lblBoyut.Text = boyutu_0;
                                dagiticiEtiket.lblGorunum.Text = gorunum_0;
                                dagiticiEtiket.lblDagitici.Text = dagitici_0;

                                try
                                {
                                    dagiticiEtiket.Print(reader2["YAZICIADI"].ToString());
                                }
                                catch
                                {
                                    yazdirildi = false;
                                }
                            }
                        }
                        // The job is marked inactive after the copy loop only when every Print
                        // call succeeded; a job whose printer failed stays on the queue.
                        if (yazdirildi)
                        {
                            // connection3 is opened only for a cleared job and closed right after,
                            // so it is free for the next job. The ID is passed as a parameter
                            // taken from the current job row.
                            connection3.Open();
                            SqlCommand command3 = new SqlCommand("UPDATE MBTETIKETLER SET AKTIF=0 WHERE ID=@id", connection3);
                            command3.Parameters.AddWithValue("@id", reader2["ID"]);
                            command3.ExecuteNonQuery();
                            connection3.Close();
                        }
                    }
                    // reader2 is closed before connection2 so the connection can be reopened for
                    // the next terminal.
                    reader2.Close();
                    connection2.Close();
                }
                reader.Close();
                connection.Close();
            }
            catch (Exception ex)
            {
                // The catch closes the terminal connection, and the finally then closes all three.
                // Calling Close on an already closed SqlConnection does nothing, so these repeated
                // calls are harmless.
                connection.Close();
                MessageBox.Show("BILGI : " + ex.Message.ToString(), "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                connection.Close();
                connection2.Close();
                connection3.Close();
            }
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Each click creates and shows a new non-modal frmSKTRaporu window, and earlier
            // windows stay open.
            frmSKTRaporu report = new frmSKTRaporu();
            report.Show();
        }

        private void sevkiyatListesiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click opens a new, independent frmSevkiyatListesi window without waiting for it
            // to close.
            frmSevkiyatListesi sevkiyatListesi = new frmSevkiyatListesi();
            sevkiyatListesi.Show();
        }

        private void sevkiyatRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click opens a new, independent frmSevkiyatRaporu window without waiting for it
            // to close.
            frmSevkiyatRaporu sevkiyatRaporu = new frmSevkiyatRaporu();
            sevkiyatRaporu.Show();
        }
    }
}
