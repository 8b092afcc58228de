namespace WS.Siparis.Kontrollu
{
    partial class frmTerminalKontrolluSevkSerili
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalKontrolluSevkSerili));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnIslemeOnlineDevamEt = new System.Windows.Forms.Button();
            this.lblUnvan = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblCariKodu = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtEvrakSira = new intTextBox();
            this.lblSiparisSeri = new System.Windows.Forms.Label();
            this.txtEvrakSeri = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lblKalan = new System.Windows.Forms.Label();
            this.dataGridSatirlar = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyleEvrak = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.btnKlavyeAcKapa = new System.Windows.Forms.Button();
            this.pictureBoxKapat = new System.Windows.Forms.PictureBox();
            this.pictureBoxKaydet = new System.Windows.Forms.PictureBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.lvListeSeriHizliGiris = new System.Windows.Forms.ListView();
            this.columnHeaderSeri = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAdresi = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStokKoduSeri = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderKaydedildi = new System.Windows.Forms.ColumnHeader();
            this.lblToplam = new System.Windows.Forms.Label();
            this.txtSeriNumarasi = new System.Windows.Forms.TextBox();
            this.lblSonOkutulanSeriStokKodu = new System.Windows.Forms.Label();
            this.chkCikar = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(1, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(237, 271);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnIslemeOnlineDevamEt);
            this.tabPage1.Controls.Add(this.lblUnvan);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.lblCariKodu);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.txtEvrakSira);
            this.tabPage1.Controls.Add(this.lblSiparisSeri);
            this.tabPage1.Controls.Add(this.txtEvrakSeri);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(229, 242);
            this.tabPage1.Text = "Evrak Bilgisi";
            // 
            // btnIslemeOnlineDevamEt
            // 
            this.btnIslemeOnlineDevamEt.Location = new System.Drawing.Point(3, 182);
            this.btnIslemeOnlineDevamEt.Name = "btnIslemeOnlineDevamEt";
            this.btnIslemeOnlineDevamEt.Size = new System.Drawing.Size(223, 20);
            this.btnIslemeOnlineDevamEt.TabIndex = 13;
            this.btnIslemeOnlineDevamEt.Text = "İşleme Online Devam Et";
            this.btnIslemeOnlineDevamEt.Visible = false;
            this.btnIslemeOnlineDevamEt.Click += new System.EventHandler(this.btnIslemeOnlineDevamEt_Click);
            // 
            // lblUnvan
            // 
            this.lblUnvan.Location = new System.Drawing.Point(3, 116);
            this.lblUnvan.Name = "lblUnvan";
            this.lblUnvan.Size = new System.Drawing.Size(223, 45);
            this.lblUnvan.Text = "ABC OTOMOTİV SAN.TİC.LTD.ŞTİ.";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(3, 96);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 20);
            this.label5.Text = "Ünvan";
            // 
            // lblCariKodu
            // 
            this.lblCariKodu.Location = new System.Drawing.Point(80, 76);
            this.lblCariKodu.Name = "lblCariKodu";
            this.lblCariKodu.Size = new System.Drawing.Size(146, 20);
            this.lblCariKodu.Text = "120.00.111010";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(2, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 20);
            this.label4.Text = "Cari Kodu :";
            // 
            // txtEvrakSira
            // 
            this.txtEvrakSira.Location = new System.Drawing.Point(102, 29);
            this.txtEvrakSira.Name = "txtEvrakSira";
            this.txtEvrakSira.ReadOnly = true;
            this.txtEvrakSira.Size = new System.Drawing.Size(124, 20);
            this.txtEvrakSira.TabIndex = 8;
            // 
            // lblSiparisSeri
            // 
            this.lblSiparisSeri.Location = new System.Drawing.Point(80, 56);
            this.lblSiparisSeri.Name = "lblSiparisSeri";
            this.lblSiparisSeri.Size = new System.Drawing.Size(146, 20);
            this.lblSiparisSeri.Text = "WEB";
            // 
            // txtEvrakSeri
            // 
            this.txtEvrakSeri.Location = new System.Drawing.Point(102, 3);
            this.txtEvrakSeri.Name = "txtEvrakSeri";
            this.txtEvrakSeri.ReadOnly = true;
            this.txtEvrakSeri.Size = new System.Drawing.Size(124, 23);
            this.txtEvrakSeri.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(1, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 20);
            this.label1.Text = "Sipariş Seri :";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(1, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 20);
            this.label3.Text = "İrsaliye Sira:";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(1, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(104, 20);
            this.label2.Text = "İrsaliye Seri:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tabControl2);
            this.tabPage2.Controls.Add(this.txtSeriNumarasi);
            this.tabPage2.Controls.Add(this.lblSonOkutulanSeriStokKodu);
            this.tabPage2.Controls.Add(this.chkCikar);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(229, 242);
            this.tabPage2.Text = "Detay";
            // 
            // tabControl2
            // 
            this.tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Location = new System.Drawing.Point(0, 46);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(229, 196);
            this.tabControl2.TabIndex = 3;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lblKalan);
            this.tabPage3.Controls.Add(this.dataGridSatirlar);
            this.tabPage3.Controls.Add(this.btnKlavyeAcKapa);
            this.tabPage3.Controls.Add(this.pictureBoxKapat);
            this.tabPage3.Controls.Add(this.pictureBoxKaydet);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(221, 167);
            this.tabPage3.Text = "Satırlar";
            // 
            // lblKalan
            // 
            this.lblKalan.Location = new System.Drawing.Point(34, 141);
            this.lblKalan.Name = "lblKalan";
            this.lblKalan.Size = new System.Drawing.Size(100, 20);
            this.lblKalan.Text = "Kalan :0";
            // 
            // dataGridSatirlar
            // 
            this.dataGridSatirlar.BackColor = System.Drawing.Color.MistyRose;
            this.dataGridSatirlar.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dataGridSatirlar.ForeColor = System.Drawing.Color.Blue;
            this.dataGridSatirlar.GridLineColor = System.Drawing.Color.OrangeRed;
            this.dataGridSatirlar.HeaderBackColor = System.Drawing.Color.LightSalmon;
            this.dataGridSatirlar.HeaderForeColor = System.Drawing.Color.Lime;
            this.dataGridSatirlar.Location = new System.Drawing.Point(1, 4);
            this.dataGridSatirlar.Name = "dataGridSatirlar";
            this.dataGridSatirlar.SelectionBackColor = System.Drawing.Color.Indigo;
            this.dataGridSatirlar.SelectionForeColor = System.Drawing.Color.GreenYellow;
            this.dataGridSatirlar.Size = new System.Drawing.Size(219, 131);
            this.dataGridSatirlar.TabIndex = 10;
            this.dataGridSatirlar.TableStyles.Add(this.dataGridTableStyleEvrak);
            // 
            // dataGridTableStyleEvrak
            // 
            this.dataGridTableStyleEvrak.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyleEvrak.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyleEvrak.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
            this.dataGridTableStyleEvrak.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
            this.dataGridTableStyleEvrak.GridColumnStyles.Add(this.dataGridTextBoxColumn5);
            this.dataGridTableStyleEvrak.MappingName = "KONTROLEVRAKLARIM";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "S.Kodu";
            this.dataGridTextBoxColumn1.MappingName = "STOKKODU";
            this.dataGridTextBoxColumn1.Width = 75;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "Mik";
            this.dataGridTextBoxColumn2.MappingName = "MIKTAR";
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "T.Mik";
            this.dataGridTextBoxColumn3.MappingName = "TESLIMMIKTAR";
            this.dataGridTextBoxColumn3.Width = 65;
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "Brm";
            this.dataGridTextBoxColumn4.MappingName = "BIRIMADI";
            // 
            // dataGridTextBoxColumn5
            // 
            this.dataGridTextBoxColumn5.Format = "";
            this.dataGridTextBoxColumn5.FormatInfo = null;
            this.dataGridTextBoxColumn5.HeaderText = "S.Adı";
            this.dataGridTextBoxColumn5.MappingName = "STOKADI";
            this.dataGridTextBoxColumn5.Width = 200;
            // 
            // btnKlavyeAcKapa
            // 
            this.btnKlavyeAcKapa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKlavyeAcKapa.Location = new System.Drawing.Point(194, 139);
            this.btnKlavyeAcKapa.Name = "btnKlavyeAcKapa";
            this.btnKlavyeAcKapa.Size = new System.Drawing.Size(26, 27);
            this.btnKlavyeAcKapa.TabIndex = 4;
            this.btnKlavyeAcKapa.Text = "klv";
            this.btnKlavyeAcKapa.Click += new System.EventHandler(this.btnKlavyeAcKapa_Click);
            // 
            // pictureBoxKapat
            // 
            this.pictureBoxKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKapat.Image")));
            this.pictureBoxKapat.Location = new System.Drawing.Point(2, 140);
            this.pictureBoxKapat.Name = "pictureBoxKapat";
            this.pictureBoxKapat.Size = new System.Drawing.Size(26, 26);
            this.pictureBoxKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKapat.Click += new System.EventHandler(this.pictureBoxKapat_Click);
            // 
            // pictureBoxKaydet
            // 
            this.pictureBoxKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxKaydet.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKaydet.Image")));
            this.pictureBoxKaydet.Location = new System.Drawing.Point(167, 141);
            this.pictureBoxKaydet.Name = "pictureBoxKaydet";
            this.pictureBoxKaydet.Size = new System.Drawing.Size(26, 26);
            this.pictureBoxKaydet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKaydet.Click += new System.EventHandler(this.pictureBoxKaydet_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.lvListeSeriHizliGiris);
            this.tabPage4.Controls.Add(this.lblToplam);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(221, 167);
            this.tabPage4.Text = "Seriler";
            // 
            // lvListeSeriHizliGiris
            // 
            this.lvListeSeriHizliGiris.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvListeSeriHizliGiris.Columns.Add(this.columnHeaderSeri);
            this.lvListeSeriHizliGiris.Columns.Add(this.columnHeaderAdresi);
            this.lvListeSeriHizliGiris.Columns.Add(this.columnHeaderStokKoduSeri);
            this.lvListeSeriHizliGiris.Columns.Add(this.columnHeaderKaydedildi);
            this.lvListeSeriHizliGiris.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListeSeriHizliGiris.FullRowSelect = true;
            this.lvListeSeriHizliGiris.Location = new System.Drawing.Point(0, 15);
            this.lvListeSeriHizliGiris.Name = "lvListeSeriHizliGiris";
            this.lvListeSeriHizliGiris.Size = new System.Drawing.Size(218, 149);
            this.lvListeSeriHizliGiris.TabIndex = 7;
            this.lvListeSeriHizliGiris.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderSeri
            // 
            this.columnHeaderSeri.Text = "Seri Numarasi";
            this.columnHeaderSeri.Width = 220;
            // 
            // columnHeaderAdresi
            // 
            this.columnHeaderAdresi.Text = "Adres";
            this.columnHeaderAdresi.Width = 60;
            // 
            // columnHeaderStokKoduSeri
            // 
            this.columnHeaderStokKoduSeri.Text = "Stok Kodu";
            this.columnHeaderStokKoduSeri.Width = 200;
            // 
            // columnHeaderKaydedildi
            // 
            this.columnHeaderKaydedildi.Text = "Kaydedildi";
            this.columnHeaderKaydedildi.Width = 60;
            // 
            // lblToplam
            // 
            this.lblToplam.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblToplam.ForeColor = System.Drawing.Color.Navy;
            this.lblToplam.Location = new System.Drawing.Point(-1, -1);
            this.lblToplam.Name = "lblToplam";
            this.lblToplam.Size = new System.Drawing.Size(146, 20);
            this.lblToplam.Text = "Toplam:0";
            // 
            // txtSeriNumarasi
            // 
            this.txtSeriNumarasi.Location = new System.Drawing.Point(58, 2);
            this.txtSeriNumarasi.Name = "txtSeriNumarasi";
            this.txtSeriNumarasi.Size = new System.Drawing.Size(168, 23);
            this.txtSeriNumarasi.TabIndex = 1;
            this.txtSeriNumarasi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSeriNumarasi_KeyDown);
            // 
            // lblSonOkutulanSeriStokKodu
            // 
            this.lblSonOkutulanSeriStokKodu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblSonOkutulanSeriStokKodu.ForeColor = System.Drawing.Color.Navy;
            this.lblSonOkutulanSeriStokKodu.Location = new System.Drawing.Point(3, 25);
            this.lblSonOkutulanSeriStokKodu.Name = "lblSonOkutulanSeriStokKodu";
            this.lblSonOkutulanSeriStokKodu.Size = new System.Drawing.Size(152, 20);
            this.lblSonOkutulanSeriStokKodu.Text = "Seri Okut";
            // 
            // chkCikar
            // 
            this.chkCikar.Location = new System.Drawing.Point(161, 24);
            this.chkCikar.Name = "chkCikar";
            this.chkCikar.Size = new System.Drawing.Size(61, 20);
            this.chkCikar.TabIndex = 2;
            this.chkCikar.Text = "Çıkar";
            this.chkCikar.CheckStateChanged += new System.EventHandler(this.chkCikar_CheckStateChanged);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label6.Location = new System.Drawing.Point(3, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 20);
            this.label6.Text = "Barkod :";
            // 
            // frmTerminalKontrolluSevkSerili
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmTerminalKontrolluSevkSerili";
            this.Text = "KABUL/SEVK İŞLEMLERİ";
            this.Load += new System.EventHandler(this.frmTerminalKontrolluSevkSerili_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSiparisSeri;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtEvrakSeri;
        private System.Windows.Forms.Label lblUnvan;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblCariKodu;
        private System.Windows.Forms.Label label4;
        private intTextBox txtEvrakSira;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.CheckBox chkCikar;
        private System.Windows.Forms.TextBox txtSeriNumarasi;
        private System.Windows.Forms.ListView lvListeSeriHizliGiris;
        private System.Windows.Forms.ColumnHeader columnHeaderSeri;
        private System.Windows.Forms.ColumnHeader columnHeaderAdresi;
        private System.Windows.Forms.ColumnHeader columnHeaderStokKoduSeri;
        private System.Windows.Forms.ColumnHeader columnHeaderKaydedildi;
        private System.Windows.Forms.Button btnKlavyeAcKapa;
        private System.Windows.Forms.PictureBox pictureBoxKapat;
        private System.Windows.Forms.PictureBox pictureBoxKaydet;
        private System.Windows.Forms.Label lblSonOkutulanSeriStokKodu;
        private System.Windows.Forms.Label lblToplam;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.DataGrid dataGridSatirlar;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyleEvrak;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
        private System.Windows.Forms.Button btnIslemeOnlineDevamEt;
        private System.Windows.Forms.Label lblKalan;
    }
}
