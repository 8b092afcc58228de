/*
 * Looks up a stock item in a local SQL Server CE database and lets the user edit its six
 * shelf-location slots, save them, and queue and transfer label records. urunBul runs the lookup
 * by barcode, shelf text or stock code and fills the form's controls from the result.
 * btnGuncelle_Click joins the six shelf boxes with '/' and writes the same string both remotely,
 * through SqlCeRemoteDataAccess.SubmitSql, and to the local TBLSTSABIT. btnEtiketYazdir_Click adds
 * a row to the local MBTETIKET table and then calls etiketAktar, which copies every queued row to
 * the remote ZZZ_MBTETIKET table and deletes each one locally. The checkbox picks which URL these
 * transfers use and writes it back to the static FrmGiris field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace DalreTix
{
    public class frmRaf : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtStokKodu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtRafNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblStokAdi;
        private System.Windows.Forms.TextBox txtBarkod4;
        private System.Windows.Forms.TextBox txtBarkod3;
        private System.Windows.Forms.TextBox txtBarkod2;
        private System.Windows.Forms.TextBox txtBarkod1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.Button btnGuncelle;
        private System.Windows.Forms.TextBox txtRaf6;
        private System.Windows.Forms.TextBox txtRaf5;
        private System.Windows.Forms.TextBox txtRaf4;
        private System.Windows.Forms.TextBox txtRaf3;
        private System.Windows.Forms.TextBox txtRaf2;
        private System.Windows.Forms.TextBox txtRaf1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkBaglantiTuru;
        private System.Windows.Forms.ComboBox cmbStokKodu;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnGoster;
        private System.Windows.Forms.Button btnEtiketYazdir;
        private System.Windows.Forms.TextBox txtMiktar;
        private System.Windows.Forms.Label label7;
        /// <summary> 
        /// Gerekli tasarımcı değişkeni.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The three URL fields are copied from static FrmGiris values when the form is built;
        /// kullanilacakUrl is the one passed to the connection test, and
        /// chkBaglantiTipi_CheckStateChanged swaps it between the other two.
        /// </summary>
        public string yerelUrlAdresi = FrmGiris.lokalUrlSSCESA;
        public string uzakUrlAdresi = FrmGiris.uzakUrlSSCESA;
        public string kullanilacakUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
        /// <summary>
        /// A new instance is created for each remote submit; btnGuncelle_Click sets it back to null
        /// afterwards.
        /// </summary>
        System.Data.SqlServerCe.SqlCeRemoteDataAccess rda = null;
        /// <summary>
        /// Only etiketAktar writes this field; btnGuncelle_Click declares a local variable with the
        /// same name, which hides it.
        /// </summary>
        public int baglantiVarmi = 0;
        public frmRaf()
        {
            //
            // Windows Form Tasarımcısı desteği için bu çağrı gereklidir.
            //
            InitializeComponent();
        }

        /// <summary> 
        /// Kullanılan tüm kaynakları temizleyin.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Tasarımcısı üretimi kodu
        /// <summary>
        /// Tasarımcı desteği için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnGoster = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtMiktar = new System.Windows.Forms.TextBox();
            this.btnEtiketYazdir = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.btnGuncelle = new System.Windows.Forms.Button();
            this.txtRaf6 = new System.Windows.Forms.TextBox();
            this.txtRaf5 = new System.Windows.Forms.TextBox();
            this.txtRaf4 = new System.Windows.Forms.TextBox();
            this.txtRaf3 = new System.Windows.Forms.TextBox();
            this.txtRaf2 = new System.Windows.Forms.TextBox();
            this.txtRaf1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBarkod4 = new System.Windows.Forms.TextBox();
            this.txtBarkod3 = new System.Windows.Forms.TextBox();
            this.txtBarkod2 = new System.Windows.Forms.TextBox();
            this.txtBarkod1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblStokAdi = new System.Windows.Forms.Label();
            this.chkBaglantiTuru = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRafNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbStokKodu = new System.Windows.Forms.ComboBox();
            this.txtStokKodu = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(128)), ((System.Byte)(255)));
            this.panel1.Controls.Add(this.btnGoster);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.txtBarkod);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtRafNo);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmbStokKodu);
            this.panel1.Controls.Add(this.txtStokKodu);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(233, 265);
            // 
            // btnGoster
            // 
            this.btnGoster.Location = new System.Drawing.Point(191, 60);
            this.btnGoster.Name = "btnGoster";
            this.btnGoster.Size = new System.Drawing.Size(36, 20);
            this.btnGoster.TabIndex = 13;
            this.btnGoster.Text = "?";
            this.btnGoster.Click += new System.EventHandler(this.btnGoster_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.LimeGreen;
            this.panel2.Controls.Add(this.txtMiktar);
            this.panel2.Controls.Add(this.btnEtiketYazdir);
            this.panel2.Controls.Add(this.btnKapat);
            this.panel2.Controls.Add(this.btnGuncelle);
            this.panel2.Controls.Add(this.txtRaf6);
            this.panel2.Controls.Add(this.txtRaf5);
            this.panel2.Controls.Add(this.txtRaf4);
            this.panel2.Controls.Add(this.txtRaf3);
            this.panel2.Controls.Add(this.txtRaf2);
            this.panel2.Controls.Add(this.txtRaf1);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtBarkod4);
            this.panel2.Controls.Add(this.txtBarkod3);
            this.panel2.Controls.Add(this.txtBarkod2);
            this.panel2.Controls.Add(this.txtBarkod1);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.lblStokAdi);
            this.panel2.Controls.Add(this.chkBaglantiTuru);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Location = new System.Drawing.Point(2, 89);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(228, 173);
            // 
            // txtMiktar
            // 
            this.txtMiktar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            this.txtMiktar.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtMiktar.Location = new System.Drawing.Point(75, 131);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(72, 19);
            this.txtMiktar.TabIndex = 32;
            this.txtMiktar.Text = "1";
            // 
            // btnEtiketYazdir
            // 
            this.btnEtiketYazdir.Location = new System.Drawing.Point(76, 148);
            this.btnEtiketYazdir.Name = "btnEtiketYazdir";
            this.btnEtiketYazdir.Size = new System.Drawing.Size(72, 20);
            this.btnEtiketYazdir.TabIndex = 31;
            this.btnEtiketYazdir.Text = "Etiket";
            this.btnEtiketYazdir.Click += new System.EventHandler(this.btnEtiketYazdir_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(147, 148);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(72, 20);
            this.btnKapat.TabIndex = 27;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnGuncelle
            // 
            this.btnGuncelle.Location = new System.Drawing.Point(3, 149);
            this.btnGuncelle.Name = "btnGuncelle";
            this.btnGuncelle.Size = new System.Drawing.Size(72, 20);
            this.btnGuncelle.TabIndex = 26;
            this.btnGuncelle.Text = "Güncelle";
            this.btnGuncelle.Click += new System.EventHandler(this.btnGuncelle_Click);
            // 
            // txtRaf6
            // 
            this.txtRaf6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtRaf6.Location = new System.Drawing.Point(147, 112);
            this.txtRaf6.Name = "txtRaf6";
            this.txtRaf6.Size = new System.Drawing.Size(70, 19);
            this.txtRaf6.TabIndex = 25;
            this.txtRaf6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRaf6_KeyPress);
            // 
            // txtRaf5
            // 
            this.txtRaf5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtRaf5.Location = new System.Drawing.Point(76, 112);
            this.txtRaf5.Name = "txtRaf5";
            this.txtRaf5.Size = new System.Drawing.Size(70, 19);
            this.txtRaf5.TabIndex = 24;
            this.txtRaf5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRaf5_KeyPress);
            // 
            // txtRaf4
            // 
            this.txtRaf4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtRaf4.Location = new System.Drawing.Point(4, 112);
            this.txtRaf4.Name = "txtRaf4";
            this.txtRaf4.Size = new System.Drawing.Size(70, 19);
            this.txtRaf4.TabIndex = 23;
            this.txtRaf4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRaf4_KeyPress);
            // 
            // txtRaf3
            // 
            this.txtRaf3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtRaf3.Location = new System.Drawing.Point(147, 90);
            this.txtRaf3.Name = "txtRaf3";
            this.txtRaf3.Size = new System.Drawing.Size(70, 19);
            this.txtRaf3.TabIndex = 22;
            this.txtRaf3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRaf3_KeyPress);
            // 
            // txtRaf2
            // 
            this.txtRaf2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtRaf2.Location = new System.Drawing.Point(76, 90);
            this.txtRaf2.Name = "txtRaf2";
            this.txtRaf2.Size = new System.Drawing.Size(70, 19);
            this.txtRaf2.TabIndex = 21;
            this.txtRaf2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRaf2_KeyPress);
            // 
            // txtRaf1
            // 
            this.txtRaf1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtRaf1.Location = new System.Drawing.Point(4, 90);
            this.txtRaf1.Name = "txtRaf1";
            this.txtRaf1.Size = new System.Drawing.Size(70, 19);
            this.txtRaf1.TabIndex = 20;
            this.txtRaf1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRaf1_KeyPress);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(4, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(116, 20);
            this.label5.Text = "Ek Raf Bilgileri";
            // 
            // txtBarkod4
            // 
            this.txtBarkod4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBarkod4.Location = new System.Drawing.Point(104, 57);
            this.txtBarkod4.Name = "txtBarkod4";
            this.txtBarkod4.Size = new System.Drawing.Size(113, 19);
            this.txtBarkod4.TabIndex = 17;
            // 
            // txtBarkod3
            // 
            this.txtBarkod3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBarkod3.Location = new System.Drawing.Point(4, 57);
            this.txtBarkod3.Name = "txtBarkod3";
            this.txtBarkod3.Size = new System.Drawing.Size(94, 19);
            this.txtBarkod3.TabIndex = 14;
            // 
            // txtBarkod2
            // 
            this.txtBarkod2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBarkod2.Location = new System.Drawing.Point(104, 36);
            this.txtBarkod2.Name = "txtBarkod2";
            this.txtBarkod2.Size = new System.Drawing.Size(113, 19);
            this.txtBarkod2.TabIndex = 11;
            // 
            // txtBarkod1
            // 
            this.txtBarkod1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBarkod1.Location = new System.Drawing.Point(4, 36);
            this.txtBarkod1.Name = "txtBarkod1";
            this.txtBarkod1.Size = new System.Drawing.Size(94, 19);
            this.txtBarkod1.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(4, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 20);
            this.label4.Text = "Barkod Bilgileri";
            // 
            // lblStokAdi
            // 
            this.lblStokAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblStokAdi.Location = new System.Drawing.Point(4, 3);
            this.lblStokAdi.Name = "lblStokAdi";
            this.lblStokAdi.Size = new System.Drawing.Size(221, 20);
            this.lblStokAdi.Text = "Stok Adı";
            // 
            // chkBaglantiTuru
            // 
            this.chkBaglantiTuru.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.chkBaglantiTuru.Location = new System.Drawing.Point(142, 130);
            this.chkBaglantiTuru.Name = "chkBaglantiTuru";
            this.chkBaglantiTuru.Size = new System.Drawing.Size(80, 20);
            this.chkBaglantiTuru.TabIndex = 28;
            this.chkBaglantiTuru.Text = "Ofis Dışı";
            this.chkBaglantiTuru.CheckStateChanged += new System.EventHandler(this.chkBaglantiTipi_CheckStateChanged);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(-1, 132);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 18);
            this.label7.Text = "Etiket Miktar";
            // 
            // txtBarkod
            // 
            this.txtBarkod.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtBarkod.Location = new System.Drawing.Point(71, 21);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(113, 19);
            this.txtBarkod.TabIndex = 3;
            this.txtBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarkod_KeyPress);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(2, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.Text = "Barkod:";
            // 
            // txtRafNo
            // 
            this.txtRafNo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtRafNo.Location = new System.Drawing.Point(71, 1);
            this.txtRafNo.Name = "txtRafNo";
            this.txtRafNo.Size = new System.Drawing.Size(113, 19);
            this.txtRafNo.TabIndex = 1;
            this.txtRafNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRafNo_KeyPress);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(2, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 20);
            this.label1.Text = "Raf  No:";
            // 
            // cmbStokKodu
            // 
            this.cmbStokKodu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.cmbStokKodu.Location = new System.Drawing.Point(71, 60);
            this.cmbStokKodu.Name = "cmbStokKodu";
            this.cmbStokKodu.Size = new System.Drawing.Size(113, 19);
            this.cmbStokKodu.TabIndex = 10;
            this.cmbStokKodu.SelectedIndexChanged += new System.EventHandler(this.cmbStokKodu_SelectedIndexChanged);
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtStokKodu.Location = new System.Drawing.Point(71, 40);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(113, 19);
            this.txtStokKodu.TabIndex = 6;
            this.txtStokKodu.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStokKodu_KeyPress);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(2, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 20);
            this.label3.Text = "Stok Kodu:";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(3, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 20);
            this.label6.Text = "Stok Kodu:";
            // 
            // frmRaf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 270);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Name = "frmRaf";
            this.Text = "RAF İŞLEMLERİ";
            this.Load += new System.EventHandler(this.frmRaf_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'NEIL
        /// becomes O''NEIL, so that '...O''NEIL...' is read as one string; null becomes an empty
        /// string.
        /// </summary>
        private static string sqlMetni(string deger)
        {
            if (deger == null)
                return "";
            return deger.Replace("'", "''");
        }

        private void frmRaf_Load(object sender, System.EventArgs e)
        {
            // Starts with focus in the barcode box so the first scan or typed value goes there.
            txtBarkod.Focus();
        }

        private void txtBarkod_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // KeyChar 13 is the carriage return sent by Enter; an empty box does not trigger a
            // search.
            if (e.KeyChar == 13 && txtBarkod.Text != "")
            {
                urunBul("barkod");
            }
        }

        /// <summary>
        /// tip selects the WHERE clause: "barkod" and any unknown value match STOK_KODU or any of
        /// BARKOD1–4 exactly, "raf" matches RAFYERI as a substring, and "stokKodu" matches
        /// STOK_KODU exactly. Each row read overwrites the detail controls, so with several matches
        /// the last row is shown, while every matched code is added to cmbStokKodu so another can
        /// be picked and loaded with btnGoster.
        /// </summary>
        private void urunBul(string tip)
        {
            string sql = "";
            // Holds STOK_ADI despite its name; it stays empty when no row is read, and that empty
            // value is the not-found test after the try block.
            string strOkunanRaf = "";
            string strOkunanBarkod = "";
            string strStokKodu = "";
            SqlCeConnection cn = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                cn.Open();
                if (tip == "barkod")
                {
                    strOkunanBarkod = sqlMetni(txtBarkod.Text);
                    sql = "SELECT STOK_KODU,STOK_ADI,BARKOD1,BARKOD2,BARKOD3,BARKOD4,RAFYERI FROM TBLSTSABIT WHERE (STOK_KODU='" + strOkunanBarkod + "' OR BARKOD1='" + strOkunanBarkod + "' OR BARKOD2='" + strOkunanBarkod + "' OR BARKOD3='" + strOkunanBarkod + "' OR BARKOD4='" + strOkunanBarkod + "')";
                }
                else if (tip == "raf")
                {
                    strOkunanBarkod = sqlMetni(txtRafNo.Text);
                    // A shelf value of A1 matches any RAFYERI containing A1 anywhere, such as
                    // A1/B2/, so this search can return many rows.
                    sql = "SELECT STOK_KODU,STOK_ADI,BARKOD1,BARKOD2,BARKOD3,BARKOD4,RAFYERI FROM TBLSTSABIT WHERE (RAFYERI LIKE '%" + strOkunanBarkod + "%')";
                }
                else if (tip == "stokKodu")
                {
                    strOkunanBarkod = sqlMetni(txtStokKodu.Text);
                    sql = "SELECT STOK_KODU,STOK_ADI,BARKOD1,BARKOD2,BARKOD3,BARKOD4,RAFYERI FROM TBLSTSABIT WHERE (STOK_KODU='" + strOkunanBarkod + "')";
                }
                else
                {
                    strOkunanBarkod = sqlMetni(txtBarkod.Text);
                    sql = "SELECT STOK_KODU,STOK_ADI,BARKOD1,BARKOD2,BARKOD3,BARKOD4,RAFYERI FROM TBLSTSABIT WHERE (STOK_KODU='" + strOkunanBarkod + "' OR BARKOD1='" + strOkunanBarkod + "' OR BARKOD2='" + strOkunanBarkod + "' OR BARKOD3='" + strOkunanBarkod + "' OR BARKOD4='" + strOkunanBarkod + "')";
                }
                SqlCeCommand cmd = new SqlCeCommand(sql, cn);
                SqlCeDataReader dr = cmd.ExecuteReader();
                int kactane = 0;
                // Cleared before reading so the list holds only the codes from this search.
                cmbStokKodu.Items.Clear();
                while (dr.Read())
                {
                    strStokKodu = dr["STOK_KODU"].ToString();
                    strOkunanRaf = dr["STOK_ADI"].ToString();
                    lblStokAdi.Text = strOkunanRaf;
                    txtStokKodu.Text = strStokKodu;
                    cmbStokKodu.Items.Add(strStokKodu);
                    txtBarkod1.Text = dr["BARKOD1"].ToString();
                    txtBarkod2.Text = dr["BARKOD2"].ToString();
                    txtBarkod3.Text = dr["BARKOD3"].ToString();
                    txtBarkod4.Text = dr["BARKOD4"].ToString();
                    // The nine appended slashes make sure Split returns at least six parts even
                    // when RAFYERI is empty or short. For example, A1/B2 becomes A1/B2/////////
                    // and splits into A1, B2 and empty strings, so boxes 3–6 are cleared; any part
                    // after the sixth is dropped.
                    string raf = dr["RAFYERI"].ToString() + "/////////";
                    string[] ayircik = raf.Split('/');
                    txtRaf1.Text = ayircik[0];
                    txtRaf2.Text = ayircik[1];
                    txtRaf3.Text = ayircik[2];
                    txtRaf4.Text = ayircik[3];
                    txtRaf5.Text = ayircik[4];
                    txtRaf6.Text = ayircik[5];
                    // Reselects the box that started the search so the next scan replaces its
                    // text.
                    if (tip == "barkod")
                    {
                        txtBarkod.SelectAll();
                        txtBarkod.Focus();
                    }
                    else if (tip == "stokKodu")
                    {
                        txtStokKodu.SelectAll();
                        txtStokKodu.Focus();
                    }
                    else if (tip == "raf")
                    {
                        txtRafNo.SelectAll();
                        txtRafNo.Focus();
                    }
                    kactane = kactane + 1;
                }
                dr.Close();
                cn.Close();
                // After the loop txtStokKodu holds the last row's code, and the combo shows that
                // same code.
                if (kactane > 0)
                {
                    cmbStokKodu.Text = txtStokKodu.Text;
                }
            }
            catch (SqlCeException)
            {
                cn.Close();
            }

            // Runs for every search type; it clears the detail and barcode boxes but leaves
            // txtRafNo and the combo list untouched.
            if (strOkunanRaf == "")
            {
                System.Windows.Forms.MessageBox.Show("Barkod Bulunamadı!!!");
                lblStokAdi.Text = "";
                txtStokKodu.Text = "";
                txtBarkod.Text = "";
                txtBarkod1.Text = "";
                txtBarkod2.Text = "";
                txtBarkod3.Text = "";
                txtBarkod4.Text = "";
                txtRaf1.Text = "";
                txtRaf2.Text = "";
                txtRaf3.Text = "";
                txtRaf4.Text = "";
                txtRaf5.Text = "";
                txtRaf6.Text = "";
                txtBarkod.Focus();
            }
        }

        private void txtRafNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 && txtRafNo.Text != "")
            {
                urunBul("raf");
            }
        }

        private void txtStokKodu_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 && txtStokKodu.Text != "")
            {
                urunBul("stokKodu");
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves only when Islemler.baglantiTestiRda returns 1 and the user confirms with OK. The
        /// remote UPDATE is submitted first; if it throws SqlCeException, the outer catch shows the
        /// error and the local UPDATE is never reached.
        /// </summary>
        private void btnGuncelle_Click(object sender, EventArgs e)
        {
            Islemler.TabloKontrol("TEST", FrmGiris.dosyayoluKontrolDatabase);
            int baglantiVarmi = Islemler.baglantiTestiRda(kullanilacakUrl);
            if (baglantiVarmi == 1)
            {
                try
                {
                    if (MessageBox.Show("DIKKAT! \nDIKKAT RAF BILGILERI GUNCELLENECEKTIR!!!.\nISLEMI ONAYLIYOR MUSUNUZ?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1).ToString() == "OK")
                    {
                        string SQL = "";
                        // Each slot is followed by '/', so A1, B2 and four empty boxes give
                        // A1/B2/////. urunBul splits this back into the same six values.
                        string rafNo = txtRaf1.Text + "/" + txtRaf2.Text + "/" + txtRaf3.Text + "/" + txtRaf4.Text + "/" + txtRaf5.Text + "/" + txtRaf6.Text + "/";
                        // The remote row is the TUR='D' row of TBLSTSABITEK for the code currently
                        // in txtStokKodu, so a search must have filled that box first.
                        SQL = "UPDATE TBLSTSABITEK SET KULL8S='" + sqlMetni(rafNo) + "' WHERE TUR='D' AND STOK_KODU='" + sqlMetni(txtStokKodu.Text) + "'";
                        rda = new System.Data.SqlServerCe.SqlCeRemoteDataAccess();
                        string _ConnStr = FrmGiris.ConStrSirket;
                        // Uses the static FrmGiris URL, which the checkbox handler keeps equal to
                        // kullanilacakUrl.
                        rda.InternetUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
                        rda.SubmitSql(SQL, _ConnStr);
                        rda = null;
                        SqlCeConnection cn = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                        try
                        {
                            cn.Open();
                            // The local copy gets the same string in RAFYERI, so a later urunBul
                            // shows the new shelves without a remote round trip.
                            string sql = "UPDATE TBLSTSABIT SET RAFYERI='" + sqlMetni(rafNo) + "' WHERE STOK_KODU='" + sqlMetni(txtStokKodu.Text) + "'";
                            SqlCeCommand sqlcmd = new SqlCeCommand(sql, cn);
                            sqlcmd.ExecuteNonQuery();
                            cn.Close();
                        }
                        catch (SqlCeException)
                        {
                            cn.Close();
                        }
                        MessageBox.Show("Kayıt Guncellendi!!\n");
                        // Clears the form after a save so the next item starts from an empty
                        // screen with focus on the barcode box.
                        lblStokAdi.Text = "";
                        txtStokKodu.Text = "";
                        txtBarkod.Text = "";
                        txtBarkod1.Text = "";
                        txtBarkod2.Text = "";
                        txtBarkod3.Text = "";
                        txtBarkod4.Text = "";
                        txtRaf1.Text = "";
                        txtRaf2.Text = "";
                        txtRaf3.Text = "";
                        txtRaf4.Text = "";
                        txtRaf5.Text = "";
                        txtRaf6.Text = "";
                        txtBarkod.Focus();
                    }
                }
                catch (SqlCeException SQLexp)
                {
                    MessageBox.Show("HATA KODU : " + SQLexp.Message.ToString() + SQLexp.NativeError.ToString(), " NORVELIA ");
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("BAGLANTI KURULAMIYOR\nBAGLANTINIZI KONTROL EDINIZ");
            }
        }

        /// <summary>
        /// When checked, the form uses the remote (uzak) URL, otherwise the local (yerel) one. The
        /// choice is also stored in the static FrmGiris field, which the remote-access objects in
        /// this form read as their InternetUrl.
        /// </summary>
        private void chkBaglantiTipi_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkBaglantiTuru.Checked == true)
            {
                kullanilacakUrl = uzakUrlAdresi;
            }
            else
            {
                kullanilacakUrl = yerelUrlAdresi;
            }
            FrmGiris.urlSSECESAAktarimdaKullanilacak = kullanilacakUrl;
        }

        /// <summary>
        /// Enter moves to the next shelf box, but the condition checks that txtBarkod has text, not
        /// this box, so the chain does not move while the barcode box is empty.
        /// </summary>
        private void txtRaf1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 && txtBarkod.Text != "")
            {
                txtRaf2.SelectAll();
                txtRaf2.Focus();
            }
        }

        private void txtRaf2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 && txtBarkod.Text != "")
            {
                txtRaf3.SelectAll();
                txtRaf3.Focus();
            }
        }

        private void txtRaf3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 && txtBarkod.Text != "")
            {
                txtRaf4.SelectAll();
                txtRaf4.Focus();
            }
        }

        private void txtRaf4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 && txtBarkod.Text != "")
            {
                txtRaf5.SelectAll();
                txtRaf5.Focus();
            }
        }

        private void txtRaf5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 && txtBarkod.Text != "")
            {
                txtRaf6.SelectAll();
                txtRaf6.Focus();
            }
        }

        /// <summary>
        /// The last shelf box hands focus to the update button, so Enter there can then trigger the
        /// save.
        /// </summary>
        private void txtRaf6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 && txtBarkod.Text != "")
            {
                btnGuncelle.Focus();
            }
        }

        /// <summary>
        /// Changing the selection does nothing by itself; btnGoster loads the chosen code.
        /// </summary>
        private void cmbStokKodu_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Copies the picked code into the stock-code box and runs an exact code search, which
        /// reloads the details for that item.
        /// </summary>
        private void btnGoster_Click(object sender, EventArgs e)
        {
            txtStokKodu.Text = cmbStokKodu.Text;
            urunBul("stokKodu");
        }

        /// <summary>
        /// Returns true when every character is a digit by char.IsNumber or a '.', so "12" and
        /// "1.5" pass and "-3" or "1a" fail. An empty string also returns true because the loop
        /// never runs.
        /// </summary>
        public bool IsNumeric(string numberString)
        {
            char[] characters = numberString.ToCharArray();
            for (int i = 0; i < characters.Length; i++)
            {
                if (char.IsNumber(characters[i]) == false)
                {
                    if (characters[i].ToString() != ".")
                        return false;
                }
            }
            return true;
        }

        private void btnEtiketYazdir_Click(object sender, EventArgs e)
        {
            SqlCeConnection cn = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
            try
            {
                // Together these tests accept only nonempty whole numbers: "3" passes, "2.5" fails
                // on the '.' check, and an empty stock code or quantity fails.
                if (txtStokKodu.Text != "" && txtMiktar.Text != "" && txtMiktar.Text.IndexOf('.') < 0 && IsNumeric(txtMiktar.Text))
                {
                    int terminal = Int32.Parse(FrmGiris.terminalID);
                    int miktari = Int32.Parse(txtMiktar.Text);
                    string seriNo = "";
                    string lotNo = "";
                    seriNo = "";
                    lotNo = "";

                    cn.Open();

                    int depoNoAs = 0;
                    string depoKoduAs = "0";
                    // Month first and without zero padding, built from DateTime.Today.
                    string tarih = DateTime.Today.Month.ToString() + "/" + DateTime.Today.Day.ToString() + "/" + DateTime.Today.Year.ToString();
                    // The trimmed stock code is stored as the label's BARKOD.
                    string barkodum2 = txtStokKodu.Text.TrimEnd();
                    SqlCeCommand komut1 = new SqlCeCommand("SELECT BARKOD FROM MBTETIKET WHERE BARKOD='" + sqlMetni(barkodum2) + "'", cn);
                    SqlCeDataReader kayitlar1 = komut1.ExecuteReader();
                    // DEPONO is always 0 and DEPOADI is always "0"; MIKTAR and USERCODE go in as
                    // unquoted numbers.
                    SqlCeCommand komut2 = new SqlCeCommand("INSERT INTO MBTETIKET(BARKOD,DEPONO,MIKTAR,TARIH,DEPOADI,USERCODE,TIPI,PARTINO,ETIKETTARIHI,STOKKODU,STOKADI) VALUES ('" + sqlMetni(barkodum2) + "'," + depoNoAs + "," + miktari + ",'" + tarih + "','" + depoKoduAs + "'," + terminal + ",'URUN','" + seriNo + "','" + lotNo + "','" + sqlMetni(txtStokKodu.Text) + "','" + sqlMetni(lblStokAdi.Text) + "')", cn);
                    komut2.ExecuteNonQuery();
                    kayitlar1.Close();
                    // The quantity is reset to 1 before the transfer, and etiketAktar then sends
                    // every queued row, not just the one added here.
                    txtMiktar.Text = "1";
                    etiketAktar();
                }
                else
                {
                    // Also clears the barcode box and focuses it, so the user starts again from a
                    // scan.
                    MessageBox.Show("Veri Girisi Yapilmamis", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    txtBarkod.Text = "";
                    txtBarkod.Focus();
                }
            }
            catch (SqlCeException SQLexp)
            {
                cn.Close();
                MessageBox.Show("HATA KODU : " + SQLexp.Message.ToString() + SQLexp.NativeError.ToString(), " NORVELIA ");
            }
        }


        /// <summary>
        /// Sends every row in local MBTETIKET to the remote ZZZ_MBTETIKET, deleting each local row
        /// right after its SubmitSql returns. Rows are inserted with AKTIF=0 and a shared TAKIPID,
        /// and one final UPDATE sets AKTIF=1 for that TAKIPID, so a batch stopped by an exception
        /// keeps AKTIF=0 for the rows already sent. Rows left locally after a cancel or failure are
        /// picked up by the next call.
        /// </summary>
        private void etiketAktar()
        {
            Islemler.TabloKontrol("TEST", FrmGiris.dosyayoluKontrolDatabase);
            baglantiVarmi = Islemler.baglantiTestiRda(kullanilacakUrl);
            if (baglantiVarmi == 1)
            {
                SqlCeConnection cn = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                try
                {
                    if (MessageBox.Show("DIKKAT! \nETIKET LISTESI VERI TABANINA(NORVELIA) AKTARILACAKTIR.\nISLEMI ONAYLIYOR MUSUNUZ?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1).ToString() == "OK")
                    {
                        int takipID = 0;
                        // Whole seconds of DateTime.Now.Ticks, reduced modulo int.MaxValue so the
                        // value fits in an int; it tags every row sent in this call.
                        takipID = (int)((DateTime.Now.Ticks / TimeSpan.TicksPerSecond) % int.MaxValue);
                        cn.Open();
                        SqlCeCommand komut1 = new SqlCeCommand("Select * FROM MBTETIKET", cn);
                        rda = new System.Data.SqlServerCe.SqlCeRemoteDataAccess();
                        string _ConnStr = FrmGiris.ConStrSirket;
                        rda.InternetUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
                        rda.LocalConnectionString = "Data Source=" + FrmGiris.dosyayoluHareketDatabase;
                        SqlCeDataReader kayitlar1 = komut1.ExecuteReader();
                        while (kayitlar1.Read())
                        {
                            // DEPONO is sent as 0 and AKTIF as 0 whatever the local row holds; the
                            // AKTIF value is changed only by the UPDATE after the loop.
                            string SQL = "INSERT INTO ZZZ_MBTETIKET (BARKOD,DEPOADI,DEPONO,MIKTAR,TARIH,USERCODE,AKTIF,TIPI,TAKIPID,PARTINO,ETIKETTARIHI) VALUES ('" + sqlMetni(kayitlar1["BARKOD"].ToString()) + "','" + sqlMetni(kayitlar1["DEPOADI"].ToString()) + "',0," + kayitlar1["MIKTAR"].ToString() + ",'" + sqlMetni(kayitlar1["TARIH"].ToString()) + "'," + kayitlar1["USERCODE"].ToString() + ",0,'" + sqlMetni(kayitlar1["TIPI"].ToString()) + "'," + takipID + ",'" + sqlMetni(kayitlar1["PARTINO"].ToString()) + "','" + sqlMetni(kayitlar1["ETIKETTARIHI"].ToString()) + "')";
                            rda.SubmitSql(SQL, _ConnStr);
                            // Deleting by BARKOD and ID removes only the row just sent, even when
                            // several queued rows share a barcode.
                            komut1 = new SqlCeCommand("DELETE FROM MBTETIKET WHERE BARKOD='" + sqlMetni(kayitlar1["BARKOD"].ToString()) + "' AND ID=" + kayitlar1["ID"].ToString(), cn);
                            komut1.ExecuteNonQuery();
                        }
                        kayitlar1.Close();
                        string SQL12 = "UPDATE ZZZ_MBTETIKET SET AKTIF=1 WHERE TAKIPID=" + takipID;
                        rda.SubmitSql(SQL12, _ConnStr);
                        komut1 = new SqlCeCommand("Select * FROM MBTETIKET", cn);
                        SqlCeDataReader kayitlar2 = komut1.ExecuteReader();
                        // Any row still in the local table after the loop is reported as a failed
                        // transfer.
                        if (kayitlar2.Read())
                        {
                            MessageBox.Show("Etiket Listesi Veritabanina Aktarilamadi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        }
                        else
                            MessageBox.Show("Etiket Sayim Listesi Veritabani Aktarildi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        kayitlar2.Close();
                        cn.Close();
                    }
                    else
                    {
                        // On cancel the queued rows stay in MBTETIKET, and the next call to this
                        // method sends them.
                        MessageBox.Show("Etiket Listesi Veritabanina Aktarilamadi", "NORVELIA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    txtBarkod.Focus();
                }
                catch (SqlCeException SQLexp)
                {
                    cn.Close();
                    MessageBox.Show("HATA KODU : " + SQLexp.Message.ToString() + SQLexp.NativeError.ToString(), " NORVELIA ");
                }
            }
            else
            {
                MessageBox.Show("BAGLANTI KURULAMIYOR\nBAGLANTINIZI KONTROL EDINIZ");
            }
        }

    }
}
