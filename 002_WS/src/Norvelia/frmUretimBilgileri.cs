/*
 * Looks up a production record by the code typed or scanned into the barcode box, then follows a
 * lot found in it back to its receiving movement and forward to the productions that used that
 * lot, all over a local SQL CE database. Each lookup drops a local table, re-creates it with an
 * RDA Pull of a remote query, then reads it locally, often joined to STOK_TANIMLARI. The barcode
 * check fills the first tab; finding the delivery note on a grid row fills the second tab and
 * stores the row's stock, parti and lot codes in hidden labels, which the used-in-productions
 * search then reads. Going to a listed production writes its work-order code back into the barcode
 * box and reruns the barcode check. All handlers share MyDb's connection, command, reader and
 * adapter, open the connection on entry and close it before returning.
 */
namespace Norvelia
{
    using System;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmUretimBilgileri : Form
    {
        private Label label1;
        private Label label11;
        private Label label12;
        private Label label14;
        private Label label16;
        private Label label4;
        private Label label5;
        private Label label6;
        private Button btnBarkodKontrol;
        private Button btnIrsaliyesiniBul;
        private Button btnKullanildigiUretimler;
        private Button btnUretimiGetir;
        private System.ComponentModel.IContainer components = null;
        private DataGrid dgKullanildigiUretimler;
        private DataGrid dgUrunListesi;
        private DataGridTableStyle dataGridTableStyle1;
        private DataGridTextBoxColumn dgtIsemriKodu;
        private DataGridTextBoxColumn dgtLotNo;
        private DataGridTextBoxColumn dgtMiktar;
        private DataGridTextBoxColumn dgtPartiKod;
        private DataGridTextBoxColumn dgtStokAd;
        private DataGridTextBoxColumn dgtStokAdi;
        private DataGridTextBoxColumn dgtStokKod;
        private DataGridTextBoxColumn dgtStokKodu;
        private DataGridTextBoxColumn dgtUretimTarih;
        private DataGridTableStyle dgStyleUrunListesi;
        private Label lblAlindigiTarih;
        private Label lblHatNo;
        private Label lblOperatorAdi;
        private Label lblSecilenUrunLotNo;
        private Label lblSecilenUrunPartiKod;
        private Label lblSecilenUrunStKod;
        private Label lblTedarikciAdi;
        private Label lblTedarikciKodu;
        private Label lblUretilenStokAdi;
        private Label lblUretilenStokKodu;
        private Label lblUretimMiktari;
        private Label lblUretimTarihi;
        /// <summary>
        /// Shared by every handler. Its komut, dr and adp members are overwritten at each step, so
        /// a reader from one query is gone once the next command is assigned.
        /// </summary>
        private Db MyDb = new Db();
        private TabControl tabControlUretimdenIade;
        /// <summary>
        /// Names of the local tables each Pull re-creates, so each table holds only the rows of the
        /// latest lookup.
        /// </summary>
        private string tabloAdi = "MBTURETIMDENIADE";
        private string tabloAdiIrsaliye = "MBTALINANURUNIRSALIYE";
        private string tabloAdiKullanildigiUretimler = "MBTKULLANILDIGIURETIMLER";
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TextBox txtAlinanUrunEvrakSeri;
        private TextBox txtAlinanUrunEvrakSira;
        private TextBox txtBarkod;

        public frmUretimBilgileri()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Empty barcode only refocuses the box. Otherwise the work order's movements are pulled,
        /// one row with sth_tip '0' fills the labels and the rows with sth_tip '1' fill
        /// dgUrunListesi. The finally block closes the connection even when the pull or a query
        /// throws.
        /// </summary>
        private void btnBarkodKontrol_Click(object sender, EventArgs e)
        {
            if (this.txtBarkod.Text != "")
            {
                string str;
                DataSet dataSet;
                this.MyDb.BaglanMBT2.Open();
                try
                {
                // DELETE and DROP run only when the schema query finds the table, because Pull
                // creates the local table itself and cannot write into one that already exists.
                this.MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='" + this.tabloAdi + "'", this.MyDb.BaglanMBT2);
                this.MyDb.dr = this.MyDb.komut.ExecuteReader();
                if (this.MyDb.dr.Read())
                {
                    this.MyDb.komut = new SqlCeCommand("DELETE FROM " + this.tabloAdi, this.MyDb.BaglanMBT2);
                    this.MyDb.komut.ExecuteNonQuery();
                    this.MyDb.komut = new SqlCeCommand("DROP TABLE " + this.tabloAdi, this.MyDb.BaglanMBT2);
                    this.MyDb.komut.ExecuteNonQuery();
                }
                this.MyDb.dr.Close();
                this.MyDb.rda.InternetUrl = frmGiris.sscesa;
                this.MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTMobile.sdf";
                // Quotes in the barcode are doubled so they stay inside the SQL literal, e.g. AB'1
                // becomes 'AB''1'. The join keeps only movements whose work-order code exists in
                // ISEMIRLERI.
                str = "SELECT SH.sth_RECno,SH.sth_tarih,sth_tip,SH.sth_satirno,SH.sth_belge_no,SH.sth_stok_kod,SH.sth_isemri_gider_kodu,SH.sth_miktar,SH.sth_parti_kodu,SH.sth_lot_no,SH.sth_aciklama,IE.is_SiparisNo_Seri,IE.is_SiparisNo_Sira FROM STOK_HAREKETLERI SH, ISEMIRLERI IE WHERE IE.is_Kod=SH.sth_isemri_gider_kodu AND SH.sth_isemri_gider_kodu='" + this.txtBarkod.Text.Replace("'", "''") + "'";
                this.MyDb.rda.Pull(this.tabloAdi, str, frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                // STOK_TANIMLARI is not pulled here, so it must already exist in the local
                // database for this join to return rows.
                this.MyDb.komut = new SqlCeCommand("SELECT ST.*, URT.* FROM STOK_TANIMLARI ST," + this.tabloAdi + " URT WHERE ST.sto_kod=URT.sth_stok_kod AND URT.sth_tip='0' AND URT.sth_isemri_gider_kodu=@barkod", this.MyDb.BaglanMBT2);
                this.MyDb.komut.Parameters.AddWithValue("@barkod", this.txtBarkod.Text);
                this.MyDb.dr = this.MyDb.komut.ExecuteReader();
                if (this.MyDb.dr.Read())
                {
                    this.lblUretilenStokAdi.Text = this.MyDb.dr["sto_isim"].ToString();
                    this.lblUretilenStokKodu.Text = this.MyDb.dr["sth_stok_kod"].ToString();
                    this.lblUretimTarihi.Text = this.MyDb.dr["sth_tarih"].ToString();
                    try
                    {
                        // sth_aciklama is split as: all but the last two characters give the
                        // operator name, the last character gives the line number; "ALI 3" gives
                        // "ALI" and "3". A text shorter than two characters, or a null value,
                        // makes Substring throw, and the catch clears both labels and warns.
                        this.lblOperatorAdi.Text = this.MyDb.dr["sth_aciklama"].ToString().Substring(0, this.MyDb.dr["sth_aciklama"].ToString().Length - 2);
                        this.lblHatNo.Text = this.MyDb.dr["sth_aciklama"].ToString().Substring(this.MyDb.dr["sth_aciklama"].ToString().Length - 1, 1);
                    }
                    catch (Exception)
                    {
                        this.lblOperatorAdi.Text = "";
                        this.lblHatNo.Text = "";
                        MessageBox.Show("Bu üretimde operatör ve hat numarası tanımlanmamış!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    this.lblUretimMiktari.Text = this.MyDb.dr["sth_miktar"].ToString();
                }
                else
                {
                    // On no match the labels and grid keep the values of the previous lookup. The
                    // finally block still runs after this return.
                    this.MyDb.dr.Close();
                    this.MyDb.BaglanMBT2.Close();
                    MessageBox.Show("Bu barkoda ait bilgi bulunamadı!");
                    this.txtBarkod.Focus();
                    return;
                }
                // The DataSet table is named URUNLISTESI so dgStyleUrunListesi's MappingName
                // matches and its five column styles apply. Column order here fixes the indexes
                // btnIrsaliyesiniBul reads.
                this.MyDb.adp = new SqlCeDataAdapter("SELECT URTBILGITABLO.sth_stok_kod,ST.sto_isim,URTBILGITABLO.sth_parti_kodu,URTBILGITABLO.sth_lot_no,URTBILGITABLO.sth_miktar FROM " + this.tabloAdi + " URTBILGITABLO, STOK_TANIMLARI ST WHERE sth_tip='1' AND URTBILGITABLO.sth_stok_kod=ST.sto_kod", this.MyDb.BaglanMBT2);
                dataSet = new DataSet();
                this.MyDb.adp.Fill(dataSet, "URUNLISTESI");
                this.dgUrunListesi.DataSource = dataSet.Tables[0];
                }
                finally
                {
                this.MyDb.BaglanMBT2.Close();
                }
            }
            else
            {
                this.txtBarkod.Focus();
            }
        }

        /// <summary>
        /// VisibleRowCount &gt; 0 is the guard for an empty grid. Cells 0, 2 and 3 of the selected
        /// row are sth_stok_kod, sth_parti_kodu and sth_lot_no, following the select order in
        /// btnBarkodKontrol_Click.
        /// </summary>
        private void btnIrsaliyesiniBul_Click(object sender, EventArgs e)
        {
            if (this.dgUrunListesi.VisibleRowCount > 0)
            {
                int currentRowIndex = this.dgUrunListesi.CurrentCell.RowNumber;
                string str = this.dgUrunListesi[currentRowIndex, 0].ToString();
                string str2 = this.dgUrunListesi[currentRowIndex, 2].ToString();
                string str3 = this.dgUrunListesi[currentRowIndex, 3].ToString();
                this.MyDb.BaglanMBT2.Open();
                this.MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='" + this.tabloAdiIrsaliye + "'", this.MyDb.BaglanMBT2);
                this.MyDb.dr = this.MyDb.komut.ExecuteReader();
                if (this.MyDb.dr.Read())
                {
                    this.MyDb.komut = new SqlCeCommand("DELETE FROM " + this.tabloAdiIrsaliye, this.MyDb.BaglanMBT2);
                    this.MyDb.komut.ExecuteNonQuery();
                    this.MyDb.komut = new SqlCeCommand("DROP TABLE " + this.tabloAdiIrsaliye, this.MyDb.BaglanMBT2);
                    this.MyDb.komut.ExecuteNonQuery();
                }
                this.MyDb.dr.Close();
                this.MyDb.rda.InternetUrl = frmGiris.sscesa;
                this.MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTMobile.sdf";
                // TOP(1) with no ORDER BY returns a single matching movement with sth_evraktip 13
                // and sth_tip 0. When several match, the server chooses which one.
                string selectString = "SELECT TOP(1) SH.sth_stok_kod, SH.sth_tarih, SH.sth_evrakno_seri, SH.sth_evrakno_sira, SH.sth_cari_kodu, CH.cari_unvan1, CH.cari_unvan2 FROM STOK_HAREKETLERI SH, CARI_HESAPLAR CH WHERE SH.sth_evraktip=13 AND SH.sth_tip=0 AND CH.cari_kod=SH.sth_cari_kodu AND SH.sth_stok_kod='" + str.Replace("'", "''") + "' AND SH.sth_parti_kodu='" + str2.Replace("'", "''") + "' AND SH.sth_lot_no='" + str3.Replace("'", "''") + "'";
                this.MyDb.rda.Pull(this.tabloAdiIrsaliye, selectString, frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                this.MyDb.komut = new SqlCeCommand("SELECT * FROM " + this.tabloAdiIrsaliye, this.MyDb.BaglanMBT2);
                this.MyDb.dr = this.MyDb.komut.ExecuteReader();
                if (this.MyDb.dr.Read())
                {
                    // The hidden labels keep the chosen stock, parti and lot codes as the search
                    // key for btnKullanildigiUretimler_Click. Setting SelectedIndex to 1 shows the
                    // second tab.
                    this.lblSecilenUrunStKod.Text = str;
                    this.lblSecilenUrunPartiKod.Text = str2;
                    this.lblSecilenUrunLotNo.Text = str3;
                    this.lblTedarikciKodu.Text = this.MyDb.dr["sth_cari_kodu"].ToString();
                    this.lblTedarikciAdi.Text = this.MyDb.dr["cari_unvan1"].ToString() + " " + this.MyDb.dr["cari_unvan2"].ToString();
                    this.lblAlindigiTarih.Text = this.MyDb.dr["sth_tarih"].ToString();
                    this.txtAlinanUrunEvrakSeri.Text = this.MyDb.dr["sth_evrakno_seri"].ToString();
                    this.txtAlinanUrunEvrakSira.Text = this.MyDb.dr["sth_evrakno_sira"].ToString();
                    this.tabControlUretimdenIade.SelectedIndex = 1;
                }
                else
                {
                    // On no match every field is cleared, so a later used-in-productions search
                    // runs with empty codes.
                    this.lblSecilenUrunStKod.Text = "";
                    this.lblSecilenUrunPartiKod.Text = "";
                    this.lblSecilenUrunLotNo.Text = "";
                    this.lblTedarikciKodu.Text = "";
                    this.lblTedarikciAdi.Text = "";
                    this.lblAlindigiTarih.Text = "";
                    this.txtAlinanUrunEvrakSeri.Text = "";
                    this.txtAlinanUrunEvrakSira.Text = "";
                    this.MyDb.dr.Close();
                    this.MyDb.BaglanMBT2.Close();
                    MessageBox.Show("Ürünün alış irsaliyesi veya parti-lot numaraları girilmemiş! Bu konu hakkında daha fazla bilgi için lütfen iletişime geçiniz.");
                    return;
                }
                this.MyDb.dr.Close();
                this.MyDb.BaglanMBT2.Close();
            }
            else
            {
                this.txtBarkod.Focus();
            }
        }

        /// <summary>
        /// No guard on the hidden labels. The subquery collects every work-order code with a
        /// movement for the stored stock, parti and lot. The outer query keeps the sth_tip 0,
        /// sth_evraktip 12 rows of those work orders, newest first.
        /// </summary>
        private void btnKullanildigiUretimler_Click(object sender, EventArgs e)
        {
            this.MyDb.BaglanMBT2.Open();
            this.MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='" + this.tabloAdiKullanildigiUretimler + "'", this.MyDb.BaglanMBT2);
            this.MyDb.dr = this.MyDb.komut.ExecuteReader();
            if (this.MyDb.dr.Read())
            {
                this.MyDb.komut = new SqlCeCommand("DELETE FROM " + this.tabloAdiKullanildigiUretimler, this.MyDb.BaglanMBT2);
                this.MyDb.komut.ExecuteNonQuery();
                this.MyDb.komut = new SqlCeCommand("DROP TABLE " + this.tabloAdiKullanildigiUretimler, this.MyDb.BaglanMBT2);
                this.MyDb.komut.ExecuteNonQuery();
            }
            this.MyDb.dr.Close();
            this.MyDb.rda.InternetUrl = frmGiris.sscesa;
            this.MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTMobile.sdf";
            string selectString = "SELECT sth_isemri_gider_kodu,sth_stok_kod,sth_tarih FROM STOK_HAREKETLERI WHERE sth_tip=0 AND sth_evraktip=12 AND sth_isemri_gider_kodu in (SELECT sth_isemri_gider_kodu FROM STOK_HAREKETLERI WHERE sth_stok_kod='" + this.lblSecilenUrunStKod.Text.Replace("'", "''") + "' AND sth_parti_kodu='" + this.lblSecilenUrunPartiKod.Text.Replace("'", "''") + "' AND sth_lot_no='" + this.lblSecilenUrunLotNo.Text.Replace("'", "''") + "') ORDER BY sth_tarih DESC";
            this.MyDb.rda.Pull(this.tabloAdiKullanildigiUretimler, selectString, frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
            // Inner join, so a pulled row whose stock code is missing from the local
            // STOK_TANIMLARI is not shown. KU.* keeps the pulled column order, so
            // sth_isemri_gider_kodu is column 0.
            this.MyDb.adp = new SqlCeDataAdapter("SELECT KU.*,ST.sto_isim FROM " + this.tabloAdiKullanildigiUretimler + " KU, STOK_TANIMLARI ST WHERE ST.sto_kod=KU.sth_stok_kod", this.MyDb.BaglanMBT2);
            DataSet dataSet = new DataSet();
            this.MyDb.adp.Fill(dataSet, "KULLANILDIGIURETIMLER");
            this.dgKullanildigiUretimler.DataSource = dataSet.Tables[0];
            this.MyDb.BaglanMBT2.Close();
        }

        /// <summary>
        /// Column 0 of the selected row is the work-order code. Writing it into txtBarkod and
        /// calling the barcode handler repeats the full lookup, and switching to tab 0 then
        /// refocuses the barcode box through SelectedIndexChanged.
        /// </summary>
        private void btnUretimiGetir_Click(object sender, EventArgs e)
        {
            if (this.dgKullanildigiUretimler.VisibleRowCount > 0)
            {
                int currentRowIndex = this.dgKullanildigiUretimler.CurrentCell.RowNumber;
                this.txtBarkod.Text = this.dgKullanildigiUretimler[currentRowIndex, 0].ToString();
                this.btnBarkodKontrol_Click(sender, e);
                this.tabControlUretimdenIade.SelectedIndex = 0;
            }
            else
            {
                MessageBox.Show("Bu ürün için üretimler alınamadı!", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Disposes designer components only when called with disposing true, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts the cursor in the barcode box when the form loads, ready for the first entry.
        /// </summary>
        private void frmUretimBilgileri_Load(object sender, EventArgs e)
        {
            this.txtBarkod.Focus();
        }

        /// <summary>
        /// Builds two tabs on a 238-wide form. The table styles' MappingName values must equal the
        /// DataSet table names given to Fill, URUNLISTESI and KULLANILDIGIURETIMLER, or the grids
        /// show default columns. The three lblSecilenUrun labels are created invisible and only
        /// carry the search key.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControlUretimdenIade = new TabControl();
            this.tabPage1 = new TabPage();
            this.lblUretimMiktari = new Label();
            this.label16 = new Label();
            this.lblHatNo = new Label();
            this.label14 = new Label();
            this.lblOperatorAdi = new Label();
            this.label12 = new Label();
            this.label11 = new Label();
            this.lblUretimTarihi = new Label();
            this.lblUretilenStokAdi = new Label();
            this.lblUretilenStokKodu = new Label();
            this.btnIrsaliyesiniBul = new Button();
            this.dgUrunListesi = new DataGrid();
            this.btnBarkodKontrol = new Button();
            this.txtBarkod = new TextBox();
            this.label1 = new Label();
            this.tabPage2 = new TabPage();
            this.btnUretimiGetir = new Button();
            this.btnKullanildigiUretimler = new Button();
            this.dgKullanildigiUretimler = new DataGrid();
            this.dataGridTableStyle1 = new DataGridTableStyle();
            this.dgtIsemriKodu = new DataGridTextBoxColumn();
            this.dgtStokKod = new DataGridTextBoxColumn();
            this.dgtStokAd = new DataGridTextBoxColumn();
            this.dgtUretimTarih = new DataGridTextBoxColumn();
            this.lblAlindigiTarih = new Label();
            this.lblTedarikciAdi = new Label();
            this.lblTedarikciKodu = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.txtAlinanUrunEvrakSira = new TextBox();
            this.txtAlinanUrunEvrakSeri = new TextBox();
            this.label4 = new Label();
            this.dgStyleUrunListesi = new DataGridTableStyle();
            this.dgtStokKodu = new DataGridTextBoxColumn();
            this.dgtStokAdi = new DataGridTextBoxColumn();
            this.dgtPartiKod = new DataGridTextBoxColumn();
            this.dgtLotNo = new DataGridTextBoxColumn();
            this.dgtMiktar = new DataGridTextBoxColumn();
            this.lblSecilenUrunStKod = new Label();
            this.lblSecilenUrunPartiKod = new Label();
            this.lblSecilenUrunLotNo = new Label();
            this.tabControlUretimdenIade.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            base.SuspendLayout();
            this.tabControlUretimdenIade.Controls.Add(this.tabPage1);
            this.tabControlUretimdenIade.Controls.Add(this.tabPage2);
            this.tabControlUretimdenIade.Dock = DockStyle.Fill;
            this.tabControlUretimdenIade.Location = new Point(0, 0);
            this.tabControlUretimdenIade.Name = "tabControlUretimdenIade";
            this.tabControlUretimdenIade.SelectedIndex = 0;
            this.tabControlUretimdenIade.Size = new Size(238, 0x113);
            this.tabControlUretimdenIade.TabIndex = 0;
            this.tabControlUretimdenIade.SelectedIndexChanged += new EventHandler(this.tabControlUretimdenIade_SelectedIndexChanged);
            this.tabPage1.BackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
            this.tabPage1.Controls.Add(this.lblUretimMiktari);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.lblHatNo);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.lblOperatorAdi);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.lblUretimTarihi);
            this.tabPage1.Controls.Add(this.lblUretilenStokAdi);
            this.tabPage1.Controls.Add(this.lblUretilenStokKodu);
            this.tabPage1.Controls.Add(this.btnIrsaliyesiniBul);
            this.tabPage1.Controls.Add(this.dgUrunListesi);
            this.tabPage1.Controls.Add(this.btnBarkodKontrol);
            this.tabPage1.Controls.Add(this.txtBarkod);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new Point(4, 0x19);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(230, 0xf6);
            this.tabPage1.Text = "UST";
            this.lblUretimMiktari.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.lblUretimMiktari.Location = new Point(0x49, 80);
            this.lblUretimMiktari.Name = "lblUretimMiktari";
            this.lblUretimMiktari.Size = new Size(0x3a, 15);
            this.lblUretimMiktari.TextAlign = ContentAlignment.MiddleLeft;
            this.label16.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label16.Location = new Point(3, 80);
            this.label16.Name = "label16";
            this.label16.Size = new Size(0x40, 15);
            this.label16.Text = "Urt. Mktr :";
            this.lblHatNo.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.lblHatNo.Location = new Point(190, 0x3f);
            this.lblHatNo.Name = "lblHatNo";
            this.lblHatNo.Size = new Size(0x1f, 13);
            this.lblHatNo.TextAlign = ContentAlignment.MiddleLeft;
            this.label14.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label14.Location = new Point(0x9c, 0x3f);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x27, 15);
            this.label14.Text = "Hat :";
            this.lblOperatorAdi.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.lblOperatorAdi.Location = new Point(0x35, 0x3f);
            this.lblOperatorAdi.Name = "lblOperatorAdi";
            this.lblOperatorAdi.Size = new Size(100, 15);
            this.lblOperatorAdi.TextAlign = ContentAlignment.MiddleLeft;
            this.label12.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label12.Location = new Point(3, 0x3f);
            this.label12.Name = "label12";
            this.label12.Size = new Size(60, 15);
            this.label12.Text = "Op. Adı :";
            this.label11.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label11.Location = new Point(3, 0x30);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x58, 15);
            this.label11.Text = "Üretim Tarihi :";
            this.lblUretimTarihi.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.lblUretimTarihi.Location = new Point(0x76, 0x30);
            this.lblUretimTarihi.Name = "lblUretimTarihi";
            this.lblUretimTarihi.Size = new Size(0x6c, 15);
            this.lblUretimTarihi.TextAlign = ContentAlignment.MiddleLeft;
            this.lblUretilenStokAdi.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.lblUretilenStokAdi.Location = new Point(3, 0x20);
            this.lblUretilenStokAdi.Name = "lblUretilenStokAdi";
            this.lblUretilenStokAdi.Size = new Size(0x9e, 14);
            this.lblUretilenStokKodu.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.lblUretilenStokKodu.Location = new Point(0xa8, 0x20);
            this.lblUretilenStokKodu.Name = "lblUretilenStokKodu";
            this.lblUretilenStokKodu.Size = new Size(0x38, 14);
            this.lblUretilenStokKodu.TextAlign = ContentAlignment.MiddleLeft;
            this.btnIrsaliyesiniBul.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.btnIrsaliyesiniBul.Location = new Point(0x86, 0x4f);
            this.btnIrsaliyesiniBul.Name = "btnIrsaliyesiniBul";
            this.btnIrsaliyesiniBul.Size = new Size(0x5d, 0x11);
            this.btnIrsaliyesiniBul.TabIndex = 4;
            this.btnIrsaliyesiniBul.Text = "İrsaliyesini Bul";
            this.btnIrsaliyesiniBul.Click += new EventHandler(this.btnIrsaliyesiniBul_Click);
            this.dgUrunListesi.BackgroundColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.dgUrunListesi.GridLineColor = SystemColors.ControlLight;
            this.dgUrunListesi.Location = new Point(1, 0x63);
            this.dgUrunListesi.Name = "dgUrunListesi";
            this.dgUrunListesi.SelectionBackColor = Color.Blue;
            this.dgUrunListesi.SelectionForeColor = Color.White;
            this.dgUrunListesi.Size = new Size(0xe4, 0x92);
            this.dgUrunListesi.TabIndex = 3;
            this.dgUrunListesi.TableStyles.Add(this.dgStyleUrunListesi);
            this.btnBarkodKontrol.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.btnBarkodKontrol.Location = new Point(0xba, 7);
            this.btnBarkodKontrol.Name = "btnBarkodKontrol";
            this.btnBarkodKontrol.Size = new Size(0x2a, 20);
            this.btnBarkodKontrol.TabIndex = 2;
            this.btnBarkodKontrol.Text = "? ";
            this.btnBarkodKontrol.Click += new EventHandler(this.btnBarkodKontrol_Click);
            this.txtBarkod.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.txtBarkod.Location = new Point(0x3b, 8);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new Size(0x7b, 0x13);
            this.txtBarkod.TabIndex = 0;
            this.txtBarkod.KeyPress += new KeyPressEventHandler(this.txtBarkod_KeyPress);
            this.label1.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label1.Location = new Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x33, 15);
            this.label1.Text = "Barkod :";
            this.tabPage2.BackColor = Color.FromArgb(0xff, 0xff, 0x80);
            this.tabPage2.Controls.Add(this.lblSecilenUrunLotNo);
            this.tabPage2.Controls.Add(this.lblSecilenUrunPartiKod);
            this.tabPage2.Controls.Add(this.lblSecilenUrunStKod);
            this.tabPage2.Controls.Add(this.btnUretimiGetir);
            this.tabPage2.Controls.Add(this.btnKullanildigiUretimler);
            this.tabPage2.Controls.Add(this.dgKullanildigiUretimler);
            this.tabPage2.Controls.Add(this.lblAlindigiTarih);
            this.tabPage2.Controls.Add(this.lblTedarikciAdi);
            this.tabPage2.Controls.Add(this.lblTedarikciKodu);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.txtAlinanUrunEvrakSira);
            this.tabPage2.Controls.Add(this.txtAlinanUrunEvrakSeri);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Location = new Point(4, 0x19);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(230, 0xf6);
            this.tabPage2.Text = "IRSALIYE ";
            this.btnUretimiGetir.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.btnUretimiGetir.Location = new Point(0x8b, 0x5d);
            this.btnUretimiGetir.Name = "btnUretimiGetir";
            this.btnUretimiGetir.Size = new Size(0x59, 0x11);
            this.btnUretimiGetir.TabIndex = 0x15;
            this.btnUretimiGetir.Text = "Üretimine Git";
            this.btnUretimiGetir.Click += new EventHandler(this.btnUretimiGetir_Click);
            this.btnKullanildigiUretimler.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.btnKullanildigiUretimler.Location = new Point(1, 0x5d);
            this.btnKullanildigiUretimler.Name = "btnKullanildigiUretimler";
            this.btnKullanildigiUretimler.Size = new Size(0x87, 0x11);
            this.btnKullanildigiUretimler.TabIndex = 0x13;
            this.btnKullanildigiUretimler.Text = "Kullanıldığı Üretimler";
            this.btnKullanildigiUretimler.Click += new EventHandler(this.btnKullanildigiUretimler_Click);
            this.dgKullanildigiUretimler.BackgroundColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.dgKullanildigiUretimler.GridLineColor = SystemColors.ControlLight;
            this.dgKullanildigiUretimler.Location = new Point(1, 0x70);
            this.dgKullanildigiUretimler.Name = "dgKullanildigiUretimler";
            this.dgKullanildigiUretimler.SelectionBackColor = Color.Blue;
            this.dgKullanildigiUretimler.SelectionForeColor = Color.White;
            this.dgKullanildigiUretimler.Size = new Size(0xe4, 0x84);
            this.dgKullanildigiUretimler.TabIndex = 0x12;
            this.dgKullanildigiUretimler.TableStyles.Add(this.dataGridTableStyle1);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dgtIsemriKodu);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dgtStokKod);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dgtStokAd);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dgtUretimTarih);
            this.dataGridTableStyle1.MappingName = "KULLANILDIGIURETIMLER";
            this.dgtIsemriKodu.Format = "";
            this.dgtIsemriKodu.FormatInfo = null;
            this.dgtIsemriKodu.HeaderText = "ISEMRI KODU";
            this.dgtIsemriKodu.MappingName = "sth_isemri_gider_kodu";
            this.dgtIsemriKodu.Width = 100;
            this.dgtStokKod.Format = "";
            this.dgtStokKod.FormatInfo = null;
            this.dgtStokKod.HeaderText = "ST KOD";
            this.dgtStokKod.MappingName = "sth_stok_kod";
            this.dgtStokAd.Format = "";
            this.dgtStokAd.FormatInfo = null;
            this.dgtStokAd.HeaderText = "STOK ADI";
            this.dgtStokAd.MappingName = "sto_isim";
            this.dgtStokAd.Width = 200;
            this.dgtUretimTarih.Format = "";
            this.dgtUretimTarih.FormatInfo = null;
            this.dgtUretimTarih.HeaderText = "TARIH";
            this.dgtUretimTarih.MappingName = "sth_tarih";
            this.dgtUretimTarih.Width = 100;
            this.lblAlindigiTarih.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.lblAlindigiTarih.Location = new Point(0x6d, 0x4a);
            this.lblAlindigiTarih.Name = "lblAlindigiTarih";
            this.lblAlindigiTarih.Size = new Size(0x76, 14);
            this.lblAlindigiTarih.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTedarikciAdi.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.lblTedarikciAdi.Location = new Point(3, 0x1f);
            this.lblTedarikciAdi.Name = "lblTedarikciAdi";
            this.lblTedarikciAdi.Size = new Size(0xe0, 15);
            this.lblTedarikciKodu.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.lblTedarikciKodu.Location = new Point(0x6d, 10);
            this.lblTedarikciKodu.Name = "lblTedarikciKodu";
            this.lblTedarikciKodu.Size = new Size(0x76, 14);
            this.lblTedarikciKodu.TextAlign = ContentAlignment.MiddleLeft;
            this.label5.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label5.Location = new Point(3, 10);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x4e, 15);
            this.label5.Text = "Tedarikçi :";
            this.label6.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label6.Location = new Point(3, 0x49);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x6d, 15);
            this.label6.Text = "Alındığı Tarih :";
            this.txtAlinanUrunEvrakSira.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.txtAlinanUrunEvrakSira.Location = new Point(0x94, 0x2e);
            this.txtAlinanUrunEvrakSira.Name = "txtAlinanUrunEvrakSira";
            this.txtAlinanUrunEvrakSira.ReadOnly = true;
            this.txtAlinanUrunEvrakSira.Size = new Size(0x4f, 0x13);
            this.txtAlinanUrunEvrakSira.TabIndex = 3;
            this.txtAlinanUrunEvrakSeri.Font = new Font("Tahoma", 8f, FontStyle.Regular);
            this.txtAlinanUrunEvrakSeri.Location = new Point(0x6d, 0x2e);
            this.txtAlinanUrunEvrakSeri.Name = "txtAlinanUrunEvrakSeri";
            this.txtAlinanUrunEvrakSeri.ReadOnly = true;
            this.txtAlinanUrunEvrakSeri.Size = new Size(0x21, 0x13);
            this.txtAlinanUrunEvrakSeri.TabIndex = 2;
            this.label4.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.label4.Location = new Point(3, 0x31);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x6d, 15);
            this.label4.Text = "Evrak Numarası :";
            this.dgStyleUrunListesi.GridColumnStyles.Add(this.dgtStokKodu);
            this.dgStyleUrunListesi.GridColumnStyles.Add(this.dgtStokAdi);
            this.dgStyleUrunListesi.GridColumnStyles.Add(this.dgtPartiKod);
            this.dgStyleUrunListesi.GridColumnStyles.Add(this.dgtLotNo);
            this.dgStyleUrunListesi.GridColumnStyles.Add(this.dgtMiktar);
            this.dgStyleUrunListesi.MappingName = "URUNLISTESI";
            this.dgtStokKodu.Format = "";
            this.dgtStokKodu.FormatInfo = null;
            this.dgtStokKodu.HeaderText = "STKOD";
            this.dgtStokKodu.MappingName = "sth_stok_kod";
            this.dgtStokAdi.Format = "";
            this.dgtStokAdi.FormatInfo = null;
            this.dgtStokAdi.HeaderText = "STOKADI";
            this.dgtStokAdi.MappingName = "sto_isim";
            this.dgtStokAdi.Width = 200;
            this.dgtPartiKod.Format = "";
            this.dgtPartiKod.FormatInfo = null;
            this.dgtPartiKod.HeaderText = "PARTIKOD";
            this.dgtPartiKod.MappingName = "sth_parti_kodu";
            this.dgtPartiKod.Width = 60;
            this.dgtLotNo.Format = "";
            this.dgtLotNo.FormatInfo = null;
            this.dgtLotNo.HeaderText = "LOTNO";
            this.dgtLotNo.MappingName = "sth_lot_no";
            this.dgtMiktar.Format = "";
            this.dgtMiktar.FormatInfo = null;
            this.dgtMiktar.HeaderText = "MIKTAR";
            this.dgtMiktar.MappingName = "sth_miktar";
            this.dgtMiktar.Width = 60;
            this.lblSecilenUrunStKod.Location = new Point(3, 0x72);
            this.lblSecilenUrunStKod.Name = "lblSecilenUrunStKod";
            this.lblSecilenUrunStKod.Size = new Size(20, 20);
            this.lblSecilenUrunStKod.Visible = false;
            this.lblSecilenUrunPartiKod.Location = new Point(0x1d, 0x72);
            this.lblSecilenUrunPartiKod.Name = "lblSecilenUrunPartiKod";
            this.lblSecilenUrunPartiKod.Size = new Size(20, 20);
            this.lblSecilenUrunPartiKod.Visible = false;
            this.lblSecilenUrunLotNo.Location = new Point(0x37, 0x72);
            this.lblSecilenUrunLotNo.Name = "lblSecilenUrunLotNo";
            this.lblSecilenUrunLotNo.Size = new Size(20, 20);
            this.lblSecilenUrunLotNo.Visible = false;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.AutoScroll = true;
            base.ClientSize = new Size(0xee, 0x113);
            base.Controls.Add(this.tabControlUretimdenIade);
            base.Name = "frmUretimBilgileri";
            this.Text = "URETIM IADE";
            base.Load += new EventHandler(this.frmUretimBilgileri_Load);
            this.tabControlUretimdenIade.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Index 0 is the barcode tab, and focus returns to the barcode box whenever it is
        /// selected, including after btnUretimiGetir_Click switches back.
        /// </summary>
        private void tabControlUretimdenIade_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabControlUretimdenIade.SelectedIndex == 0)
            {
                this.txtBarkod.Focus();
            }
        }

        /// <summary>
        /// A carriage return in the barcode box runs the same check as the button. Other keys pass
        /// through, and e.Handled is left unset.
        /// </summary>
        private void txtBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.btnBarkodKontrol_Click(sender, e);
            }
        }
    }
}
