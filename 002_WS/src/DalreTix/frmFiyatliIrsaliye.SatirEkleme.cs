/*
 * Adds one stock code as a line of the current document in the local SQL Server Compact movement
 * database, then reloads the document's grid. SatirEkle looks the code up in TBLSTSABIT. For
 * serial-tracked outgoing stock it checks the serial's balance from
 * Islemler.depodakiSeriMiktarStokNetsis plus untransferred records. It then inserts a
 * TABLOIRSALIYE row built from the form controls and the stokFiyatBilgileri array. When stock
 * flags B_YEDEK7 and C_YEDEK6 are set, that row becomes a header and one row per TBLSTOKKOLI
 * component follows it. The form fields Baglan, komut, adp1, sayimTarihi and decMiktar are shared
 * with the rest of the form, and stokFiyatBilgileri and cevrimMiktar must already hold this item's
 * figures.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;
using Microsoft.WindowsCE.Forms;

namespace DalreTix
{
	public partial class frmFiyatliIrsaliye : System.Windows.Forms.Form
	{
        /// <summary>
        /// Data is both the STOK_KODU searched in TBLSTSABIT and the BARKOD written to the new row;
        /// null is turned into an empty string in both places. There are three exits. An unknown
        /// code shows a message and clears the inputs. A failed serial balance check or a failed
        /// balance lookup returns early without calling verileriTemizle, so the entered values stay
        /// on screen. A successful insert refreshes the grid and clears the inputs.
        /// </summary>
        private void SatirEkle(string Data)
        {
            // Holds the line quantity as a decimal; it is declared before the try because the
            // later balance check, header update and component quantities all derive from it.
            decimal libKur = 0; 
            try
            {
                // Baglan and komut are form fields, not locals, so this method replaces whatever
                // connection and command they held before; the finally block closes this
                // connection on every path that leaves the try.
                Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                Baglan.Open();
                SqlCeDataReader dr;
                string kolidemi;
                string librwgApiStokResim;
                kolidemi = "H";
                komut = new SqlCeCommand("Select * FROM TBLSTSABIT WHERE (STOK_KODU=@stokKodu)", Baglan);
                // The stock code is bound as a parameter here, while most values in the INSERT
                // statements further down are concatenated into the SQL text.
                komut.Parameters.AddWithValue("@stokKodu", Data ?? "");
                dr = komut.ExecuteReader();
                float miktar = 0;
                string proje = "";
                proje = cmbProjeKodu.Text; //CARÝ PROJE KODUNU ALIYORUZ
                // Everything up to the grid refresh runs only when the code exists in TBLSTSABIT;
                // otherwise the else branch at the end reports an unregistered product.
                if (dr.Read())
                {

                    try
                    {
                        // If reading the date picker throws, today's date is used instead, so
                        // sayimTarihi is set before any insert uses it as TARIH.
                        sayimTarihi = dtpEvrakTarihi.Value;
                    }
                    catch
                    {
                        sayimTarihi = System.DateTime.Today;
                    }
                    txtUrunKodu.Text = dr["STOK_KODU"].ToString();
                    txtUrunAdi.Text = dr["STOK_ADI"].ToString();
                    float kdvOrani = stokFiyatBilgileri[12];
                    // girisCikisTipi "C" marks an outgoing movement, so the stock's output-serial
                    // flag is read; any other value reads the input-serial flag. The result "E"
                    // means the item is serial-tracked in that direction.
                    if (girisCikisTipi=="C")
                    {
                        kolidemi = stokBilgisi(txtUrunKodu.Text, "CIKIS_SERI");
                    }
                    else
                    {
                        kolidemi = stokBilgisi(txtUrunKodu.Text, "GIRIS_SERI");
                    }
                    // The quantity comes from stokFiyatBilgileri[5], rounded to four decimals
                    // through a formatted string, then scaled by the unit conversion factor.
                    // Example: 2.5 with cevrimMiktar 12 gives 30.0000. Format and parse both use
                    // the current culture, so a comma decimal separator round-trips.
                    libKur = decimal.Parse(string.Format("{0:0.0000}", stokFiyatBilgileri[5])) * cevrimMiktar;

                    // The balance check applies only to serial-tracked items on an outgoing
                    // movement; incoming or untracked items skip straight to the insert.
                    if (kolidemi == "E" && girisCikisTipi == "C" )
                    {
                        float aktarilmamisKayitlarMiktari;
                        // bakiye ile ilgili problemlerde sýkýntý çýkartmayacak
                        aktarilmamisKayitlarMiktari = aktarilmamisStokMiktari(txtUrunKodu.Text, txtSeriNo.Text);

                        //bunu yazmamýzýn sebebi aktarýlmamýþ kayýtlarla kayýtlarla bakiyenin uyuþmamasýný engellemek
                        // kullanýcýlarýn ayný evrakta netsisten bilgi çekmesinin önüne geçmek bunu kullanýcýlara belli etmek
                        //olasý problemleri engellemek
                        float cikisMiktari;
                        // Inside this branch girisCikisTipi is "C", so the outgoing quantity is
                        // the negative of libKur, for example 30 becomes -30.
                        cikisMiktari = girisCikisTipi == "C" ? -1 * float.Parse(string.Format("{0:0.0000}", libKur)) : float.Parse(string.Format("{0:0.0000}", libKur));
                        try
                        {
                            // The stock of this serial in this branch and depot is read through
                            // Islemler, with baglantiVarmi passed along. Any exception from the
                            // lookup or the check is caught below and stops the line from being
                            // added.
                            miktar = Islemler.depodakiSeriMiktarStokNetsis(txtUrunKodu.Text, txtDepoKodu.Text, txtSubeKodu.Text, txtSeriNo.Text, baglantiVarmi,girisCikisTipi);
                            //bakiye kontrölü yapýldýðý yer
                            if (stokBilgisi(txtUrunKodu.Text, "SERI_BAK") == "E")
                            {
                                // The warehouse quantity, the untransferred records and this
                                // outgoing line are summed, and the line is refused when the total
                                // reaches -0.05 or less. Example: 5 + (-2) + (-3.02) = -0.02
                                // passes, but 5 + (-2) + (-3.1) = -0.1 is refused. The check runs
                                // only when the stock's SERI_BAK flag is "E".
                                if (miktar + aktarilmamisKayitlarMiktari + cikisMiktari <= -0.05f)
                                {
                                    MessageBox.Show("Girmiş olduğunuz seri numası bu depoda " + string.Format("{0:0.000}", miktar) + " kadar olduğu için bakiye yetersiz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                                    dr.Close();
                                    Baglan.Close();
                                    // Returning here skips verileriTemizle, so the user keeps the
                                    // entered stock and serial; the finally block still closes
                                    // Baglan.
                                    return;
                                }

                            }

                        }
                        catch
                        {
                            // Any exception from the lookup is reported as a lost system
                            // connection, and the line is not added.
                            MessageBox.Show("Sistemle bağlantı kurulamadığından dolayı bu seriye ait bilgiler alınamadı", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            dr.Close();
                            Baglan.Close();
                            return;

                        }

                    }
                    //Satýr ekleme iþlemleri

                    //1. Satýrýn Eklenmesi
                    int siraNo = tabloIrsaliyeSonSiraBul(txtFisNo.Text)+1;
                    // The currency type is stored as the combo's zero-based index, not its text.
                    int dovTipi = cmbDovizTipi.SelectedIndex;
                    string plasiyerKodu = "";
                    // Only the part of the salesperson entry before the first ';' is kept as the
                    // code; an empty combo leaves an empty code.
                    if (cmbPlasiyer.Text != "") { plasiyerKodu = cmbPlasiyer.Text.Split(';')[0]; }
                    // decMiktar is a form field that keeps the quantity of the last line added,
                    // for use outside this method.
                    decMiktar = libKur;
                    // komut still carries @stokKodu from the lookup, so it is cleared before the
                    // duplicate check binds its own parameters.
                    komut.Parameters.Clear();
                    // Searches this document for an untransferred row with the same stock and
                    // serial. Both outcomes below insert a new row with the same columns, and
                    // BEDELSIZ follows chkBedelsiz in either case.
                    komut.CommandText = "SELECT * FROM TABLOIRSALIYE WHERE L_YEDEK9<=0 AND STOK_KODU=@stokKodu  AND FISNO=@fisNo AND SERINO=@seriNo AND AKTARILDI=0";
                    komut.Parameters.AddWithValue("@stokKodu", dr["STOK_KODU"].ToString());
                    komut.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                    komut.Parameters.AddWithValue("@seriNo", txtSeriNo.Text);
                    SqlCeDataReader drchk;
                    drchk = komut.ExecuteReader();
                    // Clearing right after ExecuteReader leaves komut free for the INSERT, which
                    // binds a fresh set of parameters.
                    komut.Parameters.Clear();
                    if (drchk.Read())
                    {
                        // When free of charge is ticked, BEDELSIZ is written as 1; the branch
                        // below writes 0.
                        if (chkBedelsiz.Checked)
                        {
                            librwgApiStokResim = dr["STOK_KODU"].ToString();
                            // Column mapping used by all three inserts: FIYAT is
                            // stokFiyatBilgileri[0], STHAR_BF [1], SATIRTOPLAMI [2], the three
                            // STHAR_SATISK rates [6], [8], [10], their ISKONTO totals [7], [9],
                            // [11], KDV_ORANI [12], KDVTOPLAMI [13]. Numbers go through
                            // Replace(",", ".") so SQL reads "12,5" as 12.5. CEVRIM is the unit
                            // combo index plus one. TIPI is the first character of cmbTipi.
                            // Apostrophes in the product name become spaces so the quoted literal
                            // stays closed.
                            komut.CommandText = "INSERT INTO TABLOIRSALIYE (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,BIRIMKODU,TARIH,ACIKLAMA,STOK_ADI,FIYAT,KDV_ORANI,BEDELSIZ,GIRISCIKISTIPI,TIPI,KDV_DAHIL,AKTARILDI,BARKOD,FISNO,CARI_KODU,STHAR_SATISK,STHAR_SATISK2,STHAR_SATISK3,STHAR_BF,ISKONTO1TOPLAMI,ISKONTO2TOPLAMI,ISKONTO3TOPLAMI,KDVTOPLAMI,SATIRTOPLAMI,CARI_KOD2,ACIKLAMA1,PROJE_KODU,SERINO,ANASTOKKODU,L_YEDEK9,SIRANO,DOVTIP,PLASIYER_KODU) VALUES (" +
                                txtSubeKodu.Text + ",'" +
                                librwgApiStokResim + "'," +
                                txtDepoKodu.Text + ",'" +
                                (cmbBirim.SelectedIndex + 1) + "'," +
                                libKur.ToString().Replace(",", ".") + ",'" +
                                cmbBirim.Text + "','" +
                                sayimTarihi + "',@aciklama,'" +
                                txtUrunAdi.Text.Replace("'", " ") + "'," +
                                stokFiyatBilgileri[0].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[12].ToString().Replace(",", ".") + "," +
                                1 + ",'" +
                                girisCikisTipi + "','" +
                                cmbTipi.Text.ToString().Substring(0, 1) + "','" +
                                cmbKdvDahil.Text + "',0,@barkod,'" +
                                txtFisNo.Text + "',@cariKodu," +
                                stokFiyatBilgileri[6].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[8].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[10].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[1].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[7].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[9].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[11].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[13].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[2].ToString().Replace(",", ".") + ",@cariKod2,@aciklama1,'" +
                                cmbProjeKodu.Text + "',@seriNo,'','','" +
                                siraNo + "','" +
                                dovTipi + "','" +
                            plasiyerKodu + "')";

                        }
                        else
                        {
                            librwgApiStokResim = dr["STOK_KODU"].ToString();
                            komut.CommandText = "INSERT INTO TABLOIRSALIYE (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,BIRIMKODU,TARIH,ACIKLAMA,STOK_ADI,FIYAT,KDV_ORANI,BEDELSIZ,GIRISCIKISTIPI,TIPI,KDV_DAHIL,AKTARILDI,BARKOD,FISNO,CARI_KODU,STHAR_SATISK,STHAR_SATISK2,STHAR_SATISK3,STHAR_BF,ISKONTO1TOPLAMI,ISKONTO2TOPLAMI,ISKONTO3TOPLAMI,KDVTOPLAMI,SATIRTOPLAMI,CARI_KOD2,ACIKLAMA1,PROJE_KODU,SERINO,ANASTOKKODU,L_YEDEK9,SIRANO,DOVTIP,PLASIYER_KODU) VALUES (" +
                                txtSubeKodu.Text + ",'" +
                                librwgApiStokResim + "'," +
                                txtDepoKodu.Text + ",'" +
                                (cmbBirim.SelectedIndex + 1) + "'," +
                                libKur.ToString().Replace(",", ".") + ",'" +
                                cmbBirim.Text + "','" +
                                sayimTarihi + "',@aciklama,'" +
                                txtUrunAdi.Text.Replace("'", " ") + "'," +
                                stokFiyatBilgileri[0].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[12].ToString().Replace(",", ".") + "," +
                                0 + ",'" +
                                girisCikisTipi + "','" +
                                cmbTipi.Text.ToString().Substring(0, 1) + "','" +
                                cmbKdvDahil.Text + "',0,@barkod,'" +
                                txtFisNo.Text + "',@cariKodu," +
                                stokFiyatBilgileri[6].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[8].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[10].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[1].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[7].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[9].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[11].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[13].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[2].ToString().Replace(",", ".") + ",@cariKod2,@aciklama1,'" +
                                cmbProjeKodu.Text + "',@seriNo,'','','" +
                                siraNo + "','" +
                                dovTipi + "','" +
                            plasiyerKodu + "')";
                        }
                        // ACIKLAMA and CARI_KODU both receive the customer code; BARKOD receives
                        // the scanned Data.
                        komut.Parameters.AddWithValue("@aciklama", txtCariKodu.Text);
                        komut.Parameters.AddWithValue("@barkod", Data ?? "");
                        komut.Parameters.AddWithValue("@cariKodu", txtCariKodu.Text);
                        komut.Parameters.AddWithValue("@cariKod2", txtCariKodu2.Text);
                        komut.Parameters.AddWithValue("@aciklama1", txtSatirAciklama.Text);
                        komut.Parameters.AddWithValue("@seriNo", txtSeriNo.Text);
                        komut.ExecuteNonQuery();
                        komut.Parameters.Clear();
                    } // drchk.read() ana if parantezimiz
                    else
                    {
                        // No matching untransferred row exists, so the line is inserted with
                        // BEDELSIZ taken straight from the checkbox.
                        librwgApiStokResim = dr["STOK_KODU"].ToString();
                        komut.CommandText = "INSERT INTO TABLOIRSALIYE (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,BIRIMKODU,TARIH,ACIKLAMA,STOK_ADI,FIYAT,KDV_ORANI,BEDELSIZ,GIRISCIKISTIPI,TIPI,KDV_DAHIL,AKTARILDI,BARKOD,FISNO,CARI_KODU,STHAR_SATISK,STHAR_SATISK2,STHAR_SATISK3,STHAR_BF,ISKONTO1TOPLAMI,ISKONTO2TOPLAMI,ISKONTO3TOPLAMI,KDVTOPLAMI,SATIRTOPLAMI,CARI_KOD2,ACIKLAMA1,PROJE_KODU,SERINO,ANASTOKKODU,L_YEDEK9,SIRANO,DOVTIP,PLASIYER_KODU) VALUES (" +
                                txtSubeKodu.Text + ",'" +
                                librwgApiStokResim + "'," +
                                txtDepoKodu.Text + ",'" +
                                (cmbBirim.SelectedIndex + 1) + "'," +
                                libKur.ToString().Replace(",", ".") + ",'" +
                                cmbBirim.Text + "','" +
                                sayimTarihi + "',@aciklama,'" +
                                txtUrunAdi.Text.Replace("'", " ") + "'," +
                                stokFiyatBilgileri[0].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[12].ToString().Replace(",", ".") + "," +
                                (chkBedelsiz.Checked ? 1 : 0) + ",'" +
                                girisCikisTipi + "','" +
                                cmbTipi.Text.ToString().Substring(0, 1) + "','" +
                                cmbKdvDahil.Text + "',0,@barkod,'" +
                                txtFisNo.Text + "',@cariKodu," +
                                stokFiyatBilgileri[6].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[8].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[10].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[1].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[7].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[9].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[11].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[13].ToString().Replace(",", ".") + "," +
                                stokFiyatBilgileri[2].ToString().Replace(",", ".") + ",@cariKod2,@aciklama1,'" +
                                cmbProjeKodu.Text + "',@seriNo,'','','" +
                                siraNo + "','" +
                                dovTipi + "','" +
                            plasiyerKodu + "')";
                        komut.Parameters.AddWithValue("@aciklama", txtCariKodu.Text);
                        komut.Parameters.AddWithValue("@barkod", Data ?? "");
                        komut.Parameters.AddWithValue("@cariKodu", txtCariKodu.Text);
                        komut.Parameters.AddWithValue("@cariKod2", txtCariKodu2.Text);
                        komut.Parameters.AddWithValue("@aciklama1", txtSatirAciklama.Text);
                        komut.Parameters.AddWithValue("@seriNo", txtSeriNo.Text);

                        komut.ExecuteNonQuery();
                        komut.Parameters.Clear();
                    }

                    //KOLÝ ÝSE BU BÖLÜME GÝRÝYOR DEVAM EDÝYORUZ BURADA 
                    string bilesenNotOkundu = "";
                    float anaStokMik = 0;
                    int anaStokId = 0;

                    // Stock flagged with B_YEDEK7 "1" and C_YEDEK6 "E" is expanded: the row just
                    // inserted becomes a header and each TBLSTOKKOLI component gets its own row.
                    if (stokBilgisi(txtUrunKodu.Text, "B_YEDEK7") == "1" && stokBilgisi(txtUrunKodu.Text, "C_YEDEK6") == "E")
                    {
                        SqlCeConnection Baglankoli = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                        try
                        {
                            Baglankoli.Open();
                            // The header's ID is taken as the largest ID in TABLOIRSALIYE, which
                            // is the row inserted just above when nothing else has written in
                            // between. If the read fails, anaStokId stays 0.
                            SqlCeDataReader drAnaStok = new SqlCeCommand("SELECT TOP(1) ID FROM TABLOIRSALIYE ORDER BY ID DESC", Baglankoli).ExecuteReader();
                            if (drAnaStok.Read())
                            {
                                anaStokId = int.Parse(drAnaStok["ID"].ToString());
                            }
                            drAnaStok.Close();
                            Baglankoli.Close();
                        }
                        catch
                        {
                            Baglankoli.Close();
                        }
                        // The header quantity is libKur rounded to four decimals as a float; every
                        // component quantity is a multiple of it.
                        anaStokMik = float.Parse(string.Format("{0:0.0000}", libKur));
                        bilesenNotOkundu = dr["STOK_KODU"].ToString();
                        SqlCeConnection BaglanBilesenOku = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                        string koliBilesenRiza = "";
                        try
                        {
                            BaglanBilesenOku.Open();
                            //STOK KODU BÝLEÞEN KOLÝ ÝLE ÇARPIYORUZ OLABÝLECEK SQL HATASININ ÖNÜNE GEÇÝYORUZ 
                            SqlCeCommand cmdbilesendus = new System.Data.SqlServerCe.SqlCeCommand("UPDATE TABLOIRSALIYE SET L_YEDEK9='-1', MIKTAR2=" + anaStokMik.ToString().Replace(",", ".") + ", MIKTAR=0 WHERE ID='" + anaStokId + "'", BaglanBilesenOku);
                            cmdbilesendus.ExecuteNonQuery();
                            // Components and their per-package quantities come from TBLSTOKKOLI
                            // for the package code that was scanned.
                            SqlCeCommand cmdBilesenOku = new System.Data.SqlServerCe.SqlCeCommand("SELECT BILESENSTOK_KODU, MIKTAR FROM TBLSTOKKOLI WHERE KOLISTOK_KODU=@koliStokKodu", BaglanBilesenOku);
                            cmdBilesenOku.Parameters.AddWithValue("@koliStokKodu", bilesenNotOkundu);
                            SqlCeDataReader drBilesen = cmdBilesenOku.ExecuteReader();
                            //NOT OKUNDUÐU ZAMAN TEK UYARI VEREN FORMU BURADA OLABÝLECEK HATALARI ENGELLEMÝÞ OLDUK
                            while (drBilesen.Read())
                            {
                                // Each component takes the next sequence number after the header,
                                // so the rows stay ordered under it.
                                siraNo = siraNo + 1;
                                // Components with an output serial flag need a serial. A dialog is
                                // opened for the required quantity, component MIKTAR times the
                                // header quantity, for example 3 per package × 2 packages = 6. The
                                // serial is returned through the empty TextBox passed in.
                                if (stokBilgisi(drBilesen["BILESENSTOK_KODU"].ToString(), "CIKIS_SERI") == "E")
                                {
                                    TextBox bosStokKayan = new TextBox();

                                    frmSeriNoGir FRMSERINO = new frmSeriNoGir(drBilesen["BILESENSTOK_KODU"].ToString(), stokBilgisi(drBilesen["BILESENSTOK_KODU"].ToString(), "STOK_ADI"), int.Parse(txtDepoKodu.Text), int.Parse(txtSubeKodu.Text), float.Parse(drBilesen["MIKTAR"].ToString()) * anaStokMik, bosStokKayan);
                                    FRMSERINO.ShowDialog();
                                    if (FRMSERINO.DialogResult == DialogResult.OK)
                                    {
                                        // Each component INSERT is appended to koliBilesenRiza
                                        // ending with ';' and run later. ANASTOKKODU holds the
                                        // package code and L_YEDEK9 the header ID, which links the
                                        // component to its header and keeps it out of the
                                        // L_YEDEK9<=0 grid. FIYAT is price × ORAN × header qty /
                                        // component qty / 100; with 100, 30, 2 and 6 that gives
                                        // 10. STHAR_BF is 100 × 30 × 2 / 100 = 60, and
                                        // SATIRTOPLAMI is stokFiyatBilgileri[2] × ORAN.
                                        koliBilesenRiza = koliBilesenRiza + "INSERT INTO TABLOIRSALIYE (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,BIRIMKODU,TARIH,ACIKLAMA,STOK_ADI,FIYAT,KDV_ORANI,BEDELSIZ,GIRISCIKISTIPI,TIPI,KDV_DAHIL,AKTARILDI,BARKOD,FISNO,CARI_KODU,STHAR_SATISK,STHAR_SATISK2,STHAR_SATISK3,STHAR_BF,ISKONTO1TOPLAMI,ISKONTO2TOPLAMI,ISKONTO3TOPLAMI,KDVTOPLAMI,SATIRTOPLAMI,CARI_KOD2,ACIKLAMA1,PROJE_KODU,SERINO,ANASTOKKODU,L_YEDEK9,SIRANO,DOVTIP,PLASIYER_KODU) VALUES (" +
                                                                    txtSubeKodu.Text + ",'" +
                                                                    drBilesen["BILESENSTOK_KODU"].ToString() + "'," +
                                                                    txtDepoKodu.Text + ",'1'/*ANA BİRİMİNDEN DÜŞÜLECEK O YÜZDEN ÇEVRİMİ 1 OLDU*/," +
                                                                    (float.Parse(drBilesen["MIKTAR"].ToString()) * anaStokMik).ToString().Replace(",", ".") + ",'" +
                                                                    stokBilgisi(drBilesen["BILESENSTOK_KODU"].ToString(), "OLCU_BR1") + "','" +
                                                                    (sayimTarihi) + "','" +
                                                                    txtCariKodu.Text + "','" +
                                                                    stokBilgisi(drBilesen["BILESENSTOK_KODU"].ToString(), "STOK_ADI").Replace("'", " ") + "'," +
                                                                    string.Format("{0:0.0000}", (stokFiyatBilgileri[0] * float.Parse(stokKoli(bilesenNotOkundu, drBilesen["BILESENSTOK_KODU"].ToString(), "ORAN")) * stokFiyatBilgileri[5] / (float.Parse(drBilesen["MIKTAR"].ToString()) * anaStokMik) / 100)).Replace(",", ".") + "," +
                                                                    (chkKdvsiz.Checked?"0.00":stokBilgisi(drBilesen["BILESENSTOK_KODU"].ToString(), "KDV_ORANI")).Replace(",", ".") + "," +
                                                                    0 + ",'" +
                                                                    girisCikisTipi + "','" +
                                                                    cmbTipi.Text.ToString().Substring(0, 1) + "','" +
                                                                    cmbKdvDahil.Text + "',0,'" +
                                                                    stokBilgisi(drBilesen["BILESENSTOK_KODU"].ToString(),"BARKOD1") + "','" +
                                                                    txtFisNo.Text + "','" +
                                                                    txtCariKodu.Text + "'," +
                                                                    0 + "," +
                                                                        0 + "," +
                                                                        0 + ",'" +
                                                                        string.Format("{0:0.0000}", (stokFiyatBilgileri[0] * float.Parse(stokKoli(bilesenNotOkundu, drBilesen["BILESENSTOK_KODU"].ToString(), "ORAN")) * stokFiyatBilgileri[5] / 100)).Replace(",", ".") + "'," +
                                                                        0 + "," +
                                                                        0 + "," +
                                                                        0 + "," +
                                                                        0 + "," +
                                                                        (stokFiyatBilgileri[2] * float.Parse(stokKoli(bilesenNotOkundu, drBilesen["BILESENSTOK_KODU"].ToString(), "ORAN"))).ToString().Replace(",", ".") + ",'" +
                                                                    txtCariKodu2.Text + "','" +
                                                                    "KARMA KOLI" + "','" +
                                                                    cmbProjeKodu.Text + "','" +
                                                                    bosStokKayan.Text + "'/*SOLDAKİ BOŞ ALAN SERİ NUMARASI*/," +
                                                                    "'" + bilesenNotOkundu + "','" + anaStokId + "','" +
                                                                    siraNo + "','" + dovTipi + "','" +
                                                                    plasiyerKodu + "');";

                                    }
                                    else //KULLANICI VAZGEÇERSE SAÐ ÜRÜN VE KOLÝ ÝÇERÝK SATIRLARINI  TABLOIRSALIYEDEN SÝLÝYORUZ
                                    {
                                        // Cancelling the serial dialog deletes the header row by
                                        // anaStokId on its own connection; a failure there is
                                        // swallowed after closing that connection.
                                        SqlCeConnection Baglansegil = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                                        try
                                        {
                                            Baglansegil.Open();
                                            SqlCeCommand cmdsegil = new System.Data.SqlServerCe.SqlCeCommand("DELETE FROM TABLOIRSALIYE WHERE ID='" + anaStokId + "'", Baglansegil);

                                            cmdsegil.ExecuteNonQuery();
                                            Baglansegil.Close();
                                        }
                                        catch
                                        {
                                            Baglansegil.Close();
                                        }

                                        // The statements gathered so far are dropped and the loop
                                        // stops, so no component row of this package is written.
                                        koliBilesenRiza = "";
                                        break;
                                    }
                                }
                                else
                                {
                                    // A component without an output serial gets the same INSERT as
                                    // above, with an empty SERINO and SATIRTOPLAMI written as 0.
                                    koliBilesenRiza = koliBilesenRiza + "INSERT INTO TABLOIRSALIYE (SUBE_KODU,STOK_KODU,DEPO_KODU,CEVRIM,MIKTAR,BIRIMKODU,TARIH,ACIKLAMA,STOK_ADI,FIYAT,KDV_ORANI,BEDELSIZ,GIRISCIKISTIPI,TIPI,KDV_DAHIL,AKTARILDI,BARKOD,FISNO,CARI_KODU,STHAR_SATISK,STHAR_SATISK2,STHAR_SATISK3,STHAR_BF,ISKONTO1TOPLAMI,ISKONTO2TOPLAMI,ISKONTO3TOPLAMI,KDVTOPLAMI,SATIRTOPLAMI,CARI_KOD2,ACIKLAMA1,PROJE_KODU,SERINO,ANASTOKKODU,L_YEDEK9,SIRANO,DOVTIP,PLASIYER_KODU) VALUES (" +
                                                                    txtSubeKodu.Text + ",'" +
                                                                    drBilesen["BILESENSTOK_KODU"].ToString() + "'," +
                                                                    txtDepoKodu.Text + ",'1'/*ANA BİRİMİNDEN DÜŞÜLECEK O YÜZDEN ÇEVRİMİ 1 OLDU*/," +
                                                                    (float.Parse(drBilesen["MIKTAR"].ToString()) * anaStokMik).ToString().Replace(",", ".") + ",'" +
                                                                     stokBilgisi(drBilesen["BILESENSTOK_KODU"].ToString(), "OLCU_BR1") + "','" +
                                                                     (sayimTarihi) + "','" +
                                                                     txtCariKodu.Text + "','" +
                                                                     stokBilgisi(drBilesen["BILESENSTOK_KODU"].ToString(), "STOK_ADI").Replace("'", " ") + "'," +
                                                                     string.Format("{0:0.0000}", (stokFiyatBilgileri[0] * float.Parse(stokKoli(bilesenNotOkundu, drBilesen["BILESENSTOK_KODU"].ToString(), "ORAN")) * stokFiyatBilgileri[5] / (float.Parse(drBilesen["MIKTAR"].ToString()) * anaStokMik)) / 100).Replace(",", ".") + "," +
                                                                    (chkKdvsiz.Checked ? "0.00" : stokBilgisi(drBilesen["BILESENSTOK_KODU"].ToString(), "KDV_ORANI")).Replace(",", ".") + "," +
                                                                     0 + ",'" +
                                                                     girisCikisTipi + "','" +
                                                                    cmbTipi.Text.ToString().Substring(0, 1) + "','" +
                                                                     cmbKdvDahil.Text + "',0,'" +
                                                                     stokBilgisi(drBilesen["BILESENSTOK_KODU"].ToString(), "BARKOD1") + "','" +
                                                                     txtFisNo.Text + "','" +
                                                                     txtCariKodu.Text + "'," +
                                                                     0 + "," +
                                                                         0 + "," +
                                                                         0 + ",'" +
                                                                         string.Format("{0:0.0000}", (stokFiyatBilgileri[0] * float.Parse(stokKoli(bilesenNotOkundu, drBilesen["BILESENSTOK_KODU"].ToString(), "ORAN")) * stokFiyatBilgileri[5] / 100)).Replace(",", ".") + "'," +
                                                                         0 + "," +
                                                                         0 + "," +
                                                                         0 + "," +
                                                                         0 + "," +
                                                                         0 + ",'" +
                                                                     txtCariKodu2.Text + "','" +
                                                                     "KARMA KOLI" + "','" +
                                                                     cmbProjeKodu.Text + "','" +
                                                                     "" + "'/*SOLDAKİ BOŞ ALAN SERİ NUMARASI*/," +
                                                                     "'" + bilesenNotOkundu + "','" + anaStokId + "','" +
                                                                     siraNo + "','" + dovTipi + "','" +
                                                                    plasiyerKodu + "');";
                                }
                            }
                            drBilesen.Close();
                            BaglanBilesenOku.Close();
                            // Statements run only after the component reader is closed, and only
                            // if something was gathered; a cancelled dialog leaves nothing to run.
                            if (koliBilesenRiza != "")
                            {
                                BaglanBilesenOku.Open();
                                // Splitting on ';' leaves an empty last element after the final
                                // terminator, so the loop stops one short. Example: "A;B;" gives
                                // three parts, and only A and B run, each as its own command.
                                string[] Kayan = koliBilesenRiza.Split(';');
                                for (int i = 0; i < Kayan.Length - 1; i++)
                                {
                                    new SqlCeCommand(Kayan[i], BaglanBilesenOku).ExecuteNonQuery();
                                }

                                BaglanBilesenOku.Close();
                            }

                        }
                        catch (SqlCeException)
                        {
                            // A SQL Compact error anywhere in the component step closes the reader
                            // connection, deletes the header row by anaStokId and drops the
                            // pending statements.
                            BaglanBilesenOku.Close();
                            SqlCeConnection Baglansegil = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                            try
                            {
                                Baglansegil.Open();
                                SqlCeCommand cmdsegil = new System.Data.SqlServerCe.SqlCeCommand("DELETE FROM TABLOIRSALIYE WHERE ID='" + anaStokId + "'", Baglansegil);

                                cmdsegil.ExecuteNonQuery();
                                Baglansegil.Close();
                            }
                            catch
                            {
                                Baglansegil.Close();
                            }
                            koliBilesenRiza = "";
                        }
                    }
                    
                    // The row count covers untransferred lines of this document with L_YEDEK9 zero
                    // or below, which includes package headers and excludes their components. It
                    // is shown in the label and in the form title.
                    komut.CommandText = "SELECT COUNT(*) AS SAYI FROM TABLOIRSALIYE WHERE L_YEDEK9<=0 AND FISNO=@fisNo AND AKTARILDI=0";
                    komut.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                    // The count runs on Baglan, the connection opened at the start, which is still
                    // open here.
                    komut.Connection = Baglan;
                    dr = komut.ExecuteReader();
                    int emirSayisi = 0;
                    if (dr.Read())
                    {
                        emirSayisi = int.Parse(dr["SAYI"].ToString());
                        lblKayitSayisi.Text = "Kayıt Sayısı : " + dr["SAYI"];
                        this.Text = dr["SAYI"] + " Satır";
                    }
                    dr.Close();
                    // The grid is reloaded from the same filter as the count, so the row count and
                    // the visible rows agree.
                    adp1 = new SqlCeDataAdapter("SELECT ID,STOK_KODU,STOK_ADI,MIKTAR,MIKTAR2,BARKOD,SERINO,BIRIMKODU,FIYAT,STHAR_BF,SATIRTOPLAMI FROM TABLOIRSALIYE WHERE L_YEDEK9<=0 AND FISNO=@fisNo AND AKTARILDI=0", Baglan);
                    adp1.SelectCommand.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
                    DataSet ds1 = new DataSet();

                    adp1.Fill(ds1, "TABLOIRSALIYE");

                    // Binding to the first table of a fresh DataSet replaces the grid's previous
                    // contents.
                    dgSayim.DataSource = ds1.Tables[0];
                    dgSayim.ColumnHeadersVisible = true;

                    Baglan.Close();
                
                    
                }
                else MessageBox.Show(Data + " Kodlu ürün sistemde kayitli degildir. Lütfen Güncelleme yapiniz", "KAYITSIZ ÜRÜN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                // This block runs for both a found and an unknown code. Closing here and again in
                // finally is harmless, since closing an already closed ADO.NET connection does
                // nothing.
                dr.Close();
                Baglan.Close();
                // Clears the inputs for the next scan; the return that follows keeps the call at
                // the end of the method for the exception path only.
                verileriTemizle();
                return;
            }
            catch (SqlCeException exc)
            {
                // Only SqlCeException is handled, showing its message with the native error number
                // appended; other exceptions, such as a failed int.Parse of the depot code, leave
                // the method after the finally block.
                MessageBox.Show(exc.Message.ToString() + exc.NativeError.ToString());
            }
            finally
            {
                // Runs on every exit from the try, including the early returns after a failed
                // balance check.
                Baglan.Close();
            }
            // Reached only after a SqlCeException was shown, so the inputs are cleared even when
            // the line could not be added.
            verileriTemizle();
        }
       
	}
}
