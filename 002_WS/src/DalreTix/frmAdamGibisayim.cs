/*
 * Sets up and runs a counting screen over a local SQL Server Compact database. On load it creates
 * any missing work tables and the FISNO column of TABLOSAYIM, checks the remote link and, when it
 * answers, copies serial-number balances into TBLSERILERIMIZ. It then fills the branch, depot and
 * project lists and, through kontrolFisno, reloads any count not yet transferred. The grid shows
 * TABLOSAYIM rows for the chosen depot, branch and document number through Doldur and
 * dataGridDoldur; its pop-up menu deletes a row or loads it for a quantity edit saved by
 * btnDuzelt_Click. Most methods reassign the shared Baglan and komut fields and read static state
 * such as gelensubeKodu and gelendepoKodu, so the order of calls matters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;

using System.Data.OleDb;
using System.Web.Services;
using System.Web.Services.Protocols;


namespace DalreTix
{
	public partial class frmAdamGibisayim : System.Windows.Forms.Form
	{
        private void frmAdamGibisayim_Load(object sender, System.EventArgs e)
        {
            // Each table and column check runs on every load; only a false result runs the
            // matching CREATE or ALTER statement against the Hareket database.
            bool sonucVar=Islemler.tabloVarmi("ZZZ_ADRESSAYIM");

            if(!sonucVar)
            {
                Islemler.sorguCalistir("CREATE TABLE ZZZ_ADRESSAYIM (ID int IDENTITY(1,1) NOT NULL,ADRESKODU nvarchar(50) NULL, STOKKODU  nvarchar(50) NULL,STOKADI NVARCHAR(80) NULL, PARTINO  nvarchar(50) NULL, URETIMTARIHI  datetime NULL, BIRIMKODU  nvarchar(50) NULL, MIKTAR  real NULL, PAY  real NULL, PAYDA  real NULL, YERLESTIRMETARIHI  datetime NULL,GIRISCIKISTIPI  nvarchar(50) NULL,TIPI  nvarchar(50) NULL,TERMINALID  nvarchar(50) NULL,SUBEKODU  nvarchar(50) NULL,DEPOKODU  nvarchar(50) NULL,GELENID  nvarchar(50) NULL,FISNO  nvarchar(50) NULL,ASILCARI  nvarchar(50) NULL,ADRESCARI  nvarchar(50) NULL)", "Data Source="+FrmGiris.dosyayoluHareketDatabase,"","",false); 
            }

            sonucVar=Islemler.kolonVarmi("TABLOSAYIM","FISNO");

            if(!sonucVar)
            {
                // Doldur, kontrolFisno and btnDuzelt_Click filter or read TABLOSAYIM.FISNO, so
                // this column has to exist before any of them runs.
                Islemler.sorguCalistir("ALTER TABLE TABLOSAYIM ADD COLUMN FISNO NVARCHAR(50) NULL", "Data Source="+FrmGiris.dosyayoluHareketDatabase,"","",false); 
            }


            sonucVar=Islemler.tabloVarmi("PALETETIKET");

            if(!sonucVar)
            {
                Islemler.sorguCalistir("CREATE TABLE PALETETIKET (ID int IDENTITY(1,1) NOT NULL,SATIRID INT NULL,BARKOD  nvarchar(200) NULL,STOKKODU  nvarchar(50) NULL, PALETNO  INT NULL, BIRIMKODU  nvarchar(50) NULL, MIKTAR  real NULL, PAY  real NULL, PAYDA  real NULL, FISNO  nvarchar(50) NULL)", "Data Source="+FrmGiris.dosyayoluHareketDatabase,"","",false); 
            }

            sonucVar=Islemler.tabloVarmi("PARTINOLAR");

            if(!sonucVar)
            {
                // Same layout as PALETETIKET plus a PARTINO column.
                Islemler.sorguCalistir("CREATE TABLE PARTINOLAR (ID int IDENTITY(1,1) NOT NULL,SATIRID INT NULL,BARKOD  nvarchar(200) NULL,STOKKODU  nvarchar(50) NULL, PALETNO  INT NULL,PARTINO nvarchar(50) NULL,  BIRIMKODU  nvarchar(50) NULL, MIKTAR  real NULL, PAY  real NULL, PAYDA  real NULL, FISNO  nvarchar(50) NULL)", "Data Source="+FrmGiris.dosyayoluHareketDatabase,"","",false); 
            }



            // Any nonzero result from the link test counts as connected.
            sonucVar=Islemler.baglantiTestiRda(FrmGiris.urlSSECESAAktarimdaKullanilacak)!=0;
            

            if(!sonucVar)
            {
                MessageBox.Show("Bağlantı Kurulamadı.");
                // baglantiVarmi is a static flag: 0 when the link test failed, 1 when it passed.
                frmAdamGibisayim.baglantiVarmi=0;
            }
            else
            {
                frmAdamGibisayim.baglantiVarmi=1;
                // Adds MIKTAR on 'G' rows and subtracts it on 'C' rows for each serial, stock,
                // depot and branch; other codes give NULL, which SUM skips, and ISNULL turns an
                // all-NULL group into 0. Example: G 10 and C 3 for one serial give 7.
                string sql="SELECT ISNULL(SUM(CASE WHEN GCKOD='G' THEN MIKTAR WHEN GCKOD='C' THEN (-1*MIKTAR) END),0) AS MIKTAR,SERI_NO,STOK_KODU,DEPOKOD,SUBE_KODU FROM TBLSERITRA GROUP BY SERI_NO,STOK_KODU,DEPOKOD,SUBE_KODU";

                // TabloKontrol is called on the target table before TabloCekSQL fills it with the
                // query result.
                Islemler.TabloKontrol("TBLSERILERIMIZ", FrmGiris.dosyayoluHareketDatabase);
                Islemler.TabloCekSQL(sql, "TBLSERILERIMIZ");
            }            

            


            tabControl1.SelectedIndex=0;
            // Serial reading is switched on and locked so the user cannot turn it off.
            chkSeriOkuma.Checked=true;
            chkSeriOkuma.Enabled=false;
            
            
            // Eighteen zeros plus the eight-digit ddMMyyyy date make 26 characters; keeping the
            // rightmost 15 leaves seven zeros followed by the date digits.
            txtFisNo.Text= sagdanOku("000000000000000000"+String.Format("{0:ddMMyyyy}", DateTime.Today),15);
			txtAdres.Text=Ozellikler.adreslemeDepo;
            

            
            
            // These values must be set before subeler and depolar run, because those methods
            // preselect the list entry whose code equals gelensubeKodu or gelendepoKodu.
            gelendepoKodu=Ozellikler.hedefDepo;
            yerelUrlAdresi=FrmGiris.lokalUrlSSCESA;
            uzakUrlAdresi=FrmGiris.uzakUrlSSCESA;
			subeler();
			depolar();
			projeKoduListele();  
            
			lblBaglanti.Text=kullanilacakUrl;

			// Document numbers live in the FisNo database, which is separate from the Hareket
			// database that holds the count rows.
			Baglan=new SqlCeConnection("DataSource="+FrmGiris.dosyayoluFisNoDatabase);


            try
			{
				Baglan.Open();
                // When no SAYIM row exists in FIS, one is inserted with the terminal ID as its
                // FISNO.
                komut=new SqlCeCommand("SELECT * FROM FIS WHERE TIPI='SAYIM'", Baglan);
                SqlCeDataReader dr=komut.ExecuteReader();

                string fisNo="";

                if (dr.Read())
				{
                    fisNo=dr["FISNO"].ToString();
				}
                else
                { 
                    SqlCeCommand fno=new SqlCeCommand("INSERT INTO FIS (FISNO,TIPI) VALUES (@terminalId,'SAYIM')",Baglan);
                    fno.Parameters.AddWithValue("@terminalId", Convert.ToString(FrmGiris.terminalID));
                    fno.ExecuteNonQuery();
                }
                dr.Close();
                Baglan.Close();
			}
			catch 
			{
                // Any error here only closes the connection, and loading goes on.
                Baglan.Close();
			}
            
            // Runs after the lists and the default document number are set, so an open document
            // can overwrite them.
            kontrolFisno();
            txtUretimTarihi.Text=String.Format("{0:dd.MM.yyyy}",DateTime.Now);
            txtYerlesimTarihi.Text=String.Format("{0:dd.MM.yyyy}",DateTime.Now);

        }
	    
        private void kontrolFisno()
        {
            // depolarSube refills the depot lists, filtered by gelensubeKodu when that value is
            // not empty.
            depolarSube();
            Baglan=new SqlCeConnection("DataSource="+FrmGiris.dosyayoluHareketDatabase);
			
			

			try
			{
				Baglan.Open();
				// A nonzero count of rows with AKTARILDI=0 means an earlier count has not been
				// transferred yet.
				komut=new SqlCeCommand("SELECT COUNT(*) AS SAYI FROM TABLOSAYIM WHERE AKTARILDI=0",Baglan);
				SqlCeDataReader dr=komut.ExecuteReader();

                int satirSayisi=0;
				if (dr.Read())
				{
                    satirSayisi=int.Parse(dr["SAYI"].ToString());
                    lblKayitSayisi.Text="Kayıt Sayısı : " + dr["SAYI"].ToString();				 	   	 
                    this.Text=dr["SAYI"].ToString()+" Satır"; 
				}
				dr.Close();
				
				
				if (satirSayisi>0)
				{ 
					MessageBox.Show("ŞU ANDA KAPANMAMIŞ BİR EVRAK VAR\nDEVAM ETMEDEN ONCE KONTROL EDİNİZ","UYARI",MessageBoxButtons.OK, MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button3);
					
                    // dr was closed above, so the same command and connection can open a new
                    // reader for this query.
                    komut.CommandText="SELECT TOP (1) * FROM TABLOSAYIM";
						komut.Connection=Baglan;

					// The first row the query returns supplies the branch, depot, document number,
					// date and project that restore the open document.
					SqlCeDataReader read=komut.ExecuteReader();
					if(read.Read())
					{
						frmAdamGibisayim.gelensubeKodu=read["SUBE_KODU"].ToString();
						frmAdamGibisayim.gelendepoKodu=read["DEPO_KODU"].ToString();
						txtFisNo.Text=read["FISNO"].ToString();
						// DateTime.Parse throws on a TARIH value it cannot read; the catch below
						// then only closes the connection.
						dtpTarih.Value=DateTime.Parse(read["TARIH"].ToString());
						 cmbSubeKodu.Text=frmAdamGibisayim.gelensubeKodu;
						 cmbDepo.Text=frmAdamGibisayim.gelendepoKodu;
						 lblDepolar.Visible=true;
						 cmbDepo.Visible=true; 
						 cmbProjeKodu.Text=read["PROJE_KODU"].ToString();
						 cmbProjeKodu.Enabled=false;
                         // Doldur reads its filters from the controls, so it runs only after they
                         // have been set from the stored row.
                         this.Doldur();
						 txtBarkod.Focus();
						 txtBarkod.SelectAll();
					}
						read.Close();
				}
				Baglan.Close();
			}
			catch
			{
				Baglan.Close();	
			}

        }
		
		/// <summary>
		/// Fills the DataSet table named by aliasName from a parameterised query and binds it to
		/// the grid. Clearing first keeps repeated calls from adding rows twice; the empty catch
		/// covers the first call, when the table does not exist yet. If the query fails, the
		/// connection is closed and the grid keeps the cleared table; the finally block disposes
		/// the connection in every case.
		/// </summary>
		private void dataGridDoldur(string sql, DataGrid dataGrid,string aliasName, params SqlCeParameter[] parametreler)
		{
			try
			{
				ds.Tables[aliasName].Clear();
			}
			catch
			{
			}


			SqlCeConnection cn=new SqlCeConnection("Data Source="+FrmGiris.dosyayoluHareketDatabase);

			try { 
				try
				{
                    cn.Open(); 
                    SqlCeDataAdapter x=new SqlCeDataAdapter(sql, cn); 
                    foreach(SqlCeParameter parametre in parametreler)
                    {
                        x.SelectCommand.Parameters.Add(parametre);
                    }
                    x.Fill(ds,aliasName); 
                    dataGrid.DataSource=ds.Tables[aliasName];

                    cn.Close();
				}
				catch
				{
                    cn.Close();
				}
			}
				finally 
			{
                cn.Dispose();
			}
			
		}

        /// <summary>
        /// A local connection shadows the Baglan field here, so this method leaves the shared field
        /// alone.
        /// </summary>
        private void projeKoduListele()
		{	

            SqlCeConnection Baglan=new SqlCeConnection("DataSource="+FrmGiris.dosyayoluHareketDatabase);

			try
			{
				Baglan.Open();

				string sql="SELECT * FROM TBLPROJE";
                SqlCeCommand komut=new SqlCeCommand(sql, Baglan);
				SqlCeDataReader dr=komut.ExecuteReader();
				cmbProjeKodu.Items.Clear();

				while (dr.Read())
				{
					cmbProjeKodu.Items.Add(dr["PROJE_KODU"].ToString());
				}

				dr.Close();
				Baglan.Close();

				
				
			}
			catch
			{
                MessageBox.Show("proje listeleme hatası.");

                Baglan.Close();
				
			}
		}

		private void Doldur()
        {
            // Shows the newest rows first by sorting on ID descending. The column order of this
            // SELECT sets the grid cell indexes that mnuSil_Click reads, so a change here must be
            // matched there.
            dataGridDoldur("SELECT ID,STOK_ADI,STOK_KODU,MIKTAR,BARKOD,SERINO,ADRESKODU,PARTINO,URETIMTARIHI FROM TABLOSAYIM WHERE DEPO_KODU=@depoKodu AND SUBE_KODU=@subeKodu AND FISNO=@fisNo ORDER BY ID DESC",dgSayim,"TABLOSAYIM",
                new SqlCeParameter("@depoKodu",cmbDepoKodu.Text),
                new SqlCeParameter("@subeKodu",cmbSubeKodu.Text),
                new SqlCeParameter("@fisNo",txtFisNo.Text));

            // adresListele runs after every grid refresh.
            adresListele();

        }

        private void depolar()
        {

            Baglan=new SqlCeConnection("DataSource="+FrmGiris.dosyayoluHareketDatabase);

            try
            {
                Baglan.Open();

                string depolar="";
                

                    // Because of the OR, a row whose DEPO_ISMI is an empty string still passes the
                    // first test, so only NULL names are left out.
                    depolar="SELECT * FROM TBLSTOKDP WHERE (NOT DEPO_ISMI IS NULL OR NOT DEPO_ISMI='')";


                SqlCeCommand komut=new SqlCeCommand(depolar,Baglan);
                SqlCeDataReader read=komut.ExecuteReader();
                cmbDepo.Items.Clear();
				cmbDepoKodu.Items.Clear();

                // Both lists are filled in step, so index i in cmbDepo and cmbDepoKodu refers to
                // the same depot.
                while (read.Read())
                {
                    cmbDepo.Items.Add(read["DEPO_ISMI"].ToString());
                    cmbDepoKodu.Items.Add(read["DEPO_KODU"].ToString());
                }

				// When the table is empty, a "0" placeholder is added to both lists so that index
				// 0 can always be selected.
				if(cmbDepo.Items.Count==0)
				{
					cmbDepo.Items.Add("0");
					cmbDepoKodu.Items.Add("0");
				}
				if(cmbDepo.Items.Count>0)
				{
					cmbDepo.SelectedIndex=0;
				}
				
                read.Close();

                Baglan.Close();

                // Replaces the default selection with the depot whose code equals gelendepoKodu;
                // if none matches, index 0 stays selected.
                for(int i=0;i<cmbDepo.Items.Count;i++)
                {
                    if(cmbDepoKodu.Items[i].ToString()==frmAdamGibisayim.gelendepoKodu)
                    {
                        cmbDepo.SelectedIndex=i;
                        break;
                    }
                }
            }
            catch
            {
                Baglan.Close();
            }
        }
        
        private void depolarSube()
        {

            Baglan=new SqlCeConnection("DataSource="+FrmGiris.dosyayoluHareketDatabase);

            try
            {
                Baglan.Open();

                string depolar="";
                // A null gelensubeKodu does not equal "", so it takes the filtered branch; the ??
                // then passes "" and only depots with an empty SUBE_KODU match.
                if (frmAdamGibisayim.gelensubeKodu=="")
                {

                    depolar="SELECT * FROM TBLSTOKDP";
                }
                else
                {

                    depolar="SELECT * FROM TBLSTOKDP WHERE SUBE_KODU=@subeKodu";

                }

                SqlCeCommand komut=new SqlCeCommand(depolar,Baglan);
                if (frmAdamGibisayim.gelensubeKodu!="")
                {
                    komut.Parameters.AddWithValue("@subeKodu", frmAdamGibisayim.gelensubeKodu ?? "");
                }
                SqlCeDataReader read=komut.ExecuteReader();
                cmbDepo.Items.Clear();
				cmbDepoKodu.Items.Clear();

                while (read.Read())
                {
                    cmbDepo.Items.Add(read["DEPO_ISMI"].ToString());
                    cmbDepoKodu.Items.Add(read["DEPO_KODU"].ToString());
                }

                if(cmbDepo.Items.Count==0)
                {
                    cmbDepo.Items.Add("0");
                    cmbDepoKodu.Items.Add("0");
                }
                if(cmbDepo.Items.Count>0)
                {
                    cmbDepo.SelectedIndex=0;
                }
				
                read.Close();

                Baglan.Close();

                for(int i=0;i<cmbDepo.Items.Count;i++)
                {
                    if(cmbDepoKodu.Items[i].ToString()==frmAdamGibisayim.gelendepoKodu)
                    {
                        cmbDepo.SelectedIndex=i;
                        break;
                    }
                }
            }
            catch(SqlCeException sqlExc)
            {
                Baglan.Close();
				MessageBox.Show(sqlExc.Message.ToString()); 
            }
        }
		
		/// <summary>
		/// Turns commas into dots and removes [, ], ' and *. Example: "A'B,C[1]" becomes "AB.C1".
		/// Only branch titles in subeler pass through it.
		/// </summary>
		private string zararliKarakterSil(string deger)
		{
			string sonuc="";

			sonuc=deger.Replace(",",".");
			sonuc=sonuc.Replace("[","");
			sonuc=sonuc.Replace("]","");
			sonuc=sonuc.Replace("'","");
			sonuc=sonuc.Replace("*","");

			return sonuc;

		}

		private void subeler()
        {

            Baglan=new SqlCeConnection("DataSource="+FrmGiris.dosyayoluHareketDatabase);

            try
            {
                Baglan.Open();
                string subeler="SELECT * FROM TBLSUBELER";

                SqlCeCommand komut=new SqlCeCommand(subeler,Baglan);
                SqlCeDataReader read=komut.ExecuteReader();
                cmbSube.Items.Clear();
				cmbSubeKodu.Items.Clear();
                // Branch titles and codes are filled in step, so the same index refers to the same
                // branch in both lists.
                while (read.Read())
                {
                    cmbSube.Items.Add(zararliKarakterSil(read["UNVAN"].ToString()));
                    cmbSubeKodu.Items.Add(read["SUBE_KODU"].ToString());
                }

				if(cmbSube.Items.Count==0)
				{
					cmbSube.Items.Add("0");
					cmbSubeKodu.Items.Add("0");
				}
				if(cmbSube.Items.Count>0)
				{
					cmbSube.SelectedIndex=0;
				}
                read.Close();
                Baglan.Close();


                // Selects the branch whose code equals gelensubeKodu; if none matches, the first
                // entry stays selected.
                for(int i=0;i<cmbSubeKodu.Items.Count;i++)
                {
                    if(cmbSubeKodu.Items[i].ToString()==frmAdamGibisayim.gelensubeKodu)
                    {
                        cmbSube.SelectedIndex=i;
                        break;
                    }
                }
            }
            catch
            {
                Baglan.Close();
            }
        }

        private void btnKapat_Click(object sender, System.EventArgs e)
        {
			// The DialogResult is compared through its string form, so only OK closes the form.
			if(MessageBox.Show("DIKKAT! \nPROGRAMDAN CIKMAK ISTEDIGINIZE EMIN MISINIZ?","NORVELIA",MessageBoxButtons.OKCancel,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1).ToString()=="OK")
			{ 
				this.Close(); 
			}
            
		} 
		

		private void frmAdamGibisayim_Closed(object sender, System.EventArgs e)
		{
            this.Close();        
        }

		/// <summary>
		/// Returns the last length characters and throws ArgumentOutOfRangeException when length is
		/// greater than the string length. Example: ("ABCDEF", 3) gives "DEF".
		/// </summary>
		public  static string sagdanOku(string param,int length){
			return param.Substring(param.Length-length, length);
		}

		/// <summary>
		/// Returns the first length characters, or the whole string when it is shorter. Example:
		/// ("AB", 5) gives "AB".
		/// </summary>
		public static string soldanOku(string param,int length)
		{
			string spaces="                                                            ";
			string val=param;
			if (param.Length<length)
				val=param.Substring(0, param.Length);
			else
			{
				val=param.Substring(0, length);
			}
			return val;    
		}
        
		private void mnuSil_Click(object sender, System.EventArgs e)
		{
            Baglan=new SqlCeConnection("DataSource="+FrmGiris.dosyayoluHareketDatabase);

			try
			{   Baglan.Open();
                // The grid indexer takes (row, column), and the columns follow Doldur's SELECT: 0
                // ID, 2 STOK_KODU, 5 SERINO, 6 ADRESKODU, 7 PARTINO, 8 URETIMTARIHI.
                int i=this.dgSayim.CurrentCell.RowNumber; //returns integer value of datagrid row clicked 
                string id=this.dgSayim[i,0].ToString();//this is the dgID value of datagrid saved. 
                string stokKodu=this.dgSayim[i,2].ToString();
                string serino=this.dgSayim[i,5].ToString();
                string paletno=this.dgSayim[i,6].ToString();
                string partino=this.dgSayim[i,7].ToString();
                // The date cell is turned into dd.MM.yyyy text before it goes through
                // tarihFormatla.
                string uretimtarihi=String.Format("{0:dd.MM.yyyy}",dgSayim[i,8]);

				komut=new SqlCeCommand("DELETE FROM TABLOSAYIM WHERE ID=@id",Baglan);
				komut.Parameters.AddWithValue("@id", id);
				komut.ExecuteNonQuery();
                
                // The matching address row is found by stock, address, lot and production date;
                // the date is compared as text, as the first ten characters of style 120
                // (yyyy-mm-dd).
                this.komut=new SqlCeCommand("DELETE FROM ZZZ_ADRESSAYIM WHERE STOKKODU=@stokKodu AND ADRESKODU=@adresKodu AND PARTINO=@partiNo AND CONVERT(NVARCHAR(10),URETIMTARIHI,120)=@uretimTarihi",Baglan);
                komut.Parameters.AddWithValue("@stokKodu", stokKodu);
                komut.Parameters.AddWithValue("@adresKodu", paletno);
                komut.Parameters.AddWithValue("@partiNo", partino);
                komut.Parameters.AddWithValue("@uretimTarihi", tarihFormatla(uretimtarihi));
                komut.ExecuteNonQuery();

                
				// Counts the rows still waiting for transfer again so the label and title reflect
				// the deletion.
				komut=new SqlCeCommand("SELECT COUNT(*) AS SAYI FROM TABLOSAYIM WHERE AKTARILDI=0",Baglan);
				SqlCeDataReader dr=komut.ExecuteReader();
				if (dr.Read())
				{ 
                    int satirSayisi=int.Parse(dr["SAYI"].ToString());
                    lblKayitSayisi.Text="Kayıt Sayısı : " + dr["SAYI"].ToString();
                    this.Text=dr["SAYI"].ToString()+" Satır";;
				}
				dr.Close();
				Doldur();
				Baglan.Close();

			}
			catch (SqlCeException ex)
			{
				Baglan.Close();
				MessageBox.Show(ex.Message.ToString()+ex.NativeError.ToString()); 
			}

            // This reset runs whether or not the delete succeeded, clearing the product,
            // unit-fraction and conversion state for the next barcode.
            frmAdamGibisayim.bulunanStokKodu="";
            frmAdamGibisayim.bulunanStokAdi="";
            txtUrunKodu.Text="";
            txtUrunAdi.Text="";
            frmAdamGibisayim.payda1=0;
            frmAdamGibisayim.pay1=0;
            frmAdamGibisayim.payda2=0;
            frmAdamGibisayim.pay2=0;
            frmAdamGibisayim.cevrimDegeri=0;
            frmAdamGibisayim.cevrimMiktar=0;
            frmAdamGibisayim.secilenBirimNo=1;
            txtBarkod.Text="";
            txtBarkod.Focus();
            
			
			
		}

		private void dgSayim_Click(object sender, System.EventArgs e)
		{
			int i=this.dgSayim.CurrentCell.RowNumber;
			// The current row is read first, but it is only selected and the menu only shown when
			// the grid has visible rows.
			if (dgSayim.VisibleRowCount>0)
			{
				this.dgSayim.Select(i);
				popup.Show(dgSayim,new Point(0,0)); 
			}
		}

		private void mnuDuzelt_Click(object sender, System.EventArgs e)
		{
			
			SqlCeConnection Baglan=new SqlCeConnection("DataSource="+FrmGiris.dosyayoluHareketDatabase);

			try
			{
				Baglan.Open();
				int i=this.dgSayim.CurrentCell.RowNumber;
				string id=this.dgSayim[i,0].ToString();

				

				// The row is loaded by its ID into the entry fields so that btnDuzelt_Click can
				// save a new quantity.
				string sql="SELECT * FROM TABLOSAYIM WHERE ID=@id";
				SqlCeCommand cm=new SqlCeCommand(sql, Baglan);
				cm.Parameters.AddWithValue("@id", id);
				SqlCeDataReader dr=cm.ExecuteReader();

				if (dr.Read())
				{ 
					txtBarkod.Text=dr["BARKOD"].ToString();
					txtUrunKodu.Text=dr["STOK_KODU"].ToString();
					txtMiktar.Text=dr["MIKTAR"].ToString();
					txtSeriNo.Text=dr["SERINO"].ToString();
					txtAdres.Text=dr["ADRESKODU"].ToString();
					txtUretimTarihi.Text=String.Format("{0:dd.MM.yyyy}",dr["URETIMTARIHI"]);
					 txtUrunAdi.Text=dr["STOK_ADI"].ToString();
				}

				dr.Close();

				Baglan.Close();

				btnDuzelt.Visible=true;
				
			}
			catch (SqlCeException sqle)
			{
				Baglan.Close();
				MessageBox.Show(sqle.Message.ToString()+sqle.NativeError.ToString()); 
			}

			
			// The switch to the entry tab happens even when loading failed.
			this.tabControl1.SelectedIndex=1;
			this.txtMiktar.SelectAll();
			this.txtMiktar.Focus();

		}

		private void btnDuzelt_Click(object sender, System.EventArgs e)
		{
			Baglan=new SqlCeConnection("DataSource="+FrmGiris.dosyayoluHareketDatabase);
			
			

			try
			{
				Baglan.Open();

				// Rows are matched by stock, branch, depot and serial rather than by ID, so every
				// row sharing these values gets the new quantity.
				komut=new SqlCeCommand("UPDATE TABLOSAYIM SET MIKTAR=CONVERT(real,@miktar) WHERE STOK_KODU=@stokKodu AND SUBE_KODU=@subeKodu AND DEPO_KODU=@depoKodu AND SERINO=@seriNo",Baglan);
				// A comma decimal becomes a dot before CONVERT(real); for example "2,5" becomes
				// "2.5".
				komut.Parameters.AddWithValue("@miktar", txtMiktar.Text.ToString().Replace(",","."));
				komut.Parameters.AddWithValue("@stokKodu", txtUrunKodu.Text);
				komut.Parameters.AddWithValue("@subeKodu", cmbSubeKodu.Text);
				komut.Parameters.AddWithValue("@depoKodu", cmbDepoKodu.Text);
				komut.Parameters.AddWithValue("@seriNo", txtSeriNo.Text);
				komut.ExecuteNonQuery();

                // The address-count rows of the same stock in this document, with TIPI 'SAYIM',
                // get the same quantity.
                this.komut=new SqlCeCommand("UPDATE ZZZ_ADRESSAYIM SET MIKTAR=CONVERT(real,@miktar) WHERE STOKKODU=@stokKodu AND SUBEKODU=@subeKodu AND DEPOKODU=@depoKodu AND FISNO=@fisNo AND TIPI='SAYIM'",Baglan);
				komut.Parameters.AddWithValue("@miktar", txtMiktar.Text.ToString().Replace(",","."));
				komut.Parameters.AddWithValue("@stokKodu", txtUrunKodu.Text);
				komut.Parameters.AddWithValue("@subeKodu", cmbSubeKodu.Text);
				komut.Parameters.AddWithValue("@depoKodu", cmbDepoKodu.Text);
				komut.Parameters.AddWithValue("@fisNo", txtFisNo.Text);
				komut.ExecuteNonQuery();

				Baglan.Close();
			}
			catch (SqlCeException sqle)
			{
				Baglan.Close();
				MessageBox.Show(sqle.Message.ToString()+sqle.NativeError.ToString()); 
			}
			
				
			// The grid is refreshed and the entry state reset even after a failed update, and the
			// edit button is hidden again until the next edit.
			Doldur();
            btnDuzelt.Visible=false;
            frmAdamGibisayim.bulunanStokKodu="";
            frmAdamGibisayim.bulunanStokAdi="";
            txtUrunKodu.Text="";
            txtUrunAdi.Text="";
            frmAdamGibisayim.payda1=0;
            frmAdamGibisayim.pay1=0;
            frmAdamGibisayim.payda2=0;
            frmAdamGibisayim.pay2=0;
            frmAdamGibisayim.cevrimDegeri=0;
            frmAdamGibisayim.cevrimMiktar=0;
            frmAdamGibisayim.secilenBirimNo=1;
            txtBarkod.Text="";
            txtBarkod.Focus();


            

		}
	}
}
