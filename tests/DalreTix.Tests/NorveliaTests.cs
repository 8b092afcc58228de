/*
 * Runs screen handlers against throwaway SQL Server Compact files, built from SQL statements by
 * the shared YeniVeritabani helper, inside WsEkranTests.Calistir so that message boxes are
 * answered and recorded. Each test replaces the screen's connections with connections to those
 * files, calls private members by reflection, and checks a caption, a text box or the message
 * list.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Reflection;
using Xunit;

namespace DalreTix.Tests
{
    // Norvelia's screens, on their local databases (temporary .sdf files in place of the SD card's).
    [Collection("Ekranlar")]
    public class NorveliaTests
    {
        /// <summary>
        /// Public members are included, so a lookup finds a member whatever its access.
        /// </summary>
        const BindingFlags Uye = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Builds a new database file from the given statements and returns a connection string for
        /// it.
        /// </summary>
        static string YeniDb(params string[] komutlar) => "Data Source=" + DalreTixEkranTests.YeniVeritabani(komutlar);

        // Ordered 10, delivered 6, 3 on the device: one mismatched line, however often the report is run.
        [Fact]
        public void SevkiyatRaporuIkinciKezSatirlariCiftlemez()
        {
            // The fixed database holds one order line: 10 ordered, 6 delivered.
            string sabit = YeniDb("CREATE TABLE SUBSIPAR (sto_isim nvarchar(50),ssip_stok_kod nvarchar(25),ssip_miktar real,ssip_teslim_miktar real,ssip_teslim_tarih nvarchar(10),ssip_girdepo int,ssip_cikdepo int)",
                "INSERT INTO SUBSIPAR VALUES ('ELMA','STK1',10,6,'2026-01-05',1,2)");
            // The device database holds 3 counted against STK1, plus an empty report table that
            // the report fills. Running the report twice shows whether rows from the first run are
            // cleared.
            string mobil = YeniDb("CREATE TABLE MBTSUBSIPAR (ssip_stok_kod nvarchar(25),ssip_teslim_miktar real)",
                "INSERT INTO MBTSUBSIPAR VALUES ('STK1',3)",
                "CREATE TABLE MBTSUBSIPARRAPOR (sto_isim nvarchar(50),ssip_miktar real,ssip_teslim_miktar real,stok_kodu nvarchar(25))");
            var hatalar = new List<Exception>();
            string baslik = null;
            WsEkranTests.Calistir(() =>
            {
                var ekran = new Norvelia.frmSevkiyatRapor();
                // The connections are replaced after construction, before any handler opens them.
                // MyDb and MyDbSayac both read the device file.
                ekran.MyDb.BaglanMBT = new SqlCeConnection(sabit);
                ekran.MyDb.BaglanMBT2 = new SqlCeConnection(mobil);
                ekran.MyDbSayac.BaglanMBT2 = new SqlCeConnection(mobil);
                MethodInfo rapor = typeof(Norvelia.frmSevkiyatRapor).GetMethod("btnRapor_Click", Uye);
                rapor.Invoke(ekran, new object[] { ekran, EventArgs.Empty });
                // The second run is the case under test.
                rapor.Invoke(ekran, new object[] { ekran, EventArgs.Empty });
                baslik = ekran.Text;
                ekran.Dispose();
            }, hatalar);
            Assert.Empty(hatalar);
            // The caption carries the count of report lines, so 1 after two runs means the second
            // run added no copies.
            Assert.Equal(">RAPOR:1 Adet ", baslik);
        }

        // A box of apples, then a pear whose barcode unit has no name: the pear's unit is undefined, not the box.
        [Fact]
        public void DatBirimAdiOlmayanUrunOncekiUrununBiriminiAlmaz()
        {
            // ELMA's barcode points at unit 1, named KOLI with factor 12. ARMUT's unit 1 has an
            // empty name.
            string sabit = YeniDb("CREATE TABLE STOK (sto_kod nvarchar(25),sto_isim nvarchar(50),bar_kodu nvarchar(25),sto_fiat1_tutar real,sto_birim1_ad nvarchar(10),sto_birim1_katsayi real,sto_birim2_ad nvarchar(10),sto_birim2_katsayi real,sto_birim3_ad nvarchar(10),sto_birim3_katsayi real,sto_birim4_ad nvarchar(10),sto_birim4_katsayi real,bar_barkodtipi int,bar_birimpntr int)",
                "INSERT INTO STOK VALUES ('ELMA','ELMA','111',0,'KOLI',12,'',0,'',0,'',0,0,1)",
                "INSERT INTO STOK VALUES ('ARMUT','ARMUT','222',0,'',1,'',0,'',0,'',0,0,1)");
            var hatalar = new List<Exception>();
            string birim = null;
            WsEkranTests.Calistir(() =>
            {
                var ekran = new Norvelia.frmDat();
                DalreTixEkranTests.Alan<Norvelia.Db>(ekran, "MyDb").BaglanMBT = new SqlCeConnection(sabit);
                // Both lookups use the same screen instance, so whatever the first lookup leaves
                // on the screen is still there for the second.
                DalreTixEkranTests.Cagir(ekran, "StokBilgileriniDoldur", "STOKKODU", "ELMA");
                DalreTixEkranTests.Cagir(ekran, "StokBilgileriniDoldur", "STOKKODU", "ARMUT");
                birim = DalreTixEkranTests.Alan<System.Windows.Forms.TextBox>(ekran, "txtBirim").Text;
                ekran.Dispose();
            }, hatalar);
            Assert.Empty(hatalar);
            Assert.Equal("", birim);
        }

        // A document deleted on the server too while the server is unreachable: the error is shown and the button works again.
        [Fact]
        public void DatEvrakSilSunucuYokkenDugmeAcikKalir()
        {
            var hatalar = new List<Exception>();
            bool acik = false;
            List<string> mesajlar = WsEkranTests.Calistir(() =>
            {
                var ekran = new Norvelia.frmDat();
                var tablo = new System.Data.DataTable();
                tablo.Columns.Add("STOKKODU");
                tablo.Rows.Add("ELMA");
                var liste = DalreTixEkranTests.Alan<System.Windows.Forms.DataGrid>(ekran, "dgUrunListe");
                liste.DataSource = tablo;
                // Reading Handle creates the grid's window.
                Assert.NotEqual(IntPtr.Zero, liste.Handle); // the grid counts its rows once it has a window
                Assert.True(liste.VisibleRowCount > 0);
                var dugme = DalreTixEkranTests.Alan<System.Windows.Forms.Button>(ekran, "btnEvrakSil");
                // Called with the button as sender, as a click would be.
                DalreTixEkranTests.Cagir(ekran, "btnEvrakSil_Click", dugme, EventArgs.Empty);
                // Read after the handler has returned, so it reflects the state the handler left.
                acik = dugme.Enabled;
                ekran.Dispose();
            }, hatalar);
            Assert.Empty(hatalar);
            Assert.True(acik);
            // The texts come from the boxes Calistir answered while the handler ran.
            Assert.Contains(mesajlar, m => m.StartsWith("Hata: "));
        }
    }
}
