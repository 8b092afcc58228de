/*
 * Gives a handheld-sized Windows Forms screen for adding a new consumer row to SON_KULLANICILAR
 * through the WSOtomasyon web service. On load it points the service at the URL held by
 * frmTerminalGiris and pre-fills the code box with a value read from that table. The "?" button
 * fills the static settings of frmTerminalRehberGenel and opens it modally, handing it the account
 * code and title boxes. Saving checks permission flags and required boxes, builds one INSERT
 * statement and sends it with the login user's name and password, then reports the outcome in a
 * message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WS
{
	/// <summary>
	/// Summary description for frmTerminalYeniTuketici.
	/// </summary>
	public class frmTerminalYeniTuketici : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox txtTuketiciKodu;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtTuketiciIsmi;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnCariRehber;
		private System.Windows.Forms.TextBox txtCariKodu;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtUnvan;
		private System.Windows.Forms.Button btnKapat;
		private System.Windows.Forms.Button btnTuketiciKaydet;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		//durum nesneleri
		WS.WSOtomasyon.WebService ws = new WSOtomasyon.WebService();
		public frmTerminalYeniTuketici()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region "EVENT"
		private void btnCariRehber_Click(object sender, System.EventArgs e)
		{
			// The static fields are assigned before the lookup form is created, so each opening
			// carries the CARI_HESAPLAR columns and the current text of txtCariKodu as the search
			// word.
			frmTerminalRehberGenel.kolon1 = "cari_kod";
			frmTerminalRehberGenel.kolon2 = "cari_unvan1";
			frmTerminalRehberGenel.kolon3 = "cari_unvan2";
			frmTerminalRehberGenel.kolon4 = "cari_Guid";
			frmTerminalRehberGenel.aranacakKelime = txtCariKodu.Text;
			frmTerminalRehberGenel.tabloAdi = "CARI_HESAPLAR";
			frmTerminalRehberGenel.labelKoduNe = "Kodu:";
			frmTerminalRehberGenel.labelAdiNe = "Adi:";
			frmTerminalRehberGenel.sqlWhereEkJoin = "";
			frmTerminalRehberGenel ag = new frmTerminalRehberGenel(this,txtCariKodu,txtUnvan,null,null);
			ag.ShowDialog ();

		}

		private void frmTerminalYeniTuketici_Load(object sender, System.EventArgs e)
		{
			// The URL must be set before the first service call on this form.
			ws.Url = frmTerminalGiris.WebServisUrl;
			// Asks for tuk_kodu passed through dbo.mbt_nvarcharToInt, ordered newest created
			// first; the returned string lands in the code box as an editable starting value.
			string tempSonuc = ws.tablodanVeriOku("dbo.mbt_nvarcharToInt(tuk_kodu)","SON_KULLANICILAR"," ORDER BY tuk_create_date DESC");
			txtTuketiciKodu.Text = tempSonuc;
		}

		private void btnTuketiciKaydet_Click(object sender, System.EventArgs e)
		{
			string sql ;
			// Either flag equal to 1 allows saving; otherwise only the message appears and nothing
			// is sent.
			if(Terminal_KullaniciYetkileri.BAKIM_TALEP_YENI_TUKETICI != 1 && Terminal_KullaniciYetkileri.SUPERVISOR != 1 )
			{
				MessageBox.Show("BAKIM_TALEP_YENI_TUKETICI YETKINIZ BULUNMADIĞINDAN BU İŞLEMİ YAPAMAZSINIZ!!!!");
			}
			else if(txtTuketiciKodu.Text =="")
			{
				// Required boxes are checked in the order code, title, account code; the first
				// empty one gets focus and the save stops there. The name box is not checked, so
				// an empty name is stored as ''.
				txtTuketiciKodu.Focus();
			}
			else if(txtUnvan.Text =="")
			{
				txtUnvan.Focus();
			}
			else if(txtCariKodu.Text =="")
			{
				txtCariKodu.Focus();
			}
			else
			{

				sql = @"INSERT INTO [dbo].[SON_KULLANICILAR]
           ([tuk_DBCno]
           ,[tuk_Spec_Rec_no]
           ,[tuk_iptal]
           ,[tuk_fileid]
           ,[tuk_hidden]
           ,[tuk_kilitli]
           ,[tuk_degisti]
           ,[tuk_checksum]
           ,[tuk_create_user]
           ,[tuk_create_date]
           ,[tuk_lastup_user]
           ,[tuk_lastup_date]
           ,[tuk_special1]
           ,[tuk_special2]
           ,[tuk_special3]
           ,[tuk_kodu]
           ,[tuk_ismi]
           ,[tuk_Adr1_Cadde]
           ,[tuk_Adr1_mahalle]
           ,[tuk_Adr1_Sokak]
           ,[tuk_Adr1_Semt]
           ,[tuk_Adr1_Apt_No]
           ,[tuk_Adr1_Daire_No]
           ,[tuk_Adr1_Postakodu]
           ,[tuk_Adr1_Ilce]
           ,[tuk_Adr1_Il]
           ,[tuk_Adr1_Ulke]
           ,[tuk_Adr1_Adres_kodu]
           ,[tuk_Adr2_Cadde]
           ,[tuk_Adr2_mahalle]
           ,[tuk_Adr2_Sokak]
           ,[tuk_Adr2_Semt]
           ,[tuk_Adr2_Apt_No]
           ,[tuk_Adr2_Daire_No]
           ,[tuk_Adr2_Postakodu]
           ,[tuk_Adr2_Ilce]
           ,[tuk_Adr2_Il]
           ,[tuk_Adr2_Ulke]
           ,[tuk_Adr2_Adres_kodu]
           ,[tuk_Tel1_Ulkekod]
           ,[tuk_Tel1_Bolgekod]
           ,[tuk_Tel1_TelNo1]
           ,[tuk_Tel1_TelNo2]
           ,[tuk_Tel1_FaxNo]
           ,[tuk_Tel1_ModemNo]
           ,[tuk_Tel2_Ulkekod]
           ,[tuk_Tel2_Bolgekod]
           ,[tuk_Tel2_TelNo1]
           ,[tuk_Tel2_TelNo2]
           ,[tuk_Tel2_FaxNo]
           ,[tuk_Tel2_ModemNo]
           ,[tuk_yetkili1]
           ,[tuk_yetkili2]
           ,[tuk_ceptel1]
           ,[tuk_ceptel2]
           ,[tuk_email1]
           ,[tuk_email2]
           ,[tuk_GrpKodu]
           ,[tuk_MuhKodu]
           ,[tuk_kilitli_flg]
           ,[tuk_cari_kodu]
           ,[tuk_sektor_kodu]
           ,[tuk_bolge_kodu]) ";
				// Values follow the column list: the eight leading numbers fill tuk_DBCno through
				// tuk_checksum, create and update users both take kullaniciAdi with GetDate()
				// times, and code and name are upper-cased with single quotes doubled, so o'neil
				// becomes 'O''NEIL'. The lone 0 near the end fills tuk_kilitli_flg, followed by
				// the account code.
				sql += @" VALUES (0,0,0,95,0,0,0,0,"+frmTerminalGiris.kullaniciAdi+",GetDate(),"+frmTerminalGiris.kullaniciAdi+@",GetDate(),'','','','"+txtTuketiciKodu.Text.ToUpper().Replace("'","''")+@"','"+txtTuketiciIsmi.Text.ToUpper().Replace("'","''")+@"',''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,''
           ,0
           ,'" + txtCariKodu.Text.Replace("'","''") +@"'";
				// Sector and region codes get empty strings and close the VALUES list.
				sql += @" ,'','')";
				// The boolean result only picks the message; the boxes keep their text either way,
				// so pressing save again sends another insert.
				if(ws.sqlCalistir(frmTerminalGiris.kullaniciAdi,frmTerminalGiris.sifre,sql))
				{
					MessageBox.Show("Tuketici Kartı Başarıyla Oluşturulmuştur.");
				}
				else
				{
					MessageBox.Show("DİKKAT!!!, Kart bilgilerini kontrol ediiniz. Tuketici Kartı olusturulamadı.");
				}
			}
		}

		private void btnKapat_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion

		#region "DISPOSE"
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit dispose releases the designer container; the base form is disposed
			// in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region "OTOMATIK FORM KODLARI"
		/// <summary>
		/// Every control sits in the yellow panel; tab order runs code, name, account code, lookup,
		/// title, save, close. The Load handler is wired here, so it runs after this setup.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnKapat = new System.Windows.Forms.Button();
			this.btnTuketiciKaydet = new System.Windows.Forms.Button();
			this.txtUnvan = new System.Windows.Forms.TextBox();
			this.btnCariRehber = new System.Windows.Forms.Button();
			this.txtCariKodu = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtTuketiciIsmi = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtTuketiciKodu = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Yellow;
			this.panel1.Controls.Add(this.btnKapat);
			this.panel1.Controls.Add(this.btnTuketiciKaydet);
			this.panel1.Controls.Add(this.txtUnvan);
			this.panel1.Controls.Add(this.btnCariRehber);
			this.panel1.Controls.Add(this.txtCariKodu);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.txtTuketiciIsmi);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.txtTuketiciKodu);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Location = new System.Drawing.Point(2, 5);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(236, 267);
			// 
			// btnKapat
			// 
			this.btnKapat.Location = new System.Drawing.Point(166, 175);
			this.btnKapat.Name = "btnKapat";
			this.btnKapat.Size = new System.Drawing.Size(58, 20);
			this.btnKapat.TabIndex = 13;
			this.btnKapat.Text = "Kapat";
			this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
			// 
			// btnTuketiciKaydet
			// 
			this.btnTuketiciKaydet.Location = new System.Drawing.Point(7, 149);
			this.btnTuketiciKaydet.Name = "btnTuketiciKaydet";
			this.btnTuketiciKaydet.Size = new System.Drawing.Size(217, 20);
			this.btnTuketiciKaydet.TabIndex = 12;
			this.btnTuketiciKaydet.Text = "Tüketiciyi Kaydet";
			this.btnTuketiciKaydet.Click += new System.EventHandler(this.btnTuketiciKaydet_Click);
			// 
			// txtUnvan
			// 
			this.txtUnvan.Location = new System.Drawing.Point(7, 120);
			this.txtUnvan.Name = "txtUnvan";
			this.txtUnvan.Size = new System.Drawing.Size(217, 23);
			this.txtUnvan.TabIndex = 11;
			// 
			// btnCariRehber
			// 
			this.btnCariRehber.Location = new System.Drawing.Point(193, 92);
			this.btnCariRehber.Name = "btnCariRehber";
			this.btnCariRehber.Size = new System.Drawing.Size(31, 20);
			this.btnCariRehber.TabIndex = 10;
			this.btnCariRehber.Text = "?";
			this.btnCariRehber.Click += new System.EventHandler(this.btnCariRehber_Click);
			// 
			// txtCariKodu
			// 
			this.txtCariKodu.Location = new System.Drawing.Point(7, 91);
			this.txtCariKodu.Name = "txtCariKodu";
			this.txtCariKodu.Size = new System.Drawing.Size(179, 23);
			this.txtCariKodu.TabIndex = 8;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.label3.Location = new System.Drawing.Point(6, 66);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(219, 20);
			this.label3.Text = "Bağlı olduğu Cariyi Seçiniz?";
			// 
			// txtTuketiciIsmi
			// 
			this.txtTuketiciIsmi.Location = new System.Drawing.Point(69, 34);
			this.txtTuketiciIsmi.Name = "txtTuketiciIsmi";
			this.txtTuketiciIsmi.Size = new System.Drawing.Size(155, 23);
			this.txtTuketiciIsmi.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(5, 37);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(54, 20);
			this.label2.Text = "İsmi:";
			// 
			// txtTuketiciKodu
			// 
			this.txtTuketiciKodu.Location = new System.Drawing.Point(69, 5);
			this.txtTuketiciKodu.Name = "txtTuketiciKodu";
			this.txtTuketiciKodu.Size = new System.Drawing.Size(155, 23);
			this.txtTuketiciKodu.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(7, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(54, 20);
			this.label1.Text = "Kodu:";
			// 
			// frmTerminalYeniTuketici
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(238, 275);
			this.Controls.Add(this.panel1);
			this.Name = "frmTerminalYeniTuketici";
			this.Text = "Yeni Tuketici";
			this.Load += new System.EventHandler(this.frmTerminalYeniTuketici_Load);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
