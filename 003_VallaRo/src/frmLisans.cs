/*
 * On Load the window copies the first row that SELECT * FROM MBTPARAMETRELER returns into its
 * fields. Kaydet validates those fields with Islemler.lisansKontrol and writes them back only if
 * that check passes. Both paths use frmGiris.connString, once through a direct reader and once
 * through Islemler.parametreliCalistir.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// The company's licence: shows MBTPARAMETRELER's licence row and saves a licence number the maker gave.
    /// </summary>
    public class frmLisans : Form
    {
        private System.ComponentModel.IContainer components = null;

        public frmLisans()
        {
            InitializeComponent();
        }

        private void frmLisans_Load(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                // Only one Read is done, so with several parameter rows the window shows the first
                // row the server returns, while Kaydet's UPDATE has no WHERE and writes every row.
                SqlDataReader dr = new SqlCommand("SELECT * FROM MBTPARAMETRELER", conn).ExecuteReader();
                if (dr.Read())
                {
                    txtSirketKodu.Text = dr["SIRKETKODU"].ToString();
                    // TARIH's text is parsed with the current culture. A NULL TARIH gives an empty
                    // string, and the resulting FormatException is not a SqlException, so the
                    // catch below does not handle it.
                    dtLisansTarihi.Value = DateTime.Parse(dr["TARIH"].ToString());
                    // Only the stored value 1 checks the box; 0 and NULL both leave it clear.
                    chkDinamikDepo.Checked = dr["DINAMIKDEPO"].ToString() == "1";
                    txtLisansNo.Text = dr["LISANSNO"].ToString();
                    txtUnvan.Text = dr["UNVAN"].ToString();
                    txtEtiketUnvan.Text = dr["ETIKETUNVAN"].ToString();
                }
                dr.Close();
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
                lblDurum.Text = "Lisans bilgileri okunamadı.";
            }
        }

        /// <summary>
        /// Saves the licence the maker gave only when Islemler.lisansKontrol accepts it for the
        /// company code, date and dynamic-depot flag; a DEMO licence cannot be saved here, so the
        /// demo period cannot be restarted from this window.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // The same 0/1 value goes to lisansKontrol and into the saved row, so the stored flag
            // is the one that was checked.
            int dinamikDepo = chkDinamikDepo.Checked ? 1 : 0;
            if (txtSirketKodu.Text == "" || txtSirketKodu.Text == "DEMO"
                || Islemler.lisansKontrol(txtSirketKodu.Text, dtLisansTarihi.Value, dinamikDepo, txtLisansNo.Text) == false)
            {
                MessageBox.Show("Lisans numarası geçersiz.", "Bilgi");
                return;
            }
            // Stores only the date part of the picker's value, so the row reads back at midnight.
            // With an empty MBTPARAMETRELER nothing is written, because this is an UPDATE and not
            // an INSERT.
            bool kaydedildi = Islemler.parametreliCalistir("UPDATE MBTPARAMETRELER SET SIRKETKODU=@sirketKodu,TARIH=@tarih,DINAMIKDEPO=@dinamikDepo,LISANSNO=@lisansNo,UNVAN=@unvan,ETIKETUNVAN=@etiketUnvan",
                new SqlParameter("@sirketKodu", txtSirketKodu.Text), new SqlParameter("@tarih", dtLisansTarihi.Value.Date),
                new SqlParameter("@dinamikDepo", dinamikDepo), new SqlParameter("@lisansNo", txtLisansNo.Text),
                new SqlParameter("@unvan", txtUnvan.Text), new SqlParameter("@etiketUnvan", txtEtiketUnvan.Text));
            // The message follows parametreliCalistir's result alone; the fields are left as
            // entered either way.
            MessageBox.Show(kaydedildi ? "Lisans kaydedildi." : "Lisans kaydedilemedi.", "Bilgi");
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtSirketKodu = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtLisansTarihi = new System.Windows.Forms.DateTimePicker();
            this.chkDinamikDepo = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLisansNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtUnvan = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEtiketUnvan = new System.Windows.Forms.TextBox();
            this.lblDurum = new System.Windows.Forms.Label();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "Şirket Kodu";
            // 
            // txtSirketKodu
            // 
            this.txtSirketKodu.Location = new System.Drawing.Point(130, 12);
            this.txtSirketKodu.Size = new System.Drawing.Size(250, 20);
            this.txtSirketKodu.Name = "txtSirketKodu";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "Lisans Tarihi";
            // 
            // dtLisansTarihi
            // 
            this.dtLisansTarihi.Location = new System.Drawing.Point(130, 39);
            this.dtLisansTarihi.Size = new System.Drawing.Size(250, 20);
            this.dtLisansTarihi.Name = "dtLisansTarihi";
            this.dtLisansTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // chkDinamikDepo
            // 
            this.chkDinamikDepo.Location = new System.Drawing.Point(130, 66);
            this.chkDinamikDepo.Name = "chkDinamikDepo";
            this.chkDinamikDepo.AutoSize = true;
            this.chkDinamikDepo.Text = "Dinamik Depo";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 94);
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Text = "Lisans Numarası";
            // 
            // txtLisansNo
            // 
            this.txtLisansNo.Location = new System.Drawing.Point(130, 91);
            this.txtLisansNo.Size = new System.Drawing.Size(250, 20);
            this.txtLisansNo.Name = "txtLisansNo";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 121);
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label4.Text = "Unvan";
            // 
            // txtUnvan
            // 
            this.txtUnvan.Location = new System.Drawing.Point(130, 118);
            this.txtUnvan.Size = new System.Drawing.Size(250, 20);
            this.txtUnvan.Name = "txtUnvan";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 148);
            this.label5.Name = "label5";
            this.label5.AutoSize = true;
            this.label5.Text = "Etiket Unvanı";
            // 
            // txtEtiketUnvan
            // 
            this.txtEtiketUnvan.Location = new System.Drawing.Point(130, 145);
            this.txtEtiketUnvan.Size = new System.Drawing.Size(250, 20);
            this.txtEtiketUnvan.Name = "txtEtiketUnvan";
            // 
            // lblDurum
            // 
            this.lblDurum.Location = new System.Drawing.Point(12, 180);
            this.lblDurum.Name = "lblDurum";
            this.lblDurum.AutoSize = true;
            this.lblDurum.Text = "";
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(200, 205);
            this.btnKaydet.Size = new System.Drawing.Size(90, 26);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Text = "Kaydet";
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(290, 205);
            this.btnKapat.Size = new System.Drawing.Size(90, 26);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Text = "Kapat";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            this.Load += new System.EventHandler(this.frmLisans_Load);
            // 
            // frmLisans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 245);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSirketKodu);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtLisansTarihi);
            this.Controls.Add(this.chkDinamikDepo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtLisansNo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtUnvan);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtEtiketUnvan);
            this.Controls.Add(this.lblDurum);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnKapat);
            this.Name = "frmLisans";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Firma Lisans Bilgileri";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSirketKodu;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtLisansTarihi;
        private System.Windows.Forms.CheckBox chkDinamikDepo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtLisansNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtUnvan;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtEtiketUnvan;
        private System.Windows.Forms.Label lblDurum;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Button btnKapat;
    }
}
