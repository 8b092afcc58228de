/*
 * Builds a shipment summary for one document. On load it empties the scratch table TABLORAPOR,
 * then reads every row of the table named D plus the document number. For each row whose
 * STHAR_GCMIK differs from MIKTAR2, it writes one line saying how many of that stock item are
 * short or over. The lines are read back into a DataSet and shown in a one-column grid, and
 * clicking a row shows its full text in a message box.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;

namespace DalreTix
{
	public class frmSevkiyatRaporYeni : Form
	{
		private Button btnKapat;

		private SqlCeConnection Baglan;

		private DataGrid dgRapor;

		private Label lblSevkiyat;

		private DataGridTextBoxColumn dataGridTextBoxColumn1;

		private DataGridTableStyle dataGridTableStyle1;

		private DataGridTextBoxColumn dataGridTextBoxColumn2;

		private DataGridTextBoxColumn dataGridTextBoxColumn3;

		private SqlCeCommand komut;

		private string fisno = "";

		private string cariKodu = "";

		private string cariKod2 = "";

		public frmSevkiyatRaporYeni(string _fisno, string _cariKodu, string _cariKod2)
		{
			this.fisno = _fisno;
			this.cariKodu = _cariKodu;
			this.cariKod2 = _cariKod2;
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Only dataGridTextBoxColumn3 is added to the table style, so the grid shows the RAPOR
		/// column of TABLORAPOR, 500 pixels wide inside a 235-pixel grid.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnKapat = new System.Windows.Forms.Button();
			this.dgRapor = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn3 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.lblSevkiyat = new System.Windows.Forms.Label();
			base.SuspendLayout();
			this.btnKapat.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
			this.btnKapat.Location = new System.Drawing.Point(174, 250);
			this.btnKapat.Name = "btnKapat";
			this.btnKapat.Size = new System.Drawing.Size(64, 24);
			this.btnKapat.TabIndex = 2;
			this.btnKapat.Text = "KAPAT";
			this.btnKapat.Click += new System.EventHandler(btnKapat_Click);
			this.dgRapor.BackColor = System.Drawing.Color.White;
			this.dgRapor.BackgroundColor = System.Drawing.Color.FromArgb(128, 128, 128);
			this.dgRapor.Font = new System.Drawing.Font("Tahoma", 7f, System.Drawing.FontStyle.Regular);
			this.dgRapor.ForeColor = System.Drawing.Color.Black;
			this.dgRapor.GridLineColor = System.Drawing.Color.RosyBrown;
			this.dgRapor.HeaderForeColor = System.Drawing.Color.Red;
			this.dgRapor.Location = new System.Drawing.Point(0, 24);
			this.dgRapor.Name = "dgRapor";
			this.dgRapor.PreferredRowHeight = 12;
			this.dgRapor.RowHeadersVisible = false;
			this.dgRapor.SelectionBackColor = System.Drawing.Color.FromArgb(255, 128, 128);
			this.dgRapor.Size = new System.Drawing.Size(235, 224);
			this.dgRapor.TabIndex = 1;
			this.dgRapor.TableStyles.Add(this.dataGridTableStyle1);
			this.dgRapor.Click += new System.EventHandler(dgRapor_Click);
			this.dataGridTableStyle1.GridColumnStyles.Add(this.dataGridTextBoxColumn3);
			this.dataGridTableStyle1.MappingName = "TABLORAPOR";
			this.dataGridTextBoxColumn3.Format = "";
			this.dataGridTextBoxColumn3.FormatInfo = null;
			this.dataGridTextBoxColumn3.HeaderText = "YUKLEME OZET";
			this.dataGridTextBoxColumn3.MappingName = "RAPOR";
			this.dataGridTextBoxColumn3.Width = 500;
			this.dataGridTextBoxColumn2.Format = "";
			this.dataGridTextBoxColumn2.FormatInfo = null;
			this.dataGridTextBoxColumn1.Format = "";
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.HeaderText = "YUKLEME OZET BILGISI";
			this.dataGridTextBoxColumn1.MappingName = "RAPOR";
			this.dataGridTextBoxColumn1.Width = 250;
			this.lblSevkiyat.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
			this.lblSevkiyat.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
			this.lblSevkiyat.Location = new System.Drawing.Point(57, 2);
			this.lblSevkiyat.Name = "lblSevkiyat";
			this.lblSevkiyat.Size = new System.Drawing.Size(136, 16);
			this.lblSevkiyat.Text = "SEVKIYAT RAPORU";
			this.lblSevkiyat.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			base.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			base.ClientSize = new System.Drawing.Size(238, 275);
			base.Controls.Add(this.lblSevkiyat);
			base.Controls.Add(this.dgRapor);
			base.Controls.Add(this.btnKapat);
			base.Name = "frmSevkiyatRaporYeni";
			this.Text = "SEVKIYAT RAPOR";
			base.Load += new System.EventHandler(frmSevkiyatRapor_Load);
			base.ResumeLayout(false);
		}

		private void btnKapat_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void frmSevkiyatRapor_Load(object sender, EventArgs e)
		{
			try
			{
				this.Baglan = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
				this.Baglan.Open();
				// The table is cleared first so the report holds only this document's lines, not
				// those of an earlier load.
				this.komut = new SqlCeCommand("DELETE FROM TABLORAPOR", this.Baglan);
				this.komut.ExecuteNonQuery();
				// Any closing bracket in the number is doubled, so the whole name stays inside one
				// bracketed identifier.
				this.komut = new SqlCeCommand("Select * FROM [D" + (this.fisno ?? "").Replace("]", "]]") + "]", this.Baglan);
				SqlCeDataReader sqlCeDataReader = this.komut.ExecuteReader();
				Islemler islemler = new Islemler();
				while (sqlCeDataReader.Read())
				{
					// Both amounts are parsed with float.Parse, so text the current culture can't
					// read ends up in the FormatException handler. Example: 10 and 7 give 3,
					// written as "3 adet <name> eksik". 5 and 8 give -3, negated to "3 adet <name>
					// fazla". Equal amounts add no line.
					float num = float.Parse(sqlCeDataReader["STHAR_GCMIK"].ToString()) - float.Parse(sqlCeDataReader["MIKTAR2"].ToString());
					string value2;
					if ((double)num > 0.0)
					{
						object[] array = new object[4]
						{
							num,
							" adet ",
							null,
							null
						};
						string value = sqlCeDataReader["STOK_ADI"].ToString();
						array[2] = islemler.zararliKarakterTemizle(value);
						array[3] = " eksik";
						value2 = string.Concat(array);
						// Each row's insert runs on its own command, so the reader's command is not
						// executed again while the reader is still open.
						this.komut = new SqlCeCommand("INSERT INTO TABLORAPOR (RAPOR) VALUES (@rapor)", this.Baglan);
						this.komut.Parameters.Clear();
						this.komut.Parameters.AddWithValue("@rapor", value2);
						this.komut.ExecuteNonQuery();
					}
					if ((double)num < 0.0)
					{
						object[] array2 = new object[4]
						{
							-num,
							" adet ",
							null,
							null
						};
						array2[2] = islemler.zararliKarakterTemizle(sqlCeDataReader["STOK_ADI"].ToString());
						array2[3] = " fazla";
						value2 = string.Concat(array2);
						this.komut = new SqlCeCommand("INSERT INTO TABLORAPOR (RAPOR) VALUES (@rapor)", this.Baglan);
						this.komut.Parameters.Clear();
						this.komut.Parameters.AddWithValue("@rapor", value2);
						this.komut.ExecuteNonQuery();
					}
				}
				sqlCeDataReader.Close();
				// Reading back only after the reader is closed, the grid is bound through the
				// style mapped to TABLORAPOR.
				SqlCeDataAdapter selectCommand = new SqlCeDataAdapter("SELECT RAPOR FROM TABLORAPOR", this.Baglan);
				DataSet dataSet = new DataSet();
				selectCommand.Fill(dataSet, "TABLORAPOR");
				this.dgRapor.DataSource = dataSet.Tables[0];
				this.Baglan.Close();
			}
			catch (SqlCeException ex)
			{
				// Each handler closes the connection only if it is still open, then shows the
				// error text. Exception types other than these two are not caught here.
				if (this.Baglan.State.ToString() == "Open")
				{
					this.Baglan.Close();
				}
				MessageBox.Show("HATA KODU : " + ex.Message + ex.NativeError.ToString(), " NORVELIA ");
			}
			catch (FormatException ex2)
			{
				if (this.Baglan.State.ToString() == "Open")
				{
					this.Baglan.Close();
				}
				MessageBox.Show("HATA KODU : " + ex2.Message, " NORVELIA ");
			}
		}

		private void dgRapor_Click(object sender, EventArgs e)
		{
			this.dgRapor.SelectionBackColor = Color.Coral;
			int currentRowIndex = this.dgRapor.CurrentCell.RowNumber;
			DataTable tablo = this.dgRapor.DataSource as DataTable;
			if (tablo == null || currentRowIndex < 0 || currentRowIndex >= tablo.Rows.Count)
			{
				return;
			}
			// The message box shows the whole line, which the narrow grid cuts off.
			string text = this.dgRapor[currentRowIndex, 0].ToString();
			MessageBox.Show(text, "RAPOR", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
		}
	}
}
