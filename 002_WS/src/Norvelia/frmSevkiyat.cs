/*
 * Shows transfer orders between two warehouses in a grid and lets the user pick a row to see its
 * product details. On load, flags read from frmGiris enable or disable controls, and warehouse
 * names and numbers from DEPOLAR fill paired combo boxes in the same order. The local SUBSIPAR
 * table is then emptied and bound to DgUrun. btnEkle_Click, also reached by the Enter key, refills
 * SUBSIPAR by delivery-date window and warehouse pair: online by dropping the table and pulling
 * rows from the remote join, offline by querying the local tables. MyDb carries the main queries,
 * while MyDbSayac opens its own connection to count rows for the title.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlServerCe;        // //veri tabanı çalismasi için using system.data

namespace Norvelia
{
    public partial class frmSevkiyat : Form
    {
        private System.Windows.Forms.Label lblSaat;
        private System.Windows.Forms.Timer tmrsaat;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnKapat;
        /// <summary>
        /// Every handler opens this object's BaglanMBT connection and closes it again before
        /// returning; the command, reader and adapter fields on it are replaced per query.
        /// </summary>
        public Db MyDb = new Db();
        private System.Windows.Forms.DataGrid DgUrun;
        private System.Windows.Forms.ComboBox cmbDepo;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.Button btnEkle;
        private System.Windows.Forms.TextBox txtbirim;
        private System.Windows.Forms.Button btnDevam;
        private System.Windows.Forms.Button btnSil;
        /// <summary>
        /// Visible list of warehouse names for the outgoing side; its index is copied into the
        /// hidden cmbDepo3, whose dep_no becomes DEPO2 in btnEkle_Click.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbDepo2;
        private System.Windows.Forms.ComboBox cmbGun;
        /// <summary>
        /// Hidden twin of cmbDepo that holds dep_no values in the same order as the names;
        /// cmbDepo_SelectedIndexChanged keeps both at the same index.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbDepo1;
        /// <summary>
        /// Hidden twin of cmbDepo2 holding dep_no values, kept at the same index by
        /// cmbDepo2_SelectedIndexChanged.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbDepo3;
        /// <summary>
        /// Hidden list of plain numbers 1 to 10, matching the "n Gün" labels of cmbGun index for
        /// index, so the selected label can be turned into an integer.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbGun1;
        private System.Windows.Forms.ComboBox cmbMerkez;
        private System.Windows.Forms.Label lblBaslik;
        /// <summary>
        /// Set checked and disabled in InitializeComponent, so the user cannot switch btnEkle_Click
        /// to its offline branch from this form.
        /// </summary>
        private System.Windows.Forms.CheckBox chckOnline;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
        private System.Windows.Forms.Button btnSube;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.TextBox txtUrunAdi;
        private System.Windows.Forms.TextBox txtMiktar;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
        private System.Windows.Forms.Label lblok;
        /// <summary>
        /// Separate instance used only by KayitSayisi, so counting rows does not replace MyDb's
        /// command or reader while a handler is using them.
        /// </summary>
        public Db MyDbSayac = new Db();
	
        public frmSevkiyat()
        {
            InitializeComponent();
        }

        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Builds and places the controls and wires their events. tmrsaat ticks every 1000 ms, and
        /// the form's Closed event is routed to btnKapat_Click. KeyPress on the form, DgUrun,
        /// txtStokKodu and txtbirim all go to txtMiktar_KeyPress. The DgUrun column styles, in the
        /// order STOKADI, MIKTAR, TMIKTAR, TARIH, DEPO1, DEPO2, STOKKODU, apply to a bound table
        /// named SUBSIPAR, and DgUrun_Click_1 reads cells by those positions.
        /// </summary>
        private void InitializeComponent()

          {
            this.lblSaat = new System.Windows.Forms.Label();
            this.txtMiktar = new System.Windows.Forms.TextBox();
            this.lblBaslik = new System.Windows.Forms.Label();
            this.cmbDepo2 = new System.Windows.Forms.ComboBox();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSube = new System.Windows.Forms.Button();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.txtUrunAdi = new System.Windows.Forms.TextBox();
            this.chckOnline = new System.Windows.Forms.CheckBox();
            this.cmbGun = new System.Windows.Forms.ComboBox();
            this.txtbirim = new System.Windows.Forms.TextBox();
            this.btnDevam = new System.Windows.Forms.Button();
            this.btnSil = new System.Windows.Forms.Button();
            this.btnEkle = new System.Windows.Forms.Button();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.cmbDepo1 = new System.Windows.Forms.ComboBox();
            this.cmbDepo3 = new System.Windows.Forms.ComboBox();
            this.cmbMerkez = new System.Windows.Forms.ComboBox();
            this.cmbGun1 = new System.Windows.Forms.ComboBox();
            this.lblok = new System.Windows.Forms.Label();
            this.tmrsaat = new System.Windows.Forms.Timer();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.btnKapat = new System.Windows.Forms.Button();
            this.DgUrun = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSaat
            // 
            this.lblSaat.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.lblSaat.ForeColor = System.Drawing.Color.DarkViolet;
            this.lblSaat.Location = new System.Drawing.Point(96, 3);
            this.lblSaat.Name = "lblSaat";
            this.lblSaat.Size = new System.Drawing.Size(200, 16);
            // 
            // lblBaslik
            // 
            this.lblBaslik.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblBaslik.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblBaslik.Location = new System.Drawing.Point(-6, 0);
            this.lblBaslik.Name = "lblBaslik";
            this.lblBaslik.Size = new System.Drawing.Size(111, 16);
            this.lblBaslik.Text = "|::NORVELIA ::|";
            this.lblBaslik.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tmrsaat
            // 
            this.tmrsaat.Enabled = true;
            this.tmrsaat.Interval = 1000;
            this.tmrsaat.Tick += new System.EventHandler(this.tmrsaat_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Bisque;
            this.panel1.Controls.Add(this.cmbDepo2);
            this.panel1.Controls.Add(this.cmbDepo);
            this.panel1.Controls.Add(this.chckOnline);
            this.panel1.Controls.Add(this.cmbGun);
            this.panel1.Controls.Add(this.btnDevam);
            this.panel1.Controls.Add(this.btnSil);
            this.panel1.Controls.Add(this.btnEkle);
            this.panel1.Controls.Add(this.lblok);
            this.panel1.Location = new System.Drawing.Point(1, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(244, 92);
            // 
            // txtMiktar
            // 
            this.txtMiktar.BackColor = System.Drawing.Color.MistyRose;
            this.txtMiktar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtMiktar.ForeColor = System.Drawing.Color.Blue;
            this.txtMiktar.Location = new System.Drawing.Point(6, 159);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(48, 20);
            this.txtMiktar.TabIndex = 0;
            // 
            // txtUrunAdi
            // 
            this.txtUrunAdi.BackColor = System.Drawing.Color.MistyRose;
            this.txtUrunAdi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtUrunAdi.ForeColor = System.Drawing.Color.Blue;
            this.txtUrunAdi.Location = new System.Drawing.Point(1, 137);
            this.txtUrunAdi.Name = "txtUrunAdi";
            this.txtUrunAdi.Size = new System.Drawing.Size(244, 20);
            this.txtUrunAdi.TabIndex = 1;
            // 
            // txtBarkod
            // 
            this.txtBarkod.BackColor = System.Drawing.Color.MistyRose;
            this.txtBarkod.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBarkod.ForeColor = System.Drawing.Color.Blue;
            this.txtBarkod.Location = new System.Drawing.Point(57, 114);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(96, 20);
            this.txtBarkod.TabIndex = 2;
            // 
            // btnSube
            // 
            this.btnSube.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.btnSube.Location = new System.Drawing.Point(154, 114);
            this.btnSube.Name = "btnSube";
            this.btnSube.Size = new System.Drawing.Size(88, 21);
            this.btnSube.TabIndex = 3;
            this.btnSube.Text = "KONTROLSUZ";
            this.btnSube.Click += new System.EventHandler(this.btnSube_Click);
            // 
            // cmbDepo2
            // 
            this.cmbDepo2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.cmbDepo2.Location = new System.Drawing.Point(2, 4);
            this.cmbDepo2.Name = "cmbDepo2";
            this.cmbDepo2.Size = new System.Drawing.Size(100, 21);
            this.cmbDepo2.TabIndex = 4;
            this.cmbDepo2.SelectedIndexChanged += new System.EventHandler(this.cmbDepo2_SelectedIndexChanged);
            // 
            // cmbDepo
            // 
            this.cmbDepo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.cmbDepo.Location = new System.Drawing.Point(116, 3);
            this.cmbDepo.Name = "cmbDepo";
            this.cmbDepo.Size = new System.Drawing.Size(100, 21);
            this.cmbDepo.TabIndex = 5;
            this.cmbDepo.SelectedIndexChanged += new System.EventHandler(this.cmbDepo_SelectedIndexChanged);
            // 
            // chckOnline
            // 
            this.chckOnline.Checked = true;
            this.chckOnline.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chckOnline.Enabled = false;
            this.chckOnline.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.chckOnline.Location = new System.Drawing.Point(2, 26);
            this.chckOnline.Name = "chckOnline";
            this.chckOnline.Size = new System.Drawing.Size(100, 20);
            this.chckOnline.TabIndex = 6;
            this.chckOnline.Text = "ONLINE";
            // 
            // cmbGun
            // 
            this.cmbGun.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.cmbGun.Items.Add("1 Gün");
            this.cmbGun.Items.Add("2 Gün");
            this.cmbGun.Items.Add("3 Gün");
            this.cmbGun.Items.Add("4 Gün");
            this.cmbGun.Items.Add("5 Gün");
            this.cmbGun.Items.Add("6 Gün");
            this.cmbGun.Items.Add("7 gün");
            this.cmbGun.Items.Add("8 Gün");
            this.cmbGun.Items.Add("9 Gün");
            this.cmbGun.Items.Add("10 Gün");
            this.cmbGun.Location = new System.Drawing.Point(117, 28);
            this.cmbGun.Name = "cmbGun";
            this.cmbGun.Size = new System.Drawing.Size(67, 21);
            this.cmbGun.TabIndex = 7;
            this.cmbGun.SelectedIndexChanged += new System.EventHandler(this.cmbGun_SelectedIndexChanged);
            // 
            // txtbirim
            // 
            this.txtbirim.BackColor = System.Drawing.Color.MistyRose;
            this.txtbirim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtbirim.ForeColor = System.Drawing.Color.Blue;
            this.txtbirim.Location = new System.Drawing.Point(49, 159);
            this.txtbirim.Name = "txtbirim";
            this.txtbirim.Size = new System.Drawing.Size(38, 20);
            this.txtbirim.TabIndex = 8;
            this.txtbirim.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMiktar_KeyPress);
            // 
            // btnDevam
            // 
            this.btnDevam.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnDevam.Location = new System.Drawing.Point(4, 52);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new System.Drawing.Size(235, 21);
            this.btnDevam.TabIndex = 9;
            this.btnDevam.Text = "DEVAM ET";
            this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);
            // 
            // btnSil
            // 
            this.btnSil.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnSil.Location = new System.Drawing.Point(189, 26);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(24, 21);
            this.btnSil.TabIndex = 10;
            this.btnSil.Text = "Y";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnEkle
            // 
            this.btnEkle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.btnEkle.Location = new System.Drawing.Point(219, 4);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(24, 21);
            this.btnEkle.TabIndex = 11;
            this.btnEkle.Text = "?";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.BackColor = System.Drawing.Color.MistyRose;
            this.txtStokKodu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtStokKodu.ForeColor = System.Drawing.Color.Blue;
            this.txtStokKodu.Location = new System.Drawing.Point(1, 114);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(56, 20);
            this.txtStokKodu.TabIndex = 12;
            this.txtStokKodu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMiktar_KeyPress);
            // 
            // cmbDepo1
            // 
            this.cmbDepo1.Location = new System.Drawing.Point(5, 178);
            this.cmbDepo1.Name = "cmbDepo1";
            this.cmbDepo1.Size = new System.Drawing.Size(120, 23);
            this.cmbDepo1.TabIndex = 13;
            this.cmbDepo1.Visible = false;
            // 
            // cmbDepo3
            // 
            this.cmbDepo3.Location = new System.Drawing.Point(101, 178);
            this.cmbDepo3.Name = "cmbDepo3";
            this.cmbDepo3.Size = new System.Drawing.Size(120, 23);
            this.cmbDepo3.TabIndex = 14;
            this.cmbDepo3.Visible = false;
            // 
            // cmbMerkez
            // 
            this.cmbMerkez.Enabled = false;
            this.cmbMerkez.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.cmbMerkez.Items.Add("");
            this.cmbMerkez.Items.Add("T01");
            this.cmbMerkez.Items.Add("T02");
            this.cmbMerkez.Items.Add("T03");
            this.cmbMerkez.Items.Add("T04");
            this.cmbMerkez.Items.Add("T05");
            this.cmbMerkez.Items.Add("T06");
            this.cmbMerkez.Items.Add("T07");
            this.cmbMerkez.Items.Add("T08");
            this.cmbMerkez.Items.Add("T09");
            this.cmbMerkez.Items.Add("T10");
            this.cmbMerkez.Items.Add("T11");
            this.cmbMerkez.Items.Add("T12");
            this.cmbMerkez.Items.Add("T13");
            this.cmbMerkez.Items.Add("T14");
            this.cmbMerkez.Items.Add("T15");
            this.cmbMerkez.Items.Add("T16");
            this.cmbMerkez.Items.Add("T17");
            this.cmbMerkez.Items.Add("T18");
            this.cmbMerkez.Items.Add("T19");
            this.cmbMerkez.Items.Add("T20");
            this.cmbMerkez.Items.Add("T21");
            this.cmbMerkez.Items.Add("T22");
            this.cmbMerkez.Items.Add("T23");
            this.cmbMerkez.Items.Add("T24");
            this.cmbMerkez.Items.Add("T25");
            this.cmbMerkez.Location = new System.Drawing.Point(97, 163);
            this.cmbMerkez.Name = "cmbMerkez";
            this.cmbMerkez.Size = new System.Drawing.Size(88, 21);
            this.cmbMerkez.TabIndex = 15;
            this.cmbMerkez.Visible = false;
            // 
            // cmbGun1
            // 
            this.cmbGun1.Items.Add("1");
            this.cmbGun1.Items.Add("2");
            this.cmbGun1.Items.Add("3");
            this.cmbGun1.Items.Add("4");
            this.cmbGun1.Items.Add("5");
            this.cmbGun1.Items.Add("6");
            this.cmbGun1.Items.Add("7");
            this.cmbGun1.Items.Add("8");
            this.cmbGun1.Items.Add("9");
            this.cmbGun1.Items.Add("10");
            this.cmbGun1.Location = new System.Drawing.Point(117, 190);
            this.cmbGun1.Name = "cmbGun1";
            this.cmbGun1.Size = new System.Drawing.Size(88, 23);
            this.cmbGun1.TabIndex = 16;
            // 
            // lblok
            // 
            this.lblok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblok.Location = new System.Drawing.Point(100, 9);
            this.lblok.Name = "lblok";
            this.lblok.Size = new System.Drawing.Size(24, 16);
            this.lblok.Text = "->";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Salmon;
            this.panel8.Location = new System.Drawing.Point(0, 245);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(336, 8);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Salmon;
            this.panel12.Location = new System.Drawing.Point(-1, 15);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(325, 3);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.BlueViolet;
            this.label8.Location = new System.Drawing.Point(0, 256);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(160, 16);
            this.label8.Text = "http://www.depo-yazilim.example";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnKapat
            // 
            this.btnKapat.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnKapat.Location = new System.Drawing.Point(168, 253);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(72, 18);
            this.btnKapat.TabIndex = 1;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // DgUrun
            // 
            this.DgUrun.BackColor = System.Drawing.Color.MistyRose;
            this.DgUrun.BackgroundColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(128)));
            this.DgUrun.ForeColor = System.Drawing.Color.Blue;
            this.DgUrun.GridLineColor = System.Drawing.Color.OrangeRed;
            this.DgUrun.HeaderBackColor = System.Drawing.Color.LightSalmon;
            this.DgUrun.HeaderForeColor = System.Drawing.Color.Lime;
            this.DgUrun.Location = new System.Drawing.Point(0, 95);
            this.DgUrun.Name = "DgUrun";
            this.DgUrun.SelectionBackColor = System.Drawing.Color.Indigo;
            this.DgUrun.SelectionForeColor = System.Drawing.Color.GreenYellow;
            this.DgUrun.Size = new System.Drawing.Size(244, 153);
            this.DgUrun.TabIndex = 0;
            this.DgUrun.TableStyles.Add(this.dataGridTableStyle1);
            this.DgUrun.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMiktar_KeyPress);
            this.DgUrun.Click += new System.EventHandler(this.DgUrun_Click_1);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn7);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn5);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn6);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle1.MappingName = "SUBSIPAR";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "STOKADI";
            this.dataGridTextBoxColumn1.MappingName = "STOKADI";
            this.dataGridTextBoxColumn1.Width = 160;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "MIKTAR";
            this.dataGridTextBoxColumn3.MappingName = "MIKTAR";
            this.dataGridTextBoxColumn3.Width = 35;
            // 
            // dataGridTextBoxColumn7
            // 
            this.dataGridTextBoxColumn7.Format = "";
            this.dataGridTextBoxColumn7.FormatInfo = null;
            this.dataGridTextBoxColumn7.HeaderText = "TMIKTAR";
            this.dataGridTextBoxColumn7.MappingName = "TMIKTAR";
            this.dataGridTextBoxColumn7.Width = 35;
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "TARIH";
            this.dataGridTextBoxColumn4.MappingName = "TARIH";
            // 
            // dataGridTextBoxColumn5
            // 
            this.dataGridTextBoxColumn5.Format = "";
            this.dataGridTextBoxColumn5.FormatInfo = null;
            this.dataGridTextBoxColumn5.HeaderText = "DEPO1";
            this.dataGridTextBoxColumn5.MappingName = "DEPO1";
            this.dataGridTextBoxColumn5.Width = 20;
            // 
            // dataGridTextBoxColumn6
            // 
            this.dataGridTextBoxColumn6.Format = "";
            this.dataGridTextBoxColumn6.FormatInfo = null;
            this.dataGridTextBoxColumn6.HeaderText = "DEPO2";
            this.dataGridTextBoxColumn6.MappingName = "DEPO2";
            this.dataGridTextBoxColumn6.Width = 20;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "STOKKODU";
            this.dataGridTextBoxColumn2.MappingName = "STOKKODU";
            this.dataGridTextBoxColumn2.Width = 75;
            // 
            // frmSevkiyat
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Snow;
            this.ClientSize = new System.Drawing.Size(244, 275);
            this.Controls.Add(this.DgUrun);
            this.Controls.Add(this.txtUrunAdi);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.txtBarkod);
            this.Controls.Add(this.btnSube);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cmbGun1);
            this.Controls.Add(this.cmbMerkez);
            this.Controls.Add(this.cmbDepo1);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.cmbDepo3);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblSaat);
            this.Controls.Add(this.txtbirim);
            this.Controls.Add(this.lblBaslik);
            this.Controls.Add(this.txtStokKodu);
            this.Controls.Add(this.txtMiktar);
            this.Name = "frmSevkiyat";
            this.Text = ">SEVKIYAT";
            this.Load += new System.EventHandler(this.frmSevkiyat_Load);
            this.Closed += new System.EventHandler(this.btnKapat_Click);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMiktar_KeyPress);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Refreshes the clock label with the current short date and long time once per timer
        /// interval.
        /// </summary>
        private void tmrsaat_Tick(object sender, System.EventArgs e)
        {
            lblSaat.Text = System.DateTime.Now.ToShortDateString() + "  " + System.DateTime.Now.ToLongTimeString();
        }

        /// <summary>
        /// Runs both for the KAPAT button and for the form's Closed event, so it can run when the
        /// form is already closing.
        /// </summary>
        private void btnKapat_Click(object sender, System.EventArgs e)
        {
            // Stops the clock first so no tick updates the label while the form is being torn
            // down.
            tmrsaat.Enabled = false;
            // Releases the remote pull object that btnEkle_Click's online branch configures and
            // uses.
            MyDb.rda.Dispose();
            this.Close();
        }

        /// <summary>
        /// Applies permission flags, loads the warehouse lists, clears SUBSIPAR and binds the empty
        /// grid; any SqlCeException ends in a message box.
        /// </summary>
        private void frmSevkiyat_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Only when DepoSecim is "1" may the user change the outgoing warehouse; otherwise
                // it stays at the one matched to frmGiris.DEPOID below.
                if (frmGiris.DepoSecim == "1")
                        cmbDepo2.Enabled = true;
                    else
                        cmbDepo2.Enabled = false;

                    // The sevkiyat flag gates DEVAM ET, which opens frmSevkiyatKontrol.
                    if (frmGiris.sevkiyat == "1")
                        btnDevam.Enabled = true;//devam et
                    else
                        btnDevam.Enabled = false;

                // The KontrolsuzMalSevkiyat flag gates the KONTROLSUZ button, which opens
                // frmSevkiyatKontrolsuz.
                if (frmGiris.KontrolsuzMalSevkiyat == "1")
                    btnSube.Enabled = true;
                else
                    btnSube.Enabled = false;

                MyDb.BaglanMBT.Open();  //////dosyayi ac
                MyDb.komut = new SqlCeCommand("SELECT dep_no,dep_adi  FROM DEPOLAR", MyDb.BaglanMBT);
                MyDb.dr = MyDb.komut.ExecuteReader();

                int i = 0;

                // Each row is added to all four warehouse combos in the same order, so index i
                // names the same warehouse in every list.
                while (MyDb.dr.Read())
                {
                    cmbDepo.Items.Add(MyDb.dr["dep_adi"]);
                    cmbDepo2.Items.Add(MyDb.dr["dep_adi"]);
                    cmbDepo1.Items.Add(MyDb.dr["dep_no"]);
                    cmbDepo3.Items.Add(MyDb.dr["dep_no"]);
                    // Matches dep_no to the logged-in DEPOID as strings; for example, with rows 1,
                    // 3, 5 and DEPOID 3, index 1 is selected in cmbDepo2 and cmbDepo3. With no
                    // match both stay at -1, and btnEkle_Click then refuses to run.
                    if (cmbDepo3.Items[i].ToString() == frmGiris.DEPOID.ToString())
                    {
                        cmbDepo2.SelectedIndex = i;
                        cmbDepo3.SelectedIndex = i;
                    }
                    i++;
                }
                MyDb.dr.Close();

                // Starts the incoming side at the first warehouse. This needs at least one DEPOLAR
                // row: with none, index 0 raises ArgumentOutOfRangeException, which the
                // SqlCeException handler below does not catch.
                cmbDepo.SelectedIndex = 0;
                cmbDepo1.SelectedIndex = 0;
                // Index 0 is "1 Gün"; through cmbGun_SelectedIndexChanged the hidden cmbGun1 also
                // moves to "1".
                cmbGun.SelectedIndex = 0;
                cmbGun1.SelectedIndex = 0;

                // Empties SUBSIPAR each time the form opens, so the adapter below returns no rows
                // and the grid only gets its columns.
                MyDb.komut = new SqlCeCommand("DELETE FROM SUBSIPAR", MyDb.BaglanMBT);
                MyDb.komut.ExecuteNonQuery();

                MyDb.adp = new SqlCeDataAdapter("SELECT SUBSIPAR.sto_isim AS STOKADI,SUBSIPAR.ssip_stok_kod AS STOKKODU,SUBSIPAR.ssip_miktar AS MIKTAR,SUBSIPAR.ssip_teslim_tarih AS TARIH,SUBSIPAR.ssip_girdepo AS DEPO1,SUBSIPAR.ssip_cikdepo AS DEPO2 FROM SUBSIPAR", MyDb.BaglanMBT);
                DataSet dsx = new DataSet();
                // The table name "SUBSIPAR" matches the grid style's MappingName, so the styled
                // columns are used.
                MyDb.adp.Fill(dsx, "SUBSIPAR");
                DgUrun.DataSource = dsx.Tables[0];

                MyDb.BaglanMBT.Close();//dosyayi kapat
                // The count is taken after BaglanMBT is closed, through KayitSayisi's own
                // connection.
                this.Text = "|::NORVELIA::|>" + this.KayitSayisi("SUBSIPAR").ToString() + " Adet"; //Title tag i
            }
            catch (	SqlCeException Herkodu)
            {
                // Closes the reader and the connection only if they are still open, then shows the
                // error text followed by the native error number.
                if(!MyDb.dr.IsClosed) MyDb.dr.Close();  //dr kapali degilse kapa
                if (MyDb.BaglanMBT.State.ToString() == "Open") 
                MyDb.BaglanMBT.Close();  //veri tabanı baglantısını kapa
                MessageBox.Show("HATA KODU : " + Herkodu.Message.ToString() + Herkodu.NativeError.ToString(), " NORVELIA ");
            }
        }




        /// <summary>
        /// Fetches orders for the chosen warehouse pair and day window into SUBSIPAR and rebinds
        /// the grid. It runs only when MyDb.BaglantiKontrol returns 1.
        /// </summary>
        private void btnEkle_Click(object sender, System.EventArgs e)
        {
            if (MyDb.BaglantiKontrol() == 1)
            {
                try
                {
                    //tarihleri ayarla
                    int Gun = Convert.ToInt32(cmbGun1.Items[cmbGun.SelectedIndex].ToString());
                    // The day count is reduced by one so that "1 Gün" means today only; "3 Gün"
                    // gives 2, and the window starts two days before today.
                    Gun--;
                    System.DateTime BugunTarih = System.DateTime.Today;
                    System.DateTime SonTarih = BugunTarih.AddDays(-Gun);
                    // Builds month/day/year text with no zero padding: day 5 of month 3 gives
                    // "3/5/" plus the four-digit year. This text is placed as a literal in the
                    // date filter.
                    string Tarih = SonTarih.Month.ToString() + "/" + SonTarih.Day.ToString() + "/" + SonTarih.Year.ToString();
                    bool Online = false;
                    ///online kontrol
                    if (chckOnline.Checked) Online = true; else Online = false;
                    // Both hidden warehouse lists need a selection; either is -1 when DEPOID
                    // matched no warehouse on load.
                    if (cmbDepo1.SelectedIndex < 0 || cmbDepo3.SelectedIndex < 0)
                    {
                        MessageBox.Show("Veri Girisi Yapilmamis", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    // DEPO1 is the incoming warehouse chosen through cmbDepo, and DEPO2 the
                    // outgoing one chosen through cmbDepo2.
                    int DEPO1 = Convert.ToInt32(cmbDepo1.Items[cmbDepo1.SelectedIndex].ToString());//giris 
                    int DEPO2 = Convert.ToInt32(cmbDepo3.Items[cmbDepo3.SelectedIndex].ToString()); //cikis

                    // Seri stays empty in this method, so each query below takes the branch that
                    // keeps only rows where ssip_miktar exceeds ssip_teslim_miktar.
                    string Seri = "";
                    if (Online == true)//online ise
                    {
                        MyDb.BaglanMBT.Open();
                        // Checks the schema for SUBSIPAR and drops it if present, because a
                        // remote-data-access Pull creates its target table and fails when that
                        // table already exists.
                        MyDb.komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='SUBSIPAR'", MyDb.BaglanMBT);
                        MyDb.dr = MyDb.komut.ExecuteReader();
                        if (MyDb.dr.Read())
                        {
                            MyDb.komut = new SqlCeCommand("DELETE FROM SUBSIPAR", MyDb.BaglanMBT);
                            MyDb.komut.ExecuteNonQuery();     /////tabloyu bosalt
                            MyDb.komut = new SqlCeCommand("DROP TABLE SUBSIPAR", MyDb.BaglanMBT);
                            MyDb.komut.ExecuteNonQuery();
                        }
                        // The reader and connection are closed before pulling, so the local
                        // database file is not held by this form during the pull.
                        MyDb.dr.Close();
                        MyDb.BaglanMBT.Close();

                        // The pull goes through the URL from frmGiris.sscesa and writes into the
                        // local database file named here.
                        MyDb.rda.InternetUrl = frmGiris.sscesa;
                        MyDb.rda.LocalConnectionString = "Data Source=\\SD CARD\\DB\\MBTSabit.sdf";
                        string Komut = "";
                        if (Seri != "")
                        {
                            Komut = "Select STOKLAR.sto_isim,DEPOLAR_ARASI_SIPARISLER.ssip_RECno,DEPOLAR_ARASI_SIPARISLER.ssip_tarih,DEPOLAR_ARASI_SIPARISLER.ssip_teslim_tarih,DEPOLAR_ARASI_SIPARISLER.ssip_evrakno_seri,DEPOLAR_ARASI_SIPARISLER.ssip_evrakno_sira,DEPOLAR_ARASI_SIPARISLER.ssip_satirno,DEPOLAR_ARASI_SIPARISLER.ssip_belge_tarih,DEPOLAR_ARASI_SIPARISLER.ssip_stok_kod,DEPOLAR_ARASI_SIPARISLER.ssip_miktar,DEPOLAR_ARASI_SIPARISLER.ssip_teslim_miktar,DEPOLAR_ARASI_SIPARISLER.ssip_girdepo,DEPOLAR_ARASI_SIPARISLER.ssip_cikdepo FROM DEPOLAR_ARASI_SIPARISLER,STOKLAR WHERE STOKLAR.sto_kod=DEPOLAR_ARASI_SIPARISLER.ssip_stok_kod AND DEPOLAR_ARASI_SIPARISLER.ssip_teslim_tarih>='" + Tarih + "' AND ssip_girdepo=" + DEPO1 + " AND ssip_cikdepo=" + DEPO2 + " AND ssip_evrakno_seri='" + Seri + "'";
                            MyDb.rda.Pull("SUBSIPAR", Komut, frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                        }
                        else
                        {
                            // Keeps rows not yet fully delivered: ordered 10 and delivered 4 is
                            // kept, while 10 and 10 is dropped. Only rows that are due on or after
                            // the start date and match both warehouse numbers are pulled, with
                            // tracking off and pull errors sent to a table named "Hata".
                            Komut = "Select STOKLAR.sto_isim,DEPOLAR_ARASI_SIPARISLER.ssip_RECno,DEPOLAR_ARASI_SIPARISLER.ssip_tarih,DEPOLAR_ARASI_SIPARISLER.ssip_teslim_tarih,DEPOLAR_ARASI_SIPARISLER.ssip_evrakno_seri,DEPOLAR_ARASI_SIPARISLER.ssip_evrakno_sira,DEPOLAR_ARASI_SIPARISLER.ssip_satirno,DEPOLAR_ARASI_SIPARISLER.ssip_belge_tarih,DEPOLAR_ARASI_SIPARISLER.ssip_stok_kod,DEPOLAR_ARASI_SIPARISLER.ssip_miktar,DEPOLAR_ARASI_SIPARISLER.ssip_teslim_miktar,DEPOLAR_ARASI_SIPARISLER.ssip_girdepo,DEPOLAR_ARASI_SIPARISLER.ssip_cikdepo FROM DEPOLAR_ARASI_SIPARISLER,STOKLAR WHERE STOKLAR.sto_kod=DEPOLAR_ARASI_SIPARISLER.ssip_stok_kod AND DEPOLAR_ARASI_SIPARISLER.ssip_teslim_tarih>='" + Tarih + "' AND ssip_girdepo=" + DEPO1 + " AND ssip_cikdepo=" + DEPO2 + " AND (DEPOLAR_ARASI_SIPARISLER.ssip_miktar>DEPOLAR_ARASI_SIPARISLER.ssip_teslim_miktar)";
                            MyDb.rda.Pull("SUBSIPAR", Komut, frmGiris.uzakBaglanti, RdaTrackOption.TrackingOff, "Hata");
                        }

                       MyDb.BaglanMBT.Open();
                        // Unlike the load and delete paths, this select includes TMIKTAR, which
                        // DgUrun_Click_1 reads as column 2.
                        MyDb.adp = new SqlCeDataAdapter("SELECT SUBSIPAR.sto_isim AS STOKADI,SUBSIPAR.ssip_stok_kod AS STOKKODU,SUBSIPAR.ssip_miktar AS MIKTAR,SUBSIPAR.ssip_teslim_miktar AS TMIKTAR,SUBSIPAR.ssip_teslim_tarih AS TARIH,SUBSIPAR.ssip_girdepo AS DEPO1,SUBSIPAR.ssip_cikdepo AS DEPO2 FROM SUBSIPAR", MyDb.BaglanMBT);
                        DataSet dsx = new DataSet();
                        MyDb.adp.Fill(dsx, "SUBSIPAR");
                        DgUrun.DataSource = dsx.Tables[0];
                        MyDb.BaglanMBT.Close();
                    }
                    else    ///offline ise
                    {
                        // Offline, the existing local SUBSIPAR rows are filtered in place and
                        // joined to the local STOK table instead of being replaced.
                        MyDb.BaglanMBT.Open();
                        string Sorgu = "";
                        if (Seri != "")
                        {
                            Sorgu = "Select STOK.sto_isim,SUBSIPAR.ssip_tarih,SUBSIPAR.ssip_teslim_tarih,SUBSIPAR.ssip_evrakno_seri,SUBSIPAR.ssip_evrakno_sira,SUBSIPAR.ssip_satirno,SUBSIPAR.ssip_belge_tarih,SUBSIPAR.ssip_stok_kod,SUBSIPAR.ssip_miktar,SUBSIPAR.ssip_teslim_miktar,SUBSIPAR.ssip_girdepo,SUBSIPAR.ssip_cikdepo FROM SUBSIPAR,STOK WHERE STOK.sto_kod=SUBSIPAR.ssip_stok_kod AND SUBSIPAR.ssip_teslim_tarih>='" + Tarih + "' AND ssip_girdepo=" + DEPO1 + " AND ssip_cikdepo=" + DEPO2 + " AND ssip_evrakno_seri='" + Seri + "'";
                        }
                        else
                        {
                            Sorgu = "Select STOK.sto_isim,SUBSIPAR.ssip_tarih,SUBSIPAR.ssip_teslim_tarih,SUBSIPAR.ssip_evrakno_seri,SUBSIPAR.ssip_evrakno_sira,SUBSIPAR.ssip_satirno,SUBSIPAR.ssip_belge_tarih,SUBSIPAR.ssip_stok_kod,SUBSIPAR.ssip_miktar,SUBSIPAR.ssip_teslim_miktar,SUBSIPAR.ssip_girdepo,SUBSIPAR.ssip_cikdepo FROM SUBSIPAR,STOK WHERE STOK.sto_kod=SUBSIPAR.ssip_stok_kod AND SUBSIPAR.ssip_teslim_tarih>='" + Tarih + "' AND ssip_girdepo=" + DEPO1 + " AND ssip_cikdepo=" + DEPO2 + " AND (SUBSIPAR.ssip_miktar>SUBSIPAR.ssip_teslim_miktar)";
                        }
                        MyDb.adp = new SqlCeDataAdapter(Sorgu, MyDb.BaglanMBT);
                        DataSet dsx = new DataSet();
                        // Fill is given no table name here.
                        MyDb.adp.Fill(dsx);
                        DgUrun.DataSource = dsx.Tables[0];
                        MyDb.BaglanMBT.Close();
                    }
                    // The title count is of the whole SUBSIPAR table, not of the rows the filter
                    // returned.
                    this.Text = "|::NORVELIA::|> " + this.KayitSayisi("SUBSIPAR").ToString() + " Adet";

                }
                catch (SqlCeException Herkodu)
                {
                    if (!MyDb.dr.IsClosed) MyDb.dr.Close();
                    if (MyDb.BaglanMBT.State.ToString() == "Open")
                        MyDb.BaglanMBT.Close();
                    MessageBox.Show("HATA KODU : " + Herkodu.Message.ToString() + Herkodu.NativeError.ToString(), " NORVELIA ");
                }
            }
            else
            {
                MessageBox.Show("Sisteme Baglantı Kurulamıyor");
            }
        }

        /// <summary>
        /// Keeps the hidden dep_no list at the same index as the visible name list.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            cmbDepo1.SelectedIndex = cmbDepo.SelectedIndex;
        }

        /// <summary>
        /// Keeps the hidden numeric day list at the same index as the visible label list.
        /// </summary>
        private void cmbGun_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            cmbGun1.SelectedIndex = cmbGun.SelectedIndex;
        }

        /// <summary>
        /// Keeps the hidden outgoing dep_no list in step with the visible outgoing name list.
        /// </summary>
        private void cmbDepo2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            cmbDepo3.SelectedIndex = cmbDepo2.SelectedIndex;
        }

        private void DgUrun_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// On a grid click, puts the row's remaining quantity in txtMiktar, moves both warehouse
        /// pairs to the row's warehouses, and loads the product's unit, barcode, name and code from
        /// STOK.
        /// </summary>
        private void DgUrun_Click_1(object sender, System.EventArgs e)
        {
            // Nothing happens on an empty grid, so CurrentCell always points at a real row when
            // read.
            if (DgUrun.VisibleRowCount > 0)
            {
                try
                {
                    int curr;
                    curr = DgUrun.CurrentCell.RowNumber;
                    DgUrun.Select(curr);
                    // Column 1 is MIKTAR and column 2 is TMIKTAR in the style order; ordered 10
                    // and delivered 4 shows 6.
                    float Miktar = Convert.ToInt32(DgUrun[curr, 1].ToString()) - Convert.ToInt32(DgUrun[curr, 2].ToString());
                    txtMiktar.Text = Miktar.ToString();
                    // Column 6 is STOKKODU, used as the parameter of the STOK lookup.
                    string STOKKODU = DgUrun[curr, 6].ToString();
                    string Depo1 = DgUrun[curr, 4].ToString();
                    // Finds the row's DEPO1 among the dep_no values and selects that index in both
                    // incoming combos; if nothing matches, the selection is left as it was.
                    for (int i = 0; i < cmbDepo1.Items.Count; i++)
                    {
                        if (Depo1 == cmbDepo1.Items[i].ToString())
                        {
                            cmbDepo.SelectedIndex = i;
                            cmbDepo1.SelectedIndex = i;
                        }
                    }

                    // Column 5 is DEPO2, matched the same way against the outgoing lists.
                    string Depo2 = DgUrun[curr, 5].ToString();
                    for (int i = 0; i < cmbDepo3.Items.Count; i++)
                    {
                        if (Depo2 == cmbDepo3.Items[i].ToString())
                        {
                            cmbDepo2.SelectedIndex = i;
                            cmbDepo3.SelectedIndex = i;
                        }
                    }
                    int Barkodtipi = 0;
                    MyDb.BaglanMBT.Open();
                    MyDb.komut = new SqlCeCommand("SELECT STOK.sto_kod,STOK.sto_isim,STOK.bar_kodu,STOK.sto_fiat1_tutar,STOK.sto_birim1_ad,STOK.sto_birim1_katsayi,STOK.sto_birim2_ad,STOK.sto_birim2_katsayi,STOK.sto_birim3_ad,STOK.sto_birim3_katsayi,STOK.sto_birim4_ad,STOK.sto_birim4_katsayi,STOK.bar_barkodtipi FROM STOK WHERE STOK.sto_kod = @stokkodu", MyDb.BaglanMBT);
                    // The stock code is passed as a parameter, not spliced into the SQL text.
                    MyDb.komut.Parameters.Add(new SqlCeParameter("@stokkodu", STOKKODU));
                    MyDb.dr = MyDb.komut.ExecuteReader();
                    if (MyDb.dr.Read())
                    {
                        // Each successful lookup flips the name box between MistyRose/Blue and
                        // Red/Lime, so consecutive products show different colours; any other back
                        // colour resets to MistyRose.
                        if (txtUrunAdi.BackColor == Color.MistyRose)
                        {
                            txtUrunAdi.BackColor = Color.Red;
                            txtUrunAdi.ForeColor = Color.Lime;
                        }
                        else if (txtUrunAdi.BackColor == Color.Red)
                        {
                            txtUrunAdi.BackColor = Color.MistyRose;
                            txtUrunAdi.ForeColor = Color.Blue;
                        }
                        else
                        {
                            txtUrunAdi.BackColor = Color.MistyRose;
                            txtUrunAdi.ForeColor = Color.Blue;
                        }

                        // The barcode type picks one of four unit name and factor pairs: 0 or 1
                        // use unit 1, 2 to 4 use the matching unit, and anything else shows
                        // "TANIMSIZ". For example, type 2 with unit "KOLI" and factor 12 shows
                        // "KOLI 12".
                        Barkodtipi = Convert.ToInt32(MyDb.dr["bar_barkodtipi"].ToString().TrimEnd());
                        if (Barkodtipi == 0 || Barkodtipi == 1) txtbirim.Text = MyDb.dr["sto_birim1_ad"].ToString() + " " + MyDb.dr["sto_birim1_katsayi"].ToString();
                        else if (Barkodtipi == 2) txtbirim.Text = MyDb.dr["sto_birim2_ad"].ToString() + " " + MyDb.dr["sto_birim2_katsayi"].ToString();
                        else if (Barkodtipi == 3) txtbirim.Text = MyDb.dr["sto_birim3_ad"].ToString() + " " + MyDb.dr["sto_birim3_katsayi"].ToString();
                        else if (Barkodtipi == 4) txtbirim.Text = MyDb.dr["sto_birim4_ad"].ToString() + " " + MyDb.dr["sto_birim4_katsayi"].ToString();
                        else txtbirim.Text = "TANIMSIZ";

                        // Trailing spaces from the stored fields are trimmed before display.
                        txtBarkod.Text = MyDb.dr["bar_kodu"].ToString().TrimEnd();
                        txtUrunAdi.Text = MyDb.dr["sto_isim"].ToString().TrimEnd();
                        txtStokKodu.Text = MyDb.dr["sto_kod"].ToString().TrimEnd();
                    }
                    else
                    {
                        // Shown when the row's stock code has no STOK record; the fields keep
                        // their previous values.
                        MessageBox.Show("DIKKAT!\nKayitli Urun Bilgisi Bulunamadi: ", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    MyDb.dr.Close();
                    MyDb.BaglanMBT.Close();
                }
                catch (SqlCeException Herkodu)
                {
                    // Same cleanup as the other handlers: reader and connection are closed only if
                    // still open.
                    if (!MyDb.dr.IsClosed) MyDb.dr.Close();
                    if (MyDb.BaglanMBT.State.ToString() == "Open")
                        MyDb.BaglanMBT.Close();
                    MessageBox.Show("HATA KODU : " + Herkodu.Message.ToString() + Herkodu.NativeError.ToString(), " NORVELIA ");
                }
            }
        }

        /// <summary>
        /// After confirmation, deletes every SUBSIPAR row. Whether confirmed or cancelled, it then
        /// rebinds the grid and refreshes the title count.
        /// </summary>
        private void btnSil_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The connection is opened before the confirmation prompt, so it stays open while
                // the dialog is shown.
                MyDb.BaglanMBT.Open();
                if (MessageBox.Show("DIKKAT!\nSEVKIYAT Tablosu Silinecektir.\nIslemi Onayliyor musunuz?",
                                "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk,
                                MessageBoxDefaultButton.Button1).ToString() == "OK")
                {
                    MyDb.komut = new SqlCeCommand("DELETE FROM SUBSIPAR", MyDb.BaglanMBT);
                    MyDb.komut.ExecuteNonQuery();
                }
                MyDb.adp = new SqlCeDataAdapter("SELECT SUBSIPAR.sto_isim AS STOKADI,SUBSIPAR.ssip_stok_kod AS STOKKODU,SUBSIPAR.ssip_miktar AS MIKTAR,SUBSIPAR.ssip_teslim_tarih AS TARIH,SUBSIPAR.ssip_girdepo AS DEPO1,SUBSIPAR.ssip_cikdepo AS DEPO2 FROM SUBSIPAR", MyDb.BaglanMBT);
                DataSet dsx = new DataSet();
                MyDb.adp.Fill(dsx, "SUBSIPAR");
                DgUrun.DataSource = dsx.Tables[0];
                MyDb.BaglanMBT.Close();
                this.Text = "|::NORVELIA::|> " + this.KayitSayisi("SUBSIPAR").ToString() + " Adet";
            }
            catch (SqlCeException Herkodu)
            {
                // Only the connection is checked here, since this handler uses no reader.
                if (MyDb.BaglanMBT.State.ToString() == "Open")
                    MyDb.BaglanMBT.Close();
                MessageBox.Show("HATA KODU : " + Herkodu.Message.ToString() + Herkodu.NativeError.ToString(), " NORVELIA ");
            }

        }

        /// <summary>
        /// Opens the checked shipment form without a modal wait, so this form stays open behind it.
        /// </summary>
        private void btnDevam_Click(object sender, System.EventArgs e)
        {
            frmSevkiyatKontrol MySevkiyatKontrol = new frmSevkiyatKontrol();
            MySevkiyatKontrol.Show();
        }

        /// <summary>
        /// Enter ('\r') from any of the wired controls or the form runs the same fetch as the
        /// button, passing the key arguments as plain EventArgs.
        /// </summary>
        private void txtMiktar_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') btnEkle_Click(sender, e);
        }

        /// <summary>
        /// Returns COUNT(*) for the named table, or 0 when no row comes back or a SqlCeException is
        /// caught. The table name is inserted into the SQL text, and the shown callers pass only
        /// "SUBSIPAR".
        /// </summary>
        public int KayitSayisi(string TabloAdi)
        {
            int Sayi = 0;
            try
            {
                MyDbSayac.BaglanMBT.Open();
                MyDbSayac.komut = new SqlCeCommand("SELECT COUNT(*) AS SAYI FROM " + TabloAdi, MyDbSayac.BaglanMBT);
                MyDbSayac.dr = MyDbSayac.komut.ExecuteReader();
                if (MyDbSayac.dr.Read())
                {
                    Sayi = Convert.ToInt32(MyDbSayac.dr["SAYI"]);
                }
                MyDbSayac.dr.Close();
                MyDbSayac.BaglanMBT.Close();
            }
            catch (SqlCeException Herkodu)
            {
                // Closes the counter's reader if it is still open before reporting the error.
                if (!MyDbSayac.dr.IsClosed) MyDbSayac.dr.Close();
                if (MyDbSayac.BaglanMBT2.State.ToString() == "Open") MyDbSayac.BaglanMBT2.Close();
                MessageBox.Show("HATA KODU : " + Herkodu.Message.ToString() + Herkodu.NativeError.ToString(), " NORVELIA ");
            }
            return Sayi;
        }

        /// <summary>
        /// Opens the unchecked shipment form modelessly; this button is enabled only by the
        /// KontrolsuzMalSevkiyat flag on load.
        /// </summary>
        private void btnSube_Click(object sender, System.EventArgs e)
        {
            frmSevkiyatKontrolsuz MySevkiyatKontrolsuz = new frmSevkiyatKontrolsuz();
            MySevkiyatKontrolsuz.Show();
        }
    }
}
