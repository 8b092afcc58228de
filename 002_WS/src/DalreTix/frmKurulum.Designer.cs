using System;
using System.Windows.Forms;

namespace DalreTix
{
    public class frmKurulum : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button btnAnaVeritabani;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSirketVeritabaniKur;
        private System.Windows.Forms.Label lblMesaj;
        private System.Windows.Forms.TextBox txtSirketAdi;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.Button btnSadeceGerekliler;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnStokCek;
        private System.Windows.Forms.Button btnSeriCek;
        private System.Windows.Forms.Button btnCariCek;
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        WS.IslemlerOflline Islemler = new WS.IslemlerOflline();
        DateTime KurulumZamani = DateTime.Now;
        public string BaglantiTipi = "RDA";
        private System.ComponentModel.IContainer components = null;

        public frmKurulum()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void btnAnaVeritabani_Click(object sender, EventArgs e)
        {
            if (WS.IslemlerOflline.WebServisBaglantiTesti())
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                btnAnaVeritabani.Enabled = false;
                Application.DoEvents();

                Islemler.anaDatabaseKur();
                lblMesaj.Text = "Ana DB Olusturuldu.";

                //-----------------------------------------------
                Islemler.AnaTablolariOlustur();
                lblMesaj.Text = "Ana DB Tabloları Olusturuldu.";

                //-----------------------------------------------
                Islemler.IlkVerileriAlAnaDB(1, KurulumZamani);
                lblMesaj.Text = "Ana DB Verileri Alındı.";
                //-----------------------------------------------
                txtSirketAdi.Text = ws.veriTabaniAdi();
                // Shrink the database.
                Islemler.VeritabaniShrink("Data Source=" + WS.frmTerminalGiris.dbKlasorYolu + "MikroDB_V16.sdf");

                btnSirketVeritabaniKur.Enabled = true;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            else MessageBox.Show("Sisteme Bağlantı kurulamıyor....");
        }

        private void btnSirketVeritabaniKur_Click(object sender, EventArgs e)
        {
            if (WS.IslemlerOflline.WebServisBaglantiTesti())
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                btnSirketVeritabaniKur.Enabled = false;
                Application.DoEvents();

                Islemler.sirketDatabaseKur(txtSirketAdi.Text);
                lblMesaj.Text = "Sirket Olusturuldu.";
                //-----------------------------------------------
                Islemler.SirketTablolariOlustur(txtSirketAdi.Text);
                lblMesaj.Text = "Sirket Tabloları Olusturuldu.";
                //-----------------------------------------------
                System.Threading.Thread.Sleep(1000);
                Islemler.GuncellemeleriYap(txtSirketAdi.Text);
                //-----------------------------------------------
                Islemler.IlkVerileriAlSirketRDA(txtSirketAdi.Text, 1,KurulumZamani);
                lblMesaj.Text = "Sirket Verileri Alındı.";
                //-----------------------------------------------
                Islemler.AktarimTablosuGuncelleIlkKurulum(txtSirketAdi.Text,KurulumZamani);
                // Shrink the database.
                Islemler.VeritabaniShrink("Data Source=" + WS.frmTerminalGiris.dbKlasorYolu + txtSirketAdi.Text + ".sdf");
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                lblMesaj.Text = "Son Guncellenme Kaydedildi.";
                //----------------------------------------------
                MessageBox.Show("Kurulum İşlemi Tamamlandı");
            }
        }

        private void frmKurulum_Load(object sender, System.EventArgs e)
        {
            ws.Url = WS.frmTerminalGiris.WebServisUrl;
            // Veritabanı var mi kontrol ediyorum.
            bool kontrol = Islemler.SistemKurulmusmu();

            if (!kontrol)
            {
                MessageBox.Show("Ana Sistem Kurulmamış. Kurulum yapamazsınız....");
            }
            if (WS.IslemlerOflline.WebServisBaglantiTesti())
                txtSirketAdi.Text = ws.veriTabaniAdi();
            else
            {
                MessageBox.Show("Sisteme Bağlantı kurulamıyor....");
                return;
            }
            // exe nin çalıştığı kalsörü buluyoruz.
            string dizin = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);

            // veritabanı text dosyasını kontrol edelim yoksa oluşturalım.
            kontrol = System.IO.File.Exists(dizin + "\\veritabani.txt");
            if (!kontrol)
            {
                System.IO.TextWriter tw = new System.IO.StreamWriter(dizin + "\\veritabani.txt");
                tw.WriteLine(txtSirketAdi.Text);
                tw.Close();
                tw = null;
            }

            kontrol = System.IO.File.Exists(WS.frmTerminalGiris.dbKlasorYolu + "MikroDB_V16.sdf");
            if (kontrol)
            {
                btnAnaVeritabani.Enabled = false;
                btnSirketVeritabaniKur.Enabled = true;
            }

            kontrol = System.IO.File.Exists(WS.frmTerminalGiris.dbKlasorYolu + txtSirketAdi.Text + ".sdf");
            if (kontrol)
            {
                btnSirketVeritabaniKur.Enabled = false;
            }
        }

        private void btnKapat_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void frmKurulum_Closed(object sender, System.EventArgs e)
        {
        }

        private void btnSadeceGerekliler_Click(object sender, EventArgs e)
        {
            if (WS.IslemlerOflline.WebServisBaglantiTesti())
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                btnSadeceGerekliler.Enabled = false;
                Application.DoEvents();

                // Gunellemeleri Yap
                Islemler.GuncellemeleriYap(txtSirketAdi.Text); 
                //-----------------------------------------------
                Islemler.IlkVerileriAlSirketRDA(txtSirketAdi.Text, 0, DateTime.Today);
                lblMesaj.Text = "Sirket Verileri Alındı.";
                //-----------------------------------------------
                Islemler.AktarimTablosuGuncelleIlkKurulum(txtSirketAdi.Text,KurulumZamani);
                // Shrink the database.
                Islemler.VeritabaniShrink("Data Source=" + WS.frmTerminalGiris.dbKlasorYolu + txtSirketAdi.Text + ".sdf");
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                btnSadeceGerekliler.Enabled = true;
                lblMesaj.Text = "Veriler güncellendi."; MessageBox.Show("Gerekli veriler alındı");
            }
        }

        private void btnStokCek_Click(object sender, EventArgs e)
        {
            if (WS.IslemlerOflline.WebServisBaglantiTesti())
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                btnStokCek.Enabled = false;
                Application.DoEvents();

                // Gunellemeleri Yap
                Islemler.GuncellemeleriYap(txtSirketAdi.Text); 
                //-----------------------------------------------
                Islemler.StokCek(txtSirketAdi.Text, 0, DateTime.Today);
                lblMesaj.Text = "Stok Verileri Alındı.";
                //-----------------------------------------------
                Islemler.AktarimTablosuGuncelleIlkKurulum(txtSirketAdi.Text, KurulumZamani);
                // Shrink the database.
                Islemler.VeritabaniShrink("Data Source=" + WS.frmTerminalGiris.dbKlasorYolu + txtSirketAdi.Text + ".sdf");
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                btnStokCek.Enabled = true;
                lblMesaj.Text = "Veriler güncellendi.";
                MessageBox.Show("Gerekli veriler alındı");
            }
        }

        private void btnSeriCek_Click(object sender, EventArgs e)
        {
            if (WS.IslemlerOflline.WebServisBaglantiTesti())
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                btnSeriCek.Enabled = false;
                Application.DoEvents();

                // Gunellemeleri Yap
                Islemler.GuncellemeleriYap(txtSirketAdi.Text); 
                //-----------------------------------------------
                Islemler.SeriCek(txtSirketAdi.Text, 0, DateTime.Today);
                lblMesaj.Text = "Seriler Verileri Alındı.";
                //-----------------------------------------------
                Islemler.AktarimTablosuGuncelleIlkKurulum(txtSirketAdi.Text, KurulumZamani);
                // Shrink the database.
                Islemler.VeritabaniShrink("Data Source=" + WS.frmTerminalGiris.dbKlasorYolu + txtSirketAdi.Text + ".sdf");
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                btnSeriCek.Enabled = true;
                lblMesaj.Text = "Veriler güncellendi."; MessageBox.Show("Gerekli veriler alındı");
            }
        }

        private void btnCariCek_Click(object sender, EventArgs e)
        {
            if (WS.IslemlerOflline.WebServisBaglantiTesti())
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                btnCariCek.Enabled = false;
                Application.DoEvents();

                // Gunellemeleri Yap
                Islemler.GuncellemeleriYap(txtSirketAdi.Text); 
                //-----------------------------------------------
                Islemler.CariCek(txtSirketAdi.Text, 0, DateTime.Today);
                lblMesaj.Text = "Cariler Verileri Alındı.";
                //-----------------------------------------------
                Islemler.AktarimTablosuGuncelleIlkKurulum(txtSirketAdi.Text, KurulumZamani);
                // Shrink the database.
                Islemler.VeritabaniShrink("Data Source=" + WS.frmTerminalGiris.dbKlasorYolu + txtSirketAdi.Text + ".sdf");
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                btnCariCek.Enabled = true;
                lblMesaj.Text = "Veriler güncellendi."; MessageBox.Show("Gerekli veriler alındı");
            }
        }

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
            this.btnAnaVeritabani = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSirketVeritabaniKur = new System.Windows.Forms.Button();
            this.lblMesaj = new System.Windows.Forms.Label();
            this.txtSirketAdi = new System.Windows.Forms.TextBox();
            this.btnKapat = new System.Windows.Forms.Button();
            this.btnSadeceGerekliler = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnStokCek = new System.Windows.Forms.Button();
            this.btnSeriCek = new System.Windows.Forms.Button();
            this.btnCariCek = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnAnaVeritabani
            // 
            this.btnAnaVeritabani.Location = new System.Drawing.Point(3, 20);
            this.btnAnaVeritabani.Name = "btnAnaVeritabani";
            this.btnAnaVeritabani.Size = new System.Drawing.Size(232, 20);
            this.btnAnaVeritabani.TabIndex = 0;
            this.btnAnaVeritabani.Text = "Ana Veritabanı Kur";
            this.btnAnaVeritabani.Click += new System.EventHandler(this.btnAnaVeritabani_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(232, 20);
            this.label1.Text = "1 - Ana Veritabanı Kurulum İşlemi";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(232, 20);
            this.label2.Text = "2- Kurulum Yapılacak Sirket";
            // 
            // btnSirketVeritabaniKur
            // 
            this.btnSirketVeritabaniKur.Location = new System.Drawing.Point(3, 81);
            this.btnSirketVeritabaniKur.Name = "btnSirketVeritabaniKur";
            this.btnSirketVeritabaniKur.Size = new System.Drawing.Size(232, 20);
            this.btnSirketVeritabaniKur.TabIndex = 5;
            this.btnSirketVeritabaniKur.Text = "Tüm Sistem Verilerini Al";
            this.btnSirketVeritabaniKur.Click += new System.EventHandler(this.btnSirketVeritabaniKur_Click);
            // 
            // lblMesaj
            // 
            this.lblMesaj.BackColor = System.Drawing.Color.White;
            this.lblMesaj.ForeColor = System.Drawing.Color.Green;
            this.lblMesaj.Location = new System.Drawing.Point(3, 201);
            this.lblMesaj.Name = "lblMesaj";
            this.lblMesaj.Size = new System.Drawing.Size(232, 20);
            this.lblMesaj.Text = "Kurulum İşlemleri";
            // 
            // txtSirketAdi
            // 
            this.txtSirketAdi.Location = new System.Drawing.Point(3, 56);
            this.txtSirketAdi.Name = "txtSirketAdi";
            this.txtSirketAdi.ReadOnly = true;
            this.txtSirketAdi.Size = new System.Drawing.Size(232, 23);
            this.txtSirketAdi.TabIndex = 8;
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(3, 224);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(232, 20);
            this.btnKapat.TabIndex = 12;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnSadeceGerekliler
            // 
            this.btnSadeceGerekliler.Location = new System.Drawing.Point(3, 124);
            this.btnSadeceGerekliler.Name = "btnSadeceGerekliler";
            this.btnSadeceGerekliler.Size = new System.Drawing.Size(232, 20);
            this.btnSadeceGerekliler.TabIndex = 16;
            this.btnSadeceGerekliler.Text = "Sadece Gerekliler Hepsi";
            this.btnSadeceGerekliler.Click += new System.EventHandler(this.btnSadeceGerekliler_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.ForeColor = System.Drawing.Color.Green;
            this.label3.Location = new System.Drawing.Point(3, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(232, 20);
            this.label3.Text = "İlk Kurulumda Tüm Veriler alınmaldır";
            // 
            // btnStokCek
            // 
            this.btnStokCek.Location = new System.Drawing.Point(3, 150);
            this.btnStokCek.Name = "btnStokCek";
            this.btnStokCek.Size = new System.Drawing.Size(67, 20);
            this.btnStokCek.TabIndex = 20;
            this.btnStokCek.Text = "Stok Çek";
            this.btnStokCek.Click += new System.EventHandler(this.btnStokCek_Click);
            // 
            // btnSeriCek
            // 
            this.btnSeriCek.Location = new System.Drawing.Point(86, 150);
            this.btnSeriCek.Name = "btnSeriCek";
            this.btnSeriCek.Size = new System.Drawing.Size(67, 20);
            this.btnSeriCek.TabIndex = 21;
            this.btnSeriCek.Text = "Seri Çek";
            this.btnSeriCek.Click += new System.EventHandler(this.btnSeriCek_Click);
            // 
            // btnCariCek
            // 
            this.btnCariCek.Location = new System.Drawing.Point(168, 150);
            this.btnCariCek.Name = "btnCariCek";
            this.btnCariCek.Size = new System.Drawing.Size(67, 20);
            this.btnCariCek.TabIndex = 22;
            this.btnCariCek.Text = "Cari Çek";
            this.btnCariCek.Click += new System.EventHandler(this.btnCariCek_Click);
            // 
            // frmKurulum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.btnCariCek);
            this.Controls.Add(this.btnSeriCek);
            this.Controls.Add(this.btnStokCek);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnSadeceGerekliler);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.txtSirketAdi);
            this.Controls.Add(this.lblMesaj);
            this.Controls.Add(this.btnSirketVeritabaniKur);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnAnaVeritabani);
            this.Controls.Add(this.label1);
            this.Name = "frmKurulum";
            this.Text = "Kurulum";
            this.Load += new System.EventHandler(this.frmKurulum_Load);
            this.Closed += new System.EventHandler(this.frmKurulum_Closed);
            this.ResumeLayout(false);
        }
    }
}
