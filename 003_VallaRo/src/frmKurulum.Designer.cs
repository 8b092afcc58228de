namespace VallaRo
{
    partial class frmKurulum
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblAktarimMesaj = new System.Windows.Forms.Label();
            this.lvListe = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBoxLisans = new System.Windows.Forms.GroupBox();
            this.lblFirmaAdi = new System.Windows.Forms.Label();
            this.txtFirmaAdi = new System.Windows.Forms.TextBox();
            this.lblVergiNumarasi = new System.Windows.Forms.Label();
            this.txtVergiDairesi = new System.Windows.Forms.TextBox();
            this.txtVergiNumarasi = new System.Windows.Forms.TextBox();
            this.lblEPosta = new System.Windows.Forms.Label();
            this.txtEPosta = new System.Windows.Forms.TextBox();
            this.lblTelefon = new System.Windows.Forms.Label();
            this.txtTelefon = new System.Windows.Forms.TextBox();
            this.lbltelefonFormati = new System.Windows.Forms.Label();
            this.lblUlke = new System.Windows.Forms.Label();
            this.txtUlke = new System.Windows.Forms.TextBox();
            this.lblSehir = new System.Windows.Forms.Label();
            this.txtSehir = new System.Windows.Forms.TextBox();
            this.lblSirketAdi = new System.Windows.Forms.Label();
            this.txtSirketAdi = new System.Windows.Forms.TextBox();
            this.lblIpAdresi = new System.Windows.Forms.Label();
            this.txtIpAdresi = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLisansNumarasi = new System.Windows.Forms.TextBox();
            this.btnLisansNumarasiAl = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Size = new System.Drawing.Size(640, 230);
            this.panel1.Name = "panel1";
            // 
            // lblAktarimMesaj
            // 
            this.lblAktarimMesaj.Location = new System.Drawing.Point(12, 8);
            this.lblAktarimMesaj.Name = "lblAktarimMesaj";
            this.lblAktarimMesaj.AutoSize = true;
            this.lblAktarimMesaj.Text = "";
            // 
            // lvListe
            // 
            this.lvListe.Location = new System.Drawing.Point(12, 30);
            this.lvListe.Size = new System.Drawing.Size(616, 190);
            this.lvListe.Name = "lvListe";
            this.lvListe.View = System.Windows.Forms.View.Details;
            this.lvListe.FullRowSelect = true;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "İşlem";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Açıklama";
            this.columnHeader2.Width = 400;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 230);
            this.panel2.Size = new System.Drawing.Size(640, 330);
            this.panel2.Name = "panel2";
            // 
            // groupBoxLisans
            // 
            this.groupBoxLisans.Location = new System.Drawing.Point(12, 6);
            this.groupBoxLisans.Size = new System.Drawing.Size(616, 280);
            this.groupBoxLisans.Name = "groupBoxLisans";
            this.groupBoxLisans.Text = "Lisans Bilgileri";
            // 
            // lblFirmaAdi
            // 
            this.lblFirmaAdi.Location = new System.Drawing.Point(12, 25);
            this.lblFirmaAdi.Name = "lblFirmaAdi";
            this.lblFirmaAdi.AutoSize = true;
            this.lblFirmaAdi.Text = "Firma Adı";
            // 
            // txtFirmaAdi
            // 
            this.txtFirmaAdi.Location = new System.Drawing.Point(140, 22);
            this.txtFirmaAdi.Size = new System.Drawing.Size(250, 20);
            this.txtFirmaAdi.Name = "txtFirmaAdi";
            // 
            // lblVergiNumarasi
            // 
            this.lblVergiNumarasi.Location = new System.Drawing.Point(12, 52);
            this.lblVergiNumarasi.Name = "lblVergiNumarasi";
            this.lblVergiNumarasi.AutoSize = true;
            this.lblVergiNumarasi.Text = "Vergi Dairesi / No";
            // 
            // txtVergiDairesi
            // 
            this.txtVergiDairesi.Location = new System.Drawing.Point(140, 49);
            this.txtVergiDairesi.Size = new System.Drawing.Size(150, 20);
            this.txtVergiDairesi.Name = "txtVergiDairesi";
            // 
            // txtVergiNumarasi
            // 
            this.txtVergiNumarasi.Location = new System.Drawing.Point(300, 49);
            this.txtVergiNumarasi.Size = new System.Drawing.Size(150, 20);
            this.txtVergiNumarasi.Name = "txtVergiNumarasi";
            // 
            // lblEPosta
            // 
            this.lblEPosta.Location = new System.Drawing.Point(12, 79);
            this.lblEPosta.Name = "lblEPosta";
            this.lblEPosta.AutoSize = true;
            this.lblEPosta.Text = "E Posta";
            // 
            // txtEPosta
            // 
            this.txtEPosta.Location = new System.Drawing.Point(140, 76);
            this.txtEPosta.Size = new System.Drawing.Size(250, 20);
            this.txtEPosta.Name = "txtEPosta";
            // 
            // lblTelefon
            // 
            this.lblTelefon.Location = new System.Drawing.Point(12, 106);
            this.lblTelefon.Name = "lblTelefon";
            this.lblTelefon.AutoSize = true;
            this.lblTelefon.Text = "Telefon";
            // 
            // txtTelefon
            // 
            this.txtTelefon.Location = new System.Drawing.Point(140, 103);
            this.txtTelefon.Size = new System.Drawing.Size(250, 20);
            this.txtTelefon.Name = "txtTelefon";
            // 
            // lbltelefonFormati
            // 
            this.lbltelefonFormati.Location = new System.Drawing.Point(400, 106);
            this.lbltelefonFormati.Name = "lbltelefonFormati";
            this.lbltelefonFormati.AutoSize = true;
            this.lbltelefonFormati.Text = "(5XX) XXX XX XX";
            // 
            // lblUlke
            // 
            this.lblUlke.Location = new System.Drawing.Point(12, 133);
            this.lblUlke.Name = "lblUlke";
            this.lblUlke.AutoSize = true;
            this.lblUlke.Text = "Ülke";
            // 
            // txtUlke
            // 
            this.txtUlke.Location = new System.Drawing.Point(140, 130);
            this.txtUlke.Size = new System.Drawing.Size(250, 20);
            this.txtUlke.Name = "txtUlke";
            // 
            // lblSehir
            // 
            this.lblSehir.Location = new System.Drawing.Point(12, 160);
            this.lblSehir.Name = "lblSehir";
            this.lblSehir.AutoSize = true;
            this.lblSehir.Text = "Şehir";
            // 
            // txtSehir
            // 
            this.txtSehir.Location = new System.Drawing.Point(140, 157);
            this.txtSehir.Size = new System.Drawing.Size(250, 20);
            this.txtSehir.Name = "txtSehir";
            // 
            // lblSirketAdi
            // 
            this.lblSirketAdi.Location = new System.Drawing.Point(12, 187);
            this.lblSirketAdi.Name = "lblSirketAdi";
            this.lblSirketAdi.AutoSize = true;
            this.lblSirketAdi.Text = "Mikro Şirket";
            // 
            // txtSirketAdi
            // 
            this.txtSirketAdi.Location = new System.Drawing.Point(140, 184);
            this.txtSirketAdi.Size = new System.Drawing.Size(250, 20);
            this.txtSirketAdi.Name = "txtSirketAdi";
            // 
            // lblIpAdresi
            // 
            this.lblIpAdresi.Location = new System.Drawing.Point(12, 214);
            this.lblIpAdresi.Name = "lblIpAdresi";
            this.lblIpAdresi.AutoSize = true;
            this.lblIpAdresi.Text = "IP Adresi";
            // 
            // txtIpAdresi
            // 
            this.txtIpAdresi.Location = new System.Drawing.Point(140, 211);
            this.txtIpAdresi.Size = new System.Drawing.Size(250, 20);
            this.txtIpAdresi.Name = "txtIpAdresi";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 241);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "Lisans Numarası";
            // 
            // txtLisansNumarasi
            // 
            this.txtLisansNumarasi.Location = new System.Drawing.Point(140, 238);
            this.txtLisansNumarasi.Size = new System.Drawing.Size(250, 20);
            this.txtLisansNumarasi.Name = "txtLisansNumarasi";
            this.txtLisansNumarasi.ReadOnly = true;
            // 
            // btnLisansNumarasiAl
            // 
            this.btnLisansNumarasiAl.Location = new System.Drawing.Point(360, 292);
            this.btnLisansNumarasiAl.Size = new System.Drawing.Size(170, 28);
            this.btnLisansNumarasiAl.Name = "btnLisansNumarasiAl";
            this.btnLisansNumarasiAl.Text = "Lisans Numarası Al / Kur";
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(540, 292);
            this.btnKapat.Size = new System.Drawing.Size(88, 28);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Text = "Kapat";
            this.panel1.Controls.Add(this.lblAktarimMesaj);
            this.panel1.Controls.Add(this.lvListe);
            this.lvListe.Columns.Add(this.columnHeader1);
            this.lvListe.Columns.Add(this.columnHeader2);
            this.panel2.Controls.Add(this.groupBoxLisans);
            this.groupBoxLisans.Controls.Add(this.lblFirmaAdi);
            this.groupBoxLisans.Controls.Add(this.txtFirmaAdi);
            this.groupBoxLisans.Controls.Add(this.lblVergiNumarasi);
            this.groupBoxLisans.Controls.Add(this.txtVergiDairesi);
            this.groupBoxLisans.Controls.Add(this.txtVergiNumarasi);
            this.groupBoxLisans.Controls.Add(this.lblEPosta);
            this.groupBoxLisans.Controls.Add(this.txtEPosta);
            this.groupBoxLisans.Controls.Add(this.lblTelefon);
            this.groupBoxLisans.Controls.Add(this.txtTelefon);
            this.groupBoxLisans.Controls.Add(this.lbltelefonFormati);
            this.groupBoxLisans.Controls.Add(this.lblUlke);
            this.groupBoxLisans.Controls.Add(this.txtUlke);
            this.groupBoxLisans.Controls.Add(this.lblSehir);
            this.groupBoxLisans.Controls.Add(this.txtSehir);
            this.groupBoxLisans.Controls.Add(this.lblSirketAdi);
            this.groupBoxLisans.Controls.Add(this.txtSirketAdi);
            this.groupBoxLisans.Controls.Add(this.lblIpAdresi);
            this.groupBoxLisans.Controls.Add(this.txtIpAdresi);
            this.groupBoxLisans.Controls.Add(this.label2);
            this.groupBoxLisans.Controls.Add(this.txtLisansNumarasi);
            this.panel2.Controls.Add(this.btnLisansNumarasiAl);
            this.panel2.Controls.Add(this.btnKapat);
            this.btnLisansNumarasiAl.Click += new System.EventHandler(this.btnLisansNumarasiAl_Click);
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            this.Load += new System.EventHandler(this.frmKurulum_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKurulum_KeyDown);
            // 
            // frmKurulum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 560);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.KeyPreview = true;
            this.Name = "frmKurulum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yeni Şirket Kurulumu";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
