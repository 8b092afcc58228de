/*
 * Shows a date-range report in a grid and exports it. On load the pickers default to the first of
 * the current month through today. Listele turns that range into two SQL parameters and passes
 * them, with the subclass's query, to raporla, which refills the grid from the database. The CSV,
 * HTML and TXT buttons write what the grid holds to a file the user picks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VallaRo
{
    /// <summary>
    /// The report windows' common form: a date range, a Listele button that fills the grid with
    /// the window's query (@TARIH1 and @TARIH2 are the range's first and last moments), and
    /// exports of the grid. Each report window gives its query in sorgu.
    /// </summary>
    public class frmGridRapor : Form
    {
        private System.ComponentModel.IContainer components = null;

        public frmGridRapor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each report window overrides this. It is read again on every Listele click, so an
        /// override may build its text from the form's current state.
        /// </summary>
        protected virtual string sorgu
        {
            get { return ""; }
        }

        private void frmGridRapor_Load(object sender, EventArgs e)
        {
            // Example: a window opened on 20 May starts its range on 1 May.
            dtRapor1.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtRapor2.Value = DateTime.Today;
        }

        /// <summary>
        /// This is virtual so a subclass can call raporla with other parameters.
        /// </summary>
        protected virtual void btnListele_Click(object sender, EventArgs e)
        {
            // The end is moved to one second before the next midnight, so a query comparing with
            // <= @TARIH2 includes the whole last day. Example: 15 March becomes 15 March 23:59:59.
            raporla(sorgu, new SqlParameter("@TARIH1", dtRapor1.Value.Date), new SqlParameter("@TARIH2", dtRapor2.Value.Date.AddDays(1).AddSeconds(-1)));
        }

        /// <summary>
        /// Replaces the grid's data with the query's first table, as frmSayimDuzeltme does; a
        /// failed query gives the program's message and an empty grid.
        /// </summary>
        protected void raporla(string sqlSorguRapor, params SqlParameter[] parametreler)
        {
            DataSet ds = new DataSet();
            // The old source and columns are dropped first, so the new table's columns are
            // generated afresh instead of keeping the previous report's columns.
            gridControl1.DataSource = null;
            gridView1.Columns.Clear();
            SqlConnection conn = new SqlConnection(frmGiris.connString);
            try
            {
                conn.Open();
                SqlDataAdapter da = new SqlDataAdapter(sqlSorguRapor, conn);
                // In ADO.NET, 0 means no time limit, so a long report runs until it finishes.
                da.SelectCommand.CommandTimeout = 0;
                da.SelectCommand.Parameters.AddRange(parametreler);
                da.Fill(ds);
                // Only the first result table is shown; any further tables the query returns are
                // ignored.
                gridControl1.DataSource = ds.Tables[0];
                conn.Close();
            }
            catch (SqlException)
            {
                conn.Close();
                // The grid stays empty because its source was cleared before the query ran.
                MessageBox.Show("Rapor alınamadı. Veritabanı bağlantısını kontrol ediniz.", "Bilgi");
            }
        }

        /// <summary>
        /// Returns "" when the dialog is cancelled, and each export button tests for that before
        /// writing.
        /// </summary>
        private string dosyaSec(string filtre)
        {
            SaveFileDialog sd = new SaveFileDialog();
            sd.Filter = filtre;
            return sd.ShowDialog() == DialogResult.OK ? sd.FileName : "";
        }

        private void btnCSV_Click(object sender, EventArgs e)
        {
            string dosya = dosyaSec("CSV Dosyası (*.csv)|*.csv");
            if (dosya != "") gridControl1.ExportToCsv(dosya);
        }

        private void btnHTML_Click(object sender, EventArgs e)
        {
            string dosya = dosyaSec("HTML Dosyası (*.html)|*.html");
            if (dosya != "") gridControl1.ExportToHtml(dosya);
        }

        private void btnTXT_Click(object sender, EventArgs e)
        {
            string dosya = dosyaSec("Text Dosyası (*.txt)|*.txt");
            if (dosya != "") gridControl1.ExportToText(dosya);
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
            this.dtRapor1 = new System.Windows.Forms.DateTimePicker();
            this.dtRapor2 = new System.Windows.Forms.DateTimePicker();
            this.btnListele = new System.Windows.Forms.Button();
            this.btnCSV = new DevExpress.XtraEditors.SimpleButton();
            this.btnHTML = new DevExpress.XtraEditors.SimpleButton();
            this.btnTXT = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "Tarih Aralığı";
            // 
            // dtRapor1
            // 
            this.dtRapor1.Location = new System.Drawing.Point(90, 8);
            this.dtRapor1.Size = new System.Drawing.Size(110, 20);
            this.dtRapor1.Name = "dtRapor1";
            this.dtRapor1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // dtRapor2
            // 
            this.dtRapor2.Location = new System.Drawing.Point(206, 8);
            this.dtRapor2.Size = new System.Drawing.Size(110, 20);
            this.dtRapor2.Name = "dtRapor2";
            this.dtRapor2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // btnListele
            // 
            this.btnListele.Location = new System.Drawing.Point(324, 6);
            this.btnListele.Size = new System.Drawing.Size(90, 24);
            this.btnListele.Name = "btnListele";
            this.btnListele.Text = "Listele";
            // 
            // btnCSV
            // 
            this.btnCSV.Location = new System.Drawing.Point(600, 6);
            this.btnCSV.Size = new System.Drawing.Size(60, 24);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Text = "CSV";
            // 
            // btnHTML
            // 
            this.btnHTML.Location = new System.Drawing.Point(664, 6);
            this.btnHTML.Size = new System.Drawing.Size(60, 24);
            this.btnHTML.Name = "btnHTML";
            this.btnHTML.Text = "HTML";
            // 
            // btnTXT
            // 
            this.btnTXT.Location = new System.Drawing.Point(728, 6);
            this.btnTXT.Size = new System.Drawing.Size(60, 24);
            this.btnTXT.Name = "btnTXT";
            this.btnTXT.Text = "TXT";
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(0, 38);
            this.gridControl1.Size = new System.Drawing.Size(800, 420);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.ReadOnly = true;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            this.btnHTML.Click += new System.EventHandler(this.btnHTML_Click);
            this.btnTXT.Click += new System.EventHandler(this.btnTXT_Click);
            this.Load += new System.EventHandler(this.frmGridRapor_Load);
            // 
            // frmGridRapor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 460);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtRapor1);
            this.Controls.Add(this.dtRapor2);
            this.Controls.Add(this.btnListele);
            this.Controls.Add(this.btnCSV);
            this.Controls.Add(this.btnHTML);
            this.Controls.Add(this.btnTXT);
            this.Controls.Add(this.gridControl1);
            this.Name = "frmGridRapor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rapor";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// These are protected so report subclasses can reach the pickers, buttons and grid.
        /// </summary>
        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.DateTimePicker dtRapor1;
        protected System.Windows.Forms.DateTimePicker dtRapor2;
        protected System.Windows.Forms.Button btnListele;
        protected DevExpress.XtraEditors.SimpleButton btnCSV;
        protected DevExpress.XtraEditors.SimpleButton btnHTML;
        protected DevExpress.XtraEditors.SimpleButton btnTXT;
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
