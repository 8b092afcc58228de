/*
 * Runs a handheld form that records warehouse-to-warehouse transfer lines in a local SQL Server
 * Compact table, then uploads them as grouped rows to a remote table through
 * SqlCeRemoteDataAccess. On load it creates the local table if needed, assigns a document series
 * and sequence, and fills the depot lists. A scanned barcode or typed stock code is looked up in
 * STOK and fills the entry fields; adding writes one row and reloads both grids, and with the Seri
 * box checked a scan is added at once. Uploading marks sent groups so they are not sent twice. The
 * methods share the connections reached through MyDb, the evrakSiraDegistirme flag and the
 * guncelleID edit marker.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace Norvelia
{
    /// <summary>
    /// Form with four tabs whose indexes the code relies on: 0 is the header tab with the document
    /// number and depots, 1 the entry tab, 2 the summary tab and 3 the stock search tab, in the
    /// order they are added to tcDat.
    /// </summary>
    public class frmDat : System.Windows.Forms.Form
    {
        private System.Windows.Forms.TabControl tcDat;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbAltDepoKodu;
        private System.Windows.Forms.ComboBox cmbAltDepoAdi;
        private System.Windows.Forms.ComboBox cmbUstDepoKodu;
        private System.Windows.Forms.ComboBox cmbUstDepoAdi;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpTarih;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtEvrakSeri;
        private System.Windows.Forms.TextBox txtEvrakSira;
        /// <summary>
        /// Soft input panel; klavyeAc and klavyeKapat turn it on and off as the text boxes gain and
        /// lose focus.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel klavye;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Starts checked; while checked, pressing Enter in the barcode box looks the item up and
        /// then adds it right away through txtMiktar_KeyPress.
        /// </summary>
        private System.Windows.Forms.CheckBox cbSeri;
        private System.Windows.Forms.TextBox txtStokAdi;
        private System.Windows.Forms.Button btnStokKodu;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGrid dgUrunListe;
        private System.Windows.Forms.TextBox txtMiktar;
        private System.Windows.Forms.TextBox txtBirim;
        private System.Windows.Forms.TabPage tpStok;
        private System.Windows.Forms.DataGrid dgStokAra;
        private System.Windows.Forms.DataGridTableStyle dgStokAraStyle;
        private System.Windows.Forms.TextBox txtStokKoduAra;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnStokKoduAra;
        private System.Windows.Forms.TextBox txtStokAdiAra;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnStokAdiAra;
        private System.Windows.Forms.DataGridTableStyle dgUrunListeStyle;
        private System.Windows.Forms.DataGridTextBoxColumn dgcStokKodu;
        private System.Windows.Forms.DataGridTextBoxColumn dgcStokAdi;
        private System.Windows.Forms.DataGridTextBoxColumn dgcMiktar;
        private System.Windows.Forms.DataGridTextBoxColumn dgcBirimKodu;
        private System.Windows.Forms.DataGridTextBoxColumn dgcEvrakSeri;
        private System.Windows.Forms.DataGridTextBoxColumn dgcEvrakSira;
        private System.Windows.Forms.DataGridTextBoxColumn dgcBarkod;
        /// <summary>
        /// Has width 0 so it is not shown, but it stays column 7 of the grid, which miSil_Click and
        /// menuGuncelle_Click read to get the row's identity ID.
        /// </summary>
        private System.Windows.Forms.DataGridTextBoxColumn dgcID;
        private System.Windows.Forms.TabPage tpOzet;
        private System.Windows.Forms.Button btnVeriGonder;
        private System.Windows.Forms.TextBox txtOkutulanKalemSayisi;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DataGrid dgUrunListeOzet;
        private System.Windows.Forms.DataGridTextBoxColumn dgcKoliSayisi;
        private System.Windows.Forms.DataGridTableStyle dgUrunListeOzetStyle;
        private System.Windows.Forms.DataGridTextBoxColumn dgcStokKoduAra;
        private System.Windows.Forms.DataGridTextBoxColumn dgcStokAdiAra;
        private System.Windows.Forms.DataGridTextBoxColumn dgcBarkodAra;
        private System.Windows.Forms.DataGridTextBoxColumn dgcBirimAra;
        private System.Windows.Forms.ContextMenu cmUrunListe;
        private System.Windows.Forms.MenuItem miKapat;
        private System.Windows.Forms.MenuItem miSil;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.Button btnYazdir;
        private System.Windows.Forms.DataGridTextBoxColumn dgcStokKoduOzet;
        private System.Windows.Forms.DataGridTextBoxColumn dgcStokAdiOzet;
        private System.Windows.Forms.DataGridTextBoxColumn dgcMiktarOzet;
        private System.Windows.Forms.DataGridTextBoxColumn dgcBirimKoduOzet;
        private System.Windows.Forms.DataGridTextBoxColumn dgcEvrakSeriOzet;
        private System.Windows.Forms.DataGridTextBoxColumn dgcEvrakSiraOzet;
        private System.Windows.Forms.DataGridTextBoxColumn dgcBarkodOzet;
        private System.Windows.Forms.Button btnYeniEvrak;
        private System.Windows.Forms.Button btnEvrakSil;
        private System.Windows.Forms.Button btnAktarilmadiYap;
        private System.Windows.Forms.Button btnAktarilmisYap;
        private System.Windows.Forms.Button btnAktarilmisEvraklariSil;
        private MenuItem menuItem1;

        /// <summary>
        /// The same connection objects are opened and closed inside each method: BaglanMBT for STOK
        /// and DEPOLAR, BaglanMBT2 for the transfer table, BaglanMBT4 for MBTDATID. Opening one
        /// that is already open throws, so the methods that wrap Open in an empty try/catch carry
        /// on with the open connection.
        /// </summary>
        Db MyDb = new Db();

        /// <summary>
        /// Joined into most SQL strings for the local table; the upload query in
        /// btnVeriGonder_Click names DEPOTRANSFER directly, so renaming this value alone would not
        /// move that query.
        /// </summary>
        String depoTransferTablo = "DEPOTRANSFER";

        /// <summary>
        /// Gate for evrakSiraDegistirse: while false, a change to the sequence box does not reload
        /// the grids and depots. otomatikEvrakNumarasiVer sets it false while it writes the
        /// sequence and true afterwards.
        /// </summary>
        Boolean evrakSiraDegistirme = false;

        /// <summary>
        /// Identity ID of the row chosen through the Güncelle menu item; while it is non-empty,
        /// btnEkle_Click updates that row's quantity instead of inserting, then empties it again.
        /// </summary>
        String guncelleID = "";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Only builds the controls; data loading happens in frmDat_Load.
        /// </summary>
        public frmDat()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            
        }
        /// <summary>
        /// Looks the table name up in INFORMATION_SCHEMA.TABLES and creates the table only when no
        /// row comes back. frmDat_Load calls it before anything else reads or writes the table.
        /// </summary>
        private void tabloYoksaOlustur()
        {
            MyDb.BaglanMBT2.Open();
            SqlCeCommand komutTabloKontrol = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='" + depoTransferTablo + "'", MyDb.BaglanMBT2);
            SqlCeDataReader drTabloKontrol = komutTabloKontrol.ExecuteReader();
            if (drTabloKontrol.Read())
            {
            }
            else
            {
                // Series and sequence are fixed-width nchar columns, so values read back carry
                // trailing spaces; that is why later code trims them. AKTARILDI starts as False
                // and TUTAR as 0 for every new row.
                new SqlCeCommand("CREATE TABLE " + depoTransferTablo + " (ID int IDENTITY(1,1) PRIMARY KEY NOT NULL, EVRAKSERI nchar(5) NOT NULL, EVRAKSIRA nchar(10) NOT NULL, BARKOD nchar(30) NULL, STOKKODU nvarchar(50) NOT NULL, STOKADI nvarchar(50) NULL, MIKTAR float NULL, BIRIMKODU nchar(20) NULL, TUTAR float NOT NULL DEFAULT(0), CIKISDEPO nchar(20) NOT NULL, GIRISDEPO nchar(20) NOT NULL, CIKISDEPOADI nvarchar(50) NOT NULL, GIRISDEPOADI nvarchar(50) NOT NULL, USERCODE nchar(10) NOT NULL, SAAT nchar(10) NULL, TERMINALID nchar(10) NOT NULL, TARIH datetime NULL, AKTARILDI bit NULL DEFAULT('False'))", MyDb.BaglanMBT2).ExecuteNonQuery();
            }
            drTabloKontrol.Close();
            MyDb.BaglanMBT2.Close();
        }
        /// <summary>
        /// Clears the stock fields and sets quantity to "0" so a new scan starts from nothing;
        /// txtBirim is left as it was.
        /// </summary>
        private void verileriTemizle()
        {
            txtStokKodu.Text = "";
            txtStokAdi.Text = "";
            txtBarkod.Text = "";
            txtMiktar.Text = "0";
            
        }
        /// <summary>
        /// Returns the next sequence for the series in txtEvrakSeri, taken from the newest row
        /// (highest ID) of that series. A numeric value is increased by one, "41" giving "42" since
        /// int.Parse skips the nchar padding; a non-numeric value gets "1" appended to the text as
        /// read. No row, or any failure in the query, gives "1".
        /// </summary>
        private string evrakSeriDegisirse()
        {
            string DegisenSira = "";
            string evrSeri = "";
            evrSeri = txtEvrakSeri.Text;
            // Open sits in an empty try/catch so the method still runs when the connection is
            // already open.
            try
            {
                MyDb.BaglanMBT2.Open();
            }
            catch
            {
            }

            try
            {
                SqlCeCommand komutSira = new SqlCeCommand("SELECT TOP(1) EVRAKSERI, EVRAKSIRA FROM " + depoTransferTablo + " WHERE EVRAKSERI=@evrakSeri ORDER BY ID DESC", MyDb.BaglanMBT2);
                komutSira.Parameters.AddWithValue("@evrakSeri", evrSeri);
                MyDb.dr = komutSira.ExecuteReader();
                if (MyDb.dr.Read())
                {
                    try
                    {
                        DegisenSira = (int.Parse(MyDb.dr["EVRAKSIRA"].ToString()) + 1).ToString();
                    }
                    catch
                    {
                        DegisenSira = MyDb.dr["EVRAKSIRA"].ToString() + "1";
                    }
                }
                else
                {
                    DegisenSira = "1";
                }
                MyDb.dr.Close();
            }
            catch
            {
                DegisenSira = "1";
            }
            MyDb.BaglanMBT2.Close();
            return DegisenSira;
        }
        /// <summary>
        /// When the flag allows it, refreshes everything that depends on the current document: both
        /// grids, the depot lists, the depots stored on the document and the entry fields.
        /// </summary>
        private void evrakSiraDegistirse()
        {
            if (evrakSiraDegistirme == true)
            {
                this.urunleriListele();
                // depolariYukle clears and refills the depot boxes, so depoyuBul runs after it to
                // leave the document's stored depots as the shown text.
                this.depolariYukle();
                this.depoyuBul();
                this.verileriTemizle();
                evrakSiraDegistirme = true;
            }
        }
        /// <summary>
        /// Reads the first stored row of the current series and sequence and copies its source and
        /// target depot names and codes into the combo boxes. The codes are written directly rather
        /// than through the name boxes' index handlers; with no stored row the boxes keep what they
        /// had.
        /// </summary>
        private void depoyuBul()
        {
            MyDb.BaglanMBT2.Open();
            SqlCeDataReader dr;
            SqlCeCommand komutDepo = new SqlCeCommand("SELECT TOP(1) GIRISDEPO, CIKISDEPO, GIRISDEPOADI, CIKISDEPOADI FROM " + depoTransferTablo + " WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira", MyDb.BaglanMBT2);
            komutDepo.Parameters.AddWithValue("@evrakSeri", txtEvrakSeri.Text);
            komutDepo.Parameters.AddWithValue("@evrakSira", txtEvrakSira.Text);
            dr = komutDepo.ExecuteReader();
            if (dr.Read())
            {
                cmbUstDepoAdi.Text = dr["CIKISDEPOADI"].ToString();
                cmbUstDepoKodu.Text = dr["CIKISDEPO"].ToString();

                cmbAltDepoAdi.Text = dr["GIRISDEPOADI"].ToString();
                cmbAltDepoKodu.Text = dr["GIRISDEPO"].ToString();

            }
            dr.Close();

            MyDb.BaglanMBT2.Close();
        }
        /// <summary>
        /// turu "BARKOD" searches STOK by bar_kodu, any other value by sto_kod. On a match it fills
        /// code, barcode, name and unit, puts the quantity into txtMiktar and moves focus there;
        /// with no match it warns, clears the fields and returns focus to the barcode box.
        /// </summary>
        private void StokBilgileriniDoldur(string turu, string aranacak)
        {

            MyDb.BaglanMBT.Open();
            string sKod = "";
            int intBarkodPointer;
            float fltBirimKatsayisi;
            // Stays 0 on a stock-code lookup, so txtMiktar shows "0" and btnEkle_Click refuses it
            // until a positive amount is typed.
            float fltMiktar = 0;

            SqlCeDataReader drStok;
            SqlCeCommand komutStok;
            if (turu == "BARKOD")
            {
                try
                {
                    // Barcodes whose first two digits form 21 to 29 are split: the first 7
                    // characters are the lookup code and the next 5 digits divided by 1000 are the
                    // quantity. For "2512345012508" the code is "2512345" and the quantity 01250 /
                    // 1000 = 1.25.
                    if (int.Parse(aranacak.Substring(0, 2))>=21 && int.Parse(aranacak.Substring(0, 2)) <= 29)
                    {
                        sKod = aranacak.Substring(0, 7);
                        fltMiktar = float.Parse(aranacak.Substring(7, 5)) / 1000;
                    }
                    else
                    {
                        sKod = aranacak;
                        fltMiktar = 1;
                    }
                }
                catch
                {
                    sKod = aranacak;
                    fltMiktar = 1;
                }
                komutStok = new SqlCeCommand("SELECT STOK.sto_kod,STOK.sto_isim,STOK.bar_kodu,STOK.sto_fiat1_tutar,STOK.sto_birim1_ad,STOK.sto_birim1_katsayi,STOK.sto_birim2_ad,STOK.sto_birim2_katsayi,STOK.sto_birim3_ad,STOK.sto_birim3_katsayi,STOK.sto_birim4_ad,STOK.sto_birim4_katsayi,STOK.bar_barkodtipi, STOK.bar_birimpntr FROM STOK WHERE bar_kodu=@aranacak", MyDb.BaglanMBT);
                komutStok.Parameters.AddWithValue("@aranacak", sKod);
                drStok = komutStok.ExecuteReader();
            }
            else
            {
                komutStok = new SqlCeCommand("SELECT STOK.sto_kod,STOK.sto_isim,STOK.bar_kodu,STOK.sto_fiat1_tutar,STOK.sto_birim1_ad,STOK.sto_birim1_katsayi,STOK.sto_birim2_ad,STOK.sto_birim2_katsayi,STOK.sto_birim3_ad,STOK.sto_birim3_katsayi,STOK.sto_birim4_ad,STOK.sto_birim4_katsayi,STOK.bar_barkodtipi, STOK.bar_birimpntr FROM STOK WHERE sto_kod=@aranacak", MyDb.BaglanMBT);
                komutStok.Parameters.AddWithValue("@aranacak", aranacak);
                drStok = komutStok.ExecuteReader();
            }
            if (drStok.Read())
            {
                txtStokKodu.Text = drStok["sto_kod"].ToString();
                txtBarkod.Text = drStok["bar_kodu"].ToString();
                txtStokAdi.Text = drStok["sto_isim"].ToString();
                txtBirim.Text = "";
                // Chooses which of the four unit name and factor pairs to show: 0 and 1 use unit
                // 1, 2 to 4 use that unit, and any other value shows "TANIMSIZ".
                intBarkodPointer = int.Parse(drStok["bar_birimpntr"].ToString());
                if (intBarkodPointer == 0 || intBarkodPointer == 1)
                {
                    // With an empty unit name txtBirim stays empty, and btnEkle_Click then refuses
                    // the line with an error telling the user to define the unit.
                    if (drStok["sto_birim1_ad"].ToString() != "")
                    {
                        // Shows the unit name followed by its factor, for example "KOLI 12";
                        // btnVeriGonder_Click later takes the part after the last space as the
                        // unit value it uploads.
                        txtBirim.Text = drStok["sto_birim1_ad"].ToString() + " " + drStok["sto_birim1_katsayi"].ToString();
                    }
                    fltBirimKatsayisi = float.Parse(drStok["sto_birim1_katsayi"].ToString());
                }
                else if (intBarkodPointer == 2)
                {
                    if (drStok["sto_birim2_ad"].ToString() != "")
                    {
                        txtBirim.Text = drStok["sto_birim2_ad"].ToString() + " " + drStok["sto_birim2_katsayi"].ToString();
                    }
                    fltBirimKatsayisi = float.Parse(drStok["sto_birim2_katsayi"].ToString());
                }
                else if (intBarkodPointer == 3)
                {
                    if (drStok["sto_birim3_ad"].ToString() != "")
                    {
                        txtBirim.Text = drStok["sto_birim3_ad"].ToString() + " " + drStok["sto_birim3_katsayi"].ToString();
                    }
                    fltBirimKatsayisi = float.Parse(drStok["sto_birim3_katsayi"].ToString());
                }
                else if (intBarkodPointer == 4)
                {
                    if (drStok["sto_birim4_ad"].ToString() != "")
                    {
                        txtBirim.Text = drStok["sto_birim4_ad"].ToString() + " " + drStok["sto_birim4_katsayi"].ToString();
                    }
                    fltBirimKatsayisi = float.Parse(drStok["sto_birim4_katsayi"].ToString());
                }
                else
                {
                    txtBirim.Text = "TANIMSIZ";
                    fltBirimKatsayisi = 1;
                }
                drStok.Close();
                MyDb.BaglanMBT.Close();
                txtMiktar.Text = fltMiktar.ToString();
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
            else
            {
                MessageBox.Show("Ürün bulunamadı!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                this.verileriTemizle();
                txtBarkod.Focus();
            }
            // Closing a connection that is already closed does nothing, so reaching this after the
            // close in the found branch has no effect.
            MyDb.BaglanMBT.Close();
            
        }
        /// <summary>
        /// Fills the four depot boxes from one pass over DEPOLAR in the same order, so index i in a
        /// name box always matches index i in its code box; the two SelectedIndexChanged handlers
        /// rely on this pairing.
        /// </summary>
        private void depolariYukle()
        {
            cmbUstDepoAdi.Items.Clear();
            cmbAltDepoAdi.Items.Clear();
            cmbUstDepoKodu.Items.Clear();
            cmbAltDepoKodu.Items.Clear();
            MyDb.BaglanMBT.Open();
            MyDb.dr = new SqlCeCommand("SELECT dep_no, dep_adi FROM DEPOLAR", MyDb.BaglanMBT).ExecuteReader();
            while (MyDb.dr.Read())
            {

                cmbUstDepoKodu.Items.Add(MyDb.dr["dep_no"].ToString());
                cmbAltDepoKodu.Items.Add(MyDb.dr["dep_no"].ToString());
                cmbUstDepoAdi.Items.Add(MyDb.dr["dep_adi"].ToString());
                cmbAltDepoAdi.Items.Add(MyDb.dr["dep_adi"].ToString());
            }
            MyDb.dr.Close();
            MyDb.BaglanMBT.Close();
        }
        /// <summary>
        /// "stokkodu" looks for an exact stock code; any other turu does a prefix search on the
        /// name, so "KAL" becomes "KAL%" and empty text becomes "%", listing all stock. The DataSet
        /// table is named STOKLAR and the columns are aliased to match dgStokAraStyle's mapping
        /// names.
        /// </summary>
        private void stokListele(string turu, string aranacak)
        {
            MyDb.BaglanMBT.Open();
            DataSet ds = new DataSet();
            SqlCeDataAdapter da;
            if (turu == "stokkodu")
            {
                da = new SqlCeDataAdapter("SELECT sto_kod AS STOKKODU, sto_isim AS STOKADI, sto_birim1_ad AS BIRIMKODU, bar_kodu AS BARKOD FROM STOK WHERE sto_kod=@aranacak", MyDb.BaglanMBT);
                da.SelectCommand.Parameters.AddWithValue("@aranacak", aranacak);
            }
            else
            {
                da = new SqlCeDataAdapter("SELECT sto_kod AS STOKKODU, sto_isim AS STOKADI, sto_birim1_ad AS BIRIMKODU, bar_kodu AS BARKOD FROM STOK WHERE sto_isim LIKE @aranacak", MyDb.BaglanMBT);
                da.SelectCommand.Parameters.AddWithValue("@aranacak", aranacak + "%");
            }
            da.Fill(ds, "STOKLAR");
            dgStokAra.DataSource = ds.Tables[0];
            MyDb.BaglanMBT.Close();
        }
        /// <summary>
        /// Loads the current document twice into one DataSet: Tables[0] holds one row per added
        /// line for dgUrunListe, Tables[1] one row per stock, barcode and unit with the quantities
        /// summed and the lines counted. The line count of Tables[0] goes to the summary tab's
        /// counter.
        /// </summary>
        private void urunleriListele()
        {
            MyDb.BaglanMBT2.Open();
            DataSet ds;
            SqlCeDataAdapter daListele, daOzet;
            
            ds = new DataSet();
            // The DataSet table name matches dgUrunListeStyle's mapping name, and that style sets
            // the grid column order STOKKODU, STOKADI, MIKTAR, BIRIMKODU, EVRAKSERI, EVRAKSIRA,
            // BARKOD, ID, which is the order of the indexes read in miSil_Click and
            // menuGuncelle_Click.
            daListele = new SqlCeDataAdapter("SELECT ID, BARKOD, STOKKODU, STOKADI, MIKTAR, BIRIMKODU, EVRAKSERI,EVRAKSIRA FROM "+depoTransferTablo+" WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira", MyDb.BaglanMBT2);
            daListele.SelectCommand.Parameters.AddWithValue("@evrakSeri", txtEvrakSeri.Text);
            daListele.SelectCommand.Parameters.AddWithValue("@evrakSira", txtEvrakSira.Text);
            daListele.Fill(ds, "DEPOTRANSFER");
            dgUrunListe.DataSource = ds.Tables[0];

            daOzet = new SqlCeDataAdapter("SELECT COUNT(STOKKODU) AS KOLISAYISI, BARKOD, STOKKODU, STOKADI, SUM(MIKTAR) AS MIKTAR, BIRIMKODU, EVRAKSERI,EVRAKSIRA FROM " + depoTransferTablo + " WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira GROUP BY STOKKODU, STOKADI, BARKOD, BIRIMKODU, EVRAKSERI, EVRAKSIRA", MyDb.BaglanMBT2);
            daOzet.SelectCommand.Parameters.AddWithValue("@evrakSeri", txtEvrakSeri.Text);
            daOzet.SelectCommand.Parameters.AddWithValue("@evrakSira", txtEvrakSira.Text);
            daOzet.Fill(ds, "DEPOTRANSFEROZET");
            dgUrunListeOzet.DataSource = ds.Tables[1];
            txtOkutulanKalemSayisi.Text = ds.Tables[0].Rows.Count.ToString();
            MyDb.BaglanMBT2.Close();
        }
        /// <summary>
        /// Inserts one unsent line with TUTAR 0, the login's user and terminal values, the picked
        /// date as a yyyy-MM-dd string and the current short time. It then stores the sequence in
        /// MBTDATID so the next otomatikEvrakNumarasiVer continues from it.
        /// </summary>
        private void urunEkle(string evrakSeri, string evrakSira, DateTime tarih, string barkod, string stokKodu, string stokAdi, string miktar, string birim, string ustDepoKodu, string altDepoKodu, string ustDepoAdi, string altDepoAdi)
        {
            MyDb.BaglanMBT2.Open();
            SqlCeCommand komutEkle = new SqlCeCommand("INSERT INTO "+depoTransferTablo+" (EVRAKSERI,EVRAKSIRA,BARKOD,STOKKODU,STOKADI,MIKTAR,BIRIMKODU, TUTAR, CIKISDEPO, GIRISDEPO, CIKISDEPOADI, GIRISDEPOADI, USERCODE,TERMINALID,TARIH,SAAT,AKTARILDI) VALUES (@evrakSeri,@evrakSira,@barkod,@stokKodu,@stokAdi,@miktar,@birim,0,@ustDepoKodu,@altDepoKodu,@ustDepoAdi,@altDepoAdi,@userCode,@terminalId,@tarih,@saat,'False')", MyDb.BaglanMBT2);
            komutEkle.Parameters.AddWithValue("@evrakSeri", evrakSeri);
            komutEkle.Parameters.AddWithValue("@evrakSira", evrakSira);
            komutEkle.Parameters.AddWithValue("@barkod", barkod);
            komutEkle.Parameters.AddWithValue("@stokKodu", stokKodu);
            komutEkle.Parameters.AddWithValue("@stokAdi", stokAdi);
            komutEkle.Parameters.AddWithValue("@miktar", miktar);
            komutEkle.Parameters.AddWithValue("@birim", birim);
            komutEkle.Parameters.AddWithValue("@ustDepoKodu", ustDepoKodu);
            komutEkle.Parameters.AddWithValue("@altDepoKodu", altDepoKodu);
            komutEkle.Parameters.AddWithValue("@ustDepoAdi", ustDepoAdi);
            komutEkle.Parameters.AddWithValue("@altDepoAdi", altDepoAdi);
            komutEkle.Parameters.AddWithValue("@userCode", Convert.ToString(frmGiris.ID));
            komutEkle.Parameters.AddWithValue("@terminalId", Convert.ToString(frmGiris.TERMINALID));
            komutEkle.Parameters.AddWithValue("@tarih", string.Format("{0:yyyy-MM-dd}", tarih));
            komutEkle.Parameters.AddWithValue("@saat", DateTime.Now.ToShortTimeString());
            komutEkle.ExecuteNonQuery();
            MyDb.BaglanMBT2.Close();
            MyDb.BaglanMBT4.Open();
            // The UPDATE has no WHERE, so every row of MBTDATID takes the value; if the table has
            // no row nothing is stored and the next numbering starts at "1" again. The value comes
            // from txtEvrakSira, not from the evrakSira parameter.
            SqlCeCommand komutId = new SqlCeCommand("UPDATE MBTDATID SET ID=@id", MyDb.BaglanMBT4);
            komutId.Parameters.AddWithValue("@id", txtEvrakSira.Text);
            komutId.ExecuteNonQuery();
            MyDb.BaglanMBT4.Close();
        }
        /// <summary>
        /// Sets the series to "DT" plus the login ID and the sequence to the stored MBTDATID value
        /// plus one: a stored 41 gives "42", an empty table gives "1".
        /// </summary>
        private void otomatikEvrakNumarasiVer()
        {
            // Setting the series fires txtEvrakSeri_TextChanged, which fills the sequence from the
            // transfer table; the MBTDATID value written just below then replaces it.
            txtEvrakSeri.Text = "DT" + frmGiris.ID;
            // Keeps the sequence change below from running the reload in evrakSiraDegistirse.
            evrakSiraDegistirme = false;
            MyDb.BaglanMBT4.Open();
            MyDb.dr = new SqlCeCommand("SELECT ID FROM MBTDATID", MyDb.BaglanMBT4).ExecuteReader();
            if (MyDb.dr.Read() == false)
            {
                txtEvrakSira.Text = "1";
            }
            else
            {
                txtEvrakSira.Text = (int.Parse(MyDb.dr["ID"].ToString().Trim()) + 1).ToString(); ;
            }
            MyDb.dr.Close();
            MyDb.BaglanMBT4.Close();
            evrakSiraDegistirme = true;
            // Runs with the flag back on; its returned sequence is not assigned here, so
            // txtEvrakSira keeps the value taken from MBTDATID.
            evrakSeriDegisirse();
        }
        /// <summary>
        /// Deletes one line by its identity ID, tolerating a connection that is already open or
        /// already closed.
        /// </summary>
        private void kayitSil(string id)
        {
            try
            {
                MyDb.BaglanMBT2.Open();
            }
            catch
            {
            }
            SqlCeCommand komutSil = new SqlCeCommand("DELETE FROM "+depoTransferTablo+" WHERE ID=@id", MyDb.BaglanMBT2);
            komutSil.Parameters.AddWithValue("@id", id);
            komutSil.ExecuteNonQuery();
            try
            {
                MyDb.BaglanMBT2.Close();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Enables or disables the header fields together; btnEkle_Click locks them once the
        /// document has lines. The hidden code boxes follow the name boxes and are not touched.
        /// </summary>
        private void ustBilgiKilit(bool durum)
        {
            txtEvrakSeri.Enabled = durum;
            txtEvrakSira.Enabled = durum;
            dtpTarih.Enabled = durum;
            cmbUstDepoAdi.Enabled = durum;
            cmbAltDepoAdi.Enabled = durum;
        }
        /// <summary>
        /// Keeps the hidden target depot code on the same index as the chosen name; -1 clears both.
        /// </summary>
        private void cmbAltDepoAdi_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            cmbAltDepoKodu.SelectedIndex = cmbAltDepoAdi.SelectedIndex;
        }

        private void cmbUstDepoAdi_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            cmbUstDepoKodu.SelectedIndex = cmbUstDepoAdi.SelectedIndex;
        }

        /// <summary>
        /// Every edit of the series recomputes the sequence, and that in turn fires
        /// txtEvrakSira_TextChanged.
        /// </summary>
        private void txtEvrakSeri_TextChanged(object sender, System.EventArgs e)
        {
            txtEvrakSira.Text = evrakSeriDegisirse();
        }

        private void klavyeAc(object sender, System.EventArgs e)
        {
            klavye.Enabled = true;
        }

        private void klavyeKapat(object sender, System.EventArgs e)
        {
            klavye.Enabled = false;
        }

        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Validates the quantity, then the required fields in a fixed order, sending the user to
        /// the header tab for a missing document or depot. A valid line either updates the row held
        /// in guncelleID or is inserted, after which the grids reload and the form gets ready for
        /// the next scan.
        /// </summary>
        private void btnEkle_Click(object sender, System.EventArgs e)
        {
            string Tutar;
            try
            {
                // '.' is turned into ',' before parsing, so "1.5" is read with a comma decimal;
                // values of 100000 or more and anything unparsable clear the box and return focus
                // to it.
                if (float.Parse(txtMiktar.Text.Replace('.', ',')) >= 100000)
                {
                    MessageBox.Show("Girmiş olduğunuz değer çok büyük!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    txtMiktar.Text = "";
                    txtMiktar.Focus();
                    return;
                }
            }
            catch
            {
                txtMiktar.Text = "";
                txtMiktar.Focus();
                return;
            }
            try
            {
                Tutar = txtMiktar.Text.Replace('.', ',');
                Tutar = float.Parse(Tutar).ToString();
                // Zero and negative quantities are refused the same way, so the "0" left by a
                // stock-code lookup or by verileriTemizle has to be replaced.
                if (float.Parse(Tutar) <= 0)
                {
                    txtMiktar.Text = "";
                    txtMiktar.Focus();
                    return;
                }
            }
            catch
            {
                txtMiktar.Text = "";
                txtMiktar.Focus();
                return;
            }

            if (txtStokKodu.Text == "")
            {
                txtStokKodu.Focus();
            }
            else if (txtEvrakSeri.Text == "")
            {
                tcDat.SelectedIndex = 0;
                txtEvrakSeri.Focus();
            }
            else if (txtEvrakSira.Text == "")
            {
                tcDat.SelectedIndex = 0;
                txtEvrakSira.Focus();
            }
            else if (cmbUstDepoKodu.Text == "")
            {
                tcDat.SelectedIndex = 0;
                cmbUstDepoAdi.Focus();
            }
            else if (cmbAltDepoKodu.Text == "")
            {
                tcDat.SelectedIndex = 0;
                cmbAltDepoAdi.Focus();
            }
            else if (txtBirim.Text == "")
            {
                MessageBox.Show("Bu ürünün birimi tanımlı değil. Lütfen tanımlayıp tekrar veri çekiniz!", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            else
            {
                if (guncelleID != "")
                {
                    // Only the quantity of the existing row changes; the marker is emptied so the
                    // next add inserts again.
                    urunGuncelle(guncelleID, txtMiktar.Text);
                    guncelleID = "";
                }
                else
                {
                    urunEkle(txtEvrakSeri.Text, txtEvrakSira.Text, dtpTarih.Value, txtBarkod.Text, txtStokKodu.Text, txtStokAdi.Text, txtMiktar.Text, txtBirim.Text, cmbUstDepoKodu.Text, cmbAltDepoKodu.Text, cmbUstDepoAdi.Text, cmbAltDepoAdi.Text);
                }
                
                urunleriListele();

                // The header stays locked while the document has visible lines and is unlocked
                // when the list is empty.
                if (dgUrunListe.VisibleRowCount == 0)
                {
                    this.ustBilgiKilit(true);
                }
                else
                {
                    this.ustBilgiKilit(false);
                }
                verileriTemizle();
                txtBarkod.SelectAll();
                txtBarkod.Focus();

            }

        }
        /// <summary>
        /// Sets MIKTAR of one row by identity ID; on any failure it closes the connection if open
        /// and shows an error instead of throwing.
        /// </summary>
        private void urunGuncelle(string guncelleID, string miktar)
        {
            try
            {
                MyDb.BaglanMBT2.Open();

                SqlCeCommand komutGuncelle = new SqlCeCommand("UPDATE " + depoTransferTablo + " SET MIKTAR=@miktar WHERE ID=@id", MyDb.BaglanMBT2);
                komutGuncelle.Parameters.AddWithValue("@miktar", miktar);
                komutGuncelle.Parameters.AddWithValue("@id", guncelleID);
                komutGuncelle.ExecuteNonQuery();

                MyDb.BaglanMBT2.Close();
            }
            catch
            {
                if (MyDb.BaglanMBT2.State == ConnectionState.Open)
                {
                    MyDb.BaglanMBT2.Close();
                }
                MessageBox.Show("Güncelleme yapılamadı!", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Enter in the stock code box runs the lookup by code.
        /// </summary>
        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.StokBilgileriniDoldur("STOKKODU", txtStokKodu.Text);
            }
        }

        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Switching to the entry tab puts the cursor in the barcode box, ready for the next scan.
        /// </summary>
        private void tcDat_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (tcDat.SelectedIndex == 1)
            {
                txtBarkod.SelectAll();
                txtBarkod.Focus();
            }
        }

        /// <summary>
        /// Lets through digits, '.', ',', Backspace and Enter only; Enter then runs the same add as
        /// the Ekle button. txtBarkod_KeyPress also calls this with a made-up Enter.
        /// </summary>
        private void txtMiktar_KeyPress(object sender, KeyPressEventArgs e)
        {

            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '.' || e.KeyChar == ',' || e.KeyChar == (char)Keys.Back || e.KeyChar == (char)Keys.Enter)
            {
            }
            else
            {
                e.Handled = true;
            }
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.btnEkle_Click(sender, e);
            }
        }

        /// <summary>
        /// The table must exist before the numbering reads it, and the depot lists are filled last.
        /// </summary>
        private void frmDat_Load(object sender, System.EventArgs e)
        {
            tabloYoksaOlustur();
            otomatikEvrakNumarasiVer();
            depolariYukle();
        }

        private void btnStokKodu_Click(object sender, System.EventArgs e)
        {
            // Index 3 is the stock search tab.
            tcDat.SelectedIndex = 3;
        }

        private void txtEvrakSira_TextChanged(object sender, System.EventArgs e)
        {
            this.evrakSiraDegistirse();
        }

        private void btnStokAdiAra_Click(object sender, System.EventArgs e)
        {
            stokListele("stokadi", txtStokAdiAra.Text);
        }

        private void btnStokKoduAra_Click(object sender, System.EventArgs e)
        {
            this.stokListele("stokkodu", txtStokKoduAra.Text);
        }

        /// <summary>
        /// Takes the stock code from column 0 of the tapped row, runs the code lookup, returns to
        /// the entry tab and sets quantity to 1, replacing the 0 the lookup left.
        /// </summary>
        private void dgStokAra_Click(object sender, System.EventArgs e)
        {
            if (dgStokAra.VisibleRowCount > 0)
            {
                int secilen = dgStokAra.CurrentCell.RowNumber;
                txtStokKodu.Text = dgStokAra[secilen, 0].ToString();
                this.StokBilgileriniDoldur("STOKKODU", txtStokKodu.Text);
                tcDat.SelectedIndex = 1;
                txtMiktar.Text = "1";
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
        }

        private void txtStokAdiAra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnStokAdiAra_Click(sender, e);
            }
        }

        private void txtStokKoduAra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnStokKoduAra_Click(sender, e);
            }
        }

        /// <summary>
        /// Reads the name (column 1) and hidden ID (column 7) of the current row; the confirmation
        /// defaults to No, and the lists reload whether or not the line was deleted.
        /// </summary>
        private void miSil_Click(object sender, System.EventArgs e)
        {
            if (dgUrunListe.VisibleRowCount > 0)
            {
                int secilen = dgUrunListe.CurrentCell.RowNumber;
                string strStokAdi = dgUrunListe[secilen, 1].ToString();
                string strID = dgUrunListe[secilen, 7].ToString();
                if (MessageBox.Show(strStokAdi + " adlı ürünü silmek istediğinizden eminmisiniz ?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    kayitSil(strID);
                }
                urunleriListele();
                verileriTemizle();
                
            }
        }

        private void btnKapat_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Uploads every unsent line of every document, not just the current one, grouped by stock,
        /// document, depots, unit, user and date, then marks each sent group as sent. The button
        /// stays disabled while this runs and nothing is sent unless MyDb.BaglantiKontrol() returns
        /// 1.
        /// </summary>
        private void btnVeriGonder_Click(object sender, System.EventArgs e)
        {
            ((Button)sender).Enabled = false;
            MyDb.BaglanMBT2.Open();

            String strKomut = "";
            string evrak = "";
            string evrak2 = "";
            MyDb.rda.InternetUrl = frmGiris.sscesa;
            MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTMobile.sdf";
            if (MyDb.BaglantiKontrol() == 1)
            {
                // Base number for IDUPDATE taken from the current time; it goes up by one each
                // time the series or sequence differs from the previous row. Since rows are
                // ordered by series and sequence, documents A-1, A-2 and B-1 get base, base+1 and
                // base+2.
                string depoEvrakId = DateTime.Now.ToString("yyyyMMddHHmmss");
                SqlCeCommand komut = new SqlCeCommand("SELECT COUNT(STOKKODU) AS SAYI, convert(nchar(10), TARIH,120) AS TARIH, EVRAKSERI,EVRAKSIRA,STOKKODU, STOKADI, GIRISDEPO, CIKISDEPO, GIRISDEPOADI, CIKISDEPOADI, SUM(MIKTAR) AS MIKTAR, BIRIMKODU, USERCODE, SUM(TUTAR) AS TUTAR FROM DEPOTRANSFER WHERE AKTARILDI='False' GROUP BY STOKKODU, STOKADI, EVRAKSERI, EVRAKSIRA, GIRISDEPO, CIKISDEPO, GIRISDEPOADI, CIKISDEPOADI, BIRIMKODU, USERCODE, TARIH ORDER BY EVRAKSERI, EVRAKSIRA", MyDb.BaglanMBT2);
                
                MyDb.dr = komut.ExecuteReader();
                try
                {
                    string trimBasarak = "";
                    string birimTanimi = "";
                    while (MyDb.dr.Read())
                    {
                    if (evrak == "" && evrak2 == "")
                    {
                        evrak = MyDb.dr["EVRAKSERI"].ToString();
                        evrak2 = MyDb.dr["EVRAKSIRA"].ToString();
                    }
                    if (MyDb.dr["EVRAKSERI"].ToString() != evrak)
                    {
                        evrak = MyDb.dr["EVRAKSERI"].ToString();
                        evrak2 = MyDb.dr["EVRAKSIRA"].ToString();
                        depoEvrakId = (long.Parse(depoEvrakId) + 1).ToString();
                    }
                    else
                    {
                        if (MyDb.dr["EVRAKSIRA"].ToString() != evrak2)
                        {
                            evrak2 = MyDb.dr["EVRAKSIRA"].ToString();
                            depoEvrakId = (long.Parse(depoEvrakId) + 1).ToString();
                        }
                    }
                    birimTanimi = MyDb.dr["BIRIMKODU"].ToString().Trim();
                    // Takes the text after the last space of the unit as the unit value: "KOLI 12"
                    // gives " 12", trimmed to "12" when inserted, and a unit with no space gives
                    // "1".
                    trimBasarak = birimTanimi.LastIndexOf(' ') < 0 ? "1" : birimTanimi.Substring(birimTanimi.LastIndexOf(' '));
                        // Text values go through sqlMetin so quotes cannot break the literal; the
                        // numeric quantity and amount have ',' replaced by '.' to form SQL decimal
                        // literals.
                        strKomut = "INSERT INTO ZZZ_MBTSUBSIPAR (IDUPDATE,ssip_tarih,ssip_teslim_tarih,ssip_evrakno_seri,ssip_stok_kod,ssip_miktar,ssip_teslim_miktar,ssip_girdepo,ssip_girdepoadi,ssip_cikdepo,ssip_cikdepoadi,sto_isim,USERCODE,SAAT,AKTIF,ssip_belge_no,ssip_evrakno_sira,ssip_birim_pntr,ssip_tutar,ssip_vergi_pntr,ssip_agirlik,TERMINALID) VALUES (" + depoEvrakId + ",'" + sqlMetin(MyDb.dr["TARIH"].ToString()) + "','" + sqlMetin(MyDb.dr["TARIH"].ToString()) + "','" + sqlMetin(MyDb.dr["EVRAKSERI"].ToString().Trim()) + "','" + sqlMetin(MyDb.dr["STOKKODU"].ToString()) + "'," + MyDb.dr["MIKTAR"].ToString().Replace(',', '.') + "," + MyDb.dr["MIKTAR"].ToString().Replace(',', '.') + ",'" + sqlMetin(MyDb.dr["GIRISDEPO"].ToString().Trim()) + "','" + sqlMetin(MyDb.dr["GIRISDEPOADI"].ToString()) + "','" + sqlMetin(MyDb.dr["CIKISDEPO"].ToString().Trim()) + "','" + sqlMetin(MyDb.dr["CIKISDEPOADI"].ToString()) + "','" + sqlMetin(MyDb.dr["STOKADI"].ToString()) + "','" + sqlMetin(MyDb.dr["USERCODE"].ToString().Trim()) + "','" + DateTime.Now.ToShortTimeString() + "',1,'" + sqlMetin(MyDb.dr["EVRAKSERI"].ToString().Trim()) + "-" + sqlMetin(MyDb.dr["EVRAKSIRA"].ToString().Trim()) + "','" + sqlMetin(MyDb.dr["EVRAKSIRA"].ToString().Trim()) + "','" + sqlMetin(trimBasarak.Trim()) + "'," + MyDb.dr["TUTAR"].ToString().Replace(',', '.') + ",0,0," + frmGiris.TERMINALID + ")";
                        MyDb.rda.SubmitSql(strKomut, frmGiris.uzakBaglanti);
                        // Marks the local rows of the group just sent, matched on the same stock,
                        // series, sequence and unit, so a later upload skips them.
                        MyDb.komut = new SqlCeCommand("UPDATE " + depoTransferTablo + " SET AKTARILDI='True' WHERE STOKKODU=@stokKodu AND EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira AND BIRIMKODU=@birimKodu", MyDb.BaglanMBT2);
                        MyDb.komut.Parameters.AddWithValue("@stokKodu", MyDb.dr["STOKKODU"].ToString());
                        MyDb.komut.Parameters.AddWithValue("@evrakSeri", MyDb.dr["EVRAKSERI"].ToString());
                        MyDb.komut.Parameters.AddWithValue("@evrakSira", MyDb.dr["EVRAKSIRA"].ToString());
                        MyDb.komut.Parameters.AddWithValue("@birimKodu", MyDb.dr["BIRIMKODU"].ToString());
                        MyDb.komut.ExecuteNonQuery();

                    }
                    MessageBox.Show("Aktarım tamamlandı", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                catch (SqlCeException e1)
                {
                    MessageBox.Show("Hata: " + e1.Message.ToString());
                    MyDb.dr.Close();
                    MyDb.BaglanMBT2.Close();
                }

            }

            MyDb.dr.Close();
            MyDb.BaglanMBT2.Close();
            ((Button)sender).Enabled = true;

        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal: A'B becomes
        /// A''B.
        /// </summary>
        private static string sqlMetin(string deger)
        {
            return deger.Replace("'", "''");
        }

        /// <summary>
        /// Wired to the grid's MouseUp event, so the Kapat / Güncelle / Sil menu opens at the
        /// pointer on every release over the grid.
        /// </summary>
        private void dgUrunListe_MouseDown(object sender, MouseEventArgs e)
        {
            cmUrunListe.Show(dgUrunListe, new Point(e.X, e.Y));
        }

        /// <summary>
        /// Clearing the series and sequence fires their change handlers before fresh numbers are
        /// assigned; the header is unlocked so the new document can get its date and depots.
        /// </summary>
        private void btnYeniEvrak_Click(object sender, EventArgs e)
        {
            txtEvrakSeri.Text = "";
            txtEvrakSira.Text = "";
            this.ustBilgiKilit(true);
            verileriTemizle();
            otomatikEvrakNumarasiVer();
            depolariYukle();
        }

        /// <summary>
        /// Needs a document with visible lines and a confirmation that defaults to No. Answering
        /// yes to the second question also deletes the document's rows from the remote table first;
        /// if that fails the method returns and the local rows are kept. Answering no deletes only
        /// the local rows.
        /// </summary>
        private void btnEvrakSil_Click(object sender, EventArgs e)
        {
            SqlCeRemoteDataAccess rda;
            if (dgUrunListe.VisibleRowCount > 0)
            {
                if (MessageBox.Show(txtEvrakSeri.Text + "-" + txtEvrakSira.Text + " numaralı evrak silinecektir. Onaylıyormusunuz ?", "Evrak Sil", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    ((Button)sender).Enabled = false;
                    if (MessageBox.Show("Sunucu bağlantısı sağlayarak sunucudaki evrağı da silmek istermisiniz?", "Bağlantı Kontrol", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        rda = new SqlCeRemoteDataAccess(frmGiris.sscesa, "Data Source=\\SD CARD\\DB\\MBTMobile.sdf");

                        try
                        {
                            rda.SubmitSql("DELETE FROM ZZZ_MBTSUBSIPAR WHERE ssip_evrakno_seri='" + sqlMetin(txtEvrakSeri.Text) + "' AND ssip_evrakno_sira='" + sqlMetin(txtEvrakSira.Text) + "'", frmGiris.uzakBaglanti);
                        }
                        catch (SqlCeException e1)
                        {
                            MessageBox.Show("Hata: " + e1.Message.ToString());
                            ((Button)sender).Enabled = true;
                            return;
                        }
                        finally
                        {
                            // The remote access object is disposed whether the remote delete
                            // succeeded or failed.
                            rda.Dispose();
                        }
                    }
                    try
                    {
                        MyDb.BaglanMBT2.Open();
                    }
                    catch
                    {
                    }
                    SqlCeCommand komutEvrakSil = new SqlCeCommand("DELETE FROM "+depoTransferTablo+" WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira", MyDb.BaglanMBT2);
                    komutEvrakSil.Parameters.AddWithValue("@evrakSeri", txtEvrakSeri.Text);
                    komutEvrakSil.Parameters.AddWithValue("@evrakSira", txtEvrakSira.Text);
                    komutEvrakSil.ExecuteNonQuery();
                    try
                    {
                        MyDb.BaglanMBT2.Close();
                    }
                    catch
                    {
                    }
                    MessageBox.Show(txtEvrakSeri.Text + "-" + txtEvrakSira.Text + " numaralı evrak silindi", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    ((Button)sender).Enabled = true;
                }
            }
        }

        /// <summary>
        /// Sets every line of the current document back to unsent, so the next upload sends it
        /// again.
        /// </summary>
        private void btnAktarilmadiYap_Click(object sender, EventArgs e)
        {
            if (dgUrunListe.VisibleRowCount > 0)
            {
                if (MessageBox.Show(txtEvrakSeri.Text + "-" + txtEvrakSira.Text + " numaralı evrak aktarılmamış olarak yeniden kaydedilecektir. Onaylıyormusunuz?", "Aktarılmadı Yap", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    ((Button)sender).Enabled = false;
                    try
                    {
                        MyDb.BaglanMBT2.Open();
                    }
                    catch
                    {
                    }
                    SqlCeCommand komutAktarilmadi = new SqlCeCommand("UPDATE "+depoTransferTablo+" SET AKTARILDI='False' WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira", MyDb.BaglanMBT2);
                    komutAktarilmadi.Parameters.AddWithValue("@evrakSeri", txtEvrakSeri.Text);
                    komutAktarilmadi.Parameters.AddWithValue("@evrakSira", txtEvrakSira.Text);
                    komutAktarilmadi.ExecuteNonQuery();
                    try
                    {
                        MyDb.BaglanMBT2.Close();
                    }
                    catch
                    {
                    }
                    MessageBox.Show(txtEvrakSeri.Text + "-" + txtEvrakSira.Text + " numaralı evrak aktarılmamış olarak ayarlandı", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    ((Button)sender).Enabled = true;
                }
            }
        }

        /// <summary>
        /// Sets every line of the current document to sent, so uploads skip it.
        /// </summary>
        private void btnAktarildiYap_Click(object sender, EventArgs e)
        {
            if (dgUrunListe.VisibleRowCount > 0)
            {
                if (MessageBox.Show(txtEvrakSeri.Text + "-" + txtEvrakSira.Text + " numaralı evrak aktarılmış olarak yeniden kaydedilecektir. Onaylıyormusunuz?", "Aktarılmadı Yap", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    ((Button)sender).Enabled = false;
                    try
                    {
                        MyDb.BaglanMBT2.Open();
                    }
                    catch
                    {
                    }
                    SqlCeCommand komutAktarildi = new SqlCeCommand("UPDATE "+depoTransferTablo+" SET AKTARILDI='True' WHERE EVRAKSERI=@evrakSeri AND EVRAKSIRA=@evrakSira", MyDb.BaglanMBT2);
                    komutAktarildi.Parameters.AddWithValue("@evrakSeri", txtEvrakSeri.Text);
                    komutAktarildi.Parameters.AddWithValue("@evrakSira", txtEvrakSira.Text);
                    komutAktarildi.ExecuteNonQuery();
                    try
                    {
                        MyDb.BaglanMBT2.Close();
                    }
                    catch
                    {
                    }
                    MessageBox.Show(txtEvrakSeri.Text + "-" + txtEvrakSira.Text + " numaralı evrak aktarılmış olarak ayarlandı", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    ((Button)sender).Enabled = true;
                }
            }
        }

        private void txtBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                this.StokBilgileriniDoldur("BARKOD", this.txtBarkod.Text);
                if (cbSeri.Checked == true)this.txtMiktar_KeyPress(sender, new KeyPressEventArgs((char)Keys.Enter));
            }
        }
        /// <summary>
        /// Parses the series of the newest row as an integer and returns it, or 1 when the table is
        /// empty.
        /// </summary>
        private int sonEvrakSira()
        {
            int deger = 1;
            MyDb.BaglanMBT2.Open();
            SqlCeDataReader dr = new SqlCeCommand("SELECT TOP(1) EVRAKSERI FROM " + depoTransferTablo + " ORDER BY ID DESC", MyDb.BaglanMBT2).ExecuteReader();
            if (dr.Read())
            {
                deger = int.Parse(dr["EVRAKSERI"].ToString().Trim());
            }
            dr.Close();
            MyDb.BaglanMBT2.Close();
            return deger;
        }

        /// <summary>
        /// Deletes the sent lines of every document at once; on any error it only closes the
        /// connection, without a message.
        /// </summary>
        private void btnAktarilmisEvraklariSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Aktarılmış evrakları silmek istediğinizden eminmisiniz ?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                try
                {
                    MyDb.BaglanMBT2.Open();
                    new SqlCeCommand("DELETE FROM "+depoTransferTablo+" WHERE AKTARILDI=1", MyDb.BaglanMBT2).ExecuteNonQuery();
                    MyDb.BaglanMBT2.Close();
                    MessageBox.Show("Aktarılmış kayıtlar silindi", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                }
                catch
                {
                    if (MyDb.BaglanMBT2.State == ConnectionState.Open)
                    {
                        MyDb.BaglanMBT2.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Copies the selected line's code, name, quantity, unit and barcode (columns 0, 1, 2, 3
        /// and 6) into the entry fields and keeps its ID from column 7, so the next add updates
        /// only that row's quantity.
        /// </summary>
        private void menuGuncelle_Click(object sender, EventArgs e)
        {
            if (dgUrunListe.VisibleRowCount>0)
            {
                int secilen = dgUrunListe.CurrentCell.RowNumber;
                string stokKodu = dgUrunListe[secilen, 0].ToString();
                string strID = dgUrunListe[secilen, 7].ToString();
                txtStokKodu.Text = stokKodu;
                txtStokAdi.Text = dgUrunListe[secilen, 1].ToString();
                txtMiktar.Text = dgUrunListe[secilen, 2].ToString();
                txtBirim.Text = dgUrunListe[secilen, 3].ToString();
                txtBarkod.Text = dgUrunListe[secilen, 6].ToString();
                guncelleID = strID;
                txtMiktar.SelectAll();
                txtMiktar.Focus();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the input panel, when called through
            // Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tcDat = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnAktarilmisYap = new System.Windows.Forms.Button();
            this.btnAktarilmadiYap = new System.Windows.Forms.Button();
            this.btnEvrakSil = new System.Windows.Forms.Button();
            this.btnYeniEvrak = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbAltDepoKodu = new System.Windows.Forms.ComboBox();
            this.cmbAltDepoAdi = new System.Windows.Forms.ComboBox();
            this.cmbUstDepoKodu = new System.Windows.Forms.ComboBox();
            this.cmbUstDepoAdi = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpTarih = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.txtEvrakSira = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtBirim = new System.Windows.Forms.TextBox();
            this.dgUrunListe = new System.Windows.Forms.DataGrid();
            this.dgUrunListeStyle = new System.Windows.Forms.DataGridTableStyle();
            this.dgcStokKodu = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgcStokAdi = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgcMiktar = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgcBirimKodu = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgcEvrakSeri = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgcEvrakSira = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgcBarkod = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgcID = new System.Windows.Forms.DataGridTextBoxColumn();
            this.txtMiktar = new System.Windows.Forms.TextBox();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.btnEkle = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbSeri = new System.Windows.Forms.CheckBox();
            this.txtStokAdi = new System.Windows.Forms.TextBox();
            this.btnStokKodu = new System.Windows.Forms.Button();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tpOzet = new System.Windows.Forms.TabPage();
            this.btnYazdir = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.btnVeriGonder = new System.Windows.Forms.Button();
            this.txtOkutulanKalemSayisi = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dgUrunListeOzet = new System.Windows.Forms.DataGrid();
            this.dgUrunListeOzetStyle = new System.Windows.Forms.DataGridTableStyle();
            this.dgcStokKoduOzet = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgcStokAdiOzet = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgcMiktarOzet = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgcBirimKoduOzet = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgcEvrakSeriOzet = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgcEvrakSiraOzet = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgcBarkodOzet = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgcKoliSayisi = new System.Windows.Forms.DataGridTextBoxColumn();
            this.tpStok = new System.Windows.Forms.TabPage();
            this.dgStokAra = new System.Windows.Forms.DataGrid();
            this.dgStokAraStyle = new System.Windows.Forms.DataGridTableStyle();
            this.dgcStokKoduAra = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgcStokAdiAra = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgcBarkodAra = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgcBirimAra = new System.Windows.Forms.DataGridTextBoxColumn();
            this.txtStokKoduAra = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnStokKoduAra = new System.Windows.Forms.Button();
            this.txtStokAdiAra = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnStokAdiAra = new System.Windows.Forms.Button();
            this.cmUrunListe = new System.Windows.Forms.ContextMenu();
            this.miKapat = new System.Windows.Forms.MenuItem();
            this.miSil = new System.Windows.Forms.MenuItem();
            this.klavye = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.btnAktarilmisEvraklariSil = new System.Windows.Forms.Button();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.tcDat.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tpOzet.SuspendLayout();
            this.tpStok.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcDat
            // 
            this.tcDat.Controls.Add(this.tabPage1);
            this.tcDat.Controls.Add(this.tabPage2);
            this.tcDat.Controls.Add(this.tpOzet);
            this.tcDat.Controls.Add(this.tpStok);
            this.tcDat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcDat.Location = new System.Drawing.Point(0, 0);
            this.tcDat.Name = "tcDat";
            this.tcDat.SelectedIndex = 0;
            this.tcDat.Size = new System.Drawing.Size(238, 275);
            this.tcDat.TabIndex = 0;
            this.tcDat.SelectedIndexChanged += new System.EventHandler(this.tcDat_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Goldenrod;
            this.tabPage1.Controls.Add(this.btnAktarilmisEvraklariSil);
            this.tabPage1.Controls.Add(this.btnAktarilmisYap);
            this.tabPage1.Controls.Add(this.btnAktarilmadiYap);
            this.tabPage1.Controls.Add(this.btnEvrakSil);
            this.tabPage1.Controls.Add(this.btnYeniEvrak);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.cmbAltDepoKodu);
            this.tabPage1.Controls.Add(this.cmbAltDepoAdi);
            this.tabPage1.Controls.Add(this.cmbUstDepoKodu);
            this.tabPage1.Controls.Add(this.cmbUstDepoAdi);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.dtpTarih);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.txtEvrakSeri);
            this.tabPage1.Controls.Add(this.txtEvrakSira);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(230, 246);
            this.tabPage1.Text = "ÜST";
            // 
            // btnAktarilmisYap
            // 
            this.btnAktarilmisYap.Location = new System.Drawing.Point(4, 145);
            this.btnAktarilmisYap.Name = "btnAktarilmisYap";
            this.btnAktarilmisYap.Size = new System.Drawing.Size(223, 19);
            this.btnAktarilmisYap.TabIndex = 55;
            this.btnAktarilmisYap.Text = "Evrağı Aktarılmış Yap";
            this.btnAktarilmisYap.Click += new System.EventHandler(this.btnAktarildiYap_Click);
            // 
            // btnAktarilmadiYap
            // 
            this.btnAktarilmadiYap.Location = new System.Drawing.Point(4, 120);
            this.btnAktarilmadiYap.Name = "btnAktarilmadiYap";
            this.btnAktarilmadiYap.Size = new System.Drawing.Size(223, 19);
            this.btnAktarilmadiYap.TabIndex = 50;
            this.btnAktarilmadiYap.Text = "Evrağı Aktarılmadı Yap";
            this.btnAktarilmadiYap.Click += new System.EventHandler(this.btnAktarilmadiYap_Click);
            // 
            // btnEvrakSil
            // 
            this.btnEvrakSil.Location = new System.Drawing.Point(110, 95);
            this.btnEvrakSil.Name = "btnEvrakSil";
            this.btnEvrakSil.Size = new System.Drawing.Size(117, 19);
            this.btnEvrakSil.TabIndex = 49;
            this.btnEvrakSil.Text = "Evrak İptal";
            this.btnEvrakSil.Click += new System.EventHandler(this.btnEvrakSil_Click);
            // 
            // btnYeniEvrak
            // 
            this.btnYeniEvrak.Location = new System.Drawing.Point(4, 95);
            this.btnYeniEvrak.Name = "btnYeniEvrak";
            this.btnYeniEvrak.Size = new System.Drawing.Size(103, 19);
            this.btnYeniEvrak.TabIndex = 48;
            this.btnYeniEvrak.Text = "Yeni Evrak";
            this.btnYeniEvrak.Click += new System.EventHandler(this.btnYeniEvrak_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(4, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 15);
            this.label5.Text = "Kaynak Depo    :";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(4, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 15);
            this.label2.Text = "Hedef Depo    :";
            // 
            // cmbAltDepoKodu
            // 
            this.cmbAltDepoKodu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbAltDepoKodu.Location = new System.Drawing.Point(75, 70);
            this.cmbAltDepoKodu.Name = "cmbAltDepoKodu";
            this.cmbAltDepoKodu.Size = new System.Drawing.Size(32, 19);
            this.cmbAltDepoKodu.TabIndex = 45;
            this.cmbAltDepoKodu.Visible = false;
            // 
            // cmbAltDepoAdi
            // 
            this.cmbAltDepoAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbAltDepoAdi.Location = new System.Drawing.Point(110, 70);
            this.cmbAltDepoAdi.Name = "cmbAltDepoAdi";
            this.cmbAltDepoAdi.Size = new System.Drawing.Size(118, 19);
            this.cmbAltDepoAdi.TabIndex = 44;
            this.cmbAltDepoAdi.SelectedIndexChanged += new System.EventHandler(this.cmbAltDepoAdi_SelectedIndexChanged);
            // 
            // cmbUstDepoKodu
            // 
            this.cmbUstDepoKodu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbUstDepoKodu.Location = new System.Drawing.Point(75, 49);
            this.cmbUstDepoKodu.Name = "cmbUstDepoKodu";
            this.cmbUstDepoKodu.Size = new System.Drawing.Size(32, 19);
            this.cmbUstDepoKodu.TabIndex = 43;
            this.cmbUstDepoKodu.Visible = false;
            // 
            // cmbUstDepoAdi
            // 
            this.cmbUstDepoAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbUstDepoAdi.Location = new System.Drawing.Point(110, 49);
            this.cmbUstDepoAdi.Name = "cmbUstDepoAdi";
            this.cmbUstDepoAdi.Size = new System.Drawing.Size(118, 19);
            this.cmbUstDepoAdi.TabIndex = 42;
            this.cmbUstDepoAdi.SelectedIndexChanged += new System.EventHandler(this.cmbUstDepoAdi_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(4, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 15);
            this.label4.Text = "Tarih    :";
            // 
            // dtpTarih
            // 
            this.dtpTarih.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.dtpTarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTarih.Location = new System.Drawing.Point(111, 28);
            this.dtpTarih.Name = "dtpTarih";
            this.dtpTarih.Size = new System.Drawing.Size(117, 20);
            this.dtpTarih.TabIndex = 41;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(2, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 19);
            this.label1.Text = "Evrak Seri /Sıra :";
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtEvrakSeri.Location = new System.Drawing.Point(111, 7);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.Size = new System.Drawing.Size(43, 19);
            this.txtEvrakSeri.TabIndex = 37;
            this.txtEvrakSeri.TextChanged += new System.EventHandler(this.txtEvrakSeri_TextChanged);
            this.txtEvrakSeri.GotFocus += new System.EventHandler(this.klavyeAc);
            this.txtEvrakSeri.LostFocus += new System.EventHandler(this.klavyeKapat);
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtEvrakSira.Location = new System.Drawing.Point(162, 7);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new System.Drawing.Size(65, 19);
            this.txtEvrakSira.TabIndex = 39;
            this.txtEvrakSira.TextChanged += new System.EventHandler(this.txtEvrakSira_TextChanged);
            this.txtEvrakSira.GotFocus += new System.EventHandler(this.klavyeAc);
            this.txtEvrakSira.LostFocus += new System.EventHandler(this.klavyeKapat);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Lavender;
            this.tabPage2.Controls.Add(this.txtBirim);
            this.tabPage2.Controls.Add(this.dgUrunListe);
            this.tabPage2.Controls.Add(this.txtMiktar);
            this.tabPage2.Controls.Add(this.txtBarkod);
            this.tabPage2.Controls.Add(this.btnEkle);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.cbSeri);
            this.tabPage2.Controls.Add(this.txtStokAdi);
            this.tabPage2.Controls.Add(this.btnStokKodu);
            this.tabPage2.Controls.Add(this.txtStokKodu);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(230, 246);
            this.tabPage2.Text = "TRANSFER";
            // 
            // txtBirim
            // 
            this.txtBirim.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBirim.Location = new System.Drawing.Point(128, 82);
            this.txtBirim.Name = "txtBirim";
            this.txtBirim.ReadOnly = true;
            this.txtBirim.Size = new System.Drawing.Size(61, 19);
            this.txtBirim.TabIndex = 60;
            // 
            // dgUrunListe
            // 
            this.dgUrunListe.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.dgUrunListe.Location = new System.Drawing.Point(0, 107);
            this.dgUrunListe.Name = "dgUrunListe";
            this.dgUrunListe.Size = new System.Drawing.Size(230, 138);
            this.dgUrunListe.TabIndex = 49;
            this.dgUrunListe.TableStyles.Add(this.dgUrunListeStyle);
            this.dgUrunListe.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgUrunListe_MouseDown);
            // 
            // dgUrunListeStyle
            // 
            this.dgUrunListeStyle.GridColumnStyles.Add(this.dgcStokKodu);
            this.dgUrunListeStyle.GridColumnStyles.Add(this.dgcStokAdi);
            this.dgUrunListeStyle.GridColumnStyles.Add(this.dgcMiktar);
            this.dgUrunListeStyle.GridColumnStyles.Add(this.dgcBirimKodu);
            this.dgUrunListeStyle.GridColumnStyles.Add(this.dgcEvrakSeri);
            this.dgUrunListeStyle.GridColumnStyles.Add(this.dgcEvrakSira);
            this.dgUrunListeStyle.GridColumnStyles.Add(this.dgcBarkod);
            this.dgUrunListeStyle.GridColumnStyles.Add(this.dgcID);
            this.dgUrunListeStyle.MappingName = "DEPOTRANSFER";
            // 
            // dgcStokKodu
            // 
            this.dgcStokKodu.Format = "";
            this.dgcStokKodu.FormatInfo = null;
            this.dgcStokKodu.HeaderText = "ST KOD";
            this.dgcStokKodu.MappingName = "STOKKODU";
            this.dgcStokKodu.Width = 40;
            // 
            // dgcStokAdi
            // 
            this.dgcStokAdi.Format = "";
            this.dgcStokAdi.FormatInfo = null;
            this.dgcStokAdi.HeaderText = "STOK ADI";
            this.dgcStokAdi.MappingName = "STOKADI";
            this.dgcStokAdi.Width = 150;
            // 
            // dgcMiktar
            // 
            this.dgcMiktar.Format = "";
            this.dgcMiktar.FormatInfo = null;
            this.dgcMiktar.HeaderText = "MIKTAR";
            this.dgcMiktar.MappingName = "MIKTAR";
            // 
            // dgcBirimKodu
            // 
            this.dgcBirimKodu.Format = "";
            this.dgcBirimKodu.FormatInfo = null;
            this.dgcBirimKodu.HeaderText = "BIRIM";
            this.dgcBirimKodu.MappingName = "BIRIMKODU";
            // 
            // dgcEvrakSeri
            // 
            this.dgcEvrakSeri.Format = "";
            this.dgcEvrakSeri.FormatInfo = null;
            this.dgcEvrakSeri.HeaderText = "SERI";
            this.dgcEvrakSeri.MappingName = "EVRAKSERI";
            this.dgcEvrakSeri.Width = 35;
            // 
            // dgcEvrakSira
            // 
            this.dgcEvrakSira.Format = "";
            this.dgcEvrakSira.FormatInfo = null;
            this.dgcEvrakSira.HeaderText = "EVRAKSIRA";
            this.dgcEvrakSira.MappingName = "EVRAKSIRA";
            this.dgcEvrakSira.Width = 60;
            // 
            // dgcBarkod
            // 
            this.dgcBarkod.Format = "";
            this.dgcBarkod.FormatInfo = null;
            this.dgcBarkod.HeaderText = "BARKOD";
            this.dgcBarkod.MappingName = "BARKOD";
            this.dgcBarkod.Width = 85;
            // 
            // dgcID
            // 
            this.dgcID.Format = "";
            this.dgcID.FormatInfo = null;
            this.dgcID.HeaderText = "ID";
            this.dgcID.MappingName = "ID";
            this.dgcID.Width = 0;
            // 
            // txtMiktar
            // 
            this.txtMiktar.BackColor = System.Drawing.Color.Red;
            this.txtMiktar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtMiktar.Location = new System.Drawing.Point(48, 82);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(40, 19);
            this.txtMiktar.TabIndex = 48;
            this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyDown);
            this.txtMiktar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMiktar_KeyPress);
            // 
            // txtBarkod
            // 
            this.txtBarkod.BackColor = System.Drawing.Color.Orange;
            this.txtBarkod.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBarkod.Location = new System.Drawing.Point(66, 5);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(112, 19);
            this.txtBarkod.TabIndex = 37;
            this.txtBarkod.GotFocus += new System.EventHandler(this.klavyeAc);
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            this.txtBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarkod_KeyPress);
            this.txtBarkod.LostFocus += new System.EventHandler(this.klavyeKapat);
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(192, 82);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(37, 19);
            this.btnEkle.TabIndex = 43;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label8.Location = new System.Drawing.Point(3, 85);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 14);
            this.label8.Text = "Miktar :";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label7.Location = new System.Drawing.Point(90, 85);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 14);
            this.label7.Text = "Birim :";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(3, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 14);
            this.label3.Text = "Barkod :";
            // 
            // cbSeri
            // 
            this.cbSeri.Checked = true;
            this.cbSeri.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSeri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cbSeri.Location = new System.Drawing.Point(180, 6);
            this.cbSeri.Name = "cbSeri";
            this.cbSeri.Size = new System.Drawing.Size(46, 15);
            this.cbSeri.TabIndex = 38;
            this.cbSeri.Text = "Seri";
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.BackColor = System.Drawing.Color.PowderBlue;
            this.txtStokAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokAdi.Location = new System.Drawing.Point(3, 45);
            this.txtStokAdi.Multiline = true;
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.ReadOnly = true;
            this.txtStokAdi.Size = new System.Drawing.Size(224, 34);
            this.txtStokAdi.TabIndex = 41;
            // 
            // btnStokKodu
            // 
            this.btnStokKodu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnStokKodu.Location = new System.Drawing.Point(203, 25);
            this.btnStokKodu.Name = "btnStokKodu";
            this.btnStokKodu.Size = new System.Drawing.Size(20, 19);
            this.btnStokKodu.TabIndex = 39;
            this.btnStokKodu.Text = "?";
            this.btnStokKodu.Click += new System.EventHandler(this.btnStokKodu_Click);
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.BackColor = System.Drawing.Color.AntiqueWhite;
            this.txtStokKodu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokKodu.Location = new System.Drawing.Point(66, 25);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(134, 19);
            this.txtStokKodu.TabIndex = 40;
            this.txtStokKodu.GotFocus += new System.EventHandler(this.klavyeAc);
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            this.txtStokKodu.LostFocus += new System.EventHandler(this.klavyeKapat);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(3, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 14);
            this.label6.Text = "Stok Kodu :";
            // 
            // tpOzet
            // 
            this.tpOzet.BackColor = System.Drawing.Color.Moccasin;
            this.tpOzet.Controls.Add(this.btnYazdir);
            this.tpOzet.Controls.Add(this.btnKapat);
            this.tpOzet.Controls.Add(this.btnVeriGonder);
            this.tpOzet.Controls.Add(this.txtOkutulanKalemSayisi);
            this.tpOzet.Controls.Add(this.label9);
            this.tpOzet.Controls.Add(this.dgUrunListeOzet);
            this.tpOzet.Location = new System.Drawing.Point(4, 25);
            this.tpOzet.Name = "tpOzet";
            this.tpOzet.Size = new System.Drawing.Size(230, 246);
            this.tpOzet.Text = "ÖZET";
            // 
            // btnYazdir
            // 
            this.btnYazdir.Location = new System.Drawing.Point(81, 221);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(71, 19);
            this.btnYazdir.TabIndex = 59;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Visible = false;
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(4, 221);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(71, 19);
            this.btnKapat.TabIndex = 58;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnVeriGonder
            // 
            this.btnVeriGonder.Location = new System.Drawing.Point(157, 221);
            this.btnVeriGonder.Name = "btnVeriGonder";
            this.btnVeriGonder.Size = new System.Drawing.Size(71, 19);
            this.btnVeriGonder.TabIndex = 56;
            this.btnVeriGonder.Text = "Gönder";
            this.btnVeriGonder.Click += new System.EventHandler(this.btnVeriGonder_Click);
            // 
            // txtOkutulanKalemSayisi
            // 
            this.txtOkutulanKalemSayisi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtOkutulanKalemSayisi.Location = new System.Drawing.Point(166, 196);
            this.txtOkutulanKalemSayisi.Name = "txtOkutulanKalemSayisi";
            this.txtOkutulanKalemSayisi.ReadOnly = true;
            this.txtOkutulanKalemSayisi.Size = new System.Drawing.Size(61, 19);
            this.txtOkutulanKalemSayisi.TabIndex = 55;
            this.txtOkutulanKalemSayisi.Text = "0";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(4, 198);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(156, 14);
            this.label9.Text = "Okutulan Kalem Sayısı :";
            // 
            // dgUrunListeOzet
            // 
            this.dgUrunListeOzet.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.dgUrunListeOzet.Location = new System.Drawing.Point(0, 3);
            this.dgUrunListeOzet.Name = "dgUrunListeOzet";
            this.dgUrunListeOzet.Size = new System.Drawing.Size(230, 188);
            this.dgUrunListeOzet.TabIndex = 50;
            this.dgUrunListeOzet.TableStyles.Add(this.dgUrunListeOzetStyle);
            // 
            // dgUrunListeOzetStyle
            // 
            this.dgUrunListeOzetStyle.GridColumnStyles.Add(this.dgcStokKoduOzet);
            this.dgUrunListeOzetStyle.GridColumnStyles.Add(this.dgcStokAdiOzet);
            this.dgUrunListeOzetStyle.GridColumnStyles.Add(this.dgcMiktarOzet);
            this.dgUrunListeOzetStyle.GridColumnStyles.Add(this.dgcBirimKoduOzet);
            this.dgUrunListeOzetStyle.GridColumnStyles.Add(this.dgcEvrakSeriOzet);
            this.dgUrunListeOzetStyle.GridColumnStyles.Add(this.dgcEvrakSiraOzet);
            this.dgUrunListeOzetStyle.GridColumnStyles.Add(this.dgcBarkodOzet);
            this.dgUrunListeOzetStyle.GridColumnStyles.Add(this.dgcKoliSayisi);
            this.dgUrunListeOzetStyle.MappingName = "DEPOTRANSFEROZET";
            // 
            // dgcStokKoduOzet
            // 
            this.dgcStokKoduOzet.Format = "";
            this.dgcStokKoduOzet.FormatInfo = null;
            this.dgcStokKoduOzet.HeaderText = "STKOD";
            this.dgcStokKoduOzet.MappingName = "STOKKODU";
            // 
            // dgcStokAdiOzet
            // 
            this.dgcStokAdiOzet.Format = "";
            this.dgcStokAdiOzet.FormatInfo = null;
            this.dgcStokAdiOzet.HeaderText = "STOK ADI";
            this.dgcStokAdiOzet.MappingName = "STOKADI";
            this.dgcStokAdiOzet.Width = 150;
            // 
            // dgcMiktarOzet
            // 
            this.dgcMiktarOzet.Format = "";
            this.dgcMiktarOzet.FormatInfo = null;
            this.dgcMiktarOzet.HeaderText = "MIKTAR";
            this.dgcMiktarOzet.MappingName = "MIKTAR";
            // 
            // dgcBirimKoduOzet
            // 
            this.dgcBirimKoduOzet.Format = "";
            this.dgcBirimKoduOzet.FormatInfo = null;
            this.dgcBirimKoduOzet.HeaderText = "BIRIM";
            this.dgcBirimKoduOzet.MappingName = "BIRIMKODU";
            // 
            // dgcEvrakSeriOzet
            // 
            this.dgcEvrakSeriOzet.Format = "";
            this.dgcEvrakSeriOzet.FormatInfo = null;
            this.dgcEvrakSeriOzet.HeaderText = "SERI";
            this.dgcEvrakSeriOzet.MappingName = "EVRAKSERI";
            this.dgcEvrakSeriOzet.Width = 35;
            // 
            // dgcEvrakSiraOzet
            // 
            this.dgcEvrakSiraOzet.Format = "";
            this.dgcEvrakSiraOzet.FormatInfo = null;
            this.dgcEvrakSiraOzet.HeaderText = "SIRA";
            this.dgcEvrakSiraOzet.MappingName = "EVRAKSIRA";
            this.dgcEvrakSiraOzet.Width = 75;
            // 
            // dgcBarkodOzet
            // 
            this.dgcBarkodOzet.Format = "";
            this.dgcBarkodOzet.FormatInfo = null;
            this.dgcBarkodOzet.HeaderText = "BARKOD";
            this.dgcBarkodOzet.MappingName = "BARKOD";
            this.dgcBarkodOzet.Width = 85;
            // 
            // dgcKoliSayisi
            // 
            this.dgcKoliSayisi.Format = "";
            this.dgcKoliSayisi.FormatInfo = null;
            this.dgcKoliSayisi.HeaderText = "KOLI";
            this.dgcKoliSayisi.MappingName = "KOLI/ADET";
            // 
            // tpStok
            // 
            this.tpStok.BackColor = System.Drawing.Color.Plum;
            this.tpStok.Controls.Add(this.dgStokAra);
            this.tpStok.Controls.Add(this.txtStokKoduAra);
            this.tpStok.Controls.Add(this.label11);
            this.tpStok.Controls.Add(this.btnStokKoduAra);
            this.tpStok.Controls.Add(this.txtStokAdiAra);
            this.tpStok.Controls.Add(this.label10);
            this.tpStok.Controls.Add(this.btnStokAdiAra);
            this.tpStok.Location = new System.Drawing.Point(4, 25);
            this.tpStok.Name = "tpStok";
            this.tpStok.Size = new System.Drawing.Size(230, 246);
            this.tpStok.Text = "STOK";
            // 
            // dgStokAra
            // 
            this.dgStokAra.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgStokAra.Location = new System.Drawing.Point(0, 45);
            this.dgStokAra.Name = "dgStokAra";
            this.dgStokAra.SelectionBackColor = System.Drawing.Color.Blue;
            this.dgStokAra.Size = new System.Drawing.Size(231, 200);
            this.dgStokAra.TabIndex = 33;
            this.dgStokAra.TableStyles.Add(this.dgStokAraStyle);
            this.dgStokAra.Click += new System.EventHandler(this.dgStokAra_Click);
            // 
            // dgStokAraStyle
            // 
            this.dgStokAraStyle.GridColumnStyles.Add(this.dgcStokKoduAra);
            this.dgStokAraStyle.GridColumnStyles.Add(this.dgcStokAdiAra);
            this.dgStokAraStyle.GridColumnStyles.Add(this.dgcBarkodAra);
            this.dgStokAraStyle.GridColumnStyles.Add(this.dgcBirimAra);
            this.dgStokAraStyle.MappingName = "STOKLAR";
            // 
            // dgcStokKoduAra
            // 
            this.dgcStokKoduAra.Format = "";
            this.dgcStokKoduAra.FormatInfo = null;
            this.dgcStokKoduAra.HeaderText = "STKOD";
            this.dgcStokKoduAra.MappingName = "STOKKODU";
            // 
            // dgcStokAdiAra
            // 
            this.dgcStokAdiAra.Format = "";
            this.dgcStokAdiAra.FormatInfo = null;
            this.dgcStokAdiAra.HeaderText = "STOK ADI";
            this.dgcStokAdiAra.MappingName = "STOKADI";
            this.dgcStokAdiAra.Width = 150;
            // 
            // dgcBarkodAra
            // 
            this.dgcBarkodAra.Format = "";
            this.dgcBarkodAra.FormatInfo = null;
            this.dgcBarkodAra.HeaderText = "BARKOD";
            this.dgcBarkodAra.MappingName = "BARKOD";
            this.dgcBarkodAra.Width = 85;
            // 
            // dgcBirimAra
            // 
            this.dgcBirimAra.Format = "";
            this.dgcBirimAra.FormatInfo = null;
            this.dgcBirimAra.HeaderText = "BIRIM";
            this.dgcBirimAra.MappingName = "BIRIMKODU";
            // 
            // txtStokKoduAra
            // 
            this.txtStokKoduAra.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokKoduAra.Location = new System.Drawing.Point(68, 24);
            this.txtStokKoduAra.Name = "txtStokKoduAra";
            this.txtStokKoduAra.Size = new System.Drawing.Size(138, 19);
            this.txtStokKoduAra.TabIndex = 32;
            this.txtStokKoduAra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKoduAra_KeyDown);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label11.Location = new System.Drawing.Point(5, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 14);
            this.label11.Text = "Stok Kodu :";
            // 
            // btnStokKoduAra
            // 
            this.btnStokKoduAra.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnStokKoduAra.Location = new System.Drawing.Point(208, 24);
            this.btnStokKoduAra.Name = "btnStokKoduAra";
            this.btnStokKoduAra.Size = new System.Drawing.Size(20, 19);
            this.btnStokKoduAra.TabIndex = 31;
            this.btnStokKoduAra.Text = "?";
            this.btnStokKoduAra.Click += new System.EventHandler(this.btnStokKoduAra_Click);
            // 
            // txtStokAdiAra
            // 
            this.txtStokAdiAra.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokAdiAra.Location = new System.Drawing.Point(68, 2);
            this.txtStokAdiAra.Name = "txtStokAdiAra";
            this.txtStokAdiAra.Size = new System.Drawing.Size(138, 19);
            this.txtStokAdiAra.TabIndex = 30;
            this.txtStokAdiAra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokAdiAra_KeyDown);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label10.Location = new System.Drawing.Point(5, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 14);
            this.label10.Text = "Stok Adı :";
            // 
            // btnStokAdiAra
            // 
            this.btnStokAdiAra.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnStokAdiAra.Location = new System.Drawing.Point(208, 2);
            this.btnStokAdiAra.Name = "btnStokAdiAra";
            this.btnStokAdiAra.Size = new System.Drawing.Size(20, 19);
            this.btnStokAdiAra.TabIndex = 29;
            this.btnStokAdiAra.Text = "?";
            this.btnStokAdiAra.Click += new System.EventHandler(this.btnStokAdiAra_Click);
            // 
            // cmUrunListe
            // 
            this.cmUrunListe.MenuItems.Add(this.miKapat);
            this.cmUrunListe.MenuItems.Add(this.menuItem1);
            this.cmUrunListe.MenuItems.Add(this.miSil);
            // 
            // miKapat
            // 
            this.miKapat.Text = "Kapat";
            // 
            // miSil
            // 
            this.miSil.Text = "Sil";
            this.miSil.Click += new System.EventHandler(this.miSil_Click);
            // 
            // btnAktarilmisEvraklariSil
            // 
            this.btnAktarilmisEvraklariSil.Location = new System.Drawing.Point(4, 170);
            this.btnAktarilmisEvraklariSil.Name = "btnAktarilmisEvraklariSil";
            this.btnAktarilmisEvraklariSil.Size = new System.Drawing.Size(223, 19);
            this.btnAktarilmisEvraklariSil.TabIndex = 60;
            this.btnAktarilmisEvraklariSil.Text = "Geçmişi Sil";
            this.btnAktarilmisEvraklariSil.Click += new System.EventHandler(this.btnAktarilmisEvraklariSil_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "Güncelle";
            this.menuItem1.Click += new System.EventHandler(this.menuGuncelle_Click);
            // 
            // frmDat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tcDat);
            this.Name = "frmDat";
            this.Text = "DEPO TRANSFER";
            this.Load += new System.EventHandler(this.frmDat_Load);
            this.tcDat.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tpOzet.ResumeLayout(false);
            this.tpStok.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
