namespace VallaRo
{
    using System;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public partial class frmSerbestRaporDizayn : Form
    {
        private System.ComponentModel.IContainer components = null;

        public frmSerbestRaporDizayn()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmSerbestRaporDizayn_Load(object sender, EventArgs e)
        {
            SqlConnection connection = new SqlConnection(frmGiris.connString);
            try
            {
                connection.Open();
                SqlDataReader reader = new SqlCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES ORDER BY TABLE_NAME", connection).ExecuteReader();
                while (reader.Read())
                {
                    this.cmbTumTablolar.Items.Add(reader["TABLE_NAME"].ToString());
                }
                reader.Close();
                connection.Close();
            }
            catch
            {
                connection.Close();
            }
            this.kayitliRaporlar();
        }

        /// <summary>
        /// Fills cmbKayitliRaporlar with the names of the saved reports.
        /// </summary>
        private void kayitliRaporlar()
        {
            this.cmbKayitliRaporlar.Items.Clear();
            SqlConnection connection = new SqlConnection(frmGiris.connString);
            try
            {
                connection.Open();
                SqlDataReader reader = new SqlCommand("SELECT RAPORADI FROM MBTSERBESTRAPORLAR ORDER BY RAPORADI", connection).ExecuteReader();
                while (reader.Read())
                {
                    this.cmbKayitliRaporlar.Items.Add(reader["RAPORADI"].ToString());
                }
                reader.Close();
                connection.Close();
            }
            catch
            {
                connection.Close();
            }
        }

        private void btnTabloEkle_Click(object sender, EventArgs e)
        {
            string tablo = this.cmbTumTablolar.Text;
            if (tablo != "" && !this.lstEklenenTablolar.Items.Contains(tablo))
            {
                this.lstEklenenTablolar.Items.Add(tablo);
                this.cmbTablolar1.Items.Add(tablo);
                this.cmbTablolar2.Items.Add(tablo);
            }
        }

        private void lstEklenenTablolar_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lstKolonlar.Items.Clear();
            if (this.lstEklenenTablolar.SelectedIndex < 0)
            {
                return;
            }
            SqlConnection connection = new SqlConnection(frmGiris.connString);
            try
            {
                connection.Open();
                SqlCommand command = new SqlCommand("SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME=@TABLO ORDER BY ORDINAL_POSITION", connection);
                command.Parameters.AddWithValue("@TABLO", this.lstEklenenTablolar.Items[this.lstEklenenTablolar.SelectedIndex].ToString());
                SqlDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    this.lstKolonlar.Items.Add(reader["COLUMN_NAME"].ToString());
                }
                reader.Close();
                connection.Close();
            }
            catch
            {
                connection.Close();
            }
        }

        /// <summary>
        /// A double-clicked column goes into the query as TABLO.KOLON.
        /// </summary>
        private void lstKolonlar_DoubleClick(object sender, EventArgs e)
        {
            if (this.lstEklenenTablolar.SelectedIndex >= 0 && this.lstKolonlar.SelectedIndex >= 0)
            {
                string item = this.lstEklenenTablolar.Items[this.lstEklenenTablolar.SelectedIndex].ToString() + "." + this.lstKolonlar.Items[this.lstKolonlar.SelectedIndex].ToString();
                if (!this.kolonEklimi(item))
                {
                    this.lstSecilenKolonlar.Items.Add(item);
                }
                if (!this.kolonEklimiGizli(item))
                {
                    this.lstSecilenKolonlarGizli.Items.Add(item);
                }
            }
        }

        private void btnKolonSil_Click(object sender, EventArgs e)
        {
            int sira = this.lstSecilenKolonlar.SelectedIndex;
            if (sira >= 0)
            {
                this.lstSecilenKolonlar.Items.RemoveAt(sira);
                if (sira < this.lstSecilenKolonlarGizli.Items.Count)
                {
                    this.lstSecilenKolonlarGizli.Items.RemoveAt(sira);
                }
            }
        }

        private bool kolonEklimi(string kolon)
        {
            return this.lstSecilenKolonlar.Items.Contains(kolon);
        }

        private bool kolonEklimiGizli(string kolon)
        {
            return this.lstSecilenKolonlarGizli.Items.Contains(kolon);
        }

        private bool siralamaEklimi(string kolon)
        {
            return this.lstSiralama.Items.Contains(kolon);
        }

        /// <summary>
        /// Adds "left operator right" from the two TABLO.KOLON boxes as a join condition.
        /// </summary>
        private void iliskiAtaSecimli(string operatorDegeri)
        {
            if (this.cmbTablolar1.Text != "" && this.cmbTablolar2.Text != "")
            {
                string item = this.cmbTablolar1.Text + operatorDegeri + this.cmbTablolar2.Text;
                if (!this.lstIliskiSonuc.Items.Contains(item))
                {
                    this.lstIliskiSonuc.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Groups by every selected plain column, the ones the query selects.
        /// </summary>
        private void btnGrupla_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.lstSecilenKolonlarGizli.Items.Count; i++)
            {
                string kolon = this.lstSecilenKolonlarGizli.Items[i].ToString();
                if (!this.lstGruplamalar.Items.Contains(kolon))
                {
                    this.lstGruplamalar.Items.Add(kolon);
                }
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbKayitliRaporlar = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRaporAdi = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbEvrakTipleri = new System.Windows.Forms.ComboBox();
            this.btnTasarimiKaydet = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbTumTablolar = new System.Windows.Forms.ComboBox();
            this.btnTabloEkle = new System.Windows.Forms.Button();
            this.lstEklenenTablolar = new System.Windows.Forms.ListBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lstKolonlar = new System.Windows.Forms.ListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lstSecilenKolonlar = new System.Windows.Forms.ListBox();
            this.lstSecilenKolonlarGizli = new System.Windows.Forms.ListBox();
            this.btnCount = new System.Windows.Forms.Button();
            this.btnMax = new System.Windows.Forms.Button();
            this.btnMin = new System.Windows.Forms.Button();
            this.btnAvg = new System.Windows.Forms.Button();
            this.btnKolonSil = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbTablolar1 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbTablolar2 = new System.Windows.Forms.ComboBox();
            this.btnKolonEsittir = new System.Windows.Forms.Button();
            this.btnBuyuktur = new System.Windows.Forms.Button();
            this.btnBuyukEsittir = new System.Windows.Forms.Button();
            this.btnKucukTur = new System.Windows.Forms.Button();
            this.btnKucukEsittir = new System.Windows.Forms.Button();
            this.btnFarklidir = new System.Windows.Forms.Button();
            this.lstIliskiSonuc = new System.Windows.Forms.ListBox();
            this.lstIliskiSonuc2 = new System.Windows.Forms.ListBox();
            this.btnSeciliIliskiSil2 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.lstGruplamalar = new System.Windows.Forms.ListBox();
            this.btnGrupla = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.lstSiralama = new System.Windows.Forms.ListBox();
            this.btnOrderByAsc = new System.Windows.Forms.Button();
            this.btnOrderByDesc = new System.Windows.Forms.Button();
            this.btnSiralamadanSil = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.lstAltBilgiler = new System.Windows.Forms.ListBox();
            this.chkSorguDegistirme = new System.Windows.Forms.CheckBox();
            this.txtOnIzleme = new System.Windows.Forms.TextBox();
            this.btnSorguGoster = new System.Windows.Forms.Button();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnPDF = new System.Windows.Forms.Button();
            this.btnCSV = new System.Windows.Forms.Button();
            this.btnRTF = new System.Windows.Forms.Button();
            this.btnXLS = new System.Windows.Forms.Button();
            this.btnXLSX = new System.Windows.Forms.Button();
            this.btnHTML = new System.Windows.Forms.Button();
            this.btnTXT = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSeri1 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtSeri2 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(8, 40);
            this.tabControl1.Size = new System.Drawing.Size(880, 470);
            this.tabControl1.Name = "tabControl1";
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Tablolar ve Kolonlar";
            // 
            // tabPage2
            // 
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "İlişkiler";
            // 
            // tabPage3
            // 
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "Gruplama ve Sıralama";
            // 
            // tabPage4
            // 
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "Sonuç";
            // 
            // tabPage5
            // 
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "Grafik";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "Kayıtlı Raporlar";
            // 
            // cmbKayitliRaporlar
            // 
            this.cmbKayitliRaporlar.Location = new System.Drawing.Point(110, 8);
            this.cmbKayitliRaporlar.Size = new System.Drawing.Size(220, 21);
            this.cmbKayitliRaporlar.Name = "cmbKayitliRaporlar";
            this.cmbKayitliRaporlar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(345, 12);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "Rapor Adı";
            // 
            // txtRaporAdi
            // 
            this.txtRaporAdi.Location = new System.Drawing.Point(410, 8);
            this.txtRaporAdi.Size = new System.Drawing.Size(180, 20);
            this.txtRaporAdi.Name = "txtRaporAdi";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(600, 12);
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Text = "Evrak Tipi";
            // 
            // cmbEvrakTipleri
            // 
            this.cmbEvrakTipleri.Location = new System.Drawing.Point(665, 8);
            this.cmbEvrakTipleri.Size = new System.Drawing.Size(120, 21);
            this.cmbEvrakTipleri.Name = "cmbEvrakTipleri";
            // 
            // btnTasarimiKaydet
            // 
            this.btnTasarimiKaydet.Location = new System.Drawing.Point(795, 7);
            this.btnTasarimiKaydet.Size = new System.Drawing.Size(90, 24);
            this.btnTasarimiKaydet.Name = "btnTasarimiKaydet";
            this.btnTasarimiKaydet.Text = "Kaydet";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 8);
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label4.Text = "Tablo";
            // 
            // cmbTumTablolar
            // 
            this.cmbTumTablolar.Location = new System.Drawing.Point(6, 26);
            this.cmbTumTablolar.Size = new System.Drawing.Size(200, 21);
            this.cmbTumTablolar.Name = "cmbTumTablolar";
            // 
            // btnTabloEkle
            // 
            this.btnTabloEkle.Location = new System.Drawing.Point(6, 52);
            this.btnTabloEkle.Size = new System.Drawing.Size(200, 24);
            this.btnTabloEkle.Name = "btnTabloEkle";
            this.btnTabloEkle.Text = "Tabloyu Ekle";
            // 
            // lstEklenenTablolar
            // 
            this.lstEklenenTablolar.Location = new System.Drawing.Point(6, 82);
            this.lstEklenenTablolar.Size = new System.Drawing.Size(200, 340);
            this.lstEklenenTablolar.Name = "lstEklenenTablolar";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(216, 8);
            this.label5.Name = "label5";
            this.label5.AutoSize = true;
            this.label5.Text = "Kolonlar";
            // 
            // lstKolonlar
            // 
            this.lstKolonlar.Location = new System.Drawing.Point(216, 26);
            this.lstKolonlar.Size = new System.Drawing.Size(200, 396);
            this.lstKolonlar.Name = "lstKolonlar";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(426, 8);
            this.label6.Name = "label6";
            this.label6.AutoSize = true;
            this.label6.Text = "Seçilen Kolonlar";
            // 
            // lstSecilenKolonlar
            // 
            this.lstSecilenKolonlar.Location = new System.Drawing.Point(426, 26);
            this.lstSecilenKolonlar.Size = new System.Drawing.Size(200, 396);
            this.lstSecilenKolonlar.Name = "lstSecilenKolonlar";
            // 
            // lstSecilenKolonlarGizli
            // 
            this.lstSecilenKolonlarGizli.Location = new System.Drawing.Point(636, 26);
            this.lstSecilenKolonlarGizli.Size = new System.Drawing.Size(10, 10);
            this.lstSecilenKolonlarGizli.Name = "lstSecilenKolonlarGizli";
            // 
            // btnCount
            // 
            this.btnCount.Location = new System.Drawing.Point(640, 26);
            this.btnCount.Size = new System.Drawing.Size(100, 24);
            this.btnCount.Name = "btnCount";
            this.btnCount.Text = "COUNT";
            // 
            // btnMax
            // 
            this.btnMax.Location = new System.Drawing.Point(640, 56);
            this.btnMax.Size = new System.Drawing.Size(100, 24);
            this.btnMax.Name = "btnMax";
            this.btnMax.Text = "MAX";
            // 
            // btnMin
            // 
            this.btnMin.Location = new System.Drawing.Point(640, 86);
            this.btnMin.Size = new System.Drawing.Size(100, 24);
            this.btnMin.Name = "btnMin";
            this.btnMin.Text = "MIN";
            // 
            // btnAvg
            // 
            this.btnAvg.Location = new System.Drawing.Point(640, 116);
            this.btnAvg.Size = new System.Drawing.Size(100, 24);
            this.btnAvg.Name = "btnAvg";
            this.btnAvg.Text = "AVG";
            // 
            // btnKolonSil
            // 
            this.btnKolonSil.Location = new System.Drawing.Point(640, 146);
            this.btnKolonSil.Size = new System.Drawing.Size(100, 24);
            this.btnKolonSil.Name = "btnKolonSil";
            this.btnKolonSil.Text = "Kolonu Çıkar";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 8);
            this.label7.Name = "label7";
            this.label7.AutoSize = true;
            this.label7.Text = "Tablo.Kolon";
            // 
            // cmbTablolar1
            // 
            this.cmbTablolar1.Location = new System.Drawing.Point(6, 26);
            this.cmbTablolar1.Size = new System.Drawing.Size(200, 21);
            this.cmbTablolar1.Name = "cmbTablolar1";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(216, 8);
            this.label8.Name = "label8";
            this.label8.AutoSize = true;
            this.label8.Text = "Tablo.Kolon";
            // 
            // cmbTablolar2
            // 
            this.cmbTablolar2.Location = new System.Drawing.Point(216, 26);
            this.cmbTablolar2.Size = new System.Drawing.Size(200, 21);
            this.cmbTablolar2.Name = "cmbTablolar2";
            // 
            // btnKolonEsittir
            // 
            this.btnKolonEsittir.Location = new System.Drawing.Point(6, 56);
            this.btnKolonEsittir.Size = new System.Drawing.Size(50, 24);
            this.btnKolonEsittir.Name = "btnKolonEsittir";
            this.btnKolonEsittir.Text = "=";
            // 
            // btnBuyuktur
            // 
            this.btnBuyuktur.Location = new System.Drawing.Point(60, 56);
            this.btnBuyuktur.Size = new System.Drawing.Size(50, 24);
            this.btnBuyuktur.Name = "btnBuyuktur";
            this.btnBuyuktur.Text = ">";
            // 
            // btnBuyukEsittir
            // 
            this.btnBuyukEsittir.Location = new System.Drawing.Point(114, 56);
            this.btnBuyukEsittir.Size = new System.Drawing.Size(50, 24);
            this.btnBuyukEsittir.Name = "btnBuyukEsittir";
            this.btnBuyukEsittir.Text = ">=";
            // 
            // btnKucukTur
            // 
            this.btnKucukTur.Location = new System.Drawing.Point(168, 56);
            this.btnKucukTur.Size = new System.Drawing.Size(50, 24);
            this.btnKucukTur.Name = "btnKucukTur";
            this.btnKucukTur.Text = "<";
            // 
            // btnKucukEsittir
            // 
            this.btnKucukEsittir.Location = new System.Drawing.Point(222, 56);
            this.btnKucukEsittir.Size = new System.Drawing.Size(50, 24);
            this.btnKucukEsittir.Name = "btnKucukEsittir";
            this.btnKucukEsittir.Text = "<=";
            // 
            // btnFarklidir
            // 
            this.btnFarklidir.Location = new System.Drawing.Point(276, 56);
            this.btnFarklidir.Size = new System.Drawing.Size(50, 24);
            this.btnFarklidir.Name = "btnFarklidir";
            this.btnFarklidir.Text = "<>";
            // 
            // lstIliskiSonuc
            // 
            this.lstIliskiSonuc.Location = new System.Drawing.Point(6, 90);
            this.lstIliskiSonuc.Size = new System.Drawing.Size(420, 150);
            this.lstIliskiSonuc.Name = "lstIliskiSonuc";
            // 
            // lstIliskiSonuc2
            // 
            this.lstIliskiSonuc2.Location = new System.Drawing.Point(6, 270);
            this.lstIliskiSonuc2.Size = new System.Drawing.Size(420, 150);
            this.lstIliskiSonuc2.Name = "lstIliskiSonuc2";
            // 
            // btnSeciliIliskiSil2
            // 
            this.btnSeciliIliskiSil2.Location = new System.Drawing.Point(436, 270);
            this.btnSeciliIliskiSil2.Size = new System.Drawing.Size(120, 24);
            this.btnSeciliIliskiSil2.Name = "btnSeciliIliskiSil2";
            this.btnSeciliIliskiSil2.Text = "Seçiliyi Sil";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 8);
            this.label9.Name = "label9";
            this.label9.AutoSize = true;
            this.label9.Text = "Gruplama";
            // 
            // lstGruplamalar
            // 
            this.lstGruplamalar.Location = new System.Drawing.Point(6, 26);
            this.lstGruplamalar.Size = new System.Drawing.Size(260, 200);
            this.lstGruplamalar.Name = "lstGruplamalar";
            // 
            // btnGrupla
            // 
            this.btnGrupla.Location = new System.Drawing.Point(6, 232);
            this.btnGrupla.Size = new System.Drawing.Size(260, 24);
            this.btnGrupla.Name = "btnGrupla";
            this.btnGrupla.Text = "Seçilen Kolonlara Göre Grupla";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(276, 8);
            this.label10.Name = "label10";
            this.label10.AutoSize = true;
            this.label10.Text = "Sıralama";
            // 
            // lstSiralama
            // 
            this.lstSiralama.Location = new System.Drawing.Point(276, 26);
            this.lstSiralama.Size = new System.Drawing.Size(260, 200);
            this.lstSiralama.Name = "lstSiralama";
            // 
            // btnOrderByAsc
            // 
            this.btnOrderByAsc.Location = new System.Drawing.Point(276, 232);
            this.btnOrderByAsc.Size = new System.Drawing.Size(84, 24);
            this.btnOrderByAsc.Name = "btnOrderByAsc";
            this.btnOrderByAsc.Text = "Artan";
            // 
            // btnOrderByDesc
            // 
            this.btnOrderByDesc.Location = new System.Drawing.Point(364, 232);
            this.btnOrderByDesc.Size = new System.Drawing.Size(84, 24);
            this.btnOrderByDesc.Name = "btnOrderByDesc";
            this.btnOrderByDesc.Text = "Azalan";
            // 
            // btnSiralamadanSil
            // 
            this.btnSiralamadanSil.Location = new System.Drawing.Point(452, 232);
            this.btnSiralamadanSil.Size = new System.Drawing.Size(84, 24);
            this.btnSiralamadanSil.Name = "btnSiralamadanSil";
            this.btnSiralamadanSil.Text = "Sil";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(546, 8);
            this.label11.Name = "label11";
            this.label11.AutoSize = true;
            this.label11.Text = "Alt Bilgiler";
            // 
            // lstAltBilgiler
            // 
            this.lstAltBilgiler.Location = new System.Drawing.Point(546, 26);
            this.lstAltBilgiler.Size = new System.Drawing.Size(300, 200);
            this.lstAltBilgiler.Name = "lstAltBilgiler";
            // 
            // chkSorguDegistirme
            // 
            this.chkSorguDegistirme.Location = new System.Drawing.Point(6, 270);
            this.chkSorguDegistirme.Name = "chkSorguDegistirme";
            this.chkSorguDegistirme.AutoSize = true;
            this.chkSorguDegistirme.Text = "Sorguyu elle değiştir";
            // 
            // txtOnIzleme
            // 
            this.txtOnIzleme.Location = new System.Drawing.Point(6, 294);
            this.txtOnIzleme.Size = new System.Drawing.Size(840, 100);
            this.txtOnIzleme.Name = "txtOnIzleme";
            this.txtOnIzleme.Multiline = true;
            this.txtOnIzleme.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // btnSorguGoster
            // 
            this.btnSorguGoster.Location = new System.Drawing.Point(746, 400);
            this.btnSorguGoster.Size = new System.Drawing.Size(100, 24);
            this.btnSorguGoster.Name = "btnSorguGoster";
            this.btnSorguGoster.Text = "Sorguyu Çalıştır";
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(6, 36);
            this.gridControl1.Size = new System.Drawing.Size(860, 400);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.MainView = this.gridView1;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // btnPDF
            // 
            this.btnPDF.Location = new System.Drawing.Point(6, 6);
            this.btnPDF.Size = new System.Drawing.Size(60, 24);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Text = "PDF";
            // 
            // btnCSV
            // 
            this.btnCSV.Location = new System.Drawing.Point(70, 6);
            this.btnCSV.Size = new System.Drawing.Size(60, 24);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Text = "CSV";
            // 
            // btnRTF
            // 
            this.btnRTF.Location = new System.Drawing.Point(134, 6);
            this.btnRTF.Size = new System.Drawing.Size(60, 24);
            this.btnRTF.Name = "btnRTF";
            this.btnRTF.Text = "RTF";
            // 
            // btnXLS
            // 
            this.btnXLS.Location = new System.Drawing.Point(198, 6);
            this.btnXLS.Size = new System.Drawing.Size(60, 24);
            this.btnXLS.Name = "btnXLS";
            this.btnXLS.Text = "XLS";
            // 
            // btnXLSX
            // 
            this.btnXLSX.Location = new System.Drawing.Point(262, 6);
            this.btnXLSX.Size = new System.Drawing.Size(60, 24);
            this.btnXLSX.Name = "btnXLSX";
            this.btnXLSX.Text = "XLSX";
            // 
            // btnHTML
            // 
            this.btnHTML.Location = new System.Drawing.Point(326, 6);
            this.btnHTML.Size = new System.Drawing.Size(60, 24);
            this.btnHTML.Name = "btnHTML";
            this.btnHTML.Text = "HTML";
            // 
            // btnTXT
            // 
            this.btnTXT.Location = new System.Drawing.Point(390, 6);
            this.btnTXT.Size = new System.Drawing.Size(60, 24);
            this.btnTXT.Name = "btnTXT";
            this.btnTXT.Text = "TXT";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 10);
            this.label12.Name = "label12";
            this.label12.AutoSize = true;
            this.label12.Text = "Argüman Kolonu";
            // 
            // txtSeri1
            // 
            this.txtSeri1.Location = new System.Drawing.Point(100, 6);
            this.txtSeri1.Size = new System.Drawing.Size(150, 20);
            this.txtSeri1.Name = "txtSeri1";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(260, 10);
            this.label13.Name = "label13";
            this.label13.AutoSize = true;
            this.label13.Text = "Değer Kolonu";
            // 
            // txtSeri2
            // 
            this.txtSeri2.Location = new System.Drawing.Point(340, 6);
            this.txtSeri2.Size = new System.Drawing.Size(150, 20);
            this.txtSeri2.Name = "txtSeri2";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(500, 10);
            this.label14.Name = "label14";
            this.label14.AutoSize = true;
            this.label14.Text = "Grafik Tipi";
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(570, 6);
            this.lookUpEdit1.Size = new System.Drawing.Size(150, 21);
            this.lookUpEdit1.Name = "lookUpEdit1";
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(6, 36);
            this.panel1.Size = new System.Drawing.Size(860, 400);
            this.panel1.Name = "panel1";
            // 
            // chartControl1
            // 
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Size = new System.Drawing.Size(860, 400);
            this.chartControl1.Name = "chartControl1";
            // 
            // bindingSource1
            // 
            // 
            // bindingSource2
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.cmbTumTablolar);
            this.tabPage1.Controls.Add(this.btnTabloEkle);
            this.tabPage1.Controls.Add(this.lstEklenenTablolar);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.lstKolonlar);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.lstSecilenKolonlar);
            this.tabPage1.Controls.Add(this.lstSecilenKolonlarGizli);
            this.tabPage1.Controls.Add(this.btnCount);
            this.tabPage1.Controls.Add(this.btnMax);
            this.tabPage1.Controls.Add(this.btnMin);
            this.tabPage1.Controls.Add(this.btnAvg);
            this.tabPage1.Controls.Add(this.btnKolonSil);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.cmbTablolar1);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.cmbTablolar2);
            this.tabPage2.Controls.Add(this.btnKolonEsittir);
            this.tabPage2.Controls.Add(this.btnBuyuktur);
            this.tabPage2.Controls.Add(this.btnBuyukEsittir);
            this.tabPage2.Controls.Add(this.btnKucukTur);
            this.tabPage2.Controls.Add(this.btnKucukEsittir);
            this.tabPage2.Controls.Add(this.btnFarklidir);
            this.tabPage2.Controls.Add(this.lstIliskiSonuc);
            this.tabPage2.Controls.Add(this.lstIliskiSonuc2);
            this.tabPage2.Controls.Add(this.btnSeciliIliskiSil2);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.lstGruplamalar);
            this.tabPage3.Controls.Add(this.btnGrupla);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.lstSiralama);
            this.tabPage3.Controls.Add(this.btnOrderByAsc);
            this.tabPage3.Controls.Add(this.btnOrderByDesc);
            this.tabPage3.Controls.Add(this.btnSiralamadanSil);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.lstAltBilgiler);
            this.tabPage3.Controls.Add(this.chkSorguDegistirme);
            this.tabPage3.Controls.Add(this.txtOnIzleme);
            this.tabPage3.Controls.Add(this.btnSorguGoster);
            this.tabPage4.Controls.Add(this.gridControl1);
            this.tabPage4.Controls.Add(this.btnPDF);
            this.tabPage4.Controls.Add(this.btnCSV);
            this.tabPage4.Controls.Add(this.btnRTF);
            this.tabPage4.Controls.Add(this.btnXLS);
            this.tabPage4.Controls.Add(this.btnXLSX);
            this.tabPage4.Controls.Add(this.btnHTML);
            this.tabPage4.Controls.Add(this.btnTXT);
            this.tabPage5.Controls.Add(this.label12);
            this.tabPage5.Controls.Add(this.txtSeri1);
            this.tabPage5.Controls.Add(this.label13);
            this.tabPage5.Controls.Add(this.txtSeri2);
            this.tabPage5.Controls.Add(this.label14);
            this.tabPage5.Controls.Add(this.lookUpEdit1);
            this.tabPage5.Controls.Add(this.panel1);
            this.panel1.Controls.Add(this.chartControl1);
            this.btnTasarimiKaydet.Click += new System.EventHandler(this.btnTasarimiKaydet_Click);
            this.btnTabloEkle.Click += new System.EventHandler(this.btnTabloEkle_Click);
            this.btnCount.Click += new System.EventHandler(this.btnCount_Click);
            this.btnMax.Click += new System.EventHandler(this.btnMax_Click);
            this.btnMin.Click += new System.EventHandler(this.btnMin_Click);
            this.btnAvg.Click += new System.EventHandler(this.btnAvg_Click);
            this.btnKolonSil.Click += new System.EventHandler(this.btnKolonSil_Click);
            this.btnKolonEsittir.Click += new System.EventHandler(this.btnKolonEsittir_Click);
            this.btnBuyuktur.Click += new System.EventHandler(this.btnBuyuktur_Click);
            this.btnBuyukEsittir.Click += new System.EventHandler(this.btnBuyukEsittir_Click);
            this.btnKucukTur.Click += new System.EventHandler(this.btnKucukTur_Click);
            this.btnKucukEsittir.Click += new System.EventHandler(this.btnKucukEsittir_Click);
            this.btnFarklidir.Click += new System.EventHandler(this.btnFarklidir_Click);
            this.btnSeciliIliskiSil2.Click += new System.EventHandler(this.btnSeciliIliskiSil2_Click);
            this.btnGrupla.Click += new System.EventHandler(this.btnGrupla_Click);
            this.btnOrderByAsc.Click += new System.EventHandler(this.btnOrderByAsc_Click);
            this.btnOrderByDesc.Click += new System.EventHandler(this.btnOrderByDesc_Click);
            this.btnSiralamadanSil.Click += new System.EventHandler(this.btnSiralamadanSil_Click);
            this.btnSorguGoster.Click += new System.EventHandler(this.btnSorguGoster_Click);
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            this.btnRTF.Click += new System.EventHandler(this.btnRTF_Click);
            this.btnXLS.Click += new System.EventHandler(this.btnXLS_Click);
            this.btnXLSX.Click += new System.EventHandler(this.btnXLSX_Click);
            this.btnHTML.Click += new System.EventHandler(this.btnHTML_Click);
            this.btnTXT.Click += new System.EventHandler(this.btnTXT_Click);
            this.cmbKayitliRaporlar.SelectedIndexChanged += new System.EventHandler(this.cmbKayitliRaporlar_SelectedIndexChanged);
            this.cmbEvrakTipleri.SelectedIndexChanged += new System.EventHandler(this.cmbEvrakTipleri_SelectedIndexChanged);
            this.lstEklenenTablolar.SelectedIndexChanged += new System.EventHandler(this.lstEklenenTablolar_SelectedIndexChanged);
            this.lstKolonlar.DoubleClick += new System.EventHandler(this.lstKolonlar_DoubleClick);
            this.Load += new System.EventHandler(this.frmSerbestRaporDizayn_Load);
            // 
            // frmSerbestRaporDizayn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbKayitliRaporlar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtRaporAdi);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbEvrakTipleri);
            this.Controls.Add(this.btnTasarimiKaydet);
            this.Name = "frmSerbestRaporDizayn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Serbest Rapor Dizayn";
            this.lstSecilenKolonlarGizli.Visible = false;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Series.AddRange(new DevExpress.XtraCharts.Series[] {
            new DevExpress.XtraCharts.Series("Seri 1", DevExpress.XtraCharts.ViewType.Bar),
            new DevExpress.XtraCharts.Series("Seri 2", DevExpress.XtraCharts.ViewType.Line)});
            this.lookUpEdit1.Items.AddRange(System.Enum.GetNames(typeof(DevExpress.XtraCharts.ViewType)));
            this.lookUpEdit1.SelectedIndex = 0;
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbKayitliRaporlar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtRaporAdi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbEvrakTipleri;
        private System.Windows.Forms.Button btnTasarimiKaydet;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbTumTablolar;
        private System.Windows.Forms.Button btnTabloEkle;
        private System.Windows.Forms.ListBox lstEklenenTablolar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListBox lstKolonlar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ListBox lstSecilenKolonlar;
        private System.Windows.Forms.ListBox lstSecilenKolonlarGizli;
        private System.Windows.Forms.Button btnCount;
        private System.Windows.Forms.Button btnMax;
        private System.Windows.Forms.Button btnMin;
        private System.Windows.Forms.Button btnAvg;
        private System.Windows.Forms.Button btnKolonSil;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbTablolar1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbTablolar2;
        private System.Windows.Forms.Button btnKolonEsittir;
        private System.Windows.Forms.Button btnBuyuktur;
        private System.Windows.Forms.Button btnBuyukEsittir;
        private System.Windows.Forms.Button btnKucukTur;
        private System.Windows.Forms.Button btnKucukEsittir;
        private System.Windows.Forms.Button btnFarklidir;
        private System.Windows.Forms.ListBox lstIliskiSonuc;
        private System.Windows.Forms.ListBox lstIliskiSonuc2;
        private System.Windows.Forms.Button btnSeciliIliskiSil2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ListBox lstGruplamalar;
        private System.Windows.Forms.Button btnGrupla;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ListBox lstSiralama;
        private System.Windows.Forms.Button btnOrderByAsc;
        private System.Windows.Forms.Button btnOrderByDesc;
        private System.Windows.Forms.Button btnSiralamadanSil;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ListBox lstAltBilgiler;
        private System.Windows.Forms.CheckBox chkSorguDegistirme;
        private System.Windows.Forms.TextBox txtOnIzleme;
        private System.Windows.Forms.Button btnSorguGoster;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Button btnPDF;
        private System.Windows.Forms.Button btnCSV;
        private System.Windows.Forms.Button btnRTF;
        private System.Windows.Forms.Button btnXLS;
        private System.Windows.Forms.Button btnXLSX;
        private System.Windows.Forms.Button btnHTML;
        private System.Windows.Forms.Button btnTXT;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtSeri1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtSeri2;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource bindingSource2;    }
}
