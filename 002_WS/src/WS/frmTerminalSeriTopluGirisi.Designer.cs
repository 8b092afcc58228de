using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using System.Drawing;
using WS.WSOtomasyon;


namespace WS
{
    public class frmTerminalSeriTopluGirisi : System.Windows.Forms.Form
    {

        private System.ComponentModel.IContainer components = null;

        private WebService ws = new WebService();

        private System.Windows.Forms.Panel panel1;
        private ListView lvListe;
        private TextBox txtSeriNumarasi;
        private Label label1;
        private ColumnHeader columnHeaderSeri;
        private PictureBox pictureSatirSilSeriNumarasi;
        private Label lblSatirSilSerileri;
        private PictureBox pictureSerileriKaydet;
        private TextBox txtAdresKodu;
        private Label label2;
        private ColumnHeader columnHeader1;
        private Button btnVazgec;
        private Label lblToplam;
        private Label lblMaxMiktar;
        private string secilenSeriNumarasi = "";
        private int secilenIndex = -1;

        public static string ilkOkutulanSeriNumarasi = "";
        public static string okutulacakStokKodu = "";
        public static string islemYapilanDepoNo = "0";
        public static double maksimumMiktar = 999999999;
        public static string girisCikisTipi = ""; //G-> giriş; C->çıkış
        public static bool virmanAnaUrunmu = false;

        public frmTerminalSeriTopluGirisi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalSeriTopluGirisi));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblToplam = new System.Windows.Forms.Label();
            this.btnVazgec = new System.Windows.Forms.Button();
            this.txtAdresKodu = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureSerileriKaydet = new System.Windows.Forms.PictureBox();
            this.pictureSatirSilSeriNumarasi = new System.Windows.Forms.PictureBox();
            this.lblSatirSilSerileri = new System.Windows.Forms.Label();
            this.txtSeriNumarasi = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lvListe = new System.Windows.Forms.ListView();
            this.columnHeaderSeri = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.lblMaxMiktar = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.panel1.Controls.Add(this.lblMaxMiktar);
            this.panel1.Controls.Add(this.lblToplam);
            this.panel1.Controls.Add(this.btnVazgec);
            this.panel1.Controls.Add(this.txtAdresKodu);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.pictureSerileriKaydet);
            this.panel1.Controls.Add(this.pictureSatirSilSeriNumarasi);
            this.panel1.Controls.Add(this.lblSatirSilSerileri);
            this.panel1.Controls.Add(this.txtSeriNumarasi);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lvListe);
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(237, 274);
            // 
            // lblToplam
            // 
            this.lblToplam.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblToplam.ForeColor = System.Drawing.Color.Navy;
            this.lblToplam.Location = new System.Drawing.Point(108, 29);
            this.lblToplam.Name = "lblToplam";
            this.lblToplam.Size = new System.Drawing.Size(88, 20);
            this.lblToplam.Text = "Toplam:0";
            // 
            // btnVazgec
            // 
            this.btnVazgec.Location = new System.Drawing.Point(2, 76);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(104, 20);
            this.btnVazgec.TabIndex = 12;
            this.btnVazgec.Text = "Vazgeç";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // txtAdresKodu
            // 
            this.txtAdresKodu.Location = new System.Drawing.Point(38, 28);
            this.txtAdresKodu.Name = "txtAdresKodu";
            this.txtAdresKodu.Size = new System.Drawing.Size(68, 23);
            this.txtAdresKodu.TabIndex = 6;
            this.txtAdresKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdresKodu_KeyDown);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(4, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 20);
            this.label2.Text = "Adr";
            // 
            // pictureSerileriKaydet
            // 
            this.pictureSerileriKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureSerileriKaydet.Image = ((System.Drawing.Image)(resources.GetObject("pictureSerileriKaydet.Image")));
            this.pictureSerileriKaydet.Location = new System.Drawing.Point(203, 45);
            this.pictureSerileriKaydet.Name = "pictureSerileriKaydet";
            this.pictureSerileriKaydet.Size = new System.Drawing.Size(31, 30);
            this.pictureSerileriKaydet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSerileriKaydet.Click += new System.EventHandler(this.pictureKapat_Click);
            // 
            // pictureSatirSilSeriNumarasi
            // 
            this.pictureSatirSilSeriNumarasi.Image = ((System.Drawing.Image)(resources.GetObject("pictureSatirSilSeriNumarasi.Image")));
            this.pictureSatirSilSeriNumarasi.Location = new System.Drawing.Point(4, 51);
            this.pictureSatirSilSeriNumarasi.Name = "pictureSatirSilSeriNumarasi";
            this.pictureSatirSilSeriNumarasi.Size = new System.Drawing.Size(28, 24);
            this.pictureSatirSilSeriNumarasi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureSatirSilSeriNumarasi.Visible = false;
            this.pictureSatirSilSeriNumarasi.Click += new System.EventHandler(this.pictureSatirSil_Click);
            // 
            // lblSatirSilSerileri
            // 
            this.lblSatirSilSerileri.BackColor = System.Drawing.Color.Red;
            this.lblSatirSilSerileri.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblSatirSilSerileri.ForeColor = System.Drawing.Color.White;
            this.lblSatirSilSerileri.Location = new System.Drawing.Point(38, 52);
            this.lblSatirSilSerileri.Name = "lblSatirSilSerileri";
            this.lblSatirSilSerileri.Size = new System.Drawing.Size(101, 23);
            this.lblSatirSilSerileri.Text = "Seçilen Satırı Sil";
            this.lblSatirSilSerileri.Visible = false;
            // 
            // txtSeriNumarasi
            // 
            this.txtSeriNumarasi.Location = new System.Drawing.Point(38, 3);
            this.txtSeriNumarasi.Name = "txtSeriNumarasi";
            this.txtSeriNumarasi.Size = new System.Drawing.Size(194, 23);
            this.txtSeriNumarasi.TabIndex = 2;
            this.txtSeriNumarasi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSeriNumarası_KeyDown);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 20);
            this.label1.Text = "Seri";
            // 
            // lvListe
            // 
            this.lvListe.Columns.Add(this.columnHeaderSeri);
            this.lvListe.Columns.Add(this.columnHeader1);
            this.lvListe.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lvListe.FullRowSelect = true;
            this.lvListe.Location = new System.Drawing.Point(3, 97);
            this.lvListe.Name = "lvListe";
            this.lvListe.Size = new System.Drawing.Size(229, 169);
            this.lvListe.TabIndex = 0;
            this.lvListe.View = System.Windows.Forms.View.Details;
            this.lvListe.SelectedIndexChanged += new System.EventHandler(this.lvListe_SelectedIndexChanged);
            // 
            // columnHeaderSeri
            // 
            this.columnHeaderSeri.Text = "Seri Numarasi";
            this.columnHeaderSeri.Width = 220;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Adres";
            this.columnHeader1.Width = 60;
            // 
            // lblMaxMiktar
            // 
            this.lblMaxMiktar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblMaxMiktar.ForeColor = System.Drawing.Color.Navy;
            this.lblMaxMiktar.Location = new System.Drawing.Point(108, 76);
            this.lblMaxMiktar.Name = "lblMaxMiktar";
            this.lblMaxMiktar.Size = new System.Drawing.Size(126, 20);
            this.lblMaxMiktar.Text = "Max:0";
            // 
            // frmTerminalSeriTopluGirisi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.panel1);
            this.Name = "frmTerminalSeriTopluGirisi";
            this.Text = "Toplu Seri Girişi";
            this.Load += new System.EventHandler(this.frmSeriTopluGirisi_Load);
            this.Closed += new System.EventHandler(this.frmSeriTopluGirisi_Closed);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        
        

        private void pictureSatirSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Seçili olan satır silinecektir.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (secilenIndex != -1)
                {
                    lvListe.Items.RemoveAt(secilenIndex);
                    if (virmanAnaUrunmu == false)
                    {
                        Terminal_SeriListesi.okutulanSeriler.RemoveAt(secilenIndex);
                    }
                    else
                    {
                        Terminal_SeriListesiAnaUrun.okutulanSeriler.RemoveAt(secilenIndex);
                    }
                }
            }

            lblToplam.Text = "Toplam :" + lvListe.Items.Count;

            secilenIndex = -1;
            secilenSeriNumarasi = "";

        }

        private void pictureKapat_Click(object sender, EventArgs e)
        {
            if (ilkOkutulanSeriNumarasi != "")
            {
                if (virmanAnaUrunmu == false)
                {
                    Terminal_SeriListesi.okutulanMiktar = lvListe.Items.Count;
                    ilkOkutulanSeriNumarasi = "";
                    okutulacakStokKodu = "";
                    islemYapilanDepoNo = "0";
                    maksimumMiktar = 999999999;
                    girisCikisTipi = "";
                }
                else
                {
                    Terminal_SeriListesiAnaUrun.okutulanMiktar = lvListe.Items.Count;
                    ilkOkutulanSeriNumarasi = "";
                    okutulacakStokKodu = "";
                    islemYapilanDepoNo = "0";
                    maksimumMiktar = 999999999;
                    girisCikisTipi = "";
                }
                
                this.Close();
            }
            else
            {
                if (MessageBox.Show("Giriler Serilen Eklenecek\nLütfen Bekleyiniz!", "Soru", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    if (virmanAnaUrunmu == false)
                    {
                        Terminal_SeriListesi.okutulanMiktar = lvListe.Items.Count;
                        ilkOkutulanSeriNumarasi = "";
                        okutulacakStokKodu = "";
                        islemYapilanDepoNo = "0";
                        maksimumMiktar = 999999999;
                        girisCikisTipi = "";
                    }
                    else
                    {
                        Terminal_SeriListesiAnaUrun.okutulanMiktar = lvListe.Items.Count;
                        ilkOkutulanSeriNumarasi = "";
                        okutulacakStokKodu = "";
                        islemYapilanDepoNo = "0";
                        maksimumMiktar = 999999999;
                        girisCikisTipi = "";
                    }
                    this.Close();
                }
            }

        }



        

        private void lvListe_SelectedIndexChanged(object sender, EventArgs e)
        {

            for (int i = 0; i < lvListe.Items.Count; i++)
            {

                if (lvListe.Items[i].Selected == true)
                {

                    secilenIndex = i;
                    secilenSeriNumarasi = lvListe.Items[i].SubItems[0].Text;

                    pictureSatirSilSeriNumarasi.Visible = true;
                    lblSatirSilSerileri.Visible = true;
                    return;

                }
            }
        }

     
        

        private void txtSeriNumarası_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (txtSeriNumarasi.Text != "")
                {
                    for (int i = 0; i < lvListe.Items.Count; i++)
                    {
                        if (lvListe.Items[i].SubItems[0].Text == txtSeriNumarasi.Text.Trim())
                        {
                            MessageBox.Show("Bu seri Daha önce okutulmuş.");
                            txtSeriNumarasi.BackColor = Color.Red;
                            txtSeriNumarasi.SelectAll();
                            txtSeriNumarasi.Focus();

                            return;
                        }
                    }

                    if (frmTerminalGiris.OTOMATIKSERITANIMA==true && girisCikisTipi=="G")
                    {
                        string[] topluOtomatikSeriDondur = ws.BarkodGetirOtomatikSeri(txtSeriNumarasi.Text);
                        if (topluOtomatikSeriDondur[1]!="")
                        {
                            string okutulmusOtomatikSeriStokKodu = topluOtomatikSeriDondur[1];
                            if (okutulmusOtomatikSeriStokKodu != okutulacakStokKodu)
                            {
                                MessageBox.Show("Okutmuş olduğunuz Seri Deseni "+ okutulacakStokKodu + " Deseni ile Uyuşmamaktadır.\nDesende Tanımlı Stok Kodu: "+ okutulmusOtomatikSeriStokKodu + " dur.");
                                txtSeriNumarasi.BackColor = Color.Red;
                                txtSeriNumarasi.SelectAll();
                                txtSeriNumarasi.Focus();

                                return;
                            }
                        }
                        
                    }

                    if (ws.seriNumarasiStogamiAit(txtSeriNumarasi.Text, okutulacakStokKodu) == false && girisCikisTipi == "C")
                    {
                        txtSeriNumarasi.BackColor = Color.Red;
                        txtSeriNumarasi.SelectAll();
                        txtSeriNumarasi.Focus();

                        return;
                    }

                    if (ws.seriNumarasiStogamiAit(txtSeriNumarasi.Text, okutulacakStokKodu) == false && girisCikisTipi == "GC")
                    {
                        txtSeriNumarasi.BackColor = Color.Red;
                        txtSeriNumarasi.SelectAll();
                        txtSeriNumarasi.Focus();

                        return;
                    }

                    if (ws.seriNumarasiStogamiAit(txtSeriNumarasi.Text, okutulacakStokKodu) == true && girisCikisTipi == "GC")
                    {
                        double miktar = (double)1.0 * ws.fn_DepodakiSeriliMiktar(okutulacakStokKodu, int.Parse(islemYapilanDepoNo), DateTime.Today.AddDays(1), txtSeriNumarasi.Text);
                        if (miktar <= 0)
                        {
                            txtSeriNumarasi.BackColor = Color.Red;
                            txtSeriNumarasi.SelectAll();
                            txtSeriNumarasi.Focus();

                            return;
                        }

                    }

                    if (ws.seriNumarasiStogamiAit(txtSeriNumarasi.Text, okutulacakStokKodu) == true && girisCikisTipi == "C")
                    {
                        double miktar = (double)1.0 * ws.fn_DepodakiSeriliMiktar(okutulacakStokKodu, int.Parse(islemYapilanDepoNo), DateTime.Today.AddDays(1), txtSeriNumarasi.Text);
                        if (miktar <= 0)
                        {
                            MessageBox.Show("Okutulan Seri Depoda bulunmamaktadır.!!!!");
                            txtSeriNumarasi.BackColor = Color.Red;
                            txtSeriNumarasi.SelectAll();
                            txtSeriNumarasi.Focus();

                            return;
                        }

                    }

                    txtSeriNumarasi.BackColor = Color.LightGreen;

                    if (frmTerminalGiris.dinamikDepoAktif == true)
                    {
                        txtAdresKodu.SelectAll();
                        txtAdresKodu.Focus();
                    }
                    else
                    {
                        txtAdresKodu.Text = islemYapilanDepoNo;
                        EkleSeriHizliGiris();
                    }
                }


            }
        }

        private void EkleSeriHizliGiris()
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
            }
            else
            {
               

                if (txtAdresKodu.Text != "")
                {
                    if (ws.AdresKoduVarmi(txtAdresKodu.Text, islemYapilanDepoNo.ToString()) == false && frmTerminalGiris.dinamikDepoAktif == true)
                    {
                        txtAdresKodu.SelectAll();
                        txtAdresKodu.Focus();

                        return;
                    }
                }

                double miktar = lvListe.Items.Count;

                if (maksimumMiktar > miktar)
                {
                    if (virmanAnaUrunmu == false)
                    {
                        Terminal_SeriListesi.stokKodu = okutulacakStokKodu;

                        Terminal_SeriListesi yeniSeri = new Terminal_SeriListesi();
                        yeniSeri.seriNumarasi = txtSeriNumarasi.Text;
                        yeniSeri.adresKodu = txtAdresKodu.Text;

                        Terminal_SeriListesi.okutulanSeriler.Add(yeniSeri);
                        Terminal_SeriListesi.okutulanMiktar = lvListe.Items.Count;
                    }
                    else
                    {
                        Terminal_SeriListesiAnaUrun.stokKodu = okutulacakStokKodu;

                        Terminal_SeriListesiAnaUrun yeniSeri = new Terminal_SeriListesiAnaUrun();
                        yeniSeri.seriNumarasi = txtSeriNumarasi.Text;
                        yeniSeri.adresKodu = txtAdresKodu.Text;

                        Terminal_SeriListesiAnaUrun.okutulanSeriler.Add(yeniSeri);
                        Terminal_SeriListesiAnaUrun.okutulanMiktar = lvListe.Items.Count;

                    }

                    ListViewItem lvItem = new ListViewItem(txtSeriNumarasi.Text);
                    lvItem.SubItems.Add(txtAdresKodu.Text);

                    lvListe.Items.Add(lvItem);

                    txtSeriNumarasi.Text = "";
                    txtSeriNumarasi.Focus();
                }
                else
                {
                    MessageBox.Show("Tüm Stokların eklenmesi tamamlanmıştır.");
                    txtSeriNumarasi.SelectAll();

                }
                lblToplam.Text = "Toplam :" + lvListe.Items.Count;
            }
        }

        private void frmSeriTopluGirisi_Load(object sender, EventArgs e)
        {
            if (Terminal_Islemler.WebServisBaglantiTesti() == false)
            {
                MessageBox.Show("Sistem ile bağlantı kurulamıyor.\nİşlem yapamazsınız!");
                this.Close();
            }
            else
            {
               
                ws.Url = frmTerminalGiris.WebServisUrl;

                //Tüm kayıtları listele.

                if (virmanAnaUrunmu == false)
                {
                    for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                    {
                        ListViewItem lvItem = new ListViewItem(Terminal_SeriListesi.okutulanSeriler[i].seriNumarasi);
                        lvItem.SubItems.Add(Terminal_SeriListesi.okutulanSeriler[i].adresKodu);

                        lvListe.Items.Add(lvItem);
                    }
                }
                else
                {
                    for(int i = 0; i < Terminal_SeriListesiAnaUrun.okutulanSeriler.Count; i++)
                    {
                        ListViewItem lvItem = new ListViewItem(Terminal_SeriListesiAnaUrun.okutulanSeriler[i].seriNumarasi);
                        lvItem.SubItems.Add(Terminal_SeriListesiAnaUrun.okutulanSeriler[i].adresKodu);

                        lvListe.Items.Add(lvItem);
                    }
                }

                txtSeriNumarasi.SelectAll();
                txtSeriNumarasi.Focus();

                if (ilkOkutulanSeriNumarasi != "" && maksimumMiktar == 1)
                {
                    txtSeriNumarasi.Text = ilkOkutulanSeriNumarasi;
                    txtSeriNumarası_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                    pictureKapat_Click(sender, e);
                }
                else if (ilkOkutulanSeriNumarasi != "")
                {
                    txtSeriNumarasi.Text = ilkOkutulanSeriNumarasi;
                    txtSeriNumarası_KeyDown(sender, new KeyEventArgs(Keys.Enter));
                }

                lblMaxMiktar.Text = "Max: " + maksimumMiktar.ToString();
            }
        }

        private void txtAdresKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (txtSeriNumarasi.Text != "")
                {
                    for (int i = 0; i < lvListe.Items.Count; i++)
                    {
                        if (lvListe.Items[i].SubItems[0].Text == txtSeriNumarasi.Text.Trim())
                        {
                            MessageBox.Show("Bu seri Daha önce okutulmuş.");
                            txtSeriNumarasi.BackColor = Color.Red;
                            txtSeriNumarasi.SelectAll();
                            txtSeriNumarasi.Focus();

                            return;
                        }
                    }

                    if (ws.seriNumarasiStogamiAit(txtSeriNumarasi.Text, okutulacakStokKodu) == false && girisCikisTipi == "C")
                    {
                        txtSeriNumarasi.BackColor = Color.Red;
                        txtSeriNumarasi.SelectAll();
                        txtSeriNumarasi.Focus();

                        return;
                    }


                    if (ws.seriNumarasiStogamiAit(txtSeriNumarasi.Text, okutulacakStokKodu) == false && girisCikisTipi == "GC")
                    {
                        txtSeriNumarasi.BackColor = Color.Red;
                        txtSeriNumarasi.SelectAll();
                        txtSeriNumarasi.Focus();

                        return;
                    }

                    if (ws.seriNumarasiStogamiAit(txtSeriNumarasi.Text, okutulacakStokKodu) == true && girisCikisTipi == "GC")
                    {
                        double miktar = (double)1.0 * ws.fn_DepodakiSeriliMiktar(okutulacakStokKodu, int.Parse(islemYapilanDepoNo), DateTime.Today.AddDays(1), txtSeriNumarasi.Text);
                        if (miktar <= 0)
                        {
                            txtSeriNumarasi.BackColor = Color.Red;
                            txtSeriNumarasi.SelectAll();
                            txtSeriNumarasi.Focus();

                            return;
                        }

                    }

                    if (ws.seriNumarasiStogamiAit(txtSeriNumarasi.Text, okutulacakStokKodu) == true && girisCikisTipi == "C")
                    {
                        double miktar = (double)1.0 * ws.fn_DepodakiSeriliMiktar(okutulacakStokKodu, int.Parse(islemYapilanDepoNo), DateTime.Today.AddDays(1), txtSeriNumarasi.Text);
                        if (miktar <= 0)
                        {
                            txtSeriNumarasi.BackColor = Color.Red;
                            txtSeriNumarasi.SelectAll();
                            txtSeriNumarasi.Focus();

                            return;
                        }

                    }



                    txtSeriNumarasi.BackColor = Color.LightGreen;

                    if (frmTerminalGiris.dinamikDepoAktif == true)
                    {
                        txtAdresKodu.SelectAll();
                        txtAdresKodu.Focus();
                    }
                    else
                    {
                        txtAdresKodu.Text = islemYapilanDepoNo;
                        EkleSeriHizliGiris();
                        return;
                    }
                }
            }


                if (e.KeyCode == System.Windows.Forms.Keys.Enter && txtSeriNumarasi.Text != "")
            {
                if (txtAdresKodu.Text != "")
                {
                    EkleSeriHizliGiris();
                    txtSeriNumarasi.Text = "";
                    txtSeriNumarasi.Focus();
                    
                }
                else
                {
                    txtAdresKodu.SelectAll();
                    txtAdresKodu.Focus();
                }
            }


        }

        private void frmSeriTopluGirisi_Closed(object sender, EventArgs e)
        {
            if (virmanAnaUrunmu == false)
            {
                Terminal_SeriListesi.okutulanMiktar = lvListe.Items.Count;
            }
            else
            {
                Terminal_SeriListesiAnaUrun.okutulanMiktar = lvListe.Items.Count;
            }
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("işlemden Vazgeçiyorsunuz.\nSeçiminizi onaylıyor musunuz?", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (virmanAnaUrunmu == false)
                {
                    for (int i = 0; i < Terminal_SeriListesi.okutulanSeriler.Count; i++)
                    {
                        Terminal_SeriListesi.stokKodu = "";
                        Terminal_SeriListesi.okutulanMiktar = 0;
                        Terminal_SeriListesi.okutulanSeriler.RemoveAt(i);
                    }
                    
                    Terminal_SeriListesi.okutulanSeriler.Clear();
                    ilkOkutulanSeriNumarasi = "";
                    okutulacakStokKodu = "";
                    islemYapilanDepoNo = "0";
                    maksimumMiktar = 999999999;
                    girisCikisTipi = "";
                    virmanAnaUrunmu = false;
                }
                else 
                {
                    for (int i = 0; i < Terminal_SeriListesiAnaUrun.okutulanSeriler.Count; i++)
                    {
                        Terminal_SeriListesiAnaUrun.stokKodu = "";
                        Terminal_SeriListesiAnaUrun.okutulanMiktar = 0;
                        Terminal_SeriListesiAnaUrun.okutulanSeriler.RemoveAt(i);
                    }

                    Terminal_SeriListesiAnaUrun.okutulanSeriler.Clear();
                    ilkOkutulanSeriNumarasi = "";
                    okutulacakStokKodu = "";
                    islemYapilanDepoNo = "0";
                    maksimumMiktar = 999999999;
                    girisCikisTipi = "";
                    virmanAnaUrunmu = false;

                }
                this.Close();
            }
        }
    }
}
