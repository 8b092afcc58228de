/*
 * Loads and saves the carrier, driver, plate and cargo fields of one E_IRSALIYE_DETAYLARI row
 * through the WSOtomasyon web service. When the form loads, it points its service client at
 * frmTerminalGiris.WebServisUrl. It then queries the row that the constructor's key values
 * identify and copies its columns into the text boxes. It also records whether a row was found and
 * what its eir_uuid is. The three "?" buttons configure the static fields of
 * frmTerminalRehberGenel and open it modally. Saving sends every field to EIrsaliyeDetayKaydet,
 * and the form closes only when the service does not report "-1".
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
    public class frmTerminalYuklemeBilgileri : Form
    {
        private System.Windows.Forms.Button btnRehberPlaka;
        private System.Windows.Forms.TextBox txtPlaka;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtSoforTCKimlikNumarasi;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtSoforSoyaAdi;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnRehberSofor;
        private System.Windows.Forms.TextBox txtSoforAdi;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnRehberTasiyici;
        private System.Windows.Forms.TextBox txtTasiyiFirmaKodu;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtKargo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnKaydetVeKapat;
        private System.Windows.Forms.PictureBox pictureBoxKapat;
        private System.Windows.Forms.TextBox txtSoforGuid;
        private System.Windows.Forms.TextBox txtNakliyeUnvan;
        /// <summary>
        /// Used by both the load query and the save; its Url is assigned in the Load handler, so
        /// any call made before Load would use whatever Url it was constructed with.
        /// </summary>
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        public int _eir_firma_no = 0;
        public int _eir_evrak_tip = 0;
        public int _eir_tip = 0;
        public int _eir_normal_iade = 0;
        public string _eir_evrakno_seri = "";
        public string _eir_evrakno_sira = "0";
        public string _girisCikisTipi = "C";
        public DateTime _eir_matbu_tarih = System.DateTime.Today;
        /// <summary>
        /// Set by EvrakDetayYukle when a non-deleted row is read; the save handler reuses kayitGuid
        /// when this is true and generates a new one otherwise.
        /// </summary>
        public bool kayitVarmi = false;
        public string kayitGuid = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stores the key values before InitializeComponent; nothing is validated here, but
        /// eir_evrakno_sira must later parse as an int or the load query throws.
        /// </summary>
        public frmTerminalYuklemeBilgileri(int eir_firma_no, int eir_evrak_tip, int eir_tip, int eir_normal_iade, string eir_evrakno_seri, string eir_evrakno_sira, System.DateTime eir_matbu_tarih, string girisCikisTipi)
        {
            _eir_firma_no = eir_firma_no;
            _eir_evrak_tip = eir_evrak_tip;
            _eir_tip = eir_tip;
            _eir_normal_iade = eir_normal_iade;
            _eir_evrakno_seri = eir_evrakno_seri;
            _eir_evrakno_sira = eir_evrakno_sira;
            _eir_matbu_tarih = eir_matbu_tarih;
            _girisCikisTipi = girisCikisTipi;
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the value fits inside a quoted SQL literal, and turns null
        /// into an empty string; for example ab'c becomes ab''c.
        /// </summary>
        private static string SqlMetin(string deger)
        {
            return deger == null ? "" : deger.Replace("'", "''");
        }

        private void frmTerminalYuklemeBilgileri_Load(object sender, EventArgs e)
        {
            // Must come before EvrakDetayYukle, because the query goes through ws.
            ws.Url = frmTerminalGiris.WebServisUrl;

            EvrakDetayYukle();
        }

        private void EvrakDetayYukle()
        {
            DataSet ds = new System.Data.DataSet();

            // Numeric parts are concatenated without quotes; int.Parse turns "0012" into 12, and a
            // non-numeric value throws FormatException before any service call is made.
            string sorgu = "SELECT * FROM E_IRSALIYE_DETAYLARI WITH ( UPDLOCK , INDEX = NDX_E_IRSALIYE_DETAYLARI_00 ) WHERE eir_evrakno_seri='" + SqlMetin(_eir_evrakno_seri) +
                "' and eir_evrakno_sira=" + int.Parse(_eir_evrakno_sira) + " and eir_evrak_tip=" + _eir_evrak_tip +
                " AND eir_tipi=3 AND eir_stok_konsinye=0 AND eir_tip=" + _eir_tip;

            ds = ws.DataSetDondur(sorgu, "E_IRSALIYE_DETAYLARI");
            DataTable dt = ds.Tables[0];
            if (dt == null) return;
            // Each row overwrites the same text boxes, so the fields end up holding the last row
            // processed; with zero rows they keep their designer values and kayitVarmi stays
            // false.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dt.Rows[i];
                if (dr.RowState != DataRowState.Deleted)
                {
                    txtTasiyiFirmaKodu.Text = dr["eir_tasiyici_firma_kodu"].ToString(); ;
                    // A second service call per row looks up cari_unvan1 in CARI_HESAPLAR for the
                    // code just read.
                    txtNakliyeUnvan.Text = ws.tablodanVeriOku("cari_unvan1", "CARI_HESAPLAR", " where cari_kod='" + SqlMetin(txtTasiyiFirmaKodu.Text) + "'");                    
                    txtSoforAdi.Text = dr["eir_sofor_adi"].ToString();
                    txtSoforSoyaAdi.Text = dr["eir_sofor_soyadi"].ToString();
                    txtSoforTCKimlikNumarasi.Text = dr["eir_sofor_tckn"].ToString();
                    txtPlaka.Text = dr["eir_tasiyici_arac_plaka"].ToString();
                    txtKargo.Text = dr["eir_kargo_no"].ToString();
                    kayitVarmi = true;
                    kayitGuid = dr["eir_uuid"].ToString();
                }
                else
                {
                    // A deleted row clears these boxes and forgets the uuid, but txtNakliyeUnvan
                    // and txtSoforGuid keep their values.
                    txtTasiyiFirmaKodu.Text = "";
                    txtSoforAdi.Text = "";
                    txtSoforSoyaAdi.Text = "";
                    txtSoforTCKimlikNumarasi.Text = "";
                    txtPlaka.Text = "";
                    txtKargo.Text = "";
                    kayitVarmi = false;
                    kayitGuid = "";
                }
            }
        }

        /// <summary>
        /// The picker's settings are static and shared by all three buttons, so each handler
        /// assigns every one, sqlWhereEkJoin included, so that nothing carries over from the
        /// previous picker.
        /// </summary>
        private void btnRehberTasiyici_Click(object sender, EventArgs e)
        {
            frmTerminalRehberGenel.kolon1 = "cari_kod";
            frmTerminalRehberGenel.kolon2 = "cari_unvan1";
            frmTerminalRehberGenel.kolon3 = "cari_unvan2";
            frmTerminalRehberGenel.kolon4 = "cari_Guid";
            frmTerminalRehberGenel.aranacakKelime = txtTasiyiFirmaKodu.Text;
            frmTerminalRehberGenel.tabloAdi = "CARI_HESAPLAR";
            frmTerminalRehberGenel.labelKoduNe = "Kodu:";
            frmTerminalRehberGenel.labelAdiNe = "Adi:";
            frmTerminalRehberGenel.sqlWhereEkJoin = "";
            frmTerminalRehberGenel frm = new frmTerminalRehberGenel(this, txtTasiyiFirmaKodu, txtNakliyeUnvan, null, null);
            // ShowDialog is modal, so the handler waits here until the picker closes.
            frm.ShowDialog();
        }

        private void pictureBoxKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRehberSofor_Click(object sender, EventArgs e)
        {
            frmTerminalRehberGenel.kolon1 = "cari_per_adi";
            frmTerminalRehberGenel.kolon2 = "cari_per_soyadi";
            frmTerminalRehberGenel.kolon3 = "cari_per_TcKimlikNo";
            frmTerminalRehberGenel.kolon4 = "cari_per_Guid";
            frmTerminalRehberGenel.aranacakKelime = txtSoforAdi.Text;
            frmTerminalRehberGenel.tabloAdi = "CARI_PERSONEL_TANIMLARI";
            frmTerminalRehberGenel.labelKoduNe = "Adı:";
            frmTerminalRehberGenel.labelAdiNe = "Soyadı:";
            frmTerminalRehberGenel.sqlWhereEkJoin = "";
            // Four boxes are passed, including the hidden txtSoforGuid, which is the only source
            // of the driver guid sent on save.
            frmTerminalRehberGenel frm = new frmTerminalRehberGenel(this, txtSoforAdi, txtSoforSoyaAdi, txtSoforTCKimlikNumarasi, txtSoforGuid);
            frm.ShowDialog();
        }

        private void btnRehberPlaka_Click(object sender, EventArgs e)
        {
            // No third or fourth column is set for this table, and only txtPlaka is passed as a
            // target.
            frmTerminalRehberGenel.kolon1 = "dem_kod";
            frmTerminalRehberGenel.kolon2 = "dem_isim";
            frmTerminalRehberGenel.kolon3 = "";
            frmTerminalRehberGenel.kolon4 = "";            
            frmTerminalRehberGenel.aranacakKelime = txtPlaka.Text;
            frmTerminalRehberGenel.tabloAdi = "DEMIRBASLAR";
            frmTerminalRehberGenel.labelKoduNe = "Kodu:";
            frmTerminalRehberGenel.labelAdiNe = "Adi:";
            frmTerminalRehberGenel.sqlWhereEkJoin = "";
            frmTerminalRehberGenel frm = new frmTerminalRehberGenel(this, txtPlaka, null, null, null);
            frm.ShowDialog();
        }

        private void btnKaydetVeKapat_Click(object sender, EventArgs e)
        {
            int alisSatis = 0;
            // Only the exact string "C" gives 0; any other value, including null or a lowercase
            // "c", gives 1.
            if (_girisCikisTipi == "C") alisSatis = 0; else alisSatis = 1;
            // Both branches make the same service call; the only difference is that the else
            // branch first assigns a new kayitGuid.
            if (kayitVarmi == true)
            {                
                string[] donen = ws.EIrsaliyeDetayKaydet(frmTerminalGiris.firma_no, frmTerminalGiris.kullaniciAdi, kayitGuid, _eir_evrak_tip.ToString(),
                _eir_tip.ToString(), "3", "0", _eir_evrakno_seri,
                _eir_evrakno_sira.ToString(), txtTasiyiFirmaKodu.Text, 
                txtSoforGuid.Text, txtSoforAdi.Text,
                txtSoforSoyaAdi.Text, txtSoforTCKimlikNumarasi.Text, txtPlaka.Text, txtKargo.Text, _eir_matbu_tarih, alisSatis);

                // donen is read at indexes 0 and 2, so the reply needs at least three elements;
                // "-1" in the first marks failure, and the form then stays open showing the third
                // element.
                if (donen[0] != "-1")
                {
                    MessageBox.Show(donen[2] + "\nEvrak Yükleme Bilgisi kaydedilmiştir.");
                    this.Close();
                }
                else MessageBox.Show(donen[2] + "\nEvrakta kullandığınız karakterler içinde +-&,@ gibi karakterler kullanmayınız.\nkayıt başarısızdır.");
            }
            else
            {
                // The GUID is stored before the call, so it stays set even if the save fails;
                // because kayitVarmi remains false, a second click sends yet another new GUID.
                kayitGuid = System.Guid.NewGuid().ToString().ToUpper();
                string[] donen = ws.EIrsaliyeDetayKaydet(frmTerminalGiris.firma_no, frmTerminalGiris.kullaniciAdi, kayitGuid, _eir_evrak_tip.ToString(),
                _eir_tip.ToString(), "3", "0", _eir_evrakno_seri,
                _eir_evrakno_sira.ToString(), txtTasiyiFirmaKodu.Text, 
                txtSoforGuid.Text, txtSoforAdi.Text,
                txtSoforSoyaAdi.Text, txtSoforTCKimlikNumarasi.Text, txtPlaka.Text, txtKargo.Text, _eir_matbu_tarih, alisSatis);

                if (donen[0] != "-1")
                {
                    MessageBox.Show(donen[2] + "\nEvrak Yükleme Bilgisi kaydedilmiştir.");
                    this.Close();
                }
                else MessageBox.Show(donen[2] + "\nEvrakta kullandığınız karakterler içinde +-&,@ gibi karakterler kullanmayınız.\nkayıt başarısızdır.");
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

        /// <summary>
        /// Lays out the controls and wires the handlers; the Load subscription at the end is what
        /// triggers EvrakDetayYukle, and txtSoforGuid is created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTerminalYuklemeBilgileri));
            this.btnRehberPlaka = new System.Windows.Forms.Button();
            this.txtPlaka = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtSoforTCKimlikNumarasi = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtSoforSoyaAdi = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.btnRehberSofor = new System.Windows.Forms.Button();
            this.txtSoforAdi = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.btnRehberTasiyici = new System.Windows.Forms.Button();
            this.txtTasiyiFirmaKodu = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtKargo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnKaydetVeKapat = new System.Windows.Forms.Button();
            this.pictureBoxKapat = new System.Windows.Forms.PictureBox();
            this.txtSoforGuid = new System.Windows.Forms.TextBox();
            this.txtNakliyeUnvan = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnRehberPlaka
            // 
            this.btnRehberPlaka.Location = new System.Drawing.Point(191, 120);
            this.btnRehberPlaka.Name = "btnRehberPlaka";
            this.btnRehberPlaka.Size = new System.Drawing.Size(38, 20);
            this.btnRehberPlaka.TabIndex = 28;
            this.btnRehberPlaka.Text = "?";
            this.btnRehberPlaka.Click += new System.EventHandler(this.btnRehberPlaka_Click);
            // 
            // txtPlaka
            // 
            this.txtPlaka.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtPlaka.Location = new System.Drawing.Point(68, 120);
            this.txtPlaka.Name = "txtPlaka";
            this.txtPlaka.Size = new System.Drawing.Size(117, 19);
            this.txtPlaka.TabIndex = 27;
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label26.Location = new System.Drawing.Point(7, 121);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(62, 20);
            this.label26.Text = "Plaka :";
            // 
            // txtSoforTCKimlikNumarasi
            // 
            this.txtSoforTCKimlikNumarasi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtSoforTCKimlikNumarasi.Location = new System.Drawing.Point(68, 97);
            this.txtSoforTCKimlikNumarasi.Name = "txtSoforTCKimlikNumarasi";
            this.txtSoforTCKimlikNumarasi.Size = new System.Drawing.Size(117, 19);
            this.txtSoforTCKimlikNumarasi.TabIndex = 26;
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label25.Location = new System.Drawing.Point(7, 99);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(62, 20);
            this.label25.Text = "TC :";
            // 
            // txtSoforSoyaAdi
            // 
            this.txtSoforSoyaAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtSoforSoyaAdi.Location = new System.Drawing.Point(68, 73);
            this.txtSoforSoyaAdi.Name = "txtSoforSoyaAdi";
            this.txtSoforSoyaAdi.Size = new System.Drawing.Size(117, 19);
            this.txtSoforSoyaAdi.TabIndex = 25;
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label24.Location = new System.Drawing.Point(7, 74);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(62, 20);
            this.label24.Text = "Soyadı :";
            // 
            // btnRehberSofor
            // 
            this.btnRehberSofor.Location = new System.Drawing.Point(191, 47);
            this.btnRehberSofor.Name = "btnRehberSofor";
            this.btnRehberSofor.Size = new System.Drawing.Size(38, 20);
            this.btnRehberSofor.TabIndex = 24;
            this.btnRehberSofor.Text = "?";
            this.btnRehberSofor.Click += new System.EventHandler(this.btnRehberSofor_Click);
            // 
            // txtSoforAdi
            // 
            this.txtSoforAdi.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtSoforAdi.Location = new System.Drawing.Point(68, 48);
            this.txtSoforAdi.Name = "txtSoforAdi";
            this.txtSoforAdi.Size = new System.Drawing.Size(117, 19);
            this.txtSoforAdi.TabIndex = 23;
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label23.Location = new System.Drawing.Point(7, 50);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(62, 20);
            this.label23.Text = "Söför Adı :";
            // 
            // btnRehberTasiyici
            // 
            this.btnRehberTasiyici.Location = new System.Drawing.Point(191, 3);
            this.btnRehberTasiyici.Name = "btnRehberTasiyici";
            this.btnRehberTasiyici.Size = new System.Drawing.Size(38, 20);
            this.btnRehberTasiyici.TabIndex = 22;
            this.btnRehberTasiyici.Text = "?";
            this.btnRehberTasiyici.Click += new System.EventHandler(this.btnRehberTasiyici_Click);
            // 
            // txtTasiyiFirmaKodu
            // 
            this.txtTasiyiFirmaKodu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtTasiyiFirmaKodu.Location = new System.Drawing.Point(68, 4);
            this.txtTasiyiFirmaKodu.Name = "txtTasiyiFirmaKodu";
            this.txtTasiyiFirmaKodu.Size = new System.Drawing.Size(117, 19);
            this.txtTasiyiFirmaKodu.TabIndex = 21;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(7, 4);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(55, 20);
            this.label22.Text = "Taşıyıcı :";
            // 
            // txtKargo
            // 
            this.txtKargo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtKargo.Location = new System.Drawing.Point(68, 145);
            this.txtKargo.Name = "txtKargo";
            this.txtKargo.Size = new System.Drawing.Size(117, 19);
            this.txtKargo.TabIndex = 35;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(7, 146);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 20);
            this.label1.Text = "Kargo :";
            // 
            // btnKaydetVeKapat
            // 
            this.btnKaydetVeKapat.Location = new System.Drawing.Point(7, 175);
            this.btnKaydetVeKapat.Name = "btnKaydetVeKapat";
            this.btnKaydetVeKapat.Size = new System.Drawing.Size(228, 20);
            this.btnKaydetVeKapat.TabIndex = 37;
            this.btnKaydetVeKapat.Text = "Kaydet ve Kapat";
            this.btnKaydetVeKapat.Click += new System.EventHandler(this.btnKaydetVeKapat_Click);
            // 
            // pictureBoxKapat
            // 
            this.pictureBoxKapat.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKapat.Image")));
            this.pictureBoxKapat.Location = new System.Drawing.Point(205, 145);
            this.pictureBoxKapat.Name = "pictureBoxKapat";
            this.pictureBoxKapat.Size = new System.Drawing.Size(24, 24);
            this.pictureBoxKapat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKapat.Click += new System.EventHandler(this.pictureBoxKapat_Click);
            // 
            // txtSoforGuid
            // 
            this.txtSoforGuid.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtSoforGuid.Location = new System.Drawing.Point(7, 201);
            this.txtSoforGuid.Name = "txtSoforGuid";
            this.txtSoforGuid.Size = new System.Drawing.Size(228, 19);
            this.txtSoforGuid.TabIndex = 44;
            this.txtSoforGuid.Visible = false;
            // 
            // txtNakliyeUnvan
            // 
            this.txtNakliyeUnvan.BackColor = System.Drawing.Color.Gold;
            this.txtNakliyeUnvan.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtNakliyeUnvan.Location = new System.Drawing.Point(7, 26);
            this.txtNakliyeUnvan.Name = "txtNakliyeUnvan";
            this.txtNakliyeUnvan.Size = new System.Drawing.Size(222, 19);
            this.txtNakliyeUnvan.TabIndex = 46;
            // 
            // frmTerminalYuklemeBilgileri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(238, 275);
            this.Controls.Add(this.txtNakliyeUnvan);
            this.Controls.Add(this.txtSoforGuid);
            this.Controls.Add(this.pictureBoxKapat);
            this.Controls.Add(this.btnKaydetVeKapat);
            this.Controls.Add(this.txtKargo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRehberPlaka);
            this.Controls.Add(this.txtPlaka);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txtSoforTCKimlikNumarasi);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtSoforSoyaAdi);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.btnRehberSofor);
            this.Controls.Add(this.txtSoforAdi);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.btnRehberTasiyici);
            this.Controls.Add(this.txtTasiyiFirmaKodu);
            this.Controls.Add(this.label22);
            this.Name = "frmTerminalYuklemeBilgileri";
            this.Text = "Yükleme";
            this.Load += new System.EventHandler(this.frmTerminalYuklemeBilgileri_Load);
            this.ResumeLayout(false);
        }
    }
}
