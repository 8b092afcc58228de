// The designer part of frmAdamGibisayim is missing from the sources; this InitializeComponent creates
// every control the class declares, wires the handlers named after them, and lays the
// fields out in one scrolling panel (the original layout is not known).
namespace DalreTix
{
    public partial class frmAdamGibisayim
    {
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1, tabPage2, tabPage3;
        private System.Windows.Forms.ComboBox cmbSube, cmbSubeKodu, cmbDepo, cmbDepoKodu, cmbProjeKodu;
        private System.Windows.Forms.Label lblDepolar, lblBaglanti, lblKayitSayisi;
        private System.Windows.Forms.TextBox txtFisNo, txtAdres, txtYerlesimTarihi, txtBarkod, txtUrunKodu, txtUrunAdi, txtSeriNo, txtMiktar, txtUretimTarihi;
        private System.Windows.Forms.DateTimePicker dtpTarih;
        private System.Windows.Forms.CheckBox chkSeriOkuma;
        private System.Windows.Forms.Button btnDuzelt, btnKapat;
        private System.Windows.Forms.DataGrid dgSayim, dgAdres;
        private System.Windows.Forms.ContextMenu popup;
        private System.Windows.Forms.MenuItem mnuDuzelt, mnuSil;
        private System.Windows.Forms.FlowLayoutPanel pnlIcerik;

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.cmbSube = new System.Windows.Forms.ComboBox();
            this.cmbSubeKodu = new System.Windows.Forms.ComboBox();
            this.cmbDepo = new System.Windows.Forms.ComboBox();
            this.cmbDepoKodu = new System.Windows.Forms.ComboBox();
            this.cmbProjeKodu = new System.Windows.Forms.ComboBox();
            this.lblDepolar = new System.Windows.Forms.Label();
            this.lblBaglanti = new System.Windows.Forms.Label();
            this.lblKayitSayisi = new System.Windows.Forms.Label();
            this.txtFisNo = new System.Windows.Forms.TextBox();
            this.txtAdres = new System.Windows.Forms.TextBox();
            this.txtYerlesimTarihi = new System.Windows.Forms.TextBox();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.txtUrunKodu = new System.Windows.Forms.TextBox();
            this.txtUrunAdi = new System.Windows.Forms.TextBox();
            this.txtSeriNo = new System.Windows.Forms.TextBox();
            this.txtMiktar = new System.Windows.Forms.TextBox();
            this.txtUretimTarihi = new System.Windows.Forms.TextBox();
            this.dtpTarih = new System.Windows.Forms.DateTimePicker();
            this.chkSeriOkuma = new System.Windows.Forms.CheckBox();
            this.btnDuzelt = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.dgSayim = new System.Windows.Forms.DataGrid();
            this.dgAdres = new System.Windows.Forms.DataGrid();
            this.popup = new System.Windows.Forms.ContextMenu();
            this.mnuDuzelt = new System.Windows.Forms.MenuItem();
            this.mnuSil = new System.Windows.Forms.MenuItem();
            this.pnlIcerik = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            this.tabControl1.TabPages.Add(this.tabPage1);
            this.tabControl1.TabPages.Add(this.tabPage2);
            this.tabControl1.TabPages.Add(this.tabPage3);
            this.mnuDuzelt.Text = "Duzelt";
            this.popup.MenuItems.Add(this.mnuDuzelt);
            this.mnuSil.Text = "Sil";
            this.popup.MenuItems.Add(this.mnuSil);
            this.pnlIcerik.AutoScroll = true;
            this.pnlIcerik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSube.Name = "cmbSube";
            this.pnlIcerik.Controls.Add(this.cmbSube);
            this.cmbSubeKodu.Name = "cmbSubeKodu";
            this.pnlIcerik.Controls.Add(this.cmbSubeKodu);
            this.cmbDepo.Name = "cmbDepo";
            this.pnlIcerik.Controls.Add(this.cmbDepo);
            this.cmbDepoKodu.Name = "cmbDepoKodu";
            this.pnlIcerik.Controls.Add(this.cmbDepoKodu);
            this.cmbProjeKodu.Name = "cmbProjeKodu";
            this.pnlIcerik.Controls.Add(this.cmbProjeKodu);
            this.lblDepolar.Name = "lblDepolar";
            this.lblDepolar.Text = "Depolar";
            this.pnlIcerik.Controls.Add(this.lblDepolar);
            this.lblBaglanti.Name = "lblBaglanti";
            this.lblBaglanti.Text = "Baglanti";
            this.pnlIcerik.Controls.Add(this.lblBaglanti);
            this.lblKayitSayisi.Name = "lblKayitSayisi";
            this.lblKayitSayisi.Text = "KayitSayisi";
            this.pnlIcerik.Controls.Add(this.lblKayitSayisi);
            this.txtFisNo.Name = "txtFisNo";
            this.pnlIcerik.Controls.Add(this.txtFisNo);
            this.txtAdres.Name = "txtAdres";
            this.pnlIcerik.Controls.Add(this.txtAdres);
            this.txtYerlesimTarihi.Name = "txtYerlesimTarihi";
            this.pnlIcerik.Controls.Add(this.txtYerlesimTarihi);
            this.txtBarkod.Name = "txtBarkod";
            this.pnlIcerik.Controls.Add(this.txtBarkod);
            this.txtUrunKodu.Name = "txtUrunKodu";
            this.pnlIcerik.Controls.Add(this.txtUrunKodu);
            this.txtUrunAdi.Name = "txtUrunAdi";
            this.pnlIcerik.Controls.Add(this.txtUrunAdi);
            this.txtSeriNo.Name = "txtSeriNo";
            this.pnlIcerik.Controls.Add(this.txtSeriNo);
            this.txtMiktar.Name = "txtMiktar";
            this.pnlIcerik.Controls.Add(this.txtMiktar);
            this.txtUretimTarihi.Name = "txtUretimTarihi";
            this.pnlIcerik.Controls.Add(this.txtUretimTarihi);
            this.dtpTarih.Name = "dtpTarih";
            this.pnlIcerik.Controls.Add(this.dtpTarih);
            this.chkSeriOkuma.Name = "chkSeriOkuma";
            this.chkSeriOkuma.Text = "SeriOkuma";
            this.pnlIcerik.Controls.Add(this.chkSeriOkuma);
            this.btnDuzelt.Name = "btnDuzelt";
            this.btnDuzelt.Text = "Duzelt";
            this.pnlIcerik.Controls.Add(this.btnDuzelt);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Text = "Kapat";
            this.pnlIcerik.Controls.Add(this.btnKapat);
            this.dgSayim.Name = "dgSayim";
            this.dgSayim.Size = new System.Drawing.Size(236, 120);
            this.pnlIcerik.Controls.Add(this.dgSayim);
            this.dgAdres.Name = "dgAdres";
            this.dgAdres.Size = new System.Drawing.Size(236, 120);
            this.pnlIcerik.Controls.Add(this.dgAdres);
            this.Load += this.frmAdamGibisayim_Load;
            this.btnKapat.Click += this.btnKapat_Click;
            this.Closed += this.frmAdamGibisayim_Closed;
            this.mnuSil.Click += this.mnuSil_Click;
            this.dgSayim.Click += this.dgSayim_Click;
            this.mnuDuzelt.Click += this.mnuDuzelt_Click;
            this.btnDuzelt.Click += this.btnDuzelt_Click;
            this.cmbSube.SelectedIndexChanged += this.cmbSube_SelectedIndexChanged;
            this.cmbDepo.SelectedIndexChanged += this.cmbDepo_SelectedIndexChanged;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.pnlIcerik);
            this.Name = "frmAdamGibisayim";
            this.ResumeLayout(false);
        }
    }
}
