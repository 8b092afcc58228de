/*
 * Shows and saves three free-text explanation lines for one document in the EVRAK_ACIKLAMALARI
 * table through the web service. The caller sets the static key fields before showing the form.
 * Load reads the matching row with DataSetDondur and records in kayitVarmi whether the row exists.
 * Kaydet uses that flag to choose between UPDATE and INSERT. Both the read and the UPDATE use the
 * WHERE clause from EvrakKosulu, and every text value goes through SqlMetni first.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace WS.EvrakAciklamalari
{
    /// <summary>
    /// Evrak açıklamaları: çağıran ekranın verdiği evrakın EVRAK_ACIKLAMALARI satırını gösterir ve
    /// kaydeder.
    /// </summary>
    public class frmTerminalEvrakAcikalama : System.Windows.Forms.Form
    {
        /// <summary>
        /// These statics are read in Load and Kaydet, not in the constructor, so they must be set
        /// before the form is shown. They keep their values between openings until the caller
        /// changes them.
        /// </summary>
        public static string gelenEvrakSeri = "";
        public static string gelenEvrakSira = "";
        /// <summary>
        /// Together with series and number, these three codes form the row key in the WHERE clause
        /// and in the INSERT column list.
        /// </summary>
        public static int egk_dosyano = 16;
        public static int egk_hareket_tip = 0;
        public static int egk_evr_tip = 0;

        private System.Windows.Forms.Label lblEvrak;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtAciklama1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAciklama2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAciklama3;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.Button btnKapat;
        private System.ComponentModel.IContainer components = null;
        WS.WSOtomasyon.WebService ws = new WS.WSOtomasyon.WebService();
        /// <summary>
        /// Only Load sets this flag. It stays false when no row was found, so Kaydet then inserts a
        /// new row.
        /// </summary>
        private bool kayitVarmi = false;

        public frmTerminalEvrakAcikalama()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, turning
        /// O'Neil into O''Neil. A null value becomes an empty string.
        /// </summary>
        private string SqlMetni(string deger)
        {
            return (deger ?? "").Replace("'", "''");
        }

        /// <summary>
        /// The leading space lets this text follow the table name or the SET list directly. With
        /// the defaults, series "A" and number "15", it gives: WHERE egk_dosyano=16 AND
        /// egk_hareket_tip=0 AND egk_evr_tip=0 AND egk_evr_seri='A' AND egk_evr_sira='15'.
        /// </summary>
        private string EvrakKosulu()
        {
            return " WHERE egk_dosyano=" + egk_dosyano + " AND egk_hareket_tip=" + egk_hareket_tip + " AND egk_evr_tip=" + egk_evr_tip
                + " AND egk_evr_seri='" + SqlMetni(gelenEvrakSeri) + "' AND egk_evr_sira='" + SqlMetni(gelenEvrakSira) + "'";
        }

        private void frmTerminalEvrakAcikalama_Load(object sender, EventArgs e)
        {
            // The URL must be set before the first service call on this instance.
            ws.Url = frmTerminalGiris.WebServisUrl;
            lblEvrak.Text = "Evrak : " + gelenEvrakSeri + " - " + gelenEvrakSira;
            DataSet ds = ws.DataSetDondur("SELECT egk_evracik1,egk_evracik2,egk_evracik3 FROM EVRAK_ACIKLAMALARI" + EvrakKosulu(), "EVRAK_ACIKLAMALARI");
            DataTable dt = ds.Tables["EVRAK_ACIKLAMALARI"];
            // Only the first matching row is shown. With no row, the boxes stay empty and
            // kayitVarmi stays false.
            if (dt != null && dt.Rows.Count > 0)
            {
                kayitVarmi = true;
                txtAciklama1.Text = dt.Rows[0]["egk_evracik1"].ToString();
                txtAciklama2.Text = dt.Rows[0]["egk_evracik2"].ToString();
                txtAciklama3.Text = dt.Rows[0]["egk_evracik3"].ToString();
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            string sql;
            if (kayitVarmi)
            {
                sql = "UPDATE EVRAK_ACIKLAMALARI SET egk_evracik1='" + SqlMetni(txtAciklama1.Text) + "',egk_evracik2='" + SqlMetni(txtAciklama2.Text)
                    + "',egk_evracik3='" + SqlMetni(txtAciklama3.Text) + "'" + EvrakKosulu();
            }
            else
            {
                sql = "INSERT INTO EVRAK_ACIKLAMALARI (egk_dosyano,egk_hareket_tip,egk_evr_tip,egk_evr_seri,egk_evr_sira,egk_evracik1,egk_evracik2,egk_evracik3) VALUES ("
                    + egk_dosyano + "," + egk_hareket_tip + "," + egk_evr_tip + ",'" + SqlMetni(gelenEvrakSeri) + "','" + SqlMetni(gelenEvrakSira)
                    + "','" + SqlMetni(txtAciklama1.Text) + "','" + SqlMetni(txtAciklama2.Text) + "','" + SqlMetni(txtAciklama3.Text) + "')";
            }
            // The credentials kept by the login form are sent with the statement. On failure the
            // form stays open and the entered text is kept.
            if (ws.sqlCalistir(frmTerminalGiris.kullaniciAdi, frmTerminalGiris.sifre, sql))
            {
                this.Close();
            }
            else
            {
                MessageBox.Show("Açıklamalar Kaydedilemedi.");
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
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
        /// Each explanation box limits typed input to 127 characters through MaxLength.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblEvrak = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAciklama1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAciklama2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAciklama3 = new System.Windows.Forms.TextBox();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblEvrak
            // 
            this.lblEvrak.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblEvrak.Location = new System.Drawing.Point(3, 4);
            this.lblEvrak.Name = "lblEvrak";
            this.lblEvrak.Size = new System.Drawing.Size(232, 20);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(232, 20);
            this.label1.Text = "Açıklama 1 :";
            // 
            // txtAciklama1
            // 
            this.txtAciklama1.Location = new System.Drawing.Point(3, 50);
            this.txtAciklama1.MaxLength = 127;
            this.txtAciklama1.Name = "txtAciklama1";
            this.txtAciklama1.Size = new System.Drawing.Size(232, 23);
            this.txtAciklama1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(232, 20);
            this.label2.Text = "Açıklama 2 :";
            // 
            // txtAciklama2
            // 
            this.txtAciklama2.Location = new System.Drawing.Point(3, 98);
            this.txtAciklama2.MaxLength = 127;
            this.txtAciklama2.Name = "txtAciklama2";
            this.txtAciklama2.Size = new System.Drawing.Size(232, 23);
            this.txtAciklama2.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(232, 20);
            this.label3.Text = "Açıklama 3 :";
            // 
            // txtAciklama3
            // 
            this.txtAciklama3.Location = new System.Drawing.Point(3, 146);
            this.txtAciklama3.MaxLength = 127;
            this.txtAciklama3.Name = "txtAciklama3";
            this.txtAciklama3.Size = new System.Drawing.Size(232, 23);
            this.txtAciklama3.TabIndex = 2;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(3, 180);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(112, 30);
            this.btnKaydet.TabIndex = 3;
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(123, 180);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(112, 30);
            this.btnKapat.TabIndex = 4;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmTerminalEvrakAcikalama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(238, 295);
            this.Controls.Add(this.lblEvrak);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtAciklama1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtAciklama2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtAciklama3);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnKapat);
            this.Name = "frmTerminalEvrakAcikalama";
            this.Text = "Evrak Açıklamaları";
            this.Load += new System.EventHandler(this.frmTerminalEvrakAcikalama_Load);
            this.ResumeLayout(false);
        }
    }
}
