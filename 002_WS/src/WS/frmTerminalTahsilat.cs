/*
 * Lets a handheld user enter, list, delete and print collection (tahsilat) records for one
 * customer. Every record is a CARI_HESAP_HAREKETLERI row with cha_evrak_tip=1, and a document is
 * keyed by the series in txtEvrakSeri and the sequence in txtEvrakSira. That key is the shared
 * state behind every query, lock check and save in this form. Load fills the lookup combos, builds
 * the series from the terminal number and asks the service for a sequence, then loads any existing
 * rows into the Liste tab. Moving off the first tab runs the lock and due-date checks, and the
 * Ödeme tab's Kaydet validates the entry and sends it through TahsilatKaydet_V2.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WS.WSOtomasyon;
using System.Resources;
using Microsoft.WindowsCE.Forms;
namespace WS
{
    /// <summary>
    /// Three-tab form: header (customer, document number, salesperson, responsibility centre,
    /// printing), payment entry, and the list of saved rows for the current document key.
    /// </summary>
    public class frmTerminalTahsilat : System.Windows.Forms.Form
    {
        #region Tasarım Kodları
        /// <summary>
        /// Disposing the components container also disposes inputPanel1, because it was created
        /// with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Besides layout, this fixes the item order that the code relies on. cmbOdemeTipi is
        /// NAKIT=0, KREDIKARTI=1, CEK=2, SENET=3, and cmbDovizTipi is TL=0, USD=1, EUR=2, whose
        /// index is sent as the currency code. panelBanka, lblVade and dtpVadeTarihi start hidden
        /// until a payment type needs them. txtUnvanTextBox stays hidden and only serves as a
        /// target for the customer lookup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalTahsilat));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblUnvan = new System.Windows.Forms.Label();
            this.txtUnvanTextBox = new System.Windows.Forms.TextBox();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFisNoIleri = new System.Windows.Forms.Button();
            this.btnFisNoGeri = new System.Windows.Forms.Button();
            this.btnYeniFis = new System.Windows.Forms.Button();
            this.txtEvrakSira = new WS.intTextBox();
            this.btnKapat = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbSorumlukMerkezi = new System.Windows.Forms.ComboBox();
            this.cmbPlasiyer = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbYazicilar = new System.Windows.Forms.ComboBox();
            this.cmbEtiketTipi = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnTahsilatMakbuzuYazdir = new System.Windows.Forms.Button();
            this.btnRehberMusteri = new System.Windows.Forms.Button();
            this.txtMusteriKodu = new System.Windows.Forms.TextBox();
            this.pictureKlavye2 = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblBakiye = new System.Windows.Forms.Label();
            this.dtpVadeTarihi = new System.Windows.Forms.DateTimePicker();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.panelBanka = new System.Windows.Forms.Panel();
            this.txtCekNo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSube = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnRehberBanka = new System.Windows.Forms.Button();
            this.txtBanka = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnRehberKasaKodlari = new System.Windows.Forms.Button();
            this.txtKasaKodu = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbDovizTipi = new System.Windows.Forms.ComboBox();
            this.txtMeblag = new WS.txtFloatTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbOdemeTipi = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblVade = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnSeciliSatiriSil = new System.Windows.Forms.Button();
            this.lvListeUstBilgi = new System.Windows.Forms.ListView();
            this.columnHeaderChaGuid = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderChaCinsi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderChaMeblag = new System.Windows.Forms.ColumnHeader();
            this.columnHeadercha_kasa_hizkod = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderChaDoviz = new System.Windows.Forms.ColumnHeader();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelBanka.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(3, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(232, 272);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(224, 243);
            this.tabPage1.Text = "Ust Bilgi";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblUnvan);
            this.panel1.Controls.Add(this.txtUnvanTextBox);
            this.panel1.Controls.Add(this.txtEvrakSeri);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnFisNoIleri);
            this.panel1.Controls.Add(this.btnFisNoGeri);
            this.panel1.Controls.Add(this.btnYeniFis);
            this.panel1.Controls.Add(this.txtEvrakSira);
            this.panel1.Controls.Add(this.btnKapat);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.cmbSorumlukMerkezi);
            this.panel1.Controls.Add(this.cmbPlasiyer);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.cmbYazicilar);
            this.panel1.Controls.Add(this.cmbEtiketTipi);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.btnTahsilatMakbuzuYazdir);
            this.panel1.Controls.Add(this.btnRehberMusteri);
            this.panel1.Controls.Add(this.txtMusteriKodu);
            this.panel1.Controls.Add(this.pictureKlavye2);
            this.panel1.Location = new System.Drawing.Point(0, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(224, 237);
            // 
            // lblUnvan
            // 
            this.lblUnvan.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblUnvan.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblUnvan.Location = new System.Drawing.Point(1, 70);
            this.lblUnvan.Name = "lblUnvan";
            this.lblUnvan.Size = new System.Drawing.Size(217, 20);
            this.lblUnvan.Text = "Müşteri Seçmelisiniz";
            // 
            // txtUnvanTextBox
            // 
            this.txtUnvanTextBox.Location = new System.Drawing.Point(3, 214);
            this.txtUnvanTextBox.Name = "txtUnvanTextBox";
            this.txtUnvanTextBox.Size = new System.Drawing.Size(140, 23);
            this.txtUnvanTextBox.TabIndex = 128;
            this.txtUnvanTextBox.Visible = false;
            this.txtUnvanTextBox.TextChanged += new System.EventHandler(this.txtUnvanTextBox_TextChanged);
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.BackColor = System.Drawing.Color.White;
            this.txtEvrakSeri.Location = new System.Drawing.Point(1, 23);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.Size = new System.Drawing.Size(52, 23);
            this.txtEvrakSeri.TabIndex = 125;
            this.txtEvrakSeri.LostFocus += new System.EventHandler(this.txtEvrakSeri_LostFocus);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(1, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 16);
            this.label1.Text = "Evrak Numarası";
            // 
            // btnFisNoIleri
            // 
            this.btnFisNoIleri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoIleri.Location = new System.Drawing.Point(197, 23);
            this.btnFisNoIleri.Name = "btnFisNoIleri";
            this.btnFisNoIleri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoIleri.TabIndex = 124;
            this.btnFisNoIleri.Text = ">";
            this.btnFisNoIleri.Click += new System.EventHandler(this.btnFisNoIleri_Click);
            // 
            // btnFisNoGeri
            // 
            this.btnFisNoGeri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnFisNoGeri.Location = new System.Drawing.Point(151, 23);
            this.btnFisNoGeri.Name = "btnFisNoGeri";
            this.btnFisNoGeri.Size = new System.Drawing.Size(23, 23);
            this.btnFisNoGeri.TabIndex = 123;
            this.btnFisNoGeri.Text = "<";
            this.btnFisNoGeri.Click += new System.EventHandler(this.btnFisNoGeri_Click);
            // 
            // btnYeniFis
            // 
            this.btnYeniFis.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnYeniFis.Location = new System.Drawing.Point(174, 23);
            this.btnYeniFis.Name = "btnYeniFis";
            this.btnYeniFis.Size = new System.Drawing.Size(23, 23);
            this.btnYeniFis.TabIndex = 122;
            this.btnYeniFis.Text = "Y";
            this.btnYeniFis.Click += new System.EventHandler(this.btnYeniFis_Click);
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEvrakSira.Location = new System.Drawing.Point(54, 23);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.Size = new System.Drawing.Size(97, 23);
            this.txtEvrakSira.TabIndex = 121;
            this.txtEvrakSira.Text = "0";
            this.txtEvrakSira.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEvrakSira.LostFocus += new System.EventHandler(this.txtEvrakSira_LostFocus);
            this.txtEvrakSira.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEvrakSira_KeyDown);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(149, 214);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(72, 20);
            this.btnKapat.TabIndex = 117;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(0, 119);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(46, 20);
            this.label19.Text = "SRM:";
            // 
            // cmbSorumlukMerkezi
            // 
            this.cmbSorumlukMerkezi.BackColor = System.Drawing.Color.White;
            this.cmbSorumlukMerkezi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbSorumlukMerkezi.Location = new System.Drawing.Point(45, 119);
            this.cmbSorumlukMerkezi.Name = "cmbSorumlukMerkezi";
            this.cmbSorumlukMerkezi.Size = new System.Drawing.Size(178, 19);
            this.cmbSorumlukMerkezi.TabIndex = 113;
            this.cmbSorumlukMerkezi.SelectedIndexChanged += new System.EventHandler(this.cmbSorumlukMerkezi_SelectedIndexChanged);
            // 
            // cmbPlasiyer
            // 
            this.cmbPlasiyer.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbPlasiyer.Location = new System.Drawing.Point(45, 95);
            this.cmbPlasiyer.Name = "cmbPlasiyer";
            this.cmbPlasiyer.Size = new System.Drawing.Size(178, 19);
            this.cmbPlasiyer.TabIndex = 112;
            this.cmbPlasiyer.SelectedIndexChanged += new System.EventHandler(this.cmbPlasiyer_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(0, 96);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 20);
            this.label18.Text = "Pls:";
            // 
            // cmbYazicilar
            // 
            this.cmbYazicilar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbYazicilar.Location = new System.Drawing.Point(3, 166);
            this.cmbYazicilar.Name = "cmbYazicilar";
            this.cmbYazicilar.Size = new System.Drawing.Size(218, 19);
            this.cmbYazicilar.TabIndex = 111;
            // 
            // cmbEtiketTipi
            // 
            this.cmbEtiketTipi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbEtiketTipi.Location = new System.Drawing.Point(45, 143);
            this.cmbEtiketTipi.Name = "cmbEtiketTipi";
            this.cmbEtiketTipi.Size = new System.Drawing.Size(178, 19);
            this.cmbEtiketTipi.TabIndex = 110;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(2, 145);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 15);
            this.label7.Text = "Tipi :";
            // 
            // btnTahsilatMakbuzuYazdir
            // 
            this.btnTahsilatMakbuzuYazdir.Location = new System.Drawing.Point(4, 188);
            this.btnTahsilatMakbuzuYazdir.Name = "btnTahsilatMakbuzuYazdir";
            this.btnTahsilatMakbuzuYazdir.Size = new System.Drawing.Size(217, 24);
            this.btnTahsilatMakbuzuYazdir.TabIndex = 109;
            this.btnTahsilatMakbuzuYazdir.Text = "Tahsilat Makbuzu Yazdır";
            this.btnTahsilatMakbuzuYazdir.Click += new System.EventHandler(this.btnTahsilatMakbuzuYazdir_Click);
            // 
            // btnRehberMusteri
            // 
            this.btnRehberMusteri.Location = new System.Drawing.Point(179, 47);
            this.btnRehberMusteri.Name = "btnRehberMusteri";
            this.btnRehberMusteri.Size = new System.Drawing.Size(41, 23);
            this.btnRehberMusteri.TabIndex = 2;
            this.btnRehberMusteri.Text = "Seç";
            this.btnRehberMusteri.Click += new System.EventHandler(this.btnRehberMusteri_Click);
            // 
            // txtMusteriKodu
            // 
            this.txtMusteriKodu.BackColor = System.Drawing.Color.White;
            this.txtMusteriKodu.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.txtMusteriKodu.Location = new System.Drawing.Point(2, 50);
            this.txtMusteriKodu.Name = "txtMusteriKodu";
            this.txtMusteriKodu.ReadOnly = true;
            this.txtMusteriKodu.Size = new System.Drawing.Size(171, 18);
            this.txtMusteriKodu.TabIndex = 1;
            this.txtMusteriKodu.TextChanged += new System.EventHandler(this.txtMusteriKodu_TextChanged);
            // 
            // pictureKlavye2
            // 
            this.pictureKlavye2.Image = ((System.Drawing.Image)(resources.GetObject("pictureKlavye2.Image")));
            this.pictureKlavye2.Location = new System.Drawing.Point(193, 0);
            this.pictureKlavye2.Name = "pictureKlavye2";
            this.pictureKlavye2.Size = new System.Drawing.Size(28, 24);
            this.pictureKlavye2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureKlavye2.Click += new System.EventHandler(this.pictureKlavye2_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(224, 243);
            this.tabPage2.Text = "Ödeme";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gold;
            this.panel2.Controls.Add(this.lblBakiye);
            this.panel2.Controls.Add(this.dtpVadeTarihi);
            this.panel2.Controls.Add(this.btnKaydet);
            this.panel2.Controls.Add(this.panelBanka);
            this.panel2.Controls.Add(this.btnRehberKasaKodlari);
            this.panel2.Controls.Add(this.txtKasaKodu);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.cmbDovizTipi);
            this.panel2.Controls.Add(this.txtMeblag);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.cmbOdemeTipi);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.lblVade);
            this.panel2.Location = new System.Drawing.Point(3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(218, 236);
            // 
            // lblBakiye
            // 
            this.lblBakiye.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblBakiye.Location = new System.Drawing.Point(8, 202);
            this.lblBakiye.Name = "lblBakiye";
            this.lblBakiye.Size = new System.Drawing.Size(204, 20);
            this.lblBakiye.Text = "Bakiye : 00000.00 TL";
            // 
            // dtpVadeTarihi
            // 
            this.dtpVadeTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpVadeTarihi.Location = new System.Drawing.Point(53, 161);
            this.dtpVadeTarihi.Name = "dtpVadeTarihi";
            this.dtpVadeTarihi.Size = new System.Drawing.Size(159, 24);
            this.dtpVadeTarihi.TabIndex = 20;
            this.dtpVadeTarihi.Visible = false;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(160, 4);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(52, 20);
            this.btnKaydet.TabIndex = 9;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // panelBanka
            // 
            this.panelBanka.BackColor = System.Drawing.Color.Coral;
            this.panelBanka.Controls.Add(this.txtCekNo);
            this.panelBanka.Controls.Add(this.label8);
            this.panelBanka.Controls.Add(this.txtSube);
            this.panelBanka.Controls.Add(this.label6);
            this.panelBanka.Controls.Add(this.btnRehberBanka);
            this.panelBanka.Controls.Add(this.txtBanka);
            this.panelBanka.Controls.Add(this.label5);
            this.panelBanka.Location = new System.Drawing.Point(4, 79);
            this.panelBanka.Name = "panelBanka";
            this.panelBanka.Size = new System.Drawing.Size(211, 79);
            this.panelBanka.Visible = false;
            // 
            // txtCekNo
            // 
            this.txtCekNo.Location = new System.Drawing.Point(49, 50);
            this.txtCekNo.Name = "txtCekNo";
            this.txtCekNo.Size = new System.Drawing.Size(159, 23);
            this.txtCekNo.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(0, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 20);
            this.label8.Text = "Çek No:";
            // 
            // txtSube
            // 
            this.txtSube.BackColor = System.Drawing.Color.White;
            this.txtSube.Location = new System.Drawing.Point(49, 26);
            this.txtSube.Name = "txtSube";
            this.txtSube.ReadOnly = true;
            this.txtSube.Size = new System.Drawing.Size(159, 23);
            this.txtSube.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(3, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 20);
            this.label6.Text = "Şube";
            // 
            // btnRehberBanka
            // 
            this.btnRehberBanka.Location = new System.Drawing.Point(156, 4);
            this.btnRehberBanka.Name = "btnRehberBanka";
            this.btnRehberBanka.Size = new System.Drawing.Size(55, 20);
            this.btnRehberBanka.TabIndex = 10;
            this.btnRehberBanka.Text = "Seç";
            this.btnRehberBanka.Click += new System.EventHandler(this.btnRehberBanka_Click);
            // 
            // txtBanka
            // 
            this.txtBanka.BackColor = System.Drawing.Color.White;
            this.txtBanka.Location = new System.Drawing.Point(49, 2);
            this.txtBanka.Name = "txtBanka";
            this.txtBanka.ReadOnly = true;
            this.txtBanka.Size = new System.Drawing.Size(100, 23);
            this.txtBanka.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 20);
            this.label5.Text = "Banka";
            // 
            // btnRehberKasaKodlari
            // 
            this.btnRehberKasaKodlari.Location = new System.Drawing.Point(160, 52);
            this.btnRehberKasaKodlari.Name = "btnRehberKasaKodlari";
            this.btnRehberKasaKodlari.Size = new System.Drawing.Size(55, 20);
            this.btnRehberKasaKodlari.TabIndex = 8;
            this.btnRehberKasaKodlari.Text = "Seç";
            this.btnRehberKasaKodlari.Click += new System.EventHandler(this.btnRehberKasaKodlari_Click);
            // 
            // txtKasaKodu
            // 
            this.txtKasaKodu.BackColor = System.Drawing.Color.White;
            this.txtKasaKodu.Location = new System.Drawing.Point(53, 50);
            this.txtKasaKodu.Name = "txtKasaKodu";
            this.txtKasaKodu.ReadOnly = true;
            this.txtKasaKodu.Size = new System.Drawing.Size(100, 23);
            this.txtKasaKodu.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 20);
            this.label4.Text = "Kasa";
            // 
            // cmbDovizTipi
            // 
            this.cmbDovizTipi.Items.Add("TL");
            this.cmbDovizTipi.Items.Add("USD");
            this.cmbDovizTipi.Items.Add("EUR");
            this.cmbDovizTipi.Location = new System.Drawing.Point(159, 27);
            this.cmbDovizTipi.Name = "cmbDovizTipi";
            this.cmbDovizTipi.Size = new System.Drawing.Size(56, 23);
            this.cmbDovizTipi.TabIndex = 4;
            // 
            // txtMeblag
            // 
            this.txtMeblag.Location = new System.Drawing.Point(53, 29);
            this.txtMeblag.Name = "txtMeblag";
            this.txtMeblag.Size = new System.Drawing.Size(100, 20);
            this.txtMeblag.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(4, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 20);
            this.label3.Text = "Meblağ";
            // 
            // cmbOdemeTipi
            // 
            this.cmbOdemeTipi.Items.Add("NAKIT");
            this.cmbOdemeTipi.Items.Add("KREDIKARTI");
            this.cmbOdemeTipi.Items.Add("CEK");
            this.cmbOdemeTipi.Items.Add("SENET");
            this.cmbOdemeTipi.Location = new System.Drawing.Point(53, 4);
            this.cmbOdemeTipi.Name = "cmbOdemeTipi";
            this.cmbOdemeTipi.Size = new System.Drawing.Size(100, 23);
            this.cmbOdemeTipi.TabIndex = 0;
            this.cmbOdemeTipi.SelectedIndexChanged += new System.EventHandler(this.cmbOdemeTipi_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 20);
            this.label2.Text = "Tipi";
            // 
            // lblVade
            // 
            this.lblVade.Location = new System.Drawing.Point(4, 163);
            this.lblVade.Name = "lblVade";
            this.lblVade.Size = new System.Drawing.Size(52, 20);
            this.lblVade.Text = "Vade";
            this.lblVade.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.btnSeciliSatiriSil);
            this.tabPage3.Controls.Add(this.lvListeUstBilgi);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(224, 243);
            this.tabPage3.Text = "Liste";
            // 
            // btnSeciliSatiriSil
            // 
            this.btnSeciliSatiriSil.Location = new System.Drawing.Point(4, 4);
            this.btnSeciliSatiriSil.Name = "btnSeciliSatiriSil";
            this.btnSeciliSatiriSil.Size = new System.Drawing.Size(217, 20);
            this.btnSeciliSatiriSil.TabIndex = 1;
            this.btnSeciliSatiriSil.Text = "Seçili Satırı Sil";
            this.btnSeciliSatiriSil.Click += new System.EventHandler(this.btnSeciliSatiriSil_Click);
            // 
            // lvListeUstBilgi
            // 
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderChaGuid);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderChaCinsi);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderChaMeblag);
            this.lvListeUstBilgi.Columns.Add(this.columnHeadercha_kasa_hizkod);
            this.lvListeUstBilgi.Columns.Add(this.columnHeaderChaDoviz);
            this.lvListeUstBilgi.FullRowSelect = true;
            this.lvListeUstBilgi.Location = new System.Drawing.Point(3, 29);
            this.lvListeUstBilgi.Name = "lvListeUstBilgi";
            this.lvListeUstBilgi.Size = new System.Drawing.Size(218, 211);
            this.lvListeUstBilgi.TabIndex = 0;
            this.lvListeUstBilgi.View = System.Windows.Forms.View.Details;
            this.lvListeUstBilgi.SelectedIndexChanged += new System.EventHandler(this.lvListeUstBilgi_SelectedIndexChanged);
            // 
            // columnHeaderChaGuid
            // 
            this.columnHeaderChaGuid.Text = "Guid";
            this.columnHeaderChaGuid.Width = 10;
            // 
            // columnHeaderChaCinsi
            // 
            this.columnHeaderChaCinsi.Text = "Cinsi";
            this.columnHeaderChaCinsi.Width = 60;
            // 
            // columnHeaderChaMeblag
            // 
            this.columnHeaderChaMeblag.Text = "Meblag";
            this.columnHeaderChaMeblag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderChaMeblag.Width = 60;
            // 
            // columnHeadercha_kasa_hizkod
            // 
            this.columnHeadercha_kasa_hizkod.Text = "Kasa";
            this.columnHeadercha_kasa_hizkod.Width = 60;
            // 
            // columnHeaderChaDoviz
            // 
            this.columnHeaderChaDoviz.Text = "Doviz";
            this.columnHeaderChaDoviz.Width = 60;
            // 
            // frmTerminalTahsilat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalTahsilat";
            this.Text = "Tahsilat";
            this.Load += new System.EventHandler(this.frmTerminalTahsilat_Load);
            this.Closed += new System.EventHandler(this.frmTerminalTahsilat_Closed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panelBanka.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRehberMusteri;
        private System.Windows.Forms.TextBox txtMusteriKodu;

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cmbSorumlukMerkezi;
        private System.Windows.Forms.ComboBox cmbPlasiyer;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbYazicilar;
        private System.Windows.Forms.ComboBox cmbEtiketTipi;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnTahsilatMakbuzuYazdir;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ListView lvListeUstBilgi;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.Label lblUnvan;
        private System.Windows.Forms.TextBox txtEvrakSeri;
        private System.Windows.Forms.PictureBox pictureKlavye2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFisNoIleri;
        private System.Windows.Forms.Button btnFisNoGeri;
        private System.Windows.Forms.Button btnYeniFis;
        /// <summary>
        /// Holds the document sequence as text; several handlers int.Parse it, so non-numeric text
        /// throws there.
        /// </summary>
        private WS.intTextBox txtEvrakSira;
        private System.Windows.Forms.Button btnSeciliSatiriSil;
        /// <summary>
        /// Hidden receiver for the customer title from the lookup form; its TextChanged copies the
        /// title into lblUnvan.
        /// </summary>
        private System.Windows.Forms.TextBox txtUnvanTextBox;
        /// <summary>
        /// Its SelectedIndex, not its text, drives panel visibility, the kas_tip filter and the
        /// tahsilat type sent on save.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbOdemeTipi;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Its SelectedIndex is passed as a string ("0", "1", "2") both to the lookup filters and
        /// to TahsilatKaydet_V2.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbDovizTipi;
        private WS.txtFloatTextBox txtMeblag;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelBanka;
        private System.Windows.Forms.Button btnRehberKasaKodlari;
        private System.Windows.Forms.TextBox txtKasaKodu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpVadeTarihi;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.TextBox txtCekNo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtSube;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnRehberBanka;
        private System.Windows.Forms.TextBox txtBanka;
        private System.Windows.Forms.Label lblVade;
        private System.Windows.Forms.Label lblBakiye;
        private System.Windows.Forms.ColumnHeader columnHeaderChaGuid;
        private System.Windows.Forms.ColumnHeader columnHeaderChaCinsi;
        private System.Windows.Forms.ColumnHeader columnHeaderChaMeblag;
        private System.Windows.Forms.ColumnHeader columnHeadercha_kasa_hizkod;
        private System.Windows.Forms.ColumnHeader columnHeaderChaDoviz;
        /// <summary>
        /// Soft keyboard panel, toggled on and off by clicking pictureKlavye2.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        #endregion
        /// <summary>
        /// Every service call in this form goes through this instance; Load replaces its Url with
        /// the address kept by frmTerminalGiris before any call is made.
        /// </summary>
        WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
        /// <summary>
        /// Static, so another form can set it before opening this one. Load copies a non-empty
        /// value into txtMusteriKodu, and Closed clears it so it does not carry into the next
        /// opening.
        /// </summary>
        public static string gelenMusteriKodu = "";
        /// <summary>
        /// Set true on Load, Closed and by the sequence arrows' opposite path; the arrow buttons
        /// set it false after loading an existing number.
        /// </summary>
        public bool yeniEvrakmi = true;
        /// <summary>
        /// Code part (text before ';') of the chosen cmbPlasiyer item, filled by its
        /// SelectedIndexChanged and sent on save.
        /// </summary>
        string secilenPlasiyerKodu = "";
        /// <summary>
        /// Code part of the chosen responsibility centre item; it is passed twice to
        /// TahsilatKaydet_V2.
        /// </summary>
        string secilenSorumlulukMerkezi = "";
        /// <summary>
        /// cha_Guid of the last selected list row, or "" when nothing is selected.
        /// btnSeciliSatiriSil uses it and clears it after each attempt.
        /// </summary>
        public string secilenSatirID = "";
        public frmTerminalTahsilat()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. A'B
        /// becomes A''B; null gives "".
        /// </summary>
        string SqlMetin(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }
        /// <summary>
        /// Order matters. The customer code is copied before PlasiyerleriYukle because that method
        /// reads txtMusteriKodu to preselect the customer's representative. Setting the combo
        /// indexes fires their SelectedIndexChanged handlers, which reset the payment fields and
        /// store the chosen codes.
        /// </summary>
        void frmTerminalTahsilat_Load(object sender, System.EventArgs e)
        {
            ws.Url = WS.frmTerminalGiris.WebServisUrl;
            yeniEvrakmi = true;
            cmbOdemeTipi.SelectedIndex = 0;
            cmbDovizTipi.SelectedIndex = 0;
            // Assigning the text fires txtMusteriKodu_TextChanged, which fetches and shows the
            // customer balance.
            if (gelenMusteriKodu != "") txtMusteriKodu.Text = gelenMusteriKodu;
            PlasiyerleriYukle();
            SorumlulukMerkezleriYukle();
            EtiketTipleri();
            Yazicilar();
            string tahsilatEvraksiriSeri = "";
            // Series is "M" followed by the terminal number, e.g. terminal 5 gives "M5".
            tahsilatEvraksiriSeri = "M"+frmTerminalGiris.terminalNo;
            txtEvrakSeri.Text = tahsilatEvraksiriSeri;
            int SonTahsilatEvrakNo = 0;
            // The literal 1 is passed in every SonTahsilatEvrakNo call in this form; the returned
            // number becomes the sequence shown.
            SonTahsilatEvrakNo = ws.SonTahsilatEvrakNo(txtEvrakSeri.Text, 1);
            txtEvrakSira.Text = SonTahsilatEvrakNo.ToString();
            // Header fields are unlocked first; EvrakDetayYukle locks them again if the number
            // already has rows.
            EvrakUstBilgiKilitAc();
            EvrakDetayYukle();
        }
        /// <summary>
        /// Reloads the Liste tab for the current series and sequence. Each live row becomes an item
        /// whose first column is cha_Guid, which the delete button depends on. If at least one row
        /// is found, the header is locked; with no rows the header is left in whatever lock state
        /// it had.
        /// </summary>
        void EvrakDetayYukle()
        {
            DataSet dsFaturaDetay = new DataSet();
            // Both key parts go through SqlMetin because they are placed inside quoted literals.
            dsFaturaDetay = ws.DataSetDondur("SELECT * FROM CARI_HESAP_HAREKETLERI WITH (NOLOCK) WHERE cha_evrakno_seri='" + SqlMetin(txtEvrakSeri.Text) + "' AND cha_evrakno_sira='" + SqlMetin(txtEvrakSira.Text) + "'  AND cha_evrak_tip=1 ", "CARI_HESAP_HAREKETLERI");
            DataTable Tablolar = dsFaturaDetay.Tables[0];
            lvListeUstBilgi.Items.Clear();
            DateTime bugun = DateTime.Today;
            if (Tablolar == null) return;
            for (int i = 0; i < Tablolar.Rows.Count; i++)
            {
                DataRow dr = Tablolar.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    // The Guid is the item text, so SubItems[0] returns it in
                    // lvListeUstBilgi_SelectedIndexChanged.
                    ListViewItem eleman = new ListViewItem(dr["cha_Guid"].ToString());
                    string Cinsi = "";
                    // cha_cinsi codes map as 0 NAKIT, 1 CEK, 2 SENET, 19 KREDIKARTI; any other
                    // code is shown as TAHSILAT.
                    if (dr["cha_cinsi"].ToString() == "0") Cinsi = "NAKIT";
                    else if (dr["cha_cinsi"].ToString() == "1") Cinsi = "CEK";
                    else if (dr["cha_cinsi"].ToString() == "2") Cinsi = "SENET";
                    else if (dr["cha_cinsi"].ToString() == "19") Cinsi = "KREDIKARTI";
                    else Cinsi = "TAHSILAT";
                    eleman.SubItems.Add(Cinsi);
                    eleman.SubItems.Add(dr["cha_meblag"].ToString());
                    eleman.SubItems.Add(dr["cha_kasa_hizkod"].ToString());
                    // Currency codes 0, 1 and 2 map to TL, USD and EUR; any other code stays TL.
                    string Doviz = "TL";
                    if (dr["cha_d_cins"].ToString() == "0") Doviz = "TL";
                    else if (dr["cha_d_cins"].ToString() == "1") Doviz = "USD";
                    else if (dr["cha_d_cins"].ToString() == "2") Doviz = "EUR";
                    eleman.SubItems.Add(Doviz);
                    // Overwritten once per row, so the customer of the last row wins. Each change
                    // also triggers a balance request through TextChanged.
                    txtMusteriKodu.Text = dr["cha_kod"].ToString();
                    lvListeUstBilgi.Items.Add(eleman);
                    // Any existing row means the document already exists, so series, sequence and
                    // customer can no longer be edited.
                    EvrakUstBilgiKilitle();
                }
                else { }
            }
        }
        /// <summary>
        /// Runs whenever a tab other than the first is selected. A locked document, or a due date
        /// too far from today, sends the user back to tab 0 with a warning. Neither case disables
        /// saving by itself.
        /// </summary>
        void EvrakKilitKontrolIslemleri()
        {
            // The WHERE clause is built with the same key as EvrakDetayYukle, so the lock flag is
            // checked on the rows of the current document.
            if (ws.EvrakKilitlimi("cha_kilitli", "CARI_HESAP_HAREKETLERI", "WHERE cha_evrak_tip=1 and cha_evrakno_seri='" + SqlMetin(txtEvrakSeri.Text) + "' and cha_evrakno_sira='" + SqlMetin(txtEvrakSira.Text) + "'"))
            {
                System.Windows.Forms.MessageBox.Show("Girmiş olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                tabControl1.SelectedIndex = 0;
            }
            else
            {
                // Day difference between today and the due-date picker, as returned by
                // SistemIslemleri.ikiGunFarkiCSharp.
                int vadeFarkiGunSayisi = SistemIslemleri.ikiGunFarkiCSharp(System.DateTime.Today, dtpVadeTarihi.Value);
                // Reads the EVRAKGUNSAYISI parameter. An empty result is replaced by "0" and then
                // parsed, and int.Parse throws if the text is not an integer.
                int evrakVadeGunSayisi = int.Parse(SistemIslemleri.degerBosIse(ws.parametreDegerOku(Terminal_SistemParametreleriTanimlari.EVRAKGUNSAYISI.ToString(), "-1"), "0"));
                // A limit of 0 or less disables the check. With limit 7 and a difference of 10,
                // the warning shows; with a difference of 7 it does not.
                if (evrakVadeGunSayisi > 0 && vadeFarkiGunSayisi > evrakVadeGunSayisi)
                {
                    System.Windows.Forms.MessageBox.Show("Seçili evrakta Evrak Gun Sayısı : " + evrakVadeGunSayisi.ToString() + " günden geriye olamaz. !!!!", "UYARI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Fills cmbPlasiyer with "code;full name" items. If a customer is set, it selects the
        /// first item whose text contains the customer's representative code followed by ';'.
        /// Otherwise it falls back to the first item.
        /// </summary>
        void PlasiyerleriYukle()
        {
            DataSet dsPlasiyerler = new DataSet();
            dsPlasiyerler = ws.CariPersonelleri();
            DataTable Tablolar = dsPlasiyerler.Tables["CARI_PERSONEL_TANIMLARI"];
            cmbPlasiyer.Items.Clear();
            if (Tablolar == null) return;
            for (int i = 0; i < Tablolar.Rows.Count; i++)
            {
                DataRow dr = Tablolar.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbPlasiyer.Items.Add(dr["cari_per_kod"].ToString() + ";" + dr["cari_per_tam_adi"].ToString());
                }
            }
            if (txtMusteriKodu.Text != "")
            {
                // The service returns the representative code for the customer; only the first
                // item containing that code plus ';' is selected.
                string cariMuavinKodu = ws.cariTemsilciKodu(txtMusteriKodu.Text);
                for (int i = 0; i < cmbPlasiyer.Items.Count; i++)
                {
                    if (cmbPlasiyer.Items[i].ToString().Contains(cariMuavinKodu + ";"))
                    {
                        cmbPlasiyer.SelectedIndex = i;
                        break;
                    }
                }
            }
            // Selecting an index fires cmbPlasiyer_SelectedIndexChanged, which is how
            // secilenPlasiyerKodu gets its value.
            if (cmbPlasiyer.SelectedIndex < 0 && cmbPlasiyer.Items.Count > 0) cmbPlasiyer.SelectedIndex = 0;
        }
        /// <summary>
        /// Fills cmbSorumlukMerkezi with "code;name" items and selects the one whose code equals
        /// the user's default depot number. Otherwise it selects the first item.
        /// </summary>
        void SorumlulukMerkezleriYukle()
        {
            DataSet SorumlulukMerkezi = new DataSet();
            SorumlulukMerkezi = ws.SorumlulukMerkezleri();
            DataTable Tablo = SorumlulukMerkezi.Tables["SORUMLULUK_MERKEZLERI"];
            cmbSorumlukMerkezi.Items.Clear();
            if (Tablo == null) return;
            for (int i = 0; i < Tablo.Rows.Count; i++)
            {
                DataRow dr = Tablo.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbSorumlukMerkezi.Items.Add(dr["som_kod"].ToString() + ";" + dr["som_isim"].ToString());
                }
            }
            for (int i = 0; i < cmbSorumlukMerkezi.Items.Count; i++)
            {
                // StartsWith with the trailing ';' needs the whole code to match, e.g. depot 3
                // matches "3;..." but not "30;...".
                if (cmbSorumlukMerkezi.Items[i].ToString().StartsWith(frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString() + ";"))
                {
                    cmbSorumlukMerkezi.SelectedIndex = i;
                    break;
                }
            }
            if (cmbSorumlukMerkezi.SelectedIndex < 0 && cmbSorumlukMerkezi.Items.Count > 0) cmbSorumlukMerkezi.SelectedIndex = 0;
        }
        /// <summary>
        /// Lists the TAHSILAT templates by file name with ".repx" removed, e.g. "Makbuz.repx" shows
        /// as "Makbuz". The chosen name is sent as the template in the print request.
        /// </summary>
        void EtiketTipleri()
        {
            DataSet dsEtiketTipleri = new DataSet();
            dsEtiketTipleri = ws.SablonlarTipineGore("TAHSILAT");
            DataTable Tablolar = dsEtiketTipleri.Tables[0];
            cmbEtiketTipi.Items.Clear();
            if (Tablolar == null) return;
            for (int i = 0; i < Tablolar.Rows.Count; i++)
            {
                DataRow dr = Tablolar.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbEtiketTipi.Items.Add(dr["DOSYAADI"].ToString().Replace(".repx", ""));
                }
            }
            if (cmbEtiketTipi.Items.Count > 0) cmbEtiketTipi.SelectedIndex = 0;
        }
        /// <summary>
        /// Lists the printers returned for the user's default depot and TAHSILAT. It selects the
        /// first one, then switches to the user's default document printer if an item equals it
        /// exactly.
        /// </summary>
        void Yazicilar()
        {
            DataSet dsYazicilar = new DataSet();
            dsYazicilar = ws.YazicilariListele(WS.frmTerminalGiris.kullaniciVarsayilanDepoNo.ToString(), "TAHSILAT");
            DataTable Tablolar = dsYazicilar.Tables[0];
            cmbYazicilar.Items.Clear();
            if (Tablolar == null) return;
            for (int i = 0; i < Tablolar.Rows.Count; i++)
            {
                DataRow dr = Tablolar.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    cmbYazicilar.Items.Add(dr["YAZICI"].ToString());
                }
            }
            if (cmbYazicilar.Items.Count > 0) cmbYazicilar.SelectedIndex = 0;
            if (WS.frmTerminalGiris.kullaniciVarsayilanEvrakYazici != "")
            {
                for (int i = 0; i < cmbYazicilar.Items.Count; i++)
                {
                    if (WS.frmTerminalGiris.kullaniciVarsayilanEvrakYazici == cmbYazicilar.Items[i].ToString())
                    {
                        cmbYazicilar.SelectedIndex = i;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Keeps the text before the first ';', e.g. "P01;Name" gives "P01"; text without ';' is
        /// kept whole.
        /// </summary>
        void cmbPlasiyer_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string plasiyer = cmbPlasiyer.Text;
            string[] plasiyerSonuc = plasiyer.Split(';');
            string plasiyerKodu = plasiyerSonuc[0];
            secilenPlasiyerKodu = plasiyerKodu;
        }
        /// <summary>
        /// Same split as the salesperson combo: "3;Merkez" stores "3".
        /// </summary>
        void cmbSorumlukMerkezi_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string srm = cmbSorumlukMerkezi.Text;
            string[] srmSonuc = srm.Split(';');
            string srmKodu = srmSonuc[0];
            secilenSorumlulukMerkezi = srmKodu;
        }
        /// <summary>
        /// Does nothing when the printer or template text is empty. It sends a print request only
        /// when the list holds at least one row, using template srblon, printer yzci and the name
        /// "TAH" plus the terminal number.
        /// </summary>
        void btnTahsilatMakbuzuYazdir_Click(object sender, System.EventArgs e)
        {
            if (cmbYazicilar.Text == "" || cmbEtiketTipi.Text == "")
            { 
            }
            else
            {
                if (lvListeUstBilgi.Items.Count > 0)
                {                    
                    string yzci = cmbYazicilar.Items[cmbYazicilar.SelectedIndex].ToString();
                    string srblon = cmbEtiketTipi.Items[cmbEtiketTipi.SelectedIndex].ToString();
                    ws.SevkiyatEtiketiKaydet(WS.frmTerminalGiris.terminalNo, WS.frmTerminalGiris.kullaniciAdi, "", 0, System.DateTime.Today, System.DateTime.Today, System.DateTime.Today,
                                   "TAH" + frmTerminalGiris.terminalNo, 0, 1, srblon, yzci, 1);                    
                    System.Windows.Forms.MessageBox.Show("Yazıcıya Gönderildi");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Evrak Bulunamadı!");
                }
            }
        }
        /// <summary>
        /// Steps to the previous sequence and loads its rows. From 0 the value goes to -1 and is
        /// set to 1; from 5 it goes to 4. int.Parse throws if the text is not numeric.
        /// </summary>
        void btnFisNoGeri_Click(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int sira = 0;
            sira = int.Parse(txtEvrakSira.Text);
            sira--;
            if (sira < 0) sira = 1;
            txtEvrakSira.Text = sira.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }
        /// <summary>
        /// Starts a new document number. The customer is cleared and the header unlocked, but the
        /// list is not reloaded here, so it shows the previous rows until EvrakDetayYukle runs
        /// again. Clearing the customer does not update the balance label, because TextChanged only
        /// acts on non-empty text.
        /// </summary>
        void btnYeniFis_Click(object sender, System.EventArgs e)
        {
            txtMusteriKodu.Text = "";
            int SonTahsilatEvrakNo = ws.SonTahsilatEvrakNo(txtEvrakSeri.Text, 1);
            txtEvrakSira.Text = SonTahsilatEvrakNo.ToString();
            EvrakUstBilgiKilitAc();
        }
        /// <summary>
        /// Steps to the next sequence with no upper bound and loads its rows; an empty result
        /// leaves an empty list.
        /// </summary>
        void btnFisNoIleri_Click(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "") return;
            int sira = 0;
            sira = int.Parse(txtEvrakSira.Text);
            sira++;
            txtEvrakSira.Text = sira.ToString();
            EvrakDetayYukle();
            yeniEvrakmi = false;
        }
        /// <summary>
        /// Re-enables the three header fields so a new document key and customer can be entered.
        /// </summary>
        void EvrakUstBilgiKilitAc()
        {
            txtMusteriKodu.Enabled = true;
            txtEvrakSeri.Enabled = true;
            txtEvrakSira.Enabled = true;
        }
        /// <summary>
        /// Disables the three header fields once the document has saved rows.
        /// </summary>
        void EvrakUstBilgiKilitle()
        {
            txtMusteriKodu.Enabled = false;
            txtEvrakSeri.Enabled = false;
            txtEvrakSira.Enabled = false;
        }
        /// <summary>
        /// On Enter with an empty sequence, focus is kept in the box; a non-empty value needs no
        /// action here.
        /// </summary>
        void txtEvrakSira_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (txtEvrakSira.Text == "")
                {
                    txtEvrakSira.Focus();
                }
                else
                {
                }
            }
        }
        /// <summary>
        /// An empty series keeps focus in the box. Otherwise the sequence is replaced with the
        /// number returned for the new series, and Enter is simulated on the sequence box. The rows
        /// are loaded later, when txtEvrakSira itself loses focus.
        /// </summary>
        void txtEvrakSeri_LostFocus(object sender, System.EventArgs e)
        {
            if (txtEvrakSeri.Text == "")
            {
                txtEvrakSeri.Focus();
            }
            else
            {
                txtEvrakSira.Text = ws.SonTahsilatEvrakNo(txtEvrakSeri.Text, 1).ToString();
                txtEvrakSira_KeyDown(sender, new System.Windows.Forms.KeyEventArgs(Keys.Enter));
            }
        }
        /// <summary>
        /// An empty sequence keeps focus; otherwise the rows for the current key are loaded.
        /// </summary>
        void txtEvrakSira_LostFocus(object sender, System.EventArgs e)
        {
            if (txtEvrakSira.Text == "")
            {
                txtEvrakSira.Focus();
            }
            else
                EvrakDetayYukle();
        }
        /// <summary>
        /// frmTerminalRehberGenel is configured through static fields set before it is constructed.
        /// It receives txtMusteriKodu for the code and the hidden txtUnvanTextBox for the title, so
        /// choosing a customer updates both the balance and lblUnvan.
        /// </summary>
        void btnRehberMusteri_Click(object sender, System.EventArgs e)
        {
            WS.frmTerminalRehberGenel.kolon1 = "cari_kod";
            WS.frmTerminalRehberGenel.kolon2 = "cari_unvan1";
            WS.frmTerminalRehberGenel.kolon3 = "cari_vdaire_adi";
            WS.frmTerminalRehberGenel.kolon4 = "cari_vdaire_no";
            WS.frmTerminalRehberGenel.aranacakKelime = txtMusteriKodu.Text;
            WS.frmTerminalRehberGenel.tabloAdi = "CARI_HESAPLAR";
            WS.frmTerminalRehberGenel.labelKoduNe = "Kodu:";
            WS.frmTerminalRehberGenel.labelAdiNe = "Adi:";
            WS.frmTerminalRehberGenel.sqlWhereEkJoin = "";
            WS.frmTerminalRehberGenel rehber = new frmTerminalRehberGenel(this, txtMusteriKodu, txtUnvanTextBox, null, null);
            rehber.ShowDialog();
        }
        /// <summary>
        /// Shows the title chosen in the lookup on the visible label.
        /// </summary>
        void txtUnvanTextBox_TextChanged(object sender, System.EventArgs e)
        {
            lblUnvan.Text = txtUnvanTextBox.Text;
        }
        /// <summary>
        /// Every branch clears the cash box, bank, branch and check number and resets the amount to
        /// "0", so changing the type discards the entry. Only CEK (index 2) shows the bank panel.
        /// CEK and SENET (index 3) show the due date, and NAKIT and KREDIKARTI hide both.
        /// </summary>
        void cmbOdemeTipi_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbOdemeTipi.SelectedIndex == 0)
            {
                panelBanka.Visible = false;
                lblVade.Visible = false;
                dtpVadeTarihi.Visible = false;
                txtKasaKodu.Text = "";
                txtMeblag.Text = "0";
                txtBanka.Text = "";
                txtSube.Text = "";
                txtCekNo.Text = "";
            }
            else if (cmbOdemeTipi.SelectedIndex == 1)
            {
                panelBanka.Visible = false;
                lblVade.Visible = false;
                dtpVadeTarihi.Visible = false;
                txtKasaKodu.Text = "";
                txtMeblag.Text = "0";
                txtBanka.Text = "";
                txtSube.Text = "";
                txtCekNo.Text = "";
            }
            else if (cmbOdemeTipi.SelectedIndex == 2)
            {
                panelBanka.Visible = true;
                lblVade.Visible = true;
                dtpVadeTarihi.Visible = true;
                txtKasaKodu.Text = "";
                txtMeblag.Text = "0";
                txtBanka.Text = "";
                txtSube.Text = "";
                txtCekNo.Text = "";
            }
            else if (cmbOdemeTipi.SelectedIndex == 3)
            {
                panelBanka.Visible = false;
                lblVade.Visible = true;
                dtpVadeTarihi.Visible = true;
                txtKasaKodu.Text = "";
                txtMeblag.Text = "0";
                txtBanka.Text = "";
                txtSube.Text = "";
                txtCekNo.Text = "";
            }
        }
        /// <summary>
        /// Opens the cash box lookup filtered by box type and currency. NAKIT and KREDIKARTI use
        /// kas_tip 0, CEK uses 1 and SENET uses 3. For example, CEK in USD adds " and kas_tip= 1
        /// and kas_doviz_cinsi=1".
        /// </summary>
        void btnRehberKasaKodlari_Click(object sender, System.EventArgs e)
        {
            string kas_tip = "0";
            if (cmbOdemeTipi.SelectedIndex == 0) kas_tip = "0";
            else if (cmbOdemeTipi.SelectedIndex == 1) kas_tip = "0";
            else if (cmbOdemeTipi.SelectedIndex == 2) kas_tip = "1";
            else if (cmbOdemeTipi.SelectedIndex == 3) kas_tip = "3";
            string doviz = cmbDovizTipi.SelectedIndex.ToString();
            // This static flag is set true here and in the bank lookup and is not reset in this
            // form, so a later customer lookup sees the value left behind.
            WS.frmTerminalRehberGenel.acilistaTumKayitlarGelsin = true;
            WS.frmTerminalRehberGenel.kolon1 = "kas_kod";
            WS.frmTerminalRehberGenel.kolon2 = "kas_isim";
            WS.frmTerminalRehberGenel.kolon3 = "kas_doviz_cinsi";
            WS.frmTerminalRehberGenel.kolon4 = "kas_muh_kod";
            WS.frmTerminalRehberGenel.aranacakKelime = txtKasaKodu.Text;
            WS.frmTerminalRehberGenel.tabloAdi = "KASALAR";
            WS.frmTerminalRehberGenel.labelKoduNe = "Kodu:";
            WS.frmTerminalRehberGenel.labelAdiNe = "Adi:";
            WS.frmTerminalRehberGenel.sqlWhereEkJoin = " and kas_tip= " + kas_tip + " and kas_doviz_cinsi=" + doviz;
            WS.frmTerminalRehberGenel rehber = new frmTerminalRehberGenel(this, txtKasaKodu, null, null, null);
            rehber.ShowDialog();
        }
        /// <summary>
        /// Opens the bank lookup filtered to ban_mevduat_tip=0 and the selected currency index. The
        /// fifth constructor argument receives the branch, so one choice fills both txtBanka and
        /// txtSube.
        /// </summary>
        void btnRehberBanka_Click(object sender, System.EventArgs e)
        {
            string doviz = cmbDovizTipi.SelectedIndex.ToString();
            WS.frmTerminalRehberGenel.acilistaTumKayitlarGelsin = true;
            WS.frmTerminalRehberGenel.kolon1 = "ban_kod";
            WS.frmTerminalRehberGenel.kolon2 = "ban_ismi";
            WS.frmTerminalRehberGenel.kolon3 = "ban_doviz_cinsi";
            WS.frmTerminalRehberGenel.kolon4 = "ban_sube";
            WS.frmTerminalRehberGenel.aranacakKelime = txtBanka.Text;
            WS.frmTerminalRehberGenel.tabloAdi = "BANKALAR";
            WS.frmTerminalRehberGenel.labelKoduNe = "Kodu:";
            WS.frmTerminalRehberGenel.labelAdiNe = "Adi:";
            WS.frmTerminalRehberGenel.sqlWhereEkJoin = " and ban_mevduat_tip=0 and ban_doviz_cinsi=" + doviz;
            WS.frmTerminalRehberGenel rehber = new frmTerminalRehberGenel(this, txtBanka, null, null, txtSube);
            rehber.ShowDialog();
        }
        /// <summary>
        /// Validates in a fixed order: customer, series, sequence, amount greater than 0, cash box,
        /// then fields for the chosen type. The first missing value is marked red or focused and
        /// stops the save. Only when kaydedebilirmi is true is TahsilatKaydet_V2 called.
        /// </summary>
        void btnKaydet_Click(object sender, System.EventArgs e)
        {
            bool kaydedebilirmi = false;
            string tahsilatCinsi = "NAKIT";
            if (cmbOdemeTipi.SelectedIndex == 0) tahsilatCinsi = "NAKIT";
            else if (cmbOdemeTipi.SelectedIndex == 1) tahsilatCinsi = "KREDIKARTI";
            else if (cmbOdemeTipi.SelectedIndex == 2) tahsilatCinsi = "CEK";
            else if (cmbOdemeTipi.SelectedIndex == 3) tahsilatCinsi = "SENET";
            // A missing customer sends the user back to the header tab and focuses the lookup
            // button.
            if (txtMusteriKodu.Text == "")
            {
                tabControl1.SelectedIndex = 0;
                txtMusteriKodu.BackColor = System.Drawing.Color.Red;
                btnRehberMusteri.Focus();
            }
            else
            {
                txtMusteriKodu.BackColor = System.Drawing.Color.White;
                if (txtEvrakSeri.Text == "")
                {
                    tabControl1.SelectedIndex = 0;
                    txtEvrakSeri.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    txtEvrakSeri.BackColor = System.Drawing.Color.White;
                    if (txtEvrakSira.Text == "")
                    {
                        tabControl1.SelectedIndex = 0;
                        txtEvrakSira.BackColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        txtEvrakSira.BackColor = System.Drawing.Color.White;
                        if (txtMeblag.Text == "")
                        {
                            txtMeblag.BackColor = System.Drawing.Color.Red;
                            txtMeblag.Focus();
                        }
                        else
                        {
                            if (txtMeblag.Text != "")
                            {
                                // float.Parse throws on text it cannot parse; "0" or a negative
                                // amount is marked red and ends the save.
                                if (float.Parse(txtMeblag.Text) <= 0)
                                {
                                    txtMeblag.BackColor = System.Drawing.Color.Red;
                                    txtMeblag.Focus();
                                    return;
                                }
                            }
                            txtMeblag.BackColor = System.Drawing.Color.White;
                            if (txtKasaKodu.Text == "")
                            {
                                txtKasaKodu.BackColor = System.Drawing.Color.Red;
                                btnRehberKasaKodlari.Focus();
                            }
                            else
                            {
                                txtMeblag.BackColor = System.Drawing.Color.White;
                                // Cash and card payments carry no bank data, so those fields are
                                // blanked and the due date is forced to today before saving.
                                if (tahsilatCinsi == "NAKIT" || tahsilatCinsi == "KREDIKARTI")
                                {
                                    txtBanka.Text = "";
                                    txtSube.Text = "";
                                    txtCekNo.Text = "";
                                    dtpVadeTarihi.Value = System.DateTime.Today;
                                    kaydedebilirmi = true;
                                }
                                else if (tahsilatCinsi == "CEK")
                                {
                                    if (txtBanka.Text == "")
                                    {
                                        txtBanka.BackColor = System.Drawing.Color.Red;
                                        btnRehberBanka.Focus();
                                        return;
                                    }
                                    if (txtSube.Text == "")
                                    {
                                        txtSube.BackColor = System.Drawing.Color.Red;
                                        btnRehberBanka.Focus();
                                        return;
                                    }
                                    txtBanka.BackColor = System.Drawing.Color.White;
                                    if (txtCekNo.Text == "")
                                    {
                                        txtCekNo.BackColor = System.Drawing.Color.Red;
                                        txtCekNo.Focus();
                                        return;
                                    }
                                    // A check whose due date is still today is not saved. Focus
                                    // moves to the picker without a message.
                                    if (dtpVadeTarihi.Value == System.DateTime.Today)
                                    {
                                        dtpVadeTarihi.Focus();
                                        return;
                                    }
                                    kaydedebilirmi = true;
                                }
                                else if (tahsilatCinsi == "SENET")
                                {
                                    txtBanka.Text = "";
                                    txtSube.Text = "";
                                    txtCekNo.Text = "";
                                    // A promissory note (SENET) also needs a due date other than
                                    // today, but bank fields are cleared because it has none.
                                    if (dtpVadeTarihi.Value == System.DateTime.Today)
                                    {
                                        dtpVadeTarihi.Focus();
                                        return;
                                    }
                                    kaydedebilirmi = true;
                                }
                                if (kaydedebilirmi)
                                {                                    
                                    // The current list row count, today's date (twice) and the
                                    // responsibility centre (twice) are passed along with the
                                    // entry. The currency is sent as its combo index string, e.g.
                                    // "1" for USD.
                                    string[] isle = ws.TahsilatKaydet_V2(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, txtEvrakSeri.Text, System.Int32.Parse(txtEvrakSira.Text), tahsilatCinsi, secilenSorumlulukMerkezi, System.DateTime.Today, lvListeUstBilgi.Items.Count, System.DateTime.Today, secilenPlasiyerKodu, txtMusteriKodu.Text,
                                                                       System.Double.Parse(txtMeblag.Text), "TERMINAL TAHSILAT", secilenSorumlulukMerkezi, cmbDovizTipi.SelectedIndex.ToString(), txtKasaKodu.Text, dtpVadeTarihi.Value, txtBanka.Text, txtSube.Text, txtCekNo.Text);
                                    // The service signals failure with "-1" in the first element.
                                    // On success the payment fields are reset and the list
                                    // reloaded, so the new row appears and locks the header.
                                    if (isle[0] != "-1")
                                    {
                                        System.Windows.Forms.MessageBox.Show("Tahsilat Kaydedildi");
                                        txtKasaKodu.Text = "";
                                        txtMeblag.Text = "0";
                                        txtBanka.Text = "";
                                        txtSube.Text = "";
                                        txtCekNo.Text = "";
                                        dtpVadeTarihi.Value = System.DateTime.Today;
                                        EvrakDetayYukle();
                                    }
                                    else
                                    {
                                        System.Windows.Forms.MessageBox.Show("Tahsilat Kaydedilemedi.");
                                    }
                                }
                                // Refreshed whenever a cash box was present, whether or not the
                                // save ran. A balance of 1234.5 shows as "Bakiye : 1234.50-TL".
                                lblBakiye.Text = "Bakiye : " + String.Format("{0:0.00}", ws.MusteriBakiye(txtMusteriKodu.Text, 0)) + "-TL";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each non-empty change asks the service for a new balance. Clearing the code leaves the
        /// old figure on screen.
        /// </summary>
        void txtMusteriKodu_TextChanged(object sender, System.EventArgs e)
        {
            if (txtMusteriKodu.Text != "")
            {
                lblBakiye.Text = "Bakiye : " + String.Format("{0:0.00}", ws.MusteriBakiye(txtMusteriKodu.Text, 0)) + "-TL";               
            }
        }

        /// <summary>
        /// Scans all items, so with several selected the last one wins; with none selected the ID
        /// stays "".
        /// </summary>
        void lvListeUstBilgi_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            secilenSatirID = "";
            for (int i = 0; i < lvListeUstBilgi.Items.Count; i++)
            {
                if (lvListeUstBilgi.Items[i].Selected)
                {
                    secilenSatirID = lvListeUstBilgi.Items[i].SubItems[0].Text;
                }
            }
        }

        /// <summary>
        /// Deletes the selected row by cha_Guid, but only if its lock flag is not set and the user
        /// answers Yes. The confirm dialog defaults to No. The list is reloaded only when the
        /// service reports success. The selection is cleared after every attempt, so the next
        /// delete needs a new selection.
        /// </summary>
        void btnSeciliSatiriSil_Click(object sender, System.EventArgs e)
        {
            if (secilenSatirID != "")
            {
                if (ws.EvrakKilitlimi("cha_kilitli", "CARI_HESAP_HAREKETLERI", "WHERE cha_Guid=N'" + SqlMetin(secilenSatirID) + "'"))
                {
                    System.Windows.Forms.MessageBox.Show("Seçilen olduğunuz bu evrak kilitlidir. İşlem Yapamazsınız!!!!", "UYARI", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    tabControl1.SelectedIndex = 0;
                }
                else
                {
                    if (System.Windows.Forms.MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, "DELETE FROM CARI_HESAP_HAREKETLERI WHERE cha_Guid='" + SqlMetin(secilenSatirID) + "'"))
                        {
                            EvrakDetayYukle();
                        }
                    }
                }
                secilenSatirID = "";
            }
        }
        /// <summary>
        /// Opening the list tab reloads rows and the balance first, and then the lock and due-date
        /// check runs. The check runs on every tab except the header.
        /// </summary>
        void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (tabControl1.SelectedIndex == 2)
            {
                EvrakDetayYukle();
                lblBakiye.Text = "Bakiye : " + String.Format("{0:0.00}", ws.MusteriBakiye(txtMusteriKodu.Text, 0)) + "-TL";
            }
            if (tabControl1.SelectedIndex > 0)
            {
                EvrakKilitKontrolIslemleri();
            }
        }
        /// <summary>
        /// Resets the static customer code and the per-form selections so the next opening starts
        /// clean.
        /// </summary>
        void frmTerminalTahsilat_Closed(object sender, System.EventArgs e)
        {
            gelenMusteriKodu = "";
            yeniEvrakmi = true;
            secilenSatirID = "";
            secilenSorumlulukMerkezi = "";
            secilenPlasiyerKodu = "";
        }
        /// <summary>
        /// Toggles the on-screen keyboard on each click.
        /// </summary>
        void pictureKlavye2_Click(object sender, System.EventArgs e)
        {
            if (inputPanel1.Enabled) inputPanel1.Enabled = false;
            else
            {
                inputPanel1.Enabled = true;
            }
        }
        /// <summary>
        /// Closing raises Closed, which resets the shared customer code.
        /// </summary>
        void btnKapat_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
