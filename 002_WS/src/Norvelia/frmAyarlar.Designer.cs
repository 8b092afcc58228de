namespace Norvelia
{
    partial class frmAyarlar
    {
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAyarlar));
            this.lblSaat = new System.Windows.Forms.Label();
            this.lblBaslik = new System.Windows.Forms.Label();
            this.tmrsaat = new System.Windows.Forms.Timer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblKullanici = new System.Windows.Forms.Label();
            this.lblAyarlar = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.btnKapat = new System.Windows.Forms.Button();
            this.pnlgiris = new System.Windows.Forms.Panel();
            this.btnStok = new System.Windows.Forms.Button();
            this.pctAyar = new System.Windows.Forms.PictureBox();
            this.pnl = new System.Windows.Forms.Panel();
            this.btnMusteri = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnBarkod = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnDepolar = new System.Windows.Forms.Button();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnReyon = new System.Windows.Forms.Button();
            this.btnSayim = new System.Windows.Forms.Button();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnDb = new System.Windows.Forms.Button();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btnDb2 = new System.Windows.Forms.Button();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.btnSevkiyat = new System.Windows.Forms.Button();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            this.pnlgiris.SuspendLayout();
            this.pnl.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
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
            this.panel1.BackColor = System.Drawing.Color.MistyRose;
            this.panel1.Controls.Add(this.lblKullanici);
            this.panel1.Controls.Add(this.lblAyarlar);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Location = new System.Drawing.Point(1, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(243, 32);
            // 
            // lblKullanici
            // 
            this.lblKullanici.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblKullanici.ForeColor = System.Drawing.Color.Crimson;
            this.lblKullanici.Location = new System.Drawing.Point(72, 8);
            this.lblKullanici.Name = "lblKullanici";
            this.lblKullanici.Size = new System.Drawing.Size(128, 16);
            this.lblKullanici.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblAyarlar
            // 
            this.lblAyarlar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAyarlar.ForeColor = System.Drawing.Color.BlueViolet;
            this.lblAyarlar.Location = new System.Drawing.Point(32, 8);
            this.lblAyarlar.Name = "lblAyarlar";
            this.lblAyarlar.Size = new System.Drawing.Size(40, 16);
            this.lblAyarlar.Text = "ISLEM";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Salmon;
            this.panel8.Location = new System.Drawing.Point(0, 236);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(320, 8);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Salmon;
            this.panel12.Location = new System.Drawing.Point(0, 24);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(320, 8);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.BlueViolet;
            this.label8.Location = new System.Drawing.Point(0, 256);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(159, 16);
            this.label8.Text = "http://www.norvelia.example";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnKapat
            // 
            this.btnKapat.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.btnKapat.Location = new System.Drawing.Point(168, 253);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(72, 18);
            this.btnKapat.TabIndex = 10;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // pnlgiris
            // 
            this.pnlgiris.BackColor = System.Drawing.Color.Violet;
            this.pnlgiris.Controls.Add(this.btnStok);
            this.pnlgiris.Controls.Add(this.pctAyar);
            this.pnlgiris.Location = new System.Drawing.Point(1, 76);
            this.pnlgiris.Name = "pnlgiris";
            this.pnlgiris.Size = new System.Drawing.Size(97, 32);
            // 
            // btnStok
            // 
            this.btnStok.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.btnStok.Location = new System.Drawing.Point(33, 4);
            this.btnStok.Name = "btnStok";
            this.btnStok.Size = new System.Drawing.Size(63, 24);
            this.btnStok.TabIndex = 0;
            this.btnStok.Text = "STOK";
            this.btnStok.Click += new System.EventHandler(this.btnStok_Click);
            // 
            // pctAyar
            // 
            this.pctAyar.Image = ((System.Drawing.Image)(resources.GetObject("pctAyar.Image")));
            this.pctAyar.Location = new System.Drawing.Point(0, 0);
            this.pctAyar.Name = "pctAyar";
            this.pctAyar.Size = new System.Drawing.Size(32, 32);
            // 
            // pnl
            // 
            this.pnl.BackColor = System.Drawing.Color.Violet;
            this.pnl.Controls.Add(this.btnMusteri);
            this.pnl.Controls.Add(this.pictureBox1);
            this.pnl.Location = new System.Drawing.Point(140, 76);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(108, 32);
            // 
            // btnMusteri
            // 
            this.btnMusteri.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.btnMusteri.Location = new System.Drawing.Point(33, 4);
            this.btnMusteri.Name = "btnMusteri";
            this.btnMusteri.Size = new System.Drawing.Size(63, 24);
            this.btnMusteri.TabIndex = 0;
            this.btnMusteri.Text = "MÜSTERI";
            this.btnMusteri.Click += new System.EventHandler(this.btnMusteri_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Salmon;
            this.panel2.Location = new System.Drawing.Point(0, 64);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(320, 8);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Crimson;
            this.panel7.Location = new System.Drawing.Point(101, 32);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(37, 208);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gold;
            this.panel3.Controls.Add(this.btnBarkod);
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Location = new System.Drawing.Point(0, 119);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(97, 32);
            // 
            // btnBarkod
            // 
            this.btnBarkod.Enabled = false;
            this.btnBarkod.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.btnBarkod.Location = new System.Drawing.Point(33, 4);
            this.btnBarkod.Name = "btnBarkod";
            this.btnBarkod.Size = new System.Drawing.Size(63, 24);
            this.btnBarkod.TabIndex = 0;
            this.btnBarkod.Text = "BARKOD";
            this.btnBarkod.Click += new System.EventHandler(this.btnBarkod_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(0, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gold;
            this.panel4.Controls.Add(this.btnDepolar);
            this.panel4.Controls.Add(this.pictureBox4);
            this.panel4.Location = new System.Drawing.Point(140, 119);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(116, 32);
            // 
            // btnDepolar
            // 
            this.btnDepolar.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.btnDepolar.Location = new System.Drawing.Point(33, 4);
            this.btnDepolar.Name = "btnDepolar";
            this.btnDepolar.Size = new System.Drawing.Size(63, 24);
            this.btnDepolar.TabIndex = 0;
            this.btnDepolar.Text = "DEPO";
            this.btnDepolar.Click += new System.EventHandler(this.btnDepolar_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(0, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(32, 32);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Violet;
            this.panel5.Controls.Add(this.btnReyon);
            this.panel5.Controls.Add(this.btnSayim);
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Location = new System.Drawing.Point(0, 160);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(97, 32);
            // 
            // btnReyon
            // 
            this.btnReyon.Enabled = false;
            this.btnReyon.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.btnReyon.Location = new System.Drawing.Point(33, 4);
            this.btnReyon.Name = "btnReyon";
            this.btnReyon.Size = new System.Drawing.Size(63, 24);
            this.btnReyon.TabIndex = 0;
            this.btnReyon.Text = "REYONSIP";
            this.btnReyon.Click += new System.EventHandler(this.btnReyon_Click);
            // 
            // btnSayim
            // 
            this.btnSayim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSayim.Location = new System.Drawing.Point(33, 4);
            this.btnSayim.Name = "btnSayim";
            this.btnSayim.Size = new System.Drawing.Size(63, 24);
            this.btnSayim.TabIndex = 1;
            this.btnSayim.Text = "MOBIL ID";
            this.btnSayim.Click += new System.EventHandler(this.btnSayim_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(32, 32);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Gold;
            this.panel6.Controls.Add(this.btnDb);
            this.panel6.Controls.Add(this.pictureBox6);
            this.panel6.Location = new System.Drawing.Point(0, 200);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(97, 32);
            // 
            // btnDb
            // 
            this.btnDb.Enabled = false;
            this.btnDb.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.btnDb.Location = new System.Drawing.Point(33, 4);
            this.btnDb.Name = "btnDb";
            this.btnDb.Size = new System.Drawing.Size(63, 24);
            this.btnDb.TabIndex = 0;
            this.btnDb.Text = "SABIT DB";
            this.btnDb.Click += new System.EventHandler(this.btnDb_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(32, 32);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Gold;
            this.panel9.Controls.Add(this.btnDb2);
            this.panel9.Controls.Add(this.pictureBox7);
            this.panel9.Location = new System.Drawing.Point(140, 200);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(116, 32);
            // 
            // btnDb2
            // 
            this.btnDb2.Enabled = false;
            this.btnDb2.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.btnDb2.Location = new System.Drawing.Point(33, 4);
            this.btnDb2.Name = "btnDb2";
            this.btnDb2.Size = new System.Drawing.Size(63, 24);
            this.btnDb2.TabIndex = 0;
            this.btnDb2.Text = "MOBIL DB";
            this.btnDb2.Click += new System.EventHandler(this.btnDb2_Click);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(0, 0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(32, 32);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Violet;
            this.panel10.Controls.Add(this.btnSevkiyat);
            this.panel10.Controls.Add(this.pictureBox9);
            this.panel10.Location = new System.Drawing.Point(140, 160);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(108, 32);
            // 
            // btnSevkiyat
            // 
            this.btnSevkiyat.Enabled = false;
            this.btnSevkiyat.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this.btnSevkiyat.Location = new System.Drawing.Point(33, 4);
            this.btnSevkiyat.Name = "btnSevkiyat";
            this.btnSevkiyat.Size = new System.Drawing.Size(63, 24);
            this.btnSevkiyat.TabIndex = 0;
            this.btnSevkiyat.Text = "KONTROL";
            this.btnSevkiyat.Click += new System.EventHandler(this.btnSevkiyat_Click);
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            this.pictureBox9.Location = new System.Drawing.Point(0, 0);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(32, 32);
            // 
            // frmAyarlar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Snow;
            this.ClientSize = new System.Drawing.Size(244, 275);
            this.Controls.Add(this.lblSaat);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlgiris);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.lblBaslik);
            this.Name = "frmAyarlar";
            this.Text = "|::NORVELIA::|";
            this.Load += new System.EventHandler(this.frmAyarlar_Load);
            this.Closed += new System.EventHandler(this.btnKapat_Click);
            this.panel1.ResumeLayout(false);
            this.pnlgiris.ResumeLayout(false);
            this.pnl.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblSaat;
        private System.Windows.Forms.Timer tmrsaat;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.Label lblAyarlar;
        private System.Windows.Forms.Label lblKullanici;
        private System.Windows.Forms.Panel pnlgiris;
        private System.Windows.Forms.PictureBox pctAyar;
        private System.Windows.Forms.Panel pnl;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button btnStok;
        private System.Windows.Forms.Button btnMusteri;
        private System.Windows.Forms.Button btnBarkod;
        private System.Windows.Forms.Button btnDepolar;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label lblBaslik;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button btnDb;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button btnDb2;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button btnSevkiyat;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Button btnSayim;
        private System.Windows.Forms.Button btnReyon;
    }
}
