using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;

namespace DalreTix
{
  /// <summary>
  /// Removes a quantity of a product from a storage location in the local database. The row is
  /// found by location, stock code, lot, dates and unit.
  /// </summary>
  public class frmAdresSil : System.Windows.Forms.Form
  {
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.Button btnSube;
    private System.Windows.Forms.Button btnDepo;
    private System.Windows.Forms.TextBox txtSube;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.TextBox txtDepo;
    private System.Windows.Forms.TextBox txtAdres;
    private System.Windows.Forms.TextBox txtStokAdi;
    private System.Windows.Forms.TextBox txtMiktar;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Button btnSil;
    private System.Windows.Forms.TextBox txtBarkod;
    private System.Windows.Forms.TextBox txtStokKodu;
    private System.Windows.Forms.DateTimePicker dtpYerlesimTarihi;
    private System.Windows.Forms.TextBox txtPartiNo;
    private System.Windows.Forms.DateTimePicker dtpUretimTarihi;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.ListView lvListeAdresler;
    private System.Windows.Forms.ColumnHeader columnHeader7;
    private System.Windows.Forms.ColumnHeader columnHeader1;
    private System.Windows.Forms.ColumnHeader columnHeader2;
    private System.Windows.Forms.ColumnHeader columnHeader3;
    private System.Windows.Forms.ColumnHeader columnHeader4;
    private System.Windows.Forms.ColumnHeader columnHeader5;
    private System.Windows.Forms.ColumnHeader columnHeader6;
    private System.Windows.Forms.ColumnHeader columnHeader8;
    private System.Windows.Forms.ColumnHeader columnHeader9;
    private System.Windows.Forms.ColumnHeader columnHeader10;
    private System.Windows.Forms.ColumnHeader columnHeader11;
    private System.Windows.Forms.DataGrid dataGrid1;
    private System.Windows.Forms.ColumnHeader columnHeader12;
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// These statics hold the last product lookup. They are shared by every instance of this form
    /// and are reset after each removal.
    /// </summary>
    public static int secilenBirimNo = 1;
    public static string bulunanStokKodu = "";
    public static string bulunanStokAdi = "";
    public static string bulunanBirim = "";
    public static decimal payda1 = 0;
    public static decimal pay1 = 0;
    public static decimal payda2 = 0;
    public static decimal pay2 = 0;
    public static decimal cevrimDegeri = 1;
    public static decimal cevrimMiktar = 0;

    /// <summary>
    /// Callers set the gelen* values before showing the form. Load reads only the warehouse and
    /// branch codes.
    /// </summary>
    public static int baglantiVarmi = 0;
    public static string gelenAdresKodu = "";
    public static string gelenPartiNo = "";
    public static string gelenDepoKodu = "";
    public static string gelenSubeKodu = "";

    public static string girisCikisTipi = "";
    public static string tipi = "";

    public frmAdresSil()
    {
      //
      // Required for Windows Forms Designer support
      //
      InitializeComponent();
    }

    private void btnGuncelle_Click(object sender, System.EventArgs e)
    {            
        
    }

    private void btnSube_Click(object sender, System.EventArgs e)
    {       

    }

    private void btnDepo_Click(object sender, System.EventArgs e)
    {
       
    }

    private void txtSube_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
    }

    private void txtDepo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
    }

    private void txtAdres_TextChanged(object sender, System.EventArgs e)
    {
      adresListele();           
    }

    private void txtAdres_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      
    }

    private void txtAdres_LostFocus(object sender, System.EventArgs e)
    {
      
    }

    private void txtMiktar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {

    }

    private void btnKaydet_Click(object sender, System.EventArgs e)
    {
     
    }

    private void BilgiKontrol(string Data)
    {
      SqlCeConnection MyConnection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
      try
      {
        MyConnection.Open();        
        // The code and unit are reset before the read so a value from an earlier scan never
        // carries over.
        bulunanStokKodu = "";
        secilenBirimNo = 1;
        // TBLSTOKBAR is tried first because it gives the unit number (I_YEDEK1) for the scanned
        // barcode. If it finds nothing, unit 1 is kept.
        SqlCeCommand Mycommand = new SqlCeCommand("SELECT STOK_KODU,I_YEDEK1  FROM TBLSTOKBAR WHERE (BARKOD=@barkod)", MyConnection);
        Mycommand.Parameters.AddWithValue("@barkod", Data);
        SqlCeDataReader dr = Mycommand.ExecuteReader();
        if (dr.Read())
        {
          bulunanStokKodu = dr["STOK_KODU"].ToString();
          if (dr["I_YEDEK1"].ToString() != "")
          {
            secilenBirimNo = int.Parse(dr["I_YEDEK1"].ToString());
          }
        }
        dr.Close();
        if (bulunanStokKodu == "")
        {
          // When no row was found, the input may be any of the three product barcodes or the stock
          // code itself.
          Mycommand = new SqlCeCommand("SELECT STOK_KODU,STOK_ADI,PAY_1,PAYDA_1,PAY2,PAYDA2,OLCU_BR1,OLCU_BR2,OLCU_BR3  FROM TBLSTSABIT WHERE (BARKOD1=@barkod1 OR BARKOD2=@barkod2 OR BARKOD3=@barkod3 OR STOK_KODU=@stokKodu)", MyConnection);
          Mycommand.Parameters.AddWithValue("@barkod1", Data);
          Mycommand.Parameters.AddWithValue("@barkod2", Data);
          Mycommand.Parameters.AddWithValue("@barkod3", Data);
          Mycommand.Parameters.AddWithValue("@stokKodu", Data);
        }
        else
        {
          Mycommand = new SqlCeCommand("SELECT STOK_KODU,STOK_ADI,PAY_1,PAYDA_1,PAY2,PAYDA2,OLCU_BR1,OLCU_BR2,OLCU_BR3  FROM TBLSTSABIT WHERE (STOK_KODU=@stokKodu)", MyConnection);        
          Mycommand.Parameters.AddWithValue("@stokKodu", bulunanStokKodu);
        }
        SqlCeDataReader myReader = Mycommand.ExecuteReader();
        if (myReader.Read())
        {
          bulunanStokKodu = myReader["STOK_KODU"].ToString();
          bulunanStokAdi = myReader["STOK_ADI"].ToString();
          bulunanBirim = myReader["OLCU_BR1"].ToString();          
          txtStokKodu.Text = myReader["STOK_KODU"].ToString();
          txtStokAdi.Text = myReader["STOK_ADI"].ToString();          
          payda1 = decimal.Parse(myReader["PAYDA_1"].ToString());
          pay1 = decimal.Parse(myReader["PAY_1"].ToString());
          payda2 = decimal.Parse(myReader["PAYDA2"].ToString());
          pay2 = decimal.Parse(myReader["PAY2"].ToString());
          // With PAY2 = 1 and PAYDA2 = 24, cevrimDegeri = 1/24 ≈ 0.0417. btnSil passes this as the
          // divisor argument.
          cevrimDegeri = payda2 != 0 ? pay2/payda2 : 0;
          // Unit 1 is the base unit (factor 1). Units 2 and 3 use the inverse of their ratio, so
          // PAY_1 = 1 and PAYDA_1 = 12 gives a factor of 12. Any other unit number leaves
          // cevrimMiktar as it was.
          if (secilenBirimNo == 1)
          {
            cevrimMiktar = 1;
          }
          else
          {
            if (secilenBirimNo == 2)
            {
              cevrimMiktar = payda1 / pay1;
            }
            else
            {
              if (secilenBirimNo == 3)
              {
                cevrimMiktar = payda2 / pay2;
              }
            }
          }
        }
        else
        {
          bulunanStokKodu = "";
          bulunanStokAdi = "";
          bulunanBirim = "";          
          txtStokKodu.Text = "";
          txtStokAdi.Text = "";        
          payda1 = 0;
          pay1 = 0;
          payda2 = 0;
          pay2 = 0;
          cevrimDegeri = 0;
          cevrimMiktar = 0;
        }
        myReader.Close();
        MyConnection.Close();
      }
      catch (SqlCeException SqlEx)
      {
        MyConnection.Close();
        MessageBox.Show(SqlEx.Message.ToString() + SqlEx.NativeError.ToString());
      }
      
    }

    private void txtBarkod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      // Only Enter triggers the lookup, which suits scanners that end input with Enter.
      if (e.KeyCode == Keys.Enter)
      {
        // The quantity is set before the lookup as well, so it reads 1 even when the product is
        // not found.
        txtMiktar.Text = "1";
        string barkod = txtBarkod.Text;
        BilgiKontrol(barkod);
        if (bulunanStokKodu != "")
        {
          txtMiktar.Text = "1";
          // The default quantity is selected so typing replaces it.
          txtMiktar.SelectAll();
          txtMiktar.Focus();
        }
        else
        {
          MessageBox.Show(barkod + " Kodlu ürün sistemde kayitli degildir. Lütfen Güncelleme yapiniz", "KAYITSIZ ÜRÜN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);                                           
          txtStokAdi.Text = "";
          txtStokKodu.Text = "";
          txtBarkod.Text = "";
          txtBarkod.Focus();
        }
      }
		}

    private void txtPartiNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
           
    }


    private void lvListeAdresler_ItemActivate(object sender, System.EventArgs e)
    {
      
    }

    private void lvListeAdresler_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      
    }

    private void lvListeAdresler_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
    {
      
    }

    private void lvListeAdresler_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
    {     
    }

    private void lvListeAdresler_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
    }

    private void btnAdresGonder_Click(object sender, System.EventArgs e)
    {
      
    }

    private void btnAdresCek_Click(object sender, System.EventArgs e)
    {   
      
    }

    /// <summary>
    /// Runs on every change to the location text, so each keystroke queries the database. Errors
    /// are swallowed, and the list keeps its earlier items if the failure comes before Clear.
    /// </summary>
    public void adresListele()
    {
      SqlCeConnection MyConnection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
      try
      {
        MyConnection.Open();

        string sql = "SELECT * FROM ZZZ_ADRESYERLESIM WHERE ADRESKODU=@adresKodu";
        SqlCeDataAdapter ad = new SqlCeDataAdapter(sql, MyConnection);
        ad.SelectCommand.Parameters.AddWithValue("@adresKodu", txtAdres.Text);
        DataSet ds = new DataSet();
        ad.Fill(ds, "ZZZ_ADRESYERLESIM");
        // The hidden grid and the list view are filled by two separate queries with the same
        // filter.
        dataGrid1.DataSource = ds.Tables[0];
        
                
        SqlCeCommand myCommand = new SqlCeCommand(sql, MyConnection);
        myCommand.Parameters.AddWithValue("@adresKodu", txtAdres.Text);
        SqlCeDataReader myReader = myCommand.ExecuteReader();
        lvListeAdresler.Items.Clear();
        while (myReader.Read())
        {
          // Subitems are added in the order of the column headers. Adding, removing or reordering
          // a column means changing both together.
          ListViewItem item = new ListViewItem();         
          item.Text = myReader["ID"].ToString();
          item.SubItems.Add(myReader["ADRESKODU"].ToString());                    
          item.SubItems.Add(myReader["STOKKODU"].ToString());
          item.SubItems.Add(myReader["PARTINO"].ToString());
          item.SubItems.Add(myReader["MIKTAR"].ToString());
          item.SubItems.Add(myReader["URETIMTARIHI"].ToString());
          item.SubItems.Add(myReader["YERLESTIRMETARIHI"].ToString());
          item.SubItems.Add(myReader["GIRISCIKISTIPI"].ToString());
          item.SubItems.Add(myReader["SUBEKODU"].ToString());
          item.SubItems.Add(myReader["DEPOKODU"].ToString());
          item.SubItems.Add(myReader["BIRIMKODU"].ToString());
          item.SubItems.Add(myReader["STOKADI"].ToString());
          lvListeAdresler.Items.Add(item);
        }
        myReader.Close();
        MyConnection.Close();
      }
      catch
      {
        MyConnection.Close();
      }

    }

    private void btnSil_Click(object sender, System.EventArgs e)
    {
      
      string Adreskodu = "";
      string StokKodu = "";
      string PartiNo = "";
      string TerminalID = "";      
      string Subekodu = "";
      string DepoKodu = "";

      float pay = 0;
      float payda = 0;
      float Miktar = 0;

      TerminalID = FrmGiris.terminalID;
      Subekodu = txtSube.Text;
      DepoKodu = txtDepo.Text;
      Adreskodu = txtAdres.Text;
      StokKodu = txtStokKodu.Text;
      PartiNo = txtPartiNo.Text;
      pay = 1;
      payda = float.Parse(cevrimDegeri.ToString());
      
      if (txtMiktar.Text != "")
      {
        // The quantity must parse as a float under the current culture. This happens before the
        // checks below run.
        try
        {
          Miktar = float.Parse(txtMiktar.Text);
        }
        catch (FormatException)
        {
          txtMiktar.Focus();
          return;
        }
      }
      // Dates are matched as short-date strings, so they only match rows stored in the same format
      // under the device's current culture.
      string uretimtarihi = dtpUretimTarihi.Value.ToShortDateString();
      string yerlestirmetarihi = dtpYerlesimTarihi.Value.ToShortDateString();
      
      // Checks run in order: stock code, branch, warehouse, quantity. The first empty one gets
      // focus and nothing is removed.
      if (txtStokKodu.Text != "")
      {
        if (txtSube.Text != "")
        {
          if (txtDepo.Text != "")
          {
            if (txtMiktar.Text != "")
            {
              adresSil(Adreskodu, StokKodu, PartiNo, uretimtarihi, bulunanBirim, pay, payda, yerlestirmetarihi, Miktar, girisCikisTipi, tipi, TerminalID, Subekodu, DepoKodu);
              txtMiktar.Text = "1";              
            }
            else
            {
              txtMiktar.Focus();
            }
          }
          else
          {
            txtDepo.Focus();
          }
        }
        else
        {
          txtSube.Focus();
        }
      }
      else
      {
        txtBarkod.Focus();
      }
      // The list is refreshed after every attempt, including ones that removed nothing.
      adresListele();
      txtBarkod.Focus();
    }

    /// <summary>
    /// Returns MIKTAR of the first row matching the full key, or 0 when no row matches or any error
    /// occurs. It opens its own connection, separate from the caller's.
    /// </summary>
    private float adresKontrol(string adresKodu,string stokKodu,string partiNo,string uretimTarihi,string birimKodu,string yerlestirmeTarihi,string girisCikisTipi,string tipi)
    {
      float Miktar=0;
      SqlCeConnection MyConnection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
      try
      {
        MyConnection.Open();
        string sql = "SELECT MIKTAR FROM ZZZ_ADRESYERLESIM WHERE STOKKODU=@stokKodu " +
          "AND ADRESKODU=@adresKodu AND PARTINO=@partiNo AND GIRISCIKISTIPI=@girisCikisTipi AND " +
          " URETIMTARIHI=@uretimTarihi AND YERLESTIRMETARIHI=@yerlestirmeTarihi AND BIRIMKODU=@birimKodu"; 
        SqlCeCommand myCommand = new SqlCeCommand(sql, MyConnection);
        myCommand.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
        myCommand.Parameters.AddWithValue("@adresKodu", adresKodu ?? "");
        myCommand.Parameters.AddWithValue("@partiNo", partiNo ?? "");
        myCommand.Parameters.AddWithValue("@girisCikisTipi", girisCikisTipi ?? "");
        myCommand.Parameters.AddWithValue("@uretimTarihi", uretimTarihi ?? "");
        myCommand.Parameters.AddWithValue("@yerlestirmeTarihi", yerlestirmeTarihi ?? "");
        myCommand.Parameters.AddWithValue("@birimKodu", birimKodu ?? "");
        SqlCeDataReader myReader = myCommand.ExecuteReader();
        if (myReader.Read())
        {
          Miktar = float.Parse(myReader["MIKTAR"].ToString());        
        }
        MyConnection.Close();
      }
      catch
      {
        MyConnection.Close();
      }
      
      return Miktar;
    }
    private void adresSil(string adresKodu, string stokKodu, string partiNo, string uretimTarihi, string birimKodu, float pay, float payda, string yerlestirmeTarihi, float miktar, string girisCikisTipi, string tipi, string terminaID, string subeKodu, string depoKodu)
    {
      float guncelMiktar = 0;
      float toplamMiktar = 0;
      SqlCeConnection MyConnection = new SqlCeConnection("DataSource=" + FrmGiris.dosyayoluHareketDatabase);
      try
      {
        MyConnection.Open();
        
        guncelMiktar = adresKontrol(adresKodu, stokKodu, partiNo, uretimTarihi, birimKodu,yerlestirmeTarihi,girisCikisTipi,tipi);
        // The new quantity is the stored one minus the entered one in base units: 10 stored and 3
        // entered in unit 1 gives 7. Entering 12 against 10 writes nothing and shows a message.
        toplamMiktar = guncelMiktar - miktar * (float)cevrimMiktar;
      
        // A stored quantity of zero or less, or a failed lookup (which reads as 0), shows the
        // message instead of updating.
        if (guncelMiktar > 0 && toplamMiktar >= 0)
        {         
          // This updates every row that matches the whole key, and each gets the same value. It
          // also filters on TIPI, which the read in adresKontrol does not.
          string sql = "UPDATE ZZZ_ADRESYERLESIM SET MIKTAR=@miktar WHERE STOKKODU=@stokKodu AND ADRESKODU=@adresKodu AND PARTINO=@partiNo AND GIRISCIKISTIPI=@girisCikisTipi AND TIPI=@tipi AND " +
                " URETIMTARIHI=@uretimTarihi AND YERLESTIRMETARIHI=@yerlestirmeTarihi AND BIRIMKODU=@birimKodu ";
          SqlCeCommand myCommand = new SqlCeCommand(sql, MyConnection);
          myCommand.Parameters.AddWithValue("@miktar", toplamMiktar);
          myCommand.Parameters.AddWithValue("@stokKodu", stokKodu ?? "");
          myCommand.Parameters.AddWithValue("@adresKodu", adresKodu ?? "");
          myCommand.Parameters.AddWithValue("@partiNo", partiNo ?? "");
          myCommand.Parameters.AddWithValue("@girisCikisTipi", girisCikisTipi ?? "");
          myCommand.Parameters.AddWithValue("@tipi", tipi ?? "");
          myCommand.Parameters.AddWithValue("@uretimTarihi", uretimTarihi ?? "");
          myCommand.Parameters.AddWithValue("@yerlestirmeTarihi", yerlestirmeTarihi ?? "");
          myCommand.Parameters.AddWithValue("@birimKodu", birimKodu ?? "");
          myCommand.ExecuteNonQuery();
        }
        else if (guncelMiktar > 0)
        {
          MessageBox.Show("Belirtilenden Fazlası Girilemez.");
        }
        else
        {
          MessageBox.Show("Bu Ürün Zaten Adreste Değil."); 
        }
              
        // The lookup state is cleared whether or not a row was updated, so each removal needs a
        // fresh barcode scan.
        bulunanStokKodu = "";
        bulunanStokAdi = "";
        bulunanBirim = "";
        txtStokKodu.Text = "";
        txtStokAdi.Text = "";
        txtBarkod.Text = "";
        payda1 = 0;
        pay1 = 0;
        payda2 = 0;
        pay2 = 0;
        cevrimDegeri = 0;
        cevrimMiktar = 0;
        secilenBirimNo = 1;
        MyConnection.Close();
      }
      catch
      {
        MessageBox.Show("Adres Kaydet Hatası.");
        MyConnection.Close();
      }
    }
    
		private void frmAdresSil_Load(object sender, System.EventArgs e)
		{
      txtDepo.Text = gelenDepoKodu;
      txtSube.Text = gelenSubeKodu;
      txtAdres.Focus();
		}


		/// <summary>
		/// Enter moves through the fields in order: location, lot, production date, placement date,
		/// barcode.
		/// </summary>
		private void txtAdres_KeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e)
		{
      if (e.KeyCode == Keys.Enter)
      {
        txtPartiNo.Focus();
        txtPartiNo.SelectAll();
      }
		}

		private void txtPartiNo_KeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e)
		{
      if (e.KeyCode == Keys.Enter)
      {
        dtpUretimTarihi.Focus();
      }
		}

		private void dtpYerlesimTarihi_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
      if (e.KeyCode == Keys.Enter)
      {
        txtBarkod.Focus();
        txtBarkod.SelectAll();
      }
		}

		private void dtpUretimTarihi_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
      if (e.KeyCode == Keys.Enter)
      {
        dtpYerlesimTarihi.Focus();
      }
		}
		/// <summary>
		/// Enter here returns to the location field; it does not start the removal.
		/// </summary>
		private void txtMiktar_KeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e)
		{
      if (e.KeyCode == Keys.Enter)
      {
        txtAdres.Focus();
        txtAdres.SelectAll();
      }
		}

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
      // Coming back to the first tab puts focus on the barcode field, ready for the next scan.
      if (tabControl1.SelectedIndex == 0)
      {      
        txtBarkod.Focus();
      }
		}             

    #region Windows Form Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
    private void InitializeComponent()
		{
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.btnSube = new System.Windows.Forms.Button();
      this.btnDepo = new System.Windows.Forms.Button();
      this.txtSube = new System.Windows.Forms.TextBox();
      this.label10 = new System.Windows.Forms.Label();
      this.txtDepo = new System.Windows.Forms.TextBox();
      this.txtAdres = new System.Windows.Forms.TextBox();
      this.txtStokAdi = new System.Windows.Forms.TextBox();
      this.txtMiktar = new System.Windows.Forms.TextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.btnSil = new System.Windows.Forms.Button();
      this.txtBarkod = new System.Windows.Forms.TextBox();
      this.txtStokKodu = new System.Windows.Forms.TextBox();
      this.dtpYerlesimTarihi = new System.Windows.Forms.DateTimePicker();
      this.txtPartiNo = new System.Windows.Forms.TextBox();
      this.dtpUretimTarihi = new System.Windows.Forms.DateTimePicker();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.lvListeAdresler = new System.Windows.Forms.ListView();
      this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
      this.dataGrid1 = new System.Windows.Forms.DataGrid();
      this.tabControl1.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabPage1);
      this.tabControl1.Controls.Add(this.tabPage2);
      this.tabControl1.Location = new System.Drawing.Point(3, 3);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(232, 269);
      this.tabControl1.TabIndex = 1;
      this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
      // 
      // tabPage1
      // 
      this.tabPage1.BackColor = System.Drawing.Color.Wheat;
      this.tabPage1.Controls.Add(this.btnSube);
      this.tabPage1.Controls.Add(this.btnDepo);
      this.tabPage1.Controls.Add(this.txtSube);
      this.tabPage1.Controls.Add(this.label10);
      this.tabPage1.Controls.Add(this.txtDepo);
      this.tabPage1.Controls.Add(this.txtAdres);
      this.tabPage1.Controls.Add(this.txtStokAdi);
      this.tabPage1.Controls.Add(this.txtMiktar);
      this.tabPage1.Controls.Add(this.label8);
      this.tabPage1.Controls.Add(this.btnSil);
      this.tabPage1.Controls.Add(this.txtBarkod);
      this.tabPage1.Controls.Add(this.txtStokKodu);
      this.tabPage1.Controls.Add(this.dtpYerlesimTarihi);
      this.tabPage1.Controls.Add(this.txtPartiNo);
      this.tabPage1.Controls.Add(this.dtpUretimTarihi);
      this.tabPage1.Controls.Add(this.label4);
      this.tabPage1.Controls.Add(this.label5);
      this.tabPage1.Controls.Add(this.label9);
      this.tabPage1.Controls.Add(this.label1);
      this.tabPage1.Controls.Add(this.label6);
      this.tabPage1.Controls.Add(this.label3);
      this.tabPage1.Controls.Add(this.label2);
      this.tabPage1.Controls.Add(this.label7);
      this.tabPage1.Location = new System.Drawing.Point(4, 25);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Size = new System.Drawing.Size(224, 240);
      this.tabPage1.Text = "Adresle";
      // 
      // btnSube
      // 
      this.btnSube.Location = new System.Drawing.Point(102, 52);
      this.btnSube.Name = "btnSube";
      this.btnSube.Size = new System.Drawing.Size(20, 20);
      this.btnSube.TabIndex = 41;
      this.btnSube.TabStop = false;
      this.btnSube.Text = "?";
      // 
      // btnDepo
      // 
      this.btnDepo.Location = new System.Drawing.Point(202, 52);
      this.btnDepo.Name = "btnDepo";
      this.btnDepo.Size = new System.Drawing.Size(20, 20);
      this.btnDepo.TabIndex = 40;
      this.btnDepo.TabStop = false;
      this.btnDepo.Text = "?";
      // 
      // txtSube
      // 
      this.txtSube.Location = new System.Drawing.Point(58, 51);
      this.txtSube.Name = "txtSube";
      this.txtSube.Size = new System.Drawing.Size(43, 23);
      this.txtSube.TabIndex = 3;
      this.txtSube.TabStop = false;
      // 
      // label10
      // 
      this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.label10.Location = new System.Drawing.Point(3, 54);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(38, 20);
      this.label10.Text = "Şube";
      // 
      // txtDepo
      // 
      this.txtDepo.Location = new System.Drawing.Point(157, 51);
      this.txtDepo.Name = "txtDepo";
      this.txtDepo.Size = new System.Drawing.Size(39, 23);
      this.txtDepo.TabIndex = 4;
      this.txtDepo.TabStop = false;
      // 
      // txtAdres
      // 
      this.txtAdres.Location = new System.Drawing.Point(58, 4);
      this.txtAdres.Name = "txtAdres";
      this.txtAdres.Size = new System.Drawing.Size(163, 23);
      this.txtAdres.TabIndex = 1;
      this.txtAdres.TextChanged += new System.EventHandler(this.txtAdres_TextChanged);
      this.txtAdres.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdres_KeyDown_1);
      // 
      // txtStokAdi
      // 
      this.txtStokAdi.Location = new System.Drawing.Point(59, 173);
      this.txtStokAdi.Name = "txtStokAdi";
      this.txtStokAdi.Size = new System.Drawing.Size(163, 23);
      this.txtStokAdi.TabIndex = 7;
      // 
      // txtMiktar
      // 
      this.txtMiktar.Location = new System.Drawing.Point(59, 197);
      this.txtMiktar.Name = "txtMiktar";
      this.txtMiktar.Size = new System.Drawing.Size(43, 23);
      this.txtMiktar.TabIndex = 10;
      this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyDown_1);
      // 
      // label8
      // 
      this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.label8.Location = new System.Drawing.Point(4, 199);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(50, 20);
      this.label8.Text = "Miktar";
      // 
      // btnSil
      // 
      this.btnSil.Location = new System.Drawing.Point(105, 200);
      this.btnSil.Name = "btnSil";
      this.btnSil.Size = new System.Drawing.Size(117, 20);
      this.btnSil.TabIndex = 11;
      this.btnSil.Text = "SiL";
      this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
      // 
      // txtBarkod
      // 
      this.txtBarkod.Location = new System.Drawing.Point(59, 125);
      this.txtBarkod.Name = "txtBarkod";
      this.txtBarkod.Size = new System.Drawing.Size(163, 23);
      this.txtBarkod.TabIndex = 5;
      this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
      // 
      // txtStokKodu
      // 
      this.txtStokKodu.Location = new System.Drawing.Point(59, 149);
      this.txtStokKodu.Name = "txtStokKodu";
      this.txtStokKodu.Size = new System.Drawing.Size(163, 23);
      this.txtStokKodu.TabIndex = 6;
      // 
      // dtpYerlesimTarihi
      // 
      this.dtpYerlesimTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dtpYerlesimTarihi.Location = new System.Drawing.Point(105, 101);
      this.dtpYerlesimTarihi.Name = "dtpYerlesimTarihi";
      this.dtpYerlesimTarihi.Size = new System.Drawing.Size(117, 24);
      this.dtpYerlesimTarihi.TabIndex = 9;
      this.dtpYerlesimTarihi.Value = new System.DateTime(2009, 8, 27, 13, 15, 20, 0);
      this.dtpYerlesimTarihi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpYerlesimTarihi_KeyDown);
      // 
      // txtPartiNo
      // 
      this.txtPartiNo.Location = new System.Drawing.Point(58, 26);
      this.txtPartiNo.Name = "txtPartiNo";
      this.txtPartiNo.Size = new System.Drawing.Size(163, 23);
      this.txtPartiNo.TabIndex = 2;
      this.txtPartiNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartiNo_KeyDown_1);
      // 
      // dtpUretimTarihi
      // 
      this.dtpUretimTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dtpUretimTarihi.Location = new System.Drawing.Point(105, 75);
      this.dtpUretimTarihi.Name = "dtpUretimTarihi";
      this.dtpUretimTarihi.Size = new System.Drawing.Size(117, 24);
      this.dtpUretimTarihi.TabIndex = 8;
      this.dtpUretimTarihi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpUretimTarihi_KeyDown);
      // 
      // label4
      // 
      this.label4.Location = new System.Drawing.Point(1, 102);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(98, 20);
      this.label4.Text = "Yerleşim Tarihi";
      // 
      // label5
      // 
      this.label5.Location = new System.Drawing.Point(0, 79);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(85, 20);
      this.label5.Text = "Üretim Tarihi";
      // 
      // label9
      // 
      this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.label9.Location = new System.Drawing.Point(2, 173);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(60, 20);
      this.label9.Text = "Stok Adı";
      // 
      // label1
      // 
      this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.label1.Location = new System.Drawing.Point(3, 4);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(50, 20);
      this.label1.Text = "Adres";
      // 
      // label6
      // 
      this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.label6.Location = new System.Drawing.Point(2, 129);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(52, 20);
      this.label6.Text = "Barkod";
      // 
      // label3
      // 
      this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.label3.Location = new System.Drawing.Point(3, 26);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(52, 20);
      this.label3.Text = "Parti No";
      // 
      // label2
      // 
      this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.label2.Location = new System.Drawing.Point(2, 151);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(70, 20);
      this.label2.Text = "Stok Kodu";
      // 
      // label7
      // 
      this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
      this.label7.Location = new System.Drawing.Point(125, 55);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(41, 20);
      this.label7.Text = "Depo";
      // 
      // tabPage2
      // 
      this.tabPage2.Controls.Add(this.lvListeAdresler);
      this.tabPage2.Controls.Add(this.dataGrid1);
      this.tabPage2.Location = new System.Drawing.Point(4, 25);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Size = new System.Drawing.Size(224, 240);
      this.tabPage2.Text = "Liste";
      // 
      // lvListeAdresler
      // 
      this.lvListeAdresler.BackColor = System.Drawing.Color.LightYellow;
      this.lvListeAdresler.Columns.Add(this.columnHeader7);
      this.lvListeAdresler.Columns.Add(this.columnHeader1);
      this.lvListeAdresler.Columns.Add(this.columnHeader2);
      this.lvListeAdresler.Columns.Add(this.columnHeader3);
      this.lvListeAdresler.Columns.Add(this.columnHeader4);
      this.lvListeAdresler.Columns.Add(this.columnHeader5);
      this.lvListeAdresler.Columns.Add(this.columnHeader6);
      this.lvListeAdresler.Columns.Add(this.columnHeader8);
      this.lvListeAdresler.Columns.Add(this.columnHeader9);
      this.lvListeAdresler.Columns.Add(this.columnHeader10);
      this.lvListeAdresler.Columns.Add(this.columnHeader11);
      this.lvListeAdresler.Columns.Add(this.columnHeader12);
      this.lvListeAdresler.FullRowSelect = true;
      this.lvListeAdresler.Location = new System.Drawing.Point(3, 3);
      this.lvListeAdresler.Name = "lvListeAdresler";
      this.lvListeAdresler.Size = new System.Drawing.Size(218, 234);
      this.lvListeAdresler.TabIndex = 11;
      this.lvListeAdresler.View = System.Windows.Forms.View.Details;
      // 
      // columnHeader7
      // 
      this.columnHeader7.Text = "ID";
      this.columnHeader7.Width = 10;
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "AdresKodu";
      this.columnHeader1.Width = 69;
      // 
      // columnHeader2
      // 
      this.columnHeader2.Text = "StokKodu";
      this.columnHeader2.Width = 59;
      // 
      // columnHeader3
      // 
      this.columnHeader3.Text = "PartiNo";
      this.columnHeader3.Width = 60;
      // 
      // columnHeader4
      // 
      this.columnHeader4.Text = "Miktar";
      this.columnHeader4.Width = 60;
      // 
      // columnHeader5
      // 
      this.columnHeader5.Text = "ÜretimTarihi";
      this.columnHeader5.Width = 60;
      // 
      // columnHeader6
      // 
      this.columnHeader6.Text = "YerleşimTarihi";
      this.columnHeader6.Width = 60;
      // 
      // columnHeader8
      // 
      this.columnHeader8.Text = "Giris Cıkış Tipi";
      this.columnHeader8.Width = 60;
      // 
      // columnHeader9
      // 
      this.columnHeader9.Text = "Sube";
      this.columnHeader9.Width = 60;
      // 
      // columnHeader10
      // 
      this.columnHeader10.Text = "Depo";
      this.columnHeader10.Width = 60;
      // 
      // columnHeader11
      // 
      this.columnHeader11.Text = "Birim";
      this.columnHeader11.Width = 60;
      // 
      // columnHeader12
      // 
      this.columnHeader12.Text = "STOKADI";
      this.columnHeader12.Width = 100;
      // 
      // dataGrid1
      // 
      this.dataGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.dataGrid1.Location = new System.Drawing.Point(3, 212);
      this.dataGrid1.Name = "dataGrid1";
      this.dataGrid1.Size = new System.Drawing.Size(25, 25);
      this.dataGrid1.TabIndex = 1;
      this.dataGrid1.Visible = false;
      // 
      // frmAdresSil
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(238, 275);
      this.Controls.Add(this.tabControl1);
      this.KeyPreview = true;
      this.Name = "frmAdresSil";
      this.Text = "Adres Sil";
      this.Load += new System.EventHandler(this.frmAdresSil_Load);
      this.tabControl1.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.tabPage2.ResumeLayout(false);
      this.ResumeLayout(false);

    }
		#endregion
    
  }
}
