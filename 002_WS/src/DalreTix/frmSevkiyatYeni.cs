/*
 * Checks a vehicle load against a shipment document by barcode scanning, using a local SQL Server
 * CE database and Remote Data Access (RDA) to a server database. btnAra_Click pulls the document's
 * lines into the local TBLSEVKTRA and converts them into expected counts per barcode in
 * TABLOKONTROL. Each scan goes through BilgiKontrol, which adds to TABLOKONTROLARAC without going
 * past the expected count. btnGonder_Click then gets the next number, submits a new header and its
 * lines from the scanned counts, and advances that number. Each handler opens and closes its own
 * connection but reassigns the shared Baglan and komut fields, so a search must come before
 * scanning and sending.
 */
namespace DalreTix
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public class frmSevkiyatYeni : Form
    {
        private Label lblFisno;
        private TextBox txtFisNo;
        /// <summary>
        /// Shows TABLOKONTROL, the expected counts per barcode built by btnAra_Click.
        /// </summary>
        private DataGrid dgIrsaliye;
        /// <summary>
        /// Shows TABLOKONTROLARAC, the counts scanned so far; clicking it opens the delete menu.
        /// </summary>
        private DataGrid dgArac;
        /// <summary>
        /// Shared connection field, replaced with a new connection to
        /// FrmGiris.dosyayoluHareketDatabase by each handler and by KayitSayisi; every catch block
        /// tests its State before closing it.
        /// </summary>
        private SqlCeConnection Baglan;
        private Button btnAra;
        /// <summary>
        /// Shared command field that methods reassign or reuse; some branches keep its existing
        /// parameters and change only CommandText.
        /// </summary>
        private SqlCeCommand komut;
        private Button btnRapor;
        private Button btnKapat;
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTextBoxColumn dataGridTextBoxColumn1;
        private DataGridTextBoxColumn dataGridTextBoxColumn2;
        private DataGridTextBoxColumn dataGridTextBoxColumn3;
        private DataGridTextBoxColumn dataGridTextBoxColumn4;
        private DataGridTextBoxColumn dataGridTextBoxColumn5;
        private DataGridTableStyle dataGridTableStyle2;
        private DataGridTextBoxColumn dataGridTextBoxColumn6;
        private DataGridTextBoxColumn dataGridTextBoxColumn7;
        private DataGridTextBoxColumn dataGridTextBoxColumn8;
        private DataGridTextBoxColumn dataGridTextBoxColumn9;
        private DataGridTextBoxColumn dataGridTextBoxColumn10;
        private Panel panel1;
        private Label lblIrsaliye;
        private Panel panel2;
        private Label label1;
        /// <summary>
        /// Created fresh in btnAra_Click and btnGonder_Click; pulls server rows into local tables
        /// and submits SQL to the server.
        /// </summary>
        private SqlCeRemoteDataAccess rda = null;
        private ContextMenu popup;
        private MenuItem mnuKapat;
        private MenuItem mnuSil;
        private Button btnGonder;
        /// <summary>
        /// Free text sent as KAMYONNO in the header that btnGonder_Click inserts.
        /// </summary>
        private TextBox txtArac;
        private TextBox txtBarkod;
        private Button btnEkle;
        private Label label2;

        public frmSevkiyatYeni()
        {
            this.InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each table style's MappingName matches the table name given to Fill (TABLOKONTROL,
        /// TABLOKONTROLARAC), and that is how the column styles attach to the bound tables. The ID
        /// columns have width 0, so they are hidden, but mnuSil_Click still reads the ID from
        /// column 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFisno = new System.Windows.Forms.Label();
            this.txtFisNo = new System.Windows.Forms.TextBox();
            this.btnAra = new System.Windows.Forms.Button();
            this.dgIrsaliye = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgArac = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn8 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn9 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn10 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.btnRapor = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblIrsaliye = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtArac = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.popup = new System.Windows.Forms.ContextMenu();
            this.mnuKapat = new System.Windows.Forms.MenuItem();
            this.mnuSil = new System.Windows.Forms.MenuItem();
            this.btnGonder = new System.Windows.Forms.Button();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.btnEkle = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            //
            // lblFisno
            //
            this.lblFisno.ForeColor = System.Drawing.Color.Blue;
            this.lblFisno.Location = new System.Drawing.Point(1, 4);
            this.lblFisno.Size = new System.Drawing.Size(56, 16);
            this.lblFisno.Text = "FIS NO";
            //
            // txtFisNo
            //
            this.txtFisNo.BackColor = System.Drawing.Color.MistyRose;
            this.txtFisNo.ForeColor = System.Drawing.Color.Blue;
            this.txtFisNo.Location = new System.Drawing.Point(56, 2);
            this.txtFisNo.Size = new System.Drawing.Size(152, 20);
            this.txtFisNo.Text = "";
            this.txtFisNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFisNo_KeyPress);
            //
            // btnAra
            //
            this.btnAra.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnAra.Location = new System.Drawing.Point(216, 0);
            this.btnAra.Size = new System.Drawing.Size(24, 20);
            this.btnAra.Text = "?";
            this.btnAra.Click += new System.EventHandler(this.btnAra_Click);
            //
            // dgIrsaliye
            //
            this.dgIrsaliye.BackColor = System.Drawing.Color.Salmon;
            this.dgIrsaliye.ForeColor = System.Drawing.Color.Blue;
            this.dgIrsaliye.HeaderForeColor = System.Drawing.Color.DarkGreen;
            this.dgIrsaliye.Location = new System.Drawing.Point(0, 64);
            this.dgIrsaliye.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            this.dgIrsaliye.Size = new System.Drawing.Size(248, 79);
            this.dgIrsaliye.TableStyles.Add(this.dataGridTableStyle1);
            this.dgIrsaliye.Text = "IRSALIYE BILGISI";
            //
            // dataGridTableStyle1
            //
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn5);
            this.dataGridTableStyle1.MappingName = "TABLOKONTROL";
            //
            // dataGridTextBoxColumn1
            //
            this.dataGridTextBoxColumn1.HeaderText = "ID";
            this.dataGridTextBoxColumn1.MappingName = "ID";
            this.dataGridTextBoxColumn1.NullText = "(null)";
            this.dataGridTextBoxColumn1.Width = 0;
            //
            // dataGridTextBoxColumn2
            //
            this.dataGridTextBoxColumn2.HeaderText = "ADI";
            this.dataGridTextBoxColumn2.MappingName = "ADI";
            this.dataGridTextBoxColumn2.NullText = "(null)";
            this.dataGridTextBoxColumn2.Width = 150;
            //
            // dataGridTextBoxColumn3
            //
            this.dataGridTextBoxColumn3.HeaderText = "ADET";
            this.dataGridTextBoxColumn3.MappingName = "ADET";
            this.dataGridTextBoxColumn3.NullText = "0";
            this.dataGridTextBoxColumn3.Width = 30;
            //
            // dataGridTextBoxColumn4
            //
            this.dataGridTextBoxColumn4.HeaderText = "BARKOD";
            this.dataGridTextBoxColumn4.MappingName = "BARKOD";
            this.dataGridTextBoxColumn4.NullText = "-";
            this.dataGridTextBoxColumn4.Width = 100;
            //
            // dataGridTextBoxColumn5
            //
            this.dataGridTextBoxColumn5.HeaderText = "KOD";
            this.dataGridTextBoxColumn5.MappingName = "KOD";
            this.dataGridTextBoxColumn5.NullText = "-";
            this.dataGridTextBoxColumn5.Width = 100;
            //
            // dgArac
            //
            this.dgArac.BackColor = System.Drawing.Color.Salmon;
            this.dgArac.ForeColor = System.Drawing.Color.Blue;
            this.dgArac.HeaderForeColor = System.Drawing.Color.DarkGreen;
            this.dgArac.Location = new System.Drawing.Point(0, 161);
            this.dgArac.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            this.dgArac.Size = new System.Drawing.Size(248, 90);
            this.dgArac.TableStyles.Add(this.dataGridTableStyle2);
            this.dgArac.Text = "dataGrid1";
            this.dgArac.Click += new System.EventHandler(this.dgArac_Click);
            //
            // dataGridTableStyle2
            //
            this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn6);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn7);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn8);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn9);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn10);
            this.dataGridTableStyle2.MappingName = "TABLOKONTROLARAC";
            //
            // dataGridTextBoxColumn6
            //
            this.dataGridTextBoxColumn6.HeaderText = "ID";
            this.dataGridTextBoxColumn6.MappingName = "ID";
            this.dataGridTextBoxColumn6.NullText = "(null)";
            this.dataGridTextBoxColumn6.Width = 0;
            //
            // dataGridTextBoxColumn7
            //
            this.dataGridTextBoxColumn7.HeaderText = "ADI";
            this.dataGridTextBoxColumn7.MappingName = "ADI";
            this.dataGridTextBoxColumn7.NullText = "(null)";
            this.dataGridTextBoxColumn7.Width = 150;
            //
            // dataGridTextBoxColumn8
            //
            this.dataGridTextBoxColumn8.HeaderText = "ADET";
            this.dataGridTextBoxColumn8.MappingName = "ADET";
            this.dataGridTextBoxColumn8.NullText = "(null)";
            this.dataGridTextBoxColumn8.Width = 30;
            //
            // dataGridTextBoxColumn9
            //
            this.dataGridTextBoxColumn9.HeaderText = "BARKOD";
            this.dataGridTextBoxColumn9.MappingName = "BARKOD";
            this.dataGridTextBoxColumn9.NullText = "(null)";
            this.dataGridTextBoxColumn9.Width = 100;
            //
            // dataGridTextBoxColumn10
            //
            this.dataGridTextBoxColumn10.HeaderText = "KOD";
            this.dataGridTextBoxColumn10.MappingName = "KOD";
            this.dataGridTextBoxColumn10.NullText = "(null)";
            this.dataGridTextBoxColumn10.Width = 100;
            //
            // btnRapor
            //
            this.btnRapor.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRapor.Location = new System.Drawing.Point(89, 253);
            this.btnRapor.Text = "RAPOR";
            this.btnRapor.Click += new System.EventHandler(this.btnRapor_Click);
            //
            // btnKapat
            //
            this.btnKapat.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnKapat.Location = new System.Drawing.Point(171, 253);
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            //
            // panel1
            //
            this.panel1.BackColor = System.Drawing.Color.Tomato;
            this.panel1.Controls.Add(this.lblIrsaliye);
            this.panel1.Location = new System.Drawing.Point(0, 49);
            this.panel1.Size = new System.Drawing.Size(248, 14);
            //
            // lblIrsaliye
            //
            this.lblIrsaliye.ForeColor = System.Drawing.Color.Chartreuse;
            this.lblIrsaliye.Size = new System.Drawing.Size(36, 16);
            this.lblIrsaliye.Text = "SEVK";
            //
            // panel2
            //
            this.panel2.BackColor = System.Drawing.Color.Tomato;
            this.panel2.Controls.Add(this.txtArac);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(-2, 145);
            this.panel2.Size = new System.Drawing.Size(248, 14);
            //
            // txtArac
            //
            this.txtArac.BackColor = System.Drawing.Color.PeachPuff;
            this.txtArac.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular);
            this.txtArac.Location = new System.Drawing.Point(40, 0);
            this.txtArac.Size = new System.Drawing.Size(80, 18);
            this.txtArac.Text = "";
            //
            // label1
            //
            this.label1.ForeColor = System.Drawing.Color.Chartreuse;
            this.label1.Size = new System.Drawing.Size(36, 16);
            this.label1.Text = "ARAC";
            //
            // popup
            //
            this.popup.MenuItems.Add(this.mnuKapat);
            this.popup.MenuItems.Add(this.mnuSil);
            //
            // mnuKapat
            //
            this.mnuKapat.Checked = true;
            this.mnuKapat.Text = "KAPAT";
            //
            // mnuSil
            //
            this.mnuSil.Text = "SIL";
            this.mnuSil.Click += new System.EventHandler(this.mnuSil_Click);
            //
            // btnGonder
            //
            this.btnGonder.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnGonder.Location = new System.Drawing.Point(2, 253);
            this.btnGonder.Size = new System.Drawing.Size(78, 20);
            this.btnGonder.Text = "GONDER";
            this.btnGonder.Click += new System.EventHandler(this.btnGonder_Click);
            //
            // txtBarkod
            //
            this.txtBarkod.BackColor = System.Drawing.Color.Red;
            this.txtBarkod.Location = new System.Drawing.Point(56, 25);
            this.txtBarkod.Size = new System.Drawing.Size(152, 20);
            this.txtBarkod.Text = "";
            this.txtBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarkod_KeyPress);
            //
            // btnEkle
            //
            this.btnEkle.Location = new System.Drawing.Point(216, 24);
            this.btnEkle.Size = new System.Drawing.Size(24, 20);
            this.btnEkle.Text = "+";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            //
            // label2
            //
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(0, 25);
            this.label2.Size = new System.Drawing.Size(56, 16);
            this.label2.Text = "BARKOD:";
            this.label2.ParentChanged += new System.EventHandler(this.label2_ParentChanged);
            //
            // frmSevkiyatYeni
            //
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.ClientSize = new System.Drawing.Size(244, 275);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnEkle);
            this.Controls.Add(this.txtBarkod);
            this.Controls.Add(this.btnGonder);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.btnRapor);
            this.Controls.Add(this.dgArac);
            this.Controls.Add(this.dgIrsaliye);
            this.Controls.Add(this.btnAra);
            this.Controls.Add(this.txtFisNo);
            this.Controls.Add(this.lblFisno);
            this.Text = "SEVKIYAT";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSevkiyatYeni_KeyPress);
            this.Load += new System.EventHandler(this.frmSevkiyat_Load);
            this.Closed += new System.EventHandler(this.frmSevkiyat_Closed);

        }
        /// <summary>
        /// Empties TABLOKONTROLARAC so each opening of the form starts with no loaded items, then
        /// binds the empty table so the grid shows its columns.
        /// </summary>
        private void frmSevkiyat_Load(object sender, System.EventArgs e)
        {
            try
            {
                Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                Baglan.Open();
                komut = new SqlCeCommand("DELETE FROM TABLOKONTROLARAC", Baglan);
                komut.ExecuteNonQuery();
                SqlCeDataAdapter da = new SqlCeDataAdapter("SELECT * FROM TABLOKONTROLARAC", Baglan);
                DataSet ds = new DataSet();
                da.Fill(ds, "TABLOKONTROLARAC");
                dgArac.DataSource = ds.Tables[0];
                Baglan.Close();
            }
            catch (SqlCeException h)
            {
                if (Baglan.State.ToString() == "Open")
                    Baglan.Close();
                MessageBox.Show(h.Message.ToString() + " Hata Olustu", "HATA",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            this.txtFisNo.Focus();
        }

        /// <summary>
        /// Replaces the local copy of the document whose number is in txtFisNo with fresh data from
        /// the server and rebuilds TABLOKONTROL from it. Both work tables are cleared first, so
        /// earlier scans are lost.
        /// </summary>
        private void btnAra_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show("LUTFEN BEKLEYIN", "SEVKIYAT BILGI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            string MySql, Fisno;
            SqlCeDataReader drDepo, drDepo1, dr;
            decimal Say;
            int i, Sayi;
            try
            {
                rda = new SqlCeRemoteDataAccess();
                string sDestinationConnectionString = FrmGiris.ConStrSirket;
                rda.InternetUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
                rda.LocalConnectionString = "Data Source=" + FrmGiris.dosyayoluHareketDatabase;

                // Prefixes 15 zeros to the typed number before passing it to Islemler.sagdanOku
                // with 15; the result becomes BELGENO in the pull query.
                Fisno = "000000000000000" + this.txtFisNo.Text;
                Fisno = Islemler.sagdanOku(Fisno, 15);


                // Server-side query run by Pull: lines with SUBE_KODU 0 and TIP 1 of the given
                // document, with single quotes doubled.
                MySql = "SELECT SUBE_KODU ,TIP ,BELGENO ,INCKEYNO ,SIPNO ,SIPKONT ,TESCARI ,NAKLIYESEKLI ,TESLIMATYERI ,IRSFLAG ,YUKMIK ,SIRA ,MIKTAR ,MALFISK ,ACIK1 ,ACIK2 ,MIKTAR2 ,STOKKODU ,DEPO ,KAYITYAPANKUL ,KAYITTARIHI ,DUZELTMEYAPANKUL ,DUZELTMETARIHI ,C_YEDEK1 ,C_YEDEK2 ,I_YEDEK1 ,I_YEDEK2 ,F_YEDEK1 ,F_YEDEK2 ,F_YEDEK3 ,T_YEDEK1 ,YAPKOD  FROM TBLSEVKTRA WHERE SUBE_KODU = 0 AND TIP = 1 AND  BELGENO='" + Fisno.Replace("'", "''") + "'";
                Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                Baglan.Open();
                // Clears the expected counts and the scanned counts, so nothing from a previous
                // document mixes with the new one.
                komut = new SqlCeCommand("DELETE FROM TABLOKONTROL", Baglan);
                komut.ExecuteNonQuery();
                komut = new SqlCeCommand("DELETE FROM TABLOKONTROLARAC", Baglan);
                komut.ExecuteNonQuery();
                // RDA Pull creates the local table itself and fails if it already exists, so any
                // existing TBLSEVKTRA is dropped first.
                komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='TBLSEVKTRA'", Baglan);
                drDepo = komut.ExecuteReader();
                if (drDepo.Read())
                {
                    komut = new SqlCeCommand("DELETE FROM TBLSEVKTRA", Baglan);
                    komut.ExecuteNonQuery();
                    komut.CommandText = "DROP TABLE TBLSEVKTRA";
                    komut.ExecuteNonQuery();
                }
                drDepo.Close();
                // Closed before Pull, which opens the local database through
                // LocalConnectionString.
                Baglan.Close();
                rda.Pull("TBLSEVKTRA", MySql, sDestinationConnectionString);
                Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                Baglan.Open();
                komut = new SqlCeCommand("Select * FROM TBLSEVKTRA", Baglan);

                SqlCeDataReader drx;
                drx = komut.ExecuteReader();
                // The drx reader stays open while komut is reassigned for the inner lookups; the
                // loop reads every pulled line.
                while (drx.Read())
                {
                    // Stock master lookup giving the name, barcode and the PAY2/PAYDA2 unit
                    // factors for the line's stock code.
                    komut = new SqlCeCommand("SELECT STOK_ADI,STOK_KODU,BARKOD1,PAY2,PAYDA2 FROM TBLSTSABIT WHERE STOK_KODU=@STOKKODU", Baglan);
                    komut.Parameters.Add(new SqlCeParameter("@STOKKODU", drx["STOKKODU"].ToString()));
                    drDepo1 = komut.ExecuteReader();
                    while (drDepo1.Read())
                    {
                        // Converts the document quantity into barcode units as PAY2 * MIKTAR /
                        // PAYDA2. For example, PAY2 = 1, MIKTAR = 24 and PAYDA2 = 12 give 2. Any
                        // fractional part is dropped.
                        Say = decimal.Parse(drDepo1["PAY2"].ToString()) * decimal.Parse(drx["MIKTAR"].ToString()) / decimal.Parse(drDepo1["PAYDA2"].ToString());

                        Sayi = decimal.ToInt32(Say);
                        SqlCeCommand lkomut = new SqlCeCommand("Select * FROM TABLOKONTROL WHERE BARKOD=@BARKOD", Baglan);
                        lkomut.Parameters.Add(new SqlCeParameter("@BARKOD", drDepo1["BARKOD1"].ToString()));
                        dr = lkomut.ExecuteReader();
                        // A barcode already present gets this line's count added. For example, two
                        // lines of the same barcode giving 2 and 3 leave ADET at 5.
                        if (dr.Read())
                        {
                            i = int.Parse(dr["ADET"].ToString());
                            i = i + Sayi;
                            komut.CommandText = "UPDATE TABLOKONTROL SET ADET=" + i + " WHERE BARKOD=@BARKOD";
                            komut.Parameters.Clear();
                            komut.Parameters.Add(new SqlCeParameter("@BARKOD", drDepo1["BARKOD1"].ToString()));
                            komut.ExecuteNonQuery();
                        }
                        else
                        {
                            // New barcode row. The count is written into the SQL text and the
                            // other values go in as parameters.
                            komut.CommandText = "INSERT INTO TABLOKONTROL (ADI,KOD,BARKOD,ADET) VALUES (@ADI,@KOD,@BARKOD," + Sayi + ")";
                            komut.Parameters.Clear();
                            komut.Parameters.Add(new SqlCeParameter("@ADI", drDepo1["STOK_ADI"].ToString()));
                            komut.Parameters.Add(new SqlCeParameter("@KOD", drDepo1["STOK_KODU"].ToString()));
                            komut.Parameters.Add(new SqlCeParameter("@BARKOD", drDepo1["BARKOD1"].ToString()));
                            komut.ExecuteNonQuery();
                        }
                        dr.Close();
                    }
                    drDepo1.Close();

                }
                drx.Close();
                SqlCeDataAdapter da = new SqlCeDataAdapter("SELECT * FROM TABLOKONTROL", Baglan);
                DataSet ds = new DataSet();
                da.Fill(ds, "TABLOKONTROL");
                dgIrsaliye.DataSource = ds.Tables[0];
                // Rows.Count reflects the rebuilt table, so a document with no lines or no
                // matching stock records shows the not-found message.
                if (ds.Tables[0].Rows.Count > 0)
                    MessageBox.Show(this.txtFisNo.Text + " nolu Faturaya ait  Sevkiyat Bilgisi Yüklendi", "SEVKIYAT BILGI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                if (ds.Tables[0].Rows.Count <= 0)
                    MessageBox.Show(this.txtFisNo.Text + " nolu Faturaya ait  Sevkiyat Bilgisi Bulunamadi", "SEVKIYAT BILGI", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                Baglan.Close();
            }
            catch (SqlCeException p)
            {
                if (Baglan.State.ToString() == "Open")
                    Baglan.Close();
                MessageBox.Show(p.Message.ToString() + " Hata Olustu", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            // Clears and focuses the barcode box so scanning can start right away.
            this.txtBarkod.Text = "";
            this.txtBarkod.Focus();
        }

        private void frmSevkiyat_Closed(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Handles one scan of barcode Data. It works by ordinal column positions: position 4 is
        /// the count, and positions 1, 2 and 3 are copied as ADI, KOD and BARKOD.
        /// </summary>
        private void BilgiKontrol(string Data)
        {
            int i, j;
            try
            {
                Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                Baglan.Open();
                j = 0;
                komut = new SqlCeCommand("Select * FROM TABLOKONTROL WHERE BARKOD=@BARKOD", Baglan);
                komut.Parameters.Add(new SqlCeParameter("@BARKOD", Data));
                SqlCeDataReader dr1;
                dr1 = komut.ExecuteReader();
                // A barcode with no expected row is only reported; nothing is written.
                if (!dr1.Read())
                {
                    MessageBox.Show(this.txtFisNo.Text + " nolu Faturaya ait  Sevkiyat Bilgisinde bu Ürün yer almamaktadir.Lütfen Tekrar Kontrol Ediniz!", "HATALI SEVKIYAT", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                else
                {

                    komut = new SqlCeCommand("Select * FROM TABLOKONTROLARAC WHERE BARKOD=@BARKOD", Baglan);
                    komut.Parameters.Add(new SqlCeParameter("@BARKOD", Data));
                    SqlCeDataReader dr;
                    dr = komut.ExecuteReader();
                    // Already scanned: j is the expected count and i the count after this scan.
                    // For example, with 5 expected and 5 loaded, i becomes 6, the warning is shown
                    // and the row stays at 5.
                    if (dr.Read())
                    {
                        j = int.Parse(dr1[4].ToString());
                        i = int.Parse(dr[4].ToString());
                        i = i + 1;
                        if (i > j)
                        {
                            MessageBox.Show("DIKKAT!\nSevk Adet : " + j.ToString() + "\nYuklenen Adet : " + i.ToString() + "\nYuklemeyi Kontrol Ediniz!", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            // Reuses komut with its @BARKOD parameter still bound from the select
                            // above.
                            komut.CommandText =
                                "UPDATE TABLOKONTROLARAC SET ADET=" + i + " WHERE BARKOD=@BARKOD";
                            komut.ExecuteNonQuery();
                        }

                    }
                    else
                    {
                        // First scan of this barcode: parameters are cleared and the row is
                        // inserted with count 1, taking the name, code and barcode from the
                        // expected row.
                        komut.CommandText = "INSERT INTO TABLOKONTROLARAC (ADI,KOD,BARKOD,ADET) VALUES (@ADI,@KOD,@BARKOD,1)";
                        komut.Parameters.Clear();
                        komut.Parameters.Add(new SqlCeParameter("@ADI", dr1[1].ToString()));
                        komut.Parameters.Add(new SqlCeParameter("@KOD", dr1[2].ToString()));
                        komut.Parameters.Add(new SqlCeParameter("@BARKOD", dr1[3].ToString()));
                        komut.ExecuteNonQuery();
                    }
                    dr.Close();
                    SqlCeDataAdapter da1 = new SqlCeDataAdapter("SELECT * FROM TABLOKONTROLARAC", Baglan);
                    DataSet ds = new DataSet();
                    da1.Fill(ds, "TABLOKONTROLARAC");
                    dgArac.DataSource = ds.Tables[0];
                }
                dr1.Close();
                Baglan.Close();
                // Runs after Baglan is closed, because KayitSayisi replaces the shared Baglan with
                // its own connection. The title shows the total scanned units.
                this.Text = "|:NORVELIA :| " + this.KayitSayisi().ToString() + " Adet";
            }
            catch (SqlCeException q)
            {
                if (Baglan.State.ToString() == "Open")
                    Baglan.Close();
                MessageBox.Show(q.Message.ToString() + q.NativeError.ToString());
            }
            // Runs whether or not the scan succeeded, ready for the next barcode.
            this.txtBarkod.Text = "";
            this.txtBarkod.Focus();
        }
        private void btnRapor_Click(object sender, System.EventArgs e)
        {

        }

        private void btnKapat_Click(object sender, System.EventArgs e)
        {
            // The form closes only if the user confirms with OK.
            if (MessageBox.Show("DIKKAT! \nPROGRAMDAN CIKMAK ISTEDIGINIZE EMIN MISINIZ?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                this.Close();
            }
        }

        private void frmSevkiyatYeni_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter (character 13) runs the same search as the search button.
            if (e.KeyChar == (char)13)
                btnAra_Click(sender, e);
        }

        private void dgArac_Click(object sender, System.EventArgs e)
        {
            // The current cell's row is taken for selection; the menu is shown only when the grid
            // has visible rows.
            int selectedrowindex = dgArac.CurrentCell.RowNumber;
            if (dgArac.VisibleRowCount > 0)
            {
                dgArac.Select(selectedrowindex);
                // Opens the SIL/KAPAT context menu at the grid's top-left corner.
                popup.Show(dgArac, new Point(0, 0));
            }
        }

        /// <summary>
        /// After confirmation, deletes the selected scanned row by its ID and rebinds the grid.
        /// </summary>
        private void mnuSil_Click(object sender, System.EventArgs e)
        {
            int ii;
            string kole;
            SqlCeDataAdapter da;
            DataSet ds;
            try
            {
                if (MessageBox.Show("DIKKAT!\nArac Yukleme Bilgisi Silinecektir.\nIslemi Onayliyor musunuz?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                    Baglan.Open();
                    ii = dgArac.CurrentCell.RowNumber;
                    // Column 0 is the hidden ID column, so the delete targets exactly the selected
                    // row.
                    kole = dgArac[ii, 0].ToString();
                    komut = new SqlCeCommand("DELETE  FROM TABLOKONTROLARAC WHERE ID=@ID", Baglan);
                    komut.Parameters.Add(new SqlCeParameter("@ID", kole));
                    komut.ExecuteNonQuery();
                    da = new SqlCeDataAdapter("SELECT * FROM TABLOKONTROLARAC", Baglan);
                    ds = new DataSet();
                    da.Fill(ds, "TABLOKONTROLARAC");
                    dgArac.DataSource = ds.Tables[0];
                    Baglan.Close();
                }
            }
            catch (SqlCeException h)
            {
                if (Baglan.State.ToString() == "Open")
                    Baglan.Close();
                MessageBox.Show("HATA KODU : " + h.Message.ToString() + h.NativeError.ToString(), " NORVELIA ");
            }
        }

        private void txtFisNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter in the document-number box starts the search.
            if (e.KeyChar == (char)13)
                btnAra_Click(sender, e);
        }

        /// <summary>
        /// Builds and sends a new load document to the server. It needs the local TBLSEVKTRA from
        /// an earlier search, because the lines come from joining it with the scanned counts.
        /// </summary>
        private void btnGonder_Click(object sender, System.EventArgs e)
        {
            string MySql, FisNo, SQLSTR;
            int YukNo;
            decimal adet;
            string mYear, Yuklenme;
            string Sonuc, CSTR;
            int y, y1;
            try
            {
                if (MessageBox.Show("DIKKAT!\nArac Yukleme Bilgisi Gonderilecektir.\nIslemi Onayliyor musunuz?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    MySql = "SELECT NUMARA FROM TBLFATUNO WHERE  (SUBE_KODU = 0)  AND TIP = 'Y'";
                    YukNo = 0;
                    adet = 0;
                    mYear = DateTime.Today.ToShortDateString();
                    Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                    Baglan.Open();
                    rda = new SqlCeRemoteDataAccess();
                    string sDestinationConnectionString = FrmGiris.ConStrSirket;
                    rda.InternetUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
                    rda.LocalConnectionString = "Data Source=" + FrmGiris.dosyayoluHareketDatabase;


                    // Drops any local TBLFATUNO so Pull can recreate it with the current counter
                    // row.
                    komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='TBLFATUNO'", Baglan);
                    SqlCeDataReader dr1x;
                    dr1x = komut.ExecuteReader();
                    if (dr1x.Read())
                    {
                        komut = new SqlCeCommand("DELETE FROM TBLFATUNO", Baglan);
                        komut.ExecuteNonQuery();
                        komut.CommandText = "DROP TABLE TBLFATUNO";
                        komut.ExecuteNonQuery();
                    }
                    dr1x.Close();
                    Baglan.Close();
                    // Pulls the counter row with tracking turned off. Errors go to the table named
                    // Hata.
                    rda.Pull("TBLFATUNO", MySql, sDestinationConnectionString, RdaTrackOption.TrackingOff, "Hata");

                    // Reopens the same connection object that was closed before the pull.
                    Baglan.Open();
                    komut = new SqlCeCommand("SELECT NUMARA FROM TBLFATUNO", Baglan);

                    SqlCeDataReader drx1;
                    drx1 = komut.ExecuteReader();
                    // With no counter row, YukNo stays 0 and the new number becomes 1.
                    if (drx1.Read())
                        YukNo = int.Parse(drx1["NUMARA"].ToString());
                    drx1.Close();

                    YukNo = YukNo + 1;
                    FisNo = YukNo.ToString();
                    Sonuc = "";
                    y = FisNo.Length;
                    // Left-pads to 15 digits. For example, NUMARA 41 gives 42 and then
                    // "000000000000042". Numbers already 15 or more digits long are left unpadded.
                    for (y1 = 0; y1 < (15 - y); y1++)
                    {
                        Sonuc += "0";
                    }
                    Sonuc += FisNo;

                    // Header insert with TIP 3 and the new number. The dates are the device's
                    // short date string, and the vehicle text goes into KAMYONNO. UPDATEKODU
                    // starts as 'Y' and is changed after the lines are sent.
                    SQLSTR = "INSERT INTO TBLSEVKMAS (SUBE_KODU,TIP,BELGENO,TARIH,SEVKTARIHI,KOD1,KOD2,ACIK1,ACIK2,ACIK3,KAMYONNO,UPDATEKODU,KAYITYAPANKUL,KAYITTARIHI,DUZELTMEYAPANKUL,DUZELTMETARIHI,C_YEDEK1,C_YEDEK2,C_YEDEK3,I_YEDEK1,I_YEDEK2,I_YEDEK3,F_YEDEK1,F_YEDEK2,F_YEDEK3,F_YEDEK4,T_YEDEK1,T_YEDEK2) VALUES (0,3,'" + Sonuc + "','" + mYear + "','" + mYear + "','','','','','','" + txtArac.Text.Replace("'", "''") + "','Y','NETSIS','" + mYear + "','NETSIS','" + mYear + "','','','',0,0,0,0,0,0,0,'','')";
                    rda.SubmitSql(SQLSTR, sDestinationConnectionString);
                    // Joins each pulled document line to its scanned row by stock code. Ordering
                    // by INCKEYNO makes earlier lines take the scanned units first.
                    komut = new SqlCeCommand("SELECT TABLOKONTROLARAC.ADET,TBLSEVKTRA.BELGENO,TBLSEVKTRA.SUBE_KODU,TBLSEVKTRA.C_YEDEK2,TBLSEVKTRA.STOKKODU,TBLSEVKTRA.SIRA,TBLSEVKTRA.TESCARI,TBLSEVKTRA.MALFISK,TBLSEVKTRA.ACIK1,TBLSEVKTRA.DEPO,TBLSEVKTRA.MIKTAR FROM TBLSEVKTRA,TABLOKONTROLARAC WHERE TBLSEVKTRA.STOKKODU=TABLOKONTROLARAC.KOD ORDER BY TBLSEVKTRA.INCKEYNO ASC", Baglan);
                    // Scanned units already assigned to earlier document lines, per stock code.
                    Hashtable verilen = new Hashtable();
                    SqlCeDataReader drxx;
                    drxx = komut.ExecuteReader();
                    while (drxx.Read())
                    {
                        komut = new SqlCeCommand("Select PAY2,PAYDA2 FROM TBLSTSABIT WHERE STOK_KODU=@STOKKODU", Baglan);
                        komut.Parameters.Add(new SqlCeParameter("@STOKKODU", drxx["STOKKODU"].ToString()));
                        SqlCeDataReader dr1xx;
                        dr1xx = komut.ExecuteReader();
                        dr1xx.Read();
                        // This is the reverse of the conversion at fetch time: PAYDA2 * ADET /
                        // PAY2. For example, 2 scanned units with PAYDA2 = 12 and PAY2 = 1 give
                        // 24.
                        // The scanned count is shared across document lines of the same stock code
                        // in order, each line taking at most its own quantity in barcode units.
                        decimal onceki = verilen[drxx["STOKKODU"].ToString()] == null ? 0 : (decimal)verilen[drxx["STOKKODU"].ToString()];
                        // Worked case: 5 units scanned and two lines of 3 units each. The first
                        // line gets 3 and verilen becomes 3. The second gets min(5 − 3, 3) = 2.
                        decimal kalan = decimal.Parse(drxx["ADET"].ToString()) - onceki;
                        decimal satir = decimal.Parse(dr1xx["PAY2"].ToString()) * decimal.Parse(drxx["MIKTAR"].ToString()) / decimal.Parse(dr1xx["PAYDA2"].ToString());
                        if (satir < kalan)
                            kalan = satir;
                        // Stops a line from getting a negative quantity. Every joined row is still
                        // submitted, even when its quantity is zero.
                        if (kalan < 0)
                            kalan = 0;
                        verilen[drxx["STOKKODU"].ToString()] = onceki + kalan;
                        adet = decimal.Parse((decimal.Parse(dr1xx["PAYDA2"].ToString()) * kalan / decimal.Parse(dr1xx["PAY2"].ToString())).ToString());
                        // Line insert under the new number with TIP 3. The source document number
                        // goes into SIPNO, and SIRA fills both SIRA and SIPKONT. Numbers go
                        // through SayiMetni, and text has single quotes doubled.
                        Yuklenme = "INSERT INTO TBLSEVKTRA (BELGENO,SUBE_KODU,TIP,C_YEDEK2,STOKKODU,SIPNO,SIRA,SIPKONT, " +
                                   "TESCARI,MIKTAR,MALFISK,ACIK1,DEPO) VALUES ('" + Sonuc + "'," +
                                   SayiMetni(drxx["SUBE_KODU"]) +
                                   ",3,'" + drxx["C_YEDEK2"].ToString().Replace("'", "''") + "','" + drxx["STOKKODU"].ToString().Replace("'", "''")
                                   + "','" + drxx["BELGENO"].ToString().Replace("'", "''") + "'," + SayiMetni(drxx["SIRA"]) + "," + SayiMetni(drxx["SIRA"]) + ",'" +
                                   drxx["TESCARI"].ToString().Replace("'", "''") + "'," + SayiMetni(adet) + "," + SayiMetni(drxx["MALFISK"]) + ",'" + drxx["ACIK1"].ToString().Replace("'", "''") + "'," + SayiMetni(drxx["DEPO"]) + ")";

                        rda.SubmitSql(Yuklenme, sDestinationConnectionString);

                        dr1xx.Close();
                    }
                    drxx.Close();
                    // Marks the header 'E' only after all its lines have been submitted.
                    CSTR = "UPDATE TBLSEVKMAS SET UPDATEKODU='E' WHERE  (SUBE_KODU = 0)  AND TIP = 3 AND BELGENO='" + Sonuc + "'";
                    rda.SubmitSql(CSTR, sDestinationConnectionString);

                    // Advances the server counter to the new number, written as a numeric literal.
                    // Leading zeros do not change its value.
                    CSTR = "UPDATE TBLFATUNO SET NUMARA=" + Sonuc + " WHERE  (SUBE_KODU = 0)  AND TIP = 'Y'";
                    rda.SubmitSql(CSTR, sDestinationConnectionString);
                    MessageBox.Show(Sonuc + " Nolu Yukleme Emri Olusturuldu!", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    Baglan.Close();
                    // The form closes only after every submit succeeds. A SqlCeException lands in
                    // the catch, and the form stays open.
                    this.Close();
                }
            }
            catch (SqlCeException h)
            {
                if (Baglan.State.ToString() == "Open")
                    Baglan.Close();
                MessageBox.Show("HATA KODU : " + h.Message.ToString() + h.NativeError.ToString(), " NORVELIA ");
            }
        }
        /// <summary>
        /// Gives SQL number literals: null or DBNull becomes NULL, and everything else is formatted
        /// with the invariant culture. For example, 2.5 gives "2.5" whatever the device's decimal
        /// separator is.
        /// </summary>
        private static string SayiMetni(object deger)
        {
            if (deger == null || deger == DBNull.Value)
                return "NULL";
            return Convert.ToDecimal(deger, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Total scanned units in TABLOKONTROLARAC. On an empty table SUM yields NULL, so the
        /// result is 0. It also replaces the shared Baglan and komut.
        /// </summary>
        public int KayitSayisi()
        {
            int iSayi = 0;
            try
            {
                Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                Baglan.Open();
                komut = new SqlCeCommand("SELECT SUM(ADET) AS SAYI FROM TABLOKONTROLARAC", Baglan);
                SqlCeDataReader dr;
                dr = komut.ExecuteReader();
                if (dr.Read() && dr["SAYI"] != DBNull.Value)
                {
                    iSayi = int.Parse(dr["SAYI"].ToString());
                }
                dr.Close();
                Baglan.Close();
            }
            catch (SqlCeException h)
            {
                if (Baglan.State.ToString() == "Open")
                    Baglan.Close();
                MessageBox.Show("HATA KODU : " + h.Message.ToString() + h.NativeError.ToString(), " NORVELIA ");
            }
            return iSayi;
        }

        private void txtBarkod_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter in the barcode box records the scan, the same as the + button.
            if (e.KeyChar == (char)13)
            {
                string Data;
                Data = txtBarkod.Text;
                BilgiKontrol(Data);
            }
        }

        private void btnEkle_Click(object sender, System.EventArgs e)
        {
            string Data;
            Data = txtBarkod.Text;
            BilgiKontrol(Data);
        }

        private void label2_ParentChanged(object sender, System.EventArgs e)
        {

        }
    }
}
