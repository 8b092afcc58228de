/*
 * Checks a shipment against a document. A document number and a type (Irsaliye or Fatura) select
 * lines that are pulled from the remote server into the local SQL Server Compact database. Those
 * lines are expanded through TBLSTSABIT into TABLOKONTROL and shown in the upper grid. Each
 * barcode entered afterwards is looked up in TABLOKONTROL and, if found, counted in
 * TABLOKONTROLARAC, which the lower grid shows. The search must run before scanning, because
 * scanning accepts only barcodes already in TABLOKONTROL; a new search clears both tables, and
 * opening the form clears only the scanned counts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;


namespace DalreTix
{
	public class frmSevkiyat : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblFisno;
		private System.Windows.Forms.TextBox txtFisNo;
        /// <summary>
        /// Shows TABLOKONTROL, the expected lines. Its table style is mapped by that table name,
        /// which is why the DataSet is filled under "TABLOKONTROL"; the ID column has width 0, so
        /// it stays hidden.
        /// </summary>
        private System.Windows.Forms.DataGrid dgIrsaliye;
        /// <summary>
        /// Shows TABLOKONTROLARAC, the scanned barcodes with their running counts, through a table
        /// style mapped to that name.
        /// </summary>
        private System.Windows.Forms.DataGrid dgArac;
        private System.Windows.Forms.Label lblArac;
        /// <summary>
        /// Each handler assigns a new connection to the database file at
        /// FrmGiris.dosyayoluHareketDatabase, opens it and closes it before returning.
        /// </summary>
        private SqlCeConnection Baglan;
		private System.Windows.Forms.Button btnAra;
		private SqlCeCommand komut;
        private System.Windows.Forms.Button btnRapor;
        private System.Windows.Forms.Button btnKapat;
        private System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.Button btnEkle;
        /// <summary>
        /// Created anew for each search and disposed in that search's finally block.
        /// </summary>
        private SqlCeRemoteDataAccess rda = null;
        private System.Windows.Forms.RadioButton radioIrsaliye;
        /// <summary>
        /// Checked by default, so a search uses the Fatura query unless Irsaliye is chosen.
        /// </summary>
        private System.Windows.Forms.RadioButton radioFatura;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn3;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn4;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn5;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn6;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn7;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn8;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn9;
        private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn10;
        private Label label2;
        private Label label1;
		public frmSevkiyat()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblFisno = new System.Windows.Forms.Label();
            this.txtFisNo = new System.Windows.Forms.TextBox();
            this.btnAra = new System.Windows.Forms.Button();
            this.dgIrsaliye = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn4 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn5 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgArac = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTextBoxColumn6 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn7 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn8 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn9 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dataGridTextBoxColumn10 = new System.Windows.Forms.DataGridTextBoxColumn();
            this.lblArac = new System.Windows.Forms.Label();
            this.btnRapor = new System.Windows.Forms.Button();
            this.btnKapat = new System.Windows.Forms.Button();
            this.txtBarkod = new System.Windows.Forms.TextBox();
            this.btnEkle = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.radioIrsaliye = new System.Windows.Forms.RadioButton();
            this.radioFatura = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblFisno
            // 
            this.lblFisno.ForeColor = System.Drawing.Color.Blue;
            this.lblFisno.Location = new System.Drawing.Point(1, 5);
            this.lblFisno.Name = "lblFisno";
            this.lblFisno.Size = new System.Drawing.Size(46, 16);
            this.lblFisno.Text = "FIS NO";
            // 
            // txtFisNo
            // 
            this.txtFisNo.BackColor = System.Drawing.Color.MistyRose;
            this.txtFisNo.ForeColor = System.Drawing.Color.Blue;
            this.txtFisNo.Location = new System.Drawing.Point(50, 1);
            this.txtFisNo.Name = "txtFisNo";
            this.txtFisNo.Size = new System.Drawing.Size(158, 23);
            this.txtFisNo.TabIndex = 9;
            this.txtFisNo.TextChanged += new System.EventHandler(this.txtFisNo_TextChanged);
            this.txtFisNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFisNo_KeyPress);
            // 
            // btnAra
            // 
            this.btnAra.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnAra.Location = new System.Drawing.Point(216, 2);
            this.btnAra.Name = "btnAra";
            this.btnAra.Size = new System.Drawing.Size(23, 20);
            this.btnAra.TabIndex = 8;
            this.btnAra.Text = "?";
            this.btnAra.Click += new System.EventHandler(this.btnAra_Click);
            // 
            // dgIrsaliye
            // 
            this.dgIrsaliye.BackColor = System.Drawing.Color.MistyRose;
            this.dgIrsaliye.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dgIrsaliye.ForeColor = System.Drawing.Color.Blue;
            this.dgIrsaliye.GridLineColor = System.Drawing.Color.Gold;
            this.dgIrsaliye.Location = new System.Drawing.Point(3, 63);
            this.dgIrsaliye.Name = "dgIrsaliye";
            this.dgIrsaliye.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            this.dgIrsaliye.Size = new System.Drawing.Size(240, 88);
            this.dgIrsaliye.TabIndex = 0;
            this.dgIrsaliye.TableStyles.Add(this.dataGridTableStyle1);
            this.dgIrsaliye.Click += new System.EventHandler(this.dgIrsaliye_Click);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn1);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn2);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn4);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn5);
            this.dataGridTableStyle1.MappingName = "TABLOKONTROL";
            // 
            // dataGridTextBoxColumn1
            // 
            this.dataGridTextBoxColumn1.Format = "";
            this.dataGridTextBoxColumn1.FormatInfo = null;
            this.dataGridTextBoxColumn1.HeaderText = "ID";
            this.dataGridTextBoxColumn1.MappingName = "ID";
            this.dataGridTextBoxColumn1.NullText = "0";
            this.dataGridTextBoxColumn1.Width = 0;
            // 
            // dataGridTextBoxColumn2
            // 
            this.dataGridTextBoxColumn2.Format = "";
            this.dataGridTextBoxColumn2.FormatInfo = null;
            this.dataGridTextBoxColumn2.HeaderText = "ADI";
            this.dataGridTextBoxColumn2.MappingName = "ADI";
            this.dataGridTextBoxColumn2.NullText = "-";
            this.dataGridTextBoxColumn2.Width = 150;
            // 
            // dataGridTextBoxColumn3
            // 
            this.dataGridTextBoxColumn3.Format = "";
            this.dataGridTextBoxColumn3.FormatInfo = null;
            this.dataGridTextBoxColumn3.HeaderText = "ADET";
            this.dataGridTextBoxColumn3.MappingName = "ADET";
            this.dataGridTextBoxColumn3.NullText = "0";
            this.dataGridTextBoxColumn3.Width = 30;
            // 
            // dataGridTextBoxColumn4
            // 
            this.dataGridTextBoxColumn4.Format = "";
            this.dataGridTextBoxColumn4.FormatInfo = null;
            this.dataGridTextBoxColumn4.HeaderText = "BARKOD";
            this.dataGridTextBoxColumn4.MappingName = "BARKOD";
            this.dataGridTextBoxColumn4.Width = 100;
            // 
            // dataGridTextBoxColumn5
            // 
            this.dataGridTextBoxColumn5.Format = "";
            this.dataGridTextBoxColumn5.FormatInfo = null;
            this.dataGridTextBoxColumn5.HeaderText = "KOD";
            this.dataGridTextBoxColumn5.MappingName = "KOD";
            this.dataGridTextBoxColumn5.NullText = "-";
            this.dataGridTextBoxColumn5.Width = 100;
            // 
            // dgArac
            // 
            this.dgArac.BackColor = System.Drawing.Color.MistyRose;
            this.dgArac.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dgArac.ForeColor = System.Drawing.Color.Blue;
            this.dgArac.GridLineColor = System.Drawing.Color.PapayaWhip;
            this.dgArac.Location = new System.Drawing.Point(3, 152);
            this.dgArac.Name = "dgArac";
            this.dgArac.SelectionBackColor = System.Drawing.SystemColors.Desktop;
            this.dgArac.Size = new System.Drawing.Size(240, 96);
            this.dgArac.TabIndex = 7;
            this.dgArac.TableStyles.Add(this.dataGridTableStyle2);
            this.dgArac.Click += new System.EventHandler(this.dgArac_Click);
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn6);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn7);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn8);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn9);
            this.dataGridTableStyle2.GridColumnStyles.Add(this.dataGridTextBoxColumn10);
            this.dataGridTableStyle2.MappingName = "TABLOKONTROLARAC";
            // 
            // dataGridTextBoxColumn6
            // 
            this.dataGridTextBoxColumn6.Format = "";
            this.dataGridTextBoxColumn6.FormatInfo = null;
            this.dataGridTextBoxColumn6.HeaderText = "ID";
            this.dataGridTextBoxColumn6.MappingName = "ID";
            this.dataGridTextBoxColumn6.NullText = "0";
            this.dataGridTextBoxColumn6.Width = 0;
            // 
            // dataGridTextBoxColumn7
            // 
            this.dataGridTextBoxColumn7.Format = "";
            this.dataGridTextBoxColumn7.FormatInfo = null;
            this.dataGridTextBoxColumn7.HeaderText = "ADI";
            this.dataGridTextBoxColumn7.MappingName = "ADI";
            this.dataGridTextBoxColumn7.NullText = "-";
            this.dataGridTextBoxColumn7.Width = 150;
            // 
            // dataGridTextBoxColumn8
            // 
            this.dataGridTextBoxColumn8.Format = "";
            this.dataGridTextBoxColumn8.FormatInfo = null;
            this.dataGridTextBoxColumn8.HeaderText = "ADET";
            this.dataGridTextBoxColumn8.MappingName = "ADET";
            this.dataGridTextBoxColumn8.NullText = "0";
            this.dataGridTextBoxColumn8.Width = 30;
            // 
            // dataGridTextBoxColumn9
            // 
            this.dataGridTextBoxColumn9.Format = "";
            this.dataGridTextBoxColumn9.FormatInfo = null;
            this.dataGridTextBoxColumn9.HeaderText = "BARKOD";
            this.dataGridTextBoxColumn9.MappingName = "BARKOD";
            this.dataGridTextBoxColumn9.NullText = "-";
            this.dataGridTextBoxColumn9.Width = 100;
            // 
            // dataGridTextBoxColumn10
            // 
            this.dataGridTextBoxColumn10.Format = "";
            this.dataGridTextBoxColumn10.FormatInfo = null;
            this.dataGridTextBoxColumn10.HeaderText = "KOD";
            this.dataGridTextBoxColumn10.MappingName = "KOD";
            this.dataGridTextBoxColumn10.NullText = "-";
            this.dataGridTextBoxColumn10.Width = 100;
            // 
            // lblArac
            // 
            this.lblArac.ForeColor = System.Drawing.Color.Blue;
            this.lblArac.Location = new System.Drawing.Point(6, 155);
            this.lblArac.Name = "lblArac";
            this.lblArac.Size = new System.Drawing.Size(40, 16);
            this.lblArac.Text = "Araç";
            this.lblArac.Visible = false;
            // 
            // btnRapor
            // 
            this.btnRapor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnRapor.Location = new System.Drawing.Point(4, 251);
            this.btnRapor.Name = "btnRapor";
            this.btnRapor.Size = new System.Drawing.Size(104, 21);
            this.btnRapor.TabIndex = 6;
            this.btnRapor.Text = "RAPOR";
            this.btnRapor.Click += new System.EventHandler(this.btnRapor_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnKapat.Location = new System.Drawing.Point(137, 251);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(104, 21);
            this.btnKapat.TabIndex = 5;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // txtBarkod
            // 
            this.txtBarkod.BackColor = System.Drawing.Color.Red;
            this.txtBarkod.Location = new System.Drawing.Point(50, 25);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(158, 23);
            this.txtBarkod.TabIndex = 4;
            this.txtBarkod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarkod_KeyPress);
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(216, 24);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(23, 20);
            this.btnEkle.TabIndex = 3;
            this.btnEkle.Text = "+";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(-1, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 16);
            this.label1.Text = "BARKOD:";
            // 
            // radioIrsaliye
            // 
            this.radioIrsaliye.Location = new System.Drawing.Point(55, 46);
            this.radioIrsaliye.Name = "radioIrsaliye";
            this.radioIrsaliye.Size = new System.Drawing.Size(86, 20);
            this.radioIrsaliye.TabIndex = 2;
            this.radioIrsaliye.Text = "Irsaliye";
            this.radioIrsaliye.CheckedChanged += new System.EventHandler(this.radioIrsaliye_CheckedChanged);
            // 
            // radioFatura
            // 
            this.radioFatura.Checked = true;
            this.radioFatura.Location = new System.Drawing.Point(137, 44);
            this.radioFatura.Name = "radioFatura";
            this.radioFatura.Size = new System.Drawing.Size(67, 20);
            this.radioFatura.TabIndex = 1;
            this.radioFatura.Text = "Fatura";
            this.radioFatura.CheckedChanged += new System.EventHandler(this.radioFatura_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(0, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 16);
            this.label2.Text = "TİP:";
            // 
            // frmSevkiyat
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(244, 275);
            this.Controls.Add(this.dgIrsaliye);
            this.Controls.Add(this.btnEkle);
            this.Controls.Add(this.txtBarkod);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.btnRapor);
            this.Controls.Add(this.dgArac);
            this.Controls.Add(this.btnAra);
            this.Controls.Add(this.txtFisNo);
            this.Controls.Add(this.lblFisno);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblArac);
            this.Controls.Add(this.radioIrsaliye);
            this.Controls.Add(this.radioFatura);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "frmSevkiyat";
            this.Text = "SEVKIYAT";
            this.Load += new System.EventHandler(this.frmSevkiyat_Load);
            this.Closed += new System.EventHandler(this.frmSevkiyat_Closed);
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// Only TABLOKONTROLARAC is cleared here. Expected lines from a previous search stay in
		/// TABLOKONTROL but are not shown until the next search.
		/// </summary>
		private void frmSevkiyat_Load(object sender, System.EventArgs e)
		{

			try
            {
				Baglan = new SqlCeConnection("DataSource="+FrmGiris.dosyayoluHareketDatabase);
				Baglan.Open();

				komut = new SqlCeCommand("DELETE FROM TABLOKONTROLARAC",Baglan);
                komut.ExecuteNonQuery();

                SqlCeDataAdapter tablo = new SqlCeDataAdapter("SELECT * FROM TABLOKONTROLARAC", Baglan);
                DataSet DS = new DataSet();
                tablo.Fill(DS, "TABLOKONTROLARAC");
                // Binds the now empty table, so the lower grid starts with no rows.
                dgArac.DataSource = DS.Tables[0];

				Baglan.Close();
			}
            catch (SqlCeException hata)
            {
                MessageBox.Show(hata.Message.ToString() + " Hata Olustu", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
			}

            txtFisNo.Focus();
		}

        /// <summary>
        /// Deletes any local TBLSTHAR, pulls the document's lines into it, and rebuilds
        /// TABLOKONTROL from those lines joined with TBLSTSABIT. It also empties TABLOKONTROLARAC
        /// so counting restarts for the new document.
        /// </summary>
        private void btnAra_Click(object sender, System.EventArgs e)
        {
            // The message box is modal, so the search begins only after the user dismisses it.
            MessageBox.Show("LUTFEN BEKLEYIN", "SEVKIYAT BILGI", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

            try
            {
                //remote data access nesnesini instance alın
                rda = new SqlCeRemoteDataAccess();
                //Internet a bağlanmak için kullanılacak bağlantı metni (SQLServer bağlantı bilgileri) 
                string sqlce_local_con = FrmGiris.ConStrSirket;
                //IIS sunucusundaki .dll dosyasına bağlantı için  Bu sadece kullandığınız IIS sunucusuna bağlanır (sadece bir kez olmalıdır)  
                rda.InternetUrl = FrmGiris.urlSSECESAAktarimdaKullanilacak;
                //SQLServer Compact bağlantı metni (Tablon çekilecek database bilgileri) 
                rda.LocalConnectionString = "Data Source=" + FrmGiris.dosyayoluHareketDatabase;

                string sqlSatirQuery = "";

                // The entered number gets fifteen zeros in front and is then passed with 15 to
                // Islemler.sagdanOku; the result is the FISNO filter.
                String fisNo = "000000000000000";
                fisNo = "000000000000000" + txtFisNo.Text;
                fisNo = Islemler.sagdanOku(fisNo, 15);
                // Single quotes are doubled because the number is placed inside a quoted literal
                // in the query text.
                string fisNoSql = fisNo == null ? null : fisNo.Replace("'", "''");

                // Both queries select the stock code and the quantity as their first two columns,
                // which the loop below reads by index. The Fatura query adds STHAR_HTUR='J' and
                // uses STHAR_BGTIP='F' instead of 'I'.
                if (radioIrsaliye.Checked)
                {
                    sqlSatirQuery = "Select STOK_KODU,STHAR_GCMIK,CEVRIM from TBLSTHAR WHERE STHAR_BGTIP='I' AND STHAR_GCKOD='C' AND  FISNO='" + fisNoSql + "'";
                }
                else
                {
                    sqlSatirQuery = "Select STOK_KODU,STHAR_GCMIK,CEVRIM from TBLSTHAR WHERE STHAR_HTUR='J' AND STHAR_BGTIP='F' AND STHAR_GCKOD='C' AND  FISNO='" + fisNoSql + "'";
                }
               

                Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                Baglan.Open();
                // Both local lists are emptied so lines and counts from an earlier document do not
                // mix with the new one.
                komut = new SqlCeCommand("DELETE FROM TABLOKONTROL",Baglan);
                komut.ExecuteNonQuery();

                komut = new SqlCeCommand("DELETE FROM TABLOKONTROLARAC", Baglan);
                komut.ExecuteNonQuery();

                // Checks whether TBLSTHAR exists in the local database.
                komut = new SqlCeCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES where TABLE_NAME='TBLSTHAR'", Baglan);
                SqlCeDataReader dr= komut.ExecuteReader();
                //sil-oluştur işlemleri
                if (dr.Read())
                {
                    // Pull creates its target table itself, so an existing TBLSTHAR is emptied and
                    // dropped first.
                    komut = new SqlCeCommand("DELETE FROM TBLSTHAR",Baglan);
                    komut.ExecuteNonQuery();
                    komut.CommandText = "DROP TABLE TBLSTHAR";
                    komut.ExecuteNonQuery();
                }

                dr.Close();
                // The connection is closed before Pull, which reaches the local file through
                // rda.LocalConnectionString instead.
                Baglan.Close();
                //tablonun pull edilmesi
                rda.Pull("TBLSTHAR", sqlSatirQuery, sqlce_local_con);


                Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                Baglan.Open();
                komut = new SqlCeCommand("Select * FROM TBLSTHAR",Baglan);
                SqlCeDataReader dr1= komut.ExecuteReader();
                Islemler tavolama = new Islemler();
                while (dr1.Read())
                {
                    // For each pulled line, the stock master rows with the same code are read.
                    // Each matching row adds one TABLOKONTROL entry, so a code with no master row
                    // adds nothing.
                    komut = new SqlCeCommand("SELECT * FROM TBLSTSABIT WHERE STOK_KODU=@stokKodu", Baglan);
                    komut.Parameters.AddWithValue("@stokKodu", dr1[0].ToString());

                    SqlCeDataReader dr2 = komut.ExecuteReader();
                    while (dr2.Read())
                    {
                        // The quantity is rounded to three decimals and then converted to an int,
                        // so a value such as 5.000 loads as 5 and any fractional part is dropped.
                        decimal adetyuvarla = decimal.Round(decimal.Parse(dr1[1].ToString()), 3);
                        int adetsayi = decimal.ToInt32(adetyuvarla);

                        // The command is reused for the insert. Clearing its parameters removes
                        // @stokKodu before the four insert values are added.
                        komut.CommandText = "INSERT INTO TABLOKONTROL (ADI,KOD,BARKOD,ADET) VALUES (@adi,@kod,@barkod,@adet)";
                        komut.Parameters.Clear();
                        // Master columns 0, 1 and 2 become ADI, KOD and BARKOD.
                        komut.Parameters.AddWithValue("@adi", tavolama.zararliKarakterTemizle(dr2[0].ToString()));
                        komut.Parameters.AddWithValue("@kod", dr2[1].ToString());
                        komut.Parameters.AddWithValue("@barkod", dr2[2].ToString());
                        komut.Parameters.AddWithValue("@adet", adetsayi);
                        komut.ExecuteNonQuery();
                    }
                    dr2.Close();

                }
                dr1.Close();
                

                SqlCeDataAdapter tablo = new SqlCeDataAdapter("SELECT * FROM TABLOKONTROL",Baglan);
                DataSet DS = new DataSet();
                tablo.Fill(DS, "TABLOKONTROL");
                // The grid is bound even when empty, so a search that finds nothing still replaces
                // the previous list.
                dgIrsaliye.DataSource = DS.Tables[0];

                // The row count picks the message: at least one row reports the data as loaded,
                // zero reports that none was found.
                if (DS.Tables[0].Rows.Count > 0)
                    MessageBox.Show(txtFisNo.Text + " nolu Faturaya ait  Sevkiyat Bilgisi Yüklendi", "SEVKIYAT BILGI", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                if (!(DS.Tables[0].Rows.Count > 0))
                    MessageBox.Show(txtFisNo.Text + " nolu Faturaya ait  Sevkiyat Bilgisi Bulunamadi", "SEVKIYAT BILGI", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                
                Baglan.Close();
            }
            catch (SqlCeException hata)
            {
                MessageBox.Show(hata.Message.ToString() + " Hata Olustu", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                //siliyoruz zorunlu bu objeyi
                rda.Dispose();
            }


            // Clears and focuses the barcode box so scanning can start at once.
            txtBarkod.Text = "";
            txtBarkod.Focus();
        }

		private void frmSevkiyat_Closed(object sender, System.EventArgs e)
		{
			this.Close();
		}

        /// <summary>
        /// Counts one scan of a barcode. If it is missing from TABLOKONTROL, only a message is
        /// shown. If it already has a row in TABLOKONTROLARAC, ADET goes up by one (for example 2
        /// becomes 3); otherwise a new row is inserted with ADET 1. The lower grid is then
        /// reloaded.
        /// </summary>
        private void BilgiKontrol(string Data)
        {
            try
            {
                Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
                Baglan.Open();

                komut = new SqlCeCommand("Select * FROM TABLOKONTROL WHERE BARKOD=@barkod", Baglan);
                // A null barcode is passed as DBNull.Value.
                komut.Parameters.AddWithValue("@barkod", Data == null ? (object)DBNull.Value : Data);
                SqlCeDataReader dr = komut.ExecuteReader();
                Islemler tavolama = new Islemler();

                if (!dr.Read())
                    MessageBox.Show(txtFisNo.Text + " nolu Faturaya ait  Sevkiyat Bilgisinde bu Ürün yer almamaktadir.Lütfen Tekrar Kontrol Ediniz!", "HATALI SEVKIYAT", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                else
                {
                    int toplam;
                    komut = new SqlCeCommand("Select * FROM TABLOKONTROLARAC WHERE BARKOD=@barkod", Baglan);
                    komut.Parameters.AddWithValue("@barkod", Data == null ? (object)DBNull.Value : Data);
                    SqlCeDataReader dra = komut.ExecuteReader();
                    if (dra.Read())
                    {
                        // The current count is read from column index 4 of the TABLOKONTROLARAC
                        // row.
                        toplam = int.Parse(dra[4].ToString());
                        toplam++;
                        // The @barkod parameter from the lookup stays on the command and serves as
                        // the WHERE value of the update.
                        komut.CommandText = "UPDATE TABLOKONTROLARAC SET ADET=@adet WHERE BARKOD=@barkod";
                        komut.Parameters.AddWithValue("@adet", toplam);
                        komut.ExecuteNonQuery();
                    }
                    else
                    {
                        // The new row takes TABLOKONTROL columns 1, 2 and 3 as name, code and
                        // barcode, with the count fixed at 1.
                        komut.CommandText = "INSERT INTO TABLOKONTROLARAC (ADI,KOD,BARKOD,ADET) VALUES (@adi,@kod,@barkodYeni,1)";
                        komut.Parameters.AddWithValue("@adi", tavolama.zararliKarakterTemizle(dr[1].ToString()));
                        komut.Parameters.AddWithValue("@kod", dr[2].ToString());
                        komut.Parameters.AddWithValue("@barkodYeni", dr[3].ToString());
                        // Removes the leftover @barkod lookup parameter, so the command carries
                        // only the parameters the INSERT names.
                        komut.Parameters.Remove(komut.Parameters["@barkod"]);
                        komut.ExecuteNonQuery();
                    }
                    dra.Close();

                    SqlCeDataAdapter tablo = new SqlCeDataAdapter("SELECT * FROM TABLOKONTROLARAC", Baglan);
                    DataSet DS = new DataSet();
                    tablo.Fill(DS, "TABLOKONTROLARAC");
                    dgArac.DataSource = DS.Tables[0];

                }
                dr.Close();
                Baglan.Close();
            }
            catch (SqlCeException hata)
            {
                // This message also shows NativeError, the SQL Server Compact error number.
                MessageBox.Show(hata.Message.ToString() + hata.NativeError.ToString());
            }

            // Runs whether the barcode was counted, rejected or failed, so the box is always ready
            // for the next scan.
            txtBarkod.Text = "";
            txtBarkod.Focus();
        }

        private void btnRapor_Click(object sender, System.EventArgs e)
        {
            // The report form opens without blocking, and focus goes back to the barcode box.
            frmSevkiyatRapor Rapor = new frmSevkiyatRapor();
            Rapor.Show();
            Rapor = null;

            txtBarkod.Focus();
        }

        private void btnKapat_Click(object sender, System.EventArgs e)
        {
            // Closes only if the user answers OK; Cancel leaves the form open.
            if (MessageBox.Show("DIKKAT! \nPROGRAMDAN CIKMAK ISTEDIGINIZE EMIN MISINIZ?", "NORVELIA", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == "OK")
            {
                this.Close();
            }
        }

        private void txtBarkod_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter, character 13, counts the typed barcode in the same way as the + button.
            if (e.KeyChar == Convert.ToChar(13))
            {
                String ID = txtBarkod.Text;
                BilgiKontrol(ID);
            }
        }

        private void btnEkle_Click(object sender, System.EventArgs e)
        {
            String ID = txtBarkod.Text;
            BilgiKontrol(ID);
        }

        private void txtFisNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                // Enter in the document number box runs the same search as the ? button.
                btnAra_Click(sender, e);
            }
        }

        private void txtFisNo_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Changing the document type only moves focus to the barcode box. The choice takes effect
        /// at the next search.
        /// </summary>
        private void radioFatura_CheckedChanged(object sender, EventArgs e)
        {
            txtBarkod.Focus();
        }

        private void radioIrsaliye_CheckedChanged(object sender, EventArgs e)
        {
            txtBarkod.Focus();
        }

        /// <summary>
        /// Clicking either grid sends focus back to the barcode box, so scanned input keeps
        /// arriving there.
        /// </summary>
        private void dgIrsaliye_Click(object sender, EventArgs e)
        {
            txtBarkod.Focus();
        }

        private void dgArac_Click(object sender, EventArgs e)
        {
            txtBarkod.Focus();
        }
    }
}
