/*
 * A dialog that lists the open shipment-tracking rows assigned to this terminal. When a row is
 * picked, it pulls that document's header and reserved detail rows into the local database and
 * writes the row's values into three text boxes owned by the caller. The list button can first
 * refresh the local SEVKIYATIZLEME table from the server; in every case it then reads that table
 * from the local SQL CE file into the shared DataSet bound to the grid. A grid click reads the
 * chosen row's cells by column position, downloads SMASTER and SDETAY for its document number,
 * fills the caller's boxes and closes the form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace DalreTix
{
    public class frmRehberGorevlendirme : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared by both handlers: the list button fills it and the grid shows its SEVKIYATIZLEME
        /// table.
        /// </summary>
        System.Data.DataSet ds = new DataSet();
        private System.Windows.Forms.Button btnListele;
        private System.Windows.Forms.DataGrid dgGorevListesi;
        /// <summary>
        /// Its MappingName must equal the DataSet table name bound to the grid, or these column
        /// styles and the positional cell indexes used on click do not apply.
        /// </summary>
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        /// <summary>
        /// Columns with width 0 (ID, customer code, address code) are hidden but still readable by
        /// column index.
        /// </summary>
        private System.Windows.Forms.DataGridTextBoxColumn dgtID;
        private System.Windows.Forms.DataGridTextBoxColumn dgtFisNo;
        private System.Windows.Forms.DataGridTextBoxColumn dgtMusteriKodu;
        private System.Windows.Forms.DataGridTextBoxColumn dgtMusteriUnvan;
        private System.Windows.Forms.DataGridTextBoxColumn dgtAdresKodu;
        private System.Windows.Forms.DataGridTextBoxColumn dgtAdresUnvan;
        private System.Windows.Forms.DataGridTextBoxColumn dgtSiparisTarihi;
        private System.Windows.Forms.TextBox txtFisNo;
        private System.Windows.Forms.TextBox txtCariKodu;
        private System.Windows.Forms.TextBox txtCariAdres;
        /// <summary>
        /// Used only as a filter when downloading the SDETAY reservation rows.
        /// </summary>
        private string girisCikisTipi;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The three text boxes belong to the caller; this form writes the chosen row's values into
        /// them before closing.
        /// </summary>
        public frmRehberGorevlendirme(System.Windows.Forms.TextBox _txtFisNo,System.Windows.Forms.TextBox _txtCariKodu,System.Windows.Forms.TextBox _txtCariAdres,string _girisCikisTipi)
        {
            InitializeComponent();
            txtFisNo = _txtFisNo;
            txtCariKodu = _txtCariKodu;
            txtCariAdres = _txtCariAdres;
            girisCikisTipi = _girisCikisTipi;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnListele = new System.Windows.Forms.Button();
            this.dgGorevListesi = new System.Windows.Forms.DataGrid();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.dgtFisNo = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtID = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtMusteriKodu = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtMusteriUnvan = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtAdresKodu = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtAdresUnvan = new System.Windows.Forms.DataGridTextBoxColumn();
            this.dgtSiparisTarihi = new System.Windows.Forms.DataGridTextBoxColumn();
            this.SuspendLayout();
            // 
            // btnListele
            // 
            this.btnListele.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.btnListele.Location = new System.Drawing.Point(1, 3);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(235, 23);
            this.btnListele.TabIndex = 3;
            this.btnListele.Text = "Sistemden görevleri al";
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            // 
            // dgGorevListesi
            // 
            this.dgGorevListesi.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dgGorevListesi.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.dgGorevListesi.Location = new System.Drawing.Point(1, 27);
            this.dgGorevListesi.Name = "dgGorevListesi";
            this.dgGorevListesi.PreferredRowHeight = 12;
            this.dgGorevListesi.Size = new System.Drawing.Size(236, 242);
            this.dgGorevListesi.TabIndex = 4;
            this.dgGorevListesi.TableStyles.Add(this.dataGridTableStyle1);
            this.dgGorevListesi.Click += new System.EventHandler(this.dgGorevListesi_Click);
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dgtID);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dgtFisNo);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dgtMusteriKodu);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dgtMusteriUnvan);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dgtAdresKodu);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dgtAdresUnvan);
            this.dataGridTableStyle1.GridColumnStyles.Add(this.dgtSiparisTarihi);
            this.dataGridTableStyle1.MappingName = "SEVKIYATIZLEME";
            // 
            // dgtFisNo
            // 
            this.dgtFisNo.Format = "";
            this.dgtFisNo.FormatInfo = null;
            this.dgtFisNo.HeaderText = "Fiş No";
            this.dgtFisNo.MappingName = "FISNO";
            this.dgtFisNo.Width = 85;
            // 
            // dgtID
            // 
            this.dgtID.Format = "";
            this.dgtID.FormatInfo = null;
            this.dgtID.HeaderText = "ID";
            this.dgtID.MappingName = "ID";
            this.dgtID.Width = 0;
            // 
            // dgtMusteriKodu
            // 
            this.dgtMusteriKodu.Format = "";
            this.dgtMusteriKodu.FormatInfo = null;
            this.dgtMusteriKodu.HeaderText = "Müşteri Kodu";
            this.dgtMusteriKodu.MappingName = "MUSTERIKODU";
            this.dgtMusteriKodu.Width = 0;
            // 
            // dgtMusteriUnvan
            // 
            this.dgtMusteriUnvan.Format = "";
            this.dgtMusteriUnvan.FormatInfo = null;
            this.dgtMusteriUnvan.HeaderText = "Ana Cari";
            this.dgtMusteriUnvan.MappingName = "MUSTERIUNVAN";
            this.dgtMusteriUnvan.Width = 400;
            // 
            // dgtAdresKodu
            // 
            this.dgtAdresKodu.Format = "";
            this.dgtAdresKodu.FormatInfo = null;
            this.dgtAdresKodu.HeaderText = "Adres Kodu";
            this.dgtAdresKodu.MappingName = "ADRESKODU";
            this.dgtAdresKodu.Width = 0;
            // 
            // dgtAdresUnvan
            // 
            this.dgtAdresUnvan.Format = "";
            this.dgtAdresUnvan.FormatInfo = null;
            this.dgtAdresUnvan.HeaderText = "Sevk Cari";
            this.dgtAdresUnvan.MappingName = "ADRESUNVAN";
            this.dgtAdresUnvan.Width = 400;
            // 
            // dgtSiparisTarihi
            // 
            this.dgtSiparisTarihi.Format = "dd.MM.yyyy";
            this.dgtSiparisTarihi.FormatInfo = null;
            this.dgtSiparisTarihi.HeaderText = "Sipariş Tarihi";
            this.dgtSiparisTarihi.MappingName = "SIPARISBASLANGIC";
            this.dgtSiparisTarihi.Width = 75;
            // 
            // frmRehberGorevlendirme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Coral;
            this.ClientSize = new System.Drawing.Size(238, 270);
            this.Controls.Add(this.dgGorevListesi);
            this.Controls.Add(this.btnListele);
            this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.Name = "frmRehberGorevlendirme";
            this.Text = "Depodan Toplama";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal, e.g. O'NEIL
        /// becomes O''NEIL; null stays null and concatenates as an empty string.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }

        private void btnListele_Click(object sender, System.EventArgs e)
        {
            // Answering No skips the server refresh, and the grid shows whatever was last
            // downloaded to the local file.
            if (MessageBox.Show("Sisteme erişebileceğiniz bir yerde iseniz Yes tuşuna, değilseniz No tuşuna basınız.", "Soru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;
                Islemler.TabloKontrol("TEST", FrmGiris.dosyayoluKontrolDatabase);
                // The download is attempted only when the check returns 1; otherwise the local
                // data is listed as it is.
                if (Islemler.baglantiTestiRda(FrmGiris.urlSSECESAAktarimdaKullanilacak) == 1)
                {

                    Islemler.TabloKontrol("SEVKIYATIZLEME", FrmGiris.dosyayoluHareketDatabase);
                    // The arguments are the source tables, the column list, the WHERE clause and
                    // the local target table; the filter keeps only open rows (ACIK=0) for this
                    // terminal.
                    if (!Islemler.TabloCek("SEVKIYATIZLEME SI, TBLCASABIT CA",
                                            " SI.ID, SI.FISNO, SI.MUSTERIKODU, dbo.TRK((SELECT CARI_ISIM FROM TBLCASABIT WHERE CARI_KOD=SI.MUSTERIKODU)) AS MUSTERIUNVAN, SI.KOLISAYISI, SI.YUKLENENKOLISAYISI, SI.TESLIMKOLISAYISI,SI.ACIK,SI.HAZIRLAYACAKTERMINAL,SI.HAZIRLAYANTERMINAL, SI.TESLIMEDENTERMINAL, SI.ENLEM, SI.BOYLAM, SI.ACIKLAMA, SI.TESLIMZAMANI, SI.IRSALIYEFISNO, SI.FATURAFISNO, SI.SIPARISBASLANGIC, SI.SIPARISBITIS, SI.YUKLEMEMESAJI, SI.TESLIMMESAJI, SI.ADRESNO, SI.ADRESKODU, dbo.TRK((SELECT CARI_ISIM FROM TBLCASABIT WHERE CARI_KOD=SI.ADRESKODU)) AS ADRESUNVAN, SI.TESLIMTURU",
                                            " WHERE CA.CARI_KOD=SI.MUSTERIKODU AND SI.ACIK=0 AND SI.HAZIRLAYACAKTERMINAL=" + FrmGiris.terminalID,
                                            "SEVKIYATIZLEME"))
                    {
                        // Failure only warns; execution still falls through to the local read
                        // below.
                        MessageBox.Show("Sunucudan veriler alınamadı!\nBu şekilde devam etmeniz mümkün değil", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
                Cursor.Current = Cursors.Default;
            }


            using (System.Data.SqlServerCe.SqlCeConnection baglanti = new System.Data.SqlServerCe.SqlCeConnection("Data Source=" + FrmGiris.dosyayoluHareketDatabase))
            {
                // Applies the same open-and-terminal filter locally, so rows for other terminals
                // or closed rows in the file stay hidden.
                string strSQL = System.String.Format("SELECT * FROM SEVKIYATIZLEME WHERE ACIK={0} AND HAZIRLAYACAKTERMINAL={1}",
                                                                            (int)0,FrmGiris.terminalID);
                try
                {

                    baglanti.Open();

                    System.Data.SqlServerCe.SqlCeDataAdapter adap = new System.Data.SqlServerCe.SqlCeDataAdapter(strSQL, baglanti);
                    // Clearing first keeps repeated clicks from appending duplicate rows to the
                    // shared DataSet.
                    ds.Clear();
                    adap.Fill(ds, "SEVKIYATIZLEME");

                    dgGorevListesi.DataSource = ds.Tables["SEVKIYATIZLEME"];

                    baglanti.Close();
                }
                catch
                {
                    // Any failure, such as a missing file or table, is swallowed and the grid
                    // keeps its previous binding.
                    baglanti.Close();
                }
            }
        }

        private void dgGorevListesi_Click(object sender, System.EventArgs e)
        {
            // Guards against clicks on an empty grid, where CurrentCell has no valid row.
            if (dgGorevListesi.VisibleRowCount > 0)
            {
                // The column indexes follow the table style order: 1 is FISNO, 2 MUSTERIKODU, 4
                // ADRESKODU and 5 ADRESUNVAN.
                int x = dgGorevListesi.CurrentCell.RowNumber;
                dgGorevListesi.Select(x);
                // The default button is No, so an accidental Enter does not load a task.
                if (MessageBox.Show(dgGorevListesi[x, 1].ToString() + " numaralı " + dgGorevListesi[x, 5].ToString() + " sevk carisi için görev yüklenecek.\nOnaylıyormusunuz?",
                                    "Soru",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Islemler.TabloKontrol("TEST", FrmGiris.dosyayoluKontrolDatabase);
                    // If the server is unreachable, the downloads are skipped, but the boxes are
                    // still filled and the form closes.
                    if (Islemler.baglantiTestiRda(FrmGiris.urlSSECESAAktarimdaKullanilacak) == 1)
                    {
                        Islemler.TabloKontrol("SMASTER", FrmGiris.dosyayoluHareketDatabase);
                        // Fetches the header for the selected document number only, into the local
                        // SMASTER table.
                        if (!Islemler.TabloCek("SEVKIYATIZLEME SI, TBLCASABIT CA",
                                                " SI.ID, SI.FISNO, SI.MUSTERIKODU, dbo.TRK((SELECT CARI_ISIM FROM TBLCASABIT WHERE CARI_KOD=SI.MUSTERIKODU)) AS MUSTERIUNVAN, SI.KOLISAYISI, SI.YUKLENENKOLISAYISI, SI.TESLIMKOLISAYISI,SI.ACIK,SI.HAZIRLAYACAKTERMINAL,SI.HAZIRLAYANTERMINAL, SI.TESLIMEDENTERMINAL, SI.ENLEM, SI.BOYLAM, SI.ACIKLAMA, SI.TESLIMZAMANI, SI.IRSALIYEFISNO, SI.FATURAFISNO, SI.SIPARISBASLANGIC, SI.SIPARISBITIS, SI.YUKLEMEMESAJI, SI.TESLIMMESAJI, SI.ADRESNO, SI.ADRESKODU, dbo.TRK((SELECT CARI_ISIM FROM TBLCASABIT WHERE CARI_KOD=SI.ADRESKODU)) AS ADRESUNVAN, SI.TESLIMTURU",
                                                " WHERE CA.CARI_KOD=SI.MUSTERIKODU AND FISNO='" + SqlMetni(dgGorevListesi[x, 1].ToString()) + "'",
                                                "SMASTER"))
                        {
                            MessageBox.Show("Sunucudan veriler alınamadı!\nBu şekilde devam etmeniz mümkün değil", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            // Returning leaves the form open and the caller's boxes unchanged.
                            return;
                        }
                        Islemler.TabloKontrol("SDETAY", FrmGiris.dosyayoluHareketDatabase);
                        // Fetches reserved rows for this document and entry/exit type, adding a
                        // MIKTAR2 column that starts at 0.
                        if (!Islemler.TabloCek("ZZZ_ADRESYERLESIM",
                                                " *, CAST(0 AS FLOAT) AS MIKTAR2 ",
                                                " WHERE TIPI='REZERVE' AND GIRISCIKISTIPI='" + SqlMetni(girisCikisTipi) + "' AND FISNO='" + SqlMetni(dgGorevListesi[x, 1].ToString()) + "'",
                                                "SDETAY"))
                        {
                            MessageBox.Show("Sunucudan veriler alınamadı!\nBu şekilde devam etmeniz mümkün değil", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                    // The caller receives the document number, the customer code and the address
                    // code; the address title is shown only in the prompt.
                    txtFisNo.Text = dgGorevListesi[x, 1].ToString();
                    txtCariKodu.Text = dgGorevListesi[x, 2].ToString();
                    txtCariAdres.Text = dgGorevListesi[x, 4].ToString();
                    this.Close();
                }

            }
        }


    }
}
